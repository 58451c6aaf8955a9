namespace FenlaRa.A_SetSystem
{
    partial class Frm_SystemSet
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.lab_a06 = new DevComponents.DotNetBar.LabelX();
            this.lab_a07 = new DevComponents.DotNetBar.LabelX();
            this.lab_a05 = new DevComponents.DotNetBar.LabelX();
            this.lab_a04 = new DevComponents.DotNetBar.LabelX();
            this.lab_a03 = new DevComponents.DotNetBar.LabelX();
            this.lab_a02 = new DevComponents.DotNetBar.LabelX();
            this.lab_a01 = new DevComponents.DotNetBar.LabelX();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pan_main = new System.Windows.Forms.Panel();
            this.panelEx1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.labelX6);
            this.panelEx1.Controls.Add(this.labelX5);
            this.panelEx1.Controls.Add(this.labelX7);
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Controls.Add(this.lab_a06);
            this.panelEx1.Controls.Add(this.lab_a07);
            this.panelEx1.Controls.Add(this.lab_a05);
            this.panelEx1.Controls.Add(this.lab_a04);
            this.panelEx1.Controls.Add(this.lab_a03);
            this.panelEx1.Controls.Add(this.lab_a02);
            this.panelEx1.Controls.Add(this.lab_a01);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx1.Location = new System.Drawing.Point(1, 40);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(152, 727);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(245, 246, 250);
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(245, 246, 250);
            this.panelEx1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(225, 225, 225);
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 156;
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("微软雅黑", 10.4F);
            this.labelX6.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.labelX6.Image = global::FenlaRa.Properties.Resources.b_kanban;
            this.labelX6.Location = new System.Drawing.Point(4, 515);
            this.labelX6.Name = "labelX6";
            this.labelX6.PaddingLeft = 22;
            this.labelX6.Size = new System.Drawing.Size(146, 50);
            this.labelX6.TabIndex = 369;
            this.labelX6.Text = " 打印报表";
            this.labelX6.Click += new System.EventHandler(this.labelX4_Click);
            this.labelX6.MouseEnter += new System.EventHandler(this.labelX4_MouseEnter);
            this.labelX6.MouseLeave += new System.EventHandler(this.labelX4_MouseLeave);
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("微软雅黑", 10.4F);
            this.labelX5.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.labelX5.Image = global::FenlaRa.Properties.Resources.fcss;
            this.labelX5.Location = new System.Drawing.Point(4, 566);
            this.labelX5.Name = "labelX5";
            this.labelX5.PaddingLeft = 22;
            this.labelX5.Size = new System.Drawing.Size(146, 50);
            this.labelX5.TabIndex = 371;
            this.labelX5.Text = " 整体设定";
            this.labelX5.Visible = false;
            this.labelX5.Click += new System.EventHandler(this.labelX5_Click);
            this.labelX5.MouseEnter += new System.EventHandler(this.labelX5_MouseEnter);
            this.labelX5.MouseLeave += new System.EventHandler(this.labelX5_MouseLeave);
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("微软雅黑", 10.4F);
            this.labelX7.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.labelX7.Image = global::FenlaRa.Properties.Resources.store;
            this.labelX7.Location = new System.Drawing.Point(4, 616);
            this.labelX7.Name = "labelX7";
            this.labelX7.PaddingLeft = 22;
            this.labelX7.Size = new System.Drawing.Size(146, 50);
            this.labelX7.TabIndex = 370;
            this.labelX7.Text = " 设定同步";
            this.labelX7.Visible = false;
            this.labelX7.Click += new System.EventHandler(this.labelX4_Click_1);
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("微软雅黑", 10.4F);
            this.labelX3.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.labelX3.Image = global::FenlaRa.Properties.Resources.people;
            this.labelX3.Location = new System.Drawing.Point(4, 459);
            this.labelX3.Name = "labelX3";
            this.labelX3.PaddingLeft = 22;
            this.labelX3.Size = new System.Drawing.Size(146, 50);
            this.labelX3.TabIndex = 368;
            this.labelX3.Text = " 店内人员";
            this.labelX3.Click += new System.EventHandler(this.labelX3_Click);
            this.labelX3.MouseEnter += new System.EventHandler(this.labelX3_MouseEnter);
            this.labelX3.MouseLeave += new System.EventHandler(this.labelX3_MouseLeave);
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("微软雅黑", 10.4F);
            this.labelX2.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.labelX2.Image = global::FenlaRa.Properties.Resources.vips;
            this.labelX2.Location = new System.Drawing.Point(4, 409);
            this.labelX2.Name = "labelX2";
            this.labelX2.PaddingLeft = 22;
            this.labelX2.Size = new System.Drawing.Size(146, 50);
            this.labelX2.TabIndex = 367;
            this.labelX2.Text = " 会员设定";
            this.labelX2.Click += new System.EventHandler(this.labelX2_Click);
            this.labelX2.MouseEnter += new System.EventHandler(this.labelX2_MouseEnter);
            this.labelX2.MouseLeave += new System.EventHandler(this.labelX2_MouseLeave);
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 10.4F);
            this.labelX1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.labelX1.Image = global::FenlaRa.Properties.Resources.remind;
            this.labelX1.Location = new System.Drawing.Point(4, 359);
            this.labelX1.Name = "labelX1";
            this.labelX1.PaddingLeft = 22;
            this.labelX1.Size = new System.Drawing.Size(146, 50);
            this.labelX1.TabIndex = 366;
            this.labelX1.Text = " 提醒设定";
            this.labelX1.Click += new System.EventHandler(this.labelX1_Click);
            this.labelX1.MouseEnter += new System.EventHandler(this.labelX1_MouseEnter);
            this.labelX1.MouseLeave += new System.EventHandler(this.labelX1_MouseLeave);
            // 
            // lab_a06
            // 
            this.lab_a06.BackColor = System.Drawing.Color.Transparent;
            this.lab_a06.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lab_a06.BackgroundStyle.Class = "";
            this.lab_a06.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lab_a06.Font = new System.Drawing.Font("微软雅黑", 10.4F);
            this.lab_a06.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lab_a06.Image = global::FenlaRa.Properties.Resources.message;
            this.lab_a06.Location = new System.Drawing.Point(4, 259);
            this.lab_a06.Name = "lab_a06";
            this.lab_a06.PaddingLeft = 22;
            this.lab_a06.Size = new System.Drawing.Size(146, 50);
            this.lab_a06.TabIndex = 365;
            this.lab_a06.Text = " 短信设定";
            this.lab_a06.Click += new System.EventHandler(this.lab_a06_Click);
            this.lab_a06.MouseEnter += new System.EventHandler(this.lab_a06_MouseEnter);
            this.lab_a06.MouseLeave += new System.EventHandler(this.lab_a06_MouseLeave);
            // 
            // lab_a07
            // 
            this.lab_a07.BackColor = System.Drawing.Color.Transparent;
            this.lab_a07.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lab_a07.BackgroundStyle.Class = "";
            this.lab_a07.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lab_a07.Font = new System.Drawing.Font("微软雅黑", 10.4F);
            this.lab_a07.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lab_a07.Image = global::FenlaRa.Properties.Resources.system;
            this.lab_a07.Location = new System.Drawing.Point(4, 309);
            this.lab_a07.Name = "lab_a07";
            this.lab_a07.PaddingLeft = 22;
            this.lab_a07.Size = new System.Drawing.Size(146, 50);
            this.lab_a07.TabIndex = 364;
            this.lab_a07.Text = " 权限设定";
            this.lab_a07.Click += new System.EventHandler(this.lab_a07_Click);
            this.lab_a07.MouseEnter += new System.EventHandler(this.lab_a07_MouseEnter);
            this.lab_a07.MouseLeave += new System.EventHandler(this.lab_a07_MouseLeave);
            // 
            // lab_a05
            // 
            this.lab_a05.BackColor = System.Drawing.Color.Transparent;
            this.lab_a05.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lab_a05.BackgroundStyle.Class = "";
            this.lab_a05.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lab_a05.Font = new System.Drawing.Font("微软雅黑", 10.4F);
            this.lab_a05.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lab_a05.Image = global::FenlaRa.Properties.Resources.design;
            this.lab_a05.Location = new System.Drawing.Point(4, 209);
            this.lab_a05.Name = "lab_a05";
            this.lab_a05.PaddingLeft = 22;
            this.lab_a05.Size = new System.Drawing.Size(146, 50);
            this.lab_a05.TabIndex = 363;
            this.lab_a05.Text = " 后制设定";
            this.lab_a05.Click += new System.EventHandler(this.lab_a05_Click);
            this.lab_a05.MouseEnter += new System.EventHandler(this.lab_a05_MouseEnter);
            this.lab_a05.MouseLeave += new System.EventHandler(this.lab_a05_MouseLeave);
            // 
            // lab_a04
            // 
            this.lab_a04.BackColor = System.Drawing.Color.Transparent;
            this.lab_a04.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lab_a04.BackgroundStyle.Class = "";
            this.lab_a04.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lab_a04.Font = new System.Drawing.Font("微软雅黑", 10.4F);
            this.lab_a04.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lab_a04.Image = global::FenlaRa.Properties.Resources.camera;
            this.lab_a04.Location = new System.Drawing.Point(4, 159);
            this.lab_a04.Name = "lab_a04";
            this.lab_a04.PaddingLeft = 22;
            this.lab_a04.Size = new System.Drawing.Size(146, 50);
            this.lab_a04.TabIndex = 362;
            this.lab_a04.Text = " 摄影设定";
            this.lab_a04.Click += new System.EventHandler(this.lab_a04_Click);
            this.lab_a04.MouseEnter += new System.EventHandler(this.lab_a04_MouseEnter);
            this.lab_a04.MouseLeave += new System.EventHandler(this.lab_a04_MouseLeave);
            // 
            // lab_a03
            // 
            this.lab_a03.BackColor = System.Drawing.Color.Transparent;
            this.lab_a03.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lab_a03.BackgroundStyle.Class = "";
            this.lab_a03.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lab_a03.Font = new System.Drawing.Font("微软雅黑", 10.4F);
            this.lab_a03.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lab_a03.Image = global::FenlaRa.Properties.Resources.beauty;
            this.lab_a03.Location = new System.Drawing.Point(4, 109);
            this.lab_a03.Name = "lab_a03";
            this.lab_a03.PaddingLeft = 22;
            this.lab_a03.Size = new System.Drawing.Size(146, 50);
            this.lab_a03.TabIndex = 361;
            this.lab_a03.Text = " 化妆设定";
            this.lab_a03.Click += new System.EventHandler(this.lab_a03_Click);
            this.lab_a03.MouseEnter += new System.EventHandler(this.lab_a03_MouseEnter);
            this.lab_a03.MouseLeave += new System.EventHandler(this.lab_a03_MouseLeave);
            // 
            // lab_a02
            // 
            this.lab_a02.BackColor = System.Drawing.Color.Transparent;
            this.lab_a02.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lab_a02.BackgroundStyle.Class = "";
            this.lab_a02.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lab_a02.Font = new System.Drawing.Font("微软雅黑", 10.4F);
            this.lab_a02.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lab_a02.Image = global::FenlaRa.Properties.Resources.clothes;
            this.lab_a02.Location = new System.Drawing.Point(4, 59);
            this.lab_a02.Name = "lab_a02";
            this.lab_a02.PaddingLeft = 22;
            this.lab_a02.Size = new System.Drawing.Size(146, 50);
            this.lab_a02.TabIndex = 360;
            this.lab_a02.Text = " 服装设定";
            this.lab_a02.Click += new System.EventHandler(this.lab_a02_Click);
            this.lab_a02.MouseEnter += new System.EventHandler(this.lab_a02_MouseEnter);
            this.lab_a02.MouseLeave += new System.EventHandler(this.lab_a02_MouseLeave);
            // 
            // lab_a01
            // 
            this.lab_a01.BackColor = System.Drawing.Color.Transparent;
            this.lab_a01.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lab_a01.BackgroundStyle.Class = "";
            this.lab_a01.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lab_a01.Font = new System.Drawing.Font("微软雅黑", 10.4F);
            this.lab_a01.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lab_a01.Image = global::FenlaRa.Properties.Resources.store;
            this.lab_a01.Location = new System.Drawing.Point(4, 9);
            this.lab_a01.Name = "lab_a01";
            this.lab_a01.PaddingLeft = 22;
            this.lab_a01.Size = new System.Drawing.Size(146, 50);
            this.lab_a01.TabIndex = 359;
            this.lab_a01.Text = " 门市设定";
            this.lab_a01.Click += new System.EventHandler(this.lab_a01_Click);
            this.lab_a01.MouseEnter += new System.EventHandler(this.lab_a01_MouseEnter);
            this.lab_a01.MouseLeave += new System.EventHandler(this.lab_a01_MouseLeave);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.pan_main, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(153, 40);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1126, 727);
            this.tableLayoutPanel1.TabIndex = 157;
            // 
            // pan_main
            // 
            this.pan_main.BackColor = System.Drawing.Color.White;
            this.pan_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_main.Location = new System.Drawing.Point(3, 3);
            this.pan_main.Name = "pan_main";
            this.pan_main.Size = new System.Drawing.Size(1120, 721);
            this.pan_main.TabIndex = 0;
            // 
            // Frm_SystemSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 768);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.panelEx1);
            this.Formtext = "系统资料设定";
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "Frm_SystemSet";
            this.Text = "Frm_SystemSet";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Frm_SystemSet_Load);
            this.Controls.SetChildIndex(this.panelEx1, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.panelEx1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel pan_main;
        private DevComponents.DotNetBar.LabelX lab_a01;
        private DevComponents.DotNetBar.LabelX lab_a06;
        private DevComponents.DotNetBar.LabelX lab_a07;
        private DevComponents.DotNetBar.LabelX lab_a05;
        private DevComponents.DotNetBar.LabelX lab_a04;
        private DevComponents.DotNetBar.LabelX lab_a03;
        private DevComponents.DotNetBar.LabelX lab_a02;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX6;
    }
}
