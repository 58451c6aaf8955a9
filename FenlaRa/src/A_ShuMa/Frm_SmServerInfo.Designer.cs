namespace FenlaRa.A_ShuMa
{
    partial class Frm_SmServerInfo
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            this.panel2 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gdvserver = new DevExpress.XtraGrid.GridControl();
            this.grid_server = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn37 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn36 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn40 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn39 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn38 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn34 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn35 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lab_kp = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.lab_vdy = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.lab_sp = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lab_kb = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.lab_xcpb = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.lab_yhjx = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.lab_xgt = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.lab_photo = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lab_cp = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lab_gj = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lab_yqmx = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lab_zhuandang = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lab_duka = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lab_allcount = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.cm_datatype = new DevExpress.XtraEditors.LookUpEdit();
            this.superTimeDay1 = new DevExpress.XtraEditors.DateEdit();
            this.btn_daorul = new DorvaTixControls.Button.button10();
            this.btn_sel = new DorvaTixControls.Controls.button.button1();
            this.txt_order = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.superTimeDay2 = new DevExpress.XtraEditors.DateEdit();
            this.lookUpEdit1 = new DevExpress.XtraEditors.LookUpEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.cm_shop = new DevExpress.XtraEditors.LookUpEdit();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand17 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand12 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand13 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand14 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand15 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand16 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvserver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_server)).BeginInit();
            this.panel3.SuspendLayout();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cm_datatype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_order.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_shop.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panelEx3, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1280, 800);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1274, 34);
            this.panel2.TabIndex = 436;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(3, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(145, 25);
            this.label3.TabIndex = 427;
            this.label3.Text = "客户数码进度表";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gdvserver);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 143);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1274, 654);
            this.panel1.TabIndex = 400;
            // 
            // gdvserver
            // 
            this.gdvserver.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdvserver.Location = new System.Drawing.Point(0, 0);
            this.gdvserver.MainView = this.grid_server;
            this.gdvserver.Name = "gdvserver";
            this.gdvserver.Size = new System.Drawing.Size(1274, 540);
            this.gdvserver.TabIndex = 354;
            this.gdvserver.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grid_server});
            // 
            // grid_server
            // 
            this.grid_server.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
            this.grid_server.Appearance.EvenRow.BackColor2 = System.Drawing.Color.White;
            this.grid_server.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.grid_server.Appearance.EvenRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.grid_server.Appearance.EvenRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.grid_server.Appearance.EvenRow.Options.UseBackColor = true;
            this.grid_server.Appearance.EvenRow.Options.UseBorderColor = true;
            this.grid_server.Appearance.EvenRow.Options.UseFont = true;
            this.grid_server.Appearance.EvenRow.Options.UseForeColor = true;
            this.grid_server.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(229)))));
            this.grid_server.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(229)))));
            this.grid_server.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.grid_server.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.grid_server.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grid_server.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.grid_server.Appearance.FocusedRow.Options.UseFont = true;
            this.grid_server.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.grid_server.Appearance.HeaderPanel.Options.UseFont = true;
            this.grid_server.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.grid_server.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.grid_server.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.grid_server.Appearance.OddRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.grid_server.Appearance.OddRow.Options.UseBackColor = true;
            this.grid_server.Appearance.OddRow.Options.UseBorderColor = true;
            this.grid_server.Appearance.OddRow.Options.UseFont = true;
            this.grid_server.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.grid_server.Appearance.Row.Options.UseFont = true;
            this.grid_server.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
            this.grid_server.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Silver;
            this.grid_server.Appearance.SelectedRow.BorderColor = System.Drawing.Color.Silver;
            this.grid_server.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 12.10619F);
            this.grid_server.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grid_server.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.grid_server.Appearance.SelectedRow.Options.UseFont = true;
            this.grid_server.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand2,
            this.gridBand3,
            this.gridBand4,
            this.gridBand5,
            this.gridBand17,
            this.gridBand6,
            this.gridBand7,
            this.gridBand8,
            this.gridBand9,
            this.gridBand10,
            this.gridBand11,
            this.gridBand12,
            this.gridBand13,
            this.gridBand14,
            this.gridBand15,
            this.gridBand16});
            this.grid_server.ColumnPanelRowHeight = 30;
            this.grid_server.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn37,
            this.gridColumn36,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn40,
            this.gridColumn39,
            this.gridColumn38,
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn23,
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
            this.gridColumn35});
            this.grid_server.GridControl = this.gdvserver;
            this.grid_server.Name = "grid_server";
            this.grid_server.OptionsBehavior.Editable = false;
            this.grid_server.OptionsView.ColumnAutoWidth = false;
            this.grid_server.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.grid_server.OptionsView.EnableAppearanceEvenRow = true;
            this.grid_server.OptionsView.EnableAppearanceOddRow = true;
            this.grid_server.OptionsView.ShowGroupPanel = false;
            this.grid_server.RowHeight = 30;
            this.grid_server.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.grid_server_CustomDrawRowIndicator_1);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "订单单号";
            this.gridColumn1.FieldName = "orderId";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.Width = 100;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "订单日期";
            this.gridColumn2.FieldName = "targetdate";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.Width = 100;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "日期";
            this.gridColumn3.FieldName = "photodate";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.Width = 100;
            // 
            // gridColumn37
            // 
            this.gridColumn37.Caption = "摄影师";
            this.gridColumn37.FieldName = "cameraman";
            this.gridColumn37.Name = "gridColumn37";
            this.gridColumn37.Visible = true;
            this.gridColumn37.Width = 100;
            // 
            // gridColumn36
            // 
            this.gridColumn36.Caption = "状态";
            this.gridColumn36.FieldName = "photostate";
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.Visible = true;
            this.gridColumn36.Width = 100;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "日期";
            this.gridColumn4.FieldName = "dkday";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.Width = 100;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "读卡人员";
            this.gridColumn5.FieldName = "dkstaff";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.Width = 100;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "状态";
            this.gridColumn6.FieldName = "dukastate";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.Width = 100;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "日期";
            this.gridColumn7.FieldName = "zdday";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.Width = 100;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "调色师";
            this.gridColumn8.FieldName = "tiaosestaff";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.Width = 100;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "状态";
            this.gridColumn9.FieldName = "yqzdstate";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.Width = 100;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "日期";
            this.gridColumn10.FieldName = "xpwcday";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.Width = 100;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "美修人员";
            this.gridColumn11.FieldName = "xpstaff";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.Width = 100;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "状态";
            this.gridColumn12.FieldName = "mxstate";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.Width = 100;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "日期";
            this.gridColumn13.FieldName = "guojianday";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.Width = 100;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "过件人";
            this.gridColumn14.FieldName = "guojianstaff";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.Width = 100;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "日期";
            this.gridColumn15.FieldName = "upday";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.Width = 100;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "传片人员";
            this.gridColumn16.FieldName = "upstaff";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.Width = 100;
            // 
            // gridColumn40
            // 
            this.gridColumn40.Caption = "日期";
            this.gridColumn40.FieldName = "selectday";
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.Visible = true;
            this.gridColumn40.Width = 100;
            // 
            // gridColumn39
            // 
            this.gridColumn39.Caption = "选片人员";
            this.gridColumn39.FieldName = "selectman";
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.Visible = true;
            this.gridColumn39.Width = 100;
            // 
            // gridColumn38
            // 
            this.gridColumn38.Caption = "状态";
            this.gridColumn38.FieldName = "sptstate";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.Visible = true;
            this.gridColumn38.Width = 100;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "日期";
            this.gridColumn17.FieldName = "mbday";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.Width = 100;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "修片人";
            this.gridColumn18.FieldName = "mbstaff";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.Width = 100;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "状态";
            this.gridColumn19.FieldName = "mbstate";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.Width = 100;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "日期";
            this.gridColumn20.FieldName = "jxday";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.Width = 100;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "精修人";
            this.gridColumn21.FieldName = "jxstaff";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.Width = 100;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "状态";
            this.gridColumn22.FieldName = "jxstate";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.Width = 100;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "日期";
            this.gridColumn23.FieldName = "pbday";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.Width = 100;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "排版人员";
            this.gridColumn24.FieldName = "pbstaff";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.Width = 100;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "状态";
            this.gridColumn25.FieldName = "pbstate";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Visible = true;
            this.gridColumn25.Width = 100;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "日期";
            this.gridColumn26.FieldName = "kbday";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.Width = 100;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "看版人员";
            this.gridColumn27.FieldName = "kbstaff";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.Width = 100;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "状态";
            this.gridColumn28.FieldName = "kbstate";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.Width = 100;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "日期";
            this.gridColumn29.FieldName = "jjday";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Visible = true;
            this.gridColumn29.Width = 100;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "剪辑师";
            this.gridColumn30.FieldName = "jjstaff";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.Visible = true;
            this.gridColumn30.Width = 100;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "状态";
            this.gridColumn31.FieldName = "jjstate";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.Visible = true;
            this.gridColumn31.Width = 100;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "刻盘";
            this.gridColumn32.FieldName = "kpday";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.Visible = true;
            this.gridColumn32.Width = 100;
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "刻盘人员";
            this.gridColumn33.FieldName = "kpstaff";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.Visible = true;
            this.gridColumn33.Width = 100;
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "状态";
            this.gridColumn34.FieldName = "kpstate";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.Visible = true;
            this.gridColumn34.Width = 100;
            // 
            // gridColumn35
            // 
            this.gridColumn35.Caption = "取件日期";
            this.gridColumn35.FieldName = "getDate";
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.Visible = true;
            this.gridColumn35.Width = 100;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lab_kp);
            this.panel3.Controls.Add(this.label32);
            this.panel3.Controls.Add(this.lab_vdy);
            this.panel3.Controls.Add(this.label30);
            this.panel3.Controls.Add(this.lab_sp);
            this.panel3.Controls.Add(this.label18);
            this.panel3.Controls.Add(this.lab_kb);
            this.panel3.Controls.Add(this.label20);
            this.panel3.Controls.Add(this.lab_xcpb);
            this.panel3.Controls.Add(this.label22);
            this.panel3.Controls.Add(this.lab_yhjx);
            this.panel3.Controls.Add(this.label26);
            this.panel3.Controls.Add(this.lab_xgt);
            this.panel3.Controls.Add(this.label28);
            this.panel3.Controls.Add(this.lab_photo);
            this.panel3.Controls.Add(this.label15);
            this.panel3.Controls.Add(this.lab_cp);
            this.panel3.Controls.Add(this.label13);
            this.panel3.Controls.Add(this.lab_gj);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Controls.Add(this.lab_yqmx);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.lab_zhuandang);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.lab_duka);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.lab_allcount);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 540);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1274, 114);
            this.panel3.TabIndex = 348;
            // 
            // lab_kp
            // 
            this.lab_kp.AutoSize = true;
            this.lab_kp.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_kp.Location = new System.Drawing.Point(1159, 62);
            this.lab_kp.Name = "lab_kp";
            this.lab_kp.Size = new System.Drawing.Size(19, 21);
            this.lab_kp.TabIndex = 462;
            this.lab_kp.Text = "0";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label32.Location = new System.Drawing.Point(1105, 62);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(58, 21);
            this.label32.TabIndex = 461;
            this.label32.Text = "刻盘：";
            // 
            // lab_vdy
            // 
            this.lab_vdy.AutoSize = true;
            this.lab_vdy.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_vdy.Location = new System.Drawing.Point(1014, 62);
            this.lab_vdy.Name = "lab_vdy";
            this.lab_vdy.Size = new System.Drawing.Size(19, 21);
            this.lab_vdy.TabIndex = 460;
            this.lab_vdy.Text = "0";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label30.Location = new System.Drawing.Point(943, 62);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(74, 21);
            this.label30.TabIndex = 459;
            this.label30.Text = "微电影：";
            // 
            // lab_sp
            // 
            this.lab_sp.AutoSize = true;
            this.lab_sp.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_sp.Location = new System.Drawing.Point(75, 62);
            this.lab_sp.Name = "lab_sp";
            this.lab_sp.Size = new System.Drawing.Size(19, 21);
            this.lab_sp.TabIndex = 458;
            this.lab_sp.Text = "0";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label18.Location = new System.Drawing.Point(20, 62);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(58, 21);
            this.label18.TabIndex = 457;
            this.label18.Text = "选片：";
            // 
            // lab_kb
            // 
            this.lab_kb.AutoSize = true;
            this.lab_kb.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_kb.Location = new System.Drawing.Point(809, 62);
            this.lab_kb.Name = "lab_kb";
            this.lab_kb.Size = new System.Drawing.Size(19, 21);
            this.lab_kb.TabIndex = 456;
            this.lab_kb.Text = "0";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label20.Location = new System.Drawing.Point(724, 62);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(90, 21);
            this.label20.TabIndex = 455;
            this.label20.Text = "校稿看版：";
            // 
            // lab_xcpb
            // 
            this.lab_xcpb.AutoSize = true;
            this.lab_xcpb.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_xcpb.Location = new System.Drawing.Point(608, 62);
            this.lab_xcpb.Name = "lab_xcpb";
            this.lab_xcpb.Size = new System.Drawing.Size(19, 21);
            this.lab_xcpb.TabIndex = 454;
            this.lab_xcpb.Text = "0";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label22.Location = new System.Drawing.Point(523, 62);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(90, 21);
            this.label22.TabIndex = 453;
            this.label22.Text = "相册排版：";
            // 
            // lab_yhjx
            // 
            this.lab_yhjx.AutoSize = true;
            this.lab_yhjx.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_yhjx.Location = new System.Drawing.Point(405, 62);
            this.lab_yhjx.Name = "lab_yhjx";
            this.lab_yhjx.Size = new System.Drawing.Size(19, 21);
            this.lab_yhjx.TabIndex = 450;
            this.lab_yhjx.Text = "0";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label26.Location = new System.Drawing.Point(319, 62);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(90, 21);
            this.label26.TabIndex = 449;
            this.label26.Text = "样后精修：";
            // 
            // lab_xgt
            // 
            this.lab_xgt.AutoSize = true;
            this.lab_xgt.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_xgt.Location = new System.Drawing.Point(225, 62);
            this.lab_xgt.Name = "lab_xgt";
            this.lab_xgt.Size = new System.Drawing.Size(19, 21);
            this.lab_xgt.TabIndex = 448;
            this.lab_xgt.Text = "0";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label28.Location = new System.Drawing.Point(151, 62);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(74, 21);
            this.label28.TabIndex = 447;
            this.label28.Text = "效果图：";
            // 
            // lab_photo
            // 
            this.lab_photo.AutoSize = true;
            this.lab_photo.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_photo.Location = new System.Drawing.Point(225, 19);
            this.lab_photo.Name = "lab_photo";
            this.lab_photo.Size = new System.Drawing.Size(19, 21);
            this.lab_photo.TabIndex = 446;
            this.lab_photo.Text = "0";
            this.lab_photo.Click += new System.EventHandler(this.label14_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label15.Location = new System.Drawing.Point(167, 19);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(58, 21);
            this.label15.TabIndex = 445;
            this.label15.Text = "摄影：";
            this.label15.Click += new System.EventHandler(this.label15_Click);
            // 
            // lab_cp
            // 
            this.lab_cp.AutoSize = true;
            this.lab_cp.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_cp.Location = new System.Drawing.Point(1159, 19);
            this.lab_cp.Name = "lab_cp";
            this.lab_cp.Size = new System.Drawing.Size(19, 21);
            this.lab_cp.TabIndex = 444;
            this.lab_cp.Text = "0";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label13.Location = new System.Drawing.Point(1105, 19);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(58, 21);
            this.label13.TabIndex = 443;
            this.label13.Text = "传片：";
            // 
            // lab_gj
            // 
            this.lab_gj.AutoSize = true;
            this.lab_gj.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_gj.Location = new System.Drawing.Point(1014, 19);
            this.lab_gj.Name = "lab_gj";
            this.lab_gj.Size = new System.Drawing.Size(19, 21);
            this.lab_gj.TabIndex = 442;
            this.lab_gj.Text = "0";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label11.Location = new System.Drawing.Point(927, 19);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(90, 21);
            this.label11.TabIndex = 441;
            this.label11.Text = "数码过件：";
            // 
            // lab_yqmx
            // 
            this.lab_yqmx.AutoSize = true;
            this.lab_yqmx.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_yqmx.Location = new System.Drawing.Point(809, 19);
            this.lab_yqmx.Name = "lab_yqmx";
            this.lab_yqmx.Size = new System.Drawing.Size(19, 21);
            this.lab_yqmx.TabIndex = 440;
            this.lab_yqmx.Text = "0";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label9.Location = new System.Drawing.Point(724, 19);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(90, 21);
            this.label9.TabIndex = 439;
            this.label9.Text = "样前美修：";
            // 
            // lab_zhuandang
            // 
            this.lab_zhuandang.AutoSize = true;
            this.lab_zhuandang.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_zhuandang.Location = new System.Drawing.Point(608, 19);
            this.lab_zhuandang.Name = "lab_zhuandang";
            this.lab_zhuandang.Size = new System.Drawing.Size(19, 21);
            this.lab_zhuandang.TabIndex = 438;
            this.lab_zhuandang.Text = "0";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label7.Location = new System.Drawing.Point(523, 19);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 21);
            this.label7.TabIndex = 437;
            this.label7.Text = "样前转档：";
            // 
            // lab_duka
            // 
            this.lab_duka.AutoSize = true;
            this.lab_duka.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_duka.Location = new System.Drawing.Point(405, 19);
            this.lab_duka.Name = "lab_duka";
            this.lab_duka.Size = new System.Drawing.Size(19, 21);
            this.lab_duka.TabIndex = 436;
            this.lab_duka.Text = "0";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label5.Location = new System.Drawing.Point(351, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 21);
            this.label5.TabIndex = 435;
            this.label5.Text = "读卡：";
            // 
            // lab_allcount
            // 
            this.lab_allcount.AutoSize = true;
            this.lab_allcount.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_allcount.Location = new System.Drawing.Point(75, 19);
            this.lab_allcount.Name = "lab_allcount";
            this.lab_allcount.Size = new System.Drawing.Size(19, 21);
            this.lab_allcount.TabIndex = 434;
            this.lab_allcount.Text = "0";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label4.Location = new System.Drawing.Point(4, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 21);
            this.label4.TabIndex = 433;
            this.label4.Text = "总记录：";
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.cm_datatype);
            this.panelEx3.Controls.Add(this.superTimeDay1);
            this.panelEx3.Controls.Add(this.btn_daorul);
            this.panelEx3.Controls.Add(this.btn_sel);
            this.panelEx3.Controls.Add(this.txt_order);
            this.panelEx3.Controls.Add(this.label1);
            this.panelEx3.Controls.Add(this.superTimeDay2);
            this.panelEx3.Controls.Add(this.lookUpEdit1);
            this.panelEx3.Controls.Add(this.label17);
            this.panelEx3.Controls.Add(this.cm_shop);
            this.panelEx3.Controls.Add(this.labelX16);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx3.Location = new System.Drawing.Point(3, 43);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(1274, 94);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.panelEx3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 399;
            // 
            // cm_datatype
            // 
            this.cm_datatype.Location = new System.Drawing.Point(657, 12);
            this.cm_datatype.Name = "cm_datatype";
            this.cm_datatype.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cm_datatype.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.cm_datatype.Properties.Appearance.Options.UseFont = true;
            this.cm_datatype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_datatype.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value", "时期类型")});
            this.cm_datatype.Properties.ImmediatePopup = true;
            this.cm_datatype.Properties.NullText = "--日期类型--";
            this.cm_datatype.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_datatype.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_datatype.Size = new System.Drawing.Size(135, 28);
            this.cm_datatype.TabIndex = 441;
            // 
            // superTimeDay1
            // 
            this.superTimeDay1.EditValue = new System.DateTime(2017, 12, 1, 19, 28, 3, 0);
            this.superTimeDay1.Location = new System.Drawing.Point(798, 11);
            this.superTimeDay1.Name = "superTimeDay1";
            this.superTimeDay1.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.superTimeDay1.Properties.Appearance.Options.UseFont = true;
            this.superTimeDay1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.superTimeDay1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.superTimeDay1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.superTimeDay1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.superTimeDay1.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.superTimeDay1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.superTimeDay1.Size = new System.Drawing.Size(135, 28);
            this.superTimeDay1.TabIndex = 428;
            // 
            // btn_daorul
            // 
            this.btn_daorul.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.btn_daorul.Location = new System.Drawing.Point(438, 50);
            this.btn_daorul.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_daorul.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_daorul.Name = "btn_daorul";
            this.btn_daorul.Size = new System.Drawing.Size(100, 30);
            this.btn_daorul.TabIndex = 433;
            this.btn_daorul.Text = "导出";
            this.btn_daorul.Click += new System.EventHandler(this.btn_daorul_Click);
            // 
            // btn_sel
            // 
            this.btn_sel.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.btn_sel.Location = new System.Drawing.Point(332, 50);
            this.btn_sel.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_sel.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_sel.Name = "btn_sel";
            this.btn_sel.Size = new System.Drawing.Size(100, 30);
            this.btn_sel.TabIndex = 432;
            this.btn_sel.Text = "查询";
            this.btn_sel.Click += new System.EventHandler(this.btn_sel_Click);
            // 
            // txt_order
            // 
            this.txt_order.Location = new System.Drawing.Point(93, 50);
            this.txt_order.MinimumSize = new System.Drawing.Size(130, 30);
            this.txt_order.Name = "txt_order";
            this.txt_order.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_order.Properties.Appearance.Options.UseFont = true;
            this.txt_order.Size = new System.Drawing.Size(233, 30);
            this.txt_order.TabIndex = 431;
            this.txt_order.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_order_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label1.Location = new System.Drawing.Point(3, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 21);
            this.label1.TabIndex = 430;
            this.label1.Text = "订单编号：";
            // 
            // superTimeDay2
            // 
            this.superTimeDay2.EditValue = new System.DateTime(2017, 12, 1, 19, 28, 3, 0);
            this.superTimeDay2.Location = new System.Drawing.Point(939, 11);
            this.superTimeDay2.Name = "superTimeDay2";
            this.superTimeDay2.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.superTimeDay2.Properties.Appearance.Options.UseFont = true;
            this.superTimeDay2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.superTimeDay2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.superTimeDay2.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.superTimeDay2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.superTimeDay2.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.superTimeDay2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.superTimeDay2.Size = new System.Drawing.Size(135, 28);
            this.superTimeDay2.TabIndex = 429;
            // 
            // lookUpEdit1
            // 
            this.lookUpEdit1.Location = new System.Drawing.Point(93, 13);
            this.lookUpEdit1.Name = "lookUpEdit1";
            this.lookUpEdit1.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lookUpEdit1.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("brandclass", "事业部")});
            this.lookUpEdit1.Properties.NullText = "--事业部--";
            this.lookUpEdit1.Size = new System.Drawing.Size(233, 28);
            this.lookUpEdit1.TabIndex = 423;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label17.Location = new System.Drawing.Point(3, 14);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(89, 21);
            this.label17.TabIndex = 426;
            this.label17.Text = "事 业 部 ：";
            // 
            // cm_shop
            // 
            this.cm_shop.Location = new System.Drawing.Point(418, 13);
            this.cm_shop.Name = "cm_shop";
            this.cm_shop.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cm_shop.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.cm_shop.Properties.Appearance.Options.UseFont = true;
            this.cm_shop.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_shop.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("shop_name", "服务店面")});
            this.cm_shop.Properties.ImmediatePopup = true;
            this.cm_shop.Properties.NullText = "--服务店面--";
            this.cm_shop.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_shop.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_shop.Size = new System.Drawing.Size(233, 28);
            this.cm_shop.TabIndex = 424;
            // 
            // labelX16
            // 
            this.labelX16.AutoSize = true;
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.labelX16.ForeColor = System.Drawing.Color.Red;
            this.labelX16.Location = new System.Drawing.Point(331, 14);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(90, 26);
            this.labelX16.TabIndex = 425;
            this.labelX16.Text = "服务店面：";
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 10.2F);
            this.gridBand2.AppearanceHeader.Options.UseFont = true;
            this.gridBand2.Columns.Add(this.gridColumn1);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 0;
            this.gridBand2.Width = 100;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 10.2F);
            this.gridBand3.AppearanceHeader.Options.UseFont = true;
            this.gridBand3.Columns.Add(this.gridColumn2);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 1;
            this.gridBand3.Width = 100;
            // 
            // gridBand4
            // 
            this.gridBand4.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridBand4.AppearanceHeader.Options.UseFont = true;
            this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand4.Caption = "摄影";
            this.gridBand4.Columns.Add(this.gridColumn3);
            this.gridBand4.Columns.Add(this.gridColumn37);
            this.gridBand4.Columns.Add(this.gridColumn36);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 2;
            this.gridBand4.Width = 300;
            // 
            // gridBand5
            // 
            this.gridBand5.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridBand5.AppearanceHeader.Options.UseFont = true;
            this.gridBand5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand5.Caption = "读卡";
            this.gridBand5.Columns.Add(this.gridColumn4);
            this.gridBand5.Columns.Add(this.gridColumn5);
            this.gridBand5.Columns.Add(this.gridColumn6);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.VisibleIndex = 3;
            this.gridBand5.Width = 300;
            // 
            // gridBand17
            // 
            this.gridBand17.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridBand17.AppearanceHeader.Options.UseFont = true;
            this.gridBand17.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand17.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand17.Caption = "样前转档";
            this.gridBand17.Columns.Add(this.gridColumn7);
            this.gridBand17.Columns.Add(this.gridColumn8);
            this.gridBand17.Columns.Add(this.gridColumn9);
            this.gridBand17.Name = "gridBand17";
            this.gridBand17.VisibleIndex = 4;
            this.gridBand17.Width = 300;
            // 
            // gridBand6
            // 
            this.gridBand6.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.gridBand6.AppearanceHeader.Options.UseFont = true;
            this.gridBand6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand6.Caption = "样前美修";
            this.gridBand6.Columns.Add(this.gridColumn10);
            this.gridBand6.Columns.Add(this.gridColumn11);
            this.gridBand6.Columns.Add(this.gridColumn12);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.VisibleIndex = 5;
            this.gridBand6.Width = 300;
            // 
            // gridBand7
            // 
            this.gridBand7.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.gridBand7.AppearanceHeader.Options.UseFont = true;
            this.gridBand7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand7.Caption = "数码过件";
            this.gridBand7.Columns.Add(this.gridColumn13);
            this.gridBand7.Columns.Add(this.gridColumn14);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.VisibleIndex = 6;
            this.gridBand7.Width = 200;
            // 
            // gridBand8
            // 
            this.gridBand8.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.gridBand8.AppearanceHeader.Options.UseFont = true;
            this.gridBand8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand8.Caption = "传片";
            this.gridBand8.Columns.Add(this.gridColumn15);
            this.gridBand8.Columns.Add(this.gridColumn16);
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.VisibleIndex = 7;
            this.gridBand8.Width = 200;
            // 
            // gridBand9
            // 
            this.gridBand9.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.gridBand9.AppearanceHeader.Options.UseFont = true;
            this.gridBand9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand9.Caption = "选片";
            this.gridBand9.Columns.Add(this.gridColumn40);
            this.gridBand9.Columns.Add(this.gridColumn39);
            this.gridBand9.Columns.Add(this.gridColumn38);
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.VisibleIndex = 8;
            this.gridBand9.Width = 300;
            // 
            // gridBand10
            // 
            this.gridBand10.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.gridBand10.AppearanceHeader.Options.UseFont = true;
            this.gridBand10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand10.Caption = "效果图";
            this.gridBand10.Columns.Add(this.gridColumn17);
            this.gridBand10.Columns.Add(this.gridColumn18);
            this.gridBand10.Columns.Add(this.gridColumn19);
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.VisibleIndex = 9;
            this.gridBand10.Width = 300;
            // 
            // gridBand11
            // 
            this.gridBand11.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.gridBand11.AppearanceHeader.Options.UseFont = true;
            this.gridBand11.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand11.Caption = "样后精修";
            this.gridBand11.Columns.Add(this.gridColumn20);
            this.gridBand11.Columns.Add(this.gridColumn21);
            this.gridBand11.Columns.Add(this.gridColumn22);
            this.gridBand11.Name = "gridBand11";
            this.gridBand11.VisibleIndex = 10;
            this.gridBand11.Width = 300;
            // 
            // gridBand12
            // 
            this.gridBand12.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.gridBand12.AppearanceHeader.Options.UseFont = true;
            this.gridBand12.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand12.Caption = "相册排版";
            this.gridBand12.Columns.Add(this.gridColumn23);
            this.gridBand12.Columns.Add(this.gridColumn24);
            this.gridBand12.Columns.Add(this.gridColumn25);
            this.gridBand12.Name = "gridBand12";
            this.gridBand12.VisibleIndex = 11;
            this.gridBand12.Width = 300;
            // 
            // gridBand13
            // 
            this.gridBand13.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.gridBand13.AppearanceHeader.Options.UseFont = true;
            this.gridBand13.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand13.Caption = "校稿看版";
            this.gridBand13.Columns.Add(this.gridColumn26);
            this.gridBand13.Columns.Add(this.gridColumn27);
            this.gridBand13.Columns.Add(this.gridColumn28);
            this.gridBand13.Name = "gridBand13";
            this.gridBand13.VisibleIndex = 12;
            this.gridBand13.Width = 300;
            // 
            // gridBand14
            // 
            this.gridBand14.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.gridBand14.AppearanceHeader.Options.UseFont = true;
            this.gridBand14.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand14.Caption = "微电影";
            this.gridBand14.Columns.Add(this.gridColumn29);
            this.gridBand14.Columns.Add(this.gridColumn30);
            this.gridBand14.Columns.Add(this.gridColumn31);
            this.gridBand14.Name = "gridBand14";
            this.gridBand14.VisibleIndex = 13;
            this.gridBand14.Width = 300;
            // 
            // gridBand15
            // 
            this.gridBand15.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.gridBand15.AppearanceHeader.Options.UseFont = true;
            this.gridBand15.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand15.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand15.Caption = "刻盘";
            this.gridBand15.Columns.Add(this.gridColumn32);
            this.gridBand15.Columns.Add(this.gridColumn33);
            this.gridBand15.Columns.Add(this.gridColumn34);
            this.gridBand15.Name = "gridBand15";
            this.gridBand15.VisibleIndex = 14;
            this.gridBand15.Width = 300;
            // 
            // gridBand16
            // 
            this.gridBand16.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.gridBand16.AppearanceHeader.Options.UseFont = true;
            this.gridBand16.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand16.Caption = "取件";
            this.gridBand16.Columns.Add(this.gridColumn35);
            this.gridBand16.Name = "gridBand16";
            this.gridBand16.VisibleIndex = 15;
            this.gridBand16.Width = 100;
            // 
            // Frm_SmServerInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "Frm_SmServerInfo";
            this.Size = new System.Drawing.Size(1280, 800);
            this.Load += new System.EventHandler(this.Frm_SmServerInfo_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdvserver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_server)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cm_datatype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_order.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_shop.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraGrid.GridControl gdvserver;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lab_allcount;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevExpress.XtraEditors.DateEdit superTimeDay1;
        private DorvaTixControls.Button.button10 btn_daorul;
        private DorvaTixControls.Controls.button.button1 btn_sel;
        private DevExpress.XtraEditors.TextEdit txt_order;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.DateEdit superTimeDay2;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
        private System.Windows.Forms.Label label17;
        private DevExpress.XtraEditors.LookUpEdit cm_shop;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevExpress.XtraEditors.LookUpEdit cm_datatype;
        private System.Windows.Forms.Label lab_zhuandang;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lab_duka;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView grid_server;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn37;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn36;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn10;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn11;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn12;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn13;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn14;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn15;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn16;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn40;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn39;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn38;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn17;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn18;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn19;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn20;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn21;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn22;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn23;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn24;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn25;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn26;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn27;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn28;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn29;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn30;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn31;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn32;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn33;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn34;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn35;
        private System.Windows.Forms.Label lab_kp;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label lab_vdy;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label lab_sp;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lab_kb;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lab_xcpb;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label lab_yhjx;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label lab_xgt;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label lab_photo;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lab_cp;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lab_gj;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lab_yqmx;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand17;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand11;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand12;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand13;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand14;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand15;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand16;
    }
}
