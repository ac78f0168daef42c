// Stand-in for DevExpress.XtraGrid (GridControl, GridView, GridColumn and their view/hit-info types):
// the grid is a WinForms DataGridView bound to the DataSource; row handles are indexes into the DataSource's list.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    public class EmbeddedNavigator
    {
        public NavigatorButtons Buttons { get; } = new NavigatorButtons();
        public string AccessibleName { get; set; }
        public string AccessibleDescription { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public AnchorStyles Anchor { get; set; }
        public Image BackgroundImage { get; set; }
        public ImageLayout BackgroundImageLayout { get; set; }
        public ImeMode ImeMode { get; set; }
        public NavigatorButtonsTextLocation TextLocation { get; set; }
        public string ToolTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public string ToolTipTitle { get; set; }
    }

    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;

        internal readonly DataGridView Grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            AutoGenerateColumns = false,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            MultiSelect = false,
            ShowCellToolTips = false,
            BackgroundColor = SystemColors.Window,
        };
        object _dataSource;
        BaseView _mainView;
        ToolTipController _toolTipController;
        bool _initializing;

        public GridControl()
        {
            Controls.Add(Grid);
            Grid.DataError += (s, e) => e.ThrowException = false;
            Grid.MouseMove += (s, e) => _toolTipController?.ShowFor(this, e.Location, null);
            Grid.MouseLeave += (s, e) => _toolTipController?.HideHint();
        }

        public object DataSource { get => _dataSource; set { _dataSource = value; Bind(); } }
        public BaseView MainView { get => _mainView; set { _mainView = value; Bind(); } }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public EmbeddedNavigator EmbeddedNavigator { get; } = new EmbeddedNavigator();
        /// <summary>
        /// Kept but ignored in this stub. No navigator is ever shown, whereas DevExpress draws one
        /// at the bottom of the grid when this is true.
        /// </summary>
        public bool UseEmbeddedNavigator { get; set; }
        public object MenuManager { get; set; }
        public ToolTipController ToolTipController { get => _toolTipController; set => _toolTipController = value; }

        /// <summary>
        /// This stub ignores the point and always gives MainView. DevExpress returns the view under
        /// the point, which can be a detail view.
        /// </summary>
        public BaseView GetViewAt(Point point) => MainView;

        protected override Size DefaultSize => new Size(400, 200);

        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            Bind();
        }

        /// <summary>Shows the DataSource's current content again.</summary>
        public void RefreshDataSource() => Bind();

        /// <summary>Builds the DataGridView's columns from the main view and binds it to the DataSource.</summary>
        internal void Bind()
        {
            if (_initializing || !(MainView is GridView view)) return;
            view.Build(Grid, _dataSource);
        }

        public void BeginInit() => _initializing = true;
        public void EndInit() { _initializing = false; Bind(); }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        bool _allowEdit = true, _readOnly;
        internal Action Changed;
        public bool AllowEdit { get => _allowEdit; set { _allowEdit = value; Changed?.Invoke(); } }
        public bool ReadOnly { get => _readOnly; set { _readOnly = value; Changed?.Invoke(); } }
        public bool AllowFocus { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool TabStop { get; set; } = true;
    }

    /// <summary>A column of a GridView; shown when VisibleIndex is 0 or more, as in DevExpress.</summary>
    public class GridColumn : Component
    {
        string _caption = "", _fieldName = "";
        int _visibleIndex = -1, _width = 75;
        RepositoryItem _columnEdit;
        internal GridView View;

        public GridColumn() { OptionsColumn.Changed = Changed; }

        public string Name { get; set; }
        public string FieldName { get => _fieldName; set { _fieldName = value ?? ""; View?.Rebuild(); } }
        public string Caption { get => _caption; set { _caption = value ?? ""; Changed(); } }
        public int VisibleIndex { get => _visibleIndex; set { _visibleIndex = value; View?.ArrangeColumns(); } }
        public bool Visible
        {
            get => _visibleIndex >= 0;
            set
            {
                if (value == Visible) return;
                int next = 0;
                if (value && View != null) foreach (GridColumn c in View.Columns) if (c.Visible) next++;
                VisibleIndex = value ? next : -1;
            }
        }
        public int Width { get => _width; set { _width = value; Changed(); } }
        public int MaxWidth { get; set; }
        public int MinWidth { get; set; }
        public RepositoryItem ColumnEdit
        {
            get => _columnEdit;
            set
            {
                _columnEdit = value;
                if (value is RepositoryItemComboBox) value.Changed += (s, e) => View?.Rebuild();
                View?.Rebuild();
            }
        }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();

        internal DataGridViewColumn GridViewColumn;

        void Changed()
        {
            if (GridViewColumn == null) return;
            GridViewColumn.HeaderText = Caption;
            GridViewColumn.Width = Math.Max(Width, 5);
            GridViewColumn.ReadOnly = !OptionsColumn.AllowEdit || OptionsColumn.ReadOnly;
        }

        /// <summary>The DataGridView column for this column's editor.</summary>
        internal DataGridViewColumn CreateGridViewColumn()
        {
            DataGridViewColumn column;
            if (ColumnEdit is RepositoryItemCheckEdit check)
                column = new DataGridViewCheckBoxColumn { CellTemplate = new CheckCell(), Tag = check };
            else if (ColumnEdit is RepositoryItemComboBox combo)
            {
                var comboColumn = new DataGridViewComboBoxColumn { DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing, FlatStyle = FlatStyle.Flat };
                foreach (object item in combo.Items) comboColumn.Items.Add(item);
                column = comboColumn;
            }
            else
            {
                var textColumn = new DataGridViewTextBoxColumn();
                if (ColumnEdit is RepositoryItemTextEdit text && text.MaxLength > 0) textColumn.MaxInputLength = text.MaxLength;
                column = textColumn;
            }
            column.DataPropertyName = FieldName;
            column.Name = Name ?? FieldName;
            // Header clicks never sort here. DevExpress sorts by a column when AllowSort is on,
            // which it is by default.
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.Visible = Visible;
            if (!string.IsNullOrEmpty(DisplayFormat.FormatString)) column.DefaultCellStyle.Format = DisplayFormat.FormatString;
            GridViewColumn = column;
            Changed();
            return column;
        }
    }

    /// <summary>A check box cell showing ValueChecked/ValueUnchecked of its column's RepositoryItemCheckEdit as checked/unchecked.</summary>
    class CheckCell : DataGridViewCheckBoxCell
    {
        RepositoryItemCheckEdit Edit => OwningColumn?.Tag as RepositoryItemCheckEdit;

        protected override object GetValue(int rowIndex)
        {
            object value = base.GetValue(rowIndex);
            return Edit == null ? value : Edit.IsChecked(value);
        }

        protected override bool SetValue(int rowIndex, object value) =>
            base.SetValue(rowIndex, Edit != null && value is bool isChecked ? (isChecked ? Edit.ValueChecked : Edit.ValueUnchecked) : value);
    }

    public class GridColumnCollection : IEnumerable<GridColumn>
    {
        readonly List<GridColumn> _columns = new List<GridColumn>();
        readonly GridView _view;
        internal GridColumnCollection(GridView view) { _view = view; }

        public int Count => _columns.Count;
        public GridColumn this[int index] => _columns[index];
        /// <summary>The column bound to the field, or null.</summary>
        public GridColumn this[string fieldName] => _columns.Find(c => c.FieldName == fieldName);

        public void Add(GridColumn column) { column.View = _view; _columns.Add(column); _view.Rebuild(); }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) { c.View = _view; _columns.Add(c); } _view.Rebuild(); }
        public IEnumerator<GridColumn> GetEnumerator() => _columns.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => _columns.GetEnumerator();
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    public class GridColumnSortInfoCollection : List<GridColumnSortInfo> { }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, object cellValue, string displayText)
        {
            RowHandle = rowHandle; Column = column; CellValue = cellValue; DisplayText = displayText;
        }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool Handled { get; set; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public bool AutoExpandAllGroups { get; set; }
    }
    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }
    public class GridOptionsDetail
    {
        public bool AllowZoomDetail { get; set; } = true;
        public bool EnableMasterViewMode { get; set; } = true;
        public bool ShowDetailTabs { get; set; } = true;
        public bool SmartDetailExpand { get; set; } = true;
    }
    public class GridOptionsFilter
    {
        public bool AllowColumnMRUFilterList { get; set; } = true;
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowMRUFilterList { get; set; } = true;
    }
    public class GridOptionsHint
    {
        public bool ShowCellHints { get; set; } = true;
        public bool ShowColumnHeaderHints { get; set; } = true;
        public bool ShowFooterHints { get; set; } = true;
    }
    public class GridOptionsLayout
    {
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
    }
    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
    }
    public class GridOptionsNavigation
    {
        public bool AutoFocusNewRow { get; set; }
        public bool AutoMoveRowFocus { get; set; } = true;
        public bool UseOfficePageNavigation { get; set; } = true;
        public bool UseTabKey { get; set; } = true;
    }
    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public bool UseIndicatorForSelection { get; set; } = true;
    }
    public class GridOptionsView
    {
        public bool ColumnAutoWidth { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowDetailButtons { get; set; } = true;
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowGroupExpandCollapseButtons { get; set; } = true;
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowPreviewLines { get; set; } = true;
    }

    /// <summary>The rows of the grid's DataSource list shown in its DataGridView; row handle = list index.</summary>
    public class GridView : BaseView
    {
        GridControl _gridControl;
        DataGridView _grid;
        CurrencyManager _manager;
        IList _list;
        int _focused;
        bool _building;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
        }

        public GridColumnCollection Columns { get; }
        /// <summary>
        /// SortInfo and GroupCount are only stored in this stub, so rows keep the list's order and
        /// are never grouped. DevExpress sorts and groups the rows by them.
        /// </summary>
        public GridColumnSortInfoCollection SortInfo { get; } = new GridColumnSortInfoCollection();
        public GridControl GridControl { get => _gridControl; set { _gridControl = value; Rebuild(); } }
        public int GroupCount { get; set; }
        public object Images { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }
        /// <summary>
        /// Of all these option sets, only OptionsBehavior.Editable and ReadOnly and
        /// OptionsView.ShowColumnHeaders, ShowIndicator and ColumnAutoWidth reach the grid, and
        /// only when Build runs. DevExpress applies the other options too.
        /// </summary>
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsHint OptionsHint { get; } = new GridOptionsHint();
        public GridOptionsLayout OptionsLayout { get; } = new GridOptionsLayout();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseDown;
        public event RowCellCustomDrawEventHandler CustomDrawCell;

        public int DataRowCount => _list?.Count ?? 0;
        /// <summary>
        /// Same as DataRowCount here, since nothing is grouped or filtered. In DevExpress, RowCount
        /// also counts group rows, and both counts follow the filter.
        /// </summary>
        public int RowCount => DataRowCount;

        public int FocusedRowHandle
        {
            get
            {
                if (DataRowCount == 0) return GridControl.InvalidRowHandle;
                int row = _grid?.CurrentCell != null ? _grid.CurrentCell.RowIndex : _focused;
                return Math.Min(Math.Max(row, 0), DataRowCount - 1);
            }
            set
            {
                if (!IsDataRow(value)) return;
                if (_list is BindingSource bs) bs.Position = value;
                if (_grid != null && value < _grid.Rows.Count && FirstVisibleColumn() >= 0)
                {
                    _grid.CurrentCell = _grid.Rows[value].Cells[_grid.CurrentCell?.ColumnIndex ?? FirstVisibleColumn()];
                    return;
                }
                int previous = _focused;
                _focused = value;
                if (previous != value) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, value));
            }
        }

        bool IsDataRow(int rowHandle) => rowHandle >= 0 && rowHandle < DataRowCount;

        public object GetRow(int rowHandle) => IsDataRow(rowHandle) ? _list[rowHandle] : null;
        public DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as DataRowView)?.Row ?? GetRow(rowHandle) as DataRow;

        static PropertyDescriptor Field(object row, string fieldName) => row == null ? null : TypeDescriptor.GetProperties(row).Find(fieldName, true);

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object row = GetRow(rowHandle);
            return Field(row, fieldName)?.GetValue(row);
        }
        public object GetRowCellValue(int rowHandle, GridColumn column) => GetRowCellValue(rowHandle, column.FieldName);

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            object row = GetRow(rowHandle);
            PropertyDescriptor property = Field(row, fieldName);
            if (property == null) return;
            property.SetValue(row, value);
            if (_grid != null && rowHandle < _grid.Rows.Count) _grid.InvalidateRow(rowHandle);
        }
        public void SetRowCellValue(int rowHandle, GridColumn column, object value) => SetRowCellValue(rowHandle, column.FieldName, value);

        public GridHitInfo CalcHitInfo(Point point)
        {
            var info = new GridHitInfo();
            if (_grid == null) return info;
            DataGridView.HitTestInfo hit = _grid.HitTest(point.X, point.Y);
            info.RowHandle = hit.RowIndex >= 0 ? hit.RowIndex : GridControl.InvalidRowHandle;
            info.Column = hit.ColumnIndex >= 0 ? ColumnOf(_grid.Columns[hit.ColumnIndex]) : null;
            // Only cells, column headers and row headers are told apart here. DevExpress also
            // reports Row, ColumnEdge and EmptyRow, which this stub never gives.
            info.HitTest = hit.Type == DataGridViewHitTestType.Cell ? GridHitTest.RowCell
                : hit.Type == DataGridViewHitTestType.ColumnHeader ? GridHitTest.Column
                : hit.Type == DataGridViewHitTestType.RowHeader ? GridHitTest.RowIndicator
                : GridHitTest.None;
            return info;
        }

        internal void Rebuild() => GridControl?.Bind();

        GridColumn ColumnOf(DataGridViewColumn column)
        {
            foreach (GridColumn c in Columns) if (c.GridViewColumn == column) return c;
            return null;
        }

        int FirstVisibleColumn()
        {
            foreach (DataGridViewColumn c in _grid.Columns) if (c.Visible) return c.Index;
            return -1;
        }

        /// <summary>Shows the visible columns in VisibleIndex order.</summary>
        internal void ArrangeColumns()
        {
            var visible = new List<GridColumn>();
            foreach (GridColumn column in Columns)
            {
                if (column.GridViewColumn == null) continue;
                column.GridViewColumn.Visible = column.Visible;
                if (column.Visible) visible.Add(column);
            }
            visible.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex));
            for (int i = 0; i < visible.Count; i++) visible[i].GridViewColumn.DisplayIndex = i;
        }

        /// <summary>Rebuilds the grid's columns and binds it to the data source.</summary>
        internal void Build(DataGridView grid, object dataSource)
        {
            if (_grid != grid)
            {
                _grid = grid;
                grid.CurrentCellChanged += Grid_CurrentCellChanged;
                grid.CellFormatting += Grid_CellFormatting;
                grid.CurrentCellDirtyStateChanged += (s, e) => { if (grid.IsCurrentCellDirty && grid.CurrentCell is DataGridViewCheckBoxCell) grid.CommitEdit(DataGridViewDataErrorContexts.Commit); };
                grid.DoubleClick += (s, e) => DoubleClick?.Invoke(this, e);
                grid.MouseDown += (s, e) => MouseDown?.Invoke(this, e);
            }
            int focused = _focused;
            _building = true;
            _list = dataSource == null ? null : ListBindingHelper.GetList(dataSource) as IList;

            grid.DataSource = null;
            grid.Columns.Clear();
            foreach (GridColumn column in Columns) grid.Columns.Add(column.CreateGridViewColumn());
            ArrangeColumns();

            grid.ReadOnly = !OptionsBehavior.Editable || OptionsBehavior.ReadOnly;
            grid.SelectionMode = grid.ReadOnly ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.CellSelect;
            grid.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            grid.RowHeadersVisible = OptionsView.ShowIndicator;
            grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            CurrencyManager manager = grid.BindingContext != null && dataSource != null ? grid.BindingContext[dataSource] as CurrencyManager : null;
            if (manager != _manager)
            {
                if (_manager != null) _manager.ListChanged -= Manager_ListChanged;
                _manager = manager;
                // Subscribed before the DataGridView binds, so it runs first.
                if (manager != null) manager.ListChanged += Manager_ListChanged;
            }
            // Bound only once it has a binding context, or the DataGridView follows the list's position without rows.
            grid.DataSource = grid.BindingContext != null ? dataSource : null;
            _focused = focused;
            if (IsDataRow(focused) && focused < grid.Rows.Count && FirstVisibleColumn() >= 0)
                grid.CurrentCell = grid.Rows[focused].Cells[grid.CurrentCell?.ColumnIndex ?? FirstVisibleColumn()];
            _building = false;
        }

        static readonly FieldInfo ListPosition = typeof(CurrencyManager).GetField("listposition", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>
        /// A BindingSource given a shorter list tells its listeners before it moves its position into it, and Mono's
        /// DataGridView then moves to the old position and throws; the position is put on the last row first (without
        /// events: the old row no longer exists to end its edit).
        /// </summary>
        void Manager_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (_manager.Position >= _manager.Count) ListPosition?.SetValue(_manager, _manager.Count - 1);
        }

        void Grid_CurrentCellChanged(object sender, EventArgs e)
        {
            if (_building || _grid.CurrentCell == null) return;
            int previous = _focused;
            _focused = _grid.CurrentCell.RowIndex;
            if (previous != _focused) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, _focused));
        }

        void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            GridColumn column = ColumnOf(_grid.Columns[e.ColumnIndex]);
            if (column == null) return;
            // Check edit columns never raise CustomDrawCell here, though DevExpress raises it for
            // every cell it draws.
            if (column.ColumnEdit is RepositoryItemCheckEdit) return;
            object value = e.Value;
            if (column.ColumnEdit is RepositoryItemLookUpEdit lookUp)
            {
                e.Value = lookUp.GetDisplayText(value);
                e.FormattingApplied = true;
            }
            // CustomDrawCell is raised here while formatting, not while painting. Only the
            // handler's DisplayText and Appearance.BackColor are applied; Handled and the other
            // appearance settings are ignored. In DevExpress, by contrast, a handler can draw the
            // cell itself.
            if (CustomDrawCell == null) return;
            string text = e.Value is string s ? s : value == null || value is DBNull ? "" : string.Format("{0:" + e.CellStyle.Format + "}", value);
            var args = new RowCellCustomDrawEventArgs(e.RowIndex, column, value, text);
            CustomDrawCell(this, args);
            if (!args.Appearance.BackColor.IsEmpty) e.CellStyle.BackColor = args.Appearance.BackColor;
            if (args.DisplayText != text) { e.Value = args.DisplayText; e.FormattingApplied = true; }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Column, ColumnEdge, RowIndicator, RowCell, Row, EmptyRow }

    public class GridHitInfo
    {
        public GridHitTest HitTest { get; set; }
        public int RowHandle { get; set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; set; }
    }
}
