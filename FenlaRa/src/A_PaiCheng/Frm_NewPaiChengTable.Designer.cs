using System.Windows.Forms;

namespace FenlaRa.A_PaiCheng
{
    public partial class Frm_NewPaiChengTable : UserControl
    {
        /// <summary>
        /// 左：拍照客户查询（dgvPhtot）；右：排程店面与月份、六周日历（dgvCalendar）、当天排程位（gridControl1）与排程按钮
        /// </summary>
        private void InitializeComponent()
        {
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.mc_shopname1 = new DevExpress.XtraEditors.LookUpEdit();
            this.cm_area = new DevExpress.XtraEditors.LookUpEdit();
            this.cm_datatype = new DevExpress.XtraEditors.LookUpEdit();
            this.txt_order = new DevExpress.XtraEditors.TextEdit();
            this.expandablePanel3 = new DevComponents.DotNetBar.ExpandablePanel();
            this.dgvCalendar = new DevExpress.XtraGrid.GridControl();
            this.gv_calendar = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn15 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn17 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn18 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn19 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn20 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn21 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn22 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn23 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn24 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn25 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn26 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn27 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn28 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.islock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn67 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn77 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn76 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn75 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.dgvPhtot = new DevExpress.XtraGrid.GridControl();
            this.gv_photo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn55 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bt_nextMonth = new DevExpress.XtraEditors.SimpleButton();
            this.bt_upMonth = new DevExpress.XtraEditors.SimpleButton();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.mc_shopname2 = new DevExpress.XtraEditors.LookUpEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.lab_listkey = new System.Windows.Forms.Label();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.pcid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lab_y = new System.Windows.Forms.Label();
            this.lab_x = new System.Windows.Forms.Label();
            this.lab_z = new System.Windows.Forms.Label();
            this.lab_day = new System.Windows.Forms.Label();
            this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cm_day2 = new DorvaTixControls.Controls.SuperTimeDay();
            this.cm_day1 = new DorvaTixControls.Controls.SuperTimeDay();
            this.panel2 = new System.Windows.Forms.Panel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lab_pid = new System.Windows.Forms.Label();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_DCExcel = new DorvaTixControls.Button.button10();
            this.btn_sel = new DorvaTixControls.Controls.button.button1();
            this.button101 = new DorvaTixControls.Button.button10();
            this.button102 = new DorvaTixControls.Button.button10();
            this.btn_cancels = new DorvaTixControls.Controls.button.button4();
            this.btn_zhanwei = new DorvaTixControls.Button.button10();
            this.btn_quxiaozhanwei = new DorvaTixControls.Button.button10();
            this.panelEx3.SuspendLayout();
            this.expandablePanel3.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mc_shopname1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_area.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_datatype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_order.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPhtot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_photo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCalendar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_calendar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mc_shopname2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.Controls.Add(this.mc_shopname1);
            this.panelEx3.Controls.Add(this.cm_datatype);
            this.panelEx3.Controls.Add(this.cm_day1);
            this.panelEx3.Controls.Add(this.cm_day2);
            this.panelEx3.Controls.Add(this.cm_area);
            this.panelEx3.Controls.Add(this.txt_order);
            this.panelEx3.Controls.Add(this.checkBox1);
            this.panelEx3.Controls.Add(this.btn_sel);
            this.panelEx3.Controls.Add(this.btn_DCExcel);
            this.panelEx3.Controls.Add(this.button101);
            this.panelEx3.Controls.Add(this.lab_listkey);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx3.Location = new System.Drawing.Point(0, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(1380, 40);
            this.panelEx3.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(50, 50, 50);
            // 
            // mc_shopname1
            // 
            this.mc_shopname1.Location = new System.Drawing.Point(0, 6);
            this.mc_shopname1.Name = "mc_shopname1";
            this.mc_shopname1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mc_shopname1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("shop_name", "门店")});
            this.mc_shopname1.Properties.NullText = "请选择店面";
            this.mc_shopname1.Size = new System.Drawing.Size(150, 26);
            // 
            // cm_datatype
            // 
            this.cm_datatype.Location = new System.Drawing.Point(155, 6);
            this.cm_datatype.Name = "cm_datatype";
            this.cm_datatype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_datatype.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value", "日期类型")});
            this.cm_datatype.Properties.NullText = "--日期类型--";
            this.cm_datatype.Size = new System.Drawing.Size(94, 26);
            // 
            // cm_day1
            // 
            this.cm_day1.BackColor = System.Drawing.Color.White;
            this.cm_day1.Location = new System.Drawing.Point(255, 6);
            this.cm_day1.Name = "cm_day1";
            this.cm_day1.ShowVisible = true;
            this.cm_day1.Size = new System.Drawing.Size(102, 26);
            // 
            // cm_day2
            // 
            this.cm_day2.BackColor = System.Drawing.Color.White;
            this.cm_day2.Location = new System.Drawing.Point(362, 6);
            this.cm_day2.Name = "cm_day2";
            this.cm_day2.ShowVisible = true;
            this.cm_day2.Size = new System.Drawing.Size(102, 26);
            // 
            // cm_area
            // 
            this.cm_area.Location = new System.Drawing.Point(470, 6);
            this.cm_area.Name = "cm_area";
            this.cm_area.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_area.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("area_name", "客户分区")});
            this.cm_area.Properties.NullText = "";
            this.cm_area.Size = new System.Drawing.Size(120, 26);
            // 
            // txt_order
            // 
            this.txt_order.EditValue = "";
            this.txt_order.Location = new System.Drawing.Point(596, 6);
            this.txt_order.Name = "txt_order";
            this.txt_order.Size = new System.Drawing.Size(160, 26);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(762, 9);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Text = "最新服次";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // btn_sel
            // 
            this.btn_sel.Location = new System.Drawing.Point(850, 4);
            this.btn_sel.Name = "btn_sel";
            this.btn_sel.Size = new System.Drawing.Size(90, 30);
            this.btn_sel.Text = "查询";
            this.btn_sel.Click += new System.EventHandler(this.btn_sel_Click);
            // 
            // btn_DCExcel
            // 
            this.btn_DCExcel.Location = new System.Drawing.Point(945, 4);
            this.btn_DCExcel.Name = "btn_DCExcel";
            this.btn_DCExcel.Size = new System.Drawing.Size(90, 30);
            this.btn_DCExcel.Text = "导出excel";
            this.btn_DCExcel.Click += new System.EventHandler(this.btn_DCExcel_Click);
            // 
            // button101
            // 
            this.button101.Location = new System.Drawing.Point(1040, 4);
            this.button101.Name = "button101";
            this.button101.Size = new System.Drawing.Size(90, 30);
            this.button101.Text = "隐藏日历";
            this.button101.Click += new System.EventHandler(this.button101_Click);
            // 
            // lab_listkey
            // 
            this.lab_listkey.AutoSize = true;
            this.lab_listkey.Location = new System.Drawing.Point(1140, 12);
            this.lab_listkey.Name = "lab_listkey";
            this.lab_listkey.Text = "0";
            this.lab_listkey.Visible = false;
            // 
            // expandablePanel3
            // 
            this.expandablePanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanel3.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.BottomToTop;
            this.expandablePanel3.Controls.Add(this.gridControl1);
            this.expandablePanel3.Controls.Add(this.panel2);
            this.expandablePanel3.Controls.Add(this.dgvCalendar);
            this.expandablePanel3.Controls.Add(this.panelEx2);
            this.expandablePanel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.expandablePanel3.Location = new System.Drawing.Point(695, 40);
            this.expandablePanel3.Name = "expandablePanel3";
            this.expandablePanel3.Size = new System.Drawing.Size(685, 760);
            this.expandablePanel3.Style.BackColor1.Color = System.Drawing.Color.White;
            this.expandablePanel3.Style.BackColor2.Color = System.Drawing.Color.White;
            this.expandablePanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandablePanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(50, 50, 50);
            this.expandablePanel3.TitleStyle.BackColor1.Color = System.Drawing.SystemColors.Control;
            this.expandablePanel3.TitleStyle.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.expandablePanel3.TitleText = "拍照排程资料";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.Controls.Add(this.label3);
            this.panelEx2.Controls.Add(this.mc_shopname2);
            this.panelEx2.Controls.Add(this.bt_upMonth);
            this.panelEx2.Controls.Add(this.dateEdit1);
            this.panelEx2.Controls.Add(this.bt_nextMonth);
            this.panelEx2.Controls.Add(this.label1);
            this.panelEx2.Controls.Add(this.textEdit1);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(685, 45);
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(50, 50, 50);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 14);
            this.label3.Name = "label3";
            this.label3.Text = "拍照店：";
            // 
            // mc_shopname2
            // 
            this.mc_shopname2.Location = new System.Drawing.Point(60, 10);
            this.mc_shopname2.Name = "mc_shopname2";
            this.mc_shopname2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mc_shopname2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("shop_name", "门店")});
            this.mc_shopname2.Properties.NullText = "请选择店面";
            this.mc_shopname2.Size = new System.Drawing.Size(160, 26);
            // 
            // bt_upMonth
            // 
            this.bt_upMonth.Location = new System.Drawing.Point(226, 8);
            this.bt_upMonth.Name = "bt_upMonth";
            this.bt_upMonth.Size = new System.Drawing.Size(58, 28);
            this.bt_upMonth.Text = "上一月";
            this.bt_upMonth.Click += new System.EventHandler(this.bt_upMonth_Click);
            // 
            // dateEdit1
            // 
            this.dateEdit1.EditValue = new System.DateTime(2017, 12, 1, 0, 0, 0, 0);
            this.dateEdit1.Location = new System.Drawing.Point(288, 10);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dateEdit1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit1.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dateEdit1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit1.Size = new System.Drawing.Size(106, 24);
            // 
            // bt_nextMonth
            // 
            this.bt_nextMonth.Location = new System.Drawing.Point(398, 8);
            this.bt_nextMonth.Name = "bt_nextMonth";
            this.bt_nextMonth.Size = new System.Drawing.Size(58, 28);
            this.bt_nextMonth.Text = "下一月";
            this.bt_nextMonth.Click += new System.EventHandler(this.bt_nextMonth_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(462, 14);
            this.label1.Name = "label1";
            this.label1.Text = "订单定位：";
            // 
            // textEdit1
            // 
            this.textEdit1.EditValue = "";
            this.textEdit1.Location = new System.Drawing.Point(528, 10);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(150, 24);
            this.textEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit1_KeyDown);
            // 
            // dgvCalendar
            // 
            this.dgvCalendar.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvCalendar.MainView = this.gv_calendar;
            this.dgvCalendar.Name = "dgvCalendar";
            this.dgvCalendar.Size = new System.Drawing.Size(685, 300);
            this.dgvCalendar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_calendar});
            // 
            // gv_calendar
            // 
            this.gv_calendar.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(80, 207, 116);
            this.gv_calendar.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gv_calendar.Appearance.Row.Options.UseTextOptions = true;
            this.gv_calendar.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_calendar.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1, this.gridBand2, this.gridBand3, this.gridBand4, this.gridBand5, this.gridBand6, this.gridBand7});
            this.gv_calendar.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bandedGridColumn15,
            this.bandedGridColumn16,
            this.bandedGridColumn17,
            this.bandedGridColumn18,
            this.bandedGridColumn19,
            this.bandedGridColumn20,
            this.bandedGridColumn21,
            this.bandedGridColumn22,
            this.bandedGridColumn23,
            this.bandedGridColumn24,
            this.bandedGridColumn25,
            this.bandedGridColumn26,
            this.bandedGridColumn27,
            this.bandedGridColumn28});
            this.gv_calendar.GridControl = this.dgvCalendar;
            this.gv_calendar.Name = "gv_calendar";
            this.gv_calendar.OptionsBehavior.Editable = false;
            this.gv_calendar.OptionsView.AllowCellMerge = true;
            this.gv_calendar.OptionsView.ShowColumnHeaders = false;
            this.gv_calendar.OptionsView.ShowGroupPanel = false;
            this.gv_calendar.OptionsView.ShowIndicator = false;
            this.gv_calendar.RowHeight = 20;
            this.gv_calendar.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gv_calendar_RowCellClick);
            this.gv_calendar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gv_calendar_MouseDown);
            this.gv_calendar.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gv_calendar_RowCellStyle);
            this.gv_calendar.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gv_calendar_CustomColumnDisplayText);
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand1.Caption = "星期一";
            this.gridBand1.Columns.Add(this.bandedGridColumn15);
            this.gridBand1.Columns.Add(this.bandedGridColumn16);
            this.gridBand1.MinWidth = 80;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.RowCount = 2;
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 90;
            // 
            // bandedGridColumn15
            // 
            this.bandedGridColumn15.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumn15.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn15.Caption = "一";
            this.bandedGridColumn15.FieldName = "yi";
            this.bandedGridColumn15.Name = "bandedGridColumn15";
            this.bandedGridColumn15.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.bandedGridColumn15.Visible = true;
            this.bandedGridColumn15.Width = 55;
            // 
            // bandedGridColumn16
            // 
            this.bandedGridColumn16.Caption = "一";
            this.bandedGridColumn16.FieldName = "yis";
            this.bandedGridColumn16.Name = "bandedGridColumn16";
            this.bandedGridColumn16.Visible = true;
            this.bandedGridColumn16.Width = 35;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Caption = "星期二";
            this.gridBand2.Columns.Add(this.bandedGridColumn17);
            this.gridBand2.Columns.Add(this.bandedGridColumn18);
            this.gridBand2.MinWidth = 80;
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.RowCount = 2;
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 90;
            // 
            // bandedGridColumn17
            // 
            this.bandedGridColumn17.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumn17.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn17.Caption = "二";
            this.bandedGridColumn17.FieldName = "er";
            this.bandedGridColumn17.Name = "bandedGridColumn17";
            this.bandedGridColumn17.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.bandedGridColumn17.Visible = true;
            this.bandedGridColumn17.Width = 55;
            // 
            // bandedGridColumn18
            // 
            this.bandedGridColumn18.Caption = "二";
            this.bandedGridColumn18.FieldName = "ers";
            this.bandedGridColumn18.Name = "bandedGridColumn18";
            this.bandedGridColumn18.Visible = true;
            this.bandedGridColumn18.Width = 35;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Caption = "星期三";
            this.gridBand3.Columns.Add(this.bandedGridColumn19);
            this.gridBand3.Columns.Add(this.bandedGridColumn20);
            this.gridBand3.MinWidth = 80;
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.RowCount = 2;
            this.gridBand3.VisibleIndex = 2;
            this.gridBand3.Width = 90;
            // 
            // bandedGridColumn19
            // 
            this.bandedGridColumn19.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumn19.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn19.Caption = "三";
            this.bandedGridColumn19.FieldName = "san";
            this.bandedGridColumn19.Name = "bandedGridColumn19";
            this.bandedGridColumn19.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.bandedGridColumn19.Visible = true;
            this.bandedGridColumn19.Width = 55;
            // 
            // bandedGridColumn20
            // 
            this.bandedGridColumn20.Caption = "三";
            this.bandedGridColumn20.FieldName = "sans";
            this.bandedGridColumn20.Name = "bandedGridColumn20";
            this.bandedGridColumn20.Visible = true;
            this.bandedGridColumn20.Width = 35;
            // 
            // gridBand4
            // 
            this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand4.Caption = "星期四";
            this.gridBand4.Columns.Add(this.bandedGridColumn21);
            this.gridBand4.Columns.Add(this.bandedGridColumn22);
            this.gridBand4.MinWidth = 80;
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.RowCount = 2;
            this.gridBand4.VisibleIndex = 3;
            this.gridBand4.Width = 90;
            // 
            // bandedGridColumn21
            // 
            this.bandedGridColumn21.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumn21.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn21.Caption = "四";
            this.bandedGridColumn21.FieldName = "si";
            this.bandedGridColumn21.Name = "bandedGridColumn21";
            this.bandedGridColumn21.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.bandedGridColumn21.Visible = true;
            this.bandedGridColumn21.Width = 55;
            // 
            // bandedGridColumn22
            // 
            this.bandedGridColumn22.Caption = "四";
            this.bandedGridColumn22.FieldName = "sis";
            this.bandedGridColumn22.Name = "bandedGridColumn22";
            this.bandedGridColumn22.Visible = true;
            this.bandedGridColumn22.Width = 35;
            // 
            // gridBand5
            // 
            this.gridBand5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand5.Caption = "星期五";
            this.gridBand5.Columns.Add(this.bandedGridColumn23);
            this.gridBand5.Columns.Add(this.bandedGridColumn24);
            this.gridBand5.MinWidth = 80;
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.RowCount = 2;
            this.gridBand5.VisibleIndex = 4;
            this.gridBand5.Width = 90;
            // 
            // bandedGridColumn23
            // 
            this.bandedGridColumn23.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumn23.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn23.Caption = "五";
            this.bandedGridColumn23.FieldName = "wu";
            this.bandedGridColumn23.Name = "bandedGridColumn23";
            this.bandedGridColumn23.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.bandedGridColumn23.Visible = true;
            this.bandedGridColumn23.Width = 55;
            // 
            // bandedGridColumn24
            // 
            this.bandedGridColumn24.Caption = "五";
            this.bandedGridColumn24.FieldName = "wus";
            this.bandedGridColumn24.Name = "bandedGridColumn24";
            this.bandedGridColumn24.Visible = true;
            this.bandedGridColumn24.Width = 35;
            // 
            // gridBand6
            // 
            this.gridBand6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand6.Caption = "星期六";
            this.gridBand6.Columns.Add(this.bandedGridColumn25);
            this.gridBand6.Columns.Add(this.bandedGridColumn26);
            this.gridBand6.MinWidth = 80;
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.RowCount = 2;
            this.gridBand6.VisibleIndex = 5;
            this.gridBand6.Width = 90;
            // 
            // bandedGridColumn25
            // 
            this.bandedGridColumn25.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumn25.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn25.Caption = "六";
            this.bandedGridColumn25.FieldName = "liu";
            this.bandedGridColumn25.Name = "bandedGridColumn25";
            this.bandedGridColumn25.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.bandedGridColumn25.Visible = true;
            this.bandedGridColumn25.Width = 55;
            // 
            // bandedGridColumn26
            // 
            this.bandedGridColumn26.Caption = "六";
            this.bandedGridColumn26.FieldName = "lius";
            this.bandedGridColumn26.Name = "bandedGridColumn26";
            this.bandedGridColumn26.Visible = true;
            this.bandedGridColumn26.Width = 35;
            // 
            // gridBand7
            // 
            this.gridBand7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand7.Caption = "星期日";
            this.gridBand7.Columns.Add(this.bandedGridColumn27);
            this.gridBand7.Columns.Add(this.bandedGridColumn28);
            this.gridBand7.MinWidth = 80;
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.RowCount = 2;
            this.gridBand7.VisibleIndex = 6;
            this.gridBand7.Width = 90;
            // 
            // bandedGridColumn27
            // 
            this.bandedGridColumn27.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumn27.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn27.Caption = "日";
            this.bandedGridColumn27.FieldName = "qi";
            this.bandedGridColumn27.Name = "bandedGridColumn27";
            this.bandedGridColumn27.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.bandedGridColumn27.Visible = true;
            this.bandedGridColumn27.Width = 55;
            // 
            // bandedGridColumn28
            // 
            this.bandedGridColumn28.Caption = "日";
            this.bandedGridColumn28.FieldName = "qis";
            this.bandedGridColumn28.Name = "bandedGridColumn28";
            this.bandedGridColumn28.Visible = true;
            this.bandedGridColumn28.Width = 35;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.button102);
            this.panel2.Controls.Add(this.btn_zhanwei);
            this.panel2.Controls.Add(this.btn_quxiaozhanwei);
            this.panel2.Controls.Add(this.btn_cancels);
            this.panel2.Controls.Add(this.lab_day);
            this.panel2.Controls.Add(this.lab_x);
            this.panel2.Controls.Add(this.lab_y);
            this.panel2.Controls.Add(this.lab_z);
            this.panel2.Controls.Add(this.lab_pid);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(685, 42);
            // 
            // button102
            // 
            this.button102.Location = new System.Drawing.Point(6, 6);
            this.button102.Name = "button102";
            this.button102.Size = new System.Drawing.Size(90, 30);
            this.button102.Text = "排程";
            this.button102.Click += new System.EventHandler(this.button102_Click);
            // 
            // btn_zhanwei
            // 
            this.btn_zhanwei.Location = new System.Drawing.Point(102, 6);
            this.btn_zhanwei.Name = "btn_zhanwei";
            this.btn_zhanwei.Size = new System.Drawing.Size(90, 30);
            this.btn_zhanwei.Text = "占位";
            this.btn_zhanwei.Click += new System.EventHandler(this.btn_zhanwei_Click);
            // 
            // btn_quxiaozhanwei
            // 
            this.btn_quxiaozhanwei.Location = new System.Drawing.Point(198, 6);
            this.btn_quxiaozhanwei.Name = "btn_quxiaozhanwei";
            this.btn_quxiaozhanwei.Size = new System.Drawing.Size(90, 30);
            this.btn_quxiaozhanwei.Text = "取消占位";
            this.btn_quxiaozhanwei.Click += new System.EventHandler(this.btn_quxiaozhanwei_Click);
            // 
            // btn_cancels
            // 
            this.btn_cancels.Location = new System.Drawing.Point(294, 6);
            this.btn_cancels.Name = "btn_cancels";
            this.btn_cancels.Size = new System.Drawing.Size(90, 30);
            this.btn_cancels.Text = "删除排程";
            this.btn_cancels.Click += new System.EventHandler(this.btn_cancels_Click);
            // 
            // lab_day
            // 
            this.lab_day.AutoSize = true;
            this.lab_day.Location = new System.Drawing.Point(400, 14);
            this.lab_day.Name = "lab_day";
            this.lab_day.Text = "0";
            this.lab_day.Visible = false;
            // 
            // lab_x
            // 
            this.lab_x.AutoSize = true;
            this.lab_x.Location = new System.Drawing.Point(480, 14);
            this.lab_x.Name = "lab_x";
            this.lab_x.Text = "0";
            this.lab_x.Visible = false;
            // 
            // lab_y
            // 
            this.lab_y.AutoSize = true;
            this.lab_y.Location = new System.Drawing.Point(520, 14);
            this.lab_y.Name = "lab_y";
            this.lab_y.Text = "0";
            this.lab_y.Visible = false;
            // 
            // lab_z
            // 
            this.lab_z.AutoSize = true;
            this.lab_z.Location = new System.Drawing.Point(560, 14);
            this.lab_z.Name = "lab_z";
            this.lab_z.Text = "0";
            this.lab_z.Visible = false;
            // 
            // lab_pid
            // 
            this.lab_pid.AutoSize = true;
            this.lab_pid.Location = new System.Drawing.Point(600, 14);
            this.lab_pid.Name = "lab_pid";
            this.lab_pid.Text = "0";
            this.lab_pid.Visible = false;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1,
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3,
            this.repositoryItemPictureEdit1,
            this.repositoryItemImageEdit1,
            this.repositoryItemImageEdit2});
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(255, 239, 229);
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.ColumnPanelRowHeight = 30;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.islock,
            this.gridColumn28,
            this.gridColumn29,
            this.gridColumn30,
            this.gridColumn67,
            this.gridColumn32,
            this.gridColumn77,
            this.gridColumn76,
            this.gridColumn75,
            this.gridColumn33,
            this.gridColumn31,
            this.gridColumn39,
            this.gridColumn38,
            this.gridColumn37,
            this.gridColumn36,
            this.gridColumn35,
            this.pcid,
            this.gridColumn34,
            this.gridColumn40,
            this.gridColumn2,
            this.gridColumn3});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 30;
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            this.gridView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView1_MouseDown);
            // 
            // islock
            // 
            this.islock.Caption = "占位";
            this.islock.FieldName = "islock";
            this.islock.Name = "islock";
            this.islock.Visible = true;
            this.islock.VisibleIndex = 0;
            this.islock.Width = 45;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "时间";
            this.gridColumn28.FieldName = "pctime";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 1;
            this.gridColumn28.Width = 60;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "管控分区";
            this.gridColumn29.FieldName = "pcarea";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 2;
            this.gridColumn29.Width = 80;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "订单号";
            this.gridColumn30.FieldName = "orderId";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 3;
            this.gridColumn30.Width = 110;
            // 
            // gridColumn67
            // 
            this.gridColumn67.Caption = "服次";
            this.gridColumn67.FieldName = "currentfc";
            this.gridColumn67.Name = "gridColumn67";
            this.gridColumn67.Visible = true;
            this.gridColumn67.VisibleIndex = 4;
            this.gridColumn67.Width = 45;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "拍照类型";
            this.gridColumn32.FieldName = "phototype";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 5;
            this.gridColumn32.Width = 70;
            // 
            // gridColumn77
            // 
            this.gridColumn77.Caption = "拍照日期";
            this.gridColumn77.FieldName = "photodate";
            this.gridColumn77.Name = "gridColumn77";
            this.gridColumn77.Visible = true;
            this.gridColumn77.VisibleIndex = 6;
            this.gridColumn77.Width = 80;
            // 
            // gridColumn76
            // 
            this.gridColumn76.Caption = "拍照时间";
            this.gridColumn76.FieldName = "phototime";
            this.gridColumn76.Name = "gridColumn76";
            this.gridColumn76.Visible = true;
            this.gridColumn76.VisibleIndex = 7;
            this.gridColumn76.Width = 70;
            // 
            // gridColumn75
            // 
            this.gridColumn75.Caption = "拍照状态";
            this.gridColumn75.FieldName = "photostate";
            this.gridColumn75.Name = "gridColumn75";
            this.gridColumn75.Visible = true;
            this.gridColumn75.VisibleIndex = 8;
            this.gridColumn75.Width = 70;
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "宝宝姓名";
            this.gridColumn33.FieldName = "bbname";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 9;
            this.gridColumn33.Width = 80;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "妈妈姓名";
            this.gridColumn31.FieldName = "wname";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 10;
            this.gridColumn31.Width = 80;
            // 
            // gridColumn39
            // 
            this.gridColumn39.Caption = "爸爸姓名";
            this.gridColumn39.FieldName = "mname";
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.Visible = true;
            this.gridColumn39.VisibleIndex = 11;
            this.gridColumn39.Width = 80;
            // 
            // gridColumn38
            // 
            this.gridColumn38.Caption = "客户分区";
            this.gridColumn38.FieldName = "area";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.Visible = true;
            this.gridColumn38.VisibleIndex = 12;
            this.gridColumn38.Width = 80;
            // 
            // gridColumn37
            // 
            this.gridColumn37.Caption = "摄影师";
            this.gridColumn37.FieldName = "cameraman";
            this.gridColumn37.Name = "gridColumn37";
            this.gridColumn37.Visible = true;
            this.gridColumn37.VisibleIndex = 13;
            this.gridColumn37.Width = 70;
            // 
            // gridColumn36
            // 
            this.gridColumn36.Caption = "摄影助理";
            this.gridColumn36.FieldName = "photoassistant";
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.Visible = true;
            this.gridColumn36.VisibleIndex = 14;
            this.gridColumn36.Width = 70;
            // 
            // gridColumn35
            // 
            this.gridColumn35.Caption = "备注";
            this.gridColumn35.FieldName = "pcremarks";
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.Visible = true;
            this.gridColumn35.VisibleIndex = 15;
            this.gridColumn35.Width = 100;
            // 
            // pcid
            // 
            this.pcid.Caption = "排程编号";
            this.pcid.FieldName = "pcid";
            this.pcid.Name = "pcid";
            this.pcid.Visible = false;
            this.pcid.Width = 60;
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "排程日期";
            this.gridColumn34.FieldName = "pcday";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.Visible = false;
            this.gridColumn34.Width = 80;
            // 
            // gridColumn40
            // 
            this.gridColumn40.Caption = "拍照编号";
            this.gridColumn40.FieldName = "photoid";
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.Visible = false;
            this.gridColumn40.Width = 60;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "ttt";
            this.gridColumn2.FieldName = "ttt";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = false;
            this.gridColumn2.Width = 40;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "末次";
            this.gridColumn3.FieldName = "islast";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = false;
            this.gridColumn3.Width = 45;
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            this.repositoryItemImageEdit2.Name = "repositoryItemImageEdit2";
            // 
            // dgvPhtot
            // 
            this.dgvPhtot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPhtot.MainView = this.gv_photo;
            this.dgvPhtot.Name = "dgvPhtot";
            this.dgvPhtot.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_photo});
            // 
            // gv_photo
            // 
            this.gv_photo.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.gv_photo.Appearance.HeaderPanel.Options.UseFont = true;
            this.gv_photo.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.gv_photo.Appearance.Row.Options.UseFont = true;
            this.gv_photo.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(255, 239, 229);
            this.gv_photo.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gv_photo.ColumnPanelRowHeight = 30;
            this.gv_photo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.gridColumn1,
            this.gridColumn13,
            this.gridColumn18,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn15,
            this.gridColumn12,
            this.gridColumn14,
            this.gridColumn11,
            this.gridColumn55});
            this.gv_photo.GridControl = this.dgvPhtot;
            this.gv_photo.Name = "gv_photo";
            this.gv_photo.OptionsBehavior.Editable = false;
            this.gv_photo.OptionsView.ColumnAutoWidth = false;
            this.gv_photo.OptionsView.ShowGroupPanel = false;
            this.gv_photo.RowHeight = 30;
            this.gv_photo.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gv_photo_CustomDrawRowIndicator);
            this.gv_photo.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gv_photo_CustomColumnDisplayText);
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "订单号";
            this.gridColumn4.FieldName = "orderId";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            this.gridColumn4.Width = 110;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "服次";
            this.gridColumn1.FieldName = "FC";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 50;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "当前服次";
            this.gridColumn13.FieldName = "currentfc";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 2;
            this.gridColumn13.Width = 60;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "宝宝姓名";
            this.gridColumn18.FieldName = "bbname";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 3;
            this.gridColumn18.Width = 80;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "妈妈姓名";
            this.gridColumn6.FieldName = "wname";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 4;
            this.gridColumn6.Width = 80;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "妈妈电话";
            this.gridColumn7.FieldName = "wphone";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 5;
            this.gridColumn7.Width = 100;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "爸爸姓名";
            this.gridColumn8.FieldName = "mname";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 6;
            this.gridColumn8.Width = 80;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "爸爸电话";
            this.gridColumn9.FieldName = "mphone";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 7;
            this.gridColumn9.Width = 100;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "客户分区";
            this.gridColumn10.FieldName = "area";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 8;
            this.gridColumn10.Width = 80;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "订单日期";
            this.gridColumn15.FieldName = "targetdate";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 9;
            this.gridColumn15.Width = 80;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "拍照日期";
            this.gridColumn12.FieldName = "photodate";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 10;
            this.gridColumn12.Width = 80;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "拍照时间";
            this.gridColumn14.FieldName = "phototime";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 11;
            this.gridColumn14.Width = 70;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "拍照状态";
            this.gridColumn11.FieldName = "photostate";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 12;
            this.gridColumn11.Width = 70;
            // 
            // gridColumn55
            // 
            this.gridColumn55.Caption = "拍照门店";
            this.gridColumn55.FieldName = "shop_name";
            this.gridColumn55.Name = "gridColumn55";
            this.gridColumn55.Visible = true;
            this.gridColumn55.VisibleIndex = 13;
            this.gridColumn55.Width = 100;
            // 
            // Frm_NewPaiChengTable
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.dgvPhtot);
            this.Controls.Add(this.expandablePanel3);
            this.Controls.Add(this.panelEx3);
            this.Name = "Frm_NewPaiChengTable";
            this.Size = new System.Drawing.Size(1380, 800);
            this.Load += new System.EventHandler(this.Frm_NewPaiChengTable_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mc_shopname1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_area.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_datatype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_order.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPhtot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_photo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCalendar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_calendar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mc_shopname2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.expandablePanel3.ResumeLayout(false);
            this.expandablePanel3.PerformLayout();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
