// Stand-in for DevExpress.XtraCharts: ChartControl series filled from a DataSource and drawn by System.Windows.Forms.DataVisualization.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using Charting = System.Windows.Forms.DataVisualization.Charting;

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
        public MarkerOptions LineMarkerOptions { get; } = new MarkerOptions();
        public DefaultBoolean MarkerVisibility { get; set; } = DefaultBoolean.Default;
    }

    public class PieSeriesView : SeriesViewBase
    {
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

    /// <summary>图表：设置 DataSource 后各序列从表中取点，画在内层的 DataVisualization 图表上。</summary>
    public class ChartControl : Control, ISupportInitialize
    {
        private readonly Charting.Chart chart;
        private object dataSource;

        public ChartControl()
        {
            chart = new Charting.Chart { Dock = DockStyle.Fill };
            Controls.Add(chart);
            AnnotationRepository.Changed = Render;
        }

        public SeriesCollection Series { get; } = new SeriesCollection();
        public Series SeriesTemplate { get; } = new Series();
        public Diagram Diagram { get; set; }
        public Legend Legend { get; } = new Legend();
        public AnnotationRepository AnnotationRepository { get; } = new AnnotationRepository();

        public Series[] SeriesSerializable
        {
            get { return Series.ToArray(); }
            set { Series.Clear(); Series.AddRange(value); Render(); }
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
            Render();
        }

        /// <summary>把序列、图例、注释重建到内层图表。</summary>
        private void Render()
        {
            chart.Series.Clear();
            chart.ChartAreas.Clear();
            chart.Legends.Clear();
            chart.Annotations.Clear();
            var area = new Charting.ChartArea("area") { BackColor = Color.Transparent };
            area.AxisX.MajorGrid.LineColor = Color.Gainsboro;
            area.AxisY.MajorGrid.LineColor = Color.Gainsboro;
            chart.ChartAreas.Add(area);
            var legend = new Charting.Legend("legend");
            if (Legend.Font != null) legend.Font = Legend.Font;
            if (!Legend.TextColor.IsEmpty) legend.ForeColor = Legend.TextColor;
            if (!Legend.Border.Color.IsEmpty) { legend.BorderColor = Legend.Border.Color; legend.BorderWidth = Legend.Border.Thickness; }
            chart.Legends.Add(legend);
            chart.BackColor = BackColor;
            foreach (Series s in Series.Where(x => x.Visible))
            {
                var ms = new Charting.Series(string.IsNullOrEmpty(s.Name) ? "Series " + chart.Series.Count : s.Name) { ChartArea = "area", Legend = "legend" };
                SeriesViewBase view = s.View ?? SeriesTemplate.View;
                if (view is DoughnutSeriesView) ms.ChartType = Charting.SeriesChartType.Doughnut;
                else if (view is PieSeriesView) ms.ChartType = Charting.SeriesChartType.Pie;
                else if (view is LineSeriesView line)
                {
                    ms.ChartType = Charting.SeriesChartType.Line;
                    ms.BorderWidth = line.LineStyle.Thickness;
                    ms.BorderDashStyle = (Charting.ChartDashStyle)(int)line.LineStyle.DashStyle;
                    if (line.MarkerVisibility == DefaultBoolean.True) { ms.MarkerStyle = Charting.MarkerStyle.Circle; ms.MarkerSize = line.LineMarkerOptions.Size; }
                }
                else ms.ChartType = Charting.SeriesChartType.Column;
                ms.IsValueShownAsLabel = s.LabelsVisibility == DefaultBoolean.True;
                if (s.Label?.Font != null) ms.Font = s.Label.Font;
                foreach (SeriesPoint p in s.Points) ms.Points.AddXY(p.Argument, p.Values.Length > 0 ? p.Values[0] : 0);
                chart.Series.Add(ms);
            }
            foreach (TextAnnotation a in AnnotationRepository.OfType<TextAnnotation>())
            {
                var ma = new Charting.TextAnnotation { Text = a.Text, Name = string.IsNullOrEmpty(a.Name) ? "ann" + chart.Annotations.Count : a.Name };
                if (a.AnchorPoint is SeriesPointAnchorPoint sp && sp.SeriesPoint != null)
                {
                    for (int i = 0; i < Series.Count && ma.AnchorDataPoint == null; i++)
                    {
                        int idx = Series[i].Points.IndexOf(sp.SeriesPoint);
                        if (idx >= 0 && i < chart.Series.Count) ma.AnchorDataPoint = chart.Series[i].Points[idx];
                    }
                }
                chart.Annotations.Add(ma);
            }
        }

        public void BeginInit() { }
        public void EndInit() { Render(); }
    }
}
