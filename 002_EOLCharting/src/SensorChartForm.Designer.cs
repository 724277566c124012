// Designer part of SensorChartForm, written for the project: it creates every declared control,
// places the ones the code uses in the form's tabs and menus, and wires the handlers to their events.
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

public sealed partial class SensorChartForm : Form, IPageGrid
{
    /// <summary>
    /// Every analysis tab is named through the same hidden string ApplyTabSelection compares it with,
    /// and holds a three-column layout: the tower 1 panel (with its collapsible tool bar below it),
    /// the chart, and the tower 2 panel. Each panel is a ToolStripContainer whose top strip
    /// collapses it and whose side strip expands it again. The summary tab holds only its chart.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.mainChart = new Chart();
        this.FileOpenDialog = new OpenFileDialog();
        this.mainMenu = new MenuStrip();
        this.fileMenuItem = new ToolStripMenuItem();
        this.editMenuItem = new ToolStripMenuItem();
        this.helpMenuItem = new ToolStripMenuItem();
        this.fileMenuSeparator = new ToolStripSeparator();
        this.chartLayout = new TableLayoutPanel();
        this.ChartTabs = new TabControl();
        this.loggerTab = new TabPage();
        this.chartTab = new TabPage();
        this.tableTab = new TabPage();
        this.chartTabLayout = new TableLayoutPanel();
        this.PolarChart = new Chart();
        this.summaryTab = new TabPage();
        this.detailsTab = new TabPage();
        this.settingsTab = new TabPage();
        this.detailsLayout = new TableLayoutPanel();
        this.BarChart = new Chart();
        this.histogramLayout = new TableLayoutPanel();
        this.ShadingChart = new Chart();
        this.trendLayout = new TableLayoutPanel();
        this.trendChart = new Chart();
        this.filterLayout2 = new TableLayoutPanel();
        this.optionsLayout = new TableLayoutPanel();
        this.binWidthTextBox = new TextBox();
        this.searchLabel = new Label();
        this.columnSensorBox = new ComboBox();
        this.fieldLabel = new Label();
        this.sortLayout = new TableLayoutPanel();
        this.sortByLabel = new Label();
        this.sortOrderLabel = new Label();
        this.sortByCombo = new ComboBox();
        this.sortOrderCombo = new ComboBox();
        this.mainLayout2 = new TableLayoutPanel();
        this.footerLayout = new TableLayoutPanel();
        this.levelCombo = new ComboBox();
        this.primaryPolarAngleBox = new ComboBox();
        this.categoryCombo = new ComboBox();
        this.machineCombo = new ComboBox();
        this.machineLabel = new Label();
        this.statusLayout = new TableLayoutPanel();
        this.statusLabel = new Label();
        this.primaryPolarOffsetBox = new TextBox();
        this.dateLabel = new Label();
        this.MainLayout = new TableLayoutPanel();
        this.RoseChart = new Chart();
        this.timeLayout = new TableLayoutPanel();
        this.toolStripContainer = new ToolStripContainer();
        this.toolsMenu = new MenuStrip();
        this.toolsMenuItem = new ToolStripMenuItem();
        this.ScatterChart = new Chart();
        this.contextMenuBar = new MenuStrip();
        this.contextMenuItem = new ToolStripMenuItem();
        this.SidebarContainer = new ToolStripContainer();
        this.exportMenu = new MenuStrip();
        this.exportMenuItem = new ToolStripMenuItem();
        this.printMenu = new MenuStrip();
        this.printMenuItem = new ToolStripMenuItem();
        this.printLayout = new TableLayoutPanel();
        this.previewLayout = new TableLayoutPanel();
        this.previewChart = new Chart();
        this.previewContainer = new ToolStripContainer();
        this.previewMenu = new MenuStrip();
        this.previewMenuItem = new ToolStripMenuItem();
        this.viewMenu = new MenuStrip();
        this.viewMenuItem = new ToolStripMenuItem();
        this.primaryToolContainer = new ToolStripContainer();
        this.windowMenu = new MenuStrip();
        this.helpMenu = new MenuStrip();
        this.aboutMenuItem = new ToolStripMenuItem();
        this.aboutContainer = new ToolStripContainer();
        this.logMenu = new MenuStrip();
        this.logMenuItem = new ToolStripMenuItem();
        this.alarmMenu = new MenuStrip();
        this.alarmMenuItem = new ToolStripMenuItem();
        this.autoRefreshCheck = new CheckBox();
        this.refreshLayout = new TableLayoutPanel();
        this.refreshLabel = new Label();
        this.intervalLabel = new Label();
        this.PrimarySensorBox = new ComboBox();
        this.saveFileDialog = new SaveFileDialog();
        this.printDialog = new PrintDialog();
        this.saveMenuItem = new ToolStripMenuItem();
        this.openMenuItem = new ToolStripMenuItem();
        this.saveSeparator = new ToolStripSeparator();
        this.printPreviewMenuItem = new ToolStripMenuItem();
        this.exitMenuItem = new ToolStripMenuItem();
        this.columnLabelsCheck = new CheckBox();
        this.filtersTab = new TabPage();
        this.filterMenu = new MenuStrip();
        this.filterMenuItem = new ToolStripMenuItem();
        this.columnLayout = new TableLayoutPanel();
        this.filtersContainer = new ToolStripContainer();
        this.columnsTab = new TabPage();
        this.colorsTab = new TabPage();
        this.colorMenu = new MenuStrip();
        this.colorMenuItem = new ToolStripMenuItem();
        this.colorsLayout = new TableLayoutPanel();
        this.TurbulenceChart = new Chart();
        this.colorsContainer = new ToolStripContainer();
        this.ShearChart = new Chart();
        this.legendLayout = new TableLayoutPanel();
        this.legendContainer = new ToolStripContainer();
        this.legendMenu = new MenuStrip();
        this.legendMenuItem = new ToolStripMenuItem();
        this.axisLayout2 = new TableLayoutPanel();
        this.PowerChart = new Chart();
        this.axisLabel = new Label();
        this.axisTitleLabel = new Label();
        this.TurbineSelector = new ComboBox();
        this.axisTypeCombo = new ComboBox();
        this.zoomLayout = new TableLayoutPanel();
        this.zoomMenu = new MenuStrip();
        this.zoomMenuItem = new ToolStripMenuItem();
        this.scrollMenu = new MenuStrip();
        this.scrollMenuItem = new ToolStripMenuItem();
        this.markerMenu = new MenuStrip();
        this.markerMenuItem = new ToolStripMenuItem();
        this.gridMenu = new MenuStrip();
        this.gridMenuItem = new ToolStripMenuItem();
        this.legendToolMenu = new MenuStrip();
        this.legendToolMenuItem = new ToolStripMenuItem();
        this.rowContextMenu = new ContextMenuStrip(this.components);
        this.copyRowMenuItem = new ToolStripMenuItem();
        this.rowMenuSeparator = new ToolStripSeparator();
        this.deleteRowMenuItem = new ToolStripMenuItem();
        this.editRowMenuItem = new ToolStripMenuItem();
        this.viewRowMenuItem = new ToolStripMenuItem();
        this.licenseMenuItem = new ToolStripMenuItem();
        this.selectRowMenuItem = new ToolStripMenuItem();
        this.selectionLayout = new TableLayoutPanel();
        this.footerInfoLayout = new TableLayoutPanel();
        this.durationLabel = new Label();
        this.primaryLabel2 = new Label();
        this.endLabel = new Label();
        this.countLabel = new Label();
        this.averageLabel = new Label();
        this.maxLabel = new Label();
        this.minLabel = new Label();
        this.primaryLabel8 = new Label();
        this.medianLabel = new Label();
        this.anemometer1HeightTextBox = new TextBox();
        this.primaryLabel10 = new Label();
        this.anemometer2HeightTextBox = new TextBox();
        this.anemometer3HeightTextBox = new TextBox();
        this.anemometer4HeightTextBox = new TextBox();
        this.anemometer5HeightTextBox = new TextBox();
        this.anemometer6HeightTextBox = new TextBox();
        this.anemometer7HeightTextBox = new TextBox();
        this.anemometer8HeightTextBox = new TextBox();
        this.anemometer9HeightTextBox = new TextBox();
        this.anemometer10HeightTextBox = new TextBox();
        this.baseFontLabel = new Label();
        this.rangeLabel = new Label();
        this.anemometer1Check = new CheckBox();
        this.anemometer2Check = new CheckBox();
        this.anemometer3Check = new CheckBox();
        this.anemometer4Check = new CheckBox();
        this.anemometer5Check = new CheckBox();
        this.anemometer6Check = new CheckBox();
        this.anemometer7Check = new CheckBox();
        this.anemometer8Check = new CheckBox();
        this.anemometer9Check = new CheckBox();
        this.anemometer10Check = new CheckBox();
        this.thresholdLabel = new Label();
        this.primaryChartSelector = new ComboBox();
        this.primaryRangeBar = new TrackBar();
        this.thresholdLayout = new TableLayoutPanel();
        this.lowerTextBox = new TextBox();
        this.primaryEndText = new TextBox();
        this.primaryIntervalText = new TextBox();
        this.lowerLabel = new Label();
        this.upperLabel = new Label();
        this.stepLabel = new Label();
        this.optionPanel = new Panel();
        this.ShearPercentageRadio = new RadioButton();
        this.ShearAverageRadio = new RadioButton();
        this.optionMenuItem = new ToolStripMenuItem();
        this.firstTypeSensorBox = new ComboBox();
        this.aggregateCombo = new ComboBox();
        this.firstNoSensorCheck = new CheckBox();
        this.firstTypeSensorCheck = new CheckBox();
        this.firstUnitsSensorCheck = new CheckBox();
        this.metricLayout = new TableLayoutPanel();
        this.metricLabel = new Label();
        this.metricMinTextBox = new TextBox();
        this.firstDensityBox = new TextBox();
        this.metricUnitLabel = new Label();
        this.bottomLayout = new TableLayoutPanel();
        this.bottomMenuItem = new ToolStripMenuItem();
        this.bottomContainer = new ToolStripContainer();
        this.gridLayout = new TableLayoutPanel();
        this.gridContainerLayout = new TableLayoutPanel();
        this.SecondaryZoomCheck = new CheckBox();
        this.SecondaryZoomResetButton = new Button();
        this.secondaryGrid = new DataGridView();
        this.buttonLayout = new TableLayoutPanel();
        this.startButton = new Button();
        this.stopButton = new Button();
        this.pauseButton = new Button();
        this.resumeButton = new Button();
        this.clearButton = new Button();
        this.closeButton = new Button();
        this.gridLabel = new Label();
        this.gridCaptionLabel = new Label();
        this.gridMenuStrip = new MenuStrip();
        this.gridToolMenu = new MenuStrip();
        this.gridToolItem = new ToolStripMenuItem();
        this.gridAddItem = new ToolStripMenuItem();
        this.gridRemoveItem = new ToolStripMenuItem();
        this.bottomLayout2 = new TableLayoutPanel();
        this.logsFooterLayout = new TableLayoutPanel();
        this.logsButtonLayout = new TableLayoutPanel();
        this.YZoomCheck = new CheckBox();
        this.legendToggle = new CheckBox();
        this.logsStartButton = new Button();
        this.logsStopButton = new Button();
        this.logsPanel = new Panel();
        this.DailyMeansRadio = new RadioButton();
        this.HourlyMeansRadio = new RadioButton();
        this.MeasuredDataRadio = new RadioButton();
        this.logsLabel = new Label();
        this.PrimaryAvailabilityCheck = new CheckBox();
        this.SecondaryAvailabilityCheck = new CheckBox();
        this.PrimaryRowsGrid = new DataGridView();
        this.bottomToolStripContainer = new ToolStripContainer();
        this.logsMenu = new MenuStrip();
        this.logsMenuItem = new ToolStripMenuItem();
        this.logsToolMenu = new MenuStrip();
        this.logsToolMenuItem = new ToolStripMenuItem();
        this.reportLayout = new TableLayoutPanel();
        this.reportPanel = new Panel();
        this.ListLayout = new TableLayoutPanel();
        this.ListContainer = new ToolStripContainer();
        this.reportGridLayout = new TableLayoutPanel();
        this.reportChartLayout = new TableLayoutPanel();
        this.reportOptionsLayout = new TableLayoutPanel();
        this.reportIncludeCheck = new CheckBox();
        this.reportOptionsPanel = new Panel();
        this.reportMenu = new MenuStrip();
        this.reportMenuItem = new ToolStripMenuItem();
        this.reportToolMenu = new MenuStrip();
        this.reportToolMenuItem = new ToolStripMenuItem();
        this.mainLayout = new TableLayoutPanel();
        this.reportFilterContainer = new ToolStripContainer();
        this.reportFilterMenu = new MenuStrip();
        this.reportFilterMenuItem = new ToolStripMenuItem();
        this.reportExportMenu = new MenuStrip();
        this.reportExportMenuItem = new ToolStripMenuItem();
        this.exportLayout = new TableLayoutPanel();
        this.exportContainer = new ToolStripContainer();
        this.exportGridLayout = new TableLayoutPanel();
        this.exportChartLayout = new TableLayoutPanel();
        this.exportOptionsLayout = new TableLayoutPanel();
        this.exportIncludeCheck = new CheckBox();
        this.exportOptionsPanel = new Panel();
        this.exportFormatMenu = new MenuStrip();
        this.exportFormatMenuItem = new ToolStripMenuItem();
        this.exportSaveMenu = new MenuStrip();
        this.exportSaveMenuItem = new ToolStripMenuItem();
        this.secondToolbarLayout = new TableLayoutPanel();
        this.chartOptionsLayout = new TableLayoutPanel();
        this.polarLayoutPanel = new TableLayoutPanel();
        this.headerLayout = new TableLayoutPanel();
        this.bodyLayout = new TableLayoutPanel();
        this.bodyContainer = new ToolStripContainer();
        this.detailLayoutA = new TableLayoutPanel();
        this.detailLayoutB = new TableLayoutPanel();
        this.detailLayoutC = new TableLayoutPanel();
        this.detailIncludeCheck = new CheckBox();
        this.detailPanel = new Panel();
        this.detailMenu = new MenuStrip();
        this.detailMenuItem = new ToolStripMenuItem();
        this.detailToolMenu = new MenuStrip();
        this.detailToolMenuItem = new ToolStripMenuItem();
        this.detailContainer = new ToolStripContainer();
        this.detailGridLayout = new TableLayoutPanel();
        this.detailChartLayout = new TableLayoutPanel();
        this.detailOptionsLayout = new TableLayoutPanel();
        this.detailOptionCheck = new CheckBox();
        this.detailOptionPanel = new Panel();
        this.detailOptionMenu = new MenuStrip();
        this.detailOptionMenuItem = new ToolStripMenuItem();
        this.detailExportMenu = new MenuStrip();
        this.detailExportMenuItem = new ToolStripMenuItem();
        this.detailExportContainer = new ToolStripContainer();
        this.detailExportGrid = new TableLayoutPanel();
        this.detailExportChart = new TableLayoutPanel();
        this.detailExportOptions = new TableLayoutPanel();
        this.detailExportCheck = new CheckBox();
        this.detailExportPanel = new Panel();
        this.detailExportToolMenu = new MenuStrip();
        this.detailExportToolItem = new ToolStripMenuItem();
        this.detailExportSaveMenu = new MenuStrip();
        this.detailExportSaveItem = new ToolStripMenuItem();
        this.firstToolbarContainer = new ToolStripContainer();
        this.historyGridLayout = new TableLayoutPanel();
        this.historyChartLayout = new TableLayoutPanel();
        this.historyOptionsLayout = new TableLayoutPanel();
        this.historyCheck = new CheckBox();
        this.historyPanel = new Panel();
        this.historyMenu = new MenuStrip();
        this.historyMenuItem = new ToolStripMenuItem();
        this.historyToolMenu = new MenuStrip();
        this.historyToolMenuItem = new ToolStripMenuItem();
        this.historyOuterContainer = new ToolStripContainer();
        this.historyOuterGrid = new TableLayoutPanel();
        this.historyOuterChart = new TableLayoutPanel();
        this.historyOuterOptions = new TableLayoutPanel();
        this.historyOuterCheck = new CheckBox();
        this.historyOuterPanel = new Panel();
        this.historyOuterMenu = new MenuStrip();
        this.historyOuterMenuItem = new ToolStripMenuItem();
        this.historyOuterToolMenu = new MenuStrip();
        this.historyOuterToolItem = new ToolStripMenuItem();
        this.searchPanel = new Panel();
        this.searchLayout = new TableLayoutPanel();
        this.searchOptionsLayout = new TableLayoutPanel();
        this.PrimaryAngleInput = new TextBox();
        this.searchQueryLabel = new Label();
        this.PrimaryAngleTrack = new TrackBar();
        this.searchOptionsPanel = new Panel();
        this.searchGridLayout = new TableLayoutPanel();
        this.searchChartLayout = new TableLayoutPanel();
        this.SecondaryAngleDisplay = new TextBox();
        this.searchLimitLabel = new Label();
        this.SecondaryLinkedAngleTrack = new TrackBar();
        this.searchContainer = new ToolStripContainer();
        this.searchTableLayout = new TableLayoutPanel();
        this.searchResultsGrid = new DataGridView();
        this.selectColumn = new DataGridViewCheckBoxColumn();
        this.messageColumn = new DataGridViewTextBoxColumn();
        this.resultsLabel = new Label();
        this.resultsCountLabel = new Label();
        this.resultsCombo = new ComboBox();
        this.resultsAllRadio = new RadioButton();
        this.resultsSelectedRadio = new RadioButton();
        this.resultsIncludeCheck = new CheckBox();
        this.resultsPanel = new Panel();
        this.resultsGridLayout = new TableLayoutPanel();
        this.resultsChartLayout = new TableLayoutPanel();
        this.resultsFilterLabel = new Label();
        this.resultsFilterCombo = new ComboBox();
        this.resultsOptionsLayout = new TableLayoutPanel();
        this.resultsTextBox = new TextBox();
        this.resultsTextLabel = new Label();
        this.resultsTrack = new TrackBar();
        this.resultsOptionsPanel = new Panel();
        this.resultsOuterLayout = new TableLayoutPanel();
        this.resultsOuterTrack = new TrackBar();
        this.resultsOuterOptions = new TableLayoutPanel();
        this.resultsOuterTextBox = new TextBox();
        this.resultsOuterLabel = new Label();
        this.resultsContainer = new ToolStripContainer();
        this.resultsTableLayout = new TableLayoutPanel();
        this.resultsTableGrid = new DataGridView();
        this.resultsSelectColumn = new DataGridViewCheckBoxColumn();
        this.resultsMessageColumn = new DataGridViewTextBoxColumn();
        this.resultsStatusLabel = new Label();
        this.resultsTotalLabel = new Label();
        this.resultsSourceCombo = new ComboBox();
        this.resultsYesRadio = new RadioButton();
        this.resultsNoRadio = new RadioButton();
        this.resultsActiveCheck = new CheckBox();
        this.resultsSidePanel = new Panel();
        this.resultsSideLayout = new TableLayoutPanel();
        this.resultsSideChart = new TableLayoutPanel();
        this.resultsSideLabel = new Label();
        this.resultsSideCombo = new ComboBox();
        this.resultsSideOptions = new TableLayoutPanel();
        this.resultsSideText = new TextBox();
        this.resultsSideCaption = new Label();
        this.resultsSideTrack = new TrackBar();
        this.resultsSideSubPanel = new Panel();
        this.resultsSideGrid = new TableLayoutPanel();
        this.resultsSideTrack2 = new TrackBar();
        this.resultsSideOptions2 = new TableLayoutPanel();
        this.resultsSideText2 = new TextBox();
        this.resultsSideLabel2 = new Label();
        this.SecondaryContainer = new ToolStripContainer();
        this.resultsSideTable = new TableLayoutPanel();
        this.SecondaryRowsGrid = new DataGridView();
        this.summaryTitleLabel = new Label();
        this.summarySubtitleLabel = new Label();
        this.SecondarySensorBox = new ComboBox();
        this.summaryPanel = new Panel();
        this.summaryLayoutA = new TableLayoutPanel();
        this.summaryLayoutB = new TableLayoutPanel();
        this.SecondaryAngleInput = new TextBox();
        this.summaryValueLabel = new Label();
        this.SecondaryAngleTrack = new TrackBar();
        this.summaryMenu = new MenuStrip();
        this.summaryMenuItem = new ToolStripMenuItem();
        this.summaryToolMenu = new MenuStrip();
        this.summaryToolMenuItem = new ToolStripMenuItem();
        this.filterLayout = new TableLayoutPanel();
        this.summaryHeaderLabel = new Label();
        this.summaryFooterLabel = new Label();
        this.windReferenceCombo = new ComboBox();
        this.summaryFilterLayout = new TableLayoutPanel();
        this.rangeStartBox = new TextBox();
        this.summaryFilterLabel = new Label();
        this.summaryStatsLayout = new TableLayoutPanel();
        this.rangeEndBox = new TextBox();
        this.summaryStatsLabel = new Label();
        this.rangeStartTrack = new TrackBar();
        this.rangeEndTrack = new TrackBar();
        this.axisLayout = new TableLayoutPanel();
        this.summaryRangePanel = new Panel();
        this.windReferenceTower2Radio = new RadioButton();
        this.windReferenceTower1Radio = new RadioButton();
        this.summaryContainer = new ToolStripContainer();
        this.summaryExportMenu = new MenuStrip();
        this.summaryExportMenuItem = new ToolStripMenuItem();
        this.summaryPrintMenu = new MenuStrip();
        this.summaryPrintMenuItem = new ToolStripMenuItem();
        this.histogramToolContainer = new ToolStripContainer();
        this.summaryBodyLayout = new TableLayoutPanel();
        this.histogramSensorBox = new ComboBox();
        this.summaryBodyLabel = new Label();
        this.bodyMenu = new MenuStrip();
        this.bodyMenuItem = new ToolStripMenuItem();
        this.bodyToolMenu = new MenuStrip();
        this.bodyExportMenu = new MenuStrip();
        this.bodyExportMenuItem = new ToolStripMenuItem();
        this.bodyIncludeCheck = new CheckBox();
        this.bodyPanel = new Panel();
        this.bodyGridLayout = new TableLayoutPanel();
        this.xAxisCombo = new ComboBox();
        this.bodyTitleLabel = new Label();
        this.bodySidePanel = new Panel();
        this.xAxisTower2Radio = new RadioButton();
        this.xAxisTower1Radio = new RadioButton();
        this.bodyOptionsLayout = new TableLayoutPanel();
        this.bodyOptionLabel = new Label();
        this.bodyOptionTextBox = new TextBox();
        this.thresholdCombo = new ComboBox();
        this.bodyOptionPanel = new Panel();
        this.thresholdTower2Radio = new RadioButton();
        this.thresholdTower1Radio = new RadioButton();
        this.bodyFooterLabel = new Label();
        this.bodyFooterLayout = new TableLayoutPanel();
        this.bodyLeftPanel = new Panel();
        this.bodyRightPanel = new Panel();
        this.bodyBottomLayout = new TableLayoutPanel();
        this.bodyBottomPanel = new Panel();
        this.yAxisTower2Radio = new RadioButton();
        this.yAxisTower1Radio = new RadioButton();
        this.yAxisCombo = new ComboBox();
        this.bodySortLabel = new Label();
        this.bodySortPanel = new Panel();
        this.bodySortCheck = new CheckBox();
        this.bodyApplyButton = new Button();
        this.bodyResetButton = new Button();
        this.bodyCancelButton = new Button();
        this.bodyOkButton = new Button();
        this.bodyHelpButton = new Button();
        this.bodyPrintButton = new Button();
        this.bodyPreviewButton = new Button();
        this.bodyPrintMenuItem = new ToolStripMenuItem();
        this.bodyPreviewMenuItem = new ToolStripMenuItem();
        this.bodyCloseButton = new Button();
        this.bodyScrollPanel = new Panel();
        this.bodyScrollLayout = new TableLayoutPanel();
        this.bodyScrollCheck = new CheckBox();
        this.bodyZoomPanel = new Panel();
        this.bodyZoomLayout = new TableLayoutPanel();
        this.bodyZoomInButton = new Button();
        this.bodyZoomOutButton = new Button();
        this.bodyZoomCheck = new CheckBox();
        this.bodyZoomContainer = new ToolStripContainer();
        this.bodyZoomTable = new TableLayoutPanel();
        this.mainTable = new TableLayoutPanel();
        this.primaryCombo = new ComboBox();
        this.secondaryCombo = new ComboBox();
        this.tertiaryCombo = new ComboBox();
        this.quaternaryCombo = new ComboBox();
        this.mainCaptionLabel = new Label();
        this.mainTitleLabel = new Label();
        this.mainFooterLayout = new TableLayoutPanel();
        this.mainFooterLabel = new Label();
        this.mainFooterTextBox = new TextBox();
        this.mainEnabledCheck = new CheckBox();
        this.mainOptionsLayout = new TableLayoutPanel();
        this.mainOptionLabel = new Label();
        this.mainTrack = new TrackBar();
        this.mainSecondaryTrack = new TrackBar();
        this.mainOptionCombo = new ComboBox();
        this.mainSideLayout = new TableLayoutPanel();
        this.mainSideLabel = new Label();
        this.mainSideTextBox = new TextBox();
        this.mainBottomLayout = new TableLayoutPanel();
        this.mainBottomLabel = new Label();
        this.mainBottomTextBox = new TextBox();
        this.mainBottomCombo = new ComboBox();
        this.mainBottomCaption = new Label();
        this.mainBottomNote = new Label();
        this.mainLowerLayout = new TableLayoutPanel();
        this.mainLowerLabel = new Label();
        this.mainLowerTextBox = new TextBox();
        this.mainLowerNote = new Label();
        this.chartToolStripContainer = new ToolStripContainer();
        this.mainLowerTable = new TableLayoutPanel();
        this.mainLowerTitle = new Label();
        this.altRangeStartTrackBar = new TrackBar();
        this.altRangeEndTrackBar = new TrackBar();
        this.altPrimarySensorBox = new ComboBox();
        this.mainLowerOptionsLayout = new TableLayoutPanel();
        this.mainLowerOptionLabel = new Label();
        this.altRangeEndTextBox = new TextBox();
        this.mainLowerSideLayout = new TableLayoutPanel();
        this.mainLowerSideLabel = new Label();
        this.altRangeStartTextBox = new TextBox();
        this.altSecondarySensorBox = new ComboBox();
        this.mainLowerSideCaption = new Label();
        this.mainLowerSideNote = new Label();
        this.mainLowerFooter = new TableLayoutPanel();
        this.mainLowerFooterLabel = new Label();
        this.altStepTextBox = new TextBox();
        this.mainLowerFooterNote = new Label();
        this.mainLowerMenu = new MenuStrip();
        this.mainLowerMenuItem = new ToolStripMenuItem();
        this.mainLowerToolMenu = new MenuStrip();
        this.mainLowerToolItem = new ToolStripMenuItem();
        this.mainContainer = new ToolStripContainer();
        this.mainContainerLayout = new TableLayoutPanel();
        this.mainContainerTable = new TableLayoutPanel();
        this.containerLabelA = new Label();
        this.containerLabelB = new Label();
        this.containerLabelC = new Label();
        this.containerLabelD = new Label();
        this.containerLabelE = new Label();
        this.containerLabelF = new Label();
        this.containerLabelG = new Label();
        this.containerLabelH = new Label();
        this.containerLabelI = new Label();
        this.anemometer1Tower2HeightTextBox = new TextBox();
        this.containerLabelJ = new Label();
        this.anemometer2Tower2HeightTextBox = new TextBox();
        this.anemometer3Tower2HeightTextBox = new TextBox();
        this.anemometer4Tower2HeightTextBox = new TextBox();
        this.anemometer5Tower2HeightTextBox = new TextBox();
        this.anemometer6Tower2HeightTextBox = new TextBox();
        this.anemometer7Tower2HeightTextBox = new TextBox();
        this.anemometer8Tower2HeightTextBox = new TextBox();
        this.anemometer9Tower2HeightTextBox = new TextBox();
        this.anemometer10Tower2HeightTextBox = new TextBox();
        this.containerLabelK = new Label();
        this.containerLabelL = new Label();
        this.anemometer1Tower2Check = new CheckBox();
        this.anemometer2Tower2Check = new CheckBox();
        this.anemometer3Tower2Check = new CheckBox();
        this.anemometer4Tower2Check = new CheckBox();
        this.anemometer5Tower2Check = new CheckBox();
        this.anemometer6Tower2Check = new CheckBox();
        this.anemometer7Tower2Check = new CheckBox();
        this.anemometer8Tower2Check = new CheckBox();
        this.anemometer9Tower2Check = new CheckBox();
        this.anemometer10Tower2Check = new CheckBox();
        this.containerLabelM = new Label();
        this.containerCombo = new ComboBox();
        this.containerTrack = new TrackBar();
        this.containerFooter = new TableLayoutPanel();
        this.containerFooterTextA = new TextBox();
        this.containerFooterTextB = new TextBox();
        this.containerFooterTextC = new TextBox();
        this.containerFooterLabelA = new Label();
        this.containerFooterLabelB = new Label();
        this.containerFooterLabelC = new Label();
        this.containerPanel = new Panel();
        this.ShearPercentageTower2Radio = new RadioButton();
        this.ShearAverageTower2Radio = new RadioButton();
        this.containerMenu = new MenuStrip();
        this.containerMenuItem = new ToolStripMenuItem();
        this.containerToolMenu = new MenuStrip();
        this.containerToolItem = new ToolStripMenuItem();
        this.containerExportMenu = new MenuStrip();
        this.containerExportItem = new ToolStripMenuItem();
        this.containerBodyLayout = new TableLayoutPanel();
        this.containerBodyLabelA = new Label();
        this.containerBodyLabelB = new Label();
        this.containerBodyComboA = new ComboBox();
        this.SecondaryTurbineSelector = new ComboBox();
        this.containerBodyOptions = new TableLayoutPanel();
        this.containerBodyCheckA = new CheckBox();
        this.containerBodyText = new TextBox();
        this.containerBodyComboC = new ComboBox();
        this.containerBodyComboD = new ComboBox();
        this.containerBodyCheckB = new CheckBox();
        this.containerBodyCheckC = new CheckBox();
        this.containerBodyLabelC = new Label();
        this.containerTail = new TableLayoutPanel();
        this.containerTailContainer = new ToolStripContainer();
        this.exportTableLayout = new TableLayoutPanel();
        this.exportFooter = new TableLayoutPanel();
        this.exportComboA = new ComboBox();
        this.exportComboB = new ComboBox();
        this.exportComboC = new ComboBox();
        this.exportComboD = new ComboBox();
        this.exportLabelA = new Label();
        this.exportLabelB = new Label();
        this.exportOptions = new TableLayoutPanel();
        this.exportOptionLabel = new Label();
        this.exportOptionText = new TextBox();
        this.exportToolsMenu = new MenuStrip();
        this.exportToolsMenuItem = new ToolStripMenuItem();
        this.exportOutputMenu = new MenuStrip();
        this.exportOutputMenuItem = new ToolStripMenuItem();
        this.exportBodyLayout = new TableLayoutPanel();
        this.exportBodyLabel = new Label();
        this.exportBodyText = new TextBox();
        this.exportSideLayout = new TableLayoutPanel();
        this.exportSideLabel = new Label();
        this.exportSideText = new TextBox();
        this.exportSideContainer = new ToolStripContainer();
        this.exportSideMenu = new MenuStrip();
        this.exportSideMenuItem = new ToolStripMenuItem();
        this.exportSideToolMenu = new MenuStrip();
        this.exportSideToolItem = new ToolStripMenuItem();
        this.exportPanel = new Panel();
        this.PolarDailyMeansRadio = new RadioButton();
        this.PolarHourlyMeansRadio = new RadioButton();
        this.PolarMeasuredDataRadio = new RadioButton();
        this.exportPanelLabel = new Label();
        this.exportPanelTwo = new Panel();
        this.ShadingDailyMeansRadio = new RadioButton();
        this.ShadingHourlyMeansRadio = new RadioButton();
        this.ShadingMeasuredDataRadio = new RadioButton();
        this.exportPanelLabel2 = new Label();
        this.exportPanelThree = new Panel();
        this.PowerDailyMeansRadio = new RadioButton();
        this.PowerHourlyMeansRadio = new RadioButton();
        this.PowerMeasuredDataRadio = new RadioButton();
        this.exportPanelLabel3 = new Label();
        this.exportRadioJ = new RadioButton();
        this.exportRadioK = new RadioButton();
        this.exportRadioL = new RadioButton();
        this.exportPanelLabel4 = new Label();
        this.ShowSecondaryCheck = new CheckBox();
        this.PrimaryEnabledCheck = new CheckBox();
        this.SecondaryEnabledCheck = new CheckBox();
        this.ShowSpeedCheck = new CheckBox();
        this.ShowPowerCheck = new CheckBox();
        this.ShowCurrentCheck = new CheckBox();
        this.ShowFrequencyCheck = new CheckBox();
        this.ShowVoltageCheck = new CheckBox();
        this.ShowTemperatureCheck = new CheckBox();
        this.ShowReactiveCheck = new CheckBox();
        this.ShowSummaryCheck = new CheckBox();
        this.ShowAverageCheck = new CheckBox();
        this.ShowMinimumCheck = new CheckBox();
        this.ShowMaximumCheck = new CheckBox();
        this.exportFooterLayout = new TableLayoutPanel();
        this.exportFooterLabelA = new Label();
        this.exportFooterLabelB = new Label();
        this.exportFooterComboA = new ComboBox();
        this.exportFooterComboB = new ComboBox();
        this.ShowDeviationCheck = new CheckBox();
        this.SwapAxesCheck = new CheckBox();
        this.exportGridA = new TableLayoutPanel();
        this.exportGridB = new TableLayoutPanel();
        this.exportGridC = new TableLayoutPanel();
        this.exportGridD = new TableLayoutPanel();
        this.exportGridE = new TableLayoutPanel();
        this.exportGridF = new TableLayoutPanel();
        this.exportGridG = new TableLayoutPanel();
        this.exportGridH = new TableLayoutPanel();
        this.exportGridMenuItem = new ToolStripMenuItem();
        this.reportDataSet = new EOLCharting.DataSetReporte();
        this.reportBindingSource = new BindingSource(this.components);
        this.reportDetailBindingSource = new BindingSource(this.components);
        this.reportRunButton = new Button();
        this.reportStopButton = new Button();
        this.reportSaveButton = new Button();
        this.reportPrintButton = new Button();
        this.reportPreviewButton = new Button();
        this.reportEmailButton = new Button();
        this.reportCloseButton = new Button();
        this.reportHelpButton = new Button();
        this.reportOuterContainer = new ToolStripContainer();
        this.reportOuterLayout = new TableLayoutPanel();
        this.reportOuterTable = new TableLayoutPanel();
        this.PrimaryZoomCheck = new CheckBox();
        this.PrimaryZoomResetButton = new Button();
        this.primaryGrid = new DataGridView();
        this.reportGridFooterLayout = new TableLayoutPanel();
        this.reportFooterButtonA = new Button();
        this.reportFooterButtonB = new Button();
        this.reportFooterButtonC = new Button();
        this.reportFooterButtonD = new Button();
        this.reportFooterButtonE = new Button();
        this.reportFooterButtonF = new Button();
        this.reportCaptionLabel = new Label();
        this.reportNoteLabel = new Label();
        this.reportSidePanel = new Panel();
        this.reportSideLayout = new TableLayoutPanel();
        this.reportSideTable = new TableLayoutPanel();
        this.PrimaryAngleDisplay = new TextBox();
        this.reportSideLabel = new Label();
        this.PrimaryLinkedAngleTrack = new TrackBar();
        this.reportSideButton = new Button();
        this.ShowPrimaryCheck = new CheckBox();
        this.reportSideMenu = new MenuStrip();
        this.reportSideMenuItem = new ToolStripMenuItem();
        this.reportSideToolMenu = new MenuStrip();
        this.reportSideToolItem = new ToolStripMenuItem();
        this.reportSideExtraItem = new ToolStripMenuItem();
        this.reportSideSeparator = new ToolStripSeparator();
        this.TabContextMenu = new ContextMenuStrip(this.components);
        this.reportContextItemA = new ToolStripMenuItem();
        this.reportContextButton = new Button();
        this.reportContextItemB = new ToolStripMenuItem();
        this.reportContextItemC = new ToolStripMenuItem();
        this.reportContextSeparator = new ToolStripSeparator();
        this.dateRangeLayout = new TableLayoutPanel();
        this.dateStartLabel = new Label();
        this.dateEndLabel = new Label();
        this.dateStartPicker = new DateTimePicker();
        this.dateMidLabel = new Label();
        this.dateEndPicker = new DateTimePicker();
        this.dateRangeTable = new TableLayoutPanel();
        this.dateRangeButtonA = new Button();
        this.dateRangeButtonB = new Button();
        this.dateRangeOptionsLayout = new TableLayoutPanel();
        this.dateRangeSideLayout = new TableLayoutPanel();
        this.dateRangeApplyButton = new Button();
        this.dateRangeClearButton = new Button();
        this.dateRangeLabelA = new Label();
        this.dateRangeLabelB = new Label();
        this.StartDatePicker = new DateTimePicker();
        this.EndDatePicker = new DateTimePicker();
        this.dateRangeCaption = new Label();
        this.dateRangeFooter = new TableLayoutPanel();
        this.dateRangeFooterTable = new TableLayoutPanel();
        this.dateRangeFooterButtonA = new Button();
        this.dateRangeFooterButtonB = new Button();
        this.dateRangeFooterLabelA = new Label();
        this.dateRangeFooterLabelB = new Label();
        this.dateRangeFooterPickerA = new DateTimePicker();
        this.dateRangeFooterPickerB = new DateTimePicker();
        this.dateRangeFooterLabelC = new Label();
        this.dateRangeBottomLayout = new TableLayoutPanel();
        this.dateRangeBottomTable = new TableLayoutPanel();
        this.dateRangeBottomButtonA = new Button();
        this.dateRangeBottomButtonB = new Button();
        this.dateRangeBottomLabelA = new Label();
        this.dateRangeBottomLabelB = new Label();
        this.dateRangeBottomPickerA = new DateTimePicker();
        this.dateRangeBottomPickerB = new DateTimePicker();
        this.dateRangeBottomLabelC = new Label();
        this.dateRangeExtraLayout = new TableLayoutPanel();
        this.dateRangeExtraTable = new TableLayoutPanel();
        this.dateRangeExtraButtonA = new Button();
        this.dateRangeExtraButtonB = new Button();
        this.dateRangeExtraLabelA = new Label();
        this.dateRangeExtraLabelB = new Label();
        this.dateRangeExtraPickerA = new DateTimePicker();
        this.dateRangeExtraPickerB = new DateTimePicker();
        this.dateRangeExtraLabelC = new Label();
        this.dateRangeTailLayout = new TableLayoutPanel();
        this.dateRangeTailTable = new TableLayoutPanel();
        this.dateRangeTailButtonA = new Button();
        this.dateRangeTailButtonB = new Button();
        this.dateRangeTailLabelA = new Label();
        this.dateRangeTailLabelB = new Label();
        this.dateRangeTailLabelC = new Label();
        this.dateRangeTailPickerA = new DateTimePicker();
        this.dateRangeTailPickerB = new DateTimePicker();
        this.dateRangeLastLayout = new TableLayoutPanel();
        this.dateRangeLastTable = new TableLayoutPanel();
        this.dateRangeLastButtonA = new Button();
        this.dateRangeLastButtonB = new Button();
        this.dateRangeLastPickerA = new DateTimePicker();
        this.dateRangeLastPickerB = new DateTimePicker();
        this.dateRangeLastLabelA = new Label();
        this.dateRangeLastLabelB = new Label();
        this.dateRangeLastLabelC = new Label();
        this.dateRangeEndLayout = new TableLayoutPanel();
        this.dateRangeEndTable = new TableLayoutPanel();
        this.dateRangeEndButtonA = new Button();
        this.dateRangeEndButtonB = new Button();
        this.dateRangeEndLabelA = new Label();
        this.dateRangeEndLabelB = new Label();
        this.dateRangeEndLabelC = new Label();
        this.dateRangeEndPickerA = new DateTimePicker();
        this.dateRangeEndPickerB = new DateTimePicker();
        this.validationErrors = new ErrorProvider(this.components);
        this.validationLayout = new TableLayoutPanel();
        this.validationPanel = new Panel();
        this.validationTable = new TableLayoutPanel();
        this.validationPanelTwo = new Panel();
        this.validationLabel = new Label();
        this.colorScaleTower2Radio = new RadioButton();
        this.colorScaleTower1Radio = new RadioButton();
        this.showLegendCheck = new CheckBox();
        this.colorScaleCombo = new ComboBox();
        this.validationOptionsLayout = new TableLayoutPanel();
        this.validationOptionsTable = new TableLayoutPanel();
        this.validationCheckB = new CheckBox();
        this.validationOptionsPanel = new Panel();
        this.ScatterDailyMeansRadio = new RadioButton();
        this.ScatterHourlyMeansRadio = new RadioButton();
        this.ScatterMeasuredDataRadio = new RadioButton();
        this.validationOptionLabel = new Label();
        this.validationSidePanel = new Panel();
        this.validationSideLayout = new TableLayoutPanel();
        this.validationSideTable = new TableLayoutPanel();
        this.validationSideButtonA = new Button();
        this.validationSideButtonB = new Button();
        this.validationSideLabelA = new Label();
        this.validationSideLabelB = new Label();
        this.validationSidePickerA = new DateTimePicker();
        this.validationSidePickerB = new DateTimePicker();
        this.validationSideLabelC = new Label();
        this.validationFooterLayout = new TableLayoutPanel();
        this.validationFooterButtonA = new Button();
        this.validationFooterButtonB = new Button();
        this.showRegressionCheck = new CheckBox();
        this.MeansByHoursRadio = new RadioButton();
        this.ScatterMeansByHoursRadio = new RadioButton();
        this.PolarMeansByHoursRadio = new RadioButton();
        this.ShadingMeansByHoursRadio = new RadioButton();
        this.validationFooterButtonC = new Button();
        this.validationFooterCheckB = new CheckBox();
        this.validationFooterButtonD = new Button();
        this.validationFooterButtonE = new Button();
        this.validationFooterButtonF = new Button();
        this.validationMenuItem = new ToolStripMenuItem();
        this.validationMenuItemB = new ToolStripMenuItem();
        this.validationTailPanel = new Panel();
        this.validationTailLayout = new TableLayoutPanel();
        this.ShowBaselineCheck = new CheckBox();
        this.CumulativeRadio = new RadioButton();
        this.RelativeRadio = new RadioButton();
        this.validationTailPanelB = new Panel();
        this.validationTailGrid = new TableLayoutPanel();
        this.SpokeCountTrack = new TrackBar();
        this.validationTailTable = new TableLayoutPanel();
        this.SpokeCountInput = new TextBox();
        this.validationTailLabel = new Label();
        this.historyTab = new TabPage();
        this.SummaryChart = new Chart();
        this.logoPictureBox = new PictureBox();
        this.mainToolTip = new ToolTip(this.components);
        this.textColumnA = new DataGridViewTextBoxColumn();
        this.imageColumn = new DataGridViewImageColumn();
        this.checkColumnA = new DataGridViewCheckBoxColumn();
        this.checkColumnB = new DataGridViewCheckBoxColumn();
        this.textColumnB = new DataGridViewTextBoxColumn();
        this.imageColumnB = new DataGridViewImageColumn();
        this.checkColumnC = new DataGridViewCheckBoxColumn();
        this.checkColumnD = new DataGridViewCheckBoxColumn();
        this.logoPictureBox2 = new PictureBox();
        this.checkColumnE = new DataGridViewCheckBoxColumn();
        this.textColumnC = new DataGridViewTextBoxColumn();
        this.checkColumnF = new DataGridViewCheckBoxColumn();
        this.textColumnD = new DataGridViewTextBoxColumn();
        this.viewHelpMenuItem = new ToolStripMenuItem();
        this.helpSeparator = new ToolStripSeparator();
        this.aboutMenuEntry = new ToolStripMenuItem();
        this.colorDialog = new ColorDialog();
        this.colorButton = new Button();
        this.SuspendLayout();

        // Grids: the check columns are flipped by the click handlers, so the grids are read-only.
        Columns(this.primaryGrid, this.textColumnA, this.imageColumn, this.checkColumnA, this.checkColumnB);
        Columns(this.secondaryGrid, this.textColumnB, this.imageColumnB, this.checkColumnC, this.checkColumnD);
        Columns(this.PrimaryRowsGrid, this.selectColumn, this.messageColumn);
        Columns(this.SecondaryRowsGrid, this.resultsSelectColumn, this.resultsMessageColumn);
        Columns(this.searchResultsGrid, this.checkColumnE, this.textColumnC);
        Columns(this.resultsTableGrid, this.checkColumnF, this.textColumnD);

        // Charts: the areas and legends the code looks up but never adds itself.
        Elements(this.mainChart, new[] { StringLookup.GetString(1528221440), StringLookup.GetString(1528221468), StringLookup.GetString(1528221496), "UIChart", "Rosa de los vientos" }, new[] { StringLookup.GetString(1528219335), StringLookup.GetString(1528217970), StringLookup.GetString(1528218073), "UILegend_Presets", "UILegend_Vignette", "UILegend_Preset", "UILegend_Variables" });
        Elements(this.RoseChart, new[] { StringLookup.GetString(1528221440) }, new[] { StringLookup.GetString(1528219335) });
        Elements(this.ScatterChart, new[] { StringLookup.GetString(1528221440) }, new[] { StringLookup.GetString(1528219335) });
        Elements(this.PolarChart, new[] { StringLookup.GetString(1528221440) }, new[] { StringLookup.GetString(1528219335) });
        Elements(this.BarChart, new[] { StringLookup.GetString(1528221440) }, new[] { StringLookup.GetString(1528219335) });
        Elements(this.ShadingChart, new[] { StringLookup.GetString(1528221440) }, new[] { StringLookup.GetString(1528219335) });
        Elements(this.TurbulenceChart, new[] { StringLookup.GetString(1528221440) }, new[] { StringLookup.GetString(1528219335) });
        Elements(this.ShearChart, new[] { StringLookup.GetString(1528221440) }, new[] { StringLookup.GetString(1528219335) });
        Elements(this.PowerChart, new[] { StringLookup.GetString(1528221440) }, new[] { StringLookup.GetString(1528219335) });
        Elements(this.trendChart, new[] { StringLookup.GetString(1528221440) }, new[] { StringLookup.GetString(1528219335) });
        Elements(this.previewChart, new[] { StringLookup.GetString(1528221440) }, new[] { StringLookup.GetString(1528219335) });
        Elements(this.SummaryChart, new[] { StringLookup.GetString(1528232000), StringLookup.GetString(1528232031), StringLookup.GetString(1528232052), StringLookup.GetString(1528232078) }, new[] { StringLookup.GetString(1528217970), StringLookup.GetString(1528218073), StringLookup.GetString(1528232106), StringLookup.GetString(1528232131), StringLookup.GetString(1528232155), StringLookup.GetString(1528232173) });
        // The main area is also read under two plain names; those copies stay hidden.
        this.mainChart.ChartAreas["UIChart"].Visible = false;
        this.mainChart.ChartAreas["Rosa de los vientos"].Visible = false;
        this.mainChart.ChartAreas[StringLookup.GetString(1528221468)].Visible = false;
        this.mainChart.ChartAreas[StringLookup.GetString(1528221496)].Visible = false;
        // UpdateStatisticsLegends writes the cells of custom items 0 to 7 of these two legends.
        foreach (string name in new[] { "UILegend_Vignette", "UILegend_Preset" })
            for (int i = 0; i < 8; i++)
            {
                LegendItem item = new LegendItem();
                item.Cells.Add(new LegendCell());
                this.mainChart.Legends[name].CustomItems.Add(item);
            }
        this.PowerChart.Titles.Add(new Title());
        this.mainChart.ContextMenuStrip = this.rowContextMenu;
        this.RoseChart.ContextMenuStrip = this.rowContextMenu;
        this.ScatterChart.ContextMenuStrip = this.rowContextMenu;
        this.PolarChart.ContextMenuStrip = this.rowContextMenu;
        this.BarChart.ContextMenuStrip = this.rowContextMenu;
        this.ShadingChart.ContextMenuStrip = this.rowContextMenu;
        this.TurbulenceChart.ContextMenuStrip = this.rowContextMenu;
        this.ShearChart.ContextMenuStrip = this.rowContextMenu;
        this.PowerChart.ContextMenuStrip = this.rowContextMenu;
        this.SummaryChart.ContextMenuStrip = this.rowContextMenu;
        this.PrimaryAngleTrack.Maximum = 359;
        this.SecondaryAngleTrack.Maximum = 359;
        this.PrimaryLinkedAngleTrack.Maximum = 359;
        this.SecondaryLinkedAngleTrack.Maximum = 359;
        this.rangeStartTrack.Maximum = 359;
        this.rangeEndTrack.Maximum = 359;
        this.mainTrack.Maximum = 359;
        this.mainSecondaryTrack.Maximum = 359;
        this.altRangeStartTrackBar.Maximum = 359;
        this.altRangeEndTrackBar.Maximum = 359;
        foreach (DateTimePicker picker in new[] { this.dateStartPicker, this.dateEndPicker, this.StartDatePicker, this.EndDatePicker, this.dateRangeFooterPickerA, this.dateRangeFooterPickerB, this.dateRangeBottomPickerA, this.dateRangeBottomPickerB, this.dateRangeExtraPickerA, this.dateRangeExtraPickerB, this.dateRangeTailPickerA, this.dateRangeTailPickerB, this.dateRangeLastPickerA, this.dateRangeLastPickerB, this.dateRangeEndPickerA, this.dateRangeEndPickerB, this.validationSidePickerA, this.validationSidePickerB })
            picker.Format = DateTimePickerFormat.Short;

        // Menus: the main menu, the chart context menu and the tab context menu.
        this.fileMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.openMenuItem, this.bodyPreviewMenuItem, this.selectRowMenuItem, this.gridRemoveItem, this.exportGridMenuItem, this.bottomMenuItem, this.fileMenuSeparator, this.optionMenuItem, this.saveMenuItem, this.printPreviewMenuItem, this.saveSeparator, this.exitMenuItem });
        this.editMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.validationMenuItemB, this.reportContextItemB, this.reportContextItemC, this.validationMenuItem, this.reportSideSeparator, this.bodyPrintMenuItem });
        this.helpMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.viewHelpMenuItem, this.aboutMenuEntry, this.helpSeparator, this.licenseMenuItem });
        this.mainMenu.Items.AddRange(new ToolStripItem[] { this.fileMenuItem, this.editMenuItem, this.helpMenuItem });
        // The three entries whose caption no other piece of the form sets (the last tab's is set below).
        this.validationMenuItem.Text = UiText.ValidationMenuText;
        this.viewHelpMenuItem.Text = UiText.ViewHelpText;
        this.aboutMenuEntry.Text = UiText.AboutText;
        // Loading a second tower needs the first one; ResetChartState enables these two.
        this.bodyPreviewMenuItem.Enabled = false;
        this.gridRemoveItem.Enabled = false;
        this.rowContextMenu.Items.AddRange(new ToolStripItem[] { this.copyRowMenuItem, this.reportSideExtraItem, this.rowMenuSeparator, this.deleteRowMenuItem, this.editRowMenuItem, this.viewRowMenuItem });
        this.TabContextMenu.Items.AddRange(new ToolStripItem[] { this.reportContextItemA });

        // Tabs.
        Side(this.primaryToolContainer, Flow(
            this.ShowPrimaryCheck, this.reportCaptionLabel, this.primaryGrid,
            Row(this.reportFooterButtonA, this.reportFooterButtonB, this.reportFooterButtonC),
            Row(this.reportFooterButtonD, this.reportFooterButtonE, this.reportFooterButtonF), this.reportNoteLabel,
            this.PrimaryAngleDisplay, this.PrimaryLinkedAngleTrack, Row(this.PrimaryZoomCheck, this.PrimaryZoomResetButton),
            this.YZoomCheck, this.legendToggle, this.PrimaryAvailabilityCheck, this.logsLabel,
            Group(this.MeasuredDataRadio, this.HourlyMeansRadio, this.DailyMeansRadio, this.MeansByHoursRadio),
            this.dateStartLabel, this.dateEndPicker, this.dateEndLabel, this.dateStartPicker,
            Row(this.dateRangeButtonB, this.dateRangeButtonA), this.dateMidLabel,
            Row(this.logsStopButton, this.reportRunButton), this.reportSideLabel, this.colorButton, this.logoPictureBox,
            this.logoPictureBox2),
            this.reportSideMenu, this.reportSideMenuItem, this.reportSideToolMenu, this.reportSideToolItem, false);
        Side(this.bottomToolStripContainer, null, this.logsMenu, this.logsMenuItem, this.logsToolMenu, this.logsToolMenuItem, false);
        Side(this.bottomContainer, Flow(
            this.ShowSecondaryCheck, this.gridLabel, this.secondaryGrid,
            Row(this.startButton, this.stopButton, this.pauseButton),
            Row(this.resumeButton, this.clearButton, this.closeButton), this.gridCaptionLabel, this.SecondaryAngleDisplay,
            this.SecondaryLinkedAngleTrack, Row(this.SecondaryZoomCheck, this.SecondaryZoomResetButton), this.SecondaryAvailabilityCheck,
            this.searchLimitLabel),
            this.gridMenu, this.gridAddItem, this.gridToolMenu, this.gridToolItem, true);
        Tab(this.loggerTab, StringLookup.GetString(1528233667), this.chartLayout, Column(this.bottomLayout2, this.primaryToolContainer, this.bottomToolStripContainer), this.mainChart, this.bottomContainer);
        Side(this.SidebarContainer, Flow(
            this.PrimaryEnabledCheck, this.summaryTitleLabel, this.PrimarySensorBox, this.PrimaryRowsGrid,
            this.SwapAxesCheck, this.ShowBaselineCheck, Group(this.CumulativeRadio, this.RelativeRadio),
            this.reportIncludeCheck, this.refreshLabel, Row(this.SpokeCountInput), this.SpokeCountTrack,
            this.intervalLabel, Row(this.PrimaryAngleInput), this.PrimaryAngleTrack, this.dateRangeCaption,
            this.dateRangeLabelA, this.StartDatePicker, this.dateRangeLabelB, this.EndDatePicker,
            Row(this.dateRangeApplyButton, this.dateRangeClearButton), this.validationTailLabel,
            Row(this.reportStopButton, this.bodyApplyButton), this.validationFooterButtonC, this.searchQueryLabel),
            this.exportMenu, this.exportMenuItem, this.printMenu, this.printMenuItem, false);
        Side(this.ListContainer, null, this.reportMenu, this.reportMenuItem, this.reportToolMenu, this.reportToolMenuItem, false);
        Side(this.SecondaryContainer, Flow(
            this.SecondaryEnabledCheck, this.summarySubtitleLabel, this.SecondarySensorBox, this.SecondaryRowsGrid,
            this.summaryValueLabel, Row(this.SecondaryAngleInput), this.SecondaryAngleTrack),
            this.summaryMenu, this.summaryMenuItem, this.summaryToolMenu, this.summaryToolMenuItem, false);
        Tab(this.chartTab, StringLookup.GetString(1528233691), this.MainLayout, Column(this.ListLayout, this.SidebarContainer, this.ListContainer), this.RoseChart, this.SecondaryContainer);
        Side(this.toolStripContainer, Flow(
            Group(this.ScatterMeasuredDataRadio, this.ScatterHourlyMeansRadio, this.ScatterDailyMeansRadio, this.ScatterMeansByHoursRadio),
            this.bodyTitleLabel, Group(this.xAxisTower1Radio, this.xAxisTower2Radio), this.xAxisCombo, this.bodySortLabel,
            Group(this.yAxisTower1Radio, this.yAxisTower2Radio), this.yAxisCombo, this.bodyOptionLabel,
            Group(this.thresholdTower1Radio, this.thresholdTower2Radio), this.thresholdCombo, this.bodyOptionTextBox,
            this.bodyFooterLabel, Group(this.windReferenceTower1Radio, this.windReferenceTower2Radio), this.windReferenceCombo,
            this.summaryHeaderLabel, this.rangeStartBox, this.rangeStartTrack, this.summaryFooterLabel, this.rangeEndBox,
            this.rangeEndTrack, this.showLegendCheck, this.validationLabel,
            Group(this.colorScaleTower1Radio, this.colorScaleTower2Radio), this.colorScaleCombo, this.showRegressionCheck,
            this.validationFooterCheckB, this.summaryFilterLabel, this.validationSideLabelA, this.validationSidePickerA,
            this.validationSideLabelB, this.validationSidePickerB,
            Row(this.validationSideButtonA, this.validationSideButtonB), this.validationSideLabelC,
            this.validationFooterButtonE, this.summaryStatsLabel, this.validationOptionLabel),
            this.toolsMenu, this.toolsMenuItem, this.contextMenuBar, this.contextMenuItem, false);
        Side(this.reportFilterContainer, null, this.reportFilterMenu, this.reportFilterMenuItem, this.reportExportMenu, this.reportExportMenuItem, false);
        Tab(this.summaryTab, StringLookup.GetString(1528233714), this.timeLayout, Column(this.mainLayout, this.toolStripContainer, this.reportFilterContainer), this.ScatterChart, null);
        Side(this.previewContainer, Flow(
            this.ShowSpeedCheck, this.sortByLabel, this.sortByCombo, this.sortOrderLabel, this.sortOrderCombo,
            this.bodySortCheck, this.exportIncludeCheck,
            Group(this.PolarMeasuredDataRadio, this.PolarHourlyMeansRadio, this.PolarDailyMeansRadio, this.PolarMeansByHoursRadio),
            this.exportPanelLabel, this.dateRangeFooterLabelA, this.dateRangeFooterPickerA, this.dateRangeFooterLabelB,
            this.dateRangeFooterPickerB, Row(this.dateRangeFooterButtonA, this.dateRangeFooterButtonB),
            this.dateRangeFooterLabelC),
            this.viewMenu, this.viewMenuItem, this.previewMenu, this.previewMenuItem, false);
        Side(this.exportContainer, null, this.exportFormatMenu, this.exportFormatMenuItem, this.exportSaveMenu, this.exportSaveMenuItem, false);
        Side(this.summaryContainer, Flow(
            this.ShowDeviationCheck, this.exportFooterLabelA, this.exportFooterComboA, this.exportFooterLabelB,
            this.exportFooterComboB),
            this.summaryExportMenu, this.summaryExportMenuItem, this.summaryPrintMenu, this.summaryPrintMenuItem, false);
        Tab(this.tableTab, StringLookup.GetString(1528233736), this.chartTabLayout, Column(this.exportLayout, this.previewContainer, this.exportContainer), this.PolarChart, this.summaryContainer);
        Side(this.detailContainer, Flow(
            this.ShowPowerCheck, this.searchLabel, this.columnSensorBox, this.fieldLabel, this.binWidthTextBox,
            this.columnLabelsCheck, this.detailIncludeCheck, this.dateRangeBottomLabelA, this.dateRangeBottomPickerA,
            this.dateRangeBottomLabelB, this.dateRangeBottomPickerB,
            Row(this.dateRangeBottomButtonA, this.dateRangeBottomButtonB), this.dateRangeBottomLabelC),
            this.filterMenu, this.filterMenuItem, this.windowMenu, this.aboutMenuItem, false);
        Side(this.bodyContainer, null, this.detailMenu, this.detailMenuItem, this.detailToolMenu, this.detailToolMenuItem, false);
        Side(this.histogramToolContainer, Flow(
            this.ShowCurrentCheck, this.summaryBodyLabel, this.histogramSensorBox, this.bodyIncludeCheck),
            this.bodyMenu, this.bodyMenuItem, this.bodyExportMenu, this.bodyExportMenuItem, false);
        Tab(this.detailsTab, StringLookup.GetString(1528233761), this.detailsLayout, Column(this.chartOptionsLayout, this.detailContainer, this.bodyContainer), this.BarChart, this.histogramToolContainer);
        Side(this.resultsContainer, Flow(
            this.ShowFrequencyCheck, this.machineLabel, this.machineCombo, this.categoryCombo, this.primaryPolarAngleBox,
            this.dateLabel, this.levelCombo, this.statusLabel, this.primaryPolarOffsetBox, this.autoRefreshCheck,
            this.detailOptionCheck,
            Group(this.ShadingMeasuredDataRadio, this.ShadingHourlyMeansRadio, this.ShadingDailyMeansRadio, this.ShadingMeansByHoursRadio),
            this.exportPanelLabel2, this.dateRangeExtraLabelA, this.dateRangeExtraPickerA, this.dateRangeExtraLabelB,
            this.dateRangeExtraPickerB, Row(this.dateRangeExtraButtonA, this.dateRangeExtraButtonB),
            this.dateRangeExtraLabelC),
            this.logMenu, this.logMenuItem, this.alarmMenu, this.alarmMenuItem, false);
        Side(this.reportOuterContainer, null, this.detailOptionMenu, this.detailOptionMenuItem, this.detailExportMenu, this.detailExportMenuItem, false);
        Side(this.containerTailContainer, Flow(
            this.ShowVoltageCheck, this.exportLabelA, this.exportComboD, this.exportComboC, this.exportComboB,
            this.exportLabelB, this.exportComboA, this.exportOptionLabel, this.exportOptionText),
            this.exportToolsMenu, this.exportToolsMenuItem, this.exportOutputMenu, this.exportOutputMenuItem, false);
        Tab(this.settingsTab, StringLookup.GetString(1528233791), this.histogramLayout, Column(this.searchLayout, this.resultsContainer, this.reportOuterContainer), this.ShadingChart, this.containerTailContainer);
        Side(this.filtersContainer, Flow(
            this.ShowTemperatureCheck, this.mainOptionLabel, this.mainOptionCombo, this.mainLowerLabel,
            this.mainLowerTextBox, this.mainLowerNote, this.mainBottomLabel, this.mainBottomCombo, this.mainBottomCaption,
            this.mainBottomTextBox, this.mainTrack, this.mainSideLabel, this.mainSideTextBox, this.mainSecondaryTrack,
            this.mainBottomNote, this.detailExportCheck, this.bodyZoomCheck, this.dateRangeTailLabelA,
            this.dateRangeTailPickerA, this.dateRangeTailLabelB, this.dateRangeTailPickerB,
            Row(this.dateRangeTailButtonA, this.dateRangeTailButtonB), this.dateRangeTailLabelC),
            this.colorMenu, this.colorMenuItem, this.zoomMenu, this.zoomMenuItem, false);
        Side(this.detailExportContainer, null, this.detailExportSaveMenu, this.detailExportSaveItem, this.detailExportToolMenu, this.detailExportToolItem, false);
        Side(this.chartToolStripContainer, Flow(
            this.ShowReactiveCheck, this.mainLowerTitle, this.altPrimarySensorBox, this.mainLowerOptionLabel,
            this.altStepTextBox, this.mainLowerSideLabel, this.altSecondarySensorBox, this.mainLowerSideCaption,
            this.altRangeStartTextBox, this.altRangeStartTrackBar, this.mainLowerFooterLabel, this.altRangeEndTextBox,
            this.altRangeEndTrackBar, this.mainLowerSideNote, this.mainLowerFooterNote),
            this.mainLowerMenu, this.mainLowerMenuItem, this.mainLowerToolMenu, this.mainLowerToolItem, false);
        Tab(this.filtersTab, StringLookup.GetString(1528233820), this.columnLayout, Column(this.headerLayout, this.filtersContainer, this.detailExportContainer), this.TurbulenceChart, this.chartToolStripContainer);
        Side(this.colorsContainer, Flow(
            this.ShowSummaryCheck, this.baseFontLabel, this.primaryChartSelector, Group(this.ShearAverageRadio, this.ShearPercentageRadio),
            this.thresholdLabel, this.lowerTextBox, this.lowerLabel, this.primaryEndText, this.upperLabel,
            this.primaryIntervalText, this.primaryRangeBar, this.stepLabel,
            Row(this.anemometer1Check, this.durationLabel, this.anemometer1HeightTextBox),
            Row(this.anemometer2Check, this.primaryLabel2, this.anemometer2HeightTextBox),
            Row(this.anemometer3Check, this.endLabel, this.anemometer3HeightTextBox),
            Row(this.anemometer4Check, this.countLabel, this.anemometer4HeightTextBox),
            Row(this.anemometer5Check, this.averageLabel, this.anemometer5HeightTextBox),
            Row(this.anemometer6Check, this.maxLabel, this.anemometer6HeightTextBox),
            Row(this.anemometer7Check, this.minLabel, this.anemometer7HeightTextBox),
            Row(this.anemometer8Check, this.primaryLabel8, this.anemometer8HeightTextBox),
            Row(this.anemometer9Check, this.medianLabel, this.anemometer9HeightTextBox),
            Row(this.anemometer10Check, this.primaryLabel10, this.anemometer10HeightTextBox), this.rangeLabel, this.historyCheck,
            this.dateRangeLastLabelA, this.dateRangeLastPickerA, this.dateRangeLastLabelB, this.dateRangeLastPickerB,
            Row(this.dateRangeLastButtonA, this.dateRangeLastButtonB), this.dateRangeLastLabelC, this.reportCloseButton),
            this.scrollMenu, this.scrollMenuItem, this.gridMenuStrip, this.gridMenuItem, false);
        Side(this.firstToolbarContainer, null, this.historyMenu, this.historyMenuItem, this.historyToolMenu, this.historyToolMenuItem, false);
        Side(this.mainContainer, Flow(
            this.ShowAverageCheck, this.containerLabelK, this.containerCombo,
            Group(this.ShearAverageTower2Radio, this.ShearPercentageTower2Radio), this.containerFooterLabelA, this.containerFooterTextA,
            this.containerFooterLabelB, this.containerFooterTextB, this.containerFooterLabelC, this.containerFooterTextC,
            this.containerTrack, Row(this.anemometer1Tower2Check, this.containerLabelA, this.anemometer1Tower2HeightTextBox),
            Row(this.anemometer2Tower2Check, this.containerLabelB, this.anemometer2Tower2HeightTextBox),
            Row(this.anemometer3Tower2Check, this.containerLabelC, this.anemometer3Tower2HeightTextBox),
            Row(this.anemometer4Tower2Check, this.containerLabelD, this.anemometer4Tower2HeightTextBox),
            Row(this.anemometer5Tower2Check, this.containerLabelE, this.anemometer5Tower2HeightTextBox),
            Row(this.anemometer6Tower2Check, this.containerLabelF, this.anemometer6Tower2HeightTextBox),
            Row(this.anemometer7Tower2Check, this.containerLabelG, this.anemometer7Tower2HeightTextBox),
            Row(this.anemometer8Tower2Check, this.containerLabelH, this.anemometer8Tower2HeightTextBox),
            Row(this.anemometer9Tower2Check, this.containerLabelI, this.anemometer9Tower2HeightTextBox),
            Row(this.anemometer10Tower2Check, this.containerLabelJ, this.anemometer10Tower2HeightTextBox), this.containerLabelL,
            this.containerLabelM),
            this.containerMenu, this.containerMenuItem, this.containerToolMenu, this.containerToolItem, false);
        Tab(this.columnsTab, StringLookup.GetString(1528233853), this.colorsLayout, Column(this.bodyLayout, this.colorsContainer, this.firstToolbarContainer), this.ShearChart, this.mainContainer);
        Side(this.legendContainer, Flow(
            this.ShowMaximumCheck, this.axisLabel, this.axisTypeCombo, this.axisTitleLabel, this.TurbineSelector,
            this.firstNoSensorCheck, this.firstDensityBox, this.firstTypeSensorCheck, this.firstTypeSensorBox,
            this.firstUnitsSensorCheck, this.aggregateCombo, this.metricUnitLabel, this.exportBodyText,
            Group(this.PowerMeasuredDataRadio, this.PowerHourlyMeansRadio, this.PowerDailyMeansRadio), this.historyOuterCheck, this.exportPanelLabel3,
            this.dateRangeEndLabelA, this.dateRangeEndPickerA, this.dateRangeEndLabelB, this.dateRangeEndPickerB,
            Row(this.dateRangeEndButtonA, this.dateRangeEndButtonB), this.dateRangeEndLabelC, this.reportHelpButton),
            this.legendMenu, this.legendMenuItem, this.markerMenu, this.markerMenuItem, false);
        Side(this.historyOuterContainer, null, this.historyOuterMenu, this.historyOuterMenuItem, this.historyOuterToolMenu, this.historyOuterToolItem, false);
        Side(this.exportSideContainer, Flow(
            this.ShowMinimumCheck, this.containerBodyLabelA, this.containerBodyComboA, this.containerBodyLabelB,
            this.SecondaryTurbineSelector, this.containerBodyCheckA, this.containerBodyText, this.containerBodyCheckB,
            this.containerBodyComboC, this.containerBodyCheckC, this.containerBodyComboD, this.containerBodyLabelC,
            this.exportSideLabel, this.exportSideText),
            this.exportSideMenu, this.exportSideMenuItem, this.exportSideToolMenu, this.exportSideToolItem, false);
        Tab(this.colorsTab, StringLookup.GetString(1528233876), this.legendLayout, Column(this.secondToolbarLayout, this.legendContainer, this.historyOuterContainer), this.PowerChart, this.exportSideContainer);
        this.historyTab.Name = StringLookup.GetString(1528233906);
        this.historyTab.Text = UiText.HistoryTabText;
        this.SummaryChart.Dock = DockStyle.Fill;
        this.historyTab.Controls.Add(this.SummaryChart);
        this.ChartTabs.TabPages.AddRange(new TabPage[] { this.loggerTab, this.chartTab, this.summaryTab, this.tableTab, this.detailsTab, this.settingsTab, this.filtersTab, this.columnsTab, this.colorsTab, this.historyTab });
        this.ChartTabs.Dock = DockStyle.Fill;
        Styles(this.axisLayout, 1, 2);
        Styles(this.printLayout, 1, 3);
        Styles(this.bodyGridLayout, 1, 2);
        Styles(this.bodyFooterLayout, 1, 3);
        Styles(this.bodyBottomLayout, 1, 2);
        Styles(this.filterLayout, 1, 3);

        // Events.
        this.Load += this.ApplyChartLayout;
        this.FormClosing += this.SaveStateOnClose;
        this.DragEnter += this.OnDragEnter;
        this.DragDrop += this.OnDragDrop;
        this.ChartTabs.SelectedIndexChanged += this.OnTabSelectedChanged;
        this.ChartTabs.MouseUp += this.ShowTabContextMenu;
        this.reportContextItemA.Click += this.CloseCurrentTab;
        this.copyRowMenuItem.Click += this.SaveChartImage;
        this.reportSideExtraItem.Click += this.AddChartTab;
        this.deleteRowMenuItem.Click += this.PrintChart;
        this.editRowMenuItem.Click += this.ShowChartPageSetup;
        this.viewRowMenuItem.Click += this.PreviewChartPrint;
        this.openMenuItem.Click += this.OpenFilesMenu_Click;
        this.bodyPreviewMenuItem.Click += this.OpenSecondaryFilesMenu_Click;
        this.selectRowMenuItem.Click += this.SelectLoggerMenu_Click;
        this.gridRemoveItem.Click += this.SelectSecondaryLoggerMenu_Click;
        this.exportGridMenuItem.Click += this.CreateConfiguration;
        this.bottomMenuItem.Click += this.EditConfiguration;
        this.optionMenuItem.Click += this.OpenFileClick;
        this.saveMenuItem.Click += this.SaveChartFileClick;
        this.printPreviewMenuItem.Click += this.LoadStateFromDialog;
        this.exitMenuItem.Click += this.CloseForm;
        this.validationMenuItemB.Click += this.OpenConfiguration;
        this.reportContextItemB.Click += this.OnConfigureFilterClicked;
        this.reportContextItemC.Click += this.OnAddSensorClicked;
        this.validationMenuItem.Click += this.OnShowDetailsClicked;
        this.bodyPrintMenuItem.Click += this.OnShowAboutClicked;
        this.aboutMenuEntry.Click += this.OpenAboutDialog;
        this.mainChart.GetToolTipText += this.ShowPointTooltip;
        this.mainChart.GetToolTipText += this.FormatChartTooltip;
        this.mainChart.KeyDown += this.OnChartKeyDown;
        this.mainChart.KeyDown += this.HandleChartNavigationKey;
        this.mainChart.AxisViewChanged += this.OnChartScroll;
        this.mainChart.AxisViewChanged += this.SyncSeriesViewRange;
        this.mainChart.SelectionRangeChanged += this.ApplyCursorSelection;
        this.mainChart.MouseEnter += this.FocusChart2;
        this.primaryGrid.CellContentClick += this.PrimaryGrid_CellDoubleClick;
        this.primaryGrid.CellContentClick += this.PrimaryGrid_CellContentClick;
        this.secondaryGrid.CellContentClick += this.HandleChannelCellContentClick;
        this.secondaryGrid.CellContentClick += this.HandleSecondaryChannelClick;
        this.reportFooterButtonA.Click += this.CheckPrimaryAnemometers;
        this.reportFooterButtonB.Click += this.CheckPrimaryAnemometerOutputs;
        this.reportFooterButtonC.Click += this.CheckPrimaryVanes;
        this.reportFooterButtonD.Click += this.CheckPrimaryVaneOutputs;
        this.reportFooterButtonE.Click += this.ClearPrimaryColumnTwo;
        this.reportFooterButtonF.Click += this.ClearPrimaryColumnThree;
        this.startButton.Click += this.CheckSecondaryAnemometers;
        this.stopButton.Click += this.CheckSecondaryAnemometerOutputs;
        this.pauseButton.Click += this.CheckSecondaryVanes;
        this.resumeButton.Click += this.CheckSecondaryVaneOutputs;
        this.clearButton.Click += this.ClearSecondaryColumnTwo;
        this.closeButton.Click += this.ClearSecondaryColumnThree;
        this.PrimaryLinkedAngleTrack.Scroll += this.SyncPrimaryAngleFromTrack;
        this.PrimaryAngleDisplay.Leave += this.ApplyPrimaryAngleText;
        this.SecondaryLinkedAngleTrack.Scroll += this.SyncSecondaryAngleFromTrack;
        this.SecondaryAngleDisplay.Leave += this.ApplySecondaryAngleText;
        this.PrimaryZoomCheck.CheckedChanged += this.UncheckYCursorForPrimary;
        this.SecondaryZoomCheck.CheckedChanged += this.UncheckYCursorForSecondary;
        this.PrimaryZoomResetButton.Click += this.UndoPrimaryZoom;
        this.SecondaryZoomResetButton.Click += this.UndoSecondaryZoom;
        this.YZoomCheck.CheckedChanged += this.ToggleYCursor;
        this.legendToggle.CheckedChanged += this.RefreshLegendLayout;
        this.PrimaryAvailabilityCheck.CheckedChanged += this.ApplyPrimaryChartAreaLayout;
        this.SecondaryAvailabilityCheck.CheckedChanged += this.ApplySecondaryChartAreaLayout;
        this.ShowPrimaryCheck.CheckedChanged += this.TogglePrimaryGrid;
        this.ShowSecondaryCheck.CheckedChanged += this.ToggleSecondaryGrid;
        this.MeasuredDataRadio.CheckedChanged += this.OnFirstModeChecked;
        this.HourlyMeansRadio.CheckedChanged += this.OnSecondModeChecked;
        this.DailyMeansRadio.CheckedChanged += this.OnThirdModeChecked;
        this.MeansByHoursRadio.CheckedChanged += this.OnFourthModeChecked;
        this.dateRangeButtonB.Click += this.RefreshDateRange;
        this.dateRangeButtonA.Click += this.ApplyDateRange;
        this.dateEndPicker.ValueChanged += this.ReportStartDateError;
        this.dateStartPicker.ValueChanged += this.ReportEndDateError;
        this.logsStopButton.Click += this.OnResetZoom;
        this.reportRunButton.Click += this.AddHeightSeries;
        this.colorButton.Click += this.OnToggleDarkModeClicked;
        this.RoseChart.MouseEnter += this.FocusChart;
        this.PrimaryRowsGrid.CellContentClick += this.HandlePrimaryCellClick;
        this.PrimaryRowsGrid.CellValueChanged += this.OnPrimaryGridCellChanged;
        this.SecondaryRowsGrid.CellContentClick += this.HandleSecondaryCellClick;
        this.SecondaryRowsGrid.CellValueChanged += this.OnSecondaryGridCellChanged;
        this.PrimaryEnabledCheck.CheckedChanged += this.OnPrimaryListToggled;
        this.SecondaryEnabledCheck.CheckedChanged += this.OnSecondaryListToggled;
        this.PrimarySensorBox.SelectedIndexChanged += this.OnPrimarySelectionChanged;
        this.SecondarySensorBox.SelectedIndexChanged += this.OnSecondarySelectionChanged;
        this.CumulativeRadio.CheckedChanged += this.OnCumulativeToggled;
        this.RelativeRadio.CheckedChanged += this.OnRelativeToggled;
        this.ShowBaselineCheck.CheckedChanged += this.OnPrimaryOptionChanged;
        this.reportIncludeCheck.CheckedChanged += this.OnPrimaryOptionChanged;
        this.SwapAxesCheck.CheckedChanged += this.OnDrawRequested;
        this.SpokeCountInput.Leave += this.OnSpokeCountEntered;
        this.SpokeCountTrack.Scroll += this.OnSpokeCountScrolled;
        this.PrimaryAngleInput.Leave += this.OnPrimaryAngleEntered;
        this.PrimaryAngleTrack.Scroll += this.OnPrimaryAngleScrolled;
        this.SecondaryAngleInput.Leave += this.OnSecondaryAngleEntered;
        this.SecondaryAngleTrack.Scroll += this.OnSecondaryAngleScrolled;
        this.dateRangeApplyButton.Click += this.OnDateRangeChanged;
        this.dateRangeClearButton.Click += this.OnRangeReset;
        this.StartDatePicker.ValueChanged += this.OnStartDateError;
        this.EndDatePicker.ValueChanged += this.OnEndDateError;
        this.reportStopButton.Click += this.OpenReport;
        this.bodyApplyButton.Click += this.ExportReport;
        this.validationFooterButtonC.Click += this.ShowBuildWindow;
        this.ScatterChart.MouseEnter += this.FocusChart;
        this.ScatterChart.GetToolTipText += this.FormatDataPointTooltip;
        this.ScatterMeasuredDataRadio.CheckedChanged += this.EnableModeOne;
        this.ScatterHourlyMeansRadio.CheckedChanged += this.EnableModeTwo;
        this.ScatterDailyMeansRadio.CheckedChanged += this.EnableModeThree;
        this.ScatterMeansByHoursRadio.CheckedChanged += this.EnableModeFour;
        this.xAxisTower1Radio.CheckedChanged += this.FillPrimaryItemList;
        this.xAxisTower2Radio.CheckedChanged += this.FillPrimaryItemList;
        this.yAxisTower1Radio.CheckedChanged += this.FillSecondaryItemList;
        this.yAxisTower2Radio.CheckedChanged += this.FillSecondaryItemList;
        this.thresholdTower1Radio.CheckedChanged += this.FillFilteredSensorList;
        this.thresholdTower2Radio.CheckedChanged += this.FillFilteredSensorList;
        this.windReferenceTower1Radio.CheckedChanged += this.FillSensorTypeFourList;
        this.windReferenceTower2Radio.CheckedChanged += this.FillSensorTypeFourList;
        this.colorScaleTower1Radio.CheckedChanged += this.FillSourceList;
        this.colorScaleTower2Radio.CheckedChanged += this.FillSourceList;
        this.xAxisCombo.SelectedIndexChanged += this.OnSourceChanged;
        this.yAxisCombo.SelectedIndexChanged += this.OnSensorChanged;
        this.thresholdCombo.SelectedIndexChanged += this.OnFilterChanged;
        this.windReferenceCombo.SelectedIndexChanged += this.OnOverlayChanged;
        this.colorScaleCombo.SelectedIndexChanged += this.UpdateLegendTexts;
        this.bodyOptionTextBox.Leave += this.ApplyScaleBoxInput;
        this.rangeStartBox.Leave += this.ApplyAngleBoxInput;
        this.rangeEndBox.Leave += this.ApplyOffsetBoxInput;
        this.rangeStartTrack.Scroll += this.SyncAngleFromTrackBar;
        this.rangeEndTrack.Scroll += this.SyncOffsetFromTrackBar;
        this.showLegendCheck.CheckedChanged += this.OnLegendLayoutChanged;
        this.showRegressionCheck.CheckedChanged += this.OnRegressionLayoutChanged;
        this.validationFooterCheckB.CheckedChanged += this.ToggleChartCursors;
        this.validationSideButtonA.Click += this.ApplyTimeRangeSelection;
        this.validationSideButtonB.Click += this.ResetTimeRangeSelection;
        this.validationSidePickerA.ValueChanged += this.ShowStartTimeError;
        this.validationSidePickerB.ValueChanged += this.ShowEndTimeError;
        this.validationFooterButtonE.Click += this.OpenChartWindow;
        this.PolarChart.MouseEnter += this.FocusChart;
        this.PolarChart.GetToolTipText += this.FormatChartToolTip;
        this.ShowSpeedCheck.CheckedChanged += this.ShowPrimaryView;
        this.ShowDeviationCheck.CheckedChanged += this.ShowSecondaryView;
        this.PolarMeasuredDataRadio.CheckedChanged += this.SelectSeriesModeOne;
        this.PolarHourlyMeansRadio.CheckedChanged += this.SelectSeriesModeTwo;
        this.PolarDailyMeansRadio.CheckedChanged += this.SelectSeriesModeThree;
        this.PolarMeansByHoursRadio.CheckedChanged += this.SelectSeriesModeFour;
        this.sortByCombo.SelectedIndexChanged += this.RedrawOnChangeA;
        this.sortOrderCombo.SelectedIndexChanged += this.RedrawOnChangeB;
        this.bodySortCheck.CheckedChanged += this.RedrawOnChangeC;
        this.exportFooterComboA.SelectedIndexChanged += this.RedrawOnChangeD;
        this.exportFooterComboB.SelectedIndexChanged += this.RedrawOnChangeE;
        this.dateRangeFooterButtonA.Click += this.ApplyRenderedTimeRange;
        this.dateRangeFooterButtonB.Click += this.ResetRenderedTimeRange;
        this.dateRangeFooterPickerA.ValueChanged += this.ShowChartStartError;
        this.dateRangeFooterPickerB.ValueChanged += this.ShowChartEndError;
        this.BarChart.MouseEnter += this.FocusChart;
        this.ShadingChart.MouseEnter += this.FocusChart;
        this.TurbulenceChart.MouseEnter += this.FocusChart;
        this.TurbulenceChart.GetToolTipText += this.OnChartToolTip;
        this.ShowTemperatureCheck.CheckedChanged += this.OnPrimaryEnabledChanged;
        this.ShowReactiveCheck.CheckedChanged += this.OnSecondaryEnabledChanged;
        this.mainOptionCombo.SelectedIndexChanged += this.OnPrimaryFirstComboChanged;
        this.mainBottomCombo.SelectedIndexChanged += this.OnPrimarySecondComboChanged;
        this.mainBottomTextBox.Validated += this.OnPrimaryStartTextValidated;
        this.mainSideTextBox.Validated += this.OnPrimaryEndTextValidated;
        this.mainTrack.Scroll += this.OnPrimaryStartTrackScrolled;
        this.mainSecondaryTrack.Scroll += this.OnPrimaryEndTrackScrolled;
        this.mainLowerTextBox.Validated += this.OnMarkerTextValidated;
        this.bodyZoomCheck.CheckedChanged += this.OnOverlayToggled;
        this.detailExportCheck.CheckedChanged += this.OnSecondaryChartRefreshRequested;
        this.altSecondarySensorBox.SelectedIndexChanged += this.OnSecondaryChartRefreshRequested;
        this.altPrimarySensorBox.SelectedIndexChanged += this.OnSecondaryComboChanged;
        this.altRangeStartTextBox.Validated += this.OnSecondaryStartTextValidated;
        this.altRangeStartTrackBar.Scroll += this.OnSecondaryStartTrackScrolled;
        this.altRangeEndTextBox.Validated += this.OnSecondaryEndTextValidated;
        this.altRangeEndTrackBar.Scroll += this.OnSecondaryEndTrackScrolled;
        this.altStepTextBox.Validated += this.OnSecondaryMarkerTextValidated;
        this.dateRangeTailButtonA.Click += this.OnStartDateChanged;
        this.dateRangeTailButtonB.Click += this.OnResetDates;
        this.dateRangeTailPickerA.ValueChanged += this.OnStartDateError2;
        this.dateRangeTailPickerB.ValueChanged += this.OnEndDateError2;
        this.ShearChart.MouseEnter += this.FocusChart;
        this.ShearChart.GetToolTipText += this.FormatSplineTooltip;
        this.ShowSummaryCheck.CheckedChanged += this.ToggleFirstChartArea;
        this.ShowAverageCheck.CheckedChanged += this.ToggleSecondChartArea;
        this.primaryChartSelector.SelectedIndexChanged += this.RefreshOnFirstSelection;
        this.ShearAverageRadio.CheckedChanged += this.RefreshOnSecondSelection;
        this.ShearPercentageRadio.CheckedChanged += this.ResetChartBorders;
        this.containerCombo.SelectedIndexChanged += this.RefreshOnThirdSelection;
        this.ShearAverageTower2Radio.CheckedChanged += this.RefreshOnFourthSelection;
        this.ShearPercentageTower2Radio.CheckedChanged += this.ResetAlternateChartBorders;
        this.lowerTextBox.Leave += this.CommitPzInput;
        this.primaryEndText.Leave += this.ApplySliderMaximum;
        this.primaryIntervalText.Leave += this.CommitSliderRangeValue;
        this.primaryRangeBar.Scroll += this.SyncTextBoxToSlider;
        this.containerFooterTextA.Leave += this.CommitQcInput;
        this.containerFooterTextB.Leave += this.ApplyQaMaximum;
        this.containerFooterTextC.Leave += this.CommitQbInput;
        this.containerTrack.Scroll += this.SyncTrackBarToText;
        this.dateRangeLastButtonA.Click += this.RefreshAfterDateChange;
        this.dateRangeLastButtonB.Click += this.ApplyDateRangeAndRefresh;
        this.dateRangeLastPickerA.ValueChanged += this.ShowFirstStartError;
        this.dateRangeLastPickerB.ValueChanged += this.ShowFirstEndError;
        this.reportCloseButton.Click += this.OpenSeriesEditor;
        this.PowerChart.MouseEnter += this.FocusChart;
        this.PowerChart.GetToolTipText += this.FormatChartTooltip2;
        this.ShowMaximumCheck.CheckedChanged += this.ExportChartData;
        this.ShowMinimumCheck.CheckedChanged += this.ExportSelectedData;
        this.axisTypeCombo.SelectedIndexChanged += this.RedrawOnChange;
        this.TurbineSelector.SelectedIndexChanged += this.RefreshFirstChart;
        this.firstNoSensorCheck.CheckedChanged += this.FirstNoSensorToggled;
        this.firstDensityBox.Leave += this.ApplyFirstDensity;
        this.firstTypeSensorCheck.CheckedChanged += this.RedrawOnFirstTypeChange;
        this.firstTypeSensorBox.SelectedIndexChanged += this.FirstTypeSelectionChanged;
        this.firstUnitsSensorCheck.CheckedChanged += this.RedrawOnFirstUnitsChange;
        this.aggregateCombo.SelectedIndexChanged += this.FirstUnitsSelectionChanged;
        this.exportBodyText.Leave += this.ApplyFirstAltitude;
        this.PowerMeasuredDataRadio.CheckedChanged += this.RedrawOnChange;
        this.PowerHourlyMeansRadio.CheckedChanged += this.RedrawOnChange;
        this.PowerDailyMeansRadio.CheckedChanged += this.RedrawOnChange;
        this.containerBodyComboA.SelectedIndexChanged += this.RedrawOnSecondSensorChange;
        this.SecondaryTurbineSelector.SelectedIndexChanged += this.RefreshSecondChart;
        this.containerBodyCheckA.CheckedChanged += this.SecondNoSensorToggled;
        this.containerBodyText.Leave += this.ApplySecondDensity;
        this.containerBodyCheckB.CheckedChanged += this.RedrawOnSecondTypeChange;
        this.containerBodyComboC.SelectedIndexChanged += this.SecondTypeSelectionChanged;
        this.containerBodyCheckC.CheckedChanged += this.RedrawOnSecondUnitsChange;
        this.containerBodyComboD.SelectedIndexChanged += this.SecondUnitsSelectionChanged;
        this.exportSideText.Leave += this.ApplySecondAltitude;
        this.dateRangeEndButtonA.Click += this.ApplyFirstDateRange;
        this.dateRangeEndButtonB.Click += this.ResetDateRange;
        this.dateRangeEndPickerA.ValueChanged += this.ShowSecondStartError;
        this.dateRangeEndPickerB.ValueChanged += this.ShowSecondEndError;
        this.reportHelpButton.Click += this.ShowTurbineWindow;
        this.SummaryChart.MouseEnter += this.FocusChart;
        this.SummaryChart.GetToolTipText += this.FormatTooltip;
        this.SummaryChart.AxisViewChanged += this.OnChartViewChanged;
        this.SummaryChart.MouseClick += this.OnChartMouseClick;
        this.SummaryChart.SelectionRangeChanged += this.OnChartSelection;
        this.anemometer1Check.CheckedChanged += this.ToggleSeries1Enabled;
        this.anemometer1HeightTextBox.Leave += this.CommitSeries1Value;
        this.anemometer1Tower2Check.CheckedChanged += this.ToggleExtraSeries1Enabled;
        this.anemometer1Tower2HeightTextBox.Leave += this.CommitExtraValue1;
        this.anemometer2Check.CheckedChanged += this.ToggleSeries2Enabled;
        this.anemometer2HeightTextBox.Leave += this.CommitSeries2Value;
        this.anemometer2Tower2Check.CheckedChanged += this.ToggleExtraSeries2Enabled;
        this.anemometer2Tower2HeightTextBox.Leave += this.CommitExtraValue2;
        this.anemometer3Check.CheckedChanged += this.ToggleSeries3Enabled;
        this.anemometer3HeightTextBox.Leave += this.CommitSeries3Value;
        this.anemometer3Tower2Check.CheckedChanged += this.ToggleExtraSeries3Enabled;
        this.anemometer3Tower2HeightTextBox.Leave += this.CommitExtraValue3;
        this.anemometer4Check.CheckedChanged += this.ToggleSeries4Enabled;
        this.anemometer4HeightTextBox.Leave += this.CommitSeries4Value;
        this.anemometer4Tower2Check.CheckedChanged += this.ToggleExtraSeries4Enabled;
        this.anemometer4Tower2HeightTextBox.Leave += this.CommitExtraValue4;
        this.anemometer5Check.CheckedChanged += this.ToggleSeries5Enabled;
        this.anemometer5HeightTextBox.Leave += this.CommitSeries5Value;
        this.anemometer5Tower2Check.CheckedChanged += this.ToggleExtraSeries5Enabled;
        this.anemometer5Tower2HeightTextBox.Leave += this.CommitExtraValue5;
        this.anemometer6Check.CheckedChanged += this.ToggleSeries6Enabled;
        this.anemometer6HeightTextBox.Leave += this.CommitSeries6Value;
        this.anemometer6Tower2Check.CheckedChanged += this.ToggleExtraSeries6Enabled;
        this.anemometer6Tower2HeightTextBox.Leave += this.CommitExtraValue6;
        this.anemometer7Check.CheckedChanged += this.ToggleSeries7Enabled;
        this.anemometer7HeightTextBox.Leave += this.CommitSeries7Value;
        this.anemometer7Tower2Check.CheckedChanged += this.ToggleExtraSeries7Enabled;
        this.anemometer7Tower2HeightTextBox.Leave += this.CommitExtraValue7;
        this.anemometer8Check.CheckedChanged += this.ToggleSeries8Enabled;
        this.anemometer8HeightTextBox.Leave += this.CommitSeries8Value;
        this.anemometer8Tower2Check.CheckedChanged += this.ToggleExtraSeries8Enabled;
        this.anemometer8Tower2HeightTextBox.Leave += this.CommitExtraValue8;
        this.anemometer9Check.CheckedChanged += this.ToggleSeries9Enabled;
        this.anemometer9HeightTextBox.Leave += this.CommitSeries9Value;
        this.anemometer9Tower2Check.CheckedChanged += this.ToggleExtraSeries9Enabled;
        this.anemometer9Tower2HeightTextBox.Leave += this.CommitExtraValue9;
        this.anemometer10Check.CheckedChanged += this.ToggleSeries10Enabled;
        this.anemometer10HeightTextBox.Leave += this.CommitSeries10Value;
        this.anemometer10Tower2Check.CheckedChanged += this.ToggleExtraSeries10Enabled;
        this.anemometer10Tower2HeightTextBox.Leave += this.CommitExtraValue10;
        this.reportSideMenuItem.Click += this.DockPrimaryToolsLeft;
        this.reportSideToolItem.Click += this.DockPrimaryToolsTop;
        this.logsMenuItem.Click += this.DockBottomToolsLeft;
        this.logsToolMenuItem.Click += this.DockBottomToolsTop;
        this.gridAddItem.Click += this.DockSecondaryToolsRight;
        this.gridToolItem.Click += this.DockSecondaryToolsTop;
        this.exportMenuItem.Click += this.CollapseSidebar;
        this.printMenuItem.Click += this.ExpandSidebar;
        this.reportMenuItem.Click += this.CollapseListPanel;
        this.reportToolMenuItem.Click += this.ExpandListPanel;
        this.summaryMenuItem.Click += this.CollapseSecondaryPanel;
        this.summaryToolMenuItem.Click += this.ExpandSecondaryPanel;
        this.toolsMenuItem.Click += this.CollapseSidePanel;
        this.contextMenuItem.Click += this.ExpandSidePanel;
        this.reportFilterMenuItem.Click += this.ShowLeftToolbarLayout;
        this.reportExportMenuItem.Click += this.ShowTopToolbarLayout;
        this.viewMenuItem.Click += this.CollapseChartSidePanel;
        this.previewMenuItem.Click += this.ExpandChartSidePanel;
        this.exportFormatMenuItem.Click += this.CollapseLowerPanel;
        this.exportSaveMenuItem.Click += this.ExpandLowerPanel;
        this.summaryExportMenuItem.Click += this.CollapseRightPanel;
        this.summaryPrintMenuItem.Click += this.ExpandRightPanel;
        this.aboutMenuItem.Click += this.OnPrimaryTopDock;
        this.colorMenuItem.Click += this.OnMainToolStripLeftDocked;
        this.zoomMenuItem.Click += this.OnMainToolStripTopDocked;
        this.detailExportSaveItem.Click += this.OnSideToolStripLeftDocked;
        this.detailExportToolItem.Click += this.OnSideToolStripTopDocked;
        this.mainLowerMenuItem.Click += this.OnChartToolStripLeftDocked;
        this.mainLowerToolItem.Click += this.OnChartToolStripTopDocked;
        this.scrollMenuItem.Click += this.ShowFirstLeftToolStrip;
        this.gridMenuItem.Click += this.ShowFirstTopToolStrip;
        this.historyMenuItem.Click += this.ShowFirstToolbarLeft;
        this.historyToolMenuItem.Click += this.ShowFirstToolbarTop;
        this.containerMenuItem.Click += this.CollapseSidePanel2;
        this.containerToolItem.Click += this.ExpandSidePanel2;
        this.legendMenuItem.Click += this.ShowSecondLeftToolStrip;
        this.markerMenuItem.Click += this.ShowSecondTopToolStrip;
        this.historyOuterMenuItem.Click += this.ShowSecondToolbarLeft;
        this.historyOuterToolItem.Click += this.ShowSecondToolbarTop;
        this.exportSideMenuItem.Click += this.ShowThirdLeftToolStrip;
        this.exportSideToolItem.Click += this.ShowThirdTopToolStrip;
        // The frequency-distribution and directional-analysis inputs redraw their chart.
        this.ShowPowerCheck.CheckedChanged += (s, e) => RedrawColumnCharts();
        this.ShowCurrentCheck.CheckedChanged += (s, e) => RedrawColumnCharts();
        this.columnSensorBox.SelectedIndexChanged += (s, e) => RedrawColumnCharts();
        this.histogramSensorBox.SelectedIndexChanged += (s, e) => RedrawColumnCharts();
        this.columnLabelsCheck.CheckedChanged += (s, e) => RedrawColumnCharts();
        this.bodyIncludeCheck.CheckedChanged += (s, e) => RedrawColumnCharts();
        this.detailIncludeCheck.CheckedChanged += (s, e) => RedrawColumnCharts();
        this.binWidthTextBox.Leave += (s, e) => RedrawColumnCharts();
        this.ShowFrequencyCheck.CheckedChanged += (s, e) => RedrawPolarCharts();
        this.ShowVoltageCheck.CheckedChanged += (s, e) => RedrawPolarCharts();
        this.machineCombo.SelectedIndexChanged += (s, e) => RedrawPolarCharts();
        this.categoryCombo.SelectedIndexChanged += (s, e) => RedrawPolarCharts();
        this.primaryPolarAngleBox.SelectedIndexChanged += (s, e) => RedrawPolarCharts();
        this.levelCombo.SelectedIndexChanged += (s, e) => RedrawPolarCharts();
        this.primaryPolarOffsetBox.Leave += (s, e) => RedrawPolarCharts();
        this.autoRefreshCheck.CheckedChanged += (s, e) => RedrawPolarCharts();
        this.detailOptionCheck.CheckedChanged += (s, e) => RedrawPolarCharts();
        this.exportComboA.SelectedIndexChanged += (s, e) => RedrawPolarCharts();
        this.exportComboB.SelectedIndexChanged += (s, e) => RedrawPolarCharts();
        this.exportComboC.SelectedIndexChanged += (s, e) => RedrawPolarCharts();
        this.exportComboD.SelectedIndexChanged += (s, e) => RedrawPolarCharts();
        this.exportOptionText.Leave += (s, e) => RedrawPolarCharts();
        this.ShadingMeasuredDataRadio.CheckedChanged += (s, e) => { if (((RadioButton)s).Checked) RedrawPolarCharts(); };
        this.ShadingHourlyMeansRadio.CheckedChanged += (s, e) => { if (((RadioButton)s).Checked) RedrawPolarCharts(); };
        this.ShadingDailyMeansRadio.CheckedChanged += (s, e) => { if (((RadioButton)s).Checked) RedrawPolarCharts(); };
        this.ShadingMeansByHoursRadio.CheckedChanged += (s, e) => { if (((RadioButton)s).Checked) RedrawPolarCharts(); };
        this.dateRangeBottomButtonA.Click += (s, e) => { SetDateRange(this.dateRangeBottomPickerA.Value, this.dateRangeBottomPickerB.Value); RedrawColumnCharts(); };
        this.dateRangeBottomButtonB.Click += (s, e) => { SetDateRange(savedStartDate, savedEndDate); RedrawColumnCharts(); };
        this.dateRangeExtraButtonA.Click += (s, e) => { SetDateRange(this.dateRangeExtraPickerA.Value, this.dateRangeExtraPickerB.Value); RedrawPolarCharts(); };
        this.dateRangeExtraButtonB.Click += (s, e) => { SetDateRange(savedStartDate, savedEndDate); RedrawPolarCharts(); };

        this.AllowDrop = true;
        this.ClientSize = new Size(1280, 800);
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Controls.Add(this.ChartTabs);
        this.Controls.Add(this.mainMenu);
        this.MainMenuStrip = this.mainMenu;
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    /// <summary>
    /// A scrolling top-down list of the controls of one panel; labels, boxes and buttons size
    /// themselves, the other inputs take the panel width.
    /// </summary>
    private static FlowLayoutPanel Flow(params Control[] controls)
    {
        FlowLayoutPanel flow = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true, Dock = DockStyle.Fill };
        foreach (Control control in controls)
        {
            if (control is Label || control is ButtonBase || control is FlowLayoutPanel)
                control.AutoSize = true;
            else if (control is DataGridView)
                control.Size = new Size(160, 200);
            else
                control.Width = 160;
            flow.Controls.Add(control);
        }
        return flow;
    }

    /// <summary>Controls side by side, wrapping to the panel width.</summary>
    private static FlowLayoutPanel Row(params Control[] controls)
    {
        FlowLayoutPanel row = new FlowLayoutPanel { AutoSize = true, MaximumSize = new Size(165, 0), Margin = Padding.Empty };
        foreach (Control control in controls)
        {
            control.AutoSize = !(control is TextBox);
            if (control is TextBox)
                control.Width = 60;
            row.Controls.Add(control);
        }
        return row;
    }

    /// <summary>Radio buttons that exclude each other, kept in their own container.</summary>
    private static FlowLayoutPanel Group(params Control[] radios)
    {
        FlowLayoutPanel group = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoSize = true };
        foreach (Control radio in radios)
        {
            radio.AutoSize = true;
            group.Controls.Add(radio);
        }
        return group;
    }

    /// <summary>
    /// A collapsible panel: content fills it, the top strip holds the collapse item and the side
    /// strip (left, or right) the expand item, written vertically.
    /// </summary>
    private static void Side(ToolStripContainer panel, Control content, MenuStrip top, ToolStripMenuItem collapse, MenuStrip bar, ToolStripMenuItem expand, bool right)
    {
        panel.Dock = DockStyle.Fill;
        if (content != null)
            panel.ContentPanel.Controls.Add(content);
        top.Dock = DockStyle.None;
        // A fixed width keeps a long caption from pushing the item out of the narrow panel.
        collapse.AutoSize = false;
        collapse.Size = new Size(150, 20);
        top.Items.Add(collapse);
        panel.TopToolStripPanel.Controls.Add(top);
        bar.Dock = DockStyle.None;
        bar.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
        expand.TextDirection = ToolStripTextDirection.Vertical90;
        bar.Items.Add(expand);
        (right ? panel.RightToolStripPanel : panel.LeftToolStripPanel).Controls.Add(bar);
        // It starts expanded; the load code collapses the panels it wants collapsed.
        panel.LeftToolStripPanelVisible = false;
        panel.RightToolStripPanelVisible = right;
        panel.BottomToolStripPanelVisible = false;
    }

    /// <summary>The tower 1 column: its panel above, its tool bar (33 pixels high) below.</summary>
    private static TableLayoutPanel Column(TableLayoutPanel column, Control panel, Control bar)
    {
        Styles(column, 1, 2);
        column.RowStyles[1].SizeType = SizeType.Absolute;
        column.RowStyles[1].Height = 33;
        column.Dock = DockStyle.Fill;
        column.Margin = Padding.Empty;
        column.Controls.Add(panel, 0, 0);
        column.Controls.Add(bar, 0, 1);
        return column;
    }

    /// <summary>
    /// An analysis tab named through hidden string id: tower 1 column (194 pixels), chart, and the
    /// tower 2 column, which the load code narrows until a second tower is loaded.
    /// </summary>
    private static void Tab(TabPage page, string name, TableLayoutPanel layout, Control first, Chart chart, Control second)
    {
        page.Name = name;
        Styles(layout, 3, 1);
        layout.ColumnStyles[0].SizeType = SizeType.Absolute;
        layout.ColumnStyles[0].Width = 194;
        layout.ColumnStyles[2].SizeType = SizeType.Absolute;
        layout.ColumnStyles[2].Width = second == null ? 0 : 40;
        layout.Dock = DockStyle.Fill;
        chart.Dock = DockStyle.Fill;
        layout.Controls.Add(first, 0, 0);
        layout.Controls.Add(chart, 1, 0);
        if (second != null)
            layout.Controls.Add(second, 2, 0);
        page.Controls.Add(layout);
    }

    /// <summary>Column and row styles, shared equally, that the code later resizes by index.</summary>
    private static void Styles(TableLayoutPanel table, int columns, int rows)
    {
        table.ColumnCount = columns;
        table.RowCount = rows;
        for (int i = 0; i < columns; i++)
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F / columns));
        for (int i = 0; i < rows; i++)
            table.RowStyles.Add(new RowStyle(SizeType.Percent, 100F / rows));
    }

    private static void Columns(DataGridView grid, params DataGridViewColumn[] columns)
    {
        grid.AllowUserToAddRows = false;
        grid.RowHeadersVisible = false;
        grid.ReadOnly = true;
        grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        grid.Columns.AddRange(columns);
    }

    private static void Elements(Chart chart, string[] areas, string[] legends)
    {
        foreach (string area in areas)
            chart.ChartAreas.Add(new ChartArea(area));
        foreach (string legend in legends)
            chart.Legends.Add(new Legend(legend));
    }
}
