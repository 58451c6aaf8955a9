/*
 * Dialog that adds or edits one card-reading record for an order, using the DataRow passed in by
 * the caller. Load fills both lookups and, in edit mode, copies the row's values and record id
 * into the controls. The confirm button then either inserts a new sm_dukainfo record numbered
 * after the order's existing ones, or updates the record by that id and writes the new values back
 * into the same DataRow. Both save paths call Last_SmDK with the order id and set DialogResult.OK
 * only when the save succeeds.
 */
using DevExpress.XtraEditors;
using DorvaTixCommon.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace FenlaRa.A_ShuMa
{
    public partial class Frm_AddDuKa : DorvaTixControls.Frm_Layer
    {
        /// <summary>
        /// Set by the caller: true inserts a new record, false updates the record whose id Load
        /// reads from the row.
        /// </summary>
        bool _isadd = false;
        /// <summary>
        /// Read for orderId, pid and the edit values, and written back to after a successful
        /// update, so the caller's row shows the change without reloading.
        /// </summary>
        DataRow _dr = null;
        /// <summary>
        /// In edit mode this comes from the row's dkid; after an insert it is parsed from the
        /// service result. The update's where clause uses it.
        /// </summary>
        int dkid = 0;
        /// <summary>
        /// Filled in Load from the logged-in operator, so shop code and name stay blank until the
        /// form has loaded; the insert stores both.
        /// </summary>
        string _shopcode = "";
        string _shopname = "";

        public Frm_AddDuKa(DataRow dr, bool isadd)
        {
            InitializeComponent();
            _isadd = isadd;
            _dr = dr;
        }

        /// <summary>
        /// Doubles single quotes so text can sit inside a quoted SQL literal, e.g. O'Neil becomes
        /// O''Neil; null becomes empty. Only text fields pass through it, because the counts and
        /// the id are ints.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            // The dress-count box fills packagecount and the photo-count box fills sleevecount.
            int packagecount = 0;
            int sleevecount = 0;

            if (!string.IsNullOrEmpty(txt_drssscount.Text))
            {
                // A blank box counts as 0, but any text that is not a whole number stops the
                // save with a message before anything is saved.
                if (!int.TryParse(txt_drssscount.Text, out packagecount))
                {
                    XtraMessageBox.Show("请输入整数", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            if (!string.IsNullOrEmpty(txt_photocount.Text))
            {
                if (!int.TryParse(txt_photocount.Text, out sleevecount))
                {
                    XtraMessageBox.Show("请输入整数", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            // Reading number for this order: if 2 rows already exist for the order, the count
            // query returns 2 and the new record gets 3.
            int num = 1;
            if (_isadd)
            {
                string sql = "select count(orderId) as ss from  sm_dukainfo where orderId='" + SqlEscape(txt_order.Text.Trim()) + "'";
                DataTable dta1 = ContractClient.Client.Instance.exeSql(sql).Tables[0];
                if (dta1.Rows.Count > 0)
                {
                    num = Convert.ToInt32(dta1.Rows[0]["ss"].ToString()) + 1;
                }
                else
                {
                    num = 1;
                }
                Dictionary<string, object> dic = new Dictionary<string, object>();
                dic.Add("orderId", txt_order.Text);
                dic.Add("dukastate", cm_dkstate.Text);
                dic.Add("dressnumber", txt_dressnumber.Text);
                dic.Add("dress_count", packagecount);
                dic.Add("photocount", sleevecount);
                dic.Add("changjing", txt_changjing.Text);
                dic.Add("remarks", txt_ordernote.Text);
                dic.Add("dkcs", num);
                dic.Add("createtime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                dic.Add("shop_code", _shopcode);
                dic.Add("shop_name", _shopname);
                dic.Add("photoid", _dr["pid"].ToString());
                dic.Add("dkstaffname", cm_sheyingzhuli.Text);
                // The result is either a message starting with 数据, which is shown and keeps the
                // form open, or the new record id as text, which is parsed into dkid.
                string state = ContractClient.Client.Instance.addDateSetting("sm_dukainfo", _shopcode, null, dic, true);
                if (state.StartsWith("数据"))
                {
                    XtraMessageBox.Show(state, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("操作成功");
                    dkid = Convert.ToInt32(state);
                    ContractClient.Client.Instance.Last_SmDK(txt_order.Text);

                    DialogResult = DialogResult.OK;
                }


            }
            else
            {
                List<string> sqlinfolsit = new List<string>();
                #region 编辑到样片表
                StringBuilder sql = new StringBuilder();
                // The counts go in as the parsed ints, so a blank box saves 0. The row to change
                // is matched on dkid.
                sql.Append(" update sm_dukainfo set dressnumber='" + SqlEscape(txt_dressnumber.Text) + "',dress_count='" + packagecount + "', photocount='" + sleevecount + "'" +
                             ",changjing='" + SqlEscape(txt_changjing.Text) + "',remarks='" + SqlEscape(txt_ordernote.Text) + "',dukastate='" + SqlEscape(cm_dkstate.Text) + "', dkstaffname='" + SqlEscape(cm_sheyingzhuli.Text) + "'  where id='" + dkid + "'");
                sqlinfolsit.Add(sql.ToString());
                // bill sends the statement list and returns success as a bool; on false only a
                // message is shown and the form stays open.
                bool addoprationed = ContractClient.Client.Instance.bill(sqlinfolsit);

                if (addoprationed)
                {
                    _dr["dkid"] = dkid;
                    _dr["dukastate"] = cm_dkstate.Text;
                    _dr["dressnumber"] = txt_dressnumber.Text;
                    _dr["orderId"] = txt_order.Text.Trim();
                    // Columns this form does not edit are reassigned from themselves, which leaves
                    // their string form in the row.
                    _dr["ordername"] = _dr["ordername"].ToString();
                    _dr["shouji"] = _dr["shouji"].ToString();
                    _dr["area"] = _dr["area"].ToString();
                    _dr["phototype"] = _dr["phototype"].ToString();
                    _dr["photostate"] = _dr["photostate"].ToString();
                    // The row takes the count text as typed, so a blank box leaves an empty string
                    // here while the database gets 0.
                    _dr["dress_count"] = txt_drssscount.Text;
                    _dr["photocount"] = txt_photocount.Text;
                    _dr["changjing"] = txt_changjing.Text;
                    _dr["remarks"] = txt_ordernote.Text;
                    _dr["createtime"] = _dr["createtime"].ToString();
                    _dr["dkcs"] = _dr["dkcs"].ToString();
                    _dr["pid"] = _dr["pid"].ToString();
                    _dr["dkstaffname"] = cm_sheyingzhuli.Text;

                    ContractClient.Client.Instance.Last_SmDK(txt_order.Text);
                    DialogResult = DialogResult.OK;
                }

                else
                {

                    MessageBox.Show("操作失败");
                }
                #endregion
            }
        }

        private void Frm_AddDuKa_Load(object sender, EventArgs e)
        {
            // Load runs before any click can happen, so the order id and shop fields that the save
            // uses are set here.
            txt_order.Text = _dr["orderId"].ToString();
            _shopcode = ContractClient.Client.Instance.Operater.Shopcode;
            _shopname = ContractClient.Client.Instance.Operater.Shopname;
            #region 
            //读卡状态
            MyDataTable ordersjlx = new MyDataTable();
            ordersjlx.Add("已读卡", "已读卡");
            ordersjlx.Add("未读卡", "未读卡");
            // The empty entry lets the state stay unset, and the editor starts on it. Key and
            // value are the same text, so the Text read on save equals the stored value.
            ordersjlx.Add("", "");
            cm_dkstate.Properties.DataSource = ordersjlx.Dt;
            cm_dkstate.Properties.DisplayMember = "value";
            cm_dkstate.Properties.ValueMember = "key";
            cm_dkstate.EditValue = "";
            //读卡人员
            cm_sheyingzhuli.Properties.DataSource = ContractClient.Client.Instance.getPersonDuty(DorvaTixCommon.Util.PersonDuty.Take, _shopcode).Tables[0];
            cm_sheyingzhuli.Properties.DisplayMember = "StaffName";
            cm_sheyingzhuli.Properties.ValueMember = "StaffID";
            cm_sheyingzhuli.Properties.NullText = "";
            // The reader list holds staff returned for PersonDuty.Take in this shop, and the
            // current operator is preselected.
            cm_sheyingzhuli.EditValue = ContractClient.Client.Instance.Operater.Staffid;
            #endregion
            if (!_isadd)
            {
                #region 
                txt_changjing.Text = _dr["changjing"].ToString();
                txt_dressnumber.Text = _dr["dressnumber"].ToString();
                txt_drssscount.Text = _dr["dress_count"].ToString();
                txt_ordernote.Text = _dr["remarks"].ToString();
                txt_photocount.Text = _dr["photocount"].ToString();
                cm_dkstate.Text = _dr["dukastate"].ToString();
                // Convert.ToInt32 throws if the row's dkid is blank or not a number.
                dkid = Convert.ToInt32(_dr["dkid"].ToString());
                cm_sheyingzhuli.Text = _dr["dkstaffname"].ToString();
                #endregion
            }
        }

        private void button41_Click(object sender, EventArgs e)
        {
            // Cancel also sets DialogResult.OK, the same result a successful save gives.
            DialogResult = DialogResult.OK;
        }
    }
}
