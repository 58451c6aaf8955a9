namespace FenlaRa.A_Receivables
{
    partial class Frm_Receivables
    {
        /// <summary>
        /// 收银界面：上为客户订单，下为四个收款页（页序即 payclass：0 门市、1 礼服、2 化妆、3 VIP充值）
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_selinfo = new DevExpress.XtraEditors.TextEdit();
            this.btn_sel = new DorvaTixControls.Controls.button.button1();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lb_showshop = new DevExpress.XtraEditors.LabelControl();
            this.lb_searchshop = new System.Windows.Forms.LinkLabel();
            this.lb_code = new DevExpress.XtraEditors.LabelControl();
            this.bt_setstyle = new DevExpress.XtraEditors.SimpleButton();
            this.bt_savestyle = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gv_order = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bbname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bbsex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bbithdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.yc_day = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bb_hospital = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn76 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn77 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn78 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn79 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn80 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn89 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn90 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn91 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn92 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn93 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn94 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn95 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn96 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn97 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn98 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn99 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn100 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn101 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn102 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dgvconsumptioncontent = new DevExpress.XtraGrid.GridControl();
            this.gv_consumptioncontent = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dgvMsPayInfo = new DevExpress.XtraGrid.GridControl();
            this.gv_menshi = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn86 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn87 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn88 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dgvcustomerdress = new DevExpress.XtraGrid.GridControl();
            this.gv_customerdress = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn53 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn54 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn55 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn57 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn58 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dgvLifuInfo = new DevExpress.XtraGrid.GridControl();
            this.gv_lifu = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn43 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn44 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn45 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn48 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn49 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn50 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn51 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn52 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn81 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn82 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn83 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dgvcustomermakeup = new DevExpress.XtraGrid.GridControl();
            this.gv_customermakeup = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn71 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn72 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn73 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn74 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn75 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dgvMakeupInfo = new DevExpress.XtraGrid.GridControl();
            this.gv_makeup = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn56 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn59 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn60 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn61 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn62 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn63 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn64 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn65 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn66 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn67 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn68 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn69 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn70 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn84 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn85 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.payclass = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dgvVipChongzhi = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn103 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn104 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn105 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn106 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn107 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn108 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn109 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn110 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn111 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn112 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn113 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn114 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn115 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn116 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn117 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn118 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn119 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel6 = new System.Windows.Forms.Panel();
            this.btn_add = new DorvaTixControls.Button.button10();
            this.btn_menshi_update = new DorvaTixControls.Button.button10();
            this.btn_del = new DorvaTixControls.Button.button10();
            this.button102 = new DorvaTixControls.Button.button10();
            this.btn_VIPZFms = new DorvaTixControls.Button.button10();
            this.btn_print = new DorvaTixControls.Button.button10();
            this.lab_1 = new System.Windows.Forms.Label();
            this.lab_m_1 = new System.Windows.Forms.Label();
            this.lab_2 = new System.Windows.Forms.Label();
            this.lab_m_2 = new System.Windows.Forms.Label();
            this.lab_3 = new System.Windows.Forms.Label();
            this.lab_m_3 = new System.Windows.Forms.Label();
            this.lab_4 = new System.Windows.Forms.Label();
            this.lab_m_4 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btn_dressSK = new DorvaTixControls.Button.button10();
            this.btn_lifu_update = new DorvaTixControls.Button.button10();
            this.btn_LDel = new DorvaTixControls.Button.button10();
            this.button101 = new DorvaTixControls.Button.button10();
            this.btn_VIPZFlf = new DorvaTixControls.Button.button10();
            this.btn_LFPrint = new DorvaTixControls.Button.button10();
            this.label6 = new System.Windows.Forms.Label();
            this.lab_l_1 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lab_l_2 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lab_l_3 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btn_makupSK = new DorvaTixControls.Button.button10();
            this.btn_makeupdate = new DorvaTixControls.Button.button10();
            this.btn_HDel = new DorvaTixControls.Button.button10();
            this.button103 = new DorvaTixControls.Button.button10();
            this.btn_VIPZFhz = new DorvaTixControls.Button.button10();
            this.btn_HZPrint = new DorvaTixControls.Button.button10();
            this.label10 = new System.Windows.Forms.Label();
            this.lab_h_1 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lab_h_2 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lab_h_3 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.button109 = new DorvaTixControls.Button.button10();
            this.button108 = new DorvaTixControls.Button.button10();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txt_selinfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_order)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvconsumptioncontent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_consumptioncontent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMsPayInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_menshi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvcustomerdress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_customerdress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLifuInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_lifu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvcustomermakeup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_customermakeup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMakeupInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_makeup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVipChongzhi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.txt_selinfo);
            this.panel2.Controls.Add(this.btn_sel);
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Controls.Add(this.bt_setstyle);
            this.panel2.Controls.Add(this.bt_savestyle);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1200, 50);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 15);
            this.label4.Name = "label4";
            this.label4.Text = "订单检索：";
            // 
            // txt_selinfo
            // 
            this.txt_selinfo.Location = new System.Drawing.Point(95, 11);
            this.txt_selinfo.Name = "txt_selinfo";
            this.txt_selinfo.Properties.NullText = "编号/姓名/手机号";
            this.txt_selinfo.Size = new System.Drawing.Size(220, 26);
            this.txt_selinfo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_selinfo_KeyDown);
            // 
            // btn_sel
            // 
            this.btn_sel.Location = new System.Drawing.Point(325, 9);
            this.btn_sel.Name = "btn_sel";
            this.btn_sel.Size = new System.Drawing.Size(80, 30);
            this.btn_sel.Text = "查询";
            this.btn_sel.Click += new System.EventHandler(this.btn_sel_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.lb_showshop);
            this.panel5.Controls.Add(this.lb_searchshop);
            this.panel5.Controls.Add(this.lb_code);
            this.panel5.Location = new System.Drawing.Point(420, 8);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(420, 34);
            this.lb_showshop.Location = new System.Drawing.Point(5, 8);
            this.lb_showshop.Name = "lb_showshop";
            this.lb_showshop.Size = new System.Drawing.Size(200, 20);
            this.lb_searchshop.AutoSize = true;
            this.lb_searchshop.Location = new System.Drawing.Point(210, 8);
            this.lb_searchshop.Name = "lb_searchshop";
            this.lb_searchshop.Text = "选择门店";
            this.lb_searchshop.Click += new System.EventHandler(this.lb_searchshop_Click);
            this.lb_code.Location = new System.Drawing.Point(290, 8);
            this.lb_code.Name = "lb_code";
            this.lb_code.Size = new System.Drawing.Size(120, 20);
            // 
            // bt_setstyle
            // 
            this.bt_setstyle.Location = new System.Drawing.Point(860, 10);
            this.bt_setstyle.Name = "bt_setstyle";
            this.bt_setstyle.Size = new System.Drawing.Size(80, 30);
            this.bt_setstyle.Text = "列设置";
            this.bt_setstyle.Click += new System.EventHandler(this.bt_setstyle_Click);
            // 
            // bt_savestyle
            // 
            this.bt_savestyle.Location = new System.Drawing.Point(950, 10);
            this.bt_savestyle.Name = "bt_savestyle";
            this.bt_savestyle.Size = new System.Drawing.Size(80, 30);
            this.bt_savestyle.Text = "保存列";
            this.bt_savestyle.Click += new System.EventHandler(this.bt_savestyle_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel1.Controls.Add(this.gridControl1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.xtraTabControl1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gv_order;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_order});
            // 
            // gv_order
            // 
            this.gv_order.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.FC,
            this.bbname,
            this.bbsex,
            this.bbithdate,
            this.yc_day,
            this.bb_hospital,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn76,
            this.gridColumn77,
            this.gridColumn78,
            this.gridColumn79,
            this.gridColumn80,
            this.gridColumn89,
            this.gridColumn90,
            this.gridColumn91,
            this.gridColumn92,
            this.gridColumn93,
            this.gridColumn94,
            this.gridColumn95,
            this.gridColumn96,
            this.gridColumn97,
            this.gridColumn98,
            this.gridColumn99,
            this.gridColumn100,
            this.gridColumn101,
            this.gridColumn102});
            this.gv_order.GridControl = this.gridControl1;
            this.gv_order.IndicatorWidth = 40;
            this.gv_order.Name = "gv_order";
            this.gv_order.OptionsBehavior.Editable = false;
            this.gv_order.OptionsView.ShowGroupPanel = false;
            this.gv_order.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_order_FocusedRowChanged);
            this.gv_order.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gv_order_CustomDrawRowIndicator);
            this.gv_order.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gv_order_MouseDown);
            this.gridColumn1.Caption = "订单编号";
            this.gridColumn1.FieldName = "orderId";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn2.Caption = "先生姓名";
            this.gridColumn2.FieldName = "mname";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn3.Caption = "先生电话";
            this.gridColumn3.FieldName = "mphone";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn4.Caption = "女士姓名";
            this.gridColumn4.FieldName = "wname";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn5.Caption = "女士电话";
            this.gridColumn5.FieldName = "wphone";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.FC.Caption = "服务进度";
            this.FC.FieldName = "FC";
            this.FC.Name = "FC";
            this.FC.Visible = true;
            this.FC.VisibleIndex = 5;
            this.bbname.Caption = "宝宝姓名";
            this.bbname.FieldName = "bbname";
            this.bbname.Name = "bbname";
            this.bbname.Visible = true;
            this.bbname.VisibleIndex = 6;
            this.bbsex.Caption = "宝宝性别";
            this.bbsex.FieldName = "bbsex";
            this.bbsex.Name = "bbsex";
            this.bbsex.Visible = true;
            this.bbsex.VisibleIndex = 7;
            this.bbithdate.Caption = "宝宝生日";
            this.bbithdate.FieldName = "bbithdate";
            this.bbithdate.Name = "bbithdate";
            this.bbithdate.Visible = true;
            this.bbithdate.VisibleIndex = 8;
            this.yc_day.Caption = "预产期";
            this.yc_day.FieldName = "yc_day";
            this.yc_day.Name = "yc_day";
            this.yc_day.Visible = true;
            this.yc_day.VisibleIndex = 9;
            this.bb_hospital.Caption = "医院";
            this.bb_hospital.FieldName = "bb_hospital";
            this.bb_hospital.Name = "bb_hospital";
            this.bb_hospital.Visible = true;
            this.bb_hospital.VisibleIndex = 10;
            this.gridColumn6.Caption = "门店";
            this.gridColumn6.FieldName = "shop_name";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 11;
            this.gridColumn7.Caption = "消费类型";
            this.gridColumn7.FieldName = "consumption_type";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 12;
            this.gridColumn8.Caption = "会员类型";
            this.gridColumn8.FieldName = "viptype";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 13;
            this.gridColumn9.Caption = "会员卡号";
            this.gridColumn9.FieldName = "vipnum";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 14;
            this.gridColumn10.Caption = "订单总额";
            this.gridColumn10.FieldName = "total_money";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 15;
            this.gridColumn11.Caption = "已付金额";
            this.gridColumn11.FieldName = "payment_money";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 16;
            this.gridColumn12.Caption = "未付金额";
            this.gridColumn12.FieldName = "nopayment_money";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 17;
            this.gridColumn13.Caption = "成交金额";
            this.gridColumn13.FieldName = "bargain_money";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 18;
            this.gridColumn14.Caption = "补款金额";
            this.gridColumn14.FieldName = "supplementary_money";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 19;
            this.gridColumn15.Caption = "礼服总额";
            this.gridColumn15.FieldName = "dresstotal";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 20;
            this.gridColumn16.Caption = "礼服已付";
            this.gridColumn16.FieldName = "dresspay";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 21;
            this.gridColumn17.Caption = "礼服未付";
            this.gridColumn17.FieldName = "dressnonpay";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 22;
            this.gridColumn18.Caption = "化妆总额";
            this.gridColumn18.FieldName = "makeuptotal";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 23;
            this.gridColumn19.Caption = "化妆已付";
            this.gridColumn19.FieldName = "makeuppay";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 24;
            this.gridColumn20.Caption = "化妆未付";
            this.gridColumn20.FieldName = "makeupnonpay";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 25;
            this.gridColumn76.Caption = "门市1";
            this.gridColumn76.FieldName = "storeconsuitant1";
            this.gridColumn76.Name = "gridColumn76";
            this.gridColumn76.Visible = true;
            this.gridColumn76.VisibleIndex = 26;
            this.gridColumn77.Caption = "门市2";
            this.gridColumn77.FieldName = "storeconsuitant2";
            this.gridColumn77.Name = "gridColumn77";
            this.gridColumn77.Visible = true;
            this.gridColumn77.VisibleIndex = 27;
            this.gridColumn78.Caption = "门市3";
            this.gridColumn78.FieldName = "storeconsuitant3";
            this.gridColumn78.Name = "gridColumn78";
            this.gridColumn78.Visible = true;
            this.gridColumn78.VisibleIndex = 28;
            this.gridColumn79.Caption = "拍照日期";
            this.gridColumn79.FieldName = "photodate";
            this.gridColumn79.Name = "gridColumn79";
            this.gridColumn79.Visible = true;
            this.gridColumn79.VisibleIndex = 29;
            this.gridColumn80.Caption = "拍照时间";
            this.gridColumn80.FieldName = "phototime";
            this.gridColumn80.Name = "gridColumn80";
            this.gridColumn80.Visible = true;
            this.gridColumn80.VisibleIndex = 30;
            this.gridColumn89.Caption = "摄影师";
            this.gridColumn89.FieldName = "cameraman";
            this.gridColumn89.Name = "gridColumn89";
            this.gridColumn89.Visible = true;
            this.gridColumn89.VisibleIndex = 31;
            this.gridColumn90.Caption = "化妆师";
            this.gridColumn90.FieldName = "designer";
            this.gridColumn90.Name = "gridColumn90";
            this.gridColumn90.Visible = true;
            this.gridColumn90.VisibleIndex = 32;
            this.gridColumn91.Caption = "礼服师";
            this.gridColumn91.FieldName = "dresser";
            this.gridColumn91.Name = "gridColumn91";
            this.gridColumn91.Visible = true;
            this.gridColumn91.VisibleIndex = 33;
            this.gridColumn92.Caption = "选片日期";
            this.gridColumn92.FieldName = "selectday";
            this.gridColumn92.Name = "gridColumn92";
            this.gridColumn92.Visible = true;
            this.gridColumn92.VisibleIndex = 34;
            this.gridColumn93.Caption = "选片时间";
            this.gridColumn93.FieldName = "selectTime";
            this.gridColumn93.Name = "gridColumn93";
            this.gridColumn93.Visible = true;
            this.gridColumn93.VisibleIndex = 35;
            this.gridColumn94.Caption = "选片师";
            this.gridColumn94.FieldName = "selectman";
            this.gridColumn94.Name = "gridColumn94";
            this.gridColumn94.Visible = true;
            this.gridColumn94.VisibleIndex = 36;
            this.gridColumn95.Caption = "客户分区";
            this.gridColumn95.FieldName = "area";
            this.gridColumn95.Name = "gridColumn95";
            this.gridColumn95.Visible = true;
            this.gridColumn95.VisibleIndex = 37;
            this.gridColumn96.Caption = "客户来源";
            this.gridColumn96.FieldName = "cssname";
            this.gridColumn96.Name = "gridColumn96";
            this.gridColumn96.Visible = true;
            this.gridColumn96.VisibleIndex = 38;
            this.gridColumn97.Caption = "老会员编号";
            this.gridColumn97.FieldName = "from_index";
            this.gridColumn97.Name = "gridColumn97";
            this.gridColumn97.Visible = true;
            this.gridColumn97.VisibleIndex = 39;
            this.gridColumn98.Caption = "接单地点";
            this.gridColumn98.FieldName = "acceptor_address";
            this.gridColumn98.Name = "gridColumn98";
            this.gridColumn98.Visible = true;
            this.gridColumn98.VisibleIndex = 40;
            this.gridColumn99.Caption = "订单备注";
            this.gridColumn99.FieldName = "ordernote";
            this.gridColumn99.Name = "gridColumn99";
            this.gridColumn99.Visible = true;
            this.gridColumn99.VisibleIndex = 41;
            this.gridColumn100.Caption = "客户编号";
            this.gridColumn100.FieldName = "customerid";
            this.gridColumn100.Name = "gridColumn100";
            this.gridColumn100.Visible = true;
            this.gridColumn100.VisibleIndex = 42;
            this.gridColumn101.Caption = "宝宝";
            this.gridColumn101.FieldName = "bbname";
            this.gridColumn101.Name = "gridColumn101";
            this.gridColumn102.Caption = "出生医院";
            this.gridColumn102.FieldName = "bb_hospital";
            this.gridColumn102.Name = "gridColumn102";
            // 
            // dgvconsumptioncontent
            // 
            this.dgvconsumptioncontent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvconsumptioncontent.MainView = this.gv_consumptioncontent;
            this.dgvconsumptioncontent.Name = "dgvconsumptioncontent";
            this.dgvconsumptioncontent.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_consumptioncontent});
            // 
            // gv_consumptioncontent
            // 
            this.gv_consumptioncontent.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn23,
            this.gridColumn35,
            this.gridColumn36,
            this.gridColumn37,
            this.gridColumn38,
            this.gridColumn39});
            this.gv_consumptioncontent.GridControl = this.dgvconsumptioncontent;
            this.gv_consumptioncontent.IndicatorWidth = 40;
            this.gv_consumptioncontent.Name = "gv_consumptioncontent";
            this.gv_consumptioncontent.OptionsBehavior.Editable = false;
            this.gv_consumptioncontent.OptionsView.ShowGroupPanel = false;
            this.gv_consumptioncontent.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gv_consumptioncontent_CustomDrawRowIndicator);
            this.gridColumn23.Caption = "消费项目";
            this.gridColumn23.FieldName = "consumption_name";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 0;
            this.gridColumn35.Caption = "类别";
            this.gridColumn35.FieldName = "categories";
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.Visible = true;
            this.gridColumn35.VisibleIndex = 1;
            this.gridColumn36.Caption = "数量";
            this.gridColumn36.FieldName = "amount";
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.Visible = true;
            this.gridColumn36.VisibleIndex = 2;
            this.gridColumn37.Caption = "单价";
            this.gridColumn37.FieldName = "price";
            this.gridColumn37.Name = "gridColumn37";
            this.gridColumn37.Visible = true;
            this.gridColumn37.VisibleIndex = 3;
            this.gridColumn38.Caption = "金额";
            this.gridColumn38.FieldName = "total";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.Visible = true;
            this.gridColumn38.VisibleIndex = 4;
            this.gridColumn39.Caption = "备注";
            this.gridColumn39.FieldName = "remarks";
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.Visible = true;
            this.gridColumn39.VisibleIndex = 5;
            // 
            // dgvMsPayInfo
            // 
            this.dgvMsPayInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMsPayInfo.MainView = this.gv_menshi;
            this.dgvMsPayInfo.Name = "dgvMsPayInfo";
            this.dgvMsPayInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_menshi});
            // 
            // gv_menshi
            // 
            this.gv_menshi.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn26,
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn29,
            this.gridColumn30,
            this.gridColumn31,
            this.gridColumn32,
            this.gridColumn33,
            this.gridColumn34,
            this.gridColumn86,
            this.gridColumn87,
            this.gridColumn88});
            this.gv_menshi.GridControl = this.dgvMsPayInfo;
            this.gv_menshi.IndicatorWidth = 40;
            this.gv_menshi.Name = "gv_menshi";
            this.gv_menshi.OptionsBehavior.Editable = false;
            this.gv_menshi.OptionsView.ShowGroupPanel = false;
            this.gv_menshi.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gv_menshi_CustomDrawRowIndicator);
            this.gv_menshi.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gv_menshi_MouseDown);
            this.gridColumn21.Caption = "收款方式";
            this.gridColumn21.FieldName = "paytype";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 0;
            this.gridColumn22.Caption = "款项名称";
            this.gridColumn22.FieldName = "fundname";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 1;
            this.gridColumn24.Caption = "收款金额";
            this.gridColumn24.FieldName = "payment_money";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 2;
            this.gridColumn25.Caption = "收款日期";
            this.gridColumn25.FieldName = "paymentdate";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 3;
            this.gridColumn26.Caption = "收款时间";
            this.gridColumn26.FieldName = "paymenttime";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 4;
            this.gridColumn27.Caption = "收银员";
            this.gridColumn27.FieldName = "cashierman";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 5;
            this.gridColumn28.Caption = "流水号";
            this.gridColumn28.FieldName = "collectmoneynumber";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 6;
            this.gridColumn29.Caption = "卡号/银行";
            this.gridColumn29.FieldName = "vipcardid";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 7;
            this.gridColumn30.Caption = "会员卡类型";
            this.gridColumn30.FieldName = "viptype";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 8;
            this.gridColumn31.Caption = "核账";
            this.gridColumn31.FieldName = "isaudit";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 9;
            this.gridColumn32.Caption = "备注";
            this.gridColumn32.FieldName = "remarks";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 10;
            this.gridColumn33.Caption = "收款门店";
            this.gridColumn33.FieldName = "shop_name";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 11;
            this.gridColumn34.Caption = "发票号";
            this.gridColumn34.FieldName = "isshow";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 12;
            this.gridColumn86.Caption = "款项所属";
            this.gridColumn86.FieldName = "suoshu";
            this.gridColumn86.Name = "gridColumn86";
            this.gridColumn86.Visible = true;
            this.gridColumn86.VisibleIndex = 13;
            this.gridColumn87.Caption = "接单地点";
            this.gridColumn87.FieldName = "acceptor_address";
            this.gridColumn87.Name = "gridColumn87";
            this.gridColumn87.Visible = true;
            this.gridColumn87.VisibleIndex = 14;
            this.gridColumn88.Caption = "录入时间";
            this.gridColumn88.FieldName = "create_time";
            this.gridColumn88.Name = "gridColumn88";
            this.gridColumn88.Visible = true;
            this.gridColumn88.VisibleIndex = 15;
            // 
            // dgvcustomerdress
            // 
            this.dgvcustomerdress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvcustomerdress.MainView = this.gv_customerdress;
            this.dgvcustomerdress.Name = "dgvcustomerdress";
            this.dgvcustomerdress.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_customerdress});
            // 
            // gv_customerdress
            // 
            this.gv_customerdress.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn53,
            this.gridColumn54,
            this.gridColumn55,
            this.gridColumn57,
            this.gridColumn58});
            this.gv_customerdress.GridControl = this.dgvcustomerdress;
            this.gv_customerdress.IndicatorWidth = 40;
            this.gv_customerdress.Name = "gv_customerdress";
            this.gv_customerdress.OptionsBehavior.Editable = false;
            this.gv_customerdress.OptionsView.ShowGroupPanel = false;
            this.gv_customerdress.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gv_customerdress_CustomDrawRowIndicator);
            this.gridColumn53.Caption = "礼服类型";
            this.gridColumn53.FieldName = "dress_type";
            this.gridColumn53.Name = "gridColumn53";
            this.gridColumn53.Visible = true;
            this.gridColumn53.VisibleIndex = 0;
            this.gridColumn54.Caption = "礼服价格";
            this.gridColumn54.FieldName = "dress_price";
            this.gridColumn54.Name = "gridColumn54";
            this.gridColumn54.Visible = true;
            this.gridColumn54.VisibleIndex = 1;
            this.gridColumn55.Caption = "数量";
            this.gridColumn55.FieldName = "dress_count";
            this.gridColumn55.Name = "gridColumn55";
            this.gridColumn55.Visible = true;
            this.gridColumn55.VisibleIndex = 2;
            this.gridColumn57.Caption = "备注";
            this.gridColumn57.FieldName = "dressremark";
            this.gridColumn57.Name = "gridColumn57";
            this.gridColumn57.Visible = true;
            this.gridColumn57.VisibleIndex = 3;
            this.gridColumn58.Caption = "门店";
            this.gridColumn58.FieldName = "shop_name";
            this.gridColumn58.Name = "gridColumn58";
            this.gridColumn58.Visible = true;
            this.gridColumn58.VisibleIndex = 4;
            // 
            // dgvLifuInfo
            // 
            this.dgvLifuInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLifuInfo.MainView = this.gv_lifu;
            this.dgvLifuInfo.Name = "dgvLifuInfo";
            this.dgvLifuInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_lifu});
            // 
            // gv_lifu
            // 
            this.gv_lifu.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn40,
            this.gridColumn41,
            this.gridColumn42,
            this.gridColumn43,
            this.gridColumn44,
            this.gridColumn45,
            this.gridColumn46,
            this.gridColumn47,
            this.gridColumn48,
            this.gridColumn49,
            this.gridColumn50,
            this.gridColumn51,
            this.gridColumn52,
            this.gridColumn81,
            this.gridColumn82,
            this.gridColumn83});
            this.gv_lifu.GridControl = this.dgvLifuInfo;
            this.gv_lifu.IndicatorWidth = 40;
            this.gv_lifu.Name = "gv_lifu";
            this.gv_lifu.OptionsBehavior.Editable = false;
            this.gv_lifu.OptionsView.ShowGroupPanel = false;
            this.gv_lifu.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gv_lifu_CustomDrawRowIndicator);
            this.gv_lifu.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gv_lifu_MouseDown);
            this.gridColumn40.Caption = "收款方式";
            this.gridColumn40.FieldName = "paytype";
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.Visible = true;
            this.gridColumn40.VisibleIndex = 0;
            this.gridColumn41.Caption = "款项名称";
            this.gridColumn41.FieldName = "fundname";
            this.gridColumn41.Name = "gridColumn41";
            this.gridColumn41.Visible = true;
            this.gridColumn41.VisibleIndex = 1;
            this.gridColumn42.Caption = "收款金额";
            this.gridColumn42.FieldName = "payment_money";
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.Visible = true;
            this.gridColumn42.VisibleIndex = 2;
            this.gridColumn43.Caption = "收款日期";
            this.gridColumn43.FieldName = "paymentdate";
            this.gridColumn43.Name = "gridColumn43";
            this.gridColumn43.Visible = true;
            this.gridColumn43.VisibleIndex = 3;
            this.gridColumn44.Caption = "收款时间";
            this.gridColumn44.FieldName = "paymenttime";
            this.gridColumn44.Name = "gridColumn44";
            this.gridColumn44.Visible = true;
            this.gridColumn44.VisibleIndex = 4;
            this.gridColumn45.Caption = "收银员";
            this.gridColumn45.FieldName = "cashierman";
            this.gridColumn45.Name = "gridColumn45";
            this.gridColumn45.Visible = true;
            this.gridColumn45.VisibleIndex = 5;
            this.gridColumn46.Caption = "流水号";
            this.gridColumn46.FieldName = "collectmoneynumber";
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 6;
            this.gridColumn47.Caption = "卡号/银行";
            this.gridColumn47.FieldName = "vipcardid";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 7;
            this.gridColumn48.Caption = "会员卡类型";
            this.gridColumn48.FieldName = "viptype";
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.Visible = true;
            this.gridColumn48.VisibleIndex = 8;
            this.gridColumn49.Caption = "核账";
            this.gridColumn49.FieldName = "isaudit";
            this.gridColumn49.Name = "gridColumn49";
            this.gridColumn49.Visible = true;
            this.gridColumn49.VisibleIndex = 9;
            this.gridColumn50.Caption = "备注";
            this.gridColumn50.FieldName = "remarks";
            this.gridColumn50.Name = "gridColumn50";
            this.gridColumn50.Visible = true;
            this.gridColumn50.VisibleIndex = 10;
            this.gridColumn51.Caption = "收款门店";
            this.gridColumn51.FieldName = "shop_name";
            this.gridColumn51.Name = "gridColumn51";
            this.gridColumn51.Visible = true;
            this.gridColumn51.VisibleIndex = 11;
            this.gridColumn52.Caption = "发票号";
            this.gridColumn52.FieldName = "isshow";
            this.gridColumn52.Name = "gridColumn52";
            this.gridColumn52.Visible = true;
            this.gridColumn52.VisibleIndex = 12;
            this.gridColumn81.Caption = "款项所属";
            this.gridColumn81.FieldName = "suoshu";
            this.gridColumn81.Name = "gridColumn81";
            this.gridColumn81.Visible = true;
            this.gridColumn81.VisibleIndex = 13;
            this.gridColumn82.Caption = "接单地点";
            this.gridColumn82.FieldName = "acceptor_address";
            this.gridColumn82.Name = "gridColumn82";
            this.gridColumn82.Visible = true;
            this.gridColumn82.VisibleIndex = 14;
            this.gridColumn83.Caption = "录入时间";
            this.gridColumn83.FieldName = "create_time";
            this.gridColumn83.Name = "gridColumn83";
            this.gridColumn83.Visible = true;
            this.gridColumn83.VisibleIndex = 15;
            // 
            // dgvcustomermakeup
            // 
            this.dgvcustomermakeup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvcustomermakeup.MainView = this.gv_customermakeup;
            this.dgvcustomermakeup.Name = "dgvcustomermakeup";
            this.dgvcustomermakeup.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_customermakeup});
            // 
            // gv_customermakeup
            // 
            this.gv_customermakeup.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn71,
            this.gridColumn72,
            this.gridColumn73,
            this.gridColumn74,
            this.gridColumn75});
            this.gv_customermakeup.GridControl = this.dgvcustomermakeup;
            this.gv_customermakeup.IndicatorWidth = 40;
            this.gv_customermakeup.Name = "gv_customermakeup";
            this.gv_customermakeup.OptionsBehavior.Editable = false;
            this.gv_customermakeup.OptionsView.ShowGroupPanel = false;
            this.gv_customermakeup.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gv_customermakeup_CustomDrawRowIndicator);
            this.gridColumn71.Caption = "化妆单";
            this.gridColumn71.FieldName = "voucher_name";
            this.gridColumn71.Name = "gridColumn71";
            this.gridColumn71.Visible = true;
            this.gridColumn71.VisibleIndex = 0;
            this.gridColumn72.Caption = "化妆金额";
            this.gridColumn72.FieldName = "makeup_money";
            this.gridColumn72.Name = "gridColumn72";
            this.gridColumn72.Visible = true;
            this.gridColumn72.VisibleIndex = 1;
            this.gridColumn73.Caption = "销售人";
            this.gridColumn73.FieldName = "sellman";
            this.gridColumn73.Name = "gridColumn73";
            this.gridColumn73.Visible = true;
            this.gridColumn73.VisibleIndex = 2;
            this.gridColumn74.Caption = "备注";
            this.gridColumn74.FieldName = "makeup_remarks";
            this.gridColumn74.Name = "gridColumn74";
            this.gridColumn74.Visible = true;
            this.gridColumn74.VisibleIndex = 3;
            this.gridColumn75.Caption = "门店";
            this.gridColumn75.FieldName = "shop_name";
            this.gridColumn75.Name = "gridColumn75";
            this.gridColumn75.Visible = true;
            this.gridColumn75.VisibleIndex = 4;
            // 
            // dgvMakeupInfo
            // 
            this.dgvMakeupInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMakeupInfo.MainView = this.gv_makeup;
            this.dgvMakeupInfo.Name = "dgvMakeupInfo";
            this.dgvMakeupInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_makeup});
            // 
            // gv_makeup
            // 
            this.gv_makeup.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn56,
            this.gridColumn59,
            this.gridColumn60,
            this.gridColumn61,
            this.gridColumn62,
            this.gridColumn63,
            this.gridColumn64,
            this.gridColumn65,
            this.gridColumn66,
            this.gridColumn67,
            this.gridColumn68,
            this.gridColumn69,
            this.gridColumn70,
            this.gridColumn84,
            this.gridColumn85,
            this.payclass});
            this.gv_makeup.GridControl = this.dgvMakeupInfo;
            this.gv_makeup.IndicatorWidth = 40;
            this.gv_makeup.Name = "gv_makeup";
            this.gv_makeup.OptionsBehavior.Editable = false;
            this.gv_makeup.OptionsView.ShowGroupPanel = false;
            this.gv_makeup.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gv_makeup_CustomDrawRowIndicator);
            this.gv_makeup.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gv_makeup_MouseDown);
            this.gridColumn56.Caption = "收款方式";
            this.gridColumn56.FieldName = "paytype";
            this.gridColumn56.Name = "gridColumn56";
            this.gridColumn56.Visible = true;
            this.gridColumn56.VisibleIndex = 0;
            this.gridColumn59.Caption = "款项名称";
            this.gridColumn59.FieldName = "fundname";
            this.gridColumn59.Name = "gridColumn59";
            this.gridColumn59.Visible = true;
            this.gridColumn59.VisibleIndex = 1;
            this.gridColumn60.Caption = "收款金额";
            this.gridColumn60.FieldName = "payment_money";
            this.gridColumn60.Name = "gridColumn60";
            this.gridColumn60.Visible = true;
            this.gridColumn60.VisibleIndex = 2;
            this.gridColumn61.Caption = "收款日期";
            this.gridColumn61.FieldName = "paymentdate";
            this.gridColumn61.Name = "gridColumn61";
            this.gridColumn61.Visible = true;
            this.gridColumn61.VisibleIndex = 3;
            this.gridColumn62.Caption = "收款时间";
            this.gridColumn62.FieldName = "paymenttime";
            this.gridColumn62.Name = "gridColumn62";
            this.gridColumn62.Visible = true;
            this.gridColumn62.VisibleIndex = 4;
            this.gridColumn63.Caption = "收银员";
            this.gridColumn63.FieldName = "cashierman";
            this.gridColumn63.Name = "gridColumn63";
            this.gridColumn63.Visible = true;
            this.gridColumn63.VisibleIndex = 5;
            this.gridColumn64.Caption = "流水号";
            this.gridColumn64.FieldName = "collectmoneynumber";
            this.gridColumn64.Name = "gridColumn64";
            this.gridColumn64.Visible = true;
            this.gridColumn64.VisibleIndex = 6;
            this.gridColumn65.Caption = "卡号/银行";
            this.gridColumn65.FieldName = "vipcardid";
            this.gridColumn65.Name = "gridColumn65";
            this.gridColumn65.Visible = true;
            this.gridColumn65.VisibleIndex = 7;
            this.gridColumn66.Caption = "会员卡类型";
            this.gridColumn66.FieldName = "viptype";
            this.gridColumn66.Name = "gridColumn66";
            this.gridColumn66.Visible = true;
            this.gridColumn66.VisibleIndex = 8;
            this.gridColumn67.Caption = "核账";
            this.gridColumn67.FieldName = "isaudit";
            this.gridColumn67.Name = "gridColumn67";
            this.gridColumn67.Visible = true;
            this.gridColumn67.VisibleIndex = 9;
            this.gridColumn68.Caption = "备注";
            this.gridColumn68.FieldName = "remarks";
            this.gridColumn68.Name = "gridColumn68";
            this.gridColumn68.Visible = true;
            this.gridColumn68.VisibleIndex = 10;
            this.gridColumn69.Caption = "收款门店";
            this.gridColumn69.FieldName = "shop_name";
            this.gridColumn69.Name = "gridColumn69";
            this.gridColumn69.Visible = true;
            this.gridColumn69.VisibleIndex = 11;
            this.gridColumn70.Caption = "发票号";
            this.gridColumn70.FieldName = "isshow";
            this.gridColumn70.Name = "gridColumn70";
            this.gridColumn70.Visible = true;
            this.gridColumn70.VisibleIndex = 12;
            this.gridColumn84.Caption = "款项所属";
            this.gridColumn84.FieldName = "suoshu";
            this.gridColumn84.Name = "gridColumn84";
            this.gridColumn84.Visible = true;
            this.gridColumn84.VisibleIndex = 13;
            this.gridColumn85.Caption = "接单地点";
            this.gridColumn85.FieldName = "acceptor_address";
            this.gridColumn85.Name = "gridColumn85";
            this.gridColumn85.Visible = true;
            this.gridColumn85.VisibleIndex = 14;
            this.payclass.Caption = "录入时间";
            this.payclass.FieldName = "create_time";
            this.payclass.Name = "payclass";
            this.payclass.Visible = true;
            this.payclass.VisibleIndex = 15;
            // 
            // dgvVipChongzhi
            // 
            this.dgvVipChongzhi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvVipChongzhi.MainView = this.gridView1;
            this.dgvVipChongzhi.Name = "dgvVipChongzhi";
            this.dgvVipChongzhi.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn103,
            this.gridColumn104,
            this.gridColumn105,
            this.gridColumn106,
            this.gridColumn107,
            this.gridColumn108,
            this.gridColumn109,
            this.gridColumn110,
            this.gridColumn111,
            this.gridColumn112,
            this.gridColumn113,
            this.gridColumn114,
            this.gridColumn115,
            this.gridColumn116,
            this.gridColumn117,
            this.gridColumn118,
            this.gridColumn119});
            this.gridView1.GridControl = this.dgvVipChongzhi;
            this.gridView1.IndicatorWidth = 40;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridColumn103.Caption = "充值金额";
            this.gridColumn103.FieldName = "Viprechargemoney";
            this.gridColumn103.Name = "gridColumn103";
            this.gridColumn103.Visible = true;
            this.gridColumn103.VisibleIndex = 0;
            this.gridColumn104.Caption = "收款方式";
            this.gridColumn104.FieldName = "paytype";
            this.gridColumn104.Name = "gridColumn104";
            this.gridColumn104.Visible = true;
            this.gridColumn104.VisibleIndex = 1;
            this.gridColumn105.Caption = "款项名称";
            this.gridColumn105.FieldName = "fundname";
            this.gridColumn105.Name = "gridColumn105";
            this.gridColumn105.Visible = true;
            this.gridColumn105.VisibleIndex = 2;
            this.gridColumn106.Caption = "收款金额";
            this.gridColumn106.FieldName = "payment_money";
            this.gridColumn106.Name = "gridColumn106";
            this.gridColumn106.Visible = true;
            this.gridColumn106.VisibleIndex = 3;
            this.gridColumn107.Caption = "收款日期";
            this.gridColumn107.FieldName = "paymentdate";
            this.gridColumn107.Name = "gridColumn107";
            this.gridColumn107.Visible = true;
            this.gridColumn107.VisibleIndex = 4;
            this.gridColumn108.Caption = "收款时间";
            this.gridColumn108.FieldName = "paymenttime";
            this.gridColumn108.Name = "gridColumn108";
            this.gridColumn108.Visible = true;
            this.gridColumn108.VisibleIndex = 5;
            this.gridColumn109.Caption = "收银员";
            this.gridColumn109.FieldName = "cashierman";
            this.gridColumn109.Name = "gridColumn109";
            this.gridColumn109.Visible = true;
            this.gridColumn109.VisibleIndex = 6;
            this.gridColumn110.Caption = "流水号";
            this.gridColumn110.FieldName = "collectmoneynumber";
            this.gridColumn110.Name = "gridColumn110";
            this.gridColumn110.Visible = true;
            this.gridColumn110.VisibleIndex = 7;
            this.gridColumn111.Caption = "卡号/银行";
            this.gridColumn111.FieldName = "vipcardid";
            this.gridColumn111.Name = "gridColumn111";
            this.gridColumn111.Visible = true;
            this.gridColumn111.VisibleIndex = 8;
            this.gridColumn112.Caption = "会员卡类型";
            this.gridColumn112.FieldName = "viptype";
            this.gridColumn112.Name = "gridColumn112";
            this.gridColumn112.Visible = true;
            this.gridColumn112.VisibleIndex = 9;
            this.gridColumn113.Caption = "核账";
            this.gridColumn113.FieldName = "isaudit";
            this.gridColumn113.Name = "gridColumn113";
            this.gridColumn113.Visible = true;
            this.gridColumn113.VisibleIndex = 10;
            this.gridColumn114.Caption = "备注";
            this.gridColumn114.FieldName = "remarks";
            this.gridColumn114.Name = "gridColumn114";
            this.gridColumn114.Visible = true;
            this.gridColumn114.VisibleIndex = 11;
            this.gridColumn115.Caption = "收款门店";
            this.gridColumn115.FieldName = "shop_name";
            this.gridColumn115.Name = "gridColumn115";
            this.gridColumn115.Visible = true;
            this.gridColumn115.VisibleIndex = 12;
            this.gridColumn116.Caption = "发票号";
            this.gridColumn116.FieldName = "isshow";
            this.gridColumn116.Name = "gridColumn116";
            this.gridColumn116.Visible = true;
            this.gridColumn116.VisibleIndex = 13;
            this.gridColumn117.Caption = "款项所属";
            this.gridColumn117.FieldName = "suoshu";
            this.gridColumn117.Name = "gridColumn117";
            this.gridColumn117.Visible = true;
            this.gridColumn117.VisibleIndex = 14;
            this.gridColumn118.Caption = "接单地点";
            this.gridColumn118.FieldName = "acceptor_address";
            this.gridColumn118.Name = "gridColumn118";
            this.gridColumn118.Visible = true;
            this.gridColumn118.VisibleIndex = 15;
            this.gridColumn119.Caption = "充值卡号";
            this.gridColumn119.FieldName = "Viprechargecard";
            this.gridColumn119.Name = "gridColumn119";
            this.gridColumn119.Visible = true;
            this.gridColumn119.VisibleIndex = 16;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.btn_add);
            this.panel6.Controls.Add(this.btn_menshi_update);
            this.panel6.Controls.Add(this.btn_del);
            this.panel6.Controls.Add(this.button102);
            this.panel6.Controls.Add(this.btn_VIPZFms);
            this.panel6.Controls.Add(this.btn_print);
            this.panel6.Controls.Add(this.lab_1);
            this.panel6.Controls.Add(this.lab_m_1);
            this.panel6.Controls.Add(this.lab_2);
            this.panel6.Controls.Add(this.lab_m_2);
            this.panel6.Controls.Add(this.lab_3);
            this.panel6.Controls.Add(this.lab_m_3);
            this.panel6.Controls.Add(this.lab_4);
            this.panel6.Controls.Add(this.lab_m_4);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(800, 44);
            this.btn_add.Location = new System.Drawing.Point(6, 6);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(75, 32);
            this.btn_add.Text = "收款";
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            this.btn_menshi_update.Location = new System.Drawing.Point(86, 6);
            this.btn_menshi_update.Name = "btn_menshi_update";
            this.btn_menshi_update.Size = new System.Drawing.Size(75, 32);
            this.btn_menshi_update.Text = "修改";
            this.btn_menshi_update.Click += new System.EventHandler(this.btn_menshi_update_Click);
            this.btn_del.Location = new System.Drawing.Point(166, 6);
            this.btn_del.Name = "btn_del";
            this.btn_del.Size = new System.Drawing.Size(75, 32);
            this.btn_del.Text = "删除";
            this.btn_del.Click += new System.EventHandler(this.btn_del_Click);
            this.button102.Location = new System.Drawing.Point(246, 6);
            this.button102.Name = "button102";
            this.button102.Size = new System.Drawing.Size(75, 32);
            this.button102.Text = "优惠卷";
            this.button102.Click += new System.EventHandler(this.button102_Click);
            this.btn_VIPZFms.Location = new System.Drawing.Point(326, 6);
            this.btn_VIPZFms.Name = "btn_VIPZFms";
            this.btn_VIPZFms.Size = new System.Drawing.Size(75, 32);
            this.btn_VIPZFms.Text = "VIP支付";
            this.btn_VIPZFms.Click += new System.EventHandler(this.btn_VIPZF_Click);
            this.btn_print.Location = new System.Drawing.Point(406, 6);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(75, 32);
            this.btn_print.Text = "打印";
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            this.lab_1.AutoSize = true;
            this.lab_1.Location = new System.Drawing.Point(506, 14);
            this.lab_1.Name = "lab_1";
            this.lab_1.Text = "成交金额：";
            this.lab_m_1.AutoSize = true;
            this.lab_m_1.ForeColor = System.Drawing.Color.Red;
            this.lab_m_1.Location = new System.Drawing.Point(581, 14);
            this.lab_m_1.Name = "lab_m_1";
            this.lab_m_1.Text = "0";
            this.lab_2.AutoSize = true;
            this.lab_2.Location = new System.Drawing.Point(666, 14);
            this.lab_2.Name = "lab_2";
            this.lab_2.Text = "补款金额：";
            this.lab_m_2.AutoSize = true;
            this.lab_m_2.ForeColor = System.Drawing.Color.Red;
            this.lab_m_2.Location = new System.Drawing.Point(741, 14);
            this.lab_m_2.Name = "lab_m_2";
            this.lab_m_2.Text = "0";
            this.lab_3.AutoSize = true;
            this.lab_3.Location = new System.Drawing.Point(826, 14);
            this.lab_3.Name = "lab_3";
            this.lab_3.Text = "订单总额：";
            this.lab_m_3.AutoSize = true;
            this.lab_m_3.ForeColor = System.Drawing.Color.Red;
            this.lab_m_3.Location = new System.Drawing.Point(901, 14);
            this.lab_m_3.Name = "lab_m_3";
            this.lab_m_3.Text = "0";
            this.lab_4.AutoSize = true;
            this.lab_4.Location = new System.Drawing.Point(986, 14);
            this.lab_4.Name = "lab_4";
            this.lab_4.Text = "未付金额：";
            this.lab_m_4.AutoSize = true;
            this.lab_m_4.ForeColor = System.Drawing.Color.Red;
            this.lab_m_4.Location = new System.Drawing.Point(1061, 14);
            this.lab_m_4.Name = "lab_m_4";
            this.lab_m_4.Text = "0";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btn_dressSK);
            this.panel3.Controls.Add(this.btn_lifu_update);
            this.panel3.Controls.Add(this.btn_LDel);
            this.panel3.Controls.Add(this.button101);
            this.panel3.Controls.Add(this.btn_VIPZFlf);
            this.panel3.Controls.Add(this.btn_LFPrint);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.lab_l_1);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.lab_l_2);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.lab_l_3);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(800, 44);
            this.btn_dressSK.Location = new System.Drawing.Point(6, 6);
            this.btn_dressSK.Name = "btn_dressSK";
            this.btn_dressSK.Size = new System.Drawing.Size(75, 32);
            this.btn_dressSK.Text = "收款";
            this.btn_dressSK.Click += new System.EventHandler(this.btn_dressSK_Click);
            this.btn_lifu_update.Location = new System.Drawing.Point(86, 6);
            this.btn_lifu_update.Name = "btn_lifu_update";
            this.btn_lifu_update.Size = new System.Drawing.Size(75, 32);
            this.btn_lifu_update.Text = "修改";
            this.btn_lifu_update.Click += new System.EventHandler(this.btn_lifu_update_Click);
            this.btn_LDel.Location = new System.Drawing.Point(166, 6);
            this.btn_LDel.Name = "btn_LDel";
            this.btn_LDel.Size = new System.Drawing.Size(75, 32);
            this.btn_LDel.Text = "删除";
            this.btn_LDel.Click += new System.EventHandler(this.btn_LDel_Click);
            this.button101.Location = new System.Drawing.Point(246, 6);
            this.button101.Name = "button101";
            this.button101.Size = new System.Drawing.Size(75, 32);
            this.button101.Text = "优惠卷";
            this.button101.Click += new System.EventHandler(this.button101_Click);
            this.btn_VIPZFlf.Location = new System.Drawing.Point(326, 6);
            this.btn_VIPZFlf.Name = "btn_VIPZFlf";
            this.btn_VIPZFlf.Size = new System.Drawing.Size(75, 32);
            this.btn_VIPZFlf.Text = "VIP支付";
            this.btn_VIPZFlf.Click += new System.EventHandler(this.btn_VIPZFlf_Click);
            this.btn_LFPrint.Location = new System.Drawing.Point(406, 6);
            this.btn_LFPrint.Name = "btn_LFPrint";
            this.btn_LFPrint.Size = new System.Drawing.Size(75, 32);
            this.btn_LFPrint.Text = "打印";
            this.btn_LFPrint.Click += new System.EventHandler(this.btn_LFPrint_Click);
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(506, 14);
            this.label6.Name = "label6";
            this.label6.Text = "礼服总额：";
            this.lab_l_1.AutoSize = true;
            this.lab_l_1.ForeColor = System.Drawing.Color.Red;
            this.lab_l_1.Location = new System.Drawing.Point(581, 14);
            this.lab_l_1.Name = "lab_l_1";
            this.lab_l_1.Text = "0";
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(666, 14);
            this.label8.Name = "label8";
            this.label8.Text = "已付金额：";
            this.lab_l_2.AutoSize = true;
            this.lab_l_2.ForeColor = System.Drawing.Color.Red;
            this.lab_l_2.Location = new System.Drawing.Point(741, 14);
            this.lab_l_2.Name = "lab_l_2";
            this.lab_l_2.Text = "0";
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(826, 14);
            this.label9.Name = "label9";
            this.label9.Text = "未付金额：";
            this.lab_l_3.AutoSize = true;
            this.lab_l_3.ForeColor = System.Drawing.Color.Red;
            this.lab_l_3.Location = new System.Drawing.Point(901, 14);
            this.lab_l_3.Name = "lab_l_3";
            this.lab_l_3.Text = "0";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btn_makupSK);
            this.panel4.Controls.Add(this.btn_makeupdate);
            this.panel4.Controls.Add(this.btn_HDel);
            this.panel4.Controls.Add(this.button103);
            this.panel4.Controls.Add(this.btn_VIPZFhz);
            this.panel4.Controls.Add(this.btn_HZPrint);
            this.panel4.Controls.Add(this.label10);
            this.panel4.Controls.Add(this.lab_h_1);
            this.panel4.Controls.Add(this.label12);
            this.panel4.Controls.Add(this.lab_h_2);
            this.panel4.Controls.Add(this.label13);
            this.panel4.Controls.Add(this.lab_h_3);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(800, 44);
            this.btn_makupSK.Location = new System.Drawing.Point(6, 6);
            this.btn_makupSK.Name = "btn_makupSK";
            this.btn_makupSK.Size = new System.Drawing.Size(75, 32);
            this.btn_makupSK.Text = "收款";
            this.btn_makupSK.Click += new System.EventHandler(this.btn_makupSK_Click);
            this.btn_makeupdate.Location = new System.Drawing.Point(86, 6);
            this.btn_makeupdate.Name = "btn_makeupdate";
            this.btn_makeupdate.Size = new System.Drawing.Size(75, 32);
            this.btn_makeupdate.Text = "修改";
            this.btn_makeupdate.Click += new System.EventHandler(this.btn_makeupdate_Click);
            this.btn_HDel.Location = new System.Drawing.Point(166, 6);
            this.btn_HDel.Name = "btn_HDel";
            this.btn_HDel.Size = new System.Drawing.Size(75, 32);
            this.btn_HDel.Text = "删除";
            this.btn_HDel.Click += new System.EventHandler(this.btn_HDel_Click);
            this.button103.Location = new System.Drawing.Point(246, 6);
            this.button103.Name = "button103";
            this.button103.Size = new System.Drawing.Size(75, 32);
            this.button103.Text = "优惠卷";
            this.button103.Click += new System.EventHandler(this.button103_Click);
            this.btn_VIPZFhz.Location = new System.Drawing.Point(326, 6);
            this.btn_VIPZFhz.Name = "btn_VIPZFhz";
            this.btn_VIPZFhz.Size = new System.Drawing.Size(75, 32);
            this.btn_VIPZFhz.Text = "VIP支付";
            this.btn_VIPZFhz.Click += new System.EventHandler(this.btn_VIPZFhz_Click);
            this.btn_HZPrint.Location = new System.Drawing.Point(406, 6);
            this.btn_HZPrint.Name = "btn_HZPrint";
            this.btn_HZPrint.Size = new System.Drawing.Size(75, 32);
            this.btn_HZPrint.Text = "打印";
            this.btn_HZPrint.Click += new System.EventHandler(this.btn_HZPrint_Click);
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(506, 14);
            this.label10.Name = "label10";
            this.label10.Text = "化妆总额：";
            this.lab_h_1.AutoSize = true;
            this.lab_h_1.ForeColor = System.Drawing.Color.Red;
            this.lab_h_1.Location = new System.Drawing.Point(581, 14);
            this.lab_h_1.Name = "lab_h_1";
            this.lab_h_1.Text = "0";
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(666, 14);
            this.label12.Name = "label12";
            this.label12.Text = "已付金额：";
            this.lab_h_2.AutoSize = true;
            this.lab_h_2.ForeColor = System.Drawing.Color.Red;
            this.lab_h_2.Location = new System.Drawing.Point(741, 14);
            this.lab_h_2.Name = "lab_h_2";
            this.lab_h_2.Text = "0";
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(826, 14);
            this.label13.Name = "label13";
            this.label13.Text = "未付金额：";
            this.lab_h_3.AutoSize = true;
            this.lab_h_3.ForeColor = System.Drawing.Color.Red;
            this.lab_h_3.Location = new System.Drawing.Point(901, 14);
            this.lab_h_3.Name = "lab_h_3";
            this.lab_h_3.Text = "0";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.button109);
            this.panel7.Controls.Add(this.button108);
            this.panel7.Controls.Add(this.label7);
            this.panel7.Controls.Add(this.label3);
            this.panel7.Controls.Add(this.label15);
            this.panel7.Controls.Add(this.label11);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(800, 44);
            this.button109.Location = new System.Drawing.Point(6, 6);
            this.button109.Name = "button109";
            this.button109.Size = new System.Drawing.Size(75, 32);
            this.button109.Text = "充值";
            this.button109.Click += new System.EventHandler(this.button109_Click);
            this.button108.Location = new System.Drawing.Point(86, 6);
            this.button108.Name = "button108";
            this.button108.Size = new System.Drawing.Size(75, 32);
            this.button108.Text = "打印";
            this.button108.Click += new System.EventHandler(this.button108_Click);
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(186, 14);
            this.label7.Name = "label7";
            this.label7.Text = "充值总额：";
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(261, 14);
            this.label3.Name = "label3";
            this.label3.Text = "0";
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(346, 14);
            this.label15.Name = "label15";
            this.label15.Text = "实收总额：";
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Red;
            this.label11.Location = new System.Drawing.Point(421, 14);
            this.label11.Name = "label11";
            this.label11.Text = "0";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.splitContainer1);
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Size = new System.Drawing.Size(1100, 400);
            this.splitContainer1.SplitterDistance = 150;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Panel1.Controls.Add(this.dgvconsumptioncontent);
            this.splitContainer1.Panel2.Controls.Add(this.dgvMsPayInfo);
            this.splitContainer1.Panel2.Controls.Add(this.panel6);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Text = "门市收款";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.splitContainer2);
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer2.Size = new System.Drawing.Size(1100, 400);
            this.splitContainer2.SplitterDistance = 150;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.Panel1.Controls.Add(this.dgvcustomerdress);
            this.splitContainer2.Panel2.Controls.Add(this.dgvLifuInfo);
            this.splitContainer2.Panel2.Controls.Add(this.panel3);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Text = "礼服收款";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.splitContainer3);
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer3.Size = new System.Drawing.Size(1100, 400);
            this.splitContainer3.SplitterDistance = 150;
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer3.Panel1.Controls.Add(this.dgvcustomermakeup);
            this.splitContainer3.Panel2.Controls.Add(this.dgvMakeupInfo);
            this.splitContainer3.Panel2.Controls.Add(this.panel4);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Text = "化妆收款";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.dgvVipChongzhi);
            this.xtraTabPage4.Controls.Add(this.panel7);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Text = "VIP充值";
            // 
            // Frm_Receivables
            // 
            this.ClientSize = new System.Drawing.Size(1200, 760);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.panel2);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Formtext = "前台收银";
            this.Name = "Frm_Receivables";
            this.Text = "Frm_Receivables";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_Receivables_FormClosed);
            this.Load += new System.EventHandler(this.Frm_Receivables_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txt_selinfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_order)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvconsumptioncontent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_consumptioncontent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMsPayInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_menshi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvcustomerdress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_customerdress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLifuInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_lifu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvcustomermakeup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_customermakeup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMakeupInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_makeup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVipChongzhi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
