namespace FenlaRa.A_Statistics
{
    partial class Frm_CustomerOrder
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pab_g_top = new DevComponents.DotNetBar.PanelEx();
            this.lab_listkey = new System.Windows.Forms.Label();
            this.look_ShopName = new DevExpress.XtraEditors.LookUpEdit();
            this.label16 = new System.Windows.Forms.Label();
            this.btn_sel = new DorvaTixControls.Controls.button.button1();
            this.panel2 = new System.Windows.Forms.Panel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.txt_money2 = new DevExpress.XtraEditors.TextEdit();
            this.txt_money1 = new DevExpress.XtraEditors.TextEdit();
            this.rdb_payed = new System.Windows.Forms.RadioButton();
            this.rdb_Balance = new System.Windows.Forms.RadioButton();
            this.rdb_Reserve = new System.Windows.Forms.RadioButton();
            this.rdb_Monetary = new System.Windows.Forms.RadioButton();
            this.cmb_packagename = new DevExpress.XtraEditors.LookUpEdit();
            this.txt_Search = new DevExpress.XtraEditors.TextEdit();
            this.chk_blankoutannal = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.cmb_DateType = new DevExpress.XtraEditors.LookUpEdit();
            this.cmb_cssname = new DevExpress.XtraEditors.LookUpEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.cmb_storeconsuitant2 = new DevExpress.XtraEditors.LookUpEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.cmb_area = new DevExpress.XtraEditors.LookUpEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.cmb_storeconsuitant1 = new DevExpress.XtraEditors.LookUpEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.cmb_acceptoraddress = new DevExpress.XtraEditors.LookUpEdit();
            this.cmb_consumptiontype = new DevExpress.XtraEditors.LookUpEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.btn_DCExcel = new DorvaTixControls.Button.button10();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.super_EndDate = new DevExpress.XtraEditors.DateEdit();
            this.super_StartDate = new DevExpress.XtraEditors.DateEdit();
            this.panel5 = new System.Windows.Forms.Panel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.shop_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.orderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.targetdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.consumption_type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xingming = new DevExpress.XtraGrid.Columns.GridColumn();
            this.shouji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.storeconsuitant1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.storeconsuitant2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cssname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.area = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viptype = new DevExpress.XtraGrid.Columns.GridColumn();
            this.vipnum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.package_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.acceptor_address = new DevExpress.XtraGrid.Columns.GridColumn();
            this.total_money = new DevExpress.XtraGrid.Columns.GridColumn();
            this.payment_money = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nopayment_money = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bargain_money = new DevExpress.XtraGrid.Columns.GridColumn();
            this.supplementary_money = new DevExpress.XtraGrid.Columns.GridColumn();
            this.weddingdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mwechat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wwechat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mbirthdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wbirthdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.address = new DevExpress.XtraGrid.Columns.GridColumn();
            this.customernote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.allfinishfate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.blankoutannal1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.blankoutannalremark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lab_erxiaojunzhi = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.lab_yixiaojunzhi = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lb_AM5 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lb_AM4 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lab_all = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lb_AM3 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lb_AM2 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lb_AM1 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lb_all = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.pab_g_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.look_ShopName.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_money2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_money1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_packagename.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Search.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_DateType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_cssname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_storeconsuitant2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_area.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_storeconsuitant1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_acceptoraddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_consumptiontype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_EndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_EndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_StartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_StartDate.Properties)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.pab_g_top, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel5, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1195, 896);
            this.tableLayoutPanel1.TabIndex = 135;
            // 
            // pab_g_top
            // 
            this.pab_g_top.CanvasColor = System.Drawing.SystemColors.Control;
            this.pab_g_top.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pab_g_top.Controls.Add(this.lab_listkey);
            this.pab_g_top.Controls.Add(this.look_ShopName);
            this.pab_g_top.Controls.Add(this.label16);
            this.pab_g_top.Controls.Add(this.btn_sel);
            this.pab_g_top.Controls.Add(this.panel2);
            this.pab_g_top.Controls.Add(this.cmb_packagename);
            this.pab_g_top.Controls.Add(this.txt_Search);
            this.pab_g_top.Controls.Add(this.chk_blankoutannal);
            this.pab_g_top.Controls.Add(this.label14);
            this.pab_g_top.Controls.Add(this.label13);
            this.pab_g_top.Controls.Add(this.cmb_DateType);
            this.pab_g_top.Controls.Add(this.cmb_cssname);
            this.pab_g_top.Controls.Add(this.label11);
            this.pab_g_top.Controls.Add(this.cmb_storeconsuitant2);
            this.pab_g_top.Controls.Add(this.label9);
            this.pab_g_top.Controls.Add(this.cmb_area);
            this.pab_g_top.Controls.Add(this.label7);
            this.pab_g_top.Controls.Add(this.cmb_storeconsuitant1);
            this.pab_g_top.Controls.Add(this.label3);
            this.pab_g_top.Controls.Add(this.cmb_acceptoraddress);
            this.pab_g_top.Controls.Add(this.cmb_consumptiontype);
            this.pab_g_top.Controls.Add(this.label4);
            this.pab_g_top.Controls.Add(this.btn_DCExcel);
            this.pab_g_top.Controls.Add(this.label1);
            this.pab_g_top.Controls.Add(this.label2);
            this.pab_g_top.Controls.Add(this.super_EndDate);
            this.pab_g_top.Controls.Add(this.super_StartDate);
            this.pab_g_top.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pab_g_top.Location = new System.Drawing.Point(3, 3);
            this.pab_g_top.Name = "pab_g_top";
            this.pab_g_top.Size = new System.Drawing.Size(1189, 114);
            this.pab_g_top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pab_g_top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pab_g_top.Style.BackColor2.Color = System.Drawing.Color.White;
            this.pab_g_top.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pab_g_top.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.pab_g_top.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.pab_g_top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pab_g_top.Style.GradientAngle = 90;
            this.pab_g_top.TabIndex = 100;
            // 
            // lab_listkey
            // 
            this.lab_listkey.AutoSize = true;
            this.lab_listkey.Location = new System.Drawing.Point(1113, 11);
            this.lab_listkey.Name = "lab_listkey";
            this.lab_listkey.Size = new System.Drawing.Size(11, 12);
            this.lab_listkey.TabIndex = 446;
            this.lab_listkey.Text = "0";
            this.lab_listkey.Visible = false;
            // 
            // look_ShopName
            // 
            this.look_ShopName.Location = new System.Drawing.Point(72, 6);
            this.look_ShopName.Name = "look_ShopName";
            this.look_ShopName.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.look_ShopName.Properties.Appearance.Options.UseFont = true;
            this.look_ShopName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.look_ShopName.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("shop_name", "店面")});
            this.look_ShopName.Properties.NullText = "--查询店面--";
            this.look_ShopName.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.look_ShopName.Size = new System.Drawing.Size(203, 26);
            this.look_ShopName.TabIndex = 12;
            this.look_ShopName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_packagename_KeyDown);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label16.Location = new System.Drawing.Point(0, 11);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(79, 20);
            this.label16.TabIndex = 445;
            this.label16.Text = "查询店面：";
            // 
            // btn_sel
            // 
            this.btn_sel.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.btn_sel.Location = new System.Drawing.Point(983, 73);
            this.btn_sel.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_sel.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_sel.Name = "btn_sel";
            this.btn_sel.Size = new System.Drawing.Size(100, 30);
            this.btn_sel.TabIndex = 13;
            this.btn_sel.Text = "查询";
            this.btn_sel.Click += new System.EventHandler(this.btn_sel_Click);
            this.btn_sel.Load += new System.EventHandler(this.btn_sel_Load);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.checkBox1);
            this.panel2.Controls.Add(this.txt_money2);
            this.panel2.Controls.Add(this.txt_money1);
            this.panel2.Controls.Add(this.rdb_payed);
            this.panel2.Controls.Add(this.rdb_Balance);
            this.panel2.Controls.Add(this.rdb_Reserve);
            this.panel2.Controls.Add(this.rdb_Monetary);
            this.panel2.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.panel2.Location = new System.Drawing.Point(282, 70);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(624, 41);
            this.panel2.TabIndex = 444;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.checkBox1.Location = new System.Drawing.Point(2, 5);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(56, 24);
            this.checkBox1.TabIndex = 442;
            this.checkBox1.Text = "金额";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // txt_money2
            // 
            this.txt_money2.EditValue = "0";
            this.txt_money2.Location = new System.Drawing.Point(531, 4);
            this.txt_money2.Name = "txt_money2";
            this.txt_money2.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_money2.Properties.Appearance.Options.UseFont = true;
            this.txt_money2.Size = new System.Drawing.Size(90, 26);
            this.txt_money2.TabIndex = 21;
            // 
            // txt_money1
            // 
            this.txt_money1.EditValue = "0";
            this.txt_money1.Location = new System.Drawing.Point(437, 4);
            this.txt_money1.Name = "txt_money1";
            this.txt_money1.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_money1.Properties.Appearance.Options.UseFont = true;
            this.txt_money1.Size = new System.Drawing.Size(90, 26);
            this.txt_money1.TabIndex = 20;
            // 
            // rdb_payed
            // 
            this.rdb_payed.AutoSize = true;
            this.rdb_payed.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.rdb_payed.Location = new System.Drawing.Point(338, 5);
            this.rdb_payed.Name = "rdb_payed";
            this.rdb_payed.Size = new System.Drawing.Size(97, 24);
            this.rdb_payed.TabIndex = 18;
            this.rdb_payed.Text = "总已付金额";
            this.rdb_payed.UseVisualStyleBackColor = true;
            // 
            // rdb_Balance
            // 
            this.rdb_Balance.AutoSize = true;
            this.rdb_Balance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.rdb_Balance.Location = new System.Drawing.Point(239, 5);
            this.rdb_Balance.Name = "rdb_Balance";
            this.rdb_Balance.Size = new System.Drawing.Size(97, 24);
            this.rdb_Balance.TabIndex = 19;
            this.rdb_Balance.Text = "总未付金额";
            this.rdb_Balance.UseVisualStyleBackColor = true;
            // 
            // rdb_Reserve
            // 
            this.rdb_Reserve.AutoSize = true;
            this.rdb_Reserve.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.rdb_Reserve.Location = new System.Drawing.Point(159, 5);
            this.rdb_Reserve.Name = "rdb_Reserve";
            this.rdb_Reserve.Size = new System.Drawing.Size(83, 24);
            this.rdb_Reserve.TabIndex = 17;
            this.rdb_Reserve.Text = "预约金额";
            this.rdb_Reserve.UseVisualStyleBackColor = true;
            // 
            // rdb_Monetary
            // 
            this.rdb_Monetary.AutoSize = true;
            this.rdb_Monetary.Checked = true;
            this.rdb_Monetary.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.rdb_Monetary.Location = new System.Drawing.Point(62, 5);
            this.rdb_Monetary.Name = "rdb_Monetary";
            this.rdb_Monetary.Size = new System.Drawing.Size(97, 24);
            this.rdb_Monetary.TabIndex = 16;
            this.rdb_Monetary.TabStop = true;
            this.rdb_Monetary.Text = "总消费金额";
            this.rdb_Monetary.UseVisualStyleBackColor = true;
            // 
            // cmb_packagename
            // 
            this.cmb_packagename.Location = new System.Drawing.Point(72, 38);
            this.cmb_packagename.Name = "cmb_packagename";
            this.cmb_packagename.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmb_packagename.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.cmb_packagename.Properties.Appearance.Options.UseFont = true;
            this.cmb_packagename.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_packagename.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PageName", "套系名称")});
            this.cmb_packagename.Properties.ImmediatePopup = true;
            this.cmb_packagename.Properties.NullText = "--请选择--";
            this.cmb_packagename.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmb_packagename.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmb_packagename.Size = new System.Drawing.Size(203, 26);
            this.cmb_packagename.TabIndex = 443;
            this.cmb_packagename.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_packagename_KeyDown);
            // 
            // txt_Search
            // 
            this.txt_Search.EditValue = "";
            this.txt_Search.Location = new System.Drawing.Point(71, 71);
            this.txt_Search.Name = "txt_Search";
            this.txt_Search.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_Search.Properties.Appearance.Options.UseFont = true;
            this.txt_Search.Properties.NullText = "编号/姓名/手机号";
            this.txt_Search.Size = new System.Drawing.Size(204, 26);
            this.txt_Search.TabIndex = 11;
            // 
            // chk_blankoutannal
            // 
            this.chk_blankoutannal.AutoSize = true;
            this.chk_blankoutannal.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.chk_blankoutannal.Location = new System.Drawing.Point(915, 76);
            this.chk_blankoutannal.Name = "chk_blankoutannal";
            this.chk_blankoutannal.Size = new System.Drawing.Size(70, 24);
            this.chk_blankoutannal.TabIndex = 441;
            this.chk_blankoutannal.Text = "作废单";
            this.chk_blankoutannal.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label14.Location = new System.Drawing.Point(0, 73);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(79, 20);
            this.label14.TabIndex = 440;
            this.label14.Text = "客户信息：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label13.Location = new System.Drawing.Point(0, 40);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(79, 20);
            this.label13.TabIndex = 438;
            this.label13.Text = "套餐名称：";
            // 
            // cmb_DateType
            // 
            this.cmb_DateType.Location = new System.Drawing.Point(348, 6);
            this.cmb_DateType.Name = "cmb_DateType";
            this.cmb_DateType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmb_DateType.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.cmb_DateType.Properties.Appearance.Options.UseFont = true;
            this.cmb_DateType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_DateType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value", "日期类型")});
            this.cmb_DateType.Properties.ImmediatePopup = true;
            this.cmb_DateType.Properties.NullText = "--请选择--";
            this.cmb_DateType.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmb_DateType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmb_DateType.Size = new System.Drawing.Size(124, 26);
            this.cmb_DateType.TabIndex = 1;
            // 
            // cmb_cssname
            // 
            this.cmb_cssname.Location = new System.Drawing.Point(546, 38);
            this.cmb_cssname.Name = "cmb_cssname";
            this.cmb_cssname.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmb_cssname.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.cmb_cssname.Properties.Appearance.Options.UseFont = true;
            this.cmb_cssname.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_cssname.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("cus_name", "客户来源")});
            this.cmb_cssname.Properties.ImmediatePopup = true;
            this.cmb_cssname.Properties.NullText = "--请选择--";
            this.cmb_cssname.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmb_cssname.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmb_cssname.Size = new System.Drawing.Size(144, 26);
            this.cmb_cssname.TabIndex = 7;
            this.cmb_cssname.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_packagename_KeyDown);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label11.Location = new System.Drawing.Point(477, 40);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(79, 20);
            this.label11.TabIndex = 435;
            this.label11.Text = "客户来源：";
            // 
            // cmb_storeconsuitant2
            // 
            this.cmb_storeconsuitant2.Location = new System.Drawing.Point(768, 38);
            this.cmb_storeconsuitant2.Name = "cmb_storeconsuitant2";
            this.cmb_storeconsuitant2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmb_storeconsuitant2.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.cmb_storeconsuitant2.Properties.Appearance.Options.UseFont = true;
            this.cmb_storeconsuitant2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_storeconsuitant2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "网销门市")});
            this.cmb_storeconsuitant2.Properties.ImmediatePopup = true;
            this.cmb_storeconsuitant2.Properties.NullText = "--请选择--";
            this.cmb_storeconsuitant2.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmb_storeconsuitant2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmb_storeconsuitant2.Size = new System.Drawing.Size(138, 26);
            this.cmb_storeconsuitant2.TabIndex = 10;
            this.cmb_storeconsuitant2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_packagename_KeyDown);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label9.Location = new System.Drawing.Point(697, 40);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(79, 20);
            this.label9.TabIndex = 433;
            this.label9.Text = "网销门市：";
            // 
            // cmb_area
            // 
            this.cmb_area.Location = new System.Drawing.Point(983, 38);
            this.cmb_area.Name = "cmb_area";
            this.cmb_area.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmb_area.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.cmb_area.Properties.Appearance.Options.UseFont = true;
            this.cmb_area.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_area.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("area_name", "客户分区")});
            this.cmb_area.Properties.ImmediatePopup = true;
            this.cmb_area.Properties.NullText = "--请选择--";
            this.cmb_area.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmb_area.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmb_area.Size = new System.Drawing.Size(125, 26);
            this.cmb_area.TabIndex = 8;
            this.cmb_area.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_packagename_KeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label7.Location = new System.Drawing.Point(911, 40);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(79, 20);
            this.label7.TabIndex = 431;
            this.label7.Text = "客户分区：";
            // 
            // cmb_storeconsuitant1
            // 
            this.cmb_storeconsuitant1.Location = new System.Drawing.Point(768, 6);
            this.cmb_storeconsuitant1.Name = "cmb_storeconsuitant1";
            this.cmb_storeconsuitant1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmb_storeconsuitant1.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.cmb_storeconsuitant1.Properties.Appearance.Options.UseFont = true;
            this.cmb_storeconsuitant1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_storeconsuitant1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "销售门市")});
            this.cmb_storeconsuitant1.Properties.ImmediatePopup = true;
            this.cmb_storeconsuitant1.Properties.NullText = "--请选择--";
            this.cmb_storeconsuitant1.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmb_storeconsuitant1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmb_storeconsuitant1.Size = new System.Drawing.Size(138, 26);
            this.cmb_storeconsuitant1.TabIndex = 5;
            this.cmb_storeconsuitant1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_packagename_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label3.Location = new System.Drawing.Point(697, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 20);
            this.label3.TabIndex = 429;
            this.label3.Text = "销售门市：";
            // 
            // cmb_acceptoraddress
            // 
            this.cmb_acceptoraddress.Location = new System.Drawing.Point(983, 6);
            this.cmb_acceptoraddress.Name = "cmb_acceptoraddress";
            this.cmb_acceptoraddress.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmb_acceptoraddress.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.cmb_acceptoraddress.Properties.Appearance.Options.UseFont = true;
            this.cmb_acceptoraddress.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_acceptoraddress.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("acceptoraddress_name", "接单点")});
            this.cmb_acceptoraddress.Properties.ImmediatePopup = true;
            this.cmb_acceptoraddress.Properties.NullText = "--请选择--";
            this.cmb_acceptoraddress.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmb_acceptoraddress.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmb_acceptoraddress.Size = new System.Drawing.Size(125, 26);
            this.cmb_acceptoraddress.TabIndex = 6;
            this.cmb_acceptoraddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_packagename_KeyDown);
            // 
            // cmb_consumptiontype
            // 
            this.cmb_consumptiontype.Location = new System.Drawing.Point(348, 38);
            this.cmb_consumptiontype.Name = "cmb_consumptiontype";
            this.cmb_consumptiontype.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmb_consumptiontype.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.cmb_consumptiontype.Properties.Appearance.Options.UseFont = true;
            this.cmb_consumptiontype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_consumptiontype.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("consumption_name", "消费类型")});
            this.cmb_consumptiontype.Properties.ImmediatePopup = true;
            this.cmb_consumptiontype.Properties.NullText = "--请选择--";
            this.cmb_consumptiontype.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmb_consumptiontype.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmb_consumptiontype.Size = new System.Drawing.Size(125, 26);
            this.cmb_consumptiontype.TabIndex = 9;
            this.cmb_consumptiontype.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_packagename_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label4.Location = new System.Drawing.Point(278, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 20);
            this.label4.TabIndex = 384;
            this.label4.Text = "日期类型：";
            // 
            // btn_DCExcel
            // 
            this.btn_DCExcel.Location = new System.Drawing.Point(1089, 73);
            this.btn_DCExcel.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_DCExcel.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_DCExcel.Name = "btn_DCExcel";
            this.btn_DCExcel.Size = new System.Drawing.Size(100, 30);
            this.btn_DCExcel.TabIndex = 14;
            this.btn_DCExcel.Text = "导出excel";
            this.btn_DCExcel.Click += new System.EventHandler(this.btn_DCExcel_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label1.Location = new System.Drawing.Point(911, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 20);
            this.label1.TabIndex = 128;
            this.label1.Text = "接 单 点 ：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label2.Location = new System.Drawing.Point(278, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 20);
            this.label2.TabIndex = 130;
            this.label2.Text = "消费类型：";
            // 
            // super_EndDate
            // 
            this.super_EndDate.EditValue = null;
            this.super_EndDate.Location = new System.Drawing.Point(587, 6);
            this.super_EndDate.Name = "super_EndDate";
            this.super_EndDate.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.super_EndDate.Properties.Appearance.Options.UseFont = true;
            this.super_EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.super_EndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.super_EndDate.Size = new System.Drawing.Size(103, 26);
            this.super_EndDate.TabIndex = 3;
            // 
            // super_StartDate
            // 
            this.super_StartDate.EditValue = null;
            this.super_StartDate.Location = new System.Drawing.Point(478, 6);
            this.super_StartDate.Name = "super_StartDate";
            this.super_StartDate.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.super_StartDate.Properties.Appearance.Options.UseFont = true;
            this.super_StartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.super_StartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.super_StartDate.Size = new System.Drawing.Size(104, 26);
            this.super_StartDate.TabIndex = 2;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.gridControl1);
            this.panel5.Controls.Add(this.panel1);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(3, 123);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1189, 770);
            this.panel5.TabIndex = 133;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1189, 679);
            this.gridControl1.TabIndex = 187;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
            this.gridView1.Appearance.EvenRow.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.gridView1.Appearance.EvenRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView1.Appearance.EvenRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.gridView1.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView1.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.EvenRow.Options.UseFont = true;
            this.gridView1.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(229)))));
            this.gridView1.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(229)))));
            this.gridView1.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.gridView1.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.gridView1.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.gridView1.Appearance.OddRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView1.Appearance.OddRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView1.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.OddRow.Options.UseFont = true;
            this.gridView1.Appearance.OddRow.Options.UseForeColor = true;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView1.Appearance.Row.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Appearance.Row.Options.UseForeColor = true;
            this.gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.gridView1.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.gridView1.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.gridView1.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView1.ColumnPanelRowHeight = 30;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.shop_name,
            this.orderId,
            this.targetdate,
            this.consumption_type,
            this.xingming,
            this.shouji,
            this.gridColumn1,
            this.storeconsuitant1,
            this.storeconsuitant2,
            this.cssname,
            this.area,
            this.viptype,
            this.vipnum,
            this.package_name,
            this.acceptor_address,
            this.total_money,
            this.payment_money,
            this.nopayment_money,
            this.bargain_money,
            this.supplementary_money,
            this.weddingdate,
            this.mwechat,
            this.wwechat,
            this.mbirthdate,
            this.wbirthdate,
            this.address,
            this.customernote,
            this.allfinishfate,
            this.blankoutannal1,
            this.blankoutannalremark});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 30;
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            // 
            // shop_name
            // 
            this.shop_name.Caption = "订单店面";
            this.shop_name.FieldName = "shop_name";
            this.shop_name.Name = "shop_name";
            this.shop_name.Visible = true;
            this.shop_name.VisibleIndex = 0;
            this.shop_name.Width = 120;
            // 
            // orderId
            // 
            this.orderId.Caption = "订单编号";
            this.orderId.FieldName = "orderId";
            this.orderId.Name = "orderId";
            this.orderId.Visible = true;
            this.orderId.VisibleIndex = 1;
            this.orderId.Width = 100;
            // 
            // targetdate
            // 
            this.targetdate.Caption = "订单日期";
            this.targetdate.FieldName = "targetdate";
            this.targetdate.Name = "targetdate";
            this.targetdate.Visible = true;
            this.targetdate.VisibleIndex = 2;
            this.targetdate.Width = 100;
            // 
            // consumption_type
            // 
            this.consumption_type.Caption = "消费类型";
            this.consumption_type.FieldName = "consumption_type";
            this.consumption_type.Name = "consumption_type";
            this.consumption_type.Visible = true;
            this.consumption_type.VisibleIndex = 3;
            this.consumption_type.Width = 100;
            // 
            // xingming
            // 
            this.xingming.Caption = "客户姓名";
            this.xingming.FieldName = "xingming";
            this.xingming.Name = "xingming";
            this.xingming.Visible = true;
            this.xingming.VisibleIndex = 4;
            this.xingming.Width = 100;
            // 
            // shouji
            // 
            this.shouji.Caption = "客户手机";
            this.shouji.FieldName = "shouji";
            this.shouji.Name = "shouji";
            this.shouji.Visible = true;
            this.shouji.VisibleIndex = 5;
            this.shouji.Width = 200;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "总服次";
            this.gridColumn1.FieldName = "servicenumber";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 6;
            // 
            // storeconsuitant1
            // 
            this.storeconsuitant1.Caption = "销售门市";
            this.storeconsuitant1.FieldName = "storeconsuitant1";
            this.storeconsuitant1.Name = "storeconsuitant1";
            this.storeconsuitant1.Visible = true;
            this.storeconsuitant1.VisibleIndex = 7;
            this.storeconsuitant1.Width = 100;
            // 
            // storeconsuitant2
            // 
            this.storeconsuitant2.Caption = "网销门市";
            this.storeconsuitant2.FieldName = "storeconsuitant2";
            this.storeconsuitant2.Name = "storeconsuitant2";
            this.storeconsuitant2.Visible = true;
            this.storeconsuitant2.VisibleIndex = 8;
            this.storeconsuitant2.Width = 100;
            // 
            // cssname
            // 
            this.cssname.Caption = "客户来源";
            this.cssname.FieldName = "cssname";
            this.cssname.Name = "cssname";
            this.cssname.Visible = true;
            this.cssname.VisibleIndex = 9;
            // 
            // area
            // 
            this.area.Caption = "客户分区";
            this.area.FieldName = "area";
            this.area.Name = "area";
            this.area.Visible = true;
            this.area.VisibleIndex = 10;
            // 
            // viptype
            // 
            this.viptype.Caption = "会员类型";
            this.viptype.FieldName = "viptype";
            this.viptype.Name = "viptype";
            this.viptype.Visible = true;
            this.viptype.VisibleIndex = 19;
            this.viptype.Width = 100;
            // 
            // vipnum
            // 
            this.vipnum.Caption = "会员卡号";
            this.vipnum.FieldName = "vipnum";
            this.vipnum.Name = "vipnum";
            this.vipnum.Visible = true;
            this.vipnum.VisibleIndex = 26;
            this.vipnum.Width = 100;
            // 
            // package_name
            // 
            this.package_name.Caption = "包套名称";
            this.package_name.FieldName = "package_name";
            this.package_name.Name = "package_name";
            this.package_name.Visible = true;
            this.package_name.VisibleIndex = 11;
            this.package_name.Width = 100;
            // 
            // acceptor_address
            // 
            this.acceptor_address.Caption = "接单点";
            this.acceptor_address.FieldName = "acceptor_address";
            this.acceptor_address.Name = "acceptor_address";
            this.acceptor_address.Visible = true;
            this.acceptor_address.VisibleIndex = 12;
            this.acceptor_address.Width = 100;
            // 
            // total_money
            // 
            this.total_money.Caption = "订单总额";
            this.total_money.FieldName = "total_money";
            this.total_money.Name = "total_money";
            this.total_money.Visible = true;
            this.total_money.VisibleIndex = 13;
            this.total_money.Width = 100;
            // 
            // payment_money
            // 
            this.payment_money.Caption = "订单已付";
            this.payment_money.FieldName = "payment_money";
            this.payment_money.Name = "payment_money";
            this.payment_money.Visible = true;
            this.payment_money.VisibleIndex = 14;
            this.payment_money.Width = 100;
            // 
            // nopayment_money
            // 
            this.nopayment_money.Caption = "订单欠款";
            this.nopayment_money.FieldName = "nopayment_money";
            this.nopayment_money.Name = "nopayment_money";
            this.nopayment_money.Visible = true;
            this.nopayment_money.VisibleIndex = 15;
            this.nopayment_money.Width = 100;
            // 
            // bargain_money
            // 
            this.bargain_money.Caption = "一销金额";
            this.bargain_money.FieldName = "bargain_money";
            this.bargain_money.Name = "bargain_money";
            this.bargain_money.Visible = true;
            this.bargain_money.VisibleIndex = 16;
            this.bargain_money.Width = 100;
            // 
            // supplementary_money
            // 
            this.supplementary_money.Caption = "二销金额";
            this.supplementary_money.FieldName = "supplementary_money";
            this.supplementary_money.Name = "supplementary_money";
            this.supplementary_money.Visible = true;
            this.supplementary_money.VisibleIndex = 17;
            this.supplementary_money.Width = 100;
            // 
            // weddingdate
            // 
            this.weddingdate.Caption = "结婚日期";
            this.weddingdate.FieldName = "weddingdate";
            this.weddingdate.Name = "weddingdate";
            this.weddingdate.Visible = true;
            this.weddingdate.VisibleIndex = 20;
            // 
            // mwechat
            // 
            this.mwechat.Caption = "男士微信";
            this.mwechat.FieldName = "mwechat";
            this.mwechat.Name = "mwechat";
            this.mwechat.Visible = true;
            this.mwechat.VisibleIndex = 21;
            // 
            // wwechat
            // 
            this.wwechat.Caption = "女士微信";
            this.wwechat.FieldName = "wwechat";
            this.wwechat.Name = "wwechat";
            this.wwechat.Visible = true;
            this.wwechat.VisibleIndex = 22;
            // 
            // mbirthdate
            // 
            this.mbirthdate.Caption = "男士生日";
            this.mbirthdate.FieldName = "mbirthdate";
            this.mbirthdate.Name = "mbirthdate";
            this.mbirthdate.Visible = true;
            this.mbirthdate.VisibleIndex = 23;
            // 
            // wbirthdate
            // 
            this.wbirthdate.Caption = "女士生日";
            this.wbirthdate.FieldName = "wbirthdate";
            this.wbirthdate.Name = "wbirthdate";
            this.wbirthdate.Visible = true;
            this.wbirthdate.VisibleIndex = 24;
            // 
            // address
            // 
            this.address.Caption = "地址";
            this.address.FieldName = "address";
            this.address.Name = "address";
            this.address.Visible = true;
            this.address.VisibleIndex = 25;
            // 
            // customernote
            // 
            this.customernote.Caption = "客户备注";
            this.customernote.FieldName = "customernote";
            this.customernote.Name = "customernote";
            this.customernote.Visible = true;
            this.customernote.VisibleIndex = 18;
            this.customernote.Width = 150;
            // 
            // allfinishfate
            // 
            this.allfinishfate.Caption = "订单完成日";
            this.allfinishfate.FieldName = "allfinishfate";
            this.allfinishfate.Name = "allfinishfate";
            this.allfinishfate.Visible = true;
            this.allfinishfate.VisibleIndex = 27;
            this.allfinishfate.Width = 80;
            // 
            // blankoutannal1
            // 
            this.blankoutannal1.Caption = "作废状态";
            this.blankoutannal1.FieldName = "blankoutannal1";
            this.blankoutannal1.Name = "blankoutannal1";
            this.blankoutannal1.Visible = true;
            this.blankoutannal1.VisibleIndex = 28;
            // 
            // blankoutannalremark
            // 
            this.blankoutannalremark.Caption = "作废原因";
            this.blankoutannalremark.FieldName = "blankoutannalremark";
            this.blankoutannalremark.Name = "blankoutannalremark";
            this.blankoutannalremark.Visible = true;
            this.blankoutannalremark.VisibleIndex = 29;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lab_erxiaojunzhi);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.lab_yixiaojunzhi);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.lb_AM5);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.lb_AM4);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.lab_all);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.lb_AM3);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.lb_AM2);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.lb_AM1);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.lb_all);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 679);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1189, 91);
            this.panel1.TabIndex = 186;
            // 
            // lab_erxiaojunzhi
            // 
            this.lab_erxiaojunzhi.AutoSize = true;
            this.lab_erxiaojunzhi.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_erxiaojunzhi.ForeColor = System.Drawing.Color.Red;
            this.lab_erxiaojunzhi.Location = new System.Drawing.Point(474, 49);
            this.lab_erxiaojunzhi.Name = "lab_erxiaojunzhi";
            this.lab_erxiaojunzhi.Size = new System.Drawing.Size(31, 20);
            this.lab_erxiaojunzhi.TabIndex = 409;
            this.lab_erxiaojunzhi.Text = "￥0";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(402, 49);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(79, 20);
            this.label20.TabIndex = 408;
            this.label20.Text = "二销均值：";
            // 
            // lab_yixiaojunzhi
            // 
            this.lab_yixiaojunzhi.AutoSize = true;
            this.lab_yixiaojunzhi.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_yixiaojunzhi.ForeColor = System.Drawing.Color.Red;
            this.lab_yixiaojunzhi.Location = new System.Drawing.Point(264, 49);
            this.lab_yixiaojunzhi.Name = "lab_yixiaojunzhi";
            this.lab_yixiaojunzhi.Size = new System.Drawing.Size(31, 20);
            this.lab_yixiaojunzhi.TabIndex = 407;
            this.lab_yixiaojunzhi.Text = "￥0";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(194, 49);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(79, 20);
            this.label18.TabIndex = 406;
            this.label18.Text = "一销均值：";
            // 
            // lb_AM5
            // 
            this.lb_AM5.AutoSize = true;
            this.lb_AM5.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lb_AM5.ForeColor = System.Drawing.Color.Red;
            this.lb_AM5.Location = new System.Drawing.Point(1089, 16);
            this.lb_AM5.Name = "lb_AM5";
            this.lb_AM5.Size = new System.Drawing.Size(31, 20);
            this.lb_AM5.TabIndex = 405;
            this.lb_AM5.Text = "￥0";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(1003, 16);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(93, 20);
            this.label17.TabIndex = 404;
            this.label17.Text = "总订单欠款：";
            // 
            // lb_AM4
            // 
            this.lb_AM4.AutoSize = true;
            this.lb_AM4.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lb_AM4.ForeColor = System.Drawing.Color.Red;
            this.lb_AM4.Location = new System.Drawing.Point(895, 16);
            this.lb_AM4.Name = "lb_AM4";
            this.lb_AM4.Size = new System.Drawing.Size(31, 20);
            this.lb_AM4.TabIndex = 403;
            this.lb_AM4.Text = "￥0";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(810, 16);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(93, 20);
            this.label15.TabIndex = 402;
            this.label15.Text = "总订单已付：";
            // 
            // lab_all
            // 
            this.lab_all.AutoSize = true;
            this.lab_all.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_all.ForeColor = System.Drawing.Color.Black;
            this.lab_all.Location = new System.Drawing.Point(77, 49);
            this.lab_all.Name = "lab_all";
            this.lab_all.Size = new System.Drawing.Size(17, 20);
            this.lab_all.TabIndex = 401;
            this.lab_all.Text = "0";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(19, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 20);
            this.label5.TabIndex = 400;
            this.label5.Text = "总笔数：";
            // 
            // lb_AM3
            // 
            this.lb_AM3.AutoSize = true;
            this.lb_AM3.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lb_AM3.ForeColor = System.Drawing.Color.Red;
            this.lb_AM3.Location = new System.Drawing.Point(679, 16);
            this.lb_AM3.Name = "lb_AM3";
            this.lb_AM3.Size = new System.Drawing.Size(31, 20);
            this.lb_AM3.TabIndex = 399;
            this.lb_AM3.Text = "￥0";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(593, 16);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(93, 20);
            this.label12.TabIndex = 398;
            this.label12.Text = "总订单金额：";
            // 
            // lb_AM2
            // 
            this.lb_AM2.AutoSize = true;
            this.lb_AM2.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lb_AM2.ForeColor = System.Drawing.Color.Red;
            this.lb_AM2.Location = new System.Drawing.Point(474, 16);
            this.lb_AM2.Name = "lb_AM2";
            this.lb_AM2.Size = new System.Drawing.Size(31, 20);
            this.lb_AM2.TabIndex = 397;
            this.lb_AM2.Text = "￥0";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(390, 16);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(93, 20);
            this.label10.TabIndex = 396;
            this.label10.Text = "总二销金额：";
            // 
            // lb_AM1
            // 
            this.lb_AM1.AutoSize = true;
            this.lb_AM1.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lb_AM1.ForeColor = System.Drawing.Color.Red;
            this.lb_AM1.Location = new System.Drawing.Point(264, 16);
            this.lb_AM1.Name = "lb_AM1";
            this.lb_AM1.Size = new System.Drawing.Size(31, 20);
            this.lb_AM1.TabIndex = 395;
            this.lb_AM1.Text = "￥0";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(182, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(93, 20);
            this.label8.TabIndex = 394;
            this.label8.Text = "总一销金额：";
            // 
            // lb_all
            // 
            this.lb_all.AutoSize = true;
            this.lb_all.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lb_all.ForeColor = System.Drawing.Color.Red;
            this.lb_all.Location = new System.Drawing.Point(77, 16);
            this.lb_all.Name = "lb_all";
            this.lb_all.Size = new System.Drawing.Size(31, 20);
            this.lb_all.TabIndex = 393;
            this.lb_all.Text = "￥0";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(7, 16);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 20);
            this.label6.TabIndex = 392;
            this.label6.Text = "总订单数：";
            // 
            // Frm_CustomerOrder
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "Frm_CustomerOrder";
            this.Size = new System.Drawing.Size(1195, 896);
            this.Load += new System.EventHandler(this.Frm_CustomerOrder_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.pab_g_top.ResumeLayout(false);
            this.pab_g_top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.look_ShopName.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_money2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_money1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_packagename.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Search.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_DateType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_cssname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_storeconsuitant2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_area.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_storeconsuitant1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_acceptoraddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_consumptiontype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_EndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_EndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_StartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_StartDate.Properties)).EndInit();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevComponents.DotNetBar.PanelEx pab_g_top;
        private DevExpress.XtraEditors.LookUpEdit cmb_storeconsuitant1;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit txt_Search;
        private DevExpress.XtraEditors.LookUpEdit cmb_acceptoraddress;
        private DevExpress.XtraEditors.LookUpEdit cmb_consumptiontype;
        private System.Windows.Forms.Label label4;
        private DorvaTixControls.Button.button10 btn_DCExcel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DorvaTixControls.Controls.button.button1 btn_sel;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lab_all;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lb_AM3;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lb_AM2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lb_AM1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lb_all;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label13;
        private DevExpress.XtraEditors.LookUpEdit cmb_cssname;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.LookUpEdit cmb_storeconsuitant2;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.LookUpEdit cmb_area;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn shop_name;
        private DevExpress.XtraGrid.Columns.GridColumn orderId;
        private DevExpress.XtraGrid.Columns.GridColumn targetdate;
        private DevExpress.XtraGrid.Columns.GridColumn consumption_type;
        private DevExpress.XtraGrid.Columns.GridColumn xingming;
        private DevExpress.XtraGrid.Columns.GridColumn shouji;
        private DevExpress.XtraGrid.Columns.GridColumn storeconsuitant1;
        private DevExpress.XtraGrid.Columns.GridColumn storeconsuitant2;
        private DevExpress.XtraGrid.Columns.GridColumn viptype;
        private DevExpress.XtraGrid.Columns.GridColumn vipnum;
        private DevExpress.XtraGrid.Columns.GridColumn package_name;
        private DevExpress.XtraGrid.Columns.GridColumn acceptor_address;
        private DevExpress.XtraGrid.Columns.GridColumn total_money;
        private DevExpress.XtraGrid.Columns.GridColumn payment_money;
        private DevExpress.XtraGrid.Columns.GridColumn nopayment_money;
        private DevExpress.XtraGrid.Columns.GridColumn bargain_money;
        private DevExpress.XtraGrid.Columns.GridColumn supplementary_money;
        private DevExpress.XtraGrid.Columns.GridColumn customernote;
        private DevExpress.XtraGrid.Columns.GridColumn allfinishfate;
        private DevExpress.XtraGrid.Columns.GridColumn blankoutannal1;
        private DevExpress.XtraGrid.Columns.GridColumn blankoutannalremark;
        private DevExpress.XtraGrid.Columns.GridColumn cssname;
        private DevExpress.XtraGrid.Columns.GridColumn area;
        private DevExpress.XtraGrid.Columns.GridColumn weddingdate;
        private DevExpress.XtraGrid.Columns.GridColumn mwechat;
        private DevExpress.XtraGrid.Columns.GridColumn wwechat;
        private DevExpress.XtraGrid.Columns.GridColumn mbirthdate;
        private DevExpress.XtraGrid.Columns.GridColumn wbirthdate;
        private DevExpress.XtraGrid.Columns.GridColumn address;
        private System.Windows.Forms.Label lb_AM5;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lb_AM4;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private DevExpress.XtraEditors.LookUpEdit look_ShopName;
        private System.Windows.Forms.CheckBox chk_blankoutannal;
        private DevExpress.XtraEditors.LookUpEdit cmb_DateType;
        private DevExpress.XtraEditors.DateEdit super_EndDate;
        private DevExpress.XtraEditors.DateEdit super_StartDate;
        private DevExpress.XtraEditors.LookUpEdit cmb_packagename;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rdb_payed;
        private System.Windows.Forms.RadioButton rdb_Balance;
        private System.Windows.Forms.RadioButton rdb_Reserve;
        private System.Windows.Forms.RadioButton rdb_Monetary;
        private DevExpress.XtraEditors.TextEdit txt_money2;
        private DevExpress.XtraEditors.TextEdit txt_money1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label lab_erxiaojunzhi;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lab_yixiaojunzhi;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private System.Windows.Forms.Label lab_listkey;
    }
}
