/*
 * Records or edits one payment against an order as a WinForms dialog, splits the amount among up
 * to five staff rows, and pushes the result to the server and to outside sync services. On load it
 * reads the operator's shop, fills the lookups, and, in edit mode, copies the existing payment row
 * into the controls. Saving validates the input, builds a c_paymentcontent model, inserts or
 * updates it, and then runs a batch of SQL that rewrites the c_jobscore staff rows. WeChat
 * payments must succeed before the record is saved, either by scanning the customer's code or by
 * showing a QR code. Hidden labels carry state between handlers: payment id, collect number,
 * scanned code, WeChat path flag and QR success flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FenlaRa.ContractClient;
using DorvaTixCommon.Model;
using DorvaTixCommon.Contract;
using DorvaTixCommon.Util;
using DevExpress.XtraEditors;
using DorvaTixControls;
using System.Net;
using System.Threading;
using System.Net.Sockets;
using System.Net.NetworkInformation;

namespace FenlaRa.A_Receivables
{
    /// <summary>
    /// Payment entry dialog. The caller passes an order row and a payment row and reads
    /// DialogResult. The payment row is updated in place after a successful save.
    /// </summary>
    public class Frm_ReceivableOrder : Frm_Layer
    {
        /// <summary>
        /// Only builds the controls. No order row is assigned, and the load handler indexes
        /// _orderdr.
        /// </summary>
        public Frm_ReceivableOrder()
        {
            InitializeComponent();
        }
        /// <summary>
        /// orderdr must contain the columns read later (orderid, customerid, id, from_index,
        /// phones, amounts). paydr is read in edit mode and written back after any successful save.
        /// The shopid argument is not stored; _shopid comes from the logged-in operator on load.
        /// </summary>
        public Frm_ReceivableOrder(bool add,DataRow orderdr,DataRow paydr,int payclass,string shopid)
        {
            InitializeComponent();
            this._orderdr = orderdr;
            this._paydr = paydr;
            this._orderid = orderdr["orderid"].ToString();
            this._payclass = payclass;
            this._isAdd = add; 
        }
        /// <summary>
        /// Source order row. It supplies customer, address, amounts and phone numbers for the model
        /// and for the sync calls.
        /// </summary>
        DataRow _orderdr = null;//订单信息
        /// <summary>
        /// Payment row shown in the caller's list. Edit mode reads its original values for the
        /// change log, and every successful save overwrites its columns.
        /// </summary>
        DataRow _paydr = null;//付款记录
        /// <summary>
        /// Payment class written to the model and to c_jobscore. Values 0 to 3 map to the log
        /// labels chosen in btn_add_Click.
        /// </summary>
        int _payclass;//付款类型
        string _orderid="";
        string _shopid;
        string _shopname;
        string from_index = "";//老会员编号
        /// <summary>
        /// True creates a new payment. False edits the payment identified by _paydr["id"].
        /// </summary>
        bool _isAdd;
        /// <summary>
        /// One model instance is reused. Each save reassigns its fields before insert or update,
        /// and id is set after an insert.
        /// </summary>
        c_paymentcontent model = new c_paymentcontent();
        /// <summary>
        /// Operation log entry. Load sets its defaults, and a save fills OldData with a readable
        /// summary before sending it.
        /// </summary>
        OpRecord _op = new OpRecord();
        #region 微信相关
        /// <summary>
        /// Filled by WWsaokehu or btn_weiCode_Click from the payment service response. Concatenated
        /// into model.Wechat_payment when a WeChat payment is saved.
        /// </summary>
        private string pay_order_id = "";
        private string pay_status = "";
        private string pay_fee = "";
        private string total_fee = "";
        private string trade_type = "";
        private string prepay_id = "";
        private string code_url = "";
        /// <summary>
        /// Merchant order number sent with the WeChat request, kept so the saved record can quote
        /// it.
        /// </summary>
        private string wwordenumber = "";
        #endregion
        /// <summary>
        /// Department list for the shop. It is handed to every performance row control built in
        /// bindBrick.
        /// </summary>
        DataTable dp = new DataTable();
        /// <summary>
        /// Staff list for the shop, shared by all performance rows. fillDefultStaff runs its own
        /// filtered query and does not use this field.
        /// </summary>
        DataTable staff = new DataTable();
        /// <summary>
        /// 业绩人业绩信息
        /// </summary>
        DataTable YeJi;
        /// <summary>
        /// 收读取信息
        /// </summary>
        private void Frm_ReceivableOrder_Load(object sender, EventArgs e)
        {
            // Shop code and name come from the current operator and are used for every lookup and
            // every saved record.
            _shopid = Client.Instance.Operater.Shopcode;
            _shopname = Client.Instance.Operater.Shopname;
            // Hidden state labels start at "0": no scanned WeChat code and no completed QR
            // payment.
            lab_wcode.Text = "0";
            lab_isSMok.Text = "0";
            pan_skyinhang.Visible = false;
            // Same position that cmb_payType_EditValueChanged uses when neither the bank panel nor
            // the VIP panel is shown.
            pan_ss.Location = new System.Drawing.Point(4, 141);
            //加载部门
            Dictionary<string, string> dc = new Dictionary<string, string>();
            dc.Add("shop_code", _shopid);
            // Both queries are filtered by the shop_code entry of dc, so the rows offer only this
            // shop's departments and staff.
            dp = Client.Instance.getBaseSet(BaseAddress.base_department, dc).Tables[0];
            //加载员工
            staff = Client.Instance.getBaseSet(BaseAddress.base_Staff, dc).Tables[0];

            // Staging table for the split: department, staff name and amount. btn_add_Click clears
            // and refills it from the row controls on each save.
            YeJi = new DataTable();
            YeJi.Columns.Add("bumen");
            YeJi.Columns.Add("yejiren");
            YeJi.Columns.Add("qian");
            YeJi.Rows.Clear();

            // Must run before the edit branch, because assigning Text to the lookups only selects
            // an item once their data sources are bound.
            GetLoadData();
             // In add mode the performance rows stay empty until txt_money loses focus, because
             // txt_money_Leave builds them.
             if (_isAdd == true)
            {
            }
            else
            {
                lab_id.Text = _paydr["id"].ToString();
                cmb_collectmoney.Text = _paydr["fundname"].ToString();

                cmb_payType.Text = _paydr["paytype"].ToString();

                cmb_shouyin.Text = _paydr["cashierman"].ToString();
                // paymentdate is stored as yyyyMMdd text. Characters 0–4, 4–6 and 6–8 are joined
                // with dashes to form yyyy-MM-dd, so the value needs at least eight characters.
                this.dateEdit1.EditValue = Convert.ToDateTime(_paydr["paymentdate"].ToString().Substring(0, 4) + "-" + _paydr["paymentdate"].ToString().Substring(4, 2) + "-" + _paydr["paymentdate"].ToString().Substring(6, 2));
                txt_money.Text = _paydr["payment_money"].ToString();
                txt_isshow.Text = _paydr["isshow"].ToString();
                txt_remark.Text = _paydr["remarks"].ToString();
                lab_collectmoneynumber.Text = _paydr["collectmoneynumber"].ToString();
                // Rows are built before defaults are filled, because fillDefultStaff writes into
                // the existing panel3 controls.
                bindBrick(_shopid);//加载业绩划分
                fillDefultStaff();//业绩划分人员设置默认值
                // Only the exact text "1" counts as audited. The checkbox is hidden and disabled,
                // so this is display state only.
                if (_paydr["isaudit"].ToString() == "1")
                {
                    checkBox1.Checked = true;
                }
                else
                {
                    checkBox1.Checked = false;
                }

            }
             // Add is the default. The edit branch of btn_add_Click switches it to Modify before
             // logging.
             this._op.OperationType = OpType.Add;
             this._op.ClassName = "收款";
             this._op.Operater = Client.Instance.Operater;
             this._op.Customer_id = "";
             this._op.OldData = "";
        }

        /// <summary>
        /// 绑定业绩划分
        /// </summary>
        /// <param name="shop_code"></param>
        private void bindBrick(string shop_code)
        {
            // Every call discards the current rows and whatever was typed in them, then builds
            // five fresh ones.
            panel3.Controls.Clear();
            // The split always offers five rows. Saved records beyond five are not shown in edit
            // mode.
            int brickCount = 5;
            for (int i = 0; i < brickCount; i++)
            {
                // Each row receives the current amount text when it is created. A later change to
                // txt_money reaches the rows only through a rebuild.
                Frm_BDControlYJ bdcontrol = new Frm_BDControlYJ(dp, staff,txt_money.Text);
                bdcontrol.labNum.Text = (i + 1).ToString() + ".";
                // Rows stack 35 pixels apart: row i sits at top 35*i, so the fifth row is at 140
                // inside the scrolling panel3.
                bdcontrol.Top = 35 * i;
                bdcontrol.Left = 0;
                panel3.Controls.Add(bdcontrol);
            }
        }
        /// <summary>
        /// 设置业绩也分默认值
        /// </summary>
        private void fillDefultStaff()
        {
            // Nothing to fill when no rows exist yet.
            if (this.panel3.Controls.Count == 0)
            {
                return;
            }
            // Add mode fills only the first row, and only if its staff box is empty. The default
            // is the order's storeconsuitant1 with the full payment amount.
            if (_isAdd == true)
            {
                Frm_BDControlYJ item = (Frm_BDControlYJ)this.panel3.Controls[0];
                string defultStaff = "";
                if (item.cmd_P.Text == "")
                {
                    defultStaff = _orderdr["storeconsuitant1"].ToString();// 门市顾问1
                    if (defultStaff.Length > 0)
                    {
                        Dictionary<string, string> dc = new Dictionary<string, string>();
                        dc.Add("shop_code", _shopid);
                        dc.Add("staffname", _orderdr["storeconsuitant1"].ToString());
                        // This local table shadows the staff field. It holds only rows whose name
                        // matches the order's consultant.
                        DataTable staff = Client.Instance.getBaseSet(BaseAddress.base_Staff, dc).Tables[0];

                        // If no staff record matches, the row stays blank, even when the name is
                        // non-empty.
                        if (staff.Rows.Count > 0)
                        {
                            item.cmb_dp.Text = staff.Rows[0]["department_name"].ToString();
                            item.cmd_P.Text = defultStaff;
                            item.txt_money.Text = txt_money.Text;
                        }
                    }
                }
            }
            else
            {
                // Edit mode loads the saved split for this payment id and payment class and copies
                // it row by row.
                DataTable dt = null;

                //查找业绩记录
                dt = Client.Instance.exeSql("select id,staffname,department_name,yj_money from c_jobscore where yj_pyid = " + _paydr["id"].ToString() + " and yj_payclass = '" + _payclass + "'").Tables[0];

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Records past the number of row controls (five) are skipped, not shown.
                    if (i >= this.panel3.Controls.Count)
                    {
                        continue;
                    }
                    ((Frm_BDControlYJ)panel3.Controls[i]).cmb_dp.Text = dt.Rows[i]["department_name"].ToString();
                    ((Frm_BDControlYJ)panel3.Controls[i]).cmd_P.Text = dt.Rows[i]["staffname"].ToString();
                    ((Frm_BDControlYJ)panel3.Controls[i]).txt_money.Text = dt.Rows[i]["yj_money"].ToString();
                }

            }
        }
        /// <summary>
        /// 业绩人业绩划分金额不能大于收款金额及大于0
        /// </summary>
        /// <returns></returns>
        private bool yanzheng() 
        {
            // An empty total fails validation outright. btn_add_Click checks for an empty total
            // earlier, so this return is reached only when yanzheng is called from elsewhere.
            if (txt_money.Text != "")
            {
                for (int i = 0; i < panel3.Controls.Count; i++)
                {
                    Frm_BDControlYJ bd = (Frm_BDControlYJ)panel3.Controls[i];
                    // Rows without a staff name are ignored, whatever their amount.
                    if (bd.cmd_P.Text.Trim() == "")
                    {
                        continue;
                    }
                    else
                    {
                        // A blank row amount counts as 0. Non-numeric text makes double.Parse
                        // throw.
                        double qian = double.Parse(bd.txt_money.Text.Trim()=="" ? "0" : bd.txt_money.Text.Trim());
                        // Each row is checked on its own, not the sum. With a total of 100, a row
                        // of 150 fails, while two rows of 80 pass. When the total is 0 or less, no
                        // row can fail.
                        if (qian > double.Parse(txt_money.Text) && double.Parse(txt_money.Text) > 0)
                        {
                            return false;
                        }
                    }


                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(object value)
        {
            // Doubles each single quote for embedding in a quoted SQL literal: O'Neil becomes
            // O''Neil. null becomes an empty string.
            return value == null ? "" : value.ToString().Replace("'", "''");
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        private void GetLoadData()
        {
            //加载收款项目设置
            cmb_collectmoney.Properties.DataSource = Client.Instance.getDateSetting("s_collectmoneyset", _shopid, "").Tables[0];
            // The lookups show names while EditValue holds the id. The fund-item rows also carry
            // collectitem_belongs, which the save and the change handler read.
            cmb_collectmoney.Properties.DisplayMember = "collectitem_name";
            cmb_collectmoney.Properties.ValueMember = "id";
            cmb_collectmoney.Properties.NullText = "--请选择--";
            //加载刷卡银行设置
            cm_bank.Properties.DataSource = Client.Instance.getDateSetting("s_bankinfoset", _shopid, "").Tables[0];
            cm_bank.Properties.DisplayMember = "bankinfo";
            cm_bank.Properties.ValueMember = "id";
            cm_bank.Properties.NullText = "--请选择--";
            //加载收款方式
            MyDataTable dt = new MyDataTable();
            // Payment types come as key/value pairs. The key is saved as an integer paytype, and
            // the value text ("刷卡", "VIP卡", "微信") drives the branches throughout.
            dt.GetPaytype();
            cmb_payType.Properties.DataSource = dt.Dt;
            cmb_payType.Properties.DisplayMember = "value";
            cmb_payType.Properties.ValueMember = "key";
            cmb_payType.Properties.NullText = "--请选择--";
            //加载经办人
            cmb_shouyin.Properties.DataSource = Client.Instance.getPersonDuty(DorvaTixCommon.Util.PersonDuty.Cs, _shopid).Tables[0];
            cmb_shouyin.Properties.DisplayMember = "StaffName";
            cmb_shouyin.Properties.ValueMember = "StaffID";
            cmb_shouyin.Properties.NullText = "--请选择--";
            // Defaults the cashier to the logged-in user's id. This must happen after the data
            // source is bound so the id resolves to a name.
            cmb_shouyin.EditValue = Client.Instance.Operater.UserID;
            //加载收款日期
            this.dateEdit1.EditValue = Client.Instance.ServerTime.ToString("yyyy-MM-dd");
            if (!Client.Instance.Operater.Function.J15)//J15 可以选择 结算日期
            {
                this.dateEdit1.Enabled = false;
            }
            else
            {
                this.dateEdit1.Enabled = true;
            }
            //老会员编号
            from_index = _orderdr["from_index"].ToString();
        }
        public string GetLocalIp()
        {
            // Takes the first address that resolves for the machine's host name and sends it as
            // client_ip in both WeChat requests.
            IPHostEntry ipHost = Dns.Resolve(Dns.GetHostName());
            IPAddress ipAddress = ipHost.AddressList[0];
            string result = ipAddress.ToString();
            // Falls back to a fixed address when the resolved text is empty.
            if (string.IsNullOrEmpty(result))
            {
                result = "192.168.0.1";
            }
            return result;
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void btn_add_Click(object sender, EventArgs e)
        {
            // The checks run in order and stop at the first failure with a prompt. Nothing is
            // written until all of them pass.
            if (this.cmb_collectmoney.EditValue == null)
            {
                XtraMessageBox.Show("请选择收款款项！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (this.cmb_payType.EditValue == null)
            {
                XtraMessageBox.Show("请选择付款方式！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (this.dateEdit1.EditValue == null)
            {
                XtraMessageBox.Show("请选择收款日期！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (string.IsNullOrEmpty(txt_money.Text))
            {
                XtraMessageBox.Show("请填写收款金额！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (string.IsNullOrEmpty(cmb_shouyin.Text))
            {
                XtraMessageBox.Show("请选择收银人员！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Card payments require a bank, whose name is later saved in the vipcardid field.
            if (cmb_payType.Text == "刷卡")
            {
                if (this.cm_bank.EditValue == null)
                {
                    XtraMessageBox.Show("请选择刷卡银行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            // A VIP card payment needs a card number and password that match a c_vipcardinfo row,
            // and a balance that covers the amount.
            if (cmb_payType.Text == "VIP卡")
            {
                if (string.IsNullOrEmpty(txt_vipcard.Text) || string.IsNullOrEmpty(txt_vippwd.Text))
                {
                    XtraMessageBox.Show("请输入VIP卡号和密码！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                string sql = "select cardid,cardmoney from c_vipcardinfo where cardid='" + SqlText(txt_vipcard.Text) + "' and cardpwd='" + SqlText(txt_vippwd.Text) + "'";
                DataTable dt = Client.Instance.exeSql(sql).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    // Stores the looked-up balance in a hidden label.
                    lab_vipkamoney.Text = dt.Rows[0]["cardmoney"].ToString();
                    decimal cardmoney = Convert.ToDecimal(dt.Rows[0]["cardmoney"].ToString());
                    decimal money = Convert.ToDecimal(txt_money.Text);
                    // A balance of 80 against an amount of 100 blocks the save. A balance equal to
                    // the amount is allowed.
                    if (cardmoney < money)
                    {
                        XtraMessageBox.Show("VIP卡" + txt_vipcard.Text + "余额:" + cardmoney + ",余额不足！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else
                {
                    XtraMessageBox.Show("VIP卡号或者密码错误！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            if (!yanzheng())
            {
                XtraMessageBox.Show("业绩金额不能大于收款金额！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Sums every row that has both a staff name and an amount. Amounts that fail
            // decimal.Parse are silently left out of the sum.
            decimal yjje = 0;//业绩金额
            for (int i = 0; i < panel3.Controls.Count; i++)
            {
                Frm_BDControlYJ bd = (Frm_BDControlYJ)panel3.Controls[i];
                if (bd.cmd_P.Text.Trim() != "" && (bd.txt_money.Text.Trim() != ""))
                {
                    try
                    {
                        yjje += decimal.Parse(bd.txt_money.Text.Trim());
                    }
                    catch
                    {
                    }
                }
            }
            // The split need not equal the total. With a total of 100 and rows of 60 and 30 (sum
            // 90), the user is asked whether to save anyway.
            if (decimal.Parse(txt_money.Text) != yjje)
            {
                if (MessageBox.Show("当前业绩金额与收款金额不一致,是否保存", "系统提示", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
            }
            this._op.Customer_id = this._orderid;
            this._op.OldData = "";
            model.orderId = this._orderid;
            model.customerid=this._orderdr["customerid"].ToString();
            model.fundname = cmb_collectmoney.Text;
            model.payclass = _payclass;
            // EditValue holds the lookup key, which must be an integer string.
            model.paytype = Convert.ToInt32(this.cmb_payType.EditValue.ToString());
            // The date comes from the picker as yyyyMMdd. The time comes from the server clock as
            // HHmm.
            model.paymentdate = this.dateEdit1.DateTime.ToString("yyyyMMdd");
            model.paymenttime = Client.Instance.ServerTime.ToString("HHmm");
            model.payment_money = Convert.ToDecimal(txt_money.Text.Trim());
            model.cashierman = cmb_shouyin.Text;
            model.acceptor_address = this._orderdr["acceptor_address"].ToString();
            model.ourselfresource = 0;
            model.othersource = 0;
            model.remarks = txt_remark.Text;
            // Every save, including an edit, writes isaudit as 0.
            model.isaudit = 0;
            model.Isshow = txt_isshow.Text;
            model.shop_code = _shopid;
            model.shop_name = _shopname;
            model.create_time = Client.Instance.ServerTime;
            model.viptype = "";
            model.vipcardid = "";
            model.Wechat_payment = "";
            model.Wechat_payment_mcid = 0;
            model.Suoshu = lab_suoshu.Text;
            // For card payments the selected bank's display text goes into vipcardid.
            if (cmb_payType.Text == "刷卡")
            {

                if (this.cm_bank.EditValue != null)
                {
                    model.vipcardid = this.cm_bank.Text;
                }
            }
            if (cmb_payType.Text == "VIP卡")
            {
                model.Viprechargecard = txt_vipcard.Text;
                // VIP card usage is recorded as a negative recharge: an amount of 100 gives -100.
                model.Viprechargemoney = (0 - Convert.ToDecimal(txt_money.Text));
            }
            // Rebuilt on every save so that only the current row contents are written to
            // c_jobscore.
            YeJi.Rows.Clear();
            for (int i = 0; i < panel3.Controls.Count; i++)
            {
                Frm_BDControlYJ bd = (Frm_BDControlYJ)panel3.Controls[i];
                if (bd.cmd_P.Text.Trim() != "" && (bd.txt_money.Text.Trim() != ""))
                {
                    DataRow dr = YeJi.NewRow();
                    dr["bumen"] = bd.cmb_dp.Text;
                    dr["yejiren"] = bd.cmd_P.Text;
                    dr["qian"] = bd.txt_money.Text.Trim();
                    YeJi.Rows.Add(dr);
                }
            }
            if (_isAdd == true)
            {
                // The collect-money number is requested for the local machine's date, unlike the
                // payment date and time, which come from the picker and the server.
                string collectMoneyNumber = Client.Instance.GetCollectMoneyNumber(DateTime.Now.ToString("yyyyMMdd"), _shopid);
                model.collectmoneynumber = collectMoneyNumber;
                int id;
                // A WeChat payment must be settled before the record is inserted. is_saokehu "0"
                // means a customer code was scanned into the barcode box, so a micropay is made
                // now. "1" means the QR flow already ran, and it requires lab_isSMok to be "1".
                if (cmb_payType.Text == "微信")
                {
                    try
                    {
                        if (this.is_saokehu.Text == "0")
                        {
                            if (!WWsaokehu())
                            {
                                return;
                            }
                        }
                        else if (this.is_saokehu.Text == "1")
                        {
                            if (this.lab_isSMok.Text != "1")
                            {
                                MessageBox.Show("支付失败，请重新操作");
                                return;
                            }
                        }
                    }
                    catch (Exception ee)
                    {
                        MessageBox.Show(ee.Message);
                        return;
                    }
                    // Keeps the service's response fields as one comma-separated text.
                    model.Wechat_payment = "order_no:" + wwordenumber + ",pay_order_id:" + pay_order_id + ",pay_status:" + pay_status + ",pay_fee:" + pay_fee + ",total_fee:" + total_fee + ",trade_type:" + trade_type + ",prepay_id:" + prepay_id + ",code_url:" + code_url;
                    // pay_order_id must be an integer string here. This conversion runs outside
                    // the try block above.
                    model.Wechat_payment_mcid = Convert.ToInt32(pay_order_id);
                }
                // A positive id means the payment row was inserted. All follow-up writes key off
                // this id.
                id = Client.Instance.Addc_paymentcontent(model);
                if (id > 0)
                {
                   //添加业绩划分
                    List<string> sqlList = new List<string>();
                    // One c_jobscore insert per staged row, linked to the payment by yj_pyid = id
                    // and to the class by yj_payclass.
                    if (YeJi.Rows.Count > 0)
                    {
                        for (int i = 0; i < YeJi.Rows.Count; i++)
                        {
                            sqlList.Add(@"INSERT INTO c_jobscore
    (customerid, orderId, yj_paytype, yj_payclass, yj_paymentdate, yj_money, yj_cashierman, yj_fundname, shop_code, shop_name, setkey, yj_create_time, yj_pyid, staffname, department_name,yj_paymenttime)

    VALUES('" + SqlText(_orderdr["customerid"].ToString()) + "', '" + SqlText(_orderid) + "', '" + Convert.ToInt32(this.cmb_payType.EditValue.ToString()) + "', '" + _payclass + "', '" + model.paymentdate + "','" + Convert.ToDecimal(YeJi.Rows[i]["qian"].ToString()) + "', '" + SqlText(cmb_shouyin.Text) + "', '" + SqlText(cmb_collectmoney.Text) + "', '" + SqlText(_shopid) + "', '" + SqlText(_shopname) + "', '" + SqlText(_shopid) + "','" + Client.Instance.ServerTime + "','" + id + "', '" + SqlText(YeJi.Rows[i]["yejiren"].ToString()) + "', '" + SqlText(YeJi.Rows[i]["bumen"].ToString()) + "', '" + Client.Instance.ServerTime.ToString("HHmm") + "')");
                        }
                    }
                    if (cmb_payType.Text == "VIP卡")
                    {
                        // MoneyRestVip supplies the balance that is written back to the card row
                        // in the same batch.
                        decimal kye = Client.Instance.MoneyRestVip(txt_vipcard.Text);
                        sqlList.Add(" update c_vipcardinfo set cardmoney='" + kye + "' where cardid='" + SqlText(txt_vipcard.Text) + "'");
                    }

                    // The staff split and any VIP balance update are sent together as one list.
                    Client.Instance.bill(sqlList);
                    string _fcnames = "";
                    // Maps the payment class to the label used in the log text. Unknown classes
                    // give an empty label.
                    switch (_payclass.ToString())
                    {
                        case "0":
                            _fcnames = "门市收款";
                            break;
                        case "1":
                            _fcnames = "礼服收款";
                            break;
                        case "2":
                            _fcnames = "化妆收款";
                            break;
                        case "3":
                            _fcnames = "VIP卡充值";
                            break;
                        default:
                            break;
                    }
                    this._op.OldData = "订单编号：" + _orderid + "；[" + _fcnames + "；款项名称：" + model.fundname + "；支付方式：" + cmb_payType.Text + "；收款日期：" + Convert.ToDateTime(this.dateEdit1.EditValue.ToString()).ToString("yyyyMMdd") + "；收款金额：" + model.payment_money + "；收款人：" + model.cashierman + "；收款备注：" + model.remarks + "。]";
                    Client.Instance.AddOpRecord(this._op);
                    model.id = id;
                    lab_id.Text = id.ToString();
                    // Asks the server to refresh the order's balance after the insert.
                    Client.Instance.MoneyRest(_orderid);

                    string collectitemBelongs = "";
                    if (this.cmb_collectmoney.EditValue != null)
                    {
                        // Looks up the fund item's collectitem_belongs, which decides which sync
                        // field carries the amount.
                        DataRowView drv = (DataRowView)(cmb_collectmoney.Properties.GetDataSourceRowByKeyValue(this.cmb_collectmoney.EditValue));
                        if (drv != null)
                        {
                            collectitemBelongs = drv["collectitem_belongs"].ToString();
                        }
                    }
                    // Both amounts default to "0". Fund items belonging to "前期款" or "前期补款" put the
                    // amount in newOrder; "后期款" or "后期补款" put it in addOrder. A 500 early payment
                    // sends order_fact "500" and two_pin_fact "0".
                    string newOrder = "0";
		   string addOrder = "0";
                    string createTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    switch (collectitemBelongs)
                    {
                        case "前期款":
                        case "前期补款":
                            newOrder = txt_money.Text;
                            break;
                        case "后期款":
                        case "后期补款":
                            addOrder = txt_money.Text;
                            break;
                    }
                    Dictionary<string, string> dc = new Dictionary<string, string>();
                    dc.Add("create_time", "");
                    dc.Add("order_sn", _orderid);
                    dc.Add("m_tel", "");
                    dc.Add("w_tel", "");
                    dc.Add("order_fact", newOrder);
                    dc.Add("order_amount", _orderdr["bargain_money"].ToString());
                    dc.Add("two_pin_fact", addOrder);
                    dc.Add("two_pin_amount", _orderdr["supplementary_money"].ToString());
                    dc.Add("brandclass_id", Client.Instance.Operater.Brandclass_id);
                    dc.Add("shop_code", Client.Instance.Operater.Shopcode);
                    dc.Add("diff", "3");
                    dc.Add("customer_number", from_index);
                    dc.Add("consultation_type", _orderdr["consumption_type"].ToString());
                    // Syncs the order's paid amounts to the CRM service keyed by order number and
                    // old member number. Its failures are not caught here.
                    Client.Instance.addSynCrm(BaseCrmAddress.wp_order_update, dc);

                    //会员接口
                    try
                    {
                        Dictionary<string, string> dc1 = new Dictionary<string, string>();
                        string telphone = "";
                        // Prefers wphone and uses mphone only when wphone is empty.
                        if (!string.IsNullOrEmpty(_orderdr["wphone"].ToString()))
                        {
                            telphone = _orderdr["wphone"].ToString();
                        }
                        else
                        {
                            telphone = _orderdr["mphone"].ToString();
                        }
                        dc1.Add("tel", telphone);
                        dc1.Add("brand_id", Client.Instance.Operater.Brandclass_id);
                        dc1.Add("order_code", model.orderId);
                        dc1.Add("one_money", _orderdr["bargain_money"].ToString());
                        dc1.Add("two_money", _orderdr["supplementary_money"].ToString());
                        dc1.Add("one_detail", newOrder);
                        dc1.Add("two_detail", addOrder);
                        dc1.Add("order_time", createTime);
                        Client.Instance.addSynVip(BaseVipAddress.add_oorder, dc1);
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("会员接口错误：" + ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    MessageBox.Show("收款成功");
                }
                else
                {
                    MessageBox.Show("收款失败");
                    return;
                }
            }
            else
            {
                // The payment id and collect number come from the hidden labels filled on load, so
                // an edit keeps the original number.
                model.id = Convert.ToInt32(lab_id.Text);
                model.collectmoneynumber = lab_collectmoneynumber.Text;
                if (Client.Instance.Updatec_paymentcontent(model))
                {
                    //添加业绩划分
                    List<string> sqlList = new List<string>();
                    // The old split for this payment and class is deleted first, then the current
                    // rows are inserted in the same batch. With no rows, the split is simply
                    // cleared.
                    sqlList.Add("delete from c_jobscore where yj_pyid='" + model.id + "' and yj_payclass='" + model.payclass + "'");
                    if (YeJi.Rows.Count > 0)
                    {
                        for (int i = 0; i < YeJi.Rows.Count; i++)
                        {
                            sqlList.Add(@"INSERT INTO c_jobscore
    (customerid, orderId, yj_paytype, yj_payclass, yj_paymentdate, yj_money, yj_cashierman, yj_fundname, shop_code, shop_name, setkey, yj_create_time, yj_pyid, staffname, department_name,yj_paymenttime)

    VALUES('" + SqlText(model.customerid) + "', '" + SqlText(model.orderId) + "', '" + model.paytype + "', '" + model.payclass + "', '" + model.paymentdate + "','" + Convert.ToDecimal(YeJi.Rows[i]["qian"].ToString()) + "', '" + SqlText(model.cashierman) + "', '" + SqlText(model.fundname) + "', '" + SqlText(_shopid) + "', '" + SqlText(_shopname) + "', '" + SqlText(_shopid) + "','" + Client.Instance.ServerTime + "','" + model.id + "', '" + SqlText(YeJi.Rows[i]["yejiren"].ToString()) + "', '" + SqlText(YeJi.Rows[i]["bumen"].ToString()) + "', '" + model.paymenttime + "')");
                        }
                    }
                    Client.Instance.bill(sqlList);
                    string _fcname = "";
                    switch (_payclass.ToString())
                    {
                        case "0":
                            _fcname = "门市收款";
                            break;
                        case "1":
                            _fcname = "礼服收款";
                            break;
                        case "2":
                            _fcname = "化妆收款";
                            break;
                        case "3":
                            _fcname = "VIP充值";
                            break;
                        default:
                            break;
                    }
                    List<string> changeNotes = new List<string>();
                    // Each field is compared with the original payment row. Payment type is
                    // compared as display text, since that is what paydr holds.
                    if (this._paydr["fundname"].ToString() != this.cmb_collectmoney.Text)
                    {
                        changeNotes.Add("[修改款项名称原为：" + this._paydr["fundname"].ToString() + "；现为：" + this.cmb_collectmoney.Text + "。]");
                    }
                    if (this._paydr["paytype"].ToString() != this.cmb_payType.Text)
                    {
                        changeNotes.Add("[修改收款方式原为：" + this._paydr["paytype"].ToString() + "；现为：" + this.cmb_payType.Text + "。]");
                    }
                    if (this._paydr["paymentdate"].ToString() != this.dateEdit1.DateTime.ToString("yyyyMMdd"))
                    {
                        changeNotes.Add("[修改收款日期原为：" + this._paydr["paymentdate"].ToString() + "；现为：" + this.dateEdit1.DateTime.ToString("yyyyMMdd") + "。]");
                    }
                    if (this._paydr["payment_money"].ToString() != this.txt_money.Text.Trim())
                    {
                        changeNotes.Add("[修改收款金额原为：" + this._paydr["payment_money"].ToString() + "；现为：" + this.txt_money.Text.Trim() + "。]");
                    }
                    if (this._paydr["cashierman"].ToString() != this.cmb_shouyin.Text)
                    {
                        changeNotes.Add("[修改收银人员原为：" + this._paydr["cashierman"].ToString() + "；现为：" + this.cmb_shouyin.Text + "。]");
                    }
                    if (this._paydr["Isshow"].ToString() != this.txt_isshow.Text)
                    {
                        changeNotes.Add("[修改发票号原为：" + this._paydr["Isshow"].ToString() + "；现为：" + this.txt_isshow.Text + "。]");
                    }
                    if (this._paydr["remarks"].ToString() != this.txt_remark.Text)
                    {
                        changeNotes.Add("[修改收款备注原为：" + this._paydr["remarks"].ToString() + "；现为：" + this.txt_remark.Text + "。]");
                    }
                    this._op.OperationType = OpType.Modify;
                    string shuGaiNeiRong = "";
                    for (int i = 0; i < changeNotes.Count; i++)
                    {
                        shuGaiNeiRong += changeNotes[i].ToString();
                    }
                    // A log record is written only when at least one compared field changed.
                    if (shuGaiNeiRong != "")
                    {
                        this._op.OperationType = OpType.Modify;
                        this._op.OldData = "订单编号：" + this._orderid + "；修改收款：" + _fcname + "；款项名称：" + model.fundname + "变更，" + shuGaiNeiRong;
                        Client.Instance.AddOpRecord(this._op);
                    }
                    Client.Instance.MoneyRest(model.orderId);
                    MessageBox.Show("修改成功");
                }
                else
                {
                    MessageBox.Show("修改失败");
                    return;
                }
            }
            // Runs for both add and edit. On success it copies the saved values back into the
            // caller's payment row, then sets DialogResult to OK, which closes the modal dialog.
            if (Client.Instance.MoneyRest(_orderid))
            {
                _paydr["id"] = model.id;
                _paydr["payclass"] = model.payclass;
                _paydr["paytype"] = cmb_payType.Text;
                _paydr["paymentdate"] = model.paymentdate;
                _paydr["payment_money"] = model.payment_money;
                _paydr["cashierman"] = model.cashierman;
                _paydr["fundname"] = model.fundname;
                _paydr["collectmoneynumber"] = model.collectmoneynumber;
                // vipcardid is rewritten only for card payments. Other types keep their previous
                // value.
                if (cmb_payType.Text == "刷卡")
                {
                    if (this.cm_bank.EditValue!=null)
                    {
                        _paydr["vipcardid"] = this.cm_bank.Text;
                    }
                    else
                    {
                        _paydr["vipcardid"] = "";
                    }
                }
                _paydr["viptype"] = "";
                _paydr["ourselfresource"] = model.ourselfresource;
                _paydr["othersource"] = model.othersource;
                _paydr["acceptor_address"] = model.acceptor_address;
                // Stored as display text rather than the numeric flag; since isaudit is always 0
                // on save, it shows "未核账".
                _paydr["isaudit"] = model.isaudit == 0 ? "未核账" : "已核账";
                _paydr["remarks"] = model.remarks;
                _paydr["shop_code"] = model.shop_code;
                _paydr["shop_name"] = model.shop_name;
                _paydr["isshow"] = model.Isshow;
                DialogResult = DialogResult.OK;
            };
        }
        /// <summary>
        /// 选择收款方式
        /// </summary>
        private void cmb_payType_EditValueChanged(object sender, EventArgs e)
        {
            // Ignored while the lookup is cleared.
            if (this.cmb_payType.EditValue == null)
            {
                return;
            }
            // The VIP panel is nested inside the bank panel and overlaps it, so one extra strip
            // serves both. pan_ss moves down from 141 to 180 to make room.
            if (cmb_payType.Text == "刷卡" || cmb_payType.Text == "VIP卡")
            {
                pan_skyinhang.Visible = true;
                if (cmb_payType.Text == "VIP卡")
                {
                    pan_vipsk.Visible = true;
                }
                else
                {
                    pan_vipsk.Visible = false;
                }
                pan_ss.Location = new System.Drawing.Point(4, 174 + 6);
            }
            else
            {
                pan_skyinhang.Visible = false;
                pan_ss.Location = new System.Drawing.Point(4, 141);
            }
            // WeChat puts the scan button where the cancel button was (x 295) and shows the
            // barcode box. Other types hide them and reset the scanned code to "0".
            if (cmb_payType.Text == "微信")
            {
                btn_weiCode.Visible = true;
                btn_weiCode.Location = new Point(189 + 106, 13);
                btn_cancels.Visible = false;
                label9.Visible = true;
                txt_erweimacode.Visible = true;
            }
            else
            {
                txt_erweimacode.Visible = false;
                label9.Visible = false;
                lab_wcode.Text = "0";
                btn_weiCode.Visible = false;
                btn_weiCode.Location = new Point(189 + 106, 13);
                btn_cancels.Visible = true;
            }
        }
        private void btn_cancels_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 选择款项
        /// </summary>
        private void cmb_collectmoney_EditValueChanged(object sender, EventArgs e)
        {
            // Copies the fund item's collectitem_belongs into lab_suoshu, which the save stores as
            // model.Suoshu.
            if (this.cmb_collectmoney.EditValue != null)
            {
                DataRowView drv = (DataRowView)(cmb_collectmoney.Properties.GetDataSourceRowByKeyValue(this.cmb_collectmoney.EditValue));
                if (drv != null)
                {
                    lab_suoshu.Text = drv["collectitem_belongs"].ToString();
                }
            }
        }

        private void cmb_shouyin_KeyDown(object sender, KeyEventArgs e)
        {
            // Shared by the four lookups: Backspace clears the selection to null, which the save
            // checks treat as not chosen.
            if (e.KeyCode == Keys.Back)
            {
                ((LookUpEdit)sender).EditValue = null;
            }
        }

        private void txt_erweimacode_KeyDown(object sender, KeyEventArgs e)
        {
            // A scanner types the customer's payment code and then Enter. The code is moved to
            // lab_wcode, the box is cleared, the micropay path is flagged, and the save runs
            // straight away.
            if (e.KeyCode == Keys.Enter)
            {
                txt_erweimacode.SelectAll();
                lab_wcode.Text = txt_erweimacode.Text;
                 txt_erweimacode.Text = "";
                 is_saokehu.Text = "0";
                btn_add_Click(null, null);
            }
        }
        /// <summary>
        /// 微信客户扫码收款
        /// </summary>
        /// <returns></returns>
        private bool WWsaokehu()
        {
            bool issuc = false;
            // Needs a scanned code; "0" is the reset value meaning none.
            if (string.IsNullOrEmpty(lab_wcode.Text) || lab_wcode.Text == "0")
            {
                MessageBox.Show("请先扫码客户微信支付码!");
                return issuc = false;
            }
            string product_id = "1";
            if (!string.IsNullOrEmpty(_orderdr["id"].ToString()))
            {
                product_id = _orderdr["id"].ToString();
            }
            // The amount goes to the service in cents: 12.34 becomes 1234.00.
            decimal total_fee = Convert.ToDecimal(txt_money.Text) * 100;
            // Merchant order number: the shop code followed by the local time to the second.
            string ordernumber = Client.Instance.Operater.Shopcode + System.DateTime.Now.ToString("yyyyMMddHHmmss");
            Dictionary<string, string> dc = new Dictionary<string, string>();
            dc.Add("shop_code", Client.Instance.Operater.Shopcode);
            dc.Add("staff_id", Client.Instance.Operater.Staffid);
            dc.Add("body", string.Format(DorvaTixCommon.Util.MessageModelcs.WeChatpayment, Client.Instance.Operater.Shopname, cmb_collectmoney.Text));
            dc.Add("detail", "影楼拍照以及商品服务款项");
            dc.Add("total_fee", total_fee.ToString());
            dc.Add("client_ip", GetLocalIp());
            dc.Add("order_no", ordernumber);
            dc.Add("auth_code", lab_wcode.Text);
            dc.Add("limit_pay", "");
            // The response holds errors in Tables[1] and the result in Tables[0]. Any error row
            // aborts with its first cell as the message.
            DataSet ds = Client.Instance.getBaseSet(BaseAddress.WWmicropay, dc);//微信扫码支付
            if (ds == null)
            {
                MessageBox.Show("支付失败,未得到微信返回支付返回值！");
                return issuc = false;
            }
            DataTable dt_err = ds.Tables[1];
            if (dt_err.Rows.Count > 0)
            {
                MessageBox.Show(dt_err.Rows[0][0].ToString());
                return issuc = false;
            }
            DataTable dt = ds.Tables[0];
            if (dt.Rows.Count > 0)
            {
                pay_order_id = dt.Rows[0]["pay_order_id"].ToString();
                pay_status = dt.Rows[0]["pay_status"].ToString();
                pay_fee = dt.Rows[0]["pay_fee"].ToString();
                this.total_fee = dt.Rows[0]["pay_fee"].ToString();
                trade_type = dt.Rows[0]["trade_type"].ToString();
                wwordenumber = ordernumber;
                // If the payment is not reported as PAYED, the order is polled up to five times, 3
                // seconds apart. This runs on the calling thread, so the form waits up to about 15
                // seconds.
                if (pay_status != "PAYED")
                {
                    DataSet ds1 = null;
                    for (int i = 0; i < 5; i++)
                    {
                        Thread.Sleep(3000);
                        Dictionary<string, string> dc1 = new Dictionary<string, string>();
                        dc1.Add("order_no", ordernumber);
                        ds1 = Client.Instance.getBaseSet(BaseAddress.WWorderquery, dc1);
                        // A missing response or an empty result moves on to the next attempt. An
                        // error row stops polling at once.
                        if (ds1 != null)
                        {
                            DataTable dt_err1 = ds1.Tables[1];
                            if (dt_err1.Rows.Count > 0)
                            {
                                MessageBox.Show(dt_err1.Rows[0][0].ToString());
                                return issuc = false;
                            }
                            DataTable dt1 = ds1.Tables[0];
                            if (dt1.Rows.Count > 0)
                            {
                                pay_order_id = dt1.Rows[0]["pay_order_id"].ToString();
                                pay_status = dt1.Rows[0]["pay_status"].ToString();
                                pay_fee = dt1.Rows[0]["pay_fee"].ToString();
                                this.total_fee = dt1.Rows[0]["pay_fee"].ToString();
                                if (pay_status == "PAYED")
                                {
                                    break;
                                }
                            }
                            else
                            {
                                continue;
                            }
                        }
                        else
                        {
                            continue;
                        }
                    }
                }
                // Only PAYED counts as success. Anything else after polling is reported as a
                // timeout.
                if (pay_status == "PAYED") return issuc = true;
                else
                {
                    MessageBox.Show("支付超时，请重新扫码！");
                    return issuc = false;
                }
            }
            else
            {
                MessageBox.Show("支付失败,未得到微信返回支付状态！");
                return issuc = false;
            }
        }
        /// <summary>
        /// 微信二维码扫码收款
        /// </summary>
        private void btn_weiCode_Click(object sender, EventArgs e)
        {
            // Same checks as the save, so the QR code is only generated for a complete form.
            if (this.cmb_collectmoney.EditValue == null)
            {
                XtraMessageBox.Show("请选择收款款项！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (this.cmb_payType.EditValue == null)
            {
                XtraMessageBox.Show("请选择付款方式！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (this.dateEdit1.EditValue == null)
            {
                XtraMessageBox.Show("请选择收款日期！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (string.IsNullOrEmpty(txt_money.Text))
            {
                XtraMessageBox.Show("请填写收款金额！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (string.IsNullOrEmpty(cmb_shouyin.Text))
            {
                XtraMessageBox.Show("请选择收银人员！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Marks the QR path, so the save checks lab_isSMok instead of making a micropay.
            this.is_saokehu.Text = "1";
            string product_id = "0";
            string ordernumber = Client.Instance.Operater.Shopcode + System.DateTime.Now.ToString("yyyyMMddHHmmss");
            string orderid = _orderdr["id"].ToString();
            if (!string.IsNullOrEmpty(_orderdr["id"].ToString()))
            {
                product_id = _orderdr["id"].ToString();
            }
            decimal total_fee = Convert.ToDecimal(txt_money.Text) * 100;
            Dictionary<string, string> dc = new Dictionary<string, string>();
            dc.Add("product_id", product_id);
            dc.Add("limit_pay", "");
            dc.Add("open_id", "");
            dc.Add("order_no", ordernumber);
            // Requests a native QR payment. The response's code_url is what the QR dialog shows.
            dc.Add("trade_type", "native");
            dc.Add("client_ip", GetLocalIp());
            dc.Add("total_fee", total_fee.ToString());
            dc.Add("detail", "影楼拍照以及商品服务款项");
            dc.Add("body", string.Format(DorvaTixCommon.Util.MessageModelcs.WeChatpayment, Client.Instance.Operater.Shopname, cmb_collectmoney.Text));
            dc.Add("staff_id", Client.Instance.Operater.Staffid);
            dc.Add("brand_id", Client.Instance.Operater.Brandclass_id);
            dc.Add("shop_code", Client.Instance.Operater.Shopcode);
            DataSet ds = Client.Instance.getBaseSet(BaseAddress.native_pay, dc);
            if (ds != null)
            {
                DataTable dt_err = ds.Tables[1];
                if (dt_err.Rows.Count > 0)
                {
                    MessageBox.Show(dt_err.Rows[0][0].ToString());
                    return;
                }
                DataTable dt = ds.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    pay_order_id = dt.Rows[0]["pay_order_id"].ToString();
                    pay_status = dt.Rows[0]["pay_status"].ToString();
                    pay_fee = dt.Rows[0]["pay_fee"].ToString();
                    this.total_fee = dt.Rows[0]["pay_fee"].ToString();
                    prepay_id = dt.Rows[0]["prepay_id"].ToString();
                    code_url = dt.Rows[0]["code_url"].ToString();
                    trade_type = dt.Rows[0]["trade_type"].ToString();
                    wwordenumber = ordernumber;
                    if (!string.IsNullOrEmpty(code_url))
                    {
                        // The dialog returns OK once payment is confirmed. Its fields replace the
                        // ones stored from the first response, and the save runs. Any other result
                        // leaves the payment unsaved.
                        Frm_QRcode frmq = new Frm_QRcode(code_url,ordernumber);
                        if (frmq.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            this.lab_isSMok.Text = "1";
                            pay_order_id = frmq.pay_order_id;
                            pay_status = frmq.pay_status;
                            pay_fee = frmq.pay_fee;
                            this.total_fee = frmq.total_fee;
                            prepay_id = frmq.prepay_id;
                            code_url = frmq.code_url;
                            btn_add_Click(null, null);
                        }
                    }
                    else
                    {
                        MessageBox.Show("生成支付码失败,请重新操作！");
                    }
                }
                else
                {
                    MessageBox.Show("生成支付码失败,请重新操作！");
                }
            }
            else
            {
                MessageBox.Show("生成支付码失败,请重新操作！");
            }
        }

        private void txt_money_Leave(object sender, EventArgs e)
        {
            // Rebuilds the rows each time the amount field loses focus, so earlier row entries are
            // replaced by the defaults (add mode) or by the saved records (edit mode).
            bindBrick(_shopid);//加载业绩划分
            fillDefultStaff();//业绩划分人员设置默认值
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases designer-created components, then lets the base form dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events: the three buttons, both lookup change handlers,
        /// the shared Backspace handler, money Leave, barcode Enter and form Load. Several labels
        /// are hidden and serve only as state holders.
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_isshow = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.btn_add = new DorvaTixControls.Button.button10();
            this.btn_cancels = new DorvaTixControls.Controls.button.button4();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.cmb_collectmoney = new DevExpress.XtraEditors.LookUpEdit();
            this.txt_remark = new DevExpress.XtraEditors.MemoEdit();
            this.lab_id = new System.Windows.Forms.Label();
            this.cmb_shouyin = new DevExpress.XtraEditors.LookUpEdit();
            this.cmb_payType = new DevExpress.XtraEditors.LookUpEdit();
            this.txt_money = new DevExpress.XtraEditors.TextEdit();
            this.lab_collectmoneynumber = new System.Windows.Forms.Label();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.lab_suoshu = new System.Windows.Forms.Label();
            this.lab_vipkamoney = new System.Windows.Forms.Label();
            this.is_saokehu = new System.Windows.Forms.Label();
            this.lab_isSMok = new System.Windows.Forms.Label();
            this.btn_weiCode = new DorvaTixControls.Button.button10();
            this.lab_wcode = new System.Windows.Forms.Label();
            this.pan_skyinhang = new System.Windows.Forms.Panel();
            this.pan_vipsk = new System.Windows.Forms.Panel();
            this.txt_vippwd = new DevExpress.XtraEditors.TextEdit();
            this.label16 = new System.Windows.Forms.Label();
            this.txt_vipcard = new DevExpress.XtraEditors.TextEdit();
            this.label15 = new System.Windows.Forms.Label();
            this.cm_bank = new DevExpress.XtraEditors.LookUpEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.pan_ss = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lab_kuanxiang = new System.Windows.Forms.Label();
            this.txt_erweimacode = new DevExpress.XtraEditors.TextEdit();
            this.label9 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txt_isshow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_collectmoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_shouyin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_payType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_money.Properties)).BeginInit();
            this.panelEx3.SuspendLayout();
            this.pan_skyinhang.SuspendLayout();
            this.pan_vipsk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_vippwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_vipcard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_bank.Properties)).BeginInit();
            this.pan_ss.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_erweimacode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_isshow
            // 
            this.txt_isshow.Location = new System.Drawing.Point(374, 7);
            this.txt_isshow.Name = "txt_isshow";
            this.txt_isshow.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_isshow.Properties.Appearance.Options.UseFont = true;
            this.txt_isshow.Size = new System.Drawing.Size(155, 26);
            this.txt_isshow.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label7.Location = new System.Drawing.Point(30, 57);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(79, 20);
            this.label7.TabIndex = 285;
            this.label7.Text = "收款备注：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label5.Location = new System.Drawing.Point(286, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 20);
            this.label5.TabIndex = 283;
            this.label5.Text = "发 票  号：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(30, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 20);
            this.label4.TabIndex = 282;
            this.label4.Text = "收银人员：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(34, 107);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 20);
            this.label3.TabIndex = 281;
            this.label3.Text = "收款金额：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(291, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 20);
            this.label1.TabIndex = 280;
            this.label1.Text = "收款日期：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(34, 60);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(79, 20);
            this.label8.TabIndex = 279;
            this.label8.Text = "收款项目：";
            // 
            // btn_add
            // 
            this.btn_add.Location = new System.Drawing.Point(189, 13);
            this.btn_add.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_add.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(100, 30);
            this.btn_add.TabIndex = 0;
            this.btn_add.Text = "确定";
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // btn_cancels
            // 
            this.btn_cancels.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_cancels.Location = new System.Drawing.Point(295, 13);
            this.btn_cancels.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_cancels.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_cancels.Name = "btn_cancels";
            this.btn_cancels.Size = new System.Drawing.Size(100, 30);
            this.btn_cancels.TabIndex = 1;
            this.btn_cancels.Text = "取消";
            this.btn_cancels.Click += new System.EventHandler(this.btn_cancels_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Enabled = false;
            this.checkBox1.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox1.Location = new System.Drawing.Point(119, 135);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(56, 24);
            this.checkBox1.TabIndex = 297;
            this.checkBox1.Text = "核账";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(291, 107);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 20);
            this.label2.TabIndex = 298;
            this.label2.Text = "付款方式：";
            // 
            // dateEdit1
            // 
            this.dateEdit1.EditValue = new System.DateTime(2017, 11, 27, 0, 0, 0, 0);
            this.dateEdit1.Location = new System.Drawing.Point(378, 59);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.dateEdit1.Properties.Appearance.Options.UseFont = true;
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.EditFormat.FormatString = "yyyyMMdd";
            this.dateEdit1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit1.Properties.Mask.EditMask = "yyyyMMdd";
            this.dateEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dateEdit1.Size = new System.Drawing.Size(154, 26);
            this.dateEdit1.TabIndex = 1;
            // 
            // cmb_collectmoney
            // 
            this.cmb_collectmoney.Location = new System.Drawing.Point(124, 59);
            this.cmb_collectmoney.Name = "cmb_collectmoney";
            this.cmb_collectmoney.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.cmb_collectmoney.Properties.Appearance.Options.UseFont = true;
            this.cmb_collectmoney.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_collectmoney.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("collectitem_name", "收款款项")});
            this.cmb_collectmoney.Properties.NullText = "--请选择--";
            this.cmb_collectmoney.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmb_collectmoney.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmb_collectmoney.Size = new System.Drawing.Size(154, 26);
            this.cmb_collectmoney.TabIndex = 0;
            this.cmb_collectmoney.EditValueChanged += new System.EventHandler(this.cmb_collectmoney_EditValueChanged);
            this.cmb_collectmoney.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_shouyin_KeyDown);
            // 
            // txt_remark
            // 
            this.txt_remark.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_remark.EditValue = "";
            this.txt_remark.Location = new System.Drawing.Point(119, 56);
            this.txt_remark.Name = "txt_remark";
            this.txt_remark.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_remark.Properties.Appearance.Options.UseFont = true;
            this.txt_remark.Size = new System.Drawing.Size(409, 71);
            this.txt_remark.TabIndex = 6;
            // 
            // lab_id
            // 
            this.lab_id.AutoSize = true;
            this.lab_id.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_id.Location = new System.Drawing.Point(93, 26);
            this.lab_id.Name = "lab_id";
            this.lab_id.Size = new System.Drawing.Size(15, 17);
            this.lab_id.TabIndex = 416;
            this.lab_id.Text = "0";
            this.lab_id.Visible = false;
            // 
            // cmb_shouyin
            // 
            this.cmb_shouyin.Location = new System.Drawing.Point(119, 10);
            this.cmb_shouyin.Name = "cmb_shouyin";
            this.cmb_shouyin.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.cmb_shouyin.Properties.Appearance.Options.UseFont = true;
            this.cmb_shouyin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_shouyin.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "收银员")});
            this.cmb_shouyin.Properties.NullText = "--请选择--";
            this.cmb_shouyin.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmb_shouyin.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmb_shouyin.Size = new System.Drawing.Size(155, 26);
            this.cmb_shouyin.TabIndex = 4;
            this.cmb_shouyin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_shouyin_KeyDown);
            // 
            // cmb_payType
            // 
            this.cmb_payType.Location = new System.Drawing.Point(377, 105);
            this.cmb_payType.Name = "cmb_payType";
            this.cmb_payType.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.cmb_payType.Properties.Appearance.Options.UseFont = true;
            this.cmb_payType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_payType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value", "付款方式")});
            this.cmb_payType.Properties.NullText = "--请选择--";
            this.cmb_payType.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmb_payType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmb_payType.Size = new System.Drawing.Size(155, 26);
            this.cmb_payType.TabIndex = 3;
            this.cmb_payType.EditValueChanged += new System.EventHandler(this.cmb_payType_EditValueChanged);
            this.cmb_payType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_shouyin_KeyDown);
            // 
            // txt_money
            // 
            this.txt_money.Location = new System.Drawing.Point(123, 105);
            this.txt_money.Name = "txt_money";
            this.txt_money.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_money.Properties.Appearance.Options.UseFont = true;
            this.txt_money.Properties.Mask.EditMask = "########.#0";
            this.txt_money.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_money.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_money.Size = new System.Drawing.Size(155, 26);
            this.txt_money.TabIndex = 2;
            this.txt_money.Leave += new System.EventHandler(this.txt_money_Leave);
            // 
            // lab_collectmoneynumber
            // 
            this.lab_collectmoneynumber.AutoSize = true;
            this.lab_collectmoneynumber.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_collectmoneynumber.Location = new System.Drawing.Point(180, 135);
            this.lab_collectmoneynumber.Name = "lab_collectmoneynumber";
            this.lab_collectmoneynumber.Size = new System.Drawing.Size(15, 17);
            this.lab_collectmoneynumber.TabIndex = 438;
            this.lab_collectmoneynumber.Text = "0";
            this.lab_collectmoneynumber.Visible = false;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.lab_suoshu);
            this.panelEx3.Controls.Add(this.lab_vipkamoney);
            this.panelEx3.Controls.Add(this.is_saokehu);
            this.panelEx3.Controls.Add(this.lab_isSMok);
            this.panelEx3.Controls.Add(this.btn_weiCode);
            this.panelEx3.Controls.Add(this.lab_wcode);
            this.panelEx3.Controls.Add(this.btn_cancels);
            this.panelEx3.Controls.Add(this.btn_add);
            this.panelEx3.Controls.Add(this.lab_id);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx3.Location = new System.Drawing.Point(1, 588);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(579, 60);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.panelEx3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 439;
            // 
            // lab_suoshu
            // 
            this.lab_suoshu.AutoSize = true;
            this.lab_suoshu.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_suoshu.ForeColor = System.Drawing.Color.Red;
            this.lab_suoshu.Location = new System.Drawing.Point(119, 13);
            this.lab_suoshu.Name = "lab_suoshu";
            this.lab_suoshu.Size = new System.Drawing.Size(17, 20);
            this.lab_suoshu.TabIndex = 448;
            this.lab_suoshu.Text = "0";
            this.lab_suoshu.Visible = false;
            // 
            // lab_vipkamoney
            // 
            this.lab_vipkamoney.AutoSize = true;
            this.lab_vipkamoney.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_vipkamoney.ForeColor = System.Drawing.Color.Red;
            this.lab_vipkamoney.Location = new System.Drawing.Point(519, 23);
            this.lab_vipkamoney.Name = "lab_vipkamoney";
            this.lab_vipkamoney.Size = new System.Drawing.Size(17, 20);
            this.lab_vipkamoney.TabIndex = 452;
            this.lab_vipkamoney.Text = "0";
            this.lab_vipkamoney.Visible = false;
            // 
            // is_saokehu
            // 
            this.is_saokehu.AutoSize = true;
            this.is_saokehu.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.is_saokehu.ForeColor = System.Drawing.Color.Red;
            this.is_saokehu.Location = new System.Drawing.Point(11, 23);
            this.is_saokehu.Name = "is_saokehu";
            this.is_saokehu.Size = new System.Drawing.Size(17, 20);
            this.is_saokehu.TabIndex = 451;
            this.is_saokehu.Text = "0";
            this.is_saokehu.Visible = false;
            // 
            // lab_isSMok
            // 
            this.lab_isSMok.AutoSize = true;
            this.lab_isSMok.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_isSMok.ForeColor = System.Drawing.Color.Red;
            this.lab_isSMok.Location = new System.Drawing.Point(36, 23);
            this.lab_isSMok.Name = "lab_isSMok";
            this.lab_isSMok.Size = new System.Drawing.Size(17, 20);
            this.lab_isSMok.TabIndex = 450;
            this.lab_isSMok.Text = "0";
            this.lab_isSMok.Visible = false;
            // 
            // btn_weiCode
            // 
            this.btn_weiCode.Location = new System.Drawing.Point(401, 13);
            this.btn_weiCode.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_weiCode.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_weiCode.Name = "btn_weiCode";
            this.btn_weiCode.Size = new System.Drawing.Size(100, 30);
            this.btn_weiCode.TabIndex = 2;
            this.btn_weiCode.Text = "客户扫码";
            this.btn_weiCode.Visible = false;
            this.btn_weiCode.Click += new System.EventHandler(this.btn_weiCode_Click);
            // 
            // lab_wcode
            // 
            this.lab_wcode.AutoSize = true;
            this.lab_wcode.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_wcode.ForeColor = System.Drawing.Color.Red;
            this.lab_wcode.Location = new System.Drawing.Point(59, 23);
            this.lab_wcode.Name = "lab_wcode";
            this.lab_wcode.Size = new System.Drawing.Size(17, 20);
            this.lab_wcode.TabIndex = 447;
            this.lab_wcode.Text = "0";
            this.lab_wcode.Visible = false;
            // 
            // pan_skyinhang
            // 
            this.pan_skyinhang.Controls.Add(this.pan_vipsk);
            this.pan_skyinhang.Controls.Add(this.cm_bank);
            this.pan_skyinhang.Controls.Add(this.label6);
            this.pan_skyinhang.Location = new System.Drawing.Point(4, 137);
            this.pan_skyinhang.Name = "pan_skyinhang";
            this.pan_skyinhang.Size = new System.Drawing.Size(565, 38);
            this.pan_skyinhang.TabIndex = 444;
            this.pan_skyinhang.Visible = false;
            // 
            // pan_vipsk
            // 
            this.pan_vipsk.Controls.Add(this.txt_vippwd);
            this.pan_vipsk.Controls.Add(this.label16);
            this.pan_vipsk.Controls.Add(this.txt_vipcard);
            this.pan_vipsk.Controls.Add(this.label15);
            this.pan_vipsk.Location = new System.Drawing.Point(8, -7);
            this.pan_vipsk.Name = "pan_vipsk";
            this.pan_vipsk.Size = new System.Drawing.Size(554, 57);
            this.pan_vipsk.TabIndex = 284;
            this.pan_vipsk.Visible = false;
            // 
            // txt_vippwd
            // 
            this.txt_vippwd.Location = new System.Drawing.Point(366, 15);
            this.txt_vippwd.Name = "txt_vippwd";
            this.txt_vippwd.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_vippwd.Properties.Appearance.Options.UseFont = true;
            this.txt_vippwd.Properties.PasswordChar = '*';
            this.txt_vippwd.Size = new System.Drawing.Size(155, 26);
            this.txt_vippwd.TabIndex = 286;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label16.ForeColor = System.Drawing.Color.Red;
            this.label16.Location = new System.Drawing.Point(279, 16);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(79, 20);
            this.label16.TabIndex = 287;
            this.label16.Text = "卡号密码：";
            // 
            // txt_vipcard
            // 
            this.txt_vipcard.Location = new System.Drawing.Point(112, 15);
            this.txt_vipcard.Name = "txt_vipcard";
            this.txt_vipcard.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_vipcard.Properties.Appearance.Options.UseFont = true;
            this.txt_vipcard.Size = new System.Drawing.Size(155, 26);
            this.txt_vipcard.TabIndex = 284;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label15.ForeColor = System.Drawing.Color.Red;
            this.label15.Location = new System.Drawing.Point(22, 16);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(79, 20);
            this.label15.TabIndex = 285;
            this.label15.Text = "会员卡号：";
            // 
            // cm_bank
            // 
            this.cm_bank.Location = new System.Drawing.Point(119, 3);
            this.cm_bank.Name = "cm_bank";
            this.cm_bank.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.cm_bank.Properties.Appearance.Options.UseFont = true;
            this.cm_bank.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_bank.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("bankinfo", "刷卡银行")});
            this.cm_bank.Properties.NullText = "--请选择--";
            this.cm_bank.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_bank.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_bank.Size = new System.Drawing.Size(409, 26);
            this.cm_bank.TabIndex = 283;
            this.cm_bank.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_shouyin_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(30, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 20);
            this.label6.TabIndex = 282;
            this.label6.Text = "刷卡银行：";
            // 
            // pan_ss
            // 
            this.pan_ss.Controls.Add(this.panel2);
            this.pan_ss.Controls.Add(this.cmb_shouyin);
            this.pan_ss.Controls.Add(this.lab_kuanxiang);
            this.pan_ss.Controls.Add(this.txt_isshow);
            this.pan_ss.Controls.Add(this.txt_remark);
            this.pan_ss.Controls.Add(this.checkBox1);
            this.pan_ss.Controls.Add(this.label4);
            this.pan_ss.Controls.Add(this.lab_collectmoneynumber);
            this.pan_ss.Controls.Add(this.label5);
            this.pan_ss.Controls.Add(this.label7);
            this.pan_ss.Location = new System.Drawing.Point(4, 180);
            this.pan_ss.Name = "pan_ss";
            this.pan_ss.Size = new System.Drawing.Size(565, 365);
            this.pan_ss.TabIndex = 445;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 133);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(565, 232);
            this.panel2.TabIndex = 440;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label14.Location = new System.Drawing.Point(448, 5);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(37, 20);
            this.label14.TabIndex = 290;
            this.label14.Text = "金额";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label13.Location = new System.Drawing.Point(365, 5);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(51, 20);
            this.label13.TabIndex = 289;
            this.label13.Text = "百分比";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label12.Location = new System.Drawing.Point(285, 5);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(51, 20);
            this.label12.TabIndex = 288;
            this.label12.Text = "业绩人";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label11.Location = new System.Drawing.Point(184, 5);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(37, 20);
            this.label11.TabIndex = 287;
            this.label11.Text = "部门";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label10.Location = new System.Drawing.Point(30, 2);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(79, 20);
            this.label10.TabIndex = 286;
            this.label10.Text = "业绩划分：";
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.Location = new System.Drawing.Point(119, 26);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(414, 173);
            this.panel3.TabIndex = 0;
            // 
            // lab_kuanxiang
            // 
            this.lab_kuanxiang.AutoSize = true;
            this.lab_kuanxiang.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_kuanxiang.Location = new System.Drawing.Point(204, 135);
            this.lab_kuanxiang.Name = "lab_kuanxiang";
            this.lab_kuanxiang.Size = new System.Drawing.Size(15, 17);
            this.lab_kuanxiang.TabIndex = 439;
            this.lab_kuanxiang.Text = "0";
            this.lab_kuanxiang.Visible = false;
            // 
            // txt_erweimacode
            // 
            this.txt_erweimacode.EditValue = "";
            this.txt_erweimacode.Location = new System.Drawing.Point(123, 552);
            this.txt_erweimacode.Name = "txt_erweimacode";
            this.txt_erweimacode.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_erweimacode.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txt_erweimacode.Properties.Appearance.Options.UseFont = true;
            this.txt_erweimacode.Properties.Appearance.Options.UseForeColor = true;
            this.txt_erweimacode.Properties.AutoHeight = false;
            this.txt_erweimacode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_erweimacode.Properties.NullText = "编号/姓名/手机号";
            this.txt_erweimacode.Properties.PasswordChar = '*';
            this.txt_erweimacode.Size = new System.Drawing.Size(409, 28);
            this.txt_erweimacode.TabIndex = 446;
            this.txt_erweimacode.Visible = false;
            this.txt_erweimacode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_erweimacode_KeyDown);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label9.Location = new System.Drawing.Point(36, 554);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(73, 20);
            this.label9.TabIndex = 447;
            this.label9.Text = "条 码 区：";
            this.label9.Visible = false;
            // 
            // Frm_ReceivableOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 649);
            this.Controls.Add(this.pan_ss);
            this.Controls.Add(this.pan_skyinhang);
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.txt_money);
            this.Controls.Add(this.cmb_payType);
            this.Controls.Add(this.cmb_collectmoney);
            this.Controls.Add(this.dateEdit1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txt_erweimacode);
            this.Controls.Add(this.label9);
            this.Formtext = "客户收款";
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximumSize = new System.Drawing.Size(0, 0);
            this.MinimumSize = new System.Drawing.Size(581, 596);
            this.Name = "Frm_ReceivableOrder";
            this.Text = "Frm_ReceivableOrder";
            this.Load += new System.EventHandler(this.Frm_ReceivableOrder_Load);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.txt_erweimacode, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.dateEdit1, 0);
            this.Controls.SetChildIndex(this.cmb_collectmoney, 0);
            this.Controls.SetChildIndex(this.cmb_payType, 0);
            this.Controls.SetChildIndex(this.txt_money, 0);
            this.Controls.SetChildIndex(this.panelEx3, 0);
            this.Controls.SetChildIndex(this.pan_skyinhang, 0);
            this.Controls.SetChildIndex(this.pan_ss, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txt_isshow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_collectmoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_shouyin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_payType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_money.Properties)).EndInit();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.pan_skyinhang.ResumeLayout(false);
            this.pan_skyinhang.PerformLayout();
            this.pan_vipsk.ResumeLayout(false);
            this.pan_vipsk.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_vippwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_vipcard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_bank.Properties)).EndInit();
            this.pan_ss.ResumeLayout(false);
            this.pan_ss.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_erweimacode.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.TextEdit txt_isshow;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label8;
        private DorvaTixControls.Button.button10 btn_add;
        private DorvaTixControls.Controls.button.button4 btn_cancels;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraEditors.LookUpEdit cmb_collectmoney;
        private DevExpress.XtraEditors.MemoEdit txt_remark;
        /// <summary>
        /// Hidden holder of the payment id: set from paydr in edit mode, and from the new id after
        /// an insert.
        /// </summary>
        private System.Windows.Forms.Label lab_id;
        private DevExpress.XtraEditors.LookUpEdit cmb_shouyin;
        private DevExpress.XtraEditors.LookUpEdit cmb_payType;
        /// <summary>
        /// Numeric mask with two decimals. Its Leave event rebuilds the performance rows.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_money;
        /// <summary>
        /// Hidden holder of the collect-money number, reused when an edit is saved.
        /// </summary>
        private System.Windows.Forms.Label lab_collectmoneynumber;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private System.Windows.Forms.Panel pan_skyinhang;
        private System.Windows.Forms.Panel pan_ss;
        private System.Windows.Forms.Label lab_kuanxiang;
        private DevExpress.XtraEditors.LookUpEdit cm_bank;
        private System.Windows.Forms.Label label6;
        private DorvaTixControls.Button.button10 btn_weiCode;
        /// <summary>
        /// Barcode box for the customer's WeChat code. Input is masked, and Enter triggers the
        /// micropay save.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_erweimacode;
        /// <summary>
        /// Scanned WeChat payment code. "0" means none has been scanned.
        /// </summary>
        private System.Windows.Forms.Label lab_wcode;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// Set to "1" only when the QR dialog reports a completed payment.
        /// </summary>
        private System.Windows.Forms.Label lab_isSMok;
        /// <summary>
        /// "0" selects the scanned-code micropay path and "1" the QR path when a WeChat payment is
        /// saved.
        /// </summary>
        private System.Windows.Forms.Label is_saokehu;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// Hosts the five performance row controls that bindBrick rebuilds and the save reads by
        /// index.
        /// </summary>
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel pan_vipsk;
        private DevExpress.XtraEditors.TextEdit txt_vipcard;
        private System.Windows.Forms.Label label15;
        private DevExpress.XtraEditors.TextEdit txt_vippwd;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lab_vipkamoney;
        /// <summary>
        /// Holds the chosen fund item's collectitem_belongs for model.Suoshu.
        /// </summary>
        private System.Windows.Forms.Label lab_suoshu;
    }
}
