/*
 * Stores pairs linking a Revit element to an element inserted for it, and removes a pair by the
 * inserted element's UniqueId. Items is public and may be set to null, so adding recreates it and
 * deletion returns early.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace TorreNor.ElementExtentions
{
    namespace StorageClasses
    {
        public class InsertedElementData
        {
            public List<InsertedElementDataItem> Items;

            public InsertedElementData()
            {
                Items = new List<InsertedElementDataItem>();
            }

            /// <summary>
            /// Builds the pair and routes it through AddItem(item), so the null check applies here
            /// too.
            /// </summary>
            public InsertedElementDataItem AddItem(Element RelatedElement , Element InsertedElement)
            {
                InsertedElementDataItem item = new InsertedElementDataItem();
                item.RelatedElement = RelatedElement;
                item.InsertedElement = InsertedElement;
                AddItem(item);
                return item;
            }

            public  void AddItem(InsertedElementDataItem item)
            {
                if (Items == null)
                {
                    Items = new List<InsertedElementDataItem>();
                }
                Items.Add(item);
            }

            public void Delete(Element Inserted)
            {
                if (this.Items == null)
                {
                    return;
                }

                foreach (InsertedElementDataItem item in Items)
                {
                    // Matches by UniqueId, not reference, so a separately fetched Element for the
                    // same model element still matches.
                    if(item.InsertedElement.UniqueId == Inserted.UniqueId)
                    {
                        Items.Remove(item);
                        // Only the first match is removed.
                        break;
                    }

                }
            }

        }
    }
}
