/*
 * Adds or edits one row of sm_yqzhuandanginfo for an order. The two-argument constructor supplies
 * a source DataRow and an add/edit flag. Load fills the state and 调色师 lookups and, in edit mode,
 * copies the row's saved values into the editors. Confirm then either sends a column dictionary to
 * Client.Instance.addDateSetting or runs a built UPDATE through Client.Instance.bill. Both
 * handlers read columns of the row passed in, and success sets DialogResult.OK so the caller can
 * tell a save from a cancel.
 */
using DevExpress.XtraEditors;
using DorvaTixCommon.Util;
using DorvaTixControls;
using FenlaRa.ContractClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
namespace FenlaRa.A_ShuMa
{
    /// <summary>
    /// Frm_AddYQZD 的摘要说明。
    /// </summary>
    public class Frm_AddYQZD : Frm_Layer
    {
        private LookUpEdit cm_tiaoseshi;
        private Label label7;
        /// <summary>
        /// Set read-only in the designer; it shows the order number taken from the row, and that
        /// text is both saved and passed to Last_SmYQZD.
        /// </summary>
        private TextEdit txt_order;
        private Label label6;
        private LookUpEdit cm_yqzdstate;
        private Label label5;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DorvaTixControls.Controls.button.button4 button41;
        private DorvaTixControls.Button.button10 btn_add;
        private MemoEdit txt_ordernote;
        private Label label4;
        private TextEdit txt_yqzdcount;
        private Label label2;
        private Label label17;
        /// <summary>
        /// The designer gives this editor a fixed date, which Load clears so a new record starts
        /// with no date.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit superTimeDay1;
        /// <summary>
        /// 是否是新增
        /// </summary>
        private bool _isadd = false;
        /// <summary>
        /// 订单datarow
        /// </summary>
        private DataRow _dr = null;
        /// <summary>
        /// 要转档ID
        /// </summary>
        private int yqzdid = 0;
        /// <summary>
        /// 店铺代码
        /// </summary>
        private string _shopcode = "";
        /// <summary>
        /// 店铺名称
        /// </summary>
        private string _shopname = "";
        /// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        #region 构造函数
        public Frm_AddYQZD()
        {
            InitializeComponent();
        }

        /// <summary>
        /// isadd chooses the Confirm path: true inserts using the row's pid and orderId, false
        /// updates the record whose id is the row's yqzdid.
        /// </summary>
        public Frm_AddYQZD(DataRow dr, bool isadd)
        {
            InitializeComponent();
            this._isadd = isadd;
            this._dr = dr;
        }
        #endregion

        #region 加载方法
        private void Frm_AddYQZD_Load(object sender, EventArgs e)
        {

            txt_order.Text = _dr["orderId"].ToString();
            _shopcode = Client.Instance.Operater.Shopcode;
            _shopname = Client.Instance.Operater.Shopname;
            superTimeDay1.EditValue = null; //転档时间，默认为空
            MyDataTable mdt = new MyDataTable();
            mdt.Add("已转档", "已转档");
            mdt.Add("未转档", "未转档");
            // The blank key/value pair lets the state be left empty, which matches the initial
            // EditValue of "" set below.
            mdt.Add("", "");
            cm_yqzdstate.Properties.DataSource = mdt.Dt;
            cm_yqzdstate.Properties.DisplayMember = "value";
            cm_yqzdstate.Properties.ValueMember = "key";
            cm_yqzdstate.EditValue = "";

            // Only the first table of the returned DataSet is bound, filtered to the 调色师 duty for
            // the operator's shop.
            cm_tiaoseshi.Properties.DataSource = Client.Instance.getPersonDuty(PersonDuty.调色师, _shopcode).Tables[0];
            cm_tiaoseshi.Properties.DisplayMember = "StaffName";
            cm_tiaoseshi.Properties.ValueMember = "StaffID";
            // Clearing NullText replaces the designer's placeholder, so a lookup with no value
            // shows nothing.
            cm_tiaoseshi.Properties.NullText = "";
            // Preselects the signed-in operator by staff id; in edit mode the saved name set
            // through Text below takes its place.
            cm_tiaoseshi.EditValue = Client.Instance.Operater.Staffid;
            if (_dr != null)
            {
                if (!_isadd)
                {
                    txt_order.Text = _dr["orderId"].ToString();
                    // An empty zdday means no date was saved, so the editor stays null rather than
                    // passing an empty string to Convert.ToDateTime.
                    if (!string.IsNullOrEmpty(_dr["zdday"].ToString()))
                    {
                        superTimeDay1.EditValue = Convert.ToDateTime(_dr["zdday"].ToString());
                    }
                    else
                    {
                        superTimeDay1.EditValue = null;
                    }
                
                    txt_yqzdcount.Text = _dr["zdcount"].ToString();
                    // The lookups are filled through Text, matching on display text, because the
                    // row holds names rather than keys.
                    cm_yqzdstate.Text = _dr["yqzdstate"].ToString();
                    cm_tiaoseshi.Text = _dr["tiaosestaff"].ToString();
                    txt_ordernote.Text = _dr["zdremark"].ToString();
                }
            }

        }
        #endregion

        #region 增加要转档数据
        private void btn_add_Click(object sender, EventArgs e)
        {

            if (_isadd)
            {
                Dictionary<string, object> _param3 = new Dictionary<string, object>();
                _param3.Add("photoid", _dr["pid"].ToString());
                _param3.Add("orderId", txt_order.Text.Trim());
                _param3.Add("yqzdstate", cm_yqzdstate.Text);
                _param3.Add("tiaosestaff", cm_tiaoseshi.Text);
                // The zdday key is added only when a date is shown, so an empty date leaves that
                // column out of the insert. The editor's text uses the yyyy-MM-dd display format.
                if (!string.IsNullOrEmpty(superTimeDay1.Text))
                {
                    _param3.Add("zdday", superTimeDay1.Text);
                }
                _param3.Add("zdcount", txt_yqzdcount.Text);
                _param3.Add("zdremark", txt_ordernote.Text);
                _param3.Add("createtime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                _param3.Add("shop_code",_shopcode);
                _param3.Add("shop_name", _shopname);
                string order_id = Client.Instance.addDateSetting("sm_yqzhuandanginfo", _shopcode, null, _param3, true);
                // addDateSetting returns either a message starting with "数据", which is shown as
                // is, or the new record's id, which is parsed as an int.
                if (order_id.StartsWith("数据"))
                {
                    XtraMessageBox.Show(order_id, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("操作成功");
                    yqzdid = Convert.ToInt32(order_id);
                    Client.Instance.Last_SmYQZD(txt_order.Text);
                    DialogResult = DialogResult.OK;//结束当前窗体
                }



            }
            else
            {
                string zdday1 = "";
                if (!string.IsNullOrEmpty(superTimeDay1.Text))
                {
                    // Example: a date of 5 March 2018 gives ",zdday='2018-03-05'"; an empty editor
                    // writes SQL null instead.
                    zdday1 = (",zdday='" + Convert.ToDateTime(superTimeDay1.Text).ToString("yyyy-MM-dd")) + "'";
                }
                else
                {
                    zdday1 = (",zdday=null");
                }
                List<string> _param1 = new List<string>();
                // Every text value goes through SqlText before it is placed between quotes.
                _param1.Add(" update sm_yqzhuandanginfo set yqzdstate='" + SqlText(cm_yqzdstate.Text) + "'" + zdday1 + ",tiaosestaff='" + SqlText(cm_tiaoseshi.Text) + "',zdcount='" + SqlText(txt_yqzdcount.Text) + "',zdremark='" + SqlText(txt_ordernote.Text) + "' where id='" + SqlText(_dr["yqzdid"].ToString()) + "' ");
                var count = Client.Instance.bill(_param1);
                // Only a true result from bill closes the dialog; on false the form stays open
                // with no message.
                if (count)
                {
                    Client.Instance.Last_SmYQZD(txt_order.Text);
                    DialogResult = DialogResult.OK;//结束当前窗体
                }
            }
        }

        /// <summary>
        /// SQL字符串转义
        /// </summary>
        private static string SqlText(string value)
        {
            // Null becomes "", and each single quote is doubled so it cannot end the quoted SQL
            // literal; for example O'Neil becomes O''Neil.
            return (value ?? "").Replace("'", "''");
        }
        #endregion tiaoseshi
        #region 调色师下拉框清空文本
        private void cm_tiaoseshi_KeyDown(object sender, KeyEventArgs e)
        {
            // Backspace clears the selected staff entirely, leaving the lookup empty.
            if (e.KeyCode == Keys.Back)
            {
                (sender as DevExpress.XtraEditors.LookUpEdit).EditValue = null;
            }
        }
        #endregion

        #region 取消
        private void button41_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult.OK, so the caller does not treat the dialog as
            // saved.
            Close();
        }
        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.cm_tiaoseshi = new DevExpress.XtraEditors.LookUpEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_order = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.cm_yqzdstate = new DevExpress.XtraEditors.LookUpEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.button41 = new DorvaTixControls.Controls.button.button4();
            this.btn_add = new DorvaTixControls.Button.button10();
            this.txt_ordernote = new DevExpress.XtraEditors.MemoEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_yqzdcount = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.superTimeDay1 = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_tiaoseshi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_order.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_yqzdstate.Properties)).BeginInit();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ordernote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_yqzdcount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cm_tiaoseshi
            // 
            this.cm_tiaoseshi.Location = new System.Drawing.Point(128, 231);
            this.cm_tiaoseshi.Name = "cm_tiaoseshi";
            this.cm_tiaoseshi.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cm_tiaoseshi.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cm_tiaoseshi.Properties.Appearance.Options.UseFont = true;
            this.cm_tiaoseshi.Properties.Appearance.Options.UseForeColor = true;
            this.cm_tiaoseshi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_tiaoseshi.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "调色师")});
            this.cm_tiaoseshi.Properties.NullText = "--选择选择--";
            this.cm_tiaoseshi.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_tiaoseshi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_tiaoseshi.Size = new System.Drawing.Size(203, 26);
            this.cm_tiaoseshi.TabIndex = 448;
            this.cm_tiaoseshi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cm_tiaoseshi_KeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(35, 234);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 20);
            this.label7.TabIndex = 447;
            this.label7.Text = "调 色 师 ：";
            // 
            // txt_order
            // 
            this.txt_order.Location = new System.Drawing.Point(128, 67);
            this.txt_order.Name = "txt_order";
            this.txt_order.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_order.Properties.Appearance.Options.UseFont = true;
            this.txt_order.Properties.ReadOnly = true;
            this.txt_order.Size = new System.Drawing.Size(435, 26);
            this.txt_order.TabIndex = 445;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(35, 66);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 20);
            this.label6.TabIndex = 446;
            this.label6.Text = "订单单号：";
            // 
            // cm_yqzdstate
            // 
            this.cm_yqzdstate.Location = new System.Drawing.Point(128, 190);
            this.cm_yqzdstate.Name = "cm_yqzdstate";
            this.cm_yqzdstate.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cm_yqzdstate.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cm_yqzdstate.Properties.Appearance.Options.UseFont = true;
            this.cm_yqzdstate.Properties.Appearance.Options.UseForeColor = true;
            this.cm_yqzdstate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_yqzdstate.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value", "状态")});
            this.cm_yqzdstate.Properties.NullText = "--选择选择--";
            this.cm_yqzdstate.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_yqzdstate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_yqzdstate.Size = new System.Drawing.Size(203, 26);
            this.cm_yqzdstate.TabIndex = 444;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(35, 192);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 20);
            this.label5.TabIndex = 443;
            this.label5.Text = "转档状态：";
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.panelEx3.Controls.Add(this.button41);
            this.panelEx3.Controls.Add(this.btn_add);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx3.Location = new System.Drawing.Point(1, 569);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(611, 60);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.panelEx3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 442;
            // 
            // button41
            // 
            this.button41.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button41.Location = new System.Drawing.Point(313, 13);
            this.button41.MaximumSize = new System.Drawing.Size(100, 30);
            this.button41.MinimumSize = new System.Drawing.Size(100, 30);
            this.button41.Name = "button41";
            this.button41.Size = new System.Drawing.Size(100, 30);
            this.button41.TabIndex = 3;
            this.button41.Text = "取消";
            this.button41.Click += new System.EventHandler(this.button41_Click);
            // 
            // btn_add
            // 
            this.btn_add.Location = new System.Drawing.Point(207, 13);
            this.btn_add.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_add.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(100, 30);
            this.btn_add.TabIndex = 2;
            this.btn_add.Text = "确定";
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // txt_ordernote
            // 
            this.txt_ordernote.Location = new System.Drawing.Point(128, 272);
            this.txt_ordernote.Name = "txt_ordernote";
            this.txt_ordernote.Size = new System.Drawing.Size(435, 170);
            this.txt_ordernote.TabIndex = 441;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(35, 276);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 20);
            this.label4.TabIndex = 440;
            this.label4.Text = "转档备注：";
            // 
            // txt_yqzdcount
            // 
            this.txt_yqzdcount.EditValue = "0";
            this.txt_yqzdcount.Location = new System.Drawing.Point(128, 149);
            this.txt_yqzdcount.Name = "txt_yqzdcount";
            this.txt_yqzdcount.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_yqzdcount.Properties.Appearance.Options.UseFont = true;
            this.txt_yqzdcount.Size = new System.Drawing.Size(203, 26);
            this.txt_yqzdcount.TabIndex = 436;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(35, 150);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 20);
            this.label2.TabIndex = 437;
            this.label2.Text = "转档张数：";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.Location = new System.Drawing.Point(35, 108);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(79, 20);
            this.label17.TabIndex = 433;
            this.label17.Text = "转档日期：";
            // 
            // superTimeDay1
            // 
            this.superTimeDay1.EditValue = new System.DateTime(2017, 12, 1, 19, 28, 3, 0);
            this.superTimeDay1.Location = new System.Drawing.Point(128, 108);
            this.superTimeDay1.Name = "superTimeDay1";
            this.superTimeDay1.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superTimeDay1.Properties.Appearance.Options.UseFont = true;
            this.superTimeDay1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.superTimeDay1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.superTimeDay1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.superTimeDay1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.superTimeDay1.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.superTimeDay1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.superTimeDay1.Size = new System.Drawing.Size(203, 26);
            this.superTimeDay1.TabIndex = 449;
            // 
            // Frm_AddYQZD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(613, 630);
            this.Controls.Add(this.superTimeDay1);
            this.Controls.Add(this.cm_tiaoseshi);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txt_order);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cm_yqzdstate);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.txt_ordernote);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_yqzdcount);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label17);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "Frm_AddYQZD";
            this.Text = "Frm_AddYQZD";
            this.Load += new System.EventHandler(this.Frm_AddYQZD_Load);
            this.Controls.SetChildIndex(this.label17, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txt_yqzdcount, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.txt_ordernote, 0);
            this.Controls.SetChildIndex(this.panelEx3, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.cm_yqzdstate, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.txt_order, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.cm_tiaoseshi, 0);
            this.Controls.SetChildIndex(this.superTimeDay1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.cm_tiaoseshi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_order.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_yqzdstate.Properties)).EndInit();
            this.panelEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_ordernote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_yqzdcount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
