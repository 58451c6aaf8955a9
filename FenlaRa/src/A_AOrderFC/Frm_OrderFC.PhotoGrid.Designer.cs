namespace FenlaRa.A_AOrderFC
{
    partial class Frm_OrderFC
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart2()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridColumn38.FieldName = "return_date";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.Visible = true;
            this.gridColumn38.VisibleIndex = 2;
            this.gridColumn38.Width = 100;
            // 
            // onlyremark
            // 
            this.onlyremark.Caption = "备注";
            this.onlyremark.FieldName = "onlyremark";
            this.onlyremark.Name = "onlyremark";
            this.onlyremark.Visible = true;
            this.onlyremark.VisibleIndex = 3;
            this.onlyremark.Width = 100;
            // 
            // gridphoto
            // 
            this.gridphoto.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.gridphoto.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridphoto.Location = new System.Drawing.Point(3, 3);
            this.gridphoto.MainView = this.gv_photo;
            this.gridphoto.Name = "gridphoto";
            this.gridphoto.Size = new System.Drawing.Size(758, 237);
            this.gridphoto.TabIndex = 180;
            this.gridphoto.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_photo});
            // 
            // gv_photo
            // 
            this.gv_photo.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
            this.gv_photo.Appearance.EvenRow.BackColor2 = System.Drawing.Color.White;
            this.gv_photo.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.gv_photo.Appearance.EvenRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gv_photo.Appearance.EvenRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.gv_photo.Appearance.EvenRow.Options.UseBackColor = true;
            this.gv_photo.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gv_photo.Appearance.EvenRow.Options.UseFont = true;
            this.gv_photo.Appearance.EvenRow.Options.UseForeColor = true;
            this.gv_photo.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(229)))));
            this.gv_photo.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(229)))));
            this.gv_photo.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.gv_photo.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gv_photo.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gv_photo.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gv_photo.Appearance.FocusedRow.Options.UseFont = true;
            this.gv_photo.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gv_photo.Appearance.HeaderPanel.Options.UseFont = true;
            this.gv_photo.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.gv_photo.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gv_photo.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.gv_photo.Appearance.OddRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gv_photo.Appearance.OddRow.Options.UseBackColor = true;
            this.gv_photo.Appearance.OddRow.Options.UseBorderColor = true;
            this.gv_photo.Appearance.OddRow.Options.UseFont = true;
            this.gv_photo.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gv_photo.Appearance.Row.Options.UseFont = true;
            this.gv_photo.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
            this.gv_photo.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Silver;
            this.gv_photo.Appearance.SelectedRow.BorderColor = System.Drawing.Color.Silver;
            this.gv_photo.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gv_photo.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gv_photo.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gv_photo.Appearance.SelectedRow.Options.UseFont = true;
            this.gv_photo.ColumnPanelRowHeight = 30;
            this.gv_photo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5,
            this.gridColumn4,
            this.gridColumn33,
            this.gridColumn13,
            this.gridColumn18,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn15,
            this.gridColumn12,
            this.gridColumn14,
            this.gridColumn11,
            this.gridColumn29,
            this.gridColumn17,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn28,
            this.gridColumn23,
            this.gridColumn16,
            this.gridColumn34,
            this.gridColumn25,
            this.gridColumn35,
            this.gridColumn26,
            this.gridColumn36,
            this.gridColumn27,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn24});
            this.gv_photo.GridControl = this.gridphoto;
            this.gv_photo.Name = "gv_photo";
            this.gv_photo.OptionsBehavior.Editable = false;
            this.gv_photo.OptionsView.ColumnAutoWidth = false;
            this.gv_photo.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gv_photo.OptionsView.EnableAppearanceEvenRow = true;
            this.gv_photo.OptionsView.EnableAppearanceOddRow = true;
            this.gv_photo.OptionsView.ShowGroupPanel = false;
            this.gv_photo.RowHeight = 30;
            this.gv_photo.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gv_photo_CustomDrawRowIndicator);
            this.gv_photo.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_photo_FocusedRowChanged);
            this.gv_photo.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gv_photo_CustomColumnDisplayText);
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "序";
            this.gridColumn5.FieldName = "id";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Width = 100;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "服次";
            this.gridColumn4.FieldName = "currentfc";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            this.gridColumn4.Width = 50;
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "订单单号";
            this.gridColumn33.FieldName = "orderId";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 0;
            this.gridColumn33.Width = 100;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "拍照店面";
            this.gridColumn13.FieldName = "shop_name";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 2;
            this.gridColumn13.Width = 100;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "拍照类型";
            this.gridColumn18.FieldName = "phototype";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 3;
            this.gridColumn18.Width = 100;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "拍照日期";
            this.gridColumn6.FieldName = "photodate";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 4;
            this.gridColumn6.Width = 100;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "拍照时间";
            this.gridColumn7.FieldName = "phototime";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 5;
            this.gridColumn7.Width = 100;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "拍照状态";
            this.gridColumn8.FieldName = "photostate";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 6;
            this.gridColumn8.Width = 100;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "摄影师";
            this.gridColumn9.FieldName = "cameraman";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Width = 100;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "摄影助理";
            this.gridColumn10.FieldName = "photoassistant";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Width = 100;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "化妆师";
            this.gridColumn15.FieldName = "dresser";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Width = 100;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "化妆助理";
            this.gridColumn12.FieldName = "huazhuangzhuli";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Width = 100;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "引导师A";
            this.gridColumn14.FieldName = "mentor_a";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Width = 100;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "引导师B";
            this.gridColumn11.FieldName = "mentor_b";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Width = 100;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "服装套数";
            this.gridColumn29.FieldName = "dress_count";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Width = 100;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "拍摄张数";
            this.gridColumn17.FieldName = "photocount";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Width = 100;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "内景数";
            this.gridColumn19.FieldName = "Interiorcount";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Width = 100;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "外景数";
            this.gridColumn20.FieldName = "locationcount";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Width = 100;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "海景数";
            this.gridColumn28.FieldName = "haijingshu";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Width = 100;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "礼服秘书";
            this.gridColumn23.FieldName = "secretaireman";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Width = 100;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "礼服挑选日";
            this.gridColumn16.FieldName = "choosedate";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Width = 100;
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "礼服挑选时间";
            this.gridColumn34.FieldName = "dresschoosetime";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.Width = 100;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "礼服取件日";
            this.gridColumn25.FieldName = "getdate";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Width = 100;
            // 
            // gridColumn35
            // 
            this.gridColumn35.Caption = "礼服取件时间";
            this.gridColumn35.FieldName = "dressgettime";
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.Width = 100;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "礼服归还日";
            this.gridColumn26.FieldName = "returndate";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Width = 100;
            // 
            // gridColumn36
            // 
            this.gridColumn36.Caption = "礼服归还时间";
            this.gridColumn36.FieldName = "dressreturtime";
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.Width = 100;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "化妆间";
            this.gridColumn27.FieldName = "makeuproom";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Width = 100;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "通知日期";
            this.gridColumn1.FieldName = "communication_date";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "通知人";
            this.gridColumn2.FieldName = "communication_man";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "通知状态";
            this.gridColumn3.FieldName = "communication_state";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "标记";
            this.gridColumn24.FieldName = "islast";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Width = 50;
            // 
            // panel5
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.panel5, 2);
            this.panel5.Controls.Add(this.pan_paishezhuti);
            this.panel5.Controls.Add(this.pan_lifu_pic);
            this.panel5.Controls.Add(this.cm_tzstate);
            this.panel5.Controls.Add(this.label69);
            this.panel5.Controls.Add(this.cm_makeuproom);
            this.panel5.Controls.Add(this.label31);
            this.panel5.Controls.Add(this.cm_dengguang);
            this.panel5.Controls.Add(this.label1);
            this.panel5.Controls.Add(this.std_ghlifuday);
            this.panel5.Controls.Add(this.std_qjlifuday);
            this.panel5.Controls.Add(this.std_txlifuday);
            this.panel5.Controls.Add(this.panelEx1);
            this.panel5.Controls.Add(this.std_tongzhiday);
            this.panel5.Controls.Add(this.cm_yindaoB);
            this.panel5.Controls.Add(this.label30);
            this.panel5.Controls.Add(this.txt_phototime);
            this.panel5.Controls.Add(this.cm_yindaoA);
            this.panel5.Controls.Add(this.label29);
            this.panel5.Controls.Add(this.txt_ordernote);
            this.panel5.Controls.Add(this.label28);
            this.panel5.Controls.Add(this.txt_ghlifutime);
            this.panel5.Controls.Add(this.label61);
            this.panel5.Controls.Add(this.label27);
            this.panel5.Controls.Add(this.txt_txlifutime);
            this.panel5.Controls.Add(this.txt_qjlifutime);
            this.panel5.Controls.Add(this.label60);
            this.panel5.Controls.Add(this.label24);
            this.panel5.Controls.Add(this.label25);
            this.panel5.Controls.Add(this.label59);
            this.panel5.Controls.Add(this.cm_dressmishu);
            this.panel5.Controls.Add(this.label26);
            this.panel5.Controls.Add(this.txt_waijingshu);
            this.panel5.Controls.Add(this.txt_neijingshu);
            this.panel5.Controls.Add(this.txt_fuzhuangshu);
            this.panel5.Controls.Add(this.txt_haijingshu);
            this.panel5.Controls.Add(this.label56);
            this.panel5.Controls.Add(this.txt_paizhaoshu);
            this.panel5.Controls.Add(this.label17);
            this.panel5.Controls.Add(this.label18);
            this.panel5.Controls.Add(this.label19);
            this.panel5.Controls.Add(this.label21);
            this.panel5.Controls.Add(this.cm_huazhuangzhuli);
            this.panel5.Controls.Add(this.cm_sheyingzhuli);
            this.panel5.Controls.Add(this.label57);
            this.panel5.Controls.Add(this.label16);
            this.panel5.Controls.Add(this.std_photoday);
            this.panel5.Controls.Add(this.cmd_photostate);
            this.panel5.Controls.Add(this.label14);
            this.panel5.Controls.Add(this.cm_sheying);
            this.panel5.Controls.Add(this.cm_phototype);
            this.panel5.Controls.Add(this.label20);
            this.panel5.Controls.Add(this.cm_huangzhuang);
            this.panel5.Controls.Add(this.label2);
            this.panel5.Controls.Add(this.label3);
            this.panel5.Controls.Add(this.label12);
            this.panel5.Controls.Add(this.label13);
            this.panel5.Controls.Add(this.cm_tongzhistaff);
            this.panel5.Controls.Add(this.label52);
            this.panel5.Controls.Add(this.label53);
            this.panel5.Controls.Add(this.cm_shop);
            this.panel5.Controls.Add(this.label51);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(3, 246);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1086, 360);
            this.panel5.TabIndex = 391;
            // 
            // pan_paishezhuti
            // 
            this.pan_paishezhuti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // 
            // 
            this.pan_paishezhuti.CanvasColor = System.Drawing.SystemColors.Control;
            this.pan_paishezhuti.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.pan_paishezhuti.Controls.Add(this.checkedListBoxControl2);
            this.pan_paishezhuti.Controls.Add(this.checkedListBoxControl1);
            this.pan_paishezhuti.Controls.Add(this.panel4);
            this.pan_paishezhuti.Location = new System.Drawing.Point(195, 33);
            this.pan_paishezhuti.Name = "pan_paishezhuti";
            this.pan_paishezhuti.Size = new System.Drawing.Size(546, 277);
            // 
            // 
            // 
            this.pan_paishezhuti.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pan_paishezhuti.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.pan_paishezhuti.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.pan_paishezhuti.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pan_paishezhuti.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.pan_paishezhuti.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pan_paishezhuti.Style.GradientAngle = 90;
            this.pan_paishezhuti.TabIndex = 533;
            this.pan_paishezhuti.Visible = false;
            // 
            // checkedListBoxControl2
            // 
            this.checkedListBoxControl2.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedListBoxControl2.Appearance.Options.UseFont = true;
            this.checkedListBoxControl2.Location = new System.Drawing.Point(282, 33);
            this.checkedListBoxControl2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.checkedListBoxControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkedListBoxControl2.MultiColumn = true;
            this.checkedListBoxControl2.Name = "checkedListBoxControl2";
            this.checkedListBoxControl2.Size = new System.Drawing.Size(259, 271);
            this.checkedListBoxControl2.TabIndex = 256;
            // 
            // checkedListBoxControl1
            // 
            this.checkedListBoxControl1.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedListBoxControl1.Appearance.Options.UseFont = true;
            this.checkedListBoxControl1.Location = new System.Drawing.Point(3, 33);
            this.checkedListBoxControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.checkedListBoxControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkedListBoxControl1.MultiColumn = true;
            this.checkedListBoxControl1.Name = "checkedListBoxControl1";
            this.checkedListBoxControl1.Size = new System.Drawing.Size(275, 271);
            this.checkedListBoxControl1.TabIndex = 255;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.panel4.Controls.Add(this.label42);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(546, 30);
            this.panel4.TabIndex = 254;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label42.ForeColor = System.Drawing.Color.White;
            this.label42.Location = new System.Drawing.Point(3, 4);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(93, 20);
            this.label42.TabIndex = 511;
            this.label42.Text = "客户拍摄主题";
            // 
            // pan_lifu_pic
            // 
            this.pan_lifu_pic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pan_lifu_pic.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.pan_lifu_pic.Controls.Add(this.pictureBox1);
            this.pan_lifu_pic.Controls.Add(this.panel7);
            this.pan_lifu_pic.Location = new System.Drawing.Point(773, 76);
            this.pan_lifu_pic.Name = "pan_lifu_pic";
            this.pan_lifu_pic.Size = new System.Drawing.Size(318, 281);
            this.pan_lifu_pic.TabIndex = 433;
            this.pan_lifu_pic.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 30);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(318, 251);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 252;
            this.pictureBox1.TabStop = false;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.panel7.Controls.Add(this.label41);
            this.panel7.Controls.Add(this.lab_lf);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(318, 30);
            this.panel7.TabIndex = 253;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label41.ForeColor = System.Drawing.Color.White;
            this.label41.Location = new System.Drawing.Point(3, 6);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(79, 20);
            this.label41.TabIndex = 511;
            this.label41.Text = "礼服编号：";
            // 
            // lab_lf
            // 
            this.lab_lf.AutoSize = true;
            this.lab_lf.ForeColor = System.Drawing.Color.White;
            this.lab_lf.Location = new System.Drawing.Point(77, 6);
            this.lab_lf.Name = "lab_lf";
            this.lab_lf.Size = new System.Drawing.Size(105, 20);
            this.lab_lf.TabIndex = 0;
            this.lab_lf.Text = "000000000000";
            this.lab_lf.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cm_tzstate
            // 
            this.cm_tzstate.Location = new System.Drawing.Point(763, 11);
            this.cm_tzstate.Name = "cm_tzstate";
            this.cm_tzstate.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cm_tzstate.Properties.Appearance.Options.UseFont = true;
            this.cm_tzstate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_tzstate.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value", "拍摄状态")});
            this.cm_tzstate.Properties.NullText = " ";
            this.cm_tzstate.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_tzstate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_tzstate.Size = new System.Drawing.Size(112, 24);
            this.cm_tzstate.TabIndex = 531;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label69.Location = new System.Drawing.Point(703, 13);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(68, 17);
            this.label69.TabIndex = 532;
            this.label69.Text = "通知状态：";
            // 
            // cm_makeuproom
            // 
            this.cm_makeuproom.Location = new System.Drawing.Point(939, 114);
            this.cm_makeuproom.Name = "cm_makeuproom";
            this.cm_makeuproom.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cm_makeuproom.Properties.Appearance.Options.UseFont = true;
            this.cm_makeuproom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_makeuproom.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("makeuproom", "化妆间")});
            this.cm_makeuproom.Properties.NullText = "";
            this.cm_makeuproom.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_makeuproom.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_makeuproom.Size = new System.Drawing.Size(112, 24);
            this.cm_makeuproom.TabIndex = 529;
            this.cm_makeuproom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cm_sheying_KeyDown);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label31.Location = new System.Drawing.Point(880, 116);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(68, 17);
            this.label31.TabIndex = 530;
            this.label31.Text = "化妆房间：";
            // 
            // cm_dengguang
            // 
            this.cm_dengguang.Location = new System.Drawing.Point(939, 46);
            this.cm_dengguang.Name = "cm_dengguang";
            this.cm_dengguang.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cm_dengguang.Properties.Appearance.Options.UseFont = true;
            this.cm_dengguang.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_dengguang.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "摄影助理")});
            this.cm_dengguang.Properties.NullText = "";
            this.cm_dengguang.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_dengguang.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_dengguang.Size = new System.Drawing.Size(112, 24);
            this.cm_dengguang.TabIndex = 527;
            this.cm_dengguang.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cm_sheying_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(880, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 17);
            this.label1.TabIndex = 528;
            this.label1.Text = "灯 光 师 ：";
            // 
            // std_ghlifuday
            // 
            this.std_ghlifuday.BackColor = System.Drawing.Color.White;
            this.std_ghlifuday.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.std_ghlifuday.Location = new System.Drawing.Point(763, 146);
            this.std_ghlifuday.Name = "std_ghlifuday";
            this.std_ghlifuday.ReadOnly = false;
            this.std_ghlifuday.ShowVisible = true;
            this.std_ghlifuday.Size = new System.Drawing.Size(112, 26);
            this.std_ghlifuday.TabIndex = 526;
            // 
            // std_qjlifuday
            // 
            this.std_qjlifuday.BackColor = System.Drawing.Color.White;
            this.std_qjlifuday.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.std_qjlifuday.Location = new System.Drawing.Point(411, 146);
            this.std_qjlifuday.Name = "std_qjlifuday";
            this.std_qjlifuday.ReadOnly = false;
            this.std_qjlifuday.ShowVisible = true;
            this.std_qjlifuday.Size = new System.Drawing.Size(112, 26);
            this.std_qjlifuday.TabIndex = 525;
            // 
            // std_txlifuday
            // 
            this.std_txlifuday.BackColor = System.Drawing.Color.White;
            this.std_txlifuday.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.std_txlifuday.Location = new System.Drawing.Point(62, 146);
            this.std_txlifuday.Name = "std_txlifuday";
            this.std_txlifuday.ReadOnly = false;
            this.std_txlifuday.ShowVisible = true;
            this.std_txlifuday.Size = new System.Drawing.Size(112, 26);
            this.std_txlifuday.TabIndex = 524;
            // 
            // panelEx1
            // 
            // 
            // 
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelEx1.Controls.Add(this.btn_zhuti);
            this.panelEx1.Controls.Add(this.btn_deldressC);
            this.panelEx1.Controls.Add(this.btn_add_c);
            this.panelEx1.Controls.Add(this.lab_from_index);
            this.panelEx1.Controls.Add(this.btn_update_photo);
            this.panelEx1.Controls.Add(this.label64);
            this.panelEx1.Controls.Add(this.btn_lf_add);
            this.panelEx1.Controls.Add(this.btn_delphoto);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 301);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1086, 59);
            // 
            // 
            // 
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.panelEx1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 523;
            // 
            // btn_zhuti
            // 
            this.btn_zhuti.Location = new System.Drawing.Point(538, 15);
            this.btn_zhuti.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_zhuti.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_zhuti.Name = "btn_zhuti";
            this.btn_zhuti.Size = new System.Drawing.Size(100, 30);
            this.btn_zhuti.TabIndex = 513;
            this.btn_zhuti.Text = "拍摄主题";
            this.btn_zhuti.Click += new System.EventHandler(this.btn_zhuti_Click);
            // 
            // btn_deldressC
            // 
            this.btn_deldressC.Location = new System.Drawing.Point(432, 15);
            this.btn_deldressC.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_deldressC.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_deldressC.Name = "btn_deldressC";
            this.btn_deldressC.Size = new System.Drawing.Size(100, 30);
            this.btn_deldressC.TabIndex = 8;
            this.btn_deldressC.Text = "删除礼服";
            this.btn_deldressC.Click += new System.EventHandler(this.btn_deldressC_Click);
            // 
            // btn_add_c
            // 
            this.btn_add_c.Location = new System.Drawing.Point(6, 15);
            this.btn_add_c.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_add_c.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_add_c.Name = "btn_add_c";
            this.btn_add_c.Size = new System.Drawing.Size(100, 30);
            this.btn_add_c.TabIndex = 5;
            this.btn_add_c.Tag = "";
            this.btn_add_c.Text = "新增拍照";
            this.btn_add_c.Click += new System.EventHandler(this.btn_add_c_Click);
            // 
            // btn_update_photo
            // 
            this.btn_update_photo.Location = new System.Drawing.Point(113, 15);
            this.btn_update_photo.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_update_photo.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_update_photo.Name = "btn_update_photo";
            this.btn_update_photo.Size = new System.Drawing.Size(100, 30);
            this.btn_update_photo.TabIndex = 6;
            this.btn_update_photo.Text = "修改拍照";
            this.btn_update_photo.Click += new System.EventHandler(this.btn_update_photo_Click);
            // 
            // btn_lf_add
            // 
            this.btn_lf_add.Location = new System.Drawing.Point(326, 15);
            this.btn_lf_add.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_lf_add.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_lf_add.Name = "btn_lf_add";
            this.btn_lf_add.Size = new System.Drawing.Size(100, 30);
            this.btn_lf_add.TabIndex = 9;
            this.btn_lf_add.Text = "礼服登记";
            this.btn_lf_add.Click += new System.EventHandler(this.btn_lf_add_Click);
            // 
            // btn_delphoto
            // 
            this.btn_delphoto.Location = new System.Drawing.Point(220, 15);
            this.btn_delphoto.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_delphoto.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_delphoto.Name = "btn_delphoto";
            this.btn_delphoto.Size = new System.Drawing.Size(100, 30);
            this.btn_delphoto.TabIndex = 7;
            this.btn_delphoto.Text = "删除拍照";
            this.btn_delphoto.Click += new System.EventHandler(this.btn_delphoto_Click);
            // 
            // std_tongzhiday
            // 
            this.std_tongzhiday.BackColor = System.Drawing.Color.White;
            this.std_tongzhiday.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.std_tongzhiday.Location = new System.Drawing.Point(411, 9);
            this.std_tongzhiday.Name = "std_tongzhiday";
            this.std_tongzhiday.ReadOnly = false;
            this.std_tongzhiday.ShowVisible = true;
            this.std_tongzhiday.Size = new System.Drawing.Size(112, 26);
            this.std_tongzhiday.TabIndex = 520;
            // 
            // cm_yindaoB
            // 
            this.cm_yindaoB.Location = new System.Drawing.Point(411, 78);
            this.cm_yindaoB.Name = "cm_yindaoB";
            this.cm_yindaoB.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.cm_yindaoB.Properties.Appearance.Options.UseFont = true;
            this.cm_yindaoB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_yindaoB.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "引导师")});
            this.cm_yindaoB.Properties.NullText = "--引导师--";
            this.cm_yindaoB.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_yindaoB.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_yindaoB.Size = new System.Drawing.Size(112, 24);
            this.cm_yindaoB.TabIndex = 518;
            this.cm_yindaoB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cm_sheying_KeyDown);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label30.Location = new System.Drawing.Point(351, 80);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(68, 17);
            this.label30.TabIndex = 519;
            this.label30.Text = "引导师 B：";
            // 
            // txt_phototime
            // 
            this.txt_phototime.Location = new System.Drawing.Point(411, 46);
            this.txt_phototime.Name = "txt_phototime";
            this.txt_phototime.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_phototime.Properties.Appearance.Options.UseFont = true;
            this.txt_phototime.Properties.Mask.EditMask = "([0-1]{1}[0-9]{1}[0-5]{1}[0-9]{1})|(2[0-3]{1}[0-5]{1}[0-9]{1})";
            this.txt_phototime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_phototime.Properties.MaxLength = 4;
            this.txt_phototime.Size = new System.Drawing.Size(112, 24);
            this.txt_phototime.TabIndex = 517;
            // 
            // cm_yindaoA
            // 
            this.cm_yindaoA.Location = new System.Drawing.Point(235, 79);
            this.cm_yindaoA.Name = "cm_yindaoA";
            this.cm_yindaoA.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.cm_yindaoA.Properties.Appearance.Options.UseFont = true;
            this.cm_yindaoA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_yindaoA.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "引导师")});
            this.cm_yindaoA.Properties.NullText = "--引导师--";
            this.cm_yindaoA.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_yindaoA.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_yindaoA.Size = new System.Drawing.Size(112, 24);
            this.cm_yindaoA.TabIndex = 515;
            this.cm_yindaoA.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cm_sheying_KeyDown);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label29.Location = new System.Drawing.Point(174, 81);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(68, 17);
            this.label29.TabIndex = 516;
            this.label29.Text = "引导师 A：";
            // 
            // txt_ordernote
            // 
            this.txt_ordernote.Location = new System.Drawing.Point(62, 182);
            this.txt_ordernote.Name = "txt_ordernote";
            this.txt_ordernote.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_ordernote.Properties.Appearance.Options.UseFont = true;
            this.txt_ordernote.Size = new System.Drawing.Size(987, 77);
            this.txt_ordernote.TabIndex = 513;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label28.Location = new System.Drawing.Point(3, 183);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(68, 17);
            this.label28.TabIndex = 514;
            this.label28.Text = "客户备注：";
            // 
            // txt_ghlifutime
            // 
            this.txt_ghlifutime.Location = new System.Drawing.Point(938, 146);
            this.txt_ghlifutime.Name = "txt_ghlifutime";
            this.txt_ghlifutime.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_ghlifutime.Properties.Appearance.Options.UseFont = true;
            this.txt_ghlifutime.Properties.Mask.EditMask = "([0-1]{1}[0-9]{1}[0-5]{1}[0-9]{1})|(2[0-3]{1}[0-5]{1}[0-9]{1})";
            this.txt_ghlifutime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_ghlifutime.Properties.MaxLength = 4;
            this.txt_ghlifutime.Size = new System.Drawing.Size(112, 24);
            this.txt_ghlifutime.TabIndex = 511;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label61.Location = new System.Drawing.Point(879, 148);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(68, 17);
            this.label61.TabIndex = 512;
            this.label61.Text = "归还时间：";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label27.Location = new System.Drawing.Point(703, 148);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(68, 17);
            this.label27.TabIndex = 510;
            this.label27.Text = "归还日期：";
            // 
            // txt_txlifutime
            // 
            this.txt_txlifutime.Location = new System.Drawing.Point(234, 146);
            this.txt_txlifutime.Name = "txt_txlifutime";
            this.txt_txlifutime.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_txlifutime.Properties.Appearance.Options.UseFont = true;
            this.txt_txlifutime.Properties.Mask.EditMask = "([0-1]{1}[0-9]{1}[0-5]{1}[0-9]{1})|(2[0-3]{1}[0-5]{1}[0-9]{1})";
            this.txt_txlifutime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_txlifutime.Properties.MaxLength = 4;
            this.txt_txlifutime.Size = new System.Drawing.Size(112, 24);
            this.txt_txlifutime.TabIndex = 505;
            // 
            // txt_qjlifutime
            // 
            this.txt_qjlifutime.Location = new System.Drawing.Point(587, 146);
            this.txt_qjlifutime.Name = "txt_qjlifutime";
            this.txt_qjlifutime.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_qjlifutime.Properties.Appearance.Options.UseFont = true;
            this.txt_qjlifutime.Properties.Mask.EditMask = "([0-1]{1}[0-9]{1}[0-5]{1}[0-9]{1})|(2[0-3]{1}[0-5]{1}[0-9]{1})";
            this.txt_qjlifutime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_qjlifutime.Properties.MaxLength = 4;
            this.txt_qjlifutime.Size = new System.Drawing.Size(112, 24);
            this.txt_qjlifutime.TabIndex = 507;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label60.Location = new System.Drawing.Point(526, 148);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(68, 17);
            this.label60.TabIndex = 508;
            this.label60.Text = "取件时间：";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label24.Location = new System.Drawing.Point(351, 148);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(68, 17);
            this.label24.TabIndex = 503;
            this.label24.Text = "礼服取件：";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.label25.Location = new System.Drawing.Point(2, 148);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(68, 17);
            this.label25.TabIndex = 502;
            this.label25.Text = "礼服挑选：";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label59.Location = new System.Drawing.Point(173, 148);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(68, 17);
            this.label59.TabIndex = 506;
            this.label59.Text = "挑选时间：";
            // 
            // cm_dressmishu
            // 
            this.cm_dressmishu.Location = new System.Drawing.Point(939, 80);
            this.cm_dressmishu.Name = "cm_dressmishu";
            this.cm_dressmishu.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cm_dressmishu.Properties.Appearance.Options.UseFont = true;
            this.cm_dressmishu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_dressmishu.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "礼服秘书")});
            this.cm_dressmishu.Properties.NullText = "";
            this.cm_dressmishu.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_dressmishu.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_dressmishu.Size = new System.Drawing.Size(112, 24);
            this.cm_dressmishu.TabIndex = 499;
            this.cm_dressmishu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cm_sheying_KeyDown);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.label26.Location = new System.Drawing.Point(880, 82);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(68, 17);
            this.label26.TabIndex = 504;
            this.label26.Text = "礼服秘书：";
            // 
            // txt_waijingshu
            // 
            this.txt_waijingshu.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_waijingshu.Location = new System.Drawing.Point(411, 113);
            this.txt_waijingshu.Name = "txt_waijingshu";
            this.txt_waijingshu.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_waijingshu.Properties.Appearance.Options.UseFont = true;
            this.txt_waijingshu.Properties.Mask.EditMask = "[0-9]*";
            this.txt_waijingshu.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_waijingshu.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_waijingshu.Properties.MaxLength = 6;
            this.txt_waijingshu.Properties.NullText = "0";
            this.txt_waijingshu.Size = new System.Drawing.Size(112, 24);
            this.txt_waijingshu.TabIndex = 491;
            // 
            // txt_neijingshu
            // 
            this.txt_neijingshu.EditValue = 0;
            this.txt_neijingshu.Location = new System.Drawing.Point(235, 113);
            this.txt_neijingshu.Name = "txt_neijingshu";
            this.txt_neijingshu.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_neijingshu.Properties.Appearance.Options.UseFont = true;
            this.txt_neijingshu.Properties.Mask.EditMask = "[0-9]*";
            this.txt_neijingshu.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_neijingshu.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_neijingshu.Properties.MaxLength = 6;
            this.txt_neijingshu.Properties.NullText = "0";
            this.txt_neijingshu.Size = new System.Drawing.Size(112, 24);
            this.txt_neijingshu.TabIndex = 490;
            // 
            // txt_fuzhuangshu
            // 
            this.txt_fuzhuangshu.EditValue = ((short)(0));
            this.txt_fuzhuangshu.Location = new System.Drawing.Point(62, 113);
            this.txt_fuzhuangshu.Name = "txt_fuzhuangshu";
            this.txt_fuzhuangshu.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_fuzhuangshu.Properties.Appearance.Options.UseFont = true;
            this.txt_fuzhuangshu.Properties.Mask.EditMask = "[0-9]*";
            this.txt_fuzhuangshu.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_fuzhuangshu.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_fuzhuangshu.Properties.MaxLength = 6;
            this.txt_fuzhuangshu.Properties.NullText = "0";
            this.txt_fuzhuangshu.Size = new System.Drawing.Size(112, 24);
            this.txt_fuzhuangshu.TabIndex = 489;
            // 
            // txt_haijingshu
            // 
            this.txt_haijingshu.EditValue = 0;
            this.txt_haijingshu.Location = new System.Drawing.Point(764, 113);
            this.txt_haijingshu.Name = "txt_haijingshu";
            this.txt_haijingshu.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_haijingshu.Properties.Appearance.Options.UseFont = true;
            this.txt_haijingshu.Properties.Mask.EditMask = "[0-9]*";
            this.txt_haijingshu.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_haijingshu.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_haijingshu.Properties.MaxLength = 6;
            this.txt_haijingshu.Properties.NullText = "0";
            this.txt_haijingshu.Size = new System.Drawing.Size(112, 24);
            this.txt_haijingshu.TabIndex = 497;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label56.Location = new System.Drawing.Point(703, 116);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(68, 17);
            this.label56.TabIndex = 498;
            this.label56.Text = "海 景 数 ：";
            // 
            // txt_paizhaoshu
            // 
            this.txt_paizhaoshu.EditValue = 0;
            this.txt_paizhaoshu.Location = new System.Drawing.Point(587, 113);
            this.txt_paizhaoshu.Name = "txt_paizhaoshu";
            this.txt_paizhaoshu.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_paizhaoshu.Properties.Appearance.Options.UseFont = true;
            this.txt_paizhaoshu.Properties.Mask.EditMask = "[0-9]*";
            this.txt_paizhaoshu.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_paizhaoshu.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_paizhaoshu.Properties.MaxLength = 6;
            this.txt_paizhaoshu.Properties.NullText = "0";
            this.txt_paizhaoshu.Size = new System.Drawing.Size(112, 24);
            this.txt_paizhaoshu.TabIndex = 492;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.Location = new System.Drawing.Point(355, 115);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(64, 17);
            this.label17.TabIndex = 494;
            this.label17.Text = "外 景 数：";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.Location = new System.Drawing.Point(173, 115);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(64, 17);
            this.label18.TabIndex = 493;
            this.label18.Text = "内 景 数：";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.label19.Location = new System.Drawing.Point(2, 115);
        }

        #endregion
    }
}
