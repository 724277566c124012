/*
 * Handles the rose-chart form's mode, date-range, height-series, chart-layout and sensor-list
 * actions. The four mode handlers leave exactly one of measuredDataMode, hourlyMeansMode,
 * dailyMeansMode and meansByHoursMode true, then rescale both chart areas. RefreshDateRange
 * filters the primary and, if present, secondary series to the picker range. It aligns their ends,
 * redraws, then recomputes state shares, averages and legends over the visible X window.
 * ConfigureCharts builds the two titles, the second chart area and the named legends;
 * PopulatePrimarySensors and PopulateSecondarySensors later write into those titles and legends,
 * so it has to run before them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using EOLManagerLibrary;

public sealed partial class SensorChartForm : Form, IPageGrid
{
    #region Procedures
    #region Mode Radio Buttons
    //Action for the first mode radio button.
    private void OnFirstModeChecked(object sender, EventArgs e)
    {
        // The mode flags change only while this radio is checked and the primary series list is
        // non-empty; the label format and rescale below run whether or not this guard passes.
        if (this.MeasuredDataRadio.Checked && this.primarySeries.SeriesList.Count > 0)
        {
            this.measuredDataMode = true;
            this.hourlyMeansMode = false;
            this.dailyMeansMode = false;
            this.meansByHoursMode = false;
            DisableAllSensorsFirst();
            Refresh();
        }

        // The chart areas are looked up by the same two name keys in every handler, so both areas
        // are rescaled after any mode change.
        this.mainChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.LabelStyle.Format = StringLookup.GetString(1528218020);
        this.mainChart.ChartAreas[StringLookup.GetString(1528221440)].RecalculateAxesScale();
        this.mainChart.ChartAreas[StringLookup.GetString(1528221468)].RecalculateAxesScale();
    }

    //Action for the second mode radio button.
    private void OnSecondModeChecked(object sender, EventArgs e)
    {
        // Same guard pattern as the first mode: only hourlyMeansMode ends true, and the sensors
        // are disabled before the form repaints.
        if (this.HourlyMeansRadio.Checked && this.primarySeries.SeriesList.Count > 0)
        {
            this.measuredDataMode = false;
            this.hourlyMeansMode = true;
            this.dailyMeansMode = false;
            this.meansByHoursMode = false;
            DisableAllSensorsSecond();
            Refresh();
        }

        this.mainChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.LabelStyle.Format = StringLookup.GetString(1528218020);
        this.mainChart.ChartAreas[StringLookup.GetString(1528221440)].RecalculateAxesScale();
        this.mainChart.ChartAreas[StringLookup.GetString(1528221468)].RecalculateAxesScale();
    }

    //Action for the third mode radio button.
    private void OnThirdModeChecked(object sender, EventArgs e)
    {
        // Same guard pattern; only dailyMeansMode ends true, and DisableAllSensorsThird is the
        // variant used here.
        if (this.DailyMeansRadio.Checked && this.primarySeries.SeriesList.Count > 0)
        {
            this.measuredDataMode = false;
            this.hourlyMeansMode = false;
            this.dailyMeansMode = true;
            this.meansByHoursMode = false;
            DisableAllSensorsThird();
            Refresh();
        }

        this.mainChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.LabelStyle.Format = StringLookup.GetString(1528218020);
        this.mainChart.ChartAreas[StringLookup.GetString(1528221440)].RecalculateAxesScale();
        this.mainChart.ChartAreas[StringLookup.GetString(1528221468)].RecalculateAxesScale();
    }

    //Action for the fourth mode radio button.
    private void OnFourthModeChecked(object sender, EventArgs e)
    {
        // Unlike the other three handlers, this one sets the X label format inside the guard and
        // with a different lookup key. If the guard fails, the previous format is left in place.
        if (this.MeansByHoursRadio.Checked && this.primarySeries.SeriesList.Count > 0)
        {
            this.measuredDataMode = false;
            this.hourlyMeansMode = false;
            this.dailyMeansMode = false;
            this.meansByHoursMode = true;
            this.mainChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.LabelStyle.Format = StringLookup.GetString(1528218223);
            // Uses the same sensor-disabling step as the hourly means mode.
            DisableAllSensorsSecond();
            Refresh();
        }

        this.mainChart.ChartAreas[StringLookup.GetString(1528221440)].RecalculateAxesScale();
        this.mainChart.ChartAreas[StringLookup.GetString(1528221468)].RecalculateAxesScale();
    }
    #endregion

    #region Date Range
    //Restores the saved dates in the date time pickers and applies the range.
    private void ApplyDateRange(object sender, EventArgs e)
    {
        // Saved dates are written back only when neither startDate nor endDate is
        // DateTime.MinValue. savedStartDate goes to dateEndPicker and savedEndDate to
        // dateStartPicker. RefreshDateRange passes these pickers in that order as the first and
        // second range arguments.
        if (this.startDate != DateTime.MinValue && this.endDate != DateTime.MinValue)
        {
            this.dateEndPicker.Value = this.savedStartDate;
            this.dateStartPicker.Value = this.savedEndDate;
        }

        // Runs in every case, so with no saved dates the pickers' current values are applied.
        RefreshDateRange(sender, e);
    }

    //Applies the range of the date time pickers to the series and recalculates the values shown.
    private void RefreshDateRange(object sender, EventArgs e)
    {
        // Nothing but the error clearing at the end happens until PrimaryAngleLinked is true.
        // PopulatePrimarySensors sets it true on its first run.
        if (this.PrimaryAngleLinked)
        {
            // dateEndPicker.Value is passed as the first bound and dateStartPicker.Value as the
            // second, here and in both ApplyTimeRange calls.
            SetDateRange(this.dateEndPicker.Value, this.dateStartPicker.Value);

            if (this.ShowPrimaryCheck.Checked)
            {
                this.primarySeries.ApplyTimeRange(this.dateEndPicker.Value, this.dateStartPicker.Value);
            }

            // The secondary series is filtered only if it exists and is shown; white points are
            // removed from both series before padding reads their first and last points.
            if (this.hasSecondaryData && this.ShowSecondaryCheck.Checked)
            {
                this.secondarySeries.ApplyTimeRange(this.dateEndPicker.Value, this.dateStartPicker.Value);
                this.primarySeries.RemoveWhitePoints();
                this.secondarySeries.RemoveWhitePoints();

                //Pad each series so that both begin and end at the same instant; an empty series has
                //no first or last point, so padding is skipped then.
                if (this.primarySeries.FilteredSeries.Points.Count > 0 && this.secondarySeries.FilteredSeries.Points.Count > 0)
                {
                    // X values are OLE Automation dates, hence FromOADate. The later calls read
                    // the other series after it has already been padded. Example: primary starts
                    // 10:00 and secondary 09:00; the primary is padded back toward 09:00 first,
                    // then the secondary is padded toward the primary's new first point.
                    this.primarySeries.PadStartWithGaps(DateTime.FromOADate(this.secondarySeries.FilteredSeries.Points[0].XValue));
                    this.secondarySeries.PadStartWithGaps(DateTime.FromOADate(this.primarySeries.FilteredSeries.Points[0].XValue));
                    this.primarySeries.PadEndWithGaps(DateTime.FromOADate(this.secondarySeries.FilteredSeries.Points[this.secondarySeries.FilteredSeries.Points.Count - 1].XValue));
                    this.secondarySeries.PadEndWithGaps(DateTime.FromOADate(this.primarySeries.FilteredSeries.Points[this.primarySeries.FilteredSeries.Points.Count - 1].XValue));
                }
            }

            // PrimaryAngleLinked is already true on this path, so setting it again keeps it true
            // after the redraw.
            RefreshChart();
            this.PrimaryAngleLinked = true;

            if (this.primarySeries.SeriesList.Count > 0)
            {
                // The statistics use the current scale view of the main area's X axis, read after
                // RefreshChart. A zoomed view therefore limits state shares and averages to the
                // visible window, not to the whole date range.
                double viewMinimum = this.mainChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.ScaleView.ViewMinimum;
                double viewMaximum = this.mainChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.ScaleView.ViewMaximum;

                this.primarySeries.ComputeStateShares(viewMinimum, viewMaximum);
                if (this.hasSecondaryData)
                {
                    this.secondarySeries.ComputeStateShares(viewMinimum, viewMaximum);
                }

                // The secondary series is processed only when hasSecondaryData is set;
                // ShowSecondaryCheck is not consulted here.
                this.primarySeries.AverageValuesInRange(viewMinimum, viewMaximum);
                if (this.hasSecondaryData)
                {
                    this.secondarySeries.AverageValuesInRange(viewMinimum, viewMaximum);
                }

                // The legends are rebuilt after the shares and averages so that they show the
                // values just computed.
                UpdateStatisticsLegends();
                RefreshVariablesLegend();
                ApplyLegendLayout();
            }
        }

        // Clears any error set by the two date validation handlers, including when
        // PrimaryAngleLinked is false.
        this.validationErrors.Clear();
    }

    //Action for the start date validation.
    private void ReportStartDateError(object sender, EventArgs e)
    {
        // The message is attached to dateEndPicker, the picker whose value is passed as the first
        // range bound.
        this.validationErrors.SetError(this.dateEndPicker, UiText.DateTimeSelectionError);
    }

    //Action for the end date validation.
    private void ReportEndDateError(object sender, EventArgs e)
    {
        // The message is attached to dateStartPicker, the picker whose value is passed as the
        // second range bound.
        this.validationErrors.SetError(this.dateStartPicker, UiText.DateTimeSelectionError);
    }
    #endregion

    #region Height Series
    //Adds to the main chart a series with the scale factor of the speed sensors at each instant.
    private void AddHeightSeries(object sender, EventArgs e)
    {
        // sensorHeights is indexed by channel number, while channelValues is filled in the order
        // the anemometer averages appear in SeriesGroups. The count of Anemometro Media columns
        // must not exceed channelCount, or the write goes past the end of channelValues.
        double[] channelValues = new double[this.channelCount];
        double[] sensorHeights = new double[this.channelCount];
        // Fixed reference height passed to ComputeScaleFactor for every point.
        double referenceHeight = 200d;
        double scaleFactor = 0d;
        int valueIndex = 0;

        //Get the height of each channel.
        for (int channel = 0; channel < this.channelCount; channel++)
        {
            // Heights come from the column metadata when IsIdentifierBelowLimit is true, otherwise
            // from the logger data set. Example: channelCount 3 with Anemometro columns on
            // channels 0 and 2 at heights 40 and 80 gives sensorHeights {40, 0, 80}.
            if (this.primarySeries.IsIdentifierBelowLimit())
            {
                foreach (SeriesCopy series in this.primarySeries.SeriesGroups)
                {
                    DatosEnColumna column = (DatosEnColumna)series.CopiedSeries.Tag;
                    if (column.TipoSensor == DatosEnColumna.SensorType.Anemometro && column.NumeroCanal == channel)
                    {
                        // Each anemometer column writes into the slot of its own channel; when a
                        // channel has several such columns the last one in SeriesGroups wins.
                        sensorHeights[channel] = column.AlturaSensor;
                    }
                }
            }
            else if (this.hasFirstLogger)
            {
                // A logger row with a null height leaves the slot at its default of 0.
                LoggersDataSet.FrecuencySensorsRow sensorRow = LoggersDataSet.GetFrecuencySensor(this.loggerData.FrecuencySensors, channel);
                if (!sensorRow.IsHeightNull())
                {
                    sensorHeights[channel] = sensorRow.Height;
                }
            }
            else
            {
                // With neither source available, every channel height is 0.
                sensorHeights[channel] = 0d;
            }
        }

        // The result is a separate FastLine series whose X values are copied from the first
        // group's points.
        Series heightSeries = new Series();
        heightSeries.ChartType = SeriesChartType.FastLine;

        // The loop count comes from the first group, so SeriesGroups must be non-empty. Every
        // Anemometro Media group needs at least that many points, because Points[point] is read
        // from each.
        for (int point = 0; point < this.primarySeries.SeriesGroups[0].CopiedSeries.Points.Count; point++)
        {
            //Collect the average speed values of this instant.
            for (int group = 0; group < this.primarySeries.SeriesGroups.Count; group++)
            {
                DatosEnColumna column = (DatosEnColumna)this.primarySeries.SeriesGroups[group].CopiedSeries.Tag;
                // Only Anemometro columns of type Media feed the factor; other columns at the same
                // instant are skipped.
                if (column.TipoSensor == DatosEnColumna.SensorType.Anemometro && column.TipoDato == DatosEnColumna.DataType.Media)
                {
                    channelValues[valueIndex] = this.primarySeries.SeriesGroups[group].CopiedSeries.Points[point].YValues[0];
                    valueIndex++;
                }
            }

            // One scale factor is computed per instant from that instant's averages and the
            // channel heights.
            this.primarySeries.ComputeScaleFactor(channelValues, sensorHeights, referenceHeight, out scaleFactor);
            heightSeries.Points.AddXY(this.primarySeries.SeriesGroups[0].CopiedSeries.Points[point].XValue, scaleFactor);
            // Resetting the index lets the next instant fill channelValues from slot 0 again.
            valueIndex = 0;
        }

        this.mainChart.Series.Add(heightSeries);
    }
    #endregion

    #region Configure Charts
    //Sets up the chart areas, titles and legends of the current chart.
    private void ConfigureCharts()
    {
        // The names are resolved once and reused below; the area and legend names match those used
        // elsewhere in the form.
        string mainArea = StringLookup.GetString(1528221440);
        string secondArea = StringLookup.GetString(1528221468);
        string mainLegend = StringLookup.GetString(1528219335);
        string directionLegend = StringLookup.GetString(1528218037);
        string sensorLegendName = StringLookup.GetString(1528218063);
        string axisFormat = StringLookup.GetString(1528220335);

        // Existing series are removed before the layout is rebuilt, and the sidebar is expanded.
        this.RoseChart.Series.Clear();
        ExpandSidebar(null, null);
        // These bounds limit SpokeCountTrack.Value, which the populate methods later set from
        // SpokeCount. A TrackBar throws ArgumentOutOfRangeException when Value falls outside its
        // minimum and maximum.
        this.SpokeCountTrack.Minimum = this.chartLineWidth;
        this.SpokeCountTrack.Maximum = this.chartMargin;
        this.RoseChart.Legends[mainLegend].Enabled = true;
        // Two titles are appended, not replaced, so each call adds two more. The populate methods
        // write Titles[0] and the last title.
        this.RoseChart.Titles.Add(new Title());
        this.RoseChart.Titles.Add(new Title());

        // Column 2 of MainLayout is fixed at 40 pixels and row 1 of ListLayout at 95; both
        // containers show their tool strips on the left instead of the top.
        this.MainLayout.ColumnStyles[2].SizeType = SizeType.Absolute;
        this.MainLayout.ColumnStyles[2].Width = 40f;
        this.SecondaryContainer.TopToolStripPanelVisible = false;
        this.SecondaryContainer.LeftToolStripPanelVisible = true;
        this.ListLayout.RowStyles[1].SizeType = SizeType.Absolute;
        this.ListLayout.RowStyles[1].Height = 95f;
        this.ListContainer.TopToolStripPanelVisible = false;
        this.ListContainer.LeftToolStripPanelVisible = true;

        // primaryAngles[0] must lie within PrimaryAngleTrack's range, or the assignment throws.
        this.PrimaryAngleTrack.Value = this.primaryAngles[0];
        this.PrimaryAngleInput.Text = this.primaryAngles[0].ToString();

        //Main chart area.
        this.RoseChart.ChartAreas[mainArea].Position.Auto = false;
        // Position values are percentages of the chart, so the main area spans X 15 to 100 and Y
        // 15 to 100.
        this.RoseChart.ChartAreas[mainArea].Position.Height = 85f;
        this.RoseChart.ChartAreas[mainArea].Position.Width = 85f;
        this.RoseChart.ChartAreas[mainArea].Position.X = 15f;
        this.RoseChart.ChartAreas[mainArea].Position.Y = 15f;
        this.RoseChart.ChartAreas[mainArea].AxisY.LabelStyle.Format = axisFormat;
        this.RoseChart.ChartAreas[mainArea].AxisX.LabelStyle.Format = axisFormat;

        //Second chart area.
        this.RoseChart.ChartAreas.Add(secondArea);
        // The second area spans X 0 to 35 and Y 60 to 100, overlapping the main area's lower left
        // between X 15 and 35.
        this.RoseChart.ChartAreas[secondArea].Position.Auto = false;
        this.RoseChart.ChartAreas[secondArea].Position.Height = 40f;
        this.RoseChart.ChartAreas[secondArea].Position.Width = 35f;
        this.RoseChart.ChartAreas[secondArea].Position.X = 0f;
        this.RoseChart.ChartAreas[secondArea].Position.Y = 60f;
        this.RoseChart.ChartAreas[secondArea].AxisY.LabelStyle.Format = axisFormat;
        this.RoseChart.ChartAreas[secondArea].AxisX.LabelStyle.Format = axisFormat;

        //Main legend.
        this.RoseChart.Legends[mainLegend].Docking = Docking.Left;
        this.RoseChart.Legends[mainLegend].HeaderSeparator = LegendSeparatorStyle.ThickGradientLine;
        this.RoseChart.Legends[mainLegend].BorderColor = Color.Gray;
        this.RoseChart.Legends[mainLegend].BorderWidth = 1;
        this.RoseChart.Legends[mainLegend].BorderDashStyle = ChartDashStyle.Solid;
        this.RoseChart.Legends[mainLegend].IsDockedInsideChartArea = false;
        // After the styling above, the main legend ends up disabled, overriding the earlier
        // enable.
        this.RoseChart.Legends[mainLegend].Enabled = false;

        //Legend of the second chart area.
        this.RoseChart.Legends.Add(directionLegend);
        // This legend is docked above the second chart area, outside it, and carries a bold header
        // row added as a custom item.
        this.RoseChart.Legends[directionLegend].Docking = Docking.Top;
        this.RoseChart.Legends[directionLegend].HeaderSeparator = LegendSeparatorStyle.ThickGradientLine;
        this.RoseChart.Legends[directionLegend].Title = UiText.DirectionLegendTitle;
        this.RoseChart.Legends[directionLegend].DockedToChartArea = secondArea;
        this.RoseChart.Legends[directionLegend].IsDockedInsideChartArea = false;

        // The header is a custom item with one cell, so it appears even though no series is tied
        // to this legend.
        LegendItem headerItem = new LegendItem();
        LegendCell headerCell = new LegendCell();
        headerCell.Text = UiText.DirectionLegendHeader;
        headerCell.Font = new Font(FontFamily.GenericSansSerif, 10f, FontStyle.Bold);
        headerCell.Margins = new Margins(0, 0, 15, 0);
        headerItem.Cells.Add(headerCell);
        this.RoseChart.Legends[directionLegend].CustomItems.Add(headerItem);

        //Legend of the sensors.
        Legend sensorLegend = new Legend(sensorLegendName);
        // The sensor legend is added by name and then styled through the collection;
        // PopulatePrimarySensors clears its custom items by the same name.
        this.RoseChart.Legends.Add(sensorLegend);
        this.RoseChart.Legends[sensorLegendName].Docking = Docking.Left;
        this.RoseChart.Legends[sensorLegendName].HeaderSeparator = LegendSeparatorStyle.ThickGradientLine;
        this.RoseChart.Legends[sensorLegendName].BorderColor = Color.Gray;
        this.RoseChart.Legends[sensorLegendName].BorderWidth = 1;
        this.RoseChart.Legends[sensorLegendName].BorderDashStyle = ChartDashStyle.Solid;
        this.RoseChart.Legends[sensorLegendName].IsDockedInsideChartArea = false;
    }
    #endregion

    #region Populate Sensors
    //Fills the sensor combo box and the rows grid with the primary series.
    private void PopulatePrimarySensors()
    {
        // SuppressExceptions keeps the chart from throwing on non-critical rendering errors while
        // its series and titles are rebuilt.
        this.RoseChart.SuppressExceptions = true;
        this.RoseChart.Series.Clear();
        this.PrimaryAngleInput.Text = this.primaryAngles[0].ToString();
        // Titles[0] and the last title are distinct only if ConfigureCharts has already added its
        // two titles.
        this.RoseChart.Titles[0].Text = BuildTitle();
        this.RoseChart.Titles[this.RoseChart.Titles.Count - 1].Text = string.Empty;
        this.PrimaryRowsGrid.Rows.Clear();
        // SpokeCount is reset from chartPointSize, and the track value must fall within the bounds
        // set in ConfigureCharts.
        this.SpokeCount = this.chartPointSize;
        this.SpokeCountInput.Text = this.SpokeCount.ToString();
        this.SpokeCountTrack.Value = this.SpokeCount;
        // Both radios are cleared first so that exactly the one chosen below ends checked.
        this.CumulativeRadio.Checked = false;
        this.RelativeRadio.Checked = false;
        this.ShowBaselineCheck.Checked = true;
        this.PrimarySensorBox.Items.Clear();

        // Example with Anemometro Media, Anemometro Desviacion, Veleta Media and Veleta
        // Desviacion, unswapped: the combo gets the first, second and fourth, and the grid gets
        // only Veleta Media. When swapped, the combo gets Veleta Media and the grid gets
        // Anemometro Media.
        foreach (SeriesCopy series in this.primarySeries.SeriesGroups)
        {
            DatosEnColumna column = (DatosEnColumna)series.CopiedSeries.Tag;

            //Direction averages go to the combo box only when the axes are swapped, the rest only when they are not.
            if (column.TipoSensor == DatosEnColumna.SensorType.Veleta && column.TipoDato == DatosEnColumna.DataType.Media)
            {
                if (this.SwapAxesCheck.Checked)
                {
                    this.PrimarySensorBox.Items.Add(series);
                }
            }
            else if (!this.SwapAxesCheck.Checked)
            {
                this.PrimarySensorBox.Items.Add(series);
            }

            // Desviacion columns never enter the grid; each grid row holds an unchecked flag and
            // its series object.
            if (!this.SwapAxesCheck.Checked)
            {
                if (column.TipoSensor == DatosEnColumna.SensorType.Veleta && column.TipoDato != DatosEnColumna.DataType.Desviacion)
                {
                    this.PrimaryRowsGrid.Rows.Add(new object[] { false, series });
                }
            }
            else if (column.TipoSensor != DatosEnColumna.SensorType.Veleta && column.TipoDato != DatosEnColumna.DataType.Desviacion)
            {
                this.PrimaryRowsGrid.Rows.Add(new object[] { false, series });
            }
        }

        // Falls back to index 0 when no Anemometro Media item is in the box, as always happens
        // when axes are swapped.
        if (this.PrimarySensorBox.Items.Count > 0)
        {
            //Select the first speed average, or the first item.
            int selectedIndex = 0;
            for (int index = 0; index < this.PrimarySensorBox.Items.Count; index++)
            {
                DatosEnColumna column = (DatosEnColumna)((SeriesCopy)this.PrimarySensorBox.Items[index]).CopiedSeries.Tag;
                if (column.TipoSensor == DatosEnColumna.SensorType.Anemometro && column.TipoDato == DatosEnColumna.DataType.Media)
                {
                    selectedIndex = index;
                    break;
                }
            }

            if (this.PrimarySensorBox.Items.Count > 0)
            {
                this.PrimarySensorBox.SelectedIndex = selectedIndex;
            }

            DatosEnColumna selectedColumn = (DatosEnColumna)((SeriesCopy)this.PrimarySensorBox.SelectedItem).CopiedSeries.Tag;
            // CumulativeRadio is usable only for an Anemometro Media selection; otherwise it is
            // disabled and RelativeRadio is checked.
            if (selectedColumn.TipoSensor == DatosEnColumna.SensorType.Anemometro && selectedColumn.TipoDato == DatosEnColumna.DataType.Media)
            {
                this.CumulativeRadio.Enabled = true;
                this.CumulativeRadio.Checked = true;
            }
            else
            {
                this.CumulativeRadio.Enabled = false;
                this.RelativeRadio.Checked = true;
            }
        }

        //Check the direction and speed averages in the grid.
        for (int rowIndex = 0; rowIndex < this.PrimaryRowsGrid.Rows.Count; rowIndex++)
        {
            // Rows are checked only when the axes are not swapped; the swapped grid is left
            // entirely unchecked.
            if (!this.SwapAxesCheck.Checked)
            {
                DatosEnColumna column = (DatosEnColumna)((SeriesCopy)this.PrimaryRowsGrid.Rows[rowIndex].Cells[1].Value).CopiedSeries.Tag;
                if (column.TipoSensor == DatosEnColumna.SensorType.Veleta && column.TipoDato == DatosEnColumna.DataType.Media)
                {
                    this.PrimaryRowsGrid.Rows[rowIndex].Cells[0].Value = true;
                }
                if (column.TipoSensor == DatosEnColumna.SensorType.Anemometro && column.TipoDato == DatosEnColumna.DataType.Media)
                {
                    this.PrimaryRowsGrid.Rows[rowIndex].Cells[0].Value = true;
                }
            }
        }

        // The view is reset only on the first call, and ChartScaleReady stays true afterwards.
        if (!this.ChartScaleReady)
        {
            this.ChartScaleReady = true;
            ResetChartView();
        }

        // The chart is redrawn here only on the first link; later calls rely on other paths such
        // as RefreshDateRange to redraw.
        if (!this.PrimaryAngleLinked)
        {
            this.PrimaryAngleLinked = true;
            RefreshChart();
        }

        // Any custom items in the sensor legend are cleared after the redraw.
        this.RoseChart.Legends[StringLookup.GetString(1528218063)].CustomItems.Clear();
    }

    //Fills the sensor combo box and the rows grid with the secondary series.
    private void PopulateSecondarySensors()
    {
        // Same filtering and selection rules as the primary version, applied to the secondary
        // series and controls. It does not reset the view, redraw or clear the sensor legend
        // itself.
        this.RoseChart.SuppressExceptions = true;
        this.RoseChart.Series.Clear();
        // The secondary angle text comes from ColumnValues[0], and the title is built for the
        // combined view.
        this.SecondaryAngleInput.Text = this.ColumnValues[0].ToString();
        this.RoseChart.Titles[0].Text = BuildCombinedTitle();
        this.RoseChart.Titles[this.RoseChart.Titles.Count - 1].Text = string.Empty;
        this.SecondaryRowsGrid.Rows.Clear();
        this.chartHeight = this.chartPointSize;
        this.SpokeCountInput.Text = this.SpokeCount.ToString();
        this.SpokeCountTrack.Value = this.SpokeCount;
        this.CumulativeRadio.Checked = false;
        this.RelativeRadio.Checked = false;
        // Unlike the primary version, the baseline checkbox is left unchecked.
        this.ShowBaselineCheck.Checked = false;
        this.SecondarySensorBox.Items.Clear();

        // Example with the same four columns as the primary case gives the same split between
        // combo box and grid.
        foreach (SeriesCopy series in this.secondarySeries.SeriesGroups)
        {
            DatosEnColumna column = (DatosEnColumna)series.CopiedSeries.Tag;

            //Direction averages go to the combo box only when the axes are swapped, the rest only when they are not.
            if (column.TipoSensor == DatosEnColumna.SensorType.Veleta && column.TipoDato == DatosEnColumna.DataType.Media)
            {
                if (this.SwapAxesCheck.Checked)
                {
                    this.SecondarySensorBox.Items.Add(series);
                }
            }
            else if (!this.SwapAxesCheck.Checked)
            {
                this.SecondarySensorBox.Items.Add(series);
            }

            if (!this.SwapAxesCheck.Checked)
            {
                if (column.TipoSensor == DatosEnColumna.SensorType.Veleta && column.TipoDato != DatosEnColumna.DataType.Desviacion)
                {
                    this.SecondaryRowsGrid.Rows.Add(new object[] { false, series });
                }
            }
            else if (column.TipoSensor != DatosEnColumna.SensorType.Veleta && column.TipoDato != DatosEnColumna.DataType.Desviacion)
            {
                this.SecondaryRowsGrid.Rows.Add(new object[] { false, series });
            }
        }

        // The selection falls back to index 0 when no Anemometro Media item is present.
        if (this.SecondarySensorBox.Items.Count > 0)
        {
            //Select the first speed average, or the first item.
            int selectedIndex = 0;
            for (int index = 0; index < this.SecondarySensorBox.Items.Count; index++)
            {
                DatosEnColumna column = (DatosEnColumna)((SeriesCopy)this.SecondarySensorBox.Items[index]).CopiedSeries.Tag;
                if (column.TipoSensor == DatosEnColumna.SensorType.Anemometro && column.TipoDato == DatosEnColumna.DataType.Media)
                {
                    selectedIndex = index;
                    break;
                }
            }

            if (this.SecondarySensorBox.Items.Count > 0)
            {
                this.SecondarySensorBox.SelectedIndex = selectedIndex;
            }

            // The selected column decides between cumulative and relative display, as in the
            // primary version.
            DatosEnColumna selectedColumn = (DatosEnColumna)((SeriesCopy)this.SecondarySensorBox.SelectedItem).CopiedSeries.Tag;
            if (selectedColumn.TipoSensor == DatosEnColumna.SensorType.Anemometro && selectedColumn.TipoDato == DatosEnColumna.DataType.Media)
            {
                this.CumulativeRadio.Enabled = true;
                this.CumulativeRadio.Checked = true;
            }
            else
            {
                this.CumulativeRadio.Enabled = false;
                this.RelativeRadio.Checked = true;
            }
        }

        //Check the direction and speed averages in the grid.
        for (int rowIndex = 0; rowIndex < this.SecondaryRowsGrid.Rows.Count; rowIndex++)
        {
            // Only the unswapped grid gets its rows checked; when swapped, every secondary row
            // stays unchecked.
            if (!this.SwapAxesCheck.Checked)
            {
                DatosEnColumna column = (DatosEnColumna)((SeriesCopy)this.SecondaryRowsGrid.Rows[rowIndex].Cells[1].Value).CopiedSeries.Tag;
                if (column.TipoSensor == DatosEnColumna.SensorType.Veleta && column.TipoDato == DatosEnColumna.DataType.Media)
                {
                    this.SecondaryRowsGrid.Rows[rowIndex].Cells[0].Value = true;
                }
                if (column.TipoSensor == DatosEnColumna.SensorType.Anemometro && column.TipoDato == DatosEnColumna.DataType.Media)
                {
                    this.SecondaryRowsGrid.Rows[rowIndex].Cells[0].Value = true;
                }
            }
        }
    }
    #endregion
    #endregion
}
