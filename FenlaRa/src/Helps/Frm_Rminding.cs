/*
 * Tool-window popup at the bottom-right of the primary screen that shows unread reminders. setText
 * fills it from MessaggeList, and closing the window marks every message in that list as read.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FenlaRa.ContractClient;

namespace FenlaRa.Helps
{
    /// <summary>
    /// 消息提醒：右下角弹出，列出 Client.MessaggeList 中未读的提醒
    /// </summary>
    public class Frm_Rminding : Form
    {
        private TextBox txt_info = new TextBox();

        public Frm_Rminding()
        {
            Text = "消息提醒";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            TopMost = true;
            ClientSize = new Size(320, 200);
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            // Uses the outer Width and Height, which already include the border around the
            // ClientSize, so the whole window sits inside the working area.
            Location = new Point(area.Right - Width, area.Bottom - Height);
            txt_info.Multiline = true;
            txt_info.ReadOnly = true;
            txt_info.ScrollBars = ScrollBars.Vertical;
            txt_info.Dock = DockStyle.Fill;
            Controls.Add(txt_info);
        }

        /// <summary>
        /// 显示未读提醒（标题、内容）
        /// </summary>
        public void setText()
        {
            txt_info.Clear();
            foreach (var message in Client.Instance.MessaggeList)
            {
                // Read is a string flag: 0 means unread, and closing this window sets it to 1.
                if (message.Read == "0")
                    txt_info.AppendText(message.Title + Environment.NewLine + message.Info + Environment.NewLine + Environment.NewLine);
            }
        }

        /// <summary>
        /// 关闭提醒窗口后，其中的提醒记为已读
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            // Every message in the list is marked read, including any that arrived after setText
            // ran.
            foreach (var message in Client.Instance.MessaggeList)
                message.Read = "1";
        }
    }
}
