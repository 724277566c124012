/*
 * Sets up a chart form at load time and moves chart sessions to and from files. ApplyChartLayout
 * gives eight charts the same background image and puts captions from UiText on the controls. It
 * then runs the chart setup methods in a fixed order and loads logger files when hasFirstLogger or
 * hasSelection is set. Last, it zeroes the counters and shows or hides entries by licence and
 * configuration. OpenFileClick gets one path and hands it to LoadChartFile, which reads a
 * GuardarVariables, loads its file lists and then calls RestoreSavedState. SaveChartFileClick
 * fills a GuardarVariables through SaveChartState and writes it with WindTurbineStorage.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using EOLManagerLibrary;
using static EOLManagerLibrary.GlobalsGeneral;

public sealed partial class SensorChartForm : System.Windows.Forms.Form, IPageGrid {
    /// <summary>
    /// Does all its work on the form in one pass, in this order: images, captions, chart setup, an
    /// optional file load, counter reset, then visibility rules. An exception in an early step
    /// stops every later one, so the charts would be left half configured.
    /// </summary>
    public void ApplyChartLayout(object sender, System.EventArgs e) {
        // Image.FromFile throws if ChartBackgroundImage is missing or is not a valid image file.
        // That happens before any chart, caption or counter is touched.
        System.Drawing.Image image = System.Drawing.Image.FromFile(ChartBackgroundImage);
        logoPictureBox.Image = image;
        // Only the first logo box shows the image; the second is hidden on every run of this
        // method.
        logoPictureBox2.Visible = false;
        // Chart.BackImage takes the path as a string and the chart loads the image itself, apart
        // from the object loaded above. BottomRight with Unscaled draws it once, at its own size,
        // in the lower right corner, neither stretched nor tiled. The same three settings repeat
        // for each of the eight charts.
        RoseChart.BackImage = ChartBackgroundImage;
        RoseChart.BackImageAlignment = System.Windows.Forms.DataVisualization.Charting.ChartImageAlignmentStyle.BottomRight;
        RoseChart.BackImageWrapMode = System.Windows.Forms.DataVisualization.Charting.ChartImageWrapMode.Unscaled;
        ScatterChart.BackImage = ChartBackgroundImage;
        ScatterChart.BackImageAlignment = System.Windows.Forms.DataVisualization.Charting.ChartImageAlignmentStyle.BottomRight;
        ScatterChart.BackImageWrapMode = System.Windows.Forms.DataVisualization.Charting.ChartImageWrapMode.Unscaled;
        BarChart.BackImage = ChartBackgroundImage;
        BarChart.BackImageAlignment = System.Windows.Forms.DataVisualization.Charting.ChartImageAlignmentStyle.BottomRight;
        BarChart.BackImageWrapMode = System.Windows.Forms.DataVisualization.Charting.ChartImageWrapMode.Unscaled;
        PolarChart.BackImage = ChartBackgroundImage;
        PolarChart.BackImageAlignment = System.Windows.Forms.DataVisualization.Charting.ChartImageAlignmentStyle.BottomRight;
        PolarChart.BackImageWrapMode = System.Windows.Forms.DataVisualization.Charting.ChartImageWrapMode.Unscaled;
        ShadingChart.BackImage = ChartBackgroundImage;
        ShadingChart.BackImageAlignment = System.Windows.Forms.DataVisualization.Charting.ChartImageAlignmentStyle.BottomRight;
        ShadingChart.BackImageWrapMode = System.Windows.Forms.DataVisualization.Charting.ChartImageWrapMode.Unscaled;
        TurbulenceChart.BackImage = ChartBackgroundImage;
        TurbulenceChart.BackImageAlignment = System.Windows.Forms.DataVisualization.Charting.ChartImageAlignmentStyle.BottomRight;
        TurbulenceChart.BackImageWrapMode = System.Windows.Forms.DataVisualization.Charting.ChartImageWrapMode.Unscaled;
        ShearChart.BackImage = ChartBackgroundImage;
        ShearChart.BackImageAlignment = System.Windows.Forms.DataVisualization.Charting.ChartImageAlignmentStyle.BottomRight;
        ShearChart.BackImageWrapMode = System.Windows.Forms.DataVisualization.Charting.ChartImageWrapMode.Unscaled;
        PowerChart.BackImage = ChartBackgroundImage;
        PowerChart.BackImageAlignment = System.Windows.Forms.DataVisualization.Charting.ChartImageAlignmentStyle.BottomRight;
        PowerChart.BackImageWrapMode = System.Windows.Forms.DataVisualization.Charting.ChartImageWrapMode.Unscaled;
        // Each caption below is copied from a UiText property, so the shown wording lives there,
        // not here. The pairing goes by these assignments, not by names: PrimaryAvailabilityCheck,
        // for example, shows LogsCompressText. Several controls also share one property, such as
        // RangeButtonText on every date range A button and on validationSideButtonA.
        copyRowMenuItem.Text = UiText.CopyRowText;
        reportSideExtraItem.Text = UiText.ReportSideExtraText;
        deleteRowMenuItem.Text = UiText.DeleteRowText;
        editRowMenuItem.Text = UiText.EditRowText;
        viewRowMenuItem.Text = UiText.ViewRowText;
        fileMenuItem.Text = UiText.FileText;
        exitMenuItem.Text = UiText.ExitText;
        editMenuItem.Text = UiText.EditText;
        bodyPreviewMenuItem.Text = UiText.BodyPreviewText;
        gridRemoveItem.Text = UiText.GridRemoveText;
        helpMenuItem.Text = UiText.HelpText;
        saveMenuItem.Text = UiText.SaveText;
        optionMenuItem.Text = UiText.OptionText;
        openMenuItem.Text = UiText.OpenText;
        bodyPrintMenuItem.Text = UiText.StopText;
        exportGridMenuItem.Text = UiText.ExportGridText;
        bottomMenuItem.Text = UiText.BottomText;
        printPreviewMenuItem.Text = UiText.PrintPreviewText;
        licenseMenuItem.Text = UiText.LicenseText;
        selectRowMenuItem.Text = UiText.SelectRowText;
        PrimaryZoomCheck.Text = UiText.ZoomXText;
        PrimaryZoomResetButton.Text = UiText.ResetXText;
        reportFooterButtonA.Text = UiText.ReportFooterAText;
        reportFooterButtonB.Text = UiText.ReportFooterBText;
        reportFooterButtonC.Text = UiText.ReportFooterCText;
        reportFooterButtonD.Text = UiText.ReportFooterDText;
        reportFooterButtonE.Text = UiText.ReportFooterEText;
        reportFooterButtonF.Text = UiText.ReportFooterFText;
        reportCaptionLabel.Text = UiText.ReportCaptionText;
        reportNoteLabel.Text = UiText.ReportNoteText;
        reportSideLabel.Text = UiText.ReportSideLabelText;
        reportSideButton.Text = UiText.ReportSideButtonText;
        ShowPrimaryCheck.Text = UiText.ShowPrimaryText;
        reportSideMenuItem.Text = UiText.ReportSideMenuText;
        reportSideToolItem.Text = UiText.ReportSideToolText;
        searchLimitLabel.Text = UiText.SearchLimitText;
        bodyCloseButton.Text = UiText.BodyCloseText;
        SecondaryZoomCheck.Text = UiText.ZoomYText;
        SecondaryZoomResetButton.Text = UiText.ResetYText;
        startButton.Text = UiText.StartText;
        stopButton.Text = UiText.StopButtonText;
        pauseButton.Text = UiText.PauseText;
        resumeButton.Text = UiText.ResumeText;
        clearButton.Text = UiText.ClearText;
        closeButton.Text = UiText.CloseText;
        gridLabel.Text = UiText.GridLabelText;
        gridCaptionLabel.Text = UiText.GridCaptionText;
        ShowSecondaryCheck.Text = UiText.ShowSecondaryText;
        gridToolItem.Text = UiText.GridToolText;
        gridAddItem.Text = UiText.GridAddText;
        PrimaryAvailabilityCheck.Text = UiText.LogsCompressText;
        SecondaryAvailabilityCheck.Text = UiText.LogsArchiveText;
        loggerTab.Text = UiText.LoggerTabText;
        YZoomCheck.Text = UiText.LogsEnabledText;
        legendToggle.Text = UiText.LegendToggleText;
        bodyScrollCheck.Text = UiText.ShowCurrentText;
        // Radio captions are set per chart group: the main, Scatter, Polar, Shading and Power
        // groups each take their own UiText set. The MeansByHours radios of three groups share
        // AxisRadioText, so they read alike.
        DailyMeansRadio.Text = UiText.LinearScaleText;
        HourlyMeansRadio.Text = UiText.LogScaleText;
        MeasuredDataRadio.Text = UiText.RawScaleText;
        MeansByHoursRadio.Text = UiText.AxisRadioText;
        logsLabel.Text = UiText.LogsLabelText;
        dateStartLabel.Text = UiText.DateStartText;
        dateEndLabel.Text = UiText.DateEndText;
        dateRangeButtonA.Text = UiText.DateRangeButtonAText;
        dateRangeButtonB.Text = UiText.RangeButtonText;
        dateMidLabel.Text = UiText.DateMidText;
        logsStopButton.Text = UiText.StopText;
        reportRunButton.Text = UiText.ReportRunText;
        logsToolMenuItem.Text = UiText.LogsToolText;
        logsMenuItem.Text = UiText.LogsMenuText;
        // Tab captions are spread through this list rather than grouped: loggerTab, chartTab,
        // summaryTab, tableTab, detailsTab, settingsTab, filtersTab, columnsTab and colorsTab each
        // get theirs where they appear.
        chartTab.Text = UiText.ChartTabText;
        validationTailLabel.Text = UiText.ValidationTailText;
        reportIncludeCheck.Text = UiText.ReportIncludeText;
        SwapAxesCheck.Text = UiText.SwapAxesText;
        ShowBaselineCheck.Text = UiText.ShowBaselineText;
        CumulativeRadio.Text = UiText.CumulativeText;
        RelativeRadio.Text = UiText.RelativeText;
        validationFooterButtonC.Text = UiText.ValidationFooterCText;
        dateRangeLabelA.Text = UiText.DateRangeLabelAText;
        dateRangeLabelB.Text = UiText.DateRangeLabelBText;
        dateRangeClearButton.Text = UiText.DateRangeClearText;
        dateRangeApplyButton.Text = UiText.RangeButtonText;
        dateRangeCaption.Text = UiText.DateRangeCaptionText;
        reportStopButton.Text = UiText.ReportStopText;
        bodyApplyButton.Text = UiText.BodyApplyText;
        reportMenuItem.Text = UiText.ReportMenuText;
        reportToolMenuItem.Text = UiText.ReportToolText;
        refreshLabel.Text = UiText.RefreshText;
        intervalLabel.Text = UiText.IntervalText;
        // Both body zoom buttons take the same ZoomButtonText, so they show identical captions.
        bodyZoomInButton.Text = UiText.ZoomButtonText;
        searchQueryLabel.Text = UiText.SearchQueryText;
        PrimaryEnabledCheck.Text = UiText.PrimaryEnabledText;
        exportMenuItem.Text = UiText.ExportText;
        printMenuItem.Text = UiText.PrintText;
        summaryTitleLabel.Text = UiText.SummaryTitleText;
        summarySubtitleLabel.Text = UiText.SummarySubtitleText;
        bodyZoomOutButton.Text = UiText.ZoomButtonText;
        summaryValueLabel.Text = UiText.SummaryValueText;
        SecondaryEnabledCheck.Text = UiText.SecondaryEnabledText;
        summaryMenuItem.Text = UiText.SummaryOptionText;
        summaryToolMenuItem.Text = UiText.SummaryToolText;
        summaryTab.Text = UiText.SummaryTabText;
        showRegressionCheck.Text = UiText.ShowRegressionText;
        showLegendCheck.Text = UiText.ShowLegendText;
        validationCheckB.Text = UiText.ValidationCheckBText;
        ScatterDailyMeansRadio.Text = UiText.PrimaryUnitText;
        ScatterHourlyMeansRadio.Text = UiText.SecondaryUnitText;
        ScatterMeasuredDataRadio.Text = UiText.TertiaryUnitText;
        validationOptionLabel.Text = UiText.ValidationOptionText;
        validationSideLabelA.Text = UiText.ValidationSideLabelAText;
        validationSideLabelB.Text = UiText.ValidationSideLabelBText;
        validationSideButtonB.Text = UiText.ValidationSideButtonBText;
        validationSideButtonA.Text = UiText.RangeButtonText;
        validationSideLabelC.Text = UiText.ValidationSideLabelCText;
        showLegendCheck.Text = UiText.ShowLegendText;
        validationLabel.Text = UiText.ValidationLabelText;
        colorScaleTower1Radio.Text = UiText.OverlayFirstText;
        colorScaleTower2Radio.Text = UiText.OverlaySecondText;
        validationFooterCheckB.Text = UiText.ValidationFooterCheckBText;
        validationFooterButtonE.Text = UiText.ValidationFooterEText;
        validationFooterButtonA.Text = UiText.ValidationFooterAText;
        validationFooterButtonB.Text = UiText.ValidationFooterBText;
        reportFilterMenuItem.Text = UiText.ReportFilterText;
        reportExportMenuItem.Text = UiText.ReportExportText;
        bodyTitleLabel.Text = UiText.BodyTitleText;
        xAxisTower2Radio.Text = UiText.BodyYesText;
        xAxisTower1Radio.Text = UiText.BodyNoText;
        yAxisTower2Radio.Text = UiText.BodyAscText;
        yAxisTower1Radio.Text = UiText.BodyDescText;
        bodySortLabel.Text = UiText.BodySortText;
        bodyFooterLabel.Text = UiText.BodyFooterText;
        thresholdTower2Radio.Text = UiText.BodyOptionYesText;
        thresholdTower1Radio.Text = UiText.BodyOptionNoText;
        bodyOptionLabel.Text = UiText.BodyOptionText;
        summaryHeaderLabel.Text = UiText.SummaryHeaderText;
        summaryFooterLabel.Text = UiText.SummaryFooterText;
        summaryFilterLabel.Text = UiText.SummaryFilterText;
        summaryStatsLabel.Text = UiText.SummaryStatsText;
        windReferenceTower2Radio.Text = UiText.SensorOtherText;
        windReferenceTower1Radio.Text = UiText.SensorDefaultText;
        toolsMenuItem.Text = UiText.ToolsText;
        contextMenuItem.Text = UiText.ContextText;
        tableTab.Text = UiText.TableTabText;
        exportIncludeCheck.Text = UiText.ExportIncludeText;
        bodySortCheck.Text = UiText.BodySortCheckText;
        PolarDailyMeansRadio.Text = UiText.DailyText;
        PolarHourlyMeansRadio.Text = UiText.WeeklyText;
        PolarMeasuredDataRadio.Text = UiText.MonthlyText;
        ScatterMeansByHoursRadio.Text = UiText.AxisRadioText;
        exportPanelLabel.Text = UiText.ExportPanelText;
        dateRangeFooterLabelA.Text = UiText.DateRangeFooterLabelAText;
        dateRangeFooterLabelB.Text = UiText.DateRangeFooterLabelBText;
        dateRangeFooterButtonB.Text = UiText.DateRangeFooterButtonBText;
        dateRangeFooterButtonA.Text = UiText.RangeButtonText;
        dateRangeFooterLabelC.Text = UiText.DateRangeFooterLabelCText;
        reportSaveButton.Text = UiText.ReportSaveText;
        bodyResetButton.Text = UiText.BodyResetText;
        exportFormatMenuItem.Text = UiText.ExportFormatText;
        exportSaveMenuItem.Text = UiText.ExportSaveText;
        sortByLabel.Text = UiText.SortByText;
        sortOrderLabel.Text = UiText.SortOrderText;
        ShowSpeedCheck.Text = UiText.ShowSpeedText;
        viewMenuItem.Text = UiText.ViewText;
        exportFooterLabelA.Text = UiText.ExportFooterAText;
        exportFooterLabelB.Text = UiText.ExportFooterBText;
        ShowDeviationCheck.Text = UiText.ShowDeviationText;
        summaryExportMenuItem.Text = UiText.SummaryExportText;
        summaryPrintMenuItem.Text = UiText.SummaryPrintText;
        detailsTab.Text = UiText.DetailsTabText;
        searchLabel.Text = UiText.SearchText;
        detailIncludeCheck.Text = UiText.DetailIncludeText;
        dateRangeBottomLabelA.Text = UiText.RangeLabelAText;
        dateRangeBottomLabelB.Text = UiText.RangeLabelBText;
        dateRangeBottomButtonB.Text = UiText.DateRangeBottomButtonBText;
        dateRangeBottomButtonA.Text = UiText.RangeButtonText;
        dateRangeBottomLabelC.Text = UiText.DateRangeBottomLabelCText;
        reportPrintButton.Text = UiText.ReportPrintText;
        bodyCancelButton.Text = UiText.BodyCancelText;
        detailMenuItem.Text = UiText.DetailMenuText;
        detailToolMenuItem.Text = UiText.DetailToolText;
        fieldLabel.Text = UiText.FieldText;
        columnLabelsCheck.Text = UiText.ColumnLabelsText;
        ShowPowerCheck.Text = UiText.ShowPowerText;
        filterMenuItem.Text = UiText.FilterText;
        aboutMenuItem.Text = UiText.AboutText;
        summaryBodyLabel.Text = UiText.SummaryBodyText;
        bodyIncludeCheck.Text = UiText.BodyIncludeText;
        ShowCurrentCheck.Text = UiText.ShowCurrentText;
        bodyMenuItem.Text = UiText.BodyMenuText;
        bodyExportMenuItem.Text = UiText.BodyExportText;
        settingsTab.Text = UiText.SettingsTabText;
        detailOptionCheck.Text = UiText.DetailOptionText;
        autoRefreshCheck.Text = UiText.AutoRefreshText;
        ShadingDailyMeansRadio.Text = UiText.YearlyText;
        ShadingHourlyMeansRadio.Text = UiText.CustomText;
        ShadingMeasuredDataRadio.Text = UiText.AllText;
        PolarMeansByHoursRadio.Text = UiText.AxisRadioText;
        exportPanelLabel2.Text = UiText.ExportPanel2Text;
        dateRangeExtraLabelA.Text = UiText.RangeLabelAText;
        dateRangeExtraLabelB.Text = UiText.RangeLabelBText;
        dateRangeExtraButtonB.Text = UiText.DateRangeExtraButtonBText;
        dateRangeExtraButtonA.Text = UiText.RangeButtonText;
        dateRangeExtraLabelC.Text = UiText.DateRangeExtraLabelCText;
        reportPreviewButton.Text = UiText.ReportPreviewText;
        bodyOkButton.Text = UiText.BodyOkText;
        detailOptionMenuItem.Text = UiText.DetailOptionMenuText;
        detailExportMenuItem.Text = UiText.DetailExportMenuText;
        machineLabel.Text = UiText.MachineText;
        dateLabel.Text = UiText.DateText;
        statusLabel.Text = UiText.StatusText;
        ShowFrequencyCheck.Text = UiText.ShowFrequencyText;
        logMenuItem.Text = UiText.LogText;
        alarmMenuItem.Text = UiText.AlarmText;
        exportLabelA.Text = UiText.ExportLabelAText;
        exportLabelB.Text = UiText.ExportLabelBText;
        exportOptionLabel.Text = UiText.ExportOptionText;
        ShowVoltageCheck.Text = UiText.ShowVoltageText;
        exportToolsMenuItem.Text = UiText.ExportToolsText;
        exportOutputMenuItem.Text = UiText.ExportOutputText;
        filtersTab.Text = UiText.FiltersTabText;
        detailExportCheck.Text = UiText.DetailExportCheckText;
        bodyZoomCheck.Text = UiText.BodyZoomText;
        dateRangeTailLabelA.Text = UiText.DateRangeTailLabelAText;
        dateRangeTailLabelB.Text = UiText.DateRangeTailLabelBText;
        dateRangeTailLabelC.Text = UiText.DateRangeTailLabelCText;
        dateRangeTailButtonB.Text = UiText.DateRangeTailButtonBText;
        dateRangeTailButtonA.Text = UiText.RangeButtonText;
        reportEmailButton.Text = UiText.ReportEmailText;
        bodyHelpButton.Text = UiText.BodyHelpText;
        detailExportToolItem.Text = UiText.DetailExportToolText;
        detailExportSaveItem.Text = UiText.SaveItemText;
        mainOptionLabel.Text = UiText.MainOptionText;
        mainSideLabel.Text = UiText.MainSideText;
        mainBottomLabel.Text = UiText.MainBottomText;
        mainBottomCaption.Text = UiText.MainBottomCaptionText;
        mainBottomNote.Text = UiText.MainBottomNoteText;
        mainLowerLabel.Text = UiText.MainLowerText;
        mainLowerNote.Text = UiText.MainLowerNoteText;
        ShowReactiveCheck.Text = UiText.ShowReactiveText;
        ShowTemperatureCheck.Text = UiText.ShowTemperatureText;
        colorMenuItem.Text = UiText.ColorText;
        zoomMenuItem.Text = UiText.ZoomText;
        mainLowerTitle.Text = UiText.MainLowerTitleText;
        mainLowerOptionLabel.Text = UiText.MainLowerOptionText;
        mainLowerSideLabel.Text = UiText.MainLowerSideText;
        mainLowerSideCaption.Text = UiText.MainLowerSideCaptionText;
        mainLowerSideNote.Text = UiText.MainLowerSideNoteText;
        mainLowerFooterLabel.Text = UiText.MainLowerFooterText;
        mainLowerFooterNote.Text = UiText.MainLowerFooterNoteText;
        mainLowerMenuItem.Text = UiText.MainLowerMenuText;
        mainLowerToolItem.Text = UiText.MainLowerToolText;
        columnsTab.Text = UiText.ColumnsTabText;
        historyCheck.Text = UiText.HistoryText;
        dateRangeLastLabelA.Text = UiText.DateRangeLastLabelAText;
        dateRangeLastLabelB.Text = UiText.DateRangeLastLabelBText;
        dateRangeLastLabelC.Text = UiText.DateRangeLastLabelCText;
        dateRangeLastButtonB.Text = UiText.DateRangeLastButtonBText;
        validationFooterButtonF.Text = UiText.ValidationFooterFText;
        dateRangeLastButtonA.Text = UiText.RangeButtonText;
        reportCloseButton.Text = UiText.ReportCloseText;
        bodyPrintButton.Text = UiText.BodyPrintText;
        historyMenuItem.Text = UiText.HistoryMenuText;
        historyToolMenuItem.Text = UiText.SaveItemText;
        durationLabel.Text = UiText.DurationText;
        primaryLabel2.Text = UiText.PrimaryLabel2Text;
        endLabel.Text = UiText.EndText;
        countLabel.Text = UiText.CountText;
        averageLabel.Text = UiText.AverageText;
        maxLabel.Text = UiText.MaxText;
        minLabel.Text = UiText.MinText;
        primaryLabel8.Text = UiText.PrimaryLabel8Text;
        medianLabel.Text = UiText.MedianText;
        primaryLabel10.Text = UiText.PrimaryLabel10Text;
        baseFontLabel.Text = UiText.BaseFontText;
        rangeLabel.Text = UiText.RangeText;
        thresholdLabel.Text = UiText.ThresholdText;
        lowerLabel.Text = UiText.LowerText;
        upperLabel.Text = UiText.UpperText;
        stepLabel.Text = UiText.StepText;
        ShearPercentageRadio.Text = UiText.LinearText;
        ShearAverageRadio.Text = UiText.LogRadioText;
        ShowSummaryCheck.Text = UiText.ShowSummaryText;
        scrollMenuItem.Text = UiText.ScrollText;
        gridMenuItem.Text = UiText.GridMenuText;
        legendToolMenuItem.Text = UiText.LegendToolText;
        containerLabelA.Text = UiText.ContainerAText;
        containerLabelB.Text = UiText.ContainerBText;
        containerLabelC.Text = UiText.ContainerCText;
        containerLabelD.Text = UiText.ContainerDText;
        containerLabelE.Text = UiText.ContainerEText;
        containerLabelF.Text = UiText.ContainerFText;
        containerLabelG.Text = UiText.ContainerGText;
        containerLabelH.Text = UiText.ContainerHText;
        containerLabelI.Text = UiText.ContainerIText;
        containerLabelJ.Text = UiText.ContainerJText;
        containerLabelK.Text = UiText.ContainerKText;
        containerLabelL.Text = UiText.ContainerLText;
        containerLabelM.Text = UiText.ContainerMText;
        containerFooterLabelA.Text = UiText.ContainerFooterAText;
        containerFooterLabelB.Text = UiText.ContainerFooterBText;
        containerFooterLabelC.Text = UiText.ContainerFooterCText;
        ShearPercentageTower2Radio.Text = UiText.LinearText;
        ShearAverageTower2Radio.Text = UiText.ContainerRadioBText;
        ShowAverageCheck.Text = UiText.ShowAverageText;
        containerMenuItem.Text = UiText.ContainerMenuText;
        containerToolItem.Text = UiText.ContainerToolText;
        containerExportItem.Text = UiText.ContainerExportText;
        colorsTab.Text = UiText.ColorsTabText;
        historyOuterCheck.Text = UiText.HistoryOuterText;
        PowerDailyMeansRadio.Text = UiText.ExportRadioGText;
        PowerHourlyMeansRadio.Text = UiText.ExportRadioHText;
        PowerMeasuredDataRadio.Text = UiText.ExportRadioIText;
        exportPanelLabel3.Text = UiText.ExportPanel3Text;
        dateRangeEndLabelA.Text = UiText.DateRangeEndLabelAText;
        dateRangeEndLabelB.Text = UiText.DateRangeEndLabelBText;
        dateRangeEndLabelC.Text = UiText.DateRangeEndLabelCText;
        dateRangeEndButtonB.Text = UiText.DateRangeEndButtonBText;
        validationFooterButtonD.Text = UiText.ValidationFooterDText;
        dateRangeEndButtonA.Text = UiText.RangeButtonText;
        reportHelpButton.Text = UiText.ReportHelpText;
        bodyPreviewButton.Text = UiText.BodyPreviewButtonText;
        historyOuterMenuItem.Text = UiText.HistoryOuterMenuText;
        historyOuterToolItem.Text = UiText.HistoryOuterToolText;
        containerBodyLabelA.Text = UiText.ContainerBodyAText;
        containerBodyLabelB.Text = UiText.ContainerBodyBText;
        containerBodyCheckA.Text = UiText.ContainerBodyCheckAText;
        containerBodyCheckB.Text = UiText.ContainerBodyCheckBText;
        containerBodyCheckC.Text = UiText.ContainerBodyCheckCText;
        containerBodyLabelC.Text = UiText.ContainerBodyCText;
        exportSideLabel.Text = UiText.ExportSideText;
        ShowMinimumCheck.Text = UiText.ShowMinimumText;
        exportSideMenuItem.Text = UiText.ExportSideMenuText;
        exportSideToolItem.Text = UiText.ExportSideToolText;
        axisLabel.Text = UiText.AxisText;
        axisTitleLabel.Text = UiText.AxisTitleText;
        firstNoSensorCheck.Text = UiText.FirstNoSensorText;
        firstTypeSensorCheck.Text = UiText.FirstTypeSensorText;
        firstUnitsSensorCheck.Text = UiText.FirstUnitsSensorText;
        metricUnitLabel.Text = UiText.MetricUnitText;
        ShowMaximumCheck.Text = UiText.ShowMaximumText;
        legendMenuItem.Text = UiText.LegendText;
        markerMenuItem.Text = UiText.MarkerText;
        // The form's own title bar text also comes from UiText, set here among the control
        // captions.
        this.Text = UiText.FormTitle;
        validationMenuItemB.Text = UiText.ValidationMenuBText;
        reportContextItemB.Text = UiText.ReportContextBText;
        reportContextItemC.Text = UiText.ReportContextCText;
        // The licence menu entry is visible only while Licencia.Desarrollador is true. It is
        // assigned on every run, so it follows the flag's value at that moment.
        licenseMenuItem.Visible = EOLManagerLibrary.GlobalsGeneral.Licencia.Desarrollador;
        colorButton.Text = UiText.ColorButtonText;
        // These ten setup calls run in this fixed order on every pass, whatever the logger state.
        // All of them return before LoadSelectedLoggerFiles is reached, so a load at startup
        // begins only after the last one.
        InitializeChart();
        ConfigureCharts();
        InitializeChartLayout2();
        InitializeChartLayout();
        InitializeSecondaryChart();
        InitializeSecondaryChart2();
        ConfigureChartAreas();
        InitializeChart2();
        ConfigureChartLayout();
        ConfigureChartAreas2();
        // Files are loaded here only when hasFirstLogger or hasSelection is true. With both false,
        // the charts keep just the setup from the calls above.
        if (hasFirstLogger || hasSelection) {
            LoadSelectedLoggerFiles();
        }
        // These nine counters are zeroed after the optional load, so no value that
        // LoadSelectedLoggerFiles leaves in them survives this method.
        maxRows = 0;
        pageSize = 0;
        pressureChartCount = 0;
        columnCount = 0;
        rowCount = 0;
        bufferSize = 0;
        energyChartCount = 0;
        errorCount = 0;
        densityChartCount = 0;
        // The cursor goes back to Default at the end, whatever an earlier step set it to.
        this.Cursor = System.Windows.Forms.Cursors.Default;
        // The three help entries are hidden only when SoloVisibleParaDeveloper is on and
        // Licencia.Desarrollador is off. In every other case their visibility is left as it was,
        // so this method never turns them back on.
        if (EOLManagerLibrary.GlobalsGeneral.Configuration.VirtualSeriesSettings.SoloVisibleParaDeveloper && !EOLManagerLibrary.GlobalsGeneral.Licencia.Desarrollador) {
            aboutMenuEntry.Visible = false;
            viewHelpMenuItem.Visible = false;
            helpSeparator.Visible = false;
        }
    }
    /// <summary>
    /// Gets at most one path from the user and loads it. When no path comes back nothing is loaded,
    /// but the cursor is still reset to Default.
    /// </summary>
    private void OpenFileClick(object sender, System.EventArgs e) {
        // This one looked-up string serves as the filter in both branches below and is also the
        // filter SaveChartFileClick uses.
        string filter = StringLookup.GetString(1528217896);
        string fileName = string.Empty;
        // A configuration flag picks the dialog: EOLFileDialog.GetFiles when it is set, the form's
        // own FileOpenDialog otherwise. Both paths end with fileName either empty or holding one
        // path.
        if (EOLManagerLibrary.GlobalsGeneral.Configuration.OtherSettings.USAR_APLICACION_EXTERNA_PARA_ABRIR_ARCHIVOS) {
            System.Collections.Generic.List<string> files = EOLManagerLibrary.EOLFileDialog.GetFiles(false, true, filter, string.Empty, string.Empty);
            // A null or empty list leaves fileName empty; otherwise a single path is kept in
            // fileName, whatever the list's count.
            if (files != null && files.Count > 0) {
                fileName = ListHelpers.FirstItemOrDefault<string>(files);
            }
        } else {
            // FileOpenDialog is a form member reused on every click, so its filter and name are
            // set again each time.
            FileOpenDialog.Filter = filter;
            // Clearing FileName stops the last chosen path from showing up again, and Multiselect
            // off keeps the result to one file.
            FileOpenDialog.FileName = string.Empty;
            FileOpenDialog.Multiselect = false;
            // Only an OK result takes the chosen name; Cancel or any other result leaves fileName
            // empty.
            if (FileOpenDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                fileName = FileOpenDialog.FileName;
            }
        }
        // An empty fileName, from a cancelled dialog or an empty list, skips the load entirely.
        if (!string.IsNullOrEmpty(fileName)) {
            LoadChartFile(fileName);
        }
        this.Cursor = System.Windows.Forms.Cursors.Default;
    }
    /// <summary>
    /// Loads a saved session from path in three steps: read the state, load its file lists, then
    /// restore the rest of the saved settings. RestoreSavedState runs last, after the files are in
    /// place.
    /// </summary>
    private void LoadChartFile(string path) {
        EOLCharting.GuardarVariables state = new EOLCharting.GuardarVariables();
        // The object returned by LoadSessionFromFile is the one every later step of this method
        // reads.
        state = WindTurbineStorage.LoadSessionFromFile(path);
        // A FicherosEnGraficas_Tower2 list with one or more entries makes LoadTwoFileSets load
        // both lists together. With zero entries, only FicherosEnGraficas is loaded, through
        // LoadFilesWithoutLogger.
        if (state.FicherosEnGraficas_Tower2.Count > 0) {
            LoadTwoFileSets(state.FicherosEnGraficas, state.FicherosEnGraficas_Tower2);
        } else {
            LoadFilesWithoutLogger(state.FicherosEnGraficas);
        }
        // Reached from both branches, so the saved settings are reapplied whichever way the files
        // were loaded.
        RestoreSavedState(state);
    }
    /// <summary>
    /// Saves the current chart session: the user picks a name, SaveChartState fills a fresh
    /// GuardarVariables from the form, and WindTurbineStorage writes it under that name. A
    /// cancelled dialog writes nothing.
    /// </summary>
    private void SaveChartFileClick(object sender, System.EventArgs e) {
        // DefaultExt and Filter both take the same looked-up string that OpenFileClick uses as its
        // filter.
        saveFileDialog.DefaultExt = StringLookup.GetString(1528217896);
        saveFileDialog.Filter = StringLookup.GetString(1528217896);
        if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
            EOLCharting.GuardarVariables state = new EOLCharting.GuardarVariables();
            // The state is filled before the file name is adjusted; neither step reads what the
            // other produces.
            SaveChartState(state);
            // Compares the last four characters of the chosen name with a second looked-up string
            // and appends that string when they differ. A name that already ends in it is kept as
            // is. The comparison is ordinal and case-sensitive. For a 20-character name,
            // Substring(16, 4) takes characters 16 to 19.
            if (saveFileDialog.FileName.Substring(saveFileDialog.FileName.Length - 4, 4) != StringLookup.GetString(1528217765)) {
                saveFileDialog.FileName = saveFileDialog.FileName + StringLookup.GetString(1528217765);
            }
            // The adjusted name is written back to saveFileDialog.FileName before this call, so
            // the file is written under the name with the appended string.
            WindTurbineStorage.SaveSessionToFile(state, saveFileDialog.FileName);
        }
    }
}
