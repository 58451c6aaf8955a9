// Stand-in for DotNetBar's LabelX (DevComponents.DotNetBar): a plain Label with the members the client sets.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class LabelX : Label
    {
        private StringAlignment _textAlignment = StringAlignment.Near;
        private bool _wordWrap;

        public LabelX()
        {
            TextAlign = ContentAlignment.MiddleLeft;
            ImageAlign = ContentAlignment.MiddleLeft;
            // BackgroundStyle is stored but never painted, unlike the library label, which draws
            // its background and border from it.
            BackgroundStyle = new BoxStyle();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public BoxStyle BackgroundStyle { get; private set; }

        /// <summary>文字水平对齐，垂直方向居中。</summary>
        public StringAlignment TextAlignment
        {
            get { return _textAlignment; }
            set
            {
                _textAlignment = value;
                TextAlign = value == StringAlignment.Center ? ContentAlignment.MiddleCenter
                          : value == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            }
        }

        /// <summary>文字左边距（有图片时为图片右侧留出的位置）。</summary>
        public int PaddingLeft
        {
            get { return Padding.Left; }
            set { Padding = new Padding(value, Padding.Top, Padding.Right, Padding.Bottom); }
        }

        /// <summary>为 false 时文字不换行，超出部分截去。</summary>
        public bool WordWrap
        {
            get { return _wordWrap; }
            set { _wordWrap = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (_wordWrap || AutoSize)
            {
                base.OnPaint(e);
                return;
            }
            // 单行显示：图片靠左，文字在 PaddingLeft 之后
            Rectangle r = ClientRectangle;
            if (Image != null)
            {
                e.Graphics.DrawImage(Image, r.Left, r.Top + (r.Height - Image.Height) / 2, Image.Width, Image.Height);
                r = new Rectangle(r.Left + System.Math.Max(Image.Width, 0), r.Top, r.Width - Image.Width, r.Height);
            }
            r = new Rectangle(r.Left + Padding.Left, r.Top + Padding.Top, r.Width - Padding.Horizontal, r.Height - Padding.Vertical);
            TextFormatFlags f = TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis;
            if (_textAlignment == StringAlignment.Center) f |= TextFormatFlags.HorizontalCenter;
            else if (_textAlignment == StringAlignment.Far) f |= TextFormatFlags.Right;
            Color fore = Enabled ? ForeColor : SystemColors.GrayText;
            TextRenderer.DrawText(e.Graphics, Text, Font, r, fore, f);
        }
    }
}
