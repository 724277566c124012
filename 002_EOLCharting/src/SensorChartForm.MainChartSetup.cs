/*
 * Builds and refreshes a multi-area sensor chart with two matching data grids. InitializeChart
 * creates the "Estadisticas" and "Temperaturas" areas, their custom legends, the "stats" and
 * "data" legends and Titles[0], and sizes the surrounding layouts; ApplyChartLayout later stacks
 * all three areas and reveals "Temperaturas". RefreshChart clears the chart and re-adds, for each
 * series group, the series picked by the mode radios, first for the primary set and then, when
 * present, for the secondary set, with each set's filtered series drawn in its own strip area.
 * PopulatePrimaryGrid and PopulateSecondaryGrid list the groups with swatches from
 * CreateColorSwatch and tick wind-speed channels; RefreshChart calls each one only while
 * isTitleVisible or isAxisLabeled is still false. InitializeChart must run before the other
 * methods, since they look up the areas, legends and title it creates, and every method expects a
 * "Rosa de los vientos" area to already be in the chart.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using EOLManagerLibrary;

public sealed partial class SensorChartForm : Form, IPageGrid
{
    #region Metodos

    /// <summary>
    /// Runs once to build the chart's fixed structure, and leaves "Temperaturas", its legend and
    /// dir_legend hidden until later calls turn them on. It also sets isTitleVisible to false, so
    /// the next primary refresh rebuilds the primary grid.
    /// </summary>
    void InitializeChart()
    {
        // Starts from an empty series collection; RefreshChart adds the real series later.
        mainChart.Series.Clear();

        // Only the X cursor and X range selection are enabled, so users can pick a span along the
        // time axis but never select a vertical range.
        mainChart.ChartAreas[0].CursorX.IsUserEnabled = true;
        mainChart.ChartAreas[0].CursorY.IsUserEnabled = false;
        // With a DateTime X axis, an interval of 10 and type Minutes make the cursor snap in
        // 10-minute steps.
        mainChart.ChartAreas[0].CursorX.Interval = 10;
        mainChart.ChartAreas[0].CursorX.IntervalType = DateTimeIntervalType.Minutes;
        mainChart.ChartAreas[0].CursorY.Interval = 0.0;
        mainChart.ChartAreas[0].CursorX.IsUserSelectionEnabled = true;
        mainChart.ChartAreas[0].CursorY.IsUserSelectionEnabled = false;
        mainChart.ChartAreas[0].AxisX.MinorGrid.Enabled = true;
        mainChart.ChartAreas[0].AxisX.MinorGrid.LineDashStyle = ChartDashStyle.Dash;
        mainChart.ChartAreas[0].AxisX.MinorGrid.LineColor = Color.LightGray;
        mainChart.ChartAreas[0].AxisY.MinorGrid.Enabled = true;
        mainChart.ChartAreas[0].AxisY.MinorGrid.LineDashStyle = ChartDashStyle.Dash;
        mainChart.ChartAreas[0].AxisY.MinorGrid.LineColor = Color.LightGray;
        // X labels show only the time of day (for example 14:05:30), while Y labels use the
        // standard fixed-point "F" format.
        mainChart.ChartAreas[0].AxisX.LabelStyle.Format = "HH:mm:ss";
        mainChart.ChartAreas[0].AxisY.LabelStyle.Format = "F";

        // The default legend is styled but disabled, so only the legends created below are ever
        // shown.
        mainChart.Legends[0].HeaderSeparator = LegendSeparatorStyle.ThickGradientLine;
        mainChart.Legends[0].BorderColor = System.Drawing.Color.Gray;
        mainChart.Legends[0].BorderWidth = 1;
        mainChart.Legends[0].BorderDashStyle = ChartDashStyle.Solid;
        mainChart.Legends[0].IsDockedInsideChartArea = false;
        mainChart.Legends[0].Enabled = false;

        // "Estadisticas" is a strip area with both axes hidden; RefreshChart places the primary
        // filtered series here as a green area band.
        ChartArea statistics_chart = new ChartArea("Estadisticas");
        mainChart.ChartAreas.Add(statistics_chart);

        mainChart.ChartAreas["Estadisticas"].AxisY.Enabled = AxisEnabled.False;
        mainChart.ChartAreas["Estadisticas"].AxisX.Enabled = AxisEnabled.False;

        // Positions are percentages of the chart. The main area covers X 0 to 80 and Y 5 to 94,
        // leaving the right 20 percent for the "data" legend and the bottom strip for
        // "Estadisticas" at Y 96.2.
        mainChart.ChartAreas["Rosa de los vientos"].Position.Height = 89f;
        mainChart.ChartAreas["Rosa de los vientos"].Position.Width = 80f;
        mainChart.ChartAreas["Rosa de los vientos"].Position.X = 0f;
        mainChart.ChartAreas["Rosa de los vientos"].Position.Y = 5f;
        mainChart.ChartAreas["Estadisticas"].Position.Height = 4f;
        mainChart.ChartAreas["Estadisticas"].Position.Width = 80f;
        mainChart.ChartAreas["Estadisticas"].Position.X = 0f;
        mainChart.ChartAreas["Estadisticas"].Position.Y = 96.2f;

        // dir_legend is docked above "Estadisticas" and outside it, and starts disabled;
        // RefreshChart enables it when primary data is drawn.
        Legend dir_legend = new Legend("dir_legend");
        mainChart.Legends.Add(dir_legend);
        dir_legend.Alignment = StringAlignment.Center;
        dir_legend.DockedToChartArea = "Estadisticas";
        dir_legend.Docking = Docking.Top;
        dir_legend.IsDockedInsideChartArea = false;


        // Fills the legend with eight single-cell custom items: two caption texts, then three
        // pairs of a colored symbol followed by a label (maximum, minimum, average). The symbols
        // take firstLegendColor, legendColorTwo and legendColorThree in that order.
        for(int i = 0; i<8; i++)
        {
            LegendItem leyenda_asterisco = new LegendItem();
            LegendCell leyenda_celda = new LegendCell();
            switch (i)
            {
                // Items 0 and 1 both show UiText.LegendCaption and differ only in their margins.
                case 0: leyenda_celda.Text = UiText.LegendCaption;
                    leyenda_celda.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 9.5f);
                    leyenda_celda.Margins = new Margins(0, 0, 15, 0);
                    leyenda_asterisco.Cells.Add(leyenda_celda);
                    break;
                case 1: leyenda_celda.Text = UiText.LegendCaption;
                    leyenda_celda.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 9.5f);
                    leyenda_celda.Margins = new Margins(0, 0, 0, 15);
                    leyenda_asterisco.Cells.Add(leyenda_celda);
                    break;
                // For a SeriesSymbol cell the symbol is painted with the item's Color, so the
                // color goes on the LegendItem, not on the cell.
                case 2: leyenda_asterisco.Color = firstLegendColor;
                    leyenda_celda.CellType = LegendCellType.SeriesSymbol;
                    leyenda_celda.Margins = new Margins(10, 0, 0, 0);
                    leyenda_asterisco.Cells.Add(leyenda_celda);
                    break;
                case 3: leyenda_celda.Text = UiText.Maximum; 
                    leyenda_celda.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 9.5f);
                    leyenda_asterisco.Cells.Add(leyenda_celda);
                    break;
                case 4: leyenda_asterisco.Color = legendColorTwo;
                    leyenda_celda.CellType = LegendCellType.SeriesSymbol;
                    leyenda_celda.Margins = new Margins(10, 0,0, 0);
                    leyenda_asterisco.Cells.Add(leyenda_celda);
                    break;
                case 5: leyenda_celda.Text = UiText.Minimum;
                    leyenda_celda.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 9.5f);
                    leyenda_asterisco.Cells.Add(leyenda_celda);
                    break;
                case 6: leyenda_asterisco.Color = legendColorThree;
                    leyenda_celda.CellType = LegendCellType.SeriesSymbol;
                    leyenda_celda.Margins = new Margins(0, 0, 0, 0);
                    leyenda_asterisco.Cells.Add(leyenda_celda);
                    break;
                case 7: leyenda_celda.Text = UiText.Average;
                    leyenda_celda.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 9.5f);
                    leyenda_asterisco.Cells.Add(leyenda_celda);
                    break;
            }
            // Each item is added once per index, so the legend always holds exactly eight custom
            // items in index order.
            dir_legend.CustomItems.Add(leyenda_asterisco);
        }

        // "Temperaturas" is built the same way as "Estadisticas" and is later used as the strip
        // for the secondary set's filtered series. It stays hidden until ApplyChartLayout.
        ChartArea temperaturas_chart = new ChartArea("Temperaturas");
        mainChart.ChartAreas.Add(temperaturas_chart);

        mainChart.ChartAreas["Temperaturas"].AxisY.Enabled = AxisEnabled.False;
        mainChart.ChartAreas["Temperaturas"].AxisX.Enabled = AxisEnabled.False;

        // temp_legend carries the same eight-item layout as dir_legend, docked above
        // "Temperaturas".
        Legend temp_legend = new Legend("temp_legend");
        mainChart.Legends.Add(temp_legend);
        temp_legend.Alignment = StringAlignment.Center;
        temp_legend.DockedToChartArea = "Temperaturas";
        temp_legend.Docking = Docking.Top;
        temp_legend.IsDockedInsideChartArea = false;

        // Same loop as for dir_legend, so both strip legends show identical captions, symbols and
        // colors.
        for(int i = 0; i<8; i++)
        {
            LegendItem leyenda_asterisco = new LegendItem();
            LegendCell leyenda_celda = new LegendCell();
            switch (i)
            {
                case 0: leyenda_celda.Text = UiText.LegendCaption;
                    leyenda_celda.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 9.5f);
                    leyenda_celda.Margins = new Margins(0, 0, 15, 0);
                    leyenda_asterisco.Cells.Add(leyenda_celda);
                    break;
                case 1: leyenda_celda.Text = UiText.LegendCaption;
                    leyenda_celda.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 9.5f);
                    leyenda_celda.Margins = new Margins(0, 0, 0, 15);
                    leyenda_asterisco.Cells.Add(leyenda_celda);
                    break;
                case 2: leyenda_asterisco.Color = firstLegendColor;
                    leyenda_celda.CellType = LegendCellType.SeriesSymbol;
                    leyenda_celda.Margins = new Margins(10, 0, 0, 0);
                    leyenda_asterisco.Cells.Add(leyenda_celda);
                    break;
                case 3: leyenda_celda.Text = UiText.Maximum; 
                    leyenda_celda.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 9.5f);
                    leyenda_asterisco.Cells.Add(leyenda_celda);
                    break;
                case 4: leyenda_asterisco.Color = legendColorTwo;
                    leyenda_celda.CellType = LegendCellType.SeriesSymbol;
                    leyenda_celda.Margins = new Margins(10, 0,0, 0);
                    leyenda_asterisco.Cells.Add(leyenda_celda);
                    break;
                case 5: leyenda_celda.Text = UiText.Minimum;
                    leyenda_celda.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 9.5f); 
                    leyenda_asterisco.Cells.Add(leyenda_celda);
                    break;
                case 6: leyenda_asterisco.Color = legendColorThree;
                    leyenda_celda.CellType = LegendCellType.SeriesSymbol;
                    leyenda_celda.Margins = new Margins(0, 0, 0, 0);
                    leyenda_asterisco.Cells.Add(leyenda_celda);
                    break;
                case 7: leyenda_celda.Text = UiText.Average;
                    leyenda_celda.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 9.5f);
                    leyenda_asterisco.Cells.Add(leyenda_celda);
                    break;
            }
            temp_legend.CustomItems.Add(leyenda_asterisco);
        }



        // The "stats" legend gets the same border style as the default legend but keeps automatic
        // positioning.
        Legend lgStats = new Legend("stats");
        mainChart.Legends.Add(lgStats);

        mainChart.Legends["stats"].HeaderSeparator = LegendSeparatorStyle.ThickGradientLine;
        mainChart.Legends["stats"].BorderColor = System.Drawing.Color.Gray;
        mainChart.Legends["stats"].BorderWidth = 1;
        mainChart.Legends["stats"].BorderDashStyle = ChartDashStyle.Solid;
        mainChart.Legends["stats"].IsDockedInsideChartArea = false;

        Legend dataLegend = new Legend("data");
        mainChart.Legends.Add(dataLegend);

        mainChart.Legends["data"].HeaderSeparator = LegendSeparatorStyle.ThickGradientLine;
        mainChart.Legends["data"].BorderColor = System.Drawing.Color.Gray;
        mainChart.Legends["data"].BorderWidth = 1;
        mainChart.Legends["data"].BorderDashStyle = ChartDashStyle.Solid;
        mainChart.Legends["data"].IsDockedInsideChartArea = false;
        // Turning off automatic positioning makes the following percentages apply: X 81 places
        // "data" just right of the 80-percent-wide areas, in a 16 by 10 percent box starting at Y
        // 70.
        mainChart.Legends["data"].Position.Auto = false;
        mainChart.Legends["data"].Position.X = 81f;
        mainChart.Legends["data"].Position.Y = 70f;
        mainChart.Legends["data"].Position.Width = 16f;
        mainChart.Legends["data"].Position.Height = 10f;

        // Zoom reset starts disabled because nothing is zoomed yet.
        PrimaryZoomResetButton.Enabled = false;
        dir_legend.Enabled = false;
        mainChart.ChartAreas["Temperaturas"].Visible = false;

        // Adds an empty title at index 0; RefreshChart writes Titles[0].Text, so it depends on
        // this title existing.
        mainChart.Titles.Add(new System.Windows.Forms.DataVisualization.Charting.Title());
        // The docking handler is called directly with null sender and arguments to apply the
        // initial toolbar placement.
        DockPrimaryToolsTop(null, null);

        // Fixes column 2 of chartLayout at 40 pixels wide and row 1 of bottomLayout2 at 95 pixels
        // tall, so these do not resize with the form.
        chartLayout.ColumnStyles[2].SizeType = SizeType.Absolute;
        chartLayout.ColumnStyles[2].Width = 40;

        bottomContainer.TopToolStripPanelVisible = false;
        bottomContainer.LeftToolStripPanelVisible = true;

        bottomLayout2.RowStyles[1].SizeType = SizeType.Absolute;
        bottomLayout2.RowStyles[1].Height = 95;

        bottomToolStripContainer.TopToolStripPanelVisible = false;
        bottomToolStripContainer.LeftToolStripPanelVisible = true;

        // A false value here makes the next RefreshChart that shows primary data call
        // PopulatePrimaryGrid.
        isTitleVisible = false;

        // Both the angle display and the track bar start at primaryAngles[0], so that array must
        // hold at least one element before this runs.
        PrimaryAngleDisplay.Text = primaryAngles[0].ToString();
        PrimaryLinkedAngleTrack.Value = primaryAngles[0];
    }

    /// <summary>
    /// Switches to a three-strip layout: the main area shrinks from 89 to 77 percent tall,
    /// "Estadisticas" moves to Y 86 (77 + 9) and "Temperaturas" to Y 95 (77 + 18). Both strips are
    /// 4 percent tall and span the full width.
    /// </summary>
    void ApplyChartLayout()
    {
        // Only the later assignment is kept, so "Temperaturas" ends up aligned with the main area.
        mainChart.ChartAreas["Temperaturas"].AlignWithChartArea = "Estadisticas";
        mainChart.ChartAreas["Temperaturas"].AlignWithChartArea = "Rosa de los vientos";

        mainChart.ChartAreas["Rosa de los vientos"].Position.Height = 77f;
        mainChart.ChartAreas["Rosa de los vientos"].Position.Width = 80f;
        mainChart.ChartAreas["Rosa de los vientos"].Position.X = 0f;
        mainChart.ChartAreas["Rosa de los vientos"].Position.Y = 5f;
        mainChart.ChartAreas["Estadisticas"].Position.Height = 4f;
        mainChart.ChartAreas["Estadisticas"].Position.Width = 100f;
        mainChart.ChartAreas["Estadisticas"].Position.X = 0f;
        mainChart.ChartAreas["Estadisticas"].Position.Y = 77 + 9;
        mainChart.ChartAreas["Temperaturas"].Position.Height = 4f;
        mainChart.ChartAreas["Temperaturas"].Position.Width = 100f;
        mainChart.ChartAreas["Temperaturas"].Position.X = 0f;
        mainChart.ChartAreas["Temperaturas"].Position.Y = 77 + 18;
        // This is where the secondary strip and its legend first become visible, since
        // InitializeChart hid them.
        mainChart.ChartAreas["Temperaturas"].Visible = true;
        mainChart.Legends["temp_legend"].Enabled = true;
    }

    /// <summary>
    /// Clears every plotted series and all zoom levels of the main area, then puts the angle
    /// controls back to primaryAngles[0].
    /// </summary>
    void ResetChartView()
    {
        // Clearing the view also turns the tower 1 data-availability box back on.
        PrimaryAvailabilityCheck.Checked = true;

        // Restores a solid border on the main area.
        mainChart.ChartAreas["Rosa de los vientos"].BorderDashStyle = ChartDashStyle.Solid;

        // With SuppressExceptions on, the chart swallows data-related exceptions while it draws
        // with no series after the clear.
        mainChart.SuppressExceptions = true;
        mainChart.Series.Clear();
        // ZoomReset with int.MaxValue undoes every stored zoom step at once, not just the most
        // recent one.
        if (mainChart.ChartAreas["Rosa de los vientos"].AxisX.ScaleView.IsZoomed)
        {
            mainChart.ChartAreas["Rosa de los vientos"].AxisX.ScaleView.ZoomReset(int.MaxValue);
        }
        if (mainChart.ChartAreas["Rosa de los vientos"].AxisY.ScaleView.IsZoomed)
        {
            mainChart.ChartAreas["Rosa de los vientos"].AxisY.ScaleView.ZoomReset(int.MaxValue);
        }
        // Uses the same first angle as InitializeChart, so a reset view matches a freshly opened
        // one.
        PrimaryLinkedAngleTrack.Value = primaryAngles[0];
        PrimaryAngleDisplay.Text = primaryAngles[0].ToString();
    }

    /// <summary>
    /// Rebuilds primaryGrid with one row per primary series group and ticks column 2 for wind-speed
    /// channels that pass the logger check. Rows are added in group order, so row i always belongs
    /// to SeriesGroups[i], and the second loop relies on this.
    /// </summary>
    void PopulatePrimaryGrid()
    {
        primaryGrid.Rows.Clear();

        // When RefreshOnChange is false it is set to true before PopulatePrimarySensors runs, so
        // this reload happens only once until something clears the flag.
        if (!RefreshOnChange)
        {
            RefreshOnChange = true;
            PopulatePrimarySensors();
        }

        // Each row is [display item, color swatch, false, false]. Columns 2 and 3 start unticked,
        // and each group's raw series is disabled until enabled elsewhere.
        foreach(SeriesCopy series in primarySeries.SeriesGroups)
        {
            object[] row = new object[4];
            ColumnDisplayItem boton1 = new ColumnDisplayItem(series);
            row[0] = boton1;
            row[1] = CreateColorSwatch(series.CopiedSeries.Color);
            row[2] = false;
            row[3] = false;
            primaryGrid.Rows.Add(row);
            series.CopiedSeries.Enabled = false;
        }

        // channelCount counts wind-speed series whether or not their box ends up ticked.
        channelCount = 0;
        try
        {
            for (int i = 0; i < primarySeries.SeriesGroups.Count; i++)
            {
                // The DatosEnColumna cast assumes every series Tag holds that type; any other Tag
                // throws here.
                if (((DatosEnColumna)primarySeries.SeriesGroups[i].CopiedSeries.Tag).TipoSensor ==
                    DatosEnColumna.SensorType.WindSensor &&
                    ((DatosEnColumna)primarySeries.SeriesGroups[i].CopiedSeries.Tag).TipoDato ==
                    DatosEnColumna.DataType.Speed)
                {
                    // With a logger loaded, a wind-speed channel is ticked only if its
                    // frequency-sensor row exists, is an anemometer for that channel and is not
                    // damaged. Without a logger, every wind-speed channel is ticked.
                    if (hasFirstLogger)
                    {
                        int num_canal = (int)((DatosEnColumna)primarySeries.SeriesGroups[i].CopiedSeries.Tag).NumeroCanal;
                        LoggersDataSet.FrecuencySensorsRow temp =
                            LoggersDataSet.GetFrecuencySensor(loggerData.FrecuencySensors, num_canal);
                        if (temp != null && ModelsDataSet.EsSensorAnemometro(num_canal, temp.Type_Code,
                                                                                    temp.Model_Code) &&
                            !temp.Damaged)
                        {
                            primaryGrid.Rows[i].Cells[2].Value = true;
                        }
                    }
                    else
                    {
                        primaryGrid.Rows[i].Cells[2].Value = true;
                    }
                    channelCount++;
                }
            }
        }
        finally
        {
            // The finally block makes ApplyLegendLayout run even when the loop throws, for example
            // on a bad Tag cast, so the legends are never left unapplied.
            this.ApplyLegendLayout();
        }
        // Marks the grid as built so RefreshChart stops rebuilding it on later refreshes.
        isTitleVisible = true;
    }

    /// <summary>
    /// Returns a 20 by 22 bitmap: a color square with a white border on the top, left, right and
    /// bottom edges, used as the grid's swatch cell.
    /// </summary>
    Image CreateColorSwatch(Color color)
    {
        int i, j;
        int w = 20; //self-explained
        int h = 22; //self-explained

        Bitmap image = new Bitmap(w, h);

        for (i = 0; i < w; ++i)
        {
            for (j = 0; j < h; ++j)
            {
                // White covers column 0, rows 0 to 1, columns 18 to 19 (i > 17) and rows 19 to 21
                // (j > 18). That leaves a 17 by 17 colored square at columns 1 to 17 and rows 2 to
                // 18.
                if (i < 1 || j < 2 || i > w - 3 || j > h - 4)
                {
                    image.SetPixel(i, j, Color.White);
                }
                else
                {
                    image.SetPixel(i, j, color);
                }
            }
        }
        // SetPixel is called once per pixel, 440 times per swatch, which is acceptable at this
        // size.
        return image;
    }

    /// <summary>
    /// Rebuilds secondaryGrid the same way as PopulatePrimaryGrid but from secondarySeries. It
    /// checks against secondaryLoggerInfo when hasSecondLogger is set, and it calls neither
    /// ApplyLegendLayout nor channelCount.
    /// </summary>
    void PopulateSecondaryGrid()
    {
        secondaryGrid.Rows.Clear();

        // Uses the same RefreshOnChange guard and PopulatePrimarySensors call as the primary grid.
        if (!RefreshOnChange)
        {
            RefreshOnChange = true;
            PopulatePrimarySensors();
        }

        foreach (SeriesCopy series in secondarySeries.SeriesGroups)
        {
            object[] row = new object[4];
            ColumnDisplayItem boton1 = new ColumnDisplayItem(series);
            row[0] = boton1;
            row[1] = this.CreateColorSwatch(series.CopiedSeries.Color);
            row[2] = false;
            row[3] = false;
            secondaryGrid.Rows.Add(row);
            series.CopiedSeries.Enabled = false;
        }

        {
            // Row i matches SeriesGroups[i] because the rows were just added in group order.
            for (int i = 0; i < secondarySeries.SeriesGroups.Count; i++)
            {
                if (((DatosEnColumna)secondarySeries.SeriesGroups[i].CopiedSeries.Tag).TipoSensor ==
                    DatosEnColumna.SensorType.WindSensor &&
                    ((DatosEnColumna)secondarySeries.SeriesGroups[i].CopiedSeries.Tag).TipoDato ==
                    DatosEnColumna.DataType.Speed)
                {
                    if (hasSecondLogger)
                    {
                        int num_canal = (int)((DatosEnColumna)secondarySeries.SeriesGroups[i].CopiedSeries.Tag).
                                                 NumeroCanal;
                        LoggersDataSet.FrecuencySensorsRow temp =
                            LoggersDataSet.GetFrecuencySensor(secondaryLoggerInfo.FrecuencySensors, num_canal);
                        if (temp != null && ModelsDataSet.EsSensorAnemometro(num_canal, temp.Type_Code,
                                                                                    temp.Model_Code) &&
                            !temp.Damaged)
                        {
                            secondaryGrid.Rows[i].Cells[2].Value = true;
                        }
                    }
                    else
                    {
                        secondaryGrid.Rows[i].Cells[2].Value = true;
                    }
                }
            }
            // Setting isAxisLabeled stops RefreshChart from calling this method again.
            isAxisLabeled = true;
        }
    }

    /// <summary>
    /// Rebuilds the whole series collection from primarySeries and secondarySeries according to the
    /// show checkboxes and mode radios. It then realigns the areas, resets zoom when asked and
    /// refreshes the legends.
    /// </summary>
    void RefreshChart()
    {
        // Series are cleared first because every group's series is re-added below, and adding a
        // series that is still in the collection would clash on its name.
        mainChart.Series.Clear();

        // The chart is hidden whenever there are no primary groups, even if secondary data exists.
        if (primarySeries.SeriesGroups.Count > 0)
        {
            mainChart.Visible = true;
        }
        else
        {
            mainChart.Visible = false;
        }

        if (secondarySeries.SeriesGroups.Count > 0 && hasSecondaryData && secondarySeries.SeriesGroups[0].CopiedSeries.Points.Count > 0)
        {
            // This takes the first and last X of the first group as the range, so that group must
            // hold at least one point, which the test above makes sure of.
            secondarySeries.AverageValuesInRange(
                secondarySeries.SeriesGroups[0].CopiedSeries.Points[0].XValue,
                secondarySeries.SeriesGroups[0].CopiedSeries.Points[
                    secondarySeries.SeriesGroups[0].CopiedSeries.Points.Count - 1].XValue);
        }

        // Each mode radio that is checked adds that kind of series for every group, so the chart
        // holds one series per group for each checked mode.
        if (ShowPrimaryCheck.Checked)
        {
            foreach (SeriesCopy drawn_series in primarySeries.SeriesGroups)
            {
                try
                {
                    // Each checked mode radio adds one series from the group. The series kinds
                    // are raw copy, first, second and third.
                    if (MeasuredDataRadio.Checked)
                    {
                        mainChart.Series.Add(drawn_series.CopiedSeries);
                    }
                    if (HourlyMeansRadio.Checked)
                    {
                        mainChart.Series.Add(drawn_series.FirstSeries);
                    }
                    if (DailyMeansRadio.Checked)
                    {
                        mainChart.Series.Add(drawn_series.SecondSeries);
                    }
                    if (MeansByHoursRadio.Checked)
                    {
                        mainChart.Series.Add(drawn_series.ThirdSeries);
                    }
                }
                catch
                {
                    // If an Add throws, all four series of the group are renamed as
                    // DescripcionUsuario + " " + DescripcionFija from their own Tags and added
                    // again.
                    drawn_series.CopiedSeries.Name = ((DatosEnColumna)drawn_series.CopiedSeries.Tag).DescripcionUsuario + " " +
                                              ((DatosEnColumna)drawn_series.CopiedSeries.Tag).DescripcionFija;
                    drawn_series.FirstSeries.Name = ((DatosEnColumna)drawn_series.FirstSeries.Tag).DescripcionUsuario +
                                                    " " +
                                                    ((DatosEnColumna)drawn_series.FirstSeries.Tag).DescripcionFija;
                    drawn_series.SecondSeries.Name =
                        ((DatosEnColumna)drawn_series.SecondSeries.Tag).DescripcionUsuario + " " +
                        ((DatosEnColumna)drawn_series.SecondSeries.Tag).DescripcionFija;
                    drawn_series.ThirdSeries.Name =
                        ((DatosEnColumna)drawn_series.ThirdSeries.Tag).DescripcionUsuario + " " +
                        ((DatosEnColumna)drawn_series.ThirdSeries.Tag).DescripcionFija;

                    if (MeasuredDataRadio.Checked)
                    {
                        mainChart.Series.Add(drawn_series.CopiedSeries);
                    }
                    if (HourlyMeansRadio.Checked)
                    {
                        mainChart.Series.Add(drawn_series.FirstSeries);
                    }
                    if (DailyMeansRadio.Checked)
                    {
                        mainChart.Series.Add(drawn_series.SecondSeries);
                    }
                    if (MeansByHoursRadio.Checked)
                    {
                        mainChart.Series.Add(drawn_series.ThirdSeries);
                    }
                }
            }

            // The primary filtered series is drawn as a LimeGreen area on a DateTime X axis in the
            // "Estadisticas" strip and bound to dir_legend. The final IsVisibleInLegend value is
            // false, so it gets no automatic legend entry next to the custom items.
            primarySeries.FilteredSeries.IsVisibleInLegend = true;
            primarySeries.FilteredSeries.ChartArea = "Estadisticas";
            // This is a series name; series and chart areas have separate name collections, so
            // sharing the area's name does not conflict.
            primarySeries.FilteredSeries.Name = "Rosa de los vientos";
            primarySeries.FilteredSeries.Legend = "dir_legend";
            primarySeries.FilteredSeries.ChartType = SeriesChartType.Area;
            primarySeries.FilteredSeries.XValueType = ChartValueType.DateTime;
            primarySeries.FilteredSeries.Color = System.Drawing.Color.LimeGreen;
            primarySeries.FilteredSeries.IsVisibleInLegend = false;
            mainChart.Series.Add(primarySeries.FilteredSeries);

            // The area layout is applied before the title is written, and the title comes from
            // BuildTitle.
            ApplyPrimaryChartAreaLayout(null, null);
            mainChart.Titles[0].Text = BuildTitle();

            mainChart.ChartAreas["Rosa de los vientos"].AlignWithChartArea = "Estadisticas";
            mainChart.ChartAreas["Estadisticas"].AlignWithChartArea = "Rosa de los vientos";

            mainChart.Legends["dir_legend"].Enabled = true;

            // Builds the primary grid only on the first refresh after InitializeChart, while
            // isTitleVisible is still false.
            if (!isTitleVisible)
            {
                PopulatePrimaryGrid();
            }
        }

        // Secondary series are drawn only when secondary data exists and its checkbox is ticked,
        // and they are added after the primary ones.
        if (hasSecondaryData && ShowSecondaryCheck.Checked)
        {
            foreach (SeriesCopy drawn_series in secondarySeries.SeriesGroups)
            {
                try
                {
                    // Appends " Detalladas" only if it is not already there, so repeated refreshes
                    // give "X Detalladas" rather than "X Detalladas Detalladas". The suffix also
                    // keeps these names apart from primary series names, which must be unique in
                    // the chart.
                    drawn_series.CopiedSeries.Name = drawn_series.CopiedSeries.Name.EndsWith(" Detalladas")
                                                  ? drawn_series.CopiedSeries.Name
                                                  : drawn_series.CopiedSeries.Name + " Detalladas";
                    drawn_series.FirstSeries.Name = drawn_series.FirstSeries.Name.EndsWith(" Detalladas")
                                                        ? drawn_series.FirstSeries.Name
                                                        : drawn_series.FirstSeries.Name + " Detalladas";
                    drawn_series.SecondSeries.Name = drawn_series.SecondSeries.Name.EndsWith(" Detalladas")
                                                          ? drawn_series.SecondSeries.Name
                                                          : drawn_series.SecondSeries.Name + " Detalladas";

                    drawn_series.ThirdSeries.Name =
                        drawn_series.ThirdSeries.Name.EndsWith(" Detalladas")
                            ? drawn_series.ThirdSeries.Name
                            : drawn_series.ThirdSeries.Name + " Detalladas";

                    if (MeasuredDataRadio.Checked)
                    {
                        mainChart.Series.Add(drawn_series.CopiedSeries);
                    }

                    if (HourlyMeansRadio.Checked)
                    {
                        mainChart.Series.Add(drawn_series.FirstSeries);
                    }

                    if (DailyMeansRadio.Checked)
                    {
                        mainChart.Series.Add(drawn_series.SecondSeries);
                    }

                    if (MeansByHoursRadio.Checked)
                    {
                        mainChart.Series.Add(drawn_series.ThirdSeries);
                    }
                }
                catch
                {
                    // The fallback rebuilds each name from its Tag with the suffix. The inner try
                    // swallows a second failure so that one bad group does not stop the rest of
                    // the loop.
                    drawn_series.CopiedSeries.Name = ((DatosEnColumna)drawn_series.CopiedSeries.Tag).DescripcionUsuario + " " +
                                              ((DatosEnColumna)drawn_series.CopiedSeries.Tag).DescripcionFija +
                                              " Detalladas";
                    drawn_series.FirstSeries.Name = ((DatosEnColumna)drawn_series.FirstSeries.Tag).DescripcionUsuario +
                                                    " " +
                                                    ((DatosEnColumna)drawn_series.FirstSeries.Tag).DescripcionFija +
                                                    " Detalladas";
                    drawn_series.SecondSeries.Name =
                        ((DatosEnColumna)drawn_series.SecondSeries.Tag).DescripcionUsuario + " " +
                        ((DatosEnColumna)drawn_series.SecondSeries.Tag).DescripcionFija + " Detalladas";
                    drawn_series.ThirdSeries.Name =
                        ((DatosEnColumna)drawn_series.ThirdSeries.Tag).DescripcionUsuario + " " +
                        ((DatosEnColumna)drawn_series.ThirdSeries.Tag).DescripcionFija + " Detalladas";
                    try
                    {
                        if (MeasuredDataRadio.Checked)
                        {
                            mainChart.Series.Add(drawn_series.CopiedSeries);
                        }

                        if (HourlyMeansRadio.Checked)
                        {
                            mainChart.Series.Add(drawn_series.FirstSeries);
                        }

                        if (DailyMeansRadio.Checked)
                        {
                            mainChart.Series.Add(drawn_series.SecondSeries);
                        }

                        if (MeansByHoursRadio.Checked)
                        {
                            mainChart.Series.Add(drawn_series.ThirdSeries);
                        }
                    }
                    catch
                    {
                    }
                }
            }

            // Set up like the primary filtered series, but in the "Temperaturas" strip with
            // temp_legend, and under a distinct name so both can be in the chart together.
            secondarySeries.FilteredSeries.IsVisibleInLegend = true;
            secondarySeries.FilteredSeries.ChartArea = "Temperaturas";
            secondarySeries.FilteredSeries.Name = "Rosa de los vientos Detalladas";
            secondarySeries.FilteredSeries.Legend = "temp_legend";
            secondarySeries.FilteredSeries.ChartType = SeriesChartType.Area;
            secondarySeries.FilteredSeries.XValueType = ChartValueType.DateTime;
            secondarySeries.FilteredSeries.Color = System.Drawing.Color.LimeGreen;
            secondarySeries.FilteredSeries.IsVisibleInLegend = false;
            mainChart.Series.Add(secondarySeries.FilteredSeries);

            ApplySecondaryChartAreaLayout(null, null);
            // This replaces the title written by BuildTitle, so when secondary data is shown the
            // combined title wins.
            mainChart.Titles[0].Text = BuildCombinedTitle();

            // Builds the secondary grid only until PopulateSecondaryGrid sets isAxisLabeled.
            if (!isAxisLabeled)
            {
                PopulateSecondaryGrid();
            }
        }


        // The main area and "Estadisticas" are aligned with each other in both directions, so
        // their plot areas line up whichever one is laid out first.
        mainChart.ChartAreas["Rosa de los vientos"].AlignWithChartArea = "Estadisticas";
        mainChart.ChartAreas["Estadisticas"].AlignWithChartArea = "Rosa de los vientos";
        // dir_legend can also be turned on by legendToggle here, even when the primary series were
        // not drawn.
        if (legendToggle.Checked)
        {
            mainChart.Legends["dir_legend"].Enabled = true;
        }

        // When either zoom box is ticked, all X zoom levels of the main area are undone so the
        // freshly added data is shown in full.
        if (PrimaryZoomCheck.Checked || SecondaryZoomCheck.Checked)
        {
            mainChart.ChartAreas["Rosa de los vientos"].AxisX.ScaleView.ZoomReset(int.MaxValue);
        }

        // Axis scales are recalculated after the final set of series is in place, so the ranges
        // fit the data that was just added.
        mainChart.ChartAreas["Rosa de los vientos"].RecalculateAxesScale(); // Reajusta la escala
        mainChart.ChartAreas["Estadisticas"].RecalculateAxesScale(); // Reajusta la escala

        // Restores the default cursor; a wait cursor may have been set elsewhere.
        this.Cursor = Cursors.Default;

        // Visibility is checked again against the primary group count after the rebuild, using the
        // same rule as at the start.
        if (primarySeries.SeriesGroups.Count > 0)
        {
            mainChart.Visible = true;
        }
        else
        {
            mainChart.Visible = false;
        }
        // The legends are refreshed last, after the final series set is in place.
        ApplyLegendLayout();
    }

    #endregion
}
