namespace FenlaRa.A_Receivables
{
    partial class Frm_VipChongZhi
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
            this.txt_money = new DevExpress.XtraEditors.TextEdit();
            this.cmb_payType = new DevExpress.XtraEditors.LookUpEdit();
            this.cmb_collectmoney = new DevExpress.XtraEditors.LookUpEdit();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_chongru = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cmb_shouyin = new DevExpress.XtraEditors.LookUpEdit();
            this.txt_isshow = new DevExpress.XtraEditors.TextEdit();
            this.txt_remark = new DevExpress.XtraEditors.MemoEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.lab_id = new System.Windows.Forms.Label();
            this.btn_cancels = new DorvaTixControls.Controls.button.button4();
            this.btn_add = new DorvaTixControls.Button.button10();
            this.pan_vip = new System.Windows.Forms.Panel();
            this.cm_bank = new DevExpress.XtraEditors.LookUpEdit();
            this.label15 = new System.Windows.Forms.Label();
            this.txt_cardid = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_money.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_payType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_collectmoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chongru.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_shouyin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_isshow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_remark.Properties)).BeginInit();
            this.panelEx3.SuspendLayout();
            this.pan_vip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cm_bank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cardid.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_money
            // 
            this.txt_money.Location = new System.Drawing.Point(120, 97);
            this.txt_money.Name = "txt_money";
            this.txt_money.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_money.Properties.Appearance.Options.UseFont = true;
            this.txt_money.Properties.Mask.EditMask = "########.#0";
            this.txt_money.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_money.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_money.Size = new System.Drawing.Size(155, 26);
            this.txt_money.TabIndex = 301;
            this.txt_money.Leave += new System.EventHandler(this.txt_money_Leave);
            // 
            // cmb_payType
            // 
            this.cmb_payType.Location = new System.Drawing.Point(374, 97);
            this.cmb_payType.Name = "cmb_payType";
            this.cmb_payType.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.cmb_payType.Properties.Appearance.Options.UseFont = true;
            this.cmb_payType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_payType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value", "付款方式")});
            this.cmb_payType.Properties.NullText = "--请选择--";
            this.cmb_payType.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmb_payType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmb_payType.Size = new System.Drawing.Size(155, 26);
            this.cmb_payType.TabIndex = 302;
            this.cmb_payType.EditValueChanged += new System.EventHandler(this.cmb_payType_EditValueChanged);
            // 
            // cmb_collectmoney
            // 
            this.cmb_collectmoney.Location = new System.Drawing.Point(120, 60);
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
            this.cmb_collectmoney.Size = new System.Drawing.Size(154, 26);
            this.cmb_collectmoney.TabIndex = 299;
            // 
            // dateEdit1
            // 
            this.dateEdit1.EditValue = new System.DateTime(2017, 11, 27, 0, 0, 0, 0);
            this.dateEdit1.Location = new System.Drawing.Point(375, 60);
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
            this.dateEdit1.Size = new System.Drawing.Size(154, 26);
            this.dateEdit1.TabIndex = 300;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(299, 99);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 20);
            this.label2.TabIndex = 306;
            this.label2.Text = "付款方式：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(44, 99);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 20);
            this.label3.TabIndex = 305;
            this.label3.Text = "收款金额：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(299, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 20);
            this.label1.TabIndex = 304;
            this.label1.Text = "收款日期：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(44, 61);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(79, 20);
            this.label8.TabIndex = 303;
            this.label8.Text = "收款项目：";
            // 
            // txt_chongru
            // 
            this.txt_chongru.Location = new System.Drawing.Point(120, 133);
            this.txt_chongru.Name = "txt_chongru";
            this.txt_chongru.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_chongru.Properties.Appearance.Options.UseFont = true;
            this.txt_chongru.Properties.Mask.EditMask = "########.#0";
            this.txt_chongru.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chongru.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_chongru.Size = new System.Drawing.Size(155, 26);
            this.txt_chongru.TabIndex = 307;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(44, 135);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 20);
            this.label4.TabIndex = 308;
            this.label4.Text = "充入金额：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(299, 135);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 20);
            this.label5.TabIndex = 310;
            this.label5.Text = "充入卡号：";
            // 
            // cmb_shouyin
            // 
            this.cmb_shouyin.Location = new System.Drawing.Point(120, 170);
            this.cmb_shouyin.Name = "cmb_shouyin";
            this.cmb_shouyin.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.cmb_shouyin.Properties.Appearance.Options.UseFont = true;
            this.cmb_shouyin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_shouyin.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "收银员")});
            this.cmb_shouyin.Properties.NullText = "--请选择--";
            this.cmb_shouyin.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmb_shouyin.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmb_shouyin.Size = new System.Drawing.Size(155, 26);
            this.cmb_shouyin.TabIndex = 311;
            // 
            // txt_isshow
            // 
            this.txt_isshow.Location = new System.Drawing.Point(374, 170);
            this.txt_isshow.Name = "txt_isshow";
            this.txt_isshow.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_isshow.Properties.Appearance.Options.UseFont = true;
            this.txt_isshow.Size = new System.Drawing.Size(155, 26);
            this.txt_isshow.TabIndex = 312;
            // 
            // txt_remark
            // 
            this.txt_remark.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_remark.EditValue = "";
            this.txt_remark.Location = new System.Drawing.Point(120, 207);
            this.txt_remark.Name = "txt_remark";
            this.txt_remark.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_remark.Properties.Appearance.Options.UseFont = true;
            this.txt_remark.Size = new System.Drawing.Size(409, 71);
            this.txt_remark.TabIndex = 313;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(44, 171);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 20);
            this.label6.TabIndex = 314;
            this.label6.Text = "收银人员：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label7.Location = new System.Drawing.Point(298, 169);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 20);
            this.label7.TabIndex = 315;
            this.label7.Text = "发 票  号：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label9.Location = new System.Drawing.Point(44, 208);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(79, 20);
            this.label9.TabIndex = 316;
            this.label9.Text = "收款备注：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label14.Location = new System.Drawing.Point(457, 285);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(37, 20);
            this.label14.TabIndex = 290;
            this.label14.Text = "金额";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label13.Location = new System.Drawing.Point(374, 285);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(51, 20);
            this.label13.TabIndex = 289;
            this.label13.Text = "百分比";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label12.Location = new System.Drawing.Point(294, 285);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(51, 20);
            this.label12.TabIndex = 288;
            this.label12.Text = "业绩人";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label11.Location = new System.Drawing.Point(193, 285);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(37, 20);
            this.label11.TabIndex = 287;
            this.label11.Text = "部门";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label10.Location = new System.Drawing.Point(44, 285);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(79, 20);
            this.label10.TabIndex = 286;
            this.label10.Text = "业绩划分：";
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.Location = new System.Drawing.Point(120, 311);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(409, 173);
            this.panel3.TabIndex = 0;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.lab_id);
            this.panelEx3.Controls.Add(this.btn_cancels);
            this.panelEx3.Controls.Add(this.btn_add);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx3.Location = new System.Drawing.Point(1, 535);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(579, 60);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.panelEx3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 440;
            // 
            // lab_id
            // 
            this.lab_id.AutoSize = true;
            this.lab_id.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_id.Location = new System.Drawing.Point(11, 13);
            this.lab_id.Name = "lab_id";
            this.lab_id.Size = new System.Drawing.Size(15, 17);
            this.lab_id.TabIndex = 417;
            this.lab_id.Text = "0";
            // 
            // btn_cancels
            // 
            this.btn_cancels.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_cancels.Location = new System.Drawing.Point(289, 13);
            this.btn_cancels.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_cancels.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_cancels.Name = "btn_cancels";
            this.btn_cancels.Size = new System.Drawing.Size(100, 30);
            this.btn_cancels.TabIndex = 1;
            this.btn_cancels.Text = "取消";
            // 
            // btn_add
            // 
            this.btn_add.Location = new System.Drawing.Point(183, 13);
            this.btn_add.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_add.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(100, 30);
            this.btn_add.TabIndex = 0;
            this.btn_add.Text = "确定";
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // pan_vip
            // 
            this.pan_vip.Controls.Add(this.cm_bank);
            this.pan_vip.Controls.Add(this.label15);
            this.pan_vip.Location = new System.Drawing.Point(4, 490);
            this.pan_vip.Name = "pan_vip";
            this.pan_vip.Size = new System.Drawing.Size(565, 38);
            this.pan_vip.TabIndex = 445;
            this.pan_vip.Visible = false;
            // 
            // cm_bank
            // 
            this.cm_bank.Location = new System.Drawing.Point(116, 5);
            this.cm_bank.Name = "cm_bank";
            this.cm_bank.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.cm_bank.Properties.Appearance.Options.UseFont = true;
            this.cm_bank.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_bank.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("bankinfo", "刷卡银行")});
            this.cm_bank.Properties.NullText = "--请选择--";
            this.cm_bank.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_bank.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_bank.Size = new System.Drawing.Size(409, 26);
            this.cm_bank.TabIndex = 283;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label15.ForeColor = System.Drawing.Color.Red;
            this.label15.Location = new System.Drawing.Point(44, 6);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(79, 20);
            this.label15.TabIndex = 282;
            this.label15.Text = "刷卡银行：";
            // 
            // txt_cardid
            // 
            this.txt_cardid.Location = new System.Drawing.Point(374, 133);
            this.txt_cardid.Name = "txt_cardid";
            this.txt_cardid.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_cardid.Properties.Appearance.Options.UseFont = true;
            this.txt_cardid.Size = new System.Drawing.Size(155, 26);
            this.txt_cardid.TabIndex = 313;
            // 
            // Frm_VipChongZhi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 596);
            this.Controls.Add(this.txt_cardid);
            this.Controls.Add(this.pan_vip);
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.cmb_shouyin);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txt_isshow);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txt_remark);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_chongru);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_money);
            this.Controls.Add(this.cmb_payType);
            this.Controls.Add(this.cmb_collectmoney);
            this.Controls.Add(this.dateEdit1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label8);
            this.Formtext = "会员充值";
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximumSize = new System.Drawing.Size(581, 596);
            this.MinimumSize = new System.Drawing.Size(581, 596);
            this.Name = "Frm_VipChongZhi";
            this.Text = "会员充值";
            this.Load += new System.EventHandler(this.Frm_VipChongZhi_Load);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.dateEdit1, 0);
            this.Controls.SetChildIndex(this.cmb_collectmoney, 0);
            this.Controls.SetChildIndex(this.cmb_payType, 0);
            this.Controls.SetChildIndex(this.txt_money, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.txt_chongru, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.panel3, 0);
            this.Controls.SetChildIndex(this.txt_remark, 0);
            this.Controls.SetChildIndex(this.label10, 0);
            this.Controls.SetChildIndex(this.label11, 0);
            this.Controls.SetChildIndex(this.txt_isshow, 0);
            this.Controls.SetChildIndex(this.label12, 0);
            this.Controls.SetChildIndex(this.cmb_shouyin, 0);
            this.Controls.SetChildIndex(this.label13, 0);
            this.Controls.SetChildIndex(this.label14, 0);
            this.Controls.SetChildIndex(this.panelEx3, 0);
            this.Controls.SetChildIndex(this.pan_vip, 0);
            this.Controls.SetChildIndex(this.txt_cardid, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txt_money.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_payType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_collectmoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chongru.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_shouyin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_isshow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_remark.Properties)).EndInit();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.pan_vip.ResumeLayout(false);
            this.pan_vip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cm_bank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cardid.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txt_money;
        private DevExpress.XtraEditors.LookUpEdit cmb_payType;
        private DevExpress.XtraEditors.LookUpEdit cmb_collectmoney;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.TextEdit txt_chongru;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.LookUpEdit cmb_shouyin;
        private DevExpress.XtraEditors.TextEdit txt_isshow;
        private DevExpress.XtraEditors.MemoEdit txt_remark;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panel3;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DorvaTixControls.Controls.button.button4 btn_cancels;
        private DorvaTixControls.Button.button10 btn_add;
        private System.Windows.Forms.Panel pan_vip;
        private DevExpress.XtraEditors.LookUpEdit cm_bank;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lab_id;
        private DevExpress.XtraEditors.TextEdit txt_cardid;
    }
}
