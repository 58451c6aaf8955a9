namespace FenlaRa.A_PersonalWork
{
    partial class Frm_DressDingZhiWork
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
            DevExpress.XtraCharts.TextAnnotation textAnnotation1 = new DevExpress.XtraCharts.TextAnnotation();
            DevExpress.XtraCharts.SeriesPointAnchorPoint seriesPointAnchorPoint1 = new DevExpress.XtraCharts.SeriesPointAnchorPoint();
            DevExpress.XtraCharts.RelativePosition relativePosition1 = new DevExpress.XtraCharts.RelativePosition();
            DevExpress.XtraCharts.SimpleDiagram simpleDiagram1 = new DevExpress.XtraCharts.SimpleDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SeriesPoint seriesPoint1 = new DevExpress.XtraCharts.SeriesPoint("aa", new object[] { 11D }, 0);
            DevExpress.XtraCharts.DoughnutSeriesView doughnutSeriesView1 = new DevExpress.XtraCharts.DoughnutSeriesView();
            DevExpress.XtraCharts.DoughnutSeriesView doughnutSeriesView2 = new DevExpress.XtraCharts.DoughnutSeriesView();
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView1 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series4 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel1 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView2 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView3 = new DevExpress.XtraCharts.LineSeriesView();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lb_showshop = new DevExpress.XtraEditors.LabelControl();
            this.lb_searchshop = new System.Windows.Forms.LinkLabel();
            this.pab_g_top = new DevComponents.DotNetBar.PanelEx();
            this.bt_setstyle = new DevExpress.XtraEditors.SimpleButton();
            this.bt_savestyle = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.date_EndDate = new DevExpress.XtraEditors.DateEdit();
            this.bt_currentWeek = new DevExpress.XtraEditors.SimpleButton();
            this.date_StartDate = new DevExpress.XtraEditors.DateEdit();
            this.bt_search = new DevExpress.XtraEditors.SimpleButton();
            this.bt_search2 = new DevExpress.XtraEditors.SimpleButton();
            this.bt_nextMonth = new DevExpress.XtraEditors.SimpleButton();
            this.bt_upWeek = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.bt_nextWeek = new DevExpress.XtraEditors.SimpleButton();
            this.bt_upMonth = new DevExpress.XtraEditors.SimpleButton();
            this.bt_currentMonth = new DevExpress.XtraEditors.SimpleButton();
            this.lb_code = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.chartControl2 = new DevExpress.XtraCharts.ChartControl();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.gridControl5 = new DevExpress.XtraGrid.GridControl();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.wancheng = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.shop_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.orderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xingming = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.shouji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sextype = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dressname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.customdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.money = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dresssecretaire = new DevExpress.XtraGrid.Columns.GridColumn();
            this.category = new DevExpress.XtraGrid.Columns.GridColumn();
            this.color = new DevExpress.XtraGrid.Columns.GridColumn();
            this.style = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fengge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.senddate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.trydate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dz_getdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.manufacturersname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.criticalflag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.isshoes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.isother = new DevExpress.XtraGrid.Columns.GridColumn();
            this.completedate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.targetdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.total_money = new DevExpress.XtraGrid.Columns.GridColumn();
            this.payment_money = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nopayment_money = new DevExpress.XtraGrid.Columns.GridColumn();
            this.allfinishfate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.order_type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.shop_code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.Tab_Order = new DevExpress.XtraTab.XtraTabPage();
            this.lookUpEdit7 = new DevExpress.XtraEditors.LookUpEdit();
            this.Tab_OrderNV = new DevExpress.XtraTab.XtraTabPage();
            this.Tab_OrderNAN = new DevExpress.XtraTab.XtraTabPage();
            this.Tab_OrderWDZ = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pab_g_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_EndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_EndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_StartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_StartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textAnnotation1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(seriesPointAnchorPoint1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView3)).BeginInit();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.Tab_Order.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit7.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.pab_g_top, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelControl3, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.panelEx1, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(1, 40);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1519, 759);
            this.tableLayoutPanel1.TabIndex = 135;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lb_showshop);
            this.panel3.Controls.Add(this.lb_searchshop);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 68);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1513, 39);
            this.panel3.TabIndex = 315;
            // 
            // lb_showshop
            // 
            this.lb_showshop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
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
            this.lb_searchshop.Click += new System.EventHandler(this.lb_searchshop_Click);
            // 
            // pab_g_top
            // 
            this.pab_g_top.AutoScroll = true;
            this.pab_g_top.CanvasColor = System.Drawing.SystemColors.Control;
            this.pab_g_top.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pab_g_top.Controls.Add(this.bt_setstyle);
            this.pab_g_top.Controls.Add(this.bt_savestyle);
            this.pab_g_top.Controls.Add(this.simpleButton1);
            this.pab_g_top.Controls.Add(this.label1);
            this.pab_g_top.Controls.Add(this.date_EndDate);
            this.pab_g_top.Controls.Add(this.bt_currentWeek);
            this.pab_g_top.Controls.Add(this.date_StartDate);
            this.pab_g_top.Controls.Add(this.bt_search);
            this.pab_g_top.Controls.Add(this.bt_search2);
            this.pab_g_top.Controls.Add(this.bt_nextMonth);
            this.pab_g_top.Controls.Add(this.bt_upWeek);
            this.pab_g_top.Controls.Add(this.textEdit2);
            this.pab_g_top.Controls.Add(this.bt_nextWeek);
            this.pab_g_top.Controls.Add(this.bt_upMonth);
            this.pab_g_top.Controls.Add(this.bt_currentMonth);
            this.pab_g_top.Controls.Add(this.lb_code);
            this.pab_g_top.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pab_g_top.Location = new System.Drawing.Point(3, 3);
            this.pab_g_top.Name = "pab_g_top";
            this.pab_g_top.Size = new System.Drawing.Size(1513, 59);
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
            // bt_setstyle
            // 
            this.bt_setstyle.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_setstyle.Appearance.Options.UseFont = true;
            this.bt_setstyle.Location = new System.Drawing.Point(1403, 12);
            this.bt_setstyle.Name = "bt_setstyle";
            this.bt_setstyle.Size = new System.Drawing.Size(78, 28);
            this.bt_setstyle.TabIndex = 199;
            this.bt_setstyle.Text = "定义格式";
            this.bt_setstyle.Click += new System.EventHandler(this.bt_setstyle_Click);
            // 
            // bt_savestyle
            // 
            this.bt_savestyle.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_savestyle.Appearance.Options.UseFont = true;
            this.bt_savestyle.Location = new System.Drawing.Point(1319, 12);
            this.bt_savestyle.Name = "bt_savestyle";
            this.bt_savestyle.Size = new System.Drawing.Size(78, 28);
            this.bt_savestyle.TabIndex = 200;
            this.bt_savestyle.Text = "保存样式";
            this.bt_savestyle.Click += new System.EventHandler(this.bt_savestyle_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Location = new System.Drawing.Point(1235, 12);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(78, 28);
            this.simpleButton1.TabIndex = 188;
            this.simpleButton1.Text = "导出";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(507, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 20);
            this.label1.TabIndex = 182;
            this.label1.Text = "日期范围：";
            // 
            // date_EndDate
            // 
            this.date_EndDate.EditValue = null;
            this.date_EndDate.Location = new System.Drawing.Point(721, 13);
            this.date_EndDate.Name = "date_EndDate";
            this.date_EndDate.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.date_EndDate.Properties.Appearance.Options.UseFont = true;
            this.date_EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_EndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_EndDate.Size = new System.Drawing.Size(111, 26);
            this.date_EndDate.TabIndex = 12;
            // 
            // bt_currentWeek
            // 
            this.bt_currentWeek.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_currentWeek.Appearance.Options.UseFont = true;
            this.bt_currentWeek.Location = new System.Drawing.Point(3, 13);
            this.bt_currentWeek.Name = "bt_currentWeek";
            this.bt_currentWeek.Size = new System.Drawing.Size(78, 28);
            this.bt_currentWeek.TabIndex = 0;
            this.bt_currentWeek.Text = "当前周";
            this.bt_currentWeek.Click += new System.EventHandler(this.bt_currentWeek_Click);
            // 
            // date_StartDate
            // 
            this.date_StartDate.EditValue = null;
            this.date_StartDate.Location = new System.Drawing.Point(604, 13);
            this.date_StartDate.Name = "date_StartDate";
            this.date_StartDate.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.date_StartDate.Properties.Appearance.Options.UseFont = true;
            this.date_StartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_StartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_StartDate.Size = new System.Drawing.Size(111, 26);
            this.date_StartDate.TabIndex = 13;
            // 
            // bt_search
            // 
            this.bt_search.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_search.Appearance.Options.UseFont = true;
            this.bt_search.Location = new System.Drawing.Point(840, 13);
            this.bt_search.Name = "bt_search";
            this.bt_search.Size = new System.Drawing.Size(78, 28);
            this.bt_search.TabIndex = 0;
            this.bt_search.Text = "查询";
            this.bt_search.Click += new System.EventHandler(this.bt_search_Click);
            // 
            // bt_search2
            // 
            this.bt_search2.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_search2.Appearance.Options.UseFont = true;
            this.bt_search2.Location = new System.Drawing.Point(1152, 12);
            this.bt_search2.Name = "bt_search2";
            this.bt_search2.Size = new System.Drawing.Size(78, 28);
            this.bt_search2.TabIndex = 0;
            this.bt_search2.Text = "模糊查询";
            this.bt_search2.Click += new System.EventHandler(this.bt_search2_Click);
            // 
            // bt_nextMonth
            // 
            this.bt_nextMonth.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_nextMonth.Appearance.Options.UseFont = true;
            this.bt_nextMonth.Location = new System.Drawing.Point(423, 13);
            this.bt_nextMonth.Name = "bt_nextMonth";
            this.bt_nextMonth.Size = new System.Drawing.Size(78, 28);
            this.bt_nextMonth.TabIndex = 0;
            this.bt_nextMonth.Text = "下一月";
            this.bt_nextMonth.Click += new System.EventHandler(this.bt_nextMonth_Click);
            // 
            // bt_upWeek
            // 
            this.bt_upWeek.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_upWeek.Appearance.Options.UseFont = true;
            this.bt_upWeek.Location = new System.Drawing.Point(171, 13);
            this.bt_upWeek.Name = "bt_upWeek";
            this.bt_upWeek.Size = new System.Drawing.Size(78, 28);
            this.bt_upWeek.TabIndex = 0;
            this.bt_upWeek.Text = "上一周";
            this.bt_upWeek.Click += new System.EventHandler(this.bt_upWeek_Click);
            // 
            // textEdit2
            // 
            this.textEdit2.Location = new System.Drawing.Point(924, 13);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textEdit2.Properties.Appearance.Options.UseFont = true;
            this.textEdit2.Size = new System.Drawing.Size(222, 26);
            this.textEdit2.TabIndex = 8;
            // 
            // bt_nextWeek
            // 
            this.bt_nextWeek.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_nextWeek.Appearance.Options.UseFont = true;
            this.bt_nextWeek.Location = new System.Drawing.Point(255, 13);
            this.bt_nextWeek.Name = "bt_nextWeek";
            this.bt_nextWeek.Size = new System.Drawing.Size(78, 28);
            this.bt_nextWeek.TabIndex = 0;
            this.bt_nextWeek.Text = "下一周";
            this.bt_nextWeek.Click += new System.EventHandler(this.bt_nextWeek_Click);
            // 
            // bt_upMonth
            // 
            this.bt_upMonth.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_upMonth.Appearance.Options.UseFont = true;
            this.bt_upMonth.Location = new System.Drawing.Point(339, 13);
            this.bt_upMonth.Name = "bt_upMonth";
            this.bt_upMonth.Size = new System.Drawing.Size(78, 28);
            this.bt_upMonth.TabIndex = 0;
            this.bt_upMonth.Text = "上一月";
            this.bt_upMonth.Click += new System.EventHandler(this.bt_upMonth_Click);
            // 
            // bt_currentMonth
            // 
            this.bt_currentMonth.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_currentMonth.Appearance.Options.UseFont = true;
            this.bt_currentMonth.Location = new System.Drawing.Point(87, 13);
            this.bt_currentMonth.Name = "bt_currentMonth";
            this.bt_currentMonth.Size = new System.Drawing.Size(78, 28);
            this.bt_currentMonth.TabIndex = 0;
            this.bt_currentMonth.Text = "当前月";
            this.bt_currentMonth.Click += new System.EventHandler(this.bt_currentMonth_Click);
            // 
            // lb_code
            // 
            this.lb_code.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_code.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_code.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lb_code.Location = new System.Drawing.Point(1, 2);
            this.lb_code.Name = "lb_code";
            this.lb_code.Size = new System.Drawing.Size(501, 20);
            this.lb_code.TabIndex = 189;
            this.lb_code.Text = "这个存店号不要删除，我是隐藏的";
            this.lb_code.Visible = false;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.chartControl2);
            this.panelControl3.Controls.Add(this.chartControl1);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(3, 502);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1513, 254);
            this.panelControl3.TabIndex = 312;
            // 
            // chartControl2
            // 
            this.chartControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            seriesPointAnchorPoint1.SeriesID = 0;
            seriesPointAnchorPoint1.SeriesPointID = 0;
            textAnnotation1.AnchorPoint = seriesPointAnchorPoint1;
            textAnnotation1.Name = "Text Annotation 1";
            textAnnotation1.ShapePosition = relativePosition1;
            this.chartControl2.AnnotationRepository.AddRange(new DevExpress.XtraCharts.Annotation[] {
            textAnnotation1});
            simpleDiagram1.EqualPieSize = false;
            this.chartControl2.Diagram = simpleDiagram1;
            this.chartControl2.Location = new System.Drawing.Point(1167, 0);
            this.chartControl2.Name = "chartControl2";
            series1.Name = "Series 1";
            series1.Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] {
            seriesPoint1});
            series1.SeriesID = 0;
            doughnutSeriesView1.RuntimeExploding = false;
            doughnutSeriesView1.SweepDirection = DevExpress.XtraCharts.PieSweepDirection.Counterclockwise;
            series1.View = doughnutSeriesView1;
            this.chartControl2.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series1};
            doughnutSeriesView2.RuntimeExploding = false;
            doughnutSeriesView2.SweepDirection = DevExpress.XtraCharts.PieSweepDirection.Counterclockwise;
            this.chartControl2.SeriesTemplate.View = doughnutSeriesView2;
            this.chartControl2.Size = new System.Drawing.Size(345, 254);
            this.chartControl2.TabIndex = 311;
            // 
            // chartControl1
            // 
            this.chartControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.chartControl1.BackColor = System.Drawing.Color.White;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            this.chartControl1.Diagram = xyDiagram1;
            this.chartControl1.Legend.Border.Color = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.chartControl1.Legend.Border.Thickness = 2;
            this.chartControl1.Legend.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chartControl1.Legend.Margins.Bottom = 4;
            this.chartControl1.Legend.Margins.Left = 4;
            this.chartControl1.Legend.Margins.Right = 4;
            this.chartControl1.Legend.Margins.Top = 4;
            this.chartControl1.Legend.MarkerSize = new System.Drawing.Size(20, 25);
            this.chartControl1.Legend.Shadow.Visible = true;
            this.chartControl1.Legend.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chartControl1.Legend.TextOffset = 5;
            this.chartControl1.Legend.VerticalIndent = 5;
            this.chartControl1.Location = new System.Drawing.Point(1, -1);
            this.chartControl1.Name = "chartControl1";
            series2.ArgumentDataMember = "riqi";
            series2.DataFilters.ClearAndAddRange(new DevExpress.XtraCharts.DataFilter[] {
            new DevExpress.XtraCharts.DataFilter("type", "System.String", DevExpress.XtraCharts.DataFilterCondition.Equal, "1")});
            series2.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series2.Name = "女士";
            series2.ValueDataMembersSerializable = "value";
            series3.ArgumentDataMember = "riqi";
            series3.DataFilters.ClearAndAddRange(new DevExpress.XtraCharts.DataFilter[] {
            new DevExpress.XtraCharts.DataFilter("type", "System.String", DevExpress.XtraCharts.DataFilterCondition.Equal, "2")});
            series3.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series3.Name = "男士";
            series3.ValueDataMembersSerializable = "value";
            lineSeriesView1.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.DashDot;
            lineSeriesView1.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
            series3.View = lineSeriesView1;
            series4.ArgumentDataMember = "riqi";
            series4.DataFilters.ClearAndAddRange(new DevExpress.XtraCharts.DataFilter[] {
            new DevExpress.XtraCharts.DataFilter("type", "System.String", DevExpress.XtraCharts.DataFilterCondition.Equal, "3")});
            pointSeriesLabel1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            series4.Label = pointSeriesLabel1;
            series4.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series4.Name = "未定";
            series4.ValueDataMembersSerializable = "value";
            lineSeriesView2.LineStyle.Thickness = 3;
            series4.View = lineSeriesView2;
            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series2,
            series3,
            series4};
            this.chartControl1.SeriesTemplate.View = lineSeriesView3;
            this.chartControl1.Size = new System.Drawing.Size(1160, 255);
            this.chartControl1.TabIndex = 310;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.gridControl5);
            this.panelEx1.Controls.Add(this.xtraTabControl1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 110);
            this.panelEx1.Margin = new System.Windows.Forms.Padding(0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1519, 389);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 156;
            // 
            // gridControl5
            // 
            this.gridControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl5.Location = new System.Drawing.Point(0, 48);
            this.gridControl5.MainView = this.gridView5;
            this.gridControl5.Name = "gridControl5";
            this.gridControl5.Size = new System.Drawing.Size(1519, 341);
            this.gridControl5.TabIndex = 310;
            this.gridControl5.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView5});
            // 
            // gridView5
            // 
            this.gridView5.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
            this.gridView5.Appearance.EvenRow.BackColor2 = System.Drawing.Color.White;
            this.gridView5.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.gridView5.Appearance.EvenRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView5.Appearance.EvenRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.gridView5.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView5.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridView5.Appearance.EvenRow.Options.UseFont = true;
            this.gridView5.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView5.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(229)))));
            this.gridView5.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(229)))));
            this.gridView5.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.gridView5.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView5.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView5.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridView5.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView5.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView5.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView5.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.gridView5.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gridView5.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.gridView5.Appearance.OddRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView5.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView5.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridView5.Appearance.OddRow.Options.UseFont = true;
            this.gridView5.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView5.Appearance.Row.Options.UseFont = true;
            this.gridView5.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
            this.gridView5.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Silver;
            this.gridView5.Appearance.SelectedRow.BorderColor = System.Drawing.Color.Silver;
            this.gridView5.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView5.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView5.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gridView5.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView5.ColumnPanelRowHeight = 30;
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.wancheng,
            this.gridColumn1,
            this.shop_name,
            this.gridColumn2,
            this.orderId,
            this.xingming,
            this.gridColumn3,
            this.shouji,
            this.sextype,
            this.dressname,
            this.customdate,
            this.money,
            this.dresssecretaire,
            this.category,
            this.color,
            this.style,
            this.fengge,
            this.senddate,
            this.trydate,
            this.dz_getdate,
            this.manufacturersname,
            this.criticalflag,
            this.isshoes,
            this.isother,
            this.completedate,
            this.targetdate,
            this.total_money,
            this.payment_money,
            this.nopayment_money,
            this.allfinishfate,
            this.order_type,
            this.id,
            this.shop_code});
            this.gridView5.GridControl = this.gridControl5;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsBehavior.Editable = false;
            this.gridView5.OptionsView.ColumnAutoWidth = false;
            this.gridView5.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gridView5.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView5.OptionsView.EnableAppearanceOddRow = true;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            this.gridView5.RowHeight = 30;
            this.gridView5.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.sextype, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView5.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView5_CustomDrawRowIndicator);
            this.gridView5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView5_MouseDown);
            // 
            // wancheng
            // 
            this.wancheng.Caption = "完成";
            this.wancheng.FieldName = "wancheng";
            this.wancheng.Name = "wancheng";
            this.wancheng.Visible = true;
            this.wancheng.VisibleIndex = 0;
            this.wancheng.Width = 61;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "服务进度";
            this.gridColumn1.FieldName = "order_type_name";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 100;
            // 
            // shop_name
            // 
            this.shop_name.Caption = "订单店面";
            this.shop_name.FieldName = "shop_name";
            this.shop_name.Name = "shop_name";
            this.shop_name.Visible = true;
            this.shop_name.VisibleIndex = 2;
            this.shop_name.Width = 120;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "服务店面";
            this.gridColumn2.FieldName = "dzshop_name";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 3;
            this.gridColumn2.Width = 87;
            // 
            // orderId
            // 
            this.orderId.Caption = "订单编号";
            this.orderId.FieldName = "orderId";
            this.orderId.Name = "orderId";
            this.orderId.Visible = true;
            this.orderId.VisibleIndex = 4;
            this.orderId.Width = 150;
            // 
            // xingming
            // 
            this.xingming.Caption = "客户姓名";
            this.xingming.FieldName = "xingming";
            this.xingming.Name = "xingming";
            this.xingming.Visible = true;
            this.xingming.VisibleIndex = 5;
            this.xingming.Width = 150;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "客户分区";
            this.gridColumn3.FieldName = "area";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 6;
            // 
            // shouji
            // 
            this.shouji.Caption = "客户手机";
            this.shouji.FieldName = "shouji";
            this.shouji.Name = "shouji";
            this.shouji.Visible = true;
            this.shouji.VisibleIndex = 7;
            this.shouji.Width = 200;
            // 
            // sextype
            // 
            this.sextype.Caption = "定制类型";
            this.sextype.FieldName = "sextype";
            this.sextype.Name = "sextype";
            this.sextype.Visible = true;
            this.sextype.VisibleIndex = 8;
            this.sextype.Width = 128;
            // 
            // dressname
            // 
            this.dressname.Caption = "礼服昵称";
            this.dressname.FieldName = "dressname";
            this.dressname.Name = "dressname";
            this.dressname.Visible = true;
            this.dressname.VisibleIndex = 9;
            this.dressname.Width = 148;
            // 
            // customdate
            // 
            this.customdate.Caption = "定制日期";
            this.customdate.FieldName = "customdate";
            this.customdate.Name = "customdate";
            this.customdate.Visible = true;
            this.customdate.VisibleIndex = 10;
            this.customdate.Width = 100;
            // 
            // money
            // 
            this.money.Caption = "金额";
            this.money.FieldName = "money";
            this.money.Name = "money";
            this.money.Visible = true;
            this.money.VisibleIndex = 11;
            // 
            // dresssecretaire
            // 
            this.dresssecretaire.Caption = "服务人员";
            this.dresssecretaire.FieldName = "dresssecretaire";
            this.dresssecretaire.Name = "dresssecretaire";
            this.dresssecretaire.Visible = true;
            this.dresssecretaire.VisibleIndex = 12;
            this.dresssecretaire.Width = 100;
            // 
            // category
            // 
            this.category.Caption = "礼服种类";
            this.category.FieldName = "category";
            this.category.Name = "category";
            this.category.Visible = true;
            this.category.VisibleIndex = 13;
            this.category.Width = 100;
            // 
            // color
            // 
            this.color.Caption = "礼服颜色";
            this.color.FieldName = "color";
            this.color.Name = "color";
            this.color.Visible = true;
            this.color.VisibleIndex = 14;
            // 
            // style
            // 
            this.style.Caption = "礼服样式";
            this.style.FieldName = "style";
            this.style.Name = "style";
            this.style.Visible = true;
            this.style.VisibleIndex = 15;
            // 
            // fengge
            // 
            this.fengge.Caption = "礼服风格";
            this.fengge.FieldName = "fengge";
            this.fengge.Name = "fengge";
            this.fengge.Visible = true;
            this.fengge.VisibleIndex = 16;
            // 
            // senddate
            // 
            this.senddate.Caption = "送制日期";
            this.senddate.FieldName = "senddate";
            this.senddate.Name = "senddate";
            this.senddate.Visible = true;
            this.senddate.VisibleIndex = 17;
            // 
            // trydate
            // 
            this.trydate.Caption = "试穿日期";
            this.trydate.FieldName = "trydate";
            this.trydate.Name = "trydate";
            this.trydate.Visible = true;
            this.trydate.VisibleIndex = 18;
            this.trydate.Width = 90;
            // 
            // dz_getdate
            // 
            this.dz_getdate.Caption = "取件日期";
            this.dz_getdate.FieldName = "dz_getdate";
            this.dz_getdate.Name = "dz_getdate";
            this.dz_getdate.Visible = true;
            this.dz_getdate.VisibleIndex = 19;
            // 
            // manufacturersname
            // 
            this.manufacturersname.Caption = "厂商名称";
            this.manufacturersname.FieldName = "manufacturersname";
            this.manufacturersname.Name = "manufacturersname";
            this.manufacturersname.Visible = true;
            this.manufacturersname.VisibleIndex = 20;
            // 
            // criticalflag
            // 
            this.criticalflag.Caption = "加急状态";
            this.criticalflag.FieldName = "criticalflag";
            this.criticalflag.Name = "criticalflag";
            this.criticalflag.Visible = true;
            this.criticalflag.VisibleIndex = 21;
            // 
            // isshoes
            // 
            this.isshoes.Caption = "定制鞋子";
            this.isshoes.FieldName = "isshoes";
            this.isshoes.Name = "isshoes";
            this.isshoes.Visible = true;
            this.isshoes.VisibleIndex = 22;
            // 
            // isother
            // 
            this.isother.Caption = "定制其他";
            this.isother.FieldName = "isother";
            this.isother.Name = "isother";
            this.isother.Visible = true;
            this.isother.VisibleIndex = 23;
            // 
            // completedate
            // 
            this.completedate.Caption = "完成日期";
            this.completedate.FieldName = "completedate";
            this.completedate.Name = "completedate";
            this.completedate.Visible = true;
            this.completedate.VisibleIndex = 24;
            // 
            // targetdate
            // 
            this.targetdate.Caption = "订单日期";
            this.targetdate.FieldName = "targetdate";
            this.targetdate.Name = "targetdate";
            this.targetdate.Visible = true;
            this.targetdate.VisibleIndex = 25;
            // 
            // total_money
            // 
            this.total_money.Caption = "订单总金额";
            this.total_money.FieldName = "total_money";
            this.total_money.Name = "total_money";
            this.total_money.Visible = true;
            this.total_money.VisibleIndex = 26;
            // 
            // payment_money
            // 
            this.payment_money.Caption = "订单已付";
            this.payment_money.FieldName = "payment_money";
            this.payment_money.Name = "payment_money";
            this.payment_money.Visible = true;
            this.payment_money.VisibleIndex = 27;
            // 
            // nopayment_money
            // 
            this.nopayment_money.Caption = "订单欠款";
            this.nopayment_money.FieldName = "nopayment_money";
            this.nopayment_money.Name = "nopayment_money";
            this.nopayment_money.Visible = true;
            this.nopayment_money.VisibleIndex = 28;
            // 
            // allfinishfate
            // 
            this.allfinishfate.Caption = "订单完成日";
            this.allfinishfate.FieldName = "allfinishfate";
            this.allfinishfate.Name = "allfinishfate";
            this.allfinishfate.Visible = true;
            this.allfinishfate.VisibleIndex = 29;
            this.allfinishfate.Width = 80;
            // 
            // order_type
            // 
            this.order_type.Caption = "订单状态";
            this.order_type.FieldName = "order_type";
            this.order_type.Name = "order_type";
            // 
            // id
            // 
            this.id.Caption = "id";
            this.id.FieldName = "id";
            this.id.Name = "id";
            // 
            // shop_code
            // 
            this.shop_code.Caption = "店狗号";
            this.shop_code.FieldName = "shop_code";
            this.shop_code.Name = "shop_code";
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
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xtraTabControl1.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.MaxTabPageWidth = 200;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.Tab_Order;
            this.xtraTabControl1.Size = new System.Drawing.Size(1519, 48);
            this.xtraTabControl1.TabIndex = 438;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.Tab_Order,
            this.Tab_OrderNV,
            this.Tab_OrderNAN,
            this.Tab_OrderWDZ});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // Tab_Order
            // 
            this.Tab_Order.Controls.Add(this.lookUpEdit7);
            this.Tab_Order.Name = "Tab_Order";
            this.Tab_Order.Padding = new System.Windows.Forms.Padding(6);
            this.Tab_Order.Size = new System.Drawing.Size(1513, 13);
            this.Tab_Order.Text = "全部客户  [ 1000 ]";
            // 
            // lookUpEdit7
            // 
            this.lookUpEdit7.Location = new System.Drawing.Point(-202, -40);
            this.lookUpEdit7.Name = "lookUpEdit7";
            this.lookUpEdit7.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookUpEdit7.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit7.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit7.Properties.NullText = "示例单位";
            this.lookUpEdit7.Size = new System.Drawing.Size(216, 26);
            this.lookUpEdit7.TabIndex = 175;
            // 
            // Tab_OrderNV
            // 
            this.Tab_OrderNV.Name = "Tab_OrderNV";
            this.Tab_OrderNV.Padding = new System.Windows.Forms.Padding(6);
            this.Tab_OrderNV.Size = new System.Drawing.Size(1515, 13);
            this.Tab_OrderNV.Text = "女士礼服定制  [ 1000 ]";
            // 
            // Tab_OrderNAN
            // 
            this.Tab_OrderNAN.Name = "Tab_OrderNAN";
            this.Tab_OrderNAN.Size = new System.Drawing.Size(1515, 13);
            this.Tab_OrderNAN.Text = "男士礼服定制  [ 1000 ]";
            // 
            // Tab_OrderWDZ
            // 
            this.Tab_OrderWDZ.Name = "Tab_OrderWDZ";
            this.Tab_OrderWDZ.Size = new System.Drawing.Size(1515, 13);
            this.Tab_OrderWDZ.Text = "未定制客户  [ 1000 ]";
            // 
            // Frm_DressDingZhiWork
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1521, 800);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "Frm_DressDingZhiWork";
            this.Text = "Frm_DressDingZhiWork";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Frm_DressDingZhiWork_Load);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pab_g_top.ResumeLayout(false);
            this.pab_g_top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_EndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_EndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_StartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_StartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(seriesPointAnchorPoint1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textAnnotation1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.Tab_Order.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit7.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.LabelControl lb_showshop;
        private System.Windows.Forms.LinkLabel lb_searchshop;
        private DevComponents.DotNetBar.PanelEx pab_g_top;
        private DevExpress.XtraEditors.SimpleButton bt_setstyle;
        private DevExpress.XtraEditors.SimpleButton bt_savestyle;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.DateEdit date_EndDate;
        private DevExpress.XtraEditors.SimpleButton bt_currentWeek;
        private DevExpress.XtraEditors.DateEdit date_StartDate;
        private DevExpress.XtraEditors.SimpleButton bt_search;
        private DevExpress.XtraEditors.SimpleButton bt_search2;
        private DevExpress.XtraEditors.SimpleButton bt_nextMonth;
        private DevExpress.XtraEditors.SimpleButton bt_upWeek;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.SimpleButton bt_nextWeek;
        private DevExpress.XtraEditors.SimpleButton bt_upMonth;
        private DevExpress.XtraEditors.SimpleButton bt_currentMonth;
        private DevExpress.XtraEditors.LabelControl lb_code;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraCharts.ChartControl chartControl2;
        private DevExpress.XtraCharts.ChartControl chartControl1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevExpress.XtraGrid.GridControl gridControl5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn shop_name;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn orderId;
        private DevExpress.XtraGrid.Columns.GridColumn xingming;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn shouji;
        private DevExpress.XtraGrid.Columns.GridColumn sextype;
        private DevExpress.XtraGrid.Columns.GridColumn dressname;
        private DevExpress.XtraGrid.Columns.GridColumn customdate;
        private DevExpress.XtraGrid.Columns.GridColumn money;
        private DevExpress.XtraGrid.Columns.GridColumn dresssecretaire;
        private DevExpress.XtraGrid.Columns.GridColumn category;
        private DevExpress.XtraGrid.Columns.GridColumn color;
        private DevExpress.XtraGrid.Columns.GridColumn style;
        private DevExpress.XtraGrid.Columns.GridColumn fengge;
        private DevExpress.XtraGrid.Columns.GridColumn senddate;
        private DevExpress.XtraGrid.Columns.GridColumn trydate;
        private DevExpress.XtraGrid.Columns.GridColumn dz_getdate;
        private DevExpress.XtraGrid.Columns.GridColumn manufacturersname;
        private DevExpress.XtraGrid.Columns.GridColumn criticalflag;
        private DevExpress.XtraGrid.Columns.GridColumn isshoes;
        private DevExpress.XtraGrid.Columns.GridColumn isother;
        private DevExpress.XtraGrid.Columns.GridColumn completedate;
        private DevExpress.XtraGrid.Columns.GridColumn targetdate;
        private DevExpress.XtraGrid.Columns.GridColumn total_money;
        private DevExpress.XtraGrid.Columns.GridColumn payment_money;
        private DevExpress.XtraGrid.Columns.GridColumn nopayment_money;
        private DevExpress.XtraGrid.Columns.GridColumn allfinishfate;
        private DevExpress.XtraGrid.Columns.GridColumn order_type;
        private DevExpress.XtraGrid.Columns.GridColumn id;
        private DevExpress.XtraGrid.Columns.GridColumn shop_code;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage Tab_Order;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit7;
        private DevExpress.XtraTab.XtraTabPage Tab_OrderNV;
        private DevExpress.XtraTab.XtraTabPage Tab_OrderNAN;
        private DevExpress.XtraTab.XtraTabPage Tab_OrderWDZ;
        private DevExpress.XtraGrid.Columns.GridColumn wancheng;
    }
}
