/*
 * Edits one row of the foundry firm settings: in edit mode the Load handler copies the caller's
 * DataRow into the input controls, and the confirm button validates them, fills the shared
 * s_foundryfirmset model and either adds or updates through Client.Instance. The isadd flag given
 * to the constructor picks the path in both handlers, so the parameterless constructor leaves the
 * form in update mode with no row. After a successful update the same DataRow is written back, so
 * any table holding it sees the change; either success sets DialogResult to OK. The workshop-link
 * checkbox decides both which extra fields are shown and whether they are required.
 */
using DevComponents.DotNetBar;
using DevExpress.XtraEditors;
using DorvaTixCommon.Model;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DorvaTixControls;
using FenlaRa.ContractClient;

namespace FenlaRa.A_SetSystem
{
    public partial class Frm_PostProduction_left : Frm_Layer
    {
        /// <summary>
        /// Set to 1 when the workshop-link box is checked at save time, else 0; it goes into the
        /// model and, on update, back into the row.
        /// </summary>
        public int joinflag = 0;
        /// <summary>
        /// One instance per form, refilled field by field on every click before it is sent.
        /// </summary>
        s_foundryfirmset model = new s_foundryfirmset();
        private string _thisShopCode;
        private DataRow _dr;
        private bool _isadd;
        public Frm_PostProduction_left()
        {
            InitializeComponent();
        }

        /// <summary>
        /// shopid is kept only until Load, which replaces it with the logged-in operator's shop
        /// code.
        /// </summary>
        public Frm_PostProduction_left(DataRow dr, bool isadd, string shopid)
        {
            InitializeComponent();
            _dr = dr;
            _isadd = isadd;
            _thisShopCode = shopid;
        }

        private void Frm_PostProduction_left_Load(object sender, EventArgs e)
        {
            // Overrides the constructor value, so model.shop_code and setkey always come from the
            // current operator.
            _thisShopCode = Client.Instance.Operater.Shopcode;
            if (_isadd)
            {
            }
            else
            {
                // The firm number is locked when editing; the uniqueness checks in the confirm
                // handler run only when adding.
                txt_mfsid.ReadOnly = true;
                txt_mfsid.Text = _dr["mfsid"].ToString();
                txt_manufacturers_name.Text = _dr["manufacturers_name"].ToString();
                txt_fcontact_name.Text = _dr["fcontact_name"].ToString();
                txt_ftelephone1.Text = _dr["ftelephone1"].ToString();
                txt_ftelephone2.Text = _dr["ftelephone2"].ToString();
                txt_faddress.Text = _dr["faddress"].ToString();
                txt_fremarks.Text = _dr["fremarks"].ToString();
                // The hidden label carries the record id; in add mode it keeps its designer value
                // "0", which Convert.ToInt32 turns into model id 0.
                lab_id.Text = _dr["id"].ToString();
                txt_FFCode.Text = _dr["shopCode"].ToString();
                ipInput_FF.Text = _dr["shopip"].ToString();
                txt_FFIPPwd.Text = _dr["ipPwd"].ToString();
                txt_sendpath.Text = _dr["sendpath"].ToString();
                // The column is compared as text, so an int 1 or a string "1" both tick the box.
                // Setting Checked to true raises CheckedChanged, which reveals the workshop
                // fields.
                if (_dr["joinflag"].ToString() == "1")
                {
                    chk_ws.Checked = true;
                }
                else
                {
                    chk_ws.Checked = false;
                }
            }
        }

        private void button103_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txt_mfsid.Text))
            {
                XtraMessageBox.Show("请输入厂商编号！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (string.IsNullOrEmpty(txt_manufacturers_name.Text))
            {
                XtraMessageBox.Show("请输入厂商名称！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Code and address are required only when linked; the password may stay empty.
            if (chk_ws.Checked)
            {
                joinflag = 1;
                if (txt_FFCode.Text == "")
                {
                    XtraMessageBox.Show("请输入车间对应代码！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FFCode.Focus();
                    return;
                }
                if (ipInput_FF.Text == "")
                {
                    XtraMessageBox.Show("请输入车间连接地址！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ipInput_FF.Focus();
                    return;
                }
            }
            else
            {
                joinflag = 0;
            }
            model.id = Convert.ToInt32(lab_id.Text);
            model.mfsid = txt_mfsid.Text;
            model.manufacturers_name = txt_manufacturers_name.Text;
            model.fcontact_name = txt_fcontact_name.Text;
            model.ftelephone1 = txt_ftelephone1.Text;
            model.ftelephone2 = txt_ftelephone2.Text;
            model.faddress = txt_faddress.Text;
            model.fremarks = txt_fremarks.Text;
            model.shop_code = _thisShopCode;
            model.setkey = _thisShopCode;
            model.shopCode = txt_FFCode.Text;
            model.sendpath = txt_sendpath.Text;
            model.shopip = ipInput_FF.Text;
            model.ipPwd = txt_FFIPPwd.Text;
            model.joinflag = joinflag;
            if (_isadd)
            {
                // Single quotes are doubled before being spliced into the filter text, e.g. a'b
                // becomes a''b, and the firm number is checked before the name.
                if (Client.Instance.IsExist("s_foundryfirmset", " and mfsid='" + txt_mfsid.Text.Replace("'", "''") + "'"))
                {
                    XtraMessageBox.Show(" 代工厂商编号已经存在！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (Client.Instance.IsExist("s_foundryfirmset", " and manufacturers_name='" + txt_manufacturers_name.Text.Replace("'", "''") + "'"))
                {
                    XtraMessageBox.Show(" 代工厂商已经存在！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // A positive return is taken as the new id and shown in lab_id; zero or less shows
                // a failure message and returns without setting DialogResult.
                int r = Client.Instance.Adds_foundryfirmset(model);
                if (r > 0)
                {
                    lab_id.Text = r.ToString();
                }
                else
                {
                    MessageBox.Show("添加失败！");
                    return;
                }
            }
            else
            {
                // On success every edited column, joinflag as an int included, is copied back into
                // the caller's row; on failure the row is left untouched and DialogResult is not
                // set.
                if (Client.Instance.Updates_foundryfirmset(model))
                {
                    MessageBox.Show("修改成功！");
                    _dr["mfsid"] = txt_mfsid.Text;
                    _dr["manufacturers_name"] = txt_manufacturers_name.Text;
                    _dr["fcontact_name"] = txt_fcontact_name.Text;
                    _dr["ftelephone1"] = txt_ftelephone1.Text;
                    _dr["ftelephone2"] = txt_ftelephone2.Text;
                    _dr["faddress"] = txt_faddress.Text;
                    _dr["fremarks"] = txt_fremarks.Text;
                    _dr["id"] = lab_id.Text;
                    _dr["shopCode"] = txt_FFCode.Text;
                    _dr["shopip"] = ipInput_FF.Text;
                    _dr["ipPwd"] = txt_FFIPPwd.Text;
                    _dr["joinflag"] = joinflag;
                    _dr["sendpath"] = txt_sendpath.Text;
                }
                else
                {
                    MessageBox.Show("修改失败！");
                    return;
                }
            }
            // Reached only after a successful add or update.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Shows or hides the code, address and password fields with their labels; the send path
        /// field and its label are not changed here.
        /// </summary>
        private void chk_ws_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_ws.Checked)
            {
                labelX7.Visible = true;
                labelX8.Visible = true;
                labelX9.Visible = true;
                txt_FFCode.Visible = true;
                ipInput_FF.Visible = true;
                txt_FFIPPwd.Visible = true;
            }
            else
            {
                labelX7.Visible = false;
                labelX8.Visible = false;
                labelX9.Visible = false;
                txt_FFCode.Visible = false;
                ipInput_FF.Visible = false;
                txt_FFIPPwd.Visible = false;
            }
        }
    }
}
