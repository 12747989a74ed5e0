/*
 * Supplies the elements of a Revit document that match a type fixed at construction, by passing
 * that type to a collector helper.
 */
using System;
using System.Collections.Generic;
using FenvoMex.Common.ValueProviders.Interfaces;
using Autodesk.Revit.DB;
using FenvoMex.ElementUtils;

namespace FenvoMex.BimCore.Services.ElementProviders
{
    public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
    {
        Type _type;

        public ElementsProviderOfType(Type type)
        {
            _type = type;
        }


        public List<Element> Provide(Document doc)
        {
            // The as cast gives null instead of throwing if the helper's result is not a
            // List<Element>.
            return CollectorUtils.GetElementsOfCategoryClass(doc, _type) as List<Element>;
        }
    }
}
