namespace FenlaRa
{
    partial class Frm_Login
    {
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Login));
            DevExpress.XtraPrinting.BarCode.QRCodeGenerator qrCodeGenerator1 = new DevExpress.XtraPrinting.BarCode.QRCodeGenerator();
            this.lab_refresh = new DevExpress.XtraEditors.LabelControl();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.btn_cancel = new DorvaTixControls.Controls.button.button2();
            this.btn_login = new DorvaTixControls.Controls.button.button1();
            this.pan_txt2 = new System.Windows.Forms.Panel();
            this.txt_pwd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.pan_txt1 = new System.Windows.Forms.Panel();
            this.txt_username = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.barCodeControl1 = new DevExpress.XtraEditors.BarCodeControl();
            this.pb_fatherIcon = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel4 = new System.Windows.Forms.Panel();
            this.pan_txt2.SuspendLayout();
            this.pan_txt1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_fatherIcon)).BeginInit();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // lab_refresh
            // 
            this.lab_refresh.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("lab_refresh.Appearance.BackColor")));
            this.lab_refresh.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lab_refresh.Appearance.Font")));
            this.lab_refresh.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lab_refresh.Appearance.ForeColor")));
            this.lab_refresh.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.lab_refresh, "lab_refresh");
            this.lab_refresh.Name = "lab_refresh";
            this.lab_refresh.Click += new System.EventHandler(this.labelControl2_Click);
            // 
            // labelX4
            // 
            resources.ApplyResources(this.labelX4, "labelX4");
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.ForeColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.labelX4.Name = "labelX4";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundImage = FenlaRa.Properties.Resources.weixintit;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX1, "labelX1");
            this.labelX1.ForeColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.labelX1.Name = "labelX1";
            // 
            // labelX2
            // 
            resources.ApplyResources(this.labelX2, "labelX2");
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.ForeColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.labelX2.Name = "labelX2";
            // 
            // btn_cancel
            // 
            resources.ApplyResources(this.btn_cancel, "btn_cancel");
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_login
            // 
            resources.ApplyResources(this.btn_login, "btn_login");
            this.btn_login.Name = "btn_login";
            this.btn_login.Click += new System.EventHandler(this.btn_login_Click);
            // 
            // pan_txt2
            // 
            this.pan_txt2.BackgroundImage = FenlaRa.Properties.Resources.txt_login_mima_2;
            resources.ApplyResources(this.pan_txt2, "pan_txt2");
            this.pan_txt2.Controls.Add(this.txt_pwd);
            this.pan_txt2.Name = "pan_txt2";
            // 
            // txt_pwd
            // 
            this.txt_pwd.BackColor = System.Drawing.Color.White;
            this.txt_pwd.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_pwd.Border.BorderBottomWidth = 1;
            this.txt_pwd.Border.BorderColor = System.Drawing.Color.White;
            this.txt_pwd.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_pwd.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_pwd.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_pwd.Border.Class = "TextBoxBorder";
            this.txt_pwd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.txt_pwd, "txt_pwd");
            this.txt_pwd.Name = "txt_pwd";
            this.txt_pwd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_pwd_KeyDown);
            this.txt_pwd.MouseEnter += new System.EventHandler(this.txt_pwd_MouseEnter);
            this.txt_pwd.MouseLeave += new System.EventHandler(this.txt_pwd_MouseLeave);
            // 
            // pan_txt1
            // 
            this.pan_txt1.BackgroundImage = FenlaRa.Properties.Resources.txt_login_user_2;
            resources.ApplyResources(this.pan_txt1, "pan_txt1");
            this.pan_txt1.Controls.Add(this.txt_username);
            this.pan_txt1.Name = "pan_txt1";
            // 
            // txt_username
            // 
            this.txt_username.BackColor = System.Drawing.Color.White;
            this.txt_username.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_username.Border.BorderBottomWidth = 1;
            this.txt_username.Border.BorderColor = System.Drawing.Color.White;
            this.txt_username.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_username.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_username.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_username.Border.Class = "TextBoxBorder";
            this.txt_username.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.txt_username, "txt_username");
            this.txt_username.Name = "txt_username";
            this.txt_username.MouseEnter += new System.EventHandler(this.txt_username_MouseEnter);
            this.txt_username.MouseLeave += new System.EventHandler(this.txt_username_MouseLeave);
            // 
            // labelX3
            // 
            resources.ApplyResources(this.labelX3, "labelX3");
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.ForeColor = System.Drawing.Color.Black;
            this.labelX3.Name = "labelX3";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("labelControl1.Appearance.BackColor")));
            this.labelControl1.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("labelControl1.Appearance.BackColor2")));
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl1.Appearance.ForeColor")));
            this.labelControl1.Appearance.Image = FenlaRa.Properties.Resources.weinxinback;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl1.Name = "labelControl1";
            // 
            // barCodeControl1
            // 
            this.barCodeControl1.AutoModule = true;
            this.barCodeControl1.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.barCodeControl1, "barCodeControl1");
            this.barCodeControl1.Name = "barCodeControl1";
            this.barCodeControl1.ShowText = false;
            qrCodeGenerator1.CompactionMode = DevExpress.XtraPrinting.BarCode.QRCodeCompactionMode.Byte;
            qrCodeGenerator1.ErrorCorrectionLevel = DevExpress.XtraPrinting.BarCode.QRCodeErrorCorrectionLevel.Q;
            qrCodeGenerator1.Version = DevExpress.XtraPrinting.BarCode.QRCodeVersion.Version3;
            this.barCodeControl1.Symbology = qrCodeGenerator1;
            // 
            // pb_fatherIcon
            // 
            resources.ApplyResources(this.pb_fatherIcon, "pb_fatherIcon");
            this.pb_fatherIcon.BackColor = System.Drawing.Color.Transparent;
            this.pb_fatherIcon.Name = "pb_fatherIcon";
            this.pb_fatherIcon.TabStop = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 1500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.labelControl1);
            this.panel4.Controls.Add(this.labelX2);
            this.panel4.Controls.Add(this.labelX3);
            this.panel4.Controls.Add(this.btn_login);
            this.panel4.Controls.Add(this.lab_refresh);
            this.panel4.Controls.Add(this.pan_txt1);
            this.panel4.Controls.Add(this.labelX4);
            this.panel4.Controls.Add(this.labelX1);
            this.panel4.Controls.Add(this.pan_txt2);
            this.panel4.Controls.Add(this.barCodeControl1);
            this.panel4.Controls.Add(this.btn_cancel);
            this.panel4.Controls.Add(this.panel3);
            this.panel4.Name = "panel4";
            // 
            // Frm_Login
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.pb_fatherIcon);
            this.Controls.Add(this.panel4);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm_Login";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Login_FormClosing);
            this.Load += new System.EventHandler(this.Frm_Login_Load);
            this.VisibleChanged += new System.EventHandler(this.Frm_Login_VisibleChanged);
            this.pan_txt2.ResumeLayout(false);
            this.pan_txt1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pb_fatherIcon)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.PictureBox pb_fatherIcon;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.Panel pan_txt2;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_pwd;
        private System.Windows.Forms.Panel pan_txt1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_username;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.Panel panel3;
        private DorvaTixControls.Controls.button.button2 btn_cancel;
        private DorvaTixControls.Controls.button.button1 btn_login;
        private DevExpress.XtraEditors.BarCodeControl barCodeControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraEditors.LabelControl lab_refresh;
        private System.Windows.Forms.Panel panel4;
    }
}
