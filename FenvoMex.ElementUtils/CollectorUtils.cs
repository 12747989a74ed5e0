using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace FenvoMex.ElementUtils
{
    public static class CollectorUtils
    {
        /// <summary>
        /// The document's elements of the given class.
        /// </summary>
        public static IList<Element> GetElementsOfCategoryClass(Document doc, Type type)
        {
            return new FilteredElementCollector(doc).OfClass(type).ToElements();
        }
    }
}
