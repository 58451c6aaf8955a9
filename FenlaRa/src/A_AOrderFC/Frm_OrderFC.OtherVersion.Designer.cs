namespace FenlaRa.A_AOrderFC {
	public partial class Frm_OrderFC : DorvaTixControls.Frm_Layer {
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_OrderFC));
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.txt_tzremarks = new MetroFramework.Controls.MetroTextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.txt_fcdhcount = new DevExpress.XtraEditors.TextEdit();
			this.label19 = new System.Windows.Forms.Label();
			this.std_qjday = new DorvaTixControls.SxStdDataEdit();
			this.std_photoendday = new DorvaTixControls.SxStdDataEdit();
			this.label21 = new System.Windows.Forms.Label();
			this.std_phototime = new DorvaTixControls.SxStdDataEdit();
			this.cm_huazhuangzhuli = new DevExpress.XtraEditors.LookUpEdit();
			this.cm_sheyingzhuli = new DevExpress.XtraEditors.LookUpEdit();
			this.label57 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.std_photoday = new DorvaTixControls.SxStdDataEdit();
			this.cmd_photostate = new DevExpress.XtraEditors.LookUpEdit();
			this.label14 = new System.Windows.Forms.Label();
			this.cm_sheying = new DevExpress.XtraEditors.LookUpEdit();
			this.cm_phototype = new DevExpress.XtraEditors.LookUpEdit();
			this.label20 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.cm_huangzhuang = new DevExpress.XtraEditors.LookUpEdit();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.cm_tongzhistaff = new DevExpress.XtraEditors.LookUpEdit();
			this.label52 = new System.Windows.Forms.Label();
			this.label53 = new System.Windows.Forms.Label();
			this.cm_shop = new DevExpress.XtraEditors.LookUpEdit();
			this.label51 = new System.Windows.Forms.Label();
			this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.panel6 = new System.Windows.Forms.Panel();
			this.txt_Sordername = new DevExpress.XtraEditors.LookUpEdit();
			this.txt_sptime = new DevExpress.XtraEditors.TextEdit();
			this.txt_kbtime = new DevExpress.XtraEditors.TextEdit();
			this.std_kanbanday = new DorvaTixControls.SxStdDataEdit();
			this.txt_kbendday = new DevExpress.XtraEditors.TextEdit();
			this.super_selectday = new DorvaTixControls.SxStdDataEdit();
			this.label39 = new System.Windows.Forms.Label();
			this.label55 = new System.Windows.Forms.Label();
			this.label36 = new System.Windows.Forms.Label();
			this.cm_kbman = new DevExpress.XtraEditors.LookUpEdit();
			this.cm_kbstate = new DevExpress.XtraEditors.LookUpEdit();
			this.label58 = new System.Windows.Forms.Label();
			this.label62 = new System.Windows.Forms.Label();
			this.label74 = new System.Windows.Forms.Label();
			this.label80 = new System.Windows.Forms.Label();
			this.cm_yqtiaose = new DevExpress.XtraEditors.LookUpEdit();
			this.label73 = new System.Windows.Forms.Label();
			this.cm_yhjingxiu = new DevExpress.XtraEditors.LookUpEdit();
			this.label32 = new System.Windows.Forms.Label();
			this.cm_yhxcpb = new DevExpress.XtraEditors.LookUpEdit();
			this.cm_yqmeibian = new DevExpress.XtraEditors.LookUpEdit();
			this.cm_yhsheji = new DevExpress.XtraEditors.LookUpEdit();
			this.label70 = new System.Windows.Forms.Label();
			this.label71 = new System.Windows.Forms.Label();
			this.label72 = new System.Windows.Forms.Label();
			this.txt_spremarks = new MetroFramework.Controls.MetroTextBox();
			this.cm_sptzstaff = new DevExpress.XtraEditors.LookUpEdit();
			this.label54 = new System.Windows.Forms.Label();
			this.std_xptongzhiri = new DorvaTixControls.SxStdDataEdit();
			this.cm_sptzstate = new DevExpress.XtraEditors.LookUpEdit();
			this.label49 = new System.Windows.Forms.Label();
			this.label50 = new System.Windows.Forms.Label();
			this.label48 = new System.Windows.Forms.Label();
			this.txt_spbookcount = new DevExpress.XtraEditors.TextEdit();
			this.txt_spcount = new DevExpress.XtraEditors.TextEdit();
			this.txt_spImportcount = new DevExpress.XtraEditors.TextEdit();
			this.label45 = new System.Windows.Forms.Label();
			this.label46 = new System.Windows.Forms.Label();
			this.label47 = new System.Windows.Forms.Label();
			this.look_sproom = new DevExpress.XtraEditors.LookUpEdit();
			this.label44 = new System.Windows.Forms.Label();
			this.txt_spendday = new DevExpress.XtraEditors.TextEdit();
			this.label37 = new System.Windows.Forms.Label();
			this.look_selectman = new DevExpress.XtraEditors.LookUpEdit();
			this.look_sptstate = new DevExpress.XtraEditors.LookUpEdit();
			this.label35 = new System.Windows.Forms.Label();
			this.label38 = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.cm_sp_shopname = new DevExpress.XtraEditors.LookUpEdit();
			this.label33 = new System.Windows.Forms.Label();
			this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
			this.gridsp = new DevExpress.XtraGrid.GridControl();
			this.gv_sp_photolist = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.repositoryItemMemoEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			this.repositoryItemPopupContainerEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
			this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.repositoryItemLookUpEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.repositoryItemLookUpEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.repositoryItemLookUpEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.repositoryItemLookUpEdit12 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryItemTextEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryItemLookUpEdit25 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.repositoryItemTextEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryItemTextEdit22 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryItemTextEdit23 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryItemPopupContainerEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
			this.repositoryItemLookUpEdit26 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.tableLayoutPanel2.SuspendLayout();
			this.panel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txt_fcdhcount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cm_huazhuangzhuli.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cm_sheyingzhuli.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmd_photostate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cm_sheying.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cm_phototype.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cm_huangzhuang.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cm_tongzhistaff.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cm_shop.Properties)).BeginInit();
			this.xtraTabPage2.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.panel6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txt_Sordername.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_sptime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_kbtime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_kbendday.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cm_kbman.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cm_kbstate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cm_yqtiaose.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cm_yhjingxiu.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cm_yhxcpb.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cm_yqmeibian.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cm_yhsheji.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cm_sptzstaff.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cm_sptzstate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_spbookcount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_spcount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_spImportcount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.look_sproom.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_spendday.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.look_selectman.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.look_sptstate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cm_sp_shopname.Properties)).BeginInit();
			this.panelEx2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridsp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gv_sp_photolist)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit25)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit26)).BeginInit();
			this.SuspendLayout();
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 2;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.Controls.Add(this.panel4, 1, 1);
			this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 2;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(1100, 613);
			this.tableLayoutPanel2.TabIndex = 182;
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.txt_tzremarks);
			this.panel4.Controls.Add(this.label15);
			this.panel4.Controls.Add(this.txt_fcdhcount);
			this.panel4.Controls.Add(this.label19);
			this.panel4.Controls.Add(this.std_qjday);
			this.panel4.Controls.Add(this.std_photoendday);
			this.panel4.Controls.Add(this.label21);
			this.panel4.Controls.Add(this.std_phototime);
			this.panel4.Controls.Add(this.cm_huazhuangzhuli);
			this.panel4.Controls.Add(this.cm_sheyingzhuli);
			this.panel4.Controls.Add(this.label57);
			this.panel4.Controls.Add(this.label16);
			this.panel4.Controls.Add(this.std_photoday);
			this.panel4.Controls.Add(this.cmd_photostate);
			this.panel4.Controls.Add(this.label14);
			this.panel4.Controls.Add(this.cm_sheying);
			this.panel4.Controls.Add(this.cm_phototype);
			this.panel4.Controls.Add(this.label20);
			this.panel4.Controls.Add(this.label18);
			this.panel4.Controls.Add(this.cm_huangzhuang);
			this.panel4.Controls.Add(this.label2);
			this.panel4.Controls.Add(this.label3);
			this.panel4.Controls.Add(this.label12);
			this.panel4.Controls.Add(this.label13);
			this.panel4.Controls.Add(this.cm_tongzhistaff);
			this.panel4.Controls.Add(this.label52);
			this.panel4.Controls.Add(this.label53);
			this.panel4.Controls.Add(this.cm_shop);
			this.panel4.Controls.Add(this.label51);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel4.Location = new System.Drawing.Point(553, 247);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(1077, 361);
			this.panel4.TabIndex = 182;
			// 
			// txt_tzremarks
			// 
			// 
			// 
			// 
			this.txt_tzremarks.CustomButton.Image = null;
			this.txt_tzremarks.CustomButton.Location = new System.Drawing.Point(852, 1);
			this.txt_tzremarks.CustomButton.Name = "";
			this.txt_tzremarks.CustomButton.Size = new System.Drawing.Size(33, 33);
			this.txt_tzremarks.CustomButton.Style = MetroFramework.MetroColorStyle.Orange;
			this.txt_tzremarks.CustomButton.TabIndex = 1;
			this.txt_tzremarks.CustomButton.Theme = MetroFramework.MetroThemeStyle.Dark;
			this.txt_tzremarks.CustomButton.UseSelectable = true;
			this.txt_tzremarks.CustomButton.Visible = false;
			this.txt_tzremarks.Lines = new string[0];
			this.txt_tzremarks.Location = new System.Drawing.Point(59, 126);
			this.txt_tzremarks.MaxLength = 32767;
			this.txt_tzremarks.Multiline = true;
			this.txt_tzremarks.Name = "txt_tzremarks";
			this.txt_tzremarks.PasswordChar = '\0';
			this.txt_tzremarks.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txt_tzremarks.SelectedText = "";
			this.txt_tzremarks.SelectionLength = 0;
			this.txt_tzremarks.SelectionStart = 0;
			this.txt_tzremarks.ShortcutsEnabled = true;
			this.txt_tzremarks.Size = new System.Drawing.Size(886, 35);
			this.txt_tzremarks.TabIndex = 584;
			this.txt_tzremarks.UseSelectable = true;
			this.txt_tzremarks.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
			this.txt_tzremarks.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label15.Location = new System.Drawing.Point(-1, 129);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(68, 17);
			this.label15.TabIndex = 581;
			this.label15.Text = "拍摄备注：";
			// 
			// txt_fcdhcount
			// 
			this.txt_fcdhcount.EditValue = "";
			this.txt_fcdhcount.Location = new System.Drawing.Point(59, 92);
			this.txt_fcdhcount.Name = "txt_fcdhcount";
			this.txt_fcdhcount.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txt_fcdhcount.Properties.Appearance.Options.UseFont = true;
			this.txt_fcdhcount.Properties.Mask.EditMask = "[0-9]*";
			this.txt_fcdhcount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txt_fcdhcount.Size = new System.Drawing.Size(108, 24);
			this.txt_fcdhcount.TabIndex = 579;
			// 
			// std_qjday
			// 
			this.std_qjday.BackColor = System.Drawing.Color.White;
			this.std_qjday.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.std_qjday.Location = new System.Drawing.Point(820, 92);
			this.std_qjday.Name = "std_qjday";
			this.std_qjday.ReadOnly = false;
			this.std_qjday.ShowVisible = true;
			this.std_qjday.Size = new System.Drawing.Size(114, 26);
			this.std_qjday.TabIndex = 578;
			// 
			// std_photoendday
			// 
			this.std_photoendday.BackColor = System.Drawing.Color.White;
			this.std_photoendday.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.std_photoendday.Location = new System.Drawing.Point(414, 92);
			this.std_photoendday.Name = "std_photoendday";
			this.std_photoendday.ReadOnly = false;
			this.std_photoendday.ShowVisible = true;
			this.std_photoendday.Size = new System.Drawing.Size(108, 26);
			this.std_photoendday.TabIndex = 577;
			// 
			// std_phototime
			// 
			this.std_phototime.BackColor = System.Drawing.Color.White;
			this.std_phototime.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.std_phototime.Location = new System.Drawing.Point(722, 58);
			this.std_phototime.Name = "std_phototime";
			this.std_phototime.ReadOnly = false;
			this.std_phototime.ShowVisible = true;
			this.std_phototime.Size = new System.Drawing.Size(106, 26);
			this.std_phototime.TabIndex = 575;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label18.Location = new System.Drawing.Point(511, 95);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(68, 17);
			this.label18.TabIndex = 476;
			this.label18.Text = "家       人：";
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label19.Location = new System.Drawing.Point(-1, 95);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(68, 17);
			this.label19.TabIndex = 496;
			this.label19.Text = "服装套数：";
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label21.Location = new System.Drawing.Point(526, 115);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(68, 17);
			this.label21.TabIndex = 495;
			this.label21.Text = "拍照张数：";
			// 
			// cm_huazhuangzhuli
			// 
			this.cm_huazhuangzhuli.Location = new System.Drawing.Point(764, 78);
			this.cm_huazhuangzhuli.Name = "cm_huazhuangzhuli";
			this.cm_huazhuangzhuli.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cm_huazhuangzhuli.Properties.Appearance.Options.UseFont = true;
			this.cm_huazhuangzhuli.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cm_huazhuangzhuli.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "化妆助理")});
			this.cm_huazhuangzhuli.Properties.NullText = "";
			this.cm_huazhuangzhuli.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			this.cm_huazhuangzhuli.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cm_huazhuangzhuli.Size = new System.Drawing.Size(112, 24);
			this.cm_huazhuangzhuli.TabIndex = 485;
			this.cm_huazhuangzhuli.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cm_sheying_KeyDown);
			// 
			// cm_sheyingzhuli
			// 
			this.cm_sheyingzhuli.Location = new System.Drawing.Point(587, 78);
			this.cm_sheyingzhuli.Name = "cm_sheyingzhuli";
			this.cm_sheyingzhuli.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cm_sheyingzhuli.Properties.Appearance.Options.UseFont = true;
			this.cm_sheyingzhuli.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cm_sheyingzhuli.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "摄影助理")});
			this.cm_sheyingzhuli.Properties.NullText = "";
			this.cm_sheyingzhuli.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			this.cm_sheyingzhuli.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cm_sheyingzhuli.Size = new System.Drawing.Size(112, 24);
			this.cm_sheyingzhuli.TabIndex = 479;
			this.cm_sheyingzhuli.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cm_sheying_KeyDown);
			// 
			// label57
			// 
			this.label57.AutoSize = true;
			this.label57.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label57.Location = new System.Drawing.Point(703, 80);
			this.label57.Name = "label57";
			this.label57.Size = new System.Drawing.Size(68, 17);
			this.label57.TabIndex = 486;
			this.label57.Text = "化妆助理：";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label16.Location = new System.Drawing.Point(526, 80);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(68, 17);
			this.label16.TabIndex = 480;
			this.label16.Text = "摄影助理：";
			// 
			// std_photoday
			// 
			this.std_photoday.BackColor = System.Drawing.Color.White;
			this.std_photoday.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.std_photoday.Location = new System.Drawing.Point(235, 46);
			this.std_photoday.Name = "std_photoday";
			this.std_photoday.ReadOnly = false;
			this.std_photoday.ShowVisible = true;
			this.std_photoday.Size = new System.Drawing.Size(112, 26);
			this.std_photoday.TabIndex = 478;
			// 
			// cmd_photostate
			// 
			this.cmd_photostate.Location = new System.Drawing.Point(587, 46);
			this.cmd_photostate.Name = "cmd_photostate";
			this.cmd_photostate.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cmd_photostate.Properties.Appearance.Options.UseFont = true;
			this.cmd_photostate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmd_photostate.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value", "拍摄状态")});
			this.cmd_photostate.Properties.NullText = " ";
			this.cmd_photostate.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			this.cmd_photostate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cmd_photostate.Size = new System.Drawing.Size(112, 24);
			this.cmd_photostate.TabIndex = 468;
			this.cmd_photostate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cm_sheying_KeyDown);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label14.ForeColor = System.Drawing.Color.Red;
			this.label14.Location = new System.Drawing.Point(526, 49);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(68, 17);
			this.label14.TabIndex = 477;
			this.label14.Text = "拍摄状态：";
			// 
			// cm_sheying
			// 
			this.cm_sheying.Location = new System.Drawing.Point(764, 46);
			this.cm_sheying.Name = "cm_sheying";
			this.cm_sheying.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cm_sheying.Properties.Appearance.Options.UseFont = true;
			this.cm_sheying.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cm_sheying.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "摄影师")});
			this.cm_sheying.Properties.NullText = " ";
			this.cm_sheying.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			this.cm_sheying.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cm_sheying.Size = new System.Drawing.Size(112, 24);
			this.cm_sheying.TabIndex = 469;
			this.cm_sheying.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cm_sheying_KeyDown);
			// 
			// cm_phototype
			// 
			this.cm_phototype.Location = new System.Drawing.Point(62, 46);
			this.cm_phototype.Name = "cm_phototype";
			this.cm_phototype.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cm_phototype.Properties.Appearance.Options.UseFont = true;
			this.cm_phototype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cm_phototype.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("phototype", "拍照类型")});
			this.cm_phototype.Properties.NullText = " ";
			this.cm_phototype.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			this.cm_phototype.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cm_phototype.Size = new System.Drawing.Size(112, 24);
			this.cm_phototype.TabIndex = 466;
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label20.ForeColor = System.Drawing.Color.Red;
			this.label20.Location = new System.Drawing.Point(351, 49);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(68, 17);
			this.label20.TabIndex = 475;
			this.label20.Text = "拍照时间：";
			// 
			// cm_huangzhuang
			// 
			this.cm_huangzhuang.Location = new System.Drawing.Point(62, 80);
			this.cm_huangzhuang.Name = "cm_huangzhuang";
			this.cm_huangzhuang.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cm_huangzhuang.Properties.Appearance.Options.UseFont = true;
			this.cm_huangzhuang.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cm_huangzhuang.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "化妆师")});
			this.cm_huangzhuang.Properties.NullText = " ";
			this.cm_huangzhuang.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			this.cm_huangzhuang.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cm_huangzhuang.Size = new System.Drawing.Size(112, 24);
			this.cm_huangzhuang.TabIndex = 470;
			this.cm_huangzhuang.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cm_sheying_KeyDown);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label2.ForeColor = System.Drawing.Color.Red;
			this.label2.Location = new System.Drawing.Point(2, 49);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(68, 17);
			this.label2.TabIndex = 474;
			this.label2.Text = "拍照类型：";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label3.ForeColor = System.Drawing.Color.Red;
			this.label3.Location = new System.Drawing.Point(174, 49);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(68, 17);
			this.label3.TabIndex = 473;
			this.label3.Text = "拍照日期：";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label12.Location = new System.Drawing.Point(3, 83);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(68, 17);
			this.label12.TabIndex = 472;
			this.label12.Text = "化 妆 师 ：";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label13.ForeColor = System.Drawing.Color.Red;
			this.label13.Location = new System.Drawing.Point(703, 49);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(68, 17);
			this.label13.TabIndex = 471;
			this.label13.Text = "摄 影 师 ：";
			// 
			// cm_tongzhistaff
			// 
			this.cm_tongzhistaff.Location = new System.Drawing.Point(587, 11);
			this.cm_tongzhistaff.Name = "cm_tongzhistaff";
			this.cm_tongzhistaff.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cm_tongzhistaff.Properties.Appearance.Options.UseFont = true;
			this.cm_tongzhistaff.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cm_tongzhistaff.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "沟通人员")});
			this.cm_tongzhistaff.Properties.NullText = "";
			this.cm_tongzhistaff.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			this.cm_tongzhistaff.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cm_tongzhistaff.Size = new System.Drawing.Size(112, 24);
			this.cm_tongzhistaff.TabIndex = 402;
			this.cm_tongzhistaff.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cm_sheying_KeyDown);
			// 
			// label52
			// 
			this.label52.AutoSize = true;
			this.label52.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label52.Location = new System.Drawing.Point(351, 13);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(68, 17);
			this.label52.TabIndex = 405;
			this.label52.Text = "通知日期：";
			// 
			// label53
			// 
			this.label53.AutoSize = true;
			this.label53.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label53.Location = new System.Drawing.Point(526, 13);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(68, 17);
			this.label53.TabIndex = 404;
			this.label53.Text = "通知人员：";
			// 
			// cm_shop
			// 
			this.cm_shop.Location = new System.Drawing.Point(62, 11);
			this.cm_shop.Name = "cm_shop";
			this.cm_shop.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.cm_shop.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cm_shop.Properties.Appearance.Options.UseFont = true;
			this.cm_shop.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cm_shop.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("shop_name", "服务店面")});
			this.cm_shop.Properties.NullText = "--服务店面--";
			this.cm_shop.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			this.cm_shop.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cm_shop.Size = new System.Drawing.Size(285, 24);
			this.cm_shop.TabIndex = 399;
			// 
			// label51
			// 
			this.label51.AutoSize = true;
			this.label51.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label51.Location = new System.Drawing.Point(1, 13);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(68, 17);
			this.label51.TabIndex = 401;
			this.label51.Text = "服务店面：";
			// 
			// xtraTabPage2
			// 
			this.xtraTabPage2.Controls.Add(this.tableLayoutPanel3);
			this.xtraTabPage2.Name = "xtraTabPage2";
			this.xtraTabPage2.Padding = new System.Windows.Forms.Padding(2);
			this.xtraTabPage2.Size = new System.Drawing.Size(1096, 613);
			this.xtraTabPage2.Text = "   选片订单   ";
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.ColumnCount = 1;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel3.Controls.Add(this.panel6, 0, 1);
			this.tableLayoutPanel3.Controls.Add(this.gridsp, 0, 0);
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel3.Location = new System.Drawing.Point(2, 2);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 2;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(1092, 609);
			this.tableLayoutPanel3.TabIndex = 181;
			// 
			// panel6
			// 
			this.panel6.Controls.Add(this.txt_Sordername);
			this.panel6.Controls.Add(this.txt_sptime);
			this.panel6.Controls.Add(this.txt_kbtime);
			this.panel6.Controls.Add(this.std_kanbanday);
			this.panel6.Controls.Add(this.txt_kbendday);
			this.panel6.Controls.Add(this.super_selectday);
			this.panel6.Controls.Add(this.label39);
			this.panel6.Controls.Add(this.label55);
			this.panel6.Controls.Add(this.label36);
			this.panel6.Controls.Add(this.cm_kbman);
			this.panel6.Controls.Add(this.cm_kbstate);
			this.panel6.Controls.Add(this.label58);
			this.panel6.Controls.Add(this.label62);
			this.panel6.Controls.Add(this.label74);
			this.panel6.Controls.Add(this.label80);
			this.panel6.Controls.Add(this.cm_yqtiaose);
			this.panel6.Controls.Add(this.label73);
			this.panel6.Controls.Add(this.cm_yhjingxiu);
			this.panel6.Controls.Add(this.label32);
			this.panel6.Controls.Add(this.cm_yhxcpb);
			this.panel6.Controls.Add(this.cm_yqmeibian);
			this.panel6.Controls.Add(this.cm_yhsheji);
			this.panel6.Controls.Add(this.label70);
			this.panel6.Controls.Add(this.label71);
			this.panel6.Controls.Add(this.label72);
			this.panel6.Controls.Add(this.txt_spremarks);
			this.panel6.Controls.Add(this.cm_sptzstaff);
			this.panel6.Controls.Add(this.label54);
			this.panel6.Controls.Add(this.std_xptongzhiri);
			this.panel6.Controls.Add(this.cm_sptzstate);
			this.panel6.Controls.Add(this.label49);
			this.panel6.Controls.Add(this.label50);
			this.panel6.Controls.Add(this.label48);
			this.panel6.Controls.Add(this.txt_spbookcount);
			this.panel6.Controls.Add(this.txt_spcount);
			this.panel6.Controls.Add(this.txt_spImportcount);
			this.panel6.Controls.Add(this.label45);
			this.panel6.Controls.Add(this.label46);
			this.panel6.Controls.Add(this.label47);
			this.panel6.Controls.Add(this.look_sproom);
			this.panel6.Controls.Add(this.label44);
			this.panel6.Controls.Add(this.txt_spendday);
			this.panel6.Controls.Add(this.label37);
			this.panel6.Controls.Add(this.look_selectman);
			this.panel6.Controls.Add(this.look_sptstate);
			this.panel6.Controls.Add(this.label35);
			this.panel6.Controls.Add(this.label38);
			this.panel6.Controls.Add(this.label34);
			this.panel6.Controls.Add(this.cm_sp_shopname);
			this.panel6.Controls.Add(this.label33);
			this.panel6.Controls.Add(this.panelEx2);
			this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel6.Location = new System.Drawing.Point(3, 246);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(1086, 360);
			this.panel6.TabIndex = 181;
			// 
			// txt_Sordername
			// 
			this.txt_Sordername.Location = new System.Drawing.Point(448, 11);
			this.txt_Sordername.Name = "txt_Sordername";
			this.txt_Sordername.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
			this.txt_Sordername.Properties.Appearance.Options.UseFont = true;
			this.txt_Sordername.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txt_Sordername.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("selectordername", "选片类型")});
			this.txt_Sordername.Properties.NullText = " ";
			this.txt_Sordername.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			this.txt_Sordername.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.txt_Sordername.Size = new System.Drawing.Size(116, 24);
			this.txt_Sordername.TabIndex = 639;
			this.txt_Sordername.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cm_sheying_KeyDown);
			// 
			// txt_sptime
			// 
			this.txt_sptime.Location = new System.Drawing.Point(257, 46);
			this.txt_sptime.Name = "txt_sptime";
			this.txt_sptime.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
			this.txt_sptime.Properties.Appearance.Options.UseFont = true;
			this.txt_sptime.Properties.Mask.EditMask = "([0-1]{1}[0-9]{1}[0-5]{1}[0-9]{1})|(2[0-3]{1}[0-5]{1}[0-9]{1})";
			this.txt_sptime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txt_sptime.Properties.MaxLength = 4;
			this.txt_sptime.Size = new System.Drawing.Size(116, 24);
			this.txt_sptime.TabIndex = 542;
			// 
			// txt_kbtime
			// 
			this.txt_kbtime.Location = new System.Drawing.Point(257, 83);
			this.txt_kbtime.Name = "txt_kbtime";
			this.txt_kbtime.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
			this.txt_kbtime.Properties.Appearance.Options.UseFont = true;
			this.txt_kbtime.Properties.Mask.EditMask = "([0-1]{1}[0-9]{1}[0-5]{1}[0-9]{1})|(2[0-3]{1}[0-5]{1}[0-9]{1})";
			this.txt_kbtime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txt_kbtime.Properties.MaxLength = 4;
			this.txt_kbtime.Size = new System.Drawing.Size(116, 24);
			this.txt_kbtime.TabIndex = 637;
			// 
			// std_kanbanday
			// 
			this.std_kanbanday.BackColor = System.Drawing.Color.White;
			this.std_kanbanday.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
			this.std_kanbanday.Location = new System.Drawing.Point(68, 83);
			this.std_kanbanday.Name = "std_kanbanday";
			this.std_kanbanday.ReadOnly = false;
			this.std_kanbanday.ShowVisible = true;
			this.std_kanbanday.Size = new System.Drawing.Size(116, 26);
			this.std_kanbanday.TabIndex = 636;
			// 
			// txt_kbendday
			// 
			this.txt_kbendday.Location = new System.Drawing.Point(833, 83);
			this.txt_kbendday.Name = "txt_kbendday";
			this.txt_kbendday.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
			this.txt_kbendday.Properties.Appearance.Options.UseFont = true;
			this.txt_kbendday.Size = new System.Drawing.Size(116, 24);
			this.txt_kbendday.TabIndex = 630;
			// 
			// super_selectday
			// 
			this.super_selectday.BackColor = System.Drawing.Color.White;
			this.super_selectday.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
			this.super_selectday.Location = new System.Drawing.Point(68, 46);
			this.super_selectday.Name = "super_selectday";
			this.super_selectday.ReadOnly = false;
			this.super_selectday.ShowVisible = true;
			this.super_selectday.Size = new System.Drawing.Size(116, 26);
			this.super_selectday.TabIndex = 541;
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
			this.label39.ForeColor = System.Drawing.Color.Red;
			this.label39.Location = new System.Drawing.Point(1, 48);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(68, 17);
			this.label39.TabIndex = 537;
			this.label39.Text = "选片日期：";
			// 
			// label55
			// 
			this.label55.AutoSize = true;
			this.label55.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
			this.label55.ForeColor = System.Drawing.Color.Red;
			this.label55.Location = new System.Drawing.Point(769, 85);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(68, 17);
			this.label55.TabIndex = 635;
			this.label55.Text = "完成日期：";
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
			this.label36.ForeColor = System.Drawing.Color.Red;
			this.label36.Location = new System.Drawing.Point(195, 48);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(68, 17);
			this.label36.TabIndex = 538;
			this.label36.Text = "选片时间：";
			// 
			// cm_kbman
			// 
			this.cm_kbman.Location = new System.Drawing.Point(640, 83);
			this.cm_kbman.Name = "cm_kbman";
			this.cm_kbman.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
			this.cm_kbman.Properties.Appearance.Options.UseFont = true;
			this.cm_kbman.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cm_kbman.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "选片师")});
			this.cm_kbman.Properties.NullText = "";
			this.cm_kbman.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			this.cm_kbman.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cm_kbman.Size = new System.Drawing.Size(116, 24);
			this.cm_kbman.TabIndex = 628;
			this.cm_kbman.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cm_sheying_KeyDown);
			// 
			// cm_kbstate
			// 
			this.cm_kbstate.Location = new System.Drawing.Point(448, 83);
			this.cm_kbstate.Name = "cm_kbstate";
			this.cm_kbstate.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
			this.cm_kbstate.Properties.Appearance.Options.UseFont = true;
			this.cm_kbstate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cm_kbstate.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value", "选片状态")});
			this.cm_kbstate.Properties.NullText = "";
			this.cm_kbstate.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			this.cm_kbstate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cm_kbstate.Size = new System.Drawing.Size(116, 24);
			this.cm_kbstate.TabIndex = 629;
			this.cm_kbstate.EditValueChanged += new System.EventHandler(this.cm_kbstate_EditValueChanged);
			this.cm_kbstate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cm_sheying_KeyDown);
			// 
			// label58
			// 
			this.label58.AutoSize = true;
			this.label58.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
			this.label58.ForeColor = System.Drawing.Color.Red;
			this.label58.Location = new System.Drawing.Point(385, 85);
			this.label58.Name = "label58";
			this.label58.Size = new System.Drawing.Size(68, 17);
			this.label58.TabIndex = 634;
			this.label58.Text = "看版状态：";
			// 
			// label62
			// 
			this.label62.AutoSize = true;
			this.label62.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
			this.label62.ForeColor = System.Drawing.Color.Red;
			this.label62.Location = new System.Drawing.Point(195, 85);
			this.label62.Name = "label62";
			this.label62.Size = new System.Drawing.Size(68, 17);
			this.label62.TabIndex = 633;
			this.label62.Text = "看版时间：";
			// 
			// label74
			// 
			this.label74.AutoSize = true;
			this.label74.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
			this.label74.ForeColor = System.Drawing.Color.Red;
			this.label74.Location = new System.Drawing.Point(576, 85);
			this.label74.Name = "label74";
			this.label74.Size = new System.Drawing.Size(68, 17);
			this.label74.TabIndex = 631;
			this.label74.Text = "看 版 师 ：";
			// 
			// label80
			// 
			this.label80.AutoSize = true;
			this.label80.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
			this.label80.ForeColor = System.Drawing.Color.Red;
			this.label80.Location = new System.Drawing.Point(1, 85);
			this.label80.Name = "label80";
			this.label80.Size = new System.Drawing.Size(68, 17);
			this.label80.TabIndex = 632;
			this.label80.Text = "看版日期：";
			// 
			// cm_yqtiaose
			// 
			this.cm_yqtiaose.Location = new System.Drawing.Point(68, 154);
			this.cm_yqtiaose.Name = "cm_yqtiaose";
			this.cm_yqtiaose.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
			this.cm_yqtiaose.Properties.Appearance.Options.UseFont = true;
			this.cm_yqtiaose.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cm_yqtiaose.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "美编师")});
			this.cm_yqtiaose.Properties.NullText = "";
			this.cm_yqtiaose.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			this.cm_yqtiaose.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cm_yqtiaose.Size = new System.Drawing.Size(116, 24);
			this.cm_yqtiaose.TabIndex = 626;
			this.cm_yqtiaose.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cm_sheying_KeyDown);
			// 
			// label73
			// 
			this.label73.AutoSize = true;
			this.label73.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
			this.label73.Location = new System.Drawing.Point(1, 155);
			this.label73.Name = "label73";
			this.label73.Size = new System.Drawing.Size(68, 17);
			this.label73.TabIndex = 627;
			this.label73.Text = "样前调色：";
			// 
			// cm_yhjingxiu
			// 
			this.cm_yhjingxiu.Location = new System.Drawing.Point(640, 154);
			this.cm_yhjingxiu.Name = "cm_yhjingxiu";
			this.cm_yhjingxiu.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
			this.cm_yhjingxiu.Properties.Appearance.Options.UseFont = true;
			this.cm_yhjingxiu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cm_yhjingxiu.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "美工师")});
			this.cm_yhjingxiu.Properties.NullText = "";
			this.cm_yhjingxiu.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			this.cm_yhjingxiu.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cm_yhjingxiu.Size = new System.Drawing.Size(116, 24);
			this.cm_yhjingxiu.TabIndex = 621;
			this.cm_yhjingxiu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cm_sheying_KeyDown);
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
			this.label32.Location = new System.Drawing.Point(576, 155);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(68, 17);
			this.label32.TabIndex = 625;
			this.label32.Text = "样后精修：";
			// 
			// cm_yhxcpb
			// 
			this.cm_yhxcpb.Location = new System.Drawing.Point(833, 154);
			this.cm_yhxcpb.Name = "cm_yhxcpb";
			this.cm_yhxcpb.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
			this.cm_yhxcpb.Properties.Appearance.Options.UseFont = true;
			this.cm_yhxcpb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cm_yhxcpb.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "美工师")});
			this.cm_yhxcpb.Properties.NullText = "";
			this.cm_yhxcpb.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			this.cm_yhxcpb.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cm_yhxcpb.Size = new System.Drawing.Size(116, 24);
			this.cm_yhxcpb.TabIndex = 620;
			this.cm_yhxcpb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cm_sheying_KeyDown);
			// 
			// cm_yqmeibian
			// 
			this.cm_yqmeibian.Location = new System.Drawing.Point(257, 154);
			this.cm_yqmeibian.Name = "cm_yqmeibian";
			this.cm_yqmeibian.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
			this.cm_yqmeibian.Properties.Appearance.Options.UseFont = true;
			this.cm_yqmeibian.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cm_yqmeibian.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "美编师")});
			this.cm_yqmeibian.Properties.NullText = "";
			this.cm_yqmeibian.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			this.cm_yqmeibian.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cm_yqmeibian.Size = new System.Drawing.Size(116, 24);
			this.cm_yqmeibian.TabIndex = 619;
			this.cm_yqmeibian.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cm_sheying_KeyDown);
			// 
			// cm_yhsheji
			// 
			this.cm_yhsheji.Location = new System.Drawing.Point(448, 154);
			this.cm_yhsheji.Name = "cm_yhsheji";
			this.cm_yhsheji.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
			this.cm_yhsheji.Properties.Appearance.Options.UseFont = true;
			this.cm_yhsheji.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cm_yhsheji.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "设计师")});
			this.cm_yhsheji.Properties.NullText = "";
			this.cm_yhsheji.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			this.cm_yhsheji.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cm_yhsheji.Size = new System.Drawing.Size(116, 24);
			this.cm_yhsheji.TabIndex = 618;
			this.cm_yhsheji.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cm_sheying_KeyDown);
			// 
			// label70
			// 
			this.label70.AutoSize = true;
			this.label70.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
			this.label70.Location = new System.Drawing.Point(769, 155);
			this.label70.Name = "label70";
			this.label70.Size = new System.Drawing.Size(68, 17);
			this.label70.TabIndex = 624;
			this.label70.Text = "相册排版：";
			// 
			// label71
			// 
			this.label71.AutoSize = true;
			this.label71.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
			this.label71.Location = new System.Drawing.Point(193, 155);
			this.label71.Name = "label71";
			this.label71.Size = new System.Drawing.Size(68, 17);
			this.label71.TabIndex = 623;
			this.label71.Text = "样前美编：";
			// 
			// label72
			// 
			this.label72.AutoSize = true;
			this.label72.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
			this.label72.Location = new System.Drawing.Point(385, 155);
			this.label72.Name = "label72";
			this.label72.Size = new System.Drawing.Size(68, 17);
			this.label72.TabIndex = 622;
			this.label72.Text = "样后设计：";
			// 
			// txt_spremarks
			// 
			// 
			// 
			// 
			this.txt_spremarks.CustomButton.Image = null;
			this.txt_spremarks.CustomButton.Location = new System.Drawing.Point(808, 1);
			this.txt_spremarks.CustomButton.Name = "";
			this.txt_spremarks.CustomButton.Size = new System.Drawing.Size(71, 71);
			this.txt_spremarks.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
			this.txt_spremarks.CustomButton.TabIndex = 1;
			this.txt_spremarks.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
			this.txt_spremarks.CustomButton.UseSelectable = true;
			this.txt_spremarks.CustomButton.Visible = false;
			this.txt_spremarks.Lines = new string[0];
			this.txt_spremarks.Location = new System.Drawing.Point(69, 193);
			this.txt_spremarks.MaxLength = 32767;
			this.txt_spremarks.Multiline = true;
			this.txt_spremarks.Name = "txt_spremarks";
			this.txt_spremarks.PasswordChar = '\0';
			this.txt_spremarks.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txt_spremarks.SelectedText = "";
			this.txt_spremarks.SelectionLength = 0;
			this.txt_spremarks.SelectionStart = 0;
			this.txt_spremarks.ShortcutsEnabled = true;
			this.txt_spremarks.Size = new System.Drawing.Size(880, 73);
			this.txt_spremarks.TabIndex = 568;
			this.txt_spremarks.UseSelectable = true;
			this.txt_spremarks.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
			this.txt_spremarks.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
			// 
			// cm_sptzstaff
			// 
			this.cm_sptzstaff.Location = new System.Drawing.Point(833, 11);
			this.cm_sptzstaff.Name = "cm_sptzstaff";
			this.cm_sptzstaff.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
			this.cm_sptzstaff.Properties.Appearance.Options.UseFont = true;
			this.cm_sptzstaff.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cm_sptzstaff.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "美工师")});
			this.cm_sptzstaff.Properties.NullText = "";
			this.cm_sptzstaff.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			this.cm_sptzstaff.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cm_sptzstaff.Size = new System.Drawing.Size(116, 24);
			this.cm_sptzstaff.TabIndex = 566;
			this.cm_sptzstaff.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cm_sheying_KeyDown);
			// 
			// label54
			// 
			this.label54.AutoSize = true;
			this.label54.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
			this.label54.Location = new System.Drawing.Point(769, 13);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(68, 17);
			this.label54.TabIndex = 567;
			this.label54.Text = "通知人员：";
			// 
			// std_xptongzhiri
			// 
			this.std_xptongzhiri.BackColor = System.Drawing.Color.White;
			this.std_xptongzhiri.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
			this.std_xptongzhiri.Location = new System.Drawing.Point(640, 11);
			this.std_xptongzhiri.Name = "std_xptongzhiri";
			this.std_xptongzhiri.ReadOnly = false;
			this.std_xptongzhiri.ShowVisible = true;
			this.std_xptongzhiri.Size = new System.Drawing.Size(116, 26);
			this.std_xptongzhiri.TabIndex = 565;
			// 
			// cm_sptzstate
			// 
			this.cm_sptzstate.Location = new System.Drawing.Point(68, 120);
			this.cm_sptzstate.Name = "cm_sptzstate";
			this.cm_sptzstate.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
			this.cm_sptzstate.Properties.Appearance.Options.UseFont = true;
			this.cm_sptzstate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cm_sptzstate.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value", "摄影师级别")});
			this.cm_sptzstate.Properties.NullText = "";
			this.cm_sptzstate.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			this.cm_sptzstate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cm_sptzstate.Size = new System.Drawing.Size(116, 24);
			this.cm_sptzstate.TabIndex = 562;
			this.cm_sptzstate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cm_sheying_KeyDown);
			// 
			// label49
			// 
			this.label49.AutoSize = true;
			this.label49.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
			this.label49.Location = new System.Drawing.Point(576, 13);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(68, 17);
			this.label49.TabIndex = 564;
			this.label49.Text = "通知日期：";
			// 
			// label50
			// 
			this.label50.AutoSize = true;
			this.label50.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
			this.label50.Location = new System.Drawing.Point(1, 120);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(68, 17);
			this.label50.TabIndex = 563;
			this.label50.Text = "通知状态：";
			// 
			// label48
			// 
			this.label48.AutoSize = true;
			this.label48.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
			this.label48.Location = new System.Drawing.Point(1, 190);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(68, 17);
			this.label48.TabIndex = 560;
			this.label48.Text = "选片备注：";
			// 
			// txt_spbookcount
			// 
			this.txt_spbookcount.Location = new System.Drawing.Point(833, 120);
			this.txt_spbookcount.Name = "txt_spbookcount";
			this.txt_spbookcount.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
			this.txt_spbookcount.Properties.Appearance.Options.UseFont = true;
			this.txt_spbookcount.Properties.Mask.EditMask = "[0-9]*";
			this.txt_spbookcount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txt_spbookcount.Properties.MaxLength = 8;
			this.txt_spbookcount.Properties.NullText = "0";
			this.txt_spbookcount.Size = new System.Drawing.Size(116, 24);
			this.txt_spbookcount.TabIndex = 555;
			// 
			// txt_spcount
			// 
			this.txt_spcount.Location = new System.Drawing.Point(640, 120);
			this.txt_spcount.Name = "txt_spcount";
			this.txt_spcount.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
			this.txt_spcount.Properties.Appearance.Options.UseFont = true;
			this.txt_spcount.Properties.Mask.EditMask = "[0-9]*";
			this.txt_spcount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txt_spcount.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.txt_spcount.Properties.MaxLength = 8;
			this.txt_spcount.Properties.NullText = "0";
			this.txt_spcount.Size = new System.Drawing.Size(116, 24);
			this.txt_spcount.TabIndex = 554;
			// 
			// txt_spImportcount
			// 
			this.txt_spImportcount.Location = new System.Drawing.Point(448, 120);
			this.txt_spImportcount.Name = "txt_spImportcount";
			this.txt_spImportcount.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
			this.txt_spImportcount.Properties.Appearance.Options.UseFont = true;
			this.txt_spImportcount.Properties.Mask.EditMask = "[0-9]*";
			this.txt_spImportcount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txt_spImportcount.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.txt_spImportcount.Properties.MaxLength = 8;
			this.txt_spImportcount.Properties.NullText = "0";
			this.txt_spImportcount.Size = new System.Drawing.Size(116, 24);
			this.txt_spImportcount.TabIndex = 553;
			// 
			// label45
			// 
			this.label45.AutoSize = true;
			this.label45.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
			this.label45.Location = new System.Drawing.Point(769, 120);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(68, 17);
			this.label45.TabIndex = 558;
			this.label45.Text = "入册张数：";
			// 
			// label46
			// 
			this.label46.AutoSize = true;
			this.label46.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
			this.label46.Location = new System.Drawing.Point(576, 120);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(68, 17);
			this.label46.TabIndex = 557;
			this.label46.Text = "选片张数：";
			// 
			// label47
			// 
			this.label47.AutoSize = true;
			this.label47.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
			this.label47.Location = new System.Drawing.Point(385, 120);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(68, 17);
			this.label47.TabIndex = 556;
			this.label47.Text = "导片张数：";
			// 
			// look_sproom
			// 
			this.look_sproom.Location = new System.Drawing.Point(257, 120);
			this.look_sproom.Name = "look_sproom";
			this.look_sproom.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
			this.look_sproom.Properties.Appearance.Options.UseFont = true;
			this.look_sproom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.look_sproom.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("selecthouse", "选片房间")});
			this.look_sproom.Properties.NullText = "";
			this.look_sproom.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			this.look_sproom.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.look_sproom.Size = new System.Drawing.Size(116, 24);
			this.look_sproom.TabIndex = 543;
			this.look_sproom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cm_sheying_KeyDown);
			// 
			// label44
			// 
			this.label44.AutoSize = true;
			this.label44.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
			this.label44.Location = new System.Drawing.Point(193, 120);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(68, 17);
			this.label44.TabIndex = 548;
			this.label44.Text = "选片房间：";
			// 
			// txt_spendday
			// 
			this.txt_spendday.Location = new System.Drawing.Point(833, 46);
			this.txt_spendday.Name = "txt_spendday";
			this.txt_spendday.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
			this.txt_spendday.Properties.Appearance.Options.UseFont = true;
			this.txt_spendday.Size = new System.Drawing.Size(116, 24);
			this.txt_spendday.TabIndex = 535;
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
			this.label37.ForeColor = System.Drawing.Color.Red;
			this.label37.Location = new System.Drawing.Point(769, 47);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(68, 17);
			this.label37.TabIndex = 540;
			this.label37.Text = "完成日期：";
			// 
			// look_selectman
			// 
			this.look_selectman.Location = new System.Drawing.Point(640, 46);
			this.look_selectman.Name = "look_selectman";
			this.look_selectman.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
			this.look_selectman.Properties.Appearance.Options.UseFont = true;
			this.look_selectman.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.look_selectman.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "选片师")});
			this.look_selectman.Properties.NullText = "";
			this.look_selectman.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
			this.look_selectman.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.look_selectman.Size = new System.Drawing.Size(114, 24);
			this.look_selectman.TabIndex = 536;
			this.look_selectman.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cm_sheying_KeyDown);
			// 
			// look_sptstate
			// 
			this.look_sptstate.Location = new System.Drawing.Point(456, 48);
			this.look_sptstate.Name = "look_sptstate";
			this.look_sptstate.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
			this.look_sptstate.Properties.Appearance.Options.UseFont = true;
			this.look_sptstate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.look_sptstate.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value", "选片状态")});
			this.look_sptstate.Properties.NullText = "";
			this.look_sptstate.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
			this.look_sptstate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.look_sptstate.Size = new System.Drawing.Size(114, 24);
			this.look_sptstate.TabIndex = 538;
			this.look_sptstate.EditValueChanged += new System.EventHandler(this.look_sptstate_EditValueChanged);
			this.look_sptstate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cm_sheying_KeyDown);
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
			this.label35.ForeColor = System.Drawing.Color.Red;
			this.label35.Location = new System.Drawing.Point(396, 49);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(68, 17);
			this.label35.TabIndex = 542;
			this.label35.Text = "选片状态：";
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
			this.label38.ForeColor = System.Drawing.Color.Red;
			this.label38.Location = new System.Drawing.Point(580, 49);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(68, 17);
			this.label38.TabIndex = 539;
			this.label38.Text = "选  片  师 ：";
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
			this.label34.Location = new System.Drawing.Point(131, 15);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(68, 17);
			this.label34.TabIndex = 559;
			this.label34.Text = "服务店面：";
			// 
			// cm_sp_shopname
			// 
			this.cm_sp_shopname.Location = new System.Drawing.Point(195, 13);
			this.cm_sp_shopname.Name = "cm_sp_shopname";
			this.cm_sp_shopname.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
			this.cm_sp_shopname.Properties.Appearance.Options.UseFont = true;
			this.cm_sp_shopname.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cm_sp_shopname.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("shopnum", "服务店面名称"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("shop_name", "服务店面") {Width = 150}});
			this.cm_sp_shopname.Properties.NullText = "--服务店面--";
			this.cm_sp_shopname.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
			this.cm_sp_shopname.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cm_sp_shopname.Size = new System.Drawing.Size(266, 24);
			this.cm_sp_shopname.TabIndex = 561;
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
			this.label33.Location = new System.Drawing.Point(1, 15);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(68, 17);
			this.label33.TabIndex = 540;
			this.label33.Text = "选片类型：";
			// 
			// panelEx2
			// 
			this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelEx2.Location = new System.Drawing.Point(3, 3);
			this.panelEx2.Name = "panelEx2";
			this.panelEx2.Size = new System.Drawing.Size(1086, 238);
			this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(186)))), ((int)(((byte)(225)))));
			this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(139)))), ((int)(((byte)(183)))));
			this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.panelEx2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(99)))), ((int)(((byte)(155)))));
			this.panelEx2.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(31)))), ((int)(((byte)(62)))));
			this.panelEx2.Style.GradientAngle = 90;
			this.panelEx2.TabIndex = 182;
			// 
			// gridsp
			// 
			this.gridsp.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridsp.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(0);
			this.gridsp.Location = new System.Drawing.Point(0, 0);
			this.gridsp.MainView = this.gv_sp_photolist;
			this.gridsp.Name = "gridsp";
			this.gridsp.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit3,
            this.repositoryItemPopupContainerEdit1,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemLookUpEdit8,
            this.repositoryItemLookUpEdit10,
            this.repositoryItemLookUpEdit11,
            this.repositoryItemLookUpEdit12,
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit5,
            this.repositoryItemLookUpEdit25,
            this.repositoryItemTextEdit8,
            this.repositoryItemTextEdit22,
            this.repositoryItemTextEdit23,
            this.repositoryItemPopupContainerEdit2,
            this.repositoryItemLookUpEdit26});
			this.gridsp.Size = new System.Drawing.Size(1086, 238);
			this.gridsp.TabIndex = 102;
			this.gridsp.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_sp_photolist});
			// 
			// gv_sp_photolist
			// 
			this.gv_sp_photolist.GridControl = this.gridsp;
			this.gv_sp_photolist.Name = "gv_sp_photolist";
			this.gv_sp_photolist.OptionsCustomization.AllowColumnMoving = false;
			this.gv_sp_photolist.OptionsCustomization.AllowGroup = false;
			this.gv_sp_photolist.OptionsView.ShowDetailButtons = false;
			this.gv_sp_photolist.OptionsView.ShowGroupPanel = false;
			this.gv_sp_photolist.OptionsView.ShowIndicator = false;
			// 
			// repositoryItemMemoEdit3
			// 
			this.repositoryItemMemoEdit3.Name = "repositoryItemMemoEdit3";
			// 
			// repositoryItemPopupContainerEdit1
			// 
			this.repositoryItemPopupContainerEdit1.Name = "repositoryItemPopupContainerEdit1";
			// 
			// repositoryItemLookUpEdit1
			// 
			this.repositoryItemLookUpEdit1.AutoHeight = false;
			this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
			// 
			// repositoryItemLookUpEdit8
			// 
			this.repositoryItemLookUpEdit8.AutoHeight = false;
			this.repositoryItemLookUpEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemLookUpEdit8.Name = "repositoryItemLookUpEdit8";
			// 
			// repositoryItemLookUpEdit10
			// 
			this.repositoryItemLookUpEdit10.AutoHeight = false;
			this.repositoryItemLookUpEdit10.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemLookUpEdit10.Name = "repositoryItemLookUpEdit10";
			// 
			// repositoryItemLookUpEdit11
			// 
			this.repositoryItemLookUpEdit11.AutoHeight = false;
			this.repositoryItemLookUpEdit11.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemLookUpEdit11.Name = "repositoryItemLookUpEdit11";
			// 
			// repositoryItemLookUpEdit12
			// 
			this.repositoryItemLookUpEdit12.AutoHeight = false;
			this.repositoryItemLookUpEdit12.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemLookUpEdit12.Name = "repositoryItemLookUpEdit12";
			// 
			// repositoryItemTextEdit1
			// 
			this.repositoryItemTextEdit1.AutoHeight = false;
			this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
			// 
			// repositoryItemTextEdit2
			// 
			this.repositoryItemTextEdit2.AutoHeight = false;
			this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
			// 
			// repositoryItemTextEdit5
			// 
			this.repositoryItemTextEdit5.AutoHeight = false;
			this.repositoryItemTextEdit5.Name = "repositoryItemTextEdit5";
			// 
			// repositoryItemLookUpEdit25
			// 
			this.repositoryItemLookUpEdit25.AutoHeight = false;
			this.repositoryItemLookUpEdit25.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemLookUpEdit25.Name = "repositoryItemLookUpEdit25";
			// 
			// repositoryItemTextEdit8
			// 
			this.repositoryItemTextEdit8.AutoHeight = false;
			this.repositoryItemTextEdit8.Name = "repositoryItemTextEdit8";
			// 
			// repositoryItemTextEdit22
			// 
			this.repositoryItemTextEdit22.AutoHeight = false;
			this.repositoryItemTextEdit22.Name = "repositoryItemTextEdit22";
			// 
			// repositoryItemTextEdit23
			// 
			this.repositoryItemTextEdit23.AutoHeight = false;
			this.repositoryItemTextEdit23.Mask.EditMask = "(\\d+)(\\.\\d+)?";
			this.repositoryItemTextEdit23.Mask.UseMaskAsDisplayFormat = true;
			this.repositoryItemTextEdit23.Name = "repositoryItemTextEdit23";
			// 
			// repositoryItemPopupContainerEdit2
			// 
			this.repositoryItemPopupContainerEdit2.Name = "repositoryItemPopupContainerEdit2";
			// 
			// repositoryItemLookUpEdit26
			// 
			this.repositoryItemLookUpEdit26.AutoHeight = false;
			this.repositoryItemLookUpEdit26.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemLookUpEdit26.Name = "repositoryItemLookUpEdit26";
			// 
			// Frm_OrderFC
			// 
			this.Appearance.Options.UseFont = true;
			this.Appearance.Options.UseTextOptions = true;
			this.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.AutomaticBottomSpace = false;
			this.ClientSize = new System.Drawing.Size(1102, 761);
			this.KeyPreview = false;
			this.LabelText = " 摄影内外拍订单 ";
			this.Name = "Frm_OrderFC";
			this.Load += new System.EventHandler(this.Frm_OrderFC_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_OrderFC_KeyDown);
			this.Text = "Uc_OrderFC";
			this.tableLayoutPanel2.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txt_fcdhcount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cm_huazhuangzhuli.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cm_sheyingzhuli.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmd_photostate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cm_sheying.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cm_phototype.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cm_huangzhuang.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cm_tongzhistaff.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cm_shop.Properties)).EndInit();
			this.xtraTabPage2.ResumeLayout(false);
			this.tableLayoutPanel3.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.panel6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txt_Sordername.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_sptime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_kbtime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_kbendday.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cm_kbman.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cm_kbstate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cm_yqtiaose.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cm_yhjingxiu.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cm_yhxcpb.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cm_yqmeibian.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cm_yhsheji.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cm_sptzstaff.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cm_sptzstate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_spbookcount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_spcount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_spImportcount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.look_sproom.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_spendday.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.look_selectman.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.look_sptstate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cm_sp_shopname.Properties)).EndInit();
			this.panelEx2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridsp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gv_sp_photolist)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit26)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.Panel panel4;
		private MetroFramework.Controls.MetroTextBox txt_tzremarks;
		private System.Windows.Forms.Label label15;
		private DevExpress.XtraEditors.TextEdit txt_fcdhcount;
		private System.Windows.Forms.Label label19;
		private DorvaTixControls.SxStdDataEdit std_qjday;
		private DorvaTixControls.SxStdDataEdit std_photoendday;
		private System.Windows.Forms.Label label21;
		private DorvaTixControls.SxStdDataEdit std_phototime;
		private DevExpress.XtraEditors.LookUpEdit cm_huazhuangzhuli;
		private DevExpress.XtraEditors.LookUpEdit cm_sheyingzhuli;
		private System.Windows.Forms.Label label57;
		private System.Windows.Forms.Label label16;
		private DorvaTixControls.SxStdDataEdit std_photoday;
		private DevExpress.XtraEditors.LookUpEdit cmd_photostate;
		private System.Windows.Forms.Label label14;
		private DevExpress.XtraEditors.LookUpEdit cm_sheying;
		private DevExpress.XtraEditors.LookUpEdit cm_phototype;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label18;
		private DevExpress.XtraEditors.LookUpEdit cm_huangzhuang;
		public  System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private DevExpress.XtraEditors.LookUpEdit cm_tongzhistaff;
		private System.Windows.Forms.Label label52;
		private System.Windows.Forms.Label label53;
		private DevExpress.XtraEditors.LookUpEdit cm_shop;
		private System.Windows.Forms.Label label51;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private System.Windows.Forms.Panel panel6;
		private DevExpress.XtraEditors.LookUpEdit txt_Sordername;
		private DevExpress.XtraEditors.TextEdit txt_sptime;
		private DevExpress.XtraEditors.TextEdit txt_kbtime;
		private DorvaTixControls.SxStdDataEdit std_kanbanday;
		private DevExpress.XtraEditors.TextEdit txt_kbendday;
		private DorvaTixControls.SxStdDataEdit super_selectday;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.Label label55;
		private System.Windows.Forms.Label label36;
		private DevExpress.XtraEditors.LookUpEdit cm_kbman;
		private DevExpress.XtraEditors.LookUpEdit cm_kbstate;
		private System.Windows.Forms.Label label58;
		private System.Windows.Forms.Label label62;
		private System.Windows.Forms.Label label74;
		private System.Windows.Forms.Label label80;
		private DevExpress.XtraEditors.LookUpEdit cm_yqtiaose;
		private System.Windows.Forms.Label label73;
		private DevExpress.XtraEditors.LookUpEdit cm_yhjingxiu;
		private System.Windows.Forms.Label label32;
		private DevExpress.XtraEditors.LookUpEdit cm_yhxcpb;
		private DevExpress.XtraEditors.LookUpEdit cm_yqmeibian;
		private DevExpress.XtraEditors.LookUpEdit cm_yhsheji;
		private System.Windows.Forms.Label label70;
		private System.Windows.Forms.Label label71;
		private System.Windows.Forms.Label label72;
		private MetroFramework.Controls.MetroTextBox txt_spremarks;
		private DevExpress.XtraEditors.LookUpEdit cm_sptzstaff;
		private System.Windows.Forms.Label label54;
		private DorvaTixControls.SxStdDataEdit std_xptongzhiri;
		private DevExpress.XtraEditors.LookUpEdit cm_sptzstate;
		private System.Windows.Forms.Label label49;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.Label label48;
		private DevExpress.XtraEditors.TextEdit txt_spbookcount;
		private DevExpress.XtraEditors.TextEdit txt_spcount;
		private DevExpress.XtraEditors.TextEdit txt_spImportcount;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.Label label47;
		private DevExpress.XtraEditors.LookUpEdit look_sproom;
		private System.Windows.Forms.Label label44;
		private DevExpress.XtraEditors.TextEdit txt_spendday;
		private System.Windows.Forms.Label label37;
		private DevExpress.XtraEditors.LookUpEdit look_selectman;
		private DevExpress.XtraEditors.LookUpEdit look_sptstate;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.Label label34;
		private DevExpress.XtraEditors.LookUpEdit cm_sp_shopname;
		private System.Windows.Forms.Label label33;
		private DevComponents.DotNetBar.PanelEx panelEx2;
		private DevExpress.XtraGrid.GridControl gridsp;
		private DevExpress.XtraGrid.Views.Grid.GridView gv_sp_photolist;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit3;
		private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit8;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit10;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit11;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit12;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit5;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit25;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit8;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit22;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit23;
		private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit2;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit26;
	}
}
