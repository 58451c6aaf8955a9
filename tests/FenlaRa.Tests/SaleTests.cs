/*
 * Drives the sales desk end to end through its real forms: it logs a staff member in, presses form
 * handlers by reflection, answers the message boxes that pop up, then checks the ERP database and
 * the web platform database. The constructor seeds each fixture tag's base data once. Order builds
 * a ready-made order row for the tests that begin from an existing order. AsStaff wraps every test
 * body in login and logout. Press is the core loop: it runs a handler on the UI thread while this
 * thread answers message boxes and hands each newly opened form to a callback.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FenlaRa.A_Guest;
using FenlaRa.A_Sale;
using FenlaRa.A_VIP;
using FenlaRa.ContractClient;
using FenviRio;
using FenviRio.DBUtility;
using MySql.Data.MySqlClient;
using Xunit;
using static FenlaRa.Tests.ClientTest;

namespace FenlaRa.Tests
{
    /// <summary>
    /// 门市开单、进客、会员卡、电子签名：从登录进入，按界面上的按钮，看数据库与 web 平台替身
    /// </summary>
    [Collection("client")]
    public class SaleTests
    {
        /// <summary>
        /// Binding flags for GetMethod, so the private event handlers of the forms can be found and
        /// invoked directly.
        /// </summary>
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        readonly ClientStartFixture fx;
        /// <summary>
        /// Guards seeded, because xUnit builds a new instance of this class for every test and
        /// several constructors may run Seed at the same time.
        /// </summary>
        static readonly object seedLock = new object();
        /// <summary>
        /// Fixture tag that was last seeded; Seed runs again only when the fixture (and so the tag)
        /// changes.
        /// </summary>
        static string seeded;
        /// <summary>
        /// Process-wide counter for Order; it is never reset, so order ids, customer ids and phone
        /// numbers stay unique across tests and tags.
        /// </summary>
        static int serial;

        public SaleTests(ClientStartFixture fx)
        {
            this.fx = fx;
            lock (seedLock)
            {
                // seeded is set only after Seed returns, so a Seed that throws is retried by the
                // next test's constructor.
                if (seeded != fx.Tag) Seed();
                seeded = fx.Tag;
            }
        }

        /// <summary>
        /// Shop code of this run, built from the tag; for tag "7" it is "S7", and every seeded row
        /// and order uses it.
        /// </summary>
        string Shop { get { return "S" + fx.Tag; } }
        string Tag { get { return fx.Tag; } }

        #region 界面与数据库
        /// <summary>
        /// Finds the control held in the named field and sets its Text on the UI thread, the way a
        /// user typing would.
        /// </summary>
        void Text(object o, string field, string text) { fx.Ui(() => F<Control>(o, field).Text = text); }

        /// <summary>
        /// Sets EditValue through reflection, so one helper serves every editor type that has that
        /// property; passing null clears the selection.
        /// </summary>
        void Value(object o, string field, object v)
        {
            fx.Ui(() => { object c = F<object>(o, field); c.GetType().GetProperty("EditValue").SetValue(c, v, null); });
        }

        /// <summary>
        /// 在界面线程按下处理方法：依次回答弹出的消息框（默认确定），其间打开的窗口交给 onForm（之后仍开着就关掉）；返回消息框的文字
        /// </summary>
        string Press(object target, string handler, Action<Form> onForm = null, params DialogResult[] answers)
        {
            // Forms already open before the press are ignored, so only dialogs the handler itself
            // opens are passed to onForm.
            HashSet<Form> seen = new HashSet<Form>(fx.Ui(() => Application.OpenForms.Cast<Form>().ToList()));
            // BeginInvoke runs the handler asynchronously on the login form's UI thread, with a
            // null sender and empty args, leaving this thread free to poll for the modal boxes and
            // forms it opens.
            IAsyncResult call = fx.Login.BeginInvoke((Action)(() => target.GetType().GetMethod(handler, All).Invoke(target, new object[] { null, EventArgs.Empty })));
            List<string> texts = new List<string>();
            // A handler still waiting on a box or form after 90 seconds fails the test instead of
            // hanging it.
            DateTime until = DateTime.Now.AddSeconds(90);
            while (!call.IsCompleted)
            {
                Assert.True(DateTime.Now < until, handler + " did not return");
                // Only visible forms count, so hidden or closing forms are not taken for new
                // dialogs.
                Form[] open = fx.Ui(() => Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToArray());
                // Message boxes are recognised by the type name MessageBoxForm, not by a reference
                // to their class.
                Form box = open.FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box != null)
                {
                    texts.Add(BoxText(box));
                    // The nth box gets answers[n-1] and any later box gets OK; with answers {Yes},
                    // the first box gets Yes and the second gets OK.
                    DialogResult r = texts.Count <= answers.Length ? answers[texts.Count - 1] : DialogResult.OK;
                    // Setting DialogResult closes the modal box and lets the handler continue past
                    // its call.
                    fx.Ui(() => box.DialogResult = r);
                    // Waits for the box to go away, so the next pass does not record the same box
                    // twice.
                    ClientStartFixture.WaitFor(() => box.IsDisposed || !box.Visible);
                    continue;
                }
                // Any other visible form not in the snapshot is a dialog opened by the handler;
                // adding it to seen means it is handed to onForm only once.
                Form dlg = open.FirstOrDefault(f => !seen.Contains(f));
                if (dlg != null)
                {
                    seen.Add(dlg);
                    if (onForm != null) onForm(dlg);
                    // Closes the dialog if onForm left it open, which returns control to the
                    // handler that showed it.
                    fx.Ui(() => { if (!dlg.IsDisposed && dlg.Visible) dlg.Close(); });
                    continue;
                }
                Thread.Sleep(50);
            }
            fx.Login.EndInvoke(call);
            // Message texts in the order they appeared; an empty string means no box was shown,
            // which tests use to assert a silent save.
            return string.Join("\n", texts);
        }

        static object Scalar(string sql, params object[] args)
        {
            // Positional args are bound as @p0, @p1, and so on, matching the placeholders in the
            // SQL; only the first column of the first row is read.
            DataTable t = DbHelperMySQL.Query(sql, args.Select((a, i) => new MySqlParameter("@p" + i, a)).ToArray()).Tables[0];
            // No rows gives null rather than an exception.
            return t.Rows.Count == 0 ? null : t.Rows[0][0];
        }

        /// <summary>
        /// Also used to read single ids, such as a package id; a null from Scalar becomes 0 through
        /// Convert.ToInt64.
        /// </summary>
        static long Count(string sql, params object[] args) { return Convert.ToInt64(Scalar(sql, args)); }

        static void Exec(string sql, params object[] args)
        {
            // Fails the test, quoting the SQL, when no row was affected, so an update in Seed that
            // matches nothing is caught at once.
            Assert.True(DbHelperMySQL.ExecuteSql(sql, args.Select((a, i) => new MySqlParameter("@p" + i, a)).ToArray()) > 0, sql);
        }

        static MySqlConnection Platform()
        {
            // Opens the web platform database on the same server settings as the ERP database; its
            // name comes from WEBPLATFORM_DB and defaults to "webplatform". The caller disposes
            // the connection.
            MySqlConnection conn = new MySqlConnection(DbHelperMySQL.BuildConnectionString(Server.Instance.ServerConfig.WeddingDB, Environment.GetEnvironmentVariable("WEBPLATFORM_DB") ?? "webplatform"));
            conn.Open();
            return conn;
        }

        static object PlatformQuery(string sql, params object[] args)
        {
            using (MySqlConnection conn = Platform())
            {
                MySqlCommand cmd = new MySqlCommand(sql, conn);
                for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
                // Statements starting with lowercase "insert" return the new row id, or 0 when
                // nothing was inserted; all others, updates included, run through ExecuteScalar
                // and return its first value.
                return sql.StartsWith("insert") ? (object)(cmd.ExecuteNonQuery() > 0 ? cmd.LastInsertedId : 0) : cmd.ExecuteScalar();
            }
        }
        #endregion

        /// <summary>客户端缓存的基础列表（分区、来源、消费类型，首次读取后不再更新）的第一行</summary>
        static DataRow Listed(DorvaTixCommon.Util.BaseAddress list)
        {
            // The tests read the same first row for the area, source and consumption type that the
            // order forms will show, so values written directly match what the client offers.
            return Client.Instance.getBaseSet(list, null).Tables[0].Rows[0];
        }

        /// <summary>
        /// 本店的基础资料：平台上的分区、来源、消费类型、接单点、可审核的员工；ERP 库的套系与其项目、产品、会员类型
        /// </summary>
        void Seed()
        {
            // 单号 = 门店 sn + 日期 + 序号：每次运行的门店有自己的 sn
            PlatformQuery("update shop set is_photo = 1, sn = @p1 where shop_code = @p0", Shop, "T" + Tag);
            // Platform base rows named with the tag, so each run adds its own area, source,
            // consumption type and order point.
            PlatformQuery("insert into customer_area(area_name) values(@p0)", "分区" + Tag);
            PlatformQuery("insert into customer_source(cus_name) values(@p0)", "来源" + Tag);
            PlatformQuery("insert into consumption_type(consumption_name) values(@p0)", "婚纱" + Tag);
            PlatformQuery("insert into acceptor_address(acceptoraddress_name) values(@p0)", "接单点" + Tag);
            // Approver account: number "SP"+tag, password "ap"+tag stored as md5, is_power 1 and
            // position "GA"+tag; the over-cost tests log in to the approval dialog with these.
            PlatformQuery("insert into staff(staffnumber, staffname, password, shop_code, main_position_code, is_power) values(@p0, @p1, md5(@p2), @p3, @p4, 1)", "SP" + Tag, "审核" + Tag, "ap" + Tag, Shop, "GA" + Tag);
            // Gives the approver's position its own ERP permission row in this shop.
            Exec("insert into c_functiontable(gangwei_code, gangwei_name, shop_code, popedom1) values(@p0, '审核', @p1, '24')", "GA" + Tag, Shop);
            // 门市（A1、A21、A22）与进客登记（K1）
            Exec("update c_functiontable set popedom1 = concat_ws(',', popedom1, '21,22'), popedom11 = concat_ws(',', popedom11, '1') where gangwei_code = @p0", "G" + Tag);

            // Package priced 5000 with cost 1000; its name is what the new-order tests choose and
            // later find on the order.
            Exec("insert into s_packageset(package_name, package_price, shop_code, package_cost, iscanuse, package_count, package_per, paizhaoshu, jingxiushu, ruceshu, shineifz, waijingfz, neijingfz, lvpaifz, fuwufenqu, sheyingzhuti, lifuzhuti) " +
                "values(@p0, 5000, @p1, 1000, 1, 2, 0, 80, 30, 20, 3, 2, 1, 0, '', '', '')", "套系" + Tag, Shop);
            // Two package items, an album with sheets and pages and a second item, in sequence 1
            // and 2.
            Exec("insert into s_package_portfolio(shop_code, package_name, category, Item_name, item_sheetscount, item_pagecount, isconversion, servicenumber, item_costs, lockd, item_price, amount, sequence) " +
                "values(@p0, @p1, '摄影', @p2, 20, 10, 0, 1, 100, 1, 0, 1, 1), (@p0, @p1, '摄影', @p3, 0, 0, 0, 2, 50, 0, 0, 1, 2)", Shop, "套系" + Tag, "相册" + Tag, "摆台" + Tag);
            Exec("insert into s_consumptionitem_subtype(category, ckssubtype, shop_code) values('摄影', @p0, @p1)", "相册类" + Tag, Shop);
            // Two sellable items: one priced 800 with cost 200, and one priced 100 with cost 500,
            // which is priced below cost and so triggers approval.
            Exec("insert into s_consumptionitem(category, item_name, shop_code, item_price, ckssubtype, item_size, item_pagecount, item_sheetscount, item_costs, isconversion, iscanuse) " +
                "values('摄影', @p0, @p2, 800, @p3, '12寸', 20, 30, 200, 0, 1), ('摄影', @p1, @p2, 100, @p3, '6寸', 0, 0, 500, 0, 1)", "大相册" + Tag, "水晶" + Tag, Shop, "相册类" + Tag);
            // VIP type with discount 9, chosen when a new card is issued.
            Exec("insert into s_vipdiscount(discount_name, discount, shop_code) values(@p0, 9, @p1)", "金卡" + Tag, Shop);
        }

        /// <summary>
        /// 一张已开的订单（客户、订单、一项消费），与门市工作列表的行有同样的列；
        /// 记在另一店号下，本店的下一个单号（接着本店最后一单）不受它影响
        /// </summary>
        DataRow Order(out string orderId)
        {
            // Interlocked keeps the number unique even when tests construct orders in parallel.
            int n = Interlocked.Increment(ref serial);
            orderId = "SALEO" + Tag + n;
            // Phone is "136" + the low 16 bits of the tag hash as five digits + n as three digits;
            // hash bits 1234 and n = 7 give "13601234007", eleven digits while n stays under 1000.
            string customer = "SALEC" + Tag + n, phone = "136" + (Tag.GetHashCode() & 0xffff).ToString("00000") + n.ToString("000");
            Exec("insert into c_customerinfo(customerid, wname, wphone, mname, mphone, shop_code, shop_name, area, cssname) values(@p0, @p1, @p2, @p3, '', @p4, @p5, @p6, @p7)",
                customer, "新娘" + n, phone, "新郎" + n, Shop, "门店" + Tag, Listed(DorvaTixCommon.Util.BaseAddress.AREA)["area_name"], Listed(DorvaTixCommon.Util.BaseAddress.CUSSOURCE)["cus_name"]);
            // Order total starts at 300, matching its single item below, with the logged-in staff
            // as consultant.
            Exec("insert into c_customerorder(orderId, customerid, shop_code, shop_name, consumption_type, package_name, total_money, targetdate, storeconsuitant1) values(@p0, @p1, @p2, @p3, @p4, @p5, 300, '20260101', @p6)",
                orderId, customer, "SX" + Tag, "门店" + Tag, Listed(DorvaTixCommon.Util.BaseAddress.CUMTYPE)["consumption_name"], "套系" + Tag, fx.Staff);
            // One item at 300 with cost 50; the sale price tests add, replace or upgrade against
            // it.
            Exec("insert into c_consumptioncontent(orderId, customerid, sorting, categories, consumption_name, amount, price, cost, total, shop_code, shop_name, issources, servicenumber, item_pagecount, item_sheetscount, size, remarks) " +
                "values(@p0, @p1, 1, '摄影', @p2, 1, 300, 50, 300, @p3, @p4, 0, 1, 10, 10, '', '')", orderId, customer, "放大" + Tag, Shop, "门店" + Tag);
            // Reads back the joined customer and order row through the client, so its columns
            // match what the forms expect in Dr.
            return Client.Instance.exeSql("select a.*, b.* from c_customerinfo a inner join c_customerorder b on a.customerid = b.customerid where b.orderId = '" + orderId + "'").Tables[0].Rows[0];
        }

        /// <summary>登录（门市与进客登记权限）做一件事，结束时关掉其间打开的窗口并注销</summary>
        void AsStaff(Action<Frm_MainItem> job)
        {
            // Fills the login fields on the UI thread before the click.
            fx.Ui(() => { F<TextBox>(fx.Login, "txt_username").Text = fx.Staff; F<TextBox>(fx.Login, "txt_pwd").Text = fx.Pwd; });
            // The click runs asynchronously so this thread can wait for the main window instead of
            // blocking the UI thread.
            fx.Login.BeginInvoke((Action)(() => typeof(Frm_Login).GetMethod("btn_login_Click", All).Invoke(fx.Login, new object[] { null, null })));
            // Login is complete only when the main window is visible and the login form is hidden.
            ClientStartFixture.WaitFor(() => Application.OpenForms.OfType<Frm_MainItem>().Any(f => f.Visible) && !fx.Login.Visible);
            Frm_MainItem main = Application.OpenForms.OfType<Frm_MainItem>().First(f => f.Visible);
            try
            {
                job(main);
            }
            finally
            {
                fx.Ui(() =>
                {
                    // Closes every window except login and main, newest first, so child dialogs
                    // close before the forms that own them.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != fx.Login && f != main).Reverse().ToList()) f.Close();
                });
                // Logout runs synchronously, then the wait returns to the login screen, so the
                // next test starts from the same state even after a failed assertion.
                main.Invoke((Action)(() => typeof(Frm_MainItem).GetMethod("btn_logout_Click", All).Invoke(main, new object[] { null, null })));
                ClientStartFixture.WaitFor(() => fx.Login.Visible);
            }
        }

        /// <summary>主窗口的“进客登记”打开进客列表</summary>
        Frm_GuestList GuestList(Frm_MainItem main)
        {
            // The button is searched for by its caption among the children of the main window's
            // direct controls, two levels deep.
            fx.Ui(() => main.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).OfType<Button>().First(b => b.Text == "进客登记").PerformClick());
            ClientStartFixture.WaitFor(() => Application.OpenForms.OfType<Frm_GuestList>().Any(f => f.Visible));
            return Application.OpenForms.OfType<Frm_GuestList>().First(f => f.Visible);
        }

        Frm_SalePrice SalePrice(DataRow order)
        {
            // Dr is set before Show, so the form loads this order's items when it opens.
            Frm_SalePrice frm = fx.Ui(() => { Frm_SalePrice f = new Frm_SalePrice(Shop); f.Dr = order; f.Show(); return f; });
            // The grid has a DataSource only once loading has finished, and the tests must not
            // press buttons before then.
            ClientStartFixture.WaitFor(() => fx.Ui(() => F<DevExpress.XtraGrid.GridControl>(frm, "gridControl1").DataSource != null));
            return frm;
        }

        [Fact]
        public void NewOrder_FromVisitor_RefusesMissingArea_ThenWritesOrderPackageRoundsPhotoSelection_IssuesVipCard_PostsCrmAndVip()
        {
            // Visitor phone with the suffix 001, built like the phones from Order but with a
            // different prefix.
            string tel = "138" + (Tag.GetHashCode() & 0xffff).ToString("00000") + "001";
            // Visitor row in this shop, with a success state and source index, for the guest list
            // to find and turn into an order.
            Exec("insert into c_guestinfo(customer_name, customer_tel, consultation_type, shop_code, shop_name, is_success, from_index) values(@p0, @p1, @p2, @p3, @p4, 2, @p5)",
                "访客" + Tag, tel, Listed(DorvaTixCommon.Util.BaseAddress.CUMTYPE)["consumption_name"], Shop, "门店" + Tag, "F" + Tag);
            object area = Listed(DorvaTixCommon.Util.BaseAddress.AREA)["id"];
            string orderId = null, card = null;
            AsStaff(main =>
            {
                Frm_GuestList list = GuestList(main);
                Text(list, "txt_sel", tel);
                // Searching by phone narrows the list to this visitor before the order button is
                // pressed.
                Press(list, "btn_sel_Click");
                Press(list, "btn_order_Click", form =>
                {
                    Frm_AddSaleInfo sale = Assert.IsType<Frm_AddSaleInfo>(form);
                    // The package lookup fills asynchronously; setting a value before its
                    // DataSource exists would not stick.
                    ClientStartFixture.WaitFor(() => fx.Ui(() => F<DevExpress.XtraEditors.LookUpEdit>(sale, "cm_packageset").Properties.DataSource != null));
                    long package = Count("select id from s_packageset where package_name = @p0", "套系" + Tag);
                    Value(sale, "cm_packageset", package);
                    Value(sale, "cmd_viptype", Count("select id from s_vipdiscount where discount_name = @p0", "金卡" + Tag));
                    // Issuing a card shows no message box here; the card number is then read from
                    // the label.
                    Assert.Equal("", Press(sale, "btn_faka_Click"));
                    card = fx.Ui(() => F<Control>(sale, "lab_vipcards").Text);
                    Value(sale, "cm_consumptiontype", Listed(DorvaTixCommon.Util.BaseAddress.CUMTYPE)["id"]);
                    // 进客没有门市接待：选本人
                    Value(sale, "cm_menshi", fx.Number);
                    // Clears the area to check that saving is refused with a message and writes no
                    // customer row.
                    Value(sale, "cm_area", null);
                    Assert.Contains("请选择客户分区", Press(sale, "btn_add_Click"));
                    Assert.Equal(0, Count("select count(*) from c_customerinfo where wphone = @p0", tel));

                    Value(sale, "cm_area", area);
                    // The order id is shown on the form before saving and is needed for the
                    // database checks.
                    orderId = fx.Ui(() => F<Control>(sale, "txt_orderid").Text);
                    string saved = Press(sale, "btn_add_Click", price =>
                    {
                        Frm_SalePrice sp = Assert.IsType<Frm_SalePrice>(price);
                        ClientStartFixture.WaitFor(() => fx.Ui(() => F<DataTable>(sp, "_dtItem") != null));
                        // The price dialog opened by the save lists three item rows for the chosen
                        // package.
                        Assert.Equal(3, fx.Ui(() => F<DataTable>(sp, "_dtItem").Rows.Count));
                    });
                    Assert.Equal("", saved);
                });
            });
            // The issued card number is the visitor's phone.
            Assert.Equal(card, tel);
            Assert.Equal(card, Scalar("select a.vipnum from c_customerinfo a join c_customerorder b on a.customerid = b.customerid where b.orderId = @p0", orderId));
            Assert.Equal("套系" + Tag, Scalar("select package_name from c_customerorder where orderId = @p0", orderId));
            Assert.Equal(3, Count("select count(*) from c_consumptioncontent where orderId = @p0", orderId));
            // Two service rounds were written, and exactly one of them is both current and last.
            Assert.Equal(2, Count("select count(*) from c_customerorder_servicefc where orderId = @p0", orderId));
            Assert.Equal(1, Count("select count(*) from c_customerorder_servicefc where orderId = @p0 and currentfc = 1 and islastfc = 1", orderId));
            Assert.Equal(1, Count("select count(*) from c_customerphoto where orderId = @p0", orderId));
            Assert.Equal(1, Count("select count(*) from c_customersp where orderId = @p0", orderId));
            // Count reads the card's state as a number; state 2 is expected for the card bound to
            // this order.
            Assert.Equal(2, Count("select cardstate from c_vipcardinfo where cardid = @p0 and orderId = @p1", card, orderId));
            // The visitor row now records the new order number.
            Assert.Equal(orderId, Scalar("select order_number from c_guestinfo where customer_tel = @p0", tel));
            // The platform posts arrive after the save, so their rows are polled for rather than
            // checked once.
            ClientStartFixture.WaitFor(() => PlatformQuery("select count(*) from crm_order where order_sn = @p0", orderId).ToString() == "1");
            ClientStartFixture.WaitFor(() => PlatformQuery("select count(*) from vip_order where order_code = @p0", orderId).ToString() == "1");
        }

        [Fact]
        public void NewOrder_SendsEachParentsWechatToTheCrm_AndKeepsAnApostropheInTheNoteAndTheName()
        {
            // Distinct phone suffix so the CRM customer row can be found by phone afterwards.
            string tel = "137" + (Tag.GetHashCode() & 0xffff).ToString("00000") + "002";
            string orderId = null;
            AsStaff(main =>
            {
                Frm_AddSaleInfo sale = fx.Ui(() => { Frm_AddSaleInfo f = new Frm_AddSaleInfo(); f.Show(); return f; });
                ClientStartFixture.WaitFor(() => fx.Ui(() => F<DevExpress.XtraEditors.LookUpEdit>(sale, "cm_packageset").Properties.DataSource != null));
                Value(sale, "cm_packageset", Count("select id from s_packageset where package_name = @p0", "套系" + Tag));
                Value(sale, "cm_consumptiontype", Listed(DorvaTixCommon.Util.BaseAddress.CUMTYPE)["id"]);
                Value(sale, "cm_menshi", fx.Number);
                Value(sale, "cm_area", Listed(DorvaTixCommon.Util.BaseAddress.AREA)["id"]);
                // A name and a note holding apostrophes must be stored exactly as typed.
                Text(sale, "txt_maname", "O'Brien" + Tag);
                Text(sale, "txt_matel", tel);
                Text(sale, "txt_maweixin", "mawx" + Tag);
                Text(sale, "txt_faname", "爸爸" + Tag);
                Text(sale, "txt_faweixin", "fawx" + Tag);
                Text(sale, "txt_ordernote", "Mary's note " + Tag);
                orderId = fx.Ui(() => F<Control>(sale, "txt_orderid").Text);
                Assert.Equal("", Press(sale, "btn_add_Click"));
            });
            Assert.Equal("Mary's note " + Tag, Scalar("select ordernote from c_customerorder where orderId = @p0", orderId));
            Assert.Equal("O'Brien" + Tag, Scalar("select a.wname from c_customerinfo a join c_customerorder b on a.customerid = b.customerid where b.orderId = @p0", orderId));
            string detail = PlatformQuery("select detail from crm_customer where customer_tel = @p0", tel).ToString();
            // Each parent's WeChat id must appear under its own key in the JSON detail sent to the
            // CRM.
            Assert.Contains("\"wwechat\":\"mawx" + Tag + "\"", detail);
            Assert.Contains("\"mwechat\":\"fawx" + Tag + "\"", detail);
        }

        [Fact]
        public void CustomerInfo_Edit_SavesTheNewName_AndLogsTheChange()
        {
            string orderId;
            DataRow order = Order(out orderId);
            AsStaff(main =>
            {
                Frm_Customerinfo info = fx.Ui(() => { Frm_Customerinfo f = new Frm_Customerinfo(); f.Dr = order; f.Show(); return f; });
                Text(info, "txt_wname", "改名" + Tag);
                Press(info, "button101_Click");
            });
            Assert.Equal("改名" + Tag, Scalar("select wname from c_customerinfo where customerid = @p0", order["customerid"]));
            // The change log row is polled for, and exactly one row whose old_data mentions the
            // new name must appear, keyed by the order id.
            ClientStartFixture.WaitFor(() => Convert.ToInt64(DbHelperMySQL.QueryLog("select count(*) from action_log where customer_id = '" + orderId + "' and old_data like '%改名" + Tag + "%'").Tables[0].Rows[0][0]) == 1);
        }

        [Fact]
        public void CustomerInfo_Edit_KeepsAGirlsBabySex()
        {
            string orderId;
            DataRow order = Order(out orderId);
            // The baby's sex is set directly, then the row is read again so the form's Dr carries
            // the value.
            Exec("update c_customerinfo set bbsex = '女' where customerid = @p0", order["customerid"]);
            order = Client.Instance.exeSql("select a.*, b.* from c_customerinfo a inner join c_customerorder b on a.customerid = b.customerid where b.orderId = '" + orderId + "'").Tables[0].Rows[0];
            AsStaff(main =>
            {
                Frm_Customerinfo info = fx.Ui(() => { Frm_Customerinfo f = new Frm_Customerinfo(); f.Dr = order; f.Show(); return f; });
                Text(info, "txt_address", "新地址" + Tag);
                Press(info, "button101_Click");
            });
            Assert.Equal("新地址" + Tag, Scalar("select address from c_customerinfo where customerid = @p0", order["customerid"]));
            // Saving an unrelated field must leave that value unchanged.
            Assert.Equal("女", Scalar("select bbsex from c_customerinfo where customerid = @p0", order["customerid"]));
        }

        [Fact]
        public void SalePrice_UpgradeItem_ReplacesItAndRecomputesTheOrderTotal()
        {
            string orderId;
            DataRow order = Order(out orderId);
            AsStaff(main =>
            {
                Frm_SalePrice sp = SalePrice(order);
                // Focuses the order's only item row, which the upgrade replaces.
                fx.Ui(() => F<DevExpress.XtraGrid.Views.Grid.GridView>(sp, "gridView1").FocusedRowHandle = 0);
                Press(sp, "btn_upgrade_Click", form =>
                {
                    Frm_UpgradeConsumptionItem up = Assert.IsType<Frm_UpgradeConsumptionItem>(form);
                    Value(up, "cmb_consumptionname", Count("select id from s_consumptionitem where item_name = @p0", "大相册" + Tag));
                    // Choosing the item fills its price, 800.00, from the item table.
                    Assert.Equal("800.00", fx.Ui(() => F<Control>(up, "txt_price").Text));
                    Text(up, "txt_amount", "2");
                    Assert.Contains("升级成功", Press(up, "btn_add_Click"));
                });
            });
            // The replaced item is gone; 2 × 800 gives 1600, which is also the new order total,
            // because the old 300 no longer counts.
            Assert.Equal(0, Count("select count(*) from c_consumptioncontent where orderId = @p0 and consumption_name = @p1", orderId, "放大" + Tag));
            Assert.Equal(1600m, Convert.ToDecimal(Scalar("select total from c_consumptioncontent where orderId = @p0 and consumption_name = @p1", orderId, "大相册" + Tag)));
            Assert.Equal(1600m, Convert.ToDecimal(Scalar("select total_money from c_customerorder where orderId = @p0", orderId)));
        }

        [Fact]
        public void SalePrice_OverCost_SavesOnlyOnceThePlatformAcceptsTheApproversPassword()
        {
            string orderId;
            DataRow order = Order(out orderId);
            AsStaff(main =>
            {
                Frm_SalePrice sp = SalePrice(order);
                Value(sp, "cmb_item", Count("select id from s_consumptionitem where item_name = @p0", "水晶" + Tag));
                Text(sp, "txt_amount", "2");
                Press(sp, "btn_additem_Click");
                // 300 for the existing item plus 2 × 100 for the new one gives 500.
                Assert.Equal("金额合计：500.00", fx.Ui(() => F<Control>(sp, "lab_total").Text));
                // 水晶售价 200 低于成本 500×2：继续后须审核，先拒绝错误的密码，再以正确的密码通过
                string said = Press(sp, "btn_save_Click", form =>
                {
                    Frm_AuditorOrder au = Assert.IsType<Frm_AuditorOrder>(form);
                    Value(au, "cm_autoMan", "SP" + Tag);
                    Text(au, "txt_pwd", "wrong");
                    // A wrong password shows a message and leaves the dialog without an OK result.
                    Assert.NotEqual("", Press(au, "button101_Click"));
                    Assert.False(fx.Ui(() => au.DialogResult == DialogResult.OK));
                    Text(au, "txt_pwd", "ap" + Tag);
                    Press(au, "button101_Click");
                    ClientStartFixture.WaitFor(() => au.IsDisposed || !au.Visible);
                }, DialogResult.Yes);
                // Sale 2 × 100 = 200 against cost 2 × 500 = 1000.
                Assert.Contains("售价 200.00 低于成本 1000.00", said);
                Assert.Contains("保存成功", said);
            });
            Assert.Equal(2, Count("select amount from c_consumptioncontent where orderId = @p0 and consumption_name = @p1", orderId, "水晶" + Tag));
            Assert.Equal(500m, Convert.ToDecimal(Scalar("select total_money from c_customerorder where orderId = @p0", orderId)));
        }

        /// <summary>第二次保存要审核时，申请消息写的原金额是上一次保存后的订单金额</summary>
        [Fact]
        public void SalePrice_OverCostAfterASave_ApprovalRequestShowsTheOldAndNewTotals()
        {
            string orderId;
            DataRow order = Order(out orderId);
            AsStaff(main =>
            {
                Frm_SalePrice sp = SalePrice(order);
                // After the first item is saved the order total is 300 + 800 = 1100; adding the
                // second item makes 1200, and that second save needs approval.
                foreach (string item in new[] { "大相册", "水晶" })
                {
                    Value(sp, "cmb_item", Count("select id from s_consumptionitem where item_name = @p0", item + Tag));
                    Text(sp, "txt_amount", "1");
                    Press(sp, "btn_additem_Click");
                    Press(sp, "btn_save_Click", form =>
                    {
                        // Works on whatever dialog opens, so if a save opens no dialog, nothing
                        // here runs.
                        Value(form, "cm_autoMan", "SP" + Tag);
                        Press(form, "button102_Click");
                        Text(form, "txt_pwd", "ap" + Tag);
                        Press(form, "button101_Click");
                    }, DialogResult.Yes);
                }
            });
            // The approval message sent to the approver quotes the total from the previous save as
            // the old amount.
            Assert.Contains("金额由 1100.00 改为 1200.00", Scalar("select info from z_message_remind where staffnumber = @p0 and info like @p1", "SP" + Tag, "%" + orderId + "%").ToString());
        }

        [Fact]
        public void GuestList_AddRefusesDuplicatePhone_Edit_ThenTurnsTheVisitorIntoAnOrder()
        {
            string tel = "137" + (Tag.GetHashCode() & 0xffff).ToString("00000") + "002";
            string orderId = null;
            AsStaff(main =>
            {
                Frm_GuestList list = GuestList(main);
                // Opens the add dialog, fills name and phone, answers the first box after saving
                // with No, and checks the box text contains expect.
                Action<string> add = expect => Press(list, "btn_add_Click", form =>
                {
                    Frm_AddGusetInfo g = Assert.IsType<Frm_AddGusetInfo>(form);
                    Text(g, "txt_name", "进客" + Tag);
                    Text(g, "txt_tel", tel);
                    Assert.Contains(expect, Press(g, "btn_save_Click", null, DialogResult.No));
                });
                add("新增成功");
                // The same phone again must be refused, leaving one visitor row.
                add("已经存在");
                Assert.Equal(1, Count("select count(*) from c_guestinfo where customer_tel = @p0", tel));

                Text(list, "txt_sel", tel);
                Press(list, "btn_sel_Click");
                Press(list, "btn_edit_Click", form =>
                {
                    Text(form, "txt_name", "改名" + Tag);
                    Press(form, "btn_save_Click");
                });
                Assert.Equal("改名" + Tag, Scalar("select customer_name from c_guestinfo where customer_tel = @p0", tel));

                // Refreshes the list so the turn-into-order step reads the renamed visitor.
                Press(list, "btn_sel_Click");
                Press(list, "btn_zd_Click", form =>
                {
                    Frm_GuestZDorder zd = Assert.IsType<Frm_GuestZDorder>(form);
                    Value(zd, "cm_consumptiontype", Listed(DorvaTixCommon.Util.BaseAddress.CUMTYPE)["id"]);
                    // The new order id is shown in textEdit8 before saving.
                    orderId = fx.Ui(() => F<Control>(zd, "textEdit8").Text);
                    Press(zd, "btn_add_Click");
                });
            });
            Assert.Equal(1, Count("select count(*) from c_customerorder where orderId = @p0", orderId));
            Assert.Equal(tel, Scalar("select a.wphone from c_customerinfo a join c_customerorder b on a.customerid = b.customerid where b.orderId = @p0", orderId));
            Assert.Equal(orderId, Scalar("select order_number from c_guestinfo where customer_tel = @p0", tel));
        }

        [Fact]
        public void BandVipCard_IssuesANewCard_AndBindsAFreeOne()
        {
            string first, second;
            DataRow order1 = Order(out first), order2 = Order(out second);
            // Free card: state 0, no order, discount 9.5, to be bound on the second tab.
            Exec("insert into c_vipcardinfo(cardid, cardtype, percents, cardstate, shop_code, orderId) values(@p0, '银卡', 9.5, 0, @p1, '')", "VC" + Tag, Shop);
            AsStaff(main =>
            {
                // The first form issues a new card for the first order; the second binds the free
                // card to the second order.
                Frm_BandVipCard issue = fx.Ui(() => { var f = new Frm_BandVipCard(first, order1["customerid"].ToString(), order1); f.Show(); return f; });
                Value(issue, "cmd_viptype", Count("select id from s_vipdiscount where discount_name = @p0", "金卡" + Tag));
                Assert.Contains("绑定成功", Press(issue, "btn_faka_Click"));

                Frm_BandVipCard bind = fx.Ui(() => { var f = new Frm_BandVipCard(second, order2["customerid"].ToString(), order2); f.Show(); return f; });
                // Tab index 1 is the page for binding an existing card, with its search box and
                // card grid.
                fx.Ui(() => F<DevExpress.XtraTab.XtraTabControl>(bind, "xtraTabControl1").SelectedTabPageIndex = 1);
                Text(bind, "txt_card", "VC" + Tag);
                Press(bind, "btn_sel_Click");
                // Selects the first row found by the card search, which the bind uses.
                fx.Ui(() => F<DevExpress.XtraGrid.Views.Grid.GridView>(bind, "gv_card").FocusedRowHandle = 0);
                Assert.Contains("绑定成功", Press(bind, "btn_faka_Click"));
            });
            // The newly issued card takes the bride's phone as its id and is tied to the first
            // order.
            Assert.Equal(first, Scalar("select orderId from c_vipcardinfo where cardid = @p0", order1["wphone"]));
            Assert.Equal(order1["wphone"], Scalar("select vipnum from c_customerinfo where customerid = @p0", order1["customerid"]));
            Assert.Equal(second, Scalar("select orderId from c_vipcardinfo where cardid = @p0", "VC" + Tag));
            // TrimEnd('0') makes the check ignore trailing zeros, so "9.50" compares as "9.5".
            Assert.Equal("9.5", Scalar("select vipdiscount from c_customerinfo where customerid = @p0", order2["customerid"]).ToString().TrimEnd('0'));
        }

        [Fact]
        public void BandVipCard_ExistingCardTypedOnTheNewCardPage_CustomerGetsTheCardsTier()
        {
            string orderId;
            DataRow order = Order(out orderId);
            Exec("insert into c_vipcardinfo(cardid, cardtype, percents, cardstate, shop_code, orderId) values(@p0, '银卡', 9.5, 0, @p1, '')", "VT" + Tag, Shop);
            AsStaff(main =>
            {
                Frm_BandVipCard issue = fx.Ui(() => { var f = new Frm_BandVipCard(orderId, order["customerid"].ToString(), order); f.Show(); return f; });
                Value(issue, "cmd_viptype", Count("select id from s_vipdiscount where discount_name = @p0", "金卡" + Tag));
                // An existing free card id typed on the new-card page must bind that card rather
                // than issue one of the chosen type.
                Text(issue, "txt_cardid", "VT" + Tag);
                Assert.Contains("绑定成功", Press(issue, "btn_faka_Click"));
            });
            Assert.Equal(orderId, Scalar("select orderId from c_vipcardinfo where cardid = @p0", "VT" + Tag));
            // The customer gets the card's own type and discount, not those of the VIP type chosen
            // in the dropdown.
            Assert.Equal("VT" + Tag + "|银卡", Scalar("select concat_ws('|', vipnum, viptype) from c_customerinfo where customerid = @p0", order["customerid"]));
            Assert.Equal("9.5", Scalar("select vipdiscount from c_customerinfo where customerid = @p0", order["customerid"]).ToString().TrimEnd('0'));
        }

        [Fact]
        public void BandVipCard_RefusesACardBoundToAnotherOrder_AndAnExpiredCard()
        {
            string orderId;
            DataRow order = Order(out orderId);
            // One card already bound to order X1 with state 2, and one free card whose validity
            // ended in the past.
            Exec("insert into c_vipcardinfo(cardid, cardtype, percents, cardstate, shop_code, orderId) values(@p0, '银卡', 9.5, 2, @p1, 'X1')", "VB" + Tag, Shop);
            Exec("insert into c_vipcardinfo(cardid, cardtype, percents, cardstate, shop_code, orderId, start_validity, end_validity) values(@p0, '银卡', 9.5, 0, @p1, '', '2019-01-01', '2020-01-01')", "VE" + Tag, Shop);
            AsStaff(main =>
            {
                Frm_BandVipCard issue = fx.Ui(() => { var f = new Frm_BandVipCard(orderId, order["customerid"].ToString(), order); f.Show(); return f; });
                Value(issue, "cmd_viptype", Count("select id from s_vipdiscount where discount_name = @p0", "金卡" + Tag));
                Text(issue, "txt_cardid", "VB" + Tag);
                Assert.Contains("已绑定", Press(issue, "btn_faka_Click"));
                Text(issue, "txt_cardid", "VE" + Tag);
                Assert.Contains("已经过期", Press(issue, "btn_faka_Click"));
            });
            // Both refusals leave the customer with an empty card number and both cards as they
            // were.
            Assert.Equal("", Scalar("select vipnum from c_customerinfo where customerid = @p0", order["customerid"]).ToString());
            Assert.Equal("X1", Scalar("select orderId from c_vipcardinfo where cardid = @p0", "VB" + Tag));
            Assert.Equal("", Scalar("select orderId from c_vipcardinfo where cardid = @p0", "VE" + Tag));
        }

        [Fact]
        public void Signature_ShowsTheQrCodeOfTheSignUrl_ThenLoadsTheSignedImage()
        {
            string orderId;
            DataRow order = Order(out orderId);
            AsStaff(main =>
            {
                Frm_SalePrice sp = SalePrice(order);
                Press(sp, "btn_signature_Click", form =>
                {
                    Form sign = Assert.IsType<A_DZSignature.Frm_Signature>(form);
                    // The QR control's text is filled later, so it is polled until not empty.
                    ClientStartFixture.WaitFor(() => fx.Ui(() => F<Control>(sign, "barCodeControl1").Text) != "");
                    string url = fx.Ui(() => F<Control>(sign, "barCodeControl1").Text);
                    // The QR code holds the sign page URL with the order id as code.
                    Assert.Equal(fx.WebUrl + "sign/page?code=" + orderId, url);
                    Assert.True(fx.Ui(() => F<Control>(sign, "pal_ewm").Visible));
                    using (WebClient web = new WebClient())
                    {
                        web.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                        // Posts a form-encoded signature for this order to the web service, as a
                        // customer signing on a phone would.
                        web.UploadString(fx.WebUrl + "sign/confirm", "code=" + orderId + "&signer=" + Uri.EscapeDataString("新娘"));
                    }
                    // The QR panel hides once the form notices the signature, which is why this
                    // wait is longer than the default.
                    ClientStartFixture.WaitFor(() => fx.Ui(() => !F<Control>(sign, "pal_ewm").Visible), 30000);
                    PictureBox pic = F<PictureBox>(sign, "pic_qianmingpic");
                    // The picture is loaded from the sign image URL of the same order.
                    Assert.Equal(fx.WebUrl + "sign/image?code=" + orderId, fx.Ui(() => pic.ImageLocation));
                    ClientStartFixture.WaitFor(() => fx.Ui(() => pic.Image != null));
                });
            });
        }

        /// <summary>签名后重新签名：旧签名删除，生成新的签名链接（二维码再显示）</summary>
        [Fact]
        public void Signature_ResetAfterSigning_ShowsANewSignLink()
        {
            string orderId;
            DataRow order = Order(out orderId);
            AsStaff(main =>
            {
                Frm_SalePrice sp = SalePrice(order);
                Press(sp, "btn_signature_Click", form =>
                {
                    Form sign = Assert.IsType<A_DZSignature.Frm_Signature>(form);
                    ClientStartFixture.WaitFor(() => fx.Ui(() => F<Control>(sign, "barCodeControl1").Text) != "");
                    using (WebClient web = new WebClient())
                    {
                        web.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                        web.UploadString(fx.WebUrl + "sign/confirm", "code=" + orderId + "&signer=" + Uri.EscapeDataString("新娘"));
                    }
                    PictureBox pic = F<PictureBox>(sign, "pic_qianmingpic");
                    // Waits until the signed image has loaded, so the reset acts on a signed
                    // order.
                    ClientStartFixture.WaitFor(() => fx.Ui(() => pic.Image != null), 30000);
                    // The reset asks for confirmation, and that box is answered Yes.
                    string texts = Press(sign, "btn_cadd_Click", null, DialogResult.Yes);
                    Assert.Contains("重新签名", texts);
                    // The reset messages must not contain the text "vipnum".
                    Assert.DoesNotContain("vipnum", texts);
                    // After the reset the same sign page URL is shown again and the QR panel is
                    // visible.
                    Assert.Equal(fx.WebUrl + "sign/page?code=" + orderId, fx.Ui(() => F<Control>(sign, "barCodeControl1").Text));
                    Assert.True(fx.Ui(() => F<Control>(sign, "pal_ewm").Visible));
                });
            });
        }
    }
}
