namespace FenlaRa.A_SetSystem
{
    partial class Frm_PostProduction_left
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_mfsid = new DevExpress.XtraEditors.TextEdit();
            this.txt_fcontact_name = new DevExpress.XtraEditors.TextEdit();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.txt_manufacturers_name = new DevExpress.XtraEditors.TextEdit();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txt_ftelephone1 = new DevExpress.XtraEditors.TextEdit();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txt_faddress = new DevExpress.XtraEditors.TextEdit();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txt_ftelephone2 = new DevExpress.XtraEditors.TextEdit();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txt_fremarks = new DevExpress.XtraEditors.MemoEdit();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button103 = new DorvaTixControls.Button.button10();
            this.lab_id = new DevComponents.DotNetBar.LabelX();
            this.chk_ws = new System.Windows.Forms.CheckBox();
            this.txt_FFCode = new DevExpress.XtraEditors.TextEdit();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txt_FFIPPwd = new DevExpress.XtraEditors.TextEdit();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.ipInput_FF = new DevExpress.XtraEditors.TextEdit();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.txt_sendpath = new DevExpress.XtraEditors.TextEdit();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.txt_mfsid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fcontact_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_manufacturers_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ftelephone1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_faddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ftelephone2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fremarks.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FFCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FFIPPwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ipInput_FF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sendpath.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_mfsid
            // 
            this.txt_mfsid.Location = new System.Drawing.Point(116, 55);
            this.txt_mfsid.Name = "txt_mfsid";
            this.txt_mfsid.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_mfsid.Properties.Appearance.Options.UseFont = true;
            this.txt_mfsid.Size = new System.Drawing.Size(130, 24);
            this.txt_mfsid.TabIndex = 392;
            // 
            // txt_fcontact_name
            // 
            this.txt_fcontact_name.Location = new System.Drawing.Point(116, 96);
            this.txt_fcontact_name.Name = "txt_fcontact_name";
            this.txt_fcontact_name.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fcontact_name.Properties.Appearance.Options.UseFont = true;
            this.txt_fcontact_name.Size = new System.Drawing.Size(130, 26);
            this.txt_fcontact_name.TabIndex = 399;
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX5.ForeColor = System.Drawing.Color.Red;
            this.labelX5.Location = new System.Drawing.Point(41, 58);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(68, 20);
            this.labelX5.TabIndex = 391;
            this.labelX5.Text = "厂商编号：";
            // 
            // labelX14
            // 
            this.labelX14.AutoSize = true;
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX14.ForeColor = System.Drawing.Color.Black;
            this.labelX14.Location = new System.Drawing.Point(43, 99);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(66, 20);
            this.labelX14.TabIndex = 400;
            this.labelX14.Text = "联 系 人 ：";
            // 
            // txt_manufacturers_name
            // 
            this.txt_manufacturers_name.Location = new System.Drawing.Point(334, 55);
            this.txt_manufacturers_name.Name = "txt_manufacturers_name";
            this.txt_manufacturers_name.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_manufacturers_name.Properties.Appearance.Options.UseFont = true;
            this.txt_manufacturers_name.Size = new System.Drawing.Size(130, 24);
            this.txt_manufacturers_name.TabIndex = 404;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.ForeColor = System.Drawing.Color.Red;
            this.labelX1.Location = new System.Drawing.Point(263, 58);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(68, 20);
            this.labelX1.TabIndex = 403;
            this.labelX1.Text = "厂商名称：";
            // 
            // txt_ftelephone1
            // 
            this.txt_ftelephone1.Location = new System.Drawing.Point(334, 96);
            this.txt_ftelephone1.Name = "txt_ftelephone1";
            this.txt_ftelephone1.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_ftelephone1.Properties.Appearance.Options.UseFont = true;
            this.txt_ftelephone1.Size = new System.Drawing.Size(130, 24);
            this.txt_ftelephone1.TabIndex = 406;
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.ForeColor = System.Drawing.Color.Black;
            this.labelX2.Location = new System.Drawing.Point(256, 102);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(75, 20);
            this.labelX2.TabIndex = 405;
            this.labelX2.Text = "联系电话1：";
            // 
            // txt_faddress
            // 
            this.txt_faddress.Location = new System.Drawing.Point(116, 180);
            this.txt_faddress.Name = "txt_faddress";
            this.txt_faddress.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_faddress.Properties.Appearance.Options.UseFont = true;
            this.txt_faddress.Size = new System.Drawing.Size(348, 24);
            this.txt_faddress.TabIndex = 408;
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX3.ForeColor = System.Drawing.Color.Black;
            this.labelX3.Location = new System.Drawing.Point(41, 181);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(68, 20);
            this.labelX3.TabIndex = 407;
            this.labelX3.Text = "厂商地址：";
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX4.ForeColor = System.Drawing.Color.Black;
            this.labelX4.Location = new System.Drawing.Point(41, 222);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(68, 20);
            this.labelX4.TabIndex = 409;
            this.labelX4.Text = "厂商备注：";
            // 
            // txt_ftelephone2
            // 
            this.txt_ftelephone2.Location = new System.Drawing.Point(116, 139);
            this.txt_ftelephone2.Name = "txt_ftelephone2";
            this.txt_ftelephone2.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_ftelephone2.Properties.Appearance.Options.UseFont = true;
            this.txt_ftelephone2.Size = new System.Drawing.Size(348, 24);
            this.txt_ftelephone2.TabIndex = 412;
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX6.ForeColor = System.Drawing.Color.Black;
            this.labelX6.Location = new System.Drawing.Point(34, 140);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(75, 20);
            this.labelX6.TabIndex = 411;
            this.labelX6.Text = "其他电话2：";
            // 
            // txt_fremarks
            // 
            this.txt_fremarks.Location = new System.Drawing.Point(116, 223);
            this.txt_fremarks.Name = "txt_fremarks";
            this.txt_fremarks.Size = new System.Drawing.Size(348, 78);
            this.txt_fremarks.TabIndex = 413;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Control;
            this.panel2.Controls.Add(this.button103);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Font = new System.Drawing.Font("宋体", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel2.Location = new System.Drawing.Point(1, 448);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(506, 55);
            this.panel2.TabIndex = 414;
            // 
            // button103
            // 
            this.button103.Location = new System.Drawing.Point(196, 13);
            this.button103.MaximumSize = new System.Drawing.Size(100, 30);
            this.button103.MinimumSize = new System.Drawing.Size(100, 30);
            this.button103.Name = "button103";
            this.button103.Size = new System.Drawing.Size(100, 30);
            this.button103.TabIndex = 350;
            this.button103.Text = "确定";
            this.button103.Click += new System.EventHandler(this.button103_Click);
            // 
            // lab_id
            // 
            this.lab_id.AutoSize = true;
            this.lab_id.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lab_id.BackgroundStyle.Class = "";
            this.lab_id.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lab_id.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_id.ForeColor = System.Drawing.Color.Black;
            this.lab_id.Location = new System.Drawing.Point(482, 56);
            this.lab_id.Name = "lab_id";
            this.lab_id.Size = new System.Drawing.Size(14, 20);
            this.lab_id.TabIndex = 415;
            this.lab_id.Text = "0";
            this.lab_id.Visible = false;
            this.lab_id.WordWrap = true;
            // 
            // chk_ws
            // 
            this.chk_ws.AutoSize = true;
            this.chk_ws.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chk_ws.Location = new System.Drawing.Point(116, 319);
            this.chk_ws.Name = "chk_ws";
            this.chk_ws.Size = new System.Drawing.Size(75, 21);
            this.chk_ws.TabIndex = 416;
            this.chk_ws.Text = "连接车间";
            this.chk_ws.UseVisualStyleBackColor = true;
            this.chk_ws.CheckedChanged += new System.EventHandler(this.chk_ws_CheckedChanged);
            // 
            // txt_FFCode
            // 
            this.txt_FFCode.Location = new System.Drawing.Point(334, 313);
            this.txt_FFCode.Name = "txt_FFCode";
            this.txt_FFCode.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_FFCode.Properties.Appearance.Options.UseFont = true;
            this.txt_FFCode.Properties.MaxLength = 3;
            this.txt_FFCode.Size = new System.Drawing.Size(130, 26);
            this.txt_FFCode.TabIndex = 417;
            this.txt_FFCode.Visible = false;
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX7.ForeColor = System.Drawing.Color.Black;
            this.labelX7.Location = new System.Drawing.Point(263, 318);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(68, 20);
            this.labelX7.TabIndex = 418;
            this.labelX7.Text = "对应代码：";
            this.labelX7.Visible = false;
            // 
            // txt_FFIPPwd
            // 
            this.txt_FFIPPwd.Location = new System.Drawing.Point(334, 355);
            this.txt_FFIPPwd.Name = "txt_FFIPPwd";
            this.txt_FFIPPwd.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_FFIPPwd.Properties.Appearance.Options.UseFont = true;
            this.txt_FFIPPwd.Size = new System.Drawing.Size(130, 26);
            this.txt_FFIPPwd.TabIndex = 419;
            this.txt_FFIPPwd.Visible = false;
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX8.ForeColor = System.Drawing.Color.Black;
            this.labelX8.Location = new System.Drawing.Point(263, 359);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(68, 20);
            this.labelX8.TabIndex = 420;
            this.labelX8.Text = "连接密码：";
            this.labelX8.Visible = false;
            // 
            // ipInput_FF
            // 
            this.ipInput_FF.Location = new System.Drawing.Point(116, 357);
            this.ipInput_FF.Name = "ipInput_FF";
            this.ipInput_FF.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ipInput_FF.Properties.Appearance.Options.UseFont = true;
            this.ipInput_FF.Size = new System.Drawing.Size(130, 26);
            this.ipInput_FF.TabIndex = 421;
            this.ipInput_FF.Visible = false;
            // 
            // labelX9
            // 
            this.labelX9.AutoSize = true;
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX9.ForeColor = System.Drawing.Color.Black;
            this.labelX9.Location = new System.Drawing.Point(38, 359);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(71, 20);
            this.labelX9.TabIndex = 422;
            this.labelX9.Text = "连接地址 ：";
            this.labelX9.Visible = false;
            // 
            // txt_sendpath
            // 
            this.txt_sendpath.Location = new System.Drawing.Point(116, 392);
            this.txt_sendpath.Name = "txt_sendpath";
            this.txt_sendpath.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_sendpath.Properties.Appearance.Options.UseFont = true;
            this.txt_sendpath.Size = new System.Drawing.Size(348, 24);
            this.txt_sendpath.TabIndex = 424;
            this.txt_sendpath.Visible = false;
            // 
            // labelX10
            // 
            this.labelX10.AutoSize = true;
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX10.ForeColor = System.Drawing.Color.Black;
            this.labelX10.Location = new System.Drawing.Point(41, 394);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(68, 20);
            this.labelX10.TabIndex = 423;
            this.labelX10.Text = "送件路径：";
            this.labelX10.Visible = false;
            // 
            // Frm_PostProduction_left
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(508, 504);
            this.Controls.Add(this.txt_sendpath);
            this.Controls.Add(this.ipInput_FF);
            this.Controls.Add(this.txt_FFIPPwd);
            this.Controls.Add(this.txt_FFCode);
            this.Controls.Add(this.chk_ws);
            this.Controls.Add(this.lab_id);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.txt_fremarks);
            this.Controls.Add(this.txt_ftelephone2);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.txt_faddress);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.txt_ftelephone1);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.txt_manufacturers_name);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.txt_mfsid);
            this.Controls.Add(this.txt_fcontact_name);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.labelX14);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.labelX9);
            this.Controls.Add(this.labelX10);
            this.Formtext = "代工厂商设定";
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "Frm_PostProduction_left";
            this.Text = "";
            this.Load += new System.EventHandler(this.Frm_PostProduction_left_Load);
            this.Controls.SetChildIndex(this.labelX10, 0);
            this.Controls.SetChildIndex(this.labelX9, 0);
            this.Controls.SetChildIndex(this.labelX8, 0);
            this.Controls.SetChildIndex(this.labelX7, 0);
            this.Controls.SetChildIndex(this.labelX14, 0);
            this.Controls.SetChildIndex(this.labelX5, 0);
            this.Controls.SetChildIndex(this.txt_fcontact_name, 0);
            this.Controls.SetChildIndex(this.txt_mfsid, 0);
            this.Controls.SetChildIndex(this.labelX1, 0);
            this.Controls.SetChildIndex(this.txt_manufacturers_name, 0);
            this.Controls.SetChildIndex(this.labelX2, 0);
            this.Controls.SetChildIndex(this.txt_ftelephone1, 0);
            this.Controls.SetChildIndex(this.labelX3, 0);
            this.Controls.SetChildIndex(this.txt_faddress, 0);
            this.Controls.SetChildIndex(this.labelX4, 0);
            this.Controls.SetChildIndex(this.labelX6, 0);
            this.Controls.SetChildIndex(this.txt_ftelephone2, 0);
            this.Controls.SetChildIndex(this.txt_fremarks, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.lab_id, 0);
            this.Controls.SetChildIndex(this.chk_ws, 0);
            this.Controls.SetChildIndex(this.txt_FFCode, 0);
            this.Controls.SetChildIndex(this.txt_FFIPPwd, 0);
            this.Controls.SetChildIndex(this.ipInput_FF, 0);
            this.Controls.SetChildIndex(this.txt_sendpath, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txt_mfsid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fcontact_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_manufacturers_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ftelephone1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_faddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ftelephone2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fremarks.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_FFCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FFIPPwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ipInput_FF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sendpath.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public DevExpress.XtraEditors.TextEdit txt_mfsid;
        public DevExpress.XtraEditors.TextEdit txt_fcontact_name;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        public DevExpress.XtraEditors.TextEdit txt_manufacturers_name;
        public DevExpress.XtraEditors.TextEdit txt_ftelephone1;
        public DevExpress.XtraEditors.TextEdit txt_faddress;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        public DevExpress.XtraEditors.TextEdit txt_ftelephone2;
        private DevComponents.DotNetBar.LabelX labelX6;
        public DevExpress.XtraEditors.MemoEdit txt_fremarks;
        private System.Windows.Forms.Panel panel2;
        private DorvaTixControls.Button.button10 button103;
        public DevComponents.DotNetBar.LabelX lab_id;
        private System.Windows.Forms.CheckBox chk_ws;
        public DevExpress.XtraEditors.TextEdit txt_FFCode;
        private DevComponents.DotNetBar.LabelX labelX7;
        public DevExpress.XtraEditors.TextEdit txt_FFIPPwd;
        private DevComponents.DotNetBar.LabelX labelX8;
        public DevExpress.XtraEditors.TextEdit ipInput_FF;
        private DevComponents.DotNetBar.LabelX labelX9;
        public DevExpress.XtraEditors.TextEdit txt_sendpath;
        private DevComponents.DotNetBar.LabelX labelX10;
    }
}
