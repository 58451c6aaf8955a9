/*
 * These tests drive the client's cashier screens the way a user does and then read the database to
 * see what was saved. Each test builds its own order, logs in through the shared login form, opens
 * the cashier window and calls event handlers by name on the UI thread. Handlers are started with
 * Begin, which does not wait, so the test thread stays free to find the dialogs they open and fill
 * them in. Every Begin must later be closed with Answer, which clicks through the message boxes
 * and ends the call. The constructor seeds shop data once per fixture tag, and the static seq
 * keeps order ids from clashing.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FenlaRa.A_PersonalWork;
using FenlaRa.A_Receivables;
using FenlaRa.ContractClient;
using FenviRio;
using FenviRio.DBUtility;
using MySql.Data.MySqlClient;
using Xunit;
using static FenlaRa.Tests.ClientTest;

namespace FenlaRa.Tests
{
    /// <summary>
    /// 前台收银：从登录进入，在测试自己建的订单上打开收银界面（收款工作里按订单号检索时打开的那个），按按钮，看数据库
    /// </summary>
    [Collection("client")]
    public class CashierTests
    {
        /// <summary>
        /// Includes non-public members so that private event handlers can be reached. Begin adds
        /// DeclaredOnly each time it uses this, so each type in the inheritance chain is searched
        /// on its own.
        /// </summary>
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// Shared by all instances, because xUnit builds a new class instance for every test.
        /// Interlocked.Increment in NewOrder therefore gives each order a distinct number, e.g. tag
        /// A gives OA1, then OA2.
        /// </summary>
        static int seq;
        readonly ClientStartFixture fx;

        public CashierTests(ClientStartFixture fx)
        {
            this.fx = fx;
            // Runs once per shop tag. The collect item is inserted after the department and staff
            // rows, so its presence shows the earlier seeding steps already ran.
            if (Count("select count(*) from s_collectmoneyset where shop_code = @p0", Shop) > 0) return;
            // 岗位有收银 J1–J16 权限；员工是收银员，另有一名同部门员工分业绩
            Exec("update c_functiontable set popedom10 = '1,2,3,4,5,6,7,8,9,10,11,12,13,14,15,16' where gangwei_code = @p0", "G" + fx.Tag);
            // The department and staff rows live in a second database, named by WEBPLATFORM_DB or
            // "webplatform" when that is unset. The connection string comes from the WeddingDB
            // server settings, so Exec is not used for this step.
            using (var conn = new MySqlConnection(DbHelperMySQL.BuildConnectionString(Server.Instance.ServerConfig.WeddingDB, Environment.GetEnvironmentVariable("WEBPLATFORM_DB") ?? "webplatform")))
            {
                conn.Open();
                // Picks the newest department of the shop, which is the one inserted first in the
                // same batch. Both the update and the new staff row therefore land in it.
                const string dept = "(select max(id) from department where shop_code = @s)";
                // One batch does three things: it adds the department, gives the login staff the
                // MS and SY work types in it, and adds a second staff member, "M"+tag, named
                // Other. This gives CommissionSplit a colleague in the same department to share
                // commission with.
                var cmd = new MySqlCommand("insert into department(department_name, shop_code) values('门市部', @s);" +
                    "update staff set work_type = ',MS,SY,', department_id = " + dept + " where staffnumber = @n;" +
                    "insert into staff(staffnumber, staffname, password, shop_code, department_id, main_position_code, main_work_type, work_type) values(@n2, @m, md5('x'), @s, " + dept + ", 'X', 'MS', ',MS,')", conn);
                cmd.Parameters.AddWithValue("@s", Shop);
                cmd.Parameters.AddWithValue("@n", fx.Number);
                cmd.Parameters.AddWithValue("@n2", "M" + fx.Tag);
                cmd.Parameters.AddWithValue("@m", Other);
                cmd.ExecuteNonQuery();
            }
            Exec("insert into s_collectmoneyset(collectitem_name, collectitem_belongs, shop_code) values('前期款', '前期款', @p0)", Shop);
            Exec("insert into s_bankinfoset(bankinfo, shop_code) values('工商银行', @p0)", Shop);
            // 会员卡：余额 1000 来自一笔充值
            Exec("insert into c_vipcardinfo(cardid, cardpwd, cardmoney, shop_code) values(@p0, '123456', 1000, @p1)", Card, Shop);
            // A recharge row with an empty orderId and payclass 3. It makes the sum of the card's
            // Viprechargemoney equal its cardmoney of 1000, which the VIP tests compare after each
            // change.
            Exec("insert into c_paymentcontent(orderId, payclass, paytype, payment_money, Viprechargemoney, Viprechargecard, shop_code) values('', 3, 0, 1000, 1000, @p0, @p1)", Card, Shop);
        }

        /// <summary>
        /// Shop, card and second staff all derive from fx.Tag, so each fixture works on its own
        /// data. For example, tag 7 gives S7, V7 and 业绩7.
        /// </summary>
        string Shop { get { return "S" + fx.Tag; } }
        string Card { get { return "V" + fx.Tag; } }
        string Other { get { return "业绩" + fx.Tag; } }

        static DataRow Row(string sql, params object[] args)
        {
            DataTable t = DbHelperMySQL.Query(sql, args.Select((a, i) => new MySqlParameter("@p" + i, a)).ToArray()).Tables[0];
            return t.Rows.Count == 0 ? null : t.Rows[0];
        }

        /// <summary>新订单：门市总额 total，礼服 800，化妆 500，门市顾问 1 为登录员工</summary>
        string NewOrder(decimal total, string vipnum = "")
        {
            // The customer id is "C" + order id, which lets tests reach the customer row from the
            // order alone.
            string id = "O" + fx.Tag + Interlocked.Increment(ref seq);
            Exec("insert into c_customerinfo(customerid, mname, mphone, wname, wphone, vipnum, shop_code) values(@p0, '张先生', '13800000000', '李女士', '13900000000', @p1, @p2)", "C" + id, vipnum, Shop);
            // @p5 fills total_money, bargain_money and nopayment_money alike, so nothing is paid
            // yet. With a total of 3000, a 500 cash payment should leave nopayment_money at 2500.
            // The dress part is fixed at 800 and makeup at 500, both fully unpaid.
            Exec("insert into c_customerorder(orderId, customerid, shop_code, shop_name, targetdate, total_money, bargain_money, nopayment_money, dresstotal, dressnonpay, makeuptotal, makeupnonpay, storeconsuitant1, consumption_type, acceptor_address) " +
                "values(@p0, @p1, @p2, @p3, @p4, @p5, @p5, @p5, 800, 800, 500, 500, @p6, '婚纱', '总店')", id, "C" + id, Shop, "门店" + fx.Tag, DateTime.Now.ToString("yyyyMMdd"), total, fx.Staff);
            Exec("insert into c_customerdress(orderId, dress_price) values(@p0, 800)", id);
            Exec("insert into c_customermakeup(orderId, makeup_money) values(@p0, 500)", id);
            return id;
        }

        /// <summary>在界面线程按下处理方法（不等它结束）</summary>
        IAsyncResult Begin(object target, string handler, EventArgs e = null)
        {
            // Climbs the base types until one declares the handler, since DeclaredOnly skips
            // inherited members. A name that no type declares ends with t being null and GetMethod
            // throwing.
            Type t = target.GetType();
            while (t.GetMethod(handler, All | BindingFlags.DeclaredOnly) == null) t = t.BaseType;
            // BeginInvoke on the login form queues the call on the UI thread and returns at once.
            // The handler may then block in a modal dialog while the test fills that dialog in.
            // The handler gets a null sender and EventArgs.Empty unless e is given.
            return fx.Login.BeginInvoke((Action)(() => t.GetMethod(handler, All | BindingFlags.DeclaredOnly).Invoke(target, new object[] { null, e ?? EventArgs.Empty })));
        }

        /// <summary>等按下的处理方法结束，依次回答它弹出的消息框（默认确定），返回各消息框的文字</summary>
        string Answer(IAsyncResult call, params DialogResult[] answers)
        {
            List<string> texts = new List<string>();
            // Polls every 50 ms and fails after 60 s. Each round looks for a visible
            // MessageBoxForm, notes its text, answers it and waits until it closes.
            for (int waited = 0; !call.IsCompleted; waited += 50)
            {
                Assert.True(waited < 60000, "handler did not return");
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
                if (box == null) { Thread.Sleep(50); continue; }
                texts.Add(BoxText(box));
                // The n-th box gets the n-th answer, and OK once the answers run out. For example,
                // with answers {Yes}, the first box gets Yes and the second gets OK.
                DialogResult r = texts.Count <= answers.Length ? answers[texts.Count - 1] : DialogResult.OK;
                // Setting DialogResult on a modal form closes it. This is done through Invoke
                // because the form belongs to the UI thread.
                box.Invoke((Action)(() => box.DialogResult = r));
                ClientStartFixture.WaitFor(() => box.IsDisposed || !box.Visible);
            }
            // Control.EndInvoke rethrows any exception the handler raised, so a failing handler
            // fails the test here.
            fx.Login.EndInvoke(call);
            // All box texts are joined, so Assert.Contains passes when any one of the boxes showed
            // the expected words.
            return string.Join("\n", texts);
        }

        /// <summary>
        /// For handlers whose dialogs are only message boxes, starting and finishing the call in
        /// one step.
        /// </summary>
        string Press(object target, string handler, params DialogResult[] answers)
        {
            return Answer(Begin(target, handler), answers);
        }

        /// <summary>
        /// Passes custom event data, such as a key or a mouse position; every message box gets OK.
        /// </summary>
        string Press(object target, string handler, EventArgs e)
        {
            return Answer(Begin(target, handler, e));
        }

        static T Dialog<T>() where T : Form
        {
            T f = null;
            // The predicate assigns f as it searches, so the same form it found is returned.
            // OfType also matches subclasses of T.
            ClientStartFixture.WaitFor(() => (f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible)) != null);
            return f;
        }

        /// <summary>
        /// 登录，主窗口点“收款工作”，按订单号检索打开收银界面（或按“收款”打开不带订单的收银界面再检索）；结束时关掉并注销
        /// </summary>
        void AtCashier(string orderId, Action<Frm_Receivables> job, bool bySearch = true)
        {
            // The login handler is started and never answered. Success is read from the main
            // window being visible and the login form hidden.
            fx.Ui(() => { F<TextBox>(fx.Login, "txt_username").Text = fx.Staff; F<TextBox>(fx.Login, "txt_pwd").Text = fx.Pwd; });
            Begin(fx.Login, "btn_login_Click");
            ClientStartFixture.WaitFor(() => Application.OpenForms.OfType<Frm_MainItem>().Any(f => f.Visible) && !fx.Login.Visible);
            Frm_MainItem main = Application.OpenForms.OfType<Frm_MainItem>().First(f => f.Visible);
            Frm_ReceivablesInfo info = null;
            IAsyncResult open = null;
            try
            {
                // Single throws unless exactly one menu button has this text.
                fx.Ui(() => F<Panel>(main, "pan_menu").Controls.OfType<Button>().Single(b => b.Text == "收款工作").PerformClick());
                info = Dialog<Frm_ReceivablesInfo>();
                Frm_Receivables frm;
                // With a search, pressing Enter in txt_Search opens Frm_Receivables as a modal
                // dialog. The open call therefore stays pending until the finally block closes
                // that dialog.
                if (bySearch)
                {
                    fx.Ui(() => F<Control>(info, "txt_Search").Text = orderId);
                    open = Begin(info, "txt_Search_KeyDown", new KeyEventArgs(Keys.Return));
                    frm = Dialog<Frm_Receivables>();
                }
                else
                {
                    // The other path opens a cashier window with no order and searches from inside
                    // it. Frm_ReceivableOrderInfo is used as the Frm_Receivables that job
                    // receives.
                    open = Begin(info, "btn_menshi_Click");
                    frm = Dialog<Frm_ReceivableOrderInfo>();
                    fx.Ui(() => F<Control>(frm, "txt_selinfo").Text = orderId);
                    // Press is used here because the search inside the window is expected to
                    // return rather than open another modal form.
                    Press(frm, "txt_selinfo_KeyDown", new KeyEventArgs(Keys.Return));
                }
                job(frm);
            }
            finally
            {
                // 收银界面与测试失败时留下的对话框一并关掉
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f != fx.Login && f != main && f != info).Reverse().ToList())
                    f.BeginInvoke((Action)f.Close);
                // Once its dialog is gone, the pending open call ends; any leftover boxes get OK.
                if (open != null) Answer(open);
                if (info != null) fx.Ui(() => info.Close());
                // Logging out and waiting for the login form leaves the next test the same
                // starting point.
                Press(main, "btn_logout_Click");
                ClientStartFixture.WaitFor(() => fx.Login.Visible);
            }
        }

        /// <summary>收款单：款项前期款、支付方式、金额；离开金额框时业绩第一行为门市顾问全额</summary>
        void Fill(Form dlg, string payType, string money)
        {
            fx.Ui(() =>
            {
                F<Control>(dlg, "cmb_collectmoney").Text = "前期款";
                F<Control>(dlg, "cmb_payType").Text = payType;
                F<Control>(dlg, "txt_money").Text = money;
            });
            // Setting Text moves no focus, so the Leave handler is called directly after the
            // amount is set.
            Press(dlg, "txt_money_Leave");
        }

        Frm_BDControlYJ YeJi(Form dlg, int i)
        {
            // Index 0 is the first commission row. The cast throws if panel3 holds any other kind
            // of control at that index.
            return (Frm_BDControlYJ)fx.Ui(() => F<Panel>(dlg, "panel3").Controls[i]);
        }

        DataRow Order(string id)
        {
            return Row("select payment_money, nopayment_money, dresspay, dressnonpay from c_customerorder where orderId = @p0", id);
        }

        [Fact]
        public void CashPayment_SavesPayment_RecomputesOrder_ShowsRow()
        {
            string order = NewOrder(3000);
            AtCashier(order, frm =>
            {
                IAsyncResult add = Begin(frm, "btn_add_Click");
                Frm_ReceivableOrder dlg = Dialog<Frm_ReceivableOrder>();
                // Pressed before Fill, this checks that a payment with no collect item is refused.
                Assert.Contains("请选择收款款项", Press(dlg, "btn_add_Click"));
                Fill(dlg, "现金", "500");
                Assert.Contains("收款成功", Press(dlg, "btn_add_Click"));
                // Ends the outer add call after its dialog has closed, so the cashier window has
                // refreshed before the checks.
                Answer(add);
                // Payclass 0 with paytype 0 is the expected code for a cash payment on the
                // front-counter tab.
                Assert.Equal(1, Count("select count(*) from c_paymentcontent where orderId = @p0 and payclass = 0 and paytype = 0 and payment_money = 500 and fundname = '前期款' and cashierman = @p1", order, fx.Staff));
                Assert.Equal(500m, Order(order)["payment_money"]);
                // 3000 total minus 500 paid.
                Assert.Equal(2500m, Order(order)["nopayment_money"]);
                // The label shows the remaining amount with two decimals.
                Assert.Equal("2500.00", fx.Ui(() => F<Label>(frm, "lab_m_4").Text));
                DataTable rows = fx.Ui(() => (DataTable)F<DevExpress.XtraGrid.GridControl>(frm, "dgvMsPayInfo").DataSource);
                Assert.Equal("现金", rows.Rows[0]["paytype"]);
            });
        }

        [Fact]
        public void CardPayment_NeedsBank_SavesBankOnDressTab()
        {
            string order = NewOrder(3000);
            AtCashier(order, frm =>
            {
                // Tab 1 is the dress tab, whose own add button produces payclass 1.
                fx.Ui(() => F<DevExpress.XtraTab.XtraTabControl>(frm, "xtraTabControl1").SelectedTabPageIndex = 1);
                IAsyncResult add = Begin(frm, "btn_dressSK_Click");
                Frm_ReceivableOrder dlg = Dialog<Frm_ReceivableOrder>();
                Fill(dlg, "刷卡", "300");
                // A card payment is refused until a bank is chosen.
                Assert.Contains("请选择刷卡银行", Press(dlg, "btn_add_Click"));
                fx.Ui(() => F<Control>(dlg, "cm_bank").Text = "工商银行");
                Assert.Contains("收款成功", Press(dlg, "btn_add_Click"));
                Answer(add);
                // The chosen bank is stored in the vipcardid column.
                Assert.Equal(1, Count("select count(*) from c_paymentcontent where orderId = @p0 and payclass = 1 and paytype = 1 and vipcardid = '工商银行'", order));
                Assert.Equal(300m, Order(order)["dresspay"]);
                // Dress total 800 minus 300 paid.
                Assert.Equal(500m, Order(order)["dressnonpay"]);
            });
        }

        [Fact]
        public void VipCardPayment_ChecksPasswordAndBalance_TakesFromCard()
        {
            string order = NewOrder(3000);
            AtCashier(order, frm =>
            {
                IAsyncResult add = Begin(frm, "btn_add_Click");
                Frm_ReceivableOrder dlg = Dialog<Frm_ReceivableOrder>();
                Fill(dlg, "VIP卡", "300");
                fx.Ui(() => { F<Control>(dlg, "txt_vipcard").Text = Card; F<Control>(dlg, "txt_vippwd").Text = "654321"; });
                // The seeded password is 123456, so 654321 is refused.
                Assert.Contains("VIP卡号或者密码错误", Press(dlg, "btn_add_Click"));
                fx.Ui(() => { F<Control>(dlg, "txt_vippwd").Text = "123456"; F<Control>(dlg, "txt_money").Text = "5000"; });
                // 5000 is more than the card's 1000, and the refusal must happen before any row is
                // written.
                Assert.Contains("余额不足", Press(dlg, "btn_add_Click"));
                Assert.Equal(0, Count("select count(*) from c_paymentcontent where orderId = @p0", order));
                fx.Ui(() => F<Control>(dlg, "txt_money").Text = "300");
                // Yes accepts the confirmation the card payment asks for.
                Assert.Contains("收款成功", Press(dlg, "btn_add_Click", DialogResult.Yes));
                Answer(add);
                // A card payment is stored as a negative recharge on the card, so the balance
                // check below reads 1000 - 300 = 700 on both sides.
                Assert.Equal(1, Count("select count(*) from c_paymentcontent where orderId = @p0 and paytype = 4 and Viprechargecard = @p1 and Viprechargemoney = -300", order, Card));
                // 卡余额为该卡充值与扣款之和
                Assert.Equal(Row("select sum(Viprechargemoney) from c_paymentcontent where Viprechargecard = @p0", Card)[0], Row("select cardmoney from c_vipcardinfo where cardid = @p0", Card)[0]);
            });
        }

        [Fact]
        public void Coupon_SavesCouponPayment()
        {
            string order = NewOrder(3000);
            AtCashier(order, frm =>
            {
                // button102 opens the coupon dialog. The test opens the window without a search,
                // through the 收款 button (the false argument).
                IAsyncResult add = Begin(frm, "button102_Click");
                Frm_ReceivableCoupon dlg = Dialog<Frm_ReceivableCoupon>();
                fx.Ui(() => { F<Control>(dlg, "cmb_collectmoney").Text = "前期款"; F<Control>(dlg, "txt_money").Text = "200"; });
                Assert.Contains("请填写优惠卷号", Press(dlg, "btn_add_Click"));
                fx.Ui(() => F<Control>(dlg, "txt_coupon").Text = "Q" + fx.Tag);
                Press(dlg, "btn_add_Click");
                Answer(add);
                // The coupon number is stored in vipcardid with paytype 7.
                Assert.Equal(1, Count("select count(*) from c_paymentcontent where orderId = @p0 and paytype = 7 and vipcardid = @p1 and payment_money = 200", order, "Q" + fx.Tag));
                // 3000 minus the 200 coupon.
                Assert.Equal(2800m, Order(order)["nopayment_money"]);
                // 优惠卷付款不能修改
                Assert.Contains("优惠卷付款，不能修改", Press(frm, "btn_menshi_update_Click"));
            }, false);
        }

        [Fact]
        public void EditAndDeletePayment_RecomputeOrderTotals()
        {
            string order = NewOrder(3000);
            AtCashier(order, frm =>
            {
                IAsyncResult add = Begin(frm, "btn_add_Click");
                Frm_ReceivableOrder dlg = Dialog<Frm_ReceivableOrder>();
                Fill(dlg, "现金", "500");
                Press(dlg, "btn_add_Click");
                Answer(add);

                IAsyncResult edit = Begin(frm, "btn_menshi_update_Click");
                dlg = Dialog<Frm_ReceivableOrder>();
                // The edit dialog must load the saved 500.
                Assert.Equal(500m, decimal.Parse(fx.Ui(() => F<Control>(dlg, "txt_money").Text)));
                fx.Ui(() => F<Control>(dlg, "txt_money").Text = "800");
                Assert.Contains("修改成功", Press(dlg, "btn_add_Click", DialogResult.Yes));
                Answer(edit);
                Assert.Equal(800m, Order(order)["payment_money"]);
                // The edit replaces the amount rather than adding to it: 3000 - 800 = 2200.
                Assert.Equal(2200m, Order(order)["nopayment_money"]);

                // Deleting the only payment must bring paid back to 0 and unpaid back to the full
                // 3000.
                Assert.Contains("删除成功", Press(frm, "btn_del_Click"));
                Assert.Equal(0, Count("select count(*) from c_paymentcontent where orderId = @p0", order));
                Assert.Equal(0m, Order(order)["payment_money"]);
                Assert.Equal(3000m, Order(order)["nopayment_money"]);
            });
        }

        [Fact]
        public void DeletePayment_RefusedForVipCardPayment_AndOnVoidedOrder()
        {
            string vip = NewOrder(3000), voided = NewOrder(3000);
            // Rows are written directly: a VIP card payment (paytype 4) on one order, and a cash
            // payment on an order that is then voided through blankoutannal = 1.
            Exec("insert into c_paymentcontent(orderId, customerid, payclass, paytype, payment_money, fundname, paymentdate, shop_code) values(@p0, @p1, 0, 4, 300, '前期款', '20300101', @p2)", vip, "C" + vip, Shop);
            Exec("insert into c_paymentcontent(orderId, customerid, payclass, paytype, payment_money, fundname, paymentdate, shop_code) values(@p0, @p1, 0, 0, 300, '前期款', '20300101', @p2)", voided, "C" + voided, Shop);
            Exec("update c_customerorder set blankoutannal = 1 where orderId = @p0", voided);
            AtCashier(vip, frm => Assert.Contains("VIP卡暂不可删除", Press(frm, "btn_del_Click")));
            AtCashier(voided, frm => Assert.Contains("该客户资料已作废", Press(frm, "btn_del_Click")));
            // Both refusals must leave both rows in place.
            Assert.Equal(2, Count("select count(*) from c_paymentcontent where orderId in (@p0, @p1)", vip, voided));
        }

        [Fact]
        public void VipRecharge_OnlyForMembers_AddsToCard()
        {
            AtCashier(NewOrder(3000), frm =>
            {
                fx.Ui(() => F<DevExpress.XtraTab.XtraTabControl>(frm, "xtraTabControl1").SelectedTabPageIndex = 3);
                // Tab 3 holds the VIP recharge. This first order has an empty vipnum, so the
                // button refuses.
                Assert.Contains("不是会员", Press(frm, "button109_Click"));
            });
            string order = NewOrder(3000, Card);
            AtCashier(order, frm =>
            {
                fx.Ui(() => F<DevExpress.XtraTab.XtraTabControl>(frm, "xtraTabControl1").SelectedTabPageIndex = 3);
                IAsyncResult add = Begin(frm, "button109_Click");
                Frm_VipChongZhi dlg = Dialog<Frm_VipChongZhi>();
                // The dialog fills in the card id from the member order; waiting for it avoids
                // typing into an unloaded form.
                ClientStartFixture.WaitFor(() => fx.Ui(() => F<Control>(dlg, "txt_cardid").Text) == Card);
                fx.Ui(() =>
                {
                    F<Control>(dlg, "cmb_collectmoney").Text = "前期款";
                    F<Control>(dlg, "cmb_payType").Text = "现金";
                    F<Control>(dlg, "txt_money").Text = "900";
                    // 900 is paid in cash and 1000 credited to the card, so both amounts are
                    // stored separately.
                    F<Control>(dlg, "txt_chongru").Text = "1000";
                });
                Press(dlg, "btn_add_Click", DialogResult.Yes);
                Answer(add);
                Assert.Equal(1, Count("select count(*) from c_paymentcontent where orderId = @p0 and payclass = 3 and payment_money = 900 and Viprechargemoney = 1000 and Viprechargecard = @p1", order, Card));
                // The card's balance must still equal the sum of its recharges, now 1000 seeded +
                // 1000 = 2000.
                Assert.Equal(Row("select sum(Viprechargemoney) from c_paymentcontent where Viprechargecard = @p0", Card)[0], Row("select cardmoney from c_vipcardinfo where cardid = @p0", Card)[0]);
                Assert.Equal("1000.00", fx.Ui(() => F<Label>(frm, "label3").Text));
            });
        }

        [Fact]
        public void WeChatPay_ShowsQrAndWaits_CompletesWhenMarkedPaid()
        {
            string order = NewOrder(3000);
            AtCashier(order, frm =>
            {
                IAsyncResult add = Begin(frm, "btn_add_Click");
                Frm_ReceivableOrder dlg = Dialog<Frm_ReceivableOrder>();
                Fill(dlg, "微信", "100");
                // Opens the QR dialog from inside the payment dialog; pay stays pending while it
                // shows.
                IAsyncResult pay = Begin(dlg, "btn_weiCode_Click");
                Frm_QRcode qr = Dialog<Frm_QRcode>();
                Assert.StartsWith("weixin://", fx.Ui(() => F<Control>(qr, "barCodeControl1").Text));
                // After 4 s the dialog must still be open with no payment row, so it waits for the
                // payment instead of saving at once.
                Thread.Sleep(4000);
                Assert.True(fx.Ui(() => qr.Visible));
                Assert.Equal(0, Count("select count(*) from c_paymentcontent where orderId = @p0", order));

                string no = F<string>(qr, "_order_no");
                using (var web = new WebClient())
                {
                    using (var md5 = System.Security.Cryptography.MD5.Create())
                        web.Headers["ACCESS-TOKEN"] = string.Concat(md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes("order_no=" + no + Server.Instance.ServerConfig.Web.Suxuanmxmx)).Select(b => b.ToString("x2")));
                    // Marks the payment as paid on the web platform, which the open QR dialog
                    // should notice and then finish.
                    web.UploadValues(fx.WebUrl + "test/markpaid", new NameValueCollection { { "order_no", no } });
                }
                Assert.Contains("收款成功", Answer(pay));
                Answer(add);
                // Paytype 2, and the record begins with the web order number.
                Assert.Equal(1, Count("select count(*) from c_paymentcontent where orderId = @p0 and paytype = 2 and payment_money = 100 and Wechat_payment like @p1", order, "order_no:" + no + ",%"));
            });
        }

        [Fact]
        public void PrintReceipt_PaymentsOfTheOrder_ToPreview()
        {
            string order = NewOrder(3000);
            AtCashier(order, frm =>
            {
                IAsyncResult add = Begin(frm, "btn_add_Click");
                Fill(Dialog<Frm_ReceivableOrder>(), "现金", "500");
                Press(Dialog<Frm_ReceivableOrder>(), "btn_add_Click");
                Answer(add);

                IAsyncResult print = Begin(frm, "btn_print_Click");
                FenlaRa.A_Print.Frm_InputOption io = Dialog<FenlaRa.A_Print.Frm_InputOption>();
                // The payment table handed to the report form holds the 500 cash row.
                DataTable pays = F<DataTable>(io, "dt_Pay");
                Assert.Equal(new object[] { 500m, "现金" }, new[] { pays.Rows[0]["payment_money"], pays.Rows[0]["paytype"] });
                // 3 只打印付款情况：没有报表文件时打印原始报表，预览窗关掉后结束
                fx.Ui(() => F<Control>(io, "txt_Value").Text = "3");
                IAsyncResult ok = Begin(io, "btn_add_Click");
                string texts = "";
                List<string> previews = new List<string>();
                // A local loop replaces Answer because two kinds of window appear: message boxes,
                // which get Yes so the raw report is printed, and a preview, which is a plain Form
                // and is closed. It stops after 30 s.
                for (int waited = 0; !ok.IsCompleted && waited < 30000; waited += 50)
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
                    Form preview = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType() == typeof(Form) && f.Visible);
                    if (box != null)
                    {
                        texts += BoxText(box);
                        box.Invoke((Action)(() => box.DialogResult = DialogResult.Yes));
                        ClientStartFixture.WaitFor(() => box.IsDisposed || !box.Visible);
                    }
                    else if (preview != null)
                    {
                        previews.Add(preview.Text);
                        preview.Invoke((Action)preview.Close);
                        ClientStartFixture.WaitFor(() => preview.IsDisposed || !preview.Visible);
                    }
                    else Thread.Sleep(50);
                }
                Answer(ok);
                Assert.Contains("未能找到报表文件", texts);
                // Exactly one preview means the raw report was shown once.
                Assert.Single(previews);
                fx.Ui(() => io.Close());
                Answer(print);
            });
        }

        [Fact]
        public void PrintReceipt_OnePayment_LeavesTheTenthSlotEmpty()
        {
            string order = NewOrder(3000);
            AtCashier(order, frm =>
            {
                IAsyncResult add = Begin(frm, "btn_add_Click");
                Fill(Dialog<Frm_ReceivableOrder>(), "现金", "500");
                Press(Dialog<Frm_ReceivableOrder>(), "btn_add_Click");
                Answer(add);

                IAsyncResult print = Begin(frm, "btn_print_Click");
                FenlaRa.A_Print.Frm_InputOption io = Dialog<FenlaRa.A_Print.Frm_InputOption>();
                fx.Ui(() => F<Control>(io, "txt_Value").Text = "3");
                // No declines the raw report, so no preview opens and the slot table can be read
                // directly.
                Assert.Contains("未能找到报表文件", Press(io, "btn_add_Click", DialogResult.No));
                DataRow slots = F<DataTable>(io, "dt_payment").Rows[0];
                // One payment fills the first slot as a float and leaves the tenth slot empty.
                Assert.Equal(500f, slots["Pay1"]);
                Assert.Equal(DBNull.Value, slots["Pay10"]);
                fx.Ui(() => io.Close());
                Answer(print);
            });
        }

        [Fact]
        public void CommissionSplit_SavedToJobscore_OverAmountRefused()
        {
            string order = NewOrder(3000);
            AtCashier(order, frm =>
            {
                IAsyncResult add = Begin(frm, "btn_add_Click");
                Frm_ReceivableOrder dlg = Dialog<Frm_ReceivableOrder>();
                Fill(dlg, "现金", "1000");
                // After Fill, the first commission row already holds the login staff.
                Assert.Equal(fx.Staff, fx.Ui(() => YeJi(dlg, 0).cmd_P.Text));
                fx.Ui(() => { YeJi(dlg, 0).txt_money.Text = "1200"; });
                // 1200 of commission against a 1000 payment must be refused.
                Assert.Contains("业绩金额不能大于收款金额", Press(dlg, "btn_add_Click"));
                fx.Ui(() =>
                {
                    // Setting the share to 60 percent of 1000 is expected to give 600. The second
                    // row puts the remaining 400 on the colleague seeded in the constructor.
                    YeJi(dlg, 0).txt_bfb.Text = "60";
                    YeJi(dlg, 1).cmb_dp.Text = "门市部";
                    YeJi(dlg, 1).cmd_P.Text = Other;
                    YeJi(dlg, 1).txt_money.Text = "400";
                });
                Press(dlg, "btn_add_Click");
                Answer(add);
                Assert.Equal(600m, Row("select yj_money from c_jobscore where orderId = @p0 and staffname = @p1 and yj_payclass = 0", order, fx.Staff)[0]);
                Assert.Equal(400m, Row("select yj_money from c_jobscore where orderId = @p0 and staffname = @p1 and department_name = '门市部'", order, Other)[0]);
            });
        }

        [Fact]
        public void CommissionEdit_DoubleClickPayment_RewritesJobscore()
        {
            string order = NewOrder(3000);
            AtCashier(order, frm =>
            {
                IAsyncResult add = Begin(frm, "btn_add_Click");
                Fill(Dialog<Frm_ReceivableOrder>(), "现金", "500");
                Press(Dialog<Frm_ReceivableOrder>(), "btn_add_Click");
                Answer(add);
                // The default split from Fill gives one commission row.
                Assert.Equal(1, Count("select count(*) from c_jobscore where orderId = @p0", order));

                // 双击收款行
                var grid = F<DevExpress.XtraGrid.GridControl>(frm, "dgvMsPayInfo");
                // Converts the centre of the first cell (offset 5, 5) from the inner grid's
                // coordinates to the GridControl's. The MouseDown handler reads the position
                // relative to the GridControl.
                Point p = fx.Ui(() =>
                {
                    DataGridView g = grid.Controls.OfType<DataGridView>().First();
                    Rectangle r = g.GetCellDisplayRectangle(0, 0, false);
                    return grid.PointToClient(g.PointToScreen(new Point(r.X + 5, r.Y + 5)));
                });
                // A click count of 2 makes this MouseDown a double click.
                IAsyncResult dbl = Begin(frm, "gv_menshi_MouseDown", new MouseEventArgs(MouseButtons.Left, 2, p.X, p.Y, 0));
                Frm_YeJiUpdate upd = Dialog<Frm_YeJiUpdate>();
                // Waits for the update dialog to load the saved split before changing it.
                ClientStartFixture.WaitFor(() => fx.Ui(() => YeJi(upd, 0).cmd_P.Text) == fx.Staff);
                fx.Ui(() =>
                {
                    YeJi(upd, 0).txt_money.Text = "200";
                    YeJi(upd, 1).cmd_P.Text = Other;
                    YeJi(upd, 1).txt_money.Text = "300";
                });
                Assert.Contains("修改成功", Press(upd, "btn_save_Click"));
                Answer(dbl);
                Assert.Equal(2, Count("select count(*) from c_jobscore where orderId = @p0", order));
                // The colleague's new 300 must be stored; the 200 and 300 together give two rows.
                Assert.Equal(300m, Row("select yj_money from c_jobscore where orderId = @p0 and staffname = @p1 and yj_paytype = 0", order, Other)[0]);
            });
        }

        [Fact]
        public void Commission_TakesThePaymentDate_AndAnEditWithoutCommissionRemovesIt()
        {
            string order = NewOrder(3000);
            // A date three days back shows whether commission takes the payment date rather than
            // today.
            DateTime day = DateTime.Now.Date.AddDays(-3);
            AtCashier(order, frm =>
            {
                IAsyncResult add = Begin(frm, "btn_add_Click");
                Frm_ReceivableOrder dlg = Dialog<Frm_ReceivableOrder>();
                Fill(dlg, "现金", "500");
                fx.Ui(() => F<DevExpress.XtraEditors.DateEdit>(dlg, "dateEdit1").EditValue = day);
                Press(dlg, "btn_add_Click");
                Answer(add);
                Assert.Equal(day.ToString("yyyyMMdd"), Row("select yj_paymentdate from c_jobscore where orderId = @p0", order)[0]);

                // 修改收款，去掉全部业绩划分
                IAsyncResult edit = Begin(frm, "btn_menshi_update_Click");
                dlg = Dialog<Frm_ReceivableOrder>();
                ClientStartFixture.WaitFor(() => fx.Ui(() => YeJi(dlg, 0).cmd_P.Text) == fx.Staff);
                // Clears the staff and amount in the only commission row, which leaves the payment
                // with no commission.
                fx.Ui(() => { YeJi(dlg, 0).cmd_P.Text = ""; YeJi(dlg, 0).txt_money.Text = ""; });
                Assert.Contains("修改成功", Press(dlg, "btn_add_Click", DialogResult.Yes));
                Answer(edit);
                // Saving the edit must remove the old commission row instead of keeping it.
                Assert.Equal(0, Count("select count(*) from c_jobscore where orderId = @p0", order));
            });
        }

        [Fact]
        public void VipRecharge_CommissionTakesThePaymentDate()
        {
            string order = NewOrder(3000, Card);
            DateTime day = DateTime.Now.Date.AddDays(-3);
            AtCashier(order, frm =>
            {
                fx.Ui(() => F<DevExpress.XtraTab.XtraTabControl>(frm, "xtraTabControl1").SelectedTabPageIndex = 3);
                IAsyncResult add = Begin(frm, "button109_Click");
                Frm_VipChongZhi dlg = Dialog<Frm_VipChongZhi>();
                ClientStartFixture.WaitFor(() => fx.Ui(() => F<Control>(dlg, "txt_cardid").Text) == Card);
                fx.Ui(() =>
                {
                    F<Control>(dlg, "cmb_collectmoney").Text = "前期款";
                    F<Control>(dlg, "cmb_payType").Text = "现金";
                    F<Control>(dlg, "txt_money").Text = "300";
                    F<Control>(dlg, "txt_chongru").Text = "300";
                    F<DevExpress.XtraEditors.DateEdit>(dlg, "dateEdit1").EditValue = day;
                });
                // Leave builds the commission row, which is not created until the amount box is
                // left.
                Press(dlg, "txt_money_Leave");
                Press(dlg, "btn_add_Click", DialogResult.Yes);
                Answer(add);
                // Recharge commission is recorded with payclass 3 and the chosen date.
                Assert.Equal(day.ToString("yyyyMMdd"), Row("select yj_paymentdate from c_jobscore where orderId = @p0 and yj_payclass = 3", order)[0]);
            });
        }

        [Fact]
        public void PrintReceipt_OrderWithPhotoSession_FillsThePhotoFields()
        {
            string order = NewOrder(3000);
            // Photo time is written as "0930", and the report data should show it as 09：30 with a
            // full-width colon.
            Exec("insert into c_customerphoto(orderId, photodate, phototime, cameraman, topic, shexiangshi) values(@p0, @p1, '0930', '摄影甲', '森系', '摄像乙')", order, DateTime.Now.ToString("yyyyMMdd"));
            AtCashier(order, frm =>
            {
                IAsyncResult print = Begin(frm, "btn_print_Click");
                FenlaRa.A_Print.Frm_InputOption io = Dialog<FenlaRa.A_Print.Frm_InputOption>();
                fx.Ui(() => F<Control>(io, "txt_Value").Text = "1");
                // 没有报表文件时不打原始报表：看交给报表的拍照信息
                Assert.Contains("未能找到报表文件", Press(io, "btn_add_Click", DialogResult.No));
                DataRow photo = F<DataTable>(io, "dt_photo").Rows[0];
                Assert.Equal(new object[] { "摄影甲", "森系", "摄像乙", "09：30" }, new[] { photo["摄影师"], photo["摄影主题"], photo["摄像师"], photo["拍照时间"] });
                Answer(print);
            });
        }

        [Fact]
        public void EarlyAndLatePayments_SetTheOrdersFirstAndSecondSale()
        {
            // Adds the late-payment item only if the shop lacks it, so runs after the first don't
            // duplicate it.
            Exec("insert into s_collectmoneyset(collectitem_name, collectitem_belongs, shop_code) select '后期款', '后期款', @p0 from dual where not exists (select 1 from s_collectmoneyset where shop_code = @p0 and collectitem_name = '后期款')", Shop);
            string order = NewOrder(3000);
            AtCashier(order, frm =>
            {
                foreach (string fund in new[] { "前期款", "后期款" })
                {
                    IAsyncResult add = Begin(frm, "btn_add_Click");
                    Frm_ReceivableOrder dlg = Dialog<Frm_ReceivableOrder>();
                    // Fill sets 前期款; the collect item is then overwritten with this round's fund.
                    Fill(dlg, "现金", fund == "前期款" ? "500" : "300");
                    fx.Ui(() => F<Control>(dlg, "cmb_collectmoney").Text = fund);
                    Assert.Contains("收款成功", Press(dlg, "btn_add_Click"));
                    Answer(add);
                }
            });
            // NewOrder set bargain_money to 3000; the early payment replaces it with 500, and the
            // late payment sets supplementary_money to 300.
            Assert.Equal(new object[] { 500m, 300m }, Row("select bargain_money, supplementary_money from c_customerorder where orderId = @p0", order).ItemArray);
        }

        [Fact]
        public void DoubleClickOrder_OpensCustomerInfo_WithFamilyPhone()
        {
            string order = NewOrder(3000);
            // Sets a family phone so the customer form can be checked for showing it.
            Exec("update c_customerinfo set familytel = '0755-1234567' where customerid = @p0", "C" + order);
            AtCashier(order, frm =>
            {
                var grid = F<DevExpress.XtraGrid.GridControl>(frm, "gridControl1");
                Point p = fx.Ui(() =>
                {
                    DataGridView g = grid.Controls.OfType<DataGridView>().First();
                    Rectangle r = g.GetCellDisplayRectangle(0, 0, false);
                    return grid.PointToClient(g.PointToScreen(new Point(r.X + 5, r.Y + 5)));
                });
                // Double-clicks the first order row, using the same cell-position conversion as
                // for the payment grid.
                IAsyncResult dbl = Begin(frm, "gv_order_MouseDown", new MouseEventArgs(MouseButtons.Left, 2, p.X, p.Y, 0));
                FenlaRa.A_Sale.Frm_Customerinfo info = Dialog<FenlaRa.A_Sale.Frm_Customerinfo>();
                Assert.Equal("0755-1234567", fx.Ui(() => F<Control>(info, "txt_familytel").Text));
                fx.Ui(() => info.Close());
                Answer(dbl);
            });
        }
    }
}
