/*
 * Records a member card top-up against an order. Load takes the shop from the logged-in operator,
 * fetches departments and staff for that shop, and fills the lookups. Leaving the amount box
 * rebuilds five performance-split rows in panel3 and prefills them. The confirm button checks the
 * inputs and fills model, then saves it. Once that save returns an id, it sends one batch holding
 * a c_jobscore insert per filled split row and a card balance update, then writes an operation log
 * and closes with OK. The constructor fields must be set before Load, because GetLoadData and the
 * submit path read _orderdr.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DorvaTixCommon.Contract;
using DorvaTixCommon.Model;
using DorvaTixCommon.Util;
using DorvaTixControls;

namespace FenlaRa.A_Receivables
{
    public partial class Frm_VipChongZhi : DorvaTixControls.Frm_Layer
    {
        /// <summary>
        /// Leaves _orderdr and _paydr null, while GetLoadData indexes _orderdr during Load, so a
        /// usable form comes from the constructor that takes the order row.
        /// </summary>
        public Frm_VipChongZhi()
        {
            InitializeComponent();
        }

        #region 声明
        /// <summary>
        /// Order row passed in; its orderid, vipnum, customerid, acceptor_address, from_index and
        /// storeconsuitant1 columns are read.
        /// </summary>
        private DataRow _orderdr;
        /// <summary>
        /// Existing payment row; only its id column is read, and only when the form is not in add
        /// mode.
        /// </summary>
        private DataRow _paydr;
        /// <summary>
        /// Payment class stored on the payment and the score rows; 0 to 3 map to the log labels in
        /// btn_add_Click.
        /// </summary>
        private int _payclass;
        private string _shopid;
        private string _shopname;
        /// <summary>
        /// True selects the add path in fillDefultStaff and is the only case in which btn_add_Click
        /// saves anything.
        /// </summary>
        private bool _isAdd;
        private string _orderid = "";

        /// <summary>
        /// Single payment model reused across clicks; each submit overwrites its fields before
        /// saving.
        /// </summary>
        c_paymentcontent model = new c_paymentcontent();
        OpRecord _op = new OpRecord();
        /// <summary>
        /// Split rows gathered on submit, with columns bumen (department), yejiren (person) and
        /// qian (amount), all stored as text.
        /// </summary>
        private DataTable YeJi;
        private string from_index = "";
        /// <summary>
        /// Departments and staff for the shop, loaded in Load and handed to every split row that
        /// bindBrick creates.
        /// </summary>
        private DataTable dp = new DataTable();
        private DataTable staff = new DataTable();
        /// <summary>
        /// Card number taken from the order's vipnum; it is shown in txt_cardid and used for the
        /// recharge and the balance update.
        /// </summary>
        private string _cardid = "";
        #endregion

        #region

        /// <summary>
        /// orderdr must contain orderid and vipnum, or the indexer throws here before the form is
        /// shown.
        /// </summary>
        public Frm_VipChongZhi(bool add, DataRow orderdr, DataRow paydr, int payclass, string shopid)
        {
            InitializeComponent();
            _orderdr = orderdr;
            _paydr = paydr;
            _orderid = orderdr["orderid"].ToString();
            _payclass = payclass;
            _isAdd = add;
            _cardid = orderdr["vipnum"].ToString();
        }

        #endregion

        #region 事件

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_VipChongZhi_Load(object sender, EventArgs e)
        {
            Cursor = Cursors.AppStarting;
            // The wait form stays open while the service calls below run and is closed at the end
            // of this handler.
            WaitFormService.CreateWaitForm("正在加载数据，请耐心等待......");
            Thread.Sleep(500);

            // Every later lookup is filtered by this shop code, so all lists match the operator's
            // own shop.
            _shopid = ContractClient.Client.Instance.Operater.Shopcode;
            _shopname = ContractClient.Client.Instance.Operater.Shopname;

            Dictionary<string, string> ht = new Dictionary<string, string>();
            ht.Add("shop_code", _shopid);
            // Both tables use the same shop_code filter; they feed the department and person
            // pickers of each split row.
            dp = ContractClient.Client.Instance.getBaseSet(BaseAddress.部门设置, ht).Tables[0];
            staff = ContractClient.Client.Instance.getBaseSet(BaseAddress.基础信息员工表, ht).Tables[0];
            // The columns are rebuilt on every load; btn_add_Click fills this table from panel3
            // and assumes these three names.
            YeJi = new DataTable();
            YeJi.Columns.Add("bumen");
            YeJi.Columns.Add("yejiren");
            YeJi.Columns.Add("qian");
            YeJi.Rows.Clear();
            GetLoadData();
            // The card number comes from the order and is never read back from the text box; the
            // save uses _cardid.
            txt_cardid.Text = _cardid;

            WaitFormService.SetWaitFormCaption("数据加载成功！");
            // Keeps the success caption on screen for 1.5 seconds before the wait form closes.
            Thread.Sleep(1500);
            WaitFormService.CloseWaitForm();

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Each lookup shows a name column and stores an id or key in EditValue; btn_add_Click
        /// reads both Text and EditValue.
        /// </summary>
        private void GetLoadData()
        {
            this.cmb_collectmoney.Properties.DataSource = ContractClient.Client.Instance.getDateSetting("s_collectmoneyset", _shopid, "").Tables[0];
            this.cmb_collectmoney.Properties.DisplayMember = "collectitem_name";
            this.cmb_collectmoney.Properties.ValueMember = "id";
            this.cmb_collectmoney.Properties.NullText = "--请选择--";   
            
            this.cm_bank.Properties.DataSource = ContractClient.Client.Instance.getDateSetting("s_bankinfoset", _shopid, "").Tables[0];
            this.cm_bank.Properties.DisplayMember = "bankinfo";
            this.cm_bank.Properties.ValueMember = "id";
            this.cm_bank.Properties.NullText = "--请选择--";   

            MyDataTable myDt = new MyDataTable();
            myDt.GetPaytype();
            // Pay type values are keys that btn_add_Click later converts with Convert.ToInt32, so
            // they must be integer strings.
            this.cmb_payType.Properties.DataSource = myDt.Dt;
            this.cmb_payType.Properties.DisplayMember = "value";
            this.cmb_payType.Properties.ValueMember = "key";
            this.cmb_payType.Properties.NullText = "--请选择--";   

            cmb_shouyin.Properties.DataSource = ContractClient.Client.Instance.getPersonDuty(PersonDuty.收银员, _shopid).Tables[0];
            cmb_shouyin.Properties.DisplayMember = "StaffName";
            cmb_shouyin.Properties.ValueMember = "StaffID";
            cmb_shouyin.Properties.NullText = "--请选择--";
            // Preselects the current user by StaffID; the submit reads the displayed StaffName,
            // not this id.
            cmb_shouyin.EditValue = ContractClient.Client.Instance.Operater.UserID;                

            // The date comes from the server clock, not the local machine; operator flag J15
            // decides whether it can be edited.
            this.dateEdit1.EditValue = ContractClient.Client.Instance.ServerTime.ToString("yyyy-MM-dd");
            if (!ContractClient.Client.Instance.Operater.Function.J15)
            {
                this.dateEdit1.Enabled = false;
            }
            else
            {
                this.dateEdit1.Enabled = true;
            }

            from_index = _orderdr["from_index"].ToString();
        }

        /// <summary>
        /// 付款方式选择切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmb_payType_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared selection leaves the bank panel as it was.
            if (cmb_payType.EditValue == null)
            {
                return;
            }

            // The choice is made on the display text 刷卡; the submit checks the same text to
            // require a bank and to fill vipcardid.
            if (this.cmb_payType.Text == "刷卡")
            {
                pan_vip.Visible = true;

            }
            else
            {
                pan_vip.Visible = false;

            }
        }

        /// <summary>
        /// Returns false when the amount box is empty. Rows without a person are skipped, and the
        /// result is decided by the first row that has one. Example: total 100, first named row 120
        /// gives false and 80 gives true. An empty row amount counts as 0, and a total of 0 or less
        /// lets any amount pass.
        /// </summary>
        private bool yanzheng()
        {
            if (this.txt_money.Text!= "")
            {
                for (int i = 0; i < panel3.Controls.Count; i++)
                {
                    Frm_BDControlYJ brick = (Frm_BDControlYJ)panel3.Controls[i];
                    if (brick.cmd_P.Text.Trim() == "")
                    {
                        continue;
                    }
                    else
                    {
                        double BRickPiece = double.Parse(brick.txt_money.Text.Trim()==""?"0":brick.txt_money.Text.Trim());
                        if (BRickPiece > double.Parse(this.txt_money.Text) && double.Parse(this.txt_money.Text) > 0)
                        {
                            return false;
                            
                        }
                        else
                        {
                            return true;
                        }
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// 提交
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_add_Click(object sender, EventArgs e)
        {
            // The checks run in this order, and the first failure shows its message and stops the
            // submit.
            if (cmb_collectmoney.EditValue == null)
            {
                XtraMessageBox.Show("请选择收款款项！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (cmb_payType.EditValue == null)
            {
                XtraMessageBox.Show("请选择付款方式！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (dateEdit1.EditValue == null)
            {
                XtraMessageBox.Show("请选择收款日期！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (string.IsNullOrEmpty(txt_money.Text))
            {
                XtraMessageBox.Show("请填写收款金额！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (string.IsNullOrEmpty(txt_chongru.Text))
            {
                XtraMessageBox.Show("请填写充值金额！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (string.IsNullOrEmpty(cmb_shouyin.Text))
            {
                XtraMessageBox.Show("请选择收银人员！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // A bank is required only when the pay type text is 刷卡, matching when pan_vip is
            // visible.
            if (this.cmb_payType.Text == "刷卡")
            {
                if (cm_bank.EditValue==null)
                {
                    XtraMessageBox.Show("请选择刷卡银行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;                    
                }
            }
            if (!yanzheng())
            {
                XtraMessageBox.Show("业绩金额不能大于收款金额！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Sums the amounts of rows that have both a person and an amount; an amount that fails
            // to parse is left out silently. Example: 60, 40 and an empty row give 100.
            decimal a = 0;
            for (int i = 0; i < panel3.Controls.Count; i++)
            {
                Frm_BDControlYJ brick = (Frm_BDControlYJ)panel3.Controls[i];
                if (brick.cmd_P.Text.Trim() != "" && brick.txt_money.Text.Trim() != "")
                {
                    try
                    {
                        a += decimal.Parse(brick.txt_money.Text.Trim());
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            // A mismatch only asks for confirmation; No cancels and Yes saves anyway. With rows of
            // 60 and 40 and a total of 100, no prompt appears.
            if (decimal.Parse(txt_money.Text) != a)
            {
                if (MessageBox.Show("当前业绩金额与收款金额不一致,是否保存", "系统提示", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return ;
                }
            }

            // The log text is reset here and built only after a successful save.
            _op.Customer_id = _orderid;
            _op.OldData = "";
            model.orderId = _orderid;
            model.customerid = _orderdr["customerid"].ToString();
            model.fundname = cmb_collectmoney.Text;
            model.payclass = _payclass;
            // EditValue holds the key from the pay type table, stored as an int.
            model.paytype = System.Convert.ToInt32((cmb_payType.EditValue).ToString());
            // The date is stored as yyyyMMdd and the time as HHmm from the server clock.
            model.paymentdate = dateEdit1.DateTime.ToString("yyyyMMdd");
            model.paymenttime = ContractClient.Client.Instance.ServerTime.ToString("HHmm");
            model.payment_money = System.Convert.ToDecimal(txt_money.Text.Trim());
            model.cashierman = cmb_shouyin.Text;
            model.acceptor_address = _orderdr["acceptor_address"].ToString();
            model.ourselfresource = 0;
            model.othersource = 0;
            model.remarks = txt_remark.Text;

            model.isaudit = 0;
            model.Isshow = txt_isshow.Text;
            model.shop_code = _shopid;
            model.shop_name = _shopname;
            model.create_time = ContractClient.Client.Instance.ServerTime;
            // These start empty on each submit, so an earlier card payment does not leave a bank
            // name behind.
            model.viptype = "";
            model.vipcardid = "";

            model.Wechat_payment = "";
            model.Wechat_payment_mcid = 0;

            // Throws if the recharge text cannot be converted; the empty case was already stopped
            // above.
            model.Viprechargemoney = System.Convert.ToDecimal(txt_chongru.Text);
            model.Viprechargecard = this._cardid;

            if (this.cmb_payType.Text == "刷卡")
            {
                if (cm_bank.EditValue!=null)
                {
                    model.vipcardid = cm_bank.Text;
                }
            }

            #region 组装业绩表数据

            // Cleared first so that a second click after a failed save does not duplicate rows.
            YeJi.Rows.Clear();
            for (int i = 0; i < panel3.Controls.Count; i++)
            {
                Frm_BDControlYJ brick = (Frm_BDControlYJ)panel3.Controls[i];
                if (brick.cmd_P.Text.Trim() != "" && brick.txt_money.Text.Trim() != "")
                {
                    DataRow row1 = YeJi.NewRow();
                    row1["bumen"] = brick.cmb_dp.Text;
                    row1["yejiren"] = brick.cmd_P.Text;
                    row1["qian"] = brick.txt_money.Text.Trim();
                    YeJi.Rows.Add(row1);
                }
            }

            #endregion
            if (_isAdd)
            {
                // The receipt number is requested with the local machine's date, while the other
                // dates here use server time.
                string id = ContractClient.Client.Instance.GetCollectMoneyNumber(DateTime.Now.ToString("yyyyMMdd"), _shopid);

                model.collectmoneynumber = id;
                if (this.cmb_payType.Text == "微信")
                {
                    model.Wechat_payment = "";
                    model.Wechat_payment_mcid =0;
                }

                // The returned id counts as success only when it is above 0; otherwise nothing
                // more runs and the dialog stays open.
                int paymentid = ContractClient.Client.Instance.Addc_paymentcontent(model);
                if (paymentid > 0)
                {
                    List<string> sb = new List<string>();

                    if (YeJi.Rows.Count > 0)
                    {
                        // Each statement links its score row to the new payment through yj_pyid.
                        // Text values go through EscapeSql, while numbers and server time are
                        // concatenated directly.
                        for (int i = 0; i < YeJi.Rows.Count; i++)
                        {
                            sb.Add(@"INSERT INTO c_jobscore
    (customerid, orderId, yj_paytype, yj_payclass, yj_paymentdate, yj_money, yj_cashierman, yj_fundname, shop_code, shop_name, setkey, yj_create_time, yj_pyid, staffname, department_name,yj_paymenttime)
    VALUES('" + EscapeSql(_orderdr["customerid"].ToString()) + "', '" + EscapeSql(_orderid) + "', '" + System.Convert.ToInt32((cmb_payType.EditValue).ToString()) + "', '" + _payclass + "', '" + dateEdit1.DateTime.ToString("yyyyMMdd") + "','" + System.Convert.ToDecimal(YeJi.Rows[i]["qian"].ToString()) + "', '"
                       + EscapeSql(cmb_shouyin.Text) + "', '" + EscapeSql(cmb_collectmoney.Text) + "', '" + EscapeSql(_shopid) + "', '" + EscapeSql(_shopname) + "', '" + EscapeSql(_shopid) + "','" + ContractClient.Client.Instance.ServerTime + "','" + paymentid + "', '" + EscapeSql(YeJi.Rows[i]["yejiren"].ToString()) + "', '" + EscapeSql(YeJi.Rows[i]["bumen"].ToString()) + "', '" + ContractClient.Client.Instance.ServerTime.ToString("HHmm") + "')");
                        }
                    }
                   
                    // The card balance is queried after the payment row is added, and its update
                    // goes into the same batch as the score inserts.
                    decimal restmoney = ContractClient.Client.Instance.MoneyRestVip(_cardid);                    
                    sb.Add(@" update c_vipcardinfo set cardmoney='" + restmoney + "' where cardid='" + EscapeSql(_cardid) + "'");

                    // All collected statements are sent to the service together in a single call.
                    ContractClient.Client.Instance.bill(sb);
                    
                    string viptype = "";
                    // A payment class outside 0 to 3 leaves the label empty in the log text.
                    switch (_payclass.ToString())
                    {
                        case "0":
                            viptype = "门市收款";
                            break;
                        case "1":
                            viptype = "礼服收款";
                            break;
                        case "2":
                            viptype = "化妆收款";
                            break;
                        case "3":
                            viptype = "VIP充值";
                            break;
                        default:
                            break;
                    }
                    // Builds the operation log text from the saved model and the current control
                    // values.
                    _op.OldData = "订单编号：" + _orderid + "；[" + viptype + "；款项名称：" + model.fundname + "；支付方式：" + cmb_payType.Text + "；收款日期：" + Convert.ToDateTime(dateEdit1.EditValue.ToString()).ToString("yyyyMMdd")  + "；收款金额：" + model.payment_money + "；收款人：" + model.cashierman + "；收款备注：" + model.remarks + "。]";
                    ContractClient.Client.Instance.AddOpRecord(_op);
                    // Stores the new id, refreshes the order's balance through the service, and
                    // closes the dialog with OK.
                    model.id=paymentid;
                    lab_id.Text = paymentid.ToString();
                    ContractClient.Client.Instance.MoneyRest(_orderid);
                    DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// 绑定部门业绩
        /// </summary>
        /// <param name="shop_code"></param>
        private void bindBrick(string shop_code)
        {
            // Existing rows are discarded, so any split typed before leaving the amount box again
            // is lost. Five rows are placed 35 pixels apart. Example: the third row gets label
            // "3." and Top 70.
            panel3.Controls.Clear();
            int PaymentPeopleCount = 5;
            for (int i = 0; i < PaymentPeopleCount; i++)
            {
                // Each row receives the shared department and staff tables and the current amount
                // text.
                Frm_BDControlYJ brick = new Frm_BDControlYJ(dp, staff,txt_money.Text);
                brick.labNum.Text = (i + 1).ToString() + ".";
                brick.Top = 35 * i;
                brick.Left = 0;
                panel3.Controls.Add(brick);
            }
        }

        /// <summary>
        /// Does nothing when panel3 is empty, so bindBrick must run first.
        /// </summary>
        private void fillDefultStaff()
        {
            if (panel3.Controls.Count == 0) return;
            // In add mode only the first row is filled: it gets the order's storeconsuitant1, that
            // person's department from the staff lookup, and the whole amount. This happens only
            // when the row has no person yet and the lookup returns a row.
            if (_isAdd)
            {
                Frm_BDControlYJ brick = (Frm_BDControlYJ)panel3.Controls[0];//赋默认账务
                string jobscoreid = "";

                if (brick.cmd_P.Text == "")
                {

                    jobscoreid = _orderdr["storeconsuitant1"].ToString();
                    if (jobscoreid.Length > 0)
                    {
                        Dictionary<string, string> ht = new Dictionary<string, string>();
                        ht.Add("shop_code", _shopid);
                        ht.Add("staffname", _orderdr["storeconsuitant1"].ToString());
                        DataTable fg = ContractClient.Client.Instance.getBaseSet(BaseAddress.基础信息员工表, ht).Tables[0];
                        if (fg.Rows.Count > 0)
                        {
                            brick.cmb_dp.Text = fg.Rows[0]["department_name"].ToString();
                            brick.cmd_P.Text = jobscoreid;
                            brick.txt_money.Text = txt_money.Text;
                        }
                    }
                }

                return;
            }
            DataTable dt = null;
            // In edit mode the saved score rows for this payment id and payment class are loaded
            // into the rows in order.
            dt = ContractClient.Client.Instance.exeSql("select id,staffname,department_name,yj_money from c_jobscore where yj_pyid = " + _paydr["id"].ToString() + " and yj_payclass = '" + _payclass + "'").Tables[0];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // At most five saved rows are shown, one per row in panel3; extra rows are
                // skipped.
                if (i >= panel3.Controls.Count)
                    continue;
                ((Frm_BDControlYJ)panel3.Controls[i]).cmb_dp.Text = dt.Rows[i]["department_name"].ToString();
                ((Frm_BDControlYJ)panel3.Controls[i]).cmd_P.Text = dt.Rows[i]["staffname"].ToString();
                ((Frm_BDControlYJ)panel3.Controls[i]).txt_money.Text = dt.Rows[i]["yj_money"].ToString();
            }
        }

        /// <summary>
        /// 收款金额改变显示的业绩
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_money_Leave(object sender, System.EventArgs e)
        {
            // Runs on every leave of the amount box, rebuilding the rows with the new amount and
            // refilling the defaults.
            bindBrick(_shopid);
            fillDefultStaff();
        }

        /// <summary>
        /// Doubles each single quote so that text can sit inside a quoted SQL literal; null becomes
        /// an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        #endregion

    }
}
