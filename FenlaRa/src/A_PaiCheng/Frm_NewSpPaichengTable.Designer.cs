using System.Windows.Forms;

namespace FenlaRa.A_PaiCheng
{
    public partial class Frm_NewSpPaichengTable : UserControl
    {
        /// <summary>
        /// The fill-docked grid is added first, so it takes the space the docked panels leave.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.lab_z = new System.Windows.Forms.Label();
            this.lab_listkey = new System.Windows.Forms.Label();
            this.lab_y = new System.Windows.Forms.Label();
            this.lab_x = new System.Windows.Forms.Label();
            this.lab_day = new System.Windows.Forms.Label();
            this.btn_sel = new DorvaTixControls.Controls.button.button1();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.cm_day2 = new DorvaTixControls.Controls.SuperTimeDay();
            this.cm_day1 = new DorvaTixControls.Controls.SuperTimeDay();
            this.button103 = new DorvaTixControls.Button.button10();
            this.button104 = new DorvaTixControls.Button.button10();
            this.mc_shopname1 = new DevExpress.XtraEditors.LookUpEdit();
            this.cm_area = new DevExpress.XtraEditors.LookUpEdit();
            this.cm_datatype = new DevExpress.XtraEditors.LookUpEdit();
            this.txt_order = new DevExpress.XtraEditors.TextEdit();
            this.expandablePanel1 = new DevComponents.DotNetBar.ExpandablePanel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gv_pcinfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn43 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemImageEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lab_spid = new System.Windows.Forms.Label();
            this.button105 = new DorvaTixControls.Button.button10();
            this.button106 = new DorvaTixControls.Button.button10();
            this.button107 = new DorvaTixControls.Button.button10();
            this.button41 = new DorvaTixControls.Controls.button.button4();
            this.dgvCalendar = new DevExpress.XtraGrid.GridControl();
            this.gv_calendar = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn7 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn8 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand12 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn9 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn10 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand13 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn11 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn12 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand14 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn13 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn14 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.btn_sp_down = new DevExpress.XtraEditors.SimpleButton();
            this.btn_sp_up = new DevExpress.XtraEditors.SimpleButton();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.mc_shopname2 = new DevExpress.XtraEditors.LookUpEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.gridsp = new DevExpress.XtraGrid.GridControl();
            this.gv_sp = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn44 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.orderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.select_order_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.selectday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.selectTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sptstate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn45 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.targetdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bbname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn48 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn49 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bbsex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn50 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn51 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn52 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bbithdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn53 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn54 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn56 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn57 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.selectman = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn58 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn59 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn60 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn61 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn62 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn63 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spremarks = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spcount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spbook_photocount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spImport_photocount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn64 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.americaneditorman = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn65 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.designerman = new DevExpress.XtraGrid.Columns.GridColumn();
            this.artistman = new DevExpress.XtraGrid.Columns.GridColumn();
            this.qj_getDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn66 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.qj_sjgetDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.qj_renname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.total_money = new DevExpress.XtraGrid.Columns.GridColumn();
            this.payment_money = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn68 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn69 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nopayment_money = new DevExpress.XtraGrid.Columns.GridColumn();
            this.allfinishfate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mc_shopname1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_area.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_datatype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_order.Properties)).BeginInit();
            this.expandablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_pcinfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCalendar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_calendar)).BeginInit();
            this.panelEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mc_shopname2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridsp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_sp)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.lab_z);
            this.panelEx1.Controls.Add(this.lab_listkey);
            this.panelEx1.Controls.Add(this.lab_y);
            this.panelEx1.Controls.Add(this.lab_x);
            this.panelEx1.Controls.Add(this.lab_day);
            this.panelEx1.Controls.Add(this.btn_sel);
            this.panelEx1.Controls.Add(this.checkBox2);
            this.panelEx1.Controls.Add(this.cm_day2);
            this.panelEx1.Controls.Add(this.cm_day1);
            this.panelEx1.Controls.Add(this.button103);
            this.panelEx1.Controls.Add(this.button104);
            this.panelEx1.Controls.Add(this.mc_shopname1);
            this.panelEx1.Controls.Add(this.cm_area);
            this.panelEx1.Controls.Add(this.cm_datatype);
            this.panelEx1.Controls.Add(this.txt_order);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1380, 39);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(50, 50, 50);
            this.panelEx1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 401;
            // 
            // lab_z
            // 
            this.lab_z.AutoSize = true;
            this.lab_z.Location = new System.Drawing.Point(1306, 11);
            this.lab_z.Name = "lab_z";
            this.lab_z.Size = new System.Drawing.Size(11, 12);
            this.lab_z.TabIndex = 437;
            this.lab_z.Text = "0";
            this.lab_z.Visible = false;
            // 
            // lab_listkey
            // 
            this.lab_listkey.AutoSize = true;
            this.lab_listkey.Location = new System.Drawing.Point(1331, 11);
            this.lab_listkey.Name = "lab_listkey";
            this.lab_listkey.Size = new System.Drawing.Size(11, 12);
            this.lab_listkey.TabIndex = 434;
            this.lab_listkey.Text = "0";
            this.lab_listkey.Visible = false;
            // 
            // lab_y
            // 
            this.lab_y.AutoSize = true;
            this.lab_y.Location = new System.Drawing.Point(1283, 11);
            this.lab_y.Name = "lab_y";
            this.lab_y.Size = new System.Drawing.Size(11, 12);
            this.lab_y.TabIndex = 436;
            this.lab_y.Text = "0";
            this.lab_y.Visible = false;
            // 
            // lab_x
            // 
            this.lab_x.AutoSize = true;
            this.lab_x.Location = new System.Drawing.Point(1258, 11);
            this.lab_x.Name = "lab_x";
            this.lab_x.Size = new System.Drawing.Size(11, 12);
            this.lab_x.TabIndex = 435;
            this.lab_x.Text = "0";
            this.lab_x.Visible = false;
            // 
            // lab_day
            // 
            this.lab_day.AutoSize = true;
            this.lab_day.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_day.Location = new System.Drawing.Point(1235, 5);
            this.lab_day.Name = "lab_day";
            this.lab_day.Size = new System.Drawing.Size(17, 20);
            this.lab_day.TabIndex = 433;
            this.lab_day.Text = "0";
            this.lab_day.Visible = false;
            // 
            // btn_sel
            // 
            this.btn_sel.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_sel.Location = new System.Drawing.Point(919, 0);
            this.btn_sel.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_sel.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_sel.Name = "btn_sel";
            this.btn_sel.Size = new System.Drawing.Size(100, 30);
            this.btn_sel.TabIndex = 416;
            this.btn_sel.Text = "查询";
            this.btn_sel.Click += new System.EventHandler(this.btn_sel_Click);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Checked = true;
            this.checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox2.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.checkBox2.Location = new System.Drawing.Point(831, 4);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(84, 24);
            this.checkBox2.TabIndex = 432;
            this.checkBox2.Text = "当前服次";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // cm_day2
            // 
            this.cm_day2.BackColor = System.Drawing.Color.White;
            this.cm_day2.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cm_day2.Location = new System.Drawing.Point(396, 4);
            this.cm_day2.Name = "cm_day2";
            this.cm_day2.ReadOnly = false;
            this.cm_day2.ShowVisible = true;
            this.cm_day2.Size = new System.Drawing.Size(102, 28);
            this.cm_day2.TabIndex = 431;
            // 
            // cm_day1
            // 
            this.cm_day1.BackColor = System.Drawing.Color.White;
            this.cm_day1.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cm_day1.Location = new System.Drawing.Point(288, 4);
            this.cm_day1.Name = "cm_day1";
            this.cm_day1.ReadOnly = false;
            this.cm_day1.ShowVisible = true;
            this.cm_day1.Size = new System.Drawing.Size(102, 28);
            this.cm_day1.TabIndex = 430;
            // 
            // button103
            // 
            this.button103.Location = new System.Drawing.Point(1129, 0);
            this.button103.MaximumSize = new System.Drawing.Size(100, 30);
            this.button103.MinimumSize = new System.Drawing.Size(100, 30);
            this.button103.Name = "button103";
            this.button103.Size = new System.Drawing.Size(100, 30);
            this.button103.TabIndex = 418;
            this.button103.Text = "隐藏日历";
            this.button103.Click += new System.EventHandler(this.button103_Click);
            // 
            // button104
            // 
            this.button104.Location = new System.Drawing.Point(1025, 0);
            this.button104.MaximumSize = new System.Drawing.Size(100, 30);
            this.button104.MinimumSize = new System.Drawing.Size(100, 30);
            this.button104.Name = "button104";
            this.button104.Size = new System.Drawing.Size(100, 30);
            this.button104.TabIndex = 417;
            this.button104.Text = "导出excel";
            this.button104.Click += new System.EventHandler(this.button104_Click);
            // 
            // mc_shopname1
            // 
            this.mc_shopname1.Location = new System.Drawing.Point(0, 4);
            this.mc_shopname1.Name = "mc_shopname1";
            this.mc_shopname1.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.mc_shopname1.Properties.Appearance.Options.UseFont = true;
            this.mc_shopname1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mc_shopname1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("shop_name", "门店")});
            this.mc_shopname1.Properties.NullText = "请选择店面";
            this.mc_shopname1.Size = new System.Drawing.Size(183, 26);
            this.mc_shopname1.TabIndex = 414;
            // 
            // cm_area
            // 
            this.cm_area.Location = new System.Drawing.Point(504, 4);
            this.cm_area.MinimumSize = new System.Drawing.Size(130, 24);
            this.cm_area.Name = "cm_area";
            this.cm_area.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cm_area.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.cm_area.Properties.Appearance.Options.UseFont = true;
            this.cm_area.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_area.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("area_name", "客户分区")});
            this.cm_area.Properties.ImmediatePopup = true;
            this.cm_area.Properties.NullText = "";
            this.cm_area.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_area.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_area.Size = new System.Drawing.Size(130, 26);
            this.cm_area.TabIndex = 415;
            // 
            // cm_datatype
            // 
            this.cm_datatype.Location = new System.Drawing.Point(189, 4);
            this.cm_datatype.Name = "cm_datatype";
            this.cm_datatype.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cm_datatype.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.cm_datatype.Properties.Appearance.Options.UseFont = true;
            this.cm_datatype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_datatype.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value", "日期类型")});
            this.cm_datatype.Properties.ImmediatePopup = true;
            this.cm_datatype.Properties.NullText = "--日期类型--";
            this.cm_datatype.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_datatype.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_datatype.Size = new System.Drawing.Size(94, 26);
            this.cm_datatype.TabIndex = 411;
            // 
            // txt_order
            // 
            this.txt_order.EditValue = "";
            this.txt_order.Location = new System.Drawing.Point(640, 4);
            this.txt_order.Name = "txt_order";
            this.txt_order.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_order.Properties.Appearance.Options.UseFont = true;
            this.txt_order.Size = new System.Drawing.Size(185, 26);
            this.txt_order.TabIndex = 410;
            // 
            // expandablePanel1
            // 
            this.expandablePanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanel1.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.BottomToTop;
            this.expandablePanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expandablePanel1.Controls.Add(this.gridControl1);
            this.expandablePanel1.Controls.Add(this.panel3);
            this.expandablePanel1.Controls.Add(this.dgvCalendar);
            this.expandablePanel1.Controls.Add(this.panelEx4);
            this.expandablePanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.expandablePanel1.Location = new System.Drawing.Point(695, 39);
            this.expandablePanel1.Name = "expandablePanel1";
            this.expandablePanel1.Size = new System.Drawing.Size(685, 761);
            this.expandablePanel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.expandablePanel1.Style.BackColor2.Color = System.Drawing.Color.White;
            this.expandablePanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandablePanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(50, 50, 50);
            this.expandablePanel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanel1.Style.GradientAngle = 90;
            this.expandablePanel1.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel1.StyleMouseDown.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandablePanel1.StyleMouseDown.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandablePanel1.StyleMouseDown.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.expandablePanel1.StyleMouseDown.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.expandablePanel1.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel1.StyleMouseOver.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
            this.expandablePanel1.StyleMouseOver.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground2;
            this.expandablePanel1.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBorder;
            this.expandablePanel1.StyleMouseOver.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotText;
            this.expandablePanel1.TabIndex = 443;
            this.expandablePanel1.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel1.TitleStyle.BackColor1.Color = System.Drawing.SystemColors.Control;
            this.expandablePanel1.TitleStyle.BackColor2.Color = System.Drawing.SystemColors.Control;
            this.expandablePanel1.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanel1.TitleStyle.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.expandablePanel1.TitleStyle.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.expandablePanel1.TitleStyle.ForeColor.Color = System.Drawing.Color.FromArgb(50, 50, 50);
            this.expandablePanel1.TitleStyle.GradientAngle = 90;
            this.expandablePanel1.TitleStyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel1.TitleStyleMouseDown.BackColor1.Color = System.Drawing.SystemColors.Control;
            this.expandablePanel1.TitleStyleMouseDown.BackColor2.Color = System.Drawing.SystemColors.Control;
            this.expandablePanel1.TitleStyleMouseDown.BorderColor.Color = System.Drawing.Color.FromArgb(50, 50, 50);
            this.expandablePanel1.TitleStyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel1.TitleStyleMouseOver.BackColor1.Color = System.Drawing.SystemColors.Control;
            this.expandablePanel1.TitleStyleMouseOver.BackColor2.Color = System.Drawing.SystemColors.Control;
            this.expandablePanel1.TitleStyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(50, 50, 50);
            this.expandablePanel1.TitleText = "选片排程资料";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 371);
            this.gridControl1.MainView = this.gv_pcinfo;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit4,
            this.repositoryItemCheckEdit5,
            this.repositoryItemPictureEdit2,
            this.repositoryItemImageEdit3,
            this.repositoryItemImageComboBox2,
            this.repositoryItemImageEdit4,
            this.repositoryItemCheckEdit6});
            this.gridControl1.Size = new System.Drawing.Size(685, 342);
            this.gridControl1.TabIndex = 403;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_pcinfo});
            // 
            // gv_pcinfo
            // 
            this.gv_pcinfo.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
            this.gv_pcinfo.Appearance.EvenRow.BackColor2 = System.Drawing.Color.White;
            this.gv_pcinfo.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(239, 243, 248);
            this.gv_pcinfo.Appearance.EvenRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gv_pcinfo.Appearance.EvenRow.ForeColor = System.Drawing.Color.FromArgb(5, 51, 51);
            this.gv_pcinfo.Appearance.EvenRow.Options.UseBackColor = true;
            this.gv_pcinfo.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gv_pcinfo.Appearance.EvenRow.Options.UseFont = true;
            this.gv_pcinfo.Appearance.EvenRow.Options.UseForeColor = true;
            this.gv_pcinfo.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(255, 239, 229);
            this.gv_pcinfo.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(255, 239, 229);
            this.gv_pcinfo.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(239, 243, 248);
            this.gv_pcinfo.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gv_pcinfo.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gv_pcinfo.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gv_pcinfo.Appearance.FocusedRow.Options.UseFont = true;
            this.gv_pcinfo.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gv_pcinfo.Appearance.HeaderPanel.Options.UseFont = true;
            this.gv_pcinfo.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(255, 239, 229);
            this.gv_pcinfo.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.FromArgb(255, 239, 229);
            this.gv_pcinfo.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(239, 243, 248);
            this.gv_pcinfo.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gv_pcinfo.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gv_pcinfo.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.gv_pcinfo.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gv_pcinfo.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(239, 243, 248);
            this.gv_pcinfo.Appearance.OddRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gv_pcinfo.Appearance.OddRow.Options.UseBackColor = true;
            this.gv_pcinfo.Appearance.OddRow.Options.UseBorderColor = true;
            this.gv_pcinfo.Appearance.OddRow.Options.UseFont = true;
            this.gv_pcinfo.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gv_pcinfo.Appearance.Row.Options.UseFont = true;
            this.gv_pcinfo.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
            this.gv_pcinfo.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Silver;
            this.gv_pcinfo.Appearance.SelectedRow.BorderColor = System.Drawing.Color.Silver;
            this.gv_pcinfo.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gv_pcinfo.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gv_pcinfo.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gv_pcinfo.Appearance.SelectedRow.Options.UseFont = true;
            this.gv_pcinfo.ColumnPanelRowHeight = 30;
            this.gv_pcinfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn26,
            this.gridColumn27,
            this.gridColumn41,
            this.gridColumn42,
            this.gridColumn43});
            this.gv_pcinfo.GridControl = this.gridControl1;
            this.gv_pcinfo.Name = "gv_pcinfo";
            this.gv_pcinfo.OptionsBehavior.Editable = false;
            this.gv_pcinfo.OptionsView.ColumnAutoWidth = false;
            this.gv_pcinfo.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gv_pcinfo.OptionsView.EnableAppearanceEvenRow = true;
            this.gv_pcinfo.OptionsView.EnableAppearanceOddRow = true;
            this.gv_pcinfo.OptionsView.ShowGroupPanel = false;
            this.gv_pcinfo.RowHeight = 30;
            this.gv_pcinfo.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gv_pcinfo_CustomDrawRowIndicator);
            this.gv_pcinfo.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gv_pcinfo_RowCellStyle);
            this.gv_pcinfo.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gv_pcinfo_CustomColumnDisplayText);
            this.gv_pcinfo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gv_pcinfo_MouseDown);
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn5.Caption = "占位";
            this.gridColumn5.FieldName = "islock";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0;
            this.gridColumn5.Width = 45;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "时间";
            this.gridColumn16.FieldName = "pctime";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 1;
            this.gridColumn16.Width = 70;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "管控分区";
            this.gridColumn17.FieldName = "pcarea";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowEdit = false;
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 2;
            this.gridColumn17.Width = 100;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "订单单号";
            this.gridColumn19.FieldName = "orderId";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.AllowEdit = false;
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 3;
            this.gridColumn19.Width = 120;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "服次";
            this.gridColumn20.FieldName = "currentfc";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 4;
            this.gridColumn20.Width = 50;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "选片类型";
            this.gridColumn21.FieldName = "select_order_name";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.OptionsColumn.AllowEdit = false;
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 5;
            this.gridColumn21.Width = 100;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "选片日期";
            this.gridColumn22.FieldName = "selectday";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 6;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "选片时间";
            this.gridColumn23.FieldName = "selectTime";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 7;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "客户分区";
            this.gridColumn24.FieldName = "area";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 8;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "宝宝姓名";
            this.gridColumn25.FieldName = "bbname";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 9;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "妈妈姓名";
            this.gridColumn26.FieldName = "wname";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 10;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "爸爸姓名";
            this.gridColumn27.FieldName = "mname";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 11;
            // 
            // gridColumn41
            // 
            this.gridColumn41.Caption = "标记";
            this.gridColumn41.FieldName = "spid";
            this.gridColumn41.Name = "gridColumn41";
            this.gridColumn41.Visible = true;
            this.gridColumn41.VisibleIndex = 12;
            this.gridColumn41.Width = 50;
            // 
            // gridColumn42
            // 
            this.gridColumn42.Caption = "ttt";
            this.gridColumn42.FieldName = "ttt";
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.Visible = true;
            this.gridColumn42.VisibleIndex = 13;
            // 
            // gridColumn43
            // 
            this.gridColumn43.Caption = "当前次";
            this.gridColumn43.FieldName = "islast";
            this.gridColumn43.Name = "gridColumn43";
            this.gridColumn43.Visible = true;
            this.gridColumn43.VisibleIndex = 14;
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.DisplayValueChecked = "1";
            this.repositoryItemCheckEdit4.DisplayValueUnchecked = "0";
            this.repositoryItemCheckEdit4.FullFocusRect = true;
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            this.repositoryItemCheckEdit4.ValueChecked = 1;
            this.repositoryItemCheckEdit4.ValueGrayed = "0";
            this.repositoryItemCheckEdit4.ValueUnchecked = 0;
            // 
            // repositoryItemCheckEdit5
            // 
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // repositoryItemImageEdit3
            // 
            this.repositoryItemImageEdit3.AutoHeight = false;
            this.repositoryItemImageEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit3.Name = "repositoryItemImageEdit3";
            // 
            // repositoryItemImageComboBox2
            // 
            this.repositoryItemImageComboBox2.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemImageComboBox2.AutoHeight = false;
            this.repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, 1)});
            this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            // 
            // repositoryItemImageEdit4
            // 
            this.repositoryItemImageEdit4.AutoHeight = false;
            this.repositoryItemImageEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit4.Name = "repositoryItemImageEdit4";
            // 
            // repositoryItemCheckEdit6
            // 
            this.repositoryItemCheckEdit6.AutoHeight = false;
            this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lab_spid);
            this.panel3.Controls.Add(this.button105);
            this.panel3.Controls.Add(this.button106);
            this.panel3.Controls.Add(this.button107);
            this.panel3.Controls.Add(this.button41);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 713);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(685, 48);
            this.panel3.TabIndex = 404;
            // 
            // lab_spid
            // 
            this.lab_spid.AutoSize = true;
            this.lab_spid.Location = new System.Drawing.Point(471, 10);
            this.lab_spid.Name = "lab_spid";
            this.lab_spid.Size = new System.Drawing.Size(11, 12);
            this.lab_spid.TabIndex = 430;
            this.lab_spid.Text = "0";
            this.lab_spid.Visible = false;
            // 
            // button105
            // 
            this.button105.Location = new System.Drawing.Point(317, 10);
            this.button105.MaximumSize = new System.Drawing.Size(100, 30);
            this.button105.MinimumSize = new System.Drawing.Size(100, 30);
            this.button105.Name = "button105";
            this.button105.Size = new System.Drawing.Size(100, 30);
            this.button105.TabIndex = 429;
            this.button105.Text = "取消占位";
            this.button105.Click += new System.EventHandler(this.button105_Click);
            // 
            // button106
            // 
            this.button106.Location = new System.Drawing.Point(214, 10);
            this.button106.MaximumSize = new System.Drawing.Size(100, 30);
            this.button106.MinimumSize = new System.Drawing.Size(100, 30);
            this.button106.Name = "button106";
            this.button106.Size = new System.Drawing.Size(100, 30);
            this.button106.TabIndex = 350;
            this.button106.Text = "占位";
            this.button106.Click += new System.EventHandler(this.button106_Click);
            // 
            // button107
            // 
            this.button107.Location = new System.Drawing.Point(8, 10);
            this.button107.MaximumSize = new System.Drawing.Size(100, 30);
            this.button107.MinimumSize = new System.Drawing.Size(100, 30);
            this.button107.Name = "button107";
            this.button107.Size = new System.Drawing.Size(100, 30);
            this.button107.TabIndex = 349;
            this.button107.Text = "排程";
            this.button107.Click += new System.EventHandler(this.button107_Click);
            // 
            // button41
            // 
            this.button41.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button41.Location = new System.Drawing.Point(111, 10);
            this.button41.MaximumSize = new System.Drawing.Size(100, 30);
            this.button41.MinimumSize = new System.Drawing.Size(100, 30);
            this.button41.Name = "button41";
            this.button41.Size = new System.Drawing.Size(100, 30);
            this.button41.TabIndex = 348;
            this.button41.Text = "删除排程";
            this.button41.Click += new System.EventHandler(this.button41_Click);
            // 
            // dgvCalendar
            // 
            this.dgvCalendar.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvCalendar.Location = new System.Drawing.Point(0, 71);
            this.dgvCalendar.MainView = this.gv_calendar;
            this.dgvCalendar.Name = "dgvCalendar";
            this.dgvCalendar.Size = new System.Drawing.Size(685, 300);
            this.dgvCalendar.TabIndex = 401;
            this.dgvCalendar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_calendar});
            // 
            // gv_calendar
            // 
            this.gv_calendar.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
            this.gv_calendar.Appearance.EvenRow.BackColor2 = System.Drawing.Color.White;
            this.gv_calendar.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(239, 243, 248);
            this.gv_calendar.Appearance.EvenRow.Font = new System.Drawing.Font("宋体", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gv_calendar.Appearance.EvenRow.ForeColor = System.Drawing.Color.FromArgb(5, 51, 51);
            this.gv_calendar.Appearance.EvenRow.Options.UseBackColor = true;
            this.gv_calendar.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gv_calendar.Appearance.EvenRow.Options.UseFont = true;
            this.gv_calendar.Appearance.EvenRow.Options.UseForeColor = true;
            this.gv_calendar.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(80, 207, 116);
            this.gv_calendar.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.FromArgb(80, 207, 116);
            this.gv_calendar.Appearance.FocusedCell.BorderColor = System.Drawing.Color.FromArgb(80, 207, 116);
            this.gv_calendar.Appearance.FocusedCell.Font = new System.Drawing.Font("宋体", 12.10619F);
            this.gv_calendar.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gv_calendar.Appearance.FocusedCell.Options.UseBorderColor = true;
            this.gv_calendar.Appearance.FocusedCell.Options.UseFont = true;
            this.gv_calendar.Appearance.FocusedRow.BackColor = System.Drawing.Color.White;
            this.gv_calendar.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.White;
            this.gv_calendar.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(239, 243, 248);
            this.gv_calendar.Appearance.FocusedRow.Font = new System.Drawing.Font("宋体", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gv_calendar.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gv_calendar.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gv_calendar.Appearance.FocusedRow.Options.UseFont = true;
            this.gv_calendar.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.gv_calendar.Appearance.HeaderPanel.Options.UseFont = true;
            this.gv_calendar.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_calendar.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_calendar.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.gv_calendar.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gv_calendar.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(239, 243, 248);
            this.gv_calendar.Appearance.OddRow.Font = new System.Drawing.Font("宋体", 8.920354F);
            this.gv_calendar.Appearance.OddRow.Options.UseBackColor = true;
            this.gv_calendar.Appearance.OddRow.Options.UseBorderColor = true;
            this.gv_calendar.Appearance.OddRow.Options.UseFont = true;
            this.gv_calendar.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.gv_calendar.Appearance.Row.Options.UseFont = true;
            this.gv_calendar.Appearance.Row.Options.UseTextOptions = true;
            this.gv_calendar.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_calendar.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
            this.gv_calendar.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Silver;
            this.gv_calendar.Appearance.SelectedRow.BorderColor = System.Drawing.Color.Silver;
            this.gv_calendar.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 12.10619F);
            this.gv_calendar.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gv_calendar.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gv_calendar.Appearance.SelectedRow.Options.UseFont = true;
            this.gv_calendar.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand8,
            this.gridBand9,
            this.gridBand10,
            this.gridBand11,
            this.gridBand12,
            this.gridBand13,
            this.gridBand14});
            this.gv_calendar.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gv_calendar.ColumnPanelRowHeight = 20;
            this.gv_calendar.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bandedGridColumn1,
            this.bandedGridColumn2,
            this.bandedGridColumn3,
            this.bandedGridColumn4,
            this.bandedGridColumn5,
            this.bandedGridColumn6,
            this.bandedGridColumn7,
            this.bandedGridColumn8,
            this.bandedGridColumn9,
            this.bandedGridColumn10,
            this.bandedGridColumn11,
            this.bandedGridColumn12,
            this.bandedGridColumn13,
            this.bandedGridColumn14});
            this.gv_calendar.GridControl = this.dgvCalendar;
            this.gv_calendar.Name = "gv_calendar";
            this.gv_calendar.OptionsBehavior.Editable = false;
            this.gv_calendar.OptionsView.AllowCellMerge = true;
            this.gv_calendar.OptionsView.EnableAppearanceEvenRow = true;
            this.gv_calendar.OptionsView.EnableAppearanceOddRow = true;
            this.gv_calendar.OptionsView.ShowColumnHeaders = false;
            this.gv_calendar.OptionsView.ShowGroupPanel = false;
            this.gv_calendar.OptionsView.ShowIndicator = false;
            this.gv_calendar.RowHeight = 20;
            this.gv_calendar.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gv_calendar_RowCellClick);
            this.gv_calendar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gv_calendar_MouseDown);
            this.gv_calendar.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gv_calendar_RowCellStyle);
            this.gv_calendar.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gv_calendar_CustomColumnDisplayText);
            // 
            // gridBand8
            // 
            this.gridBand8.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(167, 167, 167);
            this.gridBand8.AppearanceHeader.BackColor2 = System.Drawing.Color.FromArgb(167, 167, 167);
            this.gridBand8.AppearanceHeader.BorderColor = System.Drawing.Color.FromArgb(231, 231, 231);
            this.gridBand8.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridBand8.AppearanceHeader.Options.UseBackColor = true;
            this.gridBand8.AppearanceHeader.Options.UseBorderColor = true;
            this.gridBand8.AppearanceHeader.Options.UseFont = true;
            this.gridBand8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand8.Caption = "星期一";
            this.gridBand8.Columns.Add(this.bandedGridColumn1);
            this.gridBand8.Columns.Add(this.bandedGridColumn2);
            this.gridBand8.MinWidth = 80;
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.RowCount = 2;
            this.gridBand8.VisibleIndex = 0;
            this.gridBand8.Width = 100;
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.AppearanceCell.Font = new System.Drawing.Font("宋体", 10.19469F, System.Drawing.FontStyle.Bold);
            this.bandedGridColumn1.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.bandedGridColumn1.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn1.AppearanceCell.Options.UseForeColor = true;
            this.bandedGridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bandedGridColumn1.Caption = "一";
            this.bandedGridColumn1.FieldName = "yi";
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.bandedGridColumn1.Visible = true;
            this.bandedGridColumn1.Width = 61;
            // 
            // bandedGridColumn2
            // 
            this.bandedGridColumn2.AppearanceCell.Font = new System.Drawing.Font("宋体", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bandedGridColumn2.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn2.Caption = "一";
            this.bandedGridColumn2.FieldName = "yis";
            this.bandedGridColumn2.Name = "bandedGridColumn2";
            this.bandedGridColumn2.Visible = true;
            this.bandedGridColumn2.Width = 39;
            // 
            // gridBand9
            // 
            this.gridBand9.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(167, 167, 167);
            this.gridBand9.AppearanceHeader.BackColor2 = System.Drawing.Color.FromArgb(167, 167, 167);
            this.gridBand9.AppearanceHeader.BorderColor = System.Drawing.Color.FromArgb(231, 231, 231);
            this.gridBand9.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridBand9.AppearanceHeader.Options.UseBackColor = true;
            this.gridBand9.AppearanceHeader.Options.UseBorderColor = true;
            this.gridBand9.AppearanceHeader.Options.UseFont = true;
            this.gridBand9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand9.Caption = "星期二";
            this.gridBand9.Columns.Add(this.bandedGridColumn3);
            this.gridBand9.Columns.Add(this.bandedGridColumn4);
            this.gridBand9.MinWidth = 80;
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.VisibleIndex = 1;
            this.gridBand9.Width = 100;
            // 
            // bandedGridColumn3
            // 
            this.bandedGridColumn3.AppearanceCell.Font = new System.Drawing.Font("宋体", 10.19469F, System.Drawing.FontStyle.Bold);
            this.bandedGridColumn3.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn3.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bandedGridColumn3.Caption = "二";
            this.bandedGridColumn3.FieldName = "er";
            this.bandedGridColumn3.Name = "bandedGridColumn3";
            this.bandedGridColumn3.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.bandedGridColumn3.Visible = true;
            this.bandedGridColumn3.Width = 68;
            // 
            // bandedGridColumn4
            // 
            this.bandedGridColumn4.AppearanceCell.Font = new System.Drawing.Font("宋体", 8.920354F);
            this.bandedGridColumn4.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn4.Caption = "二";
            this.bandedGridColumn4.FieldName = "ers";
            this.bandedGridColumn4.Name = "bandedGridColumn4";
            this.bandedGridColumn4.Visible = true;
            this.bandedGridColumn4.Width = 32;
            // 
            // gridBand10
            // 
            this.gridBand10.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(167, 167, 167);
            this.gridBand10.AppearanceHeader.BackColor2 = System.Drawing.Color.FromArgb(167, 167, 167);
            this.gridBand10.AppearanceHeader.BorderColor = System.Drawing.Color.FromArgb(231, 231, 231);
            this.gridBand10.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridBand10.AppearanceHeader.Options.UseBackColor = true;
            this.gridBand10.AppearanceHeader.Options.UseBorderColor = true;
            this.gridBand10.AppearanceHeader.Options.UseFont = true;
            this.gridBand10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand10.Caption = "星期三";
            this.gridBand10.Columns.Add(this.bandedGridColumn5);
            this.gridBand10.Columns.Add(this.bandedGridColumn6);
            this.gridBand10.MinWidth = 80;
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.VisibleIndex = 2;
            this.gridBand10.Width = 100;
            // 
            // bandedGridColumn5
            // 
            this.bandedGridColumn5.AppearanceCell.Font = new System.Drawing.Font("宋体", 10.19469F, System.Drawing.FontStyle.Bold);
            this.bandedGridColumn5.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn5.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bandedGridColumn5.Caption = "三";
            this.bandedGridColumn5.FieldName = "san";
            this.bandedGridColumn5.Name = "bandedGridColumn5";
            this.bandedGridColumn5.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.bandedGridColumn5.Visible = true;
            this.bandedGridColumn5.Width = 68;
            // 
            // bandedGridColumn6
            // 
            this.bandedGridColumn6.AppearanceCell.Font = new System.Drawing.Font("宋体", 8.920354F);
            this.bandedGridColumn6.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn6.Caption = "三";
            this.bandedGridColumn6.FieldName = "sans";
            this.bandedGridColumn6.Name = "bandedGridColumn6";
            this.bandedGridColumn6.Visible = true;
            this.bandedGridColumn6.Width = 32;
            // 
            // gridBand11
            // 
            this.gridBand11.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(167, 167, 167);
            this.gridBand11.AppearanceHeader.BackColor2 = System.Drawing.Color.FromArgb(167, 167, 167);
            this.gridBand11.AppearanceHeader.BorderColor = System.Drawing.Color.FromArgb(231, 231, 231);
            this.gridBand11.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridBand11.AppearanceHeader.Options.UseBackColor = true;
            this.gridBand11.AppearanceHeader.Options.UseBorderColor = true;
            this.gridBand11.AppearanceHeader.Options.UseFont = true;
            this.gridBand11.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand11.Caption = "星期四";
            this.gridBand11.Columns.Add(this.bandedGridColumn7);
            this.gridBand11.Columns.Add(this.bandedGridColumn8);
            this.gridBand11.MinWidth = 80;
            this.gridBand11.Name = "gridBand11";
            this.gridBand11.VisibleIndex = 3;
            this.gridBand11.Width = 100;
            // 
            // bandedGridColumn7
            // 
            this.bandedGridColumn7.AppearanceCell.Font = new System.Drawing.Font("宋体", 10.19469F, System.Drawing.FontStyle.Bold);
            this.bandedGridColumn7.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn7.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumn7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn7.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bandedGridColumn7.Caption = "四";
            this.bandedGridColumn7.FieldName = "si";
            this.bandedGridColumn7.Name = "bandedGridColumn7";
            this.bandedGridColumn7.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.bandedGridColumn7.Visible = true;
            this.bandedGridColumn7.Width = 68;
            // 
            // bandedGridColumn8
            // 
            this.bandedGridColumn8.AppearanceCell.Font = new System.Drawing.Font("宋体", 8.920354F);
            this.bandedGridColumn8.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn8.Caption = "四";
            this.bandedGridColumn8.FieldName = "sis";
            this.bandedGridColumn8.Name = "bandedGridColumn8";
            this.bandedGridColumn8.Visible = true;
            this.bandedGridColumn8.Width = 32;
            // 
            // gridBand12
            // 
            this.gridBand12.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(167, 167, 167);
            this.gridBand12.AppearanceHeader.BackColor2 = System.Drawing.Color.FromArgb(167, 167, 167);
            this.gridBand12.AppearanceHeader.BorderColor = System.Drawing.Color.FromArgb(231, 231, 231);
            this.gridBand12.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridBand12.AppearanceHeader.Options.UseBackColor = true;
            this.gridBand12.AppearanceHeader.Options.UseBorderColor = true;
            this.gridBand12.AppearanceHeader.Options.UseFont = true;
            this.gridBand12.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand12.Caption = "星期五";
            this.gridBand12.Columns.Add(this.bandedGridColumn9);
            this.gridBand12.Columns.Add(this.bandedGridColumn10);
            this.gridBand12.MinWidth = 80;
            this.gridBand12.Name = "gridBand12";
            this.gridBand12.VisibleIndex = 4;
            this.gridBand12.Width = 100;
            // 
            // bandedGridColumn9
            // 
            this.bandedGridColumn9.AppearanceCell.Font = new System.Drawing.Font("宋体", 10.19469F, System.Drawing.FontStyle.Bold);
            this.bandedGridColumn9.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn9.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumn9.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn9.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bandedGridColumn9.Caption = "五";
            this.bandedGridColumn9.FieldName = "wu";
            this.bandedGridColumn9.Name = "bandedGridColumn9";
            this.bandedGridColumn9.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.bandedGridColumn9.Visible = true;
            this.bandedGridColumn9.Width = 68;
            // 
            // bandedGridColumn10
            // 
            this.bandedGridColumn10.AppearanceCell.Font = new System.Drawing.Font("宋体", 8.920354F);
            this.bandedGridColumn10.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn10.Caption = "五";
            this.bandedGridColumn10.FieldName = "wus";
            this.bandedGridColumn10.Name = "bandedGridColumn10";
            this.bandedGridColumn10.Visible = true;
            this.bandedGridColumn10.Width = 32;
            // 
            // gridBand13
            // 
            this.gridBand13.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(167, 167, 167);
            this.gridBand13.AppearanceHeader.BackColor2 = System.Drawing.Color.FromArgb(167, 167, 167);
            this.gridBand13.AppearanceHeader.BorderColor = System.Drawing.Color.FromArgb(231, 231, 231);
            this.gridBand13.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridBand13.AppearanceHeader.Options.UseBackColor = true;
            this.gridBand13.AppearanceHeader.Options.UseBorderColor = true;
            this.gridBand13.AppearanceHeader.Options.UseFont = true;
            this.gridBand13.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand13.Caption = "星期六";
            this.gridBand13.Columns.Add(this.bandedGridColumn11);
            this.gridBand13.Columns.Add(this.bandedGridColumn12);
            this.gridBand13.MinWidth = 80;
            this.gridBand13.Name = "gridBand13";
            this.gridBand13.VisibleIndex = 5;
            this.gridBand13.Width = 100;
            // 
            // bandedGridColumn11
            // 
            this.bandedGridColumn11.AppearanceCell.Font = new System.Drawing.Font("宋体", 10.19469F, System.Drawing.FontStyle.Bold);
            this.bandedGridColumn11.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn11.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumn11.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn11.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bandedGridColumn11.Caption = "六";
            this.bandedGridColumn11.FieldName = "liu";
            this.bandedGridColumn11.Name = "bandedGridColumn11";
            this.bandedGridColumn11.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.bandedGridColumn11.Visible = true;
            this.bandedGridColumn11.Width = 68;
            // 
            // bandedGridColumn12
            // 
            this.bandedGridColumn12.AppearanceCell.Font = new System.Drawing.Font("宋体", 8.920354F);
            this.bandedGridColumn12.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn12.Caption = "六";
            this.bandedGridColumn12.FieldName = "lius";
            this.bandedGridColumn12.Name = "bandedGridColumn12";
            this.bandedGridColumn12.Visible = true;
            this.bandedGridColumn12.Width = 32;
            // 
            // gridBand14
            // 
            this.gridBand14.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(167, 167, 167);
            this.gridBand14.AppearanceHeader.BackColor2 = System.Drawing.Color.FromArgb(167, 167, 167);
            this.gridBand14.AppearanceHeader.BorderColor = System.Drawing.Color.FromArgb(231, 231, 231);
            this.gridBand14.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridBand14.AppearanceHeader.Options.UseBackColor = true;
            this.gridBand14.AppearanceHeader.Options.UseBorderColor = true;
            this.gridBand14.AppearanceHeader.Options.UseFont = true;
            this.gridBand14.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand14.Caption = "星期日";
            this.gridBand14.Columns.Add(this.bandedGridColumn13);
            this.gridBand14.Columns.Add(this.bandedGridColumn14);
            this.gridBand14.MinWidth = 80;
            this.gridBand14.Name = "gridBand14";
            this.gridBand14.VisibleIndex = 6;
            this.gridBand14.Width = 100;
            // 
            // bandedGridColumn13
            // 
            this.bandedGridColumn13.AppearanceCell.Font = new System.Drawing.Font("宋体", 10.19469F, System.Drawing.FontStyle.Bold);
            this.bandedGridColumn13.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn13.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumn13.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn13.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bandedGridColumn13.Caption = "日";
            this.bandedGridColumn13.FieldName = "qi";
            this.bandedGridColumn13.Name = "bandedGridColumn13";
            this.bandedGridColumn13.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.bandedGridColumn13.Visible = true;
            this.bandedGridColumn13.Width = 69;
            // 
            // bandedGridColumn14
            // 
            this.bandedGridColumn14.AppearanceCell.Font = new System.Drawing.Font("宋体", 8.920354F);
            this.bandedGridColumn14.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn14.Caption = "日";
            this.bandedGridColumn14.FieldName = "qis";
            this.bandedGridColumn14.Name = "bandedGridColumn14";
            this.bandedGridColumn14.Visible = true;
            this.bandedGridColumn14.Width = 31;
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.textEdit3);
            this.panelEx4.Controls.Add(this.label8);
            this.panelEx4.Controls.Add(this.btn_sp_down);
            this.panelEx4.Controls.Add(this.btn_sp_up);
            this.panelEx4.Controls.Add(this.dateEdit1);
            this.panelEx4.Controls.Add(this.mc_shopname2);
            this.panelEx4.Controls.Add(this.label9);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx4.Location = new System.Drawing.Point(0, 26);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(685, 45);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx4.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.Color = System.Drawing.Color.FromArgb(50, 50, 50);
            this.panelEx4.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 402;
            // 
            // textEdit3
            // 
            this.textEdit3.EditValue = "";
            this.textEdit3.Location = new System.Drawing.Point(522, 11);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textEdit3.Properties.Appearance.Options.UseFont = true;
            this.textEdit3.Size = new System.Drawing.Size(157, 24);
            this.textEdit3.TabIndex = 415;
            // 
            // label8
            // 
            this.label8.AutoEllipsis = true;
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(459, 14);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(68, 17);
            this.label8.TabIndex = 414;
            this.label8.Text = "订单定位：";
            // 
            // btn_sp_down
            // 
            this.btn_sp_down.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_sp_down.Appearance.Options.UseFont = true;
            this.btn_sp_down.Location = new System.Drawing.Point(399, 8);
            this.btn_sp_down.Name = "btn_sp_down";
            this.btn_sp_down.Size = new System.Drawing.Size(58, 28);
            this.btn_sp_down.TabIndex = 409;
            this.btn_sp_down.Text = "下一月";
            this.btn_sp_down.Click += new System.EventHandler(this.btn_sp_down_Click);
            // 
            // btn_sp_up
            // 
            this.btn_sp_up.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_sp_up.Appearance.Options.UseFont = true;
            this.btn_sp_up.Location = new System.Drawing.Point(229, 8);
            this.btn_sp_up.Name = "btn_sp_up";
            this.btn_sp_up.Size = new System.Drawing.Size(58, 28);
            this.btn_sp_up.TabIndex = 408;
            this.btn_sp_up.Text = "上一月";
            this.btn_sp_up.Click += new System.EventHandler(this.btn_sp_up_Click);
            // 
            // dateEdit1
            // 
            this.dateEdit1.EditValue = new System.DateTime(2017, 12, 1, 19, 28, 3, 0);
            this.dateEdit1.Location = new System.Drawing.Point(291, 11);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateEdit1.Properties.Appearance.Options.UseFont = true;
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dateEdit1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit1.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dateEdit1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit1.Size = new System.Drawing.Size(102, 24);
            this.dateEdit1.TabIndex = 407;
            // 
            // mc_shopname2
            // 
            this.mc_shopname2.Location = new System.Drawing.Point(55, 11);
            this.mc_shopname2.Name = "mc_shopname2";
            this.mc_shopname2.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mc_shopname2.Properties.Appearance.Options.UseFont = true;
            this.mc_shopname2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mc_shopname2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("shop_name", "门店")});
            this.mc_shopname2.Properties.NullText = "请选择店面";
            this.mc_shopname2.Size = new System.Drawing.Size(168, 24);
            this.mc_shopname2.TabIndex = 406;
            // 
            // label9
            // 
            this.label9.AutoEllipsis = true;
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(6, 14);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 17);
            this.label9.TabIndex = 410;
            this.label9.Text = "选片店：";
            // 
            // gridsp
            // 
            this.gridsp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridsp.Location = new System.Drawing.Point(0, 39);
            this.gridsp.MainView = this.gv_sp;
            this.gridsp.Name = "gridsp";
            this.gridsp.Size = new System.Drawing.Size(695, 761);
            this.gridsp.TabIndex = 444;
            this.gridsp.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_sp});
            // 
            // gv_sp
            // 
            this.gv_sp.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
            this.gv_sp.Appearance.EvenRow.BackColor2 = System.Drawing.Color.White;
            this.gv_sp.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(239, 243, 248);
            this.gv_sp.Appearance.EvenRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gv_sp.Appearance.EvenRow.ForeColor = System.Drawing.Color.FromArgb(5, 51, 51);
            this.gv_sp.Appearance.EvenRow.Options.UseBackColor = true;
            this.gv_sp.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gv_sp.Appearance.EvenRow.Options.UseFont = true;
            this.gv_sp.Appearance.EvenRow.Options.UseForeColor = true;
            this.gv_sp.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(255, 239, 229);
            this.gv_sp.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(255, 239, 229);
            this.gv_sp.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(239, 243, 248);
            this.gv_sp.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gv_sp.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gv_sp.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gv_sp.Appearance.FocusedRow.Options.UseFont = true;
            this.gv_sp.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gv_sp.Appearance.HeaderPanel.Options.UseFont = true;
            this.gv_sp.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.gv_sp.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gv_sp.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(239, 243, 248);
            this.gv_sp.Appearance.OddRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gv_sp.Appearance.OddRow.Options.UseBackColor = true;
            this.gv_sp.Appearance.OddRow.Options.UseBorderColor = true;
            this.gv_sp.Appearance.OddRow.Options.UseFont = true;
            this.gv_sp.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gv_sp.Appearance.Row.Options.UseFont = true;
            this.gv_sp.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
            this.gv_sp.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Silver;
            this.gv_sp.Appearance.SelectedRow.BorderColor = System.Drawing.Color.Silver;
            this.gv_sp.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gv_sp.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gv_sp.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gv_sp.Appearance.SelectedRow.Options.UseFont = true;
            this.gv_sp.ColumnPanelRowHeight = 30;
            this.gv_sp.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn44,
            this.FC,
            this.orderId,
            this.select_order_name,
            this.selectday,
            this.selectTime,
            this.sptstate,
            this.gridColumn45,
            this.targetdate,
            this.bbname,
            this.gridColumn46,
            this.gridColumn47,
            this.gridColumn48,
            this.gridColumn49,
            this.bbsex,
            this.gridColumn50,
            this.gridColumn51,
            this.gridColumn52,
            this.bbithdate,
            this.gridColumn53,
            this.gridColumn54,
            this.gridColumn56,
            this.gridColumn57,
            this.selectman,
            this.gridColumn58,
            this.gridColumn59,
            this.gridColumn60,
            this.gridColumn61,
            this.gridColumn62,
            this.gridColumn63,
            this.gridColumn3,
            this.gridColumn2,
            this.gridColumn1,
            this.spremarks,
            this.spcount,
            this.spbook_photocount,
            this.spImport_photocount,
            this.gridColumn64,
            this.americaneditorman,
            this.gridColumn65,
            this.designerman,
            this.artistman,
            this.qj_getDate,
            this.gridColumn66,
            this.qj_sjgetDate,
            this.qj_renname,
            this.total_money,
            this.payment_money,
            this.gridColumn68,
            this.gridColumn69,
            this.nopayment_money,
            this.allfinishfate});
            this.gv_sp.GridControl = this.gridsp;
            this.gv_sp.Name = "gv_sp";
            this.gv_sp.OptionsBehavior.Editable = false;
            this.gv_sp.OptionsView.ColumnAutoWidth = false;
            this.gv_sp.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gv_sp.OptionsView.EnableAppearanceEvenRow = true;
            this.gv_sp.OptionsView.EnableAppearanceOddRow = true;
            this.gv_sp.OptionsView.ShowGroupPanel = false;
            this.gv_sp.RowHeight = 30;
            this.gv_sp.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gv_sp_CustomDrawRowIndicator);
            this.gv_sp.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gv_sp_CustomColumnDisplayText);
            // 
            // gridColumn44
            // 
            this.gridColumn44.Caption = "选片店面";
            this.gridColumn44.FieldName = "shop_name";
            this.gridColumn44.Name = "gridColumn44";
            this.gridColumn44.Visible = true;
            this.gridColumn44.VisibleIndex = 0;
            this.gridColumn44.Width = 100;
            // 
            // FC
            // 
            this.FC.AppearanceCell.Options.UseTextOptions = true;
            this.FC.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FC.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.FC.Caption = "服次";
            this.FC.FieldName = "currentfc";
            this.FC.Name = "FC";
            this.FC.Visible = true;
            this.FC.VisibleIndex = 1;
            // 
            // orderId
            // 
            this.orderId.Caption = "订单编号";
            this.orderId.FieldName = "orderId";
            this.orderId.Name = "orderId";
            this.orderId.Visible = true;
            this.orderId.VisibleIndex = 2;
            this.orderId.Width = 100;
            // 
            // select_order_name
            // 
            this.select_order_name.Caption = "选片类型";
            this.select_order_name.FieldName = "select_order_name";
            this.select_order_name.Name = "select_order_name";
            this.select_order_name.Visible = true;
            this.select_order_name.VisibleIndex = 3;
            this.select_order_name.Width = 100;
            // 
            // selectday
            // 
            this.selectday.Caption = "选片日期";
            this.selectday.FieldName = "selectday";
            this.selectday.Name = "selectday";
            this.selectday.Visible = true;
            this.selectday.VisibleIndex = 4;
            this.selectday.Width = 100;
            // 
            // selectTime
            // 
            this.selectTime.Caption = "选片时间";
            this.selectTime.FieldName = "selectTime";
            this.selectTime.Name = "selectTime";
            this.selectTime.Visible = true;
            this.selectTime.VisibleIndex = 5;
            this.selectTime.Width = 100;
            // 
            // sptstate
            // 
            this.sptstate.Caption = "选片状态";
            this.sptstate.FieldName = "sptstate";
            this.sptstate.Name = "sptstate";
            this.sptstate.Visible = true;
            this.sptstate.VisibleIndex = 6;
            this.sptstate.Width = 100;
            // 
            // gridColumn45
            // 
            this.gridColumn45.Caption = "拍照店面";
            this.gridColumn45.FieldName = "photo_shop_name";
            this.gridColumn45.Name = "gridColumn45";
            this.gridColumn45.Visible = true;
            this.gridColumn45.VisibleIndex = 7;
            this.gridColumn45.Width = 110;
            // 
            // targetdate
            // 
            this.targetdate.Caption = "订单日期";
            this.targetdate.FieldName = "targetdate";
            this.targetdate.Name = "targetdate";
            this.targetdate.Visible = true;
            this.targetdate.VisibleIndex = 8;
            this.targetdate.Width = 100;
            // 
            // bbname
            // 
            this.bbname.Caption = "宝宝姓名";
            this.bbname.FieldName = "bbname";
            this.bbname.Name = "bbname";
            this.bbname.Visible = true;
            this.bbname.VisibleIndex = 9;
            // 
            // gridColumn46
            // 
            this.gridColumn46.Caption = "妈妈姓名";
            this.gridColumn46.FieldName = "wname";
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 10;
            this.gridColumn46.Width = 110;
            // 
            // gridColumn47
            // 
            this.gridColumn47.Caption = "爸爸姓名";
            this.gridColumn47.FieldName = "mname";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 11;
            this.gridColumn47.Width = 110;
            // 
            // gridColumn48
            // 
            this.gridColumn48.Caption = "妈妈手机";
            this.gridColumn48.FieldName = "wphone";
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.Visible = true;
            this.gridColumn48.VisibleIndex = 13;
            this.gridColumn48.Width = 110;
            // 
            // gridColumn49
            // 
            this.gridColumn49.Caption = "爸爸手机";
            this.gridColumn49.FieldName = "mphone";
            this.gridColumn49.Name = "gridColumn49";
            this.gridColumn49.Visible = true;
            this.gridColumn49.VisibleIndex = 12;
            this.gridColumn49.Width = 110;
            // 
            // bbsex
            // 
            this.bbsex.Caption = "宝宝性别";
            this.bbsex.FieldName = "bbsex";
            this.bbsex.Name = "bbsex";
            this.bbsex.Visible = true;
            this.bbsex.VisibleIndex = 14;
            // 
            // gridColumn50
            // 
            this.gridColumn50.Caption = "客户分区";
            this.gridColumn50.FieldName = "area";
            this.gridColumn50.Name = "gridColumn50";
            this.gridColumn50.Visible = true;
            this.gridColumn50.VisibleIndex = 15;
            this.gridColumn50.Width = 100;
            // 
            // gridColumn51
            // 
            this.gridColumn51.Caption = "门市销售";
            this.gridColumn51.FieldName = "storeconsuitant1";
            this.gridColumn51.Name = "gridColumn51";
            this.gridColumn51.Visible = true;
            this.gridColumn51.VisibleIndex = 16;
            // 
            // gridColumn52
            // 
            this.gridColumn52.Caption = "网销门市";
            this.gridColumn52.FieldName = "storeconsuitant2";
            this.gridColumn52.Name = "gridColumn52";
            this.gridColumn52.Visible = true;
            this.gridColumn52.VisibleIndex = 17;
            // 
            // bbithdate
            // 
            this.bbithdate.Caption = "宝宝生日";
            this.bbithdate.FieldName = "bbithdate";
            this.bbithdate.Name = "bbithdate";
            this.bbithdate.Visible = true;
            this.bbithdate.VisibleIndex = 19;
            // 
            // gridColumn53
            // 
            this.gridColumn53.Caption = "拍照日期";
            this.gridColumn53.FieldName = "photodate";
            this.gridColumn53.Name = "gridColumn53";
            this.gridColumn53.Visible = true;
            this.gridColumn53.VisibleIndex = 18;
            // 
            // gridColumn54
            // 
            this.gridColumn54.Caption = "拍照状态";
            this.gridColumn54.FieldName = "photostate";
            this.gridColumn54.Name = "gridColumn54";
            this.gridColumn54.Visible = true;
            this.gridColumn54.VisibleIndex = 20;
            this.gridColumn54.Width = 100;
            // 
            // gridColumn56
            // 
            this.gridColumn56.Caption = "摄影师";
            this.gridColumn56.FieldName = "cameraman";
            this.gridColumn56.Name = "gridColumn56";
            this.gridColumn56.Visible = true;
            this.gridColumn56.VisibleIndex = 22;
            this.gridColumn56.Width = 110;
            // 
            // gridColumn57
            // 
            this.gridColumn57.Caption = "化妆师";
            this.gridColumn57.FieldName = "dresser";
            this.gridColumn57.Name = "gridColumn57";
            this.gridColumn57.Visible = true;
            this.gridColumn57.VisibleIndex = 23;
            this.gridColumn57.Width = 110;
            // 
            // selectman
            // 
            this.selectman.Caption = "选片师";
            this.selectman.FieldName = "selectman";
            this.selectman.Name = "selectman";
            this.selectman.Visible = true;
            this.selectman.VisibleIndex = 21;
            this.selectman.Width = 100;
            // 
            // gridColumn58
            // 
            this.gridColumn58.Caption = "选片完成日期";
            this.gridColumn58.FieldName = "sptend_day";
            this.gridColumn58.Name = "gridColumn58";
            this.gridColumn58.Visible = true;
            this.gridColumn58.VisibleIndex = 24;
            this.gridColumn58.Width = 100;
            // 
            // gridColumn59
            // 
            this.gridColumn59.Caption = "看版日期";
            this.gridColumn59.FieldName = "kanbanriqi";
            this.gridColumn59.Name = "gridColumn59";
            this.gridColumn59.Visible = true;
            this.gridColumn59.VisibleIndex = 25;
            this.gridColumn59.Width = 100;
            // 
            // gridColumn60
            // 
            this.gridColumn60.Caption = "看版时间";
            this.gridColumn60.FieldName = "kanbanshijian";
            this.gridColumn60.Name = "gridColumn60";
            this.gridColumn60.Visible = true;
            this.gridColumn60.VisibleIndex = 26;
            this.gridColumn60.Width = 100;
            // 
            // gridColumn61
            // 
            this.gridColumn61.Caption = "看版师";
            this.gridColumn61.FieldName = "kanbanshi";
            this.gridColumn61.Name = "gridColumn61";
            this.gridColumn61.Visible = true;
            this.gridColumn61.VisibleIndex = 27;
            this.gridColumn61.Width = 100;
            // 
            // gridColumn62
            // 
            this.gridColumn62.Caption = "看版状态";
            this.gridColumn62.FieldName = "kanbanstate";
            this.gridColumn62.Name = "gridColumn62";
            this.gridColumn62.Visible = true;
            this.gridColumn62.VisibleIndex = 28;
            this.gridColumn62.Width = 100;
            // 
            // gridColumn63
            // 
            this.gridColumn63.Caption = "看版完成日";
            this.gridColumn63.FieldName = "kanbanendday";
            this.gridColumn63.Name = "gridColumn63";
            this.gridColumn63.Visible = true;
            this.gridColumn63.VisibleIndex = 29;
            this.gridColumn63.Width = 100;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "选片通知日";
            this.gridColumn3.FieldName = "spnoticeman";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 30;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "通知时间";
            this.gridColumn2.FieldName = "spnoticetime";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 32;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "通知人";
            this.gridColumn1.FieldName = "spnoticetime";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 34;
            // 
            // spremarks
            // 
            this.spremarks.Caption = "选片备注";
            this.spremarks.FieldName = "spremarks";
            this.spremarks.Name = "spremarks";
            this.spremarks.Visible = true;
            this.spremarks.VisibleIndex = 31;
            this.spremarks.Width = 100;
            // 
            // spcount
            // 
            this.spcount.Caption = "选片张数";
            this.spcount.FieldName = "spcount";
            this.spcount.Name = "spcount";
            this.spcount.Visible = true;
            this.spcount.VisibleIndex = 33;
            this.spcount.Width = 100;
            // 
            // spbook_photocount
            // 
            this.spbook_photocount.Caption = "入册张数";
            this.spbook_photocount.FieldName = "spbook_photocount";
            this.spbook_photocount.Name = "spbook_photocount";
            this.spbook_photocount.Visible = true;
            this.spbook_photocount.VisibleIndex = 35;
            this.spbook_photocount.Width = 100;
            // 
            // spImport_photocount
            // 
            this.spImport_photocount.Caption = "导片张数";
            this.spImport_photocount.FieldName = "spImport_photocount";
            this.spImport_photocount.Name = "spImport_photocount";
            this.spImport_photocount.Visible = true;
            this.spImport_photocount.VisibleIndex = 36;
            this.spImport_photocount.Width = 100;
            // 
            // gridColumn64
            // 
            this.gridColumn64.Caption = "样前调色";
            this.gridColumn64.FieldName = "yqtiaoseman";
            this.gridColumn64.Name = "gridColumn64";
            this.gridColumn64.Visible = true;
            this.gridColumn64.VisibleIndex = 37;
            // 
            // americaneditorman
            // 
            this.americaneditorman.Caption = "样前美编师";
            this.americaneditorman.FieldName = "americaneditorman";
            this.americaneditorman.Name = "americaneditorman";
            this.americaneditorman.Visible = true;
            this.americaneditorman.VisibleIndex = 38;
            this.americaneditorman.Width = 100;
            // 
            // gridColumn65
            // 
            this.gridColumn65.Caption = "样后精修";
            this.gridColumn65.FieldName = "yhjxman";
            this.gridColumn65.Name = "gridColumn65";
            this.gridColumn65.Visible = true;
            this.gridColumn65.VisibleIndex = 39;
            // 
            // designerman
            // 
            this.designerman.Caption = "样后设计师";
            this.designerman.FieldName = "designerman";
            this.designerman.Name = "designerman";
            this.designerman.Visible = true;
            this.designerman.VisibleIndex = 40;
            this.designerman.Width = 100;
            // 
            // artistman
            // 
            this.artistman.Caption = "相册排版";
            this.artistman.FieldName = "artistman";
            this.artistman.Name = "artistman";
            this.artistman.Visible = true;
            this.artistman.VisibleIndex = 41;
            this.artistman.Width = 100;
            // 
            // qj_getDate
            // 
            this.qj_getDate.Caption = "预约取件日";
            this.qj_getDate.DisplayFormat.FormatString = "yyyyMMdd";
            this.qj_getDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.qj_getDate.FieldName = "qj_getDate";
            this.qj_getDate.Name = "qj_getDate";
            this.qj_getDate.Visible = true;
            this.qj_getDate.VisibleIndex = 42;
            this.qj_getDate.Width = 100;
            // 
            // gridColumn66
            // 
            this.gridColumn66.Caption = "取件点";
            this.gridColumn66.FieldName = "take_takaddress";
            this.gridColumn66.Name = "gridColumn66";
            this.gridColumn66.Visible = true;
            this.gridColumn66.VisibleIndex = 43;
            this.gridColumn66.Width = 100;
            // 
            // qj_sjgetDate
            // 
            this.qj_sjgetDate.Caption = "实际取件日";
            this.qj_sjgetDate.FieldName = "qj_sjgetDate";
            this.qj_sjgetDate.Name = "qj_sjgetDate";
            this.qj_sjgetDate.Visible = true;
            this.qj_sjgetDate.VisibleIndex = 44;
            this.qj_sjgetDate.Width = 90;
            // 
            // qj_renname
            // 
            this.qj_renname.Caption = "取件人";
            this.qj_renname.FieldName = "qj_renname";
            this.qj_renname.Name = "qj_renname";
            this.qj_renname.Visible = true;
            this.qj_renname.VisibleIndex = 45;
            // 
            // total_money
            // 
            this.total_money.Caption = "订单总金额";
            this.total_money.FieldName = "total_money";
            this.total_money.Name = "total_money";
            this.total_money.Visible = true;
            this.total_money.VisibleIndex = 46;
            this.total_money.Width = 100;
            // 
            // payment_money
            // 
            this.payment_money.Caption = "订单已付";
            this.payment_money.FieldName = "payment_money";
            this.payment_money.Name = "payment_money";
            this.payment_money.Visible = true;
            this.payment_money.VisibleIndex = 47;
            this.payment_money.Width = 100;
            // 
            // gridColumn68
            // 
            this.gridColumn68.Caption = "一销金额";
            this.gridColumn68.FieldName = "bargain_money";
            this.gridColumn68.Name = "gridColumn68";
            this.gridColumn68.Visible = true;
            this.gridColumn68.VisibleIndex = 48;
            this.gridColumn68.Width = 100;
            // 
            // gridColumn69
            // 
            this.gridColumn69.Caption = "二销金额";
            this.gridColumn69.FieldName = "supplementary_money";
            this.gridColumn69.Name = "gridColumn69";
            this.gridColumn69.Visible = true;
            this.gridColumn69.VisibleIndex = 49;
            this.gridColumn69.Width = 100;
            // 
            // nopayment_money
            // 
            this.nopayment_money.Caption = "订单欠款";
            this.nopayment_money.FieldName = "nopayment_money";
            this.nopayment_money.Name = "nopayment_money";
            this.nopayment_money.Visible = true;
            this.nopayment_money.VisibleIndex = 50;
            this.nopayment_money.Width = 100;
            // 
            // allfinishfate
            // 
            this.allfinishfate.Caption = "订单完成日";
            this.allfinishfate.FieldName = "allfinishfate";
            this.allfinishfate.Name = "allfinishfate";
            this.allfinishfate.Visible = true;
            this.allfinishfate.VisibleIndex = 51;
            this.allfinishfate.Width = 100;
            // 
            // Frm_NewSpPaichengTable
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.gridsp);
            this.Controls.Add(this.expandablePanel1);
            this.Controls.Add(this.panelEx1);
            this.Name = "Frm_NewSpPaichengTable";
            this.Size = new System.Drawing.Size(1380, 800);
            this.Load += new System.EventHandler(this.Frm_NewSpPaichengTable_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mc_shopname1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_area.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_datatype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_order.Properties)).EndInit();
            this.expandablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_pcinfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCalendar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_calendar)).EndInit();
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mc_shopname2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridsp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_sp)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
