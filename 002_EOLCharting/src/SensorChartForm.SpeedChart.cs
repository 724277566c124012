using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using EOLManagerLibrary;

public sealed partial class SensorChartForm : Form, IPageGrid
{
    private void UpdateCharts()
    {
        bool hayDatos = false;
        // The chart is cleared and the axis bounds are reset on every call, so each redraw starts
        // from a 0 to 10 X range and a Y maximum of 100.
        SpeedChart.Series.Clear();

        minXValue = 0;
        chartScale = 10;

        SpeedChart.ChartAreas[StringLookup.GetString(1528221468)].AxisY.Maximum = 100;
        SpeedChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.Minimum = minXValue;
        SpeedChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.Maximum = chartScale;
        SpeedChart.ChartAreas[StringLookup.GetString(1528221524)].AxisY.Maximum = 100;

        if (ShowSummaryCheck.Checked)
        {
            // With no primary selection the method returns at once, so the secondary block below
            // is skipped as well.
            if (primaryChartSelector.SelectedIndex < 0)
                return;

            SpeedChart.Titles[0].Text = BuildTitle();
            SpeedChart.Titles[1].Text = UiText.PeriodPrefix + StringLookup.GetString(1528221396) + UiText.FromText + startDate.ToShortDateString() + UiText.ToText + endDate.ToShortDateString() + StringLookup.GetString(1528221378);

            SeriesCopy selContenedor = (SeriesCopy)primaryChartSelector.SelectedItem;

            Series serMediasS = new Series();
            serMediasS.ChartType = SeriesChartType.Spline;
            serMediasS.BorderWidth = 4;
            serMediasS.ChartArea = StringLookup.GetString(1528221440);
            SpeedChart.Series.Add(serMediasS);

            Series serMediasSRango = new Series();
            serMediasSRango.ChartType = SeriesChartType.Point;
            serMediasSRango.ChartArea = StringLookup.GetString(1528221440);
            serMediasSRango.Color = Color.Red;
            SpeedChart.Series.Add(serMediasSRango);

            markerCount = 0;
            // markerCount and pointEnd are reset before each build. Int32.MaxValue leaves no upper
            // cap on points for BuildSortedSeries.
            pointEnd = Int32.MaxValue;

            // An empty box leaves the previous entry of primaryValues unchanged, so earlier values
            // carry over between redraws. A non-empty box must parse as an integer.
            if (durationTextBox.Text != string.Empty)
                primaryValues[0] = Int32.Parse(durationTextBox.Text);

            if (primaryValueBox2.Text != string.Empty)
                primaryValues[1] = Int32.Parse(primaryValueBox2.Text);

            if (endTextBox.Text != string.Empty)
                primaryValues[2] = Int32.Parse(endTextBox.Text);

            if (countTextBox.Text != string.Empty)
                primaryValues[3] = Int32.Parse(countTextBox.Text);

            if (averageTextBox.Text != string.Empty)
                primaryValues[4] = Int32.Parse(averageTextBox.Text);

            if (maxTextBox.Text != string.Empty)
                primaryValues[5] = Int32.Parse(maxTextBox.Text);

            if (minTextBox.Text != string.Empty)
                primaryValues[6] = Int32.Parse(minTextBox.Text);

            if (primaryValueBox8.Text != string.Empty)
                primaryValues[7] = Int32.Parse(primaryValueBox8.Text);

            if (medianTextBox.Text != string.Empty)
                primaryValues[8] = Int32.Parse(medianTextBox.Text);

            if (primaryValueBox10.Text != string.Empty)
                primaryValues[9] = Int32.Parse(primaryValueBox10.Text);

            // The flag slots follow the same 0 to 9 order as primaryValues and the sensor slots
            // set in ApplyColumnSettings.
            firstSeriesFlags[0] = includeErrorsCheck.Checked;
            firstSeriesFlags[1] = includeWarningsCheck.Checked;
            firstSeriesFlags[2] = includeInfoCheck.Checked;
            firstSeriesFlags[3] = includeDebugCheck.Checked;
            firstSeriesFlags[4] = includeTraceCheck.Checked;
            firstSeriesFlags[5] = includeFatalCheck.Checked;
            firstSeriesFlags[6] = includeAlarmsCheck.Checked;
            firstSeriesFlags[7] = includeEventsCheck.Checked;
            firstSeriesFlags[8] = includeMetricsCheck.Checked;
            firstSeriesFlags[9] = includeSummaryCheck.Checked;

            double dSensibilidad = 0;
            double dSensibilidadAux = 0;

            primarySeries.BuildSortedSeries(serMediasS, serMediasSRango, selContenedor, primaryRangeEnd, primaryRangeStart, startDate, endDate,
                primaryValues, firstSeriesFlags, markerCount, pointEnd, baseValue, out hayDatos, out dSensibilidad, out dSensibilidadAux);

            // dSensibilidad starts at 0 and is set by BuildSortedSeries. The legend shows it only
            // while it is above -10; otherwise the legend is hidden.
            if (dSensibilidad > -10)
            {
                SpeedChart.Legends[StringLookup.GetString(1528233447)].Enabled = true;
                SpeedChart.Legends[StringLookup.GetString(1528233447)].CustomItems[0].Cells[1].Text = dSensibilidad.ToString(StringLookup.GetString(1528218675));
            }
            else
            {
                SpeedChart.Legends[StringLookup.GetString(1528233447)].Enabled = false;
            }

            // In percent mode each time point is rescaled so that the last point becomes 100, but
            // only when the series has points and the last X is positive, which keeps the division
            // away from zero and negative divisors.
            if (ShearPercentageRadio.Checked && serMediasS.Points.Count > 0 && serMediasS.Points[serMediasS.Points.Count - 1].XValue > 0)
            {
                // The loop runs backward from the second-to-last point so the last point's
                // original X stays the divisor for every other point; it is overwritten only
                // afterwards. For example, with a last X of 50, a point at 25 becomes 50 and the
                // last point becomes 100.
                for (int p = serMediasS.Points.Count - 2; p >= 0; p--)
                    serMediasS.Points[p].XValue = serMediasS.Points[p].XValue * 100 / serMediasS.Points[serMediasS.Points.Count - 1].XValue;

                serMediasS.Points[serMediasS.Points.Count - 1].XValue = 100;

                // The 80 to 120 window brackets the 100 mark. The loop below still widens it for
                // any rescaled point that falls outside.
                minXValue = 80;
                chartScale = 120;
                SpeedChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.Maximum = chartScale;
                SpeedChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.Minimum = minXValue;
            }

            // This widens the X axis so every point fits, with a margin of 2 on the side that
            // grows. chartScale and minXValue track the extreme values seen so far, so each later
            // point is compared against the widened bounds. For example, points at 5, 12 and 3
            // against the 0 to 10 default give a maximum of 14 and a minimum of 1.
            foreach (DataPoint p in serMediasS.Points)
            {
                if (p.XValue >= chartScale)
                {
                    SpeedChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.Maximum = p.XValue + 2;
                    chartScale = p.XValue;
                }
                if (p.XValue <= minXValue)
                {
                    SpeedChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.Minimum = p.XValue - 2;
                    minXValue = p.XValue;
                }
            }

            Series serMediasSComp = new Series();
            serMediasSComp.ChartType = SeriesChartType.Radar;
            int[] iValoresRadarAl = null;
            // Array.Resize on a null reference creates a new zero-filled array of length 360.
            Array.Resize<int>(ref iValoresRadarAl, 360);

            Double[] iValoresRadarAzRa = null;
            Array.Resize(ref iValoresRadarAzRa, 360);

            // This builds a 360-entry radar trace with one value per degree. Degrees inside the
            // selected sector get 100 and all others stay at the array default of 0. 360 /
            // primaryRangeStart is integer division giving the sector width, and primaryRangeEnd
            // picks which sector is drawn. For example, a start of 8 and an end of 3 give a width
            // of 45 and fill degrees 90 through 135 inclusive.
            for (int z = 0; z <= 359; z++)
            {
                iValoresRadarAl[z] = z;

                if ((z >= ((360 / primaryRangeStart) * primaryRangeEnd) - (360 / primaryRangeStart))
                    && (z <= (360 / primaryRangeStart) * primaryRangeEnd))
                    iValoresRadarAzRa[z] = 100;
            }

            serMediasSComp.Points.DataBindXY(iValoresRadarAl, iValoresRadarAzRa);
            serMediasSComp.ChartArea = StringLookup.GetString(1528221468);

            SpeedChart.Series.Add(serMediasSComp);

            // The radar area's axes are rescaled after the sector series is added so the new
            // points are taken into account.
            SpeedChart.ChartAreas[StringLookup.GetString(1528221468)].RecalculateAxesScale();

            // Chart visibility follows the point count. A later block can override it.
            if (serMediasS.Points.Count > 0) SpeedChart.Visible = true;
            else SpeedChart.Visible = false;

            // Any exception while finishing the layout removes every series on the chart,
            // including those added earlier in this call.
            try
            {
                SpeedChart.ChartAreas[StringLookup.GetString(1528221440)].RecalculateAxesScale();

                SpeedChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.Title = UiText.TimeAxisTitle;
                if (ShearPercentageRadio.Checked)
                {
                    SpeedChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.Title = StringLookup.GetString(1528218172);
                    SpeedChart.ChartAreas[StringLookup.GetString(1528221468)].AxisX.LabelStyle.Format = StringLookup.GetString(1528233528);
                }
                SpeedChart.ChartAreas[StringLookup.GetString(1528221440)].AxisY.Title = UiText.ValueAxisTitle;
                SpeedChart.ChartAreas[StringLookup.GetString(1528221440)].Visible = true;
                SpeedChart.Titles[2].Visible = false;

                // With no data the plot area is hidden and the third title is shown in its place,
                // and the legend is turned off.
                if (!hayDatos)
                {
                    SpeedChart.ChartAreas[StringLookup.GetString(1528221440)].Visible = false;
                    SpeedChart.Titles[2].Visible = true;
                    SpeedChart.Legends[StringLookup.GetString(1528233447)].Enabled = false;
                }

                // The series stay in the chart but are not drawn when BuildSortedSeries reports no
                // data.
                serMediasS.Enabled = hayDatos;
                serMediasSRango.Enabled = hayDatos;

                firstChartRendered = true;
            }
            catch { SpeedChart.Series.Clear(); }
        }

        if (hasSecondaryData && ShowAverageCheck.Checked)
        {
            // Returning here leaves whatever the primary block already added in place.
            if (containerCombo.SelectedIndex < 0)
                return;

            SpeedChart.Titles[0].Text = BuildCombinedTitle();
            SpeedChart.Titles[1].Text = string.Empty;
            SeriesCopy selContenedorCO2 = (SeriesCopy)containerCombo.SelectedItem;

            Series serMediasSCO2 = new Series();
            serMediasSCO2.ChartType = SeriesChartType.Spline;
            serMediasSCO2.BorderWidth = 4;
            serMediasSCO2.ChartArea = StringLookup.GetString(1528221440);
            SpeedChart.Series.Add(serMediasSCO2);

            Series serMediasSRangoCO2 = new Series();
            serMediasSRangoCO2.ChartType = SeriesChartType.Point;
            serMediasSRangoCO2.ChartArea = StringLookup.GetString(1528221440);
            serMediasSRangoCO2.Color = Color.Green;
            SpeedChart.Series.Add(serMediasSRangoCO2);

            markerCount = 0;
            pointEnd = Int32.MaxValue;

            // As with the primary boxes, an empty field keeps the value from the previous call.
            if (containerTextA.Text != string.Empty)
                secondaryValues[0] = Int32.Parse(containerTextA.Text);

            if (containerTextB.Text != string.Empty)
                secondaryValues[1] = Int32.Parse(containerTextB.Text);

            if (containerTextC.Text != string.Empty)
                secondaryValues[2] = Int32.Parse(containerTextC.Text);

            if (containerTextD.Text != string.Empty)
                secondaryValues[3] = Int32.Parse(containerTextD.Text);

            if (containerTextE.Text != string.Empty)
                secondaryValues[4] = Int32.Parse(containerTextE.Text);

            if (containerTextF.Text != string.Empty)
                secondaryValues[5] = Int32.Parse(containerTextF.Text);

            if (containerTextG.Text != string.Empty)
                secondaryValues[6] = Int32.Parse(containerTextG.Text);

            if (containerTextH.Text != string.Empty)
                secondaryValues[7] = Int32.Parse(containerTextH.Text);

            if (containerTextI.Text != string.Empty)
                secondaryValues[8] = Int32.Parse(containerTextI.Text);

            if (containerTextJ.Text != string.Empty)
                secondaryValues[9] = Int32.Parse(containerTextJ.Text);

            // The flag slots follow the same 0 to 9 order as secondaryValues.
            secondSeriesFlags[0] = containerCheckA.Checked;
            secondSeriesFlags[1] = containerCheckB.Checked;
            secondSeriesFlags[2] = containerCheckC.Checked;
            secondSeriesFlags[3] = containerCheckD.Checked;
            secondSeriesFlags[4] = containerCheckE.Checked;
            secondSeriesFlags[5] = containerCheckF.Checked;
            secondSeriesFlags[6] = containerCheckG.Checked;
            secondSeriesFlags[7] = containerCheckH.Checked;
            secondSeriesFlags[8] = containerCheckI.Checked;
            secondSeriesFlags[9] = containerCheckJ.Checked;

            double dSensibilidad, dSensibilidadpaprax;
            bool hayDatosCO2;

            secondarySeries.BuildSortedSeries(serMediasSCO2, serMediasSRangoCO2, selContenedorCO2, axisIndex, legendIndex, startDate, endDate,
                secondaryValues, secondSeriesFlags, markerCount, pointEnd, scaleFactor, out hayDatosCO2, out dSensibilidad, out dSensibilidadpaprax);

            // The secondary legend is always enabled, and the sensitivity value is shown without
            // the -10 check used for the primary legend.
            SpeedChart.Legends[StringLookup.GetString(1528233483)].Enabled = true;
            SpeedChart.Legends[StringLookup.GetString(1528233483)].CustomItems[0].Cells[1].Text = dSensibilidad.ToString(StringLookup.GetString(1528218675));

            if (ShearPercentageTower2Radio.Checked && serMediasSCO2.Points.Count > 0 && serMediasSCO2.Points[serMediasSCO2.Points.Count - 1].XValue > 0)
            {
                for (int p = serMediasSCO2.Points.Count - 2; p >= 0; p--)
                    serMediasSCO2.Points[p].XValue = serMediasSCO2.Points[p].XValue * 100 / serMediasSCO2.Points[serMediasSCO2.Points.Count - 1].XValue;

                serMediasSCO2.Points[serMediasSCO2.Points.Count - 1].XValue = 100;

                minXValue = 80;
                chartScale = 120;
                SpeedChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.Maximum = chartScale;
                SpeedChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.Minimum = minXValue;
            }

            foreach (DataPoint p in serMediasSCO2.Points)
            {
                if (p.XValue >= chartScale)
                {
                    SpeedChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.Maximum = p.XValue + 2;
                    chartScale = p.XValue;
                }
                if (p.XValue <= minXValue)
                {
                    SpeedChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.Minimum = p.XValue - 2;
                    minXValue = p.XValue;
                }
            }

            Series serMediasSCompCO2 = new Series();
            serMediasSCompCO2.ChartType = SeriesChartType.Radar;

            int[] iValoresRadarAl = null;
            Array.Resize<int>(ref iValoresRadarAl, 360);

            Double[] iValoresRadarAzRa = null;
            Array.Resize(ref iValoresRadarAzRa, 360);

            for (int z = 0; z <= 359; z++)
            {
                iValoresRadarAl[z] = z;

                // This uses the same sector rule as the primary radar, but with legendIndex as the
                // sector count and axisIndex as the selected sector.
                if ((z >= ((360 / legendIndex) * axisIndex) - (360 / legendIndex))
                    && (z <= (360 / legendIndex) * axisIndex))
                    iValoresRadarAzRa[z] = 100;
            }

            serMediasSCompCO2.Points.DataBindXY(iValoresRadarAl, iValoresRadarAzRa);
            serMediasSCompCO2.ChartArea = StringLookup.GetString(1528221524);
            SpeedChart.Series.Add(serMediasSCompCO2);

            SpeedChart.ChartAreas[StringLookup.GetString(1528221524)].RecalculateAxesScale();

            if (serMediasSCO2.Points.Count > 0) SpeedChart.Visible = true;
            else SpeedChart.Visible = false;

            try
            {
                SpeedChart.ChartAreas[StringLookup.GetString(1528221440)].RecalculateAxesScale();

                SpeedChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.Title = UiText.TimeAxisTitle;
                if (ShearPercentageTower2Radio.Checked)
                {
                    SpeedChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.Title = StringLookup.GetString(1528218172);
                    SpeedChart.ChartAreas[StringLookup.GetString(1528221524)].AxisX.LabelStyle.Format = StringLookup.GetString(1528233528);
                }
                SpeedChart.ChartAreas[StringLookup.GetString(1528221440)].AxisY.Title = UiText.ValueAxisTitle;
                SpeedChart.ChartAreas[StringLookup.GetString(1528221440)].Visible = true;
                SpeedChart.Titles[2].Visible = false;

                if (!hayDatosCO2)
                {
                    SpeedChart.ChartAreas[StringLookup.GetString(1528221440)].Visible = false;
                    SpeedChart.Titles[2].Visible = true;
                    SpeedChart.Legends[StringLookup.GetString(1528233483)].Enabled = true;
                }

                // hayDatos still holds the primary result here. If the primary series had data,
                // its shared area stays visible even when the secondary series has none.
                if (hayDatos)
                    SpeedChart.ChartAreas[StringLookup.GetString(1528221440)].Visible = true;
                serMediasSCO2.Enabled = hayDatosCO2;
                serMediasSRangoCO2.Enabled = hayDatosCO2;

                compressLogs = true;
            }
            catch { SpeedChart.Series.Clear(); }
        }
    }

    /// <summary>
    /// This configures one sensor slot from the column stored in the series Tag, which must be a
    /// DatosEnColumna. The fixed description selects the slot; a description that matches none
    /// leaves the form unchanged. The chosen slot is enabled, made visible and checked, and its
    /// label takes the user description.
    /// </summary>
    private void ApplyColumnSettings(SeriesCopy seriesCopy)
    {
        // The cast throws if the Tag holds anything other than a DatosEnColumna.
        DatosEnColumna datosEnColumna = (DatosEnColumna)seriesCopy.CopiedSeries.Tag;

        string sensorType = datosEnColumna.DescripcionFija;
        if (sensorType == StringLookup.GetString(1528233277))
        {
            firstSeriesFlags[0] = true;
            includeErrorsCheck.Visible = true;
            durationLabel.Visible = true;
            durationTextBox.Visible = true;
            includeErrorsCheck.Checked = true;

            durationLabel.Text = datosEnColumna.DescripcionUsuario;
            // The height is chosen in priority order. First comes the column's own height when
            // IsIdentifierBelowLimit holds; next the logger's frequency-sensor row for the same
            // slot index; then a fixed value for one folder and user pair; otherwise a default
            // string.
            if (primarySeries.IsIdentifierBelowLimit())
            {
                // A zero column height leaves the box text as it was, and the logger row is not
                // consulted in this case.
                if (datosEnColumna.AlturaSensor != 0)
                {
                    durationTextBox.Text = datosEnColumna.AlturaSensor.ToString();
                }
            }
            else if (hasFirstLogger)
            {
                // The slot index passed here must match the flag index set above, so each box
                // reads its own sensor row.
                EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow F = EOLManagerLibrary.LoggersDataSet.GetFrecuencySensor(loggerData.FrecuencySensors, 0);
                // A null height in the row leaves the box unchanged.
                if (!F.IsHeightNull()) { durationTextBox.Text = F.Height.ToString(); }
            }
            else if (PrimaryFolder == StringLookup.GetString(1528233537)
                     && GlobalsGeneral.Licencia.UserID == StringLookup.GetString(1528217657))
            {
                durationTextBox.Text = StringLookup.GetString(1528233558);
            }
            else { durationTextBox.Text = StringLookup.GetString(1528218215); }
        }
        else if (sensorType == StringLookup.GetString(1528233289))
        {
            firstSeriesFlags[1] = true;
            includeWarningsCheck.Visible = true;
            primaryLabel2.Visible = true;
            primaryValueBox2.Visible = true;
            includeWarningsCheck.Checked = true;

            primaryLabel2.Text = datosEnColumna.DescripcionUsuario;
            if (primarySeries.IsIdentifierBelowLimit())
            {
                if (datosEnColumna.AlturaSensor != 0)
                {
                    primaryValueBox2.Text = datosEnColumna.AlturaSensor.ToString();
                }
            }
            else if (hasFirstLogger)
            {
                EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow F = EOLManagerLibrary.LoggersDataSet.GetFrecuencySensor(loggerData.FrecuencySensors, 1);
                if (!F.IsHeightNull()) { primaryValueBox2.Text = F.Height.ToString(); }
            }
            else if (PrimaryFolder == StringLookup.GetString(1528233537)
                     && GlobalsGeneral.Licencia.UserID == StringLookup.GetString(1528217657))
            {
                primaryValueBox2.Text = StringLookup.GetString(1528233564);
            }
            else { primaryValueBox2.Text = StringLookup.GetString(1528218215); }
        }
        else if (sensorType == StringLookup.GetString(1528233301))
        {
            firstSeriesFlags[2] = true;
            includeInfoCheck.Visible = true;
            endLabel.Visible = true;
            endTextBox.Visible = true;
            includeInfoCheck.Checked = true;

            endLabel.Text = datosEnColumna.DescripcionUsuario;
            if (primarySeries.IsIdentifierBelowLimit())
            {
                if (datosEnColumna.AlturaSensor != 0)
                {
                    endTextBox.Text = datosEnColumna.AlturaSensor.ToString();
                }
            }
            else if (hasFirstLogger)
            {
                EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow F = EOLManagerLibrary.LoggersDataSet.GetFrecuencySensor(loggerData.FrecuencySensors, 2);
                if (!F.IsHeightNull()) { endTextBox.Text = F.Height.ToString(); }
            }
            else if (PrimaryFolder == StringLookup.GetString(1528233537)
                     && GlobalsGeneral.Licencia.UserID == StringLookup.GetString(1528217657))
            {
                endTextBox.Text = StringLookup.GetString(1528233578);
            }
            else { endTextBox.Text = StringLookup.GetString(1528218215); }
        }
        else if (sensorType == StringLookup.GetString(1528233313))
        {
            firstSeriesFlags[3] = true;
            includeDebugCheck.Visible = true;
            countLabel.Visible = true;
            countTextBox.Visible = true;
            includeDebugCheck.Checked = true;

            countLabel.Text = datosEnColumna.DescripcionUsuario;
            if (primarySeries.IsIdentifierBelowLimit())
            {
                if (datosEnColumna.AlturaSensor != 0)
                {
                    countTextBox.Text = datosEnColumna.AlturaSensor.ToString();
                }
            }
            else if (hasFirstLogger)
            {
                EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow F = EOLManagerLibrary.LoggersDataSet.GetFrecuencySensor(loggerData.FrecuencySensors, 3);
                if (!F.IsHeightNull()) { countTextBox.Text = F.Height.ToString(); }
            }
            else if (PrimaryFolder == StringLookup.GetString(1528233537)
                     && GlobalsGeneral.Licencia.UserID == StringLookup.GetString(1528217657))
            {
                countTextBox.Text = StringLookup.GetString(1528233584);
            }
            else { countTextBox.Text = StringLookup.GetString(1528218215); }
        }
        else if (sensorType == StringLookup.GetString(1528233325))
        {
            firstSeriesFlags[4] = true;
            includeTraceCheck.Visible = true;
            averageLabel.Visible = true;
            averageTextBox.Visible = true;
            includeTraceCheck.Checked = true;

            averageLabel.Text = datosEnColumna.DescripcionUsuario;
            if (primarySeries.IsIdentifierBelowLimit())
            {
                if (datosEnColumna.AlturaSensor != 0)
                {
                    averageTextBox.Text = datosEnColumna.AlturaSensor.ToString();
                }
            }
            else if (hasFirstLogger)
            {
                EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow F = EOLManagerLibrary.LoggersDataSet.GetFrecuencySensor(loggerData.FrecuencySensors, 4);
                if (!F.IsHeightNull()) { averageTextBox.Text = F.Height.ToString(); }
            }
            else if (PrimaryFolder == StringLookup.GetString(1528233537)
                     && GlobalsGeneral.Licencia.UserID == StringLookup.GetString(1528217657))
            {
                averageTextBox.Text = StringLookup.GetString(1528233598);
            }
            else { averageTextBox.Text = StringLookup.GetString(1528218215); }
        }
        else if (sensorType == StringLookup.GetString(1528233337))
        {
            firstSeriesFlags[5] = true;
            includeFatalCheck.Visible = true;
            maxLabel.Visible = true;
            maxTextBox.Visible = true;
            includeFatalCheck.Checked = true;

            maxLabel.Text = datosEnColumna.DescripcionUsuario;
            if (primarySeries.IsIdentifierBelowLimit())
            {
                if (datosEnColumna.AlturaSensor != 0)
                {
                    maxTextBox.Text = datosEnColumna.AlturaSensor.ToString();
                }
            }
            else if (hasFirstLogger)
            {
                EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow F = EOLManagerLibrary.LoggersDataSet.GetFrecuencySensor(loggerData.FrecuencySensors, 5);
                if (!F.IsHeightNull()) { maxTextBox.Text = F.Height.ToString(); }
            }
            else if (PrimaryFolder == StringLookup.GetString(1528233537)
                     && GlobalsGeneral.Licencia.UserID == StringLookup.GetString(1528217657))
            {
                maxTextBox.Text = StringLookup.GetString(1528233607);
            }
            else { maxTextBox.Text = StringLookup.GetString(1528218215); }
        }
        else if (sensorType == StringLookup.GetString(1528233349))
        {
            firstSeriesFlags[6] = true;
            includeAlarmsCheck.Visible = true;
            minLabel.Visible = true;
            minTextBox.Visible = true;
            includeAlarmsCheck.Checked = true;

            minLabel.Text = datosEnColumna.DescripcionUsuario;
            if (primarySeries.IsIdentifierBelowLimit())
            {
                if (datosEnColumna.AlturaSensor != 0)
                {
                    minTextBox.Text = datosEnColumna.AlturaSensor.ToString();
                }
            }
            else if (hasFirstLogger)
            {
                // Slots 6 to 9 have no folder-and-user branch and go straight to the default
                // string.
                EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow F = EOLManagerLibrary.LoggersDataSet.GetFrecuencySensor(loggerData.FrecuencySensors, 6);
                if (!F.IsHeightNull()) { minTextBox.Text = F.Height.ToString(); }
            }
            else { minTextBox.Text = StringLookup.GetString(1528218215); }
        }
        else if (sensorType == StringLookup.GetString(1528233361))
        {
            firstSeriesFlags[7] = true;
            includeEventsCheck.Visible = true;
            primaryLabel8.Visible = true;
            primaryValueBox8.Visible = true;
            includeEventsCheck.Checked = true;

            primaryLabel8.Text = datosEnColumna.DescripcionUsuario;
            if (primarySeries.IsIdentifierBelowLimit())
            {
                if (datosEnColumna.AlturaSensor != 0)
                {
                    primaryValueBox8.Text = datosEnColumna.AlturaSensor.ToString();
                }
            }
            else if (hasFirstLogger)
            {
                EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow F = EOLManagerLibrary.LoggersDataSet.GetFrecuencySensor(loggerData.FrecuencySensors, 7);
                if (!F.IsHeightNull()) { primaryValueBox8.Text = F.Height.ToString(); }
            }
            else { primaryValueBox8.Text = StringLookup.GetString(1528218215); }
        }
        else if (sensorType == StringLookup.GetString(1528233373))
        {
            firstSeriesFlags[8] = true;
            includeMetricsCheck.Visible = true;
            medianLabel.Visible = true;
            medianTextBox.Visible = true;
            includeMetricsCheck.Checked = true;

            medianLabel.Text = datosEnColumna.DescripcionUsuario;
            if (primarySeries.IsIdentifierBelowLimit())
            {
                if (datosEnColumna.AlturaSensor != 0)
                {
                    medianTextBox.Text = datosEnColumna.AlturaSensor.ToString();
                }
            }
            else if (hasFirstLogger)
            {
                EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow F = EOLManagerLibrary.LoggersDataSet.GetFrecuencySensor(loggerData.FrecuencySensors, 8);
                if (!F.IsHeightNull()) { medianTextBox.Text = F.Height.ToString(); }
            }
            else { medianTextBox.Text = StringLookup.GetString(1528218215); }
        }
        else if (sensorType == StringLookup.GetString(1528233385))
        {
            firstSeriesFlags[9] = true;
            includeSummaryCheck.Visible = true;
            primaryLabel10.Visible = true;
            primaryValueBox10.Visible = true;
            includeSummaryCheck.Checked = true;

            primaryLabel10.Text = datosEnColumna.DescripcionUsuario;
            if (primarySeries.IsIdentifierBelowLimit())
            {
                if (datosEnColumna.AlturaSensor != 0)
                {
                    primaryValueBox10.Text = datosEnColumna.AlturaSensor.ToString();
                }
            }
            else if (hasFirstLogger)
            {
                EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow F = EOLManagerLibrary.LoggersDataSet.GetFrecuencySensor(loggerData.FrecuencySensors, 9);
                if (!F.IsHeightNull()) { primaryValueBox10.Text = F.Height.ToString(); }
            }
            else { primaryValueBox10.Text = StringLookup.GetString(1528218215); }
        }
    }
}
