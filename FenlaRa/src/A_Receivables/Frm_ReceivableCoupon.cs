/*
 * Records one coupon payment against an order. Load fills the fund-item and cashier lookups for
 * the logged-in operator's shop. The add button validates the inputs, saves a c_paymentcontent
 * through Client.Instance, writes an operation log, calls MoneyRest for the order, and then copies
 * the saved values into the pay row the caller passed in. That row is the only result handed back,
 * and it changes only after the save returns a positive id.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DorvaTixCommon.Contract;
using DorvaTixCommon.Model;
using DorvaTixCommon.Util;
using DorvaTixControls;
using FenlaRa.ContractClient;

namespace FenlaRa.A_Receivables
{
    /// <summary>
    /// 优惠卷收款：记一笔付款方式为优惠卷（paytype 7）的收款
    /// </summary>
    public class Frm_ReceivableCoupon : Frm_Layer
    {
        /// <summary>
        /// Saved as the numeric pay type, while the caller's pay row gets the display text instead.
        /// </summary>
        private const int PayTypeCoupon = 7;
        private DataRow _orderdr;
        private DataRow _paydr;
        private int _payclass;
        private string _orderid;
        private string _shopid;
        private string _shopname;
        /// <summary>
        /// One record object is reused on every save, and its fields are overwritten each time.
        /// </summary>
        private OpRecord _op = new OpRecord();

        public Frm_ReceivableCoupon(DataRow orderdr, DataRow paydr, int payclass, string shopid)
        {
            InitializeComponent();
            _orderdr = orderdr;
            _paydr = paydr;
            _payclass = payclass;
            // The order row must carry orderId here, and customerid and acceptor_address when
            // saving.
            _orderid = orderdr["orderId"].ToString();
        }

        private void Frm_ReceivableCoupon_Load(object sender, EventArgs e)
        {
            // Shop code and name come from the logged-in operator and are used for both lookups
            // and for the saved record.
            _shopid = Client.Instance.Operater.Shopcode;
            _shopname = Client.Instance.Operater.Shopname;
            cmb_collectmoney.Properties.DataSource = Client.Instance.getDateSetting("s_collectmoneyset", _shopid, "").Tables[0];
            cmb_collectmoney.Properties.DisplayMember = "collectitem_name";
            cmb_collectmoney.Properties.ValueMember = "id";
            cmb_collectmoney.Properties.NullText = "--请选择--";
            cmb_shouyin.Properties.DataSource = Client.Instance.getPersonDuty(PersonDuty.Cs, _shopid).Tables[0];
            cmb_shouyin.Properties.DisplayMember = "StaffName";
            cmb_shouyin.Properties.ValueMember = "StaffID";
            cmb_shouyin.Properties.NullText = "--请选择--";
            cmb_shouyin.EditValue = Client.Instance.Operater.UserID;
            dateEdit1.EditValue = Client.Instance.ServerTime.ToString("yyyy-MM-dd");
            // The date defaults to server time and can be changed only when the operator's J15
            // flag is true.
            dateEdit1.Enabled = Client.Instance.Operater.Function.J15;
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            decimal money;
            // Checks run in this order, and the first failure shows its message and returns with
            // nothing saved.
            if (cmb_collectmoney.EditValue == null)
            {
                XtraMessageBox.Show("请选择收款款项！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (string.IsNullOrEmpty(txt_coupon.Text.Trim()))
            {
                XtraMessageBox.Show("请填写优惠卷号！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The amount must parse as a decimal and be above zero, so 0, -5 or text are refused.
            if (!decimal.TryParse(txt_money.Text.Trim(), out money) || money <= 0)
            {
                XtraMessageBox.Show("请填写收款金额！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (string.IsNullOrEmpty(cmb_shouyin.Text))
            {
                XtraMessageBox.Show("请选择收银人员！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            c_paymentcontent model = new c_paymentcontent();
            model.orderId = _orderid;
            model.customerid = _orderdr["customerid"].ToString();
            model.fundname = cmb_collectmoney.Text;
            model.payclass = _payclass;
            model.paytype = PayTypeCoupon;
            // Date is stored as yyyyMMdd and time as HHmm of server time, so 2:05 PM is saved as
            // 1405.
            model.paymentdate = dateEdit1.DateTime.ToString("yyyyMMdd");
            model.paymenttime = Client.Instance.ServerTime.ToString("HHmm");
            model.payment_money = money;
            model.cashierman = cmb_shouyin.Text;
            model.acceptor_address = _orderdr["acceptor_address"].ToString();
            model.remarks = txt_remark.Text;
            model.shop_code = _shopid;
            model.shop_name = _shopname;
            model.create_time = Client.Instance.ServerTime;
            model.vipcardid = txt_coupon.Text.Trim();
            // The serial number is requested for the payment date and shop before the insert.
            model.collectmoneynumber = Client.Instance.GetCollectMoneyNumber(model.paymentdate, _shopid);
            // The chosen item's collectitem_belongs becomes Suoshu; if no source row is found,
            // Suoshu is left unset.
            DataRowView drv = cmb_collectmoney.Properties.GetDataSourceRowByKeyValue(cmb_collectmoney.EditValue) as DataRowView;
            if (drv != null)
                model.Suoshu = drv["collectitem_belongs"].ToString();
            model.id = Client.Instance.Addc_paymentcontent(model);
            // A non-positive id counts as failure: no log and no MoneyRest call, the pay row stays
            // untouched and the form stays open.
            if (model.id <= 0)
            {
                XtraMessageBox.Show("收款失败", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            _op.Operater = Client.Instance.Operater;
            _op.OperationType = OpType.Add;
            _op.ClassName = "收款";
            _op.Customer_id = _orderid;
            _op.OldData = "订单编号：" + _orderid + "；[款项名称：" + model.fundname + "；支付方式：优惠卷；卷号：" + model.vipcardid + "；收款日期：" + model.paymentdate + "；收款金额：" + model.payment_money + "；收款人：" + model.cashierman + "。]";
            Client.Instance.AddOpRecord(_op);
            Client.Instance.MoneyRest(_orderid);
            // Filling the caller's row lets it show the new payment without reloading; isaudit
            // starts as the unaudited text.
            _paydr["id"] = model.id;
            _paydr["payclass"] = model.payclass;
            _paydr["paytype"] = "优惠卷";
            _paydr["paymentdate"] = model.paymentdate;
            _paydr["payment_money"] = model.payment_money;
            _paydr["cashierman"] = model.cashierman;
            _paydr["fundname"] = model.fundname;
            _paydr["collectmoneynumber"] = model.collectmoneynumber;
            _paydr["vipcardid"] = model.vipcardid;
            _paydr["isaudit"] = "未核账";
            _paydr["remarks"] = model.remarks;
            _paydr["shop_code"] = model.shop_code;
            _paydr["shop_name"] = model.shop_name;
            // Setting DialogResult closes a dialog shown with ShowDialog and tells the caller to
            // take the filled row.
            DialogResult = DialogResult.OK;
        }

        private void btn_cancels_Click(object sender, EventArgs e)
        {
            Close();
        }

        private Label label1, label2, label3, label4, label5, label6;
        private LookUpEdit cmb_collectmoney;
        private LookUpEdit cmb_shouyin;
        private TextEdit txt_coupon;
        private TextEdit txt_money;
        private DateEdit dateEdit1;
        private MemoEdit txt_remark;
        private DorvaTixControls.Button.button10 btn_add;
        private DorvaTixControls.Controls.button.button4 btn_cancels;

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.cmb_collectmoney = new LookUpEdit();
            this.txt_coupon = new TextEdit();
            this.txt_money = new TextEdit();
            this.dateEdit1 = new DateEdit();
            this.cmb_shouyin = new LookUpEdit();
            this.txt_remark = new MemoEdit();
            this.btn_add = new DorvaTixControls.Button.button10();
            this.btn_cancels = new DorvaTixControls.Controls.button.button4();
            this.SuspendLayout();
            Label[] labels = { label1, label2, label3, label4, label5, label6 };
            string[] texts = { "收款款项：", "优惠卷号：", "收款金额：", "收款日期：", "收 银 员：", "收款备注：" };
            Control[] edits = { cmb_collectmoney, txt_coupon, txt_money, dateEdit1, cmb_shouyin, txt_remark };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].Text = texts[i];
                labels[i].Location = new System.Drawing.Point(30, 58 + 40 * i);
                labels[i].Size = new System.Drawing.Size(85, 22);
                edits[i].Location = new System.Drawing.Point(120, 55 + 40 * i);
                edits[i].Size = new System.Drawing.Size(300, 26);
                this.Controls.Add(labels[i]);
                this.Controls.Add(edits[i]);
            }
            this.cmb_collectmoney.Name = "cmb_collectmoney";
            this.cmb_collectmoney.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("collectitem_name", "收款款项")});
            this.txt_coupon.Name = "txt_coupon";
            this.txt_money.Name = "txt_money";
            this.dateEdit1.Name = "dateEdit1";
            this.cmb_shouyin.Name = "cmb_shouyin";
            this.cmb_shouyin.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "收银员")});
            this.txt_remark.Name = "txt_remark";
            this.txt_remark.Size = new System.Drawing.Size(300, 60);
            this.btn_add.Location = new System.Drawing.Point(120, 330);
            this.btn_add.Size = new System.Drawing.Size(100, 36);
            this.btn_add.Text = "收款";
            this.btn_add.Name = "btn_add";
            this.btn_add.Click += new EventHandler(this.btn_add_Click);
            this.btn_cancels.Location = new System.Drawing.Point(250, 330);
            this.btn_cancels.Size = new System.Drawing.Size(100, 36);
            this.btn_cancels.Text = "取消";
            this.btn_cancels.Name = "btn_cancels";
            this.btn_cancels.Click += new EventHandler(this.btn_cancels_Click);
            this.Controls.Add(this.btn_add);
            this.Controls.Add(this.btn_cancels);
            this.ClientSize = new System.Drawing.Size(460, 385);
            this.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.Formtext = "优惠卷收款";
            this.Name = "Frm_ReceivableCoupon";
            this.Load += new EventHandler(this.Frm_ReceivableCoupon_Load);
            this.ResumeLayout(false);
        }
    }
}
