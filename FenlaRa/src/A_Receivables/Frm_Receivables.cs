/*
 * Shows a cashier screen for customer orders and their payments. getcustomerorder queries the
 * orders of the shop codes shown in lb_code, filtered by the search box, and binds them to the
 * order grid. Whenever the focused order or the selected tab changes,
 * xtraTabControl1_SelectedPageChanged reloads that order's payment and consumption grids for the
 * tab's index, which serves as the payment class (0 to 3), and then refreshes the totals. Each
 * collect button checks an operator permission flag and opens Frm_ReceivableOrder with a new
 * detached row. The row joins the tab's payment table only when the dialog returns OK. The
 * constructors taking a sale, dress or makeup form also open the tab matching the caller's payment
 * class.
 */
using System;
using System.Data;
using DorvaTixControls;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FenlaRa.ContractClient;
using DorvaTixCommon.Contract;
using FenlaRa.A_Sale;
using FenlaRa.A_Dress;
using FenlaRa.A_Makeup;
using DorvaTixControls;
using System.IO;
namespace FenlaRa.A_Receivables
{
    public partial class Frm_Receivables : Frm_Layer
    {
        /// <summary>
        /// Path of the saved order-grid layout, under the application's startup folder. Every
        /// constructor restores the layout from this file only when the file exists, so a first run
        /// keeps the default layout.
        /// </summary>
        string pctitle1 = System.Windows.Forms.Application.StartupPath + "\\CustomerStyle\\Frm_Receivables.xml";
        /// <summary>
        /// Order number the form opened with. It stays empty for the parameterless constructor.
        /// </summary>
        private string _orderId = "";
        /// <summary>
        /// Row handed in by a calling sale, dress or makeup form. It is kept here, but the queries
        /// and handlers below always work from the focused order-grid row.
        /// </summary>
        private DataRow _dr = null;
        private ControlStyle gstyle = new ControlStyle();
        /// <summary>
        /// Payment class chosen by the caller. The three form-taking constructors also use it as
        /// the index of the tab to open.
        /// </summary>
        private int _payclass;
        /// <summary>
        /// Shop id passed on to Frm_ReceivableOrder by each collect button.
        /// </summary>
        private string _shopid;
        private DorvaTixCommon.Contract.OpRecord _op = new OpRecord();
        /// <summary>
        /// Calling form reference. Each constructor sets at most one of these three fields, and the
        /// others stay null.
        /// </summary>
        private Frm_SalePrice Fsaleprice;
        private Frm_DressOrder Fdressprice;
        private Frm_MakeUpOrder Fmakupprice;
        /// <summary>
        /// Opens the form maximized but loads no orders until a search is run. The maximum size is
        /// capped to the primary screen's working area so the maximized window leaves the taskbar
        /// visible.
        /// </summary>
        public Frm_Receivables()
        {
            InitializeComponent();
            this.MaximumSize = new System.Drawing.Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
            this.WindowState = FormWindowState.Maximized;
            if (File.Exists(pctitle1))
            {
                this.gv_order.RestoreLayoutFromXml(pctitle1);
            }

        }
        /// <summary>
        /// 收银界面
        /// </summary>
        /// <param name="orderId"></param>
        /// <param name="shopid"></param>
        public Frm_Receivables(string orderId, string shopid)
        {
            InitializeComponent();
            if (File.Exists(pctitle1))
            {
                this.gv_order.RestoreLayoutFromXml(pctitle1);
            }
            this.MaximumSize = new System.Drawing.Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
            this.WindowState = FormWindowState.Maximized;
            _orderId = orderId;
            _shopid = shopid;
            this.txt_selinfo.Text = orderId;
            lb_code.Text = Client.Instance.Operater.Shopcode;
            getcustomerorder();
        }
        /// <summary>
        /// Opened from the sale-price form. The tab is switched to payclass only after
        /// getcustomerorder, so the details loaded during that query belong to the tab that was
        /// selected before the switch.
        /// </summary>
        public Frm_Receivables(Frm_SalePrice frm, DataRow dr, int payclass, string shopid, string orderId)
        {
            InitializeComponent();
            if (File.Exists(pctitle1))
            {
                this.gv_order.RestoreLayoutFromXml(pctitle1);
            }
            this.MaximumSize = new System.Drawing.Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
            this.WindowState = FormWindowState.Maximized;
            Fsaleprice = frm;
            _dr = dr;
            _payclass = payclass;
            _shopid = shopid;
            _orderId = orderId;
            this.txt_selinfo.Text = orderId;
            lb_code.Text = Client.Instance.Operater.Shopcode;
            getcustomerorder();
            this.xtraTabControl1.SelectedTabPageIndex = payclass;
        }
        /// <summary>
        /// Same sequence as the sale-price constructor, but it keeps the dress-order form.
        /// </summary>
        public Frm_Receivables(Frm_DressOrder frm, DataRow dr, int payclass, string shopid, string orderId)
        {
            InitializeComponent();
            if (File.Exists(pctitle1))
            {
                this.gv_order.RestoreLayoutFromXml(pctitle1);
            }
            this.MaximumSize = new System.Drawing.Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
            this.WindowState = FormWindowState.Maximized;
            Fdressprice = frm;
            _dr = dr;
            _payclass = payclass;
            _shopid = shopid;
            _orderId = orderId;
            this.txt_selinfo.Text = orderId;
            lb_code.Text = Client.Instance.Operater.Shopcode;
            getcustomerorder();
            this.xtraTabControl1.SelectedTabPageIndex = payclass;
        }
        /// <summary>
        /// Same sequence as the sale-price constructor, but it keeps the makeup-order form.
        /// </summary>
        public Frm_Receivables(Frm_MakeUpOrder frm, DataRow dr, int payclass, string shopid, string orderId)
        {
            InitializeComponent();
            if (File.Exists(pctitle1))
            {
                this.gv_order.RestoreLayoutFromXml(pctitle1);
            }
            this.MaximumSize = new System.Drawing.Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
            this.WindowState = FormWindowState.Maximized;
            Fmakupprice = frm;
            _dr = dr;
            _payclass = payclass;
            _shopid = shopid;
            _orderId = orderId;
            this.txt_selinfo.Text = orderId;
            lb_code.Text = Client.Instance.Operater.Shopcode;
            getcustomerorder();
            this.xtraTabControl1.SelectedTabPageIndex = payclass;
        }

        /// <summary>
        /// Prepares a value for placement inside single quotes in the SQL text. Backslashes are
        /// doubled first, so the backslashes produced for quotes are not doubled again; for
        /// example, O'Brien becomes O''Brien. A null value yields an empty string.
        /// </summary>
        private static string SqlEscape(string value)
        {
            if (value == null)
                return "";
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Builds the body of the shop_code IN (...) list from the comma-separated codes in
        /// lb_code. Empty entries are dropped, each code is escaped and quoted, and the trailing
        /// comma is cut off; for example, "A01,,B02" gives 'A01','B02'.
        /// </summary>
        private string getshopcode()
        {
            string[] codes = lb_code.Text.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            string str = "";
            for (int i = 0; i < codes.Length; i++)
            {
                str += "'" + SqlEscape(codes[i]) + "',";
            }
            return str.Substring(0, str.Length - 1);
        }

        /// <summary>
        /// 查询客户订单列表
        /// </summary>
        private void getcustomerorder()
        {
            // The customer table is inner-joined to orders, so only customers with at least one
            // order appear. Photo and selection rows are left-joined on islast=1, which keeps
            // orders without them. FC joins wancheng and servicenumber with a slash, so 2 and 5
            // give "2/5".
            StringBuilder sb = new StringBuilder();
            sb.Append(@"select a.customerid,a.mname,a.mphone,a.wname,a.wphone,a.viptype,a.bbname,a.bbithdate,a.bbsex,a.yc_day,a.bb_hospital,a.cssname,a.area, a.customer_from_index as from_index,CONCAT_WS('/',b.wancheng, b.servicenumber) as FC,a.vipnum,
b.shop_name,b.id,b.orderId,consumption_type,storeconsuitant1,storeconsuitant2,storeconsuitant3,b.acceptor_address,
b.total_money,b.payment_money,b.nopayment_money,b.bargain_money,b.supplementary_money,b.dresstotal,b.dresspay,b.dressnonpay,b.makeuptotal,b.makeuppay,
b.makeupnonpay,b.ordernote,
c.photodate,c.phototime,c.cameraman,c.designer,c.dresser,
d.selectman,d.selectday,selectTime  
from c_customerinfo a  join c_customerorder b on a.customerid = b.customerid 
left join c_customerphoto c on  c.orderId = b.orderId and c.islast=1
left join c_customersp d on d.orderId=b.orderId and d.islast=1 

where  b.shop_code in (" + getshopcode() + @")  ");
            // The search text is applied only when it is non-empty after trimming. The same
            // escaped text is matched as a substring against the order number and the name and
            // phone columns, with the conditions joined by OR.
            if (this.txt_selinfo.EditValue != null)
            {
                if (this.txt_selinfo.Text.Trim().Length > 0)
                    sb.AppendFormat(" and (b.orderId like '%{0}%' or a.mname like '%{0}%' or a.mphone like '%{0}%' or a.wname like '%{0}%' or a.wphone like '%{0}%' or a.bbname like '%{0}%')", SqlEscape(this.txt_selinfo.Text.Trim()));
            }
            // Replaces the order grid's data source on every call, which drops any previous
            // selection in the list.
            this.gridControl1.DataSource = Client.Instance.exeSql(sb.ToString()).Tables[0];
            // Row handle 0 exists only when the query returned rows. Details for the focused row
            // are loaded only in that case, so an empty result leaves the detail grids as they
            // were.
            DataRow dr = gv_order.GetDataRow(0);
            if (dr != null)
            {
                xtraTabControl1_SelectedPageChanged(null, null);

            }

        }
        /// <summary>
        /// Loads the consumption lines of one order into the grid for payclass 0, 1 or 2. Each
        /// class reads a different table, and any other value, such as the VIP tab's 3, loads
        /// nothing.
        /// </summary>
        private void getconsumptioncontent(int payclass, string orderId)
        {
            string sql = "";
            switch (payclass)
            {
                case 0:
                    sql = @"select orderId,customerid,sorting,categories,consumption_name,amount,remarks,price,total,shop_name from c_consumptioncontent where orderId='" + SqlEscape(orderId) + @"'    ";
                    this.dgvconsumptioncontent.DataSource = Client.Instance.exeSql(sql).Tables[0];
                    break;
                case 1:
                    sql = @"select id,orderId,customerid,dress_type, shop_code,shop_name,dress_price,dress_count, dressremark,shop_name from c_customerdress where orderId='" + SqlEscape(orderId) + @"'    ";
                    this.dgvcustomerdress.DataSource = Client.Instance.exeSql(sql).Tables[0];
                    break;
                case 2:
                    sql = @"select id,orderId,customerid,voucher_name,makeup_money,makeup_remarks,sellman,shop_name,shop_code from c_customermakeup where  orderId='" + SqlEscape(orderId) + @"'    ";
                    this.dgvcustomermakeup.DataSource = Client.Instance.exeSql(sql).Tables[0];
                    break;
            }
        }

        /// <summary>
        /// 查询付款内容
        /// </summary>
        /// <param name="orderId"></param>
        private void getpaymentcontent(int payclass, string orderId)
        {
            // Builds a condition for GetPaymentcontent; for example, payclass 1 and order A1 give
            // " payclass='1' and  orderId='A1'". Only the order id is escaped, because payclass is
            // an int.
            StringBuilder sb = new StringBuilder();
            sb.Append(" payclass='" + payclass + "' and  orderId='" + SqlEscape(orderId) + "'");
            // The same condition shape feeds one grid per class. The VIP recharge grid is class 3,
            // and a value outside 0 to 3 binds nothing.
            switch (payclass)
            {
                case 0:
                    dgvMsPayInfo.DataSource = Client.Instance.GetPaymentcontent(sb.ToString()).Tables[0];
                    break;
                case 1:
                    dgvLifuInfo.DataSource = Client.Instance.GetPaymentcontent(sb.ToString()).Tables[0];
                    break;
                case 2:
                    dgvMakeupInfo.DataSource = Client.Instance.GetPaymentcontent(sb.ToString()).Tables[0];
                    break;
                case 3:
                    dgvVipChongzhi.DataSource = Client.Instance.GetPaymentcontent(sb.ToString()).Tables[0];
                    break;
            }
        }


        /// <summary>
        /// Collect handler for the first tab. It is gated by the J3 flag, while the dress and
        /// makeup handlers check J7 and J11.
        /// </summary>
        private void btn_add_Click(object sender, EventArgs e)
        {
            if (!Client.Instance.Operater.Function.J3)
            {
                XtraMessageBox.Show("抱歉您没有相关操作权限！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataRow dr1 = gv_order.GetFocusedDataRow();
            if (dr1 != null)
            {
                // The new row is always taken from the first tab's payment table, while the
                // payment class sent to the dialog is the current tab index.
                DataTable dt = dgvMsPayInfo.DataSource as DataTable;
                // NewRow gives a detached row with the table's columns, handed to
                // Frm_ReceivableOrder. It becomes part of the grid's table only when the dialog
                // returns OK, so a cancelled dialog leaves the table unchanged.
                DataRow newDr = dt.NewRow();
                int payclass = this.xtraTabControl1.SelectedTabPageIndex;
                Frm_ReceivableOrder frm = new Frm_ReceivableOrder(true, dr1, newDr, payclass, _shopid);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    dt.Rows.Add(newDr);
                    // AcceptChanges marks the added row as unchanged, so the table carries no
                    // pending insert. SetAllMoney then refreshes the totals for the order.
                    dt.AcceptChanges();
                    SetAllMoney(dr1["orderId"].ToString());
                }
            }
            else
            {
                MessageBox.Show("请查询客户订单！");
            }
        }

        /// <summary>
        /// Dress collect handler. Unlike btn_add_Click, it bails out when either the dress payment
        /// table or the focused order is missing.
        /// </summary>
        private void btn_dressSK_Click(object sender, EventArgs e)
        {
            if (!Client.Instance.Operater.Function.J7)
            {
                XtraMessageBox.Show("抱歉您没有相关操作权限！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataTable dt = dgvLifuInfo.DataSource as DataTable;
            DataRow dr1 = gv_order.GetFocusedDataRow();
            if (dt == null || dr1 == null)
            {
                MessageBox.Show("请查询客户订单！");
                return;
            }
            DataRow newDr = dt.NewRow();
            int payclass = this.xtraTabControl1.SelectedTabPageIndex;
            Frm_ReceivableOrder frm = new Frm_ReceivableOrder(true, dr1, newDr, payclass, _shopid);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                dt.Rows.Add(newDr);
                dt.AcceptChanges();
                SetAllMoney(dr1["orderId"].ToString());
            }
        }

        /// <summary>
        /// Makeup collect handler, gated by J11. Apart from the flag it follows the dress handler
        /// step by step.
        /// </summary>
        private void btn_makupSK_Click(object sender, EventArgs e)
        {
            if (!Client.Instance.Operater.Function.J11)
            {
                XtraMessageBox.Show("抱歉您没有相关操作权限！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataTable dt = dgvMakeupInfo.DataSource as DataTable;
            DataRow dr1 = gv_order.GetFocusedDataRow();
            if (dt == null || dr1 == null)
            {
                MessageBox.Show("请查询客户订单！");
                return;
            }
            DataRow newDr = dt.NewRow();
            int payclass = this.xtraTabControl1.SelectedTabPageIndex;
            Frm_ReceivableOrder frm = new Frm_ReceivableOrder(true, dr1, newDr, payclass, _shopid);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                dt.Rows.Add(newDr);
                dt.AcceptChanges();
                SetAllMoney(dr1["orderId"].ToString());
            }
        }

        /// <summary>
        /// Re-runs the order query with the current search text, gated by J2. It then reloads
        /// details for the focused row. When nothing is focused, the handler finds no row and loads
        /// nothing.
        /// </summary>
        private void btn_sel_Click(object sender, EventArgs e)
        {
            if (!Client.Instance.Operater.Function.J2)
            {
                XtraMessageBox.Show("抱歉您没有相关操作权限！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            getcustomerorder();
            xtraTabControl1_SelectedPageChanged(null, null);
        }


        /// <summary>
        /// Also called directly with null arguments by other methods to reload the focused order's
        /// details. The tab index serves as the payment class. Payment rows, consumption rows and
        /// the SetAllMoney totals all read the same order id, and SetVipChongzhi runs last.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            DataRow dr1 = gv_order.GetFocusedDataRow();
            if (dr1 != null)
            {
                int payclass = this.xtraTabControl1.SelectedTabPageIndex;
                string orderId = dr1["orderId"].ToString();
                getpaymentcontent(payclass, orderId);
                getconsumptioncontent(payclass, orderId);
                SetAllMoney(orderId);
                SetVipChongzhi();
            }

        }
        //客户订单列表执行
        private void gv_order_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Handles with values of -1 or below are skipped, which in the grid covers group rows
            // and the invalid handle. Only data rows trigger a reload of the detail grids.
            if (gv_order.DataRowCount > 0)
            {
                if (e.FocusedRowHandle > -1)
                {
                    DataRow dr = gv_order.GetDataRow(e.FocusedRowHandle);
                    if (dr != null)
                    {
                        xtraTabControl1_SelectedPageChanged(null, null);

                    }
                }
            }
        }

        private void gv_menshi_MouseDown(object sender, MouseEventArgs e)
        {
            // Hit info is computed at mouse-down time so the check below can tell a data row from
            // headers or empty space.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hit_info = gv_menshi.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
            // Only a left double-click on a row opens the edit dialog. Without the J16 flag it
            // returns without any message.
            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {

                if (hit_info.InRow)
                {
                    if (gv_menshi.FocusedRowHandle > -1)
                    {
                        if (Client.Instance.Operater.Function.J16 == false)
                            return;
                        DataRow dr = this.gv_menshi.GetFocusedDataRow();
                        if (dr != null)
                        {
                            // Passes the focused first-tab payment row to Frm_YeJiUpdate. The grid
                            // is not reloaded after the dialog closes.
                            Frm_YeJiUpdate frm = new Frm_YeJiUpdate();
                            frm.Dr = dr;
                            frm.ShowDialog();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Controls of the form. The grids and label groups below are grouped by tab: first-tab
        /// payments, dress, makeup and VIP recharge.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label4;
        private DorvaTixControls.Controls.button.button1 btn_sel;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        /// <summary>
        /// Payment grid for payment class 0. btn_add_Click also takes its table as the source of
        /// every new payment row.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dgvMsPayInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_menshi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        /// <summary>
        /// Consumption lines for class 0, read from c_consumptioncontent.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dgvconsumptioncontent;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_consumptioncontent;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private System.Windows.Forms.SplitContainer splitContainer2;
        /// <summary>
        /// Dress lines for class 1, read from c_customerdress.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dgvcustomerdress;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_customerdress;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn53;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn54;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn55;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn57;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn58;
        private System.Windows.Forms.SplitContainer splitContainer3;
        /// <summary>
        /// Makeup lines for class 2, read from c_customermakeup.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dgvcustomermakeup;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_customermakeup;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn71;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn72;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn73;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn74;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn75;
        private System.Windows.Forms.Panel panel6;
        private DorvaTixControls.Button.button10 btn_print;
        private DorvaTixControls.Button.button10 btn_add;
        private System.Windows.Forms.Label lab_m_4;
        private System.Windows.Forms.Label lab_4;
        private System.Windows.Forms.Label lab_m_1;
        private System.Windows.Forms.Label lab_m_3;
        private System.Windows.Forms.Label lab_1;
        private System.Windows.Forms.Label lab_m_2;
        private System.Windows.Forms.Label lab_3;
        private System.Windows.Forms.Label lab_2;
        private System.Windows.Forms.Panel panel3;
        private DorvaTixControls.Button.button10 btn_LFPrint;
        private DorvaTixControls.Button.button10 btn_dressSK;
        private System.Windows.Forms.Label lab_l_1;
        private System.Windows.Forms.Label lab_l_3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lab_l_2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel4;
        private DorvaTixControls.Button.button10 btn_HZPrint;
        private DorvaTixControls.Button.button10 btn_makupSK;
        private System.Windows.Forms.Label lab_h_1;
        private System.Windows.Forms.Label lab_h_3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lab_h_2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        /// <summary>
        /// Search box for getcustomerorder. Its trimmed text filters the order number, names and
        /// phones.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_selinfo;
        /// <summary>
        /// Order-list view whose focused row drives every detail reload and collect action. Its
        /// layout is restored from the XML file at pctitle1.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gv_order;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        /// <summary>
        /// Grid bound to the order query result, replaced wholesale on each getcustomerorder call.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DorvaTixControls.Button.button10 btn_menshi_update;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn76;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn77;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn78;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn79;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn80;
        /// <summary>
        /// Payment grid for payment class 1, the dress tab. btn_dressSK_Click adds new rows to its
        /// table.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dgvLifuInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_lifu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn45;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn49;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn50;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn51;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn52;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn81;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn82;
        private DorvaTixControls.Button.button10 btn_lifu_update;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn83;
        /// <summary>
        /// Payment grid for payment class 2, the makeup tab. btn_makupSK_Click adds new rows to its
        /// table.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dgvMakeupInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_makeup;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn56;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn59;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn60;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn61;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn62;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn63;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn64;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn65;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn66;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn67;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn68;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn69;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn70;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn84;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn85;
        private DorvaTixControls.Button.button10 btn_makeupdate;
        private DorvaTixControls.Button.button10 btn_del;
        private DorvaTixControls.Button.button10 btn_LDel;
        private DorvaTixControls.Button.button10 btn_HDel;
        private DorvaTixControls.Button.button10 button102;
        private DorvaTixControls.Button.button10 button101;
        private DorvaTixControls.Button.button10 button103;
        private DorvaTixControls.Button.button10 btn_VIPZFms;
        private DorvaTixControls.Button.button10 btn_VIPZFlf;
        private DorvaTixControls.Button.button10 btn_VIPZFhz;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn88;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraEditors.LabelControl lb_showshop;
        private System.Windows.Forms.LinkLabel lb_searchshop;
        /// <summary>
        /// Holds the comma-separated shop codes that getshopcode turns into the IN list. Every
        /// constructor that takes an order number fills it from the operator's shop code.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lb_code;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn89;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn92;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn91;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn90;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn93;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn95;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn94;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn96;
        private DevExpress.XtraEditors.SimpleButton bt_setstyle;
        private DevExpress.XtraEditors.SimpleButton bt_savestyle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn98;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn97;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn100;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn99;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn101;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn102;
        /// <summary>
        /// Column for the FC value built by CONCAT_WS in the order query.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn FC;
        private DevExpress.XtraGrid.Columns.GridColumn bbname;
        private DevExpress.XtraGrid.Columns.GridColumn bbsex;
        private DevExpress.XtraGrid.Columns.GridColumn bbithdate;
        private DevExpress.XtraGrid.Columns.GridColumn yc_day;
        private DevExpress.XtraGrid.Columns.GridColumn bb_hospital;
        /// <summary>
        /// Column named payclass. The payment class used in the handlers is read from the selected
        /// tab index, not from this column.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn payclass;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn86;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn87;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        /// <summary>
        /// Payment grid for payment class 3, the VIP recharge tab, filled by getpaymentcontent.
        /// getconsumptioncontent has no case for this class.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dgvVipChongzhi;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn103;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn104;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn105;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn106;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn107;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn108;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn113;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn114;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn115;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn116;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn117;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn118;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label3;
        private DorvaTixControls.Button.button10 button108;
        private DorvaTixControls.Button.button10 button109;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn109;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn110;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn111;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn112;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn119;
    }
}
