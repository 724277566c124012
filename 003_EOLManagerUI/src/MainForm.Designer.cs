using EOLManagerLibrary;
using System;

public sealed partial class MainForm : System.Windows.Forms.Form, EOLManagerLibrary.IFormPrincipal, EOLManagerLibrary.IFormDescarga
{
	#region Load
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
		this.mainMenu = new System.Windows.Forms.MenuStrip();
		this.fileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.newLoggerMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.selectAndEditLoggerMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.editLoggerConfigurationMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.fileSeparator = new System.Windows.Forms.ToolStripSeparator();
		this.importExportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.importConfigurationMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.exportConfigurationMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.eol2020MenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.deleteLoggerMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.logsSeparator = new System.Windows.Forms.ToolStripSeparator();
		this.exportDataByPeriodMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.exportToExcelMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.helpSeparatorThree = new System.Windows.Forms.ToolStripSeparator();
		this.periodMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.playMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.pauseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.intervalMenuComboBox = new System.Windows.Forms.ToolStripComboBox();
		this.logSeparator = new System.Windows.Forms.ToolStripSeparator();
		this.closeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.deleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.downloadMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.decodingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.connectionSettingsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.clientManualConfigurationMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.loggerChartMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.viewSeparatorTwo = new System.Windows.Forms.ToolStripSeparator();
		this.testTypeManualConfigurationMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.dotaDownloadMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.configurationOperationMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.downloadFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.printSeparator = new System.Windows.Forms.ToolStripSeparator();
		this.downloadedDataMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.toolsSeparator = new System.Windows.Forms.ToolStripSeparator();
		this.modemConfigMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.separatorSeven = new System.Windows.Forms.ToolStripSeparator();
		this.validateFilesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.changeLogPasswordMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.downloadPathMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.settingsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.licenseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.viewSeparator = new System.Windows.Forms.ToolStripSeparator();
		this.manualMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.whatIsNewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.aboutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.developerMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.developerSettingsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.configurationTextFileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.toolsRestoreMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.helpSeparator = new System.Windows.Forms.ToolStripSeparator();
		this.eventsFileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.helpSeparatorTwo = new System.Windows.Forms.ToolStripSeparator();
		this.repairLogSignatureMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.repairWndSignatureMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.addLogSignatureMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.addWndSignatureMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.decryptLogFilesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.encryptLogFilesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.removeLogPasswordMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.exportKtInfoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.convertXlogMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.separatorFive = new System.Windows.Forms.ToolStripSeparator();
		this.protectedTextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.helpContentsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.configurationDownloadMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.smsSenderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.logRecoveryMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.statusBar = new System.Windows.Forms.StatusStrip();
		this.folderDialog = new System.Windows.Forms.FolderBrowserDialog();
		this.saveDialog = new System.Windows.Forms.SaveFileDialog();
		this.trayIcon = new System.Windows.Forms.NotifyIcon(this.components);
		this.trayMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
		this.trayOpenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.traySeparator = new System.Windows.Forms.ToolStripSeparator();
		this.trayExitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
		this.gridContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
		this.gridEditLoggerConfigurationMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.storedConfigurationMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.renewGprsProfileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.separatorFour = new System.Windows.Forms.ToolStripSeparator();
		this.updateIpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.pingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.alarmSeparator = new System.Windows.Forms.ToolStripSeparator();
		this.gridImportExportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.gridExportConfigurationMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.removeLoggerMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.gridSeparator = new System.Windows.Forms.ToolStripSeparator();
		this.gridDownloadMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.cancelDownloadMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.gridDecodingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.gridConnectionSettingsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.gridChartMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.virtualSeriesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.gridSeparatorTwo = new System.Windows.Forms.ToolStripSeparator();
		this.gridChartWithSuffixMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.dataFileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.reportFileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.dataFileFromListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.reportFileFromListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.infoMessageMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.loggerFolderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.LoggerGrid = new System.Windows.Forms.DataGridView();
		this.favoriteColumn = new System.Windows.Forms.DataGridViewImageColumn();
		this.suspendedColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
		this.columnImageEightyEight = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageEightyNine = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageNinety = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageNinetyOne = new System.Windows.Forms.DataGridViewImageColumn();
		this.textColumnOne = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.textColumnTwo = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.textColumnThree = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.textColumnFour = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.textColumnFive = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.textColumnSix = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.textColumnSeven = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.textColumnEight = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.textColumnNine = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.textColumnTen = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.textColumnEleven = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.textColumnTwelve = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.textColumnThirteen = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.textColumnFourteen = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.textColumnFifteen = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.textColumnSixteen = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.textColumnSeventeen = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.textColumnEighteen = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.textColumnNineteen = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.textColumnTwenty = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.textColumnTwentyOne = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.textColumnTwentyTwo = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.textColumnTwentyThree = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.textColumnTwentyFour = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.textColumnTwentyFive = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.textColumnTwentySix = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.textColumnTwentySeven = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.textColumnTwentyEight = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.textColumnTwentyNine = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.downloadProgressColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.textColumnThirtyOne = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.newsFlagValueColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.textColumnThirtyThree = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.textColumnThirtyFour = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.textColumnThirtyFive = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.textColumnThirtySix = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.hiddenCheckColumnOne = new System.Windows.Forms.DataGridViewCheckBoxColumn();
		this.hiddenCheckColumnTwo = new System.Windows.Forms.DataGridViewCheckBoxColumn();
		this.hiddenTextColumnOne = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.virtualSeriesColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.hiddenTextColumnThree = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.newsFlagColumn = new System.Windows.Forms.DataGridViewImageColumn();
		this.favoriteValueColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
		this.loggerBindingSource = new System.Windows.Forms.BindingSource(this.components);
		this.loggerDownloadData = new EOLManagerLibrary.LoggerDownloadDataSet();
		this.toolContainer = new System.Windows.Forms.ToolStripContainer();
		this.toolBar = new System.Windows.Forms.ToolStrip();
		this.resumeAutomaticButton = new System.Windows.Forms.ToolStripButton();
		this.pauseAutomaticButton = new System.Windows.Forms.ToolStripButton();
		this.editLoggerConfigurationButton = new System.Windows.Forms.ToolStripButton();
		this.downloadButton = new System.Windows.Forms.ToolStripButton();
		this.connectionSettingsButton = new System.Windows.Forms.ToolStripButton();
		this.chartButton = new System.Windows.Forms.ToolStripButton();
		this.locationButton = new System.Windows.Forms.ToolStripButton();
		this.manualButton = new System.Windows.Forms.ToolStripButton();
		this.playButton = new System.Windows.Forms.ToolStripButton();
		this.pauseButton = new System.Windows.Forms.ToolStripButton();
		this.intervalComboBox = new System.Windows.Forms.ToolStripComboBox();
		this.searchButton = new System.Windows.Forms.ToolStripButton();
		this.searchTextBox = new System.Windows.Forms.ToolStripTextBox();
		this.virtualSeriesButton = new System.Windows.Forms.ToolStripButton();
		this.separatorSix = new System.Windows.Forms.ToolStripSeparator();
		this.lockLayoutButton = new System.Windows.Forms.ToolStripButton();
		this.stateImageColumn = new System.Windows.Forms.DataGridViewImageColumn();
		this.alertImageColumn = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageOne = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageTwo = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageThree = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageFour = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageFive = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageSix = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageSeven = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageEight = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageNine = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageTen = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageEleven = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageTwelve = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageThirteen = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageTwenty = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageTwentyOne = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageFourteen = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageFifteen = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageSixteen = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageSeventeen = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageEighteen = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageNineteen = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageTwentyTwo = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageTwentyThree = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageTwentyFour = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageTwentyFive = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageTwentySix = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageTwentySeven = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageTwentyEight = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageThirtyThree = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageTwentyNine = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageThirty = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageThirtyOne = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageThirtyTwo = new System.Windows.Forms.DataGridViewImageColumn();
		this.favoriteCheckColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
		this.columnImageThirtyFour = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageThirtyFive = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageThirtySix = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageThirtySeven = new System.Windows.Forms.DataGridViewImageColumn();
		this.suspendedCheckColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
		this.columnImageThirtyEight = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageThirtyNine = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageForty = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageFortyOne = new System.Windows.Forms.DataGridViewImageColumn();
		this.autoDownloadCheckColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
		this.columnImageFortySix = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageFortyTwo = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageFortyThree = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageFortyFour = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageFortyFive = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageFortySeven = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageFortyEight = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageFortyNine = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageFifty = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageFiftyOne = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageFiftyTwo = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageFiftyThree = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageFiftyFour = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageFiftyFive = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageFiftySix = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageFiftySeven = new System.Windows.Forms.DataGridViewImageColumn();
		this.autoRefreshTimer = new System.Windows.Forms.Timer(this.components);
		this.columnImageFiftyEight = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageFiftyNine = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageSixty = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageSixtyOne = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageSixtyTwo = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageSixtyThree = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageSixtyFour = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageSixtyFive = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageSixtySix = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageSixtySeven = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageSixtyEight = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageSixtyNine = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageSeventy = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageSeventyOne = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageSeventyTwo = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageSeventyThree = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageSeventyFour = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageSeventyFive = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageSeventySix = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageSeventySeven = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageSeventyEight = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageSeventyNine = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageEighty = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageEightyOne = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageEightyTwo = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageEightyThree = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageEightyFour = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageEightyFive = new System.Windows.Forms.DataGridViewImageColumn();
		this.columnImageEightySix = new System.Windows.Forms.DataGridViewImageColumn();
		this.mainMenu.SuspendLayout();
		this.trayMenu.SuspendLayout();
		this.gridContextMenu.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.LoggerGrid)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.loggerBindingSource)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.loggerDownloadData)).BeginInit();
		this.toolContainer.ContentPanel.SuspendLayout();
		this.toolContainer.TopToolStripPanel.SuspendLayout();
		this.toolContainer.SuspendLayout();
		this.toolBar.SuspendLayout();
		this.SuspendLayout();
		// 
		// mainMenu
		// 
		this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenuItem,
            this.deleteMenuItem,
            this.exitMenuItem,
            this.developerMenuItem});
		this.mainMenu.Location = new System.Drawing.Point(0, 0);
		this.mainMenu.Name = StringLookup.GetString(-126194627);
		this.mainMenu.Size = new System.Drawing.Size(1450, 24);
		this.mainMenu.TabIndex = 1;
		this.mainMenu.Text = StringLookup.GetString(-126194661);
		// 
		// fileMenuItem
		// 
		this.fileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newLoggerMenuItem,
            this.selectAndEditLoggerMenuItem,
            this.editLoggerConfigurationMenuItem,
            this.fileSeparator,
            this.importExportMenuItem,
            this.deleteLoggerMenuItem,
            this.logsSeparator,
            this.exportDataByPeriodMenuItem,
            this.exportToExcelMenuItem,
            this.helpSeparatorThree,
            this.periodMenuItem,
            this.logSeparator,
            this.closeMenuItem});
		this.fileMenuItem.Name = StringLookup.GetString(-126194678);
		this.fileMenuItem.Size = new System.Drawing.Size(37, 20);
		this.fileMenuItem.Text = StringLookup.GetString(-126121951);
		this.fileMenuItem.DropDownOpening += new System.EventHandler(UpdateFileMenuItems);
		// 
		// newLoggerMenuItem
		// 
		this.newLoggerMenuItem.Name = StringLookup.GetString(-126194458);
		this.newLoggerMenuItem.Size = new System.Drawing.Size(285, 22);
		this.newLoggerMenuItem.Text = StringLookup.GetString(-126194487);
		this.newLoggerMenuItem.Click += new System.EventHandler(NewLoggerClick);
		// 
		// selectAndEditLoggerMenuItem
		// 
		this.selectAndEditLoggerMenuItem.Name = StringLookup.GetString(-126194504);
		this.selectAndEditLoggerMenuItem.Size = new System.Drawing.Size(285, 22);
		this.selectAndEditLoggerMenuItem.Text = StringLookup.GetString(-126194545);
		this.selectAndEditLoggerMenuItem.Click += new System.EventHandler(SelectAndEditLoggerClick);
		// 
		// editLoggerConfigurationMenuItem
		// 
		this.editLoggerConfigurationMenuItem.Image = (System.Drawing.Image)(resources.GetObject(StringLookup.GetString(-126193832)));
		this.editLoggerConfigurationMenuItem.Name = StringLookup.GetString(-126193888);
		this.editLoggerConfigurationMenuItem.Size = new System.Drawing.Size(285, 22);
		this.editLoggerConfigurationMenuItem.Text = StringLookup.GetString(-126193918);
		this.editLoggerConfigurationMenuItem.Click += new System.EventHandler(EditLoggerConfigurationClick);
		// 
		// fileSeparator
		// 
		this.fileSeparator.Name = StringLookup.GetString(-126193676);
		this.fileSeparator.Size = new System.Drawing.Size(282, 6);
		// 
		// importExportMenuItem
		// 
		this.importExportMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importConfigurationMenuItem,
            this.exportConfigurationMenuItem,
            this.eol2020MenuItem});
		this.importExportMenuItem.Name = StringLookup.GetString(-126193682);
		this.importExportMenuItem.Size = new System.Drawing.Size(285, 22);
		this.importExportMenuItem.Text = StringLookup.GetString(-126193715);
		// 
		// importConfigurationMenuItem
		// 
		this.importConfigurationMenuItem.Name = StringLookup.GetString(-126193735);
		this.importConfigurationMenuItem.Size = new System.Drawing.Size(270, 22);
		this.importConfigurationMenuItem.Text = StringLookup.GetString(-126193779);
		this.importConfigurationMenuItem.Click += new System.EventHandler(ImportConfigurationFilesClick);
		// 
		// exportConfigurationMenuItem
		// 
		this.exportConfigurationMenuItem.Name = StringLookup.GetString(-126194094);
		this.exportConfigurationMenuItem.Size = new System.Drawing.Size(270, 22);
		this.exportConfigurationMenuItem.Text = StringLookup.GetString(-126194140);
		this.exportConfigurationMenuItem.Click += new System.EventHandler(ExportConfigurationClick);
		// 
		// eol2020MenuItem
		// 
		this.eol2020MenuItem.Name = StringLookup.GetString(-126194165);
		this.eol2020MenuItem.Size = new System.Drawing.Size(270, 22);
		this.eol2020MenuItem.Text = StringLookup.GetString(-126193984);
		this.eol2020MenuItem.Click += new System.EventHandler(ImportOldDataFilesClick);
		// 
		// deleteLoggerMenuItem
		// 
		this.deleteLoggerMenuItem.Name = StringLookup.GetString(-126194003);
		this.deleteLoggerMenuItem.Size = new System.Drawing.Size(285, 22);
		this.deleteLoggerMenuItem.Text = StringLookup.GetString(-126217859);
		this.deleteLoggerMenuItem.Click += new System.EventHandler(DeleteLoggerClick);
		// 
		// logsSeparator
		// 
		this.logsSeparator.Name = StringLookup.GetString(-126217889);
		this.logsSeparator.Size = new System.Drawing.Size(282, 6);
		// 
		// exportDataByPeriodMenuItem
		// 
		this.exportDataByPeriodMenuItem.Name = StringLookup.GetString(-126217927);
		this.exportDataByPeriodMenuItem.Size = new System.Drawing.Size(285, 22);
		this.exportDataByPeriodMenuItem.Text = StringLookup.GetString(-126217956);
		this.exportDataByPeriodMenuItem.Click += new System.EventHandler(ExportDataByPeriod);
		// 
		// exportToExcelMenuItem
		// 
		this.exportToExcelMenuItem.Name = StringLookup.GetString(-126217742);
		this.exportToExcelMenuItem.Size = new System.Drawing.Size(285, 22);
		this.exportToExcelMenuItem.Text = StringLookup.GetString(-126217790);
		this.exportToExcelMenuItem.Click += new System.EventHandler(ExportToExcel);
		// 
		// helpSeparatorThree
		// 
		this.helpSeparatorThree.Name = StringLookup.GetString(-126217818);
		this.helpSeparatorThree.Size = new System.Drawing.Size(282, 6);
		// 
		// periodMenuItem
		// 
		this.periodMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.playMenuItem,
            this.pauseMenuItem,
            this.intervalMenuComboBox});
		this.periodMenuItem.Name = StringLookup.GetString(-126217853);
		this.periodMenuItem.Size = new System.Drawing.Size(285, 22);
		this.periodMenuItem.Text = StringLookup.GetString(-126218139);
		// 
		// playMenuItem
		// 
		this.playMenuItem.Name = StringLookup.GetString(-126218153);
		this.playMenuItem.Size = new System.Drawing.Size(181, 22);
		this.playMenuItem.Text = StringLookup.GetString(-126218181);
		this.playMenuItem.Click += new System.EventHandler(EnableAutoRefreshMenu);
		// 
		// pauseMenuItem
		// 
		this.pauseMenuItem.Enabled = false;
		this.pauseMenuItem.Name = StringLookup.GetString(-126218194);
		this.pauseMenuItem.Size = new System.Drawing.Size(181, 22);
		this.pauseMenuItem.Text = StringLookup.GetString(-126217995);
		this.pauseMenuItem.Click += new System.EventHandler(DisableAutoRefreshMenu);
		// 
		// intervalMenuComboBox
		// 
		this.intervalMenuComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.intervalMenuComboBox.Items.AddRange(new object[] {
            StringLookup.GetString(-126218005),
            StringLookup.GetString(-126218022),
            StringLookup.GetString(-126218035),
            StringLookup.GetString(-126218054),
            StringLookup.GetString(-126218070),
            StringLookup.GetString(-126218086)});
		this.intervalMenuComboBox.Name = StringLookup.GetString(-126218099);
		this.intervalMenuComboBox.Size = new System.Drawing.Size(121, 23);
		this.intervalMenuComboBox.SelectedIndexChanged += new System.EventHandler(OnMenuIntervalChanged);
		// 
		// logSeparator
		// 
		this.logSeparator.Name = StringLookup.GetString(-126217372);
		this.logSeparator.Size = new System.Drawing.Size(282, 6);
		// 
		// closeMenuItem
		// 
		this.closeMenuItem.Name = StringLookup.GetString(-126217407);
		this.closeMenuItem.Size = new System.Drawing.Size(285, 22);
		this.closeMenuItem.Text = StringLookup.GetString(-126120878);
		this.closeMenuItem.Click += new System.EventHandler(CloseFormClick);
		// 
		// deleteMenuItem
		// 
		this.deleteMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.downloadMenuItem,
            this.decodingMenuItem,
            this.connectionSettingsMenuItem,
            this.clientManualConfigurationMenuItem,
            this.loggerChartMenuItem,
            this.viewSeparatorTwo,
            this.testTypeManualConfigurationMenuItem,
            this.dotaDownloadMenuItem,
            this.configurationOperationMenuItem,
            this.downloadFormMenuItem,
            this.printSeparator,
            this.downloadedDataMenuItem,
            this.toolsSeparator,
            this.modemConfigMenuItem,
            this.separatorSeven,
            this.validateFilesMenuItem,
            this.changeLogPasswordMenuItem});
		this.deleteMenuItem.Name = StringLookup.GetString(-126217411);
		this.deleteMenuItem.Size = new System.Drawing.Size(47, 20);
		this.deleteMenuItem.Text = StringLookup.GetString(-126217448);
		// 
		// downloadMenuItem
		// 
		this.downloadMenuItem.Image = (System.Drawing.Image)(resources.GetObject(StringLookup.GetString(-126217468)));
		this.downloadMenuItem.Name = StringLookup.GetString(-126217234);
		this.downloadMenuItem.Size = new System.Drawing.Size(260, 22);
		this.downloadMenuItem.Text = StringLookup.GetString(-126120601);
		this.downloadMenuItem.Click += new System.EventHandler(ShowLoggerDetailsClick);
		// 
		// decodingMenuItem
		// 
		this.decodingMenuItem.Name = StringLookup.GetString(-126217294);
		this.decodingMenuItem.Size = new System.Drawing.Size(260, 22);
		this.decodingMenuItem.Text = StringLookup.GetString(-126122373);
		this.decodingMenuItem.Click += new System.EventHandler(ShowLoggerDataClick);
		// 
		// connectionSettingsMenuItem
		// 
		this.connectionSettingsMenuItem.Image = (System.Drawing.Image)(resources.GetObject(StringLookup.GetString(-126217316)));
		this.connectionSettingsMenuItem.Name = StringLookup.GetString(-126217620);
		this.connectionSettingsMenuItem.Size = new System.Drawing.Size(260, 22);
		this.connectionSettingsMenuItem.Text = StringLookup.GetString(-126195585);
		this.connectionSettingsMenuItem.Click += new System.EventHandler(OpenConnectionSettingsClick);
		// 
		// clientManualConfigurationMenuItem
		// 
		this.clientManualConfigurationMenuItem.Name = StringLookup.GetString(-126217674);
		this.clientManualConfigurationMenuItem.Size = new System.Drawing.Size(260, 22);
		this.clientManualConfigurationMenuItem.Text = StringLookup.GetString(-126217721);
		this.clientManualConfigurationMenuItem.Click += new System.EventHandler(OpenDefaultOperationForm);
		// 
		// loggerChartMenuItem
		// 
		this.loggerChartMenuItem.Image = (System.Drawing.Image)(resources.GetObject(StringLookup.GetString(-126217504)));
		this.loggerChartMenuItem.Name = StringLookup.GetString(-126217528);
		this.loggerChartMenuItem.Size = new System.Drawing.Size(260, 22);
		this.loggerChartMenuItem.Text = StringLookup.GetString(-126217558);
		this.loggerChartMenuItem.Click += new System.EventHandler(OpenLoggerChartClick);
		// 
		// viewSeparatorTwo
		// 
		this.viewSeparatorTwo.Name = StringLookup.GetString(-126217572);
		this.viewSeparatorTwo.Size = new System.Drawing.Size(257, 6);
		// 
		// testTypeManualConfigurationMenuItem
		// 
		this.testTypeManualConfigurationMenuItem.Name = StringLookup.GetString(-126216842);
		this.testTypeManualConfigurationMenuItem.Size = new System.Drawing.Size(260, 22);
		this.testTypeManualConfigurationMenuItem.Text = StringLookup.GetString(-126216894);
		this.testTypeManualConfigurationMenuItem.Click += new System.EventHandler(OpenSelectedOperationForm);
		// 
		// dotaDownloadMenuItem
		// 
		this.dotaDownloadMenuItem.Name = StringLookup.GetString(-126216928);
		this.dotaDownloadMenuItem.Size = new System.Drawing.Size(260, 22);
		this.dotaDownloadMenuItem.Text = StringLookup.GetString(-126123832);
		this.dotaDownloadMenuItem.Click += new System.EventHandler(OpenDotaDownloadForm);
		// 
		// configurationOperationMenuItem
		// 
		this.configurationOperationMenuItem.Name = StringLookup.GetString(-126216950);
		this.configurationOperationMenuItem.Size = new System.Drawing.Size(260, 22);
		this.configurationOperationMenuItem.Text = StringLookup.GetString(-126216764);
		this.configurationOperationMenuItem.Click += new System.EventHandler(OpenItemForm);
		// 
		// downloadFormMenuItem
		// 
		this.downloadFormMenuItem.Name = StringLookup.GetString(-126216795);
		this.downloadFormMenuItem.Size = new System.Drawing.Size(260, 22);
		this.downloadFormMenuItem.Text = StringLookup.GetString(-126216818);
		this.downloadFormMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.downloadFormMenuItem.Click += new System.EventHandler(OpenProfileForm);
		// 
		// printSeparator
		// 
		this.printSeparator.Name = StringLookup.GetString(-126217136);
		this.printSeparator.Size = new System.Drawing.Size(257, 6);
		// 
		// downloadedDataMenuItem
		// 
		this.downloadedDataMenuItem.Name = StringLookup.GetString(-126217142);
		this.downloadedDataMenuItem.Size = new System.Drawing.Size(260, 22);
		this.downloadedDataMenuItem.Text = StringLookup.GetString(-126123420);
		this.downloadedDataMenuItem.Click += new System.EventHandler(OpenDownloadedDataForm);
		// 
		// toolsSeparator
		// 
		this.toolsSeparator.Name = StringLookup.GetString(-126217189);
		this.toolsSeparator.Size = new System.Drawing.Size(257, 6);
		// 
		// modemConfigMenuItem
		// 
		this.modemConfigMenuItem.Name = StringLookup.GetString(-126216972);
		this.modemConfigMenuItem.Size = new System.Drawing.Size(260, 22);
		this.modemConfigMenuItem.Text = StringLookup.GetString(-126217002);
		this.modemConfigMenuItem.Click += new System.EventHandler(OpenModemConfigForm);
		// 
		// separatorSeven
		// 
		this.separatorSeven.Name = StringLookup.GetString(-126217016);
		this.separatorSeven.Size = new System.Drawing.Size(257, 6);
		// 
		// validateFilesMenuItem
		// 
		this.validateFilesMenuItem.Name = StringLookup.GetString(-126217051);
		this.validateFilesMenuItem.Size = new System.Drawing.Size(260, 22);
		this.validateFilesMenuItem.Text = StringLookup.GetString(-126216336);
		this.validateFilesMenuItem.Click += new System.EventHandler(OnOpenFilesClick);
		// 
		// changeLogPasswordMenuItem
		// 
		this.changeLogPasswordMenuItem.Name = StringLookup.GetString(-126216365);
		this.changeLogPasswordMenuItem.Size = new System.Drawing.Size(260, 22);
		this.changeLogPasswordMenuItem.Text = StringLookup.GetString(-126216390);
		this.changeLogPasswordMenuItem.Visible = false;
		this.changeLogPasswordMenuItem.Click += new System.EventHandler(OpenReportForm);
		// 
		// exitMenuItem
		// 
		this.exitMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.downloadPathMenuItem,
            this.settingsMenuItem,
            this.licenseMenuItem,
            this.viewSeparator,
            this.manualMenuItem,
            this.whatIsNewMenuItem,
            this.aboutMenuItem});
		this.exitMenuItem.Name = StringLookup.GetString(-126216425);
		this.exitMenuItem.Size = new System.Drawing.Size(61, 20);
		this.exitMenuItem.Text = StringLookup.GetString(-126134031);
		// 
		// downloadPathMenuItem
		// 
		this.downloadPathMenuItem.Name = StringLookup.GetString(-126216200);
		this.downloadPathMenuItem.Size = new System.Drawing.Size(254, 22);
		this.downloadPathMenuItem.Text = StringLookup.GetString(-126135756);
		this.downloadPathMenuItem.Click += new System.EventHandler(ShowDownloadPathDialog);
		// 
		// settingsMenuItem
		// 
		this.settingsMenuItem.Name = StringLookup.GetString(-126216247);
		this.settingsMenuItem.Size = new System.Drawing.Size(254, 22);
		this.settingsMenuItem.Text = StringLookup.GetString(-126128415);
		this.settingsMenuItem.Click += new System.EventHandler(ShowSettingsDialog);
		// 
		// licenseMenuItem
		// 
		this.licenseMenuItem.Name = StringLookup.GetString(-126216279);
		this.licenseMenuItem.Size = new System.Drawing.Size(254, 22);
		this.licenseMenuItem.Text = StringLookup.GetString(-126134238);
		this.licenseMenuItem.Click += new System.EventHandler(ShowLicenseDialog);
		// 
		// viewSeparator
		// 
		this.viewSeparator.Name = StringLookup.GetString(-126216314);
		this.viewSeparator.Size = new System.Drawing.Size(251, 6);
		// 
		// manualMenuItem
		// 
		this.manualMenuItem.Image = (System.Drawing.Image)(resources.GetObject(StringLookup.GetString(-126216608)));
		this.manualMenuItem.Name = StringLookup.GetString(-126216656);
		this.manualMenuItem.Size = new System.Drawing.Size(254, 22);
		this.manualMenuItem.Text = StringLookup.GetString(-126216678);
		this.manualMenuItem.Click += new System.EventHandler(OnHelpMenuClick);
		// 
		// whatIsNewMenuItem
		// 
		this.whatIsNewMenuItem.Name = StringLookup.GetString(-126216458);
		this.whatIsNewMenuItem.Size = new System.Drawing.Size(254, 22);
		this.whatIsNewMenuItem.Text = StringLookup.GetString(-126216503);
		this.whatIsNewMenuItem.Click += new System.EventHandler(OpenWhatIsNew);
		// 
		// aboutMenuItem
		// 
		this.aboutMenuItem.Name = StringLookup.GetString(-126216529);
		this.aboutMenuItem.Size = new System.Drawing.Size(254, 22);
		this.aboutMenuItem.Text = StringLookup.GetString(-126216566);
		this.aboutMenuItem.Click += new System.EventHandler(ShowAboutDialog);
		// 
		// developerMenuItem
		// 
		this.developerMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.developerSettingsMenuItem,
            this.configurationTextFileMenuItem,
            this.toolsRestoreMenuItem,
            this.helpSeparator,
            this.eventsFileMenuItem,
            this.helpSeparatorTwo,
            this.repairLogSignatureMenuItem,
            this.repairWndSignatureMenuItem,
            this.addLogSignatureMenuItem,
            this.addWndSignatureMenuItem,
            this.decryptLogFilesMenuItem,
            this.encryptLogFilesMenuItem,
            this.removeLogPasswordMenuItem,
            this.exportKtInfoMenuItem,
            this.convertXlogMenuItem,
            this.separatorFive,
            this.protectedTextMenuItem,
            this.helpContentsMenuItem,
            this.configurationDownloadMenuItem,
            this.smsSenderMenuItem,
            this.logRecoveryMenuItem});
		this.developerMenuItem.Name = StringLookup.GetString(-126215838);
		this.developerMenuItem.Size = new System.Drawing.Size(72, 20);
		this.developerMenuItem.Text = StringLookup.GetString(-126215867);
		// 
		// developerSettingsMenuItem
		// 
		this.developerSettingsMenuItem.Name = StringLookup.GetString(-126215883);
		this.developerSettingsMenuItem.Size = new System.Drawing.Size(348, 22);
		this.developerSettingsMenuItem.Text = StringLookup.GetString(-126134031);
		this.developerSettingsMenuItem.Click += new System.EventHandler(ShowDeveloperSettingsDialog);
		// 
		// configurationTextFileMenuItem
		// 
		this.configurationTextFileMenuItem.Name = StringLookup.GetString(-126215918);
		this.configurationTextFileMenuItem.Size = new System.Drawing.Size(348, 22);
		this.configurationTextFileMenuItem.Text = StringLookup.GetString(-126215708);
		this.configurationTextFileMenuItem.Click += new System.EventHandler(OpenConfiguration);
		// 
		// toolsRestoreMenuItem
		// 
		this.toolsRestoreMenuItem.Name = StringLookup.GetString(-126215736);
		this.toolsRestoreMenuItem.Size = new System.Drawing.Size(348, 22);
		this.toolsRestoreMenuItem.Text = StringLookup.GetString(-126215789);
		this.toolsRestoreMenuItem.Click += new System.EventHandler(OpenRemoveOperationForm);
		// 
		// helpSeparator
		// 
		this.helpSeparator.Name = StringLookup.GetString(-126215804);
		this.helpSeparator.Size = new System.Drawing.Size(345, 6);
		// 
		// eventsFileMenuItem
		// 
		this.eventsFileMenuItem.Name = StringLookup.GetString(-126216095);
		this.eventsFileMenuItem.Size = new System.Drawing.Size(348, 22);
		this.eventsFileMenuItem.Text = StringLookup.GetString(-126216121);
		this.eventsFileMenuItem.Click += new System.EventHandler(ShowEventsFile);
		// 
		// helpSeparatorTwo
		// 
		this.helpSeparatorTwo.Name = StringLookup.GetString(-126216132);
		this.helpSeparatorTwo.Size = new System.Drawing.Size(345, 6);
		// 
		// repairLogSignatureMenuItem
		// 
		this.repairLogSignatureMenuItem.Name = StringLookup.GetString(-126216167);
		this.repairLogSignatureMenuItem.Size = new System.Drawing.Size(348, 22);
		this.repairLogSignatureMenuItem.Text = StringLookup.GetString(-126215966);
		this.repairLogSignatureMenuItem.Click += new System.EventHandler(RepairDigitalSignatureInLogFiles);
		// 
		// repairWndSignatureMenuItem
		// 
		this.repairWndSignatureMenuItem.Name = StringLookup.GetString(-126215986);
		this.repairWndSignatureMenuItem.Size = new System.Drawing.Size(348, 22);
		this.repairWndSignatureMenuItem.Text = StringLookup.GetString(-126216063);
		this.repairWndSignatureMenuItem.Click += new System.EventHandler(RepairDigitalSignatureInWndFiles);
		// 
		// addLogSignatureMenuItem
		// 
		this.addLogSignatureMenuItem.Name = StringLookup.GetString(-126215321);
		this.addLogSignatureMenuItem.Size = new System.Drawing.Size(348, 22);
		this.addLogSignatureMenuItem.Text = StringLookup.GetString(-126215375);
		this.addLogSignatureMenuItem.Click += new System.EventHandler(AddDigitalSignatureToLogFiles);
		// 
		// addWndSignatureMenuItem
		// 
		this.addWndSignatureMenuItem.Name = StringLookup.GetString(-126215400);
		this.addWndSignatureMenuItem.Size = new System.Drawing.Size(348, 22);
		this.addWndSignatureMenuItem.Text = StringLookup.GetString(-126215194);
		this.addWndSignatureMenuItem.Click += new System.EventHandler(AddDigitalSignatureToWndFiles);
		// 
		// decryptLogFilesMenuItem
		// 
		this.decryptLogFilesMenuItem.Name = StringLookup.GetString(-126215221);
		this.decryptLogFilesMenuItem.Size = new System.Drawing.Size(348, 22);
		this.decryptLogFilesMenuItem.Text = StringLookup.GetString(-126215288);
		this.decryptLogFilesMenuItem.Click += new System.EventHandler(RemoveSignatureAndDecryptLogFiles);
		// 
		// encryptLogFilesMenuItem
		// 
		this.encryptLogFilesMenuItem.Name = StringLookup.GetString(-126215613);
		this.encryptLogFilesMenuItem.Size = new System.Drawing.Size(348, 22);
		this.encryptLogFilesMenuItem.Text = StringLookup.GetString(-126215649);
		this.encryptLogFilesMenuItem.Click += new System.EventHandler(EncryptAndSignLogFiles);
		// 
		// removeLogPasswordMenuItem
		// 
		this.removeLogPasswordMenuItem.Name = StringLookup.GetString(-126215467);
		this.removeLogPasswordMenuItem.Size = new System.Drawing.Size(348, 22);
		this.removeLogPasswordMenuItem.Text = StringLookup.GetString(-126215517);
		this.removeLogPasswordMenuItem.Click += new System.EventHandler(RemovePasswordFromLogFiles);
		// 
		// exportKtInfoMenuItem
		// 
		this.exportKtInfoMenuItem.Name = StringLookup.GetString(-126215539);
		this.exportKtInfoMenuItem.Size = new System.Drawing.Size(348, 22);
		this.exportKtInfoMenuItem.Text = StringLookup.GetString(-126214847);
		this.exportKtInfoMenuItem.Click += new System.EventHandler(ExportKtInfoToFile);
		// 
		// convertXlogMenuItem
		// 
		this.convertXlogMenuItem.Name = StringLookup.GetString(-126214871);
		this.convertXlogMenuItem.Size = new System.Drawing.Size(348, 22);
		this.convertXlogMenuItem.Text = StringLookup.GetString(-126214669);
		this.convertXlogMenuItem.Click += new System.EventHandler(ConvertXlogToLogFiles);
		// 
		// separatorFive
		// 
		this.separatorFive.Name = StringLookup.GetString(-126214674);
		this.separatorFive.Size = new System.Drawing.Size(345, 6);
		// 
		// protectedTextMenuItem
		// 
		this.protectedTextMenuItem.Name = StringLookup.GetString(-126214712);
		this.protectedTextMenuItem.Size = new System.Drawing.Size(348, 22);
		this.protectedTextMenuItem.Text = StringLookup.GetString(-126214783);
		this.protectedTextMenuItem.Click += new System.EventHandler(OpenViewerForm);
		// 
		// helpContentsMenuItem
		// 
		this.helpContentsMenuItem.Name = StringLookup.GetString(-126215059);
		this.helpContentsMenuItem.Size = new System.Drawing.Size(348, 22);
		this.helpContentsMenuItem.Text = StringLookup.GetString(-126215090);
		this.helpContentsMenuItem.Visible = false;
		this.helpContentsMenuItem.Click += new System.EventHandler(OnPlaceholderEvent);
		// 
		// configurationDownloadMenuItem
		// 
		this.configurationDownloadMenuItem.Name = StringLookup.GetString(-126215133);
		this.configurationDownloadMenuItem.Size = new System.Drawing.Size(348, 22);
		this.configurationDownloadMenuItem.Text = StringLookup.GetString(-126155468);
		this.configurationDownloadMenuItem.Click += new System.EventHandler(OpenRecordForm);
		// 
		// smsSenderMenuItem
		// 
		this.smsSenderMenuItem.Name = StringLookup.GetString(-126214915);
		this.smsSenderMenuItem.Size = new System.Drawing.Size(348, 22);
		this.smsSenderMenuItem.Text = StringLookup.GetString(-126214950);
		this.smsSenderMenuItem.Click += new System.EventHandler(OpenSmsSenderForm);
		// 
		// logRecoveryMenuItem
		// 
		this.logRecoveryMenuItem.Name = StringLookup.GetString(-126214965);
		this.logRecoveryMenuItem.Size = new System.Drawing.Size(348, 22);
		this.logRecoveryMenuItem.Text = StringLookup.GetString(-126215030);
		this.logRecoveryMenuItem.Click += new System.EventHandler(OpenLogRecoveryForm);
		// 
		// statusBar
		// 
		this.statusBar.Location = new System.Drawing.Point(0, 720);
		this.statusBar.Name = StringLookup.GetString(-126214329);
		this.statusBar.Size = new System.Drawing.Size(1450, 22);
		this.statusBar.TabIndex = 2;
		this.statusBar.Text = StringLookup.GetString(-126156267);
		// 
		// folderDialog
		// 
		this.folderDialog.ShowNewFolderButton = false;
		// 
		// saveDialog
		// 
		this.saveDialog.RestoreDirectory = true;
		// 
		// trayIcon
		// 
		this.trayIcon.ContextMenuStrip = this.trayMenu;
		this.trayIcon.Icon = ((System.Drawing.Icon)(resources.GetObject(StringLookup.GetString(-126214361))));
		this.trayIcon.Text = StringLookup.GetString(-126128422);
		this.trayIcon.Visible = true;
		this.trayIcon.DoubleClick += new System.EventHandler(RestoreOpenForms);
		// 
		// trayMenu
		// 
		this.trayMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.trayOpenMenuItem,
            this.traySeparator,
            this.trayExitMenuItem});
		this.trayMenu.Name = StringLookup.GetString(-126214371);
		this.trayMenu.Size = new System.Drawing.Size(104, 54);
		// 
		// trayOpenMenuItem
		// 
		this.trayOpenMenuItem.Name = StringLookup.GetString(-126214148);
		this.trayOpenMenuItem.Size = new System.Drawing.Size(103, 22);
		this.trayOpenMenuItem.Text = StringLookup.GetString(-126214184);
		this.trayOpenMenuItem.Click += new System.EventHandler(ShowAllOpenForms);
		// 
		// traySeparator
		// 
		this.traySeparator.Name = StringLookup.GetString(-126214203);
		this.traySeparator.Size = new System.Drawing.Size(100, 6);
		// 
		// trayExitMenuItem
		// 
		this.trayExitMenuItem.Name = StringLookup.GetString(-126214209);
		this.trayExitMenuItem.Size = new System.Drawing.Size(103, 22);
		this.trayExitMenuItem.Text = StringLookup.GetString(-126120878);
		this.trayExitMenuItem.Click += new System.EventHandler(ExitApplication);
		// 
		// openFileDialog
		// 
		this.openFileDialog.RestoreDirectory = true;
		// 
		// gridContextMenu
		// 
		this.gridContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gridEditLoggerConfigurationMenuItem,
            this.storedConfigurationMenuItem,
            this.renewGprsProfileMenuItem,
            this.separatorFour,
            this.updateIpMenuItem,
            this.pingMenuItem,
            this.alarmSeparator,
            this.gridImportExportMenuItem,
            this.removeLoggerMenuItem,
            this.gridSeparator,
            this.gridDownloadMenuItem,
            this.cancelDownloadMenuItem,
            this.gridDecodingMenuItem,
            this.gridConnectionSettingsMenuItem,
            this.gridChartMenuItem,
            this.virtualSeriesMenuItem,
            this.gridSeparatorTwo,
            this.gridChartWithSuffixMenuItem,
            this.dataFileMenuItem,
            this.reportFileMenuItem,
            this.dataFileFromListMenuItem,
            this.reportFileFromListMenuItem,
            this.infoMessageMenuItem,
            this.loggerFolderMenuItem});
		this.gridContextMenu.Name = StringLookup.GetString(-126214246);
		this.gridContextMenu.Size = new System.Drawing.Size(212, 468);
		this.gridContextMenu.Opening += new System.ComponentModel.CancelEventHandler(ConfirmClosing);
		// 
		// gridEditLoggerConfigurationMenuItem
		// 
		this.gridEditLoggerConfigurationMenuItem.Image = (System.Drawing.Image)(resources.GetObject(StringLookup.GetString(-126214541)));
		this.gridEditLoggerConfigurationMenuItem.Name = StringLookup.GetString(-126214592);
		this.gridEditLoggerConfigurationMenuItem.Size = new System.Drawing.Size(211, 22);
		this.gridEditLoggerConfigurationMenuItem.Text = StringLookup.GetString(-126214613);
		this.gridEditLoggerConfigurationMenuItem.Click += new System.EventHandler(EditSelectedLoggerConfiguration);
		// 
		// storedConfigurationMenuItem
		// 
		this.storedConfigurationMenuItem.Name = StringLookup.GetString(-126214625);
		this.storedConfigurationMenuItem.Size = new System.Drawing.Size(211, 22);
		this.storedConfigurationMenuItem.Text = StringLookup.GetString(-126214422);
		this.storedConfigurationMenuItem.Click += new System.EventHandler(OpenStoredConfiguration);
		// 
		// renewGprsProfileMenuItem
		// 
		this.renewGprsProfileMenuItem.Name = StringLookup.GetString(-126214462);
		this.renewGprsProfileMenuItem.Size = new System.Drawing.Size(211, 22);
		this.renewGprsProfileMenuItem.Text = StringLookup.GetString(-126214481);
		this.renewGprsProfileMenuItem.Click += new System.EventHandler(OpenConfigurationOperation);
		// 
		// separatorFour
		// 
		this.separatorFour.Name = StringLookup.GetString(-126214523);
		this.separatorFour.Size = new System.Drawing.Size(208, 6);
		// 
		// updateIpMenuItem
		// 
		this.updateIpMenuItem.Name = StringLookup.GetString(-126221954);
		this.updateIpMenuItem.Size = new System.Drawing.Size(211, 22);
		this.updateIpMenuItem.Text = StringLookup.GetString(-126222005);
		this.updateIpMenuItem.Click += new System.EventHandler(UpdateIpFromServer);
		// 
		// pingMenuItem
		// 
		this.pingMenuItem.Name = StringLookup.GetString(-126222041);
		this.pingMenuItem.Size = new System.Drawing.Size(211, 22);
		this.pingMenuItem.Text = StringLookup.GetString(-126221840);
		this.pingMenuItem.Click += new System.EventHandler(PingLogger);
		// 
		// alarmSeparator
		// 
		this.alarmSeparator.Name = StringLookup.GetString(-126221871);
		this.alarmSeparator.Size = new System.Drawing.Size(208, 6);
		// 
		// gridImportExportMenuItem
		// 
		this.gridImportExportMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gridExportConfigurationMenuItem});
		this.gridImportExportMenuItem.Name = StringLookup.GetString(-126221878);
		this.gridImportExportMenuItem.Size = new System.Drawing.Size(211, 22);
		this.gridImportExportMenuItem.Text = StringLookup.GetString(-126193715);
		// 
		// gridExportConfigurationMenuItem
		// 
		this.gridExportConfigurationMenuItem.Name = StringLookup.GetString(-126221912);
		this.gridExportConfigurationMenuItem.Size = new System.Drawing.Size(229, 22);
		this.gridExportConfigurationMenuItem.Text = StringLookup.GetString(-126194140);
		this.gridExportConfigurationMenuItem.Click += new System.EventHandler(ExportConfiguration);
		// 
		// removeLoggerMenuItem
		// 
		this.removeLoggerMenuItem.Name = StringLookup.GetString(-126222211);
		this.removeLoggerMenuItem.Size = new System.Drawing.Size(211, 22);
		this.removeLoggerMenuItem.Text = StringLookup.GetString(-126222265);
		this.removeLoggerMenuItem.Click += new System.EventHandler(RemoveLogger);
		// 
		// gridSeparator
		// 
		this.gridSeparator.Name = StringLookup.GetString(-126222304);
		this.gridSeparator.Size = new System.Drawing.Size(208, 6);
		// 
		// gridDownloadMenuItem
		// 
		this.gridDownloadMenuItem.Image = (System.Drawing.Image)(resources.GetObject(StringLookup.GetString(-126222310)));
		this.gridDownloadMenuItem.Name = StringLookup.GetString(-126222106);
		this.gridDownloadMenuItem.Size = new System.Drawing.Size(211, 22);
		this.gridDownloadMenuItem.Text = StringLookup.GetString(-126222132);
		this.gridDownloadMenuItem.Click += new System.EventHandler(OpenDownloadForm);
		// 
		// cancelDownloadMenuItem
		// 
		this.cancelDownloadMenuItem.Name = StringLookup.GetString(-126222175);
		this.cancelDownloadMenuItem.Size = new System.Drawing.Size(211, 22);
		this.cancelDownloadMenuItem.Text = StringLookup.GetString(-126222201);
		this.cancelDownloadMenuItem.Click += new System.EventHandler(CancelLoggerDownload);
		// 
		// gridDecodingMenuItem
		// 
		this.gridDecodingMenuItem.Name = StringLookup.GetString(-126221443);
		this.gridDecodingMenuItem.Size = new System.Drawing.Size(211, 22);
		this.gridDecodingMenuItem.Text = StringLookup.GetString(-126221497);
		this.gridDecodingMenuItem.Click += new System.EventHandler(OpenDecodingForm);
		// 
		// gridConnectionSettingsMenuItem
		// 
		this.gridConnectionSettingsMenuItem.Image = (System.Drawing.Image)(resources.GetObject(StringLookup.GetString(-126221535)));
		this.gridConnectionSettingsMenuItem.Name = StringLookup.GetString(-126221559);
		this.gridConnectionSettingsMenuItem.Size = new System.Drawing.Size(211, 22);
		this.gridConnectionSettingsMenuItem.Text = StringLookup.GetString(-126113752);
		this.gridConnectionSettingsMenuItem.Click += new System.EventHandler(OpenLoggerSettings);
		// 
		// gridChartMenuItem
		// 
		this.gridChartMenuItem.Image = (System.Drawing.Image)(resources.GetObject(StringLookup.GetString(-126221333)));
		this.gridChartMenuItem.Name = StringLookup.GetString(-126221361);
		this.gridChartMenuItem.Size = new System.Drawing.Size(211, 22);
		this.gridChartMenuItem.Text = StringLookup.GetString(-126221395);
		this.gridChartMenuItem.Click += new System.EventHandler(OpenLoggerChart);
		// 
		// virtualSeriesMenuItem
		// 
		this.virtualSeriesMenuItem.Image = (System.Drawing.Image)(resources.GetObject(StringLookup.GetString(-126221416)));
		this.virtualSeriesMenuItem.Name = StringLookup.GetString(-126221723);
		this.virtualSeriesMenuItem.Size = new System.Drawing.Size(211, 22);
		this.virtualSeriesMenuItem.Text = StringLookup.GetString(-126129261);
		this.virtualSeriesMenuItem.Click += new System.EventHandler(OpenItemFromMenu);
		// 
		// gridSeparatorTwo
		// 
		this.gridSeparatorTwo.Name = StringLookup.GetString(-126221752);
		this.gridSeparatorTwo.Size = new System.Drawing.Size(208, 6);
		// 
		// gridChartWithSuffixMenuItem
		// 
		this.gridChartWithSuffixMenuItem.Name = StringLookup.GetString(-126221790);
		this.gridChartWithSuffixMenuItem.Size = new System.Drawing.Size(211, 22);
		this.gridChartWithSuffixMenuItem.Text = StringLookup.GetString(-126221580);
		this.gridChartWithSuffixMenuItem.Click += new System.EventHandler(OpenLoggerChartWithSuffix);
		// 
		// dataFileMenuItem
		// 
		this.dataFileMenuItem.Name = StringLookup.GetString(-126221587);
		this.dataFileMenuItem.Size = new System.Drawing.Size(211, 22);
		this.dataFileMenuItem.Text = StringLookup.GetString(-126221637);
		this.dataFileMenuItem.Click += new System.EventHandler(OpenDataFile);
		// 
		// reportFileMenuItem
		// 
		this.reportFileMenuItem.Name = StringLookup.GetString(-126221653);
		this.reportFileMenuItem.Size = new System.Drawing.Size(211, 22);
		this.reportFileMenuItem.Text = StringLookup.GetString(-126220935);
		this.reportFileMenuItem.Click += new System.EventHandler(OpenReportFile);
		// 
		// dataFileFromListMenuItem
		// 
		this.dataFileFromListMenuItem.Name = StringLookup.GetString(-126220949);
		this.dataFileFromListMenuItem.Size = new System.Drawing.Size(211, 22);
		this.dataFileFromListMenuItem.Text = StringLookup.GetString(-126221003);
		this.dataFileFromListMenuItem.Click += new System.EventHandler(OpenDataFileFromList);
		// 
		// reportFileFromListMenuItem
		// 
		this.reportFileFromListMenuItem.Name = StringLookup.GetString(-126221017);
		this.reportFileFromListMenuItem.Size = new System.Drawing.Size(211, 22);
		this.reportFileFromListMenuItem.Text = StringLookup.GetString(-126220815);
		this.reportFileFromListMenuItem.Click += new System.EventHandler(OpenReportFileFromList);
		// 
		// infoMessageMenuItem
		// 
		this.infoMessageMenuItem.Name = StringLookup.GetString(-126220827);
		this.infoMessageMenuItem.Size = new System.Drawing.Size(211, 22);
		this.infoMessageMenuItem.Text = StringLookup.GetString(-126220850);
		this.infoMessageMenuItem.Visible = false;
		this.infoMessageMenuItem.Click += new System.EventHandler(ShowInfoMessage);
		// 
		// loggerFolderMenuItem
		// 
		this.loggerFolderMenuItem.Name = StringLookup.GetString(-126220889);
		this.loggerFolderMenuItem.Size = new System.Drawing.Size(211, 22);
		this.loggerFolderMenuItem.Text = StringLookup.GetString(-126221198);
		this.loggerFolderMenuItem.Click += new System.EventHandler(OpenLoggerFolder);
		// 
		// LoggerGrid
		// 
		this.LoggerGrid.AllowUserToAddRows = false;
		this.LoggerGrid.AllowUserToDeleteRows = false;
		this.LoggerGrid.AllowUserToOrderColumns = true;
		dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
		this.LoggerGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
		this.LoggerGrid.AutoGenerateColumns = false;
		dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
		dataGridViewCellStyle2.Font = new System.Drawing.Font(StringLookup.GetString(-126129477), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
		dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
		dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
		this.LoggerGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
		this.LoggerGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.LoggerGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.favoriteColumn,
            this.suspendedColumn,
            this.columnImageEightyEight,
            this.columnImageEightyNine,
            this.columnImageNinety,
            this.columnImageNinetyOne,
            this.textColumnOne,
            this.textColumnTwo,
            this.textColumnThree,
            this.textColumnFour,
            this.textColumnFive,
            this.textColumnSix,
            this.textColumnSeven,
            this.textColumnEight,
            this.textColumnNine,
            this.textColumnTen,
            this.textColumnEleven,
            this.textColumnTwelve,
            this.textColumnThirteen,
            this.textColumnFourteen,
            this.textColumnFifteen,
            this.textColumnSixteen,
            this.textColumnSeventeen,
            this.textColumnEighteen,
            this.textColumnNineteen,
            this.textColumnTwenty,
            this.textColumnTwentyOne,
            this.textColumnTwentyTwo,
            this.textColumnTwentyThree,
            this.textColumnTwentyFour,
            this.textColumnTwentyFive,
            this.textColumnTwentySix,
            this.textColumnTwentySeven,
            this.textColumnTwentyEight,
            this.textColumnTwentyNine,
            this.downloadProgressColumn,
            this.textColumnThirtyOne,
            this.newsFlagValueColumn,
            this.textColumnThirtyThree,
            this.textColumnThirtyFour,
            this.textColumnThirtyFive,
            this.textColumnThirtySix,
            this.hiddenCheckColumnOne,
            this.hiddenCheckColumnTwo,
            this.hiddenTextColumnOne,
            this.virtualSeriesColumn,
            this.hiddenTextColumnThree,
            this.newsFlagColumn,
            this.favoriteValueColumn});
		this.LoggerGrid.ContextMenuStrip = this.gridContextMenu;
		this.LoggerGrid.DataSource = this.loggerBindingSource;
		dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
		dataGridViewCellStyle3.Font = new System.Drawing.Font(StringLookup.GetString(-126129477), 8.25F);
		dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
		dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
		dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
		dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
		this.LoggerGrid.DefaultCellStyle = dataGridViewCellStyle3;
		this.LoggerGrid.Dock = System.Windows.Forms.DockStyle.Fill;
		this.LoggerGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
		this.LoggerGrid.Location = new System.Drawing.Point(0, 0);
		this.LoggerGrid.MultiSelect = false;
		this.LoggerGrid.Name = StringLookup.GetString(-126221232);
		this.LoggerGrid.RowHeadersVisible = false;
		this.LoggerGrid.RowTemplate.Height = 30;
		this.LoggerGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		this.LoggerGrid.Size = new System.Drawing.Size(1450, 664);
		this.LoggerGrid.TabIndex = 8;
		this.LoggerGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(OnCellClick2);
		this.LoggerGrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(LoggerGrid_CellContentClick);
		this.LoggerGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(LoggerGrid_CellDoubleClick);
		this.LoggerGrid.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(LoggerGrid_CellEnter);
		this.LoggerGrid.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(OnCellHover);
		this.LoggerGrid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(HandleCellPainting);
		this.LoggerGrid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(LoggerGrid_ColumnHeaderMouseClick);
		this.LoggerGrid.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(OnGridDataError);
		this.LoggerGrid.RowHeightChanged += new System.Windows.Forms.DataGridViewRowEventHandler(OnRowTemplateHeightChanged);
		this.LoggerGrid.SelectionChanged += new System.EventHandler(UpdateRowActions);
		this.LoggerGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(OnGridKeyDown);
		this.LoggerGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(OnGridMouseDown);
		// 
		// favoriteColumn
		// 
		this.favoriteColumn.DataPropertyName = StringLookup.GetString(-126221233);
		this.favoriteColumn.HeaderText = StringLookup.GetString(-126221280);
		this.favoriteColumn.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.favoriteColumn.Name = StringLookup.GetString(-126221295);
		this.favoriteColumn.ReadOnly = true;
		this.favoriteColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic; // sorted by LoggerGrid_ColumnHeaderMouseClick through favoriteValueColumn
		this.favoriteColumn.Width = 30;
		// 
		// suspendedColumn
		// 
		this.suspendedColumn.DataPropertyName = StringLookup.GetString(-126221304);
		this.suspendedColumn.HeaderText = StringLookup.GetString(-126221064);
		this.suspendedColumn.Name = StringLookup.GetString(-126194817);
		this.suspendedColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.suspendedColumn.Width = 30;
		// 
		// columnImageEightyEight
		// 
		this.columnImageEightyEight.DataPropertyName = StringLookup.GetString(-126221083);
		dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		dataGridViewCellStyle4.NullValue = resources.GetObject(StringLookup.GetString(-126221095));
		this.columnImageEightyEight.DefaultCellStyle = dataGridViewCellStyle4;
		this.columnImageEightyEight.HeaderText = StringLookup.GetString(-126221122);
		this.columnImageEightyEight.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageEightyEight.Name = StringLookup.GetString(-126221137);
		this.columnImageEightyEight.ReadOnly = true;
		this.columnImageEightyEight.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageEightyEight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageEightyEight.Width = 30;
		// 
		// columnImageEightyNine
		// 
		this.columnImageEightyNine.DataPropertyName = StringLookup.GetString(-126221184);
		this.columnImageEightyNine.HeaderText = StringLookup.GetString(-126221184);
		this.columnImageEightyNine.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageEightyNine.Name = StringLookup.GetString(-126221184);
		this.columnImageEightyNine.ReadOnly = true;
		this.columnImageEightyNine.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageEightyNine.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageEightyNine.Width = 30;
		// 
		// columnImageNinety
		// 
		this.columnImageNinety.DataPropertyName = StringLookup.GetString(-126220425);
		this.columnImageNinety.HeaderText = StringLookup.GetString(-126220436);
		this.columnImageNinety.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageNinety.Name = StringLookup.GetString(-126220425);
		this.columnImageNinety.ReadOnly = true;
		this.columnImageNinety.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageNinety.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageNinety.Width = 30;
		// 
		// columnImageNinetyOne
		// 
		this.columnImageNinetyOne.DataPropertyName = StringLookup.GetString(-126220476);
		this.columnImageNinetyOne.HeaderText = StringLookup.GetString(-126220505);
		this.columnImageNinetyOne.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageNinetyOne.Name = StringLookup.GetString(-126220476);
		this.columnImageNinetyOne.ReadOnly = true;
		this.columnImageNinetyOne.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageNinetyOne.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageNinetyOne.Width = 30;
		// 
		// textColumnOne
		// 
		this.textColumnOne.DataPropertyName = StringLookup.GetString(-126220537);
		this.textColumnOne.HeaderText = StringLookup.GetString(-126220295);
		this.textColumnOne.Name = StringLookup.GetString(-126220335);
		this.textColumnOne.ReadOnly = true;
		this.textColumnOne.ToolTipText = StringLookup.GetString(-126220383);
		this.textColumnOne.Width = 30;
		// 
		// textColumnTwo
		// 
		this.textColumnTwo.DataPropertyName = StringLookup.GetString(-126155810);
		this.textColumnTwo.HeaderText = StringLookup.GetString(-126139571);
		this.textColumnTwo.Name = StringLookup.GetString(-126220688);
		this.textColumnTwo.ReadOnly = true;
		this.textColumnTwo.Width = 60;
		// 
		// textColumnThree
		// 
		this.textColumnThree.DataPropertyName = StringLookup.GetString(-126149488);
		this.textColumnThree.HeaderText = StringLookup.GetString(-126139628);
		this.textColumnThree.Name = StringLookup.GetString(-126220710);
		this.textColumnThree.ReadOnly = true;
		// 
		// textColumnFour
		// 
		this.textColumnFour.DataPropertyName = StringLookup.GetString(-126220766);
		dataGridViewCellStyle5.NullValue = null;
		this.textColumnFour.DefaultCellStyle = dataGridViewCellStyle5;
		this.textColumnFour.HeaderText = StringLookup.GetString(-126220766);
		this.textColumnFour.Name = StringLookup.GetString(-126220771);
		this.textColumnFour.ReadOnly = true;
		// 
		// textColumnFive
		// 
		this.textColumnFive.DataPropertyName = StringLookup.GetString(-126220563);
		dataGridViewCellStyle6.Format = StringLookup.GetString(-126220607);
		dataGridViewCellStyle6.NullValue = null;
		this.textColumnFive.DefaultCellStyle = dataGridViewCellStyle6;
		this.textColumnFive.HeaderText = StringLookup.GetString(-126220599);
		this.textColumnFive.Name = StringLookup.GetString(-126220635);
		this.textColumnFive.ReadOnly = true;
		// 
		// textColumnSix
		// 
		this.textColumnSix.DataPropertyName = StringLookup.GetString(-126219919);
		dataGridViewCellStyle7.Format = StringLookup.GetString(-126220607);
		dataGridViewCellStyle7.NullValue = null;
		this.textColumnSix.DefaultCellStyle = dataGridViewCellStyle7;
		this.textColumnSix.HeaderText = StringLookup.GetString(-126219926);
		this.textColumnSix.Name = StringLookup.GetString(-126219919);
		this.textColumnSix.ReadOnly = true;
		// 
		// textColumnSeven
		// 
		this.textColumnSeven.DataPropertyName = StringLookup.GetString(-126219963);
		this.textColumnSeven.HeaderText = StringLookup.GetString(-126219977);
		this.textColumnSeven.Name = StringLookup.GetString(-126219991);
		this.textColumnSeven.ReadOnly = true;
		this.textColumnSeven.Width = 30;
		// 
		// textColumnEight
		// 
		this.textColumnEight.DataPropertyName = StringLookup.GetString(-126219785);
		this.textColumnEight.HeaderText = StringLookup.GetString(-126219963);
		this.textColumnEight.Name = StringLookup.GetString(-126219798);
		this.textColumnEight.ReadOnly = true;
		this.textColumnEight.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.textColumnEight.Width = 30;
		// 
		// textColumnNine
		// 
		this.textColumnNine.DataPropertyName = StringLookup.GetString(-126220537);
		this.textColumnNine.HeaderText = StringLookup.GetString(-126219853);
		this.textColumnNine.Name = StringLookup.GetString(-126219860);
		this.textColumnNine.ReadOnly = true;
		this.textColumnNine.Width = 30;
		// 
		// textColumnTen
		// 
		this.textColumnTen.DataPropertyName = StringLookup.GetString(-126109263);
		this.textColumnTen.HeaderText = StringLookup.GetString(-126109263);
		this.textColumnTen.Name = StringLookup.GetString(-126220191);
		this.textColumnTen.ReadOnly = true;
		this.textColumnTen.ToolTipText = StringLookup.GetString(-126220211);
		this.textColumnTen.Width = 240;
		// 
		// textColumnEleven
		// 
		this.textColumnEleven.DataPropertyName = StringLookup.GetString(-126220142);
		this.textColumnEleven.HeaderText = StringLookup.GetString(-126118829);
		this.textColumnEleven.Name = StringLookup.GetString(-126219404);
		this.textColumnEleven.ReadOnly = true;
		this.textColumnEleven.Width = 180;
		// 
		// textColumnTwelve
		// 
		this.textColumnTwelve.DataPropertyName = StringLookup.GetString(-126219452);
		this.textColumnTwelve.HeaderText = StringLookup.GetString(-126106784);
		this.textColumnTwelve.Name = StringLookup.GetString(-126219483);
		this.textColumnTwelve.ReadOnly = true;
		this.textColumnTwelve.Width = 40;
		// 
		// textColumnThirteen
		// 
		this.textColumnThirteen.DataPropertyName = StringLookup.GetString(-126219452);
		this.textColumnThirteen.HeaderText = StringLookup.GetString(-126219276);
		this.textColumnThirteen.Name = StringLookup.GetString(-126219294);
		this.textColumnThirteen.ReadOnly = true;
		this.textColumnThirteen.Width = 120;
		// 
		// textColumnFourteen
		// 
		this.textColumnFourteen.DataPropertyName = StringLookup.GetString(-126132309);
		this.textColumnFourteen.HeaderText = StringLookup.GetString(-126132309);
		this.textColumnFourteen.Name = StringLookup.GetString(-126148463);
		this.textColumnFourteen.ReadOnly = true;
		this.textColumnFourteen.Visible = false;
		this.textColumnFourteen.Width = 50;
		// 
		// textColumnFifteen
		// 
		this.textColumnFifteen.DataPropertyName = StringLookup.GetString(-126144132);
		this.textColumnFifteen.HeaderText = StringLookup.GetString(-126144132);
		this.textColumnFifteen.Name = StringLookup.GetString(-126219338);
		this.textColumnFifteen.ReadOnly = true;
		this.textColumnFifteen.Visible = false;
		this.textColumnFifteen.Width = 50;
		// 
		// textColumnSixteen
		// 
		this.textColumnSixteen.DataPropertyName = StringLookup.GetString(-126219362);
		this.textColumnSixteen.HeaderText = StringLookup.GetString(-126219659);
		this.textColumnSixteen.Name = StringLookup.GetString(-126219362);
		this.textColumnSixteen.ReadOnly = true;
		this.textColumnSixteen.Visible = false;
		this.textColumnSixteen.Width = 30;
		// 
		// textColumnSeventeen
		// 
		this.textColumnSeventeen.DataPropertyName = StringLookup.GetString(-126219452);
		this.textColumnSeventeen.HeaderText = StringLookup.GetString(-126219669);
		this.textColumnSeventeen.Name = StringLookup.GetString(-126219682);
		this.textColumnSeventeen.ReadOnly = true;
		this.textColumnSeventeen.Visible = false;
		this.textColumnSeventeen.Width = 30;
		// 
		// textColumnEighteen
		// 
		this.textColumnEighteen.DataPropertyName = StringLookup.GetString(-126219731);
		dataGridViewCellStyle8.Format = StringLookup.GetString(-126220607);
		dataGridViewCellStyle8.NullValue = null;
		this.textColumnEighteen.DefaultCellStyle = dataGridViewCellStyle8;
		this.textColumnEighteen.HeaderText = StringLookup.GetString(-126219767);
		this.textColumnEighteen.Name = StringLookup.GetString(-126219731);
		this.textColumnEighteen.ReadOnly = true;
		this.textColumnEighteen.Visible = false;
		// 
		// textColumnNineteen
		// 
		this.textColumnNineteen.DataPropertyName = StringLookup.GetString(-126130377);
		this.textColumnNineteen.HeaderText = StringLookup.GetString(-126130377);
		this.textColumnNineteen.Name = StringLookup.GetString(-126219549);
		this.textColumnNineteen.ReadOnly = true;
		this.textColumnNineteen.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.textColumnNineteen.Visible = false;
		this.textColumnNineteen.Width = 50;
		// 
		// textColumnTwenty
		// 
		this.textColumnTwenty.DataPropertyName = StringLookup.GetString(-126155964);
		this.textColumnTwenty.HeaderText = StringLookup.GetString(-126155964);
		this.textColumnTwenty.Name = StringLookup.GetString(-126219575);
		this.textColumnTwenty.ReadOnly = true;
		this.textColumnTwenty.Visible = false;
		this.textColumnTwenty.Width = 50;
		// 
		// textColumnTwentyOne
		// 
		this.textColumnTwentyOne.DataPropertyName = StringLookup.GetString(-126145933);
		this.textColumnTwentyOne.HeaderText = StringLookup.GetString(-126145933);
		this.textColumnTwentyOne.Name = StringLookup.GetString(-126145933);
		this.textColumnTwentyOne.ReadOnly = true;
		this.textColumnTwentyOne.Visible = false;
		this.textColumnTwentyOne.Width = 50;
		// 
		// textColumnTwentyTwo
		// 
		this.textColumnTwentyTwo.DataPropertyName = StringLookup.GetString(-126146028);
		this.textColumnTwentyTwo.HeaderText = StringLookup.GetString(-126146028);
		this.textColumnTwentyTwo.Name = StringLookup.GetString(-126219626);
		this.textColumnTwentyTwo.ReadOnly = true;
		this.textColumnTwentyTwo.Visible = false;
		this.textColumnTwentyTwo.Width = 50;
		// 
		// textColumnTwentyThree
		// 
		this.textColumnTwentyThree.DataPropertyName = StringLookup.GetString(-126102773);
		this.textColumnTwentyThree.HeaderText = StringLookup.GetString(-126102773);
		this.textColumnTwentyThree.Name = StringLookup.GetString(-126218886);
		this.textColumnTwentyThree.ReadOnly = true;
		this.textColumnTwentyThree.Visible = false;
		this.textColumnTwentyThree.Width = 50;
		// 
		// textColumnTwentyFour
		// 
		this.textColumnTwentyFour.DataPropertyName = StringLookup.GetString(-126145951);
		this.textColumnTwentyFour.HeaderText = StringLookup.GetString(-126145951);
		this.textColumnTwentyFour.Name = StringLookup.GetString(-126218935);
		this.textColumnTwentyFour.ReadOnly = true;
		this.textColumnTwentyFour.Visible = false;
		this.textColumnTwentyFour.Width = 50;
		// 
		// textColumnTwentyFive
		// 
		this.textColumnTwentyFive.DataPropertyName = StringLookup.GetString(-126146237);
		this.textColumnTwentyFive.HeaderText = StringLookup.GetString(-126146237);
		this.textColumnTwentyFive.Name = StringLookup.GetString(-126218962);
		this.textColumnTwentyFive.ReadOnly = true;
		this.textColumnTwentyFive.Visible = false;
		this.textColumnTwentyFive.Width = 50;
		// 
		// textColumnTwentySix
		// 
		this.textColumnTwentySix.DataPropertyName = StringLookup.GetString(-126146266);
		this.textColumnTwentySix.HeaderText = StringLookup.GetString(-126146266);
		this.textColumnTwentySix.Name = StringLookup.GetString(-126218762);
		this.textColumnTwentySix.ReadOnly = true;
		this.textColumnTwentySix.Visible = false;
		this.textColumnTwentySix.Width = 50;
		// 
		// textColumnTwentySeven
		// 
		this.textColumnTwentySeven.DataPropertyName = StringLookup.GetString(-126142831);
		dataGridViewCellStyle9.Format = StringLookup.GetString(-126220607);
		dataGridViewCellStyle9.NullValue = null;
		this.textColumnTwentySeven.DefaultCellStyle = dataGridViewCellStyle9;
		this.textColumnTwentySeven.HeaderText = StringLookup.GetString(-126142831);
		this.textColumnTwentySeven.Name = StringLookup.GetString(-126218815);
		this.textColumnTwentySeven.ReadOnly = true;
		this.textColumnTwentySeven.Visible = false;
		// 
		// textColumnTwentyEight
		// 
		this.textColumnTwentyEight.DataPropertyName = StringLookup.GetString(-126146103);
		this.textColumnTwentyEight.HeaderText = StringLookup.GetString(-126146103);
		this.textColumnTwentyEight.Name = StringLookup.GetString(-126218863);
		this.textColumnTwentyEight.ReadOnly = true;
		this.textColumnTwentyEight.Visible = false;
		// 
		// textColumnTwentyNine
		// 
		this.textColumnTwentyNine.DataPropertyName = StringLookup.GetString(-126139556);
		this.textColumnTwentyNine.HeaderText = StringLookup.GetString(-126139556);
		this.textColumnTwentyNine.Name = StringLookup.GetString(-126139228);
		this.textColumnTwentyNine.ReadOnly = true;
		this.textColumnTwentyNine.Visible = false;
		// 
		// downloadProgressColumn
		// 
		this.downloadProgressColumn.DataPropertyName = StringLookup.GetString(-126219148);
		this.downloadProgressColumn.HeaderText = StringLookup.GetString(-126219148);
		this.downloadProgressColumn.Name = StringLookup.GetString(-126139252);
		this.downloadProgressColumn.ReadOnly = true;
		this.downloadProgressColumn.Visible = false;
		// 
		// textColumnThirtyOne
		// 
		this.textColumnThirtyOne.DataPropertyName = StringLookup.GetString(-126219163);
		this.textColumnThirtyOne.HeaderText = StringLookup.GetString(-126219163);
		this.textColumnThirtyOne.Name = StringLookup.GetString(-126138382);
		this.textColumnThirtyOne.ReadOnly = true;
		this.textColumnThirtyOne.Visible = false;
		// 
		// newsFlagValueColumn
		// 
		this.newsFlagValueColumn.DataPropertyName = StringLookup.GetString(-126124901);
		this.newsFlagValueColumn.HeaderText = StringLookup.GetString(-126124901);
		this.newsFlagValueColumn.Name = StringLookup.GetString(-126138540);
		this.newsFlagValueColumn.ReadOnly = true;
		this.newsFlagValueColumn.Visible = false;
		// 
		// textColumnThirtyThree
		// 
		this.textColumnThirtyThree.DataPropertyName = StringLookup.GetString(-126220142);
		this.textColumnThirtyThree.HeaderText = StringLookup.GetString(-126220142);
		this.textColumnThirtyThree.Name = StringLookup.GetString(-126138493);
		this.textColumnThirtyThree.ReadOnly = true;
		this.textColumnThirtyThree.Visible = false;
		// 
		// textColumnThirtyFour
		// 
		this.textColumnThirtyFour.DataPropertyName = StringLookup.GetString(-126219452);
		this.textColumnThirtyFour.HeaderText = StringLookup.GetString(-126219452);
		this.textColumnThirtyFour.Name = StringLookup.GetString(-126138790);
		this.textColumnThirtyFour.ReadOnly = true;
		this.textColumnThirtyFour.Visible = false;
		// 
		// textColumnThirtyFive
		// 
		this.textColumnThirtyFive.DataPropertyName = StringLookup.GetString(-126219153);
		this.textColumnThirtyFive.HeaderText = StringLookup.GetString(-126219153);
		this.textColumnThirtyFive.Name = StringLookup.GetString(-126138864);
		this.textColumnThirtyFive.ReadOnly = true;
		this.textColumnThirtyFive.Visible = false;
		// 
		// textColumnThirtySix
		// 
		this.textColumnThirtySix.DataPropertyName = StringLookup.GetString(-126219452);
		this.textColumnThirtySix.HeaderText = StringLookup.GetString(-126219185);
		this.textColumnThirtySix.Name = StringLookup.GetString(-126138562);
		this.textColumnThirtySix.ReadOnly = true;
		this.textColumnThirtySix.Visible = false;
		// 
		// hiddenCheckColumnOne
		// 
		this.hiddenCheckColumnOne.DataPropertyName = StringLookup.GetString(-126138458);
		this.hiddenCheckColumnOne.HeaderText = StringLookup.GetString(-126138458);
		this.hiddenCheckColumnOne.Name = StringLookup.GetString(-126138458);
		this.hiddenCheckColumnOne.ReadOnly = true;
		this.hiddenCheckColumnOne.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.hiddenCheckColumnOne.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.hiddenCheckColumnOne.Visible = false;
		this.hiddenCheckColumnOne.Width = 30;
		// 
		// hiddenCheckColumnTwo
		// 
		this.hiddenCheckColumnTwo.DataPropertyName = StringLookup.GetString(-126138474);
		this.hiddenCheckColumnTwo.HeaderText = StringLookup.GetString(-126138474);
		this.hiddenCheckColumnTwo.Name = StringLookup.GetString(-126138474);
		this.hiddenCheckColumnTwo.ReadOnly = true;
		this.hiddenCheckColumnTwo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.hiddenCheckColumnTwo.Visible = false;
		// 
		// hiddenTextColumnOne
		// 
		this.hiddenTextColumnOne.DataPropertyName = StringLookup.GetString(-126219208);
		this.hiddenTextColumnOne.HeaderText = StringLookup.GetString(-126219208);
		this.hiddenTextColumnOne.Name = StringLookup.GetString(-126138405);
		this.hiddenTextColumnOne.ReadOnly = true;
		this.hiddenTextColumnOne.Visible = false;
		this.hiddenTextColumnOne.Width = 30;
		// 
		// virtualSeriesColumn
		// 
		this.virtualSeriesColumn.DataPropertyName = StringLookup.GetString(-126219217);
		this.virtualSeriesColumn.HeaderText = StringLookup.GetString(-126219258);
		this.virtualSeriesColumn.Name = StringLookup.GetString(-126219217);
		this.virtualSeriesColumn.ReadOnly = true;
		this.virtualSeriesColumn.Width = 40;
		// 
		// hiddenTextColumnThree
		// 
		this.hiddenTextColumnThree.DataPropertyName = StringLookup.GetString(-126130377);
		this.hiddenTextColumnThree.HeaderText = StringLookup.GetString(-126130377);
		this.hiddenTextColumnThree.Name = StringLookup.GetString(-126130377);
		this.hiddenTextColumnThree.Visible = false;
		// 
		// newsFlagColumn
		// 
		this.newsFlagColumn.DataPropertyName = StringLookup.GetString(-126219037);
		dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		dataGridViewCellStyle10.NullValue = resources.GetObject(StringLookup.GetString(-126219051));
		this.newsFlagColumn.DefaultCellStyle = dataGridViewCellStyle10;
		this.newsFlagColumn.HeaderText = StringLookup.GetString(-126219078);
		this.newsFlagColumn.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.newsFlagColumn.Name = StringLookup.GetString(-126219097);
		this.newsFlagColumn.ReadOnly = true;
		this.newsFlagColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.newsFlagColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic; // sorted through newsFlagValueColumn
		this.newsFlagColumn.Visible = false;
		this.newsFlagColumn.Width = 30;
		// 
		// favoriteValueColumn
		// 
		this.favoriteValueColumn.DataPropertyName = StringLookup.GetString(-126221280);
		this.favoriteValueColumn.HeaderText = StringLookup.GetString(-126221280);
		this.favoriteValueColumn.Name = StringLookup.GetString(-126138549);
		this.favoriteValueColumn.ReadOnly = true;
		this.favoriteValueColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.favoriteValueColumn.Visible = false;
		// 
		// loggerBindingSource
		// 
		this.loggerBindingSource.DataMember = StringLookup.GetString(-126219135);
		this.loggerBindingSource.DataSource = this.loggerDownloadData;
		// 
		// loggerDownloadData
		// 
		this.loggerDownloadData.DataSetName = StringLookup.GetString(-126218384);
		this.loggerDownloadData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
		// 
		// toolContainer.ContentPanel
		// 
		this.toolContainer.ContentPanel.Controls.Add(this.LoggerGrid);
		this.toolContainer.ContentPanel.Size = new System.Drawing.Size(1450, 664);
		this.toolContainer.Dock = System.Windows.Forms.DockStyle.Fill;
		this.toolContainer.Location = new System.Drawing.Point(0, 24);
		this.toolContainer.Name = StringLookup.GetString(-126218391);
		this.toolContainer.Size = new System.Drawing.Size(1450, 696);
		this.toolContainer.TabIndex = 9;
		this.toolContainer.Text = StringLookup.GetString(-126218391);
		// 
		// toolContainer.TopToolStripPanel
		// 
		this.toolContainer.TopToolStripPanel.Controls.Add(this.toolBar);
		// 
		// toolBar
		// 
		this.toolBar.Dock = System.Windows.Forms.DockStyle.None;
		this.toolBar.ImageScalingSize = new System.Drawing.Size(25, 25);
		this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.resumeAutomaticButton,
            this.pauseAutomaticButton,
            this.editLoggerConfigurationButton,
            this.downloadButton,
            this.connectionSettingsButton,
            this.chartButton,
            this.locationButton,
            this.manualButton,
            this.playButton,
            this.pauseButton,
            this.intervalComboBox,
            this.searchButton,
            this.searchTextBox,
            this.virtualSeriesButton,
            this.separatorSix,
            this.lockLayoutButton});
		this.toolBar.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
		this.toolBar.Location = new System.Drawing.Point(0, 0);
		this.toolBar.Name = StringLookup.GetString(-126218429);
		this.toolBar.Size = new System.Drawing.Size(1450, 32);
		this.toolBar.Stretch = true;
		this.toolBar.TabIndex = 0;
		// 
		// resumeAutomaticButton
		// 
		this.resumeAutomaticButton.Image = (System.Drawing.Image)(resources.GetObject(StringLookup.GetString(-126218446)));
		this.resumeAutomaticButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.resumeAutomaticButton.Name = StringLookup.GetString(-126218471);
		this.resumeAutomaticButton.Size = new System.Drawing.Size(95, 29);
		this.resumeAutomaticButton.Text = StringLookup.GetString(-126218250);
		this.resumeAutomaticButton.ToolTipText = StringLookup.GetString(-126218263);
		this.resumeAutomaticButton.Click += new System.EventHandler(ResumeAutomaticDownloads);
		// 
		// pauseAutomaticButton
		// 
		this.pauseAutomaticButton.Image = (System.Drawing.Image)(resources.GetObject(StringLookup.GetString(-126218299)));
		this.pauseAutomaticButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.pauseAutomaticButton.Name = StringLookup.GetString(-126218330);
		this.pauseAutomaticButton.Size = new System.Drawing.Size(98, 29);
		this.pauseAutomaticButton.Text = StringLookup.GetString(-126218363);
		this.pauseAutomaticButton.ToolTipText = StringLookup.GetString(-126218633);
		this.pauseAutomaticButton.Click += new System.EventHandler(ToggleAutomaticDownloads);
		// 
		// editLoggerConfigurationButton
		// 
		this.editLoggerConfigurationButton.Image = (System.Drawing.Image)(resources.GetObject(StringLookup.GetString(-126218670)));
		this.editLoggerConfigurationButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.editLoggerConfigurationButton.Name = StringLookup.GetString(-126218698);
		this.editLoggerConfigurationButton.Size = new System.Drawing.Size(78, 29);
		this.editLoggerConfigurationButton.Text = StringLookup.GetString(-126218732);
		this.editLoggerConfigurationButton.Click += new System.EventHandler(EditSelectedLoggerConfigurationFromGrid);
		// 
		// downloadButton
		// 
		this.downloadButton.Image = (System.Drawing.Image)(resources.GetObject(StringLookup.GetString(-126218747)));
		this.downloadButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.downloadButton.Name = StringLookup.GetString(-126218519);
		this.downloadButton.Size = new System.Drawing.Size(90, 29);
		this.downloadButton.Text = StringLookup.GetString(-126095352);
		this.downloadButton.Click += new System.EventHandler(OpenDownloadFormFromGrid);
		// 
		// connectionSettingsButton
		// 
		this.connectionSettingsButton.Image = (System.Drawing.Image)(resources.GetObject(StringLookup.GetString(-126218553)));
		this.connectionSettingsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.connectionSettingsButton.Name = StringLookup.GetString(-126218577);
		this.connectionSettingsButton.Size = new System.Drawing.Size(115, 29);
		this.connectionSettingsButton.Text = StringLookup.GetString(-126113752);
		this.connectionSettingsButton.Click += new System.EventHandler(OpenLoggerSettingsFromGrid);
		// 
		// chartButton
		// 
		this.chartButton.Image = (System.Drawing.Image)(resources.GetObject(StringLookup.GetString(-126209679)));
		this.chartButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.chartButton.Name = StringLookup.GetString(-126209709);
		this.chartButton.Size = new System.Drawing.Size(70, 29);
		this.chartButton.Text = StringLookup.GetString(-126221395);
		this.chartButton.Click += new System.EventHandler(OpenLoggerChartFromGrid);
		// 
		// locationButton
		// 
		this.locationButton.Image = (System.Drawing.Image)(resources.GetObject(StringLookup.GetString(-126209713)));
		this.locationButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.locationButton.Name = StringLookup.GetString(-126209772);
		this.locationButton.Size = new System.Drawing.Size(104, 29);
		this.locationButton.Text = StringLookup.GetString(-126146076);
		this.locationButton.Click += new System.EventHandler(ShowLoggerLocation);
		// 
		// manualButton
		// 
		this.manualButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
		this.manualButton.Image = (System.Drawing.Image)(resources.GetObject(StringLookup.GetString(-126209545)));
		this.manualButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.manualButton.Name = StringLookup.GetString(-126209595);
		this.manualButton.Size = new System.Drawing.Size(154, 29);
		this.manualButton.Text = StringLookup.GetString(-126216678);
		this.manualButton.ToolTipText = StringLookup.GetString(-126216678);
		this.manualButton.Visible = false;
		this.manualButton.Click += new System.EventHandler(OnHelpButtonClick);
		// 
		// playButton
		// 
		this.playButton.Image = (System.Drawing.Image)(resources.GetObject(StringLookup.GetString(-126209619)));
		this.playButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.playButton.Name = StringLookup.GetString(-126209931);
		this.playButton.Size = new System.Drawing.Size(110, 29);
		this.playButton.Text = StringLookup.GetString(-126209961);
		this.playButton.Visible = false;
		this.playButton.Click += new System.EventHandler(EnableAutoRefresh);
		// 
		// pauseButton
		// 
		this.pauseButton.Enabled = false;
		this.pauseButton.Image = (System.Drawing.Image)(resources.GetObject(StringLookup.GetString(-126209973)));
		this.pauseButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.pauseButton.Name = StringLookup.GetString(-126210030);
		this.pauseButton.Size = new System.Drawing.Size(111, 29);
		this.pauseButton.Text = StringLookup.GetString(-126209801);
		this.pauseButton.Visible = false;
		this.pauseButton.Click += new System.EventHandler(DisableAutoRefresh);
		// 
		// intervalComboBox
		// 
		this.intervalComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.intervalComboBox.Items.AddRange(new object[] {
            StringLookup.GetString(-126218005),
            StringLookup.GetString(-126218022),
            StringLookup.GetString(-126218035),
            StringLookup.GetString(-126218054),
            StringLookup.GetString(-126218070),
            StringLookup.GetString(-126218086)});
		this.intervalComboBox.Name = StringLookup.GetString(-126209814);
		this.intervalComboBox.Size = new System.Drawing.Size(121, 32);
		this.intervalComboBox.Visible = false;
		this.intervalComboBox.SelectedIndexChanged += new System.EventHandler(OnIntervalChanged);
		// 
		// searchButton
		// 
		this.searchButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
		this.searchButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.searchButton.Image = (System.Drawing.Image)(ImageResources.GetBitmapResource01());
		this.searchButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.searchButton.Name = StringLookup.GetString(-126209872);
		this.searchButton.Size = new System.Drawing.Size(29, 29);
		this.searchButton.Text = StringLookup.GetString(-126209876);
		this.searchButton.ToolTipText = StringLookup.GetString(-126209915);
		this.searchButton.Click += new System.EventHandler(OnSearchTextChanged);
		// 
		// searchTextBox
		// 
		this.searchTextBox.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
		this.searchTextBox.ForeColor = System.Drawing.Color.Gray;
		this.searchTextBox.Name = StringLookup.GetString(-126209183);
		this.searchTextBox.Size = new System.Drawing.Size(100, 32);
		this.searchTextBox.Text = StringLookup.GetString(-126209188);
		this.searchTextBox.ToolTipText = StringLookup.GetString(-126209915);
		this.searchTextBox.Leave += new System.EventHandler(OnSearchLeave);
		this.searchTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(OnSearchKeyDown);
		this.searchTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(OnSearchKeyUp);
		this.searchTextBox.Click += new System.EventHandler(OnSearchEnter);
		// 
		// virtualSeriesButton
		// 
		this.virtualSeriesButton.Image = (System.Drawing.Image)(resources.GetObject(StringLookup.GetString(-126209205)));
		this.virtualSeriesButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.virtualSeriesButton.Name = StringLookup.GetString(-126209262);
		this.virtualSeriesButton.Size = new System.Drawing.Size(142, 29);
		this.virtualSeriesButton.Text = StringLookup.GetString(-126104161);
		this.virtualSeriesButton.Click += new System.EventHandler(OpenItemFromButton);
		// 
		// separatorSix
		// 
		this.separatorSix.Name = StringLookup.GetString(-126209033);
		this.separatorSix.Size = new System.Drawing.Size(6, 32);
		// 
		// lockLayoutButton
		// 
		this.lockLayoutButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.lockLayoutButton.Image = (System.Drawing.Image)(ImageResources.GetBitmapResource02());
		this.lockLayoutButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.lockLayoutButton.Name = StringLookup.GetString(-126209072);
		this.lockLayoutButton.Size = new System.Drawing.Size(29, 29);
		this.lockLayoutButton.Text = StringLookup.GetString(-126209876);
		this.lockLayoutButton.ToolTipText = StringLookup.GetString(-126209078);
		this.lockLayoutButton.Click += new System.EventHandler(ToggleColumnLock);
		// 
		// stateImageColumn
		// 
		this.stateImageColumn.DataPropertyName = StringLookup.GetString(-126221083);
		this.stateImageColumn.HeaderText = StringLookup.GetString(-126221122);
		this.stateImageColumn.Name = StringLookup.GetString(-126209112);
		this.stateImageColumn.ReadOnly = true;
		this.stateImageColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.stateImageColumn.ToolTipText = StringLookup.GetString(-126209143);
		this.stateImageColumn.Width = 25;
		// 
		// alertImageColumn
		// 
		this.alertImageColumn.DataPropertyName = StringLookup.GetString(-126219037);
		this.alertImageColumn.HeaderText = StringLookup.GetString(-126219078);
		this.alertImageColumn.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
		this.alertImageColumn.Name = StringLookup.GetString(-126209409);
		this.alertImageColumn.ReadOnly = true;
		this.alertImageColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.alertImageColumn.Width = 25;
		// 
		// columnImageOne
		// 
		this.columnImageOne.DataPropertyName = StringLookup.GetString(-126221083);
		dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		dataGridViewCellStyle11.NullValue = null;
		this.columnImageOne.DefaultCellStyle = dataGridViewCellStyle11;
		this.columnImageOne.HeaderText = StringLookup.GetString(-126221122);
		this.columnImageOne.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageOne.Name = StringLookup.GetString(-126209444);
		this.columnImageOne.ReadOnly = true;
		this.columnImageOne.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageOne.Width = 22;
		// 
		// columnImageTwo
		// 
		this.columnImageTwo.DataPropertyName = StringLookup.GetString(-126220425);
		this.columnImageTwo.HeaderText = StringLookup.GetString(-126220436);
		this.columnImageTwo.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageTwo.Name = StringLookup.GetString(-126209475);
		this.columnImageTwo.ReadOnly = true;
		this.columnImageTwo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageTwo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageTwo.Width = 22;
		// 
		// columnImageThree
		// 
		this.columnImageThree.DataPropertyName = StringLookup.GetString(-126221184);
		this.columnImageThree.HeaderText = StringLookup.GetString(-126221184);
		this.columnImageThree.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
		this.columnImageThree.Name = StringLookup.GetString(-126209510);
		this.columnImageThree.ReadOnly = true;
		this.columnImageThree.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageThree.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageThree.Width = 22;
		// 
		// columnImageFour
		// 
		this.columnImageFour.DataPropertyName = StringLookup.GetString(-126220476);
		this.columnImageFour.HeaderText = StringLookup.GetString(-126209285);
		this.columnImageFour.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageFour.Name = StringLookup.GetString(-126209313);
		this.columnImageFour.ReadOnly = true;
		this.columnImageFour.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageFour.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageFour.Width = 22;
		// 
		// columnImageFive
		// 
		this.columnImageFive.DataPropertyName = StringLookup.GetString(-126209348);
		this.columnImageFive.HeaderText = StringLookup.GetString(-126209381);
		this.columnImageFive.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageFive.Name = StringLookup.GetString(-126208648);
		this.columnImageFive.ReadOnly = true;
		this.columnImageFive.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageFive.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageFive.Width = 22;
		// 
		// columnImageSix
		// 
		this.columnImageSix.DataPropertyName = StringLookup.GetString(-126138458);
		this.columnImageSix.HeaderText = StringLookup.GetString(-126138458);
		this.columnImageSix.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageSix.Name = StringLookup.GetString(-126208679);
		this.columnImageSix.ReadOnly = true;
		this.columnImageSix.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageSix.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageSix.Width = 22;
		// 
		// columnImageSeven
		// 
		this.columnImageSeven.DataPropertyName = StringLookup.GetString(-126221083);
		dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		dataGridViewCellStyle12.NullValue = resources.GetObject(StringLookup.GetString(-126208714));
		this.columnImageSeven.DefaultCellStyle = dataGridViewCellStyle12;
		this.columnImageSeven.HeaderText = StringLookup.GetString(-126221122);
		this.columnImageSeven.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageSeven.Name = StringLookup.GetString(-126208738);
		this.columnImageSeven.ReadOnly = true;
		this.columnImageSeven.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageSeven.Width = 30;
		// 
		// columnImageEight
		// 
		this.columnImageEight.DataPropertyName = StringLookup.GetString(-126220425);
		this.columnImageEight.HeaderText = StringLookup.GetString(-126220436);
		this.columnImageEight.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageEight.Name = StringLookup.GetString(-126208513);
		this.columnImageEight.ReadOnly = true;
		this.columnImageEight.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageEight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageEight.Width = 30;
		// 
		// columnImageNine
		// 
		this.columnImageNine.DataPropertyName = StringLookup.GetString(-126221184);
		this.columnImageNine.HeaderText = StringLookup.GetString(-126221184);
		this.columnImageNine.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageNine.Name = StringLookup.GetString(-126208545);
		this.columnImageNine.ReadOnly = true;
		this.columnImageNine.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageNine.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageNine.Width = 30;
		// 
		// columnImageTen
		// 
		this.columnImageTen.DataPropertyName = StringLookup.GetString(-126220476);
		this.columnImageTen.HeaderText = StringLookup.GetString(-126209285);
		this.columnImageTen.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageTen.Name = StringLookup.GetString(-126208577);
		this.columnImageTen.ReadOnly = true;
		this.columnImageTen.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageTen.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageTen.Width = 30;
		// 
		// columnImageEleven
		// 
		this.columnImageEleven.DataPropertyName = StringLookup.GetString(-126209348);
		this.columnImageEleven.HeaderText = StringLookup.GetString(-126209381);
		this.columnImageEleven.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageEleven.Name = StringLookup.GetString(-126208609);
		this.columnImageEleven.ReadOnly = true;
		this.columnImageEleven.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageEleven.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageEleven.Visible = false;
		this.columnImageEleven.Width = 30;
		// 
		// columnImageTwelve
		// 
		this.columnImageTwelve.DataPropertyName = StringLookup.GetString(-126138458);
		this.columnImageTwelve.HeaderText = StringLookup.GetString(-126138458);
		this.columnImageTwelve.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageTwelve.Name = StringLookup.GetString(-126208897);
		this.columnImageTwelve.ReadOnly = true;
		this.columnImageTwelve.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageTwelve.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageTwelve.Visible = false;
		this.columnImageTwelve.Width = 30;
		// 
		// columnImageThirteen
		// 
		this.columnImageThirteen.DataPropertyName = StringLookup.GetString(-126138458);
		this.columnImageThirteen.HeaderText = StringLookup.GetString(-126138458);
		this.columnImageThirteen.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageThirteen.Name = StringLookup.GetString(-126208929);
		this.columnImageThirteen.ReadOnly = true;
		this.columnImageThirteen.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageThirteen.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageThirteen.Visible = false;
		this.columnImageThirteen.Width = 30;
		// 
		// columnImageTwenty
		// 
		this.columnImageTwenty.DataPropertyName = StringLookup.GetString(-126138458);
		this.columnImageTwenty.HeaderText = StringLookup.GetString(-126138458);
		this.columnImageTwenty.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageTwenty.Name = StringLookup.GetString(-126208961);
		this.columnImageTwenty.ReadOnly = true;
		this.columnImageTwenty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageTwenty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageTwenty.Visible = false;
		this.columnImageTwenty.Width = 30;
		// 
		// columnImageTwentyOne
		// 
		this.columnImageTwentyOne.DataPropertyName = StringLookup.GetString(-126138458);
		this.columnImageTwentyOne.HeaderText = StringLookup.GetString(-126138458);
		this.columnImageTwentyOne.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageTwentyOne.Name = StringLookup.GetString(-126208993);
		this.columnImageTwentyOne.ReadOnly = true;
		this.columnImageTwentyOne.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageTwentyOne.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageTwentyOne.Width = 30;
		// 
		// columnImageFourteen
		// 
		this.columnImageFourteen.DataPropertyName = StringLookup.GetString(-126221083);
		dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		dataGridViewCellStyle13.NullValue = resources.GetObject(StringLookup.GetString(-126208769));
		this.columnImageFourteen.DefaultCellStyle = dataGridViewCellStyle13;
		this.columnImageFourteen.HeaderText = StringLookup.GetString(-126221122);
		this.columnImageFourteen.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageFourteen.Name = StringLookup.GetString(-126208825);
		this.columnImageFourteen.ReadOnly = true;
		this.columnImageFourteen.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageFourteen.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageFourteen.Width = 30;
		// 
		// columnImageFifteen
		// 
		this.columnImageFifteen.DataPropertyName = StringLookup.GetString(-126219037);
		dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		dataGridViewCellStyle14.NullValue = resources.GetObject(StringLookup.GetString(-126208857));
		this.columnImageFifteen.DefaultCellStyle = dataGridViewCellStyle14;
		this.columnImageFifteen.HeaderText = StringLookup.GetString(-126219078);
		this.columnImageFifteen.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageFifteen.Name = StringLookup.GetString(-126208881);
		this.columnImageFifteen.ReadOnly = true;
		this.columnImageFifteen.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageFifteen.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageFifteen.Width = 30;
		// 
		// columnImageSixteen
		// 
		this.columnImageSixteen.DataPropertyName = StringLookup.GetString(-126220425);
		this.columnImageSixteen.HeaderText = StringLookup.GetString(-126220436);
		this.columnImageSixteen.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageSixteen.Name = StringLookup.GetString(-126208145);
		this.columnImageSixteen.ReadOnly = true;
		this.columnImageSixteen.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageSixteen.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageSixteen.Width = 30;
		// 
		// columnImageSeventeen
		// 
		this.columnImageSeventeen.DataPropertyName = StringLookup.GetString(-126221184);
		this.columnImageSeventeen.HeaderText = StringLookup.GetString(-126221184);
		this.columnImageSeventeen.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageSeventeen.Name = StringLookup.GetString(-126208177);
		this.columnImageSeventeen.ReadOnly = true;
		this.columnImageSeventeen.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageSeventeen.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageSeventeen.Width = 30;
		// 
		// columnImageEighteen
		// 
		this.columnImageEighteen.DataPropertyName = StringLookup.GetString(-126220476);
		this.columnImageEighteen.HeaderText = StringLookup.GetString(-126209285);
		this.columnImageEighteen.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageEighteen.Name = StringLookup.GetString(-126208209);
		this.columnImageEighteen.ReadOnly = true;
		this.columnImageEighteen.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageEighteen.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageEighteen.Visible = false;
		this.columnImageEighteen.Width = 30;
		// 
		// columnImageNineteen
		// 
		this.columnImageNineteen.DataPropertyName = StringLookup.GetString(-126209348);
		this.columnImageNineteen.HeaderText = StringLookup.GetString(-126209381);
		this.columnImageNineteen.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageNineteen.Name = StringLookup.GetString(-126208241);
		this.columnImageNineteen.ReadOnly = true;
		this.columnImageNineteen.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageNineteen.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageNineteen.Visible = false;
		this.columnImageNineteen.Width = 30;
		// 
		// columnImageTwentyTwo
		// 
		this.columnImageTwentyTwo.DataPropertyName = StringLookup.GetString(-126138458);
		this.columnImageTwentyTwo.HeaderText = StringLookup.GetString(-126138458);
		this.columnImageTwentyTwo.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageTwentyTwo.Name = StringLookup.GetString(-126208017);
		this.columnImageTwentyTwo.ReadOnly = true;
		this.columnImageTwentyTwo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageTwentyTwo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageTwentyTwo.Visible = false;
		this.columnImageTwentyTwo.Width = 30;
		// 
		// columnImageTwentyThree
		// 
		this.columnImageTwentyThree.DataPropertyName = StringLookup.GetString(-126138458);
		this.columnImageTwentyThree.HeaderText = StringLookup.GetString(-126219963);
		this.columnImageTwentyThree.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageTwentyThree.Name = StringLookup.GetString(-126208049);
		this.columnImageTwentyThree.ReadOnly = true;
		this.columnImageTwentyThree.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageTwentyThree.Width = 30;
		// 
		// columnImageTwentyFour
		// 
		this.columnImageTwentyFour.DataPropertyName = StringLookup.GetString(-126221083);
		dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		dataGridViewCellStyle15.NullValue = resources.GetObject(StringLookup.GetString(-126208081));
		this.columnImageTwentyFour.DefaultCellStyle = dataGridViewCellStyle15;
		this.columnImageTwentyFour.HeaderText = StringLookup.GetString(-126221122);
		this.columnImageTwentyFour.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageTwentyFour.Name = StringLookup.GetString(-126208393);
		this.columnImageTwentyFour.ReadOnly = true;
		this.columnImageTwentyFour.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageTwentyFour.Visible = false;
		this.columnImageTwentyFour.Width = 30;
		// 
		// columnImageTwentyFive
		// 
		this.columnImageTwentyFive.DataPropertyName = StringLookup.GetString(-126220425);
		this.columnImageTwentyFive.HeaderText = StringLookup.GetString(-126220436);
		this.columnImageTwentyFive.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageTwentyFive.Name = StringLookup.GetString(-126208425);
		this.columnImageTwentyFive.ReadOnly = true;
		this.columnImageTwentyFive.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageTwentyFive.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageTwentyFive.Visible = false;
		this.columnImageTwentyFive.Width = 30;
		// 
		// columnImageTwentySix
		// 
		this.columnImageTwentySix.DataPropertyName = StringLookup.GetString(-126221184);
		this.columnImageTwentySix.HeaderText = StringLookup.GetString(-126221184);
		this.columnImageTwentySix.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageTwentySix.Name = StringLookup.GetString(-126208457);
		this.columnImageTwentySix.ReadOnly = true;
		this.columnImageTwentySix.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageTwentySix.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageTwentySix.Visible = false;
		this.columnImageTwentySix.Width = 30;
		// 
		// columnImageTwentySeven
		// 
		this.columnImageTwentySeven.DataPropertyName = StringLookup.GetString(-126220476);
		this.columnImageTwentySeven.HeaderText = StringLookup.GetString(-126209285);
		this.columnImageTwentySeven.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageTwentySeven.Name = StringLookup.GetString(-126208489);
		this.columnImageTwentySeven.ReadOnly = true;
		this.columnImageTwentySeven.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageTwentySeven.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageTwentySeven.Visible = false;
		this.columnImageTwentySeven.Width = 30;
		// 
		// columnImageTwentyEight
		// 
		this.columnImageTwentyEight.DataPropertyName = StringLookup.GetString(-126138458);
		this.columnImageTwentyEight.HeaderText = StringLookup.GetString(-126138458);
		this.columnImageTwentyEight.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageTwentyEight.Name = StringLookup.GetString(-126208265);
		this.columnImageTwentyEight.ReadOnly = true;
		this.columnImageTwentyEight.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageTwentyEight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageTwentyEight.Visible = false;
		this.columnImageTwentyEight.Width = 30;
		// 
		// columnImageThirtyThree
		// 
		this.columnImageThirtyThree.DataPropertyName = StringLookup.GetString(-126220476);
		this.columnImageThirtyThree.HeaderText = StringLookup.GetString(-126209285);
		this.columnImageThirtyThree.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageThirtyThree.Name = StringLookup.GetString(-126208297);
		this.columnImageThirtyThree.ReadOnly = true;
		this.columnImageThirtyThree.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageThirtyThree.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageThirtyThree.Visible = false;
		this.columnImageThirtyThree.Width = 30;
		// 
		// columnImageTwentyNine
		// 
		this.columnImageTwentyNine.DataPropertyName = StringLookup.GetString(-126221083);
		dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		dataGridViewCellStyle16.NullValue = resources.GetObject(StringLookup.GetString(-126208329));
		this.columnImageTwentyNine.DefaultCellStyle = dataGridViewCellStyle16;
		this.columnImageTwentyNine.HeaderText = StringLookup.GetString(-126221122);
		this.columnImageTwentyNine.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageTwentyNine.Name = StringLookup.GetString(-126208353);
		this.columnImageTwentyNine.ReadOnly = true;
		this.columnImageTwentyNine.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageTwentyNine.Visible = false;
		this.columnImageTwentyNine.Width = 30;
		// 
		// columnImageThirty
		// 
		this.columnImageThirty.DataPropertyName = StringLookup.GetString(-126219037);
		dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		dataGridViewCellStyle17.NullValue = resources.GetObject(StringLookup.GetString(-126207617));
		this.columnImageThirty.DefaultCellStyle = dataGridViewCellStyle17;
		this.columnImageThirty.HeaderText = StringLookup.GetString(-126219078);
		this.columnImageThirty.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageThirty.Name = StringLookup.GetString(-126207673);
		this.columnImageThirty.ReadOnly = true;
		this.columnImageThirty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageThirty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageThirty.Visible = false;
		this.columnImageThirty.Width = 30;
		// 
		// columnImageThirtyOne
		// 
		this.columnImageThirtyOne.DataPropertyName = StringLookup.GetString(-126220425);
		this.columnImageThirtyOne.HeaderText = StringLookup.GetString(-126220436);
		this.columnImageThirtyOne.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageThirtyOne.Name = StringLookup.GetString(-126207705);
		this.columnImageThirtyOne.ReadOnly = true;
		this.columnImageThirtyOne.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageThirtyOne.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageThirtyOne.Visible = false;
		this.columnImageThirtyOne.Width = 30;
		// 
		// columnImageThirtyTwo
		// 
		this.columnImageThirtyTwo.DataPropertyName = StringLookup.GetString(-126221184);
		this.columnImageThirtyTwo.HeaderText = StringLookup.GetString(-126221184);
		this.columnImageThirtyTwo.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageThirtyTwo.Name = StringLookup.GetString(-126207737);
		this.columnImageThirtyTwo.ReadOnly = true;
		this.columnImageThirtyTwo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageThirtyTwo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageThirtyTwo.Visible = false;
		this.columnImageThirtyTwo.Width = 30;
		// 
		// favoriteCheckColumn
		// 
		this.favoriteCheckColumn.DataPropertyName = StringLookup.GetString(-126138458);
		this.favoriteCheckColumn.HeaderText = StringLookup.GetString(-126138458);
		this.favoriteCheckColumn.Name = StringLookup.GetString(-126141584);
		this.favoriteCheckColumn.ReadOnly = true;
		this.favoriteCheckColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.favoriteCheckColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.favoriteCheckColumn.Visible = false;
		this.favoriteCheckColumn.Width = 30;
		// 
		// columnImageThirtyFour
		// 
		this.columnImageThirtyFour.DataPropertyName = StringLookup.GetString(-126221083);
		dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		dataGridViewCellStyle18.NullValue = resources.GetObject(StringLookup.GetString(-126207513));
		this.columnImageThirtyFour.DefaultCellStyle = dataGridViewCellStyle18;
		this.columnImageThirtyFour.HeaderText = StringLookup.GetString(-126221122);
		this.columnImageThirtyFour.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageThirtyFour.Name = StringLookup.GetString(-126207537);
		this.columnImageThirtyFour.ReadOnly = true;
		this.columnImageThirtyFour.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageThirtyFour.Visible = false;
		this.columnImageThirtyFour.Width = 30;
		// 
		// columnImageThirtyFive
		// 
		this.columnImageThirtyFive.DataPropertyName = StringLookup.GetString(-126220425);
		this.columnImageThirtyFive.HeaderText = StringLookup.GetString(-126220436);
		this.columnImageThirtyFive.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageThirtyFive.Name = StringLookup.GetString(-126207569);
		this.columnImageThirtyFive.ReadOnly = true;
		this.columnImageThirtyFive.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageThirtyFive.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageThirtyFive.Visible = false;
		this.columnImageThirtyFive.Width = 30;
		// 
		// columnImageThirtySix
		// 
		this.columnImageThirtySix.DataPropertyName = StringLookup.GetString(-126221184);
		this.columnImageThirtySix.HeaderText = StringLookup.GetString(-126221184);
		this.columnImageThirtySix.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageThirtySix.Name = StringLookup.GetString(-126207601);
		this.columnImageThirtySix.ReadOnly = true;
		this.columnImageThirtySix.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageThirtySix.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageThirtySix.Visible = false;
		this.columnImageThirtySix.Width = 30;
		// 
		// columnImageThirtySeven
		// 
		this.columnImageThirtySeven.DataPropertyName = StringLookup.GetString(-126220476);
		this.columnImageThirtySeven.HeaderText = StringLookup.GetString(-126209285);
		this.columnImageThirtySeven.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageThirtySeven.Name = StringLookup.GetString(-126207889);
		this.columnImageThirtySeven.ReadOnly = true;
		this.columnImageThirtySeven.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageThirtySeven.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageThirtySeven.Visible = false;
		this.columnImageThirtySeven.Width = 30;
		// 
		// suspendedCheckColumn
		// 
		this.suspendedCheckColumn.DataPropertyName = StringLookup.GetString(-126138458);
		this.suspendedCheckColumn.HeaderText = StringLookup.GetString(-126138458);
		this.suspendedCheckColumn.Name = StringLookup.GetString(-126207921);
		this.suspendedCheckColumn.ReadOnly = true;
		this.suspendedCheckColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.suspendedCheckColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.suspendedCheckColumn.Visible = false;
		this.suspendedCheckColumn.Width = 30;
		// 
		// columnImageThirtyEight
		// 
		this.columnImageThirtyEight.DataPropertyName = StringLookup.GetString(-126221083);
		dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		dataGridViewCellStyle19.NullValue = resources.GetObject(StringLookup.GetString(-126207983));
		this.columnImageThirtyEight.DefaultCellStyle = dataGridViewCellStyle19;
		this.columnImageThirtyEight.HeaderText = StringLookup.GetString(-126221122);
		this.columnImageThirtyEight.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageThirtyEight.Name = StringLookup.GetString(-126207751);
		this.columnImageThirtyEight.ReadOnly = true;
		this.columnImageThirtyEight.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageThirtyEight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageThirtyEight.Visible = false;
		this.columnImageThirtyEight.Width = 30;
		// 
		// columnImageThirtyNine
		// 
		this.columnImageThirtyNine.DataPropertyName = StringLookup.GetString(-126220425);
		this.columnImageThirtyNine.HeaderText = StringLookup.GetString(-126220436);
		this.columnImageThirtyNine.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageThirtyNine.Name = StringLookup.GetString(-126207783);
		this.columnImageThirtyNine.ReadOnly = true;
		this.columnImageThirtyNine.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageThirtyNine.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageThirtyNine.Visible = false;
		this.columnImageThirtyNine.Width = 30;
		// 
		// columnImageForty
		// 
		this.columnImageForty.DataPropertyName = StringLookup.GetString(-126221184);
		this.columnImageForty.HeaderText = StringLookup.GetString(-126221184);
		this.columnImageForty.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageForty.Name = StringLookup.GetString(-126207815);
		this.columnImageForty.ReadOnly = true;
		this.columnImageForty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageForty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageForty.Visible = false;
		this.columnImageForty.Width = 30;
		// 
		// columnImageFortyOne
		// 
		this.columnImageFortyOne.DataPropertyName = StringLookup.GetString(-126220476);
		this.columnImageFortyOne.HeaderText = StringLookup.GetString(-126220505);
		this.columnImageFortyOne.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageFortyOne.Name = StringLookup.GetString(-126207847);
		this.columnImageFortyOne.ReadOnly = true;
		this.columnImageFortyOne.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageFortyOne.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageFortyOne.Visible = false;
		this.columnImageFortyOne.Width = 30;
		// 
		// autoDownloadCheckColumn
		// 
		this.autoDownloadCheckColumn.DataPropertyName = StringLookup.GetString(-126138458);
		this.autoDownloadCheckColumn.HeaderText = StringLookup.GetString(-126138458);
		this.autoDownloadCheckColumn.Name = StringLookup.GetString(-126141153);
		this.autoDownloadCheckColumn.ReadOnly = true;
		this.autoDownloadCheckColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.autoDownloadCheckColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.autoDownloadCheckColumn.Visible = false;
		this.autoDownloadCheckColumn.Width = 30;
		// 
		// columnImageFortySix
		// 
		this.columnImageFortySix.DataPropertyName = StringLookup.GetString(-126220476);
		this.columnImageFortySix.HeaderText = StringLookup.GetString(-126220505);
		this.columnImageFortySix.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageFortySix.Name = StringLookup.GetString(-126207111);
		this.columnImageFortySix.ReadOnly = true;
		this.columnImageFortySix.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageFortySix.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageFortySix.Width = 30;
		// 
		// columnImageFortyTwo
		// 
		this.columnImageFortyTwo.DataPropertyName = StringLookup.GetString(-126221083);
		dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		dataGridViewCellStyle20.NullValue = resources.GetObject(StringLookup.GetString(-126207143));
		this.columnImageFortyTwo.DefaultCellStyle = dataGridViewCellStyle20;
		this.columnImageFortyTwo.HeaderText = StringLookup.GetString(-126221122);
		this.columnImageFortyTwo.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageFortyTwo.Name = StringLookup.GetString(-126207199);
		this.columnImageFortyTwo.ReadOnly = true;
		this.columnImageFortyTwo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageFortyTwo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageFortyTwo.Width = 30;
		// 
		// columnImageFortyThree
		// 
		this.columnImageFortyThree.DataPropertyName = StringLookup.GetString(-126219037);
		dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		dataGridViewCellStyle21.NullValue = resources.GetObject(StringLookup.GetString(-126207231));
		this.columnImageFortyThree.DefaultCellStyle = dataGridViewCellStyle21;
		this.columnImageFortyThree.HeaderText = StringLookup.GetString(-126219078);
		this.columnImageFortyThree.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageFortyThree.Name = StringLookup.GetString(-126206999);
		this.columnImageFortyThree.ReadOnly = true;
		this.columnImageFortyThree.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageFortyThree.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageFortyThree.Visible = false;
		this.columnImageFortyThree.Width = 30;
		// 
		// columnImageFortyFour
		// 
		this.columnImageFortyFour.DataPropertyName = StringLookup.GetString(-126221184);
		this.columnImageFortyFour.HeaderText = StringLookup.GetString(-126221184);
		this.columnImageFortyFour.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageFortyFour.Name = StringLookup.GetString(-126207031);
		this.columnImageFortyFour.ReadOnly = true;
		this.columnImageFortyFour.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageFortyFour.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageFortyFour.Width = 30;
		// 
		// columnImageFortyFive
		// 
		this.columnImageFortyFive.DataPropertyName = StringLookup.GetString(-126220425);
		this.columnImageFortyFive.HeaderText = StringLookup.GetString(-126220436);
		this.columnImageFortyFive.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageFortyFive.Name = StringLookup.GetString(-126207063);
		this.columnImageFortyFive.ReadOnly = true;
		this.columnImageFortyFive.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageFortyFive.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageFortyFive.Width = 30;
		// 
		// columnImageFortySeven
		// 
		this.columnImageFortySeven.DataPropertyName = StringLookup.GetString(-126221233);
		this.columnImageFortySeven.HeaderText = StringLookup.GetString(-126221280);
		this.columnImageFortySeven.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageFortySeven.Name = StringLookup.GetString(-126207095);
		this.columnImageFortySeven.ReadOnly = true;
		this.columnImageFortySeven.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageFortySeven.Width = 30;
		// 
		// columnImageFortyEight
		// 
		this.columnImageFortyEight.DataPropertyName = StringLookup.GetString(-126221083);
		dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		dataGridViewCellStyle22.NullValue = resources.GetObject(StringLookup.GetString(-126207383));
		this.columnImageFortyEight.DefaultCellStyle = dataGridViewCellStyle22;
		this.columnImageFortyEight.HeaderText = StringLookup.GetString(-126221122);
		this.columnImageFortyEight.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageFortyEight.Name = StringLookup.GetString(-126207439);
		this.columnImageFortyEight.ReadOnly = true;
		this.columnImageFortyEight.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageFortyEight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageFortyEight.Width = 30;
		// 
		// columnImageFortyNine
		// 
		this.columnImageFortyNine.DataPropertyName = StringLookup.GetString(-126221184);
		dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		dataGridViewCellStyle23.NullValue = resources.GetObject(StringLookup.GetString(-126207471));
		this.columnImageFortyNine.DefaultCellStyle = dataGridViewCellStyle23;
		this.columnImageFortyNine.HeaderText = StringLookup.GetString(-126221184);
		this.columnImageFortyNine.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageFortyNine.Name = StringLookup.GetString(-126207239);
		this.columnImageFortyNine.ReadOnly = true;
		this.columnImageFortyNine.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageFortyNine.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageFortyNine.Visible = false;
		this.columnImageFortyNine.Width = 30;
		// 
		// columnImageFifty
		// 
		this.columnImageFifty.DataPropertyName = StringLookup.GetString(-126220425);
		this.columnImageFifty.HeaderText = StringLookup.GetString(-126220436);
		this.columnImageFifty.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageFifty.Name = StringLookup.GetString(-126207271);
		this.columnImageFifty.ReadOnly = true;
		this.columnImageFifty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageFifty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageFifty.Width = 30;
		// 
		// columnImageFiftyOne
		// 
		this.columnImageFiftyOne.DataPropertyName = StringLookup.GetString(-126220476);
		this.columnImageFiftyOne.HeaderText = StringLookup.GetString(-126220505);
		this.columnImageFiftyOne.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageFiftyOne.Name = StringLookup.GetString(-126207303);
		this.columnImageFiftyOne.ReadOnly = true;
		this.columnImageFiftyOne.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageFiftyOne.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageFiftyOne.Width = 30;
		// 
		// columnImageFiftyTwo
		// 
		this.columnImageFiftyTwo.DataPropertyName = StringLookup.GetString(-126220476);
		this.columnImageFiftyTwo.HeaderText = StringLookup.GetString(-126220505);
		this.columnImageFiftyTwo.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageFiftyTwo.Name = StringLookup.GetString(-126207335);
		this.columnImageFiftyTwo.ReadOnly = true;
		this.columnImageFiftyTwo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageFiftyTwo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageFiftyTwo.Width = 30;
		// 
		// columnImageFiftyThree
		// 
		this.columnImageFiftyThree.DataPropertyName = StringLookup.GetString(-126221233);
		this.columnImageFiftyThree.HeaderText = StringLookup.GetString(-126221280);
		this.columnImageFiftyThree.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageFiftyThree.Name = StringLookup.GetString(-126206599);
		this.columnImageFiftyThree.ReadOnly = true;
		this.columnImageFiftyThree.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageFiftyThree.Width = 30;
		// 
		// columnImageFiftyFour
		// 
		this.columnImageFiftyFour.DataPropertyName = StringLookup.GetString(-126221083);
		dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		dataGridViewCellStyle24.NullValue = resources.GetObject(StringLookup.GetString(-126206631));
		this.columnImageFiftyFour.DefaultCellStyle = dataGridViewCellStyle24;
		this.columnImageFiftyFour.HeaderText = StringLookup.GetString(-126221122);
		this.columnImageFiftyFour.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageFiftyFour.Name = StringLookup.GetString(-126206687);
		this.columnImageFiftyFour.ReadOnly = true;
		this.columnImageFiftyFour.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageFiftyFour.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageFiftyFour.Width = 30;
		// 
		// columnImageFiftyFive
		// 
		this.columnImageFiftyFive.DataPropertyName = StringLookup.GetString(-126221184);
		this.columnImageFiftyFive.HeaderText = StringLookup.GetString(-126221184);
		this.columnImageFiftyFive.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageFiftyFive.Name = StringLookup.GetString(-126206719);
		this.columnImageFiftyFive.ReadOnly = true;
		this.columnImageFiftyFive.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageFiftyFive.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageFiftyFive.Width = 30;
		// 
		// columnImageFiftySix
		// 
		this.columnImageFiftySix.DataPropertyName = StringLookup.GetString(-126220425);
		this.columnImageFiftySix.HeaderText = StringLookup.GetString(-126220436);
		this.columnImageFiftySix.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageFiftySix.Name = StringLookup.GetString(-126206495);
		this.columnImageFiftySix.ReadOnly = true;
		this.columnImageFiftySix.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageFiftySix.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageFiftySix.Width = 30;
		// 
		// columnImageFiftySeven
		// 
		this.columnImageFiftySeven.DataPropertyName = StringLookup.GetString(-126220476);
		this.columnImageFiftySeven.HeaderText = StringLookup.GetString(-126220505);
		this.columnImageFiftySeven.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageFiftySeven.Name = StringLookup.GetString(-126206527);
		this.columnImageFiftySeven.ReadOnly = true;
		this.columnImageFiftySeven.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageFiftySeven.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageFiftySeven.Width = 30;
		// 
		// autoRefreshTimer
		// 
		this.autoRefreshTimer.Interval = 30000;
		this.autoRefreshTimer.Tick += new System.EventHandler(OnGridScroll);
		// 
		// columnImageFiftyEight
		// 
		this.columnImageFiftyEight.DataPropertyName = StringLookup.GetString(-126221233);
		this.columnImageFiftyEight.HeaderText = StringLookup.GetString(-126221280);
		this.columnImageFiftyEight.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageFiftyEight.Name = StringLookup.GetString(-126206559);
		this.columnImageFiftyEight.ReadOnly = true;
		this.columnImageFiftyEight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageFiftyEight.Width = 30;
		// 
		// columnImageFiftyNine
		// 
		this.columnImageFiftyNine.DataPropertyName = StringLookup.GetString(-126221083);
		dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		dataGridViewCellStyle25.NullValue = resources.GetObject(StringLookup.GetString(-126206591));
		this.columnImageFiftyNine.DefaultCellStyle = dataGridViewCellStyle25;
		this.columnImageFiftyNine.HeaderText = StringLookup.GetString(-126221122);
		this.columnImageFiftyNine.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageFiftyNine.Name = StringLookup.GetString(-126206871);
		this.columnImageFiftyNine.ReadOnly = true;
		this.columnImageFiftyNine.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageFiftyNine.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageFiftyNine.Width = 30;
		// 
		// columnImageSixty
		// 
		this.columnImageSixty.DataPropertyName = StringLookup.GetString(-126219037);
		dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		dataGridViewCellStyle26.NullValue = resources.GetObject(StringLookup.GetString(-126206903));
		this.columnImageSixty.DefaultCellStyle = dataGridViewCellStyle26;
		this.columnImageSixty.HeaderText = StringLookup.GetString(-126219078);
		this.columnImageSixty.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageSixty.Name = StringLookup.GetString(-126206959);
		this.columnImageSixty.ReadOnly = true;
		this.columnImageSixty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageSixty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageSixty.Visible = false;
		this.columnImageSixty.Width = 30;
		// 
		// columnImageSixtyOne
		// 
		this.columnImageSixtyOne.DataPropertyName = StringLookup.GetString(-126221184);
		this.columnImageSixtyOne.HeaderText = StringLookup.GetString(-126221184);
		this.columnImageSixtyOne.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageSixtyOne.Name = StringLookup.GetString(-126206735);
		this.columnImageSixtyOne.ReadOnly = true;
		this.columnImageSixtyOne.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageSixtyOne.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageSixtyOne.Width = 30;
		// 
		// columnImageSixtyTwo
		// 
		this.columnImageSixtyTwo.DataPropertyName = StringLookup.GetString(-126220425);
		this.columnImageSixtyTwo.HeaderText = StringLookup.GetString(-126220436);
		this.columnImageSixtyTwo.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageSixtyTwo.Name = StringLookup.GetString(-126206767);
		this.columnImageSixtyTwo.ReadOnly = true;
		this.columnImageSixtyTwo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageSixtyTwo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageSixtyTwo.Width = 30;
		// 
		// columnImageSixtyThree
		// 
		this.columnImageSixtyThree.DataPropertyName = StringLookup.GetString(-126220476);
		this.columnImageSixtyThree.HeaderText = StringLookup.GetString(-126220505);
		this.columnImageSixtyThree.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageSixtyThree.Name = StringLookup.GetString(-126206799);
		this.columnImageSixtyThree.ReadOnly = true;
		this.columnImageSixtyThree.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageSixtyThree.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageSixtyThree.Width = 30;
		// 
		// columnImageSixtyFour
		// 
		this.columnImageSixtyFour.DataPropertyName = StringLookup.GetString(-126221233);
		this.columnImageSixtyFour.HeaderText = StringLookup.GetString(-126221280);
		this.columnImageSixtyFour.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageSixtyFour.Name = StringLookup.GetString(-126206831);
		this.columnImageSixtyFour.ReadOnly = true;
		this.columnImageSixtyFour.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageSixtyFour.Width = 30;
		// 
		// columnImageSixtyFive
		// 
		this.columnImageSixtyFive.DataPropertyName = StringLookup.GetString(-126221083);
		dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		dataGridViewCellStyle27.NullValue = resources.GetObject(StringLookup.GetString(-126206095));
		this.columnImageSixtyFive.DefaultCellStyle = dataGridViewCellStyle27;
		this.columnImageSixtyFive.HeaderText = StringLookup.GetString(-126221122);
		this.columnImageSixtyFive.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageSixtyFive.Name = StringLookup.GetString(-126206119);
		this.columnImageSixtyFive.ReadOnly = true;
		this.columnImageSixtyFive.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageSixtyFive.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageSixtyFive.Width = 30;
		// 
		// columnImageSixtySix
		// 
		this.columnImageSixtySix.DataPropertyName = StringLookup.GetString(-126219037);
		dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		dataGridViewCellStyle28.NullValue = resources.GetObject(StringLookup.GetString(-126206151));
		this.columnImageSixtySix.DefaultCellStyle = dataGridViewCellStyle28;
		this.columnImageSixtySix.HeaderText = StringLookup.GetString(-126219078);
		this.columnImageSixtySix.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageSixtySix.Name = StringLookup.GetString(-126206207);
		this.columnImageSixtySix.ReadOnly = true;
		this.columnImageSixtySix.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageSixtySix.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageSixtySix.Visible = false;
		this.columnImageSixtySix.Width = 30;
		// 
		// columnImageSixtySeven
		// 
		this.columnImageSixtySeven.DataPropertyName = StringLookup.GetString(-126221184);
		this.columnImageSixtySeven.HeaderText = StringLookup.GetString(-126221184);
		this.columnImageSixtySeven.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageSixtySeven.Name = StringLookup.GetString(-126205983);
		this.columnImageSixtySeven.ReadOnly = true;
		this.columnImageSixtySeven.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageSixtySeven.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageSixtySeven.Width = 30;
		// 
		// columnImageSixtyEight
		// 
		this.columnImageSixtyEight.DataPropertyName = StringLookup.GetString(-126220425);
		this.columnImageSixtyEight.HeaderText = StringLookup.GetString(-126220436);
		this.columnImageSixtyEight.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageSixtyEight.Name = StringLookup.GetString(-126206015);
		this.columnImageSixtyEight.ReadOnly = true;
		this.columnImageSixtyEight.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageSixtyEight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageSixtyEight.Width = 30;
		// 
		// columnImageSixtyNine
		// 
		this.columnImageSixtyNine.DataPropertyName = StringLookup.GetString(-126220476);
		this.columnImageSixtyNine.HeaderText = StringLookup.GetString(-126220505);
		this.columnImageSixtyNine.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageSixtyNine.Name = StringLookup.GetString(-126206047);
		this.columnImageSixtyNine.ReadOnly = true;
		this.columnImageSixtyNine.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageSixtyNine.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageSixtyNine.Width = 30;
		// 
		// columnImageSeventy
		// 
		this.columnImageSeventy.DataPropertyName = StringLookup.GetString(-126221233);
		this.columnImageSeventy.HeaderText = StringLookup.GetString(-126221280);
		this.columnImageSeventy.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageSeventy.Name = StringLookup.GetString(-126206079);
		this.columnImageSeventy.ReadOnly = true;
		this.columnImageSeventy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageSeventy.Width = 30;
		// 
		// columnImageSeventyOne
		// 
		this.columnImageSeventyOne.DataPropertyName = StringLookup.GetString(-126221083);
		dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		dataGridViewCellStyle29.NullValue = resources.GetObject(StringLookup.GetString(-126206367));
		this.columnImageSeventyOne.DefaultCellStyle = dataGridViewCellStyle29;
		this.columnImageSeventyOne.HeaderText = StringLookup.GetString(-126221122);
		this.columnImageSeventyOne.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageSeventyOne.Name = StringLookup.GetString(-126206391);
		this.columnImageSeventyOne.ReadOnly = true;
		this.columnImageSeventyOne.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageSeventyOne.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageSeventyOne.Width = 30;
		// 
		// columnImageSeventyTwo
		// 
		this.columnImageSeventyTwo.DataPropertyName = StringLookup.GetString(-126219037);
		dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		dataGridViewCellStyle30.NullValue = resources.GetObject(StringLookup.GetString(-126206423));
		this.columnImageSeventyTwo.DefaultCellStyle = dataGridViewCellStyle30;
		this.columnImageSeventyTwo.HeaderText = StringLookup.GetString(-126219078);
		this.columnImageSeventyTwo.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageSeventyTwo.Name = StringLookup.GetString(-126206223);
		this.columnImageSeventyTwo.ReadOnly = true;
		this.columnImageSeventyTwo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageSeventyTwo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageSeventyTwo.Visible = false;
		this.columnImageSeventyTwo.Width = 30;
		// 
		// columnImageSeventyThree
		// 
		this.columnImageSeventyThree.DataPropertyName = StringLookup.GetString(-126221184);
		this.columnImageSeventyThree.HeaderText = StringLookup.GetString(-126221184);
		this.columnImageSeventyThree.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageSeventyThree.Name = StringLookup.GetString(-126206255);
		this.columnImageSeventyThree.ReadOnly = true;
		this.columnImageSeventyThree.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageSeventyThree.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageSeventyThree.Width = 30;
		// 
		// columnImageSeventyFour
		// 
		this.columnImageSeventyFour.DataPropertyName = StringLookup.GetString(-126220425);
		this.columnImageSeventyFour.HeaderText = StringLookup.GetString(-126220436);
		this.columnImageSeventyFour.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageSeventyFour.Name = StringLookup.GetString(-126206287);
		this.columnImageSeventyFour.ReadOnly = true;
		this.columnImageSeventyFour.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageSeventyFour.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageSeventyFour.Width = 30;
		// 
		// columnImageSeventyFive
		// 
		this.columnImageSeventyFive.DataPropertyName = StringLookup.GetString(-126220476);
		this.columnImageSeventyFive.HeaderText = StringLookup.GetString(-126220505);
		this.columnImageSeventyFive.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageSeventyFive.Name = StringLookup.GetString(-126206319);
		this.columnImageSeventyFive.ReadOnly = true;
		this.columnImageSeventyFive.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageSeventyFive.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageSeventyFive.Width = 30;
		// 
		// columnImageSeventySix
		// 
		this.columnImageSeventySix.DataPropertyName = StringLookup.GetString(-126221233);
		this.columnImageSeventySix.HeaderText = StringLookup.GetString(-126221280);
		this.columnImageSeventySix.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageSeventySix.Name = StringLookup.GetString(-126213775);
		this.columnImageSeventySix.ReadOnly = true;
		this.columnImageSeventySix.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageSeventySix.Width = 30;
		// 
		// columnImageSeventySeven
		// 
		this.columnImageSeventySeven.DataPropertyName = StringLookup.GetString(-126221083);
		dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		dataGridViewCellStyle31.NullValue = resources.GetObject(StringLookup.GetString(-126213807));
		this.columnImageSeventySeven.DefaultCellStyle = dataGridViewCellStyle31;
		this.columnImageSeventySeven.HeaderText = StringLookup.GetString(-126221122);
		this.columnImageSeventySeven.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageSeventySeven.Name = StringLookup.GetString(-126213831);
		this.columnImageSeventySeven.ReadOnly = true;
		this.columnImageSeventySeven.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageSeventySeven.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageSeventySeven.Width = 30;
		// 
		// columnImageSeventyEight
		// 
		this.columnImageSeventyEight.DataPropertyName = StringLookup.GetString(-126221184);
		this.columnImageSeventyEight.HeaderText = StringLookup.GetString(-126221184);
		this.columnImageSeventyEight.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageSeventyEight.Name = StringLookup.GetString(-126213863);
		this.columnImageSeventyEight.ReadOnly = true;
		this.columnImageSeventyEight.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageSeventyEight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageSeventyEight.Width = 30;
		// 
		// columnImageSeventyNine
		// 
		this.columnImageSeventyNine.DataPropertyName = StringLookup.GetString(-126220425);
		this.columnImageSeventyNine.HeaderText = StringLookup.GetString(-126220436);
		this.columnImageSeventyNine.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageSeventyNine.Name = StringLookup.GetString(-126213639);
		this.columnImageSeventyNine.ReadOnly = true;
		this.columnImageSeventyNine.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageSeventyNine.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageSeventyNine.Width = 30;
		// 
		// columnImageEighty
		// 
		this.columnImageEighty.DataPropertyName = StringLookup.GetString(-126220476);
		this.columnImageEighty.HeaderText = StringLookup.GetString(-126220505);
		this.columnImageEighty.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageEighty.Name = StringLookup.GetString(-126213671);
		this.columnImageEighty.ReadOnly = true;
		this.columnImageEighty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageEighty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageEighty.Width = 30;
		// 
		// columnImageEightyOne
		// 
		this.columnImageEightyOne.DataPropertyName = StringLookup.GetString(-126221233);
		this.columnImageEightyOne.HeaderText = StringLookup.GetString(-126221280);
		this.columnImageEightyOne.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageEightyOne.Name = StringLookup.GetString(-126213703);
		this.columnImageEightyOne.ReadOnly = true;
		this.columnImageEightyOne.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageEightyOne.Width = 30;
		// 
		// columnImageEightyTwo
		// 
		this.columnImageEightyTwo.DataPropertyName = StringLookup.GetString(-126221083);
		dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		dataGridViewCellStyle32.NullValue = resources.GetObject(StringLookup.GetString(-126213735));
		this.columnImageEightyTwo.DefaultCellStyle = dataGridViewCellStyle32;
		this.columnImageEightyTwo.HeaderText = StringLookup.GetString(-126221122);
		this.columnImageEightyTwo.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageEightyTwo.Name = StringLookup.GetString(-126214047);
		this.columnImageEightyTwo.ReadOnly = true;
		this.columnImageEightyTwo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageEightyTwo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageEightyTwo.Width = 30;
		// 
		// columnImageEightyThree
		// 
		this.columnImageEightyThree.DataPropertyName = StringLookup.GetString(-126219037);
		dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		dataGridViewCellStyle33.NullValue = resources.GetObject(StringLookup.GetString(-126214079));
		this.columnImageEightyThree.DefaultCellStyle = dataGridViewCellStyle33;
		this.columnImageEightyThree.HeaderText = StringLookup.GetString(-126219078);
		this.columnImageEightyThree.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageEightyThree.Name = StringLookup.GetString(-126214103);
		this.columnImageEightyThree.ReadOnly = true;
		this.columnImageEightyThree.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageEightyThree.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageEightyThree.Visible = false;
		this.columnImageEightyThree.Width = 30;
		// 
		// columnImageEightyFour
		// 
		this.columnImageEightyFour.DataPropertyName = StringLookup.GetString(-126221184);
		this.columnImageEightyFour.HeaderText = StringLookup.GetString(-126221184);
		this.columnImageEightyFour.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageEightyFour.Name = StringLookup.GetString(-126214135);
		this.columnImageEightyFour.ReadOnly = true;
		this.columnImageEightyFour.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageEightyFour.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageEightyFour.Width = 30;
		// 
		// columnImageEightyFive
		// 
		this.columnImageEightyFive.DataPropertyName = StringLookup.GetString(-126220425);
		this.columnImageEightyFive.HeaderText = StringLookup.GetString(-126220436);
		this.columnImageEightyFive.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageEightyFive.Name = StringLookup.GetString(-126213911);
		this.columnImageEightyFive.ReadOnly = true;
		this.columnImageEightyFive.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageEightyFive.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageEightyFive.Width = 30;
		// 
		// columnImageEightySix
		// 
		this.columnImageEightySix.DataPropertyName = StringLookup.GetString(-126220476);
		this.columnImageEightySix.HeaderText = StringLookup.GetString(-126220505);
		this.columnImageEightySix.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
		this.columnImageEightySix.Name = StringLookup.GetString(-126213943);
		this.columnImageEightySix.ReadOnly = true;
		this.columnImageEightySix.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.columnImageEightySix.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.columnImageEightySix.Width = 30;
		// 
		// MainForm
		// 
		this.AllowDrop = true;
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.AutoScroll = true;
		this.ClientSize = new System.Drawing.Size(1450, 742);
		this.Controls.Add(this.toolContainer);
		this.Controls.Add(this.statusBar);
		this.Controls.Add(this.mainMenu);
		this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringLookup.GetString(-126135705))));
		this.Name = StringLookup.GetString(-126213975);
		this.Text = StringLookup.GetString(-126128422);
		this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
		this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(MainForm_FormClosing);
		this.Load += new System.EventHandler(MainForm_Load);
		this.Shown += new System.EventHandler(OnFormLoad2);
		this.DragDrop += new System.Windows.Forms.DragEventHandler(OnDragDrop);
		this.DragEnter += new System.Windows.Forms.DragEventHandler(OnDragEnter);
		this.mainMenu.ResumeLayout(false);
		this.mainMenu.PerformLayout();
		this.trayMenu.ResumeLayout(false);
		this.gridContextMenu.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.LoggerGrid)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.loggerBindingSource)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.loggerDownloadData)).EndInit();
		this.toolContainer.ContentPanel.ResumeLayout(false);
		this.toolContainer.TopToolStripPanel.ResumeLayout(false);
		this.toolContainer.TopToolStripPanel.PerformLayout();
		this.toolContainer.ResumeLayout(false);
		this.toolContainer.PerformLayout();
		this.toolBar.ResumeLayout(false);
		this.toolBar.PerformLayout();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
	#endregion

	private System.Windows.Forms.MenuStrip mainMenu;
	private System.Windows.Forms.ToolStripMenuItem fileMenuItem;
	private System.Windows.Forms.ToolStripMenuItem newLoggerMenuItem;
	private System.Windows.Forms.ToolStripMenuItem selectAndEditLoggerMenuItem;
	private System.Windows.Forms.ToolStripMenuItem editLoggerConfigurationMenuItem;
	private System.Windows.Forms.ToolStripSeparator fileSeparator;
	private System.Windows.Forms.ToolStripMenuItem importExportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem importConfigurationMenuItem;
	private System.Windows.Forms.ToolStripMenuItem exportConfigurationMenuItem;
	private System.Windows.Forms.ToolStripMenuItem eol2020MenuItem;
	private System.Windows.Forms.ToolStripMenuItem deleteLoggerMenuItem;
	private System.Windows.Forms.ToolStripSeparator logsSeparator;
	private System.Windows.Forms.ToolStripMenuItem exportDataByPeriodMenuItem;
	private System.Windows.Forms.ToolStripMenuItem exportToExcelMenuItem;
	private System.Windows.Forms.ToolStripSeparator helpSeparatorThree;
	private System.Windows.Forms.ToolStripMenuItem periodMenuItem;
	private System.Windows.Forms.ToolStripMenuItem playMenuItem;
	private System.Windows.Forms.ToolStripMenuItem pauseMenuItem;
	private System.Windows.Forms.ToolStripComboBox intervalMenuComboBox;
	private System.Windows.Forms.ToolStripSeparator logSeparator;
	private System.Windows.Forms.ToolStripMenuItem closeMenuItem;
	private System.Windows.Forms.ToolStripMenuItem deleteMenuItem;
	private System.Windows.Forms.ToolStripMenuItem downloadMenuItem;
	private System.Windows.Forms.ToolStripMenuItem decodingMenuItem;
	private System.Windows.Forms.ToolStripMenuItem connectionSettingsMenuItem;
	private System.Windows.Forms.ToolStripMenuItem clientManualConfigurationMenuItem;
	private System.Windows.Forms.ToolStripMenuItem loggerChartMenuItem;
	private System.Windows.Forms.ToolStripSeparator viewSeparatorTwo;
	private System.Windows.Forms.ToolStripMenuItem testTypeManualConfigurationMenuItem;
	private System.Windows.Forms.ToolStripMenuItem dotaDownloadMenuItem;
	private System.Windows.Forms.ToolStripMenuItem configurationOperationMenuItem;
	private System.Windows.Forms.ToolStripMenuItem downloadFormMenuItem;
	private System.Windows.Forms.ToolStripSeparator printSeparator;
	private System.Windows.Forms.ToolStripMenuItem downloadedDataMenuItem;
	private System.Windows.Forms.ToolStripSeparator toolsSeparator;
	private System.Windows.Forms.ToolStripMenuItem modemConfigMenuItem;
	private System.Windows.Forms.ToolStripSeparator separatorSeven;
	private System.Windows.Forms.ToolStripMenuItem validateFilesMenuItem;
	private System.Windows.Forms.ToolStripMenuItem changeLogPasswordMenuItem;
	private System.Windows.Forms.ToolStripMenuItem exitMenuItem;
	private System.Windows.Forms.ToolStripMenuItem downloadPathMenuItem;
	private System.Windows.Forms.ToolStripMenuItem settingsMenuItem;
	private System.Windows.Forms.ToolStripMenuItem licenseMenuItem;
	private System.Windows.Forms.ToolStripSeparator viewSeparator;
	private System.Windows.Forms.ToolStripMenuItem manualMenuItem;
	private System.Windows.Forms.ToolStripMenuItem whatIsNewMenuItem;
	private System.Windows.Forms.ToolStripMenuItem aboutMenuItem;
	private System.Windows.Forms.ToolStripMenuItem developerSettingsMenuItem;
	private System.Windows.Forms.ToolStripMenuItem configurationTextFileMenuItem;
	private System.Windows.Forms.ToolStripMenuItem toolsRestoreMenuItem;
	private System.Windows.Forms.ToolStripSeparator helpSeparator;
	private System.Windows.Forms.ToolStripMenuItem eventsFileMenuItem;
	private System.Windows.Forms.ToolStripSeparator helpSeparatorTwo;
	private System.Windows.Forms.ToolStripMenuItem repairLogSignatureMenuItem;
	private System.Windows.Forms.ToolStripMenuItem repairWndSignatureMenuItem;
	private System.Windows.Forms.ToolStripMenuItem addLogSignatureMenuItem;
	private System.Windows.Forms.ToolStripMenuItem addWndSignatureMenuItem;
	private System.Windows.Forms.ToolStripMenuItem decryptLogFilesMenuItem;
	private System.Windows.Forms.ToolStripMenuItem encryptLogFilesMenuItem;
	private System.Windows.Forms.ToolStripMenuItem removeLogPasswordMenuItem;
	private System.Windows.Forms.ToolStripMenuItem exportKtInfoMenuItem;
	private System.Windows.Forms.ToolStripMenuItem convertXlogMenuItem;
	private System.Windows.Forms.ToolStripSeparator separatorFive;
	private System.Windows.Forms.ToolStripMenuItem protectedTextMenuItem;
	private System.Windows.Forms.ToolStripMenuItem helpContentsMenuItem;
	private System.Windows.Forms.ToolStripMenuItem configurationDownloadMenuItem;
	private System.Windows.Forms.ToolStripMenuItem smsSenderMenuItem;
	private System.Windows.Forms.ToolStripMenuItem logRecoveryMenuItem;
	private System.Windows.Forms.StatusStrip statusBar;
	private System.Windows.Forms.FolderBrowserDialog folderDialog;
	private System.Windows.Forms.SaveFileDialog saveDialog;
	private System.Windows.Forms.NotifyIcon trayIcon;
	private System.Windows.Forms.ContextMenuStrip trayMenu;
	private System.Windows.Forms.ToolStripMenuItem trayOpenMenuItem;
	private System.Windows.Forms.ToolStripSeparator traySeparator;
	private System.Windows.Forms.ToolStripMenuItem trayExitMenuItem;
	private System.Windows.Forms.ContextMenuStrip gridContextMenu;
	private System.Windows.Forms.ToolStripMenuItem gridEditLoggerConfigurationMenuItem;
	private System.Windows.Forms.ToolStripMenuItem storedConfigurationMenuItem;
	private System.Windows.Forms.ToolStripMenuItem renewGprsProfileMenuItem;
	private System.Windows.Forms.ToolStripSeparator separatorFour;
	private System.Windows.Forms.ToolStripMenuItem updateIpMenuItem;
	private System.Windows.Forms.ToolStripMenuItem pingMenuItem;
	private System.Windows.Forms.ToolStripSeparator alarmSeparator;
	private System.Windows.Forms.ToolStripMenuItem gridImportExportMenuItem;
	private System.Windows.Forms.ToolStripMenuItem gridExportConfigurationMenuItem;
	private System.Windows.Forms.ToolStripMenuItem removeLoggerMenuItem;
	private System.Windows.Forms.ToolStripSeparator gridSeparator;
	private System.Windows.Forms.ToolStripMenuItem gridDownloadMenuItem;
	private System.Windows.Forms.ToolStripMenuItem cancelDownloadMenuItem;
	private System.Windows.Forms.ToolStripMenuItem gridDecodingMenuItem;
	private System.Windows.Forms.ToolStripMenuItem gridConnectionSettingsMenuItem;
	private System.Windows.Forms.ToolStripMenuItem gridChartMenuItem;
	private System.Windows.Forms.ToolStripMenuItem virtualSeriesMenuItem;
	private System.Windows.Forms.ToolStripSeparator gridSeparatorTwo;
	private System.Windows.Forms.ToolStripMenuItem gridChartWithSuffixMenuItem;
	private System.Windows.Forms.ToolStripMenuItem dataFileMenuItem;
	private System.Windows.Forms.ToolStripMenuItem reportFileMenuItem;
	private System.Windows.Forms.ToolStripMenuItem dataFileFromListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem reportFileFromListMenuItem;
	private System.Windows.Forms.ToolStripMenuItem infoMessageMenuItem;
	private System.Windows.Forms.ToolStripMenuItem loggerFolderMenuItem;
	private System.Windows.Forms.DataGridViewImageColumn favoriteColumn;
	private System.Windows.Forms.DataGridViewCheckBoxColumn suspendedColumn;
	private System.Windows.Forms.DataGridViewImageColumn columnImageEightyEight;
	private System.Windows.Forms.DataGridViewImageColumn columnImageEightyNine;
	private System.Windows.Forms.DataGridViewImageColumn columnImageNinety;
	private System.Windows.Forms.DataGridViewImageColumn columnImageNinetyOne;
	private System.Windows.Forms.DataGridViewTextBoxColumn textColumnOne;
	private System.Windows.Forms.DataGridViewTextBoxColumn textColumnTwo;
	private System.Windows.Forms.DataGridViewTextBoxColumn textColumnThree;
	private System.Windows.Forms.DataGridViewTextBoxColumn textColumnFour;
	private System.Windows.Forms.DataGridViewTextBoxColumn textColumnFive;
	private System.Windows.Forms.DataGridViewTextBoxColumn textColumnSix;
	private System.Windows.Forms.DataGridViewTextBoxColumn textColumnSeven;
	private System.Windows.Forms.DataGridViewTextBoxColumn textColumnEight;
	private System.Windows.Forms.DataGridViewTextBoxColumn textColumnNine;
	private System.Windows.Forms.DataGridViewTextBoxColumn textColumnTen;
	private System.Windows.Forms.DataGridViewTextBoxColumn textColumnEleven;
	private System.Windows.Forms.DataGridViewTextBoxColumn textColumnTwelve;
	private System.Windows.Forms.DataGridViewTextBoxColumn textColumnThirteen;
	private System.Windows.Forms.DataGridViewTextBoxColumn textColumnFourteen;
	private System.Windows.Forms.DataGridViewTextBoxColumn textColumnFifteen;
	private System.Windows.Forms.DataGridViewTextBoxColumn textColumnSixteen;
	private System.Windows.Forms.DataGridViewTextBoxColumn textColumnSeventeen;
	private System.Windows.Forms.DataGridViewTextBoxColumn textColumnEighteen;
	private System.Windows.Forms.DataGridViewTextBoxColumn textColumnNineteen;
	private System.Windows.Forms.DataGridViewTextBoxColumn textColumnTwenty;
	private System.Windows.Forms.DataGridViewTextBoxColumn textColumnTwentyOne;
	private System.Windows.Forms.DataGridViewTextBoxColumn textColumnTwentyTwo;
	private System.Windows.Forms.DataGridViewTextBoxColumn textColumnTwentyThree;
	private System.Windows.Forms.DataGridViewTextBoxColumn textColumnTwentyFour;
	private System.Windows.Forms.DataGridViewTextBoxColumn textColumnTwentyFive;
	private System.Windows.Forms.DataGridViewTextBoxColumn textColumnTwentySix;
	private System.Windows.Forms.DataGridViewTextBoxColumn textColumnTwentySeven;
	private System.Windows.Forms.DataGridViewTextBoxColumn textColumnTwentyEight;
	private System.Windows.Forms.DataGridViewTextBoxColumn textColumnTwentyNine;
	private System.Windows.Forms.DataGridViewTextBoxColumn downloadProgressColumn;
	private System.Windows.Forms.DataGridViewTextBoxColumn textColumnThirtyOne;
	private System.Windows.Forms.DataGridViewTextBoxColumn newsFlagValueColumn;
	private System.Windows.Forms.DataGridViewTextBoxColumn textColumnThirtyThree;
	private System.Windows.Forms.DataGridViewTextBoxColumn textColumnThirtyFour;
	private System.Windows.Forms.DataGridViewTextBoxColumn textColumnThirtyFive;
	private System.Windows.Forms.DataGridViewTextBoxColumn textColumnThirtySix;
	private System.Windows.Forms.DataGridViewCheckBoxColumn hiddenCheckColumnOne;
	private System.Windows.Forms.DataGridViewCheckBoxColumn hiddenCheckColumnTwo;
	private System.Windows.Forms.DataGridViewTextBoxColumn hiddenTextColumnOne;
	private System.Windows.Forms.DataGridViewTextBoxColumn virtualSeriesColumn;
	private System.Windows.Forms.DataGridViewTextBoxColumn hiddenTextColumnThree;
	private System.Windows.Forms.DataGridViewImageColumn newsFlagColumn;
	private System.Windows.Forms.DataGridViewCheckBoxColumn favoriteValueColumn;
	private System.Windows.Forms.BindingSource loggerBindingSource;
	private EOLManagerLibrary.LoggerDownloadDataSet loggerDownloadData;
	private System.Windows.Forms.ToolStripContainer toolContainer;
	private System.Windows.Forms.ToolStrip toolBar;
	private System.Windows.Forms.ToolStripButton resumeAutomaticButton;
	private System.Windows.Forms.ToolStripButton pauseAutomaticButton;
	private System.Windows.Forms.ToolStripButton editLoggerConfigurationButton;
	private System.Windows.Forms.ToolStripButton downloadButton;
	private System.Windows.Forms.ToolStripButton connectionSettingsButton;
	private System.Windows.Forms.ToolStripButton chartButton;
	private System.Windows.Forms.ToolStripButton locationButton;
	private System.Windows.Forms.ToolStripButton manualButton;
	private System.Windows.Forms.ToolStripButton playButton;
	private System.Windows.Forms.ToolStripButton pauseButton;
	private System.Windows.Forms.ToolStripComboBox intervalComboBox;
	private System.Windows.Forms.ToolStripButton searchButton;
	private System.Windows.Forms.ToolStripButton virtualSeriesButton;
	private System.Windows.Forms.ToolStripSeparator separatorSix;
	private System.Windows.Forms.ToolStripButton lockLayoutButton;
	private System.Windows.Forms.DataGridViewImageColumn stateImageColumn;
	private System.Windows.Forms.DataGridViewImageColumn alertImageColumn;
	private System.Windows.Forms.DataGridViewImageColumn columnImageOne;
	private System.Windows.Forms.DataGridViewImageColumn columnImageTwo;
	private System.Windows.Forms.DataGridViewImageColumn columnImageThree;
	private System.Windows.Forms.DataGridViewImageColumn columnImageFour;
	private System.Windows.Forms.DataGridViewImageColumn columnImageFive;
	private System.Windows.Forms.DataGridViewImageColumn columnImageSix;
	private System.Windows.Forms.DataGridViewImageColumn columnImageSeven;
	private System.Windows.Forms.DataGridViewImageColumn columnImageEight;
	private System.Windows.Forms.DataGridViewImageColumn columnImageNine;
	private System.Windows.Forms.DataGridViewImageColumn columnImageTen;
	private System.Windows.Forms.DataGridViewImageColumn columnImageEleven;
	private System.Windows.Forms.DataGridViewImageColumn columnImageTwelve;
	private System.Windows.Forms.DataGridViewImageColumn columnImageThirteen;
	private System.Windows.Forms.DataGridViewImageColumn columnImageTwenty;
	private System.Windows.Forms.DataGridViewImageColumn columnImageTwentyOne;
	private System.Windows.Forms.DataGridViewImageColumn columnImageFourteen;
	private System.Windows.Forms.DataGridViewImageColumn columnImageFifteen;
	private System.Windows.Forms.DataGridViewImageColumn columnImageSixteen;
	private System.Windows.Forms.DataGridViewImageColumn columnImageSeventeen;
	private System.Windows.Forms.DataGridViewImageColumn columnImageEighteen;
	private System.Windows.Forms.DataGridViewImageColumn columnImageNineteen;
	private System.Windows.Forms.DataGridViewImageColumn columnImageTwentyTwo;
	private System.Windows.Forms.DataGridViewImageColumn columnImageTwentyThree;
	private System.Windows.Forms.DataGridViewImageColumn columnImageTwentyFour;
	private System.Windows.Forms.DataGridViewImageColumn columnImageTwentyFive;
	private System.Windows.Forms.DataGridViewImageColumn columnImageTwentySix;
	private System.Windows.Forms.DataGridViewImageColumn columnImageTwentySeven;
	private System.Windows.Forms.DataGridViewImageColumn columnImageTwentyEight;
	private System.Windows.Forms.DataGridViewImageColumn columnImageThirtyThree;
	private System.Windows.Forms.DataGridViewImageColumn columnImageTwentyNine;
	private System.Windows.Forms.DataGridViewImageColumn columnImageThirty;
	private System.Windows.Forms.DataGridViewImageColumn columnImageThirtyOne;
	private System.Windows.Forms.DataGridViewImageColumn columnImageThirtyTwo;
	private System.Windows.Forms.DataGridViewCheckBoxColumn favoriteCheckColumn;
	private System.Windows.Forms.DataGridViewImageColumn columnImageThirtyFour;
	private System.Windows.Forms.DataGridViewImageColumn columnImageThirtyFive;
	private System.Windows.Forms.DataGridViewImageColumn columnImageThirtySix;
	private System.Windows.Forms.DataGridViewImageColumn columnImageThirtySeven;
	private System.Windows.Forms.DataGridViewCheckBoxColumn suspendedCheckColumn;
	private System.Windows.Forms.DataGridViewImageColumn columnImageThirtyEight;
	private System.Windows.Forms.DataGridViewImageColumn columnImageThirtyNine;
	private System.Windows.Forms.DataGridViewImageColumn columnImageForty;
	private System.Windows.Forms.DataGridViewImageColumn columnImageFortyOne;
	private System.Windows.Forms.DataGridViewCheckBoxColumn autoDownloadCheckColumn;
	private System.Windows.Forms.DataGridViewImageColumn columnImageFortySix;
	private System.Windows.Forms.DataGridViewImageColumn columnImageFortyTwo;
	private System.Windows.Forms.DataGridViewImageColumn columnImageFortyThree;
	private System.Windows.Forms.DataGridViewImageColumn columnImageFortyFour;
	private System.Windows.Forms.DataGridViewImageColumn columnImageFortyFive;
	private System.Windows.Forms.DataGridViewImageColumn columnImageFortySeven;
	private System.Windows.Forms.DataGridViewImageColumn columnImageFortyEight;
	private System.Windows.Forms.DataGridViewImageColumn columnImageFortyNine;
	private System.Windows.Forms.DataGridViewImageColumn columnImageFifty;
	private System.Windows.Forms.DataGridViewImageColumn columnImageFiftyOne;
	private System.Windows.Forms.DataGridViewImageColumn columnImageFiftyTwo;
	private System.Windows.Forms.DataGridViewImageColumn columnImageFiftyThree;
	private System.Windows.Forms.DataGridViewImageColumn columnImageFiftyFour;
	private System.Windows.Forms.DataGridViewImageColumn columnImageFiftyFive;
	private System.Windows.Forms.DataGridViewImageColumn columnImageFiftySix;
	private System.Windows.Forms.DataGridViewImageColumn columnImageFiftySeven;
	private System.Windows.Forms.Timer autoRefreshTimer;
	private System.Windows.Forms.DataGridViewImageColumn columnImageFiftyEight;
	private System.Windows.Forms.DataGridViewImageColumn columnImageFiftyNine;
	private System.Windows.Forms.DataGridViewImageColumn columnImageSixty;
	private System.Windows.Forms.DataGridViewImageColumn columnImageSixtyOne;
	private System.Windows.Forms.DataGridViewImageColumn columnImageSixtyTwo;
	private System.Windows.Forms.DataGridViewImageColumn columnImageSixtyThree;
	private System.Windows.Forms.DataGridViewImageColumn columnImageSixtyFour;
	private System.Windows.Forms.DataGridViewImageColumn columnImageSixtyFive;
	private System.Windows.Forms.DataGridViewImageColumn columnImageSixtySix;
	private System.Windows.Forms.DataGridViewImageColumn columnImageSixtySeven;
	private System.Windows.Forms.DataGridViewImageColumn columnImageSixtyEight;
	private System.Windows.Forms.DataGridViewImageColumn columnImageSixtyNine;
	private System.Windows.Forms.DataGridViewImageColumn columnImageSeventy;
	private System.Windows.Forms.DataGridViewImageColumn columnImageSeventyOne;
	private System.Windows.Forms.DataGridViewImageColumn columnImageSeventyTwo;
	private System.Windows.Forms.DataGridViewImageColumn columnImageSeventyThree;
	private System.Windows.Forms.DataGridViewImageColumn columnImageSeventyFour;
	private System.Windows.Forms.DataGridViewImageColumn columnImageSeventyFive;
	private System.Windows.Forms.DataGridViewImageColumn columnImageSeventySix;
	private System.Windows.Forms.DataGridViewImageColumn columnImageSeventySeven;
	private System.Windows.Forms.DataGridViewImageColumn columnImageSeventyEight;
	private System.Windows.Forms.DataGridViewImageColumn columnImageSeventyNine;
	private System.Windows.Forms.DataGridViewImageColumn columnImageEighty;
	private System.Windows.Forms.DataGridViewImageColumn columnImageEightyOne;
	private System.Windows.Forms.DataGridViewImageColumn columnImageEightyTwo;
	private System.Windows.Forms.DataGridViewImageColumn columnImageEightyThree;
	private System.Windows.Forms.DataGridViewImageColumn columnImageEightyFour;
	private System.Windows.Forms.DataGridViewImageColumn columnImageEightyFive;
	private System.Windows.Forms.DataGridViewImageColumn columnImageEightySix;
}
