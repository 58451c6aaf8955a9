/*
 * Replaces one consumption row of an order with an upgraded item. The caller assigns Dr (the
 * original row) before showing the form. Load copies that row into the read-only fields and seeds
 * the category list. The category, subtype and item lookups then refill one another from the
 * server, and the chosen item supplies the price. On confirm the new row is appended to the
 * caller's cost table and checked by validateClass.validateCost. It is then inserted into
 * c_consumptioncontent, the original row is deleted, an operation record is written, and the row
 * is also added to Dt so the caller can read it after DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FenlaRa.ContractClient;
using DorvaTixCommon.Contract;
using DorvaTixCommon.Util;
using DorvaTixCommon;
using MetroFramework;

namespace FenlaRa.A_Sale
{
    public partial class Frm_UpgradeConsumptionItem : DorvaTixControls.Frm_Layer
    {

        //门店Id
        string _shopid;
        //门店名称
        string _shopname;

        //datatable
        DataTable dt;
        /// <summary>
        /// Original row being upgraded. Load and btn_add_Click read its columns by name, so it must
        /// be assigned through Dr before the form is shown.
        /// </summary>
        DataRow _dr;
        public DataRow Dr
        {
            get { return _dr; }
            set { _dr = value; }
        }
        /// <summary>
        /// 消费内容表
        /// </summary>
        public DataTable Dt
        {
            // Starts as an empty c_consumptioncontent table, because the constructor's condition
            // 1=2 matches no rows. btn_add_Click adds the saved row here for the caller to pick
            // up.
            get { return dt; }
            set { dt = value; }
        }
        /// <summary>
        /// 订单id
        /// </summary>
        string _orderid;
        /// <summary>
        /// 客户Id
        /// </summary>
        string _customerid;
        /// <summary>
        /// 新/修改
        /// </summary>
        int _isnew;
        /// <summary>
        /// 消费内容顺序
        /// </summary>
        int _max;

        /// <summary>
        /// 数据库值维护
        /// </summary>
        Dictionary<string, object> dicCondition;
        /// <summary>
        /// Column/value pairs for the insert in btn_add_Click; dicCondition is passed alongside it
        /// as null.
        /// </summary>
        Dictionary<string, object> dicValue;
        /// <summary>
        /// 消费内容表
        /// </summary>
        DataTable _costPerTb;
        /// <summary>
        /// 方法
        /// </summary>
        /// <param name="shopid">门店ID</param>
        /// <param name="isnew">新/修改</param>
        /// <param name="order">订单ID</param>
        /// <param name="customer">客户ID</param>
        public Frm_UpgradeConsumptionItem(string shopid, int isnew, string order, string customer, int max2, DataTable costPertb)
        {
            // _max is one past the caller's highest sorting value, so the new row sorts last; e.g.
            // max2 = 4 gives sorting 5. The shopid passed here only drives the Dt schema query,
            // because Load overwrites _shopid.
            InitializeComponent();
            _shopid = shopid;
            _isnew = isnew;
            _orderid = order;
            _customerid = customer;
            Dt = ContractClient.Client.Instance.getDateSetting("c_consumptioncontent", _shopid, "1=2").Tables[0];
            _max = max2 + 1;
            _costPerTb = costPertb;
        }

        /// <summary>
        /// Doubles single quotes so user text can sit inside a '...' literal in the hand-built
        /// WHERE clauses; e.g. O'Neil becomes O''Neil. Null becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void Frm_UpgradeConsumptionItem_Load(object sender, EventArgs e)
        {
            // Replaces the constructor's shop id with the logged-in operator's shop code; every
            // later query and saved row uses this value.
            this._shopid = ContractClient.Client.Instance.Operater.Shopcode;
            this._shopname = ContractClient.Client.Instance.Operater.Shopname;

            this.txt_Yconsumptionname.Text = _dr["consumption_name"].ToString();
            this.txt_Yamount.Text = _dr["amount"].ToString();
            this.txt_Yprice.Text = _dr["price"].ToString();
            this.txt_Ytotal.Text = _dr["total"].ToString();
            this.txt_Yitempagecount.Text = _dr["item_pagecount"].ToString();

            // Amount and page count start from the original row, but price and total do not; price
            // arrives once an item is chosen in cmb_consumptionname.
            this.txt_itempagecount.Text = _dr["item_pagecount"].ToString();
            this.txt_amount.Text = _dr["amount"].ToString();

            this.txt_remarks.Text = _dr["remarks"].ToString();

            this.txt_fc.Text = _dr["servicenumber"].ToString();

            // This local table hides the dt field. Keys "0" to "3" are the lookup values, but the
            // later filters use the displayed Text, not the key.
            DorvaTixCommon.Util.MyDataTable dt = new MyDataTable();
            dt.Add("0", "摄影");
            dt.Add("1", "礼服");
            dt.Add("2", "化妆");
            dt.Add("3", "其他");
            this.cmb_categories.Properties.DataSource = dt.Dt;
            this.cmb_categories.Properties.DisplayMember = "value";
            this.cmb_categories.Properties.ValueMember = "key";
            this.cmb_categories.Properties.NullText = "";
            // Selecting the first category changes EditValue, which runs
            // cmb_categories_EditValueChanged and starts the category, subtype, item cascade.
            this.cmb_categories.ItemIndex = 0;

            // When the original row is already marked issources = 1, the box is locked on.
            // btn_add_Click also forces 1 in that case whatever the box shows.
            if (_dr["issources"].ToString() == "1")
            {
                ch_issources.Checked = true;
                ch_issources.Enabled = false;
            }
        }


        /// <summary>
        /// Reloads the subtype list for the chosen category text. A null EditValue, as after
        /// Backspace, loads every subtype for the shop. Setting ItemIndex to 0 then fires
        /// cmb_Zlb_EditValueChanged.
        /// </summary>
        private void cmb_categories_EditValueChanged(object sender, EventArgs e)
        {
            if (cmb_categories.EditValue != null)
            {
                this.cmb_Zlb.Properties.DataSource = ContractClient.Client.Instance.getDateSetting(
                "s_consumptionitem_subtype", this._shopid, " category='" + EscapeSql(this.cmb_categories.Text) + "'").Tables[0];
            }
            else
            {
                this.cmb_Zlb.Properties.DataSource = ContractClient.Client.Instance.getDateSetting(
                "s_consumptionitem_subtype", this._shopid, "").Tables[0];
            }

            this.cmb_Zlb.Properties.DisplayMember = "ckssubtype";
            this.cmb_Zlb.Properties.ValueMember = "id";
            this.cmb_Zlb.Properties.NullText = "";
            this.cmb_Zlb.ItemIndex = 0;
        }

        /// <summary>
        /// Builds the item filter from whichever of category and subtype are set: both, only one,
        /// or none, which gives the shop's full item list. The first item is then selected.
        /// </summary>
        private void cmb_Zlb_EditValueChanged(object sender, EventArgs e)
        {
            if (cmb_Zlb.EditValue != null)
            {
                if (cmb_categories.EditValue != null)
                {
                    this.cmb_consumptionname.Properties.DataSource = ContractClient.Client.Instance.getDateSetting(
                                "s_consumptionitem", this._shopid, " category='" + EscapeSql(this.cmb_categories.Text) + "' and ckssubtype='" + EscapeSql(this.cmb_Zlb.Text) + "'").Tables[0];
                }
                else
                {
                    this.cmb_consumptionname.Properties.DataSource = ContractClient.Client.Instance.getDateSetting(
                                "s_consumptionitem", this._shopid, " ckssubtype='" + EscapeSql(this.cmb_Zlb.Text) + "'").Tables[0];
                }
            }
            else
            {
                if (cmb_categories.EditValue != null)
                {
                    this.cmb_consumptionname.Properties.DataSource = ContractClient.Client.Instance.getDateSetting(
                                "s_consumptionitem", this._shopid, "  category='" + EscapeSql(this.cmb_categories.Text) + "'").Tables[0];
                }
                else
                {
                    this.cmb_consumptionname.Properties.DataSource = ContractClient.Client.Instance.getDateSetting(
                                "s_consumptionitem", this._shopid, "").Tables[0];
                }
            }

            this.cmb_consumptionname.Properties.DisplayMember = "item_name";
            this.cmb_consumptionname.Properties.ValueMember = "id";
            this.cmb_consumptionname.Properties.NullText = "";
            this.cmb_consumptionname.ItemIndex = 0;
        }

        /// <summary>
        /// Looks the item up by name only and takes the first match. If none is found, the price
        /// stays as it was. Writing txt_price fires txt_amount_TextChanged, which recomputes the
        /// total.
        /// </summary>
        private void cmb_consumptionname_EditValueChanged(object sender, EventArgs e)
        {
            DataTable dtc = ContractClient.Client.Instance.exeSql("select id,item_price,item_name from s_consumptionitem where item_name='"
                   + EscapeSql(this.cmb_consumptionname.Text.ToString()) + "'").Tables[0];
            if (dtc.Rows.Count > 0)
            {
                this.txt_price.Text = dtc.Rows[0]["item_price"].ToString();
            }

        }



        /// <summary>
        /// Shared by the amount and price TextChanged events. An empty amount is reset to "1",
        /// which raises the event again. Total is amount times price; e.g. amount 3 and price 12.5
        /// give 37.5. An empty price gives 0.
        /// </summary>
        private void txt_amount_TextChanged(object sender, EventArgs e)
        {
            if (this.txt_amount.Text.Trim() == "")
            {
                this.txt_amount.Text = "1";
            }
            if (this.txt_price.Text.Trim() != "")
            {
                this.txt_total.Text = (Int16.Parse(this.txt_amount.Text) * float.Parse(this.txt_price.Text)).ToString();
            }
            else
            {
                this.txt_total.Text = "0";
            }
        }

        /// <summary>
        /// Shared by both lookups. Backspace clears the selection, and the null EditValue makes the
        /// change handlers load unfiltered lists.
        /// </summary>
        private void cmb_categories_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back)
            {
                ((LookUpEdit)sender).EditValue = null;
            }
        }



        private void btn_add_Click(object sender, EventArgs e)
        {


            string res = "";
            // An item must be chosen before anything is written.
            if (this.cmb_consumptionname.Text == "")
            {

                XtraMessageBox.Show("请选择产品！", "系统提示");
                return;
            }

            // Re-reads the item's full record by name. Its category, conversion flag, costs, sheet
            // count and size feed both the cost-table row and the database insert. If the name
            // matches no item, the click does nothing.
            DataTable dti = ContractClient.Client.Instance.exeSql("select * from s_consumptionitem where item_name='"
                    + EscapeSql(this.cmb_consumptionname.Text.ToString()) + "'").Tables[0];
            if (dti.Rows.Count > 0)
            {
                // The new row is flagged 1 unless the box is cleared and the original row was
                // flagged 0.
                int issource = 1;
                if (ch_issources.Checked == false && _dr["issources"].ToString() == "0")
                {
                    issource = 0;
                }
                // txt_fc accepts only digits, at most 8, and shows "0" when empty.
                int servternumber = Convert.ToInt32(txt_fc.Text);
                DataRow dr2 = _costPerTb.NewRow();
                dr2["consumption_name"] = this.cmb_consumptionname.Text.Trim();
                dr2["sorting"] = _max;
                dr2["categories"] = dti.Rows[0]["category"].ToString();
                dr2["amount"] = Int32.Parse(this.txt_amount.Text.Trim());
                dr2["transfer_certificate"] = dti.Rows[0]["isconversion"].ToString();
                dr2["price"] = decimal.Parse(this.txt_price.Text.Trim());
                dr2["cost"] = dti.Rows[0]["item_costs"].ToString();
                dr2["total"] = decimal.Parse(this.txt_total.Text.Trim());
                dr2["item_pagecount"] = Int32.Parse(this.txt_itempagecount.Text.Trim());
                dr2["item_sheetscount"] = dti.Rows[0]["item_sheetscount"].ToString();
                dr2["shop_code"] = _shopid;
                dr2["issources"] = issource;
                dr2["size"] = dti.Rows[0]["item_size"].ToString();

                // The row is added before validation so validateCost sees it together with the
                // existing rows. If the user cancels the warning, the row is removed again and
                // nothing is saved; OK carries on.
                _costPerTb.Rows.Add(dr2);
                res = validateClass.validateCost(_costPerTb);
                if (res != "")
                {
                    DialogResult d = XtraMessageBox.Show(res, "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    if (d == DialogResult.OK)
                    {

                    }
                    else
                    {
                        _costPerTb.Rows.Remove(dr2);
                        return;
                    }
                }

                dicCondition = new Dictionary<string, object>();
                dicCondition = null;

                #region  维护到数据库
                dicValue = new Dictionary<string, object>();
                dicValue.Add("orderId", _orderid);
                dicValue.Add("customerid", _customerid);
                dicValue.Add("categories", dti.Rows[0]["category"].ToString());
                dicValue.Add("sorting", _max);
                dicValue.Add("consumption_name", this.cmb_consumptionname.Text.Trim());
                dicValue.Add("amount", Int32.Parse(this.txt_amount.Text.Trim()));
                dicValue.Add("price", decimal.Parse(this.txt_price.Text.Trim()));
                dicValue.Add("total", decimal.Parse(this.txt_total.Text.Trim()));
                dicValue.Add("remarks", this.txt_remarks.Text.Trim());
                dicValue.Add("item_pagecount", Int32.Parse(this.txt_itempagecount.Text.Trim()));
                dicValue.Add("item_sheetscount", dti.Rows[0]["item_sheetscount"].ToString());
                dicValue.Add("transfer_certificate", dti.Rows[0]["isconversion"].ToString());
                dicValue.Add("size", dti.Rows[0]["item_size"].ToString());
                dicValue.Add("cost", dti.Rows[0]["item_costs"].ToString());
                dicValue.Add("shop_code", _shopid);
                dicValue.Add("shop_name", _shopname);

                dicValue.Add("issources", issource);
                dicValue.Add("servicenumber", servternumber.ToString());

                dicValue.Add("updateremarks", "将原产品：" + this.txt_Yconsumptionname.Text + "升级为本产品：" + this.cmb_consumptionname.Text.Trim());

                // A numeric result is taken as the new row's id. Any other text makes int.Parse
                // throw, and the catch block shows that text as the message.
                string result = ContractClient.Client.Instance.addDateSetting("c_consumptioncontent",
                         this._shopid, this.dicCondition, this.dicValue, true);
                int id = 0;
                try
                {
                    // The original row is matched by order id, its name and its sorting value. If
                    // that delete fails, the row just inserted is deleted by id, so the order is
                    // not left holding both items.
                    id = int.Parse(result);

                    //删除原产品
                    bool isSuccess = ContractClient.Client.Instance.bill(new List<string>
                                 {
                                     "delete from c_consumptioncontent " +
                                     " where orderId = '" + EscapeSql(_orderid)+"'"+
                                     " and consumption_name = '"+EscapeSql(this.txt_Yconsumptionname.Text)+
                                     "' and sorting = "+_dr["sorting"].ToString() + "",
                                 });
                    if (isSuccess == false)
                    {
                        ContractClient.Client.Instance.bill(new List<string>
                                 {
                                     "delete from c_consumptioncontent " +
                                     " where id = "+id + "",
                                 });
                        XtraMessageBox.Show("升级失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.Close();
                        return;
                    }
                }
                catch
                {
                    // Also reached if either delete call throws. The form stays open, so the user
                    // can retry or cancel.
                    XtraMessageBox.Show(result, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                #endregion

                #region 操作记录


                // The order id is stored as Customer_id. OldData records old and new name, amount,
                // price and total, joined by "-".
                OpRecord opr = new OpRecord();
                opr.OperationType = OpType.修改;
                opr.ClassName = "产品升级";
                opr.Operater = ContractClient.Client.Instance.Operater;
                opr.Customer_id = this._orderid;
                opr.OldData = "产品升级，订单编号为：" + this._orderid + "；产品进行升级；原产品为："
                    + this.txt_Yconsumptionname.Text + "-" + this.txt_Yamount.Text.Trim()
                    + "-" + this.txt_Yprice.Text.Trim() + "-" + this.txt_Ytotal.Text.Trim() +
                    "；升级为：" + this.cmb_consumptionname.Text.Trim() + "-" + this.txt_amount.Text.Trim()
                    + "-" + this.txt_price.Text.Trim() + "-" + this.txt_total.Text.Trim() + "。]";

                ContractClient.Client.Instance.AddOpRecord(opr);
                #endregion


                // Mirrors the inserted values for the caller, including shop_name, the service
                // count text and the upgrade note.
                DataRow r = Dt.NewRow();
                r["consumption_name"] = this.cmb_consumptionname.Text.Trim();
                r["sorting"] = _max;
                r["categories"] = dti.Rows[0]["category"].ToString();
                r["amount"] = Int32.Parse(this.txt_amount.Text.Trim());
                r["transfer_certificate"] = dti.Rows[0]["isconversion"].ToString();
                r["price"] = decimal.Parse(this.txt_price.Text.Trim());
                r["cost"] = dti.Rows[0]["item_costs"].ToString();
                r["total"] = decimal.Parse(this.txt_total.Text.Trim());
                r["item_pagecount"] = Int32.Parse(this.txt_itempagecount.Text.Trim());
                r["item_sheetscount"] = dti.Rows[0]["item_sheetscount"].ToString();
                r["shop_code"] = _shopid;
                r["shop_name"] = _shopname;
                r["issources"] = issource;
                r["servicenumber"] = this.txt_fc.Text;
                r["size"] = dti.Rows[0]["item_size"].ToString();
                r["updateremarks"] = "将原产品：" + this.txt_Yconsumptionname.Text + "升级为本产品：" + this.cmb_consumptionname.Text.Trim();
                Dt.Rows.Add(r);

                // Set before the message box, so the caller sees OK once the form closes.
                DialogResult = DialogResult.OK;
                XtraMessageBox.Show("升级成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Close();
            }
        }

        /// <summary>
        /// Closes without setting DialogResult and without saving anything.
        /// </summary>
        private void btn_cancels_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
