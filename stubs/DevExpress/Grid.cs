// Stand-in for the DevExpress grid (DevExpress.XtraGrid, .Columns, .Views.Base, .Views.Grid, .Views.Grid.ViewInfo).
// GridControl hosts a WinForms DataGridView; GridView keeps the rows of the DataSource (DataTable, BindingSource,
// List<T>, any IEnumerable) in its own list, row handle = visible row index, and draws every cell from the data at
// paint time. Editing writes back into the row (DataRow or the object's property) and raises the grid events.
// Grouping, summaries, footers and appearances are inert. Written from the callers in this project.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        internal readonly InnerGrid Grid = new InnerGrid();
        private object dataSource;
        private BaseView mainView;
        private int init;

        public GridControl()
        {
            Controls.Add(Grid);
            Grid.Click += (s, e) => OnClick(e);
            Grid.DoubleClick += (s, e) => OnDoubleClick(e);
            Grid.KeyDown += (s, e) => OnKeyDown(e);
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                mainView?.SetSource();
            }
        }

        /// <summary>
        /// The grid never reads DataMember in this stub: only DataSource is turned into rows.
        /// DevExpress uses DataMember to pick the list inside the source, for example a table of a
        /// DataSet.
        /// </summary>
        public string DataMember { get; set; }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        /// <summary>
        /// Nothing here reads LevelTree, so its nodes and RelationName show no detail views.
        /// DevExpress builds master-detail levels from this tree.
        /// </summary>
        public GridLevelNode LevelTree { get; } = new GridLevelNode();
        public EmbeddedNavigatorHolder EmbeddedNavigator { get; } = new EmbeddedNavigatorHolder();
        internal bool Initializing => init > 0;

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value == null) return;
                value.GridControl = this;
                value.Attach();
            }
        }

        public void BeginInit() { init++; }

        public void EndInit()
        {
            if (init > 0) init--;
            mainView?.SetSource();
        }

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            Grid.ContextMenuStrip = ContextMenuStrip;
        }

        public class EmbeddedNavigatorHolder
        {
            public Padding Margin { get; set; }
        }
    }

    /// <summary>The inner grid: Enter reaches the KeyDown handlers instead of moving down a row.</summary>
    internal class InnerGrid : DataGridView
    {
        public InnerGrid()
        {
            Dock = DockStyle.Fill;
            DoubleBuffered = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            BackgroundColor = SystemColors.Window;
            RowHeadersWidth = 34;
            DataError += (s, e) => e.ThrowException = false;
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if ((keyData & Keys.KeyCode) == Keys.Enter && !IsCurrentCellInEditMode)
            {
                OnKeyDown(new KeyEventArgs(keyData));
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }
    }

    public class GridLevelNode
    {
        public List<GridLevelNode> Nodes { get; } = new List<GridLevelNode>();
        public string RelationName { get; set; }
    }

    public class GridSummaryItem
    {
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) { }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat)
            : base(summaryType, fieldName, displayFormat) { }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }

    public class GridColumn
    {
        private int visibleIndex = -1, width = 75;
        private string caption;
        private FixedStyle fixedStyle;
        private RepositoryItem columnEdit;
        internal GridView View;

        public string Name { get; set; } = "";
        public string FieldName { get; set; } = "";
        public UnboundColumnType UnboundType { get; set; }
        /// <summary>
        /// Neither MinWidth nor MaxWidth is applied when the grid columns are built or resized in
        /// this stub. DevExpress keeps a column's width within these limits.
        /// </summary>
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public OptionsHolder OptionsColumn { get; } = new OptionsHolder();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public List<GridSummaryItem> Summary { get; } = new List<GridSummaryItem>();

        public string Caption { get { return caption; } set { caption = value; Changed(); } }
        public int Width { get { return width; } set { width = value; Changed(); } }
        internal void SetWidth(int w) { width = w; }
        public FixedStyle Fixed { get { return fixedStyle; } set { fixedStyle = value; Changed(); } }
        internal void SetFixed(FixedStyle f) { fixedStyle = f; }
        public RepositoryItem ColumnEdit { get { return columnEdit; } set { columnEdit = value; Changed(); } }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value < 0 ? -1 : value; Changed(); }
        }

        internal void SetVisibleIndex(int i) { visibleIndex = i; }

        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set
            {
                if (value == Visible) return;
                VisibleIndex = !value ? -1 : View == null ? 0 : View.Columns.Count(c => c.Visible);
            }
        }

        public Type ColumnType => View?.Field(FieldName)?.PropertyType ?? typeof(object);

        /// <summary>The caption, else the field's display name in the data source, else the field name.</summary>
        public string GetTextCaption() { return !string.IsNullOrEmpty(Caption) ? Caption : View?.Field(FieldName)?.DisplayName ?? FieldName; }

        private void Changed() { View?.LayoutChanged(); }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly GridView view;
        internal GridColumnCollection(GridView view) { this.view = view; }

        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName);
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        public GridColumn ColumnByFieldName(string fieldName) { return this.FirstOrDefault(c => c.FieldName == fieldName); }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            item.View = view;
            view.LayoutChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].View = null;
            base.RemoveItem(index);
            view.LayoutChanged();
        }

        protected override void ClearItems()
        {
            foreach (var c in this) c.View = null;
            base.ClearItems();
            view.LayoutChanged();
        }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        private GridControl grid;
        protected int init;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get { return grid; }
            set
            {
                grid = value;
                if (value != null && value.MainView == null) value.MainView = this;
            }
        }

        internal bool Initializing => init > 0 || grid == null || grid.Initializing;
        internal virtual void Attach() { }
        internal virtual void SetSource() { }

        public void BeginInit() { init++; }

        public void EndInit()
        {
            if (init > 0) init--;
            SetSource();
        }
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText)
        {
            Column = column;
            Value = value;
            DisplayText = displayText;
        }
        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int focusedRowHandle) { FocusedRowHandle = focusedRowHandle; }
        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
        public bool InRowCell { get; internal set; }
        public bool InColumn { get; internal set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GroupDrawMode { Default, Standard, Office }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; Appearance = appearance; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowCellClickEventArgs : RowClickEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, int rowHandle, GridColumn column) : base(e, rowHandle) { Column = column; }
        public GridColumn Column { get; }
    }

    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem item) { RowHandle = rowHandle; Column = column; RepositoryItem = item; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public RepositoryItem RepositoryItem { get; set; }
    }

    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(int rowHandle, Graphics graphics, IndicatorObjectInfoArgs info) { RowHandle = rowHandle; Graphics = graphics; Info = info; }
        public int RowHandle { get; }
        public Graphics Graphics { get; }
        public IndicatorObjectInfoArgs Info { get; }
        public bool Handled { get; set; }
    }

    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class ColumnHeaderCustomDrawEventArgs : EventArgs
    {
        internal ColumnHeaderCustomDrawEventArgs(DataGridViewCellPaintingEventArgs e, GridColumn column)
        {
            Graphics = e.Graphics;
            Bounds = e.CellBounds;
            Column = column;
            Info = new HeaderObjectInfoArgs { Caption = Convert.ToString(e.Value), Bounds = e.CellBounds };
            Painter = new HeaderPainter(e);
        }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public GridColumn Column { get; }
        public HeaderObjectInfoArgs Info { get; }
        public HeaderPainter Painter { get; }
        public bool Handled { get; set; }

        /// <summary>Draws the header as the grid would (background, border, caption).</summary>
        public class HeaderPainter
        {
            private readonly DataGridViewCellPaintingEventArgs e;
            internal HeaderPainter(DataGridViewCellPaintingEventArgs e) { this.e = e; }
            /// <summary>
            /// The info argument is ignored here. The header is repainted from the cell's own paint
            /// arguments, so a caption or bounds changed in info does not show. DevExpress draws
            /// the header from the info object it is given.
            /// </summary>
            public void DrawObject(HeaderObjectInfoArgs info) { e.Paint(e.ClipBounds, DataGridViewPaintParts.All); }
        }
    }

    public delegate void ColumnHeaderCustomDrawEventHandler(object sender, ColumnHeaderCustomDrawEventArgs e);

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridHitInfo hitInfo) { HitInfo = hitInfo; }
        public GridHitInfo HitInfo { get; }
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class GridView : BaseView
    {
        private IList source = new object[0];
        private IBindingList watched;
        private IList bound; // the list under a BindingSource data source
        private List<object> rows = new List<object>();
        private List<int> sourceIndex = new List<int>();
        private int focused = GridControl.InvalidRowHandle;
        private int indicatorWidth = -1;
        private bool syncing, columnsDirty = true;
        private string filter;
        private DataGridView attached;

        public GridView() { Columns = new GridColumnCollection(this); }

        #region properties
        public GridColumnCollection Columns { get; }
        public List<GridColumnSortInfo> SortInfo { get; } = new List<GridColumnSortInfo>();
        public List<GridSummaryItem> GroupSummary { get; } = new List<GridSummaryItem>();
        public string GroupFormat { get; set; }
        public int DetailHeight { get; set; }
        public OptionsHolder OptionsView { get; } = new OptionsHolder();
        public OptionsHolder OptionsBehavior { get; } = new OptionsHolder();
        public OptionsHolder OptionsSelection { get; } = new OptionsHolder();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public object DataSource => GridControl?.DataSource;
        public int RowCount => rows.Count;
        public int DataRowCount => rows.Count;
        public bool IsEditing => G != null && G.IsCurrentCellInEditMode;
        public Control ActiveEditor => G?.EditingControl;
        private DataGridView G => GridControl?.Grid;

        public int IndicatorWidth
        {
            get { return indicatorWidth; }
            set
            {
                indicatorWidth = value;
                if (G != null && value > 3) G.RowHeadersWidth = value;
            }
        }

        public string ActiveFilterString
        {
            get { return filter ?? ""; }
            set { filter = value; RefreshData(); }
        }

        public int FocusedRowHandle
        {
            get { return focused; }
            set { SetFocused(value < 0 || rows.Count == 0 ? GridControl.InvalidRowHandle : Math.Min(value, rows.Count - 1), true); }
        }

        public GridColumn FocusedColumn
        {
            get { return G?.CurrentCell?.OwningColumn?.Tag as GridColumn; }
            set
            {
                var dc = G?.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == value);
                if (dc != null && focused >= 0 && focused < G.RowCount) G.CurrentCell = G[dc.Index, focused];
            }
        }
        #endregion

        #region events
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CustomRowCellEditEventHandler CustomRowCellEditForEditing;
        public event RowCellClickEventHandler RowCellClick;
        public event RowClickEventHandler RowClick;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event MouseEventHandler MouseWheel;
        public event EventHandler DataSourceChanged;
        public event EventHandler RowCountChanged;
        public event EventHandler LeftCoordChanged;
        public event EventHandler TopRowChanged;
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event RowCellStyleEventHandler RowCellStyle;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        #endregion

        #region rows and values
        public object GetRow(int rowHandle) { return rowHandle >= 0 && rowHandle < rows.Count ? rows[rowHandle] : null; }
        public object GetFocusedRow() { return GetRow(focused); }
        public DataRow GetFocusedDataRow() { return (GetFocusedRow() as DataRowView)?.Row; }
        private int SourceIndex(int rowHandle) { return rowHandle >= 0 && rowHandle < rows.Count ? sourceIndex[rowHandle] : -1; }
        public int GetFocusedDataSourceRowIndex() { return SourceIndex(focused); }

        public object GetRowCellValue(int rowHandle, string fieldName) { return DataHelper.GetValue(GetRow(rowHandle), fieldName); }
        public object GetRowCellValue(int rowHandle, GridColumn column) { return GetRowCellValue(rowHandle, column?.FieldName); }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(focused, fieldName); }
        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(focused, column); }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            var row = GetRow(rowHandle);
            if (row == null || column == null) return;
            DataHelper.SetValue(row, column.FieldName, value);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            G?.Invalidate();
        }

        public void SetFocusedRowCellValue(string fieldName, object value)
        {
            SetRowCellValue(focused, Columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName }, value);
        }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (column == null || GetRow(rowHandle) == null) return "";
            object v = GetRowCellValue(rowHandle, column);
            string text = column.ColumnEdit != null ? column.ColumnEdit.GetDisplayText(v, column.DisplayFormat) : column.DisplayFormat.Format(v);
            if (CustomColumnDisplayText == null) return text;
            var e = new CustomColumnDisplayTextEventArgs(column, v, text);
            CustomColumnDisplayText(this, e);
            return e.DisplayText;
        }

        internal PropertyDescriptor Field(string fieldName)
        {
            return DataHelper.Properties(source).Find(fieldName ?? "", true);
        }
        #endregion

        #region selection and rows
        public bool IsRowSelected(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < rows.Count && (rowHandle == focused || (G != null && rowHandle < G.RowCount && G.Rows[rowHandle].Selected));
        }

        public int SelectedRowsCount => SelectedRows().Length;
        private int[] SelectedRows() { return Enumerable.Range(0, rows.Count).Where(IsRowSelected).ToArray(); }

        public void SelectRow(int rowHandle)
        {
            if (G != null && rowHandle >= 0 && rowHandle < G.RowCount) G.Rows[rowHandle].Selected = true;
        }

        public void DeleteRow(int rowHandle)
        {
            int i = SourceIndex(rowHandle);
            if (i < 0 || source.IsFixedSize || source.IsReadOnly) return;
            source.RemoveAt(i);
            RefreshData();
        }

        public void DeleteSelectedRows()
        {
            foreach (int i in SelectedRows().Select(SourceIndex).OrderByDescending(i => i).ToArray())
                if (!source.IsFixedSize && !source.IsReadOnly) source.RemoveAt(i);
            RefreshData();
        }

        public void CloseEditor() { G?.EndEdit(); }
        public void UpdateCurrentRow() { G?.EndEdit(); }
        public void ExpandAllGroups() { }
        public void CollapseAllGroups() { }
        public void Focus() { G?.Focus(); }

        public void CopyToClipboard()
        {
            var vis = VisibleColumns();
            string text = string.Join(Environment.NewLine, SelectedRows().Select(h => string.Join("\t", vis.Select(c => GetRowCellDisplayText(h, c)))));
            if (text.Length > 0) Clipboard.SetText(text);
        }

        public GridHitInfo CalcHitInfo(Point pt)
        {
            var hi = new GridHitInfo();
            if (G == null) return hi;
            var ht = G.HitTest(pt.X, pt.Y);
            hi.Column = ht.ColumnIndex >= 0 ? G.Columns[ht.ColumnIndex].Tag as GridColumn : null;
            hi.RowHandle = ht.RowIndex >= 0 ? ht.RowIndex : GridControl.InvalidRowHandle;
            hi.InRowCell = ht.Type == DataGridViewHitTestType.Cell;
            hi.InColumn = ht.Type == DataGridViewHitTestType.ColumnHeader;
            return hi;
        }
        #endregion

        #region layout and export
        public void SaveLayoutToXml(string xmlFile) { SaveLayoutToXml(xmlFile, OptionsLayoutBase.FullLayout); }

        /// <summary>
        /// The options argument is ignored in this stub: every call writes the same five attributes
        /// for each column. DevExpress uses the layout options to choose which settings are stored.
        /// </summary>
        public void SaveLayoutToXml(string xmlFile, OptionsLayoutBase options)
        {
            new XElement("GridLayout", Columns.Select(c => new XElement("Column",
                new XAttribute("Name", c.Name ?? ""), new XAttribute("FieldName", c.FieldName ?? ""),
                new XAttribute("VisibleIndex", c.VisibleIndex), new XAttribute("Width", c.Width),
                new XAttribute("Fixed", c.Fixed)))).Save(xmlFile);
        }

        public void RestoreLayoutFromXml(string xmlFile)
        {
            foreach (var x in XElement.Parse(System.IO.File.ReadAllText(xmlFile)).Elements("Column"))
            {
                var c = Columns.FirstOrDefault(k => k.Name == (string)x.Attribute("Name") && k.FieldName == (string)x.Attribute("FieldName"));
                if (c == null) continue;
                c.SetVisibleIndex((int)x.Attribute("VisibleIndex"));
                c.SetWidth((int)x.Attribute("Width"));
                c.SetFixed((FixedStyle)Enum.Parse(typeof(FixedStyle), (string)x.Attribute("Fixed")));
            }
            LayoutChanged();
        }

        /// <summary>Visible columns in order, captions as header; numbers stay numbers, other cells are display text.</summary>
        public void Export(XtraPrinting.ExportTarget target, string filePath)
        {
            var vis = VisibleColumns();
            var lines = new List<object[]>();
            for (int h = 0; h < rows.Count; h++)
                lines.Add(vis.Select(c =>
                {
                    object v = GetRowCellValue(h, c);
                    string t = GetRowCellDisplayText(h, c);
                    return v is IConvertible && !(v is string) && !(v is DateTime) && !(v is bool) && t == Convert.ToString(v) ? v : (object)t;
                }).ToArray());
            DataHelper.Export(target, filePath, vis.Select(c => c.GetTextCaption()).ToArray(), lines);
        }
        #endregion

        #region binding and display
        private List<GridColumn> VisibleColumns()
        {
            return Columns.Where(c => c.Visible).OrderBy(c => c.Fixed == FixedStyle.None ? 1 : 0).ThenBy(c => c.VisibleIndex).ToList();
        }

        internal override void SetSource()
        {
            if (Initializing) return;
            if (watched != null) watched.ListChanged -= OnListChanged;
            var newSource = DataHelper.ToList(GridControl.DataSource);
            bool changed = !ReferenceEquals(newSource, source);
            source = newSource;
            watched = source as IBindingList;
            if (watched != null) watched.ListChanged += OnListChanged;
            bound = (source as BindingSource)?.List;
            if (Columns.Count == 0)
                foreach (PropertyDescriptor pd in DataHelper.Properties(source))
                    Columns.Add(new GridColumn { Name = "col" + pd.Name, FieldName = pd.Name, VisibleIndex = Columns.Count });
            columnsDirty |= changed;
            if (changed) DataSourceChanged?.Invoke(this, EventArgs.Empty);
            Refresh(changed);
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            DataHelper.Ui(G, () =>
            {
                // a new list under the BindingSource: focus its position (the first row) and raise FocusedRowChanged
                var bs = source as BindingSource;
                if (bs != null && !ReferenceEquals(bs.List, bound))
                {
                    bound = bs.List;
                    Refresh(true);
                }
                else if (e.ListChangedType == ListChangedType.ItemChanged && string.IsNullOrEmpty(filter) && SortInfo.Count == 0) G?.Invalidate();
                else RefreshData();
            });
        }

        public void RefreshData() { Refresh(false); }

        private void Refresh(bool newSource)
        {
            if (Initializing) return;
            if (G.IsHandleCreated && G.InvokeRequired)
            {
                G.Invoke(new Action(() => Refresh(newSource)));
                return;
            }
            int oldCount = rows.Count;
            var r = new List<object>();
            var idx = new List<int>();
            for (int i = 0; i < source.Count; i++)
                if (Match(source[i]))
                {
                    r.Add(source[i]);
                    idx.Add(i);
                }
            if (SortInfo.Count > 0)
            {
                var order = Enumerable.Range(0, r.Count).OrderBy(i => i, Comparer<int>.Create((i, j) =>
                {
                    foreach (var s in SortInfo)
                    {
                        int c = Compare(DataHelper.GetValue(r[i], s.Column.FieldName), DataHelper.GetValue(r[j], s.Column.FieldName));
                        if (c != 0) return s.SortOrder == ColumnSortOrder.Descending ? -c : c;
                    }
                    return 0;
                })).ToList();
                r = order.Select(i => r[i]).ToList();
                idx = order.Select(i => idx[i]).ToList();
            }
            rows = r;
            sourceIndex = idx;
            // Mono's CurrencyManager throws on a position past the end of a list cleared under the BindingSource: reset it
            var bs = GridControl?.DataSource as BindingSource;
            if (bs != null && bs.Position >= bs.Count) bs.ResetBindings(false);
            SyncGrid();
            if (oldCount != rows.Count) RowCountChanged?.Invoke(this, EventArgs.Empty);
            int f = rows.Count == 0 ? GridControl.InvalidRowHandle : newSource || focused < 0 ? 0 : Math.Min(focused, rows.Count - 1);
            if (newSource && f == focused && f >= 0) focused = GridControl.InvalidRowHandle;
            SetFocused(f, true);
        }

        private static int Compare(object a, object b)
        {
            if (a is DBNull) a = null;
            if (b is DBNull) b = null;
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            if (a.GetType() == b.GetType() && a is IComparable) return ((IComparable)a).CompareTo(b);
            return string.CompareOrdinal(a.ToString(), b.ToString());
        }

        /// <summary>ActiveFilterString as the column filter dialog writes it: [a] op 'text' or [a] op [b], joined by && and ||
        /// (&& binding tighter) and grouped by parentheses.</summary>
        private bool Match(object row)
        {
            if (string.IsNullOrEmpty(filter)) return true;
            var tokens = Regex.Matches(filter, @"\(|\)|&&|\|\||\[.+?\]\s*(?:>=|<=|==|!=|<>|=|>|<)\s*(?:'(?:[^']|'')*'|\[.+?\])").Cast<Match>().Select(t => t.Value).ToList();
            int pos = 0;
            return Or(row, tokens, ref pos);
        }

        private static bool Or(object row, List<string> tokens, ref int pos)
        {
            bool result = And(row, tokens, ref pos);
            while (pos < tokens.Count && tokens[pos] == "||")
            {
                pos++;
                result = And(row, tokens, ref pos) | result;
            }
            return result;
        }

        private static bool And(object row, List<string> tokens, ref int pos)
        {
            bool result = Term(row, tokens, ref pos);
            while (pos < tokens.Count && tokens[pos] == "&&")
            {
                pos++;
                result = Term(row, tokens, ref pos) & result;
            }
            return result;
        }

        private static bool Term(object row, List<string> tokens, ref int pos)
        {
            if (pos >= tokens.Count) return true;
            if (tokens[pos] != "(") return Condition(row, tokens[pos++]);
            pos++;
            bool result = Or(row, tokens, ref pos);
            pos++;
            return result;
        }

        private static bool Condition(object row, string text)
        {
            var m = Regex.Match(text.Trim(), @"^\[(.+?)\]\s*(>=|<=|==|!=|<>|=|>|<)\s*(?:'(.*)'|\[(.+?)\])$");
            if (!m.Success) return true;
            string a = Convert.ToString(DataHelper.GetValue(row, m.Groups[1].Value));
            string b = m.Groups[3].Success ? m.Groups[3].Value.Replace("''", "'") : Convert.ToString(DataHelper.GetValue(row, m.Groups[4].Value));
            decimal x, y;
            int c = decimal.TryParse(a, out x) && decimal.TryParse(b, out y) ? x.CompareTo(y) : string.CompareOrdinal(a, b);
            switch (m.Groups[2].Value)
            {
                case ">": return c > 0;
                case ">=": return c >= 0;
                case "<": return c < 0;
                case "<=": return c <= 0;
                case "!=":
                case "<>": return c != 0;
                default: return c == 0;
            }
        }

        internal void LayoutChanged()
        {
            columnsDirty = true;
            if (!Initializing) SyncGrid();
        }

        private void SyncGrid()
        {
            var g = G;
            if (g == null) return;
            if (columnsDirty) g.EndEdit();
            syncing = true;
            try
            {
                if (columnsDirty)
                {
                    columnsDirty = false;
                    g.Columns.Clear();
                    var vis = VisibleColumns();
                    for (int i = 0; i < vis.Count; i++)
                    {
                        var c = vis[i];
                        c.SetVisibleIndex(i);
                        DataGridViewColumn dc = c.ColumnEdit is RepositoryItemHyperLinkEdit ? new DataGridViewLinkColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                        dc.Name = c.Name;
                        dc.HeaderText = c.OptionsColumn.ShowCaption ? c.GetTextCaption() : "";
                        dc.Width = Math.Max(c.Width, 5);
                        dc.Tag = c;
                        dc.SortMode = DataGridViewColumnSortMode.NotSortable;
                        g.Columns.Add(dc);
                        dc.Frozen = c.Fixed != FixedStyle.None;
                    }
                    g.MultiSelect = OptionsSelection.MultiSelect;
                    if (indicatorWidth > 3) g.RowHeadersWidth = indicatorWidth;
                }
                if (g.Columns.Count > 0 && g.RowCount != rows.Count) g.RowCount = rows.Count;
                g.Invalidate();
            }
            finally
            {
                syncing = false;
            }
        }

        private void SetFocused(int rowHandle, bool moveGrid)
        {
            int old = focused;
            focused = rowHandle;
            var g = G;
            if (moveGrid && g != null && rowHandle >= 0 && rowHandle < g.RowCount && g.Columns.Count > 0)
            {
                syncing = true;
                try
                {
                    int col = g.CurrentCell != null ? g.CurrentCell.ColumnIndex : 0;
                    g.CurrentCell = g[col, rowHandle];
                }
                catch (InvalidOperationException)
                {
                }
                syncing = false;
            }
            if (old == rowHandle) return;
            var bs = GridControl?.DataSource as BindingSource;
            try
            {
                if (bs != null && rowHandle >= 0 && sourceIndex[rowHandle] < bs.Count) bs.Position = sourceIndex[rowHandle];
            }
            catch (IndexOutOfRangeException)
            {
                // Mono's BindingSource refuses a position while it announces a new list (PropertyDescriptorChanged)
            }
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(rowHandle));
        }

        private bool CanEdit(GridColumn c)
        {
            return OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && c.OptionsColumn.AllowEdit && !c.OptionsColumn.ReadOnly;
        }

        /// <summary>A value entered in a cell: CellValueChanging, written into the row, CellValueChanged.</summary>
        private void CommitValue(int rowHandle, GridColumn column, object value)
        {
            var row = GetRow(rowHandle);
            if (row == null) return;
            var e = new CellValueChangedEventArgs(rowHandle, column, value);
            // In this stub CellValueChanging fires once, when the value is committed, just before
            // it is written into the row. DevExpress raises it while the editor's value is still
            // changing, before the value is posted.
            CellValueChanging?.Invoke(this, e);
            try
            {
                DataHelper.SetValue(row, column.FieldName, value);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentException)
            {
                return;
            }
            CellValueChanged?.Invoke(this, e);
            G?.Invalidate();
        }

        private void ShowLookup(DataGridView g, int rowHandle, GridColumn column, RepositoryItemLookUpEditBase lookup)
        {
            var menu = new ContextMenuStrip();
            foreach (var row in lookup.Rows)
            {
                object v = lookup.ValueOf(row);
                menu.Items.Add(lookup.TextOf(row)).Click += (s, e) => CommitValue(rowHandle, column, v);
            }
            if (menu.Items.Count == 0) return;
            var cell = g.CurrentCell;
            var rect = g.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
            menu.Closed += (s, e) => g.BeginInvoke(new Action(menu.Dispose));
            menu.Show(g, new Point(rect.Left, rect.Bottom));
        }

        internal override void Attach()
        {
            var g = G;
            if (g == null || attached == g) return;
            attached = g;
            columnsDirty = true;
            g.CellFormatting += (s, e) =>
            {
                if (e.RowIndex < 0 || e.RowIndex >= rows.Count || e.ColumnIndex < 0) return;
                var c = (GridColumn)g.Columns[e.ColumnIndex].Tag;
                e.Value = c.ColumnEdit is RepositoryItemCheckEdit ? "" : GetRowCellDisplayText(e.RowIndex, c);
                e.FormattingApplied = true;
                if (!Appearance.Row.BackColor.IsEmpty) e.CellStyle.BackColor = Appearance.Row.BackColor;
                if (OptionsView.EnableAppearanceEvenRow && e.RowIndex % 2 == 1 && !Appearance.EvenRow.BackColor.IsEmpty)
                    e.CellStyle.BackColor = Appearance.EvenRow.BackColor;
                if (RowCellStyle == null) return;
                var a = new AppearanceObject { BackColor = e.CellStyle.BackColor, ForeColor = e.CellStyle.ForeColor, Font = e.CellStyle.Font ?? g.Font };
                RowCellStyle(this, new RowCellStyleEventArgs(e.RowIndex, c, a));
                e.CellStyle.BackColor = a.BackColor;
                e.CellStyle.ForeColor = a.ForeColor;
                e.CellStyle.Font = a.Font;
            };
            g.CellPainting += (s, e) =>
            {
                var ck = e.RowIndex >= 0 && e.ColumnIndex >= 0 ? ((GridColumn)g.Columns[e.ColumnIndex].Tag).ColumnEdit as RepositoryItemCheckEdit : null;
                if (ck != null)
                {
                    var r = e.CellBounds;
                    e.PaintBackground(e.ClipBounds, (e.State & DataGridViewElementStates.Selected) != 0);
                    bool on = ck.IsChecked(GetRowCellValue(e.RowIndex, (GridColumn)g.Columns[e.ColumnIndex].Tag));
                    ControlPaint.DrawCheckBox(e.Graphics, r.X + (r.Width - 13) / 2, r.Y + (r.Height - 13) / 2, 13, 13, on ? ButtonState.Checked : ButtonState.Normal);
                    e.Handled = true;
                }
                if (e.RowIndex != -1 || e.ColumnIndex < 0 || CustomDrawColumnHeader == null) return;
                var a = new ColumnHeaderCustomDrawEventArgs(e, g.Columns[e.ColumnIndex].Tag as GridColumn);
                CustomDrawColumnHeader(this, a);
                e.Handled = a.Handled;
            };
            g.RowPostPaint += (s, e) =>
            {
                if (CustomDrawRowIndicator == null || !g.RowHeadersVisible) return;
                var info = new IndicatorObjectInfoArgs { Bounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, g.RowHeadersWidth, e.RowBounds.Height) };
                CustomDrawRowIndicator(this, new RowIndicatorCustomDrawEventArgs(e.RowIndex, e.Graphics, info));
                if (!string.IsNullOrEmpty(info.DisplayText))
                    TextRenderer.DrawText(e.Graphics, info.DisplayText, g.Font, info.Bounds, g.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            };
            g.CurrentCellChanged += (s, e) =>
            {
                if (!syncing && g.CurrentCell != null) SetFocused(g.CurrentCell.RowIndex, false);
            };
            g.CellBeginEdit += (s, e) =>
            {
                var c = (GridColumn)g.Columns[e.ColumnIndex].Tag;
                if (syncing || !CanEdit(c) || c.ColumnEdit is RepositoryItemCheckEdit || c.ColumnEdit is RepositoryItemHyperLinkEdit)
                {
                    e.Cancel = true;
                    return;
                }
                var a = new CustomRowCellEditEventArgs(e.RowIndex, c, c.ColumnEdit);
                CustomRowCellEditForEditing?.Invoke(this, a);
                var lookup = a.RepositoryItem as RepositoryItemLookUpEditBase;
                if (lookup == null) return;
                e.Cancel = true;
                g.BeginInvoke(new Action(() => ShowLookup(g, e.RowIndex, c, lookup)));
            };
            g.CellEndEdit += (s, e) =>
            {
                var cell = g[e.ColumnIndex, e.RowIndex];
                object v = cell.Value;
                if (v == null) return;
                syncing = true;
                cell.Value = null;
                syncing = false;
                var c = (GridColumn)g.Columns[e.ColumnIndex].Tag;
                if (Convert.ToString(v) != GetRowCellDisplayText(e.RowIndex, c)) CommitValue(e.RowIndex, c, v);
            };
            g.CellMouseClick += (s, e) =>
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0 || e.Button != MouseButtons.Left) return;
                var c = (GridColumn)g.Columns[e.ColumnIndex].Tag;
                RowCellClick?.Invoke(this, new RowCellClickEventArgs(e, e.RowIndex, c));
                RowClick?.Invoke(this, new RowClickEventArgs(e, e.RowIndex));
                var ck = c.ColumnEdit as RepositoryItemCheckEdit;
                if (ck != null && CanEdit(c))
                    CommitValue(e.RowIndex, c, ck.IsChecked(GetRowCellValue(e.RowIndex, c)) ? ck.ValueUnchecked : ck.ValueChecked);
                else if (c.ColumnEdit is RepositoryItemHyperLinkEdit)
                    ((RepositoryItemHyperLinkEdit)c.ColumnEdit).OnClick(c.ColumnEdit);
                else if (CanEdit(c) && g.CurrentCell != null && !g.IsCurrentCellInEditMode)
                    g.BeginEdit(true);
            };
            g.MouseDown += (s, e) =>
            {
                if (e.Button == MouseButtons.Right) PopupMenuShowing?.Invoke(this, new PopupMenuShowingEventArgs(CalcHitInfo(e.Location)));
            };
            g.ColumnWidthChanged += (s, e) =>
            {
                if (!syncing) (e.Column.Tag as GridColumn)?.SetWidth(e.Column.Width);
            };
            g.Click += (s, e) => Click?.Invoke(this, e);
            g.DoubleClick += (s, e) => DoubleClick?.Invoke(this, e);
            g.KeyDown += (s, e) => KeyDown?.Invoke(this, e);
            g.MouseWheel += (s, e) => MouseWheel?.Invoke(this, e);
            g.Scroll += (s, e) => (e.ScrollOrientation == ScrollOrientation.HorizontalScroll ? LeftCoordChanged : TopRowChanged)?.Invoke(this, e);
            SetSource();
        }
        #endregion
    }
}
