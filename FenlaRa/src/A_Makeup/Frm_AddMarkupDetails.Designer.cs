namespace FenlaRa.A_Makeup
{
    partial class Frm_AddMarkupDetails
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
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_amount = new DevExpress.XtraEditors.TextEdit();
            this.look_makeupItems = new DevExpress.XtraEditors.LookUpEdit();
            this.txt_makeup_price = new DevExpress.XtraEditors.TextEdit();
            this.txt_makeup_total = new DevExpress.XtraEditors.TextEdit();
            this.look_makeuptype = new DevExpress.XtraEditors.LookUpEdit();
            this.look_makeupman = new DevExpress.XtraEditors.LookUpEdit();
            this.look_sellman = new DevExpress.XtraEditors.LookUpEdit();
            this.btn_add_c = new DorvaTixControls.Button.button10();
            this.btn_cancel_c = new DorvaTixControls.Controls.button.button4();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_makeupItems.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_makeup_price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_makeup_total.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_makeuptype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_makeupman.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_sellman.Properties)).BeginInit();
            this.panelEx3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(41, 272);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 21);
            this.label3.TabIndex = 299;
            this.label3.Text = "服务人员：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(41, 225);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 21);
            this.label1.TabIndex = 297;
            this.label1.Text = "化 妆 师：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(356, 180);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(58, 21);
            this.label10.TabIndex = 295;
            this.label10.Text = "小计：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(217, 180);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 21);
            this.label6.TabIndex = 293;
            this.label6.Text = "价格：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(41, 84);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 21);
            this.label7.TabIndex = 291;
            this.label7.Text = "项目类型：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(41, 178);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 21);
            this.label5.TabIndex = 289;
            this.label5.Text = "项目数量：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(41, 131);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 21);
            this.label4.TabIndex = 287;
            this.label4.Text = "化妆项目：";
            // 
            // txt_amount
            // 
            this.txt_amount.Location = new System.Drawing.Point(133, 177);
            this.txt_amount.Name = "txt_amount";
            this.txt_amount.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_amount.Properties.Appearance.Options.UseFont = true;
            this.txt_amount.Properties.Mask.EditMask = "[0-9]*";
            this.txt_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_amount.Properties.MaxLength = 6;
            this.txt_amount.Size = new System.Drawing.Size(78, 28);
            this.txt_amount.TabIndex = 3;
            this.txt_amount.TextChanged += new System.EventHandler(this.txt_amount_TextChanged);
            this.txt_amount.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // look_makeupItems
            // 
            this.look_makeupItems.Location = new System.Drawing.Point(133, 129);
            this.look_makeupItems.Name = "look_makeupItems";
            this.look_makeupItems.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.look_makeupItems.Properties.Appearance.Options.UseFont = true;
            this.look_makeupItems.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.look_makeupItems.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("item_name", "化妆项目")});
            this.look_makeupItems.Properties.NullText = "";
            this.look_makeupItems.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.look_makeupItems.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.look_makeupItems.Size = new System.Drawing.Size(356, 28);
            this.look_makeupItems.TabIndex = 2;
            this.look_makeupItems.EditValueChanged += new System.EventHandler(this.look_makeupItems_EditValueChanged);
            // 
            // txt_makeup_price
            // 
            this.txt_makeup_price.Location = new System.Drawing.Point(274, 177);
            this.txt_makeup_price.Name = "txt_makeup_price";
            this.txt_makeup_price.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_makeup_price.Properties.Appearance.Options.UseFont = true;
            this.txt_makeup_price.Properties.Mask.EditMask = "########.#0";
            this.txt_makeup_price.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_makeup_price.Properties.MaxLength = 8;
            this.txt_makeup_price.Size = new System.Drawing.Size(78, 28);
            this.txt_makeup_price.TabIndex = 4;
            this.txt_makeup_price.TextChanged += new System.EventHandler(this.txt_amount_TextChanged);
            // 
            // txt_makeup_total
            // 
            this.txt_makeup_total.Location = new System.Drawing.Point(411, 177);
            this.txt_makeup_total.Name = "txt_makeup_total";
            this.txt_makeup_total.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_makeup_total.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_makeup_total.Properties.Appearance.Options.UseBackColor = true;
            this.txt_makeup_total.Properties.Appearance.Options.UseFont = true;
            this.txt_makeup_total.Properties.Mask.EditMask = "########.#0";
            this.txt_makeup_total.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_makeup_total.Properties.ReadOnly = true;
            this.txt_makeup_total.Size = new System.Drawing.Size(78, 28);
            this.txt_makeup_total.TabIndex = 5;
            // 
            // look_makeuptype
            // 
            this.look_makeuptype.Location = new System.Drawing.Point(133, 81);
            this.look_makeuptype.Name = "look_makeuptype";
            this.look_makeuptype.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.look_makeuptype.Properties.Appearance.Options.UseFont = true;
            this.look_makeuptype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.look_makeuptype.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ckssubtype", "项目类型")});
            this.look_makeuptype.Properties.NullText = "";
            this.look_makeuptype.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.look_makeuptype.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.look_makeuptype.Size = new System.Drawing.Size(356, 28);
            this.look_makeuptype.TabIndex = 1;
            this.look_makeuptype.TextChanged += new System.EventHandler(this.look_makeuptype_TextChanged);
            // 
            // look_makeupman
            // 
            this.look_makeupman.Location = new System.Drawing.Point(133, 224);
            this.look_makeupman.Name = "look_makeupman";
            this.look_makeupman.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.look_makeupman.Properties.Appearance.Options.UseFont = true;
            this.look_makeupman.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.look_makeupman.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "化妆师")});
            this.look_makeupman.Properties.NullText = "";
            this.look_makeupman.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.look_makeupman.Size = new System.Drawing.Size(219, 28);
            this.look_makeupman.TabIndex = 6;
            this.look_makeupman.KeyDown += new System.Windows.Forms.KeyEventHandler(this.look_makeupman_KeyDown);
            // 
            // look_sellman
            // 
            this.look_sellman.Location = new System.Drawing.Point(133, 269);
            this.look_sellman.Name = "look_sellman";
            this.look_sellman.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.look_sellman.Properties.Appearance.Options.UseFont = true;
            this.look_sellman.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.look_sellman.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "服务人员")});
            this.look_sellman.Properties.NullText = "";
            this.look_sellman.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.look_sellman.Size = new System.Drawing.Size(219, 28);
            this.look_sellman.TabIndex = 7;
            this.look_sellman.KeyDown += new System.Windows.Forms.KeyEventHandler(this.look_makeupman_KeyDown);
            // 
            // btn_add_c
            // 
            this.btn_add_c.Location = new System.Drawing.Point(162, 12);
            this.btn_add_c.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_add_c.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_add_c.Name = "btn_add_c";
            this.btn_add_c.Size = new System.Drawing.Size(100, 30);
            this.btn_add_c.TabIndex = 8;
            this.btn_add_c.Text = "确定";
            this.btn_add_c.Click += new System.EventHandler(this.btn_add_c_Click);
            // 
            // btn_cancel_c
            // 
            this.btn_cancel_c.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_cancel_c.Location = new System.Drawing.Point(269, 12);
            this.btn_cancel_c.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_cancel_c.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_cancel_c.Name = "btn_cancel_c";
            this.btn_cancel_c.Size = new System.Drawing.Size(100, 30);
            this.btn_cancel_c.TabIndex = 9;
            this.btn_cancel_c.Text = "取消";
            this.btn_cancel_c.Click += new System.EventHandler(this.btn_cancel_c_Click);
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.btn_cancel_c);
            this.panelEx3.Controls.Add(this.btn_add_c);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx3.Location = new System.Drawing.Point(0, 510);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(540, 60);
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
            // Frm_AddMarkupDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 570);
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.look_sellman);
            this.Controls.Add(this.look_makeupman);
            this.Controls.Add(this.look_makeuptype);
            this.Controls.Add(this.txt_makeup_total);
            this.Controls.Add(this.txt_makeup_price);
            this.Controls.Add(this.txt_amount);
            this.Controls.Add(this.look_makeupItems);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Formtext = "化妆内容";
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "Frm_AddMarkupDetails";
            this.Text = "Frm_AddMarkDetails";
            this.Load += new System.EventHandler(this.Frm_AddMarkupDetails_Load);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.label10, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.look_makeupItems, 0);
            this.Controls.SetChildIndex(this.txt_amount, 0);
            this.Controls.SetChildIndex(this.txt_makeup_price, 0);
            this.Controls.SetChildIndex(this.txt_makeup_total, 0);
            this.Controls.SetChildIndex(this.look_makeuptype, 0);
            this.Controls.SetChildIndex(this.look_makeupman, 0);
            this.Controls.SetChildIndex(this.look_sellman, 0);
            this.Controls.SetChildIndex(this.panelEx3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txt_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_makeupItems.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_makeup_price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_makeup_total.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_makeuptype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_makeupman.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_sellman.Properties)).EndInit();
            this.panelEx3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit txt_amount;
        private DevExpress.XtraEditors.LookUpEdit look_makeupItems;
        private DevExpress.XtraEditors.TextEdit txt_makeup_price;
        private DevExpress.XtraEditors.TextEdit txt_makeup_total;
        private DevExpress.XtraEditors.LookUpEdit look_makeuptype;
        private DevExpress.XtraEditors.LookUpEdit look_makeupman;
        private DevExpress.XtraEditors.LookUpEdit look_sellman;
        private DorvaTixControls.Button.button10 btn_add_c;
        private DorvaTixControls.Controls.button.button4 btn_cancel_c;
        private DevComponents.DotNetBar.PanelEx panelEx3;
    }
}
