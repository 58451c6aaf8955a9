namespace FenlaRa.A_Maintenance
{
    partial class Frm_RepairDelivery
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lb_showshop = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lb_searchshop = new System.Windows.Forms.LinkLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btn_PrintNum = new DorvaTixControls.Button.button10();
            this.button105 = new DorvaTixControls.Button.button10();
            this.btn_cancels = new DorvaTixControls.Controls.button.button4();
            this.btn_Repair = new DorvaTixControls.Button.button10();
            this.txt_Num = new DevExpress.XtraEditors.TextEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_RejectCount = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_TimeoutCount = new System.Windows.Forms.Label();
            this.txt_OntimeCount = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txt_PassBackCount = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.pab_g_top = new DevComponents.DotNetBar.PanelEx();
            this.lb_code = new DevExpress.XtraEditors.LabelControl();
            this.date_EndDate = new DevExpress.XtraEditors.DateEdit();
            this.date_StartDate = new DevExpress.XtraEditors.DateEdit();
            this.txt_Search = new DevExpress.XtraEditors.TextEdit();
            this.btn_sel = new DorvaTixControls.Controls.button.button1();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.orderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bbname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wphone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mphone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bbsex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bbithdate = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.yc_day = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bb_hospital = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.rownum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ForderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.manuname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fitemname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sendcount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.senddate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.backdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.shouldbackdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.p = new DevExpress.XtraGrid.Columns.GridColumn();
            this.addp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sendremark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.reject = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dutier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.shop_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.shop_code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Num.Properties)).BeginInit();
            this.pab_g_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_EndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_EndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_StartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_StartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Search.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.pab_g_top, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupControl1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.groupControl2, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(1, 40);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 63F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1212, 757);
            this.tableLayoutPanel1.TabIndex = 5;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lb_showshop);
            this.panel3.Controls.Add(this.labelControl1);
            this.panel3.Controls.Add(this.lb_searchshop);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 51);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1206, 39);
            this.panel3.TabIndex = 315;
            // 
            // lb_showshop
            // 
            this.lb_showshop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_showshop.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_showshop.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lb_showshop.Location = new System.Drawing.Point(119, 10);
            this.lb_showshop.Name = "lb_showshop";
            this.lb_showshop.Size = new System.Drawing.Size(1082, 20);
            this.lb_showshop.TabIndex = 2;
            this.lb_showshop.Text = "labelControl4";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(96, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(4, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = ":";
            // 
            // lb_searchshop
            // 
            this.lb_searchshop.AutoSize = true;
            this.lb_searchshop.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_searchshop.Location = new System.Drawing.Point(16, 11);
            this.lb_searchshop.Name = "lb_searchshop";
            this.lb_searchshop.Size = new System.Drawing.Size(74, 21);
            this.lb_searchshop.TabIndex = 0;
            this.lb_searchshop.TabStop = true;
            this.lb_searchshop.Text = "查看店面";
            this.lb_searchshop.Click += new System.EventHandler(this.lb_searchshop_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btn_PrintNum);
            this.panel2.Controls.Add(this.button105);
            this.panel2.Controls.Add(this.btn_cancels);
            this.panel2.Controls.Add(this.btn_Repair);
            this.panel2.Controls.Add(this.txt_Num);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.txt_RejectCount);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.txt_TimeoutCount);
            this.panel2.Controls.Add(this.txt_OntimeCount);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.txt_PassBackCount);
            this.panel2.Controls.Add(this.label18);
            this.panel2.Controls.Add(this.label30);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 696);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1206, 58);
            this.panel2.TabIndex = 251;
            // 
            // btn_PrintNum
            // 
            this.btn_PrintNum.Location = new System.Drawing.Point(741, 12);
            this.btn_PrintNum.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_PrintNum.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_PrintNum.Name = "btn_PrintNum";
            this.btn_PrintNum.Size = new System.Drawing.Size(100, 30);
            this.btn_PrintNum.TabIndex = 4;
            this.btn_PrintNum.Text = "打印条码";
            this.btn_PrintNum.Click += new System.EventHandler(this.btn_PrintNum_Click);
            // 
            // button105
            // 
            this.button105.Location = new System.Drawing.Point(741, 12);
            this.button105.MaximumSize = new System.Drawing.Size(100, 30);
            this.button105.MinimumSize = new System.Drawing.Size(100, 30);
            this.button105.Name = "button105";
            this.button105.Size = new System.Drawing.Size(100, 30);
            this.button105.TabIndex = 3;
            this.button105.Text = "导出excel";
            this.button105.Visible = false;
            // 
            // btn_cancels
            // 
            this.btn_cancels.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_cancels.Location = new System.Drawing.Point(635, 12);
            this.btn_cancels.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_cancels.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_cancels.Name = "btn_cancels";
            this.btn_cancels.Size = new System.Drawing.Size(100, 30);
            this.btn_cancels.TabIndex = 2;
            this.btn_cancels.Text = "删除";
            this.btn_cancels.Click += new System.EventHandler(this.btn_cancels_Click);
            // 
            // btn_Repair
            // 
            this.btn_Repair.Location = new System.Drawing.Point(529, 12);
            this.btn_Repair.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_Repair.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_Repair.Name = "btn_Repair";
            this.btn_Repair.Size = new System.Drawing.Size(100, 30);
            this.btn_Repair.TabIndex = 1;
            this.btn_Repair.Text = "修改";
            this.btn_Repair.Click += new System.EventHandler(this.btn_Repair_Click);
            // 
            // txt_Num
            // 
            this.txt_Num.Location = new System.Drawing.Point(964, 14);
            this.txt_Num.Name = "txt_Num";
            this.txt_Num.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Num.Properties.Appearance.Options.UseFont = true;
            this.txt_Num.Size = new System.Drawing.Size(213, 24);
            this.txt_Num.TabIndex = 1;
            this.txt_Num.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Num_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(918, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(44, 17);
            this.label8.TabIndex = 191;
            this.label8.Text = "条码：";
            // 
            // txt_RejectCount
            // 
            this.txt_RejectCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt_RejectCount.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_RejectCount.ForeColor = System.Drawing.Color.White;
            this.txt_RejectCount.Location = new System.Drawing.Point(322, 18);
            this.txt_RejectCount.Name = "txt_RejectCount";
            this.txt_RejectCount.Size = new System.Drawing.Size(40, 22);
            this.txt_RejectCount.TabIndex = 182;
            this.txt_RejectCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(367, 18);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(32, 17);
            this.label10.TabIndex = 183;
            this.label10.Text = "退件";
            // 
            // txt_TimeoutCount
            // 
            this.txt_TimeoutCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(40)))), ((int)(((byte)(80)))));
            this.txt_TimeoutCount.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_TimeoutCount.Location = new System.Drawing.Point(11, 18);
            this.txt_TimeoutCount.Name = "txt_TimeoutCount";
            this.txt_TimeoutCount.Size = new System.Drawing.Size(40, 22);
            this.txt_TimeoutCount.TabIndex = 176;
            this.txt_TimeoutCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_OntimeCount
            // 
            this.txt_OntimeCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(166)))), ((int)(((byte)(240)))));
            this.txt_OntimeCount.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_OntimeCount.Location = new System.Drawing.Point(225, 18);
            this.txt_OntimeCount.Name = "txt_OntimeCount";
            this.txt_OntimeCount.Size = new System.Drawing.Size(40, 22);
            this.txt_OntimeCount.TabIndex = 177;
            this.txt_OntimeCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.Location = new System.Drawing.Point(153, 18);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(56, 17);
            this.label15.TabIndex = 181;
            this.label15.Text = "逾期回件";
            // 
            // txt_PassBackCount
            // 
            this.txt_PassBackCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(102)))), ((int)(((byte)(186)))));
            this.txt_PassBackCount.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_PassBackCount.Location = new System.Drawing.Point(108, 18);
            this.txt_PassBackCount.Name = "txt_PassBackCount";
            this.txt_PassBackCount.Size = new System.Drawing.Size(40, 22);
            this.txt_PassBackCount.TabIndex = 178;
            this.txt_PassBackCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.Location = new System.Drawing.Point(268, 18);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(44, 17);
            this.label18.TabIndex = 180;
            this.label18.Text = "已回件";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label30.Location = new System.Drawing.Point(54, 18);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(44, 17);
            this.label30.TabIndex = 179;
            this.label30.Text = "逾期件";
            // 
            // pab_g_top
            // 
            this.pab_g_top.CanvasColor = System.Drawing.SystemColors.Control;
            this.pab_g_top.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pab_g_top.Controls.Add(this.label2);
            this.pab_g_top.Controls.Add(this.lb_code);
            this.pab_g_top.Controls.Add(this.date_EndDate);
            this.pab_g_top.Controls.Add(this.date_StartDate);
            this.pab_g_top.Controls.Add(this.txt_Search);
            this.pab_g_top.Controls.Add(this.btn_sel);
            this.pab_g_top.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pab_g_top.Location = new System.Drawing.Point(3, 3);
            this.pab_g_top.Name = "pab_g_top";
            this.pab_g_top.Size = new System.Drawing.Size(1206, 42);
            this.pab_g_top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pab_g_top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pab_g_top.Style.BackColor2.Color = System.Drawing.Color.White;
            this.pab_g_top.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pab_g_top.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.pab_g_top.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.pab_g_top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pab_g_top.Style.GradientAngle = 90;
            this.pab_g_top.TabIndex = 101;
            // 
            // lb_code
            // 
            this.lb_code.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_code.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_code.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lb_code.Location = new System.Drawing.Point(814, 9);
            this.lb_code.Name = "lb_code";
            this.lb_code.Size = new System.Drawing.Size(300, 20);
            this.lb_code.TabIndex = 130;
            this.lb_code.Text = "这个存店号不要删除，我是隐藏的";
            this.lb_code.Visible = false;
            // 
            // date_EndDate
            // 
            this.date_EndDate.EditValue = null;
            this.date_EndDate.Location = new System.Drawing.Point(237, 6);
            this.date_EndDate.Name = "date_EndDate";
            this.date_EndDate.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.date_EndDate.Properties.Appearance.Options.UseFont = true;
            this.date_EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_EndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_EndDate.Size = new System.Drawing.Size(129, 26);
            this.date_EndDate.TabIndex = 9;
            // 
            // date_StartDate
            // 
            this.date_StartDate.EditValue = null;
            this.date_StartDate.Location = new System.Drawing.Point(102, 6);
            this.date_StartDate.Name = "date_StartDate";
            this.date_StartDate.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.date_StartDate.Properties.Appearance.Options.UseFont = true;
            this.date_StartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_StartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_StartDate.Size = new System.Drawing.Size(129, 26);
            this.date_StartDate.TabIndex = 8;
            // 
            // txt_Search
            // 
            this.txt_Search.Location = new System.Drawing.Point(381, 6);
            this.txt_Search.Name = "txt_Search";
            this.txt_Search.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_Search.Properties.Appearance.Options.UseFont = true;
            this.txt_Search.Properties.NullText = "编号/姓名/手机号";
            this.txt_Search.Size = new System.Drawing.Size(281, 26);
            this.txt_Search.TabIndex = 1;
            // 
            // btn_sel
            // 
            this.btn_sel.Location = new System.Drawing.Point(668, 4);
            this.btn_sel.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_sel.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_sel.Name = "btn_sel";
            this.btn_sel.Size = new System.Drawing.Size(100, 30);
            this.btn_sel.TabIndex = 7;
            this.btn_sel.Text = "查询";
            this.btn_sel.Click += new System.EventHandler(this.btn_sel_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.gridControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(3, 96);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1206, 294);
            this.groupControl1.TabIndex = 249;
            this.groupControl1.Text = "维修产品列表";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 28);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1202, 264);
            this.gridControl1.TabIndex = 180;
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
            this.bbsex,
            this.bbithdate,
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
            this.miid,
            this.yc_day,
            this.bb_hospital});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 30;
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView1_MouseDown);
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
            // 
            // wname
            // 
            this.wname.Caption = "妈妈姓名";
            this.wname.FieldName = "wname";
            this.wname.Name = "wname";
            this.wname.Visible = true;
            this.wname.VisibleIndex = 3;
            // 
            // mname
            // 
            this.mname.Caption = "爸爸姓名";
            this.mname.FieldName = "mname";
            this.mname.Name = "mname";
            this.mname.Visible = true;
            this.mname.VisibleIndex = 4;
            // 
            // wphone
            // 
            this.wphone.Caption = "妈妈手机";
            this.wphone.FieldName = "wphone";
            this.wphone.Name = "wphone";
            this.wphone.Visible = true;
            this.wphone.VisibleIndex = 5;
            // 
            // mphone
            // 
            this.mphone.Caption = "爸爸手机";
            this.mphone.FieldName = "mphone";
            this.mphone.Name = "mphone";
            this.mphone.Visible = true;
            this.mphone.VisibleIndex = 6;
            // 
            // bbsex
            // 
            this.bbsex.Caption = "宝宝性别";
            this.bbsex.FieldName = "bbsex";
            this.bbsex.Name = "bbsex";
            this.bbsex.Visible = true;
            this.bbsex.VisibleIndex = 7;
            // 
            // bbithdate
            // 
            this.bbithdate.Caption = "宝宝生日";
            this.bbithdate.FieldName = "bbithdate";
            this.bbithdate.Name = "bbithdate";
            this.bbithdate.Visible = true;
            this.bbithdate.VisibleIndex = 8;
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
            this.itemname.VisibleIndex = 9;
            this.itemname.Width = 242;
            // 
            // amount
            // 
            this.amount.Caption = "数量";
            this.amount.FieldName = "amount";
            this.amount.Name = "amount";
            this.amount.Visible = true;
            this.amount.VisibleIndex = 10;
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
            this.receivedate.VisibleIndex = 11;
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
            this.takeawaydate.VisibleIndex = 12;
            this.takeawaydate.Width = 120;
            // 
            // takeawaytime
            // 
            this.takeawaytime.Caption = "取件时间";
            this.takeawaytime.FieldName = "takeawaytime";
            this.takeawaytime.Name = "takeawaytime";
            this.takeawaytime.Visible = true;
            this.takeawaytime.VisibleIndex = 13;
            this.takeawaytime.Width = 88;
            // 
            // whethercantake
            // 
            this.whethercantake.Caption = "整件完成";
            this.whethercantake.FieldName = "whethercantake";
            this.whethercantake.Name = "whethercantake";
            this.whethercantake.Visible = true;
            this.whethercantake.VisibleIndex = 14;
            this.whethercantake.Width = 95;
            // 
            // whetheralreadytake
            // 
            this.whetheralreadytake.Caption = "取件完成";
            this.whetheralreadytake.FieldName = "whetheralreadytake";
            this.whetheralreadytake.Name = "whetheralreadytake";
            this.whetheralreadytake.Visible = true;
            this.whetheralreadytake.VisibleIndex = 15;
            this.whetheralreadytake.Width = 90;
            // 
            // source
            // 
            this.source.Caption = "维修来源";
            this.source.FieldName = "source";
            this.source.Name = "source";
            this.source.Visible = true;
            this.source.VisibleIndex = 16;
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
            this.wsfrequency.VisibleIndex = 17;
            // 
            // wxsendtype
            // 
            this.wxsendtype.Caption = "取件类型";
            this.wxsendtype.FieldName = "wxsendtype";
            this.wxsendtype.Name = "wxsendtype";
            this.wxsendtype.Visible = true;
            this.wxsendtype.VisibleIndex = 18;
            this.wxsendtype.Width = 90;
            // 
            // remark
            // 
            this.remark.Caption = "维修原因";
            this.remark.FieldName = "remark";
            this.remark.Name = "remark";
            this.remark.Visible = true;
            this.remark.VisibleIndex = 19;
            this.remark.Width = 407;
            // 
            // miid
            // 
            this.miid.Caption = "维修主键";
            this.miid.FieldName = "miid";
            this.miid.Name = "miid";
            // 
            // yc_day
            // 
            this.yc_day.Caption = "预产日期";
            this.yc_day.FieldName = "yc_day";
            this.yc_day.Name = "yc_day";
            this.yc_day.Visible = true;
            this.yc_day.VisibleIndex = 20;
            // 
            // bb_hospital
            // 
            this.bb_hospital.Caption = "医院名称";
            this.bb_hospital.FieldName = "bb_hospital";
            this.bb_hospital.Name = "bb_hospital";
            this.bb_hospital.Visible = true;
            this.bb_hospital.VisibleIndex = 21;
            // 
            // groupControl2
            // 
            this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.Controls.Add(this.gridControl2);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(3, 396);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1206, 294);
            this.groupControl2.TabIndex = 250;
            this.groupControl2.Text = "维修产品送件列表";
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(2, 28);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(1202, 264);
            this.gridControl2.TabIndex = 180;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Appearance.EvenRow.BackColor = System.Drawing.Color.Silver;
            this.gridView2.Appearance.EvenRow.BackColor2 = System.Drawing.Color.Gray;
            this.gridView2.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gridView2.Appearance.EvenRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView2.Appearance.EvenRow.ForeColor = System.Drawing.Color.Maroon;
            this.gridView2.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView2.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridView2.Appearance.EvenRow.Options.UseFont = true;
            this.gridView2.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView2.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.gridView2.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.gridView2.Appearance.FocusedRow.BorderColor = System.Drawing.Color.Blue;
            this.gridView2.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView2.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView2.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridView2.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView2.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView2.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView2.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.gridView2.Appearance.OddRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gridView2.Appearance.OddRow.BorderColor = System.Drawing.Color.Silver;
            this.gridView2.Appearance.OddRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView2.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView2.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridView2.Appearance.OddRow.Options.UseFont = true;
            this.gridView2.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView2.Appearance.Row.Options.UseFont = true;
            this.gridView2.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
            this.gridView2.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Silver;
            this.gridView2.Appearance.SelectedRow.BorderColor = System.Drawing.Color.Silver;
            this.gridView2.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView2.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView2.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gridView2.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView2.ColumnPanelRowHeight = 35;
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.rownum,
            this.ForderId,
            this.manuname,
            this.gridColumn1,
            this.fitemname,
            this.sendcount,
            this.senddate,
            this.backdate,
            this.shouldbackdate,
            this.p,
            this.addp,
            this.sendremark,
            this.reject,
            this.dutier,
            this.shop_name,
            this.shop_code});
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsSelection.MultiSelect = true;
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.RowHeight = 30;
            this.gridView2.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            this.gridView2.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView2_RowCellStyle);
            this.gridView2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView2_MouseDown);
            // 
            // rownum
            // 
            this.rownum.Caption = "序";
            this.rownum.FieldName = "rownum";
            this.rownum.Name = "rownum";
            this.rownum.Visible = true;
            this.rownum.VisibleIndex = 0;
            this.rownum.Width = 40;
            // 
            // ForderId
            // 
            this.ForderId.Caption = "订单编号";
            this.ForderId.FieldName = "ForderId";
            this.ForderId.Name = "ForderId";
            this.ForderId.Visible = true;
            this.ForderId.VisibleIndex = 1;
            this.ForderId.Width = 145;
            // 
            // manuname
            // 
            this.manuname.Caption = "厂商名称";
            this.manuname.FieldName = "manuname";
            this.manuname.Name = "manuname";
            this.manuname.Visible = true;
            this.manuname.VisibleIndex = 2;
            this.manuname.Width = 188;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "产品名称";
            this.gridColumn1.FieldName = "itemname";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 4;
            this.gridColumn1.Width = 162;
            // 
            // fitemname
            // 
            this.fitemname.Caption = "代工产品";
            this.fitemname.FieldName = "fitemname";
            this.fitemname.Name = "fitemname";
            this.fitemname.Visible = true;
            this.fitemname.VisibleIndex = 3;
            this.fitemname.Width = 160;
            // 
            // sendcount
            // 
            this.sendcount.Caption = "数量";
            this.sendcount.FieldName = "sendcount";
            this.sendcount.Name = "sendcount";
            this.sendcount.Visible = true;
            this.sendcount.VisibleIndex = 5;
            this.sendcount.Width = 71;
            // 
            // senddate
            // 
            this.senddate.Caption = "送件日期";
            this.senddate.DisplayFormat.FormatString = "yyyyMMdd";
            this.senddate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.senddate.FieldName = "senddate";
            this.senddate.Name = "senddate";
            this.senddate.Visible = true;
            this.senddate.VisibleIndex = 6;
            this.senddate.Width = 104;
            // 
            // backdate
            // 
            this.backdate.Caption = "回件日期";
            this.backdate.DisplayFormat.FormatString = "yyyyMMdd";
            this.backdate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.backdate.FieldName = "backdate";
            this.backdate.Name = "backdate";
            this.backdate.Visible = true;
            this.backdate.VisibleIndex = 7;
            this.backdate.Width = 110;
            // 
            // shouldbackdate
            // 
            this.shouldbackdate.Caption = "应回件日期";
            this.shouldbackdate.DisplayFormat.FormatString = "yyyyMMdd";
            this.shouldbackdate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.shouldbackdate.FieldName = "shouldbackdate";
            this.shouldbackdate.Name = "shouldbackdate";
            this.shouldbackdate.Visible = true;
            this.shouldbackdate.VisibleIndex = 8;
            this.shouldbackdate.Width = 102;
            // 
            // p
            // 
            this.p.Caption = "P数";
            this.p.FieldName = "p";
            this.p.Name = "p";
            this.p.Visible = true;
            this.p.VisibleIndex = 9;
            this.p.Width = 57;
            // 
            // addp
            // 
            this.addp.Caption = "增P";
            this.addp.FieldName = "addp";
            this.addp.Name = "addp";
            this.addp.Visible = true;
            this.addp.VisibleIndex = 10;
            this.addp.Width = 50;
            // 
            // sendremark
            // 
            this.sendremark.Caption = "送件备注";
            this.sendremark.FieldName = "sendremark";
            this.sendremark.Name = "sendremark";
            this.sendremark.Visible = true;
            this.sendremark.VisibleIndex = 11;
            this.sendremark.Width = 231;
            // 
            // reject
            // 
            this.reject.Caption = "退件";
            this.reject.FieldName = "reject";
            this.reject.Name = "reject";
            this.reject.Visible = true;
            this.reject.VisibleIndex = 12;
            // 
            // dutier
            // 
            this.dutier.Caption = "责任人";
            this.dutier.FieldName = "dutier";
            this.dutier.Name = "dutier";
            this.dutier.Visible = true;
            this.dutier.VisibleIndex = 13;
            this.dutier.Width = 95;
            // 
            // shop_name
            // 
            this.shop_name.Caption = "店名";
            this.shop_name.FieldName = "shop_name";
            this.shop_name.Name = "shop_name";
            // 
            // shop_code
            // 
            this.shop_code.Caption = "code";
            this.shop_code.FieldName = "shop_code";
            this.shop_code.Name = "shop_code";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(409, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 17);
            this.label3.TabIndex = 198;
            this.label3.Text = "制作中 0 件";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label1.Location = new System.Drawing.Point(10, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 20);
            this.label1.TabIndex = 129;
            this.label1.Text = "收件日期：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label2.Location = new System.Drawing.Point(11, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 20);
            this.label2.TabIndex = 131;
            this.label2.Text = "收件日期：";
            // 
            // Frm_RepairDelivery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1214, 798);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "Frm_RepairDelivery";
            this.Text = "Frm_RepairDelivery";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Frm_RepairDelivery_Load);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Num.Properties)).EndInit();
            this.pab_g_top.ResumeLayout(false);
            this.pab_g_top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_EndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_EndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_StartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_StartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Search.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevComponents.DotNetBar.PanelEx pab_g_top;
        private DevExpress.XtraEditors.TextEdit txt_Search;
        private DorvaTixControls.Controls.button.button1 btn_sel;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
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
        private DevExpress.XtraGrid.Columns.GridColumn remark;
        private DevExpress.XtraGrid.Columns.GridColumn miid;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private System.Windows.Forms.Panel panel2;
        private DorvaTixControls.Button.button10 btn_PrintNum;
        private System.Windows.Forms.Label label3;
        private DorvaTixControls.Button.button10 button105;
        private DorvaTixControls.Controls.button.button4 btn_cancels;
        private DorvaTixControls.Button.button10 btn_Repair;
        private DevExpress.XtraEditors.TextEdit txt_Num;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label txt_RejectCount;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label txt_TimeoutCount;
        private System.Windows.Forms.Label txt_OntimeCount;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label txt_PassBackCount;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label30;
        private DevExpress.XtraGrid.Columns.GridColumn orderId;
        private DevExpress.XtraGrid.Columns.GridColumn xingming;
        private DevExpress.XtraGrid.Columns.GridColumn shouji;
        private DevExpress.XtraGrid.Columns.GridColumn ForderId;
        private DevExpress.XtraGrid.Columns.GridColumn manuname;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn fitemname;
        private DevExpress.XtraGrid.Columns.GridColumn sendcount;
        private DevExpress.XtraGrid.Columns.GridColumn senddate;
        private DevExpress.XtraGrid.Columns.GridColumn backdate;
        private DevExpress.XtraGrid.Columns.GridColumn shouldbackdate;
        private DevExpress.XtraGrid.Columns.GridColumn p;
        private DevExpress.XtraGrid.Columns.GridColumn addp;
        private DevExpress.XtraGrid.Columns.GridColumn sendremark;
        private DevExpress.XtraGrid.Columns.GridColumn reject;
        private DevExpress.XtraGrid.Columns.GridColumn dutier;
        private DevExpress.XtraGrid.Columns.GridColumn shop_name;
        private DevExpress.XtraGrid.Columns.GridColumn shop_code;
        private DevExpress.XtraGrid.Columns.GridColumn rownum;
        private DevExpress.XtraEditors.DateEdit date_EndDate;
        private DevExpress.XtraEditors.DateEdit date_StartDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.LabelControl lb_showshop;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.LinkLabel lb_searchshop;
        private DevExpress.XtraEditors.LabelControl lb_code;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn wsfrequency;
        private DevExpress.XtraGrid.Columns.GridColumn wxsendtype;
        private DevExpress.XtraGrid.Columns.GridColumn bbname;
        private DevExpress.XtraGrid.Columns.GridColumn wname;
        private DevExpress.XtraGrid.Columns.GridColumn mname;
        private DevExpress.XtraGrid.Columns.GridColumn wphone;
        private DevExpress.XtraGrid.Columns.GridColumn mphone;
        private DevExpress.XtraGrid.Columns.GridColumn bbsex;
        private DevExpress.XtraGrid.Columns.GridColumn bbithdate;
        private DevExpress.XtraGrid.Columns.GridColumn yc_day;
        private DevExpress.XtraGrid.Columns.GridColumn bb_hospital;
        private System.Windows.Forms.Label label2;
    }
}
