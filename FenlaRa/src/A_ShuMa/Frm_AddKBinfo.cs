/*
 * Records one proofing entry for an order row in a dialog. Load fills the order number, a state
 * list and a staff list, and in edit mode copies the row's saved values. The confirm button either
 * inserts a new sm_kanbaninfo record through addDateSetting or sends an UPDATE keyed by the row's
 * smkbid through bill. After a successful save, both paths call Last_SmKB to re-mark the order's
 * latest record and close with DialogResult.OK. Load and the add path both index _dr, so the form
 * needs a row from the two-argument constructor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DorvaTixCommon.Util;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DorvaTixControls;
using DorvaTixCommon;
using FenlaRa.ContractClient;

namespace FenlaRa.A_ShuMa
{
    public partial class Frm_AddKBinfo : DorvaTixControls.Frm_Layer
    {
        /// <summary>
        /// Chooses insert or update in btn_add_Click, and when true Load skips copying the row's
        /// saved proofing values.
        /// </summary>
        bool _isadd = false;
        /// <summary>
        /// In add mode this supplies orderId and spid. In edit mode it also supplies smkbid and the
        /// saved kbstate, sjcount, jxcount, kanbanday, kanbanstaff and kanbanremarks.
        /// </summary>
        DataRow _dr = null;
        public Frm_AddKBinfo()
        {
            InitializeComponent();
        }
        public Frm_AddKBinfo(DataRow dr, bool isadd)
        {
            InitializeComponent();
            _isadd = isadd;
            _dr = dr;
        }
        /// <summary>
        /// Receives the new record's id, parsed from addDateSetting's reply after a successful
        /// insert.
        /// </summary>
        int smkb = 0;

        string _shopcode = "";
        string _shopname = "";
        private void Frm_AddKBinfo_Load(object sender, EventArgs e)
        {
            txt_order.Text = _dr["orderId"].ToString();
            _shopcode = Client.Instance.Operater.Shopcode;
            _shopname = Client.Instance.Operater.Shopname;
            // Starts with no date, so an empty editor means no proofing date; the add path then
            // omits kanbanday and the update path writes null.
            superTimeDay1.EditValue = null;
            MyDataTable dt = new MyDataTable();
            dt.Add("已完成", "已完成");
            dt.Add("未完成", "未完成");
            // The blank entry lets the proofing state be left empty, matching the initial
            // EditValue of "".
            dt.Add("", "");
            cm_jxstate.Properties.DataSource = dt.Dt;
            cm_jxstate.Properties.DisplayMember = "value";
            cm_jxstate.Properties.ValueMember = "key";
            cm_jxstate.EditValue = "";

            // Offers only staff with the proofing duty in the operator's shop, and preselects the
            // current operator by StaffID.
            cm_jingxiushi.Properties.DataSource = Client.Instance.getPersonDuty(PersonDuty.校稿, _shopcode).Tables[0];
            cm_jingxiushi.Properties.DisplayMember = "StaffName";
            cm_jingxiushi.Properties.ValueMember = "StaffID";
            cm_jingxiushi.Properties.NullText = "";
            cm_jingxiushi.EditValue = Client.Instance.Operater.Staffid;
            if (_dr != null)
            {
                if (!_isadd)
                {
                    txt_order.Text = _dr["orderId"].ToString();
                    // The lookups are set through Text, which selects by display text, because the
                    // save paths store display text (state and staff name) rather than keys.
                    cm_jxstate.Text = _dr["kbstate"].ToString();
                    txt_sjcount.Text = _dr["sjcount"].ToString();
                    // An empty kanbanday is kept null instead of going through Convert.ToDateTime.
                    if (!string.IsNullOrEmpty(_dr["kanbanday"].ToString()))
                    {
                        superTimeDay1.EditValue = Convert.ToDateTime(_dr["kanbanday"].ToString());
                    }
                    else
                    {
                        superTimeDay1.EditValue = null;
                    }

                    txt_jxcount.Text = _dr["jxcount"].ToString();
                    cm_jingxiushi.Text = _dr["kanbanstaff"].ToString();
                    txt_ordernote.Text = _dr["kanbanremarks"].ToString();
            
                }
            }
        }
        /// <summary>
        /// 保存校稿信息到校稿表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_add_Click(object sender, EventArgs e)
        {
            if (_isadd)
            {
                Dictionary<string, object> dic = new Dictionary<string, object>();
                dic.Add("orderId", txt_order.Text);//订单编号
                dic.Add("spid", _dr["spid"].ToString());//产品编号
                dic.Add("kbstate", cm_jxstate.Text.Trim());//校稿状态
                dic.Add("jxcount", txt_jxcount.Text);//精修张数
                dic.Add("sjcount", txt_sjcount.Text);//设计张数
                dic.Add("kanbanstaff", cm_jingxiushi.Text);//校稿人员
                // With no date chosen the kanbanday key is left out of the insert entirely.
                if (!string.IsNullOrEmpty(superTimeDay1.Text))
                {
                    dic.Add("kanbanday", superTimeDay1.Text);//校稿日期
                }
                dic.Add("kanbanremarks", txt_ordernote.Text);//校稿备注
                dic.Add("createtime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));//创建时间
                dic.Add("shop_code", _shopcode);//门店编号
                dic.Add("shop_name", _shopname);//门店名称
                string sql = Client.Instance.addDateSetting("sm_kanbaninfo", _shopcode, null, dic, true);//保存校稿信息
                // A reply beginning with "数据" is shown as an error and the dialog stays open; any
                // other reply is taken as the new id and must parse as an integer.
                if (sql.StartsWith("数据"))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(sql, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("操作成功");
                    smkb =Convert.ToInt32( sql);
                    Last_SmKB(txt_order.Text);
                    this.DialogResult = DialogResult.OK;
                }
            }
            else
            {
                string time = "";
                // Builds the date fragment of the SET clause: a chosen 2017-12-01 gives
                // ",kanbanday='2017-12-01'", while an empty editor gives ",kanbanday=null".
                if (!string.IsNullOrEmpty(superTimeDay1.Text))
                {
                   time=",kanbanday='" + Convert.ToDateTime(superTimeDay1.Text).ToString("yyyy-MM-dd") + "'";//校稿日期
                }
                else
                {
                    time = ",kanbanday=null";
                }
                List<string> list = new List<string>();
                // Every typed value passes through SqlText before it is quoted, and createtime is
                // reset to the current time on each edit.
                list.Add(" update sm_kanbaninfo set kbstate='" + SqlText(cm_jxstate.Text) + "'" + time + ",jxcount='" + SqlText(txt_jxcount.Text) + "',sjcount='" + SqlText(txt_sjcount.Text) + "',kanbanstaff='" + SqlText(cm_jingxiushi.Text) + "',"
                    + "  kanbanremarks='" + SqlText(txt_ordernote.Text) + "',createtime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'"
                    + "    where id='" + SqlText(_dr["smkbid"].ToString()) + "' ");
                bool result = Client.Instance.bill(list);
                // When bill returns false, the dialog stays open with no message.
                if (result)
                {
                    Last_SmKB(txt_order.Text);
                    this.DialogResult = DialogResult.OK;
                }
            }
        }
        /// <summary>
        /// 将该订单中校稿日期最近的一条校稿信息设为最后一条，其余撤销islast的设定
        /// </summary>
        /// <param name="orderid"></param>
        public bool Last_SmKB(string orderid)
        {
            bool result = false;
            // Sorting by kanbanday descending puts the most recent proofing date in row 0, which
            // is the one marked as last.
            string sql = "select id, islast,kanbanday  from sm_kanbaninfo  where orderId='" + SqlText(orderid) + "' order by kanbanday desc;";
            DataTable dt = Client.Instance.exeSql(sql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                List<string> list = new List<string>();
                // The clear must run before the set. In the reverse order, the blanket islast=0
                // would also wipe the flag just given to the chosen id.
                list.Add("update sm_kanbaninfo set islast=0 where orderId='" + SqlText(orderid) + "';");
                list.Add("update sm_kanbaninfo set islast=1 where id='" + SqlText(dt.Rows[0]["id"].ToString()) + "'");
                if ((Client.Instance.bill(list)))
                {
                    result = true;
                }
            }
            else
            {
                // An order with no proofing records counts as success.
                result = true;
            }
            return result;
        }

        private static string SqlText(string value)
        {
            // Doubles single quotes so a value stays inside its SQL string literal, e.g. it's
            // becomes it''s. null becomes "".
            return value == null ? "" : value.Replace("'", "''");
        }

        private void button41_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shared by both lookups: Backspace clears the whole selection rather than deleting one
        /// character.
        /// </summary>
        private void cm_jxstate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back)
            {
                ((DevExpress.XtraEditors.LookUpEdit)sender).EditValue = null;
            }
        }

    }
}
