using Autodesk.Revit.DB;

namespace FenvoMex.ElementExtentions.StorageClasses
{
    /// <summary>
    /// An element inserted into the model, with the element it was inserted for.
    /// </summary>
    public class InsertedElementDataItem
    {
        public Element RelatedElement { get; set; }
        public Element InsertedElement { get; set; }
    }
}
