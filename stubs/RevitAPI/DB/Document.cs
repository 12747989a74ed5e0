// Stand-in for the CAD host's document (Autodesk.Revit.DB): a titled set of elements that a
// caller puts in with Add, and a collector that finds them by class.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class Document
    {
        private readonly List<Element> _elements = new List<Element>();

        public Document(string title)
        {
            Title = title;
        }

        public string Title { get; }

        public void Add(Element element)
        {
            _elements.Add(element);
        }

        internal IEnumerable<Element> Elements => _elements;
    }

    public class FilteredElementCollector
    {
        private IEnumerable<Element> _elements;

        public FilteredElementCollector(Document document)
        {
            _elements = document.Elements;
        }

        public FilteredElementCollector OfClass(Type type)
        {
            _elements = _elements.Where(type.IsInstanceOfType);
            return this;
        }

        public IList<Element> ToElements()
        {
            return _elements.ToList();
        }
    }
}
