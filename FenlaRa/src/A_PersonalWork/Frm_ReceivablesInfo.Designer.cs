namespace FenlaRa.A_PersonalWork
{
    partial class Frm_ReceivablesInfo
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
        /// 初始化组件
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pab_g_top = new DevComponents.DotNetBar.PanelEx();
            this.cmb_collectmoney = new DevExpress.XtraEditors.LookUpEdit();
            this.label21 = new System.Windows.Forms.Label();
            this.cmb_payType = new DevExpress.XtraEditors.LookUpEdit();
            this.cmb_payclass = new DevExpress.XtraEditors.LookUpEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.bt_setstyle = new DevExpress.XtraEditors.SimpleButton();
            this.bt_savestyle = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.dateEdit2 = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.bt_search = new DevExpress.XtraEditors.SimpleButton();
            this.bt_nextMonth = new DevExpress.XtraEditors.SimpleButton();
            this.bt_upMonth = new DevExpress.XtraEditors.SimpleButton();
            this.bt_currentMonth = new DevExpress.XtraEditors.SimpleButton();
            this.bt_nextWeek = new DevExpress.XtraEditors.SimpleButton();
            this.bt_upWeek = new DevExpress.XtraEditors.SimpleButton();
            this.bt_currentWeek = new DevExpress.XtraEditors.SimpleButton();
            this.label19 = new System.Windows.Forms.Label();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.dgvMsPayInfo = new DevExpress.XtraGrid.GridControl();
            this.gv_menshi = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lab_hzje = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.lab_lfje = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.lab_msex = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lab_msyx = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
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
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.btn_menshi = new DevExpress.XtraEditors.SimpleButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lab_money = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_Search = new DevExpress.XtraEditors.TextEdit();
            this.lb_code = new DevExpress.XtraEditors.LabelControl();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lb_showshop = new DevExpress.XtraEditors.LabelControl();
            this.lb_searchshop = new System.Windows.Forms.LinkLabel();
            this.tableLayoutPanel1.SuspendLayout();
            this.pab_g_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_collectmoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_payType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_payclass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMsPayInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_menshi)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Search.Properties)).BeginInit();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.Controls.Add(this.pab_g_top, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.panelEx1, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.panelEx2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel5, 1, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(1, 40);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1416, 759);
            this.tableLayoutPanel1.TabIndex = 134;
            // 
            // pab_g_top
            // 
            this.pab_g_top.CanvasColor = System.Drawing.SystemColors.Control;
            this.pab_g_top.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pab_g_top.Controls.Add(this.cmb_collectmoney);
            this.pab_g_top.Controls.Add(this.label21);
            this.pab_g_top.Controls.Add(this.cmb_payType);
            this.pab_g_top.Controls.Add(this.cmb_payclass);
            this.pab_g_top.Controls.Add(this.label2);
            this.pab_g_top.Controls.Add(this.label7);
            this.pab_g_top.Controls.Add(this.bt_setstyle);
            this.pab_g_top.Controls.Add(this.bt_savestyle);
            this.pab_g_top.Controls.Add(this.simpleButton1);
            this.pab_g_top.Controls.Add(this.dateEdit2);
            this.pab_g_top.Controls.Add(this.dateEdit1);
            this.pab_g_top.Controls.Add(this.bt_search);
            this.pab_g_top.Controls.Add(this.bt_nextMonth);
            this.pab_g_top.Controls.Add(this.bt_upMonth);
            this.pab_g_top.Controls.Add(this.bt_currentMonth);
            this.pab_g_top.Controls.Add(this.bt_nextWeek);
            this.pab_g_top.Controls.Add(this.bt_upWeek);
            this.pab_g_top.Controls.Add(this.bt_currentWeek);
            this.pab_g_top.Controls.Add(this.label19);
            this.pab_g_top.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pab_g_top.Location = new System.Drawing.Point(5, 60);
            this.pab_g_top.Margin = new System.Windows.Forms.Padding(0);
            this.pab_g_top.Name = "pab_g_top";
            this.pab_g_top.Size = new System.Drawing.Size(1406, 54);
            // 
            // 
            // 
            this.pab_g_top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pab_g_top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pab_g_top.Style.BackColor2.Color = System.Drawing.Color.White;
            this.pab_g_top.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.pab_g_top.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.pab_g_top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pab_g_top.Style.GradientAngle = 90;
            this.pab_g_top.TabIndex = 100;
            // 
            // cmb_collectmoney
            // 
            this.cmb_collectmoney.Location = new System.Drawing.Point(824, 15);
            this.cmb_collectmoney.Name = "cmb_collectmoney";
            this.cmb_collectmoney.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_collectmoney.Properties.Appearance.Options.UseFont = true;
            this.cmb_collectmoney.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_collectmoney.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("collectitem_name", "收款款项")});
            this.cmb_collectmoney.Properties.NullText = "--请选择--";
            this.cmb_collectmoney.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.cmb_collectmoney.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_collectmoney.Size = new System.Drawing.Size(132, 24);
            this.cmb_collectmoney.TabIndex = 405;
            this.cmb_collectmoney.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_payclass_KeyDown);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Location = new System.Drawing.Point(752, 18);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(68, 17);
            this.label21.TabIndex = 406;
            this.label21.Text = "收款项目：";
            // 
            // cmb_payType
            // 
            this.cmb_payType.Location = new System.Drawing.Point(614, 15);
            this.cmb_payType.Name = "cmb_payType";
            this.cmb_payType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmb_payType.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cmb_payType.Properties.Appearance.Options.UseFont = true;
            this.cmb_payType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_payType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value", "支付方式")});
            this.cmb_payType.Properties.ImmediatePopup = true;
            this.cmb_payType.Properties.NullText = "--请选择--";
            this.cmb_payType.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.cmb_payType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_payType.Size = new System.Drawing.Size(132, 24);
            this.cmb_payType.TabIndex = 401;
            this.cmb_payType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_payclass_KeyDown);
            // 
            // cmb_payclass
            // 
            this.cmb_payclass.Location = new System.Drawing.Point(395, 15);
            this.cmb_payclass.Name = "cmb_payclass";
            this.cmb_payclass.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmb_payclass.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cmb_payclass.Properties.Appearance.Options.UseFont = true;
            this.cmb_payclass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_payclass.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value", "收款类型")});
            this.cmb_payclass.Properties.ImmediatePopup = true;
            this.cmb_payclass.Properties.NullText = "--请选择--";
            this.cmb_payclass.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.cmb_payclass.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_payclass.Size = new System.Drawing.Size(140, 24);
            this.cmb_payclass.TabIndex = 400;
            this.cmb_payclass.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_payclass_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label2.Location = new System.Drawing.Point(540, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 17);
            this.label2.TabIndex = 402;
            this.label2.Text = "支付方式：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label7.Location = new System.Drawing.Point(321, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 17);
            this.label7.TabIndex = 403;
            this.label7.Text = "收款类型：";
            // 
            // bt_setstyle
            // 
            this.bt_setstyle.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_setstyle.Appearance.Options.UseFont = true;
            this.bt_setstyle.Location = new System.Drawing.Point(1245, 13);
            this.bt_setstyle.Name = "bt_setstyle";
            this.bt_setstyle.Size = new System.Drawing.Size(78, 28);
            this.bt_setstyle.TabIndex = 398;
            this.bt_setstyle.Text = "定义格式";
            this.bt_setstyle.Click += new System.EventHandler(this.bt_setstyle_Click);
            // 
            // bt_savestyle
            // 
            this.bt_savestyle.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_savestyle.Appearance.Options.UseFont = true;
            this.bt_savestyle.Location = new System.Drawing.Point(1161, 13);
            this.bt_savestyle.Name = "bt_savestyle";
            this.bt_savestyle.Size = new System.Drawing.Size(78, 28);
            this.bt_savestyle.TabIndex = 399;
            this.bt_savestyle.Text = "保存样式";
            this.bt_savestyle.Click += new System.EventHandler(this.bt_savestyle_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Location = new System.Drawing.Point(1063, 13);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(92, 28);
            this.simpleButton1.TabIndex = 397;
            this.simpleButton1.Text = "导出excel";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // dateEdit2
            // 
            this.dateEdit2.EditValue = new System.DateTime(2017, 12, 1, 19, 28, 3, 0);
            this.dateEdit2.Location = new System.Drawing.Point(201, 15);
            this.dateEdit2.Name = "dateEdit2";
            this.dateEdit2.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateEdit2.Properties.Appearance.Options.UseFont = true;
            this.dateEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit2.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dateEdit2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit2.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dateEdit2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit2.Size = new System.Drawing.Size(117, 24);
            this.dateEdit2.TabIndex = 396;
            // 
            // dateEdit1
            // 
            this.dateEdit1.EditValue = new System.DateTime(2017, 12, 1, 19, 28, 3, 0);
            this.dateEdit1.Location = new System.Drawing.Point(74, 15);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateEdit1.Properties.Appearance.Options.UseFont = true;
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dateEdit1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit1.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dateEdit1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit1.Size = new System.Drawing.Size(117, 24);
            this.dateEdit1.TabIndex = 395;
            // 
            // bt_search
            // 
            this.bt_search.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_search.Appearance.Options.UseFont = true;
            this.bt_search.Location = new System.Drawing.Point(965, 13);
            this.bt_search.Name = "bt_search";
            this.bt_search.Size = new System.Drawing.Size(92, 28);
            this.bt_search.TabIndex = 262;
            this.bt_search.Text = "查询";
            this.bt_search.Click += new System.EventHandler(this.bt_search_Click);
            // 
            // bt_nextMonth
            // 
            this.bt_nextMonth.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_nextMonth.Appearance.Options.UseFont = true;
            this.bt_nextMonth.Location = new System.Drawing.Point(416, 46);
            this.bt_nextMonth.Name = "bt_nextMonth";
            this.bt_nextMonth.Size = new System.Drawing.Size(75, 28);
            this.bt_nextMonth.TabIndex = 255;
            this.bt_nextMonth.Text = "下一月";
            this.bt_nextMonth.Visible = false;
            this.bt_nextMonth.Click += new System.EventHandler(this.bt_nextMonth_Click);
            // 
            // bt_upMonth
            // 
            this.bt_upMonth.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_upMonth.Appearance.Options.UseFont = true;
            this.bt_upMonth.Location = new System.Drawing.Point(334, 46);
            this.bt_upMonth.Name = "bt_upMonth";
            this.bt_upMonth.Size = new System.Drawing.Size(75, 28);
            this.bt_upMonth.TabIndex = 256;
            this.bt_upMonth.Text = "上一月";
            this.bt_upMonth.Visible = false;
            this.bt_upMonth.Click += new System.EventHandler(this.bt_upMonth_Click);
            // 
            // bt_currentMonth
            // 
            this.bt_currentMonth.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_currentMonth.Appearance.Options.UseFont = true;
            this.bt_currentMonth.Location = new System.Drawing.Point(88, 46);
            this.bt_currentMonth.Name = "bt_currentMonth";
            this.bt_currentMonth.Size = new System.Drawing.Size(75, 28);
            this.bt_currentMonth.TabIndex = 257;
            this.bt_currentMonth.Text = "当前月";
            this.bt_currentMonth.Visible = false;
            this.bt_currentMonth.Click += new System.EventHandler(this.bt_currentMonth_Click);
            // 
            // bt_nextWeek
            // 
            this.bt_nextWeek.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_nextWeek.Appearance.Options.UseFont = true;
            this.bt_nextWeek.Location = new System.Drawing.Point(252, 46);
            this.bt_nextWeek.Name = "bt_nextWeek";
            this.bt_nextWeek.Size = new System.Drawing.Size(75, 28);
            this.bt_nextWeek.TabIndex = 258;
            this.bt_nextWeek.Text = "下一周";
            this.bt_nextWeek.Visible = false;
            this.bt_nextWeek.Click += new System.EventHandler(this.bt_nextWeek_Click);
            // 
            // bt_upWeek
            // 
            this.bt_upWeek.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_upWeek.Appearance.Options.UseFont = true;
            this.bt_upWeek.Location = new System.Drawing.Point(170, 46);
            this.bt_upWeek.Name = "bt_upWeek";
            this.bt_upWeek.Size = new System.Drawing.Size(75, 28);
            this.bt_upWeek.TabIndex = 259;
            this.bt_upWeek.Text = "上一周";
            this.bt_upWeek.Visible = false;
            this.bt_upWeek.Click += new System.EventHandler(this.bt_upWeek_Click);
            // 
            // bt_currentWeek
            // 
            this.bt_currentWeek.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_currentWeek.Appearance.Options.UseFont = true;
            this.bt_currentWeek.Location = new System.Drawing.Point(6, 46);
            this.bt_currentWeek.Name = "bt_currentWeek";
            this.bt_currentWeek.Size = new System.Drawing.Size(75, 28);
            this.bt_currentWeek.TabIndex = 260;
            this.bt_currentWeek.Text = "当前周";
            this.bt_currentWeek.Visible = false;
            this.bt_currentWeek.Click += new System.EventHandler(this.bt_currentWeek_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label19.Location = new System.Drawing.Point(-1, 18);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(68, 17);
            this.label19.TabIndex = 404;
            this.label19.Text = "收款日期：";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.dgvMsPayInfo);
            this.panelEx1.Controls.Add(this.panel3);
            this.panelEx1.Controls.Add(this.xtraTabControl1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(5, 164);
            this.panelEx1.Margin = new System.Windows.Forms.Padding(0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1406, 595);
            // 
            // 
            // 
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 156;
            // 
            // dgvMsPayInfo
            // 
            this.dgvMsPayInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMsPayInfo.Location = new System.Drawing.Point(0, 33);
            this.dgvMsPayInfo.MainView = this.gv_menshi;
            this.dgvMsPayInfo.Name = "dgvMsPayInfo";
            this.dgvMsPayInfo.Size = new System.Drawing.Size(1406, 424);
            this.dgvMsPayInfo.TabIndex = 252;
            this.dgvMsPayInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_menshi});
            // 
            // gv_menshi
            // 
            this.gv_menshi.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
            this.gv_menshi.Appearance.EvenRow.BackColor2 = System.Drawing.Color.White;
            this.gv_menshi.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.gv_menshi.Appearance.EvenRow.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gv_menshi.Appearance.EvenRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.gv_menshi.Appearance.EvenRow.Options.UseBackColor = true;
            this.gv_menshi.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gv_menshi.Appearance.EvenRow.Options.UseFont = true;
            this.gv_menshi.Appearance.EvenRow.Options.UseForeColor = true;
            this.gv_menshi.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(229)))));
            this.gv_menshi.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(229)))));
            this.gv_menshi.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.gv_menshi.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gv_menshi.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gv_menshi.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gv_menshi.Appearance.FocusedRow.Options.UseFont = true;
            this.gv_menshi.Appearance.FooterPanel.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gv_menshi.Appearance.FooterPanel.Options.UseFont = true;
            this.gv_menshi.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gv_menshi.Appearance.HeaderPanel.Options.UseFont = true;
            this.gv_menshi.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.gv_menshi.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gv_menshi.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.gv_menshi.Appearance.OddRow.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gv_menshi.Appearance.OddRow.Options.UseBackColor = true;
            this.gv_menshi.Appearance.OddRow.Options.UseBorderColor = true;
            this.gv_menshi.Appearance.OddRow.Options.UseFont = true;
            this.gv_menshi.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gv_menshi.Appearance.Row.Options.UseFont = true;
            this.gv_menshi.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
            this.gv_menshi.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Silver;
            this.gv_menshi.Appearance.SelectedRow.BorderColor = System.Drawing.Color.Silver;
            this.gv_menshi.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gv_menshi.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gv_menshi.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gv_menshi.Appearance.SelectedRow.Options.UseFont = true;
            this.gv_menshi.ColumnPanelRowHeight = 35;
            this.gv_menshi.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn21,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn22,
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn26,
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn29,
            this.gridColumn30,
            this.gridColumn31,
            this.gridColumn32,
            this.gridColumn33,
            this.gridColumn34,
            this.gridColumn19,
            this.gridColumn11});
            this.gv_menshi.GridControl = this.dgvMsPayInfo;
            this.gv_menshi.Name = "gv_menshi";
            this.gv_menshi.OptionsBehavior.Editable = false;
            this.gv_menshi.OptionsView.ColumnAutoWidth = false;
            this.gv_menshi.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gv_menshi.OptionsView.EnableAppearanceEvenRow = true;
            this.gv_menshi.OptionsView.EnableAppearanceOddRow = true;
            this.gv_menshi.OptionsView.ShowFooter = true;
            this.gv_menshi.OptionsView.ShowGroupPanel = false;
            this.gv_menshi.RowHeight = 30;
            this.gv_menshi.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gv_menshi_CustomDrawRowIndicator);
            this.gv_menshi.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gv_menshi_MouseDown);
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "序";
            this.gridColumn21.FieldName = "id";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Width = 50;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "项目";
            this.gridColumn1.FieldName = "payclass";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "订单单号";
            this.gridColumn2.FieldName = "orderId";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 120;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "订单日期";
            this.gridColumn3.FieldName = "targetdate";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "收款日期";
            this.gridColumn22.FieldName = "paymentdate";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 1;
            // 
            // gridColumn24
            // 
            this.gridColumn24.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn24.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn24.Caption = "收款金额";
            this.gridColumn24.FieldName = "payment_money";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "payment_money", "合计：{0:0.##}")});
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 4;
            this.gridColumn24.Width = 120;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "支付方式";
            this.gridColumn25.FieldName = "paytype";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 5;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "收款款项";
            this.gridColumn26.FieldName = "fundname";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 6;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "流水号";
            this.gridColumn27.FieldName = "collectmoneynumber";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 7;
            this.gridColumn27.Width = 120;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "积分卡号";
            this.gridColumn28.FieldName = "vipcardid";
            this.gridColumn28.Name = "gridColumn28";
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "会员类型";
            this.gridColumn29.FieldName = "viptype";
            this.gridColumn29.Name = "gridColumn29";
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "消费积分";
            this.gridColumn30.FieldName = "ourselfresource";
            this.gridColumn30.Name = "gridColumn30";
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "介绍积分";
            this.gridColumn31.FieldName = "othersource";
            this.gridColumn31.Name = "gridColumn31";
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "接单点";
            this.gridColumn32.FieldName = "acceptor_address";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 9;
            this.gridColumn32.Width = 127;
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "核账";
            this.gridColumn33.FieldName = "isaudit";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 10;
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "收款备注";
            this.gridColumn34.FieldName = "remarks";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 11;
            this.gridColumn34.Width = 154;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "发票号";
            this.gridColumn19.FieldName = "isshow";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 8;
            this.gridColumn19.Width = 146;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "收款店面";
            this.gridColumn11.FieldName = "shop_name";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 12;
            this.gridColumn11.Width = 183;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lab_hzje);
            this.panel3.Controls.Add(this.label27);
            this.panel3.Controls.Add(this.lab_lfje);
            this.panel3.Controls.Add(this.label23);
            this.panel3.Controls.Add(this.lab_msex);
            this.panel3.Controls.Add(this.label15);
            this.panel3.Controls.Add(this.lab_msyx);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Controls.Add(this.lab_tm);
            this.panel3.Controls.Add(this.label26);
            this.panel3.Controls.Add(this.lab_tb);
            this.panel3.Controls.Add(this.label24);
            this.panel3.Controls.Add(this.lab_jd);
            this.panel3.Controls.Add(this.label18);
            this.panel3.Controls.Add(this.lab_zfbzz);
            this.panel3.Controls.Add(this.label20);
            this.panel3.Controls.Add(this.lab_wxzz);
            this.panel3.Controls.Add(this.label22);
            this.panel3.Controls.Add(this.lab_hysm);
            this.panel3.Controls.Add(this.label17);
            this.panel3.Controls.Add(this.lab_yhj);
            this.panel3.Controls.Add(this.label13);
            this.panel3.Controls.Add(this.lab_xy);
            this.panel3.Controls.Add(this.label16);
            this.panel3.Controls.Add(this.lab_ZJe);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.lab_yh);
            this.panel3.Controls.Add(this.label14);
            this.panel3.Controls.Add(this.lab_vip);
            this.panel3.Controls.Add(this.label12);
            this.panel3.Controls.Add(this.lab_zfb);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.lab_wxzf);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.lab_sk);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.lab_xj);
            this.panel3.Controls.Add(this.lab_1);
            this.panel3.Controls.Add(this.lab_all);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 457);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1406, 138);
            this.panel3.TabIndex = 187;
            // 
            // lab_hzje
            // 
            this.lab_hzje.AutoSize = true;
            this.lab_hzje.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.lab_hzje.ForeColor = System.Drawing.Color.Red;
            this.lab_hzje.Location = new System.Drawing.Point(784, 109);
            this.lab_hzje.Name = "lab_hzje";
            this.lab_hzje.Size = new System.Drawing.Size(27, 17);
            this.lab_hzje.TabIndex = 445;
            this.lab_hzje.Text = "￥0";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(710, 109);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(68, 17);
            this.label27.TabIndex = 444;
            this.label27.Text = "化妆金额：";
            // 
            // lab_lfje
            // 
            this.lab_lfje.AutoSize = true;
            this.lab_lfje.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.lab_lfje.ForeColor = System.Drawing.Color.Red;
            this.lab_lfje.Location = new System.Drawing.Point(529, 109);
            this.lab_lfje.Name = "lab_lfje";
            this.lab_lfje.Size = new System.Drawing.Size(27, 17);
            this.lab_lfje.TabIndex = 443;
            this.lab_lfje.Text = "￥0";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(455, 109);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(68, 17);
            this.label23.TabIndex = 442;
            this.label23.Text = "礼服金额：";
            // 
            // lab_msex
            // 
            this.lab_msex.AutoSize = true;
            this.lab_msex.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.lab_msex.ForeColor = System.Drawing.Color.Red;
            this.lab_msex.Location = new System.Drawing.Point(305, 109);
            this.lab_msex.Name = "lab_msex";
            this.lab_msex.Size = new System.Drawing.Size(27, 17);
            this.lab_msex.TabIndex = 433;
            this.lab_msex.Text = "￥0";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(231, 109);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(68, 17);
            this.label15.TabIndex = 432;
            this.label15.Text = "门市二销：";
            // 
            // lab_msyx
            // 
            this.lab_msyx.AutoSize = true;
            this.lab_msyx.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.lab_msyx.ForeColor = System.Drawing.Color.Red;
            this.lab_msyx.Location = new System.Drawing.Point(84, 109);
            this.lab_msyx.Name = "lab_msyx";
            this.lab_msyx.Size = new System.Drawing.Size(27, 17);
            this.lab_msyx.TabIndex = 431;
            this.lab_msyx.Text = "￥0";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(8, 109);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 17);
            this.label4.TabIndex = 430;
            this.label4.Text = "门市一销：";
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(950, 68);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(448, 38);
            this.label11.TabIndex = 429;
            this.label11.Text = "说明：总金额=总现金+总刷卡+总微信+总支付宝+总vip卡+总银行转账+总信用卡\r\n                 " +
                "    + 总微信转账+总支付宝转账+总京东+总淘宝+总天猫+总会员扫码";
            // 
            // lab_tm
            // 
            this.lab_tm.AutoSize = true;
            this.lab_tm.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.lab_tm.ForeColor = System.Drawing.Color.Red;
            this.lab_tm.Location = new System.Drawing.Point(84, 46);
            this.lab_tm.Name = "lab_tm";
            this.lab_tm.Size = new System.Drawing.Size(27, 17);
            this.lab_tm.TabIndex = 428;
            this.lab_tm.Text = "￥0";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Location = new System.Drawing.Point(20, 46);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(56, 17);
            this.label26.TabIndex = 427;
            this.label26.Text = "总天猫：";
            // 
            // lab_tb
            // 
            this.lab_tb.AutoSize = true;
            this.lab_tb.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.lab_tb.ForeColor = System.Drawing.Color.Red;
            this.lab_tb.Location = new System.Drawing.Point(1260, 16);
            this.lab_tb.Name = "lab_tb";
            this.lab_tb.Size = new System.Drawing.Size(27, 17);
            this.lab_tb.TabIndex = 426;
            this.lab_tb.Text = "￥0";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(1195, 16);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(56, 17);
            this.label24.TabIndex = 425;
            this.label24.Text = "总淘宝：";
            // 
            // lab_jd
            // 
            this.lab_jd.AutoSize = true;
            this.lab_jd.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.lab_jd.ForeColor = System.Drawing.Color.Red;
            this.lab_jd.Location = new System.Drawing.Point(1002, 16);
            this.lab_jd.Name = "lab_jd";
            this.lab_jd.Size = new System.Drawing.Size(27, 17);
            this.lab_jd.TabIndex = 424;
            this.lab_jd.Text = "￥0";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(937, 16);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(56, 17);
            this.label18.TabIndex = 423;
            this.label18.Text = "总京东：";
            // 
            // lab_zfbzz
            // 
            this.lab_zfbzz.AutoSize = true;
            this.lab_zfbzz.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.lab_zfbzz.ForeColor = System.Drawing.Color.Red;
            this.lab_zfbzz.Location = new System.Drawing.Point(784, 16);
            this.lab_zfbzz.Name = "lab_zfbzz";
            this.lab_zfbzz.Size = new System.Drawing.Size(27, 17);
            this.lab_zfbzz.TabIndex = 422;
            this.lab_zfbzz.Text = "￥0";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(686, 16);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(92, 17);
            this.label20.TabIndex = 421;
            this.label20.Text = "总支付宝转账：";
            // 
            // lab_wxzz
            // 
            this.lab_wxzz.AutoSize = true;
            this.lab_wxzz.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.lab_wxzz.ForeColor = System.Drawing.Color.Red;
            this.lab_wxzz.Location = new System.Drawing.Point(529, 16);
            this.lab_wxzz.Name = "lab_wxzz";
            this.lab_wxzz.Size = new System.Drawing.Size(27, 17);
            this.lab_wxzz.TabIndex = 420;
            this.lab_wxzz.Text = "￥0";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(443, 16);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(80, 17);
            this.label22.TabIndex = 419;
            this.label22.Text = "总微信转账：";
            // 
            // lab_hysm
            // 
            this.lab_hysm.AutoSize = true;
            this.lab_hysm.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.lab_hysm.ForeColor = System.Drawing.Color.Red;
            this.lab_hysm.Location = new System.Drawing.Point(529, 44);
            this.lab_hysm.Name = "lab_hysm";
            this.lab_hysm.Size = new System.Drawing.Size(27, 17);
            this.lab_hysm.TabIndex = 410;
            this.lab_hysm.Text = "￥0";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(455, 44);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(68, 17);
            this.label17.TabIndex = 409;
            this.label17.Text = "会员扫码：";
            // 
            // lab_yhj
            // 
            this.lab_yhj.AutoSize = true;
            this.lab_yhj.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.lab_yhj.ForeColor = System.Drawing.Color.Red;
            this.lab_yhj.Location = new System.Drawing.Point(305, 46);
            this.lab_yhj.Name = "lab_yhj";
            this.lab_yhj.Size = new System.Drawing.Size(27, 17);
            this.lab_yhj.TabIndex = 407;
            this.lab_yhj.Text = "￥0";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(231, 46);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(68, 17);
            this.label13.TabIndex = 406;
            this.label13.Text = "总优惠卷：";
            // 
            // lab_xy
            // 
            this.lab_xy.AutoSize = true;
            this.lab_xy.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.lab_xy.ForeColor = System.Drawing.Color.Red;
            this.lab_xy.Location = new System.Drawing.Point(784, 77);
            this.lab_xy.Name = "lab_xy";
            this.lab_xy.Size = new System.Drawing.Size(27, 17);
            this.lab_xy.TabIndex = 403;
            this.lab_xy.Text = "￥0";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(710, 77);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(68, 17);
            this.label16.TabIndex = 402;
            this.label16.Text = "总信用卡：";
            // 
            // lab_ZJe
            // 
            this.lab_ZJe.AutoSize = true;
            this.lab_ZJe.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.lab_ZJe.ForeColor = System.Drawing.Color.Red;
            this.lab_ZJe.Location = new System.Drawing.Point(1002, 46);
            this.lab_ZJe.Name = "lab_ZJe";
            this.lab_ZJe.Size = new System.Drawing.Size(27, 17);
            this.lab_ZJe.TabIndex = 405;
            this.lab_ZJe.Text = "￥0";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(937, 46);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 17);
            this.label9.TabIndex = 404;
            this.label9.Text = "总金额：";
            // 
            // lab_yh
            // 
            this.lab_yh.AutoSize = true;
            this.lab_yh.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.lab_yh.ForeColor = System.Drawing.Color.Red;
            this.lab_yh.Location = new System.Drawing.Point(784, 46);
            this.lab_yh.Name = "lab_yh";
            this.lab_yh.Size = new System.Drawing.Size(27, 17);
            this.lab_yh.TabIndex = 401;
            this.lab_yh.Text = "￥0";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(698, 46);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(80, 17);
            this.label14.TabIndex = 400;
            this.label14.Text = "总银行转账：";
            // 
            // lab_vip
            // 
            this.lab_vip.AutoSize = true;
            this.lab_vip.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.lab_vip.ForeColor = System.Drawing.Color.Red;
            this.lab_vip.Location = new System.Drawing.Point(529, 77);
            this.lab_vip.Name = "lab_vip";
            this.lab_vip.Size = new System.Drawing.Size(27, 17);
            this.lab_vip.TabIndex = 399;
            this.lab_vip.Text = "￥0";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(460, 77);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(63, 17);
            this.label12.TabIndex = 398;
            this.label12.Text = "总VIP卡：";
            // 
            // lab_zfb
            // 
            this.lab_zfb.AutoSize = true;
            this.lab_zfb.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.lab_zfb.ForeColor = System.Drawing.Color.Red;
            this.lab_zfb.Location = new System.Drawing.Point(305, 77);
            this.lab_zfb.Name = "lab_zfb";
            this.lab_zfb.Size = new System.Drawing.Size(27, 17);
            this.lab_zfb.TabIndex = 397;
            this.lab_zfb.Text = "￥0";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(231, 77);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(68, 17);
            this.label10.TabIndex = 396;
            this.label10.Text = "总支付宝：";
            // 
            // lab_wxzf
            // 
            this.lab_wxzf.AutoSize = true;
            this.lab_wxzf.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.lab_wxzf.ForeColor = System.Drawing.Color.Red;
            this.lab_wxzf.Location = new System.Drawing.Point(84, 77);
            this.lab_wxzf.Name = "lab_wxzf";
            this.lab_wxzf.Size = new System.Drawing.Size(27, 17);
            this.lab_wxzf.TabIndex = 395;
            this.lab_wxzf.Text = "￥0";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(20, 77);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 17);
            this.label8.TabIndex = 394;
            this.label8.Text = "总微信：";
            // 
            // lab_sk
            // 
            this.lab_sk.AutoSize = true;
            this.lab_sk.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.lab_sk.ForeColor = System.Drawing.Color.Red;
            this.lab_sk.Location = new System.Drawing.Point(305, 16);
            this.lab_sk.Name = "lab_sk";
            this.lab_sk.Size = new System.Drawing.Size(27, 17);
            this.lab_sk.TabIndex = 393;
            this.lab_sk.Text = "￥0";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(243, 16);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 17);
            this.label6.TabIndex = 392;
            this.label6.Text = "总刷卡：";
            // 
            // lab_xj
            // 
            this.lab_xj.AutoSize = true;
            this.lab_xj.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.lab_xj.ForeColor = System.Drawing.Color.Red;
            this.lab_xj.Location = new System.Drawing.Point(84, 16);
            this.lab_xj.Name = "lab_xj";
            this.lab_xj.Size = new System.Drawing.Size(27, 17);
            this.lab_xj.TabIndex = 391;
            this.lab_xj.Text = "￥0";
            // 
            // lab_1
            // 
            this.lab_1.AutoSize = true;
            this.lab_1.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.lab_1.ForeColor = System.Drawing.Color.Black;
            this.lab_1.Location = new System.Drawing.Point(20, 16);
            this.lab_1.Name = "lab_1";
            this.lab_1.Size = new System.Drawing.Size(56, 17);
            this.lab_1.TabIndex = 390;
            this.lab_1.Text = "总现金：";
            // 
            // lab_all
            // 
            this.lab_all.AutoSize = true;
            this.lab_all.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.lab_all.ForeColor = System.Drawing.Color.Black;
            this.lab_all.Location = new System.Drawing.Point(1272, 44);
            this.lab_all.Name = "lab_all";
            this.lab_all.Size = new System.Drawing.Size(15, 17);
            this.lab_all.TabIndex = 389;
            this.lab_all.Text = "0";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(1171, 44);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 17);
            this.label5.TabIndex = 388;
            this.label5.Text = "总收款笔数：";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl1.Appearance.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.HeaderActive.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl1.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.HeaderDisabled.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl1.AppearancePage.HeaderDisabled.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.HeaderHotTracked.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.xtraTabControl1.AppearancePage.HeaderHotTracked.Options.UseFont = true;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xtraTabControl1.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1406, 33);
            this.xtraTabControl1.TabIndex = 253;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Padding = new System.Windows.Forms.Padding(6);
            this.xtraTabPage1.Size = new System.Drawing.Size(1400, 0);
            this.xtraTabPage1.Text = "全部收款";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Padding = new System.Windows.Forms.Padding(6);
            this.xtraTabPage2.Size = new System.Drawing.Size(1400, 0);
            this.xtraTabPage2.Text = "门市收款";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Padding = new System.Windows.Forms.Padding(6);
            this.xtraTabPage3.Size = new System.Drawing.Size(1400, 0);
            this.xtraTabPage3.Text = "礼服收款";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Padding = new System.Windows.Forms.Padding(6);
            this.xtraTabPage4.Size = new System.Drawing.Size(1400, 0);
            this.xtraTabPage4.Text = "化妆收款";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.btn_menshi);
            this.panelEx2.Controls.Add(this.panel2);
            this.panelEx2.Controls.Add(this.label3);
            this.panelEx2.Controls.Add(this.txt_Search);
            this.panelEx2.Controls.Add(this.lb_code);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(5, 0);
            this.panelEx2.Margin = new System.Windows.Forms.Padding(0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1406, 60);
            // 
            // 
            // 
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.panelEx2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 157;
            // 
            // btn_menshi
            // 
            this.btn_menshi.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_menshi.Appearance.Options.UseFont = true;
            this.btn_menshi.Location = new System.Drawing.Point(440, 1);
            this.btn_menshi.Name = "btn_menshi";
            this.btn_menshi.Size = new System.Drawing.Size(120, 54);
            this.btn_menshi.TabIndex = 265;
            this.btn_menshi.Text = "收款";
            this.btn_menshi.Visible = false;
            this.btn_menshi.Click += new System.EventHandler(this.btn_menshi_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lab_money);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(1044, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(362, 60);
            this.panel2.TabIndex = 264;
            // 
            // lab_money
            // 
            this.lab_money.AutoSize = true;
            this.lab_money.Font = new System.Drawing.Font("微软雅黑", 22.30089F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_money.ForeColor = System.Drawing.Color.Red;
            this.lab_money.Location = new System.Drawing.Point(89, 2);
            this.lab_money.Name = "lab_money";
            this.lab_money.Size = new System.Drawing.Size(35, 39);
            this.lab_money.TabIndex = 253;
            this.lab_money.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(3, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 20);
            this.label1.TabIndex = 252;
            this.label1.Text = "今日收款：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(3, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 20);
            this.label3.TabIndex = 0;
            this.label3.Text = "订单编号：";
            // 
            // txt_Search
            // 
            this.txt_Search.Location = new System.Drawing.Point(94, 16);
            this.txt_Search.Name = "txt_Search";
            this.txt_Search.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Search.Properties.Appearance.Options.UseFont = true;
            this.txt_Search.Size = new System.Drawing.Size(292, 26);
            this.txt_Search.TabIndex = 263;
            this.txt_Search.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Search_KeyDown);
            // 
            // lb_code
            // 
            this.lb_code.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_code.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.lb_code.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lb_code.Location = new System.Drawing.Point(561, 1);
            this.lb_code.Name = "lb_code";
            this.lb_code.Size = new System.Drawing.Size(566, 20);
            this.lb_code.TabIndex = 266;
            this.lb_code.Text = "这个存店号不要删除，我是隐藏的";
            this.lb_code.Visible = false;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.lb_showshop);
            this.panel5.Controls.Add(this.lb_searchshop);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(8, 117);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1400, 44);
            this.panel5.TabIndex = 316;
            // 
            // lb_showshop
            // 
            this.lb_showshop.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lb_showshop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.lb_showshop.Location = new System.Drawing.Point(103, 9);
            this.lb_showshop.Name = "lb_showshop";
            this.lb_showshop.Size = new System.Drawing.Size(91, 20);
            this.lb_showshop.TabIndex = 2;
            this.lb_showshop.Text = "labelControl4";
            // 
            // lb_searchshop
            // 
            this.lb_searchshop.AutoSize = true;
            this.lb_searchshop.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lb_searchshop.Location = new System.Drawing.Point(3, 9);
            this.lb_searchshop.Name = "lb_searchshop";
            this.lb_searchshop.Size = new System.Drawing.Size(79, 20);
            this.lb_searchshop.TabIndex = 0;
            this.lb_searchshop.TabStop = true;
            this.lb_searchshop.Text = "查看店面：";
            this.lb_searchshop.Click += new System.EventHandler(this.lb_searchshop_Click);
            // 
            // Frm_ReceivablesInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1418, 800);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Formtext = "收款工作";
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "Frm_ReceivablesInfo";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Frm_ReceivablesInfo_Load);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.pab_g_top.ResumeLayout(false);
            this.pab_g_top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_collectmoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_payType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_payclass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMsPayInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_menshi)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Search.Properties)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Data.DataView dv;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevComponents.DotNetBar.PanelEx pab_g_top;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevExpress.XtraGrid.GridControl dgvMsPayInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_menshi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraEditors.SimpleButton bt_nextMonth;
        private DevExpress.XtraEditors.SimpleButton bt_upMonth;
        private DevExpress.XtraEditors.SimpleButton bt_currentMonth;
        private DevExpress.XtraEditors.SimpleButton bt_nextWeek;
        private DevExpress.XtraEditors.SimpleButton bt_upWeek;
        private DevExpress.XtraEditors.SimpleButton bt_currentWeek;
        private DevExpress.XtraEditors.TextEdit txt_Search;
        private DevExpress.XtraEditors.SimpleButton bt_search;
        private DevExpress.XtraEditors.DateEdit dateEdit2;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lab_money;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton btn_menshi;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lab_hysm;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lab_yhj;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lab_xy;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lab_ZJe;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lab_yh;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lab_vip;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lab_zfb;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lab_wxzf;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lab_sk;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lab_xj;
        private System.Windows.Forms.Label lab_1;
        private System.Windows.Forms.Label lab_all;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lab_tb;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label lab_jd;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lab_zfbzz;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lab_wxzz;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label lab_tm;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.SimpleButton bt_setstyle;
        private DevExpress.XtraEditors.SimpleButton bt_savestyle;
        private System.Windows.Forms.Label lab_msex;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lab_msyx;
        private System.Windows.Forms.Label label4;
        private string _shopid = "";
        private string _shopname = "";
        private int allsk = 0;
        private int menshik = 0;
        private int lifusk = 0;
        private int huazhuangsk = 0;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraEditors.LabelControl lb_showshop;
        private System.Windows.Forms.LinkLabel lb_searchshop;
        private DevExpress.XtraEditors.LabelControl lb_code;
        private System.Windows.Forms.Label label19;
        private DevExpress.XtraEditors.LookUpEdit cmb_payType;
        private DevExpress.XtraEditors.LookUpEdit cmb_payclass;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label7;
        private ControlStyle gstyle = new ControlStyle();
        private System.Windows.Forms.Label lab_hzje;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label lab_lfje;
        private System.Windows.Forms.Label label23;
        private DevExpress.XtraEditors.LookUpEdit cmb_collectmoney;
        private System.Windows.Forms.Label label21;
        // 存储前期款，后期款，前期补款，后期补款//
        System.Collections.Generic.List<string> strQP = new System.Collections.Generic.List<string>();
        System.Collections.Generic.List<string> strHQ = new System.Collections.Generic.List<string>();
        //定义表格样式的文件物理路径
        string pctitle1 = System.Windows.Forms.Application.StartupPath + "\\CustomerStyle\\Frm_ReceivablesInfo.xml"; 
    }
}
