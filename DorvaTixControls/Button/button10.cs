/*
 * A fixed-size flat blue button that turns grey while disabled.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DorvaTixControls.Button
{
    /// <summary>主操作按钮（确定、修改、导出……）：蓝底白字的平面按钮。</summary>
    public class button10 : System.Windows.Forms.Button
    {
        public button10()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            BackColor = Color.FromArgb(40, 182, 246);
            ForeColor = Color.White;
            Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            Cursor = Cursors.Hand;
            Size = new Size(100, 30);
            UseVisualStyleBackColor = false;
        }

        protected override void OnEnabledChanged(System.EventArgs e)
        {
            base.OnEnabledChanged(e);
            // The colour is reset on every Enabled change, so a BackColor set by a caller is
            // overwritten the next time Enabled flips.
            BackColor = Enabled ? Color.FromArgb(40, 182, 246) : Color.FromArgb(190, 190, 190);
        }
    }
}
