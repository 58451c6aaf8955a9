// Stand-in for DevExpress.XtraCharts: ChartControl series filled from a DataSource and drawn with GDI+ (line, bar, pie, doughnut, legend, annotations).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public enum PieSweepDirection { Clockwise, Counterclockwise }
    public enum DashStyle { Empty, Solid, Dash, Dot, DashDot, DashDotDot }
    public enum FillMode { Empty, Solid, Gradient, Hatch }
    public enum DataFilterCondition { Equal, NotEqual, GreaterThan, GreaterThanOrEqual, LessThan, LessThanOrEqual }

    public class ChartElement : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SeriesViewBase : ChartElement { }

    public class LineStyle
    {
        public DashStyle DashStyle { get; set; } = DashStyle.Solid;
        public int Thickness { get; set; } = 2;
    }

    public class FillStyle
    {
        public FillMode FillMode { get; set; }
    }

    public class MarkerOptions
    {
        public int Size { get; set; } = 8;
        public FillStyle FillStyle { get; } = new FillStyle();
    }

    public class LineSeriesView : SeriesViewBase
    {
        public LineStyle LineStyle { get; } = new LineStyle();
        /// <summary>
        /// Size is not read here: when MarkerVisibility is True, markers are always drawn six
        /// pixels wide. DevExpress sizes line markers by this value.
        /// </summary>
        public MarkerOptions LineMarkerOptions { get; } = new MarkerOptions();
        public DefaultBoolean MarkerVisibility { get; set; } = DefaultBoolean.Default;
    }

    public class PieSeriesView : SeriesViewBase
    {
        /// <summary>
        /// Stored only, since slices cannot be pulled out with the mouse here. In DevExpress this
        /// flag lets the user explode a slice at run time.
        /// </summary>
        public bool RuntimeExploding { get; set; }
        public PieSweepDirection SweepDirection { get; set; }
    }

    public class DoughnutSeriesView : PieSeriesView
    {
    }

    public class SeriesLabelBase : ChartElement
    {
        public Font Font { get; set; }
    }

    public class PointSeriesLabel : SeriesLabelBase { }

    public class Diagram : ChartElement { }

    public class SimpleDiagram : Diagram
    {
        public bool EqualPieSize { get; set; } = true;
    }

    public class Axis
    {
        public string VisibleInPanesSerializable { get; set; } = "";
    }

    public class XYDiagram : Diagram
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class SeriesPoint
    {
        public SeriesPoint(object argument, params double[] values) { Argument = Convert.ToString(argument); Values = values; }
        public SeriesPoint(object argument, object[] values, int id)
        {
            Argument = Convert.ToString(argument);
            Values = values.Select(v => Convert.ToDouble(v)).ToArray();
            SeriesPointID = id;
        }
        public string Argument { get; set; }
        public double[] Values { get; set; }
        public int SeriesPointID { get; set; }
        public object Tag { get; set; }
    }

    public class SeriesPointCollection : List<SeriesPoint> { }

    public class ValueDataMemberCollection : List<string>
    {
        public void AddRange(params string[] members) { base.AddRange(members); }
    }

    /// <summary>按列值筛行：只有满足条件的行成为该序列的点。</summary>
    public class DataFilter
    {
        public DataFilter() { }
        public DataFilter(string columnName, string dataTypeName, DataFilterCondition condition, object value)
        {
            ColumnName = columnName; DataTypeName = dataTypeName; Condition = condition; Value = value;
        }
        public string ColumnName { get; set; }
        public string DataTypeName { get; set; }
        public DataFilterCondition Condition { get; set; }
        public object Value { get; set; }

        internal bool Accepts(DataRow row)
        {
            if (!row.Table.Columns.Contains(ColumnName)) return false;
            object v = row[ColumnName];
            int cmp;
            double a, b;
            if (double.TryParse(Convert.ToString(v), out a) && double.TryParse(Convert.ToString(Value), out b)) cmp = a.CompareTo(b);
            else cmp = string.CompareOrdinal(Convert.ToString(v), Convert.ToString(Value));
            switch (Condition)
            {
                case DataFilterCondition.NotEqual: return cmp != 0;
                case DataFilterCondition.GreaterThan: return cmp > 0;
                case DataFilterCondition.GreaterThanOrEqual: return cmp >= 0;
                case DataFilterCondition.LessThan: return cmp < 0;
                case DataFilterCondition.LessThanOrEqual: return cmp <= 0;
                default: return cmp == 0;
            }
        }
    }

    public class DataFilterCollection : List<DataFilter>
    {
        public void ClearAndAddRange(DataFilter[] filters) { Clear(); AddRange(filters); }
    }

    public class Series : ChartElement
    {
        public string Name { get; set; } = "";
        public int SeriesID { get; set; }
        public SeriesViewBase View { get; set; }
        public SeriesLabelBase Label { get; set; } = new PointSeriesLabel();
        public DefaultBoolean LabelsVisibility { get; set; } = DefaultBoolean.Default;
        public string ArgumentDataMember { get; set; } = "";
        public ValueDataMemberCollection ValueDataMembers { get; } = new ValueDataMemberCollection();
        public DataFilterCollection DataFilters { get; } = new DataFilterCollection();
        public SeriesPointCollection Points { get; } = new SeriesPointCollection();
        public bool Visible { get; set; } = true;

        public string ValueDataMembersSerializable
        {
            get { return string.Join(";", ValueDataMembers); }
            set { ValueDataMembers.Clear(); ValueDataMembers.AddRange((value ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)); }
        }

        /// <summary>从表中取点：参数列为 ArgumentDataMember，值列为 ValueDataMembers，经 DataFilters 筛选。</summary>
        internal void Fill(DataTable t)
        {
            if (t == null || string.IsNullOrEmpty(ArgumentDataMember) || ValueDataMembers.Count == 0) return;
            if (!t.Columns.Contains(ArgumentDataMember) || ValueDataMembers.Any(m => !t.Columns.Contains(m))) return;
            Points.Clear();
            foreach (DataRow r in t.Rows)
            {
                if (r.RowState == DataRowState.Deleted || !DataFilters.All(f => f.Accepts(r))) continue;
                double[] vals = ValueDataMembers.Select(m => { double d; return double.TryParse(Convert.ToString(r[m]), out d) ? d : 0; }).ToArray();
                Points.Add(new SeriesPoint(r[ArgumentDataMember], vals));
            }
        }
    }

    public class SeriesCollection : List<Series> { }

    public class AnnotationShapePosition : ChartElement { }

    public class RelativePosition : AnnotationShapePosition
    {
        public RelativePosition() { }
        /// <summary>
        /// Angle and ConnectorLength are never read when drawing. A text annotation is placed on
        /// the extension of its slice's middle line, one font height beyond the edge. DevExpress
        /// places it at this angle and connector length.
        /// </summary>
        public RelativePosition(double angle, double connectorLength) { Angle = angle; ConnectorLength = connectorLength; }
        public double Angle { get; set; }
        public double ConnectorLength { get; set; }
    }

    public class AnnotationAnchorPoint : ChartElement { }

    public class SeriesPointAnchorPoint : AnnotationAnchorPoint
    {
        public SeriesPoint SeriesPoint { get; set; }
        public int SeriesID { get; set; }
        public int SeriesPointID { get; set; }
    }

    public class Annotation : ChartElement
    {
        public string Name { get; set; } = "";
        public AnnotationAnchorPoint AnchorPoint { get; set; }
        public AnnotationShapePosition ShapePosition { get; set; }
        public bool RuntimeAnchoring { get; set; }
        public bool RuntimeMoving { get; set; }
        public bool RuntimeResizing { get; set; }
        public bool RuntimeRotation { get; set; }
    }

    public class TextAnnotation : Annotation
    {
        public string Text { get; set; } = "";
    }

    public class AnnotationRepository : List<Annotation>
    {
        internal Action Changed;
        public new void Add(Annotation a) { base.Add(a); Changed?.Invoke(); }
        public new void AddRange(IEnumerable<Annotation> a) { base.AddRange(a); Changed?.Invoke(); }
        public new void Clear() { base.Clear(); Changed?.Invoke(); }
    }

    public class RectangleIndents
    {
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }

    public class BorderOptions
    {
        public Color Color { get; set; }
        public int Thickness { get; set; } = 1;
    }

    public class ShadowOptions
    {
        public bool Visible { get; set; }
    }

    public class Legend
    {
        public BorderOptions Border { get; } = new BorderOptions();
        public Font Font { get; set; }
        public RectangleIndents Margins { get; } = new RectangleIndents();
        public Size MarkerSize { get; set; }
        public ShadowOptions Shadow { get; } = new ShadowOptions();
        public Color TextColor { get; set; }
        public int TextOffset { get; set; }
        public int VerticalIndent { get; set; }
    }

    /// <summary>
    /// 图表：设置 DataSource 后各序列从表中取点，自己用 GDI+ 画出（折线、柱形、饼图、环形图、图例、注释）。
    /// （Mono 的 DataVisualization 图表只是空壳，加序列即抛 NotImplementedException，所以不用它。）
    /// </summary>
    public class ChartControl : Control, ISupportInitialize
    {
        /// <summary>
        /// Series and pie slices take colours from this fixed list by their position, wrapping
        /// after eight. The chart palette and appearance settings play no part, unlike DevExpress,
        /// where they decide the colours.
        /// </summary>
        private static readonly Color[] Palette =
        {
            Color.FromArgb(79, 129, 189), Color.FromArgb(192, 80, 77), Color.FromArgb(155, 187, 89), Color.FromArgb(128, 100, 162),
            Color.FromArgb(75, 172, 198), Color.FromArgb(247, 150, 70), Color.FromArgb(44, 77, 117), Color.FromArgb(119, 44, 42)
        };
        private object dataSource;

        public ChartControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
            AnnotationRepository.Changed = Invalidate;
        }

        public SeriesCollection Series { get; } = new SeriesCollection();
        /// <summary>
        /// Only this template's View is read, as a fallback for series that have none. No series
        /// are ever generated from it when data is bound, so only series already in Series get
        /// points. DevExpress can generate series from the template.
        /// </summary>
        public Series SeriesTemplate { get; } = new Series();
        public Diagram Diagram { get; set; }
        /// <summary>
        /// Painting reads only Font and TextColor, and the legend is always a column at the right
        /// edge. Border, Margins, MarkerSize, Shadow, TextOffset and VerticalIndent have no effect,
        /// unlike in DevExpress, which lays the legend out by them.
        /// </summary>
        public Legend Legend { get; } = new Legend();
        public AnnotationRepository AnnotationRepository { get; } = new AnnotationRepository();

        public Series[] SeriesSerializable
        {
            get { return Series.ToArray(); }
            set { Series.Clear(); Series.AddRange(value); Invalidate(); }
        }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; RefreshData(); }
        }

        private void RefreshData()
        {
            DataTable t = dataSource as DataTable ?? (dataSource as DataView)?.ToTable() ?? ((dataSource as DataSet)?.Tables.Count > 0 ? ((DataSet)dataSource).Tables[0] : null);
            foreach (Series s in Series) s.Fill(t);
            Invalidate();
        }

        private SeriesViewBase ViewOf(Series s) { return s.View ?? SeriesTemplate.View; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            var visible = Series.Where(x => x.Visible).ToList();
            Font font = Legend.Font ?? Font;
            Rectangle area = new Rectangle(10, 10, Width - 20, Height - 20);
            if (visible.Count == 0 || area.Width < 20 || area.Height < 20) return;
            bool pie = visible.All(s => ViewOf(s) is PieSeriesView);
            // 图例：折线/柱形列出序列，饼图列出第一个序列的各点
            var legend = pie ? visible[0].Points.Select((p, i) => new KeyValuePair<string, Color>(p.Argument, Palette[i % Palette.Length])).ToList()
                             : visible.Select((s, i) => new KeyValuePair<string, Color>(s.Name, Palette[i % Palette.Length])).ToList();
            int legendW = legend.Count == 0 ? 0 : (int)legend.Max(kv => g.MeasureString(kv.Key, font).Width) + 30;
            int rowH = font.Height + 4;
            using (var tb = new SolidBrush(Legend.TextColor.IsEmpty ? ForeColor : Legend.TextColor))
                for (int i = 0; i < legend.Count; i++)
                {
                    int y = area.Top + i * rowH;
                    using (var b = new SolidBrush(legend[i].Value)) g.FillRectangle(b, area.Right - legendW, y + 2, 14, font.Height - 2);
                    g.DrawString(legend[i].Key, font, tb, area.Right - legendW + 18, y);
                }
            area.Width -= legendW + 10;
            if (area.Width < 20) return;
            if (pie) DrawPies(g, visible, area, font);
            else DrawXY(g, visible, area, font);
        }

        private void DrawPies(Graphics g, List<Series> list, Rectangle area, Font font)
        {
            int w = area.Width / list.Count;
            for (int si = 0; si < list.Count; si++)
            {
                Series s = list[si];
                var view = (PieSeriesView)ViewOf(s);
                int d = Math.Max(10, Math.Min(w, area.Height) - 2 * font.Height);
                var rect = new Rectangle(area.Left + si * w + (w - d) / 2, area.Top + (area.Height - d) / 2, d, d);
                double total = s.Points.Sum(p => p.Values.Length > 0 ? Math.Max(0, p.Values[0]) : 0);
                if (total <= 0) { g.DrawEllipse(Pens.Gray, rect); continue; }
                float start = -90;
                int dir = view.SweepDirection == PieSweepDirection.Clockwise ? 1 : -1;
                var mids = new Dictionary<SeriesPoint, float>();
                for (int i = 0; i < s.Points.Count; i++)
                {
                    SeriesPoint p = s.Points[i];
                    float sweep = (float)(360 * Math.Max(0, p.Values[0]) / total) * dir;
                    using (var b = new SolidBrush(Palette[i % Palette.Length])) g.FillPie(b, rect, start, sweep);
                    g.DrawPie(Pens.White, rect, start, sweep);
                    mids[p] = start + sweep / 2;
                    start += sweep;
                }
                // The hole is always half the diameter, painted over in the back colour.
                // DevExpress sizes the hole by the view's hole radius percentage.
                if (view is DoughnutSeriesView)
                    using (var b = new SolidBrush(BackColor)) g.FillEllipse(b, rect.X + d / 4, rect.Y + d / 4, d / 2, d / 2);
                // 注释：挂在某点上的文字画在该块中线外侧，并连一条线
                foreach (TextAnnotation a in AnnotationRepository.OfType<TextAnnotation>())
                {
                    var anchor = a.AnchorPoint as SeriesPointAnchorPoint;
                    float mid;
                    if (anchor?.SeriesPoint == null || !mids.TryGetValue(anchor.SeriesPoint, out mid)) continue;
                    double rad = mid * Math.PI / 180;
                    float cx = rect.X + d / 2f, cy = rect.Y + d / 2f, r = d / 2f;
                    PointF edge = new PointF(cx + (float)(r * Math.Cos(rad)), cy + (float)(r * Math.Sin(rad)));
                    PointF outer = new PointF(cx + (float)((r + font.Height) * Math.Cos(rad)), cy + (float)((r + font.Height) * Math.Sin(rad)));
                    g.DrawLine(Pens.Gray, edge, outer);
                    SizeF sz = g.MeasureString(a.Text, font);
                    g.DrawString(a.Text, font, Brushes.Black, outer.X - (Math.Cos(rad) < 0 ? sz.Width : 0), outer.Y - sz.Height / 2);
                }
            }
        }

        private void DrawXY(Graphics g, List<Series> list, Rectangle area, Font font)
        {
            // Arguments form a category axis of their text, in order of first appearance, so
            // numeric or date arguments are neither sorted nor scaled. DevExpress can give the
            // argument axis a numeric or date-time scale.
            var args = new List<string>();
            foreach (Series s in list) foreach (SeriesPoint p in s.Points) if (!args.Contains(p.Argument)) args.Add(p.Argument);
            double max = list.SelectMany(s => s.Points).Select(p => p.Values.Length > 0 ? p.Values[0] : 0).DefaultIfEmpty(0).Max();
            double min = Math.Min(0, list.SelectMany(s => s.Points).Select(p => p.Values.Length > 0 ? p.Values[0] : 0).DefaultIfEmpty(0).Min());
            if (max <= min) max = min + 1;
            int left = area.Left + (int)g.MeasureString(max.ToString("0.##"), font).Width + 6;
            var plot = new Rectangle(left, area.Top + 4, area.Right - left, area.Height - font.Height - 10);
            using (var grid = new Pen(Color.Gainsboro))
                for (int i = 0; i <= 4; i++)
                {
                    float y = plot.Bottom - plot.Height * i / 4f;
                    g.DrawLine(grid, plot.Left, y, plot.Right, y);
                    string t = (min + (max - min) * i / 4).ToString("0.##");
                    g.DrawString(t, font, Brushes.Gray, left - g.MeasureString(t, font).Width - 2, y - font.Height / 2f);
                }
            g.DrawLine(Pens.Gray, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            float step = args.Count == 0 ? 0 : plot.Width / (float)args.Count;
            for (int i = 0; i < args.Count; i++)
            {
                SizeF sz = g.MeasureString(args[i], font);
                g.DrawString(args[i], font, Brushes.Gray, plot.Left + step * (i + 0.5f) - sz.Width / 2, plot.Bottom + 2);
            }
            Func<double, float> yOf = v => (float)(plot.Bottom - plot.Height * (v - min) / (max - min));
            int bars = list.Count(s => !(ViewOf(s) is LineSeriesView)), bar = 0;
            for (int si = 0; si < list.Count; si++)
            {
                Series s = list[si];
                Color c = Palette[si % Palette.Length];
                var pts = s.Points.Select(p => new PointF(plot.Left + step * (args.IndexOf(p.Argument) + 0.5f), yOf(p.Values.Length > 0 ? p.Values[0] : 0))).ToArray();
                if (ViewOf(s) is LineSeriesView line)
                {
                    using (var pen = new Pen(c, line.LineStyle.Thickness) { DashStyle = (System.Drawing.Drawing2D.DashStyle)Math.Max(0, (int)line.LineStyle.DashStyle - 1) })
                        if (pts.Length > 1) g.DrawLines(pen, pts);
                    if (line.MarkerVisibility == DefaultBoolean.True)
                        using (var b = new SolidBrush(c))
                            foreach (PointF p in pts) g.FillEllipse(b, p.X - 3, p.Y - 3, 6, 6);
                }
                else
                {
                    float bw = step * 0.8f / Math.Max(1, bars);
                    using (var b = new SolidBrush(c))
                        foreach (PointF p in pts) g.FillRectangle(b, p.X - step * 0.4f + bar * bw, Math.Min(p.Y, yOf(0)), bw, Math.Abs(yOf(0) - p.Y));
                    bar++;
                }
                if (s.LabelsVisibility == DefaultBoolean.True)
                    for (int i = 0; i < pts.Length; i++)
                        g.DrawString(s.Points[i].Values[0].ToString("0.##"), s.Label?.Font ?? font, Brushes.Black, pts[i].X + 2, pts[i].Y - font.Height);
            }
        }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }
    }
}
