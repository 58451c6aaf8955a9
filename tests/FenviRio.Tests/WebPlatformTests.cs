/*
 * Integration tests that call the server's ErpImpl methods against a web platform and check both
 * the returned DataSets and the rows in its MySQL database. Each test constructor reloads the
 * config, applies the url override and, once per process under a lock, seeds a brand, a shop, a
 * staff member, a cashier and a VIP user. All seeded values carry a random tag so they do not
 * clash with earlier runs. Helpers open a fresh connection per statement. Across the tests,
 * Tables[0] of a reply holds the data and Tables[1] holds a message row, which is empty on
 * success.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using DorvaTixCommon.Util;
using FenviRio.ContractImpl;
using MySql.Data.MySqlClient;
using Xunit;

namespace FenviRio.Tests
{
    /// <summary>
    /// The server's own getBaseSet / getVipInterface against the running web platform stand-in
    /// (stubs/WebPlatform, started by .ci/run). WEBPLATFORM_URL (e.g. http://127.0.0.1:18100/)
    /// overrides the three base urls of server_config.ini, WEBPLATFORM_DB the stand-in's database.
    /// In the server collection: its fixture puts server_config.ini where Server reads it, and the
    /// config is read afresh for each test (other tests point the urls elsewhere).
    /// </summary>
    [Collection("server")]
    public class WebPlatformTests
    {
        /// <summary>
        /// Eight hex characters from a "N"-format Guid, shared by every name and code below, so
        /// ShopCode is always ten characters long.
        /// </summary>
        static readonly string Tag = Guid.NewGuid().ToString("N").Substring(0, 8);
        static readonly string ShopCode = "WP" + Tag, Staff = "wp" + Tag, Pwd = "pw" + Tag, Cashier = "wpc" + Tag;
        /// <summary>
        /// Id of the seeded vip_user row; zero means seeding has not yet finished, and it is read
        /// and set only inside seedLock.
        /// </summary>
        static long vipUser;
        static readonly object seedLock = new object();

        public WebPlatformTests()
        {
            Assert.True(ServerFixture.LoadConfig());
            var web = Server.Instance.ServerConfig.Web;
            string url = Environment.GetEnvironmentVariable("WEBPLATFORM_URL");
            if (!string.IsNullOrEmpty(url))
            {
                web.Suxuanhttp = url + "erp/";
                web.Crmhttp = url + "crm/";
                web.Viphttp = url + "vip/";
            }
            lock (seedLock)
            {
                // Later constructors leave here, so every test in the process shares one set of
                // seeded rows, including the VIP balance of 100.
                if (vipUser != 0) return;
                long brand = Exec("insert into brandclass(brandclass) values(@p0)", "品牌" + Tag);
                Exec("insert into shop(shop_code, shop_name, sn, brandclass_id) values(@p0, @p1, 'WP', @p2)", ShopCode, "店" + Tag, brand);
                Exec("insert into staff(staffnumber, staffname, password, shop_code, main_position_code, main_work_type, work_type) values(@p0, @p1, md5(@p2), @p3, 'DZ', 'MS', ',MS,')", "N" + Tag, Staff, Pwd, ShopCode);
                Exec("insert into staff(staffnumber, staffname, password, shop_code, main_position_code, main_work_type, work_type) values(@p0, @p1, md5(@p2), @p3, 'SY', 'SY', ',SY,')", "C" + Tag, Cashier, Pwd, ShopCode);
                // LastInsertedId of the brand insert becomes brand_id, passed as a string to match
                // how VipConsume reads it back.
                vipUser = Exec("insert into vip_user(brand_id, tel, user_code, code_password, code_balance) values(@p0, @p1, @p2, md5('1'), 100)", brand.ToString(), "139" + Tag, "V" + Tag);
            }
        }

        /// <summary>MySql.Data 6.9 reading MariaDB 10.11's collation list (see stubs/WebPlatform/Db.cs).</summary>
        public class Collations : BaseCommandInterceptor
        {
            /// <summary>
            /// Handles only the exact SHOW COLLATION query. It answers with an id and charset
            /// listing in which utf8mb3 is renamed utf8 and rows without an ID are dropped. Any
            /// other SQL returns false and runs unchanged.
            /// </summary>
            public override bool ExecuteReader(string sql, CommandBehavior behavior, ref MySqlDataReader returnValue)
            {
                if (sql != "SHOW COLLATION") return false;
                returnValue = new MySqlCommand("select ID as id, replace(CHARACTER_SET_NAME, 'utf8mb3', 'utf8') as charset from information_schema.COLLATIONS where ID is not null", ActiveConnection).ExecuteReader(behavior);
                return true;
            }
        }

        static MySqlConnection Open()
        {
            // Reuses the WeddingDB host and credentials but switches the database to
            // WEBPLATFORM_DB, or webplatform when that is unset. uint.Parse throws if the
            // configured port is not numeric.
            var db = Server.Instance.ServerConfig.WeddingDB;
            var b = new MySqlConnectionStringBuilder { Server = db.Server, Port = uint.Parse(db.Port), UserID = db.UserID, Password = db.Password, SslMode = MySqlSslMode.None, CharacterSet = "utf8mb4", AutoEnlist = false };
            b.Database = Environment.GetEnvironmentVariable("WEBPLATFORM_DB") ?? "webplatform";
            // The interceptor is named by its assembly-qualified type name so the connector can
            // load Collations for every command on this connection.
            var conn = new MySqlConnection(b.ConnectionString + ";commandinterceptors=" + typeof(Collations).AssemblyQualifiedName);
            conn.Open();
            return conn;
        }

        static long Exec(string sql, params object[] args)
        {
            using (var conn = Open())
            {
                var cmd = new MySqlCommand(sql, conn);
                for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
                cmd.ExecuteNonQuery();
                return cmd.LastInsertedId;
            }
        }

        static object Scalar(string sql, object arg)
        {
            using (var conn = Open())
            {
                var cmd = new MySqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@p0", arg);
                return cmd.ExecuteScalar();
            }
        }

        static Dictionary<string, string> P(params string[] kv)
        {
            var d = new Dictionary<string, string>();
            // Reads the arguments as key, value pairs. An odd count throws on the missing value,
            // and a repeated key throws from Dictionary.Add.
            for (int i = 0; i < kv.Length; i += 2) d.Add(kv[i], kv[i + 1]);
            return d;
        }

        [Fact]
        public void UserLogin_GivesTheLoginColumns_AndAWrongPasswordGivesTheMessage()
        {
            DataSet ok = ErpImpl.Instance.getBaseSet(BaseAddress.UserLogin, P("staffname", Staff, "password", Pwd));
            Assert.Empty(ok.Tables[1].Rows);
            DataRow row = ok.Tables[0].Rows[0];
            Assert.Equal(ShopCode, row["shop_code"]);
            Assert.Equal("N" + Tag, row["staffnumber"]);
            Assert.Equal(",MS,", row["work_type"]);

            // A single extra character in the password must give no login row and exactly one
            // message row.
            DataSet bad = ErpImpl.Instance.getBaseSet(BaseAddress.UserLogin, P("staffname", Staff, "password", Pwd + "x"));
            Assert.Empty(bad.Tables[0].Rows);
            Assert.Equal("用户名或密码错误", bad.Tables[1].Rows[0][0]);
        }

        [Fact]
        public void UserLogin_PasswordWithAmpersandPlusAndSpace_GetsIn()
        {
            // The password holds an ampersand, a plus and spaces. The test passes only if it
            // reaches the platform intact and matches the md5 stored above.
            string name = "wpx" + Tag, pwd = "Tom & Jerry+1";
            Exec("insert into staff(staffnumber, staffname, password, shop_code, main_position_code, main_work_type, work_type) values(@p0, @p1, md5(@p2), @p3, 'DZ', 'MS', ',MS,')", "X" + Tag, name, pwd, ShopCode);
            DataSet ds = ErpImpl.Instance.getBaseSet(BaseAddress.UserLogin, P("staffname", name, "password", pwd));
            Assert.Empty(ds.Tables[1].Rows);
            Assert.Equal("X" + Tag, ds.Tables[0].Rows[0]["staffnumber"]);
        }

        [Fact]
        public void AWrongSecret_IsRefused()
        {
            var web = Server.Instance.ServerConfig.Web;
            string secret = web.Suxuanmxmx;
            try
            {
                // Appending one character to Suxuanmxmx must make even a parameterless BrandClass
                // call fail with the token message. The finally block restores the value before
                // the final check.
                web.Suxuanmxmx = secret + "x";
                DataSet ds = ErpImpl.Instance.getBaseSet(BaseAddress.BrandClass, null);
                Assert.Equal("ACCESS-TOKEN 校验失败", ds.Tables[1].Rows[0][0]);
            }
            finally
            {
                web.Suxuanmxmx = secret;
            }
            // With the secret restored, the same call must return no message, showing that the
            // refusal came from the altered value.
            Assert.Empty(ErpImpl.Instance.getBaseSet(BaseAddress.BrandClass, null).Tables[1].Rows);
        }

        [Fact]
        public void VipConsume_LowersTheBalance()
        {
            // The payment code is the Base64 form of pay_<tag>_<user id>.
            string code = Convert.ToBase64String(Encoding.UTF8.GetBytes("pay_" + Tag + "_" + vipUser));
            string brand = Scalar("select brand_id from vip_user where id = @p0", vipUser).ToString();
            DataSet ds = ErpImpl.Instance.getVipInterface(BaseVipAddress.Consume_VipCash,
                P("brand_id", brand, "code", code, "user_id", vipUser.ToString(), "pay_money", "30", "staff_name", Cashier, "order_code", "WP" + Tag, "shop_name", "店" + Tag));
            Assert.Empty(ds.Tables[1].Rows);
            // Seeded 100 minus pay_money 30 gives 70. The reply returns it as the formatted string
            // "70.00", and the column reads back as the decimal 70.
            Assert.Equal("70.00", ds.Tables[0].Rows[0]["code_balance"]);
            Assert.Equal(70m, Scalar("select code_balance from vip_user where id = @p0", vipUser));
        }

        [Fact]
        public void WeChatPay_StaysUnpaid()
        {
            // Shop code plus a timestamp to the second, so repeated runs of this test get distinct
            // order numbers.
            string orderNo = ShopCode + DateTime.Now.ToString("yyyyMMddHHmmss");
            DataSet pay = ErpImpl.Instance.getBaseSet(BaseAddress.WWmicropay,
                P("shop_code", ShopCode, "staff_id", "1", "body", "test", "detail", "test", "total_fee", "1000", "client_ip", "127.0.0.1", "order_no", orderNo, "auth_code", "134" + Tag, "limit_pay", ""));
            Assert.Empty(pay.Tables[1].Rows);
            Assert.Equal("NOTPAY", pay.Tables[0].Rows[0]["pay_status"]);
            DataSet query = ErpImpl.Instance.getBaseSet(BaseAddress.WWorderquery, P("order_no", orderNo));
            Assert.Equal("NOTPAY", query.Tables[0].Rows[0]["pay_status"]);
            // The query must report the same unpaid state with a pay_fee of "0", even though the
            // request asked for a total_fee of 1000.
            Assert.Equal("0", query.Tables[0].Rows[0]["pay_fee"]);
        }

        [Fact]
        public void GetPersonDuty_ListsOnlyTheStaffWithThatDuty()
        {
            DataTable dt = ErpImpl.Instance.getPersonDuty(PersonDuty.cashier, ShopCode).Tables[0];
            // Only the seeded cashier has the SY position and work type in this freshly tagged
            // shop, so exactly one row is expected. StaffID comes from staffnumber.
            Assert.Single(dt.Rows);
            Assert.Equal(Cashier, dt.Rows[0]["StaffName"]);
            Assert.Equal("C" + Tag, dt.Rows[0]["StaffID"]);
        }
    }
}
