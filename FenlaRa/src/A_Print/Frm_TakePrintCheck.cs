/*
 * Lets the user tick pickup products in a grid and then prints them, either as a report built from
 * the passed DataSet or as a receipt drawn line by line on the default printer. The constructor
 * stores its inputs and opens the dialog at once; the Load handler binds dt_Cons to the grid. The
 * confirm button reads the selected row handles, builds a 取件信息 table or calls PosPrint, then
 * closes the form. PrintInOut lays out the receipt from the shop name, dt_public's first row and
 * the selected grid rows.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DorvaTixControls;
using FenlaRa.ContractClient;
using GalleLioReport.ErpReport;

namespace FenlaRa.A_Print
{
    /// <summary>
    /// 取件单打印：勾选要打印的产品（id、consumption_name、amount、take_away_date、remarks），
    /// Flag "1" 出取件单报表预览，"2" 打小票。和 Frm_PrintCheck 一样，构造时即弹出窗体。
    /// </summary>
    public class Frm_TakePrintCheck : Frm_Layer
    {
        /// <summary>
        /// Product rows to choose from; they need consumption_name, amount, take_away_date and
        /// remarks columns.
        /// </summary>
        private readonly DataTable dt_Cons;
        /// <summary>
        /// Report data passed to Rpt_ERPTakePickup; the 取件信息 table is added to this same DataSet,
        /// so the caller's instance is changed.
        /// </summary>
        private readonly DataSet ds;
        /// <summary>
        /// Customer header data; only its first row is read, so it must hold at least one row when
        /// receipt printing is used.
        /// </summary>
        private readonly DataTable dt_public;
        private readonly string Flag;
        /// <summary>
        /// Text placed before 单 in the receipt title.
        /// </summary>
        private readonly string type;
        private string _thisShopName = "";

        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn consumption_name;
        private DevExpress.XtraGrid.Columns.GridColumn amount;
        private DevExpress.XtraGrid.Columns.GridColumn take_away_date;
        private DevExpress.XtraGrid.Columns.GridColumn remarks;
        private DorvaTixControls.Button.button10 btn_add;

        /// <summary>
        /// All fields are assigned before ShowDialog, because the Load event raised by ShowDialog
        /// reads dt_Cons. The constructor returns only after the dialog closes.
        /// </summary>
        public Frm_TakePrintCheck(DataTable dt_cons, DataSet dss, DataTable dt_pub, string flag, string ty)
        {
            InitializeComponent();
            dt_Cons = dt_cons;
            ds = dss;
            dt_public = dt_pub;
            Flag = flag;
            type = ty;
            ShowDialog();
        }

        private void Frm_TakePrintCheck_Load(object sender, EventArgs e)
        {
            _thisShopName = Client.Instance.Operater.Shopname;
            gridControl3.DataSource = dt_Cons;
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            int[] rows = gridView3.GetSelectedRows();
            if (rows.Length == 0)
            {
                XtraMessageBox.Show("请勾选要打印的产品！", "系统提示");
                return;
            }
            // Flag "2" prints the receipt and skips the report; any other value, not only "1",
            // takes the report path.
            if (Flag == "2")
            {
                PosPrint();
                Close();
                return;
            }
            DataTable qjd = new DataTable();
            qjd.Columns.Add("项目名称");
            qjd.Columns.Add("数量");
            qjd.Columns.Add("取件日期");
            qjd.Columns.Add("备注");
            foreach (int h in rows)
            {
                DataRow r = gridView3.GetDataRow(h);
                qjd.Rows.Add(r["consumption_name"].ToString(), r["amount"].ToString(), r["take_away_date"].ToString(), r["remarks"].ToString());
            }
            qjd.TableName = "取件信息";
            // DataTableCollection.Add throws on a duplicate table name, so an existing 取件信息 table
            // is removed first.
            if (ds.Tables.Contains(qjd.TableName)) ds.Tables.Remove(qjd.TableName);
            ds.Tables.Add(qjd);
            Rpt_ERPTakePickup rpt = new Rpt_ERPTakePickup(ds);
            string layout = Client.Instance.Config.ReportPath + "\\产品取件单.repx";
            // With no layout file the user is asked whether to preview the built-in report; No is
            // the default button, and the form closes either way.
            if (File.Exists(layout))
            {
                rpt.LoadLayout(layout);
                rpt.ShowPreviewDialog();
            }
            else if (XtraMessageBox.Show("未能找到报表文件，是否打印原始报表？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                rpt.ShowPreviewDialog();
            }
            Close();
        }

        /// <summary>
        /// 小票打到默认打印机，纸高随勾选的产品行数增加
        /// </summary>
        private void PosPrint()
        {
            try
            {
                PrintDocument doc = new PrintDocument();
                // PaperSize uses hundredths of an inch: 300 wide and 400 high plus 30 per selected
                // row, so 3 selected rows give a height of 490.
                doc.DefaultPageSettings.PaperSize = new PaperSize("mypage", 300, 400 + gridView3.SelectedRowsCount * 30);
                doc.PrintPage += new PrintPageEventHandler(PrintInOut);
                doc.Print();
            }
            catch (Exception)
            {
                // Any printing exception ends in this message and does not reach the caller.
                MessageBox.Show("打印失败！请检查打印机是否可用...........", "系统提示");
            }
        }

        private void PrintInOut(object sender, PrintPageEventArgs ev)
        {
            float x = 10f, y = 0f;
            Font title = new Font("黑体", 12f);
            ev.Graphics.DrawString(_thisShopName + " " + type + "单", title, Brushes.Black, x, y);
            // The title is followed by a gap of two title line heights; later lines advance by one
            // body-font height each.
            y += title.GetHeight(ev.Graphics) * 2;
            Font font = new Font("新宋体", 10f);
            float line = font.GetHeight(ev.Graphics);
            // Throws if dt_public has no rows; the print exception is then caught in PosPrint.
            DataRow pub = dt_public.Rows[0];
            string[] lines = {
                "=====================================",
                "男士姓名：" + pub["男士姓名"], "男士手机：" + pub["男士手机"],
                "女士姓名：" + pub["女士姓名"], "女士手机：" + pub["女士手机"] };
            foreach (string t in lines) { ev.Graphics.DrawString(t, font, Brushes.Black, x, y); y += line; }
            // The selected rows are read again when printing, so the receipt shows whatever is
            // ticked when Print runs. HasMorePages is never set, so everything is drawn on one
            // page.
            foreach (int h in gridView3.GetSelectedRows())
            {
                DataRow r = gridView3.GetDataRow(h);
                ev.Graphics.DrawString(r["consumption_name"] + " ×" + r["amount"] + "  " + r["take_away_date"], font, Brushes.Black, x, y);
                y += line;
            }
            string[] tail = {
                "操作员：" + Client.Instance.Operater.UserName, "打印日期：" + DateTime.Now,
                "客户签名：", "=====================================" };
            foreach (string t in tail) { ev.Graphics.DrawString(t, font, Brushes.Black, x, y); y += line; }
        }

        /// <summary>
        /// Builds the grid in checkbox multi-select mode with read-only cells; the four columns are
        /// set up in a loop from paired caption and field-name entries.
        /// </summary>
        private void InitializeComponent()
        {
            gridControl3 = new DevExpress.XtraGrid.GridControl();
            gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            consumption_name = new DevExpress.XtraGrid.Columns.GridColumn();
            amount = new DevExpress.XtraGrid.Columns.GridColumn();
            take_away_date = new DevExpress.XtraGrid.Columns.GridColumn();
            remarks = new DevExpress.XtraGrid.Columns.GridColumn();
            btn_add = new DorvaTixControls.Button.button10();
            ((System.ComponentModel.ISupportInitialize)gridControl3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView3).BeginInit();
            SuspendLayout();
            gridControl3.Location = new Point(8, 48);
            gridControl3.MainView = gridView3;
            gridControl3.Name = "gridControl3";
            gridControl3.Size = new Size(480, 380);
            gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView3 });
            gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { consumption_name, amount, take_away_date, remarks });
            gridView3.GridControl = gridControl3;
            gridView3.Name = "gridView3";
            gridView3.OptionsBehavior.Editable = false;
            gridView3.OptionsSelection.MultiSelect = true;
            gridView3.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            gridView3.OptionsView.ShowGroupPanel = false;
            string[,] cols = { { "消费项目", "consumption_name" }, { "数量", "amount" }, { "取件日期", "take_away_date" }, { "备注", "remarks" } };
            DevExpress.XtraGrid.Columns.GridColumn[] gc = { consumption_name, amount, take_away_date, remarks };
            for (int i = 0; i < gc.Length; i++)
            {
                gc[i].Caption = cols[i, 0];
                gc[i].FieldName = cols[i, 1];
                gc[i].Name = cols[i, 1];
                gc[i].Visible = true;
                gc[i].VisibleIndex = i + 1;
            }
            btn_add.Location = new Point(194, 438);
            btn_add.Name = "btn_add";
            btn_add.Size = new Size(100, 30);
            btn_add.Text = "确认";
            btn_add.Click += new EventHandler(btn_add_Click);
            ClientSize = new Size(496, 478);
            Controls.Add(gridControl3);
            Controls.Add(btn_add);
            Formtext = "打印取件单";
            Name = "Frm_TakePrintCheck";
            Load += new EventHandler(Frm_TakePrintCheck_Load);
            ((System.ComponentModel.ISupportInitialize)gridControl3).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView3).EndInit();
            ResumeLayout(false);
        }
    }
}
