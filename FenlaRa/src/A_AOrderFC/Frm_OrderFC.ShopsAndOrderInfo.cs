/*
 * Binds the order form's lookup editors to one shop's staff and settings, loads an order's service
 * rounds, photo, selection and dress records into grids, and copies edited photo-session values
 * back into a row. Picking a shop in cm_shop or cm_sp_shopname stores its code and name in the
 * shared _thisShopCode and _thisShopName fields. It then rebinds either the photo-session or the
 * selection-session lookups for that shop. The Get methods build SQL text around _orderid and a
 * round number, pass every value through SqlText and bind the returned table. setControlValue
 * reads the editors bound here, so it depends on a shop having been chosen first.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DorvaTixCommon.Util;
using DorvaTixControls;
using DorvaTixControls.Controls;
using FenlaRa.ContractClient;

namespace FenlaRa.A_AOrderFC
{
    public partial class Frm_OrderFC : Frm_Layer
    {
        /// <summary>
        /// Binds the photo-session lookups for one shop. Each staff list comes from getPersonDuty
        /// with a duty and shopid, and each editor shows StaffName while storing StaffID. The
        /// phototype and makeuproom settings are read with _thisShopCode, and the topic and
        /// dress-theme lists with the operator's Shopcode, so those four lists do not follow the
        /// argument. Cm_shop_EditValueChanged sets _thisShopCode to the same value before calling
        /// this.
        /// </summary>
        private void bangdingCombox(string shopid)
        {
            // MyDataTable pairs a key with a display value, and the editor stores the key, here
            // the strings 0 to 2, while showing the value text.
            var photoStates = new MyDataTable();
            {
                photoStates.Add("0", "全未拍");
                photoStates.Add("1", "未拍完");
                photoStates.Add("2", "已拍完");
                cmd_photostate.Properties.DataSource = photoStates.Dt;
                cmd_photostate.Properties.DisplayMember = "value";
                cmd_photostate.Properties.ValueMember = "key";
                // An empty NullText makes the editor show a blank box while it holds no value.
                cmd_photostate.Properties.NullText = "";
            }
            var noticeStates = new MyDataTable();
            {
                // Key and display text are the same string here, so the stored value is the text
                // itself, which setControlValue later reads through cm_tzstate.Text.
                noticeStates.Add("未通知", "未通知");
                noticeStates.Add("已通知", "已通知");
                noticeStates.Add("未联络到", "未联络到");
                cm_tzstate.Properties.DataSource = noticeStates.Dt;
                cm_tzstate.Properties.DisplayMember = "value";
                cm_tzstate.Properties.ValueMember = "key";
                cm_tzstate.Properties.NullText = "";

                // Each getPersonDuty call is a separate request to the client, and only the first
                // table of the returned DataSet is bound.
                cm_sheying.Properties.DataSource =
                    Client.Instance.getPersonDuty(PersonDuty.摄影, shopid).Tables[0];
                cm_sheying.Properties.DisplayMember = "StaffName";
                cm_sheying.Properties.ValueMember = "StaffID";
                cm_sheying.Properties.NullText = "";

                cm_dengguang.Properties.DataSource = Client.Instance
                    .getPersonDuty(PersonDuty.打光助理, shopid).Tables[0];
                cm_dengguang.Properties.DisplayMember = "StaffName";
                cm_dengguang.Properties.ValueMember = "StaffID";
                cm_dengguang.Properties.NullText = "";

                cm_huangzhuang.Properties.DataSource =
                    Client.Instance.getPersonDuty(PersonDuty.化妆师, shopid).Tables[0];
                cm_huangzhuang.Properties.DisplayMember = "StaffName";
                cm_huangzhuang.Properties.ValueMember = "StaffID";
                cm_huangzhuang.Properties.NullText = "";

                cm_sheyingzhuli.Properties.DataSource = Client.Instance
                    .getPersonDuty(PersonDuty.摄影助理, shopid).Tables[0];
                cm_sheyingzhuli.Properties.DisplayMember = "StaffName";
                cm_sheyingzhuli.Properties.ValueMember = "StaffID";
                cm_sheyingzhuli.Properties.NullText = "";

                cm_huazhuangzhuli.Properties.DataSource = Client.Instance
                    .getPersonDuty(PersonDuty.化妆师, shopid).Tables[0];
                cm_huazhuangzhuli.Properties.DisplayMember = "StaffName";
                cm_huazhuangzhuli.Properties.ValueMember = "StaffID";
                cm_huazhuangzhuli.Properties.NullText = "";

                cm_yindaoA.Properties.DataSource =
                    Client.Instance.getPersonDuty(PersonDuty.引导师, shopid).Tables[0];
                cm_yindaoA.Properties.DisplayMember = "StaffName";
                cm_yindaoA.Properties.ValueMember = "StaffID";
                cm_yindaoA.Properties.NullText = "";

                cm_yindaoB.Properties.DataSource =
                    Client.Instance.getPersonDuty(PersonDuty.引导师, shopid).Tables[0];
                cm_yindaoB.Properties.DisplayMember = "StaffName";
                cm_yindaoB.Properties.ValueMember = "StaffID";
                cm_yindaoB.Properties.NullText = "";

                cm_tongzhistaff.Properties.DataSource =
                    Client.Instance.getPersonDuty(PersonDuty.通知师, shopid).Tables[0];
                cm_tongzhistaff.Properties.DisplayMember = "StaffName";
                cm_tongzhistaff.Properties.ValueMember = "StaffID";
                cm_tongzhistaff.Properties.NullText = "";

                cm_dressmishu.Properties.DataSource =
                    Client.Instance.getPersonDuty(PersonDuty.着装师, shopid).Tables[0];
                cm_dressmishu.Properties.DisplayMember = "StaffName";
                cm_dressmishu.Properties.ValueMember = "StaffID";
                cm_dressmishu.Properties.NullText = "";

                // Setting tables are bound with the row id as the stored value and the setting's
                // own column as the shown text.
                cm_phototype.Properties.DataSource = Client.Instance.getDateSetting("s_phototype", _thisShopCode, "").Tables[0];
                cm_phototype.Properties.DisplayMember = "phototype";
                cm_phototype.Properties.ValueMember = "id";
                cm_phototype.Properties.NullText = "";

                cm_makeuproom.Properties.DataSource = Client.Instance.getDateSetting("s_makeuproom", _thisShopCode, "").Tables[0];
                cm_makeuproom.Properties.DisplayMember = "makeuproom";
                cm_makeuproom.Properties.ValueMember = "id";
                cm_makeuproom.Properties.NullText = "";

                var dt_topic = Client.Instance.getDateSetting("s_topic",
                    Client.Instance.Operater.Shopcode, "").Tables[0];
                // The items are cleared before refilling so that switching shops does not append a
                // second copy of the list; each item passes the topic text as both of its
                // arguments.
                checkedListBoxControl1.Items.Clear();
                for (var i = 0; i < dt_topic.Rows.Count; i++)
                    checkedListBoxControl1.Items.Add(dt_topic.Rows[i]["topic"].ToString(),
                        dt_topic.Rows[i]["topic"].ToString());

                var dt_dresstheme = Client.Instance.getDateSetting("s_dress_themeset",
                    Client.Instance.Operater.Shopcode, "").Tables[0];
                // The same clear-then-fill pattern applies to the dress themes, read from the
                // dresstheme column.
                checkedListBoxControl2.Items.Clear();
                for (var j = 0; j < dt_dresstheme.Rows.Count; j++)
                    checkedListBoxControl2.Items.Add(dt_dresstheme.Rows[j]["dresstheme"].ToString(),
                        dt_dresstheme.Rows[j]["dresstheme"].ToString());
            }
        }

        /// <summary>
        /// Binds the selection-session lookups for one shop, the counterpart of bangdingCombox, and
        /// is called from Cm_sp_shopname_EditValueChanged after _thisShopCode has been set to
        /// shopid.
        /// </summary>
        private void bangingSpCombox(string shopid)
        {
            var dt_selecthouse = Client.Instance.getDateSetting("s_selecthouse", shopid, "").Tables[0];
            look_sproom.Properties.DataSource = dt_selecthouse;
            look_sproom.Properties.DisplayMember = "selecthouse";
            look_sproom.Properties.ValueMember = "id";
            look_sproom.Properties.NullText = "";
            var selectMan = Client.Instance.getPersonDuty(PersonDuty.客户服务主管, shopid).Tables[0];
            look_selectman.Properties.DataSource = selectMan;
            look_selectman.Properties.DisplayMember = "StaffName";
            look_selectman.Properties.ValueMember = "StaffID";
            look_selectman.Properties.NullText = "";
            // One DataTable instance backs both look_selectman and cm_kbman, so both editors list
            // the same staff.
            cm_kbman.Properties.DataSource = selectMan;
            cm_kbman.Properties.DisplayMember = "StaffName";
            cm_kbman.Properties.ValueMember = "StaffID";
            cm_kbman.Properties.NullText = "";
            var spNoticeStates = new MyDataTable();
            {
                spNoticeStates.Add("未通知", "未通知");
                spNoticeStates.Add("已通知", "已通知");
                spNoticeStates.Add("未联络到", "未联络到");
                cm_sptzstate.Properties.DataSource = spNoticeStates.Dt;
                cm_sptzstate.Properties.DisplayMember = "value";
                cm_sptzstate.Properties.ValueMember = "key";
                cm_sptzstate.Properties.NullText = "";
            }
            var selectStates = new MyDataTable();
            {
                // The keys are the strings 0 to 2, and which key stands for which state is fixed
                // only by this table, so stored values depend on this pairing staying the same.
                selectStates.Add("0", "未选完");
                selectStates.Add("1", "已选完");
                selectStates.Add("2", "未选");
                look_sptstate.Properties.DataSource = selectStates.Dt;
                look_sptstate.Properties.DisplayMember = "value";
                look_sptstate.Properties.ValueMember = "key";
                look_sptstate.Properties.NullText = "";
            }
            var viewStates = new MyDataTable();
            {
                // The view states use the same 0 to 2 keys but pair them with their own texts,
                // independent of the selection states above.
                viewStates.Add("0", "未看完");
                viewStates.Add("1", "已看完");
                viewStates.Add("2", "全未看");
                cm_kbstate.Properties.DataSource = viewStates.Dt;
                cm_kbstate.Properties.DisplayMember = "value";
                cm_kbstate.Properties.ValueMember = "key";
                cm_kbstate.Properties.NullText = "";

                // Selection-order settings bind with id as the stored value and selectordername as
                // the shown text.
                var dt_Selectorder = Client.Instance.getDateSetting("s_selectorderset", shopid, "").Tables[0];
                txt_Sordername.Properties.DataSource = dt_Selectorder;
                txt_Sordername.Properties.DisplayMember = "selectordername";
                txt_Sordername.Properties.ValueMember = "id";
                txt_Sordername.Properties.NullText = "";
                cm_yqtiaose.Properties.DataSource = Client.Instance
                    .getPersonDuty(PersonDuty.约器材调色, shopid).Tables[0];
                cm_yqtiaose.Properties.DisplayMember = "StaffName";
                cm_yqtiaose.Properties.ValueMember = "StaffID";
                cm_yqtiaose.Properties.NullText = "";

                cm_yqmeibian.Properties.DataSource = Client.Instance
                    .getPersonDuty(PersonDuty.约器材媒编, shopid).Tables[0];
                cm_yqmeibian.Properties.DisplayMember = "StaffName";
                cm_yqmeibian.Properties.ValueMember = "StaffID";
                cm_yqmeibian.Properties.NullText = "";

                cm_yhsheji.Properties.DataSource = Client.Instance
                    .getPersonDuty(PersonDuty.约化妆师, shopid).Tables[0];
                cm_yhsheji.Properties.DisplayMember = "StaffName";
                cm_yhsheji.Properties.ValueMember = "StaffID";
                cm_yhsheji.Properties.NullText = "";

                cm_yhjingxiu.Properties.DataSource = Client.Instance
                    .getPersonDuty(PersonDuty.精修师, shopid).Tables[0];
                cm_yhjingxiu.Properties.DisplayMember = "StaffName";
                cm_yhjingxiu.Properties.ValueMember = "StaffID";
                cm_yhjingxiu.Properties.NullText = "";

                cm_yhxcpb.Properties.DataSource = Client.Instance
                    .getPersonDuty(PersonDuty.约化妆师, shopid).Tables[0];
                cm_yhxcpb.Properties.DisplayMember = "StaffName";
                cm_yhxcpb.Properties.ValueMember = "StaffID";
                cm_yhxcpb.Properties.NullText = "";

                cm_sptzstaff.Properties.DataSource =
                    Client.Instance.getPersonDuty(PersonDuty.通知师, shopid).Tables[0];
                cm_sptzstaff.Properties.DisplayMember = "StaffName";
                cm_sptzstaff.Properties.ValueMember = "StaffID";
                cm_sptzstaff.Properties.NullText = "";
            }
        }

        /// <summary>
        /// Looks up the data-source row for the chosen key. A null EditValue or a key with no row
        /// leaves the previous shop fields and bindings as they were.
        /// </summary>
        private void Cm_shop_EditValueChanged(object sender, EventArgs e)
        {
            if (cm_shop.EditValue != null)
            {
                var dataRowView = (DataRowView) cm_shop.Properties.GetDataSourceRowByKeyValue(cm_shop.EditValue);
                if (dataRowView != null)
                {
                    // These fields are shared with Cm_sp_shopname_EditValueChanged, so whichever
                    // shop editor changed last decides the shop written by setControlValue.
                    _thisShopCode = dataRowView.Row["shop_code"].ToString();
                    _thisShopName = dataRowView.Row["shop_name"].ToString();
                    bangdingCombox(_thisShopCode);
                }
            }
        }

        /// <summary>
        /// Same lookup as Cm_shop_EditValueChanged, but it rebinds the selection-session editors
        /// through bangingSpCombox instead.
        /// </summary>
        private void Cm_sp_shopname_EditValueChanged(object sender, EventArgs e)
        {
            if (cm_sp_shopname.EditValue != null)
            {
                var dataRowView = (DataRowView) cm_sp_shopname.Properties.GetDataSourceRowByKeyValue(cm_sp_shopname.EditValue);
                if (dataRowView != null)
                {
                    _thisShopCode = dataRowView.Row["shop_code"].ToString();
                    _thisShopName = dataRowView.Row["shop_name"].ToString();
                    bangingSpCombox(_thisShopCode);
                }
            }
        }

        /// <summary>
        /// Returns an empty string for null and otherwise the text with every single quote doubled,
        /// so a'b becomes a''b and stays inside the quoted literal that each caller wraps around
        /// it.
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Loads every service round of _orderid in ascending currentfc order and binds the rows to
        /// dgv_FC.
        /// </summary>
        private void GetServiceFC()
        {
            var sql = " select id,currentfc,allfc,islastfc,customerid,orderId,fcstate,fcoverday,isfccheck,fccheckstaff  from c_customerorder_servicefc where orderId='" +
                       SqlText(_orderid) + "' order by  currentfc ASC ";
            var fcTable = Client.Instance.exeSql(sql).Tables[0];
            dgv_FC.DataSource = fcTable;
            // Row index is _fc minus one, so _fc 2 selects the second row; this matches only when
            // the rounds are numbered from 1 with no gaps.
            if (fcTable.Rows.Count > 0 && _fc > 0) dgv_FC.Rows[_fc - 1].Selected = true;
        }

        /// <summary>
        /// Loads the photo records for one round of _orderid, ordered by id.
        /// </summary>
        private void GetPhotoInfo(string fc)
        {
            var sql = string.Concat(
                "select * from c_customerphoto where orderId='" + SqlText(_orderid) + "' and currentfc='" + SqlText(fc) + "'  ");
            sql += "order by  id asc  ";
            var photoTable = Client.Instance.exeSql(sql).Tables[0];
            gridphoto.DataSource = photoTable;
            // Focus moves to the last row, the one with the highest id.
            if (photoTable.Rows.Count > 0) gv_photo.FocusedRowHandle = photoTable.Rows.Count - 1;
        }

        /// <summary>
        /// Loads the selection records for one round of _orderid in id order, the same way
        /// GetPhotoInfo loads photos.
        /// </summary>
        private void GetSpInfo(string fc)
        {
            string sql;
            var baseSql = sql = string.Concat("select * from c_customersp where orderId='" + SqlText(_orderid) +
                                             "' and currentfc='" + SqlText(fc) + "'  ");
            sql = baseSql + "order by  id asc  ";
            var spTable = Client.Instance.exeSql(sql).Tables[0];
            gridsp.DataSource = spTable;
            // As with photos, the row with the highest id gets the focus.
            if (spTable.Rows.Count > 0) gv_sp.FocusedRowHandle = spTable.Rows.Count - 1;
        }

        /// <summary>
        /// Shows dress lease rows of type '1' linked to one photo row, matched on its id as
        /// PhotoIndex and on its orderId.
        /// </summary>
        private void GetPhotoDressInfo(DataRow dr)
        {
            // With no photo row the query asks for PhotoIndex 0 instead, so the grid is still
            // given a table with the same columns.
            var sql = "select * from c_formal_dress_lease where  formaldresstype='1' and PhotoIndex=0";
            if (dr != null)
                sql = string.Concat(new[]
                {
                    "select * from c_formal_dress_lease where  formaldresstype='1' and PhotoIndex = '", SqlText(dr["id"]),
                    "'  and orderId =  '", SqlText(dr["orderId"]), "'"
                });
            gridControl2.DataSource = Client.Instance.exeSql(sql).Tables[0];
        }

        private bool yanzheng()
        {
            // Reads the order row for _dr's orderId. The first row is read directly, so the order
            // must exist in c_customerorder.
            var orderTable =
                Client.Instance.exeSql("select blankoutannal,order_type,allfinishfate from c_customerorder where orderId='" +
                                       SqlText(_dr["orderId"]) + "'").Tables[0];
            // The voided check runs first, so an order that is both voided and finished shows the
            // voided message.
            if (orderTable.Rows[0]["blankoutannal"].ToString() == "1")
            {
                MessageBox.Show("该客户资料已作废！", "系统提示");
                return false;
            }
            // Any non-empty allfinishfate counts as finished, whatever its value.
            if (!string.IsNullOrEmpty(orderTable.Rows[0]["allfinishfate"].ToString()))
            {
                MessageBox.Show("该客户资料已完成！", "系统提示");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Copies the photo-session editors into dr, which must have every column named here. This
        /// includes the shop columns taken from the last shop handler that ran.
        /// </summary>
        private void setControlValue(DataRow dr)
        {
            dr["phototype"] = validateClass.getnulltext(cm_phototype);
            dr["photodate"] = std_photoday.Text;
            dr["phototime"] = txt_phototime.Text;
            // A null EditValue stores 0, and otherwise the key string is converted, so key "2"
            // stores 2.
            dr["photostate"] = cmd_photostate.EditValue == null ? 0 : Convert.ToInt16(cmd_photostate.EditValue);
            // Start and end times are set to empty only when the row holds no value yet, so
            // times already recorded are kept.
            if (dr["start_photo_time"] == DBNull.Value) dr["start_photo_time"] = "";
            if (dr["over_photo_time"] == DBNull.Value) dr["over_photo_time"] = "";
            dr["cameraman"] = validateClass.getnulltext(cm_sheying);
            dr["lighting_engineer"] = validateClass.getnulltext(cm_dengguang);
            dr["dresser"] = validateClass.getnulltext(cm_huangzhuang);
            dr["mentor_a"] = validateClass.getnulltext(cm_yindaoA);
            dr["mentor_b"] = validateClass.getnulltext(cm_yindaoB);
            dr["photoassistant"] = validateClass.getnulltext(cm_sheyingzhuli);
            dr["huazhuangzhuli"] = validateClass.getnulltext(cm_huazhuangzhuli);
            dr["secretaireman"] = validateClass.getnulltext(cm_dressmishu);
            // An empty count box stores "0", and any other text is stored as typed.
            dr["dress_count"] = !string.IsNullOrEmpty(txt_fuzhuangshu.Text) ? txt_fuzhuangshu.Text : "0";
            dr["photocount"] = !string.IsNullOrEmpty(txt_paizhaoshu.Text) ? txt_paizhaoshu.Text : "0";
            dr["photocount"] = !string.IsNullOrEmpty(txt_paizhaoshu.Text) ? txt_paizhaoshu.Text : "0";
            dr["locationcount"] = !string.IsNullOrEmpty(txt_waijingshu.Text) ? txt_waijingshu.Text : "0";
            dr["Interiorcount"] = !string.IsNullOrEmpty(txt_neijingshu.Text) ? txt_neijingshu.Text : "0";
            dr["haijingshu"] = !string.IsNullOrEmpty(txt_haijingshu.Text) ? txt_haijingshu.Text : "0";
            // Both shop_code and photo_shop_code receive the same code.
            dr["shop_code"] = _thisShopCode;
            dr["shop_name"] = _thisShopName;
            dr["photo_shop_code"] = _thisShopCode;
            dr["choosedate"] = std_txlifuday.Text;
            dr["dresschoosetime"] = txt_txlifutime.Text;
            dr["getdate"] = std_qjlifuday.Text;
            dr["dressgettime"] = txt_qjlifutime.Text;
            dr["returndate"] = std_ghlifuday.Text;
            dr["dressreturtime"] = txt_ghlifutime.Text;
            // makeuproom, communication_state and communication_man take the editor's display Text
            // rather than its EditValue. The row therefore gets the shown name, such as the
            // StaffName for cm_tongzhistaff, not its StaffID.
            dr["makeuproom"] = cm_makeuproom.Text;
            dr["communication_state"] = cm_tzstate.Text;
            dr["communication_date"] = std_tongzhiday.Text;
            dr["communication_man"] = cm_tongzhistaff.Text;
        }
    }
}
