/*
 * A dialog that creates or edits one sm_yhmbinfo record for an order, using the DataRow and
 * add/edit flag given to the constructor. On load it fills the state and designer lookups and, in
 * edit mode, copies the row's saved values into the editors. Confirming in add mode sends a
 * column-to-value dictionary to Client.Instance.addDateSetting, while edit mode builds one UPDATE
 * statement keyed on the row's mbid and passes it to Client.Instance.bill. Either path calls
 * Last_SmYHMB for the order and sets DialogResult to OK only when the server call succeeds.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DorvaTixCommon.Util;
using FenlaRa.ContractClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FenlaRa.A_ShuMa
{
	public class Frm_AddYHMB : DorvaTixControls.Frm_Layer
	{
		private LookUpEdit cm_shejishi;

		private Label label7;

		private TextEdit txt_order;

		private Label label6;

		private LookUpEdit cm_mbstate;

		private Label label5;

		private DevComponents.DotNetBar.PanelEx panelEx3;

		private DorvaTixControls.Controls.button.button4 button41;

		private DorvaTixControls.Button.button10 btn_add;

		private MemoEdit txt_ordernote;

		private Label label4;

		private TextEdit txt_sjcount;

		private Label label2;

		private TextEdit txt_xgtcount;

		private Label label17;

		private DateEdit superTimeDay1;

		private Label label1;

		private DateEdit date_registerday;

		private DevComponents.DotNetBar.LabelX labelX6;

		private TextEdit txt_yxcount;

		private Label label3;

		/// <summary>
		/// Chooses the confirm path: true inserts a new record, false updates the one named by
		/// _dr["mbid"].
		/// </summary>
		private bool _isadd = false;

		/// <summary>
		/// Source row, read unconditionally on load, so it must be non-null in both modes; add mode
		/// also reads spid, edit mode reads mbid.
		/// </summary>
		private DataRow _dr = null;

		/// <summary>
		/// Holds the numeric id parsed from addDateSetting's reply after a successful insert.
		/// </summary>
		private int yqzdid = 0;

		private string _shopcode = "";

		private string _shopname = "";

		private IContainer components = null;

		public Frm_AddYHMB()
		{
			InitializeComponent();
		}

		public Frm_AddYHMB(DataRow dr, bool isadd)
		{
			InitializeComponent();
			_isadd = isadd;
			_dr = dr;
		}

		/// <summary>
		/// Doubles each single quote so text can sit inside a single-quoted SQL literal, e.g.
		/// O'Neil becomes O''Neil; null becomes an empty string.
		/// </summary>
		private static string EscapeSql(string value)
		{
			return value == null ? "" : value.Replace("'", "''");
		}

		private void Frm_AddYHMB_Load(object sender, EventArgs e)
		{
			txt_order.Text = _dr["orderId"].ToString();
			_shopcode = Client.Instance.Operater.Shopcode;
			_shopname = Client.Instance.Operater.Shopname;
			// Clears the designer's preset date so a new record starts with no completion date.
			superTimeDay1.EditValue = null;
			MyDataTable myDataTable = new MyDataTable();
			myDataTable.Add("已完成", "已完成");
			myDataTable.Add("未完成", "未完成");
			// The blank key/value pair lets the state be left or reset to empty.
			myDataTable.Add("", "");
			cm_mbstate.Properties.DataSource = myDataTable.Dt;
			cm_mbstate.Properties.DisplayMember = "value";
			cm_mbstate.Properties.ValueMember = "key";
			cm_mbstate.EditValue = "";
			cm_shejishi.Properties.DataSource = Client.Instance.getPersonDuty(PersonDuty.果醡店设计, _shopcode).Tables[0];
			cm_shejishi.Properties.DisplayMember = "StaffName";
			cm_shejishi.Properties.ValueMember = "StaffID";
			cm_shejishi.Properties.NullText = "";
			// Defaults the designer to the logged-in operator; edit mode then overrides it by
			// matching the stored staff name against the display text.
			cm_shejishi.EditValue = Client.Instance.Operater.Staffid;
			if (_dr != null && !_isadd)
			{
				txt_order.Text = _dr["orderId"].ToString();
				txt_xgtcount.Text = _dr["xgtcount"].ToString();
				txt_sjcount.Text = _dr["sjcount"].ToString();
				txt_yxcount.Text = _dr["yixuancount"].ToString();
				if (!string.IsNullOrEmpty(_dr["mbday"].ToString()))
				{
					superTimeDay1.EditValue = Convert.ToDateTime(_dr["mbday"].ToString());
				}
				else
				{
					superTimeDay1.EditValue = null;
				}
				cm_mbstate.Text = _dr["mbstate"].ToString();
				cm_shejishi.Text = _dr["mbstaff"].ToString();
				txt_ordernote.Text = _dr["mbremarks"].ToString();
			}
		}

		private void btn_add_Click(object sender, EventArgs e)
		{
			if (_isadd)
			{
				Dictionary<string, object> dictionary = new Dictionary<string, object>();
				dictionary.Add("orderId", txt_order.Text);
				dictionary.Add("spid", _dr["spid"].ToString());
				dictionary.Add("mbstate", cm_mbstate.Text.Trim());
				dictionary.Add("xgtcount", txt_xgtcount.Text);
				dictionary.Add("sjcount", txt_sjcount.Text);
				dictionary.Add("yixuancount", txt_yxcount.Text);
				dictionary.Add("mbremarks", txt_ordernote.Text);
				if (!string.IsNullOrEmpty(superTimeDay1.Text))
				{
					dictionary.Add("mbday", superTimeDay1.Text);
				}
				dictionary.Add("mbstaff", cm_shejishi.Text);
				dictionary.Add("createtime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
				dictionary.Add("shop_code", _shopcode);
				dictionary.Add("shop_name", _shopname);
				string text = Client.Instance.addDateSetting("sm_yhmbinfo", _shopcode, null, dictionary, true);
				// A reply starting with 数据 is treated as an error message; any other reply must
				// parse as an integer, or Convert.ToInt32 throws.
				if (text.StartsWith("数据"))
				{
					XtraMessageBox.Show(text, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else
				{
					MessageBox.Show("操作成功");
					yqzdid = Convert.ToInt32(text);
					Client.Instance.Last_SmYHMB(txt_order.Text);
					base.DialogResult = DialogResult.OK;
				}
			}
			else
			{
				string str = "";
				if (!string.IsNullOrEmpty(superTimeDay1.Text))
				{
					// Only the date part is kept, so a value like 2020-03-05 14:00 is written as
					// mbday='2020-03-05'.
					str = ",mbday='" + Convert.ToDateTime(superTimeDay1.Text).ToString("yyyy-MM-dd") + "'";
				}
				else
				{
					str = ",mbday=null";
				}
				List<string> list = new List<string>();
				list.Add(" update sm_yhmbinfo set mbstate='" + EscapeSql(cm_mbstate.Text) + "',xgtcount='" + EscapeSql(txt_xgtcount.Text) + "'" + str + ",sjcount='" + EscapeSql(txt_sjcount.Text) + "',yixuancount='" + EscapeSql(txt_yxcount.Text) + "',mbremarks='" + EscapeSql(txt_ordernote.Text) + "',  mbstaff='" + EscapeSql(cm_shejishi.Text) + "',createtime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'     where id='" + EscapeSql(_dr["mbid"].ToString()) + "' ");
				bool num = Client.Instance.bill(list);
				// When bill returns false nothing is shown and the dialog stays open with its
				// values.
				if (num)
				{
					Client.Instance.Last_SmYHMB(txt_order.Text);
					base.DialogResult = DialogResult.OK;
				}
			}
		}

		private void cm_shejishi_KeyDown(object sender, KeyEventArgs e)
		{
			// Backspace clears the selection to null, which shows the blank NullText set on load.
			if (e.KeyCode == Keys.Back)
			{
				((LookUpEdit)sender).EditValue = null;
			}
		}

		private void button41_Click(object sender, EventArgs e)
		{
			Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.cm_shejishi = new DevExpress.XtraEditors.LookUpEdit();
			this.label7 = new System.Windows.Forms.Label();
			this.txt_order = new DevExpress.XtraEditors.TextEdit();
			this.label6 = new System.Windows.Forms.Label();
			this.cm_mbstate = new DevExpress.XtraEditors.LookUpEdit();
			this.label5 = new System.Windows.Forms.Label();
			this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
			this.button41 = new DorvaTixControls.Controls.button.button4();
			this.btn_add = new DorvaTixControls.Button.button10();
			this.txt_ordernote = new DevExpress.XtraEditors.MemoEdit();
			this.label4 = new System.Windows.Forms.Label();
			this.txt_sjcount = new DevExpress.XtraEditors.TextEdit();
			this.label2 = new System.Windows.Forms.Label();
			this.txt_xgtcount = new DevExpress.XtraEditors.TextEdit();
			this.label17 = new System.Windows.Forms.Label();
			this.superTimeDay1 = new DevExpress.XtraEditors.DateEdit();
			this.label1 = new System.Windows.Forms.Label();
			this.date_registerday = new DevExpress.XtraEditors.DateEdit();
			this.labelX6 = new DevComponents.DotNetBar.LabelX();
			this.txt_yxcount = new DevExpress.XtraEditors.TextEdit();
			this.label3 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.cm_shejishi.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_order.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cm_mbstate.Properties)).BeginInit();
			this.panelEx3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txt_ordernote.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_sjcount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_xgtcount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.date_registerday.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.date_registerday.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_yxcount.Properties)).BeginInit();
			base.SuspendLayout();
			this.cm_shejishi.Location = new System.Drawing.Point(134, 504);
			this.cm_shejishi.Name = "cm_shejishi";
			this.cm_shejishi.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.cm_shejishi.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this.cm_shejishi.Properties.Appearance.Options.UseFont = true;
			this.cm_shejishi.Properties.Appearance.Options.UseForeColor = true;
			this.cm_shejishi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.cm_shejishi.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[]
			{
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "读卡人")
			});
			this.cm_shejishi.Properties.NullText = "--选择选择--";
			this.cm_shejishi.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			this.cm_shejishi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cm_shejishi.Size = new System.Drawing.Size(190, 28);
			this.cm_shejishi.TabIndex = 448;
			this.cm_shejishi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cm_shejishi_KeyDown);
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.label7.ForeColor = System.Drawing.Color.Red;
			this.label7.Location = new System.Drawing.Point(41, 505);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(88, 23);
			this.label7.TabIndex = 447;
			this.label7.Text = "设 计 师：";
			this.txt_order.Location = new System.Drawing.Point(134, 73);
			this.txt_order.Name = "txt_order";
			this.txt_order.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txt_order.Properties.Appearance.Options.UseFont = true;
			this.txt_order.Properties.ReadOnly = true;
			this.txt_order.Size = new System.Drawing.Size(435, 28);
			this.txt_order.TabIndex = 445;
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.label6.Location = new System.Drawing.Point(41, 75);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(95, 23);
			this.label6.TabIndex = 446;
			this.label6.Text = "订单单号：";
			this.cm_mbstate.Location = new System.Drawing.Point(134, 466);
			this.cm_mbstate.Name = "cm_mbstate";
			this.cm_mbstate.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.cm_mbstate.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this.cm_mbstate.Properties.Appearance.Options.UseFont = true;
			this.cm_mbstate.Properties.Appearance.Options.UseForeColor = true;
			this.cm_mbstate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.cm_mbstate.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[]
			{
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value", "状态")
			});
			this.cm_mbstate.Properties.NullText = "--选择选择--";
			this.cm_mbstate.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			this.cm_mbstate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cm_mbstate.Size = new System.Drawing.Size(190, 28);
			this.cm_mbstate.TabIndex = 444;
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.label5.ForeColor = System.Drawing.Color.Red;
			this.label5.Location = new System.Drawing.Point(41, 467);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(95, 23);
			this.label5.TabIndex = 443;
			this.label5.Text = "美编状态：";
			this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.panelEx3.Controls.Add(this.button41);
			this.panelEx3.Controls.Add(this.btn_add);
			this.panelEx3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelEx3.Location = new System.Drawing.Point(0, 570);
			this.panelEx3.Name = "panelEx3";
			this.panelEx3.Size = new System.Drawing.Size(613, 60);
			this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelEx3.Style.BackColor1.Color = System.Drawing.Color.White;
			this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.White;
			this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.panelEx3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(225, 225, 225);
			this.panelEx3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
			this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelEx3.Style.GradientAngle = 90;
			this.panelEx3.TabIndex = 442;
			this.button41.Font = new System.Drawing.Font("微软雅黑", 8.920354f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.button41.Location = new System.Drawing.Point(313, 13);
			this.button41.MaximumSize = new System.Drawing.Size(100, 30);
			this.button41.MinimumSize = new System.Drawing.Size(100, 30);
			this.button41.Name = "button41";
			this.button41.Size = new System.Drawing.Size(100, 30);
			this.button41.TabIndex = 3;
			this.button41.Text = "取消";
			this.button41.Click += new System.EventHandler(this.button41_Click);
			this.btn_add.Location = new System.Drawing.Point(207, 13);
			this.btn_add.MaximumSize = new System.Drawing.Size(100, 30);
			this.btn_add.MinimumSize = new System.Drawing.Size(100, 30);
			this.btn_add.Name = "btn_add";
			this.btn_add.Size = new System.Drawing.Size(100, 30);
			this.btn_add.TabIndex = 2;
			this.btn_add.Text = "确定";
			this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
			this.txt_ordernote.Location = new System.Drawing.Point(134, 241);
			this.txt_ordernote.Name = "txt_ordernote";
			this.txt_ordernote.Size = new System.Drawing.Size(435, 170);
			this.txt_ordernote.TabIndex = 441;
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.label4.Location = new System.Drawing.Point(41, 243);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(95, 23);
			this.label4.TabIndex = 440;
			this.label4.Text = "美编备注：";
			this.txt_sjcount.EditValue = "0";
			this.txt_sjcount.Location = new System.Drawing.Point(134, 157);
			this.txt_sjcount.Name = "txt_sjcount";
			this.txt_sjcount.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txt_sjcount.Properties.Appearance.Options.UseFont = true;
			this.txt_sjcount.Size = new System.Drawing.Size(435, 28);
			this.txt_sjcount.TabIndex = 436;
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.label2.Location = new System.Drawing.Point(41, 159);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(95, 23);
			this.label2.TabIndex = 437;
			this.label2.Text = "设计张数：";
			this.txt_xgtcount.EditValue = "0";
			this.txt_xgtcount.Location = new System.Drawing.Point(134, 115);
			this.txt_xgtcount.Name = "txt_xgtcount";
			this.txt_xgtcount.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txt_xgtcount.Properties.Appearance.Options.UseFont = true;
			this.txt_xgtcount.Size = new System.Drawing.Size(435, 28);
			this.txt_xgtcount.TabIndex = 432;
			this.label17.AutoSize = true;
			this.label17.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.label17.Location = new System.Drawing.Point(41, 117);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(95, 23);
			this.label17.TabIndex = 433;
			this.label17.Text = "效果图数：";
			this.superTimeDay1.EditValue = new System.DateTime(2017, 12, 1, 19, 28, 3, 0);
			this.superTimeDay1.Location = new System.Drawing.Point(134, 423);
			this.superTimeDay1.Name = "superTimeDay1";
			this.superTimeDay1.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.superTimeDay1.Properties.Appearance.Options.UseFont = true;
			this.superTimeDay1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.superTimeDay1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.superTimeDay1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
			this.superTimeDay1.Properties.DisplayFormat.FormatType = FormatType.DateTime;
			this.superTimeDay1.Properties.EditFormat.FormatString = "yyyy-MM-dd";
			this.superTimeDay1.Properties.EditFormat.FormatType = FormatType.DateTime;
			this.superTimeDay1.Size = new System.Drawing.Size(190, 28);
			this.superTimeDay1.TabIndex = 465;
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.label1.Location = new System.Drawing.Point(41, 424);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(95, 23);
			this.label1.TabIndex = 464;
			this.label1.Tag = "";
			this.label1.Text = "完成日期：";
			this.date_registerday.EditValue = null;
			this.date_registerday.Location = new System.Drawing.Point(416, 421);
			this.date_registerday.Name = "date_registerday";
			this.date_registerday.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.date_registerday.Properties.Appearance.Options.UseFont = true;
			this.date_registerday.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.date_registerday.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.date_registerday.Size = new System.Drawing.Size(153, 28);
			this.date_registerday.TabIndex = 472;
			this.date_registerday.Visible = false;
			this.labelX6.AutoSize = true;
			this.labelX6.BackColor = System.Drawing.Color.Transparent;
			this.labelX6.BackgroundStyle.Class = "";
			this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX6.Font = new System.Drawing.Font("微软雅黑", 10.19469f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.labelX6.ForeColor = System.Drawing.Color.Black;
			this.labelX6.Location = new System.Drawing.Point(334, 422);
			this.labelX6.Name = "labelX6";
			this.labelX6.Size = new System.Drawing.Size(90, 26);
			this.labelX6.TabIndex = 473;
			this.labelX6.Text = "分配日期：";
			this.labelX6.Visible = false;
			this.txt_yxcount.EditValue = "0";
			this.txt_yxcount.Location = new System.Drawing.Point(134, 199);
			this.txt_yxcount.Name = "txt_yxcount";
			this.txt_yxcount.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txt_yxcount.Properties.Appearance.Options.UseFont = true;
			this.txt_yxcount.Size = new System.Drawing.Size(435, 28);
			this.txt_yxcount.TabIndex = 474;
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.label3.Location = new System.Drawing.Point(41, 201);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(95, 23);
			this.label3.TabIndex = 475;
			this.label3.Text = "客户已选：";
			base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(613, 630);
			base.Controls.Add(this.txt_yxcount);
			base.Controls.Add(this.label3);
			base.Controls.Add(this.date_registerday);
			base.Controls.Add(this.labelX6);
			base.Controls.Add(this.superTimeDay1);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.cm_shejishi);
			base.Controls.Add(this.label7);
			base.Controls.Add(this.txt_order);
			base.Controls.Add(this.label6);
			base.Controls.Add(this.cm_mbstate);
			base.Controls.Add(this.label5);
			base.Controls.Add(this.panelEx3);
			base.Controls.Add(this.txt_ordernote);
			base.Controls.Add(this.label4);
			base.Controls.Add(this.txt_sjcount);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.txt_xgtcount);
			base.Controls.Add(this.label17);
			base.Location = new System.Drawing.Point(0, 0);
			base.Name = "Frm_AddYHMB";
			this.Text = "Frm_AddYHMB";
			base.Load += new System.EventHandler(this.Frm_AddYHMB_Load);
			base.Controls.SetChildIndex(this.label17, 0);
			base.Controls.SetChildIndex(this.txt_xgtcount, 0);
			base.Controls.SetChildIndex(this.label2, 0);
			base.Controls.SetChildIndex(this.txt_sjcount, 0);
			base.Controls.SetChildIndex(this.label4, 0);
			base.Controls.SetChildIndex(this.txt_ordernote, 0);
			base.Controls.SetChildIndex(this.panelEx3, 0);
			base.Controls.SetChildIndex(this.label5, 0);
			base.Controls.SetChildIndex(this.cm_mbstate, 0);
			base.Controls.SetChildIndex(this.label6, 0);
			base.Controls.SetChildIndex(this.txt_order, 0);
			base.Controls.SetChildIndex(this.label7, 0);
			base.Controls.SetChildIndex(this.cm_shejishi, 0);
			base.Controls.SetChildIndex(this.label1, 0);
			base.Controls.SetChildIndex(this.superTimeDay1, 0);
			base.Controls.SetChildIndex(this.labelX6, 0);
			base.Controls.SetChildIndex(this.date_registerday, 0);
			base.Controls.SetChildIndex(this.label3, 0);
			base.Controls.SetChildIndex(this.txt_yxcount, 0);
			((System.ComponentModel.ISupportInitialize)(this.cm_shejishi.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_order.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cm_mbstate.Properties)).EndInit();
			this.panelEx3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txt_ordernote.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_sjcount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_xgtcount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.date_registerday.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.date_registerday.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_yxcount.Properties)).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
