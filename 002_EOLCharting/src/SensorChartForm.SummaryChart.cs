/*
 * Builds and fills a summary chart of four stacked chart areas: three plot areas that share a
 * time-based X cursor, and a thin bottom strip that holds a marker series and a legend. Setup lays
 * out the areas, the strip's legend and an empty title. A reset step clears series and zoom. A
 * rebuild step sorts the series groups of primarySeries into the three plot areas by sensor type,
 * adds a custom legend row for each one, fits the third area's Y axes to the tracked extremes, and
 * shows or hides the chart. Setup must run before the rebuild, because the rebuild writes
 * Titles[0] and turns on the legend that setup leaves disabled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO;

public sealed partial class SensorChartForm : Form, IPageGrid
{
    /// <summary>
    /// One-time layout of the four chart areas, which must already exist under the looked-up names.
    /// The three plot areas get the same cursor and grid settings. The fourth area gets no axes or
    /// cursor and carries the legend with eight custom items.
    /// </summary>
    private void ConfigureChartAreas2()
    {
        // Starts with no series, so the areas keep only these settings until
        // RebuildSeriesAndLegends adds series.
        this.SummaryChart.Series.Clear();
        // Only the X cursor is interactive in the plot areas. Users select and zoom along time,
        // and the Y cursor stays off.
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232000)].CursorX.IsUserEnabled = true;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232000)].CursorY.IsUserEnabled = false;
        // With IntervalType Minutes, the cursor and selection snap to 10-minute steps on the
        // DateTime X axis.
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232000)].CursorX.Interval = 10.0;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232000)].CursorX.IntervalType = DateTimeIntervalType.Minutes;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232000)].CursorY.Interval = 0.0;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232000)].CursorX.IsUserSelectionEnabled = true;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232000)].CursorY.IsUserSelectionEnabled = false;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232000)].AxisX.MinorGrid.Enabled = true;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232000)].AxisX.MinorGrid.LineDashStyle = ChartDashStyle.Dash;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232000)].AxisX.MinorGrid.LineColor = Color.LightGray;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232000)].AxisY.MinorGrid.Enabled = true;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232000)].AxisY.MinorGrid.LineDashStyle = ChartDashStyle.Dash;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232000)].AxisY.MinorGrid.LineColor = Color.LightGray;
        // Every area takes the same X and Y label formats from the lookup, so changing that lookup
        // entry changes all four areas together.
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232000)].AxisX.LabelStyle.Format = StringLookup.GetString(1528218020);
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232000)].AxisY.LabelStyle.Format = StringLookup.GetString(1528218028);
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232000)].InnerPlotPosition.Auto = true;
        // The second plot area repeats the first area's cursor, grid and label settings. The
        // alignment lines below then tie it to the first area.
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232031)].CursorX.IsUserEnabled = true;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232031)].CursorY.IsUserEnabled = false;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232031)].CursorX.Interval = 10.0;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232031)].CursorX.IntervalType = DateTimeIntervalType.Minutes;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232031)].CursorY.Interval = 0.0;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232031)].CursorX.IsUserSelectionEnabled = true;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232031)].CursorY.IsUserSelectionEnabled = false;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232031)].AxisX.MinorGrid.Enabled = true;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232031)].AxisX.MinorGrid.LineDashStyle = ChartDashStyle.Dash;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232031)].AxisX.MinorGrid.LineColor = Color.LightGray;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232031)].AxisY.MinorGrid.Enabled = true;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232031)].AxisY.MinorGrid.LineDashStyle = ChartDashStyle.Dash;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232031)].AxisY.MinorGrid.LineColor = Color.LightGray;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232031)].AxisX.LabelStyle.Format = StringLookup.GetString(1528218020);
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232031)].AxisY.LabelStyle.Format = StringLookup.GetString(1528218028);
        // With Vertical orientation and AreaAlignmentStyles.All, this area follows the first
        // area's plot position, axis view and cursor. A zoom or selection made in one stacked area
        // then shows in the others at the same X.
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232031)].AlignmentOrientation = AreaAlignmentOrientations.Vertical;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232031)].AlignmentStyle = AreaAlignmentStyles.All;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232031)].AlignWithChartArea = StringLookup.GetString(1528232000);
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232031)].InnerPlotPosition.Auto = true;
        // The fixed range gives 360/45 = 8 grid steps on the primary Y axis.
        // RebuildSeriesAndLegends sends any series with a Median above 360 to the secondary axis,
        // so those points are not clipped here.
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232031)].AxisY.Maximum = 360.0;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232031)].AxisY.Interval = 45.0;
        // The third plot area gets no fixed Y range here. RebuildSeriesAndLegends sets its AxisY
        // and AxisY2 limits from the data.
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232052)].CursorX.IsUserEnabled = true;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232052)].CursorY.IsUserEnabled = false;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232052)].CursorX.Interval = 10.0;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232052)].CursorX.IntervalType = DateTimeIntervalType.Minutes;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232052)].CursorY.Interval = 0.0;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232052)].CursorX.IsUserSelectionEnabled = true;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232052)].CursorY.IsUserSelectionEnabled = false;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232052)].AxisX.MinorGrid.Enabled = true;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232052)].AxisX.MinorGrid.LineDashStyle = ChartDashStyle.Dash;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232052)].AxisX.MinorGrid.LineColor = Color.LightGray;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232052)].AxisY.MinorGrid.Enabled = true;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232052)].AxisY.MinorGrid.LineDashStyle = ChartDashStyle.Dash;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232052)].AxisY.MinorGrid.LineColor = Color.LightGray;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232052)].AxisX.LabelStyle.Format = StringLookup.GetString(1528218020);
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232052)].AxisY.LabelStyle.Format = StringLookup.GetString(1528218028);
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232052)].AlignmentOrientation = AreaAlignmentOrientations.Vertical;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232052)].AlignmentStyle = AreaAlignmentStyles.All;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232052)].AlignWithChartArea = StringLookup.GetString(1528232000);
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232052)].InnerPlotPosition.Auto = true;
        // The fourth area is a strip with cursors and selection turned off. Its axes are hidden
        // below, so only the marker series and the docked legend show.
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232078)].CursorX.IsUserEnabled = false;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232078)].CursorY.IsUserEnabled = false;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232078)].CursorX.Interval = 10.0;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232078)].CursorX.IntervalType = DateTimeIntervalType.Minutes;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232078)].CursorY.Interval = 0.0;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232078)].CursorX.IsUserSelectionEnabled = false;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232078)].CursorY.IsUserSelectionEnabled = false;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232078)].AxisX.Enabled = AxisEnabled.False;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232078)].AxisX2.Enabled = AxisEnabled.False;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232078)].AxisY.Enabled = AxisEnabled.False;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232078)].AxisY2.Enabled = AxisEnabled.False;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232078)].AxisX.LabelStyle.Format = StringLookup.GetString(1528218020);
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232078)].AxisY.LabelStyle.Format = StringLookup.GetString(1528218028);
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232078)].AlignmentOrientation = AreaAlignmentOrientations.Vertical;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232078)].AlignmentStyle = AreaAlignmentStyles.All;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232078)].AlignWithChartArea = StringLookup.GetString(1528232000);
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232078)].InnerPlotPosition.Auto = true;
        // The strip starts with no border. ResetChartAreas later gives all four areas, this one
        // included, a Solid border.
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232078)].BorderWidth = 0;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232078)].BorderDashStyle = ChartDashStyle.NotSet;
        // Positions are percentages of the chart. The Y values stack the areas without overlap:
        // 4+34=38, 38+29=67 and 67+28=95, with the 3% strip starting at 97 and ending at 100. The 4% above the first
        // area leaves room for the title.
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232000)].Position.Height = 34f;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232000)].Position.Width = 100f;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232000)].Position.X = 0f;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232000)].Position.Y = 4f;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232031)].Position.Height = 29f;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232031)].Position.Width = 100f;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232031)].Position.X = 0f;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232031)].Position.Y = 38f;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232052)].Position.Height = 28f;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232052)].Position.Width = 100f;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232052)].Position.X = 0f;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232052)].Position.Y = 67f;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232078)].Position.Height = 3f;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232078)].Position.Width = 100f;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232078)].Position.X = 0f;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232078)].Position.Y = 97f;
        // Setup fills only this legend. The three per-area legends used by RebuildSeriesAndLegends
        // are cleared and filled there.
        Legend legend = this.SummaryChart.Legends[StringLookup.GetString(1528232106)];
        legend.Alignment = StringAlignment.Center;
        legend.DockedToChartArea = StringLookup.GetString(1528232078);
        legend.Docking = Docking.Top;
        // The legend is docked at the top of the strip area but drawn outside it.
        legend.IsDockedInsideChartArea = false;
        // Builds exactly eight custom items, each holding one cell. The order of the cases below
        // is the order in which the items appear in the legend.
        int num = 0;
        while (num < 8)
        {
            LegendItem legendItem = new LegendItem();
            LegendCell legendCell = new LegendCell();
            switch (num)
            {
                // Items 0 and 1 are text cells built the same way, except that item 0 has a top
                // margin of 15 and item 1 a bottom margin of 15.
                case 0:
                    legendCell.Text = UiText.cwt + StringLookup.GetString(1528218055);
                    legendCell.Font = new Font(FontFamily.GenericSansSerif, 9.5f);
                    legendCell.Margins = new Margins(0, 0, 15, 0);
                    legendItem.Cells.Add(legendCell);
                    break;
                case 1:
                    legendCell.Text = UiText.cwt + StringLookup.GetString(1528218055);
                    legendCell.Font = new Font(FontFamily.GenericSansSerif, 9.5f);
                    legendCell.Margins = new Margins(0, 0, 0, 15);
                    legendItem.Cells.Add(legendCell);
                    break;
                // Items 2, 4 and 6 are symbol cells drawn in the form's three legend colors. Each
                // one is followed by the text cell for that color in items 3, 5 and 7.
                case 2:
                    legendItem.Color = this.firstLegendColor;
                    legendCell.CellType = LegendCellType.SeriesSymbol;
                    legendCell.Margins = new Margins(10, 0, 0, 0);
                    legendItem.Cells.Add(legendCell);
                    break;
                case 3:
                    legendCell.Text = UiText.cyh;
                    legendCell.Font = new Font(FontFamily.GenericSansSerif, 9.5f);
                    legendItem.Cells.Add(legendCell);
                    break;
                case 4:
                    legendItem.Color = this.legendColorTwo;
                    legendCell.CellType = LegendCellType.SeriesSymbol;
                    legendCell.Margins = new Margins(10, 0, 0, 0);
                    legendItem.Cells.Add(legendCell);
                    break;
                case 5:
                    legendCell.Text = UiText.cyi;
                    legendCell.Font = new Font(FontFamily.GenericSansSerif, 9.5f);
                    legendItem.Cells.Add(legendCell);
                    break;
                case 6:
                    legendItem.Color = this.legendColorThree;
                    legendCell.CellType = LegendCellType.SeriesSymbol;
                    // Unlike the symbol cells in items 2 and 4, this one has no left margin.
                    legendCell.Margins = new Margins(0, 0, 0, 0);
                    legendItem.Cells.Add(legendCell);
                    break;
                case 7:
                    legendCell.Text = UiText.cyj;
                    legendCell.Font = new Font(FontFamily.GenericSansSerif, 9.5f);
                    legendItem.Cells.Add(legendCell);
                    break;
            }
            legend.CustomItems.Add(legendItem);
            num++;
        }
        // The legend stays hidden until RebuildSeriesAndLegends turns it on after it has added
        // series.
        legend.Enabled = false;
        // Adds the single title that RebuildSeriesAndLegends reaches as Titles[0]. Calling the
        // rebuild before this line would fail on that index.
        this.SummaryChart.Titles.Add(new Title());
    }

    /// <summary>
    /// Returns the chart to a blank, unzoomed state before a rebuild. It draws all area borders
    /// solid, removes every series and undoes zoom on the three plot areas.
    /// </summary>
    private void ResetChartAreas()
    {
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232000)].BorderDashStyle = ChartDashStyle.Solid;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232031)].BorderDashStyle = ChartDashStyle.Solid;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232052)].BorderDashStyle = ChartDashStyle.Solid;
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232078)].BorderDashStyle = ChartDashStyle.Solid;
        // With SuppressExceptions on, the chart control skips some drawing errors instead of
        // throwing them, for example when it paints with no series.
        this.SummaryChart.SuppressExceptions = true;
        this.SummaryChart.Series.Clear();
        // ZoomReset(int.MaxValue) pops every saved zoom level at once, not just the last one. The
        // strip area is not reset, because its cursor and selection are turned off.
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232000)].AxisX.ScaleView.ZoomReset(int.MaxValue);
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232000)].AxisY.ScaleView.ZoomReset(int.MaxValue);
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232031)].AxisX.ScaleView.ZoomReset(int.MaxValue);
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232031)].AxisY.ScaleView.ZoomReset(int.MaxValue);
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232052)].AxisX.ScaleView.ZoomReset(int.MaxValue);
        this.SummaryChart.ChartAreas[StringLookup.GetString(1528232052)].AxisY.ScaleView.ZoomReset(int.MaxValue);
    }

    /// <summary>
    /// Refills the chart from primarySeries.SeriesGroups. Each Value-type group's MirrorSeries goes
    /// to one of the three plot areas according to its sensor type, with a three-cell custom item
    /// in that area's legend. The method then adds the bottom marker series, sets the third area's
    /// Y limits and decides whether the chart is visible.
    /// </summary>
    private void RebuildSeriesAndLegends()
    {
        this.SummaryChart.Series.Clear();
        // Depends on ConfigureChartAreas2 having added Titles[0].
        this.SummaryChart.Titles[0].Text = this.BuildTitle();
        // One counter per area legend: index for the first area, num for the second and num2 for
        // the third. Each counter numbers the cell names within its own legend.
        int index = 0;
        int num = 0;
        int num2 = 0;
        // num3 and num4 track the lowest Spread and highest Median of third-area series on the
        // secondary axis. num5 and num6 do the same for series on the primary axis. The sentinel
        // values mark "no series seen".
        double num3 = double.MaxValue;
        double num4 = double.MinValue;
        double num5 = double.MaxValue;
        double num6 = double.MinValue;
        // Clears the three per-area legends so that repeated rebuilds do not pile up duplicate
        // rows.
        this.SummaryChart.Legends[StringLookup.GetString(1528232131)].CustomItems.Clear();
        this.SummaryChart.Legends[StringLookup.GetString(1528232155)].CustomItems.Clear();
        this.SummaryChart.Legends[StringLookup.GetString(1528232173)].CustomItems.Clear();
        // Each group is tested against three mutually exclusive branches. A group whose data type
        // is not DataType.Value matches none of them and is left off the chart.
        foreach (SeriesCopy current in this.primarySeries.SeriesGroups)
        {
            // The casts of SourceSeries.Tag to DatosEnColumna throw if Tag holds another type, and
            // so can the later series lookups. The catch below then ends work on that group, and
            // the loop goes on with the next one.
            try
            {
                // InternalHumidity values go to the first area and its legend.
                if (((EOLManagerLibrary.DatosEnColumna)current.SourceSeries.Tag).TipoSensor == EOLManagerLibrary.DatosEnColumna.SensorType.InternalHumidity && ((EOLManagerLibrary.DatosEnColumna)current.SourceSeries.Tag).TipoDato == EOLManagerLibrary.DatosEnColumna.DataType.Value)
                {
                    // A Median above 100 or a negative Spread sends this series to the first
                    // area's secondary Y axis. A group with Median 120, for example, is plotted
                    // against AxisY2.
                    if (current.Median > 100.0 || current.Spread < 0.0)
                    {
                        current.MirrorSeries.YAxisType = AxisType.Secondary;
                    }
                    current.MirrorSeries.Enabled = true;
                    current.MirrorSeries.ChartArea = StringLookup.GetString(1528232000);
                    current.MirrorSeries.IsVisibleInLegend = false;
                    // The series must be in the chart before the lookup by name below reads its
                    // Color. Otherwise SummaryChart.Series[name] would not find it.
                    this.SummaryChart.Series.Add(current.MirrorSeries);
                    LegendCell legendCell = new LegendCell();
                    LegendCell legendCell2 = new LegendCell();
                    LegendCell legendCell3 = new LegendCell();
                    // Each legend row has three cells: an image file from the executable's folder,
                    // a second image drawn over the series color, and the series name. Red is the
                    // transparent color in both images.
                    legendCell.CellType = LegendCellType.Image;
                    legendCell.ImageTransparentColor = Color.Red;
                    // The cell name is built from a prefix, the per-legend counter and a suffix,
                    // so names are unique within one legend. For example, with index 2 all three
                    // cells carry 2.
                    legendCell.Name = StringLookup.GetString(1528232192) + index + StringLookup.GetString(1528218583);
                    legendCell.Image = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), StringLookup.GetString(1528232207));
                    legendCell2.CellType = LegendCellType.Image;
                    legendCell2.Name = StringLookup.GetString(1528232192) + index + StringLookup.GetString(1528232225);
                    // The back color shows through the transparent red parts of the second image,
                    // so it takes on the series color.
                    legendCell2.BackColor = this.SummaryChart.Series[current.MirrorSeries.Name].Color;
                    legendCell2.ImageTransparentColor = Color.Red;
                    legendCell2.Image = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), StringLookup.GetString(1528232233));
                    legendCell3.Alignment = ContentAlignment.MiddleLeft;
                    legendCell3.Name = StringLookup.GetString(1528232192) + index + StringLookup.GetString(1528217649);
                    legendCell3.Text = current.MirrorSeries.Name;
                    LegendItem legendItem = new LegendItem();
                    legendItem.BorderColor = Color.White;
                    legendItem.BorderWidth = 2;
                    legendItem.Cells.Add(legendCell);
                    legendItem.Cells.Add(legendCell2);
                    legendItem.Cells.Add(legendCell3);
                    legendItem.Color = Color.FromArgb(65, 140, 240);
                    legendItem.Name = current.MirrorSeries.Name;
                    // Tag and SeriesName link the legend row back to its MirrorSeries, so other
                    // code can reach the series from a legend item.
                    legendItem.Tag = current.MirrorSeries;
                    legendItem.SeriesName = current.MirrorSeries.Name;
                    this.SummaryChart.Legends[StringLookup.GetString(1528232131)].CustomItems.Add(legendItem);
                    // continue skips the later branches. The counter only advances when a row is
                    // actually added.
                    index++;
                    continue;
                }
                // FrontWindDirection values go to the second area, whose primary Y axis is fixed
                // at 0 to 360.
                if (((EOLManagerLibrary.DatosEnColumna)current.SourceSeries.Tag).TipoSensor == EOLManagerLibrary.DatosEnColumna.SensorType.FrontWindDirection && ((EOLManagerLibrary.DatosEnColumna)current.SourceSeries.Tag).TipoDato == EOLManagerLibrary.DatosEnColumna.DataType.Value)
                {
                    // The threshold of 360 matches the second area's AxisY.Maximum, so only series
                    // that would exceed that range, or that have a negative Spread, move to
                    // AxisY2.
                    if (current.Median > 360.0 || current.Spread < 0.0)
                    {
                        current.MirrorSeries.YAxisType = AxisType.Secondary;
                    }
                    current.MirrorSeries.Enabled = true;
                    current.MirrorSeries.ChartArea = StringLookup.GetString(1528232031);
                    current.MirrorSeries.IsVisibleInLegend = false;
                    this.SummaryChart.Series.Add(current.MirrorSeries);
                    LegendCell legendCell4 = new LegendCell();
                    LegendCell legendCell5 = new LegendCell();
                    LegendCell legendCell6 = new LegendCell();
                    legendCell4.CellType = LegendCellType.Image;
                    legendCell4.ImageTransparentColor = Color.Red;
                    legendCell4.Name = StringLookup.GetString(1528232192) + num + StringLookup.GetString(1528218583);
                    legendCell4.Image = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), StringLookup.GetString(1528232207));
                    legendCell5.CellType = LegendCellType.Image;
                    legendCell5.Name = StringLookup.GetString(1528232192) + num + StringLookup.GetString(1528232225);
                    legendCell5.BackColor = this.SummaryChart.Series[current.MirrorSeries.Name].Color;
                    legendCell5.ImageTransparentColor = Color.Red;
                    legendCell5.Image = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), StringLookup.GetString(1528232233));
                    legendCell6.Alignment = ContentAlignment.MiddleLeft;
                    legendCell6.Name = StringLookup.GetString(1528232192) + num + StringLookup.GetString(1528217649);
                    legendCell6.Text = current.MirrorSeries.Name;
                    LegendItem legendItem2 = new LegendItem();
                    legendItem2.BorderColor = Color.White;
                    legendItem2.BorderWidth = 2;
                    legendItem2.Cells.Add(legendCell4);
                    legendItem2.Cells.Add(legendCell5);
                    legendItem2.Cells.Add(legendCell6);
                    legendItem2.Color = Color.FromArgb(65, 140, 240);
                    legendItem2.Name = current.MirrorSeries.Name;
                    legendItem2.Tag = current.MirrorSeries;
                    legendItem2.SeriesName = current.MirrorSeries.Name;
                    this.SummaryChart.Legends[StringLookup.GetString(1528232155)].CustomItems.Add(legendItem2);
                    num++;
                    continue;
                }
                // Any other sensor type with DataType.Value goes to the third area. That is the
                // only area whose Y limits are computed from the data.
                if (((EOLManagerLibrary.DatosEnColumna)current.SourceSeries.Tag).TipoSensor != EOLManagerLibrary.DatosEnColumna.SensorType.FrontWindDirection && ((EOLManagerLibrary.DatosEnColumna)current.SourceSeries.Tag).TipoSensor != EOLManagerLibrary.DatosEnColumna.SensorType.InternalHumidity && ((EOLManagerLibrary.DatosEnColumna)current.SourceSeries.Tag).TipoDato == EOLManagerLibrary.DatosEnColumna.DataType.Value)
                {
                    // Median is taken as the series' upper value and Spread as its lower value.
                    // Exceeding ±120 sends the series to AxisY2. For example, Median 150 goes to
                    // the secondary axis and raises num4 to at least 150.
                    if (current.Median > 120.0 || current.Spread < -120.0)
                    {
                        current.MirrorSeries.YAxisType = AxisType.Secondary;
                        if (current.Median > num4)
                        {
                            num4 = current.Median;
                        }
                        if (current.Spread < num3)
                        {
                            num3 = current.Spread;
                        }
                    }
                    else
                    {
                        // A series that stays on the primary axis updates num6 and num5 instead.
                        // These later set AxisY's maximum and minimum.
                        if (current.Median > num6)
                        {
                            num6 = current.Median;
                        }
                        if (current.Spread < num5)
                        {
                            num5 = current.Spread;
                        }
                    }
                    current.MirrorSeries.Enabled = true;
                    current.MirrorSeries.ChartArea = StringLookup.GetString(1528232052);
                    current.MirrorSeries.IsVisibleInLegend = false;
                    this.SummaryChart.Series.Add(current.MirrorSeries);
                    LegendCell legendCell7 = new LegendCell();
                    LegendCell legendCell8 = new LegendCell();
                    LegendCell legendCell9 = new LegendCell();
                    legendCell7.CellType = LegendCellType.Image;
                    legendCell7.ImageTransparentColor = Color.Red;
                    legendCell7.Name = StringLookup.GetString(1528232192) + num2 + StringLookup.GetString(1528218583);
                    legendCell7.Image = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), StringLookup.GetString(1528232207));
                    legendCell8.CellType = LegendCellType.Image;
                    legendCell8.Name = StringLookup.GetString(1528232192) + num2 + StringLookup.GetString(1528232225);
                    legendCell8.BackColor = this.SummaryChart.Series[current.MirrorSeries.Name].Color;
                    legendCell8.ImageTransparentColor = Color.Red;
                    legendCell8.Image = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), StringLookup.GetString(1528232233));
                    legendCell9.Alignment = ContentAlignment.MiddleLeft;
                    legendCell9.Name = StringLookup.GetString(1528232192) + num2 + StringLookup.GetString(1528217649);
                    legendCell9.Text = current.MirrorSeries.Name;
                    LegendItem legendItem3 = new LegendItem();
                    legendItem3.BorderColor = Color.White;
                    legendItem3.BorderWidth = 2;
                    legendItem3.Cells.Add(legendCell7);
                    legendItem3.Cells.Add(legendCell8);
                    legendItem3.Cells.Add(legendCell9);
                    legendItem3.Color = Color.FromArgb(65, 140, 240);
                    legendItem3.Name = current.MirrorSeries.Name;
                    legendItem3.Tag = current.MirrorSeries;
                    legendItem3.SeriesName = current.MirrorSeries.Name;
                    // The row goes to the third area's legend, numbered by num2.
                    this.SummaryChart.Legends[StringLookup.GetString(1528232173)].CustomItems.Add(legendItem3);
                    num2++;
                }
            }
            catch (Exception)
            {
            }
        }
        // The bottom marker series is drawn as a lime-green area chart with a DateTime X axis in
        // the strip area, under the strip's legend. Its name is reset on each rebuild. Because of
        // the last assignment before it is added, it ends up with IsVisibleInLegend false.
        this.primarySeries.MarkerSeriesBottom.IsVisibleInLegend = true;
        this.primarySeries.MarkerSeriesBottom.ChartArea = StringLookup.GetString(1528232078);
        this.primarySeries.MarkerSeriesBottom.Name = StringLookup.GetString(1528232263);
        this.primarySeries.MarkerSeriesBottom.Legend = StringLookup.GetString(1528232106);
        this.primarySeries.MarkerSeriesBottom.ChartType = SeriesChartType.Area;
        this.primarySeries.MarkerSeriesBottom.XValueType = ChartValueType.DateTime;
        this.primarySeries.MarkerSeriesBottom.Color = Color.LimeGreen;
        this.primarySeries.MarkerSeriesBottom.IsVisibleInLegend = false;
        this.SummaryChart.Series.Add(this.primarySeries.MarkerSeriesBottom);
        // Limits are only set when at least one third-area series stayed on the primary axis. For
        // example, num6 = 47.3 and num5 = 12.7 give a Maximum of 48 and a Minimum of 12.
        if (num6 != double.MinValue && num5 != double.MaxValue)
        {
            this.SummaryChart.ChartAreas[StringLookup.GetString(1528232052)].AxisY.Maximum = this.RoundUpToStep(num6);
            this.SummaryChart.ChartAreas[StringLookup.GetString(1528232052)].AxisY.Minimum = this.RoundDownToStep(num5);
        }
        // The secondary-axis limits are set in the same way, from the series that crossed the ±120
        // thresholds.
        if (num4 != double.MinValue && num3 != double.MaxValue)
        {
            this.SummaryChart.ChartAreas[StringLookup.GetString(1528232052)].AxisY2.Maximum = this.RoundUpToStep(num4);
            this.SummaryChart.ChartAreas[StringLookup.GetString(1528232052)].AxisY2.Minimum = this.RoundDownToStep(num3);
        }
        // Puts the form's mouse cursor back to the default arrow once the rebuild is done.
        this.Cursor = Cursors.Default;
        // The first group's CopiedSeries decides the outcome. If it has points, values are
        // averaged across its full X span, from the first point to the last, and the chart is
        // shown. With no groups or no points, the chart is hidden.
        if (this.primarySeries.SeriesGroups.Count > 0 && this.primarySeries.SeriesGroups[0].CopiedSeries.Points.Count > 0)
        {
            this.primarySeries.AverageValuesInRange(this.primarySeries.SeriesGroups[0].CopiedSeries.Points[0].XValue, this.primarySeries.SeriesGroups[0].CopiedSeries.Points[this.primarySeries.SeriesGroups[0].CopiedSeries.Points.Count - 1].XValue);
            this.SummaryChart.Visible = true;
        }
        else
        {
            this.SummaryChart.Visible = false;
        }
        // Re-enables the strip legend that ConfigureChartAreas2 left disabled.
        this.SummaryChart.Legends[StringLookup.GetString(1528232106)].Enabled = true;
    }

    /// <summary>
    /// Returns an axis maximum strictly above a. Ceiling is used when a has a fractional part. A
    /// whole number is raised by 2. For example, 47.3 gives 48, while 48 gives 50 and -3 gives -1.
    /// Convert.ToDecimal throws OverflowException for NaN or for values outside the decimal range.
    /// </summary>
    private double RoundUpToStep(double a)
    {
        double num = Convert.ToDouble(decimal.Ceiling(Convert.ToDecimal(a)));
        // The loop runs at most once, because the ceiling is never below a. It only runs when a
        // was already a whole number.
        while (a >= num)
        {
            num += 2.0;
        }
        return num;
    }

    /// <summary>
    /// Mirror of RoundUpToStep: returns a minimum strictly below a. For example, 12.7 gives 12,
    /// while -5 gives -7 and 0 gives -2.
    /// </summary>
    private double RoundDownToStep(double a)
    {
        double num = Convert.ToDouble(decimal.Floor(Convert.ToDecimal(a)));
        while (a <= num)
        {
            num -= 2.0;
        }
        return num;
    }

    public void Unused()
    {
    }
}
