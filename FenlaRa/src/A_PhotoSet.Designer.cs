using System.Windows.Forms;
using static FenlaRa.A_SetSystem.SetLayout;

namespace FenlaRa
{
    public partial class A_PhotoSet
    {
        /// <summary>
        /// 拍照设定页面：照片类型、主题、拍摄基地、选片房间、选片单据、级别，以及拍照、选片、看版、取件的每日管控
        /// </summary>
        private void InitializeComponent()
        {
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            panel7 = new System.Windows.Forms.Panel();
            textEdit14 = new DevExpress.XtraEditors.TextEdit();
            labelX14 = new DevComponents.DotNetBar.LabelX();
            button107 = new DorvaTixControls.Button.button10();
            button108 = new DorvaTixControls.Button.button10();
            button109 = new DorvaTixControls.Button.button10();
            gridControl4 = new DevExpress.XtraGrid.GridControl();
            gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            panel8 = new System.Windows.Forms.Panel();
            textEdit15 = new DevExpress.XtraEditors.TextEdit();
            labelX15 = new DevComponents.DotNetBar.LabelX();
            button1010 = new DorvaTixControls.Button.button10();
            button1011 = new DorvaTixControls.Button.button10();
            button1012 = new DorvaTixControls.Button.button10();
            gridControl5 = new DevExpress.XtraGrid.GridControl();
            gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            panel9 = new System.Windows.Forms.Panel();
            textEdit16 = new DevExpress.XtraEditors.TextEdit();
            labelX16 = new DevComponents.DotNetBar.LabelX();
            button1013 = new DorvaTixControls.Button.button10();
            button1014 = new DorvaTixControls.Button.button10();
            button1015 = new DorvaTixControls.Button.button10();
            gridControl6 = new DevExpress.XtraGrid.GridControl();
            gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            panel10 = new System.Windows.Forms.Panel();
            textEdit17 = new DevExpress.XtraEditors.TextEdit();
            labelX17 = new DevComponents.DotNetBar.LabelX();
            button1016 = new DorvaTixControls.Button.button10();
            button1017 = new DorvaTixControls.Button.button10();
            button1018 = new DorvaTixControls.Button.button10();
            gridControl7 = new DevExpress.XtraGrid.GridControl();
            gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            pan_item_set = new DevComponents.DotNetBar.PanelEx();
            xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            selectordername = new DevExpress.XtraGrid.Columns.GridColumn();
            panel1 = new System.Windows.Forms.Panel();
            txt_selectordername = new DevExpress.XtraEditors.TextEdit();
            labelX1 = new DevComponents.DotNetBar.LabelX();
            btn_dels = new DorvaTixControls.Button.button10();
            btn_updates = new DorvaTixControls.Button.button10();
            btn_adds = new DorvaTixControls.Button.button10();
            xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            gridControl2 = new DevExpress.XtraGrid.GridControl();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            panel2 = new System.Windows.Forms.Panel();
            txt_jibie = new DevExpress.XtraEditors.TextEdit();
            labelX2 = new DevComponents.DotNetBar.LabelX();
            button101 = new DorvaTixControls.Button.button10();
            button102 = new DorvaTixControls.Button.button10();
            button103 = new DorvaTixControls.Button.button10();
            xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            xtraTabPage8 = new DevExpress.XtraTab.XtraTabPage();
            panelEx1 = new DevComponents.DotNetBar.PanelEx();
            btn_sel = new DorvaTixControls.Controls.button.button1();
            cm_month = new DevExpress.XtraEditors.LookUpEdit();
            labelX3 = new DevComponents.DotNetBar.LabelX();
            lab_id = new DevComponents.DotNetBar.LabelX();
            gridControl3 = new DevExpress.XtraGrid.GridControl();
            gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            dgvPhoto = new DevExpress.XtraGrid.GridControl();
            gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn68 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            panel3 = new System.Windows.Forms.Panel();
            button104 = new DorvaTixControls.Button.button10();
            button106 = new DorvaTixControls.Button.button10();
            superTimeDay2 = new DorvaTixControls.Controls.SuperTimeDay();
            superTimeDay1 = new DorvaTixControls.Controls.SuperTimeDay();
            labelX5 = new DevComponents.DotNetBar.LabelX();
            txt_time = new DevExpress.XtraEditors.TextEdit();
            txt_count = new DevExpress.XtraEditors.TextEdit();
            cm_area = new DevExpress.XtraEditors.LookUpEdit();
            labelX13 = new DevComponents.DotNetBar.LabelX();
            labelX4 = new DevComponents.DotNetBar.LabelX();
            labelX6 = new DevComponents.DotNetBar.LabelX();
            gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            button105 = new DorvaTixControls.Button.button10();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            labelX7 = new DevComponents.DotNetBar.LabelX();
            sday_alltime = new DorvaTixControls.Controls.SuperTimeDay();
            checkBox1 = new System.Windows.Forms.CheckBox();
            button1 = new System.Windows.Forms.Button();
            panelEx2 = new DevComponents.DotNetBar.PanelEx();
            button2 = new System.Windows.Forms.Button();
            labelX8 = new DevComponents.DotNetBar.LabelX();
            cmd_sp_alltime = new DorvaTixControls.Controls.SuperTimeDay();
            button11 = new DorvaTixControls.Controls.button.button1();
            checkBox2 = new System.Windows.Forms.CheckBox();
            cm_sp_month = new DevExpress.XtraEditors.LookUpEdit();
            labelX9 = new DevComponents.DotNetBar.LabelX();
            labelX10 = new DevComponents.DotNetBar.LabelX();
            groupControl3 = new DevExpress.XtraEditors.GroupControl();
            gridspday = new DevExpress.XtraGrid.GridControl();
            gv_spday = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            groupControl4 = new DevExpress.XtraEditors.GroupControl();
            gridsptime = new DevExpress.XtraGrid.GridControl();
            gv_sptime = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            panel4 = new System.Windows.Forms.Panel();
            button1019 = new DorvaTixControls.Button.button10();
            txt_sptime = new DevExpress.XtraEditors.TextEdit();
            txt_sptimecount = new DevExpress.XtraEditors.TextEdit();
            cmd_sp_area = new DevExpress.XtraEditors.LookUpEdit();
            labelX11 = new DevComponents.DotNetBar.LabelX();
            labelX12 = new DevComponents.DotNetBar.LabelX();
            labelX18 = new DevComponents.DotNetBar.LabelX();
            std_spday2 = new DorvaTixControls.Controls.SuperTimeDay();
            std_spday1 = new DorvaTixControls.Controls.SuperTimeDay();
            labelX19 = new DevComponents.DotNetBar.LabelX();
            button1020 = new DorvaTixControls.Button.button10();
            button1021 = new DorvaTixControls.Button.button10();
            xtraTabPage9 = new DevExpress.XtraTab.XtraTabPage();
            panelEx3 = new DevComponents.DotNetBar.PanelEx();
            xtraTabPage10 = new DevExpress.XtraTab.XtraTabPage();
            groupControl5 = new DevExpress.XtraEditors.GroupControl();
            gridkanban = new DevExpress.XtraGrid.GridControl();
            gv_kanban = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            panel5 = new System.Windows.Forms.Panel();
            btn_kanbanupdate = new DorvaTixControls.Button.button10();
            txt_kanbantime = new DevExpress.XtraEditors.TextEdit();
            txt_kanbancount = new DevExpress.XtraEditors.TextEdit();
            cm_kanbanarea = new DevExpress.XtraEditors.LookUpEdit();
            labelX23 = new DevComponents.DotNetBar.LabelX();
            labelX24 = new DevComponents.DotNetBar.LabelX();
            labelX25 = new DevComponents.DotNetBar.LabelX();
            button1024 = new DorvaTixControls.Button.button10();
            lab_kanbanid = new DevComponents.DotNetBar.LabelX();
            btn_kanbandel = new DorvaTixControls.Button.button10();
            btm_kbgongxiu = new System.Windows.Forms.Button();
            labelX20 = new DevComponents.DotNetBar.LabelX();
            checkBox3 = new System.Windows.Forms.CheckBox();
            cm_kbgongxiy = new DevExpress.XtraEditors.LookUpEdit();
            groupControl6 = new DevExpress.XtraEditors.GroupControl();
            gridqj = new DevExpress.XtraGrid.GridControl();
            gv_qj = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            panel6 = new System.Windows.Forms.Panel();
            lab_qjtimeid = new DevComponents.DotNetBar.LabelX();
            btn_qj_deltime = new DorvaTixControls.Button.button10();
            btn_qj_updatetime = new DorvaTixControls.Button.button10();
            txt_qjtime = new DevExpress.XtraEditors.TextEdit();
            txt_qjcount = new DevExpress.XtraEditors.TextEdit();
            cmb_qjarea = new DevExpress.XtraEditors.LookUpEdit();
            labelX26 = new DevComponents.DotNetBar.LabelX();
            labelX27 = new DevComponents.DotNetBar.LabelX();
            labelX28 = new DevComponents.DotNetBar.LabelX();
            btn_qj_addtime = new DorvaTixControls.Button.button10();
            panelEx4 = new DevComponents.DotNetBar.PanelEx();
            cmb_qjzhou = new DevExpress.XtraEditors.LookUpEdit();
            button3 = new System.Windows.Forms.Button();
            labelX21 = new DevComponents.DotNetBar.LabelX();
            checkBox4 = new System.Windows.Forms.CheckBox();
            cm_gxphoto = new DevExpress.XtraEditors.LookUpEdit();
            button4 = new System.Windows.Forms.Button();
            labelX22 = new DevComponents.DotNetBar.LabelX();
            chk_gxphoto = new System.Windows.Forms.CheckBox();
            cm_gxsp = new DevExpress.XtraEditors.LookUpEdit();
            button5 = new System.Windows.Forms.Button();
            labelX29 = new DevComponents.DotNetBar.LabelX();
            chk_gxsp = new System.Windows.Forms.CheckBox();
            // 名称类设定：表格 + 底部编辑栏
            Page(xtraTabPage4, "拍照类型", Grid(gridControl4, gridView4, "phototype:拍照类型", gridColumn16),
                Bar(panel7, DockStyle.Bottom, Txt(labelX14, "拍照类型："), textEdit14, Txt(button109, "新增", button109_Click), Txt(button108, "修改", button108_Click), Txt(button107, "删除", button107_Click)));
            Page(xtraTabPage5, "拍照主题", Grid(gridControl5, gridView5, "topic:拍照主题", gridColumn25),
                Bar(panel8, DockStyle.Bottom, Txt(labelX15, "拍照主题："), textEdit15, Txt(button1012, "新增", button1012_Click), Txt(button1011, "修改", button1011_Click), Txt(button1010, "删除", button1010_Click)));
            Page(xtraTabPage6, "拍摄基地", Grid(gridControl6, gridView6, "addressname:拍摄基地", gridColumn26),
                Bar(panel9, DockStyle.Bottom, Txt(labelX16, "拍摄基地："), textEdit16, Txt(button1015, "新增", button1015_Click), Txt(button1014, "修改", button1014_Click), Txt(button1013, "删除", button1013_Click)));
            Page(xtraTabPage7, "选片房间", Grid(gridControl7, gridView7, "selecthouse:选片房间", gridColumn27),
                Bar(panel10, DockStyle.Bottom, Txt(labelX17, "选片房间："), textEdit17, Txt(button1018, "新增", button1018_Click), Txt(button1017, "修改", button1017_Click), Txt(button1016, "删除", button1016_Click)));
            Page(xtraTabPage1, "选片单据", Grid(gridControl1, gridView1, "selectordername:选片单据名称", selectordername),
                Bar(panel1, DockStyle.Bottom, Txt(labelX1, "选片单据："), txt_selectordername, Txt(btn_adds, "新增", btn_adds_Click), Txt(btn_updates, "修改", btn_updates_Click), Txt(btn_dels, "删除", btn_dels_Click)));
            Page(xtraTabPage2, "选片级别", Grid(gridControl2, gridView2, "pclevel_name:选片级别", gridColumn1),
                Bar(panel2, DockStyle.Bottom, Txt(labelX2, "选片级别："), txt_jibie, Txt(button103, "新增", button103_Click), Txt(button102, "修改", button102_Click), Txt(button101, "删除", button101_Click)));

            // 拍照每日管控（pctype=0）：左边每日总数，右边所选日期的时段明细
            Grid(gridControl3, gridView3, "pcday:日期,ss:管控总数", gridColumn4, gridColumn5);
            Grid(dgvPhoto, gridView8, "pcday:日期,pctime:时段,timecount:数量,area:客户分区", gridColumn68, gridColumn2, gridColumn3, gridColumn6);
            Page(groupControl1, "每日管控", gridControl3);
            Page(groupControl2, "时段明细", dgvPhoto);
            Page(xtraTabPage3, "拍照管控", groupControl2, groupControl1,
                Bar(panelEx1, DockStyle.Top, Txt(labelX3, "月份："), cm_month, Txt(btn_sel, "查询", btn_sel_Click), Txt(checkBox1, "默认管控日"), sday_alltime, Txt(button1, "设为默认", button1_Click),
                    Txt(chk_gxphoto, "公休"), Txt(labelX22, "公休星期："), cm_gxphoto, Txt(button4, "公休设定", button4_Click)),
                Bar(panel3, DockStyle.Bottom, Txt(labelX4, "日期："), superTimeDay1, Txt(labelX5, "至"), superTimeDay2, Txt(labelX6, "时段："), txt_time, Txt(labelX13, "数量："), txt_count,
                    Txt(labelX7, "客户分区："), cm_area, lab_id, Txt(button106, "新增", button106_Click), Txt(button104, "删除日期段", button104_Click), Txt(button105, "删除所选", button105_Click)));

            // 选片每日管控（pctype=1）
            Grid(gridsptime, gv_sptime, "pcday:日期,ss:管控总数", gridColumn11, gridColumn12);
            Grid(gridspday, gv_spday, "pcday:日期,pctime:时段,timecount:数量,area:客户分区", gridColumn7, gridColumn8, gridColumn9, gridColumn10);
            Page(groupControl4, "每日管控", gridsptime);
            Page(groupControl3, "时段明细", gridspday);
            Page(xtraTabPage8, "选片管控", groupControl3, groupControl4,
                Bar(panelEx2, DockStyle.Top, Txt(labelX9, "月份："), cm_sp_month, Txt(button11, "查询", button11_Click), Txt(labelX8, "默认："), Txt(checkBox2, "默认管控日"), cmd_sp_alltime, Txt(button2, "设为默认", button2_Click),
                    Txt(chk_gxsp, "公休"), Txt(labelX29, "公休星期："), cm_gxsp, Txt(button5, "公休设定", button5_Click)),
                Bar(panel4, DockStyle.Bottom, Txt(labelX10, "日期："), std_spday1, Txt(labelX19, "至"), std_spday2, Txt(labelX11, "时段："), txt_sptime, Txt(labelX12, "数量："), txt_sptimecount,
                    Txt(labelX18, "客户分区："), cmd_sp_area, Txt(button1021, "新增", button1021_Click), Txt(button1020, "删除日期段", button1020_Click), Txt(button1019, "删除所选", button1019_Click)));

            // 看版管控
            Grid(gridkanban, gv_kanban, "pctime:时段,timecount:数量,area:客户分区,id:编号", gridColumn13, gridColumn14, gridColumn15, gridColumn17);
            Page(groupControl5, "看版时段管控", gridkanban);
            Page(panelEx3, "", groupControl5);
            panelEx3.Dock = DockStyle.Fill;
            Page(xtraTabPage9, "看版管控", panelEx3,
                Bar(panel5, DockStyle.Bottom, Txt(labelX23, "时段："), txt_kanbantime, Txt(labelX24, "数量："), txt_kanbancount, Txt(labelX25, "客户分区："), cm_kanbanarea, lab_kanbanid,
                    Txt(button1024, "新增", button1024_Click), Txt(btn_kanbanupdate, "修改", btn_kanbanupdate_Click), Txt(btn_kanbandel, "删除", btn_kanbandel_Click),
                    Txt(checkBox3, "公休"), Txt(labelX20, "公休星期："), cm_kbgongxiy, Txt(btm_kbgongxiu, "公休设定", btm_kbgongxiu_Click)));

            // 取件管控
            Grid(gridqj, gv_qj, "pctime:时段,timecount:数量,area:客户分区,id:编号", gridColumn18, gridColumn19, gridColumn20, gridColumn21);
            Page(groupControl6, "取件时段管控", gridqj);
            Page(xtraTabPage10, "取件管控", groupControl6,
                Bar(panelEx4, DockStyle.Top, Txt(checkBox4, "公休"), Txt(labelX21, "公休星期："), cmb_qjzhou, Txt(button3, "公休设定", button3_Click)),
                Bar(panel6, DockStyle.Bottom, Txt(labelX26, "时段："), txt_qjtime, Txt(labelX27, "数量："), txt_qjcount, Txt(labelX28, "客户分区："), cmb_qjarea, lab_qjtimeid,
                    Txt(btn_qj_addtime, "新增", btn_qj_addtime_Click), Txt(btn_qj_updatetime, "修改", btn_qj_updatetime_Click), Txt(btn_qj_deltime, "删除", btn_qj_deltime_Click)));

            groupControl1.Dock = groupControl4.Dock = DockStyle.Left;
            groupControl1.Width = groupControl4.Width = 320;
            groupControl2.Dock = groupControl3.Dock = groupControl5.Dock = groupControl6.Dock = DockStyle.Fill;
            lab_id.Visible = lab_kanbanid.Visible = lab_qjtimeid.Visible = false;
            gridView8.OptionsSelection.MultiSelect = true;
            gv_spday.OptionsSelection.MultiSelect = true;

            gridView1.CustomDrawRowIndicator += gridView1_CustomDrawRowIndicator;
            gridView2.CustomDrawRowIndicator += gridView2_CustomDrawRowIndicator;
            gridView3.CustomDrawRowIndicator += gridView3_CustomDrawRowIndicator;
            gridView4.CustomDrawRowIndicator += gridView4_CustomDrawRowIndicator;
            gridView5.CustomDrawRowIndicator += gridView5_CustomDrawRowIndicator;
            gridView8.CustomDrawRowIndicator += gridView8_CustomDrawRowIndicator;
            gv_qj.CustomDrawRowIndicator += gv_qj_CustomDrawRowIndicator;
            gv_kanban.CustomDrawRowIndicator += gv_kanban_CustomDrawRowIndicator;
            gv_sptime.CustomDrawRowIndicator += gv_sptime_CustomDrawRowIndicator;
            gv_spday.CustomDrawRowIndicator += gv_spday_CustomDrawRowIndicator;
            gridView1.FocusedRowChanged += gridView1_FocusedRowChanged;
            gridView2.FocusedRowChanged += gridView2_FocusedRowChanged;
            gridView3.FocusedRowChanged += gridView3_FocusedRowChanged;
            gridView4.FocusedRowChanged += gridView4_FocusedRowChanged;
            gridView5.FocusedRowChanged += gridView5_FocusedRowChanged;
            gridView6.FocusedRowChanged += gridView6_FocusedRowChanged;
            gridView7.FocusedRowChanged += gridView7_FocusedRowChanged;
            gv_sptime.FocusedRowChanged += gv_sptime_FocusedRowChanged;
            gv_kanban.FocusedRowChanged += gv_kanban_FocusedRowChanged;
            gv_qj.FocusedRowChanged += gv_qj_FocusedRowChanged;

            xtraTabControl1.Dock = DockStyle.Fill;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            xtraTabPage4, xtraTabPage5, xtraTabPage6, xtraTabPage7, xtraTabPage1, xtraTabPage2, xtraTabPage3, xtraTabPage8, xtraTabPage9, xtraTabPage10});
            xtraTabControl1.SelectedTabPage = xtraTabPage4;
            Page(pan_item_set, "", xtraTabControl1);
            pan_item_set.Dock = DockStyle.Fill;
            Controls.Add(pan_item_set);
            Name = "A_PhotoSet";
            Size = new System.Drawing.Size(1291, 768);
            Load += new System.EventHandler(A_SetItem_Load);
        }
    }
}
