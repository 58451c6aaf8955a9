/*
 * Shows customer orders in a grid with filters and summary totals. Load fills the lookups from the
 * client's base data and the operator's shop table, stores a quoted list of the operator's shop
 * codes in the hidden label lab_listkey, and binds the staff lookups for the current shop.
 * Choosing another shop rebinds the staff lookups. The query button turns each filled filter into
 * an "and" clause, runs a join of c_customerinfo and c_customerorder, and binds the result.
 * SumMoneys then reads the bound rows back from the grid to fill the bottom labels. The Excel
 * button exports whatever the grid currently holds.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DorvaTixCommon.Util;
using DorvaTixControls;
using DorvaTixControls.Controls.button;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Nodes;

namespace FenlaRa.A_Statistics
{
    public partial class Frm_CustomerOrder : UserControl
    {
        #region 变量

        /// <summary>
        /// Style helper whose setDgv is applied to gridView1 in Load.
        /// </summary>
        ControlStyle gstyle = new ControlStyle();
        /// <summary>
        /// Operator's shop code, read in Load and used for the first staff binding.
        /// </summary>
        private string _thisShopCode;
        private string _thisShopName;

        #endregion 变量

        #region 构造函数

        public Frm_CustomerOrder()
        {
            // Only the designer layout is built here; all data binding is deferred to the Load
            // event.
            InitializeComponent();   
     
        }

        #endregion

        #region 自定义事件

        /// <summary>
        /// Runs once when the control loads. The shop lookup is bound and given its initial value
        /// before its change handler is attached on the last line, so that assignment does not
        /// trigger a rebind; BindingControls is called explicitly instead.
        /// </summary>
        private void Frm_CustomerOrder_Load(object sender, System.EventArgs e)
        {
            gstyle.setDgv(gridView1);           
            _thisShopCode = ContractClient.Client.Instance.Operater.Shopcode;
            _thisShopName = ContractClient.Client.Instance.Operater.Shopname;

            DataTable dt = ContractClient.Client.Instance.Operater.OpertionShop;
            if(dt.Rows.Count>0)
            {
                string tt = "";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Builds the IN list for the "全部" case; codes A1 and B2 give "'A1','B2',", and
                    // TrimEnd then drops the trailing comma. With no shop rows the label keeps its
                    // designer text "0".
                    tt+="'"+ EscapeSql(dt.Rows[i]["shop_code"].ToString())+"',";
                }
                lab_listkey.Text = tt.TrimEnd(',');
            }

            // Works on a copy so the extra "全部" row is not added to the operator's own shop table.
            DataTable sdt = dt.Copy();
            DataRow dr = sdt.NewRow();
            dr["brandclass_id"] = "0";
            dr["brandclass"] = "0000";
            dr["shop_code"] = "0000";
            dr["shop_name"] = "全部";
            dr["ParentID"] = "0";
            sdt.Rows.Add(dr);

            DataView view = sdt.DefaultView;
            // The sort compares shop_code as text, so the 0000 row is placed ahead of any code
            // that compares greater.
            view.Sort = "shop_code";

            // ToTable produces a new table in the view's sorted order, and that table becomes the
            // lookup's data source.
            sdt = view.ToTable();

            //绑定店面选择
            look_ShopName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            look_ShopName.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            look_ShopName.Properties.DataSource = sdt;
            look_ShopName.Properties.DisplayMember = "shop_name";
            look_ShopName.Properties.ValueMember = "shop_code";
            look_ShopName.Properties.NullText = "";
            // Starts on the operator's own shop rather than "全部", so the first query is limited to
            // that shop.
            look_ShopName.EditValue = ContractClient.Client.Instance.Operater.Shopcode;

            //统计日期默认值
            super_StartDate.DateTime = DateTime.Now;
            super_EndDate.DateTime = DateTime.Now;

            //绑定日期类型
            MyDataTable my_order = new MyDataTable();
            // Only one date type exists, keyed "0". BindGridview switches on this display text, so
            // changing the text would silently drop the date filter.
            my_order.Add("0", "订单日期");
           
             cmb_DateType.Properties.DataSource = my_order.Dt;
            cmb_DateType.Properties.DisplayMember = "value";
            cmb_DateType.Properties.ValueMember = "key";
            cmb_DateType.Properties.NullText = "";
            cmb_DateType.EditValue = "0";

            //绑定套系名称
            cmb_packagename.Properties.DataSource =
                ContractClient.Client.Instance.exeSql("select distinct LTRIM(RTRIM(package_name))  as   PageName  from c_customerorder  where package_name is not null")
                    .Tables[0];

            // Display and value are both the trimmed package name, and the query filters on that
            // text.
            cmb_packagename.Properties.DisplayMember = "PageName";
            cmb_packagename.Properties.ValueMember = "PageName";
            cmb_packagename.Properties.NullText = "";

            // These base-set lookups use id as their value, but BindGridview filters on the
            // displayed name, so the id only signals that a choice was made.
            cmb_acceptoraddress.Properties.DataSource = ContractClient.Client.Instance.getBaseSet(BaseAddress.接单点,null).Tables[0];
            cmb_acceptoraddress.Properties.DisplayMember = "acceptoraddress_name";
            cmb_acceptoraddress.Properties.ValueMember = "id";
            cmb_acceptoraddress.Properties.NullText = "";

            cmb_cssname.Properties.DataSource = ContractClient.Client.Instance.getBaseSet(BaseAddress.客户来源, null).Tables[0];
            cmb_cssname.Properties.DisplayMember = "cus_name";
            cmb_cssname.Properties.ValueMember = "id";
            cmb_cssname.Properties.NullText = "";

            cmb_area.Properties.DataSource = ContractClient.Client.Instance.getBaseSet(BaseAddress.客户分区, null).Tables[0];
            cmb_area.Properties.DisplayMember = "area_name";
            cmb_area.Properties.ValueMember = "id";
            cmb_area.Properties.NullText = "";

            cmb_consumptiontype.Properties.DataSource = ContractClient.Client.Instance.getBaseSet(BaseAddress.消费类型, null).Tables[0];
            cmb_consumptiontype.Properties.DisplayMember = "consumption_name";
            cmb_consumptiontype.Properties.ValueMember = "id";
            cmb_consumptiontype.Properties.NullText = "";

            DataView dv = ContractClient.Client.Instance.Operater.OpertionShop.DefaultView;
            DataTable dt1 = dv.ToTable(true, new string[] { "brandclass", "brandclass_id" });  
          
            // Staff lookups are bound explicitly here because the change handler is not attached
            // yet.
            BindingControls(_thisShopCode);

            look_ShopName.EditValueChanged += Look_ShopName_EditValueChanged;
        }

        private void Look_ShopName_EditValueChanged(object sender, EventArgs e)
        {
            // Convert.ToString turns a null EditValue into "", which BindingControls then ignores.
            BindingControls(Convert.ToString(look_ShopName.EditValue));
        }

        private void BindingControls(string shopid)
        {
            // For "0000" (all shops) or an empty code, the staff lookups keep whatever data source
            // they already had.
            if (shopid != "0000")
            {
                if (!string.IsNullOrEmpty(shopid))
                {
                    //绑定销售门市
                    cmb_storeconsuitant1.Properties.DataSource = ContractClient.Client.Instance.getPersonDuty(PersonDuty.销售门市, shopid).Tables[0];
                    cmb_storeconsuitant1.Properties.DisplayMember = "StaffName";
                    cmb_storeconsuitant1.Properties.ValueMember = "StaffID";
                    cmb_storeconsuitant1.Properties.NullText = "--请选择--";

                    //绑定网销门市
                    cmb_storeconsuitant2.Properties.DataSource = ContractClient.Client.Instance.getPersonDuty(PersonDuty.网销门市, shopid).Tables[0];
                    cmb_storeconsuitant2.Properties.DisplayMember = "StaffName";
                    cmb_storeconsuitant2.Properties.ValueMember = "StaffID";
                    cmb_storeconsuitant2.Properties.NullText = "--请选择--";

                  
                }
            }
        }

        private void btn_sel_Click(object sender, System.EventArgs e)
        {
            // The query is run only on an explicit click; changing a filter does not refresh the
            // grid.
            BindGridview();
        }

        /// <summary>
        /// 转义拼入SQL的文本中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles single quotes so a value ends its SQL literal where intended; a'b becomes
            // a''b. Null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        private void BindGridview()
        {
            // sql collects the filter clauses, each starting with " and ". sql1 holds the
            // void-status clause, which by default keeps only orders that are not voided.
            string sql = "";
            string sql1 = " and (b.blankoutannal=0 or  b.blankoutannal is  null)";
            // Empty date fields or no date type stop the query with a message, and the grid is
            // left unchanged.
            if (super_StartDate.Text == "" || super_EndDate.Text == "")
            {
                XtraMessageBox.Show("请输入日期范围", "系统提示");
            }
            else if (cmb_DateType.EditValue == null)
            {
                XtraMessageBox.Show("请选择日期类型", "系统提示");
            }
            else
            {
                if (cmb_DateType.EditValue != null)
                {
                    switch (cmb_DateType.Text.ToString())
                    {
                        case "订单日期":
                            // Both ends are formatted as eight-digit yyyyMMdd strings and compared
                            // with BETWEEN, so the range includes both end dates.
                            sql += " and b.targetdate between '" + super_StartDate.DateTime.ToString("yyyyMMdd") + "' and '" + super_EndDate.DateTime.ToString("yyyyMMdd") + "' ";
                            break;
                        
                    }
                }

                // From here each lookup adds a clause only when it has a value (Backspace clears
                // it to null). The clause compares the displayed Text, not the EditValue.
                if (cmb_packagename.EditValue != null)
                {
                    sql = sql + " and b.package_name='" + EscapeSql(cmb_packagename.Text) + "' ";
                }

                if (cmb_storeconsuitant1.EditValue != null)
                {

                    sql = sql + " and b.storeconsuitant1='" + EscapeSql(cmb_storeconsuitant1.Text) + "' ";

                }

                if (cmb_acceptoraddress.EditValue != null)
                {

                    sql = sql + " and b.acceptor_address='" + EscapeSql(cmb_acceptoraddress.Text) + "' ";
                }

                if (cmb_cssname.EditValue != null)
                {

                    sql = sql + " and a.cssname='" + EscapeSql(cmb_cssname.Text) + "' ";
                }

                if (cmb_area.EditValue != null)
                {

                    sql = sql + " and a.area='" + EscapeSql(cmb_area.Text) + "' ";
                }

                if (cmb_consumptiontype.EditValue != null)
                {

                    sql = sql + " and b.consumption_type='" + EscapeSql(cmb_consumptiontype.Text) + "' ";
                }

                if (cmb_storeconsuitant2.EditValue != null)
                {

                    sql = sql + " and b.storeconsuitant2='" + EscapeSql(cmb_storeconsuitant2.Text) + "' ";
                }

                if (txt_Search.EditValue != null)
                {
                    // Text that is only whitespace adds no clause. Otherwise the trimmed text is
                    // matched as a substring of the order ID and of either partner's name or
                    // phone.
                    if (txt_Search.Text.Trim().Length > 0)
                        sql = sql + " and (b.orderId like '%" + EscapeSql(txt_Search.Text.Trim()) + "%' or a.mname like '%" + EscapeSql(txt_Search.Text.Trim()) + "%' or a.mphone like '%" + EscapeSql(txt_Search.Text.Trim()) + "%' or a.wname like '%" + EscapeSql(txt_Search.Text.Trim()) + "%' or a.wphone like '%" + EscapeSql(txt_Search.Text.Trim()) + "%')";

                }

                // The choice is made on the displayed text "全部", not on the 0000 code.
                if (look_ShopName.Text != "全部")
                {
                    sql = sql + " and b.shop_code='" + EscapeSql(Convert.ToString(look_ShopName.EditValue)) + "' ";
                }
                else
                {
                    // Reuses the quoted code list built in Load. It is inserted as-is, because
                    // each code was already escaped when the list was built.
                    sql = sql + " and b.shop_code in ("+lab_listkey.Text+") ";
                }
               
                if (chk_blankoutannal.Checked)
                {
                    // Replaces the default, so ticking this box shows only voided orders instead
                    // of adding them to the results.
                    sql1 = " and b.blankoutannal=1 ";
                }
                // The amount range applies to the one radio button checked in panel2. The radios
                // are mutually exclusive, so at most one clause is added, using txt_money1 and
                // txt_money2 (both default to "0") as quoted bounds.
                if (checkBox1.Checked)
                {
                    if (rdb_Monetary.Checked)
                    {
                        sql = sql + " and b.total_money between '" + EscapeSql(txt_money1.Text) + "' and '" + EscapeSql(txt_money2.Text) + "' ";
                    }
                    if (rdb_Reserve.Checked)
                    {
                        sql = sql + " and b.bargain_money between '" + EscapeSql(txt_money1.Text) + "' and '" + EscapeSql(txt_money2.Text) + "' ";
                    }
                    if (rdb_Balance.Checked)
                    {
                        sql = sql + " and b.nopayment_money between '" + EscapeSql(txt_money1.Text) + "' and '" + EscapeSql(txt_money2.Text) + "' ";
                    }
                    if (rdb_payed.Checked)
                    {
                        sql = sql + " and b.payment_money between '" + EscapeSql(txt_money1.Text) + "' and '" + EscapeSql(txt_money2.Text) + "' ";
                    }
                }

                // "where 1=1" lets every collected fragment begin with "and". Results are ordered
                // by customer and then by order ID.
                DataTable dt = ContractClient.Client.Instance.exeSql(
                    "select a.mname,a.mphone,a.wname,a.wphone,a.viptype,b.*,CONCAT_WS(' ',a.mname, a.wname) as xingming,\r\nCONCAT_WS(' ',a.mphone, a.wphone) as shouji,b.servicenumber, case b.order_type when 1 then '完成' else '' end as order_type1,\r\ncase b.blankoutannal when 1 then '本单作废' else '' end as blankoutannal1,mwechat,wwechat,address,mbirthdate,wbirthdate,weddingdate,a.cssname,a.area  \r\nfrom c_customerinfo a inner join c_customerorder b on a.customerid = b.customerid  where 1=1 " + sql + sql1 + " order by a.customerid,b.orderId "
                    ).Tables[0];

                // The table is bound before SumMoneys runs because SumMoneys reads the rows
                // through gridView1, not through dt.
                this.gridControl1.DataSource = dt;
                //统计金额
                SumMoneys();

            }
        }

        /// <summary>
        /// flag 为空时取全部可操作店面，否则取该品牌下的店面
        /// </summary>
        /// <param name="flag"></param>
        /// <returns></returns>
        private string getwhere(string flag)
        {
            // Starts with a single space so the final Substring, which removes the trailing comma,
            // also works when nothing matches: " " has length 1 and yields "".
            string str = " ";
            for (int i = 0; i < ContractClient.Client.Instance.Operater.OpertionShop.Rows.Count; i++)
            {
                    if (flag == "")
                    {
                        str = str + "'" + ContractClient.Client.Instance.Operater.OpertionShop.Rows[i]["shop_code"].ToString() + "',";
                    }
                    else
                    {
                        if (ContractClient.Client.Instance.Operater.OpertionShop.Rows[i]["brandclass_id"].ToString() == flag)
                        {                            
                            str = str + "'" + ContractClient.Client.Instance.Operater.OpertionShop.Rows[i]["shop_code"].ToString() + "',";
                        }
                    }                

            }

            // Drops the last character, which is the trailing comma whenever at least one code was
            // added.
            return str.Substring(0, str.Length - 1);
        }

        /// <summary>
        /// 统计金额并显示
        /// </summary>
        private void SumMoneys()
        {
            // With no rows the summary labels are reset to zero.
            if (gridView1.DataRowCount > 0)
            {
                decimal bargain_money = 0;//一销总额
                decimal supplementary_money = 0;//二销总额
                decimal total_money = 0;//总订单额
                decimal payment_money = 0;//总已付
                decimal nopayment_money = 0;//总欠款款
                int orderze = 0;//一销金额为0的订单数
                int erzongshu = 0;//订单数
                //已统计的订单编号
                ArrayList arr = new ArrayList();

                // Each orderId is counted once. If an order appears in three rows, only its first
                // row's amounts are added and erzongshu grows by one.
                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    //订单去重
                    if (arr.Contains(gridView1.GetDataRow(i)["orderId"].ToString()))
                    {
                        continue;
                    }
                    arr.Add(gridView1.GetDataRow(i)["orderId"].ToString());
                    erzongshu += 1;
                    if (gridView1.GetDataRow(i)["bargain_money"].ToString() != "")
                    {
                        // Empty cells are skipped. A non-empty value that is not a number makes
                        // Decimal.Parse throw.
                        bargain_money += Decimal.Parse(gridView1.GetDataRow(i)["bargain_money"].ToString());
                        // Counts an order only when its text is exactly "0".
                        if (gridView1.GetDataRow(i)["bargain_money"].ToString() == "0")
                        {
                            orderze += 1;
                        }                        
                    }

                    if (gridView1.GetDataRow(i)["supplementary_money"].ToString() != "")
                    {
                        supplementary_money += Decimal.Parse(gridView1.GetDataRow(i)["supplementary_money"].ToString());
                    }

                    if (gridView1.GetDataRow(i)["total_money"].ToString() != "")
                    {
                        total_money += Decimal.Parse(gridView1.GetDataRow(i)["total_money"].ToString());
                    }

                    if (gridView1.GetDataRow(i)["payment_money"].ToString() != "")
                    {
                        payment_money += Decimal.Parse(gridView1.GetDataRow(i)["payment_money"].ToString());
                    }

                    if (gridView1.GetDataRow(i)["nopayment_money"].ToString() != "")
                    {
                        nopayment_money += Decimal.Parse(gridView1.GetDataRow(i)["nopayment_money"].ToString());
                    }
                }
                lb_all.Text = erzongshu.ToString() + "笔";
                lb_AM1.Text = bargain_money.ToString();
                lb_AM2.Text = supplementary_money.ToString();
                lb_AM3.Text = total_money.ToString();
                lb_AM4.Text = payment_money.ToString();
                lb_AM5.Text = nopayment_money.ToString();

                // Averages are taken over distinct orders and rounded to two places; 1000 over 3
                // orders gives 333.33. A zero total shows "0".
                if (bargain_money > 0 && erzongshu > 0)
                {
                    lab_yixiaojunzhi.Text = Decimal.Round(bargain_money / erzongshu, 2).ToString();
                }
                else
                {
                    lab_yixiaojunzhi.Text = "0";
                }

                if (supplementary_money > 0 && erzongshu > 0)
                {
                    lab_erxiaojunzhi.Text = Decimal.Round(supplementary_money / erzongshu, 2).ToString();
                }
                else
                {
                    lab_erxiaojunzhi.Text = "0";
                }
                // lab_all shows the raw row count including repeated orders, while lb_all shows
                // the count of distinct orders.
                lab_all.Text = gridView1.DataRowCount.ToString() + "笔";
            }
            else
            {
                lb_all.Text = "0笔";
                lb_AM1.Text = "0";
                lb_AM2.Text = "0";
                lb_AM3.Text = "0";
                lb_AM4.Text = "0";
                lb_AM5.Text = "0";
                lab_yixiaojunzhi.Text = "0";
                lab_erxiaojunzhi.Text = "0";
                lab_all.Text = "0笔";
            }
        }


        #endregion

        #region 系统事件

        //下拉列表退格键
        private void cmb_packagename_KeyDown(object sender, KeyEventArgs e)
        {
            // Shared by several lookups: Backspace clears the selection to null, so BindGridview
            // skips that filter.
            if (e.KeyCode == Keys.Back)
                ((LookUpEdit) sender).EditValue = null;
        }

        private void btn_DCExcel_Click(object sender, EventArgs e)
        {
            // Export is offered only when the grid has rows; otherwise the click does nothing.
            if (gridView1.DataRowCount > 0)
            {
                SaveFileDialog m_SFD = new SaveFileDialog();
                m_SFD.Title = "导出Excel";
                m_SFD.Filter = "Excel文件(*.xls)|*.xls";
                m_SFD.FileName = "订单信息统计";
                DialogResult mSfd = m_SFD.ShowDialog(this);
                if (mSfd == DialogResult.OK)
                {
                    DevExpress.XtraPrinting.XlsExportOptions xlso = new DevExpress.XtraPrinting.XlsExportOptions();
                    // Writes the grid's current view to the chosen path in the .xls format.
                    gridControl1.ExportToXls(m_SFD.FileName);
                    DialogResult ret = XtraMessageBox.Show("导出成功！是否打开文件？", "系统提示", MessageBoxButtons.YesNo,
                           MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (ret == DialogResult.Yes)
                    {
                        // Opens the exported file with whatever program the system associates with
                        // .xls.
                        System.Diagnostics.Process.Start(m_SFD.FileName);
                    }
                }
            }


        }

        #endregion

     
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                // Shows a 1-based row number in the indicator column. Negative handles, which are
                // not data rows, keep their default text.
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private void btn_sel_Load(object sender, EventArgs e)
        {

        }


    }
}
