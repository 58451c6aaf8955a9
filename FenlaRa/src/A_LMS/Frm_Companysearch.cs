/*
 * Searches outsourced production items, joined with their orders and customers, shows them in
 * gridView3, and lets staff act on them. btn_sel_Click builds a SQL condition fragment from the
 * filter controls. BindGridview runs it, stores the result in DtF, binds it to the grid and totals
 * output area and price through SetShuChu. SetDgv3BtnNum then recounts the status labels, and
 * gridView3_RowCellStyle reuses those labels' background colors so the row-number cell works as a
 * legend. Buttons, double-clicks and the barcode box write changes through Client.Instance and
 * either patch the bound rows or reload one order, and AlterComplete recalculates the order-level
 * completion flag after any item-level change. Deleting urgent items also reaches a per-firm
 * workshop SQL Server through ShopQuery and ShopExecuteSql.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;
using DorvaTixCommon;
using DorvaTixCommon.Util;
using FenlaRa.ContractClient;
using GalleLioReport.ErpReport;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Media;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace FenlaRa.A_LMS
{
	public partial class Frm_Companysearch : UserControl
	{
		/// <summary>
		/// Backing table for DtF and the grid's data source. BindGridview replaces it on every
		/// query, and the double-click send path merges dialog results into it.
		/// </summary>
		private DataTable dtF;

		/// <summary>
		/// Operator shop code captured at load. It scopes the manufacturer, pickup point, product
		/// and firm-setting lookups and is printed as the shop name on barcodes.
		/// </summary>
		private string _thisShopCode;

		/// <summary>
		/// Exposes the current result table. The grid is rebound to it whenever its rows are
		/// replaced or merged.
		/// </summary>
		public DataTable DtF
		{
			get
			{
				return this.dtF;
			}
			set
			{
				this.dtF = value;
			}
		}

		/// <summary>
		/// Shared grid styling helper, applied to gridView3 once during Load.
		/// </summary>
		private ControlStyle gstyle = new ControlStyle();

		public Frm_Companysearch()
		{
			this.InitializeComponent();
		}

		private void gridView3_DoubleClick(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Prepares the control: applies the G3 gate to the barcode box, fills the lookups,
		/// defaults both dates to today and zeroes the counters shown before the first search.
		/// </summary>
		private void Frm_Companysearch_Load(object sender, EventArgs e)
		{
			// The barcode box and its caption are hidden unless the operator has G3, the same flag
			// that gates batch return in button103_Click.
			if (!Client.Instance.Operater.Function.G3)
			{
				this.txt_Num.Visible = false;
				this.label3.Visible = false;
			}
			this._thisShopCode = Client.Instance.Operater.Shopcode;
			this.gstyle.setDgv(this.gridView3);
			this.cm_shop.Properties.DataSource = Client.Instance.getAllShop().Tables[0];
			this.cm_shop.Properties.DisplayMember = "shopname";
			this.cm_shop.Properties.ValueMember = "id";
			this.cm_shop.Properties.NullText = "--订单店面--";
			// cm_shop is invisible in the designer, but its EditValue is still set to the
			// operator's shop code here. Every search from btn_sel_Click therefore adds a
			// b.shop_code condition for it.
			this.cm_shop.EditValue = Client.Instance.Operater.Shopcode;
			this.super_StartDate.DateTime = DateTime.Now;
			this.super_EndDate.DateTime = DateTime.Now;
			// Keys equal display texts, and btn_sel_Click switches on the displayed Text. A new
			// entry added here needs a matching case there, or it adds no date condition at all.
			MyDataTable dateTypes = new MyDataTable();
			dateTypes.Add("应回件日", "应回件日");
			dateTypes.Add("订单日期", "订单日期");
			dateTypes.Add("送件日期", "送件日期");
			dateTypes.Add("回件日期", "回件日期");
			dateTypes.Add("未回件", "未回件");
			dateTypes.Add("未回逾期件", "未回逾期件");
			dateTypes.Add("已回逾期件", "已回逾期件");
			dateTypes.Add("准时回件", "准时回件");
			dateTypes.Add("应回整件完成", "应回整件完成");
			dateTypes.Add("退件数", "退件数");
			this.cm_datatype.Properties.DataSource = dateTypes.Dt;
			this.cm_datatype.Properties.DisplayMember = "value";
			this.cm_datatype.Properties.ValueMember = "key";
			this.cm_datatype.Properties.NullText = "--日期类型--";
			// Manufacturer lookup keyed by mfsid. Its EditValueChanged handler reloads
			// cmb_goodsName with that firm's products.
			this.cmb_ManuName.Properties.DataSource = Client.Instance.getDateSetting("s_foundryfirmset", this._thisShopCode, "").Tables[0];
			this.cmb_ManuName.Properties.DisplayMember = "manufacturers_name";
			this.cmb_ManuName.Properties.ValueMember = "mfsid";
			this.cmb_ManuName.Properties.NullText = "--代工厂商--";
			this.cm_taktable.Properties.DataSource = Client.Instance.getDateSetting("s_taktable", this._thisShopCode, "").Tables[0];
			this.cm_taktable.Properties.DisplayMember = "takaddress";
			this.cm_taktable.Properties.ValueMember = "id";
			this.cm_taktable.Properties.NullText = "--取 件 点--";
			// Counter labels start at zero to match the empty grid; SetDgv3BtnNum overwrites them
			// after each load.
			this.txt_TimeoutCount.Text = "0";
			this.txt_PassBackCount.Text = "0";
			this.txt_OntimeCount.Text = "0";
			this.txt_RejectCount.Text = "0";
			this.label2.Text = "制作中 0 件";
			this.txt_AllCount.Text = "共 0 件";
		}

		/// <summary>
		/// Assembles the WHERE fragment for BindGridview. Each filter is prefixed with " and " only
		/// when whereStr already has text, so the fragment never starts with "and". BindGridview
		/// itself joins the fragment after "where 1=1 and".
		/// </summary>
		private void btn_sel_Click(object sender, EventArgs e)
		{
			if (!Client.Instance.Operater.Function.G8)
			{
                XtraMessageBox.Show("抱歉您没有相关操作权限！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			string whereStr = "";
			// All date ranges use the yyyyMMdd strings from the two DateEdits. In that format,
			// string order equals date order, so between, < and > on these columns compare days
			// correctly. Both bounds are inclusive.
			if (this.cm_datatype.EditValue != null)
			{
				switch (this.cm_datatype.Text)
				{
					// Unreturned: the should-return date is in range, there is no return date, and
					// the item is not rejected.
					case "未回件":
						whereStr = string.Concat(new string[]
						{
							whereStr,
							" c.ShouldReturnDate between '",
							this.super_StartDate.DateTime.ToString("yyyyMMdd"),
							"' and '",
							this.super_EndDate.DateTime.ToString("yyyyMMdd"),
							"' and (c.ReturnDate is null) and (c.Reject=0)  "
						});
						break;
					// Overdue and unreturned: as above, but the should-return date must also be
					// present and strictly earlier than today.
					case "未回逾期件":
						whereStr = string.Concat(new string[]
						{
							whereStr,
							" c.ShouldReturnDate between '",
							this.super_StartDate.DateTime.ToString("yyyyMMdd"),
							"' and '",
							this.super_EndDate.DateTime.ToString("yyyyMMdd"),
							"' and (c.ReturnDate is null) and (c.Reject=0) and (c.ShouldReturnDate!='')and(c.ShouldReturnDate is not null) and (c.ShouldReturnDate<'",
							DateTime.Now.ToString("yyyyMMdd"),
							"') "
						});
						break;
					// Returned late: both dates are present, the item is not rejected, and the
					// return date is after the should-return date.
					case "已回逾期件":
						whereStr = string.Concat(new string[]
						{
							whereStr,
							" c.ShouldReturnDate between '",
							this.super_StartDate.DateTime.ToString("yyyyMMdd"),
							"' and '",
							this.super_EndDate.DateTime.ToString("yyyyMMdd"),
							"' and (c.ReturnDate!='' and c.ReturnDate is not null) and (c.Reject=0) and (c.ShouldReturnDate!='')and(c.ShouldReturnDate is not null) and (c.ReturnDate>c.ShouldReturnDate) "
						});
						break;
					// Returned on time: both dates are present, the item is not rejected, and the
					// return date is on or before the should-return date.
					case "准时回件":
						whereStr = string.Concat(new string[]
						{
							whereStr,
							" c.ShouldReturnDate between '",
							this.super_StartDate.DateTime.ToString("yyyyMMdd"),
							"' and '",
							this.super_EndDate.DateTime.ToString("yyyyMMdd"),
							"' and (c.ReturnDate!='' and c.ReturnDate is not null) and (c.Reject=0) and (c.ShouldReturnDate!='')and(c.ShouldReturnDate is not null) and (c.ReturnDate<=c.ShouldReturnDate) "
						});
						break;
					// Range on the should-return date only, with no status condition.
					case "应回件日":
						whereStr = string.Concat(new string[]
						{
							whereStr,
							" c.ShouldReturnDate between '",
							this.super_StartDate.DateTime.ToString("yyyyMMdd"),
							"' and '",
							this.super_EndDate.DateTime.ToString("yyyyMMdd"),
							"'  "
						});
						break;
					// Rejected items whose should-return date falls in range, whether returned or
					// not.
					case "退件数":
						whereStr = string.Concat(new string[]
						{
							whereStr,
							" c.ShouldReturnDate between '",
							this.super_StartDate.DateTime.ToString("yyyyMMdd"),
							"' and '",
							this.super_EndDate.DateTime.ToString("yyyyMMdd"),
							"' and (c.Reject=1)  "
						});
						break;
					// Uses the order-level iswhethercantake flag that AlterComplete maintains, so
					// it selects every item of a completed order, not individual completed items.
					case "应回整件完成":
						whereStr = string.Concat(new string[]
						{
							whereStr,
							" c.ShouldReturnDate between '",
							this.super_StartDate.DateTime.ToString("yyyyMMdd"),
							"' and '",
							this.super_EndDate.DateTime.ToString("yyyyMMdd"),
							"' and iswhethercantake=1 "
						});
						break;
					// Send-date range on the foundry row.
					case "送件日期":
						whereStr = string.Concat(new string[]
						{
							whereStr,
							" c.ReferredDate between '",
							this.super_StartDate.DateTime.ToString("yyyyMMdd"),
							"' and '",
							this.super_EndDate.DateTime.ToString("yyyyMMdd"),
							"' "
						});
						break;
					// Order target-date range, taken from the order table b rather than the
					// foundry row.
					case "订单日期":
						whereStr = string.Concat(new string[]
						{
							whereStr,
							" b.targetdate between '",
							this.super_StartDate.DateTime.ToString("yyyyMMdd"),
							"' and '",
							this.super_EndDate.DateTime.ToString("yyyyMMdd"),
							"' "
						});
						break;
					// Actual return-date range; rows with no return date never match.
					case "回件日期":
						whereStr = string.Concat(new string[]
						{
							whereStr,
							" c.ReturnDate between '",
							this.super_StartDate.DateTime.ToString("yyyyMMdd"),
							"' and '",
							this.super_EndDate.DateTime.ToString("yyyyMMdd"),
							"' "
						});
						break;
				}
			}
			// Filters on the displayed manufacturer name, not the mfsid value. Single quotes are
			// doubled so a name containing an apostrophe stays inside the SQL literal.
			if (this.cmb_ManuName.EditValue != null)
			{
				string manuName = this.cmb_ManuName.Text.Trim().Replace("'", "''");
				if (whereStr.Length > 0)
				{
					whereStr = whereStr + "  and manufacturersname='" + manuName + "' ";
				}
				else
				{
					whereStr = whereStr + "  manufacturersname='" + manuName + "' ";
				}
			}
			// Filters on the displayed product name. The product list only holds products of the
			// chosen manufacturer, because cmb_ManuName_EditValueChanged loads it.
			if (this.cmb_goodsName.EditValue != null)
			{
				string goodsName = this.cmb_goodsName.Text.Trim().Replace("'", "''");
				if (whereStr.Length > 0)
				{
					whereStr = whereStr + "  and projectsname='" + goodsName + "' ";
				}
				else
				{
					whereStr = whereStr + "  projectsname='" + goodsName + "' ";
				}
				whereStr = whereStr + "  and projectsname='" + goodsName + "' ";
			}
			// Pickup point is matched by its displayed text against the order's take_takaddress.
			if (this.cm_taktable.EditValue != null)
			{
				string takAddress = this.cm_taktable.Text.Trim().Replace("'", "''");
				if (whereStr.Length > 0)
				{
					whereStr = whereStr + "  and b.take_takaddress='" + takAddress + "' ";
				}
				else
				{
					whereStr = whereStr + "  b.take_takaddress='" + takAddress + "' ";
				}
			}
			// Free text is matched as a substring against order id, both names and both phones.
			// The ORs are wrapped in parentheses so the group binds as one condition next to the
			// surrounding ands.
			if (this.txt_Search.EditValue != null && this.txt_Search.Text.Trim().Length > 0)
			{
				string searchKey = this.txt_Search.Text.Trim().Replace("'", "''");
				if (whereStr.Length > 0)
				{
					whereStr = string.Concat(new string[]
					{
						whereStr,
						" and (b.orderId like '%",
						searchKey,
						"%' or a.mname like '%",
						searchKey,
						"%' or a.mphone like '%",
						searchKey,
						"%' or a.wname like '%",
						searchKey,
						"%' or a.wphone like '%",
						searchKey,
						"%')"
					});
				}
				else
				{
					whereStr = string.Concat(new string[]
					{
						whereStr,
						" (b.orderId like '%",
						searchKey,
						"%' or a.mname like '%",
						searchKey,
						"%' or a.mphone like '%",
						searchKey,
						"%' or a.wname like '%",
						searchKey,
						"%' or a.wphone like '%",
						searchKey,
						"%')"
					});
				}
			}
			// Shop filter compares the lookup's value member (the shop id) with b.shop_code.
			if (this.cm_shop.EditValue != null)
			{
				if (whereStr.Length > 0)
				{
					whereStr = string.Concat(new object[]
					{
						whereStr,
						" and b.shop_code='",
						this.cm_shop.EditValue,
						"' "
					});
				}
				else
				{
					whereStr = string.Concat(new object[]
					{
						whereStr,
						"  b.shop_code='",
						this.cm_shop.EditValue,
						"' "
					});
				}
			}
			// Always appended, so results never leave the operator's scope: orders of the
			// operator's shop, or orders whose shareshoplist contains the code followed by a
			// comma. For example, code S1 matches the list "S2,S1,".
			if (whereStr.Length > 0)
			{
				whereStr = whereStr + " and  (b.shop_code='" + Client.Instance.Operater.Shopcode + "' or b.shareshoplist like'%" + Client.Instance.Operater.Shopcode + ",%')  ";
			}
			else
			{
				whereStr = whereStr + "   (b.shop_code='" + Client.Instance.Operater.Shopcode + "' or b.shareshoplist like'%" + Client.Instance.Operater.Shopcode + ",%')  ";
			}
			if (whereStr.Length <= 0)
			{
                XtraMessageBox.Show("请选择要查询的条件！", "系统提示");
				this.DtF = null;
				this.gridControl3.DataSource = this.DtF;
				this.SetDgv3BtnNum();
				return;
			}
			// Loads the rows first, because SetDgv3BtnNum counts whatever the grid currently
			// shows.
			this.BindGridview(whereStr);
			this.SetDgv3BtnNum();
			// 订单尚无送件（列表为空）时，按订单编号找到订单，像双击送件行一样打开送件
			if (this.DtF.Rows.Count == 0 && this.txt_Search.Text.Trim().Length > 0 && Client.Instance.Operater.Function.G2)
			{
				string orderId = this.txt_Search.Text.Trim().Replace("'", "''");
				// The not-exists subquery limits this lookup to an order in the operator's scope
				// that has no rows in c_foundryprojecttable yet. It only runs when the operator
				// has G2.
				DataTable order = Client.Instance.exeSql("select b.orderId,b.targetdate,a.customerid,CONCAT_WS('/',a.mname, a.wname) as xingming,a.mname,a.wname,b.take_takaddress from c_customerorder b inner join c_customerinfo a on b.customerid = a.customerid where b.orderId='" + orderId + "' and (b.shop_code='" + Client.Instance.Operater.Shopcode + "' or b.shareshoplist like'%" + Client.Instance.Operater.Shopcode + ",%') and not exists (select 1 from c_foundryprojecttable c where c.orderId = b.orderId)").Tables[0];
				if (order.Rows.Count > 0 && XtraMessageBox.Show("该订单尚无代工送件，是否送件？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
				{
					DataRow o = order.Rows[0];
					// Opens the dialog in mode 5, the same mode as a row double-click, with no
					// selected-row array. The grid is then reloaded for this order alone so the
					// new send rows appear.
					new Frm_OpLms(o["orderId"].ToString(), o["xingming"].ToString(), 5, o["customerid"].ToString(), null, this, o["mname"].ToString(), o["wname"].ToString(), o["take_takaddress"].ToString(), o["targetdate"].ToString()).ShowDialog();
					this.BindGridview("(b.orderId='" + orderId + "') ");
					this.SetDgv3BtnNum();
				}
			}
		}

		/// <summary>
		/// Base query: foundry rows c, inner-joined to order b and customer a, left-joined to the
		/// consumption item d on orderId and itemnum = d.id. The CASE expressions turn Reject,
		/// whethercantake and whether_already_take into the display strings 退件, 完成 and 已取, or an
		/// empty string. The rest of this control tests those strings, not the numeric flags. d.id
		/// is the item key that the completion updates write to.
		/// </summary>
		private void BindGridview(string wherestr)
		{
			string sql = "";
			StringBuilder stringBuilder = new StringBuilder();
			sql = "select b.orderId,b.targetdate,b.package_name,a.customerid,a.mphone, a.wphone,b.shop_name,\r\nb.shop_code,\r\nCONCAT_WS('/',a.mname, a.wname) as xingming,CONCAT_WS('/',a.mphone, a.wphone) as shouji,b.take_takaddress,a.mname, a.wname, c.fdid,   c.itemnum, c.itemname, c.itemsize, c.mfsid, c.manufacturersname, c.projectnum, c.projectsname, c.projectcount, c.projectprice, c.subtotal, c.referreddate, c.shouldreturndate, c.returndate, c.Remark, CASE c.Reject WHEN 1 THEN '退件' else  '' END AS Reject,c.urgencyflag, c.shopcode, c.sorting, c.pcout, c.addp, c.sendman, c.sendtime,c.backman, c.backtime, c.dutier, c.location, c.tranphoto,c.prosize, c.proprice, c.flowwater, case whethercantake  when 1 then '完成' else '' end as whethercantake, case whether_already_take  when 1 then '已取' else '' end as whether_already_take,d.id,c.shop_code as Sshop_code,c.shop_name  as Sshop_name \r\nFROM c_foundryprojecttable c  inner join c_customerorder b on c.orderId = b.orderId  inner join  c_customerinfo a on b.customerid = a.customerid  left join c_consumptioncontent d on  c.orderId=d.orderId and c.itemnum=d.id  \r\nwhere 1=1   ";
			// An empty or null fragment leaves only "where 1=1", which returns every joined row.
			if (!string.IsNullOrEmpty(wherestr))
			{
				sql = sql + " and " + wherestr;
			}
			// Replaces DtF rather than merging, then totals output area and price for the new
			// rows.
			this.DtF = Client.Instance.exeSql(sql).Tables[0];
			this.gridControl3.DataSource = this.DtF;
			this.SetShuChu();
		}

		/// <summary>
		/// Reacts only to a left double-click inside a data row. A focused handle of -1 or lower,
		/// such as no focus, is ignored.
		/// </summary>
		private void gridView3_MouseDown(object sender, MouseEventArgs e)
		{
			GridHitInfo gridHitInfo = this.gridView3.CalcHitInfo(new Point(e.X, e.Y));
			if (e.Button == MouseButtons.Left && e.Clicks == 2 && gridHitInfo.InRow && ((GridView)sender).FocusedRowHandle > -1)
			{
				DataRow focusedRow = ((GridView)sender).GetFocusedDataRow();
				// The hit column's string form is compared with 整件, the caption of the
				// whethercantake column. A double-click there toggles item completion; a
				// double-click anywhere else opens the send dialog.
				if (gridHitInfo.Column != null && gridHitInfo.Column.ToString() == "整件")
				{
					if (!Client.Instance.Operater.Function.F3)
					{
                        XtraMessageBox.Show("抱歉您没有相关操作权限！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						return;
					}
					// An empty display text means the item is not complete. The update sets
					// whethercantake = 1 and today's take_can_date on the consumption item found
					// by d.id. The bound row is patched only when bill returns true.
					if (((GridView)sender).GetFocusedRowCellDisplayText("whethercantake") == "")
					{
						Client client = Client.Instance;
						List<string> sqls = new List<string>();
						sqls.Add(string.Concat(new string[]
						{
							"update c_consumptioncontent set whethercantake=1,take_can_date='",
							DateTime.Now.ToString("yyyyMMdd"),
							"' where id='",
							((GridView)sender).GetFocusedRowCellDisplayText("id"),
							"' "
						}));
						if (client.bill(sqls))
						{
							focusedRow["whethercantake"] = "完成";
						}
					}
					else
					{
						// Undoing completion is refused once the item shows 已取, meaning it has
						// been picked up.
						if (((GridView)sender).GetFocusedRowCellDisplayText("whether_already_take") == "已取")
						{
                            XtraMessageBox.Show(((GridView)sender).GetFocusedRowCellDisplayText("itemname") + "产品已取件不可修改取消完成！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							return;
						}
						if (Client.Instance.bill(new List<string>
						{
							"update c_consumptioncontent set whethercantake=0,take_can_date=null where id='" + ((GridView)sender).GetFocusedRowCellDisplayText("id") + "' "
						}))
						{
							focusedRow["whethercantake"] = "";
						}
					}
					// Runs after either toggle, so the order-level flag reflects the item's new
					// state.
					this.AlterComplete(((GridView)sender).GetFocusedRowCellDisplayText("orderId"));
					return;
				}
				else
				{
					// Every other column opens the send dialog for the focused row, gated by G2.
					if (!Client.Instance.Operater.Function.G2)
					{
                        XtraMessageBox.Show("抱歉您没有相关操作权限！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						return;
					}
					string xingming = ((GridView)sender).GetFocusedRowCellDisplayText("xingming");
					string orderId = ((GridView)sender).GetFocusedRowCellDisplayText("orderId");
					string customerId = ((GridView)sender).GetFocusedRowCellDisplayText("customerid");
					string mname = ((GridView)sender).GetFocusedRowCellDisplayText("mname");
					string wname = ((GridView)sender).GetFocusedRowCellDisplayText("wname");
					string takAddress = ((GridView)sender).GetFocusedRowCellDisplayText("take_takaddress");
					string targetDate = ((GridView)sender).GetFocusedRowCellDisplayText("targetdate");
					// Values are read first, but nothing opens if the focused handle has no
					// underlying DataRow.
					if (focusedRow == null)
					{
						return;
					}
					Frm_OpLms frm_OpLms = new Frm_OpLms(orderId, xingming, 5, customerId, null, this, mname, wname, takAddress, targetDate);
					frm_OpLms.Dr = focusedRow;
					frm_OpLms.ShowDialog();
					// The dialog's Dt table is merged into DtF, and the grid is rebound so the
					// merged rows show, before the counters are recalculated.
					this.DtF.Merge(frm_OpLms.Dt);
					this.gridControl3.DataSource = this.DtF;
					this.SetDgv3BtnNum();
					return;
				}
			}
		}

		/// <summary>
		/// Batch send. The selected row handles go to the dialog in mode 6, while the customer and
		/// order fields come from the focused row only. The grid is not reloaded afterwards; only
		/// the counters are recalculated.
		/// </summary>
		private void btn_listlms_Click(object sender, EventArgs e)
		{
			if (this.gridView3.SelectedRowsCount == 0)
			{
                XtraMessageBox.Show("请选择要送件的产品！", "系统提示");
				return;
			}
			if (!Client.Instance.Operater.Function.G2)
			{
                XtraMessageBox.Show("抱歉您没有相关操作权限！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			DataRow focusedDataRow = this.gridView3.GetFocusedDataRow();
			int[] selectedRows = this.gridView3.GetSelectedRows();
			string xingming = this.gridView3.GetFocusedRowCellDisplayText("xingming");
			string orderId = this.gridView3.GetFocusedRowCellDisplayText("orderId");
			string customerId = this.gridView3.GetFocusedRowCellDisplayText("customerid");
			string mname = this.gridView3.GetFocusedRowCellDisplayText("mname");
			string wname = this.gridView3.GetFocusedRowCellDisplayText("wname");
			string takAddress = this.gridView3.GetFocusedRowCellDisplayText("take_takaddress");
			string targetDate = this.gridView3.GetFocusedRowCellDisplayText("targetdate");
			if (focusedDataRow == null)
			{
				return;
			}
			Frm_OpLms frm_OpLms = new Frm_OpLms(orderId, xingming, 6, customerId, selectedRows, this, mname, wname, takAddress, targetDate);
			frm_OpLms.Dr = focusedDataRow;
			frm_OpLms.ShowDialog();
			this.SetDgv3BtnNum();
		}

		/// <summary>
		/// Deletes the selected foundry rows after a G5 check and a confirmation that defaults to
		/// No.
		/// </summary>
		private void btn_cancels_Click(object sender, EventArgs e)
		{
			if (this.gridView3.SelectedRowsCount == 0)
			{
                XtraMessageBox.Show("请选择要删除的数据！", "系统提示");
				return;
			}
			if (!Client.Instance.Operater.Function.G5)
			{
                XtraMessageBox.Show("抱歉您没有相关操作权限！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
            if (XtraMessageBox.Show("确定要删除选中客户？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
			{
				return;
			}
			// deletedCount corrects row handles after each successful DeleteRow, because later
			// rows move up one place. For example, with handles 2 and 5 selected, after row 2 is
			// deleted the old row 5 is read at handle 4.
			int deletedCount = 0;
			int[] selectedRows = this.gridView3.GetSelectedRows();
			string firstOrderId = this.gridView3.GetDataRow(selectedRows[0])["orderId"].ToString();
			for (int i = 0; i < selectedRows.Length; i++)
			{
				// An urgent row (UrgencyFlag neither "0" nor empty) is also looked up in the
				// workshop database, through the firm settings of its MFSID.
				if (this.gridView3.GetDataRow(selectedRows[i] - deletedCount)["UrgencyFlag"].ToString() != "0" && this.gridView3.GetDataRow(selectedRows[i] - deletedCount)["UrgencyFlag"].ToString() != "")
				{
					DataTable firmSet = new DataTable();
					firmSet = Client.Instance.getDateSetting("s_foundryfirmset", this._thisShopCode, " mfsid='" + this.gridView3.GetDataRow(selectedRows[i] - deletedCount)["MFSID"].ToString() + "'").Tables[0];
					if (firmSet.Rows.Count > 0)
					{
						string shopIp = firmSet.Rows[0]["ShopIP"].ToString();
						string ipPwd = firmSet.Rows[0]["IpPwd"].ToString();
						string shopCode = firmSet.Rows[0]["ShopCode"].ToString();
						string joinFlag = firmSet.Rows[0]["Joinflag"].ToString();
						// The workshop is reached only when Joinflag is "1". Any other value stops
						// the whole loop with a message, and rows deleted in earlier iterations
						// stay deleted.
						if (joinFlag == "1")
						{
							string orderId = this.gridView3.GetDataRow(selectedRows[i] - deletedCount)["orderId"].ToString();
							string sorting = this.gridView3.GetDataRow(selectedRows[i] - deletedCount)["sorting"].ToString();
							// IsinWorkShop returns 0 when the workshop query failed, 1 when the
							// item is already entered there, and 2 when it is not found. Only 2
							// lets the deletion continue.
							if (this.IsinWorkShop(shopCode, orderId, sorting, shopIp, ipPwd) == 0)
							{
                                XtraMessageBox.Show("连接车间数据库失败", "系统提示");
								return;
							}
							if (this.IsinWorkShop(shopCode, orderId, sorting, shopIp, ipPwd) == 1)
							{
                                XtraMessageBox.Show("该产品在车间已经入件，不能删除，请联系车间人员", "系统提示");
								return;
							}
							try
							{
								// Workshop rows are removed before the local rows. If that throws,
								// the loop stops before this item's local delete.
								this.DelPlaceOrderInfo(shopCode, orderId, sorting, shopIp, ipPwd);
							}
							catch (Exception ex)
							{
                                XtraMessageBox.Show("删除车间表数据失败" + ex.ToString(), "系统提示");
								return;
							}
						}
						else
						{
                            XtraMessageBox.Show("车间设置错误，删除失败！", "系统提示");
							return;
						}
					}
				}
				// The original handle is kept for DeleteRow. The same deletedCount correction is
				// applied when the grid row is removed.
				int rowHandle = selectedRows[i];
				List<string> sqls = new List<string>();
				// The foundry row is deleted by fdid. When the row carries an item name, the
				// consumption item's send_count is also lowered in the same bill call.
				sqls.Add("delete from c_foundryprojecttable  where fdid='" + this.gridView3.GetDataRow(selectedRows[i] - deletedCount)["fdid"].ToString() + "'");
				if (this.gridView3.GetDataRow(selectedRows[i] - deletedCount)["itemname"].ToString() != "")
				{
					// Keeps send_count from going below zero. A count already at or below 0 is set
					// to 0, and any other count is decremented; for example, 3 becomes 2 and 0
					// stays 0.
					DataTable zeroSendCount = Client.Instance.exeSql("select send_count from c_consumptioncontent where send_count<=0 and  id='" + this.gridView3.GetDataRow(selectedRows[i] - deletedCount)["ItemNum"].ToString() + "'").Tables[0];
					if (zeroSendCount.Rows.Count > 0)
					{
						sqls.Add("Update c_consumptioncontent set send_count=0 where  id='" + this.gridView3.GetDataRow(selectedRows[i] - deletedCount)["ItemNum"].ToString() + "'");
					}
					else
					{
						sqls.Add("Update c_consumptioncontent set send_count=send_count-1 where  id='" + this.gridView3.GetDataRow(selectedRows[i] - deletedCount)["ItemNum"].ToString() + "'");
					}
				}
				// The grid row is removed and the offset advanced only on success, so a failed row
				// stays and does not shift the handles of later rows.
				if (Client.Instance.bill(sqls))
				{
					this.gridView3.DeleteRow(rowHandle - deletedCount);
					deletedCount++;
				}
			}
			this.SetDgv3BtnNum();
            XtraMessageBox.Show("删除成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		/// <summary>
		/// Batch return, gated by G3 and a confirmation that defaults to No. Rows that already have
		/// a return date are skipped.
		/// </summary>
		private void button103_Click(object sender, EventArgs e)
		{
			if (this.gridView3.SelectedRowsCount == 0)
			{
                XtraMessageBox.Show("请选择要回件的产品！", "系统提示");
				return;
			}
			if (!Client.Instance.Operater.Function.G3)
			{
                XtraMessageBox.Show("抱歉您没有相关操作权限！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
            if (XtraMessageBox.Show("确定要将选中的产品回件？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
			{
				return;
			}
			int[] selectedRows = this.gridView3.GetSelectedRows();
			for (int i = 0; i < selectedRows.Length; i++)
			{
				if (!(this.gridView3.GetDataRow(selectedRows[i])["returndate"].ToString() != ""))
				{
					List<string> sqls = new List<string>();
					// Writes the operator as backman, today as the yyyyMMdd returndate, and the
					// current DateTime as backtime on the foundry row found by fdid.
					sqls.Add(string.Concat(new object[]
					{
						"update c_foundryprojecttable set backman='",
						Client.Instance.Operater.UserName,
						"',returndate='",
						DateTime.Now.ToString("yyyyMMdd"),
						"',backtime='",
						DateTime.Now,
						"' where fdid='",
						this.gridView3.GetDataRow(selectedRows[i])["fdid"].ToString(),
						"'"
					}));
					if (Client.Instance.bill(sqls))
					{
						this.gridView3.GetDataRow(selectedRows[i])["backman"] = Client.Instance.Operater.UserName;
						// The bound row receives a DateTime value, which SetDgv3BtnNum can read
						// back through Convert.ToDateTime.
						this.gridView3.GetDataRow(selectedRows[i])["returndate"] = DateTime.Now;
					}
				}
			}
			this.SetDgv3BtnNum();
            XtraMessageBox.Show("回件成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		/// <summary>
		/// Edits only the focused row, even when several rows are selected, through the dialog's
		/// mode 3 four-argument constructor.
		/// </summary>
		private void btn_Repair_Click(object sender, EventArgs e)
		{
			if (this.gridView3.SelectedRowsCount == 0)
			{
                XtraMessageBox.Show("请选择要修改的产品！", "系统提示");
				return;
			}
			if (this.gridView3.FocusedRowHandle > -1)
			{
				if (!Client.Instance.Operater.Function.G4)
				{
                    XtraMessageBox.Show("抱歉您没有相关操作权限！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				DataRow focusedDataRow = this.gridView3.GetFocusedDataRow();
				string xingming = this.gridView3.GetFocusedRowCellDisplayText("xingming");
				string orderId = this.gridView3.GetFocusedRowCellDisplayText("orderId");
				string customerId = this.gridView3.GetFocusedRowCellDisplayText("customerid");
				if (focusedDataRow == null)
				{
					return;
				}
				Frm_OpLms frm_OpLms = new Frm_OpLms(orderId, xingming, 3, customerId);
				frm_OpLms.Dr = focusedDataRow;
				frm_OpLms.ShowDialog();
				this.SetDgv3BtnNum();
			}
		}

		/// <summary>
		/// Classifies every grid row once and writes the five counters. Reject takes priority over
		/// every date state. The dates are normalised to yyyyMMdd and parsed as long, so a later
		/// day always gives a larger number.
		/// </summary>
		public void SetDgv3BtnNum()
		{
			int rejectCount = 0;
			int makingCount = 0;
			int timeoutCount = 0;
			int ontimeCount = 0;
			int passBackCount = 0;
			string today = DateTime.Now.ToString("yyyyMMdd");
			// A conversion error stops the loop and shows a message. The counts reached so far are
			// still written to the labels below.
			try
			{
				for (int i = 0; i < this.gridView3.DataRowCount; i++)
				{
					string reject = this.gridView3.GetDataRow(i)["Reject"].ToString();
					string returnDate = "";
					if (this.gridView3.GetDataRow(i)["returndate"].ToString() != "")
					{
						returnDate = Convert.ToDateTime(this.gridView3.GetDataRow(i)["returndate"].ToString()).ToString("yyyyMMdd");
					}
					string shouldReturnDate = "";
					if (this.gridView3.GetDataRow(i)["shouldreturndate"].ToString() != "")
					{
						shouldReturnDate = Convert.ToDateTime(this.gridView3.GetDataRow(i)["shouldreturndate"].ToString()).ToString("yyyyMMdd");
					}
					if (reject == "退件")
					{
						rejectCount++;
					}
					else
					{
						// Not returned: an item with no should-return date, or one due after
						// today, counts as in production; one due today or earlier counts as
						// overdue.
						if (returnDate == "")
						{
							if (shouldReturnDate == "")
							{
								makingCount++;
							}
							else
							{
								if (long.Parse(shouldReturnDate) <= long.Parse(today))
								{
									timeoutCount++;
								}
								else
								{
									makingCount++;
								}
							}
						}
						else
						{
							// Returned: an item with no should-return date counts as on time. A
							// return date after the should-return date counts as late, and any
							// other returned item counts as on time.
							if (shouldReturnDate == "")
							{
								ontimeCount++;
							}
							else
							{
								if (long.Parse(returnDate) > long.Parse(shouldReturnDate))
								{
									passBackCount++;
								}
								else
								{
									ontimeCount++;
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("添加客户状态失败" + ex.ToString(), "提示");
			}
			this.txt_TimeoutCount.Text = timeoutCount.ToString();
			this.txt_OntimeCount.Text = ontimeCount.ToString();
			this.txt_PassBackCount.Text = passBackCount.ToString();
			this.txt_RejectCount.Text = rejectCount.ToString();
			this.label2.Text = "制作中 " + makingCount.ToString() + " 件";
			// The total is every data row in the grid, rejected items included, so it can exceed
			// the sum of the colored counters.
			this.txt_AllCount.Text = "共 " + this.gridView3.DataRowCount + " 件";
		}

		/// <summary>
		/// Colors only the row-number cell, following the same classification as SetDgv3BtnNum and
		/// taking the colors from the counter labels so they act as a legend.
		/// </summary>
		private void gridView3_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			string today = DateTime.Now.ToString("yyyyMMdd");
			string reject = this.gridView3.GetRowCellDisplayText(e.RowHandle, this.gridView3.Columns["Reject"]);
			// Display text is read here rather than the raw value. The designer formats both date
			// columns as yyyyMMdd, which is why long.Parse can work on them directly.
			string returnDate = this.gridView3.GetRowCellDisplayText(e.RowHandle, this.gridView3.Columns["returndate"]);
			string shouldReturnDate = this.gridView3.GetRowCellDisplayText(e.RowHandle, this.gridView3.Columns["shouldreturndate"]);
			if (e.Column.FieldName == "rownum")
			{
				if (reject == "退件")
				{
					e.Appearance.BackColor = this.txt_RejectCount.BackColor;
					return;
				}
				// An unreturned item that is not yet due gets no color, while SetDgv3BtnNum counts
				// it as in production.
				if (returnDate == "")
				{
					if (shouldReturnDate != "" && long.Parse(shouldReturnDate) <= long.Parse(today))
					{
						e.Appearance.BackColor = this.txt_TimeoutCount.BackColor;
						return;
					}
				}
				else
				{
					if (shouldReturnDate == "")
					{
						e.Appearance.BackColor = this.txt_OntimeCount.BackColor;
						return;
					}
					if (long.Parse(returnDate) > long.Parse(shouldReturnDate))
					{
						e.Appearance.BackColor = this.txt_PassBackCount.BackColor;
						return;
					}
					e.Appearance.BackColor = this.txt_OntimeCount.BackColor;
				}
			}
		}

		/// <summary>
		/// Sets or clears the order's iswhethercantake flag from the state of its items. It counts
		/// items with transfer_certificate = 1, category 摄影 and sorting other than 0 whose
		/// whethercantake is not 1.
		/// </summary>
		private void AlterComplete(string orderId)
		{
			DataTable unfinished = Client.Instance.exeSql(string.Concat(new string[]
			{
				"select count(orderId) from c_consumptioncontent where  transfer_certificate = 1 and categories = '摄影' and sorting <> 0 and (whethercantake<>1 or whethercantake is null)  and orderId = '",
				orderId,
				"'"
			})).Tables[0];
			// When no such item remains, the flag and today's date are written only if the flag is
			// currently null, empty or 0, so an existing completion date is kept.
			if (unfinished.Rows[0][0].ToString() == "0")
			{
				DataTable order = Client.Instance.exeSql("select iswhethercantake from c_customerorder where orderId='" + orderId + "'").Tables[0];
				if ((order.Rows[0]["iswhethercantake"] == null || order.Rows[0]["iswhethercantake"].ToString() == "") || order.Rows[0]["iswhethercantake"].ToString() == "0")
				{
					Client.Instance.bill(new List<string>
					{
						"update c_customerorder  set iswhethercantake=1  , whethercantakedate='" + DateTime.Now.ToString("yyyyMMdd") + "'  where  orderId='" + orderId + "'"
					});
					return;
				}
			}
			else
			{
				// When any item is still open, the order flag is reset to 0 and its date cleared.
				Client.Instance.bill(new List<string>
				{
					"update c_customerorder  set iswhethercantake=0, whethercantakedate=null  where  orderId='" + orderId + "'"
				});
			}
		}

		/// <summary>
		/// Batch completion, gated by F3. Rows already showing 完成 are skipped. AlterComplete runs
		/// after each successful row, so an order with several selected items is re-evaluated
		/// several times.
		/// </summary>
		private void btn_whethercantake_Click(object sender, EventArgs e)
		{
			if (this.gridView3.SelectedRowsCount == 0)
			{
                XtraMessageBox.Show("请选择要整件的产品！", "系统提示");
				return;
			}
			if (!Client.Instance.Operater.Function.F3)
			{
                XtraMessageBox.Show("抱歉您没有相关操作权限！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
            if (XtraMessageBox.Show("确定要将选中的产品整件？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
			{
				return;
			}
			int[] selectedRows = this.gridView3.GetSelectedRows();
			for (int i = 0; i < selectedRows.Length; i++)
			{
				if (!(this.gridView3.GetDataRow(selectedRows[i])["whethercantake"].ToString() != ""))
				{
					List<string> sqls = new List<string>();
					sqls.Add(string.Concat(new string[]
					{
						"update c_consumptioncontent set whethercantake = 1, take_can_date = '",
						DateTime.Now.ToString("yyyyMMdd"),
						"' where id = '",
						this.gridView3.GetDataRow(selectedRows[i])["id"].ToString(),
						"' "
					}));
					if (Client.Instance.bill(sqls))
					{
						this.gridView3.GetDataRow(selectedRows[i])["whethercantake"] = "完成";
						this.AlterComplete(this.gridView3.GetDataRow(selectedRows[i])["orderId"].ToString());
					}
				}
			}
            XtraMessageBox.Show("整件成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		/// <summary>
		/// Cascades the manufacturer choice into the product lookup. Clearing the manufacturer
		/// empties the list; otherwise the list is loaded with products whose foundry_firmId equals
		/// the chosen mfsid.
		/// </summary>
		private void cmb_ManuName_EditValueChanged(object sender, EventArgs e)
		{
			if (this.cmb_ManuName.EditValue == null)
			{
				this.cmb_goodsName.Properties.DataSource = null;
				return;
			}
			this.cmb_goodsName.Properties.DisplayMember = "project_name";
			this.cmb_goodsName.Properties.ValueMember = "id";
			this.cmb_goodsName.Properties.DataSource = Client.Instance.getDateSetting("s_foundry_projectset", this._thisShopCode, " foundry_firmId='" + this.cmb_ManuName.EditValue.ToString() + "'").Tables[0];
			this.cmb_goodsName.Properties.NullText = "--代工产品--";
		}

		/// <summary>
		/// Shared by all five lookups, so Backspace clears whichever lookup has focus. On
		/// cmb_ManuName this also fires EditValueChanged and empties the product list.
		/// </summary>
		private void cmb_ManuName_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Back)
			{
				LookUpEdit lookUpEdit = (LookUpEdit)sender;
				lookUpEdit.EditValue = null;
			}
		}

		/// <summary>
		/// Handles a scanned barcode when Enter arrives. The expected text is "fdid
		/// orderId+two-digit sorting rest". For " AB1203 " as printed by btn_printTM_Click, the
		/// text before the first space is empty (the fdid part), orderId is AB12 and sorting is 03.
		/// </summary>
		private void txt_Num_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				string orderId = "";
				// Processes pending window messages before the text is read and the lookups start.
				Application.DoEvents();
				if (this.txt_Num.Text.Contains(" "))
				{
					string fdid = this.txt_Num.Text.Substring(0, this.txt_Num.Text.IndexOf(' '));
					string sorting = this.txt_Num.Text.Substring(this.txt_Num.Text.IndexOf(' ') + 1);
					if (sorting.Contains(" "))
					{
						// Drops everything from the last space onward, leaving the order id
						// followed by the sorting digits.
						sorting = sorting.Substring(0, sorting.LastIndexOf(' '));
						if (sorting.Length > 2)
						{
							// The last two characters are the sorting and the rest is the order
							// id. This is why the printed code pads single-digit sortings to two
							// digits.
							orderId = sorting.Substring(0, sorting.Length - 2).Replace("'", "''");
							sorting = sorting.Substring(sorting.Length - 2);
							// The search box and the grid both switch to the scanned order, so the
							// operator sees its items before any update.
							this.txt_Search.Text = orderId;
							this.BindGridview("(b.orderId='" + orderId + "') ");
							this.SetDgv3BtnNum();
							DataTable order = Client.Instance.exeSql("select targetdate from c_customerorder where orderId='" + orderId + "'").Tables[0];
							if (order.Rows.Count > 0)
							{
								// The sorting must be all digits. One leading zero is removed so
								// that 03 becomes 3 and matches the numeric sorting column.
								if (sorting != "" && Regex.IsMatch(sorting, "^[0-9]+$"))
								{
									if (sorting.Substring(0, 1).ToString() == "0")
									{
										sorting = sorting.Substring(1);
									}
									if (fdid != "")
									{
										// A non-numeric fdid is discarded, which sends the scan to
										// the order-plus-sorting branch below.
										Regex regex = new Regex("^[0-9]+$");
										if (!regex.IsMatch(fdid))
										{
											fdid = "";
										}
									}
									if (fdid != "")
									{
										DataTable unreturned = Client.Instance.exeSql(string.Concat(new string[]
										{
											"select orderId,itemname,fdid,Sorting from c_foundryprojecttable where orderId='",
											orderId,
											"' and sorting=",
											sorting,
											" and ReturnDate is null"
										})).Tables[0];
										// When more than one unreturned foundry row shares this
										// order and sorting, only the row with the scanned fdid is
										// returned, and the item is not marked complete. The grid
										// is then reloaded.
										if (unreturned.Rows.Count > 1)
										{
											List<string> returnSqls = new List<string>();
											returnSqls.Add(string.Concat(new object[]
											{
												"update c_foundryprojecttable set returndate='",
												DateTime.Now.ToString("yyyyMMdd"),
												"',backman='",
												Client.Instance.Operater.UserName,
												"' where orderId='",
												orderId,
												"' and sorting=",
												sorting,
												" and returndate is null and fdid=",
												fdid
											}));
											if (!Client.Instance.bill(returnSqls))
											{
												returnSqls.Clear();
												returnSqls.Add(string.Concat(new string[]
												{
													"update c_consumptioncontent set whethercantake=0,take_can_date=null where orderId='",
													orderId,
													"' and sorting=",
													sorting
												}));
												Client.Instance.bill(returnSqls);
                                                XtraMessageBox.Show("回件失败！", "系统提示");
											}
											this.BindGridview("(b.orderId='" + orderId + "') ");
											this.SetDgv3BtnNum();
											SystemSounds.Beep.Play();
											this.txt_Num.Text = "";
											this.txt_Num.Focus();
											Application.DoEvents();
											return;
										}
										// Otherwise the consumption item is marked complete first,
										// the order flag is recalculated, and then the foundry row
										// is returned. If the return fails or no unreturned row
										// exists, the item's completion is reset to 0.
										List<string> sqls = new List<string>();
										sqls.Add(string.Concat(new string[]
										{
											"update c_consumptioncontent set whethercantake=1,take_can_date='",
											DateTime.Now.ToString("yyyyMMdd"),
											"' where orderId='",
											orderId,
											"' and sorting=",
											sorting
										}));
										if (Client.Instance.bill(sqls))
										{
											this.AlterComplete(orderId);
											sqls.Clear();
											DataTable unreturnedItem = Client.Instance.exeSql(string.Concat(new string[]
											{
												"select fdid from c_foundryprojecttable where orderId='",
												orderId,
												"' and sorting=",
												sorting,
												" and returndate is null  and fdid=",
												fdid
											})).Tables[0];
											if (unreturnedItem.Rows.Count > 0)
											{
												sqls.Add(string.Concat(new object[]
												{
													"update c_foundryprojecttable set returndate='",
													DateTime.Now.ToString("yyyyMMdd"),
													"',backman='",
													Client.Instance.Operater.UserName,
													"' where orderId='",
													orderId,
													"' and sorting=",
													sorting,
													" and returndate is null and fdid=",
													fdid
												}));
												if (!Client.Instance.bill(sqls))
												{
													sqls.Clear();
													sqls.Add(string.Concat(new string[]
													{
														"update c_consumptioncontent set whethercantake=0,take_can_date=null where orderId='",
														orderId,
														"' and sorting=",
														sorting
													}));
													Client.Instance.bill(sqls);
                                                    XtraMessageBox.Show("回件失败！", "系统提示");
												}
											}
											else
											{
												sqls.Clear();
												sqls.Add(string.Concat(new string[]
												{
													"update c_consumptioncontent set whethercantake=0,take_can_date=null where orderId='",
													orderId,
													"' and sorting=",
													sorting
												}));
												Client.Instance.bill(sqls);
                                                XtraMessageBox.Show("该产品已回件或者未送件，请检查送件产品！", "系统提示");
											}
											this.BindGridview("(b.orderId='" + orderId + "') ");
											this.SetDgv3BtnNum();
											SystemSounds.Beep.Play();
											this.txt_Num.Text = "";
											this.txt_Num.Focus();
											Application.DoEvents();
											return;
										}
										else
										{
                                            XtraMessageBox.Show("该条码无法对应系统的客户消费项目", "系统提示");
											this.txt_Num.Text = "";
											this.txt_Num.Focus();
											return;
										}
									}
									else
									{
										// Without an fdid, every unreturned foundry row of this
										// order and sorting is returned together, after the same
										// mark-complete step and with the same reset on failure.
										List<string> sqls = new List<string>();
										sqls.Add(string.Concat(new string[]
										{
											"update c_consumptioncontent set whethercantake=1,take_can_date='",
											DateTime.Now.ToString("yyyyMMdd"),
											"' where orderId='",
											orderId,
											"' and sorting=",
											sorting
										}));
										if (Client.Instance.bill(sqls))
										{
											this.AlterComplete(orderId);
											sqls.Clear();
											DataTable unreturned = Client.Instance.exeSql(string.Concat(new string[]
											{
												"select fdid from c_foundryprojecttable where orderId='",
												orderId,
												"' and sorting=",
												sorting,
												" and returndate is null "
											})).Tables[0];
											if (unreturned.Rows.Count > 0)
											{
												sqls.Add(string.Concat(new string[]
												{
													"update c_foundryprojecttable set returndate='",
													DateTime.Now.ToString("yyyyMMdd"),
													"',backman='",
													Client.Instance.Operater.UserName,
													"' where orderId='",
													orderId,
													"' and sorting=",
													sorting,
													" and returndate is null "
												}));
												if (!Client.Instance.bill(sqls))
												{
													sqls.Clear();
													sqls.Add(string.Concat(new string[]
													{
														"update c_consumptioncontent set whethercantake=0,take_can_date=null where orderId='",
														orderId,
														"' and sorting=",
														sorting
													}));
													Client.Instance.bill(sqls);
                                                    XtraMessageBox.Show("回件失败！", "系统提示");
												}
											}
											else
											{
												sqls.Clear();
												sqls.Add(string.Concat(new string[]
												{
													"update c_consumptioncontent set whethercantake=0,take_can_date=null where orderId='",
													orderId,
													"' and sorting=",
													sorting
												}));
												Client.Instance.bill(sqls);
                                                XtraMessageBox.Show("该产品已回件或者未送件，请检查送件产品！", "系统提示");
											}
											this.BindGridview("(b.orderId='" + orderId + "') ");
											this.SetDgv3BtnNum();
											SystemSounds.Beep.Play();
											this.txt_Num.Text = "";
											this.txt_Num.Focus();
											Application.DoEvents();
											return;
										}
										else
										{
                                            XtraMessageBox.Show("该条码无法对应系统的客户消费项目", "系统提示");
											this.txt_Num.Text = "";
											this.txt_Num.Focus();
											return;
										}
									}
								}
								else
								{
                                    // The sorting part was empty or non-numeric.
                                    XtraMessageBox.Show("该条码无法对应系统的客户消费项目", "系统提示");
									this.txt_Num.Text = "";
									this.txt_Num.Focus();
								}
							}
							else
							{
                                // No order exists with the decoded id.
                                XtraMessageBox.Show("该条码无法对应系统的客户消费项目", "系统提示");
								this.txt_Num.Text = "";
								this.txt_Num.Focus();
							}
						}
						else
						{
                            // Two characters or fewer remained, too short to hold both an order id
                            // and a two-digit sorting.
                            XtraMessageBox.Show("该条码无法对应系统的客户消费项目", "系统提示");
							this.txt_Num.Text = "";
							this.txt_Num.Focus();
						}
					}
					else
					{
                        // The text after the first space had no second space to end the code.
                        XtraMessageBox.Show("该条码无法识别", "系统提示");
						this.txt_Num.Text = "";
						this.txt_Num.Focus();
					}
				}
				else
				{
					// The text contained no space at all.
					this.txt_Num.Text = "";
					this.txt_Num.Focus();
                    XtraMessageBox.Show("该条码无法识别", "系统提示");
				}
			}
		}

		/// <summary>
		/// Totals the loaded rows into the three summary labels. The P count of a row is Pcout plus
		/// AddP, each treated as 0 when empty. Area and output price are multiplied by that count,
		/// while Subtotal is summed as stored. For example, Pcout 10, AddP 2, ProSize 0.5 and
		/// ProPrice 3 add 6 to the area and 36 to the price.
		/// </summary>
		private void SetShuChu()
		{
			int pCount = 0;
			float sumProSize = 0f;
			float sumProPrice = 0f;
			float sumSubtotal = 0f;
			for (int i = 0; i < this.gridView3.DataRowCount; i++)
			{
				int pcoutCount = (this.gridView3.GetDataRow(i)["Pcout"].ToString() == "") ? 0 : int.Parse(this.gridView3.GetDataRow(i)["Pcout"].ToString());
				int addPCount = (this.gridView3.GetDataRow(i)["AddP"].ToString() == "") ? 0 : int.Parse(this.gridView3.GetDataRow(i)["AddP"].ToString());
				pCount = pcoutCount + addPCount;
				sumProSize += float.Parse(this.gridView3.GetDataRow(i)["ProSize"].ToString()) * float.Parse(pCount.ToString());
				sumProPrice += float.Parse(this.gridView3.GetDataRow(i)["ProPrice"].ToString()) * float.Parse(pCount.ToString());
				sumSubtotal += float.Parse(this.gridView3.GetDataRow(i)["Subtotal"].ToString());
			}
			this.txt_SumProSize.Text = "总输出面积： " + sumProSize;
			this.txt_SumProPrice.Text = "总输出价格： " + sumProPrice;
			this.txt_sumSubtotal.Text = "产品价格： " + sumSubtotal;
		}

		/// <summary>
		/// Asks the firm's workshop database whether the item is already entered. It returns 0 when
		/// the query throws, 1 when a PlaceOrderInfo row with Isqtpd = 1 and a non-empty
		/// ConditionFlag exists, and 2 otherwise. An empty sorting is sent as "0".
		/// </summary>
		public int IsinWorkShop(string ShopCode, string Cid, string Sorting, string ShopIP, string IpPwd)
		{
			DataTable dataTable = new DataTable();
			string sql = " select poID from PlaceOrderInfo  where ShopNumber=@ShopNumber and CustomerID =@CustomerID and Sorting=@Sorting and Isqtpd=1 and ConditionFlag<>''";
			try
			{
				dataTable = this.ShopQuery(sql, ShopIP, IpPwd, new SqlParameter("@ShopNumber", ShopCode), new SqlParameter("@CustomerID", Cid), new SqlParameter("@Sorting", (Sorting == "") ? "0" : Sorting));
			}
			catch (Exception)
			{
				return 0;
			}
			if (dataTable.Rows.Count > 0)
			{
				return 1;
			}
			return 2;
		}

		/// <summary>
		/// Opens a connection to the WSMDB database on ShopIP with the firm's password and fills a
		/// table with the parameterised query. The using block closes the connection, and
		/// exceptions reach the caller, which IsinWorkShop turns into 0.
		/// </summary>
		private DataTable ShopQuery(string SQLString, string ShopIP, string IpPwd, params SqlParameter[] parameters)
		{
			string connectionString = "server=" + ShopIP + ";database=WSMDB;uid=sa;pwd=" + IpPwd + "";
			DataTable result;
			using (SqlConnection sqlConnection = new SqlConnection(connectionString))
			{
				DataTable dataTable = new DataTable();
				sqlConnection.Open();
				SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(SQLString, sqlConnection);
				sqlDataAdapter.SelectCommand.Parameters.AddRange(parameters);
				sqlDataAdapter.Fill(dataTable);
				result = dataTable;
			}
			return result;
		}

		/// <summary>
		/// Deletes only workshop rows whose ConditionFlag is empty, the complement of the rows that
		/// make IsinWorkShop return 1.
		/// </summary>
		public void DelPlaceOrderInfo(string ShopCode, string Cid, string Sorting, string ShopIP, string IpPwd)
		{
			string sql = "Delete from PlaceOrderInfo where ShopNumber=@ShopNumber and CustomerID =@CustomerID and Sorting=@Sorting and Isqtpd=1 and ConditionFlag=''";
			this.ShopExecuteSql(sql, ShopIP, IpPwd, new SqlParameter("@ShopNumber", ShopCode), new SqlParameter("@CustomerID", Cid), new SqlParameter("@Sorting", (Sorting == "") ? "0" : Sorting));
		}

		/// <summary>
		/// Runs a parameterised non-query on the workshop database and returns the affected-row
		/// count. A SqlException is rethrown after the connection is closed, so btn_cancels_Click's
		/// catch reports it.
		/// </summary>
		private int ShopExecuteSql(string SQLString, string ShopIP, string IpPwd, params SqlParameter[] parameters)
		{
			string connectionString = "server=" + ShopIP + ";database=WSMDB;uid=sa;pwd=" + IpPwd + "";
			int result;
			using (SqlConnection sqlConnection = new SqlConnection(connectionString))
			{
				int affectedRows = -1;
				using (SqlCommand sqlCommand = new SqlCommand(SQLString, sqlConnection))
				{
					sqlCommand.Parameters.AddRange(parameters);
					try
					{
						sqlConnection.Open();
						affectedRows = sqlCommand.ExecuteNonQuery();
					}
					catch (SqlException)
					{
						sqlConnection.Close();
						throw;
					}
					result = affectedRows;
				}
			}
			return result;
		}

		/// <summary>
		/// Enter in the search box runs the same search as the button. Null sender and arguments
		/// are passed because btn_sel_Click does not use them.
		/// </summary>
		private void txt_Search_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				this.btn_sel_Click(null, null);
			}
		}

		/// <summary>
		/// Builds a two-table DataSet for the foundry report. The customer table gets one row per
		/// distinct order id, tracked in seenOrderIds, and the foundry table gets one row per
		/// selected item.
		/// </summary>
		private void btn_print_Click(object sender, EventArgs e)
		{
			if (this.gridView3.SelectedRowsCount == 0)
			{
                XtraMessageBox.Show("请选择要打印的产品！", "系统提示");
				return;
			}
			DataTable foundryInfo = new DataTable();
			DataTable customerInfo = new DataTable();
			foundryInfo.Columns.Add("订单编号1");
			foundryInfo.Columns.Add("送件日");
			foundryInfo.Columns.Add("应回件日");
			foundryInfo.Columns.Add("代工厂商");
			foundryInfo.Columns.Add("代工项目");
			foundryInfo.Columns.Add("数量");
			foundryInfo.Columns.Add("备注");
			customerInfo.Columns.Add("订单编号");
			customerInfo.Columns.Add("男士姓名");
			customerInfo.Columns.Add("女士姓名");
			customerInfo.Columns.Add("男士手机");
			customerInfo.Columns.Add("女士手机");
			customerInfo.Columns.Add("取件点");
			foundryInfo.Columns.Add("P数");
			foundryInfo.Columns.Add("单价");
			foundryInfo.Columns.Add("小计");
			foundryInfo.Columns.Add("输出价格");
			foundryInfo.Columns.Add("产品价格");
			foundryInfo.Columns.Add("消费项目");
			foundryInfo.Columns.Add("预约日期");
			foundryInfo.Columns.Add("输出面积");
			int[] selectedRows = this.gridView3.GetSelectedRows();
			ArrayList seenOrderIds = new ArrayList();
			string repeatOrderIds = "";
			string orderIdList = "";
			for (int i = 0; i < selectedRows.Length; i++)
			{
				DataRow customerRow = customerInfo.NewRow();
				if (seenOrderIds.Contains(this.gridView3.GetDataRow(selectedRows[i])["orderId"].ToString()))
				{
					repeatOrderIds = repeatOrderIds + this.gridView3.GetDataRow(selectedRows[i])["orderId"].ToString() + ",";
				}
				else
				{
					seenOrderIds.Add(this.gridView3.GetDataRow(selectedRows[i])["orderId"].ToString());
					orderIdList = orderIdList + this.gridView3.GetDataRow(selectedRows[i])["orderId"].ToString() + ",";
					customerRow["订单编号"] = this.gridView3.GetDataRow(selectedRows[i])["orderId"].ToString();
					customerRow["男士姓名"] = this.gridView3.GetDataRow(selectedRows[i])["mname"].ToString();
					customerRow["女士姓名"] = this.gridView3.GetDataRow(selectedRows[i])["wname"].ToString();
					customerRow["男士手机"] = this.gridView3.GetDataRow(selectedRows[i])["mphone"].ToString();
					customerRow["女士手机"] = this.gridView3.GetDataRow(selectedRows[i])["wphone"].ToString();
					customerRow["取件点"] = this.gridView3.GetDataRow(selectedRows[i])["take_takaddress"].ToString();
					customerInfo.Rows.Add(customerRow);
				}
				DataRow foundryRow = foundryInfo.NewRow();
				if (this.gridView3.GetDataRow(selectedRows[i])["referreddate"].ToString() != "")
				{
					foundryRow["送件日"] = Convert.ToDateTime(this.gridView3.GetDataRow(selectedRows[i])["referreddate"].ToString()).ToString("yyyyMMdd");
				}
				else
				{
					foundryRow["送件日"] = "";
				}
				if (this.gridView3.GetDataRow(selectedRows[i])["shouldreturndate"].ToString() != "")
				{
					foundryRow["应回件日"] = Convert.ToDateTime(this.gridView3.GetDataRow(selectedRows[i])["shouldreturndate"].ToString()).ToString("yyyyMMdd");
				}
				else
				{
					foundryRow["应回件日"] = "";
				}
				foundryRow["代工厂商"] = this.gridView3.GetDataRow(selectedRows[i])["manufacturersname"].ToString();
				foundryRow["订单编号1"] = this.gridView3.GetDataRow(selectedRows[i])["orderId"].ToString();
				foundryRow["代工项目"] = this.gridView3.GetDataRow(selectedRows[i])["projectsname"].ToString();
				foundryRow["数量"] = this.gridView3.GetDataRow(selectedRows[i])["projectcount"].ToString();
				foundryRow["备注"] = this.gridView3.GetDataRow(selectedRows[i])["Remark"].ToString();
				foundryRow["消费项目"] = this.gridView3.GetDataRow(selectedRows[i])["itemname"].ToString();
				foundryRow["P数"] = this.gridView3.GetDataRow(selectedRows[i])["pcout"].ToString();
				foundryRow["单价"] = this.gridView3.GetDataRow(selectedRows[i])["projectprice"].ToString();
				foundryRow["小计"] = this.gridView3.GetDataRow(selectedRows[i])["subtotal"].ToString();
				// Copies the whole label text from SetShuChu, caption included. The figure is the
				// total of every loaded row, not only the selected ones.
				foundryRow["产品价格"] = foundryRow["产品价格"] + this.txt_sumSubtotal.Text.ToString();
				foundryRow["预约日期"] = this.gridView3.GetDataRow(selectedRows[i])["targetdate"].ToString();
				foundryRow["输出面积"] = this.gridView3.GetDataRow(selectedRows[i])["prosize"].ToString();
				foundryRow["输出价格"] = this.gridView3.GetDataRow(selectedRows[i])["proprice"].ToString();
				foundryInfo.Rows.Add(foundryRow);
			}
			DataSet dataSet = new DataSet();
			customerInfo.TableName = "客户信息";
			dataSet.Tables.Add(customerInfo.Copy());
			foundryInfo.TableName = "代工信息";
			dataSet.Tables.Add(foundryInfo.Copy());
			// The report opens in its designer dialog rather than printing directly.
			Rpt_ERPFoundry rpt_ERPFoundry = new Rpt_ERPFoundry(dataSet);
			rpt_ERPFoundry.ShowRibbonDesignerDialog();
		}

		/// <summary>
		/// Prints one barcode report per selected row, each built from its own one-row table, after
		/// a G6 check.
		/// </summary>
		private void btn_printTM_Click(object sender, EventArgs e)
		{
			if (this.gridView3.SelectedRowsCount == 0)
			{
                XtraMessageBox.Show("请选择要打印条码的产品！", "系统提示");
				return;
			}
			if (!Client.Instance.Operater.Function.G6)
			{
                XtraMessageBox.Show("抱歉您没有相关操作权限！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			int[] selectedRows = this.gridView3.GetSelectedRows();
			for (int i = 0; i < selectedRows.Length; i++)
			{
				DataTable barcodeInfo = new DataTable();
				barcodeInfo.Columns.Add("订单编号");
				barcodeInfo.Columns.Add("客户姓名");
				barcodeInfo.Columns.Add("取件点");
				barcodeInfo.Columns.Add("条码编号");
				barcodeInfo.Columns.Add("店名");
				barcodeInfo.Columns.Add("应回件日");
				DataRow barcodeRow = barcodeInfo.NewRow();
				string orderId = this.gridView3.GetDataRow(selectedRows[i])["orderId"].ToString();
				barcodeRow["订单编号"] = orderId;
				barcodeRow["客户姓名"] = this.gridView3.GetDataRow(selectedRows[i])["xingming"].ToString();
				barcodeRow["取件点"] = this.gridView3.GetDataRow(selectedRows[i])["take_takaddress"].ToString();
				if (this.gridView3.GetDataRow(selectedRows[i])["shouldreturndate"].ToString() != "")
				{
					barcodeRow["应回件日"] = Convert.ToDateTime(this.gridView3.GetDataRow(selectedRows[i])["shouldreturndate"].ToString()).ToString("yyyyMMdd");
				}
				else
				{
					barcodeRow["应回件日"] = "";
				}
				string sorting = this.gridView3.GetDataRow(selectedRows[i])["Sorting"].ToString();
				// Single-digit sortings are zero-padded, so 3 becomes 03; longer values are used
				// as they are. The two-digit tail is what txt_Num_KeyPress splits off.
				if (sorting.Length == 1)
				{
					sorting = "0" + sorting;
				}
				// The code is wrapped in spaces. On scanning, the leading space yields an empty
				// fdid and the trailing space marks the end of the code.
				barcodeRow["条码编号"] = " " + orderId + sorting + " ";
				barcodeRow["店名"] = this._thisShopCode;
				barcodeInfo.Rows.Add(barcodeRow);
				DataSet dataSet = new DataSet();
				barcodeInfo.TableName = "条码信息";
				dataSet.Tables.Add(barcodeInfo.Copy());
				Rpt_PrintNumTM rpt_PrintNumTM = new Rpt_PrintNumTM(dataSet);
				rpt_PrintNumTM.ShowRibbonDesignerDialog();
			}
		}

		/// <summary>
		/// Exports the grid as shown to an .xls file when it has rows, then offers to open the file
		/// through the shell.
		/// </summary>
		private void button106_Click(object sender, EventArgs e)
		{
			if (this.gridView3.DataRowCount > 0)
			{
				SaveFileDialog saveFileDialog = new SaveFileDialog();
				saveFileDialog.Title = "导出Excel";
				saveFileDialog.Filter = "Excel文件(*.xls)|*.xls";
				saveFileDialog.FileName = "代工送件";
				if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
				{
					this.gridControl3.ExportToXls(saveFileDialog.FileName);
					if (XtraMessageBox.Show("导出成功！是否打开文件？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						System.Diagnostics.Process.Start(saveFileDialog.FileName);
					}
				}
			}
		}

		/// <summary>
		/// Writes 1-based numbers into the row indicator for data rows only. Negative handles,
		/// which belong to non-data rows, are left unchanged.
		/// </summary>
		private void gridView3_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
		{
			if (e.Info.IsRowIndicator && e.RowHandle >= 0)
			{
				e.Info.DisplayText = (e.RowHandle + 1).ToString();
			}
		}
	}
}
