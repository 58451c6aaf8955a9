/*
 * Collects a cancellation reason. The box starts with the caller's text. OK accepts only non-blank
 * input, stores it trimmed in Remark and returns DialogResult.OK, while Cancel returns
 * DialogResult.Cancel and leaves Remark at its starting value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DorvaTixControls;

namespace FenlaRa.A_PersonalWork
{
    /// <summary>
    /// 本单作废：填写作废原因，确定后由调用方读 Remark 写入订单
    /// </summary>
    public class Frm_SaleTovoid : Frm_Layer
    {
        private Label label1;
        private TextBox txt_remark;
        private DorvaTixControls.Button.button10 btn_ok;
        private DorvaTixControls.Button.button10 btn_cancel;

        /// <summary>作废原因</summary>
        public string Remark { get; private set; }

        public Frm_SaleTovoid(string remark)
        {
            InitializeComponent();
            Remark = remark ?? "";
            txt_remark.Text = Remark;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Whitespace-only input counts as empty, and the dialog stays open.
            if (txt_remark.Text.Trim() == "")
            {
                XtraMessageBox.Show("请输入作废原因！", "系统提示");
                return;
            }
            Remark = txt_remark.Text.Trim();
            // Setting DialogResult closes the form when it was opened with ShowDialog.
            DialogResult = DialogResult.OK;
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            txt_remark = new TextBox();
            btn_ok = new DorvaTixControls.Button.button10();
            btn_cancel = new DorvaTixControls.Button.button10();
            SuspendLayout();
            label1.AutoSize = true;
            label1.Location = new Point(20, 55);
            label1.Name = "label1";
            label1.Text = "作废原因：";
            txt_remark.Location = new Point(20, 80);
            txt_remark.Multiline = true;
            txt_remark.MaxLength = 200;
            txt_remark.Name = "txt_remark";
            txt_remark.Size = new Size(360, 100);
            btn_ok.Location = new Point(90, 195);
            btn_ok.Name = "btn_ok";
            btn_ok.Size = new Size(100, 30);
            btn_ok.Text = "确定";
            btn_ok.Click += new EventHandler(btn_ok_Click);
            btn_cancel.Location = new Point(210, 195);
            btn_cancel.Name = "btn_cancel";
            btn_cancel.Size = new Size(100, 30);
            btn_cancel.Text = "取消";
            btn_cancel.Click += new EventHandler(btn_cancel_Click);
            ClientSize = new Size(400, 240);
            Controls.Add(label1);
            Controls.Add(txt_remark);
            Controls.Add(btn_ok);
            Controls.Add(btn_cancel);
            Formtext = "本单作废";
            Name = "Frm_SaleTovoid";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
