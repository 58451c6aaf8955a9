/*
 * Data access for several ERP tables. ModelSql turns an entity's public properties into a
 * parameterized insert or update, and the per-table Dal classes supply it with a table name and
 * key columns. The other classes run fixed SQL: a payment list with codes turned into labels, one
 * update that recomputes an order's totals from its dress, makeup and payment rows, the next
 * receipt number per shop and day, and a card balance. All of it goes through DbHelperMySQL on the
 * ERP connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using DorvaTixCommon.Model;
using FenviRio.DBUtility;
using MySql.Data.MySqlClient;

namespace FenviRio.MySqlDal
{
    /// <summary>
    /// 以实体的属性为列,拼出带参数的 insert/update
    /// </summary>
    internal static class ModelSql
    {
        private static MySqlParameter[] Params(object model, IEnumerable<string> columns)
        {
            // Each column's value is read from the property of the same name; a null value is sent
            // as DBNull.Value so it becomes SQL NULL.
            return columns.Select(c => new MySqlParameter("@" + c, model.GetType().GetProperty(c).GetValue(model, null) ?? DBNull.Value)).ToArray();
        }

        private static IEnumerable<string> Columns(object model, params string[] except)
        {
            // Property names are used unchanged as column names, in reflection order; the
            // exclusion match is case-sensitive.
            return model.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance).Select(p => p.Name).Where(n => !except.Contains(n));
        }

        /// <summary>插入一行(不含 id),返回新 id;失败返回 0</summary>
        public static int Insert(string table, object model)
        {
            List<string> cols = Columns(model, "id").ToList();
            // Example: a model with id, name and age gives insert into t (name,age) values
            // (@name,@age); select last_insert_id(); only the select yields a result set, so
            // GetSingle reads the new id from the first table.
            string sql = "insert into " + table + " (" + string.Join(",", cols) + ") values (" + string.Join(",", cols.Select(c => "@" + c)) + "); select last_insert_id();";
            try
            {
                object id = DbHelperMySQL.GetSingle(sql, Params(model, cols));
                return id == null ? 0 : Convert.ToInt32(id);
            }
            catch (Exception)
            {
                // Any exception, including the one Query rethrows for a database error, ends here
                // as 0, the same value as no id.
                return 0;
            }
        }

        /// <summary>按 keys 列更新其余列,有行被更新返回 true</summary>
        public static bool Update(string table, object model, params string[] keys)
        {
            // Key columns and id are left out of the set list; when keys does not name id, id is
            // neither set nor matched.
            List<string> cols = Columns(model, keys.Concat(new[] { "id" }).ToArray()).ToList();
            // Example with keys gangwei_code and Shop_code: update c_functiontable set a=@a,b=@b
            // where gangwei_code=@gangwei_code and Shop_code=@Shop_code.
            string sql = "update " + table + " set " + string.Join(",", cols.Select(c => c + "=@" + c)) + " where " + string.Join(" and ", keys.Select(k => k + "=@" + k));
            // Parameters cover the set columns first and then the keys; ExecuteSql's -1 on error
            // and 0 on no match both give false.
            return DbHelperMySQL.ExecuteSql(sql, Params(model, cols.Concat(keys))) > 0;
        }
    }

    public class s_foundryfirmsetDal
    {
        public int Add(s_foundryfirmset model) { return ModelSql.Insert("s_foundryfirmset", model); }
        public bool Update(s_foundryfirmset model) { return ModelSql.Update("s_foundryfirmset", model, "id"); }
    }

    public class s_foundry_projectsetDal
    {
        public int Add(s_foundry_projectset model) { return ModelSql.Insert("s_foundry_projectset", model); }
        public bool Update(s_foundry_projectset model) { return ModelSql.Update("s_foundry_projectset", model, "id"); }
    }

    public class c_introducetableDal
    {
        /// <summary>
        /// The new id is reduced to true when it is positive.
        /// </summary>
        public bool Add(c_introducetable model) { return ModelSql.Insert("c_introducetable", model) > 0; }
    }

    public class c_paymentcontentDal
    {
        /// <summary>where 为条件(不含 where 关键字),可带 order by</summary>
        public DataSet GetList(string where)
        {
            // paytype codes 0 to 13 become labels, and any other code becomes NULL because the
            // case has no else; isaudit 1 becomes the checked label and every other value the
            // unchecked one.
            string sql = "select id,orderId,customerid,payclass,case paytype when 0 then '现金' when 1 then '刷卡' when 2 then '微信' when 3 then '支付宝' when 4 then 'VIP卡' when 5 then '银行转账' when 6 then '信用卡' when 7 then '优惠卷' when 8 then '会员扫码' when 9 then '微信转账' when 10 then '支付宝转账' when 11 then '京东' when 12 then '淘宝' when 13 then '天猫' end as paytype,paymentdate,paymenttime,payment_money,cashierman,fundname,collectmoneynumber,vipcardid,viptype,ourselfresource,othersource,acceptor_address,remarks,"
                + "case isaudit when 1 then '已核账' else '未核账' end as isaudit,shop_code,shop_name,create_time,isshow,vipuser_id,Wechat_payment,Wechat_payment_mcid,Viprechargemoney,Viprechargecard,suoshu from c_paymentcontent";
            // The condition text is appended as given; a null or blank argument returns every row.
            if (!string.IsNullOrWhiteSpace(where))
                sql += " where " + where;
            return DbHelperMySQL.Query(sql);
        }
        public int Add(c_paymentcontent model) { return ModelSql.Insert("c_paymentcontent", model); }
        public bool Update(c_paymentcontent model) { return ModelSql.Update("c_paymentcontent", model, "id"); }
    }

    /// <summary>
    /// 岗位功能权限,一个门店的一个岗位一行
    /// </summary>
    public class c_functiontableDal
    {
        public bool Add(c_functiontable model) { return ModelSql.Insert("c_functiontable", model) > 0; }
        /// <summary>
        /// Rows are matched on gangwei_code and Shop_code instead of id.
        /// </summary>
        public bool Update(c_functiontable model) { return ModelSql.Update("c_functiontable", model, "gangwei_code", "Shop_code"); }
    }

    /// <summary>
    /// 订单收款合计
    /// </summary>
    public class MoneyRestDal
    {
        /// <summary>
        /// 按礼服单、化妆单重算礼服、化妆合计,按收款记录重算订单的已收、未收:门市(payclass 0)、礼服(1)、化妆(2);
        /// 门市收款按所属款项重算一销(前期款、前期补款)、二销(后期款、后期补款),同实收明细统计
        /// </summary>
        public bool restmoney(string orderid)
        {
            // Both templates are filled by string.Format: {0} is the payclass in paid and a list
            // of suoshu parameter names in sold.
            string paid = "(select ifnull(sum(payment_money),0) from c_paymentcontent where orderId=@orderId and payclass={0})";
            string sold = "(select ifnull(sum(payment_money),0) from c_paymentcontent where orderId=@orderId and payclass=0 and suoshu in ({0}))";
            // MySQL applies these assignments left to right, and later ones see the new values. So
            // payment_money must come before nopayment_money, and each total before its unpaid
            // column. Example: total_money 5000 and class-0 payments of 3000 give nopayment_money
            // 2000.
            string sql = "update c_customerorder set dresstotal=(select ifnull(sum(dress_price),0) from c_customerdress where orderId=@orderId)"
                + ", makeuptotal=(select ifnull(sum(makeup_money),0) from c_customermakeup where orderId=@orderId), payment_money=" + string.Format(paid, 0) + ", nopayment_money=ifnull(total_money,0)-payment_money"
                + ", bargain_money=" + string.Format(sold, "@first,@firstAdd") + ", supplementary_money=" + string.Format(sold, "@second,@secondAdd")
                + ", dresspay=" + string.Format(paid, 1) + ", dressnonpay=ifnull(dresstotal,0)-dresspay"
                + ", makeuppay=" + string.Format(paid, 2) + ", makeupnonpay=ifnull(makeuptotal,0)-makeuppay where orderId=@orderId";
            // The suoshu names go in as parameters; true means the update reported at least one
            // row, and -1 on error gives false.
            return DbHelperMySQL.ExecuteSql(sql, new MySqlParameter("@orderId", orderid), new MySqlParameter("@first", "前期款"), new MySqlParameter("@firstAdd", "前期补款"),
                new MySqlParameter("@second", "后期款"), new MySqlParameter("@secondAdd", "后期补款")) > 0;
        }

        /// <summary>
        /// 收款流水号:日期(yyyyMMdd)加当天该店的四位序号
        /// </summary>
        public string getCollectMoneyNumber(string date, string shopid)
        {
            // The pattern is the date followed by exactly four characters, and max over these
            // fixed-length strings gives the highest sequence.
            object last = DbHelperMySQL.GetSingle("select max(collectmoneynumber) from c_paymentcontent where shop_code=@shop and collectmoneynumber like @prefix",
                new MySqlParameter("@shop", shopid), new MySqlParameter("@prefix", date + "____"));
            int seq = 0;
            // Example: a last number of the date prefix followed by 0007 gives seq 7 and a result
            // ending in 0008; no match, or a tail that does not parse, leaves seq at 0 and yields
            // 0001.
            if (last != null) int.TryParse(last.ToString().Substring(date.Length), out seq);
            return date + (seq + 1).ToString().PadLeft(4, '0');
        }
    }

    /// <summary>
    /// 会员卡余额
    /// </summary>
    public class MoneyRestVipDal
    {
        /// <summary>
        /// 卡余额 = 该卡的充值与扣款(c_paymentcontent.Viprechargemoney)之和
        /// </summary>
        public decimal restmoneyVip(string cardid)
        {
            // SUM yields NULL when the card has no rows; GetSingle returns that as null, and this
            // method turns it into 0.
            object sum = DbHelperMySQL.GetSingle("select sum(Viprechargemoney) from c_paymentcontent where Viprechargecard=@card", new MySqlParameter("@card", cardid));
            return sum == null ? 0 : Convert.ToDecimal(sum);
        }
    }
}
