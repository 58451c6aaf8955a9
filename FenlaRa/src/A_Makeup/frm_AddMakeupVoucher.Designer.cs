namespace FenlaRa.A_Makeup
{
    partial class Frm_AddMakeupVoucher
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
            this.label9 = new System.Windows.Forms.Label();
            this.chk_state = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.look_vouchername = new DevExpress.XtraEditors.LookUpEdit();
            this.txt_money = new DevExpress.XtraEditors.TextEdit();
            this.look_sellman = new DevExpress.XtraEditors.LookUpEdit();
            this.btn_add = new DorvaTixControls.Button.button10();
            this.btn_cancel = new DorvaTixControls.Controls.button.button4();
            this.super_update = new DevExpress.XtraEditors.DateEdit();
            this.txt_makeuptime = new DevExpress.XtraEditors.TextEdit();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.txt_remarks = new DevExpress.XtraEditors.MemoEdit();
            this.cm_shop = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit2 = new DevExpress.XtraEditors.LookUpEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.look_vouchername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_money.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_sellman.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_update.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_update.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_makeuptime.Properties)).BeginInit();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_remarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_shop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(25, 255);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(90, 21);
            this.label9.TabIndex = 275;
            this.label9.Text = "化妆备注：";
            // 
            // chk_state
            // 
            this.chk_state.AutoSize = true;
            this.chk_state.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chk_state.Location = new System.Drawing.Point(360, 198);
            this.chk_state.Name = "chk_state";
            this.chk_state.Size = new System.Drawing.Size(77, 25);
            this.chk_state.TabIndex = 6;
            this.chk_state.Text = "已完成";
            this.chk_state.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(279, 198);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(90, 21);
            this.label8.TabIndex = 273;
            this.label8.Text = "完成状态：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(25, 198);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 21);
            this.label7.TabIndex = 271;
            this.label7.Text = "服务人员：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(25, 387);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 21);
            this.label5.TabIndex = 267;
            this.label5.Text = "本单金额：";
            this.label5.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(25, 106);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 21);
            this.label4.TabIndex = 265;
            this.label4.Text = "单据名称：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(279, 152);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 21);
            this.label3.TabIndex = 263;
            this.label3.Text = "化妆时间：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(25, 152);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 21);
            this.label1.TabIndex = 262;
            this.label1.Text = "化妆日期：";
            // 
            // look_vouchername
            // 
            this.look_vouchername.Location = new System.Drawing.Point(112, 103);
            this.look_vouchername.Name = "look_vouchername";
            this.look_vouchername.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.look_vouchername.Properties.Appearance.Options.UseFont = true;
            this.look_vouchername.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.look_vouchername.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("MakeupDocuments", "单据名称")});
            this.look_vouchername.Properties.NullText = "";
            this.look_vouchername.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.look_vouchername.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.look_vouchername.Size = new System.Drawing.Size(406, 28);
            this.look_vouchername.TabIndex = 2;
            // 
            // txt_money
            // 
            this.txt_money.Location = new System.Drawing.Point(114, 384);
            this.txt_money.Name = "txt_money";
            this.txt_money.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_money.Properties.Appearance.Options.UseFont = true;
            this.txt_money.Properties.Mask.EditMask = "########.#0";
            this.txt_money.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_money.Size = new System.Drawing.Size(130, 28);
            this.txt_money.TabIndex = 8;
            this.txt_money.Visible = false;
            // 
            // look_sellman
            // 
            this.look_sellman.Location = new System.Drawing.Point(112, 196);
            this.look_sellman.Name = "look_sellman";
            this.look_sellman.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.look_sellman.Properties.Appearance.Options.UseFont = true;
            this.look_sellman.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.look_sellman.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "服务人员")});
            this.look_sellman.Properties.NullText = "";
            this.look_sellman.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.look_sellman.Size = new System.Drawing.Size(161, 28);
            this.look_sellman.TabIndex = 5;
            this.look_sellman.KeyDown += new System.Windows.Forms.KeyEventHandler(this.look_sellman_KeyDown);
            // 
            // btn_add
            // 
            this.btn_add.Location = new System.Drawing.Point(174, 14);
            this.btn_add.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_add.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(100, 30);
            this.btn_add.TabIndex = 0;
            this.btn_add.Text = "确定";
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_cancel.Location = new System.Drawing.Point(281, 14);
            this.btn_cancel.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_cancel.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(100, 30);
            this.btn_cancel.TabIndex = 1;
            this.btn_cancel.Text = "取消";
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // super_update
            // 
            this.super_update.EditValue = null;
            this.super_update.Location = new System.Drawing.Point(112, 150);
            this.super_update.Name = "super_update";
            this.super_update.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.super_update.Properties.Appearance.Options.UseFont = true;
            this.super_update.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.super_update.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.super_update.Size = new System.Drawing.Size(165, 28);
            this.super_update.TabIndex = 3;
            // 
            // txt_makeuptime
            // 
            this.txt_makeuptime.Location = new System.Drawing.Point(357, 150);
            this.txt_makeuptime.Name = "txt_makeuptime";
            this.txt_makeuptime.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_makeuptime.Properties.Appearance.Options.UseFont = true;
            this.txt_makeuptime.Properties.Mask.EditMask = "([0-1]{1}[0-9]{1}[0-5]{1}[0-9]{1})|(2[0-3]{1}[0-5]{1}[0-9]{1})";
            this.txt_makeuptime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_makeuptime.Properties.MaxLength = 4;
            this.txt_makeuptime.Size = new System.Drawing.Size(161, 28);
            this.txt_makeuptime.TabIndex = 4;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.btn_cancel);
            this.panelEx3.Controls.Add(this.btn_add);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx3.Location = new System.Drawing.Point(1, 509);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(538, 60);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.panelEx3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 399;
            // 
            // txt_remarks
            // 
            this.txt_remarks.Location = new System.Drawing.Point(114, 244);
            this.txt_remarks.Name = "txt_remarks";
            this.txt_remarks.Size = new System.Drawing.Size(399, 127);
            this.txt_remarks.TabIndex = 7;
            // 
            // cm_shop
            // 
            this.cm_shop.Location = new System.Drawing.Point(357, 55);
            this.cm_shop.Name = "cm_shop";
            this.cm_shop.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cm_shop.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cm_shop.Properties.Appearance.Options.UseFont = true;
            this.cm_shop.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_shop.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("shop_name", "服务店面")});
            this.cm_shop.Properties.ImmediatePopup = true;
            this.cm_shop.Properties.NullText = "--服务店面--";
            this.cm_shop.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_shop.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_shop.Size = new System.Drawing.Size(161, 28);
            this.cm_shop.TabIndex = 1;
            // 
            // lookUpEdit2
            // 
            this.lookUpEdit2.Location = new System.Drawing.Point(112, 55);
            this.lookUpEdit2.Name = "lookUpEdit2";
            this.lookUpEdit2.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit2.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("brandclass", "事业部")});
            this.lookUpEdit2.Properties.NullText = "--服务店面--";
            this.lookUpEdit2.Size = new System.Drawing.Size(165, 28);
            this.lookUpEdit2.TabIndex = 0;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(25, 57);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(88, 23);
            this.label11.TabIndex = 404;
            this.label11.Text = "事 业 部：";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label51.Location = new System.Drawing.Point(279, 57);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(95, 23);
            this.label51.TabIndex = 405;
            this.label51.Text = "服务店面：";
            // 
            // Frm_AddMakeupVoucher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 570);
            this.Controls.Add(this.cm_shop);
            this.Controls.Add(this.lookUpEdit2);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label51);
            this.Controls.Add(this.txt_remarks);
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.look_vouchername);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_makeuptime);
            this.Controls.Add(this.super_update);
            this.Controls.Add(this.look_sellman);
            this.Controls.Add(this.txt_money);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.chk_state);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Formtext = "化妆单据";
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "Frm_AddMakeupVoucher";
            this.Text = "A_AddMakeupVoucher";
            this.Load += new System.EventHandler(this.Frm_AddMakeupVoucher_Load);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.chk_state, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.txt_money, 0);
            this.Controls.SetChildIndex(this.look_sellman, 0);
            this.Controls.SetChildIndex(this.super_update, 0);
            this.Controls.SetChildIndex(this.txt_makeuptime, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.look_vouchername, 0);
            this.Controls.SetChildIndex(this.panelEx3, 0);
            this.Controls.SetChildIndex(this.txt_remarks, 0);
            this.Controls.SetChildIndex(this.label51, 0);
            this.Controls.SetChildIndex(this.label11, 0);
            this.Controls.SetChildIndex(this.lookUpEdit2, 0);
            this.Controls.SetChildIndex(this.cm_shop, 0);
            ((System.ComponentModel.ISupportInitialize)(this.look_vouchername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_money.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_sellman.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_update.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_update.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_makeuptime.Properties)).EndInit();
            this.panelEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_remarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_shop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit2.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox chk_state;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.LookUpEdit look_vouchername;
        private DevExpress.XtraEditors.TextEdit txt_money;
        private DevExpress.XtraEditors.LookUpEdit look_sellman;
        private DorvaTixControls.Button.button10 btn_add;
        private DorvaTixControls.Controls.button.button4 btn_cancel;
        private DevExpress.XtraEditors.DateEdit super_update;
        private DevExpress.XtraEditors.TextEdit txt_makeuptime;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevExpress.XtraEditors.MemoEdit txt_remarks;
        private DevExpress.XtraEditors.LookUpEdit cm_shop;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label51;
    }
}
