// Stand-in for the DotNetBar (DevComponents.DotNetBar) style objects behind LabelX.BackgroundStyle, TextBoxX.Border and PanelEx.Style.
using System;
using System.Drawing;

namespace DevComponents.DotNetBar
{
    /// <summary>一个颜色：直接给出的颜色，或配色方案中的一项（用系统颜色代替）。</summary>
    public class StyleColor
    {
        private Color _color = Color.Empty;
        private eColorSchemePart? _part;
        internal event EventHandler Changed;

        public Color Color
        {
            get { return _color; }
            set { _color = value; _part = null; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public eColorSchemePart ColorSchemePart
        {
            get { return _part ?? eColorSchemePart.PanelText; }
            set { _part = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        /// <summary>实际使用的颜色；未设置时为 Color.Empty。</summary>
        internal Color Resolve()
        {
            // Scheme parts map to fixed system colours here, not to the colours of the active
            // colour scheme as in the library.
            if (!_part.HasValue) return _color;
            switch (_part.Value)
            {
                case eColorSchemePart.PanelText:
                case eColorSchemePart.ItemText:
                case eColorSchemePart.ItemHotText:
                case eColorSchemePart.ItemPressedText:
                    return SystemColors.ControlText;
                case eColorSchemePart.ItemHotBackground:
                case eColorSchemePart.ItemHotBackground2:
                    return SystemColors.ControlLight;
                case eColorSchemePart.ItemPressedBackground:
                case eColorSchemePart.ItemPressedBackground2:
                    return SystemColors.ControlDark;
                default:
                    return SystemColors.ControlDark;
            }
        }
    }

    /// <summary>面板的外观：背景（两色渐变）、边框、前景色、文字对齐。</summary>
    public class PanelStyle
    {
        private StringAlignment _alignment = StringAlignment.Near;
        private eBorderType? _border;
        private eBorderSide? _borderSide; // 未设置时四边都画
        private int _gradientAngle;
        private Font _font;
        internal event EventHandler Changed;

        public PanelStyle()
        {
            BackColor1 = new StyleColor();
            BackColor2 = new StyleColor();
            BorderColor = new StyleColor();
            ForeColor = new StyleColor();
            foreach (StyleColor c in new[] { BackColor1, BackColor2, BorderColor, ForeColor })
                c.Changed += (s, e) => OnChanged();
        }

        public StyleColor BackColor1 { get; private set; }
        public StyleColor BackColor2 { get; private set; }
        public StyleColor BorderColor { get; private set; }
        public StyleColor ForeColor { get; private set; }

        public StringAlignment Alignment { get { return _alignment; } set { _alignment = value; OnChanged(); } }
        /// <summary>
        /// RaisedInner is drawn as a plain single line here; only DashedLine changes the pen.
        /// </summary>
        public eBorderType Border { get { return _border ?? eBorderType.SingleLine; } set { _border = value; OnChanged(); } }
        public eBorderSide BorderSide { get { return _borderSide ?? eBorderSide.None; } set { _borderSide = value; OnChanged(); } }
        public int GradientAngle { get { return _gradientAngle; } set { _gradientAngle = value; OnChanged(); } }
        public Font Font { get { return _font; } set { _font = value; OnChanged(); } }

        internal bool HasBorder { get { return _border.HasValue && _borderSide != eBorderSide.None; } }

        private bool Side(eBorderSide side) { return !_borderSide.HasValue || (_borderSide.Value & side) != 0; }

        private void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        /// <summary>在 bounds 上画背景与边框。</summary>
        internal void Paint(Graphics g, Rectangle bounds)
        {
            if (bounds.Width <= 0 || bounds.Height <= 0) return;
            Color c1 = BackColor1.Resolve(), c2 = BackColor2.Resolve();
            if (!c1.IsEmpty && !c2.IsEmpty && c1 != c2)
                using (var b = new System.Drawing.Drawing2D.LinearGradientBrush(bounds, c1, c2, _gradientAngle))
                    g.FillRectangle(b, bounds);
            if (!HasBorder) return;
            Color bc = BorderColor.Resolve();
            if (bc.IsEmpty) bc = SystemColors.ControlDark;
            using (var pen = new Pen(bc))
            {
                if (Border == eBorderType.DashedLine) pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                int r = bounds.Right - 1, bt = bounds.Bottom - 1;
                // The left edge is drawn only when BorderSide is unset, since eBorderSide here has
                // no Left member.
                if (!_borderSide.HasValue) g.DrawLine(pen, bounds.Left, bounds.Top, bounds.Left, bt);
                if (Side(eBorderSide.Right)) g.DrawLine(pen, r, bounds.Top, r, bt);
                if (Side(eBorderSide.Top)) g.DrawLine(pen, bounds.Left, bounds.Top, r, bounds.Top);
                if (Side(eBorderSide.Bottom)) g.DrawLine(pen, bounds.Left, bt, r, bt);
            }
        }
    }

    /// <summary>标签背景与文本框边框的设置。</summary>
    public class BoxStyle
    {
        internal event EventHandler Changed;
        private eStyleBorderType? _l, _r, _t, _b;
        private Color _borderColor = Color.Empty;

        /// <summary>
        /// Class, CornerType and BorderBottomWidth are stored but never read in this stub.
        /// </summary>
        public string Class { get; set; }
        public eCornerType CornerType { get; set; }
        public int BorderBottomWidth { get; set; }
        public Color BorderColor { get { return _borderColor; } set { _borderColor = value; OnChanged(); } }
        public eStyleBorderType BorderLeft { get { return _l ?? eStyleBorderType.Solid; } set { _l = value; OnChanged(); } }
        public eStyleBorderType BorderRight { get { return _r ?? eStyleBorderType.Solid; } set { _r = value; OnChanged(); } }
        public eStyleBorderType BorderTop { get { return _t ?? eStyleBorderType.Solid; } set { _t = value; OnChanged(); } }
        public eStyleBorderType BorderBottom { get { return _b ?? eStyleBorderType.Solid; } set { _b = value; OnChanged(); } }

        internal bool HasBorder { get { return _l.HasValue || _r.HasValue || _t.HasValue || _b.HasValue; } }

        private void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }
}
