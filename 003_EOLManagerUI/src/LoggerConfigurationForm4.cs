/*
 * Runs a Windows Forms dialog that picks a logger from the shared logger data set, fills the
 * connection controls from its stored rows, and starts a configuration download through
 * GestorConfigurationOperation, passing the form itself as the IFormConfigurationOperation that
 * receives reports. The Load handler fills the port and modem lists and preselects a logger, and
 * then calls LoadSelectedLogger. LoadSelectedLogger and the radio, checkbox and text handlers set
 * which controls are enabled. Each of them ends in UpdateDownloadButtonState, which decides
 * whether Download is enabled. While an operation runs, canClose is false and closing is refused.
 * MostrarInformacion shows progress, and PermitirCerrarForm restores the controls at the end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Net;
using System.Windows.Forms;

using EOLManagerLibrary;

public sealed class LoggerConfigurationForm4 : Form, IFormConfigurationOperation
{
    /// <summary>
    /// Started with a 1000 ms interval when a download starts. The Tick handler attached in Load
    /// shows minutes and seconds since startTime. FinishOperation stops it.
    /// </summary>
    Timer elapsedTimer = new Timer();
    /// <summary>
    /// Set to false when an operation starts and back to true in FinishOperation. While it is
    /// false, the FormClosing handler sets e.Cancel and shows a notice.
    /// </summary>
    bool canClose = true;

    /// <summary>
    /// Interface entry point that ends the running operation on the form side. FinishOperation
    /// re-enables the inputs, stops the timer, restores the cursor and allows closing again.
    /// </summary>
    public void PermitirCerrarForm()
    {
        FinishOperation();
    }

    /// <summary>
    /// Dispatches each report by its type. Report types not listed are ignored. Finalizada only
    /// disables Cancel; the inputs are restored through PermitirCerrarForm.
    /// </summary>
    public void MostrarInformacion(InformeConfiguracion a)
    {
        switch (a.Tipo)
        {
            case InformeConfiguracion.TipoInforme.Mensaje:
                AddMessage(a.Mensaje);
                break;

            case InformeConfiguracion.TipoInforme.PrologoRecibido:
                ShowCoverage(a.DatosSaludoInicial);
                break;

            case InformeConfiguracion.TipoInforme.ConfiguracionEscrita:
                AddMessage(a.Mensaje);
                // taskCount is reset to 0 when a download starts, so the label counts the
                // ConfiguracionEscrita reports of the current run.
                taskCount++;
                labelTaskCount.Text = taskCount.ToString();
                break;

            case InformeConfiguracion.TipoInforme.ProgresoEscritura:
                ShowProgress(a.Porcentaje);
                ShowPartialTime(a.TiempoParcial);
                break;

            case InformeConfiguracion.TipoInforme.Error:
                AddMessage(a.Mensaje);
                break;

            case InformeConfiguracion.TipoInforme.Finalizada:
                btnCancel.Enabled = false;
                break;
        }
    }

    void ShowCoverage(DatosPrologo prologue)
    {
        // A negative value means no reading: the label is blanked and the bar keeps its previous
        // value.
        if (prologue.Cobertura >= 0)
        {
            int coverage;

            // The bar's range comes from LoadSelectedLogger (0..5 or 0..31). ProgressBar.Value
            // throws ArgumentOutOfRangeException outside Minimum..Maximum, so the reading is
            // replaced before it is assigned. Example: 20 on the 0..31 scale shows "20%".
            if (prologue.Cobertura < progressBarCoverage.Minimum)
            {
                coverage = progressBarCoverage.Minimum;
            }
            else if (prologue.Cobertura > progressBarCoverage.Maximum)
            {
                coverage = progressBarCoverage.Minimum;
            }
            else
            {
                coverage = prologue.Cobertura;
            }

            lblCoverage.Text = coverage.ToString() + coverageSuffix;
            progressBarCoverage.Value = coverage;
        }
        else
        {
            lblCoverage.Text = string.Empty;
        }
    }

    void ShowPartialTime(TimeSpan time)
    {
        // The seconds are formatted with one decimal in the current culture, and 's' is a literal
        // in the format. Example: 12.34 s gives "12.3s'" with a dot as separator.
        toolStripStatusLabelStatus.Text = time.TotalSeconds.ToString("0.0s", Application.CurrentCulture) + "\'";
    }

    void ShowProgress(int percent)
    {
        // Clamps the value to 0..100, the bar's default range, so that assigning it cannot throw.
        // Example: 105 becomes 100 and -3 becomes 0.
        percent = Math.Min(100, Math.Max(0, percent));

        progressBarFile.Value = percent;
        lblPercentWrite.Text = percent.ToString() + "%";
    }

    void AddMessage(string message)
    {
        // The status strip shows only the latest message; txtLog keeps every message, one per
        // line.
        toolStripStatusLabelLog.Text = message;
        txtLog.AppendText(message + "\r\n");
    }

    /// <summary>
    /// Cancel is the inverse of the other buttons, so it is usable only while the inputs are locked
    /// for a running operation.
    /// </summary>
    void SetControlsEnabled(bool enabled)
    {
        btnClose.Enabled = enabled;
        btnCancel.Enabled = !enabled;
        btnDownload.Enabled = enabled;
        grpBoxLogger.Enabled = enabled;
        grpBoxModem.Enabled = enabled;
        grpBoxSite.Enabled = enabled;
    }

    void EnableControls()
    {
        SetControlsEnabled(true);
    }

    void DisableControls()
    {
        SetControlsEnabled(false);
    }

    #region Download button state

    /// <summary>
    /// Called after every input change and at the end of LoadSelectedLogger and Load. Without a
    /// valid licence, Download stays disabled whatever else is set.
    /// </summary>
    public void UpdateDownloadButtonState()
    {
        if (!GlobalsGeneral.Licencia.OK)
        {
            btnDownload.Enabled = false;
            return;
        }

        var canDownload = false;

        string port;

        if (cmbModem.SelectedItem != null)
        {
            // Modem items are only added as "PORT - InfoATI", so the text before " - " is the
            // port. Example: "COM3 - xyz" gives "COM3".
            port = cmbModem.SelectedItem.ToString().Substring(0, cmbModem.SelectedItem.ToString().IndexOf(" - "));
        }
        else
        {
            port = string.Empty;
        }

        // With no logger selected, canDownload stays false.
        if (cmbLogger.SelectedValue != null)
        {
            if (radPhoneModem.Checked)
            {
                var modem = GlobalsGestores.Modems.GetModemAtPort(port);

                if (txtPhone.Text != string.Empty && modem != null)
                {
                    // Modem por telefono.

                    canDownload = true;
                }
            }
            else if (radSerial.Checked)
            {
                if (cmbPort.SelectedItem != null)
                {
                    // Cable serie.

                    canDownload = true;
                }
            }
            else if (radIpGprsModem.Checked)
            {
                // A GPRS download needs a modem on the serial port, a logger without a static IP,
                // and either the SIL server or both IP fields filled in.
                if (GlobalsGestores.Modems.GetModemAtPort(cmbPort.Text) != null && !logger.Static_IP_Address && (logger.Use_SIL_Server || txtIp.Text != string.Empty && txtIpPort.Text != string.Empty))
                {
                    // GPRS Modem.

                    canDownload = true;
                }
            }
            else if (radLan.Checked || radIridiumEthernet.Checked)
            {
                // Because && binds tighter than ||, Use_SIL_Server alone enables the button, even
                // when the fields are empty.
                if (txtIp.Text != string.Empty && txtIpPort.Text != string.Empty || logger.Use_SIL_Server)
                {
                    // Ethernet.

                    canDownload = true;
                }
            }
            else
            {
                // Reached when none of the connection radios is checked.
                canDownload = true;
            }
        }

        btnDownload.Enabled = canDownload;
    }

    #endregion

    #region Logger

    /// <summary>
    /// Set by the constructor when a logger id is given, and replaced by each successful
    /// LoadSelectedLogger. Load uses it to preselect the combo.
    /// </summary>
    LoggersDataSet.InformacionLogger loggerInfo;
    /// <summary>
    /// Row parts of loggerInfo, copied out so that handlers can read them directly. The radio
    /// handlers read them, so they must be set before any radio is checked.
    /// </summary>
    LoggersDataSet.LoggersRow logger;
    LoggersDataSet.LoggerConfigurationsRow loggerConfiguration;
    GestorConfigurationOperation configurationOperation = null;
    int taskCount;
    /// <summary>
    /// Either "%" or empty, chosen in LoadSelectedLogger from the modem type code.
    /// </summary>
    string coverageSuffix;
    /// <summary>
    /// Reference time for the elapsed-time label, set when a download starts.
    /// </summary>
    DateTime startTime;

    /// <summary>
    /// Reads the selected logger with its current configuration and maps its stored download type
    /// onto the controls. If the lookup returns a negative value, the method exits and the previous
    /// logger stays loaded. Setting a radio's Checked raises its CheckedChanged handler, which
    /// changes enable states on its own. The explicit assignments after each radio therefore set
    /// the final state.
    /// </summary>
    public void LoadSelectedLogger()
    {
        LoggersDataSet.InformacionLogger info = null;

        if (cmbLogger.SelectedValue == null)
        {
            return;
        }

        // The (int) cast relies on ValueMember "Logger.ID" giving an int.
        if (GlobalsDataBaseLoggers.LoggersDataSet.GetLoggerWithCurrentConfiguration((int)cmbLogger.SelectedValue, ref info) >= 0)
        {
            loggerInfo = info;
            logger = loggerInfo.Logger;
            loggerConfiguration = loggerInfo.LoggerConfiguration;
        }
        else
        {
            return;
        }

        ModelsDataSet.ConnectionType connectionType = (ModelsDataSet.ConnectionType)logger.Download_Type;

        if (!logger.IsPort_NameNull())
        {
            cmbPort.SelectedItem = logger.Port_Name;
        }
        if (!logger.IsTelephone_NumberNull())
        {
            txtPhone.Text = logger.Telephone_Number;
        }
        else
        {
            txtPhone.Text = string.Empty;
        }
        if (!logger.IsIPAddressNull())
        {
            txtIp.Text = logger.IPAddress;
        }
        else
        {
            txtIp.Text = string.Empty;
        }

        // The Iridium link takes its port from the logger's BGANPort. Other types use IP_Port from
        // the configuration row.
        if (connectionType == ModelsDataSet.ConnectionType.GSM_Iridium)
        {
            txtIpPort.Text = !logger.IsBGANPortNull() ? logger.BGANPort.ToString() : string.Empty;
        }
        else
        {
            txtIpPort.Text = !loggerConfiguration.IsIP_PortNull() ? loggerConfiguration.IP_Port.ToString() : string.Empty;
        }

        tableLayoutPanelConnection.Enabled = true;
        // Modem type code 4 uses a 0..5 scale with no suffix. Any other code uses 0..31 with "%".
        if (loggerConfiguration.Modem_UART0_Type_Code == 4)
        {
            progressBarCoverage.Minimum = 0;
            progressBarCoverage.Maximum = 5;
            coverageSuffix = string.Empty;
        }
        else
        {
            progressBarCoverage.Minimum = 0;
            progressBarCoverage.Maximum = 31;
            coverageSuffix = "%";
        }

        // Any exception while mapping falls back to the serial-cable layout below.
        try
        {
            if (!logger.IsPort_NameNull())
            {
                var modem = GlobalsGestores.Modems.GetModemAtPort(logger.Port_Name);

                if (modem != null)
                {
                    cmbModem.SelectedItem = modem.PortName + " - " + modem.InfoATI;
                }
            }

            if (connectionType == ModelsDataSet.ConnectionType.Telephone || connectionType == ModelsDataSet.ConnectionType.GSM_CSD)
            {
                if (connectionType == ModelsDataSet.ConnectionType.Telephone)
                {
                    cmbPort.Enabled = false;
                    radPhoneModem.Checked = true;
                    txtPhone.Enabled = true;
                    txtIp.Enabled = false;
                    txtIpPort.Enabled = false;
                    chkUseSil.Enabled = false;
                    chkUseSil.Checked = false;
                }
                else
                {
                    cmbPort.Enabled = false;
                    radIpGprsModem.Checked = true;
                    txtPhone.Enabled = true;
                    txtIp.Enabled = true;
                    txtIpPort.Enabled = true;
                    chkUseSil.Enabled = false;
                    chkUseSil.Checked = false;
                }
            }
            else if (connectionType == ModelsDataSet.ConnectionType.LAN || connectionType == ModelsDataSet.ConnectionType.GSM_GPRS || connectionType == ModelsDataSet.ConnectionType.GSM_Iridium)
            {
                // For GSM_GPRS both assignments are false, so no radio in this group is checked
                // here.
                radLan.Checked = connectionType == ModelsDataSet.ConnectionType.LAN;
                radIridiumEthernet.Checked = connectionType == ModelsDataSet.ConnectionType.GSM_Iridium;

                cmbModem.Enabled = false;
                cmbPort.Enabled = false;
                txtPhone.Enabled = false;
                txtIp.Enabled = true;
                txtIpPort.Enabled = true;

                // With a static IP, SIL is off and the address fields are editable. Otherwise SIL
                // is checked, and chkUseSil_CheckedChanged disables the fields as well.
                if (logger.Static_IP_Address)
                {
                    chkUseSil.Enabled = false;
                    chkUseSil.Checked = false;
                    txtIp.Enabled = true;
                    txtIpPort.Enabled = true;
                }
                else
                {
                    chkUseSil.Enabled = true;
                    chkUseSil.Checked = true;
                    txtIp.Enabled = false;
                    txtIpPort.Enabled = false;
                }
            }
            else
            {
                radSerial.Checked = true;
                cmbModem.Enabled = false;
                txtPhone.Enabled = false;
                txtIp.Enabled = false;
                txtIpPort.Enabled = false;
                chkUseSil.Enabled = false;
                chkUseSil.Checked = false;
            }
        }
        catch (Exception)
        {
            radSerial.Checked = true;
            cmbModem.Enabled = false;
            txtPhone.Enabled = false;
            txtIp.Enabled = false;
            txtIpPort.Enabled = false;
            chkUseSil.Enabled = false;
            chkUseSil.Checked = false;
        }

        // The title set here replaces the one from LoadTexts once a logger is loaded.
        UpdateTitle();
        UpdateDownloadButtonState();
    }

    void UpdateTitle()
    {
        this.Text = ConstantLoader.gec + " - " + loggerConfiguration.SiteName + " - " + loggerConfiguration.SiteNumber + " - ";
    }

    void btnClose_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Validated fires when focus leaves the box, so the button state is refreshed then, not on
    /// each keystroke.
    /// </summary>
    void txtIp_Validated(object sender, EventArgs e)
    {
        UpdateDownloadButtonState();
    }

    void txtIpPort_Validated(object sender, EventArgs e)
    {
        UpdateDownloadButtonState();
    }

    void cmbLogger_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cmbLogger.SelectedIndex >= 0)
        {
            LoadSelectedLogger();
        }
    }

    /// <summary>
    /// This radio sits in grpBoxModem, not in the table panel that holds the other four. Auto-check
    /// grouping is per container, so checking the other four does not uncheck it.
    /// </summary>
    void radIpGprsModem_CheckedChanged(object sender, EventArgs e)
    {
        if (radIpGprsModem.Checked)
        {
            txtIp.Enabled = true;
            txtIpPort.Enabled = true;
            cmbModem.Enabled = true;
        }
        else
        {
            txtIp.Enabled = false;
            txtIpPort.Enabled = false;
            cmbModem.Enabled = false;
        }

        UpdateDownloadButtonState();
    }

    void radLan_CheckedChanged(object sender, EventArgs e)
    {
        if (radLan.Checked)
        {
            txtIp.Enabled = true;
            txtIpPort.Enabled = true;

            // The port box is reloaded because the Iridium option writes the BGAN port into the
            // same box.
            if (!loggerConfiguration.IsIP_PortNull())
            {
                txtIpPort.Text = loggerConfiguration.IP_Port.ToString();
            }
            else
            {
                txtIpPort.Text = string.Empty;
            }

            cmbPort.Enabled = false;

            if (logger.Static_IP_Address)
            {
                chkUseSil.Enabled = false;
                chkUseSil.Checked = false;
                txtIp.Enabled = true;
                txtIpPort.Enabled = true;
            }
            else
            {
                chkUseSil.Enabled = true;
                chkUseSil.Checked = true;
                txtIp.Enabled = false;
                txtIpPort.Enabled = false;
            }
        }
        else
        {
            txtIp.Enabled = false;
            txtIpPort.Enabled = false;
            chkUseSil.Enabled = false;
            chkUseSil.Checked = false;
        }

        UpdateDownloadButtonState();
    }

    /// <summary>
    /// Captions come from ConstantLoader. The btnLog caption follows the developer licence, as in
    /// the constructor.
    /// </summary>
    void LoadTexts()
    {
        this.Text = ConstantLoader.gve;

        grpBoxLogger.Text = ConstantLoader.gpy;
        lblLogger.Text = ConstantLoader.fyp;

        grpBoxModem.Text = ConstantLoader.gpz;
        radPhoneModem.Text = ConstantLoader.gpk;
        radLan.Text = ConstantLoader.gpl;
        radSerial.Text = ConstantLoader.gpm;
        lblModem.Text = ConstantLoader.fzd;

        lblSerialPort.Text = ConstantLoader.fzg;
        chkUseSil.Text = ConstantLoader.gpr;

        grpBoxSite.Text = ConstantLoader.gqa;
        lblPhone.Text = ConstantLoader.fyw;
        labelIpAddress.Text = ConstantLoader.fyu;
        lblIpPort.Text = ConstantLoader.fyv;

        grpBoxDownload.Text = ConstantLoader.guk;
        btnDownload.Text = ConstantLoader.fyx;
        btnCancel.Text = ConstantLoader.fyz;
        labelCoverage.Text = ConstantLoader.gps;
        labelTasks.Text = ConstantLoader.gpu + ":";
        labelDuration.Text = ConstantLoader.gpv + ":";

        btnLog.Text = GlobalsGeneral.Licencia.Desarrollador ? ConstantLoader.gpx : ConstantLoader.gpw;
        btnClose.Text = ConstantLoader.fza;
        radIridiumEthernet.Text = ConstantLoader.gpn;
    }

    void btnCancel_Click(object sender, EventArgs e)
    {
        // Disabled at once so that Cancelar is not requested twice. The other inputs stay locked
        // until PermitirCerrarForm.
        btnCancel.Enabled = false;
        AddMessage(ConstantLoader.gac);
        if (configurationOperation != null)
        {
            configurationOperation.Cancelar();
        }
    }

    void FinishOperation()
    {
        EnableControls();
        elapsedTimer.Stop();
        this.Cursor = Cursors.Default;
        canClose = true;
    }

    /// <summary>
    /// The IP fields are editable only while SIL is unchecked.
    /// </summary>
    void chkUseSil_CheckedChanged(object sender, EventArgs e)
    {
        txtIp.Enabled = !chkUseSil.Checked;
        txtIpPort.Enabled = !chkUseSil.Checked;
    }

    void radIridiumEthernet_CheckedChanged(object sender, EventArgs e)
    {
        if (radIridiumEthernet.Checked)
        {
            txtIp.Enabled = true;
            txtIpPort.Enabled = true;
            txtIpPort.Text = !logger.IsBGANPortNull() ? logger.BGANPort.ToString() : string.Empty;
            cmbPort.Enabled = false;

            if (logger.Static_IP_Address)
            {
                chkUseSil.Enabled = false;
                chkUseSil.Checked = false;
                txtIp.Enabled = true;
                txtIpPort.Enabled = true;
            }
            else
            {
                chkUseSil.Enabled = true;
                chkUseSil.Checked = true;
                txtIp.Enabled = false;
                txtIpPort.Enabled = false;
            }
        }
        else
        {
            txtIp.Enabled = false;
            txtIpPort.Enabled = false;
            chkUseSil.Enabled = false;
            chkUseSil.Checked = false;
        }

        UpdateDownloadButtonState();
    }
    #endregion

    /// <summary>
    /// The log height and the two maximum form heights are measured once in the constructor. The
    /// btnLog handler then switches between them.
    /// </summary>
    int logHeight;
    int collapsedMaxHeight;
    int expandedMaxHeight;
    int maxWidth;
    bool logVisible;

    /// <summary>
    /// Measures sizes before the log can be collapsed, and caps both maximum heights to the primary
    /// screen's working area. Example: with Size.Height 600, the 93-pixel log and a taller screen,
    /// the collapsed maximum is 507 and the expanded maximum is 600.
    /// </summary>
    public LoggerConfigurationForm4(bool selectLogger, int loggerId)
    {
        InitializeComponent();

        if (selectLogger)
        {
            // The return value is ignored. If the lookup leaves loggerInfo null, Load skips the
            // preselection.
            GlobalsDataBaseLoggers.LoggersDataSet.GetLoggerWithCurrentConfiguration(loggerId, ref loggerInfo);
        }

        logHeight = txtLog.Height;
        maxWidth = Math.Min(Screen.PrimaryScreen.WorkingArea.Size.Width, this.Size.Width);
        expandedMaxHeight = Math.Min(Screen.PrimaryScreen.WorkingArea.Size.Height, this.Size.Height);
        collapsedMaxHeight = Math.Min(Screen.PrimaryScreen.WorkingArea.Size.Height, (this.Size.Height - logHeight));

        if (GlobalsGeneral.Licencia.Desarrollador)
        {
            btnLog.Text = ConstantLoader.gpx;
            logVisible = true;

            txtLog.Height = logHeight;

            this.MaximumSize = new Size(maxWidth, expandedMaxHeight);
        }
        else
        {
            btnLog.Text = ConstantLoader.gpw;
            // Non-developers start with the log collapsed: the form shrinks by the log height, and
            // the text box is set to zero height.
            this.Height = this.Height - logHeight;
            txtLog.Height = 0;
            logVisible = false;

            this.MaximumSize = new Size(maxWidth, collapsedMaxHeight);
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null) components.Dispose();
        base.Dispose(disposing);
    }

    #region Designer

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.GroupBox grpBoxDownload;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanelParams;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDevicePar;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanelTaskPar;
    private System.Windows.Forms.Label labelTasks;
    private System.Windows.Forms.Label labelTaskCount;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanelConfigs;
    private System.Windows.Forms.Label labelDuration;
    private System.Windows.Forms.Label labelElapsedTime;
    private System.Windows.Forms.ProgressBar progressBarCoverage;
    private System.Windows.Forms.Label lblCoverage;
    private System.Windows.Forms.Label labelCoverage;
    private System.Windows.Forms.Label lblPercentWrite;
    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.Button btnDownload;
    private System.Windows.Forms.ProgressBar progressBarFile;
    private System.Windows.Forms.GroupBox grpBoxModem;
    private System.Windows.Forms.Label lblIpPort;
    private System.Windows.Forms.Label labelIpAddress;
    private System.Windows.Forms.TextBox txtIpPort;
    private System.Windows.Forms.TextBox txtIp;
    private System.Windows.Forms.ComboBox cmbModem;
    private System.Windows.Forms.Label lblModem;
    private System.Windows.Forms.ComboBox cmbPort;
    private System.Windows.Forms.Label lblSerialPort;
    private System.Windows.Forms.Label lblPhone;
    private System.Windows.Forms.TextBox txtPhone;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanelConnection;
    private System.Windows.Forms.RadioButton radLan;
    private System.Windows.Forms.RadioButton radIpGprsModem;
    private System.Windows.Forms.RadioButton radPhoneModem;
    private System.Windows.Forms.RadioButton radSerial;
    private System.Windows.Forms.TextBox txtLog;
    private System.Windows.Forms.GroupBox grpBoxLogger;
    private System.Windows.Forms.TextBox txtLoggerId;
    private System.Windows.Forms.Label lblLogger;
    private System.Windows.Forms.ComboBox cmbLogger;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanelButtons;
    private System.Windows.Forms.Button btnLog;
    private System.Windows.Forms.Button btnClose;
    private System.Windows.Forms.StatusStrip statusStripDownload;
    private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelLog;
    private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelStatus;
    private System.Windows.Forms.GroupBox grpBoxSite;
    private System.Windows.Forms.BindingSource bindingSourceModems;
    private System.Windows.Forms.CheckBox chkUseSil;
    private EOLManagerLibrary.LoggersDataSet dataSetModems;
    private System.Windows.Forms.RadioButton radIridiumEthernet;

    /// <summary>
    /// Builds the controls and wires the handlers. On Download, the handler asks before using a
    /// port in use, and before using a modem link inside the logger's shutdown window. It then
    /// fills ConfigurationOperationParams from the checked radio; empty IP fields stay at their
    /// defaults, and text that does not parse aborts with a message. UseSIL needs a serial number,
    /// no static IP, the SIL flag and the checkbox. The handler resets the display, sets canClose
    /// to false and creates the operation. Load binds the logger combo to the shared data set,
    /// fills the ports and modems, preselects a logger and then loads it.
    /// </summary>
    void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoggerConfigurationForm4));

        this.grpBoxDownload = new System.Windows.Forms.GroupBox();
        this.tableLayoutPanelParams = new System.Windows.Forms.TableLayoutPanel();
        this.tableLayoutPanelDevicePar = new System.Windows.Forms.TableLayoutPanel();
        this.tableLayoutPanelTaskPar = new System.Windows.Forms.TableLayoutPanel();
        this.labelTasks = new System.Windows.Forms.Label();
        this.labelTaskCount = new System.Windows.Forms.Label();
        this.tableLayoutPanelConfigs = new System.Windows.Forms.TableLayoutPanel();
        this.labelDuration = new System.Windows.Forms.Label();
        this.labelElapsedTime = new System.Windows.Forms.Label();
        this.progressBarCoverage = new System.Windows.Forms.ProgressBar();
        this.lblCoverage = new System.Windows.Forms.Label();
        this.labelCoverage = new System.Windows.Forms.Label();
        this.lblPercentWrite = new System.Windows.Forms.Label();
        this.btnCancel = new System.Windows.Forms.Button();
        this.btnDownload = new System.Windows.Forms.Button();
        this.progressBarFile = new System.Windows.Forms.ProgressBar();
        this.grpBoxModem = new System.Windows.Forms.GroupBox();
        this.chkUseSil = new System.Windows.Forms.CheckBox();
        this.radIpGprsModem = new System.Windows.Forms.RadioButton();
        this.cmbPort = new System.Windows.Forms.ComboBox();
        this.lblSerialPort = new System.Windows.Forms.Label();
        this.tableLayoutPanelConnection = new System.Windows.Forms.TableLayoutPanel();
        this.radIridiumEthernet = new System.Windows.Forms.RadioButton();
        this.radLan = new System.Windows.Forms.RadioButton();
        this.radPhoneModem = new System.Windows.Forms.RadioButton();
        this.radSerial = new System.Windows.Forms.RadioButton();
        this.cmbModem = new System.Windows.Forms.ComboBox();
        this.lblModem = new System.Windows.Forms.Label();
        this.lblIpPort = new System.Windows.Forms.Label();
        this.labelIpAddress = new System.Windows.Forms.Label();
        this.txtIpPort = new System.Windows.Forms.TextBox();
        this.txtIp = new System.Windows.Forms.TextBox();
        this.lblPhone = new System.Windows.Forms.Label();
        this.txtPhone = new System.Windows.Forms.TextBox();
        this.txtLog = new System.Windows.Forms.TextBox();
        this.grpBoxLogger = new System.Windows.Forms.GroupBox();
        this.txtLoggerId = new System.Windows.Forms.TextBox();
        this.bindingSourceModems = new System.Windows.Forms.BindingSource(this.components);
        this.dataSetModems = new EOLManagerLibrary.LoggersDataSet();
        this.lblLogger = new System.Windows.Forms.Label();
        this.cmbLogger = new System.Windows.Forms.ComboBox();
        this.tableLayoutPanelButtons = new System.Windows.Forms.TableLayoutPanel();
        this.btnLog = new System.Windows.Forms.Button();
        this.btnClose = new System.Windows.Forms.Button();
        this.statusStripDownload = new System.Windows.Forms.StatusStrip();
        this.toolStripStatusLabelLog = new System.Windows.Forms.ToolStripStatusLabel();
        this.toolStripStatusLabelStatus = new System.Windows.Forms.ToolStripStatusLabel();
        this.grpBoxSite = new System.Windows.Forms.GroupBox();
        this.grpBoxDownload.SuspendLayout();
        this.tableLayoutPanelParams.SuspendLayout();
        this.tableLayoutPanelTaskPar.SuspendLayout();
        this.tableLayoutPanelConfigs.SuspendLayout();
        this.grpBoxModem.SuspendLayout();
        this.tableLayoutPanelConnection.SuspendLayout();
        this.grpBoxLogger.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModems)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dataSetModems)).BeginInit();
        this.tableLayoutPanelButtons.SuspendLayout();
        this.statusStripDownload.SuspendLayout();
        this.grpBoxSite.SuspendLayout();
        this.SuspendLayout();
        // 
        // grpBox_Download
        // 
        this.grpBoxDownload.Controls.Add(this.tableLayoutPanelParams);
        this.grpBoxDownload.Controls.Add(this.progressBarCoverage);
        this.grpBoxDownload.Controls.Add(this.lblCoverage);
        this.grpBoxDownload.Controls.Add(this.labelCoverage);
        this.grpBoxDownload.Controls.Add(this.lblPercentWrite);
        this.grpBoxDownload.Controls.Add(this.btnCancel);
        this.grpBoxDownload.Controls.Add(this.btnDownload);
        this.grpBoxDownload.Controls.Add(this.progressBarFile);
        this.grpBoxDownload.Location = new System.Drawing.Point(11, 223);
        this.grpBoxDownload.Name = "grpBox_Download";
        this.grpBoxDownload.Size = new System.Drawing.Size(709, 154);
        this.grpBoxDownload.TabIndex = 28;
        this.grpBoxDownload.TabStop = false;
        this.grpBoxDownload.Text = "Descarga de configuración";
        // 
        // tableLayoutPanel_Params
        // 
        this.tableLayoutPanelParams.ColumnCount = 3;
        this.tableLayoutPanelParams.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanelParams.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
        this.tableLayoutPanelParams.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
        this.tableLayoutPanelParams.Controls.Add(this.tableLayoutPanelDevicePar, 0, 0);
        this.tableLayoutPanelParams.Controls.Add(this.tableLayoutPanelTaskPar, 1, 0);
        this.tableLayoutPanelParams.Controls.Add(this.tableLayoutPanelConfigs, 2, 0);
        this.tableLayoutPanelParams.Location = new System.Drawing.Point(16, 112);
        this.tableLayoutPanelParams.Name = "tableLayoutPanel_Params";
        this.tableLayoutPanelParams.RowCount = 1;
        this.tableLayoutPanelParams.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanelParams.Size = new System.Drawing.Size(686, 26);
        this.tableLayoutPanelParams.TabIndex = 48;
        // 
        // tableLayoutPanel_DevicePar
        // 
        this.tableLayoutPanelDevicePar.ColumnCount = 2;
        this.tableLayoutPanelDevicePar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanelDevicePar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanelDevicePar.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableLayoutPanelDevicePar.Location = new System.Drawing.Point(3, 3);
        this.tableLayoutPanelDevicePar.Name = "tableLayoutPanel_DevicePar";
        this.tableLayoutPanelDevicePar.RowCount = 1;
        this.tableLayoutPanelDevicePar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanelDevicePar.Size = new System.Drawing.Size(337, 20);
        this.tableLayoutPanelDevicePar.TabIndex = 0;
        // 
        // tableLayoutPanel_TaskPar
        // 
        this.tableLayoutPanelTaskPar.ColumnCount = 2;
        this.tableLayoutPanelTaskPar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanelTaskPar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanelTaskPar.Controls.Add(this.labelTasks, 0, 0);
        this.tableLayoutPanelTaskPar.Controls.Add(this.labelTaskCount, 1, 0);
        this.tableLayoutPanelTaskPar.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableLayoutPanelTaskPar.Location = new System.Drawing.Point(346, 3);
        this.tableLayoutPanelTaskPar.Name = "tableLayoutPanel_TaskPar";
        this.tableLayoutPanelTaskPar.RowCount = 1;
        this.tableLayoutPanelTaskPar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanelTaskPar.Size = new System.Drawing.Size(165, 20);
        this.tableLayoutPanelTaskPar.TabIndex = 1;
        // 
        // label_Tareas
        // 
        this.labelTasks.AutoSize = true;
        this.labelTasks.Dock = System.Windows.Forms.DockStyle.Left;
        this.labelTasks.Location = new System.Drawing.Point(3, 0);
        this.labelTasks.Name = "label_Tareas";
        this.labelTasks.Size = new System.Drawing.Size(37, 20);
        this.labelTasks.TabIndex = 40;
        this.labelTasks.Text = "Tareas";
        this.labelTasks.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // label_task
        // 
        this.labelTaskCount.AutoSize = true;
        this.labelTaskCount.Dock = System.Windows.Forms.DockStyle.Left;
        this.labelTaskCount.Location = new System.Drawing.Point(46, 0);
        this.labelTaskCount.Name = "label_task";
        this.labelTaskCount.Size = new System.Drawing.Size(34, 20);
        this.labelTaskCount.TabIndex = 41;
        this.labelTaskCount.Text = "Label10";
        this.labelTaskCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // tableLayoutPanel_Configs
        // 
        this.tableLayoutPanelConfigs.ColumnCount = 2;
        this.tableLayoutPanelConfigs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanelConfigs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanelConfigs.Controls.Add(this.labelDuration, 0, 0);
        this.tableLayoutPanelConfigs.Controls.Add(this.labelElapsedTime, 1, 0);
        this.tableLayoutPanelConfigs.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableLayoutPanelConfigs.Location = new System.Drawing.Point(517, 3);
        this.tableLayoutPanelConfigs.Name = "tableLayoutPanel_Configs";
        this.tableLayoutPanelConfigs.RowCount = 1;
        this.tableLayoutPanelConfigs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanelConfigs.Size = new System.Drawing.Size(166, 20);
        this.tableLayoutPanelConfigs.TabIndex = 2;
        // 
        // label_Time
        // 
        this.labelDuration.AutoSize = true;
        this.labelDuration.Dock = System.Windows.Forms.DockStyle.Left;
        this.labelDuration.Location = new System.Drawing.Point(3, 0);
        this.labelDuration.Name = "label_Time";
        this.labelDuration.Size = new System.Drawing.Size(60, 20);
        this.labelDuration.TabIndex = 36;
        this.labelDuration.Text = "Duración";
        this.labelDuration.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // label_time
        // 
        this.labelElapsedTime.AutoSize = true;
        this.labelElapsedTime.Dock = System.Windows.Forms.DockStyle.Left;
        this.labelElapsedTime.Location = new System.Drawing.Point(69, 0);
        this.labelElapsedTime.Name = "label_time";
        this.labelElapsedTime.Size = new System.Drawing.Size(40, 20);
        this.labelElapsedTime.TabIndex = 37;
        this.labelElapsedTime.Text = "99:99";
        this.labelElapsedTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // progressBar_Cover
        // 
        this.progressBarCoverage.Cursor = System.Windows.Forms.Cursors.Default;
        this.progressBarCoverage.Location = new System.Drawing.Point(526, 31);
        this.progressBarCoverage.Name = "progressBar_Cover";
        this.progressBarCoverage.Size = new System.Drawing.Size(117, 16);
        this.progressBarCoverage.Step = 5;
        this.progressBarCoverage.TabIndex = 46;
        // 
        // lbl_Cobertura
        // 
        this.lblCoverage.AutoSize = true;
        this.lblCoverage.Location = new System.Drawing.Point(649, 33);
        this.lblCoverage.Name = "lbl_Cobertura";
        this.lblCoverage.Size = new System.Drawing.Size(45, 13);
        this.lblCoverage.TabIndex = 47;
        this.lblCoverage.Text = "0.00 dBm";
        // 
        // label_Cover
        // 
        this.labelCoverage.Location = new System.Drawing.Point(401, 33);
        this.labelCoverage.Name = "label_Cover";
        this.labelCoverage.Size = new System.Drawing.Size(119, 13);
        this.labelCoverage.TabIndex = 45;
        this.labelCoverage.Text = "Cob. / Niv. Recepción";
        this.labelCoverage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // lbl_PercentWrite
        // 
        this.lblPercentWrite.AutoSize = true;
        this.lblPercentWrite.Location = new System.Drawing.Point(654, 74);
        this.lblPercentWrite.Name = "lbl_PercentWrite";
        this.lblPercentWrite.Size = new System.Drawing.Size(39, 13);
        this.lblPercentWrite.TabIndex = 6;
        this.lblPercentWrite.Text = "Label9";
        this.lblPercentWrite.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // btn_Cancelar
        // 
        this.btnCancel.Location = new System.Drawing.Point(110, 28);
        this.btnCancel.Name = "btn_Cancelar";
        this.btnCancel.Size = new System.Drawing.Size(75, 23);
        this.btnCancel.TabIndex = 2;
        this.btnCancel.Text = "Cancelar";
        this.btnCancel.UseVisualStyleBackColor = true;
        this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
        // 
        // btn_Descargar
        // 
        this.btnDownload.Location = new System.Drawing.Point(16, 28);
        this.btnDownload.Name = "btn_Descargar";
        this.btnDownload.Size = new System.Drawing.Size(75, 23);
        this.btnDownload.TabIndex = 1;
        this.btnDownload.Text = "Descargar";
        this.btnDownload.UseVisualStyleBackColor = true;
        this.btnDownload.Click += new System.EventHandler((sender, e) => {

            bool portInUse = false;

            if (radPhoneModem.Checked)
            {
                var modem = GlobalsGestores.Modems.GetModemAtPort(cmbModem.Text.Substring(0, cmbModem.Text.IndexOf(" - ")));
                portInUse = GlobalsGestores.GestorDescargasAutomaticas.CheckPortInUse(modem.PortName);
            }
            else if (radSerial.Checked)
            {
                portInUse = GlobalsGestores.GestorDescargasAutomaticas.CheckPortInUse(cmbPort.Text);
            }

            if (portInUse)
            {
                DialogResult answer = MessageBox.Show(ConstantLoader.gqd, StringLookup.GetString(-126128422), MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (answer == DialogResult.No)
                {
                    return;
                }
            }

            if (radPhoneModem.Checked || radIpGprsModem.Checked || radLan.Checked || radIridiumEthernet.Checked)
            {
                if (GlobalsDataBaseLoggers.LoggersDataSet.EnVentanaApagadoModem(loggerInfo.Logger.ID, System.DateTime.Now))
                {
                    if (!loggerInfo.LoggerConfiguration.Turn_Off_only_if_Low_Battery)
                    {
                        DialogResult re = MessageBox.Show(ConstantLoader.gqs, StringLookup.GetString(-126128422), MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                        if (re == DialogResult.No)
                        {
                            return;
                        }
                    }
                }
            }

            ConfigurationOperationParams parameters = new ConfigurationOperationParams()
            {
                TipoOperacion = ConfigurationOperationParams.TipoOperacionConfiguracion.Download,
                InformacionLogger = loggerInfo
            };

            if (radSerial.Checked)
            {
                parameters.TipoComunicacion = ConfigurationOperationParams.ComunicationType.Serial;
                parameters.ConnectionType = ModelsDataSet.ConnectionType.Cable;
                parameters.Port = cmbPort.Text;
            }
            else if (radPhoneModem.Checked)
            {
                parameters.TipoComunicacion = ConfigurationOperationParams.ComunicationType.Serial;
                parameters.ConnectionType = ModelsDataSet.ConnectionType.Telephone;
                Modem modem = GlobalsGestores.Modems.GetModemAtPort(cmbModem.Text.Substring(0, cmbModem.Text.IndexOf(" - ")));
                parameters.Modem = (Modem)modem.Clone();
                parameters.Phone = txtPhone.Text;
                parameters.Port = modem.PortName;
            }
            else if (radIpGprsModem.Checked)
            {
                parameters.TipoComunicacion = ConfigurationOperationParams.ComunicationType.Serial;
                parameters.ConnectionType = ModelsDataSet.ConnectionType.GSM_CSD;
                var modem = GlobalsGestores.Modems.GetModemAtPort(cmbModem.Text.Substring(0, cmbModem.Text.IndexOf(" - ")));
                parameters.Modem = (Modem)modem.Clone();

                if (txtIp.Text.Length > 0 && !IPAddress.TryParse(txtIp.Text, out parameters.IPAddress))
                {
                    MessageBox.Show(ConstantLoader.gay, ConstantLoader.gdx);
                    return;
                }
                if (txtIpPort.Text.Length > 0 && !int.TryParse(txtIpPort.Text, out parameters.IPPort))
                {
                    MessageBox.Show(ConstantLoader.gaz, ConstantLoader.gdx);
                    return;
                }

                parameters.Port = modem.PortName;
                parameters.GPRS_APN = loggerConfiguration.GPRS_APN;
                parameters.GPRS_UserName = loggerConfiguration.GPRS_UserName;
                parameters.GPRS_Password = loggerConfiguration.GPRS_Password;
            }
            else if (radLan.Checked)
            {
                parameters.TipoComunicacion = ConfigurationOperationParams.ComunicationType.Serial;
                parameters.ConnectionType = ModelsDataSet.ConnectionType.LAN;

                if (txtIp.Text.Length > 0 && !IPAddress.TryParse(txtIp.Text, out parameters.IPAddress))
                {
                    MessageBox.Show(ConstantLoader.gay, ConstantLoader.gdx);
                    return;
                }
                if (txtIpPort.Text.Length > 0 && !int.TryParse(txtIpPort.Text, out parameters.IPPort))
                {
                    MessageBox.Show(ConstantLoader.gaz, ConstantLoader.gdx);
                    return;
                }
            }
            else if (radIridiumEthernet.Checked)
            {
                parameters.ConnectionType = ModelsDataSet.ConnectionType.GSM_Iridium;

                if (txtIp.Text.Length > 0 && !IPAddress.TryParse(txtIp.Text, out parameters.IPAddress))
                {
                    MessageBox.Show(ConstantLoader.gay, ConstantLoader.gds);
                    return;
                }
                if (txtIpPort.Text.Length > 0 && !int.TryParse(txtIpPort.Text, out parameters.IPPort))
                {
                    MessageBox.Show(ConstantLoader.gaz, ConstantLoader.gds);
                    return;
                }
            }

            parameters.UseSIL = !loggerConfiguration.IsSerialNumberNull() && !logger.Static_IP_Address && logger.Use_SIL_Server && chkUseSil.Checked;

            DisableControls();
            this.Cursor = Cursors.WaitCursor;
            btnCancel.Cursor = Cursors.Default;
            btnLog.Cursor = Cursors.Default;
            labelElapsedTime.Text = string.Empty;
            lblPercentWrite.Text = string.Empty;
            startTime = System.DateTime.Now;
            elapsedTimer.Interval = 1000;
            elapsedTimer.Start();
            progressBarFile.Value = 0;
            taskCount = 0;
            labelTaskCount.Text = "10";
            lblCoverage.Text = string.Empty;
            toolStripStatusLabelStatus.Text = string.Empty;
            progressBarCoverage.Value = progressBarCoverage.Minimum;

            canClose = false;
            configurationOperation = new GestorConfigurationOperation(parameters, this, true);
        });
        // 
        // progressBar_Fichero
        // 
        this.progressBarFile.Cursor = System.Windows.Forms.Cursors.Default;
        this.progressBarFile.Location = new System.Drawing.Point(16, 68);
        this.progressBarFile.Name = "progressBar_Fichero";
        this.progressBarFile.Size = new System.Drawing.Size(627, 23);
        this.progressBarFile.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
        this.progressBarFile.TabIndex = 0;
        // 
        // grpBox_Modem
        // 
        this.grpBoxModem.Controls.Add(this.chkUseSil);
        this.grpBoxModem.Controls.Add(this.radIpGprsModem);
        this.grpBoxModem.Controls.Add(this.cmbPort);
        this.grpBoxModem.Controls.Add(this.lblSerialPort);
        this.grpBoxModem.Controls.Add(this.tableLayoutPanelConnection);
        this.grpBoxModem.Controls.Add(this.cmbModem);
        this.grpBoxModem.Controls.Add(this.lblModem);
        this.grpBoxModem.Location = new System.Drawing.Point(11, 76);
        this.grpBoxModem.Name = "grpBox_Modem";
        this.grpBoxModem.Size = new System.Drawing.Size(419, 136);
        this.grpBoxModem.TabIndex = 27;
        this.grpBoxModem.TabStop = false;
        this.grpBoxModem.Text = "Tipo de conexión";
        // 
        // chk_SILIndex
        // 
        this.chkUseSil.AutoSize = true;
        this.chkUseSil.Location = new System.Drawing.Point(246, 97);
        this.chkUseSil.Name = "chk_SILIndex";
        this.chkUseSil.Size = new System.Drawing.Size(69, 17);
        this.chkUseSil.TabIndex = 9;
        this.chkUseSil.Text = "Usar SIL";
        this.chkUseSil.UseVisualStyleBackColor = true;
        this.chkUseSil.CheckedChanged += new System.EventHandler(this.chkUseSil_CheckedChanged);
        // 
        // rad_IP_GPRS_MODEM
        // 
        this.radIpGprsModem.AutoSize = true;
        this.radIpGprsModem.Enabled = false;
        this.radIpGprsModem.Location = new System.Drawing.Point(326, 113);
        this.radIpGprsModem.Name = "rad_IP_GPRS_MODEM";
        this.radIpGprsModem.Size = new System.Drawing.Size(93, 17);
        this.radIpGprsModem.TabIndex = 4;
        this.radIpGprsModem.TabStop = true;
        this.radIpGprsModem.Text = "IP por modem";
        this.radIpGprsModem.UseVisualStyleBackColor = true;
        this.radIpGprsModem.Visible = false;
        this.radIpGprsModem.CheckedChanged += new System.EventHandler(this.radIpGprsModem_CheckedChanged);
        // 
        // cmb_Port
        // 
        this.cmbPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbPort.FormattingEnabled = true;
        this.cmbPort.Location = new System.Drawing.Point(246, 59);
        this.cmbPort.Name = "cmb_Port";
        this.cmbPort.Size = new System.Drawing.Size(83, 21);
        this.cmbPort.TabIndex = 5;
        this.cmbPort.SelectionChangeCommitted += new System.EventHandler((sender, e) => {
            var modem = GlobalsGestores.Modems.GetModemAtPort(this.cmbPort.Text);
            if (modem != null)
            {
                this.cmbModem.SelectedItem = modem.PortName + " - " + modem.InfoATI;
            }
            else
            {
                this.cmbModem.SelectedItem = null;
            }
            UpdateDownloadButtonState();
        });
        // 
        // lbl_IPport
        // 
        this.lblSerialPort.Location = new System.Drawing.Point(180, 62);
        this.lblSerialPort.Name = "lbl_IPport";
        this.lblSerialPort.Size = new System.Drawing.Size(60, 13);
        this.lblSerialPort.TabIndex = 4;
        this.lblSerialPort.Text = "IP Port:";
        this.lblSerialPort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // tableLayoutPanel_Connection
        // 
        this.tableLayoutPanelConnection.ColumnCount = 1;
        this.tableLayoutPanelConnection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanelConnection.Controls.Add(this.radIridiumEthernet, 0, 3);
        this.tableLayoutPanelConnection.Controls.Add(this.radLan, 0, 1);
        this.tableLayoutPanelConnection.Controls.Add(this.radPhoneModem, 0, 0);
        this.tableLayoutPanelConnection.Controls.Add(this.radSerial, 0, 2);
        this.tableLayoutPanelConnection.Location = new System.Drawing.Point(34, 25);
        this.tableLayoutPanelConnection.Name = "tableLayoutPanel_Connection";
        this.tableLayoutPanelConnection.RowCount = 4;
        this.tableLayoutPanelConnection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25.00125F));
        this.tableLayoutPanelConnection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25.00125F));
        this.tableLayoutPanelConnection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24.99875F));
        this.tableLayoutPanelConnection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24.99875F));
        this.tableLayoutPanelConnection.Size = new System.Drawing.Size(125, 91);
        this.tableLayoutPanelConnection.TabIndex = 0;
        // 
        // rad_IridiumEthernet
        // 
        this.radIridiumEthernet.AutoSize = true;
        this.radIridiumEthernet.Dock = System.Windows.Forms.DockStyle.Fill;
        this.radIridiumEthernet.Location = new System.Drawing.Point(3, 69);
        this.radIridiumEthernet.Name = "rad_IridiumEthernet";
        this.radIridiumEthernet.Size = new System.Drawing.Size(119, 19);
        this.radIridiumEthernet.TabIndex = 6;
        this.radIridiumEthernet.TabStop = true;
        this.radIridiumEthernet.Text = "Ethernet satélite";
        this.radIridiumEthernet.UseVisualStyleBackColor = true;
        this.radIridiumEthernet.CheckedChanged += new System.EventHandler(this.radIridiumEthernet_CheckedChanged);
        // 
        // rad_LAN
        // 
        this.radLan.AutoSize = true;
        this.radLan.Dock = System.Windows.Forms.DockStyle.Fill;
        this.radLan.Location = new System.Drawing.Point(3, 25);
        this.radLan.Name = "rad_LAN";
        this.radLan.Size = new System.Drawing.Size(119, 16);
        this.radLan.TabIndex = 5;
        this.radLan.TabStop = true;
        this.radLan.Text = "Ethernet cable";
        this.radLan.UseVisualStyleBackColor = true;
        this.radLan.CheckedChanged += new System.EventHandler(this.radLan_CheckedChanged);
        // 
        // rad_GSM_CSD
        // 
        this.radPhoneModem.AutoSize = true;
        this.radPhoneModem.Dock = System.Windows.Forms.DockStyle.Fill;
        this.radPhoneModem.Location = new System.Drawing.Point(3, 3);
        this.radPhoneModem.Name = "rad_GSM_CSD";
        this.radPhoneModem.Size = new System.Drawing.Size(119, 16);
        this.radPhoneModem.TabIndex = 0;
        this.radPhoneModem.TabStop = true;
        this.radPhoneModem.Text = "Modem por teléfono";
        this.radPhoneModem.UseVisualStyleBackColor = true;
        this.radPhoneModem.CheckedChanged += new System.EventHandler((sender, e) => {
            if (radPhoneModem.Checked)
            {
                txtPhone.Enabled = true;
                cmbModem.Enabled = true;
            }
            else
            {
                txtPhone.Enabled = false;
                cmbModem.Enabled = false;
            }
            UpdateDownloadButtonState();
        });
        // 
        // rad_Serial
        // 
        this.radSerial.AutoSize = true;
        this.radSerial.Dock = System.Windows.Forms.DockStyle.Fill;
        this.radSerial.Location = new System.Drawing.Point(3, 47);
        this.radSerial.Name = "rad_Serial";
        this.radSerial.Size = new System.Drawing.Size(119, 16);
        this.radSerial.TabIndex = 1;
        this.radSerial.TabStop = true;
        this.radSerial.Text = "Cable serie";
        this.radSerial.UseVisualStyleBackColor = true;
        this.radSerial.CheckedChanged += new System.EventHandler((sender, e) => {
            if (radSerial.Checked)
            {
                cmbPort.Enabled = true;
            }
            else
            {
                cmbPort.Enabled = false;
            }
            UpdateDownloadButtonState();
        });
        // 
        // cmb_Modem
        // 
        this.cmbModem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbModem.FormattingEnabled = true;
        this.cmbModem.Location = new System.Drawing.Point(246, 31);
        this.cmbModem.Name = "cmb_Modem";
        this.cmbModem.Size = new System.Drawing.Size(152, 21);
        this.cmbModem.TabIndex = 7;
        this.cmbModem.SelectionChangeCommitted += new System.EventHandler((sender, e) =>
        {
            var port = this.cmbModem.SelectedItem.ToString().Substring(0, this.cmbModem.SelectedItem.ToString().IndexOf(" - "));
            this.cmbPort.SelectedItem = port;

            if (this.cmbPort.SelectedItem == null || this.cmbPort.SelectedItem.ToString() != port)
            {
                this.cmbPort.SelectedIndex = -1;
                ModuloUtilesGeneral.NotificarWarning(ConstantLoader.gun);
                this.btnDownload.Enabled = false;
            }
            else
            {
                this.UpdateDownloadButtonState();
            }
        });
        // 
        // lbl_Port
        // 
        this.lblModem.Location = new System.Drawing.Point(165, 34);
        this.lblModem.Name = "lbl_Port";
        this.lblModem.Size = new System.Drawing.Size(75, 13);
        this.lblModem.TabIndex = 6;
        this.lblModem.Text = "Modem";
        this.lblModem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // lbl_Ip
        // 
        this.lblIpPort.Location = new System.Drawing.Point(18, 103);
        this.lblIpPort.Name = "lbl_Ip";
        this.lblIpPort.Size = new System.Drawing.Size(95, 13);
        this.lblIpPort.TabIndex = 13;
        this.lblIpPort.Text = "IP Port:";
        this.lblIpPort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // label_Ip
        // 
        this.labelIpAddress.Location = new System.Drawing.Point(21, 68);
        this.labelIpAddress.Name = "label_Ip";
        this.labelIpAddress.Size = new System.Drawing.Size(92, 13);
        this.labelIpAddress.TabIndex = 12;
        this.labelIpAddress.Text = "IP Address:";
        this.labelIpAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // txt_IpPort
        // 
        this.txtIpPort.Location = new System.Drawing.Point(119, 100);
        this.txtIpPort.Name = "txt_IpPort";
        this.txtIpPort.Size = new System.Drawing.Size(51, 20);
        this.txtIpPort.TabIndex = 11;
        this.txtIpPort.Validated += new System.EventHandler(this.txtIpPort_Validated);
        // 
        // txt_Ip
        // 
        this.txtIp.Location = new System.Drawing.Point(119, 65);
        this.txtIp.Name = "txt_Ip";
        this.txtIp.Size = new System.Drawing.Size(121, 20);
        this.txtIp.TabIndex = 10;
        this.txtIp.Validated += new System.EventHandler(this.txtIp_Validated);
        // 
        // lbl_Phone
        // 
        this.lblPhone.Location = new System.Drawing.Point(15, 35);
        this.lblPhone.Name = "lbl_Phone";
        this.lblPhone.Size = new System.Drawing.Size(98, 13);
        this.lblPhone.TabIndex = 3;
        this.lblPhone.Text = "Telephone Number:";
        this.lblPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // txt_Phone
        // 
        this.txtPhone.Location = new System.Drawing.Point(119, 32);
        this.txtPhone.Name = "txt_Phone";
        this.txtPhone.Size = new System.Drawing.Size(144, 20);
        this.txtPhone.TabIndex = 2;
        this.txtPhone.Validated += new System.EventHandler((sender, e) =>
        {
            this.UpdateDownloadButtonState();
        });
        // 
        // txt_Log
        // 
        this.txtLog.BackColor = System.Drawing.SystemColors.Window;
        this.txtLog.Location = new System.Drawing.Point(12, 433);
        this.txtLog.Multiline = true;
        this.txtLog.Name = "txt_Log";
        this.txtLog.ReadOnly = true;
        this.txtLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.txtLog.Size = new System.Drawing.Size(708, 93);
        this.txtLog.TabIndex = 29;
        // 
        // grpBox_Logger
        // 
        this.grpBoxLogger.Controls.Add(this.txtLoggerId);
        this.grpBoxLogger.Controls.Add(this.lblLogger);
        this.grpBoxLogger.Controls.Add(this.cmbLogger);
        this.grpBoxLogger.Location = new System.Drawing.Point(12, 12);
        this.grpBoxLogger.Name = "grpBox_Logger";
        this.grpBoxLogger.Size = new System.Drawing.Size(708, 58);
        this.grpBoxLogger.TabIndex = 26;
        this.grpBoxLogger.TabStop = false;
        this.grpBoxLogger.Text = "Logger";
        // 
        // txt_Log_ID
        // 
        this.txtLoggerId.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModems, "Logger.LogIDDevice", true));
        this.txtLoggerId.Location = new System.Drawing.Point(247, 23);
        this.txtLoggerId.Name = "txt_Log_ID";
        this.txtLoggerId.ReadOnly = true;
        this.txtLoggerId.Size = new System.Drawing.Size(60, 20);
        this.txtLoggerId.TabIndex = 15;
        // 
        // bindingSource_Modems
        // 
        this.bindingSourceModems.DataMember = "Modems";
        this.bindingSourceModems.DataSource = this.dataSetModems;
        // 
        // dataSet_Modems
        // 
        this.dataSetModems.DataSetName = "NORDETIA_EOLManagerDataSet";
        this.dataSetModems.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
        // 
        // lbl_Logger
        // 
        this.lblLogger.Location = new System.Drawing.Point(8, 26);
        this.lblLogger.Name = "lbl_Logger";
        this.lblLogger.Size = new System.Drawing.Size(51, 13);
        this.lblLogger.TabIndex = 2;
        this.lblLogger.Text = "Logger:";
        this.lblLogger.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // cmb_Logger_Model
        // 
        this.cmbLogger.DataSource = this.bindingSourceModems;
        this.cmbLogger.DisplayMember = "Logger.SiteName";
        this.cmbLogger.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbLogger.FormattingEnabled = true;
        this.cmbLogger.Location = new System.Drawing.Point(63, 23);
        this.cmbLogger.Name = "cmb_Logger_Model";
        this.cmbLogger.Size = new System.Drawing.Size(178, 21);
        this.cmbLogger.TabIndex = 1;
        this.cmbLogger.ValueMember = "Logger.ID";
        this.cmbLogger.SelectedIndexChanged += new System.EventHandler(this.cmbLogger_SelectedIndexChanged);
        // 
        // tableLayoutPanel_BtnsSouth
        // 
        this.tableLayoutPanelButtons.ColumnCount = 2;
        this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
        this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
        this.tableLayoutPanelButtons.Controls.Add(this.btnLog, 0, 0);
        this.tableLayoutPanelButtons.Controls.Add(this.btnClose, 1, 0);
        this.tableLayoutPanelButtons.Location = new System.Drawing.Point(535, 391);
        this.tableLayoutPanelButtons.Name = "tableLayoutPanel_BtnsSouth";
        this.tableLayoutPanelButtons.RowCount = 1;
        this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanelButtons.Size = new System.Drawing.Size(183, 29);
        this.tableLayoutPanelButtons.TabIndex = 25;
        // 
        // btn_Log
        // 
        this.btnLog.Dock = System.Windows.Forms.DockStyle.Fill;
        this.btnLog.Location = new System.Drawing.Point(3, 3);
        this.btnLog.Name = "btn_Log";
        this.btnLog.Size = new System.Drawing.Size(103, 23);
        this.btnLog.TabIndex = 2;
        this.btnLog.Text = "Log >>";
        this.btnLog.UseVisualStyleBackColor = true;
        this.btnLog.Click += new System.EventHandler((sender, e) => {
            if (logVisible)
            {
                btnLog.Text = ConstantLoader.gpw;
                this.Height = this.Height - logHeight;
                txtLog.Height = 0;
                logVisible = false;

                this.MaximumSize = new Size(maxWidth, collapsedMaxHeight);
            }
            else
            {
                btnLog.Text = ConstantLoader.gpx;

                this.MaximumSize = new Size(maxWidth, expandedMaxHeight);
                this.Height = this.Height + logHeight;
                txtLog.Height = logHeight;
                logVisible = true;
            }
        });
        // 
        // btn_Close
        // 
        this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnClose.Dock = System.Windows.Forms.DockStyle.Fill;
        this.btnClose.Location = new System.Drawing.Point(112, 3);
        this.btnClose.Name = "btn_Close";
        this.btnClose.Size = new System.Drawing.Size(68, 23);
        this.btnClose.TabIndex = 4;
        this.btnClose.Text = "Cerrar";
        this.btnClose.UseVisualStyleBackColor = true;
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        // 
        // statusStrip_Download
        // 
        this.statusStripDownload.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.toolStripStatusLabelLog,
        this.toolStripStatusLabelStatus});
        this.statusStripDownload.Location = new System.Drawing.Point(0, 542);
        this.statusStripDownload.Name = "statusStrip_Download";
        this.statusStripDownload.Size = new System.Drawing.Size(732, 22);
        this.statusStripDownload.TabIndex = 30;
        this.statusStripDownload.Text = "statusStrip_Download";
        // 
        // toolStripStatusLabel_Log
        // 
        this.toolStripStatusLabelLog.Name = "toolStripStatusLabel_Log";
        this.toolStripStatusLabelLog.Size = new System.Drawing.Size(134, 17);
        this.toolStripStatusLabelLog.Text = "Descarga de configuración";
        // 
        // toolStripStatusLabel_Error
        // 
        this.toolStripStatusLabelStatus.Name = "toolStripStatusLabel_Error";
        this.toolStripStatusLabelStatus.Size = new System.Drawing.Size(583, 17);
        this.toolStripStatusLabelStatus.Spring = true;
        this.toolStripStatusLabelStatus.Text = "Status";
        this.toolStripStatusLabelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // grpBox_Site
        // 
        this.grpBoxSite.Controls.Add(this.lblIpPort);
        this.grpBoxSite.Controls.Add(this.txtPhone);
        this.grpBoxSite.Controls.Add(this.labelIpAddress);
        this.grpBoxSite.Controls.Add(this.lblPhone);
        this.grpBoxSite.Controls.Add(this.txtIpPort);
        this.grpBoxSite.Controls.Add(this.txtIp);
        this.grpBoxSite.Location = new System.Drawing.Point(437, 76);
        this.grpBoxSite.Name = "grpBox_Site";
        this.grpBoxSite.Size = new System.Drawing.Size(283, 136);
        this.grpBoxSite.TabIndex = 31;
        this.grpBoxSite.TabStop = false;
        this.grpBoxSite.Text = "Conexión GSM GPRS (IP estática)";
        // 
        // frmDevicesDownload
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoScroll = true;
        this.ClientSize = new System.Drawing.Size(732, 564);
        this.ControlBox = false;
        this.Controls.Add(this.grpBoxSite);
        this.Controls.Add(this.statusStripDownload);
        this.Controls.Add(this.grpBoxDownload);
        this.Controls.Add(this.grpBoxModem);
        this.Controls.Add(this.txtLog);
        this.Controls.Add(this.grpBoxLogger);
        this.Controls.Add(this.tableLayoutPanelButtons);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "frmDevicesDownload";
        this.Text = "Conexión con el datalogger";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler((sender, e) => {
            if (!canClose)
            {
                ModuloUtilesGeneral.NotificarInfo(ConstantLoader.gup);
                e.Cancel = true;
            }
        });
        this.Load += new System.EventHandler((sender, e) => {
            LoadTexts();
            this.bindingSourceModems.DataSource = GlobalsDataBaseLoggers.LoggersDataSet;
            this.bindingSourceModems.Filter = StringLookup.GetString(-126149435);
            this.bindingSourceModems.Sort = "Logger.SiteName";
            this.elapsedTimer.Tick += new System.EventHandler((timerSender, timerArgs) => {
                System.TimeSpan elapsed = (System.DateTime.Now - startTime);
                labelElapsedTime.Text = elapsed.Minutes.ToString() + ":" + elapsed.Seconds.ToString("00") + "\'";
            });
            btnDownload.Enabled = false;
            btnCancel.Enabled = false;
            tableLayoutPanelConnection.Enabled = false;
            toolStripStatusLabelLog.Text = string.Empty;
            toolStripStatusLabelStatus.Text = string.Empty;
            labelElapsedTime.Text = string.Empty;
            labelTaskCount.Text = taskCount.ToString();
            lblPercentWrite.Text = string.Empty;
            lblCoverage.Text = string.Empty;
            progressBarCoverage.Value = progressBarCoverage.Minimum;

            cmbPort.Sorted = true;
            cmbPort.Items.Clear();
            foreach (var portName in SerialPort.GetPortNames())
            {
                cmbPort.Items.Add(portName);
            }

            cmbModem.Items.Clear();
            foreach (var modem in GlobalsGestores.Modems.ModemCollection)
            {
                cmbModem.Items.Add(modem.PortName + " - " + modem.InfoATI);
            }

            if (loggerInfo != null)
            {
                cmbLogger.SelectedValue = loggerInfo.Logger.ID;
            }

            LoadSelectedLogger();
            UpdateDownloadButtonState();
        });
        this.grpBoxDownload.ResumeLayout(false);
        this.grpBoxDownload.PerformLayout();
        this.tableLayoutPanelParams.ResumeLayout(false);
        this.tableLayoutPanelTaskPar.ResumeLayout(false);
        this.tableLayoutPanelTaskPar.PerformLayout();
        this.tableLayoutPanelConfigs.ResumeLayout(false);
        this.tableLayoutPanelConfigs.PerformLayout();
        this.grpBoxModem.ResumeLayout(false);
        this.grpBoxModem.PerformLayout();
        this.tableLayoutPanelConnection.ResumeLayout(false);
        this.tableLayoutPanelConnection.PerformLayout();
        this.grpBoxLogger.ResumeLayout(false);
        this.grpBoxLogger.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModems)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dataSetModems)).EndInit();
        this.tableLayoutPanelButtons.ResumeLayout(false);
        this.statusStripDownload.ResumeLayout(false);
        this.statusStripDownload.PerformLayout();
        this.grpBoxSite.ResumeLayout(false);
        this.grpBoxSite.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    #endregion
}
