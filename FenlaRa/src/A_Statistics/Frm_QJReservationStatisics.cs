/*
 * Shows the reservation records for one customer order in a read-only DevExpress grid. The caller
 * sets Dr before the form loads. On Load the grid gets gstyle's styling, then BindGridview takes
 * orderId from that row and queries qj_reservationrecord joined to the order and customer tables.
 * The resulting table becomes the grid's data source, and row indicators are numbered from 1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DorvaTixControls;
using FenlaRa.ContractClient;

namespace FenlaRa.A_Statistics
{
	public class Frm_QJReservationStatisics : Frm_Layer
	{
		private string _thisShopCode;

		/// <summary>
		/// Must be set through Dr before Load, because BindGridview reads its "orderId" column and
		/// a null row throws.
		/// </summary>
		private DataRow _dr;

		private Panel panel2;

		private Panel panel3;

		private Label label1;

		private GridControl gridControl1;

		private GridView gridView1;

		private GridColumn orderId;

		private GridColumn xingming;

		private GridColumn shouji;

		private GridColumn getDate;

		private GridColumn take_takaddress;

		private GridColumn qj_renname;

		private GridColumn qj_sjgetDate;

		private GridColumn qj_bzname;

		private GridColumn qj_creatorday;

		private GridColumn shop_name;

		private GridColumn shop_code;

		private GridColumn qj_fc;

		private ControlStyle gstyle = new ControlStyle();

		private IContainer components = null;

		public DataRow Dr
		{
			get
			{
				return this._dr;
			}
			set
			{
				this._dr = value;
			}
		}

		public Frm_QJReservationStatisics()
		{
			this.InitializeComponent();
		}

		private void Frm_QJReservationStatisics_Load(object sender, EventArgs e)
		{
			this.gstyle.setDgv(this.gridView1);
			this.BindGridview();
		}

		private void BindGridview()
		{
			string str = "";
			// Backslashes and single quotes are doubled so the id stays one quoted literal; for
			// example O'1 becomes 'O''1'.
			str = str + " and a.orderId='" + this._dr["orderId"].ToString().Replace("\\", "\\\\").Replace("'", "''") + "' ";
			// Product type codes 1–4 map to text labels and any other code maps to ''. CONCAT_WS
			// joins the paired name and phone fields with a space. Only the first result table is
			// bound.
			DataTable item = Client.Instance.exeSql(string.Concat(new string[]
			{
				"select a.id, a.qj_sjgetDate, a.getDate, a.qj_creatorday, a.qj_bzname, a.shop_code, a.shop_name, a.take_takaddress, a.orderId,\r\nCASE a.qj_producttype when 1 then '正常件'when 2 then '急件' when 3 then '特急件' when 4 then '免单' else '' end as qj_producttype,CONCAT_WS(' ',c.mname, c.wname) as xingming,CONCAT_WS(' ',c.mphone, c.wphone) as shouji,a.qj_renname,a.qj_fc  \r\nfrom qj_reservationrecord a " + " inner join c_customerorder b on a.orderId = b.orderId " + " inner join  c_customerinfo c on b.customerid = c.customerid " + "   where 1=1 ",
				str,
				" order by a.qj_creatorday"
			})).Tables[0];
			this.gridControl1.DataSource = item;
		}

		private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
		{
			if (e.Info.IsRowIndicator && e.RowHandle >= 0)
			{
				// RowHandle is zero-based, so handle 0 shows "1". Negative handles keep their
				// default text.
				e.Info.DisplayText = (e.RowHandle + 1).ToString();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.panel2 = new Panel();
			this.label1 = new Label();
			this.panel3 = new Panel();
			this.gridControl1 = new GridControl();
			this.gridView1 = new GridView();
			this.orderId = new GridColumn();
			this.xingming = new GridColumn();
			this.shouji = new GridColumn();
			this.getDate = new GridColumn();
			this.take_takaddress = new GridColumn();
			this.qj_renname = new GridColumn();
			this.qj_sjgetDate = new GridColumn();
			this.qj_bzname = new GridColumn();
			this.qj_creatorday = new GridColumn();
			this.shop_name = new GridColumn();
			this.shop_code = new GridColumn();
			this.qj_fc = new GridColumn();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			((ISupportInitialize)this.gridControl1).BeginInit();
			((ISupportInitialize)this.gridView1).BeginInit();
			base.SuspendLayout();
			this.panel2.Controls.Add(this.label1);
			this.panel2.Dock = DockStyle.Top;
			this.panel2.Location = new Point(1, 40);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(1137, 39);
			this.panel2.TabIndex = 5;
			this.label1.AutoSize = true;
			this.label1.Font = new Font("宋体", 17f, FontStyle.Bold);
			this.label1.ForeColor = Color.Red;
			this.label1.Location = new Point(12, 6);
			this.label1.Name = "label1";
			this.label1.Size = new Size(154, 23);
			this.label1.TabIndex = 0;
			this.label1.Text = "预约取件记录";
			this.label1.TextAlign = ContentAlignment.MiddleCenter;
			this.panel3.Controls.Add(this.gridControl1);
			this.panel3.Dock = DockStyle.Fill;
			this.panel3.Location = new Point(1, 79);
			this.panel3.Name = "panel3";
			this.panel3.Size = new Size(1137, 460);
			this.panel3.TabIndex = 6;
			this.gridControl1.Dock = DockStyle.Fill;
			this.gridControl1.Location = new Point(0, 0);
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.Size = new Size(1137, 460);
			this.gridControl1.TabIndex = 188;
			this.gridControl1.ViewCollection.AddRange(new BaseView[]
			{
				this.gridView1
			});
			this.gridView1.Appearance.EvenRow.BackColor = Color.White;
			this.gridView1.Appearance.EvenRow.BackColor2 = Color.White;
			this.gridView1.Appearance.EvenRow.BorderColor = Color.FromArgb(239, 243, 248);
			this.gridView1.Appearance.EvenRow.Font = new Font("微软雅黑", 10.19469f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.gridView1.Appearance.EvenRow.ForeColor = Color.FromArgb(51, 51, 51);
			this.gridView1.Appearance.EvenRow.Options.UseBackColor = true;
			this.gridView1.Appearance.EvenRow.Options.UseBorderColor = true;
			this.gridView1.Appearance.EvenRow.Options.UseFont = true;
			this.gridView1.Appearance.EvenRow.Options.UseForeColor = true;
			this.gridView1.Appearance.FocusedRow.BackColor = Color.FromArgb(255, 239, 229);
			this.gridView1.Appearance.FocusedRow.BackColor2 = Color.FromArgb(255, 239, 229);
			this.gridView1.Appearance.FocusedRow.BorderColor = Color.FromArgb(239, 243, 248);
			this.gridView1.Appearance.FocusedRow.Font = new Font("微软雅黑", 10.19469f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gridView1.Appearance.FocusedRow.Options.UseBorderColor = true;
			this.gridView1.Appearance.FocusedRow.Options.UseFont = true;
			this.gridView1.Appearance.HeaderPanel.Font = new Font("微软雅黑", 10.19469f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
			this.gridView1.Appearance.OddRow.BackColor = Color.White;
			this.gridView1.Appearance.OddRow.BackColor2 = Color.White;
			this.gridView1.Appearance.OddRow.BorderColor = Color.FromArgb(239, 243, 248);
			this.gridView1.Appearance.OddRow.Font = new Font("微软雅黑", 10.19469f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.gridView1.Appearance.OddRow.ForeColor = Color.FromArgb(51, 51, 51);
			this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
			this.gridView1.Appearance.OddRow.Options.UseBorderColor = true;
			this.gridView1.Appearance.OddRow.Options.UseFont = true;
			this.gridView1.Appearance.OddRow.Options.UseForeColor = true;
			this.gridView1.Appearance.Row.Font = new Font("微软雅黑", 10.19469f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.gridView1.Appearance.Row.ForeColor = Color.FromArgb(51, 51, 51);
			this.gridView1.Appearance.Row.Options.UseFont = true;
			this.gridView1.Appearance.Row.Options.UseForeColor = true;
			this.gridView1.Appearance.SelectedRow.BackColor = Color.FromArgb(239, 243, 248);
			this.gridView1.Appearance.SelectedRow.BackColor2 = Color.FromArgb(239, 243, 248);
			this.gridView1.Appearance.SelectedRow.BorderColor = Color.FromArgb(239, 243, 248);
			this.gridView1.Appearance.SelectedRow.Font = new Font("微软雅黑", 12.10619f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
			this.gridView1.Appearance.SelectedRow.Options.UseBorderColor = true;
			this.gridView1.Appearance.SelectedRow.Options.UseFont = true;
			this.gridView1.ColumnPanelRowHeight = 30;
			this.gridView1.Columns.AddRange(new GridColumn[]
			{
				this.orderId,
				this.xingming,
				this.shouji,
				this.getDate,
				this.take_takaddress,
				this.qj_renname,
				this.qj_sjgetDate,
				this.qj_bzname,
				this.qj_creatorday,
				this.shop_name,
				this.shop_code,
				this.qj_fc
			});
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.Editable = false;
			this.gridView1.OptionsView.ColumnAutoWidth = false;
			this.gridView1.OptionsView.ColumnHeaderAutoHeight = DefaultBoolean.True;
			this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
			this.gridView1.OptionsView.EnableAppearanceOddRow = true;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.gridView1.RowHeight = 30;
			this.gridView1.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
			this.orderId.Caption = "订单编号";
			this.orderId.FieldName = "orderId";
			this.orderId.Name = "orderId";
			this.orderId.Visible = true;
			this.orderId.VisibleIndex = 0;
			this.orderId.Width = 122;
			this.xingming.Caption = "客户姓名";
			this.xingming.FieldName = "xingming";
			this.xingming.Name = "xingming";
			this.xingming.Visible = true;
			this.xingming.VisibleIndex = 1;
			this.xingming.Width = 174;
			this.shouji.Caption = "客户手机";
			this.shouji.FieldName = "shouji";
			this.shouji.Name = "shouji";
			this.shouji.Visible = true;
			this.shouji.VisibleIndex = 2;
			this.shouji.Width = 201;
			this.getDate.Caption = "预约取件日";
			this.getDate.FieldName = "getDate";
			this.getDate.GroupFormat.FormatString = "yyyyMMdd";
			this.getDate.GroupFormat.FormatType = FormatType.DateTime;
			this.getDate.Name = "getDate";
			this.getDate.Visible = true;
			this.getDate.VisibleIndex = 3;
			this.getDate.Width = 102;
			this.take_takaddress.Caption = "取件点";
			this.take_takaddress.FieldName = "take_takaddress";
			this.take_takaddress.Name = "take_takaddress";
			this.take_takaddress.Visible = true;
			this.take_takaddress.VisibleIndex = 4;
			this.take_takaddress.Width = 116;
			this.qj_renname.Caption = "取件人员";
			this.qj_renname.FieldName = "qj_renname";
			this.qj_renname.Name = "qj_renname";
			this.qj_renname.Visible = true;
			this.qj_renname.VisibleIndex = 5;
			this.qj_renname.Width = 111;
			this.qj_sjgetDate.Caption = "实际取件日";
			this.qj_sjgetDate.FieldName = "qj_sjgetDate";
			this.qj_sjgetDate.GroupFormat.FormatString = "yyyyMMdd";
			this.qj_sjgetDate.GroupFormat.FormatType = FormatType.DateTime;
			this.qj_sjgetDate.Name = "qj_sjgetDate";
			this.qj_sjgetDate.Visible = true;
			this.qj_sjgetDate.VisibleIndex = 6;
			this.qj_sjgetDate.Width = 104;
			this.qj_bzname.Caption = "预约标注人";
			this.qj_bzname.FieldName = "qj_bzname";
			this.qj_bzname.Name = "qj_bzname";
			this.qj_bzname.Visible = true;
			this.qj_bzname.VisibleIndex = 7;
			this.qj_bzname.Width = 101;
			this.qj_creatorday.Caption = "操作日期";
			this.qj_creatorday.FieldName = "qj_creatorday";
			this.qj_creatorday.GroupFormat.FormatString = "yyyyMMdd";
			this.qj_creatorday.GroupFormat.FormatType = FormatType.DateTime;
			this.qj_creatorday.Name = "qj_creatorday";
			this.qj_creatorday.Visible = true;
			this.qj_creatorday.VisibleIndex = 8;
			this.qj_creatorday.Width = 109;
			this.shop_name.Caption = "gridColumn1";
			this.shop_name.FieldName = "shop_name";
			this.shop_name.Name = "shop_name";
			this.shop_code.Caption = "gridColumn2";
			this.shop_code.FieldName = "shop_code";
			this.shop_code.Name = "shop_code";
			this.qj_fc.Caption = "服次";
			this.qj_fc.FieldName = "qj_fc";
			this.qj_fc.Name = "qj_fc";
			this.qj_fc.Visible = true;
			this.qj_fc.VisibleIndex = 9;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(1139, 540);
			base.Controls.Add(this.panel3);
			base.Controls.Add(this.panel2);
			base.Formtext = "预约取件记录";
			base.Location = new Point(0, 0);
			base.Name = "Frm_QJReservationStatisics";
			this.Text = "预约取件记录";
			base.WindowState = FormWindowState.Maximized;
			base.Load += new EventHandler(this.Frm_QJReservationStatisics_Load);
			base.Controls.SetChildIndex(this.panel2, 0);
			base.Controls.SetChildIndex(this.panel3, 0);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel3.ResumeLayout(false);
			((ISupportInitialize)this.gridControl1).EndInit();
			((ISupportInitialize)this.gridView1).EndInit();
			base.ResumeLayout(false);
		}
	}
}
