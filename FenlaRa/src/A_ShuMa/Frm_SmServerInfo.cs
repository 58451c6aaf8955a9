/*
 * Builds a per-order progress report: the user picks a date type, division, shop and date range,
 * or types an order number, and the grid lists each matching order with a day, staff and state for
 * each stage. Load fills the pickers through BandData and then loads the shop list, and later
 * division changes reload the shops through LookUpEdit1_EditValueChanged. The query button and
 * Enter in the order box both call Server_orderinfo. It runs one order query, then one batched
 * query per order, copies the first row of each result into a table built in code, binds that
 * table to the grid and counts finished stages into the summary labels. Export writes the bound
 * grid to an .xls file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DorvaTixCommon;
using DorvaTixControls.Controls;
using FenlaRa.ContractClient;


namespace FenlaRa.A_ShuMa
{
    public partial class Frm_SmServerInfo : UserControl
    {
        ControlStyle gstyle = new ControlStyle();
        /// <summary>
        /// 构造函数
        /// </summary>
        public Frm_SmServerInfo()
        {
            // The controls that every other method reads or fills are created here, so none of
            // those methods can run before this call.
            InitializeComponent();            
        }

        /// <summary>
        /// Fills the date-type, division and date pickers. It subscribes to division changes only
        /// after setting the initial value, so the first shop list comes from the Load handler and
        /// not from this event.
        /// </summary>
        void BandData()
        {
            // Each Add takes a key and then a value, and both are the same string here, so the key
            // (EditValue) and the displayed text (Text) of every option are identical.
            DorvaTixCommon.Util.MyDataTable mdt = new DorvaTixCommon.Util.MyDataTable();
            mdt.Add("订单日期", "订单日期");
            mdt.Add("拍照日期", "拍照日期");
            mdt.Add("选片日期", "选片日期");
            // The grid binding below reads the "value" and "key" columns of the table that
            // MyDataTable builds.
            this.cm_datatype.Properties.DataSource = mdt.Dt;
            this.cm_datatype.Properties.DisplayMember = "value";
            this.cm_datatype.Properties.ValueMember = "key";
            // EditValue must equal a key added above. The switch in Server_orderinfo reads the
            // displayed text, which is the same string here.
            this.cm_datatype.EditValue = "拍照日期";

            //事业部
            DataTable dt_brand = ContractClient.Client.Instance.getBaseSet(DorvaTixCommon.Util.BaseAddress.brand, null).Tables[0];
            // Because id is the ValueMember and brandclass the DisplayMember, EditValue holds the
            // division id used by the brandid filter, while Text holds the brandclass name passed
            // to the shop lookup.
            this.lookUpEdit1.Properties.DataSource = dt_brand;
            this.lookUpEdit1.Properties.DisplayMember = "brandclass";
            this.lookUpEdit1.Properties.ValueMember = "id";
            // The division defaults to the current operator's division id.
            this.lookUpEdit1.EditValue = ContractClient.Client.Instance.Operater.Brandclass_id;
            // Load is the only caller shown, so the handler is attached once. A second call to
            // BandData would attach it again, and each division change would then reload the shops
            // twice.
            this.lookUpEdit1.EditValueChanged += LookUpEdit1_EditValueChanged;

            // Both dates default to today, so the first query covers a single day.
            this.superTimeDay1.EditValue = DateTime.Now.ToString("yyyy-MM-dd");
            // Server_orderinfo reads both pickers back through Text and Convert.ToDateTime, so
            // their text must parse as a date, or the query throws a FormatException before any
            // SQL is sent.
            this.superTimeDay2.EditValue = DateTime.Now.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// 绑定店面名称
        /// </summary>
        void bangdingShopName(string _business)
        {
            // The filter sends the division name under the key brandclass. getBaseSet uses it to
            // return only that division's shops.
            Dictionary<string, string> mdic = new Dictionary<string, string>();
            mdic.Add("brandclass", _business);
            DataTable dt = ContractClient.Client.Instance.getBaseSet(DorvaTixCommon.Util.BaseAddress.shop, mdic).Tables[0];
            // The "全部" row is appended after the server rows, so it appears last in the list.
            // Server_orderinfo recognises it by its shop_name text, not by its "0000" code.
            DataRow my_row = dt.NewRow();
            my_row["id"] = "0";
            my_row["shop_code"] = "0000";
            my_row["shop_name"] = "全部";
            my_row["brandclass"] = "0000";
            dt.Rows.Add(my_row);
            // The "全部" row has just been added, so the count includes it.
            if (dt.Rows.Count > 0)
            {
                // shop_code is the ValueMember, so cm_shop.EditValue holds the code that
                // Server_orderinfo places in the b.shop_code filter.
                this.cm_shop.Properties.DataSource = dt;
                this.cm_shop.Properties.DisplayMember = "shop_name";
                this.cm_shop.Properties.ValueMember = "shop_code";
                // The default shop is the operator's own shop code. If that code is not in the
                // list, the lookup shows no matching row.
                cm_shop.EditValue = FenlaRa.ContractClient.Client.Instance.Operater.Shopcode;
            }
            else
            {
                this.cm_shop.Properties.DataSource = null;
                cm_shop.EditValue = null;
            }
        }

        /// <summary>
        /// 事业部改变事件
        /// </summary>
        private void LookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            // Passes the division's display text, not its id, because the shop lookup filters on
            // brandclass.
            bangdingShopName(this.lookUpEdit1.Text);
        }

        /// <summary>
        /// 加载事件
        /// </summary>
        private void Frm_SmServerInfo_Load(object sender, EventArgs e)
        {
     
            // The 40-pixel indicator leaves room for the row numbers drawn in
            // grid_server_CustomDrawRowIndicator_1.
            this.grid_server.IndicatorWidth = 40;
            // BandData must run first because it sets lookUpEdit1 to the operator's division id,
            // and Server_orderinfo falls back to that id when "全部" is the chosen shop.
            BandData();
            // The first load uses the operator's Business value rather than the lookup text.
            bangdingShopName(ContractClient.Client.Instance.Operater.Business);
        }


        /// <summary>
        /// 查询
        /// </summary>
        private void btn_sel_Click(object sender, EventArgs e)
        {
            // This is the same search that Enter runs in txt_order_KeyDown. Both read the current
            // picker values at the moment of the call.
            Server_orderinfo();
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        static string SqlText(string value)
        {
            // Doubling each single quote keeps a quote inside the value from ending the SQL string
            // literal. For example, ab'c becomes ab''c. A null input yields an empty string, not
            // an exception.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 查找客户信息
        /// </summary>
        void Server_orderinfo()
        {
            // Every fragment starts with " and" so it can be appended directly after the "where
            // 1=1" in each date query.
            string cnd = "";
            // The shop choice is checked by its display text. "全部" is the row added in
            // bangdingShopName, and in that case the filter falls back to the division id in
            // lookUpEdit1.
            if (this.cm_shop.Text != "全部")
            {
                // For a shop whose code is A01 this adds " and b.shop_code='A01'". When no shop is
                // selected, Convert.ToString turns the null EditValue into "", and the filter then
                // asks for an empty code.
                cnd += " and b.shop_code='" + SqlText(Convert.ToString(cm_shop.EditValue)) + "'";
            }
            else
            {
                // The division id comes from EditValue, not the displayed name, so this compares
                // against the numeric-style id stored in a.brandid.
                cnd += " and a.brandid='" + SqlText(this.lookUpEdit1.EditValue.ToString()) + "'";
            }
            if (!string.IsNullOrEmpty(this.txt_order.Text))
            {
                // This is a plain assignment, not an append. When an order number is typed, it
                // replaces the shop or division condition built above, and the date range is then
                // the only other filter.
                cnd = " and b.orderId like '%" + SqlText(this.txt_order.Text) + "%'";
            }

            // These column names must match the FieldName values on the grid columns, or those
            // cells show nothing.
            DataTable dt_1 = new DataTable();
            // orderId, targetdate and getDate come from the order query. Every other column is a
            // per-stage group of day, staff and state, and the selection stage also carries the
            // upload columns upday and upstaff.
            dt_1.Columns.Add("orderId");
            dt_1.Columns.Add("targetdate");
            dt_1.Columns.Add("photodate");
            dt_1.Columns.Add("cameraman");
            dt_1.Columns.Add("photostate");
            dt_1.Columns.Add("dkday");
            dt_1.Columns.Add("dkstaff");
            dt_1.Columns.Add("dukastate");
            dt_1.Columns.Add("zdday");
            dt_1.Columns.Add("tiaosestaff");
            dt_1.Columns.Add("yqzdstate");
            dt_1.Columns.Add("xpwcday");
            dt_1.Columns.Add("xpstaff");
            dt_1.Columns.Add("mxstate");
            dt_1.Columns.Add("guojianday");
            dt_1.Columns.Add("guojianstaff");
            dt_1.Columns.Add("guojianstate");
            dt_1.Columns.Add("upday");
            dt_1.Columns.Add("upstaff");
            dt_1.Columns.Add("selectday");
            dt_1.Columns.Add("selectman");
            dt_1.Columns.Add("sptstate");
            dt_1.Columns.Add("mbday");
            dt_1.Columns.Add("mbstaff");
            dt_1.Columns.Add("mbstate");
            dt_1.Columns.Add("jxday");
            dt_1.Columns.Add("jxstaff");
            dt_1.Columns.Add("jxstate");
            dt_1.Columns.Add("pbday");
            dt_1.Columns.Add("pbstaff");
            dt_1.Columns.Add("pbstate");
            dt_1.Columns.Add("kbday");
            dt_1.Columns.Add("kbstaff");
            dt_1.Columns.Add("kbstate");
            dt_1.Columns.Add("jjday");
            dt_1.Columns.Add("jjstaff");
            dt_1.Columns.Add("jjstate");
            dt_1.Columns.Add("kpday");
            dt_1.Columns.Add("kpstaff");
            dt_1.Columns.Add("kpstate");
            dt_1.Columns.Add("getDate");
            // Each case builds the same order query and differs only in which table and date
            // column the range is applied to.
            string sql = "";
            // Each case must match a key added to cm_datatype in BandData. Any other text leaves
            // sql empty before it is run.
            switch (cm_datatype.Text)
            {
                // The date pickers are reformatted to yyyyMMdd and compared as strings with
                // between, which includes both end days, so picking the same day twice returns
                // that day's orders.
                case "订单日期":
                    sql = @"select  a.mname,a.mphone,a.wname,a.wphone, b.orderId,b.targetdate ,b.getDate, c.photodate,c.phototime,c.photostate,c.phototype
 from  c_customerinfo a join c_customerorder b on a.customerid = b.customerid
left join c_customerphoto c on a.customerid=c.customerid and b.orderId = c.orderId  and c.islast = 1  where 1=1 " + cnd + " and b.targetdate between '" + Convert.ToDateTime(superTimeDay1.Text).ToString("yyyyMMdd") + "' and '" + Convert.ToDateTime(superTimeDay2.Text).ToString("yyyyMMdd") + "'";
                    break;
                // The range is tested on c.photodate from the left-joined photo row. An order with
                // no islast=1 photo row has a null date, which fails between, so that order is
                // dropped.
                case "拍照日期":
                    sql= @"select  a.mname,a.mphone,a.wname,a.wphone, b.orderId,b.targetdate ,b.getDate, c.photodate,c.phototime,c.photostate,c.phototype
 from  c_customerinfo a join c_customerorder b on a.customerid = b.customerid
left join c_customerphoto c on a.customerid=c.customerid and  b.orderId = c.orderId  and c.islast = 1  where 1=1 " + cnd + "  and  c.photodate between '" + Convert.ToDateTime(superTimeDay1.Text).ToString("yyyyMMdd") + "' and '" + Convert.ToDateTime(superTimeDay2.Text).ToString("yyyyMMdd") + "' ";
                    break;
                // This case joins c_customersp without a sptype condition, so any islast=1
                // selection row whose selectday falls in the range brings the order in. Orders
                // with no such row are dropped by the null selectday.
                case "选片日期":
                    sql = @"select  a.mname,a.mphone,a.wname,a.wphone, b.orderId,b.targetdate ,b.getDate 
 from  c_customerinfo a join c_customerorder b on a.customerid = b.customerid
left join c_customersp c on a.customerid=c.customerid and b.orderId = c.orderId  and c.islast = 1  where 1=1 " + cnd + "  and  c.selectday between '" + Convert.ToDateTime(superTimeDay1.Text).ToString("yyyyMMdd") + "' and '" + Convert.ToDateTime(superTimeDay2.Text).ToString("yyyyMMdd") + "' ";
                    break;
            }
            // Only the first table of the returned DataSet is read. Its rows drive the per-order
            // loop and supply orderId, targetdate and getDate.
            DataTable dt = ContractClient.Client.Instance.exeSql(sql).Tables[0];
            // With no matching orders, the grid binds an empty table and every label shows 0 / 0.
            if (dt.Rows.Count > 0)
            {
                string sql_2 = "";
                DataTable dt_2 = null;
                string orderid = "";
                // Each order costs one more exeSql round trip, so 50 matching orders mean 51 calls
                // in total: the order query plus 50 batches.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Both holders are cleared at the start of each pass so that a value from the
                    // previous order cannot leak into this one.
                    sql_2 = "";
                    dt_2 = null;
                    DataRow orderisExits = dt_1.NewRow();
                    // The raw orderid is shown in the grid, while only the escaped orderKey is
                    // placed inside the SQL text.
                    orderid = dt.Rows[i]["orderId"].ToString();
                    // orderKey is escaped once and reused in all twelve statements.
                    string orderKey = SqlText(orderid);
                    // All twelve per-order queries go in one batch, and the code reads the results
                    // by position: Tables[0] is photo, then card reading, transfer, pre-sample
                    // retouch, handover, selection, preview, fine retouch, layout, proofing,
                    // micro-film and burning (Tables[11]). Reordering, adding or removing a
                    // statement shifts every index below it.
                    sql_2 = @" select photodate,phototime,case photostate when 0 then '全未拍' WHEN 1 then '未拍完' WHEN 2 then '已拍完' else '' end as photostate  ,cameraman from c_customerphoto where orderId='" + orderKey + "' and islast=1 ; select createtime,dkstaffname,dukastate from sm_dukainfo where orderId='"+orderKey+"' and   islast=1 ; select zdday,tiaosestaff,yqzdstate from sm_yqzhuandanginfo where orderId='" + orderKey + "' and   islast=1 ; select xpwcday,xpstaff,mxstate from sm_yqmxinfo where orderId='" + orderKey + "' and   islast=1 ; select guojianday,guojianstaff,guojianstate from sm_yqmxinfo where orderId='" + orderKey + "' and   islast=1 ; select selectday,selectTime,sptend_day,case sptstate when 0 then '未选完' when 1 then '已选完' when 2 then '未选' else '' end as sptstate,selectman,spremarks,upday,upstaff  from c_customersp where sptype=0 and islast=1 and  orderId='" + orderKey + "'; select mbday,mbstaff,mbstate from sm_yhmbinfo where orderId='" + orderKey + "' and   islast=1 ; select jxday,jxstaff,yhjxstate from sm_yhjxinfo where orderId='" + orderKey + "' and   islast=1 ; select pbday,pbstaff,pbstate from sm_xcpbinfo where orderId='" + orderKey + "' and   islast=1 ; select sptend_day as kbday,selectman as kbstaff,case sptstate when 0 then '未校完' when 1 then '已校稿' when 2 then '未看' else '' end as kbstate  from c_customersp where sptype=1 and islast=1 and  orderId='" + orderKey + "'; select jjday,jjstaff,jjstate from sm_vdianyinginfo where orderId='" + orderKey + "' and   islast=1 ; select kpday,kpstaff,kpstate from sm_kepaninfo where orderId='" + orderKey + "' and   islast=1 ;";
                    // The per-order statements are sent as one string, and each statement's result
                    // set becomes the next table of ds in statement order.
                    DataSet ds = ContractClient.Client.Instance.exeSql(sql_2);
                    
                    // These two values are set before the null check, so they appear in the row on
                    // both branches.
                    orderisExits["orderId"] = orderid;
                    orderisExits["targetdate"] = dt.Rows[i]["targetdate"].ToString();
                    // When the batch returns no DataSet, every stage column is set to empty text
                    // so the row still shows the order id and target date.
                    if (ds != null)
                    {
                        // Every stage reads only Rows[0] of its table. If more than one islast=1
                        // row exists for an order, whichever row the database returns first is the
                        // one shown.
                        if (ds.Tables[0].Rows.Count > 0)
                        {

                            dt_2 = ds.Tables[0];
                            // The photo stage is filled only when photodate is non-empty. With a
                            // row present but no date, those cells stay DBNull rather than "".
                            if (!string.IsNullOrEmpty(dt_2.Rows[0]["photodate"].ToString()))
                            {
                                // photodate is stored as yyyyMMdd and dkday is reformatted to it. The other stage
                                // dates are shown exactly as the database returns them.
                                orderisExits["photodate"] = dt_2.Rows[0]["photodate"].ToString();
                                orderisExits["cameraman"] = dt_2.Rows[0]["cameraman"].ToString();
                                orderisExits["photostate"] = dt_2.Rows[0]["photostate"].ToString();
                            }
                                
                        }
                        else
                        {
                            orderisExits["photodate"] = "";
                            orderisExits["cameraman"] = "";
                            orderisExits["photostate"] ="";
                        }
                        if (ds.Tables[1].Rows.Count > 0)
                        {
                            dt_2 = ds.Tables[1];
                            // This is the only stage date that is parsed. createtime is converted
                            // to a date and written as yyyyMMdd, so an empty or non-date
                            // createtime would throw a FormatException here and end the whole
                            // query.
                            orderisExits["dkday"] = Convert.ToDateTime(dt_2.Rows[0]["createtime"].ToString()).ToString("yyyyMMdd");
                            orderisExits["dkstaff"] = dt_2.Rows[0]["dkstaffname"].ToString();
                            orderisExits["dukastate"] = dt_2.Rows[0]["dukastate"].ToString();

                        }
                        else
                        {
                            orderisExits["dkday"] ="";
                            orderisExits["dkstaff"] = "";
                            orderisExits["dukastate"] ="" ;

                        }
                        if (ds.Tables[2].Rows.Count > 0)
                        {
                            dt_2 = ds.Tables[2];
                            orderisExits["zdday"] = dt_2.Rows[0]["zdday"].ToString();
                            orderisExits["tiaosestaff"] = dt_2.Rows[0]["tiaosestaff"].ToString();
                            orderisExits["yqzdstate"] = dt_2.Rows[0]["yqzdstate"].ToString();

                        }
                        else
                        {
                            orderisExits["zdday"] = "";
                            orderisExits["tiaosestaff"] = "";
                            orderisExits["yqzdstate"] = "";

                        }
                        // Tables[3] and Tables[4] both come from sm_yqmxinfo for the same order.
                        // One supplies the pre-sample retouch columns and the other the handover
                        // (guojian) columns.
                        if (ds.Tables[3].Rows.Count > 0)
                        {
                            dt_2 = ds.Tables[3];
                            orderisExits["xpwcday"] = dt_2.Rows[0]["xpwcday"].ToString();
                            orderisExits["xpstaff"] = dt_2.Rows[0]["xpstaff"].ToString();
                            orderisExits["mxstate"] = dt_2.Rows[0]["mxstate"].ToString();

                        }
                        else
                        {
                            orderisExits["xpwcday"] = "";
                            orderisExits["xpstaff"] = "";
                            orderisExits["mxstate"] = "";

                        }
                        if (ds.Tables[4].Rows.Count > 0)
                        {
                            dt_2 = ds.Tables[4];
                            orderisExits["guojianday"] = dt_2.Rows[0]["guojianday"].ToString();
                            orderisExits["guojianstaff"] = dt_2.Rows[0]["guojianstaff"].ToString();
                            orderisExits["guojianstate"] = dt_2.Rows[0]["guojianstate"].ToString();

                        }
                        else
                        {
                            orderisExits["guojianday"] = "";
                            orderisExits["guojianstaff"] = "";
                            orderisExits["guojianstate"] = "";

                        }
                        // Tables[5] also returns selectTime, sptend_day and spremarks, which are
                        // not copied. Only the upload and selection columns listed here reach the
                        // grid.
                        if (ds.Tables[5].Rows.Count > 0)
                        {
                            dt_2 = ds.Tables[5];
                            orderisExits["upday"] = dt_2.Rows[0]["upday"].ToString();
                            orderisExits["upstaff"] = dt_2.Rows[0]["upstaff"].ToString();
                            orderisExits["selectday"] = dt_2.Rows[0]["selectday"].ToString();
                            orderisExits["selectman"] = dt_2.Rows[0]["selectman"].ToString();
                            orderisExits["sptstate"] = dt_2.Rows[0]["sptstate"].ToString();
                        }
                        else
                        {
                            orderisExits["upday"] = "";
                            orderisExits["upstaff"] = "";
                            orderisExits["selectday"] = "";
                            orderisExits["selectman"] = "";
                            orderisExits["sptstate"] = "";
                        }
                        if (ds.Tables[6].Rows.Count > 0)
                        {
                            dt_2 = ds.Tables[6];
                            orderisExits["mbday"] = dt_2.Rows[0]["mbday"].ToString();
                            orderisExits["mbstaff"] = dt_2.Rows[0]["mbstaff"].ToString();
                            orderisExits["mbstate"] = dt_2.Rows[0]["mbstate"].ToString();
                        }
                        else
                        {
                            orderisExits["mbday"] = "";
                            orderisExits["mbstaff"] = "";
                            orderisExits["mbstate"] = "";
                        }
                        if (ds.Tables[7].Rows.Count > 0)
                        {
                            dt_2 = ds.Tables[7];
                            orderisExits["jxday"] = dt_2.Rows[0]["jxday"].ToString();
                            orderisExits["jxstaff"] = dt_2.Rows[0]["jxstaff"].ToString();
                            // The source column is yhjxstate, while the grid column is jxstate.
                            orderisExits["jxstate"] = dt_2.Rows[0]["yhjxstate"].ToString();
                        }
                        else
                        {
                            orderisExits["jxday"] = "";
                            orderisExits["jxstaff"] = "";
                            orderisExits["jxstate"] = "";
                        }
                        if (ds.Tables[8].Rows.Count > 0)
                        {
                            dt_2 = ds.Tables[8];
                            orderisExits["pbday"] = dt_2.Rows[0]["pbday"].ToString();
                            orderisExits["pbstaff"] = dt_2.Rows[0]["pbstaff"].ToString();
                            orderisExits["pbstate"] = dt_2.Rows[0]["pbstate"].ToString();
                        }
                        else
                        {
                            orderisExits["pbday"] = "";
                            orderisExits["pbstaff"] = "";
                            orderisExits["pbstate"] = "";
                        }
                        // Proofing reuses c_customersp with sptype=1, and the query aliases
                        // sptend_day and selectman to kbday and kbstaff so this branch reads them
                        // under the grid's column names.
                        if (ds.Tables[9].Rows.Count > 0)
                        {
                            dt_2 = ds.Tables[9];
                            orderisExits["kbday"] = dt_2.Rows[0]["kbday"].ToString();
                            orderisExits["kbstaff"] = dt_2.Rows[0]["kbstaff"].ToString();
                            orderisExits["kbstate"] = dt_2.Rows[0]["kbstate"].ToString();
                        }
                        else
                        {
                            orderisExits["kbday"] = "";
                            orderisExits["kbstaff"] = "";
                            orderisExits["kbstate"] = "";
                        }
                        if (ds.Tables[10].Rows.Count > 0)
                        {
                            dt_2 = ds.Tables[10];
                            orderisExits["jjday"] = dt_2.Rows[0]["jjday"].ToString();
                            orderisExits["jjstaff"] = dt_2.Rows[0]["jjstaff"].ToString();
                            orderisExits["jjstate"] = dt_2.Rows[0]["jjstate"].ToString();
                        }
                        else
                        {
                            orderisExits["jjday"] = "";
                            orderisExits["jjstaff"] = "";
                            orderisExits["jjstate"] = "";
                        }

                        // Tables[11] is the last result set, so the batch must contain exactly
                        // twelve statements, or this index falls outside ds.Tables.
                        if (ds.Tables[11].Rows.Count > 0)
                        {
                            dt_2 = ds.Tables[11];
                            orderisExits["kpday"] = dt_2.Rows[0]["kpday"].ToString();
                            orderisExits["kpstaff"] = dt_2.Rows[0]["kpstaff"].ToString();
                            orderisExits["kpstate"] = dt_2.Rows[0]["kpstate"].ToString();
                        }
                        else
                        {
                            orderisExits["kpday"] = "";
                            orderisExits["kpstaff"] = "";
                            orderisExits["kpstate"] = "";
                        }
                        // getDate is taken from the order query, not from the per-order batch.
                        orderisExits["getDate"] = dt.Rows[i]["getDate"].ToString();
                    }
                    else
                    {
                        // This branch runs only when exeSql returns no DataSet. It blanks every
                        // stage column so that the summary counts below treat the order as not
                        // done at every stage.
                        orderisExits["orderId"] = orderid;
                        orderisExits["targetdate"] = dt.Rows[i]["targetdate"].ToString();
                        orderisExits["photodate"] = "";
                        orderisExits["cameraman"] = "";
                        orderisExits["photostate"] = "";
                        orderisExits["dkday"] = "";
                        orderisExits["dkstaff"] = "";
                        orderisExits["dukastate"] = "";
                        orderisExits["zdday"] = "";
                        orderisExits["tiaosestaff"] = "";
                        orderisExits["yqzdstate"] = "";
                        orderisExits["xpwcday"] = "";
                        orderisExits["xpstaff"] = "";
                        orderisExits["mxstate"] = "";
                        orderisExits["guojianday"] = "";
                        orderisExits["guojianstaff"] ="" ;
                        orderisExits["guojianstate"] = "";
                        orderisExits["upday"] = "";
                        orderisExits["upstaff"] = "";
                        orderisExits["selectday"] = "";
                        orderisExits["selectman"] = "";
                        orderisExits["sptstate"] = "";
                        orderisExits["mbday"] = "";
                        orderisExits["mbstaff"] = "";
                        orderisExits["mbstate"] = "";
                        orderisExits["jxday"] = "";
                        orderisExits["jxstaff"] = "";
                        orderisExits["jxstate"] = "";
                        orderisExits["pbday"] = "";
                        orderisExits["pbstaff"] = "";
                        orderisExits["pbstate"] = "";
                        orderisExits["kbday"] = "";
                        orderisExits["kbstaff"] = "";
                        orderisExits["kbstate"] = "";
                        orderisExits["jjday"] = "";
                        orderisExits["jjstaff"] = "";
                        orderisExits["jjstate"] = "";
                        orderisExits["jjday"]="";
                        orderisExits["kpstaff"] ="";
                        orderisExits["kpstate"] = "";
                        // In this branch getDate is left empty, while the other branch copies it
                        // from the order row.
                        orderisExits["getDate"] = "";
                    }
                    // The row is added only after all of its columns are set, so the grid never
                    // binds a half-filled order.
                    dt_1.Rows.Add(orderisExits);
                }
            }
            // Binding a new table replaces the previous results in full. Rows from an earlier
            // search do not accumulate.
            this.gdvserver.DataSource = dt_1;
            // The total is the number of orders from the order query, since the loop adds exactly
            // one row per order.
            this.lab_allcount.Text = dt_1.Rows.Count.ToString();
            // count is the total number of rows. Every stage label shows done / not done, so 3
            // finished out of 10 reads "3 / 7", and none finished reads "0 / 10".
            int count = Convert.ToInt32(dt_1.Rows.Count.ToString());
            // Select matches the exact state text produced by the CASE expressions or stored by
            // the stage tables. Rows with an empty or DBNull state count as not done.
            DataRow[] my_dr = dt_1.Select("photostate='已拍完' ");
            // '已拍完' is the text that the CASE in the photo statement produces for photostate 2.
            // For 10 orders with 4 finished, this shows "4 / 6".
            if (my_dr.Length != 0)
            {
                this.lab_photo.Text = my_dr.Length.ToString() + " / " + (count - my_dr.Length);
            }
            else
            {
                this.lab_photo.Text = "0 / " + count;
            }
             // Unlike the photo state, dukastate is not produced by a CASE in the batch, so this
             // text must match the value stored in sm_dukainfo exactly.
             my_dr = dt_1.Select("dukastate='已读卡' ");
            if (my_dr.Length != 0)
            {
                this.lab_duka.Text = my_dr.Length.ToString() + " / " + (count - my_dr.Length);
            }
            else
            {
                this.lab_duka.Text = "0 / " + count;
            }
             my_dr = dt_1.Select("yqzdstate='已转档' ");
            if (my_dr.Length != 0)
            {
                this.lab_zhuandang.Text =  my_dr.Length.ToString() + " / " + (count - my_dr.Length);
            }
            else
            {
                this.lab_zhuandang.Text = "0 / " + count;
            }
             // The pre-sample retouch and fine retouch counts both look for '已修完', but each reads
             // its own column, mxstate or jxstate.
             my_dr = dt_1.Select("mxstate='已修完' ");
            if (my_dr.Length != 0)
            {
                this.lab_yqmx.Text = my_dr.Length.ToString() + " / " + (count - my_dr.Length);
            }
            else
            {
                this.lab_yqmx.Text = "0 / " + count;
            }
             my_dr = dt_1.Select("guojianstate='已过件' ");
            if (my_dr.Length != 0)
            {
                this.lab_gj.Text = my_dr.Length.ToString() + " / " + (count - my_dr.Length);
            }
            else
            {
                this.lab_gj.Text = "0 / " + count;
            }
             // Upload has no state column, so an order counts as uploaded when upday is non-empty.
             my_dr = dt_1.Select("upday<>'' ");
            if (my_dr.Length != 0)
            {
                this.lab_cp.Text = my_dr.Length.ToString() + " / " + (count - my_dr.Length);
            }
            else
            {
                this.lab_cp.Text = "0 / " + count;
            }
             // '已选完' is the CASE text for sptstate 1 in the sptype=0 selection statement.
             my_dr = dt_1.Select("sptstate='已选完' ");
            if (my_dr.Length != 0)
            {
                this.lab_sp.Text = my_dr.Length.ToString() + " / " + (count - my_dr.Length);
            }
            else
            {
                this.lab_sp.Text = "0 / " + count;
            }
             // The template, micro-film and burning stages all count '已完成', each in its own state
             // column.
             my_dr = dt_1.Select("mbstate='已完成' ");
            if (my_dr.Length != 0)
            {
                this.lab_xgt.Text = my_dr.Length.ToString() + " / " + (count - my_dr.Length);
            }
            else
            {
                this.lab_xgt.Text = "0 / " + count;
            }
             my_dr = dt_1.Select("jxstate='已修完' ");
            if (my_dr.Length != 0)
            {
                this.lab_yhjx.Text = my_dr.Length.ToString() + " / " + (count - my_dr.Length);
            }
            else
            {
                this.lab_yhjx.Text = "0 / " + count;
            }
             my_dr = dt_1.Select("pbstate='已排完' ");
            if (my_dr.Length != 0)
            {
                this.lab_xcpb.Text = my_dr.Length.ToString() + " / " + (count - my_dr.Length);
            }
            else
            {
                this.lab_xcpb.Text = "0 / " + count;
            }
             // '已校稿' is the CASE text for sptstate 1 in the sptype=1 proofing statement, so
             // proofing and selection share a source table but are counted separately.
             my_dr = dt_1.Select("kbstate='已校稿' ");
            if (my_dr.Length != 0)
            {
                this.lab_kb.Text = my_dr.Length.ToString() + " / " + (count - my_dr.Length);
            }
            else
            {
                this.lab_kb.Text = "0 / " + count;
            }
             my_dr = dt_1.Select("jjstate='已完成' ");
            if (my_dr.Length != 0)
            {
                this.lab_vdy.Text = my_dr.Length.ToString() + " / " + (count - my_dr.Length);
            }
            else
            {
                this.lab_vdy.Text = "0 / " + count;
            }
             my_dr = dt_1.Select("kpstate='已完成' ");
            if (my_dr.Length != 0)
            {
                this.lab_kp.Text = my_dr.Length.ToString() + " / " + (count - my_dr.Length);
            }
            else
            {
                this.lab_kp.Text = "0 / " + count;
            }
        }


        /// <summary>
        /// 导出
        /// </summary>
        private void btn_daorul_Click(object sender, EventArgs e)
        {
            // Export runs only when the grid has rows. It writes the view as displayed, including
            // the band headers.
            if (this.grid_server.DataRowCount > 0)
            {
                // The .xls filter and the default name 客户订单 set the file type and suggested name.
                // The user can still choose any folder.
                SaveFileDialog sdlg = new SaveFileDialog();
                sdlg.Title = "导出Excel";
                sdlg.Filter = "Excel文件(*.xls)|*.xls";
                sdlg.FileName = "客户订单";
                // Showing the dialog with this control as owner keeps it modal over the window
                // that hosts the control.
                DialogResult result = sdlg.ShowDialog(this);
                if (result == DialogResult.OK)
                {
                    // The export writes the visible rows of grid_server, so any filter or sort the
                    // user has applied in the grid carries into the file.
                    this.grid_server.ExportToXls(sdlg.FileName);

                    // Yes is the default button, so pressing Enter in the prompt opens the
                    // exported file.
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("导出成功！是否打开文件？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // Opens the file with whatever program is registered for .xls.
                        System.Diagnostics.Process.Start(sdlg.FileName);
                    }
                }
            }      
        }

        private void label14_Click(object sender, EventArgs e)
        {

        }

        private void label15_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The grid raises this for each indicator cell it draws. Only the text is replaced, so the
        /// standard indicator drawing still applies.
        /// </summary>
        private void grid_server_CustomDrawRowIndicator_1(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // The same event also fires for other header cells. This check limits the numbering to
            // row indicator cells.
            if (e.Info.IsRowIndicator)
            {
                // Negative handles are group or special rows, and they keep their default text.
                if (e.RowHandle < 0) return;
                // Row handles start at 0, so the first data row is shown as 1.
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        /// <summary>
        /// Only the Enter key triggers the search. Other keys type into the box as usual.
        /// </summary>
        private void txt_order_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the order number box runs the same search as the query button.
            if (e.KeyCode == Keys.Enter)
            {
                Server_orderinfo();
            }
        }




    }
}
