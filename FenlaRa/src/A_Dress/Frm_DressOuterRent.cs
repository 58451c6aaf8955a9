/*
 * Lists the operator's shop's dresses whose lease period touches the chosen date range, with dress
 * details and customer contacts. It counts distinct dress numbers and exports the grid to an Excel
 * file. Search loads every lease row of the shop, then filters by date on the client, using Day to
 * parse the stored text.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DorvaTixControls;
using FenlaRa.ContractClient;

namespace FenlaRa.A_Dress
{
    /// <summary>
    /// 礼服外借：本店在所选日期范围内借出在外（借出日至归还日与范围相交）的礼服
    /// </summary>
    public class Frm_DressOuterRent : Frm_Layer
    {
        private FlowLayoutPanel pan_top;
        private DateEdit date_start;
        private DateEdit date_end;
        private Label lab_count;
        private GridControl grid_rent;
        private GridView gv_rent;

        public Frm_DressOuterRent()
        {
            InitializeComponent();
        }

        /// <summary>登记的日期：yyyyMMdd 或服务端写入的日期文本</summary>
        private static DateTime? Day(object value)
        {
            DateTime d;
            string s = value.ToString();
            if (DateTime.TryParseExact(s, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out d) || DateTime.TryParse(s, out d))
                return d.Date;
            return null;
        }

        private void Search()
        {
            DateTime start = date_start.DateTime.Date, end = date_end.DateTime.Date;
            DataTable lease = Client.Instance.exeSql("select a.formaldressnum,c.category_name,c.style_name,c.color_name,a.orderId,b.mname,b.mphone,b.wname,b.wphone,a.leasetype,a.lease_date,a.return_date,a.onlyremark "
                + "from c_formal_dress_lease a left join c_customerinfo b on a.customerid=b.customerid left join s_dress_infoset c on c.fdid=a.formaldressnum and c.shop_code=a.shop_code "
                + "where a.shop_code='" + DressGrid.Sql(Client.Instance.Operater.Shopcode) + "' order by a.formaldressnum").Tables[0];
            // The loop walks a copied list because rows are removed from the table while
            // iterating.
            foreach (DataRow row in lease.Rows.Cast<DataRow>().ToList())
            {
                DateTime? from = Day(row["lease_date"]), to = Day(row["return_date"]);
                // A row stays only if it has a lease date no later than end, and either no return
                // date or one no earlier than start. For a range of days 10 to 20, a lease from
                // day 5 to day 9 is dropped, while one from day 15 with no return date is kept.
                if (from == null || from > end || (to != null && to < start))
                    lease.Rows.Remove(row);
            }
            grid_rent.DataSource = lease;
            // Counts distinct dress numbers, so a dress leased to two orders within the range
            // counts once.
            lab_count.Text = "外借礼服：" + lease.DefaultView.ToTable(true, "formaldressnum").Rows.Count + " 件";
        }

        private void btn_export_Click(object sender, EventArgs e)
        {
            SaveFileDialog sdf = new SaveFileDialog();
            sdf.Filter = "Excel文件(*.xls)|*.xls";
            sdf.FileName = "礼服外借";
            // With an empty grid the condition short-circuits, so no save dialog appears and
            // nothing is exported.
            if (gv_rent.DataRowCount > 0 && sdf.ShowDialog(this) == DialogResult.OK)
            {
                grid_rent.ExportToXls(sdf.FileName);
                XtraMessageBox.Show("导出成功！", "系统提示");
            }
        }

        private void InitializeComponent()
        {
            pan_top = new FlowLayoutPanel();
            date_start = new DateEdit();
            date_end = new DateEdit();
            lab_count = new Label();
            grid_rent = DressGrid.NewGrid("grid_rent", out gv_rent, "formaldressnum:礼服编号", "category_name:类别", "style_name:款式", "color_name:颜色", "orderId:订单编号",
                "mname:先生", "mphone:先生电话", "wname:女士", "wphone:女士电话", "leasetype:单据类型", "lease_date:借出日期", "return_date:归还日期", "onlyremark:备注");
            SuspendLayout();
            pan_top.Dock = DockStyle.Top;
            pan_top.Height = 40;
            pan_top.Name = "pan_top";
            date_start.Name = "date_start";
            date_start.DateTime = DateTime.Today;
            date_end.Name = "date_end";
            date_end.DateTime = DateTime.Today;
            pan_top.Controls.Add(new Label { Text = "外借日期：", AutoSize = true, Margin = new Padding(3, 10, 0, 0) });
            pan_top.Controls.Add(date_start);
            pan_top.Controls.Add(new Label { Text = "至", AutoSize = true, Margin = new Padding(3, 10, 0, 0) });
            pan_top.Controls.Add(date_end);
            foreach (var b in new[] { Tuple.Create("btn_search", "查询", (EventHandler)((s, e) => Search())), Tuple.Create("btn_export", "导出", (EventHandler)btn_export_Click) })
            {
                DorvaTixControls.Button.button10 btn = new DorvaTixControls.Button.button10();
                btn.Name = b.Item1;
                btn.Text = b.Item2;
                btn.Click += b.Item3;
                pan_top.Controls.Add(btn);
            }
            lab_count.AutoSize = true;
            lab_count.Margin = new Padding(12, 10, 0, 0);
            lab_count.Name = "lab_count";
            pan_top.Controls.Add(lab_count);
            ClientSize = new Size(1000, 520);
            Controls.Add(grid_rent);
            Controls.Add(pan_top);
            Formtext = "礼服外借";
            Name = "Frm_DressOuterRent";
            StartPosition = FormStartPosition.CenterParent;
            Load += (s, e) => Search();
            ResumeLayout(false);
        }
    }
}
