/*
 * Builds a shop's photo-scheduling screen. On load it fills the shop, date-type and area pickers
 * from the client connection, then draws a six-week calendar for the chosen photo shop and month.
 * GetShopName gives every picker its starting value before it wires the date and shop change
 * handlers, so the calendar is built once, explicitly, at the end of loading. Each later change of
 * the date or photo shop calls BandPhotoCalendar again. That method queries per-day capacity and
 * booking counts, lays them into a table with two rows per week, binds it to the banded calendar
 * grid, focuses the selected day and passes the day and shop to SetPhotoPcTable. A shared version
 * counter lets a newer rebuild cancel one that is still running.
 */
using DevComponents.DotNetBar;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DorvaTixCommon.Util;
using FenlaRa.ContractClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace FenlaRa.A_PaiCheng
{
    public partial class Frm_NewSpPaichengTable : System.Windows.Forms.UserControl
    {
        private PanelEx panelEx1;
        private DorvaTixControls.Controls.button.button1 btn_sel;
        private System.Windows.Forms.CheckBox checkBox2;
        private DorvaTixControls.Controls.SuperTimeDay cm_day2;
        private DorvaTixControls.Controls.SuperTimeDay cm_day1;
        private DorvaTixControls.Button.button10 button103;
        private DorvaTixControls.Button.button10 button104;
        private LookUpEdit mc_shopname1;
        private LookUpEdit cm_area;
        private LookUpEdit cm_datatype;
        private TextEdit txt_order;
        private ExpandablePanel expandablePanel1;
        private GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_pcinfo;
        private GridColumn gridColumn5;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private GridColumn gridColumn23;
        private GridColumn gridColumn24;
        private GridColumn gridColumn25;
        private GridColumn gridColumn26;
        private GridColumn gridColumn27;
        private GridColumn gridColumn41;
        private GridColumn gridColumn42;
        private GridColumn gridColumn43;
        private RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private RepositoryItemImageEdit repositoryItemImageEdit3;
        private RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private RepositoryItemImageEdit repositoryItemImageEdit4;
        private RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private System.Windows.Forms.Panel panel3;
        private DorvaTixControls.Button.button10 button105;
        private DorvaTixControls.Button.button10 button106;
        private DorvaTixControls.Button.button10 button107;
        private DorvaTixControls.Controls.button.button4 button41;
        private GridControl dgvCalendar;
        private BandedGridView gv_calendar;
        private GridBand gridBand8;
        private BandedGridColumn bandedGridColumn1;
        private BandedGridColumn bandedGridColumn2;
        private GridBand gridBand9;
        private BandedGridColumn bandedGridColumn3;
        private BandedGridColumn bandedGridColumn4;
        private GridBand gridBand10;
        private BandedGridColumn bandedGridColumn5;
        private BandedGridColumn bandedGridColumn6;
        private GridBand gridBand11;
        private BandedGridColumn bandedGridColumn7;
        private BandedGridColumn bandedGridColumn8;
        private GridBand gridBand12;
        private BandedGridColumn bandedGridColumn9;
        private BandedGridColumn bandedGridColumn10;
        private GridBand gridBand13;
        private BandedGridColumn bandedGridColumn11;
        private BandedGridColumn bandedGridColumn12;
        private GridBand gridBand14;
        private BandedGridColumn bandedGridColumn13;
        private BandedGridColumn bandedGridColumn14;
        private PanelEx panelEx4;
        private TextEdit textEdit3;
        private System.Windows.Forms.Label label8;
        private SimpleButton btn_sp_down;
        private SimpleButton btn_sp_up;
        private DateEdit dateEdit1;
        private LookUpEdit mc_shopname2;
        private System.Windows.Forms.Label label9;
        private GridControl gridsp;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_sp;
        private GridColumn gridColumn44;
        private GridColumn FC;
        private GridColumn select_order_name;
        private GridColumn selectday;
        private GridColumn selectTime;
        private GridColumn sptstate;
        private GridColumn gridColumn45;
        private GridColumn orderId;
        private GridColumn targetdate;
        private GridColumn bbname;
        private GridColumn gridColumn46;
        private GridColumn gridColumn47;
        private GridColumn gridColumn48;
        private GridColumn gridColumn49;
        private GridColumn bbsex;
        private GridColumn gridColumn50;
        private GridColumn gridColumn51;
        private GridColumn gridColumn52;
        private GridColumn bbithdate;
        private GridColumn gridColumn53;
        private GridColumn gridColumn54;
        private GridColumn gridColumn56;
        private GridColumn gridColumn57;
        private GridColumn selectman;
        private GridColumn gridColumn58;
        private GridColumn gridColumn59;
        private GridColumn gridColumn60;
        private GridColumn gridColumn61;
        private GridColumn gridColumn62;
        private GridColumn gridColumn63;
        private GridColumn spremarks;
        private GridColumn spcount;
        private GridColumn spbook_photocount;
        private GridColumn spImport_photocount;
        private GridColumn gridColumn64;
        private GridColumn americaneditorman;
        private GridColumn gridColumn65;
        private GridColumn designerman;
        private GridColumn artistman;
        private GridColumn qj_getDate;
        private GridColumn gridColumn66;
        private GridColumn qj_sjgetDate;
        private GridColumn qj_renname;
        private GridColumn total_money;
        private GridColumn payment_money;
        private GridColumn gridColumn68;
        private GridColumn gridColumn69;
        private GridColumn nopayment_money;
        private GridColumn allfinishfate;
        /// <summary>
        /// Receives the server date as yyyyMMdd during loading.
        /// </summary>
        private System.Windows.Forms.Label lab_day;
        private System.Windows.Forms.Label lab_z;
        /// <summary>
        /// Holds the operator's shop codes as a quoted, comma-separated list built in GetShopName.
        /// </summary>
        private System.Windows.Forms.Label lab_listkey;
        private System.Windows.Forms.Label lab_y;
        private System.Windows.Forms.Label lab_x;
        private System.Windows.Forms.Label lab_spid;
        private GridColumn gridColumn3;
        private GridColumn gridColumn2;
        private GridColumn gridColumn1;
        private ControlStyle mycstyle = new ControlStyle();
        /// <summary>
        /// Both shop fields are copied from the logged-in operator's shop code and name near the
        /// end of GetShopName.
        /// </summary>
        String _thisShopCode = "";
        String _thisShopName = "";
        /// <summary>
        /// Counts calendar rebuilds. Each BandPhotoCalendar call takes the next value, and a run
        /// whose value is no longer current stops, because the message pumping inside its loop can
        /// start a newer run before the older one finishes.
        /// </summary>
        private int _calendarVersion = 0;
        private System.ComponentModel.IContainer components = null;
        public Frm_NewSpPaichengTable()
        {
            InitializeComponent();
        }

        #region 加载
        /// <summary>
        /// Styles the two grids before any data arrives, then fills the pickers and draws the first
        /// calendar through GetShopName.
        /// </summary>
        private void Frm_NewSpPaichengTable_Load(object sender, EventArgs e)
        {
            mycstyle.setDgv(this.gv_sp);
            mycstyle.setDgv(this.gv_pcinfo);
            GetShopName();
        }
        /// <summary>
        /// Fills every filter picker and the initial dates from the client connection, then draws
        /// the first calendar for the operator's shop.
        /// </summary>
        private void GetShopName()
        {
            DataTable dt = Client.Instance.Operater.OpertionShop;
            if (dt.Rows.Count > 0) {
                String shopkey = "";
                for (int i = 0; i < dt.Rows.Count;i++) {
                    // Each code is wrapped in single quotes and followed by a comma. For example,
                    // codes A and B give 'A','B' once the trailing comma is trimmed. The label is
                    // left unchanged when the operator has no shops.
                    shopkey += "'"+dt.Rows[i]["shop_code"].ToString()+"'" +",";
                }
                this.lab_listkey.Text = shopkey.TrimEnd(',');
            }
            // Works on a copy, so the extra 全部 row never enters the operator's own shop table.
            DataTable dt0 = dt.Copy();
            DataRow dtrow = dt0.NewRow();
            dtrow["brandclass_id"] = "0";
            dtrow["brandclass"] = "0000";
            // The all-shops row uses code 0000, so the sort by shop_code below places it ahead of
            // any code that sorts after 0000.
            dtrow["shop_code"] = "0000";
            dtrow["shop_name"] = "全部";
            dtrow["ParentID"] = "0";
            dt0.Rows.Add(dtrow);
         
            DataView dv = dt0.DefaultView;
            dv.Sort = "shop_code";
            // ToTable turns the sorted view into a table, because the lookup lists rows in the
            // order of the table it is bound to.
            dt0 = dv.ToTable();

            mc_shopname1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            mc_shopname1.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            mc_shopname1.Properties.DataSource = dt0;
            mc_shopname1.Properties.DisplayMember = "shop_name";
            mc_shopname1.Properties.ValueMember = "shop_code";
            mc_shopname1.Properties.NullText = "";
            // Preselects the operator's own shop. The name only appears if this code is one of the
            // bound shop_code values.
            mc_shopname1.EditValue = Client.Instance.Operater.Shopcode;

            Dictionary<String, String> dicEvent = new Dictionary<String, String>();
            dicEvent.Add("is_photo", "1");
            // The photo-schedule shop list comes from a separate query filtered by is_photo=1. It
            // can therefore differ from the operator's list above, and it has no 全部 row.
            DataTable shopdatalist = Client.Instance.getBaseSet(BaseAddress.Shop, dicEvent).Tables[0];
            mc_shopname2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            mc_shopname2.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            mc_shopname2.Properties.DataSource = shopdatalist;
            mc_shopname2.Properties.DisplayMember = "shop_name";
            mc_shopname2.Properties.ValueMember = "shop_code";
            mc_shopname2.Properties.NullText = "请选择店面";
            // Setting this value does not rebuild the calendar yet, because the change handler is
            // attached further down.
            mc_shopname2.EditValue = Client.Instance.Operater.Shopcode;

            _thisShopCode = Client.Instance.Operater.Shopcode;
            _thisShopName = Client.Instance.Operater.Shopname;

            // All starting dates come from server time rather than the local clock. dateEdit1
            // takes yyyy-MM-dd, while the range pickers and lab_day take yyyyMMdd, the same format
            // the calendar cells hold.
            this.dateEdit1.Text = Client.Instance.ServerTime.ToString("yyyy-MM-dd");

            cm_day1.Text = Client.Instance.ServerTime.ToString("yyyyMMdd");
            cm_day2.Text = Client.Instance.ServerTime.ToString("yyyyMMdd");
            lab_day.Text = Client.Instance.ServerTime.ToString("yyyyMMdd");

            // The date-type choices use the same text as key and value, and 拍照日期 is selected by
            // default.
            MyDataTable dt_s2 = new MyDataTable();
            dt_s2.Add("订单日期", "订单日期");
            dt_s2.Add("拍照日期", "拍照日期");
            dt_s2.Add("选片日期", "选片日期");
            this.cm_datatype.Properties.DataSource = dt_s2.Dt;
            this.cm_datatype.Properties.DisplayMember = "value";
            this.cm_datatype.Properties.ValueMember = "key";
            cm_datatype.Properties.NullText = "";
            cm_datatype.EditValue = "拍照日期";
            DataTable userdt = Client.Instance.getBaseSet(BaseAddress.Area, null).Tables[0];
            // Adds a 全部 row with id 0 directly to the fetched area table and selects it, so no
            // area filter applies at first.
            DataRow userdt0 = userdt.NewRow();
            userdt0["id"] = "0";
            userdt0["area_name"] = "全部";
            userdt.Rows.Add(userdt0);
            this.cm_area.Properties.DataSource = userdt;
            this.cm_area.Properties.DisplayMember = "area_name";
            this.cm_area.Properties.ValueMember = "id";
            this.cm_area.EditValue = "0";

            // Handlers are attached only after dateEdit1 and mc_shopname2 already hold their
            // starting values, so those assignments trigger no rebuild. The calendar is drawn
            // once, just below.
            this.dateEdit1.EditValueChanged += new EventHandler(dateEdit1_EditValueChanged);
            this.mc_shopname2.EditValueChanged += new EventHandler(mc_shopname2_EditValueChanged);
            if (mc_shopname2.EditValue != null)
            {
                //日历
                BandPhotoCalendar(mc_shopname2.EditValue.ToString());
            }
            else
            {
                // Reached when the operator's shop code is null. In that case no calendar is
                // built.
                MessageBox.Show("请选择排程店面");
            }
        }

        /// <summary>
        /// Rebuilds the calendar for the newly chosen photo shop. Clearing the picker only shows
        /// the prompt and leaves the previous calendar on screen.
        /// </summary>
        private void mc_shopname2_EditValueChanged(object sender, EventArgs e)
        {
            if (mc_shopname2.EditValue != null)
            {
                //日历
                BandPhotoCalendar(mc_shopname2.EditValue.ToString());
            }
            else
            {
                MessageBox.Show("请选择排程店面");
            }
        }

        /// <summary>
        /// Rebuilds the calendar for whichever photo shop is selected when the reference date
        /// changes.
        /// </summary>
        private void dateEdit1_EditValueChanged(object sender, EventArgs e)
        {
            if (mc_shopname2.EditValue != null)
            {
                //日历
                BandPhotoCalendar(mc_shopname2.EditValue.ToString());
            }
            else
            {
                MessageBox.Show("请选择排程店面");
            }
        }

        /// <summary>
        /// Builds a 42-day, Monday-first calendar around the month of dateEdit1 for one shop, with
        /// a booking row and a capacity row per week. It then binds the table, focuses the selected
        /// day and loads that day's schedule.
        /// </summary>
        private void BandPhotoCalendar(String shopid)
        {
            // Takes the new version before the empty-date check, so any older run still looping
            // sees it is stale and quits even when this run returns at once.
            int version = ++_calendarVersion;
            if (this.dateEdit1.EditValue == null) return;
            DateTime thisday = Convert.ToDateTime(this.dateEdit1.EditValue);
            // ebegintime is the first day of the selected month.
            string ebegintime = thisday.ToString("yyyy-MM-01");

            thisday = Convert.ToDateTime(ebegintime);
            int subday = (int)thisday.DayOfWeek;
            // DayOfWeek gives Sunday as 0 through Saturday as 6. Remapping Sunday to 7 and Monday
            // to 8 makes nn always a Monday strictly before the 1st. If the 1st is a Wednesday,
            // subday is 3 and nn falls two days earlier. If it is a Monday, subday is 8 and nn
            // falls a full week earlier.
            if (subday == 0) subday = 7;
            if (subday == 1) subday = 8;
            thisday = Convert.ToDateTime(ebegintime);
            DateTime nn = thisday.AddDays(0 - subday + 1);

            thisday = Convert.ToDateTime(ebegintime);
            thisday = thisday.AddDays(0 - subday + 1);
            // mm is 41 days after nn, so the range nn..mm covers exactly six Monday-to-Sunday
            // weeks.
            DateTime mm = thisday.AddDays(42 - 1);
            // Seven column pairs, Monday through Sunday. The plain name holds the cell's yyyyMMdd
            // date, and the name ending in s holds the number shown with it.
            DataTable ndt = new DataTable();
            ndt.Columns.Add("yi");
            ndt.Columns.Add("yis");
            ndt.Columns.Add("er");
            ndt.Columns.Add("ers");
            ndt.Columns.Add("san");
            ndt.Columns.Add("sans");
            ndt.Columns.Add("si");
            ndt.Columns.Add("sis");
            ndt.Columns.Add("wu");
            ndt.Columns.Add("wus");
            ndt.Columns.Add("liu");
            ndt.Columns.Add("lius");
            ndt.Columns.Add("qi");
            ndt.Columns.Add("qis");
            // Per-weekday holders for the week being built: dates, padded booking counts, and
            // capacities.
            String yi = "0", er = "0", san = "0", si = "0", wu = "0", liu = "0", qi = "0";
            String yis = "0", ers = "0", sans = "0", sis = "0", wus = "0", lius = "0", qis = "0";
            String ys = "0", ws = "0", ss = "0", zi = "0", js = "0", ls = "0", qs = "0";
            // Doubles backslashes and single quotes before the shop id is placed inside the SQL
            // string literals. A null id becomes empty.
            string safeShopId = shopid == null ? "" : shopid.Replace("\\", "\\\\").Replace("'", "''");
            // Per-day capacity is timecount summed for each pcday of this shop in the visible
            // range, pctype 1 only.
            string cmdphotosetsql = "select  pcday,sum(timecount) ss ,shop_code  from s_pcdefault_monthset where pctype=1 and " +
                " pcday between '" + nn.ToString("yyyyMMdd") + "' and '" + mm.ToString("yyyyMMdd") + "' and shop_code='" + safeShopId + "'" +
                " group by pcday";
            DataTable cmdphotoset = Client.Instance.exeSql(cmdphotosetsql).Tables[0];

            // Bookings are the number of orderId rows in c_customersp for each selectday in the
            // same range and shop.
            string uptphotoset = "select selectday,count(orderId) as su from c_customersp " +
                " where  selectday between '" + nn.ToString("yyyyMMdd") + "' and '" + mm.ToString("yyyyMMdd") + "' and shop_code='" + safeShopId + "'" +
                " group by selectday   ORDER BY selectday";
            DataTable uptphoto = Client.Instance.exeSql(uptphotoset).Tables[0];

            // Shop-wide capacity is used for any day with no row in the per-day set. Only its
            // first row is read.
            string uptphotominsetsql = "select  pcday,sum(timecount) ss ,shop_code from s_all_control_time where shop_code='" + safeShopId + "' and pctype=1  ";
            DataTable uptphotominset = Client.Instance.exeSql(uptphotominsetsql).Tables[0];
            bool isphotocount = false;
            if (uptphotominset.Rows.Count > 0)
            {
                isphotocount = true;
            }


            String tempDate = "";
            String photosu = "";
            string photocount = "";
            DataRow[] dr1;
            DataRow[] dr2;
            DataRow[] dr3;

            DataRow k = ndt.NewRow();
            int a = 0;
            // Walks the 42 days in order. a counts them, so every seventh day closes a week; that
            // day is always a Sunday, because nn is a Monday.
            for (DateTime d = nn; d <= mm; d = d.AddDays(1))
            {
                a++;
                // DoEvents keeps the screen responsive, but it can run the change handlers and
                // start a newer rebuild. The version check below then abandons this run before it
                // touches the grid.
                Application.DoEvents();

                tempDate = d.ToString("yyyyMMdd");
                Application.DoEvents();
                if (version != _calendarVersion) return;
                int week = (int)d.DayOfWeek;
                // Capacity for the day is the per-day sum if present, otherwise the shop-wide
                // value when one exists. With neither, photocount keeps the value it already held.
                dr1 = cmdphotoset.Select("pcday = '" + tempDate + "'");
                if (dr1 != null)
                {
                    if (dr1.Length != 0)
                    {
                        photocount = dr1[0]["ss"].ToString();
                    }
                    else
                    {
                        if (isphotocount)
                        {
                            photocount = uptphotominset.Rows[0]["ss"].ToString();
                        }
                    }
                }
                else
                {
                    if (isphotocount)
                    {
                        photocount = uptphotominset.Rows[0]["ss"].ToString();
                    }
                }
                // Booking count for the day, or 0 when c_customersp has no row for it.
                dr2 = uptphoto.Select("selectday = '" + tempDate + "'");
                if (dr2 != null)
                {
                    if (dr2.Length != 0)
                    {
                        photosu = dr2[0]["su"].ToString();
                    }
                    else
                    {
                        photosu = "0";
                    }
                }
                else
                {
                    photosu = "0";
                }

                // Stores the day in its weekday slot. The booking count is padded with one space
                // on each side, so 3 is stored as space, 3, space.
                switch (d.DayOfWeek)
                {
                    case DayOfWeek.Monday:
                        yi = tempDate;
                        yis = " " + photosu + " ";
                        ys = photocount;
                        break;
                    case DayOfWeek.Tuesday:
                        er = tempDate;
                        ers = " " + photosu + " ";
                        ws = photocount;
                        break;
                    case DayOfWeek.Wednesday:
                        san = tempDate;
                        sans = " " + photosu + " ";
                        ss = photocount;
                        break;
                    case DayOfWeek.Thursday:
                        si = tempDate;
                        sis = " " + photosu + " ";
                        zi = photocount;
                        break;
                    case DayOfWeek.Friday:
                        wu = tempDate;
                        wus = " " + photosu + " ";
                        js = photocount;
                        break;
                    case DayOfWeek.Saturday:
                        liu = tempDate;
                        lius = " " + photosu + " ";
                        ls = photocount;
                        break;
                    case DayOfWeek.Sunday:
                        qi = tempDate;
                        qis = " " + photosu + " ";
                        qs = photocount;
                        break;
                }
                // On each Sunday the finished week is written as two table rows: first the dates
                // with booking counts, then the same dates with capacities.
                if (a % 7 == 0)
                {
                    thisday = Convert.ToDateTime(this.dateEdit1.EditValue);
                    string selday = thisday.ToString("yyyyMMdd");

                    k = ndt.NewRow();
                    // Characters 4-5 of a yyyyMMdd string are the month. Days from neighbouring
                    // months get a blank date and no number, so only the selected month shows.
                    // Comparing the month alone is enough, because 42 days never reach the same
                    // month of another year.
                    if (yi.Substring(4, 2) != selday.Substring(4, 2))
                    {
                        k["yi"] = " ";
                        k["yis"] = "";
                    }
                    else
                    {
                        k["yi"] = yi;
                        k["yis"] = yis;
                    }
                    if (er.Substring(4, 2) != selday.Substring(4, 2))
                    {
                        k["er"] = " ";
                        k["ers"] = "";
                    }
                    else
                    {
                        k["er"] = er;
                        k["ers"] = ers;
                    }
                    if (san.Substring(4, 2) != selday.Substring(4, 2))
                    {
                        k["san"] = " ";
                        k["sans"] = "";
                    }
                    else
                    {
                        k["san"] = san;
                        k["sans"] = sans;
                    }
                    if (si.Substring(4, 2) != selday.Substring(4, 2))
                    {
                        k["si"] = " ";
                        k["sis"] = "";
                    }
                    else
                    {
                        k["si"] = si;
                        k["sis"] = sis;
                    }
                    if (wu.Substring(4, 2) != selday.Substring(4, 2))
                    {
                        k["wu"] = " ";
                        k["wus"] = "";
                    }
                    else
                    {
                        k["wu"] = wu;
                        k["wus"] = wus;
                    }
                    if (liu.Substring(4, 2) != selday.Substring(4, 2))
                    {
                        k["liu"] = " ";
                        k["lius"] = "";
                    }
                    else
                    {
                        k["liu"] = liu;
                        k["lius"] = lius;
                    }
                    if (qi.Substring(4, 2) != selday.Substring(4, 2))
                    {
                        k["qi"] = " ";
                        k["qis"] = "";
                    }
                    else
                    {
                        k["qi"] = qi;
                        k["qis"] = qis;
                    }
                    ndt.Rows.Add(k);

                    // The second row repeats the dates so each day stays identifiable, but its
                    // number columns carry capacity (ys, ws and so on) instead of bookings.
                    k = ndt.NewRow();
                    if (yi.Substring(4, 2) != selday.Substring(4, 2))
                    {
                        k["yi"] = " ";
                        k["yis"] = "";
                    }
                    else
                    {
                        k["yi"] = yi;
                        k["yis"] = ys;
                    }
                    if (er.Substring(4, 2) != selday.Substring(4, 2))
                    {
                        k["er"] = " ";
                        k["ers"] = "";
                    }
                    else
                    {
                        k["er"] = er;
                        k["ers"] = ws;
                    }
                    if (san.Substring(4, 2) != selday.Substring(4, 2))
                    {
                        k["san"] = " ";
                        k["sans"] = "";
                    }
                    else
                    {
                        k["san"] = san;
                        k["sans"] = ss;
                    }
                    if (si.Substring(4, 2) != selday.Substring(4, 2))
                    {
                        k["si"] = " ";
                        k["sis"] = "";
                    }
                    else
                    {
                        k["si"] = si;
                        k["sis"] = zi;
                    }
                    if (wu.Substring(4, 2) != selday.Substring(4, 2))
                    {
                        k["wu"] = " ";
                        k["wus"] = "";
                    }
                    else
                    {
                        k["wu"] = wu;
                        k["wus"] = js;
                    }
                    if (liu.Substring(4, 2) != selday.Substring(4, 2))
                    {
                        k["liu"] = " ";
                        k["lius"] = "";
                    }
                    else
                    {
                        k["liu"] = liu;
                        k["lius"] = ls;
                    }
                    if (qi.Substring(4, 2) != selday.Substring(4, 2))
                    {
                        k["qi"] = " ";
                        k["qis"] = "";
                    }
                    else
                    {
                        k["qi"] = qi;
                        k["qis"] = qs;
                    }
                    ndt.Rows.Add(k);
                }
            }
            // Six weeks of two rows each gives 12 rows, bound to the banded grid.
            this.dgvCalendar.DataSource = ndt;
            thisday = Convert.ToDateTime(this.dateEdit1.EditValue);
            // Focuses the selected day's cell, then the same day and shop go on to
            // SetPhotoPcTable.
            SetCalendarColumn(thisday.ToString("yyyyMMdd"));
            //拍照排程
            thisday = Convert.ToDateTime(this.dateEdit1.EditValue);
            SetPhotoPcTable(thisday.ToString("yyyyMMdd"), shopid);
        }
        /// <summary>
        /// Moves the calendar focus onto the cell whose value equals day in yyyyMMdd. Both rows of
        /// a week hold the date, and the outer loop keeps running after a match, so focus ends on
        /// the later capacity row. For example, a day in the third week matches rows 4 and 5, and
        /// row 5 stays focused.
        /// </summary>
        private void SetCalendarColumn(String day)
        {
            for (int i = 0; i < this.gv_calendar.RowCount; i++)
            {
                DataRow dr = this.gv_calendar.GetDataRow(i);
                for (int j = 0; j < 14; j++)
                {
                    // Reads the row through dr.Table.Rows[i], which lines up with view row i only
                    // while the grid shows rows in table order. j runs over all 14 columns, and
                    // the match lands on a date column.
                    if (dr.Table.Rows[i][j].ToString() == day)
                    {
                        this.gv_calendar.FocusedRowHandle = i;
                        DevExpress.XtraGrid.Views.Grid.GridView firstView = (DevExpress.XtraGrid.Views.Grid.GridView)dgvCalendar.FocusedView;
                        // The cast needs the focused view to be a GridView, which the banded
                        // calendar view is. Column j of that view becomes the focused column.
                        firstView.FocusedColumn = firstView.Columns[j];
                        break;
                    }
                }
            }
        }
        #endregion
    }
}
