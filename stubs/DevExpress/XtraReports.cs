// Stand-in for DevExpress.XtraReports.UI: banded reports bound to a DataSet, drawn through a PrintDocument (preview, print), layouts kept in an XML .repx.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public enum ReportUnit { HundredthsOfAnInch, TenthsOfAMillimeter }
    public enum LineDirection { Horizontal, Vertical, Slant, BackSlant }

    /// <summary>把控件的属性（通常是 Text）绑到数据成员 "表名.列名"。</summary>
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember) : this(propertyName, dataSource, dataMember, "") { }
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; FormatString = formatString ?? "";
        }
        public string PropertyName { get; }
        public object DataSource { get; }
        public string DataMember { get; set; }
        public string FormatString { get; set; }
    }

    /// <summary>表达式绑定；支持字段表达式 [列名]、[表名].[列名] 或 [表名.列名]。</summary>
    public class ExpressionBinding
    {
        public ExpressionBinding(string propertyName, string expression) : this("BeforePrint", propertyName, expression) { }
        public ExpressionBinding(string eventName, string propertyName, string expression) { EventName = eventName; PropertyName = propertyName; Expression = expression; }
        public string EventName { get; set; }
        public string PropertyName { get; set; }
        public string Expression { get; set; }

        /// <summary>表达式对应的数据成员（"表名.列名" 或 "列名"）；不是字段表达式时为 null。</summary>
        internal string Member
        {
            get
            {
                var m = System.Text.RegularExpressions.Regex.Match(Expression ?? "", @"^\s*\[([^\]]+)\](?:\.\[([^\]]+)\])?\s*$");
                if (!m.Success) return null;
                return m.Groups[2].Success ? m.Groups[1].Value + "." + m.Groups[2].Value : m.Groups[1].Value;
            }
        }
    }

    public class XRBindingCollection : List<XRBinding>
    {
        public XRBinding this[string propertyName] { get { return this.FirstOrDefault(b => b.PropertyName == propertyName); } }
        public XRBinding Add(string propertyName, object dataSource, string dataMember) { return Add(propertyName, dataSource, dataMember, ""); }
        public XRBinding Add(string propertyName, object dataSource, string dataMember, string formatString)
        {
            RemoveAll(x => x.PropertyName == propertyName);
            var binding = new XRBinding(propertyName, dataSource, dataMember, formatString);
            base.Add(binding);
            return binding;
        }
        public new void Add(XRBinding binding) { RemoveAll(b => b.PropertyName == binding.PropertyName); base.Add(binding); }
        public new void AddRange(IEnumerable<XRBinding> bindings) { foreach (var b in bindings) Add(b); }
    }

    public class StylePriority
    {
        public bool UseFont { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
        public bool UsePadding { get; set; } = true;
    }

    public class XRControlCollection : List<XRControl>
    {
        private readonly XRControl owner;
        internal XRControlCollection(XRControl owner) { this.owner = owner; }
        public new void Add(XRControl c) { c.Parent = owner; base.Add(c); }
        public new void AddRange(IEnumerable<XRControl> cs) { foreach (var c in cs) Add(c); }
        public new void Remove(XRControl c) { base.Remove(c); c.Parent = null; }
        public XRControl this[string name] { get { return this.FirstOrDefault(c => c.Name == name); } }
    }

    /// <summary>绘制时的数据位置：当前行和页码。</summary>
    internal class RenderContext
    {
        public object Source;
        public DataRow Row;
        public int Page;
        public int PageCount;
    }

    public class XRControl : Component, ISupportInitialize
    {
        private Font font;
        private Color foreColor = Color.Empty;
        private float left, top, width = 100, height = 23;

        public XRControl()
        {
            Controls = new XRControlCollection(this);
        }

        public string Name { get; set; } = "";
        public virtual string Text { get; set; } = "";
        [Browsable(false)] public XRControl Parent { get; internal set; }
        [Browsable(false)] public XRControlCollection Controls { get; }
        [Browsable(false)] public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        [Browsable(false)] public List<ExpressionBinding> ExpressionBindings { get; } = new List<ExpressionBinding>();
        [Browsable(false)] public StylePriority StylePriority { get; } = new StylePriority();
        [Browsable(false)] public object Tag { get; set; }

        private static readonly Font DefaultFont = new Font("Times New Roman", 9.75f);
        public Font Font { get { return font ?? Parent?.Font ?? DefaultFont; } set { font = value; } }
        public Color ForeColor { get { return foreColor.IsEmpty ? (Parent?.ForeColor ?? Color.Black) : foreColor; } set { foreColor = value; } }
        public Color BackColor { get; set; } = Color.Empty;
        public Color BorderColor { get; set; } = Color.Black;
        public BorderSide Borders { get; set; }
        public float BorderWidth { get; set; } = 1;
        public TextAlignment TextAlignment { get; set; } = TextAlignment.TopLeft;
        [Browsable(false)] public PaddingInfo Padding { get; set; } = new PaddingInfo(2, 2, 0, 0);
        public float Dpi { get; set; } = 100f;
        public bool Multiline { get; set; }
        public bool WordWrap { get; set; } = true;
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool Visible { get; set; } = true;
        public string TextFormatString { get; set; } = "";

        public float LeftF { get { return left; } set { left = value; } }
        public float TopF { get { return top; } set { top = value; } }
        public virtual float WidthF { get { return width; } set { width = value; } }
        public virtual float HeightF { get { return height; } set { height = value; } }

        [Browsable(false)] public PointFloat LocationFloat { get { return new PointFloat(left, top); } set { left = value.X; top = value.Y; } }
        [Browsable(false)] public PointF LocationF { get { return new PointF(left, top); } set { left = value.X; top = value.Y; } }
        [Browsable(false)] public SizeF SizeF { get { return new SizeF(WidthF, HeightF); } set { WidthF = value.Width; HeightF = value.Height; } }
        [Browsable(false)] public RectangleF BoundsF { get { return new RectangleF(left, top, WidthF, HeightF); } set { LocationF = value.Location; SizeF = value.Size; } }
        [Browsable(false)] public Point Location { get { return Point.Round(LocationF); } set { LocationF = value; } }
        [Browsable(false)] public Size Size { get { return Size.Round(SizeF); } set { SizeF = value; } }

        public event PrintEventHandler BeforePrint;

        [Browsable(false)]
        public XtraReport RootReport
        {
            get { XRControl c = this; while (c.Parent != null) c = c.Parent; return c as XtraReport; }
        }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>按绑定取当前要显示的文本。</summary>
        internal string ResolveText(RenderContext ctx)
        {
            XRBinding b = DataBindings["Text"];
            string member = ExpressionBindings.Where(x => x.PropertyName == "Text").Select(x => x.Member).FirstOrDefault(x => x != null);
            if (b == null && member != null) b = new XRBinding("Text", null, member);
            if (b == null) return Text ?? "";
            object v = XtraReportBase.ResolveMember(b.DataSource ?? ctx.Source, b.DataMember, ctx.Row);
            string fmt = !string.IsNullOrEmpty(b.FormatString) ? b.FormatString : TextFormatString;
            if (v == null || v == DBNull.Value) return "";
            return string.IsNullOrEmpty(fmt) ? Convert.ToString(v) : string.Format(fmt, v);
        }

        /// <summary>在 origin 处画本控件及其子控件。</summary>
        internal void Render(Graphics g, PointF origin, RenderContext ctx)
        {
            if (!Visible) return;
            var pe = new PrintEventArgs();
            BeforePrint?.Invoke(this, pe);
            if (pe.Cancel) return;
            var rect = new RectangleF(origin.X + left, origin.Y + top, WidthF, HeightF);
            if (!BackColor.IsEmpty && BackColor != Color.Transparent)
                using (var b = new SolidBrush(BackColor)) g.FillRectangle(b, rect);
            DrawContent(g, rect, ctx);
            DrawBorders(g, rect);
            foreach (XRControl c in Controls.ToList()) c.Render(g, ChildOrigin(rect), ctx);
        }

        internal virtual PointF ChildOrigin(RectangleF rect) { return rect.Location; }
        internal virtual void DrawContent(Graphics g, RectangleF rect, RenderContext ctx) { }

        private void DrawBorders(Graphics g, RectangleF r)
        {
            if (Borders == BorderSide.None || BorderWidth <= 0) return;
            using (var p = new Pen(BorderColor, BorderWidth))
            {
                if ((Borders & BorderSide.Left) != 0) g.DrawLine(p, r.Left, r.Top, r.Left, r.Bottom);
                if ((Borders & BorderSide.Top) != 0) g.DrawLine(p, r.Left, r.Top, r.Right, r.Top);
                if ((Borders & BorderSide.Right) != 0) g.DrawLine(p, r.Right, r.Top, r.Right, r.Bottom);
                if ((Borders & BorderSide.Bottom) != 0) g.DrawLine(p, r.Left, r.Bottom, r.Right, r.Bottom);
            }
        }

        internal static StringFormat ToFormat(TextAlignment a, bool wrap)
        {
            var f = new StringFormat();
            string n = a.ToString();
            f.LineAlignment = n.StartsWith("Top") ? StringAlignment.Near : n.StartsWith("Middle") ? StringAlignment.Center : StringAlignment.Far;
            f.Alignment = n.EndsWith("Left") || n.EndsWith("Justify") ? StringAlignment.Near : n.EndsWith("Center") ? StringAlignment.Center : StringAlignment.Far;
            if (!wrap) f.FormatFlags |= StringFormatFlags.NoWrap;
            return f;
        }

        internal void DrawText(Graphics g, RectangleF rect, string text)
        {
            var inner = new RectangleF(rect.X + Padding.Left, rect.Y + Padding.Top, rect.Width - Padding.Left - Padding.Right, rect.Height - Padding.Top - Padding.Bottom);
            using (var b = new SolidBrush(ForeColor))
            using (StringFormat f = ToFormat(TextAlignment, WordWrap || Multiline))
                g.DrawString(text ?? "", Font, b, inner, f);
        }
    }

    public class XRLabel : XRControl
    {
        internal override void DrawContent(Graphics g, RectangleF rect, RenderContext ctx) { DrawText(g, rect, ResolveText(ctx)); }
    }

    public class XRPageInfo : XRLabel
    {
        public PageInfo PageInfo { get; set; } = PageInfo.NumberOfTotal;
        public string Format { get; set; } = "";

        internal override void DrawContent(Graphics g, RectangleF rect, RenderContext ctx)
        {
            string fmt = !string.IsNullOrEmpty(Format) ? Format : TextFormatString;
            string text;
            switch (PageInfo)
            {
                case PageInfo.Number: text = string.IsNullOrEmpty(fmt) ? ctx.Page.ToString() : string.Format(fmt, ctx.Page); break;
                case PageInfo.NumberOfTotal: text = string.IsNullOrEmpty(fmt) ? ctx.Page + " / " + ctx.PageCount : string.Format(fmt, ctx.Page, ctx.PageCount); break;
                case PageInfo.DateTime: text = string.IsNullOrEmpty(fmt) ? DateTime.Now.ToString() : string.Format(fmt, DateTime.Now); break;
                case PageInfo.UserName: text = Environment.UserName; break;
                default: text = Text; break;
            }
            DrawText(g, rect, text);
        }
    }

    public class XRLine : XRControl
    {
        public float LineWidth { get; set; } = 1;
        public LineDirection LineDirection { get; set; }
        public System.Drawing.Drawing2D.DashStyle LineStyle { get; set; }

        internal override void DrawContent(Graphics g, RectangleF r, RenderContext ctx)
        {
            using (var p = new Pen(ForeColor, LineWidth) { DashStyle = LineStyle })
            {
                switch (LineDirection)
                {
                    case LineDirection.Vertical: g.DrawLine(p, r.X + r.Width / 2, r.Top, r.X + r.Width / 2, r.Bottom); break;
                    case LineDirection.Slant: g.DrawLine(p, r.Left, r.Bottom, r.Right, r.Top); break;
                    case LineDirection.BackSlant: g.DrawLine(p, r.Left, r.Top, r.Right, r.Bottom); break;
                    default: g.DrawLine(p, r.Left, r.Y + r.Height / 2, r.Right, r.Y + r.Height / 2); break;
                }
            }
        }
    }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        public string ImageUrl { get; set; } = "";
        public ImageSizeMode Sizing { get; set; }

        internal override void DrawContent(Graphics g, RectangleF r, RenderContext ctx)
        {
            Image img = Image;
            if (img == null && !string.IsNullOrEmpty(ImageUrl) && File.Exists(ImageUrl)) img = Image.FromFile(ImageUrl);
            if (img == null) return;
            if (Sizing == ImageSizeMode.StretchImage) { g.DrawImage(img, r); return; }
            if (Sizing == ImageSizeMode.ZoomImage || Sizing == ImageSizeMode.Squeeze)
            {
                float k = Math.Min(r.Width / img.Width, r.Height / img.Height);
                if (Sizing == ImageSizeMode.Squeeze) k = Math.Min(k, 1);
                float w = img.Width * k, h = img.Height * k;
                g.DrawImage(img, r.X + (r.Width - w) / 2, r.Y + (r.Height - h) / 2, w, h);
                return;
            }
            g.DrawImage(img, r.X, r.Y, img.Width, img.Height);
        }
    }

    /// <summary>条码：Text（或绑定的值）按 Symbology 编码后画出。</summary>
    public class XRBarCode : XRControl
    {
        public DevExpress.XtraPrinting.BarCode.BarCodeGeneratorBase Symbology { get; set; } = new DevExpress.XtraPrinting.BarCode.QRCodeGenerator();
        public bool AutoModule { get; set; } = true;
        public bool ShowText { get; set; } = true;

        internal override void DrawContent(Graphics g, RectangleF r, RenderContext ctx)
        {
            string text = ResolveText(ctx);
            if (string.IsNullOrEmpty(text)) return;
            float textH = ShowText ? Font.GetHeight(g) : 0;
            DevExpress.XtraPrinting.BarCode.BarCodePainter.Draw(g, Symbology.Encode(text), new RectangleF(r.X, r.Y, r.Width, r.Height - textH), ForeColor);
            if (ShowText) DrawText(g, new RectangleF(r.X, r.Bottom - textH, r.Width, textH), text);
        }
    }

    public class XRPanel : XRControl
    {
    }

    /// <summary>表格：行按 Weight 分高度，格按 Weight 分宽度。</summary>
    public class XRTable : XRControl
    {
        [Browsable(false)] public XRTableRowCollection Rows { get; }
        public XRTable() { Rows = new XRTableRowCollection(this); }

        internal override void DrawContent(Graphics g, RectangleF r, RenderContext ctx)
        {
            double total = Rows.Sum(x => x.Weight);
            float y = r.Y;
            foreach (XRTableRow row in Rows)
            {
                float h = total > 0 ? (float)(r.Height * row.Weight / total) : 0;
                row.RenderRow(g, new RectangleF(r.X, y, r.Width, h), ctx);
                y += h;
            }
        }

        public void BeginInitLayout() { }
        public void EndInitLayout() { }
    }

    public class XRTableRowCollection : List<XRTableRow>
    {
        private readonly XRTable owner;
        internal XRTableRowCollection(XRTable owner) { this.owner = owner; }
        public new void Add(XRTableRow r) { r.Parent = owner; base.Add(r); }
        public new void AddRange(IEnumerable<XRTableRow> rs) { foreach (var r in rs) Add(r); }
    }

    public class XRTableRow : XRControl
    {
        [Browsable(false)] public XRTableCellCollection Cells { get; }
        public double Weight { get; set; } = 1;
        public XRTableRow() { Cells = new XRTableCellCollection(this); }

        internal void RenderRow(Graphics g, RectangleF r, RenderContext ctx)
        {
            double total = Cells.Sum(x => x.Weight);
            float x0 = r.X;
            foreach (XRTableCell c in Cells)
            {
                float w = total > 0 ? (float)(r.Width * c.Weight / total) : 0;
                c.LeftF = 0; c.TopF = 0; c.WidthF = w; c.HeightF = r.Height;
                c.Render(g, new PointF(x0, r.Y), ctx);
                x0 += w;
            }
        }
    }

    public class XRTableCellCollection : List<XRTableCell>
    {
        private readonly XRTableRow owner;
        internal XRTableCellCollection(XRTableRow owner) { this.owner = owner; }
        public new void Add(XRTableCell c) { c.Parent = owner; base.Add(c); }
        public new void AddRange(IEnumerable<XRTableCell> cs) { foreach (var c in cs) Add(c); }
    }

    public class XRTableCell : XRLabel
    {
        public double Weight { get; set; } = 1;
        internal override PointF ChildOrigin(RectangleF rect) { return rect.Location; }
    }

    // ---- 带区 ----

    public class Band : XRControl
    {
        public Band() { HeightF = 100; }
        public override float WidthF { get { return RootReport?.ContentWidth ?? 650; } set { } }
        public bool PageBreakBefore { get; set; }
    }

    public class DetailBand : Band { }
    public class ReportHeaderBand : Band { }
    public class ReportFooterBand : Band { }
    public class PageHeaderBand : Band { }
    public class PageFooterBand : Band { }
    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }
    public class GroupHeaderBand : Band { }
    public class GroupFooterBand : Band { }

    public class BandCollection : List<Band>
    {
        private readonly XRControl owner;
        internal BandCollection(XRControl owner) { this.owner = owner; }
        public new void Add(Band b) { b.Parent = owner; base.Add(b); }
        public new void AddRange(IEnumerable<Band> bs) { foreach (var b in bs) Add(b); }
        public Band this[Type kind] { get { return this.FirstOrDefault(b => b.GetType() == kind); } }
        internal T Get<T>() where T : Band { return this.OfType<T>().FirstOrDefault(); }
    }

    /// <summary>有自己的数据成员和带区的报表部分（报表本身和明细报表带区）。</summary>
    public class XtraReportBase : Band
    {
        public XtraReportBase() { Bands = new BandCollection(this); }
        [Browsable(false)] public BandCollection Bands { get; }
        [Browsable(false)] public object DataSource { get; set; }
        public string DataMember { get; set; } = "";

        internal RenderContext CurrentContext;

        /// <summary>当前打印行里某列的值。</summary>
        public object GetCurrentColumnValue(string columnName)
        {
            RenderContext c = RootReport?.CurrentContext ?? CurrentContext;
            if (c?.Row == null || !c.Row.Table.Columns.Contains(columnName)) return null;
            return c.Row[columnName];
        }

        /// <summary>本部分明细要逐行打印的行；没有数据时打印一次（行为 null）。</summary>
        internal IList<DataRow> DetailRows(object rootSource)
        {
            object src = DataSource ?? rootSource;
            DataTable t = FindTable(src, DataMember);
            if (t == null) return new DataRow[] { null };
            return t.DefaultView.Cast<DataRowView>().Select(v => v.Row).ToList();
        }

        internal static DataTable FindTable(object src, string member)
        {
            if (src is DataView dv) return dv.Table;
            if (src is DataTable dt) return dt;
            if (src is DataSet ds)
            {
                if (!string.IsNullOrEmpty(member))
                {
                    string name = member.Split('.')[0];
                    return ds.Tables.Contains(name) ? ds.Tables[name] : null;
                }
                return ds.Tables.Count > 0 ? ds.Tables[0] : null;
            }
            return null;
        }

        /// <summary>解析 "表名.列名"（或 "列名"）：当前行属于该表时取当前行，否则取该表第一行。</summary>
        internal static object ResolveMember(object src, string member, DataRow row)
        {
            if (string.IsNullOrEmpty(member)) return null;
            int dot = member.LastIndexOf('.');
            string table = dot > 0 ? member.Substring(0, member.IndexOf('.')) : "";
            string column = dot > 0 ? member.Substring(dot + 1) : member;
            if (row != null && (table == "" || row.Table.TableName == table) && row.Table.Columns.Contains(column))
                return row.RowState == DataRowState.Deleted ? null : row[column];
            DataTable t = table == "" ? FindTable(src, "") : FindTable(src, table);
            if (t == null && src is DataSet ds && table != "" && ds.Tables.Contains(table)) t = ds.Tables[table];
            if (t == null || !t.Columns.Contains(column) || t.Rows.Count == 0) return null;
            return t.Rows[0][column];
        }
    }

    public class DetailReportBand : XtraReportBase
    {
        public override float HeightF { get { return 0; } set { } }
    }

    /// <summary>
    /// 报表：Bands 里的带区按 DataSource/DataMember 的行排版，分页后经 PrintDocument 预览或打印。
    /// </summary>
    public class XtraReport : XtraReportBase
    {
        private Margins margins = new Margins(100, 100, 100, 100);

        public Margins Margins { get { return margins; } set { margins = value ?? new Margins(100, 100, 100, 100); } }
        public int PageWidth { get; set; } = 850;
        public int PageHeight { get; set; } = 1100;
        public PaperKind PaperKind { get; set; } = PaperKind.Letter;
        public bool Landscape { get; set; }
        public string Version { get; set; } = "";
        public ReportUnit ReportUnit { get; set; }
        public string PrinterName { get; set; } = "";
        public string DisplayName { get; set; } = "";

        internal float ContentWidth { get { return (Landscape ? PageHeight : PageWidth) - Margins.Left - Margins.Right; } }

        private sealed class Placed
        {
            public Band Band;
            public DataRow Row;
            public float Y;
        }

        /// <summary>带区排成各页：每页是（带区、数据行、纵坐标）的列表。</summary>
        private List<List<Placed>> Layout()
        {
            object src = DataSource;
            var flow = new List<Placed>();
            IList<DataRow> rows = DetailRows(src);
            DataRow first = rows.Count > 0 ? rows[0] : null;
            AddBand<ReportHeaderBand>(this, flow, first);
            foreach (DataRow row in rows)
            {
                AddBand<DetailBand>(this, flow, row);
                foreach (DetailReportBand sub in Bands.OfType<DetailReportBand>())
                {
                    IList<DataRow> subRows = sub.DetailRows(src);
                    if (row != null && sub.DataMember.Contains("."))
                    {
                        // "主表.关系" 形式：取子行
                        string rel = sub.DataMember.Substring(sub.DataMember.LastIndexOf('.') + 1);
                        if (row.Table.ChildRelations.Contains(rel)) subRows = row.GetChildRows(rel);
                    }
                    AddBand<ReportHeaderBand>(sub, flow, subRows.FirstOrDefault());
                    foreach (DataRow r in subRows) AddBand<DetailBand>(sub, flow, r);
                    AddBand<ReportFooterBand>(sub, flow, subRows.LastOrDefault());
                }
            }
            AddBand<ReportFooterBand>(this, flow, rows.Count > 0 ? rows[rows.Count - 1] : null);

            float pageH = Landscape ? PageWidth : PageHeight;
            float headH = Bands.Get<PageHeaderBand>()?.HeightF ?? 0;
            float footH = Bands.Get<PageFooterBand>()?.HeightF ?? 0;
            float top = Margins.Top + headH, limit = pageH - Margins.Bottom - footH;
            var pages = new List<List<Placed>>();
            var page = new List<Placed>();
            float y = top;
            foreach (Placed p in flow)
            {
                if (page.Count > 0 && (y + p.Band.HeightF > limit || p.Band.PageBreakBefore))
                {
                    pages.Add(page);
                    page = new List<Placed>();
                    y = top;
                }
                p.Y = y;
                page.Add(p);
                y += p.Band.HeightF;
            }
            pages.Add(page);
            return pages;
        }

        private static void AddBand<T>(XtraReportBase owner, List<Placed> flow, DataRow row) where T : Band
        {
            foreach (Band b in owner.Bands.OfType<T>())
                if (b.Visible) flow.Add(new Placed { Band = b, Row = row });
        }

        private void DrawPage(Graphics g, List<Placed> page, int number, int count)
        {
            if (ReportUnit == ReportUnit.TenthsOfAMillimeter) g.ScaleTransform(100f / 254f, 100f / 254f);
            float pageH = Landscape ? PageWidth : PageHeight;
            var ctx = new RenderContext { Source = DataSource, Page = number, PageCount = count, Row = page.Count > 0 ? page[0].Row : null };
            CurrentContext = ctx;
            float x = Margins.Left;
            Band topMargin = Bands.Get<TopMarginBand>();
            topMargin?.Render(g, new PointF(x, Margins.Top - topMargin.HeightF), ctx);
            Band head = Bands.Get<PageHeaderBand>();
            head?.Render(g, new PointF(x, Margins.Top), ctx);
            foreach (Placed p in page)
            {
                ctx.Row = p.Row;
                p.Band.Render(g, new PointF(x, p.Y), ctx);
            }
            Band foot = Bands.Get<PageFooterBand>();
            foot?.Render(g, new PointF(x, pageH - Margins.Bottom - foot.HeightF), ctx);
            Bands.Get<BottomMarginBand>()?.Render(g, new PointF(x, pageH - Margins.Bottom), ctx);
            CurrentContext = null;
        }

        /// <summary>生成打印文档（每次打印从第一页开始）。</summary>
        public PrintDocument CreatePrintDocument()
        {
            var doc = new PrintDocument { DocumentName = string.IsNullOrEmpty(DisplayName) ? Name : DisplayName };
            if (!string.IsNullOrEmpty(PrinterName)) doc.PrinterSettings.PrinterName = PrinterName;
            doc.DefaultPageSettings.Landscape = Landscape;
            doc.DefaultPageSettings.PaperSize = new PaperSize(PaperKind == PaperKind.Custom ? "Custom" : PaperKind.ToString(), PageWidth, PageHeight);
            doc.DefaultPageSettings.Margins = new Margins(Margins.Left, Margins.Right, Margins.Top, Margins.Bottom);
            List<List<Placed>> pages = null;
            int index = 0;
            doc.BeginPrint += (s, e) => { pages = Layout(); index = 0; };
            doc.PrintPage += (s, e) =>
            {
                DrawPage(e.Graphics, pages[index], index + 1, pages.Count);
                index++;
                e.HasMorePages = index < pages.Count;
            };
            return doc;
        }

        /// <summary>排版后的页数。</summary>
        public int PageCount { get { return Layout().Count; } }

        public void CreateDocument() { Layout(); }

        /// <summary>各页画成 100 dpi 的位图（1 单位 = 1/100 英寸 = 1 像素）。</summary>
        internal List<Bitmap> RenderPages()
        {
            List<List<Placed>> pages = Layout();
            var list = new List<Bitmap>();
            int w = Landscape ? PageHeight : PageWidth, h = Landscape ? PageWidth : PageHeight;
            for (int i = 0; i < pages.Count; i++)
            {
                var bmp = new Bitmap(w, h);
                bmp.SetResolution(100, 100);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    g.PageUnit = GraphicsUnit.Pixel;
                    DrawPage(g, pages[i], i + 1, pages.Count);
                }
                list.Add(bmp);
            }
            return list;
        }

        /// <summary>预览窗：逐页显示填好数据的报表，可打印。</summary>
        public void ShowPreviewDialog()
        {
            List<Bitmap> pages = RenderPages();
            int index = 0;
            using (var form = new Form { Text = string.IsNullOrEmpty(DisplayName) ? "打印预览" : DisplayName, Size = new Size(Math.Min(PageWidth + 60, 1000), 760), StartPosition = FormStartPosition.CenterScreen })
            {
                var panel = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.Gray };
                var box = new PictureBox { SizeMode = PictureBoxSizeMode.AutoSize, Location = new Point(10, 10) };
                panel.Controls.Add(box);
                var bar = new ToolStrip();
                var info = new ToolStripLabel();
                Action show = () => { box.Image = pages[index]; info.Text = (index + 1) + " / " + pages.Count; };
                bar.Items.Add("打印", null, (s, e) =>
                {
                    try { Print(); }
                    catch (Exception ex) { MessageBox.Show(form, ex.Message, "打印", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
                });
                bar.Items.Add("上一页", null, (s, e) => { if (index > 0) { index--; show(); } });
                bar.Items.Add("下一页", null, (s, e) => { if (index < pages.Count - 1) { index++; show(); } });
                bar.Items.Add(info);
                form.Controls.Add(panel);
                form.Controls.Add(bar);
                show();
                form.ShowDialog();
            }
            foreach (Bitmap b in pages) b.Dispose();
        }


        public void Print() { CreatePrintDocument().Print(); }

        public void Print(string printerName)
        {
            PrinterName = printerName;
            Print();
        }

        // ---- 布局文件 ----

        public void SaveLayout(string fileName)
        {
            using (var fs = File.Create(fileName)) SaveLayout(fs);
        }

        public void SaveLayout(Stream stream)
        {
            var doc = new XmlDocument();
            XmlElement root = doc.CreateElement("XtraReport");
            doc.AppendChild(root);
            root.SetAttribute("Name", Name);
            root.SetAttribute("DataMember", DataMember);
            root.SetAttribute("PageWidth", PageWidth.ToString());
            root.SetAttribute("PageHeight", PageHeight.ToString());
            root.SetAttribute("PaperKind", PaperKind.ToString());
            root.SetAttribute("Landscape", Landscape.ToString());
            root.SetAttribute("ReportUnit", ReportUnit.ToString());
            root.SetAttribute("Margins", string.Join(",", Margins.Left, Margins.Right, Margins.Top, Margins.Bottom));
            WriteFont(root, Font);
            foreach (Band b in Bands) root.AppendChild(LayoutXml.Write(doc, b));
            doc.Save(stream);
        }

        /// <summary>从 SaveLayout（或设计窗）写的 .repx 读回带区和控件，替换现有的；数据源不变。</summary>
        public void LoadLayout(string fileName)
        {
            using (var fs = File.OpenRead(fileName)) LoadLayout(fs);
        }

        public void LoadLayout(Stream stream)
        {
            var doc = new XmlDocument();
            doc.Load(stream);
            XmlElement root = doc.DocumentElement;
            if (root == null || root.Name != "XtraReport") throw new InvalidDataException("Not a report layout file.");
            DataMember = root.GetAttribute("DataMember");
            PageWidth = int.Parse(root.GetAttribute("PageWidth"));
            PageHeight = int.Parse(root.GetAttribute("PageHeight"));
            PaperKind = (PaperKind)Enum.Parse(typeof(PaperKind), root.GetAttribute("PaperKind"));
            Landscape = bool.Parse(root.GetAttribute("Landscape"));
            ReportUnit = (ReportUnit)Enum.Parse(typeof(ReportUnit), root.GetAttribute("ReportUnit"));
            int[] m = root.GetAttribute("Margins").Split(',').Select(int.Parse).ToArray();
            Margins = new Margins(m[0], m[1], m[2], m[3]);
            Font = ReadFont(root) ?? Font;
            Bands.Clear();
            foreach (XmlElement el in root.ChildNodes.OfType<XmlElement>()) Bands.Add((Band)LayoutXml.Read(el));
        }

        internal static void WriteFont(XmlElement el, Font f)
        {
            el.SetAttribute("Font", f.Name + "|" + f.Size.ToString(CultureInfo.InvariantCulture) + "|" + (int)f.Style);
        }

        internal static Font ReadFont(XmlElement el)
        {
            string s = el.GetAttribute("Font");
            if (s == "") return null;
            string[] p = s.Split('|');
            return new Font(p[0], float.Parse(p[1], CultureInfo.InvariantCulture), (FontStyle)int.Parse(p[2]));
        }

        // ---- 设计窗 ----

        public void ShowRibbonDesignerDialog() { ReportDesignerForm.Run(this); }
    }

    /// <summary>带区和控件与 XML 之间的读写。</summary>
    internal static class LayoutXml
    {
        private static readonly string[] Props =
        {
            "Name", "Text", "LeftF", "TopF", "WidthF", "HeightF", "ForeColor", "BackColor", "BorderColor", "Borders", "BorderWidth",
            "TextAlignment", "Multiline", "WordWrap", "Visible", "TextFormatString", "Weight", "PageInfo", "Format", "LineWidth",
            "LineDirection", "Sizing", "ImageUrl", "ShowText", "DataMember", "Level", "PageBreakBefore"
        };

        internal static XmlElement Write(XmlDocument doc, XRControl c)
        {
            XmlElement el = doc.CreateElement(c.GetType().Name);
            foreach (string name in Props)
            {
                var p = c.GetType().GetProperty(name);
                if (p == null || !p.CanWrite) continue;
                object v = p.GetValue(c);
                if (v == null) continue;
                el.SetAttribute(name, TypeDescriptor.GetConverter(p.PropertyType).ConvertToInvariantString(v));
            }
            XtraReport.WriteFont(el, c.Font);
            foreach (XRBinding b in c.DataBindings)
            {
                XmlElement be = doc.CreateElement("Binding");
                be.SetAttribute("Property", b.PropertyName);
                be.SetAttribute("DataMember", b.DataMember);
                be.SetAttribute("FormatString", b.FormatString);
                el.AppendChild(be);
            }
            foreach (ExpressionBinding b in c.ExpressionBindings)
            {
                XmlElement be = doc.CreateElement("ExpressionBinding");
                be.SetAttribute("Event", b.EventName);
                be.SetAttribute("Property", b.PropertyName);
                be.SetAttribute("Expression", b.Expression);
                el.AppendChild(be);
            }
            IEnumerable<XRControl> children = c is XRTable t ? t.Rows.Cast<XRControl>()
                : c is XRTableRow r ? r.Cells.Cast<XRControl>()
                : c is XtraReportBase rb ? rb.Bands.Cast<XRControl>().Concat(rb.Controls) : c.Controls;
            foreach (XRControl child in children) el.AppendChild(Write(doc, child));
            return el;
        }

        internal static XRControl Read(XmlElement el)
        {
            Type type = typeof(XRControl).Assembly.GetType("DevExpress.XtraReports.UI." + el.Name);
            if (type == null || !typeof(XRControl).IsAssignableFrom(type)) throw new InvalidDataException("Unknown report element " + el.Name);
            var c = (XRControl)Activator.CreateInstance(type);
            foreach (string name in Props)
            {
                if (!el.HasAttribute(name)) continue;
                var p = type.GetProperty(name);
                if (p == null || !p.CanWrite) continue;
                p.SetValue(c, TypeDescriptor.GetConverter(p.PropertyType).ConvertFromInvariantString(el.GetAttribute(name)));
            }
            Font f = XtraReport.ReadFont(el);
            if (f != null) c.Font = f;
            foreach (XmlElement ch in el.ChildNodes.OfType<XmlElement>())
            {
                if (ch.Name == "Binding") { c.DataBindings.Add(ch.GetAttribute("Property"), null, ch.GetAttribute("DataMember"), ch.GetAttribute("FormatString")); continue; }
                if (ch.Name == "ExpressionBinding") { c.ExpressionBindings.Add(new ExpressionBinding(ch.GetAttribute("Event"), ch.GetAttribute("Property"), ch.GetAttribute("Expression"))); continue; }
                XRControl child = Read(ch);
                if (c is XRTable t) t.Rows.Add((XRTableRow)child);
                else if (c is XRTableRow r) r.Cells.Add((XRTableCell)child);
                else if (c is XtraReportBase rb && child is Band b) rb.Bands.Add(b);
                else c.Controls.Add(child);
            }
            return c;
        }
    }

    /// <summary>最简的报表设计窗：左边带区与控件树，右边属性表，可加删标签、预览、另存布局。</summary>
    internal class ReportDesignerForm : Form
    {
        private readonly XtraReport report;
        private readonly TreeView tree = new TreeView { Dock = DockStyle.Left, Width = 260, HideSelection = false };
        private readonly PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill };
        private readonly TextBox binding = new TextBox { Dock = DockStyle.Bottom };

        internal static void Run(XtraReport report)
        {
            using (var f = new ReportDesignerForm(report)) f.ShowDialog();
        }

        private ReportDesignerForm(XtraReport report)
        {
            this.report = report;
            Text = "报表设计 - " + (string.IsNullOrEmpty(report.DisplayName) ? report.GetType().Name : report.DisplayName);
            Size = new Size(900, 640);
            StartPosition = FormStartPosition.CenterScreen;
            var bar = new ToolStrip();
            bar.Items.Add("添加标签", null, (s, e) => AddLabel());
            bar.Items.Add("删除", null, (s, e) => DeleteSelected());
            bar.Items.Add("预览", null, (s, e) => report.ShowPreviewDialog());
            bar.Items.Add("打开...", null, (s, e) => OpenLayout());
            bar.Items.Add("保存...", null, (s, e) => SaveLayout());
            var bindLabel = new Label { Dock = DockStyle.Bottom, Text = "数据绑定（表名.列名）：", Height = 18 };
            binding.Leave += (s, e) => ApplyBinding();
            var right = new Panel { Dock = DockStyle.Fill };
            right.Controls.Add(grid);
            right.Controls.Add(bindLabel);
            right.Controls.Add(binding);
            Controls.Add(right);
            Controls.Add(tree);
            Controls.Add(bar);
            tree.AfterSelect += (s, e) =>
            {
                grid.SelectedObject = e.Node.Tag;
                binding.Text = (e.Node.Tag as XRControl)?.DataBindings["Text"]?.DataMember ?? "";
            };
            grid.PropertyValueChanged += (s, e) => Fill();
            Fill();
        }

        private void Fill()
        {
            object sel = tree.SelectedNode?.Tag;
            tree.BeginUpdate();
            tree.Nodes.Clear();
            TreeNode root = tree.Nodes.Add(report.GetType().Name);
            root.Tag = report;
            AddNodes(root, report);
            tree.ExpandAll();
            tree.EndUpdate();
            foreach (TreeNode n in All(tree.Nodes)) if (n.Tag == sel) tree.SelectedNode = n;
        }

        private static IEnumerable<TreeNode> All(TreeNodeCollection nodes)
        {
            foreach (TreeNode n in nodes) { yield return n; foreach (TreeNode c in All(n.Nodes)) yield return c; }
        }

        private static void AddNodes(TreeNode node, XRControl c)
        {
            IEnumerable<XRControl> children = c is XRTable t ? t.Rows.Cast<XRControl>()
                : c is XRTableRow r ? r.Cells.Cast<XRControl>()
                : c is XtraReportBase rb ? rb.Bands.Cast<XRControl>().Concat(rb.Controls) : c.Controls;
            foreach (XRControl child in children)
            {
                TreeNode n = node.Nodes.Add(child.GetType().Name + " " + child.Name + (child is XRLabel && child.Text != "" ? " \"" + child.Text + "\"" : ""));
                n.Tag = child;
                AddNodes(n, child);
            }
        }

        private void AddLabel()
        {
            XRControl target = tree.SelectedNode?.Tag as XRControl;
            while (target != null && !(target is Band) || target is XtraReport) target = target is XtraReport ? report.Bands.OfType<DetailBand>().FirstOrDefault() : target?.Parent;
            if (target == null) return;
            var label = new XRLabel { Name = "xrLabel" + DateTime.Now.Ticks % 100000, Text = "新标签", LocationF = new PointF(0, 0), SizeF = new SizeF(100, 23) };
            target.Controls.Add(label);
            Fill();
        }

        private void DeleteSelected()
        {
            var c = tree.SelectedNode?.Tag as XRControl;
            if (c == null || c is XtraReport || c.Parent == null) return;
            if (c is Band b && c.Parent is XtraReportBase rb) rb.Bands.Remove(b);
            else c.Parent.Controls.Remove(c);
            Fill();
        }

        private void ApplyBinding()
        {
            var c = tree.SelectedNode?.Tag as XRControl;
            if (c == null) return;
            if (binding.Text.Trim() == "") c.DataBindings.RemoveAll(b => b.PropertyName == "Text");
            else c.DataBindings.Add("Text", null, binding.Text.Trim());
        }

        private void OpenLayout()
        {
            using (var dlg = new OpenFileDialog { Filter = "报表布局 (*.repx)|*.repx" })
                if (dlg.ShowDialog(this) == DialogResult.OK) { report.LoadLayout(dlg.FileName); Fill(); }
        }

        private void SaveLayout()
        {
            using (var dlg = new SaveFileDialog { Filter = "报表布局 (*.repx)|*.repx", DefaultExt = "repx" })
                if (dlg.ShowDialog(this) == DialogResult.OK) report.SaveLayout(dlg.FileName);
        }
    }
}
