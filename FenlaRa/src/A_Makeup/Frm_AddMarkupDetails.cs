/*
 * Runs a dialog that adds or edits one makeup line item of an order, then refreshes the order's
 * header totals. The constructor records the mode and the order keys. Load binds the type and
 * staff lookups, and picking a type reloads the item list; in add mode, the picked item fills the
 * price, and any change to amount or price recomputes the subtotal. Saving checks the required
 * fields, then either inserts a record and a row into Dt or writes only the changed columns of Dr.
 * It then logs an operation record, recomputes the header totals into Drk and closes with
 * DialogResult.OK. Callers must set Dr before showing the dialog in edit mode, and Drk before any
 * save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DorvaTixCommon.Contract;
using DorvaTixCommon.Util;
using DorvaTixControls;
using DorvaTixControls.Controls.button;
using DevComponents.DotNetBar;
using DevExpress.XtraEditors;
using FenlaRa.ContractClient;

namespace FenlaRa.A_Makeup
{
    public partial class Frm_AddMarkupDetails : Frm_Layer
    {
        private string _shopid;
        private string _thisShopCode;
        private Dictionary<string, object> dicCondition;
        private Dictionary<string, object> dicValue;
        public DataRow Dr { get { return _dr; } set { _dr = value; } }//更新时传入行光标
        public DataTable Dt { get { return dt; } set { dt = value; } }//新增、更新都用时传入列光标
        public DataRow Drk { get { return _drk; } set { _drk = value; } }//化妆主行
        private DataTable dt;
        private DataRow _dr;
        private DataRow _drk;
        /// <summary>
        /// Header id written into the makeupid column of each new record and into the log text; the
        /// totals recomputation keys on Drk's id instead.
        /// </summary>
        private int makeupid = 0;
        /// <summary>
        /// True selects the add path, false the edit path; it also decides whether picking an item
        /// loads that item's price.
        /// </summary>
        private bool pd = true;
        string Customerid = "";
        string OrderId = "";
        string shopname="";
        string shopkey="";
        /// <summary>
        /// b sets the mode, did is the header id, orid the order id and cusid the customer id; the
        /// lookups are not bound yet, so nothing here may depend on them.
        /// </summary>
        public Frm_AddMarkupDetails(bool b, int did,string orid, string cusid,string spid,string spk)
        {
            InitializeComponent();
            pd = b;
            Customerid = cusid;
            makeupid = did;
            OrderId = orid;
            shopname = spid;
            shopkey = spk;
            // The condition 1=2 matches no row, so Dt starts empty with only its columns, and the
            // add path later inserts the new row into it.
            Dt = ContractClient.Client.Instance.getDateSetting("c_customermakeupitems", _shopid, "1=2").Tables[0];
        }

        private void Frm_AddMarkupDetails_Load(object sender, EventArgs e)
        {
            // The shop code must be set before BindingControls, because selecting the first type
            // there fires look_makeuptype_TextChanged, which queries the items with this code.
            _thisShopCode = (ContractClient.Client.Instance.Operater).Shopcode;
            BindingControls(_thisShopCode);
            InitialControl(pd);
        }

        private void BindingControls(string shopid)
        {
            //绑定化妆类型
            look_makeuptype.Properties.DataSource = ContractClient.Client.Instance.getDateSetting("s_consumptionitem_subtype", shopid, " category='化妆'").Tables[0];
            look_makeuptype.Properties.DisplayMember = "ckssubtype";
            look_makeuptype.Properties.ValueMember = "id";
            look_makeuptype.Properties.NullText = "";
            // Selecting index 0 starts a chain: the type text changes, the item list reloads, the
            // first item is selected and, in add mode, its price is fetched.
            look_makeuptype.ItemIndex = 0;
            //绑定服务人员
            look_sellman.Properties.DataSource = ContractClient.Client.Instance.getPersonDuty(PersonDuty.导购, shopid).Tables[0];
            look_sellman.Properties.DisplayMember = "StaffName";
            look_sellman.Properties.ValueMember = "StaffID";
            look_sellman.Properties.NullText = "";
            //绑定化妆师
            look_makeupman.Properties.DataSource = ContractClient.Client.Instance.getPersonDuty(PersonDuty.化妆, shopid).Tables[0];
            look_makeupman.Properties.DisplayMember = "StaffName";
            look_makeupman.Properties.ValueMember = "StaffID";
            look_makeupman.Properties.NullText = "";
        }
        /// <summary>
        /// 初始化界面的标题,是否可编辑，控件的初始值等
        /// </summary>
        /// <param name="t"></param>
        private void InitialControl(bool t)
        {
            if (t)//新增
            {
                // Setting the amount fires txt_amount_TextChanged, so the subtotal is computed
                // from whatever price the type/item chain already loaded; the empty checks only
                // fill values still blank.
                this.txt_amount.Text = "1";
                if (txt_makeup_price.Text == "")
                    this.txt_makeup_price.Text = "0.0";
                if (txt_makeup_total.Text == "")
                    this.txt_makeup_total.Text = "0.0";
            }
            else//修改
            {
                // Edit mode needs _dr set beforehand; the stored values go into the editors as
                // plain text.
                this.txt_amount.Text = _dr["amount"].ToString();
                this.txt_makeup_price.Text = _dr["makeup_price"].ToString();
                this.txt_makeup_total.Text = _dr["makeup_total"].ToString();
                // The lookups are filled by display text, not by id, so a stored name missing from
                // the current list still shows as text. The type goes first: its TextChanged reloads
                // the item list and selects the first item, so the stored item is picked after it.
                this.look_makeuptype.Text = _dr["makeuptype"].ToString();
                this.look_makeupItems.Text = _dr["makeupItems"].ToString();
                this.look_sellman.Text = _dr["sellman"].ToString();
                this.look_makeupman.Text = _dr["makeupman"].ToString();
            }
        }

        private void btn_add_c_Click(object sender, EventArgs e)
        {
            // The checks run in the order item, type, amount, price; each failure focuses its
            // field and aborts. The two staff lookups are optional and may be saved empty.
            if (this.look_makeupItems.Text.Trim() == "")
            {
                XtraMessageBox.Show("化妆项目不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.look_makeupItems.Focus(); return;
            }
            if (this.look_makeuptype.Text.Trim() == "")
            {
                XtraMessageBox.Show("项目类型不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.look_makeuptype.Focus(); return;
            }
            if (this.txt_amount.Text.Trim() == "")
            {
                XtraMessageBox.Show("数量不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.txt_amount.Focus(); return;
            }
            if (this.txt_makeup_price.Text.Trim() == "")
            {
                XtraMessageBox.Show("价格不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.txt_makeup_price.Focus(); return;
            }

            if (pd)//做新增
            {
                #region 做新增
                dicCondition = new Dictionary<string, object>(); dicCondition = null;
                dicValue = new Dictionary<string, object>();
                dicValue.Add("orderId", OrderId);
                dicValue.Add("customerid", Customerid);
                dicValue.Add("makeupid", makeupid);
                dicValue.Add("makeupItems", this.look_makeupItems.Text.Trim());
                dicValue.Add("amount", int.Parse(this.txt_amount.Text.Trim()));
                dicValue.Add("makeup_price", decimal.Parse(this.txt_makeup_price.Text.Trim()));
                dicValue.Add("makeup_total", decimal.Parse(this.txt_makeup_total.Text.Trim()));
                dicValue.Add("makeuptype", this.look_makeuptype.Text.Trim());
                dicValue.Add("sellman", this.look_sellman.Text.Trim());
                dicValue.Add("makeupman", this.look_makeupman.Text.Trim());
                dicValue.Add("shop_code", ContractClient.Client.Instance.Operater.Shopcode);
                dicValue.Add("shop_name", ContractClient.Client.Instance.Operater.Shopname);
                // Only the date is stored, as eight digits, with no time part.
                dicValue.Add("create_time", DateTime.Now.ToString("yyyyMMdd"));
                //执行新增操作
                string str = ContractClient.Client.Instance.addDateSetting("c_customermakeupitems", _thisShopCode, dicCondition, dicValue, true);
                int newid = 0;
                try { newid = int.Parse(str); }
                catch { XtraMessageBox.Show(str, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }

                OpRecord pl = new OpRecord();
                pl.OperationType = OpType.新增实体;
                pl.ClassName = "化妆订单";
                pl.Operater = ContractClient.Client.Instance.Operater;
                pl.Customer_id = OrderId;
                pl.OldData = "新增化妆产品：" + this.look_makeupItems.Text.Trim() + "；化妆单据ID：" + makeupid;
                ContractClient.Client.Instance.AddOpRecord(pl);
                //向数据表插入一行
                DataRow _addNewDr = Dt.NewRow();
                _addNewDr["id"] = newid.ToString();
                _addNewDr["makeupItems"] = this.look_makeupItems.Text;
                _addNewDr["amount"] = this.txt_amount.Text;
                _addNewDr["makeup_price"] = this.txt_makeup_price.Text;
                _addNewDr["makeup_total"] = this.txt_makeup_total.Text;
                _addNewDr["makeuptype"] = this.look_makeuptype.Text;
                _addNewDr["sellman"] = this.look_sellman.Text;
                _addNewDr["makeupman"] = this.look_makeupman.Text;
                _addNewDr["makeupid"] = makeupid;
                _addNewDr["shop_code"] = ContractClient.Client.Instance.Operater.Shopcode;
                _addNewDr["shop_name"] = ContractClient.Client.Instance.Operater.Shopname;
                Dt.Rows.InsertAt(_addNewDr, 0);
                // Failures while recomputing totals only show messages; the dialog still closes
                // with OK because the line itself was saved.
                String s = TotalMakeupMoney();
                if (s != "")
                    XtraMessageBox.Show(s, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                if (!ContractClient.Client.Instance.MoneyRest(OrderId))
                {
                    XtraMessageBox.Show("计算总钱失败", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                this.DialogResult = DialogResult.OK;
                XtraMessageBox.Show("新增成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
                #endregion
            }
            else
            {
                #region 做更新
                OpRecord pl = new OpRecord();
                pl.OperationType = OpType.更新实体;
                pl.ClassName = "化妆订单";
                pl.Operater = ContractClient.Client.Instance.Operater;
                pl.Customer_id = OrderId;

                List<string> opList = new List<string>();
                string sStr = "";
                // Each field whose text differs from the stored row adds a ",column=value"
                // fragment and a log entry. The comparison is by text, so a stored "12.50" and a
                // typed "12.5" count as a change.
                if (this.look_makeupItems.Text != _dr["makeupItems"].ToString()) { sStr += ",makeupItems='" + SqlText(this.look_makeupItems.Text) + "'"; opList.Add("[修改化妆项目原为：" + _dr["makeupItems"].ToString() + "；现为：" + this.look_makeupItems.Text + "。]"); }
                if (this.txt_amount.Text != _dr["amount"].ToString()) { sStr += ",amount=" + int.Parse(this.txt_amount.Text.Trim()); opList.Add("[化妆项目：" + this.look_makeupItems.Text + "：修改数量原为：" + _dr["amount"].ToString() + "；现为：" + this.txt_amount.Text + "。]"); }
                if (this.txt_makeup_price.Text != _dr["makeup_price"].ToString()) { sStr += ",makeup_price= " + decimal.Parse(this.txt_makeup_price.Text) + " "; opList.Add("[化妆项目：" + this.look_makeupItems.Text + "：修改单价原为：" + _dr["makeup_price"].ToString() + "；现为：" + this.txt_makeup_price.Text + "。]"); }
                if (this.txt_makeup_total.Text != _dr["makeup_total"].ToString()) { sStr += ",makeup_total=" + decimal.Parse(this.txt_makeup_total.Text) + " "; opList.Add("[化妆项目：" + this.look_makeupItems.Text + "：修改小计原为：" + _dr["makeup_total"].ToString() + "；现为：" + this.txt_makeup_total.Text + "。]"); }
                if (this.look_sellman.Text != _dr["sellman"].ToString()) { sStr += ",sellman='" + SqlText(this.look_sellman.Text) + "'"; opList.Add("[化妆项目：" + this.look_makeupItems.Text + "：修改服务人员原为：" + _dr["sellman"].ToString() + "；现为：" + this.look_sellman.Text + "。]"); }
                if (this.look_makeupman.Text != _dr["makeupman"].ToString()) { sStr += ",makeupman='" + SqlText(this.look_makeupman.Text) + "'"; opList.Add("[化妆项目：" + this.look_makeupItems.Text + "：修改化妆师原为：" + _dr["makeupman"].ToString() + "；现为：" + this.look_makeupman.Text + "。]"); }
                if (this.look_makeuptype.Text != _dr["makeuptype"].ToString()) { sStr += ",makeuptype='" + SqlText(this.look_makeuptype.Text) + "'"; opList.Add("[化妆项目：" + this.look_makeupItems.Text + "：修改化妆类型原为：" + _dr["makeuptype"].ToString() + "；现为：" + this.look_makeuptype.Text + "。]"); }
                if (ContractClient.Client.Instance.Operater.Shopname != _dr["shop_name"].ToString()) { sStr += ",shop_name='" + SqlText(ContractClient.Client.Instance.Operater.Shopname) + "'"; opList.Add("[化妆项目：" + this.look_makeupItems.Text + "：修改当前店面原为：" + _dr["shop_name"].ToString() + "；现为：" + ContractClient.Client.Instance.Operater.Shopname + "。]"); }
                // A shop code change is written to the record but gets no log entry.
                if (ContractClient.Client.Instance.Operater.Shopcode != _dr["shop_code"].ToString()) { sStr += ",shop_code='" + SqlText(ContractClient.Client.Instance.Operater.Shopcode) + "'"; }
                // If nothing differs, no statement runs, no message appears and the dialog stays
                // open.
                if (sStr.Length > 0)
                {//有内容需要更新
                    // The leading comma is dropped, e.g. ",amount=2,makeup_total=30" becomes
                    // "amount=2,makeup_total=30".
                    sStr = sStr.Remove(0, 1);
                    //执行更新语句
                    if (ContractClient.Client.Instance.bill(new List<string>() { "update c_customermakeupitems set " + sStr + " where id='" + SqlText(_dr["id"].ToString()) + "'" }))
                    {
                        // The log record is written and _dr is updated only after the database
                        // update succeeds, so the caller's row never shows values that were not
                        // saved.
                        string opStr = "";
                        for (int i = 0; i < opList.Count; i++)
                            opStr += opList[i].ToString();
                        pl.OldData = "化妆单据ID：" + makeupid + "变更，" + opStr;
                        ContractClient.Client.Instance.AddOpRecord(pl);
                        //修改成功更新datarow
                        _dr["makeupItems"] = this.look_makeupItems.Text;
                        _dr["amount"] = this.txt_amount.Text;
                        // Price and subtotal go back into the row as decimals, while the amount
                        // stays as text.
                        _dr["makeup_price"] = decimal.Parse(this.txt_makeup_price.Text);
                        _dr["makeup_total"] = decimal.Parse(this.txt_makeup_total.Text);
                        _dr["sellman"] = this.look_sellman.Text;
                        _dr["makeupman"] = this.look_makeupman.Text;
                        _dr["makeuptype"] = this.look_makeuptype.Text;
                        _dr["shop_name"] = ContractClient.Client.Instance.Operater.Shopname;
                        _dr["shop_code"] = ContractClient.Client.Instance.Operater.Shopcode;

                        String s = TotalMakeupMoney();
                        if (s != "")
                            XtraMessageBox.Show(s, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        if (!ContractClient.Client.Instance.MoneyRest(OrderId))
                        {
                            XtraMessageBox.Show("计算总钱失败", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        XtraMessageBox.Show("更新资料成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                        XtraMessageBox.Show("更新资料失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                #endregion
            }
        }

        //转义SQL字符串中的单引号
        private static string SqlText(string value)
        {
            // Doubles each single quote so the text stays inside one SQL string literal, e.g. a'b
            // becomes a''b; null gives an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }
       
        //添加或更改单笔记录后重新计算该单金额，更新主表字段
        private String TotalMakeupMoney()
        {
            try
            {
                decimal makeup_money = 0;
                // SUM returns NULL when the header has no lines; that reads as empty text, so
                // makeup_money stays 0.
                DataTable dtTemp = ContractClient.Client.Instance.exeSql("select sum(makeup_total) as zong  from c_customermakeupitems where makeupid='" + SqlText(_drk["id"].ToString()) + "'").Tables[0];
                if (dtTemp.Rows[0]["zong"].ToString() != "")
                {
                    makeup_money = decimal.Parse(dtTemp.Rows[0]["zong"].ToString());
                }
                #region 更新该单金额字段，此处是按照做新增的
                // The unpaid amount is the new total minus the amount already paid, e.g. lines of
                // 100 and 50 with 80 paid give makeup_money 150 and unpaid 70.
                if (ContractClient.Client.Instance.bill(new List<string>() { "update c_customermakeup set makeup_money=" + makeup_money + ",nonpaymen_moneyt=(" + makeup_money + "-havepaymen_moneyt) where id='" + SqlText(_drk["id"].ToString()) + "'" }))
                {
                    // The unpaid amount is read back from the database rather than computed here,
                    // so _drk holds exactly what was stored; a NULL result sets it to 0.
                    DataTable dtTemp1 = ContractClient.Client.Instance.exeSql("select nonpaymen_moneyt  from c_customermakeup where id='" + SqlText(_drk["id"].ToString()) + "'").Tables[0];
                    if (dtTemp1.Rows.Count > 0)
                    {
                        if (dtTemp1.Rows[0]["nonpaymen_moneyt"].ToString() != "")
                        {
                            _drk["nonpaymen_moneyt"] = decimal.Parse(dtTemp1.Rows[0]["nonpaymen_moneyt"].ToString());
                        }
                        else
                        {
                            _drk["nonpaymen_moneyt"] = 0;
                        }
                    }
                    _drk["makeup_money"] = makeup_money;
                    // An empty string means success; callers show any other return value as a
                    // message.
                    return "";
                }
                else
                {
                    return "算本单金额失败！";
                }
                #endregion
            }
            catch { return "算本单金额异常！"; }
        }
        //取消
        private void btn_cancel_c_Click(object sender, EventArgs e)
        {
            // The dialog closes without setting DialogResult, so ShowDialog returns Cancel and the
            // caller can tell that nothing was saved.
            this.Close();
        }
        /// <summary>
        /// 单价变化或数量变化，计算总价
        /// </summary>
        private void txt_amount_TextChanged(object sender, EventArgs e)
        {
            // The designer also wires this handler to the price editor's TextChanged, so either
            // edit recomputes the subtotal; e.g. amount 3 and price 12.5 give "37.5".
            try
            {
                // Resetting a blank amount to "1" raises this handler once more before the code
                // goes on.
                if (txt_amount.Text.Trim() == "")
                    txt_amount.Text = "1";
                if (txt_makeup_price.Text.Trim() != "")
                {
                    // The amount is parsed as a short, so a six-digit entry above 32767 throws,
                    // and the catch sets the subtotal to "0".
                    txt_makeup_total.Text = ((short.Parse(txt_amount.Text)) * (float.Parse(txt_makeup_price.Text))).ToString();
                }
                else
                {
                    txt_makeup_total.Text = "0";
                }
            }
            catch { txt_makeup_total.Text = "0"; }

        }

        private void look_makeuptype_TextChanged(object sender, EventArgs e)
        {
            // A non-empty type narrows the items to that type name; an empty type loads every item
            // of the category.
            if (this.look_makeuptype.Text != "")
            {
                look_makeupItems.Properties.DataSource = ContractClient.Client.Instance.getDateSetting("s_consumptionitem", _thisShopCode, " category='化妆' and ckssubtype='" + SqlText(this.look_makeuptype.Text) + "'").Tables[0];
            }
            else
            {
                look_makeupItems.Properties.DataSource = ContractClient.Client.Instance.getDateSetting("s_consumptionitem", _thisShopCode, " category='化妆'").Tables[0];
            }
            look_makeupItems.Properties.DisplayMember = "item_name";
            look_makeupItems.Properties.ValueMember = "id";
            look_makeupItems.Properties.NullText = "";
            // Selecting the first item fires look_makeupItems_EditValueChanged, which in add mode
            // loads that item's price.
            look_makeupItems.ItemIndex = 0;
        }

        private void look_makeupItems_EditValueChanged(object sender, EventArgs e)
        {
            // In edit mode the stored price is kept, even when InitialControl or the type reload
            // changes the selected item.
            if (pd)
            {
                // Items are matched by name only; the first matching row supplies the price, and
                // no match leaves the current price unchanged.
                DataTable dtTemp = ContractClient.Client.Instance.exeSql("select id,item_price,item_name from s_consumptionitem where item_name='" + SqlText(look_makeupItems.Text.ToString()) + "'").Tables[0];
                if (dtTemp.Rows.Count > 0)
                {
                    txt_makeup_price.Text = dtTemp.Rows[0]["item_price"].ToString();
                }
            }
        }

        private void look_makeupman_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer shares this handler between both staff lookups; Backspace clears the
            // selection, so a staff field can be saved empty.
            if (e.KeyCode == Keys.Back)
            {
                ((LookUpEdit)sender).EditValue = null;
            }
        }

        private void txt_amount_Leave(object sender, EventArgs e)
        {
            // Puts the amount back to 1 if it is left blank when focus moves on, so the save's
            // int.Parse gets a number.
            if (txt_amount.Text == "")
            {
                txt_amount.Text = "1";
            }
        }
        
    }
}
