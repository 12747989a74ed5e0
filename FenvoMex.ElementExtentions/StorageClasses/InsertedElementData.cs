/*
 * Holds a list of pairs linking a Revit element to an element inserted because of it, letting
 * callers add pairs and remove the first pair whose inserted element has a given UniqueId.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace FenvoMex.ElementExtentions.StorageClasses
{
    public class InsertedElementData
    {
        public List<InsertedElementDataItem> Items;
        public InsertedElementData()
        {
            this.Items = new List<InsertedElementDataItem>();
        }

        /// <summary>
        /// Vloží prvky spojené s prvkem vloženým do modelu na základě prvku/ů spadajících do pravidla.
        /// </summary>
        public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement)
        {
            InsertedElementDataItem item = new InsertedElementDataItem();
            item.RelatedElement = RelatedElement;
            item.InsertedElement= InsertedElement;
            // Routing through the single-item overload reuses its null-list recovery.
            this.AddItem(item);
            return item;
        }
        public void AddItem(InsertedElementDataItem item)
        {
            // Items is a public field, so it may have been set to null from outside.
            if(this.Items is null)
            { this.Items = new List<InsertedElementDataItem>(); }
            this.Items.Add(item);
        }
        public void Delete(Element Inserted)
        {
            if (!(this.Items is null))
            {
                foreach (InsertedElementDataItem item in this.Items)
                {
                    // Matches by UniqueId, not by reference; adds never check for duplicates, so
                    // only the first match goes.
                    if(item.InsertedElement.UniqueId == Inserted.UniqueId) 
                    { 
                        this.Items.Remove(item);
                        // Returning at once stops the foreach before it touches the changed list,
                        // which would throw InvalidOperationException.
                        return;
                    }
                }
            }
        }
    }
}
