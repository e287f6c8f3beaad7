/*
 * Keeps a list of pairs, each linking a related Revit element to an inserted element, so callers
 * can add pairs and later remove the first pair whose inserted element matches a given element.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace DallaRa.ElementExtentions.StorageClasses {
    public class InsertedElementData {
        public List<InsertedElementDataItem> Items;
        public InsertedElementData() {
            Items = new List<InsertedElementDataItem>();
        }
        /// <summary>
        /// Routes through the other overload so a nulled list is recreated, and returns the new
        /// pair to the caller.
        /// </summary>
        public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement) {
            var item = new InsertedElementDataItem {
                RelatedElement = RelatedElement,
                InsertedElement = InsertedElement
            };
            AddItem(item);
            return item;
        }
        public void AddItem(InsertedElementDataItem item) {
            // Items is a public field a caller may set to null.
            if (Items == null)
                Items = new List<InsertedElementDataItem>();
            Items.Add(item);
        }
        public void Delete(Element Inserted) {
            if (Items != null) {
                foreach (var I in Items) {
                    // Matching is by UniqueId, not reference; returning right after Remove ends
                    // the foreach, which would otherwise throw on the changed list, so only the
                    // first match goes.
                    if (I.InsertedElement.UniqueId == Inserted.UniqueId) {
                        Items.Remove(I);
                        return;
                    }
                }
            }
        }
    }
}
