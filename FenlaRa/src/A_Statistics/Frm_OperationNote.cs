/*
 * Queries the action_log table through Client.Instance.exeSqlforLog and shows the rows in the
 * grid. Rows are filtered by an operation date range, an operator and a keyword. On load, the grid
 * is styled and both dates are set to today. The query button rebuilds the whole WHERE clause on
 * every click. The export button writes the grid's current rows to an .xls file.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FenlaRa.ContractClient;

namespace FenlaRa.A_Statistics
{
    /* 操作记录查询：按操作日期、操作人查询日志库的 action_log
     * */
    public partial class Frm_OperationNote : UserControl
    {
        ControlStyle gstyle = new ControlStyle();
        public Frm_OperationNote()
        {
            InitializeComponent();
        }

        private void Frm_OperationNote_Load(object sender, EventArgs e)
        {
            gstyle.setDgv(gridView1);
            super_StartDate.DateTime = DateTime.Now;
            super_EndDate.DateTime = DateTime.Now;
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
            // The start date is pinned to 00:00:00 and the end date to 23:59:59, so choosing the
            // same day for both covers that whole day.
            string where = " and create_time between '" + super_StartDate.DateTime.ToString("yyyy-MM-dd 00:00:00") + "' and '" + super_EndDate.DateTime.ToString("yyyy-MM-dd 23:59:59") + "' ";
            // The operator text must exactly equal either staff_name or staff_id.
            if (txt_staff.Text.Trim().Length > 0)
            {
                where += " and (staff_name='" + SqlEscape(txt_staff.Text.Trim()) + "' or staff_id='" + SqlEscape(txt_staff.Text.Trim()) + "') ";
            }
            if (txt_Search.Text.Trim().Length > 0)
            {
                // The keyword is matched as a substring against six columns, any one of which may
                // hit.
                string s = SqlEscape(txt_Search.Text.Trim());
                where += " and (module like '%" + s + "%' or controller like '%" + s + "%' or action like '%" + s + "%' or customer_id like '%" + s + "%' or old_data like '%" + s + "%' or data like '%" + s + "%')";
            }
            // Each filter begins with " and", so the filters can follow "where 1=1" directly. Rows
            // come newest first, and rows with the same time are ordered by id.
            gridControl1.DataSource = Client.Instance.exeSqlforLog("select id, module, controller, action, old_data, data, customer_id, staff_name, staff_id, create_time from action_log where 1=1 " + where + " order by create_time desc, id desc").Tables[0];
            lab_all.Text = gridView1.DataRowCount.ToString();
        }

        static string SqlEscape(string value)
        {
            // Backslashes are doubled before quotes are, so a'b becomes a''b and a\ becomes a\\.
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        private void btn_DCExcel_Click(object sender, EventArgs e)
        {
            // With an empty grid the click does nothing and shows no message.
            if (gridView1.DataRowCount > 0)
            {
                SaveFileDialog saveDg = new SaveFileDialog();
                saveDg.Title = "导出Excel";
                saveDg.Filter = "Excel文件(*.xls)|*.xls";
                saveDg.FileName = "操作记录";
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
