/*
 * One shared wait window held in two static fields with no locking. CreateWaitForm builds it on
 * the first call, or after it was disposed, and otherwise only changes the text. CloseWaitForm
 * closes it and clears the fields, so the next CreateWaitForm builds a new one.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DorvaTixControls
{
    /// <summary>
    /// 加载数据时的等待提示：一个置顶的小窗显示一行文字。在界面线程上调用；每次改动立即重画，
    /// 调用方在界面线程上等待时提示仍然可见。
    /// </summary>
    public static class WaitFormService
    {
        private static Form _form;
        private static Label _caption;

        /// <summary>显示等待窗（已显示时只换文字）。</summary>
        public static void CreateWaitForm(string caption)
        {
            // A window that was closed is disposed, so it is rebuilt instead of reused.
            if (_form == null || _form.IsDisposed)
            {
                _caption = new Label
                {
                    Dock = DockStyle.Fill,
                    TextAlign = ContentAlignment.MiddleCenter,
                    Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134),
                    ForeColor = Color.FromArgb(50, 50, 50)
                };
                _form = new Form
                {
                    FormBorderStyle = FormBorderStyle.FixedSingle,
                    ControlBox = false,
                    ShowInTaskbar = false,
                    TopMost = true,
                    StartPosition = FormStartPosition.CenterScreen,
                    ClientSize = new Size(320, 80),
                    BackColor = Color.White
                };
                _form.Controls.Add(_caption);
                // Shown modeless, so the caller carries on with its work.
                _form.Show();
            }
            SetWaitFormCaption(caption);
        }

        /// <summary>更换等待窗上的文字。</summary>
        public static void SetWaitFormCaption(string caption)
        {
            // With no window showing, the caption is dropped, not saved for later.
            if (_form == null || _form.IsDisposed) return;
            _caption.Text = caption;
            // Refresh repaints at once. The caller keeps the UI thread busy, so the message loop
            // would not repaint the window in the meantime.
            _form.Refresh();
        }

        /// <summary>关闭等待窗。</summary>
        public static void CloseWaitForm()
        {
            if (_form == null) return;
            if (!_form.IsDisposed) _form.Close();
            // The fields are cleared even if the window was already disposed, so the next call
            // starts fresh.
            _form = null;
            _caption = null;
        }
    }
}
