namespace FenlaRa.A_Statistics
{
    partial class Frm_SelectStatistics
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
            this.gridControl5 = new DevExpress.XtraGrid.GridControl();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lab_all = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lab_dpzs = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lab_rczs = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lab_xpzs = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lab_khs = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.pab_g_top = new DevComponents.DotNetBar.PanelEx();
            this.look_sptstate = new DevExpress.XtraEditors.LookUpEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.lab_listkey = new System.Windows.Forms.Label();
            this.super_EndDate = new DorvaTixControls.Controls.SuperTimeDay();
            this.super_StartDate = new DorvaTixControls.Controls.SuperTimeDay();
            this.cmb_kanban = new DevExpress.XtraEditors.LookUpEdit();
            this.cmb_selectman = new DevExpress.XtraEditors.LookUpEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.look_ShopName = new DevExpress.XtraEditors.LookUpEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.cmb_DateType = new DevExpress.XtraEditors.LookUpEdit();
            this.txt_Search = new DevExpress.XtraEditors.TextEdit();
            this.cmb_sproom = new DevExpress.XtraEditors.LookUpEdit();
            this.txt_Sordername = new DevExpress.XtraEditors.LookUpEdit();
            this.btn_DCExcel = new DorvaTixControls.Button.button10();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_sel = new DorvaTixControls.Controls.button.button1();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.colSpshop_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcurrentfc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colorderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltargetdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colselectday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colselectTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsptstate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbbname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colwname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colwphone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmphone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbbsex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colarea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstoreconsuitant2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstoreconsuitant1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbbithdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coryc_day = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbb_hospital = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpaizhaodian = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colphotodate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colphotostate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colselect_order_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldresser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcameraman = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colselectman = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsptend_day = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkanbanriqi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkanbanshijian = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkanbanshi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkanbanstate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkanbanendday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colspremarks = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colspcount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colspbook_photocount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colspImport_photocount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colyqtiaoseman = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colamericaneditorman = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colyhjxman = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldesignerman = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colartistman = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colqj_getDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltake_takaddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colqj_sjgetDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colqj_renname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltotal_money = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpayment_money = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbargain_money = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsupplementary_money = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnopayment_money = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colallfinishfate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colorder_type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshop_code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            this.panel1.SuspendLayout();
            this.pab_g_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.look_sptstate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_kanban.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_selectman.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_ShopName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_DateType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Search.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_sproom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Sordername.Properties)).BeginInit();
            this.SuspendLayout();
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
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1195, 896);
            this.tableLayoutPanel1.TabIndex = 134;
            // 
            // gridControl5
            // 
            this.gridControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl5.Location = new System.Drawing.Point(0, 0);
            this.gridControl5.MainView = this.gridView5;
            this.gridControl5.Name = "gridControl5";
            this.gridControl5.Size = new System.Drawing.Size(1189, 709);
            this.gridControl5.TabIndex = 311;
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
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.colSpshop_name,this.colcurrentfc,
            this.colorderId,
            this.coltargetdate,
            this.colselectday,
            this.colselectTime,
            this.colsptstate,
            this.colbbname,
            this.colwname,
            this.colmname,
            this.colwphone,
            this.colmphone,
            this.colbbsex,
            this.colarea,
            this.colstoreconsuitant2,
            this.colstoreconsuitant1,
            this.colbbithdate,
            this.coryc_day,
            this.colbb_hospital,
            this.colpaizhaodian,
            this.colphotodate,
            this.colphotostate,
            this.colselect_order_name,
            this.colcameraman,
            this.coldresser,
            this.colselectman,
            this.colsptend_day,
            this.colkanbanriqi,
            this.colkanbanshijian,
            this.colkanbanshi,
            this.colkanbanstate,
            this.colkanbanendday,
            this.colspremarks,
            this.colspcount,
            this.colspbook_photocount,
            this.colspImport_photocount,
            this.colyqtiaoseman,
            this.colamericaneditorman,
            this.colyhjxman,
            this.coldesignerman,
            this.colartistman,
            this.colqj_getDate,
            this.coltake_takaddress,
            this.colqj_sjgetDate,
            this.colqj_renname,
            this.coltotal_money,
            this.colpayment_money,
            this.colbargain_money,
            this.colsupplementary_money,
            this.colnopayment_money,
            this.colallfinishfate,
            this.colorder_type,
            this.colid,
            this.colshop_code});
            this.gridView5.GridControl = this.gridControl5;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsBehavior.Editable = false;
            this.gridView5.OptionsView.ColumnAutoWidth = false;
            this.gridView5.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gridView5.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView5.OptionsView.EnableAppearanceOddRow = true;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            this.gridView5.RowHeight = 30;
            this.gridView5.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView5_CustomDrawRowIndicator);
            this.gridView5.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView5_CustomColumnDisplayText);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.gridControl5);
            this.panel5.Controls.Add(this.panel1);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(3, 93);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1189, 800);
            this.panel5.TabIndex = 133;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lab_all);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.lab_dpzs);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.lab_rczs);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.lab_xpzs);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.lab_khs);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 709);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1189, 91);
            this.panel1.TabIndex = 186;
            // 
            // lab_all
            // 
            this.lab_all.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lab_all.AutoSize = true;
            this.lab_all.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_all.ForeColor = System.Drawing.Color.Black;
            this.lab_all.Location = new System.Drawing.Point(919, 19);
            this.lab_all.Name = "lab_all";
            this.lab_all.Size = new System.Drawing.Size(17, 20);
            this.lab_all.TabIndex = 401;
            this.lab_all.Text = "0";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(853, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 20);
            this.label5.TabIndex = 400;
            this.label5.Text = "总笔数：";
            // 
            // lab_dpzs
            // 
            this.lab_dpzs.AutoSize = true;
            this.lab_dpzs.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_dpzs.ForeColor = System.Drawing.Color.Black;
            this.lab_dpzs.Location = new System.Drawing.Point(714, 19);
            this.lab_dpzs.Name = "lab_dpzs";
            this.lab_dpzs.Size = new System.Drawing.Size(17, 20);
            this.lab_dpzs.TabIndex = 399;
            this.lab_dpzs.Text = "0";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(628, 19);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(93, 20);
            this.label12.TabIndex = 398;
            this.label12.Text = "总导片张数：";
            // 
            // lab_rczs
            // 
            this.lab_rczs.AutoSize = true;
            this.lab_rczs.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_rczs.ForeColor = System.Drawing.Color.Black;
            this.lab_rczs.Location = new System.Drawing.Point(509, 19);
            this.lab_rczs.Name = "lab_rczs";
            this.lab_rczs.Size = new System.Drawing.Size(17, 20);
            this.lab_rczs.TabIndex = 397;
            this.lab_rczs.Text = "0";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(422, 19);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(93, 20);
            this.label10.TabIndex = 396;
            this.label10.Text = "总入册张数：";
            // 
            // lab_xpzs
            // 
            this.lab_xpzs.AutoSize = true;
            this.lab_xpzs.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_xpzs.ForeColor = System.Drawing.Color.Black;
            this.lab_xpzs.Location = new System.Drawing.Point(296, 19);
            this.lab_xpzs.Name = "lab_xpzs";
            this.lab_xpzs.Size = new System.Drawing.Size(17, 20);
            this.lab_xpzs.TabIndex = 395;
            this.lab_xpzs.Text = "0";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(209, 19);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(93, 20);
            this.label8.TabIndex = 394;
            this.label8.Text = "总选片张数：";
            // 
            // lab_khs
            // 
            this.lab_khs.AutoSize = true;
            this.lab_khs.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_khs.ForeColor = System.Drawing.Color.Black;
            this.lab_khs.Location = new System.Drawing.Point(82, 19);
            this.lab_khs.Name = "lab_khs";
            this.lab_khs.Size = new System.Drawing.Size(17, 20);
            this.lab_khs.TabIndex = 393;
            this.lab_khs.Text = "0";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(7, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 20);
            this.label6.TabIndex = 392;
            this.label6.Text = "总订单数：";
            // 
            // pab_g_top
            // 
            this.pab_g_top.CanvasColor = System.Drawing.SystemColors.Control;
            this.pab_g_top.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pab_g_top.Controls.Add(this.look_sptstate);
            this.pab_g_top.Controls.Add(this.label13);
            this.pab_g_top.Controls.Add(this.lab_listkey);
            this.pab_g_top.Controls.Add(this.super_EndDate);
            this.pab_g_top.Controls.Add(this.super_StartDate);
            this.pab_g_top.Controls.Add(this.cmb_kanban);
            this.pab_g_top.Controls.Add(this.cmb_selectman);
            this.pab_g_top.Controls.Add(this.label11);
            this.pab_g_top.Controls.Add(this.label3);
            this.pab_g_top.Controls.Add(this.look_ShopName);
            this.pab_g_top.Controls.Add(this.label9);
            this.pab_g_top.Controls.Add(this.cmb_DateType);
            this.pab_g_top.Controls.Add(this.txt_Search);
            this.pab_g_top.Controls.Add(this.cmb_sproom);
            this.pab_g_top.Controls.Add(this.txt_Sordername);
            this.pab_g_top.Controls.Add(this.btn_DCExcel);
            this.pab_g_top.Controls.Add(this.label1);
            this.pab_g_top.Controls.Add(this.label2);
            this.pab_g_top.Controls.Add(this.btn_sel);
            this.pab_g_top.Controls.Add(this.label7);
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
            // look_sptstate
            // 
            this.look_sptstate.Location = new System.Drawing.Point(785, 43);
            this.look_sptstate.Name = "look_sptstate";
            this.look_sptstate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.look_sptstate.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.look_sptstate.Properties.Appearance.Options.UseFont = true;
            this.look_sptstate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.look_sptstate.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {new DevExpress.XtraEditors.Controls.LookUpColumnInfo("selectordername", "选片类型")});
            this.look_sptstate.Properties.ImmediatePopup = true;
            this.look_sptstate.Properties.NullText = "";
            this.look_sptstate.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.look_sptstate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.look_sptstate.Size = new System.Drawing.Size(118, 26);
            this.look_sptstate.TabIndex = 453;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label13.Location = new System.Drawing.Point(712, 45);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(79, 20);
            this.label13.TabIndex = 454;
            this.label13.Text = "选片状态：";
            // 
            // lab_listkey
            // 
            this.lab_listkey.AutoSize = true;
            this.lab_listkey.Location = new System.Drawing.Point(1139, 47);
            this.lab_listkey.Name = "lab_listkey";
            this.lab_listkey.Size = new System.Drawing.Size(11, 12);
            this.lab_listkey.TabIndex = 452;
            this.lab_listkey.Text = "0";
            this.lab_listkey.Visible = false;
            // 
            // super_EndDate
            // 
            this.super_EndDate.BackColor = System.Drawing.Color.White;
            this.super_EndDate.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.super_EndDate.Location = new System.Drawing.Point(593, 7);
            this.super_EndDate.Name = "super_EndDate";
            this.super_EndDate.ReadOnly = false;
            this.super_EndDate.ShowVisible = true;
            this.super_EndDate.Size = new System.Drawing.Size(113, 26);
            this.super_EndDate.TabIndex = 451;
            // 
            // super_StartDate
            // 
            this.super_StartDate.BackColor = System.Drawing.Color.White;
            this.super_StartDate.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.super_StartDate.Location = new System.Drawing.Point(476, 7);
            this.super_StartDate.Name = "super_StartDate";
            this.super_StartDate.ReadOnly = false;
            this.super_StartDate.ShowVisible = true;
            this.super_StartDate.Size = new System.Drawing.Size(113, 26);
            this.super_StartDate.TabIndex = 450;
            // 
            // cmb_kanban
            // 
            this.cmb_kanban.Location = new System.Drawing.Point(560, 43);
            this.cmb_kanban.Name = "cmb_kanban";
            this.cmb_kanban.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmb_kanban.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.cmb_kanban.Properties.Appearance.Options.UseFont = true;
            this.cmb_kanban.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_kanban.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "选片人员")});
            this.cmb_kanban.Properties.ImmediatePopup = true;
            this.cmb_kanban.Properties.NullText = "";
            this.cmb_kanban.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.cmb_kanban.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmb_kanban.Size = new System.Drawing.Size(146, 26);
            this.cmb_kanban.TabIndex = 437;
            this.cmb_kanban.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_sptype_KeyDown);
            // 
            // cmb_selectman
            // 
            this.cmb_selectman.Location = new System.Drawing.Point(353, 44);
            this.cmb_selectman.Name = "cmb_selectman";
            this.cmb_selectman.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmb_selectman.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.cmb_selectman.Properties.Appearance.Options.UseFont = true;
            this.cmb_selectman.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_selectman.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "选片人员")});
            this.cmb_selectman.Properties.ImmediatePopup = true;
            this.cmb_selectman.Properties.NullText = "";
            this.cmb_selectman.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.cmb_selectman.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmb_selectman.Size = new System.Drawing.Size(149, 26);
            this.cmb_selectman.TabIndex = 6;
            this.cmb_selectman.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_sptype_KeyDown);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label11.Location = new System.Drawing.Point(503, 45);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 20);
            this.label11.TabIndex = 438;
            this.label11.Text = "看版师：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label3.Location = new System.Drawing.Point(285, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 20);
            this.label3.TabIndex = 436;
            this.label3.Text = "选 片 师：";
            // 
            // look_ShopName
            // 
            this.look_ShopName.Location = new System.Drawing.Point(75, 7);
            this.look_ShopName.Name = "look_ShopName";
            this.look_ShopName.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.look_ShopName.Properties.Appearance.Options.UseFont = true;
            this.look_ShopName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.look_ShopName.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {new DevExpress.XtraEditors.Controls.LookUpColumnInfo("shop_name", "店面")});
            this.look_ShopName.Properties.NullText = "--查询店面--";
            this.look_ShopName.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.look_ShopName.Size = new System.Drawing.Size(201, 26);
            this.look_ShopName.TabIndex = 9;
            this.look_ShopName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_sptype_KeyDown);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label9.Location = new System.Drawing.Point(3, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(79, 20);
            this.label9.TabIndex = 435;
            this.label9.Text = "选片店面：";
            // 
            // cmb_DateType
            // 
            this.cmb_DateType.Location = new System.Drawing.Point(353, 7);
            this.cmb_DateType.Name = "cmb_DateType";
            this.cmb_DateType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmb_DateType.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.cmb_DateType.Properties.Appearance.Options.UseFont = true;
            this.cmb_DateType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_DateType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value", "日期类型")});
            this.cmb_DateType.Properties.ImmediatePopup = true;
            this.cmb_DateType.Properties.NullText = "";
            this.cmb_DateType.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.cmb_DateType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmb_DateType.Size = new System.Drawing.Size(117, 26);
            this.cmb_DateType.TabIndex = 433;
            // 
            // txt_Search
            // 
            this.txt_Search.EditValue = "";
            this.txt_Search.Location = new System.Drawing.Point(75, 44);
            this.txt_Search.Name = "txt_Search";
            this.txt_Search.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_Search.Properties.Appearance.Options.UseFont = true;
            this.txt_Search.Properties.NullText = "编号/姓名/手机号";
            this.txt_Search.Size = new System.Drawing.Size(201, 26);
            this.txt_Search.TabIndex = 5;
            // 
            // cmb_sproom
            // 
            this.cmb_sproom.Location = new System.Drawing.Point(982, 7);
            this.cmb_sproom.Name = "cmb_sproom";
            this.cmb_sproom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmb_sproom.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.cmb_sproom.Properties.Appearance.Options.UseFont = true;
            this.cmb_sproom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_sproom.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {new DevExpress.XtraEditors.Controls.LookUpColumnInfo("selecthouse", "选片房间")});
            this.cmb_sproom.Properties.ImmediatePopup = true;
            this.cmb_sproom.Properties.NullText = "";
            this.cmb_sproom.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.cmb_sproom.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmb_sproom.Size = new System.Drawing.Size(127, 26);
            this.cmb_sproom.TabIndex = 4;
            this.cmb_sproom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_sptype_KeyDown);
            // 
            // txt_Sordername
            // 
            this.txt_Sordername.Location = new System.Drawing.Point(785, 7);
            this.txt_Sordername.Name = "txt_Sordername";
            this.txt_Sordername.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txt_Sordername.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_Sordername.Properties.Appearance.Options.UseFont = true;
            this.txt_Sordername.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_Sordername.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {new DevExpress.XtraEditors.Controls.LookUpColumnInfo("selectordername", "选片类型")});
            this.txt_Sordername.Properties.ImmediatePopup = true;
            this.txt_Sordername.Properties.NullText = "";
            this.txt_Sordername.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.txt_Sordername.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txt_Sordername.Size = new System.Drawing.Size(118, 26);
            this.txt_Sordername.TabIndex = 3;
            this.txt_Sordername.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_sptype_KeyDown);
            // 
            // btn_DCExcel
            // 
            this.btn_DCExcel.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.btn_DCExcel.Location = new System.Drawing.Point(1017, 40);
            this.btn_DCExcel.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_DCExcel.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_DCExcel.Name = "btn_DCExcel";
            this.btn_DCExcel.Size = new System.Drawing.Size(100, 30);
            this.btn_DCExcel.TabIndex = 8;
            this.btn_DCExcel.Text = "导出excel";
            this.btn_DCExcel.Click += new System.EventHandler(this.btn_DCExcel_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label1.Location = new System.Drawing.Point(907, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 20);
            this.label1.TabIndex = 128;
            this.label1.Text = "选片房间：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label2.Location = new System.Drawing.Point(712, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 20);
            this.label2.TabIndex = 130;
            this.label2.Text = "选片类型：";
            // 
            // btn_sel
            // 
            this.btn_sel.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.btn_sel.Location = new System.Drawing.Point(911, 40);
            this.btn_sel.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_sel.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_sel.Name = "btn_sel";
            this.btn_sel.Size = new System.Drawing.Size(100, 30);
            this.btn_sel.TabIndex = 7;
            this.btn_sel.Text = "查询";
            this.btn_sel.Click += new System.EventHandler(this.btn_sel_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label7.Location = new System.Drawing.Point(3, 45);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(79, 20);
            this.label7.TabIndex = 432;
            this.label7.Text = "客户信息：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label4.Location = new System.Drawing.Point(279, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 20);
            this.label4.TabIndex = 384;
            this.label4.Text = "日期类型：";
            // 
            // colSpshop_name
            // 
            this.colSpshop_name.Caption = "选片店面";
            this.colSpshop_name.FieldName = "Spshop_name";
            this.colSpshop_name.Name = "colSpshop_name";
            this.colSpshop_name.Visible = true;
            this.colSpshop_name.VisibleIndex = 0;
            this.colSpshop_name.Width = 100;
            // 
            // colcurrentfc
            // 
            this.colcurrentfc.Caption = "服次";
            this.colcurrentfc.FieldName = "currentfc";
            this.colcurrentfc.Name = "colcurrentfc";
            this.colcurrentfc.Visible = true;
            this.colcurrentfc.VisibleIndex = 1;
            // 
            // colorderId
            // 
            this.colorderId.Caption = "订单编号";
            this.colorderId.FieldName = "orderId";
            this.colorderId.Name = "colorderId";
            this.colorderId.Visible = true;
            this.colorderId.VisibleIndex = 2;
            this.colorderId.Width = 100;
            // 
            // coltargetdate
            // 
            this.coltargetdate.Caption = "订单日期";
            this.coltargetdate.FieldName = "targetdate";
            this.coltargetdate.Name = "coltargetdate";
            this.coltargetdate.Visible = true;
            this.coltargetdate.VisibleIndex = 3;
            this.coltargetdate.Width = 100;
            // 
            // colselectday
            // 
            this.colselectday.Caption = "选片日期";
            this.colselectday.FieldName = "selectday";
            this.colselectday.Name = "colselectday";
            this.colselectday.Visible = true;
            this.colselectday.VisibleIndex = 4;
            this.colselectday.Width = 100;
            // 
            // colselectTime
            // 
            this.colselectTime.Caption = "选片时间";
            this.colselectTime.FieldName = "selectTime";
            this.colselectTime.Name = "colselectTime";
            this.colselectTime.Visible = true;
            this.colselectTime.VisibleIndex = 5;
            this.colselectTime.Width = 100;
            // 
            // colsptstate
            // 
            this.colsptstate.Caption = "选片状态";
            this.colsptstate.FieldName = "sptstate";
            this.colsptstate.Name = "colsptstate";
            this.colsptstate.Visible = true;
            this.colsptstate.VisibleIndex = 6;
            this.colsptstate.Width = 100;
            // 
            // colbbname
            // 
            this.colbbname.Caption = "宝宝姓名";
            this.colbbname.FieldName = "bbname";
            this.colbbname.Name = "colbbname";
            this.colbbname.Visible = true;
            this.colbbname.VisibleIndex = 7;
            // 
            // colwname
            // 
            this.colwname.Caption = "妈妈姓名";
            this.colwname.FieldName = "wname";
            this.colwname.Name = "colwname";
            this.colwname.Visible = true;
            this.colwname.VisibleIndex = 8;
            this.colwname.Width = 110;
            // 
            // colmname
            // 
            this.colmname.Caption = "爸爸姓名";
            this.colmname.FieldName = "mname";
            this.colmname.Name = "colmname";
            this.colmname.Visible = true;
            this.colmname.VisibleIndex = 9;
            this.colmname.Width = 110;
            // 
            // colwphone
            // 
            this.colwphone.Caption = "妈妈手机";
            this.colwphone.FieldName = "wphone";
            this.colwphone.Name = "colwphone";
            this.colwphone.Visible = true;
            this.colwphone.VisibleIndex = 10;
            this.colwphone.Width = 110;
            // 
            // colmphone
            // 
            this.colmphone.Caption = "爸爸手机";
            this.colmphone.FieldName = "mphone";
            this.colmphone.Name = "colmphone";
            this.colmphone.Visible = true;
            this.colmphone.VisibleIndex = 11;
            this.colmphone.Width = 110;
            // 
            // colbbsex
            // 
            this.colbbsex.Caption = "宝宝性别";
            this.colbbsex.FieldName = "bbsex";
            this.colbbsex.Name = "colbbsex";
            this.colbbsex.Visible = true;
            this.colbbsex.VisibleIndex = 12;
            // 
            // colarea
            // 
            this.colarea.Caption = "客户分区";
            this.colarea.FieldName = "area";
            this.colarea.Name = "colarea";
            this.colarea.Visible = true;
            this.colarea.VisibleIndex = 13;
            this.colarea.Width = 100;
            // 
            // colstoreconsuitant2
            // 
            this.colstoreconsuitant2.Caption = "门市销售";
            this.colstoreconsuitant2.FieldName = "storeconsuitant1";
            this.colstoreconsuitant2.Name = "colstoreconsuitant2";
            this.colstoreconsuitant2.Visible = true;
            this.colstoreconsuitant2.VisibleIndex = 14;
            // 
            // colstoreconsuitant1
            // 
            this.colstoreconsuitant1.Caption = "网销门市";
            this.colstoreconsuitant1.FieldName = "storeconsuitant2";
            this.colstoreconsuitant1.Name = "colstoreconsuitant1";
            this.colstoreconsuitant1.Visible = true;
            this.colstoreconsuitant1.VisibleIndex = 15;
            // 
            // colbbithdate
            // 
            this.colbbithdate.Caption = "宝宝生日";
            this.colbbithdate.FieldName = "bbithdate";
            this.colbbithdate.Name = "colbbithdate";
            this.colbbithdate.Visible = true;
            this.colbbithdate.VisibleIndex = 16;
            // 
            // coryc_day
            // 
            this.coryc_day.Caption = "预产日期";
            this.coryc_day.FieldName = "yc_day";
            this.coryc_day.Name = "coryc_day";
            this.coryc_day.Visible = true;
            this.coryc_day.VisibleIndex = 17;
            // 
            // colbb_hospital
            // 
            this.colbb_hospital.Caption = "医院名称";
            this.colbb_hospital.FieldName = "bb_hospital";
            this.colbb_hospital.Name = "colbb_hospital";
            this.colbb_hospital.Visible = true;
            this.colbb_hospital.VisibleIndex = 18;
            // 
            // colpaizhaodian
            // 
            this.colpaizhaodian.Caption = "拍照店面";
            this.colpaizhaodian.FieldName = "paizhaodian";
            this.colpaizhaodian.Name = "colpaizhaodian";
            this.colpaizhaodian.Visible = true;
            this.colpaizhaodian.VisibleIndex = 19;
            this.colpaizhaodian.Width = 110;
            // 
            // colphotodate
            // 
            this.colphotodate.Caption = "拍照日期";
            this.colphotodate.FieldName = "photodate";
            this.colphotodate.Name = "colphotodate";
            this.colphotodate.Visible = true;
            this.colphotodate.VisibleIndex = 20;
            // 
            // colphotostate
            // 
            this.colphotostate.Caption = "拍照状态";
            this.colphotostate.FieldName = "photostate";
            this.colphotostate.Name = "colphotostate";
            this.colphotostate.Visible = true;
            this.colphotostate.VisibleIndex = 21;
            this.colphotostate.Width = 100;
            // 
            // colselect_order_name
            // 
            this.colselect_order_name.Caption = "选片类型";
            this.colselect_order_name.FieldName = "select_order_name";
            this.colselect_order_name.Name = "colselect_order_name";
            this.colselect_order_name.Visible = true;
            this.colselect_order_name.VisibleIndex = 22;
            this.colselect_order_name.Width = 100;
            // 
            // colcameraman
            // 
            this.colcameraman.Caption = "摄影师";
            this.colcameraman.FieldName = "cameraman";
            this.colcameraman.Name = "colcameraman";
            this.colcameraman.Visible = true;
            this.colcameraman.VisibleIndex = 24;
            this.colcameraman.Width = 110;
            // 
            // coldresser
            // 
            this.coldresser.Caption = "化妆师";
            this.coldresser.FieldName = "dresser";
            this.coldresser.Name = "coldresser";
            this.coldresser.Visible = true;
            this.coldresser.VisibleIndex = 25;
            this.coldresser.Width = 110;
            // 
            // colselectman
            // 
            this.colselectman.Caption = "选片师";
            this.colselectman.FieldName = "selectman";
            this.colselectman.Name = "colselectman";
            this.colselectman.Visible = true;
            this.colselectman.VisibleIndex = 23;
            this.colselectman.Width = 100;
            // 
            // colsptend_day
            // 
            this.colsptend_day.Caption = "选片完成日期";
            this.colsptend_day.FieldName = "sptend_day";
            this.colsptend_day.Name = "colsptend_day";
            this.colsptend_day.Visible = true;
            this.colsptend_day.VisibleIndex = 26;
            this.colsptend_day.Width = 100;
            // 
            // colkanbanriqi
            // 
            this.colkanbanriqi.Caption = "看版日期";
            this.colkanbanriqi.FieldName = "kanbanriqi";
            this.colkanbanriqi.Name = "colkanbanriqi";
            this.colkanbanriqi.Visible = true;
            this.colkanbanriqi.VisibleIndex = 27;
            this.colkanbanriqi.Width = 100;
            // 
            // colkanbanshijian
            // 
            this.colkanbanshijian.Width = 100;
            this.colkanbanshijian.Caption = "看版时间";
            this.colkanbanshijian.FieldName = "kanbanshijian";
            this.colkanbanshijian.Name = "colkanbanshijian";
            this.colkanbanshijian.Visible = true;
            this.colkanbanshijian.VisibleIndex = 28;
            // 
            // colkanbanshi
            // 
            this.colkanbanshi.Caption = "看版师";
            this.colkanbanshi.FieldName = "kanbanshi";
            this.colkanbanshi.Name = "colkanbanshi";
            this.colkanbanshi.Visible = true;
            this.colkanbanshi.VisibleIndex = 29;
            this.colkanbanshi.Width = 100;
            // 
            // colkanbanstate
            // 
            this.colkanbanstate.Caption = "看版状态";
            this.colkanbanstate.FieldName = "kanbanstate";
            this.colkanbanstate.Name = "colkanbanstate";
            this.colkanbanstate.Visible = true;
            this.colkanbanstate.VisibleIndex = 30;
            this.colkanbanstate.Width = 100;
            // 
            // colkanbanendday
            // 
            this.colkanbanendday.Caption = "看版完成日";
            this.colkanbanendday.FieldName = "kanbanendday";
            this.colkanbanendday.Name = "colkanbanendday";
            this.colkanbanendday.Visible = true;
            this.colkanbanendday.VisibleIndex = 31;
            this.colkanbanendday.Width = 100;
            // 
            // colspremarks
            // 
            this.colspremarks.Caption = "选片备注";
            this.colspremarks.FieldName = "spremarks";
            this.colspremarks.Name = "colspremarks";
            this.colspremarks.Visible = true;
            this.colspremarks.VisibleIndex = 32;
            this.colspremarks.Width = 100;
            // 
            // colspcount
            // 
            this.colspcount.Caption = "选片张数";
            this.colspcount.FieldName = "spcount";
            this.colspcount.Name = "colspcount";
            this.colspcount.Visible = true;
            this.colspcount.VisibleIndex = 33;
            this.colspcount.Width = 100;
            // 
            // colspbook_photocount
            // 
            this.colspbook_photocount.Caption = "入册张数";
            this.colspbook_photocount.FieldName = "spbook_photocount";
            this.colspbook_photocount.Name = "colspbook_photocount";
            this.colspbook_photocount.Visible = true;
            this.colspbook_photocount.VisibleIndex = 34;
            this.colspbook_photocount.Width = 100;
            // 
            // colspImport_photocount
            // 
            this.colspImport_photocount.Caption = "导片张数";
            this.colspImport_photocount.FieldName = "spImport_photocount";
            this.colspImport_photocount.Name = "colspImport_photocount";
            this.colspImport_photocount.Visible = true;
            this.colspImport_photocount.VisibleIndex = 35;
            this.colspImport_photocount.Width = 100;
            // 
            // colyqtiaoseman
            // 
            this.colyqtiaoseman.Caption = "样前调色";
            this.colyqtiaoseman.FieldName = "yqtiaoseman";
            this.colyqtiaoseman.Name = "colyqtiaoseman";
            this.colyqtiaoseman.Visible = true;
            this.colyqtiaoseman.VisibleIndex = 36;
            // 
            // colamericaneditorman
            // 
            this.colamericaneditorman.Caption = "样前美编师";
            this.colamericaneditorman.FieldName = "americaneditorman";
            this.colamericaneditorman.Name = "colamericaneditorman";
            this.colamericaneditorman.Visible = true;
            this.colamericaneditorman.VisibleIndex = 37;
            this.colamericaneditorman.Width = 100;
            // 
            // colyhjxman
            // 
            this.colyhjxman.Caption = "样后精修";
            this.colyhjxman.FieldName = "yhjxman";
            this.colyhjxman.Name = "colyhjxman";
            this.colyhjxman.Visible = true;
            this.colyhjxman.VisibleIndex = 38;
            // 
            // coldesignerman
            // 
            this.coldesignerman.Caption = "样后设计师";
            this.coldesignerman.FieldName = "designerman";
            this.coldesignerman.Name = "coldesignerman";
            this.coldesignerman.Visible = true;
            this.coldesignerman.VisibleIndex = 39;
            this.coldesignerman.Width = 100;
            // 
            // colartistman
            // 
            this.colartistman.Caption = "相册排版";
            this.colartistman.FieldName = "artistman";
            this.colartistman.Name = "colartistman";
            this.colartistman.Visible = true;
            this.colartistman.VisibleIndex = 40;
            this.colartistman.Width = 100;
            // 
            // colqj_getDate
            // 
            this.colqj_getDate.Caption = "预约取件日";
            this.colqj_getDate.DisplayFormat.FormatString = "yyyyMMdd";
            this.colqj_getDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colqj_getDate.FieldName = "qj_getDate";
            this.colqj_getDate.Name = "colqj_getDate";
            this.colqj_getDate.Visible = true;
            this.colqj_getDate.VisibleIndex = 41;
            this.colqj_getDate.Width = 100;
            // 
            // coltake_takaddress
            // 
            this.coltake_takaddress.Caption = "取件点";
            this.coltake_takaddress.FieldName = "take_takaddress";
            this.coltake_takaddress.Name = "coltake_takaddress";
            this.coltake_takaddress.Visible = true;
            this.coltake_takaddress.VisibleIndex = 42;
            this.coltake_takaddress.Width = 100;
            // 
            // colqj_sjgetDate
            // 
            this.colqj_sjgetDate.Caption = "实际取件日";
            this.colqj_sjgetDate.FieldName = "qj_sjgetDate";
            this.colqj_sjgetDate.Name = "colqj_sjgetDate";
            this.colqj_sjgetDate.Visible = true;
            this.colqj_sjgetDate.VisibleIndex = 43;
            this.colqj_sjgetDate.Width = 90;
            // 
            // colqj_renname
            // 
            this.colqj_renname.Caption = "取件人";
            this.colqj_renname.FieldName = "qj_renname";
            this.colqj_renname.Name = "colqj_renname";
            this.colqj_renname.Visible = true;
            this.colqj_renname.VisibleIndex = 44;
            // 
            // coltotal_money
            // 
            this.coltotal_money.Caption = "订单总金额";
            this.coltotal_money.FieldName = "total_money";
            this.coltotal_money.Name = "coltotal_money";
            this.coltotal_money.Visible = true;
            this.coltotal_money.VisibleIndex = 45;
            this.coltotal_money.Width = 100;
            // 
            // colpayment_money
            // 
            this.colpayment_money.Caption = "订单已付";
            this.colpayment_money.FieldName = "payment_money";
            this.colpayment_money.Name = "colpayment_money";
            this.colpayment_money.Visible = true;
            this.colpayment_money.VisibleIndex = 46;
            this.colpayment_money.Width = 100;
            // 
            // colbargain_money
            // 
            this.colbargain_money.Caption = "一销金额";
            this.colbargain_money.FieldName = "bargain_money";
            this.colbargain_money.Name = "colbargain_money";
            this.colbargain_money.Visible = true;
            this.colbargain_money.VisibleIndex = 47;
            this.colbargain_money.Width = 100;
            // 
            // colsupplementary_money
            // 
            this.colsupplementary_money.Caption = "二销金额";
            this.colsupplementary_money.FieldName = "supplementary_money";
            this.colsupplementary_money.Name = "colsupplementary_money";
            this.colsupplementary_money.Visible = true;
            this.colsupplementary_money.VisibleIndex = 48;
            this.colsupplementary_money.Width = 100;
            // 
            // colnopayment_money
            // 
            this.colnopayment_money.Caption = "订单欠款";
            this.colnopayment_money.FieldName = "nopayment_money";
            this.colnopayment_money.Name = "colnopayment_money";
            this.colnopayment_money.Visible = true;
            this.colnopayment_money.VisibleIndex = 49;
            this.colnopayment_money.Width = 100;
            // 
            // colallfinishfate
            // 
            this.colallfinishfate.Caption = "订单完成日";
            this.colallfinishfate.FieldName = "allfinishfate";
            this.colallfinishfate.Name = "colallfinishfate";
            this.colallfinishfate.Visible = true;
            this.colallfinishfate.VisibleIndex = 50;
            this.colallfinishfate.Width = 100;
            // 
            // colorder_type
            // 
            this.colorder_type.Caption = "订单状态";
            this.colorder_type.FieldName = "order_type";
            this.colorder_type.Name = "colorder_type";
            this.colorder_type.Width = 100;
            // 
            // colid
            // 
            this.colid.Caption = "id";
            this.colid.FieldName = "id";
            this.colid.Name = "colid";
            // 
            // colshop_code
            // 
            this.colshop_code.Caption = "店狗号";
            this.colshop_code.FieldName = "shop_code";
            this.colshop_code.Name = "colshop_code";
            // 
            // Frm_SelectStatistics
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "Frm_SelectStatistics";
            this.Size = new System.Drawing.Size(1195, 896);
            this.Load += new System.EventHandler(this.Frm_SelectStatistics_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pab_g_top.ResumeLayout(false);
            this.pab_g_top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.look_sptstate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_kanban.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_selectman.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_ShopName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_DateType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Search.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_sproom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Sordername.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevComponents.DotNetBar.PanelEx pab_g_top;
        private DevExpress.XtraEditors.LookUpEdit cmb_selectman;
        private DevExpress.XtraEditors.TextEdit txt_Search;
        private DevExpress.XtraEditors.LookUpEdit cmb_sproom;
        private System.Windows.Forms.Label label4;
        private DorvaTixControls.Button.button10 btn_DCExcel;
        private System.Windows.Forms.Label label1;
        private DorvaTixControls.Controls.button.button1 btn_sel;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lab_dpzs;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lab_rczs;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lab_xpzs;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lab_khs;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lab_all;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.LookUpEdit look_ShopName;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.LookUpEdit txt_Sordername;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.LookUpEdit cmb_DateType;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.LookUpEdit cmb_kanban;

        #region DevExpress
        private DevExpress.XtraGrid.GridControl gridControl5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn colcurrentfc;
        private DevExpress.XtraGrid.Columns.GridColumn colorderId;
        private DevExpress.XtraGrid.Columns.GridColumn coltargetdate;
        private DevExpress.XtraGrid.Columns.GridColumn colselectday;
        private DevExpress.XtraGrid.Columns.GridColumn colselectTime;
        private DevExpress.XtraGrid.Columns.GridColumn colsptstate;
        private DevExpress.XtraGrid.Columns.GridColumn colbbname;
        private DevExpress.XtraGrid.Columns.GridColumn colwname;
        private DevExpress.XtraGrid.Columns.GridColumn colmname;
        private DevExpress.XtraGrid.Columns.GridColumn colwphone;
        private DevExpress.XtraGrid.Columns.GridColumn colmphone;
        private DevExpress.XtraGrid.Columns.GridColumn colbbsex;
        private DevExpress.XtraGrid.Columns.GridColumn colarea;
        private DevExpress.XtraGrid.Columns.GridColumn colstoreconsuitant2;
        private DevExpress.XtraGrid.Columns.GridColumn colstoreconsuitant1;
        private DevExpress.XtraGrid.Columns.GridColumn colbbithdate;
        private DevExpress.XtraGrid.Columns.GridColumn coryc_day;
        private DevExpress.XtraGrid.Columns.GridColumn colbb_hospital;
        private DevExpress.XtraGrid.Columns.GridColumn colSpshop_name;
        private DevExpress.XtraGrid.Columns.GridColumn colpaizhaodian;
        private DevExpress.XtraGrid.Columns.GridColumn colphotodate;
        private DevExpress.XtraGrid.Columns.GridColumn colphotostate;
        private DevExpress.XtraGrid.Columns.GridColumn colselect_order_name;
        private DevExpress.XtraGrid.Columns.GridColumn coldresser;
        private DevExpress.XtraGrid.Columns.GridColumn colcameraman;
        private DevExpress.XtraGrid.Columns.GridColumn colselectman;
        private DevExpress.XtraGrid.Columns.GridColumn colsptend_day;
        private DevExpress.XtraGrid.Columns.GridColumn colkanbanriqi;
        private DevExpress.XtraGrid.Columns.GridColumn colkanbanshijian;
        private DevExpress.XtraGrid.Columns.GridColumn colkanbanshi;
        private DevExpress.XtraGrid.Columns.GridColumn colkanbanstate;
        private DevExpress.XtraGrid.Columns.GridColumn colkanbanendday;
        private DevExpress.XtraGrid.Columns.GridColumn colspremarks;
        private DevExpress.XtraGrid.Columns.GridColumn colspcount;
        private DevExpress.XtraGrid.Columns.GridColumn colspbook_photocount;
        private DevExpress.XtraGrid.Columns.GridColumn colspImport_photocount;
        private DevExpress.XtraGrid.Columns.GridColumn colyqtiaoseman;
        private DevExpress.XtraGrid.Columns.GridColumn colamericaneditorman;
        private DevExpress.XtraGrid.Columns.GridColumn colyhjxman;
        private DevExpress.XtraGrid.Columns.GridColumn coldesignerman;
        private DevExpress.XtraGrid.Columns.GridColumn colartistman;
        private DevExpress.XtraGrid.Columns.GridColumn colqj_getDate;
        private DevExpress.XtraGrid.Columns.GridColumn coltake_takaddress;
        private DevExpress.XtraGrid.Columns.GridColumn colqj_sjgetDate;
        private DevExpress.XtraGrid.Columns.GridColumn colqj_renname;
        private DevExpress.XtraGrid.Columns.GridColumn coltotal_money;
        private DevExpress.XtraGrid.Columns.GridColumn colpayment_money;
        private DevExpress.XtraGrid.Columns.GridColumn colbargain_money;
        private DevExpress.XtraGrid.Columns.GridColumn colsupplementary_money;
        private DevExpress.XtraGrid.Columns.GridColumn colnopayment_money;
        private DevExpress.XtraGrid.Columns.GridColumn colallfinishfate;
        private DevExpress.XtraGrid.Columns.GridColumn colorder_type;
        private DevExpress.XtraGrid.Columns.GridColumn colid;
        private DevExpress.XtraGrid.Columns.GridColumn colshop_code;
        #endregion

        private DorvaTixControls.Controls.SuperTimeDay super_EndDate;
        private DorvaTixControls.Controls.SuperTimeDay super_StartDate;
        private System.Windows.Forms.Label lab_listkey;
        private DevExpress.XtraEditors.LookUpEdit look_sptstate;
        private System.Windows.Forms.Label label13;
    }
}
