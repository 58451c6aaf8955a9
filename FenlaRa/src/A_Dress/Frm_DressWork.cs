/*
 * A WinForms screen that lists dress bookings for one or more shops and checks whether a single
 * dress is already booked. Each search button calls getcustomerdress and then getcustomerphoto, in
 * that order. getcustomerdress runs the SQL, binds the main grid, writes "[distinct orders/rows]"
 * counts into the tab captions, feeds the charts, and stores the mode and date range in _issigle,
 * _startDate and _endTime. getcustomerphoto reads those fields, so it must run second. Switching
 * tabs only rewrites the RowFilter on the shared DataView dv; it does not re-query. The upper
 * panel checks one dress number against existing leases in a date range.
 */
using DevExpress.XtraGrid.Views.Grid;
using DorvaTixCommon;
using FenlaRa.ContractClient;
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace FenlaRa.A_Dress
{
	public class Frm_DressWork : DorvaTixControls.Frm_Layer
	{
		/// <summary>
		/// Start of the last date-range search. It is set only when getcustomerdress runs without
		/// text, and is read later by the tab filters and by getcustomerphoto.
		/// </summary>
		private DateTime _startDate;

		/// <summary>
		/// End of the last date-range search, paired with _startDate. It is formatted as yyyyMMdd
		/// for the tab filters and padded to 23:59:59 for the photo query.
		/// </summary>
		private DateTime _endTime;

		/// <summary>
		/// True after a text search and false after a date search. It decides whether tab filters
		/// test for "any value" or "inside _startDate.._endTime", and whether setChar is called.
		/// </summary>
		private bool _issigle;

		/// <summary>
		/// The result of the last dress query. It is the DataSource of gridControl2.
		/// </summary>
		private DataTable _allTb;

		/// <summary>
		/// DefaultView of the bound dress table. The tab handler rewrites its RowFilter, so it is
		/// null until the first getcustomerdress call finishes.
		/// </summary>
		private DataView dv;

		private TableLayoutPanel tableLayoutPanel1;

		private Panel panel4;

		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;

		private DevExpress.XtraTab.XtraTabPage xtraTabPage4;

		private DevExpress.XtraTab.XtraTabPage xtraTabPage1;

		private DevExpress.XtraTab.XtraTabPage xtraTabPage2;

		private DevExpress.XtraTab.XtraTabPage xtraTabPage3;

		private DevExpress.XtraTab.XtraTabPage xtraTabPage5;

		private DevExpress.XtraGrid.GridControl gridControl2;

		private DevExpress.XtraGrid.Views.Grid.GridView gridView2;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;

		private DevExpress.XtraGrid.Columns.GridColumn shop_name;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;

		private DevExpress.XtraEditors.PanelControl panelControl1;

		/// <summary>
		/// Hidden label that stores the comma-separated shop codes used by every query through
		/// getshopcode. lb_searchshop_Click replaces it.
		/// </summary>
		private DevExpress.XtraEditors.LabelControl lb_code;

		private DevExpress.XtraEditors.LabelControl lb_info;

		private DevExpress.XtraEditors.DateEdit dateEdit2;

		private DevExpress.XtraEditors.DateEdit dateEdit1;

		private DevExpress.XtraEditors.LabelControl labelControl2;

		private DevExpress.XtraEditors.LabelControl labelControl3;

		private DevExpress.XtraEditors.SimpleButton bt_singlesearh;

		private CheckBox checkBox1;

		private DevExpress.XtraEditors.TextEdit textEdit1;

		private DevExpress.XtraEditors.PanelControl panelControl3;

		private DevExpress.XtraEditors.SimpleButton bt_currentWeek;

		private DevExpress.XtraEditors.SimpleButton bt_currentMonth;

		private DevExpress.XtraEditors.SimpleButton bt_upMonth;

		private DevExpress.XtraEditors.SimpleButton bt_nextMonth;

		private DevExpress.XtraEditors.SimpleButton bt_search;

		private DevExpress.XtraEditors.DateEdit dateEdit3;

		private DevExpress.XtraEditors.DateEdit dateEdit4;

		private Label label1;

		private DevExpress.XtraCharts.ChartControl chartControl1;

		private DevExpress.XtraCharts.ChartControl chartControl2;

		private DevExpress.XtraGrid.Views.Grid.GridView dgvphoto;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn56;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn57;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn58;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn59;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn60;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn61;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn63;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn62;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn64;

		private DevExpress.XtraGrid.Columns.GridColumn photocount;

		private DevExpress.XtraGrid.Columns.GridColumn locationcount;

		private DevExpress.XtraGrid.Columns.GridColumn Interiorcount;

		private DevExpress.XtraGrid.Columns.GridColumn dress_count;

		private DevExpress.XtraGrid.Columns.GridColumn dresser;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;

		private DevExpress.XtraGrid.Columns.GridColumn topic;

		private DevExpress.XtraGrid.Columns.GridColumn photobase;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn65;

		/// <summary>
		/// GridControl for the photo-session tab. Its view is dgvphoto. It shares panel4 with
		/// gridControl2, and only one of the two is visible at a time.
		/// </summary>
		private DevExpress.XtraGrid.GridControl gvphoto;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;

		private Panel panel5;

		private PictureBox pictureBox1;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;

		private DevExpress.XtraGrid.Columns.GridColumn secretaireman;

		private DevExpress.XtraGrid.Columns.GridColumn choosedate;

		private DevExpress.XtraGrid.Columns.GridColumn getdate1;

		private DevExpress.XtraGrid.Columns.GridColumn returndate;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;

		private Panel panel2;

		private DevExpress.XtraEditors.LabelControl lb_showshop;

		private LinkLabel lb_searchshop;

		private Panel panel3;

		private DevExpress.XtraEditors.TextEdit textEdit2;

		private DevExpress.XtraEditors.SimpleButton bt_search2;

		private DevExpress.XtraEditors.SimpleButton bt_savestyle;

		private DevExpress.XtraEditors.SimpleButton simpleButton1;

		private DevExpress.XtraEditors.SimpleButton bt_setstyle;

		/// <summary>
		/// Helper that applies the common look to the two grid views and the tab control in the
		/// Load handler.
		/// </summary>
		private ControlStyle gstyle = new ControlStyle();

		/// <summary>
		/// Saved layout file for gridView2. bt_savestyle writes it and the constructor reads it
		/// back.
		/// </summary>
		private string stylepathA = Application.StartupPath + "\\CustomerStyle\\Frm_DressWorkA.xml";

		/// <summary>
		/// Saved layout file for dgvphoto, kept apart from stylepathA so each grid keeps its own
		/// columns.
		/// </summary>
		private string stylepathB = Application.StartupPath + "\\CustomerStyle\\Frm_DressWorkB.xml";

		private DevExpress.XtraEditors.SimpleButton simpleButton2;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;

		private DevExpress.XtraGrid.Columns.GridColumn dress_designer;

		private DevExpress.XtraGrid.Columns.GridColumn dress_price;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;

		private DevExpress.XtraGrid.Columns.GridColumn shop_code;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;

		private DevExpress.XtraGrid.Columns.GridColumn dress_designerbz;

		private DevExpress.XtraEditors.LabelControl labelControl1;

		private DevExpress.XtraGrid.Columns.GridColumn lifubh;

		private DevExpress.XtraTab.XtraTabPage Tab_Alllf;

		private DevExpress.XtraTab.XtraTabPage Tab_jhkh;

		private DevExpress.XtraGrid.Columns.GridColumn weddingdate;

		private DevExpress.XtraGrid.Columns.GridColumn sj_weddingdate;

		private DevExpress.XtraEditors.SimpleButton btn_lfwj;

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The layouts are restored after InitializeComponent because the columns they refer to
		/// must exist first. A missing file leaves the designer layout in place.
		/// </summary>
		public Frm_DressWork()
		{
			InitializeComponent();
			if (File.Exists(stylepathA))
			{
				gridView2.RestoreLayoutFromXml(stylepathA);
			}
			if (File.Exists(stylepathB))
			{
				dgvphoto.RestoreLayoutFromXml(stylepathB);
			}
		}

		/// <summary>
		/// Sets the four date editors to the local date and shows the operator's shop in both
		/// labels. It then clicks the current-week button, so the form opens with a query already
		/// run and dv set. Operators whose Function.B2 is false lose the search toolbar and the
		/// dress conflict panel.
		/// </summary>
		private void Frm_DressWork_Load(object sender, EventArgs e)
		{
			gstyle.setDgv(gridView2);
			gstyle.setDgv(dgvphoto);
			gstyle.setTabControl(xtraTabControl1);
			dateEdit1.DateTime = DateTime.Now;
			dateEdit2.DateTime = DateTime.Now;
			dateEdit3.DateTime = DateTime.Now;
			dateEdit4.DateTime = DateTime.Now;
			DorvaTixCommon.Util.MyDataTable myDataTable = new DorvaTixCommon.Util.MyDataTable();
			myDataTable.Add("订单日期", "订单日期");
			myDataTable.Add("拍照日期", "拍照日期");
			lb_showshop.Text = Client.Instance.Operater.Shopname;
			lb_code.Text = Client.Instance.Operater.Shopcode;
			// PerformClick raises the Click handler at once, so this runs getcustomerdress and
			// getcustomerphoto for the current week.
			bt_currentWeek.PerformClick();
			if (!Client.Instance.Operater.Function.B2)
			{
				panel3.Visible = false;
				panelControl1.Visible = false;
			}
		}

		/// <summary>
		/// Doubles backslashes and single quotes so that text can sit inside a quoted SQL literal.
		/// For example, a'b becomes a''b, and a\b becomes a\\b.
		/// </summary>
		private string escapeSql(string value)
		{
			return value.Replace("\\", "\\\\").Replace("'", "''");
		}

		/// <summary>
		/// Turns lb_code text into the body of an SQL IN list. Empty pieces are dropped, each code
		/// is escaped and quoted, and the trailing comma is cut off. For example, "S1,,S2" becomes
		/// 'S1','S2'. At least one code must be present for the final Substring to have a valid
		/// length.
		/// </summary>
		private string getshopcode()
		{
			string[] shopCodes = lb_code.Text.Split(new string[1]
			{
				","
			}, StringSplitOptions.RemoveEmptyEntries);
			string quotedCodes = "";
			for (int i = 0; i < shopCodes.Length; i++)
			{
				quotedCodes = quotedCodes + "'" + escapeSql(shopCodes[i]) + "',";
			}
			return quotedCodes.Substring(0, quotedCodes.Length - 1);
		}

		/// <summary>
		/// Runs the dress query in one of two modes. A non-empty condition does a fuzzy match on
		/// order id, names and phones. Otherwise it keeps rows where any of five dates falls in the
		/// range. The rows are then split into the tab groups for the captions, and the filter for
		/// the current tab is applied.
		/// </summary>
		private void getcustomerdress(DateTime startdate, DateTime enddate, string condition)
		{
			StringBuilder sql = new StringBuilder();
			// Dress rows are left-joined, so an order with no dress record still appears with null
			// dress dates. That is how the "no dress chosen" group is found. Subquery d joins the
			// lease numbers per order and PhotoIndex, matched on c.id.
			sql.Append("select a.area,a.mname,a.mphone,a.wname,a.wphone,a.viptype,a.vipnum,a.weddingdate,\r\n                 b.order_type_name, b.dresstotal,b.dresspay,b.dressnonpay,\r\nb.targetdate,b.shop_name as shop_name2,b.shop_code as shop_code2,b.consumption_type,a.mwechat,a.wwechat,a.customerid,b.orderId,\r\n                CONCAT_WS(' ',a.mname, a.wname) as xingming,CONCAT_WS(' ',a.mphone, a.wphone) as shouji,c.*,d.lifubh  \r\nfrom c_customerinfo a inner join c_customerorder b on a.customerid = b.customerid left join c_customerdress c on c.customerid=b.customerid and c.orderId=b.orderId \r\nleft join (select PhotoIndex,GROUP_CONCAT(formaldressnum) as lifubh,orderId from c_formal_dress_lease group by orderId,PhotoIndex) d on c.orderId = d.orderId and c.id = d.PhotoIndex\r\n            where b.shop_code in (" + getshopcode() + ")  ");
			if (condition != "")
			{
				// In text mode the stored date range is left as it was. getcustomerphoto ignores
				// it because textEdit2 is not empty in that case.
				_issigle = true;
				sql.AppendFormat(" and (b.orderId like '%{0}%' or a.mname like '%{0}%' or a.mphone like '%{0}%' or a.wname like '%{0}%' or a.wphone like '%{0}%')", escapeSql(condition));
			}
			else
			{
				_startDate = startdate;
				_endTime = enddate;
				_issigle = false;
				// Dates are compared as yyyyMMdd text. setChar compares the same columns against
				// that format, and eight-digit strings sort in date order. A row qualifies if the
				// order target date or any of the four dress dates falls in range.
				sql.AppendFormat(" and ((b.targetdate >= '{0}' and b.targetdate <= '{1}') or (c.returndate >= '{0}' and c.returndate <= '{1}') or (c.getdate >= '{0}' and c.getdate <= '{1}') or (c.choosedate >= '{0}' and c.choosedate <= '{1}') or (a.weddingdate >= '{0}' and a.weddingdate <= '{1}') ) ", startdate.ToString("yyyyMMdd"), enddate.ToString("yyyyMMdd"));
			}
			_allTb = Client.Instance.exeSql(sql.ToString()).Tables[0];
			gridControl2.DataSource = _allTb;
			// Reads the table back from the grid so that dv is the DefaultView of the bound table.
			// A RowFilter on it then changes what gridView2 shows.
			DataTable customerTable = gridControl2.DataSource as DataTable;
			dv = customerTable.DefaultView;
			if (_issigle)
			{
				// Text mode has no range, so each group is simply the rows where that date is set.
				// The "unchosen" group is rows whose choose, pickup and return dates are all null.
				DataRow[] chooseRows = customerTable.Select("choosedate <> '' ");
				DataRow[] pickupRows = customerTable.Select("getdate <> ''");
				DataRow[] returnRows = customerTable.Select("returndate <> '' ");
				DataRow[] weddingRows = customerTable.Select("weddingdate <> '' ");
				DataRow[] unchosenRows = customerTable.Select("choosedate is null and getdate is null and returndate is null");
				DataTable orderTable = customerTable.Clone();
				DataRow[] tabRows = chooseRows;
				foreach (DataRow row in tabRows)
				{
					orderTable.ImportRow(row);
				}
				DataView dataView = new DataView(orderTable);
				// ToTable(true, "orderId") keeps one row per distinct orderId. The caption shows
				// distinct orders over raw rows. For example, rows for orders A, A and B give
				// [2/3].
				orderTable = dataView.ToTable(true, "orderId");
				xtraTabPage1.Text = "挑选客户 [" + orderTable.Rows.Count + "/" + chooseRows.Length + "]";
				// From here orderTable holds only the orderId column. Later ImportRow calls copy
				// just that column, which is all the distinct count needs.
				orderTable.Clear();
				tabRows = pickupRows;
				foreach (DataRow row in tabRows)
				{
					orderTable.ImportRow(row);
				}
				dataView = new DataView(orderTable);
				orderTable = dataView.ToTable(true, "orderId");
				xtraTabPage2.Text = "取件客户 [" + orderTable.Rows.Count + "/" + pickupRows.Length + "]";
				orderTable.Clear();
				tabRows = returnRows;
				foreach (DataRow row in tabRows)
				{
					orderTable.ImportRow(row);
				}
				dataView = new DataView(orderTable);
				orderTable = dataView.ToTable(true, "orderId");
				xtraTabPage3.Text = "归还客户 [" + orderTable.Rows.Count + "/" + returnRows.Length + "]";
				orderTable.Clear();
				tabRows = unchosenRows;
				foreach (DataRow row in tabRows)
				{
					orderTable.ImportRow(row);
				}
				dataView = new DataView(orderTable);
				orderTable = dataView.ToTable(true, "orderId");
				xtraTabPage4.Text = "未选礼服客户 [" + orderTable.Rows.Count + "/" + unchosenRows.Length + "]";
				orderTable.Clear();
				tabRows = weddingRows;
				foreach (DataRow row in tabRows)
				{
					orderTable.ImportRow(row);
				}
				dataView = new DataView(orderTable);
				orderTable = dataView.ToTable(true, "orderId");
				Tab_jhkh.Text = "结婚客户 [" + orderTable.Rows.Count + "/" + weddingRows.Length + "]";
				orderTable.Clear();
				// The all-customers tab counts the whole table with no filter. It matches the
				// empty RowFilter that the tab handler uses for that tab.
				dataView = new DataView(customerTable);
				orderTable = dataView.ToTable(true, "orderId");
				Tab_Alllf.Text = "礼服全部客户 [" + orderTable.Rows.Count + "/" + customerTable.Rows.Count + "]";
			}
			else
			{
				// Each group is also sorted by its own date column. These conditions must stay
				// identical to the ones in xtraTabControl1_SelectedPageChanged, or a caption will
				// not match the rows its tab shows.
				DataRow[] chooseRows = customerTable.Select("choosedate >= '" + startdate.ToString("yyyyMMdd") + "' and choosedate <= '" + enddate.ToString("yyyyMMdd") + "' ", "choosedate");
				DataRow[] pickupRows = customerTable.Select("getdate >= '" + startdate.ToString("yyyyMMdd") + "' and getdate <= '" + enddate.ToString("yyyyMMdd") + "' ", "getdate");
				DataRow[] returnRows = customerTable.Select("returndate >= '" + startdate.ToString("yyyyMMdd") + "' and returndate <= '" + enddate.ToString("yyyyMMdd") + "' ", "returndate");
				DataRow[] weddingRows = customerTable.Select("weddingdate >= '" + startdate.ToString("yyyyMMdd") + "' and weddingdate <= '" + enddate.ToString("yyyyMMdd") + "' ", "returndate");
				// Unchosen rows are sorted by targetdate, the date setChar uses to place them on
				// the daily chart.
				DataRow[] unchosenRows = customerTable.Select("choosedate is null and getdate is null and returndate is null", "targetdate");
				DataTable orderTable = customerTable.Clone();
				DataRow[] tabRows = chooseRows;
				foreach (DataRow row in tabRows)
				{
					orderTable.ImportRow(row);
				}
				DataView dataView = new DataView(orderTable);
				orderTable = dataView.ToTable(true, "orderId");
				xtraTabPage1.Text = "挑选客户 [" + orderTable.Rows.Count + "/" + chooseRows.Length + "]";
				orderTable.Clear();
				tabRows = pickupRows;
				foreach (DataRow row in tabRows)
				{
					orderTable.ImportRow(row);
				}
				dataView = new DataView(orderTable);
				orderTable = dataView.ToTable(true, "orderId");
				xtraTabPage2.Text = "取件客户 [" + orderTable.Rows.Count + "/" + pickupRows.Length + "]";
				orderTable.Clear();
				tabRows = returnRows;
				foreach (DataRow row in tabRows)
				{
					orderTable.ImportRow(row);
				}
				dataView = new DataView(orderTable);
				orderTable = dataView.ToTable(true, "orderId");
				xtraTabPage3.Text = "归还客户 [" + orderTable.Rows.Count + "/" + returnRows.Length + "]";
				orderTable.Clear();
				tabRows = unchosenRows;
				foreach (DataRow row in tabRows)
				{
					orderTable.ImportRow(row);
				}
				dataView = new DataView(orderTable);
				orderTable = dataView.ToTable(true, "orderId");
				xtraTabPage4.Text = "未选礼服客户 [" + orderTable.Rows.Count + "/" + unchosenRows.Length + "]";
				orderTable.Clear();
				tabRows = weddingRows;
				foreach (DataRow row in tabRows)
				{
					orderTable.ImportRow(row);
				}
				dataView = new DataView(orderTable);
				orderTable = dataView.ToTable(true, "orderId");
				Tab_jhkh.Text = "结婚客户 [" + orderTable.Rows.Count + "/" + weddingRows.Length + "]";
				orderTable.Clear();
				dataView = new DataView(customerTable);
				orderTable = dataView.ToTable(true, "orderId");
				Tab_Alllf.Text = "礼服全部客户 [" + orderTable.Rows.Count + "/" + customerTable.Rows.Count + "]";
				// Charts are drawn only for date searches, because a text search has no day range
				// to lay out.
				setChar(customerTable, startdate, enddate, chooseRows, pickupRows, returnRows, unchosenRows);
			}
			// Called directly with null arguments; the handler never reads them. This applies the
			// filter for whichever tab is already selected.
			xtraTabControl1_SelectedPageChanged(null, null);
		}

		/// <summary>
		/// Rebuilds dv.RowFilter for the selected tab and shows the grid that tab needs. The photo
		/// tab and the all-customers tab both fall to the empty filter. The photo tab then swaps in
		/// gvphoto, whose data is separate from dv.
		/// </summary>
		private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
		{
			if (_issigle)
			{
				if (xtraTabControl1.SelectedTabPage == xtraTabPage1)
				{
					dv.RowFilter = "choosedate <> ''";
				}
				else if (xtraTabControl1.SelectedTabPage == xtraTabPage2)
				{
					dv.RowFilter = "getdate <> ''";
				}
				else if (xtraTabControl1.SelectedTabPage == xtraTabPage3)
				{
					dv.RowFilter = "returndate <> ''";
				}
				else if (xtraTabControl1.SelectedTabPage == Tab_jhkh)
				{
					dv.RowFilter = "weddingdate <> ''";
				}
				else if (xtraTabControl1.SelectedTabPage == xtraTabPage4)
				{
					dv.RowFilter = "choosedate is null and getdate is null and returndate is null";
				}
				else
				{
					dv.RowFilter = "";
				}
			}
			else if (xtraTabControl1.SelectedTabPage == xtraTabPage1)
			{
				dv.RowFilter = "choosedate >= '" + _startDate.ToString("yyyyMMdd") + "' and choosedate <= '" + _endTime.ToString("yyyyMMdd") + "'";
			}
			else if (xtraTabControl1.SelectedTabPage == xtraTabPage2)
			{
				dv.RowFilter = "getdate >= '" + _startDate.ToString("yyyyMMdd") + "' and getdate <= '" + _endTime.ToString("yyyyMMdd") + "'";
			}
			else if (xtraTabControl1.SelectedTabPage == xtraTabPage3)
			{
				dv.RowFilter = "returndate >= '" + _startDate.ToString("yyyyMMdd") + "' and returndate <= '" + _endTime.ToString("yyyyMMdd") + "'";
			}
			else if (xtraTabControl1.SelectedTabPage == xtraTabPage4)
			{
				dv.RowFilter = "choosedate is null and getdate is null and returndate is null";
			}
			else if (xtraTabControl1.SelectedTabPage == Tab_jhkh)
			{
				dv.RowFilter = "weddingdate >= '" + _startDate.ToString("yyyyMMdd") + "' and weddingdate <= '" + _endTime.ToString("yyyyMMdd") + "'";
			}
			else
			{
				dv.RowFilter = "";
			}
			if (xtraTabControl1.SelectedTabPage == xtraTabPage5)
			{
				gvphoto.Visible = true;
				// Both grids sit in panel4. gridControl2 is docked Left in the designer, so
				// whichever grid is shown is set to fill the panel.
				gvphoto.Dock = DockStyle.Fill;
				gridControl2.Visible = false;
			}
			else
			{
				gvphoto.Visible = false;
				gridControl2.Dock = DockStyle.Fill;
				gridControl2.Visible = true;
			}
		}

		/// <summary>
		/// Text search on the trimmed box contents. The two DateTime.Now values are ignored because
		/// the condition is not empty.
		/// </summary>
		private void bt_search2_Click(object sender, EventArgs e)
		{
			if (textEdit2.Text.Trim().Length > 0)
			{
				getcustomerdress(DateTime.Now, DateTime.Now, textEdit2.Text.Trim());
				getcustomerphoto();
			}
		}

		private void bt_search_Click(object sender, EventArgs e)
		{
			// Free range search taken straight from the two toolbar date editors, including any
			// time part. The queries format only the date part.
			getcustomerdress(dateEdit3.DateTime, dateEdit4.DateTime, "");
			getcustomerphoto();
		}

		/// <summary>
		/// The week starts at the server time plus (1 - n) days, where n is what
		/// validateClass.dayofweek returns for the numeric day of week. For example, n = 3 moves
		/// back two days. The end is six days later, giving a seven-day range.
		/// </summary>
		private void bt_currentWeek_Click(object sender, EventArgs e)
		{
			DateTime weekStart = default(DateTime);
			DateTime serverTime = default(DateTime);
			serverTime = Client.Instance.ServerTime;
			weekStart = serverTime.AddDays(1 - DorvaTixCommon.Util.validateClass.dayofweek(Client.Instance.ServerTime.DayOfWeek.ToString("d")));
			DateTime enddate = weekStart.AddDays(6.0);
			getcustomerdress(weekStart, enddate, "");
			getcustomerphoto();
		}

		/// <summary>
		/// Builds the first day of the server's month as text and parses it at midnight. The end is
		/// one month later minus a day, so a 31-day month gives day 1 through day 31.
		/// </summary>
		private void bt_currentMonth_Click(object sender, EventArgs e)
		{
			DateTime monthStart = DateTime.Parse(Client.Instance.ServerTime.Year.ToString() + "-" + Client.Instance.ServerTime.Month.ToString().PadLeft(2, '0') + "-01");
			DateTime enddate = monthStart.AddMonths(1).AddDays(-1.0);
			getcustomerdress(monthStart, enddate, "");
			getcustomerphoto();
		}

		/// <summary>
		/// Same as the current month, but the first day is moved back one month before the end is
		/// worked out. This way the end is always the last day of that earlier month.
		/// </summary>
		private void bt_upMonth_Click(object sender, EventArgs e)
		{
			DateTime monthStart = DateTime.Parse(Client.Instance.ServerTime.Year.ToString() + "-" + Client.Instance.ServerTime.Month.ToString().PadLeft(2, '0') + "-01").AddMonths(-1);
			DateTime enddate = monthStart.AddMonths(1).AddDays(-1.0);
			getcustomerdress(monthStart, enddate, "");
			getcustomerphoto();
		}

		/// <summary>
		/// Moves the first day forward one month, then takes the last day of that month in the same
		/// way.
		/// </summary>
		private void bt_nextMonth_Click(object sender, EventArgs e)
		{
			DateTime monthStart = DateTime.Parse(Client.Instance.ServerTime.Year.ToString() + "-" + Client.Instance.ServerTime.Month.ToString().PadLeft(2, '0') + "-01").AddMonths(1);
			DateTime enddate = monthStart.AddMonths(1).AddDays(-1.0);
			getcustomerdress(monthStart, enddate, "");
			getcustomerphoto();
		}

		/// <summary>
		/// Feeds both charts. totalTable holds the four group sizes for the pie chart. dailyTable
		/// holds one row per day per group, typed "1" to "4", and those types are exactly the
		/// values the line series in InitializeComponent filter on. A seven-day range gives 28
		/// daily rows.
		/// </summary>
		private void setChar(DataTable temp, DateTime start, DateTime end, DataRow[] choRow, DataRow[] getRow, DataRow[] retRow, DataRow[] chRow)
		{
			DataTable totalTable = new DataTable();
			totalTable.Columns.Add("type");
			totalTable.Columns.Add("value", Type.GetType("System.Int32"));
			DataRow chooseTotalRow = totalTable.NewRow();
			chooseTotalRow["type"] = "挑选";
			chooseTotalRow["value"] = choRow.Length;
			totalTable.Rows.Add(chooseTotalRow);
			DataRow pickupTotalRow = totalTable.NewRow();
			pickupTotalRow["type"] = "取件";
			pickupTotalRow["value"] = getRow.Length;
			totalTable.Rows.Add(pickupTotalRow);
			DataRow returnTotalRow = totalTable.NewRow();
			returnTotalRow["type"] = "归还";
			returnTotalRow["value"] = retRow.Length;
			totalTable.Rows.Add(returnTotalRow);
			DataRow unchosenTotalRow = totalTable.NewRow();
			unchosenTotalRow["type"] = "未排";
			unchosenTotalRow["value"] = chRow.Length;
			totalTable.Rows.Add(unchosenTotalRow);
			DataTable dailyTable = new DataTable();
			dailyTable.Columns.Add("riqi");
			dailyTable.Columns.Add("value", Type.GetType("System.Int32"));
			dailyTable.Columns.Add("type");
			// start is a local copy of a value type, so stepping it a day at a time does not touch
			// the caller's range. The loop includes end as long as its time of day is not earlier
			// than start's.
			for (; start <= end; start = start.AddDays(1.0))
			{
				DataRow chooseDayRow = dailyTable.NewRow();
				chooseDayRow["riqi"] = start.ToString("MMdd");
				chooseDayRow["value"] = 0;
				// Each day scans the whole group. Cost grows with days times rows, which is small
				// for one week or one month.
				for (int i = 0; i < choRow.Length; i++)
				{
					if (choRow[i]["choosedate"].ToString() == start.ToString("yyyyMMdd"))
					{
						chooseDayRow["value"] = Convert.ToInt32(chooseDayRow["value"]) + 1;
					}
				}
				chooseDayRow["type"] = "1";
				dailyTable.Rows.Add(chooseDayRow);
				DataRow pickupDayRow = dailyTable.NewRow();
				pickupDayRow["riqi"] = start.ToString("MMdd");
				pickupDayRow["value"] = 0;
				for (int j = 0; j < getRow.Length; j++)
				{
					if (getRow[j]["getdate"].ToString() == start.ToString("yyyyMMdd"))
					{
						pickupDayRow["value"] = Convert.ToInt32(pickupDayRow["value"]) + 1;
					}
				}
				pickupDayRow["type"] = "2";
				dailyTable.Rows.Add(pickupDayRow);
				DataRow returnDayRow = dailyTable.NewRow();
				returnDayRow["riqi"] = start.ToString("MMdd");
				returnDayRow["value"] = 0;
				for (int k = 0; k < retRow.Length; k++)
				{
					if (retRow[k]["returndate"].ToString() == start.ToString("yyyyMMdd"))
					{
						returnDayRow["value"] = Convert.ToInt32(returnDayRow["value"]) + 1;
					}
				}
				returnDayRow["type"] = "3";
				dailyTable.Rows.Add(returnDayRow);
				DataRow unchosenDayRow = dailyTable.NewRow();
				unchosenDayRow["riqi"] = start.ToString("MMdd");
				unchosenDayRow["value"] = 0;
				// Unchosen rows have no dress dates, so they are placed on the chart by the order
				// targetdate instead.
				for (int l = 0; l < chRow.Length; l++)
				{
					if (chRow[l]["targetdate"].ToString() == start.ToString("yyyyMMdd"))
					{
						unchosenDayRow["value"] = Convert.ToInt32(unchosenDayRow["value"]) + 1;
					}
				}
				unchosenDayRow["type"] = "4";
				dailyTable.Rows.Add(unchosenDayRow);
			}
			chartControl1.DataSource = dailyTable;
			// The pie series is bound to totalTable by code rather than in the designer. Type is
			// the slice label and value is the count.
			chartControl2.Series[0].ArgumentDataMember = "type";
			chartControl2.Series[0].ValueDataMembers.AddRange("value");
			chartControl2.DataSource = totalTable;
			// Adds a movable text annotation naming each pie point's argument, anchored to that
			// point.
			foreach (DevExpress.XtraCharts.SeriesPoint point in chartControl2.Series[0].Points)
			{
				DevExpress.XtraCharts.SeriesPointAnchorPoint anchorPoint = new DevExpress.XtraCharts.SeriesPointAnchorPoint();
				anchorPoint.SeriesPoint = point;
				DevExpress.XtraCharts.TextAnnotation textAnnotation = new DevExpress.XtraCharts.TextAnnotation();
				textAnnotation.RuntimeRotation = true;
				textAnnotation.RuntimeResizing = true;
				textAnnotation.RuntimeMoving = true;
				textAnnotation.RuntimeAnchoring = true;
				textAnnotation.Text = point.Argument.ToString();
				textAnnotation.ShapePosition = new DevExpress.XtraCharts.RelativePosition(319.97, -48.0);
				textAnnotation.AnchorPoint = anchorPoint;
				chartControl2.AnnotationRepository.Add(textAnnotation);
			}
		}

		/// <summary>
		/// A left double-click on a data row opens that row in Frm_DressOrder as a modal dialog.
		/// The dialog gets the operator's own shop, not the shops picked in lb_code. Negative
		/// handles and clicks on headers are ignored.
		/// </summary>
		private void gridView2_MouseDown(object sender, MouseEventArgs e)
		{
			DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo gridHitInfo = gridView2.CalcHitInfo(new Point(e.X, e.Y));
			if (e.Button == MouseButtons.Left && e.Clicks == 2)
			{
				if (gridHitInfo.InRow && gridView2.FocusedRowHandle > -1)
				{
					DataRow focusedDataRow = gridView2.GetFocusedDataRow();
					if (focusedDataRow != null)
					{
						new Frm_DressOrder(Client.Instance.Operater.Shopcode, Client.Instance.Operater.Shopname)
						{
							Dr = focusedDataRow
						}.ShowDialog();
					}
				}
			}
		}

		/// <summary>
		/// Conflict check for one dress number. The date range and number must be filled in. The
		/// dress must exist in s_dress_infoset with baofei_day null, or it is reported as not
		/// found. Its picture is shown, and then every lease that DressUseInfo returns for the
		/// range is listed as a conflict.
		/// </summary>
		private void bt_singlesearh_Click(object sender, EventArgs e)
		{
			if (dateEdit1.EditValue == null || dateEdit2.EditValue == null)
			{
				MessageBox.Show("请填入使用日期范围！");
				// The picture is cleared on each early exit so a previous dress's image is not
				// left beside the message.
				dispose();
				return;
			}
			if (textEdit1.Text.Trim() == "")
			{
				MessageBox.Show("请输入使用的礼服编号！");
				dispose();
				return;
			}
			// The number is escaped because it is placed inside the quoted filter text passed to
			// getDateSetting.
			DataTable dressTable = Client.Instance.getDateSetting("s_dress_infoset", Client.Instance.Operater.Shopcode, "fdid = '" + escapeSql(textEdit1.Text.Trim()) + "'  and baofei_day is null").Tables[0];
			if (dressTable.Rows.Count == 0)
			{
				lb_info.Text = "未找到相应的礼服！";
				dispose();
				return;
			}
			ShowPicture(dressTable.Rows[0]["fdid"].ToString());
			DataTable useTable = Client.Instance.DressUseInfo(dateEdit1.DateTime, dateEdit2.DateTime, "", textEdit1.Text.Trim(), Client.Instance.Operater.Shopcode).Tables[0];
			if (useTable.Rows.Count == 0)
			{
				lb_info.Text = "可以使用！";
				return;
			}
			// Builds one line per conflicting lease, separated by CRLF. No lines means the dress
			// is free, which was handled just above.
			string conflictText = "";
			foreach (DataRow row in useTable.Rows)
			{
				if (conflictText != "")
				{
					conflictText += "\r\n";
				}
				conflictText += string.Format("与单号:{0} 单据({1}) 使用范围 {2} -- {3} 相冲突!", row["orderId"].ToString(), row["leasetype"].ToString(), row["lease_date"].ToString(), row["return_date"].ToString());
			}
			lb_info.Text = conflictText;
		}

		/// <summary>
		/// Shows 1-based row numbers in the indicator column. Negative handles are group or special
		/// rows and keep their default text.
		/// </summary>
		private void gridView2_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
		{
			if (e.Info.IsRowIndicator && e.RowHandle >= 0)
			{
				e.Info.DisplayText = (e.RowHandle + 1).ToString();
			}
		}

		/// <summary>
		/// Exports whichever grid belongs to the current tab to .xls, and only if its view has
		/// rows. Process.Start with the file path opens it in the program associated with .xls.
		/// </summary>
		private void simpleButton1_Click(object sender, EventArgs e)
		{
			if (xtraTabControl1.SelectedTabPage == xtraTabPage5)
			{
				if (dgvphoto.DataRowCount > 0)
				{
					SaveFileDialog saveFileDialog = new SaveFileDialog();
					saveFileDialog.Title = "导出Excel";
					saveFileDialog.Filter = "Excel文件(*.xls)|*.xls";
					saveFileDialog.FileName = "拍照礼服客户";
					DialogResult dialogResult = saveFileDialog.ShowDialog(this);
					if (dialogResult == DialogResult.OK)
					{
						gvphoto.ExportToXls(saveFileDialog.FileName);
						if (DevExpress.XtraEditors.XtraMessageBox.Show("导出成功！是否打开文件？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
						{
							Process.Start(saveFileDialog.FileName);
						}
					}
				}
			}
			else if (gridView2.DataRowCount > 0)
			{
				SaveFileDialog saveFileDialog = new SaveFileDialog();
				saveFileDialog.Title = "导出Excel";
				saveFileDialog.Filter = "Excel文件(*.xls)|*.xls";
				saveFileDialog.FileName = "礼服客户";
				DialogResult dialogResult = saveFileDialog.ShowDialog(this);
				if (dialogResult == DialogResult.OK)
				{
					gridControl2.ExportToXls(saveFileDialog.FileName);
					if (DevExpress.XtraEditors.XtraMessageBox.Show("导出成功！是否打开文件？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
					{
						Process.Start(saveFileDialog.FileName);
					}
				}
			}
		}

		/// <summary>
		/// Opens the usage detail dialog for the typed dress number. The text is passed untrimmed,
		/// and only an empty box is rejected.
		/// </summary>
		private void simpleButton2_Click(object sender, EventArgs e)
		{
			if (!string.IsNullOrEmpty(textEdit1.Text))
			{
				new Frm_DressOPinfo(textEdit1.Text).ShowDialog();
			}
			else
			{
				MessageBox.Show("请输入礼服编号！");
			}
		}

		/// <summary>
		/// Loads photo sessions joined with order, customer and lease numbers for the same shops.
		/// The seven server status codes are turned into text columns. It must run after
		/// getcustomerdress, because in date mode it reads _startDate and _endTime from there.
		/// </summary>
		private void getcustomerphoto()
		{
			StringBuilder sql = new StringBuilder();
			sql.Append("select a.area,a.mname,a.mphone,a.wname,a.wphone,a.viptype,a.vipnum,b.targetdate,b.shop_name as shop_name2,b.shop_code as shop_code2,b.consumption_type,a.mwechat,a.wwechat,a.customerid,b.orderId,\r\n  b.order_type_name, b.dresstotal,b.dresspay,b.dressnonpay,\r\n                 CASE  b.server1 when 0 then '未开始'when 1 then '进行中'when 2 then '已完成' else '' end as dingdan ,b.server1\r\n                 ,case b.server2 when 0 then '未开始'when 1 then '进行中'when 2 then '已完成' else '' end as lifu ,b.server2\r\n                 ,case b.server3 when 0 then '未开始'when 1 then '进行中'when 2 then '已完成' else '' end as huazhuang, b.server3\r\n                 ,case b.server4 when 0 then '未开始'when 1 then '进行中'when 2 then '已完成' else '' end as sheying, b.server4\r\n                 ,case b.server5 when 0 then '未开始'when 1 then '进行中'when 2 then '已完成' else '' end as xuanpian,b.server5\r\n                 ,case b.server6 when 0 then '未开始'when 1 then '进行中'when 2 then '已完成' else '' end as zhizuo,b.server6\r\n                 ,case b.server7 when 0 then '未开始'when 1 then '进行中'when 2 then '已完成' else '' end as qujian,b.server7,\r\nCONCAT_WS(' ', a.mname, a.wname) as xingming,CONCAT_WS(' ', a.mphone, a.wphone) as shouji,c.*,c.getdate as getdate1,d.lifubh \r\nfrom c_customerinfo a inner join c_customerorder b on a.customerid = b.customerid left join c_customerphoto c on c.customerid=b.customerid and c.orderId=b.orderId \r\nleft join (select PhotoIndex,GROUP_CONCAT(formaldressnum) as lifubh,orderId from c_formal_dress_lease group by orderId,PhotoIndex) d on c.orderId = d.orderId and c.id = d.PhotoIndex\r\n where b.shop_code in (" + getshopcode() + ")  ");
			// Chooses text or date mode from textEdit2 itself, not from _issigle. Any text left in
			// the box makes this a text search, even after a date-button search.
			if (!string.IsNullOrEmpty(textEdit2.Text))
			{
				sql.AppendFormat(" and (b.orderId like '%{0}%' or a.mname like '%{0}%' or a.mphone like '%{0}%' or a.wname like '%{0}%' or a.wphone like '%{0}%')", escapeSql(textEdit2.Text));
			}
			else
			{
				// photodate is bounded from 00:00:00 on the first day to 23:59:59 on the last day,
				// so both end days are fully included.
				sql.AppendFormat(" and photodate between '" + _startDate.ToString("yyyy-MM-dd 00:00:00") + "'  and '" + _endTime.ToString("yyyy-MM-dd 23:59:59") + "' ");
			}
			DataTable photoTable = Client.Instance.exeSql(sql.ToString()).Tables[0];
			gvphoto.DataSource = photoTable;
			DataTable orderTable = new DataTable();
			DataView dataView = new DataView(photoTable);
			orderTable = dataView.ToTable(true, "orderId");
			// Photo tab caption uses the same distinct-orders/rows format as the dress tabs.
			xtraTabPage5.Text = "拍照礼服客户 [" + orderTable.Rows.Count + "/" + photoTable.Rows.Count + "]";
		}

		/// <summary>
		/// Same 1-based row numbering as gridView2, for the photo grid.
		/// </summary>
		private void dgvphoto_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
		{
			if (e.Info.IsRowIndicator && e.RowHandle >= 0)
			{
				e.Info.DisplayText = (e.RowHandle + 1).ToString();
			}
		}

		private void dgvphoto_CustomFilterDisplayText(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
		{
		}

		/// <summary>
		/// Maps photostate codes 0, 1 and 2 to text. Anything else, including a DBNull that
		/// ToString turns into an empty string, shows the same text as 0.
		/// </summary>
		private void dgvphoto_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
		{
			if (e.Column.FieldName == "photostate")
			{
				switch (e.Value.ToString())
				{
				case "1":
					e.DisplayText = "未拍完";
					break;
				case "0":
					e.DisplayText = "全未拍";
					break;
				case "2":
					e.DisplayText = "已拍完";
					break;
				default:
					e.DisplayText = "全未拍";
					break;
				}
			}
		}

		private void dgvphoto_MouseDown(object sender, MouseEventArgs e)
		{
		}

		private void lb_searchshop_DoubleClick(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Lets the user pick shops in Frm_shareCustomerNew, starting from the current codes. Only
		/// OK replaces the hidden codes and the visible names. The grids refresh on the next
		/// search, not here.
		/// </summary>
		private void lb_searchshop_Click(object sender, EventArgs e)
		{
			FenlaRa.A_Sale.Frm_shareCustomerNew frm_shareCustomerNew = new FenlaRa.A_Sale.Frm_shareCustomerNew(lb_code.Text);
			if (frm_shareCustomerNew.ShowDialog() == DialogResult.OK)
			{
				lb_code.Text = frm_shareCustomerNew.Returnshopcode;
				lb_showshop.Text = frm_shareCustomerNew.Returnshopname;
			}
		}

		/// <summary>
		/// Writes both grid layouts to their XML files. The constructor loads them the next time
		/// the form is created.
		/// </summary>
		private void bt_savestyle_Click(object sender, EventArgs e)
		{
			gridView2.SaveLayoutToXml(stylepathA);
			dgvphoto.SaveLayoutToXml(stylepathB);
			MessageBox.Show("保存成功！");
		}

		/// <summary>
		/// Opens the column customization window for the grid that the current tab shows.
		/// </summary>
		private void bt_setstyle_Click(object sender, EventArgs e)
		{
			if (xtraTabControl1.SelectedTabPage == xtraTabPage5)
			{
				dgvphoto.ShowCustomization();
			}
			else
			{
				gridView2.ShowCustomization();
			}
		}

		/// <summary>
		/// Shows or hides the picture panel. On hide, the image is cleared first.
		/// </summary>
		private void checkBox1_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBox1.Checked)
			{
				panel5.Visible = true;
				return;
			}
			dispose();
			panel5.Visible = false;
		}

		/// <summary>
		/// Clears any old image, then loads &lt;DressPath&gt;&lt;FDID&gt;.jpg if it exists. The
		/// path is plain concatenation, so Config.DressPath must end with a folder separator. If
		/// the file is missing, the box stays empty.
		/// </summary>
		private void ShowPicture(string FDID)
		{
			dispose();
			string picturePath = Client.Instance.Config.DressPath + FDID + ".jpg";
			if (File.Exists(picturePath))
			{
				pictureBox1.Image = ClassFilePic.imageInput(picturePath);
			}
		}

		/// <summary>
		/// Only sets pictureBox1.Image to null. It is separate from the Dispose(bool) override
		/// below.
		/// </summary>
		private void dispose()
		{
			if (pictureBox1.Image != null)
			{
				pictureBox1.Image = null;
			}
		}

		/// <summary>
		/// Opens the browse dialog for the typed dress number, only when a picture is currently
		/// shown.
		/// </summary>
		private void pictureBox1_DoubleClick(object sender, EventArgs e)
		{
			if (pictureBox1.Image != null)
			{
				new Frm_DressBrowse(textEdit1.Text).ShowDialog();
			}
		}

		/// <summary>
		/// Pressing Enter in the search box does the same as the fuzzy search button, including the
		/// non-empty check.
		/// </summary>
		private void textEdit2_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return && textEdit2.Text.Trim().Length > 0)
			{
				getcustomerdress(DateTime.Now, DateTime.Now, textEdit2.Text.Trim());
				getcustomerphoto();
			}
		}

		private void btn_lfwj_Click(object sender, EventArgs e)
		{
			new Frm_DressOuterRent().ShowDialog();
		}

		/// <summary>
		/// Releases the designer component container and then lets the base form release the rest.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays the form out as a seven-row table: conflict panel, shop picker, toolbar, tabs, the
		/// shared grid panel, a spacer, and the chart strip. xtraTabPage4 is selected at start. The
		/// line series filter dailyTable on type "4", "1", "2" and "3", which must match the codes
		/// setChar writes.
		/// </summary>
		private void InitializeComponent()
		{
			DevExpress.XtraCharts.XYDiagram xYDiagram = new DevExpress.XtraCharts.XYDiagram();
			DevExpress.XtraCharts.Series series = new DevExpress.XtraCharts.Series();
			DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel = new DevExpress.XtraCharts.PointSeriesLabel();
			DevExpress.XtraCharts.LineSeriesView lineSeriesView = new DevExpress.XtraCharts.LineSeriesView();
			DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
			DevExpress.XtraCharts.LineSeriesView lineSeriesView2 = new DevExpress.XtraCharts.LineSeriesView();
			DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
			DevExpress.XtraCharts.LineSeriesView lineSeriesView3 = new DevExpress.XtraCharts.LineSeriesView();
			DevExpress.XtraCharts.Series series4 = new DevExpress.XtraCharts.Series();
			DevExpress.XtraCharts.LineSeriesView lineSeriesView4 = new DevExpress.XtraCharts.LineSeriesView();
			DevExpress.XtraCharts.LineSeriesView lineSeriesView5 = new DevExpress.XtraCharts.LineSeriesView();
			DevExpress.XtraCharts.SimpleDiagram simpleDiagram = new DevExpress.XtraCharts.SimpleDiagram();
			DevExpress.XtraCharts.Series series5 = new DevExpress.XtraCharts.Series();
			DevExpress.XtraCharts.PieSeriesView pieSeriesView = new DevExpress.XtraCharts.PieSeriesView();
			DevExpress.XtraCharts.PieSeriesView pieSeriesView2 = new DevExpress.XtraCharts.PieSeriesView();
			xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
			xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
			xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
			xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
			xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
			Tab_Alllf = new DevExpress.XtraTab.XtraTabPage();
			Tab_jhkh = new DevExpress.XtraTab.XtraTabPage();
			gridControl2 = new DevExpress.XtraGrid.GridControl();
			gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
			gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			shop_name = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
			weddingdate = new DevExpress.XtraGrid.Columns.GridColumn();
			sj_weddingdate = new DevExpress.XtraGrid.Columns.GridColumn();
			dress_price = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
			lifubh = new DevExpress.XtraGrid.Columns.GridColumn();
			dress_designer = new DevExpress.XtraGrid.Columns.GridColumn();
			dress_designerbz = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
			shop_code = new DevExpress.XtraGrid.Columns.GridColumn();
			tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			panel4 = new System.Windows.Forms.Panel();
			gvphoto = new DevExpress.XtraGrid.GridControl();
			dgvphoto = new DevExpress.XtraGrid.Views.Grid.GridView();
			gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn56 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn57 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn59 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn60 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn61 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn63 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
			choosedate = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
			getdate1 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
			returndate = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn58 = new DevExpress.XtraGrid.Columns.GridColumn();
			secretaireman = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn62 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn64 = new DevExpress.XtraGrid.Columns.GridColumn();
			photocount = new DevExpress.XtraGrid.Columns.GridColumn();
			locationcount = new DevExpress.XtraGrid.Columns.GridColumn();
			Interiorcount = new DevExpress.XtraGrid.Columns.GridColumn();
			dress_count = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
			dresser = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
			topic = new DevExpress.XtraGrid.Columns.GridColumn();
			photobase = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn65 = new DevExpress.XtraGrid.Columns.GridColumn();
			panelControl1 = new DevExpress.XtraEditors.PanelControl();
			lb_code = new DevExpress.XtraEditors.LabelControl();
			simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
			textEdit1 = new DevExpress.XtraEditors.TextEdit();
			lb_info = new DevExpress.XtraEditors.LabelControl();
			dateEdit2 = new DevExpress.XtraEditors.DateEdit();
			dateEdit1 = new DevExpress.XtraEditors.DateEdit();
			labelControl2 = new DevExpress.XtraEditors.LabelControl();
			labelControl3 = new DevExpress.XtraEditors.LabelControl();
			bt_singlesearh = new DevExpress.XtraEditors.SimpleButton();
			checkBox1 = new System.Windows.Forms.CheckBox();
			panelControl3 = new DevExpress.XtraEditors.PanelControl();
			panel5 = new System.Windows.Forms.Panel();
			pictureBox1 = new System.Windows.Forms.PictureBox();
			chartControl1 = new DevExpress.XtraCharts.ChartControl();
			chartControl2 = new DevExpress.XtraCharts.ChartControl();
			panel2 = new System.Windows.Forms.Panel();
			lb_showshop = new DevExpress.XtraEditors.LabelControl();
			lb_searchshop = new System.Windows.Forms.LinkLabel();
			panel3 = new System.Windows.Forms.Panel();
			labelControl1 = new DevExpress.XtraEditors.LabelControl();
			bt_setstyle = new DevExpress.XtraEditors.SimpleButton();
			bt_savestyle = new DevExpress.XtraEditors.SimpleButton();
			simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
			textEdit2 = new DevExpress.XtraEditors.TextEdit();
			bt_search2 = new DevExpress.XtraEditors.SimpleButton();
			bt_currentWeek = new DevExpress.XtraEditors.SimpleButton();
			bt_search = new DevExpress.XtraEditors.SimpleButton();
			dateEdit3 = new DevExpress.XtraEditors.DateEdit();
			bt_currentMonth = new DevExpress.XtraEditors.SimpleButton();
			bt_upMonth = new DevExpress.XtraEditors.SimpleButton();
			dateEdit4 = new DevExpress.XtraEditors.DateEdit();
			bt_nextMonth = new DevExpress.XtraEditors.SimpleButton();
			label1 = new System.Windows.Forms.Label();
			btn_lfwj = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)xtraTabControl1).BeginInit();
			xtraTabControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)gridControl2).BeginInit();
			((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
			tableLayoutPanel1.SuspendLayout();
			panel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)gvphoto).BeginInit();
			((System.ComponentModel.ISupportInitialize)dgvphoto).BeginInit();
			((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
			panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)textEdit1.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)dateEdit2.Properties.CalendarTimeProperties).BeginInit();
			((System.ComponentModel.ISupportInitialize)dateEdit2.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)dateEdit1.Properties.CalendarTimeProperties).BeginInit();
			((System.ComponentModel.ISupportInitialize)dateEdit1.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)panelControl3).BeginInit();
			panelControl3.SuspendLayout();
			panel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
			((System.ComponentModel.ISupportInitialize)chartControl1).BeginInit();
			((System.ComponentModel.ISupportInitialize)xYDiagram).BeginInit();
			((System.ComponentModel.ISupportInitialize)series).BeginInit();
			((System.ComponentModel.ISupportInitialize)pointSeriesLabel).BeginInit();
			((System.ComponentModel.ISupportInitialize)lineSeriesView).BeginInit();
			((System.ComponentModel.ISupportInitialize)series3).BeginInit();
			((System.ComponentModel.ISupportInitialize)lineSeriesView3).BeginInit();
			((System.ComponentModel.ISupportInitialize)series2).BeginInit();
			((System.ComponentModel.ISupportInitialize)lineSeriesView2).BeginInit();
			((System.ComponentModel.ISupportInitialize)series4).BeginInit();
			((System.ComponentModel.ISupportInitialize)lineSeriesView4).BeginInit();
			((System.ComponentModel.ISupportInitialize)lineSeriesView5).BeginInit();
			((System.ComponentModel.ISupportInitialize)chartControl2).BeginInit();
			((System.ComponentModel.ISupportInitialize)simpleDiagram).BeginInit();
			((System.ComponentModel.ISupportInitialize)series5).BeginInit();
			((System.ComponentModel.ISupportInitialize)pieSeriesView).BeginInit();
			((System.ComponentModel.ISupportInitialize)pieSeriesView2).BeginInit();
			panel2.SuspendLayout();
			panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)textEdit2.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)dateEdit3.Properties.CalendarTimeProperties).BeginInit();
			((System.ComponentModel.ISupportInitialize)dateEdit3.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)dateEdit4.Properties.CalendarTimeProperties).BeginInit();
			((System.ComponentModel.ISupportInitialize)dateEdit4.Properties).BeginInit();
			SuspendLayout();
			xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
			xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			xtraTabControl1.Location = new System.Drawing.Point(3, 162);
			xtraTabControl1.Name = "xtraTabControl1";
			xtraTabControl1.SelectedTabPage = xtraTabPage4;
			xtraTabControl1.Size = new System.Drawing.Size(1350, 41);
			xtraTabControl1.TabIndex = 5;
			xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[7]
			{
				xtraTabPage4,
				xtraTabPage1,
				xtraTabPage2,
				xtraTabPage3,
				xtraTabPage5,
				Tab_Alllf,
				Tab_jhkh
			});
			xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(xtraTabControl1_SelectedPageChanged);
			xtraTabPage4.Name = "xtraTabPage4";
			xtraTabPage4.Size = new System.Drawing.Size(1344, 6);
			xtraTabPage4.Text = "未选礼服客户";
			xtraTabPage1.Name = "xtraTabPage1";
			xtraTabPage1.Size = new System.Drawing.Size(1258, 6);
			xtraTabPage1.Text = "挑选客户";
			xtraTabPage2.Name = "xtraTabPage2";
			xtraTabPage2.Size = new System.Drawing.Size(1258, 6);
			xtraTabPage2.Text = "取件客户";
			xtraTabPage3.Name = "xtraTabPage3";
			xtraTabPage3.Size = new System.Drawing.Size(1258, 6);
			xtraTabPage3.Text = "归还客户";
			xtraTabPage5.Name = "xtraTabPage5";
			xtraTabPage5.Size = new System.Drawing.Size(1258, 6);
			xtraTabPage5.Text = "拍照礼服 [ 0 ]";
			Tab_Alllf.Name = "Tab_Alllf";
			Tab_Alllf.Size = new System.Drawing.Size(1258, 6);
			Tab_Alllf.Text = "礼服全部客户 [ 0 ]";
			Tab_jhkh.Name = "Tab_jhkh";
			Tab_jhkh.Size = new System.Drawing.Size(1258, 6);
			Tab_jhkh.Text = "结婚客户 [ 0 ]";
			gridControl2.Dock = System.Windows.Forms.DockStyle.Left;
			gridControl2.Location = new System.Drawing.Point(0, 0);
			gridControl2.MainView = gridView2;
			gridControl2.Name = "gridControl2";
			gridControl2.Size = new System.Drawing.Size(479, 324);
			gridControl2.TabIndex = 5;
			gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1]
			{
				gridView2
			});
			gridView2.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
			gridView2.Appearance.EvenRow.BackColor2 = System.Drawing.Color.White;
			gridView2.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(239, 243, 248);
			gridView2.Appearance.EvenRow.Font = new System.Drawing.Font("微软雅黑", 10.19469f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			gridView2.Appearance.EvenRow.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			gridView2.Appearance.EvenRow.Options.UseBackColor = true;
			gridView2.Appearance.EvenRow.Options.UseBorderColor = true;
			gridView2.Appearance.EvenRow.Options.UseFont = true;
			gridView2.Appearance.EvenRow.Options.UseForeColor = true;
			gridView2.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(255, 239, 229);
			gridView2.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(255, 239, 229);
			gridView2.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(239, 243, 248);
			gridView2.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 10.19469f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			gridView2.Appearance.FocusedRow.Options.UseBackColor = true;
			gridView2.Appearance.FocusedRow.Options.UseBorderColor = true;
			gridView2.Appearance.FocusedRow.Options.UseFont = true;
			gridView2.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.19469f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			gridView2.Appearance.HeaderPanel.Options.UseFont = true;
			gridView2.Appearance.OddRow.BackColor = System.Drawing.Color.White;
			gridView2.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
			gridView2.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(239, 243, 248);
			gridView2.Appearance.OddRow.Font = new System.Drawing.Font("微软雅黑", 10.19469f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			gridView2.Appearance.OddRow.Options.UseBackColor = true;
			gridView2.Appearance.OddRow.Options.UseBorderColor = true;
			gridView2.Appearance.OddRow.Options.UseFont = true;
			gridView2.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 10.19469f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			gridView2.Appearance.Row.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			gridView2.Appearance.Row.Options.UseFont = true;
			gridView2.Appearance.Row.Options.UseForeColor = true;
			gridView2.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
			gridView2.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Silver;
			gridView2.Appearance.SelectedRow.BorderColor = System.Drawing.Color.Silver;
			gridView2.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 12.10619f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			gridView2.Appearance.SelectedRow.Options.UseBackColor = true;
			gridView2.Appearance.SelectedRow.Options.UseBorderColor = true;
			gridView2.Appearance.SelectedRow.Options.UseFont = true;
			gridView2.ColumnPanelRowHeight = 30;
			gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[31]
			{
				gridColumn21,
				gridColumn1,
				shop_name,
				gridColumn2,
				gridColumn24,
				gridColumn15,
				gridColumn27,
				gridColumn26,
				gridColumn28,
				gridColumn29,
				gridColumn19,
				gridColumn18,
				gridColumn17,
				gridColumn3,
				gridColumn30,
				gridColumn31,
				gridColumn32,
				gridColumn33,
				gridColumn34,
				gridColumn35,
				gridColumn36,
				weddingdate,
				sj_weddingdate,
				dress_price,
				gridColumn16,
				lifubh,
				dress_designer,
				dress_designerbz,
				gridColumn38,
				gridColumn37,
				shop_code
			});
			gridView2.GridControl = gridControl2;
			gridView2.Name = "gridView2";
			gridView2.OptionsBehavior.Editable = false;
			gridView2.OptionsView.ColumnAutoWidth = false;
			gridView2.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
			gridView2.OptionsView.EnableAppearanceEvenRow = true;
			gridView2.OptionsView.EnableAppearanceOddRow = true;
			gridView2.OptionsView.ShowGroupPanel = false;
			gridView2.RowHeight = 30;
			gridView2.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gridView2_CustomDrawRowIndicator);
			gridView2.MouseDown += new System.Windows.Forms.MouseEventHandler(gridView2_MouseDown);
			gridColumn21.Caption = "序";
			gridColumn21.FieldName = "id";
			gridColumn21.Name = "gridColumn21";
			gridColumn21.Width = 50;
			gridColumn1.Caption = "服务进度";
			gridColumn1.FieldName = "order_type_name";
			gridColumn1.Name = "gridColumn1";
			gridColumn1.Visible = true;
			gridColumn1.VisibleIndex = 0;
			gridColumn1.Width = 100;
			shop_name.Caption = "订单店面";
			shop_name.FieldName = "shop_name2";
			shop_name.Name = "shop_name";
			shop_name.Visible = true;
			shop_name.VisibleIndex = 1;
			shop_name.Width = 120;
			gridColumn2.Caption = "挑选店面";
			gridColumn2.FieldName = "shop_name";
			gridColumn2.Name = "gridColumn2";
			gridColumn2.Visible = true;
			gridColumn2.VisibleIndex = 2;
			gridColumn24.Caption = "订单编号";
			gridColumn24.FieldName = "orderId";
			gridColumn24.Name = "gridColumn24";
			gridColumn24.Visible = true;
			gridColumn24.VisibleIndex = 3;
			gridColumn24.Width = 100;
			gridColumn15.Caption = "客户分区";
			gridColumn15.FieldName = "area";
			gridColumn15.Name = "gridColumn15";
			gridColumn15.Visible = true;
			gridColumn15.VisibleIndex = 5;
			gridColumn27.Caption = "客户姓名";
			gridColumn27.FieldName = "xingming";
			gridColumn27.Name = "gridColumn27";
			gridColumn27.Visible = true;
			gridColumn27.VisibleIndex = 4;
			gridColumn27.Width = 100;
			gridColumn26.Caption = "结婚日期";
			gridColumn26.FieldName = "weddingdate";
			gridColumn26.Name = "gridColumn26";
			gridColumn26.Visible = true;
			gridColumn26.VisibleIndex = 7;
			gridColumn26.Width = 100;
			gridColumn28.Caption = "客户手机";
			gridColumn28.FieldName = "shouji";
			gridColumn28.Name = "gridColumn28";
			gridColumn28.Visible = true;
			gridColumn28.VisibleIndex = 6;
			gridColumn28.Width = 100;
			gridColumn29.Caption = "礼服类型";
			gridColumn29.FieldName = "dress_type";
			gridColumn29.Name = "gridColumn29";
			gridColumn29.Visible = true;
			gridColumn29.VisibleIndex = 8;
			gridColumn29.Width = 100;
			gridColumn19.Caption = "礼服金额";
			gridColumn19.FieldName = "dresstotal";
			gridColumn19.Name = "gridColumn19";
			gridColumn19.Visible = true;
			gridColumn19.VisibleIndex = 10;
			gridColumn18.Caption = "礼服已付";
			gridColumn18.FieldName = "dresspay";
			gridColumn18.Name = "gridColumn18";
			gridColumn18.Visible = true;
			gridColumn18.VisibleIndex = 11;
			gridColumn17.Caption = "礼服欠款";
			gridColumn17.FieldName = "dressnonpay";
			gridColumn17.Name = "gridColumn17";
			gridColumn17.Visible = true;
			gridColumn17.VisibleIndex = 12;
			gridColumn3.Caption = "礼服尺寸";
			gridColumn3.FieldName = "dress_size";
			gridColumn3.Name = "gridColumn3";
			gridColumn3.Visible = true;
			gridColumn3.VisibleIndex = 9;
			gridColumn30.Caption = "挑选日期";
			gridColumn30.FieldName = "choosedate";
			gridColumn30.Name = "gridColumn30";
			gridColumn30.Visible = true;
			gridColumn30.VisibleIndex = 13;
			gridColumn30.Width = 100;
			gridColumn31.Caption = "挑选时间";
			gridColumn31.FieldName = "choosetime";
			gridColumn31.Name = "gridColumn31";
			gridColumn31.Visible = true;
			gridColumn31.VisibleIndex = 15;
			gridColumn31.Width = 100;
			gridColumn32.Caption = "礼服秘书";
			gridColumn32.FieldName = "secretaireman";
			gridColumn32.Name = "gridColumn32";
			gridColumn32.Visible = true;
			gridColumn32.VisibleIndex = 17;
			gridColumn32.Width = 100;
			gridColumn33.Caption = "取件日期";
			gridColumn33.FieldName = "getdate";
			gridColumn33.Name = "gridColumn33";
			gridColumn33.Visible = true;
			gridColumn33.VisibleIndex = 14;
			gridColumn33.Width = 100;
			gridColumn34.Caption = "取件时间";
			gridColumn34.FieldName = "gettime";
			gridColumn34.Name = "gridColumn34";
			gridColumn34.Visible = true;
			gridColumn34.VisibleIndex = 16;
			gridColumn34.Width = 100;
			gridColumn35.Caption = "归还日期";
			gridColumn35.FieldName = "returndate";
			gridColumn35.Name = "gridColumn35";
			gridColumn35.Visible = true;
			gridColumn35.VisibleIndex = 18;
			gridColumn35.Width = 100;
			gridColumn36.Caption = "归还时间";
			gridColumn36.FieldName = "returtime";
			gridColumn36.Name = "gridColumn36";
			gridColumn36.Visible = true;
			gridColumn36.VisibleIndex = 19;
			gridColumn36.Width = 100;
			weddingdate.Caption = "结婚日期";
			weddingdate.FieldName = "weddingdate";
			weddingdate.Name = "weddingdate";
			weddingdate.Visible = true;
			weddingdate.VisibleIndex = 21;
			sj_weddingdate.Caption = "实际婚期";
			sj_weddingdate.FieldName = "sj_weddingdate";
			sj_weddingdate.Name = "sj_weddingdate";
			sj_weddingdate.Visible = true;
			sj_weddingdate.VisibleIndex = 22;
			sj_weddingdate.Width = 80;
			dress_price.Caption = "价格";
			dress_price.FieldName = "dress_price";
			dress_price.Name = "dress_price";
			dress_price.Visible = true;
			dress_price.VisibleIndex = 20;
			gridColumn16.Caption = "礼服套数";
			gridColumn16.FieldName = "dress_count";
			gridColumn16.Name = "gridColumn16";
			gridColumn16.Visible = true;
			gridColumn16.VisibleIndex = 23;
			lifubh.Caption = "礼服编号";
			lifubh.FieldName = "lifubh";
			lifubh.Name = "lifubh";
			lifubh.Visible = true;
			lifubh.VisibleIndex = 25;
			lifubh.Width = 100;
			dress_designer.Caption = "跟妆师";
			dress_designer.FieldName = "dress_designer";
			dress_designer.Name = "dress_designer";
			dress_designer.Visible = true;
			dress_designer.VisibleIndex = 24;
			dress_designer.Width = 80;
			dress_designerbz.Caption = "跟妆备注";
			dress_designerbz.FieldName = "dress_designerbz";
			dress_designerbz.Name = "dress_designerbz";
			dress_designerbz.Visible = true;
			dress_designerbz.VisibleIndex = 26;
			dress_designerbz.Width = 120;
			gridColumn38.Caption = "回件人员";
			gridColumn38.FieldName = "returnman";
			gridColumn38.Name = "gridColumn38";
			gridColumn38.Visible = true;
			gridColumn38.VisibleIndex = 27;
			gridColumn38.Width = 100;
			gridColumn37.Caption = "礼服备注";
			gridColumn37.FieldName = "dressremark";
			gridColumn37.Name = "gridColumn37";
			gridColumn37.Visible = true;
			gridColumn37.VisibleIndex = 28;
			gridColumn37.Width = 100;
			shop_code.Caption = "店Code";
			shop_code.FieldName = "shop_code";
			shop_code.Name = "shop_code";
			tableLayoutPanel1.ColumnCount = 1;
			tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
			tableLayoutPanel1.Controls.Add(panel4, 0, 4);
			tableLayoutPanel1.Controls.Add(panelControl1, 0, 0);
			tableLayoutPanel1.Controls.Add(xtraTabControl1, 0, 3);
			tableLayoutPanel1.Controls.Add(panelControl3, 0, 6);
			tableLayoutPanel1.Controls.Add(panel2, 0, 1);
			tableLayoutPanel1.Controls.Add(panel3, 0, 2);
			tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel1.Location = new System.Drawing.Point(1, 40);
			tableLayoutPanel1.Name = "tableLayoutPanel1";
			tableLayoutPanel1.RowCount = 7;
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 49f));
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45f));
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 65f));
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 47f));
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60f));
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3f));
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40f));
			tableLayoutPanel1.Size = new System.Drawing.Size(1356, 759);
			tableLayoutPanel1.TabIndex = 6;
			panel4.Controls.Add(gvphoto);
			panel4.Controls.Add(gridControl2);
			panel4.Dock = System.Windows.Forms.DockStyle.Fill;
			panel4.Location = new System.Drawing.Point(3, 209);
			panel4.Name = "panel4";
			panel4.Size = new System.Drawing.Size(1350, 324);
			panel4.TabIndex = 313;
			gvphoto.Dock = System.Windows.Forms.DockStyle.Fill;
			gvphoto.Location = new System.Drawing.Point(479, 0);
			gvphoto.MainView = dgvphoto;
			gvphoto.Name = "gvphoto";
			gvphoto.Size = new System.Drawing.Size(871, 324);
			gvphoto.TabIndex = 314;
			gvphoto.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1]
			{
				dgvphoto
			});
			gvphoto.Visible = false;
			dgvphoto.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
			dgvphoto.Appearance.EvenRow.BackColor2 = System.Drawing.Color.White;
			dgvphoto.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(239, 243, 248);
			dgvphoto.Appearance.EvenRow.Font = new System.Drawing.Font("微软雅黑", 10.19469f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			dgvphoto.Appearance.EvenRow.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			dgvphoto.Appearance.EvenRow.Options.UseBackColor = true;
			dgvphoto.Appearance.EvenRow.Options.UseBorderColor = true;
			dgvphoto.Appearance.EvenRow.Options.UseFont = true;
			dgvphoto.Appearance.EvenRow.Options.UseForeColor = true;
			dgvphoto.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(255, 239, 229);
			dgvphoto.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(255, 239, 229);
			dgvphoto.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(239, 243, 248);
			dgvphoto.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 10.19469f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			dgvphoto.Appearance.FocusedRow.Options.UseBackColor = true;
			dgvphoto.Appearance.FocusedRow.Options.UseBorderColor = true;
			dgvphoto.Appearance.FocusedRow.Options.UseFont = true;
			dgvphoto.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.19469f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			dgvphoto.Appearance.HeaderPanel.Options.UseFont = true;
			dgvphoto.Appearance.OddRow.BackColor = System.Drawing.Color.White;
			dgvphoto.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
			dgvphoto.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(239, 243, 248);
			dgvphoto.Appearance.OddRow.Font = new System.Drawing.Font("微软雅黑", 10.19469f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			dgvphoto.Appearance.OddRow.Options.UseBackColor = true;
			dgvphoto.Appearance.OddRow.Options.UseBorderColor = true;
			dgvphoto.Appearance.OddRow.Options.UseFont = true;
			dgvphoto.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 10.19469f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			dgvphoto.Appearance.Row.Options.UseFont = true;
			dgvphoto.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
			dgvphoto.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Silver;
			dgvphoto.Appearance.SelectedRow.BorderColor = System.Drawing.Color.Silver;
			dgvphoto.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 12.10619f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			dgvphoto.Appearance.SelectedRow.Options.UseBackColor = true;
			dgvphoto.Appearance.SelectedRow.Options.UseBorderColor = true;
			dgvphoto.Appearance.SelectedRow.Options.UseFont = true;
			dgvphoto.ColumnPanelRowHeight = 30;
			dgvphoto.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[36]
			{
				gridColumn4,
				gridColumn6,
				gridColumn56,
				gridColumn5,
				gridColumn57,
				gridColumn59,
				gridColumn60,
				gridColumn61,
				gridColumn63,
				gridColumn23,
				gridColumn22,
				gridColumn20,
				choosedate,
				gridColumn12,
				getdate1,
				gridColumn13,
				returndate,
				gridColumn14,
				gridColumn58,
				secretaireman,
				gridColumn62,
				gridColumn64,
				photocount,
				locationcount,
				Interiorcount,
				dress_count,
				gridColumn25,
				dresser,
				gridColumn7,
				gridColumn8,
				gridColumn9,
				gridColumn10,
				gridColumn11,
				topic,
				photobase,
				gridColumn65
			});
			dgvphoto.GridControl = gvphoto;
			dgvphoto.Name = "dgvphoto";
			dgvphoto.OptionsBehavior.Editable = false;
			dgvphoto.OptionsView.ColumnAutoWidth = false;
			dgvphoto.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
			dgvphoto.OptionsView.EnableAppearanceEvenRow = true;
			dgvphoto.OptionsView.EnableAppearanceOddRow = true;
			dgvphoto.OptionsView.ShowGroupPanel = false;
			dgvphoto.RowHeight = 30;
			dgvphoto.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(dgvphoto_CustomDrawRowIndicator);
			dgvphoto.CustomFilterDisplayText += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(dgvphoto_CustomFilterDisplayText);
			dgvphoto.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(dgvphoto_CustomColumnDisplayText);
			dgvphoto.MouseDown += new System.Windows.Forms.MouseEventHandler(dgvphoto_MouseDown);
			gridColumn4.Caption = "服务进度";
			gridColumn4.FieldName = "order_type_name";
			gridColumn4.Name = "gridColumn4";
			gridColumn4.Visible = true;
			gridColumn4.VisibleIndex = 0;
			gridColumn4.Width = 100;
			gridColumn6.Caption = "服务店面";
			gridColumn6.FieldName = "shop_name";
			gridColumn6.Name = "gridColumn6";
			gridColumn6.Visible = true;
			gridColumn6.VisibleIndex = 1;
			gridColumn6.Width = 103;
			gridColumn56.Caption = "订单编号";
			gridColumn56.FieldName = "orderId";
			gridColumn56.Name = "gridColumn56";
			gridColumn56.Visible = true;
			gridColumn56.VisibleIndex = 2;
			gridColumn56.Width = 100;
			gridColumn5.Caption = "客户分区";
			gridColumn5.FieldName = "area";
			gridColumn5.Name = "gridColumn5";
			gridColumn5.Visible = true;
			gridColumn5.VisibleIndex = 3;
			gridColumn57.Caption = "客户姓名";
			gridColumn57.FieldName = "xingming";
			gridColumn57.Name = "gridColumn57";
			gridColumn57.Visible = true;
			gridColumn57.VisibleIndex = 4;
			gridColumn57.Width = 100;
			gridColumn59.Caption = "拍摄类型";
			gridColumn59.FieldName = "phototype";
			gridColumn59.Name = "gridColumn59";
			gridColumn59.Visible = true;
			gridColumn59.VisibleIndex = 5;
			gridColumn59.Width = 100;
			gridColumn60.Caption = "拍摄日期";
			gridColumn60.FieldName = "photodate";
			gridColumn60.Name = "gridColumn60";
			gridColumn60.Visible = true;
			gridColumn60.VisibleIndex = 6;
			gridColumn60.Width = 100;
			gridColumn61.Caption = "拍摄时间";
			gridColumn61.FieldName = "phototime";
			gridColumn61.Name = "gridColumn61";
			gridColumn61.Visible = true;
			gridColumn61.VisibleIndex = 7;
			gridColumn61.Width = 100;
			gridColumn63.Caption = "拍照状态";
			gridColumn63.FieldName = "photostate";
			gridColumn63.Name = "gridColumn63";
			gridColumn63.Visible = true;
			gridColumn63.VisibleIndex = 8;
			gridColumn63.Width = 100;
			gridColumn23.Caption = "礼服金额";
			gridColumn23.FieldName = "dresstotal";
			gridColumn23.Name = "gridColumn23";
			gridColumn23.Visible = true;
			gridColumn23.VisibleIndex = 9;
			gridColumn22.Caption = "礼服已付";
			gridColumn22.FieldName = "dresspay";
			gridColumn22.Name = "gridColumn22";
			gridColumn22.Visible = true;
			gridColumn22.VisibleIndex = 11;
			gridColumn20.Caption = "礼服欠款";
			gridColumn20.FieldName = "dressnonpay";
			gridColumn20.Name = "gridColumn20";
			gridColumn20.Visible = true;
			gridColumn20.VisibleIndex = 13;
			choosedate.Caption = "挑选日期";
			choosedate.FieldName = "choosedate";
			choosedate.Name = "choosedate";
			choosedate.Visible = true;
			choosedate.VisibleIndex = 10;
			choosedate.Width = 100;
			gridColumn12.Caption = "挑选时间";
			gridColumn12.FieldName = "dresschoosetime";
			gridColumn12.Name = "gridColumn12";
			gridColumn12.Visible = true;
			gridColumn12.VisibleIndex = 12;
			getdate1.Caption = "礼服取件日期";
			getdate1.FieldName = "getdate1";
			getdate1.Name = "getdate1";
			getdate1.Visible = true;
			getdate1.VisibleIndex = 14;
			getdate1.Width = 100;
			gridColumn13.Caption = "礼服取件时间";
			gridColumn13.FieldName = "dressgettime";
			gridColumn13.Name = "gridColumn13";
			gridColumn13.Visible = true;
			gridColumn13.VisibleIndex = 15;
			returndate.Caption = "归还日期";
			returndate.FieldName = "returndate";
			returndate.Name = "returndate";
			returndate.Visible = true;
			returndate.VisibleIndex = 16;
			returndate.Width = 100;
			gridColumn14.Caption = "礼服归还时间";
			gridColumn14.FieldName = "dressreturtime";
			gridColumn14.Name = "gridColumn14";
			gridColumn14.Visible = true;
			gridColumn14.VisibleIndex = 17;
			gridColumn58.Caption = "客户手机";
			gridColumn58.FieldName = "shouji";
			gridColumn58.Name = "gridColumn58";
			gridColumn58.Visible = true;
			gridColumn58.VisibleIndex = 18;
			gridColumn58.Width = 100;
			secretaireman.Caption = "礼服秘书";
			secretaireman.FieldName = "secretaireman";
			secretaireman.Name = "secretaireman";
			secretaireman.Visible = true;
			secretaireman.VisibleIndex = 19;
			secretaireman.Width = 100;
			gridColumn62.Caption = "摄影师";
			gridColumn62.FieldName = "cameraman";
			gridColumn62.Name = "gridColumn62";
			gridColumn62.Visible = true;
			gridColumn62.VisibleIndex = 20;
			gridColumn62.Width = 100;
			gridColumn64.Caption = "摄影助理";
			gridColumn64.FieldName = "photoassistant";
			gridColumn64.Name = "gridColumn64";
			gridColumn64.Visible = true;
			gridColumn64.VisibleIndex = 21;
			gridColumn64.Width = 100;
			photocount.Caption = "拍摄张数";
			photocount.FieldName = "photocount";
			photocount.Name = "photocount";
			photocount.Visible = true;
			photocount.VisibleIndex = 22;
			locationcount.Caption = "外景数";
			locationcount.FieldName = "locationcount";
			locationcount.Name = "locationcount";
			locationcount.Visible = true;
			locationcount.VisibleIndex = 23;
			Interiorcount.Caption = "内景数";
			Interiorcount.FieldName = "Interiorcount";
			Interiorcount.Name = "Interiorcount";
			Interiorcount.Visible = true;
			Interiorcount.VisibleIndex = 24;
			dress_count.Caption = "服装套数";
			dress_count.FieldName = "dress_count";
			dress_count.Name = "dress_count";
			dress_count.Visible = true;
			dress_count.VisibleIndex = 25;
			gridColumn25.Caption = "礼服编号";
			gridColumn25.FieldName = "lifubh";
			gridColumn25.Name = "gridColumn25";
			gridColumn25.Visible = true;
			gridColumn25.VisibleIndex = 26;
			gridColumn25.Width = 100;
			dresser.Caption = "化妆师";
			dresser.FieldName = "dresser";
			dresser.Name = "dresser";
			dresser.Visible = true;
			dresser.VisibleIndex = 28;
			gridColumn7.Caption = "化妆助理";
			gridColumn7.FieldName = "huazhuangzhuli";
			gridColumn7.Name = "gridColumn7";
			gridColumn7.Visible = true;
			gridColumn7.VisibleIndex = 27;
			gridColumn8.Caption = "摄像师";
			gridColumn8.FieldName = "shexiangshi";
			gridColumn8.Name = "gridColumn8";
			gridColumn8.Visible = true;
			gridColumn8.VisibleIndex = 29;
			gridColumn9.Caption = "着装师";
			gridColumn9.FieldName = "zhuozhuangshi";
			gridColumn9.Name = "gridColumn9";
			gridColumn9.Visible = true;
			gridColumn9.VisibleIndex = 30;
			gridColumn10.Caption = "剪辑师";
			gridColumn10.FieldName = "jianjishi";
			gridColumn10.Name = "gridColumn10";
			gridColumn10.Visible = true;
			gridColumn10.VisibleIndex = 31;
			gridColumn11.Caption = "海景数";
			gridColumn11.FieldName = "haijingshu";
			gridColumn11.Name = "gridColumn11";
			gridColumn11.Visible = true;
			gridColumn11.VisibleIndex = 32;
			topic.Caption = "摄影主题";
			topic.FieldName = "topic";
			topic.Name = "topic";
			topic.Visible = true;
			topic.VisibleIndex = 33;
			topic.Width = 150;
			photobase.Caption = "拍摄基地";
			photobase.FieldName = "photobase";
			photobase.Name = "photobase";
			photobase.Visible = true;
			photobase.VisibleIndex = 34;
			gridColumn65.Caption = "摄影备注";
			gridColumn65.FieldName = "photonote";
			gridColumn65.Name = "gridColumn65";
			gridColumn65.Visible = true;
			gridColumn65.VisibleIndex = 35;
			gridColumn65.Width = 100;
			panelControl1.Appearance.BackColor = System.Drawing.Color.White;
			panelControl1.Appearance.Options.UseBackColor = true;
			panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			panelControl1.Controls.Add(lb_code);
			panelControl1.Controls.Add(simpleButton2);
			panelControl1.Controls.Add(textEdit1);
			panelControl1.Controls.Add(lb_info);
			panelControl1.Controls.Add(dateEdit2);
			panelControl1.Controls.Add(dateEdit1);
			panelControl1.Controls.Add(labelControl2);
			panelControl1.Controls.Add(labelControl3);
			panelControl1.Controls.Add(bt_singlesearh);
			panelControl1.Controls.Add(checkBox1);
			panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			panelControl1.Location = new System.Drawing.Point(3, 3);
			panelControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
			panelControl1.Name = "panelControl1";
			panelControl1.Size = new System.Drawing.Size(1350, 43);
			panelControl1.TabIndex = 0;
			lb_code.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			lb_code.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			lb_code.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			lb_code.Location = new System.Drawing.Point(940, 12);
			lb_code.Name = "lb_code";
			lb_code.Size = new System.Drawing.Size(216, 20);
			lb_code.TabIndex = 2;
			lb_code.Text = "这个存店号不要删除，我是隐藏的";
			lb_code.Visible = false;
			simpleButton2.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			simpleButton2.Appearance.Options.UseFont = true;
			simpleButton2.Location = new System.Drawing.Point(601, 8);
			simpleButton2.Name = "simpleButton2";
			simpleButton2.Size = new System.Drawing.Size(80, 29);
			simpleButton2.TabIndex = 13;
			simpleButton2.Text = "使用明细";
			simpleButton2.Click += new System.EventHandler(simpleButton2_Click);
			textEdit1.Location = new System.Drawing.Point(369, 10);
			textEdit1.Name = "textEdit1";
			textEdit1.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			textEdit1.Properties.Appearance.Options.UseFont = true;
			textEdit1.Size = new System.Drawing.Size(140, 26);
			textEdit1.TabIndex = 8;
			lb_info.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			lb_info.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			lb_info.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			lb_info.Location = new System.Drawing.Point(764, 2);
			lb_info.Name = "lb_info";
			lb_info.Size = new System.Drawing.Size(581, 40);
			lb_info.TabIndex = 12;
			dateEdit2.EditValue = null;
			dateEdit2.Location = new System.Drawing.Point(184, 10);
			dateEdit2.Name = "dateEdit2";
			dateEdit2.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			dateEdit2.Properties.Appearance.Options.UseFont = true;
			dateEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			dateEdit2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			dateEdit2.Size = new System.Drawing.Size(101, 26);
			dateEdit2.TabIndex = 11;
			dateEdit1.EditValue = null;
			dateEdit1.Location = new System.Drawing.Point(77, 10);
			dateEdit1.Name = "dateEdit1";
			dateEdit1.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			dateEdit1.Properties.Appearance.Options.UseFont = true;
			dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			dateEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			dateEdit1.Size = new System.Drawing.Size(101, 26);
			dateEdit1.TabIndex = 11;
			labelControl2.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			labelControl2.Location = new System.Drawing.Point(5, 11);
			labelControl2.Name = "labelControl2";
			labelControl2.Size = new System.Drawing.Size(70, 20);
			labelControl2.TabIndex = 9;
			labelControl2.Text = "使用日期：";
			labelControl3.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			labelControl3.Location = new System.Drawing.Point(296, 11);
			labelControl3.Name = "labelControl3";
			labelControl3.Size = new System.Drawing.Size(70, 20);
			labelControl3.TabIndex = 9;
			labelControl3.Text = "礼服编号：";
			bt_singlesearh.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			bt_singlesearh.Appearance.Options.UseFont = true;
			bt_singlesearh.Location = new System.Drawing.Point(515, 8);
			bt_singlesearh.Name = "bt_singlesearh";
			bt_singlesearh.Size = new System.Drawing.Size(80, 29);
			bt_singlesearh.TabIndex = 7;
			bt_singlesearh.Text = "撞期查询";
			bt_singlesearh.Click += new System.EventHandler(bt_singlesearh_Click);
			checkBox1.AutoSize = true;
			checkBox1.Font = new System.Drawing.Font("微软雅黑", 8f);
			checkBox1.Location = new System.Drawing.Point(686, 13);
			checkBox1.Name = "checkBox1";
			checkBox1.Size = new System.Drawing.Size(71, 20);
			checkBox1.TabIndex = 430;
			checkBox1.Text = "显示图片";
			checkBox1.UseVisualStyleBackColor = true;
			checkBox1.CheckedChanged += new System.EventHandler(checkBox1_CheckedChanged);
			panelControl3.Controls.Add(panel5);
			panelControl3.Controls.Add(chartControl1);
			panelControl3.Controls.Add(chartControl2);
			panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
			panelControl3.Location = new System.Drawing.Point(3, 542);
			panelControl3.Name = "panelControl3";
			panelControl3.Size = new System.Drawing.Size(1350, 214);
			panelControl3.TabIndex = 311;
			panel5.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			panel5.Controls.Add(pictureBox1);
			panel5.Location = new System.Drawing.Point(1140, 1);
			panel5.Name = "panel5";
			panel5.Size = new System.Drawing.Size(204, 211);
			panel5.TabIndex = 433;
			panel5.Visible = false;
			pictureBox1.BackColor = System.Drawing.Color.White;
			pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			pictureBox1.Location = new System.Drawing.Point(0, 0);
			pictureBox1.Name = "pictureBox1";
			pictureBox1.Size = new System.Drawing.Size(204, 211);
			pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			pictureBox1.TabIndex = 252;
			pictureBox1.TabStop = false;
			pictureBox1.DoubleClick += new System.EventHandler(pictureBox1_DoubleClick);
			chartControl1.BackColor = System.Drawing.Color.White;
			xYDiagram.AxisX.VisibleInPanesSerializable = "-1";
			xYDiagram.AxisY.VisibleInPanesSerializable = "-1";
			chartControl1.Diagram = xYDiagram;
			chartControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			chartControl1.Legend.Border.Color = System.Drawing.Color.FromArgb(224, 224, 224);
			chartControl1.Legend.Border.Thickness = 2;
			chartControl1.Legend.Font = new System.Drawing.Font("微软雅黑", 9f);
			chartControl1.Legend.Margins.Bottom = 4;
			chartControl1.Legend.Margins.Left = 4;
			chartControl1.Legend.Margins.Right = 4;
			chartControl1.Legend.Margins.Top = 4;
			chartControl1.Legend.MarkerSize = new System.Drawing.Size(20, 25);
			chartControl1.Legend.Shadow.Visible = true;
			chartControl1.Legend.TextColor = System.Drawing.Color.FromArgb(0, 0, 0);
			chartControl1.Legend.TextOffset = 5;
			chartControl1.Legend.VerticalIndent = 5;
			chartControl1.Location = new System.Drawing.Point(2, 2);
			chartControl1.Name = "chartControl1";
			series.ArgumentDataMember = "riqi";
			series.DataFilters.ClearAndAddRange(new DevExpress.XtraCharts.DataFilter[1]
			{
				new DevExpress.XtraCharts.DataFilter("type", "System.String", DevExpress.XtraCharts.DataFilterCondition.Equal, "4")
			});
			pointSeriesLabel.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			series.Label = pointSeriesLabel;
			series.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
			series.Name = "未排日期";
			series.ValueDataMembersSerializable = "value";
			lineSeriesView.LineMarkerOptions.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
			lineSeriesView.LineMarkerOptions.Size = 15;
			lineSeriesView.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.Dash;
			lineSeriesView.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
			series.View = lineSeriesView;
			series3.ArgumentDataMember = "riqi";
			series3.DataFilters.ClearAndAddRange(new DevExpress.XtraCharts.DataFilter[1]
			{
				new DevExpress.XtraCharts.DataFilter("type", "System.String", DevExpress.XtraCharts.DataFilterCondition.Equal, "1")
			});
			series3.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
			series3.Name = "挑选客户";
			series3.ValueDataMembersSerializable = "value";
			lineSeriesView3.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.Dot;
			lineSeriesView3.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
			series3.View = lineSeriesView3;
			series2.ArgumentDataMember = "riqi";
			series2.DataFilters.ClearAndAddRange(new DevExpress.XtraCharts.DataFilter[1]
			{
				new DevExpress.XtraCharts.DataFilter("type", "System.String", DevExpress.XtraCharts.DataFilterCondition.Equal, "2")
			});
			series2.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
			series2.Name = "取件客户";
			series2.ValueDataMembersSerializable = "value";
			lineSeriesView2.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.DashDot;
			lineSeriesView2.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
			series2.View = lineSeriesView2;
			series4.ArgumentDataMember = "riqi";
			series4.DataFilters.ClearAndAddRange(new DevExpress.XtraCharts.DataFilter[1]
			{
				new DevExpress.XtraCharts.DataFilter("type", "System.String", DevExpress.XtraCharts.DataFilterCondition.Equal, "3")
			});
			series4.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
			series4.Name = "归还客户";
			series4.ValueDataMembersSerializable = "value";
			lineSeriesView4.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
			series4.View = lineSeriesView4;
			chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[4]
			{
				series,
				series3,
				series2,
				series4
			};
			chartControl1.SeriesTemplate.View = lineSeriesView5;
			chartControl1.Size = new System.Drawing.Size(943, 210);
			chartControl1.TabIndex = 310;
			simpleDiagram.EqualPieSize = false;
			chartControl2.Diagram = simpleDiagram;
			chartControl2.Dock = System.Windows.Forms.DockStyle.Right;
			chartControl2.Location = new System.Drawing.Point(945, 2);
			chartControl2.Name = "chartControl2";
			series5.Name = "Series 1";
			pieSeriesView.RuntimeExploding = false;
			pieSeriesView.SweepDirection = DevExpress.XtraCharts.PieSweepDirection.Counterclockwise;
			series5.View = pieSeriesView;
			chartControl2.SeriesSerializable = new DevExpress.XtraCharts.Series[1]
			{
				series5
			};
			pieSeriesView2.RuntimeExploding = false;
			pieSeriesView2.SweepDirection = DevExpress.XtraCharts.PieSweepDirection.Counterclockwise;
			chartControl2.SeriesTemplate.View = pieSeriesView2;
			chartControl2.Size = new System.Drawing.Size(403, 210);
			chartControl2.TabIndex = 311;
			panel2.Controls.Add(lb_showshop);
			panel2.Controls.Add(lb_searchshop);
			panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			panel2.Location = new System.Drawing.Point(3, 52);
			panel2.Name = "panel2";
			panel2.Size = new System.Drawing.Size(1350, 39);
			panel2.TabIndex = 314;
			lb_showshop.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			lb_showshop.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lb_showshop.Location = new System.Drawing.Point(85, 11);
			lb_showshop.Name = "lb_showshop";
			lb_showshop.Size = new System.Drawing.Size(91, 20);
			lb_showshop.TabIndex = 2;
			lb_showshop.Text = "labelControl4";
			lb_searchshop.AutoSize = true;
			lb_searchshop.Font = new System.Drawing.Font("微软雅黑", 10.19469f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			lb_searchshop.Location = new System.Drawing.Point(5, 11);
			lb_searchshop.Name = "lb_searchshop";
			lb_searchshop.Size = new System.Drawing.Size(65, 20);
			lb_searchshop.TabIndex = 0;
			lb_searchshop.TabStop = true;
			lb_searchshop.Text = "查看店面";
			lb_searchshop.Click += new System.EventHandler(lb_searchshop_Click);
			panel3.AutoScroll = true;
			panel3.Controls.Add(btn_lfwj);
			panel3.Controls.Add(labelControl1);
			panel3.Controls.Add(bt_setstyle);
			panel3.Controls.Add(bt_savestyle);
			panel3.Controls.Add(simpleButton1);
			panel3.Controls.Add(textEdit2);
			panel3.Controls.Add(bt_search2);
			panel3.Controls.Add(bt_currentWeek);
			panel3.Controls.Add(bt_search);
			panel3.Controls.Add(dateEdit3);
			panel3.Controls.Add(bt_currentMonth);
			panel3.Controls.Add(bt_upMonth);
			panel3.Controls.Add(dateEdit4);
			panel3.Controls.Add(bt_nextMonth);
			panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			panel3.Location = new System.Drawing.Point(3, 97);
			panel3.Name = "panel3";
			panel3.Size = new System.Drawing.Size(1350, 59);
			panel3.TabIndex = 315;
			labelControl1.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			labelControl1.Location = new System.Drawing.Point(346, 17);
			labelControl1.Name = "labelControl1";
			labelControl1.Size = new System.Drawing.Size(70, 20);
			labelControl1.TabIndex = 195;
			labelControl1.Text = "查询日期：";
			bt_setstyle.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			bt_setstyle.Appearance.Options.UseFont = true;
			bt_setstyle.Location = new System.Drawing.Point(1172, 14);
			bt_setstyle.Name = "bt_setstyle";
			bt_setstyle.Size = new System.Drawing.Size(78, 28);
			bt_setstyle.TabIndex = 193;
			bt_setstyle.Text = "定义格式";
			bt_setstyle.Click += new System.EventHandler(bt_setstyle_Click);
			bt_savestyle.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			bt_savestyle.Appearance.Options.UseFont = true;
			bt_savestyle.Location = new System.Drawing.Point(1088, 15);
			bt_savestyle.Name = "bt_savestyle";
			bt_savestyle.Size = new System.Drawing.Size(78, 28);
			bt_savestyle.TabIndex = 194;
			bt_savestyle.Text = "保存样式";
			bt_savestyle.Click += new System.EventHandler(bt_savestyle_Click);
			simpleButton1.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			simpleButton1.Appearance.Options.UseFont = true;
			simpleButton1.Location = new System.Drawing.Point(1004, 14);
			simpleButton1.Name = "simpleButton1";
			simpleButton1.Size = new System.Drawing.Size(78, 28);
			simpleButton1.TabIndex = 192;
			simpleButton1.Text = "导出";
			simpleButton1.Click += new System.EventHandler(simpleButton1_Click);
			textEdit2.Location = new System.Drawing.Point(751, 15);
			textEdit2.Name = "textEdit2";
			textEdit2.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			textEdit2.Properties.Appearance.Options.UseFont = true;
			textEdit2.Size = new System.Drawing.Size(163, 26);
			textEdit2.TabIndex = 191;
			textEdit2.KeyDown += new System.Windows.Forms.KeyEventHandler(textEdit2_KeyDown);
			bt_search2.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			bt_search2.Appearance.Options.UseFont = true;
			bt_search2.Location = new System.Drawing.Point(920, 14);
			bt_search2.Name = "bt_search2";
			bt_search2.Size = new System.Drawing.Size(78, 28);
			bt_search2.TabIndex = 190;
			bt_search2.Text = "模糊查询";
			bt_search2.Click += new System.EventHandler(bt_search2_Click);
			bt_currentWeek.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			bt_currentWeek.Appearance.Options.UseFont = true;
			bt_currentWeek.Location = new System.Drawing.Point(7, 13);
			bt_currentWeek.Name = "bt_currentWeek";
			bt_currentWeek.Size = new System.Drawing.Size(78, 28);
			bt_currentWeek.TabIndex = 0;
			bt_currentWeek.Text = "当前周";
			bt_currentWeek.Click += new System.EventHandler(bt_currentWeek_Click);
			bt_search.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			bt_search.Appearance.Options.UseFont = true;
			bt_search.Location = new System.Drawing.Point(667, 13);
			bt_search.Name = "bt_search";
			bt_search.Size = new System.Drawing.Size(78, 28);
			bt_search.TabIndex = 0;
			bt_search.Text = "查询";
			bt_search.Click += new System.EventHandler(bt_search_Click);
			dateEdit3.EditValue = null;
			dateEdit3.Location = new System.Drawing.Point(432, 14);
			dateEdit3.Name = "dateEdit3";
			dateEdit3.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			dateEdit3.Properties.Appearance.Options.UseFont = true;
			dateEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			dateEdit3.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			dateEdit3.Size = new System.Drawing.Size(111, 26);
			dateEdit3.TabIndex = 11;
			bt_currentMonth.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			bt_currentMonth.Appearance.Options.UseFont = true;
			bt_currentMonth.Location = new System.Drawing.Point(91, 13);
			bt_currentMonth.Name = "bt_currentMonth";
			bt_currentMonth.Size = new System.Drawing.Size(78, 28);
			bt_currentMonth.TabIndex = 0;
			bt_currentMonth.Text = "当前月";
			bt_currentMonth.Click += new System.EventHandler(bt_currentMonth_Click);
			bt_upMonth.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			bt_upMonth.Appearance.Options.UseFont = true;
			bt_upMonth.Location = new System.Drawing.Point(175, 13);
			bt_upMonth.Name = "bt_upMonth";
			bt_upMonth.Size = new System.Drawing.Size(78, 28);
			bt_upMonth.TabIndex = 0;
			bt_upMonth.Text = "上一月";
			bt_upMonth.Click += new System.EventHandler(bt_upMonth_Click);
			dateEdit4.EditValue = null;
			dateEdit4.Location = new System.Drawing.Point(549, 14);
			dateEdit4.Name = "dateEdit4";
			dateEdit4.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			dateEdit4.Properties.Appearance.Options.UseFont = true;
			dateEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			dateEdit4.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			dateEdit4.Size = new System.Drawing.Size(111, 26);
			dateEdit4.TabIndex = 11;
			bt_nextMonth.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			bt_nextMonth.Appearance.Options.UseFont = true;
			bt_nextMonth.Location = new System.Drawing.Point(259, 13);
			bt_nextMonth.Name = "bt_nextMonth";
			bt_nextMonth.Size = new System.Drawing.Size(78, 28);
			bt_nextMonth.TabIndex = 0;
			bt_nextMonth.Text = "下一月";
			bt_nextMonth.Click += new System.EventHandler(bt_nextMonth_Click);
			label1.AutoSize = true;
			label1.Font = new System.Drawing.Font("微软雅黑", 10.19469f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			label1.Location = new System.Drawing.Point(343, 17);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(79, 20);
			label1.TabIndex = 183;
			label1.Text = "日期范围：";
			btn_lfwj.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			btn_lfwj.Appearance.Options.UseFont = true;
			btn_lfwj.Location = new System.Drawing.Point(1256, 13);
			btn_lfwj.Name = "btn_lfwj";
			btn_lfwj.Size = new System.Drawing.Size(78, 28);
			btn_lfwj.TabIndex = 196;
			btn_lfwj.Text = "礼服外借";
			btn_lfwj.Click += new System.EventHandler(btn_lfwj_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(1358, 800);
			base.Controls.Add(tableLayoutPanel1);
			base.Formtext = "礼服列表";
			base.Location = new System.Drawing.Point(0, 0);
			base.Name = "Frm_DressWork";
			Text = "Frm_DressWork";
			base.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			base.Load += new System.EventHandler(Frm_DressWork_Load);
			base.Controls.SetChildIndex(tableLayoutPanel1, 0);
			((System.ComponentModel.ISupportInitialize)xtraTabControl1).EndInit();
			xtraTabControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)gridControl2).EndInit();
			((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
			tableLayoutPanel1.ResumeLayout(false);
			panel4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)gvphoto).EndInit();
			((System.ComponentModel.ISupportInitialize)dgvphoto).EndInit();
			((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
			panelControl1.ResumeLayout(false);
			panelControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)textEdit1.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)dateEdit2.Properties.CalendarTimeProperties).EndInit();
			((System.ComponentModel.ISupportInitialize)dateEdit2.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)dateEdit1.Properties.CalendarTimeProperties).EndInit();
			((System.ComponentModel.ISupportInitialize)dateEdit1.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)panelControl3).EndInit();
			panelControl3.ResumeLayout(false);
			panel5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
			((System.ComponentModel.ISupportInitialize)xYDiagram).EndInit();
			((System.ComponentModel.ISupportInitialize)pointSeriesLabel).EndInit();
			((System.ComponentModel.ISupportInitialize)lineSeriesView).EndInit();
			((System.ComponentModel.ISupportInitialize)series).EndInit();
			((System.ComponentModel.ISupportInitialize)lineSeriesView3).EndInit();
			((System.ComponentModel.ISupportInitialize)series3).EndInit();
			((System.ComponentModel.ISupportInitialize)lineSeriesView2).EndInit();
			((System.ComponentModel.ISupportInitialize)series2).EndInit();
			((System.ComponentModel.ISupportInitialize)lineSeriesView4).EndInit();
			((System.ComponentModel.ISupportInitialize)series4).EndInit();
			((System.ComponentModel.ISupportInitialize)lineSeriesView5).EndInit();
			((System.ComponentModel.ISupportInitialize)chartControl1).EndInit();
			((System.ComponentModel.ISupportInitialize)simpleDiagram).EndInit();
			((System.ComponentModel.ISupportInitialize)pieSeriesView).EndInit();
			((System.ComponentModel.ISupportInitialize)series5).EndInit();
			((System.ComponentModel.ISupportInitialize)pieSeriesView2).EndInit();
			((System.ComponentModel.ISupportInitialize)chartControl2).EndInit();
			panel2.ResumeLayout(false);
			panel2.PerformLayout();
			panel3.ResumeLayout(false);
			panel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)textEdit2.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)dateEdit3.Properties.CalendarTimeProperties).EndInit();
			((System.ComponentModel.ISupportInitialize)dateEdit3.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)dateEdit4.Properties.CalendarTimeProperties).EndInit();
			((System.ComponentModel.ISupportInitialize)dateEdit4.Properties).EndInit();
			ResumeLayout(false);
		}
	}
}
