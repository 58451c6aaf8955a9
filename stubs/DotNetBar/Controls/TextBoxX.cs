// Stand-in for DotNetBar's TextBoxX (DevComponents.DotNetBar.Controls): a TextBox with a Border setting.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
        public TextBoxX()
        {
            Border = new BoxStyle();
            Border.Changed += (s, e) => ApplyBorder();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public BoxStyle Border { get; private set; }

        protected override void OnBackColorChanged(System.EventArgs e)
        {
            base.OnBackColorChanged(e);
            if (Border != null) ApplyBorder();
        }

        // 设了边框就画单线边框；边框色与底色相同时等于看不见，就不画
        private void ApplyBorder()
        {
            bool visible = Border.HasBorder && (Border.BorderColor.IsEmpty || Border.BorderColor.ToArgb() != BackColor.ToArgb());
            // Only BorderStyle is switched here; BoxStyle colour, per-side and Class settings are
            // never drawn, unlike the library control.
            BorderStyle = visible ? BorderStyle.FixedSingle : (Border.HasBorder ? BorderStyle.None : BorderStyle.Fixed3D);
        }
    }
}
