/*
 * Integration tests for the server's startup, base-data contract, batches, logins, operation log,
 * platform HTTP calls, sync queues and order numbering. Each test talks to the running server
 * through an "Erp" channel opened per instance. It checks results with direct SQL or through a
 * local TinyPlatform HTTP endpoint that records requests and returns set JSON replies. Web
 * settings and Authorize are captured when the instance is built and restored in memory by
 * Dispose. The startup test drives WinForms dialogs from another thread by polling
 * Application.OpenForms.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DorvaTixCommon.Config;
using DorvaTixCommon.Contract;
using DorvaTixCommon.Util;
using FenviRio.ContractImpl;
using FenviRio.DBUtility;
using MySql.Data.MySqlClient;
using Xunit;

namespace FenviRio.Tests
{
    /// <summary>
    /// Callback whose only signal is RemoteLogin, used to detect that another session logged in as
    /// the same user.
    /// </summary>
    [CallbackBehavior(ConcurrencyMode = ConcurrencyMode.Multiple, UseSynchronizationContext = false)]
    public class ErpCallback : IErpCallback, IErpExtendCallback
    {
        public readonly ManualResetEvent RemoteLogin = new ManualResetEvent(false);
        public void Check(DateTime time) { }
        public void NotifyRemindInfo(int id, string title, string info) { }
        public void NotifyRemoteLogin() { RemoteLogin.Set(); }
        public void GetNetWork(string time) { }
    }

    [Collection("server")]
    public class ServerTests : IDisposable
    {
        /// <summary>
        /// Two-digit year, month and day, matching the date segment that getorderID puts in order
        /// ids.
        /// </summary>
        static readonly string Today = DateTime.Now.ToString("yyMMdd");
        readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
        readonly IErpContract erp = ServerFixture.Open<IErpContract>(new ErpCallback(), "Erp");
        // The settings the tests change, put back afterwards (the server saves its config to disk).
        readonly c_web_config web = Server.Instance.ServerConfig.Web;
        readonly string[] saved = Settings(Server.Instance.ServerConfig);

        static string[] Settings(c_chb_config c)
        {
            // The order here must match the indexes Dispose uses to restore each value.
            return new[] { c.Authorize, c.Web.Suxuanhttp, c.Web.Suxuanmxmx, c.Web.Crmhttp, c.Web.Viphttp, c.Web.ConnectCrm, c.Web.ConnectVip };
        }

        public void Dispose()
        {
            Server.Instance.ServerConfig.Authorize = saved[0];
            web.Suxuanhttp = saved[1]; web.Suxuanmxmx = saved[2]; web.Crmhttp = saved[3]; web.Viphttp = saved[4]; web.ConnectCrm = saved[5]; web.ConnectVip = saved[6];
        }

        static Form WaitForm(Func<Form, bool> match)
        {
            // Polls up to 200 times at 100 ms, about 20 seconds, before giving up.
            for (int i = 0; i < 200; i++)
            {
                // ToList works on a snapshot, so a form opening on the init thread does not change
                // the collection during the search. A form is returned only once its handle
                // exists, because Invoke needs one.
                Form f = Application.OpenForms.Cast<Form>().ToList().FirstOrDefault(match);
                if (f != null && f.IsHandleCreated) return f;
                Thread.Sleep(100);
            }
            throw new TimeoutException("form not shown");
        }

        [Fact]
        public void Start_WritesDefaultConfig_RefusesWrongCode_OpensAndStopsServices()
        {
            var cfg = Server.Instance.ServerConfig;
            string ini = ServerFixture.ConfigPath;
            File.Copy(ini, ini + ".keep", true);
            File.Delete(ini);
            try
            {
                // With the config file deleted, ServerLoadConfig returns false and writes a
                // default file with an empty Suxuanhttp.
                Assert.False(ServerFixture.ServerLoadConfig());
                Assert.Contains("<c_chb_config", File.ReadAllText(ini));
                Assert.Equal("", Server.Instance.ServerConfig.Web.Suxuanhttp);
            }
            finally
            {
                // The original file is restored in finally so that later tests load the real
                // settings even if an assertion fails.
                File.Copy(ini + ".keep", ini, true);
                File.Delete(ini + ".keep");
            }

            bool? started = null;
            var init = new Thread(() => started = Server.Instance.Init());
            // Init shows WinForms dialogs, which need an STA thread.
            init.SetApartmentState(ApartmentState.STA);
            init.Start();
            Form serial = WaitForm(f => f is SerialVerifyForm);
            serial.Invoke((Action)(() =>
            {
                // Fills all four serial boxes with a code the server rejects, then confirms.
                foreach (string box in new[] { "m_tbS1", "m_tbS2", "m_tbS3", "m_tbS4" }) serial.Controls.Find(box, true)[0].Text = "0000";
                ((Button)serial.Controls.Find("m_btnConfirm", true)[0]).PerformClick();
            }));
            // Any other form that appears after the confirmation is the refusal message, and
            // closing it lets Init return.
            Form refusal = WaitForm(f => !(f is SerialVerifyForm));
            refusal.Invoke((Action)refusal.Close);
            Assert.True(init.Join(10000));
            Assert.False(started);
            // Puts back the config object captured at the start, since the load above replaced it
            // with defaults.
            Server.Instance.ServerConfig = cfg;

            foreach (var s in ServerFixture.Services) s.StopService();
            // With every service stopped, opening a channel must fail.
            Assert.ThrowsAny<Exception>(() => ServerFixture.Open<IErpContract>(new ErpCallback(), "Erp"));
            foreach (var s in ServerFixture.Services) Assert.True(s.Init());
            foreach (var s in ServerFixture.Services) s.StartService();
            // Services are initialised again before being started, and a query then works on a
            // fresh channel.
            Assert.Equal(1, ServerFixture.Open<IErpContract>(new ErpCallback(), "Erp").exeSql("select 1").Tables[0].Rows.Count);
        }

        [Fact]
        public void Client_GetsDataSets_FromErpAndErpExtend_OnOnePort()
        {
            var ext = ServerFixture.Open<IErpExtendContract>(new ErpCallback(), "ErpExtend");
            // A multi-statement query returns one table per statement.
            Assert.Equal(2, erp.exeSql("select 1 as a; select 2 as b").Tables.Count);

            string table = "s_consumptionitem_subtype";
            var cond = new Dictionary<string, object> { { "ckssubtype", "婚纱" + tag }, { "shop_code", tag } };
            var values = new Dictionary<string, object> { { "category", "摄影" }, { "ckssubtype", "婚纱" + tag }, { "shop_code", tag }, { "iscanupdate", (short)1 } };
            // When the final argument is true, addDateSetting returns the new id as text. The same
            // condition with false then returns a message because the row exists.
            int id = int.Parse(erp.addDateSetting(table, tag, cond, values, true));
            Assert.Equal("数据已存在！", erp.addDateSetting(table, tag, cond, values, false));
            DataRow row = erp.getDateSetting(table, tag, "").Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal(id.ToString(), row["id"].ToString());
            // The row is stored with setkey equal to the key passed as the second argument.
            Assert.Equal(tag, row["setkey"].ToString());

            // alertbaseSet renames the value in the ckssubtype column from old to new for the key.
            Assert.True(erp.alertbaseSet(table, "婚纱" + tag, "写真" + tag, "ckssubtype", tag));
            Assert.True(ext.IsExist(table, " and ckssubtype = '写真" + tag + "'"));
            // An empty condition deletes nothing and returns false, so a whole key cannot be wiped
            // by accident through this call.
            Assert.False(erp.delDateSetting(table, tag, ""));
            Assert.True(erp.delDateSetting(table, tag, "id = " + id));
            Assert.Empty(erp.getDateSetting(table, tag, "").Tables[0].Rows);
        }

        [Fact]
        public void Bill_RollsBackTheBatch_WhenOneStatementFails()
        {
            string insert = "insert into s_consumptionitem_subtype (category, ckssubtype, shop_code, setkey) values ('摄影', '{0}', '" + tag + "', '" + tag + "')";
            // The second statement fails on an unknown column, so bill returns false.
            Assert.False(erp.bill(new List<string> { string.Format(insert, "a"), "insert into s_consumptionitem_subtype (no_such_column) values (1)" }));
            // No rows remain for the shop, so the first insert was rolled back as well.
            Assert.Equal(0, ServerFixture.Count("select count(*) from s_consumptionitem_subtype where shop_code = '" + tag + "'"));
            Assert.True(erp.bill(new List<string> { string.Format(insert, "a"), string.Format(insert, "b") }));
            Assert.Equal(2, ServerFixture.Count("select count(*) from s_consumptionitem_subtype where shop_code = '" + tag + "'"));
        }

        [Fact]
        public void SecondLogin_OfTheSameUser_NotifiesTheFirstSession()
        {
            Server.Instance.ServerConfig.Authorize = "outernet";
            var first = new ErpCallback();
            var second = new ErpCallback();
            var op = new CurrentOperater { UserID = "U" + tag, UserName = "张三" };
            Assert.True(ServerFixture.Open<IErpContract>(first, "Erp").LoginERP(op));
            IErpContract other = ServerFixture.Open<IErpContract>(second, "Erp");
            Assert.True(other.LoginERP(op));
            // The first session is told about the second login.
            Assert.True(first.RemoteLogin.WaitOne(5000));
            // The new session itself gets no notice.
            Assert.False(second.RemoteLogin.WaitOne(300));
            other.ExitERP(op);
            // ExitERP removes the user from LoginMonitors.
            Assert.False(ErpImpl.LoginMonitors.ContainsKey(op.UserID));
        }

        [Fact]
        public void Login_IsRefused_WhenOnlyIntranetIsAllowed_AndTheAddressIsUnknown()
        {
            // Mono gives no RemoteEndpointMessageProperty on net.tcp, so the address is unknown.
            Server.Instance.ServerConfig.Authorize = "intranet";
            Assert.False(erp.LoginERP(new CurrentOperater { UserID = "U" + tag }));
            Assert.False(ErpImpl.LoginMonitors.ContainsKey("U" + tag));
        }

        [Fact]
        public void AddOpRecord_IsWrittenToActionLog()
        {
            erp.AddOpRecord(new OpRecord
            {
                ClassName = "前台收银" + tag, OperationType = OpType.修改, OldData = "旧", NewData = "新", Customer_id = "C" + tag,
                Operater = new CurrentOperater { UserID = "S" + tag, UserName = "李四" },
            });
            string where = " from action_log where controller = '前台收银" + tag + "'";
            // The record reaches the log database asynchronously, and Count with true reads that
            // database.
            ServerFixture.WaitFor(() => ServerFixture.Count("select count(*)" + where, true) > 0);
            DataRow row = DbHelperMySQL.QueryLog("select *" + where).Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal("erp", row["module"]);
            // A record made with OpType.修改 is stored with an action that parses back to
            // OpType.Update.
            Assert.Equal(OpType.Update, (OpType)Enum.Parse(typeof(OpType), row["action"].ToString()));
            Assert.Equal("李四", row["staff_name"]);
            Assert.Equal("S" + tag, row["staff_id"]);
        }

        [Fact]
        public void GetBaseSet_PostsWithToken_AndTurnsTheReplyIntoTables()
        {
            using (var platform = new TinyPlatform(18050))
            {
                web.Suxuanhttp = platform.Url + "erp/";
                web.Suxuanmxmx = "&key=k" + tag;
                platform.Reply = p => "{\"code\":200,\"msg\":\"\",\"data\":[{\"id\":\"1\",\"area_name\":\"东区\"},{\"id\":\"2\",\"area_name\":\"西区\"}]}";
                DataSet ds = erp.getBaseSet(BaseAddress.客户分区, new Dictionary<string, string> { { "shop_code", "S1" }, { "brandclass", "婚纱" } });
                // Both enum members lead to the same request path under Suxuanhttp.
                Assert.Equal("/erp/" + new EnumHelper().GetDescription(BaseAddress.GetCustomerArea), platform.Requests[0].Key);
                // The body holds the parameters sorted by key and URL-encoded as UTF-8.
                Assert.Equal("brandclass=%E5%A9%9A%E7%BA%B1&shop_code=S1", platform.Requests[0].Value);
                // The token is the lowercase hex MD5 of the unencoded sorted query with the
                // Suxuanmxmx suffix appended.
                var md5 = System.Security.Cryptography.MD5.Create().ComputeHash(Encoding.UTF8.GetBytes("brandclass=婚纱&shop_code=S1&key=k" + tag));
                Assert.Equal(string.Concat(md5.Select(b => b.ToString("x2"))), platform.Tokens[0]);
                // The reply's data array becomes table "tb", and an empty "error" table means
                // success.
                Assert.Equal(new[] { "东区", "西区" }, ds.Tables["tb"].Rows.Cast<DataRow>().Select(r => r["area_name"].ToString()));
                Assert.Empty(ds.Tables["error"].Rows);

                platform.Reply = p => "{\"code\":403,\"msg\":\"无权限\",\"data\":null}";
                // A non-200 code puts the reply's msg into the "error" table.
                Assert.Equal("无权限", erp.getBaseSet(BaseAddress.GetStaff, null).Tables["error"].Rows[0][0]);
            }
            // Nothing listens on port 18051, so the request fails to connect.
            web.Suxuanhttp = "http://127.0.0.1:18051/erp/";
            DataSet down = erp.getBaseSet(BaseAddress.GetStaff, null);
            Assert.Empty(down.Tables["tb"].Rows);
            // On a connection failure, "tb" is empty and "error" holds a fixed network message.
            Assert.Equal("网络错误，无法连接服务器MC系统！", down.Tables["error"].Rows[0][0]);
        }

        [Fact]
        public void SynQueues_PostEachItem_AndRetryAFailedOneAtMostThreeTimes()
        {
            using (var platform = new TinyPlatform(18052))
            {
                web.ConnectCrm = "1";
                web.ConnectVip = "1";
                web.Crmhttp = platform.Url + "crm/";
                web.Viphttp = platform.Url + "vip/";
                // CRM requests always get code 500 and VIP requests get 200.
                platform.Reply = p => p.StartsWith("/crm/") ? "{\"code\":500,\"msg\":\"busy\"}" : "{\"code\":200,\"msg\":\"\",\"data\":[]}";
                var para = new Dictionary<string, string> { { "orderId", "O" + tag } };
                erp.addSynCrm(BaseCrmAddress.SynCustomer, para);
                erp.addSynVip(BaseVipAddress.SynVip, para);
                ServerFixture.WaitFor(() => platform.CountOf("/crm/SynCustomer") >= 3 && platform.CountOf("/vip/SynVip") >= 1);
                // The wait allows any extra retry to arrive before the counts are checked.
                Thread.Sleep(500);
                // A failing item is posted three times in total, then dropped.
                Assert.Equal(3, platform.CountOf("/crm/SynCustomer"));
                // A successful item is posted only once.
                Assert.Equal(1, platform.CountOf("/vip/SynVip"));
                Assert.Equal("orderId=O" + tag, platform.Requests[0].Value);
            }
        }

        [Fact]
        public void GetOrderID_NumbersOrdersPerShopAndDay()
        {
            string sn = "N" + tag.Substring(0, 3);
            // Order ids are the prefix, then yyMMdd, then a five-digit daily sequence that starts
            // at 00001.
            Assert.Equal(sn + Today + "00001", erp.getorderID("A" + tag, sn));
            Assert.Equal(1, DbHelperMySQL.ExecuteSql("insert into c_customerorder (orderId, shop_code) values (@o, @s)", new MySqlParameter("@o", sn + Today + "00041"), new MySqlParameter("@s", "A" + tag)));
            // With an existing 00041 for the shop and day, the next id is 00042, one past the
            // highest rather than a count.
            Assert.Equal(sn + Today + "00042", erp.getorderID("A" + tag, sn));
            // A different shop and prefix get their own sequence, starting again at 00001.
            Assert.Equal("M" + Today + "00001", erp.getorderID("B" + tag, "M"));
        }
    }
}
