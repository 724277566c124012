/*
 * Event handlers of the sensor chart form turn control input into form state and then redraw
 * through UpdateCharts. There are two parallel sets of ten sensor slots. The first set uses
 * firstSeriesFlags and primaryValues, and the second (the Tower2 controls) uses secondSeriesFlags
 * and secondaryValues. Within each set, one index ties a check box, a label and a height text box
 * together. Text boxes follow one rule: parse the text, store it in a field and redraw on success,
 * or write the stored field back into the box on failure. Track-bar handlers keep each bar, its
 * text box and a range field in step, and toolbar handlers open the column editor, resize a side
 * panel and show or hide the two chart areas with their legends.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

/// <summary>
/// Formulario para mostrar los datos de los loggers gráficamente
/// </summary>
public sealed partial class SensorChartForm : Form, IPageGrid
{
    /// <summary>
    /// Reads the column data stored in the copied series' Tag and compares its fixed description
    /// with ten looked-up strings in order. The first match picks a slot from 0 to 9 of the second
    /// sensor set, together with the controls for that slot. A description that matches none of
    /// them changes nothing. Only slots 0 to 5 pass a non-zero special-height key; slots 6 to 9
    /// pass 0, which rules out the special-height branch in ShowSensorField for them.
    /// </summary>
    private void ShowSensorFieldsForColumn(SeriesCopy series)
    {
        // Tag must hold a DatosEnColumna; anything else makes this cast or the next line throw.
        EOLManagerLibrary.DatosEnColumna columna = (EOLManagerLibrary.DatosEnColumna)series.CopiedSeries.Tag;
        string descripcion = columna.DescripcionFija;

        if (descripcion == StringLookup.GetString(1528233277))
            ShowSensorField(columna, 0, anemometer1Tower2Check, containerLabelA, anemometer1Tower2HeightTextBox, 1528233558);
        else if (descripcion == StringLookup.GetString(1528233289))
            ShowSensorField(columna, 1, anemometer2Tower2Check, containerLabelB, anemometer2Tower2HeightTextBox, 1528233564);
        else if (descripcion == StringLookup.GetString(1528233301))
            ShowSensorField(columna, 2, anemometer3Tower2Check, containerLabelC, anemometer3Tower2HeightTextBox, 1528233578);
        else if (descripcion == StringLookup.GetString(1528233313))
            ShowSensorField(columna, 3, anemometer4Tower2Check, containerLabelD, anemometer4Tower2HeightTextBox, 1528233584);
        else if (descripcion == StringLookup.GetString(1528233325))
            ShowSensorField(columna, 4, anemometer5Tower2Check, containerLabelE, anemometer5Tower2HeightTextBox, 1528233598);
        else if (descripcion == StringLookup.GetString(1528233337))
            ShowSensorField(columna, 5, anemometer6Tower2Check, containerLabelF, anemometer6Tower2HeightTextBox, 1528233607);
        else if (descripcion == StringLookup.GetString(1528233349))
            ShowSensorField(columna, 6, anemometer7Tower2Check, containerLabelG, anemometer7Tower2HeightTextBox, 0);
        else if (descripcion == StringLookup.GetString(1528233361))
            ShowSensorField(columna, 7, anemometer8Tower2Check, containerLabelH, anemometer8Tower2HeightTextBox, 0);
        else if (descripcion == StringLookup.GetString(1528233373))
            ShowSensorField(columna, 8, anemometer9Tower2Check, containerLabelI, anemometer9Tower2HeightTextBox, 0);
        else if (descripcion == StringLookup.GetString(1528233385))
            ShowSensorField(columna, 9, anemometer10Tower2Check, containerLabelJ, anemometer10Tower2HeightTextBox, 0);
    }

    /// <summary>
    /// Marks slot indice of the second set as active, makes its three controls visible, ticks the
    /// check box and shows the user description. It then fills the height box from the first source
    /// that applies, in this order: the column's own sensor height, the second logger's
    /// frequency-sensor row, a looked-up special height, and finally a looked-up default text. Only
    /// one branch runs, so the order decides which source wins when several could apply.
    /// </summary>
    private void ShowSensorField(EOLManagerLibrary.DatosEnColumna columna, int indice, CheckBox check, Control etiqueta, TextBox caja, int claveAlturaEspecial)
    {
        // The flag is set directly, so it is true even when the assignment to Checked below does
        // not change the box's state.
        secondSeriesFlags[indice] = true;
        check.Visible = true;
        etiqueta.Visible = true;
        caja.Visible = true;
        check.Checked = true;
        etiqueta.Text = columna.DescripcionUsuario;

        if (primarySeries.IsIdentifierBelowLimit())
        {
            // A height of exactly 0 counts as unset and leaves the box text as it was; for
            // example, AlturaSensor 80 writes "80", while 0 writes nothing.
            if (columna.AlturaSensor != 0d)
                caja.Text = columna.AlturaSensor.ToString();
        }
        else if (hasSecondLogger)
        {
            // Looks up the row for the same slot index in the second logger's frequency-sensor
            // table; a null height leaves the box text unchanged.
            EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow sensor = EOLManagerLibrary.LoggersDataSet.GetFrecuencySensor(secondaryLoggerInfo.FrecuencySensors, indice);
            if (!sensor.IsHeightNull())
                caja.Text = sensor.Height.ToString();
        }
        else if (claveAlturaEspecial != 0 && SecondaryFolder == StringLookup.GetString(1528233537) && EOLManagerLibrary.GlobalsGeneral.Licencia.UserID == StringLookup.GetString(1528217657))
        {
            // Reached only when the key is non-zero (slots 0 to 5), the secondary folder equals
            // one looked-up string and the licence user id equals another; the key is then looked
            // up as the box text.
            caja.Text = StringLookup.GetString(claveAlturaEspecial);
        }
        else
        {
            // Fallback when no earlier source applied, which includes slots 6 to 9 because their
            // key is 0. If this text does not parse as a double, the matching CommitExtraValue
            // handler puts the stored value back in its place.
            caja.Text = StringLookup.GetString(1528218215);
        }
    }

    #region Nuevos eventos del chart
    /// <summary>
    /// Redraws first and then sets the borders of two chart areas, named by looked-up keys, to
    /// solid, so the solid style is the last one applied to them.
    /// </summary>
    private void ResetChartBorders(object sender, EventArgs e)
    {
        UpdateCharts();
        ShearChart.ChartAreas[StringLookup.GetString(1528221440)].BorderDashStyle = ChartDashStyle.Solid;
        ShearChart.ChartAreas[StringLookup.GetString(1528221468)].BorderDashStyle = ChartDashStyle.Solid;
    }

    /// <summary>
    /// Builds the tooltip only for data points of spline series; any other hit leaves e.Text as the
    /// chart supplied it. The text joins the X caption, a separator, the point's X value in a
    /// looked-up format and a closing string, then the same pieces for the Y caption and the first
    /// Y value.
    /// </summary>
    private void FormatSplineTooltip(object sender, ToolTipEventArgs e)
    {
        // Check selected chart element and set tooltip text
        if (e.HitTestResult.ChartElementType == ChartElementType.DataPoint &&
            e.HitTestResult.Series.ChartType == SeriesChartType.Spline)
        {
            // PointIndex comes from the hit test on this same series, so it indexes Points within
            // range; only YValues[0] is shown, even if the series stores more Y values per point.
            e.Text = UiText.XValueCaption + StringLookup.GetString(1528219269) +
                e.HitTestResult.Series.Points[e.HitTestResult.PointIndex].XValue.ToString(StringLookup.GetString(1528218675)) +
                StringLookup.GetString(1528219294) +
                UiText.YValueCaption + StringLookup.GetString(1528219269) +
                e.HitTestResult.Series.Points[e.HitTestResult.PointIndex].YValues[0].ToString(StringLookup.GetString(1528218675)) +
                StringLookup.GetString(1528219294);
        }
    }
    #endregion

    /// <summary>
    /// Redraws only while the primary selector has an item selected; SelectedIndex is -1 when
    /// nothing is.
    /// </summary>
    private void RefreshOnFirstSelection(object sender, EventArgs e)
    {
        if (primaryChartSelector.SelectedIndex >= 0)
            UpdateCharts();
    }

    /// <summary>
    /// Uses the same guard as RefreshOnFirstSelection and also tests primaryChartSelector, so
    /// whichever control raises this event, the redraw depends on the primary selection.
    /// </summary>
    private void RefreshOnSecondSelection(object sender, EventArgs e)
    {
        if (primaryChartSelector.SelectedIndex >= 0)
            UpdateCharts();
    }

    /// <summary>
    /// Parses the lower box into baseValue and redraws; an entry that does not parse, such as an
    /// empty box, restores the last accepted baseValue. Double.TryParse follows the current
    /// culture, so the decimal separator it accepts depends on the user's locale.
    /// </summary>
    private void CommitPzInput(object sender, EventArgs e)
    {
        double scaleMax;
        if (Double.TryParse(lowerTextBox.Text, out scaleMax))
        {
            baseValue = scaleMax;
            UpdateCharts();
        }
        else
            lowerTextBox.Text = baseValue.ToString();
    }

    /// <summary>
    /// Moves the primary range bar to the typed position. The value must be an integer between the
    /// bar's Minimum and Maximum, because assigning an out-of-range Value to a TrackBar throws. For
    /// example, with Minimum 1 and Maximum 50, typing 60 is refused and the box shows
    /// primaryRangeEnd again.
    /// </summary>
    private void CommitSliderRangeValue(object sender, EventArgs e)
    {
        int previusTrackNumber;
        if (Int32.TryParse(primaryIntervalText.Text, out previusTrackNumber) && (previusTrackNumber >= primaryRangeBar.Minimum && previusTrackNumber <= primaryRangeBar.Maximum))
        {
            primaryRangeBar.Value = previusTrackNumber;
            primaryRangeEnd = previusTrackNumber;
            UpdateCharts();
        }
        else
            primaryIntervalText.Text = primaryRangeEnd.ToString();
    }

    /// <summary>
    /// Accepts a new maximum for the primary range bar from primaryEndText and stores it in
    /// primaryRangeStart. primaryRangeStart is also the text the box falls back to when input is
    /// refused, so typing 0 or letters shows the last accepted maximum again.
    /// </summary>
    private void ApplySliderMaximum(object sender, EventArgs e)
    {
        int scaleMaximum;

        if (Int32.TryParse(primaryEndText.Text, out scaleMaximum) && scaleMaximum >= 1)
        {
            primaryRangeStart = scaleMaximum;
            primaryRangeBar.Maximum = scaleMaximum;
            primaryIntervalText.Text = StringLookup.GetString(1528218583);
            // The position is reset to 1 after the maximum changes so it can never sit above the
            // new maximum. A maximum below 1 is rejected above, because this assignment would
            // throw and Minimum is not changed here.
            primaryRangeBar.Value = 1;
            // primaryRangeEnd follows the bar, so after a maximum change CommitSliderRangeValue
            // restores 1 when it refuses input.
            primaryRangeEnd = 1;
            UpdateCharts();
        }
        else
            primaryEndText.Text = primaryRangeStart.ToString();
    }

    /// <summary>
    /// Copies the bar position into primaryRangeEnd and the interval box, the reverse direction of
    /// CommitSliderRangeValue, so the bar, its text and the field agree before each redraw.
    /// </summary>
    private void SyncTextBoxToSlider(object sender, EventArgs e)
    {
        primaryRangeEnd = primaryRangeBar.Value;
        primaryIntervalText.Text = primaryRangeBar.Value.ToString();
        UpdateCharts();
    }

    /// <summary>
    /// Toggles slot 0 of the first sensor set by setting the flag in firstSeriesFlags, then the
    /// enabled state of its label and height box, then redrawing, and the redraw happens in both
    /// branches. Unchecking only disables the height box, so its text and primaryValues[0] stay as
    /// they were for when the box is ticked again.
    /// </summary>
    private void ToggleSeries1Enabled(object sender, EventArgs e)
    {
        if (anemometer1Check.Checked)
        {
            firstSeriesFlags[0] = true;
            durationLabel.Enabled = true;
            anemometer1HeightTextBox.Enabled = true;
            UpdateCharts();
        }
        else
        {
            firstSeriesFlags[0] = false;
            durationLabel.Enabled = false;
            anemometer1HeightTextBox.Enabled = false;
            UpdateCharts();
        }
    }

    /// <summary>
    /// Slot 1, paired with primaryLabel2. The label paired with each slot varies by name
    /// (durationLabel for slot 0, endLabel for slot 2 and so on), so each handler's index, check
    /// box, label and text box must be kept in step by hand.
    /// </summary>
    private void ToggleSeries2Enabled(object sender, EventArgs e)
    {
        if (anemometer2Check.Checked)
        {
            firstSeriesFlags[1] = true;
            primaryLabel2.Enabled = true;
            anemometer2HeightTextBox.Enabled = true;
            UpdateCharts();
        }
        else
        {
            firstSeriesFlags[1] = false;
            primaryLabel2.Enabled = false;
            anemometer2HeightTextBox.Enabled = false;
            UpdateCharts();
        }
    }

    /// <summary>
    /// Slot 2, with endLabel. The flag and the control states always change together, so
    /// UpdateCharts sees a flag that matches the check box.
    /// </summary>
    private void ToggleSeries3Enabled(object sender, EventArgs e)
    {
        if (anemometer3Check.Checked)
        {
            firstSeriesFlags[2] = true;
            endLabel.Enabled = true;
            anemometer3HeightTextBox.Enabled = true;
            UpdateCharts();
        }
        else
        {
            firstSeriesFlags[2] = false;
            endLabel.Enabled = false;
            anemometer3HeightTextBox.Enabled = false;
            UpdateCharts();
        }
    }

    private void ToggleSeries4Enabled(object sender, EventArgs e)
    {
        if (anemometer4Check.Checked)
        {
            firstSeriesFlags[3] = true;
            countLabel.Enabled = true;
            anemometer4HeightTextBox.Enabled = true;
            UpdateCharts();
        }
        else
        {
            firstSeriesFlags[3] = false;
            countLabel.Enabled = false;
            anemometer4HeightTextBox.Enabled = false;
            UpdateCharts();
        }
    }

    private void ToggleSeries5Enabled(object sender, EventArgs e)
    {
        if (anemometer5Check.Checked)
        {
            firstSeriesFlags[4] = true;
            averageLabel.Enabled = true;
            anemometer5HeightTextBox.Enabled = true;
            UpdateCharts();
        }
        else
        {
            firstSeriesFlags[4] = false;
            averageLabel.Enabled = false;
            anemometer5HeightTextBox.Enabled = false;
            UpdateCharts();
        }
    }

    /// <summary>
    /// Slot 5, with maxLabel; the same enable-and-redraw steps as the other first-set toggles.
    /// </summary>
    private void ToggleSeries6Enabled(object sender, EventArgs e)
    {
        if (anemometer6Check.Checked)
        {
            firstSeriesFlags[5] = true;
            maxLabel.Enabled = true;
            anemometer6HeightTextBox.Enabled = true;
            UpdateCharts();
        }
        else
        {
            firstSeriesFlags[5] = false;
            maxLabel.Enabled = false;
            anemometer6HeightTextBox.Enabled = false;
            UpdateCharts();
        }
    }

    private void ToggleSeries7Enabled(object sender, EventArgs e)
    {
        if (anemometer7Check.Checked)
        {
            firstSeriesFlags[6] = true;
            minLabel.Enabled = true;
            anemometer7HeightTextBox.Enabled = true;
            UpdateCharts();
        }
        else
        {
            firstSeriesFlags[6] = false;
            minLabel.Enabled = false;
            anemometer7HeightTextBox.Enabled = false;
            UpdateCharts();
        }
    }

    private void ToggleSeries8Enabled(object sender, EventArgs e)
    {
        if (anemometer8Check.Checked)
        {
            firstSeriesFlags[7] = true;
            primaryLabel8.Enabled = true;
            anemometer8HeightTextBox.Enabled = true;
            UpdateCharts();
        }
        else
        {
            firstSeriesFlags[7] = false;
            primaryLabel8.Enabled = false;
            anemometer8HeightTextBox.Enabled = false;
            UpdateCharts();
        }
    }

    /// <summary>
    /// Slot 8, with medianLabel and anemometer9HeightTextBox.
    /// </summary>
    private void ToggleSeries9Enabled(object sender, EventArgs e)
    {
        if (anemometer9Check.Checked)
        {
            firstSeriesFlags[8] = true;
            medianLabel.Enabled = true;
            anemometer9HeightTextBox.Enabled = true;
            UpdateCharts();
        }
        else
        {
            firstSeriesFlags[8] = false;
            medianLabel.Enabled = false;
            anemometer9HeightTextBox.Enabled = false;
            UpdateCharts();
        }
    }

    /// <summary>
    /// Slot 9, the last one, so firstSeriesFlags must hold at least ten entries or this index
    /// throws.
    /// </summary>
    private void ToggleSeries10Enabled(object sender, EventArgs e)
    {
        if (anemometer10Check.Checked)
        {
            firstSeriesFlags[9] = true;
            primaryLabel10.Enabled = true;
            anemometer10HeightTextBox.Enabled = true;
            UpdateCharts();
        }
        else
        {
            firstSeriesFlags[9] = false;
            primaryLabel10.Enabled = false;
            anemometer10HeightTextBox.Enabled = false;
            UpdateCharts();
        }
    }

    /// <summary>
    /// Stores the parsed height in primaryValues[0] and redraws; text that does not parse is
    /// replaced by the stored value, so the box and the array agree after this runs. For example,
    /// in a culture that uses a dot, typing "40.5" stores 40.5, and typing "x" restores the
    /// previous number.
    /// </summary>
    private void CommitSeries1Value(object sender, EventArgs e)
    {
        double min1;

        if (double.TryParse(anemometer1HeightTextBox.Text, out min1))
        {
            primaryValues[0] = min1;
            UpdateCharts();
        }
        else
            anemometer1HeightTextBox.Text = primaryValues[0].ToString();
    }

    private void CommitSeries2Value(object sender, EventArgs e)
    {
        double max1;

        if (double.TryParse(anemometer2HeightTextBox.Text, out max1))
        {
            primaryValues[1] = max1;
            UpdateCharts();
        }
        else
            anemometer2HeightTextBox.Text = primaryValues[1].ToString();
    }

    /// <summary>
    /// Slot 2; only the index decides which array entry is written, whatever the local variable is
    /// called.
    /// </summary>
    private void CommitSeries3Value(object sender, EventArgs e)
    {
        double alturaSensor;

        if (double.TryParse(anemometer3HeightTextBox.Text, out alturaSensor))
        {
            primaryValues[2] = alturaSensor;
            UpdateCharts();
        }
        else
            anemometer3HeightTextBox.Text = primaryValues[2].ToString();
    }

    private void CommitSeries4Value(object sender, EventArgs e)
    {
        double temperature;

        if (double.TryParse(anemometer4HeightTextBox.Text, out temperature))
        {
            primaryValues[3] = temperature;
            UpdateCharts();
        }
        else
            anemometer4HeightTextBox.Text = primaryValues[3].ToString();
    }

    private void CommitSeries5Value(object sender, EventArgs e)
    {
        double calibration;

        if (double.TryParse(anemometer5HeightTextBox.Text, out calibration))
        {
            primaryValues[4] = calibration;
            UpdateCharts();
        }
        else
            anemometer5HeightTextBox.Text = primaryValues[4].ToString();
    }

    private void CommitSeries6Value(object sender, EventArgs e)
    {
        double decompensation;

        if (double.TryParse(anemometer6HeightTextBox.Text, out decompensation))
        {
            primaryValues[5] = decompensation;
            UpdateCharts();
        }
        else
            anemometer6HeightTextBox.Text = primaryValues[5].ToString();
    }

    /// <summary>
    /// Slot 6; uses the same accept-or-restore rule against primaryValues[6].
    /// </summary>
    private void CommitSeries7Value(object sender, EventArgs e)
    {
        double min2;

        if (double.TryParse(anemometer7HeightTextBox.Text, out min2))
        {
            primaryValues[6] = min2;
            UpdateCharts();
        }
        else
            anemometer7HeightTextBox.Text = primaryValues[6].ToString();
    }

    private void CommitSeries8Value(object sender, EventArgs e)
    {
        double max2;

        if (double.TryParse(anemometer8HeightTextBox.Text, out max2))
        {
            primaryValues[7] = max2;
            UpdateCharts();
        }
        else
            anemometer8HeightTextBox.Text = primaryValues[7].ToString();
    }

    private void CommitSeries9Value(object sender, EventArgs e)
    {
        double alturaSensor;

        if (double.TryParse(anemometer9HeightTextBox.Text, out alturaSensor))
        {
            primaryValues[8] = alturaSensor;
            UpdateCharts();
        }
        else
            anemometer9HeightTextBox.Text = primaryValues[8].ToString();
    }

    /// <summary>
    /// Slot 9, the last of the ten, so primaryValues must hold at least ten entries.
    /// </summary>
    private void CommitSeries10Value(object sender, EventArgs e)
    {
        double temperature;

        if (double.TryParse(anemometer10HeightTextBox.Text, out temperature))
        {
            primaryValues[9] = temperature;
            UpdateCharts();
        }
        else
            anemometer10HeightTextBox.Text = primaryValues[9].ToString();
    }

    /// <summary>
    /// Works like ResetChartBorders, except that the second area reset here is the one
    /// ToggleSecondChartArea shows and hides; the first area key is shared by both handlers.
    /// </summary>
    private void ResetAlternateChartBorders(object sender, EventArgs e)
    {
        UpdateCharts();
        ShearChart.ChartAreas[StringLookup.GetString(1528221440)].BorderDashStyle = ChartDashStyle.Solid;
        ShearChart.ChartAreas[StringLookup.GetString(1528221524)].BorderDashStyle = ChartDashStyle.Solid;
    }

    /// <summary>
    /// Both this handler and RefreshOnFourthSelection test containerCombo, so each redraws only
    /// while that combo has a selection, whichever control raised the event.
    /// </summary>
    private void RefreshOnThirdSelection(object sender, EventArgs e)
    {
        if (containerCombo.SelectedIndex >= 0)
            UpdateCharts();
    }

    private void RefreshOnFourthSelection(object sender, EventArgs e)
    {
        if (containerCombo.SelectedIndex >= 0)
            UpdateCharts();
    }

    /// <summary>
    /// Parses containerFooterTextA into scaleFactor, with the same accept-or-restore rule as
    /// CommitPzInput and scaleFactor as the fallback text.
    /// </summary>
    private void CommitQcInput(object sender, EventArgs e)
    {
        double scaleMax1;
        if (Double.TryParse(containerFooterTextA.Text, out scaleMax1))
        {
            scaleFactor = scaleMax1;
            UpdateCharts();
        }
        else
            containerFooterTextA.Text = scaleFactor.ToString();
    }

    /// <summary>
    /// The second-set counterpart of ApplySliderMaximum. legendIndex stores the accepted maximum
    /// for containerTrack and is the fallback text for containerFooterTextB, while axisIndex plays
    /// the role that primaryRangeEnd has for the primary bar.
    /// </summary>
    private void ApplyQaMaximum(object sender, EventArgs e)
    {
        int scaleMaximum;

        if (Int32.TryParse(containerFooterTextB.Text, out scaleMaximum) && scaleMaximum >= 1)
        {
            legendIndex = scaleMaximum;
            // Same order as ApplySliderMaximum: set the maximum, then move the bar and axisIndex
            // back to 1; a maximum below 1 is rejected above, since that assignment would throw.
            containerTrack.Maximum = scaleMaximum;
            // The position box gets the same looked-up text that ApplySliderMaximum writes to
            // primaryIntervalText.
            containerFooterTextC.Text = StringLookup.GetString(1528218583);
            containerTrack.Value = 1;
            axisIndex = 1;
            UpdateCharts();
        }
        else
            containerFooterTextB.Text = legendIndex.ToString();
    }

    /// <summary>
    /// Range-checked like CommitSliderRangeValue, but against containerTrack's own limits; for
    /// example, after ApplyQaMaximum accepts 20, any integer from the bar's Minimum to 20 is taken
    /// and stored in axisIndex.
    /// </summary>
    private void CommitQbInput(object sender, EventArgs e)
    {
        int previusTrackNumber;
        if (Int32.TryParse(containerFooterTextC.Text, out previusTrackNumber) && (previusTrackNumber >= containerTrack.Minimum && previusTrackNumber <= containerTrack.Maximum))
        {
            containerTrack.Value = previusTrackNumber;
            axisIndex = previusTrackNumber;
            UpdateCharts();
        }
        else
            containerFooterTextC.Text = axisIndex.ToString();
    }

    /// <summary>
    /// Keeps axisIndex and containerFooterTextC in step with containerTrack before redrawing.
    /// </summary>
    private void SyncTrackBarToText(object sender, EventArgs e)
    {
        axisIndex = containerTrack.Value;
        containerFooterTextC.Text = containerTrack.Value.ToString();
        UpdateCharts();
    }

    /// <summary>
    /// Second-set toggle for slot 0, mirroring ToggleSeries1Enabled but writing secondSeriesFlags;
    /// ShowSensorFieldsForColumn ticks these same check boxes for columns whose description
    /// matches.
    /// </summary>
    private void ToggleExtraSeries1Enabled(object sender, EventArgs e)
    {
        if (anemometer1Tower2Check.Checked)
        {
            secondSeriesFlags[0] = true;
            containerLabelA.Enabled = true;
            anemometer1Tower2HeightTextBox.Enabled = true;
            UpdateCharts();
        }
        else
        {
            secondSeriesFlags[0] = false;
            containerLabelA.Enabled = false;
            anemometer1Tower2HeightTextBox.Enabled = false;
            UpdateCharts();
        }
    }

    private void ToggleExtraSeries2Enabled(object sender, EventArgs e)
    {
        if (anemometer2Tower2Check.Checked)
        {
            secondSeriesFlags[1] = true;
            containerLabelB.Enabled = true;
            anemometer2Tower2HeightTextBox.Enabled = true;
            UpdateCharts();
        }
        else
        {
            secondSeriesFlags[1] = false;
            containerLabelB.Enabled = false;
            anemometer2Tower2HeightTextBox.Enabled = false;
            UpdateCharts();
        }
    }

    /// <summary>
    /// Slot 2 of the second set, with containerLabelC.
    /// </summary>
    private void ToggleExtraSeries3Enabled(object sender, EventArgs e)
    {
        if (anemometer3Tower2Check.Checked)
        {
            secondSeriesFlags[2] = true;
            containerLabelC.Enabled = true;
            anemometer3Tower2HeightTextBox.Enabled = true;
            UpdateCharts();
        }
        else
        {
            secondSeriesFlags[2] = false;
            containerLabelC.Enabled = false;
            anemometer3Tower2HeightTextBox.Enabled = false;
            UpdateCharts();
        }
    }

    private void ToggleExtraSeries4Enabled(object sender, EventArgs e)
    {
        if (anemometer4Tower2Check.Checked)
        {
            secondSeriesFlags[3] = true;
            containerLabelD.Enabled = true;
            anemometer4Tower2HeightTextBox.Enabled = true;
            UpdateCharts();
        }
        else
        {
            secondSeriesFlags[3] = false;
            containerLabelD.Enabled = false;
            anemometer4Tower2HeightTextBox.Enabled = false;
            UpdateCharts();
        }
    }

    private void ToggleExtraSeries5Enabled(object sender, EventArgs e)
    {
        if (anemometer5Tower2Check.Checked)
        {
            secondSeriesFlags[4] = true;
            containerLabelE.Enabled = true;
            anemometer5Tower2HeightTextBox.Enabled = true;
            UpdateCharts();
        }
        else
        {
            secondSeriesFlags[4] = false;
            containerLabelE.Enabled = false;
            anemometer5Tower2HeightTextBox.Enabled = false;
            UpdateCharts();
        }
    }

    private void ToggleExtraSeries6Enabled(object sender, EventArgs e)
    {
        if (anemometer6Tower2Check.Checked)
        {
            secondSeriesFlags[5] = true;
            containerLabelF.Enabled = true;
            anemometer6Tower2HeightTextBox.Enabled = true;
            UpdateCharts();
        }
        else
        {
            secondSeriesFlags[5] = false;
            containerLabelF.Enabled = false;
            anemometer6Tower2HeightTextBox.Enabled = false;
            UpdateCharts();
        }
    }

    /// <summary>
    /// Slot 6 of the second set; ShowSensorField gives this slot no special-height key.
    /// </summary>
    private void ToggleExtraSeries7Enabled(object sender, EventArgs e)
    {
        if (anemometer7Tower2Check.Checked)
        {
            secondSeriesFlags[6] = true;
            containerLabelG.Enabled = true;
            anemometer7Tower2HeightTextBox.Enabled = true;
            UpdateCharts();
        }
        else
        {
            secondSeriesFlags[6] = false;
            containerLabelG.Enabled = false;
            anemometer7Tower2HeightTextBox.Enabled = false;
            UpdateCharts();
        }
    }

    private void ToggleExtraSeries8Enabled(object sender, EventArgs e)
    {
        if (anemometer8Tower2Check.Checked)
        {
            secondSeriesFlags[7] = true;
            containerLabelH.Enabled = true;
            anemometer8Tower2HeightTextBox.Enabled = true;
            UpdateCharts();
        }
        else
        {
            secondSeriesFlags[7] = false;
            containerLabelH.Enabled = false;
            anemometer8Tower2HeightTextBox.Enabled = false;
            UpdateCharts();
        }
    }

    private void ToggleExtraSeries9Enabled(object sender, EventArgs e)
    {
        if (anemometer9Tower2Check.Checked)
        {
            secondSeriesFlags[8] = true;
            containerLabelI.Enabled = true;
            anemometer9Tower2HeightTextBox.Enabled = true;
            UpdateCharts();
        }
        else
        {
            secondSeriesFlags[8] = false;
            containerLabelI.Enabled = false;
            anemometer9Tower2HeightTextBox.Enabled = false;
            UpdateCharts();
        }
    }

    /// <summary>
    /// Slot 9, so secondSeriesFlags must hold at least ten entries, matching the ten descriptions
    /// tested in ShowSensorFieldsForColumn.
    /// </summary>
    private void ToggleExtraSeries10Enabled(object sender, EventArgs e)
    {
        if (anemometer10Tower2Check.Checked)
        {
            secondSeriesFlags[9] = true;
            containerLabelJ.Enabled = true;
            anemometer10Tower2HeightTextBox.Enabled = true;
            UpdateCharts();
        }
        else
        {
            secondSeriesFlags[9] = false;
            containerLabelJ.Enabled = false;
            anemometer10Tower2HeightTextBox.Enabled = false;
            UpdateCharts();
        }
    }

    /// <summary>
    /// Second-set counterpart of CommitSeries1Value, writing secondaryValues[0]. If ShowSensorField
    /// filled the box with fallback text that does not parse, the stored number is put back here.
    /// </summary>
    private void CommitExtraValue1(object sender, EventArgs e)
    {
        double min1;

        if (double.TryParse(anemometer1Tower2HeightTextBox.Text, out min1))
        {
            secondaryValues[0] = min1;
            UpdateCharts();
        }
        else
            anemometer1Tower2HeightTextBox.Text = secondaryValues[0].ToString();
    }

    private void CommitExtraValue2(object sender, EventArgs e)
    {
        double max1;

        if (double.TryParse(anemometer2Tower2HeightTextBox.Text, out max1))
        {
            secondaryValues[1] = max1;
            UpdateCharts();
        }
        else
            anemometer2Tower2HeightTextBox.Text = secondaryValues[1].ToString();
    }

    private void CommitExtraValue3(object sender, EventArgs e)
    {
        double alturaSensor;

        if (double.TryParse(anemometer3Tower2HeightTextBox.Text, out alturaSensor))
        {
            secondaryValues[2] = alturaSensor;
            UpdateCharts();
        }
        else
            anemometer3Tower2HeightTextBox.Text = secondaryValues[2].ToString();
    }

    private void CommitExtraValue4(object sender, EventArgs e)
    {
        double temperature;

        if (double.TryParse(anemometer4Tower2HeightTextBox.Text, out temperature))
        {
            secondaryValues[3] = temperature;
            UpdateCharts();
        }
        else
            anemometer4Tower2HeightTextBox.Text = secondaryValues[3].ToString();
    }

    private void CommitExtraValue5(object sender, EventArgs e)
    {
        double calibration;

        if (double.TryParse(anemometer5Tower2HeightTextBox.Text, out calibration))
        {
            secondaryValues[4] = calibration;
            UpdateCharts();
        }
        else
            anemometer5Tower2HeightTextBox.Text = secondaryValues[4].ToString();
    }

    /// <summary>
    /// Slot 5; the same rule, against secondaryValues[5].
    /// </summary>
    private void CommitExtraValue6(object sender, EventArgs e)
    {
        double decompensation;

        if (double.TryParse(anemometer6Tower2HeightTextBox.Text, out decompensation))
        {
            secondaryValues[5] = decompensation;
            UpdateCharts();
        }
        else
            anemometer6Tower2HeightTextBox.Text = secondaryValues[5].ToString();
    }

    private void CommitExtraValue7(object sender, EventArgs e)
    {
        double min2;

        if (double.TryParse(anemometer7Tower2HeightTextBox.Text, out min2))
        {
            secondaryValues[6] = min2;
            UpdateCharts();
        }
        else
            anemometer7Tower2HeightTextBox.Text = secondaryValues[6].ToString();
    }

    private void CommitExtraValue8(object sender, EventArgs e)
    {
        double max2;

        if (double.TryParse(anemometer8Tower2HeightTextBox.Text, out max2))
        {
            secondaryValues[7] = max2;
            UpdateCharts();
        }
        else
            anemometer8Tower2HeightTextBox.Text = secondaryValues[7].ToString();
    }

    private void CommitExtraValue9(object sender, EventArgs e)
    {
        double alturaSensor;

        if (double.TryParse(anemometer9Tower2HeightTextBox.Text, out alturaSensor))
        {
            secondaryValues[8] = alturaSensor;
            UpdateCharts();
        }
        else
            anemometer9Tower2HeightTextBox.Text = secondaryValues[8].ToString();
    }

    /// <summary>
    /// Slot 9, so secondaryValues must hold at least ten entries.
    /// </summary>
    private void CommitExtraValue10(object sender, EventArgs e)
    {
        double temperature;

        if (double.TryParse(anemometer10Tower2HeightTextBox.Text, out temperature))
        {
            secondaryValues[9] = temperature;
            UpdateCharts();
        }
        else
            anemometer10Tower2HeightTextBox.Text = secondaryValues[9].ToString();
    }

    #region CorreccionTiempo
    /// <summary>
    /// If neither startDate nor endDate is DateTime.MinValue, the two pickers are first set back to
    /// savedStartDate and savedEndDate. After the first chart has rendered, the picker values then
    /// become the date range, rangeChanged is set and the chart is redrawn; before that, only the
    /// picker reset happens. validationErrors is cleared in every case.
    /// </summary>
    private void ApplyDateRangeAndRefresh(object sender, EventArgs e)
    {
        if (startDate != DateTime.MinValue && endDate != DateTime.MinValue)
        {
            // The test reads startDate and endDate, but the values written come from
            // savedStartDate and savedEndDate.
            dateRangeLastPickerA.Value = savedStartDate;
            dateRangeLastPickerB.Value = savedEndDate;
        }

        // Until firstChartRendered is true, the picker values are not applied as a range and
        // nothing is redrawn.
        if (firstChartRendered)
        {
            SetDateRange(dateRangeLastPickerA.Value, dateRangeLastPickerB.Value);
            rangeChanged = true;
            UpdateCharts();
        }

        validationErrors.Clear();
    }

    /// <summary>
    /// Same steps as the second half of ApplyDateRangeAndRefresh, without restoring the saved
    /// dates, so the pickers' current values are used as they stand.
    /// </summary>
    private void RefreshAfterDateChange(object sender, EventArgs e)
    {
        if (firstChartRendered)
        {
            SetDateRange(dateRangeLastPickerA.Value, dateRangeLastPickerB.Value);
            rangeChanged = true;
            UpdateCharts();
        }
        validationErrors.Clear();
    }
    #endregion

    #region Eventos ToolStripBar
    /// <summary>
    /// Does nothing while the primary selector has no items. Without secondary data, the editor
    /// gets only the primary groups, folder, batch id, label, date range, flags and values; with
    /// it, the same arguments plus the secondary set. The new ColumnSettingsForm is neither stored
    /// nor shown by this method.
    /// </summary>
    private void OpenSeriesEditor(object sender, EventArgs e)
    {
        if (primaryChartSelector.Items.Count > 0)
        {
            string fileName;
            // Any '?' anywhere in the label counts; for example, "A?B" is shown as
            // UiText.UnnamedLogger.
            if (PrimaryLabel.Contains('?'))
            {
                fileName = UiText.UnnamedLogger;
            }
            else
            {
                fileName = PrimaryLabel;
            }

            // Returning here means SecondaryLabel and secondarySeries are read only when there is
            // secondary data.
            if (!hasSecondaryData)
            {
                new ColumnSettingsForm(primarySeries.SeriesGroups, hasSecondaryData, PrimaryFolder, PrimaryBatchId, fileName, startDate, endDate, firstSeriesFlags, primaryValues);
                return;
            }

            string secondFileName;
            if (SecondaryLabel.Contains('?'))
            {
                secondFileName = UiText.UnnamedLogger;
            }
            else
            {
                secondFileName = SecondaryLabel;
            }

            new ColumnSettingsForm(primarySeries.SeriesGroups, hasSecondaryData, PrimaryFolder, PrimaryBatchId, fileName, startDate, endDate, firstSeriesFlags, primaryValues,
                secondarySeries.SeriesGroups, SecondaryFolder, SecondaryBatchId, secondFileName, secondSeriesFlags, secondaryValues);
        }
    }

    /// <summary>
    /// Shrinks layout column 2 to an absolute width of 40 and moves the tool strip from the top
    /// panel to the left one; ExpandSidePanel2 undoes both with a width of 194.
    /// </summary>
    private void CollapseSidePanel2(object sender, EventArgs e)
    {
        colorsLayout.ColumnStyles[2].SizeType = SizeType.Absolute;
        colorsLayout.ColumnStyles[2].Width = 40f;
        mainContainer.TopToolStripPanelVisible = false;
        mainContainer.LeftToolStripPanelVisible = true;
    }

    /// <summary>
    /// Sets SizeType before Width, as CollapseSidePanel2 does, because Width is read as a fixed
    /// size only under SizeType.Absolute.
    /// </summary>
    private void ExpandSidePanel2(object sender, EventArgs e)
    {
        colorsLayout.ColumnStyles[2].SizeType = SizeType.Absolute;
        colorsLayout.ColumnStyles[2].Width = 194f;
        mainContainer.TopToolStripPanelVisible = true;
        mainContainer.LeftToolStripPanelVisible = false;
    }

    /// <summary>
    /// Shows or hides the first chart area and five of its legends to match ShowSummaryCheck, but
    /// only when primaryGrid has rows. With no rows, the box is forced back to checked, so the area
    /// cannot be hidden while the grid is empty. Hiding also disables a sixth legend that the show
    /// branch does not touch.
    /// </summary>
    private void ToggleFirstChartArea(object sender, EventArgs e)
    {
        if (primaryGrid.RowCount > 0)
        {
            if (ShowSummaryCheck.Checked)
            {
                ShowPrimaryArea();
                ShearChart.ChartAreas[StringLookup.GetString(1528221468)].Visible = true;
                ShearChart.Legends[StringLookup.GetString(1528218063)].Enabled = true;
                ShearChart.Legends[StringLookup.GetString(1528217970)].Enabled = true;
                ShearChart.Legends[StringLookup.GetString(1528218073)].Enabled = true;
                ShearChart.Legends[StringLookup.GetString(1528218296)].Enabled = true;
                ShearChart.Legends[StringLookup.GetString(1528218314)].Enabled = true;
            }
            else
            {
                HidePrimaryArea();
                ShearChart.ChartAreas[StringLookup.GetString(1528221468)].Visible = false;
                ShearChart.Legends[StringLookup.GetString(1528218063)].Enabled = false;
                ShearChart.Legends[StringLookup.GetString(1528217970)].Enabled = false;
                ShearChart.Legends[StringLookup.GetString(1528218073)].Enabled = false;
                ShearChart.Legends[StringLookup.GetString(1528218296)].Enabled = false;
                ShearChart.Legends[StringLookup.GetString(1528218314)].Enabled = false;
                ShearChart.Legends[StringLookup.GetString(1528233447)].Enabled = false;
            }
        }
        else
        {
            ShowSummaryCheck.Checked = true;
        }
    }

    /// <summary>
    /// Same pattern for the second chart area, driven by ShowAverageCheck and secondaryGrid, with
    /// its own area and legend keys. Again, the hide branch disables one more legend than the show
    /// branch enables, and an empty secondaryGrid forces the box back to checked.
    /// </summary>
    private void ToggleSecondChartArea(object sender, EventArgs e)
    {
        if (secondaryGrid.RowCount > 0)
        {
            if (ShowAverageCheck.Checked)
            {
                ShowSecondaryArea();
                ShearChart.ChartAreas[StringLookup.GetString(1528221524)].Visible = true;
                ShearChart.Legends[StringLookup.GetString(1528218324)].Enabled = true;
                ShearChart.Legends[StringLookup.GetString(1528233125)].Enabled = true;
                ShearChart.Legends[StringLookup.GetString(1528233143)].Enabled = true;
                ShearChart.Legends[StringLookup.GetString(1528233158)].Enabled = true;
                ShearChart.Legends[StringLookup.GetString(1528233428)].Enabled = true;
            }
            else
            {
                HideSecondaryArea();
                ShearChart.ChartAreas[StringLookup.GetString(1528221524)].Visible = false;
                ShearChart.Legends[StringLookup.GetString(1528218324)].Enabled = false;
                ShearChart.Legends[StringLookup.GetString(1528233125)].Enabled = false;
                ShearChart.Legends[StringLookup.GetString(1528233143)].Enabled = false;
                ShearChart.Legends[StringLookup.GetString(1528233158)].Enabled = false;
                ShearChart.Legends[StringLookup.GetString(1528233428)].Enabled = false;
                ShearChart.Legends[StringLookup.GetString(1528233483)].Enabled = false;
            }
        }
        else
        {
            ShowAverageCheck.Checked = true;
        }
    }
    #endregion
}
