/*
 * Lets a user pick an enabled logger, choose how to reach it (dial-up modem, direct serial cable,
 * Ethernet, satellite, or a hidden GPRS option) and a time zone, then start a configuration
 * operation and watch its progress. Selecting a logger runs LoadLoggerConfiguration, which fills
 * fLoggersRow and fLoggerConfigurationsRow. The mode handlers and UpdateStartButtonState read
 * those rows to decide which inputs are enabled and whether the start button may be pressed. The
 * start click turns the inputs into a ConfigurationOperationParams, locks the form, starts a
 * one-second timer and creates a GestorConfigurationOperation with this form. MostrarInformacion
 * renders progress reports and PermitirCerrarForm unlocks the form; until that runs, FormClosing
 * cancels every close.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using EOLManagerLibrary;

/// <summary>
/// Formulario de la operación de configuración de un logger.
/// </summary>
public sealed class LoggerConfigurationForm2 : Form, IFormConfigurationOperation
{
    #region Constructores
    /// <summary>
    /// When editing, the logger with the given ID is loaded here so that Load can preselect it in
    /// the logger combo. Otherwise fInformacionLogger stays null and Load does not preselect
    /// anything.
    /// </summary>
    public LoggerConfigurationForm2(bool fEditar, int pIDLogger)
    {
        InitializeComponent();

        if (fEditar)
        {
            // The return code is not checked here; if nothing is loaded, fInformacionLogger stays
            // null and the preselection in Load is skipped.
            GlobalsDataBaseLoggers.LoggersDataSet.GetLoggerWithCurrentConfiguration(pIDLogger, ref fInformacionLogger);
        }

        // fAltoTotal is the log box's designed height and is the amount the window grows or
        // shrinks when the log is shown or hidden. The two height limits differ by that amount
        // unless the screen is smaller. For example, a form 700 high with a 93-high log on a
        // 1040-high working area gets limits of 607 (hidden) and 700 (shown).
        fAltoTotal = fLabelInformacion.Height;
        // The width limit is the smaller of the designed width and the primary screen's working
        // width, so the form cannot be stretched wider than either.
        fAnchoMaximoPantalla = Math.Min(Screen.PrimaryScreen.WorkingArea.Size.Width, Size.Width);
        fAltoMaximoPantallaLogsMinimizado = Math.Min(Screen.PrimaryScreen.WorkingArea.Size.Height, Size.Height - fAltoTotal);
        fAltoMaximoPantallaLogsMaximizado = Math.Min(Screen.PrimaryScreen.WorkingArea.Size.Height, Size.Height);

        // Developer licences open with the log visible at full height; all others start collapsed.
        // In the collapsed branch the height is reduced before MaximumSize is lowered, the same
        // order fButtonAbrir_Click uses.
        if (GlobalsGeneral.Licencia.Desarrollador)
        {
            fButtonAbrir.Text = ConstantLoader.strOcultarInformacion;
            fLogsMaximizados = true;
            fLabelInformacion.Height = fAltoTotal;
            this.MaximumSize = new System.Drawing.Size(fAnchoMaximoPantalla, fAltoMaximoPantallaLogsMaximizado);
        }
        else
        {
            fButtonAbrir.Text = ConstantLoader.strMostrarInformacion;
            this.Height -= fAltoTotal;
            fLabelInformacion.Height = 0;
            fLogsMaximizados = false;
            this.MaximumSize = new System.Drawing.Size(fAnchoMaximoPantalla, fAltoMaximoPantallaLogsMinimizado);
        }
    }

    // The same window runs the other configuration operations: the operation type chooses which.
    public LoggerConfigurationForm2(bool fEditar, int pIDLogger, ConfigurationOperationParams.TipoOperacionConfiguracion tipoOperacion) : this(fEditar, pIDLogger)
    {
        // This runs after the two-argument constructor, so all of its setup is kept. Only the
        // operation type replaces the Automatica default that the start click passes into
        // ConfigurationOperationParams.
        fTipoOperacion = tipoOperacion;
    }
    #endregion

    #region Atributos
    /// <summary>
    /// Updates the elapsed-time label once per second while an operation runs. Load attaches its
    /// Tick handler once, the start click starts it, and PermitirCerrarForm stops it.
    /// </summary>
    private System.Windows.Forms.Timer fTimer = new System.Windows.Forms.Timer();
    private Int32 fAltoTotal;
    private Int32 fAltoMaximoPantallaLogsMinimizado;
    private Int32 fAltoMaximoPantallaLogsMaximizado;
    private Int32 fAnchoMaximoPantalla;
    /// <summary>
    /// Suffix shown after the coverage value. It is empty for GSM loggers (scale 0 to 5) and " /
    /// 31" otherwise. LoadLoggerConfiguration sets it together with the coverage bar's range.
    /// </summary>
    private string fUnidadPor100;
    /// <summary>
    /// The currently loaded logger, replaced by each successful LoadLoggerConfiguration. The two
    /// row fields below are taken from its Logger and LoggerConfiguration members.
    /// </summary>
    private LoggersDataSet.InformacionLogger fInformacionLogger;
    private LoggersDataSet.LoggersRow fLoggersRow;
    private LoggersDataSet.LoggerConfigurationsRow fLoggerConfigurationsRow;
    private GestorConfigurationOperation fGestorConfigurationOperation;
    /// <summary>
    /// Counts Error reports since the last start; it is reset to zero at start and raised by each
    /// Error report.
    /// </summary>
    private Int32 fErrores;
    /// <summary>
    /// Start time of the running operation, read by each timer tick to compute the elapsed time.
    /// </summary>
    private DateTime fInicio;
    private Boolean fLogsMaximizados;
    /// <summary>
    /// False from the start click until PermitirCerrarForm runs. While it is false, FormClosing
    /// cancels every close attempt.
    /// </summary>
    private bool fPermitirCerrar = true;
    /// <summary>
    /// Operation type handed to the manager. It stays Automatica unless the three-argument
    /// constructor sets it.
    /// </summary>
    private ConfigurationOperationParams.TipoOperacionConfiguracion fTipoOperacion = ConfigurationOperationParams.TipoOperacionConfiguracion.Automatica;
    #endregion

    #region Controles
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.GroupBox fGroupBoxProcesoConfiguracion;
    private System.Windows.Forms.TableLayoutPanel fTableLayoutPanelResumen;
    private System.Windows.Forms.TableLayoutPanel fTableLayoutPanelEspacio;
    private System.Windows.Forms.TableLayoutPanel fTableLayoutPanelErrores;
    private System.Windows.Forms.Label fLabelErrores;
    private System.Windows.Forms.Label fOnDemandProgressLabel2;
    private System.Windows.Forms.TableLayoutPanel fTableLayoutPanelTiempo;
    private System.Windows.Forms.Label fLabelTiempo;
    private System.Windows.Forms.Label fOnDemandElapsedLabel2;
    private System.Windows.Forms.ProgressBar fOnDemandCoverageProgressBar;
    private System.Windows.Forms.Label fOnDemandCoverageLabel;
    private System.Windows.Forms.Label fLabelCobertura;
    private System.Windows.Forms.Label mainOperationProgressLabel;
    private System.Windows.Forms.Button fButtonCancelar;
    private System.Windows.Forms.Button fButtonConfigurar;
    private System.Windows.Forms.ProgressBar mainOperationProgressBar;
    private System.Windows.Forms.GroupBox fGroupBoxModo;
    private System.Windows.Forms.Label fLabelPuertoIP;
    private System.Windows.Forms.Label fLabelIPOInternet;
    private System.Windows.Forms.TextBox fPuertoIPTextBox;
    private System.Windows.Forms.TextBox fIPOInternetTextBox;
    private System.Windows.Forms.ComboBox fComboBoxModem;
    private System.Windows.Forms.Label fLabelModem;
    private System.Windows.Forms.ComboBox fComboBoxPuertoSerial;
    private System.Windows.Forms.Label fLabelPuertoSerial;
    private System.Windows.Forms.Label fLabelTelefono;
    private System.Windows.Forms.TextBox fTelefonoTextBox;
    private System.Windows.Forms.TableLayoutPanel fTableLayoutPanelModo;
    private System.Windows.Forms.RadioButton fEthernetRadioButton;
    /// <summary>
    /// InitializeComponent creates this button disabled and hidden, and places it directly in
    /// fGroupBoxModo rather than in fTableLayoutPanelModo with the other four mode buttons. Only
    /// code can check it, as LoadLoggerConfiguration does for GPRS loggers.
    /// </summary>
    private System.Windows.Forms.RadioButton fGPRSModemRadioButton;
    private System.Windows.Forms.RadioButton fDialUpModemRadioButton;
    private System.Windows.Forms.RadioButton fDirectConnectCableRadioButton;
    /// <summary>
    /// This is a read-only multiline TextBox that holds the running log. Its height switches
    /// between 0 and fAltoTotal when the log is hidden or shown.
    /// </summary>
    private System.Windows.Forms.TextBox fLabelInformacion;
    private System.Windows.Forms.GroupBox fGroupBoxInformacionLogger;
    private System.Windows.Forms.TextBox fLoggerDataTextBox;
    private System.Windows.Forms.Label fLabelEquipo;
    private System.Windows.Forms.ComboBox fComboBoxEquipos;
    private System.Windows.Forms.TableLayoutPanel fTableLayoutPanelBotones;
    private System.Windows.Forms.Button fButtonAbrir;
    private System.Windows.Forms.Button fButtonOK;
    private System.Windows.Forms.StatusStrip statusStrip;
    private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
    private System.Windows.Forms.ToolStripStatusLabel parcialLabel;
    private System.Windows.Forms.GroupBox fGroupBoxDatosLogger;
    private System.Windows.Forms.BindingSource loggersDataSetBindingSource;
    private System.Windows.Forms.CheckBox fUseSILCheckBox;
    private System.Windows.Forms.GroupBox fGroupBoxTiempo;
    private System.Windows.Forms.ComboBox fUsoHorarioComboBox;
    private System.Windows.Forms.RadioButton fUsoHorarioCustomRadioButton;
    private System.Windows.Forms.RadioButton fUsoHorarioLocalRadioButton;
    private System.Windows.Forms.TextBox fUsoHorarioTextBox;
    private System.Windows.Forms.RadioButton fUsoHorarioUTCRadioButton;
    private System.Windows.Forms.Label fLabelUsoHorario;
    private LoggersDataSet loggersDataSet;
    private System.Windows.Forms.RadioButton fSatelliteRadioButton;
    #endregion

    #region Eventos del Form generados por FormWindows
    /// <summary>
    /// Inicializa los controles del formulario al cargarse
    /// </summary>
    private void FormConfigurationOperation_Load(object sender, System.EventArgs e)
    {
        Inicializar();
        // Rebinds the logger combo from the designer's dataset to the shared global one. The
        // filter keeps only enabled loggers and the sort lists them by name. Each change of the
        // combo's selection then runs LoadLoggerConfiguration.
        loggersDataSetBindingSource.DataSource = GlobalsDataBaseLoggers.LoggersDataSet;
        loggersDataSetBindingSource.Filter = "Enabled = true";
        loggersDataSetBindingSource.Sort = "Logger_Name";

        //Estableciendo el Timer
        fTimer.Tick += new EventHandler(fTimer_Tick);

        //estableciendo estado de los controles
        fButtonConfigurar.Enabled = false;
        fButtonCancelar.Enabled = false;
        toolStripStatusLabel.Text = String.Empty;
        parcialLabel.Text = String.Empty;
        fOnDemandElapsedLabel2.Text = String.Empty;
        // fErrores is still 0 at this point, so the errors label reads 0.
        fOnDemandProgressLabel2.Text = fErrores.ToString();
        mainOperationProgressLabel.Text = String.Empty;
        fOnDemandCoverageLabel.Text = String.Empty;
        fOnDemandCoverageProgressBar.Value = fOnDemandCoverageProgressBar.Minimum;

        //llenando combo de puertos
        fComboBoxPuertoSerial.Sorted = true;
        fComboBoxPuertoSerial.Items.Clear();
        // Lists the serial ports the system reports at this moment. The list is filled only here,
        // so a port that appears later is not offered until the form is opened again.
        string[] ports = System.IO.Ports.SerialPort.GetPortNames();
        foreach (string port in ports)
        {
            fComboBoxPuertoSerial.Items.Add(port);
        }

        //Estableciendo modems
        fComboBoxModem.Items.Clear();
        // Each modem item is the port name, a space, then InfoATI. Three places recover the port
        // by cutting at the first space: UpdateStartButtonState, the modem combo handler and the
        // start click. The serial-port handler and LoadLoggerConfiguration select a modem by
        // rebuilding this exact string, so the format must stay in step with all of them.
        for (Int32 i = 0; i < GlobalsGestores.Modems.ModemCollection.Count; i++)
        {
            Modem lModem = GlobalsGestores.Modems.ModemCollection[i];
            fComboBoxModem.Items.Add(lModem.PortName + " " + lModem.InfoATI);
        }

        //Según las condiciones hay que mostrar un logger seleccionado
        if (fInformacionLogger != null)
        {
            // Setting SelectedValue can already run LoadLoggerConfiguration through
            // SelectedIndexChanged. The explicit call below still loads the current selection when
            // the index did not change, and it returns at once when nothing is selected.
            fComboBoxEquipos.SelectedValue = fInformacionLogger.Logger.ID;
        }
        LoadLoggerConfiguration();

        //llenando el combo de uso horario
        foreach (TimeZoneInfo tmInfo in TimeZoneInfo.GetSystemTimeZones())
        {
            // Each system time zone is added as a TimeZoneInfo object and displayed by
            // DisplayName, so the selected item can be cast straight back. The list stays disabled
            // until the custom radio is checked.
            fUsoHorarioComboBox.Items.Add(tmInfo);
        }
        fUsoHorarioComboBox.DisplayMember = "DisplayName";
        fUsoHorarioComboBox.SelectedIndex = 0;
        fUsoHorarioComboBox.Enabled = false;
        // Checking UTC runs fRadioButtonUtc_CheckedChanged, which fills the current-time box. The
        // final call settles the start button after everything above.
        fUsoHorarioUTCRadioButton.Checked = true;
        UpdateStartButtonState();
    }

    /// <summary>
    /// establece los textos de los controles del formulario
    /// </summary>
    private void Inicializar()
    {
        // Replaces the designer texts with ConstantLoader captions. The toggle button's text
        // follows the same licence rule as the constructor.
        this.Text = ConstantLoader.strConfiguracionLogger;
        fGroupBoxInformacionLogger.Text = ConstantLoader.strInformacionLogger;
        fLabelEquipo.Text = ConstantLoader.strEquipo;
        fGroupBoxModo.Text = ConstantLoader.strModoComunicacion;
        fDialUpModemRadioButton.Text = ConstantLoader.strModemTelefonico;
        fEthernetRadioButton.Text = ConstantLoader.strEthernet;
        fDirectConnectCableRadioButton.Text = ConstantLoader.strCableConexionDirecta;
        fLabelModem.Text = ConstantLoader.strModem;
        fLabelPuertoSerial.Text = ConstantLoader.strPuertoSerie;
        fUseSILCheckBox.Text = ConstantLoader.strUsarSIL;
        fGroupBoxDatosLogger.Text = ConstantLoader.strDatosLogger;
        fLabelTelefono.Text = ConstantLoader.strTelefono;
        fLabelIPOInternet.Text = ConstantLoader.strDireccionIP;
        fLabelPuertoIP.Text = ConstantLoader.strPuertoIP;
        fGroupBoxTiempo.Text = ConstantLoader.strUsoHorario;
        fUsoHorarioUTCRadioButton.Text = ConstantLoader.strUsoHorarioUTC;
        fUsoHorarioLocalRadioButton.Text = ConstantLoader.strUsoHorarioLocal;
        fUsoHorarioCustomRadioButton.Text = ConstantLoader.strUsoHorarioPersonalizado;
        fLabelUsoHorario.Text = ConstantLoader.strFechaHoraActual;
        fGroupBoxProcesoConfiguracion.Text = ConstantLoader.strProcesoConfiguracion;
        fButtonConfigurar.Text = ConstantLoader.strIniciar;
        fButtonCancelar.Text = ConstantLoader.strCancelar;
        fLabelCobertura.Text = ConstantLoader.strCobertura;
        fLabelErrores.Text = ConstantLoader.strErrores + " ";
        fLabelTiempo.Text = ConstantLoader.strTiempo + " ";
        fButtonAbrir.Text = GlobalsGeneral.Licencia.Desarrollador ? ConstantLoader.strOcultarInformacion : ConstantLoader.strMostrarInformacion;
        fButtonOK.Text = ConstantLoader.strCerrar;
        fSatelliteRadioButton.Text = ConstantLoader.strSatelite;
    }

    /// <summary>
    /// Returns the short date in the current culture, a space, then a 12-hour time with seconds and
    /// the AM/PM designator. For example, 14:05:09 becomes 2:05:09 PM after the date.
    /// </summary>
    private string fechaFormateada(DateTime date)
    {
        return date.Date.ToShortDateString() + " " + date.ToString("h:mm:ss tt");
    }

    /// <summary>
    /// Designer components are disposed only on an explicit Dispose; the base form is disposed in
    /// both cases.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// permite el cierre del form, estableciendo la variable del form de cnfigOperation
    /// se permite el cierre
    /// </summary>
    public void PermitirCerrarForm()
    {
        //activando el boton iniciar
        habilitarControlesOperation();

        // Undoes what the start click set up. Controls are re-enabled with Cancel disabled, the
        // timer stops so the elapsed label keeps its final value, and the wait cursor is dropped.
        // fPermitirCerrar is set last, once the form is back in its idle state.
        fTimer.Stop();

        Cursor = Cursors.Default;

        //estableciendo que se permite el cierre del form
        fPermitirCerrar = true;
    }
    /// <summary>
    /// muestra la información actual de la operacion de configuración según el tipo de operación
    /// </summary>
    /// <param name="pInformeConfiguracion"></param>
    public void MostrarInformacion(EOLManagerLibrary.InformeConfiguracion pInformeConfiguracion)
    {
        // Dispatches one report by type. Progress updates both the bar and the partial time; Error
        // also raises the error count. Final only disables Cancel and leaves the rest locked until
        // PermitirCerrarForm. Any other type value is ignored.
        switch (pInformeConfiguracion.Tipo)
        {
            case InformeConfiguracion.TipoInforme.EstadoActual:
                mostrarMensaje(pInformeConfiguracion.Mensaje);
                break;
            case InformeConfiguracion.TipoInforme.SaludoInicial:
                mostrarSaludoInicial(pInformeConfiguracion.DatosSaludoInicial);
                break;
            case InformeConfiguracion.TipoInforme.Progreso:
                mostrarProgreso(pInformeConfiguracion.Porcentaje);
                mostrarTiempoParcial(pInformeConfiguracion.TiempoParcial);
                break;
            case InformeConfiguracion.TipoInforme.Error:
                mostrarMensaje(pInformeConfiguracion.Mensaje);
                fErrores++;
                // The count replaces the "---" shown at start, so the first error shows 1.
                fOnDemandProgressLabel2.Text = fErrores.ToString();
                break;
            case InformeConfiguracion.TipoInforme.Warning:
                mostrarMensaje(pInformeConfiguracion.Mensaje);
                break;
            case InformeConfiguracion.TipoInforme.Final:
                //desabilitando el cancelar
                fButtonCancelar.Enabled = false;
                break;
        }
    }

    /// <summary>
    /// Muestra el mensaje inicial de la operación de configuración
    /// </summary>
    /// <param name="pDatosPrologo"></param>
    private void mostrarSaludoInicial(EOLManagerLibrary.DatosPrologo pDatosPrologo)
    {
        // A negative coverage is treated as not available: it blanks the label and leaves the bar
        // as it is. Otherwise the value is brought inside the bar's range first, because
        // ProgressBar.Value throws outside Minimum..Maximum. With the non-GSM range, a coverage of
        // 20 shows "20 / 31".
        Int32 lCobertura = pDatosPrologo.Cobertura;
        if (lCobertura >= 0)
        {
            if (lCobertura < fOnDemandCoverageProgressBar.Minimum)
                lCobertura = fOnDemandCoverageProgressBar.Minimum;
            else if (lCobertura > fOnDemandCoverageProgressBar.Maximum)
                lCobertura = fOnDemandCoverageProgressBar.Minimum;

            fOnDemandCoverageLabel.Text = lCobertura.ToString() + fUnidadPor100;
            fOnDemandCoverageProgressBar.Value = lCobertura;
        }
        else
        {
            fOnDemandCoverageLabel.Text = String.Empty;
        }
    }

    /// <summary>
    /// muestra el tiempo parcial
    /// </summary>
    /// <param name="timeSpan"></param>
    private void mostrarTiempoParcial(TimeSpan timeSpan)
    {
        // Shows the seconds with two decimals in the application's culture. For example, 1.5 s
        // becomes "1.50 s", or "1,50 s" where the comma is the decimal separator.
        parcialLabel.Text = timeSpan.TotalSeconds.ToString("f2", Application.CurrentCulture) + " s";
    }

    /// <summary>
    /// Muestra el progreso en el control ProgressBar
    /// </summary>
    /// <param name="porcentaje"></param>
    private void mostrarProgreso(Int32 porcentaje)
    {
        // Clamps to the bar's default 0 to 100 scale so ProgressBar.Value cannot throw: 130 shows
        // 100 % and -5 shows 0 %.
        porcentaje = Math.Min(100, Math.Max(0, porcentaje));
        mainOperationProgressBar.Value = porcentaje;
        mainOperationProgressLabel.Text = porcentaje.ToString() + " %";
    }

    /// <summary>
    /// muestra el mensaje en el control
    /// </summary>
    /// <param name="pMensaje"></param>
    private void mostrarMensaje(string pMensaje)
    {
        // The status strip holds only the latest message, while the log box keeps every message,
        // one per line.
        toolStripStatusLabel.Text = pMensaje;
        fLabelInformacion.AppendText(pMensaje + "\r\n");
    }

    /// <summary>
    /// habilita o deshabilita los controles del form; el cancelar queda en el estado contrario
    /// </summary>
    /// <param name="pHabilitar"></param>
    private void establecerControlesOperation(bool pHabilitar)
    {
        // One flag drives the whole form: true is the idle state, and false is the running state
        // in which only Cancel stays enabled among these controls. The log toggle button is not
        // touched, so it works in both states.
        fButtonOK.Enabled = pHabilitar;
        fButtonCancelar.Enabled = !pHabilitar;
        fButtonConfigurar.Enabled = pHabilitar;
        fGroupBoxInformacionLogger.Enabled = pHabilitar;
        fGroupBoxModo.Enabled = pHabilitar;
        fGroupBoxDatosLogger.Enabled = pHabilitar;
        fGroupBoxTiempo.Enabled = pHabilitar;
    }

    /// <summary>
    /// habilita los controles del form y deshabilita el cancelar
    /// </summary>
    private void habilitarControlesOperation()
    {
        establecerControlesOperation(true);
    }

    /// <summary>
    /// desabilita los controles del form solo deja el cancelar
    /// </summary>
    private void deshabilitarControlesOperation()
    {
        establecerControlesOperation(false);
    }

    /// <summary>
    /// estado de los controles segun la seleccion
    /// </summary>
    public void UpdateStartButtonState()
    {
        // Without a valid licence the start button stays disabled whatever is selected.
        if (!GlobalsGeneral.Licencia.OK)
        {
            fButtonConfigurar.Enabled = false;
            return;
        }

        bool botonValido = false;
        string lPortName;

        // The modem's port is the text before the first space of its item. With no modem selected,
        // the dial-up check looks up an empty port name.
        if (fComboBoxModem.SelectedItem != null)
            lPortName = fComboBoxModem.SelectedItem.ToString().Substring(0, fComboBoxModem.SelectedItem.ToString().IndexOf(" "));
        else
            lPortName = String.Empty;

        // With no logger selected the button stays disabled. Otherwise each mode has its own rule:
        // dial-up needs a phone number and a registered modem at the chosen modem's port, and
        // direct cable needs a serial port. GPRS and the network modes are checked below. If no
        // mode radio is checked, the button is enabled.
        if (fComboBoxEquipos.SelectedValue != null)
        {
            if (fDialUpModemRadioButton.Checked)
            {
                Modem lModem = GlobalsGestores.Modems.GetModemAtPort(lPortName);

                if (fTelefonoTextBox.Text != String.Empty && lModem != null)
                    botonValido = true;
            }
            else if (fDirectConnectCableRadioButton.Checked)
            {
                if (fComboBoxPuertoSerial.SelectedItem != null)
                    botonValido = true;
            }
            else if (fGPRSModemRadioButton.Checked)
            {
                Modem lModem = GlobalsGestores.Modems.GetModemAtPort(fComboBoxPuertoSerial.Text);

                // GPRS looks up the modem by the serial combo's text. It requires a logger without
                // a static IP, plus either the SIL server or both the IP and port boxes filled.
                if (lModem != null && !fLoggersRow.Static_IP_Address && (fLoggersRow.Use_SIL_Server || (fIPOInternetTextBox.Text != String.Empty && fPuertoIPTextBox.Text != String.Empty)))
                    botonValido = true;
            }
            else if (fEthernetRadioButton.Checked || fSatelliteRadioButton.Checked)
            {
                // Ethernet and satellite pass when the logger uses the SIL server, or when it has
                // no static IP and both the IP and port boxes are filled.
                if (((!fLoggersRow.Static_IP_Address && fIPOInternetTextBox.Text != String.Empty && fPuertoIPTextBox.Text != String.Empty) || fLoggersRow.Use_SIL_Server))
                    botonValido = true;
            }
            else
            {
                botonValido = true;
            }
        }
        fButtonConfigurar.Enabled = botonValido;
    }

    /// <summary>
    /// establece el título del formulario con los datos del logger seleccionado
    /// </summary>
    private void setearPanelInformacion()
    {
        // Builds the title from the operation caption, the site name and site number of the loaded
        // configuration, and a fixed suffix. It needs fLoggerConfigurationsRow to be loaded.
        this.Text = ConstantLoader.strOperacionConfiguracion + " - " + fLoggerConfigurationsRow.SiteName + " del " + fLoggerConfigurationsRow.SiteNumber + StringLookup.GetString(-126135953);
    }

    /// <summary>
    /// evento que cierra el form
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void fButtonCancelarConfiguracion_Click(object sender, System.EventArgs e)
    {
        // Close goes through FormClosing, so while an operation runs the close is refused with a
        // notice.
        Close();
    }

    /// <summary>
    /// evento que muestra u oculta el panel de información y define hasta donde se debe crecer el tamaño del formulario
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void fButtonAbrir_Click(object sender, System.EventArgs e)
    {
        // Collapsing shrinks the window before lowering MaximumSize. Expanding raises MaximumSize
        // before growing, because a height above the current maximum would be cut down to it.
        if (fLogsMaximizados)
        {
            fButtonAbrir.Text = ConstantLoader.strMostrarInformacion;
            this.Height -= fAltoTotal;
            fLabelInformacion.Height = 0;

            fLogsMaximizados = false;
            this.MaximumSize = new System.Drawing.Size(fAnchoMaximoPantalla, fAltoMaximoPantallaLogsMinimizado);
        }
        else
        {
            fButtonAbrir.Text = ConstantLoader.strOcultarInformacion;
            this.MaximumSize = new System.Drawing.Size(fAnchoMaximoPantalla, fAltoMaximoPantallaLogsMaximizado);
            this.Height += fAltoTotal;
            fLabelInformacion.Height = fAltoTotal;

            fLogsMaximizados = true;
        }
    }

    /// <summary>
    /// evento que al cambiar el modem elegido selecciona su puerto en el combo de puertos serie
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void fComboBoxModem_SelectionChangeCommitted(object sender, System.EventArgs e)
    {
        // Selecting a modem selects its port in the serial combo. That combo holds only system
        // port names, and assigning a name it lacks leaves the old selection. The check below
        // catches that by comparing names, then clears the port, warns and disables start without
        // the usual recheck.
        string lPortName = fComboBoxModem.SelectedItem.ToString().Substring(0, fComboBoxModem.SelectedItem.ToString().IndexOf(" "));
        fComboBoxPuertoSerial.SelectedItem = lPortName;

        if (fComboBoxPuertoSerial.SelectedItem == null || fComboBoxPuertoSerial.SelectedItem.ToString() != lPortName)
        {
            fComboBoxPuertoSerial.SelectedIndex = -1;
            ModuloUtilesGeneral.NotificarWarning(ConstantLoader.strPuertoModemNoDisponible);
            fButtonConfigurar.Enabled = false;
            return;
        }

        UpdateStartButtonState();
    }

    /// <summary>
    /// evento que al cambiar el puerto serie elegido se direcciona al modem de ese puerto en el combo de los modems
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void fComboBoxPuertoSerial_SelectionChangeCommitted(object sender, System.EventArgs e)
    {
        // Works in the other direction: picking a serial port selects the modem registered there
        // by rebuilding its item text, or clears the modem when none is registered.
        Modem lModem = GlobalsGestores.Modems.GetModemAtPort(fComboBoxPuertoSerial.Text);
        if (lModem != null)
            fComboBoxModem.SelectedItem = lModem.PortName + " " + lModem.InfoATI;
        else
            fComboBoxModem.SelectedItem = null;

        UpdateStartButtonState();
    }

    /// <summary>
    /// Evento que dispara la operación de configuración
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void fButtonIniciarConfiguracion_Click(object sender, System.EventArgs e)
    {
        // Everything before the manager is created only reads the form. Each early return leaves
        // the form idle and unlocked.
        ConfigurationOperationParams lParams;
        bool lPuertoEnUso = false;
        Modem lModem;

        if (fDialUpModemRadioButton.Checked)
        {
            // The modem is found from the port before the first space of the modem combo text, and
            // its own PortName is what the automatic-download manager is asked about.
            Modem lModem2 = GlobalsGestores.Modems.GetModemAtPort(fComboBoxModem.Text.Substring(0, fComboBoxModem.Text.IndexOf(" ")));
            lPuertoEnUso = GlobalsGestores.GestorDescargasAutomaticas.CheckPortInUse(lModem2.PortName);
        }
        else if (fDirectConnectCableRadioButton.Checked)
            lPuertoEnUso = GlobalsGestores.GestorDescargasAutomaticas.CheckPortInUse(fComboBoxPuertoSerial.Text);

        // When the automatic-download manager reports the port in use, the user must confirm to go
        // on; answering No aborts the start.
        if (lPuertoEnUso)
            if (MessageBox.Show(ConstantLoader.strDescargasAutomaticasUsandoPuerto, StringLookup.GetString(-126128422), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

        // For the modem and network modes, if EnVentanaApagadoModem returns true for the current
        // time, the user is asked to confirm. The question is skipped when the configuration has
        // Turn_Off_only_if_Low_Battery set.
        if (fDialUpModemRadioButton.Checked || fGPRSModemRadioButton.Checked || fEthernetRadioButton.Checked || fSatelliteRadioButton.Checked)
        {
            if (GlobalsDataBaseLoggers.LoggersDataSet.EnVentanaApagadoModem(fInformacionLogger.Logger.ID, DateTime.Now))
            {
                if (!fInformacionLogger.LoggerConfiguration.Turn_Off_only_if_Low_Battery)
                {
                    if (MessageBox.Show(ConstantLoader.strEquipoEnApagadoModem, StringLookup.GetString(-126128422), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        return;
                }
            }
        }

        lParams = new ConfigurationOperationParams();
        lParams.TipoOperacion = fTipoOperacion;

        // The same InformacionLogger that the form shows is handed to the operation.
        lParams.InformacionLogger = fInformacionLogger;

        if (fDirectConnectCableRadioButton.Checked)
        {
            lParams.TipoComunicacion = ConfigurationOperationParams.ComunicationType.Direct;

            lParams.ConnectionType = ModelsDataSet.ConnectionType.DirectConnect;
            lParams.Port = fComboBoxPuertoSerial.Text;
        }
        else if (fDialUpModemRadioButton.Checked)
        {
            lParams.TipoComunicacion = ConfigurationOperationParams.ComunicationType.Direct;

            lParams.ConnectionType = ModelsDataSet.ConnectionType.DialUp;
            // The dial-up params get the result of the modem's Clone, the typed phone number, and
            // the modem's own port name as the port.
            lModem = GlobalsGestores.Modems.GetModemAtPort(fComboBoxModem.Text.Substring(0, fComboBoxModem.Text.IndexOf(" ")));
            lParams.Modem = (Modem)lModem.Clone();
            lParams.Phone = fTelefonoTextBox.Text;
            lParams.Port = lModem.PortName;
        }
        else if (fGPRSModemRadioButton.Checked)
        {
            lParams.TipoComunicacion = ConfigurationOperationParams.ComunicationType.Direct;

            lParams.ConnectionType = ModelsDataSet.ConnectionType.GPRS;
            Modem lModem2 = GlobalsGestores.Modems.GetModemAtPort(fComboBoxModem.Text.Substring(0, fComboBoxModem.Text.IndexOf(" ")));
            lParams.Modem = (Modem)lModem2.Clone();

            // IP and port are parsed straight into the params fields. An empty box leaves that
            // field untouched, and invalid text shows an error and returns before anything is
            // locked.
            if (fIPOInternetTextBox.Text.Length > 0)
            {
                if (!System.Net.IPAddress.TryParse(fIPOInternetTextBox.Text, out lParams.IPAddress))
                {
                    MessageBox.Show(ConstantLoader.strErrorIPInvalida, ConstantLoader.strOperacionConfiguracion);
                    return;
                }
            }

            if (fPuertoIPTextBox.Text.Length > 0)
            {
                if (!Int32.TryParse(fPuertoIPTextBox.Text, out lParams.IPPort))
                {
                    MessageBox.Show(ConstantLoader.strErrorPuertoInvalido, ConstantLoader.strOperacionConfiguracion);
                    return;
                }
            }

            lParams.Port = lModem2.PortName;

            // The APN and its credentials come from the stored configuration, not from the form.
            lParams.GPRS_APN = fLoggerConfigurationsRow.GPRS_APN;
            lParams.GPRS_UserName = fLoggerConfigurationsRow.GPRS_UserName;
            lParams.GPRS_Password = fLoggerConfigurationsRow.GPRS_Password;
        }
        else if (fEthernetRadioButton.Checked) // Ethernet
        {
            lParams.TipoComunicacion = ConfigurationOperationParams.ComunicationType.Direct;

            lParams.ConnectionType = ModelsDataSet.ConnectionType.Ethernet;

            if (fIPOInternetTextBox.Text.Length > 0)
            {
                if (!System.Net.IPAddress.TryParse(fIPOInternetTextBox.Text, out lParams.IPAddress))
                {
                    MessageBox.Show(ConstantLoader.strErrorIPInvalida, ConstantLoader.strOperacionConfiguracion);
                    return;
                }
            }

            if (fPuertoIPTextBox.Text.Length > 0)
            {
                if (!Int32.TryParse(fPuertoIPTextBox.Text, out lParams.IPPort))
                {
                    MessageBox.Show(ConstantLoader.strErrorPuertoInvalido, ConstantLoader.strOperacionConfiguracion);
                    return;
                }
            }
        }
        else if (fSatelliteRadioButton.Checked) // Satelital
        {
            // Satellite parses IP and port the same way as Ethernet. The port box holds the BGAN
            // port that LoadLoggerConfiguration or the satellite handler put there.
            lParams.ConnectionType = ModelsDataSet.ConnectionType.Satellite;

            if (fIPOInternetTextBox.Text.Length > 0)
            {
                if (!System.Net.IPAddress.TryParse(fIPOInternetTextBox.Text, out lParams.IPAddress))
                {
                    MessageBox.Show(ConstantLoader.strErrorIPInvalida, ConstantLoader.strErrorIPEquiposAlFuturoInvalida);
                    return;
                }
            }

            if (fPuertoIPTextBox.Text.Length > 0)
            {
                if (!Int32.TryParse(fPuertoIPTextBox.Text, out lParams.IPPort))
                {
                    MessageBox.Show(ConstantLoader.strErrorPuertoInvalido, ConstantLoader.strErrorIPEquiposAlFuturoInvalida);
                    return;
                }
            }
        }

        // SIL is requested only when all four conditions hold: the configuration has a serial
        // number, the logger has no static IP, the logger row allows the SIL server, and the box
        // is checked. For example, a checked box on a static-IP logger still gives false.
        lParams.UseSIL = !fLoggerConfigurationsRow.IsSerialNumberNull() && !fLoggersRow.Static_IP_Address && fLoggersRow.Use_SIL_Server && fUseSILCheckBox.Checked;

        // UTC and local map to the framework's zones. In any other state the zone chosen in the
        // combo is used, which Load sets to index 0.
        if (fUsoHorarioUTCRadioButton.Checked)
            lParams.TipoFechaYHora = TimeZoneInfo.Utc;
        else if (fUsoHorarioLocalRadioButton.Checked)
            lParams.TipoFechaYHora = TimeZoneInfo.Local;
        else
            lParams.TipoFechaYHora = (TimeZoneInfo)fUsoHorarioComboBox.SelectedItem;

        // From here the form is in its running state. Inputs are locked, the wait cursor shows
        // except over Cancel and the log toggle, the timer counts from fInicio, and the progress
        // indicators are reset.
        deshabilitarControlesOperation();

        //poniendo el cursor de espera mientras se realiza la operacion
        this.Cursor = Cursors.WaitCursor;

        fButtonCancelar.Cursor = Cursors.Default;
        fButtonAbrir.Cursor = Cursors.Default;

        //poniendo los labels iniciales
        fOnDemandElapsedLabel2.Text = String.Empty;
        mainOperationProgressLabel.Text = String.Empty;
        fInicio = DateTime.Now;

        //configurando el timer y lo iniciando
        fTimer.Interval = 1000;
        fTimer.Start();

        //poniendo el progreso de la barra a cero antes de iniciar la operación
        mainOperationProgressBar.Value = 0;
        fErrores = 0;
        // The errors label shows "---" until the first Error report replaces it with the count.
        fOnDemandProgressLabel2.Text = "---";
        fOnDemandCoverageLabel.Text = String.Empty;
        parcialLabel.Text = String.Empty;
        fOnDemandCoverageProgressBar.Value = fOnDemandCoverageProgressBar.Minimum;

        // Closing is blocked before the manager is created, so a close attempt during its work is
        // refused. Only PermitirCerrarForm lifts the block.
        fPermitirCerrar = false;
        fGestorConfigurationOperation = new GestorConfigurationOperation(lParams, this, true);
    }

    /// <summary>
    /// Cuando cambia la seleccion de logger se llenan los demás controles
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void fComboBoxEquipos_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        // A negative index, as with an empty list, keeps the previously loaded logger and
        // controls.
        if (fComboBoxEquipos.SelectedIndex >= 0)
            LoadLoggerConfiguration();
    }

    /// <summary>
    /// cancela la operación de configuración en curso
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void fButtonCancelarOperacionConfiguracion_Click(object sender, System.EventArgs e)
    {
        // Cancel is disabled at once so it cannot be pressed twice. The manager is asked to cancel
        // only if one exists, and the form stays locked until PermitirCerrarForm.
        fButtonCancelar.Enabled = false;
        mostrarMensaje(ConstantLoader.strOperacionCancelando);

        if (fGestorConfigurationOperation != null)
            fGestorConfigurationOperation.Cancelar();
    }

    /// <summary>
    /// impide cerrar el form mientras la operación está en curso
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void FormConfigurationOperation_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Cancelling the event keeps the form open. This covers fButtonOK and any other Close call
        // while an operation runs.
        if (!fPermitirCerrar)
        {
            ModuloUtilesGeneral.NotificarInfo(ConstantLoader.strNoSePuedeCerrarOperacionEnCurso);
            e.Cancel = true;
        }
    }

    /// <summary>
    /// dependiendo del logger seleccionado llena los datos en los controles
    /// </summary>
    public void LoadLoggerConfiguration()
    {
        //cargando los dataset a partir del logger seleccionado
        LoggersDataSet.InformacionLogger lInformacionLogger = null;

        // Returns without touching the controls when nothing is selected or the lookup returns a
        // negative code. The previous logger's rows and field values then stay in place.
        if (fComboBoxEquipos.SelectedValue == null)
        {
            return;
        }

        if (GlobalsDataBaseLoggers.LoggersDataSet.GetLoggerWithCurrentConfiguration((Int32)fComboBoxEquipos.SelectedValue, ref lInformacionLogger) < 0)
        {
            return;
        }

        fInformacionLogger = lInformacionLogger;
        fLoggersRow = fInformacionLogger.Logger;
        fLoggerConfigurationsRow = fInformacionLogger.LoggerConfiguration;

        // Download_Type is stored as an integer and cast to the ConnectionType enum. It decides
        // which mode radio is checked and which port value is shown.
        ModelsDataSet.ConnectionType lTipoConexion = (ModelsDataSet.ConnectionType)fLoggersRow.Download_Type;

        // If the saved port is not among the ports listed at Load, this assignment leaves the
        // serial combo's previous selection.
        if (!fLoggersRow.IsPort_NameNull())
            fComboBoxPuertoSerial.SelectedItem = fLoggersRow.Port_Name;

        if (!fLoggersRow.IsTelephone_NumberNull())
            fTelefonoTextBox.Text = fLoggersRow.Telephone_Number;
        else
            fTelefonoTextBox.Text = String.Empty;

        if (!fLoggersRow.IsIPAddressNull())
            fIPOInternetTextBox.Text = fLoggersRow.IPAddress;
        else
            fIPOInternetTextBox.Text = String.Empty;

        // Satellite loggers show the logger row's BGAN port, and all others show the
        // configuration's IP port. A null column gives an empty box.
        if (lTipoConexion == ModelsDataSet.ConnectionType.Satellite) //Satelital
            fPuertoIPTextBox.Text = !fLoggersRow.IsBGANPortNull() ? fLoggersRow.BGANPort.ToString() : String.Empty;
        else
            fPuertoIPTextBox.Text = !fLoggerConfigurationsRow.IsIP_PortNull() ? fLoggerConfigurationsRow.IP_Port.ToString() : String.Empty;

        fTableLayoutPanelModo.Enabled = true;

        // GSM modems report coverage on a 0 to 5 scale shown bare. Any other UART type uses 0 to
        // 31, shown as, for example, "12 / 31".
        if (fLoggerConfigurationsRow.Modem_UART0_Type_Code == (Int32)ModelsDataSet.UartTypes.GSM) //GSM
        {
            fOnDemandCoverageProgressBar.Minimum = 0;
            fOnDemandCoverageProgressBar.Maximum = 5;
            fUnidadPor100 = String.Empty;
        }
        else
        {
            fOnDemandCoverageProgressBar.Minimum = 0;
            fOnDemandCoverageProgressBar.Maximum = 31;
            fUnidadPor100 = " / 31";
        }

        // Setting a radio's Checked runs its CheckedChanged handler first, so the explicit Enabled
        // and Checked settings that follow decide the final state. Any exception in this block
        // falls back to the direct-cable layout in the catch.
        try
        {
            if (!fLoggersRow.IsPort_NameNull())
            {
                Modem lModem = GlobalsGestores.Modems.GetModemAtPort(fLoggersRow.Port_Name);
                if (lModem != null)
                    fComboBoxModem.SelectedItem = lModem.PortName + " " + lModem.InfoATI;
            }

            // Both modem types lock the serial combo and turn SIL off. GPRS also unlocks the IP
            // and port boxes, which dial-up keeps locked.
            if (lTipoConexion == ModelsDataSet.ConnectionType.DialUp || lTipoConexion == ModelsDataSet.ConnectionType.GPRS)
            {
                if (lTipoConexion == ModelsDataSet.ConnectionType.DialUp) //Modem pstn
                {
                    fComboBoxPuertoSerial.Enabled = false;
                    fDialUpModemRadioButton.Checked = true;
                    fTelefonoTextBox.Enabled = true;
                    fIPOInternetTextBox.Enabled = false;
                    fPuertoIPTextBox.Enabled = false;
                    fUseSILCheckBox.Enabled = false;
                    fUseSILCheckBox.Checked = false;
                }
                else //Modem GPRS
                {
                    fComboBoxPuertoSerial.Enabled = false;
                    fGPRSModemRadioButton.Checked = true;
                    fTelefonoTextBox.Enabled = true;
                    fIPOInternetTextBox.Enabled = true;
                    fPuertoIPTextBox.Enabled = true;
                    fUseSILCheckBox.Enabled = false;
                    fUseSILCheckBox.Checked = false;
                }
            }
            else if (lTipoConexion == ModelsDataSet.ConnectionType.Ethernet
                || lTipoConexion == ModelsDataSet.ConnectionType.Wifi
                || lTipoConexion == ModelsDataSet.ConnectionType.Satellite)
            {
                fEthernetRadioButton.Checked = lTipoConexion == ModelsDataSet.ConnectionType.Ethernet;
                fSatelliteRadioButton.Checked = lTipoConexion == ModelsDataSet.ConnectionType.Satellite;

                fComboBoxModem.Enabled = false;
                fComboBoxPuertoSerial.Enabled = false;
                fTelefonoTextBox.Enabled = false;
                fIPOInternetTextBox.Enabled = true;
                fPuertoIPTextBox.Enabled = true;

                // A static IP means the address and port are typed in and SIL is off. Otherwise
                // SIL is checked and the manual fields are locked, the same pairing
                // fUseSILCheckBox_CheckedChanged keeps.
                if (fLoggersRow.Static_IP_Address)
                {
                    fUseSILCheckBox.Enabled = false;
                    fUseSILCheckBox.Checked = false;
                    fIPOInternetTextBox.Enabled = true;
                    fPuertoIPTextBox.Enabled = true;
                }
                else
                {
                    fUseSILCheckBox.Enabled = true;
                    fUseSILCheckBox.Checked = true;
                    fIPOInternetTextBox.Enabled = false;
                    fPuertoIPTextBox.Enabled = false;
                }
            }
            else
            {
                // Any other connection type is treated as a direct cable: only the serial port
                // stays usable, through the direct-cable handler.
                fDirectConnectCableRadioButton.Checked = true;
                fComboBoxModem.Enabled = false;
                fTelefonoTextBox.Enabled = false;
                fIPOInternetTextBox.Enabled = false;
                fPuertoIPTextBox.Enabled = false;
                fUseSILCheckBox.Enabled = false;
                fUseSILCheckBox.Checked = false;
            }
        }
        catch (Exception)
        {
            // Same layout as the direct-cable branch, so a failure while loading still leaves a
            // consistent form.
            fDirectConnectCableRadioButton.Checked = true;
            fComboBoxModem.Enabled = false;
            fTelefonoTextBox.Enabled = false;
            fIPOInternetTextBox.Enabled = false;
            fPuertoIPTextBox.Enabled = false;
            fUseSILCheckBox.Enabled = false;
            fUseSILCheckBox.Checked = false;
        }

        // The time-zone radios are enabled again once a logger has loaded.
        fUsoHorarioCustomRadioButton.Enabled = true;
        fUsoHorarioUTCRadioButton.Enabled = true;
        fUsoHorarioLocalRadioButton.Enabled = true;

        // The title needs fLoggerConfigurationsRow, which was set above.
        setearPanelInformacion();

        //activando el boton iniciar
        UpdateStartButtonState();
    }

    /// <summary>
    /// Evento que actualiza el tiempo transcurrido de la operación
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void fTimer_Tick(object sender, EventArgs e)
    {
        // Shows TimeSpan.Minutes (0 to 59) and two-digit seconds, so 75 s elapsed reads "1:15 s".
        TimeSpan lTiempo = DateTime.Now - fInicio;
        fOnDemandElapsedLabel2.Text = lTiempo.Minutes + ":" + lTiempo.Seconds.ToString("00") + " s";
    }
    #endregion

    private void fRadioButtonUtc_CheckedChanged(object sender, EventArgs e)
    {
        if (fUsoHorarioUTCRadioButton.Checked)
        {
            // Set only when the radio becomes checked, so the box shows the moment of selection
            // rather than a running clock.
            fUsoHorarioTextBox.Text = fechaFormateada(TimeZoneInfo.ConvertTime(DateTime.Now, TimeZoneInfo.Utc));
        }
    }

    private void fUsoHorarioCustomRadioButton_CheckedChanged(object sender, EventArgs e)
    {
        if (fUsoHorarioCustomRadioButton.Checked)
        {
            // Enables the zone list and shows the current time in the selected zone; leaving the
            // radio disables the list again.
            fUsoHorarioComboBox.Enabled = true;
            if (fUsoHorarioComboBox.SelectedIndex >= 0)
            {
                fUsoHorarioTextBox.Text = fechaFormateada(TimeZoneInfo.ConvertTime(DateTime.Now, (TimeZoneInfo)fUsoHorarioComboBox.SelectedItem));
            }
        }
        else
        {
            fUsoHorarioComboBox.Enabled = false;
        }
    }

    private void fUsoHorarioLocalRadioButton_CheckedChanged(object sender, EventArgs e)
    {
        if (fUsoHorarioLocalRadioButton.Checked)
        {
            fUsoHorarioTextBox.Text = fechaFormateada(TimeZoneInfo.ConvertTime(DateTime.Now, TimeZoneInfo.Local));
        }
    }

    private void fUsoHorarioComboBox_SelectionChangeCommitted(object sender, EventArgs e)
    {
        // Converts from UtcNow into the chosen zone, which is the same result the custom radio
        // handler gets from Now.
        fUsoHorarioTextBox.Text = fechaFormateada(TimeZoneInfo.ConvertTimeFromUtc(DateTime.UtcNow, (TimeZoneInfo)fUsoHorarioComboBox.SelectedItem));
    }

    private void fUseSILCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        // SIL and a manual address are exclusive: checking the box locks the IP and port boxes,
        // and unchecking unlocks them.
        fIPOInternetTextBox.Enabled = !fUseSILCheckBox.Checked;
        fPuertoIPTextBox.Enabled = !fUseSILCheckBox.Checked;
    }

    private void fDirectConnectRadioButton_CheckedChanged(object sender, EventArgs e)
    {
        // Each mode handler runs on both check and uncheck. It enables its own inputs when checked
        // and disables them otherwise, then rechecks the start button.
        if (fDirectConnectCableRadioButton.Checked)
        {
            fComboBoxPuertoSerial.Enabled = true;
        }
        else
        {
            fComboBoxPuertoSerial.Enabled = false;
        }
        UpdateStartButtonState();
    }

    private void fDialUpModemRadioButton_CheckedChanged(object sender, EventArgs e)
    {
        if (fDialUpModemRadioButton.Checked)
        {
            fTelefonoTextBox.Enabled = true;
            fComboBoxModem.Enabled = true;
        }
        else
        {
            fTelefonoTextBox.Enabled = false;
            fComboBoxModem.Enabled = false;
        }
        UpdateStartButtonState();
    }
    private void fGPRSModemRadioButton_CheckedChanged(object sender, EventArgs e)
    {
        if (fGPRSModemRadioButton.Checked)
        {
            fIPOInternetTextBox.Enabled = true;
            fPuertoIPTextBox.Enabled = true;
            fComboBoxModem.Enabled = true;
        }
        else
        {
            fIPOInternetTextBox.Enabled = false;
            fPuertoIPTextBox.Enabled = false;
            fComboBoxModem.Enabled = false;
        }
        UpdateStartButtonState();
    }
    private void fEthernetRadioButton_CheckedChanged(object sender, EventArgs e)
    {
        if (fEthernetRadioButton.Checked)
        {
            fIPOInternetTextBox.Enabled = true;
            fPuertoIPTextBox.Enabled = true;

            // Ethernet shows the configuration's IP port, replacing any BGAN port left by the
            // satellite handler.
            if (!fLoggerConfigurationsRow.IsIP_PortNull())
                fPuertoIPTextBox.Text = fLoggerConfigurationsRow.IP_Port.ToString();
            else
                fPuertoIPTextBox.Text = String.Empty;

            fComboBoxPuertoSerial.Enabled = false;

            if (fLoggersRow.Static_IP_Address)
            {
                fUseSILCheckBox.Enabled = false;
                fUseSILCheckBox.Checked = false;
                fIPOInternetTextBox.Enabled = true;
                fPuertoIPTextBox.Enabled = true;
            }
            else
            {
                fUseSILCheckBox.Enabled = true;
                fUseSILCheckBox.Checked = true;
                fIPOInternetTextBox.Enabled = false;
                fPuertoIPTextBox.Enabled = false;
            }
        }
        else
        {
            fIPOInternetTextBox.Enabled = false;
            fPuertoIPTextBox.Enabled = false;
            fUseSILCheckBox.Enabled = false;
            fUseSILCheckBox.Checked = false;
        }

        UpdateStartButtonState();
    }
    private void fSatelliteRadioButton_CheckedChanged(object sender, EventArgs e)
    {
        if (fSatelliteRadioButton.Checked)
        {
            fIPOInternetTextBox.Enabled = true;
            fPuertoIPTextBox.Enabled = true;

            // Satellite shows the logger row's BGAN port, replacing any IP port left by the
            // Ethernet handler.
            if (!fLoggersRow.IsBGANPortNull())
                fPuertoIPTextBox.Text = fLoggersRow.BGANPort.ToString();
            else
                fPuertoIPTextBox.Text = String.Empty;

            fComboBoxPuertoSerial.Enabled = false;

            if (fLoggersRow.Static_IP_Address)
            {
                fUseSILCheckBox.Enabled = false;
                fUseSILCheckBox.Checked = false;
                fIPOInternetTextBox.Enabled = true;
                fPuertoIPTextBox.Enabled = true;
            }
            else
            {
                fUseSILCheckBox.Enabled = true;
                fUseSILCheckBox.Checked = true;
                fIPOInternetTextBox.Enabled = false;
                fPuertoIPTextBox.Enabled = false;
            }
        }
        else
        {
            fIPOInternetTextBox.Enabled = false;
            fPuertoIPTextBox.Enabled = false;
            fUseSILCheckBox.Enabled = false;
            fUseSILCheckBox.Checked = false;
        }

        UpdateStartButtonState();
    }

    /// <summary>
    /// Validated fires after focus leaves the box and validation passes, so typing alone does not
    /// change the start button until the user moves on.
    /// </summary>
    private void fPuertoIPTextBox_Validated(object sender, EventArgs e)
    {
        UpdateStartButtonState();
    }

    private void fIPOInternetTextBox_Validated(object sender, EventArgs e)
    {
        UpdateStartButtonState();
    }

    /// <summary>
    /// estado de los controles segun la seleccion
    /// </summary>
    private void fTelefonoTextBox_Validated(object sender, EventArgs e)
    {
        UpdateStartButtonState();
    }

    #region Código generado por el Diseñador
    /// <summary>
    /// Builds the designer layout and wires events. fButtonConfigurar goes to the start click,
    /// fButtonCancelar to cancelling the operation, and fButtonOK to closing; the combos'
    /// SelectionChangeCommitted and the radios' CheckedChanged go to their handlers, and Load and
    /// FormClosing to the form. Control names and initial texts come from StringLookup, and
    /// Inicializar later replaces the visible captions. With ControlBox off, fButtonOK is the
    /// form's own way to close.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoggerConfigurationForm2));
        this.fGroupBoxProcesoConfiguracion = new System.Windows.Forms.GroupBox();
        this.fTableLayoutPanelResumen = new System.Windows.Forms.TableLayoutPanel();
        this.fTableLayoutPanelEspacio = new System.Windows.Forms.TableLayoutPanel();
        this.fTableLayoutPanelErrores = new System.Windows.Forms.TableLayoutPanel();
        this.fLabelErrores = new System.Windows.Forms.Label();
        this.fOnDemandProgressLabel2 = new System.Windows.Forms.Label();
        this.fTableLayoutPanelTiempo = new System.Windows.Forms.TableLayoutPanel();
        this.fLabelTiempo = new System.Windows.Forms.Label();
        this.fOnDemandElapsedLabel2 = new System.Windows.Forms.Label();
        this.fOnDemandCoverageProgressBar = new System.Windows.Forms.ProgressBar();
        this.fOnDemandCoverageLabel = new System.Windows.Forms.Label();
        this.fLabelCobertura = new System.Windows.Forms.Label();
        this.mainOperationProgressLabel = new System.Windows.Forms.Label();
        this.fButtonCancelar = new System.Windows.Forms.Button();
        this.fButtonConfigurar = new System.Windows.Forms.Button();
        this.mainOperationProgressBar = new System.Windows.Forms.ProgressBar();
        this.fGroupBoxModo = new System.Windows.Forms.GroupBox();
        this.fUseSILCheckBox = new System.Windows.Forms.CheckBox();
        this.fGPRSModemRadioButton = new System.Windows.Forms.RadioButton();
        this.fComboBoxPuertoSerial = new System.Windows.Forms.ComboBox();
        this.fLabelPuertoSerial = new System.Windows.Forms.Label();
        this.fTableLayoutPanelModo = new System.Windows.Forms.TableLayoutPanel();
        this.fSatelliteRadioButton = new System.Windows.Forms.RadioButton();
        this.fEthernetRadioButton = new System.Windows.Forms.RadioButton();
        this.fDialUpModemRadioButton = new System.Windows.Forms.RadioButton();
        this.fDirectConnectCableRadioButton = new System.Windows.Forms.RadioButton();
        this.fComboBoxModem = new System.Windows.Forms.ComboBox();
        this.fLabelModem = new System.Windows.Forms.Label();
        this.fLabelPuertoIP = new System.Windows.Forms.Label();
        this.fLabelIPOInternet = new System.Windows.Forms.Label();
        this.fPuertoIPTextBox = new System.Windows.Forms.TextBox();
        this.fIPOInternetTextBox = new System.Windows.Forms.TextBox();
        this.fLabelTelefono = new System.Windows.Forms.Label();
        this.fTelefonoTextBox = new System.Windows.Forms.TextBox();
        this.fLabelInformacion = new System.Windows.Forms.TextBox();
        this.fGroupBoxInformacionLogger = new System.Windows.Forms.GroupBox();
        this.fLoggerDataTextBox = new System.Windows.Forms.TextBox();
        this.loggersDataSetBindingSource = new System.Windows.Forms.BindingSource(this.components);
        this.loggersDataSet = new LoggersDataSet();
        this.fLabelEquipo = new System.Windows.Forms.Label();
        this.fComboBoxEquipos = new System.Windows.Forms.ComboBox();
        this.fTableLayoutPanelBotones = new System.Windows.Forms.TableLayoutPanel();
        this.fButtonAbrir = new System.Windows.Forms.Button();
        this.fButtonOK = new System.Windows.Forms.Button();
        this.statusStrip = new System.Windows.Forms.StatusStrip();
        this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
        this.parcialLabel = new System.Windows.Forms.ToolStripStatusLabel();
        this.fGroupBoxDatosLogger = new System.Windows.Forms.GroupBox();
        this.fGroupBoxTiempo = new System.Windows.Forms.GroupBox();
        this.fUsoHorarioComboBox = new System.Windows.Forms.ComboBox();
        this.fUsoHorarioCustomRadioButton = new System.Windows.Forms.RadioButton();
        this.fUsoHorarioLocalRadioButton = new System.Windows.Forms.RadioButton();
        this.fUsoHorarioTextBox = new System.Windows.Forms.TextBox();
        this.fLabelUsoHorario = new System.Windows.Forms.Label();
        this.fUsoHorarioUTCRadioButton = new System.Windows.Forms.RadioButton();
        this.fGroupBoxProcesoConfiguracion.SuspendLayout();
        this.fTableLayoutPanelResumen.SuspendLayout();
        this.fTableLayoutPanelErrores.SuspendLayout();
        this.fTableLayoutPanelTiempo.SuspendLayout();
        this.fGroupBoxModo.SuspendLayout();
        this.fTableLayoutPanelModo.SuspendLayout();
        this.fGroupBoxInformacionLogger.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.loggersDataSetBindingSource)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.loggersDataSet)).BeginInit();
        this.fTableLayoutPanelBotones.SuspendLayout();
        this.statusStrip.SuspendLayout();
        this.fGroupBoxDatosLogger.SuspendLayout();
        this.fGroupBoxTiempo.SuspendLayout();
        this.SuspendLayout();
        // 
        // fGroupBoxProcesoConfiguracion
        // 
        this.fGroupBoxProcesoConfiguracion.Controls.Add(this.fTableLayoutPanelResumen);
        this.fGroupBoxProcesoConfiguracion.Controls.Add(this.fOnDemandCoverageProgressBar);
        this.fGroupBoxProcesoConfiguracion.Controls.Add(this.fOnDemandCoverageLabel);
        this.fGroupBoxProcesoConfiguracion.Controls.Add(this.fLabelCobertura);
        this.fGroupBoxProcesoConfiguracion.Controls.Add(this.mainOperationProgressLabel);
        this.fGroupBoxProcesoConfiguracion.Controls.Add(this.fButtonCancelar);
        this.fGroupBoxProcesoConfiguracion.Controls.Add(this.fButtonConfigurar);
        this.fGroupBoxProcesoConfiguracion.Controls.Add(this.mainOperationProgressBar);
        this.fGroupBoxProcesoConfiguracion.Location = new System.Drawing.Point(11, 336);
        this.fGroupBoxProcesoConfiguracion.Name = StringLookup.GetString(-126149491);
        this.fGroupBoxProcesoConfiguracion.Size = new System.Drawing.Size(709, 154);
        this.fGroupBoxProcesoConfiguracion.TabIndex = 28;
        this.fGroupBoxProcesoConfiguracion.TabStop = false;
        this.fGroupBoxProcesoConfiguracion.Text = StringLookup.GetString(-126148783);
        // 
        // fTableLayoutPanelResumen
        // 
        this.fTableLayoutPanelResumen.ColumnCount = 3;
        this.fTableLayoutPanelResumen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.fTableLayoutPanelResumen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
        this.fTableLayoutPanelResumen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
        this.fTableLayoutPanelResumen.Controls.Add(this.fTableLayoutPanelEspacio, 0, 0);
        this.fTableLayoutPanelResumen.Controls.Add(this.fTableLayoutPanelErrores, 1, 0);
        this.fTableLayoutPanelResumen.Controls.Add(this.fTableLayoutPanelTiempo, 2, 0);
        this.fTableLayoutPanelResumen.Location = new System.Drawing.Point(16, 112);
        this.fTableLayoutPanelResumen.Name = StringLookup.GetString(-126148788);
        this.fTableLayoutPanelResumen.RowCount = 1;
        this.fTableLayoutPanelResumen.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.fTableLayoutPanelResumen.Size = new System.Drawing.Size(686, 26);
        this.fTableLayoutPanelResumen.TabIndex = 48;
        // 
        // fTableLayoutPanelEspacio
        // 
        this.fTableLayoutPanelEspacio.ColumnCount = 2;
        this.fTableLayoutPanelEspacio.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.fTableLayoutPanelEspacio.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.fTableLayoutPanelEspacio.Dock = System.Windows.Forms.DockStyle.Fill;
        this.fTableLayoutPanelEspacio.Location = new System.Drawing.Point(3, 3);
        this.fTableLayoutPanelEspacio.Name = StringLookup.GetString(-126148825);
        this.fTableLayoutPanelEspacio.RowCount = 1;
        this.fTableLayoutPanelEspacio.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.fTableLayoutPanelEspacio.Size = new System.Drawing.Size(337, 20);
        this.fTableLayoutPanelEspacio.TabIndex = 0;
        // 
        // fTableLayoutPanelErrores
        // 
        this.fTableLayoutPanelErrores.ColumnCount = 2;
        this.fTableLayoutPanelErrores.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.fTableLayoutPanelErrores.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.fTableLayoutPanelErrores.Controls.Add(this.fLabelErrores, 0, 0);
        this.fTableLayoutPanelErrores.Controls.Add(this.fOnDemandProgressLabel2, 1, 0);
        this.fTableLayoutPanelErrores.Dock = System.Windows.Forms.DockStyle.Fill;
        this.fTableLayoutPanelErrores.Location = new System.Drawing.Point(346, 3);
        this.fTableLayoutPanelErrores.Name = StringLookup.GetString(-126148834);
        this.fTableLayoutPanelErrores.RowCount = 1;
        this.fTableLayoutPanelErrores.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.fTableLayoutPanelErrores.Size = new System.Drawing.Size(165, 20);
        this.fTableLayoutPanelErrores.TabIndex = 1;
        // 
        // fLabelErrores
        // 
        this.fLabelErrores.AutoSize = true;
        this.fLabelErrores.Dock = System.Windows.Forms.DockStyle.Left;
        this.fLabelErrores.Location = new System.Drawing.Point(3, 0);
        this.fLabelErrores.Name = StringLookup.GetString(-126148615);
        this.fLabelErrores.Size = new System.Drawing.Size(37, 20);
        this.fLabelErrores.TabIndex = 40;
        this.fLabelErrores.Text = StringLookup.GetString(-126148630);
        this.fLabelErrores.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // fOnDemandProgressLabel2
        // 
        this.fOnDemandProgressLabel2.AutoSize = true;
        this.fOnDemandProgressLabel2.Dock = System.Windows.Forms.DockStyle.Left;
        this.fOnDemandProgressLabel2.Location = new System.Drawing.Point(46, 0);
        this.fOnDemandProgressLabel2.Name = StringLookup.GetString(-126148648);
        this.fOnDemandProgressLabel2.Size = new System.Drawing.Size(34, 20);
        this.fOnDemandProgressLabel2.TabIndex = 41;
        this.fOnDemandProgressLabel2.Text = StringLookup.GetString(-126148662);
        this.fOnDemandProgressLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // fTableLayoutPanelTiempo
        // 
        this.fTableLayoutPanelTiempo.ColumnCount = 2;
        this.fTableLayoutPanelTiempo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.fTableLayoutPanelTiempo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.fTableLayoutPanelTiempo.Controls.Add(this.fLabelTiempo, 0, 0);
        this.fTableLayoutPanelTiempo.Controls.Add(this.fOnDemandElapsedLabel2, 1, 0);
        this.fTableLayoutPanelTiempo.Dock = System.Windows.Forms.DockStyle.Fill;
        this.fTableLayoutPanelTiempo.Location = new System.Drawing.Point(517, 3);
        this.fTableLayoutPanelTiempo.Name = StringLookup.GetString(-126148679);
        this.fTableLayoutPanelTiempo.RowCount = 1;
        this.fTableLayoutPanelTiempo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.fTableLayoutPanelTiempo.Size = new System.Drawing.Size(166, 20);
        this.fTableLayoutPanelTiempo.TabIndex = 2;
        // 
        // fLabelTiempo
        // 
        this.fLabelTiempo.AutoSize = true;
        this.fLabelTiempo.Dock = System.Windows.Forms.DockStyle.Left;
        this.fLabelTiempo.Location = new System.Drawing.Point(3, 0);
        this.fLabelTiempo.Name = StringLookup.GetString(-126148720);
        this.fLabelTiempo.Size = new System.Drawing.Size(60, 20);
        this.fLabelTiempo.TabIndex = 36;
        this.fLabelTiempo.Text = StringLookup.GetString(-126148729);
        this.fLabelTiempo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // fOnDemandElapsedLabel2
        // 
        this.fOnDemandElapsedLabel2.AutoSize = true;
        this.fOnDemandElapsedLabel2.Dock = System.Windows.Forms.DockStyle.Left;
        this.fOnDemandElapsedLabel2.Location = new System.Drawing.Point(69, 0);
        this.fOnDemandElapsedLabel2.Name = StringLookup.GetString(-126148999);
        this.fOnDemandElapsedLabel2.Size = new System.Drawing.Size(40, 20);
        this.fOnDemandElapsedLabel2.TabIndex = 37;
        this.fOnDemandElapsedLabel2.Text = StringLookup.GetString(-126149036);
        this.fOnDemandElapsedLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // fOnDemandCoverageProgressBar
        // 
        this.fOnDemandCoverageProgressBar.Cursor = System.Windows.Forms.Cursors.Default;
        this.fOnDemandCoverageProgressBar.Location = new System.Drawing.Point(526, 31);
        this.fOnDemandCoverageProgressBar.Name = StringLookup.GetString(-126149053);
        this.fOnDemandCoverageProgressBar.Size = new System.Drawing.Size(117, 16);
        this.fOnDemandCoverageProgressBar.Step = 5;
        this.fOnDemandCoverageProgressBar.TabIndex = 46;
        // 
        // fOnDemandCoverageLabel
        // 
        this.fOnDemandCoverageLabel.AutoSize = true;
        this.fOnDemandCoverageLabel.Location = new System.Drawing.Point(649, 33);
        this.fOnDemandCoverageLabel.Name = StringLookup.GetString(-126149059);
        this.fOnDemandCoverageLabel.Size = new System.Drawing.Size(45, 13);
        this.fOnDemandCoverageLabel.TabIndex = 47;
        this.fOnDemandCoverageLabel.Text = StringLookup.GetString(-126149078);
        // 
        // fLabelCobertura
        // 
        this.fLabelCobertura.Location = new System.Drawing.Point(401, 33);
        this.fLabelCobertura.Name = StringLookup.GetString(-126149095);
        this.fLabelCobertura.Size = new System.Drawing.Size(119, 13);
        this.fLabelCobertura.TabIndex = 45;
        this.fLabelCobertura.Text = StringLookup.GetString(-126149109);
        this.fLabelCobertura.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // mainOperationProgressLabel
        // 
        this.mainOperationProgressLabel.AutoSize = true;
        this.mainOperationProgressLabel.Location = new System.Drawing.Point(654, 74);
        this.mainOperationProgressLabel.Name = StringLookup.GetString(-126148890);
        this.mainOperationProgressLabel.Size = new System.Drawing.Size(39, 13);
        this.mainOperationProgressLabel.TabIndex = 6;
        this.mainOperationProgressLabel.Text = StringLookup.GetString(-126148900);
        this.mainOperationProgressLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // fButtonCancelar
        // 
        this.fButtonCancelar.Location = new System.Drawing.Point(110, 28);
        this.fButtonCancelar.Name = StringLookup.GetString(-126148920);
        this.fButtonCancelar.Size = new System.Drawing.Size(75, 23);
        this.fButtonCancelar.TabIndex = 2;
        this.fButtonCancelar.Text = StringLookup.GetString(-126148933);
        this.fButtonCancelar.UseVisualStyleBackColor = true;
        this.fButtonCancelar.Click += new System.EventHandler(this.fButtonCancelarOperacionConfiguracion_Click);
        // 
        // fButtonConfigurar
        // 
        this.fButtonConfigurar.Location = new System.Drawing.Point(16, 28);
        this.fButtonConfigurar.Name = StringLookup.GetString(-126148956);
        this.fButtonConfigurar.Size = new System.Drawing.Size(75, 23);
        this.fButtonConfigurar.TabIndex = 1;
        this.fButtonConfigurar.Text = StringLookup.GetString(-126148970);
        this.fButtonConfigurar.UseVisualStyleBackColor = true;
        this.fButtonConfigurar.Click += new System.EventHandler(this.fButtonIniciarConfiguracion_Click);
        // 
        // mainOperationProgressBar
        // 
        this.mainOperationProgressBar.Cursor = System.Windows.Forms.Cursors.Default;
        this.mainOperationProgressBar.Location = new System.Drawing.Point(16, 68);
        this.mainOperationProgressBar.Name = StringLookup.GetString(-126148990);
        this.mainOperationProgressBar.Size = new System.Drawing.Size(627, 23);
        this.mainOperationProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
        this.mainOperationProgressBar.TabIndex = 0;
        // 
        // fGroupBoxModo
        // 
        this.fGroupBoxModo.Controls.Add(this.fUseSILCheckBox);
        this.fGroupBoxModo.Controls.Add(this.fGPRSModemRadioButton);
        this.fGroupBoxModo.Controls.Add(this.fComboBoxPuertoSerial);
        this.fGroupBoxModo.Controls.Add(this.fLabelPuertoSerial);
        this.fGroupBoxModo.Controls.Add(this.fTableLayoutPanelModo);
        this.fGroupBoxModo.Controls.Add(this.fComboBoxModem);
        this.fGroupBoxModo.Controls.Add(this.fLabelModem);
        this.fGroupBoxModo.Location = new System.Drawing.Point(11, 76);
        this.fGroupBoxModo.Name = StringLookup.GetString(-126156425);
        this.fGroupBoxModo.Size = new System.Drawing.Size(419, 136);
        this.fGroupBoxModo.TabIndex = 27;
        this.fGroupBoxModo.TabStop = false;
        this.fGroupBoxModo.Text = StringLookup.GetString(-126156462);
        // 
        // fUseSILCheckBox
        // 
        this.fUseSILCheckBox.AutoSize = true;
        this.fUseSILCheckBox.Location = new System.Drawing.Point(246, 97);
        this.fUseSILCheckBox.Name = StringLookup.GetString(-126156468);
        this.fUseSILCheckBox.Size = new System.Drawing.Size(69, 17);
        this.fUseSILCheckBox.TabIndex = 9;
        this.fUseSILCheckBox.Text = StringLookup.GetString(-126156507);
        this.fUseSILCheckBox.UseVisualStyleBackColor = true;
        this.fUseSILCheckBox.CheckedChanged += new System.EventHandler(this.fUseSILCheckBox_CheckedChanged);
        // 
        // fGPRSModemRadioButton
        // 
        this.fGPRSModemRadioButton.AutoSize = true;
        this.fGPRSModemRadioButton.Enabled = false;
        this.fGPRSModemRadioButton.Location = new System.Drawing.Point(326, 113);
        this.fGPRSModemRadioButton.Name = StringLookup.GetString(-126156525);
        this.fGPRSModemRadioButton.Size = new System.Drawing.Size(93, 17);
        this.fGPRSModemRadioButton.TabIndex = 4;
        this.fGPRSModemRadioButton.TabStop = true;
        this.fGPRSModemRadioButton.Text = StringLookup.GetString(-126156532);
        this.fGPRSModemRadioButton.UseVisualStyleBackColor = true;
        this.fGPRSModemRadioButton.Visible = false;
        this.fGPRSModemRadioButton.CheckedChanged += new System.EventHandler(this.fGPRSModemRadioButton_CheckedChanged);
        // 
        // fComboBoxPuertoSerial
        // 
        this.fComboBoxPuertoSerial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.fComboBoxPuertoSerial.FormattingEnabled = true;
        this.fComboBoxPuertoSerial.Location = new System.Drawing.Point(246, 59);
        this.fComboBoxPuertoSerial.Name = StringLookup.GetString(-126156289);
        this.fComboBoxPuertoSerial.Size = new System.Drawing.Size(83, 21);
        this.fComboBoxPuertoSerial.TabIndex = 5;
        this.fComboBoxPuertoSerial.SelectionChangeCommitted += new System.EventHandler(this.fComboBoxPuertoSerial_SelectionChangeCommitted);
        // 
        // fLabelPuertoSerial
        // 
        this.fLabelPuertoSerial.Location = new System.Drawing.Point(180, 62);
        this.fLabelPuertoSerial.Name = StringLookup.GetString(-126156333);
        this.fLabelPuertoSerial.Size = new System.Drawing.Size(60, 13);
        this.fLabelPuertoSerial.TabIndex = 4;
        this.fLabelPuertoSerial.Text = StringLookup.GetString(-126139694);
        this.fLabelPuertoSerial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // fTableLayoutPanelModo
        // 
        this.fTableLayoutPanelModo.ColumnCount = 1;
        this.fTableLayoutPanelModo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.fTableLayoutPanelModo.Controls.Add(this.fSatelliteRadioButton, 0, 3);
        this.fTableLayoutPanelModo.Controls.Add(this.fEthernetRadioButton, 0, 1);
        this.fTableLayoutPanelModo.Controls.Add(this.fDialUpModemRadioButton, 0, 0);
        this.fTableLayoutPanelModo.Controls.Add(this.fDirectConnectCableRadioButton, 0, 2);
        this.fTableLayoutPanelModo.Location = new System.Drawing.Point(34, 25);
        this.fTableLayoutPanelModo.Name = StringLookup.GetString(-126156349);
        this.fTableLayoutPanelModo.RowCount = 4;
        this.fTableLayoutPanelModo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25.00125F));
        this.fTableLayoutPanelModo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25.00125F));
        this.fTableLayoutPanelModo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24.99875F));
        this.fTableLayoutPanelModo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24.99875F));
        this.fTableLayoutPanelModo.Size = new System.Drawing.Size(125, 91);
        this.fTableLayoutPanelModo.TabIndex = 0;
        // 
        // fSatelliteRadioButton
        // 
        this.fSatelliteRadioButton.AutoSize = true;
        this.fSatelliteRadioButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this.fSatelliteRadioButton.Location = new System.Drawing.Point(3, 69);
        this.fSatelliteRadioButton.Name = StringLookup.GetString(-126156384);
        this.fSatelliteRadioButton.Size = new System.Drawing.Size(119, 19);
        this.fSatelliteRadioButton.TabIndex = 6;
        this.fSatelliteRadioButton.TabStop = true;
        this.fSatelliteRadioButton.Text = StringLookup.GetString(-126156394);
        this.fSatelliteRadioButton.UseVisualStyleBackColor = true;
        this.fSatelliteRadioButton.CheckedChanged += new System.EventHandler(this.fSatelliteRadioButton_CheckedChanged);
        // 
        // fEthernetRadioButton
        // 
        this.fEthernetRadioButton.AutoSize = true;
        this.fEthernetRadioButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this.fEthernetRadioButton.Location = new System.Drawing.Point(3, 25);
        this.fEthernetRadioButton.Name = StringLookup.GetString(-126156402);
        this.fEthernetRadioButton.Size = new System.Drawing.Size(119, 16);
        this.fEthernetRadioButton.TabIndex = 5;
        this.fEthernetRadioButton.TabStop = true;
        this.fEthernetRadioButton.Text = StringLookup.GetString(-126156696);
        this.fEthernetRadioButton.UseVisualStyleBackColor = true;
        this.fEthernetRadioButton.CheckedChanged += new System.EventHandler(this.fEthernetRadioButton_CheckedChanged);
        // 
        // fDialUpModemRadioButton
        // 
        this.fDialUpModemRadioButton.AutoSize = true;
        this.fDialUpModemRadioButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this.fDialUpModemRadioButton.Location = new System.Drawing.Point(3, 3);
        this.fDialUpModemRadioButton.Name = StringLookup.GetString(-126156711);
        this.fDialUpModemRadioButton.Size = new System.Drawing.Size(119, 16);
        this.fDialUpModemRadioButton.TabIndex = 0;
        this.fDialUpModemRadioButton.TabStop = true;
        this.fDialUpModemRadioButton.Text = StringLookup.GetString(-126156749);
        this.fDialUpModemRadioButton.UseVisualStyleBackColor = true;
        this.fDialUpModemRadioButton.CheckedChanged += new System.EventHandler(this.fDialUpModemRadioButton_CheckedChanged);
        // 
        // fDirectConnectCableRadioButton
        // 
        this.fDirectConnectCableRadioButton.AutoSize = true;
        this.fDirectConnectCableRadioButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this.fDirectConnectCableRadioButton.Location = new System.Drawing.Point(3, 47);
        this.fDirectConnectCableRadioButton.Name = StringLookup.GetString(-126156765);
        this.fDirectConnectCableRadioButton.Size = new System.Drawing.Size(119, 16);
        this.fDirectConnectCableRadioButton.TabIndex = 1;
        this.fDirectConnectCableRadioButton.TabStop = true;
        this.fDirectConnectCableRadioButton.Text = StringLookup.GetString(-126156769);
        this.fDirectConnectCableRadioButton.UseVisualStyleBackColor = true;
        this.fDirectConnectCableRadioButton.CheckedChanged += new System.EventHandler(this.fDirectConnectRadioButton_CheckedChanged);
        // 
        // fComboBoxModem
        // 
        this.fComboBoxModem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.fComboBoxModem.FormattingEnabled = true;
        this.fComboBoxModem.Location = new System.Drawing.Point(246, 31);
        this.fComboBoxModem.Name = StringLookup.GetString(-126156788);
        this.fComboBoxModem.Size = new System.Drawing.Size(152, 21);
        this.fComboBoxModem.TabIndex = 7;
        this.fComboBoxModem.SelectionChangeCommitted += new System.EventHandler(this.fComboBoxModem_SelectionChangeCommitted);
        // 
        // fLabelModem
        // 
        this.fLabelModem.Location = new System.Drawing.Point(165, 34);
        this.fLabelModem.Name = StringLookup.GetString(-126156573);
        this.fLabelModem.Size = new System.Drawing.Size(75, 13);
        this.fLabelModem.TabIndex = 6;
        this.fLabelModem.Text = StringLookup.GetString(-126156590);
        this.fLabelModem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // fLabelPuertoIP
        // 
        this.fLabelPuertoIP.Location = new System.Drawing.Point(18, 103);
        this.fLabelPuertoIP.Name = StringLookup.GetString(-126156578);
        this.fLabelPuertoIP.Size = new System.Drawing.Size(95, 13);
        this.fLabelPuertoIP.TabIndex = 13;
        this.fLabelPuertoIP.Text = StringLookup.GetString(-126156624);
        this.fLabelPuertoIP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // fLabelIPOInternet
        // 
        this.fLabelIPOInternet.Location = new System.Drawing.Point(21, 68);
        this.fLabelIPOInternet.Name = StringLookup.GetString(-126156610);
        this.fLabelIPOInternet.Size = new System.Drawing.Size(92, 13);
        this.fLabelIPOInternet.TabIndex = 12;
        this.fLabelIPOInternet.Text = StringLookup.GetString(-126156651);
        this.fLabelIPOInternet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // fPuertoIPTextBox
        // 
        this.fPuertoIPTextBox.Location = new System.Drawing.Point(119, 100);
        this.fPuertoIPTextBox.Name = StringLookup.GetString(-126156668);
        this.fPuertoIPTextBox.Size = new System.Drawing.Size(51, 20);
        this.fPuertoIPTextBox.TabIndex = 11;
        this.fPuertoIPTextBox.Validated += new System.EventHandler(this.fPuertoIPTextBox_Validated);
        // 
        // fIPOInternetTextBox
        // 
        this.fIPOInternetTextBox.Location = new System.Drawing.Point(119, 65);
        this.fIPOInternetTextBox.Name = StringLookup.GetString(-126155912);
        this.fIPOInternetTextBox.Size = new System.Drawing.Size(121, 20);
        this.fIPOInternetTextBox.TabIndex = 10;
        this.fIPOInternetTextBox.Validated += new System.EventHandler(this.fIPOInternetTextBox_Validated);
        // 
        // fLabelTelefono
        // 
        this.fLabelTelefono.Location = new System.Drawing.Point(15, 35);
        this.fLabelTelefono.Name = StringLookup.GetString(-126155951);
        this.fLabelTelefono.Size = new System.Drawing.Size(98, 13);
        this.fLabelTelefono.TabIndex = 3;
        this.fLabelTelefono.Text = StringLookup.GetString(-126155964);
        this.fLabelTelefono.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // fTelefonoTextBox
        // 
        this.fTelefonoTextBox.Location = new System.Drawing.Point(119, 32);
        this.fTelefonoTextBox.Name = StringLookup.GetString(-126155971);
        this.fTelefonoTextBox.Size = new System.Drawing.Size(144, 20);
        this.fTelefonoTextBox.TabIndex = 2;
        this.fTelefonoTextBox.Validated += new System.EventHandler(this.fTelefonoTextBox_Validated);
        // 
        // fLabelInformacion
        // 
        this.fLabelInformacion.BackColor = System.Drawing.SystemColors.Window;
        this.fLabelInformacion.Location = new System.Drawing.Point(12, 546);
        this.fLabelInformacion.Multiline = true;
        this.fLabelInformacion.Name = StringLookup.GetString(-126156012);
        this.fLabelInformacion.ReadOnly = true;
        this.fLabelInformacion.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.fLabelInformacion.Size = new System.Drawing.Size(708, 93);
        this.fLabelInformacion.TabIndex = 29;
        // 
        // fGroupBoxInformacionLogger
        // 
        this.fGroupBoxInformacionLogger.Controls.Add(this.fLoggerDataTextBox);
        this.fGroupBoxInformacionLogger.Controls.Add(this.fLabelEquipo);
        this.fGroupBoxInformacionLogger.Controls.Add(this.fComboBoxEquipos);
        this.fGroupBoxInformacionLogger.Location = new System.Drawing.Point(12, 12);
        this.fGroupBoxInformacionLogger.Name = StringLookup.GetString(-126156021);
        this.fGroupBoxInformacionLogger.Size = new System.Drawing.Size(708, 58);
        this.fGroupBoxInformacionLogger.TabIndex = 26;
        this.fGroupBoxInformacionLogger.TabStop = false;
        this.fGroupBoxInformacionLogger.Text = StringLookup.GetString(-126155801);
        // 
        // fLoggerDataTextBox
        // 
        this.fLoggerDataTextBox.DataBindings.Add(new System.Windows.Forms.Binding(StringLookup.GetString(-126138647), this.loggersDataSetBindingSource, StringLookup.GetString(-126155810), true));
        this.fLoggerDataTextBox.Location = new System.Drawing.Point(247, 23);
        this.fLoggerDataTextBox.Name = StringLookup.GetString(-126155855);
        this.fLoggerDataTextBox.ReadOnly = true;
        this.fLoggerDataTextBox.Size = new System.Drawing.Size(60, 20);
        this.fLoggerDataTextBox.TabIndex = 15;
        // 
        // loggersDataSetBindingSource
        // 
        this.loggersDataSetBindingSource.DataMember = StringLookup.GetString(-126155863);
        this.loggersDataSetBindingSource.DataSource = this.loggersDataSet;
        // 
        // loggersDataSet
        // 
        this.loggersDataSet.DataSetName = StringLookup.GetString(-126155902);
        this.loggersDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
        // 
        // fLabelEquipo
        // 
        this.fLabelEquipo.Location = new System.Drawing.Point(8, 26);
        this.fLabelEquipo.Name = StringLookup.GetString(-126156167);
        this.fLabelEquipo.Size = new System.Drawing.Size(51, 13);
        this.fLabelEquipo.TabIndex = 2;
        this.fLabelEquipo.Text = StringLookup.GetString(-126156181);
        this.fLabelEquipo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // fComboBoxEquipos
        // 
        this.fComboBoxEquipos.DataSource = this.loggersDataSetBindingSource;
        this.fComboBoxEquipos.DisplayMember = "Logger_Name";
        this.fComboBoxEquipos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.fComboBoxEquipos.FormattingEnabled = true;
        this.fComboBoxEquipos.Location = new System.Drawing.Point(63, 23);
        this.fComboBoxEquipos.Name = StringLookup.GetString(-126156202);
        this.fComboBoxEquipos.Size = new System.Drawing.Size(178, 21);
        this.fComboBoxEquipos.TabIndex = 1;
        this.fComboBoxEquipos.ValueMember = StringLookup.GetString(-126139556);
        this.fComboBoxEquipos.SelectedIndexChanged += new System.EventHandler(this.fComboBoxEquipos_SelectedIndexChanged);
        // 
        // fTableLayoutPanelBotones
        // 
        this.fTableLayoutPanelBotones.ColumnCount = 2;
        this.fTableLayoutPanelBotones.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
        this.fTableLayoutPanelBotones.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
        this.fTableLayoutPanelBotones.Controls.Add(this.fButtonAbrir, 0, 0);
        this.fTableLayoutPanelBotones.Controls.Add(this.fButtonOK, 1, 0);
        this.fTableLayoutPanelBotones.Location = new System.Drawing.Point(535, 504);
        this.fTableLayoutPanelBotones.Name = StringLookup.GetString(-126135308);
        this.fTableLayoutPanelBotones.RowCount = 1;
        this.fTableLayoutPanelBotones.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.fTableLayoutPanelBotones.Size = new System.Drawing.Size(183, 29);
        this.fTableLayoutPanelBotones.TabIndex = 25;
        // 
        // fButtonAbrir
        // 
        this.fButtonAbrir.Dock = System.Windows.Forms.DockStyle.Fill;
        this.fButtonAbrir.Location = new System.Drawing.Point(3, 3);
        this.fButtonAbrir.Name = StringLookup.GetString(-126156212);
        this.fButtonAbrir.Size = new System.Drawing.Size(103, 23);
        this.fButtonAbrir.TabIndex = 2;
        this.fButtonAbrir.Text = StringLookup.GetString(-126156256);
        this.fButtonAbrir.UseVisualStyleBackColor = true;
        this.fButtonAbrir.Click += new System.EventHandler(this.fButtonAbrir_Click);
        // 
        // fButtonOK
        // 
        this.fButtonOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.fButtonOK.Dock = System.Windows.Forms.DockStyle.Fill;
        this.fButtonOK.Location = new System.Drawing.Point(112, 3);
        this.fButtonOK.Name = StringLookup.GetString(-126135154);
        this.fButtonOK.Size = new System.Drawing.Size(68, 23);
        this.fButtonOK.TabIndex = 4;
        this.fButtonOK.Text = StringLookup.GetString(-126134432);
        this.fButtonOK.UseVisualStyleBackColor = true;
        this.fButtonOK.Click += new System.EventHandler(this.fButtonCancelarConfiguracion_Click);
        // 
        // statusStrip
        // 
        this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.toolStripStatusLabel,
        this.parcialLabel});
        this.statusStrip.Location = new System.Drawing.Point(0, 648);
        this.statusStrip.Name = StringLookup.GetString(-126156267);
        this.statusStrip.Size = new System.Drawing.Size(732, 22);
        this.statusStrip.TabIndex = 30;
        this.statusStrip.Text = StringLookup.GetString(-126156267);
        // 
        // toolStripStatusLabel
        // 
        this.toolStripStatusLabel.Name = StringLookup.GetString(-126156282);
        this.toolStripStatusLabel.Size = new System.Drawing.Size(135, 17);
        this.toolStripStatusLabel.Text = StringLookup.GetString(-126156062);
        // 
        // parcialLabel
        // 
        this.parcialLabel.Name = StringLookup.GetString(-126156093);
        this.parcialLabel.Size = new System.Drawing.Size(582, 17);
        this.parcialLabel.Spring = true;
        this.parcialLabel.Text = StringLookup.GetString(-126156097);
        this.parcialLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // fGroupBoxDatosLogger
        // 
        this.fGroupBoxDatosLogger.Controls.Add(this.fLabelPuertoIP);
        this.fGroupBoxDatosLogger.Controls.Add(this.fTelefonoTextBox);
        this.fGroupBoxDatosLogger.Controls.Add(this.fLabelIPOInternet);
        this.fGroupBoxDatosLogger.Controls.Add(this.fLabelTelefono);
        this.fGroupBoxDatosLogger.Controls.Add(this.fPuertoIPTextBox);
        this.fGroupBoxDatosLogger.Controls.Add(this.fIPOInternetTextBox);
        this.fGroupBoxDatosLogger.Location = new System.Drawing.Point(437, 76);
        this.fGroupBoxDatosLogger.Name = StringLookup.GetString(-126156129);
        this.fGroupBoxDatosLogger.Size = new System.Drawing.Size(283, 136);
        this.fGroupBoxDatosLogger.TabIndex = 31;
        this.fGroupBoxDatosLogger.TabStop = false;
        this.fGroupBoxDatosLogger.Text = StringLookup.GetString(-126155400);
        // 
        // fGroupBoxTiempo
        // 
        this.fGroupBoxTiempo.Controls.Add(this.fUsoHorarioComboBox);
        this.fGroupBoxTiempo.Controls.Add(this.fUsoHorarioCustomRadioButton);
        this.fGroupBoxTiempo.Controls.Add(this.fUsoHorarioLocalRadioButton);
        this.fGroupBoxTiempo.Controls.Add(this.fUsoHorarioTextBox);
        this.fGroupBoxTiempo.Controls.Add(this.fLabelUsoHorario);
        this.fGroupBoxTiempo.Controls.Add(this.fUsoHorarioUTCRadioButton);
        this.fGroupBoxTiempo.Location = new System.Drawing.Point(12, 219);
        this.fGroupBoxTiempo.Name = StringLookup.GetString(-126123457);
        this.fGroupBoxTiempo.Size = new System.Drawing.Size(708, 111);
        this.fGroupBoxTiempo.TabIndex = 32;
        this.fGroupBoxTiempo.TabStop = false;
        this.fGroupBoxTiempo.Text = StringLookup.GetString(-126123500);
        // 
        // fUsoHorarioComboBox
        // 
        this.fUsoHorarioComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.fUsoHorarioComboBox.FormattingEnabled = true;
        this.fUsoHorarioComboBox.Location = new System.Drawing.Point(247, 72);
        this.fUsoHorarioComboBox.Name = StringLookup.GetString(-126092174);
        this.fUsoHorarioComboBox.Size = new System.Drawing.Size(302, 21);
        this.fUsoHorarioComboBox.TabIndex = 3;
        this.fUsoHorarioComboBox.SelectionChangeCommitted += new System.EventHandler(this.fUsoHorarioComboBox_SelectionChangeCommitted);
        // 
        // fUsoHorarioCustomRadioButton
        // 
        this.fUsoHorarioCustomRadioButton.AutoSize = true;
        this.fUsoHorarioCustomRadioButton.Location = new System.Drawing.Point(30, 73);
        this.fUsoHorarioCustomRadioButton.Name = StringLookup.GetString(-126123270);
        this.fUsoHorarioCustomRadioButton.Size = new System.Drawing.Size(143, 17);
        this.fUsoHorarioCustomRadioButton.TabIndex = 2;
        this.fUsoHorarioCustomRadioButton.TabStop = true;
        this.fUsoHorarioCustomRadioButton.Text = StringLookup.GetString(-126123305);
        this.fUsoHorarioCustomRadioButton.UseVisualStyleBackColor = true;
        this.fUsoHorarioCustomRadioButton.CheckedChanged += new System.EventHandler(this.fUsoHorarioCustomRadioButton_CheckedChanged);
        // 
        // fUsoHorarioLocalRadioButton
        // 
        this.fUsoHorarioLocalRadioButton.AutoSize = true;
        this.fUsoHorarioLocalRadioButton.Location = new System.Drawing.Point(30, 48);
        this.fUsoHorarioLocalRadioButton.Name = StringLookup.GetString(-126123342);
        this.fUsoHorarioLocalRadioButton.Size = new System.Drawing.Size(118, 17);
        this.fUsoHorarioLocalRadioButton.TabIndex = 1;
        this.fUsoHorarioLocalRadioButton.TabStop = true;
        this.fUsoHorarioLocalRadioButton.Text = StringLookup.GetString(-126123376);
        this.fUsoHorarioLocalRadioButton.UseVisualStyleBackColor = true;
        this.fUsoHorarioLocalRadioButton.CheckedChanged += new System.EventHandler(this.fUsoHorarioLocalRadioButton_CheckedChanged);
        // 
        // fUsoHorarioTextBox
        // 
        this.fUsoHorarioTextBox.Enabled = false;
        this.fUsoHorarioTextBox.Location = new System.Drawing.Point(544, 24);
        this.fUsoHorarioTextBox.Name = StringLookup.GetString(-126123384);
        this.fUsoHorarioTextBox.ReadOnly = true;
        this.fUsoHorarioTextBox.Size = new System.Drawing.Size(121, 20);
        this.fUsoHorarioTextBox.TabIndex = 12;
        this.fUsoHorarioTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // fLabelUsoHorario
        // 
        this.fLabelUsoHorario.Location = new System.Drawing.Point(425, 27);
        this.fLabelUsoHorario.Name = StringLookup.GetString(-126122630);
        this.fLabelUsoHorario.Size = new System.Drawing.Size(113, 13);
        this.fLabelUsoHorario.TabIndex = 11;
        this.fLabelUsoHorario.Text = StringLookup.GetString(-126122642);
        this.fLabelUsoHorario.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // fUsoHorarioUTCRadioButton
        // 
        this.fUsoHorarioUTCRadioButton.AutoSize = true;
        this.fUsoHorarioUTCRadioButton.Location = new System.Drawing.Point(30, 25);
        this.fUsoHorarioUTCRadioButton.Name = StringLookup.GetString(-126122686);
        this.fUsoHorarioUTCRadioButton.Size = new System.Drawing.Size(217, 17);
        this.fUsoHorarioUTCRadioButton.TabIndex = 0;
        this.fUsoHorarioUTCRadioButton.TabStop = true;
        this.fUsoHorarioUTCRadioButton.Text = StringLookup.GetString(-126122695);
        this.fUsoHorarioUTCRadioButton.UseVisualStyleBackColor = true;
        this.fUsoHorarioUTCRadioButton.CheckedChanged += new System.EventHandler(this.fRadioButtonUtc_CheckedChanged);
        // 
        // LoggerConfigurationForm2
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoScroll = true;
        this.ClientSize = new System.Drawing.Size(732, 670);
        this.ControlBox = false;
        this.Controls.Add(this.fGroupBoxTiempo);
        this.Controls.Add(this.fGroupBoxDatosLogger);
        this.Controls.Add(this.statusStrip);
        this.Controls.Add(this.fGroupBoxProcesoConfiguracion);
        this.Controls.Add(this.fGroupBoxModo);
        this.Controls.Add(this.fLabelInformacion);
        this.Controls.Add(this.fGroupBoxInformacionLogger);
        this.Controls.Add(this.fTableLayoutPanelBotones);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringLookup.GetString(-126135705))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringLookup.GetString(-126122749);
        this.Text = StringLookup.GetString(-126122521);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormConfigurationOperation_FormClosing);
        this.Load += new System.EventHandler(this.FormConfigurationOperation_Load);
        this.fGroupBoxProcesoConfiguracion.ResumeLayout(false);
        this.fGroupBoxProcesoConfiguracion.PerformLayout();
        this.fTableLayoutPanelResumen.ResumeLayout(false);
        this.fTableLayoutPanelErrores.ResumeLayout(false);
        this.fTableLayoutPanelErrores.PerformLayout();
        this.fTableLayoutPanelTiempo.ResumeLayout(false);
        this.fTableLayoutPanelTiempo.PerformLayout();
        this.fGroupBoxModo.ResumeLayout(false);
        this.fGroupBoxModo.PerformLayout();
        this.fTableLayoutPanelModo.ResumeLayout(false);
        this.fTableLayoutPanelModo.PerformLayout();
        this.fGroupBoxInformacionLogger.ResumeLayout(false);
        this.fGroupBoxInformacionLogger.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.loggersDataSetBindingSource)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.loggersDataSet)).EndInit();
        this.fTableLayoutPanelBotones.ResumeLayout(false);
        this.statusStrip.ResumeLayout(false);
        this.statusStrip.PerformLayout();
        this.fGroupBoxDatosLogger.ResumeLayout(false);
        this.fGroupBoxDatosLogger.PerformLayout();
        this.fGroupBoxTiempo.ResumeLayout(false);
        this.fGroupBoxTiempo.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    #endregion
}
