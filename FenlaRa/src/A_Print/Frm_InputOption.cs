/*
 * Builds the data tables for one order's printed slip after the user types an option number into
 * txt_Value and confirms. The constructor only stores the order id, the caller's payment and
 * consumption tables, and the slip type. On confirm, btn_add_Click may first switch the type. Then
 * setdtcol lays out columns for that type, queries the customer, order, membership, selection,
 * photo and make-up records, and creates one working DataRow per table in shared fields. The
 * handler copies named tables into a DataSet and, by type and option, fills payment slots, calls
 * print2, print3 or personalXX, and then either previews a report (using a .repx layout from the
 * configured report path when one exists) or passes the tables and rows to Frm_PrintCheck or
 * Frm_TakePrintCheck. setdtcol recreates the shared rows, so it must run before anything writes to
 * them.
 */
using DevComponents.DotNetBar;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DorvaTixControls;
using FenlaRa.ContractClient;
using GalleLioReport.ErpReport.RptSpecial;
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using GalleLioReport.ErpReport;

namespace FenlaRa.A_Print
{
    public partial class Frm_InputOption : Frm_Layer
    {
        /// <summary>
        /// 订单编号
        /// </summary>
        string orderid = "";
        /// <summary>
        /// 基本信息
        /// </summary>
        DataTable dt_public = new DataTable();
        /// <summary>
        /// 拍照信息
        /// </summary>
        DataTable dt_photo = new DataTable();
        /// <summary>
        /// 选片信息
        /// </summary>
        DataTable dt_spphoto = new DataTable();
        /// <summary>
        /// 看版信息
        /// </summary>
        DataTable dt_kbphoto = new DataTable();
        /// <summary>
        /// 客户产品信息
        /// </summary>
        DataTable dt_chanping = new DataTable();
        /// <summary>
        /// 收款信息
        /// </summary>
        DataTable dt_payment = new DataTable();
        /// <summary>
        /// 化妆产品
        /// </summary>
        DataTable dt_makeup = new DataTable();
        /// <summary>
        ///选片产品
        /// </summary>
        DataTable dt_xpcp = new DataTable();


        /// <summary>
        /// 收款数据集
        /// </summary>
        DataTable dt_Pay = new DataTable();

        /// <summary>
        /// 消费产品明细
        /// </summary>
        DataTable dt_Cons = new DataTable();

        /// <summary>
        /// 个人作品信息
        /// </summary>
        DataTable dt_grinfo = new DataTable();

        /// <summary>
        /// 个人产品信息
        /// </summary>
        DataTable dt_grcc = new DataTable();

        /// <summary>
        /// 个人拍照信息
        /// </summary>
        DataTable dt_grpz = new DataTable();

        /// <summary>
        /// 个人选片信息
        /// </summary>
        DataTable dt_grxp = new DataTable();

        /// <summary>
        /// 个人付款信息
        /// </summary>
        DataTable dt_grfk = new DataTable();

        /// <summary>
        /// 个人化妆信息
        /// </summary>
        DataTable dt_grhz = new DataTable();

        /// <summary>
        /// 个人礼服信息
        /// </summary>
        DataTable dt_grlf = new DataTable();
        /// <summary>
        /// 单据类型
        /// </summary>
        string type = "";

        /// <summary>
        /// These working rows are shared by setdtcol, print2, print3 and btn_add_Click. setdtcol
        /// creates them with NewRow after the columns of each table are built. Each one goes into
        /// its table at most once per confirm, and only where the matching branch adds it.
        /// </summary>
        DataRow dr;
        DataRow drpz;
        DataRow drsp;
        DataRow drkb;
        DataRow drcp;
        DataRow drsk;
        DataRow drhz;
        DataRow drxpcp;

        /// <summary>
        /// Nothing is queried here. The title argument is not read by the code shown. dt_pay holds
        /// the payment rows and dt_cons the consumption rows, both read later by column name. ty
        /// picks both the column layout and the report branch.
        /// </summary>
        public Frm_InputOption(string title,string main, string order, DataTable dt_pay, DataTable dt_cons,string ty) 
        {
            InitializeComponent();
            // The option box starts at 1, so confirming without typing runs option 1 for the
            // current type.
            txt_Value.Text = "1";
            lb_Main.Text = main;
            orderid = order;
            // These are reference assignments, so the handler reads the caller's own payment and
            // consumption tables. The 取件 branch later replaces dt_Cons with its own query result.
            dt_Pay = dt_pay;
            dt_Cons = dt_cons;
            type = ty;
            txt_Value.Focus();
        }

        /// <summary>
        /// SQL 字符串转义
        /// </summary>
        private static string SqlText(string value)
        {
            // A null input becomes an empty string, so callers can pass database values without
            // checking for null.
            return value == null ? "" : value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// 初始化列
        /// </summary>
        private void setdtcol()
        {

            #region 公直信息
            // Columns are cleared before they are re-added because DataColumnCollection.Add throws
            // on a duplicate name. This lets the layout be rebuilt for a type changed just before
            // the call. Rows already in these tables are not removed here.
            dt_public.Columns.Clear();
            dt_chanping.Columns.Clear();
            dt_payment.Columns.Clear();
            dt_makeup.Columns.Clear();
            dt_xpcp.Columns.Clear();
            dt_public.Columns.Add("订单编号");
            dt_public.Columns.Add("男士姓名");
            dt_public.Columns.Add("男士手机");
            dt_public.Columns.Add("女士姓名");
            dt_public.Columns.Add("女士手机");
            dt_public.Columns.Add("介绍人姓名");
            dt_public.Columns.Add("消费类别");
            dt_public.Columns.Add("销售门市");
            dt_public.Columns.Add("网销门市");
            dt_public.Columns.Add("预约日");
            dt_public.Columns.Add("结婚日");
            dt_public.Columns.Add("通讯地址");
            // These three columns are typed Single. The text later assigned to 总金额 and 余款 is
            // converted on assignment, so it must be a valid number. All other 基本信息 columns hold
            // strings.
            dt_public.Columns.Add("总金额", Type.GetType("System.Single"));
            dt_public.Columns.Add("包套付款金额", Type.GetType("System.Single"));
            dt_public.Columns.Add("余款", Type.GetType("System.Single"));
            dt_public.Columns.Add("门市备注");
            // 一销 and 二销 receive numbers that are stored as text in these string columns. 中一销 and
            // 中二销 get no value in this class and stay null.
            dt_public.Columns.Add("一销");
            dt_public.Columns.Add("中一销");
            dt_public.Columns.Add("二销");
            dt_public.Columns.Add("中二销");
            dt_public.Columns.Add("Email");
            dt_public.Columns.Add("男QQ");
            dt_public.Columns.Add("女QQ");
            dt_public.Columns.Add("男生日");
            dt_public.Columns.Add("女生日");
            dt_public.Columns.Add("客户来源");
            dt_public.Columns.Add("接单点");
            dt_public.Columns.Add("登陆人");
            dt_public.Columns.Add("套系名称");
            dt_public.Columns.Add("男士微信");
            dt_public.Columns.Add("女士微信");
            dt_public.Columns.Add("客户分区");
            dt_public.Columns.Add("选片张数");
            dt_public.Columns.Add("导片张数");
            dt_public.Columns.Add("入册张数");
            dt_public.Columns.Add("取件日");
            dt_public.Columns.Add("打印日期");
            dt_public.Columns.Add("预约日年全");
            dt_public.Columns.Add("预约日年");
            dt_public.Columns.Add("预约日月");
            dt_public.Columns.Add("预约日日");
            dt_public.Columns.Add("宝宝姓名");
            dt_public.Columns.Add("宝宝生日");
            dt_public.Columns.Add("预产日期");
            dt_public.Columns.Add("宝宝性别");
            dt_public.Columns.Add("医院名称");
            // The three membership columns are filled only when the order's customer has a card
            // number that matches a row in c_vipcardinfo. Otherwise they stay null.
            dt_public.Columns.Add("会员卡号");
            dt_public.Columns.Add("会员余额");
            dt_public.Columns.Add("会员类型");                      
            #endregion

            
            #region 拍照信息

            // The photo, selection and proof-view tables are built for every type, so each report
            // path can bind to them.
            dt_photo.Columns.Clear();
            dt_photo.Columns.Add("摄影师");
            dt_photo.Columns.Add("造型师");
            dt_photo.Columns.Add("摄影助理");
            dt_photo.Columns.Add("拍照日");
            dt_photo.Columns.Add("礼服师");
            dt_photo.Columns.Add("拍照时间");
            dt_photo.Columns.Add("摄影主题");
            dt_photo.Columns.Add("摄影备注");
            dt_photo.Columns.Add("礼服件数");
            dt_photo.Columns.Add("拍摄类型");
            dt_photo.Columns.Add("灯光师");
            dt_photo.Columns.Add("化妆师");
            dt_photo.Columns.Add("拍摄张数");
            dt_photo.Columns.Add("外景数");
            dt_photo.Columns.Add("内景数");
            dt_photo.Columns.Add("摄影基地");
            dt_photo.Columns.Add("海景数");
            dt_photo.Columns.Add("摄像师");

            #endregion

            #region 选片信息

            dt_spphoto.Columns.Clear();
            dt_spphoto.Columns.Add("选片日");
            dt_spphoto.Columns.Add("选片师");
            dt_spphoto.Columns.Add("选片房间");
            dt_spphoto.Columns.Add("选片设计师");
            dt_spphoto.Columns.Add("选片样前美编");
            dt_spphoto.Columns.Add("选片排版设计");
            dt_spphoto.Columns.Add("选片样后精修");
            #endregion

            #region 看版信息

            // The proof-view table has its own set of columns named after the selection columns
            // with a 看版 prefix. Its values come from the same c_customersp row.
            dt_kbphoto.Columns.Clear();
            dt_kbphoto.Columns.Add("看版日");
            dt_kbphoto.Columns.Add("看版师");
            dt_kbphoto.Columns.Add("看版房间");
            dt_kbphoto.Columns.Add("看版设计师");
            dt_kbphoto.Columns.Add("看版样前美编");
            dt_kbphoto.Columns.Add("看版排版设计");
            dt_kbphoto.Columns.Add("看版样后精修");
            #endregion

            #region 化妆信息
            if (type == "化妆")
            {
                dt_makeup.Columns.Clear();
                dt_makeup.Columns.Add("化妆日期");
                dt_makeup.Columns.Add("化妆单据");
                dt_makeup.Columns.Add("化妆金额");
                dt_makeup.Columns.Add("化妆备注");
                dt_makeup.Columns.Add("服务人员");

                // Make-up slips get 13 numbered item groups. The report layout binds to these
                // exact column names.
                for (int i = 1; i <= 13; i++)
                {
                    dt_chanping.Columns.Add("项目类型" + i.ToString());
                    dt_chanping.Columns.Add("化妆项目" + i.ToString());  //项目名称
                    dt_chanping.Columns.Add("数量" + i.ToString()); //数量
                    dt_chanping.Columns.Add("小计" + i.ToString());  //小计
                    
                }
            }
            #endregion
            #region 客户产品信息
            if (type == "门市" || type=="预约")
            {
                // Store and reservation receipts expose 100 item slots and 20 selection-product
                // slots. print2 and print3 stop at these same limits, so extra rows are dropped.
                for (int i = 1; i <= 100; i++)
                {
                    dt_chanping.Columns.Add("S" + i.ToString()); //类型
                    dt_chanping.Columns.Add("I" + i.ToString());  //项目名称
                    dt_chanping.Columns.Add("N" + i.ToString()); //数量
                    dt_chanping.Columns.Add("Cost" + i.ToString());  //小计
                    dt_chanping.Columns.Add("BZ" + i.ToString());  //备注
                    dt_chanping.Columns.Add("P" + i.ToString());  // P数

                }


                for ( int i=1;i<=20;i++)
                {
                    dt_xpcp.Columns.Add("CP" + i.ToString());  //选片产品名称
                    dt_xpcp.Columns.Add("SL" + i.ToString()); //选片数量
                    dt_xpcp.Columns.Add("XJ" + i.ToString());  // 选片小计
                    dt_xpcp.Columns.Add("BZZ" + i.ToString());  //选片 备注
                    dt_xpcp.Columns.Add("PS" + i.ToString());  // 选片 入册
                }

            }
            // Dress slips get ten groups of nine columns. Nothing in this class writes these
            // slots; the 礼服 branch passes drcp to Frm_PrintCheck in this state.
            if (type == "礼服")
            {
                for (int i = 1; i <= 10; i++)
                {
                    dt_chanping.Columns.Add("单据类型" + i.ToString());  //类型
                    dt_chanping.Columns.Add("价格" + i.ToString());  
                    dt_chanping.Columns.Add("套数" + i.ToString()); 
                    dt_chanping.Columns.Add("挑选日期" + i.ToString());
                    dt_chanping.Columns.Add("取件日期" + i.ToString());
                    dt_chanping.Columns.Add("礼服秘书" + i.ToString());
                    dt_chanping.Columns.Add("归还日期" + i.ToString());
                    dt_chanping.Columns.Add("备注" + i.ToString());
                    dt_chanping.Columns.Add("礼服编号" + i.ToString());
                }
            }
            #endregion

            #region 收款信息
            // Ten payment slots are created for every type. Each slot has a name, amount, date,
            // payee and remark. The Pay amounts are Single, so the double values written by the
            // handler are narrowed on assignment.
            for (int i = 1; i <= 10; i++)
            {
                dt_payment.Columns.Add("PayName" + i.ToString());  //类型
                dt_payment.Columns.Add("Pay" + i.ToString(), Type.GetType("System.Single"));  
                dt_payment.Columns.Add("PayDay" + i.ToString());  
                dt_payment.Columns.Add("payee" + i.ToString());
                dt_payment.Columns.Add("paymark" + i.ToString());
                // The recharge columns PayCR1 to PayCR10 exist only for the 充值 type. Writing them
                // for any other type would throw.
                if (type == "充值")
                {
                    dt_payment.Columns.Add("PayCR" + i.ToString(), Type.GetType("System.Single"));
                }
            }
            #endregion

            // Each row is created only after its table's columns are complete, so it carries the
            // full set of slot columns that later code writes by name.
            dr = dt_public.NewRow();
            drpz = dt_photo.NewRow();
            drsp = dt_spphoto.NewRow();
            drkb = dt_kbphoto.NewRow();
            drcp = dt_chanping.NewRow();
            drsk = dt_payment.NewRow();
            // drhz is created for every type, but only the 化妆 branch below adds it to dt_makeup.
            drhz = dt_makeup.NewRow();
            drxpcp = dt_xpcp.NewRow();

            #region datarow赋值
            // exeSql returns a DataSet, and only its first table is read. dt is reused as the
            // scratch result for each of the queries that follow.
            DataTable dt = new DataTable();
            // Every value pasted into SQL text goes through SqlText, which doubles single quotes
            // and backslashes.
            string sql = "select a.mname,a.mphone,a.wname,a.wphone,a.viptype,b.*,a.mwechat,a.mqq,a.wqq,a.wwechat,a.address,a.cssname,a.area,a.mbirthdate,a.wbirthdate,a.mid,a.introducerid,a.introducer_name,a.weddingdate,a.wid,a.customernote,a.email,a.vipnum,a.viptype,a.bbname,a.bbithdate,a.bbsex,a.yc_day,a.bb_hospital from c_customerinfo a inner join\r\nc_customerorder b on a.customerid = b.customerid where orderId='" + SqlText(orderid) + "' ";//客户及订单信息
            dt = Client.Instance.exeSql(sql).Tables[0];
            // The logged-in operator's user name is printed as 登陆人, not anyone stored on the
            // order.
            dr["登陆人"] = Client.Instance.Operater.UserName;
            dr["订单编号"] = orderid;
            // Only the first row of the customer/order join is read. If the order id matches
            // nothing, Rows[0] throws.
            dr["男士姓名"] = dt.Rows[0]["mname"].ToString();
            dr["男士手机"] = dt.Rows[0]["mphone"].ToString();
            dr["女士姓名"] = dt.Rows[0]["wname"].ToString();
            dr["女士手机"] = dt.Rows[0]["wphone"].ToString();
            dr["介绍人姓名"] = dt.Rows[0]["introducer_name"].ToString();
            // consumption_type, storeconsuitant1, targetdate and the money columns come from
            // c_customerorder through b.*. The customer columns come from c_customerinfo.
            dr["消费类别"] = dt.Rows[0]["consumption_type"].ToString();
            dr["销售门市"] = dt.Rows[0]["storeconsuitant1"].ToString();
            dr["预约日"] = dt.Rows[0]["targetdate"].ToString();
            // 预约日 is sliced by position as yyyyMMdd, so targetdate must come back as at least
            // eight digits with no separators. A value such as "20240315" gives 2024年03月15日. A
            // shorter value makes Substring throw, which aborts the whole print.
            dr["预约日年全"] = dr["预约日"].ToString().Substring(0, 4) + "年" + dr["预约日"].ToString().Substring(4, 2) + "月" + dr["预约日"].ToString().Substring(6, 2) + "日";
            dr["预约日年"] = dr["预约日"].ToString().Substring(0, 4);
            dr["预约日月"] = dr["预约日"].ToString().Substring(4, 2);
            dr["预约日日"] = dr["预约日"].ToString().Substring(6, 2);
            dr["结婚日"] = dt.Rows[0]["weddingdate"].ToString();
            dr["Email"] = dt.Rows[0]["email"].ToString();
            dr["男士微信"] = dt.Rows[0]["mwechat"].ToString();
            dr["女士微信"] = dt.Rows[0]["wwechat"].ToString();
            // These strings go into Single columns and are converted there. An empty or
            // non-numeric total or balance fails on assignment, before the subtraction below.
            dr["总金额"] = dt.Rows[0]["total_money"].ToString();
            dr["余款"] = dt.Rows[0]["nopayment_money"].ToString();
            // The paid amount is derived as total minus balance still owed. A total of 5000 with
            // 1200 outstanding gives 3800. Both values must parse as numbers, or float.Parse
            // throws.
            dr["包套付款金额"] = float.Parse(dr["总金额"].ToString()) - float.Parse(dr["余款"].ToString());
            dr["通讯地址"] = dt.Rows[0]["address"].ToString();
            dr["门市备注"] = dt.Rows[0]["ordernote"].ToString();
            dr["网销门市"] = dt.Rows[0]["storeconsuitant2"].ToString();
            dr["男QQ"] = dt.Rows[0]["mqq"].ToString();
            dr["女QQ"] = dt.Rows[0]["wqq"].ToString();
            dr["男生日"] = dt.Rows[0]["mbirthdate"].ToString();
            dr["女生日"] = dt.Rows[0]["wbirthdate"].ToString();
            dr["客户来源"] = dt.Rows[0]["cssname"].ToString();
            dr["客户分区"] = dt.Rows[0]["area"].ToString();
            dr["接单点"] = dt.Rows[0]["acceptor_address"].ToString();

            // The pick-up date is always printed blank on the basic-info table.
            dr["取件日"] = "";
            // bargain_money and supplementary_money must hold parseable numbers. An empty value
            // makes float.Parse throw.
            dr["一销"] = float.Parse(dt.Rows[0]["bargain_money"].ToString());
            dr["二销"] = float.Parse(dt.Rows[0]["supplementary_money"].ToString());
            dr["套系名称"] = dt.Rows[0]["package_name"].ToString();
            // The print date is the local clock formatted as yyyyMMdd. Unlike 预约日, it is not split
            // into year, month and day parts.
            dr["打印日期"] = DateTime.Now.ToString("yyyyMMdd");

            dr["宝宝姓名"] = dt.Rows[0]["bbname"].ToString();
            dr["宝宝生日"] = dt.Rows[0]["bbithdate"].ToString();
            dr["宝宝性别"] = dt.Rows[0]["bbsex"].ToString();
            dr["预产日期"] = dt.Rows[0]["yc_day"].ToString();
            dr["医院名称"] = dt.Rows[0]["bb_hospital"].ToString();



            string vipnumber = dt.Rows[0]["vipnum"].ToString();
            // The card lookup runs only when the customer has a card number. The first matching
            // c_vipcardinfo row supplies the number, balance and card type.
            if (dt.Rows[0]["vipnum"].ToString() != "")
            {

                sql = @"SELECT  id, cardid, cardtype, cardtime, givetime, cardpwd, cardmoney, start_validity, end_validity, percents, cardstate, shop_code, shop_name, orderId, ismothercard, mothercard, PaySource, IntroSource, PlusSource, PayIntro, forcardstaff
	FROM c_vipcardinfo where cardid='" + SqlText(dt.Rows[0]["vipnum"].ToString()) + "'";
                DataTable vipdt = Client.Instance.exeSql(sql).Tables[0];
                if (vipdt.Rows.Count > 0)
                {
                    dr["会员卡号"] = vipdt.Rows[0]["cardid"].ToString();
                    dr["会员余额"] = vipdt.Rows[0]["cardmoney"].ToString();
                    dr["会员类型"] = vipdt.Rows[0]["cardtype"].ToString();
                }
            }

            //查询选片数据
            sql = @"SELECT id, orderId, customerid, selectday, selectTime, start_select_time, over_select_time, selectman, sptstate, sproom, isspurgent, spremarks, 
spcount, spbook_photocount, spImport_photocount, spnoticestate, spnoticedate, spnoticetime, spnoticeman, spnoticenote, shop_name, shop_code, create_time, setkey, 
select_record, select_recordtime,designerman,americaneditorman,artistman,yhjxman,kanbanriqi,kanbanshi
 FROM c_customersp where orderId='" + SqlText(orderid) + "'  order by selectday desc";
            // Rows are sorted by selectday descending, so the latest selection session fills the
            // 选片 and 看版 fields.
            dt = Client.Instance.exeSql(sql).Tables[0];
            // If the order has no selection record, drsp, drkb and the three photo-count fields
            // stay empty, but drsp and drkb are still added to their tables at the end.
            if (dt.Rows.Count > 0)
            {
                drsp["选片日"] = dt.Rows[0]["selectday"].ToString();
                drsp["选片师"] = dt.Rows[0]["selectman"].ToString();
                drsp["选片房间"] = dt.Rows[0]["sproom"].ToString();
                drsp["选片设计师"] = dt.Rows[0]["designerman"].ToString();
                drsp["选片样前美编"] = dt.Rows[0]["americaneditorman"].ToString();
                drsp["选片排版设计"] = dt.Rows[0]["artistman"].ToString();
                drsp["选片样后精修"] = dt.Rows[0]["yhjxman"].ToString();

                dr["选片张数"] = dt.Rows[0]["spcount"].ToString();
                dr["导片张数"] = dt.Rows[0]["spImport_photocount"].ToString();
                dr["入册张数"] = dt.Rows[0]["spbook_photocount"].ToString();

                // The proof-view date and viewer come from kanbanriqi and kanbanshi on the same
                // row. That row is chosen by the latest selectday.
                drkb["看版日"] = dt.Rows[0]["kanbanriqi"].ToString();
                drkb["看版师"] = dt.Rows[0]["kanbanshi"].ToString();
                // The proof-viewing row reuses the selection room and staff columns. Only the date
                // and viewer come from kanbanriqi and kanbanshi.
                drkb["看版房间"] = dt.Rows[0]["sproom"].ToString();
                drkb["看版设计师"] = dt.Rows[0]["designerman"].ToString();
                drkb["看版样前美编"] = dt.Rows[0]["americaneditorman"].ToString();
                drkb["看版排版设计"] = dt.Rows[0]["artistman"].ToString();
                drkb["看版样后精修"] = dt.Rows[0]["yhjxman"].ToString();

            }
            //查询拍照数据
            sql = "select *  from c_customerphoto where orderId='" + SqlText(orderid) + "'  order by photodate desc";
            // Sorted by photodate descending, so the most recent shoot fills the 拍照信息 row.
            dt = Client.Instance.exeSql(sql).Tables[0];
            // With no photo record, drpz stays blank and is still added, so the 拍照信息 table always
            // has one row.
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["photodate"].ToString() != "")
                {
                    drpz["拍照日"] = dt.Rows[0]["photodate"].ToString();
                }
                else
                {
                    drpz["拍照日"] ="";
                }
               
                drpz["礼服师"] = dt.Rows[0]["secretaireman"].ToString();
                drpz["摄影师"] = dt.Rows[0]["cameraman"].ToString();
                drpz["造型师"] = dt.Rows[0]["designer"].ToString();
                drpz["摄影助理"] = dt.Rows[0]["photoassistant"].ToString();
                drpz["摄影主题"] = dt.Rows[0]["topic"].ToString();
                drpz["摄影备注"] = dt.Rows[0]["photonote"].ToString();
                drpz["礼服件数"] = dt.Rows[0]["dress_count"].ToString();
                drpz["拍摄类型"] = dt.Rows[0]["phototype"].ToString();
                drpz["灯光师"] = dt.Rows[0]["lighting_engineer"].ToString();
                drpz["拍摄张数"] = dt.Rows[0]["photocount"].ToString();
                drpz["外景数"] = dt.Rows[0]["locationcount"].ToString();
                drpz["内景数"] = dt.Rows[0]["Interiorcount"].ToString();
                drpz["化妆师"] = dt.Rows[0]["dresser"].ToString();
                drpz["摄影基地"] = dt.Rows[0]["photobase"].ToString();
                drpz["海景数"] = dt.Rows[0]["haijingshu"].ToString();
                drpz["摄像师"] = dt.Rows[0]["shexiangshi"].ToString();
                // A database null reads as DBNull rather than null. DBNull.ToString() returns an
                // empty string, so the second test is what skips empty or null times.
                if (dt.Rows[0]["phototime"] != null && dt.Rows[0]["phototime"].ToString() != "")
                {
                    // phototime is treated as HHmm text. For example, "0930" becomes 09：30, joined
                    // with a full-width colon. Values shorter than four characters make Substring
                    // throw.
                    drpz["拍照时间"] = dt.Rows[0]["phototime"].ToString().Substring(0, 2) + "：" + dt.Rows[0]["phototime"].ToString().Substring(2, 2);
                }
                else
                {
                    drpz["拍照时间"] = ""; 
                }

            }
            if (type == "化妆")
            {
                // dt_Cons must contain at least one row with a bianhao column. Its first row picks
                // the make-up voucher to print.
                sql = @"SELECT id, orderId, makeupstate, makeupdate, voucher_name, makeup_money, makeup_remarks, sellman FROM c_customermakeup where orderId='" + SqlText(orderid) + "' and id='" + SqlText(dt_Cons.Rows[0]["bianhao"].ToString()) + "'";
                dt = Client.Instance.exeSql(sql).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    drhz["化妆日期"] = dt.Rows[0]["makeupdate"].ToString();
                    drhz["化妆单据"] = dt.Rows[0]["voucher_name"].ToString();
                    drhz["化妆金额"] = dt.Rows[0]["makeup_money"].ToString();
                    drhz["化妆备注"] = dt.Rows[0]["makeup_remarks"].ToString();
                    drhz["服务人员"] = dt.Rows[0]["sellman"].ToString();
                }
                // The make-up row is added even when no voucher matched, so the report always gets
                // one row, which may be blank.
                dt_makeup.Rows.Add(drhz);
            }
            #endregion

            // Only the four single-record rows are added here. drcp, drsk and drxpcp are left out
            // because the handler and print2 or print3 still fill them, and each branch decides
            // whether to add them.
            dt_spphoto.Rows.Add(drsp);
            dt_kbphoto.Rows.Add(drkb);
            dt_photo.Rows.Add(drpz);
            dt_public.Rows.Add(dr);
        }
        /// <summary>
        /// Runs one print for the current type and the typed option. Supported pairs are 门市 with 1
        /// to 5, 礼服 and 化妆 with 1 or 2, 取件 with 1 or 2, and 充值, 预约 and 个人信息 with any option. The
        /// option text is trimmed before each comparison.
        /// </summary>
        private void btn_add_Click(object sender, EventArgs e)
        {

            // Option 5 on a store order switches the type to 预约 before setdtcol runs. That way the
            // columns, the selection-product table and the reservation report are all built for
            // the reservation sheet.
            if (type=="门市"&&txt_Value.Text.Trim()=="5")   //补单操作
            {
                type = "预约";
            }

            // setdtcol clears and rebuilds the columns and creates fresh drcp, drsk and the other
            // rows. It must therefore run before any branch below writes into those rows.
            setdtcol();


            // DataTable.Copy snapshots the structure and rows at the moment of the call. Each
            // table is therefore added to ds only after its row is in place, and later changes to
            // the working rows do not reach ds.
            DataSet ds = new DataSet();
            
            #region 添加表
            // The TableName set before copying is the name that report layouts bind to, so these
            // Chinese names must match the .repx files and report classes.
            dt_public.TableName = "基本信息";
            ds.Tables.Add(dt_public.Copy());


            // For the personal-record type, the report is previewed here. Execution then falls
            // through and still adds the photo, selection and proof tables to ds before the dialog
            // closes.
            if (type == "个人信息")
            {
                // personalXX replaces the 个人 tables with fresh query results. They are then copied
                // into ds under their own names.
                personalXX();
                dt_grcc.TableName = "个人产品信息";
                ds.Tables.Add(dt_grcc.Copy());

                dt_grxp.TableName = "个人选片信息";
                ds.Tables.Add(dt_grxp.Copy());

                dt_grpz.TableName = "个人拍照信息";
                ds.Tables.Add(dt_grpz.Copy());

                dt_grfk.TableName = "个人付款信息";
                ds.Tables.Add(dt_grfk.Copy());

                dt_grhz.TableName = "个人化妆信息";
                ds.Tables.Add(dt_grhz.Copy());

                dt_grlf.TableName = "个人礼服信息";
                ds.Tables.Add(dt_grlf.Copy());

                // The personal report is previewed with its built-in layout. No .repx file is
                // looked up for it.
                GalleLioReport.ErpReport.Rpt_ERPPersonalInfo rpt = new GalleLioReport.ErpReport.Rpt_ERPPersonalInfo(ds);
                rpt.ShowPreviewDialog();
            }

            // These three tables are added for every type, including 个人信息 after its preview, so
            // the Frm_PrintCheck and Frm_TakePrintCheck calls receive them in ds.
            dt_photo.TableName = "拍照信息";
            ds.Tables.Add(dt_photo.Copy());

            dt_spphoto.TableName = "选片信息";
            ds.Tables.Add(dt_spphoto.Copy());

            dt_kbphoto.TableName = "看版信息";
            ds.Tables.Add(dt_kbphoto.Copy());

            if (type == "门市")
            {
                // Options 1 and 3 both build the store receipt. Option 1 fills product slots with
                // print2 and the itemised report; option 3 fills them with print3 and the
                // payment-focused report.
                if (txt_Value.Text.Trim() == "1" || txt_Value.Text.Trim() == "3")
                {
                    if (txt_Value.Text.Trim() == "1")
                    {
                        print2();
                    }

                    if (txt_Value.Text.Trim() == "3")
                    {
                        print3();
                    }
                    // Rows are read in dt_Pay order. Each slot takes the fund name and pay type
                    // joined by a hyphen, the date, the amount, the cashier and the remarks.
                    if (dt_Pay.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt_Pay.Rows.Count; i++)
                        {

                            // At most nine payments get their own numbered slot. With twelve
                            // payments, rows 0 to 8 fill slots 1 to 9, and rows 9, 10 and 11 each
                            // overwrite slot 10 in turn.
                            if (i < 9)
                            {
                                drsk["PayName" + (i + 1).ToString()] = dt_Pay.Rows[i]["fundname"].ToString().Trim() + "-" + dt_Pay.Rows[i]["paytype"].ToString().Trim();
                                drsk["PayDay" + (i + 1).ToString()] = dt_Pay.Rows[i]["paymentdate"].ToString().Trim();
                                // payment_money must parse as a number after trimming, or
                                // double.Parse throws and nothing is printed.
                                drsk["Pay" + (i + 1).ToString()] = double.Parse(dt_Pay.Rows[i]["payment_money"].ToString().Trim());
                                drsk["payee" + (i + 1).ToString()] = dt_Pay.Rows[i]["cashierman"].ToString().Trim();
                                drsk["paymark" + (i + 1).ToString()] = dt_Pay.Rows[i]["remarks"].ToString().Trim();
                            }
                            else
                            {
                                // Slot 10 is rewritten for each row from index 9 on, so after the loop it holds
                                // the last payment read from dt_Pay. Slots 1 to 9 hold the first
                                // nine payments in order. Rows from index 9 on only ever reach
                                // slot 10.
                                drsk["Pay10"] = double.Parse(dt_Pay.Rows[i]["payment_money"].ToString().Trim());
                                drsk["PayDay10"] = dt_Pay.Rows[i]["paymentdate"].ToString().Trim();
                                drsk["PayName10"] = dt_Pay.Rows[i]["fundname"].ToString().Trim() + "-" + dt_Pay.Rows[i]["paytype"].ToString().Trim();
                                drsk["payee10"] = dt_Pay.Rows[i]["cashierman"].ToString().Trim();
                                drsk["paymark10"] = dt_Pay.Rows[i]["remarks"].ToString().Trim();
                                



                            }
                        }
                    }
                    // The payment row is added only now, after every slot is written, so the copy
                    // into ds includes the payments.
                    dt_payment.Rows.Add(drsk);

                    dt_payment.TableName = "收款信息";
                    ds.Tables.Add(dt_payment.Copy());
                    if (txt_Value.Text.Trim() == "3")
                    {
                        Rpt_ERPReceiptPay rpt = new Rpt_ERPReceiptPay(ds);
                        // When the .repx layout file is missing, staff may choose the built-in
                        // layout. It is offered with No as the default button.
                        if (!File.Exists(Client.Instance.Config.ReportPath + "\\门市收款单P.repx"))
                        {
                            // The built-in layout is previewed only when the user answers Yes.
                            // Answering No prints nothing, but the dialog still closes.
                            if (XtraMessageBox.Show("未能找到报表文件，是否打印原始报表？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                rpt.ShowPreviewDialog();
                            }
                        }
                        else
                        {
                            // LoadLayout replaces the report's built-in layout with the one in the
                            // file. The data still comes from ds, so the layout must use the table
                            // names set above.
                            rpt.LoadLayout(Client.Instance.Config.ReportPath + "\\门市收款单P.repx");
                            rpt.ShowPreviewDialog();
                        }
                    }
                    else
                    {
                        // The product table is added only for option 1. Option 3 previews its
                        // report from ds without the 客户信息 table.
                        dt_chanping.Rows.Add(drcp);

                        dt_chanping.TableName = "客户信息";
                        ds.Tables.Add(dt_chanping.Copy());
                        Rpt_ERPReceipt rpt = new Rpt_ERPReceipt(ds);
                        if (!File.Exists(Client.Instance.Config.ReportPath + "\\门市收款单.repx"))
                        {
                            if (XtraMessageBox.Show("未能找到报表文件，是否打印原始报表？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                rpt.ShowPreviewDialog();
                            }
                        }
                        else
                        {
                            rpt.LoadLayout(Client.Instance.Config.ReportPath + "\\门市收款单.repx");

                            rpt.ShowPreviewDialog();


                        }
                    }
                }
                // For options 2 and 4, neither print2, print3 nor the payment loop runs. drcp and
                // drsk reach Frm_PrintCheck unfilled, and dt_chanping and dt_payment have no rows
                // added.
                if (txt_Value.Text.Trim() == "2")
                {
                    // Options 2 and 4 hand the prepared tables and rows to Frm_PrintCheck. The
                    // dialog itself prints nothing for them.
                    Frm_PrintCheck printPic = new Frm_PrintCheck(dt_Pay, dt_Cons,dt_chanping, drcp, dt_payment, drsk, ds, dt_public, "2", "门市");
                }
                if (txt_Value.Text.Trim() == "4")
                {
                    Frm_PrintCheck printPic = new Frm_PrintCheck(dt_Pay, dt_Cons, dt_chanping, drcp, dt_payment, drsk, ds, dt_public, "4", "门市");
                }
                
            }
            // For dress slips, setdtcol built the ten dress groups in dt_chanping, and the rows go
            // to Frm_PrintCheck with option 1 or 2 and the type 礼服.
            if (type == "礼服")
            {
                if (txt_Value.Text.Trim() == "1")
                {
                    Frm_PrintCheck printPic = new Frm_PrintCheck(dt_Pay, dt_Cons, dt_chanping, drcp, dt_payment, drsk, ds, dt_public, "1", "礼服");
                }
                if (txt_Value.Text.Trim() == "2")
                {
                    Frm_PrintCheck printPic = new Frm_PrintCheck(dt_Pay, dt_Cons, dt_chanping, drcp, dt_payment, drsk, ds, dt_public, "2", "礼服");
                }
                
            }

            // The make-up table is added to ds before Frm_PrintCheck is constructed, so either
            // option receives the voucher row filled by setdtcol.
            if (type == "化妆")
            {
                dt_makeup.TableName = "化妆信息";
                ds.Tables.Add(dt_makeup.Copy());
                if (txt_Value.Text.Trim() == "1")
                {
                    Frm_PrintCheck printPic = new Frm_PrintCheck(dt_Pay, dt_Cons, dt_chanping, drcp, dt_payment, drsk, ds, dt_public, "1", "化妆");
                }
                if (txt_Value.Text.Trim() == "2")
                {
                    Frm_PrintCheck printPic = new Frm_PrintCheck(dt_Pay, dt_Cons, dt_chanping, drcp, dt_payment, drsk, ds, dt_public, "2", "化妆");
                }
                
                
            }
            // The recharge slip fills the same ten payment slots plus PayCR. It runs no product
            // fill because setdtcol builds no product columns for this type.
            if (type =="充值")
            {
                if (dt_Pay.Rows.Count > 0)
                {
                    for (int i = 0; i < dt_Pay.Rows.Count; i++)
                    {

                        if (i < 9)
                        {
                            drsk["PayName" + (i + 1).ToString()] = dt_Pay.Rows[i]["fundname"].ToString().Trim() + "-" + dt_Pay.Rows[i]["paytype"].ToString().Trim();
                            drsk["PayDay" + (i + 1).ToString()] = dt_Pay.Rows[i]["paymentdate"].ToString().Trim();
                            drsk["Pay" + (i + 1).ToString()] = double.Parse(dt_Pay.Rows[i]["payment_money"].ToString().Trim());
                            drsk["payee" + (i + 1).ToString()] = dt_Pay.Rows[i]["cashierman"].ToString().Trim();
                            drsk["paymark" + (i + 1).ToString()] = dt_Pay.Rows[i]["remarks"].ToString().Trim();
                            // viprechargemoney must parse for every payment row, including rows
                            // that are not recharges, or double.Parse throws.
                            drsk["PayCR" + (i + 1).ToString()] = double.Parse(dt_Pay.Rows[i]["viprechargemoney"].ToString().Trim());
                            
                        }
                        else
                        {
                            // As in the store receipt, slot 10 ends up holding the final dt_Pay
                            // row, here including its recharge amount in PayCR10.
                            drsk["Pay10"] = double.Parse(dt_Pay.Rows[i]["payment_money"].ToString().Trim());
                            drsk["PayDay10"] = dt_Pay.Rows[i]["paymentdate"].ToString().Trim();
                            drsk["PayName10"] = dt_Pay.Rows[i]["fundname"].ToString().Trim() + "-" + dt_Pay.Rows[i]["paytype"].ToString().Trim();
                            drsk["payee10"] = dt_Pay.Rows[i]["cashierman"].ToString().Trim();
                            drsk["paymark10"] = dt_Pay.Rows[i]["remarks"].ToString().Trim();
                            drsk["PayCR10"] = double.Parse(dt_Pay.Rows[i]["viprechargemoney"].ToString().Trim());

                        }
                    }
                }
                // The payment row is added even when dt_Pay is empty, so the recharge report
                // always receives one row, which may be blank.
                dt_payment.Rows.Add(drsk);
                dt_payment.TableName = "收款信息";
                ds.Tables.Add(dt_payment.Copy());

                Rpt_VIPChongZhi rpt = new Rpt_VIPChongZhi(ds);
                if (!File.Exists(Client.Instance.Config.ReportPath + "\\会员充值单.repx"))
                {
                    if (XtraMessageBox.Show("未能找到报表文件，是否打印原始报表？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        rpt.ShowPreviewDialog();
                    }
                }
                else
                {
                    rpt.LoadLayout(Client.Instance.Config.ReportPath + "\\会员充值单.repx");

                    rpt.ShowPreviewDialog();


                }

            }
            // Pick-up replaces the dt_Cons field with its own query. The consumption table passed
            // by the caller is not used on this path.
            if (type =="取件")
            {
                if (txt_Value.Text.Trim() == "1")
                {
                   // Pick-up lists only transferable photography items with a non-zero sorting.
                   // Option 2 further limits them to items already taken.
                   dt_Cons = Client.Instance.exeSql("select id,consumption_name,amount,take_away_date,remarks from c_consumptioncontent where orderId='" + SqlText(orderid) + "' and transfer_certificate = 1 and categories='摄影' and sorting<>0  ").Tables[0];
                    // Only dt_Cons, ds and the basic-info table go to Frm_TakePrintCheck. The
                    // payment and product rows are not passed.
                    Frm_TakePrintCheck printPic = new Frm_TakePrintCheck(dt_Cons,  ds, dt_public, "1", "取件");
               }
                if (txt_Value.Text.Trim() == "2")
                {
                    dt_Cons = Client.Instance.exeSql("select id,consumption_name,amount,take_away_date,remarks from c_consumptioncontent where orderId='" + SqlText(orderid) + "' and transfer_certificate = 1 and categories='摄影' and sorting<>0  and whether_already_take=1  ").Tables[0];
                    Frm_TakePrintCheck printPic = new Frm_TakePrintCheck(dt_Cons, ds, dt_public, "2", "取件");
                    
                }
            }
            // This branch handles both an original reservation and a store order switched here by
            // option 5. It is not gated on the option, so any typed value prints the reservation
            // sheet.
            if (type == "预约")
            {

                // print2 runs with type already 预约, so besides drcp it fills drxpcp with up to 20
                // selection products.
                print2();
                if (dt_Pay.Rows.Count > 0)
                {
                    for (int i = 0; i < dt_Pay.Rows.Count; i++)
                    {

                        if (i < 9)
                        {
                            drsk["PayName" + (i + 1).ToString()] = dt_Pay.Rows[i]["fundname"].ToString().Trim() + "-" + dt_Pay.Rows[i]["paytype"].ToString().Trim();
                            drsk["PayDay" + (i + 1).ToString()] = dt_Pay.Rows[i]["paymentdate"].ToString().Trim();
                            drsk["Pay" + (i + 1).ToString()] = double.Parse(dt_Pay.Rows[i]["payment_money"].ToString().Trim());
                            drsk["payee" + (i + 1).ToString()] = dt_Pay.Rows[i]["cashierman"].ToString().Trim();
                            drsk["paymark" + (i + 1).ToString()] = dt_Pay.Rows[i]["remarks"].ToString().Trim();
                        }
                        else
                        {
                            drsk["Pay10"] = double.Parse(dt_Pay.Rows[i]["payment_money"].ToString().Trim());
                            drsk["PayDay10"] = dt_Pay.Rows[i]["paymentdate"].ToString().Trim();
                            drsk["PayName10"] = dt_Pay.Rows[i]["fundname"].ToString().Trim() + "-" + dt_Pay.Rows[i]["paytype"].ToString().Trim();
                            drsk["payee10"] = dt_Pay.Rows[i]["cashierman"].ToString().Trim();
                            drsk["paymark10"] = dt_Pay.Rows[i]["remarks"].ToString().Trim();
                            
                        }
                    }
                }
                dt_payment.Rows.Add(drsk);
                dt_payment.TableName = "收款信息";
                ds.Tables.Add(dt_payment.Copy());

                // The product row is added after print2 has filled it, and it is copied into ds
                // under 客户信息 like the store option 1 receipt.
                dt_chanping.Rows.Add(drcp);

                dt_chanping.TableName = "客户信息";
                ds.Tables.Add(dt_chanping.Copy());

                // The selection-product row is filled only by print2 when type is 预约. Any other
                // path would add it blank.
                dt_xpcp.Rows.Add(drxpcp);
                dt_xpcp.TableName = "选片产品";

                ds.Tables.Add(dt_xpcp.Copy());
                // The reservation report takes the five tables added above: 基本信息, the photo,
                // selection and proof-view tables, 收款信息, 客户信息 and 选片产品.
                GalleLioReport.ErpReport.RptSpecial.Rpt_ERPReservationSY rpt = new GalleLioReport.ErpReport.RptSpecial.Rpt_ERPReservationSY(ds);
                if (!File.Exists(Client.Instance.Config.ReportPath + "\\预约单.repx"))
                {
                    if (XtraMessageBox.Show("未能找到报表文件，是否打印原始报表？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        rpt.ShowPreviewDialog();
                    }
                }
                else
                {
                    rpt.LoadLayout(Client.Instance.Config.ReportPath + "\\预约单.repx");

                    rpt.ShowPreviewDialog();


                }
            }


            #endregion

            // The dialog always closes after one confirm, whatever option was typed. An unknown
            // option prints nothing.
            this.Close();

        }
        /// <summary>
        /// This fills the product slots from dt_Cons for up to 100 rows. For reservations, it also
        /// copies up to 20 matching photography items into the selection-product slots, numbered
        /// separately by m.
        /// </summary>
        private void print2()
        { int m = 0;
            // The loop visits every dt_Cons row but writes only the first 100. Each row needs
            // price and amount columns that parse as numbers, plus categories, consumption_name,
            // remarks and item_pagecount.
            for (int i = 0; i < dt_Cons.Rows.Count; i++)
            {
                if (i < 100)
                {
                    drcp["S" + (i + 1).ToString()] = dt_Cons.Rows[i]["categories"].ToString().Trim();
                    drcp["I" + (i + 1).ToString()] = dt_Cons.Rows[i]["consumption_name"].ToString().Trim();
                    drcp["N" + (i + 1).ToString()] = dt_Cons.Rows[i]["amount"].ToString().Trim();
                    // The line cost is price times amount in double. For example, 199.9 × 3 can
                    // show binary rounding digits in the text.
                    drcp["Cost" + (i + 1).ToString()] = (double.Parse(dt_Cons.Rows[i]["price"].ToString().Trim()) * double.Parse(dt_Cons.Rows[i]["amount"].ToString().Trim())).ToString();
                    drcp["BZ" + (i + 1).ToString()] = dt_Cons.Rows[i]["remarks"].ToString().Trim();
                    drcp["P" + (i + 1).ToString()] = dt_Cons.Rows[i]["item_pagecount"].ToString().Trim();


                    // Selection-product slots are tracked by m, not i, so they fill one after
                    // another. For example, if rows 0, 2 and 5 match, they land in CP1, CP2 and
                    // CP3.
                    if (type == "预约")
                    {
                        // After 20 matches, further matching rows are skipped, but product slots
                        // up to 100 keep filling.
                        if (m < 20)
                        {
                            // Only items with transfer_certificate 1, category 摄影 and a non-zero
                            // sorting count as selection products. This is the same filter the
                            // pick-up query uses.
                            if (dt_Cons.Rows[i]["transfer_certificate"].ToString().Trim()=="1"&& dt_Cons.Rows[i]["categories"].ToString().Trim()=="摄影" && dt_Cons.Rows[i]["sorting"].ToString().Trim()!="0")
                            {
                                drxpcp["CP" + (m + 1).ToString()] = dt_Cons.Rows[i]["consumption_name"].ToString().Trim();
                                drxpcp["SL" + (m + 1).ToString()] = dt_Cons.Rows[i]["amount"].ToString().Trim();
                                // XJ uses the same double multiplication as Cost, so it can show
                                // the same rounding digits.
                                drxpcp["XJ" + (m + 1).ToString()] = (double.Parse(dt_Cons.Rows[i]["price"].ToString().Trim()) * double.Parse(dt_Cons.Rows[i]["amount"].ToString().Trim())).ToString();
                                drxpcp["BZZ" + (m + 1).ToString()] = dt_Cons.Rows[i]["remarks"].ToString().Trim();
                                drxpcp["PS" + (m + 1).ToString()] = dt_Cons.Rows[i]["item_pagecount"].ToString().Trim();
                                m++;
                            }
                        }
                    }

                }
            }
        }
        /// <summary>
        /// This is the same slot filling as print2, without selection products.
        /// </summary>
        private void print3()
        {
            // The columns read are the same as in print2. Here price and amount must convert with
            // Convert.ToDecimal, which throws on an empty string.
            for (int n = 0; n < dt_Cons.Rows.Count; n++)
            {
                if (n < 100)
                {
                    drcp["S" + (n + 1).ToString()] = dt_Cons.Rows[n]["categories"].ToString().Trim();
                    drcp["I" + (n + 1).ToString()] = dt_Cons.Rows[n]["consumption_name"].ToString().Trim();
                    drcp["N" + (n + 1).ToString()] = dt_Cons.Rows[n]["amount"].ToString().Trim();
                    // Cost is computed in decimal here, so 199.9 × 3 prints exactly 599.7, unlike
                    // the double product in print2.
                    drcp["Cost" + (n + 1).ToString()] = (Convert.ToDecimal(dt_Cons.Rows[n]["price"].ToString().Trim()) * Convert.ToDecimal(dt_Cons.Rows[n]["amount"].ToString().Trim())).ToString();
                    drcp["BZ" + (n + 1).ToString()] = dt_Cons.Rows[n]["remarks"].ToString().Trim();
                    drcp["P" + (n + 1).ToString()] = dt_Cons.Rows[n]["item_pagecount"].ToString().Trim();
                }
            }
        }
        /// <summary>
        /// This loads each per-customer table already aliased to Chinese column names, which the
        /// personal-info report binds to.
        /// </summary>
        private void personalXX()
        {
            
            // Each query aliases its columns to the Chinese names the personal report binds to.
            // DATE_FORMAT turns photodate into yyyyMMdd text, and rows are ordered by date and
            // time so the shoots list in sequence.
            string gzsql = @"select DATE_FORMAT(photodate,'%Y%m%d') as 拍照日,phototime as 拍照时间,cameraman as 摄影师,photoassistant as 摄影助理,secretaireman as 礼服师,designer as 造型师,
                phototype as  拍摄类型,dresser as 化妆师,dress_count as 礼服件数,locationcount as 外景数,Interiorcount as 内景数   from c_customerphoto where orderId='" + SqlText(orderid) + "'  order by photodate,phototime";//拍照信息
            dt_grpz = Client.Instance.exeSql(gzsql).Tables[0];

            // Products are ordered by sorting, and their total comes straight from the stored
            // total column, not from price times amount as in print2 and print3.
            gzsql = @"select categories as 产品类型,consumption_name as 项目名称,amount as 数量,remarks as 备注,item_pagecount as P数,item_sheetscount as 入册张数,
                take_away_date as  取件日期,price as 单价,total as 小计   from c_consumptioncontent where orderId='" + SqlText(orderid) + "'  order by sorting";
            dt_grcc = Client.Instance.exeSql(gzsql).Tables[0];

            gzsql = @"SELECT selectday as 选片日, selectTime as 选片时间,selectman as 选片师,sproom as 选片房间, spcount as 选片张数, spbook_photocount as 入册张数,select_order_name as 选片单据,designerman as 设计师,americaneditorman as 美编师,artistman as 美工师
 FROM c_customersp where orderId='" + SqlText(orderid) + "' order by selectday,selectTime";
            dt_grxp = Client.Instance.exeSql(gzsql).Tables[0];

            // The CASE expressions turn the numeric payclass and paytype codes into labels. A code
            // outside the listed values gives NULL for that cell.
            gzsql = @"SELECT  case payclass when 0 then '门市' when 1 then '礼服' when 2 then '化妆' when 3 then 'VIP卡充值' end as 付款类别, case  paytype when 0 then '现金' when 1 then '刷卡' when 2 then '微信' when 3 then '支付宝' when 4 then 'VIP卡' when 5 then '银行转账' when 6 then '信用卡' when 7 then '优惠卷' end  as 支付方式,paymentdate as 付款日期,payment_money as 付款金额, cashierman as 收银员, fundname as 款项名称,collectmoneynumber as 收款流水号,remarks as 备注
 FROM c_paymentcontent where orderId='" + SqlText(orderid) + "' order by paymentdate";
            dt_grfk = Client.Instance.exeSql(gzsql).Tables[0];

            // The join yields one row per make-up item, repeating the voucher's date, name and
            // staff on each row. A voucher with no items gives no rows.
            gzsql = @"SELECT a.makeupdate as 化妆日期,a.voucher_name as 化妆单据,a.sellman as 服务人员,b.makeupItems as 化妆项目,b.makeup_price as 单价,b.amount as 数量,b.makeuptype as 项目类型,b.makeup_total as 小计 FROM c_customermakeup a join c_customermakeupitems b on a.id=b.makeupid where a.orderid='" + SqlText(orderid) + "' order by voucher_name";
            DataSet ds1 = Client.Instance.exeSql(gzsql);
            // If the query returns no DataSet, the previous dt_grhz stays in place.
            if (ds1 != null)
            {
                dt_grhz = ds1.Tables[0];
            }

            // '' as 礼服编号 gives every dress row an empty string column that the loop below appends
            // dress numbers to. The id column is selected so the lease lookup can match
            // PhotoIndex.
            dt_grlf = Client.Instance.exeSql("select dress_type as 单据类型,dress_price as 价格,dress_count as 套数,choosedate as 挑选日期 ,getdate as 取件日期,returndate as 归还日期,dressremark as 备注,id,'' as 礼服编号,secretaireman as 礼服秘书 from c_customerdress where orderId='" + SqlText(orderid) + "'").Tables[0];
            for (int i = 0; i < dt_grlf.Rows.Count; i++)
            {
                // For each dress order, this collects the lease's dress numbers into 礼服编号. For
                // example, numbers A1 and A2 give "A1,A2,", always with a trailing comma.
                // Convert.ToInt64 needs id to be non-null.
                DataTable dt_ck = Client.Instance.exeSql("select formaldressnum from c_formal_dress_lease where formaldresstype = '0' and PhotoIndex = " + Convert.ToInt64(dt_grlf.Rows[i]["id"]).ToString()+" and  orderId ='"+SqlText(orderid)+"'").Tables[0];
                for (int j=0;j<dt_ck.Rows.Count;j++)
                {
                    // This local dr refers to the current dress row and hides the field dr inside
                    // this loop. It is rebound for each lease row, so all numbers append to the
                    // same dress row.
                    DataRow dr = dt_grlf.Rows[i];
                    dr["礼服编号"] = dr["礼服编号"]+dt_ck.Rows[j]["formaldressnum"].ToString()+",";
                }
            }


        }

        /// <summary>
        /// Cancel closes the form without running setdtcol or any query.
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Focus is set on every show so a typed digit goes straight into the option box. Hiding it
        /// afterwards leaves the default 1 for types that ignore the option.
        /// </summary>
        private void Frm_InputOption_Shown(object sender, EventArgs e)
        {
            txt_Value.Focus();
            // Reservation and personal-record prints take no option, so the input box is hidden.
            if (type == "预约" || type == "个人信息")
            {
                txt_Value.Visible = false;
            }
        }
    }
}
