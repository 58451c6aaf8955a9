/*
 * Turns a guest record (Dr) into a new customer and order at a chosen shop. Load fetches the
 * transfer shop list, binds it to both the shop lookup and a checkbox tree, and asks the server
 * for a fresh customer ID and order number; picking another shop requests them again. Confirming
 * validates the date and order number, checks the number is not taken, and lets bill() write the
 * customer, the order and the guest update as one batch, then post a CRM sync. On success the
 * results are copied back into Dr, the form closes with OK and a price dialog opens with the row
 * bill() built. Dr must be assigned before the form loads, because Load and bill() both read its
 * columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace FenlaRa.A_Guest
{
    public partial class Frm_GuestZDorder : DorvaTixControls.Frm_Layer
    {
        /// <summary>
        /// syp is kept in type and later written as the text of the consumption-type lookup by both
        /// bangdingCombox overloads.
        /// </summary>
        public Frm_GuestZDorder(string syp)
        {
            InitializeComponent();

            type = syp;
        }

        /// <summary>
        /// The working target shop starts as the operator's own shop and is replaced whenever the
        /// shop lookup changes; code and sn feed getorderID, and code and name go into every SQL
        /// statement.
        /// </summary>
        string _thisShopCode;
        string _thisShopName;
        string _thisSn;
        string type = "";
        /// <summary>
        /// Row built by bill() and handed to Frm_SalePrice; it stays null until bill() has run.
        /// </summary>
        DataRow drc;
        DataRow _dr;
        /// <summary>
        /// Guest row supplied by the caller; on a successful transfer its order_number, order_day,
        /// is_success and shop_*ZD columns are overwritten in place so the caller sees the result
        /// without reloading.
        /// </summary>
        public DataRow Dr
        {
            get { return _dr; }
            set { _dr = value; }
        }

        string _orderId = "";
        /// <summary>
        /// This and the following output properties are filled in btn_add_Click just before bill()
        /// runs, so the caller can read them after DialogResult.OK.
        /// </summary>
        public string OrderId
        {
            get { return _orderId; }
            set { _orderId = value; }
        }


        string _customerId = "";
        public string CustomerId
        {
            get { return _customerId; }
            set { _customerId = value; }
        }

        string _shop = "";
        public string Shop
        {
            get { return _shop; }
            set { _shop = value; }
        }
        string _shopname = "";
        public string Shopname
        {
            get { return _shopname; }
            set { _shopname = value; }
        }
        DateTime _targetdate = DateTime.Now;
        public DateTime Targetdate
        {
            get { return _targetdate; }
            set { _targetdate = value; }
        }
        string _consumptiontype = "";
        public string Consumptiontype
        {
            get { return _consumptiontype; }
            set { _consumptiontype = value; }
        }
        string _customernote = "";
        public string Customernote
        {
            get { return _customernote; }
            set { _customernote = value; }
        }
        string _customerGXcode = "";
        /// <summary>
        /// Comma-terminated list of shop codes allowed to share the customer, for example
        /// "S01,S02,"; it is never empty after confirmation because it falls back to the current
        /// shop alone.
        /// </summary>
        public string CustomerGXcode
        {
            get { return _customerGXcode; }
            set { _customerGXcode = value; }
        }

        /// <summary>
        /// Doubles every single quote so the value fits inside a single-quoted SQL literal, and
        /// turns null into an empty string; for example O'Neil becomes O''Neil.
        /// </summary>
        static string Esc(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void Frm_GuestZDorder_Load(object sender, EventArgs e)
        {
            // The operator's shop is the starting target so that thisLoad can generate an order
            // number before the user picks anything.
            _thisShopCode = ContractClient.Client.Instance.Operater.Shopcode;
            _thisShopName = ContractClient.Client.Instance.Operater.Shopname;
            _thisSn = ContractClient.Client.Instance.Operater.Sn;

            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("brandclass", ContractClient.Client.Instance.Operater.Business);
            // One table, filtered by the operator's Business under the brandclass key, backs both
            // the lookup and the tree, so each tree node carries the shop_code that the share list
            // later reads.
            DataTable sp = ContractClient.Client.Instance.getBaseSet(DorvaTixCommon.Util.BaseAddress.queryShopInfoForTransfer, dic).Tables[0];
            this.cm_shop.Properties.DataSource = sp;
            this.cm_shop.Properties.DisplayMember = "shop_name";
            this.cm_shop.Properties.ValueMember = "shop_code";
            this.cm_shop.Properties.NullText = "--服务店面--";
            // The handler is attached only after this preselection, so the initial value does not
            // fire Cm_shop_EditValueChanged1; thisLoad is called explicitly below instead.
            this.cm_shop.EditValue = ContractClient.Client.Instance.Operater.Shopcode;

            this.treeList1.DataSource = sp;
            this.cm_shop.EditValueChanged += new EventHandler(Cm_shop_EditValueChanged1);
 
            // Reads Dr directly, so a form shown without Dr fails here.
            this.txt_Customernote.Text = _dr["customer_remark"].ToString();
            thisLoad();
            // The parameterless overload passes a null dictionary, so the consumption types are
            // not filtered by shop.
            bangdingCombox();

            // Only operators with the A21 function may change the order date; everyone else keeps
            // today's date, which bangdingCombox sets on the control the designer disables.
            if (ContractClient.Client.Instance.Operater.Function.A21)
            {
                superTimeDay1.Enabled = true;
            }
        }

        /// <summary>
        /// Unlike the parameterless overload, this one filters consumption types by the current
        /// _thisShopCode field.
        /// </summary>
        private void bangdingCombox(string shopid)
        {
            superTimeDay1.DateTime = DateTime.Now;
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("shop_code", this._thisShopCode);
            this.cm_consumptiontype.Properties.DataSource = ContractClient.Client.Instance.getBaseSet(DorvaTixCommon.Util.BaseAddress.selectshoptypes, dic).Tables[0];
            cm_consumptiontype.Properties.DisplayMember = "consumption_name";
            cm_consumptiontype.Properties.ValueMember = "id";
            cm_consumptiontype.Properties.NullText = "";
            this.cm_consumptiontype.Text = type;
        }

        /// <summary>
        /// Looks up the selected shop's row by key, and needs the row to carry an sn column; the
        /// order number depends on shop code and sn, so both IDs are regenerated.
        /// </summary>
        private void Cm_shop_EditValueChanged1(object sender, EventArgs e)
        {
            if (this.cm_shop.EditValue != null)
            {
                DataRowView drv = (DataRowView)this.cm_shop.Properties.GetDataSourceRowByKeyValue(this.cm_shop.EditValue);
                _thisShopCode = drv.Row["shop_code"].ToString();
                _thisShopName = drv.Row["shop_name"].ToString();
                _thisSn = drv.Row["sn"].ToString();
                thisLoad();
            }
        }


        /// <summary>
        /// Every call asks the server for new numbers: a customer ID into the hidden textEdit1 and
        /// an order number for the current shop and sn into textEdit8.
        /// </summary>
        void thisLoad()
        {
            textEdit1.Text = ContractClient.Client.Instance.getCustomerNewID();
            textEdit8.Text = ContractClient.Client.Instance.getorderID(_thisShopCode, _thisSn);//更新订单号
        }

        private void bangdingCombox()
        {
            superTimeDay1.DateTime = DateTime.Now;
            this.cm_consumptiontype.Properties.DataSource = ContractClient.Client.Instance.getBaseSet(DorvaTixCommon.Util.BaseAddress.selectshoptypes, null).Tables[0];
            cm_consumptiontype.Properties.DisplayMember = "consumption_name";
            cm_consumptiontype.Properties.ValueMember = "id";
            cm_consumptiontype.Properties.NullText = "";
            this.cm_consumptiontype.Text = type;
        }

        /// <summary>
        /// Checks run in order: empty date, empty order number, then a duplicate order number; each
        /// failure shows a message and leaves the form open.
        /// </summary>
        private void btn_add_Click(object sender, EventArgs e)
        {
            if (superTimeDay1.Text == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择订单日期！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (textEdit8.Text == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择订单单号不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                textEdit8.Focus();
            }
            else
            {
                // If the number already exists, a new one is generated into the box and the user
                // must press the button again to submit.
                DataTable dtorderId = ContractClient.Client.Instance.exeSql("select orderId from c_customerorder where orderId='" + Esc(this.textEdit8.Text) + "'").Tables[0];
                if (dtorderId.Rows.Count > 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("当前单号已存在,已重新生成！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    textEdit8.Text = ContractClient.Client.Instance.getorderID(_thisShopCode, _thisSn);
                    textEdit8.Focus();
                }
                else
                {

                    string GXcode = "";
                    // Only top-level tree nodes are scanned, and the current shop is appended if
                    // absent; for example with S01 and S03 checked and current shop S02 the list
                    // becomes "S01,S03,S02,".
                    if (this.treeList1.Visible)
                    {
                        foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in this.treeList1.Nodes)
                        {
                            if (node.CheckState == CheckState.Checked)
                            {
                                GXcode += (node.GetValue("shop_code")) + ",";
                            }
                        }
                        if (!GXcode.Contains(_thisShopCode + ","))
                        {
                            GXcode = GXcode + _thisShopCode + ",";
                        }
                    }


                    CustomerGXcode = GXcode;
                    // When the tree is hidden no codes are collected, so the list becomes just the
                    // current shop, such as "S02,".
                    if (CustomerGXcode == "")
                    {
                        CustomerGXcode = _thisShopCode + ",";
                    }
                    Shop = _thisShopCode;
                    Shopname = _thisShopName;
                    OrderId = this.textEdit8.Text;
                    CustomerId = this.textEdit1.Text;
                    Targetdate = this.superTimeDay1.DateTime;
                    Consumptiontype = this.cm_consumptiontype.Text;
                    Customernote = this.txt_Customernote.Text;

                    // bill() repeats the same share-list computation and the duplicate check on
                    // its own, and returns false if either the number is taken or the batch fails.
                    if (bill())
                    {
                        DorvaTixCommon.Contract.OpRecord drOpRecord = new DorvaTixCommon.Contract.OpRecord();
                        drOpRecord.OperationType = DorvaTixCommon.Contract.OpType.op_add;
                        drOpRecord.ClassName = "进客";
                        drOpRecord.Operater = ContractClient.Client.Instance.Operater;
                        drOpRecord.Customer_id = textEdit8.Text;
                        // The log text records the guest ID, the new order number and the target
                        // shop name.
                        drOpRecord.OldData = "[进客编号为：" + _dr["id"].ToString() + "；转单后编号为：" + textEdit8.Text + "；转单店面为：" + _thisShopName + "。]";
                        ContractClient.Client.Instance.AddOpRecord(drOpRecord);

                        // These values mirror the update statement bill() sent for c_guestinfo.
                        _dr["order_number"] = this.textEdit8.Text;
                        _dr["order_day"] = this.superTimeDay1.DateTime;
                        _dr["is_success"] = "成交";
                        _dr["shop_codeZD"] = _thisShopCode;
                        _dr["shop_nameZD"] = _thisShopName;
                        // The form closes first; the price dialog then opens modally on its own
                        // with the drc row built in bill() and the target shop code.
                        this.DialogResult = DialogResult.OK;
                        this.Close();

                        //弹出选择产品的处理
                        FenlaRa.A_Sale.Frm_SalePrice frm = new FenlaRa.A_Sale.Frm_SalePrice(_thisShopCode);
                        frm.Dr = drc;
                        frm.ShowDialog();
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("开单失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }

        }

        /// <summary>
        /// Builds the in-memory row drc and three SQL statements, rechecks the order number, sends
        /// the statements through Client.bill, then posts the CRM sync whatever the batch returned,
        /// and returns the batch result; nothing is executed when the number is already taken.
        /// </summary>
        private bool bill()
        {
            bool res = false;
            string GXcode = "";
            if (this.treeList1.Visible)
            {
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in this.treeList1.Nodes)
                {
                    if (node.CheckState == CheckState.Checked)
                    {
                        GXcode += (node.GetValue("shop_code")) + ",";
                    }
                }
                if (!GXcode.Contains(_thisShopCode + ","))
                {
                    GXcode = GXcode + _thisShopCode + ",";
                }
            }
            if (GXcode == "")
            {
                GXcode = _thisShopCode + ",";
            }
            // This table exists only to give drc a schema for the price dialog and is never
            // written to the database; viptype, vipdiscount and storeconsuitant2 stay empty.
            DataTable dtorder = new DataTable();
            dtorder.Columns.Add("customerid");
            dtorder.Columns.Add("orderId");
            dtorder.Columns.Add("mname");
            dtorder.Columns.Add("mphone");
            dtorder.Columns.Add("wname");
            dtorder.Columns.Add("wphone");
            dtorder.Columns.Add("storeconsuitant1");
            dtorder.Columns.Add("storeconsuitant2");
            dtorder.Columns.Add("consumption_type");
            dtorder.Columns.Add("viptype");
            dtorder.Columns.Add("shop_code");
            dtorder.Columns.Add("shop_name");
            dtorder.Columns.Add("vipdiscount");
            dtorder.Columns.Add("from_index");
            drc = dtorder.NewRow();
            drc["customerid"] = this.textEdit1.Text;
            drc["orderId"] = this.textEdit8.Text;
            drc["storeconsuitant1"] = _dr["sales_staff"].ToString();
            drc["storeconsuitant2"] = "";
            drc["consumption_type"] = this.cm_consumptiontype.Text;
            drc["viptype"] = "";
            drc["shop_code"] = _thisShopCode;
            drc["shop_name"] = _thisShopName;

            // By default the guest is the w side and the mate the m side; the branch below swaps
            // them when customer_sex is 男, so a male guest's name ends up in mname.
            string wname = _dr["customer_name"].ToString();
            string wphone = _dr["customer_tel"].ToString();
            string wwechat = _dr["customer_wechat"].ToString();
            string wqq = _dr["customer_qq"].ToString();
            string wbirthdate = _dr["customer_birthday"].ToString();

            string mname = _dr["mate_name"].ToString();
            string mphone = _dr["mate_tel"].ToString();
            string mwechat = _dr["mate_wechat"].ToString();
            string mqq = _dr["mate_qq"].ToString();
            string mbirthdate = _dr["mate_birthday"].ToString();
            string customer_from_index = _dr["from_index"].ToString();
            string customer_from = _dr["customer_from"].ToString();
            string brandid = _dr["brandid"].ToString();
            if (_dr["customer_sex"].ToString() == "男")
            {
                mname = _dr["customer_name"].ToString();
                mphone = _dr["customer_tel"].ToString();
                mwechat = _dr["customer_wechat"].ToString();
                mqq = _dr["customer_qq"].ToString();
                mbirthdate = _dr["customer_birthday"].ToString();

                wname = _dr["mate_name"].ToString();
                wphone = _dr["mate_tel"].ToString();
                wwechat = _dr["mate_wechat"].ToString();
                wqq = _dr["mate_qq"].ToString();
                wbirthdate = _dr["mate_birthday"].ToString();
            }

            drc["mname"] = mname;
            drc["mphone"] = mphone;
            drc["wname"] = wname;
            drc["wphone"] = wphone;
            drc["vipdiscount"] = "";
            drc["from_index"] = _dr["from_index"].ToString();
            // An empty wedding date stays empty; any other value is parsed with Convert.ToDateTime
            // and stored as yyyyMMdd, for example 20240518.
            string ddate = "";
            if (_dr["wedding_date"].ToString() != "")
            {
                ddate = Convert.ToDateTime(_dr["wedding_date"].ToString()).ToString("yyyyMMdd");
            }
            List<string> list = new List<string>();
            // Discount is the fixed text 10 and the brand comes from the operator's Brandclass_id,
            // not from the guest row.
            string conNewInfo = "insert into c_customerinfo (customerid,cssname,area,weddingdate,wname,wphone,mname,mphone,mwechat,wwechat,shop_code,address,customernote,shop_name,vipdiscount,brandid,wqq,wbirthdate,mqq,mbirthdate,customer_from,customer_from_index ) " +
             "values ('" + Esc(this.textEdit1.Text) +
             "','" + Esc(_dr["customer_cource"].ToString()) + //案列
             "','" + Esc(_dr["customer_area"].ToString()) + //地区
             "','" + ddate + //婚期
             "','" + Esc(wname) + //女方姓名
             "','" + Esc(wphone) + //女方手机
             "','" + Esc(mname) + //男性姓名
             "','" + Esc(mphone) + //男性手机
             "','" + Esc(mwechat) + //男性微信
             "','" + Esc(wwechat) + //女方微信
             "','" + Esc(_thisShopCode) + //门店code
             "','" + Esc(_dr["customer_address"].ToString()) + //地址
             "','" + Esc(this.txt_Customernote.Text) + //备注
             "','" + Esc(_thisShopName) + //门店名
             "','" +"10"+ //折扣
             "','" + Esc(ContractClient.Client.Instance.Operater.Brandclass_id) + //品牌
             "','" + Esc(wqq) + //女性qq
             "','" + Esc(wbirthdate) + //女性生日
             "','" + Esc(mqq) + //男性QQ
             "','" + Esc(mbirthdate) + //男性生日
             "','" + Esc(customer_from) + //客户来源
              "','" + Esc(customer_from_index) + //客户来源
            "')";
            // The order gets the date as yyyyMMdd, the share list in shareshoplist, the operator's
            // own shop in opershop and the target shop in shop_code, with server1 set to 2.
            string data = @"insert into c_customerorder (orderId,customerid,targetdate,storeconsuitant1,storeconsuitant2,consumption_type,shop_code,shop_name,shareshoplist,
opershop,acceptor_address,turntype,server1) values (
'" + Esc(this.textEdit8.Text) + "','" + Esc(this.textEdit1.Text) + "','" + this.superTimeDay1.DateTime.ToString("yyyyMMdd") + "','" + Esc(_dr["sales_staff"].ToString()) + "','','" + Esc(this.cm_consumptiontype.Text) + "','" + Esc(_thisShopCode) + "','" + Esc(_thisShopName) + "','" + Esc(GXcode) + "','" + Esc(ContractClient.Client.Instance.Operater.Shopcode) + "','" + Esc(_dr["customer_orderaddress"].ToString()) + "','进客转单',2)";
            list.Add(conNewInfo);
            list.Add(data);
            // order_day is written as an unquoted yyyyMMdd number, and the update is matched on
            // the guest row's id.
            list.Add("update c_guestinfo set order_number='" + Esc(this.textEdit8.Text) + "',order_day=" + this.superTimeDay1.DateTime.ToString("yyyyMMdd") + ",shop_codeZD='" + Esc(_thisShopCode) + "',shop_nameZD='" + Esc(_thisShopName) + "',is_success=1 where id='" + Esc(_dr["id"].ToString()) + "'");
            // Second duplicate check right before writing, which catches a number taken after the
            // click handler's own check.
            DataTable dt = ContractClient.Client.Instance.exeSql("select * from c_customerorder where orderId = '" + Esc(this.textEdit8.Text) + "'").Tables[0];
            if (dt.Rows.Count > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("当前单号已存在,已重新生成！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                textEdit8.Text = ContractClient.Client.Instance.getorderID(_thisShopCode, _thisSn);
                textEdit8.Focus();
                return false;
            }
            else
            {
                // The list is passed in this order: customer info, order, guest update.
                res = ContractClient.Client.Instance.bill(list);


                // The CRM sync sends zero amounts, the date as yyyy-MM-dd, the operator's shop
                // rather than the target, and from_index as the customer number.
                Dictionary<string, string> newDic = new Dictionary<string, string>();
                newDic.Add("create_time", superTimeDay1.DateTime.ToString("yyyy-MM-dd"));
                newDic.Add("order_sn", textEdit8.Text.Trim());
                newDic.Add("m_tel", mphone);
                newDic.Add("w_tel", wphone);
                newDic.Add("order_fact", "0");
                newDic.Add("order_amount", "0");
                newDic.Add("two_pin_fact", "0");
                newDic.Add("two_pin_amount", "0");
                newDic.Add("brandclass_id", ContractClient.Client.Instance.Operater.Brandclass_id);
                newDic.Add("shop_code", ContractClient.Client.Instance.Operater.Shopcode);
                newDic.Add("diff", "1");
                newDic.Add("customer_number", customer_from_index);//是多少进客就是多少号
                newDic.Add("consultation_type", cm_consumptiontype.Text);
                ContractClient.Client.Instance.addSynCrm(DorvaTixCommon.Util.BaseCrmAddress.transferorderinfoSave, newDic);
                return res;
            }
        }
    }
}
