namespace FenlaRa.A_PaiCheng
{
    partial class Frm_PcDayTimeSet
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.button101 = new DorvaTixControls.Button.button10();
            this.cm_jibie = new DevExpress.XtraEditors.LookUpEdit();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txt_count = new DevExpress.XtraEditors.TextEdit();
            this.txt_time = new DevExpress.XtraEditors.TextEdit();
            this.cm_area = new DevExpress.XtraEditors.LookUpEdit();
            this.btn_cancels = new DorvaTixControls.Controls.button.button4();
            this.btn_addPhoto = new DorvaTixControls.Button.button10();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.dgvPhoto = new DevExpress.XtraGrid.GridControl();
            this.gvphoto = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn68 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lab_titinfo = new DevComponents.DotNetBar.LabelX();
            this.lab_id = new DevComponents.DotNetBar.LabelX();
            this.lab_allcount = new DevComponents.DotNetBar.LabelX();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cm_jibie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_count.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_time.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_area.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPhoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvphoto)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.button101);
            this.panelEx3.Controls.Add(this.cm_jibie);
            this.panelEx3.Controls.Add(this.labelX1);
            this.panelEx3.Controls.Add(this.txt_count);
            this.panelEx3.Controls.Add(this.txt_time);
            this.panelEx3.Controls.Add(this.cm_area);
            this.panelEx3.Controls.Add(this.btn_cancels);
            this.panelEx3.Controls.Add(this.btn_addPhoto);
            this.panelEx3.Controls.Add(this.labelX13);
            this.panelEx3.Controls.Add(this.labelX3);
            this.panelEx3.Controls.Add(this.labelX4);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx3.Location = new System.Drawing.Point(0, 640);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(1070, 68);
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
            // button101
            // 
            this.button101.Location = new System.Drawing.Point(809, 12);
            this.button101.MaximumSize = new System.Drawing.Size(100, 30);
            this.button101.MinimumSize = new System.Drawing.Size(100, 30);
            this.button101.Name = "button101";
            this.button101.Size = new System.Drawing.Size(100, 30);
            this.button101.TabIndex = 439;
            this.button101.Text = "修改";
            this.button101.Click += new System.EventHandler(this.button101_Click);
            // 
            // cm_jibie
            // 
            this.cm_jibie.Location = new System.Drawing.Point(550, 14);
            this.cm_jibie.Name = "cm_jibie";
            this.cm_jibie.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cm_jibie.Properties.Appearance.Options.UseFont = true;
            this.cm_jibie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_jibie.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("pclevel_name", "级别")});
            this.cm_jibie.Properties.NullText = "--请选择--";
            this.cm_jibie.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_jibie.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_jibie.Size = new System.Drawing.Size(140, 28);
            this.cm_jibie.TabIndex = 438;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            this.labelX1.Location = new System.Drawing.Point(508, 17);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(50, 23);
            this.labelX1.TabIndex = 437;
            this.labelX1.Text = "级别：";
            // 
            // txt_count
            // 
            this.txt_count.EditValue = "1";
            this.txt_count.Location = new System.Drawing.Point(200, 14);
            this.txt_count.Name = "txt_count";
            this.txt_count.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_count.Properties.Appearance.Options.UseFont = true;
            this.txt_count.Properties.Mask.EditMask = "[0-9]*";
            this.txt_count.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_count.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_count.Properties.MaxLength = 8;
            this.txt_count.Properties.NullText = "0";
            this.txt_count.Size = new System.Drawing.Size(78, 28);
            this.txt_count.TabIndex = 431;
            this.txt_count.Leave += new System.EventHandler(this.txt_count_Leave);
            // 
            // txt_time
            // 
            this.txt_time.Location = new System.Drawing.Point(68, 14);
            this.txt_time.Name = "txt_time";
            this.txt_time.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_time.Properties.Appearance.Options.UseFont = true;
            this.txt_time.Properties.Mask.EditMask = "([0-1]{1}[0-9]{1}[0-5]{1}[0-9]{1})|(2[0-3]{1}[0-5]{1}[0-9]{1})";
            this.txt_time.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_time.Properties.MaxLength = 4;
            this.txt_time.Size = new System.Drawing.Size(78, 28);
            this.txt_time.TabIndex = 430;
            // 
            // cm_area
            // 
            this.cm_area.Location = new System.Drawing.Point(362, 14);
            this.cm_area.Name = "cm_area";
            this.cm_area.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cm_area.Properties.Appearance.Options.UseFont = true;
            this.cm_area.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_area.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("area_name", "分区")});
            this.cm_area.Properties.NullText = "--请选择--";
            this.cm_area.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_area.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_area.Size = new System.Drawing.Size(138, 28);
            this.cm_area.TabIndex = 427;
            // 
            // btn_cancels
            // 
            this.btn_cancels.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_cancels.Location = new System.Drawing.Point(915, 12);
            this.btn_cancels.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_cancels.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_cancels.Name = "btn_cancels";
            this.btn_cancels.Size = new System.Drawing.Size(100, 30);
            this.btn_cancels.TabIndex = 428;
            this.btn_cancels.Text = "删除";
            this.btn_cancels.Click += new System.EventHandler(this.btn_cancels_Click);
            // 
            // btn_addPhoto
            // 
            this.btn_addPhoto.Location = new System.Drawing.Point(703, 12);
            this.btn_addPhoto.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_addPhoto.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_addPhoto.Name = "btn_addPhoto";
            this.btn_addPhoto.Size = new System.Drawing.Size(100, 30);
            this.btn_addPhoto.TabIndex = 422;
            this.btn_addPhoto.Text = "添加";
            this.btn_addPhoto.Click += new System.EventHandler(this.btn_addPhoto_Click);
            // 
            // labelX13
            // 
            this.labelX13.AutoSize = true;
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX13.ForeColor = System.Drawing.Color.Black;
            this.labelX13.Location = new System.Drawing.Point(7, 17);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(65, 23);
            this.labelX13.TabIndex = 423;
            this.labelX13.Text = "时间点：";
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX3.ForeColor = System.Drawing.Color.Black;
            this.labelX3.Location = new System.Drawing.Point(151, 17);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(50, 23);
            this.labelX3.TabIndex = 424;
            this.labelX3.Text = "数量：";
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX4.ForeColor = System.Drawing.Color.Black;
            this.labelX4.Location = new System.Drawing.Point(284, 17);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(79, 23);
            this.labelX4.TabIndex = 426;
            this.labelX4.Text = "客户分区：";
            // 
            // dgvPhoto
            // 
            this.dgvPhoto.Location = new System.Drawing.Point(10, 86);
            this.dgvPhoto.MainView = this.gvphoto;
            this.dgvPhoto.Name = "dgvPhoto";
            this.dgvPhoto.Size = new System.Drawing.Size(1049, 548);
            this.dgvPhoto.TabIndex = 400;
            this.dgvPhoto.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvphoto});
            // 
            // gvphoto
            // 
            this.gvphoto.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
            this.gvphoto.Appearance.EvenRow.BackColor2 = System.Drawing.Color.White;
            this.gvphoto.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.gvphoto.Appearance.EvenRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gvphoto.Appearance.EvenRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.gvphoto.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvphoto.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gvphoto.Appearance.EvenRow.Options.UseFont = true;
            this.gvphoto.Appearance.EvenRow.Options.UseForeColor = true;
            this.gvphoto.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(229)))));
            this.gvphoto.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(229)))));
            this.gvphoto.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.gvphoto.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gvphoto.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvphoto.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gvphoto.Appearance.FocusedRow.Options.UseFont = true;
            this.gvphoto.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gvphoto.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvphoto.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.gvphoto.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gvphoto.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.gvphoto.Appearance.OddRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gvphoto.Appearance.OddRow.Options.UseBackColor = true;
            this.gvphoto.Appearance.OddRow.Options.UseBorderColor = true;
            this.gvphoto.Appearance.OddRow.Options.UseFont = true;
            this.gvphoto.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gvphoto.Appearance.Row.Options.UseFont = true;
            this.gvphoto.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
            this.gvphoto.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Silver;
            this.gvphoto.Appearance.SelectedRow.BorderColor = System.Drawing.Color.Silver;
            this.gvphoto.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvphoto.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvphoto.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gvphoto.Appearance.SelectedRow.Options.UseFont = true;
            this.gvphoto.ColumnPanelRowHeight = 30;
            this.gvphoto.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn7,
            this.gridColumn2,
            this.gridColumn68,
            this.gridColumn1,
            this.gridColumn4,
            this.gridColumn8,
            this.gridColumn6,
            this.gridColumn5,
            this.gridColumn3});
            this.gvphoto.GridControl = this.dgvPhoto;
            this.gvphoto.Name = "gvphoto";
            this.gvphoto.OptionsBehavior.Editable = false;
            this.gvphoto.OptionsSelection.MultiSelect = true;
            this.gvphoto.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvphoto.OptionsView.ColumnAutoWidth = false;
            this.gvphoto.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gvphoto.OptionsView.EnableAppearanceEvenRow = true;
            this.gvphoto.OptionsView.EnableAppearanceOddRow = true;
            this.gvphoto.OptionsView.ShowGroupPanel = false;
            this.gvphoto.RowHeight = 30;
            this.gvphoto.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView5_CustomDrawRowIndicator);
            this.gvphoto.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView5_FocusedRowChanged);
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "是否锁定";
            this.gridColumn7.FieldName = "islock";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 1;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "日期";
            this.gridColumn2.FieldName = "pcday";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 100;
            // 
            // gridColumn68
            // 
            this.gridColumn68.Caption = "时间点";
            this.gridColumn68.FieldName = "pctime";
            this.gridColumn68.Name = "gridColumn68";
            this.gridColumn68.Visible = true;
            this.gridColumn68.VisibleIndex = 3;
            this.gridColumn68.Width = 70;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "客户分区";
            this.gridColumn1.FieldName = "area";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 4;
            this.gridColumn1.Width = 100;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "已排订单";
            this.gridColumn4.FieldName = "orderId";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 5;
            this.gridColumn4.Width = 120;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "级别";
            this.gridColumn8.FieldName = "jibie";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 6;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "排程备注";
            this.gridColumn6.FieldName = "pcremarks";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 7;
            this.gridColumn6.Width = 200;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "shop_code";
            this.gridColumn5.FieldName = "shop_code";
            this.gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "id";
            this.gridColumn3.FieldName = "id";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // lab_titinfo
            // 
            this.lab_titinfo.AutoSize = true;
            this.lab_titinfo.BackColor = System.Drawing.Color.Transparent;
            this.lab_titinfo.BackgroundStyle.Class = "";
            this.lab_titinfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lab_titinfo.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_titinfo.ForeColor = System.Drawing.Color.Black;
            this.lab_titinfo.Location = new System.Drawing.Point(10, 52);
            this.lab_titinfo.Name = "lab_titinfo";
            this.lab_titinfo.Size = new System.Drawing.Size(207, 26);
            this.lab_titinfo.TabIndex = 401;
            this.lab_titinfo.Text = "2018-01-11 拍照排程管控";
            // 
            // lab_id
            // 
            this.lab_id.AutoSize = true;
            this.lab_id.BackColor = System.Drawing.Color.Transparent;
            this.lab_id.BackgroundStyle.Class = "";
            this.lab_id.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lab_id.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_id.ForeColor = System.Drawing.Color.Black;
            this.lab_id.Location = new System.Drawing.Point(489, 52);
            this.lab_id.Name = "lab_id";
            this.lab_id.Size = new System.Drawing.Size(16, 23);
            this.lab_id.TabIndex = 425;
            this.lab_id.Text = "0";
            this.lab_id.Visible = false;
            // 
            // lab_allcount
            // 
            this.lab_allcount.AutoSize = true;
            this.lab_allcount.BackColor = System.Drawing.Color.Transparent;
            this.lab_allcount.BackgroundStyle.Class = "";
            this.lab_allcount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lab_allcount.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_allcount.ForeColor = System.Drawing.Color.Black;
            this.lab_allcount.Location = new System.Drawing.Point(538, 52);
            this.lab_allcount.Name = "lab_allcount";
            this.lab_allcount.Size = new System.Drawing.Size(16, 23);
            this.lab_allcount.TabIndex = 432;
            this.lab_allcount.Text = "0";
            this.lab_allcount.Visible = false;
            // 
            // Frm_PcDayTimeSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 708);
            this.Controls.Add(this.lab_allcount);
            this.Controls.Add(this.lab_id);
            this.Controls.Add(this.lab_titinfo);
            this.Controls.Add(this.dgvPhoto);
            this.Controls.Add(this.panelEx3);
            this.Formtext = "当天排程设定";
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "Frm_PcDayTimeSet";
            this.Text = "修改当天排程设定";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_PcDayTimeSet_FormClosed);
            this.Load += new System.EventHandler(this.Frm_PcDayTimeSet_Load);
            this.Controls.SetChildIndex(this.panelEx3, 0);
            this.Controls.SetChildIndex(this.dgvPhoto, 0);
            this.Controls.SetChildIndex(this.lab_titinfo, 0);
            this.Controls.SetChildIndex(this.lab_id, 0);
            this.Controls.SetChildIndex(this.lab_allcount, 0);
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cm_jibie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_count.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_time.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_area.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPhoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvphoto)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevExpress.XtraGrid.GridControl dgvPhoto;
        private DevExpress.XtraGrid.Views.Grid.GridView gvphoto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn68;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevComponents.DotNetBar.LabelX lab_titinfo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.LookUpEdit cm_area;
        private DorvaTixControls.Controls.button.button4 btn_cancels;
        private DorvaTixControls.Button.button10 btn_addPhoto;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX lab_id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevComponents.DotNetBar.LabelX lab_allcount;
        private DevExpress.XtraEditors.TextEdit txt_time;
        private DevExpress.XtraEditors.TextEdit txt_count;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.LookUpEdit cm_jibie;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DorvaTixControls.Button.button10 button101;
    }
}
