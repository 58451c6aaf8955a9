namespace FenlaRa.A_Statistics
{
    partial class Frm_MaintenanceItemsStatistics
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pab_g_top = new DevComponents.DotNetBar.PanelEx();
            this.label3 = new System.Windows.Forms.Label();
            this.cmb_DateType = new DevExpress.XtraEditors.LookUpEdit();
            this.txt_Search = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.lookUpEdit1 = new DevExpress.XtraEditors.LookUpEdit();
            this.look_ShopName = new DevExpress.XtraEditors.LookUpEdit();
            this.cmb_source = new DevExpress.XtraEditors.LookUpEdit();
            this.cmb_wxsendtype = new DevExpress.XtraEditors.LookUpEdit();
            this.btn_DCExcel = new DorvaTixControls.Button.button10();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.super_EndDate = new DevExpress.XtraEditors.DateEdit();
            this.super_StartDate = new DevExpress.XtraEditors.DateEdit();
            this.btn_sel = new DorvaTixControls.Controls.button.button1();
            this.panel5 = new System.Windows.Forms.Panel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.orderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bbname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wphone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mphone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xingming = new DevExpress.XtraGrid.Columns.GridColumn();
            this.shouji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.money = new DevExpress.XtraGrid.Columns.GridColumn();
            this.total = new DevExpress.XtraGrid.Columns.GridColumn();
            this.receivedate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.takeawaydate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.takeawaytime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.whethercantake = new DevExpress.XtraGrid.Columns.GridColumn();
            this.whetheralreadytake = new DevExpress.XtraGrid.Columns.GridColumn();
            this.source = new DevExpress.XtraGrid.Columns.GridColumn();
            this.zperson = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wsfrequency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wxsendtype = new DevExpress.XtraGrid.Columns.GridColumn();
            this.remark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.miid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lab_xj = new System.Windows.Forms.Label();
            this.lab_1 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.pab_g_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_DateType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Search.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_ShopName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_source.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_wxsendtype.Properties)).BeginInit();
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
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel1.Controls.Add(this.pab_g_top, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel5, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 105F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1400, 873);
            this.tableLayoutPanel1.TabIndex = 134;
            // 
            // pab_g_top
            // 
            this.pab_g_top.CanvasColor = System.Drawing.SystemColors.Control;
            this.pab_g_top.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pab_g_top.Controls.Add(this.label3);
            this.pab_g_top.Controls.Add(this.cmb_DateType);
            this.pab_g_top.Controls.Add(this.txt_Search);
            this.pab_g_top.Controls.Add(this.label7);
            this.pab_g_top.Controls.Add(this.lookUpEdit1);
            this.pab_g_top.Controls.Add(this.look_ShopName);
            this.pab_g_top.Controls.Add(this.cmb_source);
            this.pab_g_top.Controls.Add(this.cmb_wxsendtype);
            this.pab_g_top.Controls.Add(this.btn_DCExcel);
            this.pab_g_top.Controls.Add(this.label1);
            this.pab_g_top.Controls.Add(this.label2);
            this.pab_g_top.Controls.Add(this.super_EndDate);
            this.pab_g_top.Controls.Add(this.super_StartDate);
            this.pab_g_top.Controls.Add(this.btn_sel);
            this.pab_g_top.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pab_g_top.Location = new System.Drawing.Point(3, 3);
            this.pab_g_top.Name = "pab_g_top";
            this.pab_g_top.Size = new System.Drawing.Size(1394, 99);
            // 
            // 
            // 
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
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label3.Location = new System.Drawing.Point(517, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 17);
            this.label3.TabIndex = 433;
            this.label3.Text = "日期类型：";
            // 
            // cmb_DateType
            // 
            this.cmb_DateType.Location = new System.Drawing.Point(610, 8);
            this.cmb_DateType.Name = "cmb_DateType";
            this.cmb_DateType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmb_DateType.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.cmb_DateType.Properties.Appearance.Options.UseFont = true;
            this.cmb_DateType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_DateType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value", "日期类型")});
            this.cmb_DateType.Properties.ImmediatePopup = true;
            this.cmb_DateType.Properties.NullText = "";
            this.cmb_DateType.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmb_DateType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmb_DateType.Size = new System.Drawing.Size(163, 26);
            this.cmb_DateType.TabIndex = 432;
            // 
            // txt_Search
            // 
            this.txt_Search.EditValue = "";
            this.txt_Search.Location = new System.Drawing.Point(97, 50);
            this.txt_Search.Name = "txt_Search";
            this.txt_Search.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Search.Properties.Appearance.Options.UseFont = true;
            this.txt_Search.Properties.NullText = "编号/姓名/手机号";
            this.txt_Search.Size = new System.Drawing.Size(401, 26);
            this.txt_Search.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label7.Location = new System.Drawing.Point(2, 54);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 17);
            this.label7.TabIndex = 431;
            this.label7.Text = "订单信息：";
            // 
            // lookUpEdit1
            // 
            this.lookUpEdit1.Location = new System.Drawing.Point(6, 7);
            this.lookUpEdit1.Name = "lookUpEdit1";
            this.lookUpEdit1.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit1.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("brandclass", "品牌店")});
            this.lookUpEdit1.Properties.NullText = "--事业部--";
            this.lookUpEdit1.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.lookUpEdit1.Size = new System.Drawing.Size(213, 26);
            this.lookUpEdit1.TabIndex = 430;
            this.lookUpEdit1.EditValueChanged += new System.EventHandler(this.LookUpEdit1_EditValueChanged);
            // 
            // look_ShopName
            // 
            this.look_ShopName.Location = new System.Drawing.Point(226, 7);
            this.look_ShopName.Name = "look_ShopName";
            this.look_ShopName.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.look_ShopName.Properties.Appearance.Options.UseFont = true;
            this.look_ShopName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.look_ShopName.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("shop_name", "店面")});
            this.look_ShopName.Properties.NullText = "--查询店面--";
            this.look_ShopName.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.look_ShopName.Size = new System.Drawing.Size(272, 26);
            this.look_ShopName.TabIndex = 7;
            this.look_ShopName.EditValueChanged += new System.EventHandler(this.Look_ShopName_EditValueChanged);
            // 
            // cmb_source
            // 
            this.cmb_source.Location = new System.Drawing.Point(610, 51);
            this.cmb_source.Name = "cmb_source";
            this.cmb_source.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmb_source.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.cmb_source.Properties.Appearance.Options.UseFont = true;
            this.cmb_source.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_source.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value", "维修来源")});
            this.cmb_source.Properties.ImmediatePopup = true;
            this.cmb_source.Properties.NullText = "--请选择--";
            this.cmb_source.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmb_source.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmb_source.Size = new System.Drawing.Size(163, 26);
            this.cmb_source.TabIndex = 4;
            this.cmb_source.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_wxsendtype_KeyDown);
            // 
            // cmb_wxsendtype
            // 
            this.cmb_wxsendtype.Location = new System.Drawing.Point(1165, 10);
            this.cmb_wxsendtype.Name = "cmb_wxsendtype";
            this.cmb_wxsendtype.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmb_wxsendtype.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.cmb_wxsendtype.Properties.Appearance.Options.UseFont = true;
            this.cmb_wxsendtype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_wxsendtype.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sendtype", "取件类型")});
            this.cmb_wxsendtype.Properties.ImmediatePopup = true;
            this.cmb_wxsendtype.Properties.NullText = "--请选择--";
            this.cmb_wxsendtype.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmb_wxsendtype.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmb_wxsendtype.Size = new System.Drawing.Size(163, 26);
            this.cmb_wxsendtype.TabIndex = 3;
            this.cmb_wxsendtype.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_wxsendtype_KeyDown);
            // 
            // btn_DCExcel
            // 
            this.btn_DCExcel.Location = new System.Drawing.Point(912, 49);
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
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label1.Location = new System.Drawing.Point(517, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 17);
            this.label1.TabIndex = 128;
            this.label1.Text = "维修来源：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label2.Location = new System.Drawing.Point(1071, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 17);
            this.label2.TabIndex = 130;
            this.label2.Text = "取件类型：";
            // 
            // super_EndDate
            // 
            this.super_EndDate.EditValue = null;
            this.super_EndDate.Location = new System.Drawing.Point(923, 9);
            this.super_EndDate.Name = "super_EndDate";
            this.super_EndDate.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.super_EndDate.Properties.Appearance.Options.UseFont = true;
            this.super_EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.super_EndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.super_EndDate.Size = new System.Drawing.Size(128, 24);
            this.super_EndDate.TabIndex = 2;
            // 
            // super_StartDate
            // 
            this.super_StartDate.EditValue = null;
            this.super_StartDate.Location = new System.Drawing.Point(787, 9);
            this.super_StartDate.Name = "super_StartDate";
            this.super_StartDate.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.super_StartDate.Properties.Appearance.Options.UseFont = true;
            this.super_StartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.super_StartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.super_StartDate.Size = new System.Drawing.Size(128, 24);
            this.super_StartDate.TabIndex = 1;
            // 
            // btn_sel
            // 
            this.btn_sel.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_sel.Location = new System.Drawing.Point(789, 49);
            this.btn_sel.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_sel.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_sel.Name = "btn_sel";
            this.btn_sel.Size = new System.Drawing.Size(100, 30);
            this.btn_sel.TabIndex = 8;
            this.btn_sel.Text = "查询";
            this.btn_sel.Click += new System.EventHandler(this.btn_sel_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.gridControl1);
            this.panel5.Controls.Add(this.panel1);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(3, 108);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1394, 762);
            this.panel5.TabIndex = 133;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1394, 698);
            this.gridControl1.TabIndex = 187;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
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
            this.gridColumn2,
            this.orderId,
            this.bbname,
            this.wname,
            this.mname,
            this.wphone,
            this.mphone,
            this.xingming,
            this.shouji,
            this.itemname,
            this.amount,
            this.money,
            this.total,
            this.receivedate,
            this.takeawaydate,
            this.takeawaytime,
            this.whethercantake,
            this.whetheralreadytake,
            this.source,
            this.zperson,
            this.wsfrequency,
            this.wxsendtype,
            this.remark,
            this.miid});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 30;
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "订单店面";
            this.gridColumn2.FieldName = "shop_name";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 162;
            // 
            // orderId
            // 
            this.orderId.Caption = "订单编号";
            this.orderId.FieldName = "orderId";
            this.orderId.Name = "orderId";
            this.orderId.Visible = true;
            this.orderId.VisibleIndex = 1;
            this.orderId.Width = 153;
            // 
            // bbname
            // 
            this.bbname.Caption = "宝宝姓名";
            this.bbname.FieldName = "bbname";
            this.bbname.Name = "bbname";
            this.bbname.Visible = true;
            this.bbname.VisibleIndex = 2;
            this.bbname.Width = 80;
            // 
            // wname
            // 
            this.wname.Caption = "妈妈姓名";
            this.wname.FieldName = "wname";
            this.wname.Name = "wname";
            this.wname.Visible = true;
            this.wname.VisibleIndex = 3;
            this.wname.Width = 80;
            // 
            // mname
            // 
            this.mname.Caption = "爸爸姓名";
            this.mname.FieldName = "mname";
            this.mname.Name = "mname";
            this.mname.Visible = true;
            this.mname.VisibleIndex = 4;
            this.mname.Width = 80;
            // 
            // wphone
            // 
            this.wphone.Caption = "妈妈手机";
            this.wphone.FieldName = "wphone";
            this.wphone.Name = "wphone";
            this.wphone.Visible = true;
            this.wphone.VisibleIndex = 5;
            this.wphone.Width = 90;
            // 
            // mphone
            // 
            this.mphone.Caption = "爸爸手机";
            this.mphone.FieldName = "mphone";
            this.mphone.Name = "mphone";
            this.mphone.Visible = true;
            this.mphone.VisibleIndex = 6;
            this.mphone.Width = 90;
            // 
            // xingming
            // 
            this.xingming.Caption = "客户姓名";
            this.xingming.FieldName = "xingming";
            this.xingming.Name = "xingming";
            this.xingming.Width = 112;
            // 
            // shouji
            // 
            this.shouji.Caption = "客户手机";
            this.shouji.FieldName = "shouji";
            this.shouji.Name = "shouji";
            this.shouji.Width = 201;
            // 
            // itemname
            // 
            this.itemname.Caption = "产品名称";
            this.itemname.FieldName = "itemname";
            this.itemname.Name = "itemname";
            this.itemname.Visible = true;
            this.itemname.VisibleIndex = 7;
            this.itemname.Width = 242;
            // 
            // amount
            // 
            this.amount.Caption = "数量";
            this.amount.FieldName = "amount";
            this.amount.Name = "amount";
            this.amount.Visible = true;
            this.amount.VisibleIndex = 8;
            this.amount.Width = 85;
            // 
            // money
            // 
            this.money.Caption = "维修单价";
            this.money.FieldName = "money";
            this.money.Name = "money";
            this.money.Width = 84;
            // 
            // total
            // 
            this.total.Caption = "维修总计";
            this.total.FieldName = "total";
            this.total.Name = "total";
            this.total.Width = 86;
            // 
            // receivedate
            // 
            this.receivedate.Caption = "收件日期";
            this.receivedate.DisplayFormat.FormatString = "yyyyMMdd";
            this.receivedate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.receivedate.FieldName = "receivedate";
            this.receivedate.Name = "receivedate";
            this.receivedate.Visible = true;
            this.receivedate.VisibleIndex = 9;
            this.receivedate.Width = 125;
            // 
            // takeawaydate
            // 
            this.takeawaydate.Caption = "取件日期";
            this.takeawaydate.DisplayFormat.FormatString = "yyyyMMdd";
            this.takeawaydate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.takeawaydate.FieldName = "takeawaydate";
            this.takeawaydate.Name = "takeawaydate";
            this.takeawaydate.Visible = true;
            this.takeawaydate.VisibleIndex = 10;
            this.takeawaydate.Width = 120;
            // 
            // takeawaytime
            // 
            this.takeawaytime.Caption = "取件时间";
            this.takeawaytime.FieldName = "takeawaytime";
            this.takeawaytime.Name = "takeawaytime";
            this.takeawaytime.Visible = true;
            this.takeawaytime.VisibleIndex = 11;
            this.takeawaytime.Width = 88;
            // 
            // whethercantake
            // 
            this.whethercantake.Caption = "整件完成";
            this.whethercantake.FieldName = "whethercantake";
            this.whethercantake.Name = "whethercantake";
            this.whethercantake.Visible = true;
            this.whethercantake.VisibleIndex = 12;
            this.whethercantake.Width = 95;
            // 
            // whetheralreadytake
            // 
            this.whetheralreadytake.Caption = "取件完成";
            this.whetheralreadytake.FieldName = "whetheralreadytake";
            this.whetheralreadytake.Name = "whetheralreadytake";
            this.whetheralreadytake.Visible = true;
            this.whetheralreadytake.VisibleIndex = 13;
            this.whetheralreadytake.Width = 90;
            // 
            // source
            // 
            this.source.Caption = "维修来源";
            this.source.FieldName = "source";
            this.source.Name = "source";
            this.source.Visible = true;
            this.source.VisibleIndex = 14;
            this.source.Width = 108;
            // 
            // zperson
            // 
            this.zperson.Caption = "接收人";
            this.zperson.FieldName = "zperson";
            this.zperson.Name = "zperson";
            this.zperson.Width = 99;
            // 
            // wsfrequency
            // 
            this.wsfrequency.Caption = "维修次数";
            this.wsfrequency.FieldName = "wsfrequency";
            this.wsfrequency.Name = "wsfrequency";
            this.wsfrequency.Visible = true;
            this.wsfrequency.VisibleIndex = 15;
            // 
            // wxsendtype
            // 
            this.wxsendtype.Caption = "取件类型";
            this.wxsendtype.FieldName = "wxsendtype";
            this.wxsendtype.Name = "wxsendtype";
            this.wxsendtype.Visible = true;
            this.wxsendtype.VisibleIndex = 16;
            this.wxsendtype.Width = 90;
            // 
            // remark
            // 
            this.remark.Caption = "维修原因";
            this.remark.FieldName = "remark";
            this.remark.Name = "remark";
            this.remark.Visible = true;
            this.remark.VisibleIndex = 17;
            this.remark.Width = 407;
            // 
            // miid
            // 
            this.miid.Caption = "维修主键";
            this.miid.FieldName = "miid";
            this.miid.Name = "miid";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lab_xj);
            this.panel1.Controls.Add(this.lab_1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 698);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1394, 64);
            this.panel1.TabIndex = 186;
            // 
            // lab_xj
            // 
            this.lab_xj.AutoSize = true;
            this.lab_xj.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.lab_xj.ForeColor = System.Drawing.Color.Red;
            this.lab_xj.Location = new System.Drawing.Point(98, 19);
            this.lab_xj.Name = "lab_xj";
            this.lab_xj.Size = new System.Drawing.Size(15, 17);
            this.lab_xj.TabIndex = 391;
            this.lab_xj.Text = "0";
            // 
            // lab_1
            // 
            this.lab_1.AutoSize = true;
            this.lab_1.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.lab_1.ForeColor = System.Drawing.Color.Black;
            this.lab_1.Location = new System.Drawing.Point(26, 19);
            this.lab_1.Name = "lab_1";
            this.lab_1.Size = new System.Drawing.Size(56, 17);
            this.lab_1.TabIndex = 390;
            this.lab_1.Text = "总数量：";
            // 
            // Frm_MaintenanceItemsStatistics
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "Frm_MaintenanceItemsStatistics";
            this.Size = new System.Drawing.Size(1400, 873);
            this.Load += new System.EventHandler(this.Frm_MaintenanceItemsStatistics_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.pab_g_top.ResumeLayout(false);
            this.pab_g_top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_DateType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Search.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_ShopName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_source.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_wxsendtype.Properties)).EndInit();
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
        private DevExpress.XtraEditors.TextEdit txt_Search;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
        private DevExpress.XtraEditors.LookUpEdit look_ShopName;
        private DevExpress.XtraEditors.LookUpEdit cmb_source;
        private DevExpress.XtraEditors.LookUpEdit cmb_wxsendtype;
        private DorvaTixControls.Button.button10 btn_DCExcel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.DateEdit super_EndDate;
        private DevExpress.XtraEditors.DateEdit super_StartDate;
        private DorvaTixControls.Controls.button.button1 btn_sel;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lab_xj;
        private System.Windows.Forms.Label lab_1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn orderId;
        private DevExpress.XtraGrid.Columns.GridColumn xingming;
        private DevExpress.XtraGrid.Columns.GridColumn shouji;
        private DevExpress.XtraGrid.Columns.GridColumn itemname;
        private DevExpress.XtraGrid.Columns.GridColumn amount;
        private DevExpress.XtraGrid.Columns.GridColumn money;
        private DevExpress.XtraGrid.Columns.GridColumn total;
        private DevExpress.XtraGrid.Columns.GridColumn receivedate;
        private DevExpress.XtraGrid.Columns.GridColumn takeawaydate;
        private DevExpress.XtraGrid.Columns.GridColumn takeawaytime;
        private DevExpress.XtraGrid.Columns.GridColumn whethercantake;
        private DevExpress.XtraGrid.Columns.GridColumn whetheralreadytake;
        private DevExpress.XtraGrid.Columns.GridColumn source;
        private DevExpress.XtraGrid.Columns.GridColumn zperson;
        private DevExpress.XtraGrid.Columns.GridColumn wsfrequency;
        private DevExpress.XtraGrid.Columns.GridColumn wxsendtype;
        private DevExpress.XtraGrid.Columns.GridColumn remark;
        private DevExpress.XtraGrid.Columns.GridColumn miid;
        private DevExpress.XtraEditors.LookUpEdit cmb_DateType;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraGrid.Columns.GridColumn bbname;
        private DevExpress.XtraGrid.Columns.GridColumn wname;
        private DevExpress.XtraGrid.Columns.GridColumn mname;
        private DevExpress.XtraGrid.Columns.GridColumn wphone;
        private DevExpress.XtraGrid.Columns.GridColumn mphone;
    }
}
