/*
 * Shows a searchable table of performance payment records (c_jobscore rows joined to order and
 * customer data) for the shops the operator can reach, with the total amount and row count below
 * the grid. On load it fills the filter lookups: shops plus an added "全部" row, payment class and
 * payment type. Picking a shop reloads that shop's department and staff tables, and picking a
 * department narrows the staff lookup to that department. The query button turns the filters into
 * SQL conditions appended to a fixed query, binds the result to the grid, then recomputes the
 * totals from the grid's rows; the export button writes the grid to an .xls file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using System.Data;
using System.Windows.Forms;
using FenlaRa.ContractClient;
using DorvaTixCommon.Util;
using System.Collections;
using System.Windows.Forms.DataVisualization.Charting;
using System.Diagnostics;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace FenlaRa.A_Statistics
{
    public partial class Frm_YeJiStatistics : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Operator's shop code and name, read on load; the code seeds the first BindingControls
        /// call.
        /// </summary>
        string _thisShopCode = null;
        string _thisShopName = null;
        ControlStyle gstyle = new ControlStyle();
        /// <summary>
        /// Departments of the currently chosen shop, replaced by BindingControls and bound as the
        /// department lookup's source.
        /// </summary>
        System.Data.DataTable dp = new System.Data.DataTable();
        /// <summary>
        /// Staff of the currently chosen shop, kept unbound so cmb_department_name_EditValueChanged
        /// can filter it by department.
        /// </summary>
        System.Data.DataTable staff = new System.Data.DataTable();
        public Frm_YeJiStatistics()
        {
            InitializeComponent();
        }

        private void Frm_YeJiStatistics_Load(object sender, EventArgs e)
        {
            gstyle.setDgv(gridView3);
            // Both dates default to today, so a first query covers a single day's payments.
            super_StartDate.DateTime = System.DateTime.Now;
            super_EndDate.DateTime = System.DateTime.Now;
            _thisShopCode = Client.Instance.Operater.Shopcode;
            _thisShopName = Client.Instance.Operater.Shopname;
            System.Data.DataTable dtop = Client.Instance.Operater.OpertionShop;
            // Builds a quoted, comma-separated list of reachable shop codes, e.g. codes A01 and
            // B02 give 'A01','B02'; BindGridview uses this hidden label's text as the IN list when
            // "全部" is chosen. With no rows the label keeps its designer text "0".
            if (dtop.Rows.Count > 0)
            {
                string str = "";
                for (int i = 0; i < dtop.Rows.Count; i++)
                {
                    str += "'" + SqlEscape(dtop.Rows[i]["shop_code"].ToString()) + "'"+",";
                }
                lab_listkey.Text = str.TrimEnd(',');
            }
            // Works on a copy so the synthetic "全部" row (shop code "0000") is added without
            // changing the operator's own table; the sort orders it among the real codes by string
            // comparison.
            System.Data.DataTable dp = dtop.Copy();
            DataRow dr = dp.NewRow();
            dr["brandclass_id"] = "0";
            dr["brandclass"] = "0000";
            dr["shop_code"] = "0000";
            dr["shop_name"] = "全部";
            dr["ParentID"] = "0";
            dp.Rows.Add(dr);
            DataView dv = dp.DefaultView;
            dv.Sort = "shop_code";
            dp = dv.ToTable();
            look_ShopName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            look_ShopName.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoFilter;
            look_ShopName.Properties.DataSource = dp;
            look_ShopName.Properties.DisplayMember = "shop_name";
            look_ShopName.Properties.ValueMember = "shop_code";
            look_ShopName.Properties.NullText = "";
            // The handler is attached only after this assignment, so preselecting the operator's
            // shop does not fire a reload; BindingControls is called directly instead.
            look_ShopName.EditValue = Client.Instance.Operater.Shopcode;
            look_ShopName.EditValueChanged +=Look_ShopName_EditValueChanged;
            BindingControls(_thisShopCode);
            // Keys 0 to 2 match the yj_payclass codes that BindGridview filters on and the SQL
            // CASE turns back into these same texts.
            MyDataTable dtype = new MyDataTable();
            dtype.Add("0", "门市收款");
            dtype.Add("1", "礼服收款");
            dtype.Add("2", "化妆收款");
            cm_isaudit.Properties.DataSource = dtype.Dt;
            cm_isaudit.Properties.DisplayMember = "value";
            cm_isaudit.Properties.ValueMember = "key";
            cm_isaudit.Properties.NullText = "--请选择--";
            MyDataTable mdt = new MyDataTable();
            // BindGridview matches on the display text of these payment types, not on their keys.
            mdt.ALLGetPaytype();
            cmb_payType.Properties.DataSource = mdt.Dt;
            cmb_payType.Properties.DisplayMember = "value";
            cmb_payType.Properties.ValueMember = "key";
            cmb_payType.Properties.NullText = "--请选择--";
        }

        private void Look_ShopName_EditValueChanged(object sender, EventArgs e)
        {

            {
                // "0000" is the "全部" row, which names no single shop, so the department and staff
                // lists are left as they were.
                if (Convert.ToString(look_ShopName.EditValue) != "0000")
                {
                    BindingControls(Convert.ToString(look_ShopName.EditValue));
                }
            };
        }

        void BindingControls(string shopid)
        {
            // A null or empty code leaves the current department and staff tables untouched.
            if (string.IsNullOrEmpty(shopid))
                return;
            {
                Dictionary<string, string> sear = new Dictionary<string, string>();
                sear.Add("shop_code", shopid);
                // Both lookups use the same shop_code filter; only the department table is bound
                // here.
                dp = Client.Instance.getBaseSet(BaseAddress.DepartmentQuery, sear).Tables[0];
                staff = Client.Instance.getBaseSet(BaseAddress.StaffAddQury, sear).Tables[0];
                cmb_department_name.Properties.DataSource = dp;
                cmb_department_name.Properties.DisplayMember = "department_name";
                cmb_department_name.Properties.ValueMember = "id";
                cmb_department_name.Properties.NullText = "";
            }
        }
        private void btn_sel_Click(object sender, EventArgs e)
        {
            BindGridview();
        }
        /// <summary>
        /// 绑定數據有筆數控件
        /// </summary>
        void BindGridview() 
        {
            // Holds " and ..." fragments appended after the date condition, so each fragment must
            // start with "and".
            string where = "";

            // An empty DateEdit text means no date was chosen, and the query is not run.
            if (super_StartDate.Text=="" || super_EndDate.Text=="")
            {
                XtraMessageBox.Show("请输入日期范围", "系统提示");
                return;
            }
            // Filters are chosen by the editor's display text and mapped back to the stored code,
            // e.g. "礼服收款" appends " and a.yj_payclass=1 "; text matching no case adds no
            // condition.
            if (cm_isaudit.EditValue!=null)
            {
                switch (cm_isaudit.Text.ToString())
                {
                    case "门市收款":
                        where += " and a.yj_payclass=0 ";
                        break;
                    case "礼服收款":
                        where += " and a.yj_payclass=1 ";
                        break;
                    case "化妆收款":
                        where += " and a.yj_payclass=2 ";
                        break;
                }
            }
            if (cmb_payType.EditValue!=null)
            {
                switch (cmb_payType.Text.ToString())
                {
                    case "现金":
                        where += " and a.yj_paytype=0 ";
                        break;
                    case "刷卡":
                        where += " and a.yj_paytype=1 ";
                        break;
                    case "微信":
                        where += " and a.yj_paytype=2 ";
                        break;
                    case "支付宝":
                        where += " and a.yj_paytype=3 ";
                        break;
                    case "VIP卡":
                        where += " and a.yj_paytype=4 ";
                        break;
                    case "银行转账":
                        where += " and a.yj_paytype=5 ";
                        break;
                    case "信用卡":
                        where += " and a.yj_paytype=6 ";
                        break;
                    case "优惠卷":
                        where += " and a.yj_paytype=7 ";
                        break;
                    case "会员扫码":
                        where += " and a.yj_paytype=8 ";
                        break;
                    case "微信转账":
                        where += " and a.yj_paytype=9 ";
                        break;
                    case "支付宝转账":
                        where += " and a.yj_paytype=10 ";
                        break;
                    case "京东":
                        where += " and a.yj_paytype=11 ";
                        break;
                    case "淘宝":
                        where += " and a.yj_paytype=12 ";
                        break;
                    case "天猫":
                        where += " and a.yj_paytype=13 ";
                        break;
                }
            }
            // Needs both visible text and a selected value; Backspace clears the value through
            // cmb_department_name_KeyDown, which drops this filter.
            if(cmb_staffname.Text != "" && cmb_staffname.EditValue != null)
                {
                where += " and a.staffname='"+SqlEscape(cmb_staffname.Text)+"' ";
                }
            if(cmb_department_name.EditValue != null)
            {
                where += " and a.department_name='" + SqlEscape(cmb_department_name.Text) + "' ";
            }
            // The search text is matched as a substring against the order id and both names and
            // phones of the customer record.
            if (txt_Search.EditValue!=null)
            {
                if (txt_Search.Text.Trim().Length > 0)
                {
                    where += @" and (a.orderId like '%"+ SqlEscape(txt_Search.Text.Trim()) + "%' or c.mname like '%" + SqlEscape(txt_Search.Text.Trim()) + "%' or c.mphone like '%" + SqlEscape(txt_Search.Text.Trim()) + "%' or c.wname like '%" + SqlEscape(txt_Search.Text.Trim()) + "%' or c.wphone like '%" + SqlEscape(txt_Search.Text.Trim()) + "%')";
                }
            }
            // "全部" widens the query to every reachable shop through the lab_listkey list; any
            // other shop limits it to that shop's code.
            if (look_ShopName.Text != "全部")
            {
                where += @" and a.shop_code='"+SqlEscape(Convert.ToString(look_ShopName.EditValue))+"' ";
            }
            else
            {
                where += @" and a.shop_code in (" + lab_listkey.Text + ") ";
            }
            // Dates are written as eight-digit yyyyMMdd strings and compared inclusively by
            // BETWEEN; the CASE expressions turn the numeric yj_paytype and yj_payclass codes into
            // the texts the grid shows.
            string sql = @"SELECT   CONCAT_WS(' ',c.mname, c.wname) as xingming,CONCAT_WS(' ',c.mphone, c.wphone) as shouji,a.id,a.orderId, case  a.yj_paytype when 0 then '现金' when 1 then '刷卡' when 2 then '微信' when 3 then '支付宝' when 4 then 'VIP卡' when 5 then '银行转账' when 6 then '信用卡' when 7 then '优惠卷' when 8 then '会员扫码'  when 9 then '微信转账' when 10 then '支付宝转账' when 11 then '京东' when 12 then '淘宝' when 13 then '天猫'  end   as yj_paytype,case a.yj_payclass  when 0 then '门市收款' when 1 then '礼服收款' when 2 then '化妆收款' end as  yj_payclass, a.yj_paymentdate, a.yj_money, a.yj_cashierman, a.yj_fundname, a.shop_code, a.shop_name, a.yj_create_time,a.yj_pyid, a.staffname, a.department_name, a.yj_paymenttime,a.yj_mendian,a.yj_mendiancode   
  FROM c_jobscore a   left join  c_customerorder b on a.orderId = b.orderId   inner join c_customerinfo c on c.customerid = b.customerid where a.yj_paymentdate between '" + super_StartDate.DateTime.ToString("yyyyMMdd") + "' and '" + super_EndDate.DateTime.ToString("yyyyMMdd") + "' " +where+ " order by a.orderId ";
            #region 
            DataTable dt = Client.Instance.exeSql(sql).Tables[0];
            gridControl3.DataSource = dt;
            // Must follow the DataSource assignment, because BindMoney reads the rows through
            // gridView3.
            BindMoney();
            #endregion
        }

        /// <summary>
        /// Doubles backslashes and single quotes so a value can sit inside a single-quoted SQL
        /// literal, e.g. O'Neil becomes O''Neil; null is returned unchanged.
        /// </summary>
        static string SqlEscape(string value)
        {
            if (value == null) return value;
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Sums yj_money over the view's data rows, e.g. 100.5 and 200 give "￥300.5"; every
        /// yj_money value must parse as a decimal.
        /// </summary>
        void BindMoney() 
        {
            decimal wct = 0;
            ArrayList ar = new ArrayList();
            for (int i = 0; i < gridView3.DataRowCount; i++)
            {
                wct += decimal.Parse(this.gridView3.GetDataRow(i)["yj_money"].ToString());
            }
            lab_ZJe.Text = "￥" + wct;
            lab_all.Text = gridView3.DataRowCount.ToString();
        }

        private void cmb_department_name_EditValueChanged(object sender, EventArgs e)
        {
            // Selects staff by the department's display text, then imports the matches into a
            // clone so the staff lookup gets its own table with the same columns.
            DataRow[] rows = staff.Select("department_name = '" + cmb_department_name.Text.Trim() + "'");
            DataTable newselect = staff.Clone();
            for (int i = 0; i < rows.Length; i++)
            {
                newselect.ImportRow((DataRow)rows[i]);
            }
            cmb_staffname.Properties.DataSource = newselect;
            cmb_staffname.Properties.DisplayMember = "staffname";
            cmb_staffname.Properties.ValueMember = "staffnumber";
            cmb_staffname.Properties.NullText = "";
        }

        private void cmb_department_name_KeyDown(object sender, KeyEventArgs e)
        {
            // Shared by four lookups: Backspace sets the value to null, which BindGridview treats
            // as no filter for that field.
            if (e.KeyCode == Keys.Back)
            {
                ((DevExpress.XtraEditors.LookUpEdit)sender).EditValue = null;
            }
        }

        private void btn_DCExcel_Click(object sender, EventArgs e)
        {
            // Does nothing when the grid has no rows.
            if (gridView3.DataRowCount > 0)
            {
                System.Windows.Forms.SaveFileDialog saveDg = new System.Windows.Forms.SaveFileDialog();
                saveDg.Title = "导出Excel";
                saveDg.Filter = "Excel文件(*.xls)|*.xls";
                saveDg.FileName = "实收业绩统计";
                if (saveDg.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    DevExpress.XtraPrinting.XlsExportOptions optionsXls = new DevExpress.XtraPrinting.XlsExportOptions();
                    // Writes the grid's data to the chosen path, then offers to open the file with
                    // its associated program.
                    this.gridControl3.ExportToXls(saveDg.FileName);
                    if (XtraMessageBox.Show("导出成功！是否打开文件？", "系统提示",
                        System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question,
                            System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(saveDg.FileName);
                    }
                }
            }
        }

        private void gridView3_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Numbers rows from 1 in the indicator column, e.g. handle 0 shows "1"; negative
            // handles are left with their default text.
            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle < 0) return;
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
    }
}
