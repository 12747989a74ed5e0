// Stand-in for the CAD host's element types (Autodesk.Revit.DB): ids, unique ids, element
// sets and parameter storage types, as the suite calls them.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class ElementId
    {
        public ElementId(long value)
        {
            Value = value;
        }

        public long Value { get; }

        public override string ToString()
        {
            return Value.ToString();
        }
    }

    public class Element
    {
        public Element(ElementId id, string uniqueId)
        {
            Id = id;
            UniqueId = uniqueId;
        }

        public ElementId Id { get; }

        public string UniqueId { get; }
    }

    public class FamilySymbol : Element
    {
        public FamilySymbol(ElementId id, string uniqueId) : base(id, uniqueId)
        {
        }
    }

    public class ElementSet : List<Element>
    {
    }

    public enum StorageType
    {
        None,
        Integer,
        Double,
        String,
        ElementId
    }
}
