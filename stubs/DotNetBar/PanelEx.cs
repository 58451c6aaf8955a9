// Stand-in for DotNetBar's PanelEx (DevComponents.DotNetBar): a Panel painted from its Style (colours, border, text).
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class PanelEx : Panel
    {
        public PanelEx()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            Style = new PanelStyle();
            Style.Changed += (s, e) => ApplyStyle();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PanelStyle Style { get; private set; }

        /// <summary>
        /// CanvasColor, ColorSchemeStyle and MarkupUsesStyleAlignment are stored but never read, so
        /// they have no effect in this stub.
        /// </summary>
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public bool MarkupUsesStyleAlignment { get; set; }

        private void ApplyStyle()
        {
            Color back = Style.BackColor1.Resolve();
            if (!back.IsEmpty) BackColor = back;
            Color fore = Style.ForeColor.Resolve();
            if (!fore.IsEmpty) ForeColor = fore;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            PaintStyle(e.Graphics, ClientRectangle, Style, Text);
        }

        /// <summary>按样式画背景、边框与文字。</summary>
        internal void PaintStyle(Graphics g, Rectangle r, PanelStyle style, string text)
        {
            style.Paint(g, r);
            if (string.IsNullOrEmpty(text)) return;
            TextFormatFlags f = TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak;
            if (style.Alignment == StringAlignment.Center) f |= TextFormatFlags.HorizontalCenter;
            else if (style.Alignment == StringAlignment.Far) f |= TextFormatFlags.Right;
            Color fore = style.ForeColor.Resolve();
            TextRenderer.DrawText(g, text, style.Font ?? Font, r, fore.IsEmpty ? ForeColor : fore, f);
        }
    }
}
