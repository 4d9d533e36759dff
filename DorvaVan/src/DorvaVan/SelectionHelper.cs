using System;
using System.Collections.Generic;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;

namespace DorvaVan
{
    /// <summary>
    /// Adds one column's values from the rows (or list items) the user selected to the list and
    /// returns it; the screens send it to the server as a filter, where an empty list means all.
    /// </summary>
    public static class SelectionHelper<T>
    {
        public static List<T> GetSelectedValues(ref UltraGrid grid, string columnKey, List<T> list)
        {
            foreach (UltraGridRow row in grid.Selected.Rows)
                Add(list, row.Cells[columnKey].Value);
            return list;
        }

        public static List<T> GetSelectedValues(ref UltraListView listView, string columnKey, List<T> list)
        {
            foreach (UltraListViewItem item in listView.SelectedItems)
                Add(list, item.SubItems[columnKey].Value);
            return list;
        }

        static void Add(List<T> list, object value)
        {
            if (value != null && !(value is DBNull))
                list.Add((T)Convert.ChangeType(value, typeof(T)));
        }
    }
}
