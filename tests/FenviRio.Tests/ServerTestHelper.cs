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

// The server is a set of singletons: test classes of this assembly run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FenviRio.Tests
{
    [CollectionDefinition("server")]
    public class ServerCollection : ICollectionFixture<ServerFixture> { }

    /// <summary>
    /// Starts the server behind its serial check (tables from db/schema*.sql, loaded by .ci/run): loads server_config.ini through Server's own
    /// LoadConfig, then Init and StartService of every service, as Server.Init/Start do.
    /// DORVATIX_DB / DORVATIX_LOGDB / DORVATIX_SPDB override the database names.
    /// </summary>
    public class ServerFixture : IDisposable
    {
        public const string Base = "net.tcp://127.0.0.1:18000/DorvaTixTech/";

        public static AbstractServerService[] Services
        {
            get { return new AbstractServerService[] { ClientService.Instance, OperationService.Instance, MessageSendService.Instance, ErpClientService.Instance, SpClientService.Instance }; }
        }

        public static readonly string ConfigPath = AppDomain.CurrentDomain.BaseDirectory + "server_config.ini";

        public ServerFixture()
        {
            Assert.True(LoadConfig());
            foreach (AbstractServerService s in Services) Assert.True(s.Init(), s.GetType().Name + ".Init");
            foreach (AbstractServerService s in Services) s.StartService();
            // Their upgrade threads end by saving server_config.ini, which each test reads afresh: wait for them.
            foreach (AbstractServerService s in new AbstractServerService[] { ErpClientService.Instance, SpClientService.Instance })
                ((Thread)s.GetType().GetField("AlertDb_Thread", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(s)).Join();
        }

        public void Dispose()
        {
            foreach (AbstractServerService s in Services) s.StopService();
        }

        /// <summary>Server's private LoadConfig, then the database overrides.</summary>
        public static bool LoadConfig()
        {
            // Server reads BaseDirectory + "server_config.ini"; in xunit's AppDomain under Mono the
            // base directory has no trailing slash, so the shipped file is put where it looks.
            string shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "server_config.ini");
            if (ConfigPath != shipped && File.Exists(shipped)) File.Copy(shipped, ConfigPath, true);
            bool ok = ServerLoadConfig();
            if (ok)
            {
                var cfg = Server.Instance.ServerConfig;
                cfg.WeddingDB.DataBase = Environment.GetEnvironmentVariable("DORVATIX_DB") ?? cfg.WeddingDB.DataBase;
                cfg.WeddingDB.LogDataBase = Environment.GetEnvironmentVariable("DORVATIX_LOGDB") ?? cfg.WeddingDB.LogDataBase;
                cfg.SpDB.DataBase = Environment.GetEnvironmentVariable("DORVATIX_SPDB") ?? cfg.SpDB.DataBase;
            }
            return ok;
        }

        /// <summary>Server's own private LoadConfig.</summary>
        public static bool ServerLoadConfig()
        {
            return (bool)typeof(Server).GetMethod("LoadConfig", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Server.Instance, null);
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
