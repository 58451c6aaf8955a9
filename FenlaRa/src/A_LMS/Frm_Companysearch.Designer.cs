namespace FenlaRa.A_LMS
{
    partial class Frm_Companysearch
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
            this.super_EndDate = new DevExpress.XtraEditors.DateEdit();
            this.super_StartDate = new DevExpress.XtraEditors.DateEdit();
            this.txt_SumProSize = new System.Windows.Forms.Label();
            this.txt_SumProPrice = new System.Windows.Forms.Label();
            this.txt_AllCount = new System.Windows.Forms.Label();
            this.txt_sumSubtotal = new System.Windows.Forms.Label();
            this.cm_datatype = new DevExpress.XtraEditors.LookUpEdit();
            this.cm_shop = new DevExpress.XtraEditors.LookUpEdit();
            this.cmb_goodsName = new DevExpress.XtraEditors.LookUpEdit();
            this.cmb_ManuName = new DevExpress.XtraEditors.LookUpEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_RejectCount = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_TimeoutCount = new System.Windows.Forms.Label();
            this.txt_OntimeCount = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txt_PassBackCount = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.cm_taktable = new DevExpress.XtraEditors.LookUpEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_Search = new DevExpress.XtraEditors.TextEdit();
            this.button11 = new DorvaTixControls.Controls.button.button1();
            this.btn_sel = new DorvaTixControls.Controls.button.button1();
            this.panel5 = new System.Windows.Forms.Panel();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.rownum2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.shop_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.orderId2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.manufacturersname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.projectsname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.urgencyflag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.projectcount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.projectprice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.subtotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.referreddate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.shouldreturndate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.returndate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemsize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pcout = new DevExpress.XtraGrid.Columns.GridColumn();
            this.addp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sendman = new DevExpress.XtraGrid.Columns.GridColumn();
            this.backman = new DevExpress.XtraGrid.Columns.GridColumn();
            this.prosize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.proprice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sorting2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Reject = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dutier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Remark2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fdid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.customerid2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemnum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mfsid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.projectnum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xingming = new DevExpress.XtraGrid.Columns.GridColumn();
            this.whethercantake = new DevExpress.XtraGrid.Columns.GridColumn();
            this.id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.whether_already_take = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.take_takaddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.targetdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.shouji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mphone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wphone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.shop_code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txt_Num = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.btn_printTM = new DorvaTixControls.Button.button10();
            this.button106 = new DorvaTixControls.Button.button10();
            this.btn_cancels = new DorvaTixControls.Controls.button.button4();
            this.btn_Repair = new DorvaTixControls.Button.button10();
            this.btn_print = new DorvaTixControls.Button.button10();
            this.button103 = new DorvaTixControls.Button.button10();
            this.btn_whethercantake = new DorvaTixControls.Button.button10();
            this.btn_listlms = new DorvaTixControls.Button.button10();
            this.tableLayoutPanel1.SuspendLayout();
            this.pab_g_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.super_EndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_EndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_StartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_StartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_datatype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_shop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_goodsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_ManuName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_taktable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Search.Properties)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Num.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.Controls.Add(this.pab_g_top, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel5, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1156, 732);
            this.tableLayoutPanel1.TabIndex = 131;
            // 
            // pab_g_top
            // 
            this.pab_g_top.CanvasColor = System.Drawing.SystemColors.Control;
            this.pab_g_top.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pab_g_top.Controls.Add(this.super_EndDate);
            this.pab_g_top.Controls.Add(this.super_StartDate);
            this.pab_g_top.Controls.Add(this.txt_SumProSize);
            this.pab_g_top.Controls.Add(this.txt_SumProPrice);
            this.pab_g_top.Controls.Add(this.txt_AllCount);
            this.pab_g_top.Controls.Add(this.txt_sumSubtotal);
            this.pab_g_top.Controls.Add(this.cm_datatype);
            this.pab_g_top.Controls.Add(this.cm_shop);
            this.pab_g_top.Controls.Add(this.cmb_goodsName);
            this.pab_g_top.Controls.Add(this.cmb_ManuName);
            this.pab_g_top.Controls.Add(this.label2);
            this.pab_g_top.Controls.Add(this.txt_RejectCount);
            this.pab_g_top.Controls.Add(this.label10);
            this.pab_g_top.Controls.Add(this.txt_TimeoutCount);
            this.pab_g_top.Controls.Add(this.txt_OntimeCount);
            this.pab_g_top.Controls.Add(this.label15);
            this.pab_g_top.Controls.Add(this.txt_PassBackCount);
            this.pab_g_top.Controls.Add(this.label18);
            this.pab_g_top.Controls.Add(this.label30);
            this.pab_g_top.Controls.Add(this.cm_taktable);
            this.pab_g_top.Controls.Add(this.label1);
            this.pab_g_top.Controls.Add(this.txt_Search);
            this.pab_g_top.Controls.Add(this.button11);
            this.pab_g_top.Controls.Add(this.btn_sel);
            this.pab_g_top.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pab_g_top.Location = new System.Drawing.Point(8, 3);
            this.pab_g_top.Name = "pab_g_top";
            this.pab_g_top.Size = new System.Drawing.Size(1140, 114);
            // 
            // 
            // 
            this.pab_g_top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pab_g_top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pab_g_top.Style.BackColor2.Color = System.Drawing.Color.White;
            this.pab_g_top.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pab_g_top.Style.BorderColor.Color = System.Drawing.Color.FromArgb(231, 231, 231);
            this.pab_g_top.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.pab_g_top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pab_g_top.Style.GradientAngle = 90;
            this.pab_g_top.TabIndex = 100;
            // 
            // super_EndDate
            // 
            this.super_EndDate.EditValue = null;
            this.super_EndDate.Location = new System.Drawing.Point(920, 11);
            this.super_EndDate.Name = "super_EndDate";
            this.super_EndDate.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.super_EndDate.Properties.Appearance.Options.UseFont = true;
            this.super_EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.super_EndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.super_EndDate.Size = new System.Drawing.Size(129, 26);
            this.super_EndDate.TabIndex = 5;
            // 
            // super_StartDate
            // 
            this.super_StartDate.EditValue = null;
            this.super_StartDate.Location = new System.Drawing.Point(779, 11);
            this.super_StartDate.Name = "super_StartDate";
            this.super_StartDate.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.super_StartDate.Properties.Appearance.Options.UseFont = true;
            this.super_StartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.super_StartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.super_StartDate.Size = new System.Drawing.Size(129, 26);
            this.super_StartDate.TabIndex = 4;
            // 
            // txt_SumProSize
            // 
            this.txt_SumProSize.AutoSize = true;
            this.txt_SumProSize.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_SumProSize.Location = new System.Drawing.Point(881, 86);
            this.txt_SumProSize.Name = "txt_SumProSize";
            this.txt_SumProSize.Size = new System.Drawing.Size(0, 17);
            this.txt_SumProSize.TabIndex = 429;
            // 
            // txt_SumProPrice
            // 
            this.txt_SumProPrice.AutoSize = true;
            this.txt_SumProPrice.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_SumProPrice.Location = new System.Drawing.Point(881, 54);
            this.txt_SumProPrice.Name = "txt_SumProPrice";
            this.txt_SumProPrice.Size = new System.Drawing.Size(0, 17);
            this.txt_SumProPrice.TabIndex = 428;
            // 
            // txt_AllCount
            // 
            this.txt_AllCount.AutoSize = true;
            this.txt_AllCount.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_AllCount.Location = new System.Drawing.Point(700, 86);
            this.txt_AllCount.Name = "txt_AllCount";
            this.txt_AllCount.Size = new System.Drawing.Size(47, 17);
            this.txt_AllCount.TabIndex = 427;
            this.txt_AllCount.Text = "共 0 件";
            // 
            // txt_sumSubtotal
            // 
            this.txt_sumSubtotal.AutoSize = true;
            this.txt_sumSubtotal.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_sumSubtotal.Location = new System.Drawing.Point(700, 53);
            this.txt_sumSubtotal.Name = "txt_sumSubtotal";
            this.txt_sumSubtotal.Size = new System.Drawing.Size(0, 17);
            this.txt_sumSubtotal.TabIndex = 426;
            // 
            // cm_datatype
            // 
            this.cm_datatype.Location = new System.Drawing.Point(627, 11);
            this.cm_datatype.Name = "cm_datatype";
            this.cm_datatype.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cm_datatype.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cm_datatype.Properties.Appearance.Options.UseFont = true;
            this.cm_datatype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_datatype.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value", "日期类型")});
            this.cm_datatype.Properties.ImmediatePopup = true;
            this.cm_datatype.Properties.NullText = "--日期类型--";
            this.cm_datatype.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_datatype.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_datatype.Size = new System.Drawing.Size(144, 26);
            this.cm_datatype.TabIndex = 3;
            this.cm_datatype.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_ManuName_KeyDown);
            // 
            // cm_shop
            // 
            this.cm_shop.Location = new System.Drawing.Point(11, 11);
            this.cm_shop.Name = "cm_shop";
            this.cm_shop.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cm_shop.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cm_shop.Properties.Appearance.Options.UseFont = true;
            this.cm_shop.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_shop.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("shopname", "服务店面")});
            this.cm_shop.Properties.ImmediatePopup = true;
            this.cm_shop.Properties.NullText = "--订单店面--";
            this.cm_shop.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_shop.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_shop.Size = new System.Drawing.Size(204, 26);
            this.cm_shop.TabIndex = 0;
            this.cm_shop.Visible = false;
            this.cm_shop.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_ManuName_KeyDown);
            // 
            // cmb_goodsName
            // 
            this.cmb_goodsName.Location = new System.Drawing.Point(415, 11);
            this.cmb_goodsName.Name = "cmb_goodsName";
            this.cmb_goodsName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmb_goodsName.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_goodsName.Properties.Appearance.Options.UseFont = true;
            this.cmb_goodsName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_goodsName.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("project_name", "代工产品")});
            this.cmb_goodsName.Properties.ImmediatePopup = true;
            this.cmb_goodsName.Properties.NullText = "--代工产品--";
            this.cmb_goodsName.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmb_goodsName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmb_goodsName.Size = new System.Drawing.Size(206, 26);
            this.cmb_goodsName.TabIndex = 2;
            this.cmb_goodsName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_ManuName_KeyDown);
            // 
            // cmb_ManuName
            // 
            this.cmb_ManuName.Location = new System.Drawing.Point(224, 11);
            this.cmb_ManuName.Name = "cmb_ManuName";
            this.cmb_ManuName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmb_ManuName.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_ManuName.Properties.Appearance.Options.UseFont = true;
            this.cmb_ManuName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_ManuName.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("manufacturers_name", "代工厂商")});
            this.cmb_ManuName.Properties.ImmediatePopup = true;
            this.cmb_ManuName.Properties.NullText = "--代工厂商--";
            this.cmb_ManuName.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmb_ManuName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmb_ManuName.Size = new System.Drawing.Size(185, 26);
            this.cmb_ManuName.TabIndex = 1;
            this.cmb_ManuName.EditValueChanged += new System.EventHandler(this.cmb_ManuName_EditValueChanged);
            this.cmb_ManuName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_ManuName_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(473, 86);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 17);
            this.label2.TabIndex = 419;
            this.label2.Text = "制作中 0 件";
            // 
            // txt_RejectCount
            // 
            this.txt_RejectCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt_RejectCount.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_RejectCount.ForeColor = System.Drawing.Color.White;
            this.txt_RejectCount.Location = new System.Drawing.Point(369, 86);
            this.txt_RejectCount.Name = "txt_RejectCount";
            this.txt_RejectCount.Size = new System.Drawing.Size(40, 22);
            this.txt_RejectCount.TabIndex = 417;
            this.txt_RejectCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(414, 86);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(32, 17);
            this.label10.TabIndex = 418;
            this.label10.Text = "退件";
            // 
            // txt_TimeoutCount
            // 
            this.txt_TimeoutCount.BackColor = System.Drawing.Color.Red;
            this.txt_TimeoutCount.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_TimeoutCount.Location = new System.Drawing.Point(14, 86);
            this.txt_TimeoutCount.Name = "txt_TimeoutCount";
            this.txt_TimeoutCount.Size = new System.Drawing.Size(40, 22);
            this.txt_TimeoutCount.TabIndex = 411;
            this.txt_TimeoutCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_OntimeCount
            // 
            this.txt_OntimeCount.BackColor = System.Drawing.Color.Lime;
            this.txt_OntimeCount.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_OntimeCount.Location = new System.Drawing.Point(257, 86);
            this.txt_OntimeCount.Name = "txt_OntimeCount";
            this.txt_OntimeCount.Size = new System.Drawing.Size(40, 22);
            this.txt_OntimeCount.TabIndex = 412;
            this.txt_OntimeCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.Location = new System.Drawing.Point(169, 86);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(56, 17);
            this.label15.TabIndex = 416;
            this.label15.Text = "逾期回件";
            // 
            // txt_PassBackCount
            // 
            this.txt_PassBackCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.txt_PassBackCount.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_PassBackCount.Location = new System.Drawing.Point(124, 86);
            this.txt_PassBackCount.Name = "txt_PassBackCount";
            this.txt_PassBackCount.Size = new System.Drawing.Size(40, 22);
            this.txt_PassBackCount.TabIndex = 413;
            this.txt_PassBackCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.Location = new System.Drawing.Point(300, 86);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(44, 17);
            this.label18.TabIndex = 415;
            this.label18.Text = "已回件";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label30.Location = new System.Drawing.Point(57, 86);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(44, 17);
            this.label30.TabIndex = 414;
            this.label30.Text = "逾期件";
            // 
            // cm_taktable
            // 
            this.cm_taktable.Location = new System.Drawing.Point(69, 50);
            this.cm_taktable.Name = "cm_taktable";
            this.cm_taktable.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cm_taktable.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cm_taktable.Properties.Appearance.Options.UseFont = true;
            this.cm_taktable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_taktable.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("takaddress", "取件点")});
            this.cm_taktable.Properties.ImmediatePopup = true;
            this.cm_taktable.Properties.NullText = "--取 件 点--";
            this.cm_taktable.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_taktable.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_taktable.Size = new System.Drawing.Size(146, 26);
            this.cm_taktable.TabIndex = 6;
            this.cm_taktable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_ManuName_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(8, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 17);
            this.label1.TabIndex = 409;
            this.label1.Text = "取 件 点：";
            // 
            // txt_Search
            // 
            this.txt_Search.Location = new System.Drawing.Point(224, 50);
            this.txt_Search.Name = "txt_Search";
            this.txt_Search.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Search.Properties.Appearance.Options.UseFont = true;
            this.txt_Search.Properties.NullText = "编号/姓名/手机号";
            this.txt_Search.Size = new System.Drawing.Size(185, 26);
            this.txt_Search.TabIndex = 7;
            this.txt_Search.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Search_KeyPress);
            // 
            // button11
            // 
            this.button11.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button11.Location = new System.Drawing.Point(521, 46);
            this.button11.MaximumSize = new System.Drawing.Size(100, 30);
            this.button11.MinimumSize = new System.Drawing.Size(100, 30);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(100, 30);
            this.button11.TabIndex = 9;
            this.button11.Text = "导出条码";
            // 
            // btn_sel
            // 
            this.btn_sel.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_sel.Location = new System.Drawing.Point(415, 47);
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
            this.panel5.Controls.Add(this.gridControl3);
            this.panel5.Controls.Add(this.panel1);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(8, 123);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1140, 606);
            this.panel5.TabIndex = 133;
            // 
            // gridControl3
            // 
            this.gridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl3.Location = new System.Drawing.Point(0, 0);
            this.gridControl3.MainView = this.gridView3;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.Size = new System.Drawing.Size(1140, 544);
            this.gridControl3.TabIndex = 185;
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            this.gridView3.Appearance.EvenRow.BackColor = System.Drawing.Color.Silver;
            this.gridView3.Appearance.EvenRow.BackColor2 = System.Drawing.Color.Gray;
            this.gridView3.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gridView3.Appearance.EvenRow.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView3.Appearance.EvenRow.ForeColor = System.Drawing.Color.Maroon;
            this.gridView3.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView3.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridView3.Appearance.EvenRow.Options.UseFont = true;
            this.gridView3.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView3.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.gridView3.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.gridView3.Appearance.FocusedRow.BorderColor = System.Drawing.Color.Blue;
            this.gridView3.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView3.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView3.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridView3.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView3.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView3.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView3.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.gridView3.Appearance.OddRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gridView3.Appearance.OddRow.BorderColor = System.Drawing.Color.Silver;
            this.gridView3.Appearance.OddRow.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView3.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView3.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridView3.Appearance.OddRow.Options.UseFont = true;
            this.gridView3.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView3.Appearance.Row.Options.UseFont = true;
            this.gridView3.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
            this.gridView3.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Silver;
            this.gridView3.Appearance.SelectedRow.BorderColor = System.Drawing.Color.Silver;
            this.gridView3.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView3.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView3.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gridView3.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView3.ColumnPanelRowHeight = 35;
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.rownum2,
            this.shop_name,
            this.orderId2,
            this.itemname,
            this.manufacturersname,
            this.projectsname,
            this.urgencyflag,
            this.projectcount,
            this.projectprice,
            this.subtotal,
            this.referreddate,
            this.shouldreturndate,
            this.returndate,
            this.itemsize,
            this.pcout,
            this.addp,
            this.sendman,
            this.backman,
            this.prosize,
            this.proprice,
            this.sorting2,
            this.Reject,
            this.dutier,
            this.Remark2,
            this.gridColumn39,
            this.gridColumn40,
            this.gridColumn41,
            this.gridColumn42,
            this.fdid,
            this.customerid2,
            this.itemnum,
            this.mfsid,
            this.projectnum,
            this.xingming,
            this.whethercantake,
            this.id,
            this.whether_already_take,
            this.mname,
            this.wname,
            this.take_takaddress,
            this.targetdate,
            this.shouji,
            this.mphone,
            this.wphone,
            this.shop_code});
            this.gridView3.GridControl = this.gridControl3;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.OptionsSelection.MultiSelect = true;
            this.gridView3.OptionsView.ColumnAutoWidth = false;
            this.gridView3.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gridView3.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView3.OptionsView.EnableAppearanceOddRow = true;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.RowHeight = 30;
            this.gridView3.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView3_CustomDrawRowIndicator);
            this.gridView3.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView3_RowCellStyle);
            this.gridView3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView3_MouseDown);
            // 
            // rownum2
            // 
            this.rownum2.Caption = "序";
            this.rownum2.FieldName = "rownum";
            this.rownum2.Name = "rownum2";
            this.rownum2.Visible = true;
            this.rownum2.VisibleIndex = 0;
            this.rownum2.Width = 50;
            // 
            // shop_name
            // 
            this.shop_name.Caption = "订单店面";
            this.shop_name.FieldName = "shop_name";
            this.shop_name.Name = "shop_name";
            this.shop_name.Visible = true;
            this.shop_name.VisibleIndex = 1;
            this.shop_name.Width = 120;
            // 
            // orderId2
            // 
            this.orderId2.Caption = "订单编号";
            this.orderId2.FieldName = "orderId";
            this.orderId2.Name = "orderId2";
            this.orderId2.Visible = true;
            this.orderId2.VisibleIndex = 2;
            this.orderId2.Width = 120;
            // 
            // itemname
            // 
            this.itemname.Caption = "消费项目名";
            this.itemname.FieldName = "itemname";
            this.itemname.Name = "itemname";
            this.itemname.Visible = true;
            this.itemname.VisibleIndex = 4;
            this.itemname.Width = 120;
            // 
            // manufacturersname
            // 
            this.manufacturersname.Caption = "厂商名称";
            this.manufacturersname.FieldName = "manufacturersname";
            this.manufacturersname.Name = "manufacturersname";
            this.manufacturersname.Visible = true;
            this.manufacturersname.VisibleIndex = 3;
            this.manufacturersname.Width = 120;
            // 
            // projectsname
            // 
            this.projectsname.Caption = "代工项目";
            this.projectsname.FieldName = "projectsname";
            this.projectsname.Name = "projectsname";
            this.projectsname.Visible = true;
            this.projectsname.VisibleIndex = 5;
            this.projectsname.Width = 120;
            // 
            // urgencyflag
            // 
            this.urgencyflag.Caption = "急件";
            this.urgencyflag.FieldName = "urgencyflag";
            this.urgencyflag.Name = "urgencyflag";
            // 
            // projectcount
            // 
            this.projectcount.Caption = "数量";
            this.projectcount.FieldName = "projectcount";
            this.projectcount.Name = "projectcount";
            this.projectcount.Visible = true;
            this.projectcount.VisibleIndex = 7;
            // 
            // projectprice
            // 
            this.projectprice.Caption = "单价";
            this.projectprice.FieldName = "projectprice";
            this.projectprice.Name = "projectprice";
            this.projectprice.Visible = true;
            this.projectprice.VisibleIndex = 8;
            // 
            // subtotal
            // 
            this.subtotal.Caption = "小计";
            this.subtotal.FieldName = "subtotal";
            this.subtotal.Name = "subtotal";
            this.subtotal.Visible = true;
            this.subtotal.VisibleIndex = 10;
            // 
            // referreddate
            // 
            this.referreddate.Caption = "送件日期";
            this.referreddate.DisplayFormat.FormatString = "yyyyMMdd";
            this.referreddate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.referreddate.FieldName = "referreddate";
            this.referreddate.Name = "referreddate";
            this.referreddate.Visible = true;
            this.referreddate.VisibleIndex = 11;
            // 
            // shouldreturndate
            // 
            this.shouldreturndate.Caption = "应回件日期";
            this.shouldreturndate.DisplayFormat.FormatString = "yyyyMMdd";
            this.shouldreturndate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.shouldreturndate.FieldName = "shouldreturndate";
            this.shouldreturndate.Name = "shouldreturndate";
            this.shouldreturndate.Visible = true;
            this.shouldreturndate.VisibleIndex = 12;
            // 
            // returndate
            // 
            this.returndate.Caption = "实际回件日";
            this.returndate.DisplayFormat.FormatString = "yyyyMMdd";
            this.returndate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.returndate.FieldName = "returndate";
            this.returndate.Name = "returndate";
            this.returndate.Visible = true;
            this.returndate.VisibleIndex = 13;
            // 
            // itemsize
            // 
            this.itemsize.Caption = "规格";
            this.itemsize.FieldName = "itemsize";
            this.itemsize.Name = "itemsize";
            this.itemsize.Visible = true;
            this.itemsize.VisibleIndex = 6;
            // 
            // pcout
            // 
            this.pcout.Caption = "P数";
            this.pcout.FieldName = "pcout";
            this.pcout.Name = "pcout";
            this.pcout.Visible = true;
            this.pcout.VisibleIndex = 9;
            // 
            // addp
            // 
            this.addp.Caption = "增P";
            this.addp.FieldName = "addp";
            this.addp.Name = "addp";
            this.addp.Visible = true;
            this.addp.VisibleIndex = 15;
            // 
            // sendman
            // 
            this.sendman.Caption = "送件人员";
            this.sendman.FieldName = "sendman";
            this.sendman.Name = "sendman";
            this.sendman.Visible = true;
            this.sendman.VisibleIndex = 16;
            // 
            // backman
            // 
            this.backman.Caption = "回件人员";
            this.backman.FieldName = "backman";
            this.backman.Name = "backman";
            this.backman.Visible = true;
            this.backman.VisibleIndex = 17;
            // 
            // prosize
            // 
            this.prosize.Caption = "输出面积";
            this.prosize.FieldName = "prosize";
            this.prosize.Name = "prosize";
            this.prosize.Visible = true;
            this.prosize.VisibleIndex = 18;
            // 
            // proprice
            // 
            this.proprice.Caption = "输出单价";
            this.proprice.FieldName = "proprice";
            this.proprice.Name = "proprice";
            this.proprice.Visible = true;
            this.proprice.VisibleIndex = 19;
            // 
            // sorting2
            // 
            this.sorting2.Caption = "项";
            this.sorting2.FieldName = "sorting";
            this.sorting2.Name = "sorting2";
            // 
            // Reject
            // 
            this.Reject.Caption = "退件";
            this.Reject.FieldName = "Reject";
            this.Reject.Name = "Reject";
            this.Reject.Visible = true;
            this.Reject.VisibleIndex = 20;
            // 
            // dutier
            // 
            this.dutier.Caption = "退件责任人";
            this.dutier.FieldName = "dutier";
            this.dutier.Name = "dutier";
            this.dutier.Visible = true;
            this.dutier.VisibleIndex = 14;
            // 
            // Remark2
            // 
            this.Remark2.Caption = "备注";
            this.Remark2.FieldName = "Remark";
            this.Remark2.Name = "Remark2";
            this.Remark2.Visible = true;
            this.Remark2.VisibleIndex = 21;
            // 
            // gridColumn39
            // 
            this.gridColumn39.Caption = "退件责任厂商";
            this.gridColumn39.Name = "gridColumn39";
            // 
            // gridColumn40
            // 
            this.gridColumn40.Caption = "责任人1";
            this.gridColumn40.Name = "gridColumn40";
            // 
            // gridColumn41
            // 
            this.gridColumn41.Caption = "责任人2";
            this.gridColumn41.Name = "gridColumn41";
            // 
            // gridColumn42
            // 
            this.gridColumn42.Caption = "责任人3";
            this.gridColumn42.Name = "gridColumn42";
            // 
            // fdid
            // 
            this.fdid.Caption = "编号";
            this.fdid.FieldName = "fdid";
            this.fdid.Name = "fdid";
            // 
            // customerid2
            // 
            this.customerid2.Caption = "客户编号";
            this.customerid2.FieldName = "customerid";
            this.customerid2.Name = "customerid2";
            // 
            // itemnum
            // 
            this.itemnum.Caption = "消费项目编号";
            this.itemnum.FieldName = "itemnum";
            this.itemnum.Name = "itemnum";
            // 
            // mfsid
            // 
            this.mfsid.Caption = "厂商编号";
            this.mfsid.FieldName = "mfsid";
            this.mfsid.Name = "mfsid";
            // 
            // projectnum
            // 
            this.projectnum.Caption = "代工编号";
            this.projectnum.FieldName = "projectnum";
            this.projectnum.Name = "projectnum";
            // 
            // xingming
            // 
            this.xingming.Caption = "客户姓名";
            this.xingming.FieldName = "xingming";
            this.xingming.Name = "xingming";
            this.xingming.Visible = true;
            this.xingming.VisibleIndex = 22;
            // 
            // whethercantake
            // 
            this.whethercantake.Caption = "整件";
            this.whethercantake.FieldName = "whethercantake";
            this.whethercantake.Name = "whethercantake";
            this.whethercantake.Visible = true;
            this.whethercantake.VisibleIndex = 23;
            // 
            // id
            // 
            this.id.Caption = "id";
            this.id.FieldName = "id";
            this.id.Name = "id";
            // 
            // whether_already_take
            // 
            this.whether_already_take.Caption = "取件";
            this.whether_already_take.FieldName = "whether_already_take";
            this.whether_already_take.Name = "whether_already_take";
            this.whether_already_take.Visible = true;
            this.whether_already_take.VisibleIndex = 24;
            // 
            // mname
            // 
            this.mname.Caption = "男士姓名";
            this.mname.FieldName = "mname";
            this.mname.Name = "mname";
            // 
            // wname
            // 
            this.wname.Caption = "女士姓名";
            this.wname.FieldName = "wname";
            this.wname.Name = "wname";
            // 
            // take_takaddress
            // 
            this.take_takaddress.Caption = "取件点";
            this.take_takaddress.FieldName = "take_takaddress";
            this.take_takaddress.Name = "take_takaddress";
            this.take_takaddress.Visible = true;
            this.take_takaddress.VisibleIndex = 25;
            // 
            // targetdate
            // 
            this.targetdate.Caption = "订单日期";
            this.targetdate.FieldName = "targetdate";
            this.targetdate.Name = "targetdate";
            this.targetdate.Visible = true;
            this.targetdate.VisibleIndex = 26;
            // 
            // shouji
            // 
            this.shouji.Caption = "客户手机";
            this.shouji.FieldName = "shouji";
            this.shouji.Name = "shouji";
            this.shouji.Visible = true;
            this.shouji.VisibleIndex = 27;
            // 
            // mphone
            // 
            this.mphone.Caption = "男士手机";
            this.mphone.FieldName = "mphone";
            this.mphone.Name = "mphone";
            // 
            // wphone
            // 
            this.wphone.Caption = "女士手机";
            this.wphone.FieldName = "wphone";
            this.wphone.Name = "wphone";
            // 
            // shop_code
            // 
            this.shop_code.Caption = "店面狗号";
            this.shop_code.FieldName = "shop_code";
            this.shop_code.Name = "shop_code";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txt_Num);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.btn_printTM);
            this.panel1.Controls.Add(this.button106);
            this.panel1.Controls.Add(this.btn_cancels);
            this.panel1.Controls.Add(this.btn_Repair);
            this.panel1.Controls.Add(this.btn_print);
            this.panel1.Controls.Add(this.button103);
            this.panel1.Controls.Add(this.btn_whethercantake);
            this.panel1.Controls.Add(this.btn_listlms);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 544);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1140, 62);
            this.panel1.TabIndex = 184;
            // 
            // txt_Num
            // 
            this.txt_Num.EditValue = "";
            this.txt_Num.Location = new System.Drawing.Point(920, 15);
            this.txt_Num.Name = "txt_Num";
            this.txt_Num.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Num.Properties.Appearance.Options.UseFont = true;
            this.txt_Num.Size = new System.Drawing.Size(212, 24);
            this.txt_Num.TabIndex = 383;
            this.txt_Num.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Num_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(855, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 17);
            this.label3.TabIndex = 384;
            this.label3.Text = "条码区：";
            // 
            // btn_printTM
            // 
            this.btn_printTM.Location = new System.Drawing.Point(749, 15);
            this.btn_printTM.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_printTM.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_printTM.Name = "btn_printTM";
            this.btn_printTM.Size = new System.Drawing.Size(100, 30);
            this.btn_printTM.TabIndex = 200;
            this.btn_printTM.Text = "打印条码";
            this.btn_printTM.Click += new System.EventHandler(this.btn_printTM_Click);
            // 
            // button106
            // 
            this.button106.Location = new System.Drawing.Point(643, 15);
            this.button106.MaximumSize = new System.Drawing.Size(100, 30);
            this.button106.MinimumSize = new System.Drawing.Size(100, 30);
            this.button106.Name = "button106";
            this.button106.Size = new System.Drawing.Size(100, 30);
            this.button106.TabIndex = 199;
            this.button106.Text = "导出";
            this.button106.Click += new System.EventHandler(this.button106_Click);
            // 
            // btn_cancels
            // 
            this.btn_cancels.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_cancels.Location = new System.Drawing.Point(431, 15);
            this.btn_cancels.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_cancels.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_cancels.Name = "btn_cancels";
            this.btn_cancels.Size = new System.Drawing.Size(100, 30);
            this.btn_cancels.TabIndex = 198;
            this.btn_cancels.Text = "删除";
            this.btn_cancels.Click += new System.EventHandler(this.btn_cancels_Click);
            // 
            // btn_Repair
            // 
            this.btn_Repair.Location = new System.Drawing.Point(325, 15);
            this.btn_Repair.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_Repair.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_Repair.Name = "btn_Repair";
            this.btn_Repair.Size = new System.Drawing.Size(100, 30);
            this.btn_Repair.TabIndex = 195;
            this.btn_Repair.Text = "修改";
            this.btn_Repair.Click += new System.EventHandler(this.btn_Repair_Click);
            // 
            // btn_print
            // 
            this.btn_print.Location = new System.Drawing.Point(537, 15);
            this.btn_print.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_print.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(100, 30);
            this.btn_print.TabIndex = 197;
            this.btn_print.Text = "打印";
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // button103
            // 
            this.button103.Location = new System.Drawing.Point(219, 15);
            this.button103.MaximumSize = new System.Drawing.Size(100, 30);
            this.button103.MinimumSize = new System.Drawing.Size(100, 30);
            this.button103.Name = "button103";
            this.button103.Size = new System.Drawing.Size(100, 30);
            this.button103.TabIndex = 196;
            this.button103.Text = "批次回件";
            this.button103.Click += new System.EventHandler(this.button103_Click);
            // 
            // btn_whethercantake
            // 
            this.btn_whethercantake.Location = new System.Drawing.Point(113, 15);
            this.btn_whethercantake.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_whethercantake.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_whethercantake.Name = "btn_whethercantake";
            this.btn_whethercantake.Size = new System.Drawing.Size(100, 30);
            this.btn_whethercantake.TabIndex = 195;
            this.btn_whethercantake.Text = "批次完成";
            this.btn_whethercantake.Click += new System.EventHandler(this.btn_whethercantake_Click);
            // 
            // btn_listlms
            // 
            this.btn_listlms.Location = new System.Drawing.Point(7, 15);
            this.btn_listlms.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_listlms.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_listlms.Name = "btn_listlms";
            this.btn_listlms.Size = new System.Drawing.Size(100, 30);
            this.btn_listlms.TabIndex = 194;
            this.btn_listlms.Text = "批次送件";
            this.btn_listlms.Click += new System.EventHandler(this.btn_listlms_Click);
            // 
            // Frm_Companysearch
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("宋体", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "Frm_Companysearch";
            this.Size = new System.Drawing.Size(1156, 732);
            this.Load += new System.EventHandler(this.Frm_Companysearch_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.pab_g_top.ResumeLayout(false);
            this.pab_g_top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.super_EndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_EndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_StartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_StartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_datatype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_shop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_goodsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_ManuName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_taktable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Search.Properties)).EndInit();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Num.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevComponents.DotNetBar.PanelEx pab_g_top;
        private DorvaTixControls.Controls.button.button1 btn_sel;
        private System.Windows.Forms.Panel panel5;
        private DorvaTixControls.Controls.button.button1 button11;
        private System.Windows.Forms.Panel panel1;
        private DorvaTixControls.Button.button10 btn_listlms;
        private DorvaTixControls.Button.button10 btn_Repair;
        private DorvaTixControls.Button.button10 btn_print;
        private DorvaTixControls.Button.button10 button103;
        private DorvaTixControls.Button.button10 btn_whethercantake;
        private DorvaTixControls.Controls.button.button4 btn_cancels;
        private DorvaTixControls.Button.button10 btn_printTM;
        private DorvaTixControls.Button.button10 button106;
        private DevExpress.XtraEditors.TextEdit txt_Num;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn rownum2;
        private DevExpress.XtraGrid.Columns.GridColumn shop_name;
        private DevExpress.XtraGrid.Columns.GridColumn orderId2;
        private DevExpress.XtraGrid.Columns.GridColumn itemname;
        private DevExpress.XtraGrid.Columns.GridColumn manufacturersname;
        private DevExpress.XtraGrid.Columns.GridColumn projectsname;
        private DevExpress.XtraGrid.Columns.GridColumn urgencyflag;
        private DevExpress.XtraGrid.Columns.GridColumn projectcount;
        private DevExpress.XtraGrid.Columns.GridColumn projectprice;
        private DevExpress.XtraGrid.Columns.GridColumn subtotal;
        private DevExpress.XtraGrid.Columns.GridColumn referreddate;
        private DevExpress.XtraGrid.Columns.GridColumn shouldreturndate;
        private DevExpress.XtraGrid.Columns.GridColumn returndate;
        private DevExpress.XtraGrid.Columns.GridColumn itemsize;
        private DevExpress.XtraGrid.Columns.GridColumn pcout;
        private DevExpress.XtraGrid.Columns.GridColumn addp;
        private DevExpress.XtraGrid.Columns.GridColumn sendman;
        private DevExpress.XtraGrid.Columns.GridColumn backman;
        private DevExpress.XtraGrid.Columns.GridColumn prosize;
        private DevExpress.XtraGrid.Columns.GridColumn proprice;
        private DevExpress.XtraGrid.Columns.GridColumn sorting2;
        private DevExpress.XtraGrid.Columns.GridColumn Reject;
        private DevExpress.XtraGrid.Columns.GridColumn dutier;
        private DevExpress.XtraGrid.Columns.GridColumn Remark2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DevExpress.XtraGrid.Columns.GridColumn fdid;
        private DevExpress.XtraGrid.Columns.GridColumn customerid2;
        private DevExpress.XtraGrid.Columns.GridColumn itemnum;
        private DevExpress.XtraGrid.Columns.GridColumn mfsid;
        private DevExpress.XtraGrid.Columns.GridColumn projectnum;
        private DevExpress.XtraGrid.Columns.GridColumn xingming;
        private DevExpress.XtraEditors.TextEdit txt_Search;
        private DevExpress.XtraEditors.LookUpEdit cm_taktable;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label txt_RejectCount;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label txt_TimeoutCount;
        private System.Windows.Forms.Label txt_OntimeCount;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label txt_PassBackCount;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label30;
        private DevExpress.XtraGrid.Columns.GridColumn whethercantake;
        private DevExpress.XtraGrid.Columns.GridColumn id;
        private DevExpress.XtraGrid.Columns.GridColumn whether_already_take;
        private DevExpress.XtraEditors.LookUpEdit cmb_goodsName;
        private DevExpress.XtraEditors.LookUpEdit cmb_ManuName;
        private DevExpress.XtraEditors.LookUpEdit cm_shop;
        private DevExpress.XtraEditors.LookUpEdit cm_datatype;
        private DevExpress.XtraGrid.Columns.GridColumn mname;
        private DevExpress.XtraGrid.Columns.GridColumn wname;
        private DevExpress.XtraGrid.Columns.GridColumn take_takaddress;
        private DevExpress.XtraGrid.Columns.GridColumn targetdate;
        private System.Windows.Forms.Label txt_SumProSize;
        private System.Windows.Forms.Label txt_SumProPrice;
        private System.Windows.Forms.Label txt_AllCount;
        private System.Windows.Forms.Label txt_sumSubtotal;
        private DevExpress.XtraGrid.Columns.GridColumn shouji;
        private DevExpress.XtraGrid.Columns.GridColumn mphone;
        private DevExpress.XtraGrid.Columns.GridColumn wphone;
        private DevExpress.XtraEditors.DateEdit super_EndDate;
        private DevExpress.XtraEditors.DateEdit super_StartDate;
        private DevExpress.XtraGrid.Columns.GridColumn shop_code;
    }
}
