/*
 * Records three inserted elements against one related element, two of them sharing the unique id
 * "b", and checks that Delete removes just one record and keeps the rest in order.
 */
using System.Linq;
using Autodesk.Revit.DB;
using FenvoMex.ElementExtentions.StorageClasses;
using Xunit;

namespace FenvoMex.Tests
{
    public class ElementExtentionsTests
    {
        [Fact]
        public void Delete_RemovesOnlyTheFirstRecordWithTheSameUniqueId()
        {
            var data = new InsertedElementData();
            var related = new Element(new ElementId(1), "related");
            data.AddItem(related, new Element(new ElementId(2), "a"));
            data.AddItem(related, new Element(new ElementId(3), "b"));
            data.AddItem(related, new Element(new ElementId(4), "b"));

            // Ids 3 and 4 both carry "b"; only id 3 may go.
            data.Delete(new Element(new ElementId(3), "b"));

            Assert.Equal(new long[] { 2, 4 }, data.Items.Select(i => i.InsertedElement.Id.Value));
            Assert.All(data.Items, i => Assert.Same(related, i.RelatedElement));
        }
    }
}
