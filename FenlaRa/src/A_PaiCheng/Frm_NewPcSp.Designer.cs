namespace FenlaRa.A_PaiCheng
{
    partial class Frm_NewPcSp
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.button101 = new DorvaTixControls.Button.button10();
            this.txt_Sordername = new DevExpress.XtraEditors.LookUpEdit();
            this.txt_sptime = new DevExpress.XtraEditors.TextEdit();
            this.super_selectday = new DorvaTixControls.Controls.SuperTimeDay();
            this.label39 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.txt_spremarks = new MetroFramework.Controls.MetroTextBox();
            this.cm_sptzstaff = new DevExpress.XtraEditors.LookUpEdit();
            this.label54 = new System.Windows.Forms.Label();
            this.std_xptongzhiri = new DorvaTixControls.Controls.SuperTimeDay();
            this.cm_sptzstate = new DevExpress.XtraEditors.LookUpEdit();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.look_sproom = new DevExpress.XtraEditors.LookUpEdit();
            this.label44 = new System.Windows.Forms.Label();
            this.look_selectman = new DevExpress.XtraEditors.LookUpEdit();
            this.look_sptstate = new DevExpress.XtraEditors.LookUpEdit();
            this.label35 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Sordername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sptime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_sptzstaff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_sptzstate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_sproom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_selectman.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_sptstate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.button101);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx3.Location = new System.Drawing.Point(1, 523);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(660, 63);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.panelEx3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 586;
            // 
            // button101
            // 
            this.button101.Location = new System.Drawing.Point(268, 12);
            this.button101.MaximumSize = new System.Drawing.Size(100, 30);
            this.button101.MinimumSize = new System.Drawing.Size(100, 30);
            this.button101.Name = "button101";
            this.button101.Size = new System.Drawing.Size(100, 30);
            this.button101.TabIndex = 348;
            this.button101.Text = "确定";
            this.button101.Click += new System.EventHandler(this.button101_Click);
            // 
            // txt_Sordername
            // 
            this.txt_Sordername.Location = new System.Drawing.Point(110, 133);
            this.txt_Sordername.Name = "txt_Sordername";
            this.txt_Sordername.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_Sordername.Properties.Appearance.Options.UseFont = true;
            this.txt_Sordername.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_Sordername.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("selectordername", "选片类型")});
            this.txt_Sordername.Properties.NullText = " ";
            this.txt_Sordername.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.txt_Sordername.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txt_Sordername.Size = new System.Drawing.Size(116, 26);
            this.txt_Sordername.TabIndex = 683;
            // 
            // txt_sptime
            // 
            this.txt_sptime.Location = new System.Drawing.Point(499, 133);
            this.txt_sptime.Name = "txt_sptime";
            this.txt_sptime.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_sptime.Properties.Appearance.Options.UseFont = true;
            this.txt_sptime.Properties.Mask.EditMask = "([0-1]{1}[0-9]{1}[0-5]{1}[0-9]{1})|(2[0-3]{1}[0-5]{1}[0-9]{1})";
            this.txt_sptime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_sptime.Properties.MaxLength = 4;
            this.txt_sptime.Size = new System.Drawing.Size(116, 26);
            this.txt_sptime.TabIndex = 648;
            // 
            // super_selectday
            // 
            this.super_selectday.BackColor = System.Drawing.Color.White;
            this.super_selectday.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.super_selectday.Location = new System.Drawing.Point(303, 133);
            this.super_selectday.Name = "super_selectday";
            this.super_selectday.ReadOnly = false;
            this.super_selectday.ShowVisible = true;
            this.super_selectday.Size = new System.Drawing.Size(116, 26);
            this.super_selectday.TabIndex = 647;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label39.ForeColor = System.Drawing.Color.Red;
            this.label39.Location = new System.Drawing.Point(230, 135);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(79, 20);
            this.label39.TabIndex = 644;
            this.label39.Text = "选片日期：";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label36.ForeColor = System.Drawing.Color.Red;
            this.label36.Location = new System.Drawing.Point(429, 135);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(79, 20);
            this.label36.TabIndex = 645;
            this.label36.Text = "选片时间：";
            // 
            // txt_spremarks
            // 
            // 
            // 
            // 
            this.txt_spremarks.CustomButton.Image = null;
            this.txt_spremarks.CustomButton.Location = new System.Drawing.Point(433, 1);
            this.txt_spremarks.CustomButton.Name = "";
            this.txt_spremarks.CustomButton.Size = new System.Drawing.Size(71, 71);
            this.txt_spremarks.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txt_spremarks.CustomButton.TabIndex = 1;
            this.txt_spremarks.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txt_spremarks.CustomButton.UseSelectable = true;
            this.txt_spremarks.CustomButton.Visible = false;
            this.txt_spremarks.Lines = new string[0];
            this.txt_spremarks.Location = new System.Drawing.Point(110, 209);
            this.txt_spremarks.MaxLength = 32767;
            this.txt_spremarks.Multiline = true;
            this.txt_spremarks.Name = "txt_spremarks";
            this.txt_spremarks.PasswordChar = '\0';
            this.txt_spremarks.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_spremarks.SelectedText = "";
            this.txt_spremarks.SelectionLength = 0;
            this.txt_spremarks.SelectionStart = 0;
            this.txt_spremarks.ShortcutsEnabled = true;
            this.txt_spremarks.Size = new System.Drawing.Size(505, 73);
            this.txt_spremarks.TabIndex = 664;
            this.txt_spremarks.UseSelectable = true;
            this.txt_spremarks.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txt_spremarks.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // cm_sptzstaff
            // 
            this.cm_sptzstaff.Location = new System.Drawing.Point(303, 97);
            this.cm_sptzstaff.Name = "cm_sptzstaff";
            this.cm_sptzstaff.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.cm_sptzstaff.Properties.Appearance.Options.UseFont = true;
            this.cm_sptzstaff.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_sptzstaff.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "美工师")});
            this.cm_sptzstaff.Properties.NullText = "";
            this.cm_sptzstaff.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_sptzstaff.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_sptzstaff.Size = new System.Drawing.Size(116, 26);
            this.cm_sptzstaff.TabIndex = 662;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label54.Location = new System.Drawing.Point(230, 99);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(79, 20);
            this.label54.TabIndex = 663;
            this.label54.Text = "通知人员：";
            // 
            // std_xptongzhiri
            // 
            this.std_xptongzhiri.BackColor = System.Drawing.Color.White;
            this.std_xptongzhiri.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.std_xptongzhiri.Location = new System.Drawing.Point(110, 97);
            this.std_xptongzhiri.Name = "std_xptongzhiri";
            this.std_xptongzhiri.ReadOnly = false;
            this.std_xptongzhiri.ShowVisible = true;
            this.std_xptongzhiri.Size = new System.Drawing.Size(116, 26);
            this.std_xptongzhiri.TabIndex = 661;
            // 
            // cm_sptzstate
            // 
            this.cm_sptzstate.Location = new System.Drawing.Point(499, 97);
            this.cm_sptzstate.Name = "cm_sptzstate";
            this.cm_sptzstate.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.cm_sptzstate.Properties.Appearance.Options.UseFont = true;
            this.cm_sptzstate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_sptzstate.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value", "摄影师级别")});
            this.cm_sptzstate.Properties.NullText = "";
            this.cm_sptzstate.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_sptzstate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_sptzstate.Size = new System.Drawing.Size(116, 26);
            this.cm_sptzstate.TabIndex = 658;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label49.Location = new System.Drawing.Point(37, 99);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(79, 20);
            this.label49.TabIndex = 660;
            this.label49.Text = "通知日期：";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label50.Location = new System.Drawing.Point(426, 97);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(79, 20);
            this.label50.TabIndex = 659;
            this.label50.Text = "通知状态：";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label48.Location = new System.Drawing.Point(36, 206);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(79, 20);
            this.label48.TabIndex = 657;
            this.label48.Text = "选片备注：";
            // 
            // look_sproom
            // 
            this.look_sproom.Location = new System.Drawing.Point(499, 170);
            this.look_sproom.Name = "look_sproom";
            this.look_sproom.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.look_sproom.Properties.Appearance.Options.UseFont = true;
            this.look_sproom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.look_sproom.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("selecthouse", "选片房间")});
            this.look_sproom.Properties.NullText = "";
            this.look_sproom.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.look_sproom.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.look_sproom.Size = new System.Drawing.Size(116, 26);
            this.look_sproom.TabIndex = 649;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label44.Location = new System.Drawing.Point(427, 170);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(79, 20);
            this.label44.TabIndex = 650;
            this.label44.Text = "选片房间：";
            // 
            // look_selectman
            // 
            this.look_selectman.Location = new System.Drawing.Point(303, 170);
            this.look_selectman.Name = "look_selectman";
            this.look_selectman.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.look_selectman.Properties.Appearance.Options.UseFont = true;
            this.look_selectman.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.look_selectman.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "选片师")});
            this.look_selectman.Properties.NullText = "";
            this.look_selectman.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.look_selectman.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.look_selectman.Size = new System.Drawing.Size(116, 26);
            this.look_selectman.TabIndex = 641;
            // 
            // look_sptstate
            // 
            this.look_sptstate.Location = new System.Drawing.Point(110, 170);
            this.look_sptstate.Name = "look_sptstate";
            this.look_sptstate.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.look_sptstate.Properties.Appearance.Options.UseFont = true;
            this.look_sptstate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.look_sptstate.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value", "选片状态")});
            this.look_sptstate.Properties.NullText = "";
            this.look_sptstate.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.look_sptstate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.look_sptstate.Size = new System.Drawing.Size(116, 26);
            this.look_sptstate.TabIndex = 642;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label35.ForeColor = System.Drawing.Color.Red;
            this.label35.Location = new System.Drawing.Point(37, 171);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(79, 20);
            this.label35.TabIndex = 646;
            this.label35.Text = "选片状态：";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label38.ForeColor = System.Drawing.Color.Red;
            this.label38.Location = new System.Drawing.Point(230, 171);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(77, 20);
            this.label38.TabIndex = 643;
            this.label38.Text = "选 片 师 ：";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label34.ForeColor = System.Drawing.Color.Red;
            this.label34.Location = new System.Drawing.Point(38, 135);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(79, 20);
            this.label34.TabIndex = 640;
            this.label34.Text = "选片类型：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(188, 307);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(349, 20);
            this.label4.TabIndex = 685;
            this.label4.Text = "（ 注意：勾选“新增选片”代表新增一次选片记录。）";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.checkBox1.ForeColor = System.Drawing.Color.Black;
            this.checkBox1.Location = new System.Drawing.Point(110, 306);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(84, 24);
            this.checkBox1.TabIndex = 684;
            this.checkBox1.Text = "新增选片";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // Frm_NewPcSp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(662, 587);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.txt_Sordername);
            this.Controls.Add(this.txt_sptime);
            this.Controls.Add(this.super_selectday);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.txt_spremarks);
            this.Controls.Add(this.cm_sptzstaff);
            this.Controls.Add(this.label54);
            this.Controls.Add(this.std_xptongzhiri);
            this.Controls.Add(this.cm_sptzstate);
            this.Controls.Add(this.label49);
            this.Controls.Add(this.label50);
            this.Controls.Add(this.label48);
            this.Controls.Add(this.look_sproom);
            this.Controls.Add(this.label44);
            this.Controls.Add(this.look_selectman);
            this.Controls.Add(this.look_sptstate);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.panelEx3);
            this.Formtext = "选片排程";
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximumSize = new System.Drawing.Size(662, 587);
            this.Name = "Frm_NewPcSp";
            this.Text = "选片排程";
            this.Load += new System.EventHandler(this.Frm_NewPcSp_Load);
            this.Controls.SetChildIndex(this.panelEx3, 0);
            this.Controls.SetChildIndex(this.label34, 0);
            this.Controls.SetChildIndex(this.label38, 0);
            this.Controls.SetChildIndex(this.label35, 0);
            this.Controls.SetChildIndex(this.look_sptstate, 0);
            this.Controls.SetChildIndex(this.look_selectman, 0);
            this.Controls.SetChildIndex(this.label44, 0);
            this.Controls.SetChildIndex(this.look_sproom, 0);
            this.Controls.SetChildIndex(this.label48, 0);
            this.Controls.SetChildIndex(this.label50, 0);
            this.Controls.SetChildIndex(this.label49, 0);
            this.Controls.SetChildIndex(this.cm_sptzstate, 0);
            this.Controls.SetChildIndex(this.std_xptongzhiri, 0);
            this.Controls.SetChildIndex(this.label54, 0);
            this.Controls.SetChildIndex(this.cm_sptzstaff, 0);
            this.Controls.SetChildIndex(this.txt_spremarks, 0);
            this.Controls.SetChildIndex(this.label36, 0);
            this.Controls.SetChildIndex(this.label39, 0);
            this.Controls.SetChildIndex(this.super_selectday, 0);
            this.Controls.SetChildIndex(this.txt_sptime, 0);
            this.Controls.SetChildIndex(this.txt_Sordername, 0);
            this.Controls.SetChildIndex(this.checkBox1, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.panelEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_Sordername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sptime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_sptzstaff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_sptzstate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_sproom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_selectman.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_sptstate.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DorvaTixControls.Button.button10 button101;
        private DevExpress.XtraEditors.LookUpEdit txt_Sordername;
        private DevExpress.XtraEditors.TextEdit txt_sptime;
        private DorvaTixControls.Controls.SuperTimeDay super_selectday;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label36;
        private MetroFramework.Controls.MetroTextBox txt_spremarks;
        private DevExpress.XtraEditors.LookUpEdit cm_sptzstaff;
        private System.Windows.Forms.Label label54;
        private DorvaTixControls.Controls.SuperTimeDay std_xptongzhiri;
        private DevExpress.XtraEditors.LookUpEdit cm_sptzstate;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label48;
        private DevExpress.XtraEditors.LookUpEdit look_sproom;
        private System.Windows.Forms.Label label44;
        private DevExpress.XtraEditors.LookUpEdit look_selectman;
        private DevExpress.XtraEditors.LookUpEdit look_sptstate;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox checkBox1;
    }
}
