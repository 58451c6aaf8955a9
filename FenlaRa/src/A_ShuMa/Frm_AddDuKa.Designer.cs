namespace FenlaRa.A_ShuMa
{
    partial class Frm_AddDuKa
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.txt_dressnumber = new DevExpress.XtraEditors.TextEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.txt_photocount = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_drssscount = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_changjing = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_ordernote = new DevExpress.XtraEditors.MemoEdit();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.button41 = new DorvaTixControls.Controls.button.button4();
            this.btn_add = new DorvaTixControls.Button.button10();
            this.label5 = new System.Windows.Forms.Label();
            this.cm_dkstate = new DevExpress.XtraEditors.LookUpEdit();
            this.txt_order = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.cm_sheyingzhuli = new DevExpress.XtraEditors.LookUpEdit();
            this.label7 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dressnumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_photocount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_drssscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_changjing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ordernote.Properties)).BeginInit();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cm_dkstate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_order.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_sheyingzhuli.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_dressnumber
            // 
            this.txt_dressnumber.Location = new System.Drawing.Point(133, 110);
            this.txt_dressnumber.Name = "txt_dressnumber";
            this.txt_dressnumber.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_dressnumber.Properties.Appearance.Options.UseFont = true;
            this.txt_dressnumber.Size = new System.Drawing.Size(435, 28);
            this.txt_dressnumber.TabIndex = 160;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.Location = new System.Drawing.Point(40, 108);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(95, 23);
            this.label17.TabIndex = 416;
            this.label17.Text = "礼服编号：";
            // 
            // txt_photocount
            // 
            this.txt_photocount.EditValue = "0";
            this.txt_photocount.Location = new System.Drawing.Point(133, 192);
            this.txt_photocount.Name = "txt_photocount";
            this.txt_photocount.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_photocount.Properties.Appearance.Options.UseFont = true;
            this.txt_photocount.Size = new System.Drawing.Size(435, 28);
            this.txt_photocount.TabIndex = 417;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(40, 188);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 23);
            this.label1.TabIndex = 418;
            this.label1.Text = "拍照张数：";
            // 
            // txt_drssscount
            // 
            this.txt_drssscount.EditValue = "0";
            this.txt_drssscount.Location = new System.Drawing.Point(133, 151);
            this.txt_drssscount.Name = "txt_drssscount";
            this.txt_drssscount.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_drssscount.Properties.Appearance.Options.UseFont = true;
            this.txt_drssscount.Size = new System.Drawing.Size(435, 28);
            this.txt_drssscount.TabIndex = 419;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(40, 148);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 23);
            this.label2.TabIndex = 420;
            this.label2.Text = "拍衣件数：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(40, 228);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 23);
            this.label3.TabIndex = 421;
            this.label3.Text = "拍照场景：";
            // 
            // txt_changjing
            // 
            this.txt_changjing.Location = new System.Drawing.Point(133, 233);
            this.txt_changjing.Name = "txt_changjing";
            this.txt_changjing.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_changjing.Properties.Appearance.Options.UseFont = true;
            this.txt_changjing.Size = new System.Drawing.Size(435, 28);
            this.txt_changjing.TabIndex = 422;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(40, 268);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 23);
            this.label4.TabIndex = 423;
            this.label4.Text = "修调备注：";
            // 
            // txt_ordernote
            // 
            this.txt_ordernote.Location = new System.Drawing.Point(133, 274);
            this.txt_ordernote.Name = "txt_ordernote";
            this.txt_ordernote.Size = new System.Drawing.Size(435, 170);
            this.txt_ordernote.TabIndex = 424;
            // 
            // panelEx3
            // 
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
            this.panelEx3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.panelEx3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 425;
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
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(40, 457);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 23);
            this.label5.TabIndex = 426;
            this.label5.Text = "读卡状态：";
            // 
            // cm_dkstate
            // 
            this.cm_dkstate.Location = new System.Drawing.Point(133, 457);
            this.cm_dkstate.Name = "cm_dkstate";
            this.cm_dkstate.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cm_dkstate.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cm_dkstate.Properties.Appearance.Options.UseFont = true;
            this.cm_dkstate.Properties.Appearance.Options.UseForeColor = true;
            this.cm_dkstate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_dkstate.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value", "状态")});
            this.cm_dkstate.Properties.NullText = "--选择选择--";
            this.cm_dkstate.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_dkstate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_dkstate.Size = new System.Drawing.Size(203, 28);
            this.cm_dkstate.TabIndex = 427;
            // 
            // txt_order
            // 
            this.txt_order.Location = new System.Drawing.Point(133, 69);
            this.txt_order.Name = "txt_order";
            this.txt_order.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_order.Properties.Appearance.Options.UseFont = true;
            this.txt_order.Properties.ReadOnly = true;
            this.txt_order.Size = new System.Drawing.Size(435, 28);
            this.txt_order.TabIndex = 428;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(40, 68);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(95, 23);
            this.label6.TabIndex = 429;
            this.label6.Text = "订单单号：";
            // 
            // cm_sheyingzhuli
            // 
            this.cm_sheyingzhuli.Location = new System.Drawing.Point(133, 498);
            this.cm_sheyingzhuli.Name = "cm_sheyingzhuli";
            this.cm_sheyingzhuli.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cm_sheyingzhuli.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cm_sheyingzhuli.Properties.Appearance.Options.UseFont = true;
            this.cm_sheyingzhuli.Properties.Appearance.Options.UseForeColor = true;
            this.cm_sheyingzhuli.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_sheyingzhuli.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "读卡人")});
            this.cm_sheyingzhuli.Properties.NullText = "--选择选择--";
            this.cm_sheyingzhuli.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_sheyingzhuli.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_sheyingzhuli.Size = new System.Drawing.Size(203, 28);
            this.cm_sheyingzhuli.TabIndex = 431;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(40, 499);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(95, 23);
            this.label7.TabIndex = 430;
            this.label7.Text = "读卡人员：";
            // 
            // Frm_AddDuKa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(613, 630);
            this.Controls.Add(this.cm_sheyingzhuli);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txt_order);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cm_dkstate);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.txt_ordernote);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_changjing);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_drssscount);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_photocount);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_dressnumber);
            this.Controls.Add(this.label17);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "Frm_AddDuKa";
            this.Text = "Frm_AddDuKa";
            this.Load += new System.EventHandler(this.Frm_AddDuKa_Load);
            this.Controls.SetChildIndex(this.label17, 0);
            this.Controls.SetChildIndex(this.txt_dressnumber, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.txt_photocount, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txt_drssscount, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.txt_changjing, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.txt_ordernote, 0);
            this.Controls.SetChildIndex(this.panelEx3, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.cm_dkstate, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.txt_order, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.cm_sheyingzhuli, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txt_dressnumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_photocount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_drssscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_changjing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ordernote.Properties)).EndInit();
            this.panelEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cm_dkstate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_order.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_sheyingzhuli.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txt_dressnumber;
        private System.Windows.Forms.Label label17;
        private DevExpress.XtraEditors.TextEdit txt_photocount;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit txt_drssscount;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit txt_changjing;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.MemoEdit txt_ordernote;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DorvaTixControls.Controls.button.button4 button41;
        private DorvaTixControls.Button.button10 btn_add;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.LookUpEdit cm_dkstate;
        private DevExpress.XtraEditors.TextEdit txt_order;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.LookUpEdit cm_sheyingzhuli;
        private System.Windows.Forms.Label label7;
    }
}
