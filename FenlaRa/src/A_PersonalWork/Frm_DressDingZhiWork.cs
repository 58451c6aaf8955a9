/*
 * Lists customer orders and their dress-customisation records for a set of shops, with a tab
 * filter by kind, two charts and Excel export. Every query button works out a date range from
 * server time and calls getcustomerdz, which builds the SQL, binds the result to gridView5 and
 * keeps its DefaultView in dv. It then redraws the charts through setChar, reapplies the current
 * tab's filter and refreshes the tab counts through TabCount. The shop list lives as
 * comma-separated codes in the hidden lb_code label: Load fills it, lb_searchshop_Click can
 * replace it, and getshopcode turns it into the SQL IN list. gridView5's layout is restored from
 * stylepath at construction and written back by the save button.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraCharts;

namespace FenlaRa.A_PersonalWork
{
    public partial class Frm_DressDingZhiWork : DorvaTixControls.Frm_Layer
    {
        /// <summary>
        /// Set in Load from the logged-in operator's shop code.
        /// </summary>
        string _thisShopCode;//本门店的编号
        /// <summary>
        /// The table returned by the last query, which is also the grid's data source.
        /// </summary>
        DataTable _allXP;
        /// <summary>
        /// Default view of the last query's table; the tab handler narrows the grid only through
        /// its RowFilter, so it stays null until getcustomerdz has run once.
        /// </summary>
        DataView dv;
        private ControlStyle gstyle = new ControlStyle();
        /// <summary>
        /// Per-user grid layout file, read by the constructor and written by bt_savestyle_Click.
        /// </summary>
        string stylepath = Application.StartupPath + "\\CustomerStyle\\Frm_SpWork.xml";
        public Frm_DressDingZhiWork()
        {
            InitializeComponent();
            #region 表格样式
            //加载表格样式
            if (System.IO.File.Exists(stylepath))
            {
                this.gridView5.RestoreLayoutFromXml(stylepath);
            }
            #endregion
        }

        private void Frm_DressDingZhiWork_Load(object sender, EventArgs e)
        {
            // lb_code must be filled before the week query below, because getshopcode reads its
            // text to build the shop filter.
            this.lb_showshop.Text = ContractClient.Client.Instance.Operater.Shopname;
            this.lb_code.Text = ContractClient.Client.Instance.Operater.Shopcode;

            gstyle.setDgv(gridView5);
            gstyle.setTabControl(xtraTabControl1);

            _thisShopCode = ContractClient.Client.Instance.Operater.Shopcode;
            // The first data load is the current-week query; the date editors are only set to
            // today after it, so they do not show the range that was queried.
            this.bt_currentWeek.PerformClick();

            this.date_StartDate.DateTime = DateTime.Now;
            this.date_EndDate.DateTime = DateTime.Now;
        }

        /// <summary>
        /// 拼接'001','002'格式的str
        /// </summary>
        /// <returns></returns>
        string getshopcode()
        {
            // Turns "001,002" into "'001','002'": empty pieces are dropped, each code is quoted
            // with a trailing comma, and the final Substring removes the last comma.
            string[] allcode = this.lb_code.Text.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            string shopcode = "";
            for (int i = 0; i < allcode.Length; i++)
            {
                shopcode = shopcode + "'" + allcode[i] + "',";
            }
            return shopcode.Substring(0, shopcode.Length - 1);
        }

        /// <summary>
        /// With a non-empty condition the dates are ignored and a text search runs; with an empty
        /// one the date range is used and the charts are also rebuilt.
        /// </summary>
        void getcustomerdz(DateTime startdate, DateTime enddate, string condition)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            // The dress table c is left-joined, so an order with no dress record still appears,
            // with null c columns, an empty wancheng and an empty sextype; sextype 1 becomes the
            // men's label and 0 the women's label, which the tab filters and counts below match
            // on.
            strSql.Append("select  CASE WHEN length(c.completedate)>0 THEN '完成' else '' end as wancheng,a.mname,a.mphone,a.wname,a.wphone,a.viptype,a.vipnum,a.area,b.targetdate,b.shop_name,b.shop_code,b.consumption_type,a.mwechat,a.wwechat,a.customerid,\r\n  b.order_type_name, b.total_money,b.payment_money,b.nopayment_money,\r\n               \r\nb.orderId,CONCAT_WS(' ',a.mname, a.wname) as xingming,CONCAT_WS(' ',a.mphone, a.wphone) as shouji, c.id, c.orderId,case c.sextype  when 1 then '男士礼服定制' when 0 then '女士礼服定制' else '' end as sextype,c.customdate,\r\ncase c.criticalflag  when 1 then '加急'  else '' end as  criticalflag, c.category, c.color, c.style, c.fengge, \r\nc.completedate, c.dressname, c.senddate, c.trydate, c.dz_getdate, c.dresssecretaire, c.remark, c.parameters,\r\nc.mfsid, c.manufacturersname, case c.isshoes  when 1 then '是'  else '' end as   isshoes,case c.isother  when 1 then '是'  else '' end as   isother, c.money, c.buyingexpenses ,c.shop_name as dzshop_name,b.total_money,b.payment_money,\r\nb.nopayment_money,b.allfinishfate,case b.order_type when 0 then '订单' when 1 then '礼服' when 2 then '化妆' when 3 then '拍照' when 4 then '选片' when 5 then '制作' when 6 then '取件' when 7 then '完成'  else '' end  as order_type from  c_customerinfo a  \r\ninner join c_customerorder b on a.customerid = b.customerid left join c_parameterdress c on c.customerid=a.customerid and c.orderId=b.orderId where  b.shop_code in (" + getshopcode() + ")  ");
            if (condition != "")
            {
                // Matches the text anywhere in the order id or in either person's name or phone;
                // backslashes and single quotes are doubled before being placed in the LIKE
                // pattern.
                strSql.AppendFormat(" and (b.orderId like '%{0}%'  or a.mname like '%{0}%' or a.mphone like '%{0}%' or a.wname like '%{0}%' or a.wphone like '%{0}%')", condition.Replace("\\", "\\\\").Replace("'", "''"));
            }
            else
            {
                // Dates are compared as yyyyMMdd strings; a row qualifies if its order date is in
                // range and it has no custom date, or if its custom date is in range.
                strSql.AppendFormat(" and (((b.targetdate >= '{0}' and b.targetdate <= '{1}') and (customdate is null or customdate='') ) or (c.customdate >= '{0}' and c.customdate <= '{1}')) ", startdate.ToString("yyyyMMdd"), enddate.ToString("yyyyMMdd"));
            }

            _allXP = ContractClient.Client.Instance.exeSql(strSql.ToString()).Tables[0];
            this.gridControl5.DataSource = _allXP;
            DataTable dt = this.gridControl5.DataSource as DataTable;
            dv = dt.DefaultView;

            // Only date-range queries redraw the charts, so after a text search they still show
            // the previous range.
            if (condition == "")
            {
                setChar(dt, startdate, enddate);
            }
            // Called directly so the newly bound view gets the filter of whichever tab is already
            // selected.
            xtraTabControl1_SelectedPageChanged(null, null);

            TabCount(dt, startdate, enddate);
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // These filters use the same expressions as TabCount, so each tab shows exactly the
            // number printed in its title; the default tab clears the filter and shows every row.
            if (this.xtraTabControl1.SelectedTabPage == this.Tab_OrderNAN)
            {
                dv.RowFilter = "customdate <> '' and sextype='男士礼服定制' ";
            }
            else if (this.xtraTabControl1.SelectedTabPage == this.Tab_OrderNV)
            {
                dv.RowFilter = "customdate <> '' and sextype='女士礼服定制' ";
            }
            else if (this.xtraTabControl1.SelectedTabPage == this.Tab_OrderWDZ)
            {
                dv.RowFilter = "customdate is null ";
            }
            else
            {
                dv.RowFilter = "";
            }
        }

        //查询
        private void bt_search_Click(object sender, EventArgs e)
        {
            this.getcustomerdz(this.date_StartDate.DateTime, this.date_EndDate.DateTime, "");
        }

        //模糊查询
        private void bt_search2_Click(object sender, EventArgs e)
        {
            if (this.textEdit2.Text.Trim().Length > 0)
            {
                // The dates passed here are placeholders; getcustomerdz ignores them when the
                // condition is not empty, and blank input runs no query.
                this.getcustomerdz(DateTime.Now, DateTime.Now, this.textEdit2.Text.Trim());
            }
        }

        private void bt_currentWeek_Click(object sender, EventArgs e)
        {
            DateTime monday, sunday;
            // If dayofweek returns n for today's weekday, the range starts 1 - n days from today
            // and spans seven days through monday.AddDays(6).
            monday = ContractClient.Client.Instance.ServerTime.AddDays(1 - DorvaTixCommon.Util.validateClass.dayofweek(ContractClient.Client.Instance.ServerTime.DayOfWeek.ToString("d")));
            sunday = monday.AddDays(6);
            this.getcustomerdz(monday, sunday, "");
        }

        private void bt_currentMonth_Click(object sender, EventArgs e)
        {
            DateTime monday, sunday;
            // Builds the first day of the server's current month; the end is one month later minus
            // a day, so a 30-day month runs from day 1 to day 30.
            monday = DateTime.Parse(ContractClient.Client.Instance.ServerTime.Year.ToString() + "-" + ContractClient.Client.Instance.ServerTime.Month.ToString().PadLeft(2, '0') + "-01");
            sunday = monday.AddMonths(1).AddDays(-1);
            this.getcustomerdz(monday, sunday, "");
        }

        private void bt_upWeek_Click(object sender, EventArgs e)
        {
            DateTime monday, sunday;
            // Same as the current week but shifted seven days earlier: -6 - n is (1 - n) - 7.
            monday = ContractClient.Client.Instance.ServerTime.AddDays(-6 - DorvaTixCommon.Util.validateClass.dayofweek(ContractClient.Client.Instance.ServerTime.DayOfWeek.ToString("d")));
            sunday = monday.AddDays(6);
            this.getcustomerdz(monday, sunday, "");
        }

        private void bt_nextWeek_Click(object sender, EventArgs e)
        {
            DateTime monday, sunday;
            // Shifted seven days later than the current week: 8 - n is (1 - n) + 7.
            monday = ContractClient.Client.Instance.ServerTime.AddDays(8 - DorvaTixCommon.Util.validateClass.dayofweek(ContractClient.Client.Instance.ServerTime.DayOfWeek.ToString("d")));
            sunday = monday.AddDays(6);
            this.getcustomerdz(monday, sunday, "");
        }

        private void bt_upMonth_Click(object sender, EventArgs e)
        {
            DateTime monday, sunday;
            // First day of the previous month; AddMonths(1).AddDays(-1) on the next line gives its
            // last day.
            monday = DateTime.Parse(ContractClient.Client.Instance.ServerTime.Year.ToString() + "-" + ContractClient.Client.Instance.ServerTime.Month.ToString().PadLeft(2, '0') + "-01").AddMonths(-1);
            sunday = monday.AddMonths(1).AddDays(-1);
            this.getcustomerdz(monday, sunday, "");
        }

        private void bt_nextMonth_Click(object sender, EventArgs e)
        {
            DateTime monday, sunday;
            // First day of the next month, with its last day derived the same way.
            monday = DateTime.Parse(ContractClient.Client.Instance.ServerTime.Year.ToString() + "-" + ContractClient.Client.Instance.ServerTime.Month.ToString().PadLeft(2, '0') + "-01").AddMonths(1);
            sunday = monday.AddMonths(1).AddDays(-1);
            this.getcustomerdz(monday, sunday, "");
        }

        /// <summary>
        /// 统计个数
        /// </summary>
        /// <param name="temp"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        void TabCount(DataTable temp, DateTime start, DateTime end)
        {
            // Women's and men's rows need a non-empty customdate and the matching sextype label;
            // rows with no dress record have a null customdate and fall under the third set.
            DataRow[] listNan = temp.Select("customdate <> '' and sextype='男士礼服定制' ");
            DataRow[] listNv = temp.Select("customdate <> '' and sextype='女士礼服定制' ");
            DataRow[] listWdz = temp.Select("customdate is null ");


            if (temp.Rows.Count > 0)
            {
                // The "all" tab counts every returned row, including those in none of the three
                // sets.
                this.Tab_Order.Text = "全部客户 [ " + temp.Rows.Count + " ]";
            }
            else
            {
                this.Tab_Order.Text = "全部客户 [ 0 ]";

            }
            if (listNan.Length != 0)
            {
                this.Tab_OrderNAN.Text = "男士礼服定制 [ " + listNan.Length + " ]";
            }
            else
            {
                this.Tab_OrderNAN.Text = "男士礼服定制 [ 0 ]";

            }
            if (listNv.Length != 0)
            {
                this.Tab_OrderNV.Text = "女士礼服定制 [ " + listNv.Length + " ]";
            }
            else
            {
                this.Tab_OrderNV.Text = "女士礼服定制 [ 0 ]";

            }
                if (listWdz.Length != 0)
                {
                    this.Tab_OrderWDZ.Text = "未定制客户 [ " + listWdz.Length + " ]";
                }
                else
                {
                    this.Tab_OrderWDZ.Text = "未定制客户 [ 0 ]";
                }
            }

        void setChar(DataTable temp, DateTime start, DateTime end)
        {
            // Same three row sets as TabCount, so the pie slices agree with the tab counts.
            DataRow[] listNan = temp.Select("customdate <> '' and sextype='男士礼服定制' ");
            DataRow[] listNv = temp.Select("customdate <> '' and sextype='女士礼服定制' ");
            DataRow[] listWdz = temp.Select("customdate is null ");

            // Pie data: one row per kind, with the label as the argument and the row count as the
            // value.
            DataTable dt = new DataTable();
            dt.Columns.Add("type");
            dt.Columns.Add("value", Type.GetType("System.Int32"));
            DataRow newrow = dt.NewRow();

            newrow["type"] = "女士";
            newrow["value"] = listNv.Length;
            dt.Rows.Add(newrow);

            newrow = dt.NewRow();
            newrow["type"] = "男士";
            newrow["value"] = listNan.Length;
            dt.Rows.Add(newrow);

            newrow = dt.NewRow();
            newrow["type"] = "未定";
            newrow["value"] = listWdz.Length;
            dt.Rows.Add(newrow);

            // Line-chart data: for every day in the range it holds three rows, typed "1", "2" and
            // "3", which the designer's series filters send to the women's, men's and undecided
            // lines; a seven-day range gives 21 rows.
            DataTable dtchar1 = new DataTable();
            dtchar1.Columns.Add("riqi");
            dtchar1.Columns.Add("value", Type.GetType("System.Int32"));
            dtchar1.Columns.Add("type");

            for (; start <= end; start = start.AddDays(1))
            {
                DataRow newRow = dtchar1.NewRow();
                // The axis shows month and day only, so a range spanning years would repeat
                // labels.
                newRow["riqi"] = start.ToString("MMdd");
                newRow["value"] = 0;

                for (int i = 0; i < listNv.Length; i++)
                {
                    // A women's record counts on the day its customdate equals that day in
                    // yyyyMMdd form; any other stored format never matches.
                    if (listNv[i]["customdate"].ToString() == start.ToString("yyyyMMdd"))
                    {
                        newRow["value"] = Convert.ToInt32(newRow["value"]) + 1;
                    }
                }
                newRow["type"] = "1";
                dtchar1.Rows.Add(newRow);

                newRow = dtchar1.NewRow();
                newRow["riqi"] = start.ToString("MMdd");
                newRow["value"] = 0;
                for (int i = 0; i < listNan.Length; i++)
                {
                    if (listNan[i]["customdate"].ToString() == start.ToString("yyyyMMdd"))
                    {
                        newRow["value"] = Convert.ToInt32(newRow["value"]) + 1;
                    }
                }
                newRow["type"] = "2";
                dtchar1.Rows.Add(newRow);

                newRow = dtchar1.NewRow();
                newRow["riqi"] = start.ToString("MMdd");
                newRow["value"] = 0;
                for (int i = 0; i < listWdz.Length; i++)
                {
                    // Undecided rows have no custom date, so they are counted by their order date
                    // instead.
                    if (listWdz[i]["targetdate"].ToString() == start.ToString("yyyyMMdd"))
                    {
                        newRow["value"] = Convert.ToInt32(newRow["value"]) + 1;
                    }
                }
                newRow["type"] = "3";
                dtchar1.Rows.Add(newRow);
            }

            this.chartControl1.DataSource = dtchar1;

            // Binds the pie's single series to the type and value columns of the summary table
            // built above.
            this.chartControl2.Series[0].ArgumentDataMember = "type";
            this.chartControl2.Series[0].ValueDataMembers.AddRange(new string[] { "value" });
            this.chartControl2.DataSource = dt;

            // Adds one movable text annotation per pie point, anchored to that point and labelled
            // with its argument.
            foreach (SeriesPoint adPoint in chartControl2.Series[0].Points)
            {
                SeriesPointAnchorPoint sPointAnchor = new SeriesPointAnchorPoint();
                sPointAnchor.SeriesPoint = adPoint;

                TextAnnotation annotation = new TextAnnotation();
                annotation.RuntimeRotation = true;
                annotation.RuntimeResizing = true;
                annotation.RuntimeMoving = true;
                annotation.RuntimeAnchoring = true;
                annotation.Text = adPoint.Argument.ToString();
                annotation.ShapePosition = new RelativePosition(319.97, -48);
                annotation.AnchorPoint = sPointAnchor;
                chartControl2.AnnotationRepository.Add(annotation);
            }
        }

        #region 表格操作
        //双击进入礼服定制
        private void gridView5_MouseDown(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = this.gridView5.CalcHitInfo(new Point(e.X, e.Y));
            // Only a left double-click that lands on a data row opens the editor, and it works on
            // the focused row.
            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                if (info.InRow)
                {
                    if (this.gridView5.FocusedRowHandle > -1)
                    {
                        DataRow dr = gridView5.GetFocusedDataRow();
                        if (dr != null)
                        {
                            // The selected grid row is handed to the dress customisation form,
                            // which is shown modally; the grid is not reloaded afterwards.
                            A_Dress.Frm_DressCustomize frm = new A_Dress.Frm_DressCustomize();
                            frm.Dr = dr;
                            frm.ShowDialog();
                        }
                    }
                }
            }
        }

        private void gridView5_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                // Negative handles are not data rows and keep their default indicator; data rows
                // show a 1-based number.
                if (e.RowHandle < 0) return;
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Does nothing when the grid has no visible data rows, so an empty result never writes
            // a file.
            if (this.gridView5.DataRowCount > 0)
            {
                SaveFileDialog sdf = new SaveFileDialog();
                sdf.Title = "导出Excel";
                sdf.Filter = "Excel文件(*.xls)|*.xls";
                sdf.FileName = "礼服定制客户";
                DialogResult result = sdf.ShowDialog(this);
                if (result == DialogResult.OK)
                {
                    // Exports the grid as currently shown, with the active tab filter and layout
                    // applied.
                    gridControl5.ExportToXls(sdf.FileName);
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("导出成功！是否打开文件？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // Opens the exported file with whatever program the shell associates with
                        // .xls.
                        System.Diagnostics.Process.Start(sdf.FileName);
                    }
                }
            }
        }
        #endregion

        private void lb_searchshop_Click(object sender, EventArgs e)
        {
            // The picker opens with the current comma-separated codes; on OK its codes and names
            // replace both labels, but nothing is requeried until the next search button.
            A_Sale.Frm_shareCustomerNew frm11 =
                new A_Sale.Frm_shareCustomerNew(this.lb_code.Text);

            if (frm11.ShowDialog() == DialogResult.OK)
            {
                this.lb_code.Text = frm11.Returnshopcode;
                this.lb_showshop.Text = frm11.Returnshopname;
            }

        }

        private void bt_savestyle_Click(object sender, EventArgs e)
        {
                // Writes the current grid layout to the same file the constructor restores from.
                this.gridView5.SaveLayoutToXml(stylepath);
            MessageBox.Show("保存成功！");
        }

        private void bt_setstyle_Click(object sender, EventArgs e)
        {
            // Opens the grid's column customization window, where columns can be hidden or shown
            // before saving.
            this.gridView5.ShowCustomization();
        }
    }
}
