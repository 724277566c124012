/*
 * Restores the chart form's full state from a saved parametrization object and applies the saved
 * values to both the series data and the controls. It first reads the serialization version and
 * the UTC labels of both towers. When a time shift is needed, it shifts the tower series and
 * stores a rebuilt time code on each series. It then rotates wind vane series by the saved offsets
 * and, only if a shift happened, rebuilds and redraws every chart. Next, each chart tab's controls
 * are filled from the saved values, gated by that chart's load flag, with tower 2 settings behind
 * a second flag. Last, it restores mirroring flags, offset rows, the note and the date range, then
 * filters the series to the saved time window, so that filtering acts on data that is already
 * shifted and rotated.
 */
using EOLCharting;
using EOLManagerLibrary;
using System;
using System.Data;
using System.Resources;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

public sealed partial class SensorChartForm : Form, IPageGrid
{
    /// <summary>
    /// Evento que ocurre cuando se carga una parámetrización
    /// </summary>
    private void RestoreSavedState(GuardarVariables readVariable)
    {
        // Stays 0.0 when the saved object carries no serialization version. In that case every
        // block gated on version >= 2.0 below is skipped, and those controls keep whatever state
        // they already had.
        double version = 0.0;

        if (readVariable.VERSIONSERIALIZACION != null)
        {
            // Parsed with double.Parse under the current culture. Text that is not a number throws
            // FormatException here, before any field, series or control has been changed.
            version = double.Parse(readVariable.VERSIONSERIALIZACION);
        }

        // Both towers' saved label pairs are copied into fields first. loggerPath keeps the saved
        // UTCString so the single-tower branch below can compare it with the modified label.
        loggerPath = readVariable.UTCString;
        PrimaryLabel = readVariable.UTCString_Modificado;
        startupMessage = readVariable.UTCString_Tower2;
        SecondaryLabel = readVariable.UTCString_Modificado_Tower2;

        bool flag = false;
        int index;

        PrimaryLabel = readVariable.UTCString_Modificado;
        SecondaryLabel = readVariable.UTCString_Modificado_Tower2;
        // The modified primary label is read by position. Character 3 is a sign character,
        // characters 4–5 are a two-digit offset, and 7–8 a two-digit summer-time value; character
        // 6 is not read. For characters 3..8 equal to "+05x01", this gives "+", 5 and 1. A label
        // shorter than 9 characters throws ArgumentOutOfRangeException, a null label throws
        // NullReferenceException, and a non-digit pair makes int.Parse throw FormatException.
        string UTCDifferenceChar = PrimaryLabel.Substring(3, 1);
        int UTCDifferenceVelue = int.Parse(PrimaryLabel.Substring(4, 2));
        int UTCSummerTime = int.Parse(PrimaryLabel.Substring(7, 2));
        // The numeric format text comes from StringLookup and is reused for every offset and
        // summer-time number written back into the series codes below.
        string format = StringLookup.GetString(1528217929);
        // flag records whether a time shift was applied to the series. Only then does the full
        // rebuild and redraw sequence run after the wind vane offsets.
        flag = false;

        // Save windvane offsets from parametrization to tower1
        PrimaryAngleDisplay.Text = readVariable.WindVaneOffset[0].ToString();
        // Slots 1 and up of primaryAngles and primaryCounts are zeroed, so only the offsets
        // reapplied below remain in them. Slot 0 keeps its old value and is overwritten only when
        // the saved global offset is nonzero. The loop is bounded by primaryAngles.Length, so
        // primaryCounts must be at least as long.
        for (index = 1; index < primaryAngles.Length; index++)
        {
            primaryAngles[index] = 0;
            primaryCounts[index] = 0;
        }

        // Save windvane offsets from parametrization to tower2
        SecondaryAngleDisplay.Text = readVariable.WindVaneOffset_Tower2[0].ToString();
        // The same reset for tower 2, bounded by ColumnValues.Length; ColumnLimits must be at
        // least that long, and slot 0 is again left as it was.
        for (index = 1; index < ColumnValues.Length; index++)
        {
            ColumnValues[index] = 0;
            ColumnLimits[index] = 0;
        }

        // Load timeframe from parametrization
        if (hasSecondaryData && !string.IsNullOrEmpty(SecondaryLabel))
        {
            // Reached only when a second tower is loaded and its saved label is non-empty;
            // otherwise control falls to the single-tower branch. The tower 2 label is read at the
            // same positions as the primary one, with the same exceptions on short or non-numeric
            // text.
            string UTCDifferenceChar_Tower2 = SecondaryLabel.Substring(3, 1);
            int UTCDifferenceVelue_Tower2 = int.Parse(SecondaryLabel.Substring(4, 2));
            int UTCSummerTime_Tower2 = int.Parse(SecondaryLabel.Substring(7, 2));
            // Shifting is skipped when both series already report exactly the saved labels, so
            // loading the same parametrization again does not shift the time axes twice. If either
            // label differs, both series are shifted, each by its own tower's parsed values.
            if (primarySeries.GetSecondaryCode() != PrimaryLabel || secondarySeries.GetSecondaryCode() != SecondaryLabel)
            {
                primarySeries.ShiftSeriesTime(UTCDifferenceChar, UTCDifferenceVelue, UTCSummerTime);
                secondarySeries.ShiftSeriesTime(UTCDifferenceChar_Tower2, UTCDifferenceVelue_Tower2, UTCSummerTime_Tower2);
                if (UTCDifferenceChar != null)
                {
                    // The code is assembled from lookup strings around the parsed sign, offset and
                    // summer-time parts, then stored on the series. PrimaryLabel is read back from
                    // the series so the field matches what the series reports at the next
                    // comparison.
                    primarySeries.SetSecondaryCode(StringLookup.GetString(1528217942) + UTCDifferenceChar + UTCDifferenceVelue.ToString(format) + StringLookup.GetString(1528217948) + UTCSummerTime.ToString(format) + StringLookup.GetString(1528217956));
                    PrimaryLabel = primarySeries.GetSecondaryCode();
                    secondarySeries.SetSecondaryCode(StringLookup.GetString(1528217942) + UTCDifferenceChar_Tower2 + UTCDifferenceVelue_Tower2.ToString(format) + StringLookup.GetString(1528217948) + UTCSummerTime_Tower2.ToString(format) + StringLookup.GetString(1528217956));
                    SecondaryLabel = secondarySeries.GetSecondaryCode();
                }
                flag = true;
                // SyncDateRangeWithTowers runs after both shifts, so it sees the shifted time
                // axes. Whenever the saved from/to dates differ from the result, they replace it.
                SyncDateRangeWithTowers();
                if (startDate != readVariable.dateTimeFrom || endDate != readVariable.dateTimeTo)
                {
                    startDate = readVariable.dateTimeFrom;
                    endDate = readVariable.dateTimeTo;
                }
            }
        }
        else if (loggerPath != PrimaryLabel && primarySeries.SeriesGroups.Count > 0)
        {
            // This path covers the single-tower case, and also a loaded second tower whose saved
            // label is empty. The shift runs only if the saved UTCString differs from the modified
            // label and the primary series has at least one group. Equal labels mean no shift, so
            // flag stays false.
            primarySeries.ShiftSeriesTime(UTCDifferenceChar, UTCDifferenceVelue, UTCSummerTime);
            if (UTCDifferenceChar != null)
            {
                primarySeries.SetSecondaryCode(StringLookup.GetString(1528217942) + UTCDifferenceChar + UTCDifferenceVelue.ToString(format) + StringLookup.GetString(1528217948) + UTCSummerTime.ToString(format) + StringLookup.GetString(1528217956));
                PrimaryLabel = primarySeries.GetSecondaryCode();
            }
            flag = true;
            // InitializeDateRange recomputes the range from the shifted primary data; the saved
            // dates then override it when they differ.
            InitializeDateRange();

            if (startDate != readVariable.dateTimeFrom || endDate != readVariable.dateTimeTo)
            {
                startDate = readVariable.dateTimeFrom;
                endDate = readVariable.dateTimeTo;
            }
        }

        // Windvane offsets tower1
        int num2 = 0;
        // csi walks the primary series groups in order, and num2 tracks how many windvane Media
        // groups have been seen. That count picks which saved offset slot a group uses.
        int csi;
        // A nonzero slot 0 offset is applied to every windvane group. Otherwise a group uses the
        // slot equal to the number of Media windvane groups seen up to and including it. For
        // windvane groups in the order Media, non-Media, Media, the counts are 1, 1, 2, so they
        // use slots 1, 1 and 2.
        for (csi = 0; csi < primarySeries.SeriesGroups.Count; csi++)
        {
            // Each group's SourceSeries.Tag is cast to DatosEnColumna. A Tag of another type
            // throws InvalidCastException, and a null Tag throws NullReferenceException when its
            // TipoSensor is read.
            if (((DatosEnColumna)primarySeries.SeriesGroups[csi].SourceSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Windvane)
            {
                if (((DatosEnColumna)primarySeries.SeriesGroups[csi].SourceSeries.Tag).TipoDato == DatosEnColumna.DataType.Media)
                {
                    num2++;
                }
                if (readVariable.WindVaneOffset[0] != 0)
                {
                    // Slot 0 acts as one offset for all windvane groups. It is also written to
                    // slot 0 of both arrays, which the reset loop above did not clear.
                    primarySeries.RotateDirectionSeries(primarySeries.SeriesGroups[csi], readVariable.WindVaneOffset[0], 0);
                    primaryAngles[0] = readVariable.WindVaneOffset[0];
                    primaryCounts[0] = readVariable.WindVaneOffset[0];
                }
                else
                {
                    // num2 < 8 keeps the index within the first eight saved slots. A windvane
                    // group that comes before the first Media one still has num2 at 0 and reads
                    // slot 0, which is zero on this path, so it is not rotated.
                    if (num2 < 8 && readVariable.WindVaneOffset[num2] != 0)
                    {
                        primarySeries.RotateDirectionSeries(primarySeries.SeriesGroups[csi], readVariable.WindVaneOffset[num2], 0);
                        // The applied offset is recorded in the matching slot of both arrays, so
                        // they hold the same value the series was rotated by.
                        primaryAngles[num2] = readVariable.WindVaneOffset[num2];
                        primaryCounts[num2] = readVariable.WindVaneOffset[num2];
                    }
                }
            }
        }

        // Windvane offsets tower2
        int num3;
        // Tower 2 follows the same slot rule, with num3 counting against WindVaneOffset_Tower2 and
        // ColumnValues and ColumnLimits recording the offsets. It runs only when a second tower is
        // loaded.
        if (hasSecondaryData)
        {
            num3 = 0;
            for (int index1 = 0; index1 < secondarySeries.SeriesGroups.Count; index1++)
            {
                // Same cast rule as tower 1: every SourceSeries.Tag must be a non-null
                // DatosEnColumna.
                if (((DatosEnColumna)secondarySeries.SeriesGroups[index1].SourceSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Windvane)
                {
                    if (((DatosEnColumna)secondarySeries.SeriesGroups[index1].SourceSeries.Tag).TipoDato == DatosEnColumna.DataType.Media)
                    {
                        num3++;
                    }
                    if (readVariable.WindVaneOffset_Tower2[0] != 0)
                    {
                        secondarySeries.RotateDirectionSeries(secondarySeries.SeriesGroups[index1], readVariable.WindVaneOffset_Tower2[0], 0);
                        ColumnValues[0] = readVariable.WindVaneOffset_Tower2[0];
                        ColumnLimits[0] = readVariable.WindVaneOffset_Tower2[0];
                    }
                    else
                    {
                        // num3 < 8 bounds the slot index exactly as num2 does for tower 1.
                        if (num3 < 8 && readVariable.WindVaneOffset_Tower2[num3] != 0)
                        {
                            secondarySeries.RotateDirectionSeries(secondarySeries.SeriesGroups[index1], readVariable.WindVaneOffset_Tower2[num3], 0);
                            ColumnValues[num3] = readVariable.WindVaneOffset_Tower2[num3];
                            ColumnLimits[num3] = readVariable.WindVaneOffset_Tower2[num3];
                        }
                    }
                }
            }
        }

        // Only a time shift leads to this full rebuild. A wind vane rotation alone does not
        // trigger it here; the single RefreshChart at the end of the method is the only other
        // refresh. Series and legends are rebuilt before the per-chart redraw calls that follow.
        if (flag)
        {
            RebuildSeriesAndLegends();
            RefreshChart();
            RedrawChart();
            RedrawChart2();
            RenderChartSeries();
            RedrawColumnCharts();
            RedrawPolarCharts();
            RebuildCharts();
            UpdateCharts();
            RedrawCharts();
        }

        //dataGridViewLineChartBoolean_0 tower1 datagridview
        int line;

        // Line-chart settings are restored only when the saved object marks them as loaded. Cells
        // 2 and 3 of row n take element n of the two saved arrays, so each array needs at least
        // primaryGrid.RowCount entries or the indexer throws.
        if (readVariable.LineChartIsLoadData)
        {
            for (line = 0; line < primaryGrid.RowCount; line++)
            {
                primaryGrid.Rows[line].Cells[2].Value = readVariable.dataGridViewLineChartBoolean_0[line];
                primaryGrid.Rows[line].Cells[3].Value = readVariable.dataGridViewLineChartBoolean_1[line];
            }
            // tower1Enabled is reused below by several chart tabs as the value of their own tower
            // 1 enable check boxes.
            primaryVisible = readVariable.tower1Enabled;
            PrimaryAvailabilityCheck.Checked = readVariable.checkBoxDataAvailabilityTower1;
            SecondaryAvailabilityCheck.Checked = readVariable.checkBoxDataAvailabilityTower2;
            legendToggle.Checked = readVariable.checkBoxTower1LegendEnabled;
            YZoomCheck.Checked = readVariable.checkBoxYZoomEnabled;
            // The three radio buttons are set one after another from three separate saved flags.
            // When two of them sit in one group, the last one set to true is the one that ends up
            // selected.
            MeasuredDataRadio.Checked = readVariable.radioButtonMeasuredData;
            HourlyMeansRadio.Checked = readVariable.radioButtonHourlyMeans;
            DailyMeansRadio.Checked = readVariable.radioButtonDailyMeans;

            // MeansByHoursRadio is restored only from version 2.0 files; older files leave it as
            // it is.
            if (version >= 2.0)
            {
                MeansByHoursRadio.Checked = readVariable.radioButtonMeansbyHours;
            }

            // A zero-width legend makes the three named chart areas 80 wide. The width is a
            // percentage of the chart in the chart control's relative coordinates. A legend with
            // any width sends layout to ApplyLegendLayout instead.
            if (mainChart.Legends[StringLookup.GetString(1528217970)].Position.Width == 0)
            {
                mainChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Width = 80;
                mainChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Width = 80;
                mainChart.ChartAreas[StringLookup.GetString(1528221496)].Position.Width = 80;
            }
            else
            {
                ApplyLegendLayout();
            }

            // With the legend toggle restored as unchecked, ApplyLegendLayout runs again, so the
            // layout follows the saved toggle state even after the width branch above.
            if (!legendToggle.Checked)
            {
                ApplyLegendLayout();
            }

            // Tower 2 line settings are nested inside the tower 1 block, so they are restored only
            // when both line-chart flags are set. Each Tower2 array needs at least
            // secondaryGrid.RowCount entries.
            if (readVariable.LineChartIsLoadData_Tower2)
            {
                for (line = 0; line < secondaryGrid.RowCount; line++)
                {
                    secondaryGrid.Rows[line].Cells[2].Value = readVariable.dataGridViewLineChartBoolean_Tower2_0[line];
                    secondaryGrid.Rows[line].Cells[3].Value = readVariable.dataGridViewLineChartBoolean_Tower2_1[line];
                }
                if (mainChart.Legends[StringLookup.GetString(1528217970)].Position.Width == 0)
                {
                    mainChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Width = 80;
                    mainChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Width = 80;
                    mainChart.ChartAreas[StringLookup.GetString(1528221496)].Position.Width = 80;
                }
                else
                {
                    ApplyLegendLayout();
                }

                if (!legendToggle.Checked)
                {
                    ApplyLegendLayout();
                }
                // exportPending takes the saved tower2Enabled value only on this nested path;
                // otherwise it keeps its previous value.
                exportPending = readVariable.tower2Enabled;
            }
        }

        if (readVariable.RoseChartIsLoadData)
        {
            // Rose chart rows: cell 0 of row n takes element n of the saved array, which must be
            // at least PrimaryRowsGrid.RowCount long.
            for (line = 0; line < PrimaryRowsGrid.RowCount; line++)
            {
                PrimaryRowsGrid.Rows[line].Cells[0].Value = readVariable.dataGridViewRoseChartBoolean[line];
            }
            PrimaryEnabledCheck.Checked = readVariable.tower1Enabled;
            // Combo boxes are restored the same way throughout this method. Items are compared by
            // ToString() with the saved text, the first equal item is selected, and the loop
            // stops. If none matches, including when the saved text is null, the combo keeps its
            // current selection.
            for (int num5 = 0; num5 < PrimarySensorBox.Items.Count; num5++)
            {
                if (PrimarySensorBox.Items[num5].ToString() == readVariable.comboBoxRoseChartData)
                {
                    PrimarySensorBox.SelectedItem = PrimarySensorBox.Items[num5];
                    break;
                }
            }
            // The saved sector count is turned into text with ToString before it is shown.
            SpokeCountInput.Text = readVariable.textBoxRoseChartSectors.ToString();
            ShowBaselineCheck.Checked = readVariable.checkBoxRoseChartFrequency;
            CumulativeRadio.Checked = readVariable.radioButtonRoseChartEnergy;
            RelativeRadio.Checked = readVariable.radioButtonRoseChartMeanValue;
            reportIncludeCheck.Checked = readVariable.checkBoxLegendEnabledWindRoses;

            // Tower 2 rose settings are restored only when both rose flags are set; the row array
            // must cover SecondaryRowsGrid.RowCount.
            if (readVariable.RoseChartIsLoadData_Tower2)
            {
                for (line = 0; line < SecondaryRowsGrid.RowCount; line++)
                {
                    SecondaryRowsGrid.Rows[line].Cells[0].Value = readVariable.dataGridViewRoseChartBoolean_Tower2[line];
                }
                SecondaryEnabledCheck.Checked = readVariable.tower2Enabled;
                for (int num6 = 0; num6 < SecondarySensorBox.Items.Count; num6++)
                {
                    if (SecondarySensorBox.Items[num6].ToString() == readVariable.comboBoxRoseChartData_Tower2)
                    {
                        SecondarySensorBox.SelectedItem = SecondarySensorBox.Items[num6];
                        break;
                    }
                }
            }
        }

        if (readVariable.ScatterChartIsLoadData)
        {
            // The scatter threshold text is always restored with the scatter block. The eight
            // tower radio buttons below are restored only when second-tower scatter data is
            // flagged.
            bodyOptionTextBox.Text = readVariable.textBoxScatterChartThreshold;
            if (readVariable.ScatterChartIsLoadData_Tower2)
            {
                xAxisTower1Radio.Checked = readVariable.radioButtonXAxis_Tower1;
                xAxisTower2Radio.Checked = readVariable.radioButtonXAxis_Tower2;
                yAxisTower1Radio.Checked = readVariable.radioButtonYAxis_Tower1;
                yAxisTower2Radio.Checked = readVariable.radioButtonYAxis_Tower2;
                thresholdTower1Radio.Checked = readVariable.radioButtonThreshold_Tower1;
                thresholdTower2Radio.Checked = readVariable.radioButtonThreshold_Tower2;
                windReferenceTower1Radio.Checked = readVariable.radioButtonWindReference_Tower1;
                windReferenceTower2Radio.Checked = readVariable.radioButtonWindReference_Tower2;
            }

            int num7;
            // num7 is reused for four independent lookups, and each loop restarts it from 0.
            for (num7 = 0; num7 < xAxisCombo.Items.Count; num7++)
            {
                if (xAxisCombo.Items[num7].ToString() == readVariable.comboBoxScatterChartXAxisSeries)
                {
                    xAxisCombo.SelectedItem = xAxisCombo.Items[num7];
                    break;
                }
            }
            for (num7 = 0; num7 < yAxisCombo.Items.Count; num7++)
            {
                if (yAxisCombo.Items[num7].ToString() == readVariable.comboBoxScatterChartYAxisSeries)
                {
                    yAxisCombo.SelectedItem = yAxisCombo.Items[num7];
                    break;
                }
            }
            for (num7 = 0; num7 < thresholdCombo.Items.Count; num7++)
            {
                if (thresholdCombo.Items[num7].ToString() == readVariable.comboBoxScatterChartThreshold)
                {
                    thresholdCombo.SelectedItem = thresholdCombo.Items[num7];
                    break;
                }
            }
            for (num7 = 0; num7 < windReferenceCombo.Items.Count; num7++)
            {
                if (windReferenceCombo.Items[num7].ToString() == readVariable.comboBoxScatterChartReferenceSeries)
                {
                    windReferenceCombo.SelectedItem = windReferenceCombo.Items[num7];
                    break;
                }
            }
            rangeStartBox.Text = readVariable.textBoxScatterChartInitialAngle;
            rangeEndBox.Text = readVariable.textBoxScatterChartFinalAngle;
            // Convert.ToInt32 turns the saved angle text into the trackbar value. Null text gives
            // 0, non-numeric text throws FormatException, and a number outside the trackbar's
            // Minimum..Maximum makes the Value setter throw ArgumentOutOfRangeException. The text
            // boxes above are assigned first, so they already show the saved text.
            rangeStartTrack.Value = Convert.ToInt32(readVariable.textBoxScatterChartInitialAngle);
            rangeEndTrack.Value = Convert.ToInt32(readVariable.textBoxScatterChartFinalAngle);
            showLegendCheck.Checked = readVariable.checkBoxScatterChartUseColors;
            showRegressionCheck.Checked = readVariable.checkBoxScatterChartShowBestFitLine;

            // The colour-scale radios, their combo and the zoom check box are restored only from
            // version 2.0 and later.
            if (version >= 2.0)
            {
                colorScaleTower1Radio.Checked = readVariable.radioButtonColorsScale_Tower1;
                colorScaleTower2Radio.Checked = readVariable.radioButtonColorsScale_Tower2;
                for (num7 = 0; num7 < colorScaleCombo.Items.Count; num7++)
                {
                    if (colorScaleCombo.Items[num7].ToString() == readVariable.comboBoxUseColorScale_Correlations)
                    {
                        colorScaleCombo.SelectedItem = colorScaleCombo.Items[num7];
                        break;
                    }
                }
                validationFooterCheckB.Checked = readVariable.checkBoxZoom_ScatterChart;
            }
        }

        if (readVariable.PolarChartIsLoadData)
        {
            // The polar tab's tower 1 check box also takes tower1Enabled, like the other tabs.
            ShowSpeedCheck.Checked = readVariable.tower1Enabled;
            for (int num8 = 0; num8 < sortByCombo.Items.Count; num8++)
            {
                if (sortByCombo.Items[num8].ToString() == readVariable.comboBoxPolarChartData)
                {
                    sortByCombo.SelectedItem = sortByCombo.Items[num8];
                    break;
                }
            }
            for (int num9 = 0; num9 < sortOrderCombo.Items.Count; num9++)
            {
                if (sortOrderCombo.Items[num9].ToString() == readVariable.comboBoxPolarChartReference)
                {
                    sortOrderCombo.SelectedItem = sortOrderCombo.Items[num9];
                    break;
                }
            }
            bodySortCheck.Checked = readVariable.checkBoxPolarChartUseColors;
            exportIncludeCheck.Checked = readVariable.checkBoxLegendEnabledPolarCharts;

            if (readVariable.PolarChartIsLoadData_Tower2)
            {
                ShowDeviationCheck.Checked = readVariable.tower2Enabled;
                // Tower 2 polar values are assigned through Text rather than matched against Items
                // like the other combos in this method.
                exportFooterComboA.Text = readVariable.comboBoxPolarChartData_Tower2;
                exportFooterComboB.Text = readVariable.comboBoxPolarChartReference_Tower2;
            }
        }

        if (readVariable.BarChartIsLoadData)
        {
            // Bar chart: the enable check box, sensor combo, Weibull check box, bin width text and
            // legend check box follow from the saved bar values.
            ShowPowerCheck.Checked = readVariable.tower1Enabled;
            for (int num10 = 0; num10 < columnSensorBox.Items.Count; num10++)
            {
                if (columnSensorBox.Items[num10].ToString() == readVariable.comboBoxBarChartData)
                {
                    columnSensorBox.SelectedItem = columnSensorBox.Items[num10];
                    break;
                }
            }
            columnLabelsCheck.Checked = readVariable.BestWeibull;
            binWidthTextBox.Text = readVariable.textBoxBarChartBinSize;
            detailIncludeCheck.Checked = readVariable.checkBoxLegendEnabledDistribution;

            if (readVariable.BarChartIsLoadData_Tower2)
            {
                // Tower 2 bar settings need both bar flags; the second tower's enable check box
                // takes tower2Enabled.
                ShowCurrentCheck.Checked = readVariable.tower2Enabled;
                for (int num11 = 0; num11 < histogramSensorBox.Items.Count; num11++)
                {
                    if (histogramSensorBox.Items[num11].ToString() == readVariable.comboBoxBarChartData_Tower2)
                    {
                        histogramSensorBox.SelectedItem = histogramSensorBox.Items[num11];
                        break;
                    }
                }
                bodyIncludeCheck.Checked = readVariable.BestWeibull_Tower2;
            }
        }

        if (readVariable.ShadingChartIsLoadData)
        {
            // Shading chart: four combos are matched by text, two operands, an operator and a
            // reference, followed by the threshold text and two check boxes.
            ShowFrequencyCheck.Checked = readVariable.tower1Enabled;
            for (int num12 = 0; num12 < machineCombo.Items.Count; num12++)
            {
                if (machineCombo.Items[num12].ToString() == readVariable.comboBoxShadingChartOp1)
                {
                    machineCombo.SelectedItem = machineCombo.Items[num12];
                    break;
                }
            }
            for (int num13 = 0; num13 < categoryCombo.Items.Count; num13++)
            {
                if (categoryCombo.Items[num13].ToString() == readVariable.comboBoxShadingChartOperator)
                {
                    categoryCombo.SelectedItem = categoryCombo.Items[num13];
                    break;
                }
            }
            for (int num14 = 0; num14 < primaryPolarAngleBox.Items.Count; num14++)
            {
                if (primaryPolarAngleBox.Items[num14].ToString() == readVariable.comboBoxShadingChartOp2)
                {
                    primaryPolarAngleBox.SelectedItem = primaryPolarAngleBox.Items[num14];
                    break;
                }
            }
            for (int num15 = 0; num15 < levelCombo.Items.Count; num15++)
            {
                if (levelCombo.Items[num15].ToString() == readVariable.comboBoxShadingChartReference)
                {
                    levelCombo.SelectedItem = levelCombo.Items[num15];
                    break;
                }
            }
            primaryPolarOffsetBox.Text = readVariable.textBoxShadingChartThreshold;
            autoRefreshCheck.Checked = readVariable.checkBoxShadingChartUseColors;
            detailOptionCheck.Checked = readVariable.checkBoxLegendEnabledDirectionalAnalysis;

            if (readVariable.ShadingChartIsLoadData_Tower2)
            {
                // Tower 2 shading uses four more combos matched by text, in the order operand 1,
                // operator, operand 2, reference.
                ShowVoltageCheck.Checked = readVariable.tower2Enabled;
                for (int num16 = 0; num16 < exportComboD.Items.Count; num16++)
                {
                    if (exportComboD.Items[num16].ToString() == readVariable.comboBoxShadingChartOp1_Tower2)
                    {
                        exportComboD.SelectedItem = exportComboD.Items[num16];
                        break;
                    }
                }
                for (int num17 = 0; num17 < exportComboC.Items.Count; num17++)
                {
                    if (exportComboC.Items[num17].ToString() == readVariable.comboBoxShadingChartOperator_Tower2)
                    {
                        exportComboC.SelectedItem = exportComboC.Items[num17];
                        break;
                    }
                }
                for (int num18 = 0; num18 < exportComboB.Items.Count; num18++)
                {
                    if (exportComboB.Items[num18].ToString() == readVariable.comboBoxShadingChartOp2_Tower2)
                    {
                        exportComboB.SelectedItem = exportComboB.Items[num18];
                        break;
                    }
                }
                for (int num19 = 0; num19 < exportComboA.Items.Count; num19++)
                {
                    if (exportComboA.Items[num19].ToString() == readVariable.comboBoxShadingChartReference_Tower2)
                    {
                        exportComboA.SelectedItem = exportComboA.Items[num19];
                        break;
                    }
                }
                exportOptionText.Text = readVariable.textBoxShadingChartThreshold_Tower2;
            }
        }

        if (readVariable.TurbulenceChartIsLoadData)
        {
            // Turbulence chart: anemometer and reference combos, percentile and angle texts, and
            // two check boxes for tower 1.
            ShowTemperatureCheck.Checked = readVariable.tower1Enabled;
            for (int num20 = 0; num20 < mainOptionCombo.Items.Count; num20++)
            {
                if (mainOptionCombo.Items[num20].ToString() == readVariable.comboBoxTurbulenceChartAnemometer)
                {
                    mainOptionCombo.SelectedItem = mainOptionCombo.Items[num20];
                    break;
                }
            }
            mainLowerTextBox.Text = readVariable.textBoxPercentileTurbulenceChart;
            for (int num21 = 0; num21 < mainBottomCombo.Items.Count; num21++)
            {
                if (mainBottomCombo.Items[num21].ToString() == readVariable.comboBoxTurbulenceChartReference)
                {
                    mainBottomCombo.SelectedItem = mainBottomCombo.Items[num21];
                    break;
                }
            }
            mainBottomTextBox.Text = readVariable.textBoxTurbulenceChartInitialAngle;
            mainSideTextBox.Text = readVariable.textBoxTurbulenceChartFinalAngle;
            detailExportCheck.Checked = readVariable.checkBoxLegendEnabledTurbulenceIntensity;
            bodyZoomCheck.Checked = readVariable.checkBoxViewAllPoints;
            if (readVariable.TurbulenceChartIsLoadData_Tower2)
            {
                // Tower 2 turbulence settings need both turbulence flags.
                ShowReactiveCheck.Checked = readVariable.tower2Enabled;
                for (int num22 = 0; num22 < altPrimarySensorBox.Items.Count; num22++)
                {
                    if (altPrimarySensorBox.Items[num22].ToString() == readVariable.comboBoxTurbulenceChartAnemometer_Tower2)
                    {
                        altPrimarySensorBox.SelectedItem = altPrimarySensorBox.Items[num22];
                        break;
                    }
                }
                altStepTextBox.Text = readVariable.textBoxPercentileTurbulenceChart_Tower2;
                for (int num23 = 0; num23 < altSecondarySensorBox.Items.Count; num23++)
                {
                    if (altSecondarySensorBox.Items[num23].ToString() == readVariable.comboBoxTurbulenceChartReference_Tower2)
                    {
                        altSecondarySensorBox.SelectedItem = altSecondarySensorBox.Items[num23];
                        break;
                    }
                }
                altRangeStartTextBox.Text = readVariable.textBoxTurbulenceChartInitialAngle_Tower2;
                altRangeEndTextBox.Text = readVariable.textBoxTurbulenceChartFinalAngle_Tower2;
            }
        }

        if (readVariable.ShearChartIsLoadData)
        {
            // Shear chart: the reference combo and two radio buttons, then ten anemometer check
            // boxes and ten height texts, each copied from the saved field with the same number.
            ShowSummaryCheck.Checked = readVariable.tower1Enabled;
            for (int num24 = 0; num24 < primaryChartSelector.Items.Count; num24++)
            {
                if (primaryChartSelector.Items[num24].ToString() == readVariable.comboBoxShearChartReference)
                {
                    primaryChartSelector.SelectedItem = primaryChartSelector.Items[num24];
                    break;
                }
            }
            ShearAverageRadio.Checked = readVariable.radioButtonAverageShearChart;
            ShearPercentageRadio.Checked = readVariable.radioButtonPercentageShearChart;
            anemometer1Check.Checked = readVariable.checkBoxAnemometer1;
            anemometer2Check.Checked = readVariable.checkBoxAnemometer2;
            anemometer3Check.Checked = readVariable.checkBoxAnemometer3;
            anemometer4Check.Checked = readVariable.checkBoxAnemometer4;
            anemometer5Check.Checked = readVariable.checkBoxAnemometer5;
            anemometer6Check.Checked = readVariable.checkBoxAnemometer6;
            anemometer7Check.Checked = readVariable.checkBoxAnemometer7;
            anemometer8Check.Checked = readVariable.checkBoxAnemometer8;
            anemometer9Check.Checked = readVariable.checkBoxAnemometer9;
            anemometer10Check.Checked = readVariable.checkBoxAnemometer10;
            anemometer1HeightTextBox.Text = readVariable.textBoxAlturaAnemometer1;
            anemometer2HeightTextBox.Text = readVariable.textBoxAlturaAnemometer2;
            anemometer3HeightTextBox.Text = readVariable.textBoxAlturaAnemometer3;
            anemometer4HeightTextBox.Text = readVariable.textBoxAlturaAnemometer4;
            anemometer5HeightTextBox.Text = readVariable.textBoxAlturaAnemometer5;
            anemometer6HeightTextBox.Text = readVariable.textBoxAlturaAnemometer6;
            anemometer7HeightTextBox.Text = readVariable.textBoxAlturaAnemometer7;
            anemometer8HeightTextBox.Text = readVariable.textBoxAlturaAnemometer8;
            anemometer9HeightTextBox.Text = readVariable.textBoxAlturaAnemometer9;
            anemometer10HeightTextBox.Text = readVariable.textBoxAlturaAnemometer10;
            lowerTextBox.Text = readVariable.textBoxThresholdShearChart;
            primaryEndText.Text = readVariable.textBoxNumSectoresShearChart;
            primaryIntervalText.Text = readVariable.textBoxSectorShearChart;
            historyCheck.Checked = readVariable.checkBoxLegendEnabledWindShear;

            if (readVariable.ShearChartIsLoadData_Tower2)
            {
                // Tower 2 shear settings copy the same ten check boxes and heights from their
                // Tower2 fields, plus the threshold, sector count and sector texts.
                ShowAverageCheck.Checked = readVariable.tower2Enabled;
                for (int num25 = 0; num25 < containerCombo.Items.Count; num25++)
                {
                    if (containerCombo.Items[num25].ToString() == readVariable.comboBoxShearChartReference_Tower2)
                    {
                        containerCombo.SelectedItem = containerCombo.Items[num25];
                        break;
                    }
                }

                ShearAverageTower2Radio.Checked = readVariable.radioButtonAverageShearChart_Tower2;
                ShearPercentageTower2Radio.Checked = readVariable.radioButtonPercentageShearChart_Tower2;
                anemometer1Tower2Check.Checked = readVariable.checkBoxAnemometer1_Tower2;
                anemometer2Tower2Check.Checked = readVariable.checkBoxAnemometer2_Tower2;
                anemometer3Tower2Check.Checked = readVariable.checkBoxAnemometer3_Tower2;
                anemometer4Tower2Check.Checked = readVariable.checkBoxAnemometer4_Tower2;
                anemometer5Tower2Check.Checked = readVariable.checkBoxAnemometer5_Tower2;
                anemometer6Tower2Check.Checked = readVariable.checkBoxAnemometer6_Tower2;
                anemometer7Tower2Check.Checked = readVariable.checkBoxAnemometer7_Tower2;
                anemometer8Tower2Check.Checked = readVariable.checkBoxAnemometer8_Tower2;
                anemometer9Tower2Check.Checked = readVariable.checkBoxAnemometer9_Tower2;
                anemometer10Tower2Check.Checked = readVariable.checkBoxAnemometer10_Tower2;
                anemometer1Tower2HeightTextBox.Text = readVariable.textBoxAlturaAnemometer1_Tower2;
                anemometer2Tower2HeightTextBox.Text = readVariable.textBoxAlturaAnemometer2_Tower2;
                anemometer3Tower2HeightTextBox.Text = readVariable.textBoxAlturaAnemometer3_Tower2;
                anemometer4Tower2HeightTextBox.Text = readVariable.textBoxAlturaAnemometer4_Tower2;
                anemometer5Tower2HeightTextBox.Text = readVariable.textBoxAlturaAnemometer5_Tower2;
                anemometer6Tower2HeightTextBox.Text = readVariable.textBoxAlturaAnemometer6_Tower2;
                anemometer7Tower2HeightTextBox.Text = readVariable.textBoxAlturaAnemometer7_Tower2;
                anemometer8Tower2HeightTextBox.Text = readVariable.textBoxAlturaAnemometer8_Tower2;
                anemometer9Tower2HeightTextBox.Text = readVariable.textBoxAlturaAnemometer9_Tower2;
                anemometer10Tower2HeightTextBox.Text = readVariable.textBoxAlturaAnemometer10_Tower2;
                containerFooterTextA.Text = readVariable.textBoxThresholdShearChart_Tower2;
                containerFooterTextB.Text = readVariable.textBoxNumSectoresShearChart_Tower2;
                containerFooterTextC.Text = readVariable.textBoxSectorShearChart_Tower2;
            }
        }

        if (readVariable.PowerChartIsLoadData)
        {
            // Power chart: anemometer, turbine, temperature and pressure combos are matched by
            // text; density, altitude and three data-type radio buttons are copied directly.
            ShowMaximumCheck.Checked = readVariable.tower1Enabled;
            for (int num26 = 0; num26 < axisTypeCombo.Items.Count; num26++)
            {
                if (axisTypeCombo.Items[num26].ToString() == readVariable.comboBoxPowerChartAnemometer)
                {
                    axisTypeCombo.SelectedItem = axisTypeCombo.Items[num26];
                    break;
                }
            }
            for (int num27 = 0; num27 < TurbineSelector.Items.Count; num27++)
            {
                if (TurbineSelector.Items[num27].ToString() == readVariable.comboBoxPowerChartWindTurbine)
                {
                    TurbineSelector.SelectedItem = TurbineSelector.Items[num27];
                    break;
                }
            }
            firstNoSensorCheck.Checked = readVariable.checkBoxFixDensityPowerChart;
            firstDensityBox.Text = readVariable.textBoxDensityPowerChart;
            firstTypeSensorCheck.Checked = readVariable.checkBoxTemperaturePowerChart;
            for (int num28 = 0; num28 < firstTypeSensorBox.Items.Count; num28++)
            {
                if (firstTypeSensorBox.Items[num28].ToString() == readVariable.comboBoxPowerChartTemperatura)
                {
                    firstTypeSensorBox.SelectedItem = firstTypeSensorBox.Items[num28];
                    break;
                }
            }
            firstUnitsSensorCheck.Checked = readVariable.checkBoxPresionPowerChart;
            for (int num29 = 0; num29 < aggregateCombo.Items.Count; num29++)
            {
                if (aggregateCombo.Items[num29].ToString() == readVariable.comboBoxPowerChartPresion)
                {
                    aggregateCombo.SelectedItem = aggregateCombo.Items[num29];
                    break;
                }
            }
            exportBodyText.Text = readVariable.textBoxPowerChartAltitud;
            historyOuterCheck.Checked = readVariable.checkBoxLegendEnabledEnergyOutput;
            PowerMeasuredDataRadio.Checked = readVariable.radioButtonMeasuedData_PowerChart;
            PowerHourlyMeansRadio.Checked = readVariable.radioButtonHourlyMeans_PowerChart;
            PowerDailyMeansRadio.Checked = readVariable.radioButtonDailyMeans_PowerChart;

            if (readVariable.PowerChartIsLoadData_Tower2)
            {
                // Tower 2 power settings need both power flags and mirror the tower 1 layout,
                // except for the data-type radio buttons.
                ShowMinimumCheck.Checked = readVariable.tower2Enabled;
                for (int num30 = 0; num30 < containerBodyComboA.Items.Count; num30++)
                {
                    if (containerBodyComboA.Items[num30].ToString() == readVariable.comboBoxPowerChartAnemometer_Tower2)
                    {
                        containerBodyComboA.SelectedItem = containerBodyComboA.Items[num30];
                        break;
                    }
                }
                for (int num31 = 0; num31 < SecondaryTurbineSelector.Items.Count; num31++)
                {
                    if (SecondaryTurbineSelector.Items[num31].ToString() == readVariable.comboBoxPowerChartWindTurbine_Tower2)
                    {
                        SecondaryTurbineSelector.SelectedItem = SecondaryTurbineSelector.Items[num31];
                        break;
                    }
                }
                containerBodyCheckA.Checked = readVariable.checkBoxFixDensityPowerChart_Tower2;
                containerBodyText.Text = readVariable.textBoxDensityPowerChart_Tower2;
                containerBodyCheckB.Checked = readVariable.checkBoxTemperaturePowerChart_Tower2;
                for (int num32 = 0; num32 < containerBodyComboC.Items.Count; num32++)
                {
                    if (containerBodyComboC.Items[num32].ToString() == readVariable.comboBoxPowerChartTemperatura_Tower2)
                    {
                        containerBodyComboC.SelectedItem = containerBodyComboC.Items[num32];
                        break;
                    }
                }
                containerBodyCheckC.Checked = readVariable.checkBoxPresionPowerChart_Tower2;
                for (int num33 = 0; num33 < containerBodyComboD.Items.Count; num33++)
                {
                    if (containerBodyComboD.Items[num33].ToString() == readVariable.comboBoxPowerChartPresion_Tower2)
                    {
                        containerBodyComboD.SelectedItem = containerBodyComboD.Items[num33];
                        break;
                    }
                }
                exportSideText.Text = readVariable.textBoxPowerChartAltitud_Tower2;
            }
        }

        // compass mirroring
        for (int num34 = 0; num34 < readVariable.espejoVeletasBoolean.Length; num34++)
        {
            // Both towers' mirroring flags are copied. The loop length comes from the tower 1
            // array, so the Tower2 array and both selected-sensor arrays must be at least that
            // long.
            SelectedPrimarySensors[num34] = readVariable.espejoVeletasBoolean[num34];
            SelectedSecondarySensors[num34] = readVariable.espejoVeletasBoolean_Tower2[num34];
        }

        // meteo data windvane offsets
        if (loggerData != null)
        {
            // Runs only when logger info is loaded. Each primary group whose copied series is a
            // windvane Media is matched by name against the user names of analog sensors 0 to 7.
            foreach (SeriesCopy value in primarySeries.SeriesGroups)
            {
                if (((DatosEnColumna)value.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Windvane && ((DatosEnColumna)value.CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.Media)
                {
                    for (int num35 = 0; num35 < 8; num35++)
                    {
                        // The match uses the source series name, while the windvane Media check
                        // above reads the Tag of the copied series. Every analog sensor that
                        // matches adds its own row.
                        if (LoggersDataSet.GetAnalogSensor(loggerData.AnalogSensors, num35).User_Name == value.SourceSeries.Name)
                        {
                            // Slot mapping: analog sensors 0 and 1 read saved slots 1 and 2, and
                            // sensors 2 to 7 read the slot with their own index. So sensors 0, 1,
                            // 2 and 3 use slots 1, 2, 2 and 3.
                            if (num35 < 2)
                            {
                                AppendRow(readVariable.WindVaneOffset[num35 + 1], value.SourceSeries.Name);
                                if (SelectedPrimarySensors[num35 + 1])
                                {
                                    // ExportPrimaryFlags is called only when the mirroring flag at
                                    // the same slot is set, and it receives the whole flag array
                                    // along with the series name.
                                    ExportPrimaryFlags(value.SourceSeries.Name, SelectedPrimarySensors);
                                }
                            }
                            else
                            {
                                AppendRow(readVariable.WindVaneOffset[num35], value.SourceSeries.Name);
                                if (SelectedPrimarySensors[num35])
                                {
                                    ExportPrimaryFlags(value.SourceSeries.Name, SelectedPrimarySensors);
                                }
                            }
                        }
                    }
                }
            }
        }

        if (secondaryLoggerInfo != null)
        {
            // Tower 2 repeats the matching against the second logger's analog sensors, adding rows
            // with InsertRow and exporting with ExportFlags.
            foreach (SeriesCopy value in secondarySeries.SeriesGroups)
            {
                if (((DatosEnColumna)value.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Windvane && ((DatosEnColumna)value.CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.Media)
                {
                    for (int num35 = 0; num35 < 8; num35++)
                    {
                        if (LoggersDataSet.GetAnalogSensor(secondaryLoggerInfo.AnalogSensors, num35).User_Name == value.SourceSeries.Name)
                        {
                            if (num35 < 2)
                            {
                                // Same slot mapping as tower 1: sensors 0 and 1 use slots 1 and 2,
                                // and the others use their own index.
                                InsertRow(readVariable.WindVaneOffset_Tower2[num35 + 1], value.SourceSeries.Name);
                                if (SelectedSecondarySensors[num35 + 1])
                                {
                                    ExportFlags(value.SourceSeries.Name, SelectedSecondarySensors);
                                }
                            }
                            else
                            {
                                InsertRow(readVariable.WindVaneOffset_Tower2[num35], value.SourceSeries.Name);
                                if (SelectedSecondarySensors[num35])
                                {
                                    ExportFlags(value.SourceSeries.Name, SelectedSecondarySensors);
                                }
                            }
                        }
                    }
                }
            }
        }

        // dataset note
        ConfigurationName = readVariable.TextoNota;

        // date range
        SetDateRange(readVariable.dateTimeFrom, readVariable.dateTimeTo);

        // timeframe data tower1
        if (ShowPrimaryCheck.Checked)
        {
            // Tower 1 is filtered to the saved window only when its show check box is checked.
            // SetDateRange above receives the same dates either way.
            primarySeries.ApplyTimeRange(readVariable.dateTimeFrom, readVariable.dateTimeTo);
        }

        // timeframe data tower2
        if (hasSecondaryData && ShowSecondaryCheck.Checked)
        {
            // Tower 2 is filtered only when a second tower is loaded and its check box is checked,
            // and only on that path are the two towers trimmed against each other.
            secondarySeries.ApplyTimeRange(readVariable.dateTimeFrom, readVariable.dateTimeTo);
            // Each tower's start and end are set from the other tower's first and last points.
            // This limits both towers to the span where their data overlaps. Points[0] and
            // Points[Count - 1] need a point in each series, so padding is skipped when either
            // filtered series is empty.
            primarySeries.RemoveWhitePoints();
            secondarySeries.RemoveWhitePoints();
            if (primarySeries.FilteredSeries.Points.Count > 0 && secondarySeries.FilteredSeries.Points.Count > 0)
            {
                // X values hold OLE Automation dates, so DateTime.FromOADate turns them back into
                // times. Each call receives the other tower's first point.
                primarySeries.PadStartWithGaps(DateTime.FromOADate(secondarySeries.FilteredSeries.Points[0].XValue));
                secondarySeries.PadStartWithGaps(DateTime.FromOADate(primarySeries.FilteredSeries.Points[0].XValue));
                // Count - 1 indexes the last point; the guard above ensures each series holds at
                // least one point.
                primarySeries.PadEndWithGaps(DateTime.FromOADate(secondarySeries.FilteredSeries.Points[secondarySeries.FilteredSeries.Points.Count - 1].XValue));
                secondarySeries.PadEndWithGaps(DateTime.FromOADate(primarySeries.FilteredSeries.Points[primarySeries.FilteredSeries.Points.Count - 1].XValue));
            }
        }

        // RefreshChart runs once here whether or not a time shift happened, after the time window
        // has been applied to the series.
        RefreshChart();
        // PrimaryAngleLinked is set only after every control and series above has been restored.
        PrimaryAngleLinked = true;
        // validationErrors is cleared last, after all control assignments, so the list is empty
        // when the method returns normally.
        validationErrors.Clear();
    }
}
