/*
 * Lists the consumption products of orders sold between two dates in the operator's shops,
 * optionally narrowed by a search text, and sums their quantity and amount. Load prepares the shop
 * list with a leading 全部 entry. The query button builds the SQL filter, binds the result to
 * gridControl1 and fills the three total labels. The export button writes what the grid shows to
 * an .xls file.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FenlaRa.ContractClient;

namespace FenlaRa.A_Statistics
{
    /* 销售产品统计：按销售日期、门店查询订单的消费产品，合计数量与金额
     * */
    public partial class Frm_ConsumptionStatistics : UserControl
    {
        ControlStyle gstyle = new ControlStyle();
        public Frm_ConsumptionStatistics()
        {
            InitializeComponent();
        }

        private void Frm_ConsumptionStatistics_Load(object sender, EventArgs e)
        {
            gstyle.setDgv(gridView1);
            super_StartDate.DateTime = DateTime.Now;
            super_EndDate.DateTime = DateTime.Now;
            // Works on a copy so that inserting 全部 does not alter the operator's own shop table,
            // which BindGridview later iterates.
            DataTable dp = Client.Instance.Operater.OpertionShop.Copy();
            DataRow dr = dp.NewRow();
            dr["shop_code"] = "0000";
            dr["shop_name"] = "全部";
            dp.Rows.InsertAt(dr, 0);
            look_ShopName.Properties.DataSource = dp;
            look_ShopName.Properties.DisplayMember = "shop_name";
            look_ShopName.Properties.ValueMember = "shop_code";
            look_ShopName.EditValue = Client.Instance.Operater.Shopcode;
        }

        private void btn_sel_Click(object sender, EventArgs e)
        {
            BindGridview();
        }

        private void BindGridview()
        {
            // An empty date editor on either side stops the query with a prompt.
            if (super_StartDate.Text == "" || super_EndDate.Text == "")
            {
                XtraMessageBox.Show("请输入日期范围", "系统提示");
                return;
            }
            // A product without its own create_time uses its order's create_time, both for the
            // date filter and for the displayed and sorted time.
            string where = " and ifnull(c.create_time, o.create_time) between '" + super_StartDate.DateTime.ToString("yyyy-MM-dd 00:00:00") + "' and '" + super_EndDate.DateTime.ToString("yyyy-MM-dd 23:59:59") + "' ";
            if (txt_Search.Text.Trim().Length > 0)
            {
                string s = SqlEscape(txt_Search.Text.Trim());
                where += " and (c.orderId like '%" + s + "%' or c.consumption_name like '%" + s + "%' or c.categories like '%" + s + "%' or a.mname like '%" + s + "%' or a.mphone like '%" + s + "%' or a.wname like '%" + s + "%' or a.wphone like '%" + s + "%')";
            }
            string shops = "";
            // Shop codes come only from the operator's shops: 0000 takes all of them, and any
            // other value takes only itself if the operator has it. With no match the list becomes
            // ('') and the query returns no rows.
            foreach (DataRow r in Client.Instance.Operater.OpertionShop.Rows)
            {
                if (Convert.ToString(look_ShopName.EditValue) == "0000" || Convert.ToString(look_ShopName.EditValue) == r["shop_code"].ToString())
                    shops += "'" + SqlEscape(r["shop_code"].ToString()) + "',";
            }
            where += " and c.shop_code in (" + (shops == "" ? "''" : shops.TrimEnd(',')) + ") ";
            DataTable dt = Client.Instance.exeSql(@"select c.id, c.orderId, CONCAT_WS(' ',a.mname, a.wname) as xingming, CONCAT_WS(' ',a.mphone, a.wphone) as shouji, c.categories, c.consumption_name, c.size, c.price, c.amount, c.total, c.shop_name, ifnull(c.create_time, o.create_time) as create_time, c.remarks
from c_consumptioncontent c left join c_customerinfo a on c.customerid = a.customerid left join c_customerorder o on c.orderId = o.orderId where 1=1 " + where + " order by ifnull(c.create_time, o.create_time), c.orderId, c.sorting").Tables[0];
            gridControl1.DataSource = dt;
            int amount = 0;
            decimal money = 0;
            // Totals sum the rows in the view, and a null amount or total counts as 0. For
            // example, amounts 2 and 3 with totals 100 and 50.5 give 5 and ￥150.5.
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                DataRow row = gridView1.GetDataRow(i);
                amount += row["amount"] == DBNull.Value ? 0 : Convert.ToInt32(row["amount"]);
                money += row["total"] == DBNull.Value ? 0 : Convert.ToDecimal(row["total"]);
            }
            lab_all.Text = gridView1.DataRowCount.ToString();
            lab_amount.Text = amount.ToString();
            lab_money.Text = "￥" + money;
        }

        static string SqlEscape(string value)
        {
            // Doubles backslashes and single quotes for use in a single-quoted SQL literal;
            // callers pass trimmed search text and shop codes, never null.
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        private void btn_DCExcel_Click(object sender, EventArgs e)
        {
            // Exports only when the grid has rows; the file holds the grid as it is currently
            // displayed.
            if (gridView1.DataRowCount > 0)
            {
                SaveFileDialog saveDg = new SaveFileDialog();
                saveDg.Title = "导出Excel";
                saveDg.Filter = "Excel文件(*.xls)|*.xls";
                saveDg.FileName = "销售产品统计";
                if (saveDg.ShowDialog(this) == DialogResult.OK)
                {
                    gridControl1.ExportToXls(saveDg.FileName);
                    if (XtraMessageBox.Show("导出成功！是否打开文件？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(saveDg.FileName);
                    }
                }
            }
        }
    }
}
