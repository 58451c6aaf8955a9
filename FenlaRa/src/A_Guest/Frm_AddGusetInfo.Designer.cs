namespace FenlaRa.A_Guest
{
    partial class Frm_AddGusetInfo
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.look_SalesStaff = new DevExpress.XtraEditors.LookUpEdit();
            this.txt_bbname = new DevExpress.XtraEditors.TextEdit();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.cmb_bb_hospital = new DevExpress.XtraEditors.LookUpEdit();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.super_bbithdate = new DevExpress.XtraEditors.DateEdit();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.cmb_bbsex = new DevExpress.XtraEditors.LookUpEdit();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.txt_name = new DevExpress.XtraEditors.TextEdit();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txt_remark = new DevExpress.XtraEditors.MemoEdit();
            this.txt_matetel = new DevExpress.XtraEditors.TextEdit();
            this.txt_tel = new DevExpress.XtraEditors.TextEdit();
            this.look_type = new DevExpress.XtraEditors.LookUpEdit();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.txt_mateqq = new DevExpress.XtraEditors.TextEdit();
            this.txt_matewechat = new DevExpress.XtraEditors.TextEdit();
            this.txt_matename = new DevExpress.XtraEditors.TextEdit();
            this.look_orderaddress = new DevExpress.XtraEditors.LookUpEdit();
            this.lookU_intention = new DevExpress.XtraEditors.LookUpEdit();
            this.look_cource = new DevExpress.XtraEditors.LookUpEdit();
            this.look_area = new DevExpress.XtraEditors.LookUpEdit();
            this.txt_address = new DevExpress.XtraEditors.TextEdit();
            this.txt_qq = new DevExpress.XtraEditors.TextEdit();
            this.txt_wechat = new DevExpress.XtraEditors.TextEdit();
            this.txt_number = new DevExpress.XtraEditors.TextEdit();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX32 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_save = new DorvaTixControls.Button.button10();
            this.button41 = new DorvaTixControls.Controls.button.button4();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.super_yc_day = new DorvaTixControls.Controls.SuperTimeDay();
            this.super_yjdday = new DorvaTixControls.Controls.SuperTimeDay();
            this.super_ypday = new DorvaTixControls.Controls.SuperTimeDay();
            this.super_weddingdate = new DorvaTixControls.Controls.SuperTimeDay();
            this.super_matebirthday = new DorvaTixControls.Controls.SuperTimeDay();
            this.super_CBbirthday = new DorvaTixControls.Controls.SuperTimeDay();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.look_SalesStaff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bbname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_bb_hospital.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_bbithdate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_bbithdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_bbsex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_matetel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_mateqq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_matewechat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_matename.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_orderaddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookU_intention.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_cource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_area.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_qq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_wechat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_number.Properties)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControl1.HotTrack = true;
            this.tabControl1.ItemSize = new System.Drawing.Size(120, 33);
            this.tabControl1.Location = new System.Drawing.Point(6, 64);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(730, 556);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.super_CBbirthday);
            this.tabPage1.Controls.Add(this.super_matebirthday);
            this.tabPage1.Controls.Add(this.super_weddingdate);
            this.tabPage1.Controls.Add(this.super_ypday);
            this.tabPage1.Controls.Add(this.super_yjdday);
            this.tabPage1.Controls.Add(this.super_yc_day);
            this.tabPage1.Controls.Add(this.look_SalesStaff);
            this.tabPage1.Controls.Add(this.txt_bbname);
            this.tabPage1.Controls.Add(this.labelX28);
            this.tabPage1.Controls.Add(this.cmb_bb_hospital);
            this.tabPage1.Controls.Add(this.labelX27);
            this.tabPage1.Controls.Add(this.labelX20);
            this.tabPage1.Controls.Add(this.super_bbithdate);
            this.tabPage1.Controls.Add(this.labelX17);
            this.tabPage1.Controls.Add(this.cmb_bbsex);
            this.tabPage1.Controls.Add(this.labelX18);
            this.tabPage1.Controls.Add(this.labelX16);
            this.tabPage1.Controls.Add(this.txt_name);
            this.tabPage1.Controls.Add(this.labelX1);
            this.tabPage1.Controls.Add(this.txt_remark);
            this.tabPage1.Controls.Add(this.txt_matetel);
            this.tabPage1.Controls.Add(this.txt_tel);
            this.tabPage1.Controls.Add(this.look_type);
            this.tabPage1.Controls.Add(this.labelX14);
            this.tabPage1.Controls.Add(this.labelX10);
            this.tabPage1.Controls.Add(this.txt_mateqq);
            this.tabPage1.Controls.Add(this.txt_matewechat);
            this.tabPage1.Controls.Add(this.txt_matename);
            this.tabPage1.Controls.Add(this.look_orderaddress);
            this.tabPage1.Controls.Add(this.lookU_intention);
            this.tabPage1.Controls.Add(this.look_cource);
            this.tabPage1.Controls.Add(this.look_area);
            this.tabPage1.Controls.Add(this.txt_address);
            this.tabPage1.Controls.Add(this.txt_qq);
            this.tabPage1.Controls.Add(this.txt_wechat);
            this.tabPage1.Controls.Add(this.txt_number);
            this.tabPage1.Controls.Add(this.labelX15);
            this.tabPage1.Controls.Add(this.labelX2);
            this.tabPage1.Controls.Add(this.labelX5);
            this.tabPage1.Controls.Add(this.labelX32);
            this.tabPage1.Controls.Add(this.labelX4);
            this.tabPage1.Controls.Add(this.labelX8);
            this.tabPage1.Controls.Add(this.labelX7);
            this.tabPage1.Controls.Add(this.labelX6);
            this.tabPage1.Controls.Add(this.labelX21);
            this.tabPage1.Controls.Add(this.labelX13);
            this.tabPage1.Controls.Add(this.labelX12);
            this.tabPage1.Controls.Add(this.labelX23);
            this.tabPage1.Controls.Add(this.labelX11);
            this.tabPage1.Controls.Add(this.labelX24);
            this.tabPage1.Controls.Add(this.labelX25);
            this.tabPage1.Controls.Add(this.labelX26);
            this.tabPage1.Controls.Add(this.labelX19);
            this.tabPage1.Controls.Add(this.labelX9);
            this.tabPage1.Location = new System.Drawing.Point(4, 37);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(722, 515);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "  进客资料";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // look_SalesStaff
            // 
            this.look_SalesStaff.Location = new System.Drawing.Point(90, 84);
            this.look_SalesStaff.Name = "look_SalesStaff";
            this.look_SalesStaff.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.look_SalesStaff.Properties.Appearance.Options.UseFont = true;
            this.look_SalesStaff.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.look_SalesStaff.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "门市接待")});
            this.look_SalesStaff.Properties.NullText = "";
            this.look_SalesStaff.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.look_SalesStaff.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.look_SalesStaff.Size = new System.Drawing.Size(129, 26);
            this.look_SalesStaff.TabIndex = 6;
            this.look_SalesStaff.KeyDown += new System.Windows.Forms.KeyEventHandler(this.look_type_KeyDown);
            // 
            // txt_bbname
            // 
            this.txt_bbname.Location = new System.Drawing.Point(90, 12);
            this.txt_bbname.Name = "txt_bbname";
            this.txt_bbname.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_bbname.Properties.Appearance.Options.UseFont = true;
            this.txt_bbname.Size = new System.Drawing.Size(129, 26);
            this.txt_bbname.TabIndex = 0;
            // 
            // labelX28
            // 
            this.labelX28.AutoSize = true;
            this.labelX28.BackColor = System.Drawing.Color.Transparent;
            this.labelX28.BackgroundStyle.Class = "";
            this.labelX28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX28.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX28.ForeColor = System.Drawing.Color.Red;
            this.labelX28.Location = new System.Drawing.Point(6, 14);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(77, 22);
            this.labelX28.TabIndex = 427;
            this.labelX28.Text = "宝宝姓名：";
            // 
            // cmb_bb_hospital
            // 
            this.cmb_bb_hospital.Location = new System.Drawing.Point(90, 160);
            this.cmb_bb_hospital.Name = "cmb_bb_hospital";
            this.cmb_bb_hospital.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_bb_hospital.Properties.Appearance.Options.UseFont = true;
            this.cmb_bb_hospital.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_bb_hospital.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("hospital", "医院名称")});
            this.cmb_bb_hospital.Properties.NullText = "";
            this.cmb_bb_hospital.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmb_bb_hospital.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmb_bb_hospital.Size = new System.Drawing.Size(619, 26);
            this.cmb_bb_hospital.TabIndex = 12;
            // 
            // labelX27
            // 
            this.labelX27.AutoSize = true;
            this.labelX27.BackColor = System.Drawing.Color.Transparent;
            this.labelX27.BackgroundStyle.Class = "";
            this.labelX27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX27.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX27.ForeColor = System.Drawing.Color.Black;
            this.labelX27.Location = new System.Drawing.Point(8, 165);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(77, 22);
            this.labelX27.TabIndex = 425;
            this.labelX27.Text = "医院名称：";
            // 
            // labelX20
            // 
            this.labelX20.AutoSize = true;
            this.labelX20.BackColor = System.Drawing.Color.Transparent;
            this.labelX20.BackgroundStyle.Class = "";
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX20.ForeColor = System.Drawing.Color.Black;
            this.labelX20.Location = new System.Drawing.Point(492, 49);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(77, 22);
            this.labelX20.TabIndex = 423;
            this.labelX20.Text = "预产日期：";
            // 
            // super_bbithdate
            // 
            this.super_bbithdate.EditValue = null;
            this.super_bbithdate.Location = new System.Drawing.Point(334, 48);
            this.super_bbithdate.Name = "super_bbithdate";
            this.super_bbithdate.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.super_bbithdate.Properties.Appearance.Options.UseFont = true;
            this.super_bbithdate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.super_bbithdate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.super_bbithdate.Size = new System.Drawing.Size(129, 26);
            this.super_bbithdate.TabIndex = 4;
            // 
            // labelX17
            // 
            this.labelX17.AutoSize = true;
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX17.ForeColor = System.Drawing.Color.Black;
            this.labelX17.Location = new System.Drawing.Point(250, 50);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(77, 22);
            this.labelX17.TabIndex = 421;
            this.labelX17.Text = "宝宝生日：";
            // 
            // cmb_bbsex
            // 
            this.cmb_bbsex.Location = new System.Drawing.Point(90, 48);
            this.cmb_bbsex.Name = "cmb_bbsex";
            this.cmb_bbsex.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_bbsex.Properties.Appearance.Options.UseFont = true;
            this.cmb_bbsex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_bbsex.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value", "宝宝性别")});
            this.cmb_bbsex.Properties.NullText = "";
            this.cmb_bbsex.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmb_bbsex.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmb_bbsex.Size = new System.Drawing.Size(129, 26);
            this.cmb_bbsex.TabIndex = 3;
            // 
            // labelX18
            // 
            this.labelX18.AutoSize = true;
            this.labelX18.BackColor = System.Drawing.Color.Transparent;
            this.labelX18.BackgroundStyle.Class = "";
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX18.ForeColor = System.Drawing.Color.Black;
            this.labelX18.Location = new System.Drawing.Point(7, 52);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(77, 22);
            this.labelX18.TabIndex = 419;
            this.labelX18.Text = "宝宝性别：";
            // 
            // labelX16
            // 
            this.labelX16.AutoSize = true;
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX16.ForeColor = System.Drawing.Color.Black;
            this.labelX16.Location = new System.Drawing.Point(10, 90);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(77, 22);
            this.labelX16.TabIndex = 406;
            this.labelX16.Text = "门市接待：";
            // 
            // txt_name
            // 
            this.txt_name.Location = new System.Drawing.Point(334, 11);
            this.txt_name.Name = "txt_name";
            this.txt_name.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_name.Properties.Appearance.Options.UseFont = true;
            this.txt_name.Size = new System.Drawing.Size(129, 26);
            this.txt_name.TabIndex = 1;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.ForeColor = System.Drawing.Color.Red;
            this.labelX1.Location = new System.Drawing.Point(250, 13);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(77, 22);
            this.labelX1.TabIndex = 133;
            this.labelX1.Text = "妈妈姓名：";
            // 
            // txt_remark
            // 
            this.txt_remark.Location = new System.Drawing.Point(90, 397);
            this.txt_remark.Name = "txt_remark";
            this.txt_remark.Size = new System.Drawing.Size(619, 92);
            this.txt_remark.TabIndex = 25;
            // 
            // txt_matetel
            // 
            this.txt_matetel.Location = new System.Drawing.Point(335, 283);
            this.txt_matetel.MaximumSize = new System.Drawing.Size(130, 28);
            this.txt_matetel.MinimumSize = new System.Drawing.Size(130, 26);
            this.txt_matetel.Name = "txt_matetel";
            this.txt_matetel.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_matetel.Properties.Appearance.Options.UseFont = true;
            this.txt_matetel.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_matetel.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
            this.txt_matetel.Properties.Mask.EditMask = "[1]{1}[2-9]{1}[0-9]{9}";
            this.txt_matetel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_matetel.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_matetel.Size = new System.Drawing.Size(130, 26);
            this.txt_matetel.TabIndex = 18;
            // 
            // txt_tel
            // 
            this.txt_tel.Location = new System.Drawing.Point(578, 10);
            this.txt_tel.MaximumSize = new System.Drawing.Size(130, 28);
            this.txt_tel.MinimumSize = new System.Drawing.Size(130, 26);
            this.txt_tel.Name = "txt_tel";
            this.txt_tel.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_tel.Properties.Appearance.Options.UseFont = true;
            this.txt_tel.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_tel.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
            this.txt_tel.Properties.Mask.EditMask = "[1]{1}[2-9]{1}[0-9]{9}";
            this.txt_tel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_tel.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_tel.Size = new System.Drawing.Size(130, 26);
            this.txt_tel.TabIndex = 2;
            // 
            // look_type
            // 
            this.look_type.Location = new System.Drawing.Point(333, 86);
            this.look_type.Name = "look_type";
            this.look_type.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.look_type.Properties.Appearance.Options.UseFont = true;
            this.look_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.look_type.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("consumption_name", "消费类型")});
            this.look_type.Properties.NullText = "";
            this.look_type.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.look_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.look_type.Size = new System.Drawing.Size(129, 26);
            this.look_type.TabIndex = 7;
            this.look_type.KeyDown += new System.Windows.Forms.KeyEventHandler(this.look_type_KeyDown);
            // 
            // labelX14
            // 
            this.labelX14.AutoSize = true;
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX14.ForeColor = System.Drawing.Color.Black;
            this.labelX14.Location = new System.Drawing.Point(493, 246);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(77, 22);
            this.labelX14.TabIndex = 330;
            this.labelX14.Text = "结婚日期：";
            // 
            // labelX10
            // 
            this.labelX10.AutoSize = true;
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX10.ForeColor = System.Drawing.Color.Black;
            this.labelX10.Location = new System.Drawing.Point(251, 246);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(77, 22);
            this.labelX10.TabIndex = 327;
            this.labelX10.Text = "预拍日期：";
            // 
            // txt_mateqq
            // 
            this.txt_mateqq.Location = new System.Drawing.Point(90, 322);
            this.txt_mateqq.Name = "txt_mateqq";
            this.txt_mateqq.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_mateqq.Properties.Appearance.Options.UseFont = true;
            this.txt_mateqq.Size = new System.Drawing.Size(129, 26);
            this.txt_mateqq.TabIndex = 20;
            // 
            // txt_matewechat
            // 
            this.txt_matewechat.Location = new System.Drawing.Point(579, 283);
            this.txt_matewechat.Name = "txt_matewechat";
            this.txt_matewechat.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_matewechat.Properties.Appearance.Options.UseFont = true;
            this.txt_matewechat.Size = new System.Drawing.Size(129, 26);
            this.txt_matewechat.TabIndex = 19;
            // 
            // txt_matename
            // 
            this.txt_matename.Location = new System.Drawing.Point(90, 283);
            this.txt_matename.Name = "txt_matename";
            this.txt_matename.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_matename.Properties.Appearance.Options.UseFont = true;
            this.txt_matename.Size = new System.Drawing.Size(129, 26);
            this.txt_matename.TabIndex = 17;
            // 
            // look_orderaddress
            // 
            this.look_orderaddress.Location = new System.Drawing.Point(579, 124);
            this.look_orderaddress.Name = "look_orderaddress";
            this.look_orderaddress.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.look_orderaddress.Properties.Appearance.Options.UseFont = true;
            this.look_orderaddress.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.look_orderaddress.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("acceptoraddress_name", "接单点")});
            this.look_orderaddress.Properties.NullText = "";
            this.look_orderaddress.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.look_orderaddress.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.look_orderaddress.Size = new System.Drawing.Size(129, 26);
            this.look_orderaddress.TabIndex = 11;
            this.look_orderaddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.look_type_KeyDown);
            // 
            // lookU_intention
            // 
            this.lookU_intention.Location = new System.Drawing.Point(335, 124);
            this.lookU_intention.Name = "lookU_intention";
            this.lookU_intention.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lookU_intention.Properties.Appearance.Options.UseFont = true;
            this.lookU_intention.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookU_intention.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("intention_name", "客户意向")});
            this.lookU_intention.Properties.NullText = "";
            this.lookU_intention.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.lookU_intention.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookU_intention.Size = new System.Drawing.Size(129, 26);
            this.lookU_intention.TabIndex = 10;
            this.lookU_intention.KeyDown += new System.Windows.Forms.KeyEventHandler(this.look_type_KeyDown);
            // 
            // look_cource
            // 
            this.look_cource.Location = new System.Drawing.Point(90, 124);
            this.look_cource.Name = "look_cource";
            this.look_cource.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.look_cource.Properties.Appearance.Options.UseFont = true;
            this.look_cource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.look_cource.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("cus_name", "客户来源")});
            this.look_cource.Properties.NullText = "";
            this.look_cource.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.look_cource.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.look_cource.Size = new System.Drawing.Size(129, 26);
            this.look_cource.TabIndex = 9;
            this.look_cource.KeyDown += new System.Windows.Forms.KeyEventHandler(this.look_type_KeyDown);
            // 
            // look_area
            // 
            this.look_area.Location = new System.Drawing.Point(578, 85);
            this.look_area.Name = "look_area";
            this.look_area.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.look_area.Properties.Appearance.Options.UseFont = true;
            this.look_area.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.look_area.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("area_name", "客户分区")});
            this.look_area.Properties.NullText = "";
            this.look_area.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.look_area.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.look_area.Size = new System.Drawing.Size(129, 26);
            this.look_area.TabIndex = 8;
            this.look_area.KeyDown += new System.Windows.Forms.KeyEventHandler(this.look_type_KeyDown);
            // 
            // txt_address
            // 
            this.txt_address.Location = new System.Drawing.Point(90, 199);
            this.txt_address.Name = "txt_address";
            this.txt_address.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_address.Properties.Appearance.Options.UseFont = true;
            this.txt_address.Size = new System.Drawing.Size(619, 26);
            this.txt_address.TabIndex = 13;
            // 
            // txt_qq
            // 
            this.txt_qq.Location = new System.Drawing.Point(336, 322);
            this.txt_qq.Name = "txt_qq";
            this.txt_qq.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_qq.Properties.Appearance.Options.UseFont = true;
            this.txt_qq.Size = new System.Drawing.Size(129, 26);
            this.txt_qq.TabIndex = 21;
            // 
            // txt_wechat
            // 
            this.txt_wechat.Location = new System.Drawing.Point(578, 322);
            this.txt_wechat.Name = "txt_wechat";
            this.txt_wechat.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_wechat.Properties.Appearance.Options.UseFont = true;
            this.txt_wechat.Size = new System.Drawing.Size(129, 26);
            this.txt_wechat.TabIndex = 22;
            // 
            // txt_number
            // 
            this.txt_number.Location = new System.Drawing.Point(90, 12);
            this.txt_number.Name = "txt_number";
            this.txt_number.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_number.Properties.Appearance.Options.UseFont = true;
            this.txt_number.Size = new System.Drawing.Size(129, 26);
            this.txt_number.TabIndex = 1;
            this.txt_number.Visible = false;
            // 
            // labelX15
            // 
            this.labelX15.AutoSize = true;
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX15.ForeColor = System.Drawing.Color.Red;
            this.labelX15.Location = new System.Drawing.Point(8, 14);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(77, 22);
            this.labelX15.TabIndex = 0;
            this.labelX15.Text = "客户编号：";
            this.labelX15.Visible = false;
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.ForeColor = System.Drawing.Color.Red;
            this.labelX2.Location = new System.Drawing.Point(492, 15);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(77, 22);
            this.labelX2.TabIndex = 135;
            this.labelX2.Text = "妈妈手机：";
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX5.ForeColor = System.Drawing.Color.Black;
            this.labelX5.Location = new System.Drawing.Point(493, 322);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(77, 22);
            this.labelX5.TabIndex = 137;
            this.labelX5.Text = "妈妈微信：";
            // 
            // labelX32
            // 
            this.labelX32.AutoSize = true;
            this.labelX32.BackColor = System.Drawing.Color.Transparent;
            this.labelX32.BackgroundStyle.Class = "";
            this.labelX32.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX32.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX32.ForeColor = System.Drawing.Color.Black;
            this.labelX32.Location = new System.Drawing.Point(8, 398);
            this.labelX32.Name = "labelX32";
            this.labelX32.Size = new System.Drawing.Size(77, 22);
            this.labelX32.TabIndex = 204;
            this.labelX32.Text = "客户备注：";
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX4.ForeColor = System.Drawing.Color.Black;
            this.labelX4.Location = new System.Drawing.Point(252, 322);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(76, 22);
            this.labelX4.TabIndex = 139;
            this.labelX4.Text = "妈妈 QQ：";
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX8.ForeColor = System.Drawing.Color.Black;
            this.labelX8.Location = new System.Drawing.Point(8, 129);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(77, 22);
            this.labelX8.TabIndex = 143;
            this.labelX8.Text = "客户来源：";
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX7.ForeColor = System.Drawing.Color.Black;
            this.labelX7.Location = new System.Drawing.Point(494, 90);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(77, 22);
            this.labelX7.TabIndex = 145;
            this.labelX7.Text = "客户分区：";
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX6.ForeColor = System.Drawing.Color.Black;
            this.labelX6.Location = new System.Drawing.Point(250, 364);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(77, 22);
            this.labelX6.TabIndex = 147;
            this.labelX6.Text = "妈妈生日：";
            // 
            // labelX21
            // 
            this.labelX21.AutoSize = true;
            this.labelX21.BackColor = System.Drawing.Color.Transparent;
            this.labelX21.BackgroundStyle.Class = "";
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX21.ForeColor = System.Drawing.Color.Black;
            this.labelX21.Location = new System.Drawing.Point(10, 363);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(77, 22);
            this.labelX21.TabIndex = 191;
            this.labelX21.Text = "爸爸生日：";
            // 
            // labelX13
            // 
            this.labelX13.AutoSize = true;
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX13.ForeColor = System.Drawing.Color.Black;
            this.labelX13.Location = new System.Drawing.Point(251, 90);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(77, 22);
            this.labelX13.TabIndex = 155;
            this.labelX13.Text = "消费类型：";
            // 
            // labelX12
            // 
            this.labelX12.AutoSize = true;
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX12.ForeColor = System.Drawing.Color.Black;
            this.labelX12.Location = new System.Drawing.Point(251, 129);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(77, 22);
            this.labelX12.TabIndex = 157;
            this.labelX12.Text = "客户意向：";
            // 
            // labelX23
            // 
            this.labelX23.AutoSize = true;
            this.labelX23.BackColor = System.Drawing.Color.Transparent;
            this.labelX23.BackgroundStyle.Class = "";
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX23.ForeColor = System.Drawing.Color.Black;
            this.labelX23.Location = new System.Drawing.Point(8, 324);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(76, 22);
            this.labelX23.TabIndex = 187;
            this.labelX23.Text = "爸爸 QQ：";
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX11.ForeColor = System.Drawing.Color.Black;
            this.labelX11.Location = new System.Drawing.Point(493, 129);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(75, 22);
            this.labelX11.TabIndex = 159;
            this.labelX11.Text = "接 单 点 ：";
            // 
            // labelX24
            // 
            this.labelX24.AutoSize = true;
            this.labelX24.BackColor = System.Drawing.Color.Transparent;
            this.labelX24.BackgroundStyle.Class = "";
            this.labelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX24.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX24.ForeColor = System.Drawing.Color.Black;
            this.labelX24.Location = new System.Drawing.Point(493, 285);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(77, 22);
            this.labelX24.TabIndex = 185;
            this.labelX24.Text = "爸爸微信：";
            // 
            // labelX25
            // 
            this.labelX25.AutoSize = true;
            this.labelX25.BackColor = System.Drawing.Color.Transparent;
            this.labelX25.BackgroundStyle.Class = "";
            this.labelX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX25.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX25.ForeColor = System.Drawing.Color.Black;
            this.labelX25.Location = new System.Drawing.Point(251, 285);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(77, 22);
            this.labelX25.TabIndex = 183;
            this.labelX25.Text = "爸爸手机：";
            // 
            // labelX26
            // 
            this.labelX26.AutoSize = true;
            this.labelX26.BackColor = System.Drawing.Color.Transparent;
            this.labelX26.BackgroundStyle.Class = "";
            this.labelX26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX26.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX26.ForeColor = System.Drawing.Color.Black;
            this.labelX26.Location = new System.Drawing.Point(8, 285);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(77, 22);
            this.labelX26.TabIndex = 181;
            this.labelX26.Text = "爸爸姓名：";
            // 
            // labelX19
            // 
            this.labelX19.AutoSize = true;
            this.labelX19.BackColor = System.Drawing.Color.Transparent;
            this.labelX19.BackgroundStyle.Class = "";
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX19.ForeColor = System.Drawing.Color.Black;
            this.labelX19.Location = new System.Drawing.Point(7, 202);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(77, 22);
            this.labelX19.TabIndex = 171;
            this.labelX19.Text = "客户地址：";
            // 
            // labelX9
            // 
            this.labelX9.AutoSize = true;
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX9.ForeColor = System.Drawing.Color.Black;
            this.labelX9.Location = new System.Drawing.Point(7, 246);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(77, 22);
            this.labelX9.TabIndex = 328;
            this.labelX9.Text = "预约进店：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(491, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 20);
            this.label1.TabIndex = 405;
            this.label1.Text = "门市接待：";
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(272, 12);
            this.btn_save.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_save.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(100, 30);
            this.btn_save.TabIndex = 0;
            this.btn_save.Text = "确认";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // button41
            // 
            this.button41.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button41.Location = new System.Drawing.Point(383, 12);
            this.button41.MaximumSize = new System.Drawing.Size(100, 30);
            this.button41.MinimumSize = new System.Drawing.Size(100, 30);
            this.button41.Name = "button41";
            this.button41.Size = new System.Drawing.Size(100, 30);
            this.button41.TabIndex = 1;
            this.button41.Text = "取消";
            this.button41.Click += new System.EventHandler(this.button41_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btn_save);
            this.panelEx1.Controls.Add(this.button41);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(1, 639);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(738, 60);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.panelEx1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 398;
            // 
            // super_yc_day
            // 
            this.super_yc_day.BackColor = System.Drawing.Color.White;
            this.super_yc_day.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.super_yc_day.Location = new System.Drawing.Point(578, 48);
            this.super_yc_day.Name = "super_yc_day";
            this.super_yc_day.ReadOnly = false;
            this.super_yc_day.ShowVisible = true;
            this.super_yc_day.Size = new System.Drawing.Size(131, 28);
            this.super_yc_day.TabIndex = 144;
            // 
            // super_yjdday
            // 
            this.super_yjdday.BackColor = System.Drawing.Color.White;
            this.super_yjdday.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.super_yjdday.Location = new System.Drawing.Point(90, 240);
            this.super_yjdday.Name = "super_yjdday";
            this.super_yjdday.ReadOnly = false;
            this.super_yjdday.ShowVisible = true;
            this.super_yjdday.Size = new System.Drawing.Size(131, 28);
            this.super_yjdday.TabIndex = 428;
            // 
            // super_ypday
            // 
            this.super_ypday.BackColor = System.Drawing.Color.White;
            this.super_ypday.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.super_ypday.Location = new System.Drawing.Point(335, 240);
            this.super_ypday.Name = "super_ypday";
            this.super_ypday.ReadOnly = false;
            this.super_ypday.ShowVisible = true;
            this.super_ypday.Size = new System.Drawing.Size(131, 28);
            this.super_ypday.TabIndex = 429;
            // 
            // super_weddingdate
            // 
            this.super_weddingdate.BackColor = System.Drawing.Color.White;
            this.super_weddingdate.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.super_weddingdate.Location = new System.Drawing.Point(579, 240);
            this.super_weddingdate.Name = "super_weddingdate";
            this.super_weddingdate.ReadOnly = false;
            this.super_weddingdate.ShowVisible = true;
            this.super_weddingdate.Size = new System.Drawing.Size(131, 28);
            this.super_weddingdate.TabIndex = 430;
            // 
            // super_matebirthday
            // 
            this.super_matebirthday.BackColor = System.Drawing.Color.White;
            this.super_matebirthday.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.super_matebirthday.Location = new System.Drawing.Point(90, 359);
            this.super_matebirthday.Name = "super_matebirthday";
            this.super_matebirthday.ReadOnly = false;
            this.super_matebirthday.ShowVisible = true;
            this.super_matebirthday.Size = new System.Drawing.Size(131, 28);
            this.super_matebirthday.TabIndex = 431;
            // 
            // super_CBbirthday
            // 
            this.super_CBbirthday.BackColor = System.Drawing.Color.White;
            this.super_CBbirthday.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.super_CBbirthday.Location = new System.Drawing.Point(336, 359);
            this.super_CBbirthday.Name = "super_CBbirthday";
            this.super_CBbirthday.ReadOnly = false;
            this.super_CBbirthday.ShowVisible = true;
            this.super_CBbirthday.Size = new System.Drawing.Size(128, 28);
            this.super_CBbirthday.TabIndex = 432;
            // 
            // Frm_AddGusetInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(740, 700);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.tabControl1);
            this.Formtext = "进客登记";
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "Frm_AddGusetInfo";
            this.Text = "Frm_AddGusetInfo";
            this.Load += new System.EventHandler(this.Frm_AddGusetInfo_Load);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.Controls.SetChildIndex(this.panelEx1, 0);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.look_SalesStaff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bbname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_bb_hospital.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_bbithdate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_bbithdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_bbsex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_matetel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_mateqq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_matewechat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_matename.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_orderaddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookU_intention.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_cource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_area.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_qq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_wechat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_number.Properties)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX32;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevExpress.XtraEditors.TextEdit txt_name;
        private DevExpress.XtraEditors.TextEdit txt_number;
        private DevExpress.XtraEditors.LookUpEdit look_orderaddress;
        private DevExpress.XtraEditors.LookUpEdit lookU_intention;
        private DevExpress.XtraEditors.LookUpEdit look_cource;
        private DevExpress.XtraEditors.LookUpEdit look_area;
        private DevExpress.XtraEditors.TextEdit txt_address;
        private DevExpress.XtraEditors.TextEdit txt_qq;
        private DevExpress.XtraEditors.TextEdit txt_wechat;
        private DevExpress.XtraEditors.TextEdit txt_mateqq;
        private DevExpress.XtraEditors.TextEdit txt_matewechat;
        private DevExpress.XtraEditors.TextEdit txt_matename;
        private DorvaTixControls.Controls.button.button4 button41;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DorvaTixControls.Button.button10 btn_save;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevExpress.XtraEditors.LookUpEdit look_type;
        private DevExpress.XtraEditors.TextEdit txt_matetel;
        private DevExpress.XtraEditors.TextEdit txt_tel;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevExpress.XtraEditors.MemoEdit txt_remark;
        private DevExpress.XtraEditors.LookUpEdit look_SalesStaff;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevExpress.XtraEditors.LookUpEdit cmb_bb_hospital;
        private DevComponents.DotNetBar.LabelX labelX27;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevExpress.XtraEditors.DateEdit super_bbithdate;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevExpress.XtraEditors.LookUpEdit cmb_bbsex;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevExpress.XtraEditors.TextEdit txt_bbname;
        private DevComponents.DotNetBar.LabelX labelX28;
        private DorvaTixControls.Controls.SuperTimeDay super_yc_day;
        private DorvaTixControls.Controls.SuperTimeDay super_weddingdate;
        private DorvaTixControls.Controls.SuperTimeDay super_ypday;
        private DorvaTixControls.Controls.SuperTimeDay super_yjdday;
        private DorvaTixControls.Controls.SuperTimeDay super_CBbirthday;
        private DorvaTixControls.Controls.SuperTimeDay super_matebirthday;
    }
}
