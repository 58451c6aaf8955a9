/*
 * Builds and shows a shop's daily photo-selection schedule, plus the order list and calendar grids
 * around it. Clicking a date cell in the calendar runs SetPhotoPcTable, which makes sure the day's
 * slot rows exist in c_customer_sptable and match the current control settings, then binds the
 * day's slots and unplaced selections to gridControl1. GetDayPhotoOrderCount then reads that bound
 * table, so it must run second. The rest are grid event handlers that turn stored codes into text,
 * number rows and colour cells, and a search that fills gridsp. Every SQL text value goes through
 * EscapeSql before it is concatenated into a statement.
 */
using FenlaRa.ContractClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace FenlaRa.A_PaiCheng
{
    /// <summary>
    /// 选片排程
    /// </summary>
    public partial class Frm_NewSpPaichengTable : UserControl
    {
        #region 生成日期排程

        /// <summary>
        /// 生成每日选片排程表
        /// </summary>
        /// <param name="shopid"></param>
        private void SetPhotoPcTable(string pcday, string shopid)
        {
            // Slots already generated for this shop and day.
            string sql1 = "select * from c_customer_sptable where shop_code='" + EscapeSql(shopid) + "' and pcday='" + EscapeSql(pcday) +
                              "';";

            // Day-specific control rows of pctype 1. Each gives a time, an area, a slot count
            // (timecount) and a settime stamp, ordered by time.
            string sql12 = "select * from s_pcdefault_monthset where pctype=1 and  shop_code='" + EscapeSql(shopid) +
                                 "' and pcday='" + EscapeSql(pcday) + "' order by pctime asc;";

            DataTable PCtable = null;
            DataTable PCControltable = null;
            // Both statements go in one round trip, so Tables[0] holds the slots and Tables[1]
            // holds the control rows, in the order they were concatenated.
            DataSet DST = Client.Instance.exeSql(sql1 + sql12);
            if (DST != null)
            {
                PCtable = DST.Tables[0];
                PCControltable = DST.Tables[1];
            }
            /*
             
             查询当前控制表, 是否有新设定项目时间与当前表不同，如果不同，删除空余排程，重建排程表，重新排程。
 
             */
            if (PCtable.Rows.Count > 0)
            {
                // With no day-specific control rows, existing slots are left exactly as they are.
                if (PCControltable.Rows.Count > 0)
                {
                    string settime1 = PCtable.Rows[0]["settime"].ToString();
                    string settime2 = PCControltable.Rows[0]["settime"].ToString();
                    // Only the first row of each table is compared. A differing settime means the
                    // control settings changed after the slots were generated, so the day must be
                    // rebuilt.
                    if (settime1 != settime2)
                    {
                        List<string> BatchSqlList = new List<string>();
                        // Only slots that are empty (isinll=0) and unlocked are deleted. Occupied
                        // or locked slots survive the rebuild and count toward the new quota
                        // below.
                        BatchSqlList.Add(" delete from  c_customer_sptable  where isinll=0 and pcday='" +
                                         EscapeSql(pcday) + "' and islock=0 and shop_code='" + EscapeSql(shopid) + "'");
                        // The surviving slots are restamped with the new settime so that the next
                        // call finds the two tables in agreement and skips the rebuild.
                        BatchSqlList.Add(" update c_customer_sptable set settime='" + EscapeSql(settime2) +
                                         "' where  pcday='" + EscapeSql(pcday) + "' and shop_code='" + EscapeSql(shopid) + "' ");
                        if (!Client.Instance.bill(BatchSqlList))
                        {
                            MessageBox.Show("删除空余排程失败！");
                            return;
                        }
                        // Re-read after the delete, so nowPCtable holds only the surviving
                        // occupied or locked slots.
                        sql1 = "select * from c_customer_sptable where shop_code='" + EscapeSql(shopid) + "' and pcday='" +
                               EscapeSql(pcday) + "';";
                        DataTable nowPCtable = Client.Instance.exeSql(sql1).Tables[0];
                        DataTable addtable = new DataTable();
                        addtable.Columns.Add("pcday");
                        addtable.Columns.Add("pctime");
                        addtable.Columns.Add("area");

                        int timecount = 0;
                        // Expands each control row into timecount identical rows. For example, one
                        // control row with a given pctime, area A and timecount 3 yields three
                        // expected slots for that time and area.
                        for (int i = 0; i < PCControltable.Rows.Count; i++)
                        {
                            timecount = Convert.ToInt32(PCControltable.Rows[i]["timecount"].ToString());
                            for (int j = 0; j < timecount; j++)
                            {
                                DataRow newrow = addtable.NewRow();
                                newrow["pcday"] = PCControltable.Rows[i]["pcday"].ToString();
                                newrow["pctime"] = PCControltable.Rows[i]["pctime"].ToString();
                                newrow["area"] = PCControltable.Rows[i]["area"].ToString();
                                addtable.Rows.Add(newrow);
                            }
                        }

                        // Pairs each expected slot with one surviving slot of the same day, time
                        // and area, and drops both. Whatever remains in addtable is missing and
                        // must be inserted. If three are expected and two survive, one row is
                        // inserted.
                        for (int i = 0; i < addtable.Rows.Count; i++)
                        {
                            for (int j = 0; j < nowPCtable.Rows.Count; j++)
                            {
                                if (addtable.Rows[i]["pcday"].ToString() ==
                                    nowPCtable.Rows[j]["pcday"].ToString() &&
                                    addtable.Rows[i]["pctime"].ToString() ==
                                    nowPCtable.Rows[j]["pctime"].ToString() &&
                                    addtable.Rows[i]["area"].ToString() ==
                                    nowPCtable.Rows[j]["area"].ToString())
                                {
                                    // Removing both rows ensures each surviving slot satisfies
                                    // only one expected slot. The i-- makes the loop re-examine
                                    // the row that shifted into index i, and break leaves the
                                    // inner scan.
                                    addtable.Rows.RemoveAt(i);
                                    nowPCtable.Rows.RemoveAt(j);
                                    i--;
                                    j--;
                                    break;
                                }
                            }
                        }



                        // Every new slot is created unlocked and empty, with a blank jibie, and
                        // stamped with the new settime.
                        if (addtable.Rows.Count > 0)
                        {
                            BatchSqlList.Clear();
                            for (int i = 0; i < addtable.Rows.Count; i++)
                            {
                                BatchSqlList.Add(
                                    "insert into c_customer_sptable (pcday,pctime,islock,area,shop_code,isinll,jibie,settime) "
                                    + " values('" + EscapeSql(addtable.Rows[i]["pcday"].ToString()) + "','" +
                                    EscapeSql(addtable.Rows[i]["pctime"].ToString()) + "','0','" +
                                    EscapeSql(addtable.Rows[i]["area"].ToString()) + "','" + EscapeSql(shopid) + "','0','','" + EscapeSql(settime2) + "')");


                            }
                            if (BatchSqlList.Count > 0)
                            {
                                if (!Client.Instance.bill(BatchSqlList))
                                {
                                    MessageBox.Show("创建修改后的设定排程控制失败！");
                                    return;
                                }

                            }
                        }
                    }
                   
                }
            }
            else
            {
                // No slots exist yet for the day. With no day-specific control rows either, the
                // shop-wide defaults in s_all_control_time are tried, with the requested pcday
                // injected as a literal column so the rows look like day rows.
                if (PCControltable.Rows.Count == 0)
                {
                    string sql2 =
                   "select pctype,'" + EscapeSql(pcday) + "'pcday,pctime,timecount,shop_code,setkey,area,jibie,settime  from s_all_control_time where pctype=1 and  shop_code='" + EscapeSql(shopid) + "'";
                    DataTable ldt = Client.Instance.exeSql(sql2).Tables[0];
                    if (ldt.Rows.Count > 0)
                    {
                        PCControltable = ldt;
                    }
                  
                }
                int timecount = 0;
                List<string> BatchSqlList = new List<string>();
                // One batch is sent per control row, so a failure stops insertion part-way. Rows
                // inserted by earlier batches stay in place.
                for (int i = 0; i < PCControltable.Rows.Count; i++)
                {
                    BatchSqlList.Clear();
                    timecount = Convert.ToInt32(PCControltable.Rows[i]["timecount"].ToString());
                    if (timecount > 0)
                    {
                        for (int j = 0; j < timecount; j++)
                        {
                            // This first-time insert copies jibie from the control row and does
                            // not write settime.
                            BatchSqlList.Add(
                                "insert into c_customer_sptable (pcday,pctime,islock,area,shop_code,isinll,jibie) "
                                + " values('" + EscapeSql(PCControltable.Rows[i]["pcday"].ToString()) + "','" +
                                EscapeSql(PCControltable.Rows[i]["pctime"].ToString()) + "','0','" +
                                EscapeSql(PCControltable.Rows[i]["area"].ToString()) + "','" +
                                EscapeSql(PCControltable.Rows[i]["shop_code"].ToString()) + "','0','" +
                                EscapeSql(PCControltable.Rows[i]["jibie"].ToString()) + "')");

                        }
                        if (BatchSqlList.Count > 0)
                        {
                            if (!Client.Instance.bill(BatchSqlList))
                            {
                                MessageBox.Show("创建日排程表失败！");
                                return;
                            }

                        }
                    }
                }
            }
            Application.DoEvents();
            // The day's slots, joined to customer, order, the latest service record (islastfc=1)
            // and the linked selection record. Rows are kept in slot id order, and ttt is 0 for
            // every real slot.
            string strat = "select a.id as pcid,a.pcday, a.pctime,a.islock,a.area as pcarea, a.pcremarks, a.orderId, \r\n"
                    + "a.customerid,a.spid ,a.shop_code,b.bbname,b.mname,b.wname,b.area,\r\n"
                    + "c.phototype,  c.photodate ,c.phototime, c.photostate,c.cameraman,c.photoassistant,\r\n"
                    + "s.currentfc,s.select_order_name,s.selectday ,s.selectTime,s.sptstate,s.selectman,s.spremarks,0 as ttt ,s.islast,\r\n"
                    + "s.spnoticedate,s.spnoticetime,s.spnoticeman ,s.sproom,s.spnoticestate  \r\n"
                    + "from c_customer_sptable a left join c_customerinfo b on a.customerid = b.customerid\r\n"
                    + "left join c_customerorder d on a.customerid = d.customerid and a.orderId = d.orderId\r\n"
                    + "left join c_customerorder_servicefc c on a.orderId = c.orderId and c.islastfc=1\r\n"
                    + "left join c_customersp s on a.spid = s.id   where a.pcday = '" + EscapeSql(pcday) +
                              "' and a.shop_code = '" + EscapeSql(shopid) + "'   order by  a.id asc   ";

            DataTable dt = Client.Instance.exeSql(strat).Tables[0];

             // Selection records booked for this day whose order has no slot on this day. IFNULL
             // maps NULL slot orderIds to 0, because a NULL inside NOT IN would make the condition
             // return no rows at all.
             string sql13 = "select s.customerid, s.orderId,s.currentfc,s.select_order_name,s.selectday,s.selectTime, s.sptstate,s.selectman,\r\n"
+"s.id,s.shop_code as sp_code,s.shop_name as sp_name,0 as spid, s.selectday as pcday, s.selectTime as pctime,0 as islock,a.area as pcarea, '' as pcremarks, s.id as spid ,s.islast,\r\n"
+"s.spnoticedate,s.spnoticetime,s.spnoticeman,s.sproom ,s.spremarks,s.spnoticestate,\r\n"
+"a.mname, a.wname,a.wphone,a.mphone, a.cssname,a.area,a.bbname\r\n"
+"from  c_customersp s join c_customerinfo a on s.customerid=a.customerid\r\n"
+"where s.selectday='" + EscapeSql(pcday) + "' AND s.shop_code='" + EscapeSql(shopid) + "'  and s.orderId not in (select   IFNULL(orderId,0) as orderId from c_customer_sptable where pcday='" + EscapeSql(pcday) + "' and  shop_code='" + EscapeSql(shopid) + "'  );";//客户选片表

            DataTable dt1 = Client.Instance.exeSql(sql13).Tables[0];
            if (dt1.Rows.Count > 0)
            {
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    // Each unplaced selection is appended to the slot table as a pseudo-row so it
                    // appears in the same grid.
                    DataRow newrow = dt.NewRow();
                    // A pcid of "0" marks a row with no slot record behind it.
                    newrow["pcid"] = "0";
                    newrow["pcday"] = dt1.Rows[i]["selectday"].ToString();
                    newrow["pctime"] = dt1.Rows[i]["selectTime"].ToString();
                    newrow["islock"] = 0;
                    newrow["pcarea"] = dt1.Rows[i]["area"].ToString();
                    newrow["pcremarks"] = "";
                    newrow["orderId"] = dt1.Rows[i]["orderId"].ToString();
                    newrow["customerid"] = dt1.Rows[i]["customerid"].ToString();
                    newrow["mname"] = dt1.Rows[i]["mname"].ToString();
                    newrow["wname"] = dt1.Rows[i]["wname"].ToString();
                    newrow["area"] = dt1.Rows[i]["area"].ToString();
                    newrow["bbname"] = dt1.Rows[i]["bbname"].ToString();
                    newrow["spid"] = dt1.Rows[i]["id"].ToString();
                    newrow["shop_code"] = dt1.Rows[i]["sp_code"].ToString();
                    newrow["currentfc"] = dt1.Rows[i]["currentfc"].ToString();
                    newrow["select_order_name"] = dt1.Rows[i]["select_order_name"].ToString();
                    newrow["selectday"] = dt1.Rows[i]["selectday"].ToString();
                    newrow["selectTime"] = dt1.Rows[i]["selectTime"].ToString();
                   newrow["sptstate"] = dt1.Rows[i]["sptstate"].ToString();
                   newrow["selectman"] = dt1.Rows[i]["selectman"].ToString();
                   // A ttt of 1 lets gv_pcinfo_RowCellStyle tint these unplaced selections
                   // differently from real slots.
                   newrow["ttt"] = 1;
                    newrow["islast"] = dt1.Rows[i]["islast"].ToString();
                    newrow["spnoticedate"] = dt1.Rows[i]["spnoticedate"].ToString();
                    newrow["spnoticetime"] = dt1.Rows[i]["spnoticetime"].ToString();
                    newrow["spnoticeman"] = dt1.Rows[i]["spnoticeman"].ToString();
                    newrow["spremarks"] = dt1.Rows[i]["spremarks"].ToString();
                    newrow["sproom"] = dt1.Rows[i]["sproom"].ToString();
                    newrow["spnoticestate"] = dt1.Rows[i]["spnoticestate"].ToString();
                   
                    dt.Rows.Add(newrow);
                }



            }

            //詳細列表

            gridControl1.DataSource = dt;
        }

        /// <summary>
        /// 转义拼入SQL的文本
        /// </summary>
        private static string EscapeSql(string value)
        {
            // A null input becomes an empty string, so the result can always be placed between
            // quotes.
            if (value == null)
            {
                return "";
            }
            // Backslashes are doubled and single quotes doubled, so O'Brien becomes O''Brien and
            // a\b becomes a\\b inside a quoted literal.
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// 拍照台录入页面
        /// </summary>
        private void GetPhotoOrderInfo()
        {

            StringBuilder SB = new StringBuilder();
            string shopsql = "";
            // A single chosen shop filters by its EditValue code. "全部" (all) instead uses
            // lab_listkey.Text, which is inserted as given and must already be a comma-separated
            // list of quoted shop codes.
            if (mc_shopname1.Text != "全部")
            {
                shopsql = " and (b.shop_code = '" + EscapeSql(mc_shopname1.EditValue.ToString()) + "')";
            }
            else
            {
                shopsql = "and ( b.shop_code in ( " + lab_listkey.Text + ") )";
            }
          
            // A keyword matches order id, baby name, parent names or phones. When it is present,
            // the date-range and area filters are ignored.
            if (!string.IsNullOrEmpty(txt_order.Text))
            {
                SB.Append(" and ( b.orderid like '%" + EscapeSql(txt_order.Text) + "%' or a.bbname like '%" +
                          EscapeSql(txt_order.Text) + "%' or a.mname like '%" + EscapeSql(txt_order.Text) +
                          "%'or a.mphone like '%" + EscapeSql(txt_order.Text) + "%' or a.wname like '%" +
                          EscapeSql(txt_order.Text) + "%' or a.wphone like '%" + EscapeSql(txt_order.Text) + "%' )");
            }
            else
            {

                // The chosen date type decides which column the range applies to: order target
                // date, photo date or selection day. Both bounds are inclusive because BETWEEN is
                // used.
                if (cm_datatype.EditValue != null)
                {
                    switch (cm_datatype.Text)
                    {
                        case "订单日期":
                            SB.Append(" and   b.targetdate between '" + EscapeSql(cm_day1.Text) + "' and '" + EscapeSql(cm_day2.Text) +
                                      "' ");
                            break;
                        case "拍照日期":
                            SB.Append(" and   fc.photodate between '" + EscapeSql(cm_day1.Text) + "' and '" + EscapeSql(cm_day2.Text) +
                                      "' ");
                            break;
                        case "选片日期":
                            SB.Append(" and   s.selectday between '" + EscapeSql(cm_day1.Text) + "' and '" + EscapeSql(cm_day2.Text) +
                                      "' ");
                            break;
                    }
                }
               
                if (cm_area.EditValue != null)
                {
                    if (cm_area.Text != "全部")
                    {
                        SB.Append(" and   a.area='" + EscapeSql(cm_area.Text) + "' ");
                    }
                }
            }
            // Adds an explicit islastfc filter on top of the join, which already joins only
            // fc.islastfc=1.
            if (checkBox2.Checked)
            {
                SB.Append(" and   fc.islastfc='1' ");
            }

            // Each order is joined to its latest service record, and its selection record is
            // left-joined on the same orderId and currentfc. Orders without a selection still
            // appear, with empty selection columns. The 1=1 lets every filter start with "and".
            string sql24 =
               "select  a.mname,a.mphone,a.wname,a.wphone,a.area,a.customer_from_index as from_index,a.viptype,a.vipnum,a.vipdiscount,a.area,a.bbname,a.bbithdate,a.bbsex,a.yc_day,\r\n"
            + "a.bb_hospital,b.targetdate,b.shop_name as shop_name2,b.shop_code as shop_code2,b.consumption_type,a.mwechat,a.wwechat,a.customerid,b.orderId,\r\n"
            + "b.order_type_name,b.ordernote, b.total_money,b.payment_money,b.nopayment_money,b.dresstheme,b.storeconsuitant1,b.storeconsuitant2,b.storeconsuitant3,b.dresstotal,b.dresspay,b.dressnonpay ,           \r\n"
            + "CONCAT_WS('/',b.wancheng, b.servicenumber) as FC,b.wancheng, b.servicenumber as allfc ,\r\n"
            + "fc.allfc, fc.islastfc,fc .currentfc,\r\n"
            + "fc.phototype,fc.photodate,fc.phototime,fc.photostate,fc.cameraman,fc.photoassistant,fc.lighting_engineer,fc.dresser,fc.huazhuangzhuli,\r\n"
            + "fc.secretaireman,fc.communication_date,fc.communication_man,fc.communication_state,\r\n"
            + "fc.designer,fc.mentor_a,fc.mentor_b,fc.photo_shop_name,fc.photo_shop_code, \r\n"
            + "s.id as spid,s.select_order_name,s.selectday,s.selectTime,s.sptstate,s.selectman,s.sproom,s.spremarks,s.yqtiaoseman,s.americaneditorman,\r\n"
            + "s.designerman,s.yhjxman,s.artistman,s.islast,s.kanbanriqi, s.kanbanshijian,s.kanbanshi,s.kanbanstate,s.kanbanendday ,\r\n"
            + "s.shop_name,s.shop_code,s.spnoticedate,s.spnoticetime,s.spnoticeman,s.spnoticestate   \r\n"
            + "\r\n"
            + "from c_customerinfo a inner join c_customerorder b on a.customerid = b.customerid \r\n"
            + "join c_customerorder_servicefc fc on b.orderId=fc.orderId and fc.islastfc=1  \r\n"
            + "left join c_customersp s on b.orderId=s.orderId  and fc.currentfc=s.currentfc   where  1=1  " + shopsql + SB.ToString() + " order by b.orderId,fc.currentfc  asc ";

            // The result replaces gridsp's data on every search.
            DataTable dt = Client.Instance.exeSql(sql24).Tables[0];
            gridsp.DataSource = dt;
        }
        #endregion 

        #region 拍照选片报表- 选片列表


        private void btn_sel_Click(object sender, EventArgs e)
        {
            GetPhotoOrderInfo();
        }

        #region 选片明细列表

        /// <summary>
        /// 选片明细列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_sp_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Turns the stored selection state into text: 1 is "已选完" (fully selected), 0 is "未选完"
            // (partly selected), 2 is "全未选" (none selected), and anything else is blank.
            if (e.Column.FieldName == "sptstate")
            {
                if (!string.IsNullOrEmpty(e.Value.ToString()))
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

            }
        }

        private void gv_sp_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                // RowHandle is 0-based and negative for non-data rows, so data rows are numbered
                // from 1.
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }



        #endregion

        #region 选片排程


        #region 行布局方法

        /// <summary>
        /// 选片排程 列表布局
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_calendar_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Only the seven weekday columns are reformatted. Their companion "s" columns show as
            // stored.
            if (e.Column.FieldName == "yi" || e.Column.FieldName == "er" ||
                e.Column.FieldName == "san" || e.Column.FieldName == "si" || e.Column.FieldName == "wu" ||
                e.Column.FieldName == "liu" || e.Column.FieldName == "qi")
            {
                if (!string.IsNullOrEmpty(e.Value.ToString()))
                {
                    // Values of two characters or fewer, such as a count, show unchanged. Anything
                    // longer is taken to be a yyyyMMdd date of at least 8 characters, and only its
                    // dd part (characters 6–7) is shown.
                    if (e.Value.ToString().Length > 2)
                    {
                        e.DisplayText = e.Value.ToString().Substring(6, 2);
                    }
                }
            }
        }




        #endregion

        #region 下面一行是补充上一行的图形显示的哥们

        /// <summary>
        /// 选片排程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_calendar_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Calendar rows come in pairs. Each even row is paired with the row below it and each
            // odd row with the row above. The comparison reads the companion "s" columns of both
            // rows.
            if (e.RowHandle >= 0)
            {
                DataRow dr = gv_calendar.GetDataRow(e.RowHandle);
                DataRow drs;
                if (e.RowHandle % 2 == 0)
                {
                    drs = gv_calendar.GetDataRow(e.RowHandle + 1);
                }
                else
                {
                    drs = gv_calendar.GetDataRow(e.RowHandle - 1);
                }
                // Highlights a weekday cell, or its "s" cell, when both rows of the pair hold the
                // same non-empty value in that day's "s" column.
                if (IsSameCellValue(e, dr, drs))
                {
                    // Cells of exactly 8 characters are date cells and are never painted red. Only
                    // the other cells of a matching pair are.
                    if (e.CellValue.ToString().Length != 8)
                    {
                        e.Appearance.ForeColor = Color.White;
                        e.Appearance.BackColor = Color.FromArgb(238, 63, 63);
                        e.Appearance.BackColor2 = Color.FromArgb(238, 63, 63);
                    }
                }
                // Today's date cell gets black text, which overrides the white set above when both
                // apply.
                if (e.CellValue.ToString() == DateTime.Now.ToString("yyyyMMdd"))
                {
                    e.Appearance.ForeColor = Color.Black ;
                   
                }
            }



        }

        /// <summary>
        /// The seven weekday column names. Each has a companion column named with an "s" suffix,
        /// for example "yi" and "yis".
        /// </summary>
        private static readonly string[] WeekColumns = { "yi", "er", "san", "si", "wu", "liu", "qi" };

        /// <summary>
        /// 当前列与配对行的同列值相同且不为空
        /// </summary>
        private bool IsSameCellValue(RowCellStyleEventArgs e, DataRow dr, DataRow drs)
        {
            // Returns true at the first weekday whose column or "s" column is being styled and
            // whose "s" values match across the pair after trimming. Emptiness is checked on the
            // untrimmed paired value only.
            foreach (string day in WeekColumns)
            {
                string key = day + "s";
                if ((e.Column.FieldName == day || e.Column.FieldName == key) &&
                    dr[key].ToString().Trim() == drs[key].ToString().Trim() &&
                    !string.IsNullOrEmpty(drs[key].ToString()))
                {
                    return true;
                }
            }
            return false;
        }


        #endregion


        #region 选片排程明细情况

        /// <summary>
        /// 选片排程明细情况
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_calendar_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Only 8-character cells are treated as yyyyMMdd dates. A click anywhere else clears
            // the detail grid.
            if (e.CellValue.ToString().Length == 8)
            {
                // Order matters here: the day's table must be built and bound before
                // GetDayPhotoOrderCount reads gridControl1.DataSource.
                string shopid = mc_shopname2.EditValue.ToString();
                SetPhotoPcTable(e.CellValue.ToString(), shopid);
                GetDayPhotoOrderCount(e.CellValue.ToString(), shopid);
            }
            else
            {
                gridControl1.DataSource = null;
            }
        }


        #endregion


        #region 统计每天应该拍照数

        /// <summary>
        /// 统计每天应该拍照数
        /// </summary>
        private void GetDayPhotoOrderCount(string photodate, string shopid)
        {
            lab_day.Text = photodate;
            // Finds the clicked date among the first 14 calendar columns. For a date in column j,
            // column j+1 holds its paired figure.
            for (int i = 0; i < gv_calendar.RowCount; i++)
            {
                DataRow dr = gv_calendar.GetDataRow(i);

                for (int j = 0; j < 14; j++)
                {
                    if (dr.Table.Rows[i][j].ToString() == photodate)
                    {
                        // lab_x takes column j+1 from the row above, or from the same row on the
                        // first row. lab_y always takes column j+1 from the date's own row. The
                        // scan continues through later rows, so the last match wins.
                        if (i > 0)
                        {
                            lab_x.Text = dr.Table.Rows[i - 1][j + 1].ToString();
                        }
                        else
                        {
                            lab_x.Text = dr.Table.Rows[i][j + 1].ToString();
                        }
                        lab_y.Text = dr.Table.Rows[i][j + 1].ToString();
                        lab_day.Text = dr.Table.Rows[i][j].ToString();
                        break;
                    }
                }
            }
            // Counts the rows bound by SetPhotoPcTable, including the appended unplaced
            // selections, that carry an order id.
            DataTable dt = (DataTable)gridControl1.DataSource;
            if (dt.Rows.Count > 0)
            {
                DataRow[] dr = dt.Select("orderId <>''");
                if (dr.Length <= 0)
                {
                    lab_z.Text = "0";
                }
                lab_z.Text = dr.Length.ToString();
                // Warns when the number of booked rows differs from the figure taken from the
                // calendar into lab_x. For example, 5 booked rows against a figure of 6 triggers
                // the message.
                if (Convert.ToInt32(lab_z.Text) != Convert.ToInt32(lab_x.Text))
                {
                    MessageBox.Show("已排量与排程量不符，请检查！");
                }

            }
        }


        #endregion
        #endregion

        #region 排程明细列表

        private void gv_pcinfo_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "islock")
            {
                // A lock value of 1 shows as "占位" (reserved). Every other value shows blank.
                switch (e.Value.ToString())
                {
                    case "0":
                        e.DisplayText = "";
                        break;
                    case "1":
                        e.DisplayText = "占位";
                        break;
                    default:
                        e.DisplayText = "";
                        break;
                }
            }
        }

        private void gv_pcinfo_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private void gv_pcinfo_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // ttt is 1 only on the unplaced-selection rows appended in SetPhotoPcTable, and 0 on
            // real slots.
            string ttt = gv_pcinfo.GetRowCellValue(e.RowHandle, "ttt").ToString();
            string islock = gv_pcinfo.GetRowCellValue(e.RowHandle, "islock").ToString();
            if (ttt == "1")
            {
                if (int.Parse(ttt) > 0)
                {
                    e.Appearance.BackColor = Color.FromArgb(216, 247, 243);
                    e.Appearance.BackColor2 = Color.FromArgb(216, 247, 243);
                }
            }
            // The lock colour is applied last, so a locked row shows the lock colour even if it
            // was tinted above.
            if (islock == "1")
            {
                e.Appearance.BackColor = Color.FromArgb(255, 232, 232);
                e.Appearance.BackColor2 = Color.FromArgb(255, 232, 232);
            }
        }

        #endregion

        #endregion
    }


}
