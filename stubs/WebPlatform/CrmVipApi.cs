// 替身：CRM 接口（BaseCrmAddress 各路径 /crm/…）与 VIP 接口（BaseVipAddress 各路径 /vip/…）
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace WebPlatform
{
    /// <summary>
    /// Maps CRM and VIP route names to handlers that take string parameters, run SQL, and return
    /// Program.Ok results or throw ApiException. SaveOrder builds one insert-or-update statement
    /// keyed by the order number, in which an empty incoming value leaves the stored column
    /// unchanged. Card and pay-code payments both end in Deduct, whose update lowers code_balance
    /// only when the balance covers the amount. When that update reports no row, Deduct throws
    /// before the vip_consume row is written, and a pay code counts as used once such a row holds
    /// it.
    /// </summary>
    public static class CrmVipApi
    {
        static readonly string[] OrderColumns = { "customer_number", "brandclass_id", "shop_code", "create_time", "m_tel", "w_tel", "order_fact", "order_amount", "two_pin_fact", "two_pin_amount", "diff", "consultation_type" };
        static readonly string[] VipOrderColumns = { "brand_id", "tel", "one_money", "two_money", "one_detail", "two_detail", "order_time" };

        public static void Register(Dictionary<string, Api> r)
        {
            r["crm/TempAppraisement"] = NewCustomer;
            r["crm/AddCrmCustomerInfo"] = NewCustomer;
            r["crm/SynCustomer"] = p => SaveOrder(p, "crm_order", "order_sn", OrderColumns);
            r["crm/transferorderinfoSave"] = p => SaveOrder(p, "crm_order", "order_sn", OrderColumns);
            r["crm/wp_order_update"] = p => SaveOrder(p, "crm_order", "order_sn", OrderColumns);
            r["crm/Crm_Consult"] = p => SaveOrder(p, "crm_order", "order_sn", OrderColumns);
            r["crm/OrderDelete"] = DeleteOrder;
            r["vip/SynVip"] = p => SaveOrder(p, "vip_order", "order_code", VipOrderColumns);
            r["vip/add_oorder"] = p => SaveOrder(p, "vip_order", "order_code", VipOrderColumns);
            r["vip/Asyn_VipData"] = p => SaveOrder(p, "vip_order", "order_code", VipOrderColumns);
            r["vip/GetOnlineVipType"] = VipType;
            r["vip/Verify_VipCards"] = VerifyCard;
            r["vip/Consume_VipCash"] = ConsumeCash;
        }

        /// <summary>
        /// 新建 CRM 客户，返回分配的 customer_number
        /// </summary>
        static JObject NewCustomer(Dictionary<string, string> p)
        {
            string shop = p.Need("shop_code");
            if (Db.Row("select id from shop where shop_code = @p0", shop) == null)
                throw new ApiException("门店不存在：" + shop);
            string name = p.V("customer_name") != "" ? p.V("customer_name") : p.V("wname");
            string tel = p.V("customer_tel") != "" ? p.V("customer_tel") : p.V("wphone");
            long id = Db.Insert("insert into crm_customer(brandclass_id, shop_code, staff_id, customer_name, customer_tel, detail, create_time) values(@p0, @p1, @p2, @p3, @p4, @p5, now())",
                p.V("brandclass_id"), shop, p.V("staff_id"), name, tel, JsonConvert.SerializeObject(p));
            string number = "C" + id.ToString("D8");
            Db.Exec("update crm_customer set customer_number = @p0 where id = @p1", number, id);
            return Program.Ok(new JObject { ["customer_number"] = number });
        }

        /// <summary>
        /// 按单号新增或更新订单；更新时空值不覆盖已有值
        /// </summary>
        static JObject SaveOrder(Dictionary<string, string> p, string table, string key, string[] cols)
        {
            List<object> args = new List<object> { p.Need(key) };
            args.AddRange(cols.Select(c => p.V(c)));
            string sql = "insert into " + table + "(" + key + ", " + string.Join(", ", cols) + ", update_time) values(" +
                string.Join(", ", args.Select((a, i) => "@p" + i)) + ", now()) on duplicate key update " +
                string.Join(", ", cols.Select(c => c + " = if(values(" + c + ") = '', " + c + ", values(" + c + "))")) + ", update_time = now()";
            Db.Exec(sql, args.ToArray());
            return Program.Ok(new JObject { [key] = p.V(key) });
        }

        static JObject DeleteOrder(Dictionary<string, string> p)
        {
            string sn = p.Need("order_sn");
            if (Db.Exec("update crm_order set is_delete = 1, delete_staff = @p1, update_time = now() where order_sn = @p0", sn, p.V("staff_id") + " " + p.V("staff_name")) == 0)
                throw new ApiException("CRM 中没有订单 " + sn);
            return Program.Ok(new JObject { ["order_sn"] = sn });
        }

        /// <summary>
        /// 线上会员等级：列依次为等级名、折扣
        /// </summary>
        static JObject VipType(Dictionary<string, string> p)
        {
            JObject row = Db.Row("select ifnull(l.level_name,'') as level_name, ifnull(l.discount,1) as discount, u.user_code from vip_user u left join vip_level l on l.id = u.level_id where u.tel = @p0 and u.brand_id = @p1",
                p.Need("tel"), p.Need("brand_id"));
            if (row == null) throw new ApiException("该手机号不是会员");
            return Program.Ok(row);
        }

        static decimal Money(Dictionary<string, string> p, string key)
        {
            decimal m;
            if (!decimal.TryParse(p.Need(key), NumberStyles.Number, CultureInfo.InvariantCulture, out m) || m <= 0)
                throw new ApiException("金额不正确");
            return m;
        }

        /// <summary>
        /// 从会员余额扣款并记流水；余额不足时不扣
        /// </summary>
        static JObject Deduct(string userId, decimal money, string payCode, Dictionary<string, string> p)
        {
            if (Db.Exec("update vip_user set code_balance = code_balance - @p1 where id = @p0 and code_balance >= @p1", userId, money) == 0)
                throw new ApiException("卡内余额不足");
            Db.Exec("insert into vip_consume(user_id, pay_code, money, order_code, staff_name, shop_name, create_time) values(@p0, @p1, @p2, @p3, @p4, @p5, now())",
                userId, payCode, money, p.V("order_code"), p.V("staff_name"), p.V("shop_name"));
            return Program.Ok(Db.Row("select u.id as user_id, u.user_code, ifnull(l.level_name,'') as level_name, u.code_balance from vip_user u left join vip_level l on l.id = u.level_id where u.id = @p0", userId));
        }

        /// <summary>
        /// 会员卡付款：卡号与密码（及手机号，若给出）相符则扣款
        /// </summary>
        static JObject VerifyCard(Dictionary<string, string> p)
        {
            decimal money = Money(p, "money");
            JObject card = Db.Row("select id, tel, code_password from vip_user where user_code = @p0 and brand_id = @p1", p.Need("user_code"), p.Need("brand_id"));
            if (card == null) throw new ApiException("会员卡不存在");
            if (card.Value<string>("code_password") != ErpApi.Md5(p.V("code_password"))) throw new ApiException("会员卡密码错误");
            if (p.V("tel") != "" && card.Value<string>("tel") != p.V("tel")) throw new ApiException("卡号与手机号不符");
            return Deduct(card.Value<string>("id"), money, null, p);
        }

        /// <summary>
        /// 会员付款码付款：码为 base64，解出的串以 _user_id 结尾，每个码只能用一次
        /// </summary>
        static JObject ConsumeCash(Dictionary<string, string> p)
        {
            decimal money = Money(p, "pay_money");
            string code = p.Need("code"), userId = p.Need("user_id"), text;
            try { text = Encoding.UTF8.GetString(Convert.FromBase64String(code)); }
            catch (FormatException) { throw new ApiException("付款码无效"); }
            if (!text.EndsWith("_" + userId)) throw new ApiException("付款码与会员不符");
            if (Db.Row("select id from vip_user where id = @p0 and brand_id = @p1", userId, p.Need("brand_id")) == null) throw new ApiException("会员不存在");
            if (Db.Row("select id from vip_consume where pay_code = @p0", code) != null) throw new ApiException("付款码已使用");
            return Deduct(userId, money, code, p);
        }
    }
}
