/*
 * Lets a user open the DevExpress report designer for each printed document type, with a data
 * source whose tables and columns match that document. Each button handler replaces the shared
 * DataTable fields with new instances and fills them with columns through the setdtcol* helpers.
 * It names each table, adds copies of them to a new DataSet, and builds the matching report class
 * around that DataSet. If a saved .repx layout exists in the configured report folder, the handler
 * loads it into the report and opens the ribbon designer. Otherwise it asks whether to open the
 * designer with the report's built-in layout. No handler adds rows, so the DataSet carries only
 * table and column names, which the designer offers as fields.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using System;
using System.Windows.Forms;

namespace FenlaRa.A_SetSystem
{
    /// <summary>
    /// Settings page hosting eight buttons; each one prepares one report schema and opens the
    /// designer for it.
    /// </summary>
    public class Frm_PrintReportSet : UserControl
    {
        private Panel panel1;
        private SimpleButton btn_YuYue;
        private SimpleButton btn_shoukuan;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;
        private SimpleButton btn_hzsk;
        private SimpleButton btn_qj;
        private SimpleButton btn_weixiu;

        /// <summary>
        /// Copied from the configured report folder when the control loads.
        /// </summary>
        private string ReportPath = "";//存放位置

        /// <summary>
        /// The DataTable fields are shared by all handlers and helpers. The helpers take no
        /// parameters and write straight into these fields, so each handler must assign new tables
        /// before calling them. That way columns from an earlier click never carry over and cause
        /// duplicate column names.
        /// </summary>
        System.Data.DataTable dt_public = new System.Data.DataTable();
        System.Data.DataTable dt_photo = new System.Data.DataTable();
        System.Data.DataTable dt_spphoto = new System.Data.DataTable();
        System.Data.DataTable dt_kbphoto = new System.Data.DataTable();
        System.Data.DataTable dt_chanping = new System.Data.DataTable();
        System.Data.DataTable dt_payment = new System.Data.DataTable();
        System.Data.DataTable dt_makeup = new System.Data.DataTable();
        System.Data.DataTable dt_xpcp = new System.Data.DataTable();
        private SimpleButton btn_VIPCZD;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent attaches the Load and Click handlers, so it has to run before the
        /// control is shown.
        /// </summary>
        public Frm_PrintReportSet()
        {
            InitializeComponent();
        }

        private void Frm_PrintReportSet_Load(object sender, EventArgs e)
        {
            ReportPath = ContractClient.Client.Instance.Config.ReportPath;
        }
        #region VIP预约单模板
        /// <summary>
        /// VIP预约单模板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_YuYue_Click(object sender, EventArgs e)
        {

            // Fresh tables for this click; the helpers below add columns to whichever instances
            // these fields hold at the time.
            dt_public = new System.Data.DataTable();
            dt_photo = new System.Data.DataTable();
            dt_spphoto = new System.Data.DataTable();
            dt_kbphoto = new System.Data.DataTable();
            dt_chanping = new System.Data.DataTable();
            dt_payment = new System.Data.DataTable();
            dt_makeup = new System.Data.DataTable();
            dt_xpcp = new System.Data.DataTable();

            // The appointment form uses the widest schema: basic and payment columns, 600
            // store-product slot columns, the photo, selection and proofing tables, and 100
            // selected-product columns.
            setdtcol();
            setdtcolms();
            setdtcolpz();
            setdtcolxp();
            setdtcolkb();
            setdtcolxpcp();
            // Each table is renamed before Copy, so the copy added to the DataSet carries that
            // name; two tables with the same name could not both be added to one DataSet.
            System.Data.DataSet resultSet = new System.Data.DataSet();
            dt_public.TableName = "基本信息";
            resultSet.Tables.Add(dt_public.Copy());

            dt_photo.TableName = "拍照信息";
            resultSet.Tables.Add(dt_photo.Copy());

            dt_spphoto.TableName = "选片信息";
            resultSet.Tables.Add(dt_spphoto.Copy());

            dt_kbphoto.TableName = "看版信息";
            resultSet.Tables.Add(dt_kbphoto.Copy());

            dt_chanping.TableName = "客户信息";
            resultSet.Tables.Add(dt_chanping.Copy());

            dt_payment.TableName = "收款信息";
            resultSet.Tables.Add(dt_payment.Copy());

            dt_xpcp.TableName = "选片产品";
            resultSet.Tables.Add(dt_xpcp.Copy());

            // The report is built with the DataSet before the file check, so both branches below
            // open this same instance.
            GalleLioReport.ErpReport.RptSpecial.Rpt_ERPReservationSY rpt = new GalleLioReport.ErpReport.RptSpecial.Rpt_ERPReservationSY(resultSet);

            // The path adds a backslash before the file name, as the other handlers do.
            if (System.IO.File.Exists(ContractClient.Client.Instance.Config.ReportPath + "\\预约单.repx"))
            {
                // Replaces the report's built-in layout with the saved .repx file before the
                // designer opens.
                rpt.LoadLayout(ContractClient.Client.Instance.Config.ReportPath + "\\预约单.repx");
                rpt.ShowRibbonDesignerDialog();
            }
            else
            {
                // Asks whether to open the built-in layout instead. Button2 (No) is the default,
                // so pressing Enter closes the prompt without opening the designer, and the report
                // is dropped when the method returns.
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("未能找到报表文件，是否打开原始报表？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
                if (dr == System.Windows.Forms.DialogResult.Yes)
                {
                    rpt.ShowRibbonDesignerDialog();
                    return;
                }
            }
        }
        /// <summary>
        /// 预约单存放表格
        /// </summary>
        private void setdtcol()
        {
            // Clears dt_public and dt_payment so the method can also run on tables that already
            // have these columns. Adding an existing name again would throw
            // DuplicateNameException.
            dt_public.Columns.Clear();
            dt_payment.Columns.Clear();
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
            // Only the three money columns are typed as Single; every other column here is added
            // by name alone and so holds strings.
            dt_public.Columns.Add("总金额", System.Type.GetType("System.Single"));
            dt_public.Columns.Add("包套付款金额", System.Type.GetType("System.Single"));
            dt_public.Columns.Add("余款", System.Type.GetType("System.Single"));
            dt_public.Columns.Add("门市备注");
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
            dt_public.Columns.Add("会员卡号");
            dt_public.Columns.Add("会员余额");
            dt_public.Columns.Add("会员类型");
            // Builds ten payment slots of five columns each, 50 in all; i = 1 gives PayName1,
            // Pay1, PayDay1, payee1 and paymark1, and the last slot ends with paymark10. Only each
            // PayN column is typed as Single.
            for (int i = 1; i <= 10; i++)
            {
                dt_payment.Columns.Add("PayName" + i.ToString());
                dt_payment.Columns.Add("Pay" + i.ToString(), System.Type.GetType("System.Single"));
                dt_payment.Columns.Add("PayDay" + i.ToString());
                dt_payment.Columns.Add("payee" + i.ToString());
                dt_payment.Columns.Add("paymark" + i.ToString());
            }
        }
        /// <summary>
        /// 门市产品存放表格
        /// </summary>
        private void setdtcolms()
        {
            // After the clear, the loop gives dt_chanping 100 product slots of six columns, 600 in
            // all; k = 3 yields S3, I3, N3, Cost3, BZ3 and P3.
            dt_chanping.Columns.Clear();
            for (int k = 1; k <= 100; k++)
            {
                dt_chanping.Columns.Add("S" + k.ToString());
                dt_chanping.Columns.Add("I" + k.ToString());
                dt_chanping.Columns.Add("N" + k.ToString());
                dt_chanping.Columns.Add("Cost" + k.ToString());
                dt_chanping.Columns.Add("BZ" + k.ToString());
                dt_chanping.Columns.Add("P" + k.ToString());
            }
        }
        /// <summary>
        /// 化妆费存放表格
        /// </summary>
        private void setdtcolhz()
        {
            // dt_makeup is cleared and gets five plain columns; the loop that follows writes to
            // dt_chanping instead.
            dt_makeup.Columns.Clear();
            dt_makeup.Columns.Add("化妆日期");
            dt_makeup.Columns.Add("化妆单据");
            dt_makeup.Columns.Add("化妆金额");
            dt_makeup.Columns.Add("化妆备注");
            dt_makeup.Columns.Add("服务人员");
            // Thirteen slots of four columns add 52 columns to dt_chanping without clearing it
            // first. They append to whatever that table already holds, so calling this twice on
            // the same table throws on the repeated names.
            for (int k = 1; k <= 13; k++)
            {
                dt_chanping.Columns.Add("项目类型" + k.ToString());
                dt_chanping.Columns.Add("化妆项目" + k.ToString());
                dt_chanping.Columns.Add("数量" + k.ToString());
                dt_chanping.Columns.Add("小计" + k.ToString());
            }
        }
        /// <summary>
        /// 礼服订单存放表格
        /// </summary>
        private void setdtcollf()
        {
            // Ten dress-order slots of nine columns add 90 columns to dt_chanping. There is no
            // clear, so the caller must pass a newly created table; a second call on the same
            // instance throws on duplicate names.
            for (int k = 1; k <= 10; k++)
            {
                dt_chanping.Columns.Add("单据类型" + k.ToString());
                dt_chanping.Columns.Add("价格" + k.ToString());
                dt_chanping.Columns.Add("套数" + k.ToString());
                dt_chanping.Columns.Add("挑选日期" + k.ToString());
                dt_chanping.Columns.Add("取件日期" + k.ToString());
                dt_chanping.Columns.Add("礼服秘书" + k.ToString());
                dt_chanping.Columns.Add("归还日期" + k.ToString());
                dt_chanping.Columns.Add("备注" + k.ToString());
                dt_chanping.Columns.Add("礼服编号" + k.ToString());
            }
        }
        /// <summary>
        /// 拍照事物存放表格
        /// </summary>
        private void setdtcolpz()
        {
            // Eighteen photo-session columns, all strings, cleared first so a repeat call on the
            // same table is harmless.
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
        }
        /// <summary>
        /// 选片事物存放表格
        /// </summary>
        private void setdtcolxp()
        {
            // Seven selection-session columns, cleared first.
            dt_spphoto.Columns.Clear();
            dt_spphoto.Columns.Add("选片日");
            dt_spphoto.Columns.Add("选片师");
            dt_spphoto.Columns.Add("选片房间");
            dt_spphoto.Columns.Add("选片设计师");
            dt_spphoto.Columns.Add("选片样前美编");
            dt_spphoto.Columns.Add("选片排版设计");
            dt_spphoto.Columns.Add("选片样后精修");
        }
        /// <summary>
        /// 看版相片存放表格
        /// </summary>
        private void setdtcolkb()
        {
            // Seven proofing-session columns, mirroring the selection set with a different prefix;
            // cleared first.
            dt_kbphoto.Columns.Clear();
            dt_kbphoto.Columns.Add("看版日");
            dt_kbphoto.Columns.Add("看版师");
            dt_kbphoto.Columns.Add("看版房间");
            dt_kbphoto.Columns.Add("看版设计师");
            dt_kbphoto.Columns.Add("看版样前美编");
            dt_kbphoto.Columns.Add("看版排版设计");
            dt_kbphoto.Columns.Add("看版样后精修");
        }
        /// <summary>
        /// 选片产品存放表格
        /// </summary>
        private void setdtcolxpcp()
        {
            // Twenty selected-product slots of five columns give dt_xpcp 100 columns, e.g. i = 20
            // ends with PS20. There is no clear, so this relies on the handler having just created
            // dt_xpcp.
            for (int i = 1; i <= 20; i++)
            {
                dt_xpcp.Columns.Add("CP" + i.ToString());
                dt_xpcp.Columns.Add("SL" + i.ToString());
                dt_xpcp.Columns.Add("XJ" + i.ToString());
                dt_xpcp.Columns.Add("BZZ" + i.ToString());
                dt_xpcp.Columns.Add("PS" + i.ToString());
            }
        }
        #endregion
        #region VIP收款单
        /// <summary>
        /// VIP收款单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_shoukuan_Click(object sender, EventArgs e)
        {
            #region 存放收款单存放的表格
            dt_public = new System.Data.DataTable();
            dt_photo = new System.Data.DataTable();
            dt_spphoto = new System.Data.DataTable();
            dt_kbphoto = new System.Data.DataTable();
            dt_chanping = new System.Data.DataTable();
            dt_payment = new System.Data.DataTable();
            dt_makeup = new System.Data.DataTable();
            dt_xpcp = new System.Data.DataTable();

            // The receipt schema matches the appointment one without the 选片产品 table; 客户信息 still
            // gets the 600 store-product slot columns from setdtcolms.
            setdtcol();
            setdtcolpz();
            setdtcolxp();
            setdtcolkb();
            setdtcolms();
            System.Data.DataSet resultSet = new System.Data.DataSet();
            dt_public.TableName = "基本信息";
            resultSet.Tables.Add(dt_public.Copy());

            dt_photo.TableName = "拍照信息";
            resultSet.Tables.Add(dt_photo.Copy());

            dt_spphoto.TableName = "选片信息";
            resultSet.Tables.Add(dt_spphoto.Copy());

            dt_kbphoto.TableName = "看版信息";
            resultSet.Tables.Add(dt_kbphoto.Copy());

            dt_chanping.TableName = "客户信息";
            resultSet.Tables.Add(dt_chanping.Copy());

            dt_payment.TableName = "收款信息";
            resultSet.Tables.Add(dt_payment.Copy());
            #endregion
            // Rpt_ERPReceipt is paired with the layout file 门市收款单.repx.
            GalleLioReport.ErpReport.Rpt_ERPReceipt rpt = new GalleLioReport.ErpReport.Rpt_ERPReceipt(resultSet);

            if (System.IO.File.Exists(ContractClient.Client.Instance.Config.ReportPath + "\\门市收款单.repx"))
            {
                rpt.LoadLayout(ContractClient.Client.Instance.Config.ReportPath + "\\门市收款单.repx");
                rpt.ShowRibbonDesignerDialog();
            }
            else
            {
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("未能找到报表文件，是否打开原始报表？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
                if (dr == System.Windows.Forms.DialogResult.Yes)
                {
                    rpt.ShowRibbonDesignerDialog();
                    return;
                }
            }
        }
        #endregion
        #region VIP付款单
        /// <summary>
        /// VIP付款单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton1_Click(object sender, EventArgs e)
        {

            #region 存放付款单的表格
            // Every field is replaced, although only five of the tables reach this report.
            dt_public = new System.Data.DataTable();
            dt_photo = new System.Data.DataTable();
            dt_spphoto = new System.Data.DataTable();
            dt_kbphoto = new System.Data.DataTable();
            dt_chanping = new System.Data.DataTable();
            dt_payment = new System.Data.DataTable();
            dt_makeup = new System.Data.DataTable();
            dt_xpcp = new System.Data.DataTable();

            // No product columns are built here, and dt_chanping is not put in the DataSet, so the
            // payment-status report sees five tables.
            setdtcol();
            setdtcolpz();
            setdtcolxp();
            setdtcolkb();
            System.Data.DataSet resultSet = new System.Data.DataSet();
            dt_public.TableName = "基本信息";
            resultSet.Tables.Add(dt_public.Copy());

            dt_photo.TableName = "拍照信息";
            resultSet.Tables.Add(dt_photo.Copy());

            dt_spphoto.TableName = "选片信息";
            resultSet.Tables.Add(dt_spphoto.Copy());

            dt_kbphoto.TableName = "看版信息";
            resultSet.Tables.Add(dt_kbphoto.Copy());

            dt_payment.TableName = "收款信息";
            resultSet.Tables.Add(dt_payment.Copy());
            #endregion
            // The same report class is opened by btn_VIPCZD_Click; the two differ only in the
            // layout file they load, 门市收款单P.repx here.
            GalleLioReport.ErpReport.Rpt_ERPReceiptPay rpt = new GalleLioReport.ErpReport.Rpt_ERPReceiptPay(resultSet);
            if (System.IO.File.Exists(ContractClient.Client.Instance.Config.ReportPath + "\\门市收款单P.repx"))
            {
                rpt.LoadLayout(ContractClient.Client.Instance.Config.ReportPath + "\\门市收款单P.repx");
                rpt.ShowRibbonDesignerDialog();
            }
            else
            {
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("未能找到报表文件，是否打开原始报表？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
                if (dr == System.Windows.Forms.DialogResult.Yes)
                {
                    rpt.ShowRibbonDesignerDialog();
                    return;
                }
            }
        }
        #endregion
        #region VIP礼服收款单
        /// <summary>
        /// VIP礼服收款单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            #region 存放礼服收款单的表格
            dt_public = new System.Data.DataTable();
            dt_photo = new System.Data.DataTable();
            dt_spphoto = new System.Data.DataTable();
            dt_kbphoto = new System.Data.DataTable();
            dt_chanping = new System.Data.DataTable();
            dt_payment = new System.Data.DataTable();
            dt_makeup = new System.Data.DataTable();
            dt_xpcp = new System.Data.DataTable();

            // In this report the table named 客户信息 holds the 90 dress-order columns from setdtcollf
            // instead of the product slots. That works only because dt_chanping was just
            // recreated.
            setdtcol();
            setdtcolpz();
            setdtcolxp();
            setdtcolkb();
            setdtcollf();
            System.Data.DataSet resultSet = new System.Data.DataSet();
            dt_public.TableName = "基本信息";
            resultSet.Tables.Add(dt_public.Copy());

            dt_photo.TableName = "拍照信息";
            resultSet.Tables.Add(dt_photo.Copy());

            dt_spphoto.TableName = "选片信息";
            resultSet.Tables.Add(dt_spphoto.Copy());

            dt_kbphoto.TableName = "看版信息";
            resultSet.Tables.Add(dt_kbphoto.Copy());

            dt_payment.TableName = "收款信息";
            resultSet.Tables.Add(dt_payment.Copy());

            dt_chanping.TableName = "客户信息";
            resultSet.Tables.Add(dt_chanping.Copy());
            #endregion
            // Rpt_ERPDress receives six tables, with 客户信息 added last.
            GalleLioReport.ErpReport.Rpt_ERPDress rpt = new GalleLioReport.ErpReport.Rpt_ERPDress(resultSet);

            if (System.IO.File.Exists(ContractClient.Client.Instance.Config.ReportPath + "\\礼服收款单.repx"))
            {
                rpt.LoadLayout(ContractClient.Client.Instance.Config.ReportPath + "\\礼服收款单.repx");
                rpt.ShowRibbonDesignerDialog();
            }
            else
            {
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("未能找到报表文件，是否打开原始报表？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
                if (dr == System.Windows.Forms.DialogResult.Yes)
                {
                    rpt.ShowRibbonDesignerDialog();
                    return;
                }
            }
        }
        #endregion
        #region VIP化妆收款单
        /// <summary>
        /// VIP化妆收款单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_hzsk_Click(object sender, EventArgs e)
        {

            dt_public = new System.Data.DataTable();
            dt_photo = new System.Data.DataTable();
            dt_spphoto = new System.Data.DataTable();
            dt_kbphoto = new System.Data.DataTable();
            dt_chanping = new System.Data.DataTable();
            dt_payment = new System.Data.DataTable();
            dt_makeup = new System.Data.DataTable();
            dt_xpcp = new System.Data.DataTable();

            // Same base tables as the other receipts, plus makeup columns from setdtcolhz.
            setdtcol();
            setdtcolpz();
            setdtcolxp();
            setdtcolkb();
            // The makeup slot columns land in dt_chanping (客户信息). dt_makeup gets its five columns
            // and goes in as 化妆信息, as the print (Frm_InputOption) hands it in.
            setdtcolhz();
            // Seven tables go into the DataSet: the four session tables, payment, 客户信息 with the 52
            // makeup slot columns, and the five-column 化妆信息.
            System.Data.DataSet resultSet = new System.Data.DataSet();
            dt_public.TableName = "基本信息";
            resultSet.Tables.Add(dt_public.Copy());

            dt_photo.TableName = "拍照信息";
            resultSet.Tables.Add(dt_photo.Copy());

            dt_spphoto.TableName = "选片信息";
            resultSet.Tables.Add(dt_spphoto.Copy());

            dt_kbphoto.TableName = "看版信息";
            resultSet.Tables.Add(dt_kbphoto.Copy());

            dt_payment.TableName = "收款信息";
            resultSet.Tables.Add(dt_payment.Copy());

            dt_chanping.TableName = "客户信息";
            resultSet.Tables.Add(dt_chanping.Copy());

            dt_makeup.TableName = "化妆信息";
            resultSet.Tables.Add(dt_makeup.Copy());
            // Rpt_ERPMakeup is paired with 化妆收款单.repx.
            GalleLioReport.ErpReport.Rpt_ERPMakeup rpt = new GalleLioReport.ErpReport.Rpt_ERPMakeup(resultSet);

            if (System.IO.File.Exists(ContractClient.Client.Instance.Config.ReportPath + "\\化妆收款单.repx"))
            {
                rpt.LoadLayout(ContractClient.Client.Instance.Config.ReportPath + "\\化妆收款单.repx");
                rpt.ShowRibbonDesignerDialog();
            }
            else
            {
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("未能找到报表文件，是否打开原始报表？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
                if (dr == System.Windows.Forms.DialogResult.Yes)
                {
                    rpt.ShowRibbonDesignerDialog();
                    return;
                }
            }
        }
        #endregion

        #region 取件报表
        /// <summary>
        /// 取件报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_qj_Click(object sender, EventArgs e)
        {

            dt_public = new System.Data.DataTable();
            dt_photo = new System.Data.DataTable();
            dt_spphoto = new System.Data.DataTable();
            dt_kbphoto = new System.Data.DataTable();
            dt_chanping = new System.Data.DataTable();
            dt_payment = new System.Data.DataTable();
            dt_makeup = new System.Data.DataTable();
            dt_xpcp = new System.Data.DataTable();

            // dt_chanping and dt_payment are recreated, and setdtcol gives dt_payment its columns,
            // but neither table is added to this DataSet.
            setdtcol();
            setdtcolpz();
            setdtcolxp();
            setdtcolkb();
            // qjd is local to this handler and holds the four pickup-line columns, exposed to the
            // report as 取件信息.
            System.Data.DataTable qjd = new System.Data.DataTable();
            qjd.Columns.Add("项目名称");
            qjd.Columns.Add("数量");
            qjd.Columns.Add("取件日期");
            qjd.Columns.Add("备注");
            System.Data.DataSet resultSet = new System.Data.DataSet();
            dt_public.TableName = "基本信息";
            resultSet.Tables.Add(dt_public.Copy());

            dt_photo.TableName = "拍照信息";
            resultSet.Tables.Add(dt_photo.Copy());

            dt_spphoto.TableName = "选片信息";
            resultSet.Tables.Add(dt_spphoto.Copy());

            dt_kbphoto.TableName = "看版信息";
            resultSet.Tables.Add(dt_kbphoto.Copy());
            qjd.TableName = "取件信息";
            resultSet.Tables.Add(qjd.Copy());
            // The pickup report gets five tables: the four session tables and 取件信息.
            GalleLioReport.ErpReport.Rpt_ERPTakePickup rpt = new GalleLioReport.ErpReport.Rpt_ERPTakePickup(resultSet);

            if (System.IO.File.Exists(ContractClient.Client.Instance.Config.ReportPath + "\\产品取件单.repx"))
            {
                rpt.LoadLayout(ContractClient.Client.Instance.Config.ReportPath + "\\产品取件单.repx");
                rpt.ShowRibbonDesignerDialog();
            }
            else
            {
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("未能找到报表文件，是否打开原始报表？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
                if (dr == System.Windows.Forms.DialogResult.Yes)
                {
                    rpt.ShowRibbonDesignerDialog();
                    return;
                }
            }
        }
        #endregion

        #region 维修报表
        /// <summary>
        /// 维修报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_weixiu_Click(object sender, EventArgs e)
        {

            // Only dt_public and dt_chanping are replaced. The other fields keep whatever an
            // earlier click left in them, which does not matter because this handler does not read
            // them.
            dt_public = new System.Data.DataTable();
            dt_chanping = new System.Data.DataTable();
            dt_public.Columns.Clear();
            dt_chanping.Columns.Clear();
            // A reduced basic-info table of eight columns, built inline instead of through
            // setdtcol, so none of the money columns exist here.
            dt_public.Columns.Add("订单编号");
            dt_public.Columns.Add("男士姓名");
            dt_public.Columns.Add("男士手机");
            dt_public.Columns.Add("女士姓名");
            dt_public.Columns.Add("女士手机");
            dt_public.Columns.Add("预约日");
            dt_public.Columns.Add("打印日期");
            dt_public.Columns.Add("登陆人");
            // Eleven repair-item columns, all strings, including 金额 and 小计.
            dt_chanping.Columns.Add("项目名称");
            dt_chanping.Columns.Add("数量");
            dt_chanping.Columns.Add("收件日期");
            dt_chanping.Columns.Add("取件日期");
            dt_chanping.Columns.Add("维修原因");
            dt_chanping.Columns.Add("收件人");
            dt_chanping.Columns.Add("金额");
            dt_chanping.Columns.Add("小计");
            dt_chanping.Columns.Add("维修来源");
            dt_chanping.Columns.Add("取件类型");
            dt_chanping.Columns.Add("维修次数");
            System.Data.DataSet resultSet = new System.Data.DataSet();
            dt_public.TableName = "基本信息";
            resultSet.Tables.Add(dt_public.Copy());

            // dt_chanping is renamed 维修件信息 for this report only. Every other handler recreates
            // dt_chanping before naming it, so the rename does not leak.
            dt_chanping.TableName = "维修件信息";
            resultSet.Tables.Add(dt_chanping.Copy());
            // Rpt_ERPMaintenance gets just two tables, and its layout file is 维修单.repx.
            GalleLioReport.ErpReport.Rpt_ERPMaintenance rpt = new GalleLioReport.ErpReport.Rpt_ERPMaintenance(resultSet);

            if (System.IO.File.Exists(ContractClient.Client.Instance.Config.ReportPath + "\\维修单.repx"))
            {
                rpt.LoadLayout(ContractClient.Client.Instance.Config.ReportPath + "\\维修单.repx");
                rpt.ShowRibbonDesignerDialog();
            }
            else
            {
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("未能找到报表文件，是否打开原始报表？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
                if (dr == System.Windows.Forms.DialogResult.Yes)
                {
                    rpt.ShowRibbonDesignerDialog();
                    return;
                }
            }
        }
        #endregion

        #region 会员充值单
        /// <summary>
        /// 会员充值单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_VIPCZD_Click(object sender, EventArgs e)
        {
            #region 存放付款单的表格
            dt_public = new System.Data.DataTable();
            dt_photo = new System.Data.DataTable();
            dt_spphoto = new System.Data.DataTable();
            dt_kbphoto = new System.Data.DataTable();
            dt_chanping = new System.Data.DataTable();
            dt_payment = new System.Data.DataTable();
            dt_makeup = new System.Data.DataTable();
            dt_xpcp = new System.Data.DataTable();

            // The schema is the same five tables that simpleButton1_Click builds for the
            // payment-status form.
            setdtcol();
            setdtcolpz();
            setdtcolxp();
            setdtcolkb();
            System.Data.DataSet resultSet = new System.Data.DataSet();
            dt_public.TableName = "基本信息";
            resultSet.Tables.Add(dt_public.Copy());

            dt_photo.TableName = "拍照信息";
            resultSet.Tables.Add(dt_photo.Copy());

            dt_spphoto.TableName = "选片信息";
            resultSet.Tables.Add(dt_spphoto.Copy());

            dt_kbphoto.TableName = "看版信息";
            resultSet.Tables.Add(dt_kbphoto.Copy());

            dt_payment.TableName = "收款信息";
            resultSet.Tables.Add(dt_payment.Copy());
            #endregion
            // Same report class as the payment-status button, but the saved layout is read from
            // 会员充值单.repx, so the two layouts are designed and stored separately.
            GalleLioReport.ErpReport.Rpt_ERPReceiptPay rpt = new GalleLioReport.ErpReport.Rpt_ERPReceiptPay(resultSet);
            if (System.IO.File.Exists(ContractClient.Client.Instance.Config.ReportPath + "\\会员充值单.repx"))
            {
                rpt.LoadLayout(ContractClient.Client.Instance.Config.ReportPath + "\\会员充值单.repx");
                rpt.ShowRibbonDesignerDialog();
            }
            else
            {
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("未能找到报表文件，是否打开原始报表？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
                if (dr == System.Windows.Forms.DialogResult.Yes)
                {
                    rpt.ShowRibbonDesignerDialog();
                    return;
                }
            }
        }
        #endregion

        /// <summary>
        /// Disposes the component container only on an explicit Dispose; a finalizer call
        /// (disposing false) leaves managed objects alone and goes straight to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the eight buttons on a panel that fills the control, five in the top row at y =
        /// 37 and three at y = 153. It attaches each button's Click to its handler and the
        /// control's Load to Frm_PrintReportSet_Load. Layout is suspended while children are added
        /// and resumed at the end so the controls are arranged once.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_weixiu = new DevExpress.XtraEditors.SimpleButton();
            this.btn_qj = new DevExpress.XtraEditors.SimpleButton();
            this.btn_hzsk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btn_shoukuan = new DevExpress.XtraEditors.SimpleButton();
            this.btn_YuYue = new DevExpress.XtraEditors.SimpleButton();
            this.btn_VIPCZD = new DevExpress.XtraEditors.SimpleButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_VIPCZD);
            this.panel1.Controls.Add(this.btn_weixiu);
            this.panel1.Controls.Add(this.btn_qj);
            this.panel1.Controls.Add(this.btn_hzsk);
            this.panel1.Controls.Add(this.simpleButton2);
            this.panel1.Controls.Add(this.simpleButton1);
            this.panel1.Controls.Add(this.btn_shoukuan);
            this.panel1.Controls.Add(this.btn_YuYue);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1175, 768);
            this.panel1.TabIndex = 0;
            // 
            // btn_weixiu
            // 
            this.btn_weixiu.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_weixiu.Appearance.Options.UseFont = true;
            this.btn_weixiu.Location = new System.Drawing.Point(279, 153);
            this.btn_weixiu.Name = "btn_weixiu";
            this.btn_weixiu.Size = new System.Drawing.Size(138, 57);
            this.btn_weixiu.TabIndex = 7;
            this.btn_weixiu.Text = "维修单报表设定";
            this.btn_weixiu.Click += new System.EventHandler(this.btn_weixiu_Click);
            // 
            // btn_qj
            // 
            this.btn_qj.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_qj.Appearance.Options.UseFont = true;
            this.btn_qj.Location = new System.Drawing.Point(68, 153);
            this.btn_qj.Name = "btn_qj";
            this.btn_qj.Size = new System.Drawing.Size(138, 57);
            this.btn_qj.TabIndex = 6;
            this.btn_qj.Text = "产品取件报表设定";
            this.btn_qj.Click += new System.EventHandler(this.btn_qj_Click);
            // 
            // btn_hzsk
            // 
            this.btn_hzsk.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_hzsk.Appearance.Options.UseFont = true;
            this.btn_hzsk.Location = new System.Drawing.Point(907, 37);
            this.btn_hzsk.Name = "btn_hzsk";
            this.btn_hzsk.Size = new System.Drawing.Size(138, 57);
            this.btn_hzsk.TabIndex = 5;
            this.btn_hzsk.Text = "化妆收款报表设定";
            this.btn_hzsk.Click += new System.EventHandler(this.btn_hzsk_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Location = new System.Drawing.Point(708, 37);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(138, 57);
            this.simpleButton2.TabIndex = 4;
            this.simpleButton2.Text = "礼服收款报表设定";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Location = new System.Drawing.Point(493, 37);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(138, 57);
            this.simpleButton1.TabIndex = 3;
            this.simpleButton1.Text = "收款单收款情况设定";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // btn_shoukuan
            // 
            this.btn_shoukuan.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_shoukuan.Appearance.Options.UseFont = true;
            this.btn_shoukuan.Location = new System.Drawing.Point(279, 37);
            this.btn_shoukuan.Name = "btn_shoukuan";
            this.btn_shoukuan.Size = new System.Drawing.Size(138, 57);
            this.btn_shoukuan.TabIndex = 2;
            this.btn_shoukuan.Text = "收款单报表设定";
            this.btn_shoukuan.Click += new System.EventHandler(this.btn_shoukuan_Click);
            // 
            // btn_YuYue
            // 
            this.btn_YuYue.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_YuYue.Appearance.Options.UseFont = true;
            this.btn_YuYue.Location = new System.Drawing.Point(68, 37);
            this.btn_YuYue.Name = "btn_YuYue";
            this.btn_YuYue.Size = new System.Drawing.Size(138, 57);
            this.btn_YuYue.TabIndex = 1;
            this.btn_YuYue.Text = "预约单报表设定";
            this.btn_YuYue.Click += new System.EventHandler(this.btn_YuYue_Click);
            // 
            // btn_VIPCZD
            // 
            this.btn_VIPCZD.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_VIPCZD.Appearance.Options.UseFont = true;
            this.btn_VIPCZD.Location = new System.Drawing.Point(493, 153);
            this.btn_VIPCZD.Name = "btn_VIPCZD";
            this.btn_VIPCZD.Size = new System.Drawing.Size(138, 57);
            this.btn_VIPCZD.TabIndex = 8;
            this.btn_VIPCZD.Text = "会员充值单报表设定";
            this.btn_VIPCZD.Click += new System.EventHandler(this.btn_VIPCZD_Click);
            // 
            // Frm_PrintReportSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "Frm_PrintReportSet";
            this.Size = new System.Drawing.Size(1175, 768);
            this.Load += new System.EventHandler(this.Frm_PrintReportSet_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
