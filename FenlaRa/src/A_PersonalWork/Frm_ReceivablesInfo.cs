/*
 * Shows a shop's payment records for a chosen date range, with tabbed counts and totals for each
 * payment method and class. On load it reads the collection-item settings into two name lists. It
 * fills the filter lookups and then loads today's payments for the operator's shop. Every reload
 * goes through GetPaymentcontent, which rebinds the grid and sets the shared DataView dv. It then
 * calls AllCount for the tab captions and BindMoney for the money labels. Opening a payment dialog
 * from the search box, the hidden button or a double-clicked row reloads today's data when the
 * dialog returns OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DorvaTixCommon.Util;

namespace FenlaRa.A_PersonalWork
{
    public partial class Frm_ReceivablesInfo : DorvaTixControls.Frm_Layer
    {
        public Frm_ReceivablesInfo()
        {
            // Restoring the layout has to follow InitializeComponent, because the saved XML refers
            // to grid columns created there. The file is the one bt_savestyle_Click writes.
            InitializeComponent();

            //调取保存的自定义样式
            if (System.IO.File.Exists(pctitle1))
            {
                //恢复布局，不是必需的
                gv_menshi.RestoreLayoutFromXml(pctitle1);
            }

            //初始化时最大化窗体
            this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
            // MaximumSize caps the window at the primary screen's working area before it is
            // maximized.
            this.WindowState = FormWindowState.Maximized;
        }
        private void Frm_ReceivablesInfo_Load(object sender, EventArgs e)
        {
            // lb_code holds the shop codes that bt_search_Click queries. It starts as the
            // operator's own code and can later become a comma-separated list from the shop
            // picker.
            lb_showshop.Text = ContractClient.Client.Instance.Operater.Shopname;
            lb_code.Text = ContractClient.Client.Instance.Operater.Shopcode;

            // Item names whose group is 前期款 or 前期补款 go into strQP. BindMoney adds 门市 payments
            // whose fundname is in this list to 门市一销.
            string strSQl = "select collectitem_name,collectitem_belongs from s_collectmoneyset where collectitem_belongs='前期款' or collectitem_belongs='前期补款'  ";
            DataTable dttime = ContractClient.Client.Instance.exeSql(strSQl).Tables[0];
            if (dttime.Rows.Count > 0)
            {     
                // Clear runs only when rows came back, so an empty result leaves the list as it
                // was. At load that is the empty list from the field initializer.
                strQP.Clear();
                for (int k = 0; k < dttime.Rows.Count; k++)
                {
                    strQP.Add(dttime.Rows[k]["collectitem_name"].ToString());
                }
            }
            // Item names in the 后期款 and 后期补款 groups go into strHQ, which BindMoney uses for 门市二销.
            strSQl = "select collectitem_name,collectitem_belongs from s_collectmoneyset where collectitem_belongs='后期款' or collectitem_belongs='后期补款'  ";
            DataTable dttime2 = ContractClient.Client.Instance.exeSql(strSQl).Tables[0];
            if (dttime2.Rows.Count > 0)
            {
                strHQ.Clear();
                for (int k = 0; k < dttime2.Rows.Count; k++)
                {
                    strHQ.Add(dttime2.Rows[k]["collectitem_name"].ToString());
                }
            }
            // _shopid stays the operator's shop for the whole session. Today's total, the week and
            // month buttons and the payment dialogs use it, not the codes in lb_code.
            _shopid = ContractClient.Client.Instance.Operater.Shopcode;
            _shopname = ContractClient.Client.Instance.Operater.Shopname;
            //绑定数据源
            //门市收款款项:门市收款，礼服收款，化妆收款
            MyDataTable mdt = new MyDataTable();
            // Keys 0, 1 and 2 match the payclass codes that the SQL in GetPaymentcontent turns
            // into 门市, 礼服 and 化妆. bt_search_Click switches on the display text, not on these keys.
            mdt.Add("0", "门市收款");
            mdt.Add("1", "礼服收款");
            mdt.Add("2", "化妆收款");
            this.cmb_payclass.Properties.DataSource = mdt.Dt;
            cmb_payclass.Properties.DisplayMember = "value";
            cmb_payclass.Properties.ValueMember = "key";
            this.cmb_payclass.Properties.NullText = "--请选择--";
            MyDataTable mdt3 = new MyDataTable();
            mdt3.ALLGetPaytype();
            this.cmb_payType.Properties.DataSource = mdt3.Dt;
            cmb_payType.Properties.DisplayMember = "value";
            cmb_payType.Properties.ValueMember = "key";
            this.cmb_payType.Properties.NullText = "--请选择--";
            //方案基本设置
            gstyle.setDgv(gv_menshi);
            gstyle.setTabControl(xtraTabControl1);
            // The lookup shows collectitem_name, and bt_search_Click filters a.fundname by that
            // shown text, not by the id value member.
            cmb_collectmoney.Properties.DataSource = ContractClient.Client.Instance.getDateSetting("s_collectmoneyset", _shopid, "").Tables[0];
            cmb_collectmoney.Properties.DisplayMember = "collectitem_name";
            cmb_collectmoney.Properties.ValueMember = "id";
            this.cmb_collectmoney.Properties.NullText = "--请选择--";

            // The strQP/strHQ lists must be filled before this first load, because BindMoney reads
            // them. bt_currentWeek_Click also sets dv, which AllCount needs next.
            GetDayNowMoney();
            bt_currentWeek_Click(null, null);

            this.AllCount();

            // When Operater.Function.J2 is false, the whole filter bar is hidden, so only the
            // default daily view and the dialogs stay reachable.
            if(!ContractClient.Client.Instance.Operater.Function.J2)
                this.pab_g_top.Visible = false;
        }

        //转义SQL字符串中的特殊字符
        private static string EscapeSql(string value)
        {
            // Backslashes are doubled and each single quote becomes two, so O'Neil is embedded as
            // O''Neil inside the quoted SQL literal. Null becomes an empty string.
            return value == null ? "" : value.Replace("\\", "\\\\").Replace("'", "''");
        }

        //传输的店面编号
        private string getshopcode()
        {
            // Empty pieces are dropped, so "A,,B," yields two codes. The loop builds "'A','B',"
            // and the Substring cuts the trailing comma, giving a list for the SQL IN clause.
            string[] str = this.lb_code.Text.Split(new string[] { ",", }, StringSplitOptions.RemoveEmptyEntries);
            string temp = "";
            for (int i = 0; i < str.Length; i++)
            {
                temp = temp + "'" + EscapeSql(str[i]) + "',";
            }

            return temp.Substring(0,temp.Length-1);
        }
        /// <summary>
        /// 得到今日收款总金额
        /// </summary>
        private void GetDayNowMoney()
        {
            // ifnull(sum(...),0) makes the query return one row with 0 when the shop has no
            // payment dated today. That lets Rows[0] and the decimal conversion always find a
            // value. The date is the server's, formatted yyyyMMdd to match how paymentdate is
            // compared elsewhere.
            string strSQl = "select ifnull( sum(payment_money),0)  as payment_money from c_paymentcontent where paymentdate='" + ContractClient.Client.Instance.ServerTime.ToString("yyyyMMdd") + "' and shop_code='"+EscapeSql(_shopid)+"' ";
            DataTable dttime = ContractClient.Client.Instance.exeSql(strSQl).Tables[0];
            decimal deimal = Convert.ToDecimal(dttime.Rows[0]["payment_money"].ToString());
            // The {0:C} format uses the current culture's currency symbol and decimals.
            lab_money.Text = string.Format("{0:C}", deimal);
        }

        /// <summary>
        /// 检索订单，订单号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_Search_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter acts. The typed text goes as-is to the receivables dialog as an order id,
            // together with the operator's shop code.
            if (e.KeyCode == Keys.Return)
            {
                //判断内容是否存在
                A_Receivables.Frm_Receivables frmp = new A_Receivables.Frm_Receivables(txt_Search.Text,_shopid);
                if (frmp.ShowDialog() == DialogResult.OK)
                {
                    // After a payment is confirmed, today's total and today's list are reloaded,
                    // and the view switches back to the 全部收款 tab.
                    this.GetDayNowMoney();
                    this.bt_currentWeek_Click(null,null);
                    xtraTabControl1.SelectedTabPageIndex = 0;
                }
            }
        }
        /// <summary>
        /// 显示订单详细信息界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_menshi_Click(object sender, EventArgs e)
        {
            // The button is hidden in the designer. When it is shown, it follows the same
            // refresh-on-OK pattern as the search box.
            A_Receivables.Frm_ReceivableOrderInfo frmmsInfo = new A_Receivables.Frm_ReceivableOrderInfo();
            if (frmmsInfo.ShowDialog() == DialogResult.OK)
            {
                this.GetDayNowMoney();
                this.bt_currentWeek_Click(null, null);
                xtraTabControl1.SelectedTabPageIndex = 0;
            }
        }
        /// <summary>
        /// 显示数据库中的收款信息
        /// </summary>
        /// <param name="where"></param>
        private void GetPaymentcontent(string where)
        {
            string strSQl = "";
            // The CASE expressions turn the payclass and paytype codes into Chinese labels. The
            // tab filters, AllCount, BindMoney and the double-click handler all compare against
            // these exact strings, so a label change here must be made there too. payclass 3
            // (VIP卡充值) gets no tab of its own and appears only under 全部收款. The inner join lists
            // only payments with a matching c_customerorder row. The caller's where text is
            // appended after "1=1 and", so it must be a complete condition.
            strSQl = "select a.id,a.orderId,a.customerid, case payclass when 0 then '门市' when 1 then '礼服' when 2 then '化妆' when 3 then 'VIP卡充值' end as payclass ,case  paytype when 0 then '现金' when 1 then '刷卡' when 2 then '微信' when 3 then '支付宝' when 4 then 'VIP卡' when 5 then '银行转账' when 6 then '信用卡' when 7 then '优惠卷' when 8 then '会员扫码' when 9 then '微信转账' when 10 then '支付宝转账' when 11 then '京东' when 12 then '淘宝' when 13 then '天猫'  end as paytype  ,\r\n                a.paymentdate,a.paymenttime,a.payment_money,a.cashierman,a.fundname,a.collectmoneynumber,a.vipcardid,a.viptype,a.ourselfresource,a.othersource,a.acceptor_address,a.\r\n" +
                          "remarks,case  isaudit when 1 then '已核账' else '未核账' end as isaudit ,a.shop_code,a.shop_name,a.create_time,a.isshow,a.vipuser_id ,\r\n" +
                          "b.targetdate,b.shop_code as orderckey,b.shop_name as ordercompany\r\n" +
                          "from c_paymentcontent a join c_customerorder b on a.orderId=b.orderId  where 1=1 and   " + where;
            DataTable dt = ContractClient.Client.Instance.exeSql(strSQl).Tables[0];

            this.dgvMsPayInfo.DataSource = dt;
            DataTable dt2 = dgvMsPayInfo.DataSource as DataTable;
            // dv is the DefaultView the grid displays. Setting its RowFilter in AllCount or on a
            // tab change changes which rows the grid shows.
            dv = dt2.DefaultView;
            // AllCount ends with an empty filter, so BindMoney, which runs next, sums over every
            // loaded row.
            AllCount();
            this.BindMoney();
            
        }

        /// <summary>
        /// 检索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_search_Click(object sender, EventArgs e)
        {


            // Both date editors must have text. Convert.ToDateTime later parses that text, which
            // the editors show as yyyy-MM-dd.
            if (string.IsNullOrEmpty(dateEdit1.Text))
            {
                MessageBox.Show("请选择日期范围!");
                return;
            }
            else if (string.IsNullOrEmpty(dateEdit2.Text))
            {
                MessageBox.Show("请选择日期范围!");
                return;
            }
            else
            {
                string strshop="";
                // A lookup cleared with Backspace has EditValue null, which skips that filter. Any
                // selected text outside the listed cases adds no condition either.
                if (cmb_payclass.EditValue != null  )
                {
                    switch (cmb_payclass.Text.ToString())
                    {
                        case "门市收款": strshop += " and a.payclass=0 "; break;
                        case "礼服收款": strshop += " and a.payclass=1 "; break;
                        case "化妆收款": strshop += " and a.payclass=2 "; break;

                    }
                }
                     if (cmb_payType.EditValue != null)
                     {

                        switch (cmb_payType.Text.ToString())
                        {
                            case "现金": strshop += " and a.paytype=0 "; break;
                            case "刷卡": strshop += " and a.paytype=1 "; break;
                            case "微信": strshop += " and a.paytype=2 "; break;
                            case "支付宝": strshop += " and a.paytype=3 "; break;
                            case "VIP卡":strshop += " and a.paytype=4 "; break;
                            case "银行转账":strshop += " and a.paytype=5 "; break;
                            case "信用卡": strshop += " and a.paytype=6 "; break;
                            case "优惠卷": strshop += " and a.paytype=7 "; break;
                            case "会员扫码":strshop += " and a.paytype=8 "; break;
                            case "微信转账":strshop += " and a.paytype=9 "; break;
                            case "支付宝转账":strshop += " and a.paytype=10 "; break;
                            case "京东": strshop += " and a.paytype=11 "; break;
                            case "淘宝": strshop += " and a.paytype=12 "; break;
                            case "天猫": strshop += " and a.paytype=13 "; break;   



                    }
                     }
                     if (cmb_collectmoney.EditValue != null)
                     {                    
                            if (!string.IsNullOrEmpty(cmb_collectmoney.Text))
                            {
                                strshop += " and a.fundname='" + EscapeSql(cmb_collectmoney.Text) + "'";
                            }
                     }
                     // For shop codes A and B and a range on the 1st through the 7th of a month,
                     // this yields "(a.shop_code in ('A','B')) and a.paymentdate between
                     // 'yyyyMM01' and 'yyyyMM07'" plus the extra filters. Fixed-width yyyyMMdd
                     // strings compare in calendar order.
                     string where = " (a.shop_code in (" + getshopcode() + ")) and a.paymentdate between '" + Convert.ToDateTime(dateEdit1.Text).ToString("yyyyMMdd") + "' and  '" + Convert.ToDateTime(dateEdit2.Text).ToString("yyyyMMdd") + "' " + strshop;
                     GetPaymentcontent(where);
                     // After the search the first tab is selected. AllCount has already cleared
                     // the filter, so all rows show even if the tab was already selected.
                     xtraTabControl1.SelectedTabPageIndex = 0;
            }
            
        }
 
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // The filter strings match the payclass labels produced in GetPaymentcontent.
            // Switching tabs changes only the visible rows: the money labels from BindMoney keep
            // the totals for all rows.
            switch (xtraTabControl1.SelectedTabPageIndex)
            {
                case 0:
                    dv.RowFilter = "";
                    break;
                case 1:
                    dv.RowFilter = "payclass ='门市'";
                    break;
                case 2:
                    dv.RowFilter = "payclass ='礼服'";
                    break;
                case 3:
                    dv.RowFilter = "payclass ='化妆'";
                    break;

            }
        }
        /// <summary>
        /// 本周
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_currentWeek_Click(object sender, EventArgs e)
        {
            DateTime monDay, sunDay;
            string where;
            DateTime dt = ContractClient.Client.Instance.ServerTime;
            // monDay and sunDay come from the server date shifted by validateClass.dayofweek, but
            // only the date editors and the query below are used. Both editors are set to today's
            // server date, so this loads just today's payments for _shopid.
            monDay = dt.AddDays(1 - validateClass.dayofweek(ContractClient.Client.Instance.ServerTime.DayOfWeek.ToString("d")));//周一 的时间
            sunDay = monDay.AddDays(6); //周日 的时间
            //开始时间
            this.dateEdit1.Text = ContractClient.Client.Instance.ServerTime.ToString("yyyy-MM-dd");

            //结束时间
            this.dateEdit2.Text = ContractClient.Client.Instance.ServerTime.ToString("yyyy-MM-dd");
            where = " a.shop_code='" + EscapeSql(_shopid) + "' and a.paymentdate between '" + Convert.ToDateTime(this.dateEdit1.Text).ToString("yyyyMMdd") + "' and  '" + Convert.ToDateTime(this.dateEdit2.Text).ToString("yyyyMMdd") + "'";
            GetPaymentcontent(where);
            
        }
        /// <summary>
        /// 本月
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_currentMonth_Click(object sender, EventArgs e)
        {
            DateTime monDay, sunDay;
            string where;
            // The first day is built as year-month-01 from the server date. Adding a month and
            // taking away a day gives the last day, e.g. day 30 for a 30-day month and day 29 for
            // a leap-year February.
            monDay = DateTime.Parse(ContractClient.Client.Instance.ServerTime.Year.ToString() + "-" + ContractClient.Client.Instance.ServerTime.Month.ToString().PadLeft(2, '0') + "-" + "01"); //本月的第一天 的时间
            sunDay = monDay.AddMonths(1).AddDays(-1);  //本月的最后一天 的时间

            //开始时间
            this.dateEdit1.Text = monDay.ToString("yyyy-MM-dd");

            //结束时间
            this.dateEdit2.Text = sunDay.ToString("yyyy-MM-dd");
            where = " a.shop_code='" + EscapeSql(_shopid) + "' and a.paymentdate between '" + monDay.ToString("yyyyMMdd") + "' and  '" + sunDay.ToString("yyyyMMdd") + "'";
            GetPaymentcontent(where);
        }
        /// <summary>
        /// 上周
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_upWeek_Click(object sender, EventArgs e)
        {
            DateTime monDay, sunDay;
            string where;
            DateTime dt = ContractClient.Client.Instance.ServerTime;
            // This uses the same offset scheme as the current week, shifted back by seven days (-6
            // instead of 1), and ends six days after that start.
            monDay = dt.AddDays(-6 - validateClass.dayofweek(ContractClient.Client.Instance.ServerTime.DayOfWeek.ToString("d")));//周一 的时间
            sunDay = monDay.AddDays(6); //周日 的时间
            //开始时间
            this.dateEdit1.Text = monDay.ToString("yyyy-MM-dd");

            //结束时间
            this.dateEdit2.Text = sunDay.ToString("yyyy-MM-dd");
            where = " a.shop_code='" + EscapeSql(_shopid) + "' and a.paymentdate between '" + monDay.ToString("yyyyMMdd") + "' and  '" + sunDay.ToString("yyyyMMdd") + "'";
            GetPaymentcontent(where);
        }
        /// <summary>
        /// 下周
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_nextWeek_Click(object sender, EventArgs e)
        {
            DateTime monDay, sunDay;
            string where;
            DateTime dt = ContractClient.Client.Instance.ServerTime;
            // The offset is shifted forward by seven days (8 instead of 1) from the current week's
            // start, giving next week's seven-day span.
            monDay = dt.AddDays(8 - validateClass.dayofweek(ContractClient.Client.Instance.ServerTime.DayOfWeek.ToString("d")));//周一 的时间
            sunDay = monDay.AddDays(6); //周日 的时间
            //开始时间
            this.dateEdit1.Text = monDay.ToString("yyyy-MM-dd");

            //结束时间
            this.dateEdit2.Text = sunDay.ToString("yyyy-MM-dd");
            where = " a.shop_code='" + EscapeSql(_shopid) + "' and a.paymentdate between '" + monDay.ToString("yyyyMMdd") + "' and  '" + sunDay.ToString("yyyyMMdd") + "'";
            GetPaymentcontent(where);
        }
        /// <summary>
        /// 上月
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_upMonth_Click(object sender, EventArgs e)
        {
            DateTime monDay, sunDay;
            string where;
            // AddMonths(-1) is applied to the current month's first day, so the end date becomes
            // the day before this month's first day. The year change in January is handled by
            // DateTime.
            monDay = DateTime.Parse(ContractClient.Client.Instance.ServerTime.Year.ToString() + "-" + ContractClient.Client.Instance.ServerTime.Month.ToString().PadLeft(2, '0') + "-" + "01").AddMonths(-1); //上月的第1天 的时间
            sunDay = monDay.AddMonths(1).AddDays(-1);  //上个月的最后一天 的时间

            //开始时间
            this.dateEdit1.Text = monDay.ToString("yyyy-MM-dd");

            //结束时间
            this.dateEdit2.Text = sunDay.ToString("yyyy-MM-dd");
            where = " a.shop_code='" + EscapeSql(_shopid) + "' and a.paymentdate between '" + monDay.ToString("yyyyMMdd") + "' and  '" + sunDay.ToString("yyyyMMdd") + "'";
            GetPaymentcontent(where);
        }
        /// <summary>
        /// 下月
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_nextMonth_Click(object sender, EventArgs e)
        {
            DateTime monDay, sunDay;
            string where;
            // The start is the first day of next month, and the end is the day before the month
            // after that.
            monDay = DateTime.Parse(ContractClient.Client.Instance.ServerTime.Year.ToString() + "-" + ContractClient.Client.Instance.ServerTime.Month.ToString().PadLeft(2, '0') + "-" + "01").AddMonths(1); //下个月 的时间
            sunDay = monDay.AddMonths(1).AddDays(-1);  //下个月最后一天 的时间

            //开始时间
            this.dateEdit1.Text = monDay.ToString("yyyy-MM-dd");

            //结束时间
            this.dateEdit2.Text = sunDay.ToString("yyyy-MM-dd");
            where = " a.shop_code='" + EscapeSql(_shopid) + "' and a.paymentdate between '" + monDay.ToString("yyyyMMdd") + "' and  '" + sunDay.ToString("yyyyMMdd") + "'";
            GetPaymentcontent(where);
        }
        /// <summary>
        /// 总数据
        /// </summary>
        private void AllCount()
        {
            // Each filter is applied only long enough to read dv.Count for a tab caption. For
            // example, 10 loaded rows with 6 门市 give "全部收款 [ 10 ]" and "门市收款 [ 6 ]". dv must
            // already be set by GetPaymentcontent.
            dv.RowFilter = "";
            xtraTabPage1.Text = "全部收款 [ " + dv.Count +" ]";

            dv.RowFilter = "payclass ='门市'";
            xtraTabPage2.Text = "门市收款 [ " + dv.Count + " ]";

            dv.RowFilter = "payclass ='礼服'";
            xtraTabPage3.Text = "礼服收款 [ " + dv.Count + " ]";

            dv.RowFilter = "payclass ='化妆'";
            xtraTabPage4.Text = "化妆收款 [ " + dv.Count + " ]";
            // Clearing the filter at the end leaves the grid showing all rows, which BindMoney
            // relies on.
            dv.RowFilter = "";
        }

        private void gv_menshi_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Only data rows (handle 0 and up) get a number, and it is one-based: handle 0 shows
            // "1".
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Nothing is exported when the view has no rows. The export writes the view's current
            // rows, so it follows the active tab filter.
            if (this.gv_menshi.DataRowCount > 0)
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Title = "导出Excel";
                sfd.Filter = "Excel文件(*.xls)|*.xls";
                // The suggested file name uses the local machine's date, not the server time used
                // for the queries.
                sfd.FileName = DateTime.Now.ToString("yyyy-MM-dd") + "收款";
                DialogResult result = sfd.ShowDialog(this);

                if (result == DialogResult.OK)
                {
                    DevExpress.XtraPrinting.XlsExportOptions op = new DevExpress.XtraPrinting.XlsExportOptions();
                    this.gv_menshi.ExportToXls(sfd.FileName);
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("导出成功！是否打开文件？", "系统提示",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(sfd.FileName);
                    }
                }
            }
        }
        //总收款金额统计
        private void BindMoney()
        {
            decimal _countCa=0;//总现金
            decimal _countDC = 0;//总电子            
            decimal _countAll = 0;//总金额
            decimal _countVip = 0;//总vip卡
            decimal _countBank = 0;//总银行转账

            decimal _countcc = 0;//总信用卡
            decimal _countAliPay = 0;//总支付宝
            decimal _countWechat = 0;//总微信
            decimal _countCoupon = 0;//总优惠券
            decimal _countCode = 0;//总会员扫码

            decimal _countWechatTran = 0;//总微信转账
            decimal _countAliPayTran = 0;//总支付宝转账
            decimal _countJingdong = 0;//总京东
            decimal _countTaobao = 0;//总淘宝
            decimal _countTmall = 0;//总天猫

            decimal _countmsyx = 0;//门市一销
            decimal _countmsex = 0;//门市二销
            decimal _countlf = 0;//礼服金额
            decimal _counthz = 0;//化妆金额

            // Each row adds to two kinds of totals, one by payclass and one by paytype. For
            // example, a 门市 row paid by 微信 for 200 with a fundname in strQP adds 200 to both 门市一销
            // and 总微信. A fundname in both strQP and strHQ is counted in both 门市 totals.
            for (int i = 0; i < gv_menshi.DataRowCount; i++)
            {
                // The amount is parsed from its string form, so each loaded row needs a
                // payment_money that decimal.Parse accepts in the current culture.
                decimal money = decimal.Parse(gv_menshi.GetDataRow(i)["payment_money"].ToString());
                if (gv_menshi.GetDataRow(i)["payclass"].ToString() == "门市")
                {
                    string fundname = gv_menshi.GetDataRow(i)["fundname"].ToString();
                     if (strQP.Contains(fundname))
                     {
                         _countmsyx += money;
                     }
                     if (strHQ.Contains(fundname))
                     {
                         _countmsex += money;
                     }           
                }
                if (gv_menshi.GetDataRow(i)["payclass"].ToString() == "礼服")//礼服的钱
                {
                    _countlf += money;
                }
                if (gv_menshi.GetDataRow(i)["payclass"].ToString() == "化妆")//化妆的钱
                {
                    _counthz += money;
                }
                switch (gv_menshi.GetDataRow(i)["paytype"].ToString())
                {
                    case "现金":
                        _countCa += decimal.Parse(gv_menshi.GetDataRow(i)["payment_money"].ToString());
                        break;
                    case "刷卡":
                        _countDC += decimal.Parse(gv_menshi.GetDataRow(i)["payment_money"].ToString());
                        break;
                    case "VIP卡":
                        _countVip += decimal.Parse(gv_menshi.GetDataRow(i)["payment_money"].ToString());
                        break;
                    case "银行转账":
                        _countBank += decimal.Parse(gv_menshi.GetDataRow(i)["payment_money"].ToString());
                        break;
                    case "信用卡":
                        _countcc += decimal.Parse(gv_menshi.GetDataRow(i)["payment_money"].ToString());
                        break;
                    case "支付宝":
                        _countAliPay += decimal.Parse(gv_menshi.GetDataRow(i)["payment_money"].ToString());
                        break;

                    case "微信":
                        _countWechat += decimal.Parse(gv_menshi.GetDataRow(i)["payment_money"].ToString());
                        break;
                    case "优惠卷":
                        _countCoupon += decimal.Parse(gv_menshi.GetDataRow(i)["payment_money"].ToString());
                        break;
                    case "会员扫码":
                        _countCode += decimal.Parse(gv_menshi.GetDataRow(i)["payment_money"].ToString());
                        break;
                    case "微信转账":
                        _countWechatTran += decimal.Parse(gv_menshi.GetDataRow(i)["payment_money"].ToString());
                        break;
                    case "支付宝转账":
                        _countAliPayTran += decimal.Parse(gv_menshi.GetDataRow(i)["payment_money"].ToString());
                        break;
                    case "京东":
                        _countJingdong += decimal.Parse(gv_menshi.GetDataRow(i)["payment_money"].ToString());
                        break;
                    case "淘宝":
                        _countTaobao += decimal.Parse(gv_menshi.GetDataRow(i)["payment_money"].ToString());
                        break;
                    case "天猫":
                        _countTmall += decimal.Parse(gv_menshi.GetDataRow(i)["payment_money"].ToString());
                        break;
                   
                    default:
                        _countAll += decimal.Parse(gv_menshi.GetDataRow(i)["payment_money"].ToString());
                        break;
                }
            }


            // The labels show the plain decimal value after a ￥ sign, with no currency formatting,
            // unlike lab_money.
            lab_xj.Text = "￥" + _countCa.ToString();
            lab_sk.Text = "￥" + _countDC.ToString();
            lab_vip.Text = "￥" + _countVip.ToString();
            lab_yh.Text = "￥" + _countBank.ToString();

            lab_xy.Text = "￥" + _countcc.ToString();
            lab_zfb.Text = "￥" + _countAliPay.ToString();
            lab_wxzf.Text = "￥" + _countWechat.ToString();
            lab_yhj.Text = "￥" + _countCoupon.ToString();
            lab_hysm.Text = "￥" + _countCode.ToString();

            lab_wxzz.Text = "￥" + _countWechatTran.ToString();
            lab_zfbzz.Text = "￥" + _countAliPayTran.ToString();
            lab_jd.Text = "￥" + _countJingdong.ToString();
            lab_tb.Text = "￥" + _countTaobao.ToString();
            lab_tm.Text = "￥" + _countTmall.ToString();
            lab_msyx.Text = "￥" + _countmsyx.ToString();
            lab_msex.Text = "￥" + _countmsex.ToString();
            lab_lfje.Text = "￥" + _countlf.ToString();
            lab_hzje.Text = "￥" + _counthz.ToString();
            // Coupon amounts (优惠卷) are shown separately but not added here, which matches the
            // formula in label11. For example, 100 cash, 50 微信 and 30 coupon give ￥150.
            lab_ZJe.Text = "￥" + (_countCa + _countDC + _countVip + _countBank + _countcc + _countAliPay + _countWechat + _countCode + _countWechatTran + _countAliPayTran + _countJingdong + _countTaobao + _countTmall);//总金额
            // The row count is taken from the view after AllCount cleared the filter, so it counts
            // every loaded row.
            lab_all.Text = this.gv_menshi.DataRowCount.ToString();


        }
        /// <summary>
        /// 双击某行打开订单操作信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_menshi_MouseDown(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info;
            // CalcHitInfo is computed for every mouse-down, but it is used only for a left
            // double-click on a data row.
            info = gv_menshi.CalcHitInfo(new Point(e.X, e.Y));
            //判断光标是否在行范围内   
            if ((e.Button == MouseButtons.Left) && (e.Clicks == 2))
            {
                if (info.InRow)
                {
                    // The focused row is the one acted on, on the assumption that the first click
                    // of the double-click has already moved focus there.
                    if (gv_menshi.FocusedRowHandle > -1)
                    {
                        DataRow row = gv_menshi.GetFocusedDataRow();
                        if (row != null)
                        {
                            int paypart = 0;
                            switch (row["payclass"].ToString())
                            {
                                case "门市":paypart=0; break;
                                case "礼服": paypart = 1; break;
                                case "化妆": paypart = 2; break;

                            }

                            string orderId = row["orderId"].ToString();
                            // The order is opened with the operator's shop code, even when the row
                            // came from another shop chosen through the shop picker.
                            A_Receivables.Frm_Receivables frmp = new A_Receivables.Frm_Receivables(orderId,_shopid);
                            if (frmp.ShowDialog() == DialogResult.OK)
                            {
                                this.GetDayNowMoney();
                                // After OK the view resets to today's payments for the operator's
                                // shop, so any earlier search or date range is lost.
                                this.bt_currentWeek_Click(null, null);
                                xtraTabControl1.SelectedTabPageIndex = 0;
                            }
                        }


                    }

                }
            }
        }
        //保存样式
        private void bt_savestyle_Click(object sender, EventArgs e)
        {
            // The layout is written to the path the constructor reads, so the saved column setup
            // comes back the next time the form opens.
            gv_menshi.SaveLayoutToXml(pctitle1);

            MessageBox.Show("保存成功！");
        }
        //设置显示格式
        private void bt_setstyle_Click(object sender, EventArgs e)
        {
            // This opens the grid's column customization window. The changes last only if
            // bt_savestyle_Click saves them afterwards.
            this.gv_menshi.ShowCustomization();
        }
        //选择存储店面
        private void lb_searchshop_Click(object sender, EventArgs e)
        {
           // The picker starts from the current codes. Its returned codes replace lb_code, which
           // getshopcode splits on commas for the next search.
           A_Sale.Frm_shareCustomerNew frm = new A_Sale.Frm_shareCustomerNew(this.lb_code.Text);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                this.lb_code.Text = frm.Returnshopcode;
                this.lb_showshop.Text = frm.Returnshopname;
            }
        }
        //按键事件
        private void cmb_payclass_KeyDown(object sender, KeyEventArgs e)
        {
            // This handler is shared by all three lookups. Backspace clears the selection to null,
            // so the NullText shows again and bt_search_Click drops that condition.
            if (e.KeyCode == Keys.Back)
            {                
                ((DevExpress.XtraEditors.LookUpEdit)sender).EditValue = null;
            }
        }
    }
}
