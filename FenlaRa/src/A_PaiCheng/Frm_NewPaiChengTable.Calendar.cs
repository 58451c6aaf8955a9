/*
 * Builds one shop's photo-shoot schedule for one day, shows it in gridControl1, and styles the
 * calendar grid used to pick that day. Clicking an 8-character calendar cell calls SetPhotoPcTable
 * first. SetPhotoPcTable makes sure c_customer_phototable holds the day's slot rows: it creates
 * them from the month setting or the shop default, or rebuilds the free slots when the setting's
 * settime has changed. It then binds those slots, joined with customer and photo data, together
 * with any photos of the day that have no slot. GetPhotoPcTable builds a similar grid only in
 * memory and writes nothing. In both grids slot rows carry ttt 0 and appended photo rows carry ttt
 * 1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using FenlaRa.ContractClient;

namespace FenlaRa.A_PaiCheng {
    /// <summary>
    ///     排程表视图
    /// </summary>
    public partial class Frm_NewPaiChengTable : UserControl {
        /// <summary>
        ///     加载拍摄
        /// </summary>
        /// <param name="pcday"></param>
        private void GetPhotoPcTable(string pcday, string shopid) {
            // The order of these 14 columns matters: matched photo rows are later copied into
            // slots by position 0 to 13, so this order must stay identical to the column list
            // selected by sql2 below.
            var dt2 = new DataTable();
            dt2.Columns.Add("islock", typeof (bool)); //排程信息
            dt2.Columns.Add("pctime"); //日期
            dt2.Columns.Add("pcarea"); //区域
            dt2.Columns.Add("orderId");
            dt2.Columns.Add("currentfc");
            dt2.Columns.Add("phototype");
            dt2.Columns.Add("photodate");
            dt2.Columns.Add("phototime");
            dt2.Columns.Add("area");
            dt2.Columns.Add("bbname");
            dt2.Columns.Add("wname");
            dt2.Columns.Add("mname");
            dt2.Columns.Add("id");
            dt2.Columns.Add("ttt");
            // Reads the month setting rows of type 0 for this shop and day, in time order,
            // matching the shop on setkey. Each row gives a time, an area list and how many slots
            // that time has.
            var sql =
                "select pcday,pctime,timecount,shop_code,setkey,area from s_pcdefault_monthset where pctype=0 and setkey='" +
                shopid + "' and pcday='" + pcday + "' order by  pctime";
            //sql用于查询s_pcdefault_monthset这个表中，符合pcday和shopid的排程
            DataTable dt1 = Client.Instance.exeSql(sql).Tables[0];
            if (dt1.Rows.Count > 0)
            {//当符合条件的项>0
                int timecount = 0;//每个时间点的排程个数
                // Only k drives this loop. Each setting row is expanded into timecount blank slot
                // rows, so a row with timecount 3 at 10:00 yields three rows with pctime 10:00 and
                // the same pcarea. A timecount of zero or less adds nothing, and a non-numeric
                // value throws from Convert.ToInt32.
                for (int i = 0, k = 0; k < dt1.Rows.Count; k++)
                {
                    timecount = Convert.ToInt32(dt1.Rows[k]["timecount"].ToString());
                    if (timecount > 0)
                    {
                        for (int j = 0; j < timecount; j++)
                        {
                            DataRow dr = dt2.NewRow();
                            //排程信息定义
                            dr["islock"] = 0;  //默认的状态，是否锁定这个位置，代表非锁定
                            dr["pctime"] = dt1.Rows[k]["pctime"].ToString();  //pctime（排程时间）
                            dr["pcarea"] = dt1.Rows[k]["area"].ToString();  //pcarea（排程区域）
                            dr["orderId"] = ""; //一大堆空行
                            dr["currentfc"] = "";
                            dr["phototype"] = "";
                            dr["photodate"] = "";
                            dr["phototime"] = "";
                            dr["area"] = "";
                            dr["bbname"] = "";
                            dr["wname"] = "";
                            dr["mname"] = "";
                            dr["id"] = "";
                            // ttt 0 marks a slot row; photos that end up without a slot are
                            // appended later with ttt 1.
                            dr["ttt"] = "0";
                            dt2.Rows.Add(dr);//向dt2这个数据表中一次添加行（添加空数值）
                        }
                    }
                }
            }
            
            // When the day has no slots, the photos are never queried, so the grid is bound to the
            // empty column set.
            if (dt2.Rows.Count>0) //如果排程表的行数，大于0
            {
                // Selects the day's photos with their columns aliased into the same 14-position
                // order as dt2, with islock and ttt fixed at 0, so a matched photo row can be
                // copied into a slot by index.
                string sql2 =
                    "select 0 as islock,p.phototime as pctime , '' as pcarea, p.orderId,p.currentfc,p.phototype,p.photodate,p.phototime,a.area,a.bbname,a.wname,a.mname ,p.id ,0 as ttt from c_customerphoto p join c_customerinfo a on p.customerid=a.customerid  where p.shop_code='" +
                    shopid + "' and photodate='" + pcday + "' order by  phototime ";
                //sql2用于查询 c_customerphoto这张表，挑出符合条件的内容
                DataTable dtphoto = Client.Instance.exeSql(sql2).Tables[0];//将这些条目放入dtphoto（拍摄表）之中。
                
                int listcount = dt2.Rows.Count;//排程表有多少行
                int photocount = dtphoto.Rows.Count;//拍摄表中有多少行
                string photoarea = "";//定义字符串photoarea，用于循环是否拍摄条件在排程区域中的定义
                // First-fit placement: each photo, taken in phototime order, goes into the first
                // empty slot (orderId still empty) that has the same time text and an accepted
                // area. Slots are scanned in setting order every time.
                for (int i = 0; i < dtphoto.Rows.Count; i++) //循环拍摄表的条目
                {
                    for (int j = 0;j< dt2.Rows.Count; j++) //每次循环，排程表都要循环
                    {
                        photoarea = dt2.Rows[j]["pcarea"].ToString().Trim(); //设定排程区域
                        char[] split1 = {','};
                        // Split does no trimming, so "A,B" gives "A" and "B", but "A, B" gives "
                        // B", which will not equal a photo area of "B".
                        string[] areastr = photoarea.Split(split1);
                        // A slot area of 全部 or a blank area accepts a photo of any area; otherwise
                        // the photo's area must equal one list entry exactly.
                        if (photoarea != "全部" && photoarea!="")  //photoarea不为 "全部" 且 不为空
                        {
                            if (Array.Exists(areastr, element => element.Equals(dtphoto.Rows[i]["area"].ToString()))) //拍摄表所在区与排程表设定的区是否存在
                            {
                                // Times are matched by plain string equality of pctime and
                                // phototime, so both must be stored in the same text format.
                                if (dt2.Rows[j]["pctime"].ToString() == dtphoto.Rows[i]["phototime"].ToString()&&dt2.Rows[j]["orderId"].ToString()=="")//当排程时间点一致并且该位置为空
                                {//此阶段就是：找一个空位子排进去
                                    // Copies by position: column 0 is converted to an integer,
                                    // column 2 keeps the slot's own area list instead of the
                                    // photo's, column 13 is reset to 0, and every other column
                                    // takes the photo's value as text.
                                    for (int k =0; k <= 13; k++)
                                    {
                                        if (k == 0)
                                        {
                                            dt2.Rows[j][k] = Convert.ToInt32(dtphoto.Rows[i][k].ToString());
                                        }
                                        else if (k ==2)
                                        {
                                            dt2.Rows[j][k] = photoarea;
                                        }
                                        else if (k == 13)
                                        {
                                            dt2.Rows[j][k] = "0";
                                        }
                                        else
                                        {
                                            dt2.Rows[j][k] = dtphoto.Rows[i][k].ToString();
                                        }
                                    }
                                    // After the removal and the step back, the outer loop revisits
                                    // the same index, which now holds the next photo; photos still
                                    // in dtphoto after both loops are the ones that found no
                                    // matching slot.
                                    dtphoto.Rows.RemoveAt(i);//一旦被找到，就被删除
                                    i--;//因为少一行了，所以回退
                                    break;//每条拍摄只排进一个位置
                                }
                            }
                        }
                        else //如果排程区域设置为 全部、为空等情况
                        {
                            // Same time and empty-slot test as the area-checked branch, without
                            // looking at the photo's area.
                            if (dt2.Rows[j]["pctime"].ToString() == dtphoto.Rows[i]["phototime"].ToString() && dt2.Rows[j]["orderId"].ToString()=="")
                            {
                                // Same positional copy as above, but it stops at column 12, so
                                // column 13 keeps the 0 the slot was created with.
                                for (int k = 0; k <= 12; k++)
                                {
                                    if (k == 0)
                                    {
                                        dt2.Rows[j][k] = Convert.ToInt32(dtphoto.Rows[i][k].ToString());
                                    }
                                    else if (k == 2)
                                    {
                                        dt2.Rows[j][k] = photoarea;
                                    }
                                    else if (k == 13)
                                    {
                                         dt2.Rows[j][k] = "0";
                                    }
                                    else
                                    {
                                        dt2.Rows[j][k] = dtphoto.Rows[i][k].ToString();
                                    }
                                }
                                dtphoto.Rows.RemoveAt(i);//一旦被找到，就被删除
                                i--;//因为少一行了，所以回退
                                break;//每条拍摄只排进一个位置
                            }
                        }
                    }
                }

                // Every photo that found no slot is appended after all slot rows, with a blank
                // pcarea and ttt 1. For example, three photos at 10:00 against two 10:00 slots
                // leave one such row.
                for (int j = 0; j < dtphoto.Rows.Count; j++)
                {
                    DataRow dr = dt2.NewRow();
                    for (int k = 0; k <= 13; k++)
                    {
                        if(k == 0)
                        {
                            dr[k] = Convert.ToInt32(dtphoto.Rows[j][k].ToString());
                        }
                        else if(k == 2)
                        {
                            dr[k] = "";
                        }
                        else if (k == 13)
                        {
                            dr[k] = "1";
                        }
                        else
                        {
                            dr[k] = dtphoto.Rows[j][k].ToString();
                        }
                    }
                    dt2.Rows.Add(dr);
                }
            }

            gridControl1.DataSource = dt2;
        }

        /// <summary>
        ///     设定排程表
        /// </summary>
        /// <param name="pcday"></param>
        private void SetPhotoPcTable(string pcday, string shopid) {
            // Both queries go out as one batch: the day's saved slots, then the shop's month
            // setting rows. Their results come back as Tables[0] and Tables[1] in that order. This
            // month-setting query filters on shop_code, while GetPhotoPcTable filters on setkey.
            string sql = "select * from c_customer_phototable where shop_code='" + shopid + "' and pcday='" + pcday + "';";
            string sql1 = "select * from s_pcdefault_monthset where pctype=0 and  shop_code='" + shopid + "' and pcday='" +
                          pcday + "' order by pctime asc;";
            DataTable dt280 = null, dt290 = null;
            DataSet ds = Client.Instance.exeSql(sql + sql1);
            if (ds != null) {
                dt280 = ds.Tables[0];
                dt290 = ds.Tables[1];
            }

            //如果当前日系有拍摄排程表信，则进行差异更新排程操作
            if (dt280.Rows.Count > 0) {
                //当前日期有排程内容，并且当前排程时间点和排程内容不一致时，进行更新
                if (dt290.Rows.Count > 0) {
                    // Only the first row's settime of each table is compared, so the day is
                    // treated as carrying a single settime; equal values leave the saved slots
                    // untouched.
                    string settime1 = dt280.Rows[0]["settime"].ToString();
                    string settime2 = dt290.Rows[0]["settime"].ToString();
                    if (settime1 != settime2) {
                        var sqllist1 = new List<string>();
                        // The delete removes saved slots that are unlocked and have isinll 0, and
                        // the update then stamps the new settime on every row that remains. Both
                        // statements go to Client.Instance.bill together, and a false result stops
                        // the method before the grid is rebound.
                        sqllist1.Add(" delete from  c_customer_phototable  where isinll=0 and pcday='" + pcday +
                                     "' and islock=0 and shop_code='" + shopid + "'");
                        sqllist1.Add(" update c_customer_phototable set settime='" + settime2 + "' where  pcday='" +
                                     pcday + "' and shop_code='" + shopid + "' ");
                        if (!Client.Instance.bill(sqllist1)) {
                            MessageBox.Show("删除空余排程失败！");
                            return;
                        }
                        //重新获取排程表
                        sql = "select * from c_customer_phototable where shop_code='" + shopid + "' and pcday='" +
                              pcday + "';";
                        // Reading the table again after the delete gives the slots that survived,
                        // which the loops below subtract from the required set.
                        DataTable dt281 = Client.Instance.exeSql(sql).Tables[0];
                        var dt291 = new DataTable();
                        dt291.Columns.Add("pcday");
                        dt291.Columns.Add("pctime");
                        dt291.Columns.Add("area");
                        int timecount = 0;
                        // Expands the new setting into one required row per slot; for example,
                        // 10:00 area A with timecount 3 gives three identical rows.
                        for (int i = 0; i < dt290.Rows.Count; i++) {
                            timecount = Convert.ToInt32(dt290.Rows[i]["timecount"].ToString());
                            for (int j = 0; j < timecount; j++) {
                                DataRow dr = dt291.NewRow();
                                dr["pcday"] = dt290.Rows[i]["pcday"].ToString();
                                dr["pctime"] = dt290.Rows[i]["pctime"].ToString();
                                dr["area"] = dt290.Rows[i]["area"].ToString();
                                dt291.Rows.Add(dr);
                            }
                        }
                        //开始排出被删除的空白排程信息。
                        for (int j = 0; j < dt291.Rows.Count; j++) {
                            for (int k = 0; k < dt281.Rows.Count; k++) {
                                if (dt291.Rows[j]["pcday"].ToString() == dt281.Rows[k]["pcday"].ToString() &&
                                    dt291.Rows[j]["pctime"].ToString() == dt281.Rows[k]["pctime"].ToString() &&
                                    dt291.Rows[j]["area"].ToString() == dt281.Rows[k]["area"].ToString()) {
                                    dt291.Rows.RemoveAt(j);
                                    dt281.Rows.RemoveAt(k);
                                    // Stepping j back keeps the next required row, which has
                                    // shifted into the removed index, from being skipped.
                                    j--;
                                    k--;
                                    break;
                                }
                            }
                        }
                        //排出排程
                        if (dt291.Rows.Count > 0) {
                            sqllist1.Clear();
                            for (int l = 0; l < dt291.Rows.Count; l++) {
                                sqllist1.Add(
                                    "insert into c_customer_phototable (pcday,pctime,islock,area,shop_code,isinll,jibie,settime)  values('" +
                                    dt291.Rows[l]["pcday"].ToString() + "','" + dt291.Rows[l]["pctime"].ToString() +
                                    "','0','" + dt291.Rows[l]["area"].ToString() + "','" + shopid + "','0','','" +
                                    settime2 + "')");
                            }
                            if(sqllist1.Count>0)
                            {
                                if (!Client.Instance.bill(sqllist1)) {
                                    MessageBox.Show("创建修改后的设定排程控制失败！");
                                    return;
                                }
                            }
                        }
                       
                    }
                }
            }

            else {
                //如果当前日期没有排程表，则添加排程表内容
                if (dt290.Rows.Count == 0) { //如果取到的时间控制表控制行数为零，则表面以前这里没有时间安排表
                    //取默认设置
                    string sql2 = "select pctype,'" + pcday + "'pcday,pctime,timecount,shop_code,setkey,area,jibie,settime  from s_all_control_time where pctype=0 and  shop_code='" +
                                  shopid + "'";
                    // Falls back to the shop's s_all_control_time rows of type 0, with the
                    // requested day injected as a literal pcday column so the rows have the shape
                    // the insert loop below reads. If this table is also empty, dt290 stays empty
                    // and no slots are created.
                    DataTable dt2 = Client.Instance.exeSql(sql2).Tables[0];
                    if (dt2.Rows.Count > 0) { //如果选出的时间大于0
                        dt290 = dt2;//获取这个表，并赋值给dt290
                    }
                }

                int timecount = 0; //控制个数
                var sqllist = new List<string>();
                // Each control row's slots are sent as a separate batch, because sqllist is
                // cleared for every row. If a batch fails, the method returns: batches for earlier
                // rows stay written and the grid is not rebound.
                for (int i = 0; i < dt290.Rows.Count; i++) {
                    //生成此区域内的拍摄、排版、加工排程表
                    sqllist.Clear(); //执行sql 语句之前，先清空
                    timecount = Convert.ToInt32(dt290.Rows[i]["timecount"].ToString()); //dt290 就是排程控制表
                    if (timecount > 0) {
                        for (int j = 0; j < timecount; j++) {
                            //dt290.Rows[i]["pcday"].ToString() 从控制表中获取时间日期
                            //dt290.Rows[i]["pctime"].ToString() 从控制表中获取相应的排程时间
                            //dt290.Rows[i]["area"].ToString() 从控制表中获取相应的排程区域名称
                            //dt290.Rows[i]["shop_code"].ToString() 从控制表中获取相应门店信息
                            //dt290.Rows[i]["jibie"].ToString() 从控制表中获取相应级别
                            sqllist.Add(
                                "insert into c_customer_phototable (pcday,pctime,islock,area,shop_code,isinll,jibie)  values('" +
                                dt290.Rows[i]["pcday"].ToString() + "','" + dt290.Rows[i]["pctime"].ToString() +
                                "','0','" + dt290.Rows[i]["area"].ToString() + "','" + dt290.Rows[i]["shop_code"].ToString() +
                                "','0','" + dt290.Rows[i]["jibie"].ToString() + "')");
                        }
                        if (sqllist.Count > 0) {//执行sql数组
                            if (!Client.Instance.bill(sqllist)) {
                                MessageBox.Show("创建日排程表失败！");
                                return;
                            }
                        }
                    }
                }
            }
            //导入预约拍摄排程信息
            Application.DoEvents();
            // Loads every saved slot of the day in id order, left-joined to customer, order and
            // photo data, so empty slots still appear with null customer fields; ttt is fixed at 0
            // for these rows.
            string sql_qry = "select a.id as pcid,a.pcday, a.pctime,a.islock,a.area as pcarea, a.pcremarks, a.orderId, " +
                             "a.customerid,a.photoid ,a.shop_code,b.bbname,b.mname,b.wname," +
                             "c.currentfc,c.phototype,  c.photodate ,c.phototime, c.photostate,c.cameraman,c.photoassistant,b.area,0 as ttt ,c.islast " +
                             "from c_customer_phototable a left join c_customerinfo b on a.customerid = b.customerid" +
                             " left join c_customerorder d on a.customerid = d.customerid and a.orderId = d.orderId" +
                             " left join c_customerphoto c on a.orderId = c.orderId and a.photoid = c.id  where a.pcday = '" +
                             pcday + "' and a.shop_code = '" + shopid + "'   order by  a.id asc   ";
            DataTable dt = Client.Instance.exeSql(sql_qry).Tables[0];
            // Picks the day's photos whose orderId is used by no saved slot of that day. IFNULL
            // turns null slot orderIds into 0, because a null inside NOT IN makes the test unknown
            // and would return no photos at all.
            string sql_qry100 =
                "select p.customerid, p.orderId,p.currentfc,p.phototype,p.photodate,p.phototime, p.photostate,p.cameraman," +
                "p.photoassistant,p.id,p.shop_code as photo_code,p.shop_name as photo_name," +
                "0 as pcid, photodate as pcday, phototime as pctime,0 as islock,a.area as pcarea, '' as pcremarks,p.id as photoid ,p.islast ," +
                "a.mname, a.wname,a.wphone,a.mphone, a.cssname,a.area,a.bbname " +
                "from  c_customerphoto p join c_customerinfo a on p.customerid=a.customerid " +
                "where p.photodate='" + pcday + "' AND p.shop_code='" + shopid +
                "'  and   p.orderId not in (select   IFNULL(orderId,0) as orderId from c_customer_phototable where pcday='" +
                pcday + "' and  shop_code='" + shopid + "'  );";
            DataTable dt300 = Client.Instance.exeSql(sql_qry100).Tables[0];
            // Each photo without a slot is appended to the slot table with pcid 0 and ttt 1 so it
            // can be told apart from saved slots; its pcarea is the customer's area.
            if (dt300.Rows.Count > 0) {
                for (int i = 0; i < dt300.Rows.Count; i++) {
                    DataRow dr = dt.NewRow();
                    dr["pcid"] = "0";
                    dr["pcday"] = dt300.Rows[i]["photodate"].ToString();
                    dr["pctime"] = dt300.Rows[i]["phototime"].ToString();
                    dr["islock"] = 0;
                    dr["pcarea"] = dt300.Rows[i]["pcarea"].ToString();
                    dr["pcremarks"] = "";
                    dr["orderId"] = dt300.Rows[i]["orderId"].ToString();
                    dr["customerid"] = dt300.Rows[i]["customerid"].ToString();
                    dr["mname"] = dt300.Rows[i]["mname"].ToString();
                    dr["wname"] = dt300.Rows[i]["wname"].ToString();
                    dr["area"] = dt300.Rows[i]["area"].ToString();
                    dr["bbname"] = dt300.Rows[i]["bbname"].ToString();
                    dr["photoid"] = dt300.Rows[i]["photoid"].ToString();
                    dr["shop_code"] = dt300.Rows[i]["photo_code"].ToString();
                    dr["currentfc"] = dt300.Rows[i]["currentfc"].ToString();
                    dr["phototype"] = dt300.Rows[i]["phototype"].ToString();
                    dr["photodate"] = dt300.Rows[i]["photodate"].ToString();
                    dr["phototime"] = dt300.Rows[i]["phototime"].ToString();
                    // An empty photostate is stored as 5, which gv_photo_CustomColumnDisplayText
                    // shows as blank text.
                    if (!string.IsNullOrEmpty(dt300.Rows[i]["photostate"].ToString())) {
                        dr["photostate"] = dt300.Rows[i]["photostate"].ToString();
                    }
                    else
                    {
                        dr["photostate"] = 5;
                    }
                    dr["cameraman"] = dt300.Rows[i]["cameraman"].ToString();
                    dr["photoassistant"] = dt300.Rows[i]["photoassistant"].ToString();
                    dr["ttt"] = 1;
                    dr["islast"] = dt300.Rows[i]["islast"].ToString();
                    dt.Rows.Add(dr);
                }
            }
            gridControl1.DataSource = dt;
        }

        /// <summary>
        ///  右边日历表格 单击选择日期，并导出对应排程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_calendar_RowCellClick(object sender,
            DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e) {
            // Only cells whose text is 8 characters long, the length of the yyyyMMdd text compared
            // in gv_calendar_RowCellStyle, are treated as dates; any other cell clears the
            // schedule grid.
            if (e.CellValue.ToString().Length == 8) {
                // The shop comes from the current EditValue of mc_shopname2.
                string shopid = mc_shopname2.EditValue.ToString();
                //设定排程表
                SetPhotoPcTable(e.CellValue.ToString(), shopid);

                // Runs after SetPhotoPcTable, so the day's slot rows have already been created or
                // rebuilt when it is called with the same day and shop.
                GetDayPhotoOrderCount(e.CellValue.ToString(), shopid);
            }
            else {
                gridControl1.DataSource = null;
            }
        }


        private void gridView1_CustomDrawRowIndicator(object sender,
            DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e) {
            // Writes a 1-based row number into the indicator of data rows; negative handles, which
            // the grid uses for rows that are not data rows, keep their default text.
            if (e.Info.IsRowIndicator)
                if (e.RowHandle >= 0) {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
        }


        /// <summary>
        ///     显示 隐藏按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button101_Click(object sender, EventArgs e) {
            // The toggle tests the button text, so any text other than 隐藏日历 makes the next click
            // show the calendar.
            if (button101.Text == "隐藏日历") {
                dgvCalendar.Visible = false;
                button101.Text = "显示日期";
            }
            else {
                dgvCalendar.Visible = true;
                button101.Text = "隐藏日历";
            }
        }


        private void gv_photo_CustomColumnDisplayText(object sender,
            DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e) {
            // Maps the stored photostate codes 0, 1 and 2 to display words; any other value,
            // including the 5 filled in by SetPhotoPcTable, is shown as empty.
            if (e.Column.FieldName == "photostate") {
                switch (e.Value.ToString()) {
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
        }


        private void gv_calendar_RowCellStyle(object sender,
            DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e) {
            // Calendar rows are read in pairs: an even handle is compared with the row after it
            // and an odd handle with the row before it, so handles 4 and 5 look at each other.
            if (e.RowHandle >= 0) {
                DataRow dr = gv_calendar.GetDataRow(e.RowHandle);
                if (e.RowHandle%2 == 0) {
                    DataRow dr1 = gv_calendar.GetDataRow(e.RowHandle + 1);
                    // Because && binds tighter than ||, each group is an independent test. A cell
                    // in the yi or yis column qualifies when both rows of the pair hold the same
                    // non-empty yis value after trimming, and the same holds for er through qi
                    // with their s columns.
                    if ((e.Column.FieldName == "yi" || e.Column.FieldName == "yis") &&
                        dr["yis"].ToString().Trim() == dr1["yis"].ToString().Trim() &&
                        !string.IsNullOrEmpty(dr1["yis"].ToString()) ||
                        (e.Column.FieldName == "er" || e.Column.FieldName == "ers") &&
                        dr["ers"].ToString().Trim() == dr1["ers"].ToString().Trim() &&
                        !string.IsNullOrEmpty(dr1["ers"].ToString()) ||
                        (e.Column.FieldName == "san" || e.Column.FieldName == "sans") &&
                        dr["sans"].ToString().Trim() == dr1["sans"].ToString().Trim() &&
                        !string.IsNullOrEmpty(dr1["sans"].ToString()) ||
                        (e.Column.FieldName == "si" || e.Column.FieldName == "sis") &&
                        dr["sis"].ToString().Trim() == dr1["sis"].ToString().Trim() &&
                        !string.IsNullOrEmpty(dr1["sis"].ToString()) ||
                        (e.Column.FieldName == "wu" || e.Column.FieldName == "wus") &&
                        dr["wus"].ToString().Trim() == dr1["wus"].ToString().Trim() &&
                        !string.IsNullOrEmpty(dr1["wus"].ToString()) ||
                        (e.Column.FieldName == "liu" || e.Column.FieldName == "lius") &&
                        dr["lius"].ToString().Trim() == dr1["lius"].ToString().Trim() &&
                        !string.IsNullOrEmpty(dr1["lius"].ToString()) ||
                        (e.Column.FieldName == "qi" || e.Column.FieldName == "qis") &&
                        dr["qis"].ToString().Trim() == dr1["qis"].ToString().Trim() &&
                        !string.IsNullOrEmpty(dr1["qis"].ToString())) {
                        // Cells whose text is 8 characters long, the date cells, keep their normal
                        // colours; the other cells of a qualifying pair are painted white on red.
                        if ((e.CellValue.ToString().Length != 8))
                        {
                            e.Appearance.ForeColor = System.Drawing.Color.White;
                            e.Appearance.BackColor = System.Drawing.Color.FromArgb(238, 63, 63);
                            e.Appearance.BackColor2 = System.Drawing.Color.FromArgb(238, 63, 63);
                        }
                    }
                }
                else {
                    // Same tests as for even rows, made against the previous row for odd handles.
                    DataRow dr1 = gv_calendar.GetDataRow(e.RowHandle - 1);
                    if ((e.Column.FieldName == "yi" || e.Column.FieldName == "yis") &&
                        dr["yis"].ToString().Trim() == dr1["yis"].ToString().Trim() &&
                        !string.IsNullOrEmpty(dr1["yis"].ToString()) ||
                        (e.Column.FieldName == "er" || e.Column.FieldName == "ers") &&
                        dr["ers"].ToString().Trim() == dr1["ers"].ToString().Trim() &&
                        !string.IsNullOrEmpty(dr1["ers"].ToString()) ||
                        (e.Column.FieldName == "san" || e.Column.FieldName == "sans") &&
                        dr["sans"].ToString().Trim() == dr1["sans"].ToString().Trim() &&
                        !string.IsNullOrEmpty(dr1["sans"].ToString()) ||
                        (e.Column.FieldName == "si" || e.Column.FieldName == "sis") &&
                        dr["sis"].ToString().Trim() == dr1["sis"].ToString().Trim() &&
                        !string.IsNullOrEmpty(dr1["sis"].ToString()) ||
                        (e.Column.FieldName == "wu" || e.Column.FieldName == "wus") &&
                        dr["wus"].ToString().Trim() == dr1["wus"].ToString().Trim() &&
                        !string.IsNullOrEmpty(dr1["wus"].ToString()) ||
                        (e.Column.FieldName == "liu" || e.Column.FieldName == "lius") &&
                        dr["lius"].ToString().Trim() == dr1["lius"].ToString().Trim() &&
                        !string.IsNullOrEmpty(dr1["lius"].ToString()) ||
                        (e.Column.FieldName == "qi" || e.Column.FieldName == "qis") &&
                        dr["qis"].ToString().Trim() == dr1["qis"].ToString().Trim() &&
                        !string.IsNullOrEmpty(dr1["qis"].ToString())) {
                        if ((e.CellValue.ToString().Length != 8))
                        {
                            e.Appearance.ForeColor = System.Drawing.Color.White;
                            e.Appearance.BackColor = System.Drawing.Color.FromArgb(238, 63, 63);
                            e.Appearance.BackColor2 = System.Drawing.Color.FromArgb(238, 63, 63);
                        }
                    }
                }

                // The cell for today's date, matched against the yyyyMMdd text of DateTime.Now,
                // gets black text. Only the foreground changes here, so any background set above
                // stays as it is.
                if (e.CellValue.ToString() == System.DateTime.Now.ToString("yyyyMMdd")) {
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                }
            }
        }

    }
}
