/*
 * Adds, shows and edits photo-shoot bookings for the order round picked in dgv_FC. btn_add_c_Click
 * checks the round and the form, then asks the server for the round's latest booking and the
 * shop's free capacity. It sends the fields to c_customerphoto through addDateSetting. On success
 * it logs the action, appends the new row to the photo grid's DataTable, refreshes the round, and
 * sends one reminder to each assigned staff member. The grid handlers number rows, turn photostate
 * codes into labels, and copy the focused booking into the editors through ChangRow. Changing the
 * round reloads the lists and then calls the focus handlers by hand. All of these share the order
 * row _dr, _thisShopCode and the editor controls.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DorvaTixCommon;
using DorvaTixCommon.Util;
using DorvaTixCommon.Contract;
using DorvaTixControls;
using FenlaRa.ContractClient;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using FenlaRa.A_AOrderFC;

namespace FenlaRa.A_AOrderFC
{
    /// <summary>
    /// 订单服次信息
    /// </summary>
    public partial class Frm_OrderFC : Frm_Layer
    {
        #region 添加拍照信息
        /// <summary>
        /// 添加拍照信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_add_c_Click(object sender, EventArgs e)
        {
            // Only the first selected service-round row is used. With nothing selected, the method
            // goes to the final else and asks the user to pick a round.
            if (dgv_FC.SelectedRows.Count > 0)
            {
                // The currentfc and fcid cells are read as text and converted with
                // Convert.ToInt32, so both must hold whole-number text. fc is later used in the
                // SQL filter, the saved fields and the new grid row.
                int fc = Convert.ToInt32(dgv_FC.SelectedRows[0].Cells["currentfc"].Value.ToString());
                int fcid = Convert.ToInt32(dgv_FC.SelectedRows[0].Cells["fcid"].Value.ToString());
                // fcoverday marks a finished round. The check below looks only at the length of
                // this value.
                string overday = dgv_FC.SelectedRows[0].Cells["fcoverday"].Value.ToString();

                //服务完成不能修改
                if (!String.IsNullOrEmpty(overday))
                {
                    // Only a value of exactly 8 characters counts as finished and blocks the add.
                    // An empty value, or one of any other length, lets the add go on.
                    if (overday.Length == 8)
                    {
                        MessageBox.Show("订单:" + fc + "次服务已经完成，不能修改！");
                        return;
                    }
                }

                // When yanzheng returns false, the add stops here, before any server lookup or
                // save.
                if (!yanzheng())
                    return;

                // The shop is checked by EditValue, but the photo type by its Text. The saved shop
                // fields come from _thisShopCode and _thisShopName, not from this combo.
                if (cm_shop.EditValue == null)
                {
                    MessageBox.Show("请选择服务店！", "系统提示");
                    return;
                }
                if (string.IsNullOrEmpty(cm_phototype.Text))
                {
                    MessageBox.Show("请选择拍照类型！", "系统提示");
                    return;
                }

                #region 做两个验证客户拍照有没有安排日期，新增的拍照日期不能小于上一次的拍照日期

                // Fetches the booking flagged islast=1 for this order and round. Single quotes in
                // the order id are doubled so the value stays inside the SQL string literal. fc is
                // an int, so it is inserted as it is.
                string sql1 = "select orderId,photodate,phototime,islast,currentfc  from c_customerphoto where islast=1 and orderId='" + _dr["orderId"].ToString().Replace("'", "''") + "' and currentfc='" + fc + "'";
                DataTable dt1 = Client.Instance.exeSql(sql1).Tables[0];

                // With no flagged booking, both date checks are skipped, so the first booking of a
                // round can have any date or none.
                if (dt1.Rows.Count > 0)
                {
                    // A flagged booking that still has no photodate blocks a new one. The user is
                    // sent to edit that booking instead.
                    if (string.IsNullOrEmpty(dt1.Rows[0]["photodate"].ToString()))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("客户已有拍照档期，尚未安排日期，请选择修改!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    else
                    {
                        if (!String.IsNullOrEmpty(std_photoday.Text))
                        {
                            // Both dates are compared as integers, so both must be numeric text.
                            // Only a strictly earlier new value is refused: a stored 120 against
                            // an entered 115 blocks, while equal values pass. An empty new date
                            // skips this check.
                            if (Convert.ToInt32(dt1.Rows[0]["photodate"].ToString()) > Convert.ToInt32(std_photoday.Text))
                            {
                                MessageBox.Show("新增拍照日期不能小于上一次的拍照日期!");
                                return;
                            }
                        }
                    }
                }

                #endregion
                //拍照检查验证
                if (!String.IsNullOrEmpty(std_photoday.Text))
                {
                    //日期、类型、地点、影店
                    if (!Client.Instance.CheckPhotoDay_ET(std_photoday.Text, _thisShopCode))
                    {
                        // CheckPhotoDay_ET gets the entered day and this shop's code. A false
                        // result is reported as a full schedule for that day. With no photo day
                        // entered, the capacity check is not made.
                        DevExpress.XtraEditors.XtraMessageBox.Show(std_photoday.Text + "排程已满，不能安排！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }

                // The keys are c_customerphoto column names. ChangRow reads the same names back
                // from the grid row, so renaming one here means renaming it there too.
                Dictionary<string, object> content = new Dictionary<string, object>();
                content.Add("orderId", _dr["orderId"].ToString());
                content.Add("customerid", _dr["customerid"].ToString());
                content.Add("currentfc", fc);
                content.Add("phototype", cm_phototype.getnulltext());//拍照类型
                content.Add("photodate", std_photoday.Text);//拍照日期
                content.Add("phototime", txt_phototime.Text);//拍照时间
                //拍照状态
                if (cmd_photostate.EditValue == null)
                {
                    // A state left empty is saved as 0, which gv_photo_CustomColumnDisplayText
                    // shows as 全未拍.
                    content.Add("photostate", 0);
                }
                else
                {
                    content.Add("photostate", Convert.ToInt16(cmd_photostate.EditValue));
                }
                // Start and end shooting times, photonote and photobase are always sent empty when
                // a booking is created.
                content.Add("start_photo_time", "");
                content.Add("over_photo_time", "");
                content.Add("cameraman", cm_sheying.getnulltext());
                content.Add("lighting_engineer", cm_dengguang.getnulltext());
                content.Add("dresser", cm_huangzhuang.getnulltext());
                content.Add("mentor_a", cm_yindaoA.getnulltext());
                content.Add("mentor_b", cm_yindaoB.getnulltext());
                content.Add("photoassistant", cm_sheyingzhuli.getnulltext());
                content.Add("huazhuangzhuli", cm_huazhuangzhuli.getnulltext());
                content.Add("secretaireman", cm_dressmishu.getnulltext());
                content.Add("photonote", "");
                if (!String.IsNullOrEmpty(txt_fuzhuangshu.Text))
                {
                    // Each count box works the same way: empty text saves 0, and any other text
                    // goes through int.Parse, so it must be a whole number or the click ends in a
                    // FormatException before anything is saved.
                    content.Add("dress_count", int.Parse(txt_fuzhuangshu.Text));
                }
                else
                {
                    content.Add("dress_count", 0);
                }
                if (!String.IsNullOrEmpty(txt_paizhaoshu.Text))
                {
                    content.Add("photocount", int.Parse(txt_paizhaoshu.Text));
                }
                else
                {
                    content.Add("photocount", 0);
                }
                if (!String.IsNullOrEmpty(txt_waijingshu.Text))
                {
                    content.Add("locationcount", int.Parse(txt_waijingshu.Text));
                }
                else
                {
                    content.Add("locationcount", 0);
                }
                if (!String.IsNullOrEmpty(txt_neijingshu.Text))
                {
                    content.Add("Interiorcount", int.Parse(txt_neijingshu.Text));
                }
                else
                {
                    content.Add("Interiorcount", 0);
                }
                if (!String.IsNullOrEmpty(txt_haijingshu.Text))
                {
                    content.Add("haijingshu", int.Parse(txt_haijingshu.Text));
                }
                else
                {
                    content.Add("haijingshu", 0);
                }
                content.Add("photobase", "");
                content.Add("shop_code", _thisShopCode);
                content.Add("shop_name", _thisShopName);
                // shop_code and photo_shop_code both take the form's current shop code.
                content.Add("photo_shop_code", _thisShopCode);

                // Dress pick, pickup and return days and times, the makeup room and the notice
                // fields are saved as their raw editor text.
                content.Add("choosedate", std_txlifuday.Text);
                content.Add("dresschoosetime", txt_txlifutime.Text);
                content.Add("getdate", std_qjlifuday.Text);
                content.Add("dressgettime", txt_qjlifutime.Text);
                content.Add("returndate", std_ghlifuday.Text);
                content.Add("dressreturtime", txt_ghlifutime.Text);
                content.Add("makeuproom", cm_makeuproom.Text);
                content.Add("communication_date", std_tongzhiday.Text);
                content.Add("communication_man", cm_tongzhistaff.Text);
                content.Add("communication_state", cm_tzstate.Text);
                // create_time comes from the local clock, while the reminders below take their
                // send time from Client.Instance.ServerTime.
                content.Add("create_time", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));

                // The result string carries either an error message or, on success, the new
                // record's id. The id is parsed with int.Parse further down, so on success it must
                // be numeric.
                string result = Client.Instance.addDateSetting("c_customerphoto", _thisShopCode, null, content, true);

                // Any result beginning with 数据 is treated as a failed save and shown to the user.
                // Every other result is taken as success, and nothing more happens on the failure
                // path.
                if (result.StartsWith("数据"))//数据验证未通过  数据更改时间错误
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(result, "系统提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
                else//数据添加成功
                {
                    // Runs only after a successful insert, with the same order id and round that
                    // the islast lookup above filters on.
                    Client.Instance.Last_photo(_dr["orderId"].ToString(), fc);

                    // _op is a field that is filled again on each add. Its OldData holds a
                    // readable summary that includes the new id returned by the server.
                    _op.Customer_id = _dr["orderId"].ToString();
                    _op.OperationType = OpType.OPERATIONOTHER;
                    _op.Operater = Client.Instance.Operater;
                    _op.OldData = "订单编号：" + _dr["orderId"].ToString() + "；新增拍照信息；[拍照类型为：" + cm_phototype.Text + ",拍照日期为：" + std_photoday.Text + ",摄影师为：" + cm_sheying.getnulltext() + "；ID:" + result + "。]";
                    Client.Instance.AddOpRecord(_op);
                    // The new booking is appended to the DataTable bound to gridphoto rather than
                    // reloaded from the server. Its key fields are copied here, and
                    // setControlValue gets the row before it is added.
                    DataTable dt = gridphoto.DataSource as DataTable;
                    DataRow dr = dt.NewRow();
                    dr["id"] = int.Parse(result);
                    dr["orderId"] = _dr["orderId"];
                    dr["customerid"] = _dr["customerid"];
                    dr["currentfc"] = fc;
                    setControlValue(dr);
                    dt.Rows.Add(dr);
                    // Focuses the appended row, which is the last in the table. A change of focus
                    // makes the grid raise gv_photo_FocusedRowChanged, which copies the row back
                    // into the editors.
                    gv_photo.FocusedRowHandle = dt.Rows.Count - 1;
                    // Receives the round id, the round number and the order id once the booking is
                    // saved and shown.
                    ServiceFcPhoto(fcid, fc, _dr["orderId"].ToString());
                    //修改
                    if (_stype != 0)
                    {
                        _dr["photodate"] = std_photoday.Text;
                        _dr["phototype"] = cm_phototype.Text;
                        _dr["phototime"] = txt_phototime.Text;
                        // Convert.ToString turns a null EditValue into an empty string, so a state
                        // that was never chosen is stored as "" here, though 0 was sent to the
                        // server.
                        _dr["photostate"] = Convert.ToString(cmd_photostate.EditValue);
                        _dr["cameraman"] = cm_sheying.Text;
                        _dr["lighting_engineer"] = cm_dengguang.Text;
                        _dr["dresser"] = cm_huangzhuang.Text;
                        _dr["mentor_a"] = cm_yindaoA.Text;
                        _dr["mentor_b"] = cm_yindaoB.Text;
                        _dr["photoassistant"] = cm_sheyingzhuli.Text;
                        _dr["huazhuangzhuli"] = cm_huazhuangzhuli.Text;
                        _dr["secretaireman"] = cm_dressmishu.Text;
                        _dr["communication_date"] = std_tongzhiday.Text;
                        _dr["dress_count"] = txt_fuzhuangshu.Text;
                        _dr["photocount"] = txt_paizhaoshu.Text;
                        _dr["locationcount"] = txt_waijingshu.Text;
                        _dr["Interiorcount"] = txt_neijingshu.Text;
                        _dr["haijingshu"] = txt_haijingshu.Text;
                        _dr["communication_man"] = cm_tongzhistaff.Text;
                        _dr["communication_state"] = cm_tzstate.Text;
                        _dr["ordernote"] = txt_ordernote.Text;
                    }
                    // The success message appears before the reminders are sent. A failing
                    // reminder call therefore comes after the user has already seen success.
                    DevExpress.XtraEditors.XtraMessageBox.Show("新增成功！", "系统提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    //新增一条摄影人员提醒记录
                    if (cm_sheying.EditValue != null)
                    {
                        MessageMind mind = new MessageMind();
                        string title = MessageModelcs.AddPhotoTtitle;
                        mind.Title = string.Format(title, cm_sheying.Text);

                        string mindinfo = "工作类型：摄影师\r\n" + MessageModelcs.AddPhotoInfo;
                        // Six arguments go to the AddPhotoInfo template in this order: order id,
                        // the two name boxes joined by a space, photo type, photo day, an empty
                        // string, and the operator's shop name.
                        mind.Info = string.Format(mindinfo, _dr["orderId"], txt_wname.Text + " " + txt_nname.Text, cm_phototype.Text, std_photoday.Text, "", Client.Instance.Operater.Shopname);
                        mind.Senddate = Client.Instance.ServerTime;
                        mind.Staffnumber = cm_sheying.EditValue.ToString();

                        Client.Instance.addMessageRemind(mind);
                    }
                    //新增一条摄影助理人员提醒记录
                    if (cm_sheyingzhuli.EditValue != null)
                    {
                        // Same reminder as above, for the photo assistant, with the role line
                        // 摄影助理.
                        MessageMind mind = new MessageMind();
                        string title = MessageModelcs.AddPhotoTtitle;
                        mind.Title = string.Format(title, cm_sheyingzhuli.Text);

                        string mindinfo = "工作类型：摄影助理\r\n" + MessageModelcs.AddPhotoInfo;
                        mind.Info = string.Format(mindinfo, _dr["orderId"], txt_wname.Text + " " + txt_nname.Text, cm_phototype.Text, std_photoday.Text, "", Client.Instance.Operater.Shopname);
                        mind.Senddate = Client.Instance.ServerTime;
                        mind.Staffnumber = cm_sheyingzhuli.EditValue.ToString();

                        Client.Instance.addMessageRemind(mind);
                    }
                    //新增一条灯光人员提醒记录
                    if (cm_dengguang.EditValue != null)
                    {
                        // Same reminder for the lighting staff combo, with the role line 灯光师.
                        MessageMind mind = new MessageMind();
                        string title = MessageModelcs.AddPhotoTtitle;
                        mind.Title = string.Format(title, cm_dengguang.Text);

                        string mindinfo = "工作类型：灯光师\r\n" + MessageModelcs.AddPhotoInfo;
                        mind.Info = string.Format(mindinfo, _dr["orderId"], txt_wname.Text + " " + txt_nname.Text, cm_phototype.Text, std_photoday.Text, "", Client.Instance.Operater.Shopname);
                        mind.Senddate = Client.Instance.ServerTime;
                        mind.Staffnumber = cm_dengguang.EditValue.ToString();

                        Client.Instance.addMessageRemind(mind);
                    }
                    //新增一条化妆师人员提醒记录
                    if (cm_huangzhuang.EditValue != null)
                    {
                        // Same reminder for the makeup staff combo, with the role line 化妆师.
                        MessageMind mind = new MessageMind();
                        string title = MessageModelcs.AddPhotoTtitle;
                        mind.Title = string.Format(title, cm_huangzhuang.Text);

                        string mindinfo = "工作类型：化妆师\r\n" + MessageModelcs.AddPhotoInfo;
                        mind.Info = string.Format(mindinfo, _dr["orderId"], txt_wname.Text + " " + txt_nname.Text, cm_phototype.Text, std_photoday.Text, "", Client.Instance.Operater.Shopname);
                        mind.Senddate = Client.Instance.ServerTime;
                        mind.Staffnumber = cm_huangzhuang.EditValue.ToString();

                        Client.Instance.addMessageRemind(mind);
                    }
                    //新增一条化妆助理人员提醒记录
                    if (cm_huazhuangzhuli.EditValue != null)
                    {
                        // Same reminder for the makeup assistant, with the role line 化妆助理.
                        MessageMind mind = new MessageMind();
                        string title = MessageModelcs.AddPhotoTtitle;
                        mind.Title = string.Format(title, cm_huazhuangzhuli.Text);

                        string mindinfo = "工作类型：化妆助理\r\n" + MessageModelcs.AddPhotoInfo;
                        mind.Info = string.Format(mindinfo, _dr["orderId"], txt_wname.Text + " " + txt_nname.Text, cm_phototype.Text, std_photoday.Text, "", Client.Instance.Operater.Shopname);
                        mind.Senddate = Client.Instance.ServerTime;
                        mind.Staffnumber = cm_huazhuangzhuli.EditValue.ToString();

                        Client.Instance.addMessageRemind(mind);
                    }
                    //新增一条引导师A人员提醒记录
                    if (cm_yindaoA.EditValue != null)
                    {
                        // Reminder for the first guide, with the role line 引导师.
                        MessageMind mind = new MessageMind();
                        string title = MessageModelcs.AddPhotoTtitle;
                        mind.Title = string.Format(title, cm_yindaoA.Text);

                        string mindinfo = "工作类型：引导师\r\n" + MessageModelcs.AddPhotoInfo;
                        mind.Info = string.Format(mindinfo, _dr["orderId"], txt_wname.Text + " " + txt_nname.Text, cm_phototype.Text, std_photoday.Text, "", Client.Instance.Operater.Shopname);
                        mind.Senddate = Client.Instance.ServerTime;
                        mind.Staffnumber = cm_yindaoA.EditValue.ToString();

                        Client.Instance.addMessageRemind(mind);
                    }
                    //新增一条引导师B人员提醒记录
                    if (cm_yindaoB.EditValue != null)
                    {
                        // The second guide gets the same 引导师 role line as the first, so the two
                        // reminders differ only in name and staff number.
                        MessageMind mind = new MessageMind();
                        string title = MessageModelcs.AddPhotoTtitle;
                        mind.Title = string.Format(title, cm_yindaoB.Text);

                        string mindinfo = "工作类型：引导师\r\n" + MessageModelcs.AddPhotoInfo;
                        mind.Info = string.Format(mindinfo, _dr["orderId"], txt_wname.Text + " " + txt_nname.Text, cm_phototype.Text, std_photoday.Text, "", Client.Instance.Operater.Shopname);
                        mind.Senddate = Client.Instance.ServerTime;
                        mind.Staffnumber = cm_yindaoB.EditValue.ToString();

                        Client.Instance.addMessageRemind(mind);
                    }
                    //新增一条礼服师人员提醒记录
                    if (cm_dressmishu.EditValue != null)
                    {
                        // The combo saved as secretaireman is reminded under the role line 礼服师.
                        MessageMind mind = new MessageMind();
                        string title = MessageModelcs.AddPhotoTtitle;
                        mind.Title = string.Format(title, cm_dressmishu.Text);

                        string mindinfo = "工作类型：礼服师\r\n" + MessageModelcs.AddPhotoInfo;
                        mind.Info = string.Format(mindinfo, _dr["orderId"], txt_wname.Text + " " + txt_nname.Text, cm_phototype.Text, std_photoday.Text, "", Client.Instance.Operater.Shopname);
                        mind.Senddate = Client.Instance.ServerTime;
                        mind.Staffnumber = cm_dressmishu.EditValue.ToString();

                        Client.Instance.addMessageRemind(mind);
                    }
                }
            }
            else
            {
                // Reached only when dgv_FC has no selected row, so nothing is checked or saved.
                MessageBox.Show("请选择服次！");
                return;
            }
        }
        #endregion

        #region 拍照行序号
        /// <summary>
        /// 拍照行序号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_photo_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Only indicator cells are numbered, from 1 up. Row handle 0 shows "1". Negative
            // handles, which are not data rows, keep their default text.
            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle < 0)
                    return;
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        #endregion

        #region 拍照变更照片状态提示
        /// <summary>
        /// 拍照变更照片状态提示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_photo_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Turns stored state codes into labels: "0" 全未拍, "1" 未拍完, "2" 已拍完. Any other non-empty
            // code shows blank. Empty values, including DBNull, which prints as "", are left
            // unchanged.
            if (e.Column.FieldName == "photostate")
            {
                if (!string.IsNullOrEmpty(e.Value.ToString()))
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
                            e.DisplayText = "";
                            break;
                    }
                }
            }
        }
        #endregion
        #region 拍照信息切换行
        /// <summary>
        /// 拍照信息切换行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_photo_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // GetFocusedDataRow gives null when no row is focused. ChangRow then clears the
            // editors, and the null row is also passed on to GetPhotoDressInfo.
            DataRow dr = gv_photo.GetFocusedDataRow();
            ChangRow(dr);
            GetPhotoDressInfo(dr);
            // Reads gridView2's focused row after GetPhotoDressInfo has run for the new booking.
            // The picture is loaded only when the dress picture panel is visible.
            DataRow drPic = gridView2.GetFocusedDataRow();
            if (drPic != null)
            {
                if (pan_lifu_pic.Visible)
                {
                    ShowPicture(drPic["formaldressnum"].ToString());
                }
            }
        }
        #endregion

        #region 拍照行切换失去焦点
        /// <summary>
        /// Copies one booking row into the editors, or clears them when the row is null. Empty
        /// count fields become "0", so a later save parses them as 0.
        /// </summary>
        private void ChangRow(DataRow dr)
        {
            if (dr != null)
            {
                cm_shop.Text = dr["shop_name"].ToString();
                cm_phototype.Text = dr["phototype"].ToString();
                std_photoday.Text = dr["photodate"].ToString();
                txt_phototime.Text = dr["phototime"].ToString();
                // An empty stored state shows as "0", the same default the add uses when no state
                // is chosen.
                cmd_photostate.EditValue = dr["photostate"].ToString() == "" ? "0" : dr["photostate"].ToString();
                cm_sheying.Text = dr["cameraman"].ToString();
                cm_dengguang.Text = dr["lighting_engineer"].ToString();
                cm_huangzhuang.Text = dr["dresser"].ToString();
                cm_yindaoA.Text = dr["mentor_a"].ToString();
                cm_yindaoB.Text = dr["mentor_b"].ToString();
                cm_sheyingzhuli.Text = dr["photoassistant"].ToString();
                cm_huazhuangzhuli.Text = dr["huazhuangzhuli"].ToString();
                // An empty secretaireman shows "0" here, while the null-row branch below sets this
                // combo to an empty string.
                if (!string.IsNullOrEmpty(dr["secretaireman"].ToString()))
                {
                    cm_dressmishu.Text = dr["secretaireman"].ToString();
                }
                else
                {
                    cm_dressmishu.Text = "0";
                }
                // The five count boxes each show the stored number, or "0" when the field is
                // empty.
                if (!string.IsNullOrEmpty(dr["dress_count"].ToString()))
                {
                    txt_fuzhuangshu.Text = dr["dress_count"].ToString();
                }
                else
                {
                    txt_fuzhuangshu.Text = "0";
                }
                if (!string.IsNullOrEmpty(dr["photocount"].ToString()))
                {
                    txt_paizhaoshu.Text = dr["photocount"].ToString();
                }
                else
                {
                    txt_paizhaoshu.Text = "0";
                }
                if (!string.IsNullOrEmpty(dr["locationcount"].ToString()))
                {
                    txt_waijingshu.Text = dr["locationcount"].ToString();
                }
                else
                {
                    txt_waijingshu.Text = "0";
                }
                if (!string.IsNullOrEmpty(dr["Interiorcount"].ToString()))
                {
                    txt_neijingshu.Text = dr["Interiorcount"].ToString();
                }
                else
                {
                    txt_neijingshu.Text = "0";
                }
                if (!string.IsNullOrEmpty(dr["haijingshu"].ToString()))
                {
                    txt_haijingshu.Text = dr["haijingshu"].ToString();
                }
                else
                {
                    txt_haijingshu.Text = "0";
                }
                // Dress, makeup room and notice fields are copied as stored text, with no default.
                std_txlifuday.Text = dr["choosedate"].ToString();
                txt_txlifutime.Text = dr["dresschoosetime"].ToString();
                std_qjlifuday.Text = dr["getdate"].ToString();
                txt_qjlifutime.Text = dr["dressgettime"].ToString();
                std_ghlifuday.Text = dr["returndate"].ToString();
                txt_ghlifutime.Text = dr["dressreturtime"].ToString();
                cm_makeuproom.Text = dr["makeuproom"].ToString();
                std_tongzhiday.Text = dr["communication_date"].ToString();
                cm_tongzhistaff.Text = dr["communication_man"].ToString();
                cm_tzstate.Text = dr["communication_state"].ToString();
            }
            else
            {
                // With no focused booking, the text editors are emptied and the count boxes set to
                // "0".
                cm_shop.Text = "";
                cm_phototype.Text = "";
                std_photoday.Text = "";
                txt_phototime.Text = "";
                // With no row focused the state box shows "0", matching the default used when
                // saving.
                cmd_photostate.EditValue = "0";
                cm_sheying.Text = "";
                cm_dengguang.Text = "";
                cm_huangzhuang.Text = "";
                cm_yindaoA.Text = "";
                cm_yindaoB.Text = "";
                cm_sheyingzhuli.Text = "";
                cm_huazhuangzhuli.Text = "";
                cm_dressmishu.Text = "";
                // These zeros keep the count boxes parseable, so a following add saves 0 for each
                // of them.
                txt_fuzhuangshu.Text = "0";
                txt_paizhaoshu.Text = "0";
                txt_waijingshu.Text = "0";
                txt_neijingshu.Text = "0";
                txt_haijingshu.Text = "0";
                std_txlifuday.Text = "";
                txt_txlifutime.Text = "";
                std_qjlifuday.Text = "";
                txt_qjlifutime.Text = "";
                std_ghlifuday.Text = "";
                txt_ghlifutime.Text = "";
                cm_makeuproom.Text = "";
                std_tongzhiday.Text = "";
                cm_tongzhistaff.Text = "";
                cm_tzstate.Text = "";
            }
        }
        #endregion

        #region 订单服次切换行
        /// <summary>
        /// 订单服次切换行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_FC_CurrentCellChanged(object sender, EventArgs e)
        {
            // The "1" start value is always overwritten. A selected row gives its currentfc cell;
            // otherwise the _fc field is used.
            string fc = "1";
            if (dgv_FC.SelectedRows.Count > 0)
            {
                fc = dgv_FC.SelectedRows[0].Cells["currentfc"].Value.ToString();
            }
            else
            {
                fc = _fc.ToString();
            }
            // Reloads the photo list and the second list for the round, then calls both focus
            // handlers with null arguments to refresh the editors. gv_photo_FocusedRowChanged
            // reads only its grids and not its arguments, so passing null works there.
            GetPhotoInfo(fc);
            GetSpInfo(fc);
            gv_photo_FocusedRowChanged(null, null);
            gv_sp_FocusedRowChanged(null, null);
        }
        #endregion
    }
}
