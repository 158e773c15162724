// Stand-in for DevExpress.XtraGrid (grid control, columns, grid and banded views) on a virtual-mode DataGridView.
//
// How a test drives a grid without the mouse:
//   read/write cells   view.GetRowCellValue(h, col), view.SetRowCellValue(h, col, v), view.FocusedRowHandle = h,
//                      view.GetFocusedRowCellValue(col), view.SetFocusedRowCellValue(col, v)
//   edit a cell        view.FocusedRowHandle = h; view.FocusedColumn = col; view.ShowEditor();
//                      view.ActiveEditor.EditValue = v;  // writes the cell, then raises the column's repository item
//                                                        // EditValueChanged with the editor (TextEdit, SearchLookUpEdit...) as sender
//                      view.CloseEditor();               // or focus another cell (FocusedColumn = ...) - raises FocusedColumnChanged
//   editor button      view.ShowEditor(); ((ButtonEdit)view.ActiveEditor).PerformClick(null);  // raises ButtonClick
//   key in the grid    view.PerformKeyDown(Keys.Delete);  // raises view.KeyDown with the view as sender
//   new row            view.AddNewRow();  // adds a row, focuses it and raises InitNewRow; view.UpdateCurrentRow() commits it
// Row handles: data rows are 0..DataRowCount-1 in the view's sorted order; group rows are -1, -2, ...
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }

    /// <summary>Shows its MainView's rows in an inner DataGridView; the view holds the data logic.</summary>
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue, NewItemRowHandle = int.MinValue + 1;
        internal readonly InnerGrid Grid;
        object dataSource; string dataMember = ""; BaseView mainView;
        bool initializing, syncPending;

        public GridControl()
        {
            Grid = new InnerGrid { Owner = this, Dock = DockStyle.Fill };
            Controls.Add(Grid);
            Size = new Size(400, 200);
        }

        public object DataSource { get => dataSource; set { dataSource = value; RefreshDataSource(); } }
        public string DataMember { get => dataMember; set { dataMember = value ?? ""; RefreshDataSource(); } }
        public object MenuManager { get; set; }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        internal GridView View => mainView as GridView;

        public BaseView MainView
        {
            get => mainView;
            set
            {
                mainView = value;
                if (value is GridView g && g.GridControl != this) g.GridControl = this;
                RefreshDataSource();
            }
        }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; RefreshDataSource(); }

        /// <summary>Re-reads DataSource/DataMember and shows the rows again.</summary>
        public void RefreshDataSource() { View?.OnDataSourceChanged(); RequestSync(); }

        internal void RequestSync()
        {
            if (initializing || !IsHandleCreated || syncPending) return;
            syncPending = true;
            BeginInvoke((Action)SyncNow);
        }

        internal void SyncNow() { syncPending = false; if (View != null) View.SyncGrid(); else Grid.RowCount = 0; }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); SyncNow(); }
        protected override void OnContextMenuStripChanged(EventArgs e) { base.OnContextMenuStripChanged(e); Grid.ContextMenuStrip = ContextMenuStrip; }
        protected override void OnLeave(EventArgs e) { View?.UpdateCurrentRow(); View?.HideEditor(); base.OnLeave(e); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Grid.Focus(); }

        internal class InnerGrid : DataGridView
        {
            internal GridControl Owner;

            public InnerGrid()
            {
                VirtualMode = true; ReadOnly = true; AllowUserToAddRows = false; AllowUserToDeleteRows = false;
                AllowUserToResizeRows = false; MultiSelect = false; SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                RowHeadersWidth = 24; BackgroundColor = SystemColors.Window;
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                CellValueNeeded += (s, e) => Owner.View?.OnCellValueNeeded(e);
                CellErrorTextNeeded += (s, e) => Owner.View?.OnCellErrorTextNeeded(e);
                RowPostPaint += (s, e) => Owner.View?.OnRowPostPaint(e);
                CurrentCellChanged += (s, e) => Owner.View?.OnCurrentCellChanged();
                CellClick += (s, e) => { if (e.RowIndex >= 0) Owner.View?.OnCellClick(e.RowIndex); };
                CellDoubleClick += (s, e) => Owner.View?.OnDoubleClick();
                CellMouseDown += (s, e) => { if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0) CurrentCell = this[e.ColumnIndex, e.RowIndex]; };
                ColumnWidthChanged += (s, e) => Owner.View?.OnGridColumnWidthChanged(e.Column);
                Scroll += (s, e) => Owner.View?.CloseEditor();
            }

            protected override void OnKeyDown(KeyEventArgs e)
            {
                if (Owner.View?.ActiveEditor == null && e.KeyCode != Keys.F2) Owner.View?.PerformKeyDown(e);
                if (e.KeyCode == Keys.F2) { Owner.View?.ShowEditor(); e.Handled = true; }
                if (!e.Handled) base.OnKeyDown(e);
            }

            protected override void OnKeyPress(KeyPressEventArgs e)
            {
                var v = Owner.View;
                if (v != null && v.ActiveEditor == null && !char.IsControl(e.KeyChar))
                {
                    if (CurrentCell != null) v.OnCellClick(CurrentCell.RowIndex);
                    if (v.ActiveEditor is TextEdit t && !(t is GridLookUpEditBase) && !t.Box.ReadOnly)
                    {
                        t.Box.Text = e.KeyChar.ToString(); t.Box.SelectionStart = 1; e.Handled = true;
                    }
                }
                base.OnKeyPress(e);
            }

            protected override bool ProcessDialogKey(Keys keyData)
            {
                var v = Owner.View;
                var key = keyData & Keys.KeyCode;
                if (v != null && key == Keys.Escape && v.ActiveEditor != null) { v.CancelEditor(); return true; }
                if (v != null && key == Keys.Enter)
                {
                    bool editing = v.ActiveEditor != null;
                    v.CloseEditor();
                    if (v.OptionsNavigation.EnterMoveNextColumn) v.MoveNextColumn();
                    else if (!editing) v.ShowEditor();
                    return true;
                }
                return base.ProcessDialogKey(keyData);
            }
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    public class GridColumn : Component
    {
        internal GridView view;
        string fieldName = "", caption = "";
        bool visible; int visibleIndex = -1, width = 75, groupIndex = -1;
        RepositoryItem columnEdit;

        public GridView View => view;
        public string Name { get; set; } = "";
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; Changed(); } }
        public string Caption { get => caption; set { caption = value ?? ""; Changed(); } }
        public bool Visible { get => visible; set { visible = value; if (!value) visibleIndex = -1; Changed(); } }
        public int VisibleIndex { get => visible ? visibleIndex : -1; set { visibleIndex = value; visible = value >= 0; Changed(); } }
        public int Width { get => width; set { width = value; Changed(); } }
        /// <summary>Grouping level of the column, -1 when not grouped (GroupCount + SortInfo of the designer set it).</summary>
        public int GroupIndex { get => groupIndex; set { groupIndex = value; view?.OnDataChanged(); Changed(); } }
        public RepositoryItem ColumnEdit { get => columnEdit; set { columnEdit = value; Changed(); } }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        /// <summary>
        /// Stored only. Sorting here always compares cell values. DevExpress sorts by display text
        /// for DisplayText and raises CustomColumnSort for Custom.
        /// </summary>
        public ColumnSortMode SortMode { get; set; }

        internal void Changed() => view?.OnColumnsChanged();
        internal void SetWidthSilent(int w) => width = w;

        public string GetCaption() => caption != "" ? caption : Regex.Replace(fieldName, @"(?<=\p{Ll})(?=\p{Lu})", " ");

        internal string GetDisplayText(object v)
        {
            if (DisplayFormat.FormatType != FormatType.None) return DisplayFormat.Format(v);
            if (columnEdit != null) return columnEdit.GetDisplayText(v);
            return v == null || v is DBNull ? "" : Convert.ToString(v, CultureInfo.CurrentCulture);
        }
    }

    public class GridColumnCollection : List<GridColumn>
    {
        readonly GridView view;
        internal GridColumnCollection(GridView v) { view = v; }
        public new void Add(GridColumn c) { c.view = view; base.Add(c); view.OnColumnsChanged(); }
        public new void AddRange(IEnumerable<GridColumn> cols) { foreach (var c in cols.ToList()) Add(c); }
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName);
        public GridColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => c.FieldName == fieldName);
        public GridColumn AddField(string fieldName) { var c = new GridColumn { FieldName = fieldName, Name = "col" + fieldName }; Add(c); return c; }
        public GridColumn AddVisible(string fieldName, string caption = null)
        {
            var c = AddField(fieldName);
            if (caption != null) c.Caption = caption;
            c.VisibleIndex = this.Count(x => x.Visible);
            return c;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);

    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn prev, GridColumn focused) { PrevFocusedColumn = prev; FocusedColumn = focused; }
        public GridColumn PrevFocusedColumn { get; }
        public GridColumn FocusedColumn { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>Placeholder: only a using directive needs this namespace.</summary>
    public class GridHitInfo { }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum NewItemRowPosition { None, Top, Bottom }

    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

    public class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }

    public class GridViewAppearances
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
    }

    public class GridOptionsView
    {
        /// <summary>
        /// These options are stored only. No group panel, auto-filter row or footer is drawn, and
        /// the row indicator always shows, whereas DevExpress draws or hides each one as set.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
        public bool ColumnAutoWidth { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public NewItemRowPosition NewItemRowPosition { get; set; }
    }

    public class GridOptionsBehavior
    {
        public bool AutoExpandAllGroups { get; set; }
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool KeepGroupExpandedOnSorting { get; set; } = true;
    }

    public class GridOptionsCustomization { public bool AllowSort { get; set; } = true; public bool AllowFilter { get; set; } = true; public bool AllowGroup { get; set; } = true; }
    public class GridOptionsPrint { public bool ExpandAllDetails { get; set; } }
    public class GridOptionsSelection { public bool EnableAppearanceFocusedCell { get; set; } = true; public bool EnableAppearanceFocusedRow { get; set; } = true; }
    public class GridOptionsNavigation { public bool EnterMoveNextColumn { get; set; } }

    /// <summary>
    /// The rows of the bound list in view order (grouped and sorted by GroupIndex/SortInfo), the focused
    /// cell, the in-place editor and column errors. Data is re-read lazily after every ListChanged.
    /// </summary>
    public class GridView : BaseView
    {
        class Entry { public int Handle, Level; public GridColumn GroupColumn; public object GroupValue; public string Text; }

        GridControl grid;
        IList list; IBindingList bound;
        PropertyDescriptorCollection props = new PropertyDescriptorCollection(null);
        bool listDirty = true, rowsDirty = true, columnsDirty = true, groupingApplied;
        List<object> rows = new List<object>();
        List<Entry> display = new List<Entry>();
        readonly Dictionary<int, Entry> groups = new Dictionary<int, Entry>();
        readonly Dictionary<int, int> displayIndex = new Dictionary<int, int>();
        readonly Dictionary<object, Dictionary<GridColumn, string>> errors = new Dictionary<object, Dictionary<GridColumn, string>>();
        List<GridColumn> shown = new List<GridColumn>();
        int focusedHandle = GridControl.InvalidRowHandle, groupCount;
        object focusedItem, editItem, editOriginal, pendingNew;
        GridColumn focusedColumn, editColumn;
        BaseEdit activeEditor;
        RepositoryItemTextEdit defaultEdit;
        bool syncingCell, syncingWidth;

        public GridView() { Columns = new GridColumnCollection(this); }

        public GridColumnCollection Columns { get; }
        public List<GridColumnSortInfo> SortInfo { get; } = new List<GridColumnSortInfo>();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public int ColumnPanelRowHeight { get; set; } = -1;
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }

        public event KeyEventHandler KeyDown;
        public event EventHandler DoubleClick;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event InitNewRowEventHandler InitNewRow;

        public GridControl GridControl
        {
            get => grid;
            set { grid = value; if (value != null && value.MainView != this) value.MainView = this; OnDataSourceChanged(); }
        }

        /// <summary>The number of grouping levels; the designer's value groups by the first SortInfo entries.</summary>
        public int GroupCount
        {
            get { EnsureRows(); return Columns.Count(c => c.GroupIndex >= 0); }
            set { groupCount = value; groupingApplied = false; OnDataChanged(); }
        }

        #region data
        internal void OnDataSourceChanged() { listDirty = true; OnDataChanged(); }
        internal void OnDataChanged() { rowsDirty = true; grid?.RequestSync(); }
        internal void OnColumnsChanged() { columnsDirty = true; grid?.RequestSync(); }

        void Bind()
        {
            listDirty = false;
            if (bound != null) bound.ListChanged -= OnListChanged;
            var ds = grid?.DataSource;
            list = ds == null ? null : ListBindingHelper.GetList(ds, grid.DataMember) as IList;
            bound = list as IBindingList;
            if (bound != null) bound.ListChanged += OnListChanged;
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged) { if (grid != null && grid.IsHandleCreated) grid.Grid.Invalidate(); return; }
            OnDataChanged();
        }

        void EnsureRows()
        {
            if (listDirty) Bind();
            if (!rowsDirty) return;
            props = list == null ? new PropertyDescriptorCollection(null) : ListBindingHelper.GetListItemProperties(list);
            if (Columns.Count == 0 && grid != null)
                foreach (PropertyDescriptor p in props) Columns.AddVisible(p.Name);
            if (!groupingApplied && groupCount > 0 && SortInfo.Count > 0)
            {
                groupingApplied = true;
                for (int k = 0; k < groupCount && k < SortInfo.Count; k++) SortInfo[k].Column.GroupIndex = k;
            }
            rowsDirty = false;
            var groupCols = Columns.Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex).ToList();
            var keys = groupCols.Select(c => new GridColumnSortInfo(c, SortInfo.FirstOrDefault(s => s.Column == c)?.SortOrder ?? ColumnSortOrder.Ascending))
                .Concat(SortInfo.Where(s => !groupCols.Contains(s.Column) && s.SortOrder != ColumnSortOrder.None)).ToList();
            var items = list == null ? new List<object>() : list.Cast<object>().ToList();
            var order = Enumerable.Range(0, items.Count).ToList();
            var vals = keys.Select(k => items.Select(it => GetValue(it, k.Column)).ToList()).ToList();
            order.Sort((a, b) =>
            {
                for (int k = 0; k < keys.Count; k++)
                {
                    int c = Compare(vals[k][a], vals[k][b]);
                    if (c != 0) return keys[k].SortOrder == ColumnSortOrder.Descending ? -c : c;
                }
                return a.CompareTo(b);
            });
            rows = order.Select(i => items[i]).ToList();
            display = new List<Entry>(); groups.Clear(); displayIndex.Clear();
            object[] last = null;
            for (int i = 0; i < rows.Count; i++)
            {
                var cur = groupCols.Select(c => GetValue(rows[i], c)).ToArray();
                int from = 0;
                while (last != null && from < cur.Length && Compare(cur[from], last[from]) == 0) from++;
                for (int l = from; l < cur.Length; l++)
                {
                    var g = new Entry { Handle = -(groups.Count + 1), Level = l, GroupColumn = groupCols[l], GroupValue = cur[l] };
                    g.Text = groupCols[l].GetCaption() + ": " + groupCols[l].GetDisplayText(cur[l]);
                    groups[g.Handle] = g; displayIndex[g.Handle] = display.Count; display.Add(g);
                }
                last = cur;
                displayIndex[i] = display.Count;
                display.Add(new Entry { Handle = i, Level = groupCols.Count });
            }
            int fi = focusedItem == null ? -1 : rows.IndexOf(focusedItem);
            if (fi >= 0) focusedHandle = fi;
            else if (!groups.ContainsKey(focusedHandle)) { focusedHandle = display.Count > 0 ? display[0].Handle : GridControl.InvalidRowHandle; focusedItem = FocusedItem(); }
            if (focusedColumn == null || !Columns.Contains(focusedColumn)) focusedColumn = DisplayColumns().FirstOrDefault();
            if (activeEditor != null && !rows.Contains(editItem)) HideEditor();
        }

        static int Compare(object a, object b)
        {
            bool na = a == null || a is DBNull, nb = b == null || b is DBNull;
            if (na || nb) return na == nb ? 0 : na ? -1 : 1;
            if (a.GetType() == b.GetType() && a is IComparable ca) return ca.CompareTo(b);
            return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture);
        }

        object GetValue(object item, GridColumn col)
        {
            if (item is DataRowView drv)
                return drv.DataView.Table.Columns.Contains(col.FieldName) ? drv[col.FieldName] : null;
            return props.Find(col.FieldName, true)?.GetValue(item);
        }

        object FocusedItem() => focusedHandle >= 0 && focusedHandle < rows.Count ? rows[focusedHandle] : null;
        static object ErrorKey(object item) => item is DataRowView d ? d.Row : item;
        GridColumn Column(string fieldName) => Columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName };

        static bool TryConvert(object v, Type t, out object r)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            r = v;
            if (v == null || v is DBNull || t.IsInstanceOfType(v)) { r = v ?? DBNull.Value; return true; }
            try
            {
                if (t == typeof(string)) r = Convert.ToString(v, CultureInfo.CurrentCulture);
                else if (v is string s && s.Trim() == "") r = DBNull.Value;
                else if (t == typeof(Guid)) r = new Guid(v.ToString());
                else r = Convert.ChangeType(v, t, CultureInfo.CurrentCulture);
                return true;
            }
            catch (Exception) { return false; }
        }

        void SetValue(object item, GridColumn col, object value)
        {
            if (item is DataRowView drv)
            {
                var dc = drv.DataView.Table.Columns[col.FieldName];
                if (dc == null || !TryConvert(value, dc.DataType, out var r)) return;
                drv.Row[dc] = r;
            }
            else
            {
                var pd = props.Find(col.FieldName, true);
                if (pd == null || pd.IsReadOnly || !TryConvert(value, pd.PropertyType, out var r)) return;
                pd.SetValue(item, r is DBNull ? null : r);
            }
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rows.IndexOf(item), col, value));
            if (grid != null && grid.IsHandleCreated) grid.Grid.Invalidate();
        }
        #endregion

        #region row and cell API
        /// <summary>Visible rows: group rows plus data rows, plus the new-item row when it is shown.</summary>
        public int RowCount { get { EnsureRows(); return display.Count + (ShowsNewItemRow ? 1 : 0); } }
        public int DataRowCount { get { EnsureRows(); return rows.Count; } }
        bool ShowsNewItemRow => OptionsView.NewItemRowPosition != NewItemRowPosition.None && OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;

        public bool IsDataRow(int rowHandle) { EnsureRows(); return rowHandle >= 0 && rowHandle < rows.Count; }
        public bool IsGroupRow(int rowHandle) { EnsureRows(); return groups.ContainsKey(rowHandle); }
        public object GetRow(int rowHandle) => IsDataRow(rowHandle) ? rows[rowHandle] : null;
        public DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as DataRowView)?.Row;
        public object GetFocusedRow() => GetRow(FocusedRowHandle);
        public DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);

        /// <summary>The cell value (DBNull for a database NULL); null for an invalid handle, or a group row and a column it is not grouped by.</summary>
        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            EnsureRows();
            if (column == null) return null;
            if (rowHandle >= 0 && rowHandle < rows.Count) return GetValue(rows[rowHandle], column);
            return groups.TryGetValue(rowHandle, out var g) && g.GroupColumn == column ? g.GroupValue : null;
        }

        public object GetRowCellValue(int rowHandle, string fieldName) => GetRowCellValue(rowHandle, Column(fieldName));
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(FocusedRowHandle, column);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, Column(fieldName));
        public string GetRowCellDisplayText(int rowHandle, GridColumn column) => column?.GetDisplayText(GetRowCellValue(rowHandle, column)) ?? "";

        /// <summary>Writes the value (converted to the field's type) into the row; an open editor on that cell takes the value too.</summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (!IsDataRow(rowHandle) || column == null) return;
            var item = rows[rowHandle];
            SetValue(item, column, value);
            if (activeEditor != null && item == editItem && column == editColumn) activeEditor.SetEditValueSilent(GetValue(item, column));
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value) => SetRowCellValue(rowHandle, Column(fieldName), value);
        public void SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(FocusedRowHandle, column, value);
        public void SetFocusedRowCellValue(string fieldName, object value) => SetRowCellValue(FocusedRowHandle, Column(fieldName), value);

        public int FocusedRowHandle
        {
            get { EnsureRows(); return focusedHandle; }
            set
            {
                EnsureRows();
                if (value == focusedHandle || !(IsDataRow(value) || groups.ContainsKey(value))) return;
                CloseEditor();
                var before = rows.Count;
                if (pendingNew != null && FocusedItem() == pendingNew) UpdateCurrentRow();
                if (rows.Count != before || rowsDirty) EnsureRows();
                focusedHandle = value;
                focusedItem = FocusedItem();
                SyncCurrentCell();
            }
        }

        public GridColumn FocusedColumn
        {
            get { EnsureRows(); return focusedColumn; }
            set
            {
                EnsureRows();
                if (value == focusedColumn) return;
                CloseEditor();
                var prev = focusedColumn;
                focusedColumn = value;
                FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prev, value));
                SyncCurrentCell();
            }
        }

        public void SetColumnError(GridColumn column, string errorText)
        {
            var item = FocusedItem();
            if (item == null || column == null) return;
            var key = ErrorKey(item);
            if (!errors.TryGetValue(key, out var d)) errors[key] = d = new Dictionary<GridColumn, string>();
            if (string.IsNullOrEmpty(errorText)) d.Remove(column); else d[column] = errorText;
            if (grid != null && grid.IsHandleCreated) grid.Grid.Invalidate();
        }

        public string GetColumnError(GridColumn column)
        {
            var item = FocusedItem();
            return item != null && column != null && errors.TryGetValue(ErrorKey(item), out var d) && d.TryGetValue(column, out var t) ? t : "";
        }

        /// <summary>True when the focused row has a column error.</summary>
        public bool HasColumnErrors { get { var item = FocusedItem(); return item != null && errors.TryGetValue(ErrorKey(item), out var d) && d.Count > 0; } }
        public void ClearColumnErrors() { var item = FocusedItem(); if (item != null) errors.Remove(ErrorKey(item)); grid?.Grid.Invalidate(); }

        /// <summary>
        /// Group rows never collapse in this stub, so this only re-reads the rows. DevExpress
        /// expands every collapsed group row.
        /// </summary>
        public void ExpandAllGroups() { EnsureRows(); }
        public void RefreshData() => OnDataChanged();

        /// <summary>Fits each shown column to its header and cell texts; a no-op before data or a window exist.</summary>
        public void BestFitColumns()
        {
            EnsureRows();
            var font = grid?.Grid.Font ?? Control.DefaultFont;
            syncingWidth = true;
            foreach (var c in DisplayColumns())
            {
                int w = TextRenderer.MeasureText(c.GetCaption(), font).Width;
                foreach (var item in rows.Take(1000)) w = Math.Max(w, TextRenderer.MeasureText(c.GetDisplayText(GetValue(item, c)), font).Width);
                c.SetWidthSilent(w + 20);
            }
            syncingWidth = false;
            OnColumnsChanged();
        }

        /// <summary>Adds a row to the list, focuses it and raises InitNewRow.</summary>
        public void AddNewRow()
        {
            EnsureRows();
            CloseEditor();
            UpdateCurrentRow();
            if (!(list is IBindingList bl) || !bl.AllowNew) return;
            var item = bl.AddNew();
            pendingNew = item;
            rowsDirty = true;
            focusedItem = item;
            EnsureRows();
            // The added row already has an ordinary data-row handle here. DevExpress gives
            // InitNewRow and the focused row GridControl.NewItemRowHandle until the row is
            // committed.
            InitNewRow?.Invoke(this, new InitNewRowEventArgs(focusedHandle));
            grid?.RequestSync();
        }

        /// <summary>Posts the open editor and commits a row added by AddNewRow.</summary>
        public void UpdateCurrentRow()
        {
            PostEditor();
            if (pendingNew == null) return;
            var item = pendingNew;
            pendingNew = null;
            try { if (list is BindingSource bs) bs.EndEdit(); (item as IEditableObject)?.EndEdit(); } catch (Exception) { }
        }

        public void PerformKeyDown(Keys key) => PerformKeyDown(new KeyEventArgs(key));
        internal void PerformKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        #endregion

        #region in-place editor
        public BaseEdit ActiveEditor => activeEditor;
        public bool IsEditing => activeEditor != null;

        bool CanEdit(GridColumn c) => OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && c.OptionsColumn.AllowEdit && !c.OptionsColumn.ReadOnly;

        /// <summary>Opens the focused cell's editor (the column's repository item, or a TextEdit).</summary>
        public void ShowEditor()
        {
            EnsureRows();
            var col = focusedColumn;
            if (activeEditor != null || col == null || !IsDataRow(focusedHandle) || !CanEdit(col)) return;
            var item = col.ColumnEdit ?? (defaultEdit ?? (defaultEdit = new RepositoryItemTextEdit()));
            var editor = item.CreateEditor();
            editor.SetInplaceProperties(item);
            editItem = rows[focusedHandle]; editColumn = col;
            editOriginal = GetValue(editItem, col);
            editor.SetEditValueSilent(editOriginal);
            activeEditor = editor;
            editor.InplaceValueChanged = PostEditorCore;
            PlaceEditor();
            if (editor.Parent != null) editor.Focus();
        }

        /// <summary>Puts the open editor over its cell (after the inner grid was re-filled too).</summary>
        void PlaceEditor()
        {
            if (activeEditor == null || grid == null || !grid.IsHandleCreated) return;
            SyncCurrentCell();
            var g = grid.Grid;
            int ci = shown.IndexOf(editColumn);
            if (ci < 0 || !displayIndex.TryGetValue(rows.IndexOf(editItem), out var ri) || ri >= g.RowCount) return;
            activeEditor.Bounds = g.GetCellDisplayRectangle(ci, ri, false);
            if (activeEditor.Parent != g) g.Controls.Add(activeEditor);
        }

        void PostEditorCore() { if (activeEditor != null) SetValue(editItem, editColumn, activeEditor.EditValue); }

        /// <summary>Writes the open editor's value into its cell.</summary>
        public bool PostEditor() { if (activeEditor == null) return false; PostEditorCore(); return true; }
        public void CloseEditor() { PostEditor(); HideEditor(); }

        public void HideEditor()
        {
            var e = activeEditor;
            if (e == null) return;
            activeEditor = null;
            e.InplaceValueChanged = null;
            bool focused = e.ContainsFocus;
            e.Parent?.Controls.Remove(e);
            e.Dispose();
            if (focused) grid?.Grid.Focus();
            grid?.Grid.Invalidate();
        }

        internal void CancelEditor()
        {
            if (activeEditor == null) return;
            SetValue(editItem, editColumn, editOriginal);
            HideEditor();
        }

        internal void MoveNextColumn()
        {
            var cols = DisplayColumns();
            int i = cols.IndexOf(focusedColumn);
            if (i >= 0 && i + 1 < cols.Count) FocusedColumn = cols[i + 1];
        }
        #endregion

        #region display
        /// <summary>Shown columns in order: Visible and not grouped, by VisibleIndex.</summary>
        protected internal virtual List<GridColumn> DisplayColumns() =>
            Columns.Where(c => c.Visible && c.GroupIndex < 0).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex).ToList();

        internal void SyncGrid()
        {
            EnsureRows();
            var g = grid.Grid;
            var cols = DisplayColumns();
            if (columnsDirty || !cols.SequenceEqual(shown))
            {
                columnsDirty = false;
                if (activeEditor != null && !cols.Contains(editColumn)) HideEditor();
                syncingCell = true;
                g.Columns.Clear();
                g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                foreach (var c in cols)
                {
                    // Clicking a header never sorts here, whatever AllowSort says. DevExpress
                    // sorts a column on a header click by default.
                    var dc = new DataGridViewTextBoxColumn { HeaderText = c.GetCaption(), Name = c.Name, Tag = c, SortMode = DataGridViewColumnSortMode.NotSortable, Width = Math.Max(c.Width, 5), FillWeight = Math.Max(c.Width, 5) };
                    if (c.AppearanceCell.Options.UseBackColor) dc.DefaultCellStyle.BackColor = c.AppearanceCell.BackColor;
                    g.Columns.Add(dc);
                }
                shown = cols;
                if (ColumnPanelRowHeight > 0) g.ColumnHeadersHeight = ColumnPanelRowHeight;
                syncingCell = false;
            }
            syncingCell = true;
            g.RowCount = 0;
            g.RowCount = display.Count + (ShowsNewItemRow ? 1 : 0);
            syncingCell = false;
            g.Invalidate();
            SyncCurrentCell();
            PlaceEditor();
        }

        void SyncCurrentCell()
        {
            if (grid == null || !grid.IsHandleCreated || shown.Count == 0) return;
            var g = grid.Grid;
            int ci = Math.Max(0, shown.IndexOf(focusedColumn));
            if (!displayIndex.TryGetValue(focusedHandle, out var ri) || ri >= g.RowCount || ci >= g.ColumnCount) return;
            if (g.CurrentCell != null && g.CurrentCell.RowIndex == ri && g.CurrentCell.ColumnIndex == ci) return;
            syncingCell = true;
            try { g.CurrentCell = g[ci, ri]; } catch (Exception) { }
            syncingCell = false;
        }

        internal void OnCurrentCellChanged()
        {
            var cell = grid.Grid.CurrentCell;
            if (syncingCell || cell == null) return;
            if (cell.RowIndex >= display.Count) return;   // the new-item row adds a row only when clicked or typed into
            FocusedRowHandle = display[cell.RowIndex].Handle;
            if (cell.ColumnIndex < shown.Count) FocusedColumn = shown[cell.ColumnIndex];
        }

        internal void OnDoubleClick() => DoubleClick?.Invoke(this, EventArgs.Empty);

        internal void OnCellClick(int displayRow)
        {
            if (displayRow >= display.Count && ShowsNewItemRow)
            {
                var col = grid.Grid.CurrentCell?.ColumnIndex ?? -1;
                AddNewRow();
                if (col >= 0 && col < shown.Count) FocusedColumn = shown[col];
            }
            ShowEditor();
        }

        internal void OnCellValueNeeded(DataGridViewCellValueEventArgs e)
        {
            if (e.RowIndex >= display.Count || e.ColumnIndex >= shown.Count || rowsDirty) return;
            var en = display[e.RowIndex];
            if (en.Handle >= 0) e.Value = shown[e.ColumnIndex].GetDisplayText(GetValue(rows[en.Handle], shown[e.ColumnIndex]));
        }

        internal void OnCellErrorTextNeeded(DataGridViewCellErrorTextNeededEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= display.Count || e.ColumnIndex < 0 || e.ColumnIndex >= shown.Count || rowsDirty) return;
            var h = display[e.RowIndex].Handle;
            if (h >= 0 && errors.TryGetValue(ErrorKey(rows[h]), out var d) && d.TryGetValue(shown[e.ColumnIndex], out var t)) e.ErrorText = t;
        }

        internal void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            string text = null;
            int indent = 0;
            if (e.RowIndex < display.Count && display[e.RowIndex].Handle < 0) { text = display[e.RowIndex].Text; indent = display[e.RowIndex].Level * 16; }
            else if (e.RowIndex == display.Count) text = "Click here to add a new row";
            if (text == null) return;
            var g = grid.Grid;
            var r = new Rectangle(e.RowBounds.X + g.RowHeadersWidth, e.RowBounds.Y, e.RowBounds.Width - g.RowHeadersWidth, e.RowBounds.Height - 1);
            e.Graphics.FillRectangle(SystemBrushes.ControlLight, r);
            using (var f = new Font(g.Font, FontStyle.Bold))
                TextRenderer.DrawText(e.Graphics, text, f, new Rectangle(r.X + 4 + indent, r.Y, r.Width, r.Height), SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }

        internal void OnGridColumnWidthChanged(DataGridViewColumn c)
        {
            if (!syncingWidth && !syncingCell && c.Tag is GridColumn col) col.SetWidthSilent(c.Width);
        }
        #endregion

        #region layout
        /// <summary>Writes the column (and band) widths, visibility and order as UTF-8 XML; the stream stays open.</summary>
        public void SaveLayoutToStream(Stream stream)
        {
            // This XML is the stub's own format. A layout saved by DevExpress, whose root element
            // is not GridLayout, is ignored by RestoreLayoutFromStream here.
            var x = new XElement("GridLayout", Columns.Select(c => new XElement("Column", new XAttribute("Name", c.Name ?? ""), new XAttribute("FieldName", c.FieldName),
                new XAttribute("Width", c.Width), new XAttribute("Visible", c.Visible), new XAttribute("VisibleIndex", c.VisibleIndex))));
            SaveExtra(x);
            var bytes = new UTF8Encoding(false).GetBytes(x.ToString());
            stream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>Restores a layout written by SaveLayoutToStream; empty or foreign text is ignored.</summary>
        public void RestoreLayoutFromStream(Stream stream)
        {
            XElement x;
            try { x = XElement.Parse(new StreamReader(stream, Encoding.UTF8).ReadToEnd()); } catch (Exception) { return; }
            if (x.Name != "GridLayout") return;
            foreach (var e in x.Elements("Column"))
            {
                var c = Columns.FirstOrDefault(k => k.Name == (string)e.Attribute("Name") && k.FieldName == (string)e.Attribute("FieldName"));
                if (c == null) continue;
                c.Width = (int)e.Attribute("Width");
                if ((bool)e.Attribute("Visible")) { if ((int)e.Attribute("VisibleIndex") >= 0) c.VisibleIndex = (int)e.Attribute("VisibleIndex"); else c.Visible = true; }
                else c.Visible = false;
            }
            RestoreExtra(x);
            OnColumnsChanged();
        }

        protected virtual void SaveExtra(XElement layout) { }
        protected virtual void RestoreExtra(XElement layout) { }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && bound != null) bound.ListChanged -= OnListChanged;
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn { }

    public class GridBand
    {
        public GridBand() { Columns = new GridBandColumnCollection(this); }
        internal BandedGridView View;
        public string Name { get; set; } = "";
        public string Caption { get; set; } = "";
        public GridBandColumnCollection Columns { get; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public int RowCount { get; set; } = 1;
        public int VisibleIndex { get; set; }
        public bool Visible { get; set; } = true;
        public int Width { get; set; }
    }

    public class GridBandColumnCollection : List<BandedGridColumn>
    {
        readonly GridBand band;
        internal GridBandColumnCollection(GridBand b) { band = b; }
        public new void Add(BandedGridColumn c) { base.Add(c); band.View?.OnColumnsChanged(); }
    }

    public class GridBandCollection : List<GridBand>
    {
        readonly BandedGridView view;
        internal GridBandCollection(BandedGridView v) { view = v; }
        public new void Add(GridBand b) { b.View = view; base.Add(b); view.OnColumnsChanged(); }
        public new void AddRange(IEnumerable<GridBand> bands) { foreach (var b in bands.ToList()) Add(b); }
    }

    /// <summary>A grid view whose columns are shown band by band (flat); columns in no band are not shown.</summary>
    public class BandedGridView : GridView
    {
        public BandedGridView() { Bands = new GridBandCollection(this); }
        public GridBandCollection Bands { get; }

        protected internal override List<GridColumn> DisplayColumns() =>
            Bands.Where(b => b.Visible).OrderBy(b => b.VisibleIndex)
                .SelectMany(b => b.Columns.Where(c => c.Visible && c.GroupIndex < 0 && Columns.Contains(c)))
                .Cast<GridColumn>().ToList();

        protected override void SaveExtra(XElement layout) =>
            layout.Add(Bands.Select(b => new XElement("Band", new XAttribute("Name", b.Name ?? ""), new XAttribute("Width", b.Width), new XAttribute("VisibleIndex", b.VisibleIndex))));

        protected override void RestoreExtra(XElement layout)
        {
            foreach (var e in layout.Elements("Band"))
            {
                var b = Bands.FirstOrDefault(k => k.Name == (string)e.Attribute("Name"));
                if (b == null) continue;
                b.Width = (int)e.Attribute("Width");
                b.VisibleIndex = (int)e.Attribute("VisibleIndex");
            }
        }
    }
}
