// Stand-in for the Infragistics WinForms list view (UltraListView, its items, sub-items and
// sub-item columns), shown in a details-view ListView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    public class UltraListView : Control
    {
        internal readonly ListView View = new ListView
        {
            Dock = DockStyle.Fill, View = System.Windows.Forms.View.Details, FullRowSelect = true, HideSelection = false
        };

        public UltraListView()
        {
            Controls.Add(View);
            MainColumn = new UltraListViewMainColumn(View.Columns.Add(""));
            SubItemColumns = new UltraListViewSubItemColumnsCollection(View);
            Items = new UltraListViewItemsCollection(this);
            SelectedItems = new UltraListViewSelectedItemsCollection(View);
        }

        public UltraListViewMainColumn MainColumn { get; }
        public UltraListViewSubItemColumnsCollection SubItemColumns { get; }
        public UltraListViewItemsCollection Items { get; }
        public UltraListViewSelectedItemsCollection SelectedItems { get; }
    }

    public class UltraListViewMainColumn
    {
        readonly ColumnHeader header;
        internal UltraListViewMainColumn(ColumnHeader header) { this.header = header; }
        public int Width { get => header.Width; set => header.Width = value; }
        /// <summary>
        /// Stored only: the main column stays first whatever this holds, whereas the real control
        /// moves it to that position.
        /// </summary>
        public int VisiblePositionInDetailsView { get; set; }
    }

    // A hidden column is shown with no width; its width comes back when it is shown again.
    public class UltraListViewSubItemColumn
    {
        internal readonly ColumnHeader Header;
        DefaultableBoolean visible;
        int width;

        internal UltraListViewSubItemColumn(string key, ColumnHeader header) { Key = key; Header = header; width = header.Width; }
        public string Key { get; }
        public int Width { get => width; set { width = value; Show(); } }
        public DefaultableBoolean VisibleInDetailsView { get => visible; set { visible = value; Show(); } }
        /// <summary>
        /// A column given width 0 is still in the ListView, so the user can drag it open again,
        /// while the real control takes a hidden column out of view.
        /// </summary>
        void Show() => Header.Width = visible == DefaultableBoolean.False ? 0 : width;
    }

    public class UltraListViewSubItemColumnsCollection
    {
        readonly ListView view;
        readonly List<UltraListViewSubItemColumn> list = new List<UltraListViewSubItemColumn>();
        internal UltraListViewSubItemColumnsCollection(ListView view) { this.view = view; }

        public UltraListViewSubItemColumn this[string key] =>
            list.FirstOrDefault(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase))
            ?? throw new ArgumentException("No sub-item column with key '" + key + "'.", nameof(key));

        public UltraListViewSubItemColumn Add(string key)
        {
            if (list.Any(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase)))
                throw new ArgumentException("A sub-item column with key '" + key + "' already exists.", nameof(key));
            var column = new UltraListViewSubItemColumn(key, view.Columns.Add(key, 100));
            list.Add(column);
            return column;
        }
    }

    public class UltraListViewItem
    {
        internal readonly ListViewItem View = new ListViewItem();
        internal readonly Dictionary<UltraListViewSubItemColumn, object> Values = new Dictionary<UltraListViewSubItemColumn, object>();
        internal UltraListView Owner;

        public UltraListViewItem() { View.Tag = this; SubItems = new UltraListViewSubItemsCollection(this); }
        public UltraListViewSubItemsCollection SubItems { get; }
    }

    // Sub-items are reached by their column's key once the item is in a list view.
    public class UltraListViewSubItemsCollection
    {
        readonly UltraListViewItem item;
        internal UltraListViewSubItemsCollection(UltraListViewItem item) { this.item = item; }

        public UltraListViewSubItem this[string key] =>
            new UltraListViewSubItem(item, (item.Owner ?? throw new InvalidOperationException("The item is not in a list view.")).SubItemColumns[key]);
    }

    public class UltraListViewSubItem
    {
        readonly UltraListViewItem item;
        readonly UltraListViewSubItemColumn column;
        internal UltraListViewSubItem(UltraListViewItem item, UltraListViewSubItemColumn column) { this.item = item; this.column = column; }

        public object Value
        {
            get => item.Values.TryGetValue(column, out var v) ? v : null;
            set
            {
                item.Values[column] = value;
                int index = column.Header.Index;
                while (item.View.SubItems.Count <= index) item.View.SubItems.Add("");
                item.View.SubItems[index].Text = Convert.ToString(value);
            }
        }
    }

    public class UltraListViewItemsCollection
    {
        readonly UltraListView owner;
        internal UltraListViewItemsCollection(UltraListView owner) { this.owner = owner; }
        public int Count => owner.View.Items.Count;

        public UltraListViewItem Add(UltraListViewItem item)
        {
            item.Owner = owner;
            owner.View.Items.Add(item.View);
            return item;
        }
    }

    public class UltraListViewSelectedItemsCollection : IEnumerable<UltraListViewItem>
    {
        readonly ListView view;
        internal UltraListViewSelectedItemsCollection(ListView view) { this.view = view; }
        List<ListViewItem> Selected => view.Items.Cast<ListViewItem>().Where(i => i.Selected).ToList();
        public int Count => Selected.Count;
        public void Clear() => Selected.ForEach(i => i.Selected = false);
        public IEnumerator<UltraListViewItem> GetEnumerator() => Selected.Select(i => (UltraListViewItem)i.Tag).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
