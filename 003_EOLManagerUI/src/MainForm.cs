/*
 * Main window of the logger manager: it shows every logger row of the shared LoggerDownloadDataSet
 * in LoggerGrid through loggerBindingSource and hosts the menus, toolbar and context menu that act
 * on the selected logger. The constructor builds the controls, then MainForm_Load fills every text
 * through ApplyTexts, restores grid settings, hides items according to the license and
 * configuration, and starts a background refresh of IP information. Grid events change the news
 * flag, favorite and suspended values; each writes to LoggersDataSet and mirrors the change into
 * LoggerDownloadDataSet so the grid shows it without a reload. Closing with the window's close box
 * only hides the form; a real exit needs exitRequested and passes confirmation, open-window and
 * running-download checks.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using System.Drawing;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Security.Principal;
using System.ComponentModel;
using EOLManagerLibrary;

public sealed partial class MainForm : Form, IFormPrincipal, IFormDescarga {
    /// <summary>
    /// Shared by every MainForm instance; the logger name comes from StringLookup, and the handlers
    /// below call it with ?. so a null logger skips logging.
    /// </summary>
    protected static readonly log4net.ILog Log = log4net.LogManager.GetLogger(StringLookup.GetString(-126195505));
    /// <summary>
    /// Starts at -1, a value no grid row index takes.
    /// </summary>
    private int lastRowIndex = -1;
    private bool loadingData = false;
    private IFormLoggerConfiguration loggerConfiguration;
    private bool exitRequested = false;
    private bool refreshPending = false;
    private System.Windows.Forms.Timer refreshTimer;
    /// <summary>
    /// Public colors for the flag levels, readable and settable by code outside the form.
    /// </summary>
    public Color NoFlagColor;
    public Color LowFlagColor;
    public Color MediumFlagColor;
    public Color HighFlagColor;
    public Color CriticalFlagColor;
    private bool firstActivation = true;
    private bool cursorChanged = false;
    private Cursor savedCursor;
    /// <summary>
    /// isBusy is the single-editor lock and activeLoggerId the logger whose editor holds it.
    /// </summary>
    private bool isBusy = false;
    /// <summary>
    /// -1 here matches no logger ID, so no editor holds the lock at start.
    /// </summary>
    private int activeLoggerId = -1;
    /// <summary>
    /// Starts false, matching MainForm_Load, which disables resumeAutomaticButton because nothing
    /// is paused yet.
    /// </summary>
    private bool automaticDownloadsSuspended = false;
    // Guards the two interval combo boxes while each mirrors its index into the other.
    private bool isAutoRefreshEnabled = false;
    // False while the grid layout is as the designer leaves it (unlocked); ToggleColumnLock flips it.
    private bool columnsUnlocked = false;
    private Cursor defaultGridCursor = Cursors.Default;

    /// <summary>
    /// Designer-built controls follow; many keep generated numbered names, and their texts are set
    /// at run time by ApplyTexts.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.MenuStrip mainMenuStrip;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
    private System.Windows.Forms.StatusStrip statusStrip;
    private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
    private System.Windows.Forms.SaveFileDialog saveFileDialog;
    private System.Windows.Forms.NotifyIcon notifyIcon;
    private System.Windows.Forms.ContextMenuStrip notifyIconContextMenuStrip;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem13;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem14;
    private System.Windows.Forms.OpenFileDialog openFileDialog;
    private System.Windows.Forms.ContextMenuStrip gridContextMenuStrip;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem27;
    /// <summary>
    /// Load binds loggerBindingSource to GlobalsDataBaseLoggers.LoggerDownloadDataSet, not to this
    /// instance, so rows added here would not show in the grid.
    /// </summary>
    private EOLManagerLibrary.LoggerDownloadDataSet loggerDownloadDataSet;
    /// <summary>
    /// Internal rather than private, so other code in the same assembly can reach the grid.
    /// </summary>
    internal System.Windows.Forms.DataGridView LoggerGrid;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
    private System.Windows.Forms.ToolStripMenuItem developerMenuItem;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem35;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem38;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem41;
    private System.Windows.Forms.ToolStripContainer toolStripContainer;
    private System.Windows.Forms.ToolStrip mainToolStrip;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem42;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem44;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem45;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem46;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem48;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem49;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn2;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem52;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem55;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem57;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem58;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn3;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn4;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn5;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn6;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn7;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn8;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem64;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem65;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem66;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn9;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn10;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn11;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn12;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn13;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn14;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn15;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn16;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn17;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn18;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn19;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn20;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn21;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn22;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn23;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn24;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn25;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn26;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn27;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn28;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn29;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn30;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn31;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn32;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn33;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn34;
    private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn35;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn36;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn37;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn38;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn39;
    private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn40;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn41;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn42;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn43;
    private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn3;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn44;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn45;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn46;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn47;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn48;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn49;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn50;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn51;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn52;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn53;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn54;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn55;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn56;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn57;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn58;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn59;
    private System.Windows.Forms.Timer updateTimer;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn60;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn61;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn62;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn63;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn64;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn65;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
    /// <summary>
    /// ApplyTexts puts the search label into the box as its first text, so the box starts out
    /// showing that label.
    /// </summary>
    private System.Windows.Forms.ToolStripTextBox searchTextBox;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn66;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn67;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn68;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn69;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn70;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn71;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn72;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn73;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn74;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn75;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn76;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn77;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn78;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn79;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn80;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn81;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn82;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn83;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn84;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn85;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn86;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn87;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn88;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem72;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn89;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn90;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn91;
    private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn92;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn28;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn29;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn30;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn31;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn32;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn33;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn34;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn35;
    private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn5;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn37;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem73;

    /// <summary>
    /// Controls exist only after InitializeComponent, so every line that touches a control must
    /// come after this call.
    /// </summary>
    public MainForm() {
        this.InitializeComponent();
        // Picks the second interval entry early; ApplyTexts clears and refills both lists during
        // Load, which drops the selection to -1, so Load has to set index 1 again.
        this.intervalComboBox.SelectedIndex = 1;
        this.intervalMenuComboBox.SelectedIndex = 1;
    }
    /// <summary>
    /// Gives every menu item, button, tooltip and combo box its text from ConstantLoader, and fills
    /// both interval lists; only text and list items change here, never visibility or enabled
    /// state.
    /// </summary>
    private void ApplyTexts() {
        // Checks whether the current Windows user belongs to the built-in Administrators role; the
        // answer only changes the window title.
        bool flag = new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator);
        // For an administrator, AdministratorText is placed between two looked-up strings after
        // AppTitle; anyone else sees AppTitle alone.
        this.Text = ConstantLoader.AppTitle + (flag ? (StringLookup.GetString(-126135964) + ConstantLoader.AdministratorText + StringLookup.GetString(-126135953)) : string.Empty);
        this.fileMenuItem.Text = ConstantLoader.MenuText1;
        this.newLoggerMenuItem.Text = ConstantLoader.MenuText2;
        this.selectAndEditLoggerMenuItem.Text = ConstantLoader.MenuText3;
        this.editLoggerConfigurationMenuItem.Text = ConstantLoader.MenuText4;
        this.importExportMenuItem.Text = ConstantLoader.MenuText5;
        this.importConfigurationMenuItem.Text = ConstantLoader.MenuText6;
        this.exportConfigurationMenuItem.Text = ConstantLoader.MenuText7;
        this.deleteLoggerMenuItem.Text = ConstantLoader.MenuText8;
        this.exportDataByPeriodMenuItem.Text = ConstantLoader.MenuText9;
        this.exportToExcelMenuItem.Text = ConstantLoader.MenuText10;
        this.closeMenuItem.Text = ConstantLoader.MenuText11;
        this.deleteMenuItem.Text = ConstantLoader.MenuText12;
        this.downloadMenuItem.Text = ConstantLoader.MenuText13;
        this.decodingMenuItem.Text = ConstantLoader.MenuText14;
        this.connectionSettingsMenuItem.Text = ConstantLoader.MenuText15;
        this.clientManualConfigurationMenuItem.Text = ConstantLoader.MenuText16;
        this.loggerChartMenuItem.Text = ConstantLoader.MenuText17;
        this.testTypeManualConfigurationMenuItem.Text = ConstantLoader.MenuText18;
        this.dotaDownloadMenuItem.Text = ConstantLoader.MenuText19;
        this.configurationOperationMenuItem.Text = ConstantLoader.MenuText20;
        this.downloadFormMenuItem.Text = ConstantLoader.MenuText21;
        this.downloadedDataMenuItem.Text = ConstantLoader.MenuText22;
        this.modemConfigMenuItem.Text = ConstantLoader.MenuText23;
        this.virtualSeriesButton.Text = ConstantLoader.VirtualSeriesText;
        this.validateFilesMenuItem.Text = ConstantLoader.MenuText24;
        this.changeLogPasswordMenuItem.Text = ConstantLoader.ChangeLogPasswordText;
        this.exitMenuItem.Text = ConstantLoader.MenuText25;
        this.downloadPathMenuItem.Text = ConstantLoader.MenuText26;
        this.settingsMenuItem.Text = ConstantLoader.MenuText27;
        this.licenseMenuItem.Text = ConstantLoader.MenuText28;
        this.manualMenuItem.Text = ConstantLoader.MenuText29;
        this.whatIsNewMenuItem.Text = ConstantLoader.MenuText30;
        this.aboutMenuItem.Text = ConstantLoader.MenuText31;
        this.gridEditLoggerConfigurationMenuItem.Text = ConstantLoader.MenuText32;
        this.storedConfigurationMenuItem.Text = ConstantLoader.MenuText33;
        this.renewGprsProfileMenuItem.Text = ConstantLoader.MenuText34;
        // These context-menu items use the same texts as importExportMenuItem and
        // exportConfigurationMenuItem, so the two menus read alike.
        this.gridImportExportMenuItem.Text = ConstantLoader.MenuText5;
        this.gridExportConfigurationMenuItem.Text = ConstantLoader.MenuText7;
        this.removeLoggerMenuItem.Text = ConstantLoader.MenuText35;
        this.gridDownloadMenuItem.Text = ConstantLoader.MenuText36;
        this.cancelDownloadMenuItem.Text = ConstantLoader.MenuText37;
        this.gridDecodingMenuItem.Text = ConstantLoader.MenuText38;
        this.gridConnectionSettingsMenuItem.Text = ConstantLoader.MenuText39;
        this.gridChartMenuItem.Text = ConstantLoader.MenuText40;
        this.gridChartWithSuffixMenuItem.Text = ConstantLoader.MenuText41;
        this.dataFileMenuItem.Text = ConstantLoader.MenuText42;
        this.reportFileMenuItem.Text = ConstantLoader.MenuText43;
        this.dataFileFromListMenuItem.Text = ConstantLoader.MenuText44;
        this.reportFileFromListMenuItem.Text = ConstantLoader.MenuText45;
        this.infoMessageMenuItem.Text = ConstantLoader.MenuText46;
        this.loggerFolderMenuItem.Text = ConstantLoader.MenuText47;
        this.pauseAutomaticButton.ToolTipText = ConstantLoader.ToolTipText1;
        this.resumeAutomaticButton.ToolTipText = ConstantLoader.ToolTipText2;
        // The button's tooltip uses the same text as manualMenuItem.
        this.manualButton.ToolTipText = ConstantLoader.MenuText29;
        this.resumeAutomaticButton.Text = ConstantLoader.ButtonText1;
        this.pauseAutomaticButton.Text = ConstantLoader.ButtonText2;
        this.manualButton.Text = ConstantLoader.ButtonText3;
        this.editLoggerConfigurationButton.Text = ConstantLoader.ButtonText4;
        this.downloadButton.Text = ConstantLoader.ButtonText5;
        this.connectionSettingsButton.Text = ConstantLoader.ButtonText6;
        this.chartButton.Text = ConstantLoader.ButtonText7;
        this.locationButton.Text = ConstantLoader.ButtonText8;
        this.playButton.Text = ConstantLoader.ButtonText9;
        this.pauseButton.Text = ConstantLoader.ButtonText10;
        // Clearing first lets ApplyTexts run more than once without doubling the list, and it also
        // resets SelectedIndex to -1.
        this.intervalComboBox.Items.Clear();
        // Six entries, each a looked-up prefix joined to a period unit; entries 0 and 1 share
        // PeriodUnit1, entry 2 uses PeriodUnit2 and entries 3 to 5 use PeriodUnit3.
        this.intervalComboBox.Items.AddRange(new object[]
        {
StringLookup.GetString(-126195538) + ConstantLoader.PeriodUnit1,
StringLookup.GetString(-126195560) + ConstantLoader.PeriodUnit1,
StringLookup.GetString(-126195582) + ConstantLoader.PeriodUnit2,
StringLookup.GetString(-126195571) + ConstantLoader.PeriodUnit3,
StringLookup.GetString(-126194828) + ConstantLoader.PeriodUnit3,
StringLookup.GetString(-126195538) + ConstantLoader.PeriodUnit3
});
        this.periodMenuItem.Text = ConstantLoader.PeriodMenuText;
        this.playMenuItem.Text = ConstantLoader.ButtonText9;
        this.pauseMenuItem.Text = ConstantLoader.ButtonText10;
        // Must stay identical to the intervalComboBox list above so the same index means the same
        // period in both places.
        this.intervalMenuComboBox.Items.Clear();
        this.intervalMenuComboBox.Items.AddRange(new object[]
        {
StringLookup.GetString(-126195538) + ConstantLoader.PeriodUnit1,
StringLookup.GetString(-126195560) + ConstantLoader.PeriodUnit1,
StringLookup.GetString(-126195582) + ConstantLoader.PeriodUnit2,
StringLookup.GetString(-126195571) + ConstantLoader.PeriodUnit3,
StringLookup.GetString(-126194828) + ConstantLoader.PeriodUnit3,
StringLookup.GetString(-126195538) + ConstantLoader.PeriodUnit3
});
        // The search button and the search box share one text and one tooltip.
        this.searchTextBox.Text = ConstantLoader.SearchText;
        this.searchTextBox.ToolTipText = ConstantLoader.SearchToolTip;
        this.searchButton.Text = ConstantLoader.SearchText;
        this.searchButton.ToolTipText = ConstantLoader.SearchToolTip;
        this.lockLayoutButton.ToolTipText = ConstantLoader.ToolTipText3;
        this.updateIpMenuItem.Text = ConstantLoader.MenuText48;
    }

    /// <summary>
    /// Runs once when the form first loads, after the constructor; the order below matters because
    /// later steps rely on the texts, settings and binding set by earlier ones.
    /// </summary>
    private void MainForm_Load(object sender, System.EventArgs e)
    {
        this.ApplyTexts();

        // The change goes on CellTemplate, so it reaches cells made from the template, which here
        // are the rows created when the binding source is filled a few lines below.
        this.hiddenTextColumnOne.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        this.textColumnTwo.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        this.textColumnSixteen.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        this.textColumnFourteen.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

        // The developer menu needs both a valid license and the Desarrollador flag; either one
        // false hides it.
        this.developerMenuItem.Visible = GlobalsGeneral.Licencia.OK && GlobalsGeneral.Licencia.Desarrollador;
        this.ApplyGridSettings();
        this.SetColumnHeaderTexts();
        // Set after ApplyGridSettings and SetColumnHeaderTexts, so these two columns end up hidden
        // whatever those calls do to their visibility.
        this.hiddenTextColumnOne.Visible = false;
        this.hiddenCheckColumnOne.Visible = false;
        // Binding to the shared global dataset lets changes made through its Actualize methods, as
        // in the grid handlers below, show in the grid directly.
        this.loggerBindingSource.DataSource = GlobalsDataBaseLoggers.LoggerDownloadDataSet;
        // eol2020MenuItem simply follows the PermitirEOL2020 license flag.
        if (GlobalsGeneral.Licencia.PermitirEOL2020) {
            this.eol2020MenuItem.Visible = true;
        } else {
            this.eol2020MenuItem.Visible = false;
        }

        // The IP refresh runs off the UI thread, so Load returns and the form appears without
        // waiting for it.
        Thread thread = new Thread(new ThreadStart(GestorActualizacionSOLTATROInfo.ActualizarInfoIPs));
        thread.IsBackground = true; // such that this thread will not hold to the process in case this thread is still running when the prg terminates
        thread.Start();

        GlobalsGeneral.Licencia.CheckExpirationDate(true);

        // Sorting by favoriteValueColumn in descending order puts rows with the highest favorite
        // value first on opening; the header-click handler flips later sorts from this state.
        this.LoggerGrid.Sort(this.favoriteValueColumn, System.ComponentModel.ListSortDirection.Descending);

        // With no logger rows, SetControlsEnabled(false) switches off controls that would act on a
        // selected logger.
        if (this.loggerBindingSource.Count == 0)
        {
            this.SetControlsEnabled(false);
        }

        // Automatic downloads start running, so only the pause action makes sense at first; resume
        // stays disabled until a pause happens.
        this.resumeAutomaticButton.Enabled = false;

        // ApplyTexts has just cleared both lists, so index 1 is set again here; without it both
        // combo boxes would show no selection.
        this.intervalComboBox.SelectedIndex = 1;
        this.intervalMenuComboBox.SelectedIndex = 1;

        // HACE INVISIBLE PARA USUARIOS QUE NO SEAN DESARROLLADORES
        if (GlobalsGeneral.Configuration.VirtualSeriesSettings.SoloVisibleParaDeveloper && !GlobalsGeneral.Licencia.Desarrollador)
        {
            this.virtualSeriesButton.Visible = false;
            this.virtualSeriesColumn.Visible = false;
            this.virtualSeriesMenuItem.Visible = false;
        }

        // Either the developer flag or the configuration switch shows the change-password item;
        // with neither it is hidden.
        if (GlobalsGeneral.Licencia.Desarrollador || GlobalsGeneral.Configuration.OtherSettings.PERMITIR_CAMBIAR_LA_CONTRASENA_EN_LOG)
        {
            this.changeLogPasswordMenuItem.Visible = true;
        }
        else
        {
            this.changeLogPasswordMenuItem.Visible = false;
        }
    }
    /// <summary>
    /// Decides what closing the window does: without exitRequested a user close hides the form and
    /// keeps it alive, while with exitRequested the real exit must pass three checks and then saves
    /// the grid settings.
    /// </summary>
    private void MainForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
        if (this.exitRequested) {
            // Any answer other than Yes cancels the close, and exitRequested is reset so the next
            // close-box click hides the form again instead of asking.
            if (System.Windows.Forms.MessageBox.Show(ConstantLoader.ExitConfirmationMessage, ConstantLoader.AppTitle, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes) {
                e.Cancel = true;
                this.exitRequested = false;
                return;
            }
            // OpenForms counts this form too, so any count above 1 means another window is still
            // open and the exit is refused.
            if (System.Windows.Forms.Application.OpenForms.Count > 1) {
                System.Windows.Forms.MessageBox.Show(ConstantLoader.CloseOtherWindowsMessage, ConstantLoader.AppTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                e.Cancel = true;
                this.exitRequested = false;
                return;
            }

            // Inside the lambda, Log is the row parameter, not the static logger; one row whose
            // StopDwnld is false is enough to block the exit while downloads run.
            if (GlobalsDataBaseLoggers.LoggerDownloadDataSet.LoggerList.Where(Log => !Log.StopDwnld).Count() != 0) {
                System.Windows.Forms.MessageBox.Show(ConstantLoader.DownloadsRunningMessage, ConstantLoader.AppTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                e.Cancel = true;
                this.exitRequested = false;
                return;
            }
            // Grid settings are saved only on this confirmed exit path; a close for any other
            // reason passes through without saving them.
            this.SaveGridSettings();

            return;
        } else if (!this.exitRequested && (e.CloseReason == System.Windows.Forms.CloseReason.UserClosing)) {
            e.Cancel = true;
            this.Visible = false;
            return;
        }
    }

    /// <summary>
    /// Headers of the image columns sort by their hidden value columns, since the grid cannot sort
    /// by the images themselves; other headers keep the grid's default behavior.
    /// </summary>
    private void LoggerGrid_ColumnHeaderMouseClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e) {
        if (this.LoggerGrid.Columns[e.ColumnIndex] == this.newsFlagColumn) {
            System.ComponentModel.ListSortDirection direction;
            // Direction comes from the grid's current SortOrder, whichever column set it. After
            // Load sorts favoriteValueColumn descending, the first click on the news-flag header
            // gives Ascending, and the next gives Descending.
            if (this.LoggerGrid.SortOrder == System.Windows.Forms.SortOrder.Ascending) {
                direction = System.ComponentModel.ListSortDirection.Descending;
            } else {
                direction = System.ComponentModel.ListSortDirection.Ascending;
            }
            this.LoggerGrid.Sort(this.newsFlagValueColumn, direction);
        } else if (this.LoggerGrid.Columns[e.ColumnIndex] == this.favoriteColumn) {
            System.ComponentModel.ListSortDirection favoriteDirection;
            if (this.LoggerGrid.SortOrder == System.Windows.Forms.SortOrder.Ascending) {
                favoriteDirection = System.ComponentModel.ListSortDirection.Descending;
            } else {
                favoriteDirection = System.ComponentModel.ListSortDirection.Ascending;
            }
            this.LoggerGrid.Sort(this.favoriteValueColumn, favoriteDirection);
        }
    }

    /// <summary>
    /// Double-clicking the news-flag or favorite cell toggles that flag; a double-click on any
    /// other cell opens the editor for the current configuration of the selected logger.
    /// </summary>
    private void LoggerGrid_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
    {
        // Row -1 is the header row, which has no logger behind it.
        if (e.RowIndex < 0)
        {
            return;
        }
        if (e.ColumnIndex == this.newsFlagColumn.Index)
        {
            // NOVEDAD: FLAG DE NOVEDADES
            LoggersDataSet.DownloadInfoRow byminiInfo = GlobalsDataBaseLoggers.LoggersDataSet.GetLastDownloadInfoOfLogger(this.GetSelectedLoggerId());
            if (byminiInfo != null)
            {
                int ParaPonerEnLaTabla;
                // Only the value 2 turns into 1; every other value, including 1 and 0, becomes 2,
                // so repeated double-clicks move between 2 and 1.
                if (byminiInfo.HayNovedades == 2)
                {
                    ParaPonerEnLaTabla = 1;
                }
                else
                {
                    ParaPonerEnLaTabla = 2;
                }

                // The stored flag is keyed by the download-info ID, while the grid copy is keyed
                // by logger ID; both writes are needed so the database and the grid agree.
                GlobalsDataBaseLoggers.LoggersDataSet.CambiarFlagDeNovedades(byminiInfo.ID,ParaPonerEnLaTabla);
                GlobalsDataBaseLoggers.LoggerDownloadDataSet.ActualizeLoggerFlagNovedades(this.GetSelectedLoggerId(), ParaPonerEnLaTabla);
            }
        }
        else if (e.ColumnIndex == this.favoriteColumn.Index)
        {
            // NOVEDAD: FAVORITO (ESTRELLITA)
            LoggersDataSet.LoggersRow byLoggerRow = GlobalsDataBaseLoggers.LoggersDataSet.GetLogger(this.GetSelectedLoggerId());
            if (byLoggerRow != null)
            {
                bool ParaPonerEnLaTabla;
                // Favorite is a plain boolean toggle; the new value is written to the logger row
                // and then mirrored into the grid dataset, following the same order as the news
                // flag.
                if (byLoggerRow.Favorite)
                {
                    ParaPonerEnLaTabla = false;
                }
                else
                {
                    ParaPonerEnLaTabla = true;
                }

                GlobalsDataBaseLoggers.LoggersDataSet.CambiarFlagDeFavorito(byLoggerRow.ID, ParaPonerEnLaTabla);
                GlobalsDataBaseLoggers.LoggerDownloadDataSet.ActualizeLoggerFlagFavorito(this.GetSelectedLoggerId(), ParaPonerEnLaTabla);
            }
        }
        else
        {
            this.EditLoggerCurrentConfiguration(this.GetSelectedLoggerId());
        }
    }
    /// <summary>
    /// Clicking a checkbox in suspendedColumn flips that logger's Suspended value, but only for
    /// loggers with automatic download on; for others the click changes nothing.
    /// </summary>
    private void LoggerGrid_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
    {
        if (e.RowIndex < 0)
        {
            return;
        }
        if (this.LoggerGrid.Columns[e.ColumnIndex] == this.suspendedColumn)
        {
            try
            {
                int LoggerID;

                // The row comes from loggerBindingSource.Current, not from e.RowIndex, which
                // assumes the clicked row has already become the current one.
                LoggerDownloadDataSet.LoggerListRow LogRow = (LoggerDownloadDataSet.LoggerListRow)((DataRowView)this.loggerBindingSource.Current).Row;
                LoggerID = LogRow.LoggerID;
                bool AutoDwnd = GlobalsDataBaseLoggers.LoggersDataSet.GetAutoDownload(LoggerID);
                if (AutoDwnd)
                {
                    if (LogRow.Suspended == true)
                    {
                        LogRow.Suspended = false;
                    }
                    else
                    {
                        LogRow.Suspended = true;
                    }
                    // Writes the new Suspended value to LoggersDataSet so it lasts beyond the
                    // grid's copy.
                    GlobalsDataBaseLoggers.LoggersDataSet.ActualizeSTOPPED(LogRow.LoggerID, LogRow.Suspended);
                }
            }
            catch (Exception exception)
            {
                // On failure the error is logged and handed to TratarExcepcion, and the return
                // skips Refresh, so the grid keeps its last painted state.
                Log?.Error(exception);
                ModuloUtilesGeneral.TratarExcepcion(exception);
                return;
            }
            // Repaints the grid so the checkbox shows the value just stored in the row.
            this.LoggerGrid.Refresh();
        }
    }

    /// <summary>
    /// When the current cell moves into the column whose Name matches the looked-up string, that
    /// whole column becomes editable or read-only depending on whether the current logger has
    /// automatic download on.
    /// </summary>
    private void LoggerGrid_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
    {
        // Column.Name.Equals compares with exact case, so the designer name must match the
        // looked-up string character for character.
        if (this.LoggerGrid.Columns[e.ColumnIndex].Name.Equals(StringLookup.GetString(-126194817)))
        {
            try
            {
                LoggerDownloadDataSet.LoggerListRow LogRow = (LoggerDownloadDataSet.LoggerListRow)((DataRowView)this.loggerBindingSource.Current).Row;
                bool AutoDwnd = GlobalsDataBaseLoggers.LoggersDataSet.GetAutoDownload(LogRow.LoggerID);
                if (AutoDwnd)
                {
                    // ReadOnly is set on the column, not the cell, so the setting holds for every
                    // row until the next CellEnter in this column changes it.
                    this.LoggerGrid.Columns[e.ColumnIndex].ReadOnly = false;
                }
                else
                {
                    this.LoggerGrid.Columns[e.ColumnIndex].ReadOnly = true;
                }
            }
            catch (Exception exc)
            {
                // Errors are logged and passed to TratarExcepcion; the column then keeps whatever
                // ReadOnly state it had before.
                Log?.Error(exc);
                ModuloUtilesGeneral.TratarExcepcion(exc);
            }
        }
    }

    #region IForm Members

    /// <summary>
    /// The body is empty, so calling this through the interface changes no field, exitRequested
    /// included, and closing behavior stays as FormClosing decides.
    /// </summary>
    public void PermitirCerrarForm()
    {
    }

    #endregion
}
