/*
 * Adds a selection ("选片") order for the service round chosen in dgv_FC, and keeps the form's
 * editors, the gv_sp grid and the round's summary row in step with it. btn_add_sp_Click validates
 * the form and inserts the record through Client.Instance.addDateSetting. It then logs the
 * operation, appends a matching grid row via setSpTablelValue, and calls ServiceFcSP to copy the
 * latest selection record for that round into c_customerorder_servicefc. Focus changes on gv_sp,
 * including the one made after an insert, go through gv_sp_FocusedRowChanged to SpChangRow, which
 * loads or clears the editors. EscapeSql is applied to text spliced into hand-built SQL.
 */
using DorvaTixCommon.Contract;
using DorvaTixCommon.Util;
using DorvaTixControls;
using FenlaRa.ContractClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace FenlaRa.A_AOrderFC
{
    /// <summary>
    /// 订单服务
    /// </summary>
    public partial class Frm_OrderFC : Frm_Layer
    {
        #region 服务

        /// <summary>
        /// 更新服次的选片信息
        /// </summary>
        /// <param name="fcid">服务id</param>
        /// <param name="fc">几次服务</param>
        /// <param name="orderid">订单id</param>
        private void ServiceFcSP(int fcid, int fc, string orderid)
        {
            // Stays null when the query returns no data set or no matching row, which selects the
            // reset branch below.
            DataRow dr = null;
            // Looks up the record flagged islast=1 for this order and round; for orderid "A'1" and
            // fc 2 the filter reads orderId='A''1' and currentfc='2' and islast=1.
            DataSet ds = Client.Instance.exeSql("select * from c_customersp where orderId='" + EscapeSql(orderid) + "' and currentfc='" + fc + "' and islast=1 ");
            if (ds != null)
            {
                DataTable dt = ds.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    // Only the first returned row is used, so if several rows carry islast=1 the
                    // one the query yields first wins.
                    dr = ds.Tables[0].Rows[0];
                }
            }

            StringBuilder sql = new StringBuilder();
            
            // With a latest record, every selection and viewing ("看版") column of the round row is
            // copied from it, each value passed through EscapeSql because it is quoted into the
            // statement.
            if (dr != null)
            {
                sql.Append(" UPDATE c_customerorder_servicefc SET ");
                sql.AppendFormat(" sp_shop_name = '{0}',", EscapeSql(dr["shop_name"].ToString()));
                sql.AppendFormat(" sp_shop_code = '{0}',", EscapeSql(dr["shop_code"].ToString()));
                sql.AppendFormat(" select_order_name = '{0}',", EscapeSql(dr["select_order_name"].ToString()));
                sql.AppendFormat(" selectday = '{0}',", EscapeSql(dr["selectday"].ToString()));
                sql.AppendFormat(" selectTime = '{0}',", EscapeSql(dr["selectTime"].ToString()));
                sql.AppendFormat(" sptstate = '{0}',", EscapeSql(dr["sptstate"].ToString()));
                sql.AppendFormat(" selectman = '{0}',", EscapeSql(dr["selectman"].ToString()));
                sql.AppendFormat(" sptend_day = '{0}',", EscapeSql(dr["sptend_day"].ToString()));
                sql.AppendFormat(" sproom = '{0}',", EscapeSql(dr["sproom"].ToString()));
                sql.AppendFormat(" spnoticedate = '{0}',", EscapeSql(dr["spnoticedate"].ToString()));
                sql.AppendFormat(" spnoticestate = '{0}',", EscapeSql(dr["spnoticestate"].ToString()));
                sql.AppendFormat(" spnoticeman = '{0}',", EscapeSql(dr["spnoticeman"].ToString()));
                sql.AppendFormat(" spcount = '{0}',", EscapeSql(dr["spcount"].ToString()));
                sql.AppendFormat(" spImport_photocount = '{0}',", EscapeSql(dr["spImport_photocount"].ToString()));
                sql.AppendFormat(" spbook_photocount = '{0}',", EscapeSql(dr["spbook_photocount"].ToString()));
                sql.AppendFormat(" yqtiaoseman = '{0}',", EscapeSql(dr["yqtiaoseman"].ToString()));
                sql.AppendFormat(" americaneditorman = '{0}',", EscapeSql(dr["americaneditorman"].ToString()));
                sql.AppendFormat(" designerman = '{0}',", EscapeSql(dr["designerman"].ToString()));
                sql.AppendFormat(" yhjxman = '{0}',", EscapeSql(dr["yhjxman"].ToString()));
                sql.AppendFormat(" artistman = '{0}',", EscapeSql(dr["artistman"].ToString()));
                sql.AppendFormat(" spremarks = '{0}',", EscapeSql(dr["spremarks"].ToString()));

                sql.AppendFormat(" kanbanriqi = '{0}',", EscapeSql(dr["kanbanriqi"].ToString()));
                sql.AppendFormat(" kanbanshijian = '{0}',", EscapeSql(dr["kanbanshijian"].ToString()));
                sql.AppendFormat(" kanbanstate = '{0}',", EscapeSql(dr["kanbanstate"].ToString()));
                sql.AppendFormat(" kanbanshi = '{0}',", EscapeSql(dr["kanbanshi"].ToString()));
                sql.AppendFormat(" kanbanendday = '{0}'", EscapeSql(dr["kanbanendday"].ToString()));
                // The last SET item has no trailing comma, so the WHERE clause follows directly;
                // fcid is an int and goes in unquoted.
                sql.AppendFormat(" where id = {0}", fcid);
            }
            else
            {
                // Without a latest record the round row is reset: shop name and code come from
                // this form's current shop, text columns become empty strings and the three count
                // columns become '0'.
                sql.Append(" UPDATE c_customerorder_servicefc SET ");
                sql.AppendFormat(" sp_shop_name = '{0}',", EscapeSql(this._thisShopName));
                sql.AppendFormat(" sp_shop_code = '{0}',", EscapeSql(this._thisShopCode));
                sql.AppendFormat(" select_order_name = '{0}',", "");
                sql.AppendFormat(" selectday = '{0}',", "");
                sql.AppendFormat(" selectTime = '{0}',", "");
                sql.AppendFormat(" sptstate = '{0}',", "");
                sql.AppendFormat(" selectman = '{0}',", "");
                sql.AppendFormat(" sptend_day = '{0}',", "");
                sql.AppendFormat(" sproom = '{0}',", "");
                sql.AppendFormat(" spnoticedate = '{0}',", "");
                sql.AppendFormat(" spnoticestate = '{0}',", "");
                sql.AppendFormat(" spnoticeman = '{0}',", "");
                sql.AppendFormat(" spcount = '{0}',", 0);
                sql.AppendFormat(" spImport_photocount = '{0}',", 0);
                sql.AppendFormat(" spbook_photocount = '{0}',", 0);
                sql.AppendFormat(" yqtiaoseman = '{0}',", "");
                sql.AppendFormat(" americaneditorman = '{0}',", "");
                sql.AppendFormat(" designerman = '{0}',", "");
                sql.AppendFormat(" yhjxman = '{0}',", "");
                sql.AppendFormat(" artistman = '{0}',", "");
                sql.AppendFormat(" spremarks = '{0}',",""); 

                sql.AppendFormat(" kanbanriqi = '{0}',", "");
                sql.AppendFormat(" kanbanshijian = '{0}',", "");
                sql.AppendFormat(" kanbanstate = '{0}',", "");
                sql.AppendFormat(" kanbanshi = '{0}',", "");
                sql.AppendFormat(" kanbanendday = '{0}'", "");
                sql.AppendFormat(" where id = {0}", fcid);
            }

            if (sql.Length > 0)
            {
                List<string> slis = new List<string>();
                slis.Add(sql.ToString());
                // The statement is sent as a one-item list; a false result only shows a message
                // box, and nothing is retried here.
                if (Client.Instance.bill(slis))
                {
                    //修改成功
                }
                else
                {
                    MessageBox.Show("修改服次数据失败！");
                }
            }
        }

        /// <summary>
        /// Doubles each single quote so the value stays within its quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; a null input returns null, which string concatenation and AppendFormat
        /// both render as empty text.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #endregion 服务

        #region 方法

        /// <summary>
        /// 添加选片订单
        /// </summary>
        private void btn_add_sp_Click(object sender, EventArgs e)
        {

            #region 验证

            // Nothing happens when no service round row is selected in dgv_FC.
            if (this.dgv_FC.SelectedRows.Count > 0)
            {
                // The round id and round number are read as text from the selected row and parsed;
                // fcid later identifies the round row that ServiceFcSP updates.
                int fcid = Convert.ToInt32(this.dgv_FC.SelectedRows[0].Cells["fcid"].Value.ToString());
                int currentfc = Convert.ToInt32(this.dgv_FC.SelectedRows[0].Cells["currentfc"].Value.ToString());
                string fcoverday = this.dgv_FC.SelectedRows[0].Cells["fcoverday"].Value.ToString();
                // A finish day of exactly eight characters marks the round as completed and blocks
                // adding; an empty value or one of any other length lets the checks continue.
                if (!string.IsNullOrEmpty(fcoverday) && fcoverday.Length == 8)
                {
                    MessageBox.Show("订单:" + currentfc + "次服务已经完成，不能修改！");
                    return;
                }
                else
                {
                    // The rest of the handler runs only if yanzheng returns true; otherwise it
                    // ends with no message from this method.
                    if(this.yanzheng())
                    {
                        if (cm_sp_shopname.EditValue == null)
                        {
                            MessageBox.Show("请选择服务店！", "系统提示");
                            return;
                        }
                        if (string.IsNullOrEmpty(txt_Sordername.Text))
                        {
                            MessageBox.Show("请选择选片单据！", "系统提示");
                            return;
                        }
                        // The selection-day capacity check runs only when a day was entered and
                        // uses this form's shop code; a false result means the day is full and
                        // nothing is saved.
                        if (!string.IsNullOrEmpty(super_selectday.Text))
                        {
                            if (!Client.Instance.CheckSPDay_ET(super_selectday.Text, _thisShopCode))
                            {
                                XtraMessageBox.Show("该天选片档期已经拍满，请改期！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                        }

                        // Finds the current latest selection record for this order and round, so
                        // that a second record is refused while the existing one still has no day.
                        string sql = "select orderId,selectday,selectTime,islast from c_customersp where orderId='"
                            + EscapeSql(_dr["orderId"].ToString()) + "' and  islast=1 and currentfc='" + currentfc + "' ";
                        DataTable dt = Client.Instance.exeSql(sql).Tables[0];
                        if (dt.Rows.Count > 0)
                        {
                            // Only an empty selectday on that record blocks the add; if it has a
                            // day, or no record exists, a new record may be created.
                            if (string.IsNullOrEmpty(dt.Rows[0]["selectday"].ToString()))
                            {
                                XtraMessageBox.Show("档期客户已有选片订单，尚未安排日期，请点击修改!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                        }
                        #endregion

                        #region 参数赋值
                        // Collects column-value pairs for the new c_customersp record; keys are
                        // column names, and optional keys are left out rather than sent as null.
                        var paraMap = new Dictionary<string, object>();
                        paraMap.Add("orderId", this._dr["orderId"].ToString());
                        paraMap.Add("customerid", this._dr["customerid"].ToString());
                        paraMap.Add("currentfc", currentfc);
                        paraMap.Add("select_order_name", this.txt_Sordername.Text.Trim());
                        paraMap.Add("selectday", this.super_selectday.Text.Trim());
                        paraMap.Add("selectTime", this.txt_sptime.Text.Trim());
                        // sptstate is sent only when a state is picked.
                        if (this.look_sptstate.EditValue != null)
                        {
                            paraMap.Add("sptstate", this.look_sptstate.EditValue);
                        }
                        // When the state editor shows text, a state value of "1" stamps sptend_day
                        // with the server date as yyyyMMdd; any other value sends an empty end
                        // day, and with no text the key is omitted.
                        if (!string.IsNullOrEmpty(this.look_sptstate.Text))
                        {
                            if (this.look_sptstate.EditValue.ToString() == "1")
                            {
                                paraMap.Add("sptend_day", Client.Instance.ServerTime.ToString("yyyyMMdd"));
                            }
                            else
                            {
                                paraMap.Add("sptend_day", "");
                            }
                        }
                        paraMap.Add("selectman", this.look_selectman.Text.Trim());
                        paraMap.Add("sproom", this.look_sproom.Text.Trim());
                        paraMap.Add("spremarks", this.txt_spremarks.Text.Trim());
                        // Blank count fields are sent as the number 0; filled ones go as the
                        // trimmed text.
                        if (!string.IsNullOrEmpty(this.txt_spcount.Text.Trim()))
                        {
                            paraMap.Add("spcount", this.txt_spcount.Text.Trim());
                        }
                        else
                        {
                            paraMap.Add("spcount", 0);
                        }
                        if (!string.IsNullOrEmpty(this.txt_spbookcount.Text))
                        {
                            paraMap.Add("spbook_photocount", this.txt_spbookcount.Text.Trim());
                        }
                        else
                        {
                            paraMap.Add("spbook_photocount", 0);
                        }
                        if (!string.IsNullOrEmpty(this.txt_spImportcount.Text))
                        {
                            paraMap.Add("spImport_photocount", this.txt_spImportcount.Text.Trim());
                        }
                        else
                        {
                            paraMap.Add("spImport_photocount", 0); 
                        }
                        paraMap.Add("spnoticestate", this.cm_sptzstate.Text.Trim());
                        paraMap.Add("spnoticedate", this.std_xptongzhiri.Text.Trim());
                        paraMap.Add("spnoticeman", this.cm_sptzstaff.Text.Trim());
                        // The record is tied to this form's current shop, not to the shop chosen
                        // in cm_sp_shopname.
                        paraMap.Add("shop_code", this._thisShopCode);
                        paraMap.Add("shop_name", this._thisShopName);
                        paraMap.Add("yqtiaoseman", this.cm_yqtiaose.Text);
                        paraMap.Add("americaneditorman", this.cm_yqmeibian.Text);
                        paraMap.Add("designerman", this.cm_yhsheji.Text);
                        paraMap.Add("yhjxman", this.cm_yhjingxiu.Text);
                        paraMap.Add("artistman", this.cm_yhxcpb.Text);
                        // The viewing-day capacity check uses the shop picked in cm_sp_shopname; a
                        // full day aborts before anything is written, even though most parameters
                        // are already collected.
                        if (!string.IsNullOrEmpty(this.std_kanbanday.Text))
                        {
                            if (!Client.Instance.CheckKanBanDay(this.std_kanbanday.Text, "", this.cm_sp_shopname.EditValue.ToString()))
                            {
                                XtraMessageBox.Show(this.std_kanbanday.Text + "看版档期已经拍满！请跟换其他时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                        }
                        paraMap.Add("kanbanriqi", this.std_kanbanday.Text);
                        paraMap.Add("kanbanshijian", this.txt_kbtime.Text);
                        paraMap.Add("kanbanshi", this.cm_kbman.Text);
                        if (this.cm_kbstate.EditValue != null)
                        {
                            paraMap.Add("kanbanstate", this.cm_kbstate.EditValue);
                        }

                        // Same rule as for sptend_day: state "1" stamps kanbanendday with the
                        // server date, another state sends an empty string, and no state text
                        // omits the key.
                        if (!string.IsNullOrEmpty(this.cm_kbstate.Text))
                        {
                            if (this.cm_kbstate.EditValue.ToString() == "1")
                            {
                                paraMap.Add("kanbanendday", Client.Instance.ServerTime.ToString("yyyyMMdd"));
                            }
                            else
                            {
                                paraMap.Add("kanbanendday", "");
                            }
                        }
                        // create_time uses the local machine clock in yyyy-MM-dd HH:mm:ss form,
                        // unlike the end days above, which take the server time.
                        paraMap.Add("create_time", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        

                        #endregion

                        // The returned text is the new record id when the insert worked; otherwise
                        // it is treated as a message for the user.
                        string result = Client.Instance.addDateSetting("c_customersp", this._thisShopCode, null, paraMap, true);
                        int photoID = 0;
                        // If int.Parse throws on a non-numeric result, control goes to the catch,
                        // which shows that text; an exception from any later step in this block
                        // also ends there and shows the id text instead of the success message.
                        try
                        {
                            photoID = int.Parse(result);
                            // Runs after the insert and before ServiceFcSP, so the round row is
                            // refreshed from whatever record carries islast=1 once this call
                            // returns.
                            Client.Instance.Last_sp(this._dr["orderId"].ToString(), currentfc);
                            OpRecord op = new OpRecord();
                            op.OperationType = OpType.Add;
                            op.ClassName = "选片订单";
                            op.Operater = Client.Instance.Operater;
                            op.Customer_id = this._dr["orderId"].ToString();
                            op.OldData = "新增选片单据："+this.txt_Sordername.Text.Trim()+"，选片日期：'" + this.super_selectday.Text.Trim()
                                + "',选片时间：'" + this.txt_sptime.Text
                                + "',选片师：'" + this.look_selectman.Text + "' ";
                            Client.Instance.AddOpRecord(op);
                            #region 新增表格信息

                            // The grid's data source must be a DataTable; the new row reuses the
                            // returned id so it matches the stored record.
                            DataTable source = this.gridsp.DataSource as DataTable;
                            DataRow dr1 = source.NewRow();
                            dr1["id"] = photoID.ToString();
                            dr1["orderId"] = this._dr["orderId"].ToString();
                            dr1["customerid"] = this._dr["customerid"].ToString();
                            dr1["currentfc"] = currentfc;
                            // Fills the remaining columns from the editors; the end days come from
                            // txt_spendday and txt_kbendday, not from the server-date values sent
                            // with paraMap.
                            setSpTablelValue(dr1);

                            source.Rows.Add(dr1);

                            // Copies the latest selection record for this round into its service
                            // round row, or resets that row when no latest record is found.
                            this.ServiceFcSP(fcid, currentfc, this._dr["orderId"].ToString());
                            // Focuses the appended row; when this changes the focused row,
                            // gv_sp_FocusedRowChanged reloads the editors from it through
                            // SpChangRow.
                            this.gv_sp.FocusedRowHandle = source.Rows.Count - 1;
                            XtraMessageBox.Show("新增成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // A reminder goes to the selection staff member only when one is
                            // chosen; Staffnumber takes the editor's value while the title uses
                            // its displayed name.
                            if (this.look_selectman.EditValue != null)
                            {
                                //选片师提醒
                                MessageMind mindmodel = new MessageMind();
                                // Title and Info are filled from the MessageModelcs templates;
                                // Info receives the order id, the two name fields joined by a
                                // space, the work type, the selection day and time, and the
                                // operator's shop name.
                                mindmodel.Title = string.Format(MessageModelcs.AddPhotoTtitle, this.look_selectman.Text);
                                mindmodel.Info = string.Format("工作类型：选片师\r\n" + MessageModelcs.AddPhotoInfo, this._dr["orderId"].ToString(), this.txt_wname.Text + " " + this.txt_nname.Text,
                                "选片", this.super_selectday.Text, this.txt_sptime.Text, Client.Instance.Operater.Shopname);
                                mindmodel.Senddate = Client.Instance.ServerTime;
                                mindmodel.Staffnumber = this.look_selectman.EditValue.ToString();
                                Client.Instance.addMessageRemind(mindmodel);
                            }

                            // Likewise a viewing reminder is sent only when a viewing staff member
                            // is chosen, carrying the viewing day and time instead.
                            if (this.cm_kbman.EditValue != null)
                            { 
                                //看版提醒
                                MessageMind kanbanmindmodel = new MessageMind();
                                kanbanmindmodel.Title = string.Format(MessageModelcs.AddPhotoTtitle, this.cm_kbman.Text);
                                kanbanmindmodel.Info = string.Format("工作类型：看版师\r\n" + MessageModelcs.AddPhotoInfo, this._dr["orderId"].ToString(), this.txt_wname.Text + " " + this.txt_nname.Text,
                                "看版", this.std_kanbanday.Text, this.txt_kbtime.Text, Client.Instance.Operater.Shopname);
                                kanbanmindmodel.Senddate = Client.Instance.ServerTime;
                                kanbanmindmodel.Staffnumber = this.cm_kbman.EditValue.ToString();
                                Client.Instance.addMessageRemind(kanbanmindmodel);
                            }
                          

                            #endregion
                        }
                        catch
                        {
                            // Shows the result text and leaves the handler; steps of the try block
                            // that ran before the failure are not undone.
                            XtraMessageBox.Show(result, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies the editor values into a grid row so it mirrors the record just inserted; the
        /// caller sets id, orderId, customerid and currentfc first.
        /// </summary>
        private void setSpTablelValue(DataRow dr)
        {
            dr["select_order_name"] = this.txt_Sordername.Text.Trim();
            dr["selectday"] = this.super_selectday.Text.Trim();
            dr["selectTime"] = this.txt_sptime.Text.Trim();
            // When cmd_photostate has no value, sptstate is stored as 5; otherwise the
            // look_sptstate value is converted to an int.
            if (this.cmd_photostate.EditValue == null)
            {
                dr["sptstate"] = 5;
            }
            else
            {
                dr["sptstate"] = Convert.ToInt32(this.look_sptstate.EditValue);
            }
            
            dr["sptend_day"] = this.txt_spendday.Text;
            dr["selectman"] = this.look_selectman.Text;
            dr["sproom"] = this.look_sproom.Text;
            dr["spremarks"] = this.txt_spremarks.Text;
            // Empty count editors are stored as the text "0", matching what SpChangRow shows for a
            // cleared form.
            if (!string.IsNullOrEmpty(this.txt_spcount.Text))
            {
                dr["spcount"] = this.txt_spcount.Text;
            }
            else
            {
                dr["spcount"] = "0";
            }
            if (!string.IsNullOrEmpty(this.txt_spbookcount.Text))
            {
                dr["spbook_photocount"] = this.txt_spbookcount.Text;
            }
            else
            {
                dr["spbook_photocount"] = "0";
            }
            if (!string.IsNullOrEmpty(this.txt_spImportcount.Text))
            {
                dr["spImport_photocount"] = this.txt_spImportcount.Text;
            }
            else
            {
                dr["spImport_photocount"] = "0";
            }
            dr["spnoticestate"] = this.cm_sptzstate.Text;
            dr["spnoticedate"] = this.std_xptongzhiri.Text;
            dr["spnoticeman"] = this.cm_sptzstaff.Text;
            dr["shop_code"] = this._thisShopCode;
            dr["shop_name"] = this._thisShopName;
            dr["yqtiaoseman"] = this.cm_yqtiaose.Text;
            dr["americaneditorman"] = this.cm_yqmeibian.Text;
            dr["designerman"] = this.cm_yhsheji.Text;
            dr["yhjxman"] = this.cm_yhjingxiu.Text;
            dr["artistman"] = this.cm_yhxcpb.Text;

            dr["kanbanriqi"] = this.std_kanbanday.Text;
            dr["kanbanshijian"] = this.txt_kbtime.Text;
            dr["kanbanshi"] = this.cm_kbman.Text;
            // kanbanstate follows the same pattern: 5 when cmd_photostate has no value, else
            // cm_kbstate's value converted to an int.
            if (this.cmd_photostate.EditValue == null)
            {
                dr["kanbanstate"] = 5;
            }
            else
            {
                dr["kanbanstate"] = Convert.ToInt32(this.cm_kbstate.EditValue);
            }
             
            dr["kanbanendday"] = this.txt_kbendday.Text;
        }

        /// <summary>
        /// Loads the editors from a selection record row, or clears them when the row is null; it
        /// runs on each focus change of gv_sp.
        /// </summary>
        private void SpChangRow(DataRow dr)
        {
            if (dr != null)
            {
                this.cm_sp_shopname.Text = dr["shop_name"].ToString();
                this.txt_Sordername.Text = dr["select_order_name"].ToString();
                this.super_selectday.Text = dr["selectday"].ToString();
                this.txt_sptime.Text = dr["selectTime"].ToString();
                // An empty state column shows as state "0" rather than leaving the editor blank;
                // the viewing state below is handled the same way.
                this.look_sptstate.EditValue = dr["sptstate"].ToString() == "" ? "0" : dr["sptstate"].ToString();
                this.txt_spendday.Text = dr["sptend_day"].ToString();
                this.look_selectman.Text = dr["selectman"].ToString();
                this.look_sproom.Text = dr["sproom"].ToString();
                this.txt_spremarks.Text = dr["spremarks"].ToString();
                this.txt_spcount.Text = dr["spcount"].ToString() ;
                this.txt_spbookcount.Text = dr["spbook_photocount"].ToString();
                this.txt_spImportcount.Text = dr["spImport_photocount"].ToString();
                this.cm_sptzstate.Text = dr["spnoticestate"].ToString();
                this.std_xptongzhiri.Text = dr["spnoticedate"].ToString();
                this.cm_sptzstaff.Text = dr["spnoticeman"].ToString();
                this.cm_yqtiaose.Text = dr["yqtiaoseman"].ToString();
                this.cm_yqmeibian.Text = dr["americaneditorman"].ToString();
                this.cm_yhsheji.Text = dr["designerman"].ToString();
                this.cm_yhjingxiu.Text = dr["yhjxman"].ToString();
                this.cm_yhxcpb.Text = dr["artistman"].ToString();

                this.std_kanbanday.Text = dr["kanbanriqi"].ToString() ;
                this.txt_kbtime.Text = dr["kanbanshijian"].ToString();
                this.cm_kbman.Text = dr["kanbanshi"].ToString();
                this.cm_kbstate.EditValue = dr["kanbanstate"].ToString() == "" ? "0" : dr["kanbanstate"].ToString();
                this.txt_kbendday.Text = dr["kanbanendday"].ToString();
            }
            else
            {
                // Clearing sets the state editors to null but the counts to "0", so a record added
                // from a cleared form starts with zero counts.
                this.cm_sp_shopname.Text = "";
                this.txt_Sordername.Text = "";
                this.super_selectday.Text = "";
                this.txt_sptime.Text = "";
                this.look_sptstate.EditValue = null;
                this.txt_spendday.Text = "";
                this.look_selectman.Text = "";
                this.look_sproom.Text ="";
                this.txt_spremarks.Text = "";
                this.txt_spcount.Text ="0" ;
                this.txt_spbookcount.Text = "0";
                this.txt_spImportcount.Text = "0";
                this.cm_sptzstate.EditValue = null;
                this.std_xptongzhiri.Text = "";
                this.cm_sptzstaff.Text = "";
                this.cm_yqtiaose.Text = "";
                this.cm_yqmeibian.Text = "";
                this.cm_yhsheji.Text = "";
                this.cm_yhjingxiu.Text = "";
                this.cm_yhxcpb.Text = "";

                this.std_kanbanday.Text = "";
                this.txt_kbtime.Text = "";
                this.cm_kbman.Text = "";
                this.cm_kbstate.EditValue = null;
                this.txt_kbendday.Text = "";
            }
        }

        #endregion 

        #region 事件

        /// <summary>
        /// 选片订单指针发生改变
        /// </summary>
        private void gv_sp_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // GetFocusedDataRow returns null when no data row is focused, such as on an empty
            // grid, and SpChangRow then clears the editors.
            DataRow dr = this.gv_sp.GetFocusedDataRow();
            this.SpChangRow(dr);
        }
        #endregion 
    }
}
