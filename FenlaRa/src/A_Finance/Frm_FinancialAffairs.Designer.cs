 namespace FenlaRa.A_Finance
{
    partial class Frm_FinancialAffairs
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法。
        /// </summary>
        private void InitializeComponent()
        {
            this.pab_g_top = new DevComponents.DotNetBar.PanelEx();
            this.lb_code = new DevExpress.XtraEditors.LabelControl();
            this.cmb_payType = new DevExpress.XtraEditors.LookUpEdit();
            this.label18 = new System.Windows.Forms.Label();
            this.txt_Search = new DevExpress.XtraEditors.TextEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.cmb_status = new DevExpress.XtraEditors.LookUpEdit();
            this.cm_isaudit = new DevExpress.XtraEditors.LookUpEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.btn_DCExcel = new DorvaTixControls.Button.button10();
            this.lookUpEdit1 = new DevExpress.XtraEditors.LookUpEdit();
            this.btn_sel = new DorvaTixControls.Controls.button.button1();
            this.super_EndDate = new DevExpress.XtraEditors.DateEdit();
            this.super_StartDate = new DevExpress.XtraEditors.DateEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.shop_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.isaudit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.payclass = new DevExpress.XtraGrid.Columns.GridColumn();
            this.orderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bbname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xingming = new DevExpress.XtraGrid.Columns.GridColumn();
            this.paymentdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fundname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.payment_money = new DevExpress.XtraGrid.Columns.GridColumn();
            this.paytype = new DevExpress.XtraGrid.Columns.GridColumn();
            this.isshow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collectmoneynumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.remarks = new DevExpress.XtraGrid.Columns.GridColumn();
            this.acceptor_address = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viptype = new DevExpress.XtraGrid.Columns.GridColumn();
            this.vipcardid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ourselfresource = new DevExpress.XtraGrid.Columns.GridColumn();
            this.othersource = new DevExpress.XtraGrid.Columns.GridColumn();
            this.id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.shop_code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.label21 = new System.Windows.Forms.Label();
            this.lab_tm = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.lab_tb = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.lab_jd = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.lab_zfbzz = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.lab_wxzz = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.lab_hysm = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lab_yhj = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lab_xyk = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lab_VIPzf = new System.Windows.Forms.Label();
            this.lab_1 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lab_xj = new System.Windows.Forms.Label();
            this.lab_zfb = new System.Windows.Forms.Label();
            this.lab_2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lab_3 = new System.Windows.Forms.Label();
            this.lab_wxzf = new System.Windows.Forms.Label();
            this.lab_sk = new System.Windows.Forms.Label();
            this.lab_4 = new System.Windows.Forms.Label();
            this.lab_yh = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lab_zss = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lab_all = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btn_cancels = new DorvaTixControls.Controls.button.button4();
            this.btn_isaudit = new DorvaTixControls.Button.button10();
            this.button1010 = new DorvaTixControls.Button.button10();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lb_showshop = new DevExpress.XtraEditors.LabelControl();
            this.lb_searchshop = new System.Windows.Forms.LinkLabel();
            this.label23 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.pab_g_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_payType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Search.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_status.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_isaudit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_EndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_EndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_StartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_StartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pab_g_top
            // 
            this.pab_g_top.CanvasColor = System.Drawing.SystemColors.Control;
            this.pab_g_top.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pab_g_top.Controls.Add(this.lb_code);
            this.pab_g_top.Controls.Add(this.cmb_payType);
            this.pab_g_top.Controls.Add(this.label18);
            this.pab_g_top.Controls.Add(this.txt_Search);
            this.pab_g_top.Controls.Add(this.label8);
            this.pab_g_top.Controls.Add(this.cmb_status);
            this.pab_g_top.Controls.Add(this.cm_isaudit);
            this.pab_g_top.Controls.Add(this.super_EndDate);
            this.pab_g_top.Controls.Add(this.super_StartDate);
            this.pab_g_top.Controls.Add(this.label4);
            this.pab_g_top.Controls.Add(this.btn_DCExcel);
            this.pab_g_top.Controls.Add(this.lookUpEdit1);
            this.pab_g_top.Controls.Add(this.btn_sel);
            this.pab_g_top.Controls.Add(this.label23);
            this.pab_g_top.Controls.Add(this.label26);
            this.pab_g_top.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pab_g_top.Location = new System.Drawing.Point(3, 3);
            this.pab_g_top.Name = "pab_g_top";
            this.pab_g_top.Size = new System.Drawing.Size(1379, 74);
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
            // lb_code
            // 
            this.lb_code.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_code.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_code.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lb_code.Location = new System.Drawing.Point(889, 45);
            this.lb_code.Name = "lb_code";
            this.lb_code.Size = new System.Drawing.Size(300, 20);
            this.lb_code.TabIndex = 388;
            this.lb_code.Text = "这个存店号不要删除，我是隐藏的";
            this.lb_code.Visible = false;
            // 
            // cmb_payType
            // 
            this.cmb_payType.Location = new System.Drawing.Point(889, 6);
            this.cmb_payType.Name = "cmb_payType";
            this.cmb_payType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmb_payType.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.cmb_payType.Properties.Appearance.Options.UseFont = true;
            this.cmb_payType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_payType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value", "支付方式")});
            this.cmb_payType.Properties.ImmediatePopup = true;
            this.cmb_payType.Properties.NullText = "--请选择--";
            this.cmb_payType.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmb_payType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmb_payType.Size = new System.Drawing.Size(132, 26);
            this.cmb_payType.TabIndex = 386;
            this.cmb_payType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cm_isaudit_KeyDown);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label18.Location = new System.Drawing.Point(815, 12);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(68, 17);
            this.label18.TabIndex = 387;
            this.label18.Text = "支付方式：";
            // 
            // txt_Search
            // 
            this.txt_Search.Location = new System.Drawing.Point(87, 42);
            this.txt_Search.Name = "txt_Search";
            this.txt_Search.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_Search.Properties.Appearance.Options.UseFont = true;
            this.txt_Search.Properties.NullText = "编号/姓名/手机号";
            this.txt_Search.Size = new System.Drawing.Size(251, 26);
            this.txt_Search.TabIndex = 5;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label8.Location = new System.Drawing.Point(3, 43);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(79, 20);
            this.label8.TabIndex = 385;
            this.label8.Text = "模糊查询：";
            // 
            // cmb_status
            // 
            this.cmb_status.Location = new System.Drawing.Point(665, 6);
            this.cmb_status.Name = "cmb_status";
            this.cmb_status.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmb_status.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.cmb_status.Properties.Appearance.Options.UseFont = true;
            this.cmb_status.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_status.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value", "合账状态")});
            this.cmb_status.Properties.ImmediatePopup = true;
            this.cmb_status.Properties.NullText = "--核账状态--";
            this.cmb_status.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmb_status.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmb_status.Size = new System.Drawing.Size(144, 26);
            this.cmb_status.TabIndex = 4;
            this.cmb_status.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cm_isaudit_KeyDown);
            // 
            // cm_isaudit
            // 
            this.cm_isaudit.Location = new System.Drawing.Point(426, 6);
            this.cm_isaudit.Name = "cm_isaudit";
            this.cm_isaudit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cm_isaudit.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.cm_isaudit.Properties.Appearance.Options.UseFont = true;
            this.cm_isaudit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_isaudit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value", "合账项目")});
            this.cm_isaudit.Properties.ImmediatePopup = true;
            this.cm_isaudit.Properties.NullText = "--核账项目--";
            this.cm_isaudit.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_isaudit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_isaudit.Size = new System.Drawing.Size(144, 26);
            this.cm_isaudit.TabIndex = 3;
            this.cm_isaudit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cm_isaudit_KeyDown);
            // 
            // super_EndDate
            // 
            this.super_EndDate.EditValue = null;
            this.super_EndDate.Location = new System.Drawing.Point(215, 6);
            this.super_EndDate.Name = "super_EndDate";
            this.super_EndDate.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.super_EndDate.Properties.Appearance.Options.UseFont = true;
            this.super_EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.super_EndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.super_EndDate.Size = new System.Drawing.Size(123, 26);
            this.super_EndDate.TabIndex = 2;
            // 
            // super_StartDate
            // 
            this.super_StartDate.EditValue = null;
            this.super_StartDate.Location = new System.Drawing.Point(87, 6);
            this.super_StartDate.Name = "super_StartDate";
            this.super_StartDate.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.super_StartDate.Properties.Appearance.Options.UseFont = true;
            this.super_StartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.super_StartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.super_StartDate.Size = new System.Drawing.Size(123, 26);
            this.super_StartDate.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label4.Location = new System.Drawing.Point(3, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 20);
            this.label4.TabIndex = 384;
            this.label4.Text = "收款日期：";
            // 
            // btn_DCExcel
            // 
            this.btn_DCExcel.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.btn_DCExcel.Location = new System.Drawing.Point(533, 40);
            this.btn_DCExcel.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_DCExcel.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_DCExcel.Name = "btn_DCExcel";
            this.btn_DCExcel.Size = new System.Drawing.Size(100, 30);
            this.btn_DCExcel.TabIndex = 7;
            this.btn_DCExcel.Text = "导出excel";
            this.btn_DCExcel.Click += new System.EventHandler(this.btn_DCExcel_Click);
            // 
            // lookUpEdit1
            // 
            this.lookUpEdit1.Location = new System.Drawing.Point(1117, 6);
            this.lookUpEdit1.Name = "lookUpEdit1";
            this.lookUpEdit1.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lookUpEdit1.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit1.Properties.NullText = "查询店面";
            this.lookUpEdit1.Size = new System.Drawing.Size(212, 26);
            this.lookUpEdit1.TabIndex = 0;
            this.lookUpEdit1.Visible = false;
            // 
            // btn_sel
            // 
            this.btn_sel.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.btn_sel.Location = new System.Drawing.Point(427, 40);
            this.btn_sel.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_sel.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_sel.Name = "btn_sel";
            this.btn_sel.Size = new System.Drawing.Size(100, 30);
            this.btn_sel.TabIndex = 6;
            this.btn_sel.Text = "查询";
            this.btn_sel.Click += new System.EventHandler(this.btn_sel_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label1.Location = new System.Drawing.Point(574, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 20);
            this.label1.TabIndex = 128;
            this.label1.Text = "核账状态：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label2.Location = new System.Drawing.Point(341, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 20);
            this.label2.TabIndex = 130;
            this.label2.Text = "核账项目：";
            // 
            // gridControl3
            // 
            this.gridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl3.Location = new System.Drawing.Point(3, 230);
            this.gridControl3.MainView = this.gridView3;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridControl3.Size = new System.Drawing.Size(1379, 460);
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
            this.bbname,
            this.wname,
            this.mname,
            this.xingming,
            this.paymentdate,
            this.fundname,
            this.payment_money,
            this.paytype,
            this.isshow,
            this.collectmoneynumber,
            this.remarks,
            this.acceptor_address,
            this.viptype,
            this.vipcardid,
            this.ourselfresource,
            this.othersource,
            this.id,
            this.shop_code});
            this.gridView3.GridControl = this.gridControl3;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.OptionsSelection.MultiSelect = true;
            this.gridView3.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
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
            this.shop_name.VisibleIndex = 1;
            this.shop_name.Width = 120;
            // 
            // isaudit
            // 
            this.isaudit.Caption = "状态";
            this.isaudit.FieldName = "isaudit";
            this.isaudit.Name = "isaudit";
            this.isaudit.Visible = true;
            this.isaudit.VisibleIndex = 2;
            // 
            // payclass
            // 
            this.payclass.Caption = "核账项目";
            this.payclass.FieldName = "payclass";
            this.payclass.Name = "payclass";
            this.payclass.Visible = true;
            this.payclass.VisibleIndex = 3;
            this.payclass.Width = 90;
            // 
            // orderId
            // 
            this.orderId.Caption = "订单编号";
            this.orderId.FieldName = "orderId";
            this.orderId.Name = "orderId";
            this.orderId.Visible = true;
            this.orderId.VisibleIndex = 4;
            this.orderId.Width = 150;
            // 
            // bbname
            // 
            this.bbname.Caption = "宝宝姓名";
            this.bbname.FieldName = "bbname";
            this.bbname.Name = "bbname";
            this.bbname.Visible = true;
            this.bbname.VisibleIndex = 5;
            // 
            // wname
            // 
            this.wname.Caption = "妈妈姓名";
            this.wname.FieldName = "wname";
            this.wname.Name = "wname";
            this.wname.Visible = true;
            this.wname.VisibleIndex = 6;
            // 
            // mname
            // 
            this.mname.Caption = "爸爸姓名";
            this.mname.FieldName = "mname";
            this.mname.Name = "mname";
            this.mname.Visible = true;
            this.mname.VisibleIndex = 7;
            // 
            // xingming
            // 
            this.xingming.Caption = "客户姓名";
            this.xingming.FieldName = "xingming";
            this.xingming.Name = "xingming";
            this.xingming.Width = 120;
            // 
            // paymentdate
            // 
            this.paymentdate.Caption = "收款日期";
            this.paymentdate.FieldName = "paymentdate";
            this.paymentdate.Name = "paymentdate";
            this.paymentdate.Visible = true;
            this.paymentdate.VisibleIndex = 8;
            this.paymentdate.Width = 80;
            // 
            // fundname
            // 
            this.fundname.Caption = "款项";
            this.fundname.FieldName = "fundname";
            this.fundname.Name = "fundname";
            this.fundname.Visible = true;
            this.fundname.VisibleIndex = 9;
            this.fundname.Width = 110;
            // 
            // payment_money
            // 
            this.payment_money.Caption = "收款金额";
            this.payment_money.FieldName = "payment_money";
            this.payment_money.Name = "payment_money";
            this.payment_money.Visible = true;
            this.payment_money.VisibleIndex = 10;
            this.payment_money.Width = 80;
            // 
            // paytype
            // 
            this.paytype.Caption = "收款方式";
            this.paytype.FieldName = "paytype";
            this.paytype.Name = "paytype";
            this.paytype.Visible = true;
            this.paytype.VisibleIndex = 11;
            // 
            // isshow
            // 
            this.isshow.Caption = "发票号";
            this.isshow.FieldName = "isshow";
            this.isshow.Name = "isshow";
            this.isshow.Visible = true;
            this.isshow.VisibleIndex = 12;
            // 
            // collectmoneynumber
            // 
            this.collectmoneynumber.Caption = "收款单据号";
            this.collectmoneynumber.FieldName = "collectmoneynumber";
            this.collectmoneynumber.Name = "collectmoneynumber";
            this.collectmoneynumber.Visible = true;
            this.collectmoneynumber.VisibleIndex = 13;
            this.collectmoneynumber.Width = 100;
            // 
            // remarks
            // 
            this.remarks.Caption = "收款备注";
            this.remarks.FieldName = "remarks";
            this.remarks.Name = "remarks";
            this.remarks.Visible = true;
            this.remarks.VisibleIndex = 14;
            this.remarks.Width = 200;
            // 
            // acceptor_address
            // 
            this.acceptor_address.Caption = "接单点";
            this.acceptor_address.FieldName = "acceptor_address";
            this.acceptor_address.Name = "acceptor_address";
            this.acceptor_address.Visible = true;
            this.acceptor_address.VisibleIndex = 15;
            this.acceptor_address.Width = 90;
            // 
            // viptype
            // 
            this.viptype.Caption = "会员类型";
            this.viptype.FieldName = "viptype";
            this.viptype.Name = "viptype";
            this.viptype.Visible = true;
            this.viptype.VisibleIndex = 16;
            // 
            // vipcardid
            // 
            this.vipcardid.Caption = "会员卡号";
            this.vipcardid.FieldName = "vipcardid";
            this.vipcardid.Name = "vipcardid";
            this.vipcardid.Visible = true;
            this.vipcardid.VisibleIndex = 17;
            // 
            // ourselfresource
            // 
            this.ourselfresource.Caption = "消费积分";
            this.ourselfresource.FieldName = "ourselfresource";
            this.ourselfresource.Name = "ourselfresource";
            // 
            // othersource
            // 
            this.othersource.Caption = "介绍积分";
            this.othersource.FieldName = "othersource";
            this.othersource.Name = "othersource";
            // 
            // id
            // 
            this.id.Caption = "gridColumn1";
            this.id.FieldName = "id";
            this.id.Name = "id";
            // 
            // shop_code
            // 
            this.shop_code.Caption = "店面狗号";
            this.shop_code.FieldName = "shop_code";
            this.shop_code.Name = "shop_code";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // panelEx1
            // 
            this.panelEx1.AutoScroll = true;
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.label21);
            this.panelEx1.Controls.Add(this.lab_tm);
            this.panelEx1.Controls.Add(this.label24);
            this.panelEx1.Controls.Add(this.label25);
            this.panelEx1.Controls.Add(this.lab_tb);
            this.panelEx1.Controls.Add(this.label27);
            this.panelEx1.Controls.Add(this.label28);
            this.panelEx1.Controls.Add(this.label29);
            this.panelEx1.Controls.Add(this.label30);
            this.panelEx1.Controls.Add(this.lab_jd);
            this.panelEx1.Controls.Add(this.label32);
            this.panelEx1.Controls.Add(this.lab_zfbzz);
            this.panelEx1.Controls.Add(this.label34);
            this.panelEx1.Controls.Add(this.lab_wxzz);
            this.panelEx1.Controls.Add(this.label36);
            this.panelEx1.Controls.Add(this.label20);
            this.panelEx1.Controls.Add(this.lab_hysm);
            this.panelEx1.Controls.Add(this.label22);
            this.panelEx1.Controls.Add(this.label17);
            this.panelEx1.Controls.Add(this.lab_yhj);
            this.panelEx1.Controls.Add(this.label19);
            this.panelEx1.Controls.Add(this.label6);
            this.panelEx1.Controls.Add(this.lab_xyk);
            this.panelEx1.Controls.Add(this.label15);
            this.panelEx1.Controls.Add(this.label14);
            this.panelEx1.Controls.Add(this.label13);
            this.panelEx1.Controls.Add(this.label12);
            this.panelEx1.Controls.Add(this.label11);
            this.panelEx1.Controls.Add(this.label10);
            this.panelEx1.Controls.Add(this.lab_VIPzf);
            this.panelEx1.Controls.Add(this.lab_1);
            this.panelEx1.Controls.Add(this.label9);
            this.panelEx1.Controls.Add(this.lab_xj);
            this.panelEx1.Controls.Add(this.lab_zfb);
            this.panelEx1.Controls.Add(this.lab_2);
            this.panelEx1.Controls.Add(this.label7);
            this.panelEx1.Controls.Add(this.lab_3);
            this.panelEx1.Controls.Add(this.lab_wxzf);
            this.panelEx1.Controls.Add(this.lab_sk);
            this.panelEx1.Controls.Add(this.lab_4);
            this.panelEx1.Controls.Add(this.lab_yh);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(3, 128);
            this.panelEx1.MarkupUsesStyleAlignment = true;
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1379, 96);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 185;
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.Gainsboro;
            this.label21.Location = new System.Drawing.Point(1104, 27);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(1, 40);
            this.label21.TabIndex = 427;
            // 
            // lab_tm
            // 
            this.lab_tm.Font = new System.Drawing.Font("微软雅黑", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_tm.ForeColor = System.Drawing.Color.Red;
            this.lab_tm.Location = new System.Drawing.Point(1111, 54);
            this.lab_tm.Name = "lab_tm";
            this.lab_tm.Size = new System.Drawing.Size(129, 23);
            this.lab_tm.TabIndex = 426;
            this.lab_tm.Text = "￥99999";
            this.lab_tm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label24.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label24.Location = new System.Drawing.Point(1148, 29);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(32, 17);
            this.label24.TabIndex = 425;
            this.label24.Text = "天猫";
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.Gainsboro;
            this.label25.Location = new System.Drawing.Point(969, 27);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(1, 40);
            this.label25.TabIndex = 424;
            // 
            // lab_tb
            // 
            this.lab_tb.Font = new System.Drawing.Font("微软雅黑", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_tb.ForeColor = System.Drawing.Color.Red;
            this.lab_tb.Location = new System.Drawing.Point(976, 54);
            this.lab_tb.Name = "lab_tb";
            this.lab_tb.Size = new System.Drawing.Size(122, 23);
            this.lab_tb.TabIndex = 423;
            this.lab_tb.Text = "￥99999";
            this.lab_tb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label27.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label27.Location = new System.Drawing.Point(1013, 29);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(32, 17);
            this.label27.TabIndex = 422;
            this.label27.Text = "淘宝";
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.Color.Gainsboro;
            this.label28.Location = new System.Drawing.Point(832, 27);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(1, 40);
            this.label28.TabIndex = 421;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.Gainsboro;
            this.label29.Location = new System.Drawing.Point(660, 27);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(1, 40);
            this.label29.TabIndex = 420;
            // 
            // label30
            // 
            this.label30.BackColor = System.Drawing.Color.Gainsboro;
            this.label30.Location = new System.Drawing.Point(488, 27);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(1, 40);
            this.label30.TabIndex = 419;
            // 
            // lab_jd
            // 
            this.lab_jd.Font = new System.Drawing.Font("微软雅黑", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_jd.ForeColor = System.Drawing.Color.Red;
            this.lab_jd.Location = new System.Drawing.Point(839, 54);
            this.lab_jd.Name = "lab_jd";
            this.lab_jd.Size = new System.Drawing.Size(124, 23);
            this.lab_jd.TabIndex = 418;
            this.lab_jd.Text = "￥99999";
            this.lab_jd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label32.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label32.Location = new System.Drawing.Point(875, 29);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(32, 17);
            this.label32.TabIndex = 417;
            this.label32.Text = "京东";
            // 
            // lab_zfbzz
            // 
            this.lab_zfbzz.Font = new System.Drawing.Font("微软雅黑", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_zfbzz.ForeColor = System.Drawing.Color.Red;
            this.lab_zfbzz.Location = new System.Drawing.Point(665, 54);
            this.lab_zfbzz.Name = "lab_zfbzz";
            this.lab_zfbzz.Size = new System.Drawing.Size(159, 23);
            this.lab_zfbzz.TabIndex = 416;
            this.lab_zfbzz.Text = "￥99999";
            this.lab_zfbzz.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label34.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label34.Location = new System.Drawing.Point(718, 29);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(68, 17);
            this.label34.TabIndex = 415;
            this.label34.Text = "支付宝转账";
            // 
            // lab_wxzz
            // 
            this.lab_wxzz.Font = new System.Drawing.Font("微软雅黑", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_wxzz.ForeColor = System.Drawing.Color.Red;
            this.lab_wxzz.Location = new System.Drawing.Point(494, 54);
            this.lab_wxzz.Name = "lab_wxzz";
            this.lab_wxzz.Size = new System.Drawing.Size(159, 23);
            this.lab_wxzz.TabIndex = 414;
            this.lab_wxzz.Text = "￥99999";
            this.lab_wxzz.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label36.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label36.Location = new System.Drawing.Point(547, 29);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(56, 17);
            this.label36.TabIndex = 413;
            this.label36.Text = "微信转账";
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.Gainsboro;
            this.label20.Location = new System.Drawing.Point(2002, 27);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(1, 40);
            this.label20.TabIndex = 412;
            // 
            // lab_hysm
            // 
            this.lab_hysm.Font = new System.Drawing.Font("微软雅黑", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_hysm.ForeColor = System.Drawing.Color.Red;
            this.lab_hysm.Location = new System.Drawing.Point(2009, 54);
            this.lab_hysm.Name = "lab_hysm";
            this.lab_hysm.Size = new System.Drawing.Size(123, 23);
            this.lab_hysm.TabIndex = 411;
            this.lab_hysm.Text = "￥99999";
            this.lab_hysm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label22.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label22.Location = new System.Drawing.Point(2046, 29);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(56, 17);
            this.label22.TabIndex = 410;
            this.label22.Text = "会员扫码";
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Gainsboro;
            this.label17.Location = new System.Drawing.Point(1860, 27);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(1, 40);
            this.label17.TabIndex = 409;
            // 
            // lab_yhj
            // 
            this.lab_yhj.Font = new System.Drawing.Font("微软雅黑", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_yhj.ForeColor = System.Drawing.Color.Red;
            this.lab_yhj.Location = new System.Drawing.Point(1867, 54);
            this.lab_yhj.Name = "lab_yhj";
            this.lab_yhj.Size = new System.Drawing.Size(129, 23);
            this.lab_yhj.TabIndex = 408;
            this.lab_yhj.Text = "￥99999";
            this.lab_yhj.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label19.Location = new System.Drawing.Point(1904, 29);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(44, 17);
            this.label19.TabIndex = 407;
            this.label19.Text = "优惠券";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Gainsboro;
            this.label6.Location = new System.Drawing.Point(1725, 27);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(1, 40);
            this.label6.TabIndex = 406;
            // 
            // lab_xyk
            // 
            this.lab_xyk.Font = new System.Drawing.Font("微软雅黑", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_xyk.ForeColor = System.Drawing.Color.Red;
            this.lab_xyk.Location = new System.Drawing.Point(1732, 54);
            this.lab_xyk.Name = "lab_xyk";
            this.lab_xyk.Size = new System.Drawing.Size(122, 23);
            this.lab_xyk.TabIndex = 405;
            this.lab_xyk.Text = "￥99999";
            this.lab_xyk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label15.Location = new System.Drawing.Point(1769, 29);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(44, 17);
            this.label15.TabIndex = 404;
            this.label15.Text = "信用卡";
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Gainsboro;
            this.label14.Location = new System.Drawing.Point(1588, 27);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(1, 40);
            this.label14.TabIndex = 403;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Gainsboro;
            this.label13.Location = new System.Drawing.Point(1416, 27);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(1, 40);
            this.label13.TabIndex = 402;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Gainsboro;
            this.label12.Location = new System.Drawing.Point(1244, 27);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(1, 40);
            this.label12.TabIndex = 401;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Gainsboro;
            this.label11.Location = new System.Drawing.Point(321, 27);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(1, 40);
            this.label11.TabIndex = 400;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Gainsboro;
            this.label10.Location = new System.Drawing.Point(149, 27);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(1, 40);
            this.label10.TabIndex = 399;
            // 
            // lab_VIPzf
            // 
            this.lab_VIPzf.Font = new System.Drawing.Font("微软雅黑", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_VIPzf.ForeColor = System.Drawing.Color.Red;
            this.lab_VIPzf.Location = new System.Drawing.Point(1595, 54);
            this.lab_VIPzf.Name = "lab_VIPzf";
            this.lab_VIPzf.Size = new System.Drawing.Size(124, 23);
            this.lab_VIPzf.TabIndex = 398;
            this.lab_VIPzf.Text = "￥99999";
            this.lab_VIPzf.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_1
            // 
            this.lab_1.AutoSize = true;
            this.lab_1.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_1.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.lab_1.Location = new System.Drawing.Point(61, 29);
            this.lab_1.Name = "lab_1";
            this.lab_1.Size = new System.Drawing.Size(32, 17);
            this.lab_1.TabIndex = 387;
            this.lab_1.Text = "现金";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label9.Location = new System.Drawing.Point(1631, 29);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(39, 17);
            this.label9.TabIndex = 397;
            this.label9.Text = "VIP卡";
            // 
            // lab_xj
            // 
            this.lab_xj.Font = new System.Drawing.Font("微软雅黑", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_xj.ForeColor = System.Drawing.Color.Red;
            this.lab_xj.Location = new System.Drawing.Point(3, 54);
            this.lab_xj.Name = "lab_xj";
            this.lab_xj.Size = new System.Drawing.Size(147, 23);
            this.lab_xj.TabIndex = 388;
            this.lab_xj.Text = "￥99999";
            this.lab_xj.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_zfb
            // 
            this.lab_zfb.Font = new System.Drawing.Font("微软雅黑", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_zfb.ForeColor = System.Drawing.Color.Red;
            this.lab_zfb.Location = new System.Drawing.Point(1421, 54);
            this.lab_zfb.Name = "lab_zfb";
            this.lab_zfb.Size = new System.Drawing.Size(159, 23);
            this.lab_zfb.TabIndex = 396;
            this.lab_zfb.Text = "￥99999";
            this.lab_zfb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_2
            // 
            this.lab_2.AutoSize = true;
            this.lab_2.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_2.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.lab_2.Location = new System.Drawing.Point(217, 29);
            this.lab_2.Name = "lab_2";
            this.lab_2.Size = new System.Drawing.Size(32, 17);
            this.lab_2.TabIndex = 389;
            this.lab_2.Text = "刷卡";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label7.Location = new System.Drawing.Point(1474, 29);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(44, 17);
            this.label7.TabIndex = 395;
            this.label7.Text = "支付宝";
            // 
            // lab_3
            // 
            this.lab_3.AutoSize = true;
            this.lab_3.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_3.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.lab_3.Location = new System.Drawing.Point(381, 29);
            this.lab_3.Name = "lab_3";
            this.lab_3.Size = new System.Drawing.Size(56, 17);
            this.lab_3.TabIndex = 391;
            this.lab_3.Text = "银行转账";
            // 
            // lab_wxzf
            // 
            this.lab_wxzf.Font = new System.Drawing.Font("微软雅黑", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_wxzf.ForeColor = System.Drawing.Color.Red;
            this.lab_wxzf.Location = new System.Drawing.Point(1250, 54);
            this.lab_wxzf.Name = "lab_wxzf";
            this.lab_wxzf.Size = new System.Drawing.Size(159, 23);
            this.lab_wxzf.TabIndex = 394;
            this.lab_wxzf.Text = "￥99999";
            this.lab_wxzf.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_sk
            // 
            this.lab_sk.Font = new System.Drawing.Font("微软雅黑", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_sk.ForeColor = System.Drawing.Color.Red;
            this.lab_sk.Location = new System.Drawing.Point(155, 54);
            this.lab_sk.Name = "lab_sk";
            this.lab_sk.Size = new System.Drawing.Size(164, 23);
            this.lab_sk.TabIndex = 390;
            this.lab_sk.Text = "￥99999";
            this.lab_sk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_4
            // 
            this.lab_4.AutoSize = true;
            this.lab_4.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_4.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.lab_4.Location = new System.Drawing.Point(1303, 29);
            this.lab_4.Name = "lab_4";
            this.lab_4.Size = new System.Drawing.Size(56, 17);
            this.lab_4.TabIndex = 393;
            this.lab_4.Text = "微信收款";
            // 
            // lab_yh
            // 
            this.lab_yh.Font = new System.Drawing.Font("微软雅黑", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_yh.ForeColor = System.Drawing.Color.Red;
            this.lab_yh.Location = new System.Drawing.Point(328, 54);
            this.lab_yh.Name = "lab_yh";
            this.lab_yh.Size = new System.Drawing.Size(159, 23);
            this.lab_yh.TabIndex = 392;
            this.lab_yh.Text = "￥99999";
            this.lab_yh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(3, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 20);
            this.label3.TabIndex = 385;
            this.label3.Text = "收款分类";
            // 
            // lab_zss
            // 
            this.lab_zss.AutoSize = true;
            this.lab_zss.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_zss.ForeColor = System.Drawing.Color.Red;
            this.lab_zss.Location = new System.Drawing.Point(408, 21);
            this.lab_zss.Name = "lab_zss";
            this.lab_zss.Size = new System.Drawing.Size(17, 20);
            this.lab_zss.TabIndex = 397;
            this.lab_zss.Text = "0";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(341, 21);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 20);
            this.label16.TabIndex = 390;
            this.label16.Text = "总金额：";
            // 
            // lab_all
            // 
            this.lab_all.AutoSize = true;
            this.lab_all.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_all.ForeColor = System.Drawing.Color.Black;
            this.lab_all.Location = new System.Drawing.Point(645, 21);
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
            this.label5.Location = new System.Drawing.Point(546, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(93, 20);
            this.label5.TabIndex = 388;
            this.label5.Text = "总收款笔数：";
            // 
            // btn_cancels
            // 
            this.btn_cancels.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_cancels.Location = new System.Drawing.Point(113, 18);
            this.btn_cancels.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_cancels.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_cancels.Name = "btn_cancels";
            this.btn_cancels.Size = new System.Drawing.Size(100, 30);
            this.btn_cancels.TabIndex = 1;
            this.btn_cancels.Text = "取消核账";
            this.btn_cancels.Click += new System.EventHandler(this.btn_cancels_Click);
            // 
            // btn_isaudit
            // 
            this.btn_isaudit.Location = new System.Drawing.Point(7, 18);
            this.btn_isaudit.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_isaudit.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_isaudit.Name = "btn_isaudit";
            this.btn_isaudit.Size = new System.Drawing.Size(100, 30);
            this.btn_isaudit.TabIndex = 0;
            this.btn_isaudit.Text = "快速核账";
            this.btn_isaudit.Click += new System.EventHandler(this.btn_isaudit_Click);
            // 
            // button1010
            // 
            this.button1010.Location = new System.Drawing.Point(219, 18);
            this.button1010.MaximumSize = new System.Drawing.Size(100, 30);
            this.button1010.MinimumSize = new System.Drawing.Size(100, 30);
            this.button1010.Name = "button1010";
            this.button1010.Size = new System.Drawing.Size(100, 30);
            this.button1010.TabIndex = 2;
            this.button1010.Text = "显示业绩人";
            this.button1010.Visible = false;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.lab_zss);
            this.panelEx3.Controls.Add(this.btn_isaudit);
            this.panelEx3.Controls.Add(this.label16);
            this.panelEx3.Controls.Add(this.button1010);
            this.panelEx3.Controls.Add(this.lab_all);
            this.panelEx3.Controls.Add(this.btn_cancels);
            this.panelEx3.Controls.Add(this.label5);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx3.Location = new System.Drawing.Point(3, 696);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(1379, 60);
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
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.pab_g_top, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelEx3, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.gridControl3, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.panelEx1, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(1, 40);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 102F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1385, 759);
            this.tableLayoutPanel1.TabIndex = 400;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lb_showshop);
            this.panel2.Controls.Add(this.lb_searchshop);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 83);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1379, 39);
            this.panel2.TabIndex = 400;
            // 
            // lb_showshop
            // 
            this.lb_showshop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_showshop.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lb_showshop.Location = new System.Drawing.Point(91, 8);
            this.lb_showshop.Name = "lb_showshop";
            this.lb_showshop.Size = new System.Drawing.Size(91, 20);
            this.lb_showshop.TabIndex = 2;
            this.lb_showshop.Text = "labelControl4";
            // 
            // lb_searchshop
            // 
            this.lb_searchshop.AutoSize = true;
            this.lb_searchshop.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lb_searchshop.Location = new System.Drawing.Point(3, 8);
            this.lb_searchshop.Name = "lb_searchshop";
            this.lb_searchshop.Size = new System.Drawing.Size(79, 20);
            this.lb_searchshop.TabIndex = 0;
            this.lb_searchshop.TabStop = true;
            this.lb_searchshop.Text = "查看店面：";
            this.lb_searchshop.Click += new System.EventHandler(this.lb_searchshop_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label23.Location = new System.Drawing.Point(346, 8);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(79, 20);
            this.label23.TabIndex = 389;
            this.label23.Text = "核账项目：";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label26.Location = new System.Drawing.Point(583, 9);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(79, 20);
            this.label26.TabIndex = 390;
            this.label26.Text = "核账状态：";
            // 
            // Frm_FinancialAffairs
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1387, 800);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Formtext = "财务核销";
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "Frm_FinancialAffairs";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Frm_FinancialAffairs_Load);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.pab_g_top.ResumeLayout(false);
            this.pab_g_top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_payType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Search.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_status.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_isaudit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_EndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_EndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_StartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_StartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx pab_g_top;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.DateEdit super_EndDate;
        private DevExpress.XtraEditors.DateEdit super_StartDate;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
        private DorvaTixControls.Controls.button.button1 btn_sel;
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
        private DorvaTixControls.Controls.button.button4 btn_cancels;
        private DorvaTixControls.Button.button10 btn_DCExcel;
        private DorvaTixControls.Button.button10 button1010;
        private DorvaTixControls.Button.button10 btn_isaudit;
        private DevExpress.XtraGrid.Columns.GridColumn viptype;
        private DevExpress.XtraGrid.Columns.GridColumn vipcardid;
        private DevExpress.XtraGrid.Columns.GridColumn ourselfresource;
        private DevExpress.XtraGrid.Columns.GridColumn othersource;
        private System.Windows.Forms.Label lab_VIPzf;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lab_zfb;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lab_wxzf;
        private System.Windows.Forms.Label lab_4;
        private System.Windows.Forms.Label lab_xj;
        private System.Windows.Forms.Label lab_yh;
        private System.Windows.Forms.Label lab_1;
        private System.Windows.Forms.Label lab_sk;
        private System.Windows.Forms.Label lab_3;
        private System.Windows.Forms.Label lab_2;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lab_all;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.LookUpEdit cmb_status;
        private DevExpress.XtraEditors.LookUpEdit cm_isaudit;
        private DevExpress.XtraEditors.TextEdit txt_Search;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn id;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lab_xyk;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lab_zss;
        private System.Windows.Forms.Label label16;
        private DevExpress.XtraGrid.Columns.GridColumn shop_code;
        private System.Windows.Forms.Label label8;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lab_hysm;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lab_yhj;
        private System.Windows.Forms.Label label19;
        private DevExpress.XtraEditors.LookUpEdit cmb_payType;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.LabelControl lb_showshop;
        private System.Windows.Forms.LinkLabel lb_searchshop;
        private DevExpress.XtraEditors.LabelControl lb_code;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label lab_tm;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label lab_tb;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label lab_jd;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label lab_zfbzz;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label lab_wxzz;
        private System.Windows.Forms.Label label36;
        private DevExpress.XtraGrid.Columns.GridColumn bbname;
        private DevExpress.XtraGrid.Columns.GridColumn wname;
        private DevExpress.XtraGrid.Columns.GridColumn mname;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label26;
    }
}
