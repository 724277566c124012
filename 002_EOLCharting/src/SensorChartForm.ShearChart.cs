/*
 * Rebuilds the shear chart from the form's controls. A primary data set and, when present, a
 * secondary one each go through the same steps. Ten height text boxes and ten check boxes are read
 * into shared arrays, and BuildSortedSeries fills a spline and a point series from them. The X
 * values can then be rescaled to percent of the last point, the main X axis is widened to fit, and
 * a 360-point radar series marks the selected sector. ApplyColumnSettings is called per copied
 * column and shows and fills the sensor row that its description matches, so the heights and flags
 * UpdateCharts later reads come from it. Both methods share firstSeriesFlags, and the chart blocks
 * also share minXValue, chartScale, markerCount and pointEnd.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using EOLManagerLibrary;

public sealed partial class SensorChartForm : Form, IPageGrid
{
    /// <summary>
    /// Clears every series first, so each call redraws from scratch, then runs a primary block and
    /// a secondary block. The secondary block comes later, so it overwrites the titles set by the
    /// primary block. It also reuses minXValue and chartScale, so the shared X axis fits both
    /// splines. A return in either block leaves the whole method, so an empty primary selection
    /// also skips the secondary chart.
    /// </summary>
    private void UpdateCharts()
    {
        // Stays false unless the primary block runs its build. The secondary block reads it to
        // decide chart visibility and whether to keep the shared area shown.
        bool hayDatos = false;
        ShearChart.Series.Clear();

        // minXValue and chartScale act as the running X minimum and maximum for the fit loops
        // below. Starting at 0 and 10 means the axis spans at least 0 to 10 unless percent mode
        // replaces them.
        minXValue = 0;
        chartScale = 10;

        // The two radar areas get a Y maximum of 100, the value written into the marked sector, so
        // the sector reaches the outer ring.
        ShearChart.ChartAreas[StringLookup.GetString(1528221468)].AxisY.Maximum = 100;
        ShearChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.Minimum = minXValue;
        ShearChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.Maximum = chartScale;
        ShearChart.ChartAreas[StringLookup.GetString(1528221524)].AxisY.Maximum = 100;

        if (ShowSummaryCheck.Checked)
        {
            // Returns from the whole method, not only this block, so nothing is drawn for the
            // secondary set either.
            if (primaryChartSelector.SelectedIndex < 0)
                return;

            ShearChart.Titles[0].Text = BuildTitle();
            // The subtitle is the period prefix, looked-up text and the start and end dates in
            // short date format.
            ShearChart.Titles[1].Text = UiText.PeriodPrefix + StringLookup.GetString(1528221396) + UiText.FromText + startDate.ToShortDateString() + UiText.ToText + endDate.ToShortDateString() + StringLookup.GetString(1528221378);

            // SelectedItem is cast directly, so every item in primaryChartSelector must be a
            // SeriesCopy.
            SeriesCopy selContenedor = (SeriesCopy)primaryChartSelector.SelectedItem;

            // The spline, drawn 4 pixels wide on the main area, receives the sorted averages from
            // BuildSortedSeries.
            Series serMediasS = new Series();
            serMediasS.ChartType = SeriesChartType.Spline;
            serMediasS.BorderWidth = 4;
            serMediasS.ChartArea = StringLookup.GetString(1528221440);
            ShearChart.Series.Add(serMediasS);

            // The red point series is filled by the same build call and is hidden with the spline
            // when there is no data.
            Series serMediasSRango = new Series();
            serMediasSRango.ChartType = SeriesChartType.Point;
            serMediasSRango.ChartArea = StringLookup.GetString(1528221440);
            serMediasSRango.Color = Color.Red;
            ShearChart.Series.Add(serMediasSRango);

            // markerCount and pointEnd are reset before each build and passed by value, so every
            // redraw starts the build from 0 and Int32.MaxValue.
            markerCount = 0;
            pointEnd = Int32.MaxValue;

            // An empty box leaves the previous entry of primaryValues unchanged, so earlier values
            // carry over between redraws. A non-empty box must parse as a number.
            if (anemometer1HeightTextBox.Text != string.Empty)
                primaryValues[0] = double.Parse(anemometer1HeightTextBox.Text);

            if (anemometer2HeightTextBox.Text != string.Empty)
                primaryValues[1] = double.Parse(anemometer2HeightTextBox.Text);

            if (anemometer3HeightTextBox.Text != string.Empty)
                primaryValues[2] = double.Parse(anemometer3HeightTextBox.Text);

            if (anemometer4HeightTextBox.Text != string.Empty)
                primaryValues[3] = double.Parse(anemometer4HeightTextBox.Text);

            if (anemometer5HeightTextBox.Text != string.Empty)
                primaryValues[4] = double.Parse(anemometer5HeightTextBox.Text);

            if (anemometer6HeightTextBox.Text != string.Empty)
                primaryValues[5] = double.Parse(anemometer6HeightTextBox.Text);

            if (anemometer7HeightTextBox.Text != string.Empty)
                primaryValues[6] = double.Parse(anemometer7HeightTextBox.Text);

            if (anemometer8HeightTextBox.Text != string.Empty)
                primaryValues[7] = double.Parse(anemometer8HeightTextBox.Text);

            if (anemometer9HeightTextBox.Text != string.Empty)
                primaryValues[8] = double.Parse(anemometer9HeightTextBox.Text);

            if (anemometer10HeightTextBox.Text != string.Empty)
                primaryValues[9] = double.Parse(anemometer10HeightTextBox.Text);

            // Flag i follows check box i+1, which ApplyColumnSettings checks and shows when it
            // finds the matching sensor column.
            firstSeriesFlags[0] = anemometer1Check.Checked;
            firstSeriesFlags[1] = anemometer2Check.Checked;
            firstSeriesFlags[2] = anemometer3Check.Checked;
            firstSeriesFlags[3] = anemometer4Check.Checked;
            firstSeriesFlags[4] = anemometer5Check.Checked;
            firstSeriesFlags[5] = anemometer6Check.Checked;
            firstSeriesFlags[6] = anemometer7Check.Checked;
            firstSeriesFlags[7] = anemometer8Check.Checked;
            firstSeriesFlags[8] = anemometer9Check.Checked;
            firstSeriesFlags[9] = anemometer10Check.Checked;

            // Both are filled through out parameters. Only dSensibilidad is shown, in the legend
            // below.
            double dSensibilidad = 0;
            double dSensibilidadAux = 0;

            // primaryRangeEnd and primaryRangeStart are passed here and also define the radar
            // sector below. hayDatos comes back from this call and later decides whether the
            // series and the main area are shown.
            primarySeries.BuildSortedSeries(serMediasS, serMediasSRango, selContenedor, primaryRangeEnd, primaryRangeStart, startDate, endDate,
                primaryValues, firstSeriesFlags, markerCount, pointEnd, baseValue, out hayDatos, out dSensibilidad, out dSensibilidadAux);

            // The legend appears only for values above -10. For example, -9.5 is shown with the
            // looked-up format, while -10 or lower hides the legend.
            if (dSensibilidad > -10)
            {
                ShearChart.Legends[StringLookup.GetString(1528233447)].Enabled = true;
                ShearChart.Legends[StringLookup.GetString(1528233447)].CustomItems[0].Cells[1].Text = dSensibilidad.ToString(StringLookup.GetString(1528218675));
            }
            else
            {
                ShearChart.Legends[StringLookup.GetString(1528233447)].Enabled = false;
            }

            // Percent mode rescales X so the last point becomes 100. The last X must be positive,
            // which also rules out an empty series and a division by zero. Example: if the last X
            // is 8, a point at 6 becomes 6 * 100 / 8 = 75.
            if (ShearPercentageRadio.Checked && serMediasS.Points.Count > 0 && serMediasS.Points[serMediasS.Points.Count - 1].XValue > 0)
            {
                // The loop starts at the second-to-last point and only afterwards sets the last
                // one to 100. Overwriting the last point first would make every other point divide
                // by 100 instead of the original value.
                for (int p = serMediasS.Points.Count - 2; p >= 0; p--)
                    serMediasS.Points[p].XValue = serMediasS.Points[p].XValue * 100 / serMediasS.Points[serMediasS.Points.Count - 1].XValue;

                serMediasS.Points[serMediasS.Points.Count - 1].XValue = 100;

                // Percent mode starts the axis at 80 to 120 around the 100 anchor. The fit loop
                // then widens it for points outside that band.
                minXValue = 80;
                chartScale = 120;
                ShearChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.Maximum = chartScale;
                ShearChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.Minimum = minXValue;
            }

            // Each point at or above chartScale sets the axis maximum to X + 2 and raises
            // chartScale. Each point at or below minXValue sets the minimum to X - 2 and lowers
            // minXValue. The largest X always triggers, so the final maximum is the largest X plus
            // 2 whenever it reaches the starting scale. Example with start 0 to 10 and points 3
            // and 12: the maximum becomes 14 and the minimum stays 0.
            foreach (DataPoint p in serMediasS.Points)
            {
                if (p.XValue >= chartScale)
                {
                    ShearChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.Maximum = p.XValue + 2;
                    chartScale = p.XValue;
                }
                if (p.XValue <= minXValue)
                {
                    ShearChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.Minimum = p.XValue - 2;
                    minXValue = p.XValue;
                }
            }

            // The radar series has one point per degree, with X from 0 to 359. Y is 100 inside the
            // selected sector and 0 elsewhere.
            Series serMediasSComp = new Series();
            serMediasSComp.ChartType = SeriesChartType.Radar;
            int[] iValoresRadarAl = null;
            // Resizing a null array creates a new array of 360 elements. Their default zeros are
            // the Y values outside the sector.
            Array.Resize<int>(ref iValoresRadarAl, 360);

            Double[] iValoresRadarAzRa = null;
            Array.Resize(ref iValoresRadarAzRa, 360);

            for (int z = 0; z <= 359; z++)
            {
                iValoresRadarAl[z] = z;

                // The circle is split into primaryRangeStart sectors, and sector number
                // primaryRangeEnd is marked, counting from 1. Both bounds are inclusive. Example
                // with 8 and 3: the sector width is 45, so degrees 90 to 135 get 100.
                // primaryRangeStart must be non-zero.
                if ((z >= ((360 / primaryRangeStart) * primaryRangeEnd) - (360 / primaryRangeStart))
                    && (z <= (360 / primaryRangeStart) * primaryRangeEnd))
                    iValoresRadarAzRa[z] = 100;
            }

            serMediasSComp.Points.DataBindXY(iValoresRadarAl, iValoresRadarAzRa);
            serMediasSComp.ChartArea = StringLookup.GetString(1528221468);

            ShearChart.Series.Add(serMediasSComp);

            // Rescales the radar area's axes after binding, since the points were added after the
            // axis limits were set.
            ShearChart.ChartAreas[StringLookup.GetString(1528221468)].RecalculateAxesScale();

            // Hides the whole chart when the spline got no points. The secondary block can show it
            // again.
            if (serMediasS.Points.Count > 0) ShearChart.Visible = true;
            else ShearChart.Visible = false;

            // Any exception during axis setup clears every series on the chart, including the
            // radar series just added, and firstChartRendered stays unchanged.
            try
            {
                ShearChart.ChartAreas[StringLookup.GetString(1528221440)].RecalculateAxesScale();

                ShearChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.Title = UiText.TimeAxisTitle;
                // In percent mode the X title becomes a looked-up string, and the primary radar
                // area uses a looked-up label format.
                if (ShearPercentageRadio.Checked)
                {
                    ShearChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.Title = StringLookup.GetString(1528218172);
                    ShearChart.ChartAreas[StringLookup.GetString(1528221468)].AxisX.LabelStyle.Format = StringLookup.GetString(1528233528);
                }
                ShearChart.ChartAreas[StringLookup.GetString(1528221440)].AxisY.Title = UiText.ValueAxisTitle;
                ShearChart.ChartAreas[StringLookup.GetString(1528221440)].Visible = true;
                ShearChart.Titles[2].Visible = false;

                // With no data the main area is hidden, the third title is shown in its place, and
                // the primary legend is turned off even if the check above enabled it.
                if (!hayDatos)
                {
                    ShearChart.ChartAreas[StringLookup.GetString(1528221440)].Visible = false;
                    ShearChart.Titles[2].Visible = true;
                    ShearChart.Legends[StringLookup.GetString(1528233447)].Enabled = false;
                }

                serMediasS.Enabled = hayDatos;
                serMediasSRango.Enabled = hayDatos;

                // Set only after axis setup finishes without an exception.
                firstChartRendered = true;
            }
            catch { ShearChart.Series.Clear(); }
        }

        // Runs after the primary block and only when secondary data exists and ShowAverageCheck is
        // ticked. It repeats the same steps with green markers, its own legend and the second
        // radar area, on the same main area.
        if (hasSecondaryData && ShowAverageCheck.Checked)
        {
            // As in the primary block, this return ends the method, but by this point the primary
            // chart is already drawn.
            if (containerCombo.SelectedIndex < 0)
                return;

            ShearChart.Titles[0].Text = BuildCombinedTitle();
            // The combined title replaces the primary one, and the period subtitle is cleared.
            ShearChart.Titles[1].Text = string.Empty;
            SeriesCopy selContenedorCO2 = (SeriesCopy)containerCombo.SelectedItem;

            // The secondary spline shares the main area with the primary spline, so one X axis has
            // to fit both.
            Series serMediasSCO2 = new Series();
            serMediasSCO2.ChartType = SeriesChartType.Spline;
            serMediasSCO2.BorderWidth = 4;
            serMediasSCO2.ChartArea = StringLookup.GetString(1528221440);
            ShearChart.Series.Add(serMediasSCO2);

            Series serMediasSRangoCO2 = new Series();
            serMediasSRangoCO2.ChartType = SeriesChartType.Point;
            serMediasSRangoCO2.ChartArea = StringLookup.GetString(1528221440);
            serMediasSRangoCO2.Color = Color.Green;
            ShearChart.Series.Add(serMediasSRangoCO2);

            // Reset again because the primary build received the same values. Each build starts
            // from 0 and Int32.MaxValue.
            markerCount = 0;
            pointEnd = Int32.MaxValue;

            // Same rule as the primary boxes: an empty box keeps the earlier value in
            // secondaryValues.
            if (anemometer1Tower2HeightTextBox.Text != string.Empty)
                secondaryValues[0] = double.Parse(anemometer1Tower2HeightTextBox.Text);

            if (anemometer2Tower2HeightTextBox.Text != string.Empty)
                secondaryValues[1] = double.Parse(anemometer2Tower2HeightTextBox.Text);

            if (anemometer3Tower2HeightTextBox.Text != string.Empty)
                secondaryValues[2] = double.Parse(anemometer3Tower2HeightTextBox.Text);

            if (anemometer4Tower2HeightTextBox.Text != string.Empty)
                secondaryValues[3] = double.Parse(anemometer4Tower2HeightTextBox.Text);

            if (anemometer5Tower2HeightTextBox.Text != string.Empty)
                secondaryValues[4] = double.Parse(anemometer5Tower2HeightTextBox.Text);

            if (anemometer6Tower2HeightTextBox.Text != string.Empty)
                secondaryValues[5] = double.Parse(anemometer6Tower2HeightTextBox.Text);

            if (anemometer7Tower2HeightTextBox.Text != string.Empty)
                secondaryValues[6] = double.Parse(anemometer7Tower2HeightTextBox.Text);

            if (anemometer8Tower2HeightTextBox.Text != string.Empty)
                secondaryValues[7] = double.Parse(anemometer8Tower2HeightTextBox.Text);

            if (anemometer9Tower2HeightTextBox.Text != string.Empty)
                secondaryValues[8] = double.Parse(anemometer9Tower2HeightTextBox.Text);

            if (anemometer10Tower2HeightTextBox.Text != string.Empty)
                secondaryValues[9] = double.Parse(anemometer10Tower2HeightTextBox.Text);

            secondSeriesFlags[0] = anemometer1Tower2Check.Checked;
            secondSeriesFlags[1] = anemometer2Tower2Check.Checked;
            secondSeriesFlags[2] = anemometer3Tower2Check.Checked;
            secondSeriesFlags[3] = anemometer4Tower2Check.Checked;
            secondSeriesFlags[4] = anemometer5Tower2Check.Checked;
            secondSeriesFlags[5] = anemometer6Tower2Check.Checked;
            secondSeriesFlags[6] = anemometer7Tower2Check.Checked;
            secondSeriesFlags[7] = anemometer8Tower2Check.Checked;
            secondSeriesFlags[8] = anemometer9Tower2Check.Checked;
            secondSeriesFlags[9] = anemometer10Tower2Check.Checked;

            double dSensibilidad, dSensibilidadpaprax;
            bool hayDatosCO2;

            // axisIndex and legendIndex take the place of the primary range pair and also define
            // the secondary radar sector. scaleFactor is passed where the primary call passes
            // baseValue.
            secondarySeries.BuildSortedSeries(serMediasSCO2, serMediasSRangoCO2, selContenedorCO2, axisIndex, legendIndex, startDate, endDate,
                secondaryValues, secondSeriesFlags, markerCount, pointEnd, scaleFactor, out hayDatosCO2, out dSensibilidad, out dSensibilidadpaprax);

            // Unlike the primary legend, this one is enabled whatever value comes back.
            ShearChart.Legends[StringLookup.GetString(1528233483)].Enabled = true;
            ShearChart.Legends[StringLookup.GetString(1528233483)].CustomItems[0].Cells[1].Text = dSensibilidad.ToString(StringLookup.GetString(1528218675));

            // The same percent rescaling as above, controlled by its own radio button. It divides
            // by the secondary spline's original last X before that point is set to 100.
            if (ShearPercentageTower2Radio.Checked && serMediasSCO2.Points.Count > 0 && serMediasSCO2.Points[serMediasSCO2.Points.Count - 1].XValue > 0)
            {
                for (int p = serMediasSCO2.Points.Count - 2; p >= 0; p--)
                    serMediasSCO2.Points[p].XValue = serMediasSCO2.Points[p].XValue * 100 / serMediasSCO2.Points[serMediasSCO2.Points.Count - 1].XValue;

                serMediasSCO2.Points[serMediasSCO2.Points.Count - 1].XValue = 100;

                // Resets the shared limits to 80 to 120, which drops any widening the primary fit
                // loop made. The loop below then widens them again for this series only.
                minXValue = 80;
                chartScale = 120;
                ShearChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.Maximum = chartScale;
                ShearChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.Minimum = minXValue;
            }

            // Continues from the minXValue and chartScale left by the primary block, unless
            // percent mode reset them. The axis therefore covers both splines.
            foreach (DataPoint p in serMediasSCO2.Points)
            {
                if (p.XValue >= chartScale)
                {
                    ShearChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.Maximum = p.XValue + 2;
                    chartScale = p.XValue;
                }
                if (p.XValue <= minXValue)
                {
                    ShearChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.Minimum = p.XValue - 2;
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

                // Same sector rule, with legendIndex as the number of sectors and axisIndex as the
                // sector number. legendIndex must be non-zero.
                if ((z >= ((360 / legendIndex) * axisIndex) - (360 / legendIndex))
                    && (z <= (360 / legendIndex) * axisIndex))
                    iValoresRadarAzRa[z] = 100;
            }

            serMediasSCompCO2.Points.DataBindXY(iValoresRadarAl, iValoresRadarAzRa);
            // Bound to the second radar area, so the primary sector stays in its own area.
            serMediasSCompCO2.ChartArea = StringLookup.GetString(1528221524);
            ShearChart.Series.Add(serMediasSCompCO2);

            ShearChart.ChartAreas[StringLookup.GetString(1528221524)].RecalculateAxesScale();

            // The chart stays visible if either this spline has points or the primary build found
            // data.
            if (serMediasSCO2.Points.Count > 0 || hayDatos) ShearChart.Visible = true;
            else ShearChart.Visible = false;

            try
            {
                ShearChart.ChartAreas[StringLookup.GetString(1528221440)].RecalculateAxesScale();

                ShearChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.Title = UiText.TimeAxisTitle;
                if (ShearPercentageTower2Radio.Checked)
                {
                    ShearChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.Title = StringLookup.GetString(1528218172);
                    ShearChart.ChartAreas[StringLookup.GetString(1528221524)].AxisX.LabelStyle.Format = StringLookup.GetString(1528233528);
                }
                ShearChart.ChartAreas[StringLookup.GetString(1528221440)].AxisY.Title = UiText.ValueAxisTitle;
                ShearChart.ChartAreas[StringLookup.GetString(1528221440)].Visible = true;
                ShearChart.Titles[2].Visible = false;

                // With no secondary data the main area is hidden and the third title is shown.
                if (!hayDatosCO2)
                {
                    ShearChart.ChartAreas[StringLookup.GetString(1528221440)].Visible = false;
                    ShearChart.Titles[2].Visible = true;
                    ShearChart.Legends[StringLookup.GetString(1528233483)].Enabled = true;
                }

                // Shows the main area again when the primary build had data, so the primary spline
                // is not hidden by the secondary result.
                if (hayDatos)
                    ShearChart.ChartAreas[StringLookup.GetString(1528221440)].Visible = true;
                serMediasSCO2.Enabled = hayDatosCO2;
                serMediasSRangoCO2.Enabled = hayDatosCO2;

                // Set only after the secondary axis setup finishes without an exception.
                compressLogs = true;
            }
            catch { ShearChart.Series.Clear(); }
        }
    }

    /// <summary>
    /// The column's Tag must hold a DatosEnColumna. Its fixed description is compared with ten
    /// looked-up strings, and the first match picks sensor slot 0 to 9. If nothing matches, nothing
    /// changes. A match sets that slot's flag, shows and checks its controls, and labels the row
    /// with the user description. The height then comes from the first source that applies: the
    /// column's own height when IsIdentifierBelowLimit is true, the logger's sensor row when
    /// hasFirstLogger is set, then a preset, then a default string.
    /// </summary>
    private void ApplyColumnSettings(SeriesCopy seriesCopy)
    {
        DatosEnColumna datosEnColumna = (DatosEnColumna)seriesCopy.CopiedSeries.Tag;

        string sensorType = datosEnColumna.DescripcionFija;
        if (sensorType == StringLookup.GetString(1528233277))
        {
            firstSeriesFlags[0] = true;
            anemometer1Check.Visible = true;
            durationLabel.Visible = true;
            anemometer1HeightTextBox.Visible = true;
            anemometer1Check.Checked = true;

            durationLabel.Text = datosEnColumna.DescripcionUsuario;
            // In this branch a height of 0 leaves the text box unchanged. UpdateCharts then keeps
            // the previous value if the box is empty.
            if (primarySeries.IsIdentifierBelowLimit())
            {
                if (datosEnColumna.AlturaSensor != 0)
                {
                    anemometer1HeightTextBox.Text = datosEnColumna.AlturaSensor.ToString();
                }
            }
            else if (hasFirstLogger)
            {
                // The logger row index equals the slot index, here 0. A null Height leaves the
                // text box unchanged.
                EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow F = EOLManagerLibrary.LoggersDataSet.GetFrecuencySensor(loggerData.FrecuencySensors, 0);
                if (!F.IsHeightNull()) { anemometer1HeightTextBox.Text = F.Height.ToString(); }
            }
            else if (PrimaryFolder == StringLookup.GetString(1528233537)
                     && GlobalsGeneral.Licencia.UserID == StringLookup.GetString(1528217657))
            {
                // Used only when both the primary folder and the licence user ID match their
                // looked-up values. Each of slots 1 to 6 has its own preset string.
                anemometer1HeightTextBox.Text = StringLookup.GetString(1528233558);
            }
            else { anemometer1HeightTextBox.Text = StringLookup.GetString(1528218215); }
        }
        else if (sensorType == StringLookup.GetString(1528233289))
        {
            // Slot 2 repeats the slot 1 steps with index 1, its own label and its own preset
            // string.
            firstSeriesFlags[1] = true;
            anemometer2Check.Visible = true;
            primaryLabel2.Visible = true;
            anemometer2HeightTextBox.Visible = true;
            anemometer2Check.Checked = true;

            primaryLabel2.Text = datosEnColumna.DescripcionUsuario;
            if (primarySeries.IsIdentifierBelowLimit())
            {
                if (datosEnColumna.AlturaSensor != 0)
                {
                    anemometer2HeightTextBox.Text = datosEnColumna.AlturaSensor.ToString();
                }
            }
            else if (hasFirstLogger)
            {
                // Logger row 1 supplies slot 2's height when its Height is not null.
                EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow F = EOLManagerLibrary.LoggersDataSet.GetFrecuencySensor(loggerData.FrecuencySensors, 1);
                if (!F.IsHeightNull()) { anemometer2HeightTextBox.Text = F.Height.ToString(); }
            }
            else if (PrimaryFolder == StringLookup.GetString(1528233537)
                     && GlobalsGeneral.Licencia.UserID == StringLookup.GetString(1528217657))
            {
                anemometer2HeightTextBox.Text = StringLookup.GetString(1528233564);
            }
            else { anemometer2HeightTextBox.Text = StringLookup.GetString(1528218215); }
        }
        else if (sensorType == StringLookup.GetString(1528233301))
        {
            // Slot 3 follows the same order of height sources, using index 2.
            firstSeriesFlags[2] = true;
            anemometer3Check.Visible = true;
            endLabel.Visible = true;
            anemometer3HeightTextBox.Visible = true;
            anemometer3Check.Checked = true;

            endLabel.Text = datosEnColumna.DescripcionUsuario;
            if (primarySeries.IsIdentifierBelowLimit())
            {
                if (datosEnColumna.AlturaSensor != 0)
                {
                    anemometer3HeightTextBox.Text = datosEnColumna.AlturaSensor.ToString();
                }
            }
            else if (hasFirstLogger)
            {
                EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow F = EOLManagerLibrary.LoggersDataSet.GetFrecuencySensor(loggerData.FrecuencySensors, 2);
                if (!F.IsHeightNull()) { anemometer3HeightTextBox.Text = F.Height.ToString(); }
            }
            else if (PrimaryFolder == StringLookup.GetString(1528233537)
                     && GlobalsGeneral.Licencia.UserID == StringLookup.GetString(1528217657))
            {
                anemometer3HeightTextBox.Text = StringLookup.GetString(1528233578);
            }
            else { anemometer3HeightTextBox.Text = StringLookup.GetString(1528218215); }
        }
        else if (sensorType == StringLookup.GetString(1528233313))
        {
            // Slot 4 uses index 3 for both the flag and the logger row.
            firstSeriesFlags[3] = true;
            anemometer4Check.Visible = true;
            countLabel.Visible = true;
            anemometer4HeightTextBox.Visible = true;
            anemometer4Check.Checked = true;

            countLabel.Text = datosEnColumna.DescripcionUsuario;
            if (primarySeries.IsIdentifierBelowLimit())
            {
                if (datosEnColumna.AlturaSensor != 0)
                {
                    anemometer4HeightTextBox.Text = datosEnColumna.AlturaSensor.ToString();
                }
            }
            else if (hasFirstLogger)
            {
                EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow F = EOLManagerLibrary.LoggersDataSet.GetFrecuencySensor(loggerData.FrecuencySensors, 3);
                if (!F.IsHeightNull()) { anemometer4HeightTextBox.Text = F.Height.ToString(); }
            }
            else if (PrimaryFolder == StringLookup.GetString(1528233537)
                     && GlobalsGeneral.Licencia.UserID == StringLookup.GetString(1528217657))
            {
                anemometer4HeightTextBox.Text = StringLookup.GetString(1528233584);
            }
            else { anemometer4HeightTextBox.Text = StringLookup.GetString(1528218215); }
        }
        else if (sensorType == StringLookup.GetString(1528233325))
        {
            // Slot 5 uses index 4 for both the flag and the logger row.
            firstSeriesFlags[4] = true;
            anemometer5Check.Visible = true;
            averageLabel.Visible = true;
            anemometer5HeightTextBox.Visible = true;
            anemometer5Check.Checked = true;

            averageLabel.Text = datosEnColumna.DescripcionUsuario;
            if (primarySeries.IsIdentifierBelowLimit())
            {
                if (datosEnColumna.AlturaSensor != 0)
                {
                    anemometer5HeightTextBox.Text = datosEnColumna.AlturaSensor.ToString();
                }
            }
            else if (hasFirstLogger)
            {
                EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow F = EOLManagerLibrary.LoggersDataSet.GetFrecuencySensor(loggerData.FrecuencySensors, 4);
                if (!F.IsHeightNull()) { anemometer5HeightTextBox.Text = F.Height.ToString(); }
            }
            else if (PrimaryFolder == StringLookup.GetString(1528233537)
                     && GlobalsGeneral.Licencia.UserID == StringLookup.GetString(1528217657))
            {
                anemometer5HeightTextBox.Text = StringLookup.GetString(1528233598);
            }
            else { anemometer5HeightTextBox.Text = StringLookup.GetString(1528218215); }
        }
        else if (sensorType == StringLookup.GetString(1528233337))
        {
            // Slot 6 is the last slot with a folder and user preset branch.
            firstSeriesFlags[5] = true;
            anemometer6Check.Visible = true;
            maxLabel.Visible = true;
            anemometer6HeightTextBox.Visible = true;
            anemometer6Check.Checked = true;

            maxLabel.Text = datosEnColumna.DescripcionUsuario;
            if (primarySeries.IsIdentifierBelowLimit())
            {
                if (datosEnColumna.AlturaSensor != 0)
                {
                    anemometer6HeightTextBox.Text = datosEnColumna.AlturaSensor.ToString();
                }
            }
            else if (hasFirstLogger)
            {
                EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow F = EOLManagerLibrary.LoggersDataSet.GetFrecuencySensor(loggerData.FrecuencySensors, 5);
                if (!F.IsHeightNull()) { anemometer6HeightTextBox.Text = F.Height.ToString(); }
            }
            else if (PrimaryFolder == StringLookup.GetString(1528233537)
                     && GlobalsGeneral.Licencia.UserID == StringLookup.GetString(1528217657))
            {
                anemometer6HeightTextBox.Text = StringLookup.GetString(1528233607);
            }
            else { anemometer6HeightTextBox.Text = StringLookup.GetString(1528218215); }
        }
        else if (sensorType == StringLookup.GetString(1528233349))
        {
            // Slots 7 to 10 have no folder and user branch. Without a column height or logger they
            // get the shared default string.
            firstSeriesFlags[6] = true;
            anemometer7Check.Visible = true;
            minLabel.Visible = true;
            anemometer7HeightTextBox.Visible = true;
            anemometer7Check.Checked = true;

            minLabel.Text = datosEnColumna.DescripcionUsuario;
            if (primarySeries.IsIdentifierBelowLimit())
            {
                if (datosEnColumna.AlturaSensor != 0)
                {
                    anemometer7HeightTextBox.Text = datosEnColumna.AlturaSensor.ToString();
                }
            }
            else if (hasFirstLogger)
            {
                EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow F = EOLManagerLibrary.LoggersDataSet.GetFrecuencySensor(loggerData.FrecuencySensors, 6);
                if (!F.IsHeightNull()) { anemometer7HeightTextBox.Text = F.Height.ToString(); }
            }
            else { anemometer7HeightTextBox.Text = StringLookup.GetString(1528218215); }
        }
        else if (sensorType == StringLookup.GetString(1528233361))
        {
            // Slot 8 uses index 7 for both the flag and the logger row.
            firstSeriesFlags[7] = true;
            anemometer8Check.Visible = true;
            primaryLabel8.Visible = true;
            anemometer8HeightTextBox.Visible = true;
            anemometer8Check.Checked = true;

            primaryLabel8.Text = datosEnColumna.DescripcionUsuario;
            if (primarySeries.IsIdentifierBelowLimit())
            {
                if (datosEnColumna.AlturaSensor != 0)
                {
                    anemometer8HeightTextBox.Text = datosEnColumna.AlturaSensor.ToString();
                }
            }
            else if (hasFirstLogger)
            {
                EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow F = EOLManagerLibrary.LoggersDataSet.GetFrecuencySensor(loggerData.FrecuencySensors, 7);
                if (!F.IsHeightNull()) { anemometer8HeightTextBox.Text = F.Height.ToString(); }
            }
            else { anemometer8HeightTextBox.Text = StringLookup.GetString(1528218215); }
        }
        else if (sensorType == StringLookup.GetString(1528233373))
        {
            // Slot 9 uses index 8 for both the flag and the logger row.
            firstSeriesFlags[8] = true;
            anemometer9Check.Visible = true;
            medianLabel.Visible = true;
            anemometer9HeightTextBox.Visible = true;
            anemometer9Check.Checked = true;

            medianLabel.Text = datosEnColumna.DescripcionUsuario;
            if (primarySeries.IsIdentifierBelowLimit())
            {
                if (datosEnColumna.AlturaSensor != 0)
                {
                    anemometer9HeightTextBox.Text = datosEnColumna.AlturaSensor.ToString();
                }
            }
            else if (hasFirstLogger)
            {
                EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow F = EOLManagerLibrary.LoggersDataSet.GetFrecuencySensor(loggerData.FrecuencySensors, 8);
                if (!F.IsHeightNull()) { anemometer9HeightTextBox.Text = F.Height.ToString(); }
            }
            else { anemometer9HeightTextBox.Text = StringLookup.GetString(1528218215); }
        }
        else if (sensorType == StringLookup.GetString(1528233385))
        {
            // Slot 10 is the last one. A description matching none of the ten strings leaves every
            // control as it was.
            firstSeriesFlags[9] = true;
            anemometer10Check.Visible = true;
            primaryLabel10.Visible = true;
            anemometer10HeightTextBox.Visible = true;
            anemometer10Check.Checked = true;

            primaryLabel10.Text = datosEnColumna.DescripcionUsuario;
            if (primarySeries.IsIdentifierBelowLimit())
            {
                if (datosEnColumna.AlturaSensor != 0)
                {
                    anemometer10HeightTextBox.Text = datosEnColumna.AlturaSensor.ToString();
                }
            }
            else if (hasFirstLogger)
            {
                // Logger row 9 supplies slot 10's height, so the logger data needs a row at index
                // 9 for this slot.
                EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow F = EOLManagerLibrary.LoggersDataSet.GetFrecuencySensor(loggerData.FrecuencySensors, 9);
                if (!F.IsHeightNull()) { anemometer10HeightTextBox.Text = F.Height.ToString(); }
            }
            else { anemometer10HeightTextBox.Text = StringLookup.GetString(1528218215); }
        }
    }
}
