/*
 * Keeps the sensor chart's legends, tooltips, zoom state and loaded files in step with the data
 * the form shows. Two custom legends on SummaryChart are rebuilt from the checked rows of
 * primaryGrid and from the series groups of primarySeries and secondarySeries. A view change or a
 * zoom reset first recomputes values over the visible X range and then refreshes the legends and
 * the layout. Files come in through the logger selection dialogs or by drag and drop, and both
 * routes hand off to the file loaders. Clicking a legend item toggles its series and refits the Y
 * axes of that chart area from the series still enabled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using EOLManagerLibrary;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;

public sealed partial class SensorChartForm : Form, IPageGrid
{
    #region Methods

    /// <summary>
    /// Rebuilds both custom legends from scratch: a series legend listing the checked grid rows,
    /// and a statistics legend listing qualifying series with their averages. Every SeriesCopy it
    /// reads must already have its Minimum and Average filled in, so callers recompute those values
    /// first.
    /// </summary>
    public void RebuildLegends()
    {
        // The old custom items are cleared first, so repeated calls replace the rows instead of
        // appending a second copy of them.
        SummaryChart.Legends[StringLookup.GetString(1528217970)].CustomItems.Clear();

        int count = 0;
        List<SeriesCopy> listColumns = new List<SeriesCopy>();
        for (int i = 0; i < primaryGrid.RowCount; i++)
        {
            // For a row whose third cell is true, the first block adds the row and the nested
            // block removes it again. The last block then adds it back, so each checked row ends
            // up in listColumns exactly once and count matches listColumns.Count. A null cell
            // value makes the bool cast throw.
            if ((bool)primaryGrid.Rows[i].Cells[2].Value)
            {
                count++;
                listColumns.Add((SeriesCopy)primaryGrid.Rows[i].Cells[0].Value);

                if ((bool)primaryGrid.Rows[i].Cells[2].Value)
                {
                    count--;
                    listColumns.RemoveAt(listColumns.Count - 1);
                }
            }
            if ((bool)primaryGrid.Rows[i].Cells[2].Value)
            {
                listColumns.Add((SeriesCopy)primaryGrid.Rows[i].Cells[0].Value);
                count++;
            }
        }

        int i2;

        // The header row uses a bold 8-point font and a 15-unit top margin to match the data rows
        // that follow.
        LegendItem item = new LegendItem();
        LegendCell cell0 = new LegendCell();
        LegendCell cell1 = new LegendCell();
        LegendCell cell2 = new LegendCell();
        cell0.Text = StringLookup.GetString(1528218180);
        cell0.Font = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Bold);
        cell0.Margins = new Margins(0, 0, 15, 0);
        cell1.Text = UiText.Series;
        cell1.Font = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Bold);
        cell1.Margins = new Margins(0, 0, 15, 0);
        cell2.Text = UiText.Stream;
        cell2.Font = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Bold);
        cell2.Margins = new Margins(0, 0, 15, 0);
        item.Cells.Add(cell0);
        item.Cells.Add(cell1);
        item.Cells.Add(cell2);

        SummaryChart.Legends[StringLookup.GetString(1528217970)].CustomItems.Add(item);

        // Adds one row per checked series, in grid order. The first cell gets the series colour as
        // its background, the second the series name, and the third the Minimum value formatted
        // with the lookup format string.
        for (i2 = 0; i2 < count; i2++)
        {
            LegendItem item2 = new LegendItem();
            LegendCell cell0a = new LegendCell();
            LegendCell cell1a = new LegendCell();
            LegendCell cell2a = new LegendCell();
            cell0a.Text = StringLookup.GetString(1528221423);
            cell0a.BackColor=  listColumns[i2].CopiedSeries.Color;
            cell0a.Margins = new Margins(0, 0, 0, 0);
            cell1a.Text = listColumns[i2].CopiedSeries.Name;
            cell1a.Font = new Font(FontFamily.GenericSansSerif, 8);
            cell1a.Margins = new Margins(0, 0, 15, 0);
            cell2a.Text = listColumns[i2].Minimum.ToString(StringLookup.GetString(1528218028));
            cell2a.Font = new Font(FontFamily.GenericSansSerif, 8);
            cell2a.Margins = new Margins(0, 0, 15, 0);
            item2.Cells.Add(cell0a);
            item2.Cells.Add(cell1a);
            item2.Cells.Add(cell2a);

            SummaryChart.Legends[StringLookup.GetString(1528217970)].CustomItems.Add(item2);
        }

        // The second legend is rebuilt the same way, but its rows come from the series groups
        // themselves rather than from the grid.
        SummaryChart.Legends[StringLookup.GetString(1528218073)].CustomItems.Clear();

        int statsCount = 0;

        List<SeriesCopy> statsColumns = new List<SeriesCopy>();

        // The primary group is scanned first and then the secondary group, so primary entries come
        // first in the legend. The Tag of each CopiedSeries must be a DatosEnColumna, or the cast
        // throws.
        foreach (SeriesCopy column in primarySeries.SeriesGroups)
        {
            if (((DatosEnColumna)column.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Lyedens && ((DatosEnColumna)column.CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.Instantaneo)
            {
                statsCount++;
                statsColumns.Add(column);
            }
        }

        foreach (SeriesCopy column in secondarySeries.SeriesGroups)
        {
            if (((DatosEnColumna)column.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Lyedens && ((DatosEnColumna)column.CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.Instantaneo)
            {
                statsCount++;
                statsColumns.Add(column);
            }
        }

        // The legend height grows by 3.5 per row plus 4 for the header and padding. With two
        // qualifying series the height is 2 × 3.5 + 4 = 11; with none it is 4, which leaves room
        // for the header only.
        SummaryChart.Legends[StringLookup.GetString(1528218073)].Position.Height = ((statsCount * 3.5f) + 4);

        LegendItem statsItem = new LegendItem();
        LegendCell statsCell0 = new LegendCell();
        LegendCell statsCell1 = new LegendCell();
        statsCell0.Text = UiText.SensorSeries;
        statsCell0.Font = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Bold);
        statsCell0.Margins = new Margins(0, 0, 15, 0);
        statsCell1.Text = UiText.SensorValue;
        statsCell1.Font = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Bold);
        statsCell1.Margins = new Margins(0, 0, 15, 0);
        statsItem.Cells.Add(statsCell0);
        statsItem.Cells.Add(statsCell1);

        SummaryChart.Legends[StringLookup.GetString(1528218073)].CustomItems.Add(statsItem);

        int j;

        // Each row shows the series name and its Average, which is formatted with a different
        // lookup format string from the one the Minimum column uses.
        for (j = 0; j < statsCount; j++)
        {
            LegendItem item2 = new LegendItem();
            LegendCell cell0a = new LegendCell();
            LegendCell cell1a = new LegendCell();
            cell0a.Text = statsColumns[j].CopiedSeries.Name;
            cell0a.Font = new Font(FontFamily.GenericSansSerif, 8);
            cell0a.Margins = new Margins(0, 0, 15, 0);
            cell1a.Text = statsColumns[j].Average.ToString(StringLookup.GetString(1528220335));
            cell1a.Font = new Font(FontFamily.GenericSansSerif, 8);
            cell1a.Margins = new Margins(0, 0, 15, 0);
            item2.Cells.Add(cell0a);
            item2.Cells.Add(cell1a);

            SummaryChart.Legends[StringLookup.GetString(1528218073)].CustomItems.Add(item2);
        }
    }

    /// <summary>
    /// Runs when the chart's axis view changes, so that range-dependent values and the legends
    /// follow the part of the X axis now visible. Nothing happens while primarySeries has no
    /// series.
    /// </summary>
    void OnChartViewChanged(object sender, ViewEventArgs e)
    {
        if (primarySeries.SeriesList.Count > 0)
        {
            // ViewMinimum and ViewMaximum are in X-axis units, which for these time series are OLE
            // Automation dates, as the tooltip's DateTime.FromOADate conversion shows.
            double minValue = e.ChartArea.AxisX.ScaleView.ViewMinimum;
            double maxValue = e.ChartArea.AxisX.ScaleView.ViewMaximum;

            primarySeries.ComputeStateShares(minValue, maxValue);
            // The secondary group is only touched when hasSecondaryData is set, so a single-source
            // chart never reads an empty secondary set.
            if (hasSecondaryData)
            {
                secondarySeries.ComputeStateShares(minValue, maxValue);
            }
            primarySeries.AverageValuesInRange(minValue, maxValue);
            if (hasSecondaryData)
            {
                secondarySeries.AverageValuesInRange(minValue, maxValue);
            }

            // The values are recomputed before the legends are rebuilt, and the layout pass runs
            // last because it reads the width of the main legend.
            RebuildLegends();
            UpdateLegendLayout();
        }
    }

    /// <summary>
    /// Sizes the statistics legend from the main legend and sets the width of the three chart areas
    /// according to whether legends are shown.
    /// </summary>
    private void UpdateLegendLayout()
    {
        if (primarySeries.SeriesList.Count > 0)
        {
            // The statistics legend only follows the main legend once that legend is wider than 5.
            // Below that, the statistics legend keeps its current size.
            if (SummaryChart.Legends[StringLookup.GetString(1528217970)].Position.Width > 5f)
            {
                // The statistics legend is made 1.5 narrower than the main legend and shifted 1 to
                // the right. A main legend at X 75 and width 20 gives a statistics legend at X 76
                // and width 18.5.
                SummaryChart.Legends[StringLookup.GetString(1528218073)].Position.Width = (SummaryChart.Legends[StringLookup.GetString(1528217970)].Position.Width) - 1.5f;
                SummaryChart.Legends[StringLookup.GetString(1528218073)].Position.X = SummaryChart.Legends[StringLookup.GetString(1528217970)].Position.X + 1;
            }

            if (legendToggle.Checked)
            {
                SummaryChart.Legends[StringLookup.GetString(1528217970)].Enabled = true;
                SummaryChart.Legends[StringLookup.GetString(1528218073)].Enabled = true;

                // The chart areas are only narrowed when the grid has rows. Each area gets 100
                // minus the legend width minus a 4 gap, so a legend width of 20 leaves 76 for each
                // area.
                if (primaryGrid.Rows.Count > 0)
                {
                    SummaryChart.ChartAreas[StringLookup.GetString(1528232000)].Position.Width = 100 - SummaryChart.Legends[StringLookup.GetString(1528217970)].Position.Width - 4f;
                    SummaryChart.ChartAreas[StringLookup.GetString(1528232031)].Position.Width = 100 - SummaryChart.Legends[StringLookup.GetString(1528217970)].Position.Width - 4f;
                    SummaryChart.ChartAreas[StringLookup.GetString(1528232052)].Position.Width = 100 - SummaryChart.Legends[StringLookup.GetString(1528217970)].Position.Width - 4f;
                }
            }
            else
            {
                SummaryChart.Legends[StringLookup.GetString(1528217970)].Enabled = false;
                SummaryChart.Legends[StringLookup.GetString(1528218073)].Enabled = false;
                // With the legends hidden, all three areas widen to 99 so the plots fill the chart
                // width.
                SummaryChart.ChartAreas[StringLookup.GetString(1528232000)].Position.Width = 100 - 1;
                SummaryChart.ChartAreas[StringLookup.GetString(1528232031)].Position.Width = 100 - 1;
                SummaryChart.ChartAreas[StringLookup.GetString(1528232052)].Position.Width = 100 - 1;
            }
        }
    }

    /// <summary>
    /// Builds the data-point tooltip for the three summary chart areas. A series with no Tag has no
    /// column data, so its tooltip shows only value and time. Otherwise the series description
    /// comes first, and meansByHoursMode selects the explicit time format instead of the default
    /// DateTime text.
    /// </summary>
    void FormatTooltip(object sender, ToolTipEventArgs e)
    {
        // The three branches differ only in which summary chart area they match. Hits on anything
        // other than a data point leave e.Text as it is.
        if (e.HitTestResult.ChartArea == SummaryChart.ChartAreas[StringLookup.GetString(1528232000)] && e.HitTestResult.ChartElementType == ChartElementType.DataPoint)
        {
            if (e.HitTestResult.Series.Tag == null)
                e.Text = UiText.Value + StringLookup.GetString(1528219269) + e.HitTestResult.Series.Points[e.HitTestResult.PointIndex].YValues[0].ToString(StringLookup.GetString(1528218675)) + StringLookup.GetString(1528219294) +
                    UiText.DateTime + StringLookup.GetString(1528219269) + DateTime.FromOADate(e.HitTestResult.Series.Points[e.HitTestResult.PointIndex].XValue).ToString();
            else if (!meansByHoursMode)
                e.Text = UiText.Series + StringLookup.GetString(1528219269) + ((DatosEnColumna)e.HitTestResult.Series.Tag).DescripcionUsuario + StringLookup.GetString(1528219294) +
                    UiText.Value + StringLookup.GetString(1528219269) + e.HitTestResult.Series.Points[e.HitTestResult.PointIndex].YValues[0].ToString(StringLookup.GetString(1528218675)) + StringLookup.GetString(1528219294) +
                    UiText.DateTime + StringLookup.GetString(1528219269) + DateTime.FromOADate(e.HitTestResult.Series.Points[e.HitTestResult.PointIndex].XValue).ToString();
            else
                e.Text = UiText.Series + StringLookup.GetString(1528219269) + ((DatosEnColumna)e.HitTestResult.Series.Tag).DescripcionUsuario + StringLookup.GetString(1528219294) +
                    UiText.Value + StringLookup.GetString(1528219269) + e.HitTestResult.Series.Points[e.HitTestResult.PointIndex].YValues[0].ToString(StringLookup.GetString(1528218675)) + StringLookup.GetString(1528219294) +
                    UiText.DateTime + StringLookup.GetString(1528219269) + DateTime.FromOADate(e.HitTestResult.Series.Points[e.HitTestResult.PointIndex].XValue).ToString(StringLookup.GetString(1528218203));
        }
        else if (e.HitTestResult.ChartArea == SummaryChart.ChartAreas[StringLookup.GetString(1528232031)] && e.HitTestResult.ChartElementType == ChartElementType.DataPoint)
        {
            // Same tooltip text as the first area, for the second summary chart area.
            if (e.HitTestResult.Series.Tag == null)
                e.Text = UiText.Value + StringLookup.GetString(1528219269) + e.HitTestResult.Series.Points[e.HitTestResult.PointIndex].YValues[0].ToString(StringLookup.GetString(1528218675)) + StringLookup.GetString(1528219294) +
                    UiText.DateTime + StringLookup.GetString(1528219269) + DateTime.FromOADate(e.HitTestResult.Series.Points[e.HitTestResult.PointIndex].XValue).ToString();
            else if (!meansByHoursMode)
                e.Text = UiText.Series + StringLookup.GetString(1528219269) + ((DatosEnColumna)e.HitTestResult.Series.Tag).DescripcionUsuario + StringLookup.GetString(1528219294) +
                    UiText.Value + StringLookup.GetString(1528219269) + e.HitTestResult.Series.Points[e.HitTestResult.PointIndex].YValues[0].ToString(StringLookup.GetString(1528218675)) + StringLookup.GetString(1528219294) +
                    UiText.DateTime + StringLookup.GetString(1528219269) + DateTime.FromOADate(e.HitTestResult.Series.Points[e.HitTestResult.PointIndex].XValue).ToString();
            else
                e.Text = UiText.Series + StringLookup.GetString(1528219269) + ((DatosEnColumna)e.HitTestResult.Series.Tag).DescripcionUsuario + StringLookup.GetString(1528219294) +
                    UiText.Value + StringLookup.GetString(1528219269) + e.HitTestResult.Series.Points[e.HitTestResult.PointIndex].YValues[0].ToString(StringLookup.GetString(1528218675)) + StringLookup.GetString(1528219294) +
                    UiText.DateTime + StringLookup.GetString(1528219269) + DateTime.FromOADate(e.HitTestResult.Series.Points[e.HitTestResult.PointIndex].XValue).ToString(StringLookup.GetString(1528218203));
        }
        else if (e.HitTestResult.ChartArea == SummaryChart.ChartAreas[StringLookup.GetString(1528232052)] && e.HitTestResult.ChartElementType == ChartElementType.DataPoint)
        {
            // Same tooltip text again, for the third summary chart area.
            if (e.HitTestResult.Series.Tag == null)
                e.Text = UiText.Value + StringLookup.GetString(1528219269) + e.HitTestResult.Series.Points[e.HitTestResult.PointIndex].YValues[0].ToString(StringLookup.GetString(1528218675)) + StringLookup.GetString(1528219294) +
                    UiText.DateTime + StringLookup.GetString(1528219269) + DateTime.FromOADate(e.HitTestResult.Series.Points[e.HitTestResult.PointIndex].XValue).ToString();
            else if (!meansByHoursMode)
                e.Text = UiText.Series + StringLookup.GetString(1528219269) + ((DatosEnColumna)e.HitTestResult.Series.Tag).DescripcionUsuario + StringLookup.GetString(1528219294) +
                    UiText.Value + StringLookup.GetString(1528219269) + e.HitTestResult.Series.Points[e.HitTestResult.PointIndex].YValues[0].ToString(StringLookup.GetString(1528218675)) + StringLookup.GetString(1528219294) +
                    UiText.DateTime + StringLookup.GetString(1528219269) + DateTime.FromOADate(e.HitTestResult.Series.Points[e.HitTestResult.PointIndex].XValue).ToString();
            else
                e.Text = UiText.Series + StringLookup.GetString(1528219269) + ((DatosEnColumna)e.HitTestResult.Series.Tag).DescripcionUsuario + StringLookup.GetString(1528219294) +
                    UiText.Value + StringLookup.GetString(1528219269) + e.HitTestResult.Series.Points[e.HitTestResult.PointIndex].YValues[0].ToString(StringLookup.GetString(1528218675)) + StringLookup.GetString(1528219294) +
                    UiText.DateTime + StringLookup.GetString(1528219269) + DateTime.FromOADate(e.HitTestResult.Series.Points[e.HitTestResult.PointIndex].XValue).ToString(StringLookup.GetString(1528218203));
        }
    }

    /// <summary>
    /// Lets the user choose logger files without first choosing a logger, since both constructor
    /// arguments are null, and loads them when the dialog is confirmed.
    /// </summary>
    private void CreateConfiguration(object sender, EventArgs e)
    {
        LoggerFileSelectorForm selector = new LoggerFileSelectorForm(null, null);
        if (selector.ShowDialog() == DialogResult.OK)
        {
            // These flags and the path are set before loading, so LoadSelectedLoggerFiles sees the
            // new selection.
            configChanged = true;
            explicitFilePath = selector.SelectedFile;
            hasSelection = true;

            // A new list replaces fileList instead of clearing it, so any other holder of the old
            // list keeps its contents.
            fileList = new List<string>();
            foreach (string filename in selector.SelectedFiles)
                fileList.Add(filename);

            LoadSelectedLoggerFiles();
        }
    }

    /// <summary>
    /// Picks a logger, loads its current configuration, and then lets the user choose files and
    /// sensors for that logger before loading them.
    /// </summary>
    private void EditConfiguration(object sender, EventArgs e)
    {
        LoggerSelectionForm form = new LoggerSelectionForm(false);

        if (form.ShowDialog() == DialogResult.OK)
        {
            // Only the first selected id is used, and the selection must contain at least one id,
            // or indexing at 0 throws.
            selectedLoggerId = form.GetSelectedIds()[0];

            // A result of zero or more counts as success, and loggerData is filled through the ref
            // argument. On a negative result nothing else changes and no file dialog opens.
            if (GlobalsDataBaseLoggers.LoggersDataSet.GetLoggerWithCurrentConfiguration(selectedLoggerId, ref loggerData) >= 0)
            {
                hasFirstLogger = true;
                currentLogger = loggerData.Logger;
                loggerConfigRow = loggerData.LoggerConfiguration;
                // Unlike CreateConfiguration, the file dialog receives loggerData, so it works
                // from the chosen logger's configuration.
                LoggerFileSelectorForm dateandsensors = new LoggerFileSelectorForm(null, loggerData);
                if (dateandsensors.ShowDialog() == DialogResult.OK)
                {
                    configChanged = true;
                    explicitFilePath = dateandsensors.SelectedFile;
                    hasSelection = true;

                    fileList = new List<string>();
                    foreach (string filename in dateandsensors.SelectedFiles)
                        fileList.Add(filename);

                    LoadSelectedLoggerFiles();
                }
            }
        }
    }

    /// <summary>
    /// Returns the chosen colour, or null when the dialog is cancelled, so callers can tell "no
    /// change" apart from a real colour. The using block disposes the dialog on both paths.
    /// </summary>
    private Color? PickColor()
    {
        using (ColorDialog c = new ColorDialog())
        {
            if (c.ShowDialog() == DialogResult.OK)
                return c.Color;
            else
                return null;
        }
    }

    /// <summary>
    /// Undoes all zoom on mainChart's area and then recomputes the range values for the full view,
    /// like the view-change handler does for SummaryChart.
    /// </summary>
    private void OnResetZoom(object sender, EventArgs e)
    {
        #region 1.0.1.9 - Reset de los punteros del zoom

        // ZoomReset with int.MaxValue pops every stored zoom level instead of just the last one.
        // IsZoomed is checked first so an axis that is not zoomed is left alone.
        if (mainChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.ScaleView.IsZoomed)
            mainChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.ScaleView.ZoomReset(int.MaxValue);
        if (mainChart.ChartAreas[StringLookup.GetString(1528221440)].AxisY.ScaleView.IsZoomed)
            mainChart.ChartAreas[StringLookup.GetString(1528221440)].AxisY.ScaleView.ZoomReset(int.MaxValue);

        #endregion

        // The range is read after the reset, so the recomputed values cover the whole axis.
        if (primarySeries.SeriesList.Count > 0)
        {
            double minValue = mainChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.ScaleView.ViewMinimum;
            double maxValue = mainChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.ScaleView.ViewMaximum;

            primarySeries.ComputeStateShares(minValue, maxValue);
            if (hasSecondaryData)
            {
                secondarySeries.ComputeStateShares(minValue, maxValue);
            }
            primarySeries.AverageValuesInRange(minValue, maxValue);
            if (hasSecondaryData)
            {
                secondarySeries.AverageValuesInRange(minValue, maxValue);
            }

            // This path refreshes the legends through its own three calls rather than through
            // RebuildLegends and UpdateLegendLayout.
            UpdateStatisticsLegends();
            RefreshVariablesLegend();
            ApplyLegendLayout();
        }
    }

    /// <summary>
    /// Only file drops get the Copy effect, so any other dragged data is refused by the drop
    /// target.
    /// </summary>
    private void OnDragEnter(object sender, DragEventArgs e)
    {
        if (e.Data.GetDataPresent(DataFormats.FileDrop))
        {
            e.Effect = DragDropEffects.Copy;
        }
    }

    /// <summary>
    /// Sorts the dropped paths into two groups by upper-cased extension and ignores any other
    /// extension. Files are only loaded when the drop holds a single kind.
    /// </summary>
    private void OnDragDrop(object sender, DragEventArgs e)
    {
        string[] filesDesti = (string[])e.Data.GetData(DataFormats.FileDrop);
        List<string> filesOne = new List<string>();
        List<string> filesFull = new List<string>();
        foreach (string path in filesDesti)
        {
            // The extension is compared after ToUpper, so case differences in file names do not
            // matter.
            string extensionDesti = Path.GetExtension(path);
            if (extensionDesti.ToUpper() == StringLookup.GetString(1528232305))
                filesOne.Add(path);
            else if (extensionDesti.ToUpper() == StringLookup.GetString(1528232316))
                filesFull.Add(path);
        }

        // Any number of files of the first kind are loaded together through LoadFiles.
        if (filesOne.Count > 0 && filesFull.Count == 0)
        {
            LoadFiles(filesOne);
        }
        // Files of the second kind are only loaded when exactly one is dropped. Dropping three of
        // the first kind with one of the second, or two of the second, loads nothing.
        if (filesFull.Count == 1 && filesOne.Count == 0)
        {
            LoadChartFile(filesFull.First<string>());
        }
    }

    /// <summary>
    /// Handles clicks on SummaryChart: a legend item whose Tag holds a Series toggles that series
    /// on or off.
    /// </summary>
    private void OnChartMouseClick(object sender, MouseEventArgs e)
    {
        HitTestResult result = SummaryChart.HitTest(e.X, e.Y);
        // HitTest can return an object of another type, so the type is checked before the cast.
        if (result != null && result.Object != null && result.Object is LegendItem)
        {
            LegendItem selectedItem = (LegendItem)result.Object;
            // Legend items built by RebuildLegends carry no Tag, so a click on one of them stops
            // at the null check.
            Series serie = (Series)selectedItem.Tag;
            if (serie != null)
            {
                if (serie.Enabled)
                {
                    serie.Enabled = false;

                    // The first cell's image is a file name resolved next to the executable, so
                    // that image file must sit in the application folder.
                    selectedItem.Cells[0].Image = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), StringLookup.GetString(1528232331));
                }
                else
                {
                    serie.Enabled = true;

                    selectedItem.Cells[0].Image = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), StringLookup.GetString(1528232207));
                }

                // The series' ChartArea name is passed so that only that area's axes are refitted,
                // and only to the series still enabled.
                RescaleYAxes(serie.ChartArea);
            }
        }
    }

    /// <summary>
    /// Refits the primary and secondary Y axes of the named chart area to the enabled series in it.
    /// The parameter holds a chart area name, not a series name.
    /// </summary>
    private void RescaleYAxes(string series)
    {
        // The minimums start at MaxValue and the maximums at MinValue, so the first series always
        // replaces them. Values still at these sentinels mean that axis had no enabled series.
        double minsecondary = double.MaxValue;
        double maxsecondary = double.MinValue;
        double minprimary = double.MaxValue;
        double maxprimary = double.MinValue;

        #region 1.0.1.9 mejorando el escalado del eje Y

        // Series in other areas and disabled series are skipped. Two primary series with ranges
        // 3.2 to 17.8 and 1 to 9 give a primary minimum of 1 and a maximum of 17.8 before
        // rounding.
        foreach (Series serie in SummaryChart.Series)
        {
            if (serie.Enabled && serie.ChartArea == series)
            {
                double min_value = ChartColorizer.MinimumYValue(serie.Points);
                double max_value = ChartColorizer.MaximumYValue(serie.Points);

                // Series are split by their YAxisType, so each axis is fitted only to the series
                // drawn against it.
                if (serie.YAxisType == AxisType.Secondary)
                {
                    if (max_value > maxsecondary)
                        maxsecondary = max_value;
                    if (min_value < minsecondary)
                        minsecondary = min_value;
                }
                else
                {
                    if (max_value > maxprimary)
                        maxprimary = max_value;
                    if (min_value < minprimary)
                        minprimary = min_value;
                }
            }
        }

        // When an axis has no enabled series, its limits are left unchanged rather than set from
        // the sentinel values.
        if (maxprimary != double.MinValue && minprimary != double.MaxValue)
        {
            // The maximum is rounded up and the minimum rounded down, so the data stays inside the
            // new axis limits.
            double newMax = RoundUpToStep(maxprimary);
            double newMin = RoundDownToStep(minprimary);

            SummaryChart.ChartAreas[series].AxisY.Maximum = newMax;
            SummaryChart.ChartAreas[series].AxisY.Minimum = newMin;
        }
        if (maxsecondary != double.MinValue && minsecondary != double.MaxValue)
        {
            double newMax = RoundUpToStep(maxsecondary);
            double newMin = RoundDownToStep(minsecondary);

            SummaryChart.ChartAreas[series].AxisY2.Maximum = newMax;
            SummaryChart.ChartAreas[series].AxisY2.Minimum = newMin;
        }

        #endregion
    }

    #endregion

    /// <summary>
    /// Limpieza de los recursos que se estén utilizando.
    /// </summary>
    /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
    protected override void Dispose(bool disposing)
    {
        // The designer components are only disposed on an explicit dispose, when managed objects
        // may still be touched. The base class is disposed in both cases.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
