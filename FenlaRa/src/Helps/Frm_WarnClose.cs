/*
 * Modal notice with no control box, so the only way out is 确定. That button closes the dialog with
 * DialogResult.OK, and Enter triggers it as well.
 */
using System.Drawing;
using System.Windows.Forms;

namespace FenlaRa.Helps
{
    /// <summary>
    /// 异地登录提醒：同一账号在别处登录后，确定即退出本客户端
    /// </summary>
    public class Frm_WarnClose : Form
    {
        public Frm_WarnClose()
        {
            Text = "提示";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ControlBox = false;
            TopMost = true;
            ClientSize = new Size(340, 130);
            Label lab_info = new Label();
            lab_info.Text = "您的账号已在其他地方登录，本客户端将退出。";
            lab_info.TextAlign = ContentAlignment.MiddleCenter;
            lab_info.SetBounds(10, 15, 320, 50);
            Button btn_ok = new Button();
            btn_ok.Text = "确定";
            // Setting DialogResult on the button closes a dialog shown with ShowDialog without
            // needing a click handler.
            btn_ok.DialogResult = DialogResult.OK;
            btn_ok.SetBounds(130, 80, 80, 30);
            Controls.Add(lab_info);
            Controls.Add(btn_ok);
            AcceptButton = btn_ok;
        }
    }
}
