namespace FenlaRa.A_Print
{
    partial class Frm_InputOption
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.txt_Value = new DevExpress.XtraEditors.TextEdit();
            this.btn_add = new DorvaTixControls.Button.button10();
            this.btn_cancel = new DorvaTixControls.Button.button10();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lb_Main = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Value.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt_Value
            // 
            this.txt_Value.Location = new System.Drawing.Point(14, 88);
            this.txt_Value.Name = "txt_Value";
            this.txt_Value.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Value.Properties.Appearance.Options.UseFont = true;
            this.txt_Value.Size = new System.Drawing.Size(325, 26);
            this.txt_Value.TabIndex = 379;
            // 
            // btn_add
            // 
            this.btn_add.Location = new System.Drawing.Point(44, 123);
            this.btn_add.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_add.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(100, 30);
            this.btn_add.TabIndex = 380;
            this.btn_add.Tag = "";
            this.btn_add.Text = "确认";
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Location = new System.Drawing.Point(205, 123);
            this.btn_cancel.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_cancel.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(100, 30);
            this.btn_cancel.TabIndex = 381;
            this.btn_cancel.Tag = "";
            this.btn_cancel.Text = "取消";
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lb_Main);
            this.panel2.Controls.Add(this.txt_Value);
            this.panel2.Controls.Add(this.btn_add);
            this.panel2.Controls.Add(this.btn_cancel);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 40);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(356, 179);
            this.panel2.TabIndex = 383;
            // 
            // lb_Main
            // 
            this.lb_Main.BackColor = System.Drawing.Color.Transparent;
            this.lb_Main.BackgroundStyle.Class = "";
            this.lb_Main.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lb_Main.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_Main.Location = new System.Drawing.Point(14, 0);
            this.lb_Main.Name = "lb_Main";
            this.lb_Main.Size = new System.Drawing.Size(325, 82);
            this.lb_Main.TabIndex = 382;
            this.lb_Main.WordWrap = true;
            // 
            // Frm_InputOption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(356, 219);
            this.Controls.Add(this.panel2);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximumSize = new System.Drawing.Size(356, 219);
            this.MinimumSize = new System.Drawing.Size(356, 219);
            this.Name = "Frm_InputOption";
            this.Text = "Frm_InputOption";
            this.Shown += new System.EventHandler(this.Frm_InputOption_Shown);
            this.Controls.SetChildIndex(this.panel2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txt_Value.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txt_Value;
        private DorvaTixControls.Button.button10 btn_add;
        private DorvaTixControls.Button.button10 btn_cancel;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.LabelX lb_Main;
    }
}
