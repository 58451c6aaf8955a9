// Stand-in for DevExpress.XtraGrid.Views (Base, Grid, Grid.ViewInfo, BandedGrid): the view drives the GridControl's DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;
        private int initCount;

        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public string PaintStyleName { get; set; } = "";
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }

        /// <summary>所属的表格控件；只有它的 MainView 才驱动内层表格。</summary>
        public GridControl GridControl
        {
            get { return gridControl; }
            set { gridControl = value; }
        }

        private bool attached;

        /// <summary>成为 MainView 时挂上内层表格的事件（只挂一次）。</summary>
        internal void Attach(GridControl owner)
        {
            gridControl = owner;
            if (attached) return;
            attached = true;
            OnAttached();
        }

        internal bool Active { get { return gridControl != null && gridControl.MainView == this; } }

        protected virtual void OnAttached() { }
        internal bool Initializing { get { return initCount > 0 || (gridControl != null && gridControl.Initializing); } }
        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0) initCount--; if (initCount == 0) OnEndInit(); }
        protected virtual void OnEndInit() { }
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText, int listSourceRowIndex)
        {
            Column = column; Value = value; DisplayText = displayText; ListSourceRowIndex = listSourceRowIndex;
        }
        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
        public int ListSourceRowIndex { get; }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    /// <summary>
    /// 有列的视图：行号（row handle）就是内层 DataGridView 的行序号，按视图当前排序。
    /// </summary>
    public class ColumnView : BaseView
    {
        private bool building;
        private int focusedHandle = GridControl.InvalidRowHandle;
        private readonly HashSet<object> checkedRows = new HashSet<object>();
        internal const string CheckColumnName = "__dx_check";

        public ColumnView() { Columns = new GridColumnCollection(this); SortInfo.Changed = Bind; }

        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; } = new GridColumnSortInfoCollection();

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CellValueChangedEventHandler CellValueChanged;
        public event EventHandler DoubleClick;
        public event EventHandler Click;
        public event MouseEventHandler MouseDown;
        public event KeyEventHandler KeyDown;

        internal DataGridView Grid { get { return Active ? GridControl.Grid : null; } }

        internal int NextVisibleIndex(GridColumn except)
        {
            int n = 0;
            foreach (GridColumn c in Columns) if (c != except && c.Visible) n++;
            return n;
        }

        internal void ColumnsChanged()
        {
            if (!building && !Initializing && Active && Grid.DataSource != null) BuildColumns();
        }

        protected override void OnAttached()
        {
            DataGridView g = Grid;
            g.CurrentCellChanged += (s, e) => { if (Active) UpdateFocus(); };
            g.CellFormatting += Grid_CellFormatting;
            g.CellValueNeeded += Grid_CellValueNeeded;
            g.CellPainting += Grid_CellPainting;
            g.RowPostPaint += Grid_RowPostPaint;
            g.CellValueChanged += (s, e) => { if (Active && !building && e.RowIndex >= 0 && e.ColumnIndex >= 0) OnGridCellValueChanged(e.RowIndex, e.ColumnIndex); };
            g.CurrentCellDirtyStateChanged += (s, e) => { if (g.IsCurrentCellDirty && g.CurrentCell is DataGridViewCheckBoxCell) g.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            g.CellContentClick += Grid_CellContentClick;
            g.CellMouseClick += (s, e) => { if (Active && e.RowIndex >= 0 && e.ColumnIndex >= 0) OnGridCellClick(e); };
            g.DoubleClick += (s, e) => { if (Active) DoubleClick?.Invoke(this, e); };
            g.Click += (s, e) => { if (Active) Click?.Invoke(this, e); };
            g.MouseDown += (s, e) => { if (Active) MouseDown?.Invoke(this, ToControlArgs(e)); };
            g.KeyDown += (s, e) => { if (Active) KeyDown?.Invoke(this, e); };
            g.DataError += (s, e) => { e.ThrowException = false; };
            if (GridControl.DataSource != null) Bind();
        }

        private MouseEventArgs ToControlArgs(MouseEventArgs e)
        {
            Point p = GridControl.PointToClient(Grid.PointToScreen(e.Location));
            return new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
        }

        protected override void OnEndInit() { if (Active) Bind(); }

        /// <summary>按 GridControl.DataSource 重新绑定，并按视图的列建表格列。</summary>
        internal void Bind()
        {
            DataGridView g = Grid;
            if (g == null || !Active || Initializing) return;
            object ds = GridControl.DataSource;
            if (ds is DataSet set)
                ds = !string.IsNullOrEmpty(GridControl.DataMember) && set.Tables.Contains(GridControl.DataMember) ? set.Tables[GridControl.DataMember] : (set.Tables.Count > 0 ? set.Tables[0] : null);
            building = true;
            try
            {
                checkedRows.Clear();
                ApplySort(ds);
                g.DataSource = null;
                g.Columns.Clear();
                g.DataSource = ds;
            }
            finally { building = false; }
            BuildColumns();
            ApplyOptions();
            UpdateFocus();
        }

        private void ApplySort(object ds)
        {
            DataView dv = ds is DataTable t ? t.DefaultView : ds as DataView;
            if (dv == null || SortInfo.Count == 0) return;
            var parts = new List<string>();
            foreach (GridColumnSortInfo si in SortInfo)
                if (si.Column != null && dv.Table.Columns.Contains(si.Column.FieldName) && si.SortOrder != DevExpress.Data.ColumnSortOrder.None)
                    parts.Add("[" + si.Column.FieldName + "]" + (si.SortOrder == DevExpress.Data.ColumnSortOrder.Descending ? " DESC" : " ASC"));
            // The sort is written into the bound DataView itself, so a table's DefaultView stays
            // sorted for everything else that uses it; DevExpress sorts inside the view and leaves
            // the DataView's Sort untouched.
            if (parts.Count > 0) dv.Sort = string.Join(",", parts);
        }

        internal DataTable SourceTable
        {
            get
            {
                object ds = Grid?.DataSource;
                return ds is DataTable t ? t : (ds as DataView)?.Table;
            }
        }

        protected virtual bool ShowCheckColumn { get { return false; } }

        internal void BuildColumns()
        {
            DataGridView g = Grid;
            if (g == null) return;
            building = true;
            try
            {
                DataTable table = SourceTable;
                if (Columns.Count == 0 && table != null)
                    foreach (DataColumn dc in table.Columns)
                        Columns.Add(new GridColumn { FieldName = dc.ColumnName, Caption = dc.ColumnName, Name = "col" + dc.ColumnName, Visible = true });
                g.Columns.Clear();
                if (ShowCheckColumn)
                    g.Columns.Add(new DataGridViewCheckBoxColumn { Name = CheckColumnName, HeaderText = "", Width = 30, ReadOnly = false, AutoSizeMode = DataGridViewAutoSizeColumnMode.None });
                foreach (GridColumn c in VisibleColumnsInOrder())
                {
                    bool isBool = c.UnboundType == DevExpress.Data.UnboundColumnType.Boolean || (table != null && table.Columns.Contains(c.FieldName) && table.Columns[c.FieldName].DataType == typeof(bool));
                    DataGridViewColumn col = isBool ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    col.HeaderText = c.Caption;
                    col.Name = string.IsNullOrEmpty(c.Name) ? c.FieldName : c.Name;
                    if (table == null || table.Columns.Contains(c.FieldName)) col.DataPropertyName = c.FieldName;
                    col.Width = Math.Max(c.Width, 5);
                    col.Tag = c;
                    // Every column is made sortable by header click here, whatever
                    // OptionsCustomization.AllowSort says, unlike DevExpress, which honours
                    // AllowSort.
                    col.SortMode = DataGridViewColumnSortMode.Automatic;
                    col.ReadOnly = !CanEdit(c);
                    AppearanceObject a = c.AppearanceCell;
                    if (a.Options.UseFont && a.Font != null) col.DefaultCellStyle.Font = a.Font;
                    if (a.Options.UseForeColor) col.DefaultCellStyle.ForeColor = a.ForeColor;
                    if (a.Options.UseTextOptions) col.DefaultCellStyle.Alignment = ToAlignment(a.TextOptions.HAlignment);
                    g.Columns.Add(col);
                }
            }
            finally { building = false; }
        }

        /// <summary>要显示的列，按显示顺序。</summary>
        protected virtual IEnumerable<GridColumn> VisibleColumnsInOrder() { return Columns.Where(x => x.Visible).OrderBy(x => x.VisibleIndex); }

        internal static DataGridViewContentAlignment ToAlignment(HorzAlignment h)
        {
            return h == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : h == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
        }

        protected virtual bool CanEdit(GridColumn c) { return c.OptionsColumn.AllowEdit && !c.OptionsColumn.ReadOnly; }
        protected virtual void ApplyOptions() { }

        internal GridColumn ColumnAt(int gridColumnIndex)
        {
            DataGridView g = Grid;
            return g != null && gridColumnIndex >= 0 && gridColumnIndex < g.Columns.Count ? g.Columns[gridColumnIndex].Tag as GridColumn : null;
        }

        private GridColumn Resolve(string fieldName) { return Columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName }; }

        // ---- 行 ----

        public int DataRowCount { get { return Grid == null ? 0 : Grid.Rows.Count; } }
        public int RowCount { get { return DataRowCount; } }

        /// <summary>
        /// Only 0 to DataRowCount − 1 count as valid here, so negative handles such as the new item
        /// row give null or an empty string from the getters, unlike DevExpress, where such handles
        /// can be valid.
        /// </summary>
        internal bool IsValidRowHandle(int rowHandle) { return rowHandle >= 0 && rowHandle < DataRowCount; }

        internal object GetRow(int rowHandle) { return IsValidRowHandle(rowHandle) ? Grid.Rows[rowHandle].DataBoundItem : null; }

        public DataRow GetDataRow(int rowHandle)
        {
            object o = GetRow(rowHandle);
            return o is DataRowView v ? v.Row : o as DataRow;
        }

        public DataRow GetFocusedDataRow() { return GetDataRow(FocusedRowHandle); }

        /// <summary>行的数据源序号（在绑定列表中的位置）。</summary>
        internal int GetDataSourceRowIndex(int rowHandle)
        {
            object o = GetRow(rowHandle);
            if (o is DataRowView v) return v.Row.Table.Rows.IndexOf(v.Row);
            return rowHandle;
        }

        public object GetRowCellValue(int rowHandle, GridColumn column) { return column == null ? null : GetRowCellValue(rowHandle, column.FieldName); }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object o = GetRow(rowHandle);
            if (o == null) return null;
            DataRow r = o is DataRowView v ? v.Row : o as DataRow;
            if (r != null)
            {
                if (!r.Table.Columns.Contains(fieldName)) return UnboundValue(rowHandle, fieldName);
                return r.RowState == DataRowState.Deleted ? r[fieldName, DataRowVersion.Original] : r[fieldName];
            }
            var p = TypeDescriptor.GetProperties(o).Find(fieldName, true);
            return p != null ? p.GetValue(o) : UnboundValue(rowHandle, fieldName);
        }

        private object UnboundValue(int rowHandle, string fieldName)
        {
            foreach (DataGridViewColumn c in Grid.Columns)
                if (c.Tag is GridColumn gc && gc.FieldName == fieldName) return Grid.Rows[rowHandle].Cells[c.Index].Value;
            return null;
        }



        /// <summary>单元格显示文本：按列的显示格式，再经 CustomColumnDisplayText。</summary>
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (column == null || !IsValidRowHandle(rowHandle)) return "";
            object v = GetRowCellValue(rowHandle, column);
            return DisplayText(column, v, GetDataSourceRowIndex(rowHandle));
        }

        public string GetRowCellDisplayText(int rowHandle, string fieldName) { return GetRowCellDisplayText(rowHandle, Resolve(fieldName)); }

        internal string DisplayText(GridColumn column, object v, int listIndex)
        {
            string text = column.DisplayFormat.FormatType != FormatType.None ? column.DisplayFormat.Format(v) : (v == null || v == DBNull.Value ? "" : v.ToString());
            if (CustomColumnDisplayText != null)
            {
                var e = new CustomColumnDisplayTextEventArgs(column, v, text, listIndex);
                CustomColumnDisplayText(this, e);
                text = e.DisplayText;
            }
            return text;
        }

        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(FocusedRowHandle, fieldName); }
        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(FocusedRowHandle, column); }
        public string GetFocusedRowCellDisplayText(string fieldName) { return GetRowCellDisplayText(FocusedRowHandle, fieldName); }
        public string GetFocusedRowCellDisplayText(GridColumn column) { return GetRowCellDisplayText(FocusedRowHandle, column); }

        // ---- 焦点 ----

        /// <summary>焦点行；没有行时为 GridControl.InvalidRowHandle。设置它会触发 FocusedRowChanged。</summary>
        public int FocusedRowHandle
        {
            get { return focusedHandle; }
            set
            {
                DataGridView g = Grid;
                if (g == null || !IsValidRowHandle(value)) return;
                int col = g.CurrentCell != null ? g.CurrentCell.ColumnIndex : FirstVisibleColumn();
                if (col < 0) return;
                g.CurrentCell = g.Rows[value].Cells[col];
                if (!OptionsMultiSelect) { g.ClearSelection(); g.Rows[value].Selected = true; }
                UpdateFocus();
            }
        }

        protected virtual bool OptionsMultiSelect { get { return false; } }

        private int FirstVisibleColumn()
        {
            foreach (DataGridViewColumn c in Grid.Columns) if (c.Visible) return c.Index;
            return -1;
        }

        private void UpdateFocus()
        {
            if (building) return;
            DataGridView g = Grid;
            if (g != null && g.CurrentCell == null && g.Rows.Count > 0) return;
            int h = g != null && g.CurrentCell != null ? g.CurrentCell.RowIndex : (DataRowCount > 0 && g.CurrentCell == null ? GridControl.InvalidRowHandle : GridControl.InvalidRowHandle);
            if (h == focusedHandle) return;
            int prev = focusedHandle;
            focusedHandle = h;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, h));
        }

        public GridColumn FocusedColumn
        {
            get { return Grid?.CurrentCell == null ? null : ColumnAt(Grid.CurrentCell.ColumnIndex); }
            set
            {
                DataGridView g = Grid;
                if (g == null || value == null || g.CurrentCell == null) return;
                foreach (DataGridViewColumn c in g.Columns)
                    if (c.Tag == value) { g.CurrentCell = g.Rows[g.CurrentCell.RowIndex].Cells[c.Index]; return; }
            }
        }


        // ---- 选择 ----

        internal bool CheckBoxSelect { get { return ShowCheckColumn; } }

        /// <summary>所选行：勾选模式下是勾上的行，多选时是选中的行，否则是焦点行。</summary>
        public int[] GetSelectedRows()
        {
            DataGridView g = Grid;
            if (g == null) return new int[0];
            if (CheckBoxSelect)
                return Enumerable.Range(0, DataRowCount).Where(i => checkedRows.Contains(g.Rows[i].DataBoundItem)).ToArray();
            if (OptionsMultiSelect)
                return g.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).Where(i => i >= 0).OrderBy(i => i).ToArray();
            return IsValidRowHandle(focusedHandle) ? new[] { focusedHandle } : new int[0];
        }

        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }


        // ---- 删除 ----

        /// <summary>从数据源删除这一行（DataRowView.Delete 或从列表移除）。</summary>
        public void DeleteRow(int rowHandle)
        {
            object o = GetRow(rowHandle);
            if (o == null) return;
            checkedRows.Remove(o);
            if (o is DataRowView v) v.Delete();
            else if (GridControl.DataSource is IList list && !list.IsReadOnly && !list.IsFixedSize) list.Remove(o);
            UpdateFocus();
        }

        public void DeleteSelectedRows()
        {
            var items = GetSelectedRows().Select(GetRow).ToList();
            foreach (object o in items)
            {
                int h = -1;
                for (int i = 0; i < DataRowCount; i++) if (Grid.Rows[i].DataBoundItem == o) { h = i; break; }
                if (h >= 0) DeleteRow(h);
            }
        }


        // ---- 事件 ----

        private void Grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!Active || e.RowIndex < 0 || e.ColumnIndex < 0 || Grid.Columns[e.ColumnIndex].Name != CheckColumnName) return;
            object item = Grid.Rows[e.RowIndex].DataBoundItem;
            if (!checkedRows.Remove(item)) checkedRows.Add(item);
            Grid.InvalidateRow(e.RowIndex);
        }

        protected virtual void OnGridCellClick(DataGridViewCellMouseEventArgs e) { }

        private void OnGridCellValueChanged(int row, int col)
        {
            GridColumn c = ColumnAt(col);
            if (c == null) return;
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(row, c, GetRowCellValue(row, c)));
        }

        private void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (!Active || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            DataGridView g = Grid;
            if (g.Columns[e.ColumnIndex].Name == CheckColumnName)
            {
                e.Value = checkedRows.Contains(g.Rows[e.RowIndex].DataBoundItem);
                e.FormattingApplied = true;
                return;
            }
            GridColumn c = ColumnAt(e.ColumnIndex);
            if (c == null) return;
            if (!(g.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn))
            {
                object raw = GetRowCellValue(e.RowIndex, c);
                e.Value = DisplayText(c, raw, GetDataSourceRowIndex(e.RowIndex));
                e.FormattingApplied = true;
            }
            OnCellStyle(e.RowIndex, c, e.CellStyle);
        }

        /// <summary>勾选列不绑定数据：Mono 画勾时取单元格的值（不取格式化后的值），值为空时来这里要，答是否勾上。</summary>
        private void Grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (Active && e.RowIndex >= 0 && Grid.Columns[e.ColumnIndex].Name == CheckColumnName) e.Value = checkedRows.Contains(Grid.Rows[e.RowIndex].DataBoundItem);
        }

        /// <summary>行高放不下字体的整行时，Mono 的文本单元格一个字也不画（DevExpress 照画，超出部分裁掉）：这时由这里画字。</summary>
        private void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (!Active || e.RowIndex < 0 || e.ColumnIndex < 0 || !(Grid.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn) || e.CellStyle.Font == null || e.CellStyle.Font.Height + 5 <= e.CellBounds.Height) return;
            e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.ContentForeground);
            DataGridViewContentAlignment a = e.CellStyle.Alignment;
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | (a.ToString().EndsWith("Center") ? TextFormatFlags.HorizontalCenter : a.ToString().EndsWith("Right") ? TextFormatFlags.Right : TextFormatFlags.Left);
            Color color = (e.State & DataGridViewElementStates.Selected) != 0 ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor;
            TextRenderer.DrawText(e.Graphics, Convert.ToString(e.FormattedValue), e.CellStyle.Font, e.CellBounds, color, flags);
            e.Handled = true;
        }

        protected virtual void OnCellStyle(int rowHandle, GridColumn column, DataGridViewCellStyle style) { }
        protected virtual void Grid_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e) { }

        // ---- 布局与导出 ----

        /// <summary>把各列的可见、顺序、宽度、标题写成 XML。</summary>
        public void SaveLayoutToXml(string xmlFile)
        {
            // Only name, field name, caption, visible index and width are saved, in this stub's
            // own format; DevExpress also stores sorting, grouping, filters and view options in
            // its layout.
            string dir = Path.GetDirectoryName(Path.GetFullPath(xmlFile));
            if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
            var doc = new XmlDocument();
            XmlElement root = doc.CreateElement("GridLayout");
            doc.AppendChild(root);
            DataGridView g = Grid;
            foreach (GridColumn c in Columns)
            {
                XmlElement el = doc.CreateElement("Column");
                el.SetAttribute("Name", c.Name);
                el.SetAttribute("FieldName", c.FieldName);
                el.SetAttribute("Caption", c.Caption);
                int vi = c.VisibleIndex, w = c.Width;
                if (g != null)
                    foreach (DataGridViewColumn dc in g.Columns)
                        if (dc.Tag == c) { vi = dc.DisplayIndex - (ShowCheckColumn ? 1 : 0); w = dc.Width; }
                el.SetAttribute("VisibleIndex", (c.Visible ? vi : -1).ToString());
                el.SetAttribute("Width", w.ToString());
                root.AppendChild(el);
            }
            doc.Save(xmlFile);
        }

        public void RestoreLayoutFromXml(string xmlFile)
        {
            var doc = new XmlDocument();
            using (var stream = File.OpenRead(xmlFile)) doc.Load(stream);
            building = true;
            try
            {
                foreach (XmlElement el in doc.DocumentElement.SelectNodes("Column"))
                {
                    GridColumn c = Columns.ColumnByName(el.GetAttribute("Name")) ?? Columns.ColumnByFieldName(el.GetAttribute("FieldName"));
                    if (c == null) continue;
                    c.Caption = el.GetAttribute("Caption");
                    c.Width = int.Parse(el.GetAttribute("Width"));
                    c.VisibleIndex = int.Parse(el.GetAttribute("VisibleIndex"));
                }
            }
            finally { building = false; }
            if (Grid != null && Grid.DataSource != null) BuildColumns();
        }

        /// <summary>列选择窗：勾选决定各列是否显示。</summary>
        public void ShowCustomization()
        {
            // Every column is listed with a check box that sets its Visible at once, unlike the
            // DevExpress Customization Form, which lists only hidden columns to be dragged back
            // onto the header.
            var form = new Form { Text = "Customization", Size = new Size(220, 320), FormBorderStyle = FormBorderStyle.SizableToolWindow, StartPosition = FormStartPosition.CenterParent, ShowInTaskbar = false };
            var list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
            var cols = Columns.ToList();
            foreach (GridColumn c in cols) list.Items.Add(c, c.Visible);
            list.ItemCheck += (s, e) => cols[e.Index].Visible = e.NewValue == CheckState.Checked;
            form.Controls.Add(list);
            form.Show(GridControl?.FindForm());
        }


        /// <summary>导出为 Excel 能打开的 XML 表格（SpreadsheetML），内容是可见列的显示文本。</summary>
        public void ExportToXls(string filePath)
        {
            var cols = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            var settings = new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) };
            using (XmlWriter w = XmlWriter.Create(filePath, settings))
            {
                const string ss = "urn:schemas-microsoft-com:office:spreadsheet";
                w.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                w.WriteStartElement("Workbook", ss);
                w.WriteAttributeString("xmlns", "ss", null, ss);
                w.WriteStartElement("Worksheet", ss);
                w.WriteAttributeString("Name", ss, "Sheet1");
                w.WriteStartElement("Table", ss);
                WriteRow(w, ss, cols.Select(c => c.Caption));
                for (int h = 0; h < DataRowCount; h++)
                {
                    int row = h;
                    WriteRow(w, ss, cols.Select(c => GetRowCellDisplayText(row, c)));
                }
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndElement();
            }
        }

        /// <summary>
        /// The options argument is ignored and the same SpreadsheetML file as the one-argument
        /// overload is written, unlike DevExpress, which applies XlsExportOptions and writes a
        /// binary XLS file.
        /// </summary>
        public void ExportToXls(string filePath, DevExpress.XtraPrinting.XlsExportOptions options) { ExportToXls(filePath); }

        private static void WriteRow(XmlWriter w, string ss, IEnumerable<string> cells)
        {
            w.WriteStartElement("Row", ss);
            foreach (string text in cells)
            {
                w.WriteStartElement("Cell", ss);
                w.WriteStartElement("Data", ss);
                double d;
                // 有前导零的（如电话、编号）按文本写，免得 Excel 去掉零
                bool num = text != null && double.TryParse(text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out d)
                    && text.Trim() == text && (!text.StartsWith("0") || text == "0" || text.StartsWith("0."));
                w.WriteAttributeString("Type", ss, num ? "Number" : "String");
                w.WriteString(text ?? "");
                w.WriteEndElement();
                w.WriteEndElement();
            }
            w.WriteEndElement();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Base;

    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }

    /// <summary>表格各部分的外观；可存成 XML 再读回。</summary>
    public class GridViewAppearances
    {
        public GridViewAppearances() { }
        public GridViewAppearances(GridView view) { }
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();

        private IEnumerable<KeyValuePair<string, AppearanceObject>> All()
        {
            foreach (var p in GetType().GetProperties())
                if (p.PropertyType == typeof(AppearanceObject)) yield return new KeyValuePair<string, AppearanceObject>(p.Name, (AppearanceObject)p.GetValue(this));
        }

        public void SaveLayoutToXml(string xmlFile)
        {
            var doc = new XmlDocument();
            XmlElement root = doc.CreateElement("Appearances");
            doc.AppendChild(root);
            var fc = new FontConverter();
            foreach (var kv in All())
            {
                XmlElement el = doc.CreateElement(kv.Key);
                el.SetAttribute("BackColor", kv.Value.BackColor.ToArgb().ToString());
                el.SetAttribute("BackColor2", kv.Value.BackColor2.ToArgb().ToString());
                el.SetAttribute("ForeColor", kv.Value.ForeColor.ToArgb().ToString());
                if (kv.Value.Font != null) el.SetAttribute("Font", fc.ConvertToInvariantString(kv.Value.Font));
                root.AppendChild(el);
            }
            doc.Save(xmlFile);
        }

        private static Color ColorOf(string argb)
        {
            int v = int.Parse(argb);
            return v == 0 ? Color.Empty : Color.FromArgb(v);
        }

        public void RestoreLayoutFromXml(string xmlFile)
        {
            var doc = new XmlDocument();
            using (var stream = File.OpenRead(xmlFile)) doc.Load(stream);
            var fc = new FontConverter();
            foreach (var kv in All())
            {
                var el = doc.DocumentElement[kv.Key];
                if (el == null) continue;
                kv.Value.BackColor = ColorOf(el.GetAttribute("BackColor"));
                kv.Value.BackColor2 = ColorOf(el.GetAttribute("BackColor2"));
                kv.Value.ForeColor = ColorOf(el.GetAttribute("ForeColor"));
                if (el.HasAttribute("Font")) kv.Value.Font = (Font)fc.ConvertFromInvariantString(el.GetAttribute("Font"));
            }
        }

        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
    }

    /// <summary>
    /// GridView.ApplyOptions reads only ShowIndicator, ShowColumnHeaders, ColumnAutoWidth and the
    /// even and odd row flags. ShowGroupPanel, ShowFooter, AllowCellMerge, ShowGroupedColumns,
    /// ColumnHeaderAutoHeight, ShowDetailButtons and ShowFilterPanelMode are stored but not read by
    /// the views here, while in DevExpress each changes the grid.
    /// </summary>
    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; }
        public bool ShowGroupedColumns { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
        public bool AllowCellMerge { get; set; }
        public bool ShowColumnHeaders { get; set; } = true;
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
    }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowAddRows { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowDeleteRows { get; set; } = DefaultBoolean.Default;
        public EditorShowMode EditorShowMode { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
    }

    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(int rowHandle, Graphics g, Rectangle bounds) { RowHandle = rowHandle; Graphics = g; Bounds = bounds; Info = new IndicatorObjectInfoArgs(); }
        public int RowHandle { get; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public IndicatorObjectInfoArgs Info { get; }
        public bool Handled { get; set; }
        public AppearanceObject Appearance { get { return Info.Appearance; } }
    }

    public class IndicatorObjectInfoArgs
    {
        public string DisplayText { get; set; } = "";
        public bool IsRowIndicator { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, int rowHandle, GridColumn column, object cellValue) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            RowHandle = rowHandle; Column = column; CellValue = cellValue;
        }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public bool Handled { get; set; }
    }
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, object cellValue) { RowHandle = rowHandle; Column = column; CellValue = cellValue; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class GridView : ColumnView
    {
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
        public int RowHeight { get; set; } = -1;
        public int ColumnPanelRowHeight { get; set; } = -1;
        public int GroupRowHeight { get; set; } = -1;
        public int IndicatorWidth { get; set; } = -1;
        public string GroupFormat { get; set; } = "";

        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event RowCellClickEventHandler RowCellClick;
        public event RowCellStyleEventHandler RowCellStyle;
        /// <summary>
        /// No code in this class raises CustomFilterDisplayText, and only this class can raise it,
        /// because the stub has no filter panel; in DevExpress it fires so handlers can change the
        /// filter panel's text.
        /// </summary>
        public event DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler CustomFilterDisplayText;

        /// <summary>分组的列数（本替身只记下这个数，不分组显示）。</summary>
        public int GroupCount { get; set; }
        /// <summary>
        /// This body is empty because rows are never grouped here; in DevExpress the method expands
        /// every group row.
        /// </summary>
        public void ExpandAllGroups() { }

        protected override bool OptionsMultiSelect { get { return OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.RowSelect; } }
        protected override bool ShowCheckColumn { get { return OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect; } }
        protected override bool CanEdit(GridColumn c) { return OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && base.CanEdit(c); }

        protected override void ApplyOptions()
        {
            DataGridView g = Grid;
            g.MultiSelect = OptionsMultiSelect;
            g.ReadOnly = !OptionsBehavior.Editable || OptionsBehavior.ReadOnly;
            if (ShowCheckColumn && g.Columns.Contains(CheckColumnName)) g.Columns[CheckColumnName].ReadOnly = false;
            g.RowHeadersVisible = OptionsView.ShowIndicator;
            if (IndicatorWidth > 0) g.RowHeadersWidth = IndicatorWidth;
            g.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            g.AllowUserToOrderColumns = OptionsCustomization.AllowColumnMoving;
            if (RowHeight > 0) { g.RowTemplate.Height = RowHeight; foreach (DataGridViewRow r in g.Rows) r.Height = RowHeight; }
            if (ColumnPanelRowHeight > 0) { g.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing; g.ColumnHeadersHeight = ColumnPanelRowHeight; }
            if (Appearance.Row.Options.UseFont && Appearance.Row.Font != null) g.DefaultCellStyle.Font = Appearance.Row.Font;
            if (Appearance.Row.Options.UseForeColor) g.DefaultCellStyle.ForeColor = Appearance.Row.ForeColor;
            if (Appearance.HeaderPanel.Options.UseFont && Appearance.HeaderPanel.Font != null) g.ColumnHeadersDefaultCellStyle.Font = Appearance.HeaderPanel.Font;
            if (Appearance.HeaderPanel.Options.UseTextOptions) g.ColumnHeadersDefaultCellStyle.Alignment = ToAlignment(Appearance.HeaderPanel.TextOptions.HAlignment);
            if (OptionsView.EnableAppearanceEvenRow && Appearance.EvenRow.Options.UseBackColor) g.RowsDefaultCellStyle.BackColor = Appearance.EvenRow.BackColor;
            if (OptionsView.EnableAppearanceOddRow && Appearance.OddRow.Options.UseBackColor) g.AlternatingRowsDefaultCellStyle.BackColor = Appearance.OddRow.BackColor;
            AppearanceObject sel = Appearance.FocusedRow.Options.UseBackColor ? Appearance.FocusedRow : Appearance.SelectedRow;
            if (sel.Options.UseBackColor) { g.DefaultCellStyle.SelectionBackColor = sel.BackColor; g.DefaultCellStyle.SelectionForeColor = sel.ForeColor.IsEmpty ? Color.Black : sel.ForeColor; }
        }

        protected override void OnEndInit()
        {
            base.OnEndInit();
        }

        /// <summary>点中位置（GridControl 坐标）落在哪一行哪一列。</summary>
        public GridHitInfo CalcHitInfo(Point pt)
        {
            var info = new GridHitInfo();
            DataGridView g = Grid;
            if (g == null) return info;
            Point p = g.PointToClient(GridControl.PointToScreen(pt));
            DataGridView.HitTestInfo ht = g.HitTest(p.X, p.Y);
            if (ht.Type == DataGridViewHitTestType.Cell || ht.Type == DataGridViewHitTestType.RowHeader)
            {
                info.RowHandle = ht.RowIndex;
                info.InRow = true;
                info.Column = ColumnAt(ht.ColumnIndex);
            }
            else if (ht.Type == DataGridViewHitTestType.ColumnHeader)
            {
                info.Column = ColumnAt(ht.ColumnIndex);
            }
            return info;
        }

        public GridHitInfo CalcHitInfo(int x, int y) { return CalcHitInfo(new Point(x, y)); }

        protected override void OnGridCellClick(DataGridViewCellMouseEventArgs e)
        {
            GridColumn c = ColumnAt(e.ColumnIndex);
            if (c == null || RowCellClick == null) return;
            Point p = GridControl.PointToClient(Grid.PointToScreen(Grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Location));
            var me = new MouseEventArgs(e.Button, e.Clicks, p.X + e.X, p.Y + e.Y, e.Delta);
            RowCellClick(this, new RowCellClickEventArgs(me, e.RowIndex, c, GetRowCellValue(e.RowIndex, c)));
        }

        protected override void OnCellStyle(int rowHandle, GridColumn column, DataGridViewCellStyle style)
        {
            if (RowCellStyle == null) return;
            // e.Appearance is a new AppearanceObject here, not the cell's current appearance as in
            // DevExpress. Only what the handler sets is copied back: a non-empty BackColor or
            // ForeColor and a non-null Font.
            var e = new RowCellStyleEventArgs(rowHandle, column, GetRowCellValue(rowHandle, column));
            RowCellStyle(this, e);
            AppearanceObject a = e.Appearance;
            if (!a.BackColor.IsEmpty) { style.BackColor = a.BackColor; }
            if (!a.ForeColor.IsEmpty) { style.ForeColor = a.ForeColor; }
            if (a.Font != null) style.Font = a.Font;
        }

        protected override void Grid_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView g = Grid;
            if (!Active || !g.RowHeadersVisible) return;
            var bounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, g.RowHeadersWidth, e.RowBounds.Height);
            var args = new RowIndicatorCustomDrawEventArgs(e.RowIndex, e.Graphics, bounds);
            CustomDrawRowIndicator?.Invoke(this, args);
            if (args.Handled || string.IsNullOrEmpty(args.Info.DisplayText)) return;
            TextRenderer.DrawText(e.Graphics, args.Info.DisplayText, g.RowHeadersDefaultCellStyle.Font ?? g.Font, bounds, g.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
        public bool InRow { get; internal set; }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn
    {
    }

    public class BandedGridColumnCollection : List<BandedGridColumn>
    {
        private readonly GridBand band;
        internal BandedGridColumnCollection(GridBand band) { this.band = band; }
        public new void Add(BandedGridColumn column) { base.Add(column); }
    }

    public class GridBand
    {
        public GridBand() { Columns = new BandedGridColumnCollection(this); }
        public string Name { get; set; } = "";
        public string Caption { get; set; } = "";
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
        public int MinWidth { get; set; }
        public int RowCount { get; set; } = 1;
        public bool Visible { get; set; } = true;
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public BandedGridColumnCollection Columns { get; }
        public override string ToString() { return Caption; }
    }

    public class GridBandCollection : List<GridBand>
    {
    }

    /// <summary>
    /// No band header row is drawn, and the band Caption, Width, RowCount and AppearanceHeader go
    /// unread in this view, unlike DevExpress, which draws a header for each band above its
    /// columns.
    /// </summary>
    public class BandedGridView : GridView
    {
        public GridBandCollection Bands { get; } = new GridBandCollection();

        /// <summary>按带区顺序、带区内列的顺序排出可见列；不在任何带区里的列不显示。</summary>
        protected override IEnumerable<GridColumn> VisibleColumnsInOrder()
        {
            if (Bands.Count == 0) return base.VisibleColumnsInOrder();
            return Bands.Where(b => b.Visible).OrderBy(b => b.VisibleIndex).SelectMany(b => b.Columns.Where(c => c.Visible)).Cast<GridColumn>();
        }
    }

}
