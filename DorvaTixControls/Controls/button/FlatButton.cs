/*
 * The abstract FlatButton applies the shared flat style, and each subclass passes only its
 * background, text and border colours. button1 adds a Load event raised as its control is created.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DorvaTixControls.Controls.button
{
    /// <summary>平面按钮的共同外观：底色、字色、边框色。</summary>
    public abstract class FlatButton : System.Windows.Forms.Button
    {
        /// <summary>
        /// FlatStyle is set to Flat first; the FlatAppearance border settings only affect flat
        /// buttons.
        /// </summary>
        protected FlatButton(Color back, Color fore, Color border)
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderColor = border;
            FlatAppearance.BorderSize = 1;
            BackColor = back;
            ForeColor = fore;
            Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            Cursor = Cursors.Hand;
            Size = new Size(100, 30);
            UseVisualStyleBackColor = false;
        }
    }

    /// <summary>查询/登录按钮：蓝底白字。</summary>
    public class button1 : FlatButton
    {
        public button1() : base(Color.FromArgb(40, 182, 246), Color.White, Color.FromArgb(40, 182, 246)) { }

        /// <summary>按钮第一次显示前触发一次。</summary>
        public event EventHandler Load;

        /// <summary>
        /// OnCreateControl runs once, when the control is first created. So Load fires before the
        /// first display, and handlers added later never run.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // When there are no subscribers, the call is skipped.
            Load?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>次要按钮（登录窗口的取消）：浅灰底深色字。</summary>
    public class button2 : FlatButton
    {
        public button2() : base(Color.FromArgb(235, 235, 235), Color.FromArgb(50, 50, 50), Color.FromArgb(200, 200, 200)) { }
    }

    /// <summary>取消/删除按钮：白底红字红边。</summary>
    public class button4 : FlatButton
    {
        /// <summary>
        /// The border uses the same red as the text, so the button reads as a red outline.
        /// </summary>
        public button4() : base(Color.White, Color.FromArgb(230, 80, 60), Color.FromArgb(230, 80, 60)) { }
    }
}
