// Stand-in for DevExpress.XtraGrid (GridControl, columns, levels, summaries): a DataGridView inside shows the main view's rows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;

        internal readonly DataGridView Grid;
        private object dataSource;
        private BaseView mainView;

        public GridControl()
        {
            // Rows are shown by a plain WinForms DataGridView rather than DevExpress's own drawn
            // views. Column generation is off, users cannot add, delete or resize rows, and
            // selection is a single full row.
            Grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                AutoGenerateColumns = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                BackgroundColor = Color.White,
                BorderStyle = System.Windows.Forms.BorderStyle.None,
                RowHeadersWidth = 30,
                BindingContext = new BindingContext()
            };
            Controls.Add(Grid);
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                value?.Attach(this);
            }
        }

        /// <summary>
        /// FocusedView always returns the main view, and setting it replaces MainView. In
        /// DevExpress it tracks whichever main or detail view has focus, without changing MainView.
        /// </summary>
        public BaseView FocusedView { get { return mainView; } set { MainView = value; } }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public GridLevelTree LevelTree { get; } = new GridLevelTree();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public GridEmbeddedNavigator EmbeddedNavigator { get; } = new GridEmbeddedNavigator();
        public string DataMember { get; set; } = "";

        /// <summary>数据源（DataTable、DataView、DataSet 或 IList）；设置后主视图立即显示其行。</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                (mainView as ColumnView)?.Bind();
            }
        }


        public void ExportToXls(string filePath) { (mainView as ColumnView)?.ExportToXls(filePath); }
        /// <summary>
        /// The options argument is ignored and the plain export runs, unlike DevExpress, which
        /// applies the XlsExportOptions.
        /// </summary>
        public void ExportToXls(string filePath, DevExpress.XtraPrinting.XlsExportOptions options) { ExportToXls(filePath); }

        private int initCount;
        internal bool Initializing { get { return initCount > 0; } }
        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0) initCount--; if (initCount == 0) (mainView as ColumnView)?.Bind(); }
    }

    public class GridEmbeddedNavigator
    {
        public Padding Margin { get; set; }
    }

    public class GridLevelTree
    {
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
    }

    public class GridLevelNode
    {
        public string RelationName { get; set; }
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
    }

    public class GridLevelNodeCollection : List<GridLevelNode>
    {
    }

    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(DevExpress.Data.SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat;
        }
        public DevExpress.Data.SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(DevExpress.Data.SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
    }

    public class GridGroupSummaryItemCollection : List<GridGroupSummaryItem>
    {
        public GridGroupSummaryItem Add(DevExpress.Data.SummaryItemType summaryType, string fieldName)
        {
            var i = new GridGroupSummaryItem { SummaryType = summaryType, FieldName = fieldName };
            Add(i);
            return i;
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowMerge { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
    }

    public class GridColumn
    {
        private string caption = "";
        private string fieldName = "";
        private bool visible;
        private int visibleIndex = -1;
        private int width = 75;
        internal ColumnView view;

        public string Name { get; set; } = "";
        public string Caption { get { return caption; } set { caption = value ?? ""; Changed(); } }
        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Changed(); } }
        public int Width { get { return width; } set { width = value; Changed(); } }
        public int MinWidth { get; set; }
        public object Tag { get; set; }

        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value) return;
                visible = value;
                if (value && visibleIndex < 0) visibleIndex = view == null ? 0 : view.NextVisibleIndex(this);
                if (!value) visibleIndex = -1;
                Changed();
            }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value; visible = value >= 0; Changed(); }
        }

        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public GridColumnSummaryItemCollection Summary { get; } = new GridColumnSummaryItemCollection();
        public DevExpress.Data.UnboundColumnType UnboundType { get; set; }
        public int GroupIndex { get; set; } = -1;
        public ColumnView View { get { return view; } }

        private void Changed() { view?.ColumnsChanged(); }

        public override string ToString() { return caption.Length > 0 ? caption : fieldName; }
    }

    public class GridColumnSummaryItemCollection : List<GridSummaryItem>
    {
    }

    /// <summary>视图的列；按字段名取列，没有时为 null。</summary>
    public class GridColumnCollection : IEnumerable<GridColumn>
    {
        private readonly ColumnView view;
        private readonly List<GridColumn> list = new List<GridColumn>();
        internal GridColumnCollection(ColumnView view) { this.view = view; }

        public int Count { get { return list.Count; } }
        public GridColumn this[int index] { get { return list[index]; } }
        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }

        public GridColumn ColumnByFieldName(string fieldName)
        {
            foreach (GridColumn c in list) if (c.FieldName == fieldName) return c;
            return null;
        }

        public GridColumn ColumnByName(string name)
        {
            foreach (GridColumn c in list) if (c.Name == name) return c;
            return null;
        }

        public void Add(GridColumn column) { column.view = view; list.Add(column); view.ColumnsChanged(); }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn c in columns) { c.view = view; list.Add(c); }
            view.ColumnsChanged();
        }

        public void Remove(GridColumn column) { list.Remove(column); view.ColumnsChanged(); }
        public void Clear() { list.Clear(); view.ColumnsChanged(); }
        public int IndexOf(GridColumn column) { return list.IndexOf(column); }
        public IEnumerator<GridColumn> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, DevExpress.Data.ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get; }
    }

    public class GridColumnSortInfoCollection : List<GridColumnSortInfo>
    {
        /// <summary>
        /// Only AddRange, Clear and ClearAndAddRange raise Changed. Add, Remove, Insert and the
        /// indexer come straight from List&lt;T&gt; and change the list without raising it, whereas
        /// DevExpress re-sorts on any edit of SortInfo.
        /// </summary>
        internal Action Changed;
        public new void AddRange(IEnumerable<GridColumnSortInfo> items) { base.AddRange(items); Changed?.Invoke(); }
        public new void Clear() { base.Clear(); Changed?.Invoke(); }
        public void ClearAndAddRange(GridColumnSortInfo[] items) { base.Clear(); base.AddRange(items); Changed?.Invoke(); }
    }
}
