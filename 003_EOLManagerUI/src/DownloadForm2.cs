/*
 * Runs a dialog where the user picks a logger and a connection type (modem, satellite IP, BGAN,
 * mail, serial port, memory card copy, or a network IP option). It fills a DescargaParams from the
 * controls and hands it to a new GestorDescarga, passing the form itself as the IFormDescarga.
 * LoadLoggerSettings copies the selected logger's stored settings into the controls. The
 * CheckedChanged and Validated handlers keep control enablement consistent and call
 * UpdateStartButton, which decides whether a download may start. During a run, MostrarInformacion
 * takes progress reports and PermitirCerrarForm re-enables the form; the canClose, downloadRunning
 * and downloadComplete flags link these stages. With firstInterval set, as RunDownloadDialog does,
 * the form starts a memory card copy once shown and closes itself with OK or Cancel at the end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Net;
using System.Windows.Forms;
using EOLManagerLibrary;

/// <summary>
/// Dialog that configures and runs one logger download and shows its progress. It implements
/// IFormDescarga so the download manager it creates can report back through MostrarInformacion.
/// </summary>
public sealed class DownloadForm2 : Form, IFormDescarga
{
    #region Delegados

    /// <summary>
    /// Signature of the optional listener that receives every message passed to MostrarMensaje.
    /// </summary>
    public delegate void MessageCallback(string mensaje);

    /// <summary>
    /// Optional listener; MostrarMensaje calls it only when it is not null. RunDownloadDialog sets
    /// it from its thread_info argument.
    /// </summary>
    public MessageCallback OnMessage;

    #endregion

    #region secure
    /// <summary>
    /// When true, the form runs unattended: it is locked on Shown, copies from the memory card
    /// given by formatCodeDesc and channelCodeDesc, and closes itself when the run ends.
    /// </summary>
    private bool firstInterval = false;
    /// <summary>
    /// Used only in first-interval mode, appended to the device namespace prefix to form
    /// descargaParams.Volume.
    /// </summary>
    private string formatCodeDesc;
    /// <summary>
    /// Used only in first-interval mode as descargaParams.PhysicalDrive, in place of the device
    /// picked in DeviceSelectionDialog.
    /// </summary>
    private string channelCodeDesc;
    /// <summary>
    /// Ticks once a second during a run to refresh the elapsed time label through Clock. Its Tick
    /// handler is attached once in the Load handler; StartDownload starts it and
    /// MostrarInformacion_EnableControls stops it.
    /// </summary>
    private Timer clockTimer = new Timer();

    /// <summary>
    /// detailsHeight is the log box height saved before any collapse. The max values cap the form
    /// size in its expanded and collapsed states. downloadedBlocks and errorCount are per-run
    /// counters that StartDownload resets.
    /// </summary>
    private int detailsHeight = 0, collapsedMaxHeight = 0, expandedMaxHeight = 0, maxWidth = 0, downloadedBlocks = 0, errorCount = 0;
    /// <summary>
    /// Cleared by StartDownload and set again by MostrarInformacion_EnableControls. While false,
    /// the FormClosing handler cancels every close attempt.
    /// </summary>
    bool canClose = true;
    /// <summary>
    /// Suffix shown after the coverage value; LoadLoggerSettings sets it to "dBm" or to empty,
    /// depending on the modem type.
    /// </summary>
    string coverageUnit = "";
    /// <summary>
    /// WND files already opened for the current run, so a file repeated in later DIAGNOSTIC_END
    /// reports is opened only once. StartDownload replaces it with a new list.
    /// </summary>
    System.Collections.Generic.List<string> openedWndFiles = new System.Collections.Generic.List<string>();
    /// <summary>
    /// Every message passed to MostrarMensaje, kept for the form's whole lifetime.
    /// RunDownloadDialog returns it to the caller when the dialog does not end with OK.
    /// </summary>
    public System.Collections.Generic.List<string> Messages = new System.Collections.Generic.List<string>();

    /// <summary>
    /// Logger plus its current configuration, filled by GetLoggerWithCurrentConfiguration.
    /// loggerRow and loggerConfig below are its Logger and LoggerConfiguration parts, taken
    /// together in LoadLoggerSettings.
    /// </summary>
    private EOLManagerLibrary.LoggersDataSet.InformacionLogger loggerInfo = null;
    private EOLManagerLibrary.LoggersDataSet.LoggersRow loggerRow = null;
    private EOLManagerLibrary.LoggersDataSet.LoggerConfigurationsRow loggerConfig = null;

    /// <summary>
    /// Manager for the run in progress, created at the end of StartDownload. CancelDownload and the
    /// pointer checkbox handler talk to it.
    /// </summary>
    private GestorDescarga gestorDescarga = null;
    /// <summary>
    /// Set when a run starts; Clock subtracts it from the current time.
    /// </summary>
    private DateTime startTime;


    /// <summary>
    /// True between the end of StartDownload and MostrarInformacion_EnableControls. While true,
    /// toggling the pointer checkbox goes to the running manager instead of changing other
    /// checkboxes.
    /// </summary>
    private bool downloadRunning = false;
    /// <summary>
    /// Set only by a DIAGNOSTIC_END report whose diagnosis says the file was fully downloaded. In
    /// first-interval mode it decides whether the form closes with OK or with Cancel.
    /// </summary>
    private bool downloadComplete = false;
    /// <summary>
    /// Tracks whether the log box is expanded; detailsButton_Click flips it.
    /// </summary>
    private bool detailsVisible = false;
    #endregion

    #region Controles
    /// <summary>
    /// Container owning designer components such as the error provider and binding source; Dispose
    /// releases it.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.StatusStrip statusStrip;
    private System.Windows.Forms.ToolStripStatusLabel statusLabel;
    private System.Windows.Forms.ToolStripStatusLabel timeLabel;
    private System.Windows.Forms.ErrorProvider errorProvider;
    private System.Windows.Forms.SaveFileDialog saveFileDialog;
    private System.Windows.Forms.TextBox logTextBox;
    private System.Windows.Forms.Button detailsButton;
    private System.Windows.Forms.Button closeButton;
    private System.Windows.Forms.GroupBox downloadGroupBox;
    private System.Windows.Forms.TableLayoutPanel countersTable;
    private System.Windows.Forms.TableLayoutPanel blocksTable;
    private System.Windows.Forms.Label blocksValueLabel;
    private System.Windows.Forms.Label blocksLabel;
    private System.Windows.Forms.TableLayoutPanel errorsTable;
    private System.Windows.Forms.Label errorsLabel;
    private System.Windows.Forms.Label errorsValueLabel;
    private System.Windows.Forms.TableLayoutPanel elapsedTable;
    private System.Windows.Forms.Label elapsedLabel;
    private System.Windows.Forms.Label elapsedValueLabel;
    private System.Windows.Forms.ProgressBar coverageProgressBar;
    private System.Windows.Forms.Label coverageValueLabel;
    private System.Windows.Forms.Label coverageLabel;
    private System.Windows.Forms.Label percentLabel;
    private System.Windows.Forms.Button cancelButton;
    private System.Windows.Forms.Button downloadButton;
    private System.Windows.Forms.ProgressBar progressBar;
    private System.Windows.Forms.GroupBox loggerGroupBox;
    private System.Windows.Forms.TextBox loggerIdTextBox;
    private System.Windows.Forms.Button browseButton;
    private System.Windows.Forms.TextBox fileNameTextBox;
    private System.Windows.Forms.Label fileLabel;
    private System.Windows.Forms.Label loggerLabel;
    private System.Windows.Forms.ComboBox loggerComboBox;
    private System.Windows.Forms.GroupBox connectionGroupBox;
    private System.Windows.Forms.ComboBox modemComboBox;
    private System.Windows.Forms.Label modemLabel;
    private System.Windows.Forms.ComboBox portComboBox;
    private System.Windows.Forms.Label portLabel;
    private System.Windows.Forms.Label phoneLabel;
    private System.Windows.Forms.TextBox phoneTextBox;
    private System.Windows.Forms.CheckBox doNotUpdatePointersCheckBox;
    private System.Windows.Forms.TableLayoutPanel connectionTypeTable;
    private System.Windows.Forms.RadioButton modemRadioButton;
    private System.Windows.Forms.RadioButton serialPortRadioButton;
    private System.Windows.Forms.RadioButton memoryCardRadioButton;
    private System.Windows.Forms.Label ipLabel;
    private System.Windows.Forms.Label ipPortLabel;
    private System.Windows.Forms.TextBox ipPortTextBox;
    private System.Windows.Forms.TextBox ipAddressTextBox;
    private System.Windows.Forms.RadioButton satelliteIpRadioButton;
    private System.Windows.Forms.RadioButton networkIpRadioButton;
    private System.Windows.Forms.GroupBox networkGroupBox;
    private System.Windows.Forms.GroupBox parametersGroupBox;
    private System.Windows.Forms.BindingSource loggersBindingSource;
    private System.Windows.Forms.CheckBox overwriteMemoryCheckBox;
    private System.Windows.Forms.CheckBox registeredIpCheckBox;
    private System.Windows.Forms.CheckBox fullCardCheckBox;
    private EOLManagerLibrary.LoggersDataSet loggersDataSet;
    private System.Windows.Forms.GroupBox mailGroupBox;
    private System.Windows.Forms.RadioButton mailRadioButton;
    private System.Windows.Forms.TextBox mailPasswordTextBox;
    private System.Windows.Forms.TextBox mailUserTextBox;
    private System.Windows.Forms.TextBox mailPortTextBox;
    private System.Windows.Forms.TextBox mailServerTextBox;
    private System.Windows.Forms.TableLayoutPanel mailTable;
    private System.Windows.Forms.Label mailUserLabel;
    private System.Windows.Forms.Label mailPasswordLabel;
    private System.Windows.Forms.Label mailServerLabel;
    private System.Windows.Forms.Label mailPortLabel;
    private System.Windows.Forms.CheckBox sslCheckBox;
    private System.Windows.Forms.TableLayoutPanel buttonsTable;
    private System.Windows.Forms.CheckBox emergencyEepromCheckBox;
    private System.Windows.Forms.CheckBox updateTimeCheckBox;
    private System.Windows.Forms.RadioButton bganRadioButton;
    private System.Windows.Forms.CheckBox noDiagnosticScriptCheckBox;
    private System.Windows.Forms.CheckBox imapCheckBox;
    private System.Windows.Forms.CheckBox onlyUnseenCheckBox;
    private System.Windows.Forms.CheckBox decodeCheckBox;
    private System.Windows.Forms.CheckBox includeDownloadedCheckBox;
    #endregion

    #region Constructor
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="darCopiaDatasetDeManagerDatabaseAdapter"></param>
    public DownloadForm2(
        bool darCopiaDatasetDeManagerDatabaseAdapter,
        int idLogger,
        bool esPrimerIntervalo = false,
        string formatCodeDesc = null,
        string channelCodeDesc = null
        )
    {
        // Must come first: every line below reads controls or sizes that this call creates.
        this.InitializeComponent();

        this.firstInterval = esPrimerIntervalo;
        this.formatCodeDesc = formatCodeDesc;
        this.channelCodeDesc = channelCodeDesc;

        // Only the RunDownloadDialog path asks for this copy. Otherwise loggerInfo stays null
        // until LoadLoggerSettings fills it from the combo selection.
        if (darCopiaDatasetDeManagerDatabaseAdapter)
        {
            GlobalsDataBaseLoggers.LoggersDataSet.GetLoggerWithCurrentConfiguration(idLogger, ref this.loggerInfo);
        }

        // Saved while the log box still has its designer height, so it can be restored after
        // collapsing; with the designer layout this is 142.
        this.detailsHeight = this.logTextBox.Height;

        // Caps the form to the smaller of its own size and the screen working area. Example: a
        // 1040-high working area, a form 773 high and a 142-high log give expandedMaxHeight 773
        // and collapsedMaxHeight 631.
        this.maxWidth = Math.Min(Screen.PrimaryScreen.WorkingArea.Size.Width, this.Size.Width);
        this.expandedMaxHeight = Math.Min(Screen.PrimaryScreen.WorkingArea.Size.Height, this.Size.Height);
        this.collapsedMaxHeight = Math.Min(Screen.PrimaryScreen.WorkingArea.Size.Height, this.Size.Height - this.detailsHeight);

        // Developer licences open with the log expanded; everyone else starts with the log
        // collapsed and the form shortened by its height.
        if (GlobalsGeneral.Licencia.Desarrollador)
        {
            this.detailsButton.Text = ConstantLoader.gpx;
            this.detailsVisible = true;
            this.logTextBox.Height = this.detailsHeight;
            this.MaximumSize = new System.Drawing.Size(this.maxWidth, this.expandedMaxHeight);

        }
        else
        {
            this.detailsButton.Text = ConstantLoader.gpw;
            // The form shrinks before MaximumSize is lowered, so the new cap never clips a larger
            // current height.
            this.Height -= this.detailsHeight;

            this.logTextBox.Height = 0;
            this.detailsVisible = false;

            this.MaximumSize = new System.Drawing.Size(this.maxWidth, this.collapsedMaxHeight);
        }
    }
    #endregion

    #region Descargar
    /// <summary>
    /// Descarga el Logger indicado según el intervalo.
    /// </summary>
    /// <param name="idLogger">ID del logger</param>
    /// <param name="formatCodeDesc">Descripción del formato</param>
    /// <param name="channelCodeDesc">Descripción del canal</param>
    /// <param name="thread_info"></param>
    /// <returns>true si manda descargar el logger</returns>
    public static bool RunDownloadDialog(
        int idLogger,
        string formatCodeDesc,
        string channelCodeDesc,
        DownloadForm2.MessageCallback thread_info,
        out string nombreFicheroDescargado,
        out System.Collections.Generic.List<string> mensaje
        )
    {
        // Created in first-interval mode, so the form begins a memory card copy on its own when
        // shown. The caller's callback is attached to receive each message as it is logged.
        DownloadForm2 fDescargaLogger = new DownloadForm2(true, idLogger, true, formatCodeDesc, channelCodeDesc) { OnMessage = thread_info };

        try
        {
            // Out parameters are set inside try so they hold defined values on every return path.
            nombreFicheroDescargado = String.Empty;
            mensaje = null;

            // OK is set only by MostrarInformacion_EnableControls after a complete download in
            // first-interval mode. Cancel comes from an incomplete run or from closeButton, whose
            // DialogResult is Cancel.
            if (fDescargaLogger.ShowDialog() == DialogResult.OK)
            {
                // On success the caller gets the path in the file name text box, which
                // DownloadForm2_Shown set to the SD log file name. mensaje stays null.
                nombreFicheroDescargado = fDescargaLogger.fileNameTextBox.Text;
                return true;
            }

            // Messages is returned only on the failure path, so the caller can see why the run did
            // not complete.
            mensaje = fDescargaLogger.Messages;

            return false;
        }
        finally
        {
            // The form is disposed here whatever the outcome, after its text box and message list
            // have been read.
            fDescargaLogger.Dispose();
        }
    }
    #endregion

    #region Mostrar Información
    /// <summary>
    /// Muestra información de la última operación realizada.
    /// </summary>
    /// <param name="informe"></param>
    public void MostrarInformacion(InformeDescarga informe)
    {
        // Dispatches on the report type to update the counters, progress bars and log. Types
        // without a case are not shown here, but every report is still forwarded to the main form
        // after the switch.
        switch (informe.Tipo)
        {
            case InformeDescarga.TipoInforme.CONTACTED_LOGGER:
                // The greeting data carries the signal coverage, shown before the message is
                // logged.
                MostrarInformacion_ContactedLogger(informe.DatosSaludoInicial);
                MostrarMensaje(informe.Mensaje);
                break;
            case InformeDescarga.TipoInforme.CONTACTING_LOGGER:
                MostrarMensaje(informe.Mensaje);
                break;
            case InformeDescarga.TipoInforme.AUTODETECTION_SUCCESS:
                // A successful autodetection fills the progress bar to 100%.
                MostrarInformacion_ProggressBarValueUpdate(100);
                MostrarMensaje(informe.Mensaje);
                break;
            case InformeDescarga.TipoInforme.HIDDEN_GSM_INFO_OR_ERROR:
                MostrarMensaje(informe.Mensaje);
                break;
            case InformeDescarga.TipoInforme.DOWNLOAD_FINISHED_ERROR:
                MostrarMensaje(informe.Mensaje);
                break;
            case InformeDescarga.TipoInforme.DOWNLOAD_FINISHED_SUCCESS:
                MostrarMensaje(informe.Mensaje);
                // Outside mail mode, the decoded WND file is opened with its associated
                // application as soon as the download succeeds. In mail mode, opening waits for
                // DIAGNOSTIC_END instead.
                if (!this.mailRadioButton.Checked && this.decodeCheckBox.Checked) // Decodificar después de descargar
                {
                    // Opens the file only when a diagnosis exists, decoding did not fail and a WND
                    // name was produced.
                    if (informe.Diagnostico != null && !informe.Diagnostico.ErrorDecodificacion && informe.Diagnostico.NombreFicheroWnd != null)
                    {
                        System.Diagnostics.Process.Start(informe.Diagnostico.NombreFicheroWnd);
                    }
                }
                break;
            case InformeDescarga.TipoInforme.DIAGNOSTIC_END:
                // This is the only place that marks a run complete; first-interval mode relies on
                // it to pick the OK result.
                if (informe.Diagnostico != null && informe.Diagnostico.FicheroDescargadoCompleto)
                {
                    this.downloadComplete = true;
                }
                // Sólo si estamos sobre descarga tras correo y 
                if (this.mailRadioButton.Checked && this.decodeCheckBox.Checked && informe.WndFileNames != null && informe.WndFileNames.Count > 0)
                {
                    // A mail download can yield several WND files, and later reports may list them
                    // again. The membership test opens each name once per run.
                    foreach (string wndFileName in informe.WndFileNames)
                    {
                        if (!this.openedWndFiles.Contains(wndFileName))
                        {
                            this.openedWndFiles.Add(wndFileName);
                            System.Diagnostics.Process.Start(wndFileName);
                        }
                    }
                }
                break;
            case InformeDescarga.TipoInforme.NEW_BLOCK_DOWNLOADING:
                MostrarMensaje(informe.Mensaje);
                // Records the block time in the status bar before the block counter moves on.
                MostrarInformacion_NewBlockDownloading(informe.InfoNuevoBloque.Tiempo);
                this.downloadedBlocks++;
                this.blocksValueLabel.Text = this.downloadedBlocks.ToString();
                // Percentage from integer arithmetic. Example: 3 blocks done of 8 gives 3 * 100 /
                // 8 = 37, which the helper then clamps to 0..100.
                MostrarInformacion_ProggressBarValueUpdate(this.downloadedBlocks * 100 / informe.NumeroBloquesADescargar);
                break;
            case InformeDescarga.TipoInforme.PROGRESS_BAR_UPDATE:
                MostrarInformacion_ProggressBarValueUpdate(informe.Porcentaje);
                break;
            case InformeDescarga.TipoInforme.PROGRESS_BAR_AND_INFO_UPDATE:
                MostrarMensaje(informe.Mensaje);
                // A percentage of 0 or less leaves the bar where it was, so a message-only update
                // does not reset progress.
                if (informe.Porcentaje > 0)
                {
                    MostrarInformacion_ProggressBarValueUpdate(informe.Porcentaje);
                }
                break;
            case InformeDescarga.TipoInforme.LOG_VERIFICATION_NEW_ERROR:
                // Counts verification errors for this run; StartDownload resets the count to zero.
                this.errorCount++;
                this.errorsValueLabel.Text = this.errorCount.ToString();
                MostrarMensaje(informe.Mensaje);
                break;
            case InformeDescarga.TipoInforme.AUTO_PATCHING_TELEFONICA:
            case InformeDescarga.TipoInforme.AUTO_PATCHING_DIGI:
            case InformeDescarga.TipoInforme.AUTO_PATCHING_ONLINE:
            case InformeDescarga.TipoInforme.NOT_RECEIVING_CONNECTION:
                MostrarMensaje(informe.Mensaje);

                // Opens a modeless notice in bold with a beep, so the download keeps running while
                // the message stays on screen.
                MessageForm fDialogoEspera = new MessageForm(informe.Mensaje);
                fDialogoEspera.messageLabel.Font = new Font(fDialogoEspera.messageLabel.Font, FontStyle.Bold);
                fDialogoEspera.Show();
                Console.Beep();
                break;
            case InformeDescarga.TipoInforme.AUTODETECTION_ERROR:
                MostrarMensaje(informe.Mensaje);

                // Opens a modeless bold notice whose text wraps the configured global download
                // timeout value between two lookup strings.
                MessageForm fDialogoError = new MessageForm(
                    StringLookup.GetString(-126122411) +
                    GlobalsGeneral.Configuration.DownloadSettings.DWLD_GLOBAL_TIMEOUT.ToString() +
                    StringLookup.GetString(-126122489));
                fDialogoError.messageLabel.Font = new Font(fDialogoError.messageLabel.Font, FontStyle.Bold);
                fDialogoError.Show();
                break;
        }

        ((IFormDescarga)GlobalsGeneral.FormPrincipal).MostrarInformacion(informe);
    }

    /// <summary>
    /// Muestra el % de progreso del Logger.
    /// </summary>
    /// <param name="value"></param>
    private void MostrarInformacion_ProggressBarValueUpdate(int value)
    {
        // Clamps to the 0..100 range a ProgressBar accepts; example: 120 shows as 100% and -5 as
        // 0%.
        value = Math.Min(100, value);
        value = Math.Max(0, value);

        this.progressBar.Value = value;
        this.percentLabel.Text = value.ToString() + "%";
    }

    /// <summary>
    /// Muestra un mensaje en la barra de estado y en el detalle.
    /// </summary>
    /// <param name="mensaje"></param>
    private void MostrarMensaje(string mensaje)
    {
        // Each message goes to four places: the status bar, the log box with a CRLF, the optional
        // listener and the Messages list returned by RunDownloadDialog.
        this.statusLabel.Text = mensaje;
        this.logTextBox.AppendText(mensaje + "\r\n");

        if (OnMessage != null)
        {
            OnMessage(mensaje);
        }

        this.Messages.Add(mensaje);
    }

    /// <summary>
    /// Muestra la información del tiempo de descarga.
    /// </summary>
    /// <param name="tiempo"></param>
    private void MostrarInformacion_NewBlockDownloading(TimeSpan tiempo)
    {
        // Seconds with one decimal in the application's current culture, so the separator follows
        // the locale; example: 12.46 s shows as "12.5s" or "12,5s".
        this.timeLabel.Text = tiempo.TotalSeconds.ToString("0.0", System.Windows.Forms.Application.CurrentCulture) + "s";
    }

    /// <summary>
    /// Muestra la información del logger al conectar.
    /// </summary>
    /// <param name="info"></param>
    private void MostrarInformacion_ContactedLogger(DatosPrologo info)
    {
        // A negative coverage is treated as unknown and clears the label, leaving the bar as it
        // was.
        if (info.Cobertura >= 0)
        {
            int co;

            // The range was set by LoadLoggerSettings: 0..5 for one modem type, 0..31 otherwise.
            // Values below the minimum are raised to it before they reach the bar.
            if (info.Cobertura < this.coverageProgressBar.Minimum)
            {
                co = this.coverageProgressBar.Minimum;
            }
            else
            {
                if (info.Cobertura > this.coverageProgressBar.Maximum)
                {
                    co = this.coverageProgressBar.Minimum;
                }
                else
                {
                    co = info.Cobertura;
                }
            }

            // coverageUnit adds "dBm" only for the 0..31 scale.
            this.coverageValueLabel.Text = co.ToString() + coverageUnit;
            this.coverageProgressBar.Value = co;
        }
        else
        {
            this.coverageValueLabel.Text = String.Empty;
        }
    }
    #endregion

    #region PermitirCerrarForm
    /// <summary>
    /// Permite cerrar el form.
    /// </summary>
    public void PermitirCerrarForm()
    {
        // Ends a run from the form's side: re-enables controls, stops the clock, allows closing
        // and, in first-interval mode, closes the dialog.
        MostrarInformacion_EnableControls();
    }
    #endregion

    #region Clock
    /// <summary>
    /// clock
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void Clock(object sender, System.EventArgs e)
    {
        // Shows only the Minutes and Seconds components of the span, so hours are not displayed;
        // example: 125 s gives "2m05s".
        System.TimeSpan diff = System.DateTime.Now - startTime;
        this.elapsedValueLabel.Text = diff.Minutes.ToString() + "m" + diff.Seconds.ToString("00") + "s";
    }
    #endregion

    #region EventosFormulario

    #region Habilitar controles
    /// <summary>
    /// Switches the form between editing and running states; cancel is enabled in the opposite way.
    /// </summary>
    private void SetControlsEnabled(bool enabled)
    {
        this.closeButton.Enabled = enabled;
        this.downloadButton.Enabled = enabled;
        this.cancelButton.Enabled = !enabled;
        this.connectionGroupBox.Enabled = enabled;
        this.loggerGroupBox.Enabled = enabled;
        this.emergencyEepromCheckBox.Enabled = enabled;
        // Overwrite memory is offered only while neither emergency EEPROM nor "do not update
        // pointers" is checked.
        this.overwriteMemoryCheckBox.Enabled = !this.emergencyEepromCheckBox.Checked && !this.doNotUpdatePointersCheckBox.Checked && enabled;
        this.doNotUpdatePointersCheckBox.Enabled = !this.emergencyEepromCheckBox.Checked && enabled;
        this.updateTimeCheckBox.Enabled = enabled;
        this.mailGroupBox.Enabled = enabled;
        this.noDiagnosticScriptCheckBox.Enabled = enabled;

        if (enabled)
        {
            // Runs the memory card rules after the generic flags, so on re-enable copy mode can
            // override them again. For example, while the memory card option is checked, the time
            // update and emergency checkboxes stay disabled.
            this.memoryCardRadioButton_CheckedChanged(null, null);
        }

        this.networkGroupBox.Enabled = enabled;
    }

    private void EnableControls()
    {
        this.SetControlsEnabled(true);
    }

    private void DisableControls()
    {
        this.SetControlsEnabled(false);
    }
    #endregion

    #region ConfigurarSegunTipoConexion

    public void UpdateStartButton()
    {
        // Without a valid licence the download button stays disabled, whatever is entered.
        if (!GlobalsGeneral.Licencia.OK)
        {
            this.downloadButton.Enabled = false;
            return;
        }
        bool datosCorrectos = false;

        string port = String.Empty;

        if (this.modemComboBox.SelectedItem != null)
        {
            // Modem items read "port / info", as built in the Load handler; the text before " / "
            // is the port. Example: "COM3 / info" gives "COM3".
            port = this.modemComboBox.SelectedItem.ToString().Substring(0, this.modemComboBox.SelectedItem.ToString().IndexOf(" / "));
        }

        // A logger and a target file are needed for every connection type; after that, each type
        // adds its own checks.
        if (this.loggerComboBox.SelectedValue != null && this.fileNameTextBox.Text != string.Empty)
        {
            if (this.modemRadioButton.Checked)
            {
                // The direct modem path also needs a phone number and a modem registered at the
                // parsed port.
                EOLManagerLibrary.Modem selectedModem = EOLManagerLibrary.GlobalsGestores.Modems.GetModemAtPort(port);

                if (this.phoneTextBox.Text != string.Empty && selectedModem != null)
                {
                    datosCorrectos = true;
                }
            }
            else if (this.serialPortRadioButton.Checked)
            {
                if (this.portComboBox.SelectedItem != null)
                {
                    datosCorrectos = true;
                }
            }
            else if (this.networkIpRadioButton.Checked)
            {
                // Network IP needs a modem at the port typed in the port combo and a logger
                // without a static IP. It also needs either the SIL server or both IP address and
                // port filled in.
                if (EOLManagerLibrary.GlobalsGestores.Modems.GetModemAtPort(this.portComboBox.Text) != null && !this.loggerRow.Static_IP_Address && (this.loggerRow.Use_SIL_Server || (this.ipAddressTextBox.Text != string.Empty && this.ipPortTextBox.Text != string.Empty)))
                {
                    datosCorrectos = true;
                }
            }
            else if (this.satelliteIpRadioButton.Checked || this.bganRadioButton.Checked)
            {
                // By C# precedence this reads as (no static IP and both address and port given) or
                // the SIL server is used.
                if (!this.loggerRow.Static_IP_Address && this.ipAddressTextBox.Text != string.Empty && this.ipPortTextBox.Text != string.Empty || this.loggerRow.Use_SIL_Server)
                {
                    datosCorrectos = true;
                }
            }
            else if (this.mailRadioButton.Checked)
            {
                int port_null;

                // The mail port must parse as an int; example: "110" passes, "11O" fails and keeps
                // the button disabled.
                datosCorrectos = this.mailServerTextBox.Text != string.Empty && this.mailPortTextBox.Text != string.Empty && Int32.TryParse(this.mailPortTextBox.Text, out port_null) && this.mailUserTextBox.Text != string.Empty;
            }
            else
            {
                // Reached by the memory card option, which needs nothing beyond the logger and
                // file.
                datosCorrectos = true;
            }
        }

        this.downloadButton.Enabled = datosCorrectos;
    }
    #endregion

    #region Bind
    public void LoadLoggerSettings()
    {
        EOLManagerLibrary.LoggersDataSet.InformacionLogger info = null;

        // A negative return from GetLoggerWithCurrentConfiguration, or no selection, leaves the
        // previous logger fields and controls untouched.
        if (this.loggerComboBox.SelectedValue != null && EOLManagerLibrary.GlobalsDataBaseLoggers.LoggersDataSet.GetLoggerWithCurrentConfiguration((int)this.loggerComboBox.SelectedValue, ref info) >= 0)
        {
            this.loggerInfo = info;
            this.loggerRow = this.loggerInfo.Logger;
            this.loggerConfig = this.loggerInfo.LoggerConfiguration;
        }
        else
        {
            return;
        }

        // The coverage scale depends on the modem type: 0..5 with no unit for this model, 0..31 in
        // dBm for the rest.
        if (this.loggerConfig.Modem_UART0_Type_Code == (byte)ModelsDataSet.UART0ExtraModel.UART0ExtraModelCode.TDMA_Marine_Intellian_Aero)
        {
            this.coverageProgressBar.Minimum = 0;
            this.coverageProgressBar.Maximum = 5;
            this.coverageUnit = String.Empty;
        }
        else
        {
            this.coverageProgressBar.Minimum = 0;
            this.coverageProgressBar.Maximum = 31;
            this.coverageUnit = "dBm";
        }

        // The stored download type chooses which radio button is checked below; the other fields
        // are filled first.
        EOLManagerLibrary.ModelsDataSet.ConnectionType connectionType = (EOLManagerLibrary.ModelsDataSet.ConnectionType)this.loggerRow.Download_Type;

        if (!this.loggerRow.IsPort_NameNull())
        {
            this.portComboBox.SelectedItem = this.loggerRow.Port_Name;
        }

        if (!this.loggerRow.IsTelephone_NumberNull())
        {
            this.phoneTextBox.Text = this.loggerRow.Telephone_Number;
        }
        else
        {
            this.phoneTextBox.Text = String.Empty;
        }

        if (!this.loggerRow.IsIPAddressNull())
        {
            this.ipAddressTextBox.Text = this.loggerRow.IPAddress;
        }
        else
        {
            this.ipAddressTextBox.Text = String.Empty;
        }

        // BGAN keeps its port on the logger row; the other types take the IP port from the
        // configuration.
        if (connectionType == EOLManagerLibrary.ModelsDataSet.ConnectionType.BGAN)
        {
            this.ipPortTextBox.Text = !this.loggerRow.IsBGANPortNull() ? this.loggerRow.BGANPort.ToString() : String.Empty;
        }
        else
        {
            this.ipPortTextBox.Text = !this.loggerConfig.IsIP_PortNull() ? this.loggerConfig.IP_Port.ToString() : String.Empty;
        }


        if (!this.loggerConfig.IsPOP3ServerNull())
        {
            this.mailServerTextBox.Text = this.loggerConfig.POP3Server;
        }
        else
        {
            this.mailServerTextBox.Text = String.Empty;
        }

        if (!this.loggerConfig.IsPOP3PortNull())
        {
            this.mailPortTextBox.Text = this.loggerConfig.POP3Port.ToString();
        }
        else
        {
            this.mailPortTextBox.Text = String.Empty;
        }

        if (!this.loggerConfig.IsPOP3UserNameNull())
        {
            this.mailUserTextBox.Text = this.loggerConfig.POP3UserName;
        }
        else
        {
            this.mailUserTextBox.Text = String.Empty;
        }

        if (!this.loggerConfig.IsPOP3PasswordNull())
        {
            this.mailPasswordTextBox.Text = this.loggerConfig.POP3Password;
        }
        else
        {
            this.mailPasswordTextBox.Text = String.Empty;
        }

        this.sslCheckBox.Checked = this.loggerConfig.POP3UseSSL;
        this.imapCheckBox.Checked = this.loggerConfig.POP3IsIMAP;
        // "Only unseen" starts equal to the IMAP flag, and is disabled when IMAP is off.
        this.onlyUnseenCheckBox.Checked = this.loggerConfig.POP3IsIMAP;

        if (!this.imapCheckBox.Checked)
        {
            this.onlyUnseenCheckBox.Enabled = false;
        }

        this.connectionTypeTable.Enabled = true;

        // Checking a radio button here fires its CheckedChanged handler, which may reset
        // enablement and call UpdateStartButton. The lines after each Checked assignment then set
        // the final state.
        try
        {
            if (!this.loggerRow.IsPort_NameNull()) // uart
            {
                EOLManagerLibrary.Modem currentModem = EOLManagerLibrary.GlobalsGestores.Modems.GetModemAtPort(this.loggerRow.Port_Name);

                if (currentModem != null)
                {
                    // Uses the same "port / info" text the Load handler put in the combo, so the
                    // match can succeed.
                    this.modemComboBox.SelectedItem = currentModem.PortName + " / " + currentModem.InfoATI;
                }
            }

            if (connectionType == EOLManagerLibrary.ModelsDataSet.ConnectionType.Uart || connectionType == EOLManagerLibrary.ModelsDataSet.ConnectionType.Ip)
            {
                if (connectionType == EOLManagerLibrary.ModelsDataSet.ConnectionType.Uart)
                {
                    this.portComboBox.Enabled = false;
                    this.modemRadioButton.Checked = true;

                    this.phoneTextBox.Enabled = true;
                    this.ipAddressTextBox.Enabled = false;
                    this.ipPortTextBox.Enabled = false;
                    this.registeredIpCheckBox.Enabled = false;
                    this.registeredIpCheckBox.Checked = false;
                }
                else
                {
                    this.portComboBox.Enabled = false;
                    this.networkIpRadioButton.Checked = true;

                    this.phoneTextBox.Enabled = true;
                    this.ipAddressTextBox.Enabled = true;
                    this.ipPortTextBox.Enabled = true;
                    this.registeredIpCheckBox.Enabled = false;
                    this.registeredIpCheckBox.Checked = false;
                }
            }
            else if (connectionType == EOLManagerLibrary.ModelsDataSet.ConnectionType.IridiumGlobalStar || connectionType == EOLManagerLibrary.ModelsDataSet.ConnectionType.BGAN)
            {
                // Exactly one of the two satellite buttons ends up checked, matching the stored
                // type.
                this.satelliteIpRadioButton.Checked = connectionType == EOLManagerLibrary.ModelsDataSet.ConnectionType.IridiumGlobalStar;
                this.bganRadioButton.Checked = connectionType == EOLManagerLibrary.ModelsDataSet.ConnectionType.BGAN;

                this.modemComboBox.Enabled = false;
                this.portComboBox.Enabled = false;
                this.phoneTextBox.Enabled = false;

                // A static IP is typed in by hand. Otherwise the registered IP box is checked and
                // the address fields are locked.
                if (this.loggerRow.Static_IP_Address)
                {
                    this.registeredIpCheckBox.Enabled = false;
                    this.registeredIpCheckBox.Checked = false;
                    this.ipAddressTextBox.Enabled = true;
                    this.ipPortTextBox.Enabled = true;
                }
                else
                {
                    this.registeredIpCheckBox.Enabled = true;
                    this.registeredIpCheckBox.Checked = true;
                    this.ipAddressTextBox.Enabled = false;
                    this.ipPortTextBox.Enabled = false;
                }
            }
            else if (connectionType == EOLManagerLibrary.ModelsDataSet.ConnectionType.POP3)
            {
                this.mailRadioButton.Checked = true;

                this.modemComboBox.Enabled = false;
                this.portComboBox.Enabled = false;
                this.phoneTextBox.Enabled = false;
                this.registeredIpCheckBox.Enabled = false;
                this.ipAddressTextBox.Enabled = false;
                this.ipPortTextBox.Enabled = false;
                this.updateTimeCheckBox.Enabled = false;
            }
            else
            {
                this.serialPortRadioButton.Checked = true;

                this.modemComboBox.Enabled = false;
                this.phoneTextBox.Enabled = false;
                this.ipAddressTextBox.Enabled = false;
                this.ipPortTextBox.Enabled = false;
                this.registeredIpCheckBox.Enabled = false;
                this.registeredIpCheckBox.Checked = false;
            }

            // The mail fields are editable only for the POP3 type, and "only unseen" further
            // requires IMAP.
            this.mailServerTextBox.Enabled = connectionType == EOLManagerLibrary.ModelsDataSet.ConnectionType.POP3;
            this.mailPortTextBox.Enabled = connectionType == EOLManagerLibrary.ModelsDataSet.ConnectionType.POP3;
            this.mailUserTextBox.Enabled = connectionType == EOLManagerLibrary.ModelsDataSet.ConnectionType.POP3;
            this.mailPasswordTextBox.Enabled = connectionType == EOLManagerLibrary.ModelsDataSet.ConnectionType.POP3;
            this.sslCheckBox.Enabled = connectionType == EOLManagerLibrary.ModelsDataSet.ConnectionType.POP3;
            this.imapCheckBox.Enabled = connectionType == EOLManagerLibrary.ModelsDataSet.ConnectionType.POP3;
            this.onlyUnseenCheckBox.Enabled = this.imapCheckBox.Checked && connectionType == EOLManagerLibrary.ModelsDataSet.ConnectionType.POP3;
            this.includeDownloadedCheckBox.Enabled = connectionType == EOLManagerLibrary.ModelsDataSet.ConnectionType.POP3;
        }
        catch (Exception)
        {
            // Any failure while applying the stored connection type falls back to the serial port
            // option with the network fields locked.
            this.serialPortRadioButton.Checked = true;

            this.modemComboBox.Enabled = false;
            this.phoneTextBox.Enabled = false;
            this.ipAddressTextBox.Enabled = false;
            this.ipPortTextBox.Enabled = false;
            this.registeredIpCheckBox.Enabled = false;
            this.registeredIpCheckBox.Checked = false;
        }

        // The target file is rebuilt from the logger's relative log name every time a logger is
        // loaded.
        this.fileNameTextBox.Text = EOLManagerLibrary.LoggersDataSet.BuildAbsolutePathFromRelativePath(this.loggerInfo, LoggersDataSet.BuildLoggerLogFileNameRelative(this.loggerInfo));
        this.parametersGroupBox.Enabled = !this.mailRadioButton.Checked;
        this.overwriteMemoryCheckBox.Enabled = !this.doNotUpdatePointersCheckBox.Checked;
        this.fullCardCheckBox.Enabled = this.memoryCardRadioButton.Checked;
        // A missing or 1-valued overwrite frequency checks "overwrite memory" by default.
        if (this.loggerRow.IsMemoryOverwriteFrecuencyNull() || loggerRow.MemoryOverwriteFrecuency == 1)
        {
            this.overwriteMemoryCheckBox.Checked = true;
        }
        this.updateTimeCheckBox.Checked = this.loggerConfig.AutoUpdateDateTime;
        // "Do not update pointers" overrides the default from the line above and clears overwrite
        // memory.
        if (this.doNotUpdatePointersCheckBox.Checked)
        {
            this.overwriteMemoryCheckBox.Checked = false;
        }
        this.noDiagnosticScriptCheckBox.Checked = !this.loggerConfig.ApplySensorDiagnosticScript;

        // The title now shows the loaded site; the download button is re-evaluated for the new
        // logger last.
        MostrarInformacion_NombreLoggerEnTitulo();

        UpdateStartButton();
    }
    #endregion

    /// <summary>
    /// Descarga.
    /// </summary>
    public void StartDownload(object sender, EventArgs e)
    {
        // A fresh list, so WND files from an earlier run can be opened again.
        this.openedWndFiles = new System.Collections.Generic.List<string>();

        EOLManagerLibrary.DescargaParams descargaParams;

        // A port already used by automatic downloads asks the user to confirm; answering No aborts
        // before anything changes.
        if (this.serialPortRadioButton.Checked && EOLManagerLibrary.GlobalsGestores.GestorDescargasAutomaticas.CheckPortInUse(this.portComboBox.Text))
        {
            if (MessageBox.Show(ConstantLoader.gqd, StringLookup.GetString(-126128422), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
        }
        else if (this.modemRadioButton.Checked && EOLManagerLibrary.GlobalsGestores.GestorDescargasAutomaticas.CheckPortInUse(EOLManagerLibrary.GlobalsGestores.Modems.GetModemAtPort(this.modemComboBox.Text.Substring(0, this.modemComboBox.Text.IndexOf(" / "))).PortName))
        {
            if (MessageBox.Show(ConstantLoader.gqd, StringLookup.GetString(-126128422), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
        }

        if (this.modemRadioButton.Checked || this.networkIpRadioButton.Checked || this.satelliteIpRadioButton.Checked || this.bganRadioButton.Checked)
        {
            // Links that use a modem warn when now falls in the logger's modem off window, unless
            // the logger turns off only on low battery.
            if (EOLManagerLibrary.GlobalsDataBaseLoggers.LoggersDataSet.EnVentanaApagadoModem(this.loggerInfo.Logger.ID, DateTime.Now) && !this.loggerInfo.LoggerConfiguration.Turn_Off_only_if_Low_Battery)
            {
                if (MessageBox.Show(ConstantLoader.gqs, StringLookup.GetString(-126128422), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
            }
        }

        descargaParams = new EOLManagerLibrary.DescargaParams();

        descargaParams.InformacionLogger = this.loggerInfo;
        // Fixed for a manual run: decode on, not automatic, and no forced full redownload or
        // recovery download.
        descargaParams.Decode = true;
        descargaParams.EsAutomatica = false;
        descargaParams.ForzarDescargaCompletaEnReenganche = false;
        descargaParams.DescargaDeRecuperacionDeDatos = false;
        descargaParams.UpdateMemoryPointers = !this.doNotUpdatePointersCheckBox.Checked;
        descargaParams.OverwriteMemory = this.overwriteMemoryCheckBox.Checked;
        descargaParams.FullMemoryCardDownload = this.memoryCardRadioButton.Checked && this.fullCardCheckBox.Checked;
        descargaParams.EmergencyEEPROM = this.emergencyEepromCheckBox.Checked;
        descargaParams.ActualizarHora = this.updateTimeCheckBox.Checked;
        descargaParams.ApplySensorDiagnosticScript = !this.noDiagnosticScriptCheckBox.Checked;
        descargaParams.DownloadOnlyNotSeenMessages = this.onlyUnseenCheckBox.Checked;
        descargaParams.IncludeDownloadedMessages = this.includeDownloadedCheckBox.Checked;

        // An existing target file needs confirmation; Cancel stops here, before any control is
        // disabled.
        if (File.Exists(this.fileNameTextBox.Text) && MessageBox.Show(ConstantLoader.gaf, ConstantLoader.fyj, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Cancel)
        {
            return;
        }

        // A memory card copy writes to the absolute path in the text box; other types pass the
        // logger's relative log name.
        if (this.memoryCardRadioButton.Checked)
        {
            descargaParams.FileName = this.fileNameTextBox.Text;
        }
        else
        {
            descargaParams.FileName = LoggersDataSet.BuildLoggerLogFileNameRelative(this.loggerInfo);
        }

        if (this.serialPortRadioButton.Checked)
        {
            descargaParams.Type = EOLManagerLibrary.DescargaParams.TipoDescarga.DOWNLOAD;
            descargaParams.ConnectionType = EOLManagerLibrary.ModelsDataSet.ConnectionType.Serial;
            descargaParams.Port = this.portComboBox.Text;
            descargaParams.GestionarReenganches = true;
        }
        else if (this.modemRadioButton.Checked)
        {
            descargaParams.Type = EOLManagerLibrary.DescargaParams.TipoDescarga.DOWNLOAD;
            descargaParams.ConnectionType = EOLManagerLibrary.ModelsDataSet.ConnectionType.Uart;
            EOLManagerLibrary.Modem modemg = EOLManagerLibrary.GlobalsGestores.Modems.GetModemAtPort(this.modemComboBox.Text.Substring(0, this.modemComboBox.Text.IndexOf(" / ")));
            // The parameters get a clone of the registered modem, and the port comes from that
            // modem.
            descargaParams.Modem = (EOLManagerLibrary.Modem)modemg.Clone();
            descargaParams.Phone = this.phoneTextBox.Text;
            descargaParams.Port = modemg.PortName;
            descargaParams.GestionarReenganches = true;
        }
        else if (this.networkIpRadioButton.Checked)
        {
            descargaParams.Type = EOLManagerLibrary.DescargaParams.TipoDescarga.DOWNLOAD;
            descargaParams.ConnectionType = EOLManagerLibrary.ModelsDataSet.ConnectionType.Ip;
            EOLManagerLibrary.Modem modemg = EOLManagerLibrary.GlobalsGestores.Modems.GetModemAtPort(this.modemComboBox.Text.Substring(0, this.modemComboBox.Text.IndexOf(" / ")));
            descargaParams.Modem = (EOLManagerLibrary.Modem)modemg.Clone();

            // An empty IP field skips parsing and leaves IPAddress unset. Non-empty text that
            // fails to parse shows a message and aborts the start.
            if (this.ipAddressTextBox.Text.Length > 0 && !IPAddress.TryParse(this.ipAddressTextBox.Text, out descargaParams.IPAddress))
            {
                MessageBox.Show(ConstantLoader.gay, ConstantLoader.gdq);
                return;
            }

            if (this.ipPortTextBox.Text.Length > 0 && !Int32.TryParse(this.ipPortTextBox.Text, out descargaParams.IPPort))
            {
                MessageBox.Show(ConstantLoader.gaz, ConstantLoader.gdq);
                return;
            }

            descargaParams.Port = modemg.PortName;
            descargaParams.GPRS_APN = this.loggerConfig.GPRS_APN;
            descargaParams.GPRS_UserName = this.loggerConfig.GPRS_UserName;
            descargaParams.GPRS_Password = this.loggerConfig.GPRS_Password;
            descargaParams.GestionarReenganches = true;
        }
        else if (this.satelliteIpRadioButton.Checked)
        {
            descargaParams.Type = EOLManagerLibrary.DescargaParams.TipoDescarga.DOWNLOAD;
            descargaParams.ConnectionType = EOLManagerLibrary.ModelsDataSet.ConnectionType.IridiumGlobalStar;

            if (this.ipAddressTextBox.Text.Length > 0 && !IPAddress.TryParse(this.ipAddressTextBox.Text, out descargaParams.IPAddress))
            {
                MessageBox.Show(ConstantLoader.gay, ConstantLoader.gdq);
                return;
            }

            if (this.ipPortTextBox.Text.Length > 0 && !Int32.TryParse(this.ipPortTextBox.Text, out descargaParams.IPPort))
            {
                MessageBox.Show(ConstantLoader.gaz, ConstantLoader.gdq);
                return;
            }

            descargaParams.GestionarReenganches = true;
        }
        else if (this.memoryCardRadioButton.Checked)
        {
            // A memory card copy uses the COPY type and does not manage reconnections.
            descargaParams.Type = EOLManagerLibrary.DescargaParams.TipoDescarga.COPY;
            descargaParams.Port = this.portComboBox.Text;
            descargaParams.GestionarReenganches = false;

            if (this.firstInterval) // La memoria que usamos es la que tenemos indicada para forzar el remontaje y la descarga, también forzamos el tipo de drive físico que estamos trabajando actualmente
            {
                // "\\.\" is the Windows device namespace prefix, so the volume becomes a device
                // path built from the given code.
                descargaParams.Volume = "\\\\.\\" + this.formatCodeDesc;
                descargaParams.PhysicalDrive = this.channelCodeDesc;
            }
            else
            {
                DeviceSelectionDialog fSeleccionarDiscoFisico = new DeviceSelectionDialog();

                // The copy proceeds only if the user confirms with a device selected; otherwise
                // the start is abandoned.
                if (fSeleccionarDiscoFisico.ShowDialog() == System.Windows.Forms.DialogResult.OK && fSeleccionarDiscoFisico.deviceList.SelectedItems.Count != 0)
                {
                    descargaParams.Volume = "\\\\.\\" + fSeleccionarDiscoFisico.SelectedDeviceId;
                    descargaParams.PhysicalDrive = fSeleccionarDiscoFisico.SelectedDeviceName;
                }
                else
                {
                    return;
                }
            }
        }
        else if (this.mailRadioButton.Checked)
        {
            descargaParams.Type = EOLManagerLibrary.DescargaParams.TipoDescarga.DOWNLOAD;
            descargaParams.ConnectionType = EOLManagerLibrary.ModelsDataSet.ConnectionType.POP3;
            descargaParams.POP3Server = new EOLManagerLibrary.DescargasViaMailServer.DatosServer();
            descargaParams.POP3Server.POPServer = this.mailServerTextBox.Text;
            int p;
            // The port is parsed again here, and text that is not a number becomes port 0.
            descargaParams.POP3Server.POPPort = Int32.TryParse(this.mailPortTextBox.Text, out p) ? p : 0;
            descargaParams.POP3Server.POPLogin = this.mailUserTextBox.Text;
            descargaParams.POP3Server.POPPassword = this.mailPasswordTextBox.Text;
            descargaParams.POP3Server.POPUseSSL = this.sslCheckBox.Checked;
            descargaParams.POP3Server.POPIsIMAP = this.imapCheckBox.Checked;
        }
        else if (this.bganRadioButton.Checked)
        {
            descargaParams.ConnectionType = EOLManagerLibrary.ModelsDataSet.ConnectionType.BGAN;

            // With the registered IP box checked, the typed address is not parsed at all.
            if (!this.registeredIpCheckBox.Checked && this.ipAddressTextBox.Text.Length > 0 && !IPAddress.TryParse(this.ipAddressTextBox.Text, out descargaParams.IPAddress))
            {
                MessageBox.Show(ConstantLoader.gay, ConstantLoader.gds);
                return;
            }

            if (this.ipPortTextBox.Text.Length > 0 && !Int32.TryParse(this.ipPortTextBox.Text, out descargaParams.IPPort))
            {
                MessageBox.Show(ConstantLoader.gaz, ConstantLoader.gds);
                return;
            }
        }

        // The SIL server is used only when the configuration has a serial number, the logger has
        // no static IP, SIL is enabled and the registered IP box is checked.
        descargaParams.UseSIL = this.loggerConfig.IsSerialNumberNull() == false && this.loggerRow.Static_IP_Address == false && this.loggerRow.Use_SIL_Server && this.registeredIpCheckBox.Checked;

        // From here on the run is committed: controls lock, counters reset and the clock starts.
        this.DisableControls();

        this.Cursor = Cursors.WaitCursor;
        // The form shows a wait cursor, but controls still usable during a run keep the default
        // cursor.
        this.cancelButton.Cursor = Cursors.Default;
        this.detailsButton.Cursor = Cursors.Default;
        this.doNotUpdatePointersCheckBox.Cursor = Cursors.Default;

        this.elapsedValueLabel.Text = string.Empty;
        this.percentLabel.Text = string.Empty;

        this.startTime = System.DateTime.Now;
        this.clockTimer.Interval = 1000;
        this.clockTimer.Start();

        this.progressBar.Value = 0;

        this.errorCount = 0;
        this.errorsValueLabel.Text = "0";
        this.blocksValueLabel.Text = "0";

        this.coverageValueLabel.Text = string.Empty;
        this.timeLabel.Text = string.Empty;

        this.coverageProgressBar.Value = this.coverageProgressBar.Minimum;

        this.downloadedBlocks = 0;

        // Blocks closing until PermitirCerrarForm runs.
        this.canClose = false;

        // Passes the assembled parameters, the form as report target, and whether the global
        // timeout applies.
        this.gestorDescarga = new GestorDescarga(descargaParams, this, GlobalsGeneral.Configuration.DownloadSettings.DWLD_APPLY_GLOBAL_TIMEOUT);
        this.downloadRunning = true;
    }

    #region Cancelar
    /// <summary>
    /// Cancelar.
    /// </summary>
    public void CancelDownload(object sender, EventArgs e)
    {
        // Cancel is disabled at once so a second click cannot repeat the request.
        this.cancelButton.Enabled = false;
        this.MostrarMensaje(ConstantLoader.gac);

        if (this.gestorDescarga != null)
        {
            // With a manager, the form waits for it to finish; without one, nothing is running and
            // the form re-enables itself here.
            this.gestorDescarga.Cancelar();
        }
        else
        {
            this.MostrarMensaje(ConstantLoader.fym);
            this.PermitirCerrarForm();
        }
    }
    #endregion

    #region Examinar

    /// <summary>
    /// Examinar.
    /// </summary>
    public void BrowseFile(object sender, EventArgs e)
    {
        //Set the Dialog properties:
        this.saveFileDialog.DefaultExt = "*.wnd";

        // Opens the dialog on the current file's folder and name when one is set.
        if (this.fileNameTextBox.Text != String.Empty)
        {
            this.saveFileDialog.InitialDirectory = Path.GetDirectoryName(this.fileNameTextBox.Text);
            this.saveFileDialog.FileName = Path.GetFileName(this.fileNameTextBox.Text);
        }

        if (this.saveFileDialog.ShowDialog() == DialogResult.OK)
        {
            this.fileNameTextBox.Text = this.saveFileDialog.FileName;
        }
    }
    #endregion

    #region Combo COM - Comprobar Modem
    /// <summary>
    /// Combo box del COM.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public void SyncPortFromModem(object sender, EventArgs e)
    {
        if (this.modemComboBox.SelectedItem != null)
        {
            // Selects the port that matches the chosen modem, using the text before " / ".
            string port = this.modemComboBox.SelectedItem.ToString().Substring(0, this.modemComboBox.SelectedItem.ToString().IndexOf(" / "));
            this.portComboBox.SelectedItem = port;
            // The port may not be in the list, so the selection is checked. On a mismatch the
            // selection is cleared, a warning is shown and download stays disabled.
            if (this.portComboBox.SelectedItem == null || this.portComboBox.SelectedItem.ToString() != port)
            {
                this.portComboBox.SelectedIndex = -1;
                ModuloUtilesGeneral.NotificarWarning(ConstantLoader.gun);
                this.downloadButton.Enabled = false;
            }
            else
            {
                UpdateStartButton();
            }
        }
    }
    #endregion

    #region Combo COM Modem - Comprobar Reinserta
    /// <summary>
    /// Combo COM del modem
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public void SyncModemFromPort(object sender, EventArgs e)
    {
        // The reverse lookup: pick the modem entry registered at the selected port, or clear the
        // modem selection when none exists.
        EOLManagerLibrary.Modem selectedModem = EOLManagerLibrary.GlobalsGestores.Modems.GetModemAtPort(this.portComboBox.Text);

        if (selectedModem != null)
        {
            this.modemComboBox.SelectedItem = selectedModem.PortName + " / " + selectedModem.InfoATI;
        }
        else
        {
            this.modemComboBox.SelectedItem = null;
        }

        UpdateStartButton();
    }
    #endregion

    #region Modem CheckChanged - Cambiar estado modem
    /// <summary>
    /// Modem.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public void OnDirectModemChecked(object sender, EventArgs e)
    {
        // Phone and modem selection only matter for the direct modem option.
        if (this.modemRadioButton.Checked)
        {
            this.phoneTextBox.Enabled = true;
            this.modemComboBox.Enabled = true;
        }
        else
        {
            this.phoneTextBox.Enabled = false;
            this.modemComboBox.Enabled = false;
        }

        UpdateStartButton();
    }
    #endregion

    #region Combo Port CheckChanged - Comprobar Reinserta
    /// <summary>
    /// Port CheckChanged.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public void OnSerialPortChecked(object sender, EventArgs e)
    {
        // The port combo is editable only for the serial port option.
        if (this.serialPortRadioButton.Checked)
        {
            this.portComboBox.Enabled = true;
        }
        else
        {
            this.portComboBox.Enabled = false;
        }

        UpdateStartButton();
    }
    #endregion

    #region IP Expresa CheckChanged - Comprobar Reinserta
    /// <summary>
    /// IP Expresa CheckChanged.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void satelliteIpRadioButton_CheckedChanged(object sender, EventArgs e)
    {
        // Shows the IP port stored in the configuration. Enablement then depends on whether the
        // logger has a static IP.
        if (this.satelliteIpRadioButton.Checked)
        {
            this.ipAddressTextBox.Enabled = true;
            this.ipPortTextBox.Enabled = true;

            // Reads loggerConfig without a null check; LoadLoggerSettings must have loaded a
            // logger first.
            if (!loggerConfig.IsIP_PortNull())
            {
                this.ipPortTextBox.Text = this.loggerConfig.IP_Port.ToString();
            }
            else
            {
                this.ipPortTextBox.Text = String.Empty;
            }

            this.portComboBox.Enabled = false;

            if (this.loggerRow.Static_IP_Address)
            {
                this.registeredIpCheckBox.Enabled = false;
                this.registeredIpCheckBox.Checked = false;
                this.ipAddressTextBox.Enabled = true;
                this.ipPortTextBox.Enabled = true;
            }
            else
            {
                this.registeredIpCheckBox.Enabled = true;
                this.registeredIpCheckBox.Checked = true;
                this.ipAddressTextBox.Enabled = false;
                this.ipPortTextBox.Enabled = false;
            }
        }
        else
        {
            this.ipAddressTextBox.Enabled = false;
            this.ipPortTextBox.Enabled = false;
            this.registeredIpCheckBox.Enabled = false;
            this.registeredIpCheckBox.Checked = false;
        }

        UpdateStartButton();
    }
    #endregion

    #region IP Red CheckChanged - Comprobar Reinserta
    /// <summary>
    /// IP Red CheckChanged.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void networkIpRadioButton_CheckedChanged(object sender, EventArgs e)
    {
        // The network IP option needs address, port and a modem selection.
        if (this.networkIpRadioButton.Checked)
        {
            this.ipAddressTextBox.Enabled = true;
            this.ipPortTextBox.Enabled = true;
            this.modemComboBox.Enabled = true;
        }
        else
        {
            this.ipAddressTextBox.Enabled = false;
            this.ipPortTextBox.Enabled = false;
            this.modemComboBox.Enabled = false;
        }


        UpdateStartButton();
    }
    #endregion

    #region Combo Copia CheckChanged - Cambiar estado copia
    /// <summary>
    /// Copia archivo.
    /// </summary>
    /// <param name="sender"></param>
    private void memoryCardRadioButton_CheckedChanged(object sender, EventArgs e)
    {
        // Copy mode forces its own flags: no pointer update, no overwrite, no full card, no time
        // update, and no diagnostic script.
        if (this.memoryCardRadioButton.Checked)
        {
            this.doNotUpdatePointersCheckBox.Checked = true;
            this.overwriteMemoryCheckBox.Checked = false;
            this.fullCardCheckBox.Checked = false;
            this.updateTimeCheckBox.Checked = false;
            this.noDiagnosticScriptCheckBox.Checked = true;
        }
        else if (this.loggerRow != null)
        {
            // Leaving copy mode restores the computed log file path, or clears it when no logger
            // is loaded.
            this.fileNameTextBox.Text = EOLManagerLibrary.LoggersDataSet.BuildAbsolutePathFromRelativePath(this.loggerInfo, LoggersDataSet.BuildLoggerLogFileNameRelative(this.loggerInfo));
        }
        else
        {
            this.fileNameTextBox.Text = String.Empty;
        }
        // Enablement is recomputed after the checks above, so it reflects the forced values. File
        // name and browse are editable only in copy mode.
        this.doNotUpdatePointersCheckBox.Enabled = !this.emergencyEepromCheckBox.Checked && !this.memoryCardRadioButton.Checked;
        this.overwriteMemoryCheckBox.Enabled = !this.memoryCardRadioButton.Checked && !this.doNotUpdatePointersCheckBox.Checked;
        this.fullCardCheckBox.Enabled = this.memoryCardRadioButton.Checked;
        this.emergencyEepromCheckBox.Enabled = !this.memoryCardRadioButton.Checked;
        this.updateTimeCheckBox.Enabled = !this.memoryCardRadioButton.Checked;
        this.fileNameTextBox.ReadOnly = !this.memoryCardRadioButton.Checked;
        this.browseButton.Enabled = this.memoryCardRadioButton.Checked;
    }
    #endregion

    /// <summary>
    /// Indica que se esten descargando los cores o que ya ha acabado.
    /// </summary>
    private void MostrarInformacion_EnableControls()
    {
        // Called when a run ends; the flags reset here let the user close the form or start again.
        this.EnableControls();

        this.clockTimer.Stop();

        this.Cursor = Cursors.Default;

        this.canClose = true;

        this.downloadRunning = false;

        // In first-interval mode the dialog closes by itself. OK after a complete download lets
        // RunDownloadDialog report success; otherwise it closes with Cancel.
        if (this.firstInterval) // descarga automática
        {
            if (this.downloadComplete)
            {
                this.DialogResult = DialogResult.OK;

                this.Close();
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;

                this.Close();
            }
        }
    }
    #endregion

    #region Tratamiento licencias

    /// <summary>
    /// Loads every caption from ConstantLoader. The details button text follows the licence, as in
    /// the constructor.
    /// </summary>
    private void CargarValoresLicenciasYPermisos()
    {
        this.Text = ConstantLoader.gdq;
        this.loggerGroupBox.Text = ConstantLoader.gpy;
        this.loggerLabel.Text = ConstantLoader.fyp;
        this.fileLabel.Text = ConstantLoader.fyt;
        this.browseButton.Text = ConstantLoader.gbe;
        this.connectionGroupBox.Text = ConstantLoader.gpz;
        this.modemRadioButton.Text = ConstantLoader.gpk;
        this.satelliteIpRadioButton.Text = ConstantLoader.gpl;
        this.serialPortRadioButton.Text = ConstantLoader.gpm;
        this.memoryCardRadioButton.Text = ConstantLoader.gpo + "\\" + ConstantLoader.gpp;
        this.modemLabel.Text = ConstantLoader.fzd;
        this.portLabel.Text = ConstantLoader.fzg;
        this.registeredIpCheckBox.Text = ConstantLoader.gpr;
        this.networkGroupBox.Text = ConstantLoader.gqa;
        this.phoneLabel.Text = ConstantLoader.fyw;
        this.ipPortLabel.Text = ConstantLoader.fyu;
        this.ipLabel.Text = ConstantLoader.fyv;
        this.parametersGroupBox.Text = ConstantLoader.gqb;
        this.doNotUpdatePointersCheckBox.Text = ConstantLoader.gqe;
        this.overwriteMemoryCheckBox.Text = ConstantLoader.gqf;
        this.fullCardCheckBox.Text = ConstantLoader.gqg;
        this.emergencyEepromCheckBox.Text = ConstantLoader.gqr;
        this.updateTimeCheckBox.Text = ConstantLoader.gjq;
        this.downloadGroupBox.Text = ConstantLoader.gqh;
        this.downloadButton.Text = ConstantLoader.fyx;
        this.cancelButton.Text = ConstantLoader.fyz;
        this.coverageLabel.Text = ConstantLoader.gps;
        this.blocksLabel.Text = ConstantLoader.gpt + ":";
        this.errorsLabel.Text = ConstantLoader.gpu + ":";
        this.elapsedLabel.Text = ConstantLoader.gpv + ":";
        this.detailsButton.Text = GlobalsGeneral.Licencia.Desarrollador ? ConstantLoader.gpx : ConstantLoader.gpw;
        this.closeButton.Text = ConstantLoader.fza;

        this.mailGroupBox.Text = ConstantLoader.gka;
        this.mailUserLabel.Text = ConstantLoader.gxs;
        this.mailPasswordLabel.Text = ConstantLoader.fzg;
        this.mailServerLabel.Text = ConstantLoader.fyq;
        this.mailPortLabel.Text = ConstantLoader.fys;
        this.sslCheckBox.Text = ConstantLoader.gkb;
        this.imapCheckBox.Text = ConstantLoader.gkc;
        this.onlyUnseenCheckBox.Text = ConstantLoader.gqt;
        this.includeDownloadedCheckBox.Text = ConstantLoader.gqu;
        this.decodeCheckBox.Text = ConstantLoader.gqv;
        this.bganRadioButton.Text = ConstantLoader.gpn;
        this.noDiagnosticScriptCheckBox.Text = ConstantLoader.guh;
    }
    #endregion

    #region Carga Datos Iniciales
    #region Load Form
    /// <summary>
    /// Form Load.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void DownloadForm2_Load(object sender, EventArgs e)
    {
        // Captions are applied first; the designer texts are replaced on load.
        this.CargarValoresLicenciasYPermisos();

        // Binds the logger combo to the global logger data set, unfiltered and sorted by sample
        // interval (descending) then MAC address.
        this.loggersBindingSource.DataSource = GlobalsDataBaseLoggers.LoggersDataSet;
        this.loggersBindingSource.Filter = "";
        this.loggersBindingSource.Sort = "logger_Sample_Interval_Code DESC, logger_MAC_Address";

        // Attached once here; StartDownload only starts the timer.
        this.clockTimer.Tick += new System.EventHandler(this.Clock);

        this.downloadButton.Enabled = false;
        this.cancelButton.Enabled = false;
        this.statusLabel.Text = string.Empty;
        this.timeLabel.Text = string.Empty;
        this.elapsedValueLabel.Text = string.Empty;
        this.percentLabel.Text = string.Empty;
        this.errorsValueLabel.Text = "0";
        this.blocksValueLabel.Text = "0";
        this.coverageValueLabel.Text = string.Empty;
        this.coverageProgressBar.Value = this.coverageProgressBar.Minimum;

        this.fileNameTextBox.ReadOnly = true;
        this.browseButton.Enabled = false;

        this.portComboBox.Sorted = true;

        this.portComboBox.Items.Clear();

        // Port choices are the serial ports present on the machine; Sorted keeps them in order.
        foreach (String s in SerialPort.GetPortNames())
        {
            this.portComboBox.Items.Add(s);
        }

        this.modemComboBox.Items.Clear();

        foreach (Modem m in GlobalsGestores.Modems.ModemCollection)
        {
            // Builds "port / info" entries; the parsing in UpdateStartButton, StartDownload and
            // SyncPortFromModem depends on this format.
            this.modemComboBox.Items.Add(m.PortName + " / " + m.InfoATI);
        }

        this.overwriteMemoryCheckBox.Enabled = false;
        // Starts with "do not update pointers" checked and overwrite disabled; LoadLoggerSettings
        // may change both.
        this.doNotUpdatePointersCheckBox.Checked = true;

        if (this.loggerInfo != null)
        {
            // Preselects the logger given to the constructor, when its info was copied there.
            this.loggerComboBox.SelectedValue = this.loggerInfo.Logger.ID;
        }

        // Called directly as well, so settings are loaded even if the selection change event did
        // not fire.
        this.LoadLoggerSettings();

        if (this.firstInterval)
        {
            // Forces the memory card option with full card and diagnostic script settings. The
            // noDiagnosticScript box ends checked and decoding ends off.
            this.memoryCardRadioButton.Checked = true;

            // Las que se quitan
            this.noDiagnosticScriptCheckBox.Checked = false;
            this.decodeCheckBox.Checked = false;

            // Las que se ponen
            this.fullCardCheckBox.Checked = true;

            this.noDiagnosticScriptCheckBox.Checked = true; // Es obligatoria

        }
    }

    private void MostrarInformacion_NombreLoggerEnTitulo()
    {
        // Title built from the site name and number of the loaded configuration; it reads
        // loggerConfig, so a logger must already be loaded.
        this.Text = ConstantLoader.gdq + " " + loggerConfig.SiteName + "-" + loggerConfig.SiteNumber + StringLookup.GetString(-126135953);
    }
    #endregion

    /// <summary>
    /// Selección de un nuevo contrato.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void loggerComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        // si el combo tiene elementos actualizar los datos
        if (this.loggerComboBox.SelectedIndex >= 0)
        {
            // SelectedIndex -1 means nothing is selected, so no settings are loaded.
            LoadLoggerSettings();
        }
    }
    #endregion

    #region CheckboxChanged

    /// <summary>
    /// Cuando se ha terminado de escribir algun campo de la dirección IP, comprobar de nuevo que botones hay habilitados.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void ipAddressTextBox_Validated(object sender, EventArgs e)
    {
        // Each Validated handler here re-runs UpdateStartButton when focus leaves a field, so the
        // button follows the typed values.
        this.UpdateStartButton();
    }

    /// <summary>
    /// Cuando se ha terminado de escribir algun campo de la dirección IP, comprobar de nuevo que botones hay habilitados.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void ipPortTextBox_Validated(object sender, EventArgs e)
    {
        this.UpdateStartButton();
    }

    /// <summary>
    /// Cuando se ha terminado de escribir el teléfono, comprobar de nuevo que botones hay habilitados.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void phoneTextBox_Validated(object sender, EventArgs e)
    {
        this.UpdateStartButton();
    }

    private void doNotUpdatePointersCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        // During a run the pointer choice is passed to the running manager immediately, and the
        // checkbox enablement is left alone.
        if (this.downloadRunning)
        {
            this.gestorDescarga.ChangeResetMemoryOnTheFly(!this.doNotUpdatePointersCheckBox.Checked);
        }
        else
        {
            // Outside a run, checking "do not update pointers" disables and clears overwrite
            // memory.
            this.overwriteMemoryCheckBox.Enabled = !this.emergencyEepromCheckBox.Checked && !this.doNotUpdatePointersCheckBox.Checked;

            if (this.doNotUpdatePointersCheckBox.Checked)
            {
                this.overwriteMemoryCheckBox.Checked = false;
            }
        }
    }

    private void overwriteMemoryCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        // The two options exclude each other: checking overwrite memory disables the pointer box.
        this.doNotUpdatePointersCheckBox.Enabled = !this.overwriteMemoryCheckBox.Checked;
    }


    private void emergencyEepromCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        // Trace when checked: pointer box disabled and cleared, then overwrite checked, whose
        // handler keeps the pointer box disabled. When unchecked, the pointer box is enabled again
        // and overwrite is cleared.
        this.doNotUpdatePointersCheckBox.Enabled = !this.emergencyEepromCheckBox.Checked;
        this.overwriteMemoryCheckBox.Enabled = !this.emergencyEepromCheckBox.Checked && !this.doNotUpdatePointersCheckBox.Checked;
        this.doNotUpdatePointersCheckBox.Checked = false;
        this.overwriteMemoryCheckBox.Checked = this.emergencyEepromCheckBox.Checked;
    }

    /// <summary>
    /// Trala login.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void mailUserTextBox_Validated(object sender, EventArgs e)
    {
        this.UpdateStartButton();
    }

    private void mailPasswordTextBox_Validated(object sender, EventArgs e)
    {
        this.UpdateStartButton();
    }
    #endregion
    #region Eventos

    private void DownloadForm2_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Ignores every close attempt, including the Cancel button key, while a run is in
        // progress, and tells the user why.
        if (!this.canClose)
        {
            ModuloUtilesGeneral.NotificarInfo(ConstantLoader.gqq);
            e.Cancel = true;
        }
    }

    private void DownloadForm2_Shown(object sender, EventArgs e)
    {
        // Unattended first-interval mode: everything is locked, the target becomes the SD log file
        // path and the download starts straight away.
        if (this.firstInterval)
        {
            this.loggerGroupBox.Enabled = false;
            this.connectionGroupBox.Enabled = false;
            this.networkGroupBox.Enabled = false;
            this.parametersGroupBox.Enabled = false;
            this.mailGroupBox.Enabled = false;
            this.downloadGroupBox.Enabled = false;
            this.buttonsTable.Enabled = false;
            this.fileNameTextBox.Text = EOLManagerLibrary.LoggersDataSet.BuildAbsolutePathFromRelativePath(this.loggerInfo, LoggersDataSet.BuildLoggerSDLogFileNameRelative(this.loggerInfo));
            // Arranco la descarga
            this.StartDownload(null, null);
        }
    }

    private void detailsButton_Click(object sender, EventArgs e)
    {
        // When collapsing, the height shrinks before MaximumSize drops. When expanding,
        // MaximumSize rises before the height grows, so the cap never clips the form.
        if (this.detailsVisible)
        {
            this.detailsButton.Text = ConstantLoader.gpw;
            this.Height -= this.detailsHeight;
            this.logTextBox.Height = 0;
            this.detailsVisible = false;
            this.MaximumSize = new System.Drawing.Size(this.maxWidth, this.collapsedMaxHeight);
        }
        else
        {
            this.detailsButton.Text = ConstantLoader.gpx;
            this.MaximumSize = new System.Drawing.Size(this.maxWidth, this.expandedMaxHeight);
            this.Height += this.detailsHeight;
            this.logTextBox.Height = this.detailsHeight;
            this.detailsVisible = true;
        }
    }

    private void closeButton_Click(object sender, EventArgs e)
    {
        // Closing runs through the FormClosing handler, so it is refused while a run is going.
        this.Close();
    }

    private void mailServerTextBox_Validated(object sender, EventArgs e)
    {
        this.UpdateStartButton();
    }

    private void mailPortTextBox_Validated(object sender, EventArgs e)
    {
        this.UpdateStartButton();
    }

    private void mailRadioButton_CheckedChanged(object sender, EventArgs e)
    {
        // Mail fields are editable only with the mail option; the parameters group and emergency
        // EEPROM are disabled for it.
        this.mailServerTextBox.Enabled = this.mailRadioButton.Checked;
        this.mailPortTextBox.Enabled = this.mailRadioButton.Checked;
        this.mailUserTextBox.Enabled = this.mailRadioButton.Checked;
        this.mailPasswordTextBox.Enabled = this.mailRadioButton.Checked;
        this.sslCheckBox.Enabled = this.mailRadioButton.Checked;
        this.imapCheckBox.Enabled = this.mailRadioButton.Checked;
        this.onlyUnseenCheckBox.Enabled = this.mailRadioButton.Checked && this.imapCheckBox.Checked;
        this.includeDownloadedCheckBox.Enabled = this.mailRadioButton.Checked;
        this.parametersGroupBox.Enabled = !this.mailRadioButton.Checked;
        this.emergencyEepromCheckBox.Enabled = !this.mailRadioButton.Checked;
        this.UpdateStartButton();
    }

    private void imapCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        // Turning IMAP on also checks and enables "only unseen"; turning it off clears and
        // disables it.
        if (this.imapCheckBox.Checked)
        {
            this.onlyUnseenCheckBox.Checked = true;
            this.onlyUnseenCheckBox.Enabled = true;
        }
        else
        {
            this.onlyUnseenCheckBox.Checked = false;
            this.onlyUnseenCheckBox.Enabled = false;
        }
    }

    private void bganRadioButton_CheckedChanged(object sender, EventArgs e)
    {
        // Loads the BGAN port from the logger row, then applies the same static or registered IP
        // rule as the satellite option.
        if (this.bganRadioButton.Checked)
        {
            this.ipAddressTextBox.Enabled = true;
            this.ipPortTextBox.Enabled = true;
            // Reads loggerRow without a null check; a logger must already be loaded.
            this.ipPortTextBox.Text = !this.loggerRow.IsBGANPortNull() ? this.loggerRow.BGANPort.ToString() : String.Empty;
            this.portComboBox.Enabled = false;

            if (this.loggerRow.Static_IP_Address)
            {
                this.registeredIpCheckBox.Enabled = false;
                this.registeredIpCheckBox.Checked = false;
                this.ipAddressTextBox.Enabled = true;
                this.ipPortTextBox.Enabled = true;
            }
            else
            {
                this.registeredIpCheckBox.Enabled = true;
                this.registeredIpCheckBox.Checked = true;
                this.ipAddressTextBox.Enabled = false;
                this.ipPortTextBox.Enabled = false;
            }
        }
        else
        {
            this.ipAddressTextBox.Enabled = false;
            this.ipPortTextBox.Enabled = false;
            this.registeredIpCheckBox.Enabled = false;
            this.registeredIpCheckBox.Checked = false;
        }

        this.UpdateStartButton();
    }


    private void registeredIpCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        // A checked registered IP box means the address comes from registration, so manual address
        // and port are locked.
        this.ipAddressTextBox.Enabled = !this.registeredIpCheckBox.Checked;
        this.ipPortTextBox.Enabled = !this.registeredIpCheckBox.Checked;
    }
    #endregion

    #region Dispose
    /// <summary>
    /// Releases designer components held in the container, then the form's own resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
    #endregion

    #region InitializeComponent
    /// <summary>
    /// Builds and lays out the controls and wires their events. Names and initial texts come from
    /// StringLookup, and CargarValoresLicenciasYPermisos replaces many captions on Load.
    /// closeButton is the form's CancelButton with DialogResult Cancel, and the network IP radio
    /// button is created hidden and disabled.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DownloadForm2));
        this.statusStrip = new System.Windows.Forms.StatusStrip();
        this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
        this.timeLabel = new System.Windows.Forms.ToolStripStatusLabel();
        this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
        this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
        this.logTextBox = new System.Windows.Forms.TextBox();
        this.detailsButton = new System.Windows.Forms.Button();
        this.closeButton = new System.Windows.Forms.Button();
        this.downloadGroupBox = new System.Windows.Forms.GroupBox();
        this.decodeCheckBox = new System.Windows.Forms.CheckBox();
        this.countersTable = new System.Windows.Forms.TableLayoutPanel();
        this.blocksTable = new System.Windows.Forms.TableLayoutPanel();
        this.blocksValueLabel = new System.Windows.Forms.Label();
        this.blocksLabel = new System.Windows.Forms.Label();
        this.errorsTable = new System.Windows.Forms.TableLayoutPanel();
        this.errorsLabel = new System.Windows.Forms.Label();
        this.errorsValueLabel = new System.Windows.Forms.Label();
        this.elapsedTable = new System.Windows.Forms.TableLayoutPanel();
        this.elapsedLabel = new System.Windows.Forms.Label();
        this.elapsedValueLabel = new System.Windows.Forms.Label();
        this.coverageProgressBar = new System.Windows.Forms.ProgressBar();
        this.coverageValueLabel = new System.Windows.Forms.Label();
        this.coverageLabel = new System.Windows.Forms.Label();
        this.percentLabel = new System.Windows.Forms.Label();
        this.cancelButton = new System.Windows.Forms.Button();
        this.downloadButton = new System.Windows.Forms.Button();
        this.progressBar = new System.Windows.Forms.ProgressBar();
        this.loggerGroupBox = new System.Windows.Forms.GroupBox();
        this.loggerIdTextBox = new System.Windows.Forms.TextBox();
        this.loggersBindingSource = new System.Windows.Forms.BindingSource(this.components);
        this.loggersDataSet = new EOLManagerLibrary.LoggersDataSet();
        this.browseButton = new System.Windows.Forms.Button();
        this.fileNameTextBox = new System.Windows.Forms.TextBox();
        this.fileLabel = new System.Windows.Forms.Label();
        this.loggerLabel = new System.Windows.Forms.Label();
        this.loggerComboBox = new System.Windows.Forms.ComboBox();
        this.connectionGroupBox = new System.Windows.Forms.GroupBox();
        this.registeredIpCheckBox = new System.Windows.Forms.CheckBox();
        this.modemComboBox = new System.Windows.Forms.ComboBox();
        this.modemLabel = new System.Windows.Forms.Label();
        this.portComboBox = new System.Windows.Forms.ComboBox();
        this.portLabel = new System.Windows.Forms.Label();
        this.connectionTypeTable = new System.Windows.Forms.TableLayoutPanel();
        this.mailRadioButton = new System.Windows.Forms.RadioButton();
        this.satelliteIpRadioButton = new System.Windows.Forms.RadioButton();
        this.modemRadioButton = new System.Windows.Forms.RadioButton();
        this.serialPortRadioButton = new System.Windows.Forms.RadioButton();
        this.bganRadioButton = new System.Windows.Forms.RadioButton();
        this.memoryCardRadioButton = new System.Windows.Forms.RadioButton();
        this.networkIpRadioButton = new System.Windows.Forms.RadioButton();
        this.mailGroupBox = new System.Windows.Forms.GroupBox();
        this.includeDownloadedCheckBox = new System.Windows.Forms.CheckBox();
        this.onlyUnseenCheckBox = new System.Windows.Forms.CheckBox();
        this.imapCheckBox = new System.Windows.Forms.CheckBox();
        this.sslCheckBox = new System.Windows.Forms.CheckBox();
        this.mailTable = new System.Windows.Forms.TableLayoutPanel();
        this.mailServerTextBox = new System.Windows.Forms.TextBox();
        this.mailPortTextBox = new System.Windows.Forms.TextBox();
        this.mailUserLabel = new System.Windows.Forms.Label();
        this.mailPasswordLabel = new System.Windows.Forms.Label();
        this.mailServerLabel = new System.Windows.Forms.Label();
        this.mailPortLabel = new System.Windows.Forms.Label();
        this.mailUserTextBox = new System.Windows.Forms.TextBox();
        this.mailPasswordTextBox = new System.Windows.Forms.TextBox();
        this.ipLabel = new System.Windows.Forms.Label();
        this.ipPortLabel = new System.Windows.Forms.Label();
        this.ipPortTextBox = new System.Windows.Forms.TextBox();
        this.ipAddressTextBox = new System.Windows.Forms.TextBox();
        this.phoneLabel = new System.Windows.Forms.Label();
        this.phoneTextBox = new System.Windows.Forms.TextBox();
        this.doNotUpdatePointersCheckBox = new System.Windows.Forms.CheckBox();
        this.parametersGroupBox = new System.Windows.Forms.GroupBox();
        this.noDiagnosticScriptCheckBox = new System.Windows.Forms.CheckBox();
        this.updateTimeCheckBox = new System.Windows.Forms.CheckBox();
        this.fullCardCheckBox = new System.Windows.Forms.CheckBox();
        this.overwriteMemoryCheckBox = new System.Windows.Forms.CheckBox();
        this.emergencyEepromCheckBox = new System.Windows.Forms.CheckBox();
        this.networkGroupBox = new System.Windows.Forms.GroupBox();
        this.buttonsTable = new System.Windows.Forms.TableLayoutPanel();
        this.statusStrip.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
        this.downloadGroupBox.SuspendLayout();
        this.countersTable.SuspendLayout();
        this.blocksTable.SuspendLayout();
        this.errorsTable.SuspendLayout();
        this.elapsedTable.SuspendLayout();
        this.loggerGroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.loggersBindingSource)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.loggersDataSet)).BeginInit();
        this.connectionGroupBox.SuspendLayout();
        this.connectionTypeTable.SuspendLayout();
        this.mailGroupBox.SuspendLayout();
        this.mailTable.SuspendLayout();
        this.parametersGroupBox.SuspendLayout();
        this.networkGroupBox.SuspendLayout();
        this.buttonsTable.SuspendLayout();
        this.SuspendLayout();
        // 
        // statusStrip
        // 
        this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.statusLabel,
        this.timeLabel});
        this.statusStrip.Location = new System.Drawing.Point(0, 712);
        this.statusStrip.Name = StringLookup.GetString(-126156267);
        this.statusStrip.Size = new System.Drawing.Size(731, 22);
        this.statusStrip.TabIndex = 3;
        this.statusStrip.Text = StringLookup.GetString(-126156267);
        // 
        // statusLabel
        // 
        this.statusLabel.Name = StringLookup.GetString(-126156282);
        this.statusLabel.Size = new System.Drawing.Size(134, 17);
        this.statusLabel.Text = StringLookup.GetString(-126156062);
        // 
        // timeLabel
        // 
        this.timeLabel.Name = StringLookup.GetString(-126156093);
        this.timeLabel.Size = new System.Drawing.Size(582, 17);
        this.timeLabel.Spring = true;
        this.timeLabel.Text = StringLookup.GetString(-126156097);
        this.timeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // errorProvider
        // 
        this.errorProvider.ContainerControl = this;
        // 
        // saveFileDialog
        // 
        this.saveFileDialog.RestoreDirectory = true;
        // 
        // logTextBox
        // 
        this.logTextBox.BackColor = System.Drawing.SystemColors.Window;
        this.logTextBox.Location = new System.Drawing.Point(13, 561);
        this.logTextBox.Multiline = true;
        this.logTextBox.Name = StringLookup.GetString(-126156012);
        this.logTextBox.ReadOnly = true;
        this.logTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.logTextBox.Size = new System.Drawing.Size(708, 142);
        this.logTextBox.TabIndex = 14;
        // 
        // detailsButton
        // 
        this.detailsButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this.detailsButton.Location = new System.Drawing.Point(3, 3);
        this.detailsButton.Name = StringLookup.GetString(-126155565);
        this.detailsButton.Size = new System.Drawing.Size(103, 23);
        this.detailsButton.TabIndex = 13;
        this.detailsButton.Text = StringLookup.GetString(-126156256);
        this.detailsButton.UseVisualStyleBackColor = true;
        this.detailsButton.Click += new System.EventHandler(this.detailsButton_Click);
        // 
        // closeButton
        // 
        this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.closeButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this.closeButton.Location = new System.Drawing.Point(112, 3);
        this.closeButton.Name = StringLookup.GetString(-126155591);
        this.closeButton.Size = new System.Drawing.Size(68, 23);
        this.closeButton.TabIndex = 12;
        this.closeButton.Text = StringLookup.GetString(-126134432);
        this.closeButton.UseVisualStyleBackColor = true;
        this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
        // 
        // downloadGroupBox
        // 
        this.downloadGroupBox.Controls.Add(this.decodeCheckBox);
        this.downloadGroupBox.Controls.Add(this.countersTable);
        this.downloadGroupBox.Controls.Add(this.coverageProgressBar);
        this.downloadGroupBox.Controls.Add(this.coverageValueLabel);
        this.downloadGroupBox.Controls.Add(this.coverageLabel);
        this.downloadGroupBox.Controls.Add(this.percentLabel);
        this.downloadGroupBox.Controls.Add(this.cancelButton);
        this.downloadGroupBox.Controls.Add(this.downloadButton);
        this.downloadGroupBox.Controls.Add(this.progressBar);
        this.downloadGroupBox.Location = new System.Drawing.Point(13, 400);
        this.downloadGroupBox.Name = StringLookup.GetString(-126121681);
        this.downloadGroupBox.Size = new System.Drawing.Size(709, 122);
        this.downloadGroupBox.TabIndex = 11;
        this.downloadGroupBox.TabStop = false;
        this.downloadGroupBox.Text = StringLookup.GetString(-126121716);
        // 
        // decodeCheckBox
        // 
        this.decodeCheckBox.AutoSize = true;
        this.decodeCheckBox.Checked = true;
        this.decodeCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
        this.decodeCheckBox.Location = new System.Drawing.Point(195, 23);
        this.decodeCheckBox.Name = StringLookup.GetString(-126121500);
        this.decodeCheckBox.Size = new System.Drawing.Size(93, 17);
        this.decodeCheckBox.TabIndex = 48;
        this.decodeCheckBox.Text = StringLookup.GetString(-126121535);
        this.decodeCheckBox.UseVisualStyleBackColor = true;
        // 
        // countersTable
        // 
        this.countersTable.ColumnCount = 3;
        this.countersTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
        this.countersTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
        this.countersTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
        this.countersTable.Controls.Add(this.blocksTable, 0, 0);
        this.countersTable.Controls.Add(this.errorsTable, 1, 0);
        this.countersTable.Controls.Add(this.elapsedTable, 2, 0);
        this.countersTable.Location = new System.Drawing.Point(8, 87);
        this.countersTable.Name = StringLookup.GetString(-126148788);
        this.countersTable.RowCount = 1;
        this.countersTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.countersTable.Size = new System.Drawing.Size(686, 26);
        this.countersTable.TabIndex = 0;
        // 
        // blocksTable
        // 
        this.blocksTable.ColumnCount = 2;
        this.blocksTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.blocksTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.blocksTable.Controls.Add(this.blocksValueLabel, 1, 0);
        this.blocksTable.Controls.Add(this.blocksLabel, 0, 0);
        this.blocksTable.Dock = System.Windows.Forms.DockStyle.Fill;
        this.blocksTable.Location = new System.Drawing.Point(3, 3);
        this.blocksTable.Name = StringLookup.GetString(-126148825);
        this.blocksTable.RowCount = 1;
        this.blocksTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.blocksTable.Size = new System.Drawing.Size(222, 20);
        this.blocksTable.TabIndex = 0;
        // 
        // blocksValueLabel
        // 
        this.blocksValueLabel.AutoSize = true;
        this.blocksValueLabel.Dock = System.Windows.Forms.DockStyle.Left;
        this.blocksValueLabel.Location = new System.Drawing.Point(99, 0);
        this.blocksValueLabel.Name = StringLookup.GetString(-126121547);
        this.blocksValueLabel.Size = new System.Drawing.Size(39, 20);
        this.blocksValueLabel.TabIndex = 39;
        this.blocksValueLabel.Text = StringLookup.GetString(-126116323);
        this.blocksValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // blocksLabel
        // 
        this.blocksLabel.AutoSize = true;
        this.blocksLabel.Dock = System.Windows.Forms.DockStyle.Left;
        this.blocksLabel.Location = new System.Drawing.Point(3, 0);
        this.blocksLabel.Name = StringLookup.GetString(-126121561);
        this.blocksLabel.Size = new System.Drawing.Size(90, 20);
        this.blocksLabel.TabIndex = 38;
        this.blocksLabel.Text = StringLookup.GetString(-126121574);
        this.blocksLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // errorsTable
        // 
        this.errorsTable.ColumnCount = 2;
        this.errorsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.errorsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.errorsTable.Controls.Add(this.errorsLabel, 0, 0);
        this.errorsTable.Controls.Add(this.errorsValueLabel, 1, 0);
        this.errorsTable.Dock = System.Windows.Forms.DockStyle.Fill;
        this.errorsTable.Location = new System.Drawing.Point(231, 3);
        this.errorsTable.Name = StringLookup.GetString(-126148834);
        this.errorsTable.RowCount = 1;
        this.errorsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.errorsTable.Size = new System.Drawing.Size(222, 20);
        this.errorsTable.TabIndex = 1;
        // 
        // errorsLabel
        // 
        this.errorsLabel.AutoSize = true;
        this.errorsLabel.Dock = System.Windows.Forms.DockStyle.Left;
        this.errorsLabel.Location = new System.Drawing.Point(3, 0);
        this.errorsLabel.Name = StringLookup.GetString(-126148615);
        this.errorsLabel.Size = new System.Drawing.Size(37, 20);
        this.errorsLabel.TabIndex = 40;
        this.errorsLabel.Text = StringLookup.GetString(-126148630);
        this.errorsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // errorsValueLabel
        // 
        this.errorsValueLabel.AutoSize = true;
        this.errorsValueLabel.Dock = System.Windows.Forms.DockStyle.Left;
        this.errorsValueLabel.Location = new System.Drawing.Point(46, 0);
        this.errorsValueLabel.Name = StringLookup.GetString(-126148648);
        this.errorsValueLabel.Size = new System.Drawing.Size(34, 20);
        this.errorsValueLabel.TabIndex = 41;
        this.errorsValueLabel.Text = StringLookup.GetString(-126148662);
        this.errorsValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // elapsedTable
        // 
        this.elapsedTable.ColumnCount = 2;
        this.elapsedTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.elapsedTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.elapsedTable.Controls.Add(this.elapsedLabel, 0, 0);
        this.elapsedTable.Controls.Add(this.elapsedValueLabel, 1, 0);
        this.elapsedTable.Dock = System.Windows.Forms.DockStyle.Fill;
        this.elapsedTable.Location = new System.Drawing.Point(459, 3);
        this.elapsedTable.Name = StringLookup.GetString(-126148679);
        this.elapsedTable.RowCount = 1;
        this.elapsedTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.elapsedTable.Size = new System.Drawing.Size(224, 20);
        this.elapsedTable.TabIndex = 2;
        // 
        // elapsedLabel
        // 
        this.elapsedLabel.AutoSize = true;
        this.elapsedLabel.Dock = System.Windows.Forms.DockStyle.Left;
        this.elapsedLabel.Location = new System.Drawing.Point(3, 0);
        this.elapsedLabel.Name = StringLookup.GetString(-126148720);
        this.elapsedLabel.Size = new System.Drawing.Size(60, 20);
        this.elapsedLabel.TabIndex = 36;
        this.elapsedLabel.Text = StringLookup.GetString(-126148729);
        this.elapsedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // elapsedValueLabel
        // 
        this.elapsedValueLabel.AutoSize = true;
        this.elapsedValueLabel.Dock = System.Windows.Forms.DockStyle.Left;
        this.elapsedValueLabel.Location = new System.Drawing.Point(69, 0);
        this.elapsedValueLabel.Name = StringLookup.GetString(-126121869);
        this.elapsedValueLabel.Size = new System.Drawing.Size(40, 20);
        this.elapsedValueLabel.TabIndex = 37;
        this.elapsedValueLabel.Text = StringLookup.GetString(-126149036);
        this.elapsedValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // coverageProgressBar
        // 
        this.coverageProgressBar.Location = new System.Drawing.Point(526, 23);
        this.coverageProgressBar.Name = StringLookup.GetString(-126149053);
        this.coverageProgressBar.Size = new System.Drawing.Size(117, 16);
        this.coverageProgressBar.Step = 5;
        this.coverageProgressBar.TabIndex = 46;
        // 
        // coverageValueLabel
        // 
        this.coverageValueLabel.AutoSize = true;
        this.coverageValueLabel.Location = new System.Drawing.Point(649, 25);
        this.coverageValueLabel.Name = StringLookup.GetString(-126149059);
        this.coverageValueLabel.Size = new System.Drawing.Size(45, 13);
        this.coverageValueLabel.TabIndex = 47;
        this.coverageValueLabel.Text = StringLookup.GetString(-126149078);
        // 
        // coverageLabel
        // 
        this.coverageLabel.Location = new System.Drawing.Point(359, 25);
        this.coverageLabel.Name = StringLookup.GetString(-126149095);
        this.coverageLabel.Size = new System.Drawing.Size(161, 13);
        this.coverageLabel.TabIndex = 45;
        this.coverageLabel.Text = StringLookup.GetString(-126149109);
        this.coverageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // percentLabel
        // 
        this.percentLabel.AutoSize = true;
        this.percentLabel.Location = new System.Drawing.Point(654, 58);
        this.percentLabel.Name = StringLookup.GetString(-126148890);
        this.percentLabel.Size = new System.Drawing.Size(39, 13);
        this.percentLabel.TabIndex = 6;
        this.percentLabel.Text = StringLookup.GetString(-126148900);
        this.percentLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // cancelButton
        // 
        this.cancelButton.Location = new System.Drawing.Point(110, 20);
        this.cancelButton.Name = StringLookup.GetString(-126121881);
        this.cancelButton.Size = new System.Drawing.Size(75, 23);
        this.cancelButton.TabIndex = 2;
        this.cancelButton.Text = StringLookup.GetString(-126148933);
        this.cancelButton.UseVisualStyleBackColor = true;
        this.cancelButton.Click += new System.EventHandler(this.CancelDownload);
        // 
        // downloadButton
        // 
        this.downloadButton.Location = new System.Drawing.Point(16, 20);
        this.downloadButton.Name = StringLookup.GetString(-126155577);
        this.downloadButton.Size = new System.Drawing.Size(75, 23);
        this.downloadButton.TabIndex = 1;
        this.downloadButton.Text = StringLookup.GetString(-126148970);
        this.downloadButton.UseVisualStyleBackColor = true;
        this.downloadButton.Click += new System.EventHandler(this.StartDownload);
        // 
        // progressBar
        // 
        this.progressBar.Location = new System.Drawing.Point(16, 52);
        this.progressBar.Name = StringLookup.GetString(-126148990);
        this.progressBar.Size = new System.Drawing.Size(627, 23);
        this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
        this.progressBar.TabIndex = 0;
        // 
        // loggerGroupBox
        // 
        this.loggerGroupBox.Controls.Add(this.loggerIdTextBox);
        this.loggerGroupBox.Controls.Add(this.browseButton);
        this.loggerGroupBox.Controls.Add(this.fileNameTextBox);
        this.loggerGroupBox.Controls.Add(this.fileLabel);
        this.loggerGroupBox.Controls.Add(this.loggerLabel);
        this.loggerGroupBox.Controls.Add(this.loggerComboBox);
        this.loggerGroupBox.Location = new System.Drawing.Point(13, 9);
        this.loggerGroupBox.Name = StringLookup.GetString(-126156021);
        this.loggerGroupBox.Size = new System.Drawing.Size(708, 62);
        this.loggerGroupBox.TabIndex = 10;
        this.loggerGroupBox.TabStop = false;
        this.loggerGroupBox.Text = StringLookup.GetString(-126155801);
        // 
        // loggerIdTextBox
        // 
        this.loggerIdTextBox.DataBindings.Add(new System.Windows.Forms.Binding(StringLookup.GetString(-126138647), this.loggersBindingSource, StringLookup.GetString(-126155810), true));
        this.loggerIdTextBox.Location = new System.Drawing.Point(232, 24);
        this.loggerIdTextBox.Name = StringLookup.GetString(-126155855);
        this.loggerIdTextBox.ReadOnly = true;
        this.loggerIdTextBox.Size = new System.Drawing.Size(60, 20);
        this.loggerIdTextBox.TabIndex = 15;
        // 
        // loggersBindingSource
        // 
        this.loggersBindingSource.DataMember = StringLookup.GetString(-126155863);
        this.loggersBindingSource.DataSource = this.loggersDataSet;
        // 
        // loggersDataSet
        // 
        this.loggersDataSet.DataSetName = StringLookup.GetString(-126155902);
        this.loggersDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
        // 
        // browseButton
        // 
        this.browseButton.Location = new System.Drawing.Point(622, 22);
        this.browseButton.Name = StringLookup.GetString(-126121898);
        this.browseButton.Size = new System.Drawing.Size(75, 23);
        this.browseButton.TabIndex = 5;
        this.browseButton.Text = StringLookup.GetString(-126135543);
        this.browseButton.UseVisualStyleBackColor = true;
        this.browseButton.Click += new System.EventHandler(this.BrowseFile);
        // 
        // fileNameTextBox
        // 
        this.fileNameTextBox.Location = new System.Drawing.Point(359, 24);
        this.fileNameTextBox.Name = StringLookup.GetString(-126121909);
        this.fileNameTextBox.Size = new System.Drawing.Size(257, 20);
        this.fileNameTextBox.TabIndex = 4;
        // 
        // fileLabel
        // 
        this.fileLabel.Location = new System.Drawing.Point(298, 27);
        this.fileLabel.Name = StringLookup.GetString(-126116044);
        this.fileLabel.Size = new System.Drawing.Size(54, 13);
        this.fileLabel.TabIndex = 3;
        this.fileLabel.Text = StringLookup.GetString(-126121951);
        this.fileLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // loggerLabel
        // 
        this.loggerLabel.Location = new System.Drawing.Point(7, 27);
        this.loggerLabel.Name = StringLookup.GetString(-126156167);
        this.loggerLabel.Size = new System.Drawing.Size(69, 13);
        this.loggerLabel.TabIndex = 2;
        this.loggerLabel.Text = StringLookup.GetString(-126156181);
        this.loggerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // loggerComboBox
        // 
        this.loggerComboBox.DataSource = this.loggersBindingSource;
        this.loggerComboBox.DisplayMember = StringLookup.GetString(-126149488);
        this.loggerComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.loggerComboBox.FormattingEnabled = true;
        this.loggerComboBox.Location = new System.Drawing.Point(82, 24);
        this.loggerComboBox.Name = StringLookup.GetString(-126156202);
        this.loggerComboBox.Size = new System.Drawing.Size(144, 21);
        this.loggerComboBox.TabIndex = 1;
        this.loggerComboBox.ValueMember = StringLookup.GetString(-126139556);
        this.loggerComboBox.SelectedIndexChanged += new System.EventHandler(this.loggerComboBox_SelectedIndexChanged);
        // 
        // connectionGroupBox
        // 
        this.connectionGroupBox.Controls.Add(this.registeredIpCheckBox);
        this.connectionGroupBox.Controls.Add(this.modemComboBox);
        this.connectionGroupBox.Controls.Add(this.modemLabel);
        this.connectionGroupBox.Controls.Add(this.portComboBox);
        this.connectionGroupBox.Controls.Add(this.portLabel);
        this.connectionGroupBox.Controls.Add(this.connectionTypeTable);
        this.connectionGroupBox.Controls.Add(this.networkIpRadioButton);
        this.connectionGroupBox.Location = new System.Drawing.Point(13, 75);
        this.connectionGroupBox.Name = StringLookup.GetString(-126121942);
        this.connectionGroupBox.Size = new System.Drawing.Size(405, 230);
        this.connectionGroupBox.TabIndex = 9;
        this.connectionGroupBox.TabStop = false;
        this.connectionGroupBox.Text = StringLookup.GetString(-126156462);
        // 
        // registeredIpCheckBox
        // 
        this.registeredIpCheckBox.AutoSize = true;
        this.registeredIpCheckBox.Location = new System.Drawing.Point(270, 96);
        this.registeredIpCheckBox.Name = StringLookup.GetString(-126156468);
        this.registeredIpCheckBox.Size = new System.Drawing.Size(69, 17);
        this.registeredIpCheckBox.TabIndex = 8;
        this.registeredIpCheckBox.Text = StringLookup.GetString(-126156507);
        this.registeredIpCheckBox.UseVisualStyleBackColor = true;
        this.registeredIpCheckBox.CheckedChanged += new System.EventHandler(this.registeredIpCheckBox_CheckedChanged);
        // 
        // modemComboBox
        // 
        this.modemComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.modemComboBox.FormattingEnabled = true;
        this.modemComboBox.Location = new System.Drawing.Point(269, 37);
        this.modemComboBox.Name = StringLookup.GetString(-126156788);
        this.modemComboBox.Size = new System.Drawing.Size(126, 21);
        this.modemComboBox.TabIndex = 7;
        this.modemComboBox.SelectionChangeCommitted += new System.EventHandler(this.SyncPortFromModem);
        // 
        // modemLabel
        // 
        this.modemLabel.Location = new System.Drawing.Point(185, 41);
        this.modemLabel.Name = StringLookup.GetString(-126156573);
        this.modemLabel.Size = new System.Drawing.Size(78, 13);
        this.modemLabel.TabIndex = 6;
        this.modemLabel.Text = StringLookup.GetString(-126156590);
        this.modemLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // portComboBox
        // 
        this.portComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.portComboBox.FormattingEnabled = true;
        this.portComboBox.Location = new System.Drawing.Point(269, 63);
        this.portComboBox.Name = StringLookup.GetString(-126156289);
        this.portComboBox.Size = new System.Drawing.Size(126, 21);
        this.portComboBox.TabIndex = 5;
        this.portComboBox.SelectionChangeCommitted += new System.EventHandler(this.SyncModemFromPort);
        // 
        // portLabel
        // 
        this.portLabel.Location = new System.Drawing.Point(205, 68);
        this.portLabel.Name = StringLookup.GetString(-126156333);
        this.portLabel.Size = new System.Drawing.Size(58, 13);
        this.portLabel.TabIndex = 4;
        this.portLabel.Text = StringLookup.GetString(-126139694);
        this.portLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // connectionTypeTable
        // 
        this.connectionTypeTable.ColumnCount = 1;
        this.connectionTypeTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.connectionTypeTable.Controls.Add(this.mailRadioButton, 0, 3);
        this.connectionTypeTable.Controls.Add(this.satelliteIpRadioButton, 0, 1);
        this.connectionTypeTable.Controls.Add(this.modemRadioButton, 0, 0);
        this.connectionTypeTable.Controls.Add(this.serialPortRadioButton, 0, 4);
        this.connectionTypeTable.Controls.Add(this.bganRadioButton, 0, 2);
        this.connectionTypeTable.Controls.Add(this.memoryCardRadioButton, 0, 5);
        this.connectionTypeTable.Location = new System.Drawing.Point(14, 32);
        this.connectionTypeTable.Name = StringLookup.GetString(-126121975);
        this.connectionTypeTable.RowCount = 6;
        this.connectionTypeTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66611F));
        this.connectionTypeTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66611F));
        this.connectionTypeTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66611F));
        this.connectionTypeTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66611F));
        this.connectionTypeTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66611F));
        this.connectionTypeTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66944F));
        this.connectionTypeTable.Size = new System.Drawing.Size(329, 174);
        this.connectionTypeTable.TabIndex = 0;
        // 
        // mailRadioButton
        // 
        this.mailRadioButton.AutoSize = true;
        this.mailRadioButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this.mailRadioButton.Location = new System.Drawing.Point(3, 87);
        this.mailRadioButton.Name = StringLookup.GetString(-126092452);
        this.mailRadioButton.Size = new System.Drawing.Size(323, 22);
        this.mailRadioButton.TabIndex = 11;
        this.mailRadioButton.TabStop = true;
        this.mailRadioButton.Text = StringLookup.GetString(-126121754);
        this.mailRadioButton.UseVisualStyleBackColor = true;
        this.mailRadioButton.CheckedChanged += new System.EventHandler(this.mailRadioButton_CheckedChanged);
        // 
        // satelliteIpRadioButton
        // 
        this.satelliteIpRadioButton.AutoSize = true;
        this.satelliteIpRadioButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this.satelliteIpRadioButton.Location = new System.Drawing.Point(3, 31);
        this.satelliteIpRadioButton.Name = StringLookup.GetString(-126156402);
        this.satelliteIpRadioButton.Size = new System.Drawing.Size(323, 22);
        this.satelliteIpRadioButton.TabIndex = 5;
        this.satelliteIpRadioButton.TabStop = true;
        this.satelliteIpRadioButton.Text = StringLookup.GetString(-126156696);
        this.satelliteIpRadioButton.UseVisualStyleBackColor = true;
        this.satelliteIpRadioButton.CheckedChanged += new System.EventHandler(this.satelliteIpRadioButton_CheckedChanged);
        // 
        // modemRadioButton
        // 
        this.modemRadioButton.AutoSize = true;
        this.modemRadioButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this.modemRadioButton.Location = new System.Drawing.Point(3, 3);
        this.modemRadioButton.Name = StringLookup.GetString(-126156711);
        this.modemRadioButton.Size = new System.Drawing.Size(323, 22);
        this.modemRadioButton.TabIndex = 0;
        this.modemRadioButton.TabStop = true;
        this.modemRadioButton.Text = StringLookup.GetString(-126116561);
        this.modemRadioButton.UseVisualStyleBackColor = true;
        this.modemRadioButton.CheckedChanged += new System.EventHandler(this.OnDirectModemChecked);
        // 
        // serialPortRadioButton
        // 
        this.serialPortRadioButton.AutoSize = true;
        this.serialPortRadioButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this.serialPortRadioButton.Location = new System.Drawing.Point(3, 115);
        this.serialPortRadioButton.Name = StringLookup.GetString(-126156765);
        this.serialPortRadioButton.Size = new System.Drawing.Size(323, 22);
        this.serialPortRadioButton.TabIndex = 1;
        this.serialPortRadioButton.TabStop = true;
        this.serialPortRadioButton.Text = StringLookup.GetString(-126156769);
        this.serialPortRadioButton.UseVisualStyleBackColor = true;
        this.serialPortRadioButton.CheckedChanged += new System.EventHandler(this.OnSerialPortChecked);
        // 
        // bganRadioButton
        // 
        this.bganRadioButton.AutoSize = true;
        this.bganRadioButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this.bganRadioButton.Location = new System.Drawing.Point(3, 59);
        this.bganRadioButton.Name = StringLookup.GetString(-126156384);
        this.bganRadioButton.Size = new System.Drawing.Size(323, 22);
        this.bganRadioButton.TabIndex = 12;
        this.bganRadioButton.TabStop = true;
        this.bganRadioButton.Text = StringLookup.GetString(-126156394);
        this.bganRadioButton.UseVisualStyleBackColor = true;
        this.bganRadioButton.CheckedChanged += new System.EventHandler(this.bganRadioButton_CheckedChanged);
        // 
        // memoryCardRadioButton
        // 
        this.memoryCardRadioButton.AutoSize = true;
        this.memoryCardRadioButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this.memoryCardRadioButton.Location = new System.Drawing.Point(3, 143);
        this.memoryCardRadioButton.Name = StringLookup.GetString(-126121774);
        this.memoryCardRadioButton.Size = new System.Drawing.Size(323, 28);
        this.memoryCardRadioButton.TabIndex = 2;
        this.memoryCardRadioButton.TabStop = true;
        this.memoryCardRadioButton.Text = StringLookup.GetString(-126116522);
        this.memoryCardRadioButton.UseVisualStyleBackColor = true;
        this.memoryCardRadioButton.CheckedChanged += new System.EventHandler(this.memoryCardRadioButton_CheckedChanged);
        // 
        // networkIpRadioButton
        // 
        this.networkIpRadioButton.AutoSize = true;
        this.networkIpRadioButton.Enabled = false;
        this.networkIpRadioButton.Location = new System.Drawing.Point(289, 205);
        this.networkIpRadioButton.Name = StringLookup.GetString(-126156525);
        this.networkIpRadioButton.Size = new System.Drawing.Size(93, 17);
        this.networkIpRadioButton.TabIndex = 4;
        this.networkIpRadioButton.TabStop = true;
        this.networkIpRadioButton.Text = StringLookup.GetString(-126156532);
        this.networkIpRadioButton.UseVisualStyleBackColor = true;
        this.networkIpRadioButton.Visible = false;
        this.networkIpRadioButton.CheckedChanged += new System.EventHandler(this.networkIpRadioButton_CheckedChanged);
        // 
        // mailGroupBox
        // 
        this.mailGroupBox.Controls.Add(this.includeDownloadedCheckBox);
        this.mailGroupBox.Controls.Add(this.onlyUnseenCheckBox);
        this.mailGroupBox.Controls.Add(this.imapCheckBox);
        this.mailGroupBox.Controls.Add(this.sslCheckBox);
        this.mailGroupBox.Controls.Add(this.mailTable);
        this.mailGroupBox.Location = new System.Drawing.Point(13, 309);
        this.mailGroupBox.Name = StringLookup.GetString(-126121778);
        this.mailGroupBox.Size = new System.Drawing.Size(708, 88);
        this.mailGroupBox.TabIndex = 10;
        this.mailGroupBox.TabStop = false;
        this.mailGroupBox.Text = StringLookup.GetString(-126121815);
        // 
        // includeDownloadedCheckBox
        // 
        this.includeDownloadedCheckBox.AutoSize = true;
        this.includeDownloadedCheckBox.Location = new System.Drawing.Point(533, 45);
        this.includeDownloadedCheckBox.Name = StringLookup.GetString(-126121852);
        this.includeDownloadedCheckBox.Size = new System.Drawing.Size(172, 17);
        this.includeDownloadedCheckBox.TabIndex = 8;
        this.includeDownloadedCheckBox.Text = StringLookup.GetString(-126121108);
        this.includeDownloadedCheckBox.UseVisualStyleBackColor = true;
        // 
        // onlyUnseenCheckBox
        // 
        this.onlyUnseenCheckBox.AutoSize = true;
        this.onlyUnseenCheckBox.Checked = true;
        this.onlyUnseenCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
        this.onlyUnseenCheckBox.Location = new System.Drawing.Point(533, 63);
        this.onlyUnseenCheckBox.Name = StringLookup.GetString(-126121138);
        this.onlyUnseenCheckBox.Size = new System.Drawing.Size(150, 17);
        this.onlyUnseenCheckBox.TabIndex = 7;
        this.onlyUnseenCheckBox.Text = StringLookup.GetString(-126121190);
        this.onlyUnseenCheckBox.UseVisualStyleBackColor = true;
        // 
        // imapCheckBox
        // 
        this.imapCheckBox.AutoSize = true;
        this.imapCheckBox.Location = new System.Drawing.Point(533, 27);
        this.imapCheckBox.Name = StringLookup.GetString(-126120965);
        this.imapCheckBox.Size = new System.Drawing.Size(74, 17);
        this.imapCheckBox.TabIndex = 6;
        this.imapCheckBox.Text = StringLookup.GetString(-126121003);
        this.imapCheckBox.UseVisualStyleBackColor = true;
        this.imapCheckBox.CheckedChanged += new System.EventHandler(this.imapCheckBox_CheckedChanged);
        // 
        // sslCheckBox
        // 
        this.sslCheckBox.AutoSize = true;
        this.sslCheckBox.Location = new System.Drawing.Point(533, 9);
        this.sslCheckBox.Name = StringLookup.GetString(-126092995);
        this.sslCheckBox.Size = new System.Drawing.Size(68, 17);
        this.sslCheckBox.TabIndex = 5;
        this.sslCheckBox.Text = StringLookup.GetString(-126126286);
        this.sslCheckBox.UseVisualStyleBackColor = true;
        // 
        // mailTable
        // 
        this.mailTable.ColumnCount = 4;
        this.mailTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.84507F));
        this.mailTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 59.15493F));
        this.mailTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
        this.mailTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 191F));
        this.mailTable.Controls.Add(this.mailServerTextBox, 1, 0);
        this.mailTable.Controls.Add(this.mailPortTextBox, 1, 1);
        this.mailTable.Controls.Add(this.mailUserLabel);
        this.mailTable.Controls.Add(this.mailPasswordLabel, 0, 1);
        this.mailTable.Controls.Add(this.mailServerLabel, 2, 0);
        this.mailTable.Controls.Add(this.mailPortLabel, 2, 1);
        this.mailTable.Controls.Add(this.mailUserTextBox, 3, 0);
        this.mailTable.Controls.Add(this.mailPasswordTextBox, 3, 1);
        this.mailTable.Location = new System.Drawing.Point(10, 19);
        this.mailTable.Name = StringLookup.GetString(-126133376);
        this.mailTable.RowCount = 2;
        this.mailTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.mailTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.mailTable.Size = new System.Drawing.Size(514, 53);
        this.mailTable.TabIndex = 4;
        // 
        // mailServerTextBox
        // 
        this.mailServerTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
        this.mailServerTextBox.Location = new System.Drawing.Point(94, 3);
        this.mailServerTextBox.Name = StringLookup.GetString(-126093601);
        this.mailServerTextBox.Size = new System.Drawing.Size(125, 20);
        this.mailServerTextBox.TabIndex = 0;
        this.mailServerTextBox.Validated += new System.EventHandler(this.mailServerTextBox_Validated);
        // 
        // mailPortTextBox
        // 
        this.mailPortTextBox.Dock = System.Windows.Forms.DockStyle.Left;
        this.mailPortTextBox.Location = new System.Drawing.Point(94, 29);
        this.mailPortTextBox.Name = StringLookup.GetString(-126093660);
        this.mailPortTextBox.Size = new System.Drawing.Size(54, 20);
        this.mailPortTextBox.TabIndex = 1;
        this.mailPortTextBox.Validated += new System.EventHandler(this.mailPortTextBox_Validated);
        // 
        // mailUserLabel
        // 
        this.mailUserLabel.AutoSize = true;
        this.mailUserLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.mailUserLabel.Location = new System.Drawing.Point(3, 0);
        this.mailUserLabel.Name = StringLookup.GetString(-126126312);
        this.mailUserLabel.Size = new System.Drawing.Size(85, 26);
        this.mailUserLabel.TabIndex = 4;
        this.mailUserLabel.Text = StringLookup.GetString(-126127599);
        this.mailUserLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // mailPasswordLabel
        // 
        this.mailPasswordLabel.AutoSize = true;
        this.mailPasswordLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.mailPasswordLabel.Location = new System.Drawing.Point(3, 26);
        this.mailPasswordLabel.Name = StringLookup.GetString(-126126094);
        this.mailPasswordLabel.Size = new System.Drawing.Size(85, 27);
        this.mailPasswordLabel.TabIndex = 5;
        this.mailPasswordLabel.Text = StringLookup.GetString(-126139694);
        this.mailPasswordLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // mailServerLabel
        // 
        this.mailServerLabel.AutoSize = true;
        this.mailServerLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.mailServerLabel.Location = new System.Drawing.Point(225, 0);
        this.mailServerLabel.Name = StringLookup.GetString(-126093036);
        this.mailServerLabel.Size = new System.Drawing.Size(94, 26);
        this.mailServerLabel.TabIndex = 6;
        this.mailServerLabel.Text = StringLookup.GetString(-126138213);
        this.mailServerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // mailPortLabel
        // 
        this.mailPortLabel.AutoSize = true;
        this.mailPortLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.mailPortLabel.Location = new System.Drawing.Point(225, 26);
        this.mailPortLabel.Name = StringLookup.GetString(-126126114);
        this.mailPortLabel.Size = new System.Drawing.Size(94, 27);
        this.mailPortLabel.TabIndex = 7;
        this.mailPortLabel.Text = StringLookup.GetString(-126137504);
        this.mailPortLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // mailUserTextBox
        // 
        this.mailUserTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
        this.mailUserTextBox.Location = new System.Drawing.Point(325, 3);
        this.mailUserTextBox.Name = StringLookup.GetString(-126121022);
        this.mailUserTextBox.Size = new System.Drawing.Size(186, 20);
        this.mailUserTextBox.TabIndex = 2;
        this.mailUserTextBox.Validated += new System.EventHandler(this.mailUserTextBox_Validated);
        // 
        // mailPasswordTextBox
        // 
        this.mailPasswordTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
        this.mailPasswordTextBox.Location = new System.Drawing.Point(325, 29);
        this.mailPasswordTextBox.Name = StringLookup.GetString(-126092976);
        this.mailPasswordTextBox.PasswordChar = '*';
        this.mailPasswordTextBox.Size = new System.Drawing.Size(186, 20);
        this.mailPasswordTextBox.TabIndex = 3;
        this.mailPasswordTextBox.Validated += new System.EventHandler(this.mailPasswordTextBox_Validated);
        // 
        // ipLabel
        // 
        this.ipLabel.Location = new System.Drawing.Point(16, 69);
        this.ipLabel.Name = StringLookup.GetString(-126156578);
        this.ipLabel.Size = new System.Drawing.Size(92, 13);
        this.ipLabel.TabIndex = 13;
        this.ipLabel.Text = StringLookup.GetString(-126156624);
        this.ipLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ipPortLabel
        // 
        this.ipPortLabel.Location = new System.Drawing.Point(13, 44);
        this.ipPortLabel.Name = StringLookup.GetString(-126156610);
        this.ipPortLabel.Size = new System.Drawing.Size(95, 13);
        this.ipPortLabel.TabIndex = 12;
        this.ipPortLabel.Text = StringLookup.GetString(-126156651);
        this.ipPortLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ipPortTextBox
        // 
        this.ipPortTextBox.Location = new System.Drawing.Point(114, 66);
        this.ipPortTextBox.Name = StringLookup.GetString(-126156668);
        this.ipPortTextBox.Size = new System.Drawing.Size(144, 20);
        this.ipPortTextBox.TabIndex = 11;
        this.ipPortTextBox.Validated += new System.EventHandler(this.ipPortTextBox_Validated);
        // 
        // ipAddressTextBox
        // 
        this.ipAddressTextBox.Location = new System.Drawing.Point(114, 41);
        this.ipAddressTextBox.Name = StringLookup.GetString(-126155912);
        this.ipAddressTextBox.Size = new System.Drawing.Size(144, 20);
        this.ipAddressTextBox.TabIndex = 10;
        this.ipAddressTextBox.Validated += new System.EventHandler(this.ipAddressTextBox_Validated);
        // 
        // phoneLabel
        // 
        this.phoneLabel.Location = new System.Drawing.Point(10, 20);
        this.phoneLabel.Name = StringLookup.GetString(-126155951);
        this.phoneLabel.Size = new System.Drawing.Size(98, 13);
        this.phoneLabel.TabIndex = 3;
        this.phoneLabel.Text = StringLookup.GetString(-126155964);
        this.phoneLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // phoneTextBox
        // 
        this.phoneTextBox.Location = new System.Drawing.Point(114, 17);
        this.phoneTextBox.Name = StringLookup.GetString(-126155971);
        this.phoneTextBox.Size = new System.Drawing.Size(144, 20);
        this.phoneTextBox.TabIndex = 2;
        this.phoneTextBox.Validated += new System.EventHandler(this.phoneTextBox_Validated);
        // 
        // doNotUpdatePointersCheckBox
        // 
        this.doNotUpdatePointersCheckBox.Location = new System.Drawing.Point(32, 18);
        this.doNotUpdatePointersCheckBox.Name = StringLookup.GetString(-126121028);
        this.doNotUpdatePointersCheckBox.Size = new System.Drawing.Size(240, 17);
        this.doNotUpdatePointersCheckBox.TabIndex = 1;
        this.doNotUpdatePointersCheckBox.Text = StringLookup.GetString(-126121087);
        this.doNotUpdatePointersCheckBox.UseVisualStyleBackColor = true;
        this.doNotUpdatePointersCheckBox.CheckedChanged += new System.EventHandler(this.doNotUpdatePointersCheckBox_CheckedChanged);
        // 
        // parametersGroupBox
        // 
        this.parametersGroupBox.Controls.Add(this.noDiagnosticScriptCheckBox);
        this.parametersGroupBox.Controls.Add(this.updateTimeCheckBox);
        this.parametersGroupBox.Controls.Add(this.doNotUpdatePointersCheckBox);
        this.parametersGroupBox.Controls.Add(this.fullCardCheckBox);
        this.parametersGroupBox.Controls.Add(this.overwriteMemoryCheckBox);
        this.parametersGroupBox.Controls.Add(this.emergencyEepromCheckBox);
        this.parametersGroupBox.Location = new System.Drawing.Point(424, 165);
        this.parametersGroupBox.Name = StringLookup.GetString(-126121361);
        this.parametersGroupBox.Size = new System.Drawing.Size(297, 140);
        this.parametersGroupBox.TabIndex = 15;
        this.parametersGroupBox.TabStop = false;
        this.parametersGroupBox.Text = StringLookup.GetString(-126134031);
        // 
        // noDiagnosticScriptCheckBox
        // 
        this.noDiagnosticScriptCheckBox.Location = new System.Drawing.Point(32, 113);
        this.noDiagnosticScriptCheckBox.Name = StringLookup.GetString(-126122608);
        this.noDiagnosticScriptCheckBox.Size = new System.Drawing.Size(248, 17);
        this.noDiagnosticScriptCheckBox.TabIndex = 21;
        this.noDiagnosticScriptCheckBox.Text = StringLookup.GetString(-126122613);
        this.noDiagnosticScriptCheckBox.UseVisualStyleBackColor = true;
        // 
        // updateTimeCheckBox
        // 
        this.updateTimeCheckBox.Location = new System.Drawing.Point(32, 94);
        this.updateTimeCheckBox.Name = StringLookup.GetString(-126121403);
        this.updateTimeCheckBox.Size = new System.Drawing.Size(226, 17);
        this.updateTimeCheckBox.TabIndex = 13;
        this.updateTimeCheckBox.Text = StringLookup.GetString(-126121412);
        this.updateTimeCheckBox.UseVisualStyleBackColor = true;
        // 
        // fullCardCheckBox
        // 
        this.fullCardCheckBox.Location = new System.Drawing.Point(32, 56);
        this.fullCardCheckBox.Name = StringLookup.GetString(-126121452);
        this.fullCardCheckBox.Size = new System.Drawing.Size(240, 17);
        this.fullCardCheckBox.TabIndex = 11;
        this.fullCardCheckBox.Text = StringLookup.GetString(-126121221);
        this.fullCardCheckBox.UseVisualStyleBackColor = true;
        // 
        // overwriteMemoryCheckBox
        // 
        this.overwriteMemoryCheckBox.Location = new System.Drawing.Point(32, 37);
        this.overwriteMemoryCheckBox.Name = StringLookup.GetString(-126121253);
        this.overwriteMemoryCheckBox.Size = new System.Drawing.Size(240, 17);
        this.overwriteMemoryCheckBox.TabIndex = 10;
        this.overwriteMemoryCheckBox.Text = StringLookup.GetString(-126094383);
        this.overwriteMemoryCheckBox.UseVisualStyleBackColor = true;
        this.overwriteMemoryCheckBox.CheckedChanged += new System.EventHandler(this.overwriteMemoryCheckBox_CheckedChanged);
        // 
        // emergencyEepromCheckBox
        // 
        this.emergencyEepromCheckBox.Location = new System.Drawing.Point(32, 75);
        this.emergencyEepromCheckBox.Name = StringLookup.GetString(-126121287);
        this.emergencyEepromCheckBox.Size = new System.Drawing.Size(240, 17);
        this.emergencyEepromCheckBox.TabIndex = 12;
        this.emergencyEepromCheckBox.Text = StringLookup.GetString(-126121321);
        this.emergencyEepromCheckBox.UseVisualStyleBackColor = true;
        this.emergencyEepromCheckBox.CheckedChanged += new System.EventHandler(this.emergencyEepromCheckBox_CheckedChanged);
        // 
        // networkGroupBox
        // 
        this.networkGroupBox.Controls.Add(this.ipLabel);
        this.networkGroupBox.Controls.Add(this.phoneTextBox);
        this.networkGroupBox.Controls.Add(this.ipPortTextBox);
        this.networkGroupBox.Controls.Add(this.ipPortLabel);
        this.networkGroupBox.Controls.Add(this.phoneLabel);
        this.networkGroupBox.Controls.Add(this.ipAddressTextBox);
        this.networkGroupBox.Location = new System.Drawing.Point(424, 75);
        this.networkGroupBox.Name = StringLookup.GetString(-126156129);
        this.networkGroupBox.Size = new System.Drawing.Size(297, 91);
        this.networkGroupBox.TabIndex = 16;
        this.networkGroupBox.TabStop = false;
        this.networkGroupBox.Text = StringLookup.GetString(-126155400);
        // 
        // buttonsTable
        // 
        this.buttonsTable.ColumnCount = 2;
        this.buttonsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
        this.buttonsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
        this.buttonsTable.Controls.Add(this.detailsButton, 0, 0);
        this.buttonsTable.Controls.Add(this.closeButton, 1, 0);
        this.buttonsTable.Location = new System.Drawing.Point(538, 528);
        this.buttonsTable.Name = StringLookup.GetString(-126133945);
        this.buttonsTable.RowCount = 1;
        this.buttonsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.buttonsTable.Size = new System.Drawing.Size(183, 29);
        this.buttonsTable.TabIndex = 19;
        // 
        // DownloadForm2
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoScroll = true;
        this.CancelButton = this.closeButton;
        this.ClientSize = new System.Drawing.Size(731, 734);
        this.ControlBox = false;
        this.Controls.Add(this.parametersGroupBox);
        this.Controls.Add(this.buttonsTable);
        this.Controls.Add(this.mailGroupBox);
        this.Controls.Add(this.networkGroupBox);
        this.Controls.Add(this.downloadGroupBox);
        this.Controls.Add(this.loggerGroupBox);
        this.Controls.Add(this.connectionGroupBox);
        this.Controls.Add(this.statusStrip);
        this.Controls.Add(this.logTextBox);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringLookup.GetString(-126135705))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringLookup.GetString(-126121332);
        this.Text = StringLookup.GetString(-126120601);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DownloadForm2_FormClosing);
        this.Load += new System.EventHandler(this.DownloadForm2_Load);
        this.Shown += new System.EventHandler(this.DownloadForm2_Shown);
        this.statusStrip.ResumeLayout(false);
        this.statusStrip.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
        this.downloadGroupBox.ResumeLayout(false);
        this.downloadGroupBox.PerformLayout();
        this.countersTable.ResumeLayout(false);
        this.blocksTable.ResumeLayout(false);
        this.blocksTable.PerformLayout();
        this.errorsTable.ResumeLayout(false);
        this.errorsTable.PerformLayout();
        this.elapsedTable.ResumeLayout(false);
        this.elapsedTable.PerformLayout();
        this.loggerGroupBox.ResumeLayout(false);
        this.loggerGroupBox.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.loggersBindingSource)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.loggersDataSet)).EndInit();
        this.connectionGroupBox.ResumeLayout(false);
        this.connectionGroupBox.PerformLayout();
        this.connectionTypeTable.ResumeLayout(false);
        this.connectionTypeTable.PerformLayout();
        this.mailGroupBox.ResumeLayout(false);
        this.mailGroupBox.PerformLayout();
        this.mailTable.ResumeLayout(false);
        this.mailTable.PerformLayout();
        this.parametersGroupBox.ResumeLayout(false);
        this.networkGroupBox.ResumeLayout(false);
        this.networkGroupBox.PerformLayout();
        this.buttonsTable.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    #endregion
}
