/*
 * Copies the chart form's settings into a GuardarVariables object, and resets, lays out and
 * re-dates the form when one or two towers' logger data is loaded. SaveChartState always writes
 * the per-chart load flags, then copies a chart's controls only when that chart's flag is set,
 * with second-tower controls nested under the first-tower flag. ResetChartState and
 * ApplyTwoTowerLayout clear the first- or second-tower flags, reload the matching series, clear
 * combo selections and recompute dates. Date work goes through InitializeDateRange or
 * SyncDateRangeWithTowers, which share rangeStart, rangeEnd, startDate, endDate and the paired A/B
 * date pickers. SetDateRange and Reload clear the first-tower chart flags before the pickers are
 * set or the tab is reapplied.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using EOLCharting;
using EOLManagerLibrary;

public sealed partial class SensorChartForm : Form, IPageGrid
{
    /// <summary>
    /// Writes into the caller's state object and returns nothing; fields whose section flag is
    /// false are not touched, so they keep whatever the object already held. The order matters
    /// because several sections write the same tower1Enabled and tower2Enabled fields.
    /// </summary>
    private void SaveChartState(GuardarVariables state)
    {
        // The version is the number RestoreSavedState parses and compares with 2.0. The string
        // fields below are copied as they stand, with no null check or trimming.
        state.VERSIONSERIALIZACION = "2";
        state.FicherosEnGraficas = this.ReportComments;
        state.UTCString = this.loggerPath;
        state.UTCString_Modificado = this.PrimaryLabel;
        state.UTCString_Tower2 = this.startupMessage;
        state.UTCString_Modificado_Tower2 = this.SecondaryLabel;
        // When hasSecondaryData is false this field is left as the state object had it, unlike the
        // other file and label fields, which are written every time.
        if (this.hasSecondaryData)
        {
            state.FicherosEnGraficas_Tower2 = this.secondaryFileStatus;
        }
        // Each chart flag is saved under the field paired with it here, and the same flag gates a
        // block further down: PrimaryAngleLinked, ChartPlotted, chartReady, isVisibleLog,
        // columnChartDrawn, polarChartDrawn, currentNeedsRedraw, firstChartRendered and
        // firstChartReady for the first tower, each with its second-tower partner.
        state.LineChartIsLoadData = this.PrimaryAngleLinked;
        state.LineChartIsLoadData_Tower2 = this.SecondaryAngleLinked;
        state.RoseChartIsLoadData = this.ChartPlotted;
        state.RoseChartIsLoadData_Tower2 = this.secondaryDualPending;
        state.ScatterChartIsLoadData = this.chartReady;
        state.ScatterChartIsLoadData_Tower2 = this.frequencyDualPending;
        state.PolarChartIsLoadData = this.isVisibleLog;
        state.PolarChartIsLoadData_Tower2 = this.reactiveDualPending;
        state.BarChartIsLoadData = this.columnChartDrawn;
        state.BarChartIsLoadData_Tower2 = this.histogramDrawn;
        state.ShadingChartIsLoadData = this.polarChartDrawn;
        state.ShadingChartIsLoadData_Tower2 = this.autoExport;
        state.TurbulenceChartIsLoadData = this.currentNeedsRedraw;
        state.TurbulenceChartIsLoadData_Tower2 = this.currentDualPending;
        state.ShearChartIsLoadData = this.firstChartRendered;
        state.ShearChartIsLoadData_Tower2 = this.compressLogs;
        state.PowerChartIsLoadData = this.firstChartReady;
        state.PowerChartIsLoadData_Tower2 = this.isBusy2;
        // The first lookup key goes with the primary arrays and grids and the second with the
        // secondary ones, both here and in the SaveGridColumns and SaveGridRows calls below.
        state.SaveValues(this.primaryAngles, StringLookup.GetString(1528217806));
        state.SaveValues(this.ColumnValues, StringLookup.GetString(1528217834));
        // The selection arrays and the date range are saved whatever the chart flags say.
        state.espejoVeletasBoolean = this.SelectedPrimarySensors;
        state.espejoVeletasBoolean_Tower2 = this.SelectedSecondarySensors;
        state.dateTimeFrom = this.startDate;
        state.dateTimeTo = this.endDate;
        // Each second-tower block is nested inside its first-tower block, so a second-tower flag
        // that is set while its first-tower flag is false saves nothing from that block.
        if (this.PrimaryAngleLinked)
        {
            state.SaveGridColumns(this.primaryGrid, StringLookup.GetString(1528217806));
            // tower1Enabled is overwritten by every later section whose flag is set, so the saved
            // value comes from the last such section in this method; tower2Enabled works the same
            // way.
            state.tower1Enabled = this.ShowPrimaryCheck.Checked;
            state.checkBoxDataAvailabilityTower1 = this.PrimaryAvailabilityCheck.Checked;
            state.checkBoxDataAvailabilityTower2 = this.SecondaryAvailabilityCheck.Checked;
            state.checkBoxTower1LegendEnabled = this.legendToggle.Checked;
            state.checkBoxYZoomEnabled = this.YZoomCheck.Checked;
            state.radioButtonMeasuredData = this.MeasuredDataRadio.Checked;
            state.radioButtonHourlyMeans = this.HourlyMeansRadio.Checked;
            state.radioButtonDailyMeans = this.DailyMeansRadio.Checked;
            state.radioButtonMeansbyHours = this.MeansByHoursRadio.Checked;
            if (this.SecondaryAngleLinked)
            {
                state.SaveGridColumns(this.secondaryGrid, StringLookup.GetString(1528217834));
                state.tower2Enabled = this.ShowSecondaryCheck.Checked;
            }
        }
        if (this.ChartPlotted)
        {
            state.SaveGridRows(this.PrimaryRowsGrid, StringLookup.GetString(1528217806));
            state.tower1Enabled = this.PrimaryEnabledCheck.Checked;
            state.comboBoxRoseChartData = this.PrimarySensorBox.Text;
            // Convert.ToInt32 throws FormatException when the text is not an integer, including
            // empty text, and the exception leaves the method before any later field, TextoNota
            // included, is written.
            state.textBoxRoseChartSectors = Convert.ToInt32(this.SpokeCountInput.Text);
            state.checkBoxRoseChartFrequency = this.ShowBaselineCheck.Checked;
            state.radioButtonRoseChartEnergy = this.CumulativeRadio.Checked;
            state.radioButtonRoseChartMeanValue = this.RelativeRadio.Checked;
            state.checkBoxLegendEnabledWindRoses = this.reportIncludeCheck.Checked;
            if (this.secondaryDualPending)
            {
                state.SaveGridRows(this.SecondaryRowsGrid, StringLookup.GetString(1528217834));
                state.tower2Enabled = this.SecondaryEnabledCheck.Checked;
                state.comboBoxRoseChartData_Tower2 = this.SecondarySensorBox.Text;
            }
        }
        // The scatter thresholds and angle limits are stored as the raw text of their boxes;
        // nothing here parses them.
        if (this.chartReady)
        {
            state.textBoxScatterChartThreshold = this.bodyOptionTextBox.Text;
            state.comboBoxScatterChartXAxisSeries = this.xAxisCombo.Text;
            state.comboBoxScatterChartYAxisSeries = this.yAxisCombo.Text;
            state.comboBoxScatterChartThreshold = this.thresholdCombo.Text;
            state.comboBoxScatterChartReferenceSeries = this.windReferenceCombo.Text;
            state.textBoxScatterChartInitialAngle = this.rangeStartBox.Text;
            state.textBoxScatterChartFinalAngle = this.rangeEndBox.Text;
            state.checkBoxScatterChartUseColors = this.showLegendCheck.Checked;
            state.radioButtonColorsScale_Tower1 = this.colorScaleTower1Radio.Checked;
            state.radioButtonColorsScale_Tower2 = this.colorScaleTower2Radio.Checked;
            state.comboBoxUseColorScale_Correlations = this.colorScaleCombo.Text;
            state.checkBoxScatterChartShowBestFitLine = this.showRegressionCheck.Checked;
            state.checkBoxZoom_ScatterChart = this.validationFooterCheckB.Checked;
            state.radioButtonMeasureData__ScatterChart = this.ScatterMeasuredDataRadio.Checked;
            state.radioButtonHourlyMeans__ScatterChart = this.ScatterHourlyMeansRadio.Checked;
            state.radioButtonDailyMeans_ScatterChart = this.ScatterDailyMeansRadio.Checked;
            // The eight tower radio pairs are saved only when the second tower's scatter flag is
            // also set.
            if (this.frequencyDualPending)
            {
                state.radioButtonXAxis_Tower1 = this.xAxisTower1Radio.Checked;
                state.radioButtonXAxis_Tower2 = this.xAxisTower2Radio.Checked;
                state.radioButtonYAxis_Tower1 = this.yAxisTower1Radio.Checked;
                state.radioButtonYAxis_Tower2 = this.yAxisTower2Radio.Checked;
                state.radioButtonThreshold_Tower1 = this.thresholdTower1Radio.Checked;
                state.radioButtonThreshold_Tower2 = this.thresholdTower2Radio.Checked;
                state.radioButtonWindReference_Tower1 = this.windReferenceTower1Radio.Checked;
                state.radioButtonWindReference_Tower2 = this.windReferenceTower2Radio.Checked;
            }
        }
        // Polar, bar, shading and turbulence sections follow the same pattern: first-tower
        // controls under the chart flag, then second-tower controls under its partner flag.
        if (this.isVisibleLog)
        {
            state.tower1Enabled = this.ShowSpeedCheck.Checked;
            state.comboBoxPolarChartData = this.sortByCombo.Text;
            state.comboBoxPolarChartReference = this.sortOrderCombo.Text;
            state.checkBoxPolarChartUseColors = this.bodySortCheck.Checked;
            state.checkBoxLegendEnabledPolarCharts = this.exportIncludeCheck.Checked;
            if (this.reactiveDualPending)
            {
                state.tower2Enabled = this.ShowDeviationCheck.Checked;
                state.comboBoxPolarChartData_Tower2 = this.exportFooterComboA.Text;
                state.comboBoxPolarChartReference_Tower2 = this.exportFooterComboB.Text;
            }
        }
        if (this.columnChartDrawn)
        {
            state.tower1Enabled = this.ShowPowerCheck.Checked;
            state.comboBoxBarChartData = this.columnSensorBox.Text;
            state.BestWeibull = this.columnLabelsCheck.Checked;
            state.textBoxBarChartBinSize = this.binWidthTextBox.Text;
            state.checkBoxLegendEnabledDistribution = this.detailIncludeCheck.Checked;
            if (this.histogramDrawn)
            {
                state.tower2Enabled = this.ShowCurrentCheck.Checked;
                state.comboBoxBarChartData_Tower2 = this.histogramSensorBox.Text;
                state.BestWeibull_Tower2 = this.bodyIncludeCheck.Checked;
            }
        }
        if (this.polarChartDrawn)
        {
            state.tower1Enabled = this.ShowFrequencyCheck.Checked;
            state.comboBoxShadingChartOp1 = this.machineCombo.Text;
            state.comboBoxShadingChartOperator = this.categoryCombo.Text;
            state.comboBoxShadingChartOp2 = this.primaryPolarAngleBox.Text;
            state.comboBoxShadingChartReference = this.levelCombo.Text;
            state.textBoxShadingChartThreshold = this.primaryPolarOffsetBox.Text;
            state.checkBoxShadingChartUseColors = this.autoRefreshCheck.Checked;
            state.checkBoxLegendEnabledDirectionalAnalysis = this.detailOptionCheck.Checked;
            if (this.autoExport)
            {
                state.tower2Enabled = this.ShowVoltageCheck.Checked;
                state.comboBoxShadingChartOp1_Tower2 = this.exportComboD.Text;
                state.comboBoxShadingChartOperator_Tower2 = this.exportComboC.Text;
                state.comboBoxShadingChartOp2_Tower2 = this.exportComboB.Text;
                state.comboBoxShadingChartReference_Tower2 = this.exportComboA.Text;
                state.textBoxShadingChartThreshold_Tower2 = this.exportOptionText.Text;
            }
        }
        if (this.currentNeedsRedraw)
        {
            state.tower1Enabled = this.ShowTemperatureCheck.Checked;
            state.comboBoxTurbulenceChartAnemometer = this.mainOptionCombo.Text;
            state.textBoxPercentileTurbulenceChart = this.mainLowerTextBox.Text;
            state.comboBoxTurbulenceChartReference = this.mainBottomCombo.Text;
            state.textBoxTurbulenceChartInitialAngle = this.mainBottomTextBox.Text;
            state.textBoxTurbulenceChartFinalAngle = this.mainSideTextBox.Text;
            state.checkBoxLegendEnabledTurbulenceIntensity = this.detailExportCheck.Checked;
            state.checkBoxViewAllPoints = this.bodyZoomCheck.Checked;
            if (this.currentDualPending)
            {
                state.tower2Enabled = this.ShowReactiveCheck.Checked;
                state.comboBoxTurbulenceChartAnemometer_Tower2 = this.altPrimarySensorBox.Text;
                state.textBoxPercentileTurbulenceChart_Tower2 = this.altStepTextBox.Text;
                state.comboBoxTurbulenceChartReference_Tower2 = this.altSecondarySensorBox.Text;
                state.textBoxTurbulenceChartInitialAngle_Tower2 = this.altRangeStartTextBox.Text;
                state.textBoxTurbulenceChartFinalAngle_Tower2 = this.altRangeEndTextBox.Text;
            }
        }
        // The shear section stores ten checkbox and height-text pairs per tower, numbered 1 to 10,
        // with the heights kept as text.
        if (this.firstChartRendered)
        {
            state.tower1Enabled = this.ShowSummaryCheck.Checked;
            state.comboBoxShearChartReference = this.primaryChartSelector.Text;
            state.radioButtonAverageShearChart = this.ShearAverageRadio.Checked;
            state.radioButtonPercentageShearChart = this.ShearPercentageRadio.Checked;
            state.checkBoxAnemometer1 = this.anemometer1Check.Checked;
            state.checkBoxAnemometer2 = this.anemometer2Check.Checked;
            state.checkBoxAnemometer3 = this.anemometer3Check.Checked;
            state.checkBoxAnemometer4 = this.anemometer4Check.Checked;
            state.checkBoxAnemometer5 = this.anemometer5Check.Checked;
            state.checkBoxAnemometer6 = this.anemometer6Check.Checked;
            state.checkBoxAnemometer7 = this.anemometer7Check.Checked;
            state.checkBoxAnemometer8 = this.anemometer8Check.Checked;
            state.checkBoxAnemometer9 = this.anemometer9Check.Checked;
            state.checkBoxAnemometer10 = this.anemometer10Check.Checked;
            state.textBoxAlturaAnemometer1 = this.anemometer1HeightTextBox.Text;
            state.textBoxAlturaAnemometer2 = this.anemometer2HeightTextBox.Text;
            state.textBoxAlturaAnemometer3 = this.anemometer3HeightTextBox.Text;
            state.textBoxAlturaAnemometer4 = this.anemometer4HeightTextBox.Text;
            state.textBoxAlturaAnemometer5 = this.anemometer5HeightTextBox.Text;
            state.textBoxAlturaAnemometer6 = this.anemometer6HeightTextBox.Text;
            state.textBoxAlturaAnemometer7 = this.anemometer7HeightTextBox.Text;
            state.textBoxAlturaAnemometer8 = this.anemometer8HeightTextBox.Text;
            state.textBoxAlturaAnemometer9 = this.anemometer9HeightTextBox.Text;
            state.textBoxAlturaAnemometer10 = this.anemometer10HeightTextBox.Text;
            state.textBoxThresholdShearChart = this.lowerTextBox.Text;
            state.textBoxNumSectoresShearChart = this.primaryEndText.Text;
            state.textBoxSectorShearChart = this.primaryIntervalText.Text;
            state.checkBoxLegendEnabledWindShear = this.historyCheck.Checked;
            // The second-tower shear fields mirror the first-tower ones one to one, anemometers 1
            // to 10 included.
            if (this.compressLogs)
            {
                state.tower2Enabled = this.ShowAverageCheck.Checked;
                state.comboBoxShearChartReference_Tower2 = this.containerCombo.Text;
                state.radioButtonAverageShearChart_Tower2 = this.ShearAverageTower2Radio.Checked;
                state.radioButtonPercentageShearChart_Tower2 = this.ShearPercentageTower2Radio.Checked;
                state.checkBoxAnemometer1_Tower2 = this.anemometer1Tower2Check.Checked;
                state.checkBoxAnemometer2_Tower2 = this.anemometer2Tower2Check.Checked;
                state.checkBoxAnemometer3_Tower2 = this.anemometer3Tower2Check.Checked;
                state.checkBoxAnemometer4_Tower2 = this.anemometer4Tower2Check.Checked;
                state.checkBoxAnemometer5_Tower2 = this.anemometer5Tower2Check.Checked;
                state.checkBoxAnemometer6_Tower2 = this.anemometer6Tower2Check.Checked;
                state.checkBoxAnemometer7_Tower2 = this.anemometer7Tower2Check.Checked;
                state.checkBoxAnemometer8_Tower2 = this.anemometer8Tower2Check.Checked;
                state.checkBoxAnemometer9_Tower2 = this.anemometer9Tower2Check.Checked;
                state.checkBoxAnemometer10_Tower2 = this.anemometer10Tower2Check.Checked;
                state.textBoxAlturaAnemometer1_Tower2 = this.anemometer1Tower2HeightTextBox.Text;
                state.textBoxAlturaAnemometer2_Tower2 = this.anemometer2Tower2HeightTextBox.Text;
                state.textBoxAlturaAnemometer3_Tower2 = this.anemometer3Tower2HeightTextBox.Text;
                state.textBoxAlturaAnemometer4_Tower2 = this.anemometer4Tower2HeightTextBox.Text;
                state.textBoxAlturaAnemometer5_Tower2 = this.anemometer5Tower2HeightTextBox.Text;
                state.textBoxAlturaAnemometer6_Tower2 = this.anemometer6Tower2HeightTextBox.Text;
                state.textBoxAlturaAnemometer7_Tower2 = this.anemometer7Tower2HeightTextBox.Text;
                state.textBoxAlturaAnemometer8_Tower2 = this.anemometer8Tower2HeightTextBox.Text;
                state.textBoxAlturaAnemometer9_Tower2 = this.anemometer9Tower2HeightTextBox.Text;
                state.textBoxAlturaAnemometer10_Tower2 = this.anemometer10Tower2HeightTextBox.Text;
                state.textBoxThresholdShearChart_Tower2 = this.containerFooterTextA.Text;
                state.textBoxNumSectoresShearChart_Tower2 = this.containerFooterTextB.Text;
                state.textBoxSectorShearChart_Tower2 = this.containerFooterTextC.Text;
            }
        }
        // The power section saves its density, temperature and pressure controls as checked states
        // and raw text.
        if (this.firstChartReady)
        {
            state.tower1Enabled = this.ShowMaximumCheck.Checked;
            state.comboBoxPowerChartAnemometer = this.axisTypeCombo.Text;
            state.comboBoxPowerChartWindTurbine = this.TurbineSelector.Text;
            state.checkBoxFixDensityPowerChart = this.firstNoSensorCheck.Checked;
            state.textBoxDensityPowerChart = this.firstDensityBox.Text;
            state.checkBoxTemperaturePowerChart = this.firstTypeSensorCheck.Checked;
            state.comboBoxPowerChartTemperatura = this.firstTypeSensorBox.Text;
            state.checkBoxPresionPowerChart = this.firstUnitsSensorCheck.Checked;
            state.comboBoxPowerChartPresion = this.aggregateCombo.Text;
            state.textBoxPowerChartAltitud = this.exportBodyText.Text;
            if (this.isBusy2)
            {
                state.tower1Enabled = this.ShowMaximumCheck.Checked;
                state.comboBoxPowerChartAnemometer_Tower2 = this.containerBodyComboA.Text;
                state.comboBoxPowerChartWindTurbine_Tower2 = this.SecondaryTurbineSelector.Text;
                state.checkBoxFixDensityPowerChart_Tower2 = this.containerBodyCheckA.Checked;
                state.textBoxDensityPowerChart_Tower2 = this.containerBodyText.Text;
                state.checkBoxTemperaturePowerChart_Tower2 = this.containerBodyCheckB.Checked;
                state.comboBoxPowerChartTemperatura_Tower2 = this.containerBodyComboC.Text;
                state.checkBoxPresionPowerChart_Tower2 = this.containerBodyCheckC.Checked;
                state.comboBoxPowerChartPresion_Tower2 = this.containerBodyComboD.Text;
                state.textBoxPowerChartAltitud_Tower2 = this.exportSideText.Text;
            }
        }
        // ConfigurationName is written last; ClearTower1Selections empties it, so after a reset
        // this stores an empty string.
        state.TextoNota = this.ConfigurationName;
    }

    /// <summary>
    /// Returns at once when the first logger is absent. Otherwise it turns a measured VLT series
    /// into VLS when an analog sensor on the first logger passes the vane check and its user name
    /// equals the series' source name.
    /// </summary>
    private void ApplyVaneSensorTypesTower1()
    {
        if (!this.hasFirstLogger)
        {
            return;
        }
        // Only the Tag objects are changed while looping, not SeriesGroups itself, so the foreach
        // can go on over the same collection.
        foreach (SeriesCopy current in this.primarySeries.SeriesGroups)
        {
            if (((DatosEnColumna)current.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.VLT && ((DatosEnColumna)current.CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.medida)
            {
                // Tries analog sensor indices 3 through 15, thirteen in all; the vane check gets
                // the index plus 10, so 3 is checked as 13 and 15 as 25.
                int num = 3;
                while (num < 16)
                {
                    LoggersDataSet.AnalogSensorsRow analogSensor = LoggersDataSet.GetAnalogSensor(this.loggerData.AnalogSensors, num);
                    // Both conditions must hold; a vane sensor whose user name differs from the
                    // source series name is skipped and the search goes on to the next index.
                    if (GlobalsDataBaseLoggers.LoggersDataSet.EsSensorTipoVeleta(10 + num, analogSensor) && analogSensor.User_Name == current.SourceSeries.Name)
                    {
                        ((DatosEnColumna)current.CopiedSeries.Tag).TipoSensor = DatosEnColumna.SensorType.VLS;
                        ((DatosEnColumna)current.CopiedSeries.Tag).TipoDato = DatosEnColumna.DataType.medida;
                        // Once a series is retyped, every group is scanned for related series
                        // whose description is this series' description, then the separator, then
                        // one of three suffixes; each match is retyped to VLS too, while its
                        // TipoDato is left unchanged.
                        foreach (SeriesCopy current2 in this.primarySeries.SeriesGroups)
                        {
                            // Both descriptions and the suffix are upper-cased, so the match
                            // ignores case in those parts; the separator string is added as it
                            // stands.
                            if (((DatosEnColumna)current2.CopiedSeries.Tag).DescripcionFija.ToUpper() == ((DatosEnColumna)current.CopiedSeries.Tag).DescripcionFija.ToUpper() + StringLookup.GetString(1528217980) + StringLookup.GetString(1528217988).ToUpper())
                            {
                                ((DatosEnColumna)current2.CopiedSeries.Tag).TipoSensor = DatosEnColumna.SensorType.VLS;
                            }
                            if (((DatosEnColumna)current2.CopiedSeries.Tag).DescripcionFija.ToUpper() == ((DatosEnColumna)current.CopiedSeries.Tag).DescripcionFija.ToUpper() + StringLookup.GetString(1528217980) + StringLookup.GetString(1528218000).ToUpper())
                            {
                                ((DatosEnColumna)current2.CopiedSeries.Tag).TipoSensor = DatosEnColumna.SensorType.VLS;
                            }
                            if (((DatosEnColumna)current2.CopiedSeries.Tag).DescripcionFija.ToUpper() == ((DatosEnColumna)current.CopiedSeries.Tag).DescripcionFija.ToUpper() + StringLookup.GetString(1528217980) + StringLookup.GetString(1528218014).ToUpper())
                            {
                                ((DatosEnColumna)current2.CopiedSeries.Tag).TipoSensor = DatosEnColumna.SensorType.VLS;
                            }
                        }
                        // Stops at the first matching sensor, so a series is retyped from one
                        // sensor only, even if later indices would also match.
                        break;
                    }
                    num++;
                }
            }
        }
    }

    /// <summary>
    /// Does the same as ApplyVaneSensorTypesTower1, but reads the second logger's analog sensors
    /// and the secondary series groups, and returns at once when there is no second logger.
    /// </summary>
    private void ApplyVaneSensorTypesTower2()
    {
        if (!this.hasSecondLogger)
        {
            return;
        }
        foreach (SeriesCopy current in this.secondarySeries.SeriesGroups)
        {
            if (((DatosEnColumna)current.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.VLT && ((DatosEnColumna)current.CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.medida)
            {
                int num = 3;
                while (num < 16)
                {
                    LoggersDataSet.AnalogSensorsRow analogSensor = LoggersDataSet.GetAnalogSensor(this.secondaryLoggerInfo.AnalogSensors, num);
                    if (GlobalsDataBaseLoggers.LoggersDataSet.EsSensorTipoVeleta(10 + num, analogSensor) && analogSensor.User_Name == current.SourceSeries.Name)
                    {
                        ((DatosEnColumna)current.CopiedSeries.Tag).TipoSensor = DatosEnColumna.SensorType.VLS;
                        ((DatosEnColumna)current.CopiedSeries.Tag).TipoDato = DatosEnColumna.DataType.medida;
                        foreach (SeriesCopy current2 in this.secondarySeries.SeriesGroups)
                        {
                            if (((DatosEnColumna)current2.CopiedSeries.Tag).DescripcionFija.ToUpper() == ((DatosEnColumna)current.CopiedSeries.Tag).DescripcionFija.ToUpper() + StringLookup.GetString(1528217980) + StringLookup.GetString(1528217988).ToUpper())
                            {
                                ((DatosEnColumna)current2.CopiedSeries.Tag).TipoSensor = DatosEnColumna.SensorType.VLS;
                            }
                            if (((DatosEnColumna)current2.CopiedSeries.Tag).DescripcionFija.ToUpper() == ((DatosEnColumna)current.CopiedSeries.Tag).DescripcionFija.ToUpper() + StringLookup.GetString(1528217980) + StringLookup.GetString(1528218000).ToUpper())
                            {
                                ((DatosEnColumna)current2.CopiedSeries.Tag).TipoSensor = DatosEnColumna.SensorType.VLS;
                            }
                            if (((DatosEnColumna)current2.CopiedSeries.Tag).DescripcionFija.ToUpper() == ((DatosEnColumna)current.CopiedSeries.Tag).DescripcionFija.ToUpper() + StringLookup.GetString(1528217980) + StringLookup.GetString(1528218014).ToUpper())
                            {
                                ((DatosEnColumna)current2.CopiedSeries.Tag).TipoSensor = DatosEnColumna.SensorType.VLS;
                            }
                        }
                        break;
                    }
                    num++;
                }
            }
        }
    }

    /// <summary>
    /// Puts the form back to its first-tower starting state: flags cleared, primary series
    /// reloaded, counters zeroed, selections cleared, dates recomputed and the first column of the
    /// eight layouts fixed at 194 pixels.
    /// </summary>
    private void ResetChartState()
    {
        // This line and the next clear all eighteen chart flags that gate blocks in
        // SaveChartState, for both towers, so a save right after a reset stores false for each
        // chart and copies none of the gated control blocks.
        this.PrimaryAngleLinked = false; this.ChartPlotted = false; this.isVisibleLog = false; this.chartReady = false; this.columnChartDrawn = false; this.polarChartDrawn = false; this.currentNeedsRedraw = false; this.firstChartRendered = false; this.firstChartReady = false; this.alertShown = false; this.primaryStage20Done = false; this.ChartScaleReady = false; this.RefreshOnChange = false; this.primaryStage3Done = false; this.frequencyCurvesBuilt = false; this.isZoomed = false; this.autoScroll = false; this.currentCurvesBuilt = false; this.isRecording = false; this.isAlarmActive = false; this.hasUnsavedChanges = false; this.SecondaryAngleLinked = false; this.secondaryDualPending = false; this.reactiveDualPending = false; this.frequencyDualPending = false; this.histogramDrawn = false; this.autoExport = false; this.currentDualPending = false; 
        this.compressLogs = false; this.isBusy2 = false; this.ignoreErrors = false; this.isAscending = false; this.frequencyDualBuilt = false; this.isHighlighted = false; this.isMuted = false; this.currentDualBuilt = false; this.isEditing = false; this.isValid = false; this.isTitleVisible = false;
        // The primary series must be reloaded before InitializeDateRange, which reads the first
        // and last points of its first group.
        this.primarySeries.LoadSeries(this);
        // The bound comes from primaryCounts but primaryAngles is indexed with the same i, so
        // primaryAngles must be at least as long; with a length of 10, indices 0 to 9 are zeroed
        // in both.
        for (int i = 0; i < this.primaryCounts.Length; i++)
        {
            this.primaryCounts[i] = 0;
            this.primaryAngles[i] = 0;
        }
        for (int j = 0; j < this.SelectedPrimarySensors.Length; j++)
        {
            this.SelectedPrimarySensors[j] = false;
        }
        // Clearing the first-tower combos also empties ConfigurationName.
        this.ClearTower1Selections();
        // When the secondary grid has rows, this also syncs the range with the second tower.
        this.InitializeDateRange();
        this.MeasuredDataRadio.Checked = true;
        this.HourlyMeansRadio.Checked = false;
        this.DailyMeansRadio.Checked = false;
        this.validationLabel.Enabled = false;
        this.colorScaleTower1Radio.Enabled = false;
        this.colorScaleTower2Radio.Enabled = false;
        this.colorScaleTower1Radio.Checked = true;
        this.SecondaryAvailabilityCheck.Enabled = false;
        // While two file sets are loading the tab is not reapplied here.
        if (!this.isLoadingTwoFileSets)
        {
            this.ApplyTabSelection(this.ChartTabs.SelectedTab.Name);
        }
        this.bodyPreviewMenuItem.Enabled = true;
        this.gridRemoveItem.Enabled = true;
        // The same eight layouts get their column 2 set to 194 pixels in ApplyTwoTowerLayout, so
        // with two towers each has fixed-width columns on both sides.
        this.chartLayout.ColumnStyles[0].SizeType = SizeType.Absolute;
        this.chartLayout.ColumnStyles[0].Width = 194f;
        this.MainLayout.ColumnStyles[0].SizeType = SizeType.Absolute;
        this.MainLayout.ColumnStyles[0].Width = 194f;
        this.chartTabLayout.ColumnStyles[0].SizeType = SizeType.Absolute;
        this.chartTabLayout.ColumnStyles[0].Width = 194f;
        this.detailsLayout.ColumnStyles[0].SizeType = SizeType.Absolute;
        this.detailsLayout.ColumnStyles[0].Width = 194f;
        this.histogramLayout.ColumnStyles[0].SizeType = SizeType.Absolute;
        this.histogramLayout.ColumnStyles[0].Width = 194f;
        this.columnLayout.ColumnStyles[0].SizeType = SizeType.Absolute;
        this.columnLayout.ColumnStyles[0].Width = 194f;
        this.colorsLayout.ColumnStyles[0].SizeType = SizeType.Absolute;
        this.colorsLayout.ColumnStyles[0].Width = 194f;
        this.legendLayout.ColumnStyles[0].SizeType = SizeType.Absolute;
        this.legendLayout.ColumnStyles[0].Width = 194f;
        // The validation list is emptied last, after all controls have been reset.
        this.validationErrors.Clear();
    }

    /// <summary>
    /// Prepares the form for a second tower: fixes row heights, enables second-tower controls,
    /// clears second-tower flags, reloads the secondary series, zeroes its arrays and merges the
    /// date range with the first tower.
    /// </summary>
    private void ApplyTwoTowerLayout(bool showSecondTower)
    {
        // The row heights and panel heights are fixed pixel values set before any data is
        // reloaded.
        this.axisLayout.RowStyles[0].Height = 288f;
        this.axisLayout.RowStyles[1].Height = 242f;
        this.printLayout.RowStyles[2].Height = 115f;
        this.bodyGridLayout.RowStyles[1].Height = 38f;
        this.bodyPanel.Height = 78;
        this.bodyBottomLayout.RowStyles[1].Height = 38f;
        this.bodyRightPanel.Height = 78;
        this.bodyFooterLayout.RowStyles[2].Height = 38f;
        this.bodyLeftPanel.Height = 110;
        this.filterLayout.RowStyles[2].Height = 38f;
        this.bodySortPanel.Height = 235;
        // These four controls are disabled by ResetChartState and enabled again here.
        this.validationLabel.Enabled = true;
        this.colorScaleTower1Radio.Enabled = true;
        this.colorScaleTower2Radio.Enabled = true;
        this.SecondaryAvailabilityCheck.Enabled = true;
        // These lines clear the nine second-tower chart flags that SaveChartState checks, together
        // with the second-tower stage flags; the first-tower flags are left as they are.
        this.SecondaryAngleLinked = false; this.secondaryDualPending = false; this.reactiveDualPending = false; this.frequencyDualPending = false; this.histogramDrawn = false; this.autoExport = false; this.currentDualPending = false; this.compressLogs = false; this.isBusy2 = false; 
        this.ignoreErrors = false; this.isAscending = false; this.frequencyDualBuilt = false; this.isHighlighted = false; this.isMuted = false; this.currentDualBuilt = false; this.isEditing = false; this.isValid = false; 
        this.isAxisLabeled = false;
        // The secondary series must be loaded before SyncDateRangeWithTowers reads its points.
        this.secondarySeries.LoadSeries(this);
        // As in ResetChartState, the bound comes from ColumnLimits, so ColumnValues must be at
        // least as long.
        for (int i = 0; i < this.ColumnLimits.Length; i++)
        {
            this.ColumnLimits[i] = 0;
            this.ColumnValues[i] = 0;
        }
        for (int j = 0; j < this.SelectedSecondarySensors.Length; j++)
        {
            this.SelectedSecondarySensors[j] = false;
        }
        // Clears only the second-tower combos; ConfigurationName is kept.
        this.ClearTower2Selections();
        // Called directly rather than through InitializeDateRange, so the first-tower startDate
        // and endDate stay as they were unless the second tower's range reaches past them.
        this.SyncDateRangeWithTowers();
        this.MeasuredDataRadio.Checked = true;
        this.HourlyMeansRadio.Checked = false;
        this.DailyMeansRadio.Checked = false;
        // As in ResetChartState, the tab is not reapplied while two file sets are loading.
        if (!this.isLoadingTwoFileSets)
        {
            this.ApplyTabSelection(this.ChartTabs.SelectedTab.Name);
        }
        // Set after the tab is reapplied, so the second tower's availability check is on when the
        // form returns.
        this.SecondaryAvailabilityCheck.Checked = true;
        // ApplyChartLayout runs before the column widths and tool strip panels below are set, so
        // those settings are the ones left in place.
        this.ApplyChartLayout();
        this.chartLayout.ColumnStyles[2].SizeType = SizeType.Absolute;
        this.chartLayout.ColumnStyles[2].Width = 194f;
        // Each tool strip container shows its top panel and hides its side panel: the right one
        // for bottomContainer and the left one for the rest.
        this.bottomContainer.RightToolStripPanelVisible = false;
        this.bottomContainer.TopToolStripPanelVisible = true;
        this.MainLayout.ColumnStyles[2].SizeType = SizeType.Absolute;
        this.MainLayout.ColumnStyles[2].Width = 194f;
        this.SecondaryContainer.LeftToolStripPanelVisible = false;
        this.SecondaryContainer.TopToolStripPanelVisible = true;
        this.chartTabLayout.ColumnStyles[2].SizeType = SizeType.Absolute;
        this.chartTabLayout.ColumnStyles[2].Width = 194f;
        this.summaryContainer.LeftToolStripPanelVisible = false;
        this.summaryContainer.TopToolStripPanelVisible = true;
        this.detailsLayout.ColumnStyles[2].SizeType = SizeType.Absolute;
        this.detailsLayout.ColumnStyles[2].Width = 194f;
        this.histogramToolContainer.LeftToolStripPanelVisible = false;
        this.histogramToolContainer.TopToolStripPanelVisible = true;
        this.histogramLayout.ColumnStyles[2].SizeType = SizeType.Absolute;
        this.histogramLayout.ColumnStyles[2].Width = 194f;
        this.containerTailContainer.LeftToolStripPanelVisible = false;
        this.containerTailContainer.TopToolStripPanelVisible = true;
        this.columnLayout.ColumnStyles[2].SizeType = SizeType.Absolute;
        this.columnLayout.ColumnStyles[2].Width = 194f;
        this.chartToolStripContainer.LeftToolStripPanelVisible = false;
        this.chartToolStripContainer.TopToolStripPanelVisible = true;
        this.colorsLayout.ColumnStyles[2].SizeType = SizeType.Absolute;
        this.colorsLayout.ColumnStyles[2].Width = 194f;
        this.mainContainer.LeftToolStripPanelVisible = false;
        this.mainContainer.TopToolStripPanelVisible = true;
        this.legendLayout.ColumnStyles[2].SizeType = SizeType.Absolute;
        this.legendLayout.ColumnStyles[2].Width = 194f;
        this.exportSideContainer.LeftToolStripPanelVisible = false;
        this.exportSideContainer.TopToolStripPanelVisible = true;
        this.validationErrors.Clear();
    }

    /// <summary>
    /// Setting SelectedIndex to -1 leaves a ComboBox with no item selected; eleven first-tower
    /// combos are cleared this way.
    /// </summary>
    private void ClearTower1Selections()
    {
        this.sortOrderCombo.SelectedIndex = -1;
        this.thresholdCombo.SelectedIndex = -1;
        this.windReferenceCombo.SelectedIndex = -1;
        this.columnSensorBox.SelectedIndex = -1;
        this.levelCombo.SelectedIndex = -1;
        this.mainOptionCombo.SelectedIndex = -1;
        this.mainBottomCombo.SelectedIndex = -1;
        this.primaryChartSelector.SelectedIndex = -1;
        this.axisTypeCombo.SelectedIndex = -1;
        this.TurbineSelector.SelectedIndex = -1;
        this.firstTypeSensorBox.SelectedIndex = -1;
        // This is the value SaveChartState stores as TextoNota.
        this.ConfigurationName = string.Empty;
    }

    /// <summary>
    /// Clears the nine second-tower combos the same way; ConfigurationName is not touched.
    /// </summary>
    private void ClearTower2Selections()
    {
        this.exportFooterComboB.SelectedIndex = -1;
        this.histogramSensorBox.SelectedIndex = -1;
        this.exportComboA.SelectedIndex = -1;
        this.altPrimarySensorBox.SelectedIndex = -1;
        this.altSecondarySensorBox.SelectedIndex = -1;
        this.containerCombo.SelectedIndex = -1;
        this.containerBodyComboA.SelectedIndex = -1;
        this.SecondaryTurbineSelector.SelectedIndex = -1;
        this.containerBodyComboC.SelectedIndex = -1;
    }

    /// <summary>
    /// Builds the date range from the first primary group's first and last points, widened to whole
    /// days, and copies it to the working and saved dates and to every A and B picker.
    /// </summary>
    private void InitializeDateRange()
    {
        // With no groups, or no points in the first group, nothing changes, including the pickers,
        // and the second-tower sync is skipped.
        if (this.primarySeries.SeriesGroups.Count == 0 || this.primarySeries.SeriesGroups[0].CopiedSeries.Points.Count == 0) { return; }
        // X values are OLE Automation dates, so FromOADate turns them back into DateTime.
        DateTime value = DateTime.FromOADate(this.primarySeries.SeriesGroups[0].CopiedSeries.Points[0].XValue);
        DateTime value2 = DateTime.FromOADate(this.primarySeries.SeriesGroups[0].CopiedSeries.Points[this.primarySeries.SeriesGroups[0].CopiedSeries.Points.Count - 1].XValue);
        // A first point at 06:00 and a last point at 21:30 two days later give a range from
        // 00:00:00 on the first day to 23:59:59 on the third.
        this.rangeStart = new DateTime(value.Year, value.Month, value.Day, 0, 0, 0);
        this.rangeEnd = new DateTime(value2.Year, value2.Month, value2.Day, 23, 59, 59);
        // The saved dates are reset to the same range as the working dates.
        this.startDate = this.rangeStart;
        this.endDate = this.rangeEnd;
        this.savedStartDate = this.rangeStart;
        this.savedEndDate = this.rangeEnd;
        // dateEndPicker, StartDatePicker and the A pickers take the start; dateStartPicker,
        // EndDatePicker and the B pickers take the end.
        this.dateEndPicker.Value = this.rangeStart;
        this.StartDatePicker.Value = this.rangeStart;
        this.validationSidePickerA.Value = this.rangeStart;
        this.dateRangeFooterPickerA.Value = this.rangeStart;
        this.dateRangeBottomPickerA.Value = this.rangeStart;
        this.dateRangeExtraPickerA.Value = this.rangeStart;
        this.dateRangeTailPickerA.Value = this.rangeStart;
        this.dateRangeLastPickerA.Value = this.rangeStart;
        this.dateRangeEndPickerA.Value = this.rangeStart;
        this.dateStartPicker.Value = this.rangeEnd;
        this.EndDatePicker.Value = this.rangeEnd;
        this.validationSidePickerB.Value = this.rangeEnd;
        this.dateRangeFooterPickerB.Value = this.rangeEnd;
        this.dateRangeBottomPickerB.Value = this.rangeEnd;
        this.dateRangeExtraPickerB.Value = this.rangeEnd;
        this.dateRangeTailPickerB.Value = this.rangeEnd;
        this.dateRangeLastPickerB.Value = this.rangeEnd;
        this.dateRangeEndPickerB.Value = this.rangeEnd;
        // The sync only runs when the secondary grid has rows, and it returns early by itself if
        // the secondary series has no points.
        if (this.secondaryGrid.Rows.Count > 0)
        {
            this.SyncDateRangeWithTowers();
        }
    }

    /// <summary>
    /// Widens the working range so it covers both towers, then lines up the two series against each
    /// other's first and last filtered points.
    /// </summary>
    private void SyncDateRangeWithTowers()
    {
        // Returns early when the second tower has no groups or no points in its first group,
        // leaving every date untouched.
        if (this.secondarySeries.SeriesGroups.Count == 0 || this.secondarySeries.SeriesGroups[0].CopiedSeries.Points.Count == 0) { return; }
        // Today's date is used as the first-tower range only when the primary series has no
        // groups; if it has groups, its first group is assumed to have points.
        DateTime today = DateTime.Today;
        DateTime today2 = DateTime.Today;
        if (this.primarySeries.SeriesGroups != null && this.primarySeries.SeriesGroups.Count > 0)
        {
            today = DateTime.FromOADate(this.primarySeries.SeriesGroups[0].CopiedSeries.Points[0].XValue);
            today2 = DateTime.FromOADate(this.primarySeries.SeriesGroups[0].CopiedSeries.Points[this.primarySeries.SeriesGroups[0].CopiedSeries.Points.Count - 1].XValue);
        }
        this.rangeStart = new DateTime(today.Year, today.Month, today.Day, 0, 0, 0);
        this.rangeEnd = new DateTime(today2.Year, today2.Month, today2.Day, 23, 59, 59);
        // The second tower's range is widened to whole days in the same way and kept in
        // lastRefreshTime and lastSampleTime.
        DateTime value = DateTime.FromOADate(this.secondarySeries.SeriesGroups[0].CopiedSeries.Points[0].XValue);
        DateTime value2 = DateTime.FromOADate(this.secondarySeries.SeriesGroups[0].CopiedSeries.Points[this.secondarySeries.SeriesGroups[0].CopiedSeries.Points.Count - 1].XValue);
        this.lastRefreshTime = new DateTime(value.Year, value.Month, value.Day, 0, 0, 0);
        this.lastSampleTime = new DateTime(value2.Year, value2.Month, value2.Day, 23, 59, 59);
        // The start moves only when the second tower starts on or before the first: first tower on
        // days 5 to 9 and second on days 3 to 8 give a start of day 3 at 00:00:00, while the end
        // stays where the caller left it, day 9 when called from InitializeDateRange.
        if (this.rangeStart >= this.lastRefreshTime)
        {
            this.startDate = this.lastRefreshTime;
            this.savedStartDate = this.lastRefreshTime;
            this.dateEndPicker.Value = this.lastRefreshTime;
            this.StartDatePicker.Value = this.lastRefreshTime;
            this.validationSidePickerA.Value = this.lastRefreshTime;
            this.dateRangeFooterPickerA.Value = this.lastRefreshTime;
            this.dateRangeBottomPickerA.Value = this.lastRefreshTime;
            this.dateRangeExtraPickerA.Value = this.lastRefreshTime;
            this.dateRangeTailPickerA.Value = this.lastRefreshTime;
            this.dateRangeLastPickerA.Value = this.lastRefreshTime;
            this.dateRangeEndPickerA.Value = this.lastRefreshTime;
        }
        // The end moves only when the second tower ends on or after the first tower's end;
        // otherwise endDate and the B pickers keep their earlier values.
        if (this.rangeEnd <= this.lastSampleTime)
        {
            this.endDate = this.lastSampleTime;
            this.savedEndDate = this.lastSampleTime;
            this.dateStartPicker.Value = this.lastSampleTime;
            this.EndDatePicker.Value = this.lastSampleTime;
            this.validationSidePickerB.Value = this.lastSampleTime;
            this.dateRangeFooterPickerB.Value = this.lastSampleTime;
            this.dateRangeBottomPickerB.Value = this.lastSampleTime;
            this.dateRangeExtraPickerB.Value = this.lastSampleTime;
            this.dateRangeTailPickerB.Value = this.lastSampleTime;
            this.dateRangeLastPickerB.Value = this.lastSampleTime;
            this.dateRangeEndPickerB.Value = this.lastSampleTime;
        }
        // White points are removed before FilteredSeries is read below; each filtered series must
        // still have at least one point, since its first and last are indexed.
        this.primarySeries.RemoveWhitePoints();
        this.secondarySeries.RemoveWhitePoints();
        // The primary series is padded before the secondary series is, so the secondary calls read
        // the primary's filtered points after that padding.
        this.primarySeries.PadStartWithGaps(DateTime.FromOADate(this.secondarySeries.FilteredSeries.Points[0].XValue));
        this.secondarySeries.PadStartWithGaps(DateTime.FromOADate(this.primarySeries.FilteredSeries.Points[0].XValue));
        this.primarySeries.PadEndWithGaps(DateTime.FromOADate(this.secondarySeries.FilteredSeries.Points[this.secondarySeries.FilteredSeries.Points.Count - 1].XValue));
        this.secondarySeries.PadEndWithGaps(DateTime.FromOADate(this.primarySeries.FilteredSeries.Points[this.primarySeries.FilteredSeries.Points.Count - 1].XValue));
    }

    /// <summary>
    /// Sets the working range and all A and B pickers to the given dates and clears the first-tower
    /// chart flags; the saved dates, rangeStart, rangeEnd and the second-tower flags are not
    /// changed.
    /// </summary>
    private void SetDateRange(DateTime from, DateTime to)
    {
        // Only the nine first-tower chart flags and alertShown are cleared here; the second-tower
        // partner flags keep their values.
        this.PrimaryAngleLinked = false; this.ChartPlotted = false; this.isVisibleLog = false; this.chartReady = false; this.columnChartDrawn = false; this.polarChartDrawn = false; this.currentNeedsRedraw = false; this.firstChartRendered = false; this.firstChartReady = false; this.alertShown = false;
        // The from and to values are put in the pickers as given; nothing here checks that from is
        // before to.
        this.dateEndPicker.Value = from;
        this.StartDatePicker.Value = from;
        this.validationSidePickerA.Value = from;
        this.dateRangeFooterPickerA.Value = from;
        this.dateRangeBottomPickerA.Value = from;
        this.dateRangeExtraPickerA.Value = from;
        this.dateRangeTailPickerA.Value = from;
        this.dateRangeLastPickerA.Value = from;
        this.dateRangeEndPickerA.Value = from;
        this.dateStartPicker.Value = to;
        this.EndDatePicker.Value = to;
        this.validationSidePickerB.Value = to;
        this.dateRangeFooterPickerB.Value = to;
        this.dateRangeBottomPickerB.Value = to;
        this.dateRangeExtraPickerB.Value = to;
        this.dateRangeTailPickerB.Value = to;
        this.dateRangeLastPickerB.Value = to;
        this.dateRangeEndPickerB.Value = to;
        // startDate and endDate are the values SaveChartState writes as dateTimeFrom and
        // dateTimeTo.
        this.startDate = from;
        this.endDate = to;
        this.validationErrors.Clear();
    }

    /// <summary>
    /// Passes the grid straight to the primary series' RecalculateFromGrid; the form does nothing
    /// else here.
    /// </summary>
    public void BindGrid(DataGridView grid)
    {
        this.primarySeries.RecalculateFromGrid(grid);
    }

    /// <summary>
    /// Clears the first-tower chart and stage flags, sets ChartScaleReady, and reapplies the
    /// selected tab.
    /// </summary>
    public void Reload()
    {
        // The same nine first-tower chart flags and alertShown are cleared as in SetDateRange; the
        // second-tower flags are kept.
        this.PrimaryAngleLinked = false; this.ChartPlotted = false; this.isVisibleLog = false; this.chartReady = false; this.columnChartDrawn = false; this.polarChartDrawn = false; this.currentNeedsRedraw = false; this.firstChartRendered = false; this.firstChartReady = false; this.alertShown = false;
        // Set to true here, while ResetChartState sets it to false.
        this.ChartScaleReady = true;
        this.RefreshOnChange = false; this.primaryStage3Done = false; this.frequencyCurvesBuilt = false; this.isZoomed = false; this.autoScroll = false; this.currentCurvesBuilt = false; this.isRecording = false; this.isAlarmActive = false;
        this.alertShown = false;
        this.isTitleVisible = false;
        // Unlike ResetChartState and ApplyTwoTowerLayout, this reapplies the tab without checking
        // isLoadingTwoFileSets, and it runs after the flags above are set, so it reads them in
        // that state.
        this.ApplyTabSelection(this.ChartTabs.SelectedTab.Name);
    }
}
