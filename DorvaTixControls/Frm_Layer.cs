/*
 * A borderless base form that draws its own title bar and frame. The constructor builds a title
 * panel with a caption label and a close label, and reserves the panel's height with Padding so
 * docked child controls start below it. The panel and the caption label share three mouse
 * handlers, so dragging either one moves the form. MouseDown starts a drag, MouseMove applies each
 * pointer step, and MouseUp ends it, all through _dragStart and _dragging.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DorvaTixControls
{
    /// <summary>
    /// 弹出窗体的基类：无系统边框，顶部 40 像素标题栏显示 Formtext，右侧关闭按钮，拖动标题栏移动窗体。
    /// 子类把自己的控件放在标题栏下面（上边距 40 像素，停靠的控件从标题栏下开始）。
    /// </summary>
    public class Frm_Layer : Form
    {
        /// <summary>
        /// Sets the panel height, the top padding and the close label width, which makes the close
        /// button square.
        /// </summary>
        public const int TitleHeight = 40;
        private static readonly Color TitleColor = Color.FromArgb(40, 182, 246);

        private readonly Panel pan_title;
        private readonly Label lab_title;
        private readonly Label lab_close;
        private Point _dragStart;
        private bool _dragging;

        public Frm_Layer()
        {
            pan_title = new Panel();
            lab_title = new Label();
            lab_close = new Label();
            // Layout is held until ResumeLayout, so all the settings below are applied in one
            // pass.
            SuspendLayout();

            lab_title.Dock = DockStyle.Fill;
            lab_title.TextAlign = ContentAlignment.MiddleLeft;
            lab_title.Padding = new Padding(12, 0, 0, 0);
            lab_title.ForeColor = Color.White;
            lab_title.BackColor = Color.Transparent;
            lab_title.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            lab_title.Name = "lab_title";
            lab_title.MouseDown += Title_MouseDown;
            lab_title.MouseMove += Title_MouseMove;
            lab_title.MouseUp += Title_MouseUp;

            lab_close.Dock = DockStyle.Right;
            // The width equals TitleHeight, giving a 40×40 close area.
            lab_close.Width = TitleHeight;
            lab_close.Text = "×";
            lab_close.TextAlign = ContentAlignment.MiddleCenter;
            lab_close.ForeColor = Color.White;
            lab_close.BackColor = Color.Transparent;
            lab_close.Font = new Font("微软雅黑", 16F, FontStyle.Regular, GraphicsUnit.Point, 134);
            lab_close.Cursor = Cursors.Hand;
            lab_close.Name = "lab_close";
            lab_close.Click += (s, e) => Close();
            // The close area turns red on hover and back to transparent on leave.
            lab_close.MouseEnter += (s, e) => lab_close.BackColor = Color.FromArgb(232, 17, 35);
            lab_close.MouseLeave += (s, e) => lab_close.BackColor = Color.Transparent;

            // 标题栏不停靠：窗体上边距留出 40 像素，子类停靠的控件都排在标题栏下面
            pan_title.Bounds = new Rectangle(0, 0, ClientSize.Width, TitleHeight);
            // The panel is not docked. Its width comes from the ClientSize at construction, and
            // the Right anchor keeps it matching the form's width after any resize.
            pan_title.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            pan_title.BackColor = TitleColor;
            pan_title.Name = "pan_title";
            pan_title.Controls.Add(lab_title);
            // Docking runs from the last-added control backwards. The close label therefore takes
            // the right edge first, and the title fills what is left; reversing the two Adds would
            // change that.
            pan_title.Controls.Add(lab_close);
            pan_title.MouseDown += Title_MouseDown;
            pan_title.MouseMove += Title_MouseMove;
            pan_title.MouseUp += Title_MouseUp;

            // Scaling is turned off so the 40-pixel title and padding stay 40 pixels.
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            Padding = new Padding(0, TitleHeight, 0, 0);
            Controls.Add(pan_title);
            ResumeLayout(false);
        }

        /// <summary>标题栏上显示的文字。</summary>
        public string Formtext
        {
            get { return lab_title.Text; }
            set { lab_title.Text = value; }
        }

        private void Title_MouseDown(object sender, MouseEventArgs e)
        {
            // Only left-button drags count, and a maximised form is not moved.
            if (e.Button != MouseButtons.Left || WindowState == FormWindowState.Maximized) return;
            _dragging = true;
            // Screen coordinates are used because e.Location is relative to the title controls,
            // which move with the form.
            _dragStart = Control.MousePosition;
        }

        private void Title_MouseMove(object sender, MouseEventArgs e)
        {
            if (!_dragging) return;
            Point now = Control.MousePosition;
            // Adds the pointer's movement since the last event, then moves the start point. For
            // example, a pointer going from x=100 to x=105 moves the form 5 pixels right.
            Location = new Point(Location.X + now.X - _dragStart.X, Location.Y + now.Y - _dragStart.Y);
            _dragStart = now;
        }

        private void Title_MouseUp(object sender, MouseEventArgs e)
        {
            // Any button release ends the drag.
            _dragging = false;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // 无系统边框，画一圈细线
            using (var pen = new Pen(TitleColor))
                e.Graphics.DrawRectangle(pen, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
        }
    }
}
