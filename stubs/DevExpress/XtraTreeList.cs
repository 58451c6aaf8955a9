// Stand-in for DevExpress.XtraTreeList: a TreeList built from a DataTable by KeyFieldName/ParentFieldName, shown in a WinForms TreeView with check boxes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
    }
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);

    public class CheckNodeEventArgs : NodeEventArgs
    {
        public CheckNodeEventArgs(TreeListNode node, CheckState prevState, CheckState state) : base(node) { PrevState = prevState; State = state; }
        public CheckState PrevState { get; }
        public CheckState State { get; set; }
        public bool CanCheck { get; set; } = true;
    }
    public delegate void CheckNodeEventHandler(object sender, CheckNodeEventArgs e);

    public class TreeListAppearanceCollection
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
    }

    public class TreeListOptionsView
    {
        public bool ShowCheckBoxes { get; set; }
        public bool ShowIndicator { get; set; } = true;
    }

    /// <summary>
    /// 树表：DataSource 的每行是一个节点，按 KeyFieldName/ParentFieldName 挂到父节点下；
    /// 找不到父行的行是根节点。节点文字是第一个可见列的值。
    /// </summary>
    public class TreeList : Control, ISupportInitialize
    {
        internal readonly TreeView view;
        private object dataSource;
        private bool syncing;

        public TreeList()
        {
            view = new TreeView { Dock = DockStyle.Fill, HideSelection = false, BorderStyle = BorderStyle.FixedSingle };
            view.BeforeCheck += View_BeforeCheck;
            view.Click += (s, e) => OnClick(e);
            view.DoubleClick += (s, e) => OnDoubleClick(e);
            view.MouseDown += (s, e) => OnMouseDown(e);
            Controls.Add(view);
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(null, this);
        }

        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public string DataMember { get; set; } = "";
        public TreeListColumnCollection Columns { get; }
        public TreeListNodes Nodes { get; }
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public int RowHeight { get; set; } = -1;
        /// <summary>
        /// RowHeight is applied only as the TreeView item height, and ColumnPanelRowHeight,
        /// ShowIndicator and the column widths and appearances are stored but never used.
        /// </summary>
        public int ColumnPanelRowHeight { get; set; } = -1;

        public event CheckNodeEventHandler BeforeCheckNode;
        public event NodeEventHandler AfterCheckNode;

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; RefreshDataSource(); }
        }

        private DataTable Table
        {
            get
            {
                object ds = dataSource;
                if (ds is DataSet set) ds = !string.IsNullOrEmpty(DataMember) && set.Tables.Contains(DataMember) ? set.Tables[DataMember] : set.Tables.Count > 0 ? set.Tables[0] : null;
                return ds is DataTable t ? t : (ds as DataView)?.Table;
            }
        }

        /// <summary>按数据源重建全部节点。</summary>
        private void RefreshDataSource()
        {
            syncing = true;
            try
            {
                view.BeginUpdate();
                view.Nodes.Clear();
                Nodes.Clear();
                DataTable t = Table;
                if (t != null)
                {
                    IEnumerable<DataRow> rows = dataSource is DataView dv ? dv.Cast<DataRowView>().Select(v => v.Row) : t.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted);
                    List<DataRow> list = rows.ToList();
                    bool hasKey = t.Columns.Contains(KeyFieldName), hasParent = t.Columns.Contains(ParentFieldName);
                    var byKey = new Dictionary<string, TreeListNode>();
                    var made = new List<TreeListNode>();
                    foreach (DataRow r in list)
                    {
                        var n = new TreeListNode(this, r);
                        made.Add(n);
                        if (hasKey) byKey[Convert.ToString(r[KeyFieldName])] = n;
                    }
                    foreach (TreeListNode n in made)
                    {
                        TreeListNode parent = null;
                        if (hasParent)
                        {
                            string pk = Convert.ToString(n.row[ParentFieldName]);
                            if (byKey.TryGetValue(pk, out parent) && parent == n) parent = null;
                        }
                        (parent == null ? Nodes : parent.Nodes).Add(n);
                    }
                }
                // ShowCheckBoxes and the row font take effect only here and in EndInit, while the
                // library applies them as soon as they are set.
                view.CheckBoxes = OptionsView.ShowCheckBoxes;
                ApplyAppearance();
            }
            finally { view.EndUpdate(); syncing = false; }
        }

        private void ApplyAppearance()
        {
            if (Appearance.Row.Options.UseFont && Appearance.Row.Font != null) view.Font = Appearance.Row.Font;
            if (RowHeight > 0) view.ItemHeight = RowHeight;
        }

        internal string DisplayText(TreeListNode node)
        {
            TreeListColumn c = Columns.Where(x => x.Visible).OrderBy(x => x.VisibleIndex).FirstOrDefault();
            string field = c?.FieldName;
            if (field == null && node.row != null)
                field = node.row.Table.Columns.Cast<DataColumn>().Select(x => x.ColumnName).FirstOrDefault(x => x != KeyFieldName && x != ParentFieldName);
            object v = field != null ? node.GetValue(field) : null;
            return v == null || v == DBNull.Value ? "" : v.ToString();
        }

        internal void AttachUi(TreeListNode node, TreeListNode parent)
        {
            bool was = syncing;
            syncing = true;
            try
            {
                node.ui = new TreeNode(DisplayText(node)) { Tag = node, Checked = node.checkState == CheckState.Checked };
                (parent == null ? view.Nodes : parent.ui.Nodes).Add(node.ui);
            }
            finally { syncing = was; }
        }

        internal void SyncCheck(TreeListNode node)
        {
            if (node.ui == null) return;
            bool was = syncing;
            syncing = true;
            try { node.ui.Checked = node.checkState == CheckState.Checked; }
            finally { syncing = was; }
        }

        private void View_BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            if (syncing) return;
            e.Cancel = true;
            var node = e.Node.Tag as TreeListNode;
            if (node == null) return;
            CheckState prev = node.CheckState;
            var args = new CheckNodeEventArgs(node, prev, prev == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked);
            BeforeCheckNode?.Invoke(this, args);
            if (!args.CanCheck) return;
            node.CheckState = args.State;
            AfterCheckNode?.Invoke(this, new NodeEventArgs(node));
        }

        public void ExpandAll() { view.ExpandAll(); }

        /// <summary>
        /// BeginInit is empty here, while the library control defers updates until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { view.CheckBoxes = OptionsView.ShowCheckBoxes; ApplyAppearance(); }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        internal readonly DataRow row;
        internal TreeNode ui;
        internal CheckState checkState;

        internal TreeListNode(TreeList owner, DataRow row)
        {
            TreeList = owner;
            this.row = row;
            Nodes = new TreeListNodes(this, owner);
        }

        public TreeList TreeList { get; }
        public TreeListNodes Nodes { get; }
        public TreeListNode ParentNode { get; internal set; }
        public object Tag { get; set; }
        public int Id { get { return row == null ? -1 : row.Table.Rows.IndexOf(row); } }

        public CheckState CheckState
        {
            get { return checkState; }
            set { checkState = value; TreeList.SyncCheck(this); }
        }

        public bool Checked
        {
            get { return checkState == CheckState.Checked; }
            set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        }

        /// <summary>该行某字段的值，没有该字段时为 null。</summary>
        public object GetValue(string fieldName)
        {
            return row != null && row.Table.Columns.Contains(fieldName) ? row[fieldName] : null;
        }

        public object GetValue(TreeListColumn column) { return column == null ? null : GetValue(column.FieldName); }
        public object GetValue(int columnIndex) { return GetValue(TreeList.Columns[columnIndex]); }

        public void ExpandAll() { ui?.ExpandAll(); }
    }

    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        private readonly TreeListNode owner;
        private readonly TreeList tree;
        private readonly List<TreeListNode> list = new List<TreeListNode>();

        internal TreeListNodes(TreeListNode owner, TreeList tree) { this.owner = owner; this.tree = tree; }

        public int Count { get { return list.Count; } }
        public TreeListNode this[int index] { get { return list[index]; } }

        internal void Add(TreeListNode node)
        {
            node.ParentNode = owner;
            list.Add(node);
            tree.AttachUi(node, owner);
        }

        internal void Clear() { list.Clear(); }
        public IEnumerator<TreeListNode> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        public string Name { get; set; } = "";
        public string Caption { get; set; } = "";
        public string FieldName { get; set; } = "";
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public override string ToString() { return Caption; }
    }

    public class TreeListColumnCollection : IEnumerable<TreeListColumn>
    {
        private readonly TreeList tree;
        private readonly List<TreeListColumn> list = new List<TreeListColumn>();
        internal TreeListColumnCollection(TreeList tree) { this.tree = tree; }

        public int Count { get { return list.Count; } }
        public TreeListColumn this[int index] { get { return list[index]; } }
        public TreeListColumn this[string fieldName] { get { return list.FirstOrDefault(c => c.FieldName == fieldName); } }
        /// <summary>
        /// Adding columns does not refresh node text here; the text is computed only when a node is
        /// attached during a data source rebuild.
        /// </summary>
        public void Add(TreeListColumn c) { list.Add(c); }
        public void AddRange(TreeListColumn[] cs) { list.AddRange(cs); }
        public void Clear() { list.Clear(); }
        public IEnumerator<TreeListColumn> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }
}
