namespace FenlaRa.A_Statistics
{
    partial class Frm_PaymentStatistics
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pab_g_top = new DevComponents.DotNetBar.PanelEx();
            this.lab_listkey = new System.Windows.Forms.Label();
            this.super_EndDate = new DorvaTixControls.Controls.SuperTimeDay();
            this.super_StartDate = new DorvaTixControls.Controls.SuperTimeDay();
            this.cmb_collectmoney = new DevExpress.XtraEditors.LookUpEdit();
            this.label28 = new System.Windows.Forms.Label();
            this.look_ShopName = new DevExpress.XtraEditors.LookUpEdit();
            this.label25 = new System.Windows.Forms.Label();
            this.cm_cussource = new DevExpress.XtraEditors.LookUpEdit();
            this.label21 = new System.Windows.Forms.Label();
            this.txt_Search = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.cmb_cashierman = new DevExpress.XtraEditors.LookUpEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.cmb_payType = new DevExpress.XtraEditors.LookUpEdit();
            this.cm_isaudit = new DevExpress.XtraEditors.LookUpEdit();
            this.btn_DCExcel = new DorvaTixControls.Button.button10();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_sel = new DorvaTixControls.Controls.button.button1();
            this.label4 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.shop_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.isaudit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.payclass = new DevExpress.XtraGrid.Columns.GridColumn();
            this.orderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xingming = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.paymentdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fundname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.payment_money = new DevExpress.XtraGrid.Columns.GridColumn();
            this.paytype = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cashierman = new DevExpress.XtraGrid.Columns.GridColumn();
            this.isshow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collectmoneynumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.remarks = new DevExpress.XtraGrid.Columns.GridColumn();
            this.acceptor_address = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viptype = new DevExpress.XtraGrid.Columns.GridColumn();
            this.vipcardid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lab_hzje = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.lab_lfje = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.lab_msex = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lab_msyx = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.lab_tm = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.lab_tb = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.lab_jd = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lab_zfbzz = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.lab_wxzz = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.lab_hysm = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lab_yhj = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lab_xy = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lab_ZJe = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lab_yh = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lab_vip = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lab_zfb = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lab_wxzf = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lab_sk = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lab_xj = new System.Windows.Forms.Label();
            this.lab_1 = new System.Windows.Forms.Label();
            this.lab_all = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.pab_g_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_collectmoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_ShopName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_cussource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Search.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_cashierman.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_payType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_isaudit.Properties)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.pab_g_top, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel5, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1195, 896);
            this.tableLayoutPanel1.TabIndex = 133;
            // 
            // pab_g_top
            // 
            this.pab_g_top.CanvasColor = System.Drawing.SystemColors.Control;
            this.pab_g_top.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pab_g_top.Controls.Add(this.lab_listkey);
            this.pab_g_top.Controls.Add(this.super_EndDate);
            this.pab_g_top.Controls.Add(this.super_StartDate);
            this.pab_g_top.Controls.Add(this.cmb_collectmoney);
            this.pab_g_top.Controls.Add(this.label28);
            this.pab_g_top.Controls.Add(this.look_ShopName);
            this.pab_g_top.Controls.Add(this.label25);
            this.pab_g_top.Controls.Add(this.cm_cussource);
            this.pab_g_top.Controls.Add(this.label21);
            this.pab_g_top.Controls.Add(this.txt_Search);
            this.pab_g_top.Controls.Add(this.label7);
            this.pab_g_top.Controls.Add(this.cmb_cashierman);
            this.pab_g_top.Controls.Add(this.label3);
            this.pab_g_top.Controls.Add(this.cmb_payType);
            this.pab_g_top.Controls.Add(this.cm_isaudit);
            this.pab_g_top.Controls.Add(this.btn_DCExcel);
            this.pab_g_top.Controls.Add(this.label1);
            this.pab_g_top.Controls.Add(this.label2);
            this.pab_g_top.Controls.Add(this.btn_sel);
            this.pab_g_top.Controls.Add(this.label4);
            this.pab_g_top.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pab_g_top.Location = new System.Drawing.Point(3, 3);
            this.pab_g_top.Name = "pab_g_top";
            this.pab_g_top.Size = new System.Drawing.Size(1189, 79);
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
            this.lab_listkey.Location = new System.Drawing.Point(870, 51);
            this.lab_listkey.Name = "lab_listkey";
            this.lab_listkey.Size = new System.Drawing.Size(11, 12);
            this.lab_listkey.TabIndex = 448;
            this.lab_listkey.Text = "0";
            this.lab_listkey.Visible = false;
            // 
            // super_EndDate
            // 
            this.super_EndDate.BackColor = System.Drawing.Color.White;
            this.super_EndDate.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.super_EndDate.Location = new System.Drawing.Point(445, 3);
            this.super_EndDate.Name = "super_EndDate";
            this.super_EndDate.ReadOnly = false;
            this.super_EndDate.ShowVisible = true;
            this.super_EndDate.Size = new System.Drawing.Size(110, 28);
            this.super_EndDate.TabIndex = 438;
            // 
            // super_StartDate
            // 
            this.super_StartDate.BackColor = System.Drawing.Color.White;
            this.super_StartDate.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.super_StartDate.Location = new System.Drawing.Point(329, 3);
            this.super_StartDate.Name = "super_StartDate";
            this.super_StartDate.ReadOnly = false;
            this.super_StartDate.ShowVisible = true;
            this.super_StartDate.Size = new System.Drawing.Size(110, 28);
            this.super_StartDate.TabIndex = 437;
            // 
            // cmb_collectmoney
            // 
            this.cmb_collectmoney.Location = new System.Drawing.Point(513, 43);
            this.cmb_collectmoney.Name = "cmb_collectmoney";
            this.cmb_collectmoney.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmb_collectmoney.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.cmb_collectmoney.Properties.Appearance.Options.UseFont = true;
            this.cmb_collectmoney.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_collectmoney.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("collectitem_name", "收款款项")});
            this.cmb_collectmoney.Properties.ImmediatePopup = true;
            this.cmb_collectmoney.Properties.NullText = "";
            this.cmb_collectmoney.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmb_collectmoney.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmb_collectmoney.Size = new System.Drawing.Size(127, 26);
            this.cmb_collectmoney.TabIndex = 435;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label28.Location = new System.Drawing.Point(441, 44);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(79, 20);
            this.label28.TabIndex = 436;
            this.label28.Text = "付款款项：";
            // 
            // look_ShopName
            // 
            this.look_ShopName.Location = new System.Drawing.Point(75, 5);
            this.look_ShopName.Name = "look_ShopName";
            this.look_ShopName.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.look_ShopName.Properties.Appearance.Options.UseFont = true;
            this.look_ShopName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.look_ShopName.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("shop_name", "店面")});
            this.look_ShopName.Properties.NullText = "--查询店面--";
            this.look_ShopName.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.look_ShopName.Size = new System.Drawing.Size(178, 26);
            this.look_ShopName.TabIndex = 7;
            this.look_ShopName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cm_isaudit_KeyDown);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label25.Location = new System.Drawing.Point(4, 6);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(79, 20);
            this.label25.TabIndex = 434;
            this.label25.Text = "查询店面：";
            // 
            // cm_cussource
            // 
            this.cm_cussource.Location = new System.Drawing.Point(1052, 5);
            this.cm_cussource.Name = "cm_cussource";
            this.cm_cussource.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cm_cussource.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.cm_cussource.Properties.Appearance.Options.UseFont = true;
            this.cm_cussource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_cussource.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("cus_name", "来源")});
            this.cm_cussource.Properties.ImmediatePopup = true;
            this.cm_cussource.Properties.NullText = "";
            this.cm_cussource.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_cussource.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_cussource.Size = new System.Drawing.Size(110, 26);
            this.cm_cussource.TabIndex = 432;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label21.Location = new System.Drawing.Point(981, 6);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(79, 20);
            this.label21.TabIndex = 433;
            this.label21.Text = "客户来源：";
            // 
            // txt_Search
            // 
            this.txt_Search.EditValue = "";
            this.txt_Search.Location = new System.Drawing.Point(75, 43);
            this.txt_Search.Name = "txt_Search";
            this.txt_Search.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Search.Properties.Appearance.Options.UseFont = true;
            this.txt_Search.Properties.NullText = "编号/姓名/手机号";
            this.txt_Search.Size = new System.Drawing.Size(178, 26);
            this.txt_Search.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label7.Location = new System.Drawing.Point(4, 44);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(79, 20);
            this.label7.TabIndex = 431;
            this.label7.Text = "订单信息：";
            // 
            // cmb_cashierman
            // 
            this.cmb_cashierman.Location = new System.Drawing.Point(329, 42);
            this.cmb_cashierman.Name = "cmb_cashierman";
            this.cmb_cashierman.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmb_cashierman.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.cmb_cashierman.Properties.Appearance.Options.UseFont = true;
            this.cmb_cashierman.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_cashierman.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "收款人员")});
            this.cmb_cashierman.Properties.ImmediatePopup = true;
            this.cmb_cashierman.Properties.NullText = "";
            this.cmb_cashierman.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmb_cashierman.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmb_cashierman.Size = new System.Drawing.Size(110, 26);
            this.cmb_cashierman.TabIndex = 6;
            this.cmb_cashierman.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cm_isaudit_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label3.Location = new System.Drawing.Point(257, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 20);
            this.label3.TabIndex = 429;
            this.label3.Text = "收款人员：";
            // 
            // cmb_payType
            // 
            this.cmb_payType.Location = new System.Drawing.Point(846, 5);
            this.cmb_payType.Name = "cmb_payType";
            this.cmb_payType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmb_payType.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.cmb_payType.Properties.Appearance.Options.UseFont = true;
            this.cmb_payType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_payType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value", "支付方式")});
            this.cmb_payType.Properties.ImmediatePopup = true;
            this.cmb_payType.Properties.NullText = "";
            this.cmb_payType.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmb_payType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmb_payType.Size = new System.Drawing.Size(132, 26);
            this.cmb_payType.TabIndex = 4;
            this.cmb_payType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cm_isaudit_KeyDown);
            // 
            // cm_isaudit
            // 
            this.cm_isaudit.Location = new System.Drawing.Point(633, 5);
            this.cm_isaudit.Name = "cm_isaudit";
            this.cm_isaudit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cm_isaudit.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.cm_isaudit.Properties.Appearance.Options.UseFont = true;
            this.cm_isaudit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_isaudit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value", "收款类型")});
            this.cm_isaudit.Properties.ImmediatePopup = true;
            this.cm_isaudit.Properties.NullText = "";
            this.cm_isaudit.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_isaudit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_isaudit.Size = new System.Drawing.Size(140, 26);
            this.cm_isaudit.TabIndex = 3;
            this.cm_isaudit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cm_isaudit_KeyDown);
            // 
            // btn_DCExcel
            // 
            this.btn_DCExcel.Location = new System.Drawing.Point(752, 39);
            this.btn_DCExcel.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_DCExcel.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_DCExcel.Name = "btn_DCExcel";
            this.btn_DCExcel.Size = new System.Drawing.Size(100, 30);
            this.btn_DCExcel.TabIndex = 9;
            this.btn_DCExcel.Text = "导出excel";
            this.btn_DCExcel.Click += new System.EventHandler(this.btn_DCExcel_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label1.Location = new System.Drawing.Point(774, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 20);
            this.label1.TabIndex = 128;
            this.label1.Text = "支付方式：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label2.Location = new System.Drawing.Point(561, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 20);
            this.label2.TabIndex = 130;
            this.label2.Text = "收款类型：";
            // 
            // btn_sel
            // 
            this.btn_sel.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_sel.Location = new System.Drawing.Point(646, 39);
            this.btn_sel.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_sel.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_sel.Name = "btn_sel";
            this.btn_sel.Size = new System.Drawing.Size(100, 30);
            this.btn_sel.TabIndex = 8;
            this.btn_sel.Text = "查询";
            this.btn_sel.Click += new System.EventHandler(this.btn_sel_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label4.Location = new System.Drawing.Point(257, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 20);
            this.label4.TabIndex = 384;
            this.label4.Text = "收款日期：";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.gridControl3);
            this.panel5.Controls.Add(this.panel1);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(3, 88);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1189, 805);
            this.panel5.TabIndex = 133;
            // 
            // gridControl3
            // 
            this.gridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl3.Location = new System.Drawing.Point(0, 0);
            this.gridControl3.MainView = this.gridView3;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridControl3.Size = new System.Drawing.Size(1189, 666);
            this.gridControl3.TabIndex = 183;
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            this.gridView3.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
            this.gridView3.Appearance.EvenRow.BackColor2 = System.Drawing.Color.White;
            this.gridView3.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.gridView3.Appearance.EvenRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView3.Appearance.EvenRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.gridView3.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView3.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridView3.Appearance.EvenRow.Options.UseFont = true;
            this.gridView3.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView3.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(229)))));
            this.gridView3.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(229)))));
            this.gridView3.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.gridView3.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView3.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView3.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridView3.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView3.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView3.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView3.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.gridView3.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gridView3.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.gridView3.Appearance.OddRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView3.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView3.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridView3.Appearance.OddRow.Options.UseFont = true;
            this.gridView3.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView3.Appearance.Row.Options.UseFont = true;
            this.gridView3.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
            this.gridView3.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Silver;
            this.gridView3.Appearance.SelectedRow.BorderColor = System.Drawing.Color.Silver;
            this.gridView3.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView3.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView3.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gridView3.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView3.ColumnPanelRowHeight = 30;
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn24,
            this.shop_name,
            this.isaudit,
            this.payclass,
            this.orderId,
            this.xingming,
            this.gridColumn1,
            this.paymentdate,
            this.fundname,
            this.payment_money,
            this.paytype,
            this.cashierman,
            this.isshow,
            this.collectmoneynumber,
            this.remarks,
            this.acceptor_address,
            this.viptype,
            this.vipcardid,
            this.gridColumn2});
            this.gridView3.GridControl = this.gridControl3;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.OptionsView.ColumnAutoWidth = false;
            this.gridView3.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gridView3.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView3.OptionsView.EnableAppearanceOddRow = true;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.RowHeight = 30;
            this.gridView3.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView3_CustomDrawRowIndicator);
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "序";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Width = 50;
            // 
            // shop_name
            // 
            this.shop_name.Caption = "店面";
            this.shop_name.FieldName = "shop_name";
            this.shop_name.Name = "shop_name";
            this.shop_name.Visible = true;
            this.shop_name.VisibleIndex = 0;
            this.shop_name.Width = 120;
            // 
            // isaudit
            // 
            this.isaudit.Caption = "状态";
            this.isaudit.FieldName = "isaudit";
            this.isaudit.Name = "isaudit";
            this.isaudit.Visible = true;
            this.isaudit.VisibleIndex = 1;
            // 
            // payclass
            // 
            this.payclass.Caption = "收款类型";
            this.payclass.FieldName = "payclass";
            this.payclass.Name = "payclass";
            this.payclass.Visible = true;
            this.payclass.VisibleIndex = 2;
            this.payclass.Width = 90;
            // 
            // orderId
            // 
            this.orderId.Caption = "订单编号";
            this.orderId.FieldName = "orderId";
            this.orderId.Name = "orderId";
            this.orderId.Visible = true;
            this.orderId.VisibleIndex = 3;
            this.orderId.Width = 100;
            // 
            // xingming
            // 
            this.xingming.Caption = "客户姓名";
            this.xingming.FieldName = "xingming";
            this.xingming.Name = "xingming";
            this.xingming.Visible = true;
            this.xingming.VisibleIndex = 4;
            this.xingming.Width = 120;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "客户来源";
            this.gridColumn1.FieldName = "cssname";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 6;
            // 
            // paymentdate
            // 
            this.paymentdate.Caption = "收款日期";
            this.paymentdate.FieldName = "paymentdate";
            this.paymentdate.Name = "paymentdate";
            this.paymentdate.Visible = true;
            this.paymentdate.VisibleIndex = 5;
            this.paymentdate.Width = 80;
            // 
            // fundname
            // 
            this.fundname.Caption = "款项";
            this.fundname.FieldName = "fundname";
            this.fundname.Name = "fundname";
            this.fundname.Visible = true;
            this.fundname.VisibleIndex = 7;
            this.fundname.Width = 100;
            // 
            // payment_money
            // 
            this.payment_money.Caption = "收款金额";
            this.payment_money.FieldName = "payment_money";
            this.payment_money.Name = "payment_money";
            this.payment_money.Visible = true;
            this.payment_money.VisibleIndex = 8;
            // 
            // paytype
            // 
            this.paytype.Caption = "收款方式";
            this.paytype.FieldName = "paytype";
            this.paytype.Name = "paytype";
            this.paytype.Visible = true;
            this.paytype.VisibleIndex = 10;
            // 
            // cashierman
            // 
            this.cashierman.Caption = "收银员";
            this.cashierman.FieldName = "cashierman";
            this.cashierman.Name = "cashierman";
            this.cashierman.Visible = true;
            this.cashierman.VisibleIndex = 9;
            this.cashierman.Width = 80;
            // 
            // isshow
            // 
            this.isshow.Caption = "发票号";
            this.isshow.FieldName = "isshow";
            this.isshow.Name = "isshow";
            this.isshow.Visible = true;
            this.isshow.VisibleIndex = 11;
            // 
            // collectmoneynumber
            // 
            this.collectmoneynumber.Caption = "收款单据号";
            this.collectmoneynumber.FieldName = "collectmoneynumber";
            this.collectmoneynumber.Name = "collectmoneynumber";
            this.collectmoneynumber.Visible = true;
            this.collectmoneynumber.VisibleIndex = 12;
            // 
            // remarks
            // 
            this.remarks.Caption = "收款备注";
            this.remarks.FieldName = "remarks";
            this.remarks.Name = "remarks";
            this.remarks.Visible = true;
            this.remarks.VisibleIndex = 13;
            // 
            // acceptor_address
            // 
            this.acceptor_address.Caption = "接单点";
            this.acceptor_address.FieldName = "acceptor_address";
            this.acceptor_address.Name = "acceptor_address";
            this.acceptor_address.Visible = true;
            this.acceptor_address.VisibleIndex = 14;
            // 
            // viptype
            // 
            this.viptype.Caption = "会员类型";
            this.viptype.FieldName = "viptype";
            this.viptype.Name = "viptype";
            this.viptype.Visible = true;
            this.viptype.VisibleIndex = 15;
            // 
            // vipcardid
            // 
            this.vipcardid.Caption = "会员卡号";
            this.vipcardid.FieldName = "vipcardid";
            this.vipcardid.Name = "vipcardid";
            this.vipcardid.Visible = true;
            this.vipcardid.VisibleIndex = 16;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "款项所属";
            this.gridColumn2.FieldName = "suoshu";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 17;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lab_hzje);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Controls.Add(this.lab_lfje);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.lab_msex);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.lab_msyx);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.lab_tm);
            this.panel1.Controls.Add(this.label26);
            this.panel1.Controls.Add(this.lab_tb);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.lab_jd);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.lab_zfbzz);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.lab_wxzz);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.lab_hysm);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.lab_yhj);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.lab_xy);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.lab_ZJe);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.lab_yh);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.lab_vip);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.lab_zfb);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.lab_wxzf);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.lab_sk);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.lab_xj);
            this.panel1.Controls.Add(this.lab_1);
            this.panel1.Controls.Add(this.lab_all);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 666);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1189, 139);
            this.panel1.TabIndex = 186;
            // 
            // lab_hzje
            // 
            this.lab_hzje.AutoSize = true;
            this.lab_hzje.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_hzje.ForeColor = System.Drawing.Color.Red;
            this.lab_hzje.Location = new System.Drawing.Point(647, 112);
            this.lab_hzje.Name = "lab_hzje";
            this.lab_hzje.Size = new System.Drawing.Size(31, 20);
            this.lab_hzje.TabIndex = 441;
            this.lab_hzje.Text = "￥0";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(575, 112);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(79, 20);
            this.label27.TabIndex = 440;
            this.label27.Text = "化妆金额：";
            // 
            // lab_lfje
            // 
            this.lab_lfje.AutoSize = true;
            this.lab_lfje.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_lfje.ForeColor = System.Drawing.Color.Red;
            this.lab_lfje.Location = new System.Drawing.Point(446, 112);
            this.lab_lfje.Name = "lab_lfje";
            this.lab_lfje.Size = new System.Drawing.Size(31, 20);
            this.lab_lfje.TabIndex = 439;
            this.lab_lfje.Text = "￥0";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(376, 112);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(79, 20);
            this.label23.TabIndex = 438;
            this.label23.Text = "礼服金额：";
            // 
            // lab_msex
            // 
            this.lab_msex.AutoSize = true;
            this.lab_msex.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_msex.ForeColor = System.Drawing.Color.Red;
            this.lab_msex.Location = new System.Drawing.Point(260, 112);
            this.lab_msex.Name = "lab_msex";
            this.lab_msex.Size = new System.Drawing.Size(31, 20);
            this.lab_msex.TabIndex = 437;
            this.lab_msex.Text = "￥0";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(192, 112);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(79, 20);
            this.label15.TabIndex = 436;
            this.label15.Text = "门市二销：";
            // 
            // lab_msyx
            // 
            this.lab_msyx.AutoSize = true;
            this.lab_msyx.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_msyx.ForeColor = System.Drawing.Color.Red;
            this.lab_msyx.Location = new System.Drawing.Point(78, 112);
            this.lab_msyx.Name = "lab_msyx";
            this.lab_msyx.Size = new System.Drawing.Size(31, 20);
            this.lab_msyx.TabIndex = 435;
            this.lab_msyx.Text = "￥0";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Location = new System.Drawing.Point(10, 112);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(79, 20);
            this.label19.TabIndex = 434;
            this.label19.Text = "门市一销：";
            // 
            // lab_tm
            // 
            this.lab_tm.AutoSize = true;
            this.lab_tm.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_tm.ForeColor = System.Drawing.Color.Red;
            this.lab_tm.Location = new System.Drawing.Point(78, 49);
            this.lab_tm.Name = "lab_tm";
            this.lab_tm.Size = new System.Drawing.Size(31, 20);
            this.lab_tm.TabIndex = 420;
            this.lab_tm.Text = "￥0";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Location = new System.Drawing.Point(22, 49);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(65, 20);
            this.label26.TabIndex = 419;
            this.label26.Text = "总天猫：";
            // 
            // lab_tb
            // 
            this.lab_tb.AutoSize = true;
            this.lab_tb.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_tb.ForeColor = System.Drawing.Color.Red;
            this.lab_tb.Location = new System.Drawing.Point(1043, 16);
            this.lab_tb.Name = "lab_tb";
            this.lab_tb.Size = new System.Drawing.Size(31, 20);
            this.lab_tb.TabIndex = 418;
            this.lab_tb.Text = "￥0";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(985, 16);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(65, 20);
            this.label24.TabIndex = 417;
            this.label24.Text = "总淘宝：";
            // 
            // lab_jd
            // 
            this.lab_jd.AutoSize = true;
            this.lab_jd.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_jd.ForeColor = System.Drawing.Color.Red;
            this.lab_jd.Location = new System.Drawing.Point(837, 16);
            this.lab_jd.Name = "lab_jd";
            this.lab_jd.Size = new System.Drawing.Size(31, 20);
            this.lab_jd.TabIndex = 416;
            this.lab_jd.Text = "￥0";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(782, 16);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 20);
            this.label18.TabIndex = 415;
            this.label18.Text = "总京东：";
            // 
            // lab_zfbzz
            // 
            this.lab_zfbzz.AutoSize = true;
            this.lab_zfbzz.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_zfbzz.ForeColor = System.Drawing.Color.Red;
            this.lab_zfbzz.Location = new System.Drawing.Point(647, 16);
            this.lab_zfbzz.Name = "lab_zfbzz";
            this.lab_zfbzz.Size = new System.Drawing.Size(31, 20);
            this.lab_zfbzz.TabIndex = 414;
            this.lab_zfbzz.Text = "￥0";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(551, 16);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(107, 20);
            this.label20.TabIndex = 413;
            this.label20.Text = "总支付宝转账：";
            // 
            // lab_wxzz
            // 
            this.lab_wxzz.AutoSize = true;
            this.lab_wxzz.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_wxzz.ForeColor = System.Drawing.Color.Red;
            this.lab_wxzz.Location = new System.Drawing.Point(446, 16);
            this.lab_wxzz.Name = "lab_wxzz";
            this.lab_wxzz.Size = new System.Drawing.Size(31, 20);
            this.lab_wxzz.TabIndex = 412;
            this.lab_wxzz.Text = "￥0";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(364, 16);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(93, 20);
            this.label22.TabIndex = 411;
            this.label22.Text = "总微信转账：";
            // 
            // lab_hysm
            // 
            this.lab_hysm.AutoSize = true;
            this.lab_hysm.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_hysm.ForeColor = System.Drawing.Color.Red;
            this.lab_hysm.Location = new System.Drawing.Point(446, 49);
            this.lab_hysm.Name = "lab_hysm";
            this.lab_hysm.Size = new System.Drawing.Size(31, 20);
            this.lab_hysm.TabIndex = 410;
            this.lab_hysm.Text = "￥0";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(364, 49);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(93, 20);
            this.label17.TabIndex = 409;
            this.label17.Text = "总会员扫码：";
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(738, 79);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(448, 38);
            this.label11.TabIndex = 408;
            this.label11.Text = "说明：总金额=总现金+总刷卡+总微信+总支付宝+总vip卡+总银行转账+总信用卡\r\n                    + 总微信转账+总支付宝转账+总京东+总淘宝+总天猫+总会员扫码";
            // 
            // lab_yhj
            // 
            this.lab_yhj.AutoSize = true;
            this.lab_yhj.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_yhj.ForeColor = System.Drawing.Color.Red;
            this.lab_yhj.Location = new System.Drawing.Point(260, 49);
            this.lab_yhj.Name = "lab_yhj";
            this.lab_yhj.Size = new System.Drawing.Size(31, 20);
            this.lab_yhj.TabIndex = 407;
            this.lab_yhj.Text = "￥0";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(192, 49);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(79, 20);
            this.label13.TabIndex = 406;
            this.label13.Text = "总优惠卷：";
            // 
            // lab_xy
            // 
            this.lab_xy.AutoSize = true;
            this.lab_xy.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_xy.ForeColor = System.Drawing.Color.Red;
            this.lab_xy.Location = new System.Drawing.Point(647, 79);
            this.lab_xy.Name = "lab_xy";
            this.lab_xy.Size = new System.Drawing.Size(31, 20);
            this.lab_xy.TabIndex = 403;
            this.lab_xy.Text = "￥0";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(575, 79);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(79, 20);
            this.label16.TabIndex = 402;
            this.label16.Text = "总信用卡：";
            // 
            // lab_ZJe
            // 
            this.lab_ZJe.AutoSize = true;
            this.lab_ZJe.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_ZJe.ForeColor = System.Drawing.Color.Red;
            this.lab_ZJe.Location = new System.Drawing.Point(837, 49);
            this.lab_ZJe.Name = "lab_ZJe";
            this.lab_ZJe.Size = new System.Drawing.Size(31, 20);
            this.lab_ZJe.TabIndex = 405;
            this.lab_ZJe.Text = "￥0";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(782, 49);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 20);
            this.label9.TabIndex = 404;
            this.label9.Text = "总金额：";
            // 
            // lab_yh
            // 
            this.lab_yh.AutoSize = true;
            this.lab_yh.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_yh.ForeColor = System.Drawing.Color.Red;
            this.lab_yh.Location = new System.Drawing.Point(647, 49);
            this.lab_yh.Name = "lab_yh";
            this.lab_yh.Size = new System.Drawing.Size(31, 20);
            this.lab_yh.TabIndex = 401;
            this.lab_yh.Text = "￥0";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(563, 49);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(93, 20);
            this.label14.TabIndex = 400;
            this.label14.Text = "总银行转账：";
            // 
            // lab_vip
            // 
            this.lab_vip.AutoSize = true;
            this.lab_vip.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_vip.ForeColor = System.Drawing.Color.Red;
            this.lab_vip.Location = new System.Drawing.Point(446, 79);
            this.lab_vip.Name = "lab_vip";
            this.lab_vip.Size = new System.Drawing.Size(31, 20);
            this.lab_vip.TabIndex = 399;
            this.lab_vip.Text = "￥0";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(381, 79);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(73, 20);
            this.label12.TabIndex = 398;
            this.label12.Text = "总VIP卡：";
            // 
            // lab_zfb
            // 
            this.lab_zfb.AutoSize = true;
            this.lab_zfb.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_zfb.ForeColor = System.Drawing.Color.Red;
            this.lab_zfb.Location = new System.Drawing.Point(260, 79);
            this.lab_zfb.Name = "lab_zfb";
            this.lab_zfb.Size = new System.Drawing.Size(31, 20);
            this.lab_zfb.TabIndex = 397;
            this.lab_zfb.Text = "￥0";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(192, 79);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(79, 20);
            this.label10.TabIndex = 396;
            this.label10.Text = "总支付宝：";
            // 
            // lab_wxzf
            // 
            this.lab_wxzf.AutoSize = true;
            this.lab_wxzf.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_wxzf.ForeColor = System.Drawing.Color.Red;
            this.lab_wxzf.Location = new System.Drawing.Point(78, 79);
            this.lab_wxzf.Name = "lab_wxzf";
            this.lab_wxzf.Size = new System.Drawing.Size(31, 20);
            this.lab_wxzf.TabIndex = 395;
            this.lab_wxzf.Text = "￥0";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(22, 79);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 20);
            this.label8.TabIndex = 394;
            this.label8.Text = "总微信：";
            // 
            // lab_sk
            // 
            this.lab_sk.AutoSize = true;
            this.lab_sk.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_sk.ForeColor = System.Drawing.Color.Red;
            this.lab_sk.Location = new System.Drawing.Point(260, 16);
            this.lab_sk.Name = "lab_sk";
            this.lab_sk.Size = new System.Drawing.Size(31, 20);
            this.lab_sk.TabIndex = 393;
            this.lab_sk.Text = "￥0";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(206, 16);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 20);
            this.label6.TabIndex = 392;
            this.label6.Text = "总刷卡：";
            // 
            // lab_xj
            // 
            this.lab_xj.AutoSize = true;
            this.lab_xj.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_xj.ForeColor = System.Drawing.Color.Red;
            this.lab_xj.Location = new System.Drawing.Point(78, 16);
            this.lab_xj.Name = "lab_xj";
            this.lab_xj.Size = new System.Drawing.Size(31, 20);
            this.lab_xj.TabIndex = 391;
            this.lab_xj.Text = "￥0";
            // 
            // lab_1
            // 
            this.lab_1.AutoSize = true;
            this.lab_1.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_1.ForeColor = System.Drawing.Color.Black;
            this.lab_1.Location = new System.Drawing.Point(22, 16);
            this.lab_1.Name = "lab_1";
            this.lab_1.Size = new System.Drawing.Size(65, 20);
            this.lab_1.TabIndex = 390;
            this.lab_1.Text = "总现金：";
            // 
            // lab_all
            // 
            this.lab_all.AutoSize = true;
            this.lab_all.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_all.ForeColor = System.Drawing.Color.Black;
            this.lab_all.Location = new System.Drawing.Point(1043, 49);
            this.lab_all.Name = "lab_all";
            this.lab_all.Size = new System.Drawing.Size(17, 20);
            this.lab_all.TabIndex = 389;
            this.lab_all.Text = "0";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(961, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(93, 20);
            this.label5.TabIndex = 388;
            this.label5.Text = "总收款笔数：";
            // 
            // Frm_PaymentStatistics
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "Frm_PaymentStatistics";
            this.Size = new System.Drawing.Size(1195, 896);
            this.Load += new System.EventHandler(this.Frm_PaymentStatistics_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.pab_g_top.ResumeLayout(false);
            this.pab_g_top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_collectmoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_ShopName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_cussource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Search.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_cashierman.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_payType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_isaudit.Properties)).EndInit();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevComponents.DotNetBar.PanelEx pab_g_top;
        private DevExpress.XtraEditors.TextEdit txt_Search;
        private DevExpress.XtraEditors.LookUpEdit cm_isaudit;
        private System.Windows.Forms.Label label4;
        private DorvaTixControls.Button.button10 btn_DCExcel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DorvaTixControls.Controls.button.button1 btn_sel;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn shop_name;
        private DevExpress.XtraGrid.Columns.GridColumn isaudit;
        private DevExpress.XtraGrid.Columns.GridColumn payclass;
        private DevExpress.XtraGrid.Columns.GridColumn orderId;
        private DevExpress.XtraGrid.Columns.GridColumn xingming;
        private DevExpress.XtraGrid.Columns.GridColumn paymentdate;
        private DevExpress.XtraGrid.Columns.GridColumn fundname;
        private DevExpress.XtraGrid.Columns.GridColumn payment_money;
        private DevExpress.XtraGrid.Columns.GridColumn paytype;
        private DevExpress.XtraGrid.Columns.GridColumn isshow;
        private DevExpress.XtraGrid.Columns.GridColumn collectmoneynumber;
        private DevExpress.XtraGrid.Columns.GridColumn remarks;
        private DevExpress.XtraGrid.Columns.GridColumn acceptor_address;
        private DevExpress.XtraGrid.Columns.GridColumn viptype;
        private DevExpress.XtraGrid.Columns.GridColumn vipcardid;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lab_all;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.LookUpEdit cmb_payType;
        private System.Windows.Forms.Label lab_1;
        private System.Windows.Forms.Label lab_vip;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lab_zfb;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lab_wxzf;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lab_sk;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lab_xj;
        private System.Windows.Forms.Label lab_yh;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lab_xy;
        private System.Windows.Forms.Label label16;
        private DevExpress.XtraGrid.Columns.GridColumn cashierman;
        private DevExpress.XtraEditors.LookUpEdit cmb_cashierman;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lab_ZJe;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.LookUpEdit look_ShopName;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lab_yhj;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lab_hysm;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lab_jd;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lab_zfbzz;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lab_wxzz;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label lab_tm;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label lab_tb;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label lab_msex;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lab_msyx;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lab_hzje;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label lab_lfje;
        private System.Windows.Forms.Label label23;
        private DevExpress.XtraEditors.LookUpEdit cm_cussource;
        private System.Windows.Forms.Label label21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private System.Windows.Forms.Label label25;
        private DevExpress.XtraEditors.LookUpEdit cmb_collectmoney;
        private System.Windows.Forms.Label label28;
        private DorvaTixControls.Controls.SuperTimeDay super_EndDate;
        private DorvaTixControls.Controls.SuperTimeDay super_StartDate;
        private System.Windows.Forms.Label lab_listkey;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    }
}
