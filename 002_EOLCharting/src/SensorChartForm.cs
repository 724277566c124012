/*
 * Loads sensor data files into one or two ChartColorizer series and drives a Windows Forms chart
 * window around them. Paths come from command-line tokens parsed in the constructor, from logger
 * download records, from saved session files or from open-file dialogs. Each route runs the paths
 * through the optional hash check and fills primaryFilePaths or secondaryFilePaths. When paths
 * survive, it calls LoadFiles and then RebuildChart on the matching colorizer while a progress
 * dialog is shown. In most routes the codes read back from the series are then used to find the
 * logger rows in the shared logger dataset. ParseArguments must run before
 * LoadSelectedLoggerFiles, because it sets the flags that choose the loading mode.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using EOLManagerLibrary;

using EOLCharting;

    public sealed partial class SensorChartForm : Form, IPageGrid
    {
        #region Fields
        /// <summary>
        /// Colorizer for the first (measurements) data set. CreateLegend also takes its palette
        /// colours from it.
        /// </summary>
        private ChartColorizer primarySeries = new ChartColorizer();
        private string ConfigurationName = string.Empty;
        /// <summary>
        /// Colorizer for the second data set. The two-tower routes load it, and they set
        /// hasSecondaryData once it is filled.
        /// </summary>
        private ChartColorizer secondarySeries = new ChartColorizer();
        /// <summary>
        /// Number of coloured palette entries in the legend. CreateLegend adds two label items
        /// around them, so the value 15 gives 17 legend items.
        /// </summary>
        private int legendItemCount = 15;
        private Color firstLegendColor = Color.LimeGreen;
        private Color legendColorTwo = Color.Yellow;
        private Color legendColorThree = Color.Red;
        private Color fourthLegendColor = Color.Blue;
        /// <summary>
        /// Paths that passed the hash check and were handed to primarySeries.LoadFiles. Each
        /// primary loader clears this list before refilling it.
        /// </summary>
        private List<string> primaryFilePaths = new List<string>();
        /// <summary>
        /// Paths that passed the hash check for the second data set. Each secondary loader clears
        /// this list before refilling it.
        /// </summary>
        private List<string> secondaryFilePaths = new List<string>();
        /// <summary>
        /// Record of primary paths. LoadFilesWithoutLogger and LoadTwoFileSets list missing files
        /// here first and then the accepted ones; the other loaders list only accepted paths.
        /// </summary>
        private List<string> ReportComments = new List<string>();
        /// <summary>
        /// Secondary counterpart of ReportComments. In LoadTwoFileSets it also collects secondary
        /// paths that do not exist.
        /// </summary>
        private List<string> secondaryFileStatus = new List<string>();
        private BindingSource chartBindingSource = new BindingSource();
        private DateTime startDate = DateTime.MinValue;
        private DateTime endDate = DateTime.MinValue;
        private string applicationTitle = "BrinovanReportes";
        /// <summary>
        /// The fixed-length arrays below hold eight or ten slots. Indexing past those lengths
        /// throws.
        /// </summary>
        private int[] primaryAngles = new int[8];
        private int[] primaryCounts = new int[8];
        private int[] ColumnValues = new int[8];
        private int[] ColumnLimits = new int[8];
        private bool[] SelectedPrimarySensors = new bool[8];
        private bool[] SelectedSecondarySensors = new bool[8];
        private bool primaryVisible = true;
        private bool exportPending = true;
        private bool measuredDataMode = true;
        private int chartMargin = 36;
        private int chartLineWidth = 4;
        private int chartPointSize = 16;
        private double ReferenceRatio01 = 2.099;
        private double ReferenceRatio02 = 2.007;
        private double ReferenceRatio03 = 1.942;
        private double ReferenceRatio04 = 1.866;
        private double ReferenceRatio05 = 1.812;
        private double ReferenceRatio06 = 1.765;
        private double ReferenceRatio07 = 1.72;
        private double ReferenceRatio08 = 1.689;
        private double ReferenceRatio09 = 1.661;
        private double ReferenceRatio10 = 1.646;
        private double ReferenceRatio11 = 1.646;
        private double ReferenceRatio12 = 1.646;
        private double ReferenceRatio13 = 1.614;
        private double chartScale = 10;
        private double[] primaryValues = new double[10];
        private bool[] firstSeriesFlags = new bool[10];
        private double[] secondaryValues = new double[10];
        private bool[] secondSeriesFlags = new bool[10];
        #endregion


        #region Constructors
        /// <summary>
        /// Takes the raw command-line tokens. Their order matters, because ParseArguments reads
        /// some flags together with the token after them.
        /// </summary>
        public SensorChartForm(String[] pkt)
        {
            // Designer controls must exist before anything below touches licenseMenuItem.
            this.InitializeComponent();

            // Parsing only sets flags, the logger row and the file list. No files are loaded here.
            this.ParseArguments(pkt);

            // When the license user ID equals this literal, the per-file hash check is switched
            // off globally and the license menu item is hidden. Every loader below then accepts
            // all paths.
            if (GlobalsGeneral.Licencia.UserID == "Oculto")
            {
                GlobalsGeneral.VERIFICAR_HASHCODE_WND = false;
                this.licenseMenuItem.Visible = false;
            }

            // Stores the token count after parsing. An empty array leaves 0 here, and all the
            // parse flags stay at their defaults.
            argumentCount = pkt.Length;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Static path shared by every instance, taken from FicherosAsociados when the type is
        /// first used.
        /// </summary>
        public static String ChartBackgroundImage = FicherosAsociados.Path_CyrinexLogo_gif;

        /// <summary>
        /// Builds a bottom-docked legend of custom items: a min label, then legendItemCount colour
        /// swatches, then a max label. With legendItemCount 15 the loop runs index 0..16. Index 0
        /// is the min label, indices 1..15 take palette colours 0..14, and index 16 is the max
        /// label.
        /// </summary>
        private Legend CreateLegend(string name)
        {
            Legend legend = new Legend(name);
            legend.Docking = Docking.Bottom;
            // Zero column spacing keeps the swatches side by side, so they read as one continuous
            // colour bar.
            legend.ItemColumnSpacing = 0;

            for (int index = 0; index < legendItemCount + 2; index++)
            {
                LegendItem item = new LegendItem();
                if (index == 0)
                {
                    LegendCell firstCell = new LegendCell();
                    firstCell.Text = UiText.LegendMinLabel;
                    item.Cells.Add(firstCell);
                }
                else if (index == legendItemCount + 1)
                {
                    LegendCell lastCell = new LegendCell();
                    lastCell.Text = UiText.LegendMaxLabel;
                    item.Cells.Add(lastCell);
                }
                else
                {
                    // The palette index is shifted by one because index 0 is used by the min
                    // label.
                    item.Color = primarySeries.GetPaletteColor(index - 1);
                    LegendCell symbolCell = new LegendCell();
                    symbolCell.Margins.Right = 0;
                    symbolCell.Margins.Left = 0;
                    symbolCell.CellType = LegendCellType.SeriesSymbol;
                    // The symbol size is given as percentages of the default symbol size, so each
                    // swatch is drawn wider than it is tall.
                    symbolCell.SeriesSymbolSize = new Size(300, 100);
                    item.Cells.Add(symbolCell);
                }
                legend.CustomItems.Add(item);
            }

            return legend;
        }

        /// <summary>
        /// Walks the tokens once. Flags that take a value move i forward with ++i, so the value
        /// token is never treated as a file path.
        /// </summary>
        private void ParseArguments(String[] pkt)
        {
            for (int i = 0; i < pkt.Length; i++)
            {
                switch (pkt[i])
                {
                    // "-DEVID" reads the next token as a logger ID.
                    case "-DEVID":
                        int deviceID;
                        // A non-numeric ID is skipped. Because ++i has already consumed it,
                        // continue moves on past it to the next token.
                        if (!int.TryParse(pkt[++i], out deviceID))
                            continue;

                        selectedLoggerId = deviceID;
                        // A negative result means no logger with a current configuration was
                        // found. hasFirstLogger then stays unchanged, but selectedLoggerId keeps
                        // the parsed value.
                        if (GlobalsDataBaseLoggers.LoggersDataSet.GetLoggerWithCurrentConfiguration(selectedLoggerId, ref loggerData) < 0)
                            continue;

                        hasFirstLogger = true;

                        currentLogger = loggerData.Logger;
                        loggerConfigRow = loggerData.LoggerConfiguration;

                        break;
                    // "-DLGUI" makes LoadSelectedLoggerFiles take the automatic newest-download
                    // path.
                    case "-DLGUI":
                        isDirty = true;
                        break;
                    // "-LOGUI" enables loading of the second (tower 2) data set. If a token
                    // follows, it is always taken as the explicit file path, with single and
                    // double quotes stripped, whatever that token contains.
                    case "-LOGUI":
                        configChanged = true;
                        if (pkt.Length > i + 1)
                            explicitFilePath = pkt[++i].Replace(StringConstants.Quote, string.Empty).Replace(StringConstants.DoubleQuote, string.Empty);
                        break;
                    // Any other token is treated as a file path. Quote characters are stripped,
                    // and fileList is created on the first such token.
                    default:
                        hasSelection = true;
                        if (fileList == null)
                            fileList = new List<string>();

                        fileList.Add(pkt[i].Replace(StringConstants.Quote, string.Empty).Replace(StringConstants.DoubleQuote, string.Empty));
                        break;
                }
            }
        }

        /// <summary>
        /// Loads the first data set in one of three modes, chosen by flags from ParseArguments.
        /// isDirty ("-DLGUI") takes priority over hasSelection (file tokens); otherwise the user
        /// picks downloads in a dialog. It then optionally loads the second set when configChanged
        /// ("-LOGUI") is set. Cancelling the dialog returns before either set is loaded.
        /// </summary>
        private void LoadSelectedLoggerFiles()
        {
            LoggersDataSet.DownloadInfoRow dr;

            GuardarVariables certificateExtraFilesMedidas = new GuardarVariables();
            List<String> paths = new List<string>();
            List<string> relativeFilePaths = new List<string>();
            string filepath2;

            // Automatic mode: scans the logger's download entries in the order
            // GetDownloadInfoIDList returns them and uses only the first one that qualifies.
            if (isDirty)
            {
                bool found = false;
                foreach (int id in GlobalsDataBaseLoggers.LoggersDataSet.GetDownloadInfoIDList(selectedLoggerId))
                {
                    dr = GlobalsDataBaseLoggers.LoggersDataSet.GetDownloadInfo(id);
                    // An entry qualifies only if it has a decoded file name and a positive
                    // register count.
                    if (!dr.IsDecodedDataFileNameNull() && !dr.IsNumberOfRegistersNull() && dr.NumberOfRegisters > 0)
                    {
                        // An entry with a download error is still accepted once its attempt number
                        // equals the configured maximum number of attempts.
                        if (!dr.Download_Error || dr.Attempt_Number == GlobalsGeneral.Configuration.DownloadSettings.DWLD_MAXDOWNLOADATTEMPTS)
                        {
                            filepath2 = LoggersDataSet.BuildAbsolutePathFromRelativePath(loggerData, dr.DecodedDataFileName);
                            if (File.Exists(filepath2))
                            {
                                paths.Add(filepath2);
                            }
                            else
                            {
                                MessageBox.Show(UiText.WarningMessage + " " + StringConstants.FileDoesNotExist + ": " + filepath2 + "!");
                            }
                            // found is set even when the file is missing. A missing file therefore
                            // gives the file-missing message, not the no-data warning, and the
                            // scan still stops here.
                            found = true;
                            break;
                        }
                    }
                }

                if (!found)
                    ModuloUtilesGeneral.NotificarWarning(UiText.WarningMessageLoadNoDataFile);
            }
            else if (hasSelection)
            {
                if (fileList != null && fileList.Count > 0)
                {

                    // Command-line files are handled one by one. Session files with the
                    // certificate extension are loaded at once; other files are gathered into
                    // paths and loaded together below.
                    foreach (string path in fileList)
                    {
                        if (File.Exists(path))
                        {
                            if (Path.GetExtension(path) == FileFormatConstants.CERTIFICATEExtension)
                            {
                                certificateExtraFilesMedidas = new GuardarVariables();
                                // The session file replaces the instance created just above. The
                                // lists stored in it decide between a two-set and a one-set load.
                                certificateExtraFilesMedidas = WindTurbineStorage.LoadSessionFromFile(path);
                                // A non-empty tower-2 list sends both lists to LoadTwoFileSets.
                                // Otherwise only the first list is loaded.
                                if (certificateExtraFilesMedidas.FicherosEnGraficas_Tower2.Count > 0)
                                {
                                    this.LoadTwoFileSets(certificateExtraFilesMedidas.FicherosEnGraficas, certificateExtraFilesMedidas.FicherosEnGraficas_Tower2);
                                }
                                else
                                {
                                    this.LoadFilesWithoutLogger(certificateExtraFilesMedidas.FicherosEnGraficas);
                                }
                                // Saved state is restored after the files, so it applies to charts
                                // that are already built.
                                this.RestoreSavedState(certificateExtraFilesMedidas);
                            }
                            else
                            {
                                paths.Add(path);
                            }
                        }
                        else
                        {
                            MessageBox.Show(UiText.WarningMessage + " " + StringConstants.FileDoesNotExist + ": " + path + "!");
                        }
                    }
                }
            }
            else
            {
                // Interactive mode: lists the downloads of selectedLoggerId. Only entries with a
                // decoded file name are resolved against loggerData.
                DownloadSelectionForm dwidsForm = new DownloadSelectionForm(selectedLoggerId);
                if (dwidsForm.ShowDialog() == DialogResult.OK)
                {
                    foreach (int id in dwidsForm.SelectedIds)
                    {
                        dr = GlobalsDataBaseLoggers.LoggersDataSet.GetDownloadInfo(id);
                        if (!dr.IsDecodedDataFileNameNull())
                        {
                            filepath2 = LoggersDataSet.BuildAbsolutePathFromRelativePath(loggerData, dr.DecodedDataFileName);
                            if (File.Exists(filepath2))
                            {
                                paths.Add(filepath2);
                            }
                            else
                            {
                                MessageBox.Show(UiText.WarningMessage + " " + StringConstants.FileDoesNotExist + ": " + filepath2 + "!");
                            }
                        }
                    }
                }
                else
                {
                    // Cancelling also skips the second-set block at the end of the method.
                    return;
                }
            }

            // Hash filter: when VERIFICAR_HASHCODE_WND is true, a file that fails
            // CodigoHashFicheroEsValido is dropped with an error notice. When it is false, every
            // gathered path is kept.
            primaryFilePaths.Clear();
            foreach (string path in paths)
            {
                if (GlobalsGeneral.VERIFICAR_HASHCODE_WND && !ProcesamientoFicherosDeDatos.CodigoHashFicheroEsValido(path))
                {
                    ModuloUtilesGeneral.NotificarError(UiText.WarningMessageInvalidFileHashCode);
                }
                else
                {
                    primaryFilePaths.Add(path);
                }
            }

            // When every path was dropped, or none was gathered, the first series and
            // ReportComments keep their earlier contents.
            if (primaryFilePaths.Count > 0)
            {
                this.Cursor = Cursors.WaitCursor;
                this.Refresh();

                ReportComments.Clear();

                foreach (string path in primaryFilePaths)
                {
                    ReportComments.Add(path);
                }

                this.isBusy = true;
                this.logReader = new ProgressDialog();
                this.logReader.Show();
                // The bar is set to a fixed 80 before loading; the loading calls below do not
                // change it.
                this.logReader.progressBar.Value = 80;
                this.logReader.progressBar.Refresh();
                this.logReader.statusLabel.Text = UiText.PleaseWait;
                this.logReader.Refresh();
                // LoadFiles must come before RebuildChart, and both must come before the Get*Code
                // calls, which read from the loaded data.
                primarySeries.LoadFiles(primaryFilePaths);
                this.logReader.statusLabel.Text = UiText.ReadingInfoFromTheFirstDataFile;
                primarySeries.RebuildChart(UiText.WindowTitle + " " + StringConstants.Measurements, this);
                PrimaryLabel = primarySeries.GetSecondaryCode();
                PrimaryFolder = primarySeries.GetTertiaryCode();
                PrimaryBatchId = primarySeries.GetQuaternaryCode();
                // The logger is looked up from the file codes only if none was found yet, for
                // example through "-DEVID". An existing logger match is never replaced here.
                if (!hasFirstLogger)
                {
                    if (GlobalsDataBaseLoggers.LoggersDataSet.GetLoggerWithSiteNumberAndSiteName(PrimaryBatchId, PrimaryFolder, ref loggerData) >= 0)
                    {
                        hasFirstLogger = true;
                        currentLogger = loggerData.Logger;
                        loggerConfigRow = loggerData.LoggerConfiguration;
                    }
                }
                this.ResetChartState();
                this.Cursor = Cursors.Default;
                this.logReader.Close();
                this.isBusy = false;
            }

            // Second-set block, reached only with "-LOGUI". The logger's default path is resolved
            // through selectedLoggerId, the same ID used for the first set.
            string loggerDefaultDataFolder = null;
            if (configChanged)
            {
                GlobalsDataBaseLoggers.LoggersDataSet.GetLoggerDefaultPath(selectedLoggerId, ref loggerDefaultDataFolder);

                string dataLoggerDownloadDataFilesFolder = LoggersDataSet.BuildAbsolutePathFromRelativePath(loggerDefaultDataFolder, string.Empty);

                // A path given after "-LOGUI" wins over scanning the folder. A missing explicit
                // file is reported, and no folder scan is done instead.
                if (explicitFilePath != null)
                {
                    if (!File.Exists(explicitFilePath))
                    {
                        MessageBox.Show(UiText.WarningMessage + " " + StringConstants.FileDoesNotExist + ": " + explicitFilePath + "!");
                    }
                    else
                    {
                        relativeFilePaths.Add(explicitFilePath);
                    }
                }
                else
                {
                    // Without an explicit path, only the first file in the folder that matches
                    // DATFilter and still exists is taken, because of the break.
                    foreach (string path in Directory.GetFiles(dataLoggerDownloadDataFilesFolder, StringConstants.DATFilter))
                    {
                        if (File.Exists(path))
                        {
                            relativeFilePaths.Add(path);
                            break;
                        }
                    }
                }

                // The surviving paths replace the previous contents of secondaryFilePaths.
                if (relativeFilePaths.Count > 0)
                {
                    secondaryFilePaths.Clear();
                    foreach (string path in relativeFilePaths)
                    {
                        if (GlobalsGeneral.VERIFICAR_HASHCODE_WND && !ProcesamientoFicherosDeDatos.CodigoHashFicheroEsValido(path))
                        {
                            ModuloUtilesGeneral.NotificarError(UiText.WarningMessageInvalidFileHashCode);
                        }
                        else
                        {
                            secondaryFilePaths.Add(path);
                        }
                    }

                    if (secondaryFilePaths.Count > 0)
                    {
                        this.Cursor = Cursors.WaitCursor;
                        this.Refresh();

                        secondaryFileStatus.Clear();

                        foreach (string path in secondaryFilePaths)
                        {
                            secondaryFileStatus.Add(path);
                        }

                        this.isBusy = true;
                        this.logReader = new ProgressDialog();
                        this.logReader.Show();
                        this.logReader.progressBar.Value = 80;
                        this.logReader.progressBar.Refresh();
                        this.logReader.statusLabel.Text = UiText.PleaseWait;
                        this.logReader.Refresh();
                        secondarySeries.LoadFiles(secondaryFilePaths);
                        this.logReader.statusLabel.Text = UiText.ReadingInfoFromTheFirstDataFile;
                        secondarySeries.RebuildChart(UiText.WindowTitle + " " + StringConstants.Certificate, this);
                        // hasSecondaryData is set as soon as the second series has been rebuilt,
                        // even if no logger matches its codes below.
                        this.hasSecondaryData = true;

                        SecondaryLabel = secondarySeries.GetSecondaryCode();
                        SecondaryFolder = secondarySeries.GetTertiaryCode();
                        SecondaryBatchId = secondarySeries.GetQuaternaryCode();

                        // A negative result leaves hasSecondLogger and the secondary rows as they
                        // were.
                        if (GlobalsDataBaseLoggers.LoggersDataSet.GetLoggerWithSiteNumberAndSiteName(SecondaryBatchId, SecondaryFolder, ref secondaryLoggerInfo) >= 0)
                        {
                            hasSecondLogger = true;

                            currentLoggerRow = secondaryLoggerInfo.Logger;
                            currentConfigurationRow = secondaryLoggerInfo.LoggerConfiguration;
                        }

                        // The layout is switched with true here, while the menu and session routes
                        // pass false.
                        this.ApplyTwoTowerLayout(true);
                        this.Cursor = Cursors.Default;

                        // The logger tab is brought to the front so that the second-set view is
                        // shown after a command-line load.
                        this.ChartTabs.SelectedTab = this.loggerTab;

                        // All eight tower-2 check boxes get the same caption, built from the tower
                        // label and the height suffix.
                        this.ShowSecondaryCheck.Text = UiText.Tower2 + " (+ " + UiText.TowerHeightSuffix;
                        this.SecondaryEnabledCheck.Text = UiText.Tower2 + " (+ " + UiText.TowerHeightSuffix;
                        this.ShowDeviationCheck.Text = UiText.Tower2 + " (+ " + UiText.TowerHeightSuffix;
                        this.ShowCurrentCheck.Text = UiText.Tower2 + " (+ " + UiText.TowerHeightSuffix;
                        this.ShowVoltageCheck.Text = UiText.Tower2 + " (+ " + UiText.TowerHeightSuffix;
                        this.ShowReactiveCheck.Text = UiText.Tower2 + " (+ " + UiText.TowerHeightSuffix;
                        this.ShowAverageCheck.Text = UiText.Tower2 + " (+ " + UiText.TowerHeightSuffix;
                        this.ShowMinimumCheck.Text = UiText.Tower2 + " (+ " + UiText.TowerHeightSuffix;

                        this.logReader.Close();
                        this.isBusy = false;
                    }
                }
            }
        }

        /// <summary>
        /// Loads the second set from downloads of the logger chosen in
        /// SelectSecondaryLoggerMenu_Click. pageIndex holds that logger's ID, and paths are
        /// resolved against secondaryLoggerInfo, so that handler must run first.
        /// </summary>
        private void LoadFilesFromDownloadDialog()
        {
            String filePath;
            List<String> filePaths = new List<string>();

            DownloadSelectionForm dwidsForm = new DownloadSelectionForm(pageIndex);
            if (dwidsForm.ShowDialog() == DialogResult.OK)
            {
                LoggersDataSet.DownloadInfoRow dr;
                foreach (int id in dwidsForm.SelectedIds)
                {
                    dr = GlobalsDataBaseLoggers.LoggersDataSet.GetDownloadInfo(id);
                    if (!dr.IsDecodedDataFileNameNull())
                    {
                        filePath = LoggersDataSet.BuildAbsolutePathFromRelativePath(secondaryLoggerInfo, dr.DecodedDataFileName);
                        if (File.Exists(filePath))
                        {
                            filePaths.Add(filePath);
                        }
                        else
                        {
                            MessageBox.Show(UiText.WarningMessage + " " + StringConstants.FileDoesNotExist + ": " + filePath + "!");
                        }
                    }
                }

                // Only existing files reach LoadFileList. An empty list there clears
                // secondaryFilePaths and loads nothing.
                this.LoadFileList(filePaths);
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Replaces the second data set with the paths that pass the hash check. If none pass,
        /// secondaryFilePaths is left empty and secondarySeries keeps its previous data. No logger
        /// lookup by file codes is done here, so the secondary logger rows stay as the caller set
        /// them.
        /// </summary>
        private void LoadFileList(List<String> filePaths)
        {
            this.secondaryFilePaths.Clear();
            foreach (string path in filePaths)
            {
                if (GlobalsGeneral.VERIFICAR_HASHCODE_WND && !ProcesamientoFicherosDeDatos.CodigoHashFicheroEsValido(path))
                {
                    ModuloUtilesGeneral.NotificarError(UiText.WarningMessageInvalidFileHashCode);
                }
                else
                {
                    secondaryFilePaths.Add(path);
                }
            }

            if (secondaryFilePaths.Count > 0)
            {
                this.Cursor = Cursors.WaitCursor;
                this.Refresh();

                this.secondaryFileStatus.Clear();

                foreach (string path in secondaryFilePaths)
                {
                    this.secondaryFileStatus.Add(path);
                }

                this.isBusy = true;
                this.logReader = new ProgressDialog();
                this.logReader.Show();
                this.logReader.progressBar.Value = 80;
                this.logReader.progressBar.Refresh();
                this.logReader.statusLabel.Text = UiText.PleaseWait;
                this.logReader.Refresh();
                secondarySeries.LoadFiles(secondaryFilePaths);
                this.logReader.statusLabel.Text = UiText.ReadingInfoFromTheFirstDataFile;
                secondarySeries.RebuildChart(UiText.WindowTitle + " " + StringConstants.Certificate, this);
                this.hasSecondaryData = true;

                SecondaryLabel = secondarySeries.GetSecondaryCode();
                SecondaryFolder = secondarySeries.GetTertiaryCode();
                SecondaryBatchId = secondarySeries.GetQuaternaryCode();

                // The layout is switched with false, the same as in the session and menu routes.
                this.ApplyTwoTowerLayout(false);
                this.Cursor = Cursors.Default;
                this.logReader.Close();
                this.isBusy = false;
            }
        }

        /// <summary>
        /// Builds the single-set title from the primary folder, batch ID and label. A label
        /// containing '?' is shown as UiText.NotAvailable. For example, label "A?1" shows
        /// NotAvailable and label "A1" shows A1; a null label passes through the null check
        /// unchanged.
        /// </summary>
        private String BuildTitle()
        {
            var primaryText = PrimaryLabel != null && PrimaryLabel.Contains('?') ? UiText.NotAvailable : PrimaryLabel;

            return UiText.SiteLabel + PrimaryFolder + " (Nº. de serie: " + PrimaryBatchId + ") -> " + UiText.DataLabel + primaryText;
        }

        /// <summary>
        /// Builds the two-set title in the same way, then appends the secondary folder, batch ID
        /// and label after CombinedWithLabel. A null or empty secondary label is used as it is, and
        /// only a label containing '?' is replaced by NotAvailable.
        /// </summary>
        private String BuildCombinedTitle()
        {
            var primaryText = PrimaryLabel.Contains('?') ? UiText.NotAvailable : PrimaryLabel;
            var secondaryText = !String.IsNullOrEmpty(SecondaryLabel) && SecondaryLabel.Contains('?') ? UiText.NotAvailable : SecondaryLabel;

            return UiText.SiteLabel + PrimaryFolder + " (Nº. de serie: " + PrimaryBatchId + ") -> " + UiText.DataLabel + primaryText + UiText.CombinedWithLabel + SecondaryFolder + " (Nº. de serie: " + SecondaryBatchId + ") -> " + UiText.DataLabel + secondaryText;
        }

        /// <summary>
        /// Event handler that gives keyboard focus to the chart that raised the event. The sender
        /// must be a Chart, or the cast throws.
        /// </summary>
        public void FocusChart(Object sender, EventArgs e)
        {
            Chart chart = (Chart)sender;
            chart.Focus();
        }

        /// <summary>
        /// Loads a single data set from a saved session. It resets hasFirstLogger, so the logger is
        /// found only from the file codes. It then runs the full chart set-up for one tower and
        /// marks hasSecondaryData false.
        /// </summary>
        private void LoadFilesWithoutLogger(List<string> filePaths)
        {
            this.primaryFilePaths.Clear();
            this.hasFirstLogger = false;
            this.ReportComments.Clear();
            foreach (string path in filePaths)
            {
                if (File.Exists(path))
                {
                    if (GlobalsGeneral.VERIFICAR_HASHCODE_WND && !ProcesamientoFicherosDeDatos.CodigoHashFicheroEsValido(path))
                    {
                        ModuloUtilesGeneral.NotificarError(UiText.WarningMessageInvalidFileHashCode);
                    }
                    else
                    {
                        primaryFilePaths.Add(path);
                    }

                }
                else
                {
                    // Missing files are reported and recorded in ReportComments ahead of the
                    // accepted paths. Files rejected by the hash check are not recorded.
                    MessageBox.Show(UiText.WarningMessage + " " + StringConstants.FileDoesNotExist + ": " + path + "!");
                    this.ReportComments.Add(path);
                }
            }

            if (primaryFilePaths.Count > 0)
            {
                this.Cursor = Cursors.WaitCursor;
                this.Refresh();

                foreach (string path in this.primaryFilePaths)
                {
                    this.ReportComments.Add(path);
                }

                this.isBusy = true;
                this.logReader = new ProgressDialog();
                this.logReader.Show();
                this.logReader.progressBar.Value = 80;
                this.logReader.progressBar.Refresh();
                this.logReader.statusLabel.Text = UiText.PleaseWait;
                this.logReader.Refresh();
                primarySeries.LoadFiles(primaryFilePaths);
                this.logReader.statusLabel.Text = UiText.ReadingInfoFromTheFirstDataFile;
                primarySeries.RebuildChart(UiText.WindowTitle + " " + StringConstants.Measurements, this);
                PrimaryLabel = primarySeries.GetSecondaryCode();
                PrimaryFolder = primarySeries.GetTertiaryCode();
                PrimaryBatchId = primarySeries.GetQuaternaryCode();
                // A negative lookup result leaves hasFirstLogger false, because it was reset at
                // the start of the method.
                if (GlobalsDataBaseLoggers.LoggersDataSet.GetLoggerWithSiteNumberAndSiteName(PrimaryBatchId, PrimaryFolder, ref loggerData) >= 0)
                {
                    hasFirstLogger = true;

                    currentLogger = loggerData.Logger;
                    loggerConfigRow = loggerData.LoggerConfiguration;
                }
                this.ResetChartState();
                this.Cursor = Cursors.Default;
                this.logReader.Close();
                this.isBusy = false;
                // Cleared so that the charts built below treat the form as holding only the first
                // data set.
                this.hasSecondaryData = false;

                // Each flag is set and then the step after it runs, in the same order
                // LoadTwoFileSets uses for its primary steps. Keep the pairs together and in order
                // when changing this sequence.
                this.ChartScaleReady = true;
                this.ResetChartView();
                this.PrimaryAngleLinked = true;

                this.RefreshOnChange = true;
                this.PopulatePrimarySensors();
                this.ChartPlotted = true;

                this.frequencyCurvesBuilt = true;
                this.ResetControls();
                this.chartReady = true;

                this.primaryStage3Done = true;
                this.LoadPrimaryChartData();
                this.isVisibleLog = true;

                this.isZoomed = true;
                this.LoadSimpleSeriesList();
                this.columnChartDrawn = true;

                this.autoScroll = true;
                this.ResetPrimaryPolarOptions();
                this.polarChartDrawn = true;

                this.currentCurvesBuilt = true;
                this.ResetFirstChart();
                this.currentNeedsRedraw = true;

                this.isRecording = true;
                this.ResetPrimaryPanel();
                this.firstChartRendered = true;

                this.isAlarmActive = true;
                this.LoadFirstChartOptions();
                this.firstChartReady = true;

                this.hasUnsavedChanges = true;
                this.ResetChartAreas();
                this.primaryStage20Done = true;

                // After all set-up steps, every chart group is redrawn in a fixed order, which
                // matches the tail of LoadTwoFileSets apart from ApplyChartLayout.
                this.RefreshChart();
                this.RedrawChart();
                this.RedrawChart2();
                this.RenderChartSeries();
                this.RedrawColumnCharts();
                this.RedrawPolarCharts();
                this.RebuildCharts();
                this.UpdateCharts();
                this.RedrawCharts();
                this.RebuildSeriesAndLegends();
            }
        }

        /// <summary>
        /// Loads both data sets from a saved session. isLoadingTwoFileSets is true for the whole
        /// call and false again only at the end. Each list is checked for existence and hash, and
        /// both series are reloaded only if both lists keep at least one path. Otherwise neither
        /// chart changes, though both path lists have already been replaced.
        /// </summary>
        private void LoadTwoFileSets(List<string> filePaths, List<string> secondaryPaths)
        {
            this.isLoadingTwoFileSets = true;

            this.primaryFilePaths.Clear();
            this.hasFirstLogger = false;
            this.ReportComments.Clear();
            foreach (string path in filePaths)
            {
                if (File.Exists(path))
                {
                    if (GlobalsGeneral.VERIFICAR_HASHCODE_WND && !ProcesamientoFicherosDeDatos.CodigoHashFicheroEsValido(path))
                    {
                        ModuloUtilesGeneral.NotificarError(UiText.WarningMessageInvalidFileHashCode);
                    }
                    else
                    {
                        primaryFilePaths.Add(path);
                    }

                }
                else
                {
                    MessageBox.Show(UiText.WarningMessage + " " + StringConstants.FileDoesNotExist + ": " + path + "!");
                    this.ReportComments.Add(path);
                }
            }

            // Missing secondary files go to secondaryFileStatus, just as missing primary files go
            // to ReportComments.
            this.secondaryFilePaths.Clear();
            this.hasSecondLogger = false;
            this.secondaryFileStatus.Clear();
            foreach (string path in secondaryPaths)
            {
                if (File.Exists(path))
                {
                    if (GlobalsGeneral.VERIFICAR_HASHCODE_WND && !ProcesamientoFicherosDeDatos.CodigoHashFicheroEsValido(path))
                    {
                        ModuloUtilesGeneral.NotificarError(UiText.WarningMessageInvalidFileHashCode);
                    }
                    else
                    {
                        secondaryFilePaths.Add(path);
                    }
                }
                else
                {
                    MessageBox.Show(UiText.WarningMessage + " " + StringConstants.FileDoesNotExist + ": " + path + "!");
                    this.secondaryFileStatus.Add(path);
                }
            }

            // The progress dialog opens before the both-lists check, and it is closed after the if
            // block whichever branch runs.
            this.isBusy = true;
            this.logReader = new ProgressDialog();
            this.logReader.Show();
            this.logReader.progressBar.Value = 80;
            this.logReader.progressBar.Refresh();
            this.logReader.statusLabel.Text = UiText.PleaseWait;
            this.logReader.Refresh();

            if (primaryFilePaths.Count > 0 && secondaryFilePaths.Count > 0)
            {
                this.Cursor = Cursors.WaitCursor;
                this.Refresh();

                foreach (string path in this.primaryFilePaths)
                {
                    this.ReportComments.Add(path);
                }

                foreach (string path in this.secondaryFilePaths)
                {
                    this.secondaryFileStatus.Add(path);
                }


                // The primary series is loaded and rebuilt before the secondary one. Then both
                // sets of codes are read, and each is used to look up its own logger row.
                primarySeries.LoadFiles(primaryFilePaths);
                this.logReader.statusLabel.Text = UiText.ReadingInfoFromTheFirstDataFile;
                primarySeries.RebuildChart(UiText.WindowTitle + " " + StringConstants.Measurements, this);
                secondarySeries.LoadFiles(secondaryFilePaths);
                this.logReader.statusLabel.Text = UiText.ReadingInfoFromTheFirstDataFile;
                secondarySeries.RebuildChart(UiText.WindowTitle + " " + StringConstants.Certificate, this);

                PrimaryLabel = primarySeries.GetSecondaryCode();
                PrimaryFolder = primarySeries.GetTertiaryCode();
                PrimaryBatchId = primarySeries.GetQuaternaryCode();
                if (GlobalsDataBaseLoggers.LoggersDataSet.GetLoggerWithSiteNumberAndSiteName(PrimaryBatchId, PrimaryFolder, ref loggerData) >= 0)
                {
                    hasFirstLogger = true;

                    currentLogger = loggerData.Logger;
                    loggerConfigRow = loggerData.LoggerConfiguration;
                }
                SecondaryLabel = secondarySeries.GetSecondaryCode();
                SecondaryFolder = secondarySeries.GetTertiaryCode();
                SecondaryBatchId = secondarySeries.GetQuaternaryCode();

                if (GlobalsDataBaseLoggers.LoggersDataSet.GetLoggerWithSiteNumberAndSiteName(SecondaryBatchId, SecondaryFolder, ref secondaryLoggerInfo) >= 0)
                {
                    hasSecondLogger = true;

                    currentLoggerRow = secondaryLoggerInfo.Logger;
                    currentConfigurationRow = secondaryLoggerInfo.LoggerConfiguration;
                }
                // ResetChartState runs before ApplyTwoTowerLayout, and hasSecondaryData is set
                // after both, ahead of the paired set-up steps.
                this.ResetChartState();
                this.ApplyTwoTowerLayout(false);

                this.hasSecondaryData = true;

                this.ChartScaleReady = true;
                this.ResetChartView();
                this.PrimaryAngleLinked = true;
                this.SecondaryAngleLinked = true;

                // Primary and secondary set-up steps are interleaved, each with its own flag. The
                // two-set path also calls RedrawChart2 and RefreshTitles early, inside the
                // sequence.
                this.RefreshOnChange = true;
                this.PopulatePrimarySensors();
                this.ChartPlotted = true;
                this.ignoreErrors = true;
                this.PopulateSecondarySensors();
                this.secondaryDualPending = true;

                this.frequencyCurvesBuilt = true;
                this.ResetControls();
                this.chartReady = true;
                this.RedrawChart2();
                this.frequencyDualBuilt = true;
                this.RefreshTitles();
                this.frequencyDualPending = true;

                this.primaryStage3Done = true;
                this.LoadPrimaryChartData();
                this.isVisibleLog = true;
                this.isAscending = true;
                this.LoadSecondaryChartData();
                this.reactiveDualPending = true;

                this.isZoomed = true;
                this.LoadSimpleSeriesList();
                this.columnChartDrawn = true;
                this.isHighlighted = true;
                this.ResetHistogramSources();
                this.histogramDrawn = true;

                this.autoScroll = true;
                this.ResetPrimaryPolarOptions();
                this.polarChartDrawn = true;
                this.isMuted = true;
                this.ResetSecondaryPolarOptions();
                this.autoExport = true;

                this.currentCurvesBuilt = true;
                this.ResetFirstChart();
                this.currentNeedsRedraw = true;
                this.currentDualBuilt = true;
                this.ResetSecondChart();
                this.currentDualPending = true;

                this.isRecording = true;
                this.ResetPrimaryPanel();
                this.firstChartRendered = true;
                this.isEditing = true;
                this.ResetSecondaryPanel();
                this.firstChartRendered = true;

                this.isAlarmActive = true;
                this.LoadFirstChartOptions();
                this.firstChartReady = true;
                this.isValid = true;
                this.LoadSecondChartOptions();
                this.isBusy2 = true;

                this.hasUnsavedChanges = true;
                this.ResetChartAreas();
                this.primaryStage20Done = true;

                // ApplyChartLayout runs only in the two-set path, before the same redraw order
                // used by LoadFilesWithoutLogger.
                this.ApplyChartLayout();
                this.RefreshChart();
                this.RedrawChart();
                this.RedrawChart2();
                this.RenderChartSeries();
                this.RedrawColumnCharts();
                this.RedrawPolarCharts();
                this.RebuildCharts();
                this.UpdateCharts();
                this.RedrawCharts();
                this.RebuildSeriesAndLegends();

            }
            // Always runs, so the cursor, the dialog and the flags are restored even when one of
            // the lists was empty.
            this.Cursor = Cursors.Default;
            this.logReader.Close();
            this.isBusy = false;
            this.isLoadingTwoFileSets = false;
        }

        /// <summary>
        /// Event handler that closes the form.
        /// </summary>
        private void CloseForm(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Asks for first-set files through the external dialog or the built-in FileOpenDialog,
        /// depending on configuration. Both allow several files and use the same filter string.
        /// Nothing is loaded if the result is null or empty, including after a cancel.
        /// </summary>
        private void OpenFilesMenu_Click(Object sender, EventArgs e)
        {
            // The filter alternates display names and patterns separated by '|'. The uncompressed
            // and compressed groups each join several patterns with ';'.
            String filter = UiText.AllFiles + "|" + StringConstants.AllFilesFilter + "|" + UiText.UncompressedFiles + "|" + StringConstants.DATFilter + ";" + StringConstants.MDIFilter + "|" + StringConstants.CompressedFiles + "|" + StringConstants.EOLZFilter + ";" + StringConstants.Z7Filter + ";" + StringConstants.ZIPFilter;
            List<string> filePaths = new List<string>();

            if (GlobalsGeneral.Configuration.OtherSettings.USAR_APLICACION_EXTERNA_PARA_ABRIR_ARCHIVOS)
            {
                filePaths = EOLManagerLibrary.EOLFileDialog.GetFiles(true, true, filter, string.Empty, string.Empty);
            }
            else
            {
                this.FileOpenDialog.Filter = filter;
                this.FileOpenDialog.FileName = String.Empty;
                this.FileOpenDialog.Multiselect = true;
                if (this.FileOpenDialog.ShowDialog() == DialogResult.OK)
                {
                    filePaths = this.FileOpenDialog.FileNames.ToList();
                }
            }

            if (filePaths != null && filePaths.Count > 0)
            {
                this.LoadFiles(filePaths);
            }
        }

        /// <summary>
        /// Replaces the first data set with the given paths. File existence is not checked here,
        /// only the hash. hasFirstLogger is reset before filtering, so it stays false if every path
        /// is rejected, while primarySeries keeps its old data.
        /// </summary>
        private void LoadFiles(List<String> filePaths)
        {
            this.primaryFilePaths.Clear();
            this.hasFirstLogger = false;

            foreach (string path in filePaths)
            {
                if (GlobalsGeneral.VERIFICAR_HASHCODE_WND && !ProcesamientoFicherosDeDatos.CodigoHashFicheroEsValido(path))
                {
                    ModuloUtilesGeneral.NotificarError(UiText.WarningMessageInvalidFileHashCode);
                }
                else
                {
                    primaryFilePaths.Add(path);
                }

            }

            if (primaryFilePaths.Count > 0)
            {
                this.Cursor = Cursors.WaitCursor;
                this.Refresh();

                // ReportComments is replaced only when at least one path was accepted.
                this.ReportComments.Clear();

                foreach (string path in this.primaryFilePaths)
                {
                    this.ReportComments.Add(path);
                }

                this.isBusy = true;
                this.logReader = new ProgressDialog();
                this.logReader.Show();
                this.logReader.progressBar.Value = 80;
                this.logReader.progressBar.Refresh();
                this.logReader.statusLabel.Text = UiText.PleaseWait;
                this.logReader.Refresh();
                primarySeries.LoadFiles(primaryFilePaths);
                this.logReader.statusLabel.Text = UiText.ReadingInfoFromTheFirstDataFile;
                primarySeries.RebuildChart(UiText.WindowTitle + " " + StringConstants.Measurements, this);
                PrimaryLabel = primarySeries.GetSecondaryCode();
                PrimaryFolder = primarySeries.GetTertiaryCode();
                PrimaryBatchId = primarySeries.GetQuaternaryCode();

                // The logger is found only from the codes in the loaded files, because
                // hasFirstLogger was reset above.
                if (GlobalsDataBaseLoggers.LoggersDataSet.GetLoggerWithSiteNumberAndSiteName(PrimaryBatchId, PrimaryFolder, ref loggerData) >= 0)
                {
                    hasFirstLogger = true;
                    currentLogger = loggerData.Logger;
                    loggerConfigRow = loggerData.LoggerConfiguration;
                }

                this.ResetChartState();

                this.Cursor = Cursors.Default;
                this.logReader.Close();
                this.isBusy = false;
            }
        }

        /// <summary>
        /// Lets the user pick a logger; only the first selected ID is used. LoadSelectedLoggerFiles
        /// still follows the flags from the command line, so a form started with file tokens
        /// reloads those files instead of opening the download dialog.
        /// </summary>
        private void SelectLoggerMenu_Click(Object sender, EventArgs e)
        {
            LoggerSelectionForm s = new LoggerSelectionForm(false);
            if (s.ShowDialog() == DialogResult.OK)
            {
                selectedLoggerId = s.GetSelectedIds()[0];
                // A failed lookup leaves the previous logger rows in place, but selectedLoggerId
                // has already changed.
                if (GlobalsDataBaseLoggers.LoggersDataSet.GetLoggerWithCurrentConfiguration(selectedLoggerId, ref loggerData) >= 0)
                {
                    hasFirstLogger = true;

                    currentLogger = loggerData.Logger;
                    loggerConfigRow = loggerData.LoggerConfiguration;
                }
                this.LoadSelectedLoggerFiles();
            }
        }

        /// <summary>
        /// Picks the second logger, stores its ID in pageIndex and its rows in secondaryLoggerInfo,
        /// then opens its download list. A failed lookup leaves the earlier secondary rows in
        /// place.
        /// </summary>
        private void SelectSecondaryLoggerMenu_Click(Object sender, EventArgs e)
        {
            LoggerSelectionForm s = new LoggerSelectionForm(false);
            if (s.ShowDialog() == DialogResult.OK)
            {
                pageIndex = s.GetSelectedIds()[0];
                if (GlobalsDataBaseLoggers.LoggersDataSet.GetLoggerWithCurrentConfiguration(pageIndex, ref secondaryLoggerInfo) >= 0)
                {
                    hasSecondLogger = true;

                    currentLoggerRow = secondaryLoggerInfo.Logger;
                    currentConfigurationRow = secondaryLoggerInfo.LoggerConfiguration;
                }
                this.LoadFilesFromDownloadDialog();
            }
        }

        /// <summary>
        /// Asks for second-set files and loads them into secondarySeries. secondaryFilePaths is
        /// emptied before the dialog opens, so a cancel leaves it empty while the chart keeps its
        /// earlier second-set data.
        /// </summary>
        private void OpenSecondaryFilesMenu_Click(Object sender, EventArgs e)
        {
            String filter = UiText.AllFiles + "|" + StringConstants.AllFilesFilter + "|" + UiText.UncompressedFiles + "|" + StringConstants.DATFilter + ";" + StringConstants.MDIFilter + "|" + StringConstants.CompressedFiles + "|" + StringConstants.EOLZFilter + ";" + StringConstants.Z7Filter + ";" + StringConstants.ZIPFilter;
            List<string> filePaths = new List<string>();
            secondaryFilePaths.Clear();

            if (GlobalsGeneral.Configuration.OtherSettings.USAR_APLICACION_EXTERNA_PARA_ABRIR_ARCHIVOS)
            {
                filePaths = EOLManagerLibrary.EOLFileDialog.GetFiles(true, true, filter, string.Empty, string.Empty);
            }
            else
            {
                this.FileOpenDialog.Filter = filter;
                this.FileOpenDialog.FileName = String.Empty;
                this.FileOpenDialog.Multiselect = true;
                secondaryFilePaths.Clear();

                if (this.FileOpenDialog.ShowDialog() == DialogResult.OK)
                {
                    filePaths = this.FileOpenDialog.FileNames.ToList();
                }
            }


            if (filePaths != null && filePaths.Count > 0)
            {
                // hasSecondLogger is reset only when files were chosen. It becomes true again only
                // if the codes from the new files match a logger.
                this.hasSecondLogger = false;

                foreach (string path in filePaths)
                {
                    if (GlobalsGeneral.VERIFICAR_HASHCODE_WND && !ProcesamientoFicherosDeDatos.CodigoHashFicheroEsValido(path))
                    {
                        ModuloUtilesGeneral.NotificarError(UiText.WarningMessageInvalidFileHashCode);
                    }
                    else
                    {
                        secondaryFilePaths.Add(path);
                    }
                }

                if (secondaryFilePaths.Count > 0)
                {
                    this.Cursor = Cursors.WaitCursor;
                    this.Refresh();

                    this.secondaryFileStatus.Clear();

                    foreach (string path in this.secondaryFilePaths)
                    {
                        this.secondaryFileStatus.Add(path);
                    }

                    this.isBusy = true;
                    this.logReader = new ProgressDialog();
                    this.logReader.Show();
                    this.logReader.progressBar.Value = 80;
                    this.logReader.progressBar.Refresh();
                    this.logReader.statusLabel.Text = UiText.PleaseWait;
                    this.logReader.Refresh();
                    secondarySeries.LoadFiles(secondaryFilePaths);
                    this.logReader.statusLabel.Text = UiText.ReadingInfoFromTheFirstDataFile;
                    secondarySeries.RebuildChart(UiText.WindowTitle + " " + StringConstants.Certificate, this);
                    // hasSecondaryData is set once the series is rebuilt, whether or not a logger
                    // is found below.
                    this.hasSecondaryData = true;

                    SecondaryLabel = secondarySeries.GetSecondaryCode();
                    SecondaryFolder = secondarySeries.GetTertiaryCode();
                    SecondaryBatchId = secondarySeries.GetQuaternaryCode();

                    if (GlobalsDataBaseLoggers.LoggersDataSet.GetLoggerWithSiteNumberAndSiteName(SecondaryBatchId, SecondaryFolder, ref secondaryLoggerInfo) >= 0)
                    {
                        hasSecondLogger = true;

                        currentLoggerRow = secondaryLoggerInfo.Logger;
                        currentConfigurationRow = secondaryLoggerInfo.LoggerConfiguration;
                    }
                    // The layout switches to two towers with false, as in LoadFileList and
                    // LoadTwoFileSets.
                    this.ApplyTwoTowerLayout(false);

                    this.Cursor = Cursors.Default;
                    this.logReader.Close();
                    this.isBusy = false;
                }
            }
        }
        #endregion
    }
