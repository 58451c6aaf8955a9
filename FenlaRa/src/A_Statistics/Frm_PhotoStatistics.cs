/*
 * Queries photo records joined to customer info, shows them in the DevExpress grid and totals
 * them. Load sets both dates to today. It fills the shop lookup with the operator's shops plus a
 * leading 全部 row, and the state lookup with three fixed states. The query button calls
 * BindGridview, which turns the filter controls into an SQL where clause, binds the result and
 * writes the row count, photo total and dress total to the labels. Export writes whatever the grid
 * currently holds to an .xls file.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DorvaTixCommon.Util;
using FenlaRa.ContractClient;

namespace FenlaRa.A_Statistics
{
    /* 摄影订单统计：按拍照日期、门店、拍照状态查询拍照记录，合计拍照张数与服装数
     * */
    public partial class Frm_PhotoStatistics : UserControl
    {
        /// <summary>
        /// Shared grid styling helper, applied to gridView1 once on load.
        /// </summary>
        ControlStyle gstyle = new ControlStyle();
        public Frm_PhotoStatistics()
        {
            InitializeComponent();
        }

        private void Frm_PhotoStatistics_Load(object sender, EventArgs e)
        {
            gstyle.setDgv(gridView1);
            super_StartDate.DateTime = DateTime.Now;
            super_EndDate.DateTime = DateTime.Now;
            // The table is copied so the inserted 全部 row stays out of the operator's own shop
            // table, which BindGridview later iterates.
            DataTable dp = Client.Instance.Operater.OpertionShop.Copy();
            DataRow dr = dp.NewRow();
            // 0000 is the value BindGridview reads as all of the operator's shops.
            dr["shop_code"] = "0000";
            dr["shop_name"] = "全部";
            dp.Rows.InsertAt(dr, 0);
            look_ShopName.Properties.DataSource = dp;
            look_ShopName.Properties.DisplayMember = "shop_name";
            look_ShopName.Properties.ValueMember = "shop_code";
            look_ShopName.EditValue = Client.Instance.Operater.Shopcode;
            //拍照状态
            MyDataTable state = new MyDataTable();
            // Keys are the c.photostate values the filter compares against, and the labels match
            // what the SQL CASE produces.
            state.Add("0", "全未拍");
            state.Add("1", "未拍完");
            state.Add("2", "已拍完");
            cmb_photostate.Properties.DataSource = state.Dt;
            cmb_photostate.Properties.DisplayMember = "value";
            cmb_photostate.Properties.ValueMember = "key";
            cmb_photostate.Properties.NullText = "--请选择--";
        }

        private void btn_sel_Click(object sender, EventArgs e)
        {
            BindGridview();
        }

        private void BindGridview()
        {
            if (super_StartDate.Text == "" || super_EndDate.Text == "")
            {
                XtraMessageBox.Show("请输入日期范围", "系统提示");
                return;
            }
            // photodate is compared as an eight-digit yyyyMMdd string, so the between works in
            // string order, which for that format is also date order, inclusive at both ends.
            string where = " and c.photodate between '" + super_StartDate.DateTime.ToString("yyyyMMdd") + "' and '" + super_EndDate.DateTime.ToString("yyyyMMdd") + "' ";
            if (cmb_photostate.EditValue != null)
            {
                where += " and c.photostate=" + Convert.ToInt32(cmb_photostate.EditValue) + " ";
            }
            if (txt_Search.Text.Trim().Length > 0)
            {
                // The one search term is matched against the order id, both names, both phones and
                // the cameraman.
                string s = SqlEscape(txt_Search.Text.Trim());
                where += " and (c.orderId like '%" + s + "%' or a.mname like '%" + s + "%' or a.mphone like '%" + s + "%' or a.wname like '%" + s + "%' or a.wphone like '%" + s + "%' or c.cameraman like '%" + s + "%')";
            }
            // The IN list holds only shops the operator has. 0000 takes all of them, and any other
            // value takes only the matching one. If nothing matches, the list becomes '' and the
            // query returns no rows.
            string shops = "";
            foreach (DataRow r in Client.Instance.Operater.OpertionShop.Rows)
            {
                if (Convert.ToString(look_ShopName.EditValue) == "0000" || Convert.ToString(look_ShopName.EditValue) == r["shop_code"].ToString())
                    shops += "'" + SqlEscape(r["shop_code"].ToString()) + "',";
            }
            where += " and c.shop_code in (" + (shops == "" ? "''" : shops.TrimEnd(',')) + ") ";
            // CONCAT_WS joins the two names and the two phones with a space. The CASE turns the
            // numeric state into the same labels the state lookup shows.
            DataTable dt = Client.Instance.exeSql(@"select c.id, c.orderId, CONCAT_WS(' ',a.mname, a.wname) as xingming, CONCAT_WS(' ',a.mphone, a.wphone) as shouji, c.phototype, c.photodate, c.phototime,
case c.photostate when 0 then '全未拍' when 1 then '未拍完' when 2 then '已拍完' else '' end as photostate, c.cameraman, c.dresser, c.photocount, c.dress_count, c.shop_name, c.photonote
from c_customerphoto c inner join c_customerinfo a on c.customerid = a.customerid where 1=1 " + where + " order by c.photodate, c.orderId").Tables[0];
            gridControl1.DataSource = dt;
            int photocount = 0, dresscount = 0;
            // Totals are summed over the grid's rows after binding. A null photocount or
            // dress_count adds zero.
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                DataRow row = gridView1.GetDataRow(i);
                photocount += row["photocount"] == DBNull.Value ? 0 : Convert.ToInt32(row["photocount"]);
                dresscount += row["dress_count"] == DBNull.Value ? 0 : Convert.ToInt32(row["dress_count"]);
            }
            lab_all.Text = gridView1.DataRowCount.ToString();
            lab_photocount.Text = photocount.ToString();
            lab_dresscount.Text = dresscount.ToString();
        }

        /// <summary>
        /// Backslashes are doubled first, then single quotes, so O'Brien becomes O''Brien.
        /// </summary>
        static string SqlEscape(string value)
        {
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        private void btn_DCExcel_Click(object sender, EventArgs e)
        {
            // Export does nothing while the grid is empty. After saving, the user may open the
            // file with its associated program.
            if (gridView1.DataRowCount > 0)
            {
                SaveFileDialog saveDg = new SaveFileDialog();
                saveDg.Title = "导出Excel";
                saveDg.Filter = "Excel文件(*.xls)|*.xls";
                saveDg.FileName = "摄影订单统计";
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
