/*
 * Sends form-encoded POST requests to three configured web APIs and turns their JSON replies into
 * a DataSet or a short message string. Each Post method builds the address from a base URL in
 * Server.Instance.ServerConfig plus the description text of an enum value. It hashes the caller's
 * token with MD5 into the ACCESS-TOKEN header and returns the raw response body. Failures never
 * reach the caller as exceptions: they are logged and end as an empty string, which resToTable
 * reports as a network error and the two ReturMessage helpers report with fixed text. Server's
 * configuration must be loaded before any request is made.
 */
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DorvaTixCommon.Util;
using log4net;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace FenviRio
{
    public class DorvaTixApi
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(DorvaTixApi));
        /// <summary>
        /// Created eagerly; together with the private constructor, every caller shares this one
        /// object and its Enumhelper.
        /// </summary>
        private static readonly DorvaTixApi instance = new DorvaTixApi();
        private DorvaTixApi()
        {
        }
        public static DorvaTixApi Instance
        {
            get
            {
                return instance;
            }
        }
        //加载EnumHelper
        private EnumHelper enumhelper = new EnumHelper();
        /// <summary>
        /// Replacing this helper changes how every enum value is turned into an address path for
        /// all three APIs.
        /// </summary>
        public EnumHelper Enumhelper
        {
            get
            {
                return enumhelper;
            }
            set
            {
                enumhelper = value;
            }
        }
        //获取url
        string getUrl(BaseAddress addresstype)
        {
            // Concatenates with no separator, so the configured base address and the enum
            // description together must supply any slash. Config is read on every call, so
            // assigning a new ServerConfig takes effect on the next request.
            return Server.Instance.ServerConfig.Web.Suxuanhttp + Enumhelper.GetDescription(addresstype);
        }
        //crm-api
        string getCrmUrl(BaseCrmAddress addresstype)
        {
            return Server.Instance.ServerConfig.Web.Crmhttp+ Enumhelper.GetDescription(addresstype);
        }
        //vip-api
        string getVipUrl(BaseVipAddress addresstype)
        {
            return Server.Instance.ServerConfig.Web.Viphttp+ Enumhelper.GetDescription(addresstype);
        }
        //接口通用方法 
        public string Post(BaseAddress addresstype, Dictionary<string, string> dic, string head)
        {
            try
            {
                string reqUrl = getUrl(addresstype);

                // The caller passes the plain token, and what goes on the wire is its 32-character
                // lowercase hex MD5 digest. A null head makes the hashing throw, which the outer
                // catch turns into an empty result.
                head = Md5EncryptToString(head);
                string result = "";
                try
                {
                    HttpWebRequest httpRequest = (HttpWebRequest)HttpWebRequest.Create(reqUrl);
                    httpRequest.Method = "POST";
                    WebHeaderCollection hean = httpRequest.Headers;
                    hean.Add("ACCESS-TOKEN", head);
                    httpRequest.ContentType = "application/x-www-form-urlencoded";
                    StringBuilder builder = new StringBuilder();
                    int i = 0;
                    // Builds the form body in dictionary enumeration order, with an ampersand
                    // before every pair but the first; for example {a: 1, b: x y} becomes
                    // a=1&b=x+y. An empty dictionary sends an empty body, and a null one throws
                    // and ends as an empty result.
                    foreach (var item in dic)
                    {
                        if (i > 0)
                            builder.Append("&");
                        builder.AppendFormat("{0}={1}", WebUtility.UrlEncode(item.Key), WebUtility.UrlEncode(item.Value));
                        i++;
                    }
                    byte[] data = Encoding.UTF8.GetBytes(builder.ToString());
                    // ContentLength is the UTF-8 byte count, not the character count, and must be
                    // set before GetRequestStream opens the body; a Chinese character counts as
                    // three bytes.
                    httpRequest.ContentLength = data.Length;
                    using (Stream stream = httpRequest.GetRequestStream())
                    {
                        stream.Write(data, 0, data.Length);
                        stream.Close();
                    }
                    try
                    {
                        // An error status makes GetResponse throw a WebException instead of
                        // returning, which is why the error body is read in the catch below.
                        HttpWebResponse httpResponse = (HttpWebResponse)httpRequest.GetResponse();
                        Stream responseStream = httpResponse.GetResponseStream();
                        using (StreamReader streamReader = new StreamReader(responseStream, Encoding.UTF8))
                        {
                            result = streamReader.ReadToEnd();
                        }
                    }
                    catch (WebException ex)
                    {
                        //WebException可以捕获返回的404,500错误等..
                        using (HttpWebResponse httpWebResponse = (HttpWebResponse)ex.Response)
                        using (StreamReader sr = new StreamReader(httpWebResponse.GetResponseStream(), Encoding.UTF8))
                        {
                            // The server's error body is returned exactly like a success body, so
                            // callers can tell an HTTP error from a normal reply only by its JSON
                            // content. When the exception carries no response, such as on a
                            // timeout, the cast yields null and reading it throws; the catch below
                            // turns that into a logged empty string.
                            return sr.ReadToEnd();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Catches everything from creating the request through reading an error body.
                    // The log line names the address enum so the failing endpoint can be found.
                    logger.Info("Post: " + addresstype.ToString() + "   " + ex.Message + "--" + ex.StackTrace);
                    return "";
                }
                //返回结果以json串的形式
                return result;
            }
            catch (Exception ex)
            {
                // Reached only when building the URL or hashing the token fails, since everything
                // after that is covered by the inner catch.
                logger.Info("Post: " + addresstype.ToString() + "   " + ex.Message + "--" + ex.StackTrace);
                return "";
            }
        }
        //vip接口通用方法 
        public string PostVip(BaseVipAddress addresstype, Dictionary<string, string> dic, string head)
        {
            // Same request shape as Post, but aimed at the vip base address. Failure to read a
            // WebException's body is caught right beside it, while any other failure, including
            // one while connecting, falls to the outer catch; both log under PostVip and return an
            // empty string.
            try
            {
                string reqUrl = getVipUrl(addresstype);

                head = Md5EncryptToString(head);
                string result = "";
                HttpWebRequest httpRequest = (HttpWebRequest)HttpWebRequest.Create(reqUrl);
                httpRequest.Method = "POST";
                WebHeaderCollection hean = httpRequest.Headers;
                hean.Add("ACCESS-TOKEN", head);
                httpRequest.ContentType = "application/x-www-form-urlencoded";
                StringBuilder builder = new StringBuilder();
                int i = 0;
                foreach (var item in dic)
                {
                    if (i > 0)
                        builder.Append("&");
                    builder.AppendFormat("{0}={1}", WebUtility.UrlEncode(item.Key), WebUtility.UrlEncode(item.Value));
                    i++;
                }
                byte[] data = Encoding.UTF8.GetBytes(builder.ToString());
                httpRequest.ContentLength = data.Length;
                using (Stream stream = httpRequest.GetRequestStream())
                {
                    stream.Write(data, 0, data.Length);
                    stream.Close();
                }
                try
                {
                    HttpWebResponse httpResponse = (HttpWebResponse)httpRequest.GetResponse();
                    Stream responseStream = httpResponse.GetResponseStream();
                    using (StreamReader streamReader = new StreamReader(responseStream, Encoding.UTF8))
                    {
                        result = streamReader.ReadToEnd();
                    }
                }
                catch (WebException ex)
                {
                    //WebException可以捕获返回的404,500错误等..
                    try
                    {
                        // A WebException with no response, such as a timeout while waiting for the
                        // reply, makes this block throw, and the nested catch returns an empty
                        // string.
                        using (HttpWebResponse httpWebResponse = (HttpWebResponse)ex.Response)
                        using (StreamReader sr = new StreamReader(httpWebResponse.GetResponseStream(), Encoding.UTF8))
                        {
                            return sr.ReadToEnd();
                        }
                    }
                    catch (Exception e2)
                    {
                        logger.Info("PostVip: " + addresstype.ToString() + "   " + e2.Message + "--" + e2.StackTrace);
                        return "";
                    }
                }
                //返回结果以json串的形式
                return result;
            }
            catch (Exception ex)
            {
                logger.Info("PostVip: " + addresstype.ToString() + "   " + ex.Message + "--" + ex.StackTrace);
                return "";
            }
        }
        //crm接口通用方法 
        public string PostCrm(BaseCrmAddress addresstype, Dictionary<string, string> dic, string head)
        {
            // Same flow as PostVip, differing only in the crm base address and the method name in
            // log lines; when request building changes, the three methods must be kept in step.
            try
            {
                string reqUrl = getCrmUrl(addresstype);

                head = Md5EncryptToString(head);
                string result = "";
                HttpWebRequest httpRequest = (HttpWebRequest)HttpWebRequest.Create(reqUrl);
                httpRequest.Method = "POST";
                WebHeaderCollection hean = httpRequest.Headers;
                hean.Add("ACCESS-TOKEN", head);
                httpRequest.ContentType = "application/x-www-form-urlencoded";
                StringBuilder builder = new StringBuilder();
                int i = 0;
                foreach (var item in dic)
                {
                    if (i > 0)
                        builder.Append("&");
                    builder.AppendFormat("{0}={1}", WebUtility.UrlEncode(item.Key), WebUtility.UrlEncode(item.Value));
                    i++;
                }
                byte[] data = Encoding.UTF8.GetBytes(builder.ToString());
                httpRequest.ContentLength = data.Length;
                using (Stream stream = httpRequest.GetRequestStream())
                {
                    stream.Write(data, 0, data.Length);
                    stream.Close();
                }
                try
                {
                    HttpWebResponse httpResponse = (HttpWebResponse)httpRequest.GetResponse();
                    Stream responseStream = httpResponse.GetResponseStream();
                    using (StreamReader streamReader = new StreamReader(responseStream, Encoding.UTF8))
                    {
                        result = streamReader.ReadToEnd();
                    }
                }
                catch (WebException ex)
                {
                    //WebException可以捕获返回的404,500错误等..
                    try
                    {
                        using (HttpWebResponse httpWebResponse = (HttpWebResponse)ex.Response)
                        using (StreamReader sr = new StreamReader(httpWebResponse.GetResponseStream(), Encoding.UTF8))
                        {
                            return sr.ReadToEnd();
                        }
                    }
                    catch (Exception e2)
                    {
                        logger.Info("PostCrm: " + addresstype.ToString() + "   " + e2.Message + "--" + e2.StackTrace);
                        return "";
                    }
                }
                //返回结果以json串的形式
                return result;
            }
            catch (Exception ex)
            {
                logger.Info("PostCrm: " + addresstype.ToString() + "   " + ex.Message + "--" + ex.StackTrace);
                return "";
            }
        }
        //以md5的方式计算摘要
        public string Md5EncryptToString(string value)
        {
            // A new MD5 instance is created on each call, so concurrent callers never share
            // hashing state.
            System.Security.Cryptography.MD5 md5Hash = System.Security.Cryptography.MD5.Create();
            string inputa = value;
            string hasha = GetMd5Hash(md5Hash, inputa);
            return hasha;
        }
        //md5摘要转十六进制字符串
        public string GetMd5Hash(System.Security.Cryptography.MD5 md5Hash, string input)
        {
            // Hashes the UTF-8 bytes, so the same text always gives the same digest. The x2 format
            // prints each of the 16 bytes as two lowercase hex digits, so byte 10 becomes 0a and
            // the result is always 32 characters.
            byte[] data = md5Hash.ComputeHash(Encoding.UTF8.GetBytes(input));
            StringBuilder sBuilder = new StringBuilder();
            for (int i = 0; i < data.Length; i++)
            {
                sBuilder.Append(data[i].ToString("x2"));
            }
            return sBuilder.ToString();
        }
        //把返回的json串转化为dataset
        public System.Data.DataSet resToTable(string result)
        {
            // The returned DataSet always holds two tables: tb for data rows, with columns taken
            // from the reply, and error, with a single msg column. Callers check error.Rows.Count
            // to tell a failure from a successful reply that has no data.
            DataSet ds = new DataSet();
            DataTable tb = new DataTable("tb");
            DataTable error = new DataTable("error");
            error.Columns.Add("msg");
            ds.Tables.Add(tb);
            ds.Tables.Add(error);
            // An empty string is what the Post methods return on any failure, so it becomes a
            // connection error row and tb stays without columns.
            if (result == "")//返回空值，无法和 api 连接
            {
                DataRow errorRow = error.NewRow();
                errorRow[0] = "网络错误，无法连接服务器MC系统！";
                error.Rows.Add(errorRow);
                return ds;
            }
            try
            {
                // Only null reaches this check as empty, and it leaves both tables empty with no
                // error row, which looks the same as a successful reply with no data.
                if (!string.IsNullOrEmpty(result))
                {
                    JObject reply = (JObject)JsonConvert.DeserializeObject(result);
                    // The code is compared as text, so a numeric 200 and a string "200" both
                    // match. A reply without code makes the indexer return null, and the resulting
                    // exception is recorded as an error row.
                    if (reply["code"].ToString() == "200")
                    {
                        string data = reply["data"].ToString();
                        // Lets a single object be handled like a list: data {"id":1,"name":"a"}
                        // becomes [ {...} ] and parses as one row with columns id and name holding
                        // "1" and "a". A JSON null data becomes an empty string, wraps to an empty
                        // array and leaves tb with no columns.
                        if (!data.StartsWith("["))
                        {
                            data = "[ " + data + " ]";
                        }

                        JArray rows = JArray.Parse(data);

                        if (rows.Count > 0)
                        {
                            StringBuilder builder = new StringBuilder();
                            // Columns are fixed from the first element alone, and every value is
                            // stored as its string form, with nested objects or arrays kept as
                            // JSON text. An element that is not an object makes the cast give
                            // null, and the exception lands in the error table.
                            JObject json = rows[0] as JObject;
                            foreach (JToken jt in json.Children())
                            {
                                string name = ((JProperty)jt).Name;
                                builder.Append(name + ",");
                                tb.Columns.Add(name);
                            }
                            for (int i = 0; i < rows.Count; i++)
                            {
                                DataRow row = tb.NewRow();
                                JObject item = rows[i] as JObject;
                                foreach (JToken jt in item.Children())
                                {
                                    string jname = ((JProperty)jt).Name;
                                    string value = ((JProperty)jt).Value.ToString();
                                    // A property missing from the first element has no column, so
                                    // this assignment throws. Rows added before it stay in tb
                                    // while the error table gets the message, so callers can see
                                    // partial data together with an error. Properties absent from
                                    // a later element stay DBNull.
                                    row[jname] = value;
                                }
                                tb.Rows.Add(row);
                            }
                        }
                    }
                    else
                    {
                        DataRow errorRow = error.NewRow();
                        // The server's own msg text becomes the error row; a reply without msg
                        // throws here, and the exception message is recorded instead.
                        errorRow[0] = reply["msg"].ToString();
                        error.Rows.Add(errorRow);
                    }
                }
                return ds;
            }
            catch (Exception ex)
            {
                // Parse errors, such as an HTML error page returned through Post, end here with
                // the exception message as the single error row.
                DataRow errorRow = error.NewRow();
                errorRow[0] = ex.Message;
                error.Rows.Add(errorRow);
            }
            return ds;
        }
        //crm返回json信息
        public string crmReturMessage(string result)
        {
            try
            {
                // Returns an empty string on success, so callers must treat empty as OK and any
                // other text as an error. An empty or null input, which is the failure value of
                // PostCrm, yields a fixed message instead.
                if (!string.IsNullOrEmpty(result))
                {
                    JObject reply = (JObject)JsonConvert.DeserializeObject(result);
                    if (reply["code"].ToString() == "200")//执行成功
                    {
                        return "";
                    }
                    else
                    {
                        return reply["msg"].ToString();
                    }
                }
                else
                {
                    return "crmReturMessage 调用时返回空的 result";
                }
            }
            catch (Exception e)
            {
                // Invalid JSON or a missing code ends here with a prefixed exception message,
                // which is still non-empty and so reads as a failure.
                return "error:crmReturMessage:" + e.Message;
            }
        }
        //vip返回json信息
        public string vipReturMessage(string result)
        {
            try
            {
                // Same rules as crmReturMessage, with its own fixed texts so the message shows
                // which API failed.
                if (!string.IsNullOrEmpty(result))
                {
                    JObject reply = (JObject)JsonConvert.DeserializeObject(result);
                    if (reply["code"].ToString() == "200")//执行成功
                    {
                        return "";
                    }
                    else
                    {
                        return reply["msg"].ToString();
                    }
                }
                else
                {
                    return "vipReturMessage 调用时返回空的 result";
                }
            }
            catch (Exception e)
            {
                return "error:vipReturMessage:" + e.Message;
            }
        }
    }
}
