/*
 * Handles the user's interaction with the main chart of the sensor form. Checkboxes in the primary
 * and secondary channel grids decide which variant of each series group is drawn and on which Y
 * axis. Bulk handlers check or clear those boxes by sensor type. Cursor, zoom and view events
 * filter the series sets and refresh statistics and legends. Grid row i is paired with
 * SeriesGroups[i] throughout, and the mode radios pick one of four variants (CopiedSeries,
 * FirstSeries, SecondSeries, ThirdSeries). Chart areas and legends are addressed by lookup names
 * and sized in percentages of the chart.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using EOLManagerLibrary;

public sealed partial class SensorChartForm : Form, IPageGrid
{
    /// <summary>
    /// Handles a click on a secondary grid row. Column 2 stands for the primary Y axis and column 3
    /// for the secondary axis, and the pair of checkbox values read here decides the variant's axis
    /// and whether it is drawn. A click in column 2 or 3 always ends with the Y scale recomputed
    /// and a label format chosen. Header clicks, with a negative row or column, return at once.
    /// </summary>
    private void HandleSecondaryChannelClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex < 0 || e.ColumnIndex < 0)
            return;
        ((ColumnDisplayItem)secondaryGrid.Rows[e.RowIndex].Cells[0].Value).GetColumn();
        // toPrimaryAxis is true for column 2 and false for column 3; any other column returns
        // before anything is touched, including the axis rescale at the end.
        bool toPrimaryAxis;
        if (e.ColumnIndex == 2)
            toPrimaryAxis = true;
        else if (e.ColumnIndex == 3)
            toPrimaryAxis = false;
        else
            return;
        // The cell value is cast straight to bool, so columns 2 and 3 must hold boolean values.
        bool cellChecked = (bool)this.secondaryGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
        // otherChecked reads the partner box of the same row: column 3 when column 2 was clicked,
        // column 2 when column 3 was clicked.
        bool otherChecked = !toPrimaryAxis ? (bool)this.secondaryGrid.Rows[e.RowIndex].Cells[2].Value : (bool)this.secondaryGrid.Rows[e.RowIndex].Cells[3].Value;
        // Only the series variant matching the checked mode radio is touched in every branch
        // below, so the other three variants of the group keep their axis and enabled state.
        if (cellChecked)
        {
            // Only when the clicked box is on and its partner is off does the variant take the
            // clicked column's axis and become enabled. If both boxes are on, no series changes
            // and only the rescale below runs.
            if (!otherChecked)
            {
                if (toPrimaryAxis)
                {
                    // Each radio is tested separately; with one mode radio checked, exactly one of
                    // the four variants gets the axis.
                    if (this.MeasuredDataRadio.Checked)
                        this.secondarySeries.SeriesGroups[e.RowIndex].CopiedSeries.YAxisType = AxisType.Primary;
                    if (this.HourlyMeansRadio.Checked)
                        this.secondarySeries.SeriesGroups[e.RowIndex].FirstSeries.YAxisType = AxisType.Primary;
                    if (this.DailyMeansRadio.Checked)
                        this.secondarySeries.SeriesGroups[e.RowIndex].SecondSeries.YAxisType = AxisType.Primary;
                    if (this.MeansByHoursRadio.Checked)
                        this.secondarySeries.SeriesGroups[e.RowIndex].ThirdSeries.YAxisType = AxisType.Primary;
                }
                else
                {
                    if (this.MeasuredDataRadio.Checked)
                        this.secondarySeries.SeriesGroups[e.RowIndex].CopiedSeries.YAxisType = AxisType.Secondary;
                    if (this.HourlyMeansRadio.Checked)
                        this.secondarySeries.SeriesGroups[e.RowIndex].FirstSeries.YAxisType = AxisType.Secondary;
                    if (this.DailyMeansRadio.Checked)
                        this.secondarySeries.SeriesGroups[e.RowIndex].SecondSeries.YAxisType = AxisType.Secondary;
                    if (this.MeansByHoursRadio.Checked)
                        this.secondarySeries.SeriesGroups[e.RowIndex].ThirdSeries.YAxisType = AxisType.Secondary;
                }
                // Enabling uses the same radio tests, so only the variant for the current mode
                // becomes visible.
                if (this.MeasuredDataRadio.Checked)
                    this.secondarySeries.SeriesGroups[e.RowIndex].CopiedSeries.Enabled = true;
                if (this.HourlyMeansRadio.Checked)
                    this.secondarySeries.SeriesGroups[e.RowIndex].FirstSeries.Enabled = true;
                if (this.DailyMeansRadio.Checked)
                    this.secondarySeries.SeriesGroups[e.RowIndex].SecondSeries.Enabled = true;
                if (this.MeansByHoursRadio.Checked)
                    this.secondarySeries.SeriesGroups[e.RowIndex].ThirdSeries.Enabled = true;
                // Showing the chart here brings it back after the all-off branch below has hidden
                // it.
                this.mainChart.Visible = true;
                this.mainChart.ChartAreas[StringLookup.GetString(1528221440)].BorderDashStyle = ChartDashStyle.Solid;
            }
        }
        else if (otherChecked)
        {
            if (toPrimaryAxis)
            {
                if (this.MeasuredDataRadio.Checked)
                    this.secondarySeries.SeriesGroups[e.RowIndex].CopiedSeries.YAxisType = AxisType.Secondary;
                if (this.HourlyMeansRadio.Checked)
                    this.secondarySeries.SeriesGroups[e.RowIndex].FirstSeries.YAxisType = AxisType.Secondary;
                if (this.DailyMeansRadio.Checked)
                    this.secondarySeries.SeriesGroups[e.RowIndex].SecondSeries.YAxisType = AxisType.Secondary;
                if (this.MeansByHoursRadio.Checked)
                    this.secondarySeries.SeriesGroups[e.RowIndex].ThirdSeries.YAxisType = AxisType.Secondary;
            }
            else
            {
                if (this.MeasuredDataRadio.Checked)
                    this.secondarySeries.SeriesGroups[e.RowIndex].CopiedSeries.YAxisType = AxisType.Primary;
                if (this.HourlyMeansRadio.Checked)
                    this.secondarySeries.SeriesGroups[e.RowIndex].FirstSeries.YAxisType = AxisType.Primary;
                if (this.DailyMeansRadio.Checked)
                    this.secondarySeries.SeriesGroups[e.RowIndex].SecondSeries.YAxisType = AxisType.Primary;
                if (this.MeansByHoursRadio.Checked)
                    this.secondarySeries.SeriesGroups[e.RowIndex].ThirdSeries.YAxisType = AxisType.Primary;
            }
        }
        else
        {
            // Both boxes are now off. All four variants of the row are disabled, not just the one
            // for the current mode, and the secondary flag is rebuilt from false by scanning every
            // secondary group.
            this.anySecondarySeriesEnabled = false;
            this.secondarySeries.SeriesGroups[e.RowIndex].CopiedSeries.Enabled = false;
            this.secondarySeries.SeriesGroups[e.RowIndex].FirstSeries.Enabled = false;
            this.secondarySeries.SeriesGroups[e.RowIndex].SecondSeries.Enabled = false;
            this.secondarySeries.SeriesGroups[e.RowIndex].ThirdSeries.Enabled = false;
            // The flag turns true if any group has the variant for the current mode enabled; the
            // row just cleared no longer counts.
            foreach (SeriesCopy group in secondarySeries.SeriesGroups)
            {
                if (MeasuredDataRadio.Checked && group.CopiedSeries.Enabled)
                    anySecondarySeriesEnabled = true;
                if (HourlyMeansRadio.Checked && group.FirstSeries.Enabled)
                    anySecondarySeriesEnabled = true;
                if (DailyMeansRadio.Checked && group.SecondSeries.Enabled)
                    anySecondarySeriesEnabled = true;
                if (MeansByHoursRadio.Checked && group.ThirdSeries.Enabled)
                    anySecondarySeriesEnabled = true;
            }
            // This loop can only raise anyPrimarySeriesEnabled to true; a true value it already
            // held is kept.
            foreach (SeriesCopy group in primarySeries.SeriesGroups)
            {
                if (MeasuredDataRadio.Checked && group.CopiedSeries.Enabled)
                    anyPrimarySeriesEnabled = true;
                if (HourlyMeansRadio.Checked && group.FirstSeries.Enabled)
                    anyPrimarySeriesEnabled = true;
                if (DailyMeansRadio.Checked && group.SecondSeries.Enabled)
                    anyPrimarySeriesEnabled = true;
                if (MeansByHoursRadio.Checked && group.ThirdSeries.Enabled)
                    anyPrimarySeriesEnabled = true;
            }
            // The chart is hidden only when neither set has an enabled series for the current
            // mode radio.
            if (!this.anyPrimarySeriesEnabled && !this.anySecondarySeriesEnabled)
                this.mainChart.Visible = false;
        }
        // RecalculateAxesScale updates AxisY.Maximum for the series now enabled, so the tests
        // below see the new range. The bands are below 10, 10 up to 100, and 100 or more; a
        // maximum of 57 picks the middle format. For any non-NaN maximum exactly one band applies.
        mainChart.ChartAreas[StringLookup.GetString(1528221440)].RecalculateAxesScale();
        if (mainChart.ChartAreas[StringLookup.GetString(1528221440)].AxisY.Maximum < 10.0)
            mainChart.ChartAreas[StringLookup.GetString(1528221440)].AxisY.LabelStyle.Format = StringLookup.GetString(1528218028);
        if (mainChart.ChartAreas[StringLookup.GetString(1528221440)].AxisY.Maximum >= 10.0 && mainChart.ChartAreas[StringLookup.GetString(1528221440)].AxisY.Maximum < 100.0)
            mainChart.ChartAreas[StringLookup.GetString(1528221440)].AxisY.LabelStyle.Format = StringLookup.GetString(1528218194);
        if (mainChart.ChartAreas[StringLookup.GetString(1528221440)].AxisY.Maximum >= 100.0)
            mainChart.ChartAreas[StringLookup.GetString(1528221440)].AxisY.LabelStyle.Format = StringLookup.GetString(1528220335);
        // The legend is rebuilt only after axes and visibility are settled, so it lists the series
        // that are now enabled; the layout is applied after that.
        this.RefreshVariablesLegend();
        this.ApplyLegendLayout();
    }

    /// <summary>
    /// A click in column 1 opens a colour picker. If a colour is chosen, the cell shows a swatch
    /// and the row's copied series, found by name in the chart, is recoloured. A click on a data
    /// row in column 2 or 3 flips that boolean cell.
    /// </summary>
    private void HandleChannelCellContentClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.ColumnIndex == 1)
        {
            // Any exception from picking, building the swatch or finding the series is caught and
            // discarded. The cell is written before the series, so a failure in a later step
            // leaves the earlier steps in place.
            try
            {
                Color? argb = PickColor();
                // A null result means no colour was chosen, and nothing changes.
                if (argb.HasValue)
                {
                    secondaryGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = CreateColorSwatch(argb.Value);
                    mainChart.Series[((ColumnDisplayItem)secondaryGrid.Rows[e.RowIndex].Cells[0].Value).GetColumn().CopiedSeries.Name].Color = argb.Value;
                    RefreshVariablesLegend();
                }
            }
            catch
            {
            }
        }
        // A header click (row -1) is ignored, so only data rows of columns 2 or 3 reach the flip.
        if (e.RowIndex < 0 || (e.ColumnIndex != 2 && e.ColumnIndex != 3))
            return;
        // Flips the stored value, for example true to false; the cast requires the cell to hold a
        // bool.
        secondaryGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = !(bool)secondaryGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
    }

    /// <summary>
    /// Replaces the tooltip text only for data points in the main chart area; other areas and other
    /// element types keep the default text. The text joins UiText labels with lookup separators,
    /// the point's Y value in a lookup format, and the X value converted from an OLE Automation
    /// date.
    /// </summary>
    private void FormatChartTooltip(object sender, ToolTipEventArgs e)
    {
        if (e.HitTestResult.ChartArea != mainChart.ChartAreas[StringLookup.GetString(1528221440)]
            || e.HitTestResult.ChartElementType != ChartElementType.DataPoint)
            return;

        // A series with no Tag shows only its value and date. A tagged series is cast to
        // DatosEnColumna, and its DescripcionUsuario is placed first. In means-by-hours mode the
        // date uses a lookup format instead of the default DateTime.ToString().
        if (e.HitTestResult.Series.Tag == null)
            e.Text = UiText.ctt + StringLookup.GetString(1528219269) + e.HitTestResult.Series.Points[e.HitTestResult.PointIndex].YValues[0].ToString(StringLookup.GetString(1528218675)) + StringLookup.GetString(1528219294)
                + UiText.cuu + StringLookup.GetString(1528219269) + DateTime.FromOADate(e.HitTestResult.Series.Points[e.HitTestResult.PointIndex].XValue).ToString();
        else if (!meansByHoursMode)
            e.Text = UiText.ctx + StringLookup.GetString(1528219269) + ((DatosEnColumna)e.HitTestResult.Series.Tag).DescripcionUsuario + StringLookup.GetString(1528219294) + UiText.ctt + StringLookup.GetString(1528219269)
                + e.HitTestResult.Series.Points[e.HitTestResult.PointIndex].YValues[0].ToString(StringLookup.GetString(1528218675)) + StringLookup.GetString(1528219294) + UiText.cuu + StringLookup.GetString(1528219269)
                + DateTime.FromOADate(e.HitTestResult.Series.Points[e.HitTestResult.PointIndex].XValue).ToString();
        else
            e.Text = UiText.ctx + StringLookup.GetString(1528219269) + ((DatosEnColumna)e.HitTestResult.Series.Tag).DescripcionUsuario + StringLookup.GetString(1528219294) + UiText.ctt + StringLookup.GetString(1528219269)
                + e.HitTestResult.Series.Points[e.HitTestResult.PointIndex].YValues[0].ToString(StringLookup.GetString(1528218675)) + StringLookup.GetString(1528219294) + UiText.cuu + StringLookup.GetString(1528219269)
                + DateTime.FromOADate(e.HitTestResult.Series.Points[e.HitTestResult.PointIndex].XValue).ToString(StringLookup.GetString(1528218203));
    }

    /// <summary>
    /// Checks column 2 of each primary row whose copied series is tagged as an analogue anemometer.
    /// With the first logger present, a row is checked only if the logger has a frequency sensor on
    /// that channel that ModelsDataSet accepts as an anemometer and that is not marked damaged.
    /// Without that logger, every analogue anemometer row is checked. Rows that fail stay as they
    /// are and are never cleared. The grid needs at least as many rows as there are groups.
    /// </summary>
    private void CheckPrimaryAnemometers(object sender, EventArgs e)
    {
        mainChart.ChartAreas[StringLookup.GetString(1528221440)].BorderDashStyle = ChartDashStyle.Solid;
        for (int i = 0; i < primarySeries.SeriesGroups.Count; i++)
        {
            if (((DatosEnColumna)primarySeries.SeriesGroups[i].CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Anemometro && ((DatosEnColumna)primarySeries.SeriesGroups[i].CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.Analogico)
            {
                if (hasFirstLogger)
                {
                    // The channel number from the tag selects the logger's sensor row; a null row
                    // leaves the grid row unchanged.
                    int canal = ((DatosEnColumna)primarySeries.SeriesGroups[i].CopiedSeries.Tag).NumeroCanal;
                    LoggersDataSet.FrecuencySensorsRow frecuencySensor = LoggersDataSet.GetFrecuencySensor(loggerData.FrecuencySensors, canal);
                    if (frecuencySensor != null && ModelsDataSet.EsSensorAnemometro(canal, frecuencySensor.Type_Code, frecuencySensor.Model_Code) && !frecuencySensor.Damaged)
                        primaryGrid.Rows[i].Cells[2].Value = true;
                }
                else
                    primaryGrid.Rows[i].Cells[2].Value = true;
            }
        }
    }

    /// <summary>
    /// Makes the same selection as CheckPrimaryAnemometers but writes to column 3 instead of column
    /// 2.
    /// </summary>
    private void CheckPrimaryAnemometerOutputs(object sender, EventArgs e)
    {
        mainChart.ChartAreas[StringLookup.GetString(1528221440)].BorderDashStyle = ChartDashStyle.Solid;
        for (int i = 0; i < primarySeries.SeriesGroups.Count; i++)
        {
            if (((DatosEnColumna)primarySeries.SeriesGroups[i].CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Anemometro && ((DatosEnColumna)primarySeries.SeriesGroups[i].CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.Analogico)
            {
                if (hasFirstLogger)
                {
                    int canal = ((DatosEnColumna)primarySeries.SeriesGroups[i].CopiedSeries.Tag).NumeroCanal;
                    LoggersDataSet.FrecuencySensorsRow frecuencySensor = LoggersDataSet.GetFrecuencySensor(loggerData.FrecuencySensors, canal);
                    if (frecuencySensor != null && ModelsDataSet.EsSensorAnemometro(canal, frecuencySensor.Type_Code, frecuencySensor.Model_Code) && !frecuencySensor.Damaged)
                        primaryGrid.Rows[i].Cells[3].Value = true;
                }
                else
                    primaryGrid.Rows[i].Cells[3].Value = true;
            }
        }
    }

    /// <summary>
    /// Vane counterpart for column 2: it matches analogue vane tags and uses the logger's analog
    /// sensor table instead of the frequency table. The channel passed to EsSensorVeleta is offset
    /// by 10, whereas the anemometer test passes it unchanged.
    /// </summary>
    private void CheckPrimaryVanes(object sender, EventArgs e)
    {
        mainChart.ChartAreas[StringLookup.GetString(1528221440)].BorderDashStyle = ChartDashStyle.Solid;
        for (int i = 0; i < primarySeries.SeriesGroups.Count; i++)
        {
            if (((DatosEnColumna)primarySeries.SeriesGroups[i].CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Veleta && ((DatosEnColumna)primarySeries.SeriesGroups[i].CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.Analogico)
            {
                if (hasFirstLogger)
                {
                    int canal = ((DatosEnColumna)primarySeries.SeriesGroups[i].CopiedSeries.Tag).NumeroCanal;
                    LoggersDataSet.AnalogSensorsRow analogSensor = LoggersDataSet.GetAnalogSensor(loggerData.AnalogSensors, canal);

                    if (analogSensor != null && ModelsDataSet.EsSensorVeleta(10 + canal, analogSensor.Type_Code, analogSensor.Model_Code) && !analogSensor.Damaged)
                        primaryGrid.Rows[i].Cells[2].Value = true;
                }
                else
                    primaryGrid.Rows[i].Cells[2].Value = true;
            }
        }
    }

    /// <summary>
    /// Makes the same vane selection as CheckPrimaryVanes but writes to column 3.
    /// </summary>
    private void CheckPrimaryVaneOutputs(object sender, EventArgs e)
    {
        mainChart.ChartAreas[StringLookup.GetString(1528221440)].BorderDashStyle = ChartDashStyle.Solid;
        for (int i = 0; i < primarySeries.SeriesGroups.Count; i++)
        {
            if (((DatosEnColumna)primarySeries.SeriesGroups[i].CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Veleta && ((DatosEnColumna)primarySeries.SeriesGroups[i].CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.Analogico)
            {
                if (hasFirstLogger)
                {
                    int canal = ((DatosEnColumna)primarySeries.SeriesGroups[i].CopiedSeries.Tag).NumeroCanal;
                    LoggersDataSet.AnalogSensorsRow analogSensor = LoggersDataSet.GetAnalogSensor(loggerData.AnalogSensors, canal);

                    if (analogSensor != null && ModelsDataSet.EsSensorVeleta(10 + canal, analogSensor.Type_Code, analogSensor.Model_Code) && !analogSensor.Damaged)
                        primaryGrid.Rows[i].Cells[3].Value = true;
                }
                else
                    primaryGrid.Rows[i].Cells[3].Value = true;
            }
        }
    }

    /// <summary>
    /// Clears column 2 for as many rows as there are primary groups; any rows beyond that count are
    /// left untouched.
    /// </summary>
    private void ClearPrimaryColumnTwo(object sender, EventArgs e)
    {
        for (int i = 0; i < primarySeries.SeriesGroups.Count; i++)
            this.primaryGrid.Rows[i].Cells[2].Value = false;
    }

    /// <summary>
    /// Same as ClearPrimaryColumnTwo, but for column 3.
    /// </summary>
    private void ClearPrimaryColumnThree(object sender, EventArgs e)
    {
        for (int i = 0; i < primarySeries.SeriesGroups.Count; i++)
            this.primaryGrid.Rows[i].Cells[3].Value = false;
    }

    /// <summary>
    /// Secondary-grid version of the anemometer check for column 2, gated on hasSecondLogger and
    /// reading the secondary logger's frequency sensor table.
    /// </summary>
    private void CheckSecondaryAnemometers(object sender, EventArgs e)
    {
        this.mainChart.ChartAreas[StringLookup.GetString(1528221440)].BorderDashStyle = ChartDashStyle.Solid;
        for (int index = 0; index < this.secondarySeries.SeriesGroups.Count; ++index)
        {
            if (((DatosEnColumna)this.secondarySeries.SeriesGroups[index].CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Anemometro && ((DatosEnColumna)this.secondarySeries.SeriesGroups[index].CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.Analogico)
            {
                if (this.hasSecondLogger)
                {
                    int numeroCanal = ((DatosEnColumna)this.secondarySeries.SeriesGroups[index].CopiedSeries.Tag).NumeroCanal;
                    LoggersDataSet.FrecuencySensorsRow frecuencySensor = LoggersDataSet.GetFrecuencySensor(this.secondaryLoggerInfo.FrecuencySensors, numeroCanal);
                    if (frecuencySensor != null && ModelsDataSet.EsSensorAnemometro(numeroCanal, frecuencySensor.Type_Code, frecuencySensor.Model_Code) && !frecuencySensor.Damaged)
                        this.secondaryGrid.Rows[index].Cells[2].Value = true;
                }
                else
                    this.secondaryGrid.Rows[index].Cells[2].Value = true;
            }
        }
    }

    /// <summary>
    /// Secondary-grid vane check for column 2, reading the secondary logger's analog sensor table
    /// with the same offset of 10 on the channel.
    /// </summary>
    private void CheckSecondaryVanes(object sender, EventArgs e)
    {
        this.mainChart.ChartAreas[StringLookup.GetString(1528221440)].BorderDashStyle = ChartDashStyle.Solid;
        for (int index = 0; index < this.secondarySeries.SeriesGroups.Count; ++index)
        {
            if (((DatosEnColumna)this.secondarySeries.SeriesGroups[index].CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Veleta && ((DatosEnColumna)this.secondarySeries.SeriesGroups[index].CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.Analogico)
            {
                if (this.hasSecondLogger)
                {
                    int numeroCanal = ((DatosEnColumna)this.secondarySeries.SeriesGroups[index].CopiedSeries.Tag).NumeroCanal;
                    LoggersDataSet.AnalogSensorsRow analogSensor = LoggersDataSet.GetAnalogSensor(this.secondaryLoggerInfo.AnalogSensors, numeroCanal);

                    if (analogSensor != null && ModelsDataSet.EsSensorVeleta(10 + numeroCanal, analogSensor.Type_Code, analogSensor.Model_Code) && !analogSensor.Damaged)
                        this.secondaryGrid.Rows[index].Cells[2].Value = true;
                }
                else
                    this.secondaryGrid.Rows[index].Cells[2].Value = true;
            }
        }
    }

    /// <summary>
    /// Clears column 2 on one row per secondary group.
    /// </summary>
    private void ClearSecondaryColumnTwo(object sender, EventArgs e)
    {
        for (int index = 0; index < this.secondarySeries.SeriesGroups.Count; ++index)
            this.secondaryGrid.Rows[index].Cells[2].Value = false;
    }

    /// <summary>
    /// Secondary anemometer check that writes to column 3.
    /// </summary>
    private void CheckSecondaryAnemometerOutputs(object sender, EventArgs e)
    {
        this.mainChart.ChartAreas[StringLookup.GetString(1528221440)].BorderDashStyle = ChartDashStyle.Solid;
        for (int index = 0; index < this.secondarySeries.SeriesGroups.Count; ++index)
        {
            if (((DatosEnColumna)this.secondarySeries.SeriesGroups[index].CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Anemometro && ((DatosEnColumna)this.secondarySeries.SeriesGroups[index].CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.Analogico)
            {
                if (this.hasSecondLogger)
                {
                    int numeroCanal = ((DatosEnColumna)this.secondarySeries.SeriesGroups[index].CopiedSeries.Tag).NumeroCanal;
                    LoggersDataSet.FrecuencySensorsRow frecuencySensor = LoggersDataSet.GetFrecuencySensor(this.secondaryLoggerInfo.FrecuencySensors, numeroCanal);
                    if (frecuencySensor != null && ModelsDataSet.EsSensorAnemometro(numeroCanal, frecuencySensor.Type_Code, frecuencySensor.Model_Code) && !frecuencySensor.Damaged)
                        this.secondaryGrid.Rows[index].Cells[3].Value = true;
                }
                else
                    this.secondaryGrid.Rows[index].Cells[3].Value = true;
            }
        }
    }

    /// <summary>
    /// Secondary vane check that writes to column 3.
    /// </summary>
    private void CheckSecondaryVaneOutputs(object sender, EventArgs e)
    {
        this.mainChart.ChartAreas[StringLookup.GetString(1528221440)].BorderDashStyle = ChartDashStyle.Solid;
        for (int index = 0; index < this.secondarySeries.SeriesGroups.Count; ++index)
        {
            if (((DatosEnColumna)this.secondarySeries.SeriesGroups[index].CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Veleta && ((DatosEnColumna)this.secondarySeries.SeriesGroups[index].CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.Analogico)
            {
                if (this.hasSecondLogger)
                {
                    int numeroCanal = ((DatosEnColumna)this.secondarySeries.SeriesGroups[index].CopiedSeries.Tag).NumeroCanal;
                    LoggersDataSet.AnalogSensorsRow analogSensor = LoggersDataSet.GetAnalogSensor(this.secondaryLoggerInfo.AnalogSensors, numeroCanal);

                    if (analogSensor != null && ModelsDataSet.EsSensorVeleta(10 + numeroCanal, analogSensor.Type_Code, analogSensor.Model_Code) && !analogSensor.Damaged)
                        this.secondaryGrid.Rows[index].Cells[3].Value = true;
                }
                else
                    this.secondaryGrid.Rows[index].Cells[3].Value = true;
            }
        }
    }

    /// <summary>
    /// Clears column 3 on one row per secondary group.
    /// </summary>
    private void ClearSecondaryColumnThree(object sender, EventArgs e)
    {
        for (int index = 0; index < this.secondarySeries.SeriesGroups.Count; ++index)
            this.secondaryGrid.Rows[index].Cells[3].Value = false;
    }

    /// <summary>
    /// Copies the track bar position into the display box and stores it as the first primary angle.
    /// It mirrors the value into the input box only when RefreshOnChange is set. Unlike
    /// ApplyPrimaryAngleText, it appends no row and does not notify the build window.
    /// </summary>
    private void SyncPrimaryAngleFromTrack(object sender, EventArgs e)
    {
        this.PrimaryAngleDisplay.Text = this.PrimaryLinkedAngleTrack.Value.ToString();
        if (this.RefreshOnChange)
            this.PrimaryAngleInput.Text = this.PrimaryAngleDisplay.Text;
        this.primaryAngles[0] = this.PrimaryLinkedAngleTrack.Value;
    }

    /// <summary>
    /// Accepts the typed angle only if it parses as an integer from 0 to 359. Typing "45" moves the
    /// track bar to 45, appends a row, stores 45 and passes it to an open build window. For "360",
    /// "-5" or "abc" nothing is stored.
    /// </summary>
    private void ApplyPrimaryAngleText(object sender, EventArgs e)
    {
        int result;
        if (int.TryParse(this.PrimaryAngleDisplay.Text, out result) && result >= 0 && result < 360)
        {
            this.PrimaryLinkedAngleTrack.Value = result;
            // The appended row carries the accepted angle and a UiText label.
            this.AppendRow(result, UiText.cvy);
            this.primaryAngles[0] = this.PrimaryLinkedAngleTrack.Value;
            if (this.RefreshOnChange)
                this.PrimaryAngleInput.Text = this.PrimaryAngleDisplay.Text;
            // buildWindowCreated guards the call, so the build window is used only once it exists.
            if (this.buildWindowCreated)
               this.buildWindow.SetPrimaryValues(result);
        }
        else
        {
            if (this.PrimaryAngleDisplay.Text == string.Empty)
                this.PrimaryAngleDisplay.Text = StringLookup.GetString(1528218215);
            // Every rejected entry ends with the box showing the track bar's current value.
            this.PrimaryAngleDisplay.Text = this.PrimaryLinkedAngleTrack.Value.ToString();
        }
    }

    /// <summary>
    /// Secondary counterpart of ApplyPrimaryAngleText. It calls InsertRow instead of AppendRow,
    /// stores the angle in ColumnValues[0] and notifies the build window through
    /// SetSecondaryValues.
    /// </summary>
    private void ApplySecondaryAngleText(object sender, EventArgs e)
    {
        int result;
        if (int.TryParse(this.SecondaryAngleDisplay.Text, out result) && result >= 0 && result < 360)
        {
            this.SecondaryLinkedAngleTrack.Value = result;
            this.InsertRow(result, UiText.cvy);
            this.ColumnValues[0] = this.SecondaryLinkedAngleTrack.Value;
            if (this.RefreshOnChange)
                this.SecondaryAngleInput.Text = this.SecondaryAngleDisplay.Text;
            if (this.buildWindowCreated)
                this.buildWindow.SetSecondaryValues(result);
        }
        else
        {
            if (this.SecondaryAngleDisplay.Text == string.Empty)
                this.SecondaryAngleDisplay.Text = StringLookup.GetString(1528218215);
            this.SecondaryAngleDisplay.Text = this.SecondaryLinkedAngleTrack.Value.ToString();
        }
    }

    /// <summary>
    /// Secondary counterpart of SyncPrimaryAngleFromTrack; it stores the value in ColumnValues[0].
    /// </summary>
    private void SyncSecondaryAngleFromTrack(object sender, EventArgs e)
    {
        this.SecondaryAngleDisplay.Text = this.SecondaryLinkedAngleTrack.Value.ToString();
        if (this.RefreshOnChange)
            this.SecondaryAngleInput.Text = this.SecondaryAngleDisplay.Text;
        this.ColumnValues[0] = this.SecondaryLinkedAngleTrack.Value;
    }

    /// <summary>
    /// The Y cursor and selection stay on only while the Y zoom option is checked and the primary zoom is off;
    /// otherwise the Y zoom is fully reset and the option is unchecked.
    /// </summary>
    private void ToggleYCursor(object sender, EventArgs e)
    {
        if (YZoomCheck.Checked && !PrimaryZoomCheck.Checked)
        {
            mainChart.ChartAreas[StringLookup.GetString(1528221440)].CursorY.IsUserEnabled = true;
            mainChart.ChartAreas[StringLookup.GetString(1528221440)].CursorY.IsUserSelectionEnabled = true;
        }
        else
        {
            // ZoomReset with int.MaxValue undoes every stacked Y zoom level, not just the last
            // one, which returns the axis to its full scale.
            mainChart.ChartAreas[StringLookup.GetString(1528221440)].AxisY.ScaleView.ZoomReset(int.MaxValue);
            mainChart.ChartAreas[StringLookup.GetString(1528221440)].CursorY.IsUserEnabled = false;
            mainChart.ChartAreas[StringLookup.GetString(1528221440)].CursorY.IsUserSelectionEnabled = false;
            // Unchecking the option keeps it in line with the cursor being off, for example when
            // the primary zoom was switched on.
            YZoomCheck.Checked = false;
        }
    }

    /// <summary>
    /// The selection filters the primary set when the primary zoom is on and the secondary set when the secondary zoom is
    /// on; both can run for a single selection, each with its own reload.
    /// </summary>
    private void ApplyCursorSelection(object sender, CursorEventArgs e)
    {
        // The visible X bounds are read once before any filtering, so both blocks below share the
        // same fallback range.
        double viewMin = e.ChartArea.AxisX.ScaleView.ViewMinimum;
        double viewMax = e.ChartArea.AxisX.ScaleView.ViewMaximum;
        if (PrimaryZoomCheck.Checked)
        {
            // A positive start counts as a drawn selection and is filtered as drawn. A start of 0
            // or less, or NaN (which fails the comparison), falls back to the visible range. X
            // values are OLE Automation dates, so a drawn selection over real data starts above
            // zero.
            if (e.NewSelectionStart > 0.0)
            {
                double start = e.NewSelectionStart;
                double end = e.NewSelectionEnd;
                primarySeries.FilterSeriesByRange(start, end);
                Reload();
            }
            else
            {
                primarySeries.FilterSeriesByRange(viewMin, viewMax);
                Reload();
            }
            // The reset button is enabled after either kind of filtering, so the step can be
            // undone.
            PrimaryZoomResetButton.Enabled = true;
        }
        if (SecondaryZoomCheck.Checked)
        {
            if (e.NewSelectionStart > 0.0)
            {
                double start = e.NewSelectionStart;
                double end = e.NewSelectionEnd;
                secondarySeries.FilterSeriesByRange(start, end);
                Reload();
            }
            else
            {
                secondarySeries.FilterSeriesByRange(viewMin, viewMax);
                Reload();
            }
            SecondaryZoomResetButton.Enabled = true;
        }
    }

    /// <summary>
    /// Acts only while the primary zoom is on, clearing the Y zoom option. This matches
    /// ToggleYCursor, which keeps the Y cursor only while the primary zoom is off.
    /// </summary>
    private void UncheckYCursorForPrimary(object sender, EventArgs e)
    {
        if (!PrimaryZoomCheck.Checked)
            return;
        YZoomCheck.Checked = false;
    }

    /// <summary>
    /// Undoes one zoom step: if snapshots remain, the last one is restored and the chart reloaded.
    /// The reset button is disabled once the count is zero, including when it was already zero on
    /// entry.
    /// </summary>
    private void UndoPrimaryZoom(object sender, EventArgs e)
    {
        if (primarySeries.FilteredSeriesGroups.Count > 0)
        {
            primarySeries.RestoreLastSnapshot();
            Reload();
        }
        if (primarySeries.FilteredSeriesGroups.Count != 0)
            return;
        PrimaryZoomResetButton.Enabled = false;
    }

    private void UncheckYCursorForSecondary(object sender, EventArgs e)
    {
        if (!SecondaryZoomCheck.Checked)
            return;
        YZoomCheck.Checked = false;
    }

    /// <summary>
    /// Secondary counterpart of UndoPrimaryZoom, working on the secondary set and its reset button.
    /// </summary>
    private void UndoSecondaryZoom(object sender, EventArgs e)
    {
        if (secondarySeries.FilteredSeriesGroups.Count > 0)
        {
            secondarySeries.RestoreLastSnapshot();
            Reload();
        }
        if (secondarySeries.FilteredSeriesGroups.Count != 0)
            return;
        SecondaryZoomResetButton.Enabled = false;
    }

    /// <summary>
    /// Runs on a view change and does nothing until primary series exist. Over the visible X range
    /// it recomputes state shares, then in-range averages, for the primary set and, when
    /// hasSecondaryData is set, the secondary set. Legends are refreshed only after both
    /// computations, so they show the new values.
    /// </summary>
    private void SyncSeriesViewRange(object sender, ViewEventArgs e)
    {
        if (primarySeries.SeriesList.Count <= 0)
            return;
        double min = e.ChartArea.AxisX.ScaleView.ViewMinimum;
        double max = e.ChartArea.AxisX.ScaleView.ViewMaximum;
        primarySeries.ComputeStateShares(min, max);
        if (hasSecondaryData)
            secondarySeries.ComputeStateShares(min, max);
        primarySeries.AverageValuesInRange(min, max);
        if (hasSecondaryData)
            secondarySeries.AverageValuesInRange(min, max);
        UpdateStatisticsLegends();
        RefreshVariablesLegend();
        ApplyLegendLayout();
    }

    /// <summary>
    /// Docking the primary tool strip on the left narrows column 0 to 40 pixels, while
    /// DockPrimaryToolsTop widens it to 194. Each handler hides one tool strip panel and shows the
    /// other.
    /// </summary>
    private void DockPrimaryToolsLeft(object sender, EventArgs e)
    {
        chartLayout.ColumnStyles[0].SizeType = SizeType.Absolute;
        chartLayout.ColumnStyles[0].Width = 40f;
        primaryToolContainer.TopToolStripPanelVisible = false;
        primaryToolContainer.LeftToolStripPanelVisible = true;
    }

    private void DockPrimaryToolsTop(object sender, EventArgs e)
    {
        chartLayout.ColumnStyles[0].SizeType = SizeType.Absolute;
        chartLayout.ColumnStyles[0].Width = 194f;
        primaryToolContainer.LeftToolStripPanelVisible = false;
        primaryToolContainer.TopToolStripPanelVisible = true;
    }

    /// <summary>
    /// Same scheme for column 2 and bottomContainer's right and top panels: 40 pixels when docked
    /// right, 194 when docked on top.
    /// </summary>
    private void DockSecondaryToolsRight(object sender, EventArgs e)
    {
        chartLayout.ColumnStyles[2].SizeType = SizeType.Absolute;
        chartLayout.ColumnStyles[2].Width = 40f;
        bottomContainer.TopToolStripPanelVisible = false;
        bottomContainer.RightToolStripPanelVisible = true;
    }

    private void DockSecondaryToolsTop(object sender, EventArgs e)
    {
        chartLayout.ColumnStyles[2].SizeType = SizeType.Absolute;
        chartLayout.ColumnStyles[2].Width = 194f;
        bottomContainer.RightToolStripPanelVisible = false;
        bottomContainer.TopToolStripPanelVisible = true;
    }

    /// <summary>
    /// Event entry point that re-applies ApplyLegendLayout.
    /// </summary>
    private void RefreshLegendLayout(object sender, EventArgs e)
    {
        ApplyLegendLayout();
    }

    /// <summary>
    /// With the legend toggle on, both legends are enabled. If the first legend is wider than 5,
    /// the second is nested inside it, 1.5 narrower and shifted 1 to the right. The three chart
    /// areas then take 100 minus the legend width minus 4, so a legend 20 wide leaves 76. With the
    /// toggle off, each area is 99 wide. All values are percentages of the chart.
    /// </summary>
    private void ApplyLegendLayout()
    {
        if (primarySeries.SeriesList.Count <= 0)
            return;
        if (legendToggle.Checked)
        {
            mainChart.Legends[StringLookup.GetString(1528217970)].Enabled = true;
            mainChart.Legends[StringLookup.GetString(1528218073)].Enabled = true;
            if (mainChart.Legends[StringLookup.GetString(1528217970)].Position.Width > 5.0)
            {
                mainChart.Legends[StringLookup.GetString(1528218073)].Position.Width = mainChart.Legends[StringLookup.GetString(1528217970)].Position.Width - 1.5f;
                mainChart.Legends[StringLookup.GetString(1528218073)].Position.X = mainChart.Legends[StringLookup.GetString(1528217970)].Position.X + 1f;
            }
            if (primaryGrid.Rows.Count > 0)
            {
                // Area widths change only when the primary grid has rows.
                mainChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Width = 100f - mainChart.Legends[StringLookup.GetString(1528217970)].Position.Width - 4f;
                mainChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Width = 100f - mainChart.Legends[StringLookup.GetString(1528217970)].Position.Width - 4f;
                mainChart.ChartAreas[StringLookup.GetString(1528221496)].Position.Width = 100f - mainChart.Legends[StringLookup.GetString(1528217970)].Position.Width - 4f;
            }
        }
        else
        {
            mainChart.Legends[StringLookup.GetString(1528217970)].Enabled = false;
            mainChart.Legends[StringLookup.GetString(1528218073)].Enabled = false;
            mainChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Width = 99f;
            mainChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Width = 99f;
            mainChart.ChartAreas[StringLookup.GetString(1528221496)].Position.Width = 99f;
        }
    }

    /// <summary>
    /// Stacks the main area above the availability strips. Its height is 95 with no strip, 86 with
    /// one and 77 with both, and the strips sit at Y 86 and 95. This handler shows or hides only
    /// the middle area; the third area's visibility is set by ApplySecondaryChartAreaLayout.
    /// </summary>
    private void ApplyPrimaryChartAreaLayout(object sender, EventArgs e)
    {
        if (this.primaryGrid.Rows.Count <= 0)
            return;
        if (this.PrimaryAvailabilityCheck.Checked)
        {
            if (this.SecondaryAvailabilityCheck.Checked)
            {
                this.mainChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Height = 77f;
                this.mainChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Y = 86f;
                this.mainChart.ChartAreas[StringLookup.GetString(1528221496)].Position.Y = 95f;
            }
            else
            {
                this.mainChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Height = 86f;
                this.mainChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Y = 95f;
            }
            this.mainChart.ChartAreas[StringLookup.GetString(1528221468)].Visible = true;
        }
        else
        {
            if (this.SecondaryAvailabilityCheck.Checked)
            {
                // With only the secondary strip on, the third area takes the 95 slot next to the
                // 86-high main area.
                this.mainChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Height = 86f;
                this.mainChart.ChartAreas[StringLookup.GetString(1528221496)].Position.Y = 95f;
            }
            else
                this.mainChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Height = 95f;
            this.mainChart.ChartAreas[StringLookup.GetString(1528221468)].Visible = false;
        }
    }

    /// <summary>
    /// Same stacking as the primary layout but keyed on the secondary availability option; when only the primary one is
    /// on, the middle area is also aligned with the main area.
    /// </summary>
    private void ApplySecondaryChartAreaLayout(object sender, EventArgs e)
    {
        if (this.secondaryGrid.Rows.Count <= 0)
            return;
        if (this.SecondaryAvailabilityCheck.Checked)
        {
            if (this.PrimaryAvailabilityCheck.Checked)
            {
                this.mainChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Height = 77f;
                this.mainChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Y = 86f;
                this.mainChart.ChartAreas[StringLookup.GetString(1528221496)].Position.Y = 95f;
            }
            else
            {
                this.mainChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Height = 86f;
                this.mainChart.ChartAreas[StringLookup.GetString(1528221496)].Position.Y = 95f;
            }
            this.mainChart.ChartAreas[StringLookup.GetString(1528221496)].Visible = true;
        }
        else
        {
            if (this.PrimaryAvailabilityCheck.Checked)
            {
                this.mainChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Height = 86f;
                this.mainChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Y = 95f;
                // AlignWithChartArea is set only in this branch, tying the middle area to the main
                // area when it is the only strip shown.
                this.mainChart.ChartAreas[StringLookup.GetString(1528221468)].AlignWithChartArea = StringLookup.GetString(1528221440);
            }
            else
                this.mainChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Height = 95f;
            this.mainChart.ChartAreas[StringLookup.GetString(1528221496)].Visible = false;
        }
    }

    /// <summary>
    /// Docking the bottom tool strip on the left makes row 1 95 pixels tall; docking it on top, in
    /// DockBottomToolsTop, makes it 33.
    /// </summary>
    private void DockBottomToolsLeft(object sender, EventArgs e)
    {
        bottomLayout2.RowStyles[1].SizeType = SizeType.Absolute;
        bottomLayout2.RowStyles[1].Height = 95f;
        bottomToolStripContainer.TopToolStripPanelVisible = false;
        bottomToolStripContainer.LeftToolStripPanelVisible = true;
    }

    /// <summary>
    /// Shows or hides the primary area only when the grid has rows. With none, the option is forced
    /// back to checked, so an empty grid never ends up hidden.
    /// </summary>
    private void TogglePrimaryGrid(object sender, EventArgs e)
    {
        if (primaryGrid.RowCount > 0)
        {
            if (ShowPrimaryCheck.Checked)
                ShowPrimaryArea();
            else
                HidePrimaryArea();
        }
        else
            ShowPrimaryCheck.Checked = true;
    }

    /// <summary>
    /// Secondary counterpart of TogglePrimaryGrid: it uses the secondary grid's row count and
    /// ShowSecondaryCheck.
    /// </summary>
    private void ToggleSecondaryGrid(object sender, EventArgs e)
    {
        if (secondaryGrid.RowCount > 0)
        {
            if (ShowSecondaryCheck.Checked)
                ShowSecondaryArea();
            else
                HideSecondaryArea();
        }
        else
            ShowSecondaryCheck.Checked = true;
    }

    private void DockBottomToolsTop(object sender, EventArgs e)
    {
        bottomLayout2.RowStyles[1].SizeType = SizeType.Absolute;
        bottomLayout2.RowStyles[1].Height = 33f;
        bottomToolStripContainer.TopToolStripPanelVisible = true;
        bottomToolStripContainer.LeftToolStripPanelVisible = false;
    }
}
