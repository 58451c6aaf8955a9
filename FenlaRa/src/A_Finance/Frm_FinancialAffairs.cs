/*
 * A payment reconciliation screen: it lists payment records for the shops named in a hidden label,
 * shows totals per payment method, and lets the user mark selected payments as audited or not
 * audited. On load it fills three filter lookups and defaults both dates to today. The query
 * button builds a SQL WHERE fragment from those filters and the search box, loads the joined
 * payment, order and customer rows into the grid, and then recomputes the totals from what the
 * grid holds. The audit buttons write one update per selected row and change the in-memory row to
 * match, so the grid stays current without a new query. The hidden lb_code label is the shared
 * state: Load seeds it from the operator, the shop picker replaces it, and getshopcode reads it
 * for every query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DorvaTixCommon.Util;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using System.Diagnostics;
using DorvaTixCommon.Contract;
using FenlaRa.A_Sale;
using DorvaTixCommon;
using FenlaRa.ContractClient;
namespace FenlaRa.A_Finance
{
    public partial class Frm_FinancialAffairs : DorvaTixControls.Frm_Layer
    {
        public Frm_FinancialAffairs()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Style helper applied once to gridView3 in the Load handler.
        /// </summary>
        ControlStyle gstyle = new ControlStyle();
        private void Frm_FinancialAffairs_Load(object sender, EventArgs e)
        {
            // lb_showshop shows the shop name to the user, while the hidden lb_code holds the
            // matching comma-separated codes that getshopcode turns into the SQL IN list.
            lb_showshop.Text = Client.Instance.Operater.Shopname;
            lb_code.Text = Client.Instance.Operater.Shopcode;
            gstyle.setDgv(gridView3);
            // Both ends start at today, so the first query covers a single day; BindGridview
            // compares the formatted dates inclusively.
            super_StartDate.DateTime = DateTime.Now;
            super_EndDate.DateTime = DateTime.Now;
            //绑定业务类型
            MyDataTable dt = new MyDataTable();
            dt.Add("0", "门市收款");
            dt.Add("1", "礼服收款");
            dt.Add("2", "化妆收款");
            // The lookup shows the "value" column and stores "key" as EditValue, but BindGridview
            // filters on the displayed Text, not on this key.
            cm_isaudit.Properties.DataSource = dt.Dt;
            cm_isaudit.Properties.DisplayMember = "value";
            cm_isaudit.Properties.ValueMember = "key";
            cm_isaudit.Properties.NullText = "--核账项目--";

            //绑定状态
            MyDataTable dts = new MyDataTable();
            // Key and value are the same text here. "全部" adds no condition in BindGridview, so
            // choosing it has the same effect as leaving the status empty.
            dts.Add("未核账", "未核账");
            dts.Add("已核账", "已核账");
            dts.Add("全部", "全部");
            cmb_status.Properties.DataSource = dts.Dt;
            cmb_status.Properties.DisplayMember = "value";
            cmb_status.Properties.ValueMember = "key";
            cmb_status.Properties.NullText = "--核账状态--";

            MyDataTable dtpayway = new MyDataTable();
            // The display texts loaded here must match the case labels in BindGridview's pay-type
            // switch; a text with no case there adds no pay-type condition.
            dtpayway.ALLGetPaytype();
            cmb_payType.Properties.DataSource = dtpayway.Dt;
            cmb_payType.Properties.DisplayMember = "value";
            cmb_payType.Properties.ValueMember = "key";
            cmb_payType.Properties.NullText = "--请选择--";

            // The "￥99999" texts set in the designer are only placeholders; they are reset to zero
            // here and later set from real sums by BindMoney.
            lab_xj.Text = "￥0";
            lab_sk.Text = "￥0";
            lab_yh.Text = "￥0";
            lab_xyk.Text = "￥0";
            lab_VIPzf.Text = "￥0";
            lab_zfb.Text = "￥0";
            lab_wxzf.Text = "￥0";
            lab_yhj.Text = "￥0";
            lab_hysm.Text = "￥0";
            lab_wxzz.Text = "￥0";
            lab_zfbzz.Text = "￥0";
            lab_jd.Text = "￥0";
            lab_tb.Text = "￥0";
            lab_tm.Text = "￥0";

            // lab_all holds the row count and lab_zss holds the overall amount, which is why only
            // lab_zss has the currency sign.
            lab_all.Text = "0";
            lab_zss.Text = "￥0";
        }


        /// <summary>
        /// Turns the comma-separated codes in lb_code into a quoted SQL list. For example,
        /// "A01,B02" gives "'A01','B02',", and the last comma is cut to leave "'A01','B02'". At
        /// least one non-empty code is needed; with none, getwhere stays empty and Substring(0, -1)
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        private string getshopcode()
        {
            // RemoveEmptyEntries drops the blank pieces left by doubled or trailing commas, so
            // "A01,,B02," still yields two codes.
            string[] shopcodes = lb_code.Text.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);

            string getwhere = "";
            for (int i = 0; i < shopcodes.Length; i++)
            {
                getwhere += "'" + shopcodes[i] + "',";
            }
            return getwhere.Substring(0, getwhere.Length - 1);
        }

        private void btn_sel_Click(object sender, EventArgs e)
        {
            // When Function.H2 is false the query is refused with a message and the grid keeps its
            // old rows.
            if (!Client.Instance.Operater.Function.H2)
            {
                XtraMessageBox.Show("抱歉您没有相关操作权限！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            BindGridview();
        }

        /// <summary>
        /// Builds the WHERE fragment from the filters, runs one joined query, binds the result to
        /// the grid and refreshes the totals. If either date box is empty, it shows a message and
        /// leaves the grid and totals as they were.
        /// </summary>
        private void BindGridview()
        {
            string where = "";
            if (super_StartDate.Text == "" || super_EndDate.Text == "")
            {
                XtraMessageBox.Show("请输入日期范围", "系统提示");
            }
            else
            {
                //核账项目
                if (cm_isaudit.EditValue != null)
                {
                    // Only the displayed text is matched, so a new business type needs both a row
                    // in the Load handler and a case here.
                    switch (cm_isaudit.Text.ToString())
                    {
                        case "门市收款":
                            where += " and a.payclass=0 ";
                            break;
                        case "礼服收款":
                            where += " and a.payclass=1 ";
                            break;
                        case "化妆收款":
                            where += " and a.payclass=2 ";
                            break;

                        default:
                            break;
                    }
                }
                //状态
                if (cmb_status.EditValue != null)
                {
                    // With "未核账" the fragment becomes " and a.isaudit=0 "; "全部" falls to default
                    // and both states are returned.
                    switch (cmb_status.Text.ToString())
                    {
                        case "未核账":
                            where += " and a.isaudit=0 ";
                            break;
                        case "已核账":
                            where += " and a.isaudit=1 ";
                            break;

                        default:
                            break;
                    }
                }
                //支付方式
                if (cmb_payType.EditValue != null)
                {
                    // Maps each displayed pay-type name to its stored integer code, from 现金 = 0 to
                    // 天猫 = 13. The spelling "优惠卷" must match the lookup text exactly, or the case
                    // is never hit.
                    switch (cmb_payType.Text.ToString())
                    {
                        case "现金":
                            where += " and a.paytype=0 ";
                            break;
                        case "刷卡":
                            where += " and a.paytype=1 ";
                            break;
                        case "微信":
                            where += " and a.paytype=2 ";
                            break;
                        case "支付宝":
                            where += " and a.paytype=3 ";
                            break;
                        case "VIP卡":
                            where += " and a.paytype=4 ";
                            break;
                        case "银行转账":
                            where += " and a.paytype=5 ";
                            break;
                        case "信用卡":
                            where += " and a.paytype=6 ";
                            break;
                        case "优惠卷":
                            where += " and a.paytype=7 ";
                            break;
                        case "会员扫码":
                            where += " and a.paytype=8 ";
                            break;
                        case "微信转账":
                            where += " and a.paytype=9 ";
                            break;
                        case "支付宝转账":
                            where += " and a.paytype=10 ";
                            break;
                        case "京东":
                            where += " and a.paytype=11 ";
                            break;
                        case "淘宝":
                            where += " and a.paytype=12 ";
                            break;
                        case "天猫":
                            where += " and a.paytype=13 ";
                            break;
                        default:
                            break;
                    }
                }



                // EditValue is null until the user types, and the trimmed-length test also skips
                // text made only of spaces, so no LIKE clause is added in either case.
                if (txt_Search.EditValue != null)
                {
                    if (txt_Search.Text.Trim().Length > 0)
                    {
                        // Backslashes are doubled and single quotes are doubled before the term
                        // goes into the quoted LIKE patterns. For example, O'Neil becomes O''Neil.
                        // A single term is matched against the order id and both parents' names,
                        // both phone numbers and the baby's name.
                        string key = txt_Search.Text.Trim().Replace("\\", "\\\\").Replace("'", "''");
                        where += " and (a.orderId like '%" + key + "%' or c.mname like '%" + key + "%' or c.mphone like '%" + key + "%' or c.wname like '%" + key + "%' or c.wphone like '%" + key + "%' or c.bbname like '%" + key + "%')";
                    }
                }
                // paytype comes back as the display text made by PayType_sqlstr and isaudit as
                // 已核账/未核账 text; BindMoney and the audit buttons compare against these texts. The
                // shop filter uses the order's shop (b.shop_code), and the payment's own shop
                // fields are aliased Pshop_code and Pshop_name. Dates are formatted yyyyMMdd and
                // BETWEEN includes both ends. Rows are sorted by customer, then by order.
                DataTable dt = Client.Instance.exeSql("SELECT  CONCAT_WS(' ',c.mname, c.wname) as xingming,CONCAT_WS(' ',c.mphone, c.wphone) as shouji,a.id, a.orderId, a.customerid," +
                    "case a.payclass  when 0 then '门市收款' when 1 then '礼服收款' when 2 then '化妆收款' end as payclass\r\n," + Client.Instance.PayType_sqlstr + " as paytype, a.paymentdate, a.paymenttime, a.payment_money, a.cashierman, a.fundname, a.collectmoneynumber, a.vipcardid, a.viptype, a.ourselfresource, a.othersource, a.acceptor_address, a.remarks,case   a.isaudit when 1 then '已核账' else '未核账' end as isaudit, a.shop_code as Pshop_code, a.shop_name as Pshop_name, a.create_time,b.shop_code, b.shop_name, a.isshow,c.bbname,c.mname,c.wname,c.mphone,c.wphone\r\n  FROM c_paymentcontent a inner join " +
                    " c_customerorder b on a.orderId = b.orderId   inner join c_customerinfo c on c.customerid = b.customerid where  b.shop_code in (" + getshopcode() + ")  " +
                    " and paymentdate between '" + super_StartDate.DateTime.ToString("yyyyMMdd") + "' and '" + super_EndDate.DateTime.ToString("yyyyMMdd") + "' " + where + " order by c.customerid,b.orderId ").Tables[0];
                gridControl3.DataSource = dt;
                // Must run after the DataSource is set, because BindMoney reads rows from
                // gridView3, not from dt.
                BindMoney();
            }

        }

        /// <summary>
        /// Sums payment_money per paytype text over the view's data rows and writes each sum to its
        /// label. For example, rows 现金 100, 现金 50, 刷卡 30 and one unmatched type 20 give lab_xj
        /// ￥150, lab_sk ￥30, lab_zss ￥200 and lab_all 4.
        /// </summary>
        private void BindMoney()/* 计算收款金额 */
        {
            decimal xjs = 0;
            decimal sks = 0;
            decimal vipzfs = 0;
            //银行卡转账
            decimal yhs = 0;
            decimal xyks = 0;
            // Collects every pay type with no case below; it has no label of its own but is still
            // counted in the lab_zss total.
            decimal _qt = 0; //其他
            decimal _zfbzz = 0; //支付宝转账
            decimal _wxzz = 0;//微信转账
            decimal _zfb = 0;//支付宝
            decimal _wx = 0;//微信
            decimal _yhj = 0;//优惠劵
            decimal _hysm = 0;
            decimal _jd = 0;
            decimal _tb = 0;
            decimal _tm = 0;

            // DataRowCount and GetDataRow(i) use visible row order, so rows hidden by a grid
            // filter are left out of the sums.
            for (int i = 0; i < gridView3.DataRowCount; i++)
            {
                switch (gridView3.GetDataRow(i)["paytype"].ToString())
                {
                    case "现金":
                        // payment_money goes through ToString and decimal.Parse; a DBNull becomes
                        // an empty string, which decimal.Parse rejects with a FormatException.
                        xjs = xjs + decimal.Parse(gridView3.GetDataRow(i)["payment_money"].ToString());
                        break;
                    case "刷卡":
                        sks = sks + decimal.Parse(gridView3.GetDataRow(i)["payment_money"].ToString());
                        break;
                    case "VIP卡":
                        vipzfs = vipzfs + decimal.Parse(gridView3.GetDataRow(i)["payment_money"].ToString());
                        break;

                    case "银行转账":
                        yhs = yhs + decimal.Parse(gridView3.GetDataRow(i)["payment_money"].ToString());
                        break;

                    case "信用卡":
                        xyks = xyks + decimal.Parse(gridView3.GetDataRow(i)["payment_money"].ToString());
                        break;

                    case "支付宝":
                        _zfb = _zfb + decimal.Parse(gridView3.GetDataRow(i)["payment_money"].ToString());
                        break;

                    case "微信":
                        _wx = _wx + decimal.Parse(gridView3.GetDataRow(i)["payment_money"].ToString());
                        break;
                    case "优惠卷":
                        _yhj = _yhj + decimal.Parse(gridView3.GetDataRow(i)["payment_money"].ToString());
                        break;
                    case "会员扫码":
                        _hysm = _hysm + decimal.Parse(gridView3.GetDataRow(i)["payment_money"].ToString());
                        break;
                    case "微信转账":
                        _wxzz = _wxzz + decimal.Parse(gridView3.GetDataRow(i)["payment_money"].ToString());
                        break;
                    case "支付宝转账":
                        _zfbzz = _zfbzz + decimal.Parse(gridView3.GetDataRow(i)["payment_money"].ToString());
                        break;
                    case "京东":
                        _jd = _jd + decimal.Parse(gridView3.GetDataRow(i)["payment_money"].ToString());
                        break;
                    case "淘宝":
                        _tb = _tb + decimal.Parse(gridView3.GetDataRow(i)["payment_money"].ToString());
                        break;
                    case "天猫":
                        _tm = _tm + decimal.Parse(gridView3.GetDataRow(i)["payment_money"].ToString());
                        break;

                    default:
                        _qt = _qt + decimal.Parse(gridView3.GetDataRow(i)["payment_money"].ToString());
                        break;
                }
            }
            lab_xj.Text = "￥" + xjs.ToString();
            lab_sk.Text = "￥" + sks.ToString();
            lab_yh.Text = "￥" + yhs.ToString();
            lab_xyk.Text = "￥" + xyks.ToString();
            lab_VIPzf.Text = "￥" + vipzfs.ToString();
            lab_zfb.Text = "￥" + _zfb.ToString();
            lab_wxzf.Text = "￥" + _wx.ToString();

            lab_yhj.Text = "￥" + _yhj.ToString();
            lab_hysm.Text = "￥" + _hysm.ToString();
            lab_wxzz.Text = "￥" + _wxzz.ToString();
            lab_zfbzz.Text = "￥" + _zfbzz.ToString();
            lab_jd.Text = "￥" + _jd.ToString();
            lab_tb.Text = "￥" + _tb.ToString();
            lab_tm.Text = "￥" + _tm.ToString();
            // The count is data rows only, matching the rows summed above.
            lab_all.Text = this.gridView3.DataRowCount.ToString();
            lab_zss.Text = "￥" + (xjs + sks + vipzfs + yhs + xyks + _qt + _zfb + _wx + _yhj + _hysm + _wxzz + _zfbzz + _jd + _tb + _tm).ToString();
        }



        /*审核支付凭证*/
        private void btn_isaudit_Click(object sender, EventArgs e)
        {
            // The selection check runs before the Function.H3 check, so with nothing selected the
            // user gets the selection message even without that flag.
            if (this.gridView3.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择要审核的款项！", "系统提示");
                return;
            }
            if (!Client.Instance.Operater.Function.H3)
            {
                XtraMessageBox.Show("抱歉您没有相关操作权限！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // MessageBoxDefaultButton.Button2 makes No the default, so pressing Enter does not
            // confirm.
            if (XtraMessageBox.Show("确定要审核选中的款项？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // One OpRecord is reused for every row; only Customer_id and OldData change before
                // each AddOpRecord call.
                OpRecord opRecord = new OpRecord();
                opRecord.OperationType = OpType.Rebuild;
                opRecord.ClassName = "财务核账";
                opRecord.Operater = Client.Instance.Operater;
                int icount = 0;
                int[] selectRow = this.gridView3.GetSelectedRows();
                for (int i = 0; i < selectRow.Length; i++)
                {
                    // Rows already showing 已核账 are skipped, so selecting them again sends no
                    // update and writes no log entry.
                    if (this.gridView3.GetDataRow(selectRow[i])["isaudit"].ToString() == "已核账")
                    {

                    }
                    else
                    {
                        List<string> l_str = new List<string>();
                        l_str.Add("update c_paymentcontent set isaudit = 1 where id = '" + this.gridView3.GetDataRow(selectRow[i])["id"].ToString() + "' ");
                        // Each row is sent in its own bill call, so a failure affects only that
                        // row. That row is not logged, not counted and keeps its old status, while
                        // the loop goes on with the rest.
                        if (Client.Instance.bill(l_str))
                        {
                            opRecord.Customer_id = this.gridView3.GetDataRow(selectRow[i])["orderId"].ToString();
                            opRecord.OldData = "已核账[核账项目：" + this.gridView3.GetDataRow(selectRow[i])["payclass"].ToString() + "；核账ID："+this.gridView3.GetDataRow(selectRow[i])["id"].ToString()+"。]";
                            Client.Instance.AddOpRecord(opRecord);
                            // Changing the bound row updates the grid without a new query. The
                            // totals need no recount because the status does not enter BindMoney's
                            // sums.
                            this.gridView3.GetDataRow(selectRow[i])["isaudit"] = "已核账";
                            icount++;
                        }
                    }
                }
                // icount counts only rows whose update succeeded, so the number can be smaller
                // than the selection.
                XtraMessageBox.Show("审核成功" + icount.ToString() + " 笔！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /*取消审核支付凭证*/
        private void btn_cancels_Click(object sender, EventArgs e)
        {
            // Works like btn_isaudit in reverse, using the Function.H4 flag and setting isaudit
            // back to 0 for rows shown as 已核账.
            if (this.gridView3.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择要取消审核的款项！", "系统提示");
                return;
            }
            if (!Client.Instance.Operater.Function.H4)
            {
                XtraMessageBox.Show("抱歉您没有相关操作权限！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (XtraMessageBox.Show("确定要取消审核选中的款项？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                OpRecord opRecord = new OpRecord();
                opRecord.OperationType = OpType.Rebuild;
                opRecord.ClassName = "财务核账";
                opRecord.Operater = Client.Instance.Operater;
                // This value is replaced with the row's orderId before each record is written, so
                // it never reaches AddOpRecord.
                opRecord.Customer_id = "取消核账";
                List<string> l_str = new List<string>();

                int icount = 0;
                int[] selectRow = this.gridView3.GetSelectedRows();
                for (int i = 0; i < selectRow.Length; i++)
                {
                    // Rows already showing 未核账 are skipped and are not counted.
                    if (this.gridView3.GetDataRow(selectRow[i])["isaudit"].ToString() == "未核账")
                    {

                    }
                    else
                    {
                        List<string> l_str1 = new List<string>();
                        l_str1.Add("update c_paymentcontent set isaudit = 0 where id = '" + this.gridView3.GetDataRow(selectRow[i])["id"].ToString() + "' ");
                    
                        // Same per-row pattern as auditing: the log entry, the row text change and
                        // the count happen only when bill succeeds.
                        if (Client.Instance.bill(l_str1))
                        {
                            opRecord.Customer_id = this.gridView3.GetDataRow(selectRow[i])["orderId"].ToString();
                            opRecord.OldData = "取消核账[核账项目：" + this.gridView3.GetDataRow(selectRow[i])["payclass"].ToString() + "；核账ID：" + this.gridView3.GetDataRow(selectRow[i])["id"].ToString() + "。]";
                            Client.Instance.AddOpRecord(opRecord);
                            this.gridView3.GetDataRow(selectRow[i])["isaudit"] = "未核账";
                            icount++;
                        }
                    }
                }
                XtraMessageBox.Show("取消审核成功" + icount.ToString() + " 笔！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Shared by the three filter lookups. Backspace sets EditValue to null, and BindGridview
        /// then adds no condition for that filter.
        /// </summary>
        private void cm_isaudit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back)
            {
                (sender as DevExpress.XtraEditors.LookUpEdit).EditValue = null;
            }
            else
            {
                return;
            }
        }

        #region 显示行号
        /// <summary>
        /// Row handles start at 0, so the indicator shows handle + 1. Negative handles, used for
        /// rows that are not data rows, keep their default text.
        /// </summary>
        private void gridView3_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle >= 0)
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
        }
        #endregion

        /// <summary>
        /// Needs the Function.H5 flag. When the view has no data rows, the click does nothing and
        /// no dialog opens.
        /// </summary>
        private void btn_DCExcel_Click(object sender, EventArgs e)
        {
            if (!Client.Instance.Operater.Function.H5)
            {
                XtraMessageBox.Show("抱歉您没有相关操作权限！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (gridView3.DataRowCount > 0)
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Title = "导出Excel";
                //设置文件类型
                saveFileDialog.Filter = "Excel文件(*.xls)|*.xls";
                //设置默认文件名（可以不设置）
                saveFileDialog.FileName = "财务核账";

                //按下确定选择的按钮
                DialogResult dr = saveFileDialog.ShowDialog(this);

                //如果点击了保存按钮
                if (dr == DialogResult.OK)
                {
                    XlsExportOptions options = new XlsExportOptions();
                    // Writes what gridControl3 currently shows, including row order and visible
                    // columns, to the chosen .xls path.
                    this.gridControl3.ExportToXls(saveFileDialog.FileName);
                    //提示是否打开导出的文件
                    if (XtraMessageBox.Show("导出成功！是否打开文件？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Process.Start on a file path opens it with the program the system
                        // associates with .xls files.
                        System.Diagnostics.Process.Start(saveFileDialog.FileName); //打开导出的文件
                    }

                }

            }


        }

        /// <summary>
        /// Opens the shop picker seeded with the current codes. Only on OK are both labels
        /// replaced; the grid is not reloaded, so the new shops apply from the next query.
        /// </summary>
        private void lb_searchshop_Click(object sender, EventArgs e)
        {
            Frm_shareCustomerNew frm = new Frm_shareCustomerNew(lb_code.Text);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                lb_code.Text = frm.Returnshopcode;
                lb_showshop.Text = frm.Returnshopname;
            }
        }

    }
}
