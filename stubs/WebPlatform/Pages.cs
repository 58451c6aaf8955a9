// 替身：web平台的手机端页面（扫码登录确认、顾客电子签名、签名图）与测试用的支付确认路径
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;

namespace WebPlatform
{
    public static class Pages
    {
        public static void Register(Dictionary<string, Api> r)
        {
            // 仅供测试：把支付单标为已付，需与其他接口相同的 ACCESS-TOKEN
            r["test/markpaid"] = ErpApi.MarkPaid;
        }

        public static bool IsPage(string path)
        {
            return path == "qr/confirm" || path.StartsWith("sign/");
        }

        /// <summary>
        /// 浏览器表单（URL 编码）
        /// </summary>
        static Dictionary<string, string> Form(HttpListenerRequest req, string body)
        {
            Dictionary<string, string> f = Program.ParseForm(body);
            foreach (string k in req.QueryString.AllKeys)
                if (k != null && !f.ContainsKey(k)) f[k] = req.QueryString[k];
            return f;
        }

        static string H(string s)
        {
            return WebUtility.HtmlEncode(s ?? "");
        }

        static string Html(string title, string inner)
        {
            return "<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>" + H(title) + "</title></head><body><h3>" + H(title) + "</h3>" + inner + "</body></html>";
        }

        public static string Serve(string path, HttpListenerRequest req, string body, out string contentType, out byte[] bytes)
        {
            contentType = "text/html; charset=utf-8";
            bytes = null;
            Dictionary<string, string> f = Form(req, body);
            string code = f.V(path == "qr/confirm" ? "qr_code" : "code");
            try
            {
                if (path == "qr/confirm")
                {
                    if (req.HttpMethod == "POST")
                        return Html("登录成功", H(ErpApi.QrConfirm(code, f.Need("staffname"), f.Need("password"))) + " 已确认登录，请回到电脑端。");
                    return Html("扫码登录确认", "<form method=\"post\"><input type=\"hidden\" name=\"qr_code\" value=\"" + H(code) + "\">" +
                        "姓名 <input name=\"staffname\"> 密码 <input name=\"password\" type=\"password\"> <button>确认登录</button></form>");
                }
                JObject order = Db.Row("select data, signed, signer, sign_time from sign_order where code = @p0", code);
                if (order == null) throw new ApiException("签名单不存在");
                if (path == "sign/page")
                    return Html("订单确认签名 " + code, "<pre>" + H(order.Value<string>("data")) + "</pre>" +
                        "<form method=\"post\" action=\"/sign/confirm\"><input type=\"hidden\" name=\"code\" value=\"" + H(code) + "\">" +
                        "签名 <input name=\"signer\"> <button>确认签名</button></form>");
                if (path == "sign/confirm" && req.HttpMethod == "POST")
                {
                    Db.Exec("update sign_order set signed = 1, signer = @p1, sign_time = now() where code = @p0", code, f.Need("signer"));
                    return Html("签名完成", "订单 " + H(code) + " 已签名。");
                }
                if (path == "sign/image" && order.Value<string>("signed") == "1")
                {
                    contentType = "image/png";
                    bytes = SignImage(code, order.Value<string>("signer"), order.Value<string>("sign_time"));
                    return null;
                }
                throw new ApiException("页面不存在或尚未签名");
            }
            catch (ApiException ex)
            {
                return Html("错误", H(ex.Message));
            }
        }

        /// <summary>
        /// 签名图：单号、签名人、签名时间
        /// </summary>
        static byte[] SignImage(string code, string signer, string time)
        {
            using (Bitmap bmp = new Bitmap(480, 160))
            using (Graphics g = Graphics.FromImage(bmp))
            using (Font font = new Font(FontFamily.GenericSansSerif, 14))
            using (Font hand = new Font(FontFamily.GenericSerif, 28, FontStyle.Italic))
            using (MemoryStream ms = new MemoryStream())
            {
                g.Clear(Color.White);
                g.DrawString(code, font, Brushes.Black, 10, 10);
                g.DrawString(signer, hand, Brushes.Navy, 10, 50);
                g.DrawString(time, font, Brushes.Black, 10, 120);
                bmp.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }
    }
}
