namespace FenlaRa.A_Maintenance
{
    partial class Frm_WXRemind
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
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lb_showshop = new DevExpress.XtraEditors.LabelControl();
            this.lb_searchshop = new System.Windows.Forms.LinkLabel();
            this.pab_g_top = new DevComponents.DotNetBar.PanelEx();
            this.txt_tian = new DevExpress.XtraEditors.TextEdit();
            this.super_EndDate = new DevExpress.XtraEditors.DateEdit();
            this.super_StartDate = new DevExpress.XtraEditors.DateEdit();
            this.cmb_StayMark = new DevExpress.XtraEditors.LookUpEdit();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cmb_wxsendtype = new DevExpress.XtraEditors.LookUpEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.btn_sel = new DorvaTixControls.Controls.button.button1();
            this.lb_code = new DevExpress.XtraEditors.LabelControl();
            this.panel5 = new System.Windows.Forms.Panel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsm_biaoji = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.orderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wx_staymark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xingming = new DevExpress.XtraGrid.Columns.GridColumn();
            this.shouji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.money = new DevExpress.XtraGrid.Columns.GridColumn();
            this.total = new DevExpress.XtraGrid.Columns.GridColumn();
            this.receivedate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.takeawaydate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.takeawaytime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wx_staymarkday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.whethercantake = new DevExpress.XtraGrid.Columns.GridColumn();
            this.whetheralreadytake = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wx_staymarkbz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.source = new DevExpress.XtraGrid.Columns.GridColumn();
            this.zperson = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wsfrequency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wxsendtype = new DevExpress.XtraGrid.Columns.GridColumn();
            this.remark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.miid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bbsex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mphone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wphone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bbname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.yc_day = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bb_hospital = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bbithdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pab_g_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tian.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_EndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_EndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_StartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_StartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_StayMark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_wxsendtype.Properties)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.pab_g_top, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel5, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(1, 40);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 62F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 49F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1179, 742);
            this.tableLayoutPanel1.TabIndex = 136;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lb_showshop);
            this.panel3.Controls.Add(this.lb_searchshop);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 65);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1173, 43);
            this.panel3.TabIndex = 316;
            // 
            // lb_showshop
            // 
            this.lb_showshop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_showshop.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lb_showshop.Location = new System.Drawing.Point(103, 9);
            this.lb_showshop.Name = "lb_showshop";
            this.lb_showshop.Size = new System.Drawing.Size(91, 20);
            this.lb_showshop.TabIndex = 2;
            this.lb_showshop.Text = "labelControl4";
            // 
            // lb_searchshop
            // 
            this.lb_searchshop.AutoSize = true;
            this.lb_searchshop.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lb_searchshop.Location = new System.Drawing.Point(3, 9);
            this.lb_searchshop.Name = "lb_searchshop";
            this.lb_searchshop.Size = new System.Drawing.Size(79, 20);
            this.lb_searchshop.TabIndex = 0;
            this.lb_searchshop.TabStop = true;
            this.lb_searchshop.Text = "查看店面：";
            // 
            // pab_g_top
            // 
            this.pab_g_top.CanvasColor = System.Drawing.SystemColors.Control;
            this.pab_g_top.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pab_g_top.Controls.Add(this.txt_tian);
            this.pab_g_top.Controls.Add(this.super_EndDate);
            this.pab_g_top.Controls.Add(this.super_StartDate);
            this.pab_g_top.Controls.Add(this.cmb_StayMark);
            this.pab_g_top.Controls.Add(this.labelX1);
            this.pab_g_top.Controls.Add(this.cmb_wxsendtype);
            this.pab_g_top.Controls.Add(this.label6);
            this.pab_g_top.Controls.Add(this.radioButton2);
            this.pab_g_top.Controls.Add(this.radioButton1);
            this.pab_g_top.Controls.Add(this.label4);
            this.pab_g_top.Controls.Add(this.btn_sel);
            this.pab_g_top.Controls.Add(this.lb_code);
            this.pab_g_top.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pab_g_top.Location = new System.Drawing.Point(3, 3);
            this.pab_g_top.Name = "pab_g_top";
            this.pab_g_top.Size = new System.Drawing.Size(1173, 56);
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
            // txt_tian
            // 
            this.txt_tian.EditValue = "";
            this.txt_tian.Location = new System.Drawing.Point(429, 13);
            this.txt_tian.Name = "txt_tian";
            this.txt_tian.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_tian.Properties.Appearance.Options.UseFont = true;
            this.txt_tian.Properties.Mask.EditMask = "[0-9]*";
            this.txt_tian.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_tian.Properties.MaxLength = 8;
            this.txt_tian.Properties.NullText = "0";
            this.txt_tian.Size = new System.Drawing.Size(76, 26);
            this.txt_tian.TabIndex = 436;
            // 
            // super_EndDate
            // 
            this.super_EndDate.EditValue = null;
            this.super_EndDate.Location = new System.Drawing.Point(229, 13);
            this.super_EndDate.Name = "super_EndDate";
            this.super_EndDate.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.super_EndDate.Properties.Appearance.Options.UseFont = true;
            this.super_EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.super_EndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.super_EndDate.Size = new System.Drawing.Size(110, 24);
            this.super_EndDate.TabIndex = 2;
            // 
            // super_StartDate
            // 
            this.super_StartDate.EditValue = null;
            this.super_StartDate.Location = new System.Drawing.Point(113, 14);
            this.super_StartDate.Name = "super_StartDate";
            this.super_StartDate.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.super_StartDate.Properties.Appearance.Options.UseFont = true;
            this.super_StartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.super_StartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.super_StartDate.Size = new System.Drawing.Size(110, 24);
            this.super_StartDate.TabIndex = 1;
            // 
            // cmb_StayMark
            // 
            this.cmb_StayMark.Location = new System.Drawing.Point(616, 13);
            this.cmb_StayMark.Name = "cmb_StayMark";
            this.cmb_StayMark.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_StayMark.Properties.Appearance.Options.UseFont = true;
            this.cmb_StayMark.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_StayMark.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value", "标记类型")});
            this.cmb_StayMark.Properties.NullText = "";
            this.cmb_StayMark.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmb_StayMark.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmb_StayMark.Size = new System.Drawing.Size(167, 26);
            this.cmb_StayMark.TabIndex = 447;
            this.cmb_StayMark.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_wxsendtype_KeyDown);
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            this.labelX1.Location = new System.Drawing.Point(568, 15);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(49, 22);
            this.labelX1.TabIndex = 446;
            this.labelX1.Tag = "";
            this.labelX1.Text = "标记：";
            // 
            // cmb_wxsendtype
            // 
            this.cmb_wxsendtype.Location = new System.Drawing.Point(877, 13);
            this.cmb_wxsendtype.Name = "cmb_wxsendtype";
            this.cmb_wxsendtype.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_wxsendtype.Properties.Appearance.Options.UseFont = true;
            this.cmb_wxsendtype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_wxsendtype.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sendtype", "取件类型")});
            this.cmb_wxsendtype.Properties.NullText = "";
            this.cmb_wxsendtype.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmb_wxsendtype.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmb_wxsendtype.Size = new System.Drawing.Size(129, 26);
            this.cmb_wxsendtype.TabIndex = 444;
            this.cmb_wxsendtype.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_wxsendtype_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label6.Location = new System.Drawing.Point(796, 16);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 20);
            this.label6.TabIndex = 445;
            this.label6.Text = "取件类型：";
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.radioButton2.Location = new System.Drawing.Point(355, 14);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(69, 24);
            this.radioButton2.TabIndex = 443;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "超时：";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.radioButton1.Location = new System.Drawing.Point(15, 14);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(97, 24);
            this.radioButton1.TabIndex = 442;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "取件日期：";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label4.Location = new System.Drawing.Point(511, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 20);
            this.label4.TabIndex = 438;
            this.label4.Text = "天";
            // 
            // btn_sel
            // 
            this.btn_sel.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_sel.Location = new System.Drawing.Point(1030, 9);
            this.btn_sel.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_sel.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_sel.Name = "btn_sel";
            this.btn_sel.Size = new System.Drawing.Size(100, 30);
            this.btn_sel.TabIndex = 8;
            this.btn_sel.Text = "查询";
            this.btn_sel.Click += new System.EventHandler(this.btn_sel_Click);
            // 
            // lb_code
            // 
            this.lb_code.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_code.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_code.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lb_code.Location = new System.Drawing.Point(3, 3);
            this.lb_code.Name = "lb_code";
            this.lb_code.Size = new System.Drawing.Size(300, 20);
            this.lb_code.TabIndex = 441;
            this.lb_code.Text = "这个存店号不要删除，我是隐藏的";
            this.lb_code.Visible = false;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.gridControl1);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(3, 114);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1173, 625);
            this.panel5.TabIndex = 133;
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1173, 625);
            this.gridControl1.TabIndex = 188;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(19, 19);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_biaoji});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(101, 26);
            // 
            // tsm_biaoji
            // 
            this.tsm_biaoji.Name = "tsm_biaoji";
            this.tsm_biaoji.Size = new System.Drawing.Size(100, 22);
            this.tsm_biaoji.Text = "标记";
            this.tsm_biaoji.Click += new System.EventHandler(this.tsm_biaoji_Click);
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
            this.wx_staymark,
            this.FC,
            this.bbname,
            this.wname,
            this.mname,
            this.wphone,
            this.mphone,
            this.bbsex,
            this.xingming,
            this.shouji,
            this.itemname,
            this.amount,
            this.money,
            this.total,
            this.receivedate,
            this.takeawaydate,
            this.takeawaytime,
            this.wx_staymarkday,
            this.whethercantake,
            this.whetheralreadytake,
            this.wx_staymarkbz,
            this.source,
            this.zperson,
            this.wsfrequency,
            this.wxsendtype,
            this.remark,
            this.miid,
            this.bbithdate,
            this.yc_day,
            this.bb_hospital});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 30;
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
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
            // wx_staymark
            // 
            this.wx_staymark.Caption = "标记状态";
            this.wx_staymark.FieldName = "wx_staymark";
            this.wx_staymark.Name = "wx_staymark";
            this.wx_staymark.Visible = true;
            this.wx_staymark.VisibleIndex = 2;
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
            this.itemname.VisibleIndex = 10;
            this.itemname.Width = 242;
            // 
            // amount
            // 
            this.amount.Caption = "数量";
            this.amount.FieldName = "amount";
            this.amount.Name = "amount";
            this.amount.Visible = true;
            this.amount.VisibleIndex = 11;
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
            this.receivedate.VisibleIndex = 12;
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
            this.takeawaydate.VisibleIndex = 13;
            this.takeawaydate.Width = 120;
            // 
            // takeawaytime
            // 
            this.takeawaytime.Caption = "取件时间";
            this.takeawaytime.FieldName = "takeawaytime";
            this.takeawaytime.Name = "takeawaytime";
            this.takeawaytime.Visible = true;
            this.takeawaytime.VisibleIndex = 14;
            this.takeawaytime.Width = 88;
            // 
            // wx_staymarkday
            // 
            this.wx_staymarkday.Caption = "标记日期";
            this.wx_staymarkday.FieldName = "wx_staymarkday";
            this.wx_staymarkday.Name = "wx_staymarkday";
            this.wx_staymarkday.Visible = true;
            this.wx_staymarkday.VisibleIndex = 15;
            // 
            // whethercantake
            // 
            this.whethercantake.Caption = "整件完成";
            this.whethercantake.FieldName = "whethercantake";
            this.whethercantake.Name = "whethercantake";
            this.whethercantake.Visible = true;
            this.whethercantake.VisibleIndex = 16;
            this.whethercantake.Width = 95;
            // 
            // whetheralreadytake
            // 
            this.whetheralreadytake.Caption = "取件完成";
            this.whetheralreadytake.FieldName = "whetheralreadytake";
            this.whetheralreadytake.Name = "whetheralreadytake";
            this.whetheralreadytake.Visible = true;
            this.whetheralreadytake.VisibleIndex = 17;
            this.whetheralreadytake.Width = 90;
            // 
            // wx_staymarkbz
            // 
            this.wx_staymarkbz.Caption = "标记备注";
            this.wx_staymarkbz.FieldName = "wx_staymarkbz";
            this.wx_staymarkbz.Name = "wx_staymarkbz";
            this.wx_staymarkbz.Visible = true;
            this.wx_staymarkbz.VisibleIndex = 18;
            this.wx_staymarkbz.Width = 120;
            // 
            // source
            // 
            this.source.Caption = "维修来源";
            this.source.FieldName = "source";
            this.source.Name = "source";
            this.source.Visible = true;
            this.source.VisibleIndex = 19;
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
            this.wsfrequency.VisibleIndex = 20;
            // 
            // wxsendtype
            // 
            this.wxsendtype.Caption = "取件类型";
            this.wxsendtype.FieldName = "wxsendtype";
            this.wxsendtype.Name = "wxsendtype";
            this.wxsendtype.Visible = true;
            this.wxsendtype.VisibleIndex = 21;
            this.wxsendtype.Width = 90;
            // 
            // remark
            // 
            this.remark.Caption = "维修原因";
            this.remark.FieldName = "remark";
            this.remark.Name = "remark";
            this.remark.Visible = true;
            this.remark.VisibleIndex = 22;
            this.remark.Width = 407;
            // 
            // miid
            // 
            this.miid.Caption = "维修主键";
            this.miid.FieldName = "miid";
            this.miid.Name = "miid";
            // 
            // bbsex
            // 
            this.bbsex.Caption = "宝宝性别";
            this.bbsex.FieldName = "bbsex";
            this.bbsex.Name = "bbsex";
            this.bbsex.Visible = true;
            this.bbsex.VisibleIndex = 9;
            // 
            // mphone
            // 
            this.mphone.Caption = "爸爸手机";
            this.mphone.FieldName = "mphone";
            this.mphone.Name = "mphone";
            this.mphone.Visible = true;
            this.mphone.VisibleIndex = 8;
            // 
            // wphone
            // 
            this.wphone.Caption = "妈妈手机";
            this.wphone.FieldName = "wphone";
            this.wphone.Name = "wphone";
            this.wphone.Visible = true;
            this.wphone.VisibleIndex = 7;
            // 
            // mname
            // 
            this.mname.Caption = "爸爸姓名";
            this.mname.FieldName = "mname";
            this.mname.Name = "mname";
            this.mname.Visible = true;
            this.mname.VisibleIndex = 6;
            // 
            // wname
            // 
            this.wname.Caption = "妈妈姓名";
            this.wname.FieldName = "wname";
            this.wname.Name = "wname";
            this.wname.Visible = true;
            this.wname.VisibleIndex = 5;
            // 
            // bbname
            // 
            this.bbname.Caption = "宝宝姓名";
            this.bbname.FieldName = "bbname";
            this.bbname.Name = "bbname";
            this.bbname.Visible = true;
            this.bbname.VisibleIndex = 4;
            // 
            // FC
            // 
            this.FC.Caption = "服次进度";
            this.FC.FieldName = "FC";
            this.FC.Name = "FC";
            this.FC.Visible = true;
            this.FC.VisibleIndex = 3;
            // 
            // yc_day
            // 
            this.yc_day.Caption = "预产日期";
            this.yc_day.FieldName = "yc_day";
            this.yc_day.Name = "yc_day";
            this.yc_day.Visible = true;
            this.yc_day.VisibleIndex = 23;
            // 
            // bb_hospital
            // 
            this.bb_hospital.Caption = "医院名称";
            this.bb_hospital.FieldName = "bb_hospital";
            this.bb_hospital.Name = "bb_hospital";
            this.bb_hospital.Visible = true;
            this.bb_hospital.VisibleIndex = 24;
            // 
            // bbithdate
            // 
            this.bbithdate.Caption = "宝宝生日";
            this.bbithdate.FieldName = "bbithdate";
            this.bbithdate.Name = "bbithdate";
            this.bbithdate.Visible = true;
            this.bbithdate.VisibleIndex = 25;
            // 
            // Frm_WXRemind
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1181, 783);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "Frm_WXRemind";
            this.Text = "Frm_WXRemind";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Frm_WXRemind_Load);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pab_g_top.ResumeLayout(false);
            this.pab_g_top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tian.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_EndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_EndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_StartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_StartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_StayMark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_wxsendtype.Properties)).EndInit();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.LabelControl lb_showshop;
        private System.Windows.Forms.LinkLabel lb_searchshop;
        private DevComponents.DotNetBar.PanelEx pab_g_top;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit txt_tian;
        private DevExpress.XtraEditors.DateEdit super_EndDate;
        private DevExpress.XtraEditors.DateEdit super_StartDate;
        private DorvaTixControls.Controls.button.button1 btn_sel;
        private DevExpress.XtraEditors.LabelControl lb_code;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraEditors.LookUpEdit cmb_wxsendtype;
        private System.Windows.Forms.Label label6;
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
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsm_biaoji;
        private DevExpress.XtraGrid.Columns.GridColumn wx_staymark;
        private DevExpress.XtraGrid.Columns.GridColumn wx_staymarkday;
        private DevExpress.XtraGrid.Columns.GridColumn wx_staymarkbz;
        private DevExpress.XtraEditors.LookUpEdit cmb_StayMark;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevExpress.XtraGrid.Columns.GridColumn FC;
        private DevExpress.XtraGrid.Columns.GridColumn bbname;
        private DevExpress.XtraGrid.Columns.GridColumn wname;
        private DevExpress.XtraGrid.Columns.GridColumn mname;
        private DevExpress.XtraGrid.Columns.GridColumn wphone;
        private DevExpress.XtraGrid.Columns.GridColumn mphone;
        private DevExpress.XtraGrid.Columns.GridColumn bbsex;
        private DevExpress.XtraGrid.Columns.GridColumn bbithdate;
        private DevExpress.XtraGrid.Columns.GridColumn yc_day;
        private DevExpress.XtraGrid.Columns.GridColumn bb_hospital;
    }
}
