// Stand-in for DotNetBar's ComboBoxEx (DevComponents.DotNetBar.Controls): a plain ComboBox.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class ComboBoxEx : ComboBox
    {
        /// <summary>
        /// Style is stored but never read, so the list keeps the plain WinForms look.
        /// </summary>
        public eDotNetBarStyle Style { get; set; }

        // 设计器把 DrawMode 设为自绘时，按普通方式画出项目文字
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index < 0) { base.OnDrawItem(e); return; }
            e.DrawBackground();
            TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
