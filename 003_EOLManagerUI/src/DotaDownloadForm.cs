/*
 * Runs a block-by-block reprogramming of a logger from a binary file. The user picks a logger and
 * a file, then chooses how to reach the logger: phone modem, serial cable, a modem-based
 * connection, Wi-Fi or LTE. The upload click checks the inputs, fills the shared _dotaParams and
 * passes it with this form to a new GestorDOTA. Reports then arrive through MostrarInformacion,
 * which drives four progress bars, counters and a message log, and the end of the run arrives
 * through PermitirCerrarForm. If a run ends unfinished, Reintentar is set so the next click reuses
 * the same parameters. Changing the file, port, modem or logger discards them through
 * ResetInnerVariables.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using EOLManagerLibrary;
using ModelsDataSet=EOLManagerLibrary.ModelsDataSet;
using System.Collections.Generic;

public sealed partial class DotaDownloadForm : Form, IFormDOTA
{
    #region Propiedades privadas

    //Bug #28512: Permitir esconder y mostrar el recuadro de messages.
    private int _incMessageHeight = 0;
    /// <summary>
    /// Height of the expanded form, capped at the screen's working-area height; used as the maximum
    /// size while the message box is shown.
    /// </summary>
    private int _minMessageHeight = 0;
    /// <summary>
    /// Height of the collapsed form, which is the designer height minus the message box height,
    /// capped at the working-area height.
    /// </summary>
    private int _maxMessageHeight = 0;
    /// <summary>
    /// Width limit used for MaximumSize in both states: the smaller of the working-area width and
    /// the form width.
    /// </summary>
    private int _maxMessageHeight2 = 0;
    /// <summary>
    /// Suffix appended to the coverage number in MuestroSaludo; LoadSelectedLogger leaves it empty
    /// when the progress bar range is 0–5.
    /// </summary>
    private string _partialMessage = string.Empty;
    /// <summary>
    /// Logger record with its current configuration. It is set by the constructor when modifying
    /// and replaced by LoadSelectedLogger, and the upload checks read it.
    /// </summary>
    private LoggersDataSet.InformacionLogger _informacionLogger = null;
    /// <summary>
    /// Shortcut to _informacionLogger.Logger, refreshed together with it in LoadSelectedLogger; the
    /// radio handlers and UpdateStartButtonState read it, so they assume a logger is loaded.
    /// </summary>
    private LoggersDataSet.LoggersRow _logger = null;
    /// <summary>
    /// Shortcut to _informacionLogger.LoggerConfiguration; supplies the port, the GPRS credentials,
    /// the site name for the title and the modem type that sets the coverage range.
    /// </summary>
    private LoggersDataSet.LoggerConfigurationsRow _loggerConfig = null;

    /// <summary>
    /// Counts ChequeoBloqueOK reports in the current run; shown against the total in
    /// _programacionesValueLabel.
    /// </summary>
    private int bloquesCorrectos = 0;
    /// <summary>
    /// Counts ReprogramacionOk reports, not missing blocks; MostrarProgreso shows it in
    /// _totalBloquesLabel.
    /// </summary>
    private int bloquesFalta = 0;
    /// <summary>
    /// Counts SupervisionPostPintaBloque reports; MostrarProgresoSupervision shows it in
    /// _modemsCounterLabel.
    /// </summary>
    private int bloquesSobra = 0;
    /// <summary>
    /// Counts DescargaCorrecta reports; shown on its own in _lastComprobacionValueLabel.
    /// </summary>
    private int bloquesMal = 0;
    /// <summary>
    /// Manager of the current run. It is null until the first upload click and is needed by the
    /// cancel button and CheckState to stop a run.
    /// </summary>
    private GestorDOTA _gestorDOTA = null;
    /// <summary>
    /// Start time of the run, read by timer_Tick to show the elapsed time.
    /// </summary>
    private DateTime _timeCount;
    /// <summary>
    /// True while the message box is expanded; toggled by _showMoreDetailsButton_Click.
    /// </summary>
    private bool _showFullDialog;
    /// <summary>
    /// Container for designer components; the Dispose override disposes it.
    /// </summary>
    private IContainer components;

    //RQ#1639
    private Timer _timer = new System.Windows.Forms.Timer();
    /// <summary>
    /// False only while a run is active. DownloadedForm_FormClosing refuses to close during that
    /// time, and FinishDowploadForm sets it back to true.
    /// </summary>
    private bool _finishPrograming = true;

    //Bug #45528
    private DOTAParams _dotaParams = new DOTAParams();
    #endregion

    #region Constructor
    /// <summary>
    /// isModify with id preloads that logger. DownloadedForm_Load then selects it in the model
    /// combo box, so the form opens on it.
    /// </summary>
    public DotaDownloadForm(bool isModify, int id)
    {
        // Must come first: every control and field read below is created here.
        InitializeComponent();

        if (isModify)
        {
            // The result of the lookup is ignored; when it does not fill _informacionLogger, the
            // field stays null and Load falls back to whatever the combo box selects.
            GlobalsDataBaseLoggers.LoggersDataSet.GetLoggerWithCurrentConfiguration(id, ref _informacionLogger);
        }

        //Bug#28512: Permitir esconder y mostrar el recuadro de messages. 
        _incMessageHeight = _messagesTextBox.Height;
        // The message box height at design time (192) is the amount the form grows or shrinks when
        // the box is shown or hidden.
        _maxMessageHeight2 = Math.Min(Screen.PrimaryScreen.WorkingArea.Size.Width, this.Size.Width);
        _minMessageHeight = Math.Min(Screen.PrimaryScreen.WorkingArea.Size.Height, this.Size.Height);
        _maxMessageHeight = Math.Min(Screen.PrimaryScreen.WorkingArea.Size.Height, this.Size.Height - _incMessageHeight);

        // Developer licences open with the message box expanded; all other licences open with it
        // collapsed.
        if (EOLManagerLibrary.GlobalsGeneral.Licencia.Desarrollador)
        {
            _showMoreDetailsButton.Text = ConstantLoader.gpx;
            _showFullDialog = true;
            _messagesTextBox.Height = _incMessageHeight;
            // MaximumSize uses the full height here so the expanded form is not clamped.
            this.MaximumSize = new System.Drawing.Size(_maxMessageHeight2, _minMessageHeight);
        }
        else
        {
            _showMoreDetailsButton.Text = ConstantLoader.gpw;
            // Shrink the form before lowering MaximumSize, and zero the box height so the box
            // takes no space.
            this.Height -= _incMessageHeight;
            _messagesTextBox.Height = 0;
            _showFullDialog = false;
            this.MaximumSize = new System.Drawing.Size(_maxMessageHeight2, _maxMessageHeight);
        }
        //Fin    
    }
    #endregion

    #region Eventos
    /// <summary>
    /// Runs once when the form is shown: it localises texts, binds the logger list, fills the port
    /// and modem lists and then loads the selected logger.
    /// </summary>
    private void DownloadedForm_Load(object sender, EventArgs e)
    {
        FillText();
        // Rebinds the combo box's source from the designer's empty data set to the global loggers
        // data set, so the list shows the stored loggers.
        _loggerSpecificationsBindingSource.DataSource = GlobalsDataBaseLoggers.LoggersDataSet;
        // Filter and sort are built from lookup strings, with the numbers 2 and 3 spliced between
        // them.
        _loggerSpecificationsBindingSource.Filter = StringLookup.GetString(-126116648) + 2 + StringLookup.GetString(-126116733) + 3 + StringLookup.GetString(-126135953);
        _loggerSpecificationsBindingSource.Sort = StringLookup.GetString(-126149488);
        // Subscribed once here, because Load runs once; the upload click only restarts the timer.
        _timer.Tick += new EventHandler(timer_Tick);
        // Upload, cancel and the method panel stay disabled until a logger is loaded and
        // UpdateStartButtonState decides.
        _uploadButton.Enabled = false;
        _cancelDownLoadButton.Enabled = false;
        _modelsTableLayoutPanel.Enabled = false;
        _commandLabel.Text = string.Empty;
        _informationMessagesLabel.Text = string.Empty;
        _lastDowloadValueLabel.Text = string.Empty;
        // Counter labels start at the zero values of the counters.
        _lastComprobacionValueLabel.Text = bloquesMal.ToString();
        _programacionesValueLabel.Text = bloquesCorrectos.ToString();
        _totalBloquesLabel.Text = bloquesFalta.ToString();
        _modemsCounterLabel.Text = bloquesSobra.ToString();
        _utilityProgressBarValueLabel.Text = string.Empty;
        _lastDowloadMessageLabel.Text = string.Empty;
        _timeMessageLabel.Text = string.Empty;
        _coverageValueLabel.Text = string.Empty;
        _progressBar.Value = _progressBar.Minimum;

        // Sorted keeps the port list in alphabetical order whatever order GetPortNames returns.
        _serialPortsComboBox.Sorted = true;
        _serialPortsComboBox.Items.Clear();
        foreach (string portName in SerialPort.GetPortNames())
        {
            _serialPortsComboBox.Items.Add(portName);
        }

        _modemsComboBox.Items.Clear();
        foreach (Modem modem in GlobalsGestores.Modems.ModemCollection)
        {
            // Each entry is "PortName - InfoATI". Other handlers recover the port name by cutting
            // the text at the separator string, so this format must stay in step with them.
            _modemsComboBox.Items.Add(modem.PortName + " - " + modem.InfoATI);
        }

        if (_informacionLogger != null)
        {
            // Selecting by ID may itself raise SelectedIndexChanged, which also calls
            // LoadSelectedLogger.
            _loggerModelsComboBox.SelectedValue = _informacionLogger.Logger.ID;
        }
        LoadSelectedLogger();
    }

    /// <summary>
    /// Closing is refused while a run is in progress; the user gets a notice instead.
    /// </summary>
    private void DownloadedForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (!_finishPrograming)
        {
            ModuloUtilesGeneral.NotificarInfo(ConstantLoader.gvd);
            e.Cancel = true;
        }
    }

    /// <summary>
    /// Shows elapsed time as minutes and two-digit seconds. For example, 75 s gives 1 and "15".
    /// TimeSpan.Minutes wraps at 60, so hours are not shown.
    /// </summary>
    private void timer_Tick(object sender, EventArgs e)
    {
        TimeSpan timeSpan = DateTime.Now - _timeCount;
        _lastDowloadValueLabel.Text = timeSpan.Minutes.ToString() + StringLookup.GetString(-126149620) + timeSpan.Seconds.ToString("00") + StringLookup.GetString(-126149377);
    }

    private void _cancelButton_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Disables the button at once so a second click cannot reach Cancelar again. It also clears
    /// Reintentar, so the next upload click builds fresh parameters.
    /// </summary>
    private void _cancelarDescargaButton_Click(object sender, EventArgs e)
    {
        _cancelDownLoadButton.Enabled = false;
        MostrarEnMensajeModoExperto(ConstantLoader.gac);
        if (_gestorDOTA != null)
        {
            _gestorDOTA.Cancelar();
            _dotaParams.Reintentar = false;
        }
    }

    /// <summary>
    /// Starts or resumes a run. Checks run in this order, and any No answer ends the click: file
    /// against serial number, port in use, and shutdown window for remote methods.
    /// </summary>
    private void _uploadButton_Click(object sender, EventArgs e)
    {
        // A file that fails the serial-number check can still be used, but the dialog defaults to
        // No, so the user must choose Yes on purpose.
        if (!GestorDOTA.CheckBinaryFile(_filePathTextBox.Text, _informacionLogger.LoggerConfiguration.SerialNumber) &&
            MessageBox.Show(ConstantLoader.guz, ConstantLoader.gdw, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.No)
            return;

        bool portInUse = false;
        if (_telephoneRadioButton.Checked)
        {
            // The port name is the text before the first separator in the modem entry.
            Modem selectedModem = GlobalsGestores.Modems.GetModemAtPort(_modemsComboBox.Text.Substring(0, _modemsComboBox.Text.IndexOf(StringLookup.GetString(-126137960))));
            portInUse = GlobalsGestores.GestorDescargasAutomaticas.CheckPortInUse(selectedModem.PortName);
        }
        else if (_usingComPortRadioButton.Checked)
        {
            portInUse = GlobalsGestores.GestorDescargasAutomaticas.CheckPortInUse(_serialPortsComboBox.Text);
        }

        // A port already used by automatic downloads only raises a question; Yes continues anyway.
        if (portInUse && MessageBox.Show(ConstantLoader.gqd, StringLookup.GetString(-126128422), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            return;

        // Only methods that reach the logger remotely check the shutdown window. Loggers
        // configured to turn off only on low battery skip the question.
        if (_telephoneRadioButton.Checked || _directRadioButton.Checked || _directWifiRadioButton.Checked || _directLTERadioButton.Checked)
        {
            if (GlobalsDataBaseLoggers.LoggersDataSet.EnVentanaApagadoModem(_informacionLogger.Logger.ID, DateTime.Now) &&
                !_informacionLogger.LoggerConfiguration.Turn_Off_only_if_Low_Battery &&
                MessageBox.Show(ConstantLoader.gqs, StringLookup.GetString(-126128422), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
        }

        // Model code is cast to the model enum; only Zenith and ZenithPlus pass the check below.
        ModelsDataSet.ModelosLogger loggerModel = (ModelsDataSet.ModelosLogger)_logger.Model_Code;
        // When a previous run ended unfinished, Reintentar is true and the existing parameters,
        // phase and block flags are reused as they are; all of the setup below is skipped.
        if (!_dotaParams.Reintentar)
        {
            _dotaParams = new DOTAParams();
            _dotaParams.InformacionLogger = _informacionLogger;
            _dotaParams.LoggerModel = loggerModel;
            if (loggerModel != ModelsDataSet.ModelosLogger.Zenith && loggerModel != ModelsDataSet.ModelosLogger.ZenithPlus)
            {
                MessageBox.Show(ConstantLoader.gva, ConstantLoader.gdw);
                return;
            }

            _dotaParams.Reprogramar = true;
            _dotaParams.NoTimeouts = false;
            _dotaParams.ProgramarSoloBloquesDiferentes = true;
            _dotaParams.DireccionBloqueInicioReprogramacion = 0;
            _dotaParams.FirmwareFileName = _filePathTextBox.Text;

            // The file is measured again here; a missing or empty file gives 0 blocks and ends the
            // click.
            int neededBlocks = CalculateNeededBlocks(_filePathTextBox.Text);
            if (neededBlocks == 0)
            {
                MessageBox.Show(ConstantLoader.gvb, ConstantLoader.gdw);
                return;
            }
            // Highest block index to reprogram, counting from 0. With 256-byte blocks, a 1000-byte
            // file needs 4 blocks, so the last index is 3. The count is capped at 512 before
            // subtracting, so the index never goes above 511 and always fits in the Int16.
            _dotaParams.DireccionBloqueFinalReprogramacion = Convert.ToInt16(Math.Min(512, neededBlocks) - 1);

            // Exactly one method branch fills the connection type, and a click with no method
            // checked leaves it unset.
            if (_usingComPortRadioButton.Checked)
            {
                _dotaParams.ConnectionType = ModelsDataSet.ConnectionType.Cable;
                _dotaParams.Port = _serialPortsComboBox.Text;
            }
            else if (_telephoneRadioButton.Checked)
            {
                _dotaParams.ConnectionType = ModelsDataSet.ConnectionType.Modem;
                _dotaParams.Phone = _phoneNumberTextBox.Text;
                Modem modem = GlobalsGestores.Modems.GetModemAtPort(_modemsComboBox.Text.Substring(0, _modemsComboBox.Text.IndexOf(StringLookup.GetString(-126137960))));
                _dotaParams.Modem = modem;
                _dotaParams.Port = modem.PortName;
            }
            else if (_directRadioButton.Checked)
            {
                _dotaParams.ConnectionType = ModelsDataSet.ConnectionType.RdConnection;
                Modem modem = GlobalsGestores.Modems.GetModemAtPort(_modemsComboBox.Text.Substring(0, _modemsComboBox.Text.IndexOf(StringLookup.GetString(-126137960))));
                _dotaParams.Modem = (Modem)modem.Clone();
                // An empty IP field skips parsing and keeps the default address of the new
                // DOTAParams. "abc" fails the parse, shows a message and aborts without starting.
                if (_serversIpTextBox.Text.Length > 0 && !IPAddress.TryParse(_serversIpTextBox.Text, out _dotaParams.IPAddress))
                {
                    MessageBox.Show(ConstantLoader.gay, ConstantLoader.gdw);
                    return;
                }
                if (_ipPortTextBox.Text.Length > 0 && !int.TryParse(_ipPortTextBox.Text, out _dotaParams.IPPort))
                {
                    MessageBox.Show(ConstantLoader.gaz, ConstantLoader.gdw);
                    return;
                }
                _dotaParams.Port = modem.PortName;
                // This branch uses GPRS credentials from the logger configuration.
                _dotaParams.GPRS_APN = _loggerConfig.GPRS_APN;
                _dotaParams.GPRS_UserName = _loggerConfig.GPRS_UserName;
                _dotaParams.GPRS_Password = _loggerConfig.GPRS_Password;
            }
            else if (_directWifiRadioButton.Checked)
            {
                _dotaParams.ConnectionType = ModelsDataSet.ConnectionType.Wifi;
                if (_serversIpTextBox.Text.Length > 0 && !IPAddress.TryParse(_serversIpTextBox.Text, out _dotaParams.IPAddress))
                {
                    MessageBox.Show(ConstantLoader.gay, ConstantLoader.gdw);
                    return;
                }
                if (_ipPortTextBox.Text.Length > 0 && !int.TryParse(_ipPortTextBox.Text, out _dotaParams.IPPort))
                {
                    MessageBox.Show(ConstantLoader.gaz, ConstantLoader.gdw);
                    return;
                }
            }
            else if (_directLTERadioButton.Checked)
            {
                _dotaParams.ConnectionType = ModelsDataSet.ConnectionType.LTE;
                if (_serversIpTextBox.Text.Length > 0 && !IPAddress.TryParse(_serversIpTextBox.Text, out _dotaParams.IPAddress))
                {
                    MessageBox.Show(ConstantLoader.gay, ConstantLoader.gds);
                    return;
                }
                if (_ipPortTextBox.Text.Length > 0 && !int.TryParse(_ipPortTextBox.Text, out _dotaParams.IPPort))
                {
                    MessageBox.Show(ConstantLoader.gaz, ConstantLoader.gds);
                    return;
                }
            }

            // SIL is used only if all four hold: the configuration has a serial number, the logger
            // has no static IP, it is set to use the SIL server and the box is ticked.
            _dotaParams.UseSIL = !_loggerConfig.IsSerialNumberNull() && !_logger.Static_IP_Address && _logger.Use_SIL_Server && _serverSILCheckBox.Checked;
        }

        // While the run is active, everything except the cancel-download button is disabled.
        PostCheckingUploadButton();
        // The cursor is set on the form, so the two buttons that stay usable get the default
        // cursor back.
        this.Cursor = Cursors.WaitCursor;
        _cancelDownLoadButton.Cursor = Cursors.Default;
        _showMoreDetailsButton.Cursor = Cursors.Default;
        _lastDowloadValueLabel.Text = string.Empty;
        _utilityProgressBarValueLabel.Text = string.Empty;
        _lastDowloadMessageLabel.Text = string.Empty;
        _timeMessageLabel.Text = string.Empty;

        // Elapsed-time display restarts from now.
        _timeCount = DateTime.Now;
        _timer.Interval = 1000;
        _timer.Start();

        // Counters and bars are reset even on a retry, so they show only the current attempt.
        bloquesCorrectos = 0;
        bloquesFalta = 0;
        bloquesSobra = 0;
        bloquesMal = 0;

        _commandLabel.Text = string.Empty;
        _informationMessagesLabel.Text = string.Empty;
        _checkProgressBar.Value = 0;
        _utilityProgressBar.Value = 0;
        _utilityProgressBar2.Value = 0;
        _lastComprobacionValueLabel.Text = bloquesMal.ToString();
        _programacionesValueLabel.Text = bloquesCorrectos.ToString();
        _totalBloquesLabel.Text = bloquesFalta.ToString();
        _modemsCounterLabel.Text = bloquesSobra.ToString();
        _coverageValueLabel.Text = string.Empty;
        _progressBar.Value = _progressBar.Minimum;

        // From here until FinishDowploadForm, closing the form is refused.
        _finishPrograming = false;

        // The parameters and this form go to the manager. MostrarInformacion and
        // PermitirCerrarForm are the form's entry points for progress and completion reports.
        _gestorDOTA = new EOLManagerLibrary.GestorDOTA(_dotaParams, this, true);
    }

    private void _searchBowserFileButton_Click(object sender, EventArgs e)
    {

        // The file filter is built from localised text and lookup strings. A setting decides
        // between an external file picker and the standard dialog.
        string filter = ConstantLoader.gvc + StringLookup.GetString(-126116638) + ConstantLoader.fzz + StringLookup.GetString(-126134192);
        if (GlobalsGeneral.Configuration.OtherSettings.USAR_APLICACION_EXTERNA_PARA_ABRIR_ARCHIVOS)
        {
            List<string> list = EOLFileDialog.GetFiles(false, true, filter, string.Empty, string.Empty);

            if (list != null && list.Count > 0)
            {
                // Only the first file is used when the external picker returns several.
                _filePathTextBox.Text = ListHelper.GetFirstItem<string>(list);
            }
        }
        else
        {
            _openFileDialog.Filter = filter;
            _openFileDialog.FileName = string.Empty;
            if (_openFileDialog.ShowDialog() == DialogResult.OK)
            {
                _filePathTextBox.Text = _openFileDialog.FileName;
            }
        }   
            
        // Runs even if the user cancelled the picker. Any pending retry is then discarded, because
        // ResetInnerVariables always replaces _dotaParams.
        UpdateStartButtonState();
        ResetInnerVariables();
    }

    /// <summary>
    /// Toggles the message box. The order matters: when expanding, MaximumSize is raised before
    /// Height grows, otherwise the new height would be clamped to the collapsed limit.
    /// </summary>
    private void _showMoreDetailsButton_Click(object sender, EventArgs e)
    {
        if (_showFullDialog)
        {
            _showMoreDetailsButton.Text = ConstantLoader.gpw;
            this.Height -= _incMessageHeight;
            _messagesTextBox.Height = 0;
            _showFullDialog = false;
            this.MaximumSize = new System.Drawing.Size(_maxMessageHeight2, _maxMessageHeight);
        }
        else
        {
            _showMoreDetailsButton.Text = ConstantLoader.gpx;
            this.MaximumSize = new System.Drawing.Size(_maxMessageHeight2, _minMessageHeight);
            this.Height += _incMessageHeight;
            _messagesTextBox.Height = _incMessageHeight;
            _showFullDialog = true;
        }
    }

    /// <summary>
    /// A negative index means no selection, for example while the list is being rebound, and is
    /// ignored.
    /// </summary>
    private void _loggerModelsComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (_loggerModelsComboBox.SelectedIndex >= 0)
        {
            LoadSelectedLogger();
        }
    }

    private void _serversIpTextBox_Validated(object sender, EventArgs e)
    {
        UpdateStartButtonState();
    }

    private void _ipPortTextBox_Validated(object sender, EventArgs e)
    {
        UpdateStartButtonState();
    }

    private void _phoneNumberTextBox_Validated(object sender, EventArgs e)
    {
        UpdateStartButtonState();
    }

    /// <summary>
    /// Keeps the modem combo box in step with the chosen serial port. A port without a modem clears
    /// the modem selection. A new port also discards any pending retry.
    /// </summary>
    private void _serialPortsComboBox_SelectionChangeCommitted(object sender, EventArgs e)
    {
        Modem modem = GlobalsGestores.Modems.GetModemAtPort(_serialPortsComboBox.Text);
        if (modem != null)
            _modemsComboBox.SelectedItem = modem.PortName + " - " + modem.InfoATI;
        else
            _modemsComboBox.SelectedItem = null;

        UpdateStartButtonState();
        ResetInnerVariables();
    }

    /// <summary>
    /// The port name is the text before the separator. If that port is not in the serial list,
    /// selection may fail or stay stale; both cases are caught below, the port is cleared, a
    /// warning is shown and upload is disabled.
    /// </summary>
    private void _modemsComboBox_SelectionChangeCommitted(object sender, EventArgs e)
    {
        string portName = _modemsComboBox.SelectedItem.ToString().Substring(0, _modemsComboBox.SelectedItem.ToString().IndexOf(StringLookup.GetString(-126137960)));
        _serialPortsComboBox.SelectedItem = portName;

        if (_serialPortsComboBox.SelectedItem == null || _serialPortsComboBox.SelectedItem.ToString() != portName)
        {
            _serialPortsComboBox.SelectedIndex = -1;
            ModuloUtilesGeneral.NotificarWarning(ConstantLoader.gun);
            _uploadButton.Enabled = false;
        }
        else
        {
            UpdateStartButtonState();
        }
        ResetInnerVariables();
    }

    /// <summary>
    /// Radio handlers run on both checking and unchecking, so each one disables its own fields when
    /// its button is cleared.
    /// </summary>
    private void _telephoneRadioButton_CheckedChanged(object sender, EventArgs e)
    {
        if (_telephoneRadioButton.Checked)
        {
            _phoneNumberTextBox.Enabled = true;
            _modemsComboBox.Enabled = true;
        }
        else
        {
            _phoneNumberTextBox.Enabled = false;
            _modemsComboBox.Enabled = false;
        }
        UpdateStartButtonState();
        ResetInnerVariables();
    }

    private void _usingComPortRadioButton_CheckedChanged(object sender, EventArgs e)
    {
        if (_usingComPortRadioButton.Checked)
        {
            _serialPortsComboBox.Enabled = true;
        }
        else
        {
            _serialPortsComboBox.Enabled = false;
        }
        // Unlike the telephone handler, this one keeps any pending retry.
        UpdateStartButtonState();
    }

    /// <summary>
    /// This button sits outside the table that holds the other methods.
    /// </summary>
    private void _directRadioButton_CheckedChanged(object sender, EventArgs e)
    {
        if (_directRadioButton.Checked)
        {
            _serversIpTextBox.Enabled = true;
            _ipPortTextBox.Enabled = true;
            _modemsComboBox.Enabled = true;
        }
        else
        {
            _serversIpTextBox.Enabled = false;
            _ipPortTextBox.Enabled = false;
            _modemsComboBox.Enabled = false;
        }
        UpdateStartButtonState();
    }

    /// <summary>
    /// Wi-Fi takes the port from the configuration's IP_Port. With a static IP the address is typed
    /// by hand and SIL is off; otherwise SIL is ticked and the manual fields are locked.
    /// </summary>
    private void _directWifiRadioButton_CheckedChanged(object sender, EventArgs e)
    {
        if (_directWifiRadioButton.Checked)
        {
            _serversIpTextBox.Enabled = true;
            _ipPortTextBox.Enabled = true;

            if (_loggerConfig.IsIP_PortNull() == false)
                _ipPortTextBox.Text = _loggerConfig.IP_Port.ToString();
            else _ipPortTextBox.Text = string.Empty;

            _serialPortsComboBox.Enabled = false;

            if (_logger.Static_IP_Address)
            {
                _serverSILCheckBox.Enabled = false;
                _serverSILCheckBox.Checked = false;
                _serversIpTextBox.Enabled = true;
                _ipPortTextBox.Enabled = true;
            }
            else
            {
                _serverSILCheckBox.Enabled = true;
                _serverSILCheckBox.Checked = true;
                _serversIpTextBox.Enabled = false;
                _ipPortTextBox.Enabled = false;
            }
        }
        else
        {
            _serversIpTextBox.Enabled = false;
            _ipPortTextBox.Enabled = false;
            _serverSILCheckBox.Enabled = false;
            _serverSILCheckBox.Checked = false;
        }
        UpdateStartButtonState();
    }

    /// <summary>
    /// LTE works like Wi-Fi, but the port comes from the logger's BGANPort field instead of the
    /// configuration.
    /// </summary>
    private void _directLTERadioButton_CheckedChanged(object sender, EventArgs e)
    {
        if (_directLTERadioButton.Checked)
        {
            _serversIpTextBox.Enabled = true;
            _ipPortTextBox.Enabled = true;
            _ipPortTextBox.Text = (_logger.IsBGANPortNull() == false) ? _logger.BGANPort.ToString() : string.Empty;
            _serialPortsComboBox.Enabled = false;

            if (_logger.Static_IP_Address)
            {
                _serverSILCheckBox.Enabled = false;
                _serverSILCheckBox.Checked = false;
                _serversIpTextBox.Enabled = true;
                _ipPortTextBox.Enabled = true;
            }
            else
            {
                _serverSILCheckBox.Enabled = true;
                _serverSILCheckBox.Checked = true;
                _serversIpTextBox.Enabled = false;
                _ipPortTextBox.Enabled = false;
            }
        }
        else
        {
            _serversIpTextBox.Enabled = false;
            _ipPortTextBox.Enabled = false;
            _serverSILCheckBox.Enabled = false;
            _serverSILCheckBox.Checked = false;
        }
        UpdateStartButtonState();
    }

    /// <summary>
    /// A ticked SIL box locks the manual server address and port; unticking it frees them.
    /// </summary>
    private void IpCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        //RQ #1639
        _serversIpTextBox.Enabled = !_serverSILCheckBox.Checked;
        _ipPortTextBox.Enabled = !_serverSILCheckBox.Checked;
    }
    #endregion

    #region Metodos Privados
    /// <summary>
    /// Replaces the designer's placeholder texts with localised ones. Counter captions get the
    /// separator string appended.
    /// </summary>
    private void FillText()
    {
        this.Text = ConstantLoader.gdw;
        _deviceSelectionGroupBox.Text = ConstantLoader.gpy;
        _urlLabel.Text = ConstantLoader.fyp;
        _fileLabel.Text = ConstantLoader.gur;
        _selectFileButton.Text = ConstantLoader.gbe;
        _communicationGroupBox.Text = ConstantLoader.gpz;
        _telephoneRadioButton.Text = ConstantLoader.gpk;
        _directWifiRadioButton.Text = ConstantLoader.gpl;
        _usingComPortRadioButton.Text = ConstantLoader.gpm;
        _modemsLabel.Text = ConstantLoader.fzd;
        _serialPortsLabel.Text = ConstantLoader.fzg;
        _serverSILCheckBox.Text = ConstantLoader.gpr;
        _configurationComunicationGroupBox.Text = ConstantLoader.gqa;
        _telephoneNumberLabel.Text = ConstantLoader.fyw;
        _lasComprobacionLabel.Text = ConstantLoader.fyu;
        _utilityProgressBarValueLabel2.Text = ConstantLoader.fyv;
        _progressGroupBox.Text = ConstantLoader.gus;
        _uploadButton.Text = ConstantLoader.fyx;
        _cancelDownLoadButton.Text = ConstantLoader.fyz;
        _utilityProgressBarLabel.Text = ConstantLoader.gps;
        _descargasLabel.Text = ConstantLoader.gut + StringLookup.GetString(-126137960);
        _descargaLabel.Text = ConstantLoader.guu + StringLookup.GetString(-126137960);
        _descargasValueLabel.Text = ConstantLoader.guv + StringLookup.GetString(-126137960);
        _lastComprobacionLabel.Text = ConstantLoader.gpu + StringLookup.GetString(-126137960);
        _remainingLabel.Text = ConstantLoader.gpv + StringLookup.GetString(-126137960);
        // Same rule as the constructor: developer licences get the text for the expanded state.
        _showMoreDetailsButton.Text = EOLManagerLibrary.GlobalsGeneral.Licencia.Desarrollador ? ConstantLoader.gpx : ConstantLoader.gpw;
        _cancelButton.Text = ConstantLoader.fza;

        _directLTERadioButton.Text = ConstantLoader.gpn;
    }

    /// <summary>
    /// Title = base title, site name and site number joined with lookup strings. It needs
    /// _loggerConfig, so it is called only after a logger has loaded.
    /// </summary>
    private void UpdateTitle()
    {
        this.Text = ConstantLoader.gdw + StringLookup.GetString(-126140015) + _loggerConfig.SiteName + StringLookup.GetString(-126135964) + _loggerConfig.SiteNumber + StringLookup.GetString(-126135953);
    }

    /// <summary>
    /// Upload is enabled only with a valid licence, a selected logger and a non-empty file path,
    /// plus the checked method's own requirement.
    /// </summary>
    public void UpdateStartButtonState()
    {
        if (GlobalsGeneral.Licencia.OK == false)
        {
            _uploadButton.Enabled = false;
            return;
        }

        bool enableUploadButton = false;

        string selectedModemPortName;
        if (_modemsComboBox.SelectedItem != null)
            selectedModemPortName = _modemsComboBox.SelectedItem.ToString().Substring(0, _modemsComboBox.SelectedItem.ToString().IndexOf(StringLookup.GetString(-126137960)));
        else selectedModemPortName = string.Empty;

        // Nothing is enabled without both a logger and a file path.
        if (_loggerModelsComboBox.SelectedValue != null && _filePathTextBox.Text != string.Empty)
        {
            if (_telephoneRadioButton.Checked == true)
            {
                Modem modem = GlobalsGestores.Modems.GetModemAtPort(selectedModemPortName);

                if ((_phoneNumberTextBox.Text != string.Empty) && (modem != null))
                    enableUploadButton = true;
            }
            else if (_usingComPortRadioButton.Checked == true)
            {
                if (_serialPortsComboBox.SelectedItem != null)
                    enableUploadButton = true;
            }
            else if (_directRadioButton.Checked == true)
            {
                Modem modem = GlobalsGestores.Modems.GetModemAtPort(_serialPortsComboBox.Text);

                // For this method the modem comes from the serial port text, and only loggers
                // without a static IP qualify. SIL, or a full manual IP and port, is also
                // required.
                if ((modem != null) && (_logger.Static_IP_Address == false) && ((_logger.Use_SIL_Server == true) || ((_serversIpTextBox.Text != string.Empty) && (_ipPortTextBox.Text != string.Empty))))
                    enableUploadButton = true;
            }
            else if (_directWifiRadioButton.Checked == true || _directLTERadioButton.Checked == true)
            {
                // Wi-Fi and LTE need an IP and a port, or the SIL setting.
                if (((_serversIpTextBox.Text != string.Empty) && (_ipPortTextBox.Text != string.Empty)) || (_logger.Use_SIL_Server == true))
                    enableUploadButton = true;
            }
            else
            {
                // With no method checked, the button is enabled.
                enableUploadButton = true;
            }

        }
        // The result is written only here, so each call fully decides the button state.
        _uploadButton.Enabled = enableUploadButton;
    }

    /// <summary>
    /// Loads the chosen logger and sets the method controls to its stored download type. If nothing
    /// is selected or the lookup fails, it returns early and leaves the previous logger in place.
    /// </summary>
    public void LoadSelectedLogger()
    {
        LoggersDataSet.InformacionLogger informacionLogger = null;
        if (_loggerModelsComboBox.SelectedValue != null && GlobalsDataBaseLoggers.LoggersDataSet.GetLoggerWithCurrentConfiguration((int)_loggerModelsComboBox.SelectedValue, ref informacionLogger) >= 0)
        {
            _informacionLogger = informacionLogger;
            _logger = _informacionLogger.Logger;
            _loggerConfig = _informacionLogger.LoggerConfiguration;
        }
        else return;

        // The logger's stored download type decides which method radio is pre-selected below.
        EOLManagerLibrary.ModelsDataSet.ConnectionType conectionType = (ModelsDataSet.ConnectionType)_logger.Download_Type;

        // Selecting the stored port has no effect if that port is not present on this PC.
        if (_logger.IsPort_NameNull() == false)
            _serialPortsComboBox.SelectedItem = _logger.Port_Name;

        // Telefono configurado en el registro de resultados
        if (_logger.IsTelephone_NumberNull() == false)
            _phoneNumberTextBox.Text = _logger.Telephone_Number;
        else _phoneNumberTextBox.Text = string.Empty;

        // Traigo la Ip de servidor configurada
        if (_logger.IsIPAddressNull() == false)
            _serversIpTextBox.Text = _logger.IPAddress;
        else _serversIpTextBox.Text = string.Empty;

        // Traigo el puerto configurado en la casilla correspondiente
        if (conectionType == ModelsDataSet.ConnectionType.LTE)
            _ipPortTextBox.Text = (_logger.IsBGANPortNull() == false) ? _logger.BGANPort.ToString() : string.Empty;
        else _ipPortTextBox.Text = (_loggerConfig.IsIP_PortNull() == false) ? _loggerConfig.IP_Port.ToString() : string.Empty;

        // Methods become choosable only after a logger has loaded.
        _modelsTableLayoutPanel.Enabled = true;

        // The coverage bar range depends on the modem type code. Code 4 gives 0–5 with no suffix;
        // any other code gives 0–31 with a lookup suffix. MuestroSaludo clamps to this range.
        if (_loggerConfig.Modem_UART0_Type_Code == 4)
        {
            _progressBar.Minimum = 0;
            _progressBar.Maximum = 5;
            _partialMessage = string.Empty;
        }
        else
        {
            _progressBar.Minimum = 0;
            _progressBar.Maximum = 31;
            _partialMessage = StringLookup.GetString(-126149416);
        }

        // Any exception while pre-selecting the method falls back to the cable method with all
        // remote fields locked.
        try
        {
            if (_logger.IsPort_NameNull() == false)
            {
                Modem modem = GlobalsGestores.Modems.GetModemAtPort(_logger.Port_Name);

                if (modem != null)
                    _modemsComboBox.SelectedItem = modem.PortName + " - " + modem.InfoATI;
            }

            if ((conectionType == ModelsDataSet.ConnectionType.Modem) || (conectionType == ModelsDataSet.ConnectionType.RdConnection))
            {
                if (conectionType == ModelsDataSet.ConnectionType.Modem)
                {
                    _serialPortsComboBox.Enabled = false;
                    _telephoneRadioButton.Checked = true;
                    _phoneNumberTextBox.Enabled = true;
                    _serversIpTextBox.Enabled = false;
                    _ipPortTextBox.Enabled = false;
                    _serverSILCheckBox.Enabled = false;
                    _serverSILCheckBox.Checked = false;
                }
                else
                {
                    _serialPortsComboBox.Enabled = false;
                    _directRadioButton.Checked = true;
                    _phoneNumberTextBox.Enabled = true;
                    _serversIpTextBox.Enabled = true;
                    _ipPortTextBox.Enabled = true;
                    _serverSILCheckBox.Enabled = false;
                    _serverSILCheckBox.Checked = false;
                }
            }
            else if ((conectionType == ModelsDataSet.ConnectionType.Wifi) || (conectionType == ModelsDataSet.ConnectionType.EthernetCable) || (conectionType == ModelsDataSet.ConnectionType.LTE))
            {
                // For EthernetCable both assignments are false, so neither Wi-Fi nor LTE ends up
                // checked; only the fields are set.
                _directWifiRadioButton.Checked = conectionType == ModelsDataSet.ConnectionType.Wifi;
                _directLTERadioButton.Checked = conectionType == ModelsDataSet.ConnectionType.LTE;
                _modemsComboBox.Enabled = false;
                _serialPortsComboBox.Enabled = false;
                _phoneNumberTextBox.Enabled = false;
                _serversIpTextBox.Enabled = true;
                _ipPortTextBox.Enabled = true;

                if (_logger.Static_IP_Address)
                {
                    _serverSILCheckBox.Enabled = false;
                    _serverSILCheckBox.Checked = false;
                    _serversIpTextBox.Enabled = true;
                    _ipPortTextBox.Enabled = true;
                }
                else
                {
                    _serverSILCheckBox.Enabled = true;
                    _serverSILCheckBox.Checked = true;
                    _serversIpTextBox.Enabled = false;
                    _ipPortTextBox.Enabled = false;
                }

            }
            else
            {
                _usingComPortRadioButton.Checked = true;
                _modemsComboBox.Enabled = false;
                _phoneNumberTextBox.Enabled = false;
                _serversIpTextBox.Enabled = false;
                _ipPortTextBox.Enabled = false;
                _serverSILCheckBox.Enabled = false;
                _serverSILCheckBox.Checked = false;
            }
        }
        catch (Exception)
        {
            //Bug #25123: Mensajes (telefono correcto, sin modems instalados)...
            //se añaden los valores por defecto de la descarga, a pesar de que los datos del logger sean null
            _usingComPortRadioButton.Checked = true;
            _modemsComboBox.Enabled = false;
            _phoneNumberTextBox.Enabled = false;
            _serversIpTextBox.Enabled = false;
            _ipPortTextBox.Enabled = false;
            _serverSILCheckBox.Enabled = false;
            _serverSILCheckBox.Checked = false;
        }

        // Title, button state and retry state are refreshed last, after the controls reflect the
        // new logger.
        UpdateTitle();
        UpdateStartButtonState();
        ResetInnerVariables();
    }


    /// <summary>
    /// Number of 256-byte blocks needed, rounded up. A 1000-byte file gives ceil(3.906) = 4, a
    /// 256-byte file gives 1, and an empty or missing file gives 0, which the upload click rejects.
    /// </summary>
    private int CalculateNeededBlocks(string strFilePath)
    {
        // Este algoritmo calcula el número máximo de bloques necesarios para actualizar un bowser
        // con el nuevo firmware registrado.
        if (File.Exists(strFilePath) == true)
        {
            FileInfo fileInfo = new FileInfo(strFilePath);
            return (int)Math.Ceiling((double)fileInfo.Length / 256d);
        }
        else return 0;
    }

    #endregion

    #region  IFormDOTA

    /// <summary>
    /// Completion callback: restores the controls and allows the form to close again.
    /// </summary>
    public void PermitirCerrarForm()
    {
        FinishDowploadForm();
    }

    /// <summary>
    /// Actualización de la información a visualizar
    /// </summary>
    /// <param name="informeDOTA"></param>
    public void MostrarInformacion(InformeDOTA informeDOTA)
    {
        // Each report type updates one part of the display. Some also set _dotaParams.Fase, which
        // CheckFields reads to decide whether a retry is offered.
        switch (informeDOTA.Tipo)
        {
            case InformeDOTA.TipoInforme.Saludo:
                MuestroSaludo(informeDOTA.DatosSaludoInicial);
                MostrarEnMensajeModoExperto(informeDOTA.Mensaje);
                // CheckState may cancel the run here if the logger reports no flash card or low
                // battery.
                CheckState(informeDOTA.DatosSaludoInicial);
                break;
            case InformeDOTA.TipoInforme.Chequeo:
                MostrarEnMensajeModoExperto(informeDOTA.Mensaje);
                _programacionesValueLabel.Text = StringLookup.GetString(-126116615) + informeDOTA.TotalBloques;
                break;
            case InformeDOTA.TipoInforme.ChequeoBloqueOK:
                this.bloquesCorrectos++;
                MostrarTiempoBloqueEspecifico(informeDOTA.InfoBloque.Tiempo);
                MostrarProgresoChequeo(informeDOTA.InfoBloque.NumeroBloque, informeDOTA.TotalBloques);
                break;
            case InformeDOTA.TipoInforme.ReintentoChequeo:
                MostrarEnMensajeModoExperto(informeDOTA.Mensaje);
                break;
            case InformeDOTA.TipoInforme.BloquesAActualizar:
                MostrarEnMensajeModoExperto(informeDOTA.Mensaje);
                _totalBloquesLabel.Text = StringLookup.GetString(-126116615) + informeDOTA.TotalBloques;
                // Recording the blocks to update starts the programming phase. The 512-entry array
                // matches the 512-block cap used when the parameters are built.
                _dotaParams.Fase = DOTA.FaseDOTA.Programacion;
                _dotaParams.BloquesAActaulizar = informeDOTA.BloquesAActualizar;
                _dotaParams.BloquesActualizados = new bool[512];
                break;
            case InformeDOTA.TipoInforme.ReprogramacionOk:
                // Counts a reprogrammed block; this counter feeds the programming progress label.
                bloquesFalta++;
                MostrarTiempoBloqueEspecifico(informeDOTA.InfoBloque.Tiempo);
                MostrarProgreso(informeDOTA.InfoBloque.NumeroBloque, informeDOTA.TotalBloques);
                MostrarEnMensajeModoExperto(informeDOTA.Mensaje);
                _dotaParams.Fase = DOTA.FaseDOTA.Programacion;
                // Marks the next flagged block as updated, in array order, and ignores
                // NumeroBloque. With flags [F, T, T] the first report marks index 1 and the second
                // index 2. This needs BloquesActualizados to have been created by a
                // BloquesAActualizar report.
                if (_dotaParams != null && _dotaParams.BloquesAActaulizar != null)
                {                        
                    for (int i = 0; i < _dotaParams.BloquesAActaulizar.Length; i++)
                    {
                        if (_dotaParams.BloquesAActaulizar[i] != _dotaParams.BloquesActualizados[i])
                        {
                            _dotaParams.BloquesActualizados[i] = true;
                            return;
                        }
                    }
                }                    
                break;
            case InformeDOTA.TipoInforme.IndiceNoCorrespondeNumeroBloques:
                _informationMessagesLabel.Text = String.Empty;
                MostrarEnMensajeModoExperto(informeDOTA.Mensaje);
                // The certification phase alone makes CheckFields offer a retry, even when every
                // block is marked.
                _dotaParams.Fase = DOTA.FaseDOTA.Certificacion;
                break;
            case InformeDOTA.TipoInforme.SupervisionPrePintaPasada:
                MostrarEnMensajeModoExperto(informeDOTA.Mensaje);
                _modemsCounterLabel.Text = StringLookup.GetString(-126116615) + informeDOTA.TotalBloques;
                // Cancel-download stays disabled during supervision, in both supervision cases.
                _cancelDownLoadButton.Enabled = false;
                _dotaParams.Fase = DOTA.FaseDOTA.Chequeo;
                break;
            case InformeDOTA.TipoInforme.SupervisionPostPintaBloque:
                bloquesSobra++;
                MostrarProgresoSupervision(informeDOTA.InfoBloque.NumeroBloque, informeDOTA.TotalBloques);
                MostrarEnMensajeModoExperto(informeDOTA.Mensaje);
                _cancelDownLoadButton.Enabled = false;
                _dotaParams.Fase = DOTA.FaseDOTA.Chequeo;
                break;
            case InformeDOTA.TipoInforme.PasadaCorrecta:
                MostrarEnMensajeModoExperto(informeDOTA.Mensaje);
                break;
            case InformeDOTA.TipoInforme.ReintentoProgramacion:
                MostrarEnMensajeModoExperto(informeDOTA.Mensaje);
                break;
            case InformeDOTA.TipoInforme.DescargaCorrecta:
                // This counter is shown on its own, without a total.
                bloquesMal++;
                _lastComprobacionValueLabel.Text = bloquesMal.ToString();
                MostrarEnMensajeModoExperto(informeDOTA.Mensaje);
                break;
            case InformeDOTA.TipoInforme.DescargaFallida:
                MostrarEnMensajeModoExperto(informeDOTA.Mensaje);
                // Only a failure that still reports ProcesoOK moves the phase back to checking.
                if (informeDOTA.ProcesoOK)
                {
                    _dotaParams.Fase = DOTA.FaseDOTA.Chequeo;
                }
                break;
            case InformeDOTA.TipoInforme.OrdenBloqueIncorrecto:
            case InformeDOTA.TipoInforme.SubidaFallida:
                MostrarEnMensajeModoExperto(informeDOTA.Mensaje);
                // The form is shown without blocking, so reports keep arriving while it is open;
                // the beep draws attention to it.
                MessageForm messageForm = new MessageForm(informeDOTA.Mensaje);
                messageForm.messageLabel.Font = new Font(messageForm.messageLabel.Font, FontStyle.Bold);
                messageForm.Show();
                Console.Beep();
                break;
        }
    }

    /// <summary>
    /// Percent = (numeroBloque + 1) × 100 / totalBloques, using integer division and capped at 100.
    /// Block 49 of 200 gives 25%, and the last block gives 100%. totalBloques must be positive.
    /// </summary>
    private void MostrarProgresoChequeo(int numeroBloque, int totalBloques)
    {
        int valorBarraProgresoGeneral = Math.Min(100, ((numeroBloque + 1) * 100) / totalBloques);

        _checkProgressBar.Value = valorBarraProgresoGeneral;
        _utilityProgressBarValueLabel.Text = valorBarraProgresoGeneral.ToString() + StringLookup.GetString(-126149423);
        _programacionesValueLabel.Text = bloquesCorrectos.ToString() + StringLookup.GetString(-126145401) + totalBloques;

    }

    /// <summary>
    /// Same percentage as MostrarProgresoChequeo, applied to the programming bar and its counter.
    /// </summary>
    private void MostrarProgreso(int numeroBloque, int totalBloques)
    {
        int valorBarraProgresoGeneral = Math.Min(100, ((numeroBloque + 1) * 100) / totalBloques);

        _utilityProgressBar.Value = valorBarraProgresoGeneral;
        _lastDowloadMessageLabel.Text = valorBarraProgresoGeneral.ToString() + StringLookup.GetString(-126149423);
        _totalBloquesLabel.Text = bloquesFalta.ToString() + StringLookup.GetString(-126145401) + totalBloques;
    }

    /// <summary>
    /// Same percentage again, applied to the supervision bar and bloquesSobra.
    /// </summary>
    private void MostrarProgresoSupervision(int numeroBloque, int totalBloques)
    {
        int valorBarraProgresoGeneral = Math.Min(100, ((numeroBloque + 1) * 100) / totalBloques);

        _utilityProgressBar2.Value = valorBarraProgresoGeneral;
        _timeMessageLabel.Text = valorBarraProgresoGeneral.ToString() + StringLookup.GetString(-126149423);
        _modemsCounterLabel.Text = bloquesSobra.ToString() + StringLookup.GetString(-126145401) + totalBloques;
    }

    /// <summary>
    /// The status strip shows only the latest message, while the text box keeps all of them, each
    /// ended by the lookup line terminator.
    /// </summary>
    private void MostrarEnMensajeModoExperto(string newMessages)
    {
        _commandLabel.Text = newMessages;
        _messagesTextBox.AppendText(newMessages + StringLookup.GetString(-126133590));
    }

    private void MostrarTiempoBloqueEspecifico(TimeSpan tiempoBloque)
    {
        // Shows the block time in seconds, formatted with a lookup format string under the
        // application culture.
        _informationMessagesLabel.Text = tiempoBloque.TotalSeconds.ToString(StringLookup.GetString(-126149402), Application.CurrentCulture) + StringLookup.GetString(-126149377);
    }

    /// <summary>
    /// Re-enables the controls and decides on a retry before closing is allowed again.
    /// </summary>
    private void FinishDowploadForm()
    {
        fillButtonsState();
        _timer.Stop();
        this.Cursor = Cursors.Default;
        _finishPrograming = true;

    }
    #endregion


    #region Metodos de apoyo

    /// <summary>
    /// Muestra la cobertura actual
    /// </summary>
    /// <param name="saludoValues"></param>
    private void MuestroSaludo(DatosPrologo saludoValues)
    {
        // A negative coverage clears the label and leaves the bar as it was.
        if (saludoValues.Cobertura >= 0)
        {
            int cobertura;
            // ProgressBar.Value throws when set outside Minimum–Maximum, so the value is first
            // brought into range. With range 0–31 and coverage 20, the label shows 20 plus the
            // suffix and the bar shows 20.
            if (saludoValues.Cobertura < _progressBar.Minimum)
            {
                cobertura = _progressBar.Minimum;
            }
            else if (saludoValues.Cobertura > _progressBar.Maximum)
            {
                cobertura = _progressBar.Minimum;
            }
            else
            {
                cobertura = saludoValues.Cobertura;
            }

            _coverageValueLabel.Text = cobertura.ToString() + _partialMessage;
            _progressBar.Value = cobertura;
        }
        else
        {
            _coverageValueLabel.Text = string.Empty;
        }
    }

    /// <summary>
    /// Asks about two logger states in turn: no flash card, then low battery. Answering No to
    /// either cancels the run and skips the second question.
    /// </summary>
    private void CheckState(DatosPrologo saludoValues)
    {
        bool cancelled = false;

        // The cast assumes Zenith greeting data, which holds because the upload click admits only
        // Zenith and ZenithPlus models. Cancelar needs _gestorDOTA to be set.
        if (!cancelled && ((DatosPrologoZenith)saludoValues).Data.Estado.NoFlashCard &&
            MessageBox.Show(ConstantLoader.guw, ConstantLoader.gdw, MessageBoxButtons.YesNo) == DialogResult.No)
        {
            _cancelDownLoadButton.Enabled = false;
            MostrarEnMensajeModoExperto(ConstantLoader.gac);
            _gestorDOTA.Cancelar();
            cancelled = true;
        }

        if (!cancelled && ((DatosPrologoZenith)saludoValues).Data.Estado.LowBattery &&
            MessageBox.Show(ConstantLoader.guy, ConstantLoader.gdw, MessageBoxButtons.YesNo) == DialogResult.No)
        {
            _cancelDownLoadButton.Enabled = false;
            MostrarEnMensajeModoExperto(ConstantLoader.gac);
            _gestorDOTA.Cancelar();
            cancelled = true;
        }
    }

    /// <summary>
    /// Re-enables the controls. If the run is unfinished, the button gets the retry text and
    /// Reintentar is set, so the next click resumes with the same _dotaParams; otherwise the retry
    /// state is cleared.
    /// </summary>
    private void fillButtonsState()
    {
        DisableAllButtons(true);

        if (CheckFields())
        {
            _uploadButton.Text = ConstantLoader.fyy;
            _dotaParams.Reintentar = true;
        }
        else ResetInnerVariables();
    }

    /// <summary>
    /// Restores the start text and discards the old parameters, with their phase, block flags and
    /// Reintentar flag, by replacing the object.
    /// </summary>
    private void ResetInnerVariables()
    {
        _uploadButton.Text = ConstantLoader.fyx;
        _dotaParams = new DOTAParams();
    }

    /// <summary>
    /// True means unfinished. That is the case when the numbers of flagged and marked blocks differ
    /// (10 to update, 7 marked), when any index differs, or when the phase is certification. With
    /// no block arrays it returns false.
    /// </summary>
    private bool CheckFields()
    {
        if (_dotaParams.BloquesAActaulizar != null && _dotaParams.BloquesActualizados != null)
        {
            int activeBytesToUpdate = _dotaParams.BloquesAActaulizar.Count(a => a);
            int activeBytesUpdated = _dotaParams.BloquesActualizados.Count(a => a);

            if (activeBytesToUpdate != activeBytesUpdated)
            {
                return true;
            }
            else 
            {
                // Reached when the counts match but the flags may sit at different positions. The
                // loop indexes BloquesActualizados up to the other array's length, so it assumes
                // that array is at least as long.
                for (int i = 0; i < _dotaParams.BloquesAActaulizar.Length; i++)
                {
                    if (_dotaParams.BloquesAActaulizar[i] != _dotaParams.BloquesActualizados[i])
                    {
                        return true;
                    }
                }

                if (_dotaParams.Fase == DOTA.FaseDOTA.Certificacion)
                {
                    return true;
                }
                
                return false;
            }
        }
        else
        {
            return false;
        }
  
    }

    /// <summary>
    /// Locks the form for a running download; only the cancel-download button stays usable.
    /// </summary>
    private void PostCheckingUploadButton()
    {
        DisableAllButtons(false);
    }

    /// <summary>
    /// The argument enables the controls: true enables everything except cancel-download, and false
    /// disables them and enables only cancel-download.
    /// </summary>
    private void DisableAllButtons(bool diable)
    {
        _cancelButton.Enabled = diable;
        _uploadButton.Enabled = diable;
        _cancelDownLoadButton.Enabled = !diable;
        _communicationGroupBox.Enabled = diable;
        _deviceSelectionGroupBox.Enabled = diable;
        _configurationComunicationGroupBox.Enabled = diable;
    }

    #endregion
}
