/*
 * Compares field entries by default index in ascending order, so sorting with it puts entries back
 * in default order whatever their current positions.
 */
using System.Collections.Generic;

namespace TorreNor.Revit.Extentions.Common.Controls
{
    public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass>
    {

        #region Methods
        public int Compare(ListViewFieldsOrderListClass index1, ListViewFieldsOrderListClass index2)
        {
            return index1.defaultIndex.CompareTo(index2.defaultIndex);
        }
        #endregion

    }
}
