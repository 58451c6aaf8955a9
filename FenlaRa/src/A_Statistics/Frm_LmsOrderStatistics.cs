/*
 * Queries rows of c_foundryprojecttable joined to their customer order and customer info, filtered
 * by a date type, manufacturer, product, pickup point, free text and brand/shop scope, and shows
 * them in a grid with totals and status counts. Load fills the brand, shop, manufacturer and
 * date-type lookups. Picking a brand rebuilds the shop list, and picking a shop rebuilds the
 * pickup-point list. The query button builds a chain of " and ..." conditions, BindGridview
 * appends them to a "where 1=1" base query and binds the result, then SetShuChu and SetDgv3BtnNum
 * read the bound grid rows. Row colouring and the status counters apply the same reject,
 * return-date and due-date rules, and take their colours from the legend labels.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DorvaTixCommon.Util;
using FenlaRa.ContractClient;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;

namespace FenlaRa.A_Statistics
{
	/// <summary>
	/// User control with no base logic of its own; everything runs from the Load event and the
	/// control event handlers wired in InitializeComponent.
	/// </summary>
	public class Frm_LmsOrderStatistics : UserControl
	{
		/// <summary>
		/// Operator's own shop code, read on Load and used only to seed the pickup-point list
		/// before any shop is chosen.
		/// </summary>
		private string _thisShopCode;

		private string _thisShopName;

		/// <summary>
		/// Last query result; BindGridview replaces it and binds it to gridControl3, and
		/// btn_sel_Click sets it to null when it clears the grid.
		/// </summary>
		private DataTable dtF;

		private ControlStyle gstyle=new ControlStyle();

		private IContainer components=null;

		private TableLayoutPanel tableLayoutPanel1;

		private DevComponents.DotNetBar.PanelEx pab_g_top;

		private DevExpress.XtraEditors.DateEdit super_EndDate;

		private DevExpress.XtraEditors.DateEdit super_StartDate;

		private Label txt_SumProSize;

		private Label txt_SumProPrice;

		private Label txt_sumSubtotal;

		private LookUpEdit cm_datatype;

		private LookUpEdit cmb_goodsName;

		private LookUpEdit cmb_ManuName;

		private LookUpEdit cm_taktable;

		private Label label1;

		private TextEdit txt_Search;

		private DorvaTixControls.Controls.button.button1 btn_sel;

		private Panel panel5;

		private DevExpress.XtraGrid.GridControl gridControl3;

		private DevExpress.XtraGrid.Views.Grid.GridView gridView3;

		private DevExpress.XtraGrid.Columns.GridColumn rownum2;

		private DevExpress.XtraGrid.Columns.GridColumn shop_name;

		private DevExpress.XtraGrid.Columns.GridColumn orderId2;

		private DevExpress.XtraGrid.Columns.GridColumn itemname;

		private DevExpress.XtraGrid.Columns.GridColumn manufacturersname;

		private DevExpress.XtraGrid.Columns.GridColumn projectsname;

		private DevExpress.XtraGrid.Columns.GridColumn urgencyflag;

		private DevExpress.XtraGrid.Columns.GridColumn projectcount;

		private DevExpress.XtraGrid.Columns.GridColumn projectprice;

		private DevExpress.XtraGrid.Columns.GridColumn subtotal;

		private DevExpress.XtraGrid.Columns.GridColumn referreddate;

		private DevExpress.XtraGrid.Columns.GridColumn shouldreturndate;

		private DevExpress.XtraGrid.Columns.GridColumn returndate;

		private DevExpress.XtraGrid.Columns.GridColumn itemsize;

		private DevExpress.XtraGrid.Columns.GridColumn pcout;

		private DevExpress.XtraGrid.Columns.GridColumn addp;

		private DevExpress.XtraGrid.Columns.GridColumn sendman;

		private DevExpress.XtraGrid.Columns.GridColumn backman;

		private DevExpress.XtraGrid.Columns.GridColumn prosize;

		private DevExpress.XtraGrid.Columns.GridColumn proprice;

		private DevExpress.XtraGrid.Columns.GridColumn sorting2;

		private DevExpress.XtraGrid.Columns.GridColumn Reject;

		private DevExpress.XtraGrid.Columns.GridColumn dutier;

		private DevExpress.XtraGrid.Columns.GridColumn Remark2;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;

		private DevExpress.XtraGrid.Columns.GridColumn fdid;

		private DevExpress.XtraGrid.Columns.GridColumn customerid2;

		private DevExpress.XtraGrid.Columns.GridColumn itemnum;

		private DevExpress.XtraGrid.Columns.GridColumn mfsid;

		private DevExpress.XtraGrid.Columns.GridColumn projectnum;

		private DevExpress.XtraGrid.Columns.GridColumn xingming;

		private DevExpress.XtraGrid.Columns.GridColumn whethercantake;

		private DevExpress.XtraGrid.Columns.GridColumn id;

		private DevExpress.XtraGrid.Columns.GridColumn whether_already_take;

		private DevExpress.XtraGrid.Columns.GridColumn mname;

		private DevExpress.XtraGrid.Columns.GridColumn wname;

		private DevExpress.XtraGrid.Columns.GridColumn take_takaddress;

		private DevExpress.XtraGrid.Columns.GridColumn targetdate;

		private DevExpress.XtraGrid.Columns.GridColumn shouji;

		private DevExpress.XtraGrid.Columns.GridColumn mphone;

		private DevExpress.XtraGrid.Columns.GridColumn wphone;

		private DevExpress.XtraGrid.Columns.GridColumn shop_code;

		private Panel panel1;

		private Label txt_RejectCount;

		private Label label30;

		private Label label18;

		private Label txt_PassBackCount;

		private Label txt_AllCount;

		private Label label15;

		/// <summary>
		/// The BackColor of txt_OntimeCount, txt_TimeoutCount, txt_PassBackCount and
		/// txt_RejectCount doubles as the legend, and gridView3_RowCellStyle paints rows with it,
		/// so changing a colour here changes the row colours too.
		/// </summary>
		private Label txt_OntimeCount;

		private Label txt_TimeoutCount;

		private Label label10;

		/// <summary>
		/// Shows the in-production count as whole text ("制作中 n 件"), unlike the other counter
		/// labels, which show only the number.
		/// </summary>
		private Label label2;

		private LookUpEdit lookUpEdit1;

		private LookUpEdit look_ShopName;

		private DorvaTixControls.Button.button10 btn_DCExcel;

		private Label lab_khs;

		private DevExpress.XtraGrid.Columns.GridColumn bbname;

		/// <summary>
		/// Exposes the bound result table; assigning it does not rebind the grid, because only
		/// BindGridview and btn_sel_Click set gridControl3.DataSource.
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

		public Frm_LmsOrderStatistics()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Makes a value fit inside a single-quoted SQL literal by doubling backslashes and single
		/// quotes, for example O'Neil becomes O''Neil and a\b becomes a\\b; null becomes an empty
		/// string.
		/// </summary>
		private static string EscapeSql(string value)
		{
			return value==null ? "" : value.Replace("\\", "\\\\").Replace("'", "''");
		}

		/// <summary>
		/// Sets both dates to today, then builds the lookups. The brand and shop values are set
		/// before their EditValueChanged handlers are attached, so this setup does not start a
		/// rebuild cascade.
		/// </summary>
		private void Frm_LmsOrderStatistics_Load(object sender, EventArgs e)
		{
			this.gstyle.setDgv(this.gridView3);
			this.super_StartDate.DateTime=System.DateTime.Now;
			this.super_EndDate.DateTime=System.DateTime.Now;
			this._thisShopCode=Client.Instance.Operater.Shopcode;
			this._thisShopName=Client.Instance.Operater.Shopname;
			// ToTable(true, ...) keeps one row per distinct brandclass/brandclass_id pair from the
			// operator's shops.
			DataTable brandTable=Client.Instance.Operater.OpertionShop.DefaultView.ToTable(true, new string[]
			{
				"brandclass",
				"brandclass_id"
			});
			// The extra row with id "-1" stands for all brands, and btn_sel_Click and
			// LookUpEdit1_EditValueChanged test for that exact value.
			DataRow allRow=brandTable.NewRow();
			allRow["brandclass_id"]="-1";
			allRow["brandclass"]="全部";
			brandTable.Rows.InsertAt(allRow, 0);
			this.lookUpEdit1.Properties.DataSource=brandTable;
			this.lookUpEdit1.Properties.DisplayMember="brandclass";
			this.lookUpEdit1.Properties.ValueMember="brandclass_id";
			this.lookUpEdit1.EditValue="-1";
			this.lookUpEdit1.EditValueChanged+=new EventHandler(this.LookUpEdit1_EditValueChanged);
			this.bangdingShopName("");
			this.look_ShopName.EditValueChanged+=new EventHandler(this.Look_ShopName_EditValueChanged);
			// The first pickup-point list is scoped to the operator's own shop, not to the "all"
			// shop selection.
			this.BindingControls(this._thisShopCode);
			// Key and value are the same text, and btn_sel_Click matches on the displayed text, so
			// these strings must stay identical to the cases there.
			MyDataTable myDataTable=new MyDataTable();
			myDataTable.Add("应回件日", "应回件日");
			myDataTable.Add("订单日期", "订单日期");
			myDataTable.Add("送件日期", "送件日期");
			myDataTable.Add("回件日期", "回件日期");
			myDataTable.Add("未回件", "未回件");
			myDataTable.Add("未回逾期件", "未回逾期件");
			myDataTable.Add("已回逾期件", "已回逾期件");
			myDataTable.Add("准时回件", "准时回件");
			myDataTable.Add("应回整件完成", "应回整件完成");
			myDataTable.Add("退件数", "退件数");
			this.cmb_ManuName.Properties.DataSource=Client.Instance.getDateSetting("s_foundryfirmset", null, "").Tables[0];
			this.cmb_ManuName.Properties.DisplayMember="manufacturers_name";
			this.cmb_ManuName.Properties.ValueMember="mfsid";
			this.cmb_ManuName.Properties.NullText="--代工厂商--";
			this.cm_datatype.Properties.DataSource=myDataTable.Dt;
			this.cm_datatype.Properties.DisplayMember="value";
			this.cm_datatype.Properties.ValueMember="key";
			this.cm_datatype.Properties.NullText="--日期类型--";
		}

		/// <summary>
		/// Rebinds the shop lookup and always leaves it on "all". An empty argument gives a list
		/// with only the "all" row. Otherwise the operator's shops whose brandclass name equals the
		/// argument are copied into a clone of OpertionShop, and the "all" row is inserted at the
		/// top.
		/// </summary>
		private void bangdingShopName(string _business)
		{
			if (_business=="")
			{
				DataTable allShopTable=new DataTable();
				allShopTable.Columns.Add("shop_name");
				allShopTable.Columns.Add("shop_code");
				DataRow allShopRow=allShopTable.NewRow();
				allShopRow["shop_name"]="全部";
				allShopRow["shop_code"]="all";
				allShopTable.Rows.Add(allShopRow);
				this.look_ShopName.Properties.DataSource=allShopTable;
				this.look_ShopName.Properties.DisplayMember="shop_name";
				this.look_ShopName.Properties.ValueMember="shop_code";
				this.look_ShopName.EditValue="all";
				return;
			}
			DataTable brandShopTable=Client.Instance.Operater.OpertionShop.Clone();
			// The match is against the brand's display name, because the caller passes
			// lookUpEdit1.Text and not the id.
			DataRow[] brandShopRows=Client.Instance.Operater.OpertionShop.Select(" brandclass = '"+_business+"' ");
			for (int i=0; i<brandShopRows.Length; i++)
			{
				brandShopTable.ImportRow(brandShopRows[i]);
			}
			DataRow allRow=brandShopTable.NewRow();
			allRow["shop_name"]="全部";
			allRow["shop_code"]="all";
			brandShopTable.Rows.InsertAt(allRow, 0);
			this.look_ShopName.Properties.DataSource=brandShopTable;
			this.look_ShopName.Properties.DisplayMember="shop_name";
			this.look_ShopName.Properties.ValueMember="shop_code";
			this.look_ShopName.EditValue="all";
		}

		/// <summary>
		/// On a brand change, rebuilds the shop list from the chosen brand name, or as "all" only
		/// when the value is "-1". It then rebuilds the pickup points for the resulting shop value,
		/// so the pickup list follows the new shop list even when the shop value itself did not
		/// change.
		/// </summary>
		private void LookUpEdit1_EditValueChanged(object sender, EventArgs e)
		{
			if (this.lookUpEdit1.EditValue.ToString()=="-1")
			{
				this.bangdingShopName("");
			}
			else
			{
				this.bangdingShopName(this.lookUpEdit1.Text);
			}
			this.BindingControls(this.look_ShopName.EditValue.ToString());
		}

		/// <summary>
		/// Convert.ToString turns a null EditValue into an empty string, and BindingControls
		/// ignores an empty string.
		/// </summary>
		private void Look_ShopName_EditValueChanged(object sender, EventArgs e)
		{
			this.BindingControls(System.Convert.ToString(this.look_ShopName.EditValue));
		}

		/// <summary>
		/// Rebinds the pickup-point lookup from s_taktable. Null or empty does nothing, "all"
		/// leaves out the shop condition, and any other value limits the list to that shop_code.
		/// Grouping by takaddress lists each address once.
		/// </summary>
		private void BindingControls(string shopid)
		{
			if (!string.IsNullOrEmpty(shopid))
			{
				string whereSql="";
				if (shopid!="all")
				{
					whereSql=" where shop_code='"+EscapeSql(shopid)+"' ";
				}
				this.cm_taktable.Properties.DataSource=Client.Instance.exeSql("select takaddress, id from s_taktable "+whereSql+" group by takaddress ").Tables[0];
				this.cm_taktable.Properties.DisplayMember="takaddress";
				this.cm_taktable.Properties.ValueMember="id";
				this.cm_taktable.Properties.NullText="--取 件 点--";
			}
		}

		/// <summary>
		/// Builds the filter and runs the query. The date type picks one date column and limits it
		/// to the start and end dates as yyyyMMdd strings, with BETWEEN keeping both ends. Some
		/// types add status conditions, such as not returned and not rejected, returned after or by
		/// the due date, rejected, or iswhethercantake=1. The remaining filters add conditions only
		/// when their lookup has a value.
		/// </summary>
		private void btn_sel_Click(object sender, EventArgs e)
		{
			string whereSql="";
			if (this.cm_datatype.EditValue!=null)
			{
				// The case is chosen by display text, so an entry typed in the editor that matches
				// no case adds no date condition.
				string dateType=this.cm_datatype.Text;
				if (dateType!=null)
				{
					if (!(dateType=="未回件"))
					{
						if (!(dateType=="未回逾期件"))
						{
							if (!(dateType=="已回逾期件"))
							{
								if (!(dateType=="准时回件"))
								{
									if (!(dateType=="应回件日"))
									{
										if (!(dateType=="退件数"))
										{
											if (!(dateType=="应回整件完成"))
											{
												if (!(dateType=="送件日期"))
												{
													if (!(dateType=="订单日期"))
													{
														if (dateType=="回件日期")
														{
															whereSql=whereSql+" and c.ReturnDate between '"+this.super_StartDate.DateTime.ToString("yyyyMMdd")+"' and '"+this.super_EndDate.DateTime.ToString("yyyyMMdd")+"' ";
														}
													}
													else
													{
														whereSql=whereSql+" and b.targetdate between '"+this.super_StartDate.DateTime.ToString("yyyyMMdd")+"' and '"+this.super_EndDate.DateTime.ToString("yyyyMMdd")+"' ";
													}
												}
												else
												{
													whereSql=whereSql+" and c.ReferredDate between '"+this.super_StartDate.DateTime.ToString("yyyyMMdd")+"' and '"+this.super_EndDate.DateTime.ToString("yyyyMMdd")+"' ";
												}
											}
											else
											{
												whereSql=whereSql+" and c.ShouldReturnDate between '"+this.super_StartDate.DateTime.ToString("yyyyMMdd")+"' and '"+this.super_EndDate.DateTime.ToString("yyyyMMdd")+"' and iswhethercantake=1 ";
											}
										}
										else
										{
											whereSql=whereSql+" and c.ShouldReturnDate between '"+this.super_StartDate.DateTime.ToString("yyyyMMdd")+"' and '"+this.super_EndDate.DateTime.ToString("yyyyMMdd")+"' and (c.Reject=1)  ";
										}
									}
									else
									{
										whereSql=whereSql+" and c.ShouldReturnDate between '"+this.super_StartDate.DateTime.ToString("yyyyMMdd")+"' and '"+this.super_EndDate.DateTime.ToString("yyyyMMdd")+"'  ";
									}
								}
								else
								{
									whereSql=whereSql+" and c.ShouldReturnDate between '"+this.super_StartDate.DateTime.ToString("yyyyMMdd")+"' and '"+this.super_EndDate.DateTime.ToString("yyyyMMdd")+"' and (c.ReturnDate!='' and c.ReturnDate is not null) and (c.Reject=0) and (c.ShouldReturnDate!='')and(c.ShouldReturnDate is not null) and (c.ReturnDate<=c.ShouldReturnDate) ";
								}
							}
							else
							{
								whereSql=whereSql+" and c.ShouldReturnDate between '"+this.super_StartDate.DateTime.ToString("yyyyMMdd")+"' and '"+this.super_EndDate.DateTime.ToString("yyyyMMdd")+"' and (c.ReturnDate!='' and c.ReturnDate is not null) and (c.Reject=0) and (c.ShouldReturnDate!='')and(c.ShouldReturnDate is not null) and (c.ReturnDate>c.ShouldReturnDate) ";
							}
						}
						else
						{
							// Overdue unreturned items are those due strictly before today; the
							// due-date range from the pickers still applies as well.
							whereSql=whereSql+" and c.ShouldReturnDate between '"+this.super_StartDate.DateTime.ToString("yyyyMMdd")+"' and '"+this.super_EndDate.DateTime.ToString("yyyyMMdd")+"' and (c.ReturnDate is null) and (c.Reject=0) and (c.ShouldReturnDate!='')and(c.ShouldReturnDate is not null) and (c.ShouldReturnDate<'"+System.DateTime.Now.ToString("yyyyMMdd")+"') ";
						}
					}
					else
					{
						whereSql=whereSql+" and c.ShouldReturnDate between '"+this.super_StartDate.DateTime.ToString("yyyyMMdd")+"' and '"+this.super_EndDate.DateTime.ToString("yyyyMMdd")+"' and (c.ReturnDate is null) and (c.Reject=0)  ";
					}
				}
			}
			if (this.cmb_ManuName.EditValue!=null)
			{
				// Manufacturer, product and pickup point are matched by their displayed text, not
				// by the lookup id.
				whereSql=whereSql+"  and manufacturersname='"+EscapeSql(this.cmb_ManuName.Text.Trim())+"' ";
			}
			if (this.cmb_goodsName.EditValue!=null)
			{
				whereSql=whereSql+"  and projectsname='"+EscapeSql(this.cmb_goodsName.Text.Trim())+"' ";
			}
			if (this.cm_taktable.EditValue!=null)
			{
				whereSql=whereSql+"  and b.take_takaddress='"+EscapeSql(this.cm_taktable.Text.Trim())+"' ";
			}
			if (this.txt_Search.EditValue!=null && this.txt_Search.Text.Trim().Length>0)
			{
				// The trimmed search text is matched as a substring of the order id, both customer
				// names and both phone numbers.
				whereSql=whereSql+" and (b.orderId like '%"+EscapeSql(this.txt_Search.Text.Trim())+"%' or a.mname like '%"+EscapeSql(this.txt_Search.Text.Trim())+"%' or a.mphone like '%"+EscapeSql(this.txt_Search.Text.Trim())+"%' or a.wname like '%"+EscapeSql(this.txt_Search.Text.Trim())+"%' or a.wphone like '%"+EscapeSql(this.txt_Search.Text.Trim())+"%')";
			}
			// Shop scope. With all brands, b.shop_code must be one of the operator's shops. With a
			// brand and one shop, a.shop_code must equal that shop. With a brand and "all",
			// a.shop_code must be one of that brand's shops, taken from getwhere.
			if (this.lookUpEdit1.EditValue.ToString()!="-1")
			{
				if (this.look_ShopName.EditValue.ToString()!="all")
				{
					whereSql=whereSql+" and a.shop_code='"+EscapeSql(this.look_ShopName.EditValue.ToString())+"' ";
				}
				else
				{
					whereSql=whereSql+" and a.shop_code in ("+this.getwhere(this.lookUpEdit1.EditValue.ToString())+") ";
				}
			}
			else
			{
				whereSql=whereSql+" and b.shop_code in ("+this.getwhere("")+") ";
			}
			// The shop scope above always adds text, so this test passes once that step has run.
			if (whereSql.Length>0)
			{
				this.BindGridview(whereSql);
				// Must run after BindGridview, because the counts read the rows now bound to
				// gridView3.
				this.SetDgv3BtnNum();
				return;
			}
			XtraMessageBox.Show("请选择要查询的条件！", "系统提示");
			this.DtF=null;
			this.gridControl3.DataSource=this.DtF;
			this.SetDgv3BtnNum();
		}

		/// <summary>
		/// Runs the base join with the caller's conditions appended. "where 1=1" lets every
		/// condition start with " and". Reject becomes the text '退件' and the two take flags become
		/// text. The counters and row colouring compare against that text, so it must match them.
		/// </summary>
		private void BindGridview(string wherestr)
		{
			string sql="";
			sql="select b.orderId,b.targetdate,b.package_name,a.customerid,a.mphone, a.wphone,a.bbname,a.bbithdate,a.bbsex,a.yc_day,a.bb_hospital,b.shop_name,\r\nb.shop_code,\r\nCONCAT_WS('/',a.mname, a.wname) as xingming,CONCAT_WS('/',a.mphone, a.wphone) as shouji,b.take_takaddress,a.mname, a.wname, c.fdid,   c.itemnum, c.itemname, c.itemsize, c.mfsid, c.manufacturersname, c.projectnum, c.projectsname, c.projectcount, c.projectprice, c.subtotal, c.referreddate, c.shouldreturndate, c.returndate, c.Remark, CASE c.Reject WHEN 1 THEN '退件' else  '' END AS Reject,c.urgencyflag, c.shopcode, c.sorting, c.pcout, c.addp, c.sendman, c.sendtime,c.backman, c.backtime, c.dutier, c.location, c.tranphoto,c.prosize, c.proprice, c.flowwater, case whethercantake  when 1 then '完成' else '' end as whethercantake, case whether_already_take  when 1 then '已取' else '' end as whether_already_take,d.id,c.shop_code as Sshop_code,c.shop_name  as Sshop_name \r\nFROM c_foundryprojecttable c  inner join c_customerorder b on c.orderId = b.orderId  inner join  c_customerinfo a on b.customerid = a.customerid  left join c_consumptioncontent d on  c.orderId=d.orderId and c.itemnum=d.id  \r\nwhere 1=1   ";
			if (!string.IsNullOrEmpty(wherestr))
			{
				sql=sql+" "+wherestr;
			}
			// Binds first and totals second, because SetShuChu reads rows from gridView3 and not
			// from dtF.
			this.DtF=Client.Instance.exeSql(sql).Tables[0];
			this.gridControl3.DataSource=this.DtF;
			SetShuChu();
		}

		/// <summary>
		/// Returns a comma-separated list of quoted, escaped shop codes from the operator's shops,
		/// either all of them or only those whose brandclass_id equals the argument. The string
		/// starts with one space, and the final character is cut off to drop the trailing comma, so
		/// " 'A','B'," becomes " 'A','B'".
		/// </summary>
		private string getwhere(string brandclassId)
		{
			string shopCodes=" ";
			for (int i=0; i<Client.Instance.Operater.OpertionShop.Rows.Count; i++)
			{
				if (brandclassId=="")
				{
					shopCodes=shopCodes+"'"+EscapeSql(Client.Instance.Operater.OpertionShop.Rows[i]["shop_code"].ToString())+"',";
				}
				else
				{
					if (Client.Instance.Operater.OpertionShop.Rows[i]["brandclass_id"].ToString()==brandclassId)
					{
						shopCodes=shopCodes+"'"+EscapeSql(Client.Instance.Operater.OpertionShop.Rows[i]["shop_code"].ToString())+"',";
					}
				}
			}
			return shopCodes.Substring(0, shopCodes.Length-1);
		}

		private string strwpddd(string _business)
		{
			string shopWhere="";
			Dictionary<string, string> dictionary=new Dictionary<string, string>();
			dictionary.Add("brandclass", _business);
			DataTable shopTable=Client.Instance.getBaseSet(BaseAddress.获得分店代码, dictionary).Tables[0];
			if (shopTable.Rows.Count>0)
			{
				shopWhere+=" and (";
				for (int i=0; i<shopTable.Rows.Count; i++)
				{
					if (i+1==shopTable.Rows.Count)
					{
						shopWhere=shopWhere+" a.shop_code='"+EscapeSql(shopTable.Rows[i]["shop_code"].ToString())+"' ";
					}
					else
					{
						shopWhere=shopWhere+" a.shop_code='"+EscapeSql(shopTable.Rows[i]["shop_code"].ToString())+"' or ";
					}
				}
				return shopWhere+") ";
			}
			return " and 1=2 ";
		}

		/// <summary>
		/// Sorts every bound row into one status. Rejected rows count as rejects. Unreturned rows
		/// count as in production when they have no due date or the due date is after today, and as
		/// overdue otherwise. Returned rows count as late when the return date is after the due
		/// date, and as on time otherwise, including when there is no due date. Dates are reduced
		/// to yyyyMMdd and compared as numbers, which keeps calendar order.
		/// </summary>
		public void SetDgv3BtnNum()
		{
			int rejectCount=0;
			int inProductionCount=0;
			int timeoutCount=0;
			int ontimeCount=0;
			int passBackCount=0;
			string today=System.DateTime.Now.ToString("yyyyMMdd");
			try
			{
				for (int i=0; i<this.gridView3.DataRowCount; i++)
				{
					string reject=this.gridView3.GetDataRow(i)["Reject"].ToString();
					string returnDate="";
					if (this.gridView3.GetDataRow(i)["returndate"].ToString()!="")
					{
						returnDate=System.Convert.ToDateTime(this.gridView3.GetDataRow(i)["returndate"].ToString()).ToString("yyyyMMdd");
					}
					string shouldReturnDate="";
					if (this.gridView3.GetDataRow(i)["shouldreturndate"].ToString()!="")
					{
						shouldReturnDate=System.Convert.ToDateTime(this.gridView3.GetDataRow(i)["shouldreturndate"].ToString()).ToString("yyyyMMdd");
					}
					if (reject=="退件")
					{
						rejectCount++;
					}
					else
					{
						if (returnDate=="")
						{
							if (shouldReturnDate=="")
							{
								inProductionCount++;
							}
							else
							{
								if (long.Parse(shouldReturnDate)>long.Parse(today))
								{
									inProductionCount++;
								}
								else
								{
									timeoutCount++;
								}
							}
						}
						else
						{
							if (shouldReturnDate=="")
							{
								ontimeCount++;
							}
							else
							{
								if (long.Parse(returnDate)>long.Parse(shouldReturnDate))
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
			catch (System.Exception ex)
			{
				// If a row fails to parse, the loop stops and the counts gathered so far are still
				// written to the labels below.
				MessageBox.Show("添加客户状态失败"+ex.ToString(), "提示");
			}
			this.txt_TimeoutCount.Text=timeoutCount.ToString();
			this.txt_OntimeCount.Text=ontimeCount.ToString();
			this.txt_PassBackCount.Text=passBackCount.ToString();
			this.txt_RejectCount.Text=rejectCount.ToString();
			this.label2.Text="制作中 "+inProductionCount.ToString()+" 件";
			this.txt_AllCount.Text="共 "+this.gridView3.DataRowCount+" 件";
		}

		/// <summary>
		/// Totals the bound rows. Each row's piece count is pcout plus addp, with an empty value
		/// taken as 0. Output area adds prosize times the piece count, and output price adds
		/// proprice times the piece count. For example, prosize 0.5 with pcout 20 and addp 4 adds
		/// 12. Subtotal is summed as it is, and distinct orderIds give the customer count.
		/// </summary>
		private void SetShuChu()
		{
			int pieceCount=0;
			float sumProSize=0f;
			float sumProPrice=0f;
			float sumSubtotal=0f;
			ArrayList orderIds=new System.Collections.ArrayList();
			for (int i=0; i<this.gridView3.DataRowCount; i++)
			{
				if (!orderIds.Contains(this.gridView3.GetDataRow(i)["orderId"].ToString()))
				{
					orderIds.Add(this.gridView3.GetDataRow(i)["orderId"].ToString());
				}
				// DataRow column lookup ignores case here, so "Pcout" finds the pcout column. An
				// empty value counts as 0, but other non-numeric text throws outside any try
				// block.
				int pcoutCount=(!(this.gridView3.GetDataRow(i)["Pcout"].ToString()=="")) ? System.Convert.ToInt32(this.gridView3.GetDataRow(i)["Pcout"].ToString()) : 0;
				int addPCount=(!(this.gridView3.GetDataRow(i)["AddP"].ToString()=="")) ? System.Convert.ToInt32(this.gridView3.GetDataRow(i)["AddP"].ToString()) : 0;
				pieceCount=pcoutCount+addPCount;
				// A value that cannot be parsed is skipped for that row and that total only; the
				// other totals still count the row.
				try
				{
					sumProSize+=System.Convert.ToSingle(this.gridView3.GetDataRow(i)["ProSize"].ToString())*System.Convert.ToSingle(pieceCount.ToString());
				}
				catch
				{
				}
				try
				{
					sumProPrice+=System.Convert.ToSingle(this.gridView3.GetDataRow(i)["ProPrice"].ToString())*System.Convert.ToSingle(pieceCount.ToString());
				}
				catch
				{
				}
				try
				{
					sumSubtotal+=System.Convert.ToSingle(this.gridView3.GetDataRow(i)["Subtotal"].ToString());
				}
				catch
				{
				}
			}
			this.txt_SumProSize.Text="总输出面积： "+sumProSize.ToString();
			this.txt_SumProPrice.Text="总输出价格： "+sumProPrice.ToString();
			this.txt_sumSubtotal.Text="产品价格： "+sumSubtotal.ToString();
			this.lab_khs.Text="客户数："+orderIds.Count.ToString()+" 笔";
		}

		/// <summary>
		/// Colours only the row-number column, using the legend label colours: rejects, overdue
		/// unreturned rows (due on or before today), late returns, and on-time returns. Unreturned
		/// rows that are not yet due keep the default colour. Date text comes from the columns'
		/// yyyyMMdd display format, which is why it can be parsed as a number.
		/// </summary>
		private void gridView3_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
		{
			string today=System.DateTime.Now.ToString("yyyyMMdd");
			string reject=this.gridView3.GetRowCellDisplayText(e.RowHandle, this.gridView3.Columns["Reject"]);
			string returnDate=this.gridView3.GetRowCellDisplayText(e.RowHandle, this.gridView3.Columns["returndate"]);
			string shouldReturnDate=this.gridView3.GetRowCellDisplayText(e.RowHandle, this.gridView3.Columns["shouldreturndate"]);
			if (e.Column.FieldName=="rownum")
			{
				if (reject=="退件")
				{
					e.Appearance.BackColor=this.txt_RejectCount.BackColor;
				}
				else
				{
					if (returnDate=="")
					{
						if (shouldReturnDate!="" && long.Parse(shouldReturnDate)<=long.Parse(today))
						{
							e.Appearance.BackColor=this.txt_TimeoutCount.BackColor;
						}
					}
					else
					{
						if (shouldReturnDate=="")
						{
							e.Appearance.BackColor=this.txt_OntimeCount.BackColor;
						}
						else
						{
							if (long.Parse(returnDate)>long.Parse(shouldReturnDate))
							{
								e.Appearance.BackColor=this.txt_PassBackCount.BackColor;
							}
							else
							{
								e.Appearance.BackColor=this.txt_OntimeCount.BackColor;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Enter in the search box runs the same query as the button; the handler ignores its null
		/// sender and args.
		/// </summary>
		private void txt_Search_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar=='\r')
			{
				this.btn_sel_Click(null, null);
			}
		}

		/// <summary>
		/// Row handles start at 0, so the indicator shows handle plus one. Negative handles, which
		/// are not data rows, are left alone.
		/// </summary>
		private void gridView3_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
		{
			if (e.Info.IsRowIndicator && e.RowHandle >= 0)
			{
				e.Info.DisplayText=(e.RowHandle+1).ToString();
			}
		}

		/// <summary>
		/// Cascades the product lookup. Clearing the manufacturer empties the product list, and
		/// choosing one loads s_foundry_projectset rows whose foundry_firmId equals the chosen
		/// mfsid.
		/// </summary>
		private void cmb_ManuName_EditValueChanged(object sender, EventArgs e)
		{
			if (this.cmb_ManuName.EditValue==null)
			{
				this.cmb_goodsName.Properties.DataSource=null;
				return;
			}
			this.cmb_goodsName.Properties.DisplayMember="project_name";
			this.cmb_goodsName.Properties.ValueMember="id";
			this.cmb_goodsName.Properties.DataSource=Client.Instance.getDateSetting("s_foundry_projectset", null, " foundry_firmId='"+EscapeSql(this.cmb_ManuName.EditValue.ToString())+"'").Tables[0];
			this.cmb_goodsName.Properties.NullText="--代工产品--";
		}

		/// <summary>
		/// Shared by the manufacturer, product and pickup lookups. Backspace sets the editor's
		/// value to null, so btn_sel_Click drops that filter; for the manufacturer this also
		/// empties the product list through its change handler.
		/// </summary>
		private void cmb_ManuName_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode==Keys.Back)
			{
				((LookUpEdit)sender).EditValue=null;
			}
		}

		/// <summary>
		/// Does nothing when the grid is empty. Otherwise it writes the grid view to the chosen
		/// .xls path and offers to open the file with its associated program.
		/// </summary>
		private void btn_DCExcel_Click(object sender, System.EventArgs e)
		{
			if (this.gridView3.DataRowCount<=0)
			{
				return;
			}
			SaveFileDialog saveFileDialog=new System.Windows.Forms.SaveFileDialog();
			saveFileDialog.Title="导出Excel";
			saveFileDialog.Filter="Excel文件(*.xls)|*.xls";
			saveFileDialog.FileName="厂商回件统计";
			System.Windows.Forms.DialogResult dialogResult=saveFileDialog.ShowDialog(this);
			if (dialogResult==System.Windows.Forms.DialogResult.OK)
			{
				this.gridControl3.ExportToXls(saveFileDialog.FileName);
				System.Windows.Forms.DialogResult openResult=XtraMessageBox.Show("导出成功！是否打开文件？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
				if (openResult==System.Windows.Forms.DialogResult.Yes)
				{
					Process.Start(saveFileDialog.FileName);
				}
			}
		}

		/// <summary>
		/// Disposes the designer component container, when there is one, before the base control.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components!=null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout: a filter panel across the top, and below it the grid with a status
		/// legend panel docked at the bottom. It also wires every event handler except the brand
		/// and shop change handlers, which Load attaches. Column FieldNames must match the aliases
		/// in BindGridview, and the legend label colours here are the ones row colouring reuses.
		/// </summary>
		private void InitializeComponent()
		{
			this.tableLayoutPanel1=new System.Windows.Forms.TableLayoutPanel();
			this.pab_g_top=new DevComponents.DotNetBar.PanelEx();
			this.btn_DCExcel=new DorvaTixControls.Button.button10();
			this.lookUpEdit1=new DevExpress.XtraEditors.LookUpEdit();
			this.look_ShopName=new DevExpress.XtraEditors.LookUpEdit();
			this.super_EndDate=new DevExpress.XtraEditors.DateEdit();
			this.super_StartDate=new DevExpress.XtraEditors.DateEdit();
			this.txt_SumProSize=new System.Windows.Forms.Label();
			this.txt_SumProPrice=new System.Windows.Forms.Label();
			this.txt_sumSubtotal=new System.Windows.Forms.Label();
			this.cm_datatype=new DevExpress.XtraEditors.LookUpEdit();
			this.cmb_goodsName=new DevExpress.XtraEditors.LookUpEdit();
			this.cmb_ManuName=new DevExpress.XtraEditors.LookUpEdit();
			this.cm_taktable=new DevExpress.XtraEditors.LookUpEdit();
			this.label1=new System.Windows.Forms.Label();
			this.txt_Search=new DevExpress.XtraEditors.TextEdit();
			this.btn_sel=new DorvaTixControls.Controls.button.button1();
			this.panel5=new System.Windows.Forms.Panel();
			this.gridControl3=new DevExpress.XtraGrid.GridControl();
			this.gridView3=new DevExpress.XtraGrid.Views.Grid.GridView();
			this.rownum2=new DevExpress.XtraGrid.Columns.GridColumn();
			this.shop_name=new DevExpress.XtraGrid.Columns.GridColumn();
			this.orderId2=new DevExpress.XtraGrid.Columns.GridColumn();
			this.itemname=new DevExpress.XtraGrid.Columns.GridColumn();
			this.manufacturersname=new DevExpress.XtraGrid.Columns.GridColumn();
			this.projectsname=new DevExpress.XtraGrid.Columns.GridColumn();
			this.urgencyflag=new DevExpress.XtraGrid.Columns.GridColumn();
			this.projectcount=new DevExpress.XtraGrid.Columns.GridColumn();
			this.projectprice=new DevExpress.XtraGrid.Columns.GridColumn();
			this.subtotal=new DevExpress.XtraGrid.Columns.GridColumn();
			this.referreddate=new DevExpress.XtraGrid.Columns.GridColumn();
			this.shouldreturndate=new DevExpress.XtraGrid.Columns.GridColumn();
			this.returndate=new DevExpress.XtraGrid.Columns.GridColumn();
			this.itemsize=new DevExpress.XtraGrid.Columns.GridColumn();
			this.pcout=new DevExpress.XtraGrid.Columns.GridColumn();
			this.addp=new DevExpress.XtraGrid.Columns.GridColumn();
			this.sendman=new DevExpress.XtraGrid.Columns.GridColumn();
			this.backman=new DevExpress.XtraGrid.Columns.GridColumn();
			this.prosize=new DevExpress.XtraGrid.Columns.GridColumn();
			this.proprice=new DevExpress.XtraGrid.Columns.GridColumn();
			this.sorting2=new DevExpress.XtraGrid.Columns.GridColumn();
			this.Reject=new DevExpress.XtraGrid.Columns.GridColumn();
			this.dutier=new DevExpress.XtraGrid.Columns.GridColumn();
			this.Remark2=new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn39=new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn40=new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn41=new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn42=new DevExpress.XtraGrid.Columns.GridColumn();
			this.fdid=new DevExpress.XtraGrid.Columns.GridColumn();
			this.customerid2=new DevExpress.XtraGrid.Columns.GridColumn();
			this.itemnum=new DevExpress.XtraGrid.Columns.GridColumn();
			this.mfsid=new DevExpress.XtraGrid.Columns.GridColumn();
			this.projectnum=new DevExpress.XtraGrid.Columns.GridColumn();
			this.xingming=new DevExpress.XtraGrid.Columns.GridColumn();
			this.whethercantake=new DevExpress.XtraGrid.Columns.GridColumn();
			this.id=new DevExpress.XtraGrid.Columns.GridColumn();
			this.whether_already_take=new DevExpress.XtraGrid.Columns.GridColumn();
			this.mname=new DevExpress.XtraGrid.Columns.GridColumn();
			this.wname=new DevExpress.XtraGrid.Columns.GridColumn();
			this.take_takaddress=new DevExpress.XtraGrid.Columns.GridColumn();
			this.targetdate=new DevExpress.XtraGrid.Columns.GridColumn();
			this.shouji=new DevExpress.XtraGrid.Columns.GridColumn();
			this.mphone=new DevExpress.XtraGrid.Columns.GridColumn();
			this.wphone=new DevExpress.XtraGrid.Columns.GridColumn();
			this.shop_code=new DevExpress.XtraGrid.Columns.GridColumn();
			this.panel1=new System.Windows.Forms.Panel();
			this.lab_khs=new System.Windows.Forms.Label();
			this.txt_RejectCount=new System.Windows.Forms.Label();
			this.label30=new System.Windows.Forms.Label();
			this.label18=new System.Windows.Forms.Label();
			this.txt_PassBackCount=new System.Windows.Forms.Label();
			this.txt_AllCount=new System.Windows.Forms.Label();
			this.label15=new System.Windows.Forms.Label();
			this.txt_OntimeCount=new System.Windows.Forms.Label();
			this.txt_TimeoutCount=new System.Windows.Forms.Label();
			this.label10=new System.Windows.Forms.Label();
			this.label2=new System.Windows.Forms.Label();
			this.bbname=new DevExpress.XtraGrid.Columns.GridColumn();
			this.tableLayoutPanel1.SuspendLayout();
			this.pab_g_top.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.look_ShopName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.super_EndDate.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.super_EndDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.super_StartDate.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.super_StartDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cm_datatype.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmb_goodsName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmb_ManuName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cm_taktable.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_Search.Properties)).BeginInit();
			this.panel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
			this.panel1.SuspendLayout();
			base.SuspendLayout();
			this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
			this.tableLayoutPanel1.ColumnCount = 3;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5f));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5f));
			this.tableLayoutPanel1.Controls.Add(this.pab_g_top, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.panel5, 1, 1);
			this.tableLayoutPanel1.Dock=System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location=new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name="tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount=2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 94f));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
			this.tableLayoutPanel1.Size=new System.Drawing.Size(1288, 852);
			this.tableLayoutPanel1.TabIndex=132;
			this.pab_g_top.CanvasColor=System.Drawing.SystemColors.Control;
			this.pab_g_top.ColorSchemeStyle=DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.pab_g_top.Controls.Add(this.btn_DCExcel);
			this.pab_g_top.Controls.Add(this.lookUpEdit1);
			this.pab_g_top.Controls.Add(this.look_ShopName);
			this.pab_g_top.Controls.Add(this.super_EndDate);
			this.pab_g_top.Controls.Add(this.super_StartDate);
			this.pab_g_top.Controls.Add(this.txt_SumProSize);
			this.pab_g_top.Controls.Add(this.txt_SumProPrice);
			this.pab_g_top.Controls.Add(this.txt_sumSubtotal);
			this.pab_g_top.Controls.Add(this.cm_datatype);
			this.pab_g_top.Controls.Add(this.cmb_goodsName);
			this.pab_g_top.Controls.Add(this.cmb_ManuName);
			this.pab_g_top.Controls.Add(this.cm_taktable);
			this.pab_g_top.Controls.Add(this.label1);
			this.pab_g_top.Controls.Add(this.txt_Search);
			this.pab_g_top.Controls.Add(this.btn_sel);
			this.pab_g_top.Dock=System.Windows.Forms.DockStyle.Fill;
			this.pab_g_top.Location=new System.Drawing.Point(8, 3);
			this.pab_g_top.Name="pab_g_top";
			this.pab_g_top.Size=new System.Drawing.Size(1272, 88);
			this.pab_g_top.Style.Alignment=System.Drawing.StringAlignment.Center;
			this.pab_g_top.Style.BackColor1.Color=System.Drawing.Color.White;
			this.pab_g_top.Style.BackColor2.Color=System.Drawing.Color.White;
			this.pab_g_top.Style.Border=DevComponents.DotNetBar.eBorderType.SingleLine;
			this.pab_g_top.Style.BorderColor.Color=System.Drawing.Color.FromArgb(231, 231, 231);
			this.pab_g_top.Style.BorderSide=DevComponents.DotNetBar.eBorderSide.Bottom;
			this.pab_g_top.Style.ForeColor.ColorSchemePart=DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.pab_g_top.Style.GradientAngle=90;
			this.pab_g_top.TabIndex=100;
			this.btn_DCExcel.Location=new System.Drawing.Point(562, 46);
			this.btn_DCExcel.MaximumSize=new System.Drawing.Size(100, 30);
			this.btn_DCExcel.MinimumSize=new System.Drawing.Size(100, 30);
			this.btn_DCExcel.Name="btn_DCExcel";
			this.btn_DCExcel.Size=new System.Drawing.Size(100, 30);
			this.btn_DCExcel.TabIndex=433;
			this.btn_DCExcel.Text="导出excel";
			this.btn_DCExcel.Click+=new System.EventHandler(this.btn_DCExcel_Click);
			this.lookUpEdit1.Location=new System.Drawing.Point(11, 10);
			this.lookUpEdit1.Name="lookUpEdit1";
			this.lookUpEdit1.Properties.Appearance.Font=new System.Drawing.Font("微软雅黑", 10.19469f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lookUpEdit1.Properties.Appearance.Options.UseFont=true;
			this.lookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.lookUpEdit1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[]
			{
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("brandclass", "品牌店")
			});
			this.lookUpEdit1.Properties.NullText="--事业部--";
			this.lookUpEdit1.Properties.SearchMode=DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			this.lookUpEdit1.Size=new System.Drawing.Size(177, 26);
			this.lookUpEdit1.TabIndex=432;
			this.look_ShopName.Location=new System.Drawing.Point(194, 10);
			this.look_ShopName.Name="look_ShopName";
			this.look_ShopName.Properties.Appearance.Font=new System.Drawing.Font("微软雅黑", 10.19469f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.look_ShopName.Properties.Appearance.Options.UseFont=true;
			this.look_ShopName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.look_ShopName.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[]
			{
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("shop_name", "店面")
			});
			this.look_ShopName.Properties.NullText="--查询店面--";
			this.look_ShopName.Properties.SearchMode=DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			this.look_ShopName.Size=new System.Drawing.Size(235, 26);
			this.look_ShopName.TabIndex=431;
			this.super_EndDate.EditValue=null;
			this.super_EndDate.Location=new System.Drawing.Point(1145, 10);
			this.super_EndDate.Name="super_EndDate";
			this.super_EndDate.Properties.Appearance.Font=new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.super_EndDate.Properties.Appearance.Options.UseFont=true;
			this.super_EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.super_EndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.super_EndDate.Size=new System.Drawing.Size(118, 26);
			this.super_EndDate.TabIndex=5;
			this.super_StartDate.EditValue=null;
			this.super_StartDate.Location=new System.Drawing.Point(1025, 10);
			this.super_StartDate.Name="super_StartDate";
			this.super_StartDate.Properties.Appearance.Font=new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.super_StartDate.Properties.Appearance.Options.UseFont=true;
			this.super_StartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.super_StartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.super_StartDate.Size=new System.Drawing.Size(111, 26);
			this.super_StartDate.TabIndex=4;
			this.txt_SumProSize.AutoSize=true;
			this.txt_SumProSize.Font=new System.Drawing.Font("微软雅黑", 8.920354f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.txt_SumProSize.Location=new System.Drawing.Point(881, 86);
			this.txt_SumProSize.Name="txt_SumProSize";
			this.txt_SumProSize.Size=new System.Drawing.Size(0, 17);
			this.txt_SumProSize.TabIndex=429;
			this.txt_SumProPrice.AutoSize=true;
			this.txt_SumProPrice.Font=new System.Drawing.Font("微软雅黑", 8.920354f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.txt_SumProPrice.Location=new System.Drawing.Point(1035, 54);
			this.txt_SumProPrice.Name="txt_SumProPrice";
			this.txt_SumProPrice.Size=new System.Drawing.Size(0, 17);
			this.txt_SumProPrice.TabIndex=428;
			this.txt_sumSubtotal.AutoSize=true;
			this.txt_sumSubtotal.Font=new System.Drawing.Font("微软雅黑", 8.920354f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.txt_sumSubtotal.Location=new System.Drawing.Point(854, 53);
			this.txt_sumSubtotal.Name="txt_sumSubtotal";
			this.txt_sumSubtotal.Size=new System.Drawing.Size(0, 17);
			this.txt_sumSubtotal.TabIndex=426;
			this.cm_datatype.Location=new System.Drawing.Point(873, 10);
			this.cm_datatype.Name="cm_datatype";
			this.cm_datatype.Properties.AllowNullInput=DevExpress.Utils.DefaultBoolean.True;
			this.cm_datatype.Properties.Appearance.Font=new System.Drawing.Font("微软雅黑", 10.19469f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cm_datatype.Properties.Appearance.Options.UseFont=true;
			this.cm_datatype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.cm_datatype.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[]
			{
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value", "日期类型")
			});
			this.cm_datatype.Properties.ImmediatePopup=true;
			this.cm_datatype.Properties.NullText="--日期类型--";
			this.cm_datatype.Properties.SearchMode=DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			this.cm_datatype.Properties.TextEditStyle=DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cm_datatype.Size=new System.Drawing.Size(144, 26);
			this.cm_datatype.TabIndex=3;
			this.cmb_goodsName.Location=new System.Drawing.Point(661, 10);
			this.cmb_goodsName.Name="cmb_goodsName";
			this.cmb_goodsName.Properties.AllowNullInput=DevExpress.Utils.DefaultBoolean.True;
			this.cmb_goodsName.Properties.Appearance.Font=new System.Drawing.Font("微软雅黑", 10.19469f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cmb_goodsName.Properties.Appearance.Options.UseFont=true;
			this.cmb_goodsName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.cmb_goodsName.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[]
			{
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("project_name", "代工产品")
			});
			this.cmb_goodsName.Properties.ImmediatePopup=true;
			this.cmb_goodsName.Properties.NullText="--代工产品--";
			this.cmb_goodsName.Properties.SearchMode=DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			this.cmb_goodsName.Properties.TextEditStyle=DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cmb_goodsName.Size=new System.Drawing.Size(206, 26);
			this.cmb_goodsName.TabIndex=2;
			this.cmb_goodsName.KeyDown+=new System.Windows.Forms.KeyEventHandler(this.cmb_ManuName_KeyDown);
			this.cmb_ManuName.Location=new System.Drawing.Point(451, 10);
			this.cmb_ManuName.Name="cmb_ManuName";
			this.cmb_ManuName.Properties.AllowNullInput=DevExpress.Utils.DefaultBoolean.True;
			this.cmb_ManuName.Properties.Appearance.Font=new System.Drawing.Font("微软雅黑", 10.19469f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cmb_ManuName.Properties.Appearance.Options.UseFont=true;
			this.cmb_ManuName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.cmb_ManuName.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[]
			{
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("manufacturers_name", "代工厂商")
			});
			this.cmb_ManuName.Properties.ImmediatePopup=true;
			this.cmb_ManuName.Properties.NullText="--代工厂商--";
			this.cmb_ManuName.Properties.SearchMode=DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			this.cmb_ManuName.Properties.TextEditStyle=DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cmb_ManuName.Size=new System.Drawing.Size(202, 26);
			this.cmb_ManuName.TabIndex=1;
			this.cmb_ManuName.EditValueChanged+=new System.EventHandler(this.cmb_ManuName_EditValueChanged);
			this.cmb_ManuName.KeyDown+=new System.Windows.Forms.KeyEventHandler(this.cmb_ManuName_KeyDown);
			this.cm_taktable.Location=new System.Drawing.Point(69, 50);
			this.cm_taktable.Name="cm_taktable";
			this.cm_taktable.Properties.AllowNullInput=DevExpress.Utils.DefaultBoolean.True;
			this.cm_taktable.Properties.Appearance.Font=new System.Drawing.Font("微软雅黑", 10.19469f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cm_taktable.Properties.Appearance.Options.UseFont=true;
			this.cm_taktable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.cm_taktable.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[]
			{
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("takaddress", "取件点")
			});
			this.cm_taktable.Properties.ImmediatePopup=true;
			this.cm_taktable.Properties.NullText="--取 件 点--";
			this.cm_taktable.Properties.SearchMode=DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			this.cm_taktable.Properties.TextEditStyle=DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cm_taktable.Size=new System.Drawing.Size(146, 26);
			this.cm_taktable.TabIndex=6;
			this.cm_taktable.KeyDown+=new System.Windows.Forms.KeyEventHandler(this.cmb_ManuName_KeyDown);
			this.label1.AutoSize=true;
			this.label1.Font=new System.Drawing.Font("微软雅黑", 8.920354f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.label1.Location=new System.Drawing.Point(8, 54);
			this.label1.Name="label1";
			this.label1.Size=new System.Drawing.Size(64, 17);
			this.label1.TabIndex=409;
			this.label1.Text="取 件 点：";
			this.txt_Search.Location=new System.Drawing.Point(224, 50);
			this.txt_Search.Name="txt_Search";
			this.txt_Search.Properties.Appearance.Font=new System.Drawing.Font("微软雅黑", 10.19469f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txt_Search.Properties.Appearance.Options.UseFont=true;
			this.txt_Search.Properties.NullText="编号/姓名/手机号";
			this.txt_Search.Size=new System.Drawing.Size(205, 26);
			this.txt_Search.TabIndex=7;
			this.txt_Search.KeyPress+=new System.Windows.Forms.KeyPressEventHandler(this.txt_Search_KeyPress);
			this.btn_sel.Font=new System.Drawing.Font("微软雅黑", 8.920354f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.btn_sel.Location=new System.Drawing.Point(454, 47);
			this.btn_sel.MaximumSize=new System.Drawing.Size(100, 30);
			this.btn_sel.MinimumSize=new System.Drawing.Size(100, 30);
			this.btn_sel.Name="btn_sel";
			this.btn_sel.Size=new System.Drawing.Size(100, 30);
			this.btn_sel.TabIndex=8;
			this.btn_sel.Text="查询";
			this.btn_sel.Click+=new System.EventHandler(this.btn_sel_Click);
			this.panel5.Controls.Add(this.gridControl3);
			this.panel5.Controls.Add(this.panel1);
			this.panel5.Dock=System.Windows.Forms.DockStyle.Fill;
			this.panel5.Location=new System.Drawing.Point(8, 97);
			this.panel5.Name="panel5";
			this.panel5.Size=new System.Drawing.Size(1272, 752);
			this.panel5.TabIndex=133;
			this.gridControl3.Dock=System.Windows.Forms.DockStyle.Fill;
			this.gridControl3.Location=new System.Drawing.Point(0, 0);
			this.gridControl3.MainView=this.gridView3;
			this.gridControl3.Name="gridControl3";
			this.gridControl3.Size=new System.Drawing.Size(1272, 690);
			this.gridControl3.TabIndex=185;
			this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
			{
				this.gridView3
			});
			this.gridView3.Appearance.EvenRow.BackColor=System.Drawing.Color.Silver;
			this.gridView3.Appearance.EvenRow.BackColor2=System.Drawing.Color.Gray;
			this.gridView3.Appearance.EvenRow.BorderColor=System.Drawing.Color.FromArgb(64, 64, 64);
			this.gridView3.Appearance.EvenRow.Font=new System.Drawing.Font("微软雅黑", 8.920354f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.gridView3.Appearance.EvenRow.ForeColor=System.Drawing.Color.Maroon;
			this.gridView3.Appearance.EvenRow.Options.UseBackColor=true;
			this.gridView3.Appearance.EvenRow.Options.UseBorderColor=true;
			this.gridView3.Appearance.EvenRow.Options.UseFont=true;
			this.gridView3.Appearance.EvenRow.Options.UseForeColor=true;
			this.gridView3.Appearance.FocusedRow.BackColor=System.Drawing.Color.FromArgb(192, 192, 255);
			this.gridView3.Appearance.FocusedRow.BackColor2=System.Drawing.Color.FromArgb(128, 128, 255);
			this.gridView3.Appearance.FocusedRow.BorderColor=System.Drawing.Color.Blue;
			this.gridView3.Appearance.FocusedRow.Font=new System.Drawing.Font("微软雅黑", 8.920354f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.gridView3.Appearance.FocusedRow.Options.UseBackColor=true;
			this.gridView3.Appearance.FocusedRow.Options.UseBorderColor=true;
			this.gridView3.Appearance.FocusedRow.Options.UseFont=true;
			this.gridView3.Appearance.HeaderPanel.Font=new System.Drawing.Font("微软雅黑", 8.920354f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.gridView3.Appearance.HeaderPanel.Options.UseFont=true;
			this.gridView3.Appearance.OddRow.BackColor=System.Drawing.Color.White;
			this.gridView3.Appearance.OddRow.BackColor2=System.Drawing.Color.FromArgb(224, 224, 224);
			this.gridView3.Appearance.OddRow.BorderColor=System.Drawing.Color.Silver;
			this.gridView3.Appearance.OddRow.Font=new System.Drawing.Font("微软雅黑", 8.920354f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.gridView3.Appearance.OddRow.Options.UseBackColor=true;
			this.gridView3.Appearance.OddRow.Options.UseBorderColor=true;
			this.gridView3.Appearance.OddRow.Options.UseFont=true;
			this.gridView3.Appearance.Row.Font=new System.Drawing.Font("微软雅黑", 8.920354f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.gridView3.Appearance.Row.Options.UseFont=true;
			this.gridView3.Appearance.SelectedRow.BackColor=System.Drawing.Color.Silver;
			this.gridView3.Appearance.SelectedRow.BackColor2=System.Drawing.Color.Silver;
			this.gridView3.Appearance.SelectedRow.BorderColor=System.Drawing.Color.Silver;
			this.gridView3.Appearance.SelectedRow.Font=new System.Drawing.Font("微软雅黑", 12.10619f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.gridView3.Appearance.SelectedRow.Options.UseBackColor=true;
			this.gridView3.Appearance.SelectedRow.Options.UseBorderColor=true;
			this.gridView3.Appearance.SelectedRow.Options.UseFont=true;
			this.gridView3.ColumnPanelRowHeight=35;
			this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
			{
				this.rownum2,
				this.shop_name,
				this.orderId2,
				this.itemname,
				this.manufacturersname,
				this.projectsname,
				this.urgencyflag,
				this.projectcount,
				this.projectprice,
				this.subtotal,
				this.referreddate,
				this.shouldreturndate,
				this.returndate,
				this.itemsize,
				this.pcout,
				this.addp,
				this.sendman,
				this.backman,
				this.prosize,
				this.proprice,
				this.sorting2,
				this.Reject,
				this.dutier,
				this.Remark2,
				this.gridColumn39,
				this.gridColumn40,
				this.gridColumn41,
				this.gridColumn42,
				this.fdid,
				this.customerid2,
				this.itemnum,
				this.mfsid,
				this.projectnum,
				this.xingming,
				this.whethercantake,
				this.id,
				this.whether_already_take,
				this.bbname,
				this.wname,
				this.mname,
				this.wphone,
				this.mphone,
				this.take_takaddress,
				this.targetdate,
				this.shouji,
				this.shop_code
			});
			this.gridView3.GridControl=this.gridControl3;
			this.gridView3.Name="gridView3";
			this.gridView3.OptionsBehavior.Editable=false;
			this.gridView3.OptionsSelection.MultiSelect=true;
			this.gridView3.OptionsView.ColumnAutoWidth=false;
			this.gridView3.OptionsView.ColumnHeaderAutoHeight=DevExpress.Utils.DefaultBoolean.False;
			this.gridView3.OptionsView.EnableAppearanceEvenRow=true;
			this.gridView3.OptionsView.EnableAppearanceOddRow=true;
			this.gridView3.OptionsView.ShowGroupPanel=false;
			this.gridView3.RowHeight=30;
			this.gridView3.CustomDrawRowIndicator+=new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView3_CustomDrawRowIndicator);
			this.gridView3.RowCellStyle+=new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView3_RowCellStyle);
			this.rownum2.Caption="序";
			this.rownum2.FieldName="rownum";
			this.rownum2.Name="rownum2";
			this.rownum2.Visible=true;
			this.rownum2.VisibleIndex=0;
			this.rownum2.Width=50;
			this.shop_name.Caption="订单店面";
			this.shop_name.FieldName="shop_name";
			this.shop_name.Name="shop_name";
			this.shop_name.Visible=true;
			this.shop_name.VisibleIndex=1;
			this.shop_name.Width=120;
			this.orderId2.Caption="订单编号";
			this.orderId2.FieldName="orderId";
			this.orderId2.Name="orderId2";
			this.orderId2.Visible=true;
			this.orderId2.VisibleIndex=2;
			this.orderId2.Width=120;
			this.itemname.Caption="消费项目名";
			this.itemname.FieldName="itemname";
			this.itemname.Name="itemname";
			this.itemname.Visible=true;
			this.itemname.VisibleIndex=4;
			this.itemname.Width=120;
			this.manufacturersname.Caption="厂商名称";
			this.manufacturersname.FieldName="manufacturersname";
			this.manufacturersname.Name="manufacturersname";
			this.manufacturersname.Visible=true;
			this.manufacturersname.VisibleIndex=3;
			this.manufacturersname.Width=120;
			this.projectsname.Caption="代工项目";
			this.projectsname.FieldName="projectsname";
			this.projectsname.Name="projectsname";
			this.projectsname.Visible=true;
			this.projectsname.VisibleIndex=5;
			this.projectsname.Width=120;
			this.urgencyflag.Caption="急件";
			this.urgencyflag.FieldName="urgencyflag";
			this.urgencyflag.Name="urgencyflag";
			this.projectcount.Caption="数量";
			this.projectcount.FieldName="projectcount";
			this.projectcount.Name="projectcount";
			this.projectcount.Visible=true;
			this.projectcount.VisibleIndex=7;
			this.projectprice.Caption="单价";
			this.projectprice.FieldName="projectprice";
			this.projectprice.Name="projectprice";
			this.projectprice.Visible=true;
			this.projectprice.VisibleIndex=8;
			this.subtotal.Caption="小计";
			this.subtotal.FieldName="subtotal";
			this.subtotal.Name="subtotal";
			this.subtotal.Visible=true;
			this.subtotal.VisibleIndex=10;
			this.referreddate.Caption="送件日期";
			this.referreddate.DisplayFormat.FormatString="yyyyMMdd";
			this.referreddate.DisplayFormat.FormatType=DevExpress.Utils.FormatType.DateTime;
			this.referreddate.FieldName="referreddate";
			this.referreddate.Name="referreddate";
			this.referreddate.Visible=true;
			this.referreddate.VisibleIndex=11;
			this.shouldreturndate.Caption="应回件日期";
			this.shouldreturndate.DisplayFormat.FormatString="yyyyMMdd";
			this.shouldreturndate.DisplayFormat.FormatType=DevExpress.Utils.FormatType.DateTime;
			this.shouldreturndate.FieldName="shouldreturndate";
			this.shouldreturndate.Name="shouldreturndate";
			this.shouldreturndate.Visible=true;
			this.shouldreturndate.VisibleIndex=12;
			this.returndate.Caption="实际回件日";
			this.returndate.DisplayFormat.FormatString="yyyyMMdd";
			this.returndate.DisplayFormat.FormatType=DevExpress.Utils.FormatType.DateTime;
			this.returndate.FieldName="returndate";
			this.returndate.Name="returndate";
			this.returndate.Visible=true;
			this.returndate.VisibleIndex=13;
			this.itemsize.Caption="规格";
			this.itemsize.FieldName="itemsize";
			this.itemsize.Name="itemsize";
			this.itemsize.Visible=true;
			this.itemsize.VisibleIndex=6;
			this.pcout.Caption="P数";
			this.pcout.FieldName="pcout";
			this.pcout.Name="pcout";
			this.pcout.Visible=true;
			this.pcout.VisibleIndex=9;
			this.addp.Caption="增P";
			this.addp.FieldName="addp";
			this.addp.Name="addp";
			this.addp.Visible=true;
			this.addp.VisibleIndex=15;
			this.sendman.Caption="送件人员";
			this.sendman.FieldName="sendman";
			this.sendman.Name="sendman";
			this.sendman.Visible=true;
			this.sendman.VisibleIndex=16;
			this.backman.Caption="回件人员";
			this.backman.FieldName="backman";
			this.backman.Name="backman";
			this.backman.Visible=true;
			this.backman.VisibleIndex=17;
			this.prosize.Caption="输出面积";
			this.prosize.FieldName="prosize";
			this.prosize.Name="prosize";
			this.prosize.Visible=true;
			this.prosize.VisibleIndex=18;
			this.proprice.Caption="输出单价";
			this.proprice.FieldName="proprice";
			this.proprice.Name="proprice";
			this.proprice.Visible=true;
			this.proprice.VisibleIndex=19;
			this.sorting2.Caption="项";
			this.sorting2.FieldName="sorting";
			this.sorting2.Name="sorting2";
			this.Reject.Caption="退件";
			this.Reject.FieldName="Reject";
			this.Reject.Name="Reject";
			this.Reject.Visible=true;
			this.Reject.VisibleIndex=20;
			this.dutier.Caption="退件责任人";
			this.dutier.FieldName="dutier";
			this.dutier.Name="dutier";
			this.dutier.Visible=true;
			this.dutier.VisibleIndex=14;
			this.Remark2.Caption="备注";
			this.Remark2.FieldName="Remark";
			this.Remark2.Name="Remark2";
			this.Remark2.Visible=true;
			this.Remark2.VisibleIndex=21;
			this.gridColumn39.Caption="退件责任厂商";
			this.gridColumn39.Name="gridColumn39";
			this.gridColumn40.Caption="责任人1";
			this.gridColumn40.Name="gridColumn40";
			this.gridColumn41.Caption="责任人2";
			this.gridColumn41.Name="gridColumn41";
			this.gridColumn42.Caption="责任人3";
			this.gridColumn42.Name="gridColumn42";
			this.fdid.Caption="编号";
			this.fdid.FieldName="fdid";
			this.fdid.Name="fdid";
			this.customerid2.Caption="客户编号";
			this.customerid2.FieldName="customerid";
			this.customerid2.Name="customerid2";
			this.itemnum.Caption="消费项目编号";
			this.itemnum.FieldName="itemnum";
			this.itemnum.Name="itemnum";
			this.mfsid.Caption="厂商编号";
			this.mfsid.FieldName="mfsid";
			this.mfsid.Name="mfsid";
			this.projectnum.Caption="代工编号";
			this.projectnum.FieldName="projectnum";
			this.projectnum.Name="projectnum";
			this.xingming.Caption="客户姓名";
			this.xingming.FieldName="xingming";
			this.xingming.Name="xingming";
			this.whethercantake.Caption="整件";
			this.whethercantake.FieldName="whethercantake";
			this.whethercantake.Name="whethercantake";
			this.whethercantake.Visible=true;
			this.whethercantake.VisibleIndex=22;
			this.id.Caption="id";
			this.id.FieldName="id";
			this.id.Name="id";
			this.whether_already_take.Caption="取件";
			this.whether_already_take.FieldName="whether_already_take";
			this.whether_already_take.Name="whether_already_take";
			this.whether_already_take.Visible=true;
			this.whether_already_take.VisibleIndex=23;
			this.mname.Caption="爸爸姓名";
			this.mname.FieldName="mname";
			this.mname.Name="mname";
			this.mname.Visible=true;
			this.mname.VisibleIndex=26;
			this.wname.Caption="妈妈姓名";
			this.wname.FieldName="wname";
			this.wname.Name="wname";
			this.wname.Visible=true;
			this.wname.VisibleIndex=25;
			this.take_takaddress.Caption="取件点";
			this.take_takaddress.FieldName="take_takaddress";
			this.take_takaddress.Name="take_takaddress";
			this.take_takaddress.Visible=true;
			this.take_takaddress.VisibleIndex=29;
			this.targetdate.Caption="订单日期";
			this.targetdate.FieldName="targetdate";
			this.targetdate.Name="targetdate";
			this.targetdate.Visible=true;
			this.targetdate.VisibleIndex=30;
			this.shouji.Caption="客户手机";
			this.shouji.FieldName="shouji";
			this.shouji.Name="shouji";
			this.mphone.Caption="爸爸手机";
			this.mphone.FieldName="mphone";
			this.mphone.Name="mphone";
			this.mphone.Visible=true;
			this.mphone.VisibleIndex=28;
			this.mphone.Width=90;
			this.wphone.Caption="妈妈手机";
			this.wphone.FieldName="wphone";
			this.wphone.Name="wphone";
			this.wphone.Visible=true;
			this.wphone.VisibleIndex=27;
			this.wphone.Width=90;
			this.shop_code.Caption="店面狗号";
			this.shop_code.FieldName="shop_code";
			this.shop_code.Name="shop_code";
			this.panel1.Controls.Add(this.lab_khs);
			this.panel1.Controls.Add(this.txt_RejectCount);
			this.panel1.Controls.Add(this.label30);
			this.panel1.Controls.Add(this.label18);
			this.panel1.Controls.Add(this.txt_PassBackCount);
			this.panel1.Controls.Add(this.txt_AllCount);
			this.panel1.Controls.Add(this.label15);
			this.panel1.Controls.Add(this.txt_OntimeCount);
			this.panel1.Controls.Add(this.txt_TimeoutCount);
			this.panel1.Controls.Add(this.label10);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Dock=System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location=new System.Drawing.Point(0, 690);
			this.panel1.Name="panel1";
			this.panel1.Size=new System.Drawing.Size(1272, 62);
			this.panel1.TabIndex=184;
			this.lab_khs.AutoSize=true;
			this.lab_khs.Font=new System.Drawing.Font("微软雅黑", 8.920354f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.lab_khs.Location=new System.Drawing.Point(723, 22);
			this.lab_khs.Name="lab_khs";
			this.lab_khs.Size=new System.Drawing.Size(79, 17);
			this.lab_khs.TabIndex=428;
			this.lab_khs.Text="客户数：0 笔";
			this.txt_RejectCount.BackColor=System.Drawing.Color.FromArgb(64, 64, 64);
			this.txt_RejectCount.Font=new System.Drawing.Font("微软雅黑", 8.920354f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.txt_RejectCount.ForeColor=System.Drawing.Color.White;
			this.txt_RejectCount.Location=new System.Drawing.Point(369, 22);
			this.txt_RejectCount.Name="txt_RejectCount";
			this.txt_RejectCount.Size=new System.Drawing.Size(40, 22);
			this.txt_RejectCount.TabIndex=417;
			this.txt_RejectCount.TextAlign=System.Drawing.ContentAlignment.MiddleCenter;
			this.label30.AutoSize=true;
			this.label30.Font=new System.Drawing.Font("微软雅黑", 8.920354f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.label30.Location=new System.Drawing.Point(57, 22);
			this.label30.Name="label30";
			this.label30.Size=new System.Drawing.Size(44, 17);
			this.label30.TabIndex=414;
			this.label30.Text="逾期件";
			this.label18.AutoSize=true;
			this.label18.Font=new System.Drawing.Font("微软雅黑", 8.920354f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.label18.Location=new System.Drawing.Point(300, 22);
			this.label18.Name="label18";
			this.label18.Size=new System.Drawing.Size(44, 17);
			this.label18.TabIndex=415;
			this.label18.Text="已回件";
			this.txt_PassBackCount.BackColor=System.Drawing.Color.FromArgb(192, 0, 192);
			this.txt_PassBackCount.Font=new System.Drawing.Font("微软雅黑", 8.920354f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.txt_PassBackCount.Location=new System.Drawing.Point(124, 22);
			this.txt_PassBackCount.Name="txt_PassBackCount";
			this.txt_PassBackCount.Size=new System.Drawing.Size(40, 22);
			this.txt_PassBackCount.TabIndex=413;
			this.txt_PassBackCount.TextAlign=System.Drawing.ContentAlignment.MiddleCenter;
			this.txt_AllCount.AutoSize=true;
			this.txt_AllCount.Font=new System.Drawing.Font("微软雅黑", 8.920354f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.txt_AllCount.Location=new System.Drawing.Point(910, 22);
			this.txt_AllCount.Name="txt_AllCount";
			this.txt_AllCount.Size=new System.Drawing.Size(47, 17);
			this.txt_AllCount.TabIndex=427;
			this.txt_AllCount.Text="共 0 件";
			this.label15.AutoSize=true;
			this.label15.Font=new System.Drawing.Font("微软雅黑", 8.920354f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.label15.Location=new System.Drawing.Point(169, 22);
			this.label15.Name="label15";
			this.label15.Size=new System.Drawing.Size(56, 17);
			this.label15.TabIndex=416;
			this.label15.Text="逾期回件";
			this.txt_OntimeCount.BackColor=System.Drawing.Color.Lime;
			this.txt_OntimeCount.Font=new System.Drawing.Font("微软雅黑", 8.920354f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.txt_OntimeCount.Location=new System.Drawing.Point(257, 22);
			this.txt_OntimeCount.Name="txt_OntimeCount";
			this.txt_OntimeCount.Size=new System.Drawing.Size(40, 22);
			this.txt_OntimeCount.TabIndex=412;
			this.txt_OntimeCount.TextAlign=System.Drawing.ContentAlignment.MiddleCenter;
			this.txt_TimeoutCount.BackColor=System.Drawing.Color.Red;
			this.txt_TimeoutCount.Font=new System.Drawing.Font("微软雅黑", 8.920354f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.txt_TimeoutCount.Location=new System.Drawing.Point(14, 22);
			this.txt_TimeoutCount.Name="txt_TimeoutCount";
			this.txt_TimeoutCount.Size=new System.Drawing.Size(40, 22);
			this.txt_TimeoutCount.TabIndex=411;
			this.txt_TimeoutCount.TextAlign=System.Drawing.ContentAlignment.MiddleCenter;
			this.label10.AutoSize=true;
			this.label10.Font=new System.Drawing.Font("微软雅黑", 8.920354f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.label10.Location=new System.Drawing.Point(414, 22);
			this.label10.Name="label10";
			this.label10.Size=new System.Drawing.Size(32, 17);
			this.label10.TabIndex=418;
			this.label10.Text="退件";
			this.label2.AutoSize=true;
			this.label2.Font=new System.Drawing.Font("微软雅黑", 8.920354f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.label2.Location=new System.Drawing.Point(473, 22);
			this.label2.Name="label2";
			this.label2.Size=new System.Drawing.Size(71, 17);
			this.label2.TabIndex=419;
			this.label2.Text="制作中 0 件";
			this.bbname.Caption="宝宝姓名";
			this.bbname.FieldName="bbname";
			this.bbname.Name="bbname";
			this.bbname.Visible=true;
			this.bbname.VisibleIndex=24;
			base.AutoScaleDimensions=new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(this.tableLayoutPanel1);
			base.Name="Frm_LmsOrderStatistics";
			base.Size=new System.Drawing.Size(1288, 852);
			base.Load+=new System.EventHandler(this.Frm_LmsOrderStatistics_Load);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.pab_g_top.ResumeLayout(false);
			this.pab_g_top.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.look_ShopName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.super_EndDate.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.super_EndDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.super_StartDate.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.super_StartDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cm_datatype.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmb_goodsName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmb_ManuName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cm_taktable.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_Search.Properties)).EndInit();
			this.panel5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
