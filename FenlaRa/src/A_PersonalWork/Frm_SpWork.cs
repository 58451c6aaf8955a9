/*
 * Drives a photo-selection work screen: it queries customer orders joined to their latest service
 * record for a set of shops, shows them in one grid, and splits the rows into tabs and charts by
 * selection and proofing status. Every search path funnels into getcustomersp: the date-type
 * search, the week and month buttons and the keyword search. getcustomersp replaces the grid's
 * DataTable, stores its default view in dv, reapplies the current tab's row filter and refreshes
 * the tab captions, and date searches also rebuild both charts. The tab filters, the tab counts
 * and the chart counts all compare against the status labels produced by CASE expressions in the
 * query, so those strings must stay identical in all four places. The shop scope lives in the
 * hidden label lb_code, which the shop picker rewrites and getshopcode reads at each search.
 */
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraTab;
using DorvaTixCommon;
using DorvaTixCommon.Util;
using DorvaTixControls;
using FenlaRa.A_AOrderFC;
using FenlaRa.A_Sale;
using FenlaRa.A_TakePickup;
using FenlaRa.ContractClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace FenlaRa.A_PersonalWork
{
    public class Frm_SpWork : Frm_Layer
    {
        private string _thisShopCode;

        /// <summary>
        /// Result of the latest query; it is replaced wholesale on each search and bound directly
        /// as the grid's data source.
        /// </summary>
        private DataTable _allXP = null;

        /// <summary>
        /// Default view of the latest result table; the tab handler sets its RowFilter, which
        /// filters the grid rows. It is null until the first search, which Load triggers.
        /// </summary>
        private DataView dv;

        /// <summary>
        /// 客户样式
        /// </summary>
        private ControlStyle gstyle = new ControlStyle();

        /// <summary>
        /// 样式路径
        /// </summary>
        private string stylepath = Application.StartupPath + @"\CustomerStyle\Frm_SpWork.xml";

        public Frm_SpWork()
        {
            InitializeComponent();

            //从默认路径加载样式
            if (File.Exists(stylepath))
            {
                // Restoring must follow InitializeComponent because the layout is applied to the
                // columns created there. The file sits under the application folder and is
                // overwritten by the save-style button; with no saved file the designer layout
                // stands.
                gridView5.RestoreLayoutFromXml(stylepath);
            }
        }

        /// <summary>
        /// Sets up the date-type choices and the operator's shop, then runs an initial search for
        /// today so the grid, tabs and charts are populated when the form opens.
        /// </summary>
        private void Frm_SpWork_Load(object sender, EventArgs e)
        {
            // Keys and display values are the same strings; getcustomersp switches on
            // cm_datatype.Text, so these must match its case labels exactly.
            MyDataTable cm_dt = new MyDataTable();
            cm_dt.Add("订单日期", "订单日期");
            cm_dt.Add("拍照日期", "拍照日期");
            cm_dt.Add("选片日期", "选片日期");
            cm_dt.Add("看版日期", "看版日期");

            cm_datatype.Properties.DataSource = cm_dt.Dt;
            cm_datatype.Properties.DisplayMember = "value";
            cm_datatype.Properties.ValueMember = "key";
            // Defaults date searches to the selection date column (c.selectday).
            cm_datatype.EditValue = "选片日期";
            lb_showshop.Text = Client.Instance.Operater.Shopname;
            // lb_code starts with the operator's own shop code; the shop picker can later replace
            // it with a comma-separated list.
            lb_code.Text = Client.Instance.Operater.Shopcode;

            gstyle.setDgv(gridView5);
            gstyle.setTabControl(xtraTabControl1);
            _thisShopCode = Client.Instance.Operater.Shopcode;
            date_StartDate.DateTime = DateTime.Now;
            date_EndDate.DateTime = DateTime.Now;
            // Runs the first search through bt_search_Click with both dates set to today, which
            // also fills dv before any tab change uses it.
            bt_search.PerformClick();
            // When Function.E2 is false the whole filter bar is hidden, leaving the initial today
            // search, the tabs and the shop picker line.
            if (!Client.Instance.Operater.Function.E2)
            {
                pab_g_top.Visible = false;
            }
        }

        /// <summary>
        /// Prepares a value for use inside a single-quoted SQL literal by doubling backslashes and
        /// then single quotes, so a\b'c becomes a\\b''c; null becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            if (value == null)
            {
                return "";
            }
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Turns the comma-separated codes in lb_code into a quoted IN list, so A01,,B02 becomes
        /// 'A01','B02' with empty entries dropped. The final Substring strips the trailing comma,
        /// so lb_code must hold at least one nonblank code.
        /// </summary>
        private string getshopcode()
        {
            string[] arr = lb_code.Text.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            string shopcode = "";
            for (int i = 0; i < arr.Length; i++)
            {
                shopcode = shopcode + "'" + EscapeSql(arr[i]) + "',";
            }
            return shopcode.Substring(0, shopcode.Length - 1);
        }

        /// <summary>
        /// 查询客户
        /// </summary>
        /// <param name="daytype">日期类型</param>
        /// <param name="startdate">开始日期</param>
        /// <param name="enddate">结束日期</param>
        private void getcustomersp(string daytype, DateTime startdate, DateTime enddate, string condition)
        {
            // Builds one query over customer, order and latest service record. The SELECT's
            // aliases (sptstate, kanbanstate, currentfc, selectday, targetdate and the rest) are
            // the field names that the grid columns, filters and charts read.
            StringBuilder strBuilder = new StringBuilder();

            //编写SQL查询
            strBuilder.Append(@"
select a.mname,a.mphone,a.wname,a.wphone,a.viptype,a.vipnum,a.vipdiscount,a.area,a.customer_from_index as from_index,b.orderId,b.targetdate,a.bbname,a.bbithdate,a.bbsex,a.yc_day,a.bb_hospital,CONCAT_WS('/',b.wancheng, b.servicenumber) as FC,b.wancheng, b.servicenumber,b.shop_name,b.shop_code,b.consumption_type,a.mwechat,c.take_takaddress,c.qj_getDate,a.wwechat,a.customerid,
b.order_type_name, b.total_money,b.payment_money,b.nopayment_money,b.supplementary_money,b.bargain_money,b.storeconsuitant1,b.allfinishfate,b.order_type,b.ordertopic,b.dresstheme,
b.storeconsuitant2,CONCAT_WS('/',b.wancheng, b.servicenumber) as FC,b.wancheng, b.servicenumber as allfc ,b.ordernote,
c.qj_sjgetDate,c.qj_bzname, CASE  b.qj_producttype when 1 then '正常件'when 2 then '急件' when 3 then '特急件' when 4 then '免单' else '' end as qj_producttype1,c.qj_renname,              
c.select_order_name,c.currentfc, c.selectday, c.selectTime, c.start_select_time, c.over_select_time, c.selectman,c.sptend_day,
case c.sptstate when 0 then '未选完' when 1 then '已选完' when 2 then '全未选' else '' end as  sptstate,
c.kanbanriqi,c.kanbanshijian,c.kanbanshi,case c.kanbanstate when 0 then '未看完' when 1 then '已看完' when 2 then '全未看' else '' end as  kanbanstate,c.kanbanendday,
c.sproom,  case c.isspurgent  when 1 then '加急' else '' end as isspurgent, 
c.spremarks, c.spcount, c.spbook_photocount, c.spImport_photocount, case c.spnoticestate  when 1 then '已通知' else '未通知' end as spnoticestate, c.spnoticedate, c.spnoticetime,
c.spnoticeman, c.spnoticenote, c.sp_shop_name as Spshop_name, c.sp_shop_code as SPshop_code, 
c.designerman,c.americaneditorman,c.artistman,c.yqtiaoseman,c.yhjxman,
c.photo_shop_code as paizhao_code,c.photo_shop_name as paizhaodian, c.phototype,c.photodate,c.phototime,c.cameraman,c.photostate,c.dresser,
c.lighting_engineer,c.mentor_a,c.mentor_b,c.photoassistant,c.huazhuangzhuli,c.secretaireman,c.communication_date,c.dress_count,c.photocount,c.locationcount,
c.Interiorcount,c.haijingshu,c.communication_man,c.communication_state 
from  c_customerinfo a  inner join c_customerorder b on a.customerid = b.customerid 
left join c_customerorder_servicefc c on   c.orderId=b.orderId  and c.islastfc=1 
where  (b.shop_code in (" + getshopcode() + ") or c.sp_shop_code='" + EscapeSql(Client.Instance.Operater.Shopcode) + "' ) ");

            // The left join keeps orders with no islastfc=1 service row. Their c.* columns are
            // null, so the CASE expressions yield '' for sptstate and kanbanstate and selectday
            // stays null, which routes them into the unscheduled tab. Scope covers orders of the
            // listed shops or rows whose selection shop is the operator's own.
            string sqlwhere = "";
            // A nonempty keyword takes precedence: the date range is ignored and the keyword is
            // matched as a substring of the order id, both parents' names and phones, and the baby
            // name.
            if (condition != "")
            {
                string key = EscapeSql(condition);
                sqlwhere = @" and (b.orderId like '%" + key + "%'  or a.mname like '%" + key + "%' or a.mphone like '%" + key + "%' or a.wname like '%" + key + "%' or a.wphone like '%" + key + "%'or a.bbname like '%" + key + "%')";
            }
            else
            {
                // Dates are compared as yyyyMMdd strings with BETWEEN, so both ends are inclusive
                // and only the date part counts; a Monday-to-Sunday search matches seven day
                // strings. An unrecognised type adds no date condition at all.
                switch (daytype)
                {
                    case "订单日期":
                        sqlwhere = @" and ( b.targetdate between '" + startdate.ToString("yyyyMMdd") + "' and '" + enddate.ToString("yyyyMMdd") + "' )";
                        break;
                    case "选片日期":
                        sqlwhere = @" and ( c.selectday between '" + startdate.ToString("yyyyMMdd") + "' and '" + enddate.ToString("yyyyMMdd") + "' )"; ;
                        break;
                    case "拍照日期":
                        sqlwhere = @" and ( c.photodate between '" + startdate.ToString("yyyyMMdd") + "' and '" + enddate.ToString("yyyyMMdd") + "' )";
                        break;
                    case "看版日期":
                        sqlwhere = @" and ( c.kanbanriqi between '" + startdate.ToString("yyyyMMdd") + "' and '" + enddate.ToString("yyyyMMdd") + "' )"; ;
                        break;
                    default:
                        break;

                }
            }

            strBuilder.Append(sqlwhere);

            // Tables[0] of the returned set replaces the previous result; dv is taken from this
            // new table, so any filter set on the old view is gone until reapplied.
            _allXP = Client.Instance.exeSql(strBuilder.ToString()).Tables[0];

            gridControl5.DataSource = _allXP;

            DataTable temp = gridControl5.DataSource as DataTable;

            dv = temp.DefaultView;
            // Charts are rebuilt only for date searches; keyword searches pass today's date for
            // both ends, which would chart a single day.
            if (condition == "")
            {
                setChar(temp, startdate, enddate);
            }

            // Reapplies the selected tab's RowFilter to the fresh view; without it the grid would
            // show every row whatever tab is selected.
            xtraTabControl1_SelectedPageChanged(null, null);
            // Captions are counted on the whole table rather than the filtered view, so each tab
            // shows its own total.
            TabCount(temp, startdate, enddate);
        }

        /// <summary>
        /// Maps the selected tab to a filter on dv; e is not read, which lets getcustomersp call it
        /// with nulls. These expressions must match the ones in TabCount and setChar, or the
        /// captions and charts will disagree with the rows shown.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage == Tab_OrderXPZ)
            {
                // In-progress selections: a selection day is set and the query's CASE labelled
                // sptstate code 0.
                dv.RowFilter = "selectday <> '' and sptstate='未选完'  and sptstate<>''";
            }
            else if (xtraTabControl1.SelectedTabPage == Tab_OrderXPW)
            {
                // Finished selections: sptstate code 1 in the query's CASE.
                dv.RowFilter = "selectday <> '' and sptstate='已选完'";
            }
            else if (xtraTabControl1.SelectedTabPage == Tab_OrderXP)
            {
                // Booked but not started: a selection day exists and sptstate is code 2, or any
                // other code that the CASE maps to ''.
                dv.RowFilter = "selectday <> '' and  (sptstate='' or sptstate='全未选') ";
            }
            else if (xtraTabControl1.SelectedTabPage == Tab_OrderXPWP)
            {
                // Unscheduled: both tests are needed to cover a null selectday from the left join
                // as well as an empty string.
                dv.RowFilter = " selectday is null or  selectday='' ";
            }
            else if (this.xtraTabControl1.SelectedTabPage == xtraTabPage1)
            {
                // Proofing not finished: any kanbanstate label other than the finished one,
                // including '' from missing or unknown codes.
                dv.RowFilter = " kanbanriqi <>'' and   kanbanstate<>'已看完' ";
            }
            else if (this.xtraTabControl1.SelectedTabPage == xtraTabPage2)
            {
                // Proofing finished: kanbanstate code 1 in the query's CASE.
                dv.RowFilter = " kanbanriqi <>'' and   kanbanstate='已看完' ";
            }
            else
            {
                // The all-customers tab and any other page clear the filter.
                dv.RowFilter = "";
            }
        }

        /// <summary>
        /// Date-range search using the date-type choice and both date editors.
        /// </summary>
        private void bt_search_Click(object sender, EventArgs e)
        {
            getcustomersp(cm_datatype.Text, date_StartDate.DateTime, date_EndDate.DateTime, "");
        }
 

        /// <summary>
        /// Keyword search; blank input is ignored, and the two dates passed are unused because a
        /// nonempty condition bypasses the date filter.
        /// </summary>
        private void bt_search2_Click(object sender, EventArgs e)
        {
            if (textEdit2.Text.Trim().Length > 0)
            {
                getcustomersp(cm_datatype.Text, DateTime.Now, DateTime.Now, textEdit2.Text.Trim());
            }
        }

        /// <summary>
        /// Week buttons shift the server's current time by an offset built from
        /// validateClass.dayofweek of today's weekday number. The constants 1, -6 and 8 differ by
        /// exactly seven, so the previous and next week start seven days before and after the
        /// current week's start, and each range runs from that start to six days later.
        /// </summary>
        private void bt_currentWeek_Click(object sender, EventArgs e)
        {
            //当前周
            DateTime monday = Client.Instance.ServerTime.AddDays(1 - validateClass.dayofweek(((int)Client.Instance.ServerTime.DayOfWeek).ToString("d")));
            DateTime sunday = monday.AddDays(6);
            getcustomersp(cm_datatype.Text, monday, sunday, "");
        }

        /// <summary>
        /// Rebuilds the first day of the server's current month from a yyyy-MM-01 string, then ends
        /// the range one day before the first of the next month. In a 30-day month the range runs
        /// from the 1st to the 30th, and in February it ends on the 28th or 29th.
        /// </summary>
        private void bt_currentMonth_Click(object sender, EventArgs e)
        {
            //当前月
            DateTime currentmonth = DateTime.Parse(Client.Instance.ServerTime.Year.ToString() + "-" + Client.Instance.ServerTime.Month.ToString().PadLeft(2, '0') + "-01");
            DateTime endmonth = currentmonth.AddMonths(1).AddDays(-1);
            getcustomersp(cm_datatype.Text, currentmonth, endmonth, "");
        }

        /// <summary>
        /// Previous week: the offset is seven days smaller than in the current-week button.
        /// </summary>
        private void bt_upWeek_Click(object sender, EventArgs e)
        {
            //上一周
            DateTime monday = Client.Instance.ServerTime.AddDays(-6 - validateClass.dayofweek(((int)Client.Instance.ServerTime.DayOfWeek).ToString("d")));
            DateTime sunday = monday.AddDays(6);
            getcustomersp(cm_datatype.Text, monday, sunday, "");
        }

        /// <summary>
        /// Next week: the offset is seven days larger than in the current-week button.
        /// </summary>
        private void bt_nextWeek_Click(object sender, EventArgs e)
        {
            //下一周
            DateTime monday = Client.Instance.ServerTime.AddDays(8 - validateClass.dayofweek(((int)Client.Instance.ServerTime.DayOfWeek).ToString("d")));
            DateTime sunday = monday.AddDays(6);
            getcustomersp(cm_datatype.Text, monday, sunday, "");
        }

        /// <summary>
        /// Steps back one month from the first of the current month before deriving the end, so the
        /// end is the last day of the previous month rather than the current one.
        /// </summary>
        private void bt_upMonth_Click(object sender, EventArgs e)
        {
            //上一月
            DateTime currentmonth = DateTime.Parse(Client.Instance.ServerTime.Year.ToString() + "-" + Client.Instance.ServerTime.Month.ToString().PadLeft(2, '0') + "-01").AddMonths(-1);
            DateTime endmonth = currentmonth.AddMonths(1).AddDays(-1);
            getcustomersp(cm_datatype.Text, currentmonth, endmonth, "");
        }

        /// <summary>
        /// Same derivation one month ahead; computing endmonth from the shifted start gives the
        /// 31st when the next month has 31 days.
        /// </summary>
        private void bt_nextMonth_Click(object sender, EventArgs e)
        {
            //下一月
            DateTime currentmonth = DateTime.Parse(Client.Instance.ServerTime.Year.ToString() + "-" + Client.Instance.ServerTime.Month.ToString().PadLeft(2, '0') + "-01").AddMonths(1);
            DateTime endmonth = currentmonth.AddMonths(1).AddDays(-1);
            getcustomersp(cm_datatype.Text, currentmonth, endmonth, "");
        }

        /// <summary>
        /// 统计选片完成 未安排选片未排片
        /// </summary>
        /// <param name="temp"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        private void TabCount(DataTable temp, DateTime start, DateTime end)
        {
            // Counts rows per tab with DataTable.Select on the unfiltered table, using the same
            // expressions as the tab filters.
            DataRow[] arr = temp.Select("selectday <> '' and sptstate='未选完' and sptstate<>'' ");
            DataRow[] arr1 = temp.Select("selectday <> '' and sptstate='已选完' ");
            DataRow[] arr2 = temp.Select("selectday <> '' and (sptstate='' or sptstate='全未选')  ");
            DataRow[] arr3 = temp.Select("selectday is null or  selectday='' ");
            DataRow[] arr4 = temp.Select("kanbanriqi <> '' and kanbanstate<>'已看完' ");
            DataRow[] arr5 = temp.Select("kanbanriqi <> '' and kanbanstate='已看完' ");

            // Every caption is rewritten on each search, so a tab that drops to no rows shows [ 0
            // ] rather than keeping an earlier count.
            if (temp.Rows.Count > 0)
            {
                Tab_Order.Text = "全部客户 [ " + temp.Rows.Count + " ]";
            }
            else
            {
                Tab_Order.Text = "全部客户 [ 0 ]";
            }
            if (arr.Length > 0)
            {
                Tab_OrderXPZ.Text = "选片中客户 [ " + arr.Length + " ]";
            }
            else
            {
                Tab_OrderXPZ.Text = "选片中客户 [ 0 ]";
            }
            if (arr1.Length > 0)
            {
                Tab_OrderXPW.Text = "选片完客户 [ " + arr1.Length + " ]";
            }
            else
            {
                Tab_OrderXPW.Text = "选片完客户 [ 0 ]";
            }
            if (arr2.Length > 0)
            {
                Tab_OrderXP.Text = "预约选片客户 [ " + arr2.Length + " ]";
            }
            else
            {
                Tab_OrderXP.Text = "预约选片客户 [ 0 ]";
            }
            if (arr3.Length > 0)
            {
                Tab_OrderXPWP.Text = "未安排选片 [ " + arr3.Length + " ]";
            }
            else
            {
                Tab_OrderXPWP.Text = "未安排选片 [ 0 ]";
            }

            // The four selection tabs split rows by selectday and sptstate, while the two proofing
            // tabs test kanbanriqi and kanbanstate separately, so a row can count in one tab of
            // each group.
            if (arr4.Length > 0)
            {
                xtraTabPage1.Text = "看版客户 [ " + arr4.Length + " ]";
            }
            else
            {
                xtraTabPage1.Text = "看版客户 [ 0 ]";
            }
            if (arr5.Length > 0)
            {
                xtraTabPage2.Text = "看版完成 [ " + arr5.Length + " ]";
            }
            else
            {
                xtraTabPage2.Text = "看版完成 [ 0 ]";
            }

        }

        /// <summary>
        /// 设置图形数据源
        /// </summary>
        /// <param name="temp">当前数据</param>
        /// <param name="start">开始时间</param>
        /// <param name="end">结束时间</param>
        private void setChar(DataTable temp, DateTime start, DateTime end)
        {
            // Selects the four selection categories with the same expressions as the tabs, then
            // builds one table of totals and one table of daily counts from them.
            DataRow[] arr = temp.Select("selectday <> '' and sptstate='未选完' and sptstate<>'' ");
            DataRow[] arr1 = temp.Select("selectday <> '' and sptstate='已选完' ");
            DataRow[] arr2 = temp.Select("selectday <> '' and (sptstate='' or sptstate='全未选') ");
            DataRow[] arr3 = temp.Select("selectday is null  or  selectday='' ");

            // Category totals for the doughnut chart; the value column is typed Int32 so the chart
            // receives numbers rather than text.
            DataTable hb = new DataTable();
            hb.Columns.Add("type");
            hb.Columns.Add("value", Type.GetType("System.Int32"));
            DataRow newrow = hb.NewRow();
            newrow["type"] = "选中";
            newrow["value"] = arr.Length;
            hb.Rows.Add(newrow);
            DataRow newrow1 = hb.NewRow();
            newrow1["type"] = "选完";
            newrow1["value"] = arr1.Length;
            hb.Rows.Add(newrow1);
            DataRow newrow2 = hb.NewRow();
            newrow2["type"] = "预约";
            newrow2["value"] = arr2.Length;
            hb.Rows.Add(newrow2);
            DataRow newrow3 = hb.NewRow();
            newrow3["type"] = "未排";
            newrow3["value"] = arr3.Length;
            hb.Rows.Add(newrow3);


            // Daily series table: riqi is the MMdd axis label, and type is the text key 1 to 4
            // that the designer's DataFilters on chartControl1's four series select on, so the key
            // order must match those series.
            DataTable zxt = new DataTable();
            zxt.Columns.Add("riqi");
            zxt.Columns.Add("value", Type.GetType("System.Int32"));
            zxt.Columns.Add("type");

            // Walks every day from start to end inclusive and adds four rows per day, so a
            // seven-day range gives 28 rows. start is a value-type parameter, so advancing it
            // leaves the caller's date unchanged. Each day rescans all four row arrays, so the
            // cost grows with days times rows.
            for (; start <= end; start = start.AddDays(1))
            {
                DataRow zxtrow = zxt.NewRow();
                zxtrow["riqi"] = start.ToString("MMdd");
                zxtrow["value"] = 0;

                for (int i = 0; i < arr.Length; i++)
                {
                    // selectday is compared as a yyyyMMdd string, the same format the query's date
                    // filter uses.
                    if (arr[i]["selectday"].ToString() == start.ToString("yyyyMMdd"))
                    {
                        zxtrow["value"] = Convert.ToInt32(zxtrow["value"]) + 1;
                    }
                }
                zxtrow["type"] = "1";
                zxt.Rows.Add(zxtrow);

                DataRow zxtrow1 = zxt.NewRow();
                zxtrow1["riqi"] = start.ToString("MMdd");
                zxtrow1["value"] = 0;
                for (int i = 0; i < arr1.Length; i++)
                {
                    if (arr1[i]["selectday"].ToString() == start.ToString("yyyyMMdd"))
                    {
                        zxtrow1["value"] = Convert.ToInt32(zxtrow1["value"]) + 1;
                    }
                }
                zxtrow1["type"] = "2";
                zxt.Rows.Add(zxtrow1);

                DataRow zxtrow2 = zxt.NewRow();
                zxtrow2["riqi"] = start.ToString("MMdd");
                zxtrow2["value"] = 0;
                for (int i = 0; i < arr2.Length; i++)
                {
                    if (arr2[i]["selectday"].ToString() == start.ToString("yyyyMMdd"))
                    {
                        zxtrow2["value"] = Convert.ToInt32(zxtrow2["value"]) + 1;
                    }
                }
                zxtrow2["type"] = "3";
                zxt.Rows.Add(zxtrow2);

                DataRow zxtrow3 = zxt.NewRow();
                zxtrow3["riqi"] = start.ToString("MMdd");
                zxtrow3["value"] = 0;
                for (int i = 0; i < arr3.Length; i++)
                {
                    // Unscheduled rows have no selectday, so they are placed on the chart by their
                    // order date (targetdate) instead.
                    if (arr3[i]["targetdate"].ToString() == start.ToString("yyyyMMdd"))
                    {
                        zxtrow3["value"] = Convert.ToInt32(zxtrow3["value"]) + 1;
                    }
                }
                zxtrow3["type"] = "4";
                zxt.Rows.Add(zxtrow3);
            }

            // Binding the table lets each designer series pick its rows through its type filter
            // and plot value against riqi.
            chartControl1.DataSource = zxt;

            // The doughnut's single series takes category names as arguments and counts as values
            // from the totals table.
            chartControl2.Series[0].ArgumentDataMember = "type";
            chartControl2.Series[0].ValueDataMembers.AddRange(new string[] { "value" });
            chartControl2.DataSource = hb;
            // Adds one text annotation per slice, anchored to that point and showing its category
            // name; users may move, resize, rotate and re-anchor them at run time.
            foreach (DevExpress.XtraCharts.SeriesPoint sp in chartControl2.Series[0].Points)
            {
                SeriesPointAnchorPoint spap = new SeriesPointAnchorPoint();
                spap.SeriesPoint = sp;
                TextAnnotation label = new TextAnnotation();
                label.RuntimeRotation = true;
                label.RuntimeResizing = true;
                label.RuntimeMoving = true;
                label.RuntimeAnchoring = true;
                label.Text = sp.Argument.ToString();//显示名字
                label.ShapePosition = new RelativePosition(319.97, -48);
                //设置标签相对于饼状图中的每一块的偏移
                label.AnchorPoint = spap;
                chartControl2.AnnotationRepository.Add(label);
            }
        }

        /// <summary>
        /// 双击查看订单服次
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView5_MouseDown(object sender, MouseEventArgs e)
        {
            // Opens the service-record window on a left double-click over a data row; the row
            // passed on is the focused row rather than the hit row.
            GridHitInfo hitInfo = this.gridView5.CalcHitInfo(new Point(e.X, e.Y));
            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                if (hitInfo.InRow)
                {
                    //查看各服次图纸
                    if (gridView5.FocusedRowHandle > -1)
                    {
                        DataRow dr = gridView5.GetFocusedDataRow();
                        if (dr != null)
                        {
                            // Rows without a current service number are skipped, because
                            // Frm_OrderFC is given that number as an int.
                            if (dr["currentfc"] == DBNull.Value || dr["currentfc"].ToString() == "")
                            {
                                return;
                            }
                            int fc = Convert.ToInt32(dr["currentfc"].ToString());
                            string oid = dr["orderId"].ToString();
                            // Passes the order id, service number, whole row and the constant 2 to
                            // Frm_OrderFC, which is shown modeless.
                            Frm_OrderFC from = new Frm_OrderFC(oid, fc, dr, 2);
                            from.Show();
                        }
                    }
                }
            }
        }

        private void gridView5_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // order_type is read through the grid's column of that name, which is in the view
            // though not visible.
            string id = gridView5.GetRowCellDisplayText(e.RowHandle, gridView5.Columns["order_type"]);

            // Only the rownum cell is tinted; its colours are taken from the legend swatch labels
            // so the cells and the legend stay in step.
            if (e.Column.FieldName == "rownum")
            {
                string nopaytext = gridView5.GetRowCellDisplayText(e.RowHandle, gridView5.Columns["nopayment_money"]);
                // Empty arrears text counts as zero; any positive amount tints the cell with
                // label14's colour.
                decimal nopaymoney = nopaytext == "" ? 0 : decimal.Parse(nopaytext);
                if (nopaymoney > 0)
                {
                    e.Appearance.BackColor = label14.BackColor;
                }
                // Checked after arrears, so an order_type of 7 overrides the arrears colour with
                // label4's.
                if (id == "7")
                {
                    e.Appearance.BackColor = label4.BackColor;
                }
            }
        }

        private void gridView5_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Draws 1-based row numbers in the indicator column; negative handles are left with
            // their default text.
            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle < 0) return;
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        /// <summary>
        /// 修改预约取件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsm_upgetdate_Click(object sender, EventArgs e)
        {
            // A selected row is required; the dialog then edits the focused row, handed over
            // through Dr, and runs modally.
            if (gridView5.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择要修改的客户！", "系统提示");
                return;
            }

            if (gridView5.FocusedRowHandle > -1)
            {
                DataRow dr = gridView5.GetFocusedDataRow();
                if (dr != null)
                {
                    A_UPTakeDate from = new A_UPTakeDate();
                    from.Dr = dr;
                    from.ShowDialog();
                }
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Exports only when the view has rows; ExportToXls writes the grid as displayed, so
            // the current tab's filter and the column layout apply. After writing, the user may
            // open the file with its associated program.
            if (gridView5.DataRowCount > 0)
            {
                SaveFileDialog savefiledlog = new SaveFileDialog();
                savefiledlog.Title = "导出Excel";
                savefiledlog.Filter = @"Excel文件(*.xls)|*.xls";
                savefiledlog.FileName = "选片客户";
                DialogResult result = savefiledlog.ShowDialog(this);
                if (result == DialogResult.OK)
                {
                    gridControl5.ExportToXls(savefiledlog.FileName);

                    if (XtraMessageBox.Show("导出成功！是否打开文件？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(savefiledlog.FileName);
                    }
                }
            }
        }

        private void lb_searchshop_Click(object sender, EventArgs e)
        {
            // Opens the shop picker seeded with the current code list. On OK, the hidden code list
            // and the visible name are replaced, and the next search uses the new codes through
            // getshopcode; the grid is not re-queried here.
            Frm_shareCustomerNew from = new Frm_shareCustomerNew(lb_code.Text);
            if (from.ShowDialog() == DialogResult.OK)
            {
                lb_code.Text = from.Returnshopcode;
                lb_showshop.Text = from.Returnshopname;
            }
        }

        private void bt_savestyle_Click(object sender, EventArgs e)
        {
            // Writes the column layout to the file that the constructor reloads the next time the
            // form opens.
            gridView5.SaveLayoutToXml(stylepath);
            MessageBox.Show("保存成功！");
        }

        private void bt_setstyle_Click(object sender, EventArgs e)
        {
            // Opens the grid's column customization window; its changes last only for this session
            // unless saved.
            gridView5.ShowCustomization();
        }

        private void gridView5_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Shows photostate codes as text: 1, 0 and 2 map to their labels, and any other value,
            // including an empty one, displays as the not-started label.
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
                        e.DisplayText = "全未拍";
                        break;
                }
            }
        }

        private void textEdit2_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the keyword box runs the same keyword search as bt_search2.
            if (e.KeyCode == Keys.Return)
            {
                if (textEdit2.Text.Trim().Length > 0)
                {
                    getcustomersp(cm_datatype.Text, DateTime.Now, DateTime.Now, textEdit2.Text.Trim());
                }
            }
        }

        /// <summary>
        /// Container for designer components such as the context menu; it is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container before the base form when disposing managed resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a four-row table holds the filter bar, the shop line, the tabbed grid
        /// and the charts. chartControl1's four line series filter the bound table on type 1 to 4,
        /// which setChar must supply. The grid view wires the row indicator, cell style, display
        /// text and double-click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraCharts.TextAnnotation textAnnotation1 = new DevExpress.XtraCharts.TextAnnotation();
            DevExpress.XtraCharts.SeriesPointAnchorPoint seriesPointAnchorPoint1 = new DevExpress.XtraCharts.SeriesPointAnchorPoint();
            DevExpress.XtraCharts.RelativePosition relativePosition1 = new DevExpress.XtraCharts.RelativePosition();
            DevExpress.XtraCharts.SimpleDiagram simpleDiagram1 = new DevExpress.XtraCharts.SimpleDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SeriesPoint seriesPoint1 = new DevExpress.XtraCharts.SeriesPoint("aa", new object[] { ((object)(11D)) }, 0);
            DevExpress.XtraCharts.DoughnutSeriesView doughnutSeriesView1 = new DevExpress.XtraCharts.DoughnutSeriesView();
            DevExpress.XtraCharts.DoughnutSeriesView doughnutSeriesView2 = new DevExpress.XtraCharts.DoughnutSeriesView();
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView1 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView2 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series4 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView3 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series5 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel1 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView4 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView5 = new DevExpress.XtraCharts.LineSeriesView();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lb_showshop = new DevExpress.XtraEditors.LabelControl();
            this.lb_searchshop = new System.Windows.Forms.LinkLabel();
            this.pab_g_top = new DevComponents.DotNetBar.PanelEx();
            this.cm_datatype = new DevExpress.XtraEditors.LookUpEdit();
            this.bt_setstyle = new DevExpress.XtraEditors.SimpleButton();
            this.bt_savestyle = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.date_EndDate = new DevExpress.XtraEditors.DateEdit();
            this.bt_currentWeek = new DevExpress.XtraEditors.SimpleButton();
            this.date_StartDate = new DevExpress.XtraEditors.DateEdit();
            this.bt_search = new DevExpress.XtraEditors.SimpleButton();
            this.bt_search2 = new DevExpress.XtraEditors.SimpleButton();
            this.bt_nextMonth = new DevExpress.XtraEditors.SimpleButton();
            this.bt_upWeek = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.bt_nextWeek = new DevExpress.XtraEditors.SimpleButton();
            this.bt_upMonth = new DevExpress.XtraEditors.SimpleButton();
            this.bt_currentMonth = new DevExpress.XtraEditors.SimpleButton();
            this.lb_code = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.chartControl2 = new DevExpress.XtraCharts.ChartControl();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.gridControl5 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsm_upgetdate = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.rownum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.orderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.targetdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.selectday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.selectTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sptstate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bbname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bbsex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bbithdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.yc_day = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bb_hospital = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.select_order_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.selectman = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spremarks = new DevExpress.XtraGrid.Columns.GridColumn();
            this.customerid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spcount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spbook_photocount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spImport_photocount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.americaneditorman = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.designerman = new DevExpress.XtraGrid.Columns.GridColumn();
            this.artistman = new DevExpress.XtraGrid.Columns.GridColumn();
            this.qj_getDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn67 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.qj_sjgetDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.qj_renname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.total_money = new DevExpress.XtraGrid.Columns.GridColumn();
            this.payment_money = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nopayment_money = new DevExpress.XtraGrid.Columns.GridColumn();
            this.allfinishfate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.order_type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.shop_code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.Tab_Order = new DevExpress.XtraTab.XtraTabPage();
            this.lookUpEdit7 = new DevExpress.XtraEditors.LookUpEdit();
            this.Tab_OrderXP = new DevExpress.XtraTab.XtraTabPage();
            this.Tab_OrderXPZ = new DevExpress.XtraTab.XtraTabPage();
            this.Tab_OrderXPW = new DevExpress.XtraTab.XtraTabPage();
            this.Tab_OrderXPWP = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pab_g_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cm_datatype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_EndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_EndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_StartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_StartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textAnnotation1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(seriesPointAnchorPoint1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView5)).BeginInit();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.Tab_Order.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit7.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.pab_g_top, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelControl3, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.panelEx1, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(1, 40);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1519, 759);
            this.tableLayoutPanel1.TabIndex = 134;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lb_showshop);
            this.panel3.Controls.Add(this.lb_searchshop);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 68);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1513, 39);
            this.panel3.TabIndex = 315;
            // 
            // lb_showshop
            // 
            this.lb_showshop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_showshop.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lb_showshop.Location = new System.Drawing.Point(103, 9);
            this.lb_showshop.Name = "lb_showshop";
            this.lb_showshop.Size = new System.Drawing.Size(91, 20);
            this.lb_showshop.TabIndex = 2;
            this.lb_showshop.Text = "labelControl4";
            // 
            // lb_searchshop
            // 
            this.lb_searchshop.AutoSize = true;
            this.lb_searchshop.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lb_searchshop.Location = new System.Drawing.Point(3, 9);
            this.lb_searchshop.Name = "lb_searchshop";
            this.lb_searchshop.Size = new System.Drawing.Size(79, 20);
            this.lb_searchshop.TabIndex = 0;
            this.lb_searchshop.TabStop = true;
            this.lb_searchshop.Text = "查看店面：";
            this.lb_searchshop.Click += new System.EventHandler(this.lb_searchshop_Click);
            // 
            // pab_g_top
            // 
            this.pab_g_top.AutoScroll = true;
            this.pab_g_top.CanvasColor = System.Drawing.SystemColors.Control;
            this.pab_g_top.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pab_g_top.Controls.Add(this.cm_datatype);
            this.pab_g_top.Controls.Add(this.bt_setstyle);
            this.pab_g_top.Controls.Add(this.bt_savestyle);
            this.pab_g_top.Controls.Add(this.simpleButton1);
            this.pab_g_top.Controls.Add(this.date_EndDate);
            this.pab_g_top.Controls.Add(this.bt_currentWeek);
            this.pab_g_top.Controls.Add(this.date_StartDate);
            this.pab_g_top.Controls.Add(this.bt_search);
            this.pab_g_top.Controls.Add(this.bt_search2);
            this.pab_g_top.Controls.Add(this.bt_nextMonth);
            this.pab_g_top.Controls.Add(this.bt_upWeek);
            this.pab_g_top.Controls.Add(this.textEdit2);
            this.pab_g_top.Controls.Add(this.bt_nextWeek);
            this.pab_g_top.Controls.Add(this.bt_upMonth);
            this.pab_g_top.Controls.Add(this.bt_currentMonth);
            this.pab_g_top.Controls.Add(this.lb_code);
            this.pab_g_top.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pab_g_top.Location = new System.Drawing.Point(3, 3);
            this.pab_g_top.Name = "pab_g_top";
            this.pab_g_top.Size = new System.Drawing.Size(1513, 59);
            this.pab_g_top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pab_g_top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pab_g_top.Style.BackColor2.Color = System.Drawing.Color.White;
            this.pab_g_top.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pab_g_top.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.pab_g_top.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.pab_g_top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pab_g_top.Style.GradientAngle = 90;
            this.pab_g_top.TabIndex = 100;
            // 
            // cm_datatype
            // 
            this.cm_datatype.Location = new System.Drawing.Point(492, 13);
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
            this.cm_datatype.Size = new System.Drawing.Size(110, 26);
            this.cm_datatype.TabIndex = 439;
            // 
            // bt_setstyle
            // 
            this.bt_setstyle.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_setstyle.Appearance.Options.UseFont = true;
            this.bt_setstyle.Location = new System.Drawing.Point(1403, 12);
            this.bt_setstyle.Name = "bt_setstyle";
            this.bt_setstyle.Size = new System.Drawing.Size(78, 28);
            this.bt_setstyle.TabIndex = 199;
            this.bt_setstyle.Text = "定义格式";
            this.bt_setstyle.Click += new System.EventHandler(this.bt_setstyle_Click);
            // 
            // bt_savestyle
            // 
            this.bt_savestyle.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_savestyle.Appearance.Options.UseFont = true;
            this.bt_savestyle.Location = new System.Drawing.Point(1319, 12);
            this.bt_savestyle.Name = "bt_savestyle";
            this.bt_savestyle.Size = new System.Drawing.Size(78, 28);
            this.bt_savestyle.TabIndex = 200;
            this.bt_savestyle.Text = "保存样式";
            this.bt_savestyle.Click += new System.EventHandler(this.bt_savestyle_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Location = new System.Drawing.Point(1235, 12);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(78, 28);
            this.simpleButton1.TabIndex = 188;
            this.simpleButton1.Text = "导出";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // date_EndDate
            // 
            this.date_EndDate.EditValue = null;
            this.date_EndDate.Location = new System.Drawing.Point(724, 13);
            this.date_EndDate.Name = "date_EndDate";
            this.date_EndDate.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.date_EndDate.Properties.Appearance.Options.UseFont = true;
            this.date_EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_EndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_EndDate.Size = new System.Drawing.Size(111, 26);
            this.date_EndDate.TabIndex = 12;
            // 
            // bt_currentWeek
            // 
            this.bt_currentWeek.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_currentWeek.Appearance.Options.UseFont = true;
            this.bt_currentWeek.Location = new System.Drawing.Point(3, 13);
            this.bt_currentWeek.Name = "bt_currentWeek";
            this.bt_currentWeek.Size = new System.Drawing.Size(78, 28);
            this.bt_currentWeek.TabIndex = 0;
            this.bt_currentWeek.Text = "当前周";
            this.bt_currentWeek.Click += new System.EventHandler(this.bt_currentWeek_Click);
            // 
            // date_StartDate
            // 
            this.date_StartDate.EditValue = null;
            this.date_StartDate.Location = new System.Drawing.Point(607, 13);
            this.date_StartDate.Name = "date_StartDate";
            this.date_StartDate.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.date_StartDate.Properties.Appearance.Options.UseFont = true;
            this.date_StartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_StartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_StartDate.Size = new System.Drawing.Size(111, 26);
            this.date_StartDate.TabIndex = 13;
            // 
            // bt_search
            // 
            this.bt_search.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_search.Appearance.Options.UseFont = true;
            this.bt_search.Location = new System.Drawing.Point(840, 13);
            this.bt_search.Name = "bt_search";
            this.bt_search.Size = new System.Drawing.Size(78, 28);
            this.bt_search.TabIndex = 0;
            this.bt_search.Text = "查询";
            this.bt_search.Click += new System.EventHandler(this.bt_search_Click);
            // 
            // bt_search2
            // 
            this.bt_search2.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_search2.Appearance.Options.UseFont = true;
            this.bt_search2.Location = new System.Drawing.Point(1152, 12);
            this.bt_search2.Name = "bt_search2";
            this.bt_search2.Size = new System.Drawing.Size(78, 28);
            this.bt_search2.TabIndex = 0;
            this.bt_search2.Text = "模糊查询";
            this.bt_search2.Click += new System.EventHandler(this.bt_search2_Click);
            // 
            // bt_nextMonth
            // 
            this.bt_nextMonth.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_nextMonth.Appearance.Options.UseFont = true;
            this.bt_nextMonth.Location = new System.Drawing.Point(408, 13);
            this.bt_nextMonth.Name = "bt_nextMonth";
            this.bt_nextMonth.Size = new System.Drawing.Size(78, 28);
            this.bt_nextMonth.TabIndex = 0;
            this.bt_nextMonth.Text = "下一月";
            this.bt_nextMonth.Click += new System.EventHandler(this.bt_nextMonth_Click);
            // 
            // bt_upWeek
            // 
            this.bt_upWeek.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_upWeek.Appearance.Options.UseFont = true;
            this.bt_upWeek.Location = new System.Drawing.Point(165, 13);
            this.bt_upWeek.Name = "bt_upWeek";
            this.bt_upWeek.Size = new System.Drawing.Size(78, 28);
            this.bt_upWeek.TabIndex = 0;
            this.bt_upWeek.Text = "上一周";
            this.bt_upWeek.Click += new System.EventHandler(this.bt_upWeek_Click);
            // 
            // textEdit2
            // 
            this.textEdit2.Location = new System.Drawing.Point(924, 13);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textEdit2.Properties.Appearance.Options.UseFont = true;
            this.textEdit2.Size = new System.Drawing.Size(222, 26);
            this.textEdit2.TabIndex = 8;
            this.textEdit2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit2_KeyDown);
            // 
            // bt_nextWeek
            // 
            this.bt_nextWeek.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_nextWeek.Appearance.Options.UseFont = true;
            this.bt_nextWeek.Location = new System.Drawing.Point(246, 13);
            this.bt_nextWeek.Name = "bt_nextWeek";
            this.bt_nextWeek.Size = new System.Drawing.Size(78, 28);
            this.bt_nextWeek.TabIndex = 0;
            this.bt_nextWeek.Text = "下一周";
            this.bt_nextWeek.Click += new System.EventHandler(this.bt_nextWeek_Click);
            // 
            // bt_upMonth
            // 
            this.bt_upMonth.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_upMonth.Appearance.Options.UseFont = true;
            this.bt_upMonth.Location = new System.Drawing.Point(327, 13);
            this.bt_upMonth.Name = "bt_upMonth";
            this.bt_upMonth.Size = new System.Drawing.Size(78, 28);
            this.bt_upMonth.TabIndex = 0;
            this.bt_upMonth.Text = "上一月";
            this.bt_upMonth.Click += new System.EventHandler(this.bt_upMonth_Click);
            // 
            // bt_currentMonth
            // 
            this.bt_currentMonth.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_currentMonth.Appearance.Options.UseFont = true;
            this.bt_currentMonth.Location = new System.Drawing.Point(84, 13);
            this.bt_currentMonth.Name = "bt_currentMonth";
            this.bt_currentMonth.Size = new System.Drawing.Size(78, 28);
            this.bt_currentMonth.TabIndex = 0;
            this.bt_currentMonth.Text = "当前月";
            this.bt_currentMonth.Click += new System.EventHandler(this.bt_currentMonth_Click);
            // 
            // lb_code
            // 
            this.lb_code.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_code.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_code.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lb_code.Location = new System.Drawing.Point(1, 2);
            this.lb_code.Name = "lb_code";
            this.lb_code.Size = new System.Drawing.Size(501, 20);
            this.lb_code.TabIndex = 189;
            this.lb_code.Text = "这个存店号不要删除，我是隐藏的";
            this.lb_code.Visible = false;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.chartControl2);
            this.panelControl3.Controls.Add(this.chartControl1);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(3, 502);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1513, 254);
            this.panelControl3.TabIndex = 312;
            // 
            // chartControl2
            // 
            this.chartControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            seriesPointAnchorPoint1.SeriesID = 0;
            seriesPointAnchorPoint1.SeriesPointID = 0;
            textAnnotation1.AnchorPoint = seriesPointAnchorPoint1;
            textAnnotation1.Name = "Text Annotation 1";
            textAnnotation1.ShapePosition = relativePosition1;
            this.chartControl2.AnnotationRepository.AddRange(new DevExpress.XtraCharts.Annotation[] {
            textAnnotation1});
            simpleDiagram1.EqualPieSize = false;
            this.chartControl2.Diagram = simpleDiagram1;
            this.chartControl2.Location = new System.Drawing.Point(1167, 0);
            this.chartControl2.Name = "chartControl2";
            series1.Name = "Series 1";
            series1.Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] {
            seriesPoint1});
            series1.SeriesID = 0;
            doughnutSeriesView1.RuntimeExploding = false;
            doughnutSeriesView1.SweepDirection = DevExpress.XtraCharts.PieSweepDirection.Counterclockwise;
            series1.View = doughnutSeriesView1;
            this.chartControl2.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series1};
            doughnutSeriesView2.RuntimeExploding = false;
            doughnutSeriesView2.SweepDirection = DevExpress.XtraCharts.PieSweepDirection.Counterclockwise;
            this.chartControl2.SeriesTemplate.View = doughnutSeriesView2;
            this.chartControl2.Size = new System.Drawing.Size(345, 254);
            this.chartControl2.TabIndex = 311;
            // 
            // chartControl1
            // 
            this.chartControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.chartControl1.BackColor = System.Drawing.Color.White;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            this.chartControl1.Diagram = xyDiagram1;
            this.chartControl1.Legend.Border.Color = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.chartControl1.Legend.Border.Thickness = 2;
            this.chartControl1.Legend.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chartControl1.Legend.Margins.Bottom = 4;
            this.chartControl1.Legend.Margins.Left = 4;
            this.chartControl1.Legend.Margins.Right = 4;
            this.chartControl1.Legend.Margins.Top = 4;
            this.chartControl1.Legend.MarkerSize = new System.Drawing.Size(20, 25);
            this.chartControl1.Legend.Shadow.Visible = true;
            this.chartControl1.Legend.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chartControl1.Legend.TextOffset = 5;
            this.chartControl1.Legend.VerticalIndent = 5;
            this.chartControl1.Location = new System.Drawing.Point(1, -1);
            this.chartControl1.Name = "chartControl1";
            series2.ArgumentDataMember = "riqi";
            series2.DataFilters.ClearAndAddRange(new DevExpress.XtraCharts.DataFilter[] {
            new DevExpress.XtraCharts.DataFilter("type", "System.String", DevExpress.XtraCharts.DataFilterCondition.Equal, "1")});
            series2.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series2.Name = "选片中";
            series2.ValueDataMembersSerializable = "value";
            series2.View = lineSeriesView1;
            series3.ArgumentDataMember = "riqi";
            series3.DataFilters.ClearAndAddRange(new DevExpress.XtraCharts.DataFilter[] {
            new DevExpress.XtraCharts.DataFilter("type", "System.String", DevExpress.XtraCharts.DataFilterCondition.Equal, "2")});
            series3.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series3.Name = "选片完";
            series3.ValueDataMembersSerializable = "value";
            lineSeriesView2.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.DashDot;
            lineSeriesView2.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
            series3.View = lineSeriesView2;
            series4.ArgumentDataMember = "riqi";
            series4.DataFilters.ClearAndAddRange(new DevExpress.XtraCharts.DataFilter[] {
            new DevExpress.XtraCharts.DataFilter("type", "System.String", DevExpress.XtraCharts.DataFilterCondition.Equal, "3")});
            series4.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series4.Name = "预选片";
            series4.ValueDataMembersSerializable = "value";
            series4.View = lineSeriesView3;
            series5.ArgumentDataMember = "riqi";
            series5.DataFilters.ClearAndAddRange(new DevExpress.XtraCharts.DataFilter[] {
            new DevExpress.XtraCharts.DataFilter("type", "System.String", DevExpress.XtraCharts.DataFilterCondition.Equal, "4")});
            pointSeriesLabel1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            series5.Label = pointSeriesLabel1;
            series5.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series5.Name = "未排";
            series5.ValueDataMembersSerializable = "value";
            series5.View = lineSeriesView4;
            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series2,
            series3,
            series4,
            series5};
            this.chartControl1.SeriesTemplate.View = lineSeriesView5;
            this.chartControl1.Size = new System.Drawing.Size(1160, 255);
            this.chartControl1.TabIndex = 310;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.gridControl5);
            this.panelEx1.Controls.Add(this.xtraTabControl1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 110);
            this.panelEx1.Margin = new System.Windows.Forms.Padding(0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1519, 389);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 156;
            // 
            // gridControl5
            // 
            this.gridControl5.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl5.Location = new System.Drawing.Point(0, 34);
            this.gridControl5.MainView = this.gridView5;
            this.gridControl5.Name = "gridControl5";
            this.gridControl5.Size = new System.Drawing.Size(1519, 355);
            this.gridControl5.TabIndex = 310;
            this.gridControl5.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView5});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(19, 19);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_upgetdate});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(149, 26);
            // 
            // tsm_upgetdate
            // 
            this.tsm_upgetdate.Name = "tsm_upgetdate";
            this.tsm_upgetdate.Size = new System.Drawing.Size(148, 22);
            this.tsm_upgetdate.Text = "修改预约取件";
            this.tsm_upgetdate.Click += new System.EventHandler(this.tsm_upgetdate_Click);
            // 
            // gridView5
            // 
            this.gridView5.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
            this.gridView5.Appearance.EvenRow.BackColor2 = System.Drawing.Color.White;
            this.gridView5.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.gridView5.Appearance.EvenRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView5.Appearance.EvenRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.gridView5.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView5.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridView5.Appearance.EvenRow.Options.UseFont = true;
            this.gridView5.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView5.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(229)))));
            this.gridView5.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(229)))));
            this.gridView5.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.gridView5.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView5.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView5.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridView5.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView5.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView5.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView5.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.gridView5.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gridView5.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.gridView5.Appearance.OddRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView5.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView5.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridView5.Appearance.OddRow.Options.UseFont = true;
            this.gridView5.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView5.Appearance.Row.Options.UseFont = true;
            this.gridView5.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
            this.gridView5.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Silver;
            this.gridView5.Appearance.SelectedRow.BorderColor = System.Drawing.Color.Silver;
            this.gridView5.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView5.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView5.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gridView5.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView5.ColumnPanelRowHeight = 30;
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.rownum,
            this.gridColumn2,
            this.FC,
            this.orderId,
            this.targetdate,
            this.selectday,
            this.selectTime,
            this.sptstate,
            this.bbname,
            this.gridColumn5,
            this.gridColumn10,
            this.gridColumn4,
            this.gridColumn6,
            this.bbsex,
            this.gridColumn3,
            this.gridColumn19,
            this.gridColumn18,
            this.bbithdate,
            this.yc_day,
            this.bb_hospital,
            this.gridColumn20,
            this.gridColumn16,
            this.gridColumn26,
            this.gridColumn17,
            this.select_order_name,
            this.gridColumn22,
            this.gridColumn21,
            this.selectman,
            this.gridColumn7,
            this.gridColumn13,
            this.gridColumn12,
            this.gridColumn11,
            this.gridColumn14,
            this.gridColumn15,
            this.spremarks,
            this.customerid,
            this.spcount,
            this.spbook_photocount,
            this.spImport_photocount,
            this.gridColumn1,
            this.americaneditorman,
            this.gridColumn23,
            this.designerman,
            this.artistman,
            this.qj_getDate,
            this.gridColumn67,
            this.qj_sjgetDate,
            this.qj_renname,
            this.total_money,
            this.payment_money,
            this.gridColumn9,
            this.gridColumn8,
            this.nopayment_money,
            this.allfinishfate,
            this.order_type,
            this.id,
            this.shop_code,
            this.gridColumn24,
            this.gridColumn25});
            this.gridView5.GridControl = this.gridControl5;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsBehavior.Editable = false;
            this.gridView5.OptionsView.ColumnAutoWidth = false;
            this.gridView5.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gridView5.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView5.OptionsView.EnableAppearanceOddRow = true;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            this.gridView5.RowHeight = 30;
            this.gridView5.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView5_CustomDrawRowIndicator);
            this.gridView5.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView5_RowCellStyle);
            this.gridView5.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView5_CustomColumnDisplayText);
            this.gridView5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView5_MouseDown);
            // 
            // rownum
            // 
            this.rownum.Caption = "序";
            this.rownum.FieldName = "rownum";
            this.rownum.Name = "rownum";
            this.rownum.Visible = true;
            this.rownum.VisibleIndex = 0;
            this.rownum.Width = 50;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "选片店面";
            this.gridColumn2.FieldName = "Spshop_name";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 100;
            // 
            // FC
            // 
            this.FC.Caption = "服次";
            this.FC.FieldName = "currentfc";
            this.FC.Name = "FC";
            this.FC.Visible = true;
            this.FC.VisibleIndex = 2;
            // 
            // orderId
            // 
            this.orderId.Caption = "订单编号";
            this.orderId.FieldName = "orderId";
            this.orderId.Name = "orderId";
            this.orderId.Visible = true;
            this.orderId.VisibleIndex = 3;
            this.orderId.Width = 100;
            // 
            // targetdate
            // 
            this.targetdate.Caption = "订单日期";
            this.targetdate.FieldName = "targetdate";
            this.targetdate.Name = "targetdate";
            this.targetdate.Visible = true;
            this.targetdate.VisibleIndex = 4;
            this.targetdate.Width = 100;
            // 
            // selectday
            // 
            this.selectday.Caption = "选片日期";
            this.selectday.FieldName = "selectday";
            this.selectday.Name = "selectday";
            this.selectday.Visible = true;
            this.selectday.VisibleIndex = 5;
            this.selectday.Width = 100;
            // 
            // selectTime
            // 
            this.selectTime.Caption = "选片时间";
            this.selectTime.FieldName = "selectTime";
            this.selectTime.Name = "selectTime";
            this.selectTime.Visible = true;
            this.selectTime.VisibleIndex = 6;
            this.selectTime.Width = 100;
            // 
            // sptstate
            // 
            this.sptstate.Caption = "选片状态";
            this.sptstate.FieldName = "sptstate";
            this.sptstate.Name = "sptstate";
            this.sptstate.Visible = true;
            this.sptstate.VisibleIndex = 7;
            this.sptstate.Width = 100;
            // 
            // bbname
            // 
            this.bbname.Caption = "宝宝姓名";
            this.bbname.FieldName = "bbname";
            this.bbname.Name = "bbname";
            this.bbname.Visible = true;
            this.bbname.VisibleIndex = 8;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "妈妈姓名";
            this.gridColumn5.FieldName = "wname";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 9;
            this.gridColumn5.Width = 110;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "爸爸姓名";
            this.gridColumn10.FieldName = "mname";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 10;
            this.gridColumn10.Width = 110;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "妈妈手机";
            this.gridColumn4.FieldName = "wphone";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 11;
            this.gridColumn4.Width = 110;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "爸爸手机";
            this.gridColumn6.FieldName = "mphone";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 12;
            this.gridColumn6.Width = 110;
            // 
            // bbsex
            // 
            this.bbsex.Caption = "宝宝性别";
            this.bbsex.FieldName = "bbsex";
            this.bbsex.Name = "bbsex";
            this.bbsex.Visible = true;
            this.bbsex.VisibleIndex = 13;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "客户分区";
            this.gridColumn3.FieldName = "area";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 14;
            this.gridColumn3.Width = 100;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "门市销售";
            this.gridColumn19.FieldName = "storeconsuitant1";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 15;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "网销门市";
            this.gridColumn18.FieldName = "storeconsuitant2";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 16;
            // 
            // bbithdate
            // 
            this.bbithdate.Caption = "宝宝生日";
            this.bbithdate.FieldName = "bbithdate";
            this.bbithdate.Name = "bbithdate";
            this.bbithdate.Visible = true;
            this.bbithdate.VisibleIndex = 17;
            // 
            // yc_day
            // 
            this.yc_day.Caption = "预产日期";
            this.yc_day.FieldName = "yc_day";
            this.yc_day.Name = "yc_day";
            this.yc_day.Visible = true;
            this.yc_day.VisibleIndex = 18;
            // 
            // bb_hospital
            // 
            this.bb_hospital.Caption = "医院名称";
            this.bb_hospital.FieldName = "bb_hospital";
            this.bb_hospital.Name = "bb_hospital";
            this.bb_hospital.Visible = true;
            this.bb_hospital.VisibleIndex = 19;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "拍照店面";
            this.gridColumn20.FieldName = "paizhaodian";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 20;
            this.gridColumn20.Width = 110;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "拍照日期";
            this.gridColumn16.FieldName = "photodate";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 21;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "拍照状态";
            this.gridColumn17.FieldName = "photostate";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 23;
            this.gridColumn17.Width = 100;
            // 
            // select_order_name
            // 
            this.select_order_name.Caption = "选片类型";
            this.select_order_name.FieldName = "select_order_name";
            this.select_order_name.Name = "select_order_name";
            this.select_order_name.Visible = true;
            this.select_order_name.VisibleIndex = 24;
            this.select_order_name.Width = 100;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "摄影师";
            this.gridColumn22.FieldName = "cameraman";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 26;
            this.gridColumn22.Width = 110;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "化妆师";
            this.gridColumn21.FieldName = "dresser";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 27;
            this.gridColumn21.Width = 110;
            // 
            // selectman
            // 
            this.selectman.Caption = "选片师";
            this.selectman.FieldName = "selectman";
            this.selectman.Name = "selectman";
            this.selectman.Visible = true;
            this.selectman.VisibleIndex = 25;
            this.selectman.Width = 100;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "选片完成日期";
            this.gridColumn7.FieldName = "sptend_day";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 28;
            this.gridColumn7.Width = 100;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "看版日期";
            this.gridColumn13.FieldName = "kanbanriqi";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 29;
            this.gridColumn13.Width = 100;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "看版时间";
            this.gridColumn12.FieldName = "kanbanshijian";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 30;
            this.gridColumn12.Width = 100;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "看版师";
            this.gridColumn11.FieldName = "kanbanshi";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 31;
            this.gridColumn11.Width = 100;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "看版状态";
            this.gridColumn14.FieldName = "kanbanstate";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 32;
            this.gridColumn14.Width = 100;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "看版完成日";
            this.gridColumn15.FieldName = "kanbanendday";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 33;
            this.gridColumn15.Width = 100;
            // 
            // spremarks
            // 
            this.spremarks.Caption = "选片备注";
            this.spremarks.FieldName = "spremarks";
            this.spremarks.Name = "spremarks";
            this.spremarks.Visible = true;
            this.spremarks.VisibleIndex = 34;
            this.spremarks.Width = 100;
            // 
            // customerid
            // 
            this.customerid.Caption = "客户编号";
            this.customerid.FieldName = "customerid";
            this.customerid.Name = "customerid";
            this.customerid.Width = 100;
            // 
            // spcount
            // 
            this.spcount.Caption = "选片张数";
            this.spcount.FieldName = "spcount";
            this.spcount.Name = "spcount";
            this.spcount.Visible = true;
            this.spcount.VisibleIndex = 35;
            this.spcount.Width = 100;
            // 
            // spbook_photocount
            // 
            this.spbook_photocount.Caption = "入册张数";
            this.spbook_photocount.FieldName = "spbook_photocount";
            this.spbook_photocount.Name = "spbook_photocount";
            this.spbook_photocount.Visible = true;
            this.spbook_photocount.VisibleIndex = 36;
            this.spbook_photocount.Width = 100;
            // 
            // spImport_photocount
            // 
            this.spImport_photocount.Caption = "导片张数";
            this.spImport_photocount.FieldName = "spImport_photocount";
            this.spImport_photocount.Name = "spImport_photocount";
            this.spImport_photocount.Visible = true;
            this.spImport_photocount.VisibleIndex = 37;
            this.spImport_photocount.Width = 100;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "样前调色";
            this.gridColumn1.FieldName = "yqtiaoseman";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 38;
            // 
            // americaneditorman
            // 
            this.americaneditorman.Caption = "样前美编师";
            this.americaneditorman.FieldName = "americaneditorman";
            this.americaneditorman.Name = "americaneditorman";
            this.americaneditorman.Visible = true;
            this.americaneditorman.VisibleIndex = 39;
            this.americaneditorman.Width = 100;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "样后精修";
            this.gridColumn23.FieldName = "yhjxman";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 40;
            // 
            // designerman
            // 
            this.designerman.Caption = "样后设计师";
            this.designerman.FieldName = "designerman";
            this.designerman.Name = "designerman";
            this.designerman.Visible = true;
            this.designerman.VisibleIndex = 41;
            this.designerman.Width = 100;
            // 
            // artistman
            // 
            this.artistman.Caption = "相册排版";
            this.artistman.FieldName = "artistman";
            this.artistman.Name = "artistman";
            this.artistman.Visible = true;
            this.artistman.VisibleIndex = 42;
            this.artistman.Width = 100;
            // 
            // qj_getDate
            // 
            this.qj_getDate.Caption = "预约取件日";
            this.qj_getDate.DisplayFormat.FormatString = "yyyyMMdd";
            this.qj_getDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.qj_getDate.FieldName = "qj_getDate";
            this.qj_getDate.Name = "qj_getDate";
            this.qj_getDate.Visible = true;
            this.qj_getDate.VisibleIndex = 43;
            this.qj_getDate.Width = 100;
            // 
            // gridColumn67
            // 
            this.gridColumn67.Caption = "取件点";
            this.gridColumn67.FieldName = "take_takaddress";
            this.gridColumn67.Name = "gridColumn67";
            this.gridColumn67.Visible = true;
            this.gridColumn67.VisibleIndex = 44;
            this.gridColumn67.Width = 100;
            // 
            // qj_sjgetDate
            // 
            this.qj_sjgetDate.Caption = "实际取件日";
            this.qj_sjgetDate.FieldName = "qj_sjgetDate";
            this.qj_sjgetDate.Name = "qj_sjgetDate";
            this.qj_sjgetDate.Visible = true;
            this.qj_sjgetDate.VisibleIndex = 45;
            this.qj_sjgetDate.Width = 90;
            // 
            // qj_renname
            // 
            this.qj_renname.Caption = "取件人";
            this.qj_renname.FieldName = "qj_renname";
            this.qj_renname.Name = "qj_renname";
            this.qj_renname.Visible = true;
            this.qj_renname.VisibleIndex = 46;
            // 
            // total_money
            // 
            this.total_money.Caption = "订单总金额";
            this.total_money.FieldName = "total_money";
            this.total_money.Name = "total_money";
            this.total_money.Visible = true;
            this.total_money.VisibleIndex = 47;
            this.total_money.Width = 100;
            // 
            // payment_money
            // 
            this.payment_money.Caption = "订单已付";
            this.payment_money.FieldName = "payment_money";
            this.payment_money.Name = "payment_money";
            this.payment_money.Visible = true;
            this.payment_money.VisibleIndex = 48;
            this.payment_money.Width = 100;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "一销金额";
            this.gridColumn9.FieldName = "bargain_money";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 49;
            this.gridColumn9.Width = 100;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "二销金额";
            this.gridColumn8.FieldName = "supplementary_money";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 50;
            this.gridColumn8.Width = 100;
            // 
            // nopayment_money
            // 
            this.nopayment_money.Caption = "订单欠款";
            this.nopayment_money.FieldName = "nopayment_money";
            this.nopayment_money.Name = "nopayment_money";
            this.nopayment_money.Visible = true;
            this.nopayment_money.VisibleIndex = 51;
            this.nopayment_money.Width = 100;
            // 
            // allfinishfate
            // 
            this.allfinishfate.Caption = "订单完成日";
            this.allfinishfate.FieldName = "allfinishfate";
            this.allfinishfate.Name = "allfinishfate";
            this.allfinishfate.Visible = true;
            this.allfinishfate.VisibleIndex = 52;
            this.allfinishfate.Width = 100;
            // 
            // order_type
            // 
            this.order_type.Caption = "订单状态";
            this.order_type.FieldName = "order_type";
            this.order_type.Name = "order_type";
            this.order_type.Width = 100;
            // 
            // id
            // 
            this.id.Caption = "id";
            this.id.FieldName = "id";
            this.id.Name = "id";
            // 
            // shop_code
            // 
            this.shop_code.Caption = "店狗号";
            this.shop_code.FieldName = "shop_code";
            this.shop_code.Name = "shop_code";
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "拍摄主题";
            this.gridColumn24.FieldName = "ordertopic";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 53;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "服装主题";
            this.gridColumn25.FieldName = "dresstheme";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 54;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl1.Appearance.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.HeaderActive.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl1.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.HeaderDisabled.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl1.AppearancePage.HeaderDisabled.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.HeaderHotTracked.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.xtraTabControl1.AppearancePage.HeaderHotTracked.Options.UseFont = true;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xtraTabControl1.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.MaxTabPageWidth = 200;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.Tab_Order;
            this.xtraTabControl1.Size = new System.Drawing.Size(1519, 34);
            this.xtraTabControl1.TabIndex = 438;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.Tab_Order,
            this.Tab_OrderXP,
            this.Tab_OrderXPZ,
            this.Tab_OrderXPW,
            this.Tab_OrderXPWP,
            this.xtraTabPage1,
            this.xtraTabPage2});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // Tab_Order
            // 
            this.Tab_Order.Controls.Add(this.lookUpEdit7);
            this.Tab_Order.Name = "Tab_Order";
            this.Tab_Order.Padding = new System.Windows.Forms.Padding(6);
            this.Tab_Order.Size = new System.Drawing.Size(1513, 0);
            this.Tab_Order.Text = "全部客户  [ 0 ]";
            // 
            // lookUpEdit7
            // 
            this.lookUpEdit7.Location = new System.Drawing.Point(-202, -40);
            this.lookUpEdit7.Name = "lookUpEdit7";
            this.lookUpEdit7.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookUpEdit7.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit7.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit7.Properties.NullText = "示例影像科技有限公司";
            this.lookUpEdit7.Size = new System.Drawing.Size(216, 26);
            this.lookUpEdit7.TabIndex = 175;
            // 
            // Tab_OrderXP
            // 
            this.Tab_OrderXP.Name = "Tab_OrderXP";
            this.Tab_OrderXP.Padding = new System.Windows.Forms.Padding(6);
            this.Tab_OrderXP.Size = new System.Drawing.Size(1513, 0);
            this.Tab_OrderXP.Text = "预约选片客户  [ 0 ]";
            // 
            // Tab_OrderXPZ
            // 
            this.Tab_OrderXPZ.Name = "Tab_OrderXPZ";
            this.Tab_OrderXPZ.Size = new System.Drawing.Size(1513, 0);
            this.Tab_OrderXPZ.Text = "选片中客户  [ 0 ]";
            // 
            // Tab_OrderXPW
            // 
            this.Tab_OrderXPW.Name = "Tab_OrderXPW";
            this.Tab_OrderXPW.Size = new System.Drawing.Size(1513, 0);
            this.Tab_OrderXPW.Text = "选片完客户  [ 0 ]";
            // 
            // Tab_OrderXPWP
            // 
            this.Tab_OrderXPWP.Name = "Tab_OrderXPWP";
            this.Tab_OrderXPWP.Size = new System.Drawing.Size(1513, 0);
            this.Tab_OrderXPWP.Text = "未安排选片  [ 0 ]";
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1513, 0);
            this.xtraTabPage1.Text = "看版客户 [ 0 ]";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1513, 0);
            this.xtraTabPage2.Text = "看版完成 [ 0 ]";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(535, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 21);
            this.label1.TabIndex = 182;
            this.label1.Text = "日期范围：";
            this.label1.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 455);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1270, 20);
            this.panel2.TabIndex = 313;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(40)))), ((int)(((byte)(80)))));
            this.label3.Location = new System.Drawing.Point(1163, 149);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(15, 15);
            this.label3.TabIndex = 183;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(166)))), ((int)(((byte)(240)))));
            this.label4.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(1311, 149);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(15, 15);
            this.label4.TabIndex = 184;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(1329, 146);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 17);
            this.label7.TabIndex = 186;
            this.label7.Text = "订单完成";
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(102)))), ((int)(((byte)(186)))));
            this.label14.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new System.Drawing.Point(1240, 149);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(15, 15);
            this.label14.TabIndex = 187;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(1259, 146);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(32, 17);
            this.label11.TabIndex = 188;
            this.label11.Text = "欠款";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(1184, 146);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(32, 17);
            this.label6.TabIndex = 185;
            this.label6.Text = "客诉";
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "拍照类型";
            this.gridColumn26.FieldName = "phototype";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 22;
            // 
            // Frm_SpWork
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1521, 800);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Formtext = "选片工作";
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "Frm_SpWork";
            this.Text = "Frm_SpWork";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Frm_SpWork_Load);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.label11, 0);
            this.Controls.SetChildIndex(this.label14, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pab_g_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cm_datatype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_EndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_EndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_StartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_StartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(seriesPointAnchorPoint1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textAnnotation1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.Tab_Order.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit7.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevComponents.DotNetBar.PanelEx pab_g_top;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevExpress.XtraGrid.GridControl gridControl5;
        /// <summary>
        /// Main grid view; each column's FieldName must match an alias in the query for the column
        /// to show data.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn rownum;
        private DevExpress.XtraGrid.Columns.GridColumn orderId;
        private DevExpress.XtraGrid.Columns.GridColumn select_order_name;
        private DevExpress.XtraGrid.Columns.GridColumn selectday;
        private DevExpress.XtraGrid.Columns.GridColumn selectTime;
        private DevExpress.XtraGrid.Columns.GridColumn sptstate;
        private DevExpress.XtraGrid.Columns.GridColumn selectman;
        private DevExpress.XtraGrid.Columns.GridColumn spremarks;
        private DevExpress.XtraGrid.Columns.GridColumn customerid;
        private DevExpress.XtraGrid.Columns.GridColumn spcount;
        private DevExpress.XtraGrid.Columns.GridColumn spbook_photocount;
        private DevExpress.XtraGrid.Columns.GridColumn spImport_photocount;
        private DevExpress.XtraGrid.Columns.GridColumn qj_getDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn67;
        private DevExpress.XtraEditors.SimpleButton bt_nextMonth;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.SimpleButton bt_upMonth;
        private DevExpress.XtraEditors.SimpleButton bt_currentMonth;
        private DevExpress.XtraEditors.SimpleButton bt_nextWeek;
        private DevExpress.XtraEditors.SimpleButton bt_upWeek;
        private DevExpress.XtraEditors.SimpleButton bt_search2;
        private DevExpress.XtraEditors.SimpleButton bt_search;
        private DevExpress.XtraEditors.SimpleButton bt_currentWeek;
        /// <summary>
        /// Pages run all, booked, in progress, finished, unscheduled, proofing and proofing done;
        /// switching pages only changes dv's filter.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage Tab_Order;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit7;
        private DevExpress.XtraTab.XtraTabPage Tab_OrderXP;
        private DevExpress.XtraTab.XtraTabPage Tab_OrderXPZ;
        private DevExpress.XtraTab.XtraTabPage Tab_OrderXPW;
        private DevExpress.XtraTab.XtraTabPage Tab_OrderXPWP;
        private DevExpress.XtraGrid.Columns.GridColumn total_money;
        private DevExpress.XtraGrid.Columns.GridColumn payment_money;
        private DevExpress.XtraGrid.Columns.GridColumn nopayment_money;
        private DevExpress.XtraGrid.Columns.GridColumn allfinishfate;
        private DevExpress.XtraGrid.Columns.GridColumn order_type;
        private DevExpress.XtraGrid.Columns.GridColumn id;
        private DevExpress.XtraGrid.Columns.GridColumn targetdate;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        /// <summary>
        /// Doughnut chart of category totals, fed by setChar.
        /// </summary>
        private DevExpress.XtraCharts.ChartControl chartControl2;
        /// <summary>
        /// Daily line chart fed by setChar's per-day table.
        /// </summary>
        private DevExpress.XtraCharts.ChartControl chartControl1;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.DateEdit date_EndDate;
        private DevExpress.XtraEditors.DateEdit date_StartDate;
        private DevExpress.XtraGrid.Columns.GridColumn designerman;
        private DevExpress.XtraGrid.Columns.GridColumn americaneditorman;
        private DevExpress.XtraGrid.Columns.GridColumn artistman;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Its back colour tints the rownum cell of rows whose order_type is 7.
        /// </summary>
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Its back colour tints the rownum cell of rows with arrears.
        /// </summary>
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraGrid.Columns.GridColumn shop_code;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsm_upgetdate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.LabelControl lb_showshop;
        private System.Windows.Forms.LinkLabel lb_searchshop;
        /// <summary>
        /// Hidden label that carries the comma-separated shop codes used as the search scope.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lb_code;
        private DevExpress.XtraEditors.SimpleButton bt_setstyle;
        private DevExpress.XtraEditors.SimpleButton bt_savestyle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        /// <summary>
        /// Date-type chooser; its text selects which column a date search filters on.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cm_datatype;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn qj_sjgetDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn FC;
        private DevExpress.XtraGrid.Columns.GridColumn bbname;
        private DevExpress.XtraGrid.Columns.GridColumn bbsex;
        private DevExpress.XtraGrid.Columns.GridColumn bbithdate;
        private DevExpress.XtraGrid.Columns.GridColumn yc_day;
        private DevExpress.XtraGrid.Columns.GridColumn bb_hospital;
        private DevExpress.XtraGrid.Columns.GridColumn qj_renname;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
    }
}
