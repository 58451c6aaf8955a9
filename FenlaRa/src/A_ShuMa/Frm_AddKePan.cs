/*
 * Captures one order's disc-burning record: state, staff, date, photo count, remarks and the size
 * of a chosen folder. The DataRow and add/edit flag passed to the constructor decide how Load
 * fills the controls and which path the confirm button takes. Load must run first, because it sets
 * the shop code and name that the staff lookup and the insert both use. Confirm either inserts a
 * row into sm_kepaninfo through addDateSetting or sends a hand-built UPDATE through bill. Either
 * way it then calls Last_SmKP with the order number and closes the form with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DorvaTixCommon.Util;

namespace FenlaRa.A_ShuMa
{
    public partial class Frm_AddKePan : DorvaTixControls.Frm_Layer
    {
        #region 声明区域
        ///<summary>
        ///表示是否为添加，如果为TRUE则为添加，FALSE则为编辑。
        ///</summary>
        private bool _isadd = false;
        /// <summary>
        /// Source record: orderId is always read, and in edit mode kpid, kpstaff, kpstate, kpday,
        /// kpphotocount, kpremarks and kpfilesize supply the values to show and the row to update.
        /// </summary>
        private DataRow _dr = null;
        private int yqzdid = 0;
        private string _shopcode = "";
        private string _shopname = "";
        #endregion //声明区域结束

        #region 【加载区域】
        public Frm_AddKePan()
        {
            InitializeComponent();
        }

        /// <summary>
        /// When isadd is true, confirming inserts a new record; when it is false, it updates the
        /// record whose id is dr["kpid"].
        /// </summary>
        public Frm_AddKePan(DataRow dr, bool isadd)
        {
            InitializeComponent();
            this._isadd = isadd;
            this._dr = dr;
        }
        #endregion

        #region 【窗体加载】
        private void Frm_AddKePan_Load(object sender, EventArgs e)
        {
            this.txt_order.Text = _dr["orderId"].ToString();
            _shopcode = ContractClient.Client.Instance.Operater.Shopcode;
            _shopname = ContractClient.Client.Instance.Operater.Shopname;
            // Defaults the date to the server's day, passed as a yyyy-MM-dd string, not the local
            // clock.
            this.superTimeDay1.EditValue = ContractClient.Client.Instance.ServerTime.ToString("yyyy-MM-dd");

            //刻盘状态
            MyDataTable dt = new MyDataTable();
            // Key and value are the same text, and the empty entry lets the state be left blank;
            // the default is 已完成.
            dt.Add("已完成", "已完成");
            dt.Add("未完成", "未完成");
            dt.Add("","");
            this.cm_kpstate.Properties.DataSource = dt.Dt;
            this.cm_kpstate.Properties.DisplayMember = "value";
            this.cm_kpstate.Properties.ValueMember = "key";
            this.cm_kpstate.EditValue = "已完成";
            //人员权限设置
            this.cm_kprenshi.Properties.DataSource = ContractClient.Client.Instance.getPersonDuty(PersonDuty.刻盘, _shopcode).Tables[0];
            this.cm_kprenshi.Properties.DisplayMember = "StaffName";
            this.cm_kprenshi.Properties.ValueMember = "StaffID";
            this.cm_kprenshi.Properties.NullText = "";
            this.cm_kprenshi.EditValue = ContractClient.Client.Instance.Operater.Staffid;
            if (_dr != null)
            {
                if (!_isadd)
                {
                    this.txt_order.Text = _dr["orderId"].ToString();
                    // Staff and state are matched by their display text, because the record stores
                    // names, not ids.
                    this.cm_kprenshi.Text = _dr["kpstaff"].ToString();
                    this.cm_kpstate.Text = _dr["kpstate"].ToString();

                    // An empty stored day clears the date editor, and saving then writes kpday =
                    // null.
                    if (!string.IsNullOrEmpty(_dr["kpday"].ToString()))
                    {
                        this.superTimeDay1.EditValue = Convert.ToDateTime(_dr["kpday"].ToString());
                    }
                    else
                    {
                        this.superTimeDay1.EditValue = null;
                    }
                    this.txt_kpcount.Text = _dr["kpphotocount"].ToString();
                    this.txt_ordernote.Text = _dr["kpremarks"].ToString();
                    this.txt_filesize.Text = _dr["kpfilesize"].ToString();
                }
            }
        }
        #endregion

        private void button1_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string selectPath = folderBrowserDialog.SelectedPath;
                // Integer division of the byte total by 1024 rounds down, so 1536 bytes shows as
                // "1kb"; this text is saved as is in kpfilesize.
                this.txt_filesize.Text = (FileSize(selectPath) / 1024).ToString() + "kb";
            }
        }

        /// <summary>
        /// 获取文件或者文件夹大小
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static long FileSize(string filePath)
        {
            //判断文件或文件夹是否存在
            long k = 0;
            // Any path that is not an existing file is treated as a folder: every entry, file or
            // subfolder, is summed recursively, and an empty folder yields 0.
            if (File.Exists(filePath))    //如果是个文件，直接返回文件大小
            {
                FileInfo fileInfo = new FileInfo(filePath);
                return fileInfo.Length;
            }
            else
            {
                string[] fileLislt = Directory.GetFileSystemEntries(filePath);
                foreach (string file in fileLislt)
                {
                    k = k + FileSize(file);
                }
            }
            return k;
        }

        private static string SqlText(string value)
        {
            // Doubling single quotes lets the text sit inside a '...' SQL literal; null becomes an
            // empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            if (_isadd)
            {
                Dictionary<string, Object> parms = new Dictionary<string, Object>();
                parms.Add("orderId", this.txt_order.Text.Trim());
                parms.Add("kpstaff", cm_kprenshi.Text);
                parms.Add("kpstate", cm_kpstate.Text);
                // With no date, the kpday column is left out of the insert entirely.
                if (!string.IsNullOrEmpty(this.superTimeDay1.Text))
                {
                    parms.Add("kpday", this.superTimeDay1.Text);
                }
                parms.Add("kpphotocount", this.txt_kpcount.Text);
                parms.Add("kpremarks", this.txt_ordernote.Text);
                parms.Add("createtime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                parms.Add("shop_code", _shopcode);
                parms.Add("shop_name", _shopname);
                parms.Add("kpfilesize", this.txt_filesize.Text);
                string obj = ContractClient.Client.Instance.addDateSetting("sm_kepaninfo", _shopcode, null, parms, true);
                // A reply starting with 数据 is a message to show the user; any other reply is the
                // new record's id.
                if (obj.StartsWith("数据"))
                {

                    XtraMessageBox.Show(obj, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    MessageBox.Show("操作成功");
                    yqzdid = Convert.ToInt32(obj);
                    ContractClient.Client.Instance.Last_SmKP(this.txt_order.Text);
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
            else
            {
                string s_kpday = "";
                if (!string.IsNullOrEmpty(superTimeDay1.Text))
                {
                    // The displayed date is parsed and reformatted to yyyy-MM-dd before it is
                    // embedded.
                    s_kpday = ",kpday = '" + Convert.ToDateTime(superTimeDay1.Text).ToString("yyyy-MM-dd") + "'";
                }
                else
                {
                    s_kpday = ",kpday = null ";
                }
                List<string> updatesql = new List<string>();
                // Only the burn fields change; orderId and the shop columns keep their stored
                // values.
                updatesql.Add(" update  sm_kepaninfo set  kpstate='" + SqlText(this.cm_kpstate.Text) +
                    "',kpstaff='" + SqlText(this.cm_kprenshi.Text) + "'" + s_kpday + ""
                    + ",kpphotocount='" + SqlText(this.txt_kpcount.Text) + "',kpremarks='" + SqlText(this.txt_ordernote.Text) + "',kpfilesize='" + SqlText(txt_filesize.Text) + "'  where id='" + SqlText(_dr["kpid"].ToString()) + "'");
                // If bill returns false, the form stays open and no message is shown.
                bool result = ContractClient.Client.Instance.bill(updatesql);
                if (result)
                {
                    ContractClient.Client.Instance.Last_SmKP(this.txt_order.Text);
                    DialogResult = System.Windows.Forms.DialogResult.OK;

                }
            }
        }

        private void cm_kprenshi_KeyDown(object sender, KeyEventArgs e)
        {
            // Backspace clears the whole staff selection, not just one character.
            if (e.KeyCode == Keys.Back)
            {
                (sender as DevExpress.XtraEditors.LookUpEdit).EditValue = null;
            }
        }

        private void button41_Click(object sender, EventArgs e)
        {
            // Closing without setting DialogResult leaves the modal caller with Cancel.
            this.Close();
        }
    }
}
