namespace FenlaRa.A_VIP
{
    partial class Frm_BandVipCard
    {
        /// <summary>
        /// 设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        #region Windows 窗体设计器生成的代码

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


        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.cmd_viptype = new DevExpress.XtraEditors.LookUpEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_cardid = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.lab_zhekou = new System.Windows.Forms.Label();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.btn_sel = new DorvaTixControls.Controls.button.button1();
            this.gridcard = new DevExpress.XtraGrid.GridControl();
            this.gv_card = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txt_card = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.lab_vipzk = new System.Windows.Forms.Label();
            this.lab_viptype = new System.Windows.Forms.Label();
            this.lab_vipcard = new System.Windows.Forms.Label();
            this.btn_faka = new DorvaTixControls.Button.button10();
            ((System.ComponentModel.ISupportInitialize)(this.cmd_viptype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cardid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridcard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_card)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_card.Properties)).BeginInit();
            this.panelEx3.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmd_viptype
            // 
            this.cmd_viptype.Location = new System.Drawing.Point(191, 69);
            this.cmd_viptype.Name = "cmd_viptype";
            this.cmd_viptype.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmd_viptype.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.cmd_viptype.Properties.Appearance.Options.UseFont = true;
            this.cmd_viptype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmd_viptype.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("discount_name", "会员类型")});
            this.cmd_viptype.Properties.ImmediatePopup = true;
            this.cmd_viptype.Properties.NullText = "";
            this.cmd_viptype.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmd_viptype.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmd_viptype.Size = new System.Drawing.Size(180, 26);
            this.cmd_viptype.TabIndex = 453;
            this.cmd_viptype.EditValueChanged += new System.EventHandler(this.cmd_viptype_EditValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label4.Location = new System.Drawing.Point(121, 71);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 20);
            this.label4.TabIndex = 452;
            this.label4.Text = "会员类型：";
            // 
            // txt_cardid
            // 
            this.txt_cardid.EditValue = "";
            this.txt_cardid.Location = new System.Drawing.Point(191, 150);
            this.txt_cardid.Name = "txt_cardid";
            this.txt_cardid.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cardid.Properties.Appearance.Options.UseFont = true;
            this.txt_cardid.Properties.NullText = "编号/姓名/手机号";
            this.txt_cardid.Size = new System.Drawing.Size(180, 26);
            this.txt_cardid.TabIndex = 456;
            this.txt_cardid.Leave += new System.EventHandler(this.txt_cardid_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label1.Location = new System.Drawing.Point(121, 152);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 20);
            this.label1.TabIndex = 455;
            this.label1.Text = "会员卡号：";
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
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.xtraTabControl1.Location = new System.Drawing.Point(1, 40);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage2;
            this.xtraTabControl1.Size = new System.Drawing.Size(541, 478);
            this.xtraTabControl1.TabIndex = 457;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage2,
            this.xtraTabPage1});
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.label3);
            this.xtraTabPage2.Controls.Add(this.lab_zhekou);
            this.xtraTabPage2.Controls.Add(this.cmd_viptype);
            this.xtraTabPage2.Controls.Add(this.txt_cardid);
            this.xtraTabPage2.Controls.Add(this.label4);
            this.xtraTabPage2.Controls.Add(this.label1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Padding = new System.Windows.Forms.Padding(5);
            this.xtraTabPage2.Size = new System.Drawing.Size(535, 443);
            this.xtraTabPage2.Text = " 发新卡绑定会员 ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label3.Location = new System.Drawing.Point(233, 110);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(23, 20);
            this.label3.TabIndex = 458;
            this.label3.Text = "折";
            // 
            // lab_zhekou
            // 
            this.lab_zhekou.AutoSize = true;
            this.lab_zhekou.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lab_zhekou.Location = new System.Drawing.Point(191, 110);
            this.lab_zhekou.Name = "lab_zhekou";
            this.lab_zhekou.Size = new System.Drawing.Size(36, 20);
            this.lab_zhekou.TabIndex = 457;
            this.lab_zhekou.Text = "10.0";
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.btn_sel);
            this.xtraTabPage1.Controls.Add(this.gridcard);
            this.xtraTabPage1.Controls.Add(this.txt_card);
            this.xtraTabPage1.Controls.Add(this.label2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Padding = new System.Windows.Forms.Padding(5);
            this.xtraTabPage1.Size = new System.Drawing.Size(535, 443);
            this.xtraTabPage1.Text = "绑定会员卡";
            // 
            // btn_sel
            // 
            this.btn_sel.Location = new System.Drawing.Point(286, 6);
            this.btn_sel.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_sel.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_sel.Name = "btn_sel";
            this.btn_sel.Size = new System.Drawing.Size(100, 30);
            this.btn_sel.TabIndex = 460;
            this.btn_sel.Text = "查询";
            this.btn_sel.Click += new System.EventHandler(this.btn_sel_Click);
            // 
            // gridcard
            // 
            this.gridcard.Location = new System.Drawing.Point(5, 43);
            this.gridcard.MainView = this.gv_card;
            this.gridcard.Name = "gridcard";
            this.gridcard.Size = new System.Drawing.Size(522, 392);
            this.gridcard.TabIndex = 459;
            this.gridcard.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_card});
            // 
            // gv_card
            // 
            this.gv_card.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
            this.gv_card.Appearance.EvenRow.BackColor2 = System.Drawing.Color.White;
            this.gv_card.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.gv_card.Appearance.EvenRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gv_card.Appearance.EvenRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.gv_card.Appearance.EvenRow.Options.UseBackColor = true;
            this.gv_card.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gv_card.Appearance.EvenRow.Options.UseFont = true;
            this.gv_card.Appearance.EvenRow.Options.UseForeColor = true;
            this.gv_card.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(229)))));
            this.gv_card.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(229)))));
            this.gv_card.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.gv_card.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gv_card.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gv_card.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gv_card.Appearance.FocusedRow.Options.UseFont = true;
            this.gv_card.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gv_card.Appearance.HeaderPanel.Options.UseFont = true;
            this.gv_card.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.gv_card.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gv_card.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.gv_card.Appearance.OddRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gv_card.Appearance.OddRow.Options.UseBackColor = true;
            this.gv_card.Appearance.OddRow.Options.UseBorderColor = true;
            this.gv_card.Appearance.OddRow.Options.UseFont = true;
            this.gv_card.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gv_card.Appearance.Row.Options.UseFont = true;
            this.gv_card.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
            this.gv_card.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Silver;
            this.gv_card.Appearance.SelectedRow.BorderColor = System.Drawing.Color.Silver;
            this.gv_card.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gv_card.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gv_card.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gv_card.Appearance.SelectedRow.Options.UseFont = true;
            this.gv_card.ColumnPanelRowHeight = 30;
            this.gv_card.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn5,
            this.gridColumn3,
            this.gridColumn4});
            this.gv_card.GridControl = this.gridcard;
            this.gv_card.Name = "gv_card";
            this.gv_card.OptionsView.ColumnAutoWidth = false;
            this.gv_card.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gv_card.OptionsView.EnableAppearanceEvenRow = true;
            this.gv_card.OptionsView.EnableAppearanceOddRow = true;
            this.gv_card.OptionsView.ShowGroupPanel = false;
            this.gv_card.RowHeight = 30;
            this.gv_card.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gv_card_MouseDown);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "会员类型";
            this.gridColumn1.FieldName = "cardtype";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 100;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "会员卡号";
            this.gridColumn2.FieldName = "cardid";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 100;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "卡密码";
            this.gridColumn5.FieldName = "cardpwd";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 2;
            this.gridColumn5.Width = 100;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "会员折扣";
            this.gridColumn3.FieldName = "percents";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 100;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "有效期日";
            this.gridColumn4.FieldName = "vday";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            this.gridColumn4.Width = 100;
            // 
            // txt_card
            // 
            this.txt_card.EditValue = "";
            this.txt_card.Location = new System.Drawing.Point(100, 9);
            this.txt_card.Name = "txt_card";
            this.txt_card.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_card.Properties.Appearance.Options.UseFont = true;
            this.txt_card.Properties.NullText = "编号/姓名/手机号";
            this.txt_card.Size = new System.Drawing.Size(180, 26);
            this.txt_card.TabIndex = 458;
            this.txt_card.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_card_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label2.Location = new System.Drawing.Point(26, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 20);
            this.label2.TabIndex = 457;
            this.label2.Text = "会员卡号：";
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.panelEx3.Controls.Add(this.lab_vipzk);
            this.panelEx3.Controls.Add(this.lab_viptype);
            this.panelEx3.Controls.Add(this.lab_vipcard);
            this.panelEx3.Controls.Add(this.btn_faka);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx3.Location = new System.Drawing.Point(1, 518);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(541, 51);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.panelEx3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 458;
            this.panelEx3.Click += new System.EventHandler(this.panelEx3_Click);
            // 
            // lab_vipzk
            // 
            this.lab_vipzk.AutoEllipsis = true;
            this.lab_vipzk.AutoSize = true;
            this.lab_vipzk.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_vipzk.ForeColor = System.Drawing.Color.Black;
            this.lab_vipzk.Location = new System.Drawing.Point(154, 23);
            this.lab_vipzk.Name = "lab_vipzk";
            this.lab_vipzk.Size = new System.Drawing.Size(0, 17);
            this.lab_vipzk.TabIndex = 414;
            this.lab_vipzk.Visible = false;
            // 
            // lab_viptype
            // 
            this.lab_viptype.AutoEllipsis = true;
            this.lab_viptype.AutoSize = true;
            this.lab_viptype.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_viptype.ForeColor = System.Drawing.Color.Black;
            this.lab_viptype.Location = new System.Drawing.Point(81, 23);
            this.lab_viptype.Name = "lab_viptype";
            this.lab_viptype.Size = new System.Drawing.Size(0, 17);
            this.lab_viptype.TabIndex = 413;
            this.lab_viptype.Visible = false;
            // 
            // lab_vipcard
            // 
            this.lab_vipcard.AutoEllipsis = true;
            this.lab_vipcard.AutoSize = true;
            this.lab_vipcard.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_vipcard.ForeColor = System.Drawing.Color.Black;
            this.lab_vipcard.Location = new System.Drawing.Point(11, 23);
            this.lab_vipcard.Name = "lab_vipcard";
            this.lab_vipcard.Size = new System.Drawing.Size(0, 17);
            this.lab_vipcard.TabIndex = 412;
            this.lab_vipcard.Visible = false;
            // 
            // btn_faka
            // 
            this.btn_faka.Location = new System.Drawing.Point(209, 10);
            this.btn_faka.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_faka.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_faka.Name = "btn_faka";
            this.btn_faka.Size = new System.Drawing.Size(100, 30);
            this.btn_faka.TabIndex = 349;
            this.btn_faka.Text = "确定绑卡";
            this.btn_faka.Click += new System.EventHandler(this.btn_faka_Click);
            // 
            // Frm_BandVipCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(543, 570);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.panelEx3);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "Frm_BandVipCard";
            this.Text = "Frm_BandVipCard";
            this.Load += new System.EventHandler(this.Frm_BandVipCard_Load);
            this.Controls.SetChildIndex(this.panelEx3, 0);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.cmd_viptype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cardid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridcard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_card)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_card.Properties)).EndInit();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LookUpEdit cmd_viptype;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit txt_cardid;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevExpress.XtraEditors.TextEdit txt_card;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraGrid.GridControl gridcard;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_card;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DorvaTixControls.Button.button10 btn_faka;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lab_zhekou;
        public System.Windows.Forms.Label lab_vipzk;
        public System.Windows.Forms.Label lab_viptype;
        public System.Windows.Forms.Label lab_vipcard;
        private DorvaTixControls.Controls.button.button1 btn_sel;
    }
}
