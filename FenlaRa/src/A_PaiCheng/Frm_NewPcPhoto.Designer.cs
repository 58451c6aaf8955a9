namespace FenlaRa.A_PaiCheng
{
    partial class Frm_NewPcPhoto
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
            this.cm_tzstate = new DevExpress.XtraEditors.LookUpEdit();
            this.label69 = new System.Windows.Forms.Label();
            this.std_tongzhiday = new DorvaTixControls.Controls.SuperTimeDay();
            this.cm_tongzhistaff = new DevExpress.XtraEditors.LookUpEdit();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.cm_dengguang = new DevExpress.XtraEditors.LookUpEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_phototime = new DevExpress.XtraEditors.TextEdit();
            this.std_photoday = new DorvaTixControls.Controls.SuperTimeDay();
            this.cmd_photostate = new DevExpress.XtraEditors.LookUpEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.cm_sheying = new DevExpress.XtraEditors.LookUpEdit();
            this.cm_phototype = new DevExpress.XtraEditors.LookUpEdit();
            this.label20 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.cm_yindaoB = new DevExpress.XtraEditors.LookUpEdit();
            this.label30 = new System.Windows.Forms.Label();
            this.cm_yindaoA = new DevExpress.XtraEditors.LookUpEdit();
            this.label29 = new System.Windows.Forms.Label();
            this.txt_ordernote = new DevExpress.XtraEditors.MemoEdit();
            this.label28 = new System.Windows.Forms.Label();
            this.cm_dressmishu = new DevExpress.XtraEditors.LookUpEdit();
            this.label26 = new System.Windows.Forms.Label();
            this.cm_huazhuangzhuli = new DevExpress.XtraEditors.LookUpEdit();
            this.cm_sheyingzhuli = new DevExpress.XtraEditors.LookUpEdit();
            this.label57 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.cm_huangzhuang = new DevExpress.XtraEditors.LookUpEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.button101 = new DorvaTixControls.Button.button10();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.cm_tzstate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_tongzhistaff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_dengguang.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_phototime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmd_photostate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_sheying.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_phototype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_yindaoB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_yindaoA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ordernote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_dressmishu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_huazhuangzhuli.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_sheyingzhuli.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_huangzhuang.Properties)).BeginInit();
            this.panelEx3.SuspendLayout();
            this.SuspendLayout();
            // 
            // cm_tzstate
            // 
            this.cm_tzstate.Location = new System.Drawing.Point(507, 79);
            this.cm_tzstate.Name = "cm_tzstate";
            this.cm_tzstate.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.cm_tzstate.Properties.Appearance.Options.UseFont = true;
            this.cm_tzstate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_tzstate.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value", "拍摄状态")});
            this.cm_tzstate.Properties.NullText = " ";
            this.cm_tzstate.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_tzstate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_tzstate.Size = new System.Drawing.Size(121, 26);
            this.cm_tzstate.TabIndex = 537;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label69.Location = new System.Drawing.Point(432, 79);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(79, 20);
            this.label69.TabIndex = 538;
            this.label69.Text = "通知状态：";
            // 
            // std_tongzhiday
            // 
            this.std_tongzhiday.BackColor = System.Drawing.Color.White;
            this.std_tongzhiday.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.std_tongzhiday.Location = new System.Drawing.Point(99, 79);
            this.std_tongzhiday.Name = "std_tongzhiday";
            this.std_tongzhiday.ReadOnly = false;
            this.std_tongzhiday.ShowVisible = true;
            this.std_tongzhiday.Size = new System.Drawing.Size(121, 26);
            this.std_tongzhiday.TabIndex = 536;
            // 
            // cm_tongzhistaff
            // 
            this.cm_tongzhistaff.Location = new System.Drawing.Point(301, 79);
            this.cm_tongzhistaff.Name = "cm_tongzhistaff";
            this.cm_tongzhistaff.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.cm_tongzhistaff.Properties.Appearance.Options.UseFont = true;
            this.cm_tongzhistaff.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_tongzhistaff.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "沟通人员")});
            this.cm_tongzhistaff.Properties.NullText = "";
            this.cm_tongzhistaff.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_tongzhistaff.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_tongzhistaff.Size = new System.Drawing.Size(121, 26);
            this.cm_tongzhistaff.TabIndex = 533;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label52.Location = new System.Drawing.Point(26, 79);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(79, 20);
            this.label52.TabIndex = 535;
            this.label52.Text = "通知日期：";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label53.Location = new System.Drawing.Point(228, 79);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(79, 20);
            this.label53.TabIndex = 534;
            this.label53.Text = "通知人员：";
            // 
            // cm_dengguang
            // 
            this.cm_dengguang.Location = new System.Drawing.Point(507, 155);
            this.cm_dengguang.Name = "cm_dengguang";
            this.cm_dengguang.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.cm_dengguang.Properties.Appearance.Options.UseFont = true;
            this.cm_dengguang.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_dengguang.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "摄影助理")});
            this.cm_dengguang.Properties.NullText = "";
            this.cm_dengguang.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_dengguang.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_dengguang.Size = new System.Drawing.Size(121, 26);
            this.cm_dengguang.TabIndex = 550;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label1.Location = new System.Drawing.Point(432, 154);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 20);
            this.label1.TabIndex = 551;
            this.label1.Text = "灯 光 师 ：";
            // 
            // txt_phototime
            // 
            this.txt_phototime.Location = new System.Drawing.Point(507, 117);
            this.txt_phototime.Name = "txt_phototime";
            this.txt_phototime.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_phototime.Properties.Appearance.Options.UseFont = true;
            this.txt_phototime.Properties.Mask.EditMask = "([0-1]{1}[0-9]{1}[0-5]{1}[0-9]{1})|(2[0-3]{1}[0-5]{1}[0-9]{1})";
            this.txt_phototime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_phototime.Properties.MaxLength = 4;
            this.txt_phototime.Size = new System.Drawing.Size(121, 26);
            this.txt_phototime.TabIndex = 549;
            // 
            // std_photoday
            // 
            this.std_photoday.BackColor = System.Drawing.Color.White;
            this.std_photoday.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.std_photoday.Location = new System.Drawing.Point(301, 117);
            this.std_photoday.Name = "std_photoday";
            this.std_photoday.ReadOnly = false;
            this.std_photoday.ShowVisible = true;
            this.std_photoday.Size = new System.Drawing.Size(121, 26);
            this.std_photoday.TabIndex = 548;
            // 
            // cmd_photostate
            // 
            this.cmd_photostate.Location = new System.Drawing.Point(99, 155);
            this.cmd_photostate.Name = "cmd_photostate";
            this.cmd_photostate.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.cmd_photostate.Properties.Appearance.Options.UseFont = true;
            this.cmd_photostate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmd_photostate.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value", "拍摄状态")});
            this.cmd_photostate.Properties.NullText = " ";
            this.cmd_photostate.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmd_photostate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmd_photostate.Size = new System.Drawing.Size(121, 26);
            this.cmd_photostate.TabIndex = 541;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label14.ForeColor = System.Drawing.Color.Red;
            this.label14.Location = new System.Drawing.Point(26, 155);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(79, 20);
            this.label14.TabIndex = 547;
            this.label14.Text = "拍摄状态：";
            // 
            // cm_sheying
            // 
            this.cm_sheying.Location = new System.Drawing.Point(301, 155);
            this.cm_sheying.Name = "cm_sheying";
            this.cm_sheying.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.cm_sheying.Properties.Appearance.Options.UseFont = true;
            this.cm_sheying.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_sheying.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "摄影师")});
            this.cm_sheying.Properties.NullText = " ";
            this.cm_sheying.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_sheying.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_sheying.Size = new System.Drawing.Size(121, 26);
            this.cm_sheying.TabIndex = 542;
            // 
            // cm_phototype
            // 
            this.cm_phototype.Location = new System.Drawing.Point(99, 117);
            this.cm_phototype.Name = "cm_phototype";
            this.cm_phototype.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.cm_phototype.Properties.Appearance.Options.UseFont = true;
            this.cm_phototype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_phototype.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("phototype", "拍照类型")});
            this.cm_phototype.Properties.NullText = " ";
            this.cm_phototype.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_phototype.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_phototype.Size = new System.Drawing.Size(121, 26);
            this.cm_phototype.TabIndex = 540;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label20.ForeColor = System.Drawing.Color.Red;
            this.label20.Location = new System.Drawing.Point(432, 115);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(79, 20);
            this.label20.TabIndex = 546;
            this.label20.Text = "拍照时间：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(26, 117);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 20);
            this.label2.TabIndex = 545;
            this.label2.Text = "拍照类型：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(228, 115);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 20);
            this.label3.TabIndex = 544;
            this.label3.Text = "拍照日期：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(228, 154);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(77, 20);
            this.label13.TabIndex = 543;
            this.label13.Text = "摄 影 师 ：";
            // 
            // cm_yindaoB
            // 
            this.cm_yindaoB.Location = new System.Drawing.Point(507, 231);
            this.cm_yindaoB.Name = "cm_yindaoB";
            this.cm_yindaoB.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.cm_yindaoB.Properties.Appearance.Options.UseFont = true;
            this.cm_yindaoB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_yindaoB.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "引导师")});
            this.cm_yindaoB.Properties.NullText = "";
            this.cm_yindaoB.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_yindaoB.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_yindaoB.Size = new System.Drawing.Size(121, 26);
            this.cm_yindaoB.TabIndex = 583;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label30.Location = new System.Drawing.Point(432, 232);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(78, 20);
            this.label30.TabIndex = 584;
            this.label30.Text = "引导师 B：";
            // 
            // cm_yindaoA
            // 
            this.cm_yindaoA.Location = new System.Drawing.Point(301, 231);
            this.cm_yindaoA.Name = "cm_yindaoA";
            this.cm_yindaoA.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.cm_yindaoA.Properties.Appearance.Options.UseFont = true;
            this.cm_yindaoA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_yindaoA.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "引导师")});
            this.cm_yindaoA.Properties.NullText = "";
            this.cm_yindaoA.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_yindaoA.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_yindaoA.Size = new System.Drawing.Size(121, 26);
            this.cm_yindaoA.TabIndex = 581;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label29.Location = new System.Drawing.Point(228, 232);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(79, 20);
            this.label29.TabIndex = 582;
            this.label29.Text = "引导师 A：";
            // 
            // txt_ordernote
            // 
            this.txt_ordernote.Location = new System.Drawing.Point(99, 271);
            this.txt_ordernote.Name = "txt_ordernote";
            this.txt_ordernote.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_ordernote.Properties.Appearance.Options.UseFont = true;
            this.txt_ordernote.Size = new System.Drawing.Size(529, 102);
            this.txt_ordernote.TabIndex = 579;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label28.Location = new System.Drawing.Point(26, 273);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(79, 20);
            this.label28.TabIndex = 580;
            this.label28.Text = "客户备注：";
            // 
            // cm_dressmishu
            // 
            this.cm_dressmishu.Location = new System.Drawing.Point(507, 193);
            this.cm_dressmishu.Name = "cm_dressmishu";
            this.cm_dressmishu.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.cm_dressmishu.Properties.Appearance.Options.UseFont = true;
            this.cm_dressmishu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_dressmishu.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "礼服秘书")});
            this.cm_dressmishu.Properties.NullText = "";
            this.cm_dressmishu.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_dressmishu.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_dressmishu.Size = new System.Drawing.Size(121, 26);
            this.cm_dressmishu.TabIndex = 568;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.label26.Location = new System.Drawing.Point(432, 194);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(79, 20);
            this.label26.TabIndex = 571;
            this.label26.Text = "礼服秘书：";
            // 
            // cm_huazhuangzhuli
            // 
            this.cm_huazhuangzhuli.Location = new System.Drawing.Point(301, 191);
            this.cm_huazhuangzhuli.Name = "cm_huazhuangzhuli";
            this.cm_huazhuangzhuli.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.cm_huazhuangzhuli.Properties.Appearance.Options.UseFont = true;
            this.cm_huazhuangzhuli.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_huazhuangzhuli.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "化妆助理")});
            this.cm_huazhuangzhuli.Properties.NullText = "";
            this.cm_huazhuangzhuli.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_huazhuangzhuli.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_huazhuangzhuli.Size = new System.Drawing.Size(121, 26);
            this.cm_huazhuangzhuli.TabIndex = 556;
            // 
            // cm_sheyingzhuli
            // 
            this.cm_sheyingzhuli.Location = new System.Drawing.Point(99, 193);
            this.cm_sheyingzhuli.Name = "cm_sheyingzhuli";
            this.cm_sheyingzhuli.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.cm_sheyingzhuli.Properties.Appearance.Options.UseFont = true;
            this.cm_sheyingzhuli.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_sheyingzhuli.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "摄影助理")});
            this.cm_sheyingzhuli.Properties.NullText = "";
            this.cm_sheyingzhuli.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_sheyingzhuli.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_sheyingzhuli.Size = new System.Drawing.Size(121, 26);
            this.cm_sheyingzhuli.TabIndex = 554;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label57.Location = new System.Drawing.Point(228, 194);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(79, 20);
            this.label57.TabIndex = 557;
            this.label57.Text = "化妆助理：";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label16.Location = new System.Drawing.Point(26, 193);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(79, 20);
            this.label16.TabIndex = 555;
            this.label16.Text = "摄影助理：";
            // 
            // cm_huangzhuang
            // 
            this.cm_huangzhuang.Location = new System.Drawing.Point(99, 231);
            this.cm_huangzhuang.Name = "cm_huangzhuang";
            this.cm_huangzhuang.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.cm_huangzhuang.Properties.Appearance.Options.UseFont = true;
            this.cm_huangzhuang.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_huangzhuang.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "化妆师")});
            this.cm_huangzhuang.Properties.NullText = " ";
            this.cm_huangzhuang.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_huangzhuang.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_huangzhuang.Size = new System.Drawing.Size(121, 26);
            this.cm_huangzhuang.TabIndex = 552;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label12.Location = new System.Drawing.Point(26, 231);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 20);
            this.label12.TabIndex = 553;
            this.label12.Text = "化 妆 师 ：";
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.button101);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx3.Location = new System.Drawing.Point(1, 523);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(660, 63);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.panelEx3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 585;
            // 
            // button101
            // 
            this.button101.Location = new System.Drawing.Point(268, 12);
            this.button101.MaximumSize = new System.Drawing.Size(100, 30);
            this.button101.MinimumSize = new System.Drawing.Size(100, 30);
            this.button101.Name = "button101";
            this.button101.Size = new System.Drawing.Size(100, 30);
            this.button101.TabIndex = 348;
            this.button101.Text = "确定";
            this.button101.Click += new System.EventHandler(this.button101_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.checkBox1.ForeColor = System.Drawing.Color.Black;
            this.checkBox1.Location = new System.Drawing.Point(99, 392);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(84, 24);
            this.checkBox1.TabIndex = 586;
            this.checkBox1.Text = "新增拍照";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(177, 393);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(349, 20);
            this.label4.TabIndex = 587;
            this.label4.Text = "（ 注意：勾选“新增拍照”代表新增一次拍照记录。）";
            // 
            // Frm_NewPcPhoto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(662, 587);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.cm_yindaoB);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.cm_yindaoA);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.txt_ordernote);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.cm_dressmishu);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.cm_huazhuangzhuli);
            this.Controls.Add(this.cm_sheyingzhuli);
            this.Controls.Add(this.label57);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.cm_huangzhuang);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.cm_dengguang);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_phototime);
            this.Controls.Add(this.std_photoday);
            this.Controls.Add(this.cmd_photostate);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.cm_sheying);
            this.Controls.Add(this.cm_phototype);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.cm_tzstate);
            this.Controls.Add(this.label69);
            this.Controls.Add(this.std_tongzhiday);
            this.Controls.Add(this.cm_tongzhistaff);
            this.Controls.Add(this.label52);
            this.Controls.Add(this.label53);
            this.Formtext = "拍照客户排程";
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximumSize = new System.Drawing.Size(662, 587);
            this.Name = "Frm_NewPcPhoto";
            this.Text = "拍照客户排程";
            this.Load += new System.EventHandler(this.Frm_NewPcPhoto_Load);
            this.Controls.SetChildIndex(this.label53, 0);
            this.Controls.SetChildIndex(this.label52, 0);
            this.Controls.SetChildIndex(this.cm_tongzhistaff, 0);
            this.Controls.SetChildIndex(this.std_tongzhiday, 0);
            this.Controls.SetChildIndex(this.label69, 0);
            this.Controls.SetChildIndex(this.cm_tzstate, 0);
            this.Controls.SetChildIndex(this.label13, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label20, 0);
            this.Controls.SetChildIndex(this.cm_phototype, 0);
            this.Controls.SetChildIndex(this.cm_sheying, 0);
            this.Controls.SetChildIndex(this.label14, 0);
            this.Controls.SetChildIndex(this.cmd_photostate, 0);
            this.Controls.SetChildIndex(this.std_photoday, 0);
            this.Controls.SetChildIndex(this.txt_phototime, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.cm_dengguang, 0);
            this.Controls.SetChildIndex(this.label12, 0);
            this.Controls.SetChildIndex(this.cm_huangzhuang, 0);
            this.Controls.SetChildIndex(this.label16, 0);
            this.Controls.SetChildIndex(this.label57, 0);
            this.Controls.SetChildIndex(this.cm_sheyingzhuli, 0);
            this.Controls.SetChildIndex(this.cm_huazhuangzhuli, 0);
            this.Controls.SetChildIndex(this.label26, 0);
            this.Controls.SetChildIndex(this.cm_dressmishu, 0);
            this.Controls.SetChildIndex(this.label28, 0);
            this.Controls.SetChildIndex(this.txt_ordernote, 0);
            this.Controls.SetChildIndex(this.label29, 0);
            this.Controls.SetChildIndex(this.cm_yindaoA, 0);
            this.Controls.SetChildIndex(this.label30, 0);
            this.Controls.SetChildIndex(this.cm_yindaoB, 0);
            this.Controls.SetChildIndex(this.panelEx3, 0);
            this.Controls.SetChildIndex(this.checkBox1, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            ((System.ComponentModel.ISupportInitialize)(this.cm_tzstate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_tongzhistaff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_dengguang.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_phototime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmd_photostate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_sheying.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_phototype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_yindaoB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_yindaoA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ordernote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_dressmishu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_huazhuangzhuli.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_sheyingzhuli.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_huangzhuang.Properties)).EndInit();
            this.panelEx3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LookUpEdit cm_tzstate;
        private System.Windows.Forms.Label label69;
        private DorvaTixControls.Controls.SuperTimeDay std_tongzhiday;
        private DevExpress.XtraEditors.LookUpEdit cm_tongzhistaff;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private DevExpress.XtraEditors.LookUpEdit cm_dengguang;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit txt_phototime;
        private DorvaTixControls.Controls.SuperTimeDay std_photoday;
        private DevExpress.XtraEditors.LookUpEdit cmd_photostate;
        private System.Windows.Forms.Label label14;
        private DevExpress.XtraEditors.LookUpEdit cm_sheying;
        private DevExpress.XtraEditors.LookUpEdit cm_phototype;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label13;
        private DevExpress.XtraEditors.LookUpEdit cm_yindaoB;
        private System.Windows.Forms.Label label30;
        private DevExpress.XtraEditors.LookUpEdit cm_yindaoA;
        private System.Windows.Forms.Label label29;
        private DevExpress.XtraEditors.MemoEdit txt_ordernote;
        private System.Windows.Forms.Label label28;
        private DevExpress.XtraEditors.LookUpEdit cm_dressmishu;
        private System.Windows.Forms.Label label26;
        private DevExpress.XtraEditors.LookUpEdit cm_huazhuangzhuli;
        private DevExpress.XtraEditors.LookUpEdit cm_sheyingzhuli;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label16;
        private DevExpress.XtraEditors.LookUpEdit cm_huangzhuang;
        private System.Windows.Forms.Label label12;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DorvaTixControls.Button.button10 button101;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label4;
    }
}
