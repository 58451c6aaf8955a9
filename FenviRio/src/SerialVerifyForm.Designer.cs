namespace FenviRio
{
    partial class SerialVerifyForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if (disposing && (components != null))
            {
                components.Dispose( );
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent( )
        {
            this.m_btnConfirm = new System.Windows.Forms.Button();
            this.m_btnCancel = new System.Windows.Forms.Button();
            this.m_tbS1 = new System.Windows.Forms.TextBox();
            this.m_tbS2 = new System.Windows.Forms.TextBox();
            this.m_tbS3 = new System.Windows.Forms.TextBox();
            this.m_tbS4 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // m_btnConfirm
            // 
            this.m_btnConfirm.Location = new System.Drawing.Point(279, 49);
            this.m_btnConfirm.Name = "m_btnConfirm";
            this.m_btnConfirm.Size = new System.Drawing.Size(87, 27);
            this.m_btnConfirm.TabIndex = 0;
            this.m_btnConfirm.Text = "注册";
            this.m_btnConfirm.UseVisualStyleBackColor = true;
            this.m_btnConfirm.Click += new System.EventHandler(this.m_btnConfirm_Click);
            // 
            // m_btnCancel
            // 
            this.m_btnCancel.Location = new System.Drawing.Point(391, 49);
            this.m_btnCancel.Name = "m_btnCancel";
            this.m_btnCancel.Size = new System.Drawing.Size(87, 27);
            this.m_btnCancel.TabIndex = 0;
            this.m_btnCancel.Text = "取消";
            this.m_btnCancel.UseVisualStyleBackColor = true;
            this.m_btnCancel.Click += new System.EventHandler(this.m_btnCancel_Click);
            // 
            // m_tbS1
            // 
            this.m_tbS1.Location = new System.Drawing.Point(77, 7);
            this.m_tbS1.Name = "m_tbS1";
            this.m_tbS1.Size = new System.Drawing.Size(65, 23);
            this.m_tbS1.TabIndex = 1;
            // 
            // m_tbS2
            // 
            this.m_tbS2.Location = new System.Drawing.Point(175, 7);
            this.m_tbS2.Name = "m_tbS2";
            this.m_tbS2.Size = new System.Drawing.Size(79, 23);
            this.m_tbS2.TabIndex = 1;
            // 
            // m_tbS3
            // 
            this.m_tbS3.Location = new System.Drawing.Point(287, 7);
            this.m_tbS3.Name = "m_tbS3";
            this.m_tbS3.Size = new System.Drawing.Size(79, 23);
            this.m_tbS3.TabIndex = 1;
            // 
            // m_tbS4
            // 
            this.m_tbS4.Location = new System.Drawing.Point(399, 7);
            this.m_tbS4.Name = "m_tbS4";
            this.m_tbS4.Size = new System.Drawing.Size(79, 23);
            this.m_tbS4.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(146, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(21, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "—";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(259, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(21, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "—";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(372, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(21, 14);
            this.label3.TabIndex = 2;
            this.label3.Text = "—";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 14);
            this.label4.TabIndex = 3;
            this.label4.Text = "序列号：";
            // 
            // SerialVerifyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(482, 90);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.m_tbS4);
            this.Controls.Add(this.m_tbS3);
            this.Controls.Add(this.m_tbS2);
            this.Controls.Add(this.m_tbS1);
            this.Controls.Add(this.m_btnCancel);
            this.Controls.Add(this.m_btnConfirm);
            this.Name = "SerialVerifyForm";
            this.Text = "注册                                                 ";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button m_btnConfirm;
        private System.Windows.Forms.Button m_btnCancel;
        private System.Windows.Forms.TextBox m_tbS1;
        private System.Windows.Forms.TextBox m_tbS2;
        private System.Windows.Forms.TextBox m_tbS3;
        private System.Windows.Forms.TextBox m_tbS4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
    }
}
