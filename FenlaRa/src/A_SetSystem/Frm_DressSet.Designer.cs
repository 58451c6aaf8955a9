using System.Windows.Forms;
using static FenlaRa.A_SetSystem.SetLayout;

namespace FenlaRa.A_SetSystem
{
    public partial class Frm_DressSet
    {
        /// <summary>
        /// 礼服设定页面：种类、分区、颜色、款式、风格、单据、礼服资料（含图片）、自定义参数、主题
        /// </summary>
        private void InitializeComponent()
        {
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            panel12 = new System.Windows.Forms.Panel();
            simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            treeList1 = new DevExpress.XtraTreeList.TreeList();
            treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            treelistcolum1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            lookUpEdit1 = new DevExpress.XtraEditors.LookUpEdit();
            gridControl5 = new DevExpress.XtraGrid.GridControl();
            gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            panel6 = new System.Windows.Forms.Panel();
            textEdit13 = new DevExpress.XtraEditors.TextEdit();
            labelX13 = new DevComponents.DotNetBar.LabelX();
            button1019 = new DorvaTixControls.Button.button10();
            button1020 = new DorvaTixControls.Button.button10();
            button1021 = new DorvaTixControls.Button.button10();
            panel1 = new System.Windows.Forms.Panel();
            button101 = new DorvaTixControls.Button.button10();
            button102 = new DorvaTixControls.Button.button10();
            button103 = new DorvaTixControls.Button.button10();
            textEdit1 = new DevExpress.XtraEditors.TextEdit();
            labelX1 = new DevComponents.DotNetBar.LabelX();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            panel2 = new System.Windows.Forms.Panel();
            button104 = new DorvaTixControls.Button.button10();
            button105 = new DorvaTixControls.Button.button10();
            button106 = new DorvaTixControls.Button.button10();
            textEdit2 = new DevExpress.XtraEditors.TextEdit();
            labelX2 = new DevComponents.DotNetBar.LabelX();
            gridControl2 = new DevExpress.XtraGrid.GridControl();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            panel3 = new System.Windows.Forms.Panel();
            button107 = new DorvaTixControls.Button.button10();
            button108 = new DorvaTixControls.Button.button10();
            button109 = new DorvaTixControls.Button.button10();
            textEdit3 = new DevExpress.XtraEditors.TextEdit();
            labelX3 = new DevComponents.DotNetBar.LabelX();
            gridControl3 = new DevExpress.XtraGrid.GridControl();
            gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            panel4 = new System.Windows.Forms.Panel();
            button1010 = new DorvaTixControls.Button.button10();
            button1011 = new DorvaTixControls.Button.button10();
            button1012 = new DorvaTixControls.Button.button10();
            textEdit4 = new DevExpress.XtraEditors.TextEdit();
            labelX4 = new DevComponents.DotNetBar.LabelX();
            gridControl4 = new DevExpress.XtraGrid.GridControl();
            gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            panelEx1 = new DevComponents.DotNetBar.PanelEx();
            txt_fdid = new DevExpress.XtraEditors.TextEdit();
            labelX5 = new DevComponents.DotNetBar.LabelX();
            txt_manuformaldress_num = new DevExpress.XtraEditors.TextEdit();
            labelX8 = new DevComponents.DotNetBar.LabelX();
            cm_changshang = new DevExpress.XtraEditors.LookUpEdit();
            labelX7 = new DevComponents.DotNetBar.LabelX();
            labelX9 = new DevComponents.DotNetBar.LabelX();
            labelX14 = new DevComponents.DotNetBar.LabelX();
            txt_shoujia = new DevExpress.XtraEditors.TextEdit();
            cm_tuijian = new DevExpress.XtraEditors.LookUpEdit();
            labelX12 = new DevComponents.DotNetBar.LabelX();
            labelX11 = new DevComponents.DotNetBar.LabelX();
            labelX10 = new DevComponents.DotNetBar.LabelX();
            cm_yanse = new DevExpress.XtraEditors.LookUpEdit();
            labelX19 = new DevComponents.DotNetBar.LabelX();
            cm_fengge = new DevExpress.XtraEditors.LookUpEdit();
            labelX18 = new DevComponents.DotNetBar.LabelX();
            cm_yangshi = new DevExpress.XtraEditors.LookUpEdit();
            labelX17 = new DevComponents.DotNetBar.LabelX();
            cm_zhonglei = new DevExpress.XtraEditors.LookUpEdit();
            labelX16 = new DevComponents.DotNetBar.LabelX();
            txt_jinhuo = new DevExpress.XtraEditors.TextEdit();
            labelX15 = new DevComponents.DotNetBar.LabelX();
            panelEx2 = new DevComponents.DotNetBar.PanelEx();
            textEdit9 = new DevExpress.XtraEditors.TextEdit();
            button1013 = new DorvaTixControls.Button.button10();
            button1017 = new DorvaTixControls.Button.button10();
            button1016 = new DorvaTixControls.Button.button10();
            button1015 = new DorvaTixControls.Button.button10();
            button1014 = new DorvaTixControls.Button.button10();
            panel5 = new System.Windows.Forms.Panel();
            gridControl6 = new DevExpress.XtraGrid.GridControl();
            gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn66 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn68 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn69 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn70 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn71 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn72 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn73 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn74 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn75 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn76 = new DevExpress.XtraGrid.Columns.GridColumn();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            panelEx3 = new DevComponents.DotNetBar.PanelEx();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            pictureBox4 = new System.Windows.Forms.PictureBox();
            pictureBox3 = new System.Windows.Forms.PictureBox();
            pictureBox2 = new System.Windows.Forms.PictureBox();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            panelEx4 = new DevComponents.DotNetBar.PanelEx();
            gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            cm_fenqu = new DevExpress.XtraEditors.LookUpEdit();
            labelX20 = new DevComponents.DotNetBar.LabelX();
            panelEx5 = new DevComponents.DotNetBar.PanelEx();
            button11 = new DorvaTixControls.Controls.button.button1();
            pictureBox5 = new System.Windows.Forms.PictureBox();
            xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            gridControl7 = new DevExpress.XtraGrid.GridControl();
            gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            panel7 = new System.Windows.Forms.Panel();
            button1018 = new DorvaTixControls.Button.button10();
            button1022 = new DorvaTixControls.Button.button10();
            button1023 = new DorvaTixControls.Button.button10();
            textEdit5 = new DevExpress.XtraEditors.TextEdit();
            labelX6 = new DevComponents.DotNetBar.LabelX();
            textEdit6 = new DevExpress.XtraEditors.TextEdit();
            labelX21 = new DevComponents.DotNetBar.LabelX();
            gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            tab_parameters = new DevExpress.XtraTab.XtraTabPage();
            panel8 = new System.Windows.Forms.Panel();
            chk_nvlf = new System.Windows.Forms.CheckBox();
            chk_nanlifu = new System.Windows.Forms.CheckBox();
            button1024 = new DorvaTixControls.Button.button10();
            button1025 = new DorvaTixControls.Button.button10();
            button1026 = new DorvaTixControls.Button.button10();
            txt_parameter = new DevExpress.XtraEditors.TextEdit();
            labelX22 = new DevComponents.DotNetBar.LabelX();
            gridControl8 = new DevExpress.XtraGrid.GridControl();
            gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            parameter = new DevExpress.XtraGrid.Columns.GridColumn();
            dresssex = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            tab_dressthemeset = new DevExpress.XtraTab.XtraTabPage();
            panel9 = new System.Windows.Forms.Panel();
            button1027 = new DorvaTixControls.Button.button10();
            button1028 = new DorvaTixControls.Button.button10();
            button1029 = new DorvaTixControls.Button.button10();
            txt_dresstheme = new DevExpress.XtraEditors.TextEdit();
            labelX23 = new DevComponents.DotNetBar.LabelX();
            gridControl9 = new DevExpress.XtraGrid.GridControl();
            gridView9 = new DevExpress.XtraGrid.Views.Grid.GridView();
            dresstheme = new DevExpress.XtraGrid.Columns.GridColumn();
            id = new DevExpress.XtraGrid.Columns.GridColumn();
            dateEdit3 = new DevExpress.XtraEditors.DateEdit();
            dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            dateEdit2 = new DevExpress.XtraEditors.DateEdit();
            // 名称类设定：表格 + 底部编辑栏
            Page(xtraTabPage1, "礼服种类", Grid(gridControl5, gridView5, "category_name:礼服种类", gridColumn1),
                Bar(panel6, DockStyle.Bottom, Txt(labelX13, "礼服种类："), textEdit13, Txt(button1021, "新增", button1021_Click), Txt(button1020, "修改", button1020_Click), Txt(button1019, "删除", button1019_Click)));
            Page(xtraTabPage2, "礼服分区", Grid(gridControl1, gridView1, "subarea_name:礼服分区", gridColumn2),
                Bar(panel1, DockStyle.Bottom, Txt(labelX1, "礼服分区："), textEdit1, Txt(button103, "新增", button103_Click), Txt(button102, "修改", button102_Click), Txt(button101, "删除", button101_Click)));
            Page(xtraTabPage3, "礼服颜色", Grid(gridControl2, gridView2, "color_name:礼服颜色", gridColumn3),
                Bar(panel2, DockStyle.Bottom, Txt(labelX2, "礼服颜色："), textEdit2, Txt(button106, "新增", button106_Click), Txt(button105, "修改", button105_Click), Txt(button104, "删除", button104_Click)));
            Page(xtraTabPage4, "礼服样式", Grid(gridControl3, gridView3, "style_name:礼服样式", gridColumn4),
                Bar(panel3, DockStyle.Bottom, Txt(labelX3, "礼服样式："), textEdit3, Txt(button109, "新增", button109_Click), Txt(button108, "修改", button108_Click), Txt(button107, "删除", button107_Click)));
            Page(xtraTabPage5, "礼服风格", Grid(gridControl4, gridView4, "fgname:礼服风格", gridColumn5),
                Bar(panel4, DockStyle.Bottom, Txt(labelX4, "礼服风格："), textEdit4, Txt(button1012, "新增", button1012_Click), Txt(button1011, "修改", button1011_Click), Txt(button1010, "删除", button1010_Click)));
            Page(xtraTabPage7, "礼服单据", Grid(gridControl7, gridView7, "danju_name:单据类型", gridColumn7),
                Bar(panel7, DockStyle.Bottom, Txt(labelX6, "单据类型："), textEdit5, Txt(button1023, "新增", button1023_Click), Txt(button1022, "修改", button1022_Click), Txt(button1018, "删除", button1018_Click)));
            Page(tab_parameters, "自定义参数", Grid(gridControl8, gridView8, "parameter:参数名称,dresssex:所属礼服,shop_name:店铺", parameter, dresssex, gridColumn9),
                Bar(panel8, DockStyle.Bottom, Txt(labelX22, "参数名称："), txt_parameter, Txt(chk_nvlf, "女士礼服"), Txt(chk_nanlifu, "男士礼服"),
                    Txt(button1026, "新增", button1026_Click), Txt(button1025, "修改", button1025_Click), Txt(button1024, "删除", button1024_Click)));
            Page(tab_dressthemeset, "礼服主题", Grid(gridControl9, gridView9, "dresstheme:礼服主题,id:编号", dresstheme, id),
                Bar(panel9, DockStyle.Bottom, Txt(labelX23, "礼服主题："), txt_dresstheme, Txt(button1029, "新增", button1029_Click), Txt(button1028, "修改", button1028_Click), Txt(button1027, "删除", button1027_Click)));

            // 礼服资料：左边表格，右边编辑栏与图片（主图、三张附图、浏览图）
            Grid(gridControl6, gridView6, "fdid:礼服编号,manufacturers_name:厂商,manuformaldress_num:厂商编码,category_name:种类,style_name:样式,fgname:风格,color_name:颜色,subarean_ame:分区,sale_price:售价,jinhuo_price:进货价,tuijianstaff:推荐人,remark:备注",
                gridColumn66, gridColumn68, gridColumn69, gridColumn70, gridColumn71, gridColumn72, gridColumn73, gridColumn6, gridColumn74, gridColumn75, gridColumn76, gridColumn8);
            Page(panel5, "", gridControl6);
            panel5.Dock = DockStyle.Fill;
            panelEx1.Width = 520;
            Bar(panelEx1, DockStyle.Top, Txt(labelX5, "礼服编号："), txt_fdid, Txt(labelX7, "厂    商："), cm_changshang, Txt(labelX8, "厂商编码："), txt_manuformaldress_num,
                Txt(labelX16, "种    类："), cm_zhonglei, Txt(labelX17, "样    式："), cm_yangshi, Txt(labelX18, "风    格："), cm_fengge, Txt(labelX19, "颜    色："), cm_yanse,
                Txt(labelX20, "分    区："), cm_fenqu, Txt(labelX14, "售    价："), txt_shoujia, Txt(labelX15, "进 货 价："), txt_jinhuo, Txt(labelX12, "推 荐 人："), cm_tuijian,
                Txt(labelX9, "订货日期："), dateEdit1, Txt(labelX10, "到货日期："), dateEdit2, Txt(labelX11, "报废日期："), dateEdit3, Txt(labelX21, "备    注："), textEdit6);
            tableLayoutPanel2.ColumnCount = tableLayoutPanel2.RowCount = 2;
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Controls.Add(pictureBox1, 0, 0);
            tableLayoutPanel2.Controls.Add(pictureBox2, 1, 0);
            tableLayoutPanel2.Controls.Add(pictureBox3, 0, 1);
            tableLayoutPanel2.Controls.Add(pictureBox4, 1, 1);
            Page(panelEx3, "", tableLayoutPanel2);
            Page(panelEx5, "", pictureBox5, Bar(new Panel(), DockStyle.Bottom, Txt(button11, "生成浏览图", button11_Click)));
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Controls.Add(panelEx3, 0, 0);
            tableLayoutPanel1.Controls.Add(panelEx5, 1, 0);
            foreach (PictureBox p in new[] { pictureBox1, pictureBox2, pictureBox3, pictureBox4, pictureBox5 })
            {
                p.Dock = DockStyle.Fill;
                p.SizeMode = PictureBoxSizeMode.Zoom;
            }
            panelEx3.Dock = panelEx5.Dock = DockStyle.Fill;
            Page(panelEx4, "", tableLayoutPanel1, panelEx1);
            panelEx4.Dock = DockStyle.Right;
            panelEx4.Width = 520;
            Page(xtraTabPage6, "礼服资料", panel5, panelEx4,
                Bar(panelEx2, DockStyle.Top, Txt(new Label(), "编号查找："), textEdit9, Txt(button1015, "新增", button1015_Click), Txt(button1016, "修改", button1016_Click),
                    Txt(button1017, "删除", button1017_Click), Txt(button1014, "汇入图片", button1014_Click), Txt(button1013, "转码", button1013_Click)));
            textEdit9.TextChanged += textEdit9_TextChanged;

            // 左边的店铺（有店铺资料时显示）
            treeListColumn1.FieldName = "shopname";
            treeListColumn1.Caption = "店铺";
            treeListColumn1.Visible = true;
            treeListColumn1.VisibleIndex = 0;
            treelistcolum1.FieldName = "id";
            treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] { treeListColumn1, treelistcolum1 });
            treeList1.Dock = DockStyle.Fill;
            treeList1.Visible = false;
            lookUpEdit1.Dock = DockStyle.Top;
            Page(panel12, "", treeList1, lookUpEdit1);
            panel12.Dock = DockStyle.Left;
            panel12.Width = 220;

            gridView1.CustomDrawRowIndicator += gridView1_CustomDrawRowIndicator;
            gridView1.FocusedRowChanged += gridView1_FocusedRowChanged;
            gridView2.FocusedRowChanged += gridView2_FocusedRowChanged;
            gridView3.FocusedRowChanged += gridView3_FocusedRowChanged;
            gridView4.FocusedRowChanged += gridView4_FocusedRowChanged;
            gridView5.FocusedRowChanged += gridView5_FocusedRowChanged;
            gridView6.FocusedRowChanged += gridView6_FocusedRowChanged;
            gridView7.FocusedRowChanged += gridView7_FocusedRowChanged;
            gridView8.FocusedRowChanged += gridView8_FocusedRowChanged;
            gridView9.FocusedRowChanged += gridView9_FocusedRowChanged;

            xtraTabControl1.Dock = DockStyle.Fill;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            xtraTabPage1, xtraTabPage2, xtraTabPage3, xtraTabPage4, xtraTabPage5, xtraTabPage7, xtraTabPage6, tab_parameters, tab_dressthemeset});
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            Controls.Add(xtraTabControl1);
            Controls.Add(panel12);
            Name = "Frm_DressSet";
            Size = new System.Drawing.Size(1291, 768);
            Load += new System.EventHandler(Frm_DressSet_Load);
        }
    }
}
