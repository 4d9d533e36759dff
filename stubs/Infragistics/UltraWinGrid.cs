// Stand-in for the Infragistics WinForms grid controls (UltraGrid, UltraCombo and their layout,
// bands, columns, rows, cells, selection and events): UltraGrid shows its rows in a DataGridView,
// UltraCombo in a ComboBox. Appearance settings are kept but not drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);
    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);
    public delegate void RowSelectedEventHandler(object sender, RowSelectedEventArgs e);
    public delegate void AfterSelectChangeEventHandler(object sender, AfterSelectChangeEventArgs e);
    public delegate void BeforeSortChangeEventHandler(object sender, BeforeSortChangeEventArgs e);
    public delegate void BandEventHandler(object sender, BandEventArgs e);

    public class InitializeLayoutEventArgs : EventArgs
    {
        internal InitializeLayoutEventArgs(UltraGridLayout layout) { Layout = layout; }
        public UltraGridLayout Layout { get; }
    }

    public class InitializeRowEventArgs : EventArgs
    {
        internal InitializeRowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; }
    }

    /// <summary>
    /// These arguments carry nothing in this stub, while the Infragistics RowSelectedEventArgs
    /// gives the selected Row; a handler has to read SelectedRow from the combo instead.
    /// </summary>
    public class RowSelectedEventArgs : EventArgs { }
    public class AfterSelectChangeEventArgs : EventArgs { }
    public class BandEventArgs : EventArgs { }

    /// <summary>
    /// A handler can't cancel the sort here, because these arguments have no Cancel, whereas
    /// Infragistics lets a BeforeSortChange handler cancel it. SortedColumns always holds just the
    /// clicked column, since a header click sorts by that column alone.
    /// </summary>
    public class BeforeSortChangeEventArgs : EventArgs
    {
        internal BeforeSortChangeEventArgs(UltraGridColumn column) { SortedColumns = new SortedColumnsCollection(column); }
        public SortedColumnsCollection SortedColumns { get; }
    }

    public class SortedColumnsCollection
    {
        internal SortedColumnsCollection(UltraGridColumn column) { All = new object[] { column }; }
        public object[] All { get; }
    }

    public enum ColumnAutoSizeMode { Default, AllRowsInBand }

    public class UltraGridOverride
    {
        public Appearance ActiveRowAppearance { get; } = new Appearance();
        public Appearance RowAppearance { get; } = new Appearance();
        public Appearance RowAlternateAppearance { get; } = new Appearance();
        public ColumnAutoSizeMode ColumnAutoSizeMode { get; set; }
        public int DefaultRowHeight { get; set; }
    }

    public class UltraGridLayout
    {
        readonly UltraGridBase grid;
        internal UltraGridLayout(UltraGridBase grid) { this.grid = grid; }
        public BandsCollection Bands { get; } = new BandsCollection();
        public UltraGridRow ActiveRow => (grid as UltraGrid)?.ActiveRow;
        public UIElementBorderStyle BorderStyle { get; set; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
    }

    // Only band 0 exists: the screens bind flat lists.
    public class BandsCollection
    {
        internal UltraGridBand Band = new UltraGridBand();
        public UltraGridBand this[int index] => index == 0 ? Band : throw new ArgumentOutOfRangeException(nameof(index));
    }

    public class UltraGridBand
    {
        public ColumnsCollection Columns { get; } = new ColumnsCollection();
        /// <summary>
        /// This flag is only stored and never reaches the view, so the headers stay shown;
        /// Infragistics hides a band's column headers when it is false. Each DataSource assignment
        /// also replaces the band with a new one, so the setting only takes effect if made after
        /// binding.
        /// </summary>
        public bool ColHeadersVisible { get; set; } = true;
        public UltraGridOverride Override { get; } = new UltraGridOverride();
    }

    public class ColumnsCollection : IEnumerable<UltraGridColumn>
    {
        internal readonly List<UltraGridColumn> List = new List<UltraGridColumn>();
        public UltraGridColumn this[int index] => List[index];
        public UltraGridColumn this[string key] => Find(key) ?? throw new ArgumentException("No column with key '" + key + "'.", nameof(key));
        internal UltraGridColumn Find(string key) => List.FirstOrDefault(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase));
        public IEnumerator<UltraGridColumn> GetEnumerator() => List.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class ColumnHeader
    {
        readonly UltraGridColumn column;
        string caption;
        internal ColumnHeader(UltraGridColumn column) { this.column = column; }
        public Appearance Appearance { get; } = new Appearance();

        public string Caption
        {
            get => caption ?? column.Key;
            set { caption = value; if (column.View != null) column.View.HeaderText = Caption; }
        }
    }

    public class UltraGridColumn
    {
        readonly PropertyDescriptor property;
        internal DataGridViewColumn View;
        bool hidden;
        int width;

        // A null property means the list holds plain values (strings, numbers): the cell is the item.
        internal UltraGridColumn(string key, PropertyDescriptor property) { Key = key; this.property = property; Header = new ColumnHeader(this); }
        public string Key { get; }
        public ColumnHeader Header { get; }
        public bool Hidden { get => hidden; set { hidden = value; if (View != null) View.Visible = !value; } }
        public int Width { get => width; set { width = value; if (View != null) View.Width = Math.Max(value, View.MinimumWidth); } }
        internal object GetValue(object item) => property == null ? item : property.GetValue(item);
        public override string ToString() => Key;
    }

    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        internal List<UltraGridRow> List = new List<UltraGridRow>();
        public int Count => List.Count;
        public UltraGridRow this[int index] => List[index];
        // An UltraGridRow[] typed as object[], as callers cast it back.
        public object[] All => List.ToArray();
        public IEnumerator<UltraGridRow> GetEnumerator() => List.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class UltraGridRow
    {
        internal readonly UltraGridBase Grid;
        internal readonly ColumnsCollection Columns;
        internal readonly object ListObject;
        internal int index;

        internal UltraGridRow(UltraGridBase grid, ColumnsCollection columns, object listObject, int index)
        {
            Grid = grid; Columns = columns; ListObject = listObject; this.index = index; Cells = new CellsCollection(this);
        }

        public CellsCollection Cells { get; }
        public int Index => index;
        /// <summary>
        /// Fixed is only stored here and does not change where the row is shown, whereas
        /// Infragistics keeps a fixed row at the top of the grid while the other rows scroll.
        /// </summary>
        public bool Fixed { get; set; }
        public bool Selected { get => Grid.IsRowSelected(this); set => Grid.SetRowSelected(this, value); }
    }

    public class CellsCollection
    {
        readonly UltraGridRow row;
        internal CellsCollection(UltraGridRow row) { this.row = row; }
        public UltraGridCell this[int index] => new UltraGridCell(row, row.Columns[index]);
        public UltraGridCell this[string key] => new UltraGridCell(row, row.Columns[key]);
    }

    public class UltraGridCell
    {
        readonly UltraGridRow row;
        readonly UltraGridColumn column;
        internal UltraGridCell(UltraGridRow row, UltraGridColumn column) { this.row = row; this.column = column; }
        /// <summary>
        /// Value can only be read in this stub, since it comes straight from the bound item's
        /// property; the Infragistics UltraGridCell.Value can also be set.
        /// </summary>
        public object Value => column.GetValue(row.ListObject);
        public string Text => Value is null || Value is DBNull ? string.Empty : Convert.ToString(Value);
    }

    public class Selected
    {
        internal Selected(UltraGrid grid) { Rows = new SelectedRowsCollection(grid); }
        public SelectedRowsCollection Rows { get; }
    }

    public class SelectedRowsCollection : IEnumerable<UltraGridRow>
    {
        readonly UltraGrid grid;
        internal readonly List<UltraGridRow> List = new List<UltraGridRow>();
        internal SelectedRowsCollection(UltraGrid grid) { this.grid = grid; }
        public int Count => List.Count;
        public UltraGridRow this[int index] => List[index];
        public void AddRange(UltraGridRow[] rows) => grid.ChangeSelection(() => List.AddRange(rows.Where(r => !List.Contains(r)).ToList()));
        public void Clear() => grid.ChangeSelection(List.Clear);
        public IEnumerator<UltraGridRow> GetEnumerator() => List.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    // What UltraGrid and UltraCombo share: the bound rows and columns and their events.
    public abstract class UltraGridBase : Control
    {
        object dataSource;

        protected UltraGridBase() { DisplayLayout = new UltraGridLayout(this); }

        public UltraGridLayout DisplayLayout { get; }
        public RowsCollection Rows { get; } = new RowsCollection();
        public event InitializeLayoutEventHandler InitializeLayout;
        public event InitializeRowEventHandler InitializeRow;

        // Accepts null, a DataTable or DataView, or an array or list of objects or plain values.
        // Columns follow the bound property or column order; list-valued properties are child bands, not columns.
        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                var band = new UltraGridBand();
                var rows = new List<UltraGridRow>();
                var list = value == null ? null : ListBindingHelper.GetList(value) as IEnumerable;
                if (list != null)
                {
                    Type type = ListBindingHelper.GetListItemType(list);
                    if (type == typeof(string) || type.IsPrimitive || type == typeof(decimal) || type == typeof(DateTime))
                        band.Columns.List.Add(new UltraGridColumn("Value", null));
                    else
                        foreach (PropertyDescriptor p in ListBindingHelper.GetListItemProperties(list))
                            if (p.IsBrowsable && (p.PropertyType == typeof(byte[]) || !typeof(IList).IsAssignableFrom(p.PropertyType)))
                                band.Columns.List.Add(new UltraGridColumn(p.Name, p));
                    foreach (object item in list) rows.Add(new UltraGridRow(this, band.Columns, item, rows.Count));
                }
                DisplayLayout.Bands.Band = band;
                Rows.List = rows;
                OnBound();
                if (list == null) return;
                InitializeLayout?.Invoke(this, new InitializeLayoutEventArgs(DisplayLayout));
                foreach (var row in rows) InitializeRow?.Invoke(this, new InitializeRowEventArgs(row));
            }
        }

        internal abstract void OnBound();
        internal abstract bool IsRowSelected(UltraGridRow row);
        internal abstract void SetRowSelected(UltraGridRow row, bool selected);
    }

    public class UltraGrid : UltraGridBase
    {
        readonly View view = new View
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = true, RowHeadersWidth = 24,
            BackgroundColor = System.Drawing.SystemColors.Window
        };
        bool syncing, descending;
        UltraGridColumn sortColumn;

        public UltraGrid()
        {
            Selected = new Selected(this);
            view.Shown = ShowSelection;
            Controls.Add(view);
            view.SelectionChanged += (s, e) => { if (!syncing && view.User) TakeViewSelection(); };
            view.CurrentCellChanged += (s, e) => { if (!syncing && view.User && view.CurrentRow != null) ActiveRow = Rows[view.CurrentRow.Index]; };
            view.ColumnHeaderMouseClick += (s, e) => Sort(DisplayLayout.Bands[0].Columns[e.ColumnIndex]);
        }

        public Selected Selected { get; }
        /// <summary>
        /// Setting ActiveRow only records the row: the view's current row and highlight do not
        /// move, unlike Infragistics, which activates and shows that row. The view writes this
        /// property back only when the user moves the current cell with the mouse or keys.
        /// </summary>
        public UltraGridRow ActiveRow { get; set; }
        public event AfterSelectChangeEventHandler AfterSelectChange;
        public event BeforeSortChangeEventHandler BeforeSortChange;
        public event BandEventHandler AfterSortChange;

        internal override void OnBound()
        {
            Selected.Rows.List.Clear();
            ActiveRow = Rows.Count > 0 ? Rows[0] : null;
            sortColumn = null;
            syncing = true;
            view.Rows.Clear();
            view.Columns.Clear();
            foreach (var c in DisplayLayout.Bands[0].Columns)
                view.Columns.Add(c.View = new DataGridViewTextBoxColumn { Name = c.Key, HeaderText = c.Key, SortMode = DataGridViewColumnSortMode.Programmatic });
            syncing = false;
            FillView();
        }

        void FillView()
        {
            syncing = true;
            view.Rows.Clear();
            if (view.Columns.Count > 0)
                foreach (var r in Rows) view.Rows.Add(r.Columns.Select(c => c.GetValue(r.ListObject)).ToArray());
            syncing = false;
            ShowSelection();
        }

        void ShowSelection()
        {
            syncing = true;
            var selected = new HashSet<UltraGridRow>(Selected.Rows.List);
            for (int i = 0; i < view.Rows.Count; i++) view.Rows[i].Selected = selected.Contains(Rows[i]);
            syncing = false;
        }

        // A user's selection in the view: rows still selected keep their order, new ones follow.
        void TakeViewSelection()
        {
            var indexes = new SortedSet<int>(view.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index));
            var list = Selected.Rows.List;
            list.RemoveAll(r => !indexes.Contains(r.Index));
            list.AddRange(indexes.Select(i => Rows[i]).Where(r => !list.Contains(r)).ToList());
            AfterSelectChange?.Invoke(this, new AfterSelectChangeEventArgs());
        }

        internal void ChangeSelection(Action change)
        {
            change();
            ShowSelection();
            AfterSelectChange?.Invoke(this, new AfterSelectChangeEventArgs());
        }

        internal override bool IsRowSelected(UltraGridRow row) => Selected.Rows.List.Contains(row);

        internal override void SetRowSelected(UltraGridRow row, bool selected)
        {
            if (selected != IsRowSelected(row))
                ChangeSelection(() => { if (selected) Selected.Rows.List.Add(row); else Selected.Rows.List.Remove(row); });
        }

        // A header click sorts by that column, ascending then descending.
        void Sort(UltraGridColumn column)
        {
            BeforeSortChange?.Invoke(this, new BeforeSortChangeEventArgs(column));
            descending = column == sortColumn && !descending;
            sortColumn = column;
            var comparer = Comparer<object>.Create(Compare);
            Rows.List = (descending ? Rows.List.OrderByDescending(r => column.GetValue(r.ListObject), comparer)
                                    : Rows.List.OrderBy(r => column.GetValue(r.ListObject), comparer)).ToList();
            for (int i = 0; i < Rows.Count; i++) Rows[i].index = i;
            FillView();
            foreach (var c in DisplayLayout.Bands[0].Columns)
                c.View.HeaderCell.SortGlyphDirection = c != column ? SortOrder.None : descending ? SortOrder.Descending : SortOrder.Ascending;
            AfterSortChange?.Invoke(this, new BandEventArgs());
        }

        // Only the user's mouse and keys change the selection and the active row through the view;
        // DataGridView selects its first row when it is shown or gets a binding context: the selection is put back then.
        class View : DataGridView
        {
            internal bool User;
            internal Action Shown;
            protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Shown(); }
            protected override void OnBindingContextChanged(EventArgs e) { base.OnBindingContextChanged(e); Shown(); }
            protected override void OnMouseDown(MouseEventArgs e) { User = true; try { base.OnMouseDown(e); } finally { User = false; } }
            protected override void OnKeyDown(KeyEventArgs e) { User = true; try { base.OnKeyDown(e); } finally { User = false; } }
            protected override bool ProcessDialogKey(Keys keyData) { User = true; try { return base.ProcessDialogKey(keyData); } finally { User = false; } }
        }

        static int Compare(object a, object b)
        {
            bool noA = a == null || a is DBNull, noB = b == null || b is DBNull;
            if (noA || noB) return noA == noB ? 0 : noA ? -1 : 1;
            return a.GetType() == b.GetType() && a is IComparable c ? c.CompareTo(b) : string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }
    }

    // The drop-down lists the display column of each row; SelectedRow follows the chosen item.
    public class UltraCombo : UltraGridBase
    {
        readonly ComboBox box = new ComboBox { Dock = DockStyle.Fill };
        UltraGridRow selectedRow;
        string displayMember;
        bool syncing;

        public UltraCombo()
        {
            Controls.Add(box);
            box.SelectedIndexChanged += (s, e) => { if (!syncing) SelectedRow = box.SelectedIndex < 0 ? null : Rows[box.SelectedIndex]; };
        }

        public event RowSelectedEventHandler RowSelected;
        public string ValueMember { get; set; }
        public string DisplayMember { get => displayMember; set { displayMember = value; FillBox(); } }
        public override string Text { get => box.Text; set => box.Text = value; }

        public UltraGridRow SelectedRow
        {
            get => selectedRow;
            set
            {
                if (value == selectedRow) return;
                selectedRow = value;
                ShowSelection();
                RowSelected?.Invoke(this, new RowSelectedEventArgs());
            }
        }

        // The ValueMember cell of the selected row (the display cell when no ValueMember is set).
        public object Value => selectedRow == null ? null : Column(ValueMember)?.GetValue(selectedRow.ListObject);

        UltraGridColumn Column(string key)
        {
            var columns = DisplayLayout.Bands[0].Columns;
            return columns.Find(key) ?? columns.Find(displayMember) ?? columns.FirstOrDefault();
        }

        internal override void OnBound()
        {
            selectedRow = null;
            FillBox();
        }

        void FillBox()
        {
            syncing = true;
            box.Items.Clear();
            var column = Column(displayMember);
            if (column != null)
                foreach (var r in Rows) box.Items.Add(new UltraGridCell(r, column).Text);
            syncing = false;
            ShowSelection();
        }

        void ShowSelection()
        {
            syncing = true;
            box.SelectedIndex = selectedRow?.Index ?? -1;
            syncing = false;
        }

        internal override bool IsRowSelected(UltraGridRow row) => row == selectedRow;

        internal override void SetRowSelected(UltraGridRow row, bool selected)
        {
            if (selected) SelectedRow = row;
            else if (row == selectedRow) SelectedRow = null;
        }
    }
}
