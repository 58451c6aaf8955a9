// 替身：web平台、CRM、VIP 接口（服务端 DorvaTixApi 所调用的外部 HTTP 服务）的宿主、令牌校验与路由
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace WebPlatform
{
    /// <summary>
    /// 接口处理：参数为表单键值，返回 {code,msg,data}
    /// </summary>
    public delegate JObject Api(Dictionary<string, string> p);

    /// <summary>
    /// 处理中发现参数或数据不符时抛出，回复 code 400 与 msg
    /// </summary>
    public class ApiException : Exception
    {
        public ApiException(string msg) : base(msg) { }
    }

    public class Program
    {
        public static string Secret;
        public static string BaseUrl;
        static readonly Dictionary<string, Api> routes = new Dictionary<string, Api>(StringComparer.OrdinalIgnoreCase);

        static void Main(string[] args)
        {
            int port = int.Parse(args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["Port"] ?? "8100");
            Secret = ConfigurationManager.AppSettings["Secret"] ?? "";
            Db.ConnectionString = ConfigurationManager.AppSettings["MySql"];
            BaseUrl = "http://127.0.0.1:" + port + "/";
            ErpApi.Register(routes);
            CrmVipApi.Register(routes);
            Pages.Register(routes);

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(BaseUrl);
            listener.Start();
            Console.WriteLine("WebPlatform listening on " + BaseUrl);
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                ThreadPool.QueueUserWorkItem(o => Handle(ctx));
            }
        }

        static void Handle(HttpListenerContext ctx)
        {
            int status = 200;
            string contentType = "application/json; charset=utf-8";
            byte[] bytes;
            try
            {
                string path = Uri.UnescapeDataString(ctx.Request.Url.AbsolutePath).Trim('/');
                string body;
                using (StreamReader sr = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                    body = sr.ReadToEnd();
                if (Pages.IsPage(path))
                {
                    string html = Pages.Serve(path, ctx.Request, body, out contentType, out bytes);
                    if (html != null) bytes = Encoding.UTF8.GetBytes(html);
                }
                else
                {
                    JObject reply = Dispatch(path, ParseForm(body), ctx.Request.Headers["ACCESS-TOKEN"]);
                    if (reply["code"].ToString() == "404") status = 404;
                    bytes = Encoding.UTF8.GetBytes(reply.ToString(Newtonsoft.Json.Formatting.None));
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                status = 500;
                bytes = Encoding.UTF8.GetBytes(Fail(ex.Message, 500).ToString(Newtonsoft.Json.Formatting.None));
            }
            try
            {
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = contentType;
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.OutputStream.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// URL 编码的表单正文，按 & 与第一个 = 拆开，键和值各自解码（+ 为空格）
        /// </summary>
        public static Dictionary<string, string> ParseForm(string body)
        {
            Dictionary<string, string> p = new Dictionary<string, string>();
            foreach (string pair in body.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int i = pair.IndexOf('=');
                if (i < 0) p[WebUtility.UrlDecode(pair)] = "";
                else p[WebUtility.UrlDecode(pair.Substring(0, i))] = WebUtility.UrlDecode(pair.Substring(i + 1));
            }
            return p;
        }

        /// <summary>
        /// 令牌 = md5(按键排序的 k=v&amp;k=v 串 + 密钥)，与服务端的算法相同
        /// </summary>
        public static string Token(Dictionary<string, string> p)
        {
            return ErpApi.Md5(string.Join("&", p.OrderBy(x => x.Key).Select(x => x.Key + "=" + x.Value)) + Secret);
        }

        public static JObject Dispatch(string path, Dictionary<string, string> p, string token)
        {
            Api api;
            if (!routes.TryGetValue(path, out api))
                return Fail("接口不存在：" + path, 404);
            if (token == null || token != Token(p))
                return Fail("ACCESS-TOKEN 校验失败", 401);
            try
            {
                return api(p);
            }
            catch (ApiException ex)
            {
                return Fail(ex.Message);
            }
        }

        public static JObject Ok(JArray data)
        {
            return new JObject { ["code"] = 200, ["msg"] = "ok", ["data"] = data };
        }

        public static JObject Ok(JObject row)
        {
            return Ok(new JArray(row));
        }

        public static JObject Fail(string msg, int code = 400)
        {
            return new JObject { ["code"] = code, ["msg"] = msg, ["data"] = new JArray() };
        }
    }

    public static class ParamExt
    {
        /// <summary>
        /// 取参数，没有时为空串
        /// </summary>
        public static string V(this Dictionary<string, string> p, string key)
        {
            string v;
            return p.TryGetValue(key, out v) ? v.Trim() : "";
        }

        /// <summary>
        /// 取必填参数
        /// </summary>
        public static string Need(this Dictionary<string, string> p, string key)
        {
            string v = p.V(key);
            if (v == "") throw new ApiException("缺少参数 " + key);
            return v;
        }
    }
}
