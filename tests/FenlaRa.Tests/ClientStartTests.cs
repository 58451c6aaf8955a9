/*
 * Starts the whole system in one test process and drives the client through its real windows. A
 * shared fixture loads the server config, points it at the test databases and web platform, starts
 * every server service, seeds a new shop, staff member and post rights, and then starts the client
 * with Frm_Login on an STA thread of its own. Each test reaches the private controls and handlers
 * of the forms by reflection and marshals every UI step onto the owning thread with Invoke or
 * BeginInvoke. Tests that log in log out again in finally, so the one login window is visible for
 * the next test.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Reflection;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
using DorvaTixCommon.Contract;
using DorvaTixCommon.Util;
using FenlaRa.ContractClient;
using FenlaRa.Helps;
using FenviRio;
using FenviRio.DBUtility;
using FenviRio.Service;
using MySql.Data.MySqlClient;
using Xunit;

// Client.Instance is one per process: the client tests and the others that use it run one by one.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FenlaRa.Tests
{
    /// <summary>
    /// The server started behind its serial check (server_config.ini through Server's own LoadConfig, then
    /// Init and StartService of every service), the web platform stand-in started by .ci/run, and the
    /// client started as Program starts it, with its login window on a UI thread of its own.
    /// WEBPLATFORM_URL, WEBPLATFORM_DB, DORVATIX_DB and DORVATIX_LOGDB override the platform url and the databases.
    /// </summary>
    public class ClientStartFixture : IDisposable
    {
        /// <summary>
        /// Eight hex characters of a new GUID. Every name, number, shop and post the fixture
        /// inserts carries it, so repeated runs against the same databases do not collide. For
        /// example, Tag "1a2b3c4d" gives staff "cs1a2b3c4d" and number "CS1a2b3c4d".
        /// </summary>
        public readonly string Tag = Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// Login name, staff number and plaintext password of the seeded staff member; the staff
        /// row stores md5 of Pwd.
        /// </summary>
        public string Staff, Number, Pwd;
        public string WebUrl;
        /// <summary>
        /// Assigned on the UI thread started in the constructor; other threads touch the form only
        /// through Invoke or the Ui helpers.
        /// </summary>
        public Frm_Login Login;

        /// <summary>
        /// Control.Invoke blocks the caller until the login thread's message loop has run f, so a
        /// call also waits for every message queued before it.
        /// </summary>
        public T Ui<T>(Func<T> f) { return (T)Login.Invoke(f); }
        public void Ui(Action a) { Login.Invoke(a); }

        /// <summary>
        /// Builds a new array on every read, but its entries are the services' singletons, so Init,
        /// StartService and StopService act on the same objects each time.
        /// </summary>
        static AbstractServerService[] Services
        {
            get { return new AbstractServerService[] { ClientService.Instance, OperationService.Instance, MessageSendService.Instance, ErpClientService.Instance, SpClientService.Instance }; }
        }

        public ClientStartFixture()
        {
            // Server and client read BaseDirectory + name; under Mono's xunit it has no trailing slash.
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            // With BaseDirectory "/x/bin", Path.Combine reads "/x/bin/server_config.ini" and the
            // copy is written to "/x/bin" + "server_config.ini" = "/x/binserver_config.ini", the
            // path built by concatenation. With a trailing slash both paths are the same and
            // nothing is copied.
            if (!bin.EndsWith("/")) System.IO.File.Copy(System.IO.Path.Combine(bin, "server_config.ini"), bin + "server_config.ini", true);
            // LoadConfig is non-public, so it is invoked by reflection on the Server singleton. It
            // must return true before ServerConfig is read and patched below.
            Assert.True((bool)typeof(Server).GetMethod("LoadConfig", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Server.Instance, null));
            var cfg = Server.Instance.ServerConfig;
            // Each environment variable takes effect only when it is set; otherwise ?? keeps the
            // configured value.
            cfg.WeddingDB.DataBase = Environment.GetEnvironmentVariable("DORVATIX_DB") ?? cfg.WeddingDB.DataBase;
            cfg.WeddingDB.LogDataBase = Environment.GetEnvironmentVariable("DORVATIX_LOGDB") ?? cfg.WeddingDB.LogDataBase;
            cfg.SpDB.DataBase = Environment.GetEnvironmentVariable("DORVATIX_SPDB") ?? cfg.SpDB.DataBase;
            WebUrl = Environment.GetEnvironmentVariable("WEBPLATFORM_URL") ?? cfg.Web.Suxuanhttp.Replace("erp/", "");
            cfg.Web.Suxuanhttp = WebUrl + "erp/";
            cfg.Web.Crmhttp = WebUrl + "crm/";
            cfg.Web.Viphttp = WebUrl + "vip/";
            // Every service must Init successfully before any is started; the assertion message
            // names the service that failed.
            foreach (AbstractServerService s in Services) Assert.True(s.Init(), s.GetType().Name + ".Init");
            foreach (AbstractServerService s in Services) s.StartService();

            // A staff member of a new shop on the platform, and the rights of the staff's post.
            Staff = "cs" + Tag; Number = "CS" + Tag; Pwd = "pw" + Tag;
            // The seed rows go into the platform database on the WeddingDB server.
            // AutoEnlist=false keeps this connection out of any ambient transaction.
            using (var conn = new MySqlConnection(DbHelperMySQL.BuildConnectionString(cfg.WeddingDB, Environment.GetEnvironmentVariable("WEBPLATFORM_DB") ?? "webplatform") + ";AutoEnlist=false"))
            {
                conn.Open();
                // The new brandclass id comes back through LastInsertedId and links the shop. The
                // staff row then names the shop code and the post code "G"+Tag used by the rights
                // row below.
                long brand = Exec(conn, "insert into brandclass(brandclass) values(@p0)", "品牌" + Tag);
                Exec(conn, "insert into shop(shop_code, shop_name, sn, brandclass_id) values(@p0, @p1, 'CS', @p2)", "S" + Tag, "门店" + Tag, brand);
                Exec(conn, "insert into staff(staffnumber, staffname, password, shop_code, main_position_code, main_work_type, work_type) values(@p0, @p1, md5(@p2), @p3, @p4, 'MS', ',MS,')", Number, Staff, Pwd, "S" + Tag, "G" + Tag);
            }
            // The rights row goes through DbHelperMySQL's own connection, not the platform
            // connection above. Its gangwei_code is the staff's main_position_code, which ties the
            // rights to the seeded staff member.
            DbHelperMySQL.ExecuteSql("insert into c_functiontable(gangwei_code, gangwei_name, shop_code, popedom1) values(@g, '店长', @s, '1,2')",
                new MySqlParameter("@g", "G" + Tag), new MySqlParameter("@s", "S" + Tag));

            // Program: InitConfig (erp_config.ini beside the exe), a first connect, OpenCommunication, Frm_Login.
            System.IO.File.WriteAllText(bin + "erp_config.ini", "<?xml version=\"1.0\"?><c_erp_config><Server>127.0.0.1</Server><Port>18250</Port></c_erp_config>");
            Assert.True(Client.Instance.InitConfig());
            // Both server connections must succeed before OpenCommunication and the login window.
            Assert.True(Client.Instance.ConnectERPServer());
            Assert.True(Client.Instance.ConnectERPExtendServer());
            Client.Instance.OpenCommunication();
            // The form is created on the new thread, so that thread owns its handle and runs its
            // message loop. Windows Forms needs STA, and IsBackground lets the process end while
            // Application.Run still loops.
            var ui = new Thread(() => { Login = new Frm_Login(); Application.Run(Login); });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            // Login is assigned on another thread, so the constructor waits until the form exists,
            // has a handle (Invoke needs one) and is shown.
            WaitFor(() => Login != null && Login.IsHandleCreated && Login.Visible);
        }

        static long Exec(MySqlConnection conn, string sql, params object[] args)
        {
            var cmd = new MySqlCommand(sql, conn);
            for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
            cmd.ExecuteNonQuery();
            return cmd.LastInsertedId;
        }

        /// <summary>
        /// Polls every 100 ms for up to ms (20 s by default), then checks once more and fails with
        /// "timed out". A condition with side effects therefore runs once per poll plus once at the
        /// end.
        /// </summary>
        public static void WaitFor(Func<bool> cond, int ms = 20000)
        {
            for (int waited = 0; !cond() && waited < ms; waited += 100) Thread.Sleep(100);
            Assert.True(cond(), "timed out");
        }

        /// <summary>
        /// Only stops the services. The seeded rows stay in the databases, and the background UI
        /// thread ends with the process.
        /// </summary>
        public void Dispose()
        {
            foreach (AbstractServerService s in Services) s.StopService();
        }
    }

    /// <summary>
    /// Every class in the "client" collection shares one ClientStartFixture, built before the first
    /// of them runs and disposed after the last.
    /// </summary>
    [CollectionDefinition("client")]
    public class ClientCollection : ICollectionFixture<ClientStartFixture> { }

    [Collection("client")]
    public class ClientStartTests
    {
        readonly ClientStartFixture fx;

        public ClientStartTests(ClientStartFixture fx)
        {
            this.fx = fx;
        }

        /// <summary>
        /// Only visible forms count, so an instance that is hidden but still listed in OpenForms is
        /// ignored; returns null when none is shown.
        /// </summary>
        static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
        }

        /// <summary>
        /// Reads a private field of the login window by reflection without marshalling, so callers
        /// that need a UI-thread value call it inside Invoke.
        /// </summary>
        T Field<T>(string name)
        {
            return (T)typeof(Frm_Login).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(fx.Login);
        }

        /// <summary>Fills name and password and clicks 登录 on the login window's thread (which may stay in a message box).</summary>
        void PasswordLogin(string name, string pwd)
        {
            // The texts are set synchronously; the click is then queued with BeginInvoke. The
            // handler may open a modal message box, and Invoke would block until MessageText
            // closes it from the test thread.
            fx.Login.Invoke((Action)(() => { Field<Control>("txt_username").Text = name; Field<Control>("txt_pwd").Text = pwd; }));
            // The handler is called with null sender and null event args.
            fx.Login.BeginInvoke((Action)(() => typeof(Frm_Login).GetMethod("btn_login_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(fx.Login, new object[] { null, null })));
        }

        /// <summary>The text of the message box the login window shows, which is then closed.</summary>
        static string MessageText()
        {
            Form box = null;
            // The condition assigns box, so after WaitFor box holds the visible form found by the
            // last check. The form is matched by type name because its type is not referenced
            // here.
            ClientStartFixture.WaitFor(() => (box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible)) != null);
            // Joins the values of every private string field of the box with "|", so the assertion
            // finds the message whichever field holds it.
            string text = string.Join("|", box.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(box)));
            // Closing the box on its own thread ends the modal loop, so the queued click handler
            // returns and the login thread is free again.
            box.Invoke((Action)box.Close);
            return text;
        }

        Frm_MainItem LoginMain()
        {
            PasswordLogin(fx.Staff, fx.Pwd);
            // A login counts as done when a main window is visible and the login window is hidden.
            ClientStartFixture.WaitFor(() => Open<Frm_MainItem>() != null && !fx.Login.Visible);
            return Open<Frm_MainItem>();
        }

        void Logout(Frm_MainItem main)
        {
            // The logout handler runs on the main window's thread. The wait then requires the
            // login window to be shown again and no main window to be visible.
            main.Invoke((Action)(() => typeof(Frm_MainItem).GetMethod("btn_logout_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { null, null })));
            ClientStartFixture.WaitFor(() => fx.Login.Visible && Open<Frm_MainItem>() == null);
        }

        long LoginRecords()
        {
            // Counts login rows for the seeded staff number in the log database; comparing the
            // count before and after a login shows a new record.
            return Convert.ToInt64(DbHelperMySQL.QueryLog("select count(*) from action_log where controller = '登录' and staff_id = '" + fx.Number + "'").Tables[0].Rows[0][0]);
        }

        [Fact]
        public void PasswordLogin_OpensMainWindow_WritesActionLog_LogoutShowsLoginAgain()
        {
            long before = LoginRecords();
            Frm_MainItem main = LoginMain();
            try
            {
                Assert.Equal(fx.Number, Client.Instance.Operater.UserID);
                Assert.True(Client.Instance.Operater.Function.A1);
                // Collects the Text of every control one level inside the main window's direct
                // children and expects the staff name among them.
                Assert.Contains(fx.Staff, string.Join(" ", main.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).Select(c => c.Text)));
                // The log row may be written after the main window shows, so the count is polled
                // until it is exactly one more.
                ClientStartFixture.WaitFor(() => LoginRecords() == before + 1);
            }
            finally
            {
                Logout(main);
            }
            // After logout, the server's LoginMonitors must no longer hold the staff number.
            Assert.False(FenviRio.ContractImpl.ErpImpl.LoginMonitors.ContainsKey(fx.Number));
        }

        [Fact]
        public void EmptyName_EmptyPassword_WrongPassword_ShowTheirMessages()
        {
            // Each case waits for its message box and closes it before the next click queues
            // another.
            PasswordLogin("", fx.Pwd);
            Assert.Contains("请输入姓名！", MessageText());
            // A password of a single space must give the empty-password message.
            PasswordLogin(fx.Staff, " ");
            Assert.Contains("请输入密码！", MessageText());
            PasswordLogin(fx.Staff, "wrong" + fx.Pwd);
            Assert.Contains("用户名或密码错误", MessageText());
            // After the failures the login window stays shown and no main window opens.
            Assert.True(fx.Login.Visible);
            Assert.Null(Open<Frm_MainItem>());
        }

        [Fact]
        public void QrLogin_LogsInOnceTheCodeIsConfirmed()
        {
            // The timer asks for a code (state 1: polling it) and shows it in the QR control.
            string url = null;
            // state and the QR text are read in one Invoke, so the URL belongs to a state-1 code.
            // Until state is 1 the lambda yields null and WaitFor keeps polling.
            ClientStartFixture.WaitFor(() => (url = (string)fx.Login.Invoke((Func<string>)(() => Field<int>("state") == 1 ? Field<Control>("barCodeControl1").Text : null))) != null);
            // Two seconds of polling without confirmation must leave the login window shown.
            Thread.Sleep(2000);
            Assert.True(fx.Login.Visible);
            // Posting the staff name and password to the code's URL confirms the code; the login
            // window's polling then logs the client in.
            using (var web = new WebClient())
                web.UploadValues(url, new NameValueCollection { { "staffname", fx.Staff }, { "password", fx.Pwd } });
            ClientStartFixture.WaitFor(() => Open<Frm_MainItem>() != null && !fx.Login.Visible);
            Assert.Equal(fx.Number, Client.Instance.Operater.UserID);
            Logout(Open<Frm_MainItem>());
        }

        [Fact]
        public void SecondLoginElsewhere_ShowsWarningInFirstClient()
        {
            Frm_MainItem main = LoginMain();
            try
            {
                // A second duplex channel from the "ErpClient" endpoint, with a callback that does
                // nothing, logs in the same staff number as another client.
                var other = new DuplexChannelFactory<IErpContract>(new InstanceContext(new OtherClient()), "ErpClient").CreateChannel();
                Assert.True(other.LoginERP(new CurrentOperater { UserID = fx.Number, UserName = fx.Staff }));
                // The warning must appear in this process's client, the one logged in first.
                ClientStartFixture.WaitFor(() => Open<Frm_WarnClose>() != null);
                Frm_WarnClose warn = Open<Frm_WarnClose>();
                // OK would end this process; the test closes the warning without it.
                warn.Invoke((Action)(() => { warn.DialogResult = DialogResult.Cancel; }));
                // ExitERP removes the second login, and Abort drops the channel without a graceful
                // close.
                other.ExitERP(new CurrentOperater { UserID = fx.Number });
                ((ICommunicationObject)other).Abort();
            }
            finally
            {
                Logout(main);
            }
        }

        [Fact]
        public void StoredReminder_PopsUpForTheLoggedInUser()
        {
            Frm_MainItem main = LoginMain();
            try
            {
                // Senddate is one minute in the past, so the reminder is already due when it is
                // stored.
                Assert.True(Client.Instance.addMessageRemind(new MessageMind { Staffnumber = fx.Number, Title = "取件提醒", Info = "订单" + fx.Tag + "今日取件", Senddate = DateTime.Now.AddMinutes(-1) }));
                ClientStartFixture.WaitFor(() => Open<Frm_Rminding>() != null);
                Frm_Rminding popup = Open<Frm_Rminding>();
                // The popup's first control must show the reminder info, read on the popup's
                // thread.
                Assert.Contains("订单" + fx.Tag + "今日取件", (string)popup.Invoke((Func<string>)(() => popup.Controls[0].Text)));
                popup.Invoke((Action)popup.Close);
            }
            finally
            {
                Logout(main);
            }
        }

        class Counter : Label
        {
            /// <summary>
            /// Counts calls to On.
            /// </summary>
            public int N;
            public void On(object sender, EventArgs e) { N++; }
        }

        [Fact]
        public void NewMessage_RunsEachHandlerOnce()
        {
            Frm_MainItem main = LoginMain();
            // Created on the login thread, with its handle forced by reading Handle, so the
            // counter is a control owned by that thread.
            Counter counter = fx.Ui(() => { var c = new Counter(); c.Handle.ToString(); return c; });
            Client.Instance.ReciveNewMessage += counter.On;
            try
            {
                // Drives the client's new-message path directly, with the tagged text.
                Client.Instance.NotifyRemindInfo(0, "提醒", "消息" + fx.Tag);
                ClientStartFixture.WaitFor(() => Open<Frm_Rminding>() != null);
                // An empty Invoke returns only after the login thread has processed the messages
                // queued before it, so a handler call queued there has run before N is read.
                fx.Ui(() => { });
                // Exactly one: a handler run twice for one message would make N 2.
                Assert.Equal(1, counter.N);
            }
            finally
            {
                // Unsubscribing keeps messages in later tests from reaching this counter.
                Client.Instance.ReciveNewMessage -= counter.On;
                Frm_Rminding popup = Open<Frm_Rminding>();
                if (popup != null) popup.Invoke((Action)popup.Close);
                Logout(main);
            }
        }

        /// <summary>
        /// With UseSynchronizationContext false, callbacks on the second channel do not wait for a
        /// UI thread's synchronization context.
        /// </summary>
        [CallbackBehavior(UseSynchronizationContext = false)]
        class OtherClient : IErpCallback
        {
            public void Check(DateTime time) { }
            public void NotifyRemindInfo(int id, string title, string info) { }
            public void NotifyRemoteLogin() { }
            public void GetNetWork(string time) { }
        }

        [Fact]
        public void Cancel_EndsTheClient()
        {
            // 取消 ends the process, so a client of its own is started as Program starts it, and 取消 is pressed in it.
            string bin = AppDomain.CurrentDomain.BaseDirectory, exe = System.IO.Path.Combine(bin, "FenlaRa.Cancel.exe");
            // References FenlaRa.exe so the generated program can name Frm_Login and reach the
            // client's entry point.
            var options = new System.CodeDom.Compiler.CompilerParameters(new[] { "System.dll", "System.Core.dll", "System.Windows.Forms.dll", System.IO.Path.Combine(bin, "FenlaRa.exe") }, exe) { GenerateExecutable = true };
            // The generated Main starts a background thread that waits for a visible login window
            // and queues 取消's handler on it, then runs the client's own entry point on its STA
            // thread. Any compile error fails the test.
            Assert.Empty(new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(options, @"
using System; using System.Linq; using System.Reflection; using System.Threading; using System.Windows.Forms; using FenlaRa;
static class Cancel { [STAThread] static void Main() {
    new Thread(() => { Frm_Login f; while ((f = Application.OpenForms.OfType<Frm_Login>().FirstOrDefault(l => l.Visible)) == null) Thread.Sleep(100);
        f.BeginInvoke((Action)(() => typeof(Frm_Login).GetMethod(""btn_cancel_Click"", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, null }))); }) { IsBackground = true }.Start();
    typeof(Frm_Login).Assembly.EntryPoint.Invoke(null, null); } }").Errors);
            // The new exe gets FenlaRa.exe's config, so the started client has the same settings.
            System.IO.File.Copy(System.IO.Path.Combine(bin, "FenlaRa.exe.config"), exe + ".config", true);
            using (var client = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false }))
            {
                // Waits up to 30 s. A client that is still running is killed so it is not left
                // behind, and only an exit within the time with code 0 passes.
                bool ended = client.WaitForExit(30000);
                if (!ended) client.Kill();
                Assert.True(ended && client.ExitCode == 0, "the client still runs after 取消");
            }
        }

        /// <summary>Clicks a menu entry of the main window on its thread.</summary>
        static void Entry(Frm_MainItem main, string text)
        {
            // Single fails when no menu button, or more than one, has that text.
            main.Invoke((Action)(() => ClientTest.F<FlowLayoutPanel>(main, "pan_menu").Controls.OfType<Button>().Single(b => b.Text == text).PerformClick()));
        }

        [Fact]
        public void MainWindow_At1024x700_EveryEntryReachable_HostedScreensWhole()
        {
            string post = "G" + fx.Tag;
            // popedom2 to popedom17, sixteen columns.
            string[] cols = Enumerable.Range(2, 16).Select(i => "popedom" + i).ToArray();
            // The post's current values are saved so finally can restore them.
            object[] old = DbHelperMySQL.Query("select " + string.Join(",", cols) + " from c_functiontable where gangwei_code = @p0", new MySqlParameter("@p0", post)).Tables[0].Rows[0].ItemArray;
            // Grants the post every right in those sixteen columns for this test.
            ClientTest.Exec("update c_functiontable set " + string.Join(",", cols.Select(c => c + " = '1'")) + " where gangwei_code = @p0", post);
            // 排程表读客户分区
            MySqlHelper.ExecuteNonQuery(DbHelperMySQL.BuildConnectionString(Server.Instance.ServerConfig.WeddingDB, Environment.GetEnvironmentVariable("WEBPLATFORM_DB") ?? "webplatform"),
                "insert into customer_area(area_name) select '城区' from dual where not exists (select 1 from customer_area)");
            Frm_MainItem main = LoginMain();
            try
            {
                // The window is set to Normal first because Bounds would not resize a maximized
                // window.
                fx.Ui(() => { main.WindowState = FormWindowState.Normal; main.Bounds = new System.Drawing.Rectangle(0, 0, 1024, 700); });
                FlowLayoutPanel menu = ClientTest.F<FlowLayoutPanel>(main, "pan_menu");
                // Waits for layout: a window 700 high and a menu shorter than 700 - 48 = 652, so
                // the entries must scroll inside the menu.
                ClientStartFixture.WaitFor(() => fx.Ui(() => main.Height == 700 && menu.Height < 700 - 48));
                Button[] entries = fx.Ui(() => menu.Controls.OfType<Button>().ToArray());
                Assert.Equal(17, entries.Length);
                // Each entry is scrolled into view and must then lie wholly inside the menu's
                // client rectangle.
                foreach (Button b in entries)
                    Assert.True(fx.Ui(() => { menu.ScrollControlIntoView(b); return menu.ClientRectangle.Contains(b.Bounds); }), b.Text);
                // Each of these entries opens a screen hosted in the work panel.
                foreach (string entry in new[] { "代工送件", "拍照排程", "选片排程" })
                {
                    Entry(main, entry);
                    // 界面上的部件都在界面之内，界面在工作区里滚动
                    Assert.True(fx.Ui(() => ClientTest.F<Panel>(main, "pan_work").Controls[0].Controls.Cast<Control>().Where(c => c.Visible).All(c => c.Left >= 0 && c.Top >= 0 && c.Right <= c.Parent.Width && c.Bottom <= c.Parent.Height)), entry);
                }
            }
            finally
            {
                Logout(main);
                // The sixteen saved values bind @p0 to @p15 and the post code binds @p16.
                ClientTest.Exec("update c_functiontable set " + string.Join(",", cols.Select((c, i) => c + " = @p" + i)) + " where gangwei_code = @p16", old.Concat(new object[] { post }).ToArray());
            }
        }

        [Fact]
        public void Logout_ClosesTheOpenScreens()
        {
            Frm_MainItem main = LoginMain();
            Entry(main, "门市工作");
            // Kept before logout so its disposal can be checked afterwards.
            var ms = Open<A_PersonalWork.Frm_MenShiWork>();
            Logout(main);
            Assert.True(ms.IsDisposed);
            Assert.Null(Open<A_PersonalWork.Frm_MenShiWork>());
        }

        [Fact]
        public void MenShiWork_OpensAgainAfterSaveStyle_WithTheSavedColumns()
        {
            Frm_MainItem main = LoginMain();
            string style = null;
            try
            {
                Entry(main, "门市工作");
                var ms = Open<A_PersonalWork.Frm_MenShiWork>();
                // The style file path is read first, so finally deletes the file even if a later
                // step fails.
                style = ClientTest.F<string>(ms, "stylepath");
                // 定义格式：去掉“店面”列，保存样式
                fx.Ui(() => ClientTest.F<DevExpress.XtraGrid.Columns.GridColumn>(ms, "shop_name").Visible = false);
                // Queued with BeginInvoke because the save shows a message box, which MessageText
                // closes from the test thread.
                ms.BeginInvoke((Action)(() => typeof(A_PersonalWork.Frm_MenShiWork).GetMethod("bt_savestyle_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ms, new object[] { null, EventArgs.Empty })));
                Assert.Contains("保存成功", MessageText());
                fx.Ui(ms.Close);
                Entry(main, "门市工作");
                ms = Open<A_PersonalWork.Frm_MenShiWork>();
                // After reopening, the saved style keeps shop_name hidden while the untouched FC
                // column stays visible.
                Assert.False(fx.Ui(() => ClientTest.F<DevExpress.XtraGrid.Columns.GridColumn>(ms, "shop_name").Visible));
                Assert.True(fx.Ui(() => ClientTest.F<DevExpress.XtraGrid.Columns.GridColumn>(ms, "FC").Visible));
                fx.Ui(ms.Close);
            }
            finally
            {
                if (style != null) System.IO.File.Delete(style);
                Logout(main);
            }
        }
    }
}
