using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.ServiceModel;
using System.Threading;
using FenviRio.DBUtility;
using FenviRio.Service;
using Xunit;

namespace FenviRio.Tests
{
    [CollectionDefinition("server")]
    public class ServerCollection : ICollectionFixture<ServerFixture> { }

    /// <summary>
    /// Starts the server behind its serial check: loads server_config.ini through Server's own
    /// LoadConfig, then Init and StartService of every service, as Server.Init/Start do.
    /// DORVATIX_DB / DORVATIX_LOGDB / DORVATIX_SPDB override the database names.
    /// </summary>
    public class ServerFixture : IDisposable
    {
        public const string Base = "net.tcp://127.0.0.1:18000/DorvaTixTech/";

        // Fallback for the tables these tests touch, until db/schema.sql is loaded by .ci/run.
        static readonly string[] MainTables =
        {
            "CREATE TABLE IF NOT EXISTS s_consumptionitem_subtype (id INT AUTO_INCREMENT PRIMARY KEY, category VARCHAR(50), ckssubtype VARCHAR(50), shop_code VARCHAR(50), setkey VARCHAR(50), iscanupdate SMALLINT)",
            "CREATE TABLE IF NOT EXISTS c_customerorder (id INT AUTO_INCREMENT PRIMARY KEY, orderId VARCHAR(50), customerid VARCHAR(50), shop_code VARCHAR(50))",
        };
        static readonly string LogTable = "CREATE TABLE IF NOT EXISTS action_log (id INT AUTO_INCREMENT PRIMARY KEY, module VARCHAR(50), controller VARCHAR(100), action VARCHAR(50), old_data TEXT, data TEXT, customer_id VARCHAR(50), staff_name VARCHAR(50), staff_id VARCHAR(50), ip VARCHAR(50), update_time DATETIME, create_time DATETIME, delete_time DATETIME)";

        public static AbstractServerService[] Services
        {
            get { return new AbstractServerService[] { ClientService.Instance, OperationService.Instance, MessageSendService.Instance, ErpClientService.Instance, SpClientService.Instance }; }
        }

        public static readonly string ConfigPath = AppDomain.CurrentDomain.BaseDirectory + "server_config.ini";

        public ServerFixture()
        {
            // Server reads BaseDirectory + "server_config.ini"; in xunit's AppDomain under Mono the
            // base directory has no trailing slash, so the shipped file is put where it looks.
            string shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "server_config.ini");
            if (ConfigPath != shipped) File.Copy(shipped, ConfigPath, true);
            Assert.True(LoadConfig());
            foreach (string sql in MainTables) DbHelperMySQL.ExecuteSql(sql);
            DbHelperMySQL.ExecuteSqlLog(LogTable);
            foreach (AbstractServerService s in Services) Assert.True(s.Init(), s.GetType().Name + ".Init");
            foreach (AbstractServerService s in Services) s.StartService();
        }

        public void Dispose()
        {
            foreach (AbstractServerService s in Services) s.StopService();
        }

        /// <summary>Server's private LoadConfig, then the database overrides.</summary>
        public static bool LoadConfig()
        {
            bool ok = (bool)typeof(Server).GetMethod("LoadConfig", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Server.Instance, null);
            if (ok)
            {
                var cfg = Server.Instance.ServerConfig;
                cfg.WeddingDB.DataBase = Environment.GetEnvironmentVariable("DORVATIX_DB") ?? cfg.WeddingDB.DataBase;
                cfg.WeddingDB.LogDataBase = Environment.GetEnvironmentVariable("DORVATIX_LOGDB") ?? cfg.WeddingDB.LogDataBase;
                cfg.SpDB.DataBase = Environment.GetEnvironmentVariable("DORVATIX_SPDB") ?? cfg.SpDB.DataBase;
            }
            return ok;
        }

        public static T Open<T>(object callback, string name)
        {
            var binding = new NetTcpBinding(SecurityMode.None) { MaxReceivedMessageSize = int.MaxValue, MaxBufferSize = int.MaxValue };
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            var factory = new DuplexChannelFactory<T>(new InstanceContext(callback), binding, new EndpointAddress(Base + name));
            T channel = factory.CreateChannel();
            ((ICommunicationObject)channel).Open();
            return channel;
        }

        public static long Count(string sql, bool log = false)
        {
            var ds = log ? DbHelperMySQL.QueryLog(sql) : DbHelperMySQL.Query(sql);
            return Convert.ToInt64(ds.Tables[0].Rows[0][0]);
        }

        public static void WaitFor(Func<bool> cond, int ms = 10000)
        {
            for (int waited = 0; !cond() && waited < ms; waited += 100) Thread.Sleep(100);
        }
    }

    /// <summary>
    /// A tiny HTTP listener standing in for the web platform / CRM / VIP api in these tests:
    /// records each request and answers with the JSON given by the test.
    /// </summary>
    public class TinyPlatform : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        public readonly List<KeyValuePair<string, string>> Requests = new List<KeyValuePair<string, string>>();
        public readonly List<string> Tokens = new List<string>();
        public Func<string, string> Reply = path => "{\"code\":200,\"msg\":\"\",\"data\":[]}";
        public readonly string Url;

        public TinyPlatform(int port)
        {
            Url = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(Url);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        void Serve()
        {
            while (listener.IsListening)
            {
                try
                {
                    HttpListenerContext ctx = listener.GetContext();
                    string body = new System.IO.StreamReader(ctx.Request.InputStream).ReadToEnd();
                    lock (Requests)
                    {
                        Requests.Add(new KeyValuePair<string, string>(ctx.Request.Url.AbsolutePath, body));
                        Tokens.Add(ctx.Request.Headers["ACCESS-TOKEN"]);
                    }
                    byte[] data = System.Text.Encoding.UTF8.GetBytes(Reply(ctx.Request.Url.AbsolutePath));
                    ctx.Response.ContentType = "application/json";
                    ctx.Response.OutputStream.Write(data, 0, data.Length);
                    ctx.Response.Close();
                }
                catch (Exception) { }
            }
        }

        public int CountOf(string path)
        {
            lock (Requests) return Requests.FindAll(r => r.Key == path).Count;
        }

        public void Dispose()
        {
            listener.Stop();
            listener.Close();
        }
    }
}
