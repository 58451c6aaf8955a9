/*
 * Integration tests that drive the server's Erp, ErpExtend and Sp duplex contracts and check the
 * effects straight in MySQL. Each test instance gets a random tag, and the tag goes into order
 * ids, card numbers and shop codes, so each test only sees the rows it inserted itself. Tests
 * change the server's shared config object; the constructor saves four of its values and Dispose
 * restores and saves them. Background jobs are either awaited through JobCallback's events or
 * started directly by reflection on their non-public methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Threading;
using DorvaTixCommon.Config;
using DorvaTixCommon.Contract;
using DorvaTixCommon.Model;
using DorvaTixCommon.Util;
using FenviRio.DBUtility;
using FenviRio.Service;
using Xunit;

namespace FenviRio.Tests
{
    /// <summary>
    /// Callbacks are not marshalled to a synchronization context and may run concurrently. A test
    /// thread blocked in WaitOne therefore does not hold up the callback that should release it.
    /// </summary>
    [CallbackBehavior(ConcurrencyMode = ConcurrencyMode.Multiple, UseSynchronizationContext = false)]
    public class JobCallback : IErpCallback, IErpExtendCallback, ISpCallback
    {
        /// <summary>
        /// ManualResetEvents stay signalled once set. Each test that waits creates its own
        /// JobCallback, so its events start unset, and every wait has a timeout so a missing
        /// callback fails the test.
        /// </summary>
        public readonly ManualResetEvent Checked = new ManualResetEvent(false), Net = new ManualResetEvent(false), Remind = new ManualResetEvent(false), Xp = new ManualResetEvent(false);
        /// <summary>
        /// Reminded is written before Remind.Set, so a test that returns from Remind.WaitOne reads
        /// the delivered text.
        /// </summary>
        public string Reminded, NetValue;
        public void Check(DateTime time) { Checked.Set(); }
        /// <summary>
        /// Produces "id:title:info", for example "42:跟进:回访ab12cd34" for a reminder row with id 42.
        /// </summary>
        public void NotifyRemindInfo(int id, string title, string info) { Reminded = id + ":" + title + ":" + info; Remind.Set(); }
        public void NotifyRemoteLogin() { }
        public void GetNetWork(string time) { NetValue = time; Net.Set(); }
        public void CheckXp(DateTime time) { Xp.Set(); }
        /// <summary>
        /// The "Xp" prefix lets a test tell a reminder delivered through the Sp contract from one
        /// delivered through the Erp contract.
        /// </summary>
        public void NotifyRemindInfoXp(int id, string title, string info) { Reminded = "Xp" + id + ":" + title + ":" + info; Remind.Set(); }
        public void NotifyRemoteLoginXp() { }
    }

    /// <summary>
    /// Tests in the same xUnit collection do not run in parallel. This matters because they all
    /// share Server.Instance and its config.
    /// </summary>
    [Collection("server")]
    public class ServerJobsTests : IDisposable
    {
        /// <summary>
        /// The first eight hex digits of a GUID with no dashes. xUnit builds a new instance for
        /// each test, so each test gets a fresh tag.
        /// </summary>
        readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// The field initializer opens an ErpExtend channel for each test instance, with its own
        /// callback object.
        /// </summary>
        readonly IErpExtendContract ext = ServerFixture.Open<IErpExtendContract>(new JobCallback(), "ErpExtend");
        /// <summary>
        /// This is the server's live config object and not a copy. Changes made by a test take
        /// effect on the server until Dispose puts the saved values back.
        /// </summary>
        readonly c_chb_config cfg = Server.Instance.ServerConfig;
        readonly string[] saved;

        public ServerJobsTests()
        {
            // The index order here must match the assignments in Dispose.
            saved = new[] { cfg.Authorize, cfg.Web.Suxuanhttp, cfg.WeddingDB.DbVersion, cfg.SpDB.DbVersion };
        }

        public void Dispose()
        {
            cfg.Authorize = saved[0]; cfg.Web.Suxuanhttp = saved[1]; cfg.WeddingDB.DbVersion = saved[2]; cfg.SpDB.DbVersion = saved[3];
            // Persisting matters because the upgrade test changes DbVersion in the config file as
            // well as in memory.
            Server.Instance.SaveConfig();
        }

        static void Sql(string sql) { DbHelperMySQL.ExecuteSql(sql); }
        /// <summary>
        /// Convert.ToString turns the scalar into text, so decimals compare as "700.00" and a null
        /// result becomes "".
        /// </summary>
        static string One(string sql) { return Convert.ToString(DbHelperMySQL.GetSingle(sql)); }
        /// <summary>
        /// Calls a non-public parameterless instance method by name. If the name does not match,
        /// GetMethod returns null and the test fails with a NullReferenceException.
        /// </summary>
        static void Run(object service, string method) { service.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(service, null); }

        [Fact]
        public void Payments_RecomputeOrderTotals_NumberReceipts_AndVipCards()
        {
            string o = "O" + tag, day = DateTime.Now.ToString("yyyyMMdd");
            Sql("insert into c_customerorder (orderId, shop_code, total_money) values ('" + o + "', '" + tag + "', 1000)");
            // With no payment rows for this shop and day, numbering starts at suffix 0001.
            Assert.Equal(day + "0001", ext.GetCollectMoneyNumber(day, tag));
            var pay = new c_paymentcontent { orderId = o, payclass = 0, paytype = 2, payment_money = 300, shop_code = tag, collectmoneynumber = day + "0007", create_time = DateTime.Now };
            pay.id = ext.Addc_paymentcontent(pay);
            Assert.True(pay.id > 0);
            // After a payment numbered 0007 is stored, the next number is 0008. It follows the
            // highest suffix used, not the count of payments, which is one.
            Assert.Equal(day + "0008", ext.GetCollectMoneyNumber(day, tag));
            Assert.True(ext.MoneyRest(o));
            // MoneyRest recomputes the unpaid amount from the order total: 1000 − 300 = 700.
            Assert.Equal("700.00", One("select nopayment_money from c_customerorder where orderId='" + o + "'"));
            pay.payment_money = 400;
            Assert.True(ext.Updatec_paymentcontent(pay));
            Assert.True(ext.MoneyRest(o));
            // After the payment is edited to 400, the unpaid amount is recomputed as 1000 − 400 =
            // 600.
            Assert.Equal("600.00", One("select nopayment_money from c_customerorder where orderId='" + o + "'"));
            // GetPaymentcontent returns paytype as a display name: the stored code 2 reads back as
            // 微信.
            Assert.Equal("微信", ext.GetPaymentcontent("orderId='" + o + "'").Tables[0].Rows.Cast<DataRow>().Single()["paytype"]);

            ext.Addc_paymentcontent(new c_paymentcontent { Viprechargecard = "V" + tag, Viprechargemoney = 500, create_time = DateTime.Now });
            ext.Addc_paymentcontent(new c_paymentcontent { Viprechargecard = "V" + tag, Viprechargemoney = -120, create_time = DateTime.Now });
            // The card balance is the sum of its recharge rows: 500 + (−120) = 380.
            Assert.Equal(380m, ext.MoneyRestVip("V" + tag));
            Sql("insert into c_vipcardinfo (cardid, orderId) values ('A" + tag + "', ''), ('B" + tag + "', '" + o + "')");
            // A card with an empty orderId can be bound. A card already tied to an order gets the
            // "already bound" message, and an unknown card id gets "卡号不存在".
            Assert.Equal("ok", ext.CheckBandCard("A" + tag));
            Assert.Equal("该卡号已绑定,不能重复绑定！", ext.CheckBandCard("B" + tag));
            Assert.Equal("卡号不存在", ext.CheckBandCard("C" + tag));
        }

        [Fact]
        public void ScheduleCapacity_AndLastRowFlags()
        {
            string day = DateTime.Now.AddDays(30).ToString("yyyyMMdd"), o = "O" + tag;
            // With no capacity row for this shop, CheckPhotoDay_ET reports false.
            Assert.False(ext.CheckPhotoDay_ET(day, tag));
            Sql("insert into s_all_control_time (pctype, timecount, shop_code) values (0, 2, '" + tag + "')");
            // A capacity of two (timecount 2 for pctype 0) makes the day available.
            Assert.True(ext.CheckPhotoDay_ET(day, tag));
            Sql("insert into c_customerphoto (orderId, photodate, shop_code, currentfc) values ('" + o + "', '" + day + "', '" + tag + "', 1), ('" + o + "', '" + day + "', '" + tag + "', 1)");
            // Two photo rows with currentfc 1 on that day use up both places, so the day reads as
            // full.
            Assert.False(ext.CheckPhotoDay_ET(day, tag));

            Sql("insert into s_pcdefault_timeset (pctime, pctype, area, shop_code) values ('09:00', 2, 'A', '" + tag + "'), ('14:00', 2, 'A', '" + tag + "')");
            // The first call builds one dresstable row per default slot for the day. The second
            // call adds none, so the count stays at two.
            Assert.True(ext.CheckDressDay(day, tag));
            Assert.True(ext.CheckDressDay(day, tag));
            Assert.Equal("2", One("select count(*) from c_customer_dresstable where shop_code='" + tag + "' and pcday='" + day + "'"));

            Assert.True(ext.Last_photo(o, 1));
            // With two photo rows for the order, Last_photo leaves islast 1 only on the row with
            // the higher id.
            Assert.Equal("0,1", One("select group_concat(islast order by id) from c_customerphoto where orderId='" + o + "'"));
            Sql("insert into sm_xcpbinfo (orderId, pbday, islast) values ('" + o + "', '20250102', 1), ('" + o + "', '20250105', 0)");
            Assert.True(ext.Last_SmXCPB(o));
            // The flag moves to the second row, which has both the higher id and the later pbday.
            Assert.Equal("0,1", One("select group_concat(islast order by id) from sm_xcpbinfo where orderId='" + o + "'"));
            // Returns true even though no rows exist for this order.
            Assert.True(ext.Last_sp("N" + tag, 1));
        }

        [Fact]
        public void DressDay_WithEverySlotBooked_IsFull()
        {
            string day = DateTime.Now.AddDays(31).ToString("yyyyMMdd");
            Sql("insert into s_pcdefault_timeset (pctime, pctype, area, shop_code) values ('09:00', 2, 'A', '" + tag + "'), ('14:00', 2, 'A', '" + tag + "')");
            Assert.True(ext.CheckDressDay(day, tag));
            // Booking one of the two slots (isinll = 1) leaves the day available.
            Sql("update c_customer_dresstable set isinll = 1 where shop_code='" + tag + "' and pcday='" + day + "' and pctime='09:00'");
            Assert.True(ext.CheckDressDay(day, tag));
            Sql("update c_customer_dresstable set isinll = 1 where shop_code='" + tag + "' and pcday='" + day + "'");
            // Only when every slot for the day is booked does CheckDressDay report the day as
            // full.
            Assert.False(ext.CheckDressDay(day, tag));
        }

        [Fact]
        public void VipPoints_RemarkAndNameWithAnApostrophe_AreStored()
        {
            // Calls the implementation singleton in process instead of going through a WCF
            // channel.
            var vip = FenviRio.ContractImpl.ErpExtendImpl.Instance;
            Assert.True(vip.VipOPinfo("V" + tag, "O" + tag, "手动加减积分", "手动加减积分", 10, 100, "for O'Brien", "20250102", "D'Arcy", tag, "Kate's Studio"));
            // The remark, operator name and shop name come back with their apostrophes unchanged.
            Assert.Equal("for O'Brien|D'Arcy|Kate's Studio", One("select concat_ws('|', remark, opname, shop_name) from c_vipsourcetable where cardid='V" + tag + "'"));
        }

        [Fact]
        public void OrderItems_Reminders_AndSettingNames_WithAnApostrophe_AreStored()
        {
            var erp = ServerFixture.Open<IErpContract>(new JobCallback(), "Erp");
            var items = new DataTable("c_consumptioncontent");
            // The columns are untyped (string) and listed in the same order as the values in
            // Rows.Add: 19 names for 19 values.
            foreach (string c in "orderId customerid sorting categories consumption_name amount remarks transfer_certificate item_pagecount item_sheetscount size price cost total shop_code shop_name issources package_per servicenumber".Split(' ')) items.Columns.Add(c);
            items.Rows.Add("O" + tag, "C" + tag, 1, "摄影", "Kate's album", 1, "for O'Brien", 1, 10, 10, "10寸", 300, 50, 300, tag, "Kate's Studio", 0, 0, 1);
            var content = new DataSet();
            content.Tables.Add(items);
            Assert.True(erp.addconsumptioncontent(content));
            // Changing the row and calling alertconsumptioncontent updates the stored record
            // instead of adding a second one, as the single-row query below shows.
            items.Rows[0]["remarks"] = "O'Brien's frame";
            Assert.True(erp.alertconsumptioncontent(content));
            Assert.Equal("Kate's album|O'Brien's frame|Kate's Studio", One("select concat_ws('|', consumption_name, remarks, shop_name) from c_consumptioncontent where orderId='O" + tag + "'"));

            Assert.True(erp.addMessageRemind(new MessageMind { Staffnumber = "M" + tag, Title = "Kate's fitting", Info = "call O'Brien", Senddate = DateTime.Now.AddDays(1) }));
            Assert.Equal("Kate's fitting|call O'Brien", One("select concat_ws('|', title, info) from z_message_remind where staffnumber='M" + tag + "'"));

            // The quote is doubled in the SQL literal, so the stored topic is Kate's garden.
            Sql("insert into s_topic (topic, shop_code) values ('Kate''s garden', '" + tag + "')");
            // The arguments are table, old value, new value, column name and shop code. The row is
            // matched on the old value, which itself contains an apostrophe.
            Assert.True(erp.alertbaseSet("s_topic", "Kate's garden", "O'Brien's beach", "topic", tag));
            Assert.Equal("O'Brien's beach", One("select topic from s_topic where shop_code='" + tag + "'"));
            var lawn = new Dictionary<string, object> { { "topic", "D'Arcy's lawn" }, { "shop_code", tag } };
            // Returns "" when the row is inserted and "数据已存在！" when the same values are added
            // again.
            Assert.Equal("", erp.addDateSetting("s_topic", tag, lawn, lawn, false));
            Assert.Equal("数据已存在！", erp.addDateSetting("s_topic", tag, lawn, lawn, false));
            // max(id) over the whole table picks the row inserted just now. Its setkey holds the
            // shop code passed in.
            Assert.Equal("D'Arcy's lawn|" + tag, One("select concat_ws('|', topic, setkey) from s_topic where shop_code='" + tag + "' and id = (select max(id) from s_topic)"));
        }

        [Fact]
        public void Rights_Foundry_Introducer_AndCustomerQueries()
        {
            var f = new c_functiontable { gangwei_code = "G" + tag, Gangwei_name = "摄影师", Shop_code = tag, popedom1 = "A1" };
            Assert.True(ext.AddStaffFunction(f));
            f.popedom1 = "A1,B1";
            Assert.True(ext.UpdateStaffFunction(f));
            // GetGangweiFunction takes a condition fragment that starts with " and ". It returns
            // the updated rights list, not the one first added.
            Assert.Equal("A1,B1", ext.GetGangweiFunction(" and gangwei_code='G" + tag + "'").Rows.Cast<DataRow>().Single()["popedom1"]);
            Assert.NotNull(ext.GetFunction("id = 1"));

            var firm = new s_foundryfirmset { mfsid = "F" + tag, manufacturers_name = "冲印" + tag, shop_code = tag };
            // The Adds methods return the new row id. That id is stored on the object so the later
            // Updates call targets the same row.
            firm.id = ext.Adds_foundryfirmset(firm);
            firm.faddress = "东街";
            Assert.True(ext.Updates_foundryfirmset(firm));
            var proj = new s_foundry_projectset { foundry_firmId = firm.mfsid, project_name = "相册" + tag, foundry_price = 80, shop_code = tag };
            proj.id = ext.Adds_foundry_projectset(proj);
            proj.makedays = 7;
            Assert.True(ext.Updates_foundry_projectset(proj));
            // IsExist finds the project only with the updated makedays value, which shows the
            // update reached the table.
            Assert.True(ext.IsExist("s_foundry_projectset", " and makedays = 7 and foundry_firmId = 'F" + tag + "'"));
            Assert.True(ext.Addc_introducetable(new c_introducetable { introducerid = "I" + tag, customerid = "C" + tag, orderId = "O" + tag, shop_code = tag, create_time = DateTime.Now }));
            Assert.True(ext.IsExist("c_introducetable", " and introducerid = 'I" + tag + "'"));

            string o = "O" + tag;
            Sql("insert into c_customerorder (orderId, shop_code, order_type) values ('" + o + "', '" + tag + "', 1)");
            Sql("insert into c_customersp (orderId, sptstate, shop_code) values ('" + o + "', 1, '" + tag + "')");
            Sql("insert into c_consumptioncontent (orderId, transfer_certificate, categories, sorting, whethercantake) values ('" + o + "', 1, '摄影', 1, 1)");
            Sql("insert into c_foundryprojecttable (orderId, Reject, shop_code) values ('" + o + "', 1, '" + tag + "')");
            // The query methods translate status codes into display text: sptstate 1 becomes 已选完,
            // whethercantake 1 becomes 完成, and Reject 1 becomes 退件.
            Assert.Equal("已选完", ext.getcustomersp("orderId='" + o + "'").Tables[0].Rows[0]["sptstate"]);
            Assert.Equal("完成", ext.getcustomertake("orderId='" + o + "'").Tables[0].Rows[0]["whethercantake"]);
            Assert.Equal("退件", ext.getfoundryprojecttable("orderId='" + o + "'").Tables[0].Rows[0]["Reject"]);
            Assert.True(ext.CustomerStatic(3, "1", o));
            // CustomerStatic(3, "1", o) sets order_type to 3 with the name 摄影-进行中, and sets
            // server4 to "1".
            Assert.Equal("3 摄影-进行中 1", One("select concat_ws(' ', order_type, order_type_name, server4) from c_customerorder where orderId='" + o + "'"));
        }

        [Fact]
        public void Reminders_GoToTheLoggedInStaff_AndAreMarkedSent_WhileCheckAndNetworkAreSent()
        {
            // Set before the channel is opened; Dispose restores the saved value.
            cfg.Authorize = "outernet";
            var cb = new JobCallback();
            var erp = ServerFixture.Open<IErpContract>(cb, "Erp");
            var op = new CurrentOperater { UserID = "R" + tag, UserName = "王五" };
            // After a successful login, the try/finally makes sure ExitERP runs even when an
            // assertion fails.
            Assert.True(erp.LoginERP(op));
            try
            {
                // Staffnumber lists two staff, separated by a comma. The send date is a minute in
                // the past, so the reminder is already due.
                Assert.True(erp.addMessageRemind(new MessageMind { Staffnumber = op.UserID + ",X" + tag, Title = "跟进", Info = "回访" + tag, Senddate = DateTime.Now.AddMinutes(-1) }));
                Assert.True(cb.Remind.WaitOne(15000));
                // Querying by a single staffnumber finds a row, which shows the comma-separated
                // list is stored as one row per staff member.
                string id = One("select id from z_message_remind where staffnumber='" + op.UserID + "'");
                Assert.Equal(id + ":跟进:回访" + tag, cb.Reminded);
                Assert.Equal("1", One("select state from z_message_remind where id=" + id));
                // Only the logged-in staff member's row is marked sent (state 1). The row for X,
                // who is not logged in, stays at 0.
                Assert.Equal("0", One("select state from z_message_remind where staffnumber='X" + tag + "'"));
                Assert.True(cb.Checked.WaitOne(10000));
                Assert.True(cb.Net.WaitOne(15000));
                // Besides the reminder, the Check and GetNetWork callbacks also arrive. The value
                // sent through GetNetWork must parse as an integer no greater than 300.
                Assert.True(int.Parse(cb.NetValue) <= 300);
            }
            finally { erp.ExitERP(op); }
        }

        [Fact]
        public void Sms_ImmediateOnesAreJudgedByThePlatform_RuleOnesComeFromOrders()
        {
            // A stub HTTP platform on port 18050. Pointing Suxuanhttp at it sends the server's SMS
            // judgement requests there.
            using (var platform = new TinyPlatform(18050))
            {
                cfg.Web.Suxuanhttp = platform.Url + "erp/";
                var erp = ServerFixture.Open<IErpContract>(new JobCallback(), "Erp");
                erp.sendMessageimmediately(new SMSModel { Telnum = "1380000" + tag.Substring(0, 4), Telcontent = "取件" + tag, Sendtime = "2026-01-01 09:00", Shop_code = tag, Shop_name = "总店" });
                // Sending is asynchronous, so the test polls until the row appears.
                ServerFixture.WaitFor(() => ServerFixture.Count("select count(*) from z_sms_waitsend where shop_code='" + tag + "'") > 0);
                // From here on the stub rejects requests with code 403 and a message.
                platform.Reply = p => "{\"code\":403,\"msg\":\"余额不足\",\"data\":null}";
                erp.sendMessageimmediately(new SMSModel { Telnum = "1390000" + tag.Substring(0, 4), Telcontent = "取件" + tag, Shop_code = tag });
                ServerFixture.WaitFor(() => ServerFixture.Count("select count(*) from z_sms_waitsend where shop_code='" + tag + "'") > 1);
                // The accepted message gets smstate 1 with an empty remark. The rejected one gets
                // smstate 2, and the platform's msg becomes its remark.
                Assert.Equal("1 ,2 余额不足", One("select group_concat(concat_ws(' ', smstate, ms_remarks) order by id) from z_sms_waitsend where shop_code='" + tag + "'"));
                // Both messages caused a request to the path given by the adjudgSMS enum value's
                // description.
                Assert.Equal(2, platform.CountOf("/erp/" + new EnumHelper().GetDescription(BaseAddress.adjudgSMS)));
            }

            string s = "S" + tag;
            Sql("insert into c_customerinfo (customerid, mname, mphone, wname, wphone) values ('C" + tag + "', '张三', '13500001111', '李四', '')");
            Sql("insert into c_customerorder (orderId, customerid, shop_code, targetdate, storeconsuitant1) values ('O" + tag + "', 'C" + tag + "', '" + s + "', '" + DateTime.Now.AddDays(-3).ToString("yyyyMMdd") + "', '小陈')");
            // The template's △ and [销售门市] placeholders end up as the husband's name and the
            // order's storeconsuitant1, as the expected text below shows.
            Sql("insert into s_smsautosendset (stype, sba, sday, stime, srecive, sinfo, shop_code, isyx) values ('订单日期', '-', '3', '0930', '2', '△您好,[销售门市]', '" + s + "', 1)");
            // Runs the rule-based job once for this shop's order and rule.
            Run(MessageSendService.Instance, "GetMessageOrderInfo");
            DataRow row = DbHelperMySQL.Query("select * from z_sms_waitsend where shop_code='" + s + "'").Tables[0].Rows.Cast<DataRow>().Single();
            // One queued row goes to mphone (wphone is empty). It is sent today at the rule's
            // stime 0930, formatted 09:30, with smstate 0.
            Assert.Equal("13500001111 张三您好,小陈 " + DateTime.Now.ToString("yyyy-MM-dd") + " 09:30 0", row["telnum"] + " " + row["telcontent"] + " " + row["sendtime"] + " " + row["smstate"]);
            // The rule's slasttime is set to today in yyyyMMdd form after the job runs.
            Assert.Equal(DateTime.Now.ToString("yyyyMMdd"), One("select slasttime from s_smsautosendset where shop_code='" + s + "'"));
        }

        [Fact]
        public void Reminders_StoredThroughSp_GoToTheStaffLoggedInThroughLoginSP()
        {
            cfg.Authorize = "outernet";
            var cb = new JobCallback();
            var sp = ServerFixture.Open<ISpContract>(cb, "Sp");
            var op = new CurrentOperater { UserID = "Q" + tag };
            // Login through the Sp contract registers this callback. Reminders are then delivered
            // through NotifyRemindInfoXp, hence the "Xp" prefix expected below.
            Assert.True(sp.LoginSP(op));
            try
            {
                Assert.True(sp.addMessageRemindSP(new MessageMind { Staffnumber = op.UserID, Title = "选片", Info = "看片" + tag, Senddate = DateTime.Now.AddMinutes(-1) }));
                Assert.True(cb.Remind.WaitOne(15000));
                string id = One("select id from z_message_remind where staffnumber='" + op.UserID + "'");
                Assert.Equal("Xp" + id + ":选片:看片" + tag, cb.Reminded);
                Assert.Equal("1", One("select state from z_message_remind where id=" + id));
            }
            finally { sp.ExitSP(op); }
        }

        [Fact]
        public void Upgrades_RunOncePerVersion_AndSaveIt()
        {
            Sql("drop table if exists uploadrecord");
            cfg.WeddingDB.DbVersion = "0.0.2.6";
            Run(ErpClientService.Instance, "AlertDb");
            Assert.Equal("0", One("select count(*) from information_schema.tables where table_schema=database() and table_name='uploadrecord'"));
            cfg.WeddingDB.DbVersion = "0.0.2.4";
            Run(ErpClientService.Instance, "AlertDb");
            Assert.Equal("1", One("select count(*) from information_schema.tables where table_schema=database() and table_name='uploadrecord'"));
            Assert.Contains("<DbVersion>0.0.2.6</DbVersion>", File.ReadAllText(ServerFixture.ConfigPath));
            try
            {
                Sql("rename table s_vipdiscount to s_vipdiscount_away");
                cfg.WeddingDB.DbVersion = "0.0.2.2";
                Server.Instance.SaveConfig();
                Run(ErpClientService.Instance, "AlertDb");
                Assert.Equal("0.0.2.2", cfg.WeddingDB.DbVersion);
                Assert.Contains("<DbVersion>0.0.2.2</DbVersion>", File.ReadAllText(ServerFixture.ConfigPath));
                Sql("rename table s_vipdiscount_away to s_vipdiscount");
                Sql("alter table s_vipdiscount drop column jsvalue");
                Run(ErpClientService.Instance, "AlertDb");
                // Once the table is back, a rerun adds the dropped jsvalue column and saves
                // 0.0.2.6.
                Assert.Equal("1", One("select count(*) from information_schema.columns where table_schema=database() and table_name='s_vipdiscount' and column_name='jsvalue'"));
                Assert.Contains("<DbVersion>0.0.2.6</DbVersion>", File.ReadAllText(ServerFixture.ConfigPath));
            }
            finally
            {
                Sql("rename table s_vipdiscount_away to s_vipdiscount");
                // Puts back the table name and the column in case an assertion stopped the test
                // early.
                Sql("alter table s_vipdiscount add column if not exists jsvalue DECIMAL(10,2) DEFAULT 0");
            }

            var sp = FenviRio.ContractImpl.SpImpl.Instance;
            Assert.True(sp.runsql2("delete from x_shortkeys where keyname='HandleUpKey'"));
            cfg.SpDB.DbVersion = "0.0.0.8";
            Run(SpClientService.Instance, "AlertDb");
            Assert.Empty(sp.exeXpSql2("select * from x_shortkeys where keyname='HandleUpKey'").Tables[0].Rows);
            cfg.SpDB.DbVersion = "0.0.0.4";
            Run(SpClientService.Instance, "AlertDb");
            Assert.Equal("V", sp.exeXpSql2("select keyvalue from x_shortkeys where keyname='HandleUpKey'").Tables[0].Rows.Cast<DataRow>().Single()[0]);
            Assert.Equal("0.0.0.8", cfg.SpDB.DbVersion);
        }

        [Fact]
        public void Sp_LoginGetsCheckXp_AndRunsSqlOnTheSpDatabase()
        {
            cfg.Authorize = "outernet";
            var cb = new JobCallback();
            var sp = ServerFixture.Open<ISpContract>(cb, "Sp");
            var op = new CurrentOperater { UserID = "P" + tag };
            Assert.True(sp.LoginSP(op));
            // Logging in through LoginSP is followed by a CheckXp callback within five seconds.
            Assert.True(cb.Xp.WaitOne(5000));
            Assert.True(sp.bill2(new List<string> { "insert into x_phopo (orderId, PhotoNum) values ('" + tag + "', '1')", "insert into x_phopo (orderId, PhotoNum) values ('" + tag + "', '2')" }));
            // This batch repeats PhotoNum 1 and returns false. The query below finds only PhotoNum
            // 1 and 2, so the new row 3 was not kept either.
            Assert.False(sp.bill2(new List<string> { "insert into x_phopo (orderId, PhotoNum) values ('" + tag + "', '3')", "insert into x_phopo (orderId, PhotoNum) values ('" + tag + "', '1')" }));
            Assert.True(sp.runsql2("update x_phopo set remark='选' where orderId='" + tag + "' and PhotoNum='2'"));
            Assert.Equal(new[] { "", "选" }, sp.exeXpSql2("select ifnull(remark,'') from x_phopo where orderId='" + tag + "' order by PhotoNum").Tables[0].Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            // exeXpSql finds no c_customerorder row for this tag.
            Assert.Empty(sp.exeXpSql("select * from c_customerorder where orderId='" + tag + "'").Tables[0].Rows);
            sp.ExitSP(op);
        }
    }
}
