/*
 * Photo-session scheduling screen with two parts. One part fills the shop, date-type and area
 * lookups. The other builds a six-week calendar for the chosen photo shop, where each week takes
 * two rows: one with per-day booking counts and one with per-day capacity. The load handler styles
 * the grids and calls GetShopName, which fills every lookup, sets the defaults, subscribes the
 * date and shop change handlers and binds the calendar once. Later date or shop changes rebuild
 * the calendar through BandPhotoCalendar. The query button runs GetPhotoOrderInfo, which builds
 * SQL from the filter controls; lab_listkey carries the quoted shop list between the two, and
 * _calendarVersion lets a newer calendar build cancel an older one.
 */
using DevExpress.XtraEditors.Controls;
using DorvaTixCommon.Util;
using FenlaRa.ContractClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
namespace FenlaRa.A_PaiCheng
{
    public partial class Frm_NewPaiChengTable : UserControl
    {
        /// <summary>
        /// Shared grid styling helper, applied to both result grid views when the control loads.
        /// </summary>
        private ControlStyle mycstyle = new ControlStyle();      
        DorvaTixCommon.Contract.OpRecord _op;
       
        /// <summary>
        /// Set from the logged-in operator's shop when GetShopName fills the lookups.
        /// </summary>
        string _thisShopCode = "";
        string _thisShopName = "";
        /// <summary>
        /// Generation counter for BandPhotoCalendar. Each call claims the next value, and a call
        /// that finds the counter changed after Application.DoEvents stops without binding.
        /// </summary>
        int _calendarVersion = 0;

        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevExpress.XtraEditors.LookUpEdit mc_shopname1;
        private DevExpress.XtraEditors.LookUpEdit cm_area;
        private DevExpress.XtraEditors.LookUpEdit cm_datatype;
        private DevExpress.XtraEditors.TextEdit txt_order;
        private DorvaTixControls.Button.button10 btn_DCExcel;
        private DorvaTixControls.Controls.button.button1 btn_sel;
        private DevComponents.DotNetBar.ExpandablePanel expandablePanel3;
        /// <summary>
        /// Calendar grid, bound to the 14-column table built by BandPhotoCalendar: day-code and
        /// value columns for Monday through Sunday, two rows per week.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dgvCalendar;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv_calendar;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn15;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn16;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn17;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn18;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn19;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn20;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn21;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn22;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn23;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn24;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn25;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn26;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn27;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn28;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn islock;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn67;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn77;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn76;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn75;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
        /// <summary>
        /// Result grid for GetPhotoOrderInfo; its data is replaced on every query.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dgvPhtot;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_photo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn55;
        private DevExpress.XtraEditors.SimpleButton bt_nextMonth;
        private DevExpress.XtraEditors.SimpleButton bt_upMonth;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraEditors.LookUpEdit mc_shopname2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Holds the operator's shop codes as a quoted, comma-separated list, pasted into an IN
        /// clause when the first shop lookup shows "全部".
        /// </summary>
        private System.Windows.Forms.Label lab_listkey;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DorvaTixControls.Button.button10 button101;
        private DevExpress.XtraGrid.Columns.GridColumn pcid;
        private System.Windows.Forms.Label lab_y;
        private System.Windows.Forms.Label lab_x;
        private System.Windows.Forms.Label lab_z;
        private System.Windows.Forms.Label lab_day;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        /// <summary>
        /// Both range boxes hold yyyyMMdd text, the same form as the date columns in the database,
        /// so a string BETWEEN compares them in date order.
        /// </summary>
        private DorvaTixControls.Controls.SuperTimeDay cm_day2;
        private DorvaTixControls.Controls.SuperTimeDay cm_day1;
        private System.Windows.Forms.Panel panel2;
        private DorvaTixControls.Button.button10 button102;
        private DorvaTixControls.Controls.button.button4 btn_cancels;
        private DorvaTixControls.Button.button10 btn_zhanwei;
        /// <summary>
        /// When checked, the query keeps only rows with fc.islastfc='1'. This applies to keyword
        /// searches too.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private System.Windows.Forms.Label lab_pid;
        private DorvaTixControls.Button.button10 btn_quxiaozhanwei;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private System.ComponentModel.IContainer components = null;

        public Frm_NewPaiChengTable()
        {
            InitializeComponent();
        }
    

        /// <summary>
        /// 载入
        /// </summary>
        private void Frm_NewPaiChengTable_Load(object sender, EventArgs e)
        {
            // Styling is applied before GetShopName binds any data.
            mycstyle.setDgv(gv_photo);
            mycstyle.setDgv(gridView1);         
            // GetShopName also does the first calendar build, so the calendar is filled as soon as
            // the control loads.
            GetShopName();
           
           
        }

        /// <summary>
        /// Prepares a value for a single-quoted SQL literal: null becomes empty, each backslash is
        /// doubled, then each quote is doubled, so O'Neil becomes O''Neil and a\b becomes a\\b.
        /// </summary>
        static string SqlText(object value)
        {
            return value == null ? "" : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }
     
        void GetShopName()
        {
           // The operator's shop table feeds both the IN list kept in lab_listkey and the first
           // shop lookup.
           DataTable dt= Client.Instance.Operater.OpertionShop;
          
            // If the table has no rows, lab_listkey keeps its previous text.
            if (dt.Rows.Count > 0)
            {
                string liststr = "";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // For shop codes 0101 and 0102 the loop builds '0101','0102', and TrimEnd
                    // drops the trailing comma.
                    liststr += "'" + SqlText(dt.Rows[i]["shop_code"]) + "',";
                }
                lab_listkey.Text = liststr.TrimEnd(',');
            }




            //combox-section1         
            DataTable dt1 = dt.Copy();
            //加一行全部
            DataRow dtrr1 = dt1.NewRow();
            // Adds a "全部" row with code "0000". The copied table must contain each column named
            // here, or the indexer throws.
            dtrr1["brandclass_id"] = "0";
            dtrr1["brandclass"] = "0000";
            dtrr1["shop_code"] = "0000";
            dtrr1["shop_name"] = "全部";
            dtrr1["ParentID"] = "0";
            dt1.Rows.Add(dtrr1);
            DataView dv1 = dt1.DefaultView;
            // Sorts by shop_code as text. ToTable makes a new table in that order, which is the
            // one the lookup binds.
            dv1.Sort = "shop_code";
            dt1 = dv1.ToTable();       
            mc_shopname1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            mc_shopname1.Properties.SearchMode =SearchMode.OnlyInPopup;
            mc_shopname1.Properties.DataSource = dt1;
            mc_shopname1.Properties.DisplayMember = "shop_name";
            mc_shopname1.Properties.ValueMember = "shop_code";
            mc_shopname1.Properties.NullText = "";
            // Preselects the operator's own shop. If that code is not in the list, the empty
            // NullText is shown.
            mc_shopname1.EditValue = Client.Instance.Operater.Shopcode;
            _thisShopCode = Client.Instance.Operater.Shopcode;
            _thisShopName = Client.Instance.Operater.Shopname;
            //combox-section1      

            //combox-section2     
            Dictionary<string, string> con = new Dictionary<string, string>();
            // Only shops flagged is_photo=1 are offered as calendar shops.
            con.Add("is_photo", "1");         

          DataTable dt2=  Client.Instance.getBaseSet(BaseAddress.Shop, con).Tables[0];

            mc_shopname2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            mc_shopname2.Properties.SearchMode = SearchMode.OnlyInPopup;
            mc_shopname2.Properties.DataSource = dt2;
            mc_shopname2.Properties.DisplayMember = "shop_name";
            mc_shopname2.Properties.ValueMember = "shop_code";
            mc_shopname2.Properties.NullText = "请选择店面";
            // Set before the handler is subscribed further down, so this assignment does not
            // trigger a rebuild; the first build is called explicitly at the end.
            mc_shopname2.EditValue = Client.Instance.Operater.Shopcode;
            //combox-section2

            //dateEdit          
            dateEdit1.Text = Client.Instance.ServerTime.ToString("yyyy-MM-dd");
            // yyyyMMdd matches the stored form of targetdate, photodate and pcday, which the
            // queries compare as strings.
            cm_day1.Text = Client.Instance.ServerTime.ToString("yyyyMMdd");
            cm_day2.Text = Client.Instance.ServerTime.ToString("yyyyMMdd");
            lab_day.Text = Client.Instance.ServerTime.ToString("yyyyMMdd");
            MyDataTable dt_cm_datatype = new MyDataTable();
            dt_cm_datatype.Add("订单日期", "订单日期");
            dt_cm_datatype.Add("拍照日期", "拍照日期");
            cm_datatype.Properties.DataSource = dt_cm_datatype.Dt;
            cm_datatype.Properties.DisplayMember = "value";
            cm_datatype.Properties.ValueMember = "key";
            cm_datatype.Properties.NullText = "";
            // Key and display text are the same string, and GetPhotoOrderInfo switches on the
            // displayed text.
            cm_datatype.EditValue = "订单日期";

            //dateEdit
            DataTable dt3 = Client.Instance.getBaseSet(BaseAddress.Area,null).Tables[0];
            // The appended "全部" row has id "0", which is also the default selection. The query
            // checks the text, not the id.
            DataRow dtr = dt3.NewRow();
            dtr["id"] = "0";
            dtr["area_name"] = "全部";
            dt3.Rows.Add(dtr);
            cm_area.Properties.DataSource = dt3;
            cm_area.Properties.DisplayMember = "area_name";
            cm_area.Properties.ValueMember = "id";
            cm_area.EditValue = "0";



            //绑定日历        
            this.dateEdit1.EditValueChanged += new EventHandler(dateEdit1_EditValueChanged);
            // Subscribing only after all defaults are set keeps the setup assignments from
            // building the calendar several times.
            this.mc_shopname2.EditValueChanged += new EventHandler(mc_shopname2_EditValueChanged);           
            if (mc_shopname2.EditValue != null)
            {
                // First calendar build for the preselected photo shop.
                BandPhotoCalendar( mc_shopname2.EditValue.ToString());
            }
            else
            {
                // With no photo shop selected, no calendar is built.
                MessageBox.Show("请选择排程店面");
            }
        }


        /// <summary>
        /// A new photo shop rebuilds the whole calendar for the current month in dateEdit1.
        /// </summary>
        void mc_shopname2_EditValueChanged(object sender, EventArgs e)
        {
            if (mc_shopname2.EditValue != null)
            {
                BandPhotoCalendar( mc_shopname2.EditValue.ToString());
            }
            else
            {
                MessageBox.Show("请选择排程店面");
            }
        }
        /// <summary>
        /// Builds the order query from the filters. The shop filter always applies. A keyword
        /// replaces the date-type and area filters. The islastfc filter applies in both cases. The
        /// result is bound straight to dgvPhtot.
        /// </summary>
        void GetPhotoOrderInfo()
        {
           
            StringBuilder wherestr = new StringBuilder();
            string shopidstr = "";
            // Compares the displayed text with the "全部" row added in GetShopName, not with its
            // "0000" code.
            if (mc_shopname1.Text != "全部")//判断是否有下级店铺
            {
                shopidstr = " and (b.shop_code = '" + SqlText(mc_shopname1.EditValue) + "')";
            }
            else//再添加判断是否属于自己下级店铺
            {
                // With list '0101','0102' this becomes b.shop_code in ( '0101','0102' ), limiting
                // results to the operator's shops.
                shopidstr = "and ( b.shop_code in ( " + lab_listkey.Text + ") )";
            }
            // A keyword search ignores the date range and area, so it looks across all dates in
            // the shop filter.
            if (!string.IsNullOrEmpty(txt_order.Text))
            {
                string key = SqlText(txt_order.Text);
                // One escaped keyword is matched anywhere in the order id, both customer names,
                // the child name and both phone fields.
                wherestr.Append(" and ( b.orderid like '%" + key + "%' or a.mname like '%" + key + "%' or a.bbname like '%" + key + "%' or a.mphone like '%" + key + "%' or a.wname like '%" + key + "%' or a.wphone like '%" + key + "%' )");
            }
            else
            {
                if (cm_datatype.EditValue != null)
                {
                    // Chooses which date column the range applies to. Any other text adds no date
                    // filter.
                    switch (cm_datatype.Text)
                    {
                        case "订单日期":
                            wherestr.Append(" and   b.targetdate between '"+ SqlText(cm_day1.Text)+"' and '"+SqlText(cm_day2.Text)+"' ");
                            break;
                        case "拍照日期":
                            wherestr.Append(" and   c.photodate between '"+SqlText(cm_day1.Text)+"' and '"+SqlText(cm_day2.Text)+"' ");
                            break;

                    }
                }

                if (cm_area.EditValue != null)
                {
                    if (cm_area.Text != "全部")
                    {
                        // Matches a.area against the area name shown, not the lookup's id value.
                        wherestr.Append(" and   a.area='" + SqlText(cm_area.Text) + "' ");
                    }
                }
            }
            if (checkBox1.Checked)   //只查看最新的疗程
            {
                wherestr.Append(" and   fc.islastfc='1' ");
            }
            // The inner join to the service-round table needs at least one round per order. The
            // left join to photos matches both order and round, so rounds with no photo still
            // return a row with empty photo columns. The result has one row per order and round,
            // sorted by order then round.
            string sql = @"select  a.mname,a.mphone,a.wname,a.wphone,a.area,a.customer_from_index as from_index,a.viptype,a.vipnum,a.vipdiscount,a.area,a.bbname,a.bbithdate,a.bbsex,a.yc_day,
a.bb_hospital,b.targetdate,b.shop_name as shop_name2,b.shop_code as shop_code2,b.consumption_type,a.mwechat,a.wwechat,a.customerid,b.orderId,
b.order_type_name,b.ordernote, b.total_money,b.payment_money,b.nopayment_money,b.dresstheme,b.storeconsuitant1,b.storeconsuitant2,b.storeconsuitant3,b.dresstotal,b.dresspay,b.dressnonpay ,           
CONCAT_WS('/',b.wancheng, b.servicenumber) as FC,b.wancheng, b.servicenumber as allfc ,
fc.currentfc ,fc.allfc, fc.islastfc,
c.islast,c.phototype,c.photodate,c.phototime,c.photostate,c.cameraman,c.photoassistant,c.lighting_engineer,c.dresser,c.huazhuangzhuli,
c.secretaireman,c.communication_date,c.communication_man,c.communication_state,
c.designer,c.mentor_a,c.mentor_b,c.id as photoid,c.shop_name,c.shop_code 
from c_customerinfo a inner join c_customerorder b on a.customerid = b.customerid 
join c_customerorder_servicefc fc on b.orderId=fc.orderId 
left join c_customerphoto c on b.orderId=c.orderId  and fc.currentfc=c.currentfc  where  1=1  " + shopidstr + wherestr.ToString() + " order by b.orderId,fc.currentfc  asc ";

          DataTable dt = Client.Instance.exeSql(sql).Tables[0];
          
            // Replaces the grid's data source with the full result.
            dgvPhtot.DataSource = dt;

        }
        /// <summary>
        /// Runs the order query with the current filter values.
        /// </summary>
        private void btn_sel_Click(object sender, EventArgs e)
        {
            GetPhotoOrderInfo();
        }

        /// <summary>
        /// Shows 1-based row numbers in the indicator column. Negative handles (group or special
        /// rows) keep their default text.
        /// </summary>
        private void gv_photo_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
                if (e.RowHandle >= 0)
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }
        /// <summary>
        /// 绑定日历
        /// </summary>
        /// <param name="shopid"></param>
        private void BandPhotoCalendar(string shopid)
        {              
            // Claims this build's generation before anything else, so even an early return below
            // cancels any older build still in progress.
            int version = ++_calendarVersion;
            if (dateEdit1.EditValue == null) return;
            // The month comes only from dateEdit1. The day inside it is used later to pick the
            // focused cell.
            DateTime thismonth =Convert.ToDateTime(dateEdit1.EditValue);
            //获取本月开始
            string mm = thismonth.ToString("yyyy-MM-01");
            thismonth = Convert.ToDateTime(mm);
            // DayOfWeek gives Sunday=0 … Saturday=6. Sunday becomes 7 and Monday becomes 8, so
            // start (first − week + 1) is always a Monday. If the 1st is a Wednesday (3), start is
            // the Monday two days earlier. If the 1st is a Monday (8), start is seven days
            // earlier, and the first row is entirely the previous month.
            int week = (int) thismonth.DayOfWeek;//计算第一周是星期几
            if (week == 0)//转为中国人的习惯
            {
                week = 7;
            }
            if (week == 1)//转为中国人的习惯
            {
                week = 8;
            }
            thismonth = Convert.ToDateTime(mm);
            // First calendar cell: the Monday on or before the 1st, or a week earlier when the 1st
            // is itself a Monday.
            DateTime startthismonth = thismonth.AddDays(0 - week + 1);//中国人的日历第一天是星期一
            //获取本月结束
            thismonth = Convert.ToDateTime(mm);
            thismonth = thismonth.AddDays(0 - week + 1);
            // start + 41 gives 42 days, six full Monday–Sunday weeks. At most 7 leading days plus
            // 31 month days, this always covers the month.
            DateTime endthismonth = thismonth.AddDays(6 * 7 - 1);

            // 创建传承变量
            DataTable monthdt = new DataTable();
            // Each weekday has a pair: the plain column holds the yyyyMMdd code, and the column
            // ending in "s" holds a count or capacity depending on the row.
            monthdt.Columns.Add("yi");//星期
            monthdt.Columns.Add("yis");//星期数量           
            monthdt.Columns.Add("er");//星期
            monthdt.Columns.Add("ers");//星期数量
            monthdt.Columns.Add("san");//星期
            monthdt.Columns.Add("sans");//星期数量
            monthdt.Columns.Add("si");//星期
            monthdt.Columns.Add("sis");//星期数量
            monthdt.Columns.Add("wu");//星期
            monthdt.Columns.Add("wus");//星期数量
            monthdt.Columns.Add("liu");//星期
            monthdt.Columns.Add("lius");//星期数量
            monthdt.Columns.Add("qi");//星期
            monthdt.Columns.Add("qis");//星期数量
            //定义星期
            string str1 = "0";
            // strN holds the last day code seen for weekday slot N (1 = Monday, 7 = Sunday). Each
            // week overwrites it, and it is never cleared.
            string str2 = "0";
            string str3 = "0";
            string str4 = "0";
            string str5 = "0";
            string str6 = "0";
            string str7 = "0";

            // strrN holds the booking count for slot N, padded with a space on each side.
            string strr1 = "0";
            string strr2 = "0";
            string strr3 = "0";
            string strr4 = "0";
            string strr5 = "0";
            string strr6 = "0";
            string strr7 = "0";                    

            // strrNN holds the capacity value for slot N, shown on the second row of each week.
            string strr11 = "0";
            string strr22 = "0";
            string strr33 = "0";
            string strr44 = "0";
            string strr55 = "0";
            string strr66 = "0";
            string strr77 = "0";
           
               //获取控制时间
            string sql = "select  pcday,sum(timecount) ss ,shop_code  from s_pcdefault_monthset where pctype=0 and  pcday between '" + startthismonth.ToString("yyyyMMdd")  + "' and '" + endthismonth.ToString("yyyyMMdd") + "' and shop_code='" + SqlText(shopid) + "'  group by pcday";
              // Per-day capacity: timecount summed per pcday for pctype 0 across the 42-day
              // window. The next query counts photo bookings per photodate in the same window.
              DataTable dttime= Client.Instance.exeSql(sql).Tables[0];

            //获取排程实际已经执行的情况
            string sql2 = "select photodate,count(orderId) as su from c_customerphoto  where  photodate between '" + startthismonth.ToString("yyyyMMdd") + "' and '" + endthismonth.ToString("yyyyMMdd") + "' and shop_code='" + SqlText(shopid) + "' group by photodate   ORDER BY photodate";
            //获取所有实际已经排程量          
            DataTable dtnum = Client.Instance.exeSql(sql2).Tables[0];

            // Shop-wide capacity with no day limit, used for days that have no per-day row.
            string sql3 = "select  pcday,sum(timecount) ss ,shop_code from s_all_control_time where shop_code='" + SqlText(shopid) + "' and pctype=0  ";
            DataTable dttimes= Client.Instance.exeSql(sql3).Tables[0];
            // token is set only when the shop-wide query returns a row; only then can row 0 be
            // used as the fallback.
            bool token = false;
            if (dttimes.Rows.Count > 0)
            {
                token = true;
            }
            string dd = "";
            string numdd = "";
            // timedd is never reset inside the loop. When neither source gives a value for a day,
            // the day keeps the previous day's value, which starts empty.
            string timedd = "";
            DataRow[] drpc =null;
            DataRow[] drnum = null;
            //定义表格
         
           DataRow dr= monthdt.NewRow();
            // Counts days from the Monday start. Every seventh day is a Sunday, which closes a
            // calendar week.
            int iii = 0;
            for (DateTime tttt = startthismonth; tttt <= endthismonth; tttt = tttt.AddDays(1))
            {
                iii++;
                 // DoEvents lets the UI handle events mid-build. A date or shop change then runs a
                 // complete nested BandPhotoCalendar before this loop resumes.
                 Application.DoEvents();
                dd = tttt.ToString("yyyyMMdd");

               
               

                Application.DoEvents();
                // If a nested build has taken a newer generation, this build stops here and leaves
                // that build's grid in place.
                if (version != _calendarVersion) return;

                // The filter compares pcday with an 8-digit code such as '20240105', digits only,
                // so plain quoting is enough.
                drpc = dttime.Select("pcday = '" + dd + "'");
                if (drpc != null)
                {
                    if (drpc.Length!=0)
                    {                   
                        // A per-day capacity row takes priority over the shop-wide fallback.
                        timedd = drpc[0]["ss"].ToString();//获取运行时间
                    }
                    else
                    {
                        if (token)//是否显示排程控制时间
                        {
                            // Shop-wide fallback used when this day has no row in the per-day
                            // table.
                            timedd = dttimes.Rows[0]["ss"].ToString();//
                        }

                    }
                }
                else
                {
                    if (token)
                    {
                        timedd = dttimes.Rows[0]["ss"].ToString();//
                    }
                }                
                 // Days without photo bookings get "0".
                 drnum = dtnum.Select("photodate = '" + dd + "'");
                if (drnum != null)
                {
                    if ( drnum.Length!=0)
                    {                   
                        numdd = drnum[0]["su"].ToString();//获取排程实际量
                    }
                    else
                    {
                        numdd = "0";
                    }
                }               
                else
                {
                    numdd = "0";
                }               
               // Routes the day into its weekday slot. Sunday (0) goes to slot 7, so each table
               // row runs Monday through Sunday.
               switch ((int)tttt.DayOfWeek)
                {                    
                    case 1:
                       
                        str1 = dd;
                        strr1 = " " + numdd + " ";                       
                        strr11 = timedd;                      

                        break;
                    case 2:                        
                        str2 = dd;
                        strr2 = " " + numdd + " ";
                        strr22 = timedd;
                        break;

                    case 3:                       
                        str3 = dd;
                        strr3 = " " + numdd + " ";
                        strr33 = timedd;
                       
                        break;
                    case 4:                        
                        str4 = dd;
                        strr4 = " " + numdd + " ";                       
                        strr44 = timedd;
                      
                        break;

                    case 5:                      
                        str5 = dd;
                        strr5 = " " + numdd + " ";
                        strr55 = timedd;
                        
                        break;
                    case 6:                       
                        str6 = dd;
                        strr6 = " " + numdd + " ";
                        strr66 = timedd;
                        
                        break;
                    case 0:                       
                        str7 = dd;
                        strr7 = " " + numdd + " ";
                        strr77 = timedd;
                       
                        break;
                }                   
                    // On each Sunday, writes two rows for the finished week: booking counts first,
                    // then capacity. Six weeks give twelve rows.
                    if (iii % 7 == 0)
                    {
                        // Re-reads the selected month each week. Characters 4–5 of yyyyMMdd are
                        // the month.
                        DateTime nowd = Convert.ToDateTime(this.dateEdit1.EditValue);
                        string day = nowd.ToString("yyyyMMdd");
                         dr = monthdt.NewRow();
                        //样式1
                        if (str1.Substring(4, 2) != day.Substring(4, 2))
                        {
                            // A day outside the selected month gets a single space, which the
                            // display handler leaves as is, and an empty value cell. Only the
                            // month is compared, and this is enough because 42 days never reach
                            // the same month in another year.
                            dr["yi"] = " ";
                            dr["yis"] = "";
                        }
                        else
                        {
                            dr["yi"] = str1;
                            dr["yis"] = strr1;
                        }
                        if (str2.Substring(4, 2) != day.Substring(4, 2))
                        {
                            dr["er"] = " ";
                            dr["ers"] = "";
                        }
                        else
                        {
                            dr["er"] = str2;
                            dr["ers"] = strr2;
                        }
                        if (str3.Substring(4, 2) != day.Substring(4, 2))
                        {
                            dr["san"] = " ";
                            dr["sans"] = "";
                        }
                        else
                        {
                            dr["san"] = str3;
                            dr["sans"] = strr3;
                        }
                        if (str4.Substring(4, 2) != day.Substring(4, 2))
                        {
                            dr["si"] = " ";
                            dr["sis"] = "";
                        }
                        else
                        {
                            dr["si"] = str4;
                            dr["sis"] = strr4;
                        }
                        if (str5.Substring(4, 2) != day.Substring(4, 2))
                        {
                            dr["wu"] = " ";
                            dr["wus"] = "";
                        }
                        else
                        {
                            dr["wu"] = str5;
                            dr["wus"] = strr5;
                        }
                        if (str6.Substring(4, 2) != day.Substring(4, 2))
                        {
                            dr["liu"] = " ";
                            dr["lius"] = "";
                        }
                        else
                        {
                            dr["liu"] = str6;
                            dr["lius"] = strr6;
                        }
                        if (str7.Substring(4, 2) != day.Substring(4, 2))
                        {
                            dr["qi"] = " ";
                            dr["qis"] = "";
                        }
                        else
                        {
                            dr["qi"] = str7;
                            dr["qis"] = strr7;
                        }
                        // The first row of the week is the booking-count row.
                        monthdt.Rows.Add(dr);
                        //样式2
                         dr = monthdt.NewRow();
                        // The second row repeats the day codes with capacity values, blanking the
                        // same out-of-month days.
                        if (str1.Substring(4, 2) != day.Substring(4, 2))
                        {
                            dr["yi"] = " ";
                            dr["yis"] = "";
                        }
                        else
                        {
                            dr["yi"] = str1;
                            dr["yis"] = strr11;
                        }
                        if (str2.Substring(4, 2) != day.Substring(4, 2))
                        {
                            dr["er"] = " ";
                            dr["ers"] = "";
                        }
                        else
                        {
                            dr["er"] = str2;
                            dr["ers"] = strr22;
                        }
                        if (str3.Substring(4, 2) != day.Substring(4, 2))
                        {
                            dr["san"] = " ";
                            dr["sans"] = "";
                        }
                        else
                        {
                            dr["san"] = str3;
                            dr["sans"] = strr33;
                        }
                        if (str4.Substring(4, 2) != day.Substring(4, 2))
                        {
                            dr["si"] = " ";
                            dr["sis"] = "";
                        }
                        else
                        {
                            dr["si"] = str4;
                            dr["sis"] = strr44;
                        }
                        if (str5.Substring(4, 2) != day.Substring(4, 2))
                        {
                            dr["wu"] = " ";
                            dr["wus"] = "";
                        }
                        else
                        {
                            dr["wu"] = str5;
                            dr["wus"] = strr55;
                        }
                        if (str6.Substring(4, 2) != day.Substring(4, 2))
                        {
                            dr["liu"] = " ";
                            dr["lius"] = "";
                        }
                        else
                        {
                            dr["liu"] = str6;
                            dr["lius"] = strr66;
                        }
                        if (str7.Substring(4, 2) != day.Substring(4, 2))
                        {
                            dr["qi"] = " ";
                            dr["qis"] = "";
                        }
                        else
                        {
                            dr["qi"] = str7;
                            dr["qis"] = strr77;
                        }
                        // The capacity row goes right after its count row, so each week fills rows
                        // 2k and 2k+1.
                        monthdt.Rows.Add(dr);
                    }

                
            }
            //显示日历
            dgvCalendar.DataSource =monthdt;
            //选中当前日期
            DateTime nowd2 = Convert.ToDateTime(this.dateEdit1.EditValue);
            // Focuses the cell for dateEdit1's exact day once the grid is bound.
            string dayd = nowd2.ToString("yyyyMMdd");
            SetCalendarColumn(dayd);
            //获取配置信息
            DateTime nowd3 = Convert.ToDateTime(this.dateEdit1.EditValue);
            string dayd2 = nowd3.ToString("yyyyMMdd");
            // Passes the selected day and shop on. This runs only for a build that was not
            // replaced by a newer one.
            SetPhotoPcTable(dayd2,shopid);
        }

        /// <summary>
        /// 选中日历中的列
        /// </summary>
        void SetCalendarColumn(string day)
        {            
                // Scans each grid row's 14 cells for the cell whose text equals the yyyyMMdd code
                // and focuses it.
                for (int i = 0; i < gv_calendar.RowCount; i++)
                {
                    DataRow temp = gv_calendar.GetDataRow(i);
                    // Only day-code columns can match. Value cells hold padded counts or capacity
                    // values, not 8-digit codes.
                    for (int d = 0; d < 14; d++)
                    {
                        // Reads from the bound table's row at the same index as the view row, so
                        // it relies on the view keeping the table's row order and column order.
                        if (temp.Table.Rows[i][d].ToString() == day)
                        {
                            gv_calendar.FocusedRowHandle = i;
                            DevExpress.XtraGrid.Views.Base.ColumnView view = (DevExpress.XtraGrid.Views.Base.ColumnView)this.dgvCalendar.FocusedView;
                            view.FocusedColumn = view.Columns[d];

                            // Ends only the column scan. The day appears in both rows of its week,
                            // so the capacity row, matched last, keeps the focus.
                            break;
                        }

                    }
                }
        }
        /// <summary>
        /// Changing the date rebuilds the calendar for the new month and refocuses the new day.
        /// </summary>
        void dateEdit1_EditValueChanged(object sender, EventArgs e)
        {
            if (mc_shopname2.EditValue != null)
            {
                BandPhotoCalendar(mc_shopname2.EditValue.ToString());
            }
            else
            {
                MessageBox.Show("请选择排程店面");
            }
        }
        /// <summary>
        /// Shortens day-code cells to the day of the month while the stored value stays the full
        /// yyyyMMdd code. SetCalendarColumn matches on that stored value.
        /// </summary>
        private void gv_calendar_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            //隐藏年月
            if (e.Column.FieldName == "yi" || e.Column.FieldName == "er" || e.Column.FieldName == "san" || e.Column.FieldName == "si" || e.Column.FieldName == "wu" || e.Column.FieldName == "liu" || e.Column.FieldName == "qi")
            {
                if (!string.IsNullOrEmpty(e.Value.ToString()))
                {
                    if (e.Value.ToString().Length > 2)
                    {
                        // A value longer than two characters is taken to be yyyyMMdd, and
                        // characters 6–7 give the day, so 20240105 shows as 05. Blank cells (" ")
                        // are unchanged.
                        e.DisplayText = e.Value.ToString().Substring(6, 2);
                    }
                }
            }
        }
       



    }
}
