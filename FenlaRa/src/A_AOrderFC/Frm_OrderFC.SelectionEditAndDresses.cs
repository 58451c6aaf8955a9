/*
 * Lets staff edit and delete the photo-selection records of an order's current service round, and
 * look up a dress by its number to show its picture. The edit and delete handlers first read the
 * selected row of dgv_FC, refuse when that round already has an eight-character finish day, and
 * call yanzheng before doing anything. They then send SQL through Client.Instance.bill, write an
 * operation record, and refresh the grids through GetSpInfo, setSpTablelValue and ServiceFcSP. All
 * user text placed inside quoted SQL literals passes through SqlText first.
 */
namespace FenlaRa.A_AOrderFC
{
    using DevComponents.DotNetBar;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraTab;
    using Newtonsoft.Json;
    using DorvaTixCommon;
    using DorvaTixCommon.Contract;
    using DorvaTixControls;
    using DorvaTixControls.Controls;
    using FenlaRa.A_Dress;
    using FenlaRa.ContractClient;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;

    public partial class Frm_OrderFC : Frm_Layer
    {
        /// <summary>
        /// Builds one UPDATE for the focused gv_sp row that sets only the columns whose stored
        /// value differs from the edit control, and logs every such change. Nothing happens unless
        /// a dgv_FC row is selected, its round is not finished, yanzheng passes and gv_sp has a
        /// focused row.
        /// </summary>
        private void btn_update_sp_Click(object sender, EventArgs e)
        {
            if (this.dgv_FC.SelectedRows.Count > 0)
            {
                // id is the round number taken from the "currentfc" cell, and fcid is the key of
                // that round; both are passed to Last_sp and ServiceFcSP after a successful save.
                int id = Convert.ToInt32(this.dgv_FC.SelectedRows[0].Cells["currentfc"].Value.ToString());
                int fcid = Convert.ToInt32(this.dgv_FC.SelectedRows[0].Cells["fcid"].Value.ToString());
                string fcoverday = this.dgv_FC.SelectedRows[0].Cells["fcoverday"].Value.ToString();
                // A finish day is treated as set only when it is exactly eight characters, the
                // same length as the yyyyMMdd stamps this file writes, so an empty or shorter
                // value still allows edits.
                if (!string.IsNullOrEmpty(fcoverday) && (fcoverday.Length == 8))
                {
                    MessageBox.Show("订单:" + id + "次服务已经完成，不能修改！");
                }
                else if (this.yanzheng())
                {
                    DataRow focusedDataRow = this.gv_sp.GetFocusedDataRow();
                    if (focusedDataRow == null)
                    {
                        MessageBox.Show("请选择选片订单！");
                    }
                    else
                    {
                        // The record is created up front but only sent when at least one change
                        // message was collected, so a save that changed nothing leaves no log
                        // entry.
                        OpRecord record = new OpRecord {
                            OperationType = OpType.编辑,
                            ClassName = "选片订单",
                            Operater = Client.Instance.Operater,
                            Customer_id = this._dr["orderId"].ToString()
                        };
                        // listRes holds one bracketed "old value / new value" message per changed
                        // column, in the same order the SET fragments are appended.
                        List<string> listRes = new List<string>();
                        List<string> listsql = new List<string>();
                        StringBuilder strSql = new StringBuilder();
                        strSql.Clear();
                        // Every fragment below ends in a comma, and the unconditional orderId
                        // assignment added last closes the list, so the statement is valid whether
                        // zero or all columns changed. With only the shop changed it reads: UPDATE
                        // c_customersp  SET  shop_name = 'X', orderId = 'A1' where id = 7 and
                        // orderId = 'A1'.
                        strSql.Append("UPDATE c_customersp  SET ");
                        // Each comparison uses the control's Text against the row value's string
                        // form, so a control showing a display label is compared by that label,
                        // not by its underlying EditValue.
                        if (focusedDataRow["shop_name"].ToString() != this.cm_sp_shopname.Text)
                        {
                            strSql.AppendFormat(" shop_name = '{0}',", SqlText(this.cm_sp_shopname.Text));
                            listRes.Add("[修改选片店面原为：" + focusedDataRow["shop_name"].ToString() + "；现为：" + this.cm_sp_shopname.Text + "。]");
                        }
                        if (focusedDataRow["select_order_name"].ToString() != this.txt_Sordername.Text)
                        {
                            strSql.AppendFormat(" select_order_name = '{0}',", SqlText(this.txt_Sordername.Text));
                            listRes.Add("[修改选片单据原为：" + focusedDataRow["select_order_name"].ToString() + "；现为：" + this.txt_Sordername.Text + "。]");
                        }
                        if (focusedDataRow["selectday"].ToString() != this.super_selectday.Text)
                        {
                            // The schedule check runs only when the day changed and is not being
                            // cleared. A full day aborts the whole save with a plain return,
                            // dropping every fragment already built and writing nothing.
                            if (!string.IsNullOrEmpty(this.super_selectday.Text) && !Client.Instance.CheckSPDay_ET(this.super_selectday.Text, this._thisShopCode))
                            {
                                XtraMessageBox.Show("该天选片档期已经拍满，请改期！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                            strSql.AppendFormat(" selectday = '{0}',", SqlText(this.super_selectday.Text));
                            listRes.Add("[修改选片日期原为：" + focusedDataRow["selectday"].ToString() + "；现为：" + this.super_selectday.Text + "。]");
                        }
                        if (focusedDataRow["selectTime"].ToString() != this.txt_sptime.Text)
                        {
                            strSql.AppendFormat(" selectTime = '{0}',", SqlText(this.txt_sptime.Text));
                            listRes.Add("[修改选片时间原为：" + focusedDataRow["selectTime"].ToString() + "；现为：" + this.txt_sptime.Text + "。]");
                        }
                        if (focusedDataRow["sptstate"].ToString() != this.look_sptstate.Text)
                        {
                            // When the state box is empty the column is written as 5; otherwise
                            // the EditValue is converted with Convert.ToInt16, so a value outside
                            // the Int16 range would throw here.
                            int sptstate = 5;
                            if (!string.IsNullOrEmpty(this.look_sptstate.Text))
                            {
                                sptstate = Convert.ToInt16(this.look_sptstate.EditValue);
                            }
                            // The number is written inside quotes, so the database receives it as
                            // a string literal.
                            strSql.AppendFormat(" sptstate = '{0}',", sptstate);
                            listRes.Add("[修改选片状态原为：" + focusedDataRow["sptstate"].ToString() + "；现为：" + this.look_sptstate.Text + "。]");
                        }
                        if (focusedDataRow["selectman"].ToString() != this.look_selectman.Text)
                        {
                            strSql.AppendFormat(" selectman = '{0}',", SqlText(this.look_selectman.Text));
                            listRes.Add("[修改选片师原为：" + focusedDataRow["selectman"].ToString() + "；现为：" + this.look_selectman.Text + "。]");
                        }
                        if (focusedDataRow["sptend_day"].ToString() != this.txt_spendday.Text)
                        {
                            strSql.AppendFormat(" sptend_day = '{0}',", SqlText(this.txt_spendday.Text));
                            listRes.Add("[修改选片完成日原为：" + focusedDataRow["sptend_day"].ToString() + "；现为：" + this.txt_spendday.Text + "。]");
                        }
                        if (focusedDataRow["sproom"].ToString() != this.look_sproom.Text)
                        {
                            strSql.AppendFormat(" sproom = '{0}',", SqlText(this.look_sproom.Text));
                            listRes.Add("[修改选片房间原为：" + focusedDataRow["sproom"].ToString() + "；现为：" + this.look_sproom.Text + "。]");
                        }
                        if (focusedDataRow["spnoticedate"].ToString() != this.std_xptongzhiri.Text)
                        {
                            strSql.AppendFormat(" spnoticedate = '{0}',", SqlText(this.std_xptongzhiri.Text));
                            listRes.Add("[修改选片通知日原为：" + focusedDataRow["spnoticedate"].ToString() + "；现为：" + this.std_xptongzhiri.Text + "。]");
                        }
                        if (focusedDataRow["spnoticestate"].ToString() != this.cm_sptzstate.Text)
                        {
                            strSql.AppendFormat(" spnoticestate = '{0}',", SqlText(this.cm_sptzstate.Text));
                            listRes.Add("[修改选片通知状态原为：" + focusedDataRow["spnoticestate"].ToString() + "；现为：" + this.cm_sptzstate.Text + "。]");
                        }
                        if (focusedDataRow["spnoticeman"].ToString() != this.cm_sptzstaff.Text)
                        {
                            strSql.AppendFormat(" spnoticeman = '{0}',", SqlText(this.cm_sptzstaff.Text));
                            listRes.Add("[修改选片通知人员原为：" + focusedDataRow["spnoticeman"].ToString() + "；现为：" + this.cm_sptzstaff.Text + "。]");
                        }
                        if (focusedDataRow["spcount"].ToString() != this.txt_spcount.Text)
                        {
                            strSql.AppendFormat(" spcount = '{0}',", SqlText(this.txt_spcount.Text));
                            listRes.Add("[修改选片张数原为：" + focusedDataRow["spcount"].ToString() + "；现为：" + this.txt_spcount.Text + "。]");
                        }
                        if (focusedDataRow["spImport_photocount"].ToString() != this.txt_spImportcount.Text)
                        {
                            strSql.AppendFormat(" spImport_photocount = '{0}',", SqlText(this.txt_spImportcount.Text));
                            listRes.Add("[修改导片张数原为：" + focusedDataRow["spImport_photocount"].ToString() + "；现为：" + this.txt_spImportcount.Text + "。]");
                        }
                        if (focusedDataRow["spbook_photocount"].ToString() != this.txt_spbookcount.Text)
                        {
                            strSql.AppendFormat(" spbook_photocount = '{0}',", SqlText(this.txt_spbookcount.Text));
                            listRes.Add("[修改入册张数原为：" + focusedDataRow["spbook_photocount"].ToString() + "；现为：" + this.txt_spbookcount.Text + "。]");
                        }
                        if (focusedDataRow["yqtiaoseman"].ToString() != this.cm_yqtiaose.Text)
                        {
                            strSql.AppendFormat(" yqtiaoseman = '{0}',", SqlText(this.cm_yqtiaose.Text));
                            listRes.Add("[修改样前调色原为：" + focusedDataRow["yqtiaoseman"].ToString() + "；现为：" + this.cm_yqtiaose.Text + "。]");
                        }
                        if (focusedDataRow["americaneditorman"].ToString() != this.cm_yqmeibian.Text)
                        {
                            strSql.AppendFormat(" americaneditorman = '{0}',", SqlText(this.cm_yqmeibian.Text));
                            listRes.Add("[修改样前美编原为：" + focusedDataRow["americaneditorman"].ToString() + "；现为：" + this.cm_yqmeibian.Text + "。]");
                        }
                        if (focusedDataRow["designerman"].ToString() != this.cm_yhsheji.Text)
                        {
                            strSql.AppendFormat(" designerman = '{0}',", SqlText(this.cm_yhsheji.Text));
                            listRes.Add("[修改样后设计原为：" + focusedDataRow["designerman"].ToString() + "；现为：" + this.cm_yhsheji.Text + "。]");
                        }
                        if (focusedDataRow["yhjxman"].ToString() != this.cm_yhjingxiu.Text)
                        {
                            strSql.AppendFormat(" yhjxman = '{0}',", SqlText(this.cm_yhjingxiu.Text));
                            listRes.Add("[修改样后精修原为：" + focusedDataRow["yhjxman"].ToString() + "；现为：" + this.cm_yhjingxiu.Text + "。]");
                        }
                        if (focusedDataRow["artistman"].ToString() != this.cm_yhxcpb.Text)
                        {
                            strSql.AppendFormat(" artistman = '{0}',", SqlText(this.cm_yhxcpb.Text));
                            listRes.Add("[修改相册排版原为：" + focusedDataRow["artistman"].ToString() + "；现为：" + this.cm_yhxcpb.Text + "。]");
                        }
                        if (focusedDataRow["spremarks"].ToString() != this.txt_spremarks.Text)
                        {
                            strSql.AppendFormat(" spremarks = '{0}',", SqlText(this.txt_spremarks.Text));
                            listRes.Add("[修改选片备注原为：" + focusedDataRow["spremarks"].ToString() + "；现为：" + this.txt_spremarks.Text + "。]");
                        }
                        if (focusedDataRow["kanbanriqi"].ToString() != this.std_kanbanday.Text)
                        {
                            // The slot check is made against the shop chosen in cm_sp_shopname,
                            // read through EditValue, so that box must hold a value whenever a new
                            // kanban day is entered.
                            if (!string.IsNullOrEmpty(this.std_kanbanday.Text) && !Client.Instance.CheckKanBanDay(this.std_kanbanday.Text, "", this.cm_sp_shopname.EditValue.ToString()))
                            {
                                XtraMessageBox.Show(this.std_kanbanday.Text + "看版档期已经拍满！请跟换其他时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                            strSql.AppendFormat(" kanbanriqi = '{0}',", SqlText(this.std_kanbanday.Text));
                            listRes.Add("[修改看版日期原为：" + focusedDataRow["kanbanriqi"].ToString() + "；现为：" + this.std_kanbanday.Text + "。]");
                        }
                        if (focusedDataRow["kanbanshijian"].ToString() != this.txt_kbtime.Text)
                        {
                            strSql.AppendFormat(" kanbanshijian = '{0}',", SqlText(this.txt_kbtime.Text));
                            listRes.Add("[修改看版时间原为：" + focusedDataRow["kanbanshijian"].ToString() + "；现为：" + this.txt_kbtime.Text + "。]");
                        }
                        if (focusedDataRow["kanbanstate"].ToString() != this.cm_kbstate.Text)
                        {
                            // Same rule as the selection state: an empty box stores 5, otherwise
                            // the EditValue converted with Convert.ToInt16.
                            int kanbanstate = 5;
                            if (!string.IsNullOrEmpty(this.cm_kbstate.Text))
                            {
                                kanbanstate = Convert.ToInt16(this.cm_kbstate.EditValue);
                            }
                            strSql.AppendFormat(" kanbanstate = '{0}',", kanbanstate);
                            listRes.Add("[修改看版状态原为：" + focusedDataRow["kanbanstate"].ToString() + "；现为：" + this.cm_kbstate.Text + "。]");
                        }
                        if (focusedDataRow["kanbanshi"].ToString() != this.cm_kbman.Text)
                        {
                            strSql.AppendFormat(" kanbanshi = '{0}',", SqlText(this.cm_kbman.Text));
                            listRes.Add("[修改看版师原为：" + focusedDataRow["kanbanshi"].ToString() + "；现为：" + this.cm_kbman.Text + "。]");
                        }
                        if (focusedDataRow["kanbanendday"].ToString() != this.txt_kbendday.Text)
                        {
                            strSql.AppendFormat(" kanbanendday = '{0}',", SqlText(this.txt_kbendday.Text));
                            listRes.Add("[修改看版完成日原为：" + focusedDataRow["kanbanendday"].ToString() + "；现为：" + this.txt_kbendday.Text + "。]");
                        }
                        // Writing orderId back to the order's own id is the closing assignment
                        // that makes the trailing commas above valid.
                        strSql.AppendFormat(" orderId = '{0}'", SqlText(this._dr["orderId"].ToString()));
                        // The row is matched by both its numeric id and its orderId. The id is
                        // inserted unquoted from the row, so it must stay numeric.
                        strSql.AppendFormat(" where id = {0} and orderId = '{1}'", focusedDataRow["id"].ToString(), SqlText(focusedDataRow["orderId"].ToString()));
                        listsql.Add(strSql.ToString());
                        // bill receives a list even for one statement. Its result decides whether
                        // any follow-up runs, so on failure the grid, the order row and the log
                        // stay untouched.
                        if (Client.Instance.bill(listsql))
                        {
                            Client.Instance.Last_sp(this._dr["orderId"].ToString(), id);
                            string strvalue = "";
                            // The messages are joined with no separator; each already carries its
                            // own brackets.
                            for (int i = 0; i < listRes.Count; i++)
                            {
                                strvalue = strvalue + listRes[i].ToString();
                            }
                            if (strvalue != "")
                            {
                                record.OperationType = OpType.编辑;
                                record.OldData = "订单编号：" + this._dr["orderId"].ToString() + "；拍照信息变更；ID: " + focusedDataRow["id"].ToString() + "，" + strvalue;
                                Client.Instance.AddOpRecord(record);
                            }
                            // setSpTablelValue receives the edited row after the save, and
                            // ServiceFcSP is called with the round's fcid and number and the order
                            // id, matching the calls in the delete handler.
                            this.setSpTablelValue(focusedDataRow);
                            this.ServiceFcSP(fcid, id, this._dr["orderId"].ToString());
                            // Only when _stype is 2 are the saved values copied back into the
                            // order row _dr. Most of them come from Text, but the two states use
                            // their EditValue as a string and the shop code its EditValue. The
                            // shop name goes to Spshop_name, not shop_name.
                            if (this._stype == 2)
                            {
                                this._dr["select_order_name"] = this.txt_Sordername.Text;
                                this._dr["selectday"] = this.super_selectday.Text;
                                this._dr["selectTime"] = this.txt_sptime.Text;
                                this._dr["sptstate"] = Convert.ToString(this.look_sptstate.EditValue);
                                this._dr["selectman"] = this.look_selectman.Text;
                                this._dr["spnoticedate"] = this.std_xptongzhiri.Text;
                                this._dr["spnoticeman"] = this.cm_sptzstaff.Text;
                                this._dr["Spshop_name"] = this.cm_sp_shopname.Text;
                                this._dr["SPshop_code"] = this.cm_sp_shopname.EditValue.ToString();
                                this._dr["yqtiaoseman"] = this.cm_yqtiaose.Text;
                                this._dr["americaneditorman"] = this.cm_yqmeibian.Text;
                                this._dr["designerman"] = this.cm_yhsheji.Text;
                                this._dr["yhjxman"] = this.cm_yhjingxiu.Text;
                                this._dr["artistman"] = this.cm_yhxcpb.Text;
                                this._dr["spremarks"] = this.txt_spremarks.Text;
                                this._dr["kanbanriqi"] = this.std_kanbanday.Text;
                                this._dr["kanbanshijian"] = this.txt_kbtime.Text;
                                this._dr["kanbanshi"] = this.cm_kbman.Text;
                                this._dr["kanbanstate"] = Convert.ToString(this.cm_kbstate.EditValue);
                            }
                            XtraMessageBox.Show("修改成功！", "系统提示");
                        }
                        else
                        {
                            XtraMessageBox.Show("修改失败！", "系统提示");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the focused selection record after the same round and yanzheng checks as the
        /// edit handler, plus a confirmation box showing the record's id and type. Cancel, or
        /// having no focused row, ends the handler quietly.
        /// </summary>
        private void btn_Del_sp_Click(object sender, EventArgs e)
        {
            if (this.dgv_FC.SelectedRows.Count > 0)
            {
                int id = Convert.ToInt32(this.dgv_FC.SelectedRows[0].Cells["currentfc"].Value.ToString());
                int fcid = Convert.ToInt32(this.dgv_FC.SelectedRows[0].Cells["fcid"].Value.ToString());
                string fcoverday = this.dgv_FC.SelectedRows[0].Cells["fcoverday"].Value.ToString();
                if (!string.IsNullOrEmpty(fcoverday) && (fcoverday.Length == 8))
                {
                    MessageBox.Show("订单:" + id + "次服务已经完成，不能修改！");
                }
                else if (this.yanzheng())
                {
                    int fc = this.gv_sp.FocusedRowHandle;
                    DataRow dataRow = this.gv_sp.GetDataRow(fc);
                    if ((dataRow != null) && (XtraMessageBox.Show(string.Format("确定删除选片订单,序号：{0} -- 选片类型：{1}：", dataRow["id"].ToString(), dataRow["select_order_name"].ToString()), "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK))
                    {
                        List<string> listsql = new List<string>();
                        // The DELETE matches id, shop_code and orderId together, so a row whose
                        // shop or order differs from the grid copy is not removed. bill then
                        // reports success without a row being deleted.
                        listsql.Add("delete from c_customersp where id = " + dataRow["id"] + " and shop_code = '" + SqlText(dataRow["shop_code"].ToString()) + "' and orderId = '" + SqlText(dataRow["orderId"].ToString()) + "'");
                        if (Client.Instance.bill(listsql))
                        {
                            // Here the order id comes from txt_orderid, while the edit handler
                            // uses _dr["orderId"] for the same call.
                            Client.Instance.Last_sp(this.txt_orderid.Text, id);
                            OpRecord record = new OpRecord();
                            record.OperationType = OpType.删除;
                            record.ClassName = "选片订单";
                            record.Operater = Client.Instance.Operater;
                            record.Customer_id = dataRow["orderId"].ToString();
                            // The log keeps the deleted record's type, day and selector, read from
                            // the grid row, because the database row no longer exists.
                            record.OldData = "删除选片类型：" + dataRow["select_order_name"].ToString() + "，选片日期：'" + dataRow["selectday"].ToString() + "'，选片师：'" + dataRow["selectman"].ToString() + "'";
                            Client.Instance.AddOpRecord(record);
                            // GetSpInfo reloads the selection grid for round id, so the deleted
                            // row disappears before ServiceFcSP runs.
                            this.GetSpInfo(id.ToString());
                            this.ServiceFcSP(fcid, id, this._dr["orderId"].ToString());
                            XtraMessageBox.Show("删除成功！", "系统提示");
                        }
                        else
                        {
                            XtraMessageBox.Show("删除失败！", "系统提示");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the stored state codes in the two state columns with labels: "1", "0" and "2"
        /// get their own labels and any other non-empty code shows blank. An empty value keeps the
        /// grid's default text. Other columns are never touched.
        /// </summary>
        private void gv_sp_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "sptstate")
            {
                if (!string.IsNullOrEmpty(e.Value.ToString()))
                {
                    string s = e.Value.ToString();
                    // s comes from ToString on a value already tested non-empty, so this branch
                    // and the one below always run their code mapping.
                    if (s != null)
                    {
                        if (s == "1")
                        {
                            e.DisplayText = "已选完";
                        }
                        else if (s == "0")
                        {
                            e.DisplayText = "未选完";
                        }
                        else if (s == "2")
                        {
                            e.DisplayText = "未选";
                        }
                        else
                        {
                            e.DisplayText = "";
                        }
                    }
                }
            }
            // This check is a separate if, not an else, but a column has only one FieldName, so at
            // most one of the two blocks applies per cell.
            if (e.Column.FieldName == "kanbanstate")
            {
                if (!string.IsNullOrEmpty(e.Value.ToString()))
                {
                    string s = e.Value.ToString();
                    if (s == null)
                    {
                        return;
                    }
                    if (s == "1")
                    {
                        e.DisplayText = "已看完";
                    }
                    else if (s == "0")
                    {
                        e.DisplayText = "未看完";
                    }
                    else if (s == "2")
                    {
                        e.DisplayText = "全未看";
                    }
                    else
                    {
                        e.DisplayText = "";
                    }
                }
            }
        }

        /// <summary>
        /// Row handles start at zero, so adding one numbers the data rows from 1. Negative handles,
        /// which DevExpress uses for group and new-item rows, keep their default indicator text.
        /// </summary>
        private void gv_sp_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && (e.RowHandle >= 0))
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        /// <summary>
        /// Calls the focused-row handler of the grid on the newly shown tab so its detail fields
        /// are refilled. Those handlers must therefore accept null sender and args. Pages past
        /// index 1 trigger nothing.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            switch (this.xtraTabControl1.SelectedTabPageIndex)
            {
                case 0:
                    this.gv_photo_FocusedRowChanged(null, null);
                    break;

                case 1:
                    this.gv_sp_FocusedRowChanged(null, null);
                    break;
            }
        }

        /// <summary>
        /// Choosing the finished label stamps the completion day with the server's current date as
        /// yyyyMMdd, giving eight characters. Any other choice, including going back, clears it, so
        /// a reopened selection loses its old finish day.
        /// </summary>
        private void look_sptstate_EditValueChanged(object sender, EventArgs e)
        {
            if (this.look_sptstate.Text == "已选完")
            {
                this.txt_spendday.Text = Client.Instance.ServerTime.ToString("yyyyMMdd");
            }
            else
            {
                this.txt_spendday.Text = "";
            }
        }

        /// <summary>
        /// Same rule for kanban: the finished label fills txt_kbendday with the server date in
        /// yyyyMMdd, anything else empties it.
        /// </summary>
        private void cm_kbstate_EditValueChanged(object sender, EventArgs e)
        {
            if (this.cm_kbstate.Text == "已看完")
            {
                this.txt_kbendday.Text = Client.Instance.ServerTime.ToString("yyyyMMdd");
            }
            else
            {
                this.txt_kbendday.Text = "";
            }
        }

        /// <summary>
        /// Opens Frm_SelDressPhoto for the focused row of gv_photo, handing it the whole table from
        /// gridControl2 plus that row's order, shop, customer, type, id and, when present, its
        /// lease and return dates.
        /// </summary>
        private void btn_lf_add_Click(object sender, EventArgs e)
        {
            if (this.yanzheng())
            {
                DataRow focusedDataRow = this.gv_photo.GetFocusedDataRow();
                if (focusedDataRow == null)
                {
                    XtraMessageBox.Show("请先添加礼服订单！", "系统提示");
                }
                else
                {
                    try
                    {
                        // AcceptChanges commits any pending row edits in the shared table before
                        // the dialog gets it, so every row reaches the dialog as unchanged. If
                        // DataSource is not a DataTable, photoTable is null and the call throws
                        // into the catch below.
                        DataTable photoTable = this.gridControl2.DataSource as DataTable;
                        photoTable.AcceptChanges();
                        Frm_SelDressPhoto photo = new Frm_SelDressPhoto(photoTable);
                        photo.OrderId = focusedDataRow["orderId"].ToString();
                        photo.Shop_code = focusedDataRow["shop_code"].ToString();
                        photo.Customerid = focusedDataRow["customerid"].ToString();
                        // Formaldresstype is always "1" from this button, while Leasetype is taken
                        // from the row's phototype.
                        photo.Formaldresstype = "1";
                        photo.Leasetype = focusedDataRow["phototype"].ToString();
                        // int.Parse throws for a non-numeric id, which also ends in the generic
                        // error box below.
                        photo.PhotoIndex = int.Parse(focusedDataRow["id"].ToString());
                        // The dates are set only when non-empty, so a row without them leaves the
                        // dialog's own defaults in place.
                        if (focusedDataRow["getdate"].ToString() != "")
                        {
                            photo.Leasedate = focusedDataRow["getdate"].ToString();
                        }
                        if (focusedDataRow["returndate"].ToString() != "")
                        {
                            photo.Returndate = focusedDataRow["returndate"].ToString();
                        }
                        photo.ShowDialog();
                    }
                    catch (Exception)
                    {
                        // Every failure here, whether a missing column, a bad id or an error
                        // inside the dialog, shows the same message and discards the exception
                        // details.
                        XtraMessageBox.Show("程序错误！", "系统提示");
                    }
                }
            }
        }

        /// <summary>
        /// Same 1-based numbering as gv_sp_CustomDrawRowIndicator, for the grid bound to this
        /// handler.
        /// </summary>
        private void gridView2_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && (e.RowHandle >= 0))
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        /// <summary>
        /// Shows FDID in lab_lf, then loads DressPath + FDID + ".JPG" into pictureBox1. The old
        /// picture is cleared first, so a dress with no file leaves the box empty instead of
        /// showing the previous dress.
        /// </summary>
        private void ShowPicture(string FDID)
        {
            try
            {
                this.lab_lf.Text = FDID;
                this.dispose();
                // DressPath is concatenated directly, so it must already end with a path
                // separator. The ".JPG" extension is fixed in upper case.
                string dressPath = Client.Instance.Config.DressPath + FDID + ".JPG";
                if (File.Exists(dressPath))
                {
                    this.pictureBox1.Image = ClassFilePic.imageInput(dressPath);
                }
            }
            catch
            {
                XtraMessageBox.Show("显示图片发生异常！", "系统提示");
            }
        }

        /// <summary>
        /// Only detaches the current image from pictureBox1 by setting it to null; it does nothing
        /// when no image is shown.
        /// </summary>
        private void dispose()
        {
            if (this.pictureBox1.Image != null)
            {
                this.pictureBox1.Image = null;
            }
        }

        /// <summary>
        /// Looks up a dress by the number typed in textEdit4. The query only matches rows for the
        /// operator's own shop whose baofei_day is null. On a hit it shows the first row's picture
        /// and enables bt_lifdengji.
        /// </summary>
        private void bt_lifusearh_Click(object sender, EventArgs e)
        {

            // dtt is reset before any check, so an empty box or a failed search leaves no earlier
            // result in the shared field.
            dtt = null;
            if (textEdit4.Text == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请填写要查询的礼服编号！", "系统提示");
                textEdit4.Focus();
            }
            else
            {
                // Tables[0] is taken from the result without checks, and the picture and button
                // depend on at least one row coming back.
                dtt = Client.Instance.exeSql("select * from s_dress_infoset where fdid='" + SqlText(textEdit4.Text) + "' and baofei_day is null and shop_code='" + SqlText(Client.Instance.Operater.Shopcode) + "'").Tables[0];
                if (dtt.Rows.Count > 0)
                {
                    ShowPicture(dtt.Rows[0]["fdid"].ToString());
                    bt_lifdengji.Enabled = true;
                }
                else
                {
                    // When nothing matches, the old picture is cleared and focus returns to the
                    // input. bt_lifdengji keeps whatever enabled state it already had.
                    DevExpress.XtraEditors.XtraMessageBox.Show("未查到该礼服请重新输入！", "系统提示");
                    this.dispose();
                    textEdit4.Focus();
                }
            }
        }

        /// <summary>
        /// Doubles every single quote so a value can sit inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil. A null input is returned as null, and numbers written unquoted
        /// do not pass through here.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }
    }
}
