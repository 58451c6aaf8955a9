namespace FenlaRa.A_WorkBook
{
    partial class Frm_StatisticalAnalysis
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
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.lab_a06 = new DevComponents.DotNetBar.LabelX();
            this.lab_a11 = new DevComponents.DotNetBar.LabelX();
            this.lab_a10 = new DevComponents.DotNetBar.LabelX();
            this.lab_a09 = new DevComponents.DotNetBar.LabelX();
            this.lab_a07 = new DevComponents.DotNetBar.LabelX();
            this.lab_a08 = new DevComponents.DotNetBar.LabelX();
            this.lab_a01 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.lab_a04 = new DevComponents.DotNetBar.LabelX();
            this.lab_a03 = new DevComponents.DotNetBar.LabelX();
            this.lab_a02 = new DevComponents.DotNetBar.LabelX();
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
            this.panelEx1.Controls.Add(this.lab_a06);
            this.panelEx1.Controls.Add(this.lab_a11);
            this.panelEx1.Controls.Add(this.lab_a10);
            this.panelEx1.Controls.Add(this.lab_a09);
            this.panelEx1.Controls.Add(this.lab_a07);
            this.panelEx1.Controls.Add(this.lab_a08);
            this.panelEx1.Controls.Add(this.lab_a01);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Controls.Add(this.lab_a04);
            this.panelEx1.Controls.Add(this.lab_a03);
            this.panelEx1.Controls.Add(this.lab_a02);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx1.Location = new System.Drawing.Point(1, 40);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(143, 690);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.panelEx1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 157;
            // 
            // lab_a06
            // 
            this.lab_a06.BackColor = System.Drawing.Color.Transparent;
            this.lab_a06.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            // 
            // 
            // 
            this.lab_a06.BackgroundStyle.Class = "";
            this.lab_a06.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lab_a06.Dock = System.Windows.Forms.DockStyle.Top;
            this.lab_a06.Font = new System.Drawing.Font("微软雅黑", 10.4F);
            this.lab_a06.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lab_a06.Image = global::FenlaRa.Properties.Resources.l_caozuojil;
            this.lab_a06.Location = new System.Drawing.Point(0, 462);
            this.lab_a06.Name = "lab_a06";
            this.lab_a06.PaddingLeft = 10;
            this.lab_a06.Size = new System.Drawing.Size(143, 50);
            this.lab_a06.TabIndex = 364;
            this.lab_a06.Text = " 操作记录查询";
            this.lab_a06.Click += new System.EventHandler(this.labelX1_Click);
            this.lab_a06.MouseEnter += new System.EventHandler(this.lab_a01_MouseEnter);
            this.lab_a06.MouseLeave += new System.EventHandler(this.lab_a01_MouseLeave);
            // 
            // lab_a11
            // 
            this.lab_a11.BackColor = System.Drawing.Color.Transparent;
            this.lab_a11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            // 
            // 
            // 
            this.lab_a11.BackgroundStyle.Class = "";
            this.lab_a11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lab_a11.Dock = System.Windows.Forms.DockStyle.Top;
            this.lab_a11.Font = new System.Drawing.Font("微软雅黑", 10.4F);
            this.lab_a11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lab_a11.Image = global::FenlaRa.Properties.Resources.l_zhutu;
            this.lab_a11.Location = new System.Drawing.Point(0, 412);
            this.lab_a11.Name = "lab_a11";
            this.lab_a11.PaddingLeft = 10;
            this.lab_a11.Size = new System.Drawing.Size(143, 50);
            this.lab_a11.TabIndex = 369;
            this.lab_a11.Text = " 销售产品统计";
            this.lab_a11.Click += new System.EventHandler(this.labelX1_Click_1);
            this.lab_a11.MouseEnter += new System.EventHandler(this.lab_a01_MouseEnter);
            this.lab_a11.MouseLeave += new System.EventHandler(this.lab_a01_MouseLeave);
            // 
            // lab_a10
            // 
            this.lab_a10.BackColor = System.Drawing.Color.Transparent;
            this.lab_a10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            // 
            // 
            // 
            this.lab_a10.BackgroundStyle.Class = "";
            this.lab_a10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lab_a10.Dock = System.Windows.Forms.DockStyle.Top;
            this.lab_a10.Font = new System.Drawing.Font("微软雅黑", 10.4F);
            this.lab_a10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lab_a10.Image = global::FenlaRa.Properties.Resources.l_songjianshangm;
            this.lab_a10.Location = new System.Drawing.Point(0, 362);
            this.lab_a10.Name = "lab_a10";
            this.lab_a10.PaddingLeft = 10;
            this.lab_a10.Size = new System.Drawing.Size(143, 50);
            this.lab_a10.TabIndex = 368;
            this.lab_a10.Text = " 送件上门记录";
            this.lab_a10.Click += new System.EventHandler(this.lab_a10_Click);
            this.lab_a10.MouseEnter += new System.EventHandler(this.lab_a01_MouseEnter);
            this.lab_a10.MouseLeave += new System.EventHandler(this.lab_a01_MouseLeave);
            // 
            // lab_a09
            // 
            this.lab_a09.BackColor = System.Drawing.Color.Transparent;
            this.lab_a09.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            // 
            // 
            // 
            this.lab_a09.BackgroundStyle.Class = "";
            this.lab_a09.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lab_a09.Dock = System.Windows.Forms.DockStyle.Top;
            this.lab_a09.Font = new System.Drawing.Font("微软雅黑", 10.4F);
            this.lab_a09.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lab_a09.Image = global::FenlaRa.Properties.Resources.l_changshanghuijian;
            this.lab_a09.Location = new System.Drawing.Point(0, 312);
            this.lab_a09.Name = "lab_a09";
            this.lab_a09.PaddingLeft = 10;
            this.lab_a09.Size = new System.Drawing.Size(143, 50);
            this.lab_a09.TabIndex = 367;
            this.lab_a09.Text = " 厂商回件统计";
            this.lab_a09.Click += new System.EventHandler(this.lab_a09_Click);
            this.lab_a09.MouseEnter += new System.EventHandler(this.lab_a01_MouseEnter);
            this.lab_a09.MouseLeave += new System.EventHandler(this.lab_a01_MouseLeave);
            // 
            // lab_a07
            // 
            this.lab_a07.BackColor = System.Drawing.Color.Transparent;
            this.lab_a07.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            // 
            // 
            // 
            this.lab_a07.BackgroundStyle.Class = "";
            this.lab_a07.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lab_a07.Dock = System.Windows.Forms.DockStyle.Top;
            this.lab_a07.Font = new System.Drawing.Font("微软雅黑", 10.4F);
            this.lab_a07.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lab_a07.Image = global::FenlaRa.Properties.Resources.l_weixiujiantongji;
            this.lab_a07.Location = new System.Drawing.Point(0, 262);
            this.lab_a07.Name = "lab_a07";
            this.lab_a07.PaddingLeft = 10;
            this.lab_a07.Size = new System.Drawing.Size(143, 50);
            this.lab_a07.TabIndex = 365;
            this.lab_a07.Text = " 维修件统计";
            this.lab_a07.Click += new System.EventHandler(this.lab_a07_Click);
            this.lab_a07.MouseEnter += new System.EventHandler(this.lab_a01_MouseEnter);
            this.lab_a07.MouseLeave += new System.EventHandler(this.lab_a01_MouseLeave);
            // 
            // lab_a08
            // 
            this.lab_a08.BackColor = System.Drawing.Color.Transparent;
            this.lab_a08.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            // 
            // 
            // 
            this.lab_a08.BackgroundStyle.Class = "";
            this.lab_a08.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lab_a08.Dock = System.Windows.Forms.DockStyle.Top;
            this.lab_a08.Font = new System.Drawing.Font("微软雅黑", 10.4F);
            this.lab_a08.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lab_a08.Image = global::FenlaRa.Properties.Resources.l_shishouyeji;
            this.lab_a08.Location = new System.Drawing.Point(0, 212);
            this.lab_a08.Name = "lab_a08";
            this.lab_a08.PaddingLeft = 10;
            this.lab_a08.Size = new System.Drawing.Size(143, 50);
            this.lab_a08.TabIndex = 366;
            this.lab_a08.Text = " 实收业绩统计";
            this.lab_a08.Click += new System.EventHandler(this.lab_a08_Click);
            this.lab_a08.MouseEnter += new System.EventHandler(this.lab_a01_MouseEnter);
            this.lab_a08.MouseLeave += new System.EventHandler(this.lab_a01_MouseLeave);
            // 
            // lab_a01
            // 
            this.lab_a01.BackColor = System.Drawing.Color.Transparent;
            this.lab_a01.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            // 
            // 
            // 
            this.lab_a01.BackgroundStyle.Class = "";
            this.lab_a01.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lab_a01.Dock = System.Windows.Forms.DockStyle.Top;
            this.lab_a01.Font = new System.Drawing.Font("微软雅黑", 10.4F);
            this.lab_a01.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lab_a01.Image = global::FenlaRa.Properties.Resources.l_shishoutongji;
            this.lab_a01.Location = new System.Drawing.Point(0, 162);
            this.lab_a01.Name = "lab_a01";
            this.lab_a01.PaddingLeft = 10;
            this.lab_a01.Size = new System.Drawing.Size(143, 50);
            this.lab_a01.TabIndex = 359;
            this.lab_a01.Text = " 实收明细统计";
            this.lab_a01.Click += new System.EventHandler(this.lab_a01_Click);
            this.lab_a01.MouseEnter += new System.EventHandler(this.lab_a01_MouseEnter);
            this.lab_a01.MouseLeave += new System.EventHandler(this.lab_a01_MouseLeave);
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 10.4F);
            this.labelX1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labelX1.Location = new System.Drawing.Point(0, 150);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(143, 12);
            this.labelX1.TabIndex = 370;
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lab_a04
            // 
            this.lab_a04.BackColor = System.Drawing.Color.Transparent;
            this.lab_a04.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            // 
            // 
            // 
            this.lab_a04.BackgroundStyle.Class = "";
            this.lab_a04.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lab_a04.Dock = System.Windows.Forms.DockStyle.Top;
            this.lab_a04.Font = new System.Drawing.Font("微软雅黑", 10.4F);
            this.lab_a04.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lab_a04.Image = global::FenlaRa.Properties.Resources.l_xuanptongji;
            this.lab_a04.Location = new System.Drawing.Point(0, 100);
            this.lab_a04.Name = "lab_a04";
            this.lab_a04.PaddingLeft = 10;
            this.lab_a04.Size = new System.Drawing.Size(143, 50);
            this.lab_a04.TabIndex = 362;
            this.lab_a04.Text = " 选片订单统计";
            this.lab_a04.Click += new System.EventHandler(this.lab_a04_Click);
            this.lab_a04.MouseEnter += new System.EventHandler(this.lab_a01_MouseEnter);
            this.lab_a04.MouseLeave += new System.EventHandler(this.lab_a01_MouseLeave);
            // 
            // lab_a03
            // 
            this.lab_a03.BackColor = System.Drawing.Color.Transparent;
            this.lab_a03.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            // 
            // 
            // 
            this.lab_a03.BackgroundStyle.Class = "";
            this.lab_a03.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lab_a03.Dock = System.Windows.Forms.DockStyle.Top;
            this.lab_a03.Font = new System.Drawing.Font("微软雅黑", 10.4F);
            this.lab_a03.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lab_a03.Image = global::FenlaRa.Properties.Resources.l_sheyingtongji;
            this.lab_a03.Location = new System.Drawing.Point(0, 50);
            this.lab_a03.Name = "lab_a03";
            this.lab_a03.PaddingLeft = 10;
            this.lab_a03.Size = new System.Drawing.Size(143, 50);
            this.lab_a03.TabIndex = 361;
            this.lab_a03.Text = " 摄影订单统计";
            this.lab_a03.Click += new System.EventHandler(this.lab_a03_Click);
            this.lab_a03.MouseEnter += new System.EventHandler(this.lab_a01_MouseEnter);
            this.lab_a03.MouseLeave += new System.EventHandler(this.lab_a01_MouseLeave);
            // 
            // lab_a02
            // 
            this.lab_a02.BackColor = System.Drawing.Color.Transparent;
            this.lab_a02.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            // 
            // 
            // 
            this.lab_a02.BackgroundStyle.Class = "";
            this.lab_a02.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lab_a02.Dock = System.Windows.Forms.DockStyle.Top;
            this.lab_a02.Font = new System.Drawing.Font("微软雅黑", 10.4F);
            this.lab_a02.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lab_a02.Image = global::FenlaRa.Properties.Resources.l_menshitongji;
            this.lab_a02.Location = new System.Drawing.Point(0, 0);
            this.lab_a02.Name = "lab_a02";
            this.lab_a02.PaddingLeft = 10;
            this.lab_a02.Size = new System.Drawing.Size(143, 50);
            this.lab_a02.TabIndex = 360;
            this.lab_a02.Text = " 门市订单统计";
            this.lab_a02.Click += new System.EventHandler(this.lab_a02_Click);
            this.lab_a02.MouseEnter += new System.EventHandler(this.lab_a01_MouseEnter);
            this.lab_a02.MouseLeave += new System.EventHandler(this.lab_a01_MouseLeave);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.pan_main, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(144, 40);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1092, 690);
            this.tableLayoutPanel1.TabIndex = 158;
            // 
            // pan_main
            // 
            this.pan_main.BackColor = System.Drawing.Color.White;
            this.pan_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_main.Location = new System.Drawing.Point(3, 3);
            this.pan_main.Name = "pan_main";
            this.pan_main.Size = new System.Drawing.Size(1086, 684);
            this.pan_main.TabIndex = 0;
            // 
            // Frm_StatisticalAnalysis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1237, 731);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.panelEx1);
            this.Formtext = "统计信息";
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "Frm_StatisticalAnalysis";
            this.Text = "Frm_StatisticalAnalysis";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Frm_StatisticalAnalysis_Load);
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
        private DevComponents.DotNetBar.LabelX lab_a04;
        private DevComponents.DotNetBar.LabelX lab_a03;
        private DevComponents.DotNetBar.LabelX lab_a02;
        private DevComponents.DotNetBar.LabelX lab_a01;
        private DevComponents.DotNetBar.LabelX lab_a06;
        private DevComponents.DotNetBar.LabelX lab_a07;
        private DevComponents.DotNetBar.LabelX lab_a08;
        private DevComponents.DotNetBar.LabelX lab_a09;
        private DevComponents.DotNetBar.LabelX lab_a10;
        private DevComponents.DotNetBar.LabelX lab_a11;
        private DevComponents.DotNetBar.LabelX labelX1;
    }
}
