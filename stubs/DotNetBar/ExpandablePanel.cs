// Stand-in for DotNetBar's ExpandablePanel (DevComponents.DotNetBar): a PanelEx with a title bar; a click on the title hides or shows the content.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ExpandablePanel : PanelEx
    {
        /// <summary>
        /// The title height is fixed here, and the title text font comes from TitleStyle or the
        /// panel font.
        /// </summary>
        private const int TitleHeight = 26;
        private string _titleText = "";
        private bool _expanded = true;
        private bool _hot, _pressed;
        private int _expandedHeight;
        private readonly List<Control> _hidden = new List<Control>();

        public ExpandablePanel()
        {
            TitleStyle = new PanelStyle();
            TitleStyleMouseOver = new PanelStyle();
            TitleStyleMouseDown = new PanelStyle();
            // StyleMouseOver and StyleMouseDown are never read, and the hover and pressed title
            // styles supply only a background colour.
            StyleMouseOver = new PanelStyle();
            StyleMouseDown = new PanelStyle();
            TitleStyle.Changed += (s, e) => Invalidate();
            Padding = new Padding(0, TitleHeight, 0, 0);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PanelStyle TitleStyle { get; private set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PanelStyle TitleStyleMouseOver { get; private set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PanelStyle TitleStyleMouseDown { get; private set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PanelStyle StyleMouseOver { get; private set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PanelStyle StyleMouseDown { get; private set; }

        /// <summary>
        /// CollapseDirection is stored but never read; collapsing always shrinks toward the title
        /// bar at the top.
        /// </summary>
        public eCollapseDirection CollapseDirection { get; set; }

        public string TitleText
        {
            get { return _titleText; }
            set { _titleText = value ?? ""; Invalidate(new Rectangle(0, 0, Width, TitleHeight)); }
        }

        private Rectangle TitleBounds { get { return new Rectangle(0, 0, Width, TitleHeight); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // 悬停/按下时用对应样式的背景色，其余沿用标题样式
            PanelStyle state = _pressed ? TitleStyleMouseDown : _hot ? TitleStyleMouseOver : TitleStyle;
            Color back = state.BackColor1.Resolve();
            if (back.IsEmpty) back = TitleStyle.BackColor1.Resolve();
            if (!back.IsEmpty)
                using (var b = new SolidBrush(back)) e.Graphics.FillRectangle(b, TitleBounds);
            PaintStyle(e.Graphics, TitleBounds, TitleStyle, (_expanded ? "▲ " : "▼ ") + _titleText);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            bool hot = TitleBounds.Contains(e.Location);
            if (hot != _hot) { _hot = hot; Invalidate(TitleBounds); }
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            base.OnMouseLeave(e);
            _hot = _pressed = false;
            Invalidate(TitleBounds);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (TitleBounds.Contains(e.Location)) { _pressed = true; Invalidate(TitleBounds); }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (_pressed && TitleBounds.Contains(e.Location)) Toggle();
            _pressed = false;
            Invalidate(TitleBounds);
        }

        /// <summary>收起时隐藏内容（未停靠在左右两侧时高度缩成标题栏），展开时还原。</summary>
        private void Toggle()
        {
            _expanded = !_expanded;
            bool keepHeight = Dock == DockStyle.Left || Dock == DockStyle.Right || Dock == DockStyle.Fill;
            SuspendLayout();
            if (!_expanded)
            {
                _hidden.Clear();
                foreach (Control c in Controls)
                    if (c.Visible) { _hidden.Add(c); c.Visible = false; }
                if (!keepHeight) { _expandedHeight = Height; Height = TitleHeight; }
            }
            else
            {
                foreach (Control c in _hidden) c.Visible = true;
                _hidden.Clear();
                if (!keepHeight && _expandedHeight > 0) Height = _expandedHeight;
            }
            ResumeLayout(true);
            Invalidate();
        }
    }
}
