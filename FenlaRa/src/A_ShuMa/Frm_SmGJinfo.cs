/*
 * Lists customer orders together with their photo rows and digital hand-over records
 * (sm_yqmxinfo), and lets the operator mark or undo hand-over for selected rows. The constructors
 * restore a saved grid layout. Load then fills the division, date-type and date filters and the
 * shop lookup, and runs the first query. SMGJB_orderinfo builds a WHERE string from the filter
 * controls, runs it through Client.Instance.exeSql, binds the grid and refreshes the counters. The
 * hand-over buttons send one update per selected row as a batch through Client.Instance.bill and
 * re-query on success. pctitle is the layout file that both constructors read and button101
 * writes.
 */
using DevExpress.XtraEditors;
using DorvaTixCommon.Util;
using FenlaRa.ContractClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace FenlaRa.A_ShuMa
{
    /// <summary>
    /// The control runs either on its own or inside Frm_ShuMaItem. The only difference is whether
    /// SMGJB_orderinfo copies the pending count into the parent's lab_smgj label.
    /// </summary>
    public class Frm_SmGJinfo : UserControl
    {
        /// <summary>
        /// Null when the parameterless constructor is used. SMGJB_orderinfo checks it before
        /// touching the parent.
        /// </summary>
        private Frm_ShuMaItem FSM = null;
        /// <summary>
        /// Styles the grid once, through setDgv, at the start of Load.
        /// </summary>
        private ControlStyle gstyle = new ControlStyle();
        /// <summary>
        /// Path under the startup folder. Both constructors restore from it, and button101_Click
        /// overwrites it with the current layout.
        /// </summary>
        private string pctitle = Application.StartupPath + @"\CustomerStyle\Frm_SmGJinfo.xml";
        private TableLayoutPanel tableLayoutPanel1;
        private IContainer components;
        private Panel panel1;
        private Panel panel3;
        private DevComponents.DotNetBar.LabelX lab_gjcount;
        private DorvaTixControls.Button.button10 btn_daorul;
        private DorvaTixControls.Controls.button.button1 btn_sel;
        private TextEdit txt_order;
        private Label label1;
        private DateEdit superTimeDay2;
        private DateEdit superTimeDay1;
        private LookUpEdit cm_datatype;
        private LookUpEdit lookUpEdit1;
        private Label label17;
        private LookUpEdit cm_shop;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevExpress.XtraGrid.GridControl dgv_smgj;
        private DevExpress.XtraGrid.Views.Grid.GridView grid_smgj;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn45;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DorvaTixControls.Controls.button.button4 button43;
        private DorvaTixControls.Button.button10 button107;
        private Panel panel2;
        private Label label2;
        private LookUpEdit cm_selstaff;
        private DevComponents.DotNetBar.LabelX labelX1;
        private Label lab_allscount;
        private Label label3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DorvaTixControls.Button.button10 button103;
        private DorvaTixControls.Button.button10 button101;
        private DevExpress.XtraGrid.Columns.GridColumn bbname;
        private DevExpress.XtraGrid.Columns.GridColumn wname;
        private DevExpress.XtraGrid.Columns.GridColumn mname;
        private DevExpress.XtraGrid.Columns.GridColumn wphone;
        private DevExpress.XtraGrid.Columns.GridColumn mphone;

        public Frm_SmGJinfo()
        {
            this.InitializeComponent();
            // The saved column layout is restored from the same file that button101 writes. If no
            // file exists, the designer layout is used.
            if (File.Exists(this.pctitle))
            {
                this.grid_smgj.RestoreLayoutFromXml(this.pctitle);
            }
        }

        public Frm_SmGJinfo(Frm_ShuMaItem fm)
        {
            this.InitializeComponent();
            if (File.Exists(this.pctitle))
            {
                this.grid_smgj.RestoreLayoutFromXml(this.pctitle);
            }
            // FSM is set here, before Load runs, so the first query already reports its pending
            // count to the parent.
            this.FSM = fm;
        }

        private void BandData()
        {
            // Only the first table of the result is used, so getBaseSet must return at least one
            // table.
            DataTable brandTable = Client.Instance.getBaseSet(BaseAddress.BrandClass, null).Tables[0];
            this.lookUpEdit1.Properties.DataSource = brandTable;
            this.lookUpEdit1.Properties.DisplayMember = "brandclass";
            this.lookUpEdit1.Properties.ValueMember = "id";
            // The operator's division id must match an "id" value in brandTable for the lookup to
            // show a row.
            this.lookUpEdit1.EditValue = Client.Instance.Operater.Brandclass_id;
            // The handler is attached after EditValue is set, so the initial assignment does not
            // reload shops. Frm_SmGJinfo_Load then loads them itself.
            this.lookUpEdit1.EditValueChanged += new EventHandler(this.LookUpEdit1_EditValueChanged);
            // Each key equals its shown value, so cm_datatype.Text, which SMGJB_orderinfo switches
            // on, is the same as the key.
            MyDataTable dateTypes = new MyDataTable();
            dateTypes.Add("订单日期", "订单日期");
            dateTypes.Add("拍照日期", "拍照日期");
            dateTypes.Add("过件日期", "过件日期");
            this.cm_datatype.Properties.DataSource = dateTypes.Dt;
            this.cm_datatype.Properties.DisplayMember = "value";
            this.cm_datatype.Properties.ValueMember = "key";
            this.cm_datatype.EditValue = "拍照日期";
            // Both dates start as today's date string. The query later parses their Text back with
            // Convert.ToDateTime.
            this.superTimeDay1.EditValue = DateTime.Now.ToString("yyyy-MM-dd");
            this.superTimeDay2.EditValue = DateTime.Now.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// Reloads the shop lookup for one division. Load calls it with the operator's Business
        /// value, and LookUpEdit1_EditValueChanged calls it with the division's display text.
        /// </summary>
        private void bangdingShopName(string _business)
        {
            Dictionary<string, string> ht = default(Dictionary<string, string>);
            ht = new Dictionary<string, string>();
            ht.Add("brandclass", _business);
            DataTable shopTable = Client.Instance.getBaseSet(BaseAddress.Shop, ht).Tables[0];
            // NewRow follows the returned table's schema. That schema must contain the id,
            // shop_code, shop_name and brandclass columns, or the assignments below throw.
            DataRow allRow = shopTable.NewRow();
            allRow["id"] = "0";
            allRow["shop_code"] = "0000";
            allRow["shop_name"] = "全部";
            allRow["brandclass"] = "0000";
            // Every shop list gets an extra row with code "0000" as its "all shops" choice. After
            // this add the row count is at least one, so the else branch below does not run.
            shopTable.Rows.Add(allRow);
            if (shopTable.Rows.Count > 0)
            {
                // When the data source and value change here, cm_shop_EditValueChanged can fire
                // and reload the receiver list for the selected shop.
                this.cm_shop.Properties.DataSource = shopTable;
                this.cm_shop.Properties.DisplayMember = "shop_name";
                this.cm_shop.Properties.ValueMember = "shop_code";
                // This preselects the operator's own shop. If that code is not in the list for the
                // chosen division, the lookup shows no matching row.
                this.cm_shop.EditValue = Client.Instance.Operater.Shopcode;
            }
            else
            {
                this.cm_shop.Properties.DataSource = null;
                this.cm_shop.EditValue = null;
            }
        }

        private void LookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            // The division's display text, not its id, is passed as the brandclass filter for
            // shops.
            this.bangdingShopName(this.lookUpEdit1.Text);
        }

        private void Frm_SmGJinfo_Load(object sender, EventArgs e)
        {
            // The order matters here. The lookups must be filled before SMGJB_orderinfo reads
            // cm_shop, lookUpEdit1 and the date editors.
            this.gstyle.setDgv(this.grid_smgj);
            this.BandData();
            this.bangdingShopName(Client.Instance.Operater.Business);
            this.SMGJB_orderinfo();
        }

        private void SMGJB_orderinfo()
        {
            // Every clause begins with " and ", so the string can be appended straight after
            // "where 1=1" in selectSql.
            string whereSql = "";
            // The "全部" entry is the row appended in bangdingShopName. Choosing it widens the query
            // from one shop to every shop in the selected division, matched on a.brandid.
            if (this.cm_shop.Text != "全部")
            {
                // Convert.ToString turns a null EditValue into an empty string, which gives the
                // clause shop_code=''.
                whereSql = whereSql + " and b.shop_code='" + SqlLiteral(Convert.ToString(this.cm_shop.EditValue)) + "'";
            }
            else
            {
                // The all-shops case filters on the division's id (EditValue). Shop loading
                // filters on the division's display text instead.
                whereSql = whereSql + " and a.brandid='" + SqlLiteral(this.lookUpEdit1.EditValue.ToString()) + "'";
            }
            // The date range and receiver filters apply only while the order number box is empty.
            if (string.IsNullOrEmpty(this.txt_order.Text))
            {
                // The date editors' Text must parse with Convert.ToDateTime; an empty editor
                // throws. Any date-type text other than the three cases adds no date clause.
                switch (this.cm_datatype.Text)
                {
                    case "订单日期":
                        // targetdate and photodate are compared as yyyyMMdd strings, for example
                        // '20240105'; guojianday as yyyy-MM-dd, the form it is written in.
                        whereSql = whereSql + " and b.targetdate between '" + Convert.ToDateTime(this.superTimeDay1.Text).ToString("yyyyMMdd") + "' and '" +
                               Convert.ToDateTime(this.superTimeDay2.Text).ToString("yyyyMMdd") + "'";
                        break;
                    case "拍照日期":
                        // The same yyyyMMdd text form is used here as for targetdate.
                        whereSql = whereSql + " and  p.photodate between '" + Convert.ToDateTime(this.superTimeDay1.Text).ToString("yyyyMMdd") +
                               "' and '" + Convert.ToDateTime(this.superTimeDay2.Text).ToString("yyyyMMdd") + "'  ";
                        break;
                    case "过件日期":
                        whereSql = whereSql + " and c.guojianday between '" + Convert.ToDateTime(this.superTimeDay1.Text).ToString("yyyy-MM-dd") + "' and '" +
                               Convert.ToDateTime(this.superTimeDay2.Text).ToString("yyyy-MM-dd") + "'  ";
                        break;
                }
                // The displayed staff name, not StaffID, is compared with guojianstaff.
                // button107_Click fills that column from the operator's UserName.
                if (!string.IsNullOrEmpty(this.cm_selstaff.Text))
                {
                    whereSql = whereSql + " and c.guojianstaff='" + SqlLiteral(this.cm_selstaff.Text) + "'";
                }
            }
            else
            {
                // An order number search replaces the whole filter with assignment rather than
                // appending, so the shop, division, date and receiver filters are all ignored
                // while the box has text.
                whereSql = " and b.orderId like '%" + SqlLiteral(this.txt_order.Text) + "%'";
            }
            // Orders are inner-joined to customers, while photos and sm_yqmxinfo are left-joined.
            // An order with no photo appears once with null photo and yqmxid columns, and an order
            // with three photos gives three rows. CONCAT_WS skips null parts, so shouji holds just
            // one phone when the other is null.
            string selectSql = " select a.customerid,a.mname,a.mphone,a.wname,a.wphone,CONCAT_WS(' ', a.mphone, a.wphone) as shouji,CONCAT_WS(' ', a.mname, a.wname) as ordername,a.bbname,a.bbithdate,a.bbsex,a.yc_day,a.bb_hospital,CONCAT_WS('/',b.wancheng, b.servicenumber) as FC,    a.area, b.orderId,b.consumption_type,p.photodate,p.phototype,p.photostate,p.id as pid,p.photocount as pzhangshu,p.dress_count as pdressshu,  c.id as yqmxid ,c.mxstate,c.xpstaff,c.xpwcday,c.xpcount,c.texiaocount, c.zxpcount,c.xpremarks,c.guojianday,c.guojianstate,c.guojianstaff,c.filesizes      from c_customerinfo a join c_customerorder b on a.customerid=b.customerid    left join c_customerphoto p on  a.customerid=p.customerid and b.orderId=p.orderId   left join sm_yqmxinfo c on b.orderId=c.orderId and p.id=c.photoid  where 1=1  ";
            // Rows are ordered by order, then by photo date and photo id, so the several photo
            // rows of one order stay together.
            DataTable orderTable = Client.Instance.exeSql(selectSql + whereSql + " order by b.orderId, p.photodate,p.id  asc ").Tables[0];
            this.dgv_smgj.DataSource = orderTable;
            // The total counts result rows, which are photo rows, not distinct orders.
            this.lab_allscount.Text = orderTable.Rows.Count.ToString();
            // Rows that are not yet handed over are counted here. A null state counts too, because
            // the left join yields null for photos that have no sm_yqmxinfo row. Undone records
            // hold an empty string, so they are also counted.
            DataRow[] pendingRows = orderTable.Select(" guojianstate <>'已过件' or  guojianstate is null  ");
            // Both branches give the same text as Length.ToString(). An empty result shows "0".
            if (pendingRows.Length != 0)
            {
                this.lab_gjcount.Text = pendingRows.Length.ToString();
            }
            else
            {
                this.lab_gjcount.Text = "0";
            }
            if (this.FSM != null)
            {
                // When hosted by Frm_ShuMaItem, the pending count is copied to the parent's label
                // on every query.
                this.FSM.lab_smgj.Text = this.lab_gjcount.Text;
            }
        }

        private static string SqlLiteral(string value)
        {
            // Backslashes are doubled and single quotes are doubled for string literals, so O'Neil
            // becomes O''Neil and a\b becomes a\\b. A null value becomes an empty string.
            return (value ?? "").Replace("\\", "\\\\").Replace("'", "''");
        }

        private void btn_sel_Click(object sender, EventArgs e)
        {
            this.SMGJB_orderinfo();
        }

        private void button107_Click(object sender, EventArgs e)
        {
            // The confirmation count includes selected rows that have no yqmxid and will be
            // skipped. The default button is the second one, No.
            if (XtraMessageBox.Show("您选择了：" + this.grid_smgj.SelectedRowsCount.ToString() + " 笔确认过件吗？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // GetSelectedRows returns view row handles. GetDataRow maps each handle back to
                // its DataRow in orderTable.
                int[] selectedRows = this.grid_smgj.GetSelectedRows();
                string yqmxId = "";
                List<string> updateSqls = new List<string>();
                updateSqls.Clear();
                for (int i = 0; i < selectedRows.Length; i++)
                {
                    // Selected rows without a yqmxid are skipped. These are photos with no
                    // sm_yqmxinfo row. If every selected row is skipped, nothing is sent and no
                    // message appears.
                    yqmxId = this.grid_smgj.GetDataRow(selectedRows[i])["yqmxid"].ToString();
                    if (!string.IsNullOrEmpty(yqmxId))
                    {
                        // guojianday is written as yyyy-MM-dd, the same form the 过件日期 date filter
                        // compares against.
                        updateSqls.Add("update sm_yqmxinfo set guojianday='" + DateTime.Now.ToString("yyyy-MM-dd") + "', guojianstate='已过件',guojianstaff='" + SqlLiteral(Client.Instance.Operater.UserName) + "' where id='" + SqlLiteral(yqmxId) + "' ");
                    }
                }
                if (updateSqls.Count > 0)
                {
                    // The grid is reloaded only when bill reports success. After a failure the
                    // grid still shows the old states.
                    if (Client.Instance.bill(updateSqls))
                    {
                        this.SMGJB_orderinfo();
                        XtraMessageBox.Show("过件成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        XtraMessageBox.Show("过件失败", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        private void button43_Click(object sender, EventArgs e)
        {
            // As with marking, the shown count can be larger than the number of updates sent.
            if (XtraMessageBox.Show("您选择了：" + this.grid_smgj.SelectedRowsCount.ToString() + " 笔确认取消过件吗？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                int[] selectedRows = this.grid_smgj.GetSelectedRows();
                string yqmxId = "";
                List<string> updateSqls = new List<string>();
                updateSqls.Clear();
                for (int i = 0; i < selectedRows.Length; i++)
                {
                    yqmxId = this.grid_smgj.GetDataRow(selectedRows[i])["yqmxid"].ToString();
                    if (!string.IsNullOrEmpty(yqmxId))
                    {
                        // Undoing sets the state to an empty string rather than null. The pending
                        // filter in SMGJB_orderinfo accepts both.
                        updateSqls.Add("update sm_yqmxinfo set guojianday =null, guojianstate='',guojianstaff='' where id='" + SqlLiteral(yqmxId) + "' ");
                    }
                }
                if (updateSqls.Count > 0)
                {
                    // On success the grid is re-queried, so undone rows go back into the pending
                    // count.
                    if (Client.Instance.bill(updateSqls))
                    {
                        this.SMGJB_orderinfo();
                        XtraMessageBox.Show("取消成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        XtraMessageBox.Show("取消失败", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        /// <summary>
        /// Fires when the operator picks a shop and when bangdingShopName assigns a new value.
        /// </summary>
        private void cm_shop_EditValueChanged(object sender, EventArgs e)
        {
            // Code "0000" is the all-shops row, which has no staff list of its own. In that case
            // the receiver lookup keeps whatever list and value it had before.
            if (this.cm_shop.EditValue != null && this.cm_shop.EditValue.ToString() != "0000")
            {
                // Loads the staff with the PersonDuty.签单员 duty at the chosen shop code, from the
                // first returned table.
                this.cm_selstaff.Properties.DataSource = Client.Instance.getPersonDuty(PersonDuty.签单员, this.cm_shop.EditValue.ToString()).Tables[0];
                this.cm_selstaff.Properties.DisplayMember = "StaffName";
                this.cm_selstaff.Properties.ValueMember = "StaffID";
                // With an empty NullText, a cleared receiver has empty Text, which SMGJB_orderinfo
                // treats as no receiver filter.
                this.cm_selstaff.Properties.NullText = "";
                // The operator's StaffID is preselected. It shows a row only if it matches a
                // StaffID in the loaded list.
                this.cm_selstaff.EditValue = Client.Instance.Operater.Staffid;
            }
        }

        private void grid_smgj_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                // Row numbers are 1-based. Negative handles are not data rows and keep their
                // default text.
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private void cm_selstaff_KeyDown(object sender, KeyEventArgs e)
        {
            // Backspace clears the receiver, so the next query drops the guojianstaff filter.
            if (e.KeyCode == Keys.Back)
            {
                ((LookUpEdit)sender).EditValue = null;
            }
        }

        private void btn_daorul_Click(object sender, EventArgs e)
        {
            // Nothing is exported when the grid has no data rows.
            if (this.grid_smgj.DataRowCount > 0)
            {
                // The file name has no folder, so the dialog opens with its default location.
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Title = "导出Excel";
                saveFileDialog.Filter = "Excel文件(*.xls)|*.xls";
                saveFileDialog.FileName = "客户订单";
                if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    // Exports the view as it stands, with the current visible columns and row
                    // order.
                    this.grid_smgj.ExportToXls(saveFileDialog.FileName);
                    // Here the default button is Yes. The file is opened with the program the
                    // system associates with .xls.
                    if (XtraMessageBox.Show("导出成功！是否打开文件？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        Process.Start(saveFileDialog.FileName);
                    }
                }
            }
        }

        private void txt_order_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the order box runs the same query as the query button.
            if (e.KeyCode == Keys.Return)
            {
                this.SMGJB_orderinfo();
            }
        }

        private void button101_Click(object sender, EventArgs e)
        {
            // Saves column order, visibility and widths to pctitle. The next time the control is
            // constructed, it restores them.
            this.grid_smgj.SaveLayoutToXml(this.pctitle);
            MessageBox.Show("保存成功！");
        }

        private void button103_Click(object sender, EventArgs e)
        {
            // Changes made in the customization window last only for this session unless button101
            // saves them.
            this.grid_smgj.ShowCustomization();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a three-row table: title, filter panel and grid panel. The grid is read-only and
        /// uses checkbox multi-select, which supplies the rows for the hand-over buttons. Each
        /// column's FieldName must match an alias in SMGJB_orderinfo's select, such as orderId,
        /// ordername, shouji or guojianstate, or that column stays empty.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgv_smgj = new DevExpress.XtraGrid.GridControl();
            this.grid_smgj = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn45 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lab_allscount = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.button43 = new DorvaTixControls.Controls.button.button4();
            this.button107 = new DorvaTixControls.Button.button10();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.button103 = new DorvaTixControls.Button.button10();
            this.button101 = new DorvaTixControls.Button.button10();
            this.cm_selstaff = new DevExpress.XtraEditors.LookUpEdit();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.lab_gjcount = new DevComponents.DotNetBar.LabelX();
            this.btn_daorul = new DorvaTixControls.Button.button10();
            this.btn_sel = new DorvaTixControls.Controls.button.button1();
            this.txt_order = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.superTimeDay2 = new DevExpress.XtraEditors.DateEdit();
            this.superTimeDay1 = new DevExpress.XtraEditors.DateEdit();
            this.cm_datatype = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit1 = new DevExpress.XtraEditors.LookUpEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.cm_shop = new DevExpress.XtraEditors.LookUpEdit();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.mphone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wphone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bbname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_smgj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_smgj)).BeginInit();
            this.panel3.SuspendLayout();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cm_selstaff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_order.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_datatype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_shop.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panelEx3, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1280, 800);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1274, 34);
            this.panel2.TabIndex = 435;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(3, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 23);
            this.label2.TabIndex = 427;
            this.label2.Text = "数码过件";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgv_smgj);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 143);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1274, 654);
            this.panel1.TabIndex = 400;
            // 
            // dgv_smgj
            // 
            this.dgv_smgj.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_smgj.Location = new System.Drawing.Point(0, 0);
            this.dgv_smgj.MainView = this.grid_smgj;
            this.dgv_smgj.Name = "dgv_smgj";
            this.dgv_smgj.Size = new System.Drawing.Size(1274, 583);
            this.dgv_smgj.TabIndex = 351;
            this.dgv_smgj.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grid_smgj});
            // 
            // grid_smgj
            // 
            this.grid_smgj.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
            this.grid_smgj.Appearance.EvenRow.BackColor2 = System.Drawing.Color.White;
            this.grid_smgj.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(239, 243, 248);
            this.grid_smgj.Appearance.EvenRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid_smgj.Appearance.EvenRow.ForeColor = System.Drawing.Color.FromArgb(5, 51, 51);
            this.grid_smgj.Appearance.EvenRow.Options.UseBackColor = true;
            this.grid_smgj.Appearance.EvenRow.Options.UseBorderColor = true;
            this.grid_smgj.Appearance.EvenRow.Options.UseFont = true;
            this.grid_smgj.Appearance.EvenRow.Options.UseForeColor = true;
            this.grid_smgj.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(255, 239, 229);
            this.grid_smgj.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(255, 239, 229);
            this.grid_smgj.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(239, 243, 248);
            this.grid_smgj.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid_smgj.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grid_smgj.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.grid_smgj.Appearance.FocusedRow.Options.UseFont = true;
            this.grid_smgj.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid_smgj.Appearance.HeaderPanel.Options.UseFont = true;
            this.grid_smgj.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.grid_smgj.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.grid_smgj.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(239, 243, 248);
            this.grid_smgj.Appearance.OddRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid_smgj.Appearance.OddRow.Options.UseBackColor = true;
            this.grid_smgj.Appearance.OddRow.Options.UseBorderColor = true;
            this.grid_smgj.Appearance.OddRow.Options.UseFont = true;
            this.grid_smgj.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid_smgj.Appearance.Row.Options.UseFont = true;
            this.grid_smgj.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
            this.grid_smgj.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Silver;
            this.grid_smgj.Appearance.SelectedRow.BorderColor = System.Drawing.Color.Silver;
            this.grid_smgj.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grid_smgj.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grid_smgj.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.grid_smgj.Appearance.SelectedRow.Options.UseFont = true;
            this.grid_smgj.ColumnPanelRowHeight = 30;
            this.grid_smgj.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn37,
            this.bbname,
            this.wname,
            this.mname,
            this.wphone,
            this.mphone,
            this.gridColumn2,
            this.gridColumn1,
            this.gridColumn36,
            this.gridColumn46,
            this.gridColumn45,
            this.gridColumn38,
            this.gridColumn39,
            this.gridColumn40,
            this.gridColumn41,
            this.gridColumn42});
            this.grid_smgj.GridControl = this.dgv_smgj;
            this.grid_smgj.Name = "grid_smgj";
            this.grid_smgj.OptionsBehavior.Editable = false;
            this.grid_smgj.OptionsSelection.MultiSelect = true;
            this.grid_smgj.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.grid_smgj.OptionsView.ColumnAutoWidth = false;
            this.grid_smgj.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.grid_smgj.OptionsView.EnableAppearanceEvenRow = true;
            this.grid_smgj.OptionsView.EnableAppearanceOddRow = true;
            this.grid_smgj.OptionsView.ShowGroupPanel = false;
            this.grid_smgj.RowHeight = 30;
            this.grid_smgj.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.grid_smgj_CustomDrawRowIndicator);
            // 
            // gridColumn37
            // 
            this.gridColumn37.Caption = "订单编号";
            this.gridColumn37.FieldName = "orderId";
            this.gridColumn37.Name = "gridColumn37";
            this.gridColumn37.Visible = true;
            this.gridColumn37.VisibleIndex = 1;
            this.gridColumn37.Width = 120;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "客户姓名";
            this.gridColumn2.FieldName = "ordername";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Width = 130;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "客户手机";
            this.gridColumn1.FieldName = "shouji";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Width = 130;
            // 
            // gridColumn36
            // 
            this.gridColumn36.Caption = "拍照日期";
            this.gridColumn36.FieldName = "photodate";
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.Visible = true;
            this.gridColumn36.VisibleIndex = 14;
            this.gridColumn36.Width = 100;
            // 
            // gridColumn46
            // 
            this.gridColumn46.Caption = "过件状态";
            this.gridColumn46.FieldName = "guojianstate";
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 7;
            // 
            // gridColumn45
            // 
            this.gridColumn45.Caption = "修片状态";
            this.gridColumn45.FieldName = "mxstate";
            this.gridColumn45.Name = "gridColumn45";
            this.gridColumn45.Visible = true;
            this.gridColumn45.VisibleIndex = 8;
            // 
            // gridColumn38
            // 
            this.gridColumn38.Caption = "样前美修张数";
            this.gridColumn38.FieldName = "zxpcount";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.Visible = true;
            this.gridColumn38.VisibleIndex = 9;
            this.gridColumn38.Width = 120;
            // 
            // gridColumn39
            // 
            this.gridColumn39.Caption = "文件大小";
            this.gridColumn39.FieldName = "filesizes";
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.Visible = true;
            this.gridColumn39.VisibleIndex = 10;
            this.gridColumn39.Width = 100;
            // 
            // gridColumn40
            // 
            this.gridColumn40.Caption = "修片师";
            this.gridColumn40.FieldName = "xpstaff";
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.Visible = true;
            this.gridColumn40.VisibleIndex = 11;
            this.gridColumn40.Width = 100;
            // 
            // gridColumn41
            // 
            this.gridColumn41.Caption = "过件日期";
            this.gridColumn41.FieldName = "guojianday";
            this.gridColumn41.Name = "gridColumn41";
            this.gridColumn41.Visible = true;
            this.gridColumn41.VisibleIndex = 12;
            this.gridColumn41.Width = 100;
            // 
            // gridColumn42
            // 
            this.gridColumn42.Caption = "收件人";
            this.gridColumn42.FieldName = "guojianstaff";
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.Visible = true;
            this.gridColumn42.VisibleIndex = 13;
            this.gridColumn42.Width = 100;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lab_allscount);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.button43);
            this.panel3.Controls.Add(this.button107);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 583);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1274, 71);
            this.panel3.TabIndex = 348;
            // 
            // lab_allscount
            // 
            this.lab_allscount.AutoSize = true;
            this.lab_allscount.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_allscount.Location = new System.Drawing.Point(1015, 23);
            this.lab_allscount.Name = "lab_allscount";
            this.lab_allscount.Size = new System.Drawing.Size(17, 20);
            this.lab_allscount.TabIndex = 434;
            this.lab_allscount.Text = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label3.Location = new System.Drawing.Point(948, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 20);
            this.label3.TabIndex = 433;
            this.label3.Text = "总记录：";
            // 
            // button43
            // 
            this.button43.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button43.Location = new System.Drawing.Point(144, 23);
            this.button43.MaximumSize = new System.Drawing.Size(100, 30);
            this.button43.MinimumSize = new System.Drawing.Size(100, 30);
            this.button43.Name = "button43";
            this.button43.Size = new System.Drawing.Size(100, 30);
            this.button43.TabIndex = 352;
            this.button43.Text = "取消过件";
            this.button43.Click += new System.EventHandler(this.button43_Click);
            // 
            // button107
            // 
            this.button107.Location = new System.Drawing.Point(38, 23);
            this.button107.MaximumSize = new System.Drawing.Size(100, 30);
            this.button107.MinimumSize = new System.Drawing.Size(100, 30);
            this.button107.Name = "button107";
            this.button107.Size = new System.Drawing.Size(100, 30);
            this.button107.TabIndex = 351;
            this.button107.Text = "批量过件";
            this.button107.Click += new System.EventHandler(this.button107_Click);
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.button103);
            this.panelEx3.Controls.Add(this.button101);
            this.panelEx3.Controls.Add(this.cm_selstaff);
            this.panelEx3.Controls.Add(this.labelX1);
            this.panelEx3.Controls.Add(this.lab_gjcount);
            this.panelEx3.Controls.Add(this.btn_daorul);
            this.panelEx3.Controls.Add(this.btn_sel);
            this.panelEx3.Controls.Add(this.txt_order);
            this.panelEx3.Controls.Add(this.label1);
            this.panelEx3.Controls.Add(this.superTimeDay2);
            this.panelEx3.Controls.Add(this.superTimeDay1);
            this.panelEx3.Controls.Add(this.cm_datatype);
            this.panelEx3.Controls.Add(this.lookUpEdit1);
            this.panelEx3.Controls.Add(this.label17);
            this.panelEx3.Controls.Add(this.cm_shop);
            this.panelEx3.Controls.Add(this.labelX16);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx3.Location = new System.Drawing.Point(3, 43);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(1274, 94);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.panelEx3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 399;
            // 
            // button103
            // 
            this.button103.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.button103.Location = new System.Drawing.Point(975, 50);
            this.button103.MaximumSize = new System.Drawing.Size(100, 30);
            this.button103.MinimumSize = new System.Drawing.Size(100, 30);
            this.button103.Name = "button103";
            this.button103.Size = new System.Drawing.Size(100, 30);
            this.button103.TabIndex = 440;
            this.button103.Text = "定义样式";
            this.button103.Click += new System.EventHandler(this.button103_Click);
            // 
            // button101
            // 
            this.button101.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.button101.Location = new System.Drawing.Point(869, 50);
            this.button101.MaximumSize = new System.Drawing.Size(100, 30);
            this.button101.MinimumSize = new System.Drawing.Size(100, 30);
            this.button101.Name = "button101";
            this.button101.Size = new System.Drawing.Size(100, 30);
            this.button101.TabIndex = 439;
            this.button101.Text = "保存样式";
            this.button101.Click += new System.EventHandler(this.button101_Click);
            // 
            // cm_selstaff
            // 
            this.cm_selstaff.Location = new System.Drawing.Point(418, 51);
            this.cm_selstaff.Name = "cm_selstaff";
            this.cm_selstaff.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cm_selstaff.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.cm_selstaff.Properties.Appearance.Options.UseFont = true;
            this.cm_selstaff.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_selstaff.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "人员")});
            this.cm_selstaff.Properties.ImmediatePopup = true;
            this.cm_selstaff.Properties.NullText = "";
            this.cm_selstaff.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_selstaff.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_selstaff.Size = new System.Drawing.Size(233, 26);
            this.cm_selstaff.TabIndex = 437;
            this.cm_selstaff.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cm_selstaff_KeyDown);
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.labelX1.ForeColor = System.Drawing.Color.Red;
            this.labelX1.Location = new System.Drawing.Point(331, 52);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(77, 22);
            this.labelX1.TabIndex = 438;
            this.labelX1.Text = "过件人员：";
            // 
            // lab_gjcount
            // 
            this.lab_gjcount.AutoSize = true;
            this.lab_gjcount.BackColor = System.Drawing.Color.Transparent;
            this.lab_gjcount.BackgroundStyle.Class = "";
            this.lab_gjcount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lab_gjcount.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_gjcount.ForeColor = System.Drawing.Color.Red;
            this.lab_gjcount.Location = new System.Drawing.Point(1097, 14);
            this.lab_gjcount.Name = "lab_gjcount";
            this.lab_gjcount.Size = new System.Drawing.Size(15, 22);
            this.lab_gjcount.TabIndex = 434;
            this.lab_gjcount.Text = "0";
            // 
            // btn_daorul
            // 
            this.btn_daorul.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.btn_daorul.Location = new System.Drawing.Point(763, 50);
            this.btn_daorul.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_daorul.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_daorul.Name = "btn_daorul";
            this.btn_daorul.Size = new System.Drawing.Size(100, 30);
            this.btn_daorul.TabIndex = 433;
            this.btn_daorul.Text = "导出";
            this.btn_daorul.Click += new System.EventHandler(this.btn_daorul_Click);
            // 
            // btn_sel
            // 
            this.btn_sel.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.btn_sel.Location = new System.Drawing.Point(657, 50);
            this.btn_sel.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_sel.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_sel.Name = "btn_sel";
            this.btn_sel.Size = new System.Drawing.Size(100, 30);
            this.btn_sel.TabIndex = 432;
            this.btn_sel.Text = "查询";
            this.btn_sel.Click += new System.EventHandler(this.btn_sel_Click);
            // 
            // txt_order
            // 
            this.txt_order.Location = new System.Drawing.Point(93, 50);
            this.txt_order.MinimumSize = new System.Drawing.Size(130, 30);
            this.txt_order.Name = "txt_order";
            this.txt_order.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_order.Properties.Appearance.Options.UseFont = true;
            this.txt_order.Size = new System.Drawing.Size(233, 30);
            this.txt_order.TabIndex = 431;
            this.txt_order.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_order_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label1.Location = new System.Drawing.Point(3, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 20);
            this.label1.TabIndex = 430;
            this.label1.Text = "订单编号：";
            // 
            // superTimeDay2
            // 
            this.superTimeDay2.EditValue = new System.DateTime(2017, 12, 1, 19, 28, 3, 0);
            this.superTimeDay2.Location = new System.Drawing.Point(939, 13);
            this.superTimeDay2.Name = "superTimeDay2";
            this.superTimeDay2.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.superTimeDay2.Properties.Appearance.Options.UseFont = true;
            this.superTimeDay2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.superTimeDay2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.superTimeDay2.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.superTimeDay2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.superTimeDay2.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.superTimeDay2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.superTimeDay2.Size = new System.Drawing.Size(135, 26);
            this.superTimeDay2.TabIndex = 429;
            // 
            // superTimeDay1
            // 
            this.superTimeDay1.EditValue = new System.DateTime(2017, 12, 1, 19, 28, 3, 0);
            this.superTimeDay1.Location = new System.Drawing.Point(798, 13);
            this.superTimeDay1.Name = "superTimeDay1";
            this.superTimeDay1.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.superTimeDay1.Properties.Appearance.Options.UseFont = true;
            this.superTimeDay1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.superTimeDay1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.superTimeDay1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.superTimeDay1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.superTimeDay1.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.superTimeDay1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.superTimeDay1.Size = new System.Drawing.Size(135, 26);
            this.superTimeDay1.TabIndex = 428;
            // 
            // cm_datatype
            // 
            this.cm_datatype.Location = new System.Drawing.Point(657, 13);
            this.cm_datatype.Name = "cm_datatype";
            this.cm_datatype.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cm_datatype.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.cm_datatype.Properties.Appearance.Options.UseFont = true;
            this.cm_datatype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_datatype.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value", "时期类型")});
            this.cm_datatype.Properties.ImmediatePopup = true;
            this.cm_datatype.Properties.NullText = "--日期类型--";
            this.cm_datatype.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_datatype.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_datatype.Size = new System.Drawing.Size(135, 26);
            this.cm_datatype.TabIndex = 427;
            // 
            // lookUpEdit1
            // 
            this.lookUpEdit1.Location = new System.Drawing.Point(93, 13);
            this.lookUpEdit1.Name = "lookUpEdit1";
            this.lookUpEdit1.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lookUpEdit1.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("brandclass", "事业部")});
            this.lookUpEdit1.Properties.NullText = "--事业部--";
            this.lookUpEdit1.Size = new System.Drawing.Size(233, 26);
            this.lookUpEdit1.TabIndex = 423;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label17.Location = new System.Drawing.Point(3, 14);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(77, 20);
            this.label17.TabIndex = 426;
            this.label17.Text = "事 业 部 ：";
            // 
            // cm_shop
            // 
            this.cm_shop.Location = new System.Drawing.Point(418, 13);
            this.cm_shop.Name = "cm_shop";
            this.cm_shop.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cm_shop.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.cm_shop.Properties.Appearance.Options.UseFont = true;
            this.cm_shop.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_shop.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("shop_name", "服务店面")});
            this.cm_shop.Properties.ImmediatePopup = true;
            this.cm_shop.Properties.NullText = "--服务店面--";
            this.cm_shop.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_shop.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_shop.Size = new System.Drawing.Size(233, 26);
            this.cm_shop.TabIndex = 424;
            this.cm_shop.EditValueChanged += new System.EventHandler(this.cm_shop_EditValueChanged);
            // 
            // labelX16
            // 
            this.labelX16.AutoSize = true;
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.labelX16.ForeColor = System.Drawing.Color.Red;
            this.labelX16.Location = new System.Drawing.Point(331, 14);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(77, 22);
            this.labelX16.TabIndex = 425;
            this.labelX16.Text = "服务店面：";
            // 
            // mphone
            // 
            this.mphone.Caption = "爸爸手机";
            this.mphone.FieldName = "mphone";
            this.mphone.Name = "mphone";
            this.mphone.Visible = true;
            this.mphone.VisibleIndex = 6;
            // 
            // wphone
            // 
            this.wphone.Caption = "妈妈手机";
            this.wphone.FieldName = "wphone";
            this.wphone.Name = "wphone";
            this.wphone.Visible = true;
            this.wphone.VisibleIndex = 5;
            // 
            // mname
            // 
            this.mname.Caption = "爸爸姓名";
            this.mname.FieldName = "mname";
            this.mname.Name = "mname";
            this.mname.Visible = true;
            this.mname.VisibleIndex = 4;
            // 
            // wname
            // 
            this.wname.Caption = "妈妈姓名";
            this.wname.FieldName = "wname";
            this.wname.Name = "wname";
            this.wname.Visible = true;
            this.wname.VisibleIndex = 3;
            // 
            // bbname
            // 
            this.bbname.Caption = "宝宝姓名";
            this.bbname.FieldName = "bbname";
            this.bbname.Name = "bbname";
            this.bbname.Visible = true;
            this.bbname.VisibleIndex = 2;
            // 
            // Frm_SmGJinfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "Frm_SmGJinfo";
            this.Size = new System.Drawing.Size(1280, 800);
            this.Load += new System.EventHandler(this.Frm_SmGJinfo_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_smgj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_smgj)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cm_selstaff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_order.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_datatype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_shop.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
