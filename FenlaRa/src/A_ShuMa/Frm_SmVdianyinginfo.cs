/*
 * A user control that lists digital micro-film production records, one row per customer order,
 * joined with customer, latest photo-selection and production data. The filter bar picks a brand,
 * a shop, a date type and range, an editor and a production state, or else an order number. From
 * these, Vdianying_orderinfo builds a SQL WHERE fragment and runs it through Client.Instance, then
 * binds the result to the grid and counts rows not yet finished. Add, edit and delete work on the
 * focused grid row, then re-run the query and restore the focus position. The grid's column layout
 * can be saved to and restored from an XML file beside the executable.
 */
using DevComponents.DotNetBar;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DorvaTixCommon.Util;
using DorvaTixControls.Button;
using DorvaTixControls.Controls.button;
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
    public class Frm_SmVdianyinginfo : UserControl
    {
        /// <summary>
        /// Optional owner. When set, every query copies the unfinished count into its lab_vdy
        /// label.
        /// </summary>
        private Frm_ShuMaItem FSM = null;
        private ControlStyle gstyle = new ControlStyle();
        private IContainer components = null;
        /// <summary>
        /// Grid layout file under the startup folder. Both constructors restore it if it exists,
        /// and button101 writes it.
        /// </summary>
        private string pctitle = System.Windows.Forms.Application.StartupPath + "\\CustomerStyle\\Frm_SmVdianyinginfo.xml";
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel1;
        private Panel panel3;
        private button10 btn_update;
        private button4 btn_cancels;
        private button10 btn_add;
        private PanelEx panelEx3;
        private DateEdit superTimeDay1;
        /// <summary>
        /// Hidden label holding the unfinished-row count. It is shown to the user only through FSM.
        /// </summary>
        private LabelX lab_count;
        private button10 btn_daorul;
        private button1 btn_sel;
        private TextEdit txt_order;
        private Label label1;
        private DateEdit superTimeDay2;
        /// <summary>
        /// Brand selector. Its value is the brand id, used in the WHERE clause when the shop is
        /// "全部" (all).
        /// </summary>
        private LookUpEdit lookUpEdit1;
        private Label label17;
        /// <summary>
        /// Shop selector. The extra "全部" row with code "0000" means no shop filter.
        /// </summary>
        private LookUpEdit cm_shop;
        private LabelX labelX16;
        private DevExpress.XtraGrid.GridControl dgvVdianying;
        private GridView grad_vdianying;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn71;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn72;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn73;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn74;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn75;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn76;
        private Panel panel2;
        private Label label3;
        private LookUpEdit cm_selstaff;
        private LabelX labelX1;
        private Label lab_allscount;
        private Label label4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        /// <summary>
        /// Date-type selector. Its display text chooses which date column the range in
        /// superTimeDay1/superTimeDay2 filters.
        /// </summary>
        private LookUpEdit date_type;
        /// <summary>
        /// Production-state filter. The blank entry means no state filter.
        /// </summary>
        private LookUpEdit cm_pbstate;
        private Label label2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private button10 button103;
        private button10 button101;
        private DevExpress.XtraGrid.Columns.GridColumn bbname;
        private DevExpress.XtraGrid.Columns.GridColumn wname;
        private DevExpress.XtraGrid.Columns.GridColumn mname;
        private DevExpress.XtraGrid.Columns.GridColumn wphone;
        private DevExpress.XtraGrid.Columns.GridColumn mphone;

        /// <summary>
        /// The saved layout is applied after InitializeComponent, so saved column order and
        /// visibility override the designer settings.
        /// </summary>
        public Frm_SmVdianyinginfo()
        {
            this.InitializeComponent();
            if (File.Exists(this.pctitle))
            {
                (this.grad_vdianying as GridView).RestoreLayoutFromXml(this.pctitle);
            }
        }

        /// <summary>
        /// Same as the parameterless constructor, but also keeps the owner so query results can
        /// update its counter.
        /// </summary>
        public Frm_SmVdianyinginfo(Frm_ShuMaItem fm)
        {
            this.InitializeComponent();
            if (File.Exists(this.pctitle))
            {
                (this.grad_vdianying as GridView).RestoreLayoutFromXml(this.pctitle);
            }
            this.FSM = fm;
        }

        /// <summary>
        /// Doubles backslashes and single quotes so the value can sit inside a quoted SQL literal,
        /// e.g. O'Neil becomes O''Neil and a\b becomes a\\b. The value must be non-null, because
        /// ToString is called on it directly.
        /// </summary>
        private static string SqlText(object value)
        {
            return value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        private void BandData()
        {
            // Loads the brand list and preselects the operator's brand. The change handler is
            // attached only after EditValue is set, so this first assignment does not trigger a
            // shop reload; Load reloads the shops explicitly instead.
            DataTable dataFromSearch = Client.Instance.getBaseSet(DorvaTixCommon.Util.BaseAddress.SysCode_Brank, null).Tables[0];
            this.lookUpEdit1.Properties.DataSource = dataFromSearch;
            this.lookUpEdit1.Properties.DisplayMember = "brandclass";
            this.lookUpEdit1.Properties.ValueMember = "id";
            this.lookUpEdit1.EditValue = Client.Instance.Operater.Brandclass_id;
            this.lookUpEdit1.EditValueChanged += new EventHandler(this.LookUpEdit1_EditValueChanged);
            // Both range ends start at today, so the first query covers only the current day.
            this.superTimeDay1.EditValue = DateTime.Now.ToString("yyyy-MM-dd");
            this.superTimeDay2.EditValue = DateTime.Now.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// Fills the shop list for a brand name and appends an "全部" (all) row. Selecting the
        /// operator's shop code fires cm_shop_EditValueChanged, which loads the editor list for
        /// that shop.
        /// </summary>
        private void bangdingShopName(string _business)
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            dictionary.Add("brandclass", _business);
            DataTable dataFromSearch = Client.Instance.getBaseSet(DorvaTixCommon.Util.BaseAddress.SysPropertyList_BaseSet, dictionary).Tables[0];
            DataRow row = dataFromSearch.NewRow();
            row["id"] = "0";
            row["shop_code"] = "0000";
            row["shop_name"] = "全部";
            row["brandclass"] = "0000";
            dataFromSearch.Rows.Add(row);
            if (dataFromSearch.Rows.Count > 0)
            {
                this.cm_shop.Properties.DataSource = dataFromSearch;
                this.cm_shop.Properties.DisplayMember = "shop_name";
                this.cm_shop.Properties.ValueMember = "shop_code";
                this.cm_shop.EditValue = Client.Instance.Operater.Shopcode;
            }
            else
            {
                this.cm_shop.Properties.DataSource = null;
                this.cm_shop.EditValue = null;
            }
        }

        /// <summary>
        /// Passes the displayed brand name rather than the id, because the shop lookup filters by
        /// the brandclass name.
        /// </summary>
        private void LookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            this.bangdingShopName(this.lookUpEdit1.Text);
        }

        /// <summary>
        /// Order matters here: the lookups must be filled and the shop selected before
        /// Vdianying_orderinfo runs, because the query reads their Text and EditValue.
        /// </summary>
        private void Frm_SmVdianyinginfo_Load(object sender, EventArgs e)
        {
            this.gstyle.setDgv(this.grad_vdianying);
            MyDataTable dateTypes = new MyDataTable();
            dateTypes.Add("0", "选片日期");
            dateTypes.Add("1", "登记日期");
            dateTypes.Add("2", "完成日期");
            this.date_type.Properties.DataSource = dateTypes.Dt;
            this.date_type.Properties.DisplayMember = "value";
            this.date_type.Properties.ValueMember = "key";
            this.date_type.Properties.NullText = "";
            this.date_type.ItemIndex = 0;
            MyDataTable states = new MyDataTable();
            states.Add("已完成", "已完成");
            states.Add("未完成", "未完成");
            // The empty key/value pair gives a selectable blank state, which leaves Text empty and
            // so skips the state filter.
            states.Add("", "");
            this.cm_pbstate.Properties.DataSource = states.Dt;
            this.cm_pbstate.Properties.DisplayMember = "value";
            this.cm_pbstate.Properties.ValueMember = "key";
            this.cm_pbstate.EditValue = "";
            this.BandData();
            this.bangdingShopName(Client.Instance.Operater.Business);
            this.Vdianying_orderinfo();
        }

        /// <summary>
        /// Builds the WHERE fragment from the filter controls, runs the fixed join, binds the grid,
        /// and updates the total and unfinished counters.
        /// </summary>
        private void Vdianying_orderinfo()
        {
            string where = "";
            // Choosing "全部" switches the filter from a single shop code to every order of the
            // selected brand id.
            if (this.cm_shop.Text != "全部")
            {
                where = where + " and b.shop_code='" + SqlText(this.cm_shop.EditValue) + "'";
            }
            else
            {
                where = where + " and a.brandid='" + SqlText(this.lookUpEdit1.EditValue) + "'";
            }
            // With no order number, the date, editor and state filters apply. Otherwise only the
            // order-number match applies.
            if (string.IsNullOrEmpty(this.txt_order.Text))
            {
                switch (this.date_type.Text)
                {
                    // selectday and jjday are compared as yyyyMMdd strings. createtime is compared
                    // as a full-day datetime range, from 00:00:00 of the start date to 23:59:59 of
                    // the end date.
                    case "选片日期":
                        where = where + " and  c.selectday between '" + this.superTimeDay1.DateTime.ToString("yyyyMMdd") + "' and '" + this.superTimeDay2.DateTime.ToString("yyyyMMdd") + "'  ";
                        break;
                    case "登记日期":
                        where = where + " and  d.createtime between '" + this.superTimeDay1.DateTime.ToString("yyyy-MM-dd 00:00:00") + "' and '" + this.superTimeDay2.DateTime.ToString("yyyy-MM-dd 23:59:59") + "'  ";
                        break;
                    case "完成日期":
                        where = where + " and  d.jjday between '" + this.superTimeDay1.DateTime.ToString("yyyyMMdd") + "' and '" + this.superTimeDay2.DateTime.ToString("yyyyMMdd") + "'  ";
                        break;
                }
                // Filters on the editor's displayed name, not the StaffID value, because jjstaff
                // holds the name.
                if (!string.IsNullOrEmpty(this.cm_selstaff.Text))
                {
                    where = where + " and d.jjstaff='" + SqlText(this.cm_selstaff.Text) + "'";
                }
                if (!string.IsNullOrEmpty(this.cm_pbstate.Text))
                {
                    where = where + " and d.jjstate='" + SqlText(this.cm_pbstate.Text) + "'";
                }
            }
            else
            {
                where = " and b.orderId like '%" + SqlText(this.txt_order.Text) + "%'";
            }
            // The left joins keep orders with no selection or production record. For those rows
            // the jj fields and jjid are null. c.islast=1 limits the join to the latest selection
            // row.
            string sql = " select a.customerid,a.mname,a.mphone,a.wname,a.wphone,CONCAT_WS(' ', a.mphone, a.wphone) as shouji,CONCAT_WS(' ', a.mname, a.wname) as ordername,a.bbname,a.bbithdate,a.bbsex,a.yc_day,a.bb_hospital,CONCAT_WS('/',b.wancheng, b.servicenumber) as FC,    a.area,  b.orderId,b.consumption_type,b.getDate,  c.selectday,c.sptype,c.sptstate,c.id as spid,    d.jjstaff ,d.jjstate,d.jjday,d.jjphotocount,d.jjremarks,d.id as jjid,d.mailbox,d.maildaytime ,d.createtime     from c_customerinfo a join c_customerorder b on a.customerid=b.customerid    left join c_customersp  c on  a.customerid=c.customerid and b.orderId=c.orderId and c.islast=1   left join sm_vdianyinginfo d on b.orderId=d.orderId    where 1=1 ";
            DataTable table = Client.Instance.exeSql(sql + where + " order by b.orderId, c.selectday,c.id  asc ").Tables[0];
            this.dgvVdianying.DataSource = table;
            this.lab_allscount.Text = table.Rows.Count.ToString();
            // The "is null" clause is needed because a comparison with a null jjstate is not true,
            // so orders with no production record would otherwise be left out of the unfinished
            // count.
            DataRow[] unfinished = table.Select(" jjstate <>'已完成' or  jjstate is null  ");
            if (unfinished.Length != 0)
            {
                this.lab_count.Text = unfinished.Length.ToString();
            }
            else
            {
                this.lab_count.Text = "0";
            }
            if (this.FSM != null)
            {
                this.FSM.lab_vdy.Text = this.lab_count.Text;
            }
        }

        /// <summary>
        /// Opens the editor in add mode (true) for the focused order. On OK it re-queries and
        /// restores the focused handle, which is a row position, so it points at the same order
        /// only if the ordering is unchanged.
        /// </summary>
        private void btn_add_Click(object sender, EventArgs e)
        {
            DataRow focusedDataRow = this.grad_vdianying.GetFocusedDataRow();
            if (focusedDataRow != null)
            {
                int focusedRowHandle = this.grad_vdianying.FocusedRowHandle;
                if (new Frm_AddVdianying(focusedDataRow, true).ShowDialog() == DialogResult.OK)
                {
                    this.Vdianying_orderinfo();
                    this.grad_vdianying.FocusedRowHandle = focusedRowHandle;
                }
            }
        }

        /// <summary>
        /// Deletes the production record of the focused order after confirmation. An empty jjid
        /// means no record exists, so nothing happens.
        /// </summary>
        private void btn_cancels_Click(object sender, EventArgs e)
        {
            DataRow focusedDataRow = this.grad_vdianying.GetFocusedDataRow();
            if ((focusedDataRow != null) && (DevExpress.XtraEditors.XtraMessageBox.Show("确定要删除相册排版吗", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK))
            {
                string id = focusedDataRow["jjid"].ToString();
                if (!string.IsNullOrEmpty(focusedDataRow["jjid"].ToString()))
                {
                    int focusedRowHandle = this.grad_vdianying.FocusedRowHandle;
                    string item = " delete from sm_vdianyinginfo where id='" + SqlText(id) + "'";
                    List<string> orderSqls = new List<string>();
                    orderSqls.Add(item);
                    // Only after the delete succeeds is Client.Instance.Last_SmVDY called with the
                    // order id and the grid refreshed.
                    if (Client.Instance.bill(orderSqls))
                    {
                        Client.Instance.Last_SmVDY(focusedDataRow["orderId"].ToString());
                        this.Vdianying_orderinfo();
                        this.grad_vdianying.FocusedRowHandle = focusedRowHandle;
                    }
                }
            }
        }

        /// <summary>
        /// Exports the grid view as currently laid out to an .xls file, then offers to open it
        /// through the shell's file association. An empty grid does nothing.
        /// </summary>
        private void btn_daorul_Click(object sender, EventArgs e)
        {
            if (this.grad_vdianying.DataRowCount > 0)
            {
                System.Windows.Forms.SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog
                {
                    Title = "导出Excel",
                    Filter = "Excel文件(*.xls)|*.xls",
                    FileName = "客户订单"
                };
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    new XlsExportOptions();
                    this.grad_vdianying.ExportToXls(dialog.FileName);
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("导出成功！是否打开文件？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        Process.Start(dialog.FileName);
                    }
                }
            }
        }

        private void btn_sel_Click(object sender, EventArgs e)
        {
            this.Vdianying_orderinfo();
        }

        /// <summary>
        /// Editing requires an existing production record (non-empty jjid). Otherwise the user is
        /// told to click New instead.
        /// </summary>
        private void btn_update_Click(object sender, EventArgs e)
        {
            DataRow focusedDataRow = this.grad_vdianying.GetFocusedDataRow();
            if (focusedDataRow != null)
            {
                int focusedRowHandle = this.grad_vdianying.FocusedRowHandle;
                if (!string.IsNullOrEmpty(focusedDataRow["jjid"].ToString()))
                {
                    if (new Frm_AddVdianying(focusedDataRow, false).ShowDialog() == DialogResult.OK)
                    {
                        this.Vdianying_orderinfo();
                        this.grad_vdianying.FocusedRowHandle = focusedRowHandle;
                    }
                }
                else
                {
                    MessageBox.Show("请点击新建");
                }
            }
        }

        /// <summary>
        /// Enter in the order-number box runs the query without pressing Search.
        /// </summary>
        private void txt_order_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.Vdianying_orderinfo();
            }
        }

        /// <summary>
        /// Persists the current column layout to pctitle, which the constructors reload on the next
        /// start.
        /// </summary>
        private void button101_Click(object sender, EventArgs e)
        {
            (this.grad_vdianying as GridView).SaveLayoutToXml(this.pctitle);
            MessageBox.Show("保存成功！");
        }

        /// <summary>
        /// Opens the grid's column customization window so hidden columns, such as the combined
        /// name and phone fields, can be shown.
        /// </summary>
        private void button103_Click(object sender, EventArgs e)
        {
            this.grad_vdianying.ShowCustomization();
        }

        private void cm_selstaff_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Backspace clears the editor selection, which empties Text and drops the editor filter
        /// from the next query.
        /// </summary>
        private void cm_selstaff_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back)
            {
                LookUpEdit edit = (LookUpEdit) sender;
                edit.EditValue = null;
            }
        }

        /// <summary>
        /// Reloads the editor list only for a real shop. Null or "0000" (all) keeps the previous
        /// list and selection, and the operator's own staff id is preselected.
        /// </summary>
        private void cm_shop_EditValueChanged(object sender, EventArgs e)
        {
            if ((this.cm_shop.EditValue != null) && (this.cm_shop.EditValue.ToString() != "0000"))
            {
                this.cm_selstaff.Properties.DataSource = Client.Instance.getPersonDuty(DorvaTixCommon.Util.PersonDuty.剪辑师, this.cm_shop.EditValue.ToString()).Tables[0];
                this.cm_selstaff.Properties.DisplayMember = "StaffName";
                this.cm_selstaff.Properties.ValueMember = "StaffID";
                this.cm_selstaff.Properties.NullText = "";
                this.cm_selstaff.EditValue = Client.Instance.Operater.Staffid;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Writes 1-based row numbers into the indicator column, e.g. handle 0 shows "1". Negative
        /// handles belong to non-data rows and are left unchanged.
        /// </summary>
        private void grad_vdianying_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && (e.RowHandle >= 0))
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        /// <summary>
        /// Designer-generated construction: a three-row table holding a title bar, the filter panel
        /// and the grid with its action buttons. Each BeginInit/SuspendLayout is paired with an
        /// EndInit/ResumeLayout at the end, so properties are applied as one batch.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.panel2 = new Panel();
            this.label3 = new Label();
            this.panel1 = new Panel();
            this.dgvVdianying = new DevExpress.XtraGrid.GridControl();
            this.grad_vdianying = new GridView();
            this.gridColumn71 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn72 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn73 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn74 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn75 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn76 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel3 = new Panel();
            this.lab_allscount = new Label();
            this.label4 = new Label();
            this.btn_update = new button10();
            this.btn_cancels = new button4();
            this.btn_add = new button10();
            this.panelEx3 = new PanelEx();
            this.button103 = new button10();
            this.button101 = new button10();
            this.cm_pbstate = new LookUpEdit();
            this.label2 = new Label();
            this.date_type = new LookUpEdit();
            this.cm_selstaff = new LookUpEdit();
            this.labelX1 = new LabelX();
            this.superTimeDay1 = new DateEdit();
            this.lab_count = new LabelX();
            this.btn_daorul = new button10();
            this.btn_sel = new button1();
            this.txt_order = new TextEdit();
            this.label1 = new Label();
            this.superTimeDay2 = new DateEdit();
            this.lookUpEdit1 = new LookUpEdit();
            this.label17 = new Label();
            this.cm_shop = new LookUpEdit();
            this.labelX16 = new LabelX();
            this.mphone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wphone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bbname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize) this.dgvVdianying).BeginInit();
            ((ISupportInitialize) this.grad_vdianying).BeginInit();
            this.panel3.SuspendLayout();
            this.panelEx3.SuspendLayout();
            ((ISupportInitialize) this.cm_pbstate.Properties).BeginInit();
            ((ISupportInitialize) this.date_type.Properties).BeginInit();
            ((ISupportInitialize) this.cm_selstaff.Properties).BeginInit();
            ((ISupportInitialize) this.superTimeDay1.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize) this.superTimeDay1.Properties).BeginInit();
            ((ISupportInitialize) this.txt_order.Properties).BeginInit();
            ((ISupportInitialize) this.superTimeDay2.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize) this.superTimeDay2.Properties).BeginInit();
            ((ISupportInitialize) this.lookUpEdit1.Properties).BeginInit();
            ((ISupportInitialize) this.cm_shop.Properties).BeginInit();
            base.SuspendLayout();
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panelEx3, 0, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.tableLayoutPanel1.Size = new Size(0x500, 0x320);
            this.tableLayoutPanel1.TabIndex = 5;
            this.panel2.Controls.Add(this.label3);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(0x4fa, 0x22);
            this.panel2.TabIndex = 0x1b4;
            this.label3.AutoSize = true;
            this.label3.Font = new Font("微软雅黑", 12.10619f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label3.ForeColor = Color.Black;
            this.label3.Location = new Point(3, 10);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x5f, 0x17);
            this.label3.TabIndex = 0x1ab;
            this.label3.Text = "数码微电影";
            this.panel1.Controls.Add(this.dgvVdianying);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(3, 0x8f);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x4fa, 0x28e);
            this.panel1.TabIndex = 400;
            this.dgvVdianying.Dock = DockStyle.Fill;
            this.dgvVdianying.Location = new Point(0, 0);
            this.dgvVdianying.MainView = this.grad_vdianying;
            this.dgvVdianying.Name = "dgvVdianying";
            this.dgvVdianying.Size = new Size(0x4fa, 0x247);
            this.dgvVdianying.TabIndex = 0x161;
            this.dgvVdianying.ViewCollection.AddRange(new BaseView[] { this.grad_vdianying });
            this.grad_vdianying.Appearance.EvenRow.BackColor = Color.White;
            this.grad_vdianying.Appearance.EvenRow.BackColor2 = Color.White;
            this.grad_vdianying.Appearance.EvenRow.BorderColor = Color.FromArgb(0xef, 0xf3, 0xf8);
            this.grad_vdianying.Appearance.EvenRow.Font = new Font("微软雅黑", 10.19469f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.grad_vdianying.Appearance.EvenRow.ForeColor = Color.FromArgb(5, 0x33, 0x33);
            this.grad_vdianying.Appearance.EvenRow.Options.UseBackColor = true;
            this.grad_vdianying.Appearance.EvenRow.Options.UseBorderColor = true;
            this.grad_vdianying.Appearance.EvenRow.Options.UseFont = true;
            this.grad_vdianying.Appearance.EvenRow.Options.UseForeColor = true;
            this.grad_vdianying.Appearance.FocusedRow.BackColor = Color.FromArgb(0xff, 0xef, 0xe5);
            this.grad_vdianying.Appearance.FocusedRow.BackColor2 = Color.FromArgb(0xff, 0xef, 0xe5);
            this.grad_vdianying.Appearance.FocusedRow.BorderColor = Color.FromArgb(0xef, 0xf3, 0xf8);
            this.grad_vdianying.Appearance.FocusedRow.Font = new Font("微软雅黑", 10.19469f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.grad_vdianying.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grad_vdianying.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.grad_vdianying.Appearance.FocusedRow.Options.UseFont = true;
            this.grad_vdianying.Appearance.HeaderPanel.Font = new Font("微软雅黑", 10.19469f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.grad_vdianying.Appearance.HeaderPanel.Options.UseFont = true;
            this.grad_vdianying.Appearance.OddRow.BackColor = Color.White;
            this.grad_vdianying.Appearance.OddRow.BackColor2 = Color.White;
            this.grad_vdianying.Appearance.OddRow.BorderColor = Color.FromArgb(0xef, 0xf3, 0xf8);
            this.grad_vdianying.Appearance.OddRow.Font = new Font("微软雅黑", 10.19469f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.grad_vdianying.Appearance.OddRow.Options.UseBackColor = true;
            this.grad_vdianying.Appearance.OddRow.Options.UseBorderColor = true;
            this.grad_vdianying.Appearance.OddRow.Options.UseFont = true;
            this.grad_vdianying.Appearance.Row.Font = new Font("微软雅黑", 10.19469f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.grad_vdianying.Appearance.Row.Options.UseFont = true;
            this.grad_vdianying.Appearance.SelectedRow.BackColor = Color.Silver;
            this.grad_vdianying.Appearance.SelectedRow.BackColor2 = Color.Silver;
            this.grad_vdianying.Appearance.SelectedRow.BorderColor = Color.Silver;
            this.grad_vdianying.Appearance.SelectedRow.Font = new Font("微软雅黑", 12.10619f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.grad_vdianying.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grad_vdianying.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.grad_vdianying.Appearance.SelectedRow.Options.UseFont = true;
            this.grad_vdianying.ColumnPanelRowHeight = 30;
            this.grad_vdianying.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn71, this.bbname, this.wname, this.mname, this.wphone, this.mphone, this.gridColumn4, this.gridColumn3, this.gridColumn72, this.gridColumn73, this.gridColumn74, this.gridColumn75, this.gridColumn5, this.gridColumn76, this.gridColumn6, this.gridColumn1, this.gridColumn2 });
            this.grad_vdianying.GridControl = this.dgvVdianying;
            this.grad_vdianying.Name = "grad_vdianying";
            this.grad_vdianying.OptionsBehavior.Editable = false;
            this.grad_vdianying.OptionsView.ColumnAutoWidth = false;
            this.grad_vdianying.OptionsView.ColumnHeaderAutoHeight = DefaultBoolean.False;
            this.grad_vdianying.OptionsView.EnableAppearanceEvenRow = true;
            this.grad_vdianying.OptionsView.EnableAppearanceOddRow = true;
            this.grad_vdianying.OptionsView.ShowGroupPanel = false;
            this.grad_vdianying.RowHeight = 30;
            this.grad_vdianying.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.grad_vdianying_CustomDrawRowIndicator);
            this.gridColumn71.Caption = "订单单号";
            this.gridColumn71.FieldName = "orderId";
            this.gridColumn71.Name = "gridColumn71";
            this.gridColumn71.Visible = true;
            this.gridColumn71.VisibleIndex = 0;
            this.gridColumn71.Width = 150;
            this.gridColumn4.Caption = "客户姓名";
            this.gridColumn4.FieldName = "ordername";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Width = 130;
            this.gridColumn3.Caption = "客户手机";
            this.gridColumn3.FieldName = "shouji";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Width = 130;
            this.gridColumn72.Caption = "制作状态";
            this.gridColumn72.FieldName = "jjstate";
            this.gridColumn72.Name = "gridColumn72";
            this.gridColumn72.Visible = true;
            this.gridColumn72.VisibleIndex = 6;
            this.gridColumn72.Width = 100;
            this.gridColumn73.Caption = "剪辑师";
            this.gridColumn73.FieldName = "jjstaff";
            this.gridColumn73.Name = "gridColumn73";
            this.gridColumn73.Visible = true;
            this.gridColumn73.VisibleIndex = 7;
            this.gridColumn73.Width = 100;
            this.gridColumn74.Caption = "制作日期";
            this.gridColumn74.FieldName = "jjday";
            this.gridColumn74.Name = "gridColumn74";
            this.gridColumn74.Visible = true;
            this.gridColumn74.VisibleIndex = 8;
            this.gridColumn74.Width = 100;
            this.gridColumn75.Caption = "张数";
            this.gridColumn75.FieldName = "jjphotocount";
            this.gridColumn75.Name = "gridColumn75";
            this.gridColumn75.Visible = true;
            this.gridColumn75.VisibleIndex = 9;
            this.gridColumn75.Width = 100;
            this.gridColumn5.Caption = "取件日期";
            this.gridColumn5.FieldName = "getDate";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 10;
            this.gridColumn5.Width = 100;
            this.gridColumn76.Caption = "备注";
            this.gridColumn76.FieldName = "jjremarks";
            this.gridColumn76.Name = "gridColumn76";
            this.gridColumn76.Visible = true;
            this.gridColumn76.VisibleIndex = 11;
            this.gridColumn76.Width = 300;
            this.gridColumn6.Caption = "登记日期";
            this.gridColumn6.FieldName = "createtime";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 12;
            this.gridColumn6.Width = 100;
            this.gridColumn1.Caption = "上传邮箱";
            this.gridColumn1.FieldName = "mailbox";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 13;
            this.gridColumn1.Width = 200;
            this.gridColumn2.Caption = "上传邮箱时间";
            this.gridColumn2.FieldName = "maildaytime";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 14;
            this.gridColumn2.Width = 150;
            this.panel3.Controls.Add(this.lab_allscount);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.btn_update);
            this.panel3.Controls.Add(this.btn_cancels);
            this.panel3.Controls.Add(this.btn_add);
            this.panel3.Dock = DockStyle.Bottom;
            this.panel3.Location = new Point(0, 0x247);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(0x4fa, 0x47);
            this.panel3.TabIndex = 0x15c;
            this.lab_allscount.AutoSize = true;
            this.lab_allscount.Font = new Font("微软雅黑", 10.19469f);
            this.lab_allscount.Location = new Point(0x1c0, 0x19);
            this.lab_allscount.Name = "lab_allscount";
            this.lab_allscount.Size = new Size(0x11, 20);
            this.lab_allscount.TabIndex = 0x1b2;
            this.lab_allscount.Text = "0";
            this.label4.AutoSize = true;
            this.label4.Font = new Font("微软雅黑", 10.19469f);
            this.label4.Location = new Point(0x179, 0x19);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x41, 20);
            this.label4.TabIndex = 0x1b1;
            this.label4.Text = "订单数：";
            this.btn_update.Location = new Point(0x83, 0x13);
            this.btn_update.MaximumSize = new Size(100, 30);
            this.btn_update.MinimumSize = new Size(100, 30);
            this.btn_update.Name = "btn_update";
            this.btn_update.Size = new Size(100, 30);
            this.btn_update.TabIndex = 0x15f;
            this.btn_update.Text = "修改";
            this.btn_update.Click += new EventHandler(this.btn_update_Click);
            this.btn_cancels.Font = new Font("微软雅黑", 8.920354f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btn_cancels.Location = new Point(0xed, 0x13);
            this.btn_cancels.MaximumSize = new Size(100, 30);
            this.btn_cancels.MinimumSize = new Size(100, 30);
            this.btn_cancels.Name = "btn_cancels";
            this.btn_cancels.Size = new Size(100, 30);
            this.btn_cancels.TabIndex = 0x15e;
            this.btn_cancels.Text = "删除";
            this.btn_cancels.Click += new EventHandler(this.btn_cancels_Click);
            this.btn_add.Location = new Point(0x19, 0x13);
            this.btn_add.MaximumSize = new Size(100, 30);
            this.btn_add.MinimumSize = new Size(100, 30);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new Size(100, 30);
            this.btn_add.TabIndex = 0x15d;
            this.btn_add.Text = "新建";
            this.btn_add.Click += new EventHandler(this.btn_add_Click);
            this.panelEx3.CanvasColor = SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.button103);
            this.panelEx3.Controls.Add(this.button101);
            this.panelEx3.Controls.Add(this.cm_pbstate);
            this.panelEx3.Controls.Add(this.label2);
            this.panelEx3.Controls.Add(this.date_type);
            this.panelEx3.Controls.Add(this.cm_selstaff);
            this.panelEx3.Controls.Add(this.labelX1);
            this.panelEx3.Controls.Add(this.superTimeDay1);
            this.panelEx3.Controls.Add(this.lab_count);
            this.panelEx3.Controls.Add(this.btn_daorul);
            this.panelEx3.Controls.Add(this.btn_sel);
            this.panelEx3.Controls.Add(this.txt_order);
            this.panelEx3.Controls.Add(this.label1);
            this.panelEx3.Controls.Add(this.superTimeDay2);
            this.panelEx3.Controls.Add(this.lookUpEdit1);
            this.panelEx3.Controls.Add(this.label17);
            this.panelEx3.Controls.Add(this.cm_shop);
            this.panelEx3.Controls.Add(this.labelX16);
            this.panelEx3.Dock = DockStyle.Fill;
            this.panelEx3.Location = new Point(3, 0x2b);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new Size(0x4fa, 94);
            this.panelEx3.Style.Alignment = StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = Color.White;
            this.panelEx3.Style.BackColor2.Color = Color.White;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.Color = Color.FromArgb(0xe1, 0xe1, 0xe1);
            this.panelEx3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 0x18f;
            this.button103.Font = new Font("微软雅黑", 10.19469f);
            this.button103.Location = new Point(910, 0x30);
            this.button103.MaximumSize = new Size(100, 30);
            this.button103.MinimumSize = new Size(100, 30);
            this.button103.Name = "button103";
            this.button103.Size = new Size(100, 30);
            this.button103.TabIndex = 0x1ca;
            this.button103.Text = "定义样式";
            this.button103.Click += new EventHandler(this.button103_Click);
            this.button101.Font = new Font("微软雅黑", 10.19469f);
            this.button101.Location = new Point(0x324, 0x30);
            this.button101.MaximumSize = new Size(100, 30);
            this.button101.MinimumSize = new Size(100, 30);
            this.button101.Name = "button101";
            this.button101.Size = new Size(100, 30);
            this.button101.TabIndex = 0x1c9;
            this.button101.Text = "保存样式";
            this.button101.Click += new EventHandler(this.button101_Click);
            this.cm_pbstate.Location = new Point(0x441, 13);
            this.cm_pbstate.Name = "cm_pbstate";
            this.cm_pbstate.Properties.Appearance.Font = new Font("微软雅黑", 10.19469f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.cm_pbstate.Properties.Appearance.ForeColor = Color.Black;
            this.cm_pbstate.Properties.Appearance.Options.UseFont = true;
            this.cm_pbstate.Properties.Appearance.Options.UseForeColor = true;
            this.cm_pbstate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cm_pbstate.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("value", "状态") });
            this.cm_pbstate.Properties.NullText = "";
            this.cm_pbstate.Properties.SearchMode = SearchMode.AutoComplete;
            this.cm_pbstate.Properties.TextEditStyle = TextEditStyles.Standard;
            this.cm_pbstate.Size = new Size(0x70, 0x1a);
            this.cm_pbstate.TabIndex = 452;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("微软雅黑", 10.19469f);
            this.label2.Location = new Point(0x3ef, 14);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x4f, 20);
            this.label2.TabIndex = 0x1c3;
            this.label2.Text = "刻盘状态：";
            this.date_type.Location = new Point(0x24c, 13);
            this.date_type.Name = "date_type";
            this.date_type.Properties.Appearance.Font = new Font("微软雅黑", 10.19469f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.date_type.Properties.Appearance.Options.UseFont = true;
            this.date_type.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.date_type.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("value", "日期类型") });
            this.date_type.Properties.NullText = "";
            this.date_type.Properties.SearchMode = SearchMode.AutoComplete;
            this.date_type.Properties.TextEditStyle = TextEditStyles.Standard;
            this.date_type.Size = new Size(0x7f, 0x1a);
            this.date_type.TabIndex = 449;
            this.cm_selstaff.Location = new Point(0x173, 50);
            this.cm_selstaff.Name = "cm_selstaff";
            this.cm_selstaff.Properties.AllowNullInput = DefaultBoolean.True;
            this.cm_selstaff.Properties.Appearance.Font = new Font("微软雅黑", 10.19469f);
            this.cm_selstaff.Properties.Appearance.Options.UseFont = true;
            this.cm_selstaff.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cm_selstaff.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("StaffName", "人员") });
            this.cm_selstaff.Properties.ImmediatePopup = true;
            this.cm_selstaff.Properties.NullText = "";
            this.cm_selstaff.Properties.SearchMode = SearchMode.AutoComplete;
            this.cm_selstaff.Properties.TextEditStyle = TextEditStyles.Standard;
            this.cm_selstaff.Size = new Size(0xd1, 0x1a);
            this.cm_selstaff.TabIndex = 441;
            this.cm_selstaff.EditValueChanged += new EventHandler(this.cm_selstaff_EditValueChanged);
            this.cm_selstaff.KeyDown += new KeyEventHandler(this.cm_selstaff_KeyDown);
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = Color.Transparent;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new Font("微软雅黑", 10.19469f);
            this.labelX1.ForeColor = Color.Red;
            this.labelX1.Location = new Point(0x11e, 0x34);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(0x4b, 0x16);
            this.labelX1.TabIndex = 442;
            this.labelX1.Text = "剪 辑 师 ：";
            this.superTimeDay1.EditValue = new DateTime(2017, 12, 1, 0x13, 0x1c, 3, 0);
            this.superTimeDay1.Location = new Point(0x2d1, 13);
            this.superTimeDay1.Name = "superTimeDay1";
            this.superTimeDay1.Properties.Appearance.Font = new Font("微软雅黑", 10.19469f);
            this.superTimeDay1.Properties.Appearance.Options.UseFont = true;
            this.superTimeDay1.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.superTimeDay1.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.superTimeDay1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.superTimeDay1.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            this.superTimeDay1.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.superTimeDay1.Properties.EditFormat.FormatType = FormatType.DateTime;
            this.superTimeDay1.Size = new Size(0x87, 0x1a);
            this.superTimeDay1.TabIndex = 428;
            this.lab_count.AutoSize = true;
            this.lab_count.BackColor = Color.Transparent;
            this.lab_count.BackgroundStyle.Class = "";
            this.lab_count.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lab_count.Font = new Font("微软雅黑", 10.19469f);
            this.lab_count.ForeColor = Color.Red;
            this.lab_count.Location = new Point(0x470, 0x34);
            this.lab_count.Name = "lab_count";
            this.lab_count.Size = new Size(15, 0x16);
            this.lab_count.TabIndex = 434;
            this.lab_count.Text = "0";
            this.lab_count.Visible = false;
            this.btn_daorul.Font = new Font("微软雅黑", 10.19469f);
            this.btn_daorul.Location = new Point(0x2ba, 0x30);
            this.btn_daorul.MaximumSize = new Size(100, 30);
            this.btn_daorul.MinimumSize = new Size(100, 30);
            this.btn_daorul.Name = "btn_daorul";
            this.btn_daorul.Size = new Size(100, 30);
            this.btn_daorul.TabIndex = 433;
            this.btn_daorul.Text = "导出";
            this.btn_daorul.Click += new EventHandler(this.btn_daorul_Click);
            this.btn_sel.Font = new Font("微软雅黑", 10.19469f);
            this.btn_sel.Location = new Point(0x250, 0x30);
            this.btn_sel.MaximumSize = new Size(100, 30);
            this.btn_sel.MinimumSize = new Size(100, 30);
            this.btn_sel.Name = "btn_sel";
            this.btn_sel.Size = new Size(100, 30);
            this.btn_sel.TabIndex = 432;
            this.btn_sel.Text = "查询";
            this.btn_sel.Click += new EventHandler(this.btn_sel_Click);
            this.txt_order.Location = new Point(0x5d, 50);
            this.txt_order.MinimumSize = new Size(130, 30);
            this.txt_order.Name = "txt_order";
            this.txt_order.Properties.Appearance.Font = new Font("微软雅黑", 10.19469f);
            this.txt_order.Properties.Appearance.Options.UseFont = true;
            this.txt_order.Size = new Size(0xbb, 30);
            this.txt_order.TabIndex = 0x1af;
            this.txt_order.KeyDown += new KeyEventHandler(this.txt_order_KeyDown);
            this.label1.AutoSize = true;
            this.label1.Font = new Font("微软雅黑", 10.19469f);
            this.label1.Location = new Point(3, 0x34);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x4f, 20);
            this.label1.TabIndex = 0x1ae;
            this.label1.Text = "订单编号：";
            this.superTimeDay2.EditValue = new DateTime(2017, 12, 1, 0x13, 0x1c, 3, 0);
            this.superTimeDay2.Location = new Point(0x35e, 13);
            this.superTimeDay2.Name = "superTimeDay2";
            this.superTimeDay2.Properties.Appearance.Font = new Font("微软雅黑", 10.19469f);
            this.superTimeDay2.Properties.Appearance.Options.UseFont = true;
            this.superTimeDay2.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.superTimeDay2.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.superTimeDay2.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.superTimeDay2.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            this.superTimeDay2.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.superTimeDay2.Properties.EditFormat.FormatType = FormatType.DateTime;
            this.superTimeDay2.Size = new Size(0x87, 0x1a);
            this.superTimeDay2.TabIndex = 429;
            this.lookUpEdit1.Location = new Point(0x5d, 13);
            this.lookUpEdit1.Name = "lookUpEdit1";
            this.lookUpEdit1.Properties.Appearance.Font = new Font("微软雅黑", 10.19469f);
            this.lookUpEdit1.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit1.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.lookUpEdit1.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("brandclass", "事业部") });
            this.lookUpEdit1.Properties.NullText = "--事业部--";
            this.lookUpEdit1.Size = new Size(0xbb, 0x1a);
            this.lookUpEdit1.TabIndex = 423;
            this.label17.AutoSize = true;
            this.label17.Font = new Font("微软雅黑", 10.19469f);
            this.label17.Location = new Point(3, 14);
            this.label17.Name = "label17";
            this.label17.Size = new Size(0x4d, 20);
            this.label17.TabIndex = 426;
            this.label17.Text = "事 业 部 ：";
            this.cm_shop.Location = new Point(0x173, 13);
            this.cm_shop.Name = "cm_shop";
            this.cm_shop.Properties.AllowNullInput = DefaultBoolean.True;
            this.cm_shop.Properties.Appearance.Font = new Font("微软雅黑", 10.19469f);
            this.cm_shop.Properties.Appearance.Options.UseFont = true;
            this.cm_shop.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cm_shop.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("shop_name", "服务店面") });
            this.cm_shop.Properties.ImmediatePopup = true;
            this.cm_shop.Properties.NullText = "--服务店面--";
            this.cm_shop.Properties.SearchMode = SearchMode.AutoComplete;
            this.cm_shop.Properties.TextEditStyle = TextEditStyles.Standard;
            this.cm_shop.Size = new Size(0xd1, 0x1a);
            this.cm_shop.TabIndex = 424;
            this.cm_shop.EditValueChanged += new EventHandler(this.cm_shop_EditValueChanged);
            this.labelX16.AutoSize = true;
            this.labelX16.BackColor = Color.Transparent;
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Font = new Font("微软雅黑", 10.19469f);
            this.labelX16.ForeColor = Color.Red;
            this.labelX16.Location = new Point(0x11e, 14);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new Size(0x4d, 0x16);
            this.labelX16.TabIndex = 425;
            this.labelX16.Text = "服务店面：";
            this.mphone.Caption = "爸爸手机";
            this.mphone.FieldName = "mphone";
            this.mphone.Name = "mphone";
            this.mphone.Visible = true;
            this.mphone.VisibleIndex = 5;
            this.wphone.Caption = "妈妈手机";
            this.wphone.FieldName = "wphone";
            this.wphone.Name = "wphone";
            this.wphone.Visible = true;
            this.wphone.VisibleIndex = 4;
            this.mname.Caption = "爸爸姓名";
            this.mname.FieldName = "mname";
            this.mname.Name = "mname";
            this.mname.Visible = true;
            this.mname.VisibleIndex = 3;
            this.wname.Caption = "妈妈姓名";
            this.wname.FieldName = "wname";
            this.wname.Name = "wname";
            this.wname.Visible = true;
            this.wname.VisibleIndex = 2;
            this.bbname.Caption = "宝宝姓名";
            this.bbname.FieldName = "bbname";
            this.bbname.Name = "bbname";
            this.bbname.Visible = true;
            this.bbname.VisibleIndex = 1;
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            base.Controls.Add(this.tableLayoutPanel1);
            base.Name = "Frm_SmVdianyinginfo";
            base.Size = new Size(0x500, 0x320);
            base.Load += new EventHandler(this.Frm_SmVdianyinginfo_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize) this.dgvVdianying).EndInit();
            ((ISupportInitialize) this.grad_vdianying).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            ((ISupportInitialize) this.cm_pbstate.Properties).EndInit();
            ((ISupportInitialize) this.date_type.Properties).EndInit();
            ((ISupportInitialize) this.cm_selstaff.Properties).EndInit();
            ((ISupportInitialize) this.superTimeDay1.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize) this.superTimeDay1.Properties).EndInit();
            ((ISupportInitialize) this.txt_order.Properties).EndInit();
            ((ISupportInitialize) this.superTimeDay2.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize) this.superTimeDay2.Properties).EndInit();
            ((ISupportInitialize) this.lookUpEdit1.Properties).EndInit();
            ((ISupportInitialize) this.cm_shop.Properties).EndInit();
            base.ResumeLayout(false);
        }
    }
}
