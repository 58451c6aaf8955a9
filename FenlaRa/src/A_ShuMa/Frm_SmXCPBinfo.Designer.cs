namespace FenlaRa.A_ShuMa
{
    partial class Frm_SmXCPBinfo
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
            this.label3 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgvxcpb = new DevExpress.XtraGrid.GridControl();
            this.grid_xcpb = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn52 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn54 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn55 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn53 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn48 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn49 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn50 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn51 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lab_allscount = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btn_update = new DorvaTixControls.Button.button10();
            this.btn_cancels = new DorvaTixControls.Controls.button.button4();
            this.btn_add = new DorvaTixControls.Button.button10();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.button103 = new DorvaTixControls.Button.button10();
            this.button101 = new DorvaTixControls.Button.button10();
            this.cm_pbstate = new DevExpress.XtraEditors.LookUpEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.date_type = new DevExpress.XtraEditors.LookUpEdit();
            this.cm_selstaff = new DevExpress.XtraEditors.LookUpEdit();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.superTimeDay1 = new DevExpress.XtraEditors.DateEdit();
            this.lab_count = new DevComponents.DotNetBar.LabelX();
            this.btn_daorul = new DorvaTixControls.Button.button10();
            this.btn_sel = new DorvaTixControls.Controls.button.button1();
            this.txt_order = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.superTimeDay2 = new DevExpress.XtraEditors.DateEdit();
            this.lookUpEdit1 = new DevExpress.XtraEditors.LookUpEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.cm_shop = new DevExpress.XtraEditors.LookUpEdit();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.mphone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wphone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bbname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvxcpb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_xcpb)).BeginInit();
            this.panel3.SuspendLayout();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cm_pbstate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_selstaff.Properties)).BeginInit();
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
            this.tableLayoutPanel1.TabIndex = 4;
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
            this.label3.Size = new System.Drawing.Size(112, 23);
            this.label3.TabIndex = 427;
            this.label3.Text = "数码相册排版";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgvxcpb);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 143);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1274, 654);
            this.panel1.TabIndex = 400;
            // 
            // dgvxcpb
            // 
            this.dgvxcpb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvxcpb.Location = new System.Drawing.Point(0, 0);
            this.dgvxcpb.MainView = this.grid_xcpb;
            this.dgvxcpb.Name = "dgvxcpb";
            this.dgvxcpb.Size = new System.Drawing.Size(1274, 583);
            this.dgvxcpb.TabIndex = 352;
            this.dgvxcpb.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grid_xcpb});
            // 
            // grid_xcpb
            // 
            this.grid_xcpb.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
            this.grid_xcpb.Appearance.EvenRow.BackColor2 = System.Drawing.Color.White;
            this.grid_xcpb.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.grid_xcpb.Appearance.EvenRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid_xcpb.Appearance.EvenRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.grid_xcpb.Appearance.EvenRow.Options.UseBackColor = true;
            this.grid_xcpb.Appearance.EvenRow.Options.UseBorderColor = true;
            this.grid_xcpb.Appearance.EvenRow.Options.UseFont = true;
            this.grid_xcpb.Appearance.EvenRow.Options.UseForeColor = true;
            this.grid_xcpb.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(229)))));
            this.grid_xcpb.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(229)))));
            this.grid_xcpb.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.grid_xcpb.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid_xcpb.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grid_xcpb.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.grid_xcpb.Appearance.FocusedRow.Options.UseFont = true;
            this.grid_xcpb.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid_xcpb.Appearance.HeaderPanel.Options.UseFont = true;
            this.grid_xcpb.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.grid_xcpb.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.grid_xcpb.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.grid_xcpb.Appearance.OddRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid_xcpb.Appearance.OddRow.Options.UseBackColor = true;
            this.grid_xcpb.Appearance.OddRow.Options.UseBorderColor = true;
            this.grid_xcpb.Appearance.OddRow.Options.UseFont = true;
            this.grid_xcpb.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid_xcpb.Appearance.Row.Options.UseFont = true;
            this.grid_xcpb.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
            this.grid_xcpb.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Silver;
            this.grid_xcpb.Appearance.SelectedRow.BorderColor = System.Drawing.Color.Silver;
            this.grid_xcpb.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grid_xcpb.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grid_xcpb.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.grid_xcpb.Appearance.SelectedRow.Options.UseFont = true;
            this.grid_xcpb.ColumnPanelRowHeight = 30;
            this.grid_xcpb.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn52,
            this.bbname,
            this.wname,
            this.mname,
            this.wphone,
            this.mphone,
            this.gridColumn2,
            this.gridColumn1,
            this.gridColumn54,
            this.gridColumn7,
            this.gridColumn6,
            this.gridColumn5,
            this.gridColumn55,
            this.gridColumn53,
            this.gridColumn47,
            this.gridColumn48,
            this.gridColumn49,
            this.gridColumn50,
            this.gridColumn51,
            this.gridColumn3,
            this.gridColumn4});
            this.grid_xcpb.GridControl = this.dgvxcpb;
            this.grid_xcpb.Name = "grid_xcpb";
            this.grid_xcpb.OptionsBehavior.Editable = false;
            this.grid_xcpb.OptionsView.ColumnAutoWidth = false;
            this.grid_xcpb.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.grid_xcpb.OptionsView.EnableAppearanceEvenRow = true;
            this.grid_xcpb.OptionsView.EnableAppearanceOddRow = true;
            this.grid_xcpb.OptionsView.ShowGroupPanel = false;
            this.grid_xcpb.RowHeight = 30;
            this.grid_xcpb.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.grid_xcpb_CustomDrawRowIndicator);
            // 
            // gridColumn52
            // 
            this.gridColumn52.Caption = "订单编号";
            this.gridColumn52.FieldName = "orderId";
            this.gridColumn52.Name = "gridColumn52";
            this.gridColumn52.Visible = true;
            this.gridColumn52.VisibleIndex = 0;
            this.gridColumn52.Width = 150;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "客户姓名";
            this.gridColumn2.FieldName = "ordername";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Width = 130;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "客户手机";
            this.gridColumn1.FieldName = "shouji";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn54
            // 
            this.gridColumn54.Caption = "拍照日期";
            this.gridColumn54.FieldName = "photodate";
            this.gridColumn54.Name = "gridColumn54";
            this.gridColumn54.Width = 120;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "精修日期";
            this.gridColumn7.FieldName = "jxday";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "精修人员";
            this.gridColumn6.FieldName = "jxstaff";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 8;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "精修状态";
            this.gridColumn5.FieldName = "yhjxstate";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 9;
            // 
            // gridColumn55
            // 
            this.gridColumn55.Caption = "排版状态";
            this.gridColumn55.FieldName = "pbstate";
            this.gridColumn55.Name = "gridColumn55";
            this.gridColumn55.Visible = true;
            this.gridColumn55.VisibleIndex = 10;
            this.gridColumn55.Width = 100;
            // 
            // gridColumn53
            // 
            this.gridColumn53.Caption = "选片日期";
            this.gridColumn53.FieldName = "selectday";
            this.gridColumn53.Name = "gridColumn53";
            this.gridColumn53.Visible = true;
            this.gridColumn53.VisibleIndex = 7;
            this.gridColumn53.Width = 120;
            // 
            // gridColumn47
            // 
            this.gridColumn47.Caption = "入册张数";
            this.gridColumn47.FieldName = "rccount";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 11;
            this.gridColumn47.Width = 100;
            // 
            // gridColumn48
            // 
            this.gridColumn48.Caption = "排版P数";
            this.gridColumn48.FieldName = "pbpcount";
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.Visible = true;
            this.gridColumn48.VisibleIndex = 12;
            this.gridColumn48.Width = 100;
            // 
            // gridColumn49
            // 
            this.gridColumn49.Caption = "排版人员";
            this.gridColumn49.FieldName = "pbstaff";
            this.gridColumn49.Name = "gridColumn49";
            this.gridColumn49.Visible = true;
            this.gridColumn49.VisibleIndex = 13;
            this.gridColumn49.Width = 100;
            // 
            // gridColumn50
            // 
            this.gridColumn50.Caption = "排版日期";
            this.gridColumn50.FieldName = "pbday";
            this.gridColumn50.Name = "gridColumn50";
            this.gridColumn50.Visible = true;
            this.gridColumn50.VisibleIndex = 14;
            this.gridColumn50.Width = 120;
            // 
            // gridColumn51
            // 
            this.gridColumn51.Caption = "排版备注";
            this.gridColumn51.FieldName = "pbremarks";
            this.gridColumn51.Name = "gridColumn51";
            this.gridColumn51.Visible = true;
            this.gridColumn51.VisibleIndex = 15;
            this.gridColumn51.Width = 400;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "取件日期";
            this.gridColumn3.FieldName = "getDate";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 16;
            this.gridColumn3.Width = 100;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "登记日期";
            this.gridColumn4.FieldName = "createtime";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 17;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.lab_allscount);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.btn_update);
            this.panel3.Controls.Add(this.btn_cancels);
            this.panel3.Controls.Add(this.btn_add);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 583);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1274, 71);
            this.panel3.TabIndex = 348;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label7.Location = new System.Drawing.Point(823, 26);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 20);
            this.label7.TabIndex = 438;
            this.label7.Text = "0";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label8.Location = new System.Drawing.Point(744, 26);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(74, 20);
            this.label8.TabIndex = 437;
            this.label8.Text = "排版P数：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label5.Location = new System.Drawing.Point(632, 26);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 20);
            this.label5.TabIndex = 436;
            this.label5.Text = "0";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label6.Location = new System.Drawing.Point(553, 26);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 20);
            this.label6.TabIndex = 435;
            this.label6.Text = "入册张数：";
            // 
            // lab_allscount
            // 
            this.lab_allscount.AutoSize = true;
            this.lab_allscount.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_allscount.Location = new System.Drawing.Point(444, 26);
            this.lab_allscount.Name = "lab_allscount";
            this.lab_allscount.Size = new System.Drawing.Size(17, 20);
            this.lab_allscount.TabIndex = 434;
            this.lab_allscount.Text = "0";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label4.Location = new System.Drawing.Point(376, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 20);
            this.label4.TabIndex = 433;
            this.label4.Text = "\u007F订单数：";
            // 
            // btn_update
            // 
            this.btn_update.Location = new System.Drawing.Point(131, 19);
            this.btn_update.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_update.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_update.Name = "btn_update";
            this.btn_update.Size = new System.Drawing.Size(100, 30);
            this.btn_update.TabIndex = 351;
            this.btn_update.Text = "修改";
            this.btn_update.Click += new System.EventHandler(this.btn_update_Click);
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
            // btn_add
            // 
            this.btn_add.Location = new System.Drawing.Point(25, 19);
            this.btn_add.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_add.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(100, 30);
            this.btn_add.TabIndex = 349;
            this.btn_add.Text = "新建";
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.button103);
            this.panelEx3.Controls.Add(this.button101);
            this.panelEx3.Controls.Add(this.cm_pbstate);
            this.panelEx3.Controls.Add(this.label2);
            this.panelEx3.Controls.Add(this.date_type);
            this.panelEx3.Controls.Add(this.cm_selstaff);
            this.panelEx3.Controls.Add(this.labelX1);
            this.panelEx3.Controls.Add(this.superTimeDay1);
            this.panelEx3.Controls.Add(this.lab_count);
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
            // button103
            // 
            this.button103.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.button103.Location = new System.Drawing.Point(909, 50);
            this.button103.MaximumSize = new System.Drawing.Size(100, 30);
            this.button103.MinimumSize = new System.Drawing.Size(100, 30);
            this.button103.Name = "button103";
            this.button103.Size = new System.Drawing.Size(100, 30);
            this.button103.TabIndex = 460;
            this.button103.Text = "定义样式";
            this.button103.Click += new System.EventHandler(this.button103_Click);
            // 
            // button101
            // 
            this.button101.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.button101.Location = new System.Drawing.Point(803, 50);
            this.button101.MaximumSize = new System.Drawing.Size(100, 30);
            this.button101.MinimumSize = new System.Drawing.Size(100, 30);
            this.button101.Name = "button101";
            this.button101.Size = new System.Drawing.Size(100, 30);
            this.button101.TabIndex = 459;
            this.button101.Text = "保存样式";
            this.button101.Click += new System.EventHandler(this.button101_Click);
            // 
            // cm_pbstate
            // 
            this.cm_pbstate.Location = new System.Drawing.Point(1086, 13);
            this.cm_pbstate.Name = "cm_pbstate";
            this.cm_pbstate.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cm_pbstate.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cm_pbstate.Properties.Appearance.Options.UseFont = true;
            this.cm_pbstate.Properties.Appearance.Options.UseForeColor = true;
            this.cm_pbstate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_pbstate.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value", "状态")});
            this.cm_pbstate.Properties.NullText = "--选择选择--";
            this.cm_pbstate.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_pbstate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_pbstate.Size = new System.Drawing.Size(112, 26);
            this.cm_pbstate.TabIndex = 450;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label2.Location = new System.Drawing.Point(1004, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 20);
            this.label2.TabIndex = 449;
            this.label2.Text = "排版状态：";
            // 
            // date_type
            // 
            this.date_type.Location = new System.Drawing.Point(591, 12);
            this.date_type.Name = "date_type";
            this.date_type.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.date_type.Properties.Appearance.Options.UseFont = true;
            this.date_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_type.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value", "日期类型")});
            this.date_type.Properties.NullText = "";
            this.date_type.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.date_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.date_type.Size = new System.Drawing.Size(127, 26);
            this.date_type.TabIndex = 448;
            // 
            // cm_selstaff
            // 
            this.cm_selstaff.Location = new System.Drawing.Point(381, 51);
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
            this.cm_selstaff.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_selstaff.Size = new System.Drawing.Size(204, 26);
            this.cm_selstaff.TabIndex = 443;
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
            this.labelX1.Location = new System.Drawing.Point(294, 53);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(77, 22);
            this.labelX1.TabIndex = 444;
            this.labelX1.Text = "排版人员：";
            // 
            // superTimeDay1
            // 
            this.superTimeDay1.EditValue = new System.DateTime(2017, 12, 1, 19, 28, 3, 0);
            this.superTimeDay1.Location = new System.Drawing.Point(724, 13);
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
            // lab_count
            // 
            this.lab_count.AutoSize = true;
            this.lab_count.BackColor = System.Drawing.Color.Transparent;
            this.lab_count.BackgroundStyle.Class = "";
            this.lab_count.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lab_count.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_count.ForeColor = System.Drawing.Color.Red;
            this.lab_count.Location = new System.Drawing.Point(1162, 52);
            this.lab_count.Name = "lab_count";
            this.lab_count.Size = new System.Drawing.Size(15, 22);
            this.lab_count.TabIndex = 434;
            this.lab_count.Text = "0";
            this.lab_count.Visible = false;
            // 
            // btn_daorul
            // 
            this.btn_daorul.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.btn_daorul.Location = new System.Drawing.Point(697, 50);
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
            this.btn_sel.Location = new System.Drawing.Point(591, 50);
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
            this.txt_order.Size = new System.Drawing.Size(193, 30);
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
            this.superTimeDay2.Location = new System.Drawing.Point(865, 13);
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
            this.lookUpEdit1.Size = new System.Drawing.Size(193, 26);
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
            // 
            // cm_shop
            // 
            this.cm_shop.Location = new System.Drawing.Point(381, 13);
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
            this.cm_shop.Size = new System.Drawing.Size(204, 26);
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
            this.labelX16.Location = new System.Drawing.Point(294, 14);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(77, 22);
            this.labelX16.TabIndex = 425;
            this.labelX16.Text = "服务店面：";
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
            // Frm_SmXCPBinfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "Frm_SmXCPBinfo";
            this.Size = new System.Drawing.Size(1280, 800);
            this.Load += new System.EventHandler(this.Frm_SmXCPBinfo_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvxcpb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_xcpb)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cm_pbstate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_selstaff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_order.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_shop.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private DorvaTixControls.Button.button10 btn_update;
        private DorvaTixControls.Controls.button.button4 btn_cancels;
        private DorvaTixControls.Button.button10 btn_add;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevExpress.XtraEditors.DateEdit superTimeDay1;
        private DevComponents.DotNetBar.LabelX lab_count;
        private DorvaTixControls.Button.button10 btn_daorul;
        private DorvaTixControls.Controls.button.button1 btn_sel;
        private DevExpress.XtraEditors.TextEdit txt_order;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.DateEdit superTimeDay2;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
        private System.Windows.Forms.Label label17;
        private DevExpress.XtraEditors.LookUpEdit cm_shop;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevExpress.XtraGrid.GridControl dgvxcpb;
        private DevExpress.XtraGrid.Views.Grid.GridView grid_xcpb;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn52;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn54;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn55;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn53;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn49;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn50;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn51;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.LookUpEdit cm_selstaff;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.Label lab_allscount;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.LookUpEdit date_type;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.LookUpEdit cm_pbstate;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private DorvaTixControls.Button.button10 button103;
        private DorvaTixControls.Button.button10 button101;
        private DevExpress.XtraGrid.Columns.GridColumn bbname;
        private DevExpress.XtraGrid.Columns.GridColumn wname;
        private DevExpress.XtraGrid.Columns.GridColumn mname;
        private DevExpress.XtraGrid.Columns.GridColumn wphone;
        private DevExpress.XtraGrid.Columns.GridColumn mphone;
    }
}
