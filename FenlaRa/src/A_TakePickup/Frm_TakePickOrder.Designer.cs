namespace FenlaRa.A_TakePickup
{
    partial class Frm_TakePickOrder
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
            this.txt_takaddress = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_alreadytakedate = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_whethercantakedate = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.button101 = new DorvaTixControls.Button.button10();
            this.btn_PrintQJ = new DorvaTixControls.Button.button10();
            this.btn_allqujian = new DorvaTixControls.Button.button10();
            this.btn_add_c = new DorvaTixControls.Button.button10();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.tms_QJSendType = new System.Windows.Forms.ToolStripMenuItem();
            this.tms_sendinfo = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.shop_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.consumption_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.servicenumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Urgent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.take_urgent_date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.whethercantake = new DevExpress.XtraGrid.Columns.GridColumn();
            this.take_can_date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.whether_already_take = new DevExpress.XtraGrid.Columns.GridColumn();
            this.take_away_date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.getuser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.remarks = new DevExpress.XtraGrid.Columns.GridColumn();
            this.id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sj_sendtype = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sj_senddate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sj_sendname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sj_sendnumberplate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sj_sendphone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sj_area = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sj_sendaddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sj_sendremarks = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sorting = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.txt_fc = new DevExpress.XtraEditors.TextEdit();
            this.label23 = new System.Windows.Forms.Label();
            this.cmb_FC = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.txt_bb_hospital = new DevExpress.XtraEditors.TextEdit();
            this.label63 = new System.Windows.Forms.Label();
            this.txt_yc_day = new DevExpress.XtraEditors.TextEdit();
            this.label64 = new System.Windows.Forms.Label();
            this.txt_bbname = new DevExpress.XtraEditors.TextEdit();
            this.txt_bbithdate = new DevExpress.XtraEditors.TextEdit();
            this.txt_bbsex = new DevExpress.XtraEditors.TextEdit();
            this.label65 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.txt_address = new DevExpress.XtraEditors.TextEdit();
            this.label16 = new System.Windows.Forms.Label();
            this.txt_mwechat = new DevExpress.XtraEditors.TextEdit();
            this.txt_wwechat = new DevExpress.XtraEditors.TextEdit();
            this.txt_wph = new DevExpress.XtraEditors.TextEdit();
            this.txt_wname = new DevExpress.XtraEditors.TextEdit();
            this.txt_viptype = new DevExpress.XtraEditors.TextEdit();
            this.txt_cusid = new DevExpress.XtraEditors.TextEdit();
            this.txt_type = new DevExpress.XtraEditors.TextEdit();
            this.superTimeDay1 = new DevExpress.XtraEditors.TextEdit();
            this.txt_npo = new DevExpress.XtraEditors.TextEdit();
            this.txt_nname = new DevExpress.XtraEditors.TextEdit();
            this.label35 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.button102 = new DorvaTixControls.Button.button10();
            this.txt_qjr = new DevExpress.XtraEditors.TextEdit();
            this.label19 = new System.Windows.Forms.Label();
            this.txt_sjr = new DevExpress.XtraEditors.TextEdit();
            this.label18 = new System.Windows.Forms.Label();
            this.txt_yuyr = new DevExpress.XtraEditors.TextEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.textEdit8 = new DevExpress.XtraEditors.TextEdit();
            this.txt_customerid = new DevExpress.XtraEditors.TextEdit();
            this.label36 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txt_takaddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_alreadytakedate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_whethercantakedate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bb_hospital.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_yc_day.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bbname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bbithdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bbsex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_mwechat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_wwechat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_wph.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_wname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_viptype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cusid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_npo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nname.Properties)).BeginInit();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_qjr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sjr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_yuyr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_customerid.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_takaddress
            // 
            this.txt_takaddress.Location = new System.Drawing.Point(946, 12);
            this.txt_takaddress.Name = "txt_takaddress";
            this.txt_takaddress.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_takaddress.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_takaddress.Properties.Appearance.Options.UseBackColor = true;
            this.txt_takaddress.Properties.Appearance.Options.UseFont = true;
            this.txt_takaddress.Properties.ReadOnly = true;
            this.txt_takaddress.Size = new System.Drawing.Size(150, 26);
            this.txt_takaddress.TabIndex = 6;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label6.Location = new System.Drawing.Point(875, 15);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 20);
            this.label6.TabIndex = 401;
            this.label6.Text = "取件点：";
            // 
            // txt_alreadytakedate
            // 
            this.txt_alreadytakedate.Location = new System.Drawing.Point(770, 12);
            this.txt_alreadytakedate.Name = "txt_alreadytakedate";
            this.txt_alreadytakedate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_alreadytakedate.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_alreadytakedate.Properties.Appearance.Options.UseBackColor = true;
            this.txt_alreadytakedate.Properties.Appearance.Options.UseFont = true;
            this.txt_alreadytakedate.Properties.ReadOnly = true;
            this.txt_alreadytakedate.Size = new System.Drawing.Size(97, 26);
            this.txt_alreadytakedate.TabIndex = 5;
            this.txt_alreadytakedate.TextChanged += new System.EventHandler(this.txt_alreadytakedate_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label5.Location = new System.Drawing.Point(670, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(93, 20);
            this.label5.TabIndex = 399;
            this.label5.Text = "取件完成日：";
            // 
            // txt_whethercantakedate
            // 
            this.txt_whethercantakedate.Location = new System.Drawing.Point(563, 12);
            this.txt_whethercantakedate.Name = "txt_whethercantakedate";
            this.txt_whethercantakedate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_whethercantakedate.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_whethercantakedate.Properties.Appearance.Options.UseBackColor = true;
            this.txt_whethercantakedate.Properties.Appearance.Options.UseFont = true;
            this.txt_whethercantakedate.Properties.ReadOnly = true;
            this.txt_whethercantakedate.Size = new System.Drawing.Size(101, 26);
            this.txt_whethercantakedate.TabIndex = 4;
            this.txt_whethercantakedate.TextChanged += new System.EventHandler(this.txt_whethercantakedate_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label7.Location = new System.Drawing.Point(466, 15);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(93, 20);
            this.label7.TabIndex = 373;
            this.label7.Text = "整件完成日：";
            // 
            // button101
            // 
            this.button101.Location = new System.Drawing.Point(323, 27);
            this.button101.MaximumSize = new System.Drawing.Size(100, 30);
            this.button101.MinimumSize = new System.Drawing.Size(100, 30);
            this.button101.Name = "button101";
            this.button101.Size = new System.Drawing.Size(100, 30);
            this.button101.TabIndex = 3;
            this.button101.Text = "打印签收单";
            this.button101.Visible = false;
            // 
            // btn_PrintQJ
            // 
            this.btn_PrintQJ.Location = new System.Drawing.Point(217, 27);
            this.btn_PrintQJ.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_PrintQJ.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_PrintQJ.Name = "btn_PrintQJ";
            this.btn_PrintQJ.Size = new System.Drawing.Size(100, 30);
            this.btn_PrintQJ.TabIndex = 2;
            this.btn_PrintQJ.Text = "打印取件单";
            this.btn_PrintQJ.Click += new System.EventHandler(this.btn_PrintQJ_Click);
            // 
            // btn_allqujian
            // 
            this.btn_allqujian.Location = new System.Drawing.Point(111, 27);
            this.btn_allqujian.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_allqujian.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_allqujian.Name = "btn_allqujian";
            this.btn_allqujian.Size = new System.Drawing.Size(100, 30);
            this.btn_allqujian.TabIndex = 1;
            this.btn_allqujian.Text = "全部取件";
            this.btn_allqujian.Click += new System.EventHandler(this.btn_allqujian_Click);
            // 
            // btn_add_c
            // 
            this.btn_add_c.Location = new System.Drawing.Point(5, 27);
            this.btn_add_c.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_add_c.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_add_c.Name = "btn_add_c";
            this.btn_add_c.Size = new System.Drawing.Size(100, 30);
            this.btn_add_c.TabIndex = 0;
            this.btn_add_c.Tag = "";
            this.btn_add_c.Text = "全部完成";
            this.btn_add_c.Click += new System.EventHandler(this.btn_add_c_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(3, 152);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1272, 522);
            this.gridControl1.TabIndex = 179;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tms_QJSendType,
            this.tms_sendinfo});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(125, 48);
            // 
            // tms_QJSendType
            // 
            this.tms_QJSendType.Name = "tms_QJSendType";
            this.tms_QJSendType.Size = new System.Drawing.Size(124, 22);
            this.tms_QJSendType.Text = "取件类型";
            this.tms_QJSendType.Click += new System.EventHandler(this.tms_QJSendType_Click);
            // 
            // tms_sendinfo
            // 
            this.tms_sendinfo.Name = "tms_sendinfo";
            this.tms_sendinfo.Size = new System.Drawing.Size(124, 22);
            this.tms_sendinfo.Text = "送件信息";
            this.tms_sendinfo.Click += new System.EventHandler(this.tms_sendinfo_Click);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.EvenRow.BackColor = System.Drawing.Color.Silver;
            this.gridView1.Appearance.EvenRow.BackColor2 = System.Drawing.Color.Gray;
            this.gridView1.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gridView1.Appearance.EvenRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView1.Appearance.EvenRow.ForeColor = System.Drawing.Color.Maroon;
            this.gridView1.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView1.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.EvenRow.Options.UseFont = true;
            this.gridView1.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.gridView1.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.gridView1.Appearance.FocusedRow.BorderColor = System.Drawing.Color.Blue;
            this.gridView1.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.gridView1.Appearance.OddRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gridView1.Appearance.OddRow.BorderColor = System.Drawing.Color.Silver;
            this.gridView1.Appearance.OddRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView1.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.OddRow.Options.UseFont = true;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
            this.gridView1.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Silver;
            this.gridView1.Appearance.SelectedRow.BorderColor = System.Drawing.Color.Silver;
            this.gridView1.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView1.ColumnPanelRowHeight = 35;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.shop_name,
            this.consumption_name,
            this.servicenumber,
            this.amount,
            this.Urgent,
            this.take_urgent_date,
            this.whethercantake,
            this.take_can_date,
            this.whether_already_take,
            this.take_away_date,
            this.getuser,
            this.remarks,
            this.id,
            this.sj_sendtype,
            this.sj_senddate,
            this.sj_sendname,
            this.sj_sendnumberplate,
            this.sj_sendphone,
            this.sj_area,
            this.sj_sendaddress,
            this.sj_sendremarks,
            this.sorting});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 30;
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.gridView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView1_MouseDown);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "序";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Width = 50;
            // 
            // shop_name
            // 
            this.shop_name.Caption = "销售店面";
            this.shop_name.FieldName = "shop_name";
            this.shop_name.Name = "shop_name";
            this.shop_name.OptionsColumn.AllowEdit = false;
            this.shop_name.Width = 120;
            // 
            // consumption_name
            // 
            this.consumption_name.Caption = "项目名称";
            this.consumption_name.FieldName = "consumption_name";
            this.consumption_name.Name = "consumption_name";
            this.consumption_name.OptionsColumn.AllowEdit = false;
            this.consumption_name.Visible = true;
            this.consumption_name.VisibleIndex = 0;
            this.consumption_name.Width = 140;
            // 
            // servicenumber
            // 
            this.servicenumber.Caption = "服次";
            this.servicenumber.FieldName = "servicenumber";
            this.servicenumber.Name = "servicenumber";
            this.servicenumber.OptionsColumn.AllowEdit = false;
            this.servicenumber.Visible = true;
            this.servicenumber.VisibleIndex = 1;
            this.servicenumber.Width = 63;
            // 
            // amount
            // 
            this.amount.Caption = "数量";
            this.amount.FieldName = "amount";
            this.amount.Name = "amount";
            this.amount.OptionsColumn.AllowEdit = false;
            this.amount.Visible = true;
            this.amount.VisibleIndex = 2;
            this.amount.Width = 60;
            // 
            // Urgent
            // 
            this.Urgent.Caption = "是否加急";
            this.Urgent.FieldName = "Urgent";
            this.Urgent.Name = "Urgent";
            this.Urgent.OptionsColumn.AllowEdit = false;
            this.Urgent.Visible = true;
            this.Urgent.VisibleIndex = 3;
            this.Urgent.Width = 65;
            // 
            // take_urgent_date
            // 
            this.take_urgent_date.Caption = "急件日期";
            this.take_urgent_date.DisplayFormat.FormatString = "yyyyMMdd";
            this.take_urgent_date.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.take_urgent_date.FieldName = "take_urgent_date";
            this.take_urgent_date.Name = "take_urgent_date";
            this.take_urgent_date.Visible = true;
            this.take_urgent_date.VisibleIndex = 10;
            // 
            // whethercantake
            // 
            this.whethercantake.Caption = "整件完成";
            this.whethercantake.FieldName = "whethercantake";
            this.whethercantake.Name = "whethercantake";
            this.whethercantake.OptionsColumn.AllowEdit = false;
            this.whethercantake.Visible = true;
            this.whethercantake.VisibleIndex = 5;
            // 
            // take_can_date
            // 
            this.take_can_date.Caption = "整件日期";
            this.take_can_date.DisplayFormat.FormatString = "yyyyMMdd";
            this.take_can_date.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.take_can_date.FieldName = "take_can_date";
            this.take_can_date.Name = "take_can_date";
            this.take_can_date.Visible = true;
            this.take_can_date.VisibleIndex = 6;
            this.take_can_date.Width = 95;
            // 
            // whether_already_take
            // 
            this.whether_already_take.Caption = "取件完成";
            this.whether_already_take.FieldName = "whether_already_take";
            this.whether_already_take.Name = "whether_already_take";
            this.whether_already_take.OptionsColumn.AllowEdit = false;
            this.whether_already_take.Visible = true;
            this.whether_already_take.VisibleIndex = 7;
            // 
            // take_away_date
            // 
            this.take_away_date.Caption = "取件日期";
            this.take_away_date.DisplayFormat.FormatString = "yyyyMMdd";
            this.take_away_date.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.take_away_date.FieldName = "take_away_date";
            this.take_away_date.Name = "take_away_date";
            this.take_away_date.Visible = true;
            this.take_away_date.VisibleIndex = 4;
            this.take_away_date.Width = 95;
            // 
            // getuser
            // 
            this.getuser.Caption = "取件人员";
            this.getuser.FieldName = "getuser";
            this.getuser.Name = "getuser";
            this.getuser.OptionsColumn.AllowEdit = false;
            this.getuser.Visible = true;
            this.getuser.VisibleIndex = 8;
            // 
            // remarks
            // 
            this.remarks.Caption = "产品备注";
            this.remarks.FieldName = "remarks";
            this.remarks.Name = "remarks";
            this.remarks.OptionsColumn.AllowEdit = false;
            this.remarks.Visible = true;
            this.remarks.VisibleIndex = 9;
            this.remarks.Width = 133;
            // 
            // id
            // 
            this.id.Caption = "id";
            this.id.FieldName = "id";
            this.id.Name = "id";
            // 
            // sj_sendtype
            // 
            this.sj_sendtype.Caption = "取件类型";
            this.sj_sendtype.FieldName = "sj_sendtype";
            this.sj_sendtype.Name = "sj_sendtype";
            this.sj_sendtype.OptionsColumn.AllowEdit = false;
            this.sj_sendtype.Visible = true;
            this.sj_sendtype.VisibleIndex = 11;
            this.sj_sendtype.Width = 85;
            // 
            // sj_senddate
            // 
            this.sj_senddate.Caption = "送件日期";
            this.sj_senddate.FieldName = "sj_senddate";
            this.sj_senddate.GroupFormat.FormatString = "yyyyMMdd";
            this.sj_senddate.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sj_senddate.Name = "sj_senddate";
            this.sj_senddate.OptionsColumn.AllowEdit = false;
            this.sj_senddate.Visible = true;
            this.sj_senddate.VisibleIndex = 12;
            this.sj_senddate.Width = 90;
            // 
            // sj_sendname
            // 
            this.sj_sendname.Caption = "送件人员";
            this.sj_sendname.FieldName = "sj_sendname";
            this.sj_sendname.Name = "sj_sendname";
            this.sj_sendname.OptionsColumn.AllowEdit = false;
            this.sj_sendname.Visible = true;
            this.sj_sendname.VisibleIndex = 13;
            this.sj_sendname.Width = 85;
            // 
            // sj_sendnumberplate
            // 
            this.sj_sendnumberplate.Caption = "车牌号";
            this.sj_sendnumberplate.FieldName = "sj_sendnumberplate";
            this.sj_sendnumberplate.Name = "sj_sendnumberplate";
            this.sj_sendnumberplate.OptionsColumn.AllowEdit = false;
            this.sj_sendnumberplate.Visible = true;
            this.sj_sendnumberplate.VisibleIndex = 14;
            this.sj_sendnumberplate.Width = 130;
            // 
            // sj_sendphone
            // 
            this.sj_sendphone.Caption = "联系电话";
            this.sj_sendphone.FieldName = "sj_sendphone";
            this.sj_sendphone.Name = "sj_sendphone";
            this.sj_sendphone.OptionsColumn.AllowEdit = false;
            this.sj_sendphone.Visible = true;
            this.sj_sendphone.VisibleIndex = 15;
            this.sj_sendphone.Width = 90;
            // 
            // sj_area
            // 
            this.sj_area.Caption = "送件区域";
            this.sj_area.FieldName = "sj_area";
            this.sj_area.Name = "sj_area";
            this.sj_area.OptionsColumn.AllowEdit = false;
            this.sj_area.Visible = true;
            this.sj_area.VisibleIndex = 16;
            this.sj_area.Width = 90;
            // 
            // sj_sendaddress
            // 
            this.sj_sendaddress.Caption = "送件地址";
            this.sj_sendaddress.FieldName = "sj_sendaddress";
            this.sj_sendaddress.Name = "sj_sendaddress";
            this.sj_sendaddress.OptionsColumn.AllowEdit = false;
            this.sj_sendaddress.Visible = true;
            this.sj_sendaddress.VisibleIndex = 17;
            this.sj_sendaddress.Width = 160;
            // 
            // sj_sendremarks
            // 
            this.sj_sendremarks.Caption = "送件备注";
            this.sj_sendremarks.FieldName = "sj_sendremarks";
            this.sj_sendremarks.Name = "sj_sendremarks";
            this.sj_sendremarks.OptionsColumn.AllowEdit = false;
            this.sj_sendremarks.Visible = true;
            this.sj_sendremarks.VisibleIndex = 18;
            this.sj_sendremarks.Width = 200;
            // 
            // sorting
            // 
            this.sorting.Caption = "项";
            this.sorting.FieldName = "sorting";
            this.sorting.Name = "sorting";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.gridControl1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panelEx3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelEx1, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(1, 40);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 149F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 82F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1278, 759);
            this.tableLayoutPanel1.TabIndex = 361;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.txt_fc);
            this.panelEx3.Controls.Add(this.label23);
            this.panelEx3.Controls.Add(this.cmb_FC);
            this.panelEx3.Controls.Add(this.label22);
            this.panelEx3.Controls.Add(this.label21);
            this.panelEx3.Controls.Add(this.label20);
            this.panelEx3.Controls.Add(this.txt_bb_hospital);
            this.panelEx3.Controls.Add(this.label63);
            this.panelEx3.Controls.Add(this.txt_yc_day);
            this.panelEx3.Controls.Add(this.label64);
            this.panelEx3.Controls.Add(this.txt_bbname);
            this.panelEx3.Controls.Add(this.txt_bbithdate);
            this.panelEx3.Controls.Add(this.txt_bbsex);
            this.panelEx3.Controls.Add(this.label65);
            this.panelEx3.Controls.Add(this.label66);
            this.panelEx3.Controls.Add(this.label67);
            this.panelEx3.Controls.Add(this.txt_address);
            this.panelEx3.Controls.Add(this.label16);
            this.panelEx3.Controls.Add(this.txt_mwechat);
            this.panelEx3.Controls.Add(this.txt_wwechat);
            this.panelEx3.Controls.Add(this.txt_wph);
            this.panelEx3.Controls.Add(this.txt_wname);
            this.panelEx3.Controls.Add(this.txt_viptype);
            this.panelEx3.Controls.Add(this.txt_cusid);
            this.panelEx3.Controls.Add(this.txt_type);
            this.panelEx3.Controls.Add(this.superTimeDay1);
            this.panelEx3.Controls.Add(this.txt_npo);
            this.panelEx3.Controls.Add(this.txt_nname);
            this.panelEx3.Controls.Add(this.label35);
            this.panelEx3.Controls.Add(this.label34);
            this.panelEx3.Controls.Add(this.label29);
            this.panelEx3.Controls.Add(this.label31);
            this.panelEx3.Controls.Add(this.label4);
            this.panelEx3.Controls.Add(this.label33);
            this.panelEx3.Controls.Add(this.label28);
            this.panelEx3.Controls.Add(this.label32);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx3.Location = new System.Drawing.Point(3, 3);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(1272, 143);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.panelEx3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 402;
            // 
            // txt_fc
            // 
            this.txt_fc.Location = new System.Drawing.Point(1035, 76);
            this.txt_fc.Name = "txt_fc";
            this.txt_fc.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_fc.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_fc.Properties.Appearance.Options.UseBackColor = true;
            this.txt_fc.Properties.Appearance.Options.UseFont = true;
            this.txt_fc.Properties.ReadOnly = true;
            this.txt_fc.Size = new System.Drawing.Size(143, 26);
            this.txt_fc.TabIndex = 517;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label23.Location = new System.Drawing.Point(944, 79);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(79, 20);
            this.label23.TabIndex = 518;
            this.label23.Text = "服次进度：";
            // 
            // cmb_FC
            // 
            this.cmb_FC.DisplayMember = "Text";
            this.cmb_FC.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_FC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_FC.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.cmb_FC.FormattingEnabled = true;
            this.cmb_FC.ItemHeight = 19;
            this.cmb_FC.Location = new System.Drawing.Point(558, 108);
            this.cmb_FC.Name = "cmb_FC";
            this.cmb_FC.Size = new System.Drawing.Size(143, 25);
            this.cmb_FC.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_FC.TabIndex = 467;
            this.cmb_FC.SelectedIndexChanged += new System.EventHandler(this.cmb_FC_SelectedIndexChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label22.Location = new System.Drawing.Point(471, 111);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(79, 20);
            this.label22.TabIndex = 468;
            this.label22.Text = "服务次数：";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label21.Location = new System.Drawing.Point(234, 44);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(79, 20);
            this.label21.TabIndex = 516;
            this.label21.Text = "会员类型：";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label20.Location = new System.Drawing.Point(4, 9);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(79, 20);
            this.label20.TabIndex = 515;
            this.label20.Text = "订单编号：";
            // 
            // txt_bb_hospital
            // 
            this.txt_bb_hospital.Location = new System.Drawing.Point(1035, 76);
            this.txt_bb_hospital.Name = "txt_bb_hospital";
            this.txt_bb_hospital.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_bb_hospital.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_bb_hospital.Properties.Appearance.Options.UseBackColor = true;
            this.txt_bb_hospital.Properties.Appearance.Options.UseFont = true;
            this.txt_bb_hospital.Properties.ReadOnly = true;
            this.txt_bb_hospital.Size = new System.Drawing.Size(143, 26);
            this.txt_bb_hospital.TabIndex = 511;
            this.txt_bb_hospital.Visible = false;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label63.Location = new System.Drawing.Point(944, 79);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(79, 20);
            this.label63.TabIndex = 512;
            this.label63.Text = "出生医院：";
            this.label63.Visible = false;
            // 
            // txt_yc_day
            // 
            this.txt_yc_day.Location = new System.Drawing.Point(795, 76);
            this.txt_yc_day.Name = "txt_yc_day";
            this.txt_yc_day.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_yc_day.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_yc_day.Properties.Appearance.Options.UseBackColor = true;
            this.txt_yc_day.Properties.Appearance.Options.UseFont = true;
            this.txt_yc_day.Properties.ReadOnly = true;
            this.txt_yc_day.Size = new System.Drawing.Size(143, 26);
            this.txt_yc_day.TabIndex = 509;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label64.Location = new System.Drawing.Point(709, 79);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(79, 20);
            this.label64.TabIndex = 510;
            this.label64.Text = "预产日期：";
            // 
            // txt_bbname
            // 
            this.txt_bbname.Location = new System.Drawing.Point(86, 76);
            this.txt_bbname.Name = "txt_bbname";
            this.txt_bbname.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_bbname.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_bbname.Properties.Appearance.Options.UseBackColor = true;
            this.txt_bbname.Properties.Appearance.Options.UseFont = true;
            this.txt_bbname.Properties.ReadOnly = true;
            this.txt_bbname.Size = new System.Drawing.Size(143, 26);
            this.txt_bbname.TabIndex = 503;
            // 
            // txt_bbithdate
            // 
            this.txt_bbithdate.Location = new System.Drawing.Point(558, 76);
            this.txt_bbithdate.Name = "txt_bbithdate";
            this.txt_bbithdate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_bbithdate.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_bbithdate.Properties.Appearance.Options.UseBackColor = true;
            this.txt_bbithdate.Properties.Appearance.Options.UseFont = true;
            this.txt_bbithdate.Properties.ReadOnly = true;
            this.txt_bbithdate.Size = new System.Drawing.Size(143, 26);
            this.txt_bbithdate.TabIndex = 504;
            // 
            // txt_bbsex
            // 
            this.txt_bbsex.Location = new System.Drawing.Point(319, 76);
            this.txt_bbsex.Name = "txt_bbsex";
            this.txt_bbsex.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_bbsex.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_bbsex.Properties.Appearance.Options.UseBackColor = true;
            this.txt_bbsex.Properties.Appearance.Options.UseFont = true;
            this.txt_bbsex.Properties.ReadOnly = true;
            this.txt_bbsex.Size = new System.Drawing.Size(143, 26);
            this.txt_bbsex.TabIndex = 505;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label65.Location = new System.Drawing.Point(4, 79);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(79, 20);
            this.label65.TabIndex = 506;
            this.label65.Text = "宝宝姓名：";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label66.Location = new System.Drawing.Point(471, 79);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(79, 20);
            this.label66.TabIndex = 507;
            this.label66.Text = "宝宝生日：";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label67.Location = new System.Drawing.Point(234, 79);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(79, 20);
            this.label67.TabIndex = 508;
            this.label67.Text = "宝宝性别：";
            // 
            // txt_address
            // 
            this.txt_address.Location = new System.Drawing.Point(87, 108);
            this.txt_address.Name = "txt_address";
            this.txt_address.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_address.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_address.Properties.Appearance.Options.UseBackColor = true;
            this.txt_address.Properties.Appearance.Options.UseFont = true;
            this.txt_address.Properties.ReadOnly = true;
            this.txt_address.Size = new System.Drawing.Size(375, 26);
            this.txt_address.TabIndex = 473;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label16.Location = new System.Drawing.Point(4, 111);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(79, 20);
            this.label16.TabIndex = 474;
            this.label16.Text = "家庭地址：";
            // 
            // txt_mwechat
            // 
            this.txt_mwechat.Location = new System.Drawing.Point(1035, 41);
            this.txt_mwechat.Name = "txt_mwechat";
            this.txt_mwechat.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_mwechat.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_mwechat.Properties.Appearance.Options.UseBackColor = true;
            this.txt_mwechat.Properties.Appearance.Options.UseFont = true;
            this.txt_mwechat.Properties.ReadOnly = true;
            this.txt_mwechat.Size = new System.Drawing.Size(143, 26);
            this.txt_mwechat.TabIndex = 355;
            // 
            // txt_wwechat
            // 
            this.txt_wwechat.Location = new System.Drawing.Point(1035, 6);
            this.txt_wwechat.Name = "txt_wwechat";
            this.txt_wwechat.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_wwechat.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_wwechat.Properties.Appearance.Options.UseBackColor = true;
            this.txt_wwechat.Properties.Appearance.Options.UseFont = true;
            this.txt_wwechat.Properties.ReadOnly = true;
            this.txt_wwechat.Size = new System.Drawing.Size(143, 26);
            this.txt_wwechat.TabIndex = 351;
            // 
            // txt_wph
            // 
            this.txt_wph.Location = new System.Drawing.Point(794, 6);
            this.txt_wph.Name = "txt_wph";
            this.txt_wph.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_wph.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_wph.Properties.Appearance.Options.UseBackColor = true;
            this.txt_wph.Properties.Appearance.Options.UseFont = true;
            this.txt_wph.Properties.ReadOnly = true;
            this.txt_wph.Size = new System.Drawing.Size(143, 26);
            this.txt_wph.TabIndex = 350;
            // 
            // txt_wname
            // 
            this.txt_wname.Location = new System.Drawing.Point(558, 6);
            this.txt_wname.Name = "txt_wname";
            this.txt_wname.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_wname.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_wname.Properties.Appearance.Options.UseBackColor = true;
            this.txt_wname.Properties.Appearance.Options.UseFont = true;
            this.txt_wname.Properties.ReadOnly = true;
            this.txt_wname.Size = new System.Drawing.Size(143, 26);
            this.txt_wname.TabIndex = 349;
            // 
            // txt_viptype
            // 
            this.txt_viptype.Location = new System.Drawing.Point(319, 41);
            this.txt_viptype.Name = "txt_viptype";
            this.txt_viptype.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_viptype.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_viptype.Properties.Appearance.Options.UseBackColor = true;
            this.txt_viptype.Properties.Appearance.Options.UseFont = true;
            this.txt_viptype.Properties.ReadOnly = true;
            this.txt_viptype.Size = new System.Drawing.Size(143, 26);
            this.txt_viptype.TabIndex = 358;
            // 
            // txt_cusid
            // 
            this.txt_cusid.Location = new System.Drawing.Point(87, 6);
            this.txt_cusid.Name = "txt_cusid";
            this.txt_cusid.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_cusid.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_cusid.Properties.Appearance.Options.UseBackColor = true;
            this.txt_cusid.Properties.Appearance.Options.UseFont = true;
            this.txt_cusid.Properties.ReadOnly = true;
            this.txt_cusid.Size = new System.Drawing.Size(143, 26);
            this.txt_cusid.TabIndex = 352;
            // 
            // txt_type
            // 
            this.txt_type.Location = new System.Drawing.Point(87, 41);
            this.txt_type.Name = "txt_type";
            this.txt_type.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_type.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_type.Properties.Appearance.Options.UseBackColor = true;
            this.txt_type.Properties.Appearance.Options.UseFont = true;
            this.txt_type.Properties.ReadOnly = true;
            this.txt_type.Size = new System.Drawing.Size(143, 26);
            this.txt_type.TabIndex = 357;
            // 
            // superTimeDay1
            // 
            this.superTimeDay1.Location = new System.Drawing.Point(319, 6);
            this.superTimeDay1.Name = "superTimeDay1";
            this.superTimeDay1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.superTimeDay1.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.superTimeDay1.Properties.Appearance.Options.UseBackColor = true;
            this.superTimeDay1.Properties.Appearance.Options.UseFont = true;
            this.superTimeDay1.Properties.ReadOnly = true;
            this.superTimeDay1.Size = new System.Drawing.Size(143, 26);
            this.superTimeDay1.TabIndex = 356;
            // 
            // txt_npo
            // 
            this.txt_npo.Location = new System.Drawing.Point(794, 41);
            this.txt_npo.Name = "txt_npo";
            this.txt_npo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_npo.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_npo.Properties.Appearance.Options.UseBackColor = true;
            this.txt_npo.Properties.Appearance.Options.UseFont = true;
            this.txt_npo.Properties.ReadOnly = true;
            this.txt_npo.Size = new System.Drawing.Size(143, 26);
            this.txt_npo.TabIndex = 354;
            // 
            // txt_nname
            // 
            this.txt_nname.Location = new System.Drawing.Point(558, 41);
            this.txt_nname.Name = "txt_nname";
            this.txt_nname.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_nname.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_nname.Properties.Appearance.Options.UseBackColor = true;
            this.txt_nname.Properties.Appearance.Options.UseFont = true;
            this.txt_nname.Properties.ReadOnly = true;
            this.txt_nname.Size = new System.Drawing.Size(143, 26);
            this.txt_nname.TabIndex = 353;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label35.Location = new System.Drawing.Point(471, 9);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(79, 20);
            this.label35.TabIndex = 361;
            this.label35.Text = "女士姓名：";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label34.Location = new System.Drawing.Point(709, 9);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(79, 20);
            this.label34.TabIndex = 362;
            this.label34.Text = "女士手机：";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label29.Location = new System.Drawing.Point(944, 9);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(79, 20);
            this.label29.TabIndex = 366;
            this.label29.Text = "女士微信：";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label31.Location = new System.Drawing.Point(4, 44);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(79, 20);
            this.label31.TabIndex = 365;
            this.label31.Text = "消费类型：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label4.Location = new System.Drawing.Point(234, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 20);
            this.label4.TabIndex = 368;
            this.label4.Text = "订单日期：";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label33.Location = new System.Drawing.Point(471, 44);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(79, 20);
            this.label33.TabIndex = 363;
            this.label33.Text = "男士姓名：";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label28.Location = new System.Drawing.Point(944, 44);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(79, 20);
            this.label28.TabIndex = 367;
            this.label28.Text = "男士微信：";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label32.Location = new System.Drawing.Point(709, 44);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(79, 20);
            this.label32.TabIndex = 364;
            this.label32.Text = "男士手机：";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.button102);
            this.panelEx1.Controls.Add(this.txt_qjr);
            this.panelEx1.Controls.Add(this.label19);
            this.panelEx1.Controls.Add(this.txt_sjr);
            this.panelEx1.Controls.Add(this.label18);
            this.panelEx1.Controls.Add(this.txt_yuyr);
            this.panelEx1.Controls.Add(this.label17);
            this.panelEx1.Controls.Add(this.txt_takaddress);
            this.panelEx1.Controls.Add(this.textEdit8);
            this.panelEx1.Controls.Add(this.txt_whethercantakedate);
            this.panelEx1.Controls.Add(this.txt_customerid);
            this.panelEx1.Controls.Add(this.label36);
            this.panelEx1.Controls.Add(this.txt_alreadytakedate);
            this.panelEx1.Controls.Add(this.btn_add_c);
            this.panelEx1.Controls.Add(this.button101);
            this.panelEx1.Controls.Add(this.label6);
            this.panelEx1.Controls.Add(this.label5);
            this.panelEx1.Controls.Add(this.label7);
            this.panelEx1.Controls.Add(this.btn_allqujian);
            this.panelEx1.Controls.Add(this.btn_PrintQJ);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(3, 680);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1272, 76);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.panelEx1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 402;
            // 
            // button102
            // 
            this.button102.Location = new System.Drawing.Point(324, 27);
            this.button102.MaximumSize = new System.Drawing.Size(100, 30);
            this.button102.MinimumSize = new System.Drawing.Size(100, 30);
            this.button102.Name = "button102";
            this.button102.Size = new System.Drawing.Size(100, 30);
            this.button102.TabIndex = 408;
            this.button102.Text = "改预约取件";
            this.button102.Click += new System.EventHandler(this.button102_Click);
            // 
            // txt_qjr
            // 
            this.txt_qjr.Location = new System.Drawing.Point(946, 44);
            this.txt_qjr.Name = "txt_qjr";
            this.txt_qjr.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_qjr.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_qjr.Properties.Appearance.Options.UseBackColor = true;
            this.txt_qjr.Properties.Appearance.Options.UseFont = true;
            this.txt_qjr.Properties.ReadOnly = true;
            this.txt_qjr.Size = new System.Drawing.Size(150, 26);
            this.txt_qjr.TabIndex = 406;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label19.Location = new System.Drawing.Point(875, 47);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 20);
            this.label19.TabIndex = 407;
            this.label19.Text = "取件人：";
            // 
            // txt_sjr
            // 
            this.txt_sjr.Location = new System.Drawing.Point(770, 44);
            this.txt_sjr.Name = "txt_sjr";
            this.txt_sjr.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_sjr.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_sjr.Properties.Appearance.Options.UseBackColor = true;
            this.txt_sjr.Properties.Appearance.Options.UseFont = true;
            this.txt_sjr.Properties.ReadOnly = true;
            this.txt_sjr.Size = new System.Drawing.Size(97, 26);
            this.txt_sjr.TabIndex = 404;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label18.Location = new System.Drawing.Point(671, 47);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(93, 20);
            this.label18.TabIndex = 405;
            this.label18.Text = "实际取件日：";
            // 
            // txt_yuyr
            // 
            this.txt_yuyr.Location = new System.Drawing.Point(563, 44);
            this.txt_yuyr.Name = "txt_yuyr";
            this.txt_yuyr.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_yuyr.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_yuyr.Properties.Appearance.Options.UseBackColor = true;
            this.txt_yuyr.Properties.Appearance.Options.UseFont = true;
            this.txt_yuyr.Properties.ReadOnly = true;
            this.txt_yuyr.Size = new System.Drawing.Size(100, 26);
            this.txt_yuyr.TabIndex = 402;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label17.Location = new System.Drawing.Point(466, 47);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(93, 20);
            this.label17.TabIndex = 403;
            this.label17.Text = "预约取件日：";
            // 
            // textEdit8
            // 
            this.textEdit8.Location = new System.Drawing.Point(1397, 17);
            this.textEdit8.Name = "textEdit8";
            this.textEdit8.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit8.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.textEdit8.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit8.Properties.Appearance.Options.UseFont = true;
            this.textEdit8.Properties.ReadOnly = true;
            this.textEdit8.Size = new System.Drawing.Size(103, 26);
            this.textEdit8.TabIndex = 359;
            this.textEdit8.Visible = false;
            // 
            // txt_customerid
            // 
            this.txt_customerid.Location = new System.Drawing.Point(1185, 17);
            this.txt_customerid.Name = "txt_customerid";
            this.txt_customerid.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_customerid.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_customerid.Properties.Appearance.Options.UseBackColor = true;
            this.txt_customerid.Properties.Appearance.Options.UseFont = true;
            this.txt_customerid.Properties.ReadOnly = true;
            this.txt_customerid.Size = new System.Drawing.Size(103, 26);
            this.txt_customerid.TabIndex = 348;
            this.txt_customerid.Visible = false;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label36.Location = new System.Drawing.Point(1109, 20);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(79, 20);
            this.label36.TabIndex = 360;
            this.label36.Text = "客户编号：";
            this.label36.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label2.Location = new System.Drawing.Point(234, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 20);
            this.label2.TabIndex = 370;
            this.label2.Text = "会员类型：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label1.Location = new System.Drawing.Point(4, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 20);
            this.label1.TabIndex = 371;
            this.label1.Text = "订单编号：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label3.Location = new System.Drawing.Point(1301, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 20);
            this.label3.TabIndex = 369;
            this.label3.Text = "会员卡号：";
            this.label3.Visible = false;
            // 
            // Frm_TakePickOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 800);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Formtext = "取件信息";
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "Frm_TakePickOrder";
            this.Text = "Frm_TakePickOrder";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Frm_TakePickOrder_Load);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txt_takaddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_alreadytakedate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_whethercantakedate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bb_hospital.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_yc_day.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bbname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bbithdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bbsex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_mwechat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_wwechat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_wph.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_wname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_viptype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cusid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_npo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nname.Properties)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_qjr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sjr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_yuyr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_customerid.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DorvaTixControls.Button.button10 btn_PrintQJ;
        private DorvaTixControls.Button.button10 btn_allqujian;
        private DorvaTixControls.Button.button10 btn_add_c;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn shop_name;
        private DevExpress.XtraGrid.Columns.GridColumn consumption_name;
        private DevExpress.XtraGrid.Columns.GridColumn amount;
        private DevExpress.XtraGrid.Columns.GridColumn take_away_date;
        private DevExpress.XtraGrid.Columns.GridColumn Urgent;
        private DevExpress.XtraGrid.Columns.GridColumn whethercantake;
        private DevExpress.XtraGrid.Columns.GridColumn take_can_date;
        private System.Windows.Forms.Label label7;
        private DorvaTixControls.Button.button10 button101;
        private DevExpress.XtraGrid.Columns.GridColumn whether_already_take;
        private DevExpress.XtraGrid.Columns.GridColumn getuser;
        private DevExpress.XtraGrid.Columns.GridColumn remarks;
        private DevExpress.XtraGrid.Columns.GridColumn id;
        private DevExpress.XtraEditors.TextEdit txt_alreadytakedate;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.TextEdit txt_whethercantakedate;
        private DevExpress.XtraEditors.TextEdit txt_takaddress;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraGrid.Columns.GridColumn take_urgent_date;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.TextEdit txt_viptype;
        private DevExpress.XtraEditors.TextEdit txt_customerid;
        private DevExpress.XtraEditors.TextEdit txt_type;
        private System.Windows.Forms.Label label36;
        private DevExpress.XtraEditors.TextEdit txt_mwechat;
        private DevExpress.XtraEditors.TextEdit superTimeDay1;
        private DevExpress.XtraEditors.TextEdit txt_npo;
        private DevExpress.XtraEditors.TextEdit textEdit8;
        private DevExpress.XtraEditors.TextEdit txt_nname;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit txt_wwechat;
        private DevExpress.XtraEditors.TextEdit txt_wph;
        private DevExpress.XtraEditors.TextEdit txt_wname;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label29;
        private DevExpress.XtraEditors.TextEdit txt_cusid;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevExpress.XtraGrid.Columns.GridColumn sj_sendtype;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tms_sendinfo;
        private DevExpress.XtraGrid.Columns.GridColumn sj_senddate;
        private DevExpress.XtraGrid.Columns.GridColumn sj_sendname;
        private DevExpress.XtraGrid.Columns.GridColumn sj_sendnumberplate;
        private DevExpress.XtraGrid.Columns.GridColumn sj_sendphone;
        private DevExpress.XtraGrid.Columns.GridColumn sj_sendaddress;
        private DevExpress.XtraGrid.Columns.GridColumn sj_sendremarks;
        private System.Windows.Forms.ToolStripMenuItem tms_QJSendType;
        private DevExpress.XtraEditors.TextEdit txt_address;
        private System.Windows.Forms.Label label16;
        private DevExpress.XtraGrid.Columns.GridColumn sorting;
        private DevExpress.XtraGrid.Columns.GridColumn sj_area;
        private DevExpress.XtraEditors.TextEdit txt_qjr;
        private System.Windows.Forms.Label label19;
        private DevExpress.XtraEditors.TextEdit txt_sjr;
        private System.Windows.Forms.Label label18;
        private DevExpress.XtraEditors.TextEdit txt_yuyr;
        private System.Windows.Forms.Label label17;
        private DorvaTixControls.Button.button10 button102;
        private DevExpress.XtraEditors.TextEdit txt_bb_hospital;
        private System.Windows.Forms.Label label63;
        private DevExpress.XtraEditors.TextEdit txt_yc_day;
        private System.Windows.Forms.Label label64;
        private DevExpress.XtraEditors.TextEdit txt_bbname;
        private DevExpress.XtraEditors.TextEdit txt_bbithdate;
        private DevExpress.XtraEditors.TextEdit txt_bbsex;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private DevExpress.XtraGrid.Columns.GridColumn servicenumber;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_FC;
        private System.Windows.Forms.Label label22;
        private DevExpress.XtraEditors.TextEdit txt_fc;
        private System.Windows.Forms.Label label23;
    }
}
