/*
 * Adds or edits one editing record for an order in sm_vdianyinginfo. The constructor's row and add
 * flag decide everything: Load copies the order number from the row, fills the state and editor
 * lookups, and in edit mode copies the row's saved values into the editors. On confirm, add mode
 * sends a column dictionary to addDateSetting, while edit mode builds one UPDATE keyed on the
 * row's jjid and runs it through bill. Either success calls Last_SmVDY with the order number and
 * sets DialogResult.OK.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DorvaTixCommon.Util;
using DorvaTixControls.Button;
using DorvaTixControls.Controls.button;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using FenlaRa.ContractClient;

namespace FenlaRa.A_ShuMa
{
    public partial class Frm_AddVdianying : DorvaTixControls.Frm_Layer
    {
        /// <summary>
        /// Leaves _dr null and _isadd false, so Load fills no fields from a row.
        /// </summary>
        public Frm_AddVdianying()
        {
            InitializeComponent();
        }

        bool _isadd = false;
        DataRow _dr = null;

        public Frm_AddVdianying(DataRow dr, bool isadd)
        {
            InitializeComponent();
            _isadd = isadd;
            _dr = dr;
        }

        /// <summary>
        /// Set from addDateSetting's return value after a successful add.
        /// </summary>
        int jjid = 0;
        /// <summary>
        /// Read from the logged-in operator at Load; written into new records and passed as the
        /// shop to addDateSetting.
        /// </summary>
        string _shopcode = "";
        string _shopname = "";

        private void Frm_AddVdianying_Load(object sender, EventArgs e)
        {
            if (_dr != null)
            {
                txt_order.Text = _dr["orderId"].ToString();
            }
            _shopcode = FenlaRa.ContractClient.Client.Instance.Operater.Shopcode;
            _shopname = FenlaRa.ContractClient.Client.Instance.Operater.Shopname;
          

            // Clears the designer's fixed date so the date starts empty; edit mode may set it
            // again below.
            this.superTimeDay1.EditValue = null;

            // Key and value are equal for each entry, and the empty entry lets the state be
            // cleared; EditValue "" selects it.
            MyDataTable table_data1 = new MyDataTable();
            table_data1.Add("已完成", "已完成");
            table_data1.Add("未完成", "未完成");
            table_data1.Add("", "");
            cm_jjstate.Properties.DataSource = table_data1.Dt;
            cm_jjstate.Properties.DisplayMember = "value";
            cm_jjstate.Properties.ValueMember = "key";
            cm_jjstate.EditValue = "";



            // Lists staff with the editor duty for this shop, keyed by StaffID and shown by
            // StaffName; the default is the operator's own Staffid, which shows a name only if the
            // operator is in that list.
            cm_jianjishi.Properties.DataSource = FenlaRa.ContractClient.Client.Instance.getPersonDuty(PersonDuty.剪辑员, _shopcode).Tables[0];
            cm_jianjishi.Properties.DisplayMember = "StaffName";
            cm_jianjishi.Properties.ValueMember = "StaffID";
            cm_jianjishi.Properties.NullText = "";
            cm_jianjishi.EditValue = FenlaRa.ContractClient.Client.Instance.Operater.Staffid;

            // A null row skips the orderId read above as well, so the fields keep their defaults.
            if (_dr == null)
            {
            }
            else
            {
                if (!_isadd)
                {
                    txt_order.Text = _dr["orderId"].ToString();
                    // Sets Text rather than EditValue, so the stored text must match a listed
                    // state or StaffName to select an entry.
                    cm_jjstate.Text = _dr["jjstate"].ToString();
                    cm_jianjishi.Text = _dr["jjstaff"].ToString();

                    // A null jjday reads as "", which leaves the date empty; any other value is
                    // parsed with Convert.ToDateTime.
                    if (!string.IsNullOrEmpty(_dr["jjday"].ToString()))
                    {
                        this.superTimeDay1.EditValue = Convert.ToDateTime(_dr["jjday"].ToString());
                    }
                    else
                    {
                        this.superTimeDay1.EditValue = null;
                    }
                    txt_jjphotocount.Text = _dr["jjphotocount"].ToString();
                    txt_ordernote.Text = _dr["jjremarks"].ToString();

                    txt_email.Text= _dr["mailbox"].ToString();

                }
            }
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null becomes "".
        /// </summary>
        private static string SqlValue(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void btn_add_Click(object sender, EventArgs e)
        {

            if (_isadd)
            {
                Dictionary<string, object> Table_Info = new Dictionary<string, object>();
                Table_Info.Add("orderId", txt_order.Text);
                Table_Info.Add("jjstaff", cm_jianjishi.Text);
                Table_Info.Add("jjstate", cm_jjstate.Text.Trim());
                // jjday is left out of the insert when no date is picked.
                if (!string.IsNullOrEmpty(superTimeDay1.Text))
                {
                    Table_Info.Add("jjday", superTimeDay1.Text);
                }
                Table_Info.Add("jjphotocount", txt_jjphotocount.Text);
                Table_Info.Add("jjremarks", txt_ordernote.Text);
                Table_Info.Add("createtime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                //店铺编码
                Table_Info.Add("shop_code", _shopcode);
                //店铺名称
                Table_Info.Add("shop_name", _shopname);
                //邮箱
                if (!string.IsNullOrEmpty(txt_email.Text))
                {
                    // The mailbox stamp uses server time, not the local clock used for createtime.
                    Table_Info.Add("mailbox", txt_email.Text);
                    //邮箱放置时间
                    Table_Info.Add("maildaytime", Client.Instance.ServerTime.ToString("yyyy-MM-dd HH:mm:ss"));
                }

                // A reply starting with "数据" is shown as a failure; any other reply is parsed as
                // the new id, and Convert.ToInt32 throws if it is not numeric.
                string msg = Client.Instance.addDateSetting("sm_vdianyinginfo", _shopcode, null, Table_Info, true);
                if (msg.StartsWith("数据"))
                {
                    XtraMessageBox.Show(msg, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("操作成功");
                    jjid = Convert.ToInt32(msg);
                    Client.Instance.Last_SmVDY(txt_order.Text);
                    this.DialogResult = DialogResult.OK;
                }




            }
            else
            {
                List<string> sqlList = new List<string>();

                string sql1 = "";
                // Mailbox columns are rewritten only when the email changed; e.g. saved "a@x" and
                // empty text gives ",mailbox='',maildaytime=null ", while new non-empty text
                // stamps the current server time.
                if(_dr["mailbox"].ToString()!=txt_email.Text)
                {
                    if(!string.IsNullOrEmpty(txt_email.Text))
                    {
                        sql1 = ",mailbox='" + SqlValue(txt_email.Text) + "',maildaytime='"+Client.Instance.ServerTime.ToString("yyyy-MM-dd HH:mm:ss") + "'";
                    }
                    else
                    {
                        sql1 = ",mailbox='" + SqlValue(txt_email.Text) + "',maildaytime=null ";

                    }
                    
                }

                string ssss = "";
                if (!string.IsNullOrEmpty(this.superTimeDay1.Text))
                {
                    // The picked date is re-parsed and written as yyyy-MM-dd; an empty date writes
                    // jjday=null.
                    ssss = ",jjday='" + Convert.ToDateTime(this.superTimeDay1.Text).ToString("yyyy-MM-dd") + "'";
                }
                else
                {
                    ssss = ",jjday=null";
                }


                // The row's jjid column supplies the id that the update targets.
                sqlList.Add(" update sm_vdianyinginfo set jjstaff='" + SqlValue(cm_jianjishi.Text) + "'" + ssss + ",jjstate='" + SqlValue(cm_jjstate.Text) + "', jjphotocount='" + SqlValue(txt_jjphotocount.Text) + "', jjremarks='" + SqlValue(txt_ordernote.Text) + "'"+ sql1+ "    where id='" + SqlValue(_dr["jjid"].ToString()) + "' ");

                // When bill returns false, the dialog stays open and shows no message.
                bool b = Client.Instance.bill(sqlList);

                if (b)
                {
                    Client.Instance.Last_SmVDY(txt_order.Text);
                    this.DialogResult = DialogResult.OK;
                }
            }

        }

        /// <summary>
        /// Closes without saving anything.
        /// </summary>
        private void button41_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Backspace clears the selected editor instead of editing the typed text.
        /// </summary>
        private void cm_jianjishi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back)
            {
                ((LookUpEdit)sender).EditValue = null;
            }
        }
    }
}
