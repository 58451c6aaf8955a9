// 替身：web平台基础资料接口（BaseAddress 各路径 /erp/…：登录、菜单、扫码登录、员工、门店、品牌、部门、字典、审核、短信、签名、支付）
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace WebPlatform
{
    public static class ErpApi
    {
        /// <summary>扫码登录二维码有效秒数</summary>
        const int QrSeconds = 300;

        const string StaffColumns = "s.id, s.id as staff_id, s.staffnumber, s.staffname, s.shop_code, sh.shop_name, sh.sn, b.brandclass, sh.brandclass_id, " +
            "s.department_id, ifnull(d.department_name,'') as department_name, s.main_position_code, ifnull(mp.position_name,'') as main_position_name, " +
            "s.position_code, s.main_work_type, s.work_type, s.is_group ";
        const string StaffFrom = "from staff s join shop sh on sh.shop_code = s.shop_code join brandclass b on b.id = sh.brandclass_id " +
            "left join department d on d.id = s.department_id left join staff_position mp on mp.position_code = s.main_position_code ";
        const string ShopSelect = "select sh.id, sh.shop_code, sh.shop_name, sh.sn, b.brandclass, sh.brandclass_id, sh.is_photo, sh.is_marketing " +
            "from shop sh join brandclass b on b.id = sh.brandclass_id ";

        public static void Register(Dictionary<string, Api> r)
        {
            r["erp/UserLogin"] = UserLogin;
            r["erp/IsPower"] = IsPower;
            r["erp/Menu"] = Menu;
            r["erp/QR_Create"] = QrCreate;
            r["erp/GetStaff"] = GetStaff;
            r["erp/BrandClass"] = p => Program.Ok(Db.Query("select id, brandclass from brandclass order by id"));
            r["erp/GetAllShop"] = p => Program.Ok(Db.Query("select b.id, b.brandclass from brandclass b where exists (select 1 from shop where brandclass_id = b.id) order by b.id"));
            r["erp/GetShop"] = GetShop;
            r["erp/Department"] = p => Program.Ok(Db.Query("select id, department_name, shop_code from department where (@p0 = '' or shop_code = @p0) order by id", p.V("shop_code")));
            r["erp/B_position"] = p => Program.Ok(Db.Query("select position_code, position_name from staff_position where (shop_code = '' or @p0 = '' or shop_code = @p0) order by position_code", p.V("shop_code")));
            r["erp/GetCustomerArea"] = p => Program.Ok(Db.Query("select id, area_name from customer_area order by id"));
            r["erp/GetCustomerSource"] = p => Program.Ok(Db.Query("select id, cus_name from customer_source order by id"));
            r["erp/GetCustomerInterntion"] = p => Program.Ok(Db.Query("select id, intention_name from customer_intention order by id"));
            r["erp/GetConsumeType"] = p => Program.Ok(Db.Query("select id, consumption_name from consumption_type where (shop_code = '' or @p0 = '' or shop_code = @p0) order by id", p.V("shop_code")));
            r["erp/GetSingle"] = p => Program.Ok(Db.Query("select id, acceptoraddress_name from acceptor_address order by id"));
            r["erp/adjudgSMS"] = AdjudgSms;
            r["erp/ErpWeb_SignlingOrder"] = SignOrder;
            r["erp/ErpWeb_GetSignlingOrderPdf"] = GetSignPdf;
            r["erp/ErpWeb_DelSignlingOrderpdf"] = p => Program.Ok(new JObject { ["code"] = p.Need("code"), ["deleted"] = Db.Exec("delete from sign_order where code = @p0", p.Need("code")) });
            r["erp/OrderDelete"] = OrderDelete;
            r["erp/WWmicropay"] = p => NewPay(p, "MICROPAY");
            r["erp/native_pay"] = p => NewPay(p, "NATIVE");
            r["erp/WWorderquery"] = PayStatus;
            r["erp/getPayStatus"] = PayStatus;
        }

        /// <summary>
        /// 按姓名与密码找在职员工，返回登录所需各列（Frm_Login.loginIn 读取的列）
        /// </summary>
        static JObject CheckStaff(string staffname, string password)
        {
            JObject row = Db.Row("select " + StaffColumns + ", s.password, s.state, s.is_power " + StaffFrom + " where s.staffname = @p0 order by s.state desc limit 1", staffname);
            if (row == null || row.Value<string>("password") != Md5(password))
                throw new ApiException("用户名或密码错误");
            if (row.Value<string>("state") != "1")
                throw new ApiException("该账号已停用");
            return row;
        }

        static JObject LoginRow(JObject row)
        {
            row.Remove("password");
            row.Remove("state");
            row.Remove("is_power");
            return row;
        }

        static JObject UserLogin(Dictionary<string, string> p)
        {
            return Program.Ok(LoginRow(CheckStaff(p.Need("staffname"), p.Need("password"))));
        }

        /// <summary>
        /// 审核人校验：密码正确且有审核权
        /// </summary>
        static JObject IsPower(Dictionary<string, string> p)
        {
            JObject row = CheckStaff(p.Need("staffname"), p.Need("password"));
            if (row.Value<string>("is_power") != "1")
                throw new ApiException(row.Value<string>("staffname") + " 没有审核权限");
            return Program.Ok(new JObject { ["staffnumber"] = row["staffnumber"], ["staffname"] = row["staffname"] });
        }

        /// <summary>
        /// 员工可操作的门店：本店与 staff_shop 中分配的门店
        /// </summary>
        static JObject Menu(Dictionary<string, string> p)
        {
            string staffId = p.Need("staff_id");
            if (Db.Row("select id from staff where id = @p0 and state = 1", staffId) == null)
                throw new ApiException("员工不存在或已停用");
            return Program.Ok(Db.Query(ShopSelect + "where sh.shop_code in (select shop_code from staff where id = @p0 union select shop_code from staff_shop where staff_id = @p0) order by sh.id", staffId));
        }

        /// <summary>
        /// 无参数：生成二维码；带 qr_code：查询状态，员工在 /qr/confirm 确认后返回 logined 与登录各列（只取一次）
        /// </summary>
        static JObject QrCreate(Dictionary<string, string> p)
        {
            string code = p.V("qr_code");
            if (code == "")
            {
                code = Guid.NewGuid().ToString("N");
                Db.Exec("insert into qr_login(qr_code, state, create_time) values(@p0, 'waiting', now())", code);
                return Program.Ok(new JObject { ["qr_code"] = code, ["qr_code_url"] = Program.BaseUrl + "qr/confirm?qr_code=" + code, ["state"] = "waiting" });
            }
            JObject qr = Db.Row("select state, staff_id, timestampdiff(second, create_time, now()) as age from qr_login where qr_code = @p0", code);
            if (qr == null || qr.Value<string>("state") == "used")
                throw new ApiException("二维码无效，请刷新");
            if (qr.Value<string>("state") == "waiting")
            {
                if (int.Parse(qr.Value<string>("age")) > QrSeconds)
                    throw new ApiException("二维码已过期，请刷新");
                return Program.Ok(new JObject { ["qr_code"] = code, ["state"] = "waiting" });
            }
            if (Db.Exec("update qr_login set state = 'used' where qr_code = @p0 and state = 'logined'", code) == 0)
                throw new ApiException("二维码无效，请刷新");
            JObject row = Db.Row("select " + StaffColumns + StaffFrom + " where s.id = @p0 and s.state = 1", qr.Value<string>("staff_id"));
            if (row == null)
                throw new ApiException("员工不存在或已停用");
            row["state"] = "logined";
            row["qr_code"] = code;
            return Program.Ok(row);
        }

        /// <summary>
        /// 员工在扫码页确认登录（Pages 调用）
        /// </summary>
        public static string QrConfirm(string code, string staffname, string password)
        {
            JObject staff = CheckStaff(staffname, password);
            if (Db.Exec("update qr_login set state = 'logined', staff_id = @p1 where qr_code = @p0 and state = 'waiting' and create_time > now() - interval @p2 second", code, staff["id"].ToString(), QrSeconds) == 0)
                throw new ApiException("二维码无效或已过期");
            return staff.Value<string>("staffname");
        }

        /// <summary>
        /// 员工列表：shop_code（空为全部）、brandclass_id、work_type 职能代码、main_position_code（'A','B' 形式的列表）、staffname
        /// </summary>
        static JObject GetStaff(Dictionary<string, string> p)
        {
            List<object> args = new List<object>();
            string where = "where s.state = 1 ";
            Action<string, string> add = (cond, v) => { where += "and " + cond.Replace("@v", "@p" + args.Count) + " "; args.Add(v); };
            if (p.V("shop_code") != "") add("s.shop_code = @v", p.V("shop_code"));
            if (p.V("brandclass_id") != "") add("sh.brandclass_id = @v", p.V("brandclass_id"));
            if (p.V("staffname") != "") add("s.staffname = @v", p.V("staffname"));
            if (p.V("work_type") != "") add("(s.work_type like concat('%,', @v, ',%') or s.main_work_type = @v)", p.V("work_type"));
            if (p.V("main_position_code") != "")
            {
                string[] codes = p.V("main_position_code").Split(',').Select(c => c.Trim().Trim('\'')).Where(c => c != "").ToArray();
                where += "and s.main_position_code in (" + string.Join(",", codes.Select((c, i) => "@p" + (args.Count + i))) + ") ";
                args.AddRange(codes);
            }
            return Program.Ok(Db.Query("select " + StaffColumns + StaffFrom + where + "order by s.id", args.ToArray()));
        }

        /// <summary>
        /// 门店列表：brandclass（品牌名）、brandclass_id、shop_code、is_photo=1 只要可拍照门店、is_marketing 0/1（2 为全部）
        /// </summary>
        static JObject GetShop(Dictionary<string, string> p)
        {
            string mk = p.V("is_marketing");
            return Program.Ok(Db.Query(ShopSelect + "where (@p0 = '' or b.brandclass = @p0) and (@p1 = '' or sh.brandclass_id = @p1) and (@p2 = '' or sh.shop_code = @p2) " +
                "and (@p3 <> '1' or sh.is_photo = 1) and (@p4 not in ('0','1') or sh.is_marketing = @p4) order by sh.id",
                p.V("brandclass"), p.V("brandclass_id"), p.V("shop_code"), p.V("is_photo"), mk));
        }

        /// <summary>
        /// 短信审核：手机号须为 11 位 1 开头，内容不空且不超过 500 字，门店须存在；结果记入 sms_check
        /// </summary>
        static JObject AdjudgSms(Dictionary<string, string> p)
        {
            string mobile = p.V("mobile"), content = p.V("content"), shop = p.V("shop_code");
            string msg = "";
            if (!Regex.IsMatch(mobile, @"^1\d{10}$")) msg = "手机号码不正确：" + mobile;
            else if (content == "") msg = "短信内容为空";
            else if (content.Length > 500) msg = "短信内容超过500字";
            else if (Db.Row("select id from shop where shop_code = @p0", shop) == null) msg = "门店不存在：" + shop;
            Db.Exec("insert into sms_check(mobile, content, shop_code, passed, msg, create_time) values(@p0, @p1, @p2, @p3, @p4, now())", mobile, content, shop, msg == "" ? 1 : 0, msg);
            if (msg != "") throw new ApiException(msg);
            return Program.Ok(new JObject { ["mobile"] = mobile, ["passed"] = "1" });
        }

        /// <summary>
        /// 生成签名单（重新生成则清除已签状态），返回顾客签名页地址
        /// </summary>
        static JObject SignOrder(Dictionary<string, string> p)
        {
            string code = p.Need("code");
            Db.Exec("replace into sign_order(code, type, viewtype, data, signed, create_time) values(@p0, @p1, @p2, @p3, 0, now())", code, p.V("type"), p.V("viewtype"), p.Need("data"));
            return Program.Ok(new JObject { ["code"] = code, ["url"] = Program.BaseUrl + "sign/page?code=" + Uri.EscapeDataString(code) });
        }

        /// <summary>
        /// 已签名时返回签名图地址，否则报未签名
        /// </summary>
        static JObject GetSignPdf(Dictionary<string, string> p)
        {
            string code = p.Need("code");
            JObject row = Db.Row("select signed, sign_time from sign_order where code = @p0", code);
            if (row == null) throw new ApiException("签名单不存在");
            if (row.Value<string>("signed") != "1") throw new ApiException("顾客尚未签名");
            return Program.Ok(new JObject { ["code"] = code, ["sign_time"] = row["sign_time"], ["url"] = Program.BaseUrl + "sign/image?code=" + Uri.EscapeDataString(code) });
        }

        /// <summary>
        /// 订单删除：平台上的该单签名单一并删除
        /// </summary>
        static JObject OrderDelete(Dictionary<string, string> p)
        {
            string code = p.Need("code");
            return Program.Ok(new JObject { ["code"] = code, ["sign_deleted"] = Db.Exec("delete from sign_order where code = @p0", code) });
        }

        /// <summary>
        /// 微信支付下单（付款码 MICROPAY / 扫码 NATIVE）：记下订单，状态为未支付
        /// </summary>
        static JObject NewPay(Dictionary<string, string> p, string tradeType)
        {
            string orderNo = p.Need("order_no");
            int fee;
            if (!int.TryParse(p.V("total_fee").Split('.')[0], out fee) || fee <= 0)
                throw new ApiException("支付金额不正确");
            if (tradeType == "MICROPAY") p.Need("auth_code");
            if (Db.Row("select id from pay_order where order_no = @p0", orderNo) != null)
                throw new ApiException("商户订单号重复：" + orderNo);
            Db.Insert("insert into pay_order(order_no, trade_type, shop_code, staff_id, brand_id, product_id, body, detail, auth_code, client_ip, total_fee, create_time) " +
                "values(@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, now())",
                orderNo, tradeType, p.V("shop_code"), p.V("staff_id"), p.V("brand_id"), p.V("product_id"), p.V("body"), p.V("detail"), p.V("auth_code"), p.V("client_ip"), fee);
            return PayStatus(p);
        }

        static JObject PayStatus(Dictionary<string, string> p)
        {
            JObject row = Db.Row("select id, trade_type, total_fee, pay_fee, pay_status from pay_order where order_no = @p0", p.Need("order_no"));
            if (row == null) throw new ApiException("订单不存在");
            string prepay = "wx" + row.Value<string>("id").PadLeft(10, '0');
            return Program.Ok(new JObject
            {
                ["pay_order_id"] = row["id"],
                ["pay_status"] = row["pay_status"],
                ["pay_fee"] = row["pay_fee"],
                ["total_fee"] = row["total_fee"],
                ["trade_type"] = row["trade_type"],
                ["prepay_id"] = prepay,
                ["code_url"] = row.Value<string>("trade_type") == "NATIVE" ? "weixin://wxpay/bizpayurl?pr=" + prepay : ""
            });
        }

        /// <summary>
        /// 仅供测试：把支付单标为已付（经 /test/markpaid，需正确令牌）
        /// </summary>
        public static JObject MarkPaid(Dictionary<string, string> p)
        {
            if (Db.Exec("update pay_order set pay_status = 'PAYED', pay_fee = total_fee, pay_time = now() where order_no = @p0", p.Need("order_no")) == 0)
                throw new ApiException("订单不存在");
            return PayStatus(p);
        }

        public static string Md5(string s)
        {
            using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create())
                return string.Concat(md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(s)).Select(b => b.ToString("x2")));
        }
    }
}
