namespace FenlaRa.A_Receivables
{
    partial class Frm_ReceivableVIP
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
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.btn_add = new DorvaTixControls.Button.button10();
            this.btn_cancels = new DorvaTixControls.Controls.button.button4();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cmb_collectmoney = new DevExpress.XtraEditors.LookUpEdit();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmb_shouyin = new DevExpress.XtraEditors.LookUpEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_kahao = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_remark = new DevExpress.XtraEditors.MemoEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.cmb_zfType = new DevExpress.XtraEditors.LookUpEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4_er = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.pl_vip = new System.Windows.Forms.Panel();
            this.txt_tel = new DevExpress.XtraEditors.TextEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txt_mima = new DevExpress.XtraEditors.TextEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txt_zfM = new DevExpress.XtraEditors.TextEdit();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.pl_zfm = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.txt_money = new DevExpress.XtraEditors.TextEdit();
            this.label19 = new System.Windows.Forms.Label();
            this.lab_suoshu = new System.Windows.Forms.Label();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_collectmoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_shouyin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_kahao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_zfType.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pl_vip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_mima.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_zfM.Properties)).BeginInit();
            this.pl_zfm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_money.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.lab_suoshu);
            this.panelEx3.Controls.Add(this.btn_add);
            this.panelEx3.Controls.Add(this.btn_cancels);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx3.Location = new System.Drawing.Point(1, 450);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(488, 60);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(225, 225, 225);
            this.panelEx3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 458;
            // 
            // btn_add
            // 
            this.btn_add.Location = new System.Drawing.Point(144, 12);
            this.btn_add.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_add.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(100, 30);
            this.btn_add.TabIndex = 348;
            this.btn_add.Text = "确定";
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // btn_cancels
            // 
            this.btn_cancels.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.btn_cancels.Location = new System.Drawing.Point(250, 12);
            this.btn_cancels.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_cancels.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_cancels.Name = "btn_cancels";
            this.btn_cancels.Size = new System.Drawing.Size(100, 30);
            this.btn_cancels.TabIndex = 347;
            this.btn_cancels.Text = "取消";
            this.btn_cancels.Click += new System.EventHandler(this.btn_cancels_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label11.ForeColor = System.Drawing.Color.Red;
            this.label11.Location = new System.Drawing.Point(438, 6);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(15, 20);
            this.label11.TabIndex = 475;
            this.label11.Text = "*";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(438, 8);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(15, 20);
            this.label10.TabIndex = 473;
            this.label10.Text = "*";
            // 
            // cmb_collectmoney
            // 
            this.cmb_collectmoney.Location = new System.Drawing.Point(125, 58);
            this.cmb_collectmoney.Name = "cmb_collectmoney";
            this.cmb_collectmoney.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.cmb_collectmoney.Properties.Appearance.Options.UseFont = true;
            this.cmb_collectmoney.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_collectmoney.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("collectitem_name", "收款款项")});
            this.cmb_collectmoney.Properties.NullText = "--请选择--";
            this.cmb_collectmoney.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmb_collectmoney.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmb_collectmoney.Size = new System.Drawing.Size(306, 26);
            this.cmb_collectmoney.TabIndex = 469;
            this.cmb_collectmoney.EditValueChanged += new System.EventHandler(this.cmb_collectmoney_EditValueChanged);
            // 
            // dateEdit1
            // 
            this.dateEdit1.EditValue = new System.DateTime(2017, 11, 27, 0, 0, 0, 0);
            this.dateEdit1.Location = new System.Drawing.Point(125, 97);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.dateEdit1.Properties.Appearance.Options.UseFont = true;
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.EditFormat.FormatString = "yyyyMMdd";
            this.dateEdit1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit1.Properties.Mask.EditMask = "yyyyMMdd";
            this.dateEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dateEdit1.Size = new System.Drawing.Size(106, 26);
            this.dateEdit1.TabIndex = 470;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(38, 100);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 20);
            this.label5.TabIndex = 472;
            this.label5.Text = "收款日期：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(38, 61);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(79, 20);
            this.label8.TabIndex = 471;
            this.label8.Text = "收款项目：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(234, 100);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(15, 20);
            this.label3.TabIndex = 468;
            this.label3.Text = "*";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(438, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(15, 20);
            this.label2.TabIndex = 467;
            this.label2.Text = "*";
            // 
            // cmb_shouyin
            // 
            this.cmb_shouyin.Location = new System.Drawing.Point(125, 3);
            this.cmb_shouyin.Name = "cmb_shouyin";
            this.cmb_shouyin.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.cmb_shouyin.Properties.Appearance.Options.UseFont = true;
            this.cmb_shouyin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_shouyin.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "收银员")});
            this.cmb_shouyin.Properties.NullText = "--请选择--";
            this.cmb_shouyin.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmb_shouyin.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmb_shouyin.Size = new System.Drawing.Size(306, 26);
            this.cmb_shouyin.TabIndex = 460;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(38, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 20);
            this.label6.TabIndex = 464;
            this.label6.Text = "收银人员：";
            // 
            // txt_kahao
            // 
            this.txt_kahao.Location = new System.Drawing.Point(125, 5);
            this.txt_kahao.Name = "txt_kahao";
            this.txt_kahao.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txt_kahao.Properties.Appearance.Options.UseFont = true;
            this.txt_kahao.Size = new System.Drawing.Size(306, 26);
            this.txt_kahao.TabIndex = 459;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(38, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 20);
            this.label4.TabIndex = 463;
            this.label4.Text = "VIP卡号：";
            // 
            // txt_remark
            // 
            this.txt_remark.Location = new System.Drawing.Point(125, 48);
            this.txt_remark.Name = "txt_remark";
            this.txt_remark.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_remark.Properties.Appearance.Options.UseFont = true;
            this.txt_remark.Size = new System.Drawing.Size(306, 68);
            this.txt_remark.TabIndex = 461;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(38, 51);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(79, 20);
            this.label7.TabIndex = 462;
            this.label7.Text = "收款备注：";
            // 
            // cmb_zfType
            // 
            this.cmb_zfType.Location = new System.Drawing.Point(125, 138);
            this.cmb_zfType.Name = "cmb_zfType";
            this.cmb_zfType.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.cmb_zfType.Properties.Appearance.Options.UseFont = true;
            this.cmb_zfType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_zfType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value", "VIP支付方式")});
            this.cmb_zfType.Properties.NullText = "--请选择--";
            this.cmb_zfType.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmb_zfType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmb_zfType.Size = new System.Drawing.Size(306, 26);
            this.cmb_zfType.TabIndex = 477;
            this.cmb_zfType.EditValueChanged += new System.EventHandler(this.cmb_zfType_EditValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(38, 141);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 20);
            this.label1.TabIndex = 478;
            this.label1.Text = "支付方式：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(438, 142);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(15, 20);
            this.label9.TabIndex = 476;
            this.label9.Text = "*";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cmb_shouyin);
            this.panel2.Controls.Add(this.txt_remark);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Location = new System.Drawing.Point(0, 335);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(490, 322);
            this.panel2.TabIndex = 479;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel4_er);
            this.panel3.Controls.Add(this.label20);
            this.panel3.Controls.Add(this.label21);
            this.panel3.Controls.Add(this.label22);
            this.panel3.Controls.Add(this.label23);
            this.panel3.Controls.Add(this.label24);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 122);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(490, 200);
            this.panel3.TabIndex = 476;
            // 
            // panel4_er
            // 
            this.panel4_er.AutoScroll = true;
            this.panel4_er.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel4_er.Location = new System.Drawing.Point(52, 24);
            this.panel4_er.Name = "panel4_er";
            this.panel4_er.Size = new System.Drawing.Size(414, 173);
            this.panel4_er.TabIndex = 0;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label20.Location = new System.Drawing.Point(380, 3);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(37, 20);
            this.label20.TabIndex = 290;
            this.label20.Text = "金额";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label21.Location = new System.Drawing.Point(297, 3);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(51, 20);
            this.label21.TabIndex = 289;
            this.label21.Text = "百分比";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label22.Location = new System.Drawing.Point(217, 3);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(51, 20);
            this.label22.TabIndex = 288;
            this.label22.Text = "业绩人";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label23.Location = new System.Drawing.Point(116, 3);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(37, 20);
            this.label23.TabIndex = 287;
            this.label23.Text = "部门";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label24.Location = new System.Drawing.Point(12, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(79, 20);
            this.label24.TabIndex = 286;
            this.label24.Text = "业绩划分：";
            // 
            // pl_vip
            // 
            this.pl_vip.Controls.Add(this.txt_tel);
            this.pl_vip.Controls.Add(this.label14);
            this.pl_vip.Controls.Add(this.label15);
            this.pl_vip.Controls.Add(this.txt_mima);
            this.pl_vip.Controls.Add(this.label12);
            this.pl_vip.Controls.Add(this.label13);
            this.pl_vip.Controls.Add(this.txt_kahao);
            this.pl_vip.Controls.Add(this.label4);
            this.pl_vip.Controls.Add(this.label10);
            this.pl_vip.Location = new System.Drawing.Point(0, 209);
            this.pl_vip.Name = "pl_vip";
            this.pl_vip.Size = new System.Drawing.Size(490, 125);
            this.pl_vip.TabIndex = 480;
            this.pl_vip.Visible = false;
            // 
            // txt_tel
            // 
            this.txt_tel.Location = new System.Drawing.Point(125, 86);
            this.txt_tel.MinimumSize = new System.Drawing.Size(130, 30);
            this.txt_tel.Name = "txt_tel";
            this.txt_tel.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txt_tel.Properties.Appearance.Options.UseFont = true;
            this.txt_tel.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_tel.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
            this.txt_tel.Properties.Mask.EditMask = "[1]{1}[2-9]{1}[0-9]{9}";
            this.txt_tel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_tel.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_tel.Size = new System.Drawing.Size(306, 26);
            this.txt_tel.TabIndex = 476;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label14.ForeColor = System.Drawing.Color.Red;
            this.label14.Location = new System.Drawing.Point(437, 91);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(15, 20);
            this.label14.TabIndex = 479;
            this.label14.Text = "*";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(38, 91);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(79, 20);
            this.label15.TabIndex = 478;
            this.label15.Text = "客户手机：";
            // 
            // txt_mima
            // 
            this.txt_mima.Location = new System.Drawing.Point(125, 45);
            this.txt_mima.Name = "txt_mima";
            this.txt_mima.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txt_mima.Properties.Appearance.Options.UseFont = true;
            this.txt_mima.Properties.PasswordChar = '*';
            this.txt_mima.Size = new System.Drawing.Size(306, 26);
            this.txt_mima.TabIndex = 474;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(38, 48);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(73, 20);
            this.label12.TabIndex = 475;
            this.label12.Text = "卡 密 码：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(438, 48);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(15, 20);
            this.label13.TabIndex = 476;
            this.label13.Text = "*";
            // 
            // txt_zfM
            // 
            this.txt_zfM.Location = new System.Drawing.Point(125, 5);
            this.txt_zfM.Name = "txt_zfM";
            this.txt_zfM.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txt_zfM.Properties.Appearance.Options.UseFont = true;
            this.txt_zfM.Size = new System.Drawing.Size(306, 26);
            this.txt_zfM.TabIndex = 481;
            this.txt_zfM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_zfM_KeyPress);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(38, 8);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(73, 20);
            this.label16.TabIndex = 482;
            this.label16.Text = "支 付 码：";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label17.ForeColor = System.Drawing.Color.Red;
            this.label17.Location = new System.Drawing.Point(438, 8);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(15, 20);
            this.label17.TabIndex = 483;
            this.label17.Text = "*";
            // 
            // pl_zfm
            // 
            this.pl_zfm.Controls.Add(this.txt_zfM);
            this.pl_zfm.Controls.Add(this.label17);
            this.pl_zfm.Controls.Add(this.label16);
            this.pl_zfm.Location = new System.Drawing.Point(0, 170);
            this.pl_zfm.Name = "pl_zfm";
            this.pl_zfm.Size = new System.Drawing.Size(490, 40);
            this.pl_zfm.TabIndex = 484;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(250, 98);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(79, 20);
            this.label18.TabIndex = 485;
            this.label18.Text = "收款金额：";
            // 
            // txt_money
            // 
            this.txt_money.Location = new System.Drawing.Point(323, 97);
            this.txt_money.Name = "txt_money";
            this.txt_money.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_money.Properties.Appearance.Options.UseFont = true;
            this.txt_money.Properties.Mask.EditMask = "########.#0";
            this.txt_money.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_money.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_money.Size = new System.Drawing.Size(108, 26);
            this.txt_money.TabIndex = 486;
            this.txt_money.Leave += new System.EventHandler(this.txt_money_Leave);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label19.ForeColor = System.Drawing.Color.Red;
            this.label19.Location = new System.Drawing.Point(438, 103);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(15, 20);
            this.label19.TabIndex = 487;
            this.label19.Text = "*";
            // 
            // lab_suoshu
            // 
            this.lab_suoshu.AutoSize = true;
            this.lab_suoshu.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_suoshu.ForeColor = System.Drawing.Color.Black;
            this.lab_suoshu.Location = new System.Drawing.Point(37, 12);
            this.lab_suoshu.Name = "lab_suoshu";
            this.lab_suoshu.Size = new System.Drawing.Size(17, 20);
            this.lab_suoshu.TabIndex = 472;
            this.lab_suoshu.Text = "0";
            this.lab_suoshu.Visible = false;
            // 
            // Frm_ReceivableVIP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(490, 680);
            this.Controls.Add(this.cmb_collectmoney);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.txt_money);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cmb_zfType);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.pl_vip);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.dateEdit1);
            this.Controls.Add(this.pl_zfm);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximumSize = new System.Drawing.Size(490, 511);
            this.MinimumSize = new System.Drawing.Size(490, 511);
            this.Name = "Frm_ReceivableVIP";
            this.Text = "Frm_ReceivableVIP";
            this.Load += new System.EventHandler(this.Frm_ReceivableVIP_Load);
            this.Controls.SetChildIndex(this.pl_zfm, 0);
            this.Controls.SetChildIndex(this.dateEdit1, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.pl_vip, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label18, 0);
            this.Controls.SetChildIndex(this.cmb_zfType, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.txt_money, 0);
            this.Controls.SetChildIndex(this.panelEx3, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label19, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.cmb_collectmoney, 0);
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_collectmoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_shouyin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_kahao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_zfType.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pl_vip.ResumeLayout(false);
            this.pl_vip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_mima.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_zfM.Properties)).EndInit();
            this.pl_zfm.ResumeLayout(false);
            this.pl_zfm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_money.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DorvaTixControls.Button.button10 btn_add;
        private DorvaTixControls.Controls.button.button4 btn_cancels;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.LookUpEdit cmb_collectmoney;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.LookUpEdit cmb_shouyin;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.TextEdit txt_kahao;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.MemoEdit txt_remark;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.LookUpEdit cmb_zfType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel pl_vip;
        private DevExpress.XtraEditors.TextEdit txt_mima;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private DevExpress.XtraEditors.TextEdit txt_zfM;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel pl_zfm;
        private System.Windows.Forms.Label label18;
        private DevExpress.XtraEditors.TextEdit txt_money;
        private System.Windows.Forms.Label label19;
        private DevExpress.XtraEditors.TextEdit txt_tel;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Panel panel4_er;
        private System.Windows.Forms.Label lab_suoshu;
    }
}
