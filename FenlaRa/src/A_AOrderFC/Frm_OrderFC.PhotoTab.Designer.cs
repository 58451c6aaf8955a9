namespace FenlaRa.A_AOrderFC
{
    partial class Frm_OrderFC
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            pan_cusinfo = new DevComponents.DotNetBar.PanelEx();
            lab_dresstheme = new System.Windows.Forms.Label();
            lab_ordertopic = new System.Windows.Forms.Label();
            label63 = new System.Windows.Forms.Label();
            label68 = new System.Windows.Forms.Label();
            lab_zhekou = new System.Windows.Forms.Label();
            txt_fc = new DevExpress.XtraEditors.TextEdit();
            label15 = new System.Windows.Forms.Label();
            txt_bbname = new DevExpress.XtraEditors.TextEdit();
            txt_bbithdate = new DevExpress.XtraEditors.TextEdit();
            txt_bbsex = new DevExpress.XtraEditors.TextEdit();
            label65 = new System.Windows.Forms.Label();
            label66 = new System.Windows.Forms.Label();
            label67 = new System.Windows.Forms.Label();
            txt_net = new DevExpress.XtraEditors.TextEdit();
            txt_sale = new DevExpress.XtraEditors.TextEdit();
            txt_npo = new DevExpress.XtraEditors.TextEdit();
            txt_wph = new DevExpress.XtraEditors.TextEdit();
            txt_vipcard = new DevExpress.XtraEditors.TextEdit();
            txt_nname = new DevExpress.XtraEditors.TextEdit();
            txt_wname = new DevExpress.XtraEditors.TextEdit();
            label11 = new System.Windows.Forms.Label();
            txt_viptype = new DevExpress.XtraEditors.TextEdit();
            txt_type = new DevExpress.XtraEditors.TextEdit();
            txt_orderid = new DevExpress.XtraEditors.TextEdit();
            label9 = new System.Windows.Forms.Label();
            label23 = new System.Windows.Forms.Label();
            label22 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            lab_from_index = new System.Windows.Forms.Label();
            label64 = new System.Windows.Forms.Label();
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            gridControl2 = new DevExpress.XtraGrid.GridControl();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            onlyremark = new DevExpress.XtraGrid.Columns.GridColumn();
            gridphoto = new DevExpress.XtraGrid.GridControl();
            gv_photo = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            panel5 = new System.Windows.Forms.Panel();
            pan_paishezhuti = new DevComponents.DotNetBar.PanelEx();
            checkedListBoxControl2 = new DevExpress.XtraEditors.CheckedListBoxControl();
            checkedListBoxControl1 = new DevExpress.XtraEditors.CheckedListBoxControl();
            panel4 = new System.Windows.Forms.Panel();
            label42 = new System.Windows.Forms.Label();
            pan_lifu_pic = new System.Windows.Forms.Panel();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            panel7 = new System.Windows.Forms.Panel();
            label41 = new System.Windows.Forms.Label();
            lab_lf = new System.Windows.Forms.Label();
            cm_tzstate = new DevExpress.XtraEditors.LookUpEdit();
            label69 = new System.Windows.Forms.Label();
            cm_makeuproom = new DevExpress.XtraEditors.LookUpEdit();
            label31 = new System.Windows.Forms.Label();
            cm_dengguang = new DevExpress.XtraEditors.LookUpEdit();
            label1 = new System.Windows.Forms.Label();
            std_ghlifuday = new DorvaTixControls.Controls.SuperTimeDay();
            std_qjlifuday = new DorvaTixControls.Controls.SuperTimeDay();
            std_txlifuday = new DorvaTixControls.Controls.SuperTimeDay();
            panelEx1 = new DevComponents.DotNetBar.PanelEx();
            btn_zhuti = new DorvaTixControls.Button.button10();
            btn_deldressC = new DorvaTixControls.Button.button10();
            btn_add_c = new DorvaTixControls.Button.button10();
            btn_update_photo = new DorvaTixControls.Button.button10();
            btn_lf_add = new DorvaTixControls.Button.button10();
            btn_delphoto = new DorvaTixControls.Button.button10();
            std_tongzhiday = new DorvaTixControls.Controls.SuperTimeDay();
            cm_yindaoB = new DevExpress.XtraEditors.LookUpEdit();
            label30 = new System.Windows.Forms.Label();
            txt_phototime = new DevExpress.XtraEditors.TextEdit();
            cm_yindaoA = new DevExpress.XtraEditors.LookUpEdit();
            label29 = new System.Windows.Forms.Label();
            txt_ordernote = new DevExpress.XtraEditors.MemoEdit();
            label28 = new System.Windows.Forms.Label();
            txt_ghlifutime = new DevExpress.XtraEditors.TextEdit();
            label61 = new System.Windows.Forms.Label();
            label27 = new System.Windows.Forms.Label();
            txt_txlifutime = new DevExpress.XtraEditors.TextEdit();
            txt_qjlifutime = new DevExpress.XtraEditors.TextEdit();
            label60 = new System.Windows.Forms.Label();
            label24 = new System.Windows.Forms.Label();
            label25 = new System.Windows.Forms.Label();
            label59 = new System.Windows.Forms.Label();
            cm_dressmishu = new DevExpress.XtraEditors.LookUpEdit();
            label26 = new System.Windows.Forms.Label();
            txt_waijingshu = new DevExpress.XtraEditors.TextEdit();
            txt_neijingshu = new DevExpress.XtraEditors.TextEdit();
            txt_fuzhuangshu = new DevExpress.XtraEditors.TextEdit();
            txt_haijingshu = new DevExpress.XtraEditors.TextEdit();
            label56 = new System.Windows.Forms.Label();
            txt_paizhaoshu = new DevExpress.XtraEditors.TextEdit();
            label17 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            cm_huazhuangzhuli = new DevExpress.XtraEditors.LookUpEdit();
            cm_sheyingzhuli = new DevExpress.XtraEditors.LookUpEdit();
            label57 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            std_photoday = new DorvaTixControls.Controls.SuperTimeDay();
            cmd_photostate = new DevExpress.XtraEditors.LookUpEdit();
            label14 = new System.Windows.Forms.Label();
            cm_sheying = new DevExpress.XtraEditors.LookUpEdit();
            cm_phototype = new DevExpress.XtraEditors.LookUpEdit();
            label20 = new System.Windows.Forms.Label();
            cm_huangzhuang = new DevExpress.XtraEditors.LookUpEdit();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            cm_tongzhistaff = new DevExpress.XtraEditors.LookUpEdit();
            label52 = new System.Windows.Forms.Label();
            label53 = new System.Windows.Forms.Label();
            cm_shop = new DevExpress.XtraEditors.LookUpEdit();
            label51 = new System.Windows.Forms.Label();
            xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            panel6 = new System.Windows.Forms.Panel();
            txt_Sordername = new DevExpress.XtraEditors.LookUpEdit();
            txt_sptime = new DevExpress.XtraEditors.TextEdit();
            txt_kbtime = new DevExpress.XtraEditors.TextEdit();
            std_kanbanday = new DorvaTixControls.Controls.SuperTimeDay();
            txt_kbendday = new DevExpress.XtraEditors.TextEdit();
            super_selectday = new DorvaTixControls.Controls.SuperTimeDay();
            label39 = new System.Windows.Forms.Label();
            label55 = new System.Windows.Forms.Label();
            label36 = new System.Windows.Forms.Label();
            cm_kbman = new DevExpress.XtraEditors.LookUpEdit();
            cm_kbstate = new DevExpress.XtraEditors.LookUpEdit();
            label58 = new System.Windows.Forms.Label();
            label62 = new System.Windows.Forms.Label();
            label74 = new System.Windows.Forms.Label();
            label80 = new System.Windows.Forms.Label();
            cm_yqtiaose = new DevExpress.XtraEditors.LookUpEdit();
            label73 = new System.Windows.Forms.Label();
            cm_yhjingxiu = new DevExpress.XtraEditors.LookUpEdit();
            label32 = new System.Windows.Forms.Label();
            cm_yhxcpb = new DevExpress.XtraEditors.LookUpEdit();
            cm_yqmeibian = new DevExpress.XtraEditors.LookUpEdit();
            cm_yhsheji = new DevExpress.XtraEditors.LookUpEdit();
            label70 = new System.Windows.Forms.Label();
            label71 = new System.Windows.Forms.Label();
            label72 = new System.Windows.Forms.Label();
            txt_spremarks = new MetroFramework.Controls.MetroTextBox();
            cm_sptzstaff = new DevExpress.XtraEditors.LookUpEdit();
            label54 = new System.Windows.Forms.Label();
            std_xptongzhiri = new DorvaTixControls.Controls.SuperTimeDay();
            cm_sptzstate = new DevExpress.XtraEditors.LookUpEdit();
            label49 = new System.Windows.Forms.Label();
            label50 = new System.Windows.Forms.Label();
            label48 = new System.Windows.Forms.Label();
            txt_spbookcount = new DevExpress.XtraEditors.TextEdit();
            txt_spcount = new DevExpress.XtraEditors.TextEdit();
            txt_spImportcount = new DevExpress.XtraEditors.TextEdit();
            label45 = new System.Windows.Forms.Label();
            label46 = new System.Windows.Forms.Label();
            label47 = new System.Windows.Forms.Label();
            look_sproom = new DevExpress.XtraEditors.LookUpEdit();
            label44 = new System.Windows.Forms.Label();
            txt_spendday = new DevExpress.XtraEditors.TextEdit();
            label37 = new System.Windows.Forms.Label();
            look_selectman = new DevExpress.XtraEditors.LookUpEdit();
            look_sptstate = new DevExpress.XtraEditors.LookUpEdit();
            label35 = new System.Windows.Forms.Label();
            label38 = new System.Windows.Forms.Label();
            label34 = new System.Windows.Forms.Label();
            cm_sp_shopname = new DevExpress.XtraEditors.LookUpEdit();
            label33 = new System.Windows.Forms.Label();
            panelEx2 = new DevComponents.DotNetBar.PanelEx();
            btn_Del_sp = new DorvaTixControls.Button.button10();
            btn_update_sp = new DorvaTixControls.Button.button10();
            btn_add_sp = new DorvaTixControls.Button.button10();
            gridsp = new DevExpress.XtraGrid.GridControl();
            gv_sp = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
            shop_name = new DevExpress.XtraGrid.Columns.GridColumn();
            select_order_name = new DevExpress.XtraGrid.Columns.GridColumn();
            selectday = new DevExpress.XtraGrid.Columns.GridColumn();
            selectTime = new DevExpress.XtraGrid.Columns.GridColumn();
            sptstate = new DevExpress.XtraGrid.Columns.GridColumn();
            selectman = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            spcount = new DevExpress.XtraGrid.Columns.GridColumn();
            spbook_photocount = new DevExpress.XtraGrid.Columns.GridColumn();
            spImport_photocount = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
            americaneditorman = new DevExpress.XtraGrid.Columns.GridColumn();
            designerman = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn43 = new DevExpress.XtraGrid.Columns.GridColumn();
            artistman = new DevExpress.XtraGrid.Columns.GridColumn();
            sproom = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn44 = new DevExpress.XtraGrid.Columns.GridColumn();
            select_record = new DevExpress.XtraGrid.Columns.GridColumn();
            start_select_time = new DevExpress.XtraGrid.Columns.GridColumn();
            id = new DevExpress.XtraGrid.Columns.GridColumn();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            panel3 = new System.Windows.Forms.Panel();
            panelEx3 = new DevComponents.DotNetBar.PanelEx();
            panel2 = new System.Windows.Forms.Panel();
            lab_addfc = new System.Windows.Forms.Label();
            lab_delfc = new System.Windows.Forms.Label();
            dgv_FC = new DevComponents.DotNetBar.Controls.DataGridViewX();
            currentfc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            fcstate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            fcoverday = new System.Windows.Forms.DataGridViewTextBoxColumn();
            fccheckstaff = new System.Windows.Forms.DataGridViewTextBoxColumn();
            fcid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            allfc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            panelEx4 = new DevComponents.DotNetBar.PanelEx();
            label40 = new System.Windows.Forms.Label();
            simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            sb_search = new DevExpress.XtraEditors.SimpleButton();
            panelEx5 = new DevComponents.DotNetBar.PanelEx();
            textEdit4 = new DevExpress.XtraEditors.TextEdit();
            bt_lifdengji = new DevExpress.XtraEditors.SimpleButton();
            checkBox1 = new System.Windows.Forms.CheckBox();
            bt_lifusearh = new DevExpress.XtraEditors.SimpleButton();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            pan_cusinfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txt_fc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_bbname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_bbithdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_bbsex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_net.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_sale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_npo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_wph.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_vipcard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_nname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_wname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_viptype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_orderid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).BeginInit();
            xtraTabControl1.SuspendLayout();
            xtraTabPage1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridphoto).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gv_photo).BeginInit();
            panel5.SuspendLayout();
            pan_paishezhuti.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)checkedListBoxControl2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkedListBoxControl1).BeginInit();
            panel4.SuspendLayout();
            pan_lifu_pic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cm_tzstate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cm_makeuproom.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cm_dengguang.Properties).BeginInit();
            panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cm_yindaoB.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_phototime.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cm_yindaoA.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_ordernote.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_ghlifutime.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_txlifutime.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_qjlifutime.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cm_dressmishu.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_waijingshu.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_neijingshu.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_fuzhuangshu.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_haijingshu.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_paizhaoshu.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cm_huazhuangzhuli.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cm_sheyingzhuli.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmd_photostate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cm_sheying.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cm_phototype.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cm_huangzhuang.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cm_tongzhistaff.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cm_shop.Properties).BeginInit();
            xtraTabPage2.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txt_Sordername.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_sptime.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_kbtime.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_kbendday.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cm_kbman.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cm_kbstate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cm_yqtiaose.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cm_yhjingxiu.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cm_yhxcpb.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cm_yqmeibian.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cm_yhsheji.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cm_sptzstaff.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cm_sptzstate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_spbookcount.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_spcount.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_spImportcount.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)look_sproom.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_spendday.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)look_selectman.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)look_sptstate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cm_sp_shopname.Properties).BeginInit();
            panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridsp).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gv_sp).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            panel3.SuspendLayout();
            panelEx3.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgv_FC).BeginInit();
            panelEx4.SuspendLayout();
            panelEx5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)textEdit4.Properties).BeginInit();
            SuspendLayout();
            // 
            // pan_cusinfo
            // 
            pan_cusinfo.CanvasColor = System.Drawing.SystemColors.Control;
            pan_cusinfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            pan_cusinfo.Controls.Add(lab_dresstheme);
            pan_cusinfo.Controls.Add(lab_ordertopic);
            pan_cusinfo.Controls.Add(label63);
            pan_cusinfo.Controls.Add(label68);
            pan_cusinfo.Controls.Add(lab_zhekou);
            pan_cusinfo.Controls.Add(txt_fc);
            pan_cusinfo.Controls.Add(label15);
            pan_cusinfo.Controls.Add(txt_bbname);
            pan_cusinfo.Controls.Add(txt_bbithdate);
            pan_cusinfo.Controls.Add(txt_bbsex);
            pan_cusinfo.Controls.Add(label65);
            pan_cusinfo.Controls.Add(label66);
            pan_cusinfo.Controls.Add(label67);
            pan_cusinfo.Controls.Add(txt_net);
            pan_cusinfo.Controls.Add(txt_sale);
            pan_cusinfo.Controls.Add(txt_npo);
            pan_cusinfo.Controls.Add(txt_wph);
            pan_cusinfo.Controls.Add(txt_vipcard);
            pan_cusinfo.Controls.Add(txt_nname);
            pan_cusinfo.Controls.Add(txt_wname);
            pan_cusinfo.Controls.Add(label11);
            pan_cusinfo.Controls.Add(txt_viptype);
            pan_cusinfo.Controls.Add(txt_type);
            pan_cusinfo.Controls.Add(txt_orderid);
            pan_cusinfo.Controls.Add(label9);
            pan_cusinfo.Controls.Add(label23);
            pan_cusinfo.Controls.Add(label22);
            pan_cusinfo.Controls.Add(label10);
            pan_cusinfo.Controls.Add(label7);
            pan_cusinfo.Controls.Add(label8);
            pan_cusinfo.Controls.Add(label6);
            pan_cusinfo.Controls.Add(label5);
            pan_cusinfo.Controls.Add(label4);
            pan_cusinfo.Dock = System.Windows.Forms.DockStyle.Fill;
            pan_cusinfo.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            pan_cusinfo.Location = new System.Drawing.Point(3, 3);
            pan_cusinfo.Name = "pan_cusinfo";
            pan_cusinfo.Size = new System.Drawing.Size(1292, 99);
            // 
            // 
            // 
            pan_cusinfo.Style.Alignment = System.Drawing.StringAlignment.Center;
            pan_cusinfo.Style.BackColor1.Color = System.Drawing.Color.White;
            pan_cusinfo.Style.BackColor2.Color = System.Drawing.Color.White;
            pan_cusinfo.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            pan_cusinfo.Style.BorderColor.Color = System.Drawing.Color.FromArgb(225, 225, 225);
            pan_cusinfo.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            pan_cusinfo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            pan_cusinfo.Style.GradientAngle = 90;
            pan_cusinfo.TabIndex = 135;
            // 
            // lab_dresstheme
            // 
            lab_dresstheme.AutoSize = true;
            lab_dresstheme.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            lab_dresstheme.Location = new System.Drawing.Point(1203, 68);
            lab_dresstheme.Name = "lab_dresstheme";
            lab_dresstheme.Size = new System.Drawing.Size(17, 20);
            lab_dresstheme.TabIndex = 519;
            lab_dresstheme.Text = "0";
            lab_dresstheme.Visible = false;
            // 
            // lab_ordertopic
            // 
            lab_ordertopic.AutoSize = true;
            lab_ordertopic.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            lab_ordertopic.Location = new System.Drawing.Point(1176, 68);
            lab_ordertopic.Name = "lab_ordertopic";
            lab_ordertopic.Size = new System.Drawing.Size(17, 20);
            lab_ordertopic.TabIndex = 518;
            lab_ordertopic.Text = "0";
            lab_ordertopic.Visible = false;
            // 
            // label63
            // 
            label63.AutoSize = true;
            label63.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            label63.Location = new System.Drawing.Point(944, 68);
            label63.Name = "label63";
            label63.Size = new System.Drawing.Size(79, 20);
            label63.TabIndex = 517;
            label63.Text = "会员折扣：";
            // 
            // label68
            // 
            label68.AutoSize = true;
            label68.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            label68.Location = new System.Drawing.Point(1053, 68);
            label68.Name = "label68";
            label68.Size = new System.Drawing.Size(49, 20);
            label68.TabIndex = 514;
            label68.Text = "%折扣";
            // 
            // lab_zhekou
            // 
            lab_zhekou.AutoSize = true;
            lab_zhekou.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            lab_zhekou.Location = new System.Drawing.Point(1020, 68);
            lab_zhekou.Name = "lab_zhekou";
            lab_zhekou.Size = new System.Drawing.Size(33, 20);
            lab_zhekou.TabIndex = 513;
            lab_zhekou.Text = "100";
            // 
            // txt_fc
            // 
            txt_fc.Location = new System.Drawing.Point(788, 65);
            txt_fc.Name = "txt_fc";
            txt_fc.Properties.Appearance.BackColor = System.Drawing.Color.White;
            txt_fc.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            txt_fc.Properties.Appearance.Options.UseBackColor = true;
            txt_fc.Properties.Appearance.Options.UseFont = true;
            txt_fc.Properties.ReadOnly = true;
            txt_fc.Size = new System.Drawing.Size(150, 26);
            txt_fc.TabIndex = 509;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            label15.Location = new System.Drawing.Point(710, 68);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(79, 20);
            label15.TabIndex = 510;
            label15.Text = "服务进度：";
            // 
            // txt_bbname
            // 
            txt_bbname.Location = new System.Drawing.Point(87, 65);
            txt_bbname.Name = "txt_bbname";
            txt_bbname.Properties.Appearance.BackColor = System.Drawing.Color.White;
            txt_bbname.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            txt_bbname.Properties.Appearance.Options.UseBackColor = true;
            txt_bbname.Properties.Appearance.Options.UseFont = true;
            txt_bbname.Properties.ReadOnly = true;
            txt_bbname.Size = new System.Drawing.Size(150, 26);
            txt_bbname.TabIndex = 503;
            // 
            // txt_bbithdate
            // 
            txt_bbithdate.Location = new System.Drawing.Point(555, 65);
            txt_bbithdate.Name = "txt_bbithdate";
            txt_bbithdate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            txt_bbithdate.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            txt_bbithdate.Properties.Appearance.Options.UseBackColor = true;
            txt_bbithdate.Properties.Appearance.Options.UseFont = true;
            txt_bbithdate.Properties.ReadOnly = true;
            txt_bbithdate.Size = new System.Drawing.Size(150, 26);
            txt_bbithdate.TabIndex = 504;
            // 
            // txt_bbsex
            // 
            txt_bbsex.Location = new System.Drawing.Point(319, 65);
            txt_bbsex.Name = "txt_bbsex";
            txt_bbsex.Properties.Appearance.BackColor = System.Drawing.Color.White;
            txt_bbsex.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            txt_bbsex.Properties.Appearance.Options.UseBackColor = true;
            txt_bbsex.Properties.Appearance.Options.UseFont = true;
            txt_bbsex.Properties.ReadOnly = true;
            txt_bbsex.Size = new System.Drawing.Size(150, 26);
            txt_bbsex.TabIndex = 505;
            // 
            // label65
            // 
            label65.AutoSize = true;
            label65.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            label65.Location = new System.Drawing.Point(11, 68);
            label65.Name = "label65";
            label65.Size = new System.Drawing.Size(79, 20);
            label65.TabIndex = 506;
            label65.Text = "宝宝姓名：";
            // 
            // label66
            // 
            label66.AutoSize = true;
            label66.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            label66.Location = new System.Drawing.Point(474, 68);
            label66.Name = "label66";
            label66.Size = new System.Drawing.Size(79, 20);
            label66.TabIndex = 507;
            label66.Text = "宝宝生日：";
            // 
            // label67
            // 
            label67.AutoSize = true;
            label67.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            label67.Location = new System.Drawing.Point(241, 68);
            label67.Name = "label67";
            label67.Size = new System.Drawing.Size(79, 20);
            label67.TabIndex = 508;
            label67.Text = "宝宝性别：";
            // 
            // txt_net
            // 
            txt_net.Location = new System.Drawing.Point(1024, 3);
            txt_net.Name = "txt_net";
            txt_net.Properties.Appearance.BackColor = System.Drawing.Color.White;
            txt_net.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_net.Properties.Appearance.Options.UseBackColor = true;
            txt_net.Properties.Appearance.Options.UseFont = true;
            txt_net.Properties.ReadOnly = true;
            txt_net.Size = new System.Drawing.Size(150, 26);
            txt_net.TabIndex = 7;
            // 
            // txt_sale
            // 
            txt_sale.Location = new System.Drawing.Point(788, 3);
            txt_sale.Name = "txt_sale";
            txt_sale.Properties.Appearance.BackColor = System.Drawing.Color.White;
            txt_sale.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_sale.Properties.Appearance.Options.UseBackColor = true;
            txt_sale.Properties.Appearance.Options.UseFont = true;
            txt_sale.Properties.ReadOnly = true;
            txt_sale.Size = new System.Drawing.Size(150, 26);
            txt_sale.TabIndex = 3;
            // 
            // txt_npo
            // 
            txt_npo.Location = new System.Drawing.Point(555, 34);
            txt_npo.Name = "txt_npo";
            txt_npo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            txt_npo.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_npo.Properties.Appearance.Options.UseBackColor = true;
            txt_npo.Properties.Appearance.Options.UseFont = true;
            txt_npo.Properties.ReadOnly = true;
            txt_npo.Size = new System.Drawing.Size(150, 26);
            txt_npo.TabIndex = 6;
            // 
            // txt_wph
            // 
            txt_wph.Location = new System.Drawing.Point(555, 3);
            txt_wph.Name = "txt_wph";
            txt_wph.Properties.Appearance.BackColor = System.Drawing.Color.White;
            txt_wph.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_wph.Properties.Appearance.Options.UseBackColor = true;
            txt_wph.Properties.Appearance.Options.UseFont = true;
            txt_wph.Properties.ReadOnly = true;
            txt_wph.Size = new System.Drawing.Size(150, 26);
            txt_wph.TabIndex = 2;
            // 
            // txt_vipcard
            // 
            txt_vipcard.Location = new System.Drawing.Point(1024, 33);
            txt_vipcard.Name = "txt_vipcard";
            txt_vipcard.Properties.Appearance.BackColor = System.Drawing.Color.White;
            txt_vipcard.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_vipcard.Properties.Appearance.Options.UseBackColor = true;
            txt_vipcard.Properties.Appearance.Options.UseFont = true;
            txt_vipcard.Properties.ReadOnly = true;
            txt_vipcard.Size = new System.Drawing.Size(150, 26);
            txt_vipcard.TabIndex = 9;
            // 
            // txt_nname
            // 
            txt_nname.Location = new System.Drawing.Point(319, 34);
            txt_nname.Name = "txt_nname";
            txt_nname.Properties.Appearance.BackColor = System.Drawing.Color.White;
            txt_nname.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_nname.Properties.Appearance.Options.UseBackColor = true;
            txt_nname.Properties.Appearance.Options.UseFont = true;
            txt_nname.Properties.ReadOnly = true;
            txt_nname.Size = new System.Drawing.Size(150, 26);
            txt_nname.TabIndex = 5;
            // 
            // txt_wname
            // 
            txt_wname.Location = new System.Drawing.Point(319, 3);
            txt_wname.Name = "txt_wname";
            txt_wname.Properties.Appearance.BackColor = System.Drawing.Color.White;
            txt_wname.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_wname.Properties.Appearance.Options.UseBackColor = true;
            txt_wname.Properties.Appearance.Options.UseFont = true;
            txt_wname.Properties.ReadOnly = true;
            txt_wname.Size = new System.Drawing.Size(150, 26);
            txt_wname.TabIndex = 1;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            label11.Location = new System.Drawing.Point(944, 6);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(79, 20);
            label11.TabIndex = 279;
            label11.Text = "网销门市：";
            // 
            // txt_viptype
            // 
            txt_viptype.Location = new System.Drawing.Point(788, 34);
            txt_viptype.Name = "txt_viptype";
            txt_viptype.Properties.Appearance.BackColor = System.Drawing.Color.White;
            txt_viptype.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_viptype.Properties.Appearance.Options.UseBackColor = true;
            txt_viptype.Properties.Appearance.Options.UseFont = true;
            txt_viptype.Properties.ReadOnly = true;
            txt_viptype.Size = new System.Drawing.Size(150, 26);
            txt_viptype.TabIndex = 8;
            // 
            // txt_type
            // 
            txt_type.Location = new System.Drawing.Point(87, 34);
            txt_type.Name = "txt_type";
            txt_type.Properties.Appearance.BackColor = System.Drawing.Color.White;
            txt_type.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_type.Properties.Appearance.Options.UseBackColor = true;
            txt_type.Properties.Appearance.Options.UseFont = true;
            txt_type.Properties.ReadOnly = true;
            txt_type.Size = new System.Drawing.Size(150, 26);
            txt_type.TabIndex = 4;
            // 
            // txt_orderid
            // 
            txt_orderid.Location = new System.Drawing.Point(87, 3);
            txt_orderid.Name = "txt_orderid";
            txt_orderid.Properties.Appearance.BackColor = System.Drawing.Color.White;
            txt_orderid.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_orderid.Properties.Appearance.Options.UseBackColor = true;
            txt_orderid.Properties.Appearance.Options.UseFont = true;
            txt_orderid.Properties.ReadOnly = true;
            txt_orderid.Size = new System.Drawing.Size(150, 26);
            txt_orderid.TabIndex = 0;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            label9.Location = new System.Drawing.Point(710, 6);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(79, 20);
            label9.TabIndex = 277;
            label9.Text = "销售门市：";
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            label23.Location = new System.Drawing.Point(944, 36);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(79, 20);
            label23.TabIndex = 272;
            label23.Text = "会员卡号：";
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            label22.Location = new System.Drawing.Point(710, 36);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(79, 20);
            label22.TabIndex = 271;
            label22.Text = "会员类型：";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            label10.Location = new System.Drawing.Point(11, 36);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(79, 20);
            label10.TabIndex = 171;
            label10.Text = "消费类型：";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            label7.Location = new System.Drawing.Point(475, 36);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(79, 20);
            label7.TabIndex = 168;
            label7.Text = "爸爸手机：";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            label8.Location = new System.Drawing.Point(241, 36);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(79, 20);
            label8.TabIndex = 166;
            label8.Text = "爸爸姓名：";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            label6.Location = new System.Drawing.Point(475, 6);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(79, 20);
            label6.TabIndex = 164;
            label6.Text = "妈妈手机：";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            label5.Location = new System.Drawing.Point(241, 6);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(79, 20);
            label5.TabIndex = 162;
            label5.Text = "妈妈姓名：";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            label4.Location = new System.Drawing.Point(11, 6);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(79, 20);
            label4.TabIndex = 2;
            label4.Text = "订单编号：";
            // 
            // lab_from_index
            // 
            lab_from_index.AutoSize = true;
            lab_from_index.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            lab_from_index.Location = new System.Drawing.Point(782, 25);
            lab_from_index.Name = "lab_from_index";
            lab_from_index.Size = new System.Drawing.Size(49, 20);
            lab_from_index.TabIndex = 512;
            lab_from_index.Text = "00000";
            lab_from_index.Visible = false;
            // 
            // label64
            // 
            label64.AutoSize = true;
            label64.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            label64.Location = new System.Drawing.Point(702, 25);
            label64.Name = "label64";
            label64.Size = new System.Drawing.Size(79, 20);
            label64.TabIndex = 511;
            label64.Text = "客资编号：";
            label64.Visible = false;
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            xtraTabControl1.Appearance.Options.UseFont = true;
            xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            xtraTabControl1.AppearancePage.HeaderActive.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            xtraTabControl1.AppearancePage.HeaderActive.Options.UseFont = true;
            xtraTabControl1.AppearancePage.HeaderDisabled.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            xtraTabControl1.AppearancePage.HeaderDisabled.Options.UseFont = true;
            xtraTabControl1.AppearancePage.HeaderHotTracked.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            xtraTabControl1.AppearancePage.HeaderHotTracked.Options.UseFont = true;
            xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraTabControl1.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            xtraTabControl1.Location = new System.Drawing.Point(190, 0);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            xtraTabControl1.Size = new System.Drawing.Size(1102, 648);
            xtraTabControl1.TabIndex = 169;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { xtraTabPage1, xtraTabPage2 });
            xtraTabControl1.SelectedPageChanged += xtraTabControl1_SelectedPageChanged;
            // 
            // xtraTabPage1
            // 
            xtraTabPage1.Controls.Add(tableLayoutPanel2);
            xtraTabPage1.Name = "xtraTabPage1";
            xtraTabPage1.Padding = new System.Windows.Forms.Padding(2);
            xtraTabPage1.Size = new System.Drawing.Size(1096, 613);
            xtraTabPage1.Text = "   摄影订单   ";
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            tableLayoutPanel2.Controls.Add(gridControl2, 1, 0);
            tableLayoutPanel2.Controls.Add(gridphoto, 0, 0);
            tableLayoutPanel2.Controls.Add(panel5, 0, 1);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 2;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            tableLayoutPanel2.Size = new System.Drawing.Size(1092, 609);
            tableLayoutPanel2.TabIndex = 181;
            // 
            // gridControl2
            // 
            gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl2.Location = new System.Drawing.Point(767, 3);
            gridControl2.MainView = gridView2;
            gridControl2.Name = "gridControl2";
            gridControl2.Size = new System.Drawing.Size(322, 237);
            gridControl2.TabIndex = 390;
            gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView2 });
            // 
            // gridView2
            // 
            gridView2.Appearance.EvenRow.BackColor = System.Drawing.Color.Silver;
            gridView2.Appearance.EvenRow.BackColor2 = System.Drawing.Color.Gray;
            gridView2.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            gridView2.Appearance.EvenRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            gridView2.Appearance.EvenRow.ForeColor = System.Drawing.Color.Maroon;
            gridView2.Appearance.EvenRow.Options.UseBackColor = true;
            gridView2.Appearance.EvenRow.Options.UseBorderColor = true;
            gridView2.Appearance.EvenRow.Options.UseFont = true;
            gridView2.Appearance.EvenRow.Options.UseForeColor = true;
            gridView2.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            gridView2.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(128, 128, 255);
            gridView2.Appearance.FocusedRow.BorderColor = System.Drawing.Color.Blue;
            gridView2.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            gridView2.Appearance.FocusedRow.Options.UseBackColor = true;
            gridView2.Appearance.FocusedRow.Options.UseBorderColor = true;
            gridView2.Appearance.FocusedRow.Options.UseFont = true;
            gridView2.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            gridView2.Appearance.HeaderPanel.Options.UseFont = true;
            gridView2.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            gridView2.Appearance.OddRow.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            gridView2.Appearance.OddRow.BorderColor = System.Drawing.Color.Silver;
            gridView2.Appearance.OddRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            gridView2.Appearance.OddRow.Options.UseBackColor = true;
            gridView2.Appearance.OddRow.Options.UseBorderColor = true;
            gridView2.Appearance.OddRow.Options.UseFont = true;
            gridView2.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            gridView2.Appearance.Row.Options.UseFont = true;
            gridView2.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
            gridView2.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Silver;
            gridView2.Appearance.SelectedRow.BorderColor = System.Drawing.Color.Silver;
            gridView2.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView2.Appearance.SelectedRow.Options.UseBackColor = true;
            gridView2.Appearance.SelectedRow.Options.UseBorderColor = true;
            gridView2.Appearance.SelectedRow.Options.UseFont = true;
            gridView2.ColumnPanelRowHeight = 30;
            gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn21, gridColumn22, gridColumn37, gridColumn38, onlyremark });
            gridView2.GridControl = gridControl2;
            gridView2.Name = "gridView2";
            gridView2.OptionsView.ColumnAutoWidth = false;
            gridView2.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            gridView2.OptionsView.EnableAppearanceEvenRow = true;
            gridView2.OptionsView.EnableAppearanceOddRow = true;
            gridView2.OptionsView.ShowGroupPanel = false;
            gridView2.RowHeight = 30;
            gridView2.CustomDrawRowIndicator += gridView2_CustomDrawRowIndicator;
            gridView2.FocusedRowChanged += gridView2_FocusedRowChanged;
            gridView2.CellValueChanged += gridView2_CellValueChanged;
            // 
            // gridColumn21
            // 
            gridColumn21.Caption = "序";
            gridColumn21.FieldName = "id";
            gridColumn21.Name = "gridColumn21";
            gridColumn21.Width = 50;
            // 
            // gridColumn22
            // 
            gridColumn22.Caption = "服装编号";
            gridColumn22.FieldName = "formaldressnum";
            gridColumn22.Name = "gridColumn22";
            gridColumn22.OptionsColumn.AllowEdit = false;
            gridColumn22.Visible = true;
            gridColumn22.VisibleIndex = 0;
            gridColumn22.Width = 100;
            // 
            // gridColumn37
            // 
            gridColumn37.Caption = "借出日期";
            gridColumn37.FieldName = "lease_date";
            gridColumn37.Name = "gridColumn37";
            gridColumn37.Visible = true;
            gridColumn37.VisibleIndex = 1;
            gridColumn37.Width = 100;
            // 
            // gridColumn38
            // 
            gridColumn38.Caption = "归还日期";
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }

        #endregion
    }
}
