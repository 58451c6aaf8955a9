/*
 * Adds or edits one makeup voucher for a customer order, depending on the flag passed to the
 * constructor (true adds, false edits the row in Dr). Load binds the division lookup, then the
 * shops of the operator's division, then the voucher names and staff of the current shop, and
 * finally fills the fields. Changing the division rebinds shops, and changing the shop rebinds
 * vouchers and staff. Saving validates the shop and voucher name. The add path inserts through
 * addDateSetting and puts a copy at the top of Dt, while the edit path writes only changed columns
 * plus the shop, logs the differences and updates Dr in place.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DorvaTixCommon.Contract;
using DorvaTixCommon.Util;
using DorvaTixControls;
using FenlaRa.ContractClient;

namespace FenlaRa.A_Makeup
{
    public partial class Frm_AddMakeupVoucher : Frm_Layer
    {
        /// <summary>
        /// Shop code and name written to the voucher. They start as the operator's shop in Load and
        /// afterwards follow the row chosen in cm_shop.
        /// </summary>
        private string _thisShopCode;
        private string _thisShopName;

        /// <summary>
        /// 编辑模型
        /// </summary>
        private Dictionary<string, object> dicCondition;
        /// <summary>
        /// Column-to-value map for a new voucher, rebuilt on every add click together with
        /// dicCondition (order id, customer id, voucher name).
        /// </summary>
        private Dictionary<string, object> dicValue; 
        private DataSet shopset;
        /// <summary>
        /// True selects the add path and false the edit path; it is set only by the constructor and
        /// read both at load and on save.
        /// </summary>
        private bool pd = true;
        private string Customerid = "";
        private string OrderId = "";
        /// <summary>
        /// Backing field of Dt, the table that receives new rows on the add path.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// Backing field of Dr, the voucher being edited. It is read only when pd is false and is
        /// overwritten with the saved values after a successful update.
        /// </summary>
        private DataRow _dr;
        public Frm_AddMakeupVoucher(bool b, string cid, string orid)
        {
            InitializeComponent();
            pd = b;
            Customerid = cid;
            OrderId = orid;
            // Requests c_customermakeup with the filter "1=2", a condition no row meets. Every
            // column the add path assigns (id, makeupstate, shop_code and so on) must exist in
            // this table, or the row indexer throws.
            Dt = Client.Instance.getDateSetting("c_customermakeup", "", "1=2").Tables[0];
        }

        /// <summary>
        /// Must be set before the form loads whenever pd is false, because InitialControl and the
        /// edit save index it without a null check.
        /// </summary>
        public DataRow Dr
        {
            get
            {
                return _dr;
            }
            set
            {
                _dr = value;
            }
        }

        /// <summary>
        /// New vouchers are inserted at index 0 of whatever table this holds when saving, so a
        /// caller can assign its own table here to receive them.
        /// </summary>
        public DataTable Dt
        {
            get
            {
                return dt;
            }

            set
            {
                dt = value;
            }
        }

        /// <summary>
        /// Returns "" for null and otherwise doubles every single quote so the value can sit inside
        /// a quoted SQL literal, for example a'b becomes a''b.
        /// </summary>
        private static string SqlValue(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Fills cm_shop with the shops whose brandclass equals the given text and preselects the
        /// operator's shop code. With no matching shop, both the source and the value are cleared,
        /// so btn_add_Click refuses to save until another division is chosen.
        /// </summary>
        private void bangdingShopName(string _business)
        {

            Dictionary<string, string> dicpa = new Dictionary<string, string>();
            dicpa.Add("brandclass", _business);
            DataTable loShops = Client.Instance.getBaseSet(BaseAddress.Shop, dicpa).Tables[0];
            if (loShops.Rows.Count > 0)
            {
                cm_shop.Properties.DataSource = loShops;
                cm_shop.Properties.DisplayMember = "shop_name";
                cm_shop.Properties.ValueMember = "shop_code";
                cm_shop.EditValue = Client.Instance.Operater.Shopcode;
            }
            else
            {
                cm_shop.Properties.DataSource = null;
                cm_shop.EditValue = null;
            }

        }

        /// <summary>
        /// Passes the displayed division text, not its id, because the shop query filters on the
        /// brandclass name.
        /// </summary>
        private void LookUpEdit2_EditValueChanged(object sender, EventArgs e)
        {
            string _business = lookUpEdit2.Text;
            bangdingShopName(_business);
        }

        /// <summary>
        /// Resolves the selected key to its row to refresh the shop code and name and rebind that
        /// shop's vouchers and staff. A null value, or a key missing from the source, leaves the
        /// previous shop in place.
        /// </summary>
        private void Cm_shop_EditValueChanged(object sender, EventArgs e)
        {
            if (cm_shop.EditValue != null)
            {
                DataRowView row = (DataRowView)cm_shop.Properties.GetDataSourceRowByKeyValue(cm_shop.EditValue);
                if (row != null)
                {
                    _thisShopCode = row["shop_code"].ToString();
                    _thisShopName = row["shop_name"].ToString();
                    BindingControls(_thisShopCode);
                }
            }
        }

        /// <summary>
        /// Both EditValueChanged handlers are attached only after the initial values are assigned,
        /// so the defaults do not trigger extra rebinds. BindingControls is therefore called
        /// explicitly once, and InitialControl runs last so stored values override the defaults.
        /// </summary>
        private void Frm_AddMakeupVoucher_Load(object sender, EventArgs e)
        {
            _thisShopCode = Client.Instance.Operater.Shopcode;
            _thisShopName = Client.Instance.Operater.Shopname;
            DataTable lobrand = Client.Instance.getBaseSet(BaseAddress.Brandclass, null).Tables[0];
            lookUpEdit2.Properties.DataSource = lobrand;
            lookUpEdit2.Properties.DisplayMember = "brandclass";
            lookUpEdit2.Properties.ValueMember = "id";
            lookUpEdit2.EditValue = Client.Instance.Operater.Brandclass_id;
            lookUpEdit2.EditValueChanged += new EventHandler(this.LookUpEdit2_EditValueChanged);
            // Filters shops by the operator's Business text, not by the division lookup's text.
            bangdingShopName(Client.Instance.Operater.Business);
            cm_shop.EditValueChanged += new EventHandler(this.Cm_shop_EditValueChanged);
            BindingControls(_thisShopCode);
            InitialControl(pd);
        }

        // 绑定表
        private void BindingControls(string shopid)
        {
            // ItemIndex 0 preselects the first voucher name, so a new voucher has a name by
            // default. Any rebind caused by a shop change resets the choice to that first entry.
            look_vouchername.Properties.DataSource = Client.Instance.getDateSetting("s_makeup_documentset", shopid, "").Tables[0];
            look_vouchername.Properties.DisplayMember = "MakeupDocuments";
            look_vouchername.Properties.ValueMember = "id";
            look_vouchername.Properties.NullText = "";
            look_vouchername.ItemIndex = 0;

            // StaffID becomes EditValue, and that value is the recipient of the reminder message
            // sent on save.
            look_sellman.Properties.DataSource = Client.Instance.getPersonDuty(PersonDuty.人员, shopid).Tables[0];
            look_sellman.Properties.DisplayMember = "StaffName";
            look_sellman.Properties.ValueMember = "StaffID";
            look_sellman.Properties.NullText = "";
        }


        //初始化
        private void InitialControl(bool t)
        {
            // True clears the time and remarks for a new voucher, while false copies the stored
            // voucher into the controls.
            if (t)
            {
                txt_makeuptime.Text = "";
                txt_remarks.Text = "";
            }
            else
            {
                // Runs before the texts below are assigned. If it changes cm_shop, the handler
                // calls BindingControls, which would reset the voucher selection.
                Client.Instance.findShop(lookUpEdit2, cm_shop, _dr["shop_name"].ToString());
                txt_remarks.Text = _dr["makeup_remarks"].ToString();
                txt_makeuptime.Text = _dr["makeuptime"].ToString();
                // Assigns Text rather than EditValue, so the stored name is matched against the
                // display column.
                look_vouchername.Text = _dr["voucher_name"].ToString();
                look_sellman.Text = _dr["sellman"].ToString();
                // Only the exact value "完成" ticks the box; any other stored state leaves it
                // unchecked.
                if (_dr["makeupstate"].ToString() == "完成")
                {
                    chk_state.Checked = true;
                }
                if (_dr["makeupdate"].ToString() != "")
                {
                    // Dates are stored as eight digits in the form yyyyMMdd, and ParseExact throws
                    // on any other form. An empty value leaves the picker empty.
                    super_update.DateTime = DateTime.ParseExact(_dr["makeupdate"].ToString(), "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture);
                }
            }
        }

        /// <summary>
        /// 添加化妆单据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_add_Click(object sender, EventArgs e)
        {
            // Checks run in order (shop first, then voucher name) before branching to add or edit;
            // a failed check keeps the form open.
            if (cm_shop.EditValue == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择服务店！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (look_vouchername.Text.Trim() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("单据名称不能为空，请选择单据名称！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                look_vouchername.Focus();
            }
            else if (pd)
            {
                dicCondition = new Dictionary<string, object>();
                dicCondition.Add("orderId", OrderId);
                dicCondition.Add("customerid", Customerid);
                dicCondition.Add("voucher_name", look_vouchername.Text.Trim());

                dicValue = new Dictionary<string, object>();
                dicValue.Add("orderId", OrderId);
                dicValue.Add("customerid", Customerid);
                // The state defaults to "" and becomes "完成" only when the box is ticked, in which
                // case today's yyyyMMdd is also recorded as the completion day.
                dicValue.Add("makeupstate", "");
                if (chk_state.Checked)
                {
                    dicValue["makeupstate"] = "完成";
                    dicValue.Add("over_makeup_Time", DateTime.Now.ToString("yyyyMMdd"));
                }
                // The date column is included only when the picker shows text, so an empty picker
                // leaves the column out of the insert.
                if (super_update.Text.Trim() != "")
                {
                    dicValue.Add("makeupdate", super_update.DateTime.ToString("yyyyMMdd"));
                }
                dicValue.Add("makeuptime", txt_makeuptime.Text.Trim());
                dicValue.Add("voucher_name", look_vouchername.Text.Trim());
                dicValue.Add("sellman", look_sellman.Text.Trim());
                dicValue.Add("makeup_remarks", txt_remarks.Text.Trim());
                dicValue.Add("shop_code", _thisShopCode);
                dicValue.Add("shop_name", _thisShopName);
                dicValue.Add("create_time", DateTime.Now.ToString("yyyyMMdd"));
                dicValue.Add("start_makeup_Time", DateTime.Now.ToString("yyyyMMdd"));

                // The returned string is either the new id or a message. Anything that does not
                // parse as an integer is shown to the user, and the method returns with the form
                // still open.
                string state = Client.Instance.addDateSetting("c_customermakeup", _thisShopCode, dicCondition, dicValue, true);
                int newid = 0;
                try
                {
                    newid = int.Parse(state);
                }
                catch
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(state, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // These steps run only after a successful insert, in this order: shared shop list,
                // operation log, local row, reminder.
                Client.Instance.updateshareshoplist(OrderId, _thisShopCode);
                #region 新增化妆日志
                OpRecord pr = new OpRecord();
                pr.OperationType = OpType.新增;
                pr.ClassName = "化妆订单";
                pr.Operater = Client.Instance.Operater;
                pr.Customer_id = OrderId;
                pr.OldData = "新增化妆单据：" + look_vouchername.Text.Trim() + "";
                Client.Instance.AddOpRecord(pr);
                #endregion

                // Mirrors the saved values into Dt for display, with the three money columns
                // starting at "0.00". The id comes from the insert result, so this must follow the
                // parse.
                DataRow rows = Dt.NewRow();
                rows["id"] = newid.ToString();
                rows["orderId"] = OrderId;
                rows["customerid"] = Customerid;
                if (chk_state.Checked)
                {
                    rows["makeupstate"] = "完成";
                    rows["over_makeup_Time"] = DateTime.Now.ToString("yyyyMMdd");
                }
                else
                {
                    rows["makeupstate"] = "";
                    rows["over_makeup_Time"] = "";
                }
                if (super_update.Text.Trim() != "") rows["makeupdate"] = super_update.DateTime.ToString("yyyyMMdd");
                rows["makeuptime"] = txt_makeuptime.Text;
                rows["voucher_name"] = look_vouchername.Text;
                rows["makeup_money"] = "0.00";
                rows["havepaymen_moneyt"] = "0.00";
                rows["nonpaymen_moneyt"] = "0.00";
                rows["sellman"] = look_sellman.Text;
                rows["makeup_remarks"] = txt_remarks.Text;
                rows["shop_code"] = _thisShopCode;
                rows["shop_name"] = _thisShopName;
                rows["start_makeup_Time"] = DateTime.Now.ToString("yyyyMMdd");
                Dt.Rows.InsertAt(rows, 0);

                // A reminder goes out only when a staff row is selected. Backspace in look_sellman
                // clears EditValue, which suppresses the reminder.
                if (look_sellman.EditValue != null)
                {
                    MessageMind msg = new MessageMind();
                    msg.Title = string.Format(MessageModelcs.AddMakeupTtitle, look_sellman.Text);
                    msg.Info = string.Format(MessageModelcs.AddMakeupInfo, OrderId, look_vouchername.Text, super_update.Text, txt_makeuptime.Text);
                    msg.Senddate = Client.Instance.ServerTime;
                    msg.Staffnumber = look_sellman.EditValue.ToString();
                    Client.Instance.addMessageRemind(msg);
                }
                // DialogResult is set before the message box and Close, so the caller sees OK once
                // the form closes.
                this.DialogResult = DialogResult.OK;
                DevExpress.XtraEditors.XtraMessageBox.Show("新增成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            else
            {
                // Rejects the edit when another voucher of the same order, with a different id,
                // already uses this name.
                DataTable ders = Client.Instance.exeSql("select id from c_customermakeup where orderId='" + SqlValue(OrderId) + "' and voucher_name='" + SqlValue(look_vouchername.Text.Trim()) + "' and id<>'" + SqlValue(_dr["id"].ToString()) + "'").Tables[0];
                if (ders.Rows.Count > 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("化妆单据已存在，请选择其他单据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    look_vouchername.Focus();
                    return;
                }
                OpRecord pr = new OpRecord();
                pr.OperationType = OpType.修改;
                pr.ClassName = "化妆订单";
                pr.Operater = Client.Instance.Operater;
                pr.Customer_id = OrderId;

                List<string> strs = new List<string>();

                // editer collects ",column='value'" fragments for the UPDATE, and strs collects
                // the matching log entries. overmake holds the completion day that is written back
                // into Dr.
                string editer = "";
                string overmake = _dr["over_makeup_Time"].ToString();
                int send = 0;
                if (look_vouchername.Text != _dr["voucher_name"].ToString())
                {
                    editer = editer + ",voucher_name='" + SqlValue(look_vouchername.Text) + "'";
                    strs.Add("[修改化妆单据原为：" + _dr["voucher_name"].ToString() + "；现为：" + look_vouchername.Text + "。]");
                }
                // A non-empty date that differs from the stored one is written; clearing the
                // picker never clears the stored date.
                if (super_update.Text.Trim() != "" && super_update.DateTime.ToString("yyyyMMdd") != _dr["makeupdate"].ToString())
                {
                    editer = editer + ",makeupdate='" + super_update.DateTime.ToString("yyyyMMdd") + "'";
                    strs.Add("[修改化妆日期原为：" + _dr["makeupdate"].ToString() + "；现为：" + super_update.DateTime.ToString("yyyyMMdd") + "。]");
                }
                if (txt_makeuptime.Text != _dr["makeuptime"].ToString())
                {
                    editer = editer + ",makeuptime='" + SqlValue(txt_makeuptime.Text) + "'";
                    strs.Add("[修改化妆时间原为：" + _dr["makeuptime"].ToString() + "；现为：" + txt_makeuptime.Text + "。]");
                }
                if (look_sellman.Text != _dr["sellman"].ToString())
                {
                    editer = editer + ",sellman='" + SqlValue(look_sellman.Text) + "'";
                    strs.Add("[修改化妆服务人员原为：" + _dr["sellman"].ToString() + "；现为：" + look_sellman.Text + "。]");
                    // send marks that a reminder is due, which happens only when the staff changed
                    // and a staff row is selected.
                    if (look_sellman.EditValue != null)
                    {
                        send = 1;
                    }
                }
                if (txt_remarks.Text != _dr["makeup_remarks"].ToString())
                {
                    editer = editer + ",makeup_remarks='" + SqlValue(txt_remarks.Text) + "'";
                    strs.Add("[修改化妆备注原为：" + _dr["makeup_remarks"].ToString() + "；现为：" + txt_remarks.Text + "。]");
                }
                // The state changes only from "" to "完成" or from "完成" to "". Any other stored
                // state produces no state change in either direction.
                if (chk_state.Checked && (_dr["makeupstate"].ToString() == ""))
                {
                    editer = editer + ",makeupstate='完成',over_makeup_Time='" + DateTime.Now.ToString("yyyyMMdd") + "' ";
                    overmake = DateTime.Now.ToString("yyyyMMdd");
                    strs.Add("[修改化妆完成状态原为：未完成；现为：完成。]");
                }
                if (!chk_state.Checked && (_dr["makeupstate"].ToString() == "完成"))
                {
                    editer += ",makeupstate='',over_makeup_Time='' ";
                    overmake = "";
                    strs.Add("[修改化妆完成状态原为：完成；现为：未完成。]");
                }
                // The shop columns are always appended, so editer is never empty and every edit
                // save runs an UPDATE. The log gets a shop entry only when the name differs.
                editer = editer + ",shop_name='" + SqlValue(_thisShopName) + "'";
                editer = editer + ",shop_code='" + SqlValue(_thisShopCode) + "'";
                if (_thisShopName != _dr["shop_name"].ToString())
                {
                    strs.Add("[修改当前店面原为：" + _dr["shop_name"].ToString() + "；现为：" + _thisShopName + "。]");
                }
                if (editer.Length > 0)
                {
                    // Drops the leading comma, for example ",sellman='A',shop_name='B'" becomes
                    // "sellman='A',shop_name='B'".
                    editer = editer.Remove(0, 1);
                    if (Client.Instance.bill(new List<string>() { "update c_customermakeup set " + editer + " where id='" + SqlValue(_dr["id"].ToString()) + "'" }))
                    {
                        Client.Instance.updateshareshoplist(OrderId, _thisShopCode);
                        string content = "";
                        for (int i = 0; i < strs.Count; i++)
                        {
                            content += strs[i].ToString();
                        }
                        // Log entries are concatenated without a separator after the old voucher
                        // name.
                        pr.OldData = "原化妆单据：" + _dr["voucher_name"].ToString() + "变更，" + content;
                        Client.Instance.AddOpRecord(pr);
                        // After a successful update, Dr is brought in line with what was written
                        // so callers reading it see the new values.
                        if (super_update.Text.Trim() != "") _dr["makeupdate"] = super_update.DateTime.ToString("yyyyMMdd");
                        _dr["makeuptime"] = txt_makeuptime.Text;
                        _dr["voucher_name"] = look_vouchername.Text;
                        _dr["sellman"] = look_sellman.Text;
                        _dr["makeup_remarks"] = txt_remarks.Text;
                        _dr["shop_name"] = _thisShopName;
                        _dr["shop_code"] = _thisShopCode;
                        if (chk_state.Checked)
                        {
                            _dr["makeupstate"] = "完成";
                        }
                        if (!chk_state.Checked)
                        {
                            _dr["makeupstate"] = "";
                        }
                        _dr["over_makeup_Time"] = overmake;
                        DevExpress.XtraEditors.XtraMessageBox.Show("更新资料成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        if (send == 1)
                        {
                            MessageMind msg = new MessageMind();
                            msg.Title = string.Format(MessageModelcs.AddMakeupTtitle, look_sellman.Text);
                            msg.Info = string.Format(MessageModelcs.AddMakeupInfo, OrderId, look_vouchername.Text, super_update.Text, txt_makeuptime.Text);
                            msg.Senddate = Client.Instance.ServerTime;
                            msg.Staffnumber = look_sellman.EditValue.ToString();
                            Client.Instance.addMessageRemind(msg);
                        }
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        // On failure the form stays open and Dr keeps its old values.
                        DevExpress.XtraEditors.XtraMessageBox.Show("更新资料失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        /// <summary>
        /// Closes without setting DialogResult, so OK is never reported from this button.
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Backspace clears the staff selection entirely, which also prevents a reminder from being
        /// sent on save.
        /// </summary>
        private void look_sellman_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back)
            {
                ((DevExpress.XtraEditors.LookUpEdit)sender).EditValue = null;
            }
        }
    }
}
