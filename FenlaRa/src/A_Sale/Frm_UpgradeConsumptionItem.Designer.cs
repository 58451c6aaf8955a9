namespace FenlaRa.A_Sale
{
    partial class Frm_UpgradeConsumptionItem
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

        private void InitializeComponent()
        {
            this.txt_remarks = new MetroFramework.Controls.MetroTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btn_add = new DorvaTixControls.Button.button10();
            this.btn_cancels = new DorvaTixControls.Controls.button.button4();
            this.txt_Yconsumptionname = new DevExpress.XtraEditors.TextEdit();
            this.txt_Yamount = new DevExpress.XtraEditors.TextEdit();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.txt_Yprice = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_Ytotal = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_Yitempagecount = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.cmb_categories = new DevExpress.XtraEditors.LookUpEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.cmb_Zlb = new DevExpress.XtraEditors.LookUpEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_total = new DevExpress.XtraEditors.TextEdit();
            this.txt_price = new DevExpress.XtraEditors.TextEdit();
            this.txt_amount = new DevExpress.XtraEditors.TextEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_itempagecount = new DevExpress.XtraEditors.TextEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.cmb_consumptionname = new DevExpress.XtraEditors.LookUpEdit();
            this.ch_issources = new System.Windows.Forms.CheckBox();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_fc = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Yconsumptionname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Yamount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Yprice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Ytotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Yitempagecount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_categories.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Zlb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_itempagecount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_consumptionname.Properties)).BeginInit();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fc.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_remarks
            // 
            this.txt_remarks.CustomButton.Image = null;
            this.txt_remarks.CustomButton.Location = new System.Drawing.Point(252, 2);
            this.txt_remarks.CustomButton.Name = "";
            this.txt_remarks.CustomButton.Size = new System.Drawing.Size(101, 101);
            this.txt_remarks.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txt_remarks.CustomButton.TabIndex = 1;
            this.txt_remarks.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txt_remarks.CustomButton.UseSelectable = true;
            this.txt_remarks.CustomButton.Visible = false;
            this.txt_remarks.Lines = new string[0];
            this.txt_remarks.Location = new System.Drawing.Point(132, 368);
            this.txt_remarks.MaxLength = 32767;
            this.txt_remarks.Multiline = true;
            this.txt_remarks.Name = "txt_remarks";
            this.txt_remarks.PasswordChar = '\0';
            this.txt_remarks.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_remarks.SelectedText = "";
            this.txt_remarks.SelectionLength = 0;
            this.txt_remarks.SelectionStart = 0;
            this.txt_remarks.ShortcutsEnabled = true;
            this.txt_remarks.Size = new System.Drawing.Size(356, 106);
            this.txt_remarks.TabIndex = 278;
            this.txt_remarks.UseSelectable = true;
            this.txt_remarks.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txt_remarks.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(52, 380);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(83, 20);
            this.label7.TabIndex = 279;
            this.label7.Text = "升级备注 ：";
            // 
            // btn_add
            // 
            this.btn_add.Location = new System.Drawing.Point(178, 10);
            this.btn_add.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_add.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(100, 30);
            this.btn_add.TabIndex = 167;
            this.btn_add.Text = "确认";
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // btn_cancels
            // 
            this.btn_cancels.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_cancels.Location = new System.Drawing.Point(284, 10);
            this.btn_cancels.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_cancels.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_cancels.Name = "btn_cancels";
            this.btn_cancels.Size = new System.Drawing.Size(100, 30);
            this.btn_cancels.TabIndex = 166;
            this.btn_cancels.Text = "取消";
            this.btn_cancels.Click += new System.EventHandler(this.btn_cancels_Click);
            // 
            // txt_Yconsumptionname
            // 
            this.txt_Yconsumptionname.Location = new System.Drawing.Point(132, 65);
            this.txt_Yconsumptionname.Name = "txt_Yconsumptionname";
            this.txt_Yconsumptionname.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_Yconsumptionname.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Yconsumptionname.Properties.Appearance.Options.UseBackColor = true;
            this.txt_Yconsumptionname.Properties.Appearance.Options.UseFont = true;
            this.txt_Yconsumptionname.Properties.ReadOnly = true;
            this.txt_Yconsumptionname.Size = new System.Drawing.Size(356, 26);
            this.txt_Yconsumptionname.TabIndex = 376;
            // 
            // txt_Yamount
            // 
            this.txt_Yamount.Location = new System.Drawing.Point(132, 110);
            this.txt_Yamount.Name = "txt_Yamount";
            this.txt_Yamount.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_Yamount.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Yamount.Properties.Appearance.Options.UseBackColor = true;
            this.txt_Yamount.Properties.Appearance.Options.UseFont = true;
            this.txt_Yamount.Properties.ReadOnly = true;
            this.txt_Yamount.Size = new System.Drawing.Size(45, 26);
            this.txt_Yamount.TabIndex = 375;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label35.Location = new System.Drawing.Point(70, 113);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(65, 20);
            this.label35.TabIndex = 374;
            this.label35.Text = "原数量：";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label36.Location = new System.Drawing.Point(42, 68);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(93, 20);
            this.label36.TabIndex = 373;
            this.label36.Text = "原消费项目：";
            // 
            // txt_Yprice
            // 
            this.txt_Yprice.Location = new System.Drawing.Point(303, 110);
            this.txt_Yprice.Name = "txt_Yprice";
            this.txt_Yprice.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_Yprice.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Yprice.Properties.Appearance.Options.UseBackColor = true;
            this.txt_Yprice.Properties.Appearance.Options.UseFont = true;
            this.txt_Yprice.Properties.ReadOnly = true;
            this.txt_Yprice.Size = new System.Drawing.Size(71, 26);
            this.txt_Yprice.TabIndex = 378;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(264, 113);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 20);
            this.label2.TabIndex = 377;
            this.label2.Text = "单价：";
            // 
            // txt_Ytotal
            // 
            this.txt_Ytotal.Location = new System.Drawing.Point(414, 110);
            this.txt_Ytotal.Name = "txt_Ytotal";
            this.txt_Ytotal.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_Ytotal.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Ytotal.Properties.Appearance.Options.UseBackColor = true;
            this.txt_Ytotal.Properties.Appearance.Options.UseFont = true;
            this.txt_Ytotal.Properties.ReadOnly = true;
            this.txt_Ytotal.Size = new System.Drawing.Size(71, 26);
            this.txt_Ytotal.TabIndex = 380;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(374, 113);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 20);
            this.label4.TabIndex = 379;
            this.label4.Text = "小计：";
            // 
            // txt_Yitempagecount
            // 
            this.txt_Yitempagecount.Location = new System.Drawing.Point(217, 110);
            this.txt_Yitempagecount.Name = "txt_Yitempagecount";
            this.txt_Yitempagecount.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_Yitempagecount.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Yitempagecount.Properties.Appearance.Options.UseBackColor = true;
            this.txt_Yitempagecount.Properties.Appearance.Options.UseFont = true;
            this.txt_Yitempagecount.Properties.ReadOnly = true;
            this.txt_Yitempagecount.Size = new System.Drawing.Size(45, 26);
            this.txt_Yitempagecount.TabIndex = 382;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(181, 113);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(46, 20);
            this.label5.TabIndex = 381;
            this.label5.Text = "P数：";
            // 
            // cmb_categories
            // 
            this.cmb_categories.Location = new System.Drawing.Point(132, 214);
            this.cmb_categories.Name = "cmb_categories";
            this.cmb_categories.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_categories.Properties.Appearance.Options.UseFont = true;
            this.cmb_categories.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_categories.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value", "项目类型")});
            this.cmb_categories.Properties.NullText = "";
            this.cmb_categories.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmb_categories.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmb_categories.Size = new System.Drawing.Size(120, 26);
            this.cmb_categories.TabIndex = 384;
            this.cmb_categories.EditValueChanged += new System.EventHandler(this.cmb_categories_EditValueChanged);
            this.cmb_categories.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_categories_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(56, 217);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 20);
            this.label1.TabIndex = 383;
            this.label1.Text = "消费类别：";
            // 
            // cmb_Zlb
            // 
            this.cmb_Zlb.Location = new System.Drawing.Point(342, 214);
            this.cmb_Zlb.Name = "cmb_Zlb";
            this.cmb_Zlb.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_Zlb.Properties.Appearance.Options.UseFont = true;
            this.cmb_Zlb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_Zlb.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ckssubtype", "项目子类型")});
            this.cmb_Zlb.Properties.NullText = "";
            this.cmb_Zlb.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmb_Zlb.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmb_Zlb.Size = new System.Drawing.Size(146, 26);
            this.cmb_Zlb.TabIndex = 386;
            this.cmb_Zlb.EditValueChanged += new System.EventHandler(this.cmb_Zlb_EditValueChanged);
            this.cmb_Zlb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_categories_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(254, 217);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 20);
            this.label3.TabIndex = 385;
            this.label3.Text = "消费子类别：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(56, 259);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 20);
            this.label6.TabIndex = 387;
            this.label6.Text = "消费项目：";
            // 
            // txt_total
            // 
            this.txt_total.Location = new System.Drawing.Point(414, 292);
            this.txt_total.Name = "txt_total";
            this.txt_total.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_total.Properties.Appearance.Options.UseFont = true;
            this.txt_total.Properties.Mask.EditMask = "########.#0";
            this.txt_total.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_total.Size = new System.Drawing.Size(74, 26);
            this.txt_total.TabIndex = 394;
            // 
            // txt_price
            // 
            this.txt_price.Location = new System.Drawing.Point(303, 292);
            this.txt_price.Name = "txt_price";
            this.txt_price.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_price.Properties.Appearance.Options.UseFont = true;
            this.txt_price.Properties.Mask.EditMask = "########.#0";
            this.txt_price.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_price.Size = new System.Drawing.Size(71, 26);
            this.txt_price.TabIndex = 393;
            this.txt_price.TextChanged += new System.EventHandler(this.txt_amount_TextChanged);
            // 
            // txt_amount
            // 
            this.txt_amount.Location = new System.Drawing.Point(132, 293);
            this.txt_amount.Name = "txt_amount";
            this.txt_amount.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_amount.Properties.Appearance.Options.UseFont = true;
            this.txt_amount.Properties.Mask.EditMask = "#########0";
            this.txt_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amount.Size = new System.Drawing.Size(45, 26);
            this.txt_amount.TabIndex = 392;
            this.txt_amount.TextChanged += new System.EventHandler(this.txt_amount_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(374, 296);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(51, 20);
            this.label10.TabIndex = 391;
            this.label10.Text = "小计：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(264, 295);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(51, 20);
            this.label8.TabIndex = 390;
            this.label8.Text = "单价：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(84, 296);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(51, 20);
            this.label9.TabIndex = 389;
            this.label9.Text = "数量：";
            // 
            // txt_itempagecount
            // 
            this.txt_itempagecount.Location = new System.Drawing.Point(217, 292);
            this.txt_itempagecount.Name = "txt_itempagecount";
            this.txt_itempagecount.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_itempagecount.Properties.Appearance.Options.UseFont = true;
            this.txt_itempagecount.Properties.Mask.EditMask = "#########0";
            this.txt_itempagecount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_itempagecount.Size = new System.Drawing.Size(45, 26);
            this.txt_itempagecount.TabIndex = 396;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(181, 296);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(46, 20);
            this.label11.TabIndex = 395;
            this.label11.Text = "P数：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.ForeColor = System.Drawing.Color.Red;
            this.label12.Location = new System.Drawing.Point(22, 181);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(79, 20);
            this.label12.TabIndex = 397;
            this.label12.Text = "升级后产品";
            // 
            // cmb_consumptionname
            // 
            this.cmb_consumptionname.Location = new System.Drawing.Point(132, 253);
            this.cmb_consumptionname.Name = "cmb_consumptionname";
            this.cmb_consumptionname.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_consumptionname.Properties.Appearance.Options.UseFont = true;
            this.cmb_consumptionname.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_consumptionname.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("item_name", "消费项目")});
            this.cmb_consumptionname.Properties.NullText = "";
            this.cmb_consumptionname.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmb_consumptionname.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmb_consumptionname.Size = new System.Drawing.Size(356, 26);
            this.cmb_consumptionname.TabIndex = 398;
            this.cmb_consumptionname.EditValueChanged += new System.EventHandler(this.cmb_consumptionname_EditValueChanged);
            // 
            // ch_issources
            // 
            this.ch_issources.AutoSize = true;
            this.ch_issources.Checked = true;
            this.ch_issources.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ch_issources.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ch_issources.Location = new System.Drawing.Point(132, 478);
            this.ch_issources.Name = "ch_issources";
            this.ch_issources.Size = new System.Drawing.Size(126, 24);
            this.ch_issources.TabIndex = 400;
            this.ch_issources.Text = "升级为二销产品";
            this.ch_issources.UseVisualStyleBackColor = true;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.btn_add);
            this.panelEx3.Controls.Add(this.btn_cancels);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx3.Location = new System.Drawing.Point(1, 532);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(531, 60);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.panelEx3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 401;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Location = new System.Drawing.Point(25, 167);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(483, 10);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.Color.Gray;
            this.panelEx1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 402;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new System.Drawing.Point(56, 333);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(79, 20);
            this.label14.TabIndex = 403;
            this.label14.Text = "产品服次：";
            // 
            // txt_fc
            // 
            this.txt_fc.Location = new System.Drawing.Point(132, 330);
            this.txt_fc.Name = "txt_fc";
            this.txt_fc.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_fc.Properties.Appearance.Options.UseFont = true;
            this.txt_fc.Properties.Mask.EditMask = "[0-9]*";
            this.txt_fc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_fc.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_fc.Properties.MaxLength = 8;
            this.txt_fc.Properties.NullText = "0";
            this.txt_fc.Size = new System.Drawing.Size(130, 26);
            this.txt_fc.TabIndex = 405;
            // 
            // Frm_UpgradeConsumptionItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(533, 593);
            this.Controls.Add(this.txt_fc);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.txt_Yprice);
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.ch_issources);
            this.Controls.Add(this.cmb_consumptionname);
            this.Controls.Add(this.txt_itempagecount);
            this.Controls.Add(this.txt_total);
            this.Controls.Add(this.txt_price);
            this.Controls.Add(this.txt_amount);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cmb_Zlb);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmb_categories);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_Yitempagecount);
            this.Controls.Add(this.txt_Ytotal);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_Yconsumptionname);
            this.Controls.Add(this.txt_Yamount);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.txt_remarks);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label12);
            this.Formtext = "产品升级";
            this.Location = new System.Drawing.Point(533, 593);
            this.MaximumSize = new System.Drawing.Size(533, 593);
            this.Name = "Frm_UpgradeConsumptionItem";
            this.Text = "Frm_UpgradeConsumptionItem";
            this.Load += new System.EventHandler(this.Frm_UpgradeConsumptionItem_Load);
            this.Controls.SetChildIndex(this.label12, 0);
            this.Controls.SetChildIndex(this.label11, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.txt_remarks, 0);
            this.Controls.SetChildIndex(this.label36, 0);
            this.Controls.SetChildIndex(this.label35, 0);
            this.Controls.SetChildIndex(this.txt_Yamount, 0);
            this.Controls.SetChildIndex(this.txt_Yconsumptionname, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.txt_Ytotal, 0);
            this.Controls.SetChildIndex(this.txt_Yitempagecount, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.cmb_categories, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.cmb_Zlb, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.label10, 0);
            this.Controls.SetChildIndex(this.txt_amount, 0);
            this.Controls.SetChildIndex(this.txt_price, 0);
            this.Controls.SetChildIndex(this.txt_total, 0);
            this.Controls.SetChildIndex(this.txt_itempagecount, 0);
            this.Controls.SetChildIndex(this.cmb_consumptionname, 0);
            this.Controls.SetChildIndex(this.ch_issources, 0);
            this.Controls.SetChildIndex(this.panelEx3, 0);
            this.Controls.SetChildIndex(this.txt_Yprice, 0);
            this.Controls.SetChildIndex(this.panelEx1, 0);
            this.Controls.SetChildIndex(this.label14, 0);
            this.Controls.SetChildIndex(this.txt_fc, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txt_Yconsumptionname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Yamount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Yprice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Ytotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Yitempagecount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_categories.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Zlb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_itempagecount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_consumptionname.Properties)).EndInit();
            this.panelEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_fc.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroTextBox txt_remarks;
        private System.Windows.Forms.Label label7;
        private DorvaTixControls.Button.button10 btn_add;
        private DorvaTixControls.Controls.button.button4 btn_cancels;
        private DevExpress.XtraEditors.TextEdit txt_Yconsumptionname;
        private DevExpress.XtraEditors.TextEdit txt_Yamount;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private DevExpress.XtraEditors.TextEdit txt_Yprice;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit txt_Ytotal;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit txt_Yitempagecount;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.LookUpEdit cmb_categories;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.LookUpEdit cmb_Zlb;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.TextEdit txt_total;
        private DevExpress.XtraEditors.TextEdit txt_price;
        private DevExpress.XtraEditors.TextEdit txt_amount;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.TextEdit txt_itempagecount;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraEditors.LookUpEdit cmb_consumptionname;
        private System.Windows.Forms.CheckBox ch_issources;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Label label14;
        private DevExpress.XtraEditors.TextEdit txt_fc;
    }
}
