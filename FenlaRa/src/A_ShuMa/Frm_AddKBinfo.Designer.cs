namespace FenlaRa.A_ShuMa
{
    partial class Frm_AddKBinfo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.superTimeDay1 = new DevExpress.XtraEditors.DateEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.cm_jingxiushi = new DevExpress.XtraEditors.LookUpEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_order = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.cm_jxstate = new DevExpress.XtraEditors.LookUpEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_ordernote = new DevExpress.XtraEditors.MemoEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_jxcount = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_sjcount = new DevExpress.XtraEditors.TextEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.button41 = new DorvaTixControls.Controls.button.button4();
            this.btn_add = new DorvaTixControls.Button.button10();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_jingxiushi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_order.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_jxstate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ordernote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_jxcount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sjcount.Properties)).BeginInit();
            this.panelEx3.SuspendLayout();
            this.SuspendLayout();
            // 
            // superTimeDay1
            // 
            this.superTimeDay1.EditValue = new System.DateTime(2017, 12, 1, 19, 28, 3, 0);
            this.superTimeDay1.Location = new System.Drawing.Point(133, 185);
            this.superTimeDay1.Name = "superTimeDay1";
            this.superTimeDay1.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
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
            this.superTimeDay1.TabIndex = 483;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label1.Location = new System.Drawing.Point(40, 186);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 20);
            this.label1.TabIndex = 482;
            this.label1.Tag = "";
            this.label1.Text = "完成日期：";
            // 
            // cm_jingxiushi
            // 
            this.cm_jingxiushi.Location = new System.Drawing.Point(133, 444);
            this.cm_jingxiushi.Name = "cm_jingxiushi";
            this.cm_jingxiushi.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.cm_jingxiushi.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cm_jingxiushi.Properties.Appearance.Options.UseFont = true;
            this.cm_jingxiushi.Properties.Appearance.Options.UseForeColor = true;
            this.cm_jingxiushi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_jingxiushi.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "校稿人员")});
            this.cm_jingxiushi.Properties.NullText = "--选择选择--";
            this.cm_jingxiushi.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_jingxiushi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_jingxiushi.Size = new System.Drawing.Size(203, 26);
            this.cm_jingxiushi.TabIndex = 481;
            this.cm_jingxiushi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cm_jxstate_KeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(40, 445);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(79, 20);
            this.label7.TabIndex = 480;
            this.label7.Text = "校稿人员：";
            // 
            // txt_order
            // 
            this.txt_order.Location = new System.Drawing.Point(133, 67);
            this.txt_order.Name = "txt_order";
            this.txt_order.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_order.Properties.Appearance.Options.UseFont = true;
            this.txt_order.Properties.ReadOnly = true;
            this.txt_order.Size = new System.Drawing.Size(435, 26);
            this.txt_order.TabIndex = 478;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label6.Location = new System.Drawing.Point(40, 66);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 20);
            this.label6.TabIndex = 479;
            this.label6.Text = "订单单号：";
            // 
            // cm_jxstate
            // 
            this.cm_jxstate.Location = new System.Drawing.Point(133, 406);
            this.cm_jxstate.Name = "cm_jxstate";
            this.cm_jxstate.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.cm_jxstate.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cm_jxstate.Properties.Appearance.Options.UseFont = true;
            this.cm_jxstate.Properties.Appearance.Options.UseForeColor = true;
            this.cm_jxstate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_jxstate.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value", "状态")});
            this.cm_jxstate.Properties.NullText = "--选择选择--";
            this.cm_jxstate.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_jxstate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_jxstate.Size = new System.Drawing.Size(203, 26);
            this.cm_jxstate.TabIndex = 477;
            this.cm_jxstate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cm_jxstate_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(40, 407);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 20);
            this.label5.TabIndex = 476;
            this.label5.Text = "校稿状态：";
            // 
            // txt_ordernote
            // 
            this.txt_ordernote.Location = new System.Drawing.Point(133, 222);
            this.txt_ordernote.Name = "txt_ordernote";
            this.txt_ordernote.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_ordernote.Properties.Appearance.Options.UseFont = true;
            this.txt_ordernote.Size = new System.Drawing.Size(435, 170);
            this.txt_ordernote.TabIndex = 475;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label4.Location = new System.Drawing.Point(40, 216);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 20);
            this.label4.TabIndex = 474;
            this.label4.Text = "校稿备注：";
            // 
            // txt_jxcount
            // 
            this.txt_jxcount.EditValue = "0";
            this.txt_jxcount.Location = new System.Drawing.Point(133, 149);
            this.txt_jxcount.Name = "txt_jxcount";
            this.txt_jxcount.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_jxcount.Properties.Appearance.Options.UseFont = true;
            this.txt_jxcount.Size = new System.Drawing.Size(435, 26);
            this.txt_jxcount.TabIndex = 472;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label2.Location = new System.Drawing.Point(40, 147);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 20);
            this.label2.TabIndex = 473;
            this.label2.Text = "精修张数：";
            // 
            // txt_sjcount
            // 
            this.txt_sjcount.EditValue = "0";
            this.txt_sjcount.Location = new System.Drawing.Point(133, 108);
            this.txt_sjcount.Name = "txt_sjcount";
            this.txt_sjcount.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_sjcount.Properties.Appearance.Options.UseFont = true;
            this.txt_sjcount.Size = new System.Drawing.Size(435, 26);
            this.txt_sjcount.TabIndex = 470;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label17.Location = new System.Drawing.Point(40, 108);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(79, 20);
            this.label17.TabIndex = 471;
            this.label17.Text = "设计张数：";
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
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
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 486;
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
            // Frm_AddKBinfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(613, 630);
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.superTimeDay1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cm_jingxiushi);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txt_order);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cm_jxstate);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_ordernote);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_jxcount);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_sjcount);
            this.Controls.Add(this.label17);
            this.Formtext = "添加校稿";
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximumSize = new System.Drawing.Size(613, 630);
            this.Name = "Frm_AddKBinfo";
            this.Text = "添加校稿";
            this.Load += new System.EventHandler(this.Frm_AddKBinfo_Load);
            this.Controls.SetChildIndex(this.label17, 0);
            this.Controls.SetChildIndex(this.txt_sjcount, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txt_jxcount, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.txt_ordernote, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.cm_jxstate, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.txt_order, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.cm_jingxiushi, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.superTimeDay1, 0);
            this.Controls.SetChildIndex(this.panelEx3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_jingxiushi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_order.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_jxstate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ordernote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_jxcount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sjcount.Properties)).EndInit();
            this.panelEx3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.DateEdit superTimeDay1;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.LookUpEdit cm_jingxiushi;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.TextEdit txt_order;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.LookUpEdit cm_jxstate;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.MemoEdit txt_ordernote;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit txt_jxcount;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit txt_sjcount;
        private System.Windows.Forms.Label label17;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DorvaTixControls.Controls.button.button4 button41;
        private DorvaTixControls.Button.button10 btn_add;
    }
}
