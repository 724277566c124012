// Stand-in for Microsoft's chart control (System.Windows.Forms.DataVisualization.Charting), used because
// Mono's copy throws NotImplementedException. It holds what it is given (areas, series, points, titles,
// legends) and does the plain arithmetic the callers read back; it renders nothing beyond simple lines.
// Only the members the charting program (002) uses are here. The chart elements.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public abstract class ChartElement
    {
        public object Tag { get; set; }
    }

    public abstract class ChartNamedElement : ChartElement
    {
        public virtual string Name { get; set; }
    }

    /// <summary>Position and size in percent of the chart (or of the area, for an inner plot).</summary>
    public class ElementPosition
    {
        public bool Auto { get; set; } = true;
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public float Right => X + Width;
        public float Bottom => Y + Height;
    }

    public class Margins
    {
        public Margins() { }

        public Margins(int top, int bottom, int left, int right)
        {
            Top = top;
            Bottom = bottom;
            Left = left;
            Right = right;
        }

        public int Top { get; set; }
        public int Bottom { get; set; }
        public int Left { get; set; }
        public int Right { get; set; }
    }

    public class DataPoint : ChartNamedElement
    {
        public DataPoint() : this(0, 0) { }

        public DataPoint(double xValue, double yValue)
        {
            XValue = xValue;
            YValues = new[] { yValue };
        }

        public DataPoint(double xValue, double[] yValues)
        {
            XValue = xValue;
            YValues = yValues;
        }

        public double XValue { get; set; }
        public double[] YValues { get; set; }
        public bool IsEmpty { get; set; }
        public Color Color { get; set; }
        /// <summary>
        /// A point's label, tooltip, marker, colour, border and hatching are only stored; the stub
        /// draws the point with its series' colour and no marker, while the library shows each of
        /// these.
        /// </summary>
        public string Label { get; set; } = string.Empty;
        public string ToolTip { get; set; } = string.Empty;
        public string LegendText { get; set; } = string.Empty;
        public string AxisLabel { get; set; } = string.Empty;
        public MarkerStyle MarkerStyle { get; set; }
        public int MarkerSize { get; set; } = 5;
        public Color MarkerColor { get; set; }
        public int BorderWidth { get; set; } = 1;
        public Color BorderColor { get; set; }
        public bool IsValueShownAsLabel { get; set; }
        public ChartHatchStyle BackHatchStyle { get; set; }

        public void SetValueY(params object[] yValue)
        {
            YValues = yValue.Select(DataPointCollection.ToDouble).ToArray();
        }

        public void SetValueXY(object xValue, params object[] yValue)
        {
            XValue = DataPointCollection.ToDouble(xValue);
            SetValueY(yValue);
        }
    }

    public class DataPointCollection : Collections.ObjectModel.Collection<DataPoint>
    {
        internal static double ToDouble(object value)
        {
            if (value is DateTime time)
            {
                return time.ToOADate();
            }
            if (value is string text)
            {
                return double.TryParse(text, out double number) ? number : 0;
            }
            return value == null || value is DBNull ? 0 : Convert.ToDouble(value);
        }

        /// <summary>A date becomes its OLE date; a null or DBNull Y gives an empty point.</summary>
        public int AddXY(object xValue, params object[] yValue)
        {
            DataPoint point = new DataPoint();
            point.SetValueXY(xValue, yValue);
            point.IsEmpty = yValue.Any(y => y == null || y is DBNull);
            if (xValue is string label)
            {
                point.AxisLabel = label;
            }
            Add(point);
            return Count - 1;
        }

        public int AddXY(double xValue, double yValue)
        {
            Add(new DataPoint(xValue, yValue));
            return Count - 1;
        }

        /// <summary>Replaces the points by pairs of the X values and the Y values.</summary>
        public void DataBindXY(Collections.IEnumerable xValue, params Collections.IEnumerable[] yValues)
        {
            Clear();
            object[] xs = xValue.Cast<object>().ToArray();
            object[][] ys = yValues.Select(y => y.Cast<object>().ToArray()).ToArray();
            for (int i = 0; i < xs.Length; i++)
            {
                AddXY(xs[i], ys.Select(y => y[i]).ToArray());
            }
        }

        /// <summary>The first point holding the largest value ("X", "Y", "Y2"...); null if there is none.</summary>
        public DataPoint FindMaxByValue(string valueName = "Y1")
        {
            return Find(valueName, (a, b) => a > b);
        }

        public DataPoint FindMinByValue(string valueName = "Y1")
        {
            return Find(valueName, (a, b) => a < b);
        }

        private DataPoint Find(string valueName, Func<double, double, bool> better)
        {
            Func<DataPoint, double> value = ValueOf(valueName);
            DataPoint found = null;
            foreach (DataPoint point in this.Where(p => !p.IsEmpty))
            {
                if (found == null || better(value(point), value(found)))
                {
                    found = point;
                }
            }
            return found;
        }

        private static Func<DataPoint, double> ValueOf(string valueName)
        {
            string name = valueName.ToUpperInvariant();
            if (name == "X")
            {
                return p => p.XValue;
            }
            int index = name == "Y" ? 0 : int.Parse(name.Substring(1)) - 1;
            return p => p.YValues[index];
        }
    }

    public class Series : ChartNamedElement
    {
        private readonly Dictionary<string, string> customProperties = new Dictionary<string, string>();

        public Series() { }

        public Series(string name)
        {
            Name = name;
        }

        public DataPointCollection Points { get; } = new DataPointCollection();
        /// <summary>
        /// Column is also the library's default type, but here the type changes nothing, since the
        /// stub draws every series as a line.
        /// </summary>
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        public string ChartArea { get; set; } = string.Empty;
        public string Legend { get; set; } = string.Empty;
        public Color Color { get; set; } = Color.Empty;
        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; } = 1;
        public ChartDashStyle BorderDashStyle { get; set; } = ChartDashStyle.Solid;
        public ChartValueType XValueType { get; set; }
        public ChartValueType YValueType { get; set; }
        public AxisType XAxisType { get; set; }
        public AxisType YAxisType { get; set; }
        private bool enabled = true;
        internal Chart Owner;

        /// <summary>Showing or hiding a series repaints its chart.</summary>
        public bool Enabled { get => enabled; set { enabled = value; Owner?.Invalidate(); } }
        public bool IsVisibleInLegend { get; set; } = true;
        public bool IsXValueIndexed { get; set; }
        public bool IsValueShownAsLabel { get; set; }
        public string LegendText { get; set; } = string.Empty;
        public string ToolTip { get; set; } = string.Empty;
        public string Label { get; set; } = string.Empty;
        public MarkerStyle MarkerStyle { get; set; }
        public int MarkerSize { get; set; } = 5;
        public Color MarkerColor { get; set; }
        public Font Font { get; set; }

        /// <summary>Custom properties as "name=value, name=value".</summary>
        public string CustomProperties
        {
            get { return string.Join(", ", customProperties.Select(p => p.Key + "=" + p.Value)); }
            set
            {
                customProperties.Clear();
                foreach (string pair in (value ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] parts = pair.Split('=');
                    customProperties[parts[0].Trim()] = parts.Length > 1 ? parts[1].Trim() : string.Empty;
                }
            }
        }

        public string this[string name]
        {
            get { return customProperties.TryGetValue(name, out string value) ? value : null; }
            set { customProperties[name] = value; }
        }
    }

    public class Grid
    {
        public bool Enabled { get; set; } = true;
        public Color LineColor { get; set; } = Color.Black;
        public ChartDashStyle LineDashStyle { get; set; } = ChartDashStyle.Solid;
        public int LineWidth { get; set; } = 1;
        public double Interval { get; set; } = double.NaN;
    }

    public class LabelStyle
    {
        public bool Enabled { get; set; } = true;
        public string Format { get; set; } = string.Empty;
        public double Interval { get; set; } = double.NaN;
        public DateTimeIntervalType IntervalType { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
        public int Angle { get; set; }
    }

    /// <summary>The visible part of an axis; Position and Size are in axis values.</summary>
    public class AxisScaleView
    {
        private readonly Axis axis;
        private readonly Stack<double[]> saved = new Stack<double[]>();

        internal AxisScaleView(Axis axis)
        {
            this.axis = axis;
        }

        public double Position { get; set; } = double.NaN;
        public double Size { get; set; } = double.NaN;
        public bool Zoomable { get; set; } = true;
        public double SmallScrollSize { get; set; } = double.NaN;
        public bool IsZoomed => !double.IsNaN(Size);
        public double ViewMinimum => IsZoomed ? Position : axis.Minimum;
        public double ViewMaximum => IsZoomed ? Position + Size : axis.Maximum;

        public void Zoom(double viewStart, double viewEnd)
        {
            Zoom(viewStart, viewEnd - viewStart, DateTimeIntervalType.Number, false);
        }

        public void Zoom(double viewPosition, double viewSize, DateTimeIntervalType viewSizeType, bool saveState)
        {
            if (saveState)
            {
                saved.Push(new[] { Position, Size });
            }
            Position = viewPosition;
            Size = viewSize;
        }

        /// <summary>Goes back the given number of saved zooms (all of them with none saved).</summary>
        public void ZoomReset(int numberOfViews)
        {
            double[] view = { double.NaN, double.NaN };
            for (int i = 0; i < numberOfViews && saved.Count > 0; i++)
            {
                view = saved.Pop();
            }
            Position = view[0];
            Size = view[1];
        }

        public void ZoomReset()
        {
            ZoomReset(1);
        }

        /// <summary>Moves a zoomed view by a tenth of its size (small) or by its size (large), or to either end.</summary>
        public void Scroll(ScrollType scrollType)
        {
            if (!IsZoomed)
            {
                return;
            }
            double small = double.IsNaN(SmallScrollSize) ? Size / 10 : SmallScrollSize;
            switch (scrollType)
            {
                case ScrollType.SmallIncrement: Scroll(Position + small); break;
                case ScrollType.SmallDecrement: Scroll(Position - small); break;
                case ScrollType.LargeIncrement: Scroll(Position + Size); break;
                case ScrollType.LargeDecrement: Scroll(Position - Size); break;
                case ScrollType.First: Scroll(axis.Minimum); break;
                case ScrollType.Last: Scroll(axis.Maximum - Size); break;
            }
        }

        /// <summary>Moves the view, kept inside the axis range where that range is known.</summary>
        public void Scroll(double newPosition)
        {
            if (double.IsNaN(newPosition))
            {
                return;
            }
            if (!double.IsNaN(axis.Maximum))
            {
                newPosition = Math.Min(newPosition, axis.Maximum - Size);
            }
            if (!double.IsNaN(axis.Minimum))
            {
                newPosition = Math.Max(newPosition, axis.Minimum);
            }
            Position = newPosition;
        }
    }

    public class TickMark
    {
        public bool Enabled { get; set; } = true;
        public Color LineColor { get; set; } = Color.Black;
        public int LineWidth { get; set; } = 1;
    }

    public class Axis : ChartNamedElement
    {
        private double minimum = double.NaN;
        private double maximum = double.NaN;
        internal double AutoMinimum = double.NaN;
        internal double AutoMaximum = double.NaN;

        public Axis()
        {
            ScaleView = new AxisScaleView(this);
        }

        /// <summary>The value set, or else the data's smallest value found by the last RecalculateAxesScale.</summary>
        public double Minimum
        {
            // Unlike the library, the automatic range here is the bare smallest and largest data
            // value. The library rounds that range out to whole intervals, adds a margin when
            // IsMarginVisible is set, and starts from zero when IsStartedFromZero is set, so
            // callers reading Minimum or Maximum get other numbers here.
            get { return double.IsNaN(minimum) ? AutoMinimum : minimum; }
            set { minimum = value; }
        }

        public double Maximum
        {
            get { return double.IsNaN(maximum) ? AutoMaximum : maximum; }
            set { maximum = value; }
        }

        public double Interval { get; set; }
        public DateTimeIntervalType IntervalType { get; set; }
        public double Crossing { get; set; } = double.NaN;
        public string Title { get; set; } = string.Empty;
        public Font TitleFont { get; set; }
        public Color TitleForeColor { get; set; } = Color.Black;
        public AxisEnabled Enabled { get; set; }
        /// <summary>
        /// The logarithmic, reversed and crossing settings, and the tick, label and grid settings
        /// below, are only stored; nothing in the stub draws an axis, while the library applies
        /// each of them.
        /// </summary>
        public bool IsLogarithmic { get; set; }
        public bool IsStartedFromZero { get; set; } = true;
        public bool IsReversed { get; set; }
        public bool IsMarginVisible { get; set; } = true;
        public bool IsLabelAutoFit { get; set; } = true;
        public Color LineColor { get; set; } = Color.Black;
        public int LineWidth { get; set; } = 1;
        public ChartDashStyle LineDashStyle { get; set; } = ChartDashStyle.Solid;
        public TickMark MajorTickMark { get; set; } = new TickMark();
        public TickMark MinorTickMark { get; set; } = new TickMark { Enabled = false };
        public LabelStyle LabelStyle { get; set; } = new LabelStyle();
        public Grid MajorGrid { get; set; } = new Grid();
        public Grid MinorGrid { get; set; } = new Grid { Enabled = false };
        public AxisScaleView ScaleView { get; set; }
    }

    /// <summary>The cursor and range selection of an area along one axis.</summary>
    public class Cursor
    {
        /// <summary>
        /// The cursor and the selection are only stored: the stub draws neither, and no mouse input
        /// moves them. In the library, mouse input does move them when IsUserEnabled or
        /// IsUserSelectionEnabled is set.
        /// </summary>
        public double Position { get; set; } = double.NaN;
        public double SelectionStart { get; set; } = double.NaN;
        public double SelectionEnd { get; set; } = double.NaN;
        public bool IsUserEnabled { get; set; }
        public bool IsUserSelectionEnabled { get; set; }
        public double Interval { get; set; } = 1;
        public DateTimeIntervalType IntervalType { get; set; }
        public Color LineColor { get; set; } = Color.Red;
        public Color SelectionColor { get; set; } = Color.LightGray;
        public bool AutoScroll { get; set; } = true;
    }

    public class ChartArea : ChartNamedElement
    {
        public ChartArea() { }

        public ChartArea(string name)
        {
            Name = name;
        }

        internal Chart Chart;

        public Axis AxisX { get; set; } = new Axis();
        public Axis AxisY { get; set; } = new Axis();
        public Axis AxisX2 { get; set; } = new Axis();
        public Axis AxisY2 { get; set; } = new Axis();
        public ElementPosition Position { get; set; } = new ElementPosition();
        public ElementPosition InnerPlotPosition { get; set; } = new ElementPosition();
        public Cursor CursorX { get; set; } = new Cursor();
        public Cursor CursorY { get; set; } = new Cursor();
        public bool Visible { get; set; } = true;
        public Color BackColor { get; set; } = Color.White;
        public Color BorderColor { get; set; } = Color.Black;
        public ChartDashStyle BorderDashStyle { get; set; }
        public int BorderWidth { get; set; } = 1;
        public string AlignWithChartArea { get; set; } = string.Empty;
        public AreaAlignmentOrientations AlignmentOrientation { get; set; } = AreaAlignmentOrientations.Vertical;
        public AreaAlignmentStyles AlignmentStyle { get; set; } = AreaAlignmentStyles.All;

        /// <summary>Sets each axis's automatic range to the smallest and largest value of the enabled series drawn in this area.</summary>
        public void RecalculateAxesScale()
        {
            List<Series> series = Chart == null ? new List<Series>() : Chart.Series.Where(s => s.Enabled && s.ChartArea == Name).ToList();
            SetRange(AxisX, series.Where(s => s.XAxisType == AxisType.Primary), p => p.XValue);
            SetRange(AxisX2, series.Where(s => s.XAxisType == AxisType.Secondary), p => p.XValue);
            SetRange(AxisY, series.Where(s => s.YAxisType == AxisType.Primary), p => p.YValues[0]);
            SetRange(AxisY2, series.Where(s => s.YAxisType == AxisType.Secondary), p => p.YValues[0]);
        }

        private static void SetRange(Axis axis, IEnumerable<Series> series, Func<DataPoint, double> value)
        {
            List<double> values = series.SelectMany(s => s.Points).Where(p => !p.IsEmpty).Select(value).ToList();
            axis.AutoMinimum = values.Count > 0 ? values.Min() : double.NaN;
            axis.AutoMaximum = values.Count > 0 ? values.Max() : double.NaN;
        }
    }

    public class Title : ChartNamedElement
    {
        public Title() { }

        public Title(string text)
        {
            Text = text;
        }

        public string Text { get; set; } = string.Empty;
        public ElementPosition Position { get; set; } = new ElementPosition();
        public Font Font { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
        public Color BackColor { get; set; }
        public Docking Docking { get; set; }
        public ContentAlignment Alignment { get; set; } = ContentAlignment.MiddleCenter;
        public string DockedToChartArea { get; set; } = string.Empty;
        public bool IsDockedInsideChartArea { get; set; } = true;
        public bool Visible { get; set; } = true;
    }

    public class LegendCell : ChartNamedElement
    {
        public LegendCell() { }

        public LegendCell(string text)
        {
            Text = text;
        }

        public LegendCellType CellType { get; set; }
        public string Text { get; set; } = string.Empty;
        public string ToolTip { get; set; } = string.Empty;
        public string Image { get; set; } = string.Empty;
        public Color ImageTransparentColor { get; set; }
        public ContentAlignment Alignment { get; set; } = ContentAlignment.MiddleCenter;
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public Margins Margins { get; set; } = new Margins();
        public Size SeriesSymbolSize { get; set; } = new Size(200, 70);
    }

    public class LegendCellCollection : Collections.ObjectModel.Collection<LegendCell>
    {
        public int Add(LegendCellType cellType, string text, ContentAlignment alignment)
        {
            Add(new LegendCell(text) { CellType = cellType, Alignment = alignment });
            return Count - 1;
        }
    }

    public class LegendItem : ChartNamedElement
    {
        public LegendItem() { }

        public LegendItem(string name, Color color, string image)
        {
            Name = name;
            Color = color;
            Image = image;
        }

        public LegendCellCollection Cells { get; } = new LegendCellCollection();
        public Color Color { get; set; }
        public string Image { get; set; } = string.Empty;
        public string SeriesName { get; set; } = string.Empty;
        public string ToolTip { get; set; } = string.Empty;
        public LegendImageStyle ImageStyle { get; set; }
        public Color BorderColor { get; set; } = Color.Black;
        public int BorderWidth { get; set; } = 1;
    }

    public class LegendItemsCollection : Collections.ObjectModel.Collection<LegendItem>
    {
    }

    public class Legend : ChartNamedElement
    {
        public Legend() { }

        public Legend(string name)
        {
            Name = name;
        }

        /// <summary>
        /// Legends, their cells and their custom items are only stored and never drawn, whereas the
        /// library draws each enabled legend with its items.
        /// </summary>
        public bool Enabled { get; set; } = true;
        public Docking Docking { get; set; } = Docking.Right;
        public StringAlignment Alignment { get; set; } = StringAlignment.Near;
        public LegendStyle LegendStyle { get; set; } = LegendStyle.Table;
        public LegendItemsCollection CustomItems { get; } = new LegendItemsCollection();
        public ElementPosition Position { get; set; } = new ElementPosition();
        public string Title { get; set; } = string.Empty;
        public Font TitleFont { get; set; }
        public StringAlignment TitleAlignment { get; set; } = StringAlignment.Center;
        public LegendSeparatorStyle TitleSeparator { get; set; }
        public LegendSeparatorStyle HeaderSeparator { get; set; }
        public Color BorderColor { get; set; }
        public ChartDashStyle BorderDashStyle { get; set; } = ChartDashStyle.Solid;
        public int BorderWidth { get; set; } = 1;
        public int ItemColumnSpacing { get; set; } = 50;
        public Font Font { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
        public string DockedToChartArea { get; set; } = string.Empty;
        public bool IsDockedInsideChartArea { get; set; } = true;
        public bool IsTextAutoFit { get; set; } = true;
    }

    /// <summary>A named collection: elements are reached by index or by name, as the chart's own collections are.</summary>
    public class ChartNamedElementCollection<T> : Collections.ObjectModel.Collection<T> where T : ChartNamedElement
    {
        public T this[string name]
        {
            get
            {
                T element = FindByName(name);
                if (element == null)
                {
                    throw new ArgumentException("No chart element named '" + name + "'.");
                }
                return element;
            }
            set { this[IndexOf(name)] = value; }
        }

        public T FindByName(string name)
        {
            // Adding an element whose name is already taken is allowed here, unlike the library,
            // which throws ArgumentException for a second element of the same name. With
            // duplicates, this lookup, the indexer and IndexOf all find the first one.
            return this.FirstOrDefault(e => e.Name == name);
        }

        public int IndexOf(string name)
        {
            return this.ToList().FindIndex(e => e.Name == name);
        }
    }

    public class ChartAreaCollection : ChartNamedElementCollection<ChartArea>
    {
        private readonly Chart chart;

        internal ChartAreaCollection(Chart chart)
        {
            this.chart = chart;
        }

        public ChartArea Add(string name)
        {
            ChartArea area = new ChartArea(name);
            Add(area);
            return area;
        }

        protected override void InsertItem(int index, ChartArea item)
        {
            item.Chart = chart;
            base.InsertItem(index, item);
        }
    }

    /// <summary>The chart's series; adding, removing or clearing them repaints the chart.</summary>
    public class SeriesCollection : ChartNamedElementCollection<Series>
    {
        private readonly Chart chart;

        internal SeriesCollection(Chart chart)
        {
            this.chart = chart;
        }

        protected override void InsertItem(int index, Series item)
        {
            base.InsertItem(index, item);
            item.Owner = chart;
            chart.Invalidate();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            chart.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            chart.Invalidate();
        }

        public Series Add(string name)
        {
            Series series = new Series(name);
            Add(series);
            return series;
        }
    }

    public class LegendCollection : ChartNamedElementCollection<Legend>
    {
        public Legend Add(string name)
        {
            Legend legend = new Legend(name);
            Add(legend);
            return legend;
        }
    }

    public class TitleCollection : ChartNamedElementCollection<Title>
    {
        public Title Add(string name)
        {
            Title title = new Title { Name = name };
            Add(title);
            return title;
        }
    }
}
