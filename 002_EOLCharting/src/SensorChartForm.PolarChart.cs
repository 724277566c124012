/*
 * Drives the chart pages of a sensor form: it fills column pickers, reacts to mode, angle and
 * time-range inputs, formats tooltips, moves toolbars between docked layouts, and builds polar
 * series from one or two measurement runs. Pickers are filled with SeriesCopy items from
 * primarySeries or secondarySeries, each carrying a DatosEnColumna in CopiedSeries.Tag whose
 * sensor and data type decide where it is listed. A change of selection, mode or time range leads
 * to RenderChartSeries or RedrawChart2, which read the shared mode flags and the startDate/endDate
 * window set through SetDateRange. InitializeChartLayout2 adds the two polar titles that
 * LoadPrimaryChartData, LoadSecondaryChartData and RenderChartSeries write through Titles[0] and
 * the last index, so it has to run before them.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Data;
using System.Linq;
using EOLManagerLibrary;

public sealed partial class SensorChartForm : Form, IPageGrid {
    /// <summary>
    /// Redraws the scatter chart, then rewrites the header and footer cells of the colour legend,
    /// custom items 0 and 16, so that legend must hold at least 17 custom items.
    /// </summary>
    private void UpdateLegendTexts(object sender, EventArgs e) {
        RedrawChart2();
        // Index 0 is the fixed text entry that FillSourceList puts ahead of the columns, so the
        // noise texts are used for it and the comparison texts for any chosen column.
        if (colorScaleCombo.SelectedIndex == 0) {
            ScatterChart.Legends[StringLookup.GetString(1528218037)].CustomItems[0].Cells[0].Text = UiText.NoiseLegendHeader;
            ScatterChart.Legends[StringLookup.GetString(1528218037)].CustomItems[16].Cells[0].Text = UiText.NoiseLegendFooter;
        } else {
            ScatterChart.Legends[StringLookup.GetString(1528218037)].CustomItems[0].Cells[0].Text = UiText.CompareLegendHeader;
            ScatterChart.Legends[StringLookup.GetString(1528218037)].CustomItems[16].Cells[0].Text = UiText.CompareLegendFooter;
        }
    }

    /// Tooltip en la gráfica XY
    private void FormatDataPointTooltip(object sender, ToolTipEventArgs e) {
        // Only data points of Point or FastPoint series get custom text; other chart elements keep
        // the text the chart supplies.
        if (e.HitTestResult.ChartElementType == ChartElementType.DataPoint) {
            if (e.HitTestResult.Series.ChartType == SeriesChartType.Point ||
                e.HitTestResult.Series.ChartType == SeriesChartType.FastPoint) {
                // The point's Tag has to be a boxed double holding an OLE date, because it is
                // unboxed and passed to DateTime.FromOADate; both branches build the same text and
                // differ only in how that date is formatted.
                if (!meansByHoursMode) {
                    e.Text = StringLookup.GetString(1528219260) + UiText.ValueUnit + StringLookup.GetString(1528219269) +
                    e.HitTestResult.Series.Points[e.HitTestResult.PointIndex].XValue.ToString(StringLookup.GetString(1528218675)) +
                    StringLookup.GetString(1528219283) + UiText.ValueUnit + StringLookup.GetString(1528219269) + e.HitTestResult.Series.Points[e.HitTestResult.PointIndex].YValues[0].ToString(StringLookup.GetString(1528218675)) +
                    StringLookup.GetString(1528219294) + UiText.TimeUnit + StringLookup.GetString(1528219269) + DateTime.FromOADate((double)e.HitTestResult.Series.Points[e.HitTestResult.PointIndex].Tag).ToString();
                    return;
                }
                // In means-by-hours mode the date goes through a fixed format string from the
                // lookup table instead of the culture's default DateTime text.
                e.Text = StringLookup.GetString(1528219260) + UiText.ValueUnit + StringLookup.GetString(1528219269) +
                    e.HitTestResult.Series.Points[e.HitTestResult.PointIndex].XValue.ToString(StringLookup.GetString(1528218675)) +
                    StringLookup.GetString(1528219283) + UiText.ValueUnit + StringLookup.GetString(1528219269) + e.HitTestResult.Series.Points[e.HitTestResult.PointIndex].YValues[0].ToString(StringLookup.GetString(1528218675)) +
                    StringLookup.GetString(1528219294) + UiText.TimeUnit + StringLookup.GetString(1528219269) + DateTime.FromOADate((double)e.HitTestResult.Series.Points[e.HitTestResult.PointIndex].Tag).ToString(StringLookup.GetString(1528218203));
            }
        }
    }

    /// <summary>
    /// Accepts only whole numbers from 0 to 359; for example "45" is stored, copied to the track
    /// bar and redrawn, while "360", "-5" or "abc" put the last accepted value back in the box.
    /// </summary>
    private void ApplyAngleBoxInput(object sender, EventArgs e) {
        int value;
        if (int.TryParse(rangeStartBox.Text, out value) && value >= 0 && value < 360) {
            rangeStart2 = value;
            rangeStartTrack.Value = value;
            RedrawChart2();
        } else {
            // Reverting the text keeps the box, the track bar and rangeStart2 showing the same
            // value after a rejected entry.
            rangeStartBox.Text = rangeStart2.ToString();
        }
    }
    /// <summary>
    /// Same rules as ApplyAngleBoxInput, applied to rangeEnd2 and its own box and track bar.
    /// </summary>
    private void ApplyOffsetBoxInput(object sender, EventArgs e) {
        int value;
        if (int.TryParse(rangeEndBox.Text, out value) && value >= 0 && value < 360) {
            rangeEnd2 = value;
            rangeEndTrack.Value = value;
            RedrawChart2();
        } else {
            rangeEndBox.Text = rangeEnd2.ToString();
        }
    }
    /// <summary>
    /// Any number the current culture can parse is taken, negative ones included, since there is no
    /// range check; text that does not parse is replaced with the current minValue.
    /// </summary>
    private void ApplyScaleBoxInput(object sender, EventArgs e) {
        double value;
        if (double.TryParse(bodyOptionTextBox.Text, out value)) {
            minValue = value;
            RedrawChart2();
        } else {
            bodyOptionTextBox.Text = minValue.ToString();
        }
    }

    /// <summary>
    /// Goes the other way from ApplyAngleBoxInput: the track bar value becomes the stored angle and
    /// is echoed into the text box before the redraw.
    /// </summary>
    private void SyncAngleFromTrackBar(object sender, EventArgs e) {
        rangeStart2 = rangeStartTrack.Value;
        rangeStartBox.Text = rangeStart2.ToString();
        RedrawChart2();
    }
    /// <summary>
    /// Mirror of SyncAngleFromTrackBar for the end angle.
    /// </summary>
    private void SyncOffsetFromTrackBar(object sender, EventArgs e) {
        rangeEnd2 = rangeEndTrack.Value;
        rangeEndBox.Text = rangeEnd2.ToString();
        RedrawChart2();
    }
    /// <summary>
    /// Lists every column of the tower picked by the X-axis radios, whatever its type; if neither
    /// radio is checked the list stays empty and nothing is selected.
    /// </summary>
    private void FillPrimaryItemList(object sender, EventArgs e) {
        // Selection is dropped before the items are cleared so no stale item stays selected while
        // the list is rebuilt.
        xAxisCombo.SelectedIndex = -1;
        xAxisCombo.Items.Clear();
        int index, selected;
        if (xAxisTower1Radio.Checked) {
            foreach (SeriesCopy column in primarySeries.SeriesGroups)
                xAxisCombo.Items.Add(column);
        } else if (xAxisTower2Radio.Checked) {
            foreach (SeriesCopy column in secondarySeries.SeriesGroups)
                xAxisCombo.Items.Add(column);
        }
        // Falls back to index 0 when no numeric temperature column exists.
        selected = 0;
        // Picks the first numeric temperature column; for columns [voltage, temperature,
        // temperature] index 1 is selected.
        for (index = 0; index < xAxisCombo.Items.Count; ++index) {
            if ((((DatosEnColumna)((SeriesCopy)xAxisCombo.Items[index]).CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Temperatura) &&
                (((DatosEnColumna)((SeriesCopy)xAxisCombo.Items[index]).CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.Numerico)) {
                selected = index;
                break;
            }
        }
        // SelectedIndex is only set when there is at least one item, since 0 is out of range on an
        // empty list.
        if (xAxisCombo.Items.Count > 0)
            xAxisCombo.SelectedIndex = selected;
    }
    /// <summary>
    /// Fills the Y-axis picker the same way as FillPrimaryItemList but chooses its default
    /// differently.
    /// </summary>
    private void FillSecondaryItemList(object sender, EventArgs e) {
        yAxisCombo.SelectedIndex = -1;
        yAxisCombo.Items.Clear();
        int index, matches, selected;
        if (yAxisTower1Radio.Checked) {
            foreach (SeriesCopy column in primarySeries.SeriesGroups)
                yAxisCombo.Items.Add(column);
        } else if (yAxisTower2Radio.Checked) {
            foreach (SeriesCopy column in secondarySeries.SeriesGroups)
                yAxisCombo.Items.Add(column);
        }
        // The matches counter stops the loop at the first hit, so the default is the first numeric
        // temperature column at index 1 or later.
        selected = 0; matches = 0;
        // The search starts at index 1; with temperature columns at indexes 0 and 2 the X picker
        // defaults to 0 and this one to 2, so both axes do not start on the same column.
        for (index = 1; index < yAxisCombo.Items.Count; ++index) {
            if ((((DatosEnColumna)((SeriesCopy)yAxisCombo.Items[index]).CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Temperatura) &&
                (((DatosEnColumna)((SeriesCopy)yAxisCombo.Items[index]).CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.Numerico)) {
                ++matches;
                if (matches == 1) {
                    selected = index;
                    break;
                }
            }
        }
        // When no column from index 1 on qualifies, selected stays 0 and the first item is chosen.
        if (yAxisCombo.Items.Count > 0)
            yAxisCombo.SelectedIndex = selected;
    }
    /// <summary>
    /// Unlike the axis pickers, only numeric temperature columns are listed here, so the first item
    /// is already a valid default.
    /// </summary>
    private void FillFilteredSensorList(object sender, EventArgs e) {
        thresholdCombo.SelectedIndex = -1;
        thresholdCombo.Items.Clear();
        if (thresholdTower1Radio.Checked) {
            foreach (SeriesCopy column in primarySeries.SeriesGroups) {
                if ((((DatosEnColumna)column.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Temperatura) &&
                    (((DatosEnColumna)column.CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.Numerico)) {
                    thresholdCombo.Items.Add(column);
                }
            }
        } else if (thresholdTower2Radio.Checked) {
            foreach (SeriesCopy column in secondarySeries.SeriesGroups) {
                if ((((DatosEnColumna)column.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Temperatura) &&
                    (((DatosEnColumna)column.CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.Numerico)) {
                    thresholdCombo.Items.Add(column);
                }
            }
        }
        // An empty list is left with no selection.
        if (thresholdCombo.Items.Count > 0)
            thresholdCombo.SelectedIndex = 0;
    }

    /// <summary>
    /// Lists only numeric voltage columns; OpenChartWindow refuses to open its dialog while this
    /// list is empty.
    /// </summary>
    private void FillSensorTypeFourList(object sender, EventArgs e) {
        windReferenceCombo.SelectedIndex = -1;
        windReferenceCombo.Items.Clear();
        if (windReferenceTower1Radio.Checked) {
            foreach (SeriesCopy column in primarySeries.SeriesGroups) {
                if ((((DatosEnColumna)column.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Voltaje) &&
                    (((DatosEnColumna)column.CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.Numerico)) {
                    windReferenceCombo.Items.Add(column);
                }
            }
        } else if (windReferenceTower2Radio.Checked) {
            foreach (SeriesCopy column in secondarySeries.SeriesGroups) {
                if ((((DatosEnColumna)column.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Voltaje) &&
                    (((DatosEnColumna)column.CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.Numerico)) {
                    windReferenceCombo.Items.Add(column);
                }
            }
        }
        if (windReferenceCombo.Items.Count > 0)
            windReferenceCombo.SelectedIndex = 0;
    }

    /// <summary>
    /// The first entry is a fixed text item rather than a SeriesCopy, so code reading this combo
    /// has to treat index 0 apart from the columns.
    /// </summary>
    private void FillSourceList(object sender, EventArgs e) {
        colorScaleCombo.SelectedIndex = -1;
        colorScaleCombo.Items.Clear();
        colorScaleCombo.Items.Add(StringLookup.GetString(1528218342));
        if (colorScaleTower1Radio.Checked) {
            foreach (SeriesCopy column in primarySeries.SeriesGroups)
                colorScaleCombo.Items.Add(column);
        } else if (colorScaleTower2Radio.Checked) {
            foreach (SeriesCopy column in secondarySeries.SeriesGroups)
                colorScaleCombo.Items.Add(column);
        }
        // Because the fixed entry is always added, the count is at least 1 and index 0, the text
        // entry, is selected after every refill.
        if (colorScaleCombo.Items.Count > 0)
            colorScaleCombo.SelectedIndex = 0;
    }

    /// <summary>
    /// Does nothing until the primary run has records. Each mode handler sets exactly one of the
    /// mode flags and meansByHoursMode is true only in the fourth, so exactly one mode is active.
    /// </summary>
    private void EnableModeOne(object sender, EventArgs e) {
        // Acting only while its own radio is checked keeps the handler from doing anything for a
        // radio that has just been cleared, and the record check keeps the mode from changing
        // before data is loaded.
        if (ScatterMeasuredDataRadio.Checked && primarySeries.SeriesList.Count > 0) {
            measuredDataMode = true;
            hourlyMeansMode = false;
            dailyMeansMode = false;
            meansByHoursMode = false;
            DisableAllSensorsFirst();
            // Refresh repaints the form right away so the controls changed for the new mode show
            // at once.
            Refresh();
        }
    }
    private void EnableModeTwo(object sender, EventArgs e) {
        if (ScatterHourlyMeansRadio.Checked && primarySeries.SeriesList.Count > 0) {
            measuredDataMode = false;
            hourlyMeansMode = true;
            dailyMeansMode = false;
            meansByHoursMode = false;
            DisableAllSensorsSecond();
            Refresh();
        }
    }
    private void EnableModeThree(object sender, EventArgs e) {
        if (ScatterDailyMeansRadio.Checked && primarySeries.SeriesList.Count > 0) {
            measuredDataMode = false;
            hourlyMeansMode = false;
            dailyMeansMode = true;
            meansByHoursMode = false;
            DisableAllSensorsThird();
            Refresh();
        }
    }
    private void EnableModeFour(object sender, EventArgs e) {
        if (ScatterMeansByHoursRadio.Checked && primarySeries.SeriesList.Count > 0) {
            measuredDataMode = false;
            hourlyMeansMode = false;
            dailyMeansMode = false;
            meansByHoursMode = true;
            DisableAllSensorsFourth();
            Refresh();
        }
    }

    /// <summary>
    /// Works only when at least one numeric voltage column is listed in windReferenceCombo; the
    /// dialog gets the primary run's columns and, if a second run is loaded, its columns too.
    /// </summary>
    private void OpenChartWindow(object sender, EventArgs e) {
        if (windReferenceCombo.Items.Count > 0) {
            string label;
            // A label containing '?' is swapped for the generic unnamed text before it goes to the
            // dialog.
            if (PrimaryLabel.Contains('?'))
                label = UiText.UnnamedLabel;
            else label = PrimaryLabel;
            if (!hasSecondaryData) {
                new ThresholdDialog(primarySeries.SeriesGroups, hasSecondaryData, PrimaryFolder, PrimaryBatchId, label, startDate, endDate);
            } else {
                string secondLabel;
                if (SecondaryLabel.Contains('?'))
                    secondLabel = UiText.UnnamedLabel;
                else secondLabel = SecondaryLabel;
                // Both runs are passed the same startDate and endDate window.
                new ThresholdDialog(primarySeries.SeriesGroups, secondarySeries.SeriesGroups, hasSecondaryData, PrimaryFolder, PrimaryBatchId, label, startDate, endDate, SecondaryFolder, SecondaryBatchId, secondLabel, startDate, endDate);
            }
        }
    }

    /// <summary>
    /// The new window from the two pickers is applied and drawn only after the scatter chart is
    /// ready; before that the picker values are left as they are.
    /// </summary>
    private void ApplyTimeRangeSelection(object sender, EventArgs e) {
        if (chartReady) {
            SetDateRange(validationSidePickerA.Value, validationSidePickerB.Value);
            rangeChanged = true;
            RedrawChart2();
        }
        // Error marks set by ShowStartTimeError and ShowEndTimeError are cleared whether or not
        // the range was applied.
        validationErrors.Clear();
    }
    /// <summary>
    /// Puts the pickers back to the saved dates, then applies them exactly as
    /// ApplyTimeRangeSelection does.
    /// </summary>
    private void ResetTimeRangeSelection(object sender, EventArgs e) {
        // The restore happens only when startDate and endDate have both been set away from
        // DateTime.MinValue; otherwise the pickers keep their current values.
        if (startDate != DateTime.MinValue && endDate != DateTime.MinValue) {
            validationSidePickerA.Value = savedStartDate;
            validationSidePickerB.Value = savedEndDate;
        }
        if (chartReady) {
            SetDateRange(validationSidePickerA.Value, validationSidePickerB.Value);
            rangeChanged = true;
            RedrawChart2();
        }
        validationErrors.Clear();
    }

    /// <summary>
    /// Shrinks the first time-layout column to 40 pixels and moves the toolbar to the left panel;
    /// ExpandSidePanel undoes this with 194 pixels and the top panel.
    /// </summary>
    private void CollapseSidePanel(object sender, EventArgs e) {
        timeLayout.ColumnStyles[0].SizeType = SizeType.Absolute;
        timeLayout.ColumnStyles[0].Width = 40;
        toolStripContainer.TopToolStripPanelVisible = false;
        toolStripContainer.LeftToolStripPanelVisible = true;
    }
    private void ExpandSidePanel(object sender, EventArgs e) {
        timeLayout.ColumnStyles[0].SizeType = SizeType.Absolute;
        timeLayout.ColumnStyles[0].Width = 194;
        toolStripContainer.LeftToolStripPanelVisible = false;
        toolStripContainer.TopToolStripPanelVisible = true;
    }
    /// <summary>
    /// The second main-layout row is 95 pixels high with the toolbar on the left, against 33 pixels
    /// with the toolbar on top in ShowTopToolbarLayout.
    /// </summary>
    private void ShowLeftToolbarLayout(object sender, EventArgs e) {
        mainLayout.RowStyles[1].SizeType = SizeType.Absolute;
        mainLayout.RowStyles[1].Height = 95;
        reportFilterContainer.TopToolStripPanelVisible = false;
        reportFilterContainer.LeftToolStripPanelVisible = true;
    }
    private void ShowTopToolbarLayout(object sender, EventArgs e) {
        mainLayout.RowStyles[1].SizeType = SizeType.Absolute;
        mainLayout.RowStyles[1].Height = 33;
        reportFilterContainer.TopToolStripPanelVisible = true;
        reportFilterContainer.LeftToolStripPanelVisible = false;
    }

    /// <summary>
    /// The check box switches both cursors and their drag selection on or off together, so zooming
    /// by selection works on both axes or on neither.
    /// </summary>
    private void ToggleChartCursors(object sender, EventArgs e) {
        if (validationFooterCheckB.Checked) {
            ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].CursorY.IsUserEnabled = true;
            ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].CursorY.IsUserSelectionEnabled = true;
            ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].CursorX.IsUserEnabled = true;
            ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].CursorX.IsUserSelectionEnabled = true;
        } else {
            ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].CursorY.IsUserEnabled = false;
            ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].CursorY.IsUserSelectionEnabled = false;
            ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].CursorX.IsUserEnabled = false;
            ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].CursorX.IsUserSelectionEnabled = false;
            validationFooterCheckB.Checked = false;
        }
    }

    /// <summary>
    /// Marks the start picker with the invalid-value message; the apply and reset handlers clear
    /// it.
    /// </summary>
    private void ShowStartTimeError(object sender, EventArgs e) {
        validationErrors.SetError(validationSidePickerA, UiText.InvalidValueMessage);
    }
    private void ShowEndTimeError(object sender, EventArgs e) {
        validationErrors.SetError(validationSidePickerB, UiText.InvalidValueMessage);
    }


    #region /// Gráficas polar
    /// <summary>
    /// Inicializa el formulario para el gráfico polar
    /// </summary>
    private void InitializeChartLayout2() {
        // Builds the starting state of the polar page: side panel expanded, right and lower panels
        // shrunk with their toolbars docked left.
        PolarChart.Series.Clear();
        // Calls the expand handler directly with null arguments, which it never reads.
        ExpandChartSidePanel(null, null);
        // The legend created here is kept disabled until RenderChartSeries turns it on for grouped
        // colouring.
        PolarChart.Legends.Add(CreateLegend(StringLookup.GetString(1528218037)));
        PolarChart.Legends[StringLookup.GetString(1528218037)].Enabled = false;
        PolarChart.Legends[StringLookup.GetString(1528219335)].Enabled = false;
        // Title 0 holds the run title and the last title holds the name of the drawn pair; both
        // are overwritten on every load and render.
        PolarChart.Titles.Add(new Title());
        PolarChart.Titles.Add(new Title());
        chartTabLayout.ColumnStyles[2].SizeType = SizeType.Absolute;
        chartTabLayout.ColumnStyles[2].Width = 40;
        summaryContainer.TopToolStripPanelVisible = false;
        summaryContainer.LeftToolStripPanelVisible = true;
        exportLayout.RowStyles[1].SizeType = SizeType.Absolute;
        exportLayout.RowStyles[1].Height = 95;
        exportContainer.TopToolStripPanelVisible = false;
        exportContainer.LeftToolStripPanelVisible = true;
    }

    /// <summary>
    /// Carga los datos al combobox para el gráfico polar
    /// </summary>
    private void LoadPrimaryChartData() {
        // SuppressExceptions makes the chart drop non-critical errors while drawing instead of
        // throwing them.
        PolarChart.SuppressExceptions = true;
        // Numeric voltage columns go to sortOrderCombo and numeric temperature columns to
        // sortByCombo; columns of other kinds are left out.
        sortOrderCombo.SelectedIndex = -1;
        PolarChart.Series.Clear();
        PolarChart.Titles[0].Text = BuildTitle();
        PolarChart.Titles[PolarChart.Titles.Count - 1].Text = string.Empty;
        sortByCombo.Items.Clear();
        sortOrderCombo.Items.Clear();
        int selected;
        foreach (SeriesCopy column in primarySeries.SeriesGroups) {
            if ((((DatosEnColumna)column.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Voltaje) &&
                (((DatosEnColumna)column.CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.Numerico))
                sortOrderCombo.Items.Add(column);
            else if ((((DatosEnColumna)column.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Temperatura) &&
                (((DatosEnColumna)column.CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.Numerico))
                sortByCombo.Items.Add(column);
        }
        // Every item in sortByCombo has already passed this same test, so the search stops at
        // index 0 whenever the list has items.
        selected = 0;
        for (int index = 0; index < sortByCombo.Items.Count; ++index) {
            if ((((DatosEnColumna)((SeriesCopy)sortByCombo.Items[index]).CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Temperatura) &&
                (((DatosEnColumna)((SeriesCopy)sortByCombo.Items[index]).CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.Numerico)) {
                selected = index;
                break;
            }
        }
        // Setting the selections can raise the combos' change events, which may redraw the chart
        // with the new pair.
        if (sortByCombo.Items.Count > 0)/// Prevención
            sortByCombo.SelectedIndex = selected;
        if (sortOrderCombo.Items.Count > 0)/// Prevención
            sortOrderCombo.SelectedIndex = 0;
    }

    /// <summary>
    /// Carga los datos al combobox para el gráfico polar de la segunda medición
    /// </summary>
    private void LoadSecondaryChartData() {
        // Same steps as LoadPrimaryChartData for the second run, with the combined title.
        PolarChart.SuppressExceptions = true;
        exportFooterComboB.SelectedIndex = -1;
        PolarChart.Series.Clear();
        PolarChart.Titles[0].Text = BuildCombinedTitle();
        PolarChart.Titles[PolarChart.Titles.Count - 1].Text = string.Empty;
        exportFooterComboA.Items.Clear();
        exportFooterComboB.Items.Clear();
        int selected;
        // Numeric voltage columns go to exportFooterComboB; every other column, of any type, goes
        // to exportFooterComboA.
        foreach (SeriesCopy column in secondarySeries.SeriesGroups) {
            if ((((DatosEnColumna)column.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Voltaje) &&
                (((DatosEnColumna)column.CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.Numerico))
                exportFooterComboB.Items.Add(column);
            else exportFooterComboA.Items.Add(column);
        }
        // Since exportFooterComboA also holds non-temperature columns, this search can land past
        // index 0; with none found it falls back to 0.
        selected = 0;
        for (int index = 0; index < exportFooterComboA.Items.Count; ++index) {
            if ((((DatosEnColumna)((SeriesCopy)exportFooterComboA.Items[index]).CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Temperatura) &&
                (((DatosEnColumna)((SeriesCopy)exportFooterComboA.Items[index]).CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.Numerico)) {
                selected = index;
                break;
            }
        }
        if (exportFooterComboA.Items.Count > 0)/// Prevención
            exportFooterComboA.SelectedIndex = selected;
        if (exportFooterComboB.Items.Count > 0)/// Prevención
            exportFooterComboB.SelectedIndex = 0;
    }

    /// <summary>
    /// Dibuja el gráfico polar
    /// </summary>
    private void RenderChartSeries() {
        // Rebuilds every polar series from scratch on each call; the first series comes from the
        // primary run, the second from the secondary run when one is loaded.
        PolarChart.Series.Clear();
        System.Windows.Forms.DataVisualization.Charting.Series secondPolar, firstPolar;
        // The checked mode radio sets the mode text passed to CopyPointsInRange; if several were
        // checked the last test would win, and with none checked it stays string.Empty.
        string mode = string.Empty;
        if (PolarMeasuredDataRadio.Checked)
            mode = StringLookup.GetString(1528218362);
        if (PolarHourlyMeansRadio.Checked)
            mode = StringLookup.GetString(1528218382);
        if (PolarDailyMeansRadio.Checked)
            mode = StringLookup.GetString(1528218407);
        if (PolarMeansByHoursRadio.Checked)
            mode = StringLookup.GetString(1528218431);
        if (ShowSpeedCheck.Checked) {
            // A missing selection returns before the wait cursor is set and also skips the
            // secondary series, since the whole method ends here.
            if (sortOrderCombo.SelectedIndex < 0 || sortByCombo.SelectedIndex < 0)
                return;
            PolarChart.Titles[0].Text = BuildTitle();
            // The wait cursor is reset to the default at the end of the method or on the secondary
            // early return.
            this.Cursor = Cursors.WaitCursor;
            SeriesCopy xColumn = (SeriesCopy)sortOrderCombo.SelectedItem;
            SeriesCopy yColumn = (SeriesCopy)sortByCombo.SelectedItem;
            // TrimEnd with an empty array strips trailing white space, so the subtitle and series
            // name read "temperature column, separator, voltage column" without padding.
            PolarChart.Titles[PolarChart.Titles.Count - 1].Text = yColumn.ToString().TrimEnd(new char[0]) + StringLookup.GetString(1528218523) + xColumn.ToString().TrimEnd(new char[0]);
            firstPolar = new System.Windows.Forms.DataVisualization.Charting.Series();
            firstPolar.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Polar;
            firstPolar.Name = yColumn.ToString().TrimEnd(new char[0]) + StringLookup.GetString(1528218523) + xColumn.ToString().TrimEnd(new char[0]);
            firstPolar.CustomProperties = StringLookup.GetString(1528218535);
            PolarChart.Series.Add(firstPolar);
            // The voltage column is passed first and the temperature column second; only points
            // between startDate and endDate, shaped by the mode text, are copied.
            primarySeries.CopyPointsInRange(xColumn, yColumn, firstPolar, startDate, endDate, mode);
            if (bodySortCheck.Checked)
                PolarChart.Legends[StringLookup.GetString(1528218037)].Enabled = true;
            else PolarChart.Legends[StringLookup.GetString(1528218037)].Enabled = false;
            // Integer division sets how many points share a colour group; with 250 points and a
            // legendItemCount of 10 the step is 25, and with fewer points than legendItemCount it
            // is 0 and no grouping is applied.
            int step = firstPolar.Points.Count / legendItemCount;
            if (bodySortCheck.Checked && step > 0)
                primarySeries.ColorPointsByGroup(firstPolar, step);
            // If the axes cannot be rescaled for the copied data, all series are removed so an
            // empty chart is shown instead of an error.
            try {
                PolarChart.ChartAreas[StringLookup.GetString(1528221440)].RecalculateAxesScale();
            } catch {
                PolarChart.Series.Clear();
            }
            // Marks that a primary polar chart has been drawn; ApplyRenderedTimeRange and
            // ResetRenderedTimeRange act only once this is set.
            isVisibleLog = true;
        }
        // Drawn in the same pass as the primary series, so both can appear on the chart together.
        if ((hasSecondaryData) && ShowDeviationCheck.Checked) {
            // The cursor is reset here because the primary part above may have left the wait
            // cursor on.
            if (exportFooterComboB.SelectedIndex < 0 || exportFooterComboA.SelectedIndex < 0) {
                this.Cursor = Cursors.Default;
                return;
            }
            // When both runs are drawn, the combined title replaces the primary title and the pair
            // subtitle is cleared.
            PolarChart.Titles[0].Text = BuildCombinedTitle();
            PolarChart.Titles[PolarChart.Titles.Count - 1].Text = string.Empty;
            SeriesCopy xColumn = (SeriesCopy)exportFooterComboB.SelectedItem;
            SeriesCopy yColumn = (SeriesCopy)exportFooterComboA.SelectedItem;
            secondPolar = new System.Windows.Forms.DataVisualization.Charting.Series();
            secondPolar.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Polar;
            // This name uses UiText.VersusSeparator and no trimming, so it can differ from the
            // primary series name even for similarly named columns.
            secondPolar.Name = yColumn.ToString() + UiText.VersusSeparator + xColumn.ToString();
            secondPolar.CustomProperties = StringLookup.GetString(1528218535);
            // Series names must be unique in a chart; if the name is already taken, a suffix is
            // appended and the add is retried once.
            try {
                PolarChart.Series.Add(secondPolar);
            } catch {
                secondPolar.Name = secondPolar.Name.ToString() + StringLookup.GetString(1528218262);
                PolarChart.Series.Add(secondPolar);
            }
            // Points come from the secondary run but use the same startDate and endDate window as
            // the primary series.
            secondarySeries.CopyPointsInRange(xColumn, yColumn, secondPolar, startDate, endDate, mode);
            if (bodySortCheck.Checked)
                PolarChart.Legends[StringLookup.GetString(1528218037)].Enabled = true;
            else PolarChart.Legends[StringLookup.GetString(1528218037)].Enabled = false;
            // Same grouping rule as the primary series: the step is the point count divided by
            // legendItemCount, and 0 means no grouping.
            int step = secondPolar.Points.Count / legendItemCount;
            if (bodySortCheck.Checked && step > 0)
                primarySeries.ColorPointsByGroup(secondPolar, step);
            // A failed rescale here clears both series, including the primary one drawn above.
            try {
                PolarChart.ChartAreas[StringLookup.GetString(1528221440)].RecalculateAxesScale();
            } catch {
                PolarChart.Series.Clear();
            }
            reactiveDualPending = true;
        }
        // Reached on every path except the primary early return, which never set the wait cursor.
        this.Cursor = Cursors.Default;
    }

    /// Dibuja segun selección de sensores
    private void RedrawOnChangeA(object sender, EventArgs e) {
        // Each of these handlers redraws all polar series, not only the one whose picker changed.
        RenderChartSeries();
    }
    /// Dibuja segun selección de sensores
    private void RedrawOnChangeB(object sender, EventArgs e) {
        RenderChartSeries();
    }
    /// Dibuja segun selección de sensores
    private void RedrawOnChangeC(object sender, EventArgs e) {
        RenderChartSeries();
    }
    /// Dibuja segun selección de sensores
    private void RedrawOnChangeD(object sender, EventArgs e) {
        RenderChartSeries();
    }
    /// Dibuja segun selección de sensores
    private void RedrawOnChangeE(object sender, EventArgs e) {
        RenderChartSeries();
    }

    /// ToolTip 
    private void FormatChartToolTip(object sender, ToolTipEventArgs e) {
        // Unlike FormatDataPointTooltip, any data point of this chart gets the text, whatever its
        // series chart type.
        if (e.HitTestResult.ChartElementType == ChartElementType.DataPoint) {
            // The date comes from the point's Tag as an OLE date; means-by-hours mode formats it
            // with the fixed format string, other modes with the culture default.
            if (!meansByHoursMode) {
                e.Text = StringLookup.GetString(1528219260) + UiText.ValueUnit + StringLookup.GetString(1528219269) +
                    e.HitTestResult.Series.Points[e.HitTestResult.PointIndex].XValue.ToString(StringLookup.GetString(1528218675)) +
                    StringLookup.GetString(1528219283) + UiText.ValueUnit + StringLookup.GetString(1528219269) + e.HitTestResult.Series.Points[e.HitTestResult.PointIndex].YValues[0].ToString(StringLookup.GetString(1528218675)) +
                    StringLookup.GetString(1528219294) + UiText.TimeUnit + StringLookup.GetString(1528219269) + DateTime.FromOADate((double)e.HitTestResult.Series.Points[e.HitTestResult.PointIndex].Tag).ToString();
                return;
            }
            e.Text = StringLookup.GetString(1528219260) + UiText.ValueUnit + StringLookup.GetString(1528219269) +
                e.HitTestResult.Series.Points[e.HitTestResult.PointIndex].XValue.ToString(StringLookup.GetString(1528218675)) +
                StringLookup.GetString(1528219283) + UiText.ValueUnit + StringLookup.GetString(1528219269) + e.HitTestResult.Series.Points[e.HitTestResult.PointIndex].YValues[0].ToString(StringLookup.GetString(1528218675)) +
                StringLookup.GetString(1528219294) + UiText.TimeUnit + StringLookup.GetString(1528219269) + DateTime.FromOADate((double)e.HitTestResult.Series.Points[e.HitTestResult.PointIndex].Tag).ToString(StringLookup.GetString(1528218203));
        }
    }

    /// <summary>
    /// Takes the window from the footer pickers and redraws the polar chart, but only once a
    /// primary polar series has been drawn.
    /// </summary>
    private void ApplyRenderedTimeRange(object sender, EventArgs e) {
        if (isVisibleLog) {
            SetDateRange(dateRangeFooterPickerA.Value, dateRangeFooterPickerB.Value);
            rangeChanged = true;
            RenderChartSeries();
        }
        validationErrors.Clear();
    }

    /// <summary>
    /// Restores the footer pickers to the saved dates when both current dates are set, then applies
    /// them as ApplyRenderedTimeRange does.
    /// </summary>
    private void ResetRenderedTimeRange(object sender, EventArgs e) {
        if (startDate != DateTime.MinValue && endDate != DateTime.MinValue) {
            dateRangeFooterPickerA.Value = savedStartDate;
            dateRangeFooterPickerB.Value = savedEndDate;
        }
        if (isVisibleLog) {
            SetDateRange(dateRangeFooterPickerA.Value, dateRangeFooterPickerB.Value);
            rangeChanged = true;
            RenderChartSeries();
        }
        validationErrors.Clear();
    }

    /// <summary>
    /// Same mode rules as EnableModeOne to EnableModeFour, driven by the mode radios of the
    /// polar view.
    /// </summary>
    private void SelectSeriesModeOne(object sender, EventArgs e) {
        if (PolarMeasuredDataRadio.Checked && primarySeries.SeriesList.Count > 0) {
            measuredDataMode = true;
            hourlyMeansMode = false;
            dailyMeansMode = false;
            meansByHoursMode = false;
            // These handlers set the same mode flags as the scatter handlers, so a mode chosen
            // here also changes how FormatDataPointTooltip formats dates on the scatter chart.
            DisableAllSensorsFirst();
            Refresh();
        }
    }
    private void SelectSeriesModeTwo(object sender, EventArgs e) {
        if (PolarHourlyMeansRadio.Checked && primarySeries.SeriesList.Count > 0) {
            measuredDataMode = false;
            hourlyMeansMode = true;
            dailyMeansMode = false;
            meansByHoursMode = false;
            DisableAllSensorsSecond();
            Refresh();
        }
    }
    private void SelectSeriesModeThree(object sender, EventArgs e) {
        if (PolarDailyMeansRadio.Checked && primarySeries.SeriesList.Count > 0) {
            measuredDataMode = false;
            hourlyMeansMode = false;
            dailyMeansMode = true;
            meansByHoursMode = false;
            DisableAllSensorsThird();
            Refresh();
        }
    }
    private void SelectSeriesModeFour(object sender, EventArgs e) {
        if (PolarMeansByHoursRadio.Checked && primarySeries.SeriesList.Count > 0) {
            measuredDataMode = false;
            hourlyMeansMode = false;
            dailyMeansMode = false;
            meansByHoursMode = true;
            DisableAllSensorsFourth();
            Refresh();
        }
    }

    /// <summary>
    /// Width 40 with the toolbar on the left for the collapsed side panel; ExpandChartSidePanel
    /// sets 194 with the toolbar on top.
    /// </summary>
    private void CollapseChartSidePanel(object sender, EventArgs e) {
        chartTabLayout.ColumnStyles[0].SizeType = SizeType.Absolute;
        chartTabLayout.ColumnStyles[0].Width = 40;
        previewContainer.TopToolStripPanelVisible = false;
        previewContainer.LeftToolStripPanelVisible = true;
    }

    private void ExpandChartSidePanel(object sender, EventArgs e) {
        chartTabLayout.ColumnStyles[0].SizeType = SizeType.Absolute;
        chartTabLayout.ColumnStyles[0].Width = 194;
        previewContainer.LeftToolStripPanelVisible = false;
        previewContainer.TopToolStripPanelVisible = true;
    }

    /// <summary>
    /// With rows in the primary grid the check box shows or hides the primary area; with no rows it
    /// is forced back to checked, so it cannot be turned off while there is no data.
    /// </summary>
    private void ShowPrimaryView(object sender, EventArgs e) {
        if (primaryGrid.RowCount > 0) {
            if (ShowSpeedCheck.Checked)
                ShowPrimaryArea();
            else HidePrimaryArea();
        } else ShowSpeedCheck.Checked = true;
    }

    /// <summary>
    /// Same rule as ShowPrimaryView for the secondary grid and its check box.
    /// </summary>
    private void ShowSecondaryView(object sender, EventArgs e) {
        if (secondaryGrid.RowCount > 0) {
            if (ShowDeviationCheck.Checked)
                ShowSecondaryArea();
            else HideSecondaryArea();
        } else ShowDeviationCheck.Checked = true;
    }

    /// <summary>
    /// Height 95 with the toolbar on the left, the same state InitializeChartLayout2 sets;
    /// ExpandLowerPanel switches to 33 with the toolbar on top.
    /// </summary>
    private void CollapseLowerPanel(object sender, EventArgs e) {
        exportLayout.RowStyles[1].SizeType = SizeType.Absolute;
        exportLayout.RowStyles[1].Height = 95;
        exportContainer.TopToolStripPanelVisible = false;
        exportContainer.LeftToolStripPanelVisible = true;
    }

    private void ExpandLowerPanel(object sender, EventArgs e) {
        exportLayout.RowStyles[1].SizeType = SizeType.Absolute;
        exportLayout.RowStyles[1].Height = 33;
        exportContainer.TopToolStripPanelVisible = true;
        exportContainer.LeftToolStripPanelVisible = false;
    }

    /// <summary>
    /// Width 40 with the toolbar on the left, as set at start-up; ExpandRightPanel switches to 194
    /// with the toolbar on top.
    /// </summary>
    private void CollapseRightPanel(object sender, EventArgs e) {
        chartTabLayout.ColumnStyles[2].SizeType = SizeType.Absolute;
        chartTabLayout.ColumnStyles[2].Width = 40;
        summaryContainer.TopToolStripPanelVisible = false;
        summaryContainer.LeftToolStripPanelVisible = true;
    }

    private void ExpandRightPanel(object sender, EventArgs e) {
        chartTabLayout.ColumnStyles[2].SizeType = SizeType.Absolute;
        chartTabLayout.ColumnStyles[2].Width = 194;
        summaryContainer.TopToolStripPanelVisible = true;
        summaryContainer.LeftToolStripPanelVisible = false;
    }

    /// <summary>
    /// Marks the footer start picker as invalid until the apply or reset handler clears the marks.
    /// </summary>
    private void ShowChartStartError(object sender, EventArgs e) {
        validationErrors.SetError(dateRangeFooterPickerA, UiText.InvalidValueMessage);
    }
    private void ShowChartEndError(object sender, EventArgs e) {
        validationErrors.SetError(dateRangeFooterPickerB, UiText.InvalidValueMessage);
    }
    #endregion /// Gráficos polar


    /// <summary>
    /// Prepares the bar chart page: two titles, two bottom-docked legends that each hold one empty
    /// text item and start disabled, and its side panels shrunk with toolbars docked left.
    /// </summary>
    private void InitializeSecondaryChart() {
        BarChart.Series.Clear();
        // The dock handler is called directly with null arguments to set the starting layout.
        OnPrimaryTopDock(null, null);
        BarChart.Titles.Add(new Title());
        BarChart.Titles.Add(new Title());
        // Each legend gets a custom item with a single text cell so later code can write its text
        // without adding cells first.
        LegendItem firstItem = new System.Windows.Forms.DataVisualization.Charting.LegendItem();
        LegendCell firstCell = new LegendCell();
        firstCell.CellType = LegendCellType.Text;
        firstItem.Cells.Add(firstCell);
        BarChart.Legends[StringLookup.GetString(1528219335)].CustomItems.Add(firstItem);
        BarChart.Legends[StringLookup.GetString(1528219335)].Enabled = false;
        BarChart.Legends[StringLookup.GetString(1528219335)].Docking = Docking.Bottom;
        LegendItem secondItem = new System.Windows.Forms.DataVisualization.Charting.LegendItem();
        LegendCell secondCell = new LegendCell();
        secondCell.CellType = LegendCellType.Text;
        secondItem.Cells.Add(secondCell);
        // The second legend is created here, while the first is expected to be in the chart
        // already because it is looked up by key.
        Legend secondLegend = new Legend(StringLookup.GetString(1528218037));
        BarChart.Legends.Add(secondLegend);
        BarChart.Legends[StringLookup.GetString(1528218037)].CustomItems.Add(secondItem);
        BarChart.Legends[StringLookup.GetString(1528218037)].Enabled = false;
        BarChart.Legends[StringLookup.GetString(1528218037)].Docking = Docking.Bottom;
        // Uses the same 95-pixel row and 40-pixel column sizes as the other pages' collapsed
        // panels.
        chartOptionsLayout.RowStyles[1].SizeType = SizeType.Absolute;
        chartOptionsLayout.RowStyles[1].Height = 95;
        bodyContainer.TopToolStripPanelVisible = false;
        bodyContainer.LeftToolStripPanelVisible = true;
        detailsLayout.ColumnStyles[2].SizeType = SizeType.Absolute;
        detailsLayout.ColumnStyles[2].Width = 40;
        histogramToolContainer.TopToolStripPanelVisible = false;
        histogramToolContainer.LeftToolStripPanelVisible = true;
    }

    /// <summary>
    /// Carga los datos al combobox
    /// </summary>
    private void LoadSimpleSeriesList() {
        // Errors the chart can recover from while drawing are suppressed instead of thrown.
        BarChart.SuppressExceptions = true;
        columnSensorBox.SelectedIndex = -1;
        BarChart.Series.Clear();
        BarChart.Titles[0].Text = BuildTitle();
        BarChart.Titles[BarChart.Titles.Count - 1].Text = string.Empty;
        columnSensorBox.Items.Clear();
        // Every primary column is listed, whatever its type, with the first numeric temperature
        // column preselected or index 0 if there is none.
        foreach (SeriesCopy column in primarySeries.SeriesGroups)
            columnSensorBox.Items.Add(column);
        // The bin width is reset to 1 and copied into its text box on every load, so a width typed
        // earlier is not kept.
        binWidth = 1;
        binWidthTextBox.Text = binWidth.ToString();
        int selected = 0;
        for (int index = 0; index < columnSensorBox.Items.Count; ++index) {
            if ((((DatosEnColumna)((SeriesCopy)columnSensorBox.Items[index]).CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Temperatura) &&
                (((DatosEnColumna)((SeriesCopy)columnSensorBox.Items[index]).CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.Numerico)) {
                selected = index;
                break;
            }
        }
        if (columnSensorBox.Items.Count > 0)/// Prevención
            columnSensorBox.SelectedIndex = selected;
    }
}
