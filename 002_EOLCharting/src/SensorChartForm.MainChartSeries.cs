/*
 * Keeps the chart's series, legends and view in step with two grids of sensor columns, one for the
 * primary data set and one for the secondary. Each grid row is matched by index to a SeriesCopy
 * group in primarySeries or secondarySeries. Each group holds four series variants (CopiedSeries,
 * FirstSeries, SecondSeries, ThirdSeries), and which ones are affected depends on which of
 * MeasuredDataRadio, HourlyMeansRadio, DailyMeansRadio and MeansByHoursRadio are checked. Grid
 * columns 2 and 3 are boolean cells that put a row on the primary or the secondary Y axis. Cell
 * clicks change one row and then rebuild the legends, ApplySeriesAxes reapplies every row at once,
 * and key presses scroll and zoom the "UIChart" area.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;
using EOLManagerLibrary;

public sealed partial class SensorChartForm : Form, IPageGrid
{
    #region methods
    /// <summary>
    /// Rebuilds visibility and Y-axis placement for every row of each shown grid. For each selected
    /// variant it first disables the series, then re-enables it only if column 2 or column 3 is
    /// true, so a row with both boxes clear ends up hidden. Variants whose radio button is
    /// unchecked are left as they were. SeriesGroups must have at least as many entries as the grid
    /// has rows, in the same order, and cells 2 and 3 must hold bool values because they are cast
    /// directly.
    /// </summary>
    public void ApplySeriesAxes()
    {
        // When ShowPrimaryCheck is clear the primary series keep their current Enabled and axis
        // settings; nothing is reset.
        if (ShowPrimaryCheck.Checked)
        {
            for (int index = 0; index < primaryGrid.Rows.Count; index++)
            {
                if (MeasuredDataRadio.Checked)
                {
                    // Disabling before reading the checkboxes is what hides a row whose boxes were
                    // both cleared, since neither branch below runs for it.
                    primarySeries.SeriesGroups[index].CopiedSeries.Enabled = false;
                }

                if (HourlyMeansRadio.Checked)
                {
                    primarySeries.SeriesGroups[index].FirstSeries.Enabled = false;
                }

                if (DailyMeansRadio.Checked)
                {
                    primarySeries.SeriesGroups[index].SecondSeries.Enabled = false;
                }

                if (MeansByHoursRadio.Checked)
                {
                    primarySeries.SeriesGroups[index].ThirdSeries.Enabled = false;
                }

                // Column 2 stands for the primary Y axis.
                if ((bool)primaryGrid.Rows[index].Cells[2].Value)
                {
                    if (MeasuredDataRadio.Checked)
                    {
                        primarySeries.SeriesGroups[index].CopiedSeries.Enabled = true;
                        primarySeries.SeriesGroups[index].CopiedSeries.YAxisType = AxisType.Primary;
                    }

                    if (HourlyMeansRadio.Checked)
                    {
                        primarySeries.SeriesGroups[index].FirstSeries.Enabled = true;
                        primarySeries.SeriesGroups[index].FirstSeries.YAxisType = AxisType.Primary;
                    }

                    if (DailyMeansRadio.Checked)
                    {
                        primarySeries.SeriesGroups[index].SecondSeries.Enabled = true;
                        primarySeries.SeriesGroups[index].SecondSeries.YAxisType = AxisType.Primary;
                    }

                    if (MeansByHoursRadio.Checked)
                    {
                        primarySeries.SeriesGroups[index].ThirdSeries.Enabled = true;
                        primarySeries.SeriesGroups[index].ThirdSeries.YAxisType = AxisType.Primary;
                    }
                }
                // Column 3 is handled after column 2, so it wins when both are true. For example,
                // with both boxes set and HourlyMeansRadio checked, FirstSeries ends up enabled
                // with YAxisType Secondary.
                if ((bool)primaryGrid.Rows[index].Cells[3].Value)
                {
                    if (MeasuredDataRadio.Checked)
                    {
                        primarySeries.SeriesGroups[index].CopiedSeries.Enabled = true;
                        primarySeries.SeriesGroups[index].CopiedSeries.YAxisType = AxisType.Secondary;
                    }

                    if (HourlyMeansRadio.Checked)
                    {
                        primarySeries.SeriesGroups[index].FirstSeries.Enabled = true;
                        primarySeries.SeriesGroups[index].FirstSeries.YAxisType = AxisType.Secondary;
                    }

                    if (DailyMeansRadio.Checked)
                    {
                        primarySeries.SeriesGroups[index].SecondSeries.Enabled = true;
                        primarySeries.SeriesGroups[index].SecondSeries.YAxisType = AxisType.Secondary;
                    }

                    if (MeansByHoursRadio.Checked)
                    {
                        primarySeries.SeriesGroups[index].ThirdSeries.Enabled = true;
                        primarySeries.SeriesGroups[index].ThirdSeries.YAxisType = AxisType.Secondary;
                    }
                }
            }
        }

        // This block mirrors the primary one for the secondary grid. Unlike
        // RefreshVariablesLegend, it tests only ShowSecondaryCheck and not hasSecondaryData.
        if (ShowSecondaryCheck.Checked)
        {
            for (int index = 0; index < secondaryGrid.Rows.Count; index++)
            {
                if (MeasuredDataRadio.Checked)
                {
                    secondarySeries.SeriesGroups[index].CopiedSeries.Enabled = false;
                }

                if (HourlyMeansRadio.Checked)
                {
                    secondarySeries.SeriesGroups[index].FirstSeries.Enabled = false;
                }

                if (DailyMeansRadio.Checked)
                {
                    secondarySeries.SeriesGroups[index].SecondSeries.Enabled = false;
                }

                if (MeansByHoursRadio.Checked)
                {
                    secondarySeries.SeriesGroups[index].ThirdSeries.Enabled = false;
                }

                if ((bool)secondaryGrid.Rows[index].Cells[2].Value)
                {
                    if (MeasuredDataRadio.Checked)
                    {
                        secondarySeries.SeriesGroups[index].CopiedSeries.Enabled = true;
                        secondarySeries.SeriesGroups[index].CopiedSeries.YAxisType = AxisType.Primary;
                    }

                    if (HourlyMeansRadio.Checked)
                    {
                        secondarySeries.SeriesGroups[index].FirstSeries.Enabled = true;
                        secondarySeries.SeriesGroups[index].FirstSeries.YAxisType = AxisType.Primary;
                    }

                    if (DailyMeansRadio.Checked)
                    {
                        secondarySeries.SeriesGroups[index].SecondSeries.Enabled = true;
                        secondarySeries.SeriesGroups[index].SecondSeries.YAxisType = AxisType.Primary;
                    }

                    if (MeansByHoursRadio.Checked)
                    {
                        secondarySeries.SeriesGroups[index].ThirdSeries.Enabled = true;
                        secondarySeries.SeriesGroups[index].ThirdSeries.YAxisType = AxisType.Primary;
                    }
                }
                if ((bool)secondaryGrid.Rows[index].Cells[3].Value)
                {
                    if (MeasuredDataRadio.Checked)
                    {
                        secondarySeries.SeriesGroups[index].CopiedSeries.Enabled = true;
                        secondarySeries.SeriesGroups[index].CopiedSeries.YAxisType = AxisType.Secondary;
                    }

                    if (HourlyMeansRadio.Checked)
                    {
                        secondarySeries.SeriesGroups[index].FirstSeries.Enabled = true;
                        secondarySeries.SeriesGroups[index].FirstSeries.YAxisType = AxisType.Secondary;
                    }

                    if (DailyMeansRadio.Checked)
                    {
                        secondarySeries.SeriesGroups[index].SecondSeries.Enabled = true;
                        secondarySeries.SeriesGroups[index].SecondSeries.YAxisType = AxisType.Secondary;
                    }

                    if (MeansByHoursRadio.Checked)
                    {
                        secondarySeries.SeriesGroups[index].ThirdSeries.Enabled = true;
                        secondarySeries.SeriesGroups[index].ThirdSeries.YAxisType = AxisType.Secondary;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Writes the header and three statistic lines of the two statistics legends, one for each data
    /// set. The Get...Count calls run first and their return values are ignored, so anything they
    /// contribute reaches the percent getters only through the series object's own state. Only
    /// custom items 0, 1, 3, 5 and 7 are written, which means each legend must already hold at
    /// least eight items; items 2, 4 and 6 are left untouched.
    /// </summary>
    public void UpdateStatisticsLegends()
    {
        primarySeries.GetLimeCount();
        primarySeries.GetYellowCount();
        primarySeries.GetRedCount();
        mainChart.Legends["UILegend_Vignette"].CustomItems[0].Cells[0].Text = PrimaryFolder;
        mainChart.Legends["UILegend_Vignette"].CustomItems[1].Cells[0].Text = UiText.cwt;
        // The "#.##" format drops insignificant zeros: 12.345 becomes "12.35", 7 becomes "7", and
        // 0 becomes an empty string, giving just the label followed by " °C".
        mainChart.Legends["UILegend_Vignette"].CustomItems[3].Cells[0].Text = UiText.cwu + primarySeries.GetPrevLimePercent().ToString("#.##") + " °C";
        mainChart.Legends["UILegend_Vignette"].CustomItems[5].Cells[0].Text = UiText.cwv + primarySeries.GetPrevYellowPercent().ToString("#.##") + " °C";
        mainChart.Legends["UILegend_Vignette"].CustomItems[7].Cells[0].Text = UiText.cww + primarySeries.GetPrevRedPercent().ToString("#.##") + " °C";

        // The same sequence applied to the secondary set and the "UILegend_Preset" legend, with
        // the same item indices.
        secondarySeries.GetLimeCount();
        secondarySeries.GetYellowCount();
        secondarySeries.GetRedCount();
        mainChart.Legends["UILegend_Preset"].CustomItems[0].Cells[0].Text = SecondaryFolder;
        mainChart.Legends["UILegend_Preset"].CustomItems[1].Cells[0].Text = UiText.cwt;
        mainChart.Legends["UILegend_Preset"].CustomItems[3].Cells[0].Text = UiText.cwu + secondarySeries.GetPrevLimePercent().ToString("#.##") + " °C";
        mainChart.Legends["UILegend_Preset"].CustomItems[5].Cells[0].Text = UiText.cwv + secondarySeries.GetPrevYellowPercent().ToString("#.##") + " °C";
        mainChart.Legends["UILegend_Preset"].CustomItems[7].Cells[0].Text = UiText.cww + secondarySeries.GetPrevRedPercent().ToString("#.##") + " °C";
    }

    /// <summary>
    /// Clears and refills two custom legends. "UILegend_Variables" gets a bold header row plus one
    /// row per grid row that has either axis box set, drawn from the shown primary grid and, if
    /// secondary data exists and is shown, the secondary grid. Each row shows a colour swatch, the
    /// series name and its Minimum. "UILegend_Presets" gets a header plus up to eight rows for
    /// every group in both sets whose tag marks a Vignette sensor with Real data, showing name and
    /// Average.
    /// </summary>
    public void RefreshVariablesLegend()
    {
        mainChart.Legends["UILegend_Variables"].CustomItems.Clear();
        // gpunt counts the rows added to idSerieV, so the two always match and the drawing loop
        // below can index idSerieV safely.
        int gpunt = 0;
        List<SeriesCopy> idSerieV = new List<SeriesCopy>();
        if (ShowPrimaryCheck.Checked)
        {
            for (int i = 0; i < primaryGrid.RowCount; i++)
            {

                if ((bool)primaryGrid.Rows[i].Cells[2].Value || (bool)primaryGrid.Rows[i].Cells[3].Value)
                {
                    try
                    {
                        // The group is found by comparing Minimum values rather than by row index.
                        // First throws when no group matches; the catch then falls back to the
                        // SeriesCopy that the row's ColumnDisplayItem returns, so exactly one
                        // entry is added per selected row. When two groups share the same Minimum,
                        // the earlier one is used.
                        idSerieV.Add(primarySeries.SeriesGroups.First(series => series.Minimum == ((ColumnDisplayItem)primaryGrid.Rows[i].Cells[0].Value).GetColumn().Minimum));
                    }
                    catch
                    {
                        idSerieV.Add(((ColumnDisplayItem)primaryGrid.Rows[i].Cells[0].Value).GetColumn());
                    }
                    gpunt++;
                }
            }
        }
        // Secondary rows are listed only when secondary data exists as well as being shown, so
        // stale secondary grid rows cannot enter the legend.
        if ((hasSecondaryData && ShowSecondaryCheck.Checked))
        {
            for (int i = 0; i < secondaryGrid.RowCount; i++)
            {

                if ((bool)secondaryGrid.Rows[i].Cells[2].Value || (bool)secondaryGrid.Rows[i].Cells[3].Value)
                {
                    try
                    {
                        idSerieV.Add(secondarySeries.SeriesGroups.First(series => series.Minimum == ((ColumnDisplayItem)secondaryGrid.Rows[i].Cells[0].Value).GetColumn().Minimum));
                    }
                    catch
                    {
                        idSerieV.Add(((ColumnDisplayItem)secondaryGrid.Rows[i].Cells[0].Value).GetColumn());
                    }
                    gpunt++;
                }
            }
        }

        // The header row uses the same three-column layout as the data rows: swatch or ID, name,
        // and minimum value.
        LegendItem legendItem1 = new LegendItem();
        LegendCell legendCell1 = new LegendCell();
        LegendCell legendCell2 = new LegendCell();
        LegendCell legendCell3 = new LegendCell();

        legendCell1.Text = "ID";
        legendCell1.Font = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Bold);
        legendCell1.Margins = new Margins(0, 0, 15, 0);

        legendCell2.Text = UiText.ctx;
        legendCell2.Font = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Bold);
        legendCell2.Margins = new Margins(0, 0, 15, 0);

        legendCell3.Text = UiText.cty;
        legendCell3.Font = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Bold);
        legendCell3.Margins = new Margins(0, 0, 15, 0);

        legendItem1.Cells.Add(legendCell1);
        legendItem1.Cells.Add(legendCell2);
        legendItem1.Cells.Add(legendCell3);

        mainChart.Legends["UILegend_Variables"].CustomItems.Add(legendItem1);

        // Rows appear in grid order, with primary rows before secondary ones.
        for (int i = 0; i < gpunt; i++)
        {
            LegendItem legendItem = new LegendItem();
            LegendCell legendCell = new LegendCell();
            LegendCell legendCell4 = new LegendCell();
            LegendCell legendCell5 = new LegendCell();

            legendCell.Text = "#";
            // The cell text is a placeholder; the back colour copies the series colour, so it
            // follows colour changes made in PrimaryGrid_CellDoubleClick once this method runs
            // again.
            legendCell.BackColor = idSerieV[i].CopiedSeries.Color;
            legendCell.Margins = new Margins(0, 0, 0, 0);

            legendCell4.Text = idSerieV[i].CopiedSeries.Name;
            legendCell4.Font = new Font(FontFamily.GenericSansSerif, 8);
            legendCell4.Margins = new Margins(0, 0, 15, 0);

            // Formatted with "#.##", so a Minimum of 0 shows as an empty cell and 3.456 shows as
            // "3.46".
            legendCell5.Text = idSerieV[i].Minimum.ToString("#.##");
            legendCell5.Font = new Font(FontFamily.GenericSansSerif, 8);
            legendCell5.Margins = new Margins(0, 0, 15, 0);

            legendItem.Cells.Add(legendCell);
            legendItem.Cells.Add(legendCell4);
            legendItem.Cells.Add(legendCell5);

            mainChart.Legends["UILegend_Variables"].CustomItems.Add(legendItem);
        }
        mainChart.Legends["UILegend_Presets"].CustomItems.Clear();
        int gpuntp = 0;
        List<SeriesCopy> idSeriePresetsV = new List<SeriesCopy>();

        // Unlike the variables legend, this list ignores the grid checkboxes and the Show...Check
        // boxes and scans every group in both sets. Each CopiedSeries.Tag must be a DatosEnColumna
        // for the cast to succeed.
        foreach (SeriesCopy cnll in primarySeries.SeriesGroups)
        {
            if (((DatosEnColumna)cnll.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Vignette && ((DatosEnColumna)cnll.CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.Real)
            {
                gpuntp++;
                idSeriePresetsV.Add(cnll);
            }
        }

        foreach (SeriesCopy cnll in secondarySeries.SeriesGroups)
        {
            if (((DatosEnColumna)cnll.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Vignette && ((DatosEnColumna)cnll.CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.Real)
            {
                gpuntp++;
                idSeriePresetsV.Add(cnll);
            }
        }

        try
        {
            // At most eight preset rows are shown. Both the height and the row loop below use the
            // capped count, so any further matches are silently left out.
            if (gpuntp > 8)
            {
                gpuntp = 8;
            }
            // Each row takes 3.5 units plus 4 for the header, so 3 matches give 14.5. If that
            // exceeds the legend's Bottom edge, the height falls back to Bottom minus 5; for
            // example, Bottom 12 yields 7. Any exception raised while resizing is swallowed, and
            // the previous height stays.
            float legendHeight = gpuntp * 3.5f + 4f;
            if (legendHeight > mainChart.Legends["UILegend_Presets"].Position.Bottom)
            {
                legendHeight = mainChart.Legends["UILegend_Presets"].Position.Bottom - 5f;
            }
            mainChart.Legends["UILegend_Presets"].Position.Height = legendHeight;
        }
        catch { }

        LegendItem legendItemp = new LegendItem();
        LegendCell legendCell1p = new LegendCell();
        LegendCell legendCell2p = new LegendCell();

        legendCell1p.Text = UiText.chf;
        legendCell1p.Font = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Bold);
        legendCell1p.Margins = new Margins(0, 0, 15, 0);

        legendCell2p.Text = UiText.dap;
        legendCell2p.Font = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Bold);
        legendCell2p.Margins = new Margins(0, 0, 15, 0);

        legendItemp.Cells.Add(legendCell1p);
        legendItemp.Cells.Add(legendCell2p);

        mainChart.Legends["UILegend_Presets"].CustomItems.Add(legendItemp);

        // Because rows are taken in list order, primary matches come before secondary ones and
        // fill the eight slots first.
        for (int i = 0; i < gpuntp; i++)
        {
            LegendItem legendItem = new LegendItem();
            LegendCell legendCell4 = new LegendCell();
            LegendCell legendCell5 = new LegendCell();

            legendCell4.Text = idSeriePresetsV[i].CopiedSeries.Name;
            legendCell4.Font = new Font(FontFamily.GenericSansSerif, 8);
            legendCell4.Margins = new Margins(0, 0, 15, 0);

            // "#0.##" always keeps at least one integer digit, so an Average of 0 shows as "0" and
            // 3.456 shows as "3.46".
            legendCell5.Text = idSeriePresetsV[i].Average.ToString("#0.##");
            legendCell5.Font = new Font(FontFamily.GenericSansSerif, 8);
            legendCell5.Margins = new Margins(0, 0, 15, 0);

            legendItem.Cells.Add(legendCell4);
            legendItem.Cells.Add(legendCell5);

            mainChart.Legends["UILegend_Presets"].CustomItems.Add(legendItem);
        }
    }

    /// <summary>
    /// Keyboard navigation for the "UIChart" area. Arrow keys scroll by small steps (Left and Right
    /// on X, Up and Down on Y), PageUp and PageDown scroll X by large steps, and Home and End jump
    /// to the start and end of X. Plus zooms X in, Minus undoes one X zoom, and Escape clears all
    /// zoom on both axes. Space, the IME keys and any other key do nothing.
    /// </summary>
    public void HandleChartNavigationKey(object sender, KeyEventArgs e)
    {
        Keys key = e.KeyCode;

        switch (key)
        {
            case Keys.Right:
                mainChart.ChartAreas["UIChart"].AxisX.ScaleView.Scroll(ScrollType.SmallIncrement);
                break;

            case Keys.Left:
                mainChart.ChartAreas["UIChart"].AxisX.ScaleView.Scroll(ScrollType.SmallDecrement);
                break;

            case Keys.Up:
                mainChart.ChartAreas["UIChart"].AxisY.ScaleView.Scroll(ScrollType.SmallIncrement);
                break;

            case Keys.Down:
                mainChart.ChartAreas["UIChart"].AxisY.ScaleView.Scroll(ScrollType.SmallDecrement);
                break;

            case Keys.PageDown:
                mainChart.ChartAreas["UIChart"].AxisX.ScaleView.Scroll(ScrollType.LargeIncrement);
                break;

            case Keys.PageUp:
                mainChart.ChartAreas["UIChart"].AxisX.ScaleView.Scroll(ScrollType.LargeDecrement);
                break;

            case Keys.Home:
                mainChart.ChartAreas["UIChart"].AxisX.ScaleView.Scroll(ScrollType.First);
                break;

            case Keys.End:
                mainChart.ChartAreas["UIChart"].AxisX.ScaleView.Scroll(ScrollType.Last);
                break;

            // Zooms to the middle half of the current range. When already zoomed, a view at
            // Position 25 with Size 50 becomes 37.5 to 62.5. When not zoomed, an axis running from
            // 0 to 100 becomes 25 to 75. The final true argument saves the previous view, which
            // the Minus key's ZoomReset() restores one level at a time.
            case Keys.Oemplus:
                double zoom, size;

                if (mainChart.ChartAreas["UIChart"].AxisX.ScaleView.IsZoomed)
                {
                    zoom = mainChart.ChartAreas["UIChart"].AxisX.ScaleView.Position + mainChart.ChartAreas["UIChart"].AxisX.ScaleView.Size / 4;
                    size = mainChart.ChartAreas["UIChart"].AxisX.ScaleView.Size / 2;
                    mainChart.ChartAreas["UIChart"].AxisX.ScaleView.Zoom(zoom, size, DateTimeIntervalType.Auto, true);
                }
                else
                {
                    zoom = mainChart.ChartAreas["UIChart"].AxisX.Minimum + (mainChart.ChartAreas["UIChart"].AxisX.Maximum - mainChart.ChartAreas["UIChart"].AxisX.Minimum) / 4;
                    size = (mainChart.ChartAreas["UIChart"].AxisX.Maximum - mainChart.ChartAreas["UIChart"].AxisX.Minimum) / 2;
                    mainChart.ChartAreas["UIChart"].AxisX.ScaleView.Zoom(zoom, size, DateTimeIntervalType.Auto, true);
                }
                break;

            case Keys.OemMinus:
                mainChart.ChartAreas["UIChart"].AxisX.ScaleView.ZoomReset();
                break;

            case Keys.Escape:
                // Passing int.MaxValue unwinds every saved zoom level, returning both axes to the
                // full view.
                mainChart.ChartAreas["UIChart"].AxisX.ScaleView.ZoomReset(int.MaxValue);
                mainChart.ChartAreas["UIChart"].AxisY.ScaleView.ZoomReset(int.MaxValue);
                break;

            case Keys.IMEConvert:
            case Keys.IMENonconvert:
            case Keys.IMEAccept:
            case Keys.IMEModeChange:
            case Keys.Space:
                break;

            default:
                break;
        }
    }

    /// <summary>
    /// Responds to a click on the primary grid's axis cells, ignoring header clicks and any column
    /// other than 2 or 3. It reads the clicked cell as the new state and the row's other axis cell
    /// as the other state. It then moves, enables or disables the row's selected variants, hides or
    /// shows the chart, picks a Y label format and rebuilds the legends. The row index is used
    /// directly as the index into primarySeries.SeriesGroups.
    /// </summary>
    private void PrimaryGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
        {
            ((ColumnDisplayItem)primaryGrid.Rows[e.RowIndex].Cells[0].Value).GetColumn();

            var isPrimaryAxis = false;

            if (e.ColumnIndex == 2)
            {
                isPrimaryAxis = true;
            }
            else
            {
                if (e.ColumnIndex == 3)
                { isPrimaryAxis = false; }
                else { return; }
            }

            var newValue = (bool)primaryGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;

            bool otherValue;

            if (isPrimaryAxis)
            {
                otherValue = (bool)primaryGrid.Rows[e.RowIndex].Cells[3].Value;
            }
            else
            {
                otherValue = (bool)primaryGrid.Rows[e.RowIndex].Cells[2].Value;
            }

            // Cases: new true with other false moves the row onto the clicked axis and enables it.
            // New true with other true changes nothing in the series. New false with other true
            // moves the row to the other axis. New false with other false hides the row.
            if (newValue)
            {
                if (!otherValue)
                {
                    if (isPrimaryAxis)
                    {
                        if (MeasuredDataRadio.Checked)
                        {
                            primarySeries.SeriesGroups[e.RowIndex].CopiedSeries.YAxisType = AxisType.Primary;
                        }
                        if (HourlyMeansRadio.Checked)
                        {
                            primarySeries.SeriesGroups[e.RowIndex].FirstSeries.YAxisType = AxisType.Primary;
                        }
                        if (DailyMeansRadio.Checked)
                        {
                            primarySeries.SeriesGroups[e.RowIndex].SecondSeries.YAxisType = AxisType.Primary;
                        }
                        if (MeansByHoursRadio.Checked)
                        {
                            primarySeries.SeriesGroups[e.RowIndex].ThirdSeries.YAxisType = AxisType.Primary;
                        }
                    }
                    else
                    {
                        if (MeasuredDataRadio.Checked)
                        {
                            primarySeries.SeriesGroups[e.RowIndex].CopiedSeries.YAxisType = AxisType.Secondary;
                        }
                        if (HourlyMeansRadio.Checked)
                        {
                            primarySeries.SeriesGroups[e.RowIndex].FirstSeries.YAxisType = AxisType.Secondary;
                        }
                        if (DailyMeansRadio.Checked)
                        {
                            primarySeries.SeriesGroups[e.RowIndex].SecondSeries.YAxisType = AxisType.Secondary;
                        }
                        if (MeansByHoursRadio.Checked)
                        {
                            primarySeries.SeriesGroups[e.RowIndex].ThirdSeries.YAxisType = AxisType.Secondary;
                        }
                    }

                    if (MeasuredDataRadio.Checked)
                    {
                        primarySeries.SeriesGroups[e.RowIndex].CopiedSeries.Enabled = true;
                    }
                    if (HourlyMeansRadio.Checked)
                    {
                        primarySeries.SeriesGroups[e.RowIndex].FirstSeries.Enabled = true;
                    }
                    if (DailyMeansRadio.Checked)
                    {
                        primarySeries.SeriesGroups[e.RowIndex].SecondSeries.Enabled = true;
                    }
                    if (MeansByHoursRadio.Checked)
                    {
                        primarySeries.SeriesGroups[e.RowIndex].ThirdSeries.Enabled = true;
                    }

                    // Showing the chart here undoes a previous hide that happened when the last
                    // visible series was switched off.
                    mainChart.Visible = true;
                    mainChart.ChartAreas["UIChart"].BorderDashStyle = ChartDashStyle.Solid;
                }
            }
            else
            {
                if (otherValue)
                {
                    if (isPrimaryAxis)
                    {
                        if (MeasuredDataRadio.Checked)
                        {
                            primarySeries.SeriesGroups[e.RowIndex].CopiedSeries.YAxisType = AxisType.Secondary;
                        }
                        if (HourlyMeansRadio.Checked)
                        {
                            primarySeries.SeriesGroups[e.RowIndex].FirstSeries.YAxisType = AxisType.Secondary;
                        }
                        if (DailyMeansRadio.Checked)
                        {
                            primarySeries.SeriesGroups[e.RowIndex].SecondSeries.YAxisType = AxisType.Secondary;
                        }
                        if (MeansByHoursRadio.Checked)
                        {
                            primarySeries.SeriesGroups[e.RowIndex].ThirdSeries.YAxisType = AxisType.Secondary;
                        }
                    }
                    else
                    {
                        if (MeasuredDataRadio.Checked)
                        {
                            primarySeries.SeriesGroups[e.RowIndex].CopiedSeries.YAxisType = AxisType.Primary;
                        }
                        if (HourlyMeansRadio.Checked)
                        {
                            primarySeries.SeriesGroups[e.RowIndex].FirstSeries.YAxisType = AxisType.Primary;
                        }
                        if (DailyMeansRadio.Checked)
                        {
                            primarySeries.SeriesGroups[e.RowIndex].SecondSeries.YAxisType = AxisType.Primary;
                        }
                        if (MeansByHoursRadio.Checked)
                        {
                            primarySeries.SeriesGroups[e.RowIndex].ThirdSeries.YAxisType = AxisType.Primary;
                        }
                    }
                }
                else
                {
                    // All four variants are disabled, whatever the radio buttons say. The scan
                    // that follows then checks only the selected variants to decide whether
                    // anything is still drawn.
                    anyPrimarySeriesEnabled = false;
                    primarySeries.SeriesGroups[e.RowIndex].CopiedSeries.Enabled = false;
                    primarySeries.SeriesGroups[e.RowIndex].FirstSeries.Enabled = false;
                    primarySeries.SeriesGroups[e.RowIndex].SecondSeries.Enabled = false;
                    primarySeries.SeriesGroups[e.RowIndex].ThirdSeries.Enabled = false;

                    foreach (SeriesCopy cnll in primarySeries.SeriesGroups)
                    {
                        if (MeasuredDataRadio.Checked)
                        {
                            if (cnll.CopiedSeries.Enabled)
                            {
                                anyPrimarySeriesEnabled = true;
                            }
                        }
                        if (HourlyMeansRadio.Checked)
                        {
                            if (cnll.FirstSeries.Enabled)
                            {
                                anyPrimarySeriesEnabled = true;
                            }
                        }
                        if (DailyMeansRadio.Checked)
                        {
                            if (cnll.SecondSeries.Enabled)
                            {
                                anyPrimarySeriesEnabled = true;
                            }
                        }
                        if (MeansByHoursRadio.Checked)
                        {
                            if (cnll.ThirdSeries.Enabled)
                            {
                                anyPrimarySeriesEnabled = true;
                            }
                        }
                    }

                    // anyPrimarySeriesEnabled is recomputed from false above, while this scan can
                    // only set anySecondarySeriesEnabled to true; otherwise it keeps whatever
                    // value it already had.
                    if (hasSecondaryData)
                    {
                        foreach (SeriesCopy cnll in secondarySeries.SeriesGroups)
                        {
                            if (MeasuredDataRadio.Checked)
                            {
                                if (cnll.CopiedSeries.Enabled)
                                {
                                    anySecondarySeriesEnabled = true;
                                }
                            }
                            if (HourlyMeansRadio.Checked)
                            {
                                if (cnll.FirstSeries.Enabled)
                                {
                                    anySecondarySeriesEnabled = true;
                                }
                            }
                            if (DailyMeansRadio.Checked)
                            {
                                if (cnll.SecondSeries.Enabled)
                                {
                                    anySecondarySeriesEnabled = true;
                                }
                            }
                            if (MeansByHoursRadio.Checked)
                            {
                                if (cnll.ThirdSeries.Enabled)
                                {
                                    anySecondarySeriesEnabled = true;
                                }
                            }
                        }
                    }

                    // The chart is hidden only when neither flag is true.
                    if (!(anyPrimarySeriesEnabled || anySecondarySeriesEnabled))
                    {
                        mainChart.Visible = false;
                    }
                }
            }
            // The axis scale is recalculated first so that AxisY.Maximum reflects the newly
            // enabled or disabled series before the label format is chosen.
            mainChart.ChartAreas["UIChart"].RecalculateAxesScale();
            // The format depends on the Y maximum. Below 10 it is "#.##" (0.5 shows as ".5"), from
            // 10 to under 100 it is "0.#" (42.37 shows as "42.4"), and from 100 upward it is
            // "#0.##".
            if (mainChart.ChartAreas["UIChart"].AxisY.Maximum < 10)
            {
                mainChart.ChartAreas["UIChart"].AxisY.LabelStyle.Format = "#.##";
            }
            if (mainChart.ChartAreas["UIChart"].AxisY.Maximum >= 10 && mainChart.ChartAreas["UIChart"].AxisY.Maximum < 100)
            {
                mainChart.ChartAreas["UIChart"].AxisY.LabelStyle.Format = "0.#";
            }
            if (mainChart.ChartAreas["UIChart"].AxisY.Maximum >= 100)
            {
                mainChart.ChartAreas["UIChart"].AxisY.LabelStyle.Format = "#0.##";
            }

            // The variables legend depends on the checkboxes just changed, so it is rebuilt before
            // ApplyLegendLayout runs.
            RefreshVariablesLegend();

            ApplyLegendLayout();
        }
    }

    /// <summary>
    /// A double-click on column 1 opens a colour picker. The chosen colour is written to the grid
    /// as a swatch and applied to the chart series named after the row's CopiedSeries, and the
    /// legend is then rebuilt so its swatch matches. A null result from PickColor leaves everything
    /// unchanged, and any exception in this step is swallowed. A double-click on column 2 or 3
    /// flips that row's bool value.
    /// </summary>
    private void PrimaryGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.ColumnIndex == 1)
        {
            try
            {
                Color? _colorSelected = PickColor();
                if (_colorSelected != null)
                {
                    primaryGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = CreateColorSwatch(_colorSelected.Value);
                    // Only the series registered under CopiedSeries's name is recoloured; the
                    // lookup is by name in mainChart.Series, not through the group object.
                    mainChart.Series[((ColumnDisplayItem)primaryGrid.Rows[e.RowIndex].Cells[0].Value).GetColumn().CopiedSeries.Name].Color = _colorSelected.Value;
                    RefreshVariablesLegend();
                }
            }
            catch { }
        }
        if (e.RowIndex >= 0 && (e.ColumnIndex == 2 || e.ColumnIndex == 3))
        {
            // The negative-index check skips header double-clicks. The cell value is inverted in
            // place, so it must already hold a bool.
            primaryGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = !(bool)primaryGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
        }
    }

    #endregion

}
