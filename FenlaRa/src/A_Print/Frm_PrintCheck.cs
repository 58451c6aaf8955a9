/*
 * Builds a customer receipt from two checkbox grids: products from dt_Cons on the left and
 * payments from dt_Pay on the right. The confirm handler branches on the receipt type and Flag.
 * One path calls PosPrint, which reads printer settings from an XML file and draws a ticket
 * through PrintInOut. The other path fills numbered slot columns in the caller's product and
 * payment rows, appends those rows, copies both tables into the caller's DataSet under fixed
 * names, and opens one of three ERP reports. All shared state sits in fields that the constructor
 * sets before the dialog opens.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DorvaTixControls;
using FenlaRa.ContractClient;
using GalleLioReport.ErpReport;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace FenlaRa.A_Print
{
	/// <summary>
	/// Modal receipt-printing dialog. It copies the ticked product and payment rows into the
	/// caller's receipt rows and tables, then prints to a report preview or a ticket printer. The
	/// constructor shows the dialog itself, so constructing it blocks until the form closes.
	/// </summary>
	public class Frm_PrintCheck : Frm_Layer
	{
		/// <summary>
		/// Payment rows shown in the right grid. payfuz and PrintInOut read their fundname,
		/// paytype, paymentdate, cashierman, payment_money and remarks columns through gridView1.
		/// </summary>
		private DataTable dt_Pay = new DataTable();

		/// <summary>
		/// Product rows shown in the left grid. The slot loops in btn_add_Click read them through
		/// gridView3.
		/// </summary>
		private DataTable dt_Cons = new DataTable();

		/// <summary>
		/// Read only by PrintInOut, for the customer name and phone lines.
		/// </summary>
		private DataTable dt_public = new DataTable();

		/// <summary>
		/// The caller's product table. drcp is appended to it, and it is renamed 客户信息 before being
		/// copied into ds.
		/// </summary>
		private DataTable dt_chanping = new DataTable();

		/// <summary>
		/// The caller's payment table. drsk is appended to it, and it is renamed 收款信息 before being
		/// copied into ds.
		/// </summary>
		private DataTable dt_payment = new DataTable();

		/// <summary>
		/// The caller's DataSet that the report classes are built from. The handler adds two tables
		/// to this same instance, so the caller sees them afterwards.
		/// </summary>
		private DataSet ds = new DataSet();

		private string Flag = "";

		/// <summary>
		/// Receipt type. It picks the branch in btn_add_Click and is printed in the ticket title.
		/// </summary>
		private string type = "";

		private string _thisShopName = "";

		/// <summary>
		/// Holds the same value as type. PosPrint matches it against table names in
		/// XPReportSet.xml.
		/// </summary>
		private string dtxmlName = "";

		/// <summary>
		/// Set to the first row of the matched settings table, and null until one is found.
		/// </summary>
		private DataRow dr_Setting = null;

		/// <summary>
		/// Starts as an empty table, so Rows.Count is 0 when no settings table matches and the
		/// defaults stay in force.
		/// </summary>
		private DataTable dt_Set = new DataTable();

		private DataRow dr;

		/// <summary>
		/// Receipt row that gets the product slot columns. It is added to dt_chanping on confirm.
		/// </summary>
		private DataRow drcp;

		/// <summary>
		/// Receipt row that payfuz fills with payment slots. It is added to dt_payment on confirm.
		/// </summary>
		private DataRow drsk;

		private Panel panel2;

		/// <summary>
		/// Confirm button, wired to btn_add_Click.
		/// </summary>
		private DorvaTixControls.Button.button10 btn_add;

		private DorvaTixControls.Button.button10 button101;

		private DevExpress.XtraGrid.GridControl gridControl3;

		/// <summary>
		/// Checkbox multi-select view. Its selected rows drive the product slots and the ticket
		/// paper height.
		/// </summary>
		private DevExpress.XtraGrid.Views.Grid.GridView gridView3;

		private DevExpress.XtraGrid.Columns.GridColumn consumption_name;

		private DevExpress.XtraGrid.Columns.GridColumn id;

		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;

		private DevExpress.XtraGrid.GridControl gridControl1;

		/// <summary>
		/// Checkbox multi-select view. Its selected rows become payment slots and ticket lines.
		/// </summary>
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

		private DevExpress.XtraGrid.Columns.GridColumn fundname;

		private DevExpress.XtraGrid.Columns.GridColumn payment_money;

		private DevExpress.XtraGrid.Columns.GridColumn paymentdate;

		private DevExpress.XtraGrid.Columns.GridColumn cashierman;

		private DevExpress.XtraGrid.Columns.GridColumn paytype;

		/// <summary>
		/// Bound to the payment remarks field that payfuz copies into the Paymark slots.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;

		private DevExpress.XtraGrid.Columns.GridColumn collectmoneynumber;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;

		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;

		private DevExpress.XtraGrid.Columns.GridColumn addsec;

		private DevExpress.XtraGrid.Columns.GridColumn amount;

		private DevExpress.XtraGrid.Columns.GridColumn item_sheetscount;

		private DevExpress.XtraGrid.Columns.GridColumn price;

		private DevExpress.XtraGrid.Columns.GridColumn remarks;

		private DevExpress.XtraGrid.Columns.GridColumn categories;

		private DevExpress.XtraGrid.Columns.GridColumn item_pagecount;

		private Label label1;

		private Label lab_2;

		/// <summary>
		/// Bound to bianhao, which only the 礼服 branch reads.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

		private IContainer components;

		/// <summary>
		/// drrcp and drrsk must be detached rows created from dt_pcp and dt_psk. The confirm
		/// handler adds them to those tables, so a row that is already attached makes Rows.Add
		/// throw.
		/// </summary>
		public Frm_PrintCheck(DataTable dt_pay, DataTable dt_cons, DataTable dt_pcp, DataRow drrcp, DataTable dt_psk, DataRow drrsk, DataSet dss, DataTable dt_pub, string flag, string ty)
		{
			// The grids and the Load handler are created here, so this must run before ShowDialog.
			this.InitializeComponent();
			this.dt_Pay = dt_pay;
			this.dt_Cons = dt_cons;
			this.Flag = flag;
			this.dt_chanping = dt_pcp;
			this.dt_payment = dt_psk;
			this.drcp = drrcp;
			this.drsk = drrsk;
			this.ds = dss;
			this.type = ty;
			// Because the settings lookup keys on the receipt type, XPReportSet.xml needs a table
			// named after each type that prints tickets.
			this.dtxmlName = ty;
			this.dt_public = dt_pub;
			// Calling ShowDialog here means every field above must be assigned first, because Load
			// reads dt_Cons and dt_Pay.
			base.ShowDialog();
		}

		/// <summary>
		/// Runs inside the ShowDialog call in the constructor, after every field has been assigned.
		/// </summary>
		private void Frm_PrintCheck_Load(object sender, EventArgs e)
		{
			// The shop name is cached for the ticket title printed in PrintInOut.
			this._thisShopName = Client.Instance.Operater.Shopname;
			// GetDataRow later returns rows of these tables, so columns hidden in the grid can
			// still be read.
			this.gridControl3.DataSource = this.dt_Cons;
			this.gridControl1.DataSource = this.dt_Pay;
		}

		private void btn_add_Click(object sender, EventArgs e)
		{
			// Flag means different things per receipt type. For 门市, "4" goes to the ticket printer
			// and "2" fills product slots. For 礼服 and 化妆, "2" goes to the ticket printer and "1"
			// fills product slots. Any other Flag still builds and previews the report, just
			// without product slots.
			if (this.type == "门市")
			{
				if (this.Flag == "4")
				{
					// PosPrint catches its own exceptions, so Close still runs after a failed
					// print.
					this.PosPrint();
					base.Close();
					return;
				}
				if (this.Flag == "2")
				{
					// Slots are numbered in selection order from 1, so the first ticked row fills
					// S1, I1, N1, Cost1, BZ1 and P1.
					int slot = 1;
					// Returns grid row handles, which GetDataRow maps back to the bound DataRow.
					int[] selectedRows = this.gridView3.GetSelectedRows();
					for (int i = 0; i < selectedRows.Length; i++)
					{
						// Slot columns S1, I1, … must exist in drcp for as many rows as can be
						// ticked. Ticking more rows than drcp has columns throws on the first
						// missing name.
						this.drcp["S" + slot.ToString()] = this.gridView3.GetDataRow(selectedRows[i])["categories"].ToString();
						this.drcp["I" + slot.ToString()] = this.gridView3.GetDataRow(selectedRows[i])["consumption_name"].ToString();
						this.drcp["N" + slot.ToString()] = this.gridView3.GetDataRow(selectedRows[i])["amount"].ToString();
						// Line cost is price times amount, for example 25.5 × 2 gives "51".
						// float.Parse uses the current culture and throws on an empty or
						// non-numeric cell, which aborts the whole print.
						this.drcp["Cost" + slot.ToString()] = (float.Parse(this.gridView3.GetDataRow(selectedRows[i])["price"].ToString()) * float.Parse(this.gridView3.GetDataRow(selectedRows[i])["amount"].ToString())).ToString();
						this.drcp["BZ" + slot.ToString()] = this.gridView3.GetDataRow(selectedRows[i])["remarks"].ToString();
						this.drcp["P" + slot.ToString()] = this.gridView3.GetDataRow(selectedRows[i])["item_pagecount"].ToString();
						slot++;
					}
				}
				// Payment slots are filled on every non-ticket path, even when no product slots
				// were written.
				this.payfuz();
				this.dt_chanping.Rows.Add(this.drcp);
				this.dt_payment.Rows.Add(this.drsk);
				// The name is set on the source table before Copy so that the copy carries it into
				// ds.
				this.dt_chanping.TableName = "客户信息";
				// Copies are added under fixed names that the report binds to. If ds already holds
				// tables named 客户信息 or 收款信息, Add throws, so this handler can only succeed once per
				// DataSet.
				this.ds.Tables.Add(this.dt_chanping.Copy());
				this.dt_payment.TableName = "收款信息";
				this.ds.Tables.Add(this.dt_payment.Copy());
				// The report is built from ds, so both tables must already be added at this point.
				Rpt_ERPReceipt rpt_ERPReceipt = new Rpt_ERPReceipt(this.ds);
				// Without the custom layout file, the built-in report is shown only if the user
				// answers Yes. The default button is No, so pressing Enter prints nothing.
				if (!File.Exists(Client.Instance.Config.ReportPath + "\\门市收款单.repx"))
				{
					if (XtraMessageBox.Show("未能找到报表文件，是否打印原始报表？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
					{
						rpt_ERPReceipt.ShowPreviewDialog();
					}
				}
				else
				{
					// Replaces the built-in layout with the .repx file from ReportPath before
					// previewing.
					rpt_ERPReceipt.LoadLayout(Client.Instance.Config.ReportPath + "\\门市收款单.repx");
					rpt_ERPReceipt.ShowPreviewDialog();
				}
			}
			// This is a plain if rather than else-if. Only one branch can match, because type
			// holds a single value.
			if (this.type == "礼服")
			{
				if (this.Flag == "2")
				{
					this.PosPrint();
					base.Close();
					return;
				}
				if (this.Flag == "1")
				{
					int slot = 1;
					int[] selectedRows = this.gridView3.GetSelectedRows();
					for (int i = 0; i < selectedRows.Length; i++)
					{
						// The 礼服 slots copy raw strings, price included, with no arithmetic, so no
						// parse can fail in this loop.
						this.drcp["挑选日期" + slot.ToString()] = this.gridView3.GetDataRow(selectedRows[i])["addsec"].ToString();
						this.drcp["取件日期" + slot.ToString()] = this.gridView3.GetDataRow(selectedRows[i])["categories"].ToString();
						this.drcp["单据类型" + slot.ToString()] = this.gridView3.GetDataRow(selectedRows[i])["consumption_name"].ToString();
						this.drcp["套数" + slot.ToString()] = this.gridView3.GetDataRow(selectedRows[i])["amount"].ToString();
						this.drcp["价格" + slot.ToString()] = this.gridView3.GetDataRow(selectedRows[i])["price"].ToString();
						this.drcp["备注" + slot.ToString()] = this.gridView3.GetDataRow(selectedRows[i])["remarks"].ToString();
						this.drcp["归还日期" + slot.ToString()] = this.gridView3.GetDataRow(selectedRows[i])["item_pagecount"].ToString();
						this.drcp["礼服秘书" + slot.ToString()] = this.gridView3.GetDataRow(selectedRows[i])["item_sheetscount"].ToString();
						// bianhao must be a column of dt_Cons, or this indexer throws for the
						// first ticked row.
						this.drcp["礼服编号" + slot.ToString()] = this.gridView3.GetDataRow(selectedRows[i])["bianhao"].ToString();
						slot++;
					}
				}
				this.payfuz();
				this.dt_chanping.Rows.Add(this.drcp);
				this.dt_payment.Rows.Add(this.drsk);
				this.dt_chanping.TableName = "客户信息";
				this.ds.Tables.Add(this.dt_chanping.Copy());
				this.dt_payment.TableName = "收款信息";
				this.ds.Tables.Add(this.dt_payment.Copy());
				Rpt_ERPDress rpt_ERPDress = new Rpt_ERPDress(this.ds);
				if (!File.Exists(Client.Instance.Config.ReportPath + "\\礼服收款单.repx"))
				{
					if (XtraMessageBox.Show("未能找到报表文件，是否打印原始报表？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
					{
						rpt_ERPDress.ShowPreviewDialog();
					}
				}
				else
				{
					rpt_ERPDress.LoadLayout(Client.Instance.Config.ReportPath + "\\礼服收款单.repx");
					rpt_ERPDress.ShowPreviewDialog();
				}
			}
			if (this.type == "化妆")
			{
				if (this.Flag == "2")
				{
					this.PosPrint();
					base.Close();
					return;
				}
				if (this.Flag == "1")
				{
					int slot = 1;
					int[] selectedRows = this.gridView3.GetSelectedRows();
					for (int i = 0; i < selectedRows.Length; i++)
					{
						// The 化妆 slots use addsec as the item type. 小计 is price times amount, with
						// the same parsing rules as the 门市 Cost slot.
						this.drcp["项目类型" + slot.ToString()] = this.gridView3.GetDataRow(selectedRows[i])["addsec"].ToString();
						this.drcp["化妆项目" + slot.ToString()] = this.gridView3.GetDataRow(selectedRows[i])["consumption_name"].ToString();
						this.drcp["数量" + slot.ToString()] = this.gridView3.GetDataRow(selectedRows[i])["amount"].ToString();
						this.drcp["小计" + slot.ToString()] = (float.Parse(this.gridView3.GetDataRow(selectedRows[i])["price"].ToString()) * float.Parse(this.gridView3.GetDataRow(selectedRows[i])["amount"].ToString())).ToString();
						slot++;
					}
				}
				this.payfuz();
				this.dt_chanping.Rows.Add(this.drcp);
				this.dt_payment.Rows.Add(this.drsk);
				this.dt_chanping.TableName = "客户信息";
				this.ds.Tables.Add(this.dt_chanping.Copy());
				this.dt_payment.TableName = "收款信息";
				this.ds.Tables.Add(this.dt_payment.Copy());
				// Built from ds only after both renamed copies have been added.
				Rpt_ERPMakeup rpt_ERPMakeup = new Rpt_ERPMakeup(this.ds);
				if (!File.Exists(Client.Instance.Config.ReportPath + "\\化妆收款单.repx"))
				{
					if (XtraMessageBox.Show("未能找到报表文件，是否打印原始报表？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
					{
						rpt_ERPMakeup.ShowPreviewDialog();
					}
				}
				else
				{
					rpt_ERPMakeup.LoadLayout(Client.Instance.Config.ReportPath + "\\化妆收款单.repx");
					rpt_ERPMakeup.ShowPreviewDialog();
				}
			}
			// Reached after any preview closes, or straight away when type matches none of the
			// three branches.
			base.Close();
		}

		/// <summary>
		/// Copies the ticked payment rows into numbered slots 1 to 9 of drsk. Rows beyond the ninth
		/// are skipped. Slot 10 is overwritten on every pass, so it ends up holding the last copied
		/// row; with 3 ticked payments, slot 10 repeats slot 3. With nothing ticked, drsk is left
		/// untouched.
		/// </summary>
		private void payfuz()
		{
			// Payment slots restart at 1 on each call and follow the order of selection.
			int slot = 1;
			int[] selectedRows = this.gridView1.GetSelectedRows();
			for (int i = 0; i < selectedRows.Length; i++)
			{
				// slot only increases while it is below 10, so once it reaches 10 the remaining
				// rows are read but not written.
				if (slot < 10)
				{
					// PayName joins fundname and paytype with a hyphen after trimming both. For
					// example, "deposit " and " cash" give "deposit-cash".
					this.drsk["PayName" + slot.ToString()] = this.gridView1.GetDataRow(selectedRows[i])["fundname"].ToString().Trim() + "-" + this.gridView1.GetDataRow(selectedRows[i])["paytype"].ToString().Trim();
					this.drsk["PayDay" + slot.ToString()] = this.gridView1.GetDataRow(selectedRows[i])["paymentdate"].ToString().Trim();
					this.drsk["Payee" + slot.ToString()] = this.gridView1.GetDataRow(selectedRows[i])["cashierman"].ToString().Trim();
					this.drsk["Pay" + slot.ToString()] = this.gridView1.GetDataRow(selectedRows[i])["payment_money"].ToString().Trim();
					this.drsk["PayDay10"] = this.gridView1.GetDataRow(selectedRows[i])["paymentdate"].ToString().Trim();
					this.drsk["PayName10"] = this.gridView1.GetDataRow(selectedRows[i])["fundname"].ToString().Trim() + "-" + this.gridView1.GetDataRow(selectedRows[i])["paytype"].ToString().Trim();
					this.drsk["Payee10"] = this.gridView1.GetDataRow(selectedRows[i])["cashierman"].ToString().Trim();
					this.drsk["Pay10"] = this.gridView1.GetDataRow(selectedRows[i])["payment_money"].ToString().Trim();
					this.drsk["Paymark10"] = this.gridView1.GetDataRow(selectedRows[i])["remarks"].ToString().Trim();
					this.drsk["Paymark" + slot.ToString()] = this.gridView1.GetDataRow(selectedRows[i])["remarks"].ToString().Trim();
					slot++;
				}
			}
		}

		/// <summary>
		/// Sends a single-page ticket to the printer named in XPReportSet.xml beside the
		/// executable. Any exception during setup or printing ends in the generic failure message
		/// rather than propagating.
		/// </summary>
		private void PosPrint()
		{
			// Filled from XPReportSet.xml in the application startup folder. Each table in the
			// file is a candidate settings block.
			DataSet reportSet = new DataSet();
			try
			{
				PrintDocument printDocument = new PrintDocument();
				// Base ticket height used when no settings row exists or its Posheight cannot be
				// read.
				int posHeight = 400;
				int paperHeight;
				try
				{
					// A missing file shows a notice, closes the form and returns before any
					// PrintDocument settings are used.
					if (!File.Exists(Path.Combine(Application.StartupPath, "XPReportSet.xml")))
					{
						MessageBox.Show("缺少打印文件", "提示");
						base.Close();
						return;
					}
					// ReadXml infers the tables from the file, so the table names depend entirely
					// on the XML element names.
					reportSet.ReadXml(Path.Combine(Application.StartupPath, "XPReportSet.xml"));
					foreach (DataTable settingTable in reportSet.Tables)
					{
						// Only the table whose name equals dtxmlName supplies settings. If none
						// matches, dt_Set stays as it was, and the default height and default
						// printer are used.
						if (settingTable.TableName == this.dtxmlName)
						{
							this.dt_Set = settingTable;
							break;
						}
					}
					if (this.dt_Set.Rows.Count > 0)
					{
						this.dr_Setting = this.dt_Set.Rows[0];
						printDocument.PrinterSettings.PrinterName = this.dr_Setting["PrinterName"].ToString();
						// Posheight must be an integer string. A parse failure falls into the
						// catch, which resets the height to 400.
						posHeight = int.Parse(this.dr_Setting["Posheight"].ToString());
					}
				}
				catch (Exception)
				{
					posHeight = 400;
					// Keeps any printer name already read from the settings row. Only the height
					// falls back to its default.
					printDocument.PrinterSettings.PrinterName = this.dr_Setting["PrinterName"].ToString();
				}
				// Paper height grows by 30 per ticked product row, for example 400 + 3 × 30 = 490.
				// PaperSize takes hundredths of an inch, so the width of 300 is 3 inches.
				paperHeight = posHeight + this.gridView3.SelectedRowsCount * 30;
				// With 5 ticked products and the default height, the page is 300 by 550.
				printDocument.DefaultPageSettings.PaperSize = new PaperSize("mypage", 300, paperHeight);
				// PrintInOut is attached just before Print, which raises PrintPage for the single
				// page.
				printDocument.PrintPage += new PrintPageEventHandler(this.PrintInOut);
				printDocument.Print();
			}
			catch (Exception)
			{
				// Covers failures in Print itself, including an unknown printer name and errors
				// thrown while drawing.
				MessageBox.Show("打印失败！请检查打印机是否可用...........", "系统提示");
			}
		}

		/// <summary>
		/// Draws the ticket top-down. Each line's y position is its line index times the current
		/// font's height. The page count is never raised, so everything must fit on the one page
		/// sized in PosPrint.
		/// </summary>
		private void PrintInOut(object sender, PrintPageEventArgs ev)
		{
			Font font;
			float y = 0f;
			int lineIndex = 0;
			float x = 10f;
			float topMargin = 0f;
			string shopname = this._thisShopName;
			// The title uses a 12pt font. After this, only the 10pt font is used.
			font = new Font("黑体", 12f);
			// With type 门市, the title is the shop name, a space, then 门市收款单 followed by three
			// spaces.
			string line = shopname + " " + this.type + "收款单   ";
			// The title's row 0 is measured with the 12pt font. Every later row uses the 10pt
			// font, and the index is bumped once more to leave a gap under the title.
			y = topMargin + (float)lineIndex++ * font.GetHeight(ev.Graphics);
			ev.Graphics.DrawString(line, font, Brushes.Black, x, y, new StringFormat());
			lineIndex++;
			font = new Font("新宋体", 10f);
			line = "=====================================";
			// Index 2 is used here, after the title row and the skipped row. If the 10pt height is
			// h, the separator sits at 2h+5 and the first name line at 3h.
			y = topMargin + (float)lineIndex++ * font.GetHeight(ev.Graphics) + 5f;
			ev.Graphics.DrawString(line, font, Brushes.Black, x, y, new StringFormat());
			// dt_public must contain at least one row with these four columns, or the print
			// handler throws.
			line = "男士姓名：" + this.dt_public.Rows[0]["男士姓名"].ToString();
			y = topMargin + (float)lineIndex++ * font.GetHeight(ev.Graphics);
			ev.Graphics.DrawString(line, font, Brushes.Black, x, y, new StringFormat());
			line = "男士手机：" + this.dt_public.Rows[0]["男士手机"].ToString();
			y = topMargin + (float)lineIndex++ * font.GetHeight(ev.Graphics);
			ev.Graphics.DrawString(line, font, Brushes.Black, x, y, new StringFormat());
			line = "女士姓名：" + this.dt_public.Rows[0]["女士姓名"].ToString();
			y = topMargin + (float)lineIndex++ * font.GetHeight(ev.Graphics);
			ev.Graphics.DrawString(line, font, Brushes.Black, x, y, new StringFormat());
			line = "女士手机：" + this.dt_public.Rows[0]["女士手机"].ToString();
			y = topMargin + (float)lineIndex++ * font.GetHeight(ev.Graphics);
			ev.Graphics.DrawString(line, font, Brushes.Black, x, y, new StringFormat());
			// Each ticked payment becomes one line. The paper height above counts only product
			// rows, so many payments can run past the bottom of the page.
			int[] selectedRows = this.gridView1.GetSelectedRows();
			// Payments print in selection order, one per line, as fundname：amount(paytype).
			for (int i = 0; i < selectedRows.Length; i++)
			{
				line = this.gridView1.GetDataRow(selectedRows[i])["fundname"].ToString() + "：" + this.gridView1.GetDataRow(selectedRows[i])["payment_money"].ToString() + "(" + this.gridView1.GetDataRow(selectedRows[i])["paytype"].ToString() + ")";
				y = topMargin + (float)lineIndex++ * font.GetHeight(ev.Graphics);
				ev.Graphics.DrawString(line, font, Brushes.Black, x, y, new StringFormat());
			}
			// Operator name comes from the logged-in client session, not from the payment rows.
			line = "操作员：" + Client.Instance.Operater.UserName;
			y = topMargin + (float)lineIndex++ * font.GetHeight(ev.Graphics);
			ev.Graphics.DrawString(line, font, Brushes.Black, x, y, new StringFormat());
			// Skips one line to leave a gap before the date.
			lineIndex++;
			// DateTime.Now.ToString uses the current culture's date and time format.
			line = "打印日期：" + DateTime.Now.ToString();
			y = topMargin + (float)lineIndex++ * font.GetHeight(ev.Graphics);
			ev.Graphics.DrawString(line, font, Brushes.Black, x, y, new StringFormat());
			// This label and the signature label print with nothing after them, leaving space to
			// fill in by hand.
			line = "公司电话：";
			y = topMargin + (float)lineIndex++ * font.GetHeight(ev.Graphics);
			ev.Graphics.DrawString(line, font, Brushes.Black, x, y, new StringFormat());
			line = "客户签名：";
			y = topMargin + (float)lineIndex++ * font.GetHeight(ev.Graphics);
			ev.Graphics.DrawString(line, font, Brushes.Black, x, y, new StringFormat());
			line = "=====================================";
			y = topMargin + (float)lineIndex++ * font.GetHeight(ev.Graphics);
			ev.Graphics.DrawString(line, font, Brushes.Black, x, y, new StringFormat());
			// Five blank lines and a final "." extend the drawn content below the signature
			// separator.
			for (int j = 0; j < 5; j++)
			{
				// Three spaces draw nothing visible but still take up a line index each.
				line = "   ";
				y = topMargin + (float)lineIndex++ * font.GetHeight(ev.Graphics);
				ev.Graphics.DrawString(line, font, Brushes.Black, x, y, new StringFormat());
			}
			// A visible final mark at the bottom of the drawn content.
			line = ".";
			y = topMargin + (float)lineIndex++ * font.GetHeight(ev.Graphics);
			ev.Graphics.DrawString(line, font, Brushes.Black, x, y, new StringFormat());
		}

		/// <summary>
		/// Disposes the designer component container, if present, before the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. Both grids use checkbox row selection with editing turned off, so rows
		/// can only be ticked. gridView1 shows only fundname and payment_money, yet its hidden
		/// columns still feed payfuz through the bound rows.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel2 = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.lab_2 = new System.Windows.Forms.Label();
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.fundname = new DevExpress.XtraGrid.Columns.GridColumn();
			this.payment_money = new DevExpress.XtraGrid.Columns.GridColumn();
			this.paymentdate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.cashierman = new DevExpress.XtraGrid.Columns.GridColumn();
			this.paytype = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.collectmoneynumber = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.gridControl3 = new DevExpress.XtraGrid.GridControl();
			this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.consumption_name = new DevExpress.XtraGrid.Columns.GridColumn();
			this.addsec = new DevExpress.XtraGrid.Columns.GridColumn();
			this.amount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.item_sheetscount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.price = new DevExpress.XtraGrid.Columns.GridColumn();
			this.remarks = new DevExpress.XtraGrid.Columns.GridColumn();
			this.categories = new DevExpress.XtraGrid.Columns.GridColumn();
			this.item_pagecount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.id = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.btn_add = new DorvaTixControls.Button.button10();
			this.button101 = new DorvaTixControls.Button.button10();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
			base.SuspendLayout();
			this.panel2.Controls.Add(this.label1);
			this.panel2.Controls.Add(this.lab_2);
			this.panel2.Controls.Add(this.gridControl1);
			this.panel2.Controls.Add(this.gridControl3);
			this.panel2.Controls.Add(this.btn_add);
			this.panel2.Controls.Add(this.button101);
			this.panel2.Location = new System.Drawing.Point(6, 49);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(571, 521);
			this.panel2.TabIndex = 384;
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("微软雅黑", 12f);
			this.label1.ForeColor = System.Drawing.Color.Red;
			this.label1.Location = new System.Drawing.Point(286, 2);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(122, 21);
			this.label1.TabIndex = 385;
			this.label1.Text = "客户付款信息：";
			this.lab_2.AutoSize = true;
			this.lab_2.Font = new System.Drawing.Font("微软雅黑", 12f);
			this.lab_2.ForeColor = System.Drawing.Color.Red;
			this.lab_2.Location = new System.Drawing.Point(6, 3);
			this.lab_2.Name = "lab_2";
			this.lab_2.Size = new System.Drawing.Size(122, 21);
			this.lab_2.TabIndex = 384;
			this.lab_2.Text = "客户消费产品：";
			this.gridControl1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.gridControl1.Location = new System.Drawing.Point(290, 26);
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[]
			{
				this.repositoryItemCheckEdit2
			});
			this.gridControl1.Size = new System.Drawing.Size(278, 434);
			this.gridControl1.TabIndex = 383;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
			{
				this.gridView1
			});
			this.gridView1.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
			this.gridView1.Appearance.EvenRow.BackColor2 = System.Drawing.Color.White;
			this.gridView1.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(239, 243, 248);
			this.gridView1.Appearance.EvenRow.Font = new System.Drawing.Font("微软雅黑", 10.19469f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.gridView1.Appearance.EvenRow.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.gridView1.Appearance.EvenRow.Options.UseBackColor = true;
			this.gridView1.Appearance.EvenRow.Options.UseBorderColor = true;
			this.gridView1.Appearance.EvenRow.Options.UseFont = true;
			this.gridView1.Appearance.EvenRow.Options.UseForeColor = true;
			this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(255, 239, 229);
			this.gridView1.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(255, 239, 229);
			this.gridView1.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(239, 243, 248);
			this.gridView1.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 10.19469f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gridView1.Appearance.FocusedRow.Options.UseBorderColor = true;
			this.gridView1.Appearance.FocusedRow.Options.UseFont = true;
			this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.19469f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
			this.gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.White;
			this.gridView1.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
			this.gridView1.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(239, 243, 248);
			this.gridView1.Appearance.OddRow.Font = new System.Drawing.Font("微软雅黑", 10.19469f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
			this.gridView1.Appearance.OddRow.Options.UseBorderColor = true;
			this.gridView1.Appearance.OddRow.Options.UseFont = true;
			this.gridView1.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 10.19469f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.gridView1.Appearance.Row.Options.UseFont = true;
			this.gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
			this.gridView1.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Silver;
			this.gridView1.Appearance.SelectedRow.BorderColor = System.Drawing.Color.Silver;
			this.gridView1.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 12.10619f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
			this.gridView1.Appearance.SelectedRow.Options.UseBorderColor = true;
			this.gridView1.Appearance.SelectedRow.Options.UseFont = true;
			this.gridView1.ColumnPanelRowHeight = 30;
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
			{
				this.fundname,
				this.payment_money,
				this.paymentdate,
				this.cashierman,
				this.paytype,
				this.gridColumn6,
				this.collectmoneynumber,
				this.gridColumn9
			});
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.Editable = false;
			this.gridView1.OptionsSelection.MultiSelect = true;
			this.gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
			this.gridView1.OptionsView.ColumnAutoWidth = false;
			this.gridView1.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
			this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
			this.gridView1.OptionsView.EnableAppearanceOddRow = true;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.gridView1.RowHeight = 30;
			this.fundname.Caption = "款项名称";
			this.fundname.FieldName = "fundname";
			this.fundname.Name = "fundname";
			this.fundname.Visible = true;
			this.fundname.VisibleIndex = 1;
			this.fundname.Width = 112;
			this.payment_money.Caption = "收款金额";
			this.payment_money.FieldName = "payment_money";
			this.payment_money.Name = "payment_money";
			this.payment_money.Visible = true;
			this.payment_money.VisibleIndex = 2;
			this.paymentdate.Caption = "付款日期";
			this.paymentdate.FieldName = "paymentdate";
			this.paymentdate.Name = "paymentdate";
			this.cashierman.Caption = "收款人";
			this.cashierman.FieldName = "cashierman";
			this.cashierman.Name = "cashierman";
			this.paytype.Caption = "收款方式";
			this.paytype.FieldName = "paytype";
			this.paytype.Name = "paytype";
			this.gridColumn6.Caption = "收款备注";
			this.gridColumn6.FieldName = "remarks";
			this.gridColumn6.Name = "gridColumn6";
			this.collectmoneynumber.Caption = "流水号";
			this.collectmoneynumber.FieldName = "collectmoneynumber";
			this.collectmoneynumber.Name = "collectmoneynumber";
			this.gridColumn9.Caption = "id";
			this.gridColumn9.FieldName = "id";
			this.gridColumn9.Name = "gridColumn9";
			this.repositoryItemCheckEdit2.AutoHeight = false;
			this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
			this.gridControl3.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.gridControl3.Location = new System.Drawing.Point(3, 26);
			this.gridControl3.MainView = this.gridView3;
			this.gridControl3.Name = "gridControl3";
			this.gridControl3.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[]
			{
				this.repositoryItemCheckEdit1
			});
			this.gridControl3.Size = new System.Drawing.Size(281, 434);
			this.gridControl3.TabIndex = 382;
			this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
			{
				this.gridView3
			});
			this.gridView3.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
			this.gridView3.Appearance.EvenRow.BackColor2 = System.Drawing.Color.White;
			this.gridView3.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(239, 243, 248);
			this.gridView3.Appearance.EvenRow.Font = new System.Drawing.Font("微软雅黑", 10.19469f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.gridView3.Appearance.EvenRow.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.gridView3.Appearance.EvenRow.Options.UseBackColor = true;
			this.gridView3.Appearance.EvenRow.Options.UseBorderColor = true;
			this.gridView3.Appearance.EvenRow.Options.UseFont = true;
			this.gridView3.Appearance.EvenRow.Options.UseForeColor = true;
			this.gridView3.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(255, 239, 229);
			this.gridView3.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(255, 239, 229);
			this.gridView3.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(239, 243, 248);
			this.gridView3.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 10.19469f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.gridView3.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gridView3.Appearance.FocusedRow.Options.UseBorderColor = true;
			this.gridView3.Appearance.FocusedRow.Options.UseFont = true;
			this.gridView3.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.19469f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.gridView3.Appearance.HeaderPanel.Options.UseFont = true;
			this.gridView3.Appearance.OddRow.BackColor = System.Drawing.Color.White;
			this.gridView3.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
			this.gridView3.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(239, 243, 248);
			this.gridView3.Appearance.OddRow.Font = new System.Drawing.Font("微软雅黑", 10.19469f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.gridView3.Appearance.OddRow.Options.UseBackColor = true;
			this.gridView3.Appearance.OddRow.Options.UseBorderColor = true;
			this.gridView3.Appearance.OddRow.Options.UseFont = true;
			this.gridView3.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 10.19469f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.gridView3.Appearance.Row.Options.UseFont = true;
			this.gridView3.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
			this.gridView3.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Silver;
			this.gridView3.Appearance.SelectedRow.BorderColor = System.Drawing.Color.Silver;
			this.gridView3.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 12.10619f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.gridView3.Appearance.SelectedRow.Options.UseBackColor = true;
			this.gridView3.Appearance.SelectedRow.Options.UseBorderColor = true;
			this.gridView3.Appearance.SelectedRow.Options.UseFont = true;
			this.gridView3.ColumnPanelRowHeight = 30;
			this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
			{
				this.consumption_name,
				this.addsec,
				this.amount,
				this.item_sheetscount,
				this.price,
				this.remarks,
				this.categories,
				this.item_pagecount,
				this.id,
				this.gridColumn1
			});
			this.gridView3.GridControl = this.gridControl3;
			this.gridView3.Name = "gridView3";
			this.gridView3.OptionsBehavior.Editable = false;
			this.gridView3.OptionsSelection.MultiSelect = true;
			this.gridView3.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
			this.gridView3.OptionsView.ColumnAutoWidth = false;
			this.gridView3.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
			this.gridView3.OptionsView.EnableAppearanceEvenRow = true;
			this.gridView3.OptionsView.EnableAppearanceOddRow = true;
			this.gridView3.OptionsView.ShowGroupPanel = false;
			this.gridView3.RowHeight = 30;
			this.consumption_name.Caption = "消费项目";
			this.consumption_name.FieldName = "consumption_name";
			this.consumption_name.Name = "consumption_name";
			this.consumption_name.Visible = true;
			this.consumption_name.VisibleIndex = 1;
			this.consumption_name.Width = 112;
			this.addsec.Caption = "类型";
			this.addsec.FieldName = "addsec";
			this.addsec.Name = "addsec";
			this.addsec.Visible = true;
			this.addsec.VisibleIndex = 2;
			this.amount.Caption = "数量";
			this.amount.FieldName = "amount";
			this.amount.Name = "amount";
			this.item_sheetscount.Caption = "入册张数";
			this.item_sheetscount.FieldName = "item_sheetscount";
			this.item_sheetscount.Name = "item_sheetscount";
			this.price.Caption = "单价";
			this.price.FieldName = "price";
			this.price.Name = "price";
			this.remarks.Caption = "备注";
			this.remarks.FieldName = "remarks";
			this.remarks.Name = "remarks";
			this.categories.Caption = "子类别";
			this.categories.FieldName = "categories";
			this.categories.Name = "categories";
			this.item_pagecount.Caption = "P数";
			this.item_pagecount.FieldName = "item_pagecount";
			this.item_pagecount.Name = "item_pagecount";
			this.id.Caption = "gridColumn1";
			this.id.FieldName = "id";
			this.id.Name = "id";
			this.gridColumn1.Caption = "编号";
			this.gridColumn1.FieldName = "bianhao";
			this.gridColumn1.Name = "gridColumn1";
			this.repositoryItemCheckEdit1.AutoHeight = false;
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			this.btn_add.Location = new System.Drawing.Point(129, 473);
			this.btn_add.MaximumSize = new System.Drawing.Size(100, 30);
			this.btn_add.MinimumSize = new System.Drawing.Size(100, 30);
			this.btn_add.Name = "btn_add";
			this.btn_add.Size = new System.Drawing.Size(100, 30);
			this.btn_add.TabIndex = 380;
			this.btn_add.Tag = "";
			this.btn_add.Text = "确认";
			this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
			this.button101.Location = new System.Drawing.Point(290, 473);
			this.button101.MaximumSize = new System.Drawing.Size(100, 30);
			this.button101.MinimumSize = new System.Drawing.Size(100, 30);
			this.button101.Name = "button101";
			this.button101.Size = new System.Drawing.Size(100, 30);
			this.button101.TabIndex = 381;
			this.button101.Tag = "";
			this.button101.Text = "取消";
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(577, 573);
			base.Controls.Add(this.panel2);
			base.Location = new System.Drawing.Point(0, 0);
			base.Name = "Frm_PrintCheck";
			this.Text = "Frm_PrintCheck";
			base.Load += new System.EventHandler(this.Frm_PrintCheck_Load);
			base.Controls.SetChildIndex(this.panel2, 0);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
			base.ResumeLayout(false);
		}
	}
}
