namespace FenlaRa.A_Receivables
{
    partial class Frm_QRcode
    {
        private DevComponents.DotNetBar.PanelEx pan_saoma;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lb_title;
        private DevExpress.XtraEditors.BarCodeControl barCodeControl1;
        private System.Windows.Forms.Button button1;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.XtraPrinting.BarCode.QRCodeGenerator qrCodeGenerator1 = new DevExpress.XtraPrinting.BarCode.QRCodeGenerator();
            this.pan_saoma = new DevComponents.DotNetBar.PanelEx();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lb_title = new DevExpress.XtraEditors.LabelControl();
            this.barCodeControl1 = new DevExpress.XtraEditors.BarCodeControl();
            this.button1 = new System.Windows.Forms.Button();
            this.pan_saoma.SuspendLayout();
            this.SuspendLayout();
            // 
            // pan_saoma
            // 
            this.pan_saoma.CanvasColor = System.Drawing.SystemColors.Control;
            this.pan_saoma.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pan_saoma.Controls.Add(this.labelControl1);
            this.pan_saoma.Controls.Add(this.lb_title);
            this.pan_saoma.Controls.Add(this.barCodeControl1);
            this.pan_saoma.Location = new System.Drawing.Point(9, 54);
            this.pan_saoma.Name = "pan_saoma";
            this.pan_saoma.Size = new System.Drawing.Size(565, 572);
            this.pan_saoma.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pan_saoma.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pan_saoma.Style.BackColor2.Color = System.Drawing.Color.White;
            this.pan_saoma.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pan_saoma.Style.BorderColor.Color = System.Drawing.Color.FromArgb(225, 225, 225);
            this.pan_saoma.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pan_saoma.Style.GradientAngle = 90;
            this.pan_saoma.TabIndex = 449;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.labelControl1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl1.Location = new System.Drawing.Point(144, 385);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(256, 21);
            this.labelControl1.TabIndex = 403;
            this.labelControl1.Text = "如果付款失败，请尝试其他付款方式";
            // 
            // lb_title
            // 
            this.lb_title.Appearance.Font = new System.Drawing.Font("微软雅黑", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_title.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb_title.Location = new System.Drawing.Point(215, 35);
            this.lb_title.Name = "lb_title";
            this.lb_title.Size = new System.Drawing.Size(95, 25);
            this.lb_title.TabIndex = 402;
            this.lb_title.Text = "向商家付钱";
            // 
            // barCodeControl1
            // 
            this.barCodeControl1.AutoModule = true;
            this.barCodeControl1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.barCodeControl1.Location = new System.Drawing.Point(144, 100);
            this.barCodeControl1.Name = "barCodeControl1";
            this.barCodeControl1.Padding = new System.Windows.Forms.Padding(10, 2, 10, 0);
            this.barCodeControl1.ShowText = false;
            this.barCodeControl1.Size = new System.Drawing.Size(265, 265);
            qrCodeGenerator1.CompactionMode = DevExpress.XtraPrinting.BarCode.QRCodeCompactionMode.Byte;
            qrCodeGenerator1.ErrorCorrectionLevel = DevExpress.XtraPrinting.BarCode.QRCodeErrorCorrectionLevel.H;
            qrCodeGenerator1.Version = DevExpress.XtraPrinting.BarCode.QRCodeVersion.Version3;
            this.barCodeControl1.Symbology = qrCodeGenerator1;
            this.barCodeControl1.TabIndex = 401;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(334, 511);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(130, 52);
            this.button1.TabIndex = 404;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Frm_QRcode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 638);
            this.Controls.Add(this.pan_saoma);
            this.Controls.Add(this.button1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "Frm_QRcode";
            this.Text = "Frm_QRcode";
            this.Load += new System.EventHandler(this.Frm_QRcode_Load);
            this.Controls.SetChildIndex(this.button1, 0);
            this.Controls.SetChildIndex(this.pan_saoma, 0);
            this.pan_saoma.ResumeLayout(false);
            this.pan_saoma.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
