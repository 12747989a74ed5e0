/*
 * Puts a plain element and a family symbol in a document and checks that a provider for
 * FamilySymbol gives back only the symbol, leaving the plain element out.
 */
using Autodesk.Revit.DB;
using FenvoMex.BimCore.Services.ElementProviders;
using Xunit;

namespace FenvoMex.Tests
{
    public class BimCoreTests
    {
        [Fact]
        public void ElementsProviderOfType_ProvidesTheDocumentsElementsOfItsType()
        {
            var doc = new Document("Project");
            var symbol = new FamilySymbol(new ElementId(1), "s");
            doc.Add(new Element(new ElementId(2), "e"));
            doc.Add(symbol);

            var elements = new ElementsProviderOfType(typeof(FamilySymbol)).Provide(doc);

            Assert.Equal(new Element[] { symbol }, elements);
        }
    }
}
