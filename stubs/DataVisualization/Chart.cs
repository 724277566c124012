// Stand-in for Microsoft's chart control (System.Windows.Forms.DataVisualization.Charting), used because
// Mono's copy throws NotImplementedException. The control: it keeps its areas, series, legends and
// titles, draws each visible area's series as plain lines, and saves, prints and previews that drawing.
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// The stub never raises GetToolTipText, so these arguments are never built by the control
    /// itself.
    /// </summary>
    public class ToolTipEventArgs : EventArgs
    {
        public ToolTipEventArgs(int x, int y, string text, HitTestResult result)
        {
            X = x;
            Y = y;
            Text = text;
            HitTestResult = result;
        }

        public int X { get; }
        public int Y { get; }
        public string Text { get; set; }
        public HitTestResult HitTestResult { get; }
    }

    public class CursorEventArgs : EventArgs
    {
        public CursorEventArgs(ChartArea chartArea, Axis axis, double newPosition)
        {
            ChartArea = chartArea;
            Axis = axis;
            NewPosition = newPosition;
        }

        public ChartArea ChartArea { get; }
        public Axis Axis { get; }
        public double NewPosition { get; set; }
        public double NewSelectionStart { get; set; } = double.NaN;
        public double NewSelectionEnd { get; set; } = double.NaN;
    }

    public class ViewEventArgs : EventArgs
    {
        public ViewEventArgs(Axis axis, double newPosition)
        {
            Axis = axis;
            NewPosition = newPosition;
        }

        public Axis Axis { get; }
        public ChartArea ChartArea { get; internal set; }
        public double NewPosition { get; set; }
        public double NewSize { get; set; }
    }

    /// <summary>What lies under a point of the control. The stand-in lays nothing out, so it finds nothing.</summary>
    public class HitTestResult
    {
        public ChartElementType ChartElementType { get; internal set; } = ChartElementType.Nothing;
        public int PointIndex { get; internal set; } = -1;
        public Series Series { get; internal set; }
        public ChartArea ChartArea { get; internal set; }
        public Axis Axis { get; internal set; }
        public object Object { get; internal set; }
    }

    /// <summary>Prints, sets up and previews the chart's drawing on a page.</summary>
    public class PrintingManager
    {
        private readonly Chart chart;

        internal PrintingManager(Chart chart)
        {
            this.chart = chart;
            PrintDocument = new PrintDocument();
            PrintDocument.PrintPage += (sender, e) =>
            {
                using (Bitmap image = chart.Render())
                {
                    e.Graphics.DrawImage(image, e.MarginBounds.Location);
                }
            };
        }

        public PrintDocument PrintDocument { get; set; }

        public void Print(bool showPrintDialog)
        {
            using (PrintDialog dialog = new PrintDialog { Document = PrintDocument })
            {
                if (!showPrintDialog || dialog.ShowDialog(chart) == DialogResult.OK)
                {
                    PrintDocument.Print();
                }
            }
        }

        public void PageSetup()
        {
            using (PageSetupDialog dialog = new PageSetupDialog { Document = PrintDocument })
            {
                dialog.ShowDialog(chart);
            }
        }

        public void PrintPreview()
        {
            using (PrintPreviewDialog dialog = new PrintPreviewDialog { Document = PrintDocument })
            {
                dialog.ShowDialog(chart);
            }
        }
    }

    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            ChartAreas = new ChartAreaCollection(this);
            Series = new SeriesCollection(this);
            Printing = new PrintingManager(this);
            BackColor = Color.White;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
        }

        public ChartAreaCollection ChartAreas { get; }
        public SeriesCollection Series { get; }
        public LegendCollection Legends { get; } = new LegendCollection();
        public TitleCollection Titles { get; } = new TitleCollection();
        public PrintingManager Printing { get; }
        /// <summary>
        /// The back image, its alignment, wrap mode and transparent colour, and the border line are
        /// only stored and never painted, whereas the library's chart paints them.
        /// </summary>
        public string BackImage { get; set; } = string.Empty;
        public ChartImageAlignmentStyle BackImageAlignment { get; set; }
        public ChartImageWrapMode BackImageWrapMode { get; set; }
        public Color BackImageTransparentColor { get; set; }
        public Color BorderlineColor { get; set; }
        public ChartDashStyle BorderlineDashStyle { get; set; }
        public bool SuppressExceptions { get; set; }

        // The stand-in lays nothing out and tracks no mouse selection, so it raises none of these.
#pragma warning disable CS0067
        public event EventHandler<ToolTipEventArgs> GetToolTipText;
        public event EventHandler<CursorEventArgs> CursorPositionChanging;
        public event EventHandler<CursorEventArgs> CursorPositionChanged;
        public event EventHandler<CursorEventArgs> SelectionRangeChanging;
        public event EventHandler<CursorEventArgs> SelectionRangeChanged;
        public event EventHandler<ViewEventArgs> AxisViewChanging;
        public event EventHandler<ViewEventArgs> AxisViewChanged;
#pragma warning restore CS0067

        private static readonly Color[] Palette =
        {
            Color.RoyalBlue, Color.OrangeRed, Color.ForestGreen, Color.Goldenrod, Color.MediumPurple,
            Color.Teal, Color.Crimson, Color.SaddleBrown, Color.DeepPink, Color.SlateGray
        };

        /// <summary>Gives each enabled series that has no colour the palette colour of its place in the collection.</summary>
        public void ApplyPaletteColors()
        {
            // The ten colours are this stub's own list rather than one of the library's
            // ChartColorPalette palettes, so series get other colours than with the library's
            // chart.
            for (int i = 0; i < Series.Count; i++)
            {
                if (Series[i].Enabled && Series[i].Color.IsEmpty)
                {
                    Series[i].Color = Palette[i % Palette.Length];
                }
            }
        }

        public void BeginInit() { }

        public void EndInit() { }

        public HitTestResult HitTest(int x, int y)
        {
            return new HitTestResult();
        }

        public void SaveImage(string imageFileName, ChartImageFormat format)
        {
            using (Bitmap image = Render())
            {
                image.Save(imageFileName, ToImageFormat(format));
            }
        }

        public void SaveImage(IO.Stream imageStream, ChartImageFormat format)
        {
            using (Bitmap image = Render())
            {
                image.Save(imageStream, ToImageFormat(format));
            }
        }

        private static ImageFormat ToImageFormat(ChartImageFormat format)
        {
            switch (format)
            {
                case ChartImageFormat.Png: return ImageFormat.Png;
                case ChartImageFormat.Bmp: return ImageFormat.Bmp;
                case ChartImageFormat.Tiff: return ImageFormat.Tiff;
                case ChartImageFormat.Gif: return ImageFormat.Gif;
                case ChartImageFormat.Jpeg: return ImageFormat.Jpeg;
                default: return ImageFormat.Emf;
            }
        }

        internal Bitmap Render()
        {
            Bitmap image = new Bitmap(Math.Max(Width, 1), Math.Max(Height, 1));
            using (Graphics graphics = Graphics.FromImage(image))
            {
                Draw(graphics);
            }
            return image;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics);
        }

        /// <summary>
        /// Titles one per line at the top, then each visible area in its place (areas without a position
        /// share the rest of the height), framed, with its enabled series as lines from the data's range.
        /// </summary>
        private void Draw(Graphics graphics)
        {
            graphics.Clear(BackColor);
            float top = 0;
            // Titles are drawn left-aligned in black, one under the other, and their Docking,
            // Alignment, ForeColor and Position are ignored; legends are never drawn at all. The
            // library honours all of these.
            foreach (Title title in Titles.Where(t => t.Visible && t.Text.Length > 0))
            {
                graphics.DrawString(title.Text, title.Font ?? Font, Brushes.Black, 2, top);
                top += (title.Font ?? Font).GetHeight(graphics);
            }
            ChartArea[] areas = ChartAreas.Where(a => a.Visible).ToArray();
            for (int i = 0; i < areas.Length; i++)
            {
                ElementPosition position = areas[i].Position;
                RectangleF bounds = position.Auto
                    ? new RectangleF(0, top + i * (Height - top) / areas.Length, Width, (Height - top) / areas.Length)
                    : new RectangleF(position.X * Width / 100, position.Y * Height / 100, position.Width * Width / 100, position.Height * Height / 100);
                bounds.Inflate(-4, -4);
                if (bounds.Width > 0 && bounds.Height > 0)
                {
                    DrawArea(graphics, areas[i], bounds, i == 0);
                }
            }
        }

        private void DrawArea(Graphics graphics, ChartArea area, RectangleF bounds, bool firstArea)
        {
            graphics.DrawRectangle(Pens.Gray, bounds.X, bounds.Y, bounds.Width, bounds.Height);
            // Every series is drawn as a plain polyline whatever its ChartType, and no axes,
            // grids, tick marks, labels or markers are drawn, whereas the library draws each chart
            // type in its own way together with the axes.
            Series[] series = Series.Where(s => s.Enabled && (s.ChartArea == area.Name || (firstArea && s.ChartArea.Length == 0))).ToArray();
            DataPoint[] points = series.SelectMany(s => s.Points).Where(p => !p.IsEmpty).ToArray();
            if (points.Length == 0)
            {
                return;
            }
            // All series in the area share one range taken from the data, so an axis's Minimum,
            // Maximum, ScaleView zoom, IsReversed, IsLogarithmic and the secondary axes have no
            // effect on the drawing, unlike in the library.
            double minX = points.Min(p => p.XValue), maxX = points.Max(p => p.XValue);
            double minY = points.Min(p => p.YValues[0]), maxY = points.Max(p => p.YValues[0]);
            foreach (Series s in series)
            {
                PointF[] line = s.Points.Where(p => !p.IsEmpty).Select(p => new PointF(
                    bounds.X + (float)(maxX > minX ? (p.XValue - minX) / (maxX - minX) : 0.5) * bounds.Width,
                    bounds.Bottom - (float)(maxY > minY ? (p.YValues[0] - minY) / (maxY - minY) : 0.5) * bounds.Height)).ToArray();
                using (Pen pen = new Pen(s.Color.IsEmpty ? Color.Blue : s.Color, Math.Max(s.BorderWidth, 1)))
                {
                    if (line.Length > 1)
                    {
                        graphics.DrawLines(pen, line);
                    }
                    else if (line.Length == 1)
                    {
                        graphics.DrawEllipse(pen, line[0].X - 2, line[0].Y - 2, 4, 4);
                    }
                }
            }
        }
    }
}
