/*
 * Builds a payment-detail statistics screen: on load it fills the shop, payment class, payment
 * type and customer source lookups, each with an added "全部" entry, and binds the per-shop fund and
 * cashier lookups. The query button builds an SQL WHERE fragment from the filters, runs one joined
 * query through Client.Instance.exeSql and binds the result to gridControl3. BindMoney then reads
 * the rows back from gridView3 and writes per-method and per-class sums into the bottom labels, so
 * it must run after the grid has its data source. The hidden label lab_listkey holds the quoted
 * list of the operator's shop codes, built in Load and used when "全部" shops is chosen. The grid
 * can be exported to an .xls file.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DorvaTixControls;
using FenlaRa.ContractClient;
using DorvaTixCommon.Util;
using System.Diagnostics;

namespace FenlaRa.A_Statistics
{
    public partial class Frm_PaymentStatistics : UserControl
    {
        /// <summary>
        /// Operator's shop code, captured in Load and used for the first BindingControls call
        /// before the shop lookup's change handler is attached.
        /// </summary>
        private string _thisShopCode;
        private string _thisShopName;
        /// <summary>
        /// Style helper applied to gridView3 at the start of Load.
        /// </summary>
        ControlStyle gstyle = new ControlStyle();
        public Frm_PaymentStatistics()
        {
            InitializeComponent();
        }

        private void Frm_PaymentStatistics_Load(object sender, EventArgs e)
        {

            gstyle.setDgv(gridView3);

            // Both dates get today's date in yyyyMMdd form, so the first query covers a single
            // day; BindGridview compares these strings against a.paymentdate with BETWEEN.
            super_StartDate.Text = DateTime.Now.ToString("yyyyMMdd");
            super_EndDate.Text = DateTime.Now.ToString("yyyyMMdd");
            _thisShopCode = Client.Instance.Operater.Shopcode;
            _thisShopName = Client.Instance.Operater.Shopname;
            DataTable dt = Client.Instance.Operater.OpertionShop;
            // With no rows, lab_listkey keeps its designer text "0", so a "全部" query filters on
            // shop_code in (0). Otherwise each code is escaped and quoted, e.g. codes A1 and B2
            // give 'A1','B2' after the trailing comma is trimmed.
            if (dt.Rows.Count > 0)
            {
                string s = "";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    s += "'"+ SqlEscape(dt.Rows[i]["shop_code"].ToString()) +"',";
                }
                lab_listkey.Text = s.TrimEnd(',');
            }
            // The operator's shop table is copied so the added "全部" row goes only into the
            // lookup's source. Its shop_code "0000" is the value BindingControls skips.
            DataTable dt_shop = dt.Copy();
            DataRow nianji = dt_shop.NewRow();
            nianji["brandclass_id"] = "0";
            nianji["brandclass"] = "0000";
            nianji["shop_code"] = "0000";
            nianji["shop_name"] = "全部";
            nianji["ParentID"] = "0";
            dt_shop.Rows.Add(nianji);
            DataView dv_shop = dt_shop.DefaultView;
            dv_shop.Sort = "shop_code";
            // ToTable turns the sorted view into a new table, so the lookup lists shops in
            // shop_code order.
            dt_shop = dv_shop.ToTable();
            look_ShopName.Properties.DataSource = dt_shop;
            look_ShopName.Properties.DisplayMember = "shop_name";
            look_ShopName.Properties.ValueMember = "shop_code";

            look_ShopName.Properties.NullText = "";
            look_ShopName.EditValue = Client.Instance.Operater.Shopcode;
            //收款类型
            MyDataTable myDataTable = new MyDataTable();
            // Keys 0 to 2 match the payclass codes in the query, but BindGridview chooses the
            // filter from the displayed text, so the text here must match its case labels.
            myDataTable.Add("0", "门市收款" );
            myDataTable.Add("1", "礼服收款");
            myDataTable.Add("2", "化妆收款");
            myDataTable.Add("3", "全部");
            cm_isaudit.Properties.DataSource = myDataTable.Dt;
            cm_isaudit.Properties.DisplayMember = "value";
            cm_isaudit.Properties.ValueMember = "key";
            // Key "3" selects "全部", which hits the default branch in BindGridview and adds no
            // payclass filter.
            cm_isaudit.EditValue = "3";

            //支付方式
            MyDataTable mDataTable = new MyDataTable();
            mDataTable.ALLGetPaytype();
            // A "全部" row whose key and value are both "全部" is appended; BindGridview sends that
            // text to its default case, so no paytype filter is added.
            DataRow dr = mDataTable.Dt.NewRow();
            dr["value"] = "全部";
            dr["key"] = "全部";
            mDataTable.Dt.Rows.Add(dr);
            cmb_payType.Properties.DataSource = mDataTable.Dt;
            cmb_payType.Properties.DisplayMember = "value";
            cmb_payType.Properties.ValueMember = "key";
            cmb_payType.EditValue = "全部";
            //客户来源
            DataTable dt_cssname = Client.Instance.getBaseSet(BaseAddress.客户来源, null).Tables[0];
            // The "全部" customer-source row gets id 0 and is selected by default; BindGridview
            // skips the filter when the text is "全部" or empty.
            var dr1 = dt_cssname.NewRow();
            dr1["cus_name"] = "全部";
            dr1["id"] = 0;
            dt_cssname.Rows.Add(dr1);
            cm_cussource.Properties.DataSource = dt_cssname;
            cm_cussource.Properties.DisplayMember = "cus_name";
            cm_cussource.Properties.ValueMember = "id";
            cm_cussource.EditValue = 0;

            // Runs before the change handler is attached below, so setting look_ShopName.EditValue
            // earlier in Load does not trigger a second bind.
            BindingControls(_thisShopCode);
            this.look_ShopName.EditValueChanged += new System.EventHandler(this.Look_ShopName_EditValueChanged); 
        }

        /// <summary>
        /// 绑定控件
        /// </summary>
        /// <param name="shopid"></param>
        private void BindingControls(string shopid)
        {
            // "0000" (the "全部" shop) and an empty code leave the fund and cashier lookups holding
            // whatever was last bound.
            if (shopid != "0000")
            {
                if (!string.IsNullOrEmpty(shopid))
                {
                    // The fund list gets an extra "全部" row with id 0, selected by default so no
                    // fund filter applies.
                    DataTable T_withdrawal = Client.Instance.getDateSetting("s_collectmoneyset", shopid, "").Tables[0];
                    DataRow dr = T_withdrawal.NewRow();
                    dr["collectitem_name"] = "全部";
                    dr["id"] = 0;
                    T_withdrawal.Rows.Add(dr);
                    this.cmb_collectmoney.Properties.DataSource = T_withdrawal;
                    this.cmb_collectmoney.Properties.DisplayMember = "collectitem_name";
                    this.cmb_collectmoney.Properties.ValueMember = "id";
                    this.cmb_collectmoney.EditValue = 0;

                    // The cashier list has no "全部" row; with NullText "" an unselected box has a
                    // null EditValue and BindGridview adds no cashier filter.
                    this.cmb_cashierman.Properties.DataSource = Client.Instance.getPersonDuty(PersonDuty.收银员, shopid).Tables[0];
                    this.cmb_cashierman.Properties.DisplayMember = "StaffName";
                    this.cmb_cashierman.Properties.ValueMember = "StaffID";
                    this.cmb_cashierman.Properties.NullText = "";
                }
            }       
        }

        /// <summary>
        /// 门店查询
        /// </summary>
        private void Look_ShopName_EditValueChanged(object sender, EventArgs e)
        {
            // Rebinds the fund and cashier lookups for the newly chosen shop; Convert.ToString
            // turns a cleared (null) value into "", which BindingControls ignores.
            BindingControls(Convert.ToString(this.look_ShopName.EditValue));
        }

        private void btn_sel_Click(object sender, EventArgs e)
        {
            BindGridview();
        }

        /// <summary>
        /// Doubles backslashes and single quotes so a value can sit inside a quoted SQL literal,
        /// e.g. O'Neil becomes O''Neil and a\b becomes a\\b; null gives "".
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? "" : value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindGridview()
        {
            string strsqlk = "";
            // A specific shop filters by its code from EditValue; "全部" uses the pre-quoted list in
            // lab_listkey, which is inserted without further escaping.
            if (this.look_ShopName.Text != "全部")
            {
                strsqlk += " and b.shop_code='" + SqlEscape(Convert.ToString(look_ShopName.EditValue)) + "' ";
            }
            else
            {
                strsqlk += " and b.shop_code in (" + lab_listkey.Text + ") ";
            }
            // A null value, for example after Backspace in cm_isaudit_KeyDown, skips this filter;
            // so does "全部", through the default case.
            if (cm_isaudit.EditValue != null)
            {
                switch (cm_isaudit.Text.ToString ())
                {
                    case "门市收款":
                        strsqlk += " and a.payclass=0 ";
                        break;
                    case "礼服收款":
                        strsqlk += " and a.payclass=1 ";
                        break;
                    case "化妆收款":
                        strsqlk += " and a.payclass=2 ";
                        break;
                    default:
                        break;
                }

            }
            if (cmb_payType.EditValue != null)
            {              
                // The displayed payment-type text is mapped to the numeric paytype code 0 to 13;
                // any other text, including "全部", adds no condition.
                switch (cmb_payType.Text.ToString())
                {
                    case "现金":
                        strsqlk += " and a.paytype=0 ";
                        break;
                    case "刷卡":
                        strsqlk += " and a.paytype=1 ";
                        break;
                    case "微信":
                        strsqlk += " and a.paytype=2 ";
                        break;
                    case "支付宝":
                        strsqlk += " and a.paytype=3 ";
                        break;
                    case "VIP卡":
                        strsqlk += " and a.paytype=4 ";
                        break;
                    case "银行转账":
                        strsqlk += " and a.paytype=5 ";
                        break;
                    case "信用卡":
                        strsqlk += " and a.paytype=6 ";
                        break;
                    case "优惠卷":
                        strsqlk += " and a.paytype=7 ";
                        break;
                    case "会员扫码":
                        strsqlk += " and a.paytype=8 ";
                        break;
                    case "微信转账":
                        strsqlk += " and a.paytype=9 ";
                        break;
                    case "支付宝转账":
                        strsqlk += " and a.paytype=10 ";
                        break;
                    case "京东":
                        strsqlk += " and a.paytype=11 ";
                        break;
                    case "淘宝":
                        strsqlk += " and a.paytype=12 ";
                        break;
                    case "天猫":
                        strsqlk += " and a.paytype=13 ";
                        break;
                    default:
                        break;
                }
            }
            if (cmb_cashierman.EditValue != null)
            {
                // Filters on the cashier's displayed StaffName text, not on the StaffID value
                // member, because a.cashierman is compared as a name.
                strsqlk += " and a.cashierman='" + SqlEscape(cmb_cashierman.Text) + "' ";
            }          
            //客户来源
            if (cm_cussource.EditValue != null)
            {
                if (!string.IsNullOrEmpty(cm_cussource.Text) && cm_cussource.Text != "全部")
                {
                    strsqlk += " and c.cssname='" + SqlEscape(cm_cussource.Text) + "' ";
                }
            }
            // Filters on the fund's display text against a.fundname; an empty box or "全部" adds
            // nothing.
            if (!string.IsNullOrEmpty(cmb_collectmoney.Text))
            {
                if (cmb_collectmoney.Text != "全部")
                {
                    strsqlk += " and a.fundname='" + SqlEscape(cmb_collectmoney.Text) + "' ";
                }
             
            }
            if (txt_Search.EditValue != null)
            {
                if (txt_Search.Text.Trim().Length > 0)
                {
                    // The trimmed search text is escaped once and matched with LIKE against the
                    // order id and both names and phones, e.g. "138" finds any order whose mphone
                    // or wphone contains 138.
                    string search = SqlEscape(txt_Search.Text.Trim());
                    strsqlk += " and (a.orderId like '%" + search + "%' or c.mname like '%" + search + "%' or c.mphone like '%" + search + "%' or c.wname like '%" + search + "%' or c.wphone like '%" + search + "%')";
                }

            }
            // Joins payment lines to their orders and customers. The CASE expressions turn
            // payclass and isaudit codes into the Chinese texts that BindMoney matches.
            // Client.Instance.PayType_sqlstr supplies the paytype text expression, and its output
            // must match BindMoney's switch labels. The date range and the strsqlk fragment are
            // appended last, and rows are ordered by order id.
            DataTable dataTable = Client.Instance.exeSql(@"SELECT  CONCAT_WS(' ',c.mname, c.wname) as xingming,CONCAT_WS(' ',c.mphone, c.wphone) as shouji ,c.cssname,a.id, a.orderId, a.customerid,case a.payclass " +
                                                         @" when 0 then '门市收款' " +
                                                         @" when 1 then '礼服收款' " +
                                                         @" when 2 then '化妆收款' " +
                                                         @" end as payclass" +
                                                       "\r\n," + Client.Instance.PayType_sqlstr + " as paytype" +
                                                @", a.paymentdate, a.paymenttime, a.payment_money, a.cashierman, a.fundname, a.collectmoneynumber, a.vipcardid, a.viptype, " +
                                                                         "\r\na.ourselfresource, a.othersource, a.acceptor_address, a.remarks,case   a.isaudit " +
                                                         @"when 1 then '已核账' " +
                                                       " else '未核账' " +
                                                      " end as isaudit," +
                                    @" a.shop_code, a.shop_name, a.create_time,a.isshow,a.suoshu, b.bargain_money,b.supplementary_money,b.total_money,b.payment_money,b.nopayment_money " +
                                   @" FROM c_paymentcontent a inner join  c_customerorder b on a.orderId = b.orderId   " +
                                                    " \r\ninner join c_customerinfo c on c.customerid = b.customerid " +
                                       "\r\nwhere a.paymentdate between '" + SqlEscape(super_StartDate.Text.ToString()) + @"' and '" + SqlEscape(super_EndDate.Text.ToString()) + @"' " + strsqlk +
                                        " order by  b.orderId ").Tables[0];
            gridControl3.DataSource = dataTable;
            // Must follow the DataSource assignment, since BindMoney reads its rows from
            // gridView3.
            BindMoney();
        }
        /// <summary>
        /// 金额统计
        /// </summary>
        private void BindMoney()
        {
            // Each row adds to exactly one payment-method total and, by its payclass text, to at
            // most one class total. For example, a 200 row with 门市收款, suoshu 后期补款 and paytype 微信
            // adds 200 to msex, to wx and to the grand total.
            decimal xj = 0, sk = 0, huiy = 0, yinh = 0, xin = 0, zfb = 0, wx = 0, yhj = 0, hysm = 0, wxzz = 0, zfbzz = 0, jd = 0, tb = 0, tm = 0, msyx=0, msex=0,lfje=0,zhpl=0,hzje=0;
            for (int i = 0; i < gridView3.DataRowCount; i++)
            {
                // Every row must carry a parsable payment_money; an empty value makes
                // decimal.Parse throw.
                decimal jdd = decimal.Parse(gridView3.GetDataRow(i)["payment_money"].ToString());
                if (gridView3.GetDataRow(i)["payclass"].ToString() == "门市收款")
                {
                    string fundname=gridView3.GetDataRow(i)["fundname"].ToString();
                    // Store payments are split by suoshu: 前期款 and 前期补款 count as first sale, 后期款
                    // and 后期补款 as second sale, and other values go to neither.
                    switch (gridView3.GetDataRow(i)["suoshu"].ToString())
                    {
                        case "前期款":
                        case "前期补款":
                            msyx += jdd;
                            break;
                        case "后期款":
                      
                        case "后期补款":
                            msex += jdd;
                            break;
                        default:
                    
                            break;
                    }
                }
                if (gridView3.GetDataRow(i)["payclass"].ToString() == "礼服收款")
                {
                    lfje += jdd;
                }
                if (gridView3.GetDataRow(i)["payclass"].ToString() == "化妆收款")
                {
                    hzje += jdd;
                }
                // The case labels must equal the texts the query produces for paytype; a row with
                // any other text falls to the default branch.
                switch (gridView3.GetDataRow(i)["paytype"].ToString())
                {
                    case "现金":
                        xj += decimal.Parse(gridView3.GetDataRow(i)["payment_money"].ToString());
                        break;
                    case "刷卡":
                        sk += decimal.Parse(gridView3.GetDataRow(i)["payment_money"].ToString());
                        break;
                    case "VIP卡":
                        huiy += decimal.Parse(gridView3.GetDataRow(i)["payment_money"].ToString());
                        break;
                    case "银行转账":
                        yinh += decimal.Parse(gridView3.GetDataRow(i)["payment_money"].ToString());
                        break;
                    case "信用卡":
                        xin += decimal.Parse(gridView3.GetDataRow(i)["payment_money"].ToString());
                        break;
                    case "支付宝":
                        zfb += decimal.Parse(gridView3.GetDataRow(i)["payment_money"].ToString());
                        break;
                    case "微信":
                        wx += decimal.Parse(gridView3.GetDataRow(i)["payment_money"].ToString());
                        break;
                    case "优惠卷":
                        yhj += decimal.Parse(gridView3.GetDataRow(i)["payment_money"].ToString());
                        break;
                    case "会员扫码":
                        hysm += decimal.Parse(gridView3.GetDataRow(i)["payment_money"].ToString());
                        break;
                    case "微信转账":
                        wxzz += decimal.Parse(gridView3.GetDataRow(i)["payment_money"].ToString());
                        break;
                    case "支付宝转账":
                        zfbzz += decimal.Parse(gridView3.GetDataRow(i)["payment_money"].ToString());
                        break;
                    case "京东":
                        jd += decimal.Parse(gridView3.GetDataRow(i)["payment_money"].ToString());
                        break;
                    case "淘宝":
                        tb += decimal.Parse(gridView3.GetDataRow(i)["payment_money"].ToString());
                        break;
                    case "天猫":
                        tm += decimal.Parse(gridView3.GetDataRow(i)["payment_money"].ToString());
                        break;
                    default:
                        zhpl += decimal.Parse(gridView3.GetDataRow(i)["payment_money"].ToString());
                        break;
                }
            }

            lab_xj.Text = "￥" + xj.ToString();
            lab_sk.Text = "￥" + sk.ToString();
            lab_vip.Text = "￥" + huiy.ToString();
            lab_yh.Text = "￥" + yinh.ToString();
            lab_xy.Text = "￥" + xin.ToString();
            lab_zfb.Text = "￥" + zfb.ToString();
            lab_wxzf.Text = "￥" + wx.ToString();
            lab_yhj.Text = "￥" + yhj.ToString();
            lab_hysm.Text = "￥" + hysm.ToString();
            lab_wxzz.Text = "￥" + wxzz.ToString();
            lab_zfbzz.Text = "￥" + zfbzz.ToString();
            lab_jd.Text = "￥" + jd.ToString();
            lab_tb.Text = "￥" + tb.ToString();
            lab_tm.Text = "￥" + tm.ToString();
            lab_msyx.Text = "￥" + msyx.ToString();
            lab_msex.Text = "￥" + msex.ToString();
            lab_lfje.Text = "￥" + lfje.ToString();
            lab_hzje.Text = "￥" + hzje.ToString();
            // The grand total adds thirteen method totals and leaves out coupons (yhj) and
            // default-branch rows. This matches the formula in label11, e.g. cash 100 plus coupon
            // 50 shows ￥100.
            lab_ZJe.Text = "￥" + (xj + sk + huiy + yinh + xin + zfb + wx + hysm + wxzz + zfbzz + jd + tb + tm);
            // Counts rows in the view, the same rows that were summed above.
            lab_all.Text = gridView3.DataRowCount.ToString();
        }
       

        private void cm_isaudit_KeyDown(object sender, KeyEventArgs e)
        {
            // Shared by the shop, cashier, payment-type and payment-class lookups: Backspace
            // clears the value to null, which BindGridview reads as no filter for the cashier,
            // payment-type and payment-class boxes.
            if (e.KeyCode == Keys.Back)
            {
                (sender as LookUpEdit).EditValue = null;
            }
        }
        /// <summary>
        /// 导出excel
        /// </summary>
        private void btn_DCExcel_Click(object sender, EventArgs e)
        {
            // Export is offered only when the grid has rows; ExportToXls writes the grid's columns
            // as they are shown.
            if (gridView3.DataRowCount > 0)
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();

                saveFileDialog.Title = "导出Excel";

                saveFileDialog.Filter = "Excel文件(*.xls)|*.xls";

                saveFileDialog.FileName = "实收明细统计";

                DialogResult result = saveFileDialog.ShowDialog(this);

                if (result == DialogResult.OK)
                {
                    DevExpress.XtraPrinting.XlsExportOptions optionsXls = new DevExpress.XtraPrinting.XlsExportOptions();

                    this.gridControl3.ExportToXls(saveFileDialog.FileName);

                    if (XtraMessageBox.Show("导出成功！是否打开文件？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // Opens the saved file with the shell's default program for .xls files.
                        Process.Start(saveFileDialog.FileName);
                    }
                }
            }
        }

        private void gridView3_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                // Only non-negative row handles are data rows and get a number; others keep their
                // default indicator text.
                if (e.RowHandle < 0)
                {

                }
                else
                {
                    // Handles are zero-based, so handle 0 shows "1".
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
        }
    }
}
