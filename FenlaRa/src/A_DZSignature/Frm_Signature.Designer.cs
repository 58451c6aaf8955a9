namespace FenlaRa.A_DZSignature
{
    partial class Frm_Signature
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraPrinting.BarCode.QRCodeGenerator qrCodeGenerator1 = new DevExpress.XtraPrinting.BarCode.QRCodeGenerator();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.txt_viptype = new DevExpress.XtraEditors.TextEdit();
            this.txt_cusid = new DevExpress.XtraEditors.TextEdit();
            this.txt_type = new DevExpress.XtraEditors.TextEdit();
            this.superTimeDay1 = new DevExpress.XtraEditors.TextEdit();
            this.txt_wname = new DevExpress.XtraEditors.TextEdit();
            this.txt_npo = new DevExpress.XtraEditors.TextEdit();
            this.txt_wph = new DevExpress.XtraEditors.TextEdit();
            this.txt_nname = new DevExpress.XtraEditors.TextEdit();
            this.label35 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pic_qianmingpic = new System.Windows.Forms.PictureBox();
            this.pal_ewm = new System.Windows.Forms.Panel();
            this.barCodeControl1 = new DevExpress.XtraEditors.BarCodeControl();
            this.panel6 = new System.Windows.Forms.Panel();
            this.txt_url = new DevExpress.XtraEditors.TextEdit();
            this.panel3 = new System.Windows.Forms.Panel();
            this.button101 = new DorvaTixControls.Button.button10();
            this.btn_cadd = new DorvaTixControls.Button.button10();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_viptype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cusid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_wname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_npo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_wph.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nname.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_qianmingpic)).BeginInit();
            this.pal_ewm.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_url.Properties)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.txt_viptype);
            this.panelEx3.Controls.Add(this.txt_cusid);
            this.panelEx3.Controls.Add(this.txt_type);
            this.panelEx3.Controls.Add(this.superTimeDay1);
            this.panelEx3.Controls.Add(this.txt_wname);
            this.panelEx3.Controls.Add(this.txt_npo);
            this.panelEx3.Controls.Add(this.txt_wph);
            this.panelEx3.Controls.Add(this.txt_nname);
            this.panelEx3.Controls.Add(this.label35);
            this.panelEx3.Controls.Add(this.label34);
            this.panelEx3.Controls.Add(this.label31);
            this.panelEx3.Controls.Add(this.label7);
            this.panelEx3.Controls.Add(this.label2);
            this.panelEx3.Controls.Add(this.label33);
            this.panelEx3.Controls.Add(this.label1);
            this.panelEx3.Controls.Add(this.label32);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx3.Location = new System.Drawing.Point(1, 40);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(991, 80);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.panelEx3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 400;
            // 
            // txt_viptype
            // 
            this.txt_viptype.Location = new System.Drawing.Point(315, 41);
            this.txt_viptype.Name = "txt_viptype";
            this.txt_viptype.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_viptype.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_viptype.Properties.Appearance.Options.UseBackColor = true;
            this.txt_viptype.Properties.Appearance.Options.UseFont = true;
            this.txt_viptype.Properties.ReadOnly = true;
            this.txt_viptype.Size = new System.Drawing.Size(143, 26);
            this.txt_viptype.TabIndex = 6;
            // 
            // txt_cusid
            // 
            this.txt_cusid.Location = new System.Drawing.Point(88, 6);
            this.txt_cusid.Name = "txt_cusid";
            this.txt_cusid.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_cusid.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_cusid.Properties.Appearance.Options.UseBackColor = true;
            this.txt_cusid.Properties.Appearance.Options.UseFont = true;
            this.txt_cusid.Properties.ReadOnly = true;
            this.txt_cusid.Size = new System.Drawing.Size(143, 26);
            this.txt_cusid.TabIndex = 0;
            // 
            // txt_type
            // 
            this.txt_type.Location = new System.Drawing.Point(88, 41);
            this.txt_type.Name = "txt_type";
            this.txt_type.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_type.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_type.Properties.Appearance.Options.UseBackColor = true;
            this.txt_type.Properties.Appearance.Options.UseFont = true;
            this.txt_type.Properties.ReadOnly = true;
            this.txt_type.Size = new System.Drawing.Size(143, 26);
            this.txt_type.TabIndex = 5;
            // 
            // superTimeDay1
            // 
            this.superTimeDay1.Location = new System.Drawing.Point(315, 6);
            this.superTimeDay1.Name = "superTimeDay1";
            this.superTimeDay1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.superTimeDay1.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.superTimeDay1.Properties.Appearance.Options.UseBackColor = true;
            this.superTimeDay1.Properties.Appearance.Options.UseFont = true;
            this.superTimeDay1.Properties.ReadOnly = true;
            this.superTimeDay1.Size = new System.Drawing.Size(143, 26);
            this.superTimeDay1.TabIndex = 1;
            // 
            // txt_wname
            // 
            this.txt_wname.Location = new System.Drawing.Point(544, 6);
            this.txt_wname.Name = "txt_wname";
            this.txt_wname.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_wname.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_wname.Properties.Appearance.Options.UseBackColor = true;
            this.txt_wname.Properties.Appearance.Options.UseFont = true;
            this.txt_wname.Properties.ReadOnly = true;
            this.txt_wname.Size = new System.Drawing.Size(143, 26);
            this.txt_wname.TabIndex = 2;
            // 
            // txt_npo
            // 
            this.txt_npo.Location = new System.Drawing.Point(774, 41);
            this.txt_npo.Name = "txt_npo";
            this.txt_npo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_npo.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_npo.Properties.Appearance.Options.UseBackColor = true;
            this.txt_npo.Properties.Appearance.Options.UseFont = true;
            this.txt_npo.Properties.ReadOnly = true;
            this.txt_npo.Size = new System.Drawing.Size(143, 26);
            this.txt_npo.TabIndex = 8;
            // 
            // txt_wph
            // 
            this.txt_wph.Location = new System.Drawing.Point(774, 6);
            this.txt_wph.Name = "txt_wph";
            this.txt_wph.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_wph.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_wph.Properties.Appearance.Options.UseBackColor = true;
            this.txt_wph.Properties.Appearance.Options.UseFont = true;
            this.txt_wph.Properties.ReadOnly = true;
            this.txt_wph.Size = new System.Drawing.Size(143, 26);
            this.txt_wph.TabIndex = 3;
            // 
            // txt_nname
            // 
            this.txt_nname.Location = new System.Drawing.Point(544, 41);
            this.txt_nname.Name = "txt_nname";
            this.txt_nname.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_nname.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_nname.Properties.Appearance.Options.UseBackColor = true;
            this.txt_nname.Properties.Appearance.Options.UseFont = true;
            this.txt_nname.Properties.ReadOnly = true;
            this.txt_nname.Size = new System.Drawing.Size(143, 26);
            this.txt_nname.TabIndex = 7;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label35.Location = new System.Drawing.Point(471, 9);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(79, 20);
            this.label35.TabIndex = 361;
            this.label35.Text = "母亲姓名：";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label34.Location = new System.Drawing.Point(700, 9);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(79, 20);
            this.label34.TabIndex = 362;
            this.label34.Text = "母亲手机：";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label31.Location = new System.Drawing.Point(14, 44);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(79, 20);
            this.label31.TabIndex = 365;
            this.label31.Text = "消费类型：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label7.Location = new System.Drawing.Point(240, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(79, 20);
            this.label7.TabIndex = 368;
            this.label7.Text = "订单日期：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label2.Location = new System.Drawing.Point(240, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 20);
            this.label2.TabIndex = 370;
            this.label2.Text = "会员类型：";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label33.Location = new System.Drawing.Point(471, 44);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(79, 20);
            this.label33.TabIndex = 363;
            this.label33.Text = "父亲姓名：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label1.Location = new System.Drawing.Point(14, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 20);
            this.label1.TabIndex = 371;
            this.label1.Text = "订单编号：";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label32.Location = new System.Drawing.Point(700, 44);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(79, 20);
            this.label32.TabIndex = 364;
            this.label32.Text = "父亲手机：";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.pal_ewm);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(1, 120);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.panel2.Size = new System.Drawing.Size(991, 459);
            this.panel2.TabIndex = 401;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.pic_qianmingpic);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(10, 5);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(677, 449);
            this.panel4.TabIndex = 2;
            // 
            // pic_qianmingpic
            // 
            this.pic_qianmingpic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pic_qianmingpic.Location = new System.Drawing.Point(0, 0);
            this.pic_qianmingpic.Name = "pic_qianmingpic";
            this.pic_qianmingpic.Size = new System.Drawing.Size(677, 449);
            this.pic_qianmingpic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_qianmingpic.TabIndex = 0;
            this.pic_qianmingpic.TabStop = false;
            // 
            // pal_ewm
            // 
            this.pal_ewm.Controls.Add(this.barCodeControl1);
            this.pal_ewm.Controls.Add(this.panel6);
            this.pal_ewm.Dock = System.Windows.Forms.DockStyle.Right;
            this.pal_ewm.Location = new System.Drawing.Point(687, 5);
            this.pal_ewm.Name = "pal_ewm";
            this.pal_ewm.Size = new System.Drawing.Size(294, 449);
            this.pal_ewm.TabIndex = 3;
            // 
            // barCodeControl1
            // 
            this.barCodeControl1.AutoModule = true;
            this.barCodeControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.barCodeControl1.Location = new System.Drawing.Point(0, 0);
            this.barCodeControl1.Name = "barCodeControl1";
            this.barCodeControl1.Padding = new System.Windows.Forms.Padding(10, 2, 10, 0);
            this.barCodeControl1.ShowText = false;
            this.barCodeControl1.Size = new System.Drawing.Size(294, 391);
            qrCodeGenerator1.CompactionMode = DevExpress.XtraPrinting.BarCode.QRCodeCompactionMode.Byte;
            qrCodeGenerator1.ErrorCorrectionLevel = DevExpress.XtraPrinting.BarCode.QRCodeErrorCorrectionLevel.H;
            qrCodeGenerator1.Version = DevExpress.XtraPrinting.BarCode.QRCodeVersion.Version2;
            this.barCodeControl1.Symbology = qrCodeGenerator1;
            this.barCodeControl1.TabIndex = 1;
            this.barCodeControl1.VerticalAlignment = DevExpress.Utils.VertAlignment.Center;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.txt_url);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(0, 391);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(294, 58);
            this.panel6.TabIndex = 3;
            // 
            // txt_url
            // 
            this.txt_url.Location = new System.Drawing.Point(6, 15);
            this.txt_url.Name = "txt_url";
            this.txt_url.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_url.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_url.Properties.Appearance.Options.UseBackColor = true;
            this.txt_url.Properties.Appearance.Options.UseFont = true;
            this.txt_url.Properties.ReadOnly = true;
            this.txt_url.Size = new System.Drawing.Size(285, 26);
            this.txt_url.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.button101);
            this.panel3.Controls.Add(this.btn_cadd);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Font = new System.Drawing.Font("宋体", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel3.Location = new System.Drawing.Point(1, 579);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(991, 52);
            this.panel3.TabIndex = 402;
            // 
            // button101
            // 
            this.button101.Location = new System.Drawing.Point(386, 10);
            this.button101.MaximumSize = new System.Drawing.Size(100, 30);
            this.button101.MinimumSize = new System.Drawing.Size(100, 30);
            this.button101.Name = "button101";
            this.button101.Size = new System.Drawing.Size(100, 30);
            this.button101.TabIndex = 1;
            this.button101.Text = "显示签名";
            this.button101.Click += new System.EventHandler(this.button101_Click);
            // 
            // btn_cadd
            // 
            this.btn_cadd.Location = new System.Drawing.Point(491, 10);
            this.btn_cadd.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_cadd.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_cadd.Name = "btn_cadd";
            this.btn_cadd.Size = new System.Drawing.Size(100, 30);
            this.btn_cadd.TabIndex = 0;
            this.btn_cadd.Text = "重新签名";
            this.btn_cadd.Click += new System.EventHandler(this.btn_cadd_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 5000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Frm_Signature
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(993, 632);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panelEx3);
            this.Formtext = "客户签字";
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximumSize = new System.Drawing.Size(993, 632);
            this.MinimumSize = new System.Drawing.Size(993, 632);
            this.Name = "Frm_Signature";
            this.Text = "客户签字";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_Signature_FormClosed);
            this.Load += new System.EventHandler(this.Frm_Signature_Load);
            this.Controls.SetChildIndex(this.panelEx3, 0);
            this.Controls.SetChildIndex(this.panel3, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_viptype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cusid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_wname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_npo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_wph.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nname.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_qianmingpic)).EndInit();
            this.pal_ewm.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_url.Properties)).EndInit();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevExpress.XtraEditors.TextEdit txt_viptype;
        private DevExpress.XtraEditors.TextEdit txt_cusid;
        private DevExpress.XtraEditors.TextEdit txt_type;
        private DevExpress.XtraEditors.TextEdit superTimeDay1;
        private DevExpress.XtraEditors.TextEdit txt_wname;
        private DevExpress.XtraEditors.TextEdit txt_npo;
        private DevExpress.XtraEditors.TextEdit txt_wph;
        private DevExpress.XtraEditors.TextEdit txt_nname;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private DorvaTixControls.Button.button10 btn_cadd;
        private System.Windows.Forms.PictureBox pic_qianmingpic;
        private DevExpress.XtraEditors.BarCodeControl barCodeControl1;
        private System.Windows.Forms.Panel pal_ewm;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraEditors.TextEdit txt_url;
        private System.Windows.Forms.Timer timer1;
        private DorvaTixControls.Button.button10 button101;
    }
}
