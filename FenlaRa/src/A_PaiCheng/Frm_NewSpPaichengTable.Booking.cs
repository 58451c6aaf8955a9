/*
 * Books customers into photo-selection time slots for a chosen shop and day, and keeps the slot
 * table, the selection records and the service-round record in step. A left double-click on a slot
 * in gv_pcinfo, or the arrange button, pairs the focused order row in gv_sp with the focused slot.
 * Either path first checks day capacity, that the slot is empty and the slot's live lock and
 * occupancy state, and the double-click path also checks the customer area. Writes go as lists of
 * SQL strings through Client.Instance.bill. After each write the view is reloaded by turning
 * lab_day's yyyyMMdd text into a date in dateEdit1, calling dateEdit1_EditValueChanged directly
 * and restoring the focused slot row. Lock, unlock and delete act on the focused slot, delete also
 * rewrites the service-round record through ServiceFcSP, and the remaining handlers toggle the
 * calendar, step months and export gv_sp.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using FenlaRa.ContractClient;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
namespace FenlaRa.A_PaiCheng
{
    public partial class Frm_NewSpPaichengTable : UserControl
    {
        /// <summary>
        /// 转义SQL文本中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value can sit inside a '...' SQL literal, for
            // example O'Neil becomes O''Neil. Null comes back as null, and string concatenation
            // then renders it as empty text.
            return value == null ? null : value.Replace("'", "''");
        }

        #region 排片表


        /// <summary>
        /// 重排
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_pcinfo_MouseDown(object sender, MouseEventArgs e)
        {
            // The hit test comes first so that info.InRow can be checked. Only a left double-click
            // that lands on a row goes on.
            GridHitInfo info = gv_pcinfo.CalcHitInfo(new Point(e.X, e.Y));
            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                if (info.InRow)
                {
                    // Handles below zero are not data rows, so nothing happens when no real slot
                    // row has focus.
                    if (gv_pcinfo.FocusedRowHandle > -1)
                    {
                        #region
                        //判断客户订单是否选择
                        DataRow drsp = gv_sp.GetFocusedDataRow();
                        DataRow drorder = this.gv_pcinfo.GetFocusedDataRow();
             

                        // Without a focused customer order there is nothing to book, so the user
                        // is asked to pick one.
                        if (drsp == null)
                        {
                            MessageBox.Show("请选择客户订单!");
                            return;
                        }

                        //订单号
                        string orderId = drsp["orderId"].ToString();
                        //服次
                        string fc = drsp["currentfc"].ToString();
                        //服务分区
                        string pcarea = drsp["area"].ToString();
                        // The shop's capacity for the day is checked before anything about the
                        // slot. When CheckSPDay_ET returns false, the day is reported as full and
                        // nothing is written.
                        if (!Client.Instance.CheckSPDay_ET(lab_day.Text, mc_shopname2.EditValue.ToString()))
                        {
                            MessageBox.Show("该天选片档期已经拍满，请改期！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }





                        // pcid___sp stays 0 when the order row has no selection-record id, and
                        // that value chooses the add branch below. For example, a spid of "57"
                        // becomes 57 and takes the move branch.
                        int pcid___sp = 0;
                        if (!string.IsNullOrEmpty(drsp["spid"].ToString()))
                        {
                            pcid___sp = Convert.ToInt32(drsp["spid"].ToString());
                        }
                        //排程栏位信息

                        string pcarea2 = drorder["pcarea"].ToString();
                        string pcid = drorder["pcid"].ToString();
                        // A slot row that already shows an orderId in the grid is refused without
                        // asking the database.
                        if (!string.IsNullOrEmpty(drorder["orderId"].ToString()))
                        {
                            MessageBox.Show("该位置已经安排了客户，请选择其他位置！");
                            return;
                        }
                        // A slot area that is empty or "全部" accepts any customer. Any other slot
                        // area must equal the customer's area exactly, so a customer in "A" is
                        // refused for a slot set to "B".
                        if (!string.IsNullOrEmpty(pcarea2))
                        {
                            if (pcarea2 != "全部" && pcarea2 != "")
                            {
                                if (pcarea != pcarea2)
                                {
                                    MessageBox.Show("客户分区与排程设定分区不符，不能排程！");
                                    return;
                                }
                            }
                        }

                        // The slot is read again from c_customer_sptable because the grid may be
                        // stale. A stored islock of "1" or any stored orderId refuses the booking.
                        // When no row is found, the booking goes ahead.
                        string sql = "select orderId,islock from c_customer_sptable where id='" + SqlText(pcid) + "'";
                        DataTable dd = Client.Instance.exeSql(sql).Tables[0];
                        if(dd.Rows.Count>0)
                        {
                            if(dd.Rows[0]["islock"].ToString()=="1"|| !string.IsNullOrEmpty(dd.Rows[0]["orderId"].ToString()))
                            {
                                MessageBox.Show("该栏位已经被占位，请刷新系统！");
                                return;
                            }
                        } 

                        
                      

                        #endregion

                        // Statements are only collected here and are sent together by bill further
                        // down. The add branch is the exception: its record insert through
                        // addDateSetting happens at once.
                        List<string> sqlList = new List<string>();

                        int islast = 0;
                        // Move branch: the existing selection record gets the new day, slot time
                        // and shop. Then every slot holding this order and spid is emptied, and
                        // only then is the target slot filled. If the clear ran after the fill, it
                        // would match the newly filled target slot and empty it again.
                        if (pcid___sp > 0)
                        {
                            //移动
                            sqlList.Add(" update c_customersp set  selectday='" + SqlText(lab_day.Text) + "',selectTime='" + SqlText(drorder["pctime"].ToString()) + "',shop_code='" + SqlText(mc_shopname2.EditValue.ToString()) + "',shop_name='" + SqlText(mc_shopname2.Text) + "'    where id='" + pcid___sp + "' ");

                            sqlList.Add(" update c_customer_sptable set orderId='',customerid='',spid='',isinll=0 where orderId='" + SqlText(orderId) + "' and spid='" + pcid___sp + "' ");
                            sqlList.Add(" update c_customer_sptable set orderId='" + SqlText(orderId) + "',customerid='" + SqlText(drsp["customerid"].ToString()) + "',spid='" + pcid___sp + "',isinll=1 where id='" + SqlText(drorder["pcid"].ToString()) + "'");

                            // When this record is marked islast "1", the service round's selection
                            // fields are set to match. The local islast value is later written to
                            // the slot row.
                            if (drsp["islast"].ToString() == "1")//更新服次选片日期，
                            {
                                islast = 1;
                                sqlList.Add(" update c_customerorder_servicefc set  selectday='" + SqlText(lab_day.Text) + "',selectTime='" + SqlText(drorder["pctime"].ToString()) + "',sp_shop_name='" + SqlText(mc_shopname2.Text) + "',sp_shop_code='" + SqlText(mc_shopname2.EditValue.ToString()) + "' where orderId='" + SqlText(orderId) + "' and currentfc='" + SqlText(fc) + "'");
                            }
                        }
                        else
                        {
                            //添加
                            Dictionary<string, object> ddic = new Dictionary<string, object>();
                            ddic.Add("orderId", orderId);
                            ddic.Add("customerid", drsp["customerid"].ToString());
                            ddic.Add("currentfc", fc);
                            ddic.Add("select_order_name", "选片");
                            ddic.Add("selectday", lab_day.Text);
                            ddic.Add("selectTime", drorder["pctime"].ToString());
                            ddic.Add("shop_code", mc_shopname2.EditValue.ToString());
                            ddic.Add("shop_name", mc_shopname2.Text.ToString());

                            string rid = Client.Instance.addDateSetting("c_customersp", mc_shopname2.EditValue.ToString(), null, ddic, true);
                            // A returned text that starts with "数据" is treated as a failure and
                            // shown to the user, and nothing in sqlList is sent.
                            if (rid.StartsWith("数据"))
                            {
                                XtraMessageBox.Show(rid, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                            // The new id is kept in lab_spid. The following statements and the
                            // slot row's spid field read it from there.
                            lab_spid.Text = rid;
                            // islast is first cleared for every record of this order and round and
                            // then set on the new record only, so the new record is the only one
                            // marked as latest. Reversing the two statements would clear the new
                            // record's flag as well.
                            sqlList.Add(" update c_customersp set islast=0 where orderId='" + SqlText(orderId) + "' and currentfc='" + SqlText(fc) + "'");
                            sqlList.Add(" update c_customersp set islast=1 where id='" + SqlText(lab_spid.Text) + "'");
                            sqlList.Add(" update c_customer_sptable set orderId='',customerid='',spid='',isinll=0 where orderId='" + SqlText(orderId) + "' and spid='" + SqlText(lab_spid.Text) + "' ");
                            sqlList.Add(" update c_customer_sptable set orderId='" + SqlText(orderId) + "',customerid='" + SqlText(drsp["customerid"].ToString()) + "',spid='" + SqlText(lab_spid.Text) + "',isinll=1 where id='" + SqlText(drorder["pcid"].ToString()) + "'");

                            // On the add branch the service round always takes the new day, time
                            // and shop, and islast is set to 1 to match.
                            sqlList.Add(" update c_customerorder_servicefc set  selectday='" + SqlText(lab_day.Text) + "',selectTime='" + SqlText(drorder["pctime"].ToString()) + "',sp_shop_name='" + SqlText(mc_shopname2.Text) + "',sp_shop_code='" + SqlText(mc_shopname2.EditValue.ToString()) + "' where orderId='" + SqlText(orderId) + "' and currentfc='" + SqlText(fc) + "'");
                            islast = 1;
                        }

                        // The focused handle is saved before the reload so the same slot position
                        // can be focused again afterwards.
                        int focus_ = gv_pcinfo.FocusedRowHandle;
                        if (Client.Instance.bill(sqlList))//更新左侧显示
                        {

                            #region SetSpGV
                            //查询本日选片
                            string theday = lab_day.Text;
                            // Turns yyyyMMdd into yyyy-MM-dd so that Convert.ToDateTime can parse
                            // it. Text shorter than eight characters makes Substring throw.
                            theday = theday.Substring(0, 4) + "-" + theday.Substring(4, 2) + "-" + theday.Substring(6, 2);
                            dateEdit1.EditValue = Convert.ToDateTime(theday);
                            // The handler is called directly so that its work runs even when the
                            // new date equals the current one, where no change event would fire.
                            dateEdit1_EditValueChanged(null, null);
                            this.gv_pcinfo.FocusedRowHandle = focus_;
                            #endregion

                            // These rows were captured before the reload. The customer fields are
                            // copied onto the slot row, and the chosen day, time and shop are
                            // copied onto the order row.
                            drorder["orderId"] = drsp["orderId"].ToString();
                            drorder["area"] = drsp["area"].ToString();
                            drorder["currentfc"] = drsp["currentfc"].ToString();
                            drorder["select_order_name"] = "选片";
                            drorder["selectTime"] = drsp["selectTime"].ToString();
                            drorder["phototime"] = drsp["phototime"].ToString();
                            drorder["bbname"] = drsp["bbname"].ToString();
                            drorder["wname"] = drsp["wname"].ToString();
                            drorder["mname"] = drsp["mname"].ToString();
                            drorder["ttt"] = 0;
                            drorder["islast"] = islast;
                            drorder["spid"] = lab_spid.Text;
                            drsp["selectday"] = lab_day.Text;
                            drsp["selectTime"] = drorder["pctime"].ToString();
                            drsp["shop_name"] = mc_shopname2.Text;
                            drsp["shop_code"] = mc_shopname2.EditValue.ToString();
                            drsp["select_order_name"] = "选片";
                            MessageBox.Show("排程成功！");
                        }


                    }
                }

            }
        }

        /// <summary>
        /// 日历双击某天：当天选片排程时间点设定，关闭后刷新日历与当天排程
        /// </summary>
        private void gv_calendar_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a left double-click on a calendar cell opens the time-slot settings.
            GridHitInfo hitInfo = gv_calendar.CalcHitInfo(new Point(e.X, e.Y));
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && hitInfo.InRow)
            {
                string day = gv_calendar.GetRowCellValue(hitInfo.RowHandle, hitInfo.Column).ToString();
                // Only cell values exactly eight characters long are treated as a yyyyMMdd day, so
                // blank or other cells are ignored.
                if (day.Length == 8)
                {
                    Frm_PcDayTimeSet frm = new Frm_PcDayTimeSet(1, mc_shopname2.EditValue.ToString(), day);
                    // Only an OK result reloads the view, and it moves dateEdit1 to the edited
                    // day.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        this.dateEdit1.EditValue = Convert.ToDateTime(day.Substring(0, 4) + "-" + day.Substring(4, 2) + "-" + day.Substring(6, 2));
                        dateEdit1_EditValueChanged(null, null);
                    }
                }
            }
        }

        /// <summary>
        /// 锁定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button106_Click(object sender, EventArgs e)
        {
            DataRow dr = this.gv_pcinfo.GetFocusedDataRow();
            if (dr != null)
            {
                // A row whose islock reads "True" is refused as already locked.
                if (dr["islock"].ToString()=="True")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("排程已锁定，不能修改！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // An empty or non-numeric pcid makes Convert.ToInt32 throw a FormatException here.
                int pcid = Convert.ToInt32(dr["pcid"].ToString());
                string orderId = dr["orderId"].ToString();
                string pcsp = dr["spid"].ToString();
                int focus_ = this.gv_pcinfo.FocusedRowHandle;
                string sql1 = "update  c_customer_sptable set  islock=1 where  id='" + pcid + "'";
                List<string> ll = new List<string>(); ll.Add(sql1);


                // Only after bill succeeds is the grid row's islock updated, so a failed write
                // leaves the display as it was.
                if (Client.Instance.bill(ll))
                {
                    dr["islock"] = 1;
                }
            }
        }
        /// <summary>
        /// 取消锁定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button105_Click(object sender, EventArgs e)
        {
            DataRow dr = this.gv_pcinfo.GetFocusedDataRow();
            if (dr != null)
            {
                int pcid = Convert.ToInt32(dr["pcid"].ToString());
                string orderId = dr["orderId"].ToString();
                string pcsp = dr["spid"].ToString();
                int focus_ = this.gv_pcinfo.FocusedRowHandle;
                // Unlock has no precondition and sets islock to 0 for this slot whatever its
                // current state.
                string sql1 = "update  c_customer_sptable set  islock=0 where  id='" + pcid + "'";
                List<string> ll = new List<string>(); ll.Add(sql1);


                if (Client.Instance.bill(ll))
                {
                    dr["islock"] = 0;
                }
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button41_Click(object sender, EventArgs e)
        {
            DataRow dr = this.gv_pcinfo.GetFocusedDataRow();
            if (dr != null)
            {
                // A slot whose islock reads "1" cannot be deleted.
                if (dr["islock"].ToString() == "1")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("排程已锁定，不能修改！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                //确定删除
                int pcid = Convert.ToInt32(dr["pcid"].ToString());
                string orderId = dr["orderId"].ToString();
                string pcsp = dr["spid"].ToString();
                string pcday = dr["pcday"].ToString();
                string pcislast = dr["islast"].ToString();
                // currentfc defaults to 1 when the row has no service round, and that value feeds
                // Last_sp and ServiceFcSP.
                int currentfc = 1;
                if (!string.IsNullOrEmpty(dr["currentfc"].ToString()))
                {
                    currentfc = Convert.ToInt32(dr["currentfc"].ToString());
                }
               
                int focus_ = this.gv_pcinfo.FocusedRowHandle;
                // Only a slot that holds a selection record (a non-empty spid) can be deleted, and
                // only after the user confirms. For an empty slot the button does nothing.
                if (!string.IsNullOrEmpty(pcsp))
                {
                    if (XtraMessageBox.Show("确定要删除排程订单：" + orderId + "吗？删除后，不能恢复。", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                    {
                        List<string> ll = new List<string>();
                        // The slot's booking fields are emptied and its c_customersp record is
                        // deleted in the same batch.
                        ll.Add("update c_customer_sptable set orderId='',spid='',customerid ='',isinll = 0  where  id='" + pcid + "' ");
                        ll.Add(" delete from c_customersp where id='" + SqlText(pcsp) + "' ");


                        if (Client.Instance.bill(ll))
                        {
                            // Last_sp runs before ServiceFcSP because ServiceFcSP reads whichever
                            // record is marked islast=1 for this order and round.
                            Client.Instance.Last_sp(orderId, currentfc);
                            ServiceFcSP(currentfc, orderId);
                            string theday = lab_day.Text;
                            theday = theday.Substring(0, 4) + "-" + theday.Substring(4, 2) + "-" + theday.Substring(6, 2);
                            dateEdit1.EditValue = Convert.ToDateTime(theday);
                            dateEdit1_EditValueChanged(null, null);
                            // DoEvents processes pending window messages from the reload before
                            // the saved focus is restored.
                            Application.DoEvents();
                            this.gv_pcinfo.FocusedRowHandle = focus_;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 服次客资上传选片时间
        /// </summary>
        /// <param name="fc"></param>
        /// <param name="orderid"></param>
        private void ServiceFcSP(int fc, string orderid)
        {

            //获得选片信息
            DataRow sprow = null;
            // Fetches the record marked islast=1 for this order and round. A null DataSet or an
            // empty result leaves sprow null, and the round's selection fields are then reset.
            DataSet dsql = Client.Instance.exeSql("select * from c_customersp where orderId='" + SqlText(orderid) + "' and currentfc='" + fc + "' and islast=1 ");
            if (dsql != null)
            {
                DataTable dt = dsql.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    sprow = dsql.Tables[0].Rows[0];
                }
            }


            StringBuilder strSql = new StringBuilder();
            // With a latest record, each selection, notice, staff and viewing column of the round
            // is copied from it.
            if (sprow != null)
            {
                strSql.Append(" UPDATE c_customerorder_servicefc SET ");
                strSql.AppendFormat(" sp_shop_name = '{0}',", SqlText(sprow["shop_name"].ToString()));
                strSql.AppendFormat(" sp_shop_code = '{0}',", SqlText(sprow["shop_code"].ToString()));
                strSql.AppendFormat(" select_order_name = '{0}',", SqlText(sprow["select_order_name"].ToString()));
                strSql.AppendFormat(" selectday = '{0}',", SqlText(sprow["selectday"].ToString()));
                strSql.AppendFormat(" selectTime = '{0}',", SqlText(sprow["selectTime"].ToString()));
                strSql.AppendFormat(" sptstate = '{0}',", SqlText(sprow["sptstate"].ToString()));
                strSql.AppendFormat(" selectman = '{0}',", SqlText(sprow["selectman"].ToString()));
                strSql.AppendFormat(" sptend_day = '{0}',", SqlText(sprow["sptend_day"].ToString()));
                strSql.AppendFormat(" sproom = '{0}',", SqlText(sprow["sproom"].ToString()));
                strSql.AppendFormat(" spnoticedate = '{0}',", SqlText(sprow["spnoticedate"].ToString()));
                strSql.AppendFormat(" spnoticestate = '{0}',", SqlText(sprow["spnoticestate"].ToString()));
                strSql.AppendFormat(" spnoticeman = '{0}',", SqlText(sprow["spnoticeman"].ToString()));
                strSql.AppendFormat(" spcount = '{0}',", SqlText(sprow["spcount"].ToString()));
                strSql.AppendFormat(" spImport_photocount = '{0}',", SqlText(sprow["spImport_photocount"].ToString()));
                strSql.AppendFormat(" spbook_photocount = '{0}',", SqlText(sprow["spbook_photocount"].ToString()));
                strSql.AppendFormat(" yqtiaoseman = '{0}',", SqlText(sprow["yqtiaoseman"].ToString()));
                strSql.AppendFormat(" americaneditorman = '{0}',", SqlText(sprow["americaneditorman"].ToString()));
                strSql.AppendFormat(" designerman = '{0}',", SqlText(sprow["designerman"].ToString()));
                strSql.AppendFormat(" yhjxman = '{0}',", SqlText(sprow["yhjxman"].ToString()));
                strSql.AppendFormat(" artistman = '{0}',", SqlText(sprow["artistman"].ToString()));
                strSql.AppendFormat(" spremarks = '{0}',", SqlText(sprow["spremarks"].ToString()));
                strSql.AppendFormat(" kanbanriqi = '{0}',", SqlText(sprow["kanbanriqi"].ToString()));
                strSql.AppendFormat(" kanbanshijian = '{0}',", SqlText(sprow["kanbanshijian"].ToString()));
                strSql.AppendFormat(" kanbanstate = '{0}',", SqlText(sprow["kanbanstate"].ToString()));
                strSql.AppendFormat(" kanbanshi = '{0}',", SqlText(sprow["kanbanshi"].ToString()));

                // The last column has no trailing comma, so a column added after it must also move
                // the comma.
                strSql.AppendFormat(" kanbanendday = '{0}'", SqlText(sprow["kanbanendday"].ToString()));

                // fc is an int and is written without quotes, while the order id is escaped and
                // quoted.
                strSql.AppendFormat(" where orderId = '{0}' and currentfc={1}", SqlText(orderid), fc);
            }
            else
            {
                // Without a latest record, the shop falls back to the _thisShopName and
                // _thisShopCode fields, the three counts become 0 and every other column becomes
                // empty.
                strSql.Append(" UPDATE c_customerorder_servicefc SET ");
                strSql.AppendFormat(" sp_shop_name = '{0}',", SqlText(_thisShopName));
                strSql.AppendFormat(" sp_shop_code = '{0}',", SqlText(_thisShopCode));
                strSql.AppendFormat(" select_order_name = '{0}',", "");
                strSql.AppendFormat(" selectday = '{0}',", "");
                strSql.AppendFormat(" selectTime = '{0}',", "");
                strSql.AppendFormat(" sptstate = '{0}',", "");
                strSql.AppendFormat(" selectman = '{0}',", "");
                strSql.AppendFormat(" sptend_day = '{0}',", "");
                strSql.AppendFormat(" sproom = '{0}',", "");
                strSql.AppendFormat(" spnoticedate = '{0}',", "");
                strSql.AppendFormat(" spnoticestate = '{0}',", "");
                strSql.AppendFormat(" spnoticeman = '{0}',", "");
                strSql.AppendFormat(" spcount = '{0}',", 0);
                strSql.AppendFormat(" spImport_photocount = '{0}',", 0);
                strSql.AppendFormat(" spbook_photocount = '{0}',", 0);
                strSql.AppendFormat(" yqtiaoseman = '{0}',", "");
                strSql.AppendFormat(" americaneditorman = '{0}',", "");
                strSql.AppendFormat(" designerman = '{0}',", "");
                strSql.AppendFormat(" yhjxman = '{0}',", "");
                strSql.AppendFormat(" artistman = '{0}',", "");
                strSql.AppendFormat(" spremarks = '{0}',", "");
                strSql.AppendFormat(" kanbanriqi = '{0}',", "");
                strSql.AppendFormat(" kanbanshijian = '{0}',", "");
                strSql.AppendFormat(" kanbanstate = '{0}',", "");
                strSql.AppendFormat(" kanbanshi = '{0}',", "");
                strSql.AppendFormat(" kanbanendday = '{0}'", "");
                strSql.AppendFormat(" where orderId = '{0}' and currentfc={1}", SqlText(orderid), fc);
            }
            // Both branches append text, so this check always passes. A failed write shows a
            // message and a successful one is silent.
            if (strSql.Length > 0)
            {
                List<string> strSqlList = new List<string>();
                strSqlList.Add(strSql.ToString());
                if (Client.Instance.bill(strSqlList))
                {
                }
                else
                {
                    MessageBox.Show("修改服次数据失败！");
                }
            }
        }


        /// <summary>
        /// 安排
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button107_Click(object sender, EventArgs e)
        {
            DataRow drsp = gv_sp.GetFocusedDataRow();
            DataRow drorder = this.gv_pcinfo.GetFocusedDataRow();
            // The arrange button needs both a focused customer order and a focused slot, otherwise
            // it asks for an order.
            if (drsp != null && drorder != null)
            {
                //执行预约安排操作

                if (drorder != null)
                {
                    string pcid = drorder["pcid"].ToString();
                    // As with the double-click, the slot's lock and occupancy are read again from
                    // the database before booking.
                    string sql = "select orderId,islock from c_customer_sptable where id='" + SqlText(pcid) + "'";
                    DataTable dd = Client.Instance.exeSql(sql).Tables[0];
                    if (dd.Rows.Count > 0)
                    {
                        if (dd.Rows[0]["islock"].ToString() == "1" || !string.IsNullOrEmpty(dd.Rows[0]["orderId"].ToString()))
                        {
                            MessageBox.Show("该栏位已经被占位，请刷新系统！");
                            return;
                        }
                    }


                    //机构代号
                    string shopcode = mc_shopname2.EditValue.ToString();
                    //机构名称
                    string shopname = mc_shopname2.Text.ToString();
                    // Capacity is checked after the slot check here, which is the reverse of the
                    // double-click order. Either failure stops before the dialog opens.
                    if (!Client.Instance.CheckSPDay_ET(lab_day.Text, shopcode))
                    {
                        MessageBox.Show("该天选片档期已经拍满，请改期！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    int focus_ = this.gv_pcinfo.FocusedRowHandle;
                    // Frm_NewPcSp receives the shop, the day and both rows, and only its OK result
                    // triggers the reload and the focus restore.
                    Frm_NewPcSp frmpc = new Frm_NewPcSp(shopcode, shopname, this.lab_day.Text, drsp, drorder);

                    if (frmpc.ShowDialog() == DialogResult.OK)
                    {
                        string theday = lab_day.Text;
                        theday = theday.Substring(0, 4) + "-" + theday.Substring(4, 2) + "-" + theday.Substring(6, 2);
                        dateEdit1.EditValue = Convert.ToDateTime(theday);
                        dateEdit1_EditValueChanged(null, null);

                        this.gv_pcinfo.FocusedRowHandle = focus_;

                    }
                }
            }
            else
            {
                MessageBox.Show("请选择客户订单!");
                return;
            }
        }



        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button104_Click(object sender, EventArgs e)
        {
            // Export runs only when gv_sp has data rows.
            if (this.gv_sp.DataRowCount > 0)
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Title = "导出Excel";
                sfd.Filter = "Excel文件(*.xls)|*.xls";
                sfd.FileName = "拍照客户";
                DialogResult result = sfd.ShowDialog(this);
                if (result == DialogResult.OK)
                {

                    XlsExportOptions options = new XlsExportOptions();
                    // The grid is written to the chosen path, and the XlsExportOptions instance is
                    // not passed to the export.
                    this.gv_sp.ExportToXls(sfd.FileName);
                    if (XtraMessageBox.Show("导出成功！是否打开文件？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // Process.Start with a file path opens it in the program associated with
                        // .xls files.
                        System.Diagnostics.Process.Start(sfd.FileName);
                    }

                }
            }
        }


        #endregion

       
        #region 上下个月

        /// <summary>
        /// 显示日历
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button103_Click(object sender, EventArgs e)
        {
            // The state is read from the button text, so any text other than "隐藏日历" leads to the
            // branch that shows the calendar.
            if (button103.Text == "隐藏日历")
            {
                dgvCalendar.Visible = false;
                button103.Text = "显示日期";
            }
            else
            {
                dgvCalendar.Visible = true;
                button103.Text = "隐藏日历";
            }
        }
        /// <summary>
        /// 上个月
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_sp_up_Click(object sender, EventArgs e)
        {
            // AddMonths keeps the day when it can and otherwise moves to the last day of the
            // target month, so the 31st goes to the 30th or to the end of February.
            dateEdit1.EditValue = Convert.ToDateTime(this.dateEdit1.EditValue).AddMonths(-1);
        }
        /// <summary>
        /// 下个月
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_sp_down_Click(object sender, EventArgs e)
        {
            dateEdit1.EditValue = Convert.ToDateTime(this.dateEdit1.EditValue).AddMonths(1);
        }
        #endregion

        /// <summary>
        /// Managed components are released only when disposing is true, and the base class then
        /// finishes its own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
