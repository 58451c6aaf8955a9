namespace FenlaRa.A_Statistics
{
    partial class Frm_YeJiStatistics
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
            this.panel5 = new System.Windows.Forms.Panel();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.shop_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.yj_payclass = new DevExpress.XtraGrid.Columns.GridColumn();
            this.orderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xingming = new DevExpress.XtraGrid.Columns.GridColumn();
            this.yj_paymentdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.yj_fundname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.yj_money = new DevExpress.XtraGrid.Columns.GridColumn();
            this.department_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.staffname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.yj_paytype = new DevExpress.XtraGrid.Columns.GridColumn();
            this.yj_cashierman = new DevExpress.XtraGrid.Columns.GridColumn();
            this.yj_pyid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.yj_mendian = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lab_all = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lab_ZJe = new System.Windows.Forms.Label();
            this.lab_1 = new System.Windows.Forms.Label();
            this.pab_g_top = new DevComponents.DotNetBar.PanelEx();
            this.look_ShopName = new DevExpress.XtraEditors.LookUpEdit();
            this.cmb_department_name = new DevExpress.XtraEditors.LookUpEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txt_Search = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.cmb_staffname = new DevExpress.XtraEditors.LookUpEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.cmb_payType = new DevExpress.XtraEditors.LookUpEdit();
            this.cm_isaudit = new DevExpress.XtraEditors.LookUpEdit();
            this.btn_DCExcel = new DorvaTixControls.Button.button10();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.super_EndDate = new DevExpress.XtraEditors.DateEdit();
            this.super_StartDate = new DevExpress.XtraEditors.DateEdit();
            this.btn_sel = new DorvaTixControls.Controls.button.button1();
            this.label4 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lab_listkey = new System.Windows.Forms.Label();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.pab_g_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.look_ShopName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_department_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Search.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_staffname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_payType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_isaudit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_EndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_EndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_StartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_StartDate.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.gridControl3);
            this.panel5.Controls.Add(this.panel1);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(3, 93);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1189, 704);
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
            this.gridControl3.Size = new System.Drawing.Size(1189, 641);
            this.gridControl3.TabIndex = 183;
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3,
            this.gridView1});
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
            this.yj_payclass,
            this.orderId,
            this.xingming,
            this.yj_paymentdate,
            this.yj_fundname,
            this.yj_money,
            this.department_name,
            this.staffname,
            this.yj_paytype,
            this.yj_cashierman,
            this.yj_pyid,
            this.yj_mendian});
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
            this.gridColumn24.FieldName = "id";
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
            this.shop_name.Width = 136;
            // 
            // yj_payclass
            // 
            this.yj_payclass.Caption = "收款类型";
            this.yj_payclass.FieldName = "yj_payclass";
            this.yj_payclass.Name = "yj_payclass";
            this.yj_payclass.Visible = true;
            this.yj_payclass.VisibleIndex = 1;
            this.yj_payclass.Width = 90;
            // 
            // orderId
            // 
            this.orderId.Caption = "订单编号";
            this.orderId.FieldName = "orderId";
            this.orderId.Name = "orderId";
            this.orderId.Visible = true;
            this.orderId.VisibleIndex = 2;
            this.orderId.Width = 143;
            // 
            // xingming
            // 
            this.xingming.Caption = "客户姓名";
            this.xingming.FieldName = "xingming";
            this.xingming.Name = "xingming";
            this.xingming.Visible = true;
            this.xingming.VisibleIndex = 3;
            this.xingming.Width = 141;
            // 
            // yj_paymentdate
            // 
            this.yj_paymentdate.Caption = "收款日期";
            this.yj_paymentdate.FieldName = "yj_paymentdate";
            this.yj_paymentdate.Name = "yj_paymentdate";
            this.yj_paymentdate.Visible = true;
            this.yj_paymentdate.VisibleIndex = 4;
            this.yj_paymentdate.Width = 109;
            // 
            // yj_fundname
            // 
            this.yj_fundname.Caption = "款项";
            this.yj_fundname.FieldName = "yj_fundname";
            this.yj_fundname.Name = "yj_fundname";
            this.yj_fundname.Visible = true;
            this.yj_fundname.VisibleIndex = 5;
            this.yj_fundname.Width = 135;
            // 
            // yj_money
            // 
            this.yj_money.Caption = "业绩金额";
            this.yj_money.FieldName = "yj_money";
            this.yj_money.Name = "yj_money";
            this.yj_money.Visible = true;
            this.yj_money.VisibleIndex = 6;
            this.yj_money.Width = 96;
            // 
            // department_name
            // 
            this.department_name.Caption = "部门";
            this.department_name.FieldName = "department_name";
            this.department_name.Name = "department_name";
            this.department_name.Visible = true;
            this.department_name.VisibleIndex = 7;
            this.department_name.Width = 144;
            // 
            // staffname
            // 
            this.staffname.Caption = "业绩人";
            this.staffname.FieldName = "staffname";
            this.staffname.Name = "staffname";
            this.staffname.Visible = true;
            this.staffname.VisibleIndex = 8;
            this.staffname.Width = 126;
            // 
            // yj_paytype
            // 
            this.yj_paytype.Caption = "收款方式";
            this.yj_paytype.FieldName = "yj_paytype";
            this.yj_paytype.Name = "yj_paytype";
            this.yj_paytype.Visible = true;
            this.yj_paytype.VisibleIndex = 9;
            this.yj_paytype.Width = 96;
            // 
            // yj_cashierman
            // 
            this.yj_cashierman.Caption = "收银员";
            this.yj_cashierman.FieldName = "yj_cashierman";
            this.yj_cashierman.Name = "yj_cashierman";
            this.yj_cashierman.Visible = true;
            this.yj_cashierman.VisibleIndex = 10;
            this.yj_cashierman.Width = 130;
            // 
            // yj_pyid
            // 
            this.yj_pyid.Caption = "收款ID";
            this.yj_pyid.FieldName = "yj_pyid";
            this.yj_pyid.Name = "yj_pyid";
            // 
            // yj_mendian
            // 
            this.yj_mendian.Caption = "业绩人店";
            this.yj_mendian.FieldName = "yj_mendian";
            this.yj_mendian.Name = "yj_mendian";
            this.yj_mendian.Visible = true;
            this.yj_mendian.VisibleIndex = 11;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl3;
            this.gridView1.Name = "gridView1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lab_all);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.lab_ZJe);
            this.panel1.Controls.Add(this.lab_1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 641);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1189, 63);
            this.panel1.TabIndex = 186;
            // 
            // lab_all
            // 
            this.lab_all.AutoSize = true;
            this.lab_all.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.lab_all.ForeColor = System.Drawing.Color.Red;
            this.lab_all.Location = new System.Drawing.Point(261, 16);
            this.lab_all.Name = "lab_all";
            this.lab_all.Size = new System.Drawing.Size(15, 17);
            this.lab_all.TabIndex = 397;
            this.lab_all.Text = "0";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(196, 16);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(56, 17);
            this.label10.TabIndex = 396;
            this.label10.Text = "总笔数：";
            // 
            // lab_ZJe
            // 
            this.lab_ZJe.AutoSize = true;
            this.lab_ZJe.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.lab_ZJe.ForeColor = System.Drawing.Color.Red;
            this.lab_ZJe.Location = new System.Drawing.Point(84, 16);
            this.lab_ZJe.Name = "lab_ZJe";
            this.lab_ZJe.Size = new System.Drawing.Size(27, 17);
            this.lab_ZJe.TabIndex = 391;
            this.lab_ZJe.Text = "￥0";
            // 
            // lab_1
            // 
            this.lab_1.AutoSize = true;
            this.lab_1.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.lab_1.ForeColor = System.Drawing.Color.Black;
            this.lab_1.Location = new System.Drawing.Point(22, 16);
            this.lab_1.Name = "lab_1";
            this.lab_1.Size = new System.Drawing.Size(56, 17);
            this.lab_1.TabIndex = 390;
            this.lab_1.Text = "总金额：";
            // 
            // pab_g_top
            // 
            this.pab_g_top.CanvasColor = System.Drawing.SystemColors.Control;
            this.pab_g_top.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pab_g_top.Controls.Add(this.lab_listkey);
            this.pab_g_top.Controls.Add(this.look_ShopName);
            this.pab_g_top.Controls.Add(this.cmb_department_name);
            this.pab_g_top.Controls.Add(this.label5);
            this.pab_g_top.Controls.Add(this.label15);
            this.pab_g_top.Controls.Add(this.txt_Search);
            this.pab_g_top.Controls.Add(this.label7);
            this.pab_g_top.Controls.Add(this.cmb_staffname);
            this.pab_g_top.Controls.Add(this.label3);
            this.pab_g_top.Controls.Add(this.cmb_payType);
            this.pab_g_top.Controls.Add(this.cm_isaudit);
            this.pab_g_top.Controls.Add(this.btn_DCExcel);
            this.pab_g_top.Controls.Add(this.label1);
            this.pab_g_top.Controls.Add(this.label2);
            this.pab_g_top.Controls.Add(this.super_EndDate);
            this.pab_g_top.Controls.Add(this.super_StartDate);
            this.pab_g_top.Controls.Add(this.btn_sel);
            this.pab_g_top.Controls.Add(this.label4);
            this.pab_g_top.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pab_g_top.Location = new System.Drawing.Point(3, 3);
            this.pab_g_top.Name = "pab_g_top";
            this.pab_g_top.Size = new System.Drawing.Size(1189, 84);
            this.pab_g_top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pab_g_top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pab_g_top.Style.BackColor2.Color = System.Drawing.Color.White;
            this.pab_g_top.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pab_g_top.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.pab_g_top.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.pab_g_top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.pab_g_top.Style.GradientAngle = 90;
            this.pab_g_top.TabIndex = 100;
            // 
            // look_ShopName
            // 
            this.look_ShopName.Location = new System.Drawing.Point(76, 8);
            this.look_ShopName.Name = "look_ShopName";
            this.look_ShopName.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.look_ShopName.Properties.Appearance.Options.UseFont = true;
            this.look_ShopName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.look_ShopName.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("shop_name", "店面")});
            this.look_ShopName.Properties.NullText = "--查询店面--";
            this.look_ShopName.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoFilter;
            this.look_ShopName.Size = new System.Drawing.Size(193, 26);
            this.look_ShopName.TabIndex = 7;
            // 
            // cmb_department_name
            // 
            this.cmb_department_name.Location = new System.Drawing.Point(346, 47);
            this.cmb_department_name.Name = "cmb_department_name";
            this.cmb_department_name.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.cmb_department_name.Properties.Appearance.Options.UseFont = true;
            this.cmb_department_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_department_name.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("department_name", "部门")});
            this.cmb_department_name.Properties.NullText = "";
            this.cmb_department_name.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoFilter;
            this.cmb_department_name.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmb_department_name.Size = new System.Drawing.Size(110, 26);
            this.cmb_department_name.TabIndex = 432;
            this.cmb_department_name.EditValueChanged += new System.EventHandler(this.cmb_department_name_EditValueChanged);
            this.cmb_department_name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_department_name_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label5.Location = new System.Drawing.Point(3, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 20);
            this.label5.TabIndex = 434;
            this.label5.Text = "查询店面：";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label15.Location = new System.Drawing.Point(273, 50);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(75, 20);
            this.label15.TabIndex = 433;
            this.label15.Text = "部      门：";
            // 
            // txt_Search
            // 
            this.txt_Search.EditValue = "";
            this.txt_Search.Location = new System.Drawing.Point(76, 47);
            this.txt_Search.Name = "txt_Search";
            this.txt_Search.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_Search.Properties.Appearance.Options.UseFont = true;
            this.txt_Search.Properties.NullText = "编号/姓名/手机号";
            this.txt_Search.Size = new System.Drawing.Size(193, 26);
            this.txt_Search.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label7.Location = new System.Drawing.Point(2, 50);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(79, 20);
            this.label7.TabIndex = 431;
            this.label7.Text = "订单信息：";
            // 
            // cmb_staffname
            // 
            this.cmb_staffname.Location = new System.Drawing.Point(540, 47);
            this.cmb_staffname.Name = "cmb_staffname";
            this.cmb_staffname.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmb_staffname.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.cmb_staffname.Properties.Appearance.Options.UseFont = true;
            this.cmb_staffname.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_staffname.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("staffname", "业绩人员")});
            this.cmb_staffname.Properties.ImmediatePopup = true;
            this.cmb_staffname.Properties.NullText = "";
            this.cmb_staffname.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoFilter;
            this.cmb_staffname.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmb_staffname.Size = new System.Drawing.Size(106, 26);
            this.cmb_staffname.TabIndex = 6;
            this.cmb_staffname.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_department_name_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label3.Location = new System.Drawing.Point(462, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 20);
            this.label3.TabIndex = 429;
            this.label3.Text = "业 绩 人 ：";
            // 
            // cmb_payType
            // 
            this.cmb_payType.Location = new System.Drawing.Point(877, 8);
            this.cmb_payType.Name = "cmb_payType";
            this.cmb_payType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmb_payType.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.cmb_payType.Properties.Appearance.Options.UseFont = true;
            this.cmb_payType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_payType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value", "支付方式")});
            this.cmb_payType.Properties.ImmediatePopup = true;
            this.cmb_payType.Properties.NullText = "";
            this.cmb_payType.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoFilter;
            this.cmb_payType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmb_payType.Size = new System.Drawing.Size(132, 26);
            this.cmb_payType.TabIndex = 4;
            this.cmb_payType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_department_name_KeyDown);
            // 
            // cm_isaudit
            // 
            this.cm_isaudit.Location = new System.Drawing.Point(655, 8);
            this.cm_isaudit.Name = "cm_isaudit";
            this.cm_isaudit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cm_isaudit.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.cm_isaudit.Properties.Appearance.Options.UseFont = true;
            this.cm_isaudit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_isaudit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value", "收款类型")});
            this.cm_isaudit.Properties.ImmediatePopup = true;
            this.cm_isaudit.Properties.NullText = "";
            this.cm_isaudit.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoFilter;
            this.cm_isaudit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_isaudit.Size = new System.Drawing.Size(140, 26);
            this.cm_isaudit.TabIndex = 3;
            this.cm_isaudit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_department_name_KeyDown);
            // 
            // btn_DCExcel
            // 
            this.btn_DCExcel.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.btn_DCExcel.Location = new System.Drawing.Point(761, 44);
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
            this.label1.Location = new System.Drawing.Point(801, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 20);
            this.label1.TabIndex = 128;
            this.label1.Text = "支付方式：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label2.Location = new System.Drawing.Point(578, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 20);
            this.label2.TabIndex = 130;
            this.label2.Text = "收款类型：";
            // 
            // super_EndDate
            // 
            this.super_EndDate.EditValue = null;
            this.super_EndDate.Location = new System.Drawing.Point(462, 8);
            this.super_EndDate.Name = "super_EndDate";
            this.super_EndDate.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.super_EndDate.Properties.Appearance.Options.UseFont = true;
            this.super_EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.super_EndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.super_EndDate.Size = new System.Drawing.Size(110, 26);
            this.super_EndDate.TabIndex = 2;
            // 
            // super_StartDate
            // 
            this.super_StartDate.EditValue = null;
            this.super_StartDate.Location = new System.Drawing.Point(346, 8);
            this.super_StartDate.Name = "super_StartDate";
            this.super_StartDate.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.super_StartDate.Properties.Appearance.Options.UseFont = true;
            this.super_StartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.super_StartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.super_StartDate.Size = new System.Drawing.Size(110, 26);
            this.super_StartDate.TabIndex = 1;
            // 
            // btn_sel
            // 
            this.btn_sel.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.btn_sel.Location = new System.Drawing.Point(655, 44);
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
            this.label4.Location = new System.Drawing.Point(273, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 20);
            this.label4.TabIndex = 384;
            this.label4.Text = "收款日期：";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.pab_g_top, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel5, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1195, 800);
            this.tableLayoutPanel1.TabIndex = 134;
            // 
            // lab_listkey
            // 
            this.lab_listkey.AutoSize = true;
            this.lab_listkey.Location = new System.Drawing.Point(875, 51);
            this.lab_listkey.Name = "lab_listkey";
            this.lab_listkey.Size = new System.Drawing.Size(11, 12);
            this.lab_listkey.TabIndex = 447;
            this.lab_listkey.Text = "0";
            this.lab_listkey.Visible = false;
            // 
            // Frm_YeJiStatistics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "Frm_YeJiStatistics";
            this.Size = new System.Drawing.Size(1195, 800);
            this.Load += new System.EventHandler(this.Frm_YeJiStatistics_Load);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pab_g_top.ResumeLayout(false);
            this.pab_g_top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.look_ShopName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_department_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Search.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_staffname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_payType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_isaudit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_EndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_EndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_StartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_StartDate.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn shop_name;
        private DevExpress.XtraGrid.Columns.GridColumn yj_payclass;
        private DevExpress.XtraGrid.Columns.GridColumn orderId;
        private DevExpress.XtraGrid.Columns.GridColumn xingming;
        private DevExpress.XtraGrid.Columns.GridColumn yj_paymentdate;
        private DevExpress.XtraGrid.Columns.GridColumn yj_fundname;
        private DevExpress.XtraGrid.Columns.GridColumn yj_money;
        private DevExpress.XtraGrid.Columns.GridColumn yj_paytype;
        private DevExpress.XtraGrid.Columns.GridColumn yj_cashierman;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lab_all;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lab_ZJe;
        private System.Windows.Forms.Label lab_1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevComponents.DotNetBar.PanelEx pab_g_top;
        private DevExpress.XtraEditors.TextEdit txt_Search;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.LookUpEdit look_ShopName;
        private DevExpress.XtraEditors.LookUpEdit cmb_staffname;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.LookUpEdit cmb_payType;
        private DevExpress.XtraEditors.LookUpEdit cm_isaudit;
        private DorvaTixControls.Button.button10 btn_DCExcel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.DateEdit super_EndDate;
        private DevExpress.XtraEditors.DateEdit super_StartDate;
        private DorvaTixControls.Controls.button.button1 btn_sel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraGrid.Columns.GridColumn department_name;
        private DevExpress.XtraGrid.Columns.GridColumn staffname;
        private DevExpress.XtraGrid.Columns.GridColumn yj_pyid;
        private System.Windows.Forms.Label label15;
        private DevExpress.XtraEditors.LookUpEdit cmb_department_name;
        private DevExpress.XtraGrid.Columns.GridColumn yj_mendian;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lab_listkey;
    }
}
