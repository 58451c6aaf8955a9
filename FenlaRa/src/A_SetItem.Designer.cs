namespace FenlaRa
{
    public partial class A_SetItem
    {

        private void InitializeComponent()
        {
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            gridControl3 = new DevExpress.XtraGrid.GridControl();
            gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            panel6 = new System.Windows.Forms.Panel();
            textEdit13 = new DevExpress.XtraEditors.TextEdit();
            labelX13 = new DevComponents.DotNetBar.LabelX();
            button104 = new DorvaTixControls.Button.button10();
            button105 = new DorvaTixControls.Button.button10();
            button106 = new DorvaTixControls.Button.button10();
            xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn45 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn44 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            panel4 = new System.Windows.Forms.Panel();
            textEdit11 = new DevExpress.XtraEditors.TextEdit();
            button11 = new DorvaTixControls.Controls.button.button1();
            label4 = new System.Windows.Forms.Label();
            panel2 = new System.Windows.Forms.Panel();
            simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            textEdit10 = new DevExpress.XtraEditors.TextEdit();
            labelX12 = new DevComponents.DotNetBar.LabelX();
            checkBox2 = new System.Windows.Forms.CheckBox();
            checkBox1 = new System.Windows.Forms.CheckBox();
            txt_wide = new DevExpress.XtraEditors.TextEdit();
            txt_long = new DevExpress.XtraEditors.TextEdit();
            textEdit9 = new DevExpress.XtraEditors.TextEdit();
            labelX11 = new DevComponents.DotNetBar.LabelX();
            textEdit7 = new DevExpress.XtraEditors.TextEdit();
            labelX26 = new DevComponents.DotNetBar.LabelX();
            labelX24 = new DevComponents.DotNetBar.LabelX();
            labelX9 = new DevComponents.DotNetBar.LabelX();
            textEdit8 = new DevExpress.XtraEditors.TextEdit();
            labelX10 = new DevComponents.DotNetBar.LabelX();
            textEdit5 = new DevExpress.XtraEditors.TextEdit();
            labelX6 = new DevComponents.DotNetBar.LabelX();
            textEdit6 = new DevExpress.XtraEditors.TextEdit();
            labelX8 = new DevComponents.DotNetBar.LabelX();
            textEdit4 = new DevExpress.XtraEditors.TextEdit();
            labelX5 = new DevComponents.DotNetBar.LabelX();
            textEdit3 = new DevExpress.XtraEditors.TextEdit();
            labelX4 = new DevComponents.DotNetBar.LabelX();
            textEdit19 = new DevExpress.XtraEditors.TextEdit();
            textEdit1 = new DevExpress.XtraEditors.TextEdit();
            labelX3 = new DevComponents.DotNetBar.LabelX();
            labelX1 = new DevComponents.DotNetBar.LabelX();
            btn_del = new DorvaTixControls.Button.button10();
            btn_update = new DorvaTixControls.Button.button10();
            btn_add = new DorvaTixControls.Button.button10();
            xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            gridControl10 = new DevExpress.XtraGrid.GridControl();
            gridView10 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn58 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn57 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn43 = new DevExpress.XtraGrid.Columns.GridColumn();
            panel1 = new System.Windows.Forms.Panel();
            button1023 = new DorvaTixControls.Button.button10();
            panel5 = new System.Windows.Forms.Panel();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            panel17 = new System.Windows.Forms.Panel();
            checkedListBoxControl2 = new DevExpress.XtraEditors.CheckedListBoxControl();
            labelX39 = new DevComponents.DotNetBar.LabelX();
            panel16 = new System.Windows.Forms.Panel();
            checkedListBoxControl3 = new DevExpress.XtraEditors.CheckedListBoxControl();
            labelX40 = new DevComponents.DotNetBar.LabelX();
            panel15 = new System.Windows.Forms.Panel();
            txt_per = new DevExpress.XtraEditors.TextEdit();
            memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            txt_lvpai = new DevExpress.XtraEditors.TextEdit();
            txt_neijing = new DevExpress.XtraEditors.TextEdit();
            txt_waijing = new DevExpress.XtraEditors.TextEdit();
            txt_paizhao = new DevExpress.XtraEditors.TextEdit();
            txt_shinei = new DevExpress.XtraEditors.TextEdit();
            txt_ruce = new DevExpress.XtraEditors.TextEdit();
            txt_jingxiu = new DevExpress.XtraEditors.TextEdit();
            textEdit22 = new DevExpress.XtraEditors.TextEdit();
            textEdit21 = new DevExpress.XtraEditors.TextEdit();
            textEdit20 = new DevExpress.XtraEditors.TextEdit();
            labelX2 = new DevComponents.DotNetBar.LabelX();
            button1024 = new DorvaTixControls.Button.button10();
            button1010 = new DorvaTixControls.Button.button10();
            button1022 = new DorvaTixControls.Button.button10();
            labelX21 = new DevComponents.DotNetBar.LabelX();
            labelX16 = new DevComponents.DotNetBar.LabelX();
            labelX17 = new DevComponents.DotNetBar.LabelX();
            checkBox3 = new System.Windows.Forms.CheckBox();
            labelX22 = new DevComponents.DotNetBar.LabelX();
            labelX25 = new DevComponents.DotNetBar.LabelX();
            labelX29 = new DevComponents.DotNetBar.LabelX();
            labelX30 = new DevComponents.DotNetBar.LabelX();
            labelX35 = new DevComponents.DotNetBar.LabelX();
            labelX31 = new DevComponents.DotNetBar.LabelX();
            labelX32 = new DevComponents.DotNetBar.LabelX();
            labelX34 = new DevComponents.DotNetBar.LabelX();
            labelX33 = new DevComponents.DotNetBar.LabelX();
            panel14 = new System.Windows.Forms.Panel();
            checkedListBoxControl1 = new DevExpress.XtraEditors.CheckedListBoxControl();
            labelX36 = new DevComponents.DotNetBar.LabelX();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            gridControl11 = new DevExpress.XtraGrid.GridControl();
            gridView11 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridControl9 = new DevExpress.XtraGrid.GridControl();
            gridView9 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn49 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn50 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn51 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn52 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn53 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn54 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn55 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn56 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn59 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn62 = new DevExpress.XtraGrid.Columns.GridColumn();
            xtraTabPage8 = new DevExpress.XtraTab.XtraTabPage();
            gridControl8 = new DevExpress.XtraGrid.GridControl();
            gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            panel11 = new System.Windows.Forms.Panel();
            textEdit18 = new DevExpress.XtraEditors.TextEdit();
            labelX19 = new DevComponents.DotNetBar.LabelX();
            button1019 = new DorvaTixControls.Button.button10();
            button1020 = new DorvaTixControls.Button.button10();
            button1021 = new DorvaTixControls.Button.button10();
            xtraTabPage9 = new DevExpress.XtraTab.XtraTabPage();
            gridControl2 = new DevExpress.XtraGrid.GridControl();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            panel3 = new System.Windows.Forms.Panel();
            radioGroup2 = new DevExpress.XtraEditors.RadioGroup();
            radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            textEdit2 = new DevExpress.XtraEditors.TextEdit();
            labelX20 = new DevComponents.DotNetBar.LabelX();
            labelX18 = new DevComponents.DotNetBar.LabelX();
            labelX7 = new DevComponents.DotNetBar.LabelX();
            button101 = new DorvaTixControls.Button.button10();
            button102 = new DorvaTixControls.Button.button10();
            button103 = new DorvaTixControls.Button.button10();
            xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            gridControl4 = new DevExpress.XtraGrid.GridControl();
            gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            panel7 = new System.Windows.Forms.Panel();
            lab_pid = new DevComponents.DotNetBar.LabelX();
            cmb_belongs = new DevExpress.XtraEditors.LookUpEdit();
            labelX15 = new DevComponents.DotNetBar.LabelX();
            txt_collectitem_name = new DevExpress.XtraEditors.TextEdit();
            labelX14 = new DevComponents.DotNetBar.LabelX();
            button107 = new DorvaTixControls.Button.button10();
            button108 = new DorvaTixControls.Button.button10();
            button109 = new DorvaTixControls.Button.button10();
            xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            dgvList1 = new DevExpress.XtraGrid.GridControl();
            gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
            panel8 = new System.Windows.Forms.Panel();
            btn_del1 = new DorvaTixControls.Button.button10();
            btn_update1 = new DorvaTixControls.Button.button10();
            btn_add1 = new DorvaTixControls.Button.button10();
            txt_bank = new DevExpress.XtraEditors.TextEdit();
            labelX23 = new DevComponents.DotNetBar.LabelX();
            xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            gridControl5 = new DevExpress.XtraGrid.GridControl();
            gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn48 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            panel9 = new System.Windows.Forms.Panel();
            cm_consumptiontype = new DevExpress.XtraEditors.LookUpEdit();
            labelX28 = new DevComponents.DotNetBar.LabelX();
            button1011 = new DorvaTixControls.Button.button10();
            button1012 = new DorvaTixControls.Button.button10();
            button1013 = new DorvaTixControls.Button.button10();
            txt_ordertype = new DevExpress.XtraEditors.TextEdit();
            labelX27 = new DevComponents.DotNetBar.LabelX();
            xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            gridControl6 = new DevExpress.XtraGrid.GridControl();
            gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            area = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn60 = new DevExpress.XtraGrid.Columns.GridColumn();
            panel10 = new System.Windows.Forms.Panel();
            button1014 = new DorvaTixControls.Button.button10();
            button1015 = new DorvaTixControls.Button.button10();
            button1016 = new DorvaTixControls.Button.button10();
            txt_area = new DevExpress.XtraEditors.TextEdit();
            labelX38 = new DevComponents.DotNetBar.LabelX();
            Tab_Hospital = new DevExpress.XtraTab.XtraTabPage();
            gridControl7 = new DevExpress.XtraGrid.GridControl();
            gridView12 = new DevExpress.XtraGrid.Views.Grid.GridView();
            hospital = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn61 = new DevExpress.XtraGrid.Columns.GridColumn();
            panel13 = new System.Windows.Forms.Panel();
            btn_delyiyuan = new DorvaTixControls.Button.button10();
            btn_updateyiyuan = new DorvaTixControls.Button.button10();
            btn_addyiyuan = new DorvaTixControls.Button.button10();
            txt_hospital = new DevExpress.XtraEditors.TextEdit();
            labelX37 = new DevComponents.DotNetBar.LabelX();
            xtraTabPage10 = new DevExpress.XtraTab.XtraTabPage();
            gridCar = new DevExpress.XtraGrid.GridControl();
            gvcar = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn63 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn64 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn65 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn66 = new DevExpress.XtraGrid.Columns.GridColumn();
            panel18 = new System.Windows.Forms.Panel();
            lab_car_id = new DevComponents.DotNetBar.LabelX();
            txt_car_tel = new DevExpress.XtraEditors.TextEdit();
            labelX41 = new DevComponents.DotNetBar.LabelX();
            txt_car_staff = new DevExpress.XtraEditors.TextEdit();
            labelX42 = new DevComponents.DotNetBar.LabelX();
            button1017 = new DorvaTixControls.Button.button10();
            button1018 = new DorvaTixControls.Button.button10();
            button1025 = new DorvaTixControls.Button.button10();
            txt_car_name = new DevExpress.XtraEditors.TextEdit();
            labelX43 = new DevComponents.DotNetBar.LabelX();
            pan_item_set = new DevComponents.DotNetBar.PanelEx();
            panel12 = new System.Windows.Forms.Panel();
            txt_chanpin = new DevExpress.XtraEditors.TextEdit();
            labelX44 = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(xtraTabControl1)).BeginInit();
            xtraTabControl1.SuspendLayout();
            xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView3)).BeginInit();
            panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(textEdit13.Properties)).BeginInit();
            xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
            panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(textEdit11.Properties)).BeginInit();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(textEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_wide.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_long.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit19.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit1.Properties)).BeginInit();
            xtraTabPage3.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControl10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView10)).BeginInit();
            panel1.SuspendLayout();
            panel5.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            panel17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(checkedListBoxControl2)).BeginInit();
            panel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(checkedListBoxControl3)).BeginInit();
            panel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txt_per.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_lvpai.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_neijing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_waijing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_paizhao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_shinei.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_ruce.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_jingxiu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit22.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit21.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit20.Properties)).BeginInit();
            panel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(checkedListBoxControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl2)).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControl11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridControl9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView9)).BeginInit();
            xtraTabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControl8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView8)).BeginInit();
            panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(textEdit18.Properties)).BeginInit();
            xtraTabPage9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView2)).BeginInit();
            panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(radioGroup2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit2.Properties)).BeginInit();
            xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView4)).BeginInit();
            panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cmb_belongs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_collectitem_name.Properties)).BeginInit();
            xtraTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView5)).BeginInit();
            panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txt_bank.Properties)).BeginInit();
            xtraTabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView6)).BeginInit();
            panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cm_consumptiontype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_ordertype.Properties)).BeginInit();
            xtraTabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControl6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView7)).BeginInit();
            panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txt_area.Properties)).BeginInit();
            Tab_Hospital.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControl7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView12)).BeginInit();
            panel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txt_hospital.Properties)).BeginInit();
            xtraTabPage10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridCar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvcar)).BeginInit();
            panel18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txt_car_tel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_car_staff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_car_name.Properties)).BeginInit();
            pan_item_set.SuspendLayout();
            panel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txt_chanpin.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xtraTabControl1.Appearance.Options.UseFont = true;
            xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            xtraTabControl1.AppearancePage.HeaderActive.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xtraTabControl1.AppearancePage.HeaderActive.Options.UseFont = true;
            xtraTabControl1.AppearancePage.HeaderDisabled.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xtraTabControl1.AppearancePage.HeaderDisabled.Options.UseFont = true;
            xtraTabControl1.AppearancePage.HeaderHotTracked.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            xtraTabControl1.AppearancePage.HeaderHotTracked.Options.UseFont = true;
            xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraTabControl1.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            xtraTabControl1.Size = new System.Drawing.Size(1291, 768);
            xtraTabControl1.TabIndex = 157;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            xtraTabPage1,
            xtraTabPage2,
            xtraTabPage3,
            xtraTabPage8,
            xtraTabPage9,
            xtraTabPage4,
            xtraTabPage5,
            xtraTabPage6,
            xtraTabPage7,
            Tab_Hospital,
            xtraTabPage10});
            xtraTabControl1.Click += new System.EventHandler(xtraTabControl1_Click);
            // 
            // xtraTabPage1
            // 
            xtraTabPage1.Controls.Add(gridControl3);
            xtraTabPage1.Controls.Add(panel6);
            xtraTabPage1.Font = new System.Drawing.Font("宋体", 8.920354F);
            xtraTabPage1.Name = "xtraTabPage1";
            xtraTabPage1.Padding = new System.Windows.Forms.Padding(6);
            xtraTabPage1.Size = new System.Drawing.Size(1285, 733);
            xtraTabPage1.Text = "取件点设定";
            // 
            // gridControl3
            // 
            gridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl3.Location = new System.Drawing.Point(6, 6);
            gridControl3.MainView = gridView3;
            gridControl3.Name = "gridControl3";
            gridControl3.Size = new System.Drawing.Size(1273, 658);
            gridControl3.TabIndex = 244;
            gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridView3});
            // 
            // gridView3
            // 
            gridView3.Appearance.EvenRow.BackColor = System.Drawing.Color.Silver;
            gridView3.Appearance.EvenRow.BackColor2 = System.Drawing.Color.Gray;
            gridView3.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            gridView3.Appearance.EvenRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            gridView3.Appearance.EvenRow.ForeColor = System.Drawing.Color.Maroon;
            gridView3.Appearance.EvenRow.Options.UseBackColor = true;
            gridView3.Appearance.EvenRow.Options.UseBorderColor = true;
            gridView3.Appearance.EvenRow.Options.UseFont = true;
            gridView3.Appearance.EvenRow.Options.UseForeColor = true;
            gridView3.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            gridView3.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            gridView3.Appearance.FocusedRow.BorderColor = System.Drawing.Color.Blue;
            gridView3.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            gridView3.Appearance.FocusedRow.Options.UseBackColor = true;
            gridView3.Appearance.FocusedRow.Options.UseBorderColor = true;
            gridView3.Appearance.FocusedRow.Options.UseFont = true;
            gridView3.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            gridView3.Appearance.HeaderPanel.Options.UseFont = true;
            gridView3.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            gridView3.Appearance.OddRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            gridView3.Appearance.OddRow.BorderColor = System.Drawing.Color.Silver;
            gridView3.Appearance.OddRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            gridView3.Appearance.OddRow.Options.UseBackColor = true;
            gridView3.Appearance.OddRow.Options.UseBorderColor = true;
            gridView3.Appearance.OddRow.Options.UseFont = true;
            gridView3.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            gridView3.Appearance.Row.Options.UseFont = true;
            gridView3.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
            gridView3.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Silver;
            gridView3.Appearance.SelectedRow.BorderColor = System.Drawing.Color.Silver;
            gridView3.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridView3.Appearance.SelectedRow.Options.UseBackColor = true;
            gridView3.Appearance.SelectedRow.Options.UseBorderColor = true;
            gridView3.Appearance.SelectedRow.Options.UseFont = true;
            gridView3.ColumnPanelRowHeight = 35;
            gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumn24});
            gridView3.GridControl = gridControl3;
            gridView3.Name = "gridView3";
            gridView3.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            gridView3.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            gridView3.OptionsBehavior.Editable = false;
            gridView3.OptionsBehavior.ReadOnly = true;
            gridView3.OptionsView.ColumnAutoWidth = false;
            gridView3.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            gridView3.OptionsView.EnableAppearanceEvenRow = true;
            gridView3.OptionsView.EnableAppearanceOddRow = true;
            gridView3.OptionsView.ShowGroupPanel = false;
            gridView3.RowHeight = 30;
            gridView3.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gridView3_CustomDrawRowIndicator);
            gridView3.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridView3_FocusedRowChanged);
            // 
            // gridColumn24
            // 
            gridColumn24.Caption = "取件点";
            gridColumn24.FieldName = "takaddress";
            gridColumn24.Name = "gridColumn24";
            gridColumn24.Visible = true;
            gridColumn24.VisibleIndex = 0;
            gridColumn24.Width = 100;
            // 
            // panel6
            // 
            panel6.BackColor = System.Drawing.SystemColors.Control;
            panel6.Controls.Add(textEdit13);
            panel6.Controls.Add(labelX13);
            panel6.Controls.Add(button104);
            panel6.Controls.Add(button105);
            panel6.Controls.Add(button106);
            panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel6.Location = new System.Drawing.Point(6, 664);
            panel6.Name = "panel6";
            panel6.Size = new System.Drawing.Size(1273, 63);
            panel6.TabIndex = 245;
            // 
            // textEdit13
            // 
            textEdit13.Location = new System.Drawing.Point(86, 16);
            textEdit13.Name = "textEdit13";
            textEdit13.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            textEdit13.Properties.Appearance.Options.UseFont = true;
            textEdit13.Size = new System.Drawing.Size(260, 26);
            textEdit13.TabIndex = 345;
            // 
            // labelX13
            // 
            labelX13.AutoSize = true;
            labelX13.BackColor = System.Drawing.Color.Transparent;
            labelX13.BackgroundStyle.Class = "";
            labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX13.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            labelX13.ForeColor = System.Drawing.Color.Black;
            labelX13.Location = new System.Drawing.Point(9, 18);
            labelX13.Name = "labelX13";
            labelX13.Size = new System.Drawing.Size(63, 20);
            labelX13.TabIndex = 344;
            labelX13.Text = "取 件 点：";
            // 
            // button104
            // 
            button104.Location = new System.Drawing.Point(564, 14);
            button104.MaximumSize = new System.Drawing.Size(100, 30);
            button104.MinimumSize = new System.Drawing.Size(100, 30);
            button104.Name = "button104";
            button104.Size = new System.Drawing.Size(100, 30);
            button104.TabIndex = 170;
            button104.Text = "删除";
            button104.Click += new System.EventHandler(button104_Click);
            // 
            // button105
            // 
            button105.Location = new System.Drawing.Point(458, 14);
            button105.MaximumSize = new System.Drawing.Size(100, 30);
            button105.MinimumSize = new System.Drawing.Size(100, 30);
            button105.Name = "button105";
            button105.Size = new System.Drawing.Size(100, 30);
            button105.TabIndex = 169;
            button105.Text = "修改";
            button105.Click += new System.EventHandler(button105_Click);
            // 
            // button106
            // 
            button106.Location = new System.Drawing.Point(352, 14);
            button106.MaximumSize = new System.Drawing.Size(100, 30);
            button106.MinimumSize = new System.Drawing.Size(100, 30);
            button106.Name = "button106";
            button106.Size = new System.Drawing.Size(100, 30);
            button106.TabIndex = 168;
            button106.Text = "新增";
            button106.Click += new System.EventHandler(button106_Click);
            // 
            // xtraTabPage2
            // 
            xtraTabPage2.Controls.Add(gridControl1);
            xtraTabPage2.Controls.Add(panel4);
            xtraTabPage2.Controls.Add(panel2);
            xtraTabPage2.Font = new System.Drawing.Font("宋体", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            xtraTabPage2.Name = "xtraTabPage2";
            xtraTabPage2.Padding = new System.Windows.Forms.Padding(6);
            xtraTabPage2.Size = new System.Drawing.Size(1285, 733);
            xtraTabPage2.Text = "消费项目设定";
            // 
            // gridControl1
            // 
            gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl1.Location = new System.Drawing.Point(6, 56);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(1273, 451);
            gridControl1.TabIndex = 4;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridView1});
            // 
            // gridView1
            // 
            gridView1.Appearance.EvenRow.BackColor = System.Drawing.Color.Silver;
            gridView1.Appearance.EvenRow.BackColor2 = System.Drawing.Color.Gray;
            gridView1.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            gridView1.Appearance.EvenRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            gridView1.Appearance.EvenRow.ForeColor = System.Drawing.Color.Maroon;
            gridView1.Appearance.EvenRow.Options.UseBackColor = true;
            gridView1.Appearance.EvenRow.Options.UseBorderColor = true;
            gridView1.Appearance.EvenRow.Options.UseFont = true;
            gridView1.Appearance.EvenRow.Options.UseForeColor = true;
            gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            gridView1.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            gridView1.Appearance.FocusedRow.BorderColor = System.Drawing.Color.Blue;
            gridView1.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            gridView1.Appearance.FocusedRow.Options.UseBorderColor = true;
            gridView1.Appearance.FocusedRow.Options.UseFont = true;
            gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            gridView1.Appearance.OddRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            gridView1.Appearance.OddRow.BorderColor = System.Drawing.Color.Silver;
            gridView1.Appearance.OddRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            gridView1.Appearance.OddRow.Options.UseBackColor = true;
            gridView1.Appearance.OddRow.Options.UseBorderColor = true;
            gridView1.Appearance.OddRow.Options.UseFont = true;
            gridView1.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            gridView1.Appearance.Row.Options.UseFont = true;
            gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
            gridView1.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Silver;
            gridView1.Appearance.SelectedRow.BorderColor = System.Drawing.Color.Silver;
            gridView1.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            gridView1.Appearance.SelectedRow.Options.UseBorderColor = true;
            gridView1.Appearance.SelectedRow.Options.UseFont = true;
            gridView1.ColumnPanelRowHeight = 35;
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumn2,
            gridColumn3,
            gridColumn4,
            gridColumn5,
            gridColumn45,
            gridColumn44,
            gridColumn6,
            gridColumn7,
            gridColumn8,
            gridColumn9,
            gridColumn10,
            gridColumn11,
            gridColumn12,
            gridColumn13,
            gridColumn14,
            gridColumn15});
            gridView1.GridControl = gridControl1;
            gridView1.GroupCount = 1;
            gridView1.GroupRowHeight = 30;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsBehavior.ReadOnly = true;
            gridView1.OptionsView.ColumnAutoWidth = false;
            gridView1.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            gridView1.OptionsView.EnableAppearanceEvenRow = true;
            gridView1.OptionsView.EnableAppearanceOddRow = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.RowHeight = 30;
            gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gridColumn2, DevExpress.Data.ColumnSortOrder.Ascending)});
            gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gridView3_CustomDrawRowIndicator);
            gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridView1_FocusedRowChanged);
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "类别";
            gridColumn2.FieldName = "category";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 0;
            gridColumn2.Width = 100;
            // 
            // gridColumn3
            // 
            gridColumn3.Caption = "项目类型";
            gridColumn3.FieldName = "ckssubtype";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 0;
            gridColumn3.Width = 100;
            // 
            // gridColumn4
            // 
            gridColumn4.Caption = "产品名称";
            gridColumn4.FieldName = "item_name";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 1;
            gridColumn4.Width = 100;
            // 
            // gridColumn5
            // 
            gridColumn5.Caption = "尺寸";
            gridColumn5.FieldName = "item_size";
            gridColumn5.Name = "gridColumn5";
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 2;
            gridColumn5.Width = 100;
            // 
            // gridColumn45
            // 
            gridColumn45.Caption = "裁切尺寸";
            gridColumn45.FieldName = "chaiqie";
            gridColumn45.Name = "gridColumn45";
            gridColumn45.Visible = true;
            gridColumn45.VisibleIndex = 4;
            // 
            // gridColumn44
            // 
            gridColumn44.Caption = "gridColumn44";
            gridColumn44.Name = "gridColumn44";
            // 
            // gridColumn6
            // 
            gridColumn6.Caption = "P数";
            gridColumn6.FieldName = "item_pagecount";
            gridColumn6.Name = "gridColumn6";
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 3;
            gridColumn6.Width = 100;
            // 
            // gridColumn7
            // 
            gridColumn7.Caption = "入册张数";
            gridColumn7.FieldName = "item_sheetscount";
            gridColumn7.Name = "gridColumn7";
            gridColumn7.Visible = true;
            gridColumn7.VisibleIndex = 5;
            gridColumn7.Width = 100;
            // 
            // gridColumn8
            // 
            gridColumn8.Caption = "成本";
            gridColumn8.FieldName = "item_costs";
            gridColumn8.Name = "gridColumn8";
            gridColumn8.Visible = true;
            gridColumn8.VisibleIndex = 6;
            gridColumn8.Width = 100;
            // 
            // gridColumn9
            // 
            gridColumn9.Caption = "单价";
            gridColumn9.FieldName = "item_price";
            gridColumn9.Name = "gridColumn9";
            gridColumn9.Visible = true;
            gridColumn9.VisibleIndex = 7;
            gridColumn9.Width = 100;
            // 
            // gridColumn10
            // 
            gridColumn10.Caption = "是否出件";
            gridColumn10.FieldName = "isconversion";
            gridColumn10.Name = "gridColumn10";
            gridColumn10.Visible = true;
            gridColumn10.VisibleIndex = 8;
            gridColumn10.Width = 100;
            // 
            // gridColumn11
            // 
            gridColumn11.Caption = "产品备注";
            gridColumn11.FieldName = "item_remark";
            gridColumn11.Name = "gridColumn11";
            gridColumn11.Visible = true;
            gridColumn11.VisibleIndex = 9;
            gridColumn11.Width = 100;
            // 
            // gridColumn12
            // 
            gridColumn12.Caption = "上架状态";
            gridColumn12.FieldName = "iscanuse";
            gridColumn12.Name = "gridColumn12";
            gridColumn12.Visible = true;
            gridColumn12.VisibleIndex = 10;
            // 
            // gridColumn13
            // 
            gridColumn13.Caption = "输出单价";
            gridColumn13.FieldName = "outprice";
            gridColumn13.Name = "gridColumn13";
            gridColumn13.Visible = true;
            gridColumn13.VisibleIndex = 11;
            // 
            // gridColumn14
            // 
            gridColumn14.Caption = "输出面积";
            gridColumn14.FieldName = "outmeasure";
            gridColumn14.Name = "gridColumn14";
            gridColumn14.Visible = true;
            gridColumn14.VisibleIndex = 12;
            // 
            // gridColumn15
            // 
            gridColumn15.Caption = "修改权限";
            gridColumn15.FieldName = "iscanupdate";
            gridColumn15.Name = "gridColumn15";
            gridColumn15.Visible = true;
            gridColumn15.VisibleIndex = 13;
            // 
            // panel4
            // 
            panel4.Controls.Add(textEdit11);
            panel4.Controls.Add(button11);
            panel4.Controls.Add(label4);
            panel4.Dock = System.Windows.Forms.DockStyle.Top;
            panel4.Location = new System.Drawing.Point(6, 6);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(1273, 50);
            panel4.TabIndex = 243;
            // 
            // textEdit11
            // 
            textEdit11.Location = new System.Drawing.Point(80, 10);
            textEdit11.Name = "textEdit11";
            textEdit11.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            textEdit11.Properties.Appearance.Options.UseFont = true;
            textEdit11.Size = new System.Drawing.Size(295, 26);
            textEdit11.TabIndex = 0;
            textEdit11.TextChanged += new System.EventHandler(textEdit11_TextChanged);
            // 
            // button11
            // 
            button11.Location = new System.Drawing.Point(724, 13);
            button11.MaximumSize = new System.Drawing.Size(100, 30);
            button11.MinimumSize = new System.Drawing.Size(100, 30);
            button11.Name = "button11";
            button11.Size = new System.Drawing.Size(100, 30);
            button11.TabIndex = 1;
            button11.Text = "导出excel";
            button11.Click += new System.EventHandler(button11_Click);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label4.Location = new System.Drawing.Point(6, 13);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(68, 17);
            label4.TabIndex = 165;
            label4.Text = "模糊查询：";
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.SystemColors.Control;
            panel2.Controls.Add(simpleButton1);
            panel2.Controls.Add(textEdit10);
            panel2.Controls.Add(labelX12);
            panel2.Controls.Add(checkBox2);
            panel2.Controls.Add(checkBox1);
            panel2.Controls.Add(txt_wide);
            panel2.Controls.Add(txt_long);
            panel2.Controls.Add(textEdit9);
            panel2.Controls.Add(labelX11);
            panel2.Controls.Add(textEdit7);
            panel2.Controls.Add(labelX26);
            panel2.Controls.Add(labelX24);
            panel2.Controls.Add(labelX9);
            panel2.Controls.Add(textEdit8);
            panel2.Controls.Add(labelX10);
            panel2.Controls.Add(textEdit5);
            panel2.Controls.Add(labelX6);
            panel2.Controls.Add(textEdit6);
            panel2.Controls.Add(labelX8);
            panel2.Controls.Add(textEdit4);
            panel2.Controls.Add(labelX5);
            panel2.Controls.Add(textEdit3);
            panel2.Controls.Add(labelX4);
            panel2.Controls.Add(textEdit19);
            panel2.Controls.Add(textEdit1);
            panel2.Controls.Add(labelX3);
            panel2.Controls.Add(labelX1);
            panel2.Controls.Add(btn_del);
            panel2.Controls.Add(btn_update);
            panel2.Controls.Add(btn_add);
            panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel2.Location = new System.Drawing.Point(6, 507);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(1273, 220);
            panel2.TabIndex = 242;
            // 
            // simpleButton1
            // 
            simpleButton1.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            simpleButton1.Appearance.Options.UseFont = true;
            simpleButton1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            simpleButton1.Location = new System.Drawing.Point(390, 12);
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Size = new System.Drawing.Size(26, 27);
            simpleButton1.TabIndex = 346;
            simpleButton1.Text = "...";
            simpleButton1.Click += new System.EventHandler(simpleButton1_Click);
            // 
            // textEdit10
            // 
            textEdit10.Location = new System.Drawing.Point(89, 133);
            textEdit10.Name = "textEdit10";
            textEdit10.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            textEdit10.Properties.Appearance.Options.UseFont = true;
            textEdit10.Size = new System.Drawing.Size(731, 26);
            textEdit10.TabIndex = 11;
            // 
            // labelX12
            // 
            labelX12.AutoSize = true;
            labelX12.BackColor = System.Drawing.Color.Transparent;
            labelX12.BackgroundStyle.Class = "";
            labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX12.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            labelX12.ForeColor = System.Drawing.Color.Black;
            labelX12.Location = new System.Drawing.Point(13, 133);
            labelX12.Name = "labelX12";
            labelX12.Size = new System.Drawing.Size(68, 20);
            labelX12.TabIndex = 344;
            labelX12.Text = "产品备注：";
            // 
            // checkBox2
            // 
            checkBox2.AutoSize = true;
            checkBox2.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            checkBox2.Location = new System.Drawing.Point(757, 94);
            checkBox2.Name = "checkBox2";
            checkBox2.Size = new System.Drawing.Size(75, 21);
            checkBox2.TabIndex = 343;
            checkBox2.Text = "停用下架";
            checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            checkBox1.AutoSize = true;
            checkBox1.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            checkBox1.Location = new System.Drawing.Point(757, 54);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new System.Drawing.Size(63, 21);
            checkBox1.TabIndex = 342;
            checkBox1.Text = "转出件";
            checkBox1.UseVisualStyleBackColor = true;
            // 
            // txt_wide
            // 
            txt_wide.Location = new System.Drawing.Point(683, 93);
            txt_wide.Name = "txt_wide";
            txt_wide.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txt_wide.Properties.Appearance.Options.UseFont = true;
            txt_wide.Properties.Mask.EditMask = "#########0";
            txt_wide.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_wide.Properties.Mask.UseMaskAsDisplayFormat = true;
            txt_wide.Size = new System.Drawing.Size(69, 26);
            txt_wide.TabIndex = 10;
            // 
            // txt_long
            // 
            txt_long.Location = new System.Drawing.Point(588, 93);
            txt_long.Name = "txt_long";
            txt_long.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txt_long.Properties.Appearance.Options.UseFont = true;
            txt_long.Properties.Mask.EditMask = "#########0";
            txt_long.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_long.Properties.Mask.UseMaskAsDisplayFormat = true;
            txt_long.Size = new System.Drawing.Size(69, 26);
            txt_long.TabIndex = 9;
            // 
            // textEdit9
            // 
            textEdit9.Location = new System.Drawing.Point(89, 93);
            textEdit9.Name = "textEdit9";
            textEdit9.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            textEdit9.Properties.Appearance.Options.UseFont = true;
            textEdit9.Properties.Mask.EditMask = "#########0";
            textEdit9.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            textEdit9.Properties.Mask.UseMaskAsDisplayFormat = true;
            textEdit9.Size = new System.Drawing.Size(69, 26);
            textEdit9.TabIndex = 6;
            // 
            // labelX11
            // 
            labelX11.AutoSize = true;
            labelX11.BackColor = System.Drawing.Color.Transparent;
            labelX11.BackgroundStyle.Class = "";
            labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX11.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            labelX11.ForeColor = System.Drawing.Color.Black;
            labelX11.Location = new System.Drawing.Point(13, 93);
            labelX11.Name = "labelX11";
            labelX11.Size = new System.Drawing.Size(68, 20);
            labelX11.TabIndex = 340;
            labelX11.Text = "入册张数：";
            // 
            // textEdit7
            // 
            textEdit7.Location = new System.Drawing.Point(587, 53);
            textEdit7.Name = "textEdit7";
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }

    }
}
