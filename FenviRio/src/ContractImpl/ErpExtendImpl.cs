/*
 * Server side of an ERP extension contract, shared through one static instance. Most methods build
 * MySQL text by string concatenation and run it through ExeSqlDal.Instance. Reads come back as
 * DataSets, and writes go as lists run in one transaction. The remaining methods forward to DAL
 * objects held in fields of that instance. The work divides into list queries, add/update
 * pass-throughs, day-capacity checks for bookings, markers that flag an order's latest record, and
 * VIP point calculation. VipOPinfo and VipJieShaoOPinfo each insert a point entry and then call
 * VipAllJFvalue to rebuild the card totals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DorvaTixCommon.Contract;
using System.Data;
using log4net;
using DorvaTixCommon.Model;
using DorvaTixCommon;
using FenviRio;
using Newtonsoft.Json;
using FenviRio.MySqlDal;
using MySql.Data.MySqlClient;
namespace FenviRio.ContractImpl
{
    public class ErpExtendImpl : IErpExtendContract
    {
        #region 单实例
        /// <summary>
        /// Built during static initialisation, so Instance never returns null. Every caller using
        /// Instance shares the DAL fields below.
        /// </summary>
        private static readonly ErpExtendImpl instance = new ErpExtendImpl();
        static ILog logger = LogManager.GetLogger(typeof(ErpExtendImpl));
        private s_foundryfirmsetDal foundryfirmsetDal = new s_foundryfirmsetDal();
        private s_foundry_projectsetDal foundry_projectsetDal = new s_foundry_projectsetDal();
        private c_introducetableDal introducetableDal = new c_introducetableDal();
        private c_paymentcontentDal paymentcontentDal = new c_paymentcontentDal();
        private MoneyRestDal moneyresrDal = new MoneyRestDal();
        private c_functiontableDal staffFun = new c_functiontableDal();
        private ExeSqlDalLog exeLog = new ExeSqlDalLog();
        private MoneyRestVipDal moneyVip = new MoneyRestVipDal();
        #endregion

        #region 单例模式实现
        /// <summary>
        /// 获取单例实例
        /// </summary>
        public static ErpExtendImpl Instance
        {
            get
            {
                return instance;
            }
        }
        #endregion


        #region IErpExtendContract 成员
        /// <summary>
        /// Escapes MySQL special characters so the value can sit inside a single-quoted literal.
        /// Null stays null, and concatenating null into a C# string yields an empty string, so a
        /// null argument becomes ''.
        /// </summary>
        private static string Esc(string value)
        {
            return value == null ? null : MySqlHelper.EscapeString(value);
        }

        public string exLogin()
        {
            // Returns the same fixed string on every call without checking anything.
            return "byvyvy";
        }

        public DataSet getcustomersp(string where)
        {
            StringBuilder strSql = new StringBuilder();
            // The CASE expressions turn numeric status flags into display text, so callers receive
            // labels rather than stored codes. Any code not listed shows as an empty string.
            strSql.AppendFormat(@"SELECT id, orderId, customerid, selectday, start_select_time, over_select_time, selectman, CASE sptstate WHEN 1 THEN '已选完' WHEN 2 THEN '未选' WHEN 0 THEN '未选完' else  '' END AS sptstate, sproom,CASE isspurgent WHEN 1 THEN '加急' else  '' END AS isspurgent, spremarks, spcount, 
spbook_photocount, spImport_photocount, CASE spnoticestate WHEN 1 THEN '已通知' else  '' END AS  spnoticestate, spnoticedate, spnoticetime, spnoticeman, spnoticenote, shop_name, shop_code, create_time,selectTime, CASE select_record WHEN 1 THEN '已传' else  '' END AS select_record,select_recordtime,select_order_name,designerman,americaneditorman,artistman,sptend_day,yhjxman,kanbanriqi,kanbanshijian,kanbanshi,CASE kanbanstate WHEN 1 THEN '已看完' WHEN 2 THEN '全未看' WHEN 0 THEN '未看完' else  '' END AS kanbanstate,kanbanendday   FROM c_customersp where 1=1 ");
            if (!string.IsNullOrEmpty(where))
            {
                // The condition follows 'where 1=1 and ', so callers pass a bare condition with no
                // leading and. A null or empty where returns every row.
                strSql.Append("and " + where);
            }
            return ExeSqlDal.Instance.GetList(strSql.ToString());
        }


        public DataSet getcustomertake(string where)
        {
            StringBuilder strSql = new StringBuilder();
            // The base filter keeps only rows with transfer_certificate 1, category 摄影 and a
            // non-zero sorting. The caller's condition can only narrow that set.
            strSql.AppendFormat(@"select id, orderId, customerid, sorting, categories, consumption_name, amount, remarks, transfer_certificate, take_away_date, item_pagecount, item_sheetscount, take_away_time, case whethercantake  when 1 then '完成' else '' end as whethercantake, case whether_already_take  when 1 then '已取' else '' end as whether_already_take, size, getuser, price, cost, total, send_count, shop_code, shop_name, issources, create_time, take_can_date,CASE Urgent WHEN 1 THEN '加急' else  '' END AS Urgent,take_urgent_date,sj_sendtype, sj_senddate, sj_sendname, sj_sendnumberplate, sj_sendphone, sj_sendaddress, sj_sendremarks,sj_area,hasproduct,servicenumber FROM c_consumptioncontent   
where transfer_certificate = 1 and categories='摄影' and sorting<>0  ");
            if (!string.IsNullOrEmpty(where))
            {
                strSql.Append("and " + where);
            }
            return ExeSqlDal.Instance.GetList(strSql.ToString());
        }


        public DataSet getfoundryprojecttable(string where)
        {
            StringBuilder strSql = new StringBuilder();
            // Same pattern as getcustomersp: Reject 1 shows as 退件, any other value as an empty
            // string.
            strSql.AppendFormat(@"SELECT fdid, customerid, orderId, itemnum, itemname, itemsize, mfsid, manufacturersname, projectnum, projectsname, projectcount, projectprice, subtotal, referreddate, shouldreturndate, returndate, Remark, CASE Reject WHEN 1 THEN '退件' else  '' END AS Reject, urgencyflag, shopcode, sorting, pcout, addp, sendman, sendtime, backman, backtime, dutier, location, tranphoto, prosize, proprice, flowwater,shop_code,shop_name,fc  
	FROM c_foundryprojecttable where 1=1  ");
            if (!string.IsNullOrEmpty(where))
            {
                strSql.Append("and " + where);
            }
            return ExeSqlDal.Instance.GetList(strSql.ToString());
        }

        public int Adds_foundryfirmset(s_foundryfirmset model)
        {

            return foundryfirmsetDal.Add(model);

        }


        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool Updates_foundryfirmset(s_foundryfirmset model)
        {
            return foundryfirmsetDal.Update(model);
        }

        public int Adds_foundry_projectset(s_foundry_projectset model)
        {
            return foundry_projectsetDal.Add(model);
        }

        public bool Updates_foundry_projectset(s_foundry_projectset model)
        {
            return foundry_projectsetDal.Update(model);
        }


        public bool IsExist(string table, string where)
        {
            bool returnvalue = false;
            StringBuilder strSql = new StringBuilder();
            // Unlike the getcustomer queries, where is appended directly after 'where 1=1 ', so it
            // must begin with 'and'. An empty where simply asks whether the table has any row.
            strSql.Append("select * from " + table + " where 1=1 " + where + " ");
            // LIMIT 1 reads at most one row, which is enough to answer whether a match exists.
            strSql.Append("  LIMIT 1;");
            DataTable dt = ExeSqlDal.Instance.GetList(strSql.ToString()).Tables[0];


            if (dt.Rows.Count > 0)
            {
                returnvalue = true;
            }

            return returnvalue;
        }

        /// <summary>
        /// 增加
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool Addc_introducetable(c_introducetable model)
        {
            return introducetableDal.Add(model);
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="where"></param>
        /// <returns></returns>
        public DataSet GetPaymentcontent(string where)
        {
            return paymentcontentDal.GetList(where);
        }

        public int Addc_paymentcontent(c_paymentcontent model)
        {
            return paymentcontentDal.Add(model);
        }

        public bool Updatec_paymentcontent(c_paymentcontent model)
        {
            return paymentcontentDal.Update(model);
        }




        /// <summary>
        /// 判断拍照日期在区域中是否有时间
        /// </summary>
        /// <param name="pcday"></param>
        /// <param name="shopid"></param>
        /// <returns></returns>
        public bool CheckPhotoDay_ET(string pcday, string shopid)
        {
            // Returns true when the shop still has a free photo slot on pcday, an eight-digit
            // yyyyMMdd string. Capacity t_all comes from the first available of three sources: the
            // slots already generated for that day in c_customer_phototable, the shop total in
            // s_all_control_time, or that day's entry in s_pcdefault_monthset. Bookings t_ydy are
            // the c_customerphoto rows for the day. For example, 6 slots with 4 bookings give
            // true; 6 with 6, or zero capacity, give false.
            int t_all = 0;

            int t_ydy = 0;
            string sql1 = " SELECT pcday,pctime,islock,pcremarks,orderId,customerid,photoid,area,shop_code from  c_customer_phototable where pcday='" + pcday + @"' and  shop_code='" + shopid + "';";
            string sql2 = " SELECT  ifnull(sum(timecount),0)as su  FROM  s_all_control_time where pctype=0 and shop_code='" + shopid + "'; ";
            string sql3 = " SELECT orderId from c_customerphoto  where  photodate='" + pcday + "' and shop_code='" + shopid + "';";
            string sql4 = " SELECT  onoff13,photorestday from  s_systeminitialset WHERE shop_code='" + shopid + "' ;";


            DataTable dt1 = null;
            DataTable dt2 = null;
            DataTable dt3 = null;
            DataTable dt4 = null;
            // The four statements run as one batch, and their results come back as Tables[0] to
            // [3] in concatenation order. Reordering the strings changes which table is which.
            DataSet ds1 = ExeSqlDal.Instance.GetList(sql1 + sql2 + sql3 + sql4);
            if (ds1 != null)
            {
                dt1 = ds1.Tables[0];
                dt2 = ds1.Tables[1];
                dt3 = ds1.Tables[2];
                dt4 = ds1.Tables[3];
            }

            #region 判断设置当期是否有摄影日
            if (dt4.Rows.Count > 0)//存在坐席设置
            {
                // When onoff13 is 1, photorestday holds a weekday number compared with DayOfWeek
                // (0 Sunday to 6 Saturday). A match closes the whole day before capacity is
                // considered.
                if (dt4.Rows[0]["onoff13"].ToString() == "1")
                {
                    if (!string.IsNullOrEmpty(dt4.Rows[0]["photorestday"].ToString()))
                    {
                        int day = Convert.ToInt32(dt4.Rows[0]["photorestday"].ToString());
                        // pcday is rebuilt from yyyyMMdd into yyyy-MM-dd before parsing, so it
                        // must be at least eight characters long.
                        DateTime dateTime = Convert.ToDateTime(pcday.Substring(0, 4) + "-" + pcday.Substring(4, 2) + "-" + pcday.Substring(6, 2));
                        int week = (int)(dateTime.DayOfWeek);

                        if (week == day)
                        {
                            return false;
                        }
                    }
                }
            }

            #endregion



            // Slots already generated for the day take precedence over any configured total when
            // setting capacity.
            if (dt1.Rows.Count == 0)
            {
                //时间设置中的注引时间之和  
                if (dt2.Rows.Count > 0)
                {
                    // ifnull makes su '0' when the shop has no control rows. Zero counts as not
                    // configured and falls back to the monthly default for that day.
                    if (!string.IsNullOrEmpty(dt2.Rows[0]["su"].ToString()) && (dt2.Rows[0]["su"].ToString() != "0"))
                    {
                        t_all = Convert.ToInt32(dt2.Rows[0]["su"].ToString());
                    }
                    else
                    {

                        string sql7 = " SELECT  ifnull(sum(timecount),0)as su  FROM  s_pcdefault_monthset where pctype=0 and pcday='" + pcday + @"'  and shop_code='" + shopid + "'; ";
                        DataTable dt7 = ExeSqlDal.Instance.GetList(sql7).Tables[0];
                        if (dt7.Rows.Count > 0)
                        {
                            t_all = Convert.ToInt32(dt7.Rows[0]["su"].ToString());
                        }
                    }

                }
            }
            else
            {
                t_all = dt1.Rows.Count;
            }

            t_ydy = dt3.Rows.Count;

            // Taken together, the three false branches mean the day is open only while bookings
            // are below a non-zero capacity.
            if (t_all == 0)
            {
                return false;
            }
            else if (t_all == t_ydy)
            {
                return false;
            }
            else if (t_ydy > t_all)
            {
                return false;
            }
            else
            {
                return true;
            }

        }

        /// <summary>
        /// Makes the same decision as CheckPhotoDay_ET for the selection schedule, using
        /// c_customer_sptable, pctype 1 and the onoff14/sprestday weekday switch. Bookings are the
        /// c_customersp rows whose selectday equals pcday.
        /// </summary>
        public bool CheckSPDay_ET(string pcday, string shopid)
        {

            int t_all = 0;

            int t_ydy = 0;
            string sql1 = " SELECT pcday,pctime,islock,pcremarks,orderId,customerid,spid,area,shop_code from  c_customer_sptable where pcday='" + pcday + @"' and  shop_code='" + shopid + "';";
            string sql2 = " SELECT  ifnull(sum(timecount),0)as su FROM  s_all_control_time where pctype=1 and shop_code='" + shopid + "'; ";
            string sql3 = " SELECT orderId from c_customersp  where  selectday='" + pcday + "' and shop_code='" + shopid + "';";
            string sql4 = " SELECT  onoff14,sprestday from s_systeminitialset WHERE shop_code='" + shopid + "' ;";


            DataTable dt1 = null;
            DataTable dt2 = null;
            DataTable dt3 = null;
            DataTable dt4 = null;
            // Results map to Tables[0] to [3] in concatenation order, as in CheckPhotoDay_ET.
            DataSet ds1 = ExeSqlDal.Instance.GetList(sql1 + sql2 + sql3 + sql4);
            if (ds1 != null)
            {
                dt1 = ds1.Tables[0];
                dt2 = ds1.Tables[1];
                dt3 = ds1.Tables[2];
                dt4 = ds1.Tables[3];
            }

            #region 判断设置当期是否有选片日
            if (dt4.Rows.Count > 0)//存在坐席设置
            {
                if (dt4.Rows[0]["onoff14"].ToString() == "1")
                {
                    if (!string.IsNullOrEmpty(dt4.Rows[0]["sprestday"].ToString()))
                    {
                        int day = Convert.ToInt32(dt4.Rows[0]["sprestday"].ToString());
                        DateTime dateTime = Convert.ToDateTime(pcday.Substring(0, 4) + "-" + pcday.Substring(4, 2) + "-" + pcday.Substring(6, 2));
                        int week = (int)(dateTime.DayOfWeek);

                        if (week == day)
                        {
                            return false;
                        }
                    }
                }
            }

            #endregion





            if (dt1.Rows.Count == 0)
            {
                //时间设置中的注引时间之和    
                if (dt2.Rows.Count > 0)
                {
                    if (!string.IsNullOrEmpty(dt2.Rows[0]["su"].ToString()) && (dt2.Rows[0]["su"].ToString() != "0"))
                    {
                        t_all = Convert.ToInt32(dt2.Rows[0]["su"].ToString());
                    }
                    else
                    {

                        string sql7 = " SELECT  ifnull(sum(timecount),0)as su  FROM  s_pcdefault_monthset where pctype=1 and pcday='" + pcday + @"'  and shop_code='" + shopid + "'; ";
                        DataTable dt7 = ExeSqlDal.Instance.GetList(sql7).Tables[0];
                        if (dt7.Rows.Count > 0)
                        {
                            t_all = Convert.ToInt32(dt7.Rows[0]["su"].ToString());
                        }
                    }

                }
            }
            else
            {
                t_all = dt1.Rows.Count;
            }

            t_ydy = dt3.Rows.Count;

            if (t_all == 0)
            {
                return false;
            }
            else if (t_all == t_ydy)
            {
                return false;
            }
            else if (t_ydy > t_all)
            {
                return false;
            }
            else
            {
                return true;
            }

        }

        /// <summary>
        /// Checks a kanban day against the shop's total timecount in s_kanbantimeset; no per-day
        /// slot table is involved. Unlike the photo and selection checks, capacity is read before
        /// the weekday rule. Bookings are c_customersp rows whose kanbanriqi equals pcday.
        /// </summary>
        public bool CheckKanBanDay(string pcday, string pctime, string shopid)
        {
            int t_all = 0;

            int t_ydy = 0;

            string sql2 = " SELECT  ifnull(sum(timecount),0)as su FROM  s_kanbantimeset where shop_code='" + shopid + "'; ";
            string sql3 = " SELECT orderId from c_customersp  where  kanbanriqi='" + pcday + "' and shop_code='" + shopid + "' ;";
            string sql4 = " SELECT  onoff15,kbrestday from s_systeminitialset WHERE shop_code='" + shopid + "' ;";


            DataTable dt2 = null;
            DataTable dt3 = null;
            DataTable dt4 = null;
            DataSet ds1 = ExeSqlDal.Instance.GetList(sql2 + sql3 + sql4);
            if (ds1 != null)
            {

                dt2 = ds1.Tables[0];
                dt3 = ds1.Tables[1];
                dt4 = ds1.Tables[2];
            }




            // An aggregate without GROUP BY always returns one row. ifnull makes su '0' for a shop
            // with no settings, so t_all stays 0 and the result is false.
            if (dt2.Rows.Count > 0)
            {
                if (!string.IsNullOrEmpty(dt2.Rows[0]["su"].ToString()))
                {
                    t_all = Convert.ToInt32(dt2.Rows[0]["su"].ToString());
                }
                else
                {
                    return true;
                }
            }


            #region 判断设置当期是否有看天日
            if (dt4.Rows.Count > 0)//存在坐席设置
            {
                if (dt4.Rows[0]["onoff15"].ToString() == "1")
                {
                    if (!string.IsNullOrEmpty(dt4.Rows[0]["kbrestday"].ToString()))
                    {
                        int day = Convert.ToInt32(dt4.Rows[0]["kbrestday"].ToString());
                        DateTime dateTime = Convert.ToDateTime(pcday.Substring(0, 4) + "-" + pcday.Substring(4, 2) + "-" + pcday.Substring(6, 2));
                        int week = (int)(dateTime.DayOfWeek);

                        if (week == day)
                        {
                            return false;
                        }
                    }
                }
            }

            #endregion

            // For example, a capacity of 8 with 3 matching rows gives true; 8 with 8 or more gives
            // false.
            t_ydy = dt3.Rows.Count;



            if (t_all == 0)
            {
                return false;
            }
            else if (t_all == t_ydy)
            {
                return false;
            }
            else if (t_ydy > t_all)
            {
                return false;
            }
            else
            {
                return true;
            }


        }

        /// <summary>
        /// Checks a pickup day. Capacity is the plain sum of s_qjtimeset timecount for the shop.
        /// Bookings are orders whose service record has qj_getDate on that day.
        /// </summary>
        public bool CheckQuJianDay(string pcday, string pctime, string shopid)
        {
            // qj_getDate is compared in yyyy-MM-dd form, so the yyyyMMdd input is reformatted
            // first.
            string pcday2 = pcday.Substring(0, 4) + "-" + pcday.Substring(4, 2) + "-" + pcday.Substring(6, 2);
            int t_all = 0;

            int t_ydy = 0;

            // Without ifnull, a shop with no rows yields NULL, and DBNull renders as an empty
            // string. The method then returns true at once, before the weekday rule is checked.
            string sql2 = " SELECT sum(timecount)as su FROM  s_qjtimeset where shop_code='" + shopid + "'; ";
            string sql3 = " SELECT a.orderId from c_customerorder a join c_customerorder_servicefc b  on a.orderId=b.orderId   where  b.qj_getDate='" + pcday2 + "' and a.shop_code='" + shopid + "' ;";

            string sql4 = " SELECT  onoff16,qjprestday from s_systeminitialset WHERE shop_code='" + shopid + "' ;";


            DataTable dt2 = null;
            DataTable dt3 = null;
            DataTable dt4 = null;
            DataSet ds1 = ExeSqlDal.Instance.GetList(sql2 + sql3 + sql4);
            if (ds1 != null)
            {

                dt2 = ds1.Tables[0];
                dt3 = ds1.Tables[1];
                dt4 = ds1.Tables[2];
            }




            if (dt2.Rows.Count > 0)
            {
                if (!string.IsNullOrEmpty(dt2.Rows[0]["su"].ToString()))
                {
                    t_all = Convert.ToInt32(dt2.Rows[0]["su"].ToString());
                }
                else
                {
                    return true;
                }
            }


            #region 判断设置当期是否有取日
            if (dt4.Rows.Count > 0)//存在坐席设置
            {
                // onoff16 and qjprestday work like the photo weekday rule, but they are reached
                // only when a capacity value was found.
                if (dt4.Rows[0]["onoff16"].ToString() == "1")
                {
                    if (!string.IsNullOrEmpty(dt4.Rows[0]["qjprestday"].ToString()))
                    {
                        int day = Convert.ToInt32(dt4.Rows[0]["qjprestday"].ToString());
                        DateTime dateTime = Convert.ToDateTime(pcday.Substring(0, 4) + "-" + pcday.Substring(4, 2) + "-" + pcday.Substring(6, 2));
                        int week = (int)(dateTime.DayOfWeek);

                        if (week == day)
                        {
                            return false;
                        }
                    }
                }
            }

            #endregion

            t_ydy = dt3.Rows.Count;



            if (t_all == 0)
            {
                return false;
            }
            else if (t_all == t_ydy)
            {
                return false;
            }
            else if (t_ydy > t_all)
            {
                return false;
            }
            else
            {
                return true;
            }


        }

        public DataTable GetFunction(string where)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append(" FROM s_function_set ");
            // where is added as a complete condition after ' where '. A blank or whitespace-only
            // where returns every row of s_function_set.
            if (where.Trim() != "")
            {
                strSql.Append(" where " + where);
            }
            return ExeSqlDal.Instance.GetList(strSql.ToString()).Tables[0];
        }


        public bool MoneyRest(string orderid)
        {
            return moneyresrDal.restmoney(orderid);
        }


        /// <summary>
        /// 增加
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool AddStaffFunction(c_functiontable model)
        {
            return staffFun.Add(model);
        }

        public DataTable GetGangweiFunction(string where)
        {

            // where follows 'where 1=1 ', so it must begin with 'and'. Only the gangwei fields and
            // popedom1 to popedom17 are returned.
            string sql = " select gangwei_code,gangwei_name,shop_code, popedom1,popedom2,popedom3,popedom4,popedom5,popedom6,popedom7,popedom8,popedom9,popedom10,popedom11,popedom12,popedom13,popedom14,popedom15,popedom16,popedom17  from c_functiontable where  1=1 " + where + " ";

            return ExeSqlDal.Instance.GetList(sql).Tables[0];
        }


        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool UpdateStaffFunction(c_functiontable model)
        {
            return staffFun.Update(model);
        }

        public string GetCollectMoneyNumber(string date, string shopid)
        {
            return moneyresrDal.getCollectMoneyNumber(date, shopid);

        }

        public bool WriteMSMessageInfo(List<string> sqlList)
        {
            return exeLog.ExecuteSqlTranLog(sqlList);
        }
        /// <summary>
        /// The caller's SQL text runs as given through exeLog, not through ExeSqlDal.Instance like
        /// the other reads.
        /// </summary>
        public DataSet ReadMSMessageInfo(string sql)
        {
            return exeLog.GetList(sql);
        }



        /// <summary>
        /// Sets one service stage's status column for an order. When that stage is at or beyond the
        /// order's current order_type, it also moves order_type and its display name to the stage.
        /// Types 0 to 6 map to server1 to server7.
        /// </summary>
        public bool CustomerStatic(int type, string state, string orderid)
        {
            bool returnvalue = false;
            string field = "";
            string name = "";

            switch (type)
            {
                case 0: field = " server1='" + state + @"'"; name = "订单"; break;
                case 1: field = " server2='" + state + @"'"; name = "礼服"; break;
                case 2: field = " server3='" + state + @"'"; name = "化妆"; break;
                case 3: field = " server4='" + state + @"'"; name = "摄影"; break;
                case 4: field = " server5='" + state + @"'"; name = "选片"; break;
                case 5: field = " server6='" + state + @"'"; name = "制作"; break;
                case 6: field = " server7='" + state + @"'"; name = "取件"; break;
            }
            int servicenum = 0;
            // A missing order or an empty order_type leaves servicenum at 0, so any stage counts
            // as advancing.
            string sql = "select order_type from c_customerorder where orderId='" + orderid + "'";
            DataTable dt = ExeSqlDal.Instance.GetList(sql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                if (!string.IsNullOrEmpty(dt.Rows[0]["order_type"].ToString()))
                {
                    servicenum = Convert.ToInt32(dt.Rows[0]["order_type"].ToString());
                }
            }
            string sql1 = "";
            string type_name = "";
            // Stages only move forward. Type 4 with a current order_type of 3 rewrites order_type,
            // while type 2 changes only server3.
            if (type >= servicenum)
            {
                sql1 = " order_type='" + type + "',";


                switch (state)
                {
                    case "0": type_name = "-等待"; break;
                    case "1": type_name = "-进行中"; break;
                    case "2": type_name = "-已完成"; break;
                }


                // For example, type 4 with state '1' produces order_type_name '选片-进行中'. A state
                // other than 0, 1 or 2 leaves just the stage name.
                type_name = " ,order_type_name= '" + name + type_name + @"'";
            }
            // The pieces join as "order_type='n'," then "serverN='s'" then "
            // ,order_type_name='…'". That is why sql1 ends with a comma and type_name starts with
            // one.
            string sql2 = "update c_customerorder set " + sql1 + field + type_name + @" where orderId='" + orderid + "'";

            // Returns true only when the update touched at least one row, so an unknown orderid
            // gives false.
            if (ExeSqlDal.Instance.ExecuteSql(sql2) > 0)
            {
                returnvalue = true;
            }
            return returnvalue;

        }


        /// <summary>
        /// Returns whether a dress slot is still free on pcday. Slots are created on first use: the
        /// first check for a day copies the shop's pctype 2 default times into
        /// c_customer_dresstable. Capacity is then the row count for the day, and usage is the sum
        /// of isinll.
        /// </summary>
        public bool CheckDressDay(string pcday, string shopid)
        {
            bool returnvalue = false;
            int t_all = 0;
            int t_ydy = 0;

            string sql = " select pcday,pctime,islock,pcremarks,orderId,customerid,photoid,area,shop_code from  c_customer_dresstable where pcday='" + pcday + @"' and  shop_code='" + shopid + "'";
            DataTable dt = ExeSqlDal.Instance.GetList(sql).Tables[0];
            if (dt.Rows.Count == 0)
            {
                //插入日期的注引时间数据
                sql = " insert into c_customer_dresstable( pcday,pctime,islock,area,shop_code)(select '" + pcday + @"',pctime,0,area, shop_code from s_pcdefault_timeset where shop_code='" + shopid + "' and pctype=2 )";
                List<string> ss = new List<string>();
                ss.Add(sql);
                ExeSqlDal.Instance.ExecuteSqlTran(ss);
            }
            // This runs after the possible insert, so the count includes any slots just created.
            string sql1 = "select count(pcday) as ss,sum(isinll) as zz  from c_customer_dresstable where shop_code='" + shopid + "' and pcday='" + pcday + @"';";
            DataTable dt1 = ExeSqlDal.Instance.GetList(sql1).Tables[0];
            string zz = "0";
            if (dt1.Rows.Count > 0)
            {
                zz = dt1.Rows[0]["zz"].ToString();
                // A sum over all-null isinll values is NULL and reads as empty, so it is treated
                // as 0 used.
                if (string.IsNullOrEmpty(zz))
                {
                    zz = "0";
                }
                t_all = Convert.ToInt32(dt1.Rows[0]["ss"].ToString());
                t_ydy = Convert.ToInt32(zz);


                // Zero slots counts as open here, unlike the photo and selection checks.
                // Otherwise, 6 slots with isinll summing to 4 give true, and 6 of 6 gives false.
                if (t_all == 0)
                {
                    returnvalue = true;
                }
                else
                {
                    if (t_ydy >= t_all)
                    {
                        returnvalue = false;
                    }
                    else
                    {
                        returnvalue = true;
                    }
                }

            }

            return returnvalue;

        }



        /// <summary>
        /// 验证影片是否最后一次修改
        /// </summary>
        /// <param name="orderid"></param>
        /// <returns></returns>
        public bool Last_photo(string orderid, int fc)
        {
            // Marks the newest photo record, by highest id, for the order and fc with islast=1 and
            // clears the flag on the rest of that group. Both updates run in one transaction with
            // the clear first, so the chosen row ends up as the only one set. With no records
            // there is nothing to mark, and the result is true.
            bool returnvalue = false;
            //影片信息表
            string sql = @"select id, islast,photodate  from c_customerphoto where orderId='" + orderid + @"' and   currentfc='" + fc + "'  order by id desc;";
            DataTable dt = ExeSqlDal.Instance.GetList(sql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                List<string> ss = new List<string>();
                ss.Add(@"update c_customerphoto set islast=0 where orderId='" + orderid + "' and   currentfc='" + fc + "' ;");
                // The select orders by id desc, so Rows[0] is the highest id.
                ss.Add("update c_customerphoto set islast=1 where id='" + dt.Rows[0]["id"].ToString() + "'");
                if (ExeSqlDal.Instance.ExecuteSqlTran(ss) > 0)
                {
                    returnvalue = true;
                }
            }
            else
            {
                returnvalue = true;
            }

            return returnvalue;

        }



        /// <summary>
        /// 验证选片是否最后一次修改
        /// </summary>
        /// <param name="orderid"></param>
        /// <returns></returns>
        public bool Last_sp(string orderid, int fc)
        {
            // Applies the same marking as Last_photo to c_customersp for one order and fc. The
            // flagged row is the one with the highest id, not the latest selectday.
            bool returnvalue = false;
            string sql = @"select id, islast,selectday  from c_customersp where orderId='" + orderid + "' and currentfc='" + fc + @"'  order by id desc;";
            DataTable dt = ExeSqlDal.Instance.GetList(sql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                List<string> ss = new List<string>();
                ss.Add(@"update c_customersp set islast=0 where orderId='" + orderid + @"'  and   currentfc='" + fc + "' ;");
                ss.Add("update c_customersp set islast=1 where id='" + dt.Rows[0]["id"].ToString() + "'");
                if (ExeSqlDal.Instance.ExecuteSqlTran(ss) > 0)
                {
                    returnvalue = true;
                }
            }
            else
            {
                returnvalue = true;
            }

            return returnvalue;

        }




        /// <summary>
        /// 验证荣誉荣誉毯
        /// </summary>
        /// <param name="orderid"></param>
        /// <returns></returns>
        public bool Last_SmDK(string orderid)
        {
            // Flags the sm_dukainfo row with the latest createtime for the order and clears the
            // rest. When rows share that time, the query does not fix which one is flagged. No
            // rows gives true.
            bool returnvalue = false;
            string sql = @"select id, islast,createtime  from sm_dukainfo  where orderId='" + orderid + @"' order by createtime desc;";
            DataTable dt = ExeSqlDal.Instance.GetList(sql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                List<string> ss = new List<string>();
                ss.Add(@"update sm_dukainfo set islast=0 where orderid='" + orderid + "';");
                ss.Add("update sm_dukainfo set islast=1 where id='" + dt.Rows[0]["id"].ToString() + "'");
                if (ExeSqlDal.Instance.ExecuteSqlTran(ss) > 0)
                {
                    returnvalue = true;
                }
            }
            else
            {
                returnvalue = true;
            }

            return returnvalue;

        }




        /// <summary>
        /// 暗房指令
        /// </summary>
        /// <param name="orderid"></param>
        /// <returns></returns>
        public bool Last_SmKP(string orderid)
        {
            // Applies the same latest-row marking to sm_kepaninfo, choosing the row with the
            // latest kpday.
            bool returnvalue = false;
            string sql = @"select id, islast,kpday  from sm_kepaninfo  where orderId='" + orderid + @"' order by kpday desc;";
            DataTable dt = ExeSqlDal.Instance.GetList(sql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                List<string> ss = new List<string>();
                ss.Add(@"update sm_kepaninfo set islast=0 where orderId='" + orderid + "';");
                ss.Add("update sm_kepaninfo set islast=1 where id='" + dt.Rows[0]["id"].ToString() + "'");
                if (ExeSqlDal.Instance.ExecuteSqlTran(ss) > 0)
                {
                    returnvalue = true;
                }
            }
            else
            {
                returnvalue = true;
            }

            return returnvalue;

        }


        /// <summary>
        /// DV合成
        /// </summary>
        /// <param name="orderid"></param>
        /// <returns></returns>
        public bool Last_SmVDY(string orderid)
        {
            // Applies the same latest-row marking to sm_vdianyinginfo, ordered by jjday.
            bool returnvalue = false;
            string sql = @"select id, islast,jjday  from sm_vdianyinginfo  where orderId='" + orderid + @"' order by jjday desc;";
            DataTable dt = ExeSqlDal.Instance.GetList(sql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                List<string> ss = new List<string>();
                ss.Add(@"update sm_vdianyinginfo set islast=0 where orderId='" + orderid + "';");
                ss.Add("update sm_vdianyinginfo set islast=1 where id='" + dt.Rows[0]["id"].ToString() + "'");
                if (ExeSqlDal.Instance.ExecuteSqlTran(ss) > 0)
                {
                    returnvalue = true;
                }
            }
            else
            {
                returnvalue = true;
            }

            return returnvalue;

        }


        /// <summary>
        /// 相册排版
        /// </summary>
        /// <param name="orderid"></param>
        /// <returns></returns>
        public bool Last_SmXCPB(string orderid)
        {
            // Applies the same latest-row marking to sm_xcpbinfo, ordered by pbday.
            bool returnvalue = false;
            string sql = @"select id, islast,pbday  from sm_xcpbinfo  where orderId='" + orderid + @"' order by pbday desc;";
            DataTable dt = ExeSqlDal.Instance.GetList(sql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                List<string> ss = new List<string>();
                ss.Add(@"update sm_xcpbinfo set islast=0 where orderId='" + orderid + "';");
                ss.Add("update sm_xcpbinfo set islast=1 where id='" + dt.Rows[0]["id"].ToString() + "'");
                if (ExeSqlDal.Instance.ExecuteSqlTran(ss) > 0)
                {
                    returnvalue = true;
                }
            }
            else
            {
                returnvalue = true;
            }

            return returnvalue;

        }


        /// <summary>
        /// 元画精修
        /// </summary>
        /// <param name="orderid"></param>
        /// <returns></returns>
        public bool Last_SmYHJX(string orderid)
        {
            // Applies the same latest-row marking to sm_yhjxinfo, ordered by jxday.
            bool returnvalue = false;
            string sql = @"select id, islast,jxday  from sm_yhjxinfo  where orderId='" + orderid + @"' order by jxday desc;";
            DataTable dt = ExeSqlDal.Instance.GetList(sql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                List<string> ss = new List<string>();
                ss.Add(@"update sm_yhjxinfo set islast=0 where orderId='" + orderid + "';");
                ss.Add("update sm_yhjxinfo set islast=1 where id='" + dt.Rows[0]["id"].ToString() + "'");
                if (ExeSqlDal.Instance.ExecuteSqlTran(ss) > 0)
                {
                    returnvalue = true;
                }
            }
            else
            {
                returnvalue = true;
            }

            return returnvalue;

        }

        /// <summary>
        /// 元画美化
        /// </summary>
        /// <param name="orderid"></param>
        /// <returns></returns>
        public bool Last_SmYHMB(string orderid)
        {
            // Applies the same latest-row marking to sm_yhmbinfo, ordered by mbday.
            bool returnvalue = false;
            string sql = @"select id, islast,mbday  from sm_yhmbinfo  where orderId='" + orderid + @"' order by mbday desc;";
            DataTable dt = ExeSqlDal.Instance.GetList(sql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                List<string> ss = new List<string>();
                ss.Add(@"update sm_yhmbinfo set islast=0 where orderId='" + orderid + "';");
                ss.Add("update sm_yhmbinfo set islast=1 where id='" + dt.Rows[0]["id"].ToString() + "'");
                if (ExeSqlDal.Instance.ExecuteSqlTran(ss) > 0)
                {
                    returnvalue = true;
                }
            }
            else
            {
                returnvalue = true;
            }

            return returnvalue;

        }

        /// <summary>
        /// 影楼名册
        /// </summary>
        /// <param name="orderid"></param>
        /// <returns></returns>
        public bool Last_SmYQMX(string orderid)
        {
            // Applies the same latest-row marking to sm_yqmxinfo, ordered by xpwcday.
            bool returnvalue = false;
            string sql = @"select id, islast,xpwcday  from sm_yqmxinfo  where orderId='" + orderid + @"' order by xpwcday desc;";
            DataTable dt = ExeSqlDal.Instance.GetList(sql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                List<string> ss = new List<string>();
                ss.Add(@"update sm_yqmxinfo set islast=0 where orderId='" + orderid + "';");
                ss.Add("update sm_yqmxinfo set islast=1 where id='" + dt.Rows[0]["id"].ToString() + "'");
                if (ExeSqlDal.Instance.ExecuteSqlTran(ss) > 0)
                {
                    returnvalue = true;
                }
            }
            else
            {
                returnvalue = true;
            }

            return returnvalue;

        }


        /// <summary>
        /// 影楼转单
        /// </summary>
        /// <param name="orderid"></param>
        /// <returns></returns>
        public bool Last_SmYQZD(string orderid)
        {
            // Applies the same latest-row marking to sm_yqzhuandanginfo, ordered by zdday.
            bool returnvalue = false;
            string sql = @"select id, islast,zdday  from sm_yqzhuandanginfo  where orderId='" + orderid + @"' order by zdday desc;";
            DataTable dt = ExeSqlDal.Instance.GetList(sql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                List<string> ss = new List<string>();
                ss.Add(@"update sm_yqzhuandanginfo set islast=0 where orderId='" + orderid + "';");
                ss.Add("update sm_yqzhuandanginfo set islast=1 where id='" + dt.Rows[0]["id"].ToString() + "'");
                if (ExeSqlDal.Instance.ExecuteSqlTran(ss) > 0)
                {
                    returnvalue = true;
                }
            }
            else
            {
                returnvalue = true;
            }

            return returnvalue;

        }


        /// <summary>
        /// 最后一次看天
        /// </summary>
        /// <param name="orderid"></param>
        /// <returns></returns>
        public bool Last_kb(string orderid)
        {
            // Only rows with sptype 1 take part. Both the choice of the latest selectday and the
            // clear are limited to them, so other c_customersp rows of the order keep their islast
            // value.
            bool returnvalue = false;
            string sql = @"select id, islast,selectday  from c_customersp where  sptype=1 and  orderId='" + orderid + "' order by selectday desc;";
            DataTable dt = ExeSqlDal.Instance.GetList(sql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                List<string> ss = new List<string>();
                ss.Add("update c_customersp set islast=0 where sptype=1 and orderId='" + orderid + "';");
                ss.Add("update c_customersp set islast=1 where id='" + dt.Rows[0]["id"].ToString() + "'");
                if (ExeSqlDal.Instance.ExecuteSqlTran(ss) > 0)
                {
                    returnvalue = true;
                }
            }
            else
            {
                returnvalue = true;
            }

            return returnvalue;

        }


        public string CheckBandCard(string cardid)
        {
            // Returns 'ok' when the card exists, is not yet tied to an order and is not past its
            // end date. Otherwise it returns a message, so callers must compare the result with
            // 'ok'.
            string returnvalue = "";

            string sql = "select cardid,cardtype,cardpwd,start_validity,end_validity,cardstate,orderId from c_vipcardinfo where cardid='" + Esc(cardid) + "' ";
            DataTable dt = ExeSqlDal.Instance.GetList(sql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                if (!string.IsNullOrEmpty(dt.Rows[0]["orderId"].ToString()))
                {
                    returnvalue = "该卡号已绑定,不能重复绑定！";
                }
                else if (dt.Rows[0]["Start_Validity"].ToString() != "" && dt.Rows[0]["End_Validity"].ToString() != "")
                {
                    try
                    {
                        // DataTable resolves Start_Validity and End_Validity without regard to
                        // case, which matches the lowercase columns selected. Only the end date is
                        // compared with now, and a card missing either date is accepted.
                        DateTime end_time = Convert.ToDateTime(dt.Rows[0]["End_Validity"].ToString());
                        if (end_time < DateTime.Now)
                        {
                            returnvalue = "卡号已经过期，不能绑定！";
                        }
                        else
                        {
                            returnvalue = "ok";
                        }
                    }
                    catch
                    {
                        // An end date that cannot be parsed is accepted rather than rejected.
                        returnvalue = "ok";
                    }
                }
                else
                {
                    returnvalue = "ok";
                }

            }
            else
            {
                returnvalue = "卡号不存在";
            }

            return returnvalue;

        }


        public decimal MoneyRestVip(string orderid)
        {
            return moneyVip.restmoneyVip(orderid);
        }

        /// <summary>
        /// Recomputes a card's point totals from its c_vipsourcetable history and writes them to
        /// c_vipcardinfo. PaySource comes from 消费积分, IntroSource from 转介绍积分 and PlusSource from
        /// 手动加减积分, and PayIntro is their sum. Entries of any other stype count toward no total.
        /// </summary>
        public bool VipAllJFvalue(string cardid)
        {
            bool returnvalue = false;
            decimal ygroupprice = 0;
            decimal hygroupprice = 0;
            decimal sygroupprice = 0;

            // Grouping by stype gives one row per type, so each test below matches at most one
            // row.
            string sql = "select ifnull(sum(resource),0) as resource,stype  from c_vipsourcetable where cardid='" + cardid + @"'   GROUP BY stype   ";
            DataTable dt = ExeSqlDal.Instance.GetList(sql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i]["stype"].ToString() == "消费积分")
                    {
                        ygroupprice = ygroupprice + decimal.Parse(dt.Rows[i]["resource"].ToString());
                    }
                    if (dt.Rows[i]["stype"].ToString() == "转介绍积分")
                    {
                        hygroupprice = hygroupprice + decimal.Parse(dt.Rows[i]["resource"].ToString());
                    }
                    if (dt.Rows[i]["stype"].ToString() == "手动加减积分")
                    {
                        sygroupprice = sygroupprice + decimal.Parse(dt.Rows[i]["resource"].ToString());
                    }
                }
            }


            // For example, 120 spend points, 30 referral points and -10 manual points give
            // PayIntro 140.
            decimal zgroupprice = ygroupprice + hygroupprice + sygroupprice;


            List<string> sqlList = new List<string>();
            sqlList.Add("update c_vipcardinfo set PayIntro='" + zgroupprice + "',PaySource='" + ygroupprice + "',IntroSource='" + hygroupprice + "',PlusSource='" + sygroupprice + "'   where cardid='" + cardid + "'");
            int num = ExeSqlDal.Instance.ExecuteSqlTran(sqlList);
            if (num > 0)
            {
                // A card with no history still gets all four totals set to 0. The result reflects
                // only whether the update ran.
                returnvalue = true;
            }

            return returnvalue;
        }

        /// <summary>
        /// Computes the points earned for a spend: jfvalue points for each full jfmoney in Money,
        /// using the shop's discount row named viptype. For example, Money 250 with jfmoney 100 and
        /// jfvalue 2 gives floor(2.5) = 2 blocks, which is 4 points.
        /// </summary>
        public decimal VipIntegration(decimal Money, string viptype, string shop_code)
        {
            decimal jfvalue;
            jfvalue = 0;
            try
            {
                string sql1 = " select discount_name,isjifen,jfmoney,jfvalue,isjsjifen,jsmoney,jsvalue from s_vipdiscount where shop_code='" + Esc(shop_code) + "' and discount_name='" + Esc(viptype) + "'";
                DataTable dt1 = ExeSqlDal.Instance.GetList(sql1).Tables[0];
                if (dt1.Rows.Count > 0)
                {
                    if (!string.IsNullOrEmpty(dt1.Rows[0]["isjifen"].ToString()))
                    {
                        // Points are granted only when isjifen is 1 and jfmoney is not the text
                        // '0'. A zero written another way makes the division throw, which the
                        // catch below turns into 0.
                        if (dt1.Rows[0]["isjifen"].ToString() == "1" && dt1.Rows[0]["jfmoney"].ToString() != "0")
                        {
                            jfvalue = decimal.Parse((decimal.Parse(dt1.Rows[0]["jfvalue"].ToString()) * Math.Floor(Money / decimal.Parse(dt1.Rows[0]["jfmoney"].ToString()))).ToString());
                        }
                    }
                }


            }
            catch
            {
                // Any failure, such as an unparsable number or a missing column value, yields 0
                // points instead of an exception.
                jfvalue = 0;
            }
            return jfvalue;

        }

        /// <summary>
        /// Computes referral points for the introducer. introducerid is matched as an orderId, and
        /// that order's customer supplies the VIP type. That type's jsvalue per full jsmoney is
        /// then applied to Money, as in VipIntegration. No discount row, an empty viptype or an
        /// isjsjifen other than 1 gives 0.
        /// </summary>
        public decimal VipIntroduceIntegration(decimal Money, string introducerid, string shop_code)
        {
            decimal jsjfvalue;
            jsjfvalue = 0;

            string sql = "select a.introducerid,a.vipnum,a.viptype from c_customerinfo a join c_customerorder b on a.customerid=b.customerid where b.orderId='" + Esc(introducerid) + "'";
            DataTable dt = ExeSqlDal.Instance.GetList(sql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                if (!string.IsNullOrEmpty(dt.Rows[0]["viptype"].ToString()))
                {
                    string viptype = dt.Rows[0]["viptype"].ToString();
                    //转介绍积分
                    string sql1 = " select discount_name,isjifen,jfmoney,jfvalue,isjsjifen,jsmoney,jsvalue from s_vipdiscount where shop_code='" + Esc(shop_code) + "' and discount_name='" + Esc(viptype) + "'";
                    dt = ExeSqlDal.Instance.GetList(sql1).Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        if (!string.IsNullOrEmpty(dt.Rows[0]["isjsjifen"].ToString()))
                        {
                            if (dt.Rows[0]["isjsjifen"].ToString() == "1" && dt.Rows[0]["jsmoney"].ToString() != "0")
                            {
                                // There is no try/catch here, unlike VipIntegration, so a parse
                                // failure or a zero jsmoney not written as '0' reaches the caller
                                // as an exception.
                                jsjfvalue = decimal.Parse((decimal.Parse(dt.Rows[0]["jsvalue"].ToString()) * Math.Floor(Money / decimal.Parse(dt.Rows[0]["jsmoney"].ToString()))).ToString());
                            }

                        }

                    }
                }
            }
            return jsjfvalue;

        }

        /// <summary>
        /// Inserts one point entry and rebuilds the card totals only if the insert succeeded. The
        /// result reports the insert alone; VipAllJFvalue's result is not checked.
        /// </summary>
        public bool VipOPinfo(string cardid, string orderid, string stype, string sname, decimal resource, decimal money, string remark, string opdate, string opname, string shop_code, string shop_name)
        {
            bool returnvalue = false;


            // String values are escaped with Esc inside quotes, while resource and money are
            // written from their decimal text.
            string sql = @"insert into c_vipsourcetable(cardid,orderId,stype,sname,resource,money,remark,opdate,opname,shop_code,shop_name ) values(
                          '" + Esc(cardid) + @"','" + Esc(orderid) + @"','" + Esc(stype) + @"','" + Esc(sname) + @"','" + resource + @"','" + money + @"','" + Esc(remark) + @"','" + Esc(opdate) + @"','" + Esc(opname) + @"','" + Esc(shop_code) + @"','" + Esc(shop_name) + @"' ) ";
            List<string> sqlList = new List<string>();
            sqlList.Add(sql);
            int num = ExeSqlDal.Instance.ExecuteSqlTran(sqlList);
            if (num > 0)
            {
                returnvalue = true;

                VipAllJFvalue(cardid);//增加积分后更新一次积分
            }
            return returnvalue;

        }

        /// <summary>
        /// Credits referral points to the introducer's card. IntroducerID is an orderId, and that
        /// order customer's vipnum becomes the card id. stype and sname are fixed to 转介绍积分, so
        /// VipAllJFvalue counts the entry in IntroSource. Returns false when the order is not found
        /// or its customer has no viptype.
        /// </summary>
        public bool VipJieShaoOPinfo(string IntroducerID, decimal resource, decimal money, string remark, string opdate, string opname, string shop_code, string shop_name)
        {
            bool returnvalue = false;

            //转介绍积分
            string sql = "select a.introducerid,a.vipnum,a.viptype from c_customerinfo a join c_customerorder b on a.customerid=b.customerid where b.orderId='" + Esc(IntroducerID) + "'";
            DataTable dt = ExeSqlDal.Instance.GetList(sql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                if (!string.IsNullOrEmpty(dt.Rows[0]["viptype"].ToString()))
                {
                    string cardid = dt.Rows[0]["vipnum"].ToString();
                    string orderid = IntroducerID;
                    string stype = "转介绍积分";
                    string sname = "转介绍积分";
                    sql = @"insert into c_vipsourcetable(cardid,orderId,stype,sname,resource,money,remark,opdate,opname,shop_code,shop_name ) values(
                          '" + Esc(cardid) + @"','" + Esc(orderid) + @"','" + stype + @"','" + sname + @"','" + resource + @"','" + money + @"','" + Esc(remark) + @"','" + Esc(opdate) + @"','" + Esc(opname) + @"','" + Esc(shop_code) + @"','" + Esc(shop_name) + @"' ) ";
                    List<string> sqlList = new List<string>();
                    sqlList.Add(sql);
                    int num = ExeSqlDal.Instance.ExecuteSqlTran(sqlList);
                    if (num > 0)
                    {
                        returnvalue = true;
                        VipAllJFvalue(cardid);//增加积分后更新一次积分
                    }
                }
            }
            return returnvalue;

        }

        #endregion
    }
}
