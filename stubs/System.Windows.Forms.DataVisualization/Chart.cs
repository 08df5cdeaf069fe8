// Stand-in for System.Windows.Forms.DataVisualization (the .NET Framework chart control): Mono's
// build of it throws NotImplementedException on ChartAreas.Add. It holds only the members the
// program's chart windows use and draws their series as bars through ZedGraph (bars, point
// labels, tooltips, axis titles, grid, legend); the 3D and label-style settings are kept, not drawn.
namespace System.Windows.Forms.DataVisualization.Charting
{
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Drawing;
    using ZedGraph;

    public enum GradientStyle { None, TopBottom }
    public enum LightStyle { None, Realistic }
    public enum DateTimeIntervalType { Auto, NotSet }
    public enum ChartImageWrapMode { Tile, Unscaled }
    public enum ChartColorPalette { None }
    public enum ChartDashStyle { NotSet }

    public class ChartArea3DStyle
    {
        public int Inclination { get; set; }
        public bool IsRightAngleAxes { get; set; }
        public LightStyle LightStyle { get; set; }
        public int Perspective { get; set; }
        public int PointDepth { get; set; }
        public int PointGapDepth { get; set; }
    }

    public class LabelStyle
    {
        public Font Font { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
        /// <summary>A composite format such as "{0:#,#.}" for the axis values.</summary>
        public string Format { get; set; } = string.Empty;
    }

    public class Grid
    {
        public double Interval { get; set; }
        public double IntervalOffset { get; set; }
        public DateTimeIntervalType IntervalOffsetType { get; set; }
        public DateTimeIntervalType IntervalType { get; set; }
        public Color LineColor { get; set; } = Color.Black;
    }

    public class TickMark : Grid
    {
    }

    public class Axis
    {
        public bool IsLabelAutoFit { get; set; } = true;
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Grid MajorGrid { get; } = new Grid();
        public Grid MinorGrid { get; } = new Grid();
        public TickMark MajorTickMark { get; } = new TickMark();
        public Color LineColor { get; set; } = Color.Black;
        public string Title { get; set; } = string.Empty;
    }

    public class ChartArea
    {
        public ChartArea3DStyle Area3DStyle { get; } = new ChartArea3DStyle();
        public Axis AxisX { get; } = new Axis();
        public Axis AxisX2 { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Color BackColor { get; set; } = Color.White;
        public GradientStyle BackGradientStyle { get; set; }
        public ChartImageWrapMode BackImageWrapMode { get; set; }
        public Color BackSecondaryColor { get; set; } = Color.Empty;
        public Color BorderColor { get; set; } = Color.Black;
        public int BorderWidth { get; set; } = 1;
        public string Name { get; set; }
        public Color ShadowColor { get; set; }
    }

    public class Legend
    {
        public string DockedToChartArea { get; set; }
        public bool IsDockedInsideChartArea { get; set; } = true;
        public string Name { get; set; }
    }

    public class SmartLabelStyle
    {
        public Color CalloutBackColor { get; set; }
    }

    public class DataPoint
    {
        /// <summary>
        /// The series argument is ignored and YValues always holds one value, while the library
        /// sizes YValues by the series' YValuesPerPoint.
        /// </summary>
        public DataPoint(Series series)
        {
        }

        public string ToolTip { get; set; }
        public string Label { get; set; }
        public double[] YValues { get; } = new double[1];
    }

    public class DataPointCollection : Collection<DataPoint> { }
    public class ChartAreaCollection : Collection<ChartArea> { }
    public class LegendCollection : Collection<Legend> { }
    public class SeriesCollection : Collection<Series> { }

    public class Series
    {
        public Color BorderColor { get; set; } = Color.Empty;
        public string ChartArea { get; set; }
        public Font Font { get; set; } = new Font("Microsoft Sans Serif", 8F);
        public Color LabelBackColor { get; set; } = Color.Empty;
        public Color LabelBorderColor { get; set; } = Color.Empty;
        public ChartDashStyle LabelBorderDashStyle { get; set; }
        public string Legend { get; set; }
        public string Name { get; set; }
        public Color ShadowColor { get; set; }
        public SmartLabelStyle SmartLabelStyle { get; } = new SmartLabelStyle();
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    /// <summary>
    /// A column chart: each series' points become bars numbered 1..n on the X axis (as the
    /// original does for points without X values), drawn when the chart is shown.
    /// </summary>
    public class Chart : Control, ISupportInitialize
    {
        private readonly ZedGraphControl graph = new ZedGraphControl();

        public Chart()
        {
            this.graph.Dock = DockStyle.Fill;
            this.graph.IsShowPointValues = true;
            this.graph.IsShowContextMenu = false;
            this.graph.IsEnableHZoom = false;
            this.graph.IsEnableVZoom = false;
            this.graph.IsEnableWheelZoom = false;
            this.Controls.Add(this.graph);
        }

        public ChartAreaCollection ChartAreas { get; } = new ChartAreaCollection();
        public LegendCollection Legends { get; } = new LegendCollection();
        public SeriesCollection Series { get; } = new SeriesCollection();
        public GradientStyle BackGradientStyle { get; set; }
        public Color BackSecondaryColor { get; set; } = Color.Empty;
        public ChartColorPalette Palette { get; set; }
        public Color[] PaletteCustomColors { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// The pane is rebuilt only when the chart becomes visible. Series or points changed while
        /// it is shown are not drawn until it is hidden and shown again, whereas the library chart
        /// redraws on such changes.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            if (this.Visible)
                this.Draw();
            base.OnVisibleChanged(e);
        }

        /// <summary>
        /// Builds the ZedGraph pane from the chart's settings and points.
        /// </summary>
        private void Draw()
        {
            GraphPane pane = this.graph.GraphPane;
            // Only the first chart area is read, and each series' ChartArea name is ignored.
            ChartArea area = this.ChartAreas[0];
            pane.CurveList.Clear();
            pane.GraphObjList.Clear();
            pane.IsFontsScaled = false;
            pane.Title.IsVisible = false;
            pane.Border.IsVisible = false;
            pane.Fill = Background(Color.White, this.BackSecondaryColor, this.BackGradientStyle);
            pane.Chart.Fill = Background(area.BackColor, area.BackSecondaryColor, area.BackGradientStyle);
            pane.Chart.Border.Color = area.BorderColor;
            SetAxis(pane.XAxis, area.AxisX);
            SetAxis(pane.YAxis, area.AxisY);
            pane.XAxis.MajorGrid.IsVisible = false;
            pane.XAxis.Type = AxisType.Text;
            pane.Legend.IsVisible = this.Legends.Count > 0;
            pane.Legend.Position = LegendPos.Right;
            pane.Legend.Fill = new Fill(Color.Transparent);
            pane.Legend.Border.IsVisible = false;

            int count = 0;
            for (int s = 0; s < this.Series.Count; s++)
            {
                Series series = this.Series[s];
                PointPairList points = new PointPairList();
                for (int i = 0; i < series.Points.Count; i++)
                {
                    DataPoint point = series.Points[i];
                    points.Add(new PointPair(i + 1, point.YValues[0], point.ToolTip));
                    if (!string.IsNullOrEmpty(point.Label))
                    {
                        TextObj label = new TextObj(point.Label, i + 1, point.YValues[0], CoordType.AxisXYScale, AlignH.Center, AlignV.Bottom);
                        label.FontSpec = new FontSpec(series.Font.FontFamily.Name, series.Font.SizeInPoints, Color.Black, false, false, false, series.LabelBackColor.IsEmpty ? Color.Transparent : series.LabelBackColor, null, FillType.Solid);
                        label.FontSpec.Border.Color = series.LabelBorderColor;
                        label.FontSpec.Border.IsVisible = !series.LabelBorderColor.IsEmpty;
                        label.ZOrder = ZOrder.A_InFront;
                        pane.GraphObjList.Add(label);
                    }
                }

                count = Math.Max(count, points.Count);
                // Bar colours come only from PaletteCustomColors, taken in series order and
                // repeated when there are more series than colours; Palette is not read.
                Color color = this.PaletteCustomColors[s % this.PaletteCustomColors.Length];
                BarItem bar = pane.AddBar(series.Name, points, color);
                bar.Bar.Fill = new Fill(color);
                bar.Bar.Border.Color = series.BorderColor.IsEmpty ? color : series.BorderColor;
                bar.Label.IsVisible = series.Legend != null;
            }

            string[] numbers = new string[count];
            for (int i = 0; i < count; i++)
                numbers[i] = (i + 1).ToString();
            pane.XAxis.Scale.TextLabels = numbers;
            pane.AxisChange();
            this.graph.Invalidate();
        }

        private static Fill Background(Color color, Color secondary, GradientStyle style)
        {
            if (style == GradientStyle.TopBottom && !secondary.IsEmpty)
                return new Fill(color, secondary, 90F);
            return new Fill(color);
        }

        private static void SetAxis(ZedGraph.Axis target, Axis source)
        {
            target.Title.Text = source.Title ?? string.Empty;
            target.Title.IsVisible = !string.IsNullOrEmpty(source.Title);
            target.Title.FontSpec.IsBold = false;
            target.Scale.FontSpec.FontColor = source.LabelStyle.ForeColor;
            target.Scale.FontSpec.Family = source.LabelStyle.Font.FontFamily.Name;
            target.Scale.FontSpec.Size = source.LabelStyle.Font.SizeInPoints;
            target.Title.FontSpec.Family = source.LabelStyle.Font.FontFamily.Name;
            target.Title.FontSpec.Size = source.LabelStyle.Font.SizeInPoints + 1;

            // "{0:#,#.}" in the original becomes the plain format string "#,#." in ZedGraph.
            string format = source.LabelStyle.Format ?? string.Empty;
            // Only the {0:...} form is applied here. A plain format such as "N0", which the
            // library also accepts, leaves the ZedGraph scale format unchanged.
            if (format.StartsWith("{0:") && format.EndsWith("}"))
                target.Scale.Format = format.Substring(3, format.Length - 4);
            target.Scale.MagAuto = false;
            target.MajorGrid.IsVisible = true;
            target.MajorGrid.Color = source.MajorGrid.LineColor;
            target.MajorGrid.DashOff = 0;
            target.MajorTic.Color = source.MajorTickMark.LineColor;
            target.MinorTic.IsAllTics = false;
        }
    }
}
