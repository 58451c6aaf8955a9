namespace FenlaRa.A_ShuMa
{
    partial class Frm_SmDKinfo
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
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgvduka = new DevExpress.XtraGrid.GridControl();
            this.grid_duka = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lab_allscount = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.button102 = new DorvaTixControls.Button.button10();
            this.btn_cancels = new DorvaTixControls.Controls.button.button4();
            this.btn_addl = new DorvaTixControls.Button.button10();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.button103 = new DorvaTixControls.Button.button10();
            this.button101 = new DorvaTixControls.Button.button10();
            this.cm_selstaff = new DevExpress.XtraEditors.LookUpEdit();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.lab_dkcount = new DevComponents.DotNetBar.LabelX();
            this.btn_daorul = new DorvaTixControls.Button.button10();
            this.btn_sel = new DorvaTixControls.Controls.button.button1();
            this.txt_order = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.superTimeDay2 = new DevExpress.XtraEditors.DateEdit();
            this.superTimeDay1 = new DevExpress.XtraEditors.DateEdit();
            this.cm_datatype = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit1 = new DevExpress.XtraEditors.LookUpEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.cm_shop = new DevExpress.XtraEditors.LookUpEdit();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.bbsex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mphone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wphone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bbname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvduka)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_duka)).BeginInit();
            this.panel3.SuspendLayout();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cm_selstaff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_order.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_datatype.Properties)).BeginInit();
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
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1175, 768);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1169, 34);
            this.panel2.TabIndex = 401;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(3, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 23);
            this.label2.TabIndex = 427;
            this.label2.Text = "数码读卡";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgvduka);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 143);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1169, 622);
            this.panel1.TabIndex = 400;
            // 
            // dgvduka
            // 
            this.dgvduka.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvduka.Location = new System.Drawing.Point(0, 0);
            this.dgvduka.MainView = this.grid_duka;
            this.dgvduka.Name = "dgvduka";
            this.dgvduka.Size = new System.Drawing.Size(1169, 551);
            this.dgvduka.TabIndex = 349;
            this.dgvduka.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grid_duka});
            // 
            // grid_duka
            // 
            this.grid_duka.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
            this.grid_duka.Appearance.EvenRow.BackColor2 = System.Drawing.Color.White;
            this.grid_duka.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.grid_duka.Appearance.EvenRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid_duka.Appearance.EvenRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.grid_duka.Appearance.EvenRow.Options.UseBackColor = true;
            this.grid_duka.Appearance.EvenRow.Options.UseBorderColor = true;
            this.grid_duka.Appearance.EvenRow.Options.UseFont = true;
            this.grid_duka.Appearance.EvenRow.Options.UseForeColor = true;
            this.grid_duka.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(229)))));
            this.grid_duka.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(229)))));
            this.grid_duka.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.grid_duka.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid_duka.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grid_duka.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.grid_duka.Appearance.FocusedRow.Options.UseFont = true;
            this.grid_duka.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid_duka.Appearance.HeaderPanel.Options.UseFont = true;
            this.grid_duka.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.grid_duka.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.grid_duka.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.grid_duka.Appearance.OddRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid_duka.Appearance.OddRow.Options.UseBackColor = true;
            this.grid_duka.Appearance.OddRow.Options.UseBorderColor = true;
            this.grid_duka.Appearance.OddRow.Options.UseFont = true;
            this.grid_duka.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid_duka.Appearance.Row.Options.UseFont = true;
            this.grid_duka.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
            this.grid_duka.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Silver;
            this.grid_duka.Appearance.SelectedRow.BorderColor = System.Drawing.Color.Silver;
            this.grid_duka.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grid_duka.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grid_duka.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.grid_duka.Appearance.SelectedRow.Options.UseFont = true;
            this.grid_duka.ColumnPanelRowHeight = 30;
            this.grid_duka.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.bbname,
            this.wname,
            this.mname,
            this.wphone,
            this.mphone,
            this.bbsex,
            this.gridColumn22,
            this.gridColumn21,
            this.gridColumn1,
            this.gridColumn10,
            this.gridColumn9,
            this.gridColumn12,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn11,
            this.gridColumn14,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn13,
            this.gridColumn17,
            this.gridColumn18});
            this.grid_duka.GridControl = this.dgvduka;
            this.grid_duka.Name = "grid_duka";
            this.grid_duka.OptionsBehavior.Editable = false;
            this.grid_duka.OptionsView.ColumnAutoWidth = false;
            this.grid_duka.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.grid_duka.OptionsView.EnableAppearanceEvenRow = true;
            this.grid_duka.OptionsView.EnableAppearanceOddRow = true;
            this.grid_duka.OptionsView.ShowGroupPanel = false;
            this.grid_duka.RowHeight = 30;
            this.grid_duka.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.grid_duka_CustomDrawRowIndicator);
            this.grid_duka.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.grid_duka_CustomColumnDisplayText);
            this.grid_duka.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grid_duka_MouseDown);
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "订单编号";
            this.gridColumn2.FieldName = "orderId";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 150;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "客户姓名";
            this.gridColumn22.FieldName = "ordername";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Width = 130;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "客户手机";
            this.gridColumn21.FieldName = "shouji";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Width = 120;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "读卡";
            this.gridColumn1.FieldName = "dukastate";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 7;
            this.gridColumn1.Width = 100;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "读卡张数";
            this.gridColumn10.FieldName = "photocount";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 8;
            this.gridColumn10.Width = 100;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "读卡礼服数";
            this.gridColumn9.FieldName = "dress_count";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 9;
            this.gridColumn9.Width = 100;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "修调备注";
            this.gridColumn12.FieldName = "remarks";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 10;
            this.gridColumn12.Width = 100;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "读卡礼服编号";
            this.gridColumn15.FieldName = "dressnumber";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 11;
            this.gridColumn15.Width = 120;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "读卡次";
            this.gridColumn16.FieldName = "dkcs";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 12;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "拍摄场景";
            this.gridColumn11.FieldName = "changjing";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 13;
            this.gridColumn11.Width = 100;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "读卡人";
            this.gridColumn14.FieldName = "dkstaffname";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 14;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "客户分区";
            this.gridColumn5.FieldName = "area";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 15;
            this.gridColumn5.Width = 100;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "拍照日期";
            this.gridColumn6.FieldName = "photodate";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 16;
            this.gridColumn6.Width = 100;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "拍照类型";
            this.gridColumn7.FieldName = "phototype";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 17;
            this.gridColumn7.Width = 100;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "拍照状态";
            this.gridColumn8.FieldName = "photostate";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 18;
            this.gridColumn8.Width = 100;
            // 
            // gridColumn19
            // 
            this.gridColumn19.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn19.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn19.Caption = "拍照张数";
            this.gridColumn19.FieldName = "pzhangshu";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 19;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "拍照礼服数";
            this.gridColumn20.FieldName = "pdressshu";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 20;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "读卡时间";
            this.gridColumn13.FieldName = "createtime";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 21;
            this.gridColumn13.Width = 100;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "读卡id";
            this.gridColumn17.FieldName = "dkid";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "摄影编号";
            this.gridColumn18.FieldName = "pid";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 22;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lab_allscount);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.button102);
            this.panel3.Controls.Add(this.btn_cancels);
            this.panel3.Controls.Add(this.btn_addl);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 551);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1169, 71);
            this.panel3.TabIndex = 348;
            // 
            // lab_allscount
            // 
            this.lab_allscount.AutoSize = true;
            this.lab_allscount.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_allscount.Location = new System.Drawing.Point(1019, 23);
            this.lab_allscount.Name = "lab_allscount";
            this.lab_allscount.Size = new System.Drawing.Size(17, 20);
            this.lab_allscount.TabIndex = 432;
            this.lab_allscount.Text = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label3.Location = new System.Drawing.Point(948, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 20);
            this.label3.TabIndex = 431;
            this.label3.Text = "总记录：";
            // 
            // button102
            // 
            this.button102.Location = new System.Drawing.Point(131, 19);
            this.button102.MaximumSize = new System.Drawing.Size(100, 30);
            this.button102.MinimumSize = new System.Drawing.Size(100, 30);
            this.button102.Name = "button102";
            this.button102.Size = new System.Drawing.Size(100, 30);
            this.button102.TabIndex = 351;
            this.button102.Text = "修改";
            this.button102.Click += new System.EventHandler(this.button102_Click);
            // 
            // btn_cancels
            // 
            this.btn_cancels.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_cancels.Location = new System.Drawing.Point(237, 19);
            this.btn_cancels.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_cancels.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_cancels.Name = "btn_cancels";
            this.btn_cancels.Size = new System.Drawing.Size(100, 30);
            this.btn_cancels.TabIndex = 350;
            this.btn_cancels.Text = "删除";
            this.btn_cancels.Click += new System.EventHandler(this.btn_cancels_Click);
            // 
            // btn_addl
            // 
            this.btn_addl.Location = new System.Drawing.Point(25, 19);
            this.btn_addl.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_addl.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_addl.Name = "btn_addl";
            this.btn_addl.Size = new System.Drawing.Size(100, 30);
            this.btn_addl.TabIndex = 349;
            this.btn_addl.Text = "新建读卡";
            this.btn_addl.Click += new System.EventHandler(this.btn_addl_Click);
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.button103);
            this.panelEx3.Controls.Add(this.button101);
            this.panelEx3.Controls.Add(this.cm_selstaff);
            this.panelEx3.Controls.Add(this.labelX1);
            this.panelEx3.Controls.Add(this.lab_dkcount);
            this.panelEx3.Controls.Add(this.btn_daorul);
            this.panelEx3.Controls.Add(this.btn_sel);
            this.panelEx3.Controls.Add(this.txt_order);
            this.panelEx3.Controls.Add(this.label1);
            this.panelEx3.Controls.Add(this.superTimeDay2);
            this.panelEx3.Controls.Add(this.superTimeDay1);
            this.panelEx3.Controls.Add(this.cm_datatype);
            this.panelEx3.Controls.Add(this.lookUpEdit1);
            this.panelEx3.Controls.Add(this.label17);
            this.panelEx3.Controls.Add(this.cm_shop);
            this.panelEx3.Controls.Add(this.labelX16);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx3.Location = new System.Drawing.Point(3, 43);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(1169, 94);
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
            // button103
            // 
            this.button103.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.button103.Location = new System.Drawing.Point(975, 50);
            this.button103.MaximumSize = new System.Drawing.Size(100, 30);
            this.button103.MinimumSize = new System.Drawing.Size(100, 30);
            this.button103.Name = "button103";
            this.button103.Size = new System.Drawing.Size(100, 30);
            this.button103.TabIndex = 438;
            this.button103.Text = "定义样式";
            this.button103.Click += new System.EventHandler(this.button103_Click);
            // 
            // button101
            // 
            this.button101.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.button101.Location = new System.Drawing.Point(869, 50);
            this.button101.MaximumSize = new System.Drawing.Size(100, 30);
            this.button101.MinimumSize = new System.Drawing.Size(100, 30);
            this.button101.Name = "button101";
            this.button101.Size = new System.Drawing.Size(100, 30);
            this.button101.TabIndex = 437;
            this.button101.Text = "保存样式";
            this.button101.Click += new System.EventHandler(this.button101_Click);
            // 
            // cm_selstaff
            // 
            this.cm_selstaff.Location = new System.Drawing.Point(418, 51);
            this.cm_selstaff.Name = "cm_selstaff";
            this.cm_selstaff.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cm_selstaff.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.cm_selstaff.Properties.Appearance.Options.UseFont = true;
            this.cm_selstaff.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_selstaff.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "人员")});
            this.cm_selstaff.Properties.ImmediatePopup = true;
            this.cm_selstaff.Properties.NullText = "";
            this.cm_selstaff.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_selstaff.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_selstaff.Size = new System.Drawing.Size(233, 26);
            this.cm_selstaff.TabIndex = 435;
            this.cm_selstaff.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cm_selstaff_KeyDown);
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.labelX1.ForeColor = System.Drawing.Color.Red;
            this.labelX1.Location = new System.Drawing.Point(331, 52);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(77, 22);
            this.labelX1.TabIndex = 436;
            this.labelX1.Text = "读卡人员：";
            // 
            // lab_dkcount
            // 
            this.lab_dkcount.AutoSize = true;
            this.lab_dkcount.BackColor = System.Drawing.Color.Transparent;
            this.lab_dkcount.BackgroundStyle.Class = "";
            this.lab_dkcount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lab_dkcount.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_dkcount.ForeColor = System.Drawing.Color.Red;
            this.lab_dkcount.Location = new System.Drawing.Point(1080, 16);
            this.lab_dkcount.Name = "lab_dkcount";
            this.lab_dkcount.Size = new System.Drawing.Size(15, 22);
            this.lab_dkcount.TabIndex = 434;
            this.lab_dkcount.Text = "0";
            // 
            // btn_daorul
            // 
            this.btn_daorul.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.btn_daorul.Location = new System.Drawing.Point(763, 50);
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
            this.btn_sel.Location = new System.Drawing.Point(657, 50);
            this.btn_sel.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_sel.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_sel.Name = "btn_sel";
            this.btn_sel.Size = new System.Drawing.Size(100, 30);
            this.btn_sel.TabIndex = 432;
            this.btn_sel.Text = "查询";
            this.btn_sel.Click += new System.EventHandler(this.btn_sel_Click);
            this.btn_sel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btn_sel_KeyDown);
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
            this.label1.Size = new System.Drawing.Size(79, 20);
            this.label1.TabIndex = 430;
            this.label1.Text = "订单编号：";
            // 
            // superTimeDay2
            // 
            this.superTimeDay2.EditValue = new System.DateTime(2017, 12, 1, 19, 28, 3, 0);
            this.superTimeDay2.Location = new System.Drawing.Point(939, 13);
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
            this.superTimeDay2.Size = new System.Drawing.Size(135, 26);
            this.superTimeDay2.TabIndex = 429;
            // 
            // superTimeDay1
            // 
            this.superTimeDay1.EditValue = new System.DateTime(2017, 12, 1, 19, 28, 3, 0);
            this.superTimeDay1.Location = new System.Drawing.Point(798, 13);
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
            this.superTimeDay1.Size = new System.Drawing.Size(135, 26);
            this.superTimeDay1.TabIndex = 428;
            // 
            // cm_datatype
            // 
            this.cm_datatype.Location = new System.Drawing.Point(657, 13);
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
            this.cm_datatype.Size = new System.Drawing.Size(135, 26);
            this.cm_datatype.TabIndex = 427;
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
            this.lookUpEdit1.Size = new System.Drawing.Size(233, 26);
            this.lookUpEdit1.TabIndex = 423;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label17.Location = new System.Drawing.Point(3, 14);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(77, 20);
            this.label17.TabIndex = 426;
            this.label17.Text = "事 业 部 ：";
            this.label17.Click += new System.EventHandler(this.label17_Click);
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
            this.cm_shop.Size = new System.Drawing.Size(233, 26);
            this.cm_shop.TabIndex = 424;
            this.cm_shop.EditValueChanged += new System.EventHandler(this.cm_shop_EditValueChanged);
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
            this.labelX16.Size = new System.Drawing.Size(77, 22);
            this.labelX16.TabIndex = 425;
            this.labelX16.Text = "服务店面：";
            // 
            // bbsex
            // 
            this.bbsex.Caption = "宝宝性别";
            this.bbsex.FieldName = "bbsex";
            this.bbsex.Name = "bbsex";
            this.bbsex.Visible = true;
            this.bbsex.VisibleIndex = 6;
            // 
            // mphone
            // 
            this.mphone.Caption = "爸爸手机";
            this.mphone.FieldName = "mphone";
            this.mphone.Name = "mphone";
            this.mphone.Visible = true;
            this.mphone.VisibleIndex = 5;
            // 
            // wphone
            // 
            this.wphone.Caption = "妈妈手机";
            this.wphone.FieldName = "wphone";
            this.wphone.Name = "wphone";
            this.wphone.Visible = true;
            this.wphone.VisibleIndex = 4;
            // 
            // mname
            // 
            this.mname.Caption = "爸爸姓名";
            this.mname.FieldName = "mname";
            this.mname.Name = "mname";
            this.mname.Visible = true;
            this.mname.VisibleIndex = 3;
            // 
            // wname
            // 
            this.wname.Caption = "妈妈姓名";
            this.wname.FieldName = "wname";
            this.wname.Name = "wname";
            this.wname.Visible = true;
            this.wname.VisibleIndex = 2;
            // 
            // bbname
            // 
            this.bbname.Caption = "宝宝姓名";
            this.bbname.FieldName = "bbname";
            this.bbname.Name = "bbname";
            this.bbname.Visible = true;
            this.bbname.VisibleIndex = 1;
            // 
            // Frm_SmDKinfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "Frm_SmDKinfo";
            this.Size = new System.Drawing.Size(1175, 768);
            this.Load += new System.EventHandler(this.Frm_SmDKinfo_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_SmDKinfo_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvduka)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_duka)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cm_selstaff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_order.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_datatype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_shop.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private System.Windows.Forms.Panel panel1;
        private DorvaTixControls.Button.button10 btn_daorul;
        private DorvaTixControls.Controls.button.button1 btn_sel;
        private DevExpress.XtraEditors.TextEdit txt_order;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.DateEdit superTimeDay2;
        private DevExpress.XtraEditors.DateEdit superTimeDay1;
        private DevExpress.XtraEditors.LookUpEdit cm_datatype;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
        private System.Windows.Forms.Label label17;
        private DevExpress.XtraEditors.LookUpEdit cm_shop;
        private DevComponents.DotNetBar.LabelX labelX16;
        private System.Windows.Forms.Panel panel3;
        private DorvaTixControls.Button.button10 button102;
        private DorvaTixControls.Controls.button.button4 btn_cancels;
        private DorvaTixControls.Button.button10 btn_addl;
        private DevExpress.XtraGrid.GridControl dgvduka;
        private DevExpress.XtraGrid.Views.Grid.GridView grid_duka;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevComponents.DotNetBar.LabelX lab_dkcount;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.LookUpEdit cm_selstaff;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.Label lab_allscount;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DorvaTixControls.Button.button10 button103;
        private DorvaTixControls.Button.button10 button101;
        private DevExpress.XtraGrid.Columns.GridColumn bbname;
        private DevExpress.XtraGrid.Columns.GridColumn wname;
        private DevExpress.XtraGrid.Columns.GridColumn mname;
        private DevExpress.XtraGrid.Columns.GridColumn wphone;
        private DevExpress.XtraGrid.Columns.GridColumn mphone;
        private DevExpress.XtraGrid.Columns.GridColumn bbsex;
    }
}
