/*
 * Lists the orders of one or more shops, each joined to its customer and to its last service
 * round. One grid switches between two tables: orders filtered by order date, and orders filtered
 * by planned pickup date. getcustomerorder fills both tables and then calls TabCount, TabJudgment
 * and SumMoneys in that order, to label the tabs, bind the grid and total the visible money
 * columns. Menu items and bottom buttons act on the focused row: some open dialogs that receive
 * the DataRow itself, others send update batches through Client.Instance.bill and then edit the
 * row in memory. Menu visibility follows the operator's function flags, applied once on load.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using DorvaTixCommon.Contract;
using DorvaTixCommon.Util;
using DorvaTixControls;
using FenlaRa.Properties;
using FenlaRa.ContractClient;
using System.Windows.Forms;
using FenlaRa.A_TakePickup;
using FenlaRa.A_Sale;
using FenlaRa.A_Print;
using FenlaRa.A_Maintenance;
using FenlaRa.A_AOrderFC;
using FenlaRa.A_VIP;

namespace FenlaRa.A_PersonalWork
{
    public class Frm_MenShiWork : Frm_Layer
    {
        /// <summary>
        /// Used only on load, to apply the shared styling to the grid view and the tab control.
        /// </summary>
        private ControlStyle gstyle = new ControlStyle();
        /// <summary>
        /// One operation record reused by every status action. Each action resets Customer_id and
        /// OldData before it starts, so nothing from an earlier action leaks into a new record.
        /// OperationType is set again before each write, because a delete leaves it at Delete.
        /// </summary>
        private OpRecord _op = new OpRecord();
        /// <summary>
        /// The operator's own shop, fixed on load. It scopes the salesperson list and is passed to
        /// the price, introducer and maintenance dialogs, even when lb_code lists other shops for
        /// the search.
        /// </summary>
        private String _thisShopCode;
        /// <summary>
        /// Read by the constructor and written by bt_savestyle_Click. It sits under the program
        /// folder, so everyone using this installation shares one layout.
        /// </summary>
        private String stylepath = Application.StartupPath + @"\CustomerStyle\Frm_MenShiWork1.xml";
        /// <summary>
        /// Rows for the order tab, filtered by target date. The table is replaced on every search,
        /// and the grid binds to it while that tab is selected.
        /// </summary>
        private DataTable OrderAll;
        /// <summary>
        /// Rows for the pickup tab, filtered by planned pickup date. After a keyword search it is a
        /// copy of OrderAll instead.
        /// </summary>
        private DataTable OrderAllQJ;

        /// <summary>
        /// Owns contextMenuStrip2, so Dispose releases the menu together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private DevComponents.DotNetBar.PanelEx pab_g_top;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private Panel panel4;
        private Panel panel3;
        /// <summary>
        /// lb_AM1 to lb_AM5 show, in that order, the totals of bargain_money, supplementary_money,
        /// total_money, payment_money and nopayment_money, all set by SumMoneys.
        /// </summary>
        private Label lb_AM3;
        private Label lb_AM5;
        private Label label10;
        private Label lb_AM4;
        private Label label12;
        private Label label13;
        private Label lb_AM1;
        private Label label9;
        private Label lb_AM2;
        private Label label16;
        private GridView gridView3;
        /// <summary>
        /// Only its headers are used. Both pages share gridControl1, which TabJudgment rebinds on
        /// every switch.
        /// </summary>
        private XtraTabControl xtraTabControl1;
        /// <summary>
        /// Its Name, not its caption, is matched in TabJudgment, gridView1_MouseDown and
        /// btn_xiaofeiinfo_Click. TabCount rewrites the caption after each search.
        /// </summary>
        private XtraTabPage Tab_Order;
        private LookUpEdit lookUpEdit7;
        /// <summary>
        /// Matched by the name Tab_OrderQJ in the same three places as Tab_Order.
        /// </summary>
        private XtraTabPage Tab_OrderQJ;
        private Panel panel2;
        /// <summary>
        /// Carries contextMenuStrip2, so every menu item acts on whichever row has focus when the
        /// menu opens.
        /// </summary>
        private GridControl gridControl1;
        /// <summary>
        /// A read-only view. Its column layout can be customised, saved to stylepath and restored
        /// by the constructor.
        /// </summary>
        private GridView gridView1;
        private GridColumn shop_name;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private GridColumn qj_getDate;
        private GridColumn take_takaddress;
        /// <summary>
        /// A non-empty value here blocks voiding. tsm_wctype_Click sets and clears it together with
        /// the completed state.
        /// </summary>
        private GridColumn allfinishfate;
        /// <summary>
        /// The query turns blankoutannal=1 into the text 本单作废 and anything else into an empty
        /// string. The void, complete and colouring code all compare against this exact text.
        /// </summary>
        private GridColumn blankoutannal1;
        private GridColumn blankoutannalremark;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem tsm_wctype;
        private ToolStripMenuItem tsm_blankoutannal;
        private ToolStripMenuItem tsm_delorder;
        private ToolStripMenuItem tsm_upgetdate;
        private ToolStripMenuItem tsm_qjrecord;
        private GridColumn mwechat;
        private GridColumn wwechat;
        private ToolStripMenuItem tsm_ccname;
        private ToolStripMenuItem tsm_qjccname;
        /// <summary>
        /// The only column that gridView1_RowCellStyle colours.
        /// </summary>
        private GridColumn rownum;
        /// <summary>
        /// The keyword box, searched by bt_search2 and by pressing Enter.
        /// </summary>
        private TextEdit textEdit2;
        private SimpleButton bt_currentMonth;
        private SimpleButton bt_search2;
        private SimpleButton bt_search;
        private SimpleButton bt_currentWeek;
        private GridColumn iswhethercantake;
        private GridColumn whethercantakedate;
        private GridColumn isalreadytake;
        private GridColumn alreadytakedate;
        private ToolStripMenuItem tsm_upcustomerinfo;
        private ToolStripMenuItem tsm_salejieshaoren;
        private ToolStripMenuItem tsm_salejieshaorenDel;
        private GridColumn introducerid;
        private GridColumn introducer_name;
        private GridColumn address;
        private Label label3;
        /// <summary>
        /// The BackColor of lab_bswancheng, lab_bsqiankuan and lab_zuofei is copied into the rownum
        /// cell. Changing one of these swatches in the designer therefore changes the grid
        /// colouring too.
        /// </summary>
        private Label lab_bswancheng;
        private Label label11;
        private Label lab_bsqiankuan;
        private Label label6;
        private Label label7;
        private Label label1;
        private GridColumn gridColumn2;
        private ToolStripMenuItem tsm_ERPReservation;
        private ToolStripMenuItem tsm_refund;
        /// <summary>
        /// Holds 退款 or an empty string from the query. tsm_refund_Click reads it to decide which
        /// way to toggle.
        /// </summary>
        private GridColumn refund1;
        /// <summary>
        /// Displayed as yyyyMMdd, so the DateTime written on refund and the stored yyyyMMdd text
        /// look the same.
        /// </summary>
        private GridColumn refunddate;
        private ToolStripMenuItem tsm_ERPPersonalInfo;
        private GridColumn ordernote;
        private ToolStripSeparator toolStripMenuItem1;
        private GridColumn gridColumn28;
        private GridColumn gridColumn29;
        private GridColumn gridColumn30;
        private SimpleButton simpleButton1;
        private GridColumn gridColumn32;
        private GridColumn gridColumn33;
        private GridColumn gridColumn34;
        private ToolStripMenuItem 新开订单ToolStripMenuItem;
        private ToolStripMenuItem tsm_MaintenanceItems;
        private Panel panel5;
        /// <summary>
        /// Shows the names of the shops currently searched, kept in step with lb_code by
        /// lb_searchshop_Click.
        /// </summary>
        private LabelControl lb_showshop;
        private LinkLabel lb_searchshop;
        /// <summary>
        /// A hidden label holding the comma-separated shop codes that getshopcode turns into the IN
        /// list. Load sets it to the operator's shop. It must keep at least one non-empty code,
        /// because getshopcode cuts the last character of its result.
        /// </summary>
        private LabelControl lb_code;
        private GridColumn qj_producttype1;
        private GridColumn qj_sjgetDate;
        private GridColumn qj_bzname;
        private ToolStripMenuItem tsm_ERPPersonalTable;
        /// <summary>
        /// Opens the grid's column customization window.
        /// </summary>
        private SimpleButton bt_setstyle;
        /// <summary>
        /// Writes the current layout to stylepath.
        /// </summary>
        private SimpleButton bt_savestyle;
        private GridColumn storeconsuitant3;
        private GridColumn indoordresscount;
        private GridColumn outerdresscount;
        private GridColumn seadresscount;
        private GridColumn travelresscount;
        private GridColumn dresstheme;
        private GridColumn gridColumn25;
        private GridColumn gridColumn35;
        private GridColumn gridColumn27;
        private GridColumn gridColumn26;
        private GridColumn gridColumn24;
        private GridColumn gridColumn23;
        private GridColumn gridColumn22;
        private GridColumn gridColumn21;
        private GridColumn gridColumn37;
        private GridColumn gridColumn36;
        private GridColumn gridColumn18;
        private Label label2;
        /// <summary>
        /// The typed text, not EditValue, drives the salesperson filter in getcustomerorder.
        /// Backspace clears the whole selection.
        /// </summary>
        private LookUpEdit cm_menshi;
        private Label label8;
        private Label label5;
        /// <summary>
        /// Shows currentfc. The detail dialogs convert that same field to int.
        /// </summary>
        private GridColumn FC;
        private GridColumn bbname;
        private GridColumn wname;
        private GridColumn mname;
        private GridColumn wphone;
        private GridColumn mphone;
        private GridColumn bbsex;
        private GridColumn bbithdate;
        private GridColumn yc_day;
        private GridColumn bb_hospital;
        /// <summary>
        /// Load sets both date boxes to yyyyMMdd text, and their text goes straight into the
        /// between clauses.
        /// </summary>
        private DorvaTixControls.Controls.SuperTimeDay date_EndDate;
        private DorvaTixControls.Controls.SuperTimeDay date_StartDate;
        /// <summary>
        /// Adds the servicenumber&gt;1 filter to the order tab only.
        /// </summary>
        private CheckBox chk_chengzhang;
        private ToolStripMenuItem 查询订单详情ToolStripMenuItem;
        private GridColumn gridColumn1;
        private GridColumn gridColumn7;
        private ToolStripMenuItem 绑定会员卡ToolStripMenuItem;
        private ToolStripMenuItem 解绑会员卡ToolStripMenuItem;
        private Label lab_bskesu;
        private GridColumn gridColumn8;
        /// <summary>
        /// Hidden order_type column. gridView1_RowCellStyle finds it through Columns["order_type"],
        /// so it must stay in the column collection even though it is not visible.
        /// </summary>
        private GridColumn gridColumn3;
        private Label lab_zuofei;
        private Label label18;
        /// <summary>
        /// Hidden customerid column. tsm_delorder_Click reads the customer id from it as display
        /// text.
        /// </summary>
        private GridColumn gridColumn31;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        /// <summary>
        /// These three buttons repeat menu actions without the menu's permission flags: price or
        /// pickup detail by tab, photo detail, and card binding.
        /// </summary>
        private DorvaTixControls.Button.button10 btn_photoinfo;
        private DorvaTixControls.Button.button10 btn_xiaofeiinfo;
        private DorvaTixControls.Button.button10 btn_bangdinghuiyuan;
        private ToolStripSeparator toolStripSeparator1;

        /// <summary>
        /// The restore must come after InitializeComponent, because the saved XML refers to columns
        /// created there. If the file is missing, the designer layout stays.
        /// </summary>
        public Frm_MenShiWork()
        {
            InitializeComponent();
            if (File.Exists(stylepath))
            {
                gridView1.RestoreLayoutFromXml(stylepath);
            }
        }

        /// <summary>
        /// Doubles each single quote so a value can be embedded in a quoted SQL literal, e.g.
        /// O'Neil becomes O''Neil. A null value gives an empty string, so callers never have to
        /// null-check first.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Sets up the form when it opens. It applies menu permissions first, then defaults the
        /// date range to today and the salesperson to the current user. It then runs a search, so
        /// the grid is filled before the user does anything.
        /// </summary>
        private void Frm_MenShiWork_Load(object sender, EventArgs e)
        {
            lb_showshop.Text = Client.Instance.Operater.Shopname;
            // The search starts with only the operator's shop. Only lb_searchshop_Click widens it.
            lb_code.Text = Client.Instance.Operater.Shopcode;
            // Runs before the first search, so restricted menu items are already hidden when rows
            // appear.
            FFunction();
            gstyle.setDgv(gridView1);
            gstyle.setTabControl(xtraTabControl1);
            _thisShopCode = Client.Instance.Operater.Shopcode;
            // Uses the local clock, not server time, so the first search lists orders whose target
            // date is today on this machine.
            date_StartDate.Text = DateTime.Now.ToString("yyyyMMdd");
            date_EndDate.Text = DateTime.Now.ToString("yyyyMMdd");
            // The salesperson list holds only store consultants of the operator's own shop. The
            // value member is StaffID, but the query filter further down uses the displayed
            // StaffName.
            cm_menshi.Properties.DataSource = Client.Instance.getPersonDuty(PersonDuty.StoreConsultant, _thisShopCode).Tables[0];
            cm_menshi.Properties.DisplayMember = "StaffName";
            cm_menshi.Properties.ValueMember = "StaffID";
            cm_menshi.Properties.NullText = "";
            // The salesperson defaults to the logged-in user, so the first search shows only that
            // user's orders until the selection is cleared.
            cm_menshi.EditValue = Client.Instance.Operater.UserID;
            // The search runs before the _op fields below are filled. This is harmless because the
            // search itself writes no operation record.
            bt_search.PerformClick();
            _op.OperationType = OpType.Update;
            _op.ClassName = "门市工作";
            _op.Operater = Client.Instance.Operater;
            _op.Customer_id = "";
            _op.OldData = "";
            // Operators without the A2 function lose the whole filter bar. They see only the
            // default search made above.
            if (!Client.Instance.Operater.Function.A2)
            {
                pab_g_top.Visible = false;
            }
        }

        /// <summary>
        /// Turns the comma-separated shop codes held in the hidden lb_code label into a quoted SQL
        /// IN list. For example, "S01,S02" becomes 'S01','S02'. Empty entries are dropped, and the
        /// trailing comma left by the loop is cut off.
        /// </summary>
        private string getshopcode()
        {
            string[] codes = lb_code.Text.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            string result = "";
            for (int i = 0; i < codes.Length; i++)
            {
                result = result + "'" + SqlText(codes[i]) + "',";
            }
            // For example, a single code S01 builds 'S01', and the cut leaves 'S01'.
            return result.Substring(0, result.Length - 1);
        }

        /// <summary>
        /// Loads both tab tables with one base query joined to the last service round (islastfc=1).
        /// This gives one row per order in the current shop list. The order tab filters on
        /// b.targetdate and the pickup tab filters on f.qj_getDate.
        /// </summary>
        private void getcustomerorder(string startdate, string enddate, string condition)
        {
            string orderWhere = "";
            // An empty start date leaves out the order-date range. The order tab then holds every
            // order in the shop list that passes the salesperson and growth filters.
            if (!string.IsNullOrEmpty(startdate.ToString()))
            {
                // orderWhere starts from condition, so a keyword filter would also apply here. In
                // practice this branch is only used when condition is empty.
                orderWhere = condition + " and b.targetdate between '" + SqlText(startdate) + "' and '" + SqlText(enddate) + "' ";
            }
            if (!string.IsNullOrEmpty(cm_menshi.Text))
            {
                // Matches storeconsuitant1 against the displayed staff name, not the StaffID
                // value. Clearing the lookup drops this filter.
                orderWhere = orderWhere + " and b.storeconsuitant1='" + SqlText(cm_menshi.Text) + "'";
            }
            if (chk_chengzhang.Checked)
            {
                // The growth-package box keeps only orders with more than one service round.
                orderWhere += " and b.servicenumber>1 ";
            }
            // The pickup tab ignores the salesperson and growth-package filters and uses only the
            // pickup date range.
            string pickupWhere = condition + " and f.qj_getDate between '" + SqlText(startdate) + "' and '" + SqlText(enddate) + "' ";
            // The query is MySQL style (CONCAT_WS). Because the service-round join is inner and
            // keeps only islastfc=1, an order with several rounds appears once, and an order with
            // no such round does not appear at all.
            StringBuilder sql = new StringBuilder();
            // b.* brings in the order's own columns, including the money fields that SumMoneys
            // reads and blankoutannalremark. The base text ends with the shop filter, so every
            // appended condition must begin with " and ".
            sql.Append("select a.id,a.mname,a.mphone,a.wname,a.wphone,a.viptype,a.vipnum, a.area,a.familytel, case f.iswhethercantake  when 1 then '整件完成' else '' end as iswhethercantake,\r\na.bbname,a.bbithdate,a.bbsex,a.yc_day,a.bb_hospital,  \r\n b.order_type_name, b.shareshoplist,b.ordertopic, a.customer_from_index as from_index,b.order_type,\r\n case f.isalreadytake  when 1 then '取件完成' else '' end as isalreadytake,f.qj_getDate,f.qj_sjgetDate,f.take_takaddress,f.qj_renname,f.qj_bzname,b.*,\r\n CONCAT_WS('/',b.wancheng, b.servicenumber) as FC,wancheng,\r\ncase b.blankoutannal when 1 then '本单作废' else '' end as blankoutannal1,case b.refund when 1 then '退款' else '' end as refund1,a.mwechat,a.wwechat,a.mqq,a.wqq,a.cssname,refunddate,\r\n a.area,a.mbirthdate,a.wbirthdate,a.midtype,a.mid,a.introducerid,a.introducer_name,a.weddingdate,a.wIdtype,a.wid,a.mid,a.mid,a.customernote,a.email, a.customerid,a.address ,a.vipdiscount, \r\nCASE  b.qj_producttype when 1 then '正常件'when 2 then '急件' when 3 then '特急件' when 4 then '免单' else '' end as qj_producttype1,\r\nf.fcstate,f.currentfc,f.allfc,f.islastfc,f.phototype,f.photodate,f.phototime,f.photostate,f.select_order_name,f.selectday,f.selectTime,f.sptstate,f.kanbanriqi,f.kanbanshijian,f.kanbanstate         \r\nfrom c_customerinfo a inner join c_customerorder b on a.customerid = b.customerid  join c_customerorder_servicefc f on  b.orderId=f.orderId \r\nwhere  f.islastfc=1 and  b.shop_code  in (" + getshopcode() + ")  ");
            // A keyword search ignores the date range. Both tabs then show the same rows, copied
            // so that later edits to one table do not show up in the other.
            if (condition != "")
            {
                // Both tabs show the same keyword matches. Pickup dates do not narrow the pickup
                // tab here.
                OrderAll = Client.Instance.exeSql(sql.ToString() + condition).Tables[0];
                OrderAllQJ = OrderAll.Copy();
            }
            else
            {
                // Two separate round trips, one per tab, each reusing the same base query.
                OrderAll = Client.Instance.exeSql(sql.ToString() + orderWhere).Tables[0];
                OrderAllQJ = Client.Instance.exeSql(sql.ToString() + pickupWhere).Tables[0];
            }
            // Tab counts must be set before the grid is rebound. The totals must be computed after
            // it, because SumMoneys reads from the grid view, not from the tables.
            TabCount();
            TabJudgment();
            SumMoneys();
        }

        /// <summary>
        /// Switching tabs rebinds the grid to the other table and recomputes the totals for the
        /// rows now shown.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // No reload happens here. Only the binding and the totals change, using the tables
            // from the last search.
            TabJudgment();
            SumMoneys();
        }

        /// <summary>
        /// Chooses the data source by tab name, so renaming a tab page would leave the grid on its
        /// old table.
        /// </summary>
        private void TabJudgment()
        {
            // A tab with any other name leaves the grid on its previous table.
            switch (xtraTabControl1.SelectedTabPage.Name)
            {
                case "Tab_Order":
                    gridControl1.DataSource = OrderAll;
                    break;
                case "Tab_OrderQJ":
                    gridControl1.DataSource = OrderAllQJ;
                    break;
            }
        }

        /// <summary>
        /// Writes the row count into each tab caption. An empty result shows "[ 0 ]".
        /// </summary>
        private void TabCount()
        {
            if (OrderAll.Rows.Count > 0)
            {
                Tab_Order.Text = "订单客户 [ " + OrderAll.Rows.Count + " ]";
            }
            else
            {
                Tab_Order.Text = "订单客户 [ 0 ]";
            }
            if (OrderAllQJ.Rows.Count > 0)
            {
                Tab_OrderQJ.Text = "取件客户 [ " + OrderAllQJ.Rows.Count + " ]";
            }
            else
            {
                Tab_OrderQJ.Text = "取件客户 [ 0 ]";
            }
        }

        /// <summary>
        /// Totals the money columns over the rows visible in the grid, so grid filters change the
        /// totals. Each orderId is counted once, which keeps duplicate rows from doubling amounts.
        /// Empty cells count as zero. Each total is rounded to one decimal, e.g. 1200.25 + 300.1
        /// shows 1500.4.
        /// </summary>
        private void SumMoneys()
        {
            // DataRowCount counts only rows that pass the grid's filter, so a filtered grid gives
            // filtered totals.
            if (gridView1.DataRowCount > 0)
            {
                double bargain = 0d;
                double supplementary = 0d;
                double total = 0d;
                double payment = 0d;
                double nopayment = 0d;
                ArrayList orderIds = new ArrayList();
                for (int row = 0; row < gridView1.DataRowCount; row++)
                {
                    DataRow dr = gridView1.GetDataRow(row);
                    // Skips an order already counted in this pass.
                    if (orderIds.Contains(dr["orderId"].ToString()))
                    {
                        continue;
                    }
                    orderIds.Add(dr["orderId"].ToString());
                    // double.Parse uses the current culture, so stored amounts must be written in
                    // a form that culture accepts.
                    if (dr["bargain_money"].ToString() != "")
                    {
                        bargain += double.Parse(dr["bargain_money"].ToString());
                    }
                    if (dr["supplementary_money"].ToString() != "")
                    {
                        supplementary += double.Parse(dr["supplementary_money"].ToString());
                    }
                    if (dr["total_money"].ToString() != "")
                    {
                        total += double.Parse(dr["total_money"].ToString());
                    }
                    if (dr["payment_money"].ToString() != "")
                    {
                        payment += double.Parse(dr["payment_money"].ToString());
                    }
                    if (dr["nopayment_money"].ToString() != "")
                    {
                        nopayment += double.Parse(dr["nopayment_money"].ToString());
                    }
                }
                // Math.Round rounds a midpoint to the even digit by default. For example, 2.25
                // shows as 2.2 and 2.75 shows as 2.8.
                lb_AM1.Text = Math.Round(bargain, 1).ToString();
                lb_AM2.Text = Math.Round(supplementary, 1).ToString();
                lb_AM3.Text = Math.Round(total, 1).ToString();
                lb_AM4.Text = Math.Round(payment, 1).ToString();
                lb_AM5.Text = Math.Round(nopayment, 1).ToString();
            }
            else
            {
                // No visible rows resets every total to 0 instead of keeping the previous search's
                // figures.
                lb_AM1.Text = "0";
                lb_AM2.Text = "0";
                lb_AM3.Text = "0";
                lb_AM4.Text = "0";
                lb_AM5.Text = "0";
            }
        }

        /// <summary>
        /// Toggles the order between completed (order_type 7, with today as the finish date) and
        /// not completed (type 0, finish date null). A voided order cannot be toggled. The grid row
        /// is updated only after the database write succeeds, so a failed write leaves the screen
        /// unchanged.
        /// </summary>
        private void tsm_wctype_Click(object sender, EventArgs e)
        {
            DataRow dr = gridView1.GetFocusedDataRow();
            if (dr == null)
            {
                return;
            }
            // Voided and completed are kept mutually exclusive. The void handler below refuses
            // orders that have a finish date.
            if (gridView1.GetFocusedRowCellDisplayText("blankoutannal1") == "本单作废")
            {
                XtraMessageBox.Show("本单已作废不可修改完成状态！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // For order-level actions, Customer_id carries the order id.
            string orderId = gridView1.GetFocusedRowCellDisplayText("orderId");
            _op.Customer_id = orderId;
            _op.OldData = "";
            // The current state is read from order_type_name, while the row colouring and the
            // refund check read order_type. Both are written together here, which keeps them in
            // step.
            if (dr["order_type_name"].ToString() != "服务已完成")
            {
                if (XtraMessageBox.Show("确定要完成本单？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    List<string> sqls = new List<string>();
                    // The finish date is the local date as yyyyMMdd. The same string then goes
                    // into the grid row, so the screen matches what was stored.
                    sqls.Add("update c_customerorder set order_type=7,order_type_name='服务已完成',allfinishfate='" + DateTime.Now.ToString("yyyyMMdd") + "' where orderId='" + SqlText(orderId) + "' ");
                    if (Client.Instance.bill(sqls))
                    {
                        _op.OldData = "订单编号：" + orderId + "；[本单完成。]";
                        // Stored as the string "7", which is the value gridView1_RowCellStyle
                        // compares against.
                        dr["order_type"] = "7";
                        dr["order_type_name"] = "服务已完成";
                        dr["allfinishfate"] = DateTime.Now.ToString("yyyyMMdd");
                    }
                }
            }
            else
            {
                if (XtraMessageBox.Show("确定要取消完成本单？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    List<string> sqls = new List<string>();
                    // Clearing sets the finish date back to NULL, so tsm_blankoutannal_Click
                    // allows voiding again.
                    sqls.Add("update c_customerorder set order_type=0, order_type_name='' ,  allfinishfate=null where orderId='" + SqlText(orderId) + "' ");
                    if (Client.Instance.bill(sqls))
                    {
                        _op.OldData = "订单编号：" + orderId + "；[取消本单完成。]";
                        dr["order_type"] = "0";
                        dr["order_type_name"] = "";
                        // DBNull makes allfinishfate's text empty, which is exactly what the void
                        // handler tests.
                        dr["allfinishfate"] = DBNull.Value;
                    }
                }
            }
            // An operation record is written only when a change succeeded. OldData stays empty on
            // a cancel or a failed write.
            if (_op.OldData != "")
            {
                _op.OperationType = OpType.Update;
                Client.Instance.AddOpRecord(_op);
            }
        }

        /// <summary>
        /// Toggles the void flag and asks for a reason through Frm_SaleTovoid when voiding. The
        /// dialog is pre-filled with the existing remark. Unvoiding keeps the stored remark in both
        /// the database and the grid.
        /// </summary>
        private void tsm_blankoutannal_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择要修改的客户！", "系统提示");
                return;
            }
            string orderId = gridView1.GetFocusedRowCellDisplayText("orderId");
            _op.Customer_id = orderId;
            _op.OldData = "";
            DataRow dr = gridView1.GetFocusedDataRow();
            // Completed orders, meaning those with any finish date, cannot be voided or unvoided.
            if (!string.IsNullOrEmpty(dr["allfinishfate"].ToString()))
            {
                XtraMessageBox.Show("本单已完成不可修改作废状态！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The current state is read from the display text, so a row changed elsewhere is
            // judged as it was at the last search.
            if (gridView1.GetFocusedRowCellDisplayText("blankoutannal1") == "")
            {
                if (XtraMessageBox.Show("确定要作废本单？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    string remark = gridView1.GetFocusedRowCellDisplayText("blankoutannalremark");
                    Frm_SaleTovoid frm = new Frm_SaleTovoid(remark);
                    // Cancelling the reason dialog leaves OldData empty, so nothing is written and
                    // no record is made.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        List<string> sqls = new List<string>();
                        sqls.Add("update c_customerorder set blankoutannal=1,blankoutannalremark='" + SqlText(frm.Remark) + "' where orderId='" + SqlText(orderId) + "' ");
                        if (Client.Instance.bill(sqls))
                        {
                            _op.OldData = "订单编号：" + orderId + "；[本单作废。]";
                            dr["blankoutannal1"] = "本单作废";
                            dr["blankoutannalremark"] = frm.Remark;
                        }
                    }
                }
            }
            else
            {
                if (XtraMessageBox.Show("确定要取消作废？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    List<string> sqls = new List<string>();
                    // Only the flag is cleared.
                    sqls.Add("update c_customerorder set blankoutannal=0 where orderId='" + SqlText(orderId) + "' ");
                    if (Client.Instance.bill(sqls))
                    {
                        _op.Customer_id = orderId;
                        _op.OldData = "订单编号：" + orderId + "；[取消本单作废。]";
                        dr["blankoutannal1"] = "";
                    }
                }
            }
            if (_op.OldData != "")
            {
                _op.OperationType = OpType.Update;
                Client.Instance.AddOpRecord(_op);
            }
        }

        /// <summary>
        /// Deletes the focused order and its service rounds, photos, selections and foundry rows as
        /// one batch. The order is refused if any product, payment, makeup, makeup-order or
        /// dress-lease record refers to it. The customer record is also removed when this is the
        /// customer's only order.
        /// </summary>
        private void tsm_delorder_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择要删除的订单！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                _op.Customer_id = "";
                _op.OldData = "";
                // Both ids are read as display text from the focused row. customerid comes from
                // the hidden column.
                string orderId = gridView1.GetFocusedRowCellDisplayText("orderId");
                string customerId = gridView1.GetFocusedRowCellDisplayText("customerid");
                StringBuilder sql = new StringBuilder();
                List<string> sqls = new List<string>();

                // Each dependency check returns early, so nothing has been queued when a refusal
                // is shown.
                sql.Clear();
                // Each dependency is a separate query. The first hit shows its own message and
                // ends the handler.
                sql.Append("select orderId from c_consumptioncontent where orderId='" + SqlText(orderId) + "'");
                if (Client.Instance.exeSql(sql.ToString()).Tables[0].Rows.Count > 0)
                {
                    XtraMessageBox.Show("该订单下有客户产品记录不可删除！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                sql.Clear();
                sql.Append("select orderId from c_paymentcontent where orderId='" + SqlText(orderId) + "'");
                if (Client.Instance.exeSql(sql.ToString()).Tables[0].Rows.Count > 0)
                {
                    XtraMessageBox.Show("该订单下有客户付款记录不可删除！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                sql.Clear();
                sql.Append("select orderId from c_customermakeupitems where orderId='" + SqlText(orderId) + "'");
                if (Client.Instance.exeSql(sql.ToString()).Tables[0].Rows.Count > 0)
                {
                    XtraMessageBox.Show("该订单下有客户化妆产品记录不可删除！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                sql.Clear();
                sql.Append("select orderId from c_customermakeup where orderId='" + SqlText(orderId) + "'");
                if (Client.Instance.exeSql(sql.ToString()).Tables[0].Rows.Count > 0)
                {
                    XtraMessageBox.Show("该订单下有客户化妆订单记录不可删除！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                sql.Clear();
                sql.Append("select orderId from c_formal_dress_lease where orderId='" + SqlText(orderId) + "'");
                if (Client.Instance.exeSql(sql.ToString()).Tables[0].Rows.Count > 0)
                {
                    XtraMessageBox.Show("该订单下有客户服装记录不可删除！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                sql.Clear();
                // Looks for other orders of the same customer. Only when none exist is the
                // customer info row added to the delete batch.
                sql.Append("select orderId from c_customerorder where orderId<>'" + SqlText(orderId) + "' and customerid='" + SqlText(customerId) + "' ");
                // Zero other orders means this is the customer's last one.
                if (Client.Instance.exeSql(sql.ToString()).Tables[0].Rows.Count == 0)
                {
                    sqls.Add("delete from c_customerinfo where  customerid='" + SqlText(customerId) + "'");
                }
                // The child rows are queued before the order row itself, so the order is deleted
                // last within the batch.
                sqls.Add("delete from c_customerorder_servicefc where  orderId='" + SqlText(orderId) + "'");
                sqls.Add("delete from c_customerphoto where  orderId='" + SqlText(orderId) + "'");
                sqls.Add("delete from c_customersp where  orderId='" + SqlText(orderId) + "'");
                sqls.Add("delete from c_foundryprojecttable where  orderId='" + SqlText(orderId) + "'");
                sqls.Add("delete from c_customerorder where  orderId='" + SqlText(orderId) + "'");
                // Confirmation comes after all checks, so the user is only asked about an order
                // that can actually be deleted.
                if (XtraMessageBox.Show("订单资料删除后不能恢复，确定要删除选中的订单？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // On a false result the grid row stays, and only the failure message appears.
                    if (Client.Instance.bill(sqls))
                    {
                        // The external CRM and base services are told about the deletion only
                        // after the local batch succeeded.
                        Dictionary<string, string> crmData = new Dictionary<string, string>();
                        crmData.Add("order_sn", orderId);
                        crmData.Add("staff_id", Client.Instance.Operater.Staffid);
                        crmData.Add("staff_name", Client.Instance.Operater.UserName);
                        // The results of the CRM and base-service calls are not checked. The
                        // operation record and the grid update go ahead either way.
                        Client.Instance.addSynCrm(BaseCrmAddress.OrderDelete, crmData);
                        Dictionary<string, string> baseData = new Dictionary<string, string>();
                        baseData.Add("code", orderId);
                        Client.Instance.getBaseSet(BaseAddress.OrderDelete, baseData);
                        _op.OperationType = OpType.Delete;
                        _op.Customer_id = orderId;
                        _op.OldData = "订单编号：" + orderId + "；[删除本单。]";
                        if (_op.OldData != "")
                        {
                            Client.Instance.AddOpRecord(_op);
                        }
                        // Removes the row only from the grid. The totals and tab counts are not
                        // recomputed until the next search.
                        gridView1.DeleteSelectedRows();
                    }
                    else
                    {
                        XtraMessageBox.Show("删除失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    // Answering No drops the prepared batch without running any of it.
                    sqls.Clear();
                }
            }
            catch (Exception ex)
            {
                // Any exception from the checks or from the batch lands here. The message shows
                // the full exception text.
                XtraMessageBox.Show("删除失败！" + ex.ToString(), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Opens the pickup-date editor on the focused row. The dialog receives the DataRow itself,
        /// so it can change the grid row in place.
        /// </summary>
        private void tsm_upgetdate_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择要修改的客户！", "系统提示");
                return;
            }
            // A negative handle means no data row has focus, for example a group row.
            if (gridView1.FocusedRowHandle > -1)
            {
                DataRow dr = gridView1.GetFocusedDataRow();
                if (dr != null)
                {
                    // The dialog gets the live row. Nothing here refreshes the grid or the totals
                    // afterwards.
                    A_UPTakeDate frm = new A_UPTakeDate();
                    frm.Dr = dr;
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// 预约取件记录：焦点订单的改预约取件记录
        /// </summary>
        private void tsm_qjrecord_Click(object sender, EventArgs e)
        {
            DataRow dr = gridView1.GetFocusedDataRow();
            if (dr != null)
            {
                // No permission flag or selection message applies; with no focused row, nothing
                // happens.
                FenlaRa.A_Statistics.Frm_QJReservationStatisics frm = new FenlaRa.A_Statistics.Frm_QJReservationStatisics();
                frm.Dr = dr;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// A double-click on a data row opens the sales-price detail on the order tab, and the
        /// pickup order form in mode 1 on the pickup tab. Clicks on headers or empty space are
        /// ignored.
        /// </summary>
        private void gridView1_MouseDown(object sender, MouseEventArgs e)
        {
            GridHitInfo hitInfo = gridView1.CalcHitInfo(new Point(e.X, e.Y));
            // WinForms reports Clicks == 2 on the second press, so the dialog opens on the press
            // itself. InRow excludes headers and empty space.
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && hitInfo.InRow && gridView1.FocusedRowHandle > -1)
            {
                DataRow dr = gridView1.GetFocusedDataRow();
                if (dr != null)
                {
                    switch (xtraTabControl1.SelectedTabPage.Name)
                    {
                        case "Tab_Order":
                            Frm_SalePrice salePrice = new Frm_SalePrice(_thisShopCode);
                            salePrice.Dr = dr;
                            salePrice.ShowDialog();
                            break;
                        case "Tab_OrderQJ":
                            // The double-click passes 1 to Frm_TakePickOrder, while the
                            // pickup-product menu item uses the parameterless constructor.
                            Frm_TakePickOrder takePick = new Frm_TakePickOrder(1);
                            takePick.Dr = dr;
                            takePick.ShowDialog();
                            break;
                    }
                }
            }
        }

        private void tsm_ccname_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择订单！", "系统提示");
                return;
            }
            if (gridView1.FocusedRowHandle > -1)
            {
                DataRow dr = gridView1.GetFocusedDataRow();
                if (dr != null)
                {
                    // Opens the price detail for the focused row whichever tab is active, unlike
                    // the double-click.
                    Frm_SalePrice frm = new Frm_SalePrice(_thisShopCode);
                    frm.Dr = dr;
                    frm.ShowDialog();
                }
            }
        }

        private void tsm_qjccname_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择订单！", "系统提示");
                return;
            }
            if (gridView1.FocusedRowHandle > -1)
            {
                DataRow dr = gridView1.GetFocusedDataRow();
                if (dr != null)
                {
                    // Uses the parameterless constructor, unlike the double-click and
                    // btn_xiaofeiinfo_Click.
                    Frm_TakePickOrder frm = new Frm_TakePickOrder();
                    frm.Dr = dr;
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Colours only the row-number cell. The checks run in the order owed, completed, voided,
        /// so a later match overwrites an earlier one and voided wins. Example: a voided order with
        /// money owed shows the void colour. The legend labels supply the colours.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Both texts are read for every cell, but they are only used when the rownum column is
            // painted.
            string orderType = gridView1.GetRowCellDisplayText(e.RowHandle, gridView1.Columns["order_type"]);
            string blankout = gridView1.GetRowCellDisplayText(e.RowHandle, gridView1.Columns["blankoutannal1"]);
            if (e.Column.FieldName == "rownum")
            {
                // An empty nopayment_money counts as zero, as in the totals.
                string nopaymentText = gridView1.GetRowCellDisplayText(e.RowHandle, gridView1.Columns["nopayment_money"]);
                // nopayment_money has no display format, so its display text is the raw stored
                // number.
                decimal nopayment = nopaymentText == "" ? decimal.Zero : decimal.Parse(nopaymentText);
                if (nopayment > decimal.Zero)
                {
                    e.Appearance.BackColor = lab_bsqiankuan.BackColor;
                    e.Appearance.BackColor2 = lab_bsqiankuan.BackColor;
                }
                if (orderType == "7")
                {
                    e.Appearance.BackColor = lab_bswancheng.BackColor;
                    e.Appearance.BackColor2 = lab_bswancheng.BackColor;
                }
                if (blankout == "本单作废")
                {
                    e.Appearance.BackColor = lab_zuofei.BackColor;
                    e.Appearance.BackColor2 = lab_zuofei.BackColor;
                }
            }
        }

        /// <summary>
        /// A normal search uses the two date boxes, with no keyword condition.
        /// </summary>
        private void bt_search_Click(object sender, EventArgs e)
        {
            // Also triggered by PerformClick on load, which gives the form its first result.
            getcustomerorder(date_StartDate.Text, date_EndDate.Text, "");
        }

        /// <summary>
        /// Keyword search across order id, both parents' names and phones, and the baby's name. The
        /// dates passed are ignored because the condition is non-empty. A blank keyword does
        /// nothing.
        /// </summary>
        private void bt_search2_Click(object sender, EventArgs e)
        {
            // Quotes are escaped before the LIKE. A % or _ typed by the user still acts as a
            // wildcard.
            string keyword = SqlText(textEdit2.Text.Trim());
            if (keyword.Length > 0)
            {
                string condition = " and (b.orderId like '%" + keyword + "%' or a.mname like '%" + keyword + "%' or a.mphone like '%" + keyword + "%' or a.wname like '%" + keyword + "%' or a.wphone like '%" + keyword + "%' or a.bbname like '%" + keyword + "%')";
                getcustomerorder(DateTime.Now.ToString("yyyyMMdd"), DateTime.Now.ToString("yyyyMMdd"), condition);
            }
        }

        /// <summary>
        /// Searches a seven-day span from weekStart to weekStart+6, based on the server clock
        /// rather than the local one.
        /// </summary>
        private void bt_currentWeek_Click(object sender, EventArgs e)
        {
            DateTime serverTime = Client.Instance.ServerTime;
            // DayOfWeek.ToString("d") gives the weekday's number as text, Sunday being "0".
            // validateClass.dayofweek maps that text to a number n, and the week starts n−1 days
            // before the server date. For example, n=1 starts the week on the server date itself.
            DateTime weekStart = serverTime.AddDays(1 - validateClass.dayofweek(Client.Instance.ServerTime.DayOfWeek.ToString("d")));
            DateTime weekEnd = weekStart.AddDays(6d);
            getcustomerorder(weekStart.ToString("yyyyMMdd"), weekEnd.ToString("yyyyMMdd"), "");
        }

        /// <summary>
        /// Searches from the first to the last day of the server's current month. For example,
        /// February 2024 gives 20240201 to 20240229, because the end is the next month's first day
        /// minus one.
        /// </summary>
        private void bt_currentMonth_Click(object sender, EventArgs e)
        {
            // The month is padded to two digits, so March gives 2024-03-01 before parsing.
            DateTime monthStart = DateTime.Parse(Client.Instance.ServerTime.Year.ToString() + "-" + Client.Instance.ServerTime.Month.ToString().PadLeft(2, '0') + "-01");
            DateTime monthEnd = monthStart.AddMonths(1).AddDays(-1d);
            getcustomerorder(monthStart.ToString("yyyyMMdd"), monthEnd.ToString("yyyyMMdd"), "");
        }

        private void tsm_upcustomerinfo_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择订单！", "系统提示");
                return;
            }
            if (gridView1.FocusedRowHandle > -1)
            {
                DataRow dr = gridView1.GetFocusedDataRow();
                if (dr != null)
                {
                    // The dialog gets the live row to edit.
                    Frm_Customerinfo frm = new Frm_Customerinfo();
                    frm.Dr = dr;
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Opens the introducer editor with the row's current introducer id. The id may be empty.
        /// </summary>
        private void tsm_salejieshaoren_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择订单！", "系统提示");
                return;
            }
            if (gridView1.FocusedRowHandle > -1)
            {
                DataRow dr = gridView1.GetFocusedDataRow();
                if (dr != null)
                {
                    string introducerId = dr["introducerid"].ToString();
                    // On success, Frm_IntroducerInfo writes the new introducerid and
                    // introducer_name back into this same row, so no refresh is needed here.
                    Frm_IntroducerInfo frm = new Frm_IntroducerInfo(dr, introducerId, _thisShopCode);
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Clears the customer's introducer id and name. The old values are written to the
        /// operation record before the grid row is cleared, so the record still holds them. Rows
        /// without an introducer are skipped silently.
        /// </summary>
        private void tsm_salejieshaorenDel_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择订单！", "系统提示");
                return;
            }
            if (gridView1.FocusedRowHandle > -1)
            {
                _op.Customer_id = "";
                _op.OldData = "";
                DataRow dr = gridView1.GetFocusedDataRow();
                if (dr != null)
                {
                    string introducerId = dr["introducerid"].ToString();
                    if (!string.IsNullOrEmpty(introducerId))
                    {
                        // Unlike the other confirmations, this one uses OK/Cancel with OK as the
                        // default button.
                        if (XtraMessageBox.Show("确定删除客户：" + dr["orderId"].ToString() + "的介绍人吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                        {
                            // The update is keyed by customerid, so every order of this customer
                            // loses the introducer. Other grid rows for the same customer keep
                            // showing the old values until the next search.
                            string sql = "update c_customerinfo set introducerid='',introducer_name='' where  customerid='" + SqlText(dr["customerid"].ToString()) + "'";
                            List<string> sqls = new List<string>();
                            sqls.Add(sql);
                            if (Client.Instance.bill(sqls))
                            {
                                _op.OperationType = OpType.Update;
                                _op.Customer_id = dr["customerid"].ToString();
                                _op.OldData = "客户编号：" + dr["customerid"].ToString() + "；[取消介绍人信息；原介绍人：" + dr["introducer_name"].ToString() + "，介绍人编号：" + dr["introducerid"].ToString() + "。]";
                                Client.Instance.AddOpRecord(_op);
                                dr["introducerid"] = "";
                                dr["introducer_name"] = "";
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Numbers the row indicator from 1 for data rows only. Group and header rows have negative
        /// handles and keep their default text.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // RowHandle 0 is shown as 1.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        /// <summary>
        /// Loads payments with payclass 0 in date order, and products in sorting order, then opens
        /// the reservation print option.
        /// </summary>
        private void tsm_ERPReservation_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择订单！", "系统提示");
                return;
            }
            if (gridView1.FocusedRowHandle > -1)
            {
                string orderId = gridView1.GetFocusedRowCellDisplayText("orderId");
                // GetPaymentcontent gets a where fragment that also carries the ordering. Payment
                // and product data are loaded here and handed to the print dialog.
                DataTable payments = Client.Instance.GetPaymentcontent(" orderId='" + SqlText(orderId) + "' and payclass=0 order by paymentdate").Tables[0];
                DataTable consumptions = Client.Instance.exeSql("select * from c_consumptioncontent where orderId='" + SqlText(orderId) + "'  order by sorting").Tables[0];
                // The last argument, 预约, selects the reservation printout.
                // tsm_ERPPersonalInfo_Click passes 个人信息 with the same data.
                Frm_InputOption frm = new Frm_InputOption("系统提示", "确定预约单打印！  ", orderId, payments, consumptions, "预约");
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Hides every permission-controlled menu item, so FFunction can show only what the
        /// operator is allowed.
        /// </summary>
        private void CFFunction()
        {
            tsm_upcustomerinfo.Visible = false;
            tsm_wctype.Visible = false;
            tsm_blankoutannal.Visible = false;
            tsm_delorder.Visible = false;
            tsm_upgetdate.Visible = false;
            tsm_ccname.Visible = false;
            tsm_qjccname.Visible = false;
            tsm_salejieshaoren.Visible = false;
            tsm_salejieshaorenDel.Visible = false;
            tsm_ERPReservation.Visible = false;
            tsm_refund.Visible = false;
            tsm_MaintenanceItems.Visible = false;
            tsm_ERPPersonalTable.Visible = false;
            tsm_ERPPersonalInfo.Visible = false;
        }

        /// <summary>
        /// Shows each menu item whose function flag is set. A27 controls both process-sheet items.
        /// The new-order, detail, and VIP bind/unbind items are not controlled here and stay
        /// visible.
        /// </summary>
        private void FFunction()
        {
            // Hiding everything first means a flag that is unset leaves its item hidden, whatever
            // the designer set.
            CFFunction();
            if (Client.Instance.Operater.Function.A12)
            {
                tsm_upcustomerinfo.Visible = true;
            }
            if (Client.Instance.Operater.Function.A16)
            {
                tsm_wctype.Visible = true;
            }
            if (Client.Instance.Operater.Function.A17)
            {
                tsm_blankoutannal.Visible = true;
            }
            if (Client.Instance.Operater.Function.A18)
            {
                tsm_delorder.Visible = true;
            }
            if (Client.Instance.Operater.Function.A19)
            {
                tsm_upgetdate.Visible = true;
            }
            if (Client.Instance.Operater.Function.A14)
            {
                tsm_salejieshaoren.Visible = true;
            }
            if (Client.Instance.Operater.Function.A15)
            {
                tsm_salejieshaorenDel.Visible = true;
            }
            if (Client.Instance.Operater.Function.A11)
            {
                tsm_ERPReservation.Visible = true;
            }
            if (Client.Instance.Operater.Function.A20)
            {
                tsm_refund.Visible = true;
            }
            if (Client.Instance.Operater.Function.A26)
            {
                tsm_MaintenanceItems.Visible = true;
            }
            if (Client.Instance.Operater.Function.A27)
            {
                tsm_ERPPersonalTable.Visible = true;
                tsm_ERPPersonalInfo.Visible = true;
            }
        }

        /// <summary>
        /// Toggles the refund flag and date. It first checks, through yanzheng, that the order is
        /// neither voided nor completed. This applies to both setting and clearing the flag.
        /// </summary>
        private void tsm_refund_Click(object sender, EventArgs e)
        {
            DataRow dr = gridView1.GetFocusedDataRow();
            if (dr == null)
            {
                return;
            }
            // Runs before the dialog, so a voided or completed order is refused even when the grid
            // row is out of date.
            if (!yanzheng())
            {
                return;
            }
            string orderId = gridView1.GetFocusedRowCellDisplayText("orderId");
            _op.Customer_id = orderId;
            _op.OldData = "";
            // Unlike the status check above, which direction to toggle is read from the grid text.
            if (gridView1.GetFocusedRowCellDisplayText("refund1") == "")
            {
                if (XtraMessageBox.Show("确定订单要标记为退款吗？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    List<string> sqls = new List<string>();
                    // Stores the local date as yyyyMMdd text.
                    sqls.Add("update c_customerorder set refund=1,refunddate='" + DateTime.Now.ToString("yyyyMMdd") + "' where orderId='" + SqlText(orderId) + "' ");
                    if (Client.Instance.bill(sqls))
                    {
                        _op.OldData = "订单编号：" + orderId + "；[本单退款。]";
                        dr["refund1"] = "退款";
                        // The grid gets the current DateTime while the database stores yyyyMMdd.
                        // The column's display format yyyyMMdd makes both look the same.
                        dr["refunddate"] = DateTime.Now;
                    }
                }
            }
            else
            {
                if (XtraMessageBox.Show("确定取消此单退款状态吗？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    List<string> sqls = new List<string>();
                    sqls.Add("update c_customerorder set refund=0,refunddate=null where orderId='" + SqlText(orderId) + "' ");
                    if (Client.Instance.bill(sqls))
                    {
                        _op.OldData = "订单编号：" + orderId + "；[取消本单退款。]";
                        dr["refund1"] = "";
                        dr["refunddate"] = DBNull.Value;
                    }
                }
            }
            if (_op.OldData != "")
            {
                _op.OperationType = OpType.Update;
                Client.Instance.AddOpRecord(_op);
            }
        }

        /// <summary>
        /// Re-reads void and completion status from the database instead of the grid, so changes
        /// made elsewhere are taken into account. Expects the focused orderId to exist, because it
        /// reads Rows[0].
        /// </summary>
        private bool yanzheng()
        {
            // The focused row's orderId is looked up again. Both status columns are compared as
            // text: 1 means voided and 7 means completed, the values the toggles on this form
            // write.
            DataTable order = Client.Instance.exeSql("select blankoutannal,order_type from c_customerorder where orderId='" + SqlText(gridView1.GetFocusedRowCellDisplayText("orderId")) + "'").Tables[0];
            if (order.Rows[0]["blankoutannal"].ToString() == "1")
            {
                XtraMessageBox.Show("该客户资料已作废！", "系统提示");
                return false;
            }
            if (order.Rows[0]["order_type"].ToString() == "7")
            {
                XtraMessageBox.Show("该客户资料已完成！", "系统提示");
                return false;
            }
            return true;
        }

        private void tsm_ERPPersonalInfo_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择订单！", "系统提示");
                return;
            }
            if (gridView1.FocusedRowHandle > -1)
            {
                string orderId = gridView1.GetFocusedRowCellDisplayText("orderId");
                DataTable payments = Client.Instance.GetPaymentcontent(" orderId='" + SqlText(orderId) + "' and payclass=0 order by paymentdate").Tables[0];
                DataTable consumptions = Client.Instance.exeSql("select * from c_consumptioncontent where orderId='" + SqlText(orderId) + "'  order by sorting").Tables[0];
                // Same payment and product data as the reservation printout. Only the message and
                // the final argument differ.
                Frm_InputOption frm = new Frm_InputOption("系统提示", "确定订单流程单打印！  ", orderId, payments, consumptions, "个人信息");
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Maps stored status codes to text for display only. Any other code shows as blank. The
        /// numbers do not mean the same thing across columns: for photos 0 is "none taken", but for
        /// selection 0 is "not finished" and 2 is "none selected". Viewing follows the selection
        /// pattern.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "shareshoplist")
            {
                // Stored shop codes are turned into names through Client.Instance.getshopnamedev
                // for display. Filtering and export use the grid's display values.
                e.DisplayText = Client.Instance.getshopnamedev(e.Value.ToString());
            }
            if (e.Column.FieldName == "photostate")
            {
                switch (e.Value.ToString())
                {
                    case "1":
                        e.DisplayText = "未拍完";
                        break;
                    case "0":
                        e.DisplayText = "全未拍";
                        break;
                    case "2":
                        e.DisplayText = "已拍完";
                        break;
                    default:
                        e.DisplayText = "";
                        break;
                }
            }
            if (e.Column.FieldName == "sptstate")
            {
                switch (e.Value.ToString())
                {
                    case "1":
                        e.DisplayText = "已选完";
                        break;
                    case "0":
                        e.DisplayText = "未选完";
                        break;
                    case "2":
                        e.DisplayText = "全未选";
                        break;
                    default:
                        e.DisplayText = "";
                        break;
                }
            }
            if (e.Column.FieldName == "kanbanstate")
            {
                // An empty kanbanstate keeps the grid's default text. photostate and sptstate have
                // no such check, so an empty value falls to the default branch and shows blank.
                if (!string.IsNullOrEmpty(e.Value.ToString()))
                {
                    switch (e.Value.ToString())
                    {
                        case "1":
                            e.DisplayText = "已看完";
                            break;
                        case "0":
                            e.DisplayText = "未看完";
                            break;
                        case "2":
                            e.DisplayText = "全未看";
                            break;
                        default:
                            e.DisplayText = "";
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Exports the grid as currently shown, including the saved layout and filters. Nothing
        /// happens when the grid is empty.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (gridView1.DataRowCount > 0)
            {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Title = "导出Excel";
                dialog.Filter = "Excel文件(*.xls)|*.xls";
                dialog.FileName = "客户订单";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // Writes the grid as currently shown: visible columns, filters, and the
                    // display text from the handlers above.
                    gridControl1.ExportToXls(dialog.FileName);
                    if (XtraMessageBox.Show("导出成功！是否打开文件？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // Opens the file with the program associated with .xls on this machine.
                        System.Diagnostics.Process.Start(dialog.FileName);
                    }
                }
            }
        }

        private void 新开订单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // No permission flag or selection message applies; with no focused row, nothing
            // happens.
            if (gridView1.FocusedRowHandle > -1)
            {
                DataRow dr = gridView1.GetFocusedDataRow();
                if (dr != null)
                {
                    // The new-order form gets the focused row. Nothing here refreshes the grid
                    // afterwards.
                    Frm_AddSaleInfo frm = new Frm_AddSaleInfo(dr);
                    frm.ShowDialog();
                }
            }
        }

        private void tsm_MaintenanceItems_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择订单！", "系统提示");
                return;
            }
            if (gridView1.FocusedRowHandle > -1)
            {
                DataRow dr = gridView1.GetFocusedDataRow();
                if (dr != null)
                {
                    // Also receives the operator's shop code, not the shops currently searched.
                    Frm_MaintenanceItems frm = new Frm_MaintenanceItems(dr, _thisShopCode);
                    frm.ShowDialog();
                }
            }
        }

        private void lb_searchshop_Click(object sender, EventArgs e)
        {
            // The dialog starts from the current code list. The chosen codes replace lb_code, but
            // no search runs here; the next search uses them.
            Frm_shareCustomerNew frm = new Frm_shareCustomerNew(lb_code.Text);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                lb_code.Text = frm.Returnshopcode;
                lb_showshop.Text = frm.Returnshopname;
            }
        }

        private void tsm_ERPPersonalTable_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择订单！", "系统提示");
                return;
            }
            if (gridView1.FocusedRowHandle > -1)
            {
                string orderId = gridView1.GetFocusedRowCellDisplayText("orderId");
                // This form gets only the order id, unlike most dialogs here, which get the live
                // row.
                Frm_PersonalInfo frm = new Frm_PersonalInfo(orderId);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Saves the column layout to a per-machine XML file under the startup folder. The
        /// constructor restores it on the next open.
        /// </summary>
        private void bt_savestyle_Click(object sender, EventArgs e)
        {
            // Overwrites any earlier saved layout without asking.
            gridView1.SaveLayoutToXml(stylepath);
            MessageBox.Show("保存成功！");
        }

        private void bt_setstyle_Click(object sender, EventArgs e)
        {
            // Changes made in the window last only for this session unless bt_savestyle then
            // writes them.
            gridView1.ShowCustomization();
        }

        /// <summary>
        /// Enter runs the same keyword search as the button, but without the baby-name match.
        /// </summary>
        private void textEdit2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                string keyword = SqlText(textEdit2.Text.Trim());
                if (keyword.Length > 0)
                {
                    // Passes today's date, which getcustomerorder ignores because the condition is
                    // not empty.
                    string condition = " and (b.orderId like '%" + keyword + "%' or a.mname like '%" + keyword + "%' or a.mphone like '%" + keyword + "%' or a.wname like '%" + keyword + "%' or a.wphone like '%" + keyword + "%')";
                    getcustomerorder(DateTime.Now.ToString("yyyyMMdd"), DateTime.Now.ToString("yyyyMMdd"), condition);
                }
            }
        }

        /// <summary>
        /// Backspace clears the salesperson, which removes the salesperson filter from the next
        /// search.
        /// </summary>
        private void cm_menshi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back)
            {
                ((LookUpEdit)sender).EditValue = null;
            }
        }

        /// <summary>
        /// currentfc must hold an integer. Convert.ToInt32 is applied to its text.
        /// </summary>
        private void 查询订单详情ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataRow dr = gridView1.GetFocusedDataRow();
            if (dr != null)
            {
                int currentFc = Convert.ToInt32(dr["currentfc"].ToString());
                string orderId = dr["orderId"].ToString();
                Frm_OrderFC frm = new Frm_OrderFC(orderId, currentFc, dr, 0);
                // Show, not ShowDialog, so the detail window stays open beside this form while the
                // user keeps working.
                frm.Show();
            }
        }

        /// <summary>
        /// Binds a card only if the customer has none. The grid row is then filled from the
        /// dialog's labels, not re-read from the database.
        /// </summary>
        private void 绑定会员卡ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataRow dr = gridView1.GetFocusedDataRow();
            if (dr != null)
            {
                string customerId = dr["customerid"].ToString();
                string orderId = dr["orderId"].ToString();
                string vipNum = dr["vipnum"].ToString();
                // An existing card number stops the bind and shows a message instead.
                if (string.IsNullOrEmpty(vipNum))
                {
                    Frm_BandVipCard frm = new Frm_BandVipCard(orderId, customerId, dr);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // The values come from the dialog's labels, so the row matches what the
                        // dialog displayed rather than a fresh database read.
                        dr["vipnum"] = frm.lab_vipcard.Text;
                        dr["viptype"] = frm.lab_viptype.Text;
                        dr["vipdiscount"] = frm.lab_vipzk.Text;
                    }
                }
                else
                {
                    MessageBox.Show("该客户已经是会员");
                }
            }
        }

        /// <summary>
        /// Refuses to unbind while the card holds a positive balance. Otherwise it resets the card
        /// record and clears the customer's VIP fields in one batch. A card number with no card
        /// record does nothing.
        /// </summary>
        private void 解绑会员卡ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataRow dr = gridView1.GetFocusedDataRow();
            if (dr != null)
            {
                string customerId = dr["customerid"].ToString();
                string vipNum = dr["vipnum"].ToString();
                if (!string.IsNullOrEmpty(vipNum))
                {
                    string sql = "select cardmoney,cardid from c_vipcardinfo where cardid='" + SqlText(vipNum) + "' ";
                    DataTable card = Client.Instance.exeSql(sql).Tables[0];
                    if (card.Rows.Count > 0)
                    {
                        // The balance is read from the card table, not the grid. Any amount above
                        // zero blocks the unbind.
                        decimal cardMoney = Convert.ToDecimal(card.Rows[0]["cardmoney"].ToString());
                        if (cardMoney > decimal.Zero)
                        {
                            MessageBox.Show("卡内有余额：" + cardMoney + ",请退还后，在解绑！");
                            return;
                        }
                        List<string> sqls = new List<string>();
                        // The card reset and the customer clear go to bill in one list, and the
                        // row is cleared only when bill returns true.
                        sqls.Add(" update c_vipcardinfo set givetime='',cardstate=0,cardmoney=0,orderId='',PaySource=0,IntroSource=0,PlusSource=0,PayIntro=0 where cardid='" + SqlText(vipNum) + "'");
                        sqls.Add("update c_customerinfo set vipnum='',viptype='',vipdiscount='' where customerid='" + SqlText(customerId) + "'");
                        if (Client.Instance.bill(sqls))
                        {
                            dr["vipnum"] = "";
                            dr["viptype"] = "";
                            dr["vipdiscount"] = "";
                            MessageBox.Show("解绑成功！");
                        }
                        else
                        {
                            MessageBox.Show("解绑失败！");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same dispatch as the grid double-click, chosen by the active tab.
        /// </summary>
        private void btn_xiaofeiinfo_Click(object sender, EventArgs e)
        {
            DataRow dr = gridView1.GetFocusedDataRow();
            if (dr != null)
            {
                // Dispatches by tab name, like the double-click. A focused row on the pickup tab
                // opens the pickup order in mode 1.
                switch (xtraTabControl1.SelectedTabPage.Name)
                {
                    case "Tab_Order":
                        Frm_SalePrice salePrice = new Frm_SalePrice(_thisShopCode);
                        salePrice.Dr = dr;
                        salePrice.ShowDialog();
                        break;
                    case "Tab_OrderQJ":
                        Frm_TakePickOrder takePick = new Frm_TakePickOrder(1);
                        takePick.Dr = dr;
                        takePick.ShowDialog();
                        break;
                }
            }
        }

        private void btn_photoinfo_Click(object sender, EventArgs e)
        {
            DataRow dr = gridView1.GetFocusedDataRow();
            if (dr != null)
            {
                // Same as the photo/selection detail menu item. currentfc must convert to int.
                int currentFc = Convert.ToInt32(dr["currentfc"].ToString());
                string orderId = dr["orderId"].ToString();
                Frm_OrderFC frm = new Frm_OrderFC(orderId, currentFc, dr, 0);
                frm.Show();
            }
        }

        /// <summary>
        /// Same behaviour as the bind-card menu item.
        /// </summary>
        private void btn_bangdinghuiyuan_Click(object sender, EventArgs e)
        {
            DataRow dr = gridView1.GetFocusedDataRow();
            if (dr != null)
            {
                string customerId = dr["customerid"].ToString();
                string orderId = dr["orderId"].ToString();
                string vipNum = dr["vipnum"].ToString();
                if (string.IsNullOrEmpty(vipNum))
                {
                    // The dialog gets the order id, the customer id and the live row.
                    Frm_BandVipCard frm = new Frm_BandVipCard(orderId, customerId, dr);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        dr["vipnum"] = frm.lab_vipcard.Text;
                        dr["viptype"] = frm.lab_viptype.Text;
                        dr["vipdiscount"] = frm.lab_vipzk.Text;
                    }
                }
                else
                {
                    MessageBox.Show("该客户已经是会员");
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the components container, and with it the context menu.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: a three-row table with a 65-pixel filter bar, a 45-pixel shop row
        /// and a grid area filling the rest. It also builds the context menu on the grid and wires
        /// every event, including the tab-change, row-style, display-text, indicator and mouse
        /// handlers the rest of the form relies on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.panel5 = new Panel();
            this.lb_showshop = new LabelControl();
            this.lb_searchshop = new LinkLabel();
            this.pab_g_top = new DevComponents.DotNetBar.PanelEx();
            this.chk_chengzhang = new CheckBox();
            this.date_EndDate = new DorvaTixControls.Controls.SuperTimeDay();
            this.date_StartDate = new DorvaTixControls.Controls.SuperTimeDay();
            this.cm_menshi = new LookUpEdit();
            this.bt_setstyle = new SimpleButton();
            this.bt_savestyle = new SimpleButton();
            this.simpleButton1 = new SimpleButton();
            this.bt_currentWeek = new SimpleButton();
            this.bt_search = new SimpleButton();
            this.bt_search2 = new SimpleButton();
            this.textEdit2 = new TextEdit();
            this.bt_currentMonth = new SimpleButton();
            this.lb_code = new LabelControl();
            this.label8 = new Label();
            this.label5 = new Label();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panel2 = new Panel();
            this.gridControl1 = new GridControl();
            this.contextMenuStrip2 = new ContextMenuStrip(this.components);
            this.tsm_upcustomerinfo = new ToolStripMenuItem();
            this.新开订单ToolStripMenuItem = new ToolStripMenuItem();
            this.tsm_wctype = new ToolStripMenuItem();
            this.tsm_refund = new ToolStripMenuItem();
            this.tsm_blankoutannal = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.tsm_delorder = new ToolStripMenuItem();
            this.tsm_upgetdate = new ToolStripMenuItem();
            this.tsm_qjrecord = new ToolStripMenuItem();
            this.tsm_ccname = new ToolStripMenuItem();
            this.tsm_qjccname = new ToolStripMenuItem();
            this.tsm_salejieshaoren = new ToolStripMenuItem();
            this.tsm_salejieshaorenDel = new ToolStripMenuItem();
            this.tsm_ERPReservation = new ToolStripMenuItem();
            this.tsm_ERPPersonalTable = new ToolStripMenuItem();
            this.tsm_ERPPersonalInfo = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripSeparator();
            this.tsm_MaintenanceItems = new ToolStripMenuItem();
            this.查询订单详情ToolStripMenuItem = new ToolStripMenuItem();
            this.绑定会员卡ToolStripMenuItem = new ToolStripMenuItem();
            this.解绑会员卡ToolStripMenuItem = new ToolStripMenuItem();
            this.gridView1 = new GridView();
            this.rownum = new GridColumn();
            this.shop_name = new GridColumn();
            this.gridColumn28 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.FC = new GridColumn();
            this.gridColumn1 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.gridColumn32 = new GridColumn();
            this.bbname = new GridColumn();
            this.wname = new GridColumn();
            this.mname = new GridColumn();
            this.wphone = new GridColumn();
            this.mphone = new GridColumn();
            this.bbsex = new GridColumn();
            this.bbithdate = new GridColumn();
            this.yc_day = new GridColumn();
            this.gridColumn9 = new GridColumn();
            this.gridColumn10 = new GridColumn();
            this.storeconsuitant3 = new GridColumn();
            this.bb_hospital = new GridColumn();
            this.gridColumn8 = new GridColumn();
            this.gridColumn25 = new GridColumn();
            this.gridColumn35 = new GridColumn();
            this.gridColumn27 = new GridColumn();
            this.gridColumn26 = new GridColumn();
            this.gridColumn24 = new GridColumn();
            this.gridColumn23 = new GridColumn();
            this.gridColumn22 = new GridColumn();
            this.gridColumn21 = new GridColumn();
            this.gridColumn37 = new GridColumn();
            this.gridColumn36 = new GridColumn();
            this.gridColumn18 = new GridColumn();
            this.qj_getDate = new GridColumn();
            this.take_takaddress = new GridColumn();
            this.qj_sjgetDate = new GridColumn();
            this.gridColumn19 = new GridColumn();
            this.gridColumn20 = new GridColumn();
            this.gridColumn7 = new GridColumn();
            this.gridColumn11 = new GridColumn();
            this.gridColumn12 = new GridColumn();
            this.gridColumn13 = new GridColumn();
            this.gridColumn14 = new GridColumn();
            this.gridColumn15 = new GridColumn();
            this.gridColumn16 = new GridColumn();
            this.gridColumn17 = new GridColumn();
            this.indoordresscount = new GridColumn();
            this.outerdresscount = new GridColumn();
            this.seadresscount = new GridColumn();
            this.travelresscount = new GridColumn();
            this.dresstheme = new GridColumn();
            this.qj_producttype1 = new GridColumn();
            this.qj_bzname = new GridColumn();
            this.iswhethercantake = new GridColumn();
            this.whethercantakedate = new GridColumn();
            this.isalreadytake = new GridColumn();
            this.alreadytakedate = new GridColumn();
            this.ordernote = new GridColumn();
            this.allfinishfate = new GridColumn();
            this.blankoutannal1 = new GridColumn();
            this.blankoutannalremark = new GridColumn();
            this.refund1 = new GridColumn();
            this.refunddate = new GridColumn();
            this.mwechat = new GridColumn();
            this.wwechat = new GridColumn();
            this.address = new GridColumn();
            this.introducerid = new GridColumn();
            this.introducer_name = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn29 = new GridColumn();
            this.gridColumn30 = new GridColumn();
            this.gridColumn33 = new GridColumn();
            this.gridColumn34 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn31 = new GridColumn();
            this.gridView3 = new GridView();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.btn_bangdinghuiyuan = new DorvaTixControls.Button.button10();
            this.btn_photoinfo = new DorvaTixControls.Button.button10();
            this.btn_xiaofeiinfo = new DorvaTixControls.Button.button10();
            this.panel4 = new Panel();
            this.panel3 = new Panel();
            this.lab_zuofei = new Label();
            this.label18 = new Label();
            this.lab_bskesu = new Label();
            this.lb_AM1 = new Label();
            this.label6 = new Label();
            this.label9 = new Label();
            this.lb_AM2 = new Label();
            this.lab_bswancheng = new Label();
            this.label16 = new Label();
            this.lb_AM3 = new Label();
            this.lab_bsqiankuan = new Label();
            this.lb_AM5 = new Label();
            this.label10 = new Label();
            this.label11 = new Label();
            this.lb_AM4 = new Label();
            this.label12 = new Label();
            this.label7 = new Label();
            this.label13 = new Label();
            this.xtraTabControl1 = new XtraTabControl();
            this.Tab_Order = new XtraTabPage();
            this.lookUpEdit7 = new LookUpEdit();
            this.Tab_OrderQJ = new XtraTabPage();
            this.label1 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.pab_g_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cm_menshi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.panelEx3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.Tab_Order.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit7.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = Color.White;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel5, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.pab_g_top, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelEx1, 0, 2);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(1, 40);
            this.tableLayoutPanel1.Margin = new Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 65F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(1378, 759);
            this.tableLayoutPanel1.TabIndex = 133;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.lb_showshop);
            this.panel5.Controls.Add(this.lb_searchshop);
            this.panel5.Dock = DockStyle.Fill;
            this.panel5.Location = new Point(3, 68);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(1372, 39);
            this.panel5.TabIndex = 315;
            // 
            // lb_showshop
            // 
            this.lb_showshop.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lb_showshop.Appearance.Font = new Font("微软雅黑", 10.5F);
            this.lb_showshop.Location = new Point(103, 9);
            this.lb_showshop.Name = "lb_showshop";
            this.lb_showshop.Size = new Size(91, 20);
            this.lb_showshop.TabIndex = 2;
            this.lb_showshop.Text = "labelControl4";
            // 
            // lb_searchshop
            // 
            this.lb_searchshop.AutoSize = true;
            this.lb_searchshop.Font = new Font("微软雅黑", 10.5F);
            this.lb_searchshop.Location = new Point(3, 9);
            this.lb_searchshop.Name = "lb_searchshop";
            this.lb_searchshop.Size = new Size(79, 20);
            this.lb_searchshop.TabIndex = 0;
            this.lb_searchshop.TabStop = true;
            this.lb_searchshop.Text = "查看店面：";
            this.lb_searchshop.Click += new EventHandler(this.lb_searchshop_Click);
            // 
            // pab_g_top
            // 
            this.pab_g_top.AutoScroll = true;
            this.pab_g_top.CanvasColor = SystemColors.Control;
            this.pab_g_top.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pab_g_top.Controls.Add(this.chk_chengzhang);
            this.pab_g_top.Controls.Add(this.date_EndDate);
            this.pab_g_top.Controls.Add(this.date_StartDate);
            this.pab_g_top.Controls.Add(this.cm_menshi);
            this.pab_g_top.Controls.Add(this.bt_setstyle);
            this.pab_g_top.Controls.Add(this.bt_savestyle);
            this.pab_g_top.Controls.Add(this.simpleButton1);
            this.pab_g_top.Controls.Add(this.bt_currentWeek);
            this.pab_g_top.Controls.Add(this.bt_search);
            this.pab_g_top.Controls.Add(this.bt_search2);
            this.pab_g_top.Controls.Add(this.textEdit2);
            this.pab_g_top.Controls.Add(this.bt_currentMonth);
            this.pab_g_top.Controls.Add(this.lb_code);
            this.pab_g_top.Controls.Add(this.label8);
            this.pab_g_top.Controls.Add(this.label5);
            this.pab_g_top.Dock = DockStyle.Fill;
            this.pab_g_top.Location = new Point(3, 3);
            this.pab_g_top.Name = "pab_g_top";
            this.pab_g_top.Size = new Size(1372, 59);
            this.pab_g_top.Style.Alignment = StringAlignment.Center;
            this.pab_g_top.Style.BackColor1.Color = Color.White;
            this.pab_g_top.Style.BackColor2.Color = Color.White;
            this.pab_g_top.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pab_g_top.Style.BorderColor.Color = Color.FromArgb(231, 231, 231);
            this.pab_g_top.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.pab_g_top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pab_g_top.Style.GradientAngle = 90;
            this.pab_g_top.TabIndex = 100;
            // 
            // chk_chengzhang
            // 
            this.chk_chengzhang.AutoSize = true;
            this.chk_chengzhang.Font = new Font("微软雅黑", 10.19469F);
            this.chk_chengzhang.Location = new Point(700, 18);
            this.chk_chengzhang.Name = "chk_chengzhang";
            this.chk_chengzhang.Size = new Size(70, 24);
            this.chk_chengzhang.TabIndex = 192;
            this.chk_chengzhang.Text = "成长套";
            this.chk_chengzhang.UseVisualStyleBackColor = true;
            // 
            // date_EndDate
            // 
            this.date_EndDate.BackColor = Color.White;
            this.date_EndDate.Font = new Font("微软雅黑", 8.920354F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.date_EndDate.Location = new Point(365, 15);
            this.date_EndDate.Name = "date_EndDate";
            this.date_EndDate.ReadOnly = false;
            this.date_EndDate.ShowVisible = true;
            this.date_EndDate.Size = new Size(123, 26);
            this.date_EndDate.TabIndex = 191;
            // 
            // date_StartDate
            // 
            this.date_StartDate.BackColor = Color.White;
            this.date_StartDate.Font = new Font("微软雅黑", 8.920354F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.date_StartDate.Location = new Point(236, 15);
            this.date_StartDate.Name = "date_StartDate";
            this.date_StartDate.ReadOnly = false;
            this.date_StartDate.ShowVisible = true;
            this.date_StartDate.Size = new Size(123, 26);
            this.date_StartDate.TabIndex = 190;
            // 
            // cm_menshi
            // 
            this.cm_menshi.Location = new Point(563, 15);
            this.cm_menshi.MinimumSize = new Size(130, 26);
            this.cm_menshi.Name = "cm_menshi";
            this.cm_menshi.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cm_menshi.Properties.Appearance.Font = new Font("微软雅黑", 10.19469F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cm_menshi.Properties.Appearance.Options.UseFont = true;
            this.cm_menshi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_menshi.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "销售门市")});
            this.cm_menshi.Properties.NullText = "";
            this.cm_menshi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_menshi.Size = new Size(130, 26);
            this.cm_menshi.TabIndex = 187;
            this.cm_menshi.KeyDown += new KeyEventHandler(this.cm_menshi_KeyDown);
            // 
            // bt_setstyle
            // 
            this.bt_setstyle.Appearance.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.bt_setstyle.Appearance.Options.UseFont = true;
            this.bt_setstyle.Location = new Point(1291, 14);
            this.bt_setstyle.Name = "bt_setstyle";
            this.bt_setstyle.Size = new Size(78, 28);
            this.bt_setstyle.TabIndex = 184;
            this.bt_setstyle.Text = "定义格式";
            this.bt_setstyle.Click += new EventHandler(this.bt_setstyle_Click);
            // 
            // bt_savestyle
            // 
            this.bt_savestyle.Appearance.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.bt_savestyle.Appearance.Options.UseFont = true;
            this.bt_savestyle.Location = new Point(1207, 14);
            this.bt_savestyle.Name = "bt_savestyle";
            this.bt_savestyle.Size = new Size(78, 28);
            this.bt_savestyle.TabIndex = 184;
            this.bt_savestyle.Text = "保存样式";
            this.bt_savestyle.Click += new EventHandler(this.bt_savestyle_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Location = new Point(1123, 14);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new Size(78, 28);
            this.simpleButton1.TabIndex = 184;
            this.simpleButton1.Text = "导出";
            this.simpleButton1.Click += new EventHandler(this.simpleButton1_Click);
            // 
            // bt_currentWeek
            // 
            this.bt_currentWeek.Appearance.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.bt_currentWeek.Appearance.Options.UseFont = true;
            this.bt_currentWeek.Location = new Point(3, 13);
            this.bt_currentWeek.Name = "bt_currentWeek";
            this.bt_currentWeek.Size = new Size(78, 28);
            this.bt_currentWeek.TabIndex = 0;
            this.bt_currentWeek.Text = "当前周";
            this.bt_currentWeek.Click += new EventHandler(this.bt_currentWeek_Click);
            // 
            // bt_search
            // 
            this.bt_search.Appearance.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.bt_search.Appearance.Options.UseFont = true;
            this.bt_search.Location = new Point(773, 15);
            this.bt_search.Name = "bt_search";
            this.bt_search.Size = new Size(78, 28);
            this.bt_search.TabIndex = 0;
            this.bt_search.Text = "查询";
            this.bt_search.Click += new EventHandler(this.bt_search_Click);
            // 
            // bt_search2
            // 
            this.bt_search2.Appearance.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.bt_search2.Appearance.Options.UseFont = true;
            this.bt_search2.Location = new Point(1039, 14);
            this.bt_search2.Name = "bt_search2";
            this.bt_search2.Size = new Size(78, 28);
            this.bt_search2.TabIndex = 0;
            this.bt_search2.Text = "模糊查询";
            this.bt_search2.Click += new EventHandler(this.bt_search2_Click);
            // 
            // textEdit2
            // 
            this.textEdit2.Location = new Point(857, 17);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.Appearance.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textEdit2.Properties.Appearance.Options.UseFont = true;
            this.textEdit2.Size = new Size(176, 26);
            this.textEdit2.TabIndex = 8;
            this.textEdit2.KeyDown += new KeyEventHandler(this.textEdit2_KeyDown);
            // 
            // bt_currentMonth
            // 
            this.bt_currentMonth.Appearance.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.bt_currentMonth.Appearance.Options.UseFont = true;
            this.bt_currentMonth.Location = new Point(84, 13);
            this.bt_currentMonth.Name = "bt_currentMonth";
            this.bt_currentMonth.Size = new Size(78, 28);
            this.bt_currentMonth.TabIndex = 0;
            this.bt_currentMonth.Text = "当前月";
            this.bt_currentMonth.Click += new EventHandler(this.bt_currentMonth_Click);
            // 
            // lb_code
            // 
            this.lb_code.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lb_code.Appearance.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lb_code.AutoSizeMode = LabelAutoSizeMode.None;
            this.lb_code.Location = new Point(3, -3);
            this.lb_code.Name = "lb_code";
            this.lb_code.Size = new Size(362, 20);
            this.lb_code.TabIndex = 185;
            this.lb_code.Text = "这个存店号不要删除，我是隐藏的";
            this.lb_code.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("微软雅黑", 10.19469F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new Point(164, 18);
            this.label8.Name = "label8";
            this.label8.Size = new Size(79, 20);
            this.label8.TabIndex = 189;
            this.label8.Text = "日期范围：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("微软雅黑", 10.19469F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new Point(491, 18);
            this.label5.Name = "label5";
            this.label5.Size = new Size(79, 20);
            this.label5.TabIndex = 188;
            this.label5.Text = "销售门市：";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.panel2);
            this.panelEx1.Controls.Add(this.panel4);
            this.panelEx1.Dock = DockStyle.Fill;
            this.panelEx1.Location = new Point(0, 110);
            this.panelEx1.Margin = new Padding(0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(1378, 649);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = Color.White;
            this.panelEx1.Style.BackColor2.Color = Color.White;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 156;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.gridControl1);
            this.panel2.Controls.Add(this.panelEx3);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 40);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(1378, 609);
            this.panel2.TabIndex = 247;
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip2;
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.Location = new Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new Size(1378, 551);
            this.gridControl1.TabIndex = 2;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView3});
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.ImageScalingSize = new Size(19, 19);
            this.contextMenuStrip2.Items.AddRange(new ToolStripItem[] {
            this.tsm_upcustomerinfo,
            this.新开订单ToolStripMenuItem,
            this.tsm_wctype,
            this.tsm_refund,
            this.tsm_blankoutannal,
            this.toolStripSeparator1,
            this.tsm_delorder,
            this.tsm_upgetdate,
            this.tsm_qjrecord,
            this.tsm_ccname,
            this.tsm_qjccname,
            this.tsm_salejieshaoren,
            this.tsm_salejieshaorenDel,
            this.tsm_ERPReservation,
            this.tsm_ERPPersonalTable,
            this.tsm_ERPPersonalInfo,
            this.toolStripMenuItem1,
            this.tsm_MaintenanceItems,
            this.查询订单详情ToolStripMenuItem,
            this.绑定会员卡ToolStripMenuItem,
            this.解绑会员卡ToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new Size(164, 506);
            // 
            // tsm_upcustomerinfo
            // 
            this.tsm_upcustomerinfo.Image = Resources.y_1;
            this.tsm_upcustomerinfo.Name = "tsm_upcustomerinfo";
            this.tsm_upcustomerinfo.Size = new Size(163, 26);
            this.tsm_upcustomerinfo.Text = "修改信息";
            this.tsm_upcustomerinfo.Click += new EventHandler(this.tsm_upcustomerinfo_Click);
            // 
            // 新开订单ToolStripMenuItem
            // 
            this.新开订单ToolStripMenuItem.Image = Resources.y_2;
            this.新开订单ToolStripMenuItem.Name = "新开订单ToolStripMenuItem";
            this.新开订单ToolStripMenuItem.Size = new Size(163, 26);
            this.新开订单ToolStripMenuItem.Text = "新开订单";
            this.新开订单ToolStripMenuItem.Click += new EventHandler(this.新开订单ToolStripMenuItem_Click);
            // 
            // tsm_wctype
            // 
            this.tsm_wctype.Image = Resources.y_3;
            this.tsm_wctype.Name = "tsm_wctype";
            this.tsm_wctype.Size = new Size(163, 26);
            this.tsm_wctype.Text = "本单完成";
            this.tsm_wctype.Click += new EventHandler(this.tsm_wctype_Click);
            // 
            // tsm_refund
            // 
            this.tsm_refund.Image = Resources.y_4;
            this.tsm_refund.Name = "tsm_refund";
            this.tsm_refund.Size = new Size(163, 26);
            this.tsm_refund.Text = "客户退款";
            this.tsm_refund.Click += new EventHandler(this.tsm_refund_Click);
            // 
            // tsm_blankoutannal
            // 
            this.tsm_blankoutannal.Image = Resources.y_5;
            this.tsm_blankoutannal.Name = "tsm_blankoutannal";
            this.tsm_blankoutannal.Size = new Size(163, 26);
            this.tsm_blankoutannal.Text = "本单作废";
            this.tsm_blankoutannal.Click += new EventHandler(this.tsm_blankoutannal_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(160, 6);
            // 
            // tsm_delorder
            // 
            this.tsm_delorder.Image = Resources.y_6;
            this.tsm_delorder.Name = "tsm_delorder";
            this.tsm_delorder.Size = new Size(163, 26);
            this.tsm_delorder.Text = "删除订单";
            this.tsm_delorder.Click += new EventHandler(this.tsm_delorder_Click);
            // 
            // tsm_upgetdate
            // 
            this.tsm_upgetdate.Image = Resources.y_7;
            this.tsm_upgetdate.Name = "tsm_upgetdate";
            this.tsm_upgetdate.Size = new Size(163, 26);
            this.tsm_upgetdate.Text = "修改预约取件";
            this.tsm_upgetdate.Click += new EventHandler(this.tsm_upgetdate_Click);
            // 
            // tsm_qjrecord
            // 
            this.tsm_qjrecord.Name = "tsm_qjrecord";
            this.tsm_qjrecord.Size = new Size(163, 26);
            this.tsm_qjrecord.Text = "预约取件记录";
            this.tsm_qjrecord.Click += new EventHandler(this.tsm_qjrecord_Click);
            // 
            // tsm_ccname
            // 
            this.tsm_ccname.Image = Resources.y_11;
            this.tsm_ccname.Name = "tsm_ccname";
            this.tsm_ccname.Size = new Size(163, 26);
            this.tsm_ccname.Text = "消费明细";
            this.tsm_ccname.Click += new EventHandler(this.tsm_ccname_Click);
            // 
            // tsm_qjccname
            // 
            this.tsm_qjccname.Image = Resources.y_12;
            this.tsm_qjccname.Name = "tsm_qjccname";
            this.tsm_qjccname.Size = new Size(163, 26);
            this.tsm_qjccname.Text = "取件产品信息";
            this.tsm_qjccname.Click += new EventHandler(this.tsm_qjccname_Click);
            // 
            // tsm_salejieshaoren
            // 
            this.tsm_salejieshaoren.Image = Resources.y_8;
            this.tsm_salejieshaoren.Name = "tsm_salejieshaoren";
            this.tsm_salejieshaoren.Size = new Size(163, 26);
            this.tsm_salejieshaoren.Text = "修改介绍关系";
            this.tsm_salejieshaoren.Click += new EventHandler(this.tsm_salejieshaoren_Click);
            // 
            // tsm_salejieshaorenDel
            // 
            this.tsm_salejieshaorenDel.Image = Resources.y_9;
            this.tsm_salejieshaorenDel.Name = "tsm_salejieshaorenDel";
            this.tsm_salejieshaorenDel.Size = new Size(163, 26);
            this.tsm_salejieshaorenDel.Text = "解除介绍关系";
            this.tsm_salejieshaorenDel.Click += new EventHandler(this.tsm_salejieshaorenDel_Click);
            // 
            // tsm_ERPReservation
            // 
            this.tsm_ERPReservation.Image = Resources.y_10;
            this.tsm_ERPReservation.Name = "tsm_ERPReservation";
            this.tsm_ERPReservation.Size = new Size(163, 26);
            this.tsm_ERPReservation.Text = "打印预约单据";
            this.tsm_ERPReservation.Click += new EventHandler(this.tsm_ERPReservation_Click);
            // 
            // tsm_ERPPersonalTable
            // 
            this.tsm_ERPPersonalTable.Image = Resources.y_111;
            this.tsm_ERPPersonalTable.Name = "tsm_ERPPersonalTable";
            this.tsm_ERPPersonalTable.Size = new Size(163, 26);
            this.tsm_ERPPersonalTable.Text = "订单流程明细表";
            this.tsm_ERPPersonalTable.Click += new EventHandler(this.tsm_ERPPersonalTable_Click);
            // 
            // tsm_ERPPersonalInfo
            // 
            this.tsm_ERPPersonalInfo.Image = Resources.y_31;
            this.tsm_ERPPersonalInfo.Name = "tsm_ERPPersonalInfo";
            this.tsm_ERPPersonalInfo.Size = new Size(163, 26);
            this.tsm_ERPPersonalInfo.Text = "订单流程单";
            this.tsm_ERPPersonalInfo.Click += new EventHandler(this.tsm_ERPPersonalInfo_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(160, 6);
            // 
            // tsm_MaintenanceItems
            // 
            this.tsm_MaintenanceItems.Image = Resources.y_13;
            this.tsm_MaintenanceItems.Name = "tsm_MaintenanceItems";
            this.tsm_MaintenanceItems.Size = new Size(163, 26);
            this.tsm_MaintenanceItems.Text = "维修件管理";
            this.tsm_MaintenanceItems.Click += new EventHandler(this.tsm_MaintenanceItems_Click);
            // 
            // 查询订单详情ToolStripMenuItem
            // 
            this.查询订单详情ToolStripMenuItem.Image = Resources.y_14;
            this.查询订单详情ToolStripMenuItem.Name = "查询订单详情ToolStripMenuItem";
            this.查询订单详情ToolStripMenuItem.Size = new Size(163, 26);
            this.查询订单详情ToolStripMenuItem.Text = "拍照/选片详情";
            this.查询订单详情ToolStripMenuItem.Click += new EventHandler(this.查询订单详情ToolStripMenuItem_Click);
            // 
            // 绑定会员卡ToolStripMenuItem
            // 
            this.绑定会员卡ToolStripMenuItem.Image = Resources.y_15;
            this.绑定会员卡ToolStripMenuItem.Name = "绑定会员卡ToolStripMenuItem";
            this.绑定会员卡ToolStripMenuItem.Size = new Size(163, 26);
            this.绑定会员卡ToolStripMenuItem.Text = "绑定会员卡";
            this.绑定会员卡ToolStripMenuItem.Click += new EventHandler(this.绑定会员卡ToolStripMenuItem_Click);
            // 
            // 解绑会员卡ToolStripMenuItem
            // 
            this.解绑会员卡ToolStripMenuItem.Image = Resources.y_16;
            this.解绑会员卡ToolStripMenuItem.Name = "解绑会员卡ToolStripMenuItem";
            this.解绑会员卡ToolStripMenuItem.Size = new Size(163, 26);
            this.解绑会员卡ToolStripMenuItem.Text = "解绑会员卡";
            this.解绑会员卡ToolStripMenuItem.Click += new EventHandler(this.解绑会员卡ToolStripMenuItem_Click);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.EvenRow.BackColor = Color.White;
            this.gridView1.Appearance.EvenRow.BackColor2 = Color.White;
            this.gridView1.Appearance.EvenRow.BorderColor = Color.FromArgb(239, 243, 248);
            this.gridView1.Appearance.EvenRow.Font = new Font("微软雅黑", 10.19469F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.gridView1.Appearance.EvenRow.ForeColor = Color.FromArgb(51, 51, 51);
            this.gridView1.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView1.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.EvenRow.Options.UseFont = true;
            this.gridView1.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView1.Appearance.FocusedRow.BackColor = Color.FromArgb(255, 239, 229);
            this.gridView1.Appearance.FocusedRow.BackColor2 = Color.FromArgb(255, 239, 229);
            this.gridView1.Appearance.FocusedRow.BorderColor = Color.FromArgb(239, 243, 248);
            this.gridView1.Appearance.FocusedRow.Font = new Font("微软雅黑", 10.19469F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Font = new Font("微软雅黑", 10.19469F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.OddRow.BackColor = Color.White;
            this.gridView1.Appearance.OddRow.BackColor2 = Color.White;
            this.gridView1.Appearance.OddRow.BorderColor = Color.FromArgb(239, 243, 248);
            this.gridView1.Appearance.OddRow.Font = new Font("微软雅黑", 10.19469F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.gridView1.Appearance.OddRow.ForeColor = Color.FromArgb(51, 51, 51);
            this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView1.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.OddRow.Options.UseFont = true;
            this.gridView1.Appearance.OddRow.Options.UseForeColor = true;
            this.gridView1.Appearance.Row.Font = new Font("微软雅黑", 10.19469F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.gridView1.Appearance.Row.ForeColor = Color.FromArgb(51, 51, 51);
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Appearance.Row.Options.UseForeColor = true;
            this.gridView1.Appearance.SelectedRow.BackColor = Color.FromArgb(239, 243, 248);
            this.gridView1.Appearance.SelectedRow.BackColor2 = Color.FromArgb(239, 243, 248);
            this.gridView1.Appearance.SelectedRow.BorderColor = Color.FromArgb(239, 243, 248);
            this.gridView1.Appearance.SelectedRow.Font = new Font("微软雅黑", 12.10619F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView1.ColumnPanelRowHeight = 30;
            this.gridView1.Columns.AddRange(new GridColumn[] {
            this.rownum,
            this.shop_name,
            this.gridColumn28,
            this.gridColumn4,
            this.FC,
            this.gridColumn1,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn32,
            this.bbname,
            this.wname,
            this.mname,
            this.wphone,
            this.mphone,
            this.bbsex,
            this.bbithdate,
            this.yc_day,
            this.gridColumn9,
            this.gridColumn10,
            this.storeconsuitant3,
            this.bb_hospital,
            this.gridColumn8,
            this.gridColumn25,
            this.gridColumn35,
            this.gridColumn27,
            this.gridColumn26,
            this.gridColumn24,
            this.gridColumn23,
            this.gridColumn22,
            this.gridColumn21,
            this.gridColumn37,
            this.gridColumn36,
            this.gridColumn18,
            this.qj_getDate,
            this.take_takaddress,
            this.qj_sjgetDate,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn7,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.indoordresscount,
            this.outerdresscount,
            this.seadresscount,
            this.travelresscount,
            this.dresstheme,
            this.qj_producttype1,
            this.qj_bzname,
            this.iswhethercantake,
            this.whethercantakedate,
            this.isalreadytake,
            this.alreadytakedate,
            this.ordernote,
            this.allfinishfate,
            this.blankoutannal1,
            this.blankoutannalremark,
            this.refund1,
            this.refunddate,
            this.mwechat,
            this.wwechat,
            this.address,
            this.introducerid,
            this.introducer_name,
            this.gridColumn2,
            this.gridColumn29,
            this.gridColumn30,
            this.gridColumn33,
            this.gridColumn34,
            this.gridColumn3,
            this.gridColumn31});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 30;
            this.gridView1.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            this.gridView1.RowCellStyle += new RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            this.gridView1.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            this.gridView1.MouseDown += new MouseEventHandler(this.gridView1_MouseDown);
            // 
            // rownum
            // 
            this.rownum.Caption = " ";
            this.rownum.FieldName = "rownum";
            this.rownum.Name = "rownum";
            this.rownum.Visible = true;
            this.rownum.VisibleIndex = 0;
            this.rownum.Width = 50;
            // 
            // shop_name
            // 
            this.shop_name.Caption = "订单店面";
            this.shop_name.FieldName = "shop_name";
            this.shop_name.Name = "shop_name";
            this.shop_name.Visible = true;
            this.shop_name.VisibleIndex = 1;
            this.shop_name.Width = 120;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "服务店面";
            this.gridColumn28.FieldName = "shareshoplist";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 2;
            this.gridColumn28.Width = 120;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "订单编号";
            this.gridColumn4.FieldName = "orderId";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 120;
            // 
            // FC
            // 
            this.FC.Caption = "当前服次";
            this.FC.FieldName = "currentfc";
            this.FC.Name = "FC";
            this.FC.Visible = true;
            this.FC.VisibleIndex = 4;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "总服次";
            this.gridColumn1.FieldName = "allfc";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 5;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "订单日期";
            this.gridColumn5.FieldName = "targetdate";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 6;
            this.gridColumn5.Width = 120;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "消费类型";
            this.gridColumn6.FieldName = "consumption_type";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 7;
            this.gridColumn6.Width = 120;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "客户分区";
            this.gridColumn32.FieldName = "area";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 8;
            this.gridColumn32.Width = 120;
            // 
            // bbname
            // 
            this.bbname.Caption = "宝宝姓名";
            this.bbname.FieldName = "bbname";
            this.bbname.Name = "bbname";
            this.bbname.Visible = true;
            this.bbname.VisibleIndex = 9;
            // 
            // wname
            // 
            this.wname.Caption = "妈妈姓名";
            this.wname.FieldName = "wname";
            this.wname.Name = "wname";
            this.wname.Visible = true;
            this.wname.VisibleIndex = 10;
            // 
            // mname
            // 
            this.mname.Caption = "爸爸姓名";
            this.mname.FieldName = "mname";
            this.mname.Name = "mname";
            this.mname.Visible = true;
            this.mname.VisibleIndex = 11;
            // 
            // wphone
            // 
            this.wphone.Caption = "妈妈手机";
            this.wphone.FieldName = "wphone";
            this.wphone.Name = "wphone";
            this.wphone.Visible = true;
            this.wphone.VisibleIndex = 12;
            this.wphone.Width = 110;
            // 
            // mphone
            // 
            this.mphone.Caption = "爸爸手机";
            this.mphone.FieldName = "mphone";
            this.mphone.Name = "mphone";
            this.mphone.Visible = true;
            this.mphone.VisibleIndex = 13;
            this.mphone.Width = 110;
            // 
            // bbsex
            // 
            this.bbsex.Caption = "宝宝性别";
            this.bbsex.FieldName = "bbsex";
            this.bbsex.Name = "bbsex";
            this.bbsex.Visible = true;
            this.bbsex.VisibleIndex = 14;
            // 
            // bbithdate
            // 
            this.bbithdate.Caption = "宝宝生日";
            this.bbithdate.FieldName = "bbithdate";
            this.bbithdate.Name = "bbithdate";
            this.bbithdate.Visible = true;
            this.bbithdate.VisibleIndex = 15;
            // 
            // yc_day
            // 
            this.yc_day.Caption = "预产日期";
            this.yc_day.FieldName = "yc_day";
            this.yc_day.Name = "yc_day";
            this.yc_day.Visible = true;
            this.yc_day.VisibleIndex = 16;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "销售门市";
            this.gridColumn9.FieldName = "storeconsuitant1";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 17;
            this.gridColumn9.Width = 120;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "网销门市";
            this.gridColumn10.FieldName = "storeconsuitant2";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 18;
            this.gridColumn10.Width = 120;
            // 
            // storeconsuitant3
            // 
            this.storeconsuitant3.Caption = "门市主管";
            this.storeconsuitant3.FieldName = "storeconsuitant3";
            this.storeconsuitant3.Name = "storeconsuitant3";
            this.storeconsuitant3.Visible = true;
            this.storeconsuitant3.VisibleIndex = 19;
            this.storeconsuitant3.Width = 120;
            // 
            // bb_hospital
            // 
            this.bb_hospital.Caption = "医院名称";
            this.bb_hospital.FieldName = "bb_hospital";
            this.bb_hospital.Name = "bb_hospital";
            this.bb_hospital.Visible = true;
            this.bb_hospital.VisibleIndex = 20;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "座机电话";
            this.gridColumn8.FieldName = "familytel";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 21;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "拍照类型";
            this.gridColumn25.FieldName = "phototype";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 22;
            this.gridColumn25.Width = 120;
            // 
            // gridColumn35
            // 
            this.gridColumn35.Caption = "拍照日期";
            this.gridColumn35.FieldName = "photodate";
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.Visible = true;
            this.gridColumn35.VisibleIndex = 23;
            this.gridColumn35.Width = 120;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "拍照时间";
            this.gridColumn27.FieldName = "phototime";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 24;
            this.gridColumn27.Width = 120;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "拍照状态";
            this.gridColumn26.FieldName = "photostate";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 25;
            this.gridColumn26.Width = 120;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "选片类型";
            this.gridColumn24.FieldName = "select_order_name";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 26;
            this.gridColumn24.Width = 120;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "选片日期";
            this.gridColumn23.FieldName = "selectday";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 27;
            this.gridColumn23.Width = 120;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "选片时间";
            this.gridColumn22.FieldName = "selectTime";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 28;
            this.gridColumn22.Width = 120;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "选片状态";
            this.gridColumn21.FieldName = "sptstate";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 29;
            this.gridColumn21.Width = 120;
            // 
            // gridColumn37
            // 
            this.gridColumn37.Caption = "看版日期";
            this.gridColumn37.FieldName = "kanbanriqi";
            this.gridColumn37.Name = "gridColumn37";
            this.gridColumn37.Visible = true;
            this.gridColumn37.VisibleIndex = 30;
            this.gridColumn37.Width = 120;
            // 
            // gridColumn36
            // 
            this.gridColumn36.Caption = "看版时间";
            this.gridColumn36.FieldName = "kanbanshijian";
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.Visible = true;
            this.gridColumn36.VisibleIndex = 31;
            this.gridColumn36.Width = 120;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "看版状态";
            this.gridColumn18.FieldName = "kanbanstate";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 32;
            this.gridColumn18.Width = 120;
            // 
            // qj_getDate
            // 
            this.qj_getDate.Caption = "预约取件日";
            this.qj_getDate.DisplayFormat.FormatString = "yyyyMMdd";
            this.qj_getDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.qj_getDate.FieldName = "qj_getDate";
            this.qj_getDate.Name = "qj_getDate";
            this.qj_getDate.Visible = true;
            this.qj_getDate.VisibleIndex = 33;
            this.qj_getDate.Width = 120;
            // 
            // take_takaddress
            // 
            this.take_takaddress.Caption = "取件点";
            this.take_takaddress.FieldName = "take_takaddress";
            this.take_takaddress.Name = "take_takaddress";
            this.take_takaddress.Visible = true;
            this.take_takaddress.VisibleIndex = 34;
            this.take_takaddress.Width = 120;
            // 
            // qj_sjgetDate
            // 
            this.qj_sjgetDate.Caption = "实际取件日";
            this.qj_sjgetDate.FieldName = "qj_sjgetDate";
            this.qj_sjgetDate.GroupFormat.FormatString = "yyyyMMdd";
            this.qj_sjgetDate.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.qj_sjgetDate.Name = "qj_sjgetDate";
            this.qj_sjgetDate.Visible = true;
            this.qj_sjgetDate.VisibleIndex = 35;
            this.qj_sjgetDate.Width = 120;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "会员类型";
            this.gridColumn19.FieldName = "viptype";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 36;
            this.gridColumn19.Width = 120;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "会员卡号";
            this.gridColumn20.FieldName = "vipnum";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 37;
            this.gridColumn20.Width = 120;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "会员折扣";
            this.gridColumn7.FieldName = "vipdiscount";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 38;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "包套名称";
            this.gridColumn11.FieldName = "package_name";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 39;
            this.gridColumn11.Width = 120;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "接单点";
            this.gridColumn12.FieldName = "acceptor_address";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 40;
            this.gridColumn12.Width = 120;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "订单总额";
            this.gridColumn13.FieldName = "total_money";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 41;
            this.gridColumn13.Width = 120;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "订单已付";
            this.gridColumn14.FieldName = "payment_money";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 42;
            this.gridColumn14.Width = 120;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "订单欠款";
            this.gridColumn15.FieldName = "nopayment_money";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 43;
            this.gridColumn15.Width = 120;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "一销金额";
            this.gridColumn16.FieldName = "bargain_money";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 44;
            this.gridColumn16.Width = 120;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "二销金额";
            this.gridColumn17.FieldName = "supplementary_money";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 45;
            this.gridColumn17.Width = 120;
            // 
            // indoordresscount
            // 
            this.indoordresscount.Caption = "室内服装套数";
            this.indoordresscount.FieldName = "indoordresscount";
            this.indoordresscount.Name = "indoordresscount";
            this.indoordresscount.Visible = true;
            this.indoordresscount.VisibleIndex = 46;
            this.indoordresscount.Width = 120;
            // 
            // outerdresscount
            // 
            this.outerdresscount.Caption = "外景服装套数";
            this.outerdresscount.FieldName = "outerdresscount";
            this.outerdresscount.Name = "outerdresscount";
            this.outerdresscount.Visible = true;
            this.outerdresscount.VisibleIndex = 47;
            this.outerdresscount.Width = 120;
            // 
            // seadresscount
            // 
            this.seadresscount.Caption = "海景服装套数";
            this.seadresscount.FieldName = "seadresscount";
            this.seadresscount.Name = "seadresscount";
            this.seadresscount.Visible = true;
            this.seadresscount.VisibleIndex = 48;
            this.seadresscount.Width = 120;
            // 
            // travelresscount
            // 
            this.travelresscount.Caption = "旅拍服装套数";
            this.travelresscount.FieldName = "travelresscount";
            this.travelresscount.Name = "travelresscount";
            this.travelresscount.Visible = true;
            this.travelresscount.VisibleIndex = 49;
            this.travelresscount.Width = 120;
            // 
            // dresstheme
            // 
            this.dresstheme.Caption = "服装主题";
            this.dresstheme.FieldName = "dresstheme";
            this.dresstheme.Name = "dresstheme";
            this.dresstheme.Visible = true;
            this.dresstheme.VisibleIndex = 50;
            this.dresstheme.Width = 120;
            // 
            // qj_producttype1
            // 
            this.qj_producttype1.Caption = "件类型";
            this.qj_producttype1.FieldName = "qj_producttype1";
            this.qj_producttype1.Name = "qj_producttype1";
            this.qj_producttype1.Visible = true;
            this.qj_producttype1.VisibleIndex = 51;
            this.qj_producttype1.Width = 120;
            // 
            // qj_bzname
            // 
            this.qj_bzname.Caption = "预约标注人";
            this.qj_bzname.FieldName = "qj_bzname";
            this.qj_bzname.Name = "qj_bzname";
            this.qj_bzname.Visible = true;
            this.qj_bzname.VisibleIndex = 52;
            this.qj_bzname.Width = 120;
            // 
            // iswhethercantake
            // 
            this.iswhethercantake.Caption = "整件完成状态";
            this.iswhethercantake.FieldName = "iswhethercantake";
            this.iswhethercantake.Name = "iswhethercantake";
            this.iswhethercantake.Visible = true;
            this.iswhethercantake.VisibleIndex = 53;
            this.iswhethercantake.Width = 120;
            // 
            // whethercantakedate
            // 
            this.whethercantakedate.Caption = "整件完成日";
            this.whethercantakedate.DisplayFormat.FormatString = "yyyyMMdd";
            this.whethercantakedate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.whethercantakedate.FieldName = "whethercantakedate";
            this.whethercantakedate.Name = "whethercantakedate";
            this.whethercantakedate.Visible = true;
            this.whethercantakedate.VisibleIndex = 54;
            this.whethercantakedate.Width = 120;
            // 
            // isalreadytake
            // 
            this.isalreadytake.Caption = "取件完成状态";
            this.isalreadytake.FieldName = "isalreadytake";
            this.isalreadytake.Name = "isalreadytake";
            this.isalreadytake.Visible = true;
            this.isalreadytake.VisibleIndex = 55;
            this.isalreadytake.Width = 120;
            // 
            // alreadytakedate
            // 
            this.alreadytakedate.Caption = "取件完成日";
            this.alreadytakedate.DisplayFormat.FormatString = "yyyyMMdd";
            this.alreadytakedate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.alreadytakedate.FieldName = "alreadytakedate";
            this.alreadytakedate.Name = "alreadytakedate";
            this.alreadytakedate.Visible = true;
            this.alreadytakedate.VisibleIndex = 56;
            this.alreadytakedate.Width = 120;
            // 
            // ordernote
            // 
            this.ordernote.Caption = "客户备注";
            this.ordernote.FieldName = "ordernote";
            this.ordernote.Name = "ordernote";
            this.ordernote.Visible = true;
            this.ordernote.VisibleIndex = 57;
            this.ordernote.Width = 120;
            // 
            // allfinishfate
            // 
            this.allfinishfate.Caption = "订单完成日";
            this.allfinishfate.FieldName = "allfinishfate";
            this.allfinishfate.Name = "allfinishfate";
            this.allfinishfate.Visible = true;
            this.allfinishfate.VisibleIndex = 58;
            this.allfinishfate.Width = 120;
            // 
            // blankoutannal1
            // 
            this.blankoutannal1.Caption = "作废状态";
            this.blankoutannal1.FieldName = "blankoutannal1";
            this.blankoutannal1.Name = "blankoutannal1";
            this.blankoutannal1.Visible = true;
            this.blankoutannal1.VisibleIndex = 59;
            this.blankoutannal1.Width = 120;
            // 
            // blankoutannalremark
            // 
            this.blankoutannalremark.Caption = "作废原因";
            this.blankoutannalremark.FieldName = "blankoutannalremark";
            this.blankoutannalremark.Name = "blankoutannalremark";
            this.blankoutannalremark.Visible = true;
            this.blankoutannalremark.VisibleIndex = 60;
            this.blankoutannalremark.Width = 120;
            // 
            // refund1
            // 
            this.refund1.Caption = "退款状态";
            this.refund1.FieldName = "refund1";
            this.refund1.Name = "refund1";
            this.refund1.Visible = true;
            this.refund1.VisibleIndex = 62;
            this.refund1.Width = 120;
            // 
            // refunddate
            // 
            this.refunddate.Caption = "退款日期";
            this.refunddate.DisplayFormat.FormatString = "yyyyMMdd";
            this.refunddate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.refunddate.FieldName = "refunddate";
            this.refunddate.Name = "refunddate";
            this.refunddate.Visible = true;
            this.refunddate.VisibleIndex = 63;
            this.refunddate.Width = 120;
            // 
            // mwechat
            // 
            this.mwechat.Caption = "爸爸微信";
            this.mwechat.FieldName = "mwechat";
            this.mwechat.Name = "mwechat";
            this.mwechat.Visible = true;
            this.mwechat.VisibleIndex = 61;
            this.mwechat.Width = 120;
            // 
            // wwechat
            // 
            this.wwechat.Caption = "妈妈微信";
            this.wwechat.FieldName = "wwechat";
            this.wwechat.Name = "wwechat";
            this.wwechat.Visible = true;
            this.wwechat.VisibleIndex = 64;
            this.wwechat.Width = 120;
            // 
            // address
            // 
            this.address.Caption = "家庭住址";
            this.address.FieldName = "address";
            this.address.Name = "address";
            this.address.Visible = true;
            this.address.VisibleIndex = 66;
            this.address.Width = 120;
            // 
            // introducerid
            // 
            this.introducerid.Caption = "介绍人编号";
            this.introducerid.FieldName = "introducerid";
            this.introducerid.Name = "introducerid";
            this.introducerid.Visible = true;
            this.introducerid.VisibleIndex = 65;
            this.introducerid.Width = 120;
            // 
            // introducer_name
            // 
            this.introducer_name.Caption = "介绍人姓名";
            this.introducer_name.FieldName = "introducer_name";
            this.introducer_name.Name = "introducer_name";
            this.introducer_name.Visible = true;
            this.introducer_name.VisibleIndex = 67;
            this.introducer_name.Width = 120;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "优惠折扣";
            this.gridColumn2.FieldName = "vipdiscount";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 68;
            this.gridColumn2.Width = 120;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "妈妈生日";
            this.gridColumn29.FieldName = "wbirthdate";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 69;
            this.gridColumn29.Width = 120;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "爸爸生日";
            this.gridColumn30.FieldName = "mbirthdate";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 70;
            this.gridColumn30.Width = 120;
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "客资编号";
            this.gridColumn33.FieldName = "from_index";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 71;
            this.gridColumn33.Width = 120;
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "拍摄主题";
            this.gridColumn34.FieldName = "ordertopic";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 72;
            this.gridColumn34.Width = 120;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "标记";
            this.gridColumn3.FieldName = "order_type";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "客资编号";
            this.gridColumn31.FieldName = "customerid";
            this.gridColumn31.Name = "gridColumn31";
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.gridControl1;
            this.gridView3.Name = "gridView3";
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.btn_bangdinghuiyuan);
            this.panelEx3.Controls.Add(this.btn_photoinfo);
            this.panelEx3.Controls.Add(this.btn_xiaofeiinfo);
            this.panelEx3.Dock = DockStyle.Bottom;
            this.panelEx3.Location = new Point(0, 551);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new Size(1378, 58);
            this.panelEx3.Style.Alignment = StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = Color.White;
            this.panelEx3.Style.BackColor2.Color = Color.White;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.Color = Color.FromArgb(225, 225, 225);
            this.panelEx3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 399;
            // 
            // btn_bangdinghuiyuan
            // 
            this.btn_bangdinghuiyuan.Location = new Point(225, 12);
            this.btn_bangdinghuiyuan.MaximumSize = new Size(100, 30);
            this.btn_bangdinghuiyuan.MinimumSize = new Size(100, 30);
            this.btn_bangdinghuiyuan.Name = "btn_bangdinghuiyuan";
            this.btn_bangdinghuiyuan.Size = new Size(100, 30);
            this.btn_bangdinghuiyuan.TabIndex = 351;
            this.btn_bangdinghuiyuan.Text = "绑定会员卡";
            this.btn_bangdinghuiyuan.Click += new EventHandler(this.btn_bangdinghuiyuan_Click);
            // 
            // btn_photoinfo
            // 
            this.btn_photoinfo.Location = new Point(119, 12);
            this.btn_photoinfo.MaximumSize = new Size(100, 30);
            this.btn_photoinfo.MinimumSize = new Size(100, 30);
            this.btn_photoinfo.Name = "btn_photoinfo";
            this.btn_photoinfo.Size = new Size(100, 30);
            this.btn_photoinfo.TabIndex = 350;
            this.btn_photoinfo.Text = "拍照明细";
            this.btn_photoinfo.Click += new EventHandler(this.btn_photoinfo_Click);
            // 
            // btn_xiaofeiinfo
            // 
            this.btn_xiaofeiinfo.Location = new Point(11, 12);
            this.btn_xiaofeiinfo.MaximumSize = new Size(100, 30);
            this.btn_xiaofeiinfo.MinimumSize = new Size(100, 30);
            this.btn_xiaofeiinfo.Name = "btn_xiaofeiinfo";
            this.btn_xiaofeiinfo.Size = new Size(100, 30);
            this.btn_xiaofeiinfo.TabIndex = 349;
            this.btn_xiaofeiinfo.Text = "消费明细";
            this.btn_xiaofeiinfo.Click += new EventHandler(this.btn_xiaofeiinfo_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.panel3);
            this.panel4.Controls.Add(this.xtraTabControl1);
            this.panel4.Dock = DockStyle.Top;
            this.panel4.Location = new Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(1378, 40);
            this.panel4.TabIndex = 245;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lab_zuofei);
            this.panel3.Controls.Add(this.label18);
            this.panel3.Controls.Add(this.lab_bskesu);
            this.panel3.Controls.Add(this.lb_AM1);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.lb_AM2);
            this.panel3.Controls.Add(this.lab_bswancheng);
            this.panel3.Controls.Add(this.label16);
            this.panel3.Controls.Add(this.lb_AM3);
            this.panel3.Controls.Add(this.lab_bsqiankuan);
            this.panel3.Controls.Add(this.lb_AM5);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Controls.Add(this.lb_AM4);
            this.panel3.Controls.Add(this.label12);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.label13);
            this.panel3.Dock = DockStyle.Right;
            this.panel3.Location = new Point(336, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(1042, 40);
            this.panel3.TabIndex = 442;
            // 
            // lab_zuofei
            // 
            this.lab_zuofei.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lab_zuofei.BackColor = Color.FromArgb(182, 182, 182);
            this.lab_zuofei.Font = new Font("微软雅黑", 8.920354F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lab_zuofei.Location = new Point(983, 13);
            this.lab_zuofei.Name = "lab_zuofei";
            this.lab_zuofei.Size = new Size(15, 15);
            this.lab_zuofei.TabIndex = 456;
            // 
            // label18
            // 
            this.label18.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label18.AutoSize = true;
            this.label18.Font = new Font("微软雅黑", 8.920354F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label18.Location = new Point(1001, 12);
            this.label18.Name = "label18";
            this.label18.Size = new Size(32, 17);
            this.label18.TabIndex = 457;
            this.label18.Text = "作废";
            // 
            // lab_bskesu
            // 
            this.lab_bskesu.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lab_bskesu.BackColor = Color.Red;
            this.lab_bskesu.Font = new Font("微软雅黑", 8.920354F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lab_bskesu.Location = new Point(805, 13);
            this.lab_bskesu.Name = "lab_bskesu";
            this.lab_bskesu.Size = new Size(15, 15);
            this.lab_bskesu.TabIndex = 455;
            // 
            // lb_AM1
            // 
            this.lb_AM1.AutoSize = true;
            this.lb_AM1.Font = new Font("微软雅黑", 10.19469F);
            this.lb_AM1.Location = new Point(502, 10);
            this.lb_AM1.Name = "lb_AM1";
            this.lb_AM1.Size = new Size(17, 20);
            this.lb_AM1.TabIndex = 185;
            this.lb_AM1.Text = "0";
            // 
            // label6
            // 
            this.label6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Font = new Font("微软雅黑", 8.920354F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new Point(822, 12);
            this.label6.Name = "label6";
            this.label6.Size = new Size(32, 17);
            this.label6.TabIndex = 450;
            this.label6.Text = "客诉";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("微软雅黑", 10.19469F);
            this.label9.Location = new Point(449, 10);
            this.label9.Name = "label9";
            this.label9.Size = new Size(51, 20);
            this.label9.TabIndex = 184;
            this.label9.Text = "一销：";
            // 
            // lb_AM2
            // 
            this.lb_AM2.AutoSize = true;
            this.lb_AM2.Font = new Font("微软雅黑", 10.19469F);
            this.lb_AM2.Location = new Point(663, 10);
            this.lb_AM2.Name = "lb_AM2";
            this.lb_AM2.Size = new Size(17, 20);
            this.lb_AM2.TabIndex = 187;
            this.lb_AM2.Text = "0";
            // 
            // lab_bswancheng
            // 
            this.lab_bswancheng.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lab_bswancheng.BackColor = Color.FromArgb(0, 166, 240);
            this.lab_bswancheng.Font = new Font("微软雅黑", 8.920354F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lab_bswancheng.Location = new Point(924, 13);
            this.lab_bswancheng.Name = "lab_bswancheng";
            this.lab_bswancheng.Size = new Size(15, 15);
            this.lab_bswancheng.TabIndex = 449;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new Font("微软雅黑", 10.19469F);
            this.label16.Location = new Point(605, 10);
            this.label16.Name = "label16";
            this.label16.Size = new Size(51, 20);
            this.label16.TabIndex = 186;
            this.label16.Text = "二销：";
            // 
            // lb_AM3
            // 
            this.lb_AM3.AutoSize = true;
            this.lb_AM3.Font = new Font("微软雅黑", 10.19469F);
            this.lb_AM3.Location = new Point(61, 10);
            this.lb_AM3.Name = "lb_AM3";
            this.lb_AM3.Size = new Size(17, 20);
            this.lb_AM3.TabIndex = 179;
            this.lb_AM3.Text = "0";
            // 
            // lab_bsqiankuan
            // 
            this.lab_bsqiankuan.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lab_bsqiankuan.BackColor = Color.FromArgb(114, 102, 186);
            this.lab_bsqiankuan.Font = new Font("微软雅黑", 8.920354F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lab_bsqiankuan.Location = new Point(864, 13);
            this.lab_bsqiankuan.Name = "lab_bsqiankuan";
            this.lab_bsqiankuan.Size = new Size(15, 15);
            this.lab_bsqiankuan.TabIndex = 452;
            // 
            // lb_AM5
            // 
            this.lb_AM5.AutoSize = true;
            this.lb_AM5.Font = new Font("微软雅黑", 10.19469F);
            this.lb_AM5.ForeColor = Color.Red;
            this.lb_AM5.Location = new Point(354, 10);
            this.lb_AM5.Name = "lb_AM5";
            this.lb_AM5.Size = new Size(17, 20);
            this.lb_AM5.TabIndex = 183;
            this.lb_AM5.Text = "0";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("微软雅黑", 10.19469F);
            this.label10.Location = new Point(11, 10);
            this.label10.Name = "label10";
            this.label10.Size = new Size(51, 20);
            this.label10.TabIndex = 178;
            this.label10.Text = "总计：";
            // 
            // label11
            // 
            this.label11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label11.AutoSize = true;
            this.label11.Font = new Font("微软雅黑", 8.920354F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new Point(883, 12);
            this.label11.Name = "label11";
            this.label11.Size = new Size(32, 17);
            this.label11.TabIndex = 453;
            this.label11.Text = "欠款";
            // 
            // lb_AM4
            // 
            this.lb_AM4.AutoSize = true;
            this.lb_AM4.Font = new Font("微软雅黑", 10.19469F);
            this.lb_AM4.Location = new Point(206, 10);
            this.lb_AM4.Name = "lb_AM4";
            this.lb_AM4.Size = new Size(17, 20);
            this.lb_AM4.TabIndex = 181;
            this.lb_AM4.Text = "0";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new Font("微软雅黑", 10.19469F);
            this.label12.ForeColor = Color.Red;
            this.label12.Location = new Point(300, 10);
            this.label12.Name = "label12";
            this.label12.Size = new Size(51, 20);
            this.label12.TabIndex = 182;
            this.label12.Text = "欠款：";
            // 
            // label7
            // 
            this.label7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Font = new Font("微软雅黑", 8.920354F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new Point(942, 12);
            this.label7.Name = "label7";
            this.label7.Size = new Size(32, 17);
            this.label7.TabIndex = 451;
            this.label7.Text = "完成";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new Font("微软雅黑", 10.19469F);
            this.label13.Location = new Point(152, 10);
            this.label13.Name = "label13";
            this.label13.Size = new Size(51, 20);
            this.label13.TabIndex = 180;
            this.label13.Text = "实收：";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Appearance.Font = new Font("微软雅黑", 10.19469F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl1.Appearance.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.Header.Font = new Font("微软雅黑", 10.19469F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.HeaderActive.Font = new Font("微软雅黑", 10.19469F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl1.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.HeaderDisabled.Font = new Font("微软雅黑", 10.19469F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl1.AppearancePage.HeaderDisabled.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.HeaderHotTracked.Font = new Font("微软雅黑", 10.19469F);
            this.xtraTabControl1.AppearancePage.HeaderHotTracked.Options.UseFont = true;
            this.xtraTabControl1.Font = new Font("微软雅黑", 10.19469F);
            this.xtraTabControl1.Location = new Point(0, 8);
            this.xtraTabControl1.MaxTabPageWidth = 200;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.Tab_Order;
            this.xtraTabControl1.Size = new Size(330, 32);
            this.xtraTabControl1.TabIndex = 246;
            this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[] {
            this.Tab_Order,
            this.Tab_OrderQJ});
            this.xtraTabControl1.SelectedPageChanged += new TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // Tab_Order
            // 
            this.Tab_Order.Controls.Add(this.lookUpEdit7);
            this.Tab_Order.Name = "Tab_Order";
            this.Tab_Order.Padding = new Padding(6);
            this.Tab_Order.Size = new Size(324, 0);
            this.Tab_Order.Text = "订单客户  [ 0 ]";
            // 
            // lookUpEdit7
            // 
            this.lookUpEdit7.Location = new Point(-202, -40);
            this.lookUpEdit7.Name = "lookUpEdit7";
            this.lookUpEdit7.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookUpEdit7.Properties.Appearance.Font = new Font("微软雅黑", 10.19469F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit7.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit7.Properties.NullText = "示例影像有限公司";
            this.lookUpEdit7.Size = new Size(216, 26);
            this.lookUpEdit7.TabIndex = 175;
            // 
            // Tab_OrderQJ
            // 
            this.Tab_OrderQJ.Name = "Tab_OrderQJ";
            this.Tab_OrderQJ.Padding = new Padding(6);
            this.Tab_OrderQJ.Size = new Size(324, 0);
            this.Tab_OrderQJ.Text = "取件客户  [ 0 ]";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("微软雅黑", 10.19469F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new Point(166, 17);
            this.label1.Name = "label1";
            this.label1.Size = new Size(90, 21);
            this.label1.TabIndex = 183;
            this.label1.Text = "日期范围：";
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label3.BackColor = Color.FromArgb(252, 40, 80);
            this.label3.Location = new Point(778, 13);
            this.label3.Name = "label3";
            this.label3.Size = new Size(15, 15);
            this.label3.TabIndex = 448;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("微软雅黑", 10.19469F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new Point(485, 17);
            this.label2.Name = "label2";
            this.label2.Size = new Size(90, 21);
            this.label2.TabIndex = 186;
            this.label2.Text = "销售门市：";
            // 
            // Frm_MenShiWork
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1380, 800);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Formtext = "门市工作";
            this.Location = new Point(0, 0);
            this.Name = "Frm_MenShiWork";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.Frm_MenShiWork_Load);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.pab_g_top.ResumeLayout(false);
            this.pab_g_top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cm_menshi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.panelEx3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.Tab_Order.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit7.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
