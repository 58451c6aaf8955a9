namespace FenlaRa.A_ShuMa
{
    partial class Frm_ShumaOrder
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel2 = new System.Windows.Forms.Panel();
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
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tpg_duka = new DevExpress.XtraTab.XtraTabPage();
            this.dgvduka = new DevExpress.XtraGrid.GridControl();
            this.grid_duka = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.button102 = new DorvaTixControls.Button.button10();
            this.btn_cancels = new DorvaTixControls.Controls.button.button4();
            this.btn_addl = new DorvaTixControls.Button.button10();
            this.tpg_yqzd = new DevExpress.XtraTab.XtraTabPage();
            this.dgvyqzd = new DevExpress.XtraGrid.GridControl();
            this.grid_yqzd = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.button101 = new DorvaTixControls.Button.button10();
            this.button41 = new DorvaTixControls.Controls.button.button4();
            this.button103 = new DorvaTixControls.Button.button10();
            this.tpg_yqmx = new DevExpress.XtraTab.XtraTabPage();
            this.dgvyqmx = new DevExpress.XtraGrid.GridControl();
            this.grid_yqmx = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn44 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn43 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel5 = new System.Windows.Forms.Panel();
            this.button104 = new DorvaTixControls.Button.button10();
            this.button42 = new DorvaTixControls.Controls.button.button4();
            this.button105 = new DorvaTixControls.Button.button10();
            this.tpg_gjb = new DevExpress.XtraTab.XtraTabPage();
            this.dgv_smgj = new DevExpress.XtraGrid.GridControl();
            this.grid_smgj = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn45 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel6 = new System.Windows.Forms.Panel();
            this.button43 = new DorvaTixControls.Controls.button.button4();
            this.button107 = new DorvaTixControls.Button.button10();
            this.tpg_yhmb = new DevExpress.XtraTab.XtraTabPage();
            this.dgv_yhmb = new DevExpress.XtraGrid.GridControl();
            this.grid_yhmb = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn56 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn62 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn57 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn58 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn59 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn60 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn61 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel8 = new System.Windows.Forms.Panel();
            this.button109 = new DorvaTixControls.Button.button10();
            this.button45 = new DorvaTixControls.Controls.button.button4();
            this.button1010 = new DorvaTixControls.Button.button10();
            this.tpg_yhjx = new DevExpress.XtraTab.XtraTabPage();
            this.dgvyhjx = new DevExpress.XtraGrid.GridControl();
            this.grid_yhjx = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn63 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn64 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn65 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn66 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn67 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn68 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn69 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn70 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel9 = new System.Windows.Forms.Panel();
            this.button1011 = new DorvaTixControls.Button.button10();
            this.button46 = new DorvaTixControls.Controls.button.button4();
            this.button1012 = new DorvaTixControls.Button.button10();
            this.tpg_xcpb = new DevExpress.XtraTab.XtraTabPage();
            this.dgvxcpb = new DevExpress.XtraGrid.GridControl();
            this.grid_xcpb = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn52 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn54 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn55 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn53 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn48 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn49 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn50 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn51 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel7 = new System.Windows.Forms.Panel();
            this.button106 = new DorvaTixControls.Button.button10();
            this.button44 = new DorvaTixControls.Controls.button.button4();
            this.button108 = new DorvaTixControls.Button.button10();
            this.tpg_vdy = new DevExpress.XtraTab.XtraTabPage();
            this.dgvVdianying = new DevExpress.XtraGrid.GridControl();
            this.grad_vdianying = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn71 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn72 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn73 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn74 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn75 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn76 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel10 = new System.Windows.Forms.Panel();
            this.button1013 = new DorvaTixControls.Button.button10();
            this.button47 = new DorvaTixControls.Controls.button.button4();
            this.button1014 = new DorvaTixControls.Button.button10();
            this.tpg_kepan = new DevExpress.XtraTab.XtraTabPage();
            this.gdvkepan = new DevExpress.XtraGrid.GridControl();
            this.grid_kepan = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn77 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn78 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn79 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn80 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn83 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn81 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn82 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel11 = new System.Windows.Forms.Panel();
            this.button1015 = new DorvaTixControls.Button.button10();
            this.button48 = new DorvaTixControls.Controls.button.button4();
            this.button1016 = new DorvaTixControls.Button.button10();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_order.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_datatype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_shop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tpg_duka.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvduka)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_duka)).BeginInit();
            this.panel3.SuspendLayout();
            this.tpg_yqzd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvyqzd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_yqzd)).BeginInit();
            this.panel4.SuspendLayout();
            this.tpg_yqmx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvyqmx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_yqmx)).BeginInit();
            this.panel5.SuspendLayout();
            this.tpg_gjb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_smgj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_smgj)).BeginInit();
            this.panel6.SuspendLayout();
            this.tpg_yhmb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_yhmb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_yhmb)).BeginInit();
            this.panel8.SuspendLayout();
            this.tpg_yhjx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvyhjx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_yhjx)).BeginInit();
            this.panel9.SuspendLayout();
            this.tpg_xcpb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvxcpb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_xcpb)).BeginInit();
            this.panel7.SuspendLayout();
            this.tpg_vdy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVdianying)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grad_vdianying)).BeginInit();
            this.panel10.SuspendLayout();
            this.tpg_kepan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvkepan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_kepan)).BeginInit();
            this.panel11.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btn_daorul);
            this.panel2.Controls.Add(this.btn_sel);
            this.panel2.Controls.Add(this.txt_order);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.superTimeDay2);
            this.panel2.Controls.Add(this.superTimeDay1);
            this.panel2.Controls.Add(this.cm_datatype);
            this.panel2.Controls.Add(this.lookUpEdit1);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.cm_shop);
            this.panel2.Controls.Add(this.labelX16);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 40);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1280, 110);
            this.panel2.TabIndex = 169;
            // 
            // btn_daorul
            // 
            this.btn_daorul.Location = new System.Drawing.Point(394, 60);
            this.btn_daorul.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_daorul.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_daorul.Name = "btn_daorul";
            this.btn_daorul.Size = new System.Drawing.Size(100, 30);
            this.btn_daorul.TabIndex = 422;
            this.btn_daorul.Text = "导入";
            // 
            // btn_sel
            // 
            this.btn_sel.Location = new System.Drawing.Point(288, 60);
            this.btn_sel.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_sel.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_sel.Name = "btn_sel";
            this.btn_sel.Size = new System.Drawing.Size(100, 30);
            this.btn_sel.TabIndex = 421;
            this.btn_sel.Text = "查询";
            this.btn_sel.Click += new System.EventHandler(this.btn_sel_Click);
            // 
            // txt_order
            // 
            this.txt_order.Location = new System.Drawing.Point(101, 61);
            this.txt_order.MinimumSize = new System.Drawing.Size(130, 30);
            this.txt_order.Name = "txt_order";
            this.txt_order.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_order.Properties.Appearance.Options.UseFont = true;
            this.txt_order.Size = new System.Drawing.Size(180, 28);
            this.txt_order.TabIndex = 420;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(11, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 23);
            this.label1.TabIndex = 419;
            this.label1.Text = "订单编号：";
            // 
            // superTimeDay2
            // 
            this.superTimeDay2.EditValue = new System.DateTime(2017, 12, 1, 19, 28, 3, 0);
            this.superTimeDay2.Location = new System.Drawing.Point(896, 15);
            this.superTimeDay2.Name = "superTimeDay2";
            this.superTimeDay2.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.superTimeDay2.TabIndex = 418;
            // 
            // superTimeDay1
            // 
            this.superTimeDay1.EditValue = new System.DateTime(2017, 12, 1, 19, 28, 3, 0);
            this.superTimeDay1.Location = new System.Drawing.Point(755, 15);
            this.superTimeDay1.Name = "superTimeDay1";
            this.superTimeDay1.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.superTimeDay1.TabIndex = 417;
            // 
            // cm_datatype
            // 
            this.cm_datatype.Location = new System.Drawing.Point(614, 15);
            this.cm_datatype.Name = "cm_datatype";
            this.cm_datatype.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cm_datatype.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.cm_datatype.TabIndex = 416;
            // 
            // lookUpEdit1
            // 
            this.lookUpEdit1.Location = new System.Drawing.Point(101, 15);
            this.lookUpEdit1.Name = "lookUpEdit1";
            this.lookUpEdit1.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit1.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("brandclass", "事业部")});
            this.lookUpEdit1.Properties.NullText = "--服务店面--";
            this.lookUpEdit1.Size = new System.Drawing.Size(179, 28);
            this.lookUpEdit1.TabIndex = 412;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.Location = new System.Drawing.Point(18, 16);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(88, 23);
            this.label17.TabIndex = 415;
            this.label17.Text = "事 业 部：";
            // 
            // cm_shop
            // 
            this.cm_shop.Location = new System.Drawing.Point(375, 15);
            this.cm_shop.Name = "cm_shop";
            this.cm_shop.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cm_shop.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.cm_shop.TabIndex = 413;
            // 
            // labelX16
            // 
            this.labelX16.AutoSize = true;
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX16.ForeColor = System.Drawing.Color.Red;
            this.labelX16.Location = new System.Drawing.Point(288, 16);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(90, 26);
            this.labelX16.TabIndex = 414;
            this.labelX16.Text = "服务店面：";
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
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 150);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tpg_duka;
            this.xtraTabControl1.Size = new System.Drawing.Size(1280, 650);
            this.xtraTabControl1.TabIndex = 170;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpg_duka,
            this.tpg_yqzd,
            this.tpg_yqmx,
            this.tpg_gjb,
            this.tpg_yhmb,
            this.tpg_yhjx,
            this.tpg_xcpb,
            this.tpg_vdy,
            this.tpg_kepan});
            // 
            // tpg_duka
            // 
            this.tpg_duka.Controls.Add(this.dgvduka);
            this.tpg_duka.Controls.Add(this.panel3);
            this.tpg_duka.Name = "tpg_duka";
            this.tpg_duka.Padding = new System.Windows.Forms.Padding(6);
            this.tpg_duka.Size = new System.Drawing.Size(1274, 614);
            this.tpg_duka.Text = "读卡 [ 0 ]";
            // 
            // dgvduka
            // 
            this.dgvduka.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvduka.Location = new System.Drawing.Point(6, 6);
            this.dgvduka.MainView = this.grid_duka;
            this.dgvduka.Name = "dgvduka";
            this.dgvduka.Size = new System.Drawing.Size(1262, 531);
            this.dgvduka.TabIndex = 346;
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
            this.gridColumn1,
            this.gridColumn10,
            this.gridColumn9,
            this.gridColumn12,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn11,
            this.gridColumn14,
            this.gridColumn3,
            this.gridColumn4,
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
            // gridColumn1
            // 
            this.gridColumn1.Caption = "读卡";
            this.gridColumn1.FieldName = "dukastate";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 100;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "读卡张数";
            this.gridColumn10.FieldName = "photocount";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 2;
            this.gridColumn10.Width = 100;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "读卡礼服数";
            this.gridColumn9.FieldName = "dress_count";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 3;
            this.gridColumn9.Width = 100;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "修调备注";
            this.gridColumn12.FieldName = "remarks";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 4;
            this.gridColumn12.Width = 100;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "读卡礼服编号";
            this.gridColumn15.FieldName = "dressnumber";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 5;
            this.gridColumn15.Width = 120;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "读卡次";
            this.gridColumn16.FieldName = "dkcs";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 6;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "拍摄场景";
            this.gridColumn11.FieldName = "changjing";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 7;
            this.gridColumn11.Width = 100;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "读卡人";
            this.gridColumn14.FieldName = "dkstaffname";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 8;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "客户姓名";
            this.gridColumn3.FieldName = "ordername";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn3.Width = 100;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "客户手机";
            this.gridColumn4.FieldName = "shouji";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn4.Width = 100;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "客户分区";
            this.gridColumn5.FieldName = "area";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 9;
            this.gridColumn5.Width = 100;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "拍照日期";
            this.gridColumn6.FieldName = "photodate";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 10;
            this.gridColumn6.Width = 100;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "拍照类型";
            this.gridColumn7.FieldName = "phototype";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 11;
            this.gridColumn7.Width = 100;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "拍照状态";
            this.gridColumn8.FieldName = "photostate";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 12;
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
            this.gridColumn19.VisibleIndex = 13;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "拍照礼服数";
            this.gridColumn20.FieldName = "pdressshu";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 14;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "读卡时间";
            this.gridColumn13.FieldName = "createtime";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 15;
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
            this.gridColumn18.VisibleIndex = 16;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.button102);
            this.panel3.Controls.Add(this.btn_cancels);
            this.panel3.Controls.Add(this.btn_addl);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(6, 537);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1262, 71);
            this.panel3.TabIndex = 347;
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
            // tpg_yqzd
            // 
            this.tpg_yqzd.Controls.Add(this.dgvyqzd);
            this.tpg_yqzd.Controls.Add(this.panel4);
            this.tpg_yqzd.Name = "tpg_yqzd";
            this.tpg_yqzd.Padding = new System.Windows.Forms.Padding(6);
            this.tpg_yqzd.Size = new System.Drawing.Size(1274, 614);
            this.tpg_yqzd.Text = "样前转档 [ 0 ]";
            // 
            // dgvyqzd
            // 
            this.dgvyqzd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvyqzd.Location = new System.Drawing.Point(6, 6);
            this.dgvyqzd.MainView = this.grid_yqzd;
            this.dgvyqzd.Name = "dgvyqzd";
            this.dgvyqzd.Size = new System.Drawing.Size(1262, 531);
            this.dgvyqzd.TabIndex = 347;
            this.dgvyqzd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grid_yqzd});
            // 
            // grid_yqzd
            // 
            this.grid_yqzd.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
            this.grid_yqzd.Appearance.EvenRow.BackColor2 = System.Drawing.Color.White;
            this.grid_yqzd.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.grid_yqzd.Appearance.EvenRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid_yqzd.Appearance.EvenRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.grid_yqzd.Appearance.EvenRow.Options.UseBackColor = true;
            this.grid_yqzd.Appearance.EvenRow.Options.UseBorderColor = true;
            this.grid_yqzd.Appearance.EvenRow.Options.UseFont = true;
            this.grid_yqzd.Appearance.EvenRow.Options.UseForeColor = true;
            this.grid_yqzd.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(229)))));
            this.grid_yqzd.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(229)))));
            this.grid_yqzd.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.grid_yqzd.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid_yqzd.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grid_yqzd.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.grid_yqzd.Appearance.FocusedRow.Options.UseFont = true;
            this.grid_yqzd.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid_yqzd.Appearance.HeaderPanel.Options.UseFont = true;
            this.grid_yqzd.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.grid_yqzd.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.grid_yqzd.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.grid_yqzd.Appearance.OddRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid_yqzd.Appearance.OddRow.Options.UseBackColor = true;
            this.grid_yqzd.Appearance.OddRow.Options.UseBorderColor = true;
            this.grid_yqzd.Appearance.OddRow.Options.UseFont = true;
            this.grid_yqzd.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid_yqzd.Appearance.Row.Options.UseFont = true;
            this.grid_yqzd.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
            this.grid_yqzd.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Silver;
            this.grid_yqzd.Appearance.SelectedRow.BorderColor = System.Drawing.Color.Silver;
            this.grid_yqzd.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grid_yqzd.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grid_yqzd.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.grid_yqzd.Appearance.SelectedRow.Options.UseFont = true;
            this.grid_yqzd.ColumnPanelRowHeight = 30;
            this.grid_yqzd.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn21,
            this.gridColumn35,
            this.gridColumn27,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn25});
            this.grid_yqzd.GridControl = this.dgvyqzd;
            this.grid_yqzd.Name = "grid_yqzd";
            this.grid_yqzd.OptionsBehavior.Editable = false;
            this.grid_yqzd.OptionsView.ColumnAutoWidth = false;
            this.grid_yqzd.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.grid_yqzd.OptionsView.EnableAppearanceEvenRow = true;
            this.grid_yqzd.OptionsView.EnableAppearanceOddRow = true;
            this.grid_yqzd.OptionsView.ShowGroupPanel = false;
            this.grid_yqzd.RowHeight = 30;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "订单单号";
            this.gridColumn21.FieldName = "orderId";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 0;
            this.gridColumn21.Width = 150;
            // 
            // gridColumn35
            // 
            this.gridColumn35.Caption = "拍照日期";
            this.gridColumn35.FieldName = "photodate";
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.Visible = true;
            this.gridColumn35.VisibleIndex = 1;
            this.gridColumn35.Width = 110;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "转档";
            this.gridColumn27.FieldName = "yqzdstate";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 2;
            this.gridColumn27.Width = 100;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "调色师";
            this.gridColumn22.FieldName = "tiaosestaff";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 3;
            this.gridColumn22.Width = 100;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "转档日期";
            this.gridColumn23.FieldName = "zdday";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 4;
            this.gridColumn23.Width = 100;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "转档张数";
            this.gridColumn24.FieldName = "zdcount";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 5;
            this.gridColumn24.Width = 100;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "备注";
            this.gridColumn25.FieldName = "zdremark";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 6;
            this.gridColumn25.Width = 200;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.button101);
            this.panel4.Controls.Add(this.button41);
            this.panel4.Controls.Add(this.button103);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(6, 537);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1262, 71);
            this.panel4.TabIndex = 348;
            // 
            // button101
            // 
            this.button101.Location = new System.Drawing.Point(131, 19);
            this.button101.MaximumSize = new System.Drawing.Size(100, 30);
            this.button101.MinimumSize = new System.Drawing.Size(100, 30);
            this.button101.Name = "button101";
            this.button101.Size = new System.Drawing.Size(100, 30);
            this.button101.TabIndex = 351;
            this.button101.Text = "修改";
            this.button101.Click += new System.EventHandler(this.button101_Click);
            // 
            // button41
            // 
            this.button41.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button41.Location = new System.Drawing.Point(237, 19);
            this.button41.MaximumSize = new System.Drawing.Size(100, 30);
            this.button41.MinimumSize = new System.Drawing.Size(100, 30);
            this.button41.Name = "button41";
            this.button41.Size = new System.Drawing.Size(100, 30);
            this.button41.TabIndex = 350;
            this.button41.Text = "删除";
            this.button41.Click += new System.EventHandler(this.button41_Click);
            // 
            // button103
            // 
            this.button103.Location = new System.Drawing.Point(25, 19);
            this.button103.MaximumSize = new System.Drawing.Size(100, 30);
            this.button103.MinimumSize = new System.Drawing.Size(100, 30);
            this.button103.Name = "button103";
            this.button103.Size = new System.Drawing.Size(100, 30);
            this.button103.TabIndex = 349;
            this.button103.Text = "新建转档";
            this.button103.Click += new System.EventHandler(this.button103_Click);
            // 
            // tpg_yqmx
            // 
            this.tpg_yqmx.Controls.Add(this.dgvyqmx);
            this.tpg_yqmx.Controls.Add(this.panel5);
            this.tpg_yqmx.Name = "tpg_yqmx";
            this.tpg_yqmx.Padding = new System.Windows.Forms.Padding(6);
            this.tpg_yqmx.Size = new System.Drawing.Size(1274, 614);
            this.tpg_yqmx.Text = "样前美修 [ 0 ]";
            // 
            // dgvyqmx
            // 
            this.dgvyqmx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvyqmx.Location = new System.Drawing.Point(6, 6);
            this.dgvyqmx.MainView = this.grid_yqmx;
            this.dgvyqmx.Name = "dgvyqmx";
            this.dgvyqmx.Size = new System.Drawing.Size(1262, 531);
            this.dgvyqmx.TabIndex = 348;
            this.dgvyqmx.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grid_yqmx});
            // 
            // grid_yqmx
            // 
            this.grid_yqmx.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
            this.grid_yqmx.Appearance.EvenRow.BackColor2 = System.Drawing.Color.White;
            this.grid_yqmx.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.grid_yqmx.Appearance.EvenRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid_yqmx.Appearance.EvenRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.grid_yqmx.Appearance.EvenRow.Options.UseBackColor = true;
            this.grid_yqmx.Appearance.EvenRow.Options.UseBorderColor = true;
            this.grid_yqmx.Appearance.EvenRow.Options.UseFont = true;
            this.grid_yqmx.Appearance.EvenRow.Options.UseForeColor = true;
            this.grid_yqmx.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(229)))));
            this.grid_yqmx.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(229)))));
            this.grid_yqmx.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.grid_yqmx.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid_yqmx.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grid_yqmx.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.grid_yqmx.Appearance.FocusedRow.Options.UseFont = true;
            this.grid_yqmx.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid_yqmx.Appearance.HeaderPanel.Options.UseFont = true;
            this.grid_yqmx.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.grid_yqmx.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.grid_yqmx.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.grid_yqmx.Appearance.OddRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid_yqmx.Appearance.OddRow.Options.UseBackColor = true;
            this.grid_yqmx.Appearance.OddRow.Options.UseBorderColor = true;
            this.grid_yqmx.Appearance.OddRow.Options.UseFont = true;
            this.grid_yqmx.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid_yqmx.Appearance.Row.Options.UseFont = true;
            this.grid_yqmx.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
            this.grid_yqmx.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Silver;
            this.grid_yqmx.Appearance.SelectedRow.BorderColor = System.Drawing.Color.Silver;
            this.grid_yqmx.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grid_yqmx.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grid_yqmx.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.grid_yqmx.Appearance.SelectedRow.Options.UseFont = true;
            this.grid_yqmx.ColumnPanelRowHeight = 30;
            this.grid_yqmx.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn26,
            this.gridColumn44,
            this.gridColumn28,
            this.gridColumn29,
            this.gridColumn30,
            this.gridColumn31,
            this.gridColumn32,
            this.gridColumn33,
            this.gridColumn34,
            this.gridColumn43});
            this.grid_yqmx.GridControl = this.dgvyqmx;
            this.grid_yqmx.Name = "grid_yqmx";
            this.grid_yqmx.OptionsBehavior.Editable = false;
            this.grid_yqmx.OptionsView.ColumnAutoWidth = false;
            this.grid_yqmx.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.grid_yqmx.OptionsView.EnableAppearanceEvenRow = true;
            this.grid_yqmx.OptionsView.EnableAppearanceOddRow = true;
            this.grid_yqmx.OptionsView.ShowGroupPanel = false;
            this.grid_yqmx.RowHeight = 30;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "订单单号";
            this.gridColumn26.FieldName = "orderId";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 0;
            this.gridColumn26.Width = 150;
            // 
            // gridColumn44
            // 
            this.gridColumn44.Caption = "修片状态";
            this.gridColumn44.FieldName = "mxstate";
            this.gridColumn44.Name = "gridColumn44";
            this.gridColumn44.Visible = true;
            this.gridColumn44.VisibleIndex = 1;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "修片师";
            this.gridColumn28.FieldName = "xpstaff";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 2;
            this.gridColumn28.Width = 100;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "修完日期";
            this.gridColumn29.FieldName = "xpwcday";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 3;
            this.gridColumn29.Width = 100;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "修片张数";
            this.gridColumn30.FieldName = "xpcount";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 4;
            this.gridColumn30.Width = 100;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "特效张数";
            this.gridColumn31.FieldName = "texiaocount";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 5;
            this.gridColumn31.Width = 100;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "总修片张数";
            this.gridColumn32.FieldName = "zxpcount";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 6;
            this.gridColumn32.Width = 150;
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "拍照张数";
            this.gridColumn33.FieldName = "pzhangshu";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 7;
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "备注";
            this.gridColumn34.FieldName = "xpremarks";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 8;
            this.gridColumn34.Width = 200;
            // 
            // gridColumn43
            // 
            this.gridColumn43.Caption = "文件大小";
            this.gridColumn43.FieldName = "filesizes";
            this.gridColumn43.Name = "gridColumn43";
            this.gridColumn43.Visible = true;
            this.gridColumn43.VisibleIndex = 9;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.button104);
            this.panel5.Controls.Add(this.button42);
            this.panel5.Controls.Add(this.button105);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(6, 537);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1262, 71);
            this.panel5.TabIndex = 349;
            // 
            // button104
            // 
            this.button104.Location = new System.Drawing.Point(131, 19);
            this.button104.MaximumSize = new System.Drawing.Size(100, 30);
            this.button104.MinimumSize = new System.Drawing.Size(100, 30);
            this.button104.Name = "button104";
            this.button104.Size = new System.Drawing.Size(100, 30);
            this.button104.TabIndex = 351;
            this.button104.Text = "修改";
            this.button104.Click += new System.EventHandler(this.button104_Click);
            // 
            // button42
            // 
            this.button42.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button42.Location = new System.Drawing.Point(237, 19);
            this.button42.MaximumSize = new System.Drawing.Size(100, 30);
            this.button42.MinimumSize = new System.Drawing.Size(100, 30);
            this.button42.Name = "button42";
            this.button42.Size = new System.Drawing.Size(100, 30);
            this.button42.TabIndex = 350;
            this.button42.Text = "删除";
            this.button42.Click += new System.EventHandler(this.button42_Click);
            // 
            // button105
            // 
            this.button105.Location = new System.Drawing.Point(25, 19);
            this.button105.MaximumSize = new System.Drawing.Size(100, 30);
            this.button105.MinimumSize = new System.Drawing.Size(100, 30);
            this.button105.Name = "button105";
            this.button105.Size = new System.Drawing.Size(100, 30);
            this.button105.TabIndex = 349;
            this.button105.Text = "新建美修";
            this.button105.Click += new System.EventHandler(this.button105_Click);
            // 
            // tpg_gjb
            // 
            this.tpg_gjb.Controls.Add(this.dgv_smgj);
            this.tpg_gjb.Controls.Add(this.panel6);
            this.tpg_gjb.Name = "tpg_gjb";
            this.tpg_gjb.Padding = new System.Windows.Forms.Padding(6);
            this.tpg_gjb.Size = new System.Drawing.Size(1274, 614);
            this.tpg_gjb.Text = "数码过件 [ 0 ]";
            // 
            // dgv_smgj
            // 
            this.dgv_smgj.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_smgj.Location = new System.Drawing.Point(6, 6);
            this.dgv_smgj.MainView = this.grid_smgj;
            this.dgv_smgj.Name = "dgv_smgj";
            this.dgv_smgj.Size = new System.Drawing.Size(1262, 531);
            this.dgv_smgj.TabIndex = 350;
            this.dgv_smgj.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grid_smgj});
            // 
            // grid_smgj
            // 
            this.grid_smgj.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
            this.grid_smgj.Appearance.EvenRow.BackColor2 = System.Drawing.Color.White;
            this.grid_smgj.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.grid_smgj.Appearance.EvenRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid_smgj.Appearance.EvenRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.grid_smgj.Appearance.EvenRow.Options.UseBackColor = true;
            this.grid_smgj.Appearance.EvenRow.Options.UseBorderColor = true;
            this.grid_smgj.Appearance.EvenRow.Options.UseFont = true;
            this.grid_smgj.Appearance.EvenRow.Options.UseForeColor = true;
            this.grid_smgj.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(229)))));
            this.grid_smgj.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(229)))));
            this.grid_smgj.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.grid_smgj.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid_smgj.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grid_smgj.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.grid_smgj.Appearance.FocusedRow.Options.UseFont = true;
            this.grid_smgj.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid_smgj.Appearance.HeaderPanel.Options.UseFont = true;
            this.grid_smgj.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.grid_smgj.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.grid_smgj.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.grid_smgj.Appearance.OddRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid_smgj.Appearance.OddRow.Options.UseBackColor = true;
            this.grid_smgj.Appearance.OddRow.Options.UseBorderColor = true;
            this.grid_smgj.Appearance.OddRow.Options.UseFont = true;
            this.grid_smgj.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid_smgj.Appearance.Row.Options.UseFont = true;
            this.grid_smgj.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
            this.grid_smgj.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Silver;
            this.grid_smgj.Appearance.SelectedRow.BorderColor = System.Drawing.Color.Silver;
            this.grid_smgj.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grid_smgj.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grid_smgj.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.grid_smgj.Appearance.SelectedRow.Options.UseFont = true;
            this.grid_smgj.ColumnPanelRowHeight = 30;
            this.grid_smgj.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn36,
            this.gridColumn37,
            this.gridColumn46,
            this.gridColumn45,
            this.gridColumn38,
            this.gridColumn39,
            this.gridColumn40,
            this.gridColumn41,
            this.gridColumn42});
            this.grid_smgj.GridControl = this.dgv_smgj;
            this.grid_smgj.Name = "grid_smgj";
            this.grid_smgj.OptionsBehavior.Editable = false;
            this.grid_smgj.OptionsSelection.MultiSelect = true;
            this.grid_smgj.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.grid_smgj.OptionsView.ColumnAutoWidth = false;
            this.grid_smgj.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.grid_smgj.OptionsView.EnableAppearanceEvenRow = true;
            this.grid_smgj.OptionsView.EnableAppearanceOddRow = true;
            this.grid_smgj.OptionsView.ShowGroupPanel = false;
            this.grid_smgj.RowHeight = 30;
            // 
            // gridColumn36
            // 
            this.gridColumn36.Caption = "拍照日期";
            this.gridColumn36.FieldName = "photodate";
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.Visible = true;
            this.gridColumn36.VisibleIndex = 9;
            this.gridColumn36.Width = 100;
            // 
            // gridColumn37
            // 
            this.gridColumn37.Caption = "订单编号";
            this.gridColumn37.FieldName = "orderId";
            this.gridColumn37.Name = "gridColumn37";
            this.gridColumn37.Visible = true;
            this.gridColumn37.VisibleIndex = 1;
            this.gridColumn37.Width = 120;
            // 
            // gridColumn46
            // 
            this.gridColumn46.Caption = "过件状态";
            this.gridColumn46.FieldName = "guojianstate";
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 2;
            // 
            // gridColumn45
            // 
            this.gridColumn45.Caption = "修片状态";
            this.gridColumn45.FieldName = "mxstate";
            this.gridColumn45.Name = "gridColumn45";
            this.gridColumn45.Visible = true;
            this.gridColumn45.VisibleIndex = 3;
            // 
            // gridColumn38
            // 
            this.gridColumn38.Caption = "样前美修张数";
            this.gridColumn38.FieldName = "zxpcount";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.Visible = true;
            this.gridColumn38.VisibleIndex = 4;
            this.gridColumn38.Width = 120;
            // 
            // gridColumn39
            // 
            this.gridColumn39.Caption = "文件大小";
            this.gridColumn39.FieldName = "filesizes";
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.Visible = true;
            this.gridColumn39.VisibleIndex = 5;
            this.gridColumn39.Width = 100;
            // 
            // gridColumn40
            // 
            this.gridColumn40.Caption = "修片师";
            this.gridColumn40.FieldName = "xpstaff";
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.Visible = true;
            this.gridColumn40.VisibleIndex = 6;
            this.gridColumn40.Width = 100;
            // 
            // gridColumn41
            // 
            this.gridColumn41.Caption = "过件日期";
            this.gridColumn41.FieldName = "guojianday";
            this.gridColumn41.Name = "gridColumn41";
            this.gridColumn41.Visible = true;
            this.gridColumn41.VisibleIndex = 7;
            this.gridColumn41.Width = 100;
            // 
            // gridColumn42
            // 
            this.gridColumn42.Caption = "收件人";
            this.gridColumn42.FieldName = "guojianstaff";
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.Visible = true;
            this.gridColumn42.VisibleIndex = 8;
            this.gridColumn42.Width = 100;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.button43);
            this.panel6.Controls.Add(this.button107);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(6, 537);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1262, 71);
            this.panel6.TabIndex = 351;
            // 
            // button43
            // 
            this.button43.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button43.Location = new System.Drawing.Point(131, 19);
            this.button43.MaximumSize = new System.Drawing.Size(100, 30);
            this.button43.MinimumSize = new System.Drawing.Size(100, 30);
            this.button43.Name = "button43";
            this.button43.Size = new System.Drawing.Size(100, 30);
            this.button43.TabIndex = 350;
            this.button43.Text = "取消过件";
            this.button43.Click += new System.EventHandler(this.button43_Click);
            // 
            // button107
            // 
            this.button107.Location = new System.Drawing.Point(25, 19);
            this.button107.MaximumSize = new System.Drawing.Size(100, 30);
            this.button107.MinimumSize = new System.Drawing.Size(100, 30);
            this.button107.Name = "button107";
            this.button107.Size = new System.Drawing.Size(100, 30);
            this.button107.TabIndex = 349;
            this.button107.Text = "批量过件";
            this.button107.Click += new System.EventHandler(this.button107_Click);
            // 
            // tpg_yhmb
            // 
            this.tpg_yhmb.Controls.Add(this.dgv_yhmb);
            this.tpg_yhmb.Controls.Add(this.panel8);
            this.tpg_yhmb.Name = "tpg_yhmb";
            this.tpg_yhmb.Padding = new System.Windows.Forms.Padding(6);
            this.tpg_yhmb.Size = new System.Drawing.Size(1274, 614);
            this.tpg_yhmb.Text = "样后美编 [ 0 ]";
            // 
            // dgv_yhmb
            // 
            this.dgv_yhmb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_yhmb.Location = new System.Drawing.Point(6, 6);
            this.dgv_yhmb.MainView = this.grid_yhmb;
            this.dgv_yhmb.Name = "dgv_yhmb";
            this.dgv_yhmb.Size = new System.Drawing.Size(1262, 531);
            this.dgv_yhmb.TabIndex = 349;
            this.dgv_yhmb.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grid_yhmb});
            // 
            // grid_yhmb
            // 
            this.grid_yhmb.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
            this.grid_yhmb.Appearance.EvenRow.BackColor2 = System.Drawing.Color.White;
            this.grid_yhmb.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.grid_yhmb.Appearance.EvenRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid_yhmb.Appearance.EvenRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.grid_yhmb.Appearance.EvenRow.Options.UseBackColor = true;
            this.grid_yhmb.Appearance.EvenRow.Options.UseBorderColor = true;
            this.grid_yhmb.Appearance.EvenRow.Options.UseFont = true;
            this.grid_yhmb.Appearance.EvenRow.Options.UseForeColor = true;
            this.grid_yhmb.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(229)))));
            this.grid_yhmb.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(229)))));
            this.grid_yhmb.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.grid_yhmb.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid_yhmb.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grid_yhmb.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.grid_yhmb.Appearance.FocusedRow.Options.UseFont = true;
            this.grid_yhmb.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid_yhmb.Appearance.HeaderPanel.Options.UseFont = true;
            this.grid_yhmb.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.grid_yhmb.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.grid_yhmb.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.grid_yhmb.Appearance.OddRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid_yhmb.Appearance.OddRow.Options.UseBackColor = true;
            this.grid_yhmb.Appearance.OddRow.Options.UseBorderColor = true;
            this.grid_yhmb.Appearance.OddRow.Options.UseFont = true;
            this.grid_yhmb.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid_yhmb.Appearance.Row.Options.UseFont = true;
            this.grid_yhmb.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
            this.grid_yhmb.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Silver;
            this.grid_yhmb.Appearance.SelectedRow.BorderColor = System.Drawing.Color.Silver;
            this.grid_yhmb.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grid_yhmb.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grid_yhmb.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.grid_yhmb.Appearance.SelectedRow.Options.UseFont = true;
            this.grid_yhmb.ColumnPanelRowHeight = 30;
            this.grid_yhmb.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn56,
            this.gridColumn62,
            this.gridColumn57,
            this.gridColumn58,
            this.gridColumn59,
            this.gridColumn60,
            this.gridColumn61});
            this.grid_yhmb.GridControl = this.dgv_yhmb;
            this.grid_yhmb.Name = "grid_yhmb";
            this.grid_yhmb.OptionsBehavior.Editable = false;
            this.grid_yhmb.OptionsView.ColumnAutoWidth = false;
            this.grid_yhmb.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.grid_yhmb.OptionsView.EnableAppearanceEvenRow = true;
            this.grid_yhmb.OptionsView.EnableAppearanceOddRow = true;
            this.grid_yhmb.OptionsView.ShowGroupPanel = false;
            this.grid_yhmb.RowHeight = 30;
            // 
            // gridColumn56
            // 
            this.gridColumn56.Caption = "订单单号";
            this.gridColumn56.FieldName = "orderId";
            this.gridColumn56.Name = "gridColumn56";
            this.gridColumn56.Visible = true;
            this.gridColumn56.VisibleIndex = 0;
            this.gridColumn56.Width = 150;
            // 
            // gridColumn62
            // 
            this.gridColumn62.Caption = "美编状态";
            this.gridColumn62.FieldName = "mbstate";
            this.gridColumn62.Name = "gridColumn62";
            this.gridColumn62.Visible = true;
            this.gridColumn62.VisibleIndex = 1;
            // 
            // gridColumn57
            // 
            this.gridColumn57.Caption = "效果图个数";
            this.gridColumn57.FieldName = "xgtcount";
            this.gridColumn57.Name = "gridColumn57";
            this.gridColumn57.Visible = true;
            this.gridColumn57.VisibleIndex = 2;
            this.gridColumn57.Width = 100;
            // 
            // gridColumn58
            // 
            this.gridColumn58.Caption = "设计师";
            this.gridColumn58.FieldName = "mbstaff";
            this.gridColumn58.Name = "gridColumn58";
            this.gridColumn58.Visible = true;
            this.gridColumn58.VisibleIndex = 3;
            this.gridColumn58.Width = 100;
            // 
            // gridColumn59
            // 
            this.gridColumn59.Caption = "设计张数";
            this.gridColumn59.FieldName = "sjcount";
            this.gridColumn59.Name = "gridColumn59";
            this.gridColumn59.Visible = true;
            this.gridColumn59.VisibleIndex = 4;
            this.gridColumn59.Width = 100;
            // 
            // gridColumn60
            // 
            this.gridColumn60.Caption = "完成日期";
            this.gridColumn60.FieldName = "mbday";
            this.gridColumn60.Name = "gridColumn60";
            this.gridColumn60.Visible = true;
            this.gridColumn60.VisibleIndex = 5;
            this.gridColumn60.Width = 100;
            // 
            // gridColumn61
            // 
            this.gridColumn61.Caption = "美编备注";
            this.gridColumn61.FieldName = "mbremarks";
            this.gridColumn61.Name = "gridColumn61";
            this.gridColumn61.Visible = true;
            this.gridColumn61.VisibleIndex = 6;
            this.gridColumn61.Width = 300;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.button109);
            this.panel8.Controls.Add(this.button45);
            this.panel8.Controls.Add(this.button1010);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel8.Location = new System.Drawing.Point(6, 537);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(1262, 71);
            this.panel8.TabIndex = 350;
            // 
            // button109
            // 
            this.button109.Location = new System.Drawing.Point(131, 19);
            this.button109.MaximumSize = new System.Drawing.Size(100, 30);
            this.button109.MinimumSize = new System.Drawing.Size(100, 30);
            this.button109.Name = "button109";
            this.button109.Size = new System.Drawing.Size(100, 30);
            this.button109.TabIndex = 351;
            this.button109.Text = "修改";
            this.button109.Click += new System.EventHandler(this.button109_Click);
            // 
            // button45
            // 
            this.button45.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button45.Location = new System.Drawing.Point(237, 19);
            this.button45.MaximumSize = new System.Drawing.Size(100, 30);
            this.button45.MinimumSize = new System.Drawing.Size(100, 30);
            this.button45.Name = "button45";
            this.button45.Size = new System.Drawing.Size(100, 30);
            this.button45.TabIndex = 350;
            this.button45.Text = "删除";
            this.button45.Click += new System.EventHandler(this.button45_Click);
            // 
            // button1010
            // 
            this.button1010.Location = new System.Drawing.Point(25, 19);
            this.button1010.MaximumSize = new System.Drawing.Size(100, 30);
            this.button1010.MinimumSize = new System.Drawing.Size(100, 30);
            this.button1010.Name = "button1010";
            this.button1010.Size = new System.Drawing.Size(100, 30);
            this.button1010.TabIndex = 349;
            this.button1010.Text = "新建美编";
            this.button1010.Click += new System.EventHandler(this.button1010_Click);
            // 
            // tpg_yhjx
            // 
            this.tpg_yhjx.Controls.Add(this.dgvyhjx);
            this.tpg_yhjx.Controls.Add(this.panel9);
            this.tpg_yhjx.Name = "tpg_yhjx";
            this.tpg_yhjx.Padding = new System.Windows.Forms.Padding(6);
            this.tpg_yhjx.Size = new System.Drawing.Size(1274, 614);
            this.tpg_yhjx.Text = "样后精修 [ 0 ]";
            // 
            // dgvyhjx
            // 
            this.dgvyhjx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvyhjx.Location = new System.Drawing.Point(6, 6);
            this.dgvyhjx.MainView = this.grid_yhjx;
            this.dgvyhjx.Name = "dgvyhjx";
            this.dgvyhjx.Size = new System.Drawing.Size(1262, 531);
            this.dgvyhjx.TabIndex = 351;
            this.dgvyhjx.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grid_yhjx});
            // 
            // grid_yhjx
            // 
            this.grid_yhjx.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
            this.grid_yhjx.Appearance.EvenRow.BackColor2 = System.Drawing.Color.White;
            this.grid_yhjx.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.grid_yhjx.Appearance.EvenRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid_yhjx.Appearance.EvenRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.grid_yhjx.Appearance.EvenRow.Options.UseBackColor = true;
            this.grid_yhjx.Appearance.EvenRow.Options.UseBorderColor = true;
            this.grid_yhjx.Appearance.EvenRow.Options.UseFont = true;
            this.grid_yhjx.Appearance.EvenRow.Options.UseForeColor = true;
            this.grid_yhjx.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(229)))));
            this.grid_yhjx.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(229)))));
            this.grid_yhjx.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.grid_yhjx.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid_yhjx.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grid_yhjx.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.grid_yhjx.Appearance.FocusedRow.Options.UseFont = true;
            this.grid_yhjx.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid_yhjx.Appearance.HeaderPanel.Options.UseFont = true;
            this.grid_yhjx.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.grid_yhjx.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.grid_yhjx.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.grid_yhjx.Appearance.OddRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid_yhjx.Appearance.OddRow.Options.UseBackColor = true;
            this.grid_yhjx.Appearance.OddRow.Options.UseBorderColor = true;
            this.grid_yhjx.Appearance.OddRow.Options.UseFont = true;
            this.grid_yhjx.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid_yhjx.Appearance.Row.Options.UseFont = true;
            this.grid_yhjx.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
            this.grid_yhjx.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Silver;
            this.grid_yhjx.Appearance.SelectedRow.BorderColor = System.Drawing.Color.Silver;
            this.grid_yhjx.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grid_yhjx.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grid_yhjx.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.grid_yhjx.Appearance.SelectedRow.Options.UseFont = true;
            this.grid_yhjx.ColumnPanelRowHeight = 30;
            this.grid_yhjx.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn63,
            this.gridColumn64,
            this.gridColumn65,
            this.gridColumn66,
            this.gridColumn67,
            this.gridColumn68,
            this.gridColumn69,
            this.gridColumn70});
            this.grid_yhjx.GridControl = this.dgvyhjx;
            this.grid_yhjx.Name = "grid_yhjx";
            this.grid_yhjx.OptionsBehavior.Editable = false;
            this.grid_yhjx.OptionsView.ColumnAutoWidth = false;
            this.grid_yhjx.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.grid_yhjx.OptionsView.EnableAppearanceEvenRow = true;
            this.grid_yhjx.OptionsView.EnableAppearanceOddRow = true;
            this.grid_yhjx.OptionsView.ShowGroupPanel = false;
            this.grid_yhjx.RowHeight = 30;
            // 
            // gridColumn63
            // 
            this.gridColumn63.Caption = "订单单号";
            this.gridColumn63.FieldName = "orderId";
            this.gridColumn63.Name = "gridColumn63";
            this.gridColumn63.Visible = true;
            this.gridColumn63.VisibleIndex = 0;
            this.gridColumn63.Width = 150;
            // 
            // gridColumn64
            // 
            this.gridColumn64.Caption = "精修状态";
            this.gridColumn64.FieldName = "yhjxstate";
            this.gridColumn64.Name = "gridColumn64";
            this.gridColumn64.Visible = true;
            this.gridColumn64.VisibleIndex = 1;
            // 
            // gridColumn65
            // 
            this.gridColumn65.Caption = "精修张数";
            this.gridColumn65.FieldName = "jxcount";
            this.gridColumn65.Name = "gridColumn65";
            this.gridColumn65.Visible = true;
            this.gridColumn65.VisibleIndex = 2;
            this.gridColumn65.Width = 100;
            // 
            // gridColumn66
            // 
            this.gridColumn66.Caption = "精修师";
            this.gridColumn66.FieldName = "jxstaff";
            this.gridColumn66.Name = "gridColumn66";
            this.gridColumn66.Visible = true;
            this.gridColumn66.VisibleIndex = 3;
            this.gridColumn66.Width = 100;
            // 
            // gridColumn67
            // 
            this.gridColumn67.Caption = "精修日期";
            this.gridColumn67.FieldName = "jxday";
            this.gridColumn67.Name = "gridColumn67";
            this.gridColumn67.Visible = true;
            this.gridColumn67.VisibleIndex = 4;
            this.gridColumn67.Width = 100;
            // 
            // gridColumn68
            // 
            this.gridColumn68.Caption = "特殊修张数";
            this.gridColumn68.FieldName = "tsxcount";
            this.gridColumn68.Name = "gridColumn68";
            this.gridColumn68.Visible = true;
            this.gridColumn68.VisibleIndex = 5;
            this.gridColumn68.Width = 100;
            // 
            // gridColumn69
            // 
            this.gridColumn69.Caption = "裁切产品";
            this.gridColumn69.FieldName = "iscaiqie";
            this.gridColumn69.Name = "gridColumn69";
            this.gridColumn69.Visible = true;
            this.gridColumn69.VisibleIndex = 6;
            this.gridColumn69.Width = 120;
            // 
            // gridColumn70
            // 
            this.gridColumn70.Caption = "精修备注";
            this.gridColumn70.FieldName = "jxremarks";
            this.gridColumn70.Name = "gridColumn70";
            this.gridColumn70.Visible = true;
            this.gridColumn70.VisibleIndex = 7;
            this.gridColumn70.Width = 300;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.button1011);
            this.panel9.Controls.Add(this.button46);
            this.panel9.Controls.Add(this.button1012);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel9.Location = new System.Drawing.Point(6, 537);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(1262, 71);
            this.panel9.TabIndex = 352;
            // 
            // button1011
            // 
            this.button1011.Location = new System.Drawing.Point(131, 19);
            this.button1011.MaximumSize = new System.Drawing.Size(100, 30);
            this.button1011.MinimumSize = new System.Drawing.Size(100, 30);
            this.button1011.Name = "button1011";
            this.button1011.Size = new System.Drawing.Size(100, 30);
            this.button1011.TabIndex = 351;
            this.button1011.Text = "修改";
            this.button1011.Click += new System.EventHandler(this.button1011_Click);
            // 
            // button46
            // 
            this.button46.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button46.Location = new System.Drawing.Point(237, 19);
            this.button46.MaximumSize = new System.Drawing.Size(100, 30);
            this.button46.MinimumSize = new System.Drawing.Size(100, 30);
            this.button46.Name = "button46";
            this.button46.Size = new System.Drawing.Size(100, 30);
            this.button46.TabIndex = 350;
            this.button46.Text = "删除";
            this.button46.Click += new System.EventHandler(this.button46_Click);
            // 
            // button1012
            // 
            this.button1012.Location = new System.Drawing.Point(25, 19);
            this.button1012.MaximumSize = new System.Drawing.Size(100, 30);
            this.button1012.MinimumSize = new System.Drawing.Size(100, 30);
            this.button1012.Name = "button1012";
            this.button1012.Size = new System.Drawing.Size(100, 30);
            this.button1012.TabIndex = 349;
            this.button1012.Text = "新建精修";
            this.button1012.Click += new System.EventHandler(this.button1012_Click);
            // 
            // tpg_xcpb
            // 
            this.tpg_xcpb.Controls.Add(this.dgvxcpb);
            this.tpg_xcpb.Controls.Add(this.panel7);
            this.tpg_xcpb.Name = "tpg_xcpb";
            this.tpg_xcpb.Padding = new System.Windows.Forms.Padding(6);
            this.tpg_xcpb.Size = new System.Drawing.Size(1274, 614);
            this.tpg_xcpb.Text = "相册排版 [ 0 ]";
            // 
            // dgvxcpb
            // 
            this.dgvxcpb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvxcpb.Location = new System.Drawing.Point(6, 6);
            this.dgvxcpb.MainView = this.grid_xcpb;
            this.dgvxcpb.Name = "dgvxcpb";
            this.dgvxcpb.Size = new System.Drawing.Size(1262, 531);
            this.dgvxcpb.TabIndex = 351;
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
            this.gridColumn54,
            this.gridColumn55,
            this.gridColumn53,
            this.gridColumn47,
            this.gridColumn48,
            this.gridColumn49,
            this.gridColumn50,
            this.gridColumn51});
            this.grid_xcpb.GridControl = this.dgvxcpb;
            this.grid_xcpb.Name = "grid_xcpb";
            this.grid_xcpb.OptionsBehavior.Editable = false;
            this.grid_xcpb.OptionsView.ColumnAutoWidth = false;
            this.grid_xcpb.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.grid_xcpb.OptionsView.EnableAppearanceEvenRow = true;
            this.grid_xcpb.OptionsView.EnableAppearanceOddRow = true;
            this.grid_xcpb.OptionsView.ShowGroupPanel = false;
            this.grid_xcpb.RowHeight = 30;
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
            // gridColumn54
            // 
            this.gridColumn54.Caption = "拍照日期";
            this.gridColumn54.FieldName = "photodate";
            this.gridColumn54.Name = "gridColumn54";
            this.gridColumn54.Width = 120;
            // 
            // gridColumn55
            // 
            this.gridColumn55.Caption = "排版状态";
            this.gridColumn55.FieldName = "pbstate";
            this.gridColumn55.Name = "gridColumn55";
            this.gridColumn55.Visible = true;
            this.gridColumn55.VisibleIndex = 2;
            this.gridColumn55.Width = 100;
            // 
            // gridColumn53
            // 
            this.gridColumn53.Caption = "选片日期";
            this.gridColumn53.FieldName = "selectday";
            this.gridColumn53.Name = "gridColumn53";
            this.gridColumn53.Visible = true;
            this.gridColumn53.VisibleIndex = 1;
            this.gridColumn53.Width = 120;
            // 
            // gridColumn47
            // 
            this.gridColumn47.Caption = "入册张数";
            this.gridColumn47.FieldName = "rccount";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 3;
            this.gridColumn47.Width = 100;
            // 
            // gridColumn48
            // 
            this.gridColumn48.Caption = "排版P数";
            this.gridColumn48.FieldName = "pbpcount";
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.Visible = true;
            this.gridColumn48.VisibleIndex = 4;
            this.gridColumn48.Width = 100;
            // 
            // gridColumn49
            // 
            this.gridColumn49.Caption = "排版人员";
            this.gridColumn49.FieldName = "pbstaff";
            this.gridColumn49.Name = "gridColumn49";
            this.gridColumn49.Visible = true;
            this.gridColumn49.VisibleIndex = 5;
            this.gridColumn49.Width = 100;
            // 
            // gridColumn50
            // 
            this.gridColumn50.Caption = "排版日期";
            this.gridColumn50.FieldName = "pbday";
            this.gridColumn50.Name = "gridColumn50";
            this.gridColumn50.Visible = true;
            this.gridColumn50.VisibleIndex = 6;
            this.gridColumn50.Width = 120;
            // 
            // gridColumn51
            // 
            this.gridColumn51.Caption = "排版备注";
            this.gridColumn51.FieldName = "pbremarks";
            this.gridColumn51.Name = "gridColumn51";
            this.gridColumn51.Visible = true;
            this.gridColumn51.VisibleIndex = 7;
            this.gridColumn51.Width = 400;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.button106);
            this.panel7.Controls.Add(this.button44);
            this.panel7.Controls.Add(this.button108);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Location = new System.Drawing.Point(6, 537);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1262, 71);
            this.panel7.TabIndex = 352;
            // 
            // button106
            // 
            this.button106.Location = new System.Drawing.Point(131, 19);
            this.button106.MaximumSize = new System.Drawing.Size(100, 30);
            this.button106.MinimumSize = new System.Drawing.Size(100, 30);
            this.button106.Name = "button106";
            this.button106.Size = new System.Drawing.Size(100, 30);
            this.button106.TabIndex = 351;
            this.button106.Text = "修改";
            this.button106.Click += new System.EventHandler(this.button106_Click);
            // 
            // button44
            // 
            this.button44.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button44.Location = new System.Drawing.Point(237, 19);
            this.button44.MaximumSize = new System.Drawing.Size(100, 30);
            this.button44.MinimumSize = new System.Drawing.Size(100, 30);
            this.button44.Name = "button44";
            this.button44.Size = new System.Drawing.Size(100, 30);
            this.button44.TabIndex = 350;
            this.button44.Text = "删除";
            this.button44.Click += new System.EventHandler(this.button44_Click);
            // 
            // button108
            // 
            this.button108.Location = new System.Drawing.Point(25, 19);
            this.button108.MaximumSize = new System.Drawing.Size(100, 30);
            this.button108.MinimumSize = new System.Drawing.Size(100, 30);
            this.button108.Name = "button108";
            this.button108.Size = new System.Drawing.Size(100, 30);
            this.button108.TabIndex = 349;
            this.button108.Text = "新建排版";
            this.button108.Click += new System.EventHandler(this.button108_Click);
            // 
            // tpg_vdy
            // 
            this.tpg_vdy.Controls.Add(this.dgvVdianying);
            this.tpg_vdy.Controls.Add(this.panel10);
            this.tpg_vdy.Name = "tpg_vdy";
            this.tpg_vdy.Padding = new System.Windows.Forms.Padding(6);
            this.tpg_vdy.Size = new System.Drawing.Size(1274, 614);
            this.tpg_vdy.Text = "静态微电影 [ 0 ]";
            // 
            // dgvVdianying
            // 
            this.dgvVdianying.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvVdianying.Location = new System.Drawing.Point(6, 6);
            this.dgvVdianying.MainView = this.grad_vdianying;
            this.dgvVdianying.Name = "dgvVdianying";
            this.dgvVdianying.Size = new System.Drawing.Size(1262, 531);
            this.dgvVdianying.TabIndex = 352;
            this.dgvVdianying.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grad_vdianying});
            // 
            // grad_vdianying
            // 
            this.grad_vdianying.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
            this.grad_vdianying.Appearance.EvenRow.BackColor2 = System.Drawing.Color.White;
            this.grad_vdianying.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.grad_vdianying.Appearance.EvenRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grad_vdianying.Appearance.EvenRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.grad_vdianying.Appearance.EvenRow.Options.UseBackColor = true;
            this.grad_vdianying.Appearance.EvenRow.Options.UseBorderColor = true;
            this.grad_vdianying.Appearance.EvenRow.Options.UseFont = true;
            this.grad_vdianying.Appearance.EvenRow.Options.UseForeColor = true;
            this.grad_vdianying.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(229)))));
            this.grad_vdianying.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(229)))));
            this.grad_vdianying.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.grad_vdianying.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grad_vdianying.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grad_vdianying.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.grad_vdianying.Appearance.FocusedRow.Options.UseFont = true;
            this.grad_vdianying.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grad_vdianying.Appearance.HeaderPanel.Options.UseFont = true;
            this.grad_vdianying.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.grad_vdianying.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.grad_vdianying.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.grad_vdianying.Appearance.OddRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grad_vdianying.Appearance.OddRow.Options.UseBackColor = true;
            this.grad_vdianying.Appearance.OddRow.Options.UseBorderColor = true;
            this.grad_vdianying.Appearance.OddRow.Options.UseFont = true;
            this.grad_vdianying.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grad_vdianying.Appearance.Row.Options.UseFont = true;
            this.grad_vdianying.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
            this.grad_vdianying.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Silver;
            this.grad_vdianying.Appearance.SelectedRow.BorderColor = System.Drawing.Color.Silver;
            this.grad_vdianying.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grad_vdianying.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grad_vdianying.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.grad_vdianying.Appearance.SelectedRow.Options.UseFont = true;
            this.grad_vdianying.ColumnPanelRowHeight = 30;
            this.grad_vdianying.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn71,
            this.gridColumn72,
            this.gridColumn73,
            this.gridColumn74,
            this.gridColumn75,
            this.gridColumn76});
            this.grad_vdianying.GridControl = this.dgvVdianying;
            this.grad_vdianying.Name = "grad_vdianying";
            this.grad_vdianying.OptionsBehavior.Editable = false;
            this.grad_vdianying.OptionsView.ColumnAutoWidth = false;
            this.grad_vdianying.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.grad_vdianying.OptionsView.EnableAppearanceEvenRow = true;
            this.grad_vdianying.OptionsView.EnableAppearanceOddRow = true;
            this.grad_vdianying.OptionsView.ShowGroupPanel = false;
            this.grad_vdianying.RowHeight = 30;
            // 
            // gridColumn71
            // 
            this.gridColumn71.Caption = "订单单号";
            this.gridColumn71.FieldName = "orderId";
            this.gridColumn71.Name = "gridColumn71";
            this.gridColumn71.Visible = true;
            this.gridColumn71.VisibleIndex = 0;
            this.gridColumn71.Width = 150;
            // 
            // gridColumn72
            // 
            this.gridColumn72.Caption = "制作状态";
            this.gridColumn72.FieldName = "jjstate";
            this.gridColumn72.Name = "gridColumn72";
            this.gridColumn72.Visible = true;
            this.gridColumn72.VisibleIndex = 1;
            this.gridColumn72.Width = 100;
            // 
            // gridColumn73
            // 
            this.gridColumn73.Caption = "剪辑师";
            this.gridColumn73.FieldName = "jjstaff";
            this.gridColumn73.Name = "gridColumn73";
            this.gridColumn73.Visible = true;
            this.gridColumn73.VisibleIndex = 2;
            this.gridColumn73.Width = 100;
            // 
            // gridColumn74
            // 
            this.gridColumn74.Caption = "制作日期";
            this.gridColumn74.FieldName = "jjday";
            this.gridColumn74.Name = "gridColumn74";
            this.gridColumn74.Visible = true;
            this.gridColumn74.VisibleIndex = 3;
            this.gridColumn74.Width = 100;
            // 
            // gridColumn75
            // 
            this.gridColumn75.Caption = "张数";
            this.gridColumn75.FieldName = "jjphotocount";
            this.gridColumn75.Name = "gridColumn75";
            this.gridColumn75.Visible = true;
            this.gridColumn75.VisibleIndex = 4;
            this.gridColumn75.Width = 100;
            // 
            // gridColumn76
            // 
            this.gridColumn76.Caption = "备注";
            this.gridColumn76.FieldName = "jjremarks";
            this.gridColumn76.Name = "gridColumn76";
            this.gridColumn76.Visible = true;
            this.gridColumn76.VisibleIndex = 5;
            this.gridColumn76.Width = 300;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.button1013);
            this.panel10.Controls.Add(this.button47);
            this.panel10.Controls.Add(this.button1014);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel10.Location = new System.Drawing.Point(6, 537);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(1262, 71);
            this.panel10.TabIndex = 353;
            // 
            // button1013
            // 
            this.button1013.Location = new System.Drawing.Point(131, 19);
            this.button1013.MaximumSize = new System.Drawing.Size(100, 30);
            this.button1013.MinimumSize = new System.Drawing.Size(100, 30);
            this.button1013.Name = "button1013";
            this.button1013.Size = new System.Drawing.Size(100, 30);
            this.button1013.TabIndex = 351;
            this.button1013.Text = "修改";
            this.button1013.Click += new System.EventHandler(this.button1013_Click);
            this.button1013.ChangeUICues += new System.Windows.Forms.UICuesEventHandler(this.button1013_ChangeUICues);
            // 
            // button47
            // 
            this.button47.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button47.Location = new System.Drawing.Point(237, 19);
            this.button47.MaximumSize = new System.Drawing.Size(100, 30);
            this.button47.MinimumSize = new System.Drawing.Size(100, 30);
            this.button47.Name = "button47";
            this.button47.Size = new System.Drawing.Size(100, 30);
            this.button47.TabIndex = 350;
            this.button47.Text = "删除";
            this.button47.Click += new System.EventHandler(this.button47_Click);
            // 
            // button1014
            // 
            this.button1014.Location = new System.Drawing.Point(25, 19);
            this.button1014.MaximumSize = new System.Drawing.Size(100, 30);
            this.button1014.MinimumSize = new System.Drawing.Size(100, 30);
            this.button1014.Name = "button1014";
            this.button1014.Size = new System.Drawing.Size(100, 30);
            this.button1014.TabIndex = 349;
            this.button1014.Text = "新建微电影";
            this.button1014.Click += new System.EventHandler(this.button1014_Click);
            // 
            // tpg_kepan
            // 
            this.tpg_kepan.Controls.Add(this.gdvkepan);
            this.tpg_kepan.Controls.Add(this.panel11);
            this.tpg_kepan.Name = "tpg_kepan";
            this.tpg_kepan.Padding = new System.Windows.Forms.Padding(6);
            this.tpg_kepan.Size = new System.Drawing.Size(1274, 614);
            this.tpg_kepan.Text = "刻盘 [ 0 ]";
            // 
            // gdvkepan
            // 
            this.gdvkepan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdvkepan.Location = new System.Drawing.Point(6, 6);
            this.gdvkepan.MainView = this.grid_kepan;
            this.gdvkepan.Name = "gdvkepan";
            this.gdvkepan.Size = new System.Drawing.Size(1262, 531);
            this.gdvkepan.TabIndex = 353;
            this.gdvkepan.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grid_kepan});
            // 
            // grid_kepan
            // 
            this.grid_kepan.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
            this.grid_kepan.Appearance.EvenRow.BackColor2 = System.Drawing.Color.White;
            this.grid_kepan.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.grid_kepan.Appearance.EvenRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid_kepan.Appearance.EvenRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.grid_kepan.Appearance.EvenRow.Options.UseBackColor = true;
            this.grid_kepan.Appearance.EvenRow.Options.UseBorderColor = true;
            this.grid_kepan.Appearance.EvenRow.Options.UseFont = true;
            this.grid_kepan.Appearance.EvenRow.Options.UseForeColor = true;
            this.grid_kepan.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(229)))));
            this.grid_kepan.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(229)))));
            this.grid_kepan.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.grid_kepan.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid_kepan.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grid_kepan.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.grid_kepan.Appearance.FocusedRow.Options.UseFont = true;
            this.grid_kepan.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid_kepan.Appearance.HeaderPanel.Options.UseFont = true;
            this.grid_kepan.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.grid_kepan.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.grid_kepan.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.grid_kepan.Appearance.OddRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid_kepan.Appearance.OddRow.Options.UseBackColor = true;
            this.grid_kepan.Appearance.OddRow.Options.UseBorderColor = true;
            this.grid_kepan.Appearance.OddRow.Options.UseFont = true;
            this.grid_kepan.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid_kepan.Appearance.Row.Options.UseFont = true;
            this.grid_kepan.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
            this.grid_kepan.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Silver;
            this.grid_kepan.Appearance.SelectedRow.BorderColor = System.Drawing.Color.Silver;
            this.grid_kepan.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grid_kepan.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grid_kepan.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.grid_kepan.Appearance.SelectedRow.Options.UseFont = true;
            this.grid_kepan.ColumnPanelRowHeight = 30;
            this.grid_kepan.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn77,
            this.gridColumn78,
            this.gridColumn79,
            this.gridColumn80,
            this.gridColumn83,
            this.gridColumn81,
            this.gridColumn82});
            this.grid_kepan.GridControl = this.gdvkepan;
            this.grid_kepan.Name = "grid_kepan";
            this.grid_kepan.OptionsBehavior.Editable = false;
            this.grid_kepan.OptionsView.ColumnAutoWidth = false;
            this.grid_kepan.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.grid_kepan.OptionsView.EnableAppearanceEvenRow = true;
            this.grid_kepan.OptionsView.EnableAppearanceOddRow = true;
            this.grid_kepan.OptionsView.ShowGroupPanel = false;
            this.grid_kepan.RowHeight = 30;
            // 
            // gridColumn77
            // 
            this.gridColumn77.Caption = "订单单号";
            this.gridColumn77.FieldName = "orderId";
            this.gridColumn77.Name = "gridColumn77";
            this.gridColumn77.Visible = true;
            this.gridColumn77.VisibleIndex = 0;
            this.gridColumn77.Width = 150;
            // 
            // gridColumn78
            // 
            this.gridColumn78.Caption = "刻盘状态";
            this.gridColumn78.FieldName = "kpstate";
            this.gridColumn78.Name = "gridColumn78";
            this.gridColumn78.Visible = true;
            this.gridColumn78.VisibleIndex = 1;
            this.gridColumn78.Width = 100;
            // 
            // gridColumn79
            // 
            this.gridColumn79.Caption = "刻盘人员";
            this.gridColumn79.FieldName = "kpstaff";
            this.gridColumn79.Name = "gridColumn79";
            this.gridColumn79.Visible = true;
            this.gridColumn79.VisibleIndex = 2;
            this.gridColumn79.Width = 100;
            // 
            // gridColumn80
            // 
            this.gridColumn80.Caption = "刻盘日期";
            this.gridColumn80.FieldName = "kpday";
            this.gridColumn80.Name = "gridColumn80";
            this.gridColumn80.Visible = true;
            this.gridColumn80.VisibleIndex = 3;
            this.gridColumn80.Width = 100;
            // 
            // gridColumn83
            // 
            this.gridColumn83.Caption = "刻盘张数";
            this.gridColumn83.FieldName = "kpphotocount";
            this.gridColumn83.Name = "gridColumn83";
            this.gridColumn83.Visible = true;
            this.gridColumn83.VisibleIndex = 4;
            // 
            // gridColumn81
            // 
            this.gridColumn81.Caption = "文件大小";
            this.gridColumn81.FieldName = "kpfilesize";
            this.gridColumn81.Name = "gridColumn81";
            this.gridColumn81.Visible = true;
            this.gridColumn81.VisibleIndex = 5;
            this.gridColumn81.Width = 100;
            // 
            // gridColumn82
            // 
            this.gridColumn82.Caption = "备注";
            this.gridColumn82.FieldName = "kpremarks";
            this.gridColumn82.Name = "gridColumn82";
            this.gridColumn82.Visible = true;
            this.gridColumn82.VisibleIndex = 6;
            this.gridColumn82.Width = 300;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.button1015);
            this.panel11.Controls.Add(this.button48);
            this.panel11.Controls.Add(this.button1016);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel11.Location = new System.Drawing.Point(6, 537);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(1262, 71);
            this.panel11.TabIndex = 354;
            // 
            // button1015
            // 
            this.button1015.Location = new System.Drawing.Point(131, 19);
            this.button1015.MaximumSize = new System.Drawing.Size(100, 30);
            this.button1015.MinimumSize = new System.Drawing.Size(100, 30);
            this.button1015.Name = "button1015";
            this.button1015.Size = new System.Drawing.Size(100, 30);
            this.button1015.TabIndex = 351;
            this.button1015.Text = "修改";
            this.button1015.Click += new System.EventHandler(this.button1015_Click);
            // 
            // button48
            // 
            this.button48.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button48.Location = new System.Drawing.Point(237, 19);
            this.button48.MaximumSize = new System.Drawing.Size(100, 30);
            this.button48.MinimumSize = new System.Drawing.Size(100, 30);
            this.button48.Name = "button48";
            this.button48.Size = new System.Drawing.Size(100, 30);
            this.button48.TabIndex = 350;
            this.button48.Text = "删除";
            this.button48.Click += new System.EventHandler(this.button48_Click);
            // 
            // button1016
            // 
            this.button1016.Location = new System.Drawing.Point(25, 19);
            this.button1016.MaximumSize = new System.Drawing.Size(100, 30);
            this.button1016.MinimumSize = new System.Drawing.Size(100, 30);
            this.button1016.Name = "button1016";
            this.button1016.Size = new System.Drawing.Size(100, 30);
            this.button1016.TabIndex = 349;
            this.button1016.Text = "新建刻盘";
            this.button1016.Click += new System.EventHandler(this.button1016_Click);
            // 
            // Frm_ShumaOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 800);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.panel2);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "Frm_ShumaOrder";
            this.Text = "Frm_ShumaOrder";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Frm_ShumaOrder_Load);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_order.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_datatype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_shop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tpg_duka.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvduka)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_duka)).EndInit();
            this.panel3.ResumeLayout(false);
            this.tpg_yqzd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvyqzd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_yqzd)).EndInit();
            this.panel4.ResumeLayout(false);
            this.tpg_yqmx.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvyqmx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_yqmx)).EndInit();
            this.panel5.ResumeLayout(false);
            this.tpg_gjb.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_smgj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_smgj)).EndInit();
            this.panel6.ResumeLayout(false);
            this.tpg_yhmb.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_yhmb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_yhmb)).EndInit();
            this.panel8.ResumeLayout(false);
            this.tpg_yhjx.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvyhjx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_yhjx)).EndInit();
            this.panel9.ResumeLayout(false);
            this.tpg_xcpb.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvxcpb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_xcpb)).EndInit();
            this.panel7.ResumeLayout(false);
            this.tpg_vdy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvVdianying)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grad_vdianying)).EndInit();
            this.panel10.ResumeLayout(false);
            this.tpg_kepan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdvkepan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_kepan)).EndInit();
            this.panel11.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
