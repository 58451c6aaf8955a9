namespace FenlaRa.A_ShuMa
{
    partial class Frm_AddKePan
    {
        #region 组件设计器生成的代码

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
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.button1 = new System.Windows.Forms.Button();
            this.txt_filesize = new DevExpress.XtraEditors.TextEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.button41 = new DorvaTixControls.Controls.button.button4();
            this.btn_add = new DorvaTixControls.Button.button10();
            this.superTimeDay1 = new DevExpress.XtraEditors.DateEdit();
            this.cm_kprenshi = new DevExpress.XtraEditors.LookUpEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_order = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.cm_kpstate = new DevExpress.XtraEditors.LookUpEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_ordernote = new DevExpress.XtraEditors.MemoEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_kpcount = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txt_filesize.Properties)).BeginInit();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_kprenshi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_order.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_kpstate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ordernote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_kpcount.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(305, 394);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 29);
            this.button1.TabIndex = 489;
            this.button1.Text = "选择";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txt_filesize
            // 
            this.txt_filesize.EditValue = "0";
            this.txt_filesize.Location = new System.Drawing.Point(135, 394);
            this.txt_filesize.Name = "txt_filesize";
            this.txt_filesize.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_filesize.Properties.Appearance.Options.UseFont = true;
            this.txt_filesize.Properties.ReadOnly = true;
            this.txt_filesize.Size = new System.Drawing.Size(164, 26);
            this.txt_filesize.TabIndex = 487;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(42, 395);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(79, 20);
            this.label8.TabIndex = 488;
            this.label8.Text = "文件大小：";
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx3.Controls.Add(this.button41);
            this.panelEx3.Controls.Add(this.btn_add);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx3.Location = new System.Drawing.Point(1, 569);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(611, 60);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.panelEx3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.panelEx3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemDesignTimeBorder;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 482;
            // 
            // button41
            // 
            this.button41.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button41.Location = new System.Drawing.Point(313, 13);
            this.button41.MaximumSize = new System.Drawing.Size(100, 30);
            this.button41.MinimumSize = new System.Drawing.Size(100, 30);
            this.button41.Name = "button41";
            this.button41.Size = new System.Drawing.Size(100, 30);
            this.button41.TabIndex = 3;
            this.button41.Text = "取消";
            this.button41.Click += new System.EventHandler(this.button41_Click);
            // 
            // btn_add
            // 
            this.btn_add.Location = new System.Drawing.Point(207, 13);
            this.btn_add.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_add.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(100, 30);
            this.btn_add.TabIndex = 2;
            this.btn_add.Text = "确定";
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // superTimeDay1
            // 
            this.superTimeDay1.EditValue = new System.DateTime(2017, 12, 1, 19, 28, 3, 0);
            this.superTimeDay1.Location = new System.Drawing.Point(135, 112);
            this.superTimeDay1.Name = "superTimeDay1";
            this.superTimeDay1.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superTimeDay1.Properties.Appearance.Options.UseFont = true;
            this.superTimeDay1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.superTimeDay1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.superTimeDay1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.superTimeDay1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.superTimeDay1.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.superTimeDay1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.superTimeDay1.Size = new System.Drawing.Size(164, 26);
            this.superTimeDay1.TabIndex = 481;
            // 
            // cm_kprenshi
            // 
            this.cm_kprenshi.Location = new System.Drawing.Point(406, 155);
            this.cm_kprenshi.Name = "cm_kprenshi";
            this.cm_kprenshi.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cm_kprenshi.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cm_kprenshi.Properties.Appearance.Options.UseFont = true;
            this.cm_kprenshi.Properties.Appearance.Options.UseForeColor = true;
            this.cm_kprenshi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_kprenshi.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "刻盘人员")});
            this.cm_kprenshi.Properties.NullText = "--选择选择--";
            this.cm_kprenshi.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_kprenshi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_kprenshi.Size = new System.Drawing.Size(164, 26);
            this.cm_kprenshi.TabIndex = 480;
            this.cm_kprenshi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cm_kprenshi_KeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(313, 159);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(79, 20);
            this.label7.TabIndex = 479;
            this.label7.Text = "刻盘人员：";
            // 
            // txt_order
            // 
            this.txt_order.Location = new System.Drawing.Point(135, 68);
            this.txt_order.Name = "txt_order";
            this.txt_order.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_order.Properties.Appearance.Options.UseFont = true;
            this.txt_order.Properties.ReadOnly = true;
            this.txt_order.Size = new System.Drawing.Size(435, 26);
            this.txt_order.TabIndex = 477;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(42, 67);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 20);
            this.label6.TabIndex = 478;
            this.label6.Text = "订单单号：";
            // 
            // cm_kpstate
            // 
            this.cm_kpstate.Location = new System.Drawing.Point(135, 155);
            this.cm_kpstate.Name = "cm_kpstate";
            this.cm_kpstate.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cm_kpstate.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cm_kpstate.Properties.Appearance.Options.UseFont = true;
            this.cm_kpstate.Properties.Appearance.Options.UseForeColor = true;
            this.cm_kpstate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_kpstate.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value", "状态")});
            this.cm_kpstate.Properties.NullText = "--选择选择--";
            this.cm_kpstate.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_kpstate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_kpstate.Size = new System.Drawing.Size(164, 26);
            this.cm_kpstate.TabIndex = 476;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(42, 159);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 20);
            this.label5.TabIndex = 475;
            this.label5.Text = "刻盘状态：";
            // 
            // txt_ordernote
            // 
            this.txt_ordernote.Location = new System.Drawing.Point(135, 203);
            this.txt_ordernote.Name = "txt_ordernote";
            this.txt_ordernote.Size = new System.Drawing.Size(435, 170);
            this.txt_ordernote.TabIndex = 474;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(42, 205);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 20);
            this.label4.TabIndex = 473;
            this.label4.Text = "刻盘备注：";
            // 
            // txt_kpcount
            // 
            this.txt_kpcount.EditValue = "0";
            this.txt_kpcount.Location = new System.Drawing.Point(407, 112);
            this.txt_kpcount.Name = "txt_kpcount";
            this.txt_kpcount.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_kpcount.Properties.Appearance.Options.UseFont = true;
            this.txt_kpcount.Size = new System.Drawing.Size(164, 26);
            this.txt_kpcount.TabIndex = 471;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(314, 113);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 20);
            this.label2.TabIndex = 472;
            this.label2.Text = "照片张数：";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.Location = new System.Drawing.Point(42, 113);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(79, 20);
            this.label17.TabIndex = 470;
            this.label17.Text = "刻盘日期：";
            // 
            // Frm_AddKePan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(613, 630);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.txt_filesize);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.superTimeDay1);
            this.Controls.Add(this.cm_kprenshi);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txt_order);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cm_kpstate);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_ordernote);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_kpcount);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label17);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "Frm_AddKePan";
            this.Text = "Frm_AddKePan";
            this.Load += new System.EventHandler(this.Frm_AddKePan_Load);
            this.Controls.SetChildIndex(this.label17, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txt_kpcount, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.txt_ordernote, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.cm_kpstate, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.txt_order, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.cm_kprenshi, 0);
            this.Controls.SetChildIndex(this.superTimeDay1, 0);
            this.Controls.SetChildIndex(this.panelEx3, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.txt_filesize, 0);
            this.Controls.SetChildIndex(this.button1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txt_filesize.Properties)).EndInit();
            this.panelEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_kprenshi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_order.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_kpstate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ordernote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_kpcount.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.Button button1;
        private DevExpress.XtraEditors.TextEdit txt_filesize;
        private System.Windows.Forms.Label label8;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DorvaTixControls.Controls.button.button4 button41;
        private DorvaTixControls.Button.button10 btn_add;
        private DevExpress.XtraEditors.DateEdit superTimeDay1;
        private DevExpress.XtraEditors.LookUpEdit cm_kprenshi;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.TextEdit txt_order;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.LookUpEdit cm_kpstate;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.MemoEdit txt_ordernote;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit txt_kpcount;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label17;

        #endregion
    }
}
