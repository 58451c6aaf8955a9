/*
 * Records a payment against an order using one of two member-card routes: a card number typed in
 * with its password and phone, or a scanned member pay code. The constructor takes the order row
 * and the caller's payment row, and Load fills the lookups and fetches the shop's department and
 * staff tables. Leaving the amount box rebuilds five performance-split rows, which both submit
 * paths check and total before calling the card service. On success intoERPsk saves the payment,
 * its split rows and an operation log, then syncs CRM and VIP data. If MoneyRest returns true, it
 * copies the result into the caller's payment row and sets DialogResult to OK.
 */
using DorvaTixCommon.Contract;
using DorvaTixCommon.Model;
using DorvaTixCommon.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;
using DevExpress.XtraEditors;
using FenlaRa.ContractClient;

namespace FenlaRa.A_Receivables
{
    public partial class Frm_ReceivableVIP : DorvaTixControls.Frm_Layer
    {
        /// <summary>
        /// Read from the order row's orderid column in the constructor. It is sent to the card
        /// service as order_code and written into the payment, the split SQL and the log.
        /// </summary>
        private string _orderid = "";//订单ID
        /// <summary>
        /// Holds the level_name returned by card verification. It is cleared before each
        /// manual-card reply is read and is stored on the payment only on the card route.
        /// </summary>
        string viptype = "";//会员支付方式是会员卡类型
        /// <summary>
        /// The caller's order row. Besides orderid, the code reads from_index, storeconsuitant1,
        /// customerid, acceptor_address, bargain_money, supplementary_money, consumption_type and
        /// wphone, so each of these columns must exist.
        /// </summary>
        DataRow _orderdr;
        /// <summary>
        /// The caller's payment row. It is overwritten only after MoneyRest returns true, and the
        /// caller learns this through DialogResult OK.
        /// </summary>
        DataRow _paydr;
        /// <summary>
        /// Passed into the model and the split rows. The values 0, 1 and 2 also pick the
        /// payment-class name used in the log text.
        /// </summary>
        int _payclass;
        /// <summary>
        /// Set in Load from the logged-in operator, before BandData queries the collect items by
        /// shop.
        /// </summary>
        string _shopid, _shopname;
        /// <summary>
        /// Sent as customer_number in the CRM sync.
        /// </summary>
        string from_index = "";
        /// <summary>
        /// Scratch table with bumen, yejiren and qian columns. It is rebuilt from the split rows
        /// before every save.
        /// </summary>
        DataTable YeJi;

        /// <summary>
        /// Department and staff tables, fetched once in Load and handed to every split row that
        /// bindBrick creates.
        /// </summary>
        DataTable dp = new DataTable();
        DataTable staff = new DataTable();
        /// <summary>
        /// One model instance serves every save; intoERPsk overwrites its fields and its id each
        /// time.
        /// </summary>
        c_paymentcontent model = new c_paymentcontent();
        /// <summary>
        /// Log record. Its OldData gets the full description only after the payment row has been
        /// created.
        /// </summary>
        OpRecord _op = new OpRecord();

        #region 构造函数
        /// <summary>
        /// Leaves _orderdr null, but BandData indexes it during Load, so opening the form needs the
        /// four-argument constructor.
        /// </summary>
        public Frm_ReceivableVIP()
        {
            InitializeComponent();
        }
        //收款订单号
        public Frm_ReceivableVIP(DataRow orderdr, DataRow paydr, int payclass, string shopid)
        {
            // The order row is read here, so a row without an orderid column throws during
            // construction.
            InitializeComponent();

            _orderdr = orderdr;
            _paydr = paydr;
            _orderid = orderdr["orderid"].ToString();
            _payclass = payclass;
        }

        #endregion

        /// <summary>
        ///窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_ReceivableVIP_Load(object sender, EventArgs e)
        {
            // Shop code and name come from the operator here, before BandData uses _shopid for its
            // lookups.
            _shopid = Client.Instance.Operater.Shopcode;
            _shopname = Client.Instance.Operater.Shopname;
            BandData();

            // The split rows are built later, when the amount box loses focus, and reuse these two
            // tables.
            Dictionary<string, string> para = new Dictionary<string, string>();
            para.Add("shop_code", _shopid);
            dp = Client.Instance.getBaseSet(BaseAddress.Department, para).Tables[0];
            staff = Client.Instance.getBaseSet(BaseAddress.All_Staff, para).Tables[0];
            // The column names must match those read and written in intoERPsk.
            YeJi = new DataTable();
            YeJi.Columns.Add("bumen");
            YeJi.Columns.Add("yejiren");
            YeJi.Columns.Add("qian");
            YeJi.Rows.Clear();
        }

        //添加阶梯形业绩记录
        private void bindBrick(string shop_code)
        {
            // Discards any earlier split entries and adds five fresh rows, each given the current
            // amount text. Rows are stacked 35 px apart, at tops 0, 35, 70, 105 and 140, inside
            // the scrolling panel.
            panel4_er.Controls.Clear();
            for (int i = 0; i < 5; i++)
            {
                Frm_BDControlYJ control = new Frm_BDControlYJ(dp, staff, txt_money.Text);
                control.labNum.Text = (i + 1).ToString() + ".";
                control.Top = 35 * i;
                control.Left = 0;
                panel4_er.Controls.Add(control);
            }
        }

        //处理默认数据
        private void fillDefultStaff()
        {
            // Prefills only the first split row, and only when its person box is empty. It uses
            // the order's storeconsuitant1, looks up that name's department through an All_Staff
            // query filtered by staffname, and assigns the whole amount to that person. If no
            // staff row matches, the row stays blank.
            if (panel4_er.Controls.Count == 0)
            {
                return;
            }
            // The cast relies on the panel holding only split controls, which bindBrick ensures.
            Frm_BDControlYJ control = (Frm_BDControlYJ)panel4_er.Controls[0];

            string staffStr = "";
            if (control.cmd_P.Text == "")
            {
                staffStr = _orderdr["storeconsuitant1"].ToString();
                if (staffStr.Length > 0)
                {
                    Dictionary<string, string> para = new Dictionary<string, string>();
                    para.Add("shop_code", _shopid);
                    para.Add("staffname", _orderdr["storeconsuitant1"].ToString());
                    DataTable getDate = Client.Instance.getBaseSet(BaseAddress.All_Staff, para).Tables[0];
                    if (getDate.Rows.Count > 0)
                    {
                        control.cmb_dp.Text = getDate.Rows[0]["department_name"].ToString();
                        control.cmd_P.Text = staffStr;
                        control.txt_money.Text = txt_money.Text;
                    }
                }
            }

        }

        //验证阶梯性分配业绩数据
        private bool yanzheng()
        {
            // Returns false when the amount is empty, so both submit paths stop there. Rows with
            // no person are skipped, and a blank row amount counts as 0. A row fails when its
            // amount is above a positive total: a total of 500 with a row of 600 gives false,
            // while a total of 0 never fails. Text in a row that is not a number makes
            // double.Parse throw.
            if (txt_money.Text != "")
            {
                for (int i = 0; i < panel4_er.Controls.Count; i++)//阶梯性分配
                {
                    Frm_BDControlYJ control = (Frm_BDControlYJ)panel4_er.Controls[i];

                    if (control.cmd_P.Text.Trim() == "")
                    {
                        continue;
                    }
                    string tt = control.txt_money.Text.Trim() == "" ? "0" : control.txt_money.Text.Trim();
                    double dm = (double.Parse(tt));//控件阶梯数值
                    double dz = (double.Parse(txt_money.Text));//付款总金额
                    if (dm > dz && dz > 0)
                    {
                        return false;
                    }
                    return true;
                }
                return true;
            }
            else
                return false;//收款金额为空
        }

        /// <summary>
        /// Sets the date to server time, binds the collect items, cashiers and pay types, and reads
        /// from_index from the order row.
        /// </summary>
        private void BandData()
        {
            //加载数据
            dateEdit1.EditValue = Client.Instance.ServerTime.ToString("yyyy-MM-dd");
            // The value member is collectitem_belongs. That value is what
            // cmb_collectmoney_EditValueChanged copies into lab_suoshu, and what intoERPsk
            // switches on for early and late payments.
            cmb_collectmoney.Properties.DataSource = Client.Instance.getDateSetting("s_collectmoneyset", _shopid, "").Tables[0];
            cmb_collectmoney.Properties.DisplayMember = "collectitem_name";
            cmb_collectmoney.Properties.ValueMember = "collectitem_belongs";
            cmb_collectmoney.ItemIndex = 0;

            cmb_shouyin.Properties.DataSource = Client.Instance.getPersonDuty(PersonDuty.cashier, _shopid).Tables[0];
            cmb_shouyin.Properties.DisplayMember = "StaffName";
            cmb_shouyin.Properties.ValueMember = "StaffID";
            cmb_shouyin.Properties.NullText = "--请选择--";

            // Presets the cashier to the logged-in operator's id and name.
            cmb_shouyin.EditValue = Client.Instance.Operater.UserID;
            cmb_shouyin.Text = Client.Instance.Operater.UserName;

            // Keys 8 and 4 become model.paytype through Convert.ToInt32. Both handlers also
            // compare the display text literally, so renaming an entry changes which path runs.
            MyDataTable dt = new MyDataTable();
            dt.Add("8", "自动会员扫码支付");
            dt.Add("4", "手动VIP卡支付");
            cmb_zfType.Properties.DataSource = dt.Dt;
            cmb_zfType.Properties.DisplayMember = "value";
            cmb_zfType.Properties.ValueMember = "key";
            cmb_zfType.Properties.NullText = "";
            // Selects the first entry, the scan route. Its change handler hides the card panel and
            // disables the confirm button.
            cmb_zfType.ItemIndex = 0;

            from_index = _orderdr["from_index"].ToString();

        }

        /// <summary>
        /// Submits only the manual card route; on the scan route the button is disabled and an
        /// empty pay type shows a prompt. Checks run in this order: collect item, pay type, split
        /// limit, split total, then the card fields. decimal.Parse on the amount is reached only
        /// after yanzheng has confirmed it is not empty.
        /// </summary>
        private void btn_add_Click(object sender, EventArgs e)
        {
            if (cmb_collectmoney.EditValue == null)
            {
                XtraMessageBox.Show("请选择收款款项！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (cmb_zfType.EditValue == null)
            {
                XtraMessageBox.Show("请选择VIP支付方式！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (yanzheng() == false)
            {
                XtraMessageBox.Show("业绩金额不能大于收款金额！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_zfM.Text = "";
                txt_zfM.Focus();
            }
            else
            {
                // Adds up the split rows that have both a person and an amount, skipping amounts
                // that fail to parse. For example, 300 + 200 against an amount of 500 matches, so
                // no prompt appears.
                decimal druAllJinE = 0;
                for (int i = 0; i < panel4_er.Controls.Count; i++)//阶梯性分配
                {
                    Frm_BDControlYJ control = (Frm_BDControlYJ)panel4_er.Controls[i];

                    if (control.cmd_P.Text.Trim() != "" && control.txt_money.Text.Trim() != "")
                    {
                        try
                        {
                            druAllJinE += decimal.Parse((control.txt_money.Text.Trim()));
                        }
                        catch
                        {

                        }
                    }
                }
                if (decimal.Parse(txt_money.Text) != druAllJinE)
                {
                    // Answering No leaves the form open with nothing saved.
                    if (MessageBox.Show("当前业绩金额与收款金额不一致,是否保存", "系统提示", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        txt_zfM.Text = "";
                        txt_zfM.Focus();
                        return;
                    }
                }
                if (cmb_zfType.Text == "手动VIP卡支付")
                {
                    if (dateEdit1.EditValue == null)
                    {
                        XtraMessageBox.Show("请选择收款日期！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    if (string.IsNullOrEmpty(txt_kahao.Text))
                    {
                        XtraMessageBox.Show("请填写VIP卡号！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else if (string.IsNullOrEmpty(txt_mima.Text))
                    {
                        XtraMessageBox.Show("请填写VIP卡密码！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else if (string.IsNullOrEmpty(txt_tel.Text))
                    {
                        XtraMessageBox.Show("请填写客户手机号！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else if (string.IsNullOrEmpty(txt_money.Text))
                    {
                        XtraMessageBox.Show("请填写收款金额！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else if (cmb_shouyin.EditValue == null)
                    {
                        XtraMessageBox.Show("请选择收银员！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        try
                        {
                            // Verification request carrying the phone, card number, password,
                            // amount, cashier id and name, order id, collect item name and shop
                            // name.
                            Dictionary<string, string> di = new Dictionary<string, string>();
                            di.Add("brand_id", Client.Instance.Operater.Brandclass_id);
                            di.Add("tel", txt_tel.Text.Trim());
                            di.Add("user_code", txt_kahao.Text.Trim());
                            di.Add("money", Convert.ToDecimal(txt_money.Text).ToString());
                            di.Add("cmb_shouyin", cmb_shouyin.EditValue.ToString());
                            di.Add("staff_name", cmb_shouyin.Text.Trim());
                            di.Add("order_code", _orderid);
                            di.Add("order_title", cmb_collectmoney.Text.Trim());
                            di.Add("shop_name", Client.Instance.Operater.Shopname);
                            di.Add("code_password", txt_mima.Text.Trim());
                            DataSet ds = Client.Instance.getVipInterface(BaseVipAddress.Verify_VipCards, di);
                            // A null data set means the card was refused; the form stays open.
                            if (ds == null)
                            {
                                XtraMessageBox.Show("该VIP卡不能使用！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                            viptype = "";
                            // A non-empty table 1 carries a message in its first cell and stops
                            // the save. Otherwise table 0 holds the card's level_name, user_code
                            // and code_balance. If table 0 is empty, nothing is saved and the form
                            // stays open.
                            DataTable resData = ds.Tables[1];
                            if (resData.Rows.Count > 0)
                            {
                                XtraMessageBox.Show(resData.Rows[0][0].ToString(), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                resData = ds.Tables[0];
                                if (resData.Rows.Count > 0)
                                {
                                    if (!string.IsNullOrEmpty(resData.Rows[0]["level_name"].ToString()))
                                    {
                                        viptype = resData.Rows[0]["level_name"].ToString();
                                    }
                                    // pd false selects the card branch in intoERPsk. The date is
                                    // reformatted to yyyyMMdd, and the member id is passed as
                                    // empty.
                                    intoERPsk(false, Convert.ToDateTime(dateEdit1.EditValue.ToString()).ToString("yyyyMMdd"), cmb_shouyin.Text, "");
                                    XtraMessageBox.Show("VIP卡号为：" + resData.Rows[0]["user_code"].ToString() + ",付款成功，卡内余额为："
                                        + resData.Rows[0]["code_balance"].ToString() + "", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    // Closes after the success message whether or not MoneyRest
                                    // let intoERPsk set DialogResult OK.
                                    Close();
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Also catches errors thrown inside intoERPsk after the payment may
                            // already have been saved.
                            XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }

            }
        }

        //转义SQL字符串中的单引号
        private static string SqlText(object value)
        {
            // Returns an empty string for null and doubles each single quote, so O'Neil becomes
            // O''Neil inside a quoted SQL literal.
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// pd true means the scan route and false the card route. It fills the model and saves it;
        /// everything after that runs only if the returned id is positive. The later steps are the
        /// split rows, the log, the CRM sync, the VIP sync and the write-back to the caller's row.
        /// An id of 0 or less ends the method quietly.
        /// </summary>
        private void intoERPsk(bool pd, string paymentdate, string cashierman, string userid)
        {
            string remarks = "";
            if (pd)
            {
                model.vipcardid = "";
                model.viptype = "";
                remarks = "会员扫码；";
            }
            else
            {
                model.vipcardid = txt_kahao.Text.Trim();
                model.viptype = viptype;
                remarks = "VIP卡；卡号为：" + txt_kahao.Text.Trim() + "；";
            }
            //写日志
            _op.Customer_id = _orderid;
            _op.OldData = "";
            _op.OperationType = OpType.Insert;
            _op.ClassName = "收款";
            _op.Operater = Client.Instance.Operater;

            model.orderId = _orderid;
            model.customerid = _orderdr["customerid"].ToString();
            model.fundname = cmb_collectmoney.Text;
            model.payclass = _payclass;
            model.paytype = Convert.ToInt32(cmb_zfType.EditValue.ToString());
            model.paymentdate = paymentdate;
            // Server time as HHmm, so 14:05 becomes 1405.
            model.paymenttime = Client.Instance.ServerTime.ToString("HHmm");
            model.payment_money = Convert.ToDecimal(txt_money.Text);
            model.cashierman = cashierman;
            model.acceptor_address = _orderdr["acceptor_address"].ToString();
            model.ourselfresource = 0;
            model.othersource = 0;
            model.remarks = txt_remark.Text;
            model.isaudit = 0;
            model.Isshow = "";
            model.shop_code = _shopid;
            model.shop_name = _shopname;
            model.vipuser_id = userid;
            model.create_time = Client.Instance.ServerTime;
            // The collection number is requested for the payment date and shop before the model is
            // saved, and it is copied into the caller's row.
            model.collectmoneynumber = Client.Instance.GetCollectMoneyNumber(model.paymentdate, _shopid);
            // Holds the collectitem_belongs value of the chosen item, or 0 if no item has been
            // chosen.
            model.Suoshu = lab_suoshu.Text;

            // Only rows with both a person and an amount are kept. The amount text is stored as
            // typed and parsed to decimal when the insert text is built.
            YeJi.Rows.Clear();
            for (int i = 0; i < panel4_er.Controls.Count; i++)
            {
                Frm_BDControlYJ bd = (Frm_BDControlYJ)panel4_er.Controls[i];
                if (bd.cmd_P.Text.Trim() != "" && bd.txt_money.Text.Trim() != "")
                {
                    DataRow dr = YeJi.NewRow();
                    dr["bumen"] = bd.cmb_dp.Text;
                    dr["yejiren"] = bd.cmd_P.Text;
                    dr["qian"] = bd.txt_money.Text.Trim();
                    YeJi.Rows.Add(dr);
                }
            }
            int id = Client.Instance.Addc_paymentcontent(model);
            if (id > 0)
            {
                model.id = id;
                List<string> listsql = new List<string>();

                if (YeJi.Rows.Count > 0)
                {
                    // Removes existing split rows for this payment id and class before inserting,
                    // in its own bill call. It runs only when there are rows to insert.
                    Client.Instance.bill(new List<string>
                    {
                        "delete from c_jobscore where yj_pyid='" + model.id + "' and yj_payclass='" + model.payclass + "'"//先删除之前该_id对应的
                    });


                    // One insert per split row. setkey receives the shop code, and yj_create_time
                    // is ServerTime converted with the default format of the current culture.
                    for (int i = 0; i < YeJi.Rows.Count; i++)
                    {
                        listsql.Add(@"INSERT INTO c_jobscore
    (customerid, orderId, yj_paytype, yj_payclass, yj_paymentdate, yj_money, yj_cashierman, yj_fundname, shop_code, shop_name, setkey, yj_create_time, yj_pyid, staffname, department_name,yj_paymenttime)

    VALUES('" + SqlText(model.customerid) + "', '" + SqlText(model.orderId) + "', '" + model.paytype + "', '" + model.payclass + "', '" + SqlText(model.paymentdate) + "','"
    + Convert.ToDecimal(YeJi.Rows[i]["qian"].ToString()) + "', '" + SqlText(model.cashierman) + "', '"
                        + SqlText(model.fundname) + "', '" + SqlText(_shopid) + "', '" + SqlText(_shopname) + "', '" + SqlText(_shopid) + "','" + Client.Instance.ServerTime + "','" + model.id + "', '" + SqlText(YeJi.Rows[i]["yejiren"]) + "', '" + SqlText(YeJi.Rows[i]["bumen"]) + "', '" + SqlText(model.paymenttime) + "')");
                    }
                    Client.Instance.bill(listsql);
                }
                string payname = "";
                // Any payclass other than 0, 1 or 2 leaves the name empty in the log.
                switch (_payclass.ToString())
                {
                    case "0":
                        payname = "门市收款";
                        break;
                    case "1":
                        payname = "礼服收款";
                        break;
                    case "2":
                        payname = "化妆收款";
                        break;
                }

                _op.OldData = "订单编号：" + _orderid + "；[" + payname + "；款项名称：" + model.fundname + "；支付方式：" + remarks + "收款日期：" + Convert.ToDateTime(dateEdit1.EditValue.ToString()).ToString("yyyyMMdd") + "；收款金额：" + model.payment_money + "；收款人：" + model.cashierman + "；收款备注：" + model.remarks + "。]";
                Client.Instance.AddOpRecord(_op);
                // Chooses which figure carries the amount from the collect item's value. For
                // example, a value of 后期款 with an amount of 800 gives money_hou 800 and money_qian
                // 0; any other value leaves both at 0.
                string money_qian = "0";//前期款，前期补款
                string money_hou = "0";//后期款，后期补款
                // Uses the local clock, while the payment times above use server time.
                string date = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                switch (cmb_collectmoney.EditValue.ToString())
                {
                    case "前期款":
                    case "前期补款":
                        money_qian = txt_money.Text;
                        break;
                    case "后期款":
                    case "后期补款":
                        money_hou = txt_money.Text;
                        break;
                }
                //同步CRM
                Dictionary<string, string> dd = new Dictionary<string, string>();
                dd.Add("create_time", "");
                dd.Add("order_sn", _orderid);
                dd.Add("m_tel", "");
                dd.Add("w_tel", "");
                dd.Add("order_fact", money_qian);
                dd.Add("order_amount", _orderdr["bargain_money"].ToString());
                dd.Add("two_pin_fact", money_hou);
                dd.Add("two_pin_amount", _orderdr["supplementary_money"].ToString());
                dd.Add("brandclass_id", Client.Instance.Operater.Brandclass_id);
                dd.Add("shop_code", Client.Instance.Operater.Shopcode);
                dd.Add("diff", "3");
                dd.Add("customer_number", from_index);
                dd.Add("consultation_type", _orderdr["consumption_type"].ToString());

                Client.Instance.addSynCrm(BaseCrmAddress.Crm_Consult, dd);

                //同步VIP
                try
                {
                    Dictionary<string, string> di = new Dictionary<string, string>();
                    di.Add("tel", _orderdr["wphone"].ToString());
                    di.Add("brand_id", Client.Instance.Operater.Brandclass_id);
                    di.Add("order_code", model.orderId);
                    di.Add("one_money", _orderdr["bargain_money"].ToString());
                    di.Add("two_money", _orderdr["supplementary_money"].ToString());
                    di.Add("one_detail", money_qian);
                    di.Add("two_detail", money_hou);
                    di.Add("order_time", date);
                    Client.Instance.addSynVip(BaseVipAddress.Asyn_VipData, di);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("会员接口错误：" + ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                // Copies the saved payment into the caller's row only when MoneyRest returns true.
                // paytype is shown as VIP卡 on both routes, and isaudit 0 becomes 未核账.
                if (Client.Instance.MoneyRest(_orderid))
                {
                    if (pd)
                    {
                        _paydr["vipcardid"] = "";
                        _paydr["viptype"] = "";
                    }
                    else
                    {
                        _paydr["vipcardid"] = txt_kahao.Text.Trim();
                        _paydr["viptype"] = viptype;
                    }
                    _paydr["id"] = model.id;
                    _paydr["payclass"] = model.payclass;
                    _paydr["paytype"] = "VIP卡";
                    _paydr["paymentdate"] = model.paymentdate;
                    _paydr["payment_money"] = model.payment_money;
                    _paydr["cashierman"] = model.cashierman;
                    _paydr["fundname"] = model.fundname;
                    _paydr["collectmoneynumber"] = model.collectmoneynumber;
                    _paydr["ourselfresource"] = model.ourselfresource;
                    _paydr["othersource"] = model.othersource;
                    _paydr["acceptor_address"] = model.acceptor_address;
                    _paydr["isaudit"] = model.isaudit == 0 ? "未核账" : "已核账";
                    _paydr["remarks"] = model.remarks;
                    _paydr["shop_code"] = model.shop_code;
                    _paydr["shop_name"] = model.shop_name;
                    _paydr["isshow"] = "";
                    _paydr["vipuser_id"] = userid;
                    _paydr["suoshu"] = lab_suoshu.Text;
                    // Lets the caller tell a filled payment row from a cancelled or unfinished
                    // one.
                    DialogResult = DialogResult.OK;
                }
            }
        }

        //取消收款
        private void btn_cancels_Click(object sender, EventArgs e)
        {
            // Closes without DialogResult OK, so the caller's payment row is left unchanged.
            Close();
        }

        // 选择支付方式
        private void cmb_zfType_EditValueChanged(object sender, EventArgs e)
        {
            // The card route shows the card panel at y 169, moves panel2 to 296 and enables
            // confirm. The scan route shows the pay-code panel, moves panel2 to 209 and disables
            // confirm, so that route is submitted only by pressing Enter in the pay-code box.
            if (cmb_zfType.EditValue == null)
            {
                return;
            }
            if (cmb_zfType.Text == "手动VIP卡支付")
            {
                pl_vip.Visible = true;
                pl_zfm.Visible = false;
                pl_vip.Location = new System.Drawing.Point(0, 169);
                panel2.Location = new System.Drawing.Point(0, 296);
                btn_add.Enabled = true;
            }
            else
            {
                pl_vip.Visible = false;
                pl_zfm.Visible = true;
                panel2.Location = new System.Drawing.Point(0, 209);
                btn_add.Enabled = false;
            }

        }
        /// <summary>
        /// 会员付款码支付
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_zfM_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Acts only on Enter (character 13). Each rejection below clears the code box and
            // refocuses it, ready for the next code.
            if (e.KeyChar == (char)13)
            {
                if (string.IsNullOrEmpty(txt_zfM.Text))
                {
                    txt_zfM.Text = "";
                    txt_zfM.Focus();
                    return;
                }
                else if (cmb_collectmoney.EditValue == null)
                {
                    XtraMessageBox.Show("请选择收款款项！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_zfM.Text = "";
                    txt_zfM.Focus();
                    return;
                }
                else if (cmb_zfType.EditValue == null)
                {
                    XtraMessageBox.Show("请选择VIP支付方式！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_zfM.Text = "";
                    txt_zfM.Focus();
                    return;
                }
                else if (yanzheng() == false)
                {
                    XtraMessageBox.Show("业绩金额不能大于收款金额！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_zfM.Text = "";
                    txt_zfM.Focus();
                    return;
                }

                decimal druAllJinE = 0;
                for (int i = 0; i < panel4_er.Controls.Count; i++)//阶梯性分配
                {
                    Frm_BDControlYJ control = (Frm_BDControlYJ)panel4_er.Controls[i];
                    if (control.cmd_P.Text.Trim() != "" && control.txt_money.Text.Trim() != "")
                    {
                        try
                        {
                            druAllJinE += decimal.Parse((control.txt_money.Text.Trim()));
                        }
                        catch
                        {
                        }
                    }
                }
                // The amount is known to be non-empty here because yanzheng returned true.
                if (decimal.Parse(txt_money.Text) != druAllJinE)
                {
                    if (MessageBox.Show("当前业绩金额与收款金额不一致,是否保存", "系统提示", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        txt_zfM.Text = "";
                        txt_zfM.Focus();
                        return;
                    }
                }
                // If the manual route is selected, Enter in this box saves nothing.
                if (cmb_zfType.Text == "自动会员扫码支付")
                {
                    string date = "";
                    string cashname = "";
                    // An empty date is filled with the local date, which is also sent as the
                    // payment date.
                    if (dateEdit1.EditValue == null)
                    {
                        dateEdit1.DateTime = DateTime.Now;
                        date = DateTime.Now.ToString("yyyyMMdd");
                    }
                    else
                    {
                        date = dateEdit1.DateTime.ToString("yyyyMMdd");
                    }

                    if (string.IsNullOrEmpty(txt_money.Text))
                    {
                        XtraMessageBox.Show("请填写收款金额！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_zfM.Text = "";
                        txt_zfM.Focus();
                        return;
                    }

                    // An unselected or blank cashier falls back to the operator's name.
                    if ((cmb_shouyin.EditValue == null) || (cmb_shouyin.Text.Trim() == ""))
                    {
                        cashname = Client.Instance.Operater.UserName;
                    }
                    else
                    {
                        cashname = cmb_shouyin.Text.Trim();
                    }
                    string userid = "";
                    try
                    {
                        // The member id is the text after the last underscore of the decoded code;
                        // with no underscore the whole string is used. For example, abc_123 gives
                        // 123. A code that is not valid Base64 throws, and the catch below reports
                        // it.
                        string code = DecodeBase64(Encoding.UTF8, txt_zfM.Text);
                        userid = code.Substring(code.LastIndexOf('_') + 1);
                        Dictionary<string, string> di = new Dictionary<string, string>();
                        di.Add("brand_id", Client.Instance.Operater.Brandclass_id);
                        di.Add("code", txt_zfM.Text);
                        di.Add("user_id", userid);
                        di.Add("pay_money", Convert.ToDecimal(txt_money.Text).ToString());
                        di.Add("staff_name", cashname);
                        di.Add("order_code", _orderid);
                        di.Add("shop_name", Client.Instance.Operater.Shopname);
                        // The charge request sends the raw code, the member id, the amount, the
                        // cashier, the order and the shop. A non-empty table 1 carries the refusal
                        // message.
                        DataSet ds = Client.Instance.getVipInterface(BaseVipAddress.Consume_VipCash, di);
                        if (ds == null)
                        {
                            XtraMessageBox.Show("该付款码不能使用！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_zfM.Text = "";
                            txt_zfM.Focus();
                            return;
                        }
                        DataTable resData = ds.Tables[1];
                        if (resData.Rows.Count > 0)
                        {
                            XtraMessageBox.Show(resData.Rows[0][0].ToString(), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_zfM.Text = "";
                            txt_zfM.Focus();
                            return;
                        }
                        // pd true stores empty card fields and passes the member id as vipuser_id.
                        intoERPsk(true, date, cashname, userid);
                        XtraMessageBox.Show("会员付款码付款成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_zfM.Text = "";
                        txt_zfM.Focus();
                        Close();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_zfM.Text = "";
                        txt_zfM.Focus();
                        return;
                    }

                }
            }
        }
        //解码BASE码
        public string DecodeBase64(Encoding encode, string result)
        {
            // Convert.FromBase64String runs outside the try, so malformed input throws to the
            // caller. Only a failure in GetString falls back to returning the input unchanged.
            string decode = "";
            byte[] bytes = Convert.FromBase64String(result);
            try
            {
                decode = encode.GetString(bytes);
            }
            catch
            {
                decode = result;
            }
            return decode;
        }

        /// <summary>
        /// Every time the amount box loses focus, the split rows are rebuilt and their earlier
        /// entries are lost.
        /// </summary>
        private void txt_money_Leave(object sender, EventArgs e)
        {
            bindBrick(_shopid);//加载业绩划分
            fillDefultStaff();//业绩划分人员设置默认值
        }

        //根据款项类型分配
        private void cmb_collectmoney_EditValueChanged(object sender, EventArgs e)
        {
            if (cmb_collectmoney.EditValue != null)
            {
                // Looks up the chosen item's data row; if none matches, lab_suoshu keeps its
                // previous value.
                DataRowView yukuan = (DataRowView)cmb_collectmoney.Properties.GetDataSourceRowByKeyValue(cmb_collectmoney.EditValue);
                if (yukuan != null)
                {
                    lab_suoshu.Text = yukuan["collectitem_belongs"].ToString();
                }
            }
        }
    }
}
