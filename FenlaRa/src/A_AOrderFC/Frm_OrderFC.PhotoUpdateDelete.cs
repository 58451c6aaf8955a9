/*
 * Handles editing and deleting one photo-shoot record of an order, then copies the order's current
 * photo data into the service-round table. Both button handlers read the selected service round
 * from dgv_FC (round number, service table id, finish day) and refuse to act on a finished round.
 * They then require yanzheng() to pass and take the record from the focused row of gv_photo. They
 * send their SQL statements as one list to Client.Instance.bill and, only if that succeeds, call
 * Last_photo, write an operation record through the shared _op object and call ServiceFcPhoto.
 * ServiceFcPhoto reads the c_customerphoto row flagged islast=1 for that order and round and
 * rewrites the matching c_customerorder_servicefc row from it. The form fields _dr (the current
 * order row), _thisShopCode and _thisShopName are shared by all three methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevExpress.XtraEditors;

namespace FenlaRa.A_AOrderFC
{
    public partial class Frm_OrderFC : DorvaTixControls.Frm_Layer
    {
        #region 更新拍照信息
        /// <summary>
        /// 更新拍照信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_update_photo_Click(object sender, EventArgs e)
        {
            // Nothing happens without a selected service-round row, and no message is shown; only
            // the first selected row is used.
            if (this.dgv_FC.SelectedRows.Count > 0)
            {
                // The currentfc and fcid cells must hold integer text; a null Value makes ToString
                // throw, and non-numeric text makes Convert.ToInt32 throw.
                int currentfc = Convert.ToInt32(this.dgv_FC.SelectedRows[0].Cells["currentfc"].Value.ToString());
                int fcid = Convert.ToInt32(this.dgv_FC.SelectedRows[0].Cells["fcid"].Value.ToString());
                string overday = this.dgv_FC.SelectedRows[0].Cells["fcoverday"].Value.ToString();
                // A round counts as finished only when fcoverday holds exactly 8 characters; an
                // empty value or any other length lets the edit go on.
                if (!string.IsNullOrEmpty(overday))
                {
                    if (overday.Length == 8)
                    {
                        MessageBox.Show("订单:" + currentfc + "次服务已经完成，不能修改！");
                        return;
                    }
                }
                // When yanzheng() returns false the handler stops here without showing any message
                // of its own.
                if (yanzheng())
                {
                    // The focused photo row supplies the stored "before" values that every editor
                    // is compared against below, and also the id and orderId used in the WHERE
                    // clause.
                    DataRow dr = this.gv_photo.GetFocusedDataRow();
                    if (dr == null)
                    {
                        MessageBox.Show("请选择摄影订单！");
                    }
                    else
                    {
                        // The capacity check runs only when the record already has a photo date,
                        // the editor shows a different date, and that new date is not empty. A
                        // record that had no date before, or a date that is being cleared, is
                        // never checked.
                        if (!string.IsNullOrEmpty(dr["photodate"].ToString()))
                        {
                            if (this.std_photoday.Text != dr["photodate"].ToString())
                            {
                                if (!string.IsNullOrEmpty(this.std_photoday.Text))
                                {
                                    // CheckPhotoDay_ET is asked with the new date and this form's
                                    // shop code; false aborts the save with a message that the day
                                    // is fully booked and must be changed.
                                    if (!FenlaRa.ContractClient.Client.Instance.CheckPhotoDay_ET(this.std_photoday.Text, this._thisShopCode))
                                    {
                                        MessageBox.Show("该天拍照档期已经拍满，请改期！", "系统提示");
                                        return;
                                    }
                                }
                            }
                        }
                        // Shop and photo type are both required before any SQL is built, so a
                        // missing value leaves the database untouched.
                        if (this.cm_shop.EditValue == null)
                        {
                            MessageBox.Show("请选择服务店！", "系统提示");
                            return;
                        }
                        if (string.IsNullOrEmpty(this.cm_phototype.Text))
                        {
                            MessageBox.Show("请选择拍照类型！", "系统提示");
                            return;
                        }
                        // Customer_id is set before the save, so the operation record written
                        // after a successful save carries this order id.
                        this._op.Customer_id = dr["orderId"].ToString();
                        List<string> loglist = new List<string>();    // 调整日志说明
                        List<string> sqlList = new List<string>();
                        StringBuilder pcsql = new StringBuilder();
                        // cnt is shared by all numeric fields; each TryParse overwrites it just
                        // before its value is appended, so no value carries over from one field to
                        // the next.
                        int cnt;
                        pcsql.Clear();
                        // The SET list is built one field at a time. Each changed field appends
                        // "column = 'value'," with a trailing comma, and the fixed
                        // communication_note clause at the end closes the list, so the statement
                        // stays valid even when no field changed.
                        pcsql.Append("UPDATE c_customerphoto SET ");
                        // Each block compares the stored text with the editor's text. Only fields
                        // that differ are written, and each also adds a bracketed "was … now …"
                        // fragment to loglist.
                        if (dr["photodate"].ToString() != this.std_photoday.Text)
                        {
                            pcsql.AppendFormat(" photodate = '{0}',", SqlText(this.std_photoday.Text));
                            loglist.Add("[修改拍照日原为：" + dr["photodate"].ToString() + "；现为：" + this.std_photoday.Text + "。]");
                        }
                        if (dr["phototype"].ToString() != this.cm_phototype.Text)
                        {
                            // The written value passes through getnulltext on the combo, while the
                            // comparison and the log both use the combo's plain Text.
                            pcsql.AppendFormat(" phototype = '{0}',", SqlText(DorvaTixCommon.Util.validateClass.getnulltext(this.cm_phototype)));
                            loglist.Add("[修改拍照类型原为：" + dr["phototype"].ToString() + "；现为：" + this.cm_phototype.Text + "。]");
                        }
                        if (dr["phototime"].ToString() != this.txt_phototime.Text)
                        {
                            pcsql.AppendFormat(" phototime = '{0}',", SqlText(this.txt_phototime.Text));
                            loglist.Add("[修改拍照时间原为：" + dr["phototime"].ToString() + "；现为：" + this.txt_phototime.Text + "。]");
                        }
                        // The comparison uses the display text, but the column gets the numeric
                        // EditValue. An empty box writes 5; for example, clearing the state box
                        // produces photostate = '5'.
                        if (dr["photostate"].ToString() != this.cmd_photostate.Text)
                        {
                            int pst = 5;
                            if (!string.IsNullOrEmpty(this.cmd_photostate.Text))
                            {
                                // Convert.ToInt16 throws if EditValue is not numeric, and the save
                                // is abandoned before anything is sent.
                                pst = Convert.ToInt16(this.cmd_photostate.EditValue);
                            }
                            pcsql.AppendFormat(" photostate = '{0}',", pst);
                            loglist.Add("[修改拍照状态原为：" + dr["photostate"].ToString() + "；现为：" + this.cmd_photostate.Text + "。]");
                        }
                        if (dr["cameraman"].ToString() != this.cm_sheying.Text)
                        {
                            pcsql.AppendFormat(" cameraman = '{0}',", SqlText(DorvaTixCommon.Util.validateClass.getnulltext(this.cm_sheying)));
                            loglist.Add("[修改摄影师原为：" + dr["cameraman"].ToString() + "；现为：" + this.cm_sheying.Text + "。]");
                        }
                        if (dr["lighting_engineer"].ToString() != this.cm_dengguang.Text)
                        {
                            pcsql.AppendFormat(" lighting_engineer = '{0}',", SqlText(DorvaTixCommon.Util.validateClass.getnulltext(this.cm_dengguang)));
                            loglist.Add("[修改灯光师原为：" + dr["lighting_engineer"].ToString() + "；现为：" + this.cm_dengguang.Text + "。]");
                        }
                        if (dr["dresser"].ToString() != this.cm_huangzhuang.Text)
                        {
                            pcsql.AppendFormat(" dresser = '{0}',", SqlText(DorvaTixCommon.Util.validateClass.getnulltext(this.cm_huangzhuang)));
                            loglist.Add("[修改化妆师原为：" + dr["dresser"].ToString() + "；现为：" + this.cm_huangzhuang.Text + "。]");
                        }
                        if (dr["mentor_a"].ToString() != this.cm_yindaoA.Text)
                        {
                            pcsql.AppendFormat(" mentor_a = '{0}',", SqlText(DorvaTixCommon.Util.validateClass.getnulltext(this.cm_yindaoA)));
                            loglist.Add("[修改引导师A原为：" + dr["mentor_a"].ToString() + "；现为：" + this.cm_yindaoA.Text + "。]");
                        }
                        if (dr["mentor_b"].ToString() != this.cm_yindaoB.Text)
                        {
                            pcsql.AppendFormat(" mentor_b = '{0}',", SqlText(DorvaTixCommon.Util.validateClass.getnulltext(this.cm_yindaoB)));
                            loglist.Add("[修改引导师B原为：" + dr["mentor_b"].ToString() + "；现为：" + this.cm_yindaoB.Text + "。]");
                        }
                        if (dr["photoassistant"].ToString() != this.cm_sheyingzhuli.Text)
                        {
                            pcsql.AppendFormat(" photoassistant = '{0}',", SqlText(DorvaTixCommon.Util.validateClass.getnulltext(this.cm_sheyingzhuli)));
                            loglist.Add("[修改摄影助理原为：" + dr["photoassistant"].ToString() + "；现为：" + this.cm_sheyingzhuli.Text + "。]");
                        }
                        if (dr["huazhuangzhuli"].ToString() != this.cm_huazhuangzhuli.Text)
                        {
                            pcsql.AppendFormat(" huazhuangzhuli = '{0}',", SqlText(DorvaTixCommon.Util.validateClass.getnulltext(this.cm_huazhuangzhuli)));
                            loglist.Add("[修改化妆助理原为：" + dr["huazhuangzhuli"].ToString() + "；现为：" + this.cm_huazhuangzhuli.Text + "。]");
                        }
                        if (dr["secretaireman"].ToString() != this.cm_dressmishu.Text)
                        {
                            pcsql.AppendFormat(" secretaireman = '{0}',", SqlText(DorvaTixCommon.Util.validateClass.getnulltext(this.cm_dressmishu)));
                            loglist.Add("[修改礼服秘书原为：" + dr["secretaireman"].ToString() + "；现为：" + this.cm_dressmishu.Text + "。]");
                        }
                        if (dr["dress_count"].ToString() != this.txt_fuzhuangshu.Text)
                        {
                            // Text that is not an integer aborts the whole save, with nothing
                            // written. Empty text passes, because TryParse then fails and leaves
                            // cnt at 0. For example, clearing a dress count of "3" writes
                            // dress_count = '0', while the log shows an empty new value.
                            if (!int.TryParse(this.txt_fuzhuangshu.Text, out cnt) && this.txt_fuzhuangshu.Text != "") { MessageBox.Show("服装套数请输入整数！", "系统提示"); return; }
                            pcsql.AppendFormat(" dress_count = '{0}',", cnt);
                            loglist.Add("[修改服装套数原为：" + dr["dress_count"].ToString() + "；现为：" + this.txt_fuzhuangshu.Text + "。]");
                        }
                        if (dr["photocount"].ToString() != this.txt_paizhaoshu.Text)
                        {
                            // Photo count follows the same rule: bad text aborts the save, and
                            // empty text is stored as 0.
                            if (!int.TryParse(this.txt_paizhaoshu.Text, out cnt) && this.txt_paizhaoshu.Text != "") { MessageBox.Show("拍照张数请输入整数！", "系统提示"); return; }
                            pcsql.AppendFormat(" photocount = '{0}',", cnt);
                            loglist.Add("[修改拍照张数原为：" + dr["photocount"].ToString() + "；现为：" + this.txt_paizhaoshu.Text + "。]");
                        }
                        if (dr["locationcount"].ToString() != this.txt_waijingshu.Text)
                        {
                            // Outdoor scene count follows the same integer rule; empty text is
                            // stored as 0.
                            if (!int.TryParse(this.txt_waijingshu.Text, out cnt) && this.txt_waijingshu.Text != "") { MessageBox.Show("外景数请输入整数！", "系统提示"); return; }
                            pcsql.AppendFormat(" locationcount = '{0}',", cnt);
                            loglist.Add("[修改外景数原为：" + dr["locationcount"].ToString() + "；现为：" + this.txt_waijingshu.Text + "。]");
                        }
                        if (dr["Interiorcount"].ToString() != this.txt_neijingshu.Text)
                        {
                            // Indoor scene count follows the same integer rule; empty text is
                            // stored as 0.
                            if (!int.TryParse(this.txt_neijingshu.Text, out cnt) && this.txt_neijingshu.Text != "") { MessageBox.Show("内景数请输入整数！", "系统提示"); return; }
                            pcsql.AppendFormat(" Interiorcount = '{0}',", cnt);
                            loglist.Add("[修改内景数原为：" + dr["Interiorcount"].ToString() + "；现为：" + this.txt_neijingshu.Text + "。]");
                        }
                        if (dr["haijingshu"].ToString() != this.txt_haijingshu.Text)
                        {
                            // haijingshu follows the same integer rule; empty text is stored as 0.
                            if (!int.TryParse(this.txt_haijingshu.Text, out cnt) && this.txt_haijingshu.Text != "") { MessageBox.Show("海景数请输入整数！", "系统提示"); return; }
                            pcsql.AppendFormat(" haijingshu = '{0}',", cnt);
                            loglist.Add("[修改海景数原为：" + dr["haijingshu"].ToString() + "；现为：" + this.txt_haijingshu.Text + "。]");
                        }
                        // A shop change is detected by comparing the stored name with
                        // _thisShopName, not with the cm_shop combo. When they differ, shop_code,
                        // shop_name and photo_shop_code are all set from the form's current shop
                        // together.
                        if (dr["shop_name"].ToString() != this._thisShopName)
                        {
                            pcsql.AppendFormat(" shop_code = '{0}',", SqlText(this._thisShopCode));
                            pcsql.AppendFormat(" shop_name = '{0}',", SqlText(this._thisShopName));
                            pcsql.AppendFormat(" photo_shop_code = '{0}',", SqlText(this._thisShopCode));
                            loglist.Add("[修改拍照店原为：" + dr["shop_name"].ToString() + "；现为：" + this._thisShopName + "。]");
                        }
                        // The dress selection, pick-up and return dates and times are compared and
                        // stored as plain text, with no date parsing or range check.
                        if (dr["choosedate"].ToString() != this.std_txlifuday.Text)
                        {
                            pcsql.AppendFormat(" choosedate = '{0}',", SqlText(this.std_txlifuday.Text));
                            loglist.Add("[修改礼服挑选日期原为：" + dr["choosedate"].ToString() + "；现为：" + this.std_txlifuday.Text + "。]");
                        }
                        if (dr["dresschoosetime"].ToString() != this.txt_txlifutime.Text)
                        {
                            pcsql.AppendFormat(" dresschoosetime = '{0}',", SqlText(this.txt_txlifutime.Text));
                            loglist.Add("[修改礼服挑选时间原为：" + dr["dresschoosetime"].ToString() + "；现为：" + this.txt_txlifutime.Text + "。]");
                        }
                        if (dr["getdate"].ToString() != this.std_qjlifuday.Text)
                        {
                            pcsql.AppendFormat(" getdate = '{0}',", SqlText(this.std_qjlifuday.Text));
                            loglist.Add("[修改礼服取件日期原为：" + dr["getdate"].ToString() + "；现为：" + this.std_qjlifuday.Text + "。]");
                        }
                        if (dr["dressgettime"].ToString() != this.txt_qjlifutime.Text)
                        {
                            pcsql.AppendFormat(" dressgettime = '{0}',", SqlText(this.txt_qjlifutime.Text));
                            loglist.Add("[修改礼服取件时间原为：" + dr["dressgettime"].ToString() + "；现为：" + this.txt_qjlifutime.Text + "。]");
                        }
                        if (dr["returndate"].ToString() != this.std_ghlifuday.Text)
                        {
                            pcsql.AppendFormat(" returndate = '{0}',", SqlText(this.std_ghlifuday.Text));
                            loglist.Add("[修改礼服归还日期原为：" + dr["returndate"].ToString() + "；现为：" + this.std_ghlifuday.Text + "。]");
                        }
                        if (dr["dressreturtime"].ToString() != this.txt_ghlifutime.Text)
                        {
                            pcsql.AppendFormat(" dressreturtime = '{0}',", SqlText(this.txt_ghlifutime.Text));
                            loglist.Add("[修改礼服归还时间原为：" + dr["dressreturtime"].ToString() + "；现为：" + this.txt_ghlifutime.Text + "。]");
                        }
                        if (dr["makeuproom"].ToString() != this.cm_makeuproom.Text)
                        {
                            pcsql.AppendFormat(" makeuproom = '{0}',", SqlText(this.cm_makeuproom.Text));
                            loglist.Add("[修改化妆间原为：" + dr["makeuproom"].ToString() + "；现为：" + this.cm_makeuproom.Text + "。]");
                        }
                        if (dr["communication_date"].ToString() != this.std_tongzhiday.Text)
                        {
                            pcsql.AppendFormat(" communication_date = '{0}',", SqlText(this.std_tongzhiday.Text));
                            loglist.Add("[修改通知日期原为：" + dr["communication_date"].ToString() + "；现为：" + this.std_tongzhiday.Text + "。]");
                        }
                        if (dr["communication_man"].ToString() != this.cm_tongzhistaff.Text)
                        {
                            pcsql.AppendFormat(" communication_man = '{0}',", SqlText(this.cm_tongzhistaff.Text));
                            loglist.Add("[修改通知人员原为：" + dr["communication_man"].ToString() + "；现为：" + this.cm_tongzhistaff.Text + "。]");
                        }
                        if (dr["communication_state"].ToString() != this.cm_tzstate.Text)
                        {
                            pcsql.AppendFormat(" communication_state = '{0}',", SqlText(this.cm_tzstate.Text));
                            loglist.Add("[修改通知状态原为：" + dr["communication_state"].ToString() + "；现为：" + this.cm_tzstate.Text + "。]");
                        }
                        // communication_note is cleared on every save, changed or not. This clause
                        // has no trailing comma, so it ends the SET list that the blocks above
                        // leave open.
                        pcsql.AppendFormat(" communication_note = ''");  // 回访备注为空
                        // The id is inserted unquoted as a number and orderId as quoted text, so
                        // only the focused record of this order is updated.
                        pcsql.AppendFormat(" where id = {0} and orderId = '{1}'", dr["id"].ToString(), SqlText(dr["orderId"]));
                        // The photo UPDATE is always the first statement in the batch, even if it
                        // only clears communication_note.
                        sqlList.Add(pcsql.ToString());
                        // The order note is compared against the cached order row _dr, not the
                        // photo row. A change adds a second statement for c_customerorder in the
                        // same batch.
                        if (this._dr["ordernote"].ToString() != this.txt_ordernote.Text)
                        {
                            sqlList.Add(" update c_customerorder set ordernote='" + SqlText(this.txt_ordernote.Text) + "' where orderId='" + SqlText(this._dr["orderId"]) + "'");
                        }
                        // bill gets the whole batch and returns a single bool. On false, none of
                        // the follow-up steps run: no Last_photo, no log, no refresh.
                        if (FenlaRa.ContractClient.Client.Instance.bill(sqlList))
                        {
                            // Last_photo is called with the order id and round before
                            // ServiceFcPhoto, which then reads only the row flagged islast=1.
                            FenlaRa.ContractClient.Client.Instance.Last_photo(this._dr["orderId"].ToString(), currentfc);
                            string log = "";
                            // The fragments are joined without separators; each one is already
                            // enclosed in brackets.
                            for (int i = 0; i < loglist.Count; i++)
                            {
                                log += loglist[i].ToString();
                            }
                            // An operation record is written only if a tracked photo field
                            // changed. A change to the order note alone adds no fragment, so it
                            // produces no log entry.
                            if (log != "")
                            {
                                this._op.Operater = FenlaRa.ContractClient.Client.Instance.Operater;
                                this._op.OperationType = DorvaTixCommon.Contract.OpType.Update;
                                // OldData records the order id, the photo record id and every
                                // change fragment in one string.
                                this._op.OldData = "订单编号：" + dr["orderId"].ToString() + "；拍照信息变更；ID: " + dr["id"].ToString() + "，" + log;
                                FenlaRa.ContractClient.Client.Instance.AddOpRecord(this._op);
                            }
                            setControlValue(dr);
                            // Updating the cached note keeps the next save's order-note comparison
                            // against the value just stored.
                            this._dr["ordernote"] = this.txt_ordernote.Text;
                            // The service-round row is rebuilt from the photo table after every
                            // successful save, using the round's fcid from the grid.
                            this.ServiceFcPhoto(fcid, currentfc, this._dr["orderId"].ToString());
                            // When _stype is 2, the cached order row also mirrors the photo
                            // fields. photostate is stored as the EditValue string rather than the
                            // display text, and the dress dates and times and the makeup room are
                            // not copied.
                            if (this._stype == 2)
                            {
                                this._dr["photodate"] = this.std_photoday.Text;
                                this._dr["phototype"] = this.cm_phototype.Text;
                                this._dr["phototime"] = this.txt_phototime.Text;
                                this._dr["photostate"] = Convert.ToString(this.cmd_photostate.EditValue);
                                this._dr["cameraman"] = this.cm_sheying.Text;
                                this._dr["lighting_engineer"] = this.cm_dengguang.Text;
                                this._dr["dresser"] = this.cm_huangzhuang.Text;
                                this._dr["mentor_a"] = this.cm_yindaoA.Text;
                                this._dr["mentor_b"] = this.cm_yindaoB.Text;
                                this._dr["photoassistant"] = this.cm_sheyingzhuli.Text;
                                this._dr["huazhuangzhuli"] = this.cm_huazhuangzhuli.Text;
                                this._dr["secretaireman"] = this.cm_dressmishu.Text;
                                this._dr["communication_date"] = this.std_tongzhiday.Text;
                                this._dr["dress_count"] = this.txt_fuzhuangshu.Text;
                                this._dr["photocount"] = this.txt_paizhaoshu.Text;
                                this._dr["locationcount"] = this.txt_waijingshu.Text;
                                this._dr["Interiorcount"] = this.txt_neijingshu.Text;
                                this._dr["haijingshu"] = this.txt_haijingshu.Text;
                                this._dr["communication_man"] = this.cm_tongzhistaff.Text;
                                this._dr["communication_state"] = this.cm_tzstate.Text;
                                this._dr["ordernote"] = this.txt_ordernote.Text;
                            }
                            // The success message appears even if ServiceFcPhoto showed its own
                            // failure message just before, because that method returns nothing.
                            DevExpress.XtraEditors.XtraMessageBox.Show("修改成功！", "系统提示");
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("修改失败！", "系统提示");
                        }
                    }
                }
            }
        }
        #endregion

        #region 删除拍照信息
        /// <summary>
        /// 删除拍照信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_delphoto_Click(object sender, EventArgs e)
        {
            // Deletion uses the same guards as the update: a selected round, the 8-character
            // finish-day rule, and yanzheng().
            if (this.dgv_FC.SelectedRows.Count > 0)
            {
                int currentfc = Convert.ToInt32(this.dgv_FC.SelectedRows[0].Cells["currentfc"].Value.ToString());
                int fcid = Convert.ToInt32(this.dgv_FC.SelectedRows[0].Cells["fcid"].Value.ToString());
                string overday = this.dgv_FC.SelectedRows[0].Cells["fcoverday"].Value.ToString();
                if (!string.IsNullOrEmpty(overday))
                {
                    if (overday.Length == 8)
                    {
                        MessageBox.Show("订单:" + currentfc + "次服务已经完成，不能修改！");
                        return;
                    }
                }
                if (yanzheng())
                {
                    // The row is fetched through FocusedRowHandle. When no photo row is focused,
                    // dr is null and the handler ends without any message, unlike the update
                    // handler.
                    int r = this.gv_photo.FocusedRowHandle;
                    DataRow dr = this.gv_photo.GetDataRow(r);
                    if (dr != null)
                    {
                        // Only an OK answer to the confirmation, which shows the record id and
                        // photo type, goes on to delete.
                        if (DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("确定删除摄影订单,序号：{0} -- 拍照类型：{1}：", dr["id"].ToString(), dr["phototype"].ToString()), "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                        {
                            // For deletion, the order id comes from the txt_orderid box rather
                            // than from the photo row; it is used for Customer_id, Last_photo and
                            // the log text.
                            this._op.Customer_id = this.txt_orderid.Text;
                            this._op.OldData = "";
                            List<string> sqlList = new List<string>();

                            // Two statements go in one batch. The first deletes the photo row
                            // matched by id, shop code and order id. The second deletes the
                            // dress-lease rows of type '1' whose PhotoIndex equals this photo id.
                            sqlList.Add("delete from c_customerphoto where id = " + dr["id"] + " and shop_code = '" + SqlText(dr["shop_code"]) + "' and orderId = '" + SqlText(dr["orderId"]) + "'");
                            sqlList.Add("delete from c_formal_dress_lease where formaldresstype = '1' and orderId = '" + SqlText(dr["orderId"]) + "' and PhotoIndex = " + dr["id"] + "");
                            if (FenlaRa.ContractClient.Client.Instance.bill(sqlList))
                            {
                                // After a successful delete, Last_photo runs first, then
                                // GetPhotoInfo reloads the round's photos, then ServiceFcPhoto
                                // re-syncs the round. If the order has no other flagged photo,
                                // that sync resets the round's fields.
                                FenlaRa.ContractClient.Client.Instance.Last_photo(this.txt_orderid.Text, currentfc);
                                this._op.Operater = FenlaRa.ContractClient.Client.Instance.Operater;
                                _op.OperationType = DorvaTixCommon.Contract.OpType.Del;
                                // The logged type, date and photographer come from the editors,
                                // not from the deleted row, so they show whatever the form
                                // displays at the time of the delete.
                                _op.OldData = "订单编号：" + this.txt_orderid.Text + "；删除拍照信息；[拍照类型为：" + this.cm_phototype.Text + ",拍照日期为：" + this.std_photoday.Text + ",摄影师为：" + DorvaTixCommon.Util.validateClass.getnulltext(cm_sheying) + "；ID:" + dr["id"] + "。]";
                                FenlaRa.ContractClient.Client.Instance.AddOpRecord(this._op);
                                // GetPhotoInfo receives the round number as a string.
                                GetPhotoInfo(currentfc.ToString());
                                ServiceFcPhoto(fcid, currentfc, this._dr["orderId"].ToString());
                                DevExpress.XtraEditors.XtraMessageBox.Show("删除成功！", "系统提示");
                            }
                            else
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("删除失败！", "系统提示");
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region 更新摄影部分服务表信息
        /// <summary>
        /// 更新服务表中摄影信息
        /// </summary>
        /// <param name="fcid">服务表ID</param>
        /// <param name="fc">第几次服务</param>
        private void ServiceFcPhoto(int fcid,int fc,string orderid)
        {
            // dr stays null unless the query returns a row. That null drives the choice between
            // copying the flagged photo row and resetting the service-round fields.
            DataRow dr = null;
            // The order id and round select the photo rows, and islast=1 keeps only the flagged
            // one. The round is compared as quoted text.
            DataSet ds = FenlaRa.ContractClient.Client.Instance.exeSql("select * from c_customerphoto where orderId='" + SqlText(orderid) + "' and currentfc='" + fc + "' and islast=1 ");
            // A null DataSet and an empty first table both lead to the reset branch. A non-null
            // DataSet is assumed to contain at least one table.
            if (ds != null)
            {
                DataTable dt = ds.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    // If several rows carry islast=1 for the same order and round, only the first
                    // one returned is used.
                    dr = ds.Tables[0].Rows[0];
                }
            }
            StringBuilder pcsql = new StringBuilder();
            if (dr != null)
            {
                // Every column is copied from the flagged photo row into service-round row fcid,
                // with all values quoted, including the counts.
                pcsql.Append(" UPDATE c_customerorder_servicefc SET ");
                pcsql.AppendFormat(" photodate = '{0}',", SqlText(dr["photodate"]));
                pcsql.AppendFormat(" phototype = '{0}',", SqlText(dr["phototype"]));
                pcsql.AppendFormat(" phototime = '{0}',", SqlText(dr["phototime"]));
                pcsql.AppendFormat(" photostate = '{0}',", SqlText(dr["photostate"]));
                pcsql.AppendFormat(" cameraman = '{0}',", SqlText(dr["cameraman"]));
                pcsql.AppendFormat(" lighting_engineer = '{0}',", SqlText(dr["lighting_engineer"]));
                pcsql.AppendFormat(" dresser = '{0}',", SqlText(dr["dresser"]));
                pcsql.AppendFormat(" mentor_a = '{0}',", SqlText(dr["mentor_a"]));
                pcsql.AppendFormat(" mentor_b = '{0}',", SqlText(dr["mentor_b"]));
                pcsql.AppendFormat(" photoassistant = '{0}',", SqlText(dr["photoassistant"]));
                pcsql.AppendFormat(" huazhuangzhuli = '{0}',", SqlText(dr["huazhuangzhuli"]));
                pcsql.AppendFormat(" secretaireman = '{0}',", SqlText(dr["secretaireman"]));
                pcsql.AppendFormat(" dress_count = '{0}',", SqlText(dr["dress_count"]));
                pcsql.AppendFormat(" photocount = '{0}',", SqlText(dr["photocount"]));
                pcsql.AppendFormat(" locationcount = '{0}',", SqlText(dr["locationcount"]));
                pcsql.AppendFormat(" Interiorcount = '{0}',", SqlText(dr["Interiorcount"]));
                pcsql.AppendFormat(" haijingshu = '{0}',", SqlText(dr["haijingshu"]));
                // The photo row's shop_name and shop_code go into the service table's
                // photo_shop_name and photo_shop_code columns.
                pcsql.AppendFormat(" photo_shop_name = '{0}',", SqlText(dr["shop_name"]));
                pcsql.AppendFormat(" photo_shop_code = '{0}',", SqlText(dr["shop_code"]));
                pcsql.AppendFormat(" choosedate = '{0}',", SqlText(dr["choosedate"]));
                pcsql.AppendFormat(" dresschoosetime = '{0}',", SqlText(dr["dresschoosetime"]));
                pcsql.AppendFormat(" getdate = '{0}',", SqlText(dr["getdate"]));
                pcsql.AppendFormat(" dressgettime = '{0}',", SqlText(dr["dressgettime"]));
                pcsql.AppendFormat(" returndate = '{0}',", SqlText(dr["returndate"]));
                pcsql.AppendFormat(" dressreturtime = '{0}',", SqlText(dr["dressreturtime"]));
                pcsql.AppendFormat(" makeuproom = '{0}',", SqlText(dr["makeuproom"]));
                pcsql.AppendFormat(" communication_date = '{0}',", SqlText(dr["communication_date"]));
                pcsql.AppendFormat(" communication_man = '{0}',", SqlText(dr["communication_man"]));
                pcsql.AppendFormat(" communication_state = '{0}',", SqlText(dr["communication_state"]));
                // communication_note is always cleared here too, and it closes the SET list
                // without a trailing comma.
                pcsql.AppendFormat(" communication_note = ''");  // 回访备注为空
                pcsql.AppendFormat(" where id = {0}", fcid);
            }
            else
            {
                // With no flagged photo row, the service-round row is reset: text fields become
                // empty strings and the counts become '0'.
                pcsql.Append(" UPDATE c_customerorder_servicefc SET ");
                pcsql.AppendFormat(" photodate = '{0}',", "");
                pcsql.AppendFormat(" phototype = '{0}',", "");
                pcsql.AppendFormat(" phototime = '{0}',", "");
                pcsql.AppendFormat(" photostate = '{0}',", "");
                pcsql.AppendFormat(" cameraman = '{0}',", "");
                pcsql.AppendFormat(" lighting_engineer = '{0}',", "");
                pcsql.AppendFormat(" dresser = '{0}',", "");
                pcsql.AppendFormat(" mentor_a = '{0}',", "");
                pcsql.AppendFormat(" mentor_b = '{0}',", "");
                pcsql.AppendFormat(" photoassistant = '{0}',", "");
                pcsql.AppendFormat(" huazhuangzhuli = '{0}',", "");
                pcsql.AppendFormat(" secretaireman = '{0}',", "");
                // The counts are reset to '0' rather than to empty, which matches how the update
                // handler stores cleared counts.
                pcsql.AppendFormat(" dress_count = '{0}',", "0");
                pcsql.AppendFormat(" photocount = '{0}',", "0");
                pcsql.AppendFormat(" locationcount = '{0}',", "0");
                pcsql.AppendFormat(" Interiorcount = '{0}',", "0");
                pcsql.AppendFormat(" haijingshu = '{0}',", "0");
                // The shop fields are not blanked; they take the form's current shop name and
                // code.
                pcsql.AppendFormat(" photo_shop_name = '{0}',", SqlText(this._thisShopName));
                pcsql.AppendFormat(" photo_shop_code = '{0}',", SqlText(this._thisShopCode));
                pcsql.AppendFormat(" choosedate = '{0}',", "");
                pcsql.AppendFormat(" dresschoosetime = '{0}',", "");
                pcsql.AppendFormat(" getdate = '{0}',", "");
                pcsql.AppendFormat(" dressgettime = '{0}',", "");
                pcsql.AppendFormat(" returndate = '{0}',", "");
                pcsql.AppendFormat(" dressreturtime = '{0}',", "");
                pcsql.AppendFormat(" makeuproom = '{0}',", "");
                pcsql.AppendFormat(" communication_date = '{0}',", "");
                pcsql.AppendFormat(" communication_man = '{0}',", "");
                pcsql.AppendFormat(" communication_state = '{0}',", "");
                pcsql.AppendFormat(" communication_note = ''");  // 回访备注为空
                pcsql.AppendFormat(" where id = {0}", fcid);
            }
            if (pcsql.Length > 0)
            {
                List<string> sqllist = new List<string>();
                sqllist.Add(pcsql.ToString());
                // A successful result does nothing further. On failure only a message box appears;
                // the method returns nothing, so the caller's flow continues unchanged.
                if (FenlaRa.ContractClient.Client.Instance.bill(sqllist))
                {
                }
                else
                {
                    MessageBox.Show("修改服次数据失败！");
                }
            }
        }
        #endregion
    }
}
