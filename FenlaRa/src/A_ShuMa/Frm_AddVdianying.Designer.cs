namespace FenlaRa.A_ShuMa
{
    partial class Frm_AddVdianying
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.superTimeDay1 = new DevExpress.XtraEditors.DateEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.cm_jianjishi = new DevExpress.XtraEditors.LookUpEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_order = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.cm_jjstate = new DevExpress.XtraEditors.LookUpEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.button41 = new DorvaTixControls.Controls.button.button4();
            this.btn_add = new DorvaTixControls.Button.button10();
            this.txt_ordernote = new DevExpress.XtraEditors.MemoEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_jjphotocount = new DevExpress.XtraEditors.TextEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_email = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_jianjishi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_order.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_jjstate.Properties)).BeginInit();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ordernote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_jjphotocount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_email.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // superTimeDay1
            // 
            this.superTimeDay1.EditValue = new System.DateTime(2017, 12, 1, 19, 28, 3, 0);
            this.superTimeDay1.Location = new System.Drawing.Point(133, 151);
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
            this.superTimeDay1.TabIndex = 484;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label1.Location = new System.Drawing.Point(40, 152);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 20);
            this.label1.TabIndex = 483;
            this.label1.Tag = "";
            this.label1.Text = "完成日期：";
            // 
            // cm_jianjishi
            // 
            this.cm_jianjishi.Location = new System.Drawing.Point(133, 417);
            this.cm_jianjishi.Name = "cm_jianjishi";
            this.cm_jianjishi.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.cm_jianjishi.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cm_jianjishi.Properties.Appearance.Options.UseFont = true;
            this.cm_jianjishi.Properties.Appearance.Options.UseForeColor = true;
            this.cm_jianjishi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_jianjishi.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "剪辑师")});
            this.cm_jianjishi.Properties.NullText = "--选择选择--";
            this.cm_jianjishi.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_jianjishi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_jianjishi.Size = new System.Drawing.Size(203, 26);
            this.cm_jianjishi.TabIndex = 482;
            this.cm_jianjishi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cm_jianjishi_KeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(40, 418);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 20);
            this.label7.TabIndex = 481;
            this.label7.Text = "剪 辑 师 ：";
            // 
            // txt_order
            // 
            this.txt_order.Location = new System.Drawing.Point(133, 67);
            this.txt_order.Name = "txt_order";
            this.txt_order.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_order.Properties.Appearance.Options.UseFont = true;
            this.txt_order.Properties.ReadOnly = true;
            this.txt_order.Size = new System.Drawing.Size(435, 26);
            this.txt_order.TabIndex = 479;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label6.Location = new System.Drawing.Point(40, 66);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 20);
            this.label6.TabIndex = 480;
            this.label6.Text = "订单单号：";
            // 
            // cm_jjstate
            // 
            this.cm_jjstate.Location = new System.Drawing.Point(133, 379);
            this.cm_jjstate.Name = "cm_jjstate";
            this.cm_jjstate.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.cm_jjstate.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cm_jjstate.Properties.Appearance.Options.UseFont = true;
            this.cm_jjstate.Properties.Appearance.Options.UseForeColor = true;
            this.cm_jjstate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_jjstate.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value", "状态")});
            this.cm_jjstate.Properties.NullText = "--选择选择--";
            this.cm_jjstate.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_jjstate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_jjstate.Size = new System.Drawing.Size(203, 26);
            this.cm_jjstate.TabIndex = 478;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(40, 380);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 20);
            this.label5.TabIndex = 477;
            this.label5.Text = "剪辑状态：";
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
            this.panelEx3.TabIndex = 476;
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
            this.txt_ordernote.Location = new System.Drawing.Point(133, 188);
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
            this.label4.Location = new System.Drawing.Point(40, 182);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 20);
            this.label4.TabIndex = 474;
            this.label4.Text = "备    注  ：";
            // 
            // txt_jjphotocount
            // 
            this.txt_jjphotocount.EditValue = "0";
            this.txt_jjphotocount.Location = new System.Drawing.Point(133, 108);
            this.txt_jjphotocount.Name = "txt_jjphotocount";
            this.txt_jjphotocount.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_jjphotocount.Properties.Appearance.Options.UseFont = true;
            this.txt_jjphotocount.Size = new System.Drawing.Size(435, 26);
            this.txt_jjphotocount.TabIndex = 470;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label17.Location = new System.Drawing.Point(40, 108);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(79, 20);
            this.label17.TabIndex = 471;
            this.label17.Text = "照片张数：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(40, 459);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 20);
            this.label2.TabIndex = 485;
            this.label2.Text = "上传邮箱：";
            // 
            // txt_email
            // 
            this.txt_email.Location = new System.Drawing.Point(133, 457);
            this.txt_email.Name = "txt_email";
            this.txt_email.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_email.Properties.Appearance.Options.UseFont = true;
            this.txt_email.Size = new System.Drawing.Size(435, 26);
            this.txt_email.TabIndex = 486;
            // 
            // Frm_AddVdianying
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(613, 630);
            this.Controls.Add(this.txt_email);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.superTimeDay1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cm_jianjishi);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txt_order);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cm_jjstate);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.txt_ordernote);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_jjphotocount);
            this.Controls.Add(this.label17);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "Frm_AddVdianying";
            this.Text = "Frm_AddVdianying";
            this.Load += new System.EventHandler(this.Frm_AddVdianying_Load);
            this.Controls.SetChildIndex(this.label17, 0);
            this.Controls.SetChildIndex(this.txt_jjphotocount, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.txt_ordernote, 0);
            this.Controls.SetChildIndex(this.panelEx3, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.cm_jjstate, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.txt_order, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.cm_jianjishi, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.superTimeDay1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txt_email, 0);
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_jianjishi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_order.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_jjstate.Properties)).EndInit();
            this.panelEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_ordernote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_jjphotocount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_email.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.DateEdit superTimeDay1;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.LookUpEdit cm_jianjishi;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.TextEdit txt_order;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.LookUpEdit cm_jjstate;
        private System.Windows.Forms.Label label5;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DorvaTixControls.Controls.button.button4 button41;
        private DorvaTixControls.Button.button10 btn_add;
        private DevExpress.XtraEditors.MemoEdit txt_ordernote;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit txt_jjphotocount;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit txt_email;
    }
}
