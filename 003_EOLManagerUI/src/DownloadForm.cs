/*
 * Runs a manual download window for one logger. The user picks an active logger from a data-bound
 * list and chooses a link: modem, Iridium, SatCom, serial port or memory card. They may also load
 * two earlier decoded files to bound a recovery download, then press start. StartDownload turns
 * these choices into a DescargaParams and hands it, with this form as the report target, to a new
 * GestorDescarga. That manager reports back through MostrarInformacion and calls
 * PermitirCerrarForm to bring back the idle state. Between those points canClose is false and
 * OnFormClosing keeps the window open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using EOLManagerLibrary;
using AppEOLManagerUI;

/// <summary>
/// Implements IFormDescarga so a GestorDescarga can push reports into it. Each report is also
/// forwarded to the main form through the same interface.
/// </summary>
public sealed class DownloadForm : Form, IFormDescarga
{
	/// <summary>
	/// Height in pixels of the log box as designed. It is added to or taken from the window height
	/// when the log is shown or hidden.
	/// </summary>
	private int logHeight;
	/// <summary>
	/// Maximum window height with the log hidden: the designed height minus logHeight, capped by
	/// the primary screen's working area.
	/// </summary>
	private int collapsedMaxHeight;
	/// <summary>
	/// Maximum window height with the log shown, capped by the working area in the same way.
	/// </summary>
	private int expandedMaxHeight;
	/// <summary>
	/// Maximum window width, capped by the primary screen's working area.
	/// </summary>
	private int maxWidth;
	/// <summary>
	/// Suffix added after the coverage number. It is empty for modem type code 4 and a
	/// ConstantLoader text for every other type.
	/// </summary>
	private string coverageUnit;
	/// <summary>
	/// The logger with its current configuration. The constructor fills it when a logger is
	/// preselected, and LoadSelectedLogger fills it otherwise. It goes into the download parameters
	/// and into the recovery-file decoder.
	/// </summary>
	private LoggersDataSet.InformacionLogger loggerInfo;
	/// <summary>
	/// Shortcut into loggerInfo, set only by LoadSelectedLogger.
	/// </summary>
	private LoggersDataSet.LoggersRow loggerRow;
	/// <summary>
	/// Shortcut into loggerInfo, set only by LoadSelectedLogger.
	/// </summary>
	private LoggersDataSet.LoggerConfigurationsRow loggerConfiguration;
	/// <summary>
	/// Blocks received in the current run. StartDownload resets it, and each block report adds one
	/// and recomputes the percentage from it.
	/// </summary>
	private int downloadedBlocks;
	/// <summary>
	/// Reconnection reports seen in the current run; StartDownload resets it.
	/// </summary>
	private int reconnectionCount;
	/// <summary>
	/// The running download manager, kept so OnCancelDownload can call Cancelar on it.
	/// </summary>
	private GestorDescarga downloadManager;
	/// <summary>
	/// One-second timer. Its Tick handler, attached in OnFormLoad, shows the time since
	/// downloadStart.
	/// </summary>
	private Timer elapsedTimer;
	private DateTime downloadStart;
	/// <summary>
	/// False from StartDownload until FinishDownload. While it is false, OnFormClosing cancels
	/// every close.
	/// </summary>
	private bool canClose;
	/// <summary>
	/// Mirrors the start-file text box. Empty means the download has no lower bound.
	/// </summary>
	private string startFilePath;
	/// <summary>
	/// Mirrors the end-file text box. Empty means the download has no upper bound.
	/// </summary>
	private string endFilePath;
	/// <summary>
	/// Set only when a start file decodes with at least one record; StartDownload reads its last
	/// record and pointers.
	/// </summary>
	private DatosDecodificadosZenith startFileData;
	/// <summary>
	/// Set only when an end file decodes with at least one record; StartDownload reads its first
	/// record and page zero.
	/// </summary>
	private DatosDecodificadosZenith endFileData;
	private bool logVisible;
	private IContainer components;
	private StatusStrip statusStrip;
	private ToolStripStatusLabel statusLabel;
	private ToolStripStatusLabel blockTimeLabel;
	private ErrorProvider errorProvider;
	private SaveFileDialog saveFileDialog;
	private TextBox logTextBox;
	private Button toggleLogButton;
	private Button closeButton;
	private GroupBox downloadGroupBox;
	private TableLayoutPanel countersLayout;
	private TableLayoutPanel blocksLayout;
	private Label blocksValueLabel;
	private Label blocksCaptionLabel;
	private TableLayoutPanel reconnectionsLayout;
	private Label reconnectionsCaptionLabel;
	private Label reconnectionsValueLabel;
	private TableLayoutPanel elapsedLayout;
	private Label elapsedCaptionLabel;
	private Label elapsedValueLabel;
	private ProgressBar coverageProgressBar;
	private Label coverageValueLabel;
	private Label coverageCaptionLabel;
	private Label progressPercentLabel;
	private Button cancelButton;
	private Button startButton;
	private ProgressBar downloadProgressBar;
	private GroupBox loggerGroupBox;
	private TextBox loggerIdTextBox;
	private Label loggerLabel;
	private ComboBox loggerComboBox;
	private GroupBox connectionGroupBox;
	private ComboBox modemComboBox;
	private Label modemLabel;
	private ComboBox portComboBox;
	private Label portLabel;
	private Label phoneLabel;
	private TextBox phoneTextBox;
	private TableLayoutPanel connectionTypeLayout;
	private RadioButton modemRadioButton;
	private RadioButton serialRadioButton;
	private RadioButton memoryCardRadioButton;
	private Label ipPortLabel;
	private Label ipAddressLabel;
	private TextBox ipPortTextBox;
	private TextBox ipAddressTextBox;
	private RadioButton iridiumRadioButton;
	private GroupBox connectionDataGroupBox;
	private BindingSource loggersBindingSource;
	private CheckBox useSilCheckBox;
	private LoggersDataSet loggersDataSet;
	private GroupBox recoveryGroupBox;
	private Label startFileLabel;
	private Button browseStartFileButton;
	private TextBox startFileTextBox;
	private Label endLastDateLabel;
	private Label startLastDateLabel;
	private Label endFirstDateLabel;
	private Label startFirstDateLabel;
	private TextBox endLastDateTextBox;
	private TextBox endFirstDateTextBox;
	private TextBox startLastDateTextBox;
	private TextBox startFirstDateTextBox;
	private Label endFileLabel;
	private Button browseEndFileButton;
	private TextBox endFileTextBox;
	private OpenFileDialog openFileDialog;
	private CheckBox keepPointersCheckBox;
	private RadioButton satComRadioButton;
	private CheckBox skipDiagnosticScriptCheckBox;
	private GroupBox optionsGroupBox;

	/// <summary>
	/// selectLogger says whether loggerId should be looked up now, so OnFormLoad can preselect it
	/// in the list. The log starts expanded only under a developer licence.
	/// </summary>
	public DownloadForm(bool selectLogger, int loggerId)
	{
		elapsedTimer = new Timer();
		canClose = true;
		startFilePath = string.Empty;
		endFilePath = string.Empty;
		InitializeComponent();
		if (selectLogger)
		{
			GlobalsDataBaseLoggers.LoggersDataSet.GetLoggerWithCurrentConfiguration(loggerId, ref loggerInfo);
		}
		// The designed log height is read before anything sets it to zero, so later toggles can
		// restore it.
		logHeight = logTextBox.Height;
		maxWidth = Math.Min(Screen.PrimaryScreen.WorkingArea.Size.Width, Size.Width);
		expandedMaxHeight = Math.Min(Screen.PrimaryScreen.WorkingArea.Size.Height, Size.Height);
		// Example: a window 768 pixels high with a 192-pixel log on a tall screen gives 768
		// expanded and 576 collapsed.
		collapsedMaxHeight = Math.Min(Screen.PrimaryScreen.WorkingArea.Size.Height, Size.Height - logHeight);
		if (GlobalsGeneral.Licencia.Desarrollador)
		{
			toggleLogButton.Text = ConstantLoader.gpx;
			logVisible = true;
			logTextBox.Height = logHeight;
			MaximumSize = new Size(maxWidth, expandedMaxHeight);
		}
		else
		{
			toggleLogButton.Text = ConstantLoader.gpw;
			// Shrinks the window by the log height and then zeroes the log, so the height fits the
			// collapsed maximum set next.
			Height -= logHeight;
			logTextBox.Height = 0;
			logVisible = false;
			MaximumSize = new Size(maxWidth, collapsedMaxHeight);
		}
	}

	/// <summary>
	/// Called through IFormDescarga to return the form to its idle state.
	/// </summary>
	public void PermitirCerrarForm()
	{
		FinishDownload();
	}

	/// <summary>
	/// Handles one report by its type. Most types only log the message, and block and reconnection
	/// reports also update the counters. Errors and warnings also open a message window and beep.
	/// RecargarEstadoFormulario does nothing here, and every report, whatever its type, is then
	/// passed on to the main form.
	/// </summary>
	public void MostrarInformacion(InformeDescarga report)
	{
		InformeDescarga.TipoInforme tipo = report.Tipo;
		switch (tipo)
		{
			// The opening report carries the link coverage, which is shown before its message.
			case InformeDescarga.TipoInforme.Prologo:
				ShowCoverage(report.DatosSaludoInicial);
				ShowMessage(report.Mensaje);
				break;
			case InformeDescarga.TipoInforme.InicioDescarga:
				ShowMessage(report.Mensaje);
				break;
			case InformeDescarga.TipoInforme.DescargaBinariaFinalizada:
				// Completion of the binary transfer sets the bar to 100%, whatever the block count
				// reached.
				SetProgress(100);
				ShowMessage(report.Mensaje);
				break;
			case InformeDescarga.TipoInforme.Saludo:
				ShowMessage(report.Mensaje);
				break;
			case InformeDescarga.TipoInforme.ErrorComunicacion:
				ShowMessage(report.Mensaje);
				break;
			case InformeDescarga.TipoInforme.Informacion:
				ShowMessage(report.Mensaje);
				break;
			case InformeDescarga.TipoInforme.BloqueDescargado:
				ShowMessage(report.Mensaje);
				ShowBlockTime(report.InfoNuevoBloque.Tiempo);
				downloadedBlocks++;
				blocksValueLabel.Text = downloadedBlocks.ToString();
				// Integer percentage of blocks done: 7 of 20 gives 7*100/20 = 35. SetProgress
				// clamps any value above 100.
				SetProgress(downloadedBlocks * 100 / report.NumeroBloquesADescargar);
				break;
			case InformeDescarga.TipoInforme.ActualizacionProgreso:
				// Progress given directly as a percentage, clamped the same way.
				SetProgress(report.Porcentaje);
				break;
			case InformeDescarga.TipoInforme.DescargaPlastica:
				ShowMessage(report.Mensaje);
				break;
			case InformeDescarga.TipoInforme.ReenganchandoExtrayendoInfo:
				reconnectionCount++;
				reconnectionsValueLabel.Text = reconnectionCount.ToString();
				ShowMessage(report.Mensaje);
				break;
			case InformeDescarga.TipoInforme.Error:
			case InformeDescarga.TipoInforme.Advertencia:
				{
					ShowMessage(report.Mensaje);
					// The window is opened with Show, not ShowDialog, so this method returns
					// without waiting for it. The message is set in bold.
					MessageForm messageForm = new MessageForm(report.Mensaje);
					messageForm.messageLabel.Font = new Font(messageForm.messageLabel.Font, FontStyle.Bold);
					messageForm.Show();
					Console.Beep();
					break;
				}
			case InformeDescarga.TipoInforme.RecargarEstadoFormulario:
				break;
		}
		((IFormDescarga)(object)GlobalsGeneral.FormPrincipal).MostrarInformacion(report);
	}

	/// <summary>
	/// Clamps to 0–100 before writing, because ProgressBar.Value throws outside Minimum..Maximum.
	/// For example, 130 shows as 100% and -5 as 0%.
	/// </summary>
	private void SetProgress(int percent)
	{
		percent = Math.Min(100, percent);
		percent = Math.Max(0, percent);
		downloadProgressBar.Value = percent;
		// Character code 37 is the percent sign, so 35 becomes "35%".
		progressPercentLabel.Text = percent.ToString() + Convert.ToChar(37);
	}

	/// <summary>
	/// Replaces the status-bar text and appends a line to the log box. The log keeps every line
	/// even while it is collapsed.
	/// </summary>
	private void ShowMessage(string message)
	{
		statusLabel.Text = message;
		logTextBox.AppendText(message + Environment.NewLine);
	}

	private void ShowBlockTime(TimeSpan time)
	{
		// Seconds with one decimal in the application culture, for example "12.3 s" or "12,3 s".
		blockTimeLabel.Text = time.TotalSeconds.ToString("N1", Application.CurrentCulture) + " s";
	}

	/// <summary>
	/// Undoes the running state that StartDownload set up: controls enabled, timer stopped, cursor
	/// reset, closing allowed.
	/// </summary>
	private void FinishDownload()
	{
		EnableControls();
		elapsedTimer.Stop();
		Cursor = Cursors.Default;
		canClose = true;
	}

	/// <summary>
	/// A negative Cobertura blanks the label and leaves the bar as it was. Any other value is
	/// clamped to the bar range set by LoadSelectedLogger, 0–5 or 0–31, so 40 on a 0–31 bar shows
	/// as 31.
	/// </summary>
	private void ShowCoverage(DatosPrologo prologue)
	{
		if (prologue.Cobertura >= 0)
		{
			int coverage;
			if (prologue.Cobertura < coverageProgressBar.Minimum)
			{
				coverage = coverageProgressBar.Minimum;
			}
			else if (prologue.Cobertura > coverageProgressBar.Maximum)
			{
				coverage = coverageProgressBar.Maximum;
			}
			else
			{
				coverage = prologue.Cobertura;
			}
			coverageValueLabel.Text = coverage + coverageUnit;
			coverageProgressBar.Value = coverage;
		}
		else
		{
			coverageValueLabel.Text = string.Empty;
		}
	}

	private void SetControlsEnabled(bool enabled)
	{
		closeButton.Enabled = enabled;
		startButton.Enabled = enabled;
		// Cancel is always the opposite of start and close, so only one of the two actions is
		// offered at a time.
		cancelButton.Enabled = !enabled;
		optionsGroupBox.Enabled = enabled;
		connectionGroupBox.Enabled = enabled;
		loggerGroupBox.Enabled = enabled;
		connectionDataGroupBox.Enabled = enabled;
	}

	private void EnableControls()
	{
		SetControlsEnabled(true);
	}

	private void DisableControls()
	{
		SetControlsEnabled(false);
	}

	/// <summary>
	/// Decides whether start may be pressed. Start stays disabled without a valid licence or a
	/// selected logger. The modem link needs a phone number and a known modem on the chosen entry's
	/// port, and the serial link needs a port. Iridium and SatCom need both IP fields, or a logger
	/// row set to Use_SIL_Server. The memory-card link, or no checked link, needs nothing more.
	/// </summary>
	public void UpdateStartButton()
	{
		if (!GlobalsGeneral.Licencia.OK)
		{
			startButton.Enabled = false;
		}
		else
		{
			bool canStart = false;
			// Modem entries read "<port> <ATI info>", so the port is the text before the first
			// space. With no selection the port is empty.
			string modemPort = ((modemComboBox.SelectedItem != null) ? modemComboBox.SelectedItem.ToString().Remove(modemComboBox.SelectedItem.ToString().IndexOf(' ')) : string.Empty);
			if (loggerComboBox.SelectedValue != null)
			{
				if (modemRadioButton.Checked)
				{
					Modem modem = GlobalsGestores.Modems.GetModemAtPort(modemPort);
					if (phoneTextBox.Text != string.Empty && modem != null)
					{
						canStart = true;
					}
				}
				else if (serialRadioButton.Checked)
				{
					if (portComboBox.SelectedItem != null)
					{
						canStart = true;
					}
				}
				else if ((iridiumRadioButton.Checked || satComRadioButton.Checked) ? ((ipAddressTextBox.Text != string.Empty && ipPortTextBox.Text != string.Empty) || loggerRow.Use_SIL_Server) : true)
				{
					canStart = true;
				}
			}
			startButton.Enabled = canStart;
		}
	}

	/// <summary>
	/// Returns early, keeping the earlier state, when nothing is selected or the lookup result is
	/// negative. Otherwise it stores the logger and sets the coverage scale. It fills the
	/// connection fields from the stored row and picks the radio and enabled fields for the stored
	/// download type. Last it refreshes the title and the start button.
	/// </summary>
	public void LoadSelectedLogger()
	{
		LoggersDataSet.InformacionLogger information = default(LoggersDataSet.InformacionLogger);
		if (loggerComboBox.SelectedValue != null && GlobalsDataBaseLoggers.LoggersDataSet.GetLoggerWithCurrentConfiguration((int)loggerComboBox.SelectedValue, ref information) >= 0)
		{
			loggerInfo = information;
			loggerRow = loggerInfo.Logger;
			loggerConfiguration = loggerInfo.LoggerConfiguration;
		}
		else
		{
			return;
		}
		// Modem type code 4 uses a 0–5 coverage scale with no unit. Every other type uses 0–31
		// with a unit suffix.
		if (loggerConfiguration.Modem_UART0_Type_Code == 4)
		{
			coverageProgressBar.Minimum = 0;
			coverageProgressBar.Maximum = 5;
			coverageUnit = string.Empty;
		}
		else
		{
			coverageProgressBar.Minimum = 0;
			coverageProgressBar.Maximum = 31;
			coverageUnit = ConstantLoader.gpq;
		}
		// Download_Type is stored as an integer and cast to the connection enum that chooses the
		// branch below.
		ModelsDataSet.ConnectionType connectionType = (ModelsDataSet.ConnectionType)loggerRow.Download_Type;
		if (!loggerRow.IsPort_NameNull())
		{
			portComboBox.SelectedItem = loggerRow.Port_Name;
		}
		if (!loggerRow.IsTelephone_NumberNull())
		{
			phoneTextBox.Text = loggerRow.Telephone_Number;
		}
		else
		{
			phoneTextBox.Text = string.Empty;
		}
		if (!loggerRow.IsIPAddressNull())
		{
			ipAddressTextBox.Text = loggerRow.IPAddress;
		}
		else
		{
			ipAddressTextBox.Text = string.Empty;
		}
		// SatCom loggers keep their port in the BGANPort column of the logger row. All others take
		// IP_Port from the configuration.
		if (connectionType == ModelsDataSet.ConnectionType.SatComRS232)
		{
			ipPortTextBox.Text = ((!loggerRow.IsBGANPortNull()) ? loggerRow.BGANPort.ToString() : string.Empty);
		}
		else
		{
			ipPortTextBox.Text = ((!loggerConfiguration.IsIP_PortNull()) ? loggerConfiguration.IP_Port.ToString() : string.Empty);
		}
		// The connection-type radios are disabled at load and become usable only once a logger has
		// loaded.
		connectionTypeLayout.Enabled = true;
		try
		{
			if (!loggerRow.IsPort_NameNull())
			{
				Modem modem = GlobalsGestores.Modems.GetModemAtPort(loggerRow.Port_Name);
				if (modem != null)
				{
					modemComboBox.SelectedItem = modem.PortName + " " + modem.InfoATI;
				}
			}
			// Cellular checks the modem radio. PSTN leaves the radios as they are but enables the
			// phone and both IP fields.
			if (connectionType == ModelsDataSet.ConnectionType.Cellular || connectionType == ModelsDataSet.ConnectionType.PSTN)
			{
				if (connectionType == ModelsDataSet.ConnectionType.Cellular)
				{
					portComboBox.Enabled = false;
					modemRadioButton.Checked = true;
					phoneTextBox.Enabled = true;
					ipAddressTextBox.Enabled = false;
					ipPortTextBox.Enabled = false;
					useSilCheckBox.Enabled = false;
					useSilCheckBox.Checked = false;
				}
				else
				{
					portComboBox.Enabled = false;
					phoneTextBox.Enabled = true;
					ipAddressTextBox.Enabled = true;
					ipPortTextBox.Enabled = true;
					useSilCheckBox.Enabled = false;
					useSilCheckBox.Checked = false;
				}
			}
			else if (connectionType == ModelsDataSet.ConnectionType.Inmarsat || connectionType == ModelsDataSet.ConnectionType.IridiumWithSIL || connectionType == ModelsDataSet.ConnectionType.SatComRS232)
			{
				// Setting Checked raises the radio handlers, which also change fields and the
				// start button; the lines below then set the final enabled states. Inmarsat checks
				// neither radio.
				iridiumRadioButton.Checked = connectionType == ModelsDataSet.ConnectionType.IridiumWithSIL;
				satComRadioButton.Checked = connectionType == ModelsDataSet.ConnectionType.SatComRS232;
				modemComboBox.Enabled = false;
				portComboBox.Enabled = false;
				phoneTextBox.Enabled = false;
				// With a static IP, the SIL box is cleared and locked and the IP fields are
				// editable. Without one, SIL is checked and the IP fields are locked.
				if (loggerRow.Static_IP_Address)
				{
					useSilCheckBox.Enabled = false;
					useSilCheckBox.Checked = false;
					ipAddressTextBox.Enabled = true;
					ipPortTextBox.Enabled = true;
				}
				else
				{
					useSilCheckBox.Enabled = true;
					useSilCheckBox.Checked = true;
					ipAddressTextBox.Enabled = false;
					ipPortTextBox.Enabled = false;
				}
			}
			else
			{
				serialRadioButton.Checked = true;
				modemComboBox.Enabled = false;
				phoneTextBox.Enabled = false;
				ipAddressTextBox.Enabled = false;
				ipPortTextBox.Enabled = false;
				useSilCheckBox.Enabled = false;
				useSilCheckBox.Checked = false;
			}
		}
		catch (Exception)
		{
			// Any exception while applying the stored type falls back to the same serial setup as
			// the last branch above.
			serialRadioButton.Checked = true;
			modemComboBox.Enabled = false;
			phoneTextBox.Enabled = false;
			ipAddressTextBox.Enabled = false;
			ipPortTextBox.Enabled = false;
			useSilCheckBox.Enabled = false;
			useSilCheckBox.Checked = false;
		}
		iridiumRadioButton.Enabled = true;
		memoryCardRadioButton.Enabled = true;
		// The checkbox skips the script, so its state is the inverse of
		// ApplySensorDiagnosticScript.
		skipDiagnosticScriptCheckBox.Checked = !loggerConfiguration.ApplySensorDiagnosticScript;
		UpdateTitle();
		UpdateStartButton();
	}

	/// <summary>
	/// Start button handler. It asks the user to confirm on a busy port, inside a modem shut-off
	/// window, and when a recovery file is missing. It then fills DescargaParams, checks the
	/// recovery bounds and sets the link details. Finally it resets the counters and creates the
	/// GestorDescarga. Any early return leaves the controls enabled and canClose true.
	/// </summary>
	public void StartDownload(object sender, EventArgs e)
	{
		DescargaParams parameters;
		DateTime startDate;
		bool portInUse = false;
		int startAddress = 0;
		DateTime endDate;
		if (modemRadioButton.Checked)
		{
			// The port is the modem entry text up to its first space, as in UpdateStartButton.
			Modem selectedModem = GlobalsGestores.Modems.GetModemAtPort(modemComboBox.Text.Substring(0, modemComboBox.Text.IndexOf(' ')));
			portInUse = GlobalsGestores.GestorDescargasAutomaticas.CheckPortInUse(selectedModem.PortName);
		}
		else if (serialRadioButton.Checked)
		{
			portInUse = GlobalsGestores.GestorDescargasAutomaticas.CheckPortInUse(portComboBox.Text);
		}
		// If the automatic-download manager already uses the port, the download goes ahead only
		// when the user answers Yes.
		if (portInUse && MessageBox.Show(ConstantLoader.gqd, "?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
		{
			return;
		}
		if (modemRadioButton.Checked || iridiumRadioButton.Checked || satComRadioButton.Checked)
		{
			// For the three radio links, a current modem power-off window needs a Yes, unless the
			// configuration turns the modem off only on low battery.
			if (GlobalsDataBaseLoggers.LoggersDataSet.EnVentanaApagadoModem(loggerInfo.Logger.ID, DateTime.Now) && !loggerInfo.LoggerConfiguration.Turn_Off_only_if_Low_Battery && MessageBox.Show(ConstantLoader.gqs, "?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
			{
				return;
			}
		}
		parameters = new DescargaParams();
		parameters.InformacionLogger = loggerInfo;
		parameters.Decode = true;
		parameters.EsAutomatica = false;
		parameters.ForzarDescargaCompletaEnReenganche = false;
		parameters.ApplySensorDiagnosticScript = !skipDiagnosticScriptCheckBox.Checked;
		// Missing either recovery file asks for confirmation, with No as the default button.
		if (startFileTextBox.Text == string.Empty || endFileTextBox.Text == string.Empty)
		{
			if (MessageBox.Show(ConstantLoader.gra, ConstantLoader.fyj, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.No)
			{
				return;
			}
		}
		// The MaxValue here is always replaced. Without a start file it becomes MinValue, so any
		// end file passes the order check below. With one, it becomes the start file's last record
		// date.
		startDate = DateTime.MaxValue;
		if (startFilePath == string.Empty || startFileData == null)
		{
			parameters.HayPunteroInicialEspecifico = false;
			startDate = DateTime.MinValue;
		}
		else
		{
			parameters.HayPunteroInicialEspecifico = true;
			if (startFileData.ListaPaginasContexto.Count > 0)
			{
				// Passes on the last context-change page of the earlier file, when that file has
				// any.
				parameters.UltimaPaginaCambioContextoDescargaAnterior = startFileData.ListaPaginasContexto.Last();
			}
			startDate = startFileData.RegistrosDecodificados.Last().Fecha;
			// Resumes one byte after the last byte the start file decoded; for example, a last
			// pointer of 4095 starts at 4096.
			parameters.PunteroInicialEspecifico = startFileData.PunteroUltimoByteDecodificado + 1;
			ShowMessage(ConstantLoader.gql + ": " + startDate);
			// Keeps the start file's page-zero linear address for the address-order check against
			// the end file.
			startAddress = startFileData.PaginaCero.Address_MemoriaLineal;
		}
		if (endFilePath == string.Empty || endFileData == null)
		{
			parameters.HayPunteroFinalEspecifico = false;
		}
		else
		{
			parameters.HayPunteroFinalEspecifico = true;
			endDate = endFileData.RegistrosDecodificados.First().Fecha;
			ShowMessage(ConstantLoader.gqm + ": " + endDate);
			// Stops when the end file's first record is older than the start file's last record.
			if (startDate > endFileData.RegistrosDecodificados.First().Fecha)
			{
				ShowMessage(ConstantLoader.gqn);
				return;
			}
			// Stops when the end file starts exactly one Recording_Time, in minutes, after
			// startDate. With 10 minutes, a start of 12:00 and an end of 12:10 stop here, while an
			// end of 12:20 goes on.
			if (endFileData.RegistrosDecodificados.First().Fecha - startDate == TimeSpan.FromMinutes(loggerInfo.LoggerConfiguration.Recording_Time))
			{
				ShowMessage(ConstantLoader.gqo);
				return;
			}
			// The start address must also lie below the end file's page-zero address.
			if (parameters.HayPunteroInicialEspecifico && parameters.HayPunteroFinalEspecifico && startAddress >= endFileData.PaginaCero.Address_MemoriaLineal)
			{
				ShowMessage(ConstantLoader.gqp);
				return;
			}
			// The end pointer is one byte before the end file's page zero; for example, an address
			// of 8192 gives 8191.
			parameters.PunteroFinalEspecifico = endFileData.PaginaCero.Address_MemoriaLineal - 1;
		}
		// Every download started here is sent as a data-recovery download that neither updates
		// memory pointers nor overwrites memory.
		parameters.DescargaDeRecuperacionDeDatos = true;
		parameters.UpdateMemoryPointers = false;
		parameters.OverwriteMemory = false;
		parameters.DescargarTodasLasMemorias = false;
		parameters.FullMemoryCardDownload = false;
		parameters.FileName = LoggersDataSet.BuildLoggerLogFileNameRelative(loggerInfo);
		if (serialRadioButton.Checked)
		{
			// The serial link is a binary transfer with connection type None and reconnection
			// handling on.
			parameters.Type = DescargaParams.TipoDescarga.Binaria;
			parameters.ConnectionType = ModelsDataSet.ConnectionType.None;
			parameters.Port = portComboBox.Text;
			parameters.GestionarReenganches = true;
		}
		else if (modemRadioButton.Checked)
		{
			parameters.Type = DescargaParams.TipoDescarga.Binaria;
			parameters.ConnectionType = ModelsDataSet.ConnectionType.Cellular;
			Modem modem = GlobalsGestores.Modems.GetModemAtPort(modemComboBox.Text.Substring(0, modemComboBox.Text.IndexOf(' ')));
			// The parameters get a clone of the modem from the shared collection.
			parameters.Modem = (Modem)modem.Clone();
			parameters.Phone = phoneTextBox.Text;
			parameters.Port = modem.PortName;
			parameters.GestionarReenganches = true;
		}
		else if (iridiumRadioButton.Checked)
		{
			parameters.Type = DescargaParams.TipoDescarga.Binaria;
			parameters.ConnectionType = ModelsDataSet.ConnectionType.IridiumWithSIL;
			// A blank IP field is accepted here. A filled field must parse, or a message is shown
			// and nothing starts.
			if (ipAddressTextBox.Text.Length > 0 && !IPAddress.TryParse(ipAddressTextBox.Text, out parameters.IPAddress))
			{
				MessageBox.Show(ConstantLoader.gay, ConstantLoader.gdq);
				return;
			}
			if (ipPortTextBox.Text.Length > 0 && !int.TryParse(ipPortTextBox.Text, out parameters.IPPort))
			{
				MessageBox.Show(ConstantLoader.gaz, ConstantLoader.gdq);
				return;
			}
			parameters.GestionarReenganches = true;
		}
		else if (memoryCardRadioButton.Checked)
		{
			// The memory card is read through a device the user picks; cancelling, or confirming
			// with nothing selected, stops here.
			parameters.Type = DescargaParams.TipoDescarga.Plastica;
			parameters.Port = portComboBox.Text;
			parameters.GestionarReenganches = false;
			DeviceSelectionDialog deviceDialog = new DeviceSelectionDialog();
			if (deviceDialog.ShowDialog() == DialogResult.OK && deviceDialog.deviceList.SelectedItems.Count != 0)
			{
				// The volume is passed as a "\\?\" device path built from the selected device id.
				parameters.Volume = @"\\?\" + deviceDialog.SelectedDeviceId;
				parameters.PhysicalDrive = deviceDialog.SelectedDeviceName;
			}
			else
			{
				return;
			}
		}
		else if (satComRadioButton.Checked)
		{
			parameters.ConnectionType = ModelsDataSet.ConnectionType.SatComRS232;
			if (ipAddressTextBox.Text.Length > 0 && !IPAddress.TryParse(ipAddressTextBox.Text, out parameters.IPAddress))
			{
				MessageBox.Show(ConstantLoader.gay, ConstantLoader.gds);
				return;
			}
			if (ipPortTextBox.Text.Length > 0 && !int.TryParse(ipPortTextBox.Text, out parameters.IPPort))
			{
				MessageBox.Show(ConstantLoader.gaz, ConstantLoader.gds);
				return;
			}
		}
		// SIL is used only when the configuration has a serial number, the logger has no static
		// IP, the row allows SIL and the box is checked.
		parameters.UseSIL = !loggerConfiguration.IsSerialNumberNull() && !loggerRow.Static_IP_Address && loggerRow.Use_SIL_Server && useSilCheckBox.Checked;
		// This is the inverse of the keep-pointers box. OnEndFileChanged clears that box, so with
		// an end file the pointers are updated.
		parameters.ActualizarPunterosDescargandoConPunterosEspecificos = !keepPointersCheckBox.Checked;
		DisableControls();
		Cursor = Cursors.WaitCursor;
		// The form shows the wait cursor, but cancel and the log toggle keep the normal cursor;
		// both stay enabled during the run.
		cancelButton.Cursor = Cursors.Default;
		toggleLogButton.Cursor = Cursors.Default;
		elapsedValueLabel.Text = string.Empty;
		progressPercentLabel.Text = string.Empty;
		downloadStart = DateTime.Now;
		elapsedTimer.Interval = 1000;
		elapsedTimer.Start();
		downloadProgressBar.Value = 0;
		reconnectionCount = 0;
		reconnectionsValueLabel.Text = "0";
		blocksValueLabel.Text = "0";
		coverageValueLabel.Text = string.Empty;
		blockTimeLabel.Text = string.Empty;
		coverageProgressBar.Value = coverageProgressBar.Minimum;
		downloadedBlocks = 0;
		// From here until PermitirCerrarForm, the window refuses to close.
		canClose = false;
		// The manager receives this form as its report target, plus the global-timeout setting. It
		// is kept for OnCancelDownload.
		downloadManager = new GestorDescarga(parameters, this, GlobalsGeneral.Configuration.DownloadSettings.DWLD_APPLY_GLOBAL_TIMEOUT);
	}

	public void OnPhoneValidated(object sender, EventArgs e)
	{
		UpdateStartButton();
	}

	/// <summary>
	/// Choosing a port selects the modem entry on that port, or clears the modem choice if no modem
	/// is on it.
	/// </summary>
	public void OnSerialPortCommitted(object sender, EventArgs e)
	{
		Modem modem = GlobalsGestores.Modems.GetModemAtPort(portComboBox.Text);
		if (modem != null)
		{
			modemComboBox.SelectedItem = modem.PortName + " " + modem.InfoATI;
		}
		else
		{
			modemComboBox.SelectedItem = null;
		}
		UpdateStartButton();
	}

	/// <summary>
	/// The phone box and the modem list are editable only while the modem radio is checked.
	/// </summary>
	public void OnModemRadioChanged(object sender, EventArgs e)
	{
		if (modemRadioButton.Checked)
		{
			phoneTextBox.Enabled = true;
			modemComboBox.Enabled = true;
		}
		else
		{
			phoneTextBox.Enabled = false;
			modemComboBox.Enabled = false;
		}
		UpdateStartButton();
	}

	public void OnSerialRadioChanged(object sender, EventArgs e)
	{
		if (serialRadioButton.Checked)
		{
			portComboBox.Enabled = true;
		}
		else
		{
			portComboBox.Enabled = false;
		}
		UpdateStartButton();
	}

	/// <summary>
	/// Reloads the IP port from the configuration each time Iridium is checked, then applies the
	/// same static-IP and SIL rule as LoadSelectedLogger. Unchecking clears and locks the SIL box
	/// and locks the IP fields.
	/// </summary>
	private void OnIridiumRadioChanged(object sender, EventArgs e)
	{
		if (iridiumRadioButton.Checked)
		{
			ipAddressTextBox.Enabled = true;
			ipPortTextBox.Enabled = true;
			if (!loggerConfiguration.IsIP_PortNull())
			{
				ipPortTextBox.Text = loggerConfiguration.IP_Port.ToString();
			}
			else
			{
				ipPortTextBox.Text = string.Empty;
			}
			portComboBox.Enabled = false;
			if (loggerRow.Static_IP_Address)
			{
				useSilCheckBox.Enabled = false;
				useSilCheckBox.Checked = false;
				ipAddressTextBox.Enabled = true;
				ipPortTextBox.Enabled = true;
			}
			else
			{
				useSilCheckBox.Enabled = true;
				useSilCheckBox.Checked = true;
				ipAddressTextBox.Enabled = false;
				ipPortTextBox.Enabled = false;
			}
		}
		else
		{
			ipAddressTextBox.Enabled = false;
			ipPortTextBox.Enabled = false;
			useSilCheckBox.Enabled = false;
			useSilCheckBox.Checked = false;
		}
		UpdateStartButton();
	}

	/// <summary>
	/// Replaces the designer texts with ConstantLoader texts. The log toggle text follows the
	/// licence, as in the constructor.
	/// </summary>
	private void ApplyTexts()
	{
		Text = ConstantLoader.gqw;
		loggerGroupBox.Text = ConstantLoader.gpy;
		loggerLabel.Text = ConstantLoader.fyp;
		optionsGroupBox.Text = ConstantLoader.gqb;
		connectionGroupBox.Text = ConstantLoader.gpz;
		modemRadioButton.Text = ConstantLoader.gpk;
		iridiumRadioButton.Text = ConstantLoader.gpl;
		serialRadioButton.Text = ConstantLoader.gpm;
		memoryCardRadioButton.Text = ConstantLoader.gpo + '-' + ConstantLoader.gpp;
		modemLabel.Text = ConstantLoader.fzd;
		portLabel.Text = ConstantLoader.fzg;
		useSilCheckBox.Text = ConstantLoader.gpr;
		connectionDataGroupBox.Text = ConstantLoader.gqa;
		phoneLabel.Text = ConstantLoader.fyw;
		ipAddressLabel.Text = ConstantLoader.fyu;
		ipPortLabel.Text = ConstantLoader.fyv;
		downloadGroupBox.Text = ConstantLoader.gqh;
		startButton.Text = ConstantLoader.fyx;
		cancelButton.Text = ConstantLoader.fyz;
		coverageCaptionLabel.Text = ConstantLoader.gps;
		blocksCaptionLabel.Text = ConstantLoader.gpt + '=';
		reconnectionsCaptionLabel.Text = ConstantLoader.gpu + '=';
		elapsedCaptionLabel.Text = ConstantLoader.gpv + '=';
		toggleLogButton.Text = ((!GlobalsGeneral.Licencia.Desarrollador) ? ConstantLoader.gpw : ConstantLoader.gpx);
		closeButton.Text = ConstantLoader.fza;
		recoveryGroupBox.Text = ConstantLoader.gqx;
		startFileLabel.Text = ConstantLoader.gqy;
		endFileLabel.Text = ConstantLoader.gqz;
		startFirstDateLabel.Text = ConstantLoader.gqm;
		endFirstDateLabel.Text = ConstantLoader.gqm;
		startLastDateLabel.Text = ConstantLoader.gql;
		endLastDateLabel.Text = ConstantLoader.gql;
		browseStartFileButton.Text = ConstantLoader.gbe;
		browseEndFileButton.Text = ConstantLoader.gbe;
		keepPointersCheckBox.Text = ConstantLoader.gqe;
		satComRadioButton.Text = ConstantLoader.gpn;
		skipDiagnosticScriptCheckBox.Text = ConstantLoader.guh;
	}

	/// <summary>
	/// Binds the list to active loggers sorted by name and attaches the timer handler. It resets
	/// the counters and lists the machine's serial ports and the known modems. Then it preselects
	/// the logger given to the constructor and loads the selection.
	/// </summary>
	public void OnFormLoad(object sender, EventArgs e)
	{
		ApplyTexts();
		loggersBindingSource.DataSource = GlobalsDataBaseLoggers.LoggersDataSet;
		loggersBindingSource.Filter = "Active";
		loggersBindingSource.Sort = "Name";
		// Uses the Minutes and Seconds parts of the TimeSpan, so Minutes wraps at 60: 1 h 5 m 3 s
		// shows as "5m 3s".
		elapsedTimer.Tick += delegate
		{
			TimeSpan elapsed = DateTime.Now - downloadStart;
			elapsedValueLabel.Text = elapsed.Minutes + "m " + elapsed.Seconds.ToString("N0") + "s";
		};
		startButton.Enabled = false;
		cancelButton.Enabled = false;
		connectionTypeLayout.Enabled = false;
		statusLabel.Text = string.Empty;
		blockTimeLabel.Text = string.Empty;
		elapsedValueLabel.Text = string.Empty;
		progressPercentLabel.Text = string.Empty;
		reconnectionsValueLabel.Text = "0";
		blocksValueLabel.Text = "0";
		coverageValueLabel.Text = string.Empty;
		coverageProgressBar.Value = coverageProgressBar.Minimum;
		portComboBox.Sorted = true;
		portComboBox.Items.Clear();
		string[] portNames = System.IO.Ports.SerialPort.GetPortNames();
		foreach (string text in portNames)
		{
			portComboBox.Items.Add(text);
		}
		modemComboBox.Items.Clear();
		foreach (Modem item in GlobalsGestores.Modems.ModemCollection)
		{
			modemComboBox.Items.Add(item.PortName + " " + item.InfoATI);
		}
		// loggerInfo is non-null here only when the constructor was asked to select a logger.
		if (loggerInfo != null)
		{
			loggerComboBox.SelectedValue = loggerInfo.Logger.ID;
		}
		// Also runs without a preselection, so whatever the bound list has selected gets loaded.
		LoadSelectedLogger();
	}

	private void UpdateTitle()
	{
		Text = ConstantLoader.gqw + " - " + loggerConfiguration.SiteName + " (" + loggerConfiguration.SiteNumber + ")";
	}

	private void OnUseSilChanged(object sender, EventArgs e)
	{
		// The IP fields are editable exactly when SIL is not used.
		ipAddressTextBox.Enabled = !useSilCheckBox.Checked;
		ipPortTextBox.Enabled = !useSilCheckBox.Checked;
	}

	private void OnLoggerSelected(object sender, EventArgs e)
	{
		// A SelectedIndex of -1, as with an empty or cleared list, loads nothing.
		if (loggerComboBox.SelectedIndex >= 0)
		{
			LoadSelectedLogger();
		}
	}

	/// <summary>
	/// Decodes a recovery file as Zenith data for the current logger. A password error asks for a
	/// password and retries once; a second password error stops. A decode error or a missing page
	/// zero is only logged. A serial-number mismatch is logged, but the file is still accepted. A
	/// file with records becomes startFileData or endFileData, and its first and last record dates
	/// are shown.
	/// </summary>
	private void LoadRecoveryFile(string path, bool isStartFile)
	{
		Cursor = Cursors.WaitCursor;
		ShowMessage(ConstantLoader.gqi + ": " + startFilePath + "...");
		DatosDecodificadosZenith decodedData = (DatosDecodificadosZenith)DatosDecodificadosFactory.GetDatosDecodificados(ModelsDataSet.ModelosLogger.Zenith);
		DateTime recordDate;
		string decodeResult = decodedData.Decode(path, loggerInfo, false, 0, false, true);
		if (decodedData.DiagnosticoDecodificacion != null && decodedData.DiagnosticoDecodificacion.ErrorPassword)
		{
			string enteredPassword = AskPassword();
			string originalPassword = loggerInfo.Logger.UserPassword;
			loggerInfo.Logger.UserPassword = enteredPassword;
			decodeResult = decodedData.Decode(path, loggerInfo, false, 0, false, true);
			// Puts the stored password back on the logger row right after the retry, whether or
			// not the retry decoded.
			loggerInfo.Logger.UserPassword = originalPassword;
			if (decodedData.DiagnosticoDecodificacion != null && decodedData.DiagnosticoDecodificacion.ErrorPassword)
			{
				ShowMessage(Textos.GEN_PasswordMismatch);
				Cursor = Cursors.Default;
				return;
			}
		}
		ShowMessage(decodeResult);
		ShowMessage(ConstantLoader.gai);
		Cursor = Cursors.Default;
		if (decodedData.DiagnosticoDecodificacion.ErrorDecodificacion)
		{
			ShowMessage(ConstantLoader.gqj);
		}
		else if (decodedData.PaginaCero == null)
		{
			ShowMessage(Textos.GEN_VersionMismatchDecode);
		}
		else
		{
			if (decodedData.PaginaCero.SerialNumber != loggerInfo.LoggerConfiguration.SerialNumber)
			{
				ShowMessage(Textos.GEN_SerialMismatchExplained);
			}
			// Only files with at least one record are kept, because StartDownload reads their
			// first and last records.
			if (decodedData.RegistrosDecodificados.Count == 0)
			{
				ShowMessage(ConstantLoader.gqk);
			}
			else if (isStartFile)
			{
				startFileData = decodedData;
				TextBox firstDateBox = startFirstDateTextBox;
				recordDate = startFileData.RegistrosDecodificados.First().Fecha;
				firstDateBox.Text = recordDate.ToString();
				TextBox lastDateBox = startLastDateTextBox;
				recordDate = startFileData.RegistrosDecodificados.Last().Fecha;
				lastDateBox.Text = recordDate.ToString();
			}
			else
			{
				endFileData = decodedData;
				TextBox firstDateBox = endFirstDateTextBox;
				recordDate = endFileData.RegistrosDecodificados.First().Fecha;
				firstDateBox.Text = recordDate.ToString();
				TextBox lastDateBox = endLastDateTextBox;
				recordDate = endFileData.RegistrosDecodificados.Last().Fecha;
				lastDateBox.Text = recordDate.ToString();
			}
		}
	}

	/// <summary>
	/// Offers .BIN files from the logger's folder, through the external file chooser when the
	/// setting asks for it and the standard dialog otherwise. The chosen path goes into the text
	/// box, whose change handler decodes it.
	/// </summary>
	private void OnBrowseStartFile(object sender, EventArgs e)
	{
		string filter = string.Empty;
		string extension = string.Empty;
		string initialDirectory = LoggersDataSet.BuildAbsolutePathFromRelativePath(loggerInfo, string.Empty);
		filter = ConstantLoader.fzy + " (*.BIN)|*.BIN|" + ConstantLoader.fzz + " (*.*)|*.*";
		extension = "BIN";
		if (GlobalsGeneral.Configuration.OtherSettings.USAR_APLICACION_EXTERNA_PARA_ABRIR_ARCHIVOS)
		{
			List<string> files = EOLFileDialog.GetFiles(false, false, filter, initialDirectory, extension);
			if (files != null && files.Count > 0)
			{
				startFileTextBox.Text = ListHelper.GetFirstItem<string>(files);
			}
		}
		else
		{
			openFileDialog.Filter = filter;
			openFileDialog.DefaultExt = extension;
			openFileDialog.FileName = string.Empty;
			openFileDialog.InitialDirectory = initialDirectory;
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				startFileTextBox.Text = openFileDialog.FileName;
			}
		}
	}

	/// <summary>
	/// Same as OnBrowseStartFile for the end file, with the two branches in the opposite order.
	/// </summary>
	private void OnBrowseEndFile(object sender, EventArgs e)
	{
		string dialogFilter = ConstantLoader.fzy + " (*.BIN)|*.BIN|" + ConstantLoader.fzz + " (*.*)|*.*";
		string defaultExtension = "BIN";
		string folder = LoggersDataSet.BuildAbsolutePathFromRelativePath(loggerInfo, string.Empty);
		if (!GlobalsGeneral.Configuration.OtherSettings.USAR_APLICACION_EXTERNA_PARA_ABRIR_ARCHIVOS)
		{
			openFileDialog.Filter = dialogFilter;
			openFileDialog.DefaultExt = defaultExtension;
			openFileDialog.FileName = string.Empty;
			openFileDialog.InitialDirectory = folder;
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				endFileTextBox.Text = openFileDialog.FileName;
			}
			return;
		}
		List<string> selected = EOLFileDialog.GetFiles(false, false, dialogFilter, folder, defaultExtension);
		if (selected != null && selected.Count > 0)
		{
			endFileTextBox.Text = ListHelper.GetFirstItem<string>(selected);
		}
	}

	/// <summary>
	/// Runs on every text change, typing included, so each change decodes the new path again. An
	/// empty box clears the dates and decodes nothing.
	/// </summary>
	private void OnStartFileChanged(object sender, EventArgs e)
	{
		startFilePath = startFileTextBox.Text;
		startFirstDateTextBox.Text = string.Empty;
		startLastDateTextBox.Text = string.Empty;
		if (startFilePath != string.Empty)
		{
			LoadRecoveryFile(startFilePath, true);
		}
	}

	/// <summary>
	/// An end file clears and locks the keep-pointers box, so pointers get updated; an empty path
	/// unlocks the box again.
	/// </summary>
	private void OnEndFileChanged(object sender, EventArgs e)
	{
		endFilePath = endFileTextBox.Text;
		endFirstDateTextBox.Text = string.Empty;
		endLastDateTextBox.Text = string.Empty;
		if (endFilePath != string.Empty)
		{
			LoadRecoveryFile(endFilePath, false);
			keepPointersCheckBox.Checked = false;
			keepPointersCheckBox.Enabled = false;
		}
		else
		{
			keepPointersCheckBox.Enabled = true;
		}
	}

	/// <summary>
	/// Same as OnIridiumRadioChanged, except that the port comes from the logger row's BGANPort.
	/// </summary>
	private void OnSatComRadioChanged(object sender, EventArgs e)
	{
		if (satComRadioButton.Checked)
		{
			ipAddressTextBox.Enabled = true;
			ipPortTextBox.Enabled = true;
			ipPortTextBox.Text = ((!loggerRow.IsBGANPortNull()) ? loggerRow.BGANPort.ToString() : string.Empty);
			portComboBox.Enabled = false;
			if (loggerRow.Static_IP_Address)
			{
				useSilCheckBox.Enabled = false;
				useSilCheckBox.Checked = false;
				ipAddressTextBox.Enabled = true;
				ipPortTextBox.Enabled = true;
			}
			else
			{
				useSilCheckBox.Enabled = true;
				useSilCheckBox.Checked = true;
				ipAddressTextBox.Enabled = false;
				ipPortTextBox.Enabled = false;
			}
		}
		else
		{
			ipAddressTextBox.Enabled = false;
			ipPortTextBox.Enabled = false;
			useSilCheckBox.Enabled = false;
			useSilCheckBox.Checked = false;
		}
		UpdateStartButton();
	}

	/// <summary>
	/// Copies the modem's port into the port list. If that port is not one of the listed system
	/// ports, the port is cleared, a warning is shown and start is disabled.
	/// </summary>
	private void OnModemCommitted(object sender, EventArgs e)
	{
		string port = modemComboBox.SelectedItem.ToString().Substring(0, modemComboBox.SelectedItem.ToString().IndexOf(' '));
		portComboBox.SelectedItem = port;
		if (portComboBox.SelectedItem == null || portComboBox.SelectedItem.ToString() != port)
		{
			portComboBox.SelectedIndex = -1;
			ModuloUtilesGeneral.NotificarWarning(ConstantLoader.gun);
			startButton.Enabled = false;
			return;
		}
		UpdateStartButton();
	}

	/// <summary>
	/// When expanding, the maximum size is raised before the height grows; otherwise the new height
	/// would be capped at the collapsed maximum. When collapsing, the height shrinks before the
	/// maximum drops.
	/// </summary>
	private void OnToggleLog(object sender, EventArgs e)
	{
		if (logVisible)
		{
			toggleLogButton.Text = ConstantLoader.gpw;
			Height -= logHeight;
			logTextBox.Height = 0;
			logVisible = false;
			MaximumSize = new Size(maxWidth, collapsedMaxHeight);
		}
		else
		{
			toggleLogButton.Text = ConstantLoader.gpx;
			MaximumSize = new Size(maxWidth, expandedMaxHeight);
			Height += logHeight;
			logTextBox.Height = logHeight;
			logVisible = true;
		}
	}

	private void OnCancelDownload(object sender, EventArgs e)
	{
		// Disabled at once so it cannot be pressed again. The controls come back only when the
		// manager calls PermitirCerrarForm.
		cancelButton.Enabled = false;
		ShowMessage(ConstantLoader.gac);
		if (downloadManager != null)
		{
			downloadManager.Cancelar();
		}
	}

	private void OnFormClosing(object sender, FormClosingEventArgs e)
	{
		// Keeps the window open during a run, whether closing comes from the close button, from
		// Escape through CancelButton or from elsewhere.
		if (!canClose)
		{
			ModuloUtilesGeneral.NotificarInfo(ConstantLoader.gqq);
			e.Cancel = true;
		}
	}

	/// <summary>
	/// Returns the typed value, or null if the dialog is not confirmed. The using statement
	/// disposes the dialog in both cases.
	/// </summary>
	private string AskPassword()
	{
		using PasswordInputDialog dialog = new PasswordInputDialog();
		if (dialog.ShowDialog() == DialogResult.OK)
		{
			return dialog.GetEnteredValue();
		}
		return null;
	}

	/// <summary>
	/// Disposes the designer container along with the form.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds, places and names every control, then attaches the events. Selection, text and radio
	/// changes go to UpdateStartButton and the radio handlers, and the file boxes go to the
	/// recovery-file loader. The form's Load and FormClosing events go to OnFormLoad and
	/// OnFormClosing.
	/// </summary>
	private void InitializeComponent()
	{
		components = new Container();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(DownloadForm));
		statusStrip = new StatusStrip();
		statusLabel = new ToolStripStatusLabel();
		blockTimeLabel = new ToolStripStatusLabel();
		errorProvider = new ErrorProvider(components);
		saveFileDialog = new SaveFileDialog();
		logTextBox = new TextBox();
		toggleLogButton = new Button();
		closeButton = new Button();
		downloadGroupBox = new GroupBox();
		countersLayout = new TableLayoutPanel();
		blocksLayout = new TableLayoutPanel();
		blocksValueLabel = new Label();
		blocksCaptionLabel = new Label();
		reconnectionsLayout = new TableLayoutPanel();
		reconnectionsCaptionLabel = new Label();
		reconnectionsValueLabel = new Label();
		elapsedLayout = new TableLayoutPanel();
		elapsedCaptionLabel = new Label();
		elapsedValueLabel = new Label();
		coverageProgressBar = new ProgressBar();
		coverageValueLabel = new Label();
		coverageCaptionLabel = new Label();
		progressPercentLabel = new Label();
		cancelButton = new Button();
		startButton = new Button();
		downloadProgressBar = new ProgressBar();
		loggerGroupBox = new GroupBox();
		loggerIdTextBox = new TextBox();
		loggersBindingSource = new BindingSource(components);
		loggersDataSet = new LoggersDataSet();
		loggerLabel = new Label();
		loggerComboBox = new ComboBox();
		keepPointersCheckBox = new CheckBox();
		connectionGroupBox = new GroupBox();
		useSilCheckBox = new CheckBox();
		modemComboBox = new ComboBox();
		modemLabel = new Label();
		portComboBox = new ComboBox();
		portLabel = new Label();
		connectionTypeLayout = new TableLayoutPanel();
		satComRadioButton = new RadioButton();
		iridiumRadioButton = new RadioButton();
		serialRadioButton = new RadioButton();
		memoryCardRadioButton = new RadioButton();
		modemRadioButton = new RadioButton();
		ipPortLabel = new Label();
		ipAddressLabel = new Label();
		ipPortTextBox = new TextBox();
		ipAddressTextBox = new TextBox();
		phoneLabel = new Label();
		phoneTextBox = new TextBox();
		connectionDataGroupBox = new GroupBox();
		recoveryGroupBox = new GroupBox();
		endLastDateLabel = new Label();
		startLastDateLabel = new Label();
		endFirstDateLabel = new Label();
		startFirstDateLabel = new Label();
		endLastDateTextBox = new TextBox();
		endFirstDateTextBox = new TextBox();
		startLastDateTextBox = new TextBox();
		startFirstDateTextBox = new TextBox();
		endFileLabel = new Label();
		browseEndFileButton = new Button();
		endFileTextBox = new TextBox();
		startFileLabel = new Label();
		browseStartFileButton = new Button();
		startFileTextBox = new TextBox();
		openFileDialog = new OpenFileDialog();
		skipDiagnosticScriptCheckBox = new CheckBox();
		optionsGroupBox = new GroupBox();
		statusStrip.SuspendLayout();
		((ISupportInitialize)errorProvider).BeginInit();
		downloadGroupBox.SuspendLayout();
		countersLayout.SuspendLayout();
		blocksLayout.SuspendLayout();
		reconnectionsLayout.SuspendLayout();
		elapsedLayout.SuspendLayout();
		loggerGroupBox.SuspendLayout();
		((ISupportInitialize)loggersBindingSource).BeginInit();
		((ISupportInitialize)loggersDataSet).BeginInit();
		connectionGroupBox.SuspendLayout();
		connectionTypeLayout.SuspendLayout();
		connectionDataGroupBox.SuspendLayout();
		recoveryGroupBox.SuspendLayout();
		optionsGroupBox.SuspendLayout();
		SuspendLayout();
		statusStrip.Items.AddRange(new ToolStripItem[] { statusLabel, blockTimeLabel });
		statusStrip.Location = new Point(0, 706);
		statusStrip.Name = StringLookup.GetString(-126156267);
		statusStrip.Size = new Size(731, 22);
		statusStrip.TabIndex = 3;
		statusStrip.Text = StringLookup.GetString(-126156267);
		statusLabel.Name = StringLookup.GetString(-126156282);
		statusLabel.Size = new Size(134, 17);
		statusLabel.Text = StringLookup.GetString(-126156062);
		blockTimeLabel.Name = StringLookup.GetString(-126156093);
		blockTimeLabel.Size = new Size(582, 17);
		blockTimeLabel.Spring = true;
		blockTimeLabel.Text = StringLookup.GetString(-126156097);
		blockTimeLabel.TextAlign = ContentAlignment.MiddleRight;
		errorProvider.ContainerControl = this;
		saveFileDialog.RestoreDirectory = true;
		logTextBox.BackColor = SystemColors.Window;
		logTextBox.Location = new Point(13, 503);
		logTextBox.Multiline = true;
		logTextBox.Name = StringLookup.GetString(-126156012);
		logTextBox.ReadOnly = true;
		logTextBox.ScrollBars = ScrollBars.Vertical;
		logTextBox.Size = new Size(708, 192);
		logTextBox.TabIndex = 14;
		toggleLogButton.Location = new Point(557, 460);
		toggleLogButton.Name = StringLookup.GetString(-126155565);
		toggleLogButton.Size = new Size(83, 23);
		toggleLogButton.TabIndex = 13;
		toggleLogButton.Text = StringLookup.GetString(-126156256);
		toggleLogButton.UseVisualStyleBackColor = true;
		toggleLogButton.Click += OnToggleLog;
		closeButton.DialogResult = DialogResult.Cancel;
		closeButton.Location = new Point(646, 460);
		closeButton.Name = StringLookup.GetString(-126155591);
		closeButton.Size = new Size(75, 23);
		closeButton.TabIndex = 12;
		closeButton.Text = StringLookup.GetString(-126134432);
		closeButton.UseVisualStyleBackColor = true;
		closeButton.Click += delegate
		{
			Close();
		};
		downloadGroupBox.Controls.Add(countersLayout);
		downloadGroupBox.Controls.Add(coverageProgressBar);
		downloadGroupBox.Controls.Add(coverageValueLabel);
		downloadGroupBox.Controls.Add(coverageCaptionLabel);
		downloadGroupBox.Controls.Add(progressPercentLabel);
		downloadGroupBox.Controls.Add(cancelButton);
		downloadGroupBox.Controls.Add(startButton);
		downloadGroupBox.Controls.Add(downloadProgressBar);
		downloadGroupBox.Location = new Point(12, 319);
		downloadGroupBox.Name = StringLookup.GetString(-126121681);
		downloadGroupBox.Size = new Size(709, 134);
		downloadGroupBox.TabIndex = 11;
		downloadGroupBox.TabStop = false;
		downloadGroupBox.Text = StringLookup.GetString(-126121716);
		countersLayout.ColumnCount = 3;
		countersLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
		countersLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
		countersLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
		countersLayout.Controls.Add(blocksLayout, 0, 0);
		countersLayout.Controls.Add(reconnectionsLayout, 1, 0);
		countersLayout.Controls.Add(elapsedLayout, 2, 0);
		countersLayout.Location = new Point(8, 99);
		countersLayout.Name = StringLookup.GetString(-126148788);
		countersLayout.RowCount = 1;
		countersLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
		countersLayout.Size = new Size(686, 26);
		countersLayout.TabIndex = 0;
		blocksLayout.ColumnCount = 2;
		blocksLayout.ColumnStyles.Add(new ColumnStyle());
		blocksLayout.ColumnStyles.Add(new ColumnStyle());
		blocksLayout.Controls.Add(blocksValueLabel, 1, 0);
		blocksLayout.Controls.Add(blocksCaptionLabel, 0, 0);
		blocksLayout.Dock = DockStyle.Fill;
		blocksLayout.Location = new Point(3, 3);
		blocksLayout.Name = StringLookup.GetString(-126148825);
		blocksLayout.RowCount = 1;
		blocksLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
		blocksLayout.Size = new Size(222, 20);
		blocksLayout.TabIndex = 0;
		blocksValueLabel.AutoSize = true;
		blocksValueLabel.Dock = DockStyle.Left;
		blocksValueLabel.Location = new Point(99, 0);
		blocksValueLabel.Name = StringLookup.GetString(-126121547);
		blocksValueLabel.Size = new Size(39, 20);
		blocksValueLabel.TabIndex = 39;
		blocksValueLabel.Text = StringLookup.GetString(-126116323);
		blocksValueLabel.TextAlign = ContentAlignment.MiddleCenter;
		blocksCaptionLabel.AutoSize = true;
		blocksCaptionLabel.Dock = DockStyle.Left;
		blocksCaptionLabel.Location = new Point(3, 0);
		blocksCaptionLabel.Name = StringLookup.GetString(-126121561);
		blocksCaptionLabel.Size = new Size(90, 20);
		blocksCaptionLabel.TabIndex = 38;
		blocksCaptionLabel.Text = StringLookup.GetString(-126121574);
		blocksCaptionLabel.TextAlign = ContentAlignment.MiddleCenter;
		reconnectionsLayout.ColumnCount = 2;
		reconnectionsLayout.ColumnStyles.Add(new ColumnStyle());
		reconnectionsLayout.ColumnStyles.Add(new ColumnStyle());
		reconnectionsLayout.Controls.Add(reconnectionsCaptionLabel, 0, 0);
		reconnectionsLayout.Controls.Add(reconnectionsValueLabel, 1, 0);
		reconnectionsLayout.Dock = DockStyle.Fill;
		reconnectionsLayout.Location = new Point(231, 3);
		reconnectionsLayout.Name = StringLookup.GetString(-126148834);
		reconnectionsLayout.RowCount = 1;
		reconnectionsLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
		reconnectionsLayout.Size = new Size(222, 20);
		reconnectionsLayout.TabIndex = 1;
		reconnectionsCaptionLabel.AutoSize = true;
		reconnectionsCaptionLabel.Dock = DockStyle.Left;
		reconnectionsCaptionLabel.Location = new Point(3, 0);
		reconnectionsCaptionLabel.Name = StringLookup.GetString(-126148615);
		reconnectionsCaptionLabel.Size = new Size(37, 20);
		reconnectionsCaptionLabel.TabIndex = 40;
		reconnectionsCaptionLabel.Text = StringLookup.GetString(-126148630);
		reconnectionsCaptionLabel.TextAlign = ContentAlignment.MiddleCenter;
		reconnectionsValueLabel.AutoSize = true;
		reconnectionsValueLabel.Dock = DockStyle.Left;
		reconnectionsValueLabel.Location = new Point(46, 0);
		reconnectionsValueLabel.Name = StringLookup.GetString(-126148648);
		reconnectionsValueLabel.Size = new Size(34, 20);
		reconnectionsValueLabel.TabIndex = 41;
		reconnectionsValueLabel.Text = StringLookup.GetString(-126148662);
		reconnectionsValueLabel.TextAlign = ContentAlignment.MiddleCenter;
		elapsedLayout.ColumnCount = 2;
		elapsedLayout.ColumnStyles.Add(new ColumnStyle());
		elapsedLayout.ColumnStyles.Add(new ColumnStyle());
		elapsedLayout.Controls.Add(elapsedCaptionLabel, 0, 0);
		elapsedLayout.Controls.Add(elapsedValueLabel, 1, 0);
		elapsedLayout.Dock = DockStyle.Fill;
		elapsedLayout.Location = new Point(459, 3);
		elapsedLayout.Name = StringLookup.GetString(-126148679);
		elapsedLayout.RowCount = 1;
		elapsedLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
		elapsedLayout.Size = new Size(224, 20);
		elapsedLayout.TabIndex = 2;
		elapsedCaptionLabel.AutoSize = true;
		elapsedCaptionLabel.Dock = DockStyle.Left;
		elapsedCaptionLabel.Location = new Point(3, 0);
		elapsedCaptionLabel.Name = StringLookup.GetString(-126148720);
		elapsedCaptionLabel.Size = new Size(60, 20);
		elapsedCaptionLabel.TabIndex = 36;
		elapsedCaptionLabel.Text = StringLookup.GetString(-126148729);
		elapsedCaptionLabel.TextAlign = ContentAlignment.MiddleCenter;
		elapsedValueLabel.AutoSize = true;
		elapsedValueLabel.Dock = DockStyle.Left;
		elapsedValueLabel.Location = new Point(69, 0);
		elapsedValueLabel.Name = StringLookup.GetString(-126121869);
		elapsedValueLabel.Size = new Size(40, 20);
		elapsedValueLabel.TabIndex = 37;
		elapsedValueLabel.Text = StringLookup.GetString(-126149036);
		elapsedValueLabel.TextAlign = ContentAlignment.MiddleCenter;
		coverageProgressBar.Location = new Point(526, 24);
		coverageProgressBar.Name = StringLookup.GetString(-126149053);
		coverageProgressBar.Size = new Size(117, 16);
		coverageProgressBar.Step = 5;
		coverageProgressBar.TabIndex = 46;
		coverageValueLabel.AutoSize = true;
		coverageValueLabel.Location = new Point(649, 26);
		coverageValueLabel.Name = StringLookup.GetString(-126149059);
		coverageValueLabel.Size = new Size(45, 13);
		coverageValueLabel.TabIndex = 47;
		coverageValueLabel.Text = StringLookup.GetString(-126149078);
		coverageCaptionLabel.Location = new Point(359, 26);
		coverageCaptionLabel.Name = StringLookup.GetString(-126149095);
		coverageCaptionLabel.Size = new Size(161, 13);
		coverageCaptionLabel.TabIndex = 45;
		coverageCaptionLabel.Text = StringLookup.GetString(-126149109);
		coverageCaptionLabel.TextAlign = ContentAlignment.MiddleRight;
		progressPercentLabel.AutoSize = true;
		progressPercentLabel.Location = new Point(654, 67);
		progressPercentLabel.Name = StringLookup.GetString(-126148890);
		progressPercentLabel.Size = new Size(39, 13);
		progressPercentLabel.TabIndex = 6;
		progressPercentLabel.Text = StringLookup.GetString(-126148900);
		progressPercentLabel.TextAlign = ContentAlignment.MiddleRight;
		cancelButton.Location = new Point(110, 21);
		cancelButton.Name = StringLookup.GetString(-126121881);
		cancelButton.Size = new Size(75, 23);
		cancelButton.TabIndex = 2;
		cancelButton.Text = StringLookup.GetString(-126148933);
		cancelButton.UseVisualStyleBackColor = true;
		cancelButton.Click += OnCancelDownload;
		startButton.Location = new Point(16, 21);
		startButton.Name = StringLookup.GetString(-126155577);
		startButton.Size = new Size(75, 23);
		startButton.TabIndex = 1;
		startButton.Text = StringLookup.GetString(-126148970);
		startButton.UseVisualStyleBackColor = true;
		startButton.Click += StartDownload;
		downloadProgressBar.Location = new Point(16, 61);
		downloadProgressBar.Name = StringLookup.GetString(-126148990);
		downloadProgressBar.Size = new Size(627, 23);
		downloadProgressBar.Style = ProgressBarStyle.Continuous;
		downloadProgressBar.TabIndex = 0;
		loggerGroupBox.Controls.Add(loggerIdTextBox);
		loggerGroupBox.Controls.Add(loggerLabel);
		loggerGroupBox.Controls.Add(loggerComboBox);
		loggerGroupBox.Location = new Point(13, 2);
		loggerGroupBox.Name = StringLookup.GetString(-126156021);
		loggerGroupBox.Size = new Size(405, 62);
		loggerGroupBox.TabIndex = 10;
		loggerGroupBox.TabStop = false;
		loggerGroupBox.Text = StringLookup.GetString(-126155801);
		loggerIdTextBox.DataBindings.Add(new Binding(StringLookup.GetString(-126138647), loggersBindingSource, StringLookup.GetString(-126155810), true));
		loggerIdTextBox.Location = new Point(232, 24);
		loggerIdTextBox.Name = StringLookup.GetString(-126155855);
		loggerIdTextBox.ReadOnly = true;
		loggerIdTextBox.Size = new Size(60, 20);
		loggerIdTextBox.TabIndex = 15;
		loggersBindingSource.DataMember = StringLookup.GetString(-126155863);
		loggersBindingSource.DataSource = loggersDataSet;
		loggersDataSet.DataSetName = StringLookup.GetString(-126155902);
		loggersDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
		loggerLabel.Location = new Point(7, 27);
		loggerLabel.Name = StringLookup.GetString(-126156167);
		loggerLabel.Size = new Size(69, 13);
		loggerLabel.TabIndex = 2;
		loggerLabel.Text = StringLookup.GetString(-126156181);
		loggerLabel.TextAlign = ContentAlignment.MiddleRight;
		loggerComboBox.DataSource = loggersBindingSource;
		loggerComboBox.DisplayMember = "Name";
		loggerComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		loggerComboBox.FormattingEnabled = true;
		loggerComboBox.Location = new Point(82, 24);
		loggerComboBox.Name = StringLookup.GetString(-126156202);
		loggerComboBox.Size = new Size(144, 21);
		loggerComboBox.TabIndex = 1;
		loggerComboBox.ValueMember = StringLookup.GetString(-126139556);
		loggerComboBox.SelectedIndexChanged += OnLoggerSelected;
		keepPointersCheckBox.AutoSize = true;
		keepPointersCheckBox.Location = new Point(34, 14);
		keepPointersCheckBox.Name = StringLookup.GetString(-126213261);
		keepPointersCheckBox.Size = new Size(186, 17);
		keepPointersCheckBox.TabIndex = 16;
		keepPointersCheckBox.Text = StringLookup.GetString(-126213311);
		keepPointersCheckBox.UseVisualStyleBackColor = true;
		connectionGroupBox.Controls.Add(useSilCheckBox);
		connectionGroupBox.Controls.Add(modemComboBox);
		connectionGroupBox.Controls.Add(modemLabel);
		connectionGroupBox.Controls.Add(portComboBox);
		connectionGroupBox.Controls.Add(portLabel);
		connectionGroupBox.Controls.Add(connectionTypeLayout);
		connectionGroupBox.Location = new Point(13, 66);
		connectionGroupBox.Name = StringLookup.GetString(-126121942);
		connectionGroupBox.Size = new Size(405, 146);
		connectionGroupBox.TabIndex = 9;
		connectionGroupBox.TabStop = false;
		connectionGroupBox.Text = StringLookup.GetString(-126156462);
		useSilCheckBox.AutoSize = true;
		useSilCheckBox.Location = new Point(259, 81);
		useSilCheckBox.Name = StringLookup.GetString(-126156468);
		useSilCheckBox.Size = new Size(69, 17);
		useSilCheckBox.TabIndex = 8;
		useSilCheckBox.Text = StringLookup.GetString(-126156507);
		useSilCheckBox.UseVisualStyleBackColor = true;
		useSilCheckBox.CheckedChanged += OnUseSilChanged;
		modemComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		modemComboBox.FormattingEnabled = true;
		modemComboBox.Location = new Point(257, 23);
		modemComboBox.Name = StringLookup.GetString(-126156788);
		modemComboBox.Size = new Size(126, 21);
		modemComboBox.TabIndex = 7;
		modemComboBox.SelectionChangeCommitted += OnModemCommitted;
		modemLabel.Location = new Point(173, 27);
		modemLabel.Name = StringLookup.GetString(-126156573);
		modemLabel.Size = new Size(78, 13);
		modemLabel.TabIndex = 6;
		modemLabel.Text = StringLookup.GetString(-126156590);
		modemLabel.TextAlign = ContentAlignment.MiddleRight;
		portComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		portComboBox.FormattingEnabled = true;
		portComboBox.Location = new Point(257, 49);
		portComboBox.Name = StringLookup.GetString(-126156289);
		portComboBox.Size = new Size(126, 21);
		portComboBox.TabIndex = 5;
		portComboBox.SelectionChangeCommitted += OnSerialPortCommitted;
		portLabel.Location = new Point(193, 54);
		portLabel.Name = StringLookup.GetString(-126156333);
		portLabel.Size = new Size(58, 13);
		portLabel.TabIndex = 4;
		portLabel.Text = StringLookup.GetString(-126139694);
		portLabel.TextAlign = ContentAlignment.MiddleRight;
		connectionTypeLayout.ColumnCount = 1;
		connectionTypeLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
		connectionTypeLayout.Controls.Add(satComRadioButton, 0, 2);
		connectionTypeLayout.Controls.Add(iridiumRadioButton, 0, 1);
		connectionTypeLayout.Controls.Add(serialRadioButton, 0, 3);
		connectionTypeLayout.Controls.Add(memoryCardRadioButton, 0, 4);
		connectionTypeLayout.Controls.Add(modemRadioButton, 0, 0);
		connectionTypeLayout.Location = new Point(34, 21);
		connectionTypeLayout.Name = StringLookup.GetString(-126121975);
		connectionTypeLayout.RowCount = 5;
		connectionTypeLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 20f));
		connectionTypeLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 20f));
		connectionTypeLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 20f));
		connectionTypeLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 20f));
		connectionTypeLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 20f));
		connectionTypeLayout.Size = new Size(313, 113);
		connectionTypeLayout.TabIndex = 0;
		satComRadioButton.AutoSize = true;
		satComRadioButton.Location = new Point(3, 47);
		satComRadioButton.Name = StringLookup.GetString(-126156384);
		satComRadioButton.Size = new Size(119, 16);
		satComRadioButton.TabIndex = 6;
		satComRadioButton.TabStop = true;
		satComRadioButton.Text = StringLookup.GetString(-126156394);
		satComRadioButton.UseVisualStyleBackColor = true;
		satComRadioButton.CheckedChanged += OnSatComRadioChanged;
		iridiumRadioButton.AutoSize = true;
		iridiumRadioButton.Dock = DockStyle.Fill;
		iridiumRadioButton.Location = new Point(3, 25);
		iridiumRadioButton.Name = StringLookup.GetString(-126156402);
		iridiumRadioButton.Size = new Size(307, 16);
		iridiumRadioButton.TabIndex = 5;
		iridiumRadioButton.TabStop = true;
		iridiumRadioButton.Text = StringLookup.GetString(-126156696);
		iridiumRadioButton.UseVisualStyleBackColor = true;
		iridiumRadioButton.CheckedChanged += OnIridiumRadioChanged;
		serialRadioButton.AutoSize = true;
		serialRadioButton.Location = new Point(3, 69);
		serialRadioButton.Name = StringLookup.GetString(-126156765);
		serialRadioButton.Size = new Size(71, 16);
		serialRadioButton.TabIndex = 1;
		serialRadioButton.TabStop = true;
		serialRadioButton.Text = StringLookup.GetString(-126156769);
		serialRadioButton.UseVisualStyleBackColor = true;
		serialRadioButton.CheckedChanged += OnSerialRadioChanged;
		memoryCardRadioButton.AutoSize = true;
		memoryCardRadioButton.Location = new Point(3, 91);
		memoryCardRadioButton.Name = StringLookup.GetString(-126121774);
		memoryCardRadioButton.Size = new Size(252, 17);
		memoryCardRadioButton.TabIndex = 2;
		memoryCardRadioButton.TabStop = true;
		memoryCardRadioButton.Text = StringLookup.GetString(-126213335);
		memoryCardRadioButton.UseVisualStyleBackColor = true;
		modemRadioButton.AutoSize = true;
		modemRadioButton.Dock = DockStyle.Fill;
		modemRadioButton.Location = new Point(3, 3);
		modemRadioButton.Name = StringLookup.GetString(-126156711);
		modemRadioButton.Size = new Size(307, 16);
		modemRadioButton.TabIndex = 0;
		modemRadioButton.TabStop = true;
		modemRadioButton.Text = StringLookup.GetString(-126116561);
		modemRadioButton.UseVisualStyleBackColor = true;
		modemRadioButton.CheckedChanged += OnModemRadioChanged;
		ipPortLabel.Location = new Point(16, 91);
		ipPortLabel.Name = StringLookup.GetString(-126156578);
		ipPortLabel.Size = new Size(92, 13);
		ipPortLabel.TabIndex = 13;
		ipPortLabel.Text = StringLookup.GetString(-126156624);
		ipPortLabel.TextAlign = ContentAlignment.MiddleRight;
		ipAddressLabel.Location = new Point(13, 65);
		ipAddressLabel.Name = StringLookup.GetString(-126156610);
		ipAddressLabel.Size = new Size(95, 13);
		ipAddressLabel.TabIndex = 12;
		ipAddressLabel.Text = StringLookup.GetString(-126156651);
		ipAddressLabel.TextAlign = ContentAlignment.MiddleRight;
		ipPortTextBox.Location = new Point(114, 88);
		ipPortTextBox.Name = StringLookup.GetString(-126156668);
		ipPortTextBox.Size = new Size(144, 20);
		ipPortTextBox.TabIndex = 11;
		ipPortTextBox.Validated += delegate
		{
			UpdateStartButton();
		};
		ipAddressTextBox.Location = new Point(114, 62);
		ipAddressTextBox.Name = StringLookup.GetString(-126155912);
		ipAddressTextBox.Size = new Size(144, 20);
		ipAddressTextBox.TabIndex = 10;
		ipAddressTextBox.Validated += delegate
		{
			UpdateStartButton();
		};
		phoneLabel.Location = new Point(10, 39);
		phoneLabel.Name = StringLookup.GetString(-126155951);
		phoneLabel.Size = new Size(98, 13);
		phoneLabel.TabIndex = 3;
		phoneLabel.Text = StringLookup.GetString(-126155964);
		phoneLabel.TextAlign = ContentAlignment.MiddleRight;
		phoneTextBox.Location = new Point(114, 36);
		phoneTextBox.Name = StringLookup.GetString(-126155971);
		phoneTextBox.Size = new Size(144, 20);
		phoneTextBox.TabIndex = 2;
		phoneTextBox.Validated += OnPhoneValidated;
		connectionDataGroupBox.Controls.Add(ipPortLabel);
		connectionDataGroupBox.Controls.Add(phoneTextBox);
		connectionDataGroupBox.Controls.Add(ipPortTextBox);
		connectionDataGroupBox.Controls.Add(ipAddressLabel);
		connectionDataGroupBox.Controls.Add(phoneLabel);
		connectionDataGroupBox.Controls.Add(ipAddressTextBox);
		connectionDataGroupBox.Location = new Point(424, 66);
		connectionDataGroupBox.Name = StringLookup.GetString(-126156129);
		connectionDataGroupBox.Size = new Size(297, 146);
		connectionDataGroupBox.TabIndex = 16;
		connectionDataGroupBox.TabStop = false;
		connectionDataGroupBox.Text = StringLookup.GetString(-126155400);
		recoveryGroupBox.Controls.Add(endLastDateLabel);
		recoveryGroupBox.Controls.Add(startLastDateLabel);
		recoveryGroupBox.Controls.Add(endFirstDateLabel);
		recoveryGroupBox.Controls.Add(startFirstDateLabel);
		recoveryGroupBox.Controls.Add(endLastDateTextBox);
		recoveryGroupBox.Controls.Add(endFirstDateTextBox);
		recoveryGroupBox.Controls.Add(startLastDateTextBox);
		recoveryGroupBox.Controls.Add(startFirstDateTextBox);
		recoveryGroupBox.Controls.Add(endFileLabel);
		recoveryGroupBox.Controls.Add(browseEndFileButton);
		recoveryGroupBox.Controls.Add(endFileTextBox);
		recoveryGroupBox.Controls.Add(startFileLabel);
		recoveryGroupBox.Controls.Add(browseStartFileButton);
		recoveryGroupBox.Controls.Add(startFileTextBox);
		recoveryGroupBox.Location = new Point(13, 213);
		recoveryGroupBox.Name = StringLookup.GetString(-126213122);
		recoveryGroupBox.Size = new Size(708, 105);
		recoveryGroupBox.TabIndex = 17;
		recoveryGroupBox.TabStop = false;
		recoveryGroupBox.Text = StringLookup.GetString(-126213154);
		endLastDateLabel.AutoSize = true;
		endLastDateLabel.Location = new Point(588, 58);
		endLastDateLabel.Name = StringLookup.GetString(-126213185);
		endLastDateLabel.Size = new Size(64, 13);
		endLastDateLabel.TabIndex = 25;
		endLastDateLabel.Text = StringLookup.GetString(-126213221);
		startLastDateLabel.AutoSize = true;
		startLastDateLabel.Location = new Point(588, 18);
		startLastDateLabel.Name = StringLookup.GetString(-126213233);
		startLastDateLabel.Size = new Size(64, 13);
		startLastDateLabel.TabIndex = 24;
		startLastDateLabel.Text = StringLookup.GetString(-126213221);
		endFirstDateLabel.AutoSize = true;
		endFirstDateLabel.Location = new Point(473, 58);
		endFirstDateLabel.Name = StringLookup.GetString(-126213521);
		endFirstDateLabel.Size = new Size(63, 13);
		endFirstDateLabel.TabIndex = 23;
		endFirstDateLabel.Text = StringLookup.GetString(-126213558);
		startFirstDateLabel.AutoSize = true;
		startFirstDateLabel.Location = new Point(473, 18);
		startFirstDateLabel.Name = StringLookup.GetString(-126213599);
		startFirstDateLabel.Size = new Size(63, 13);
		startFirstDateLabel.TabIndex = 22;
		startFirstDateLabel.Text = StringLookup.GetString(-126213558);
		endLastDateTextBox.Location = new Point(591, 76);
		endLastDateTextBox.Name = StringLookup.GetString(-126213632);
		endLastDateTextBox.ReadOnly = true;
		endLastDateTextBox.Size = new Size(110, 20);
		endLastDateTextBox.TabIndex = 21;
		endFirstDateTextBox.Location = new Point(476, 76);
		endFirstDateTextBox.Name = StringLookup.GetString(-126213378);
		endFirstDateTextBox.ReadOnly = true;
		endFirstDateTextBox.Size = new Size(110, 20);
		endFirstDateTextBox.TabIndex = 20;
		startLastDateTextBox.Location = new Point(591, 34);
		startLastDateTextBox.Name = StringLookup.GetString(-126213409);
		startLastDateTextBox.ReadOnly = true;
		startLastDateTextBox.Size = new Size(110, 20);
		startLastDateTextBox.TabIndex = 19;
		startFirstDateTextBox.Location = new Point(476, 34);
		startFirstDateTextBox.Name = StringLookup.GetString(-126213471);
		startFirstDateTextBox.ReadOnly = true;
		startFirstDateTextBox.Size = new Size(110, 20);
		startFirstDateTextBox.TabIndex = 18;
		endFileLabel.Location = new Point(3, 60);
		endFileLabel.Name = StringLookup.GetString(-126213502);
		endFileLabel.Size = new Size(466, 13);
		endFileLabel.TabIndex = 17;
		endFileLabel.Text = StringLookup.GetString(-126212740);
		endFileLabel.TextAlign = ContentAlignment.MiddleLeft;
		browseEndFileButton.Location = new Point(404, 74);
		browseEndFileButton.Name = StringLookup.GetString(-126212839);
		browseEndFileButton.Size = new Size(65, 23);
		browseEndFileButton.TabIndex = 16;
		browseEndFileButton.Text = StringLookup.GetString(-126135543);
		browseEndFileButton.UseVisualStyleBackColor = true;
		browseEndFileButton.Click += OnBrowseEndFile;
		endFileTextBox.Location = new Point(7, 76);
		endFileTextBox.Name = StringLookup.GetString(-126212619);
		endFileTextBox.Size = new Size(391, 20);
		endFileTextBox.TabIndex = 15;
		endFileTextBox.TextChanged += OnEndFileChanged;
		startFileLabel.Location = new Point(3, 18);
		startFileLabel.Name = StringLookup.GetString(-126212653);
		startFileLabel.Size = new Size(464, 13);
		startFileLabel.TabIndex = 14;
		startFileLabel.Text = StringLookup.GetString(-126212661);
		startFileLabel.TextAlign = ContentAlignment.MiddleLeft;
		browseStartFileButton.Location = new Point(403, 32);
		browseStartFileButton.Name = StringLookup.GetString(-126213022);
		browseStartFileButton.Size = new Size(65, 23);
		browseStartFileButton.TabIndex = 13;
		browseStartFileButton.Text = StringLookup.GetString(-126135543);
		browseStartFileButton.UseVisualStyleBackColor = true;
		browseStartFileButton.Click += OnBrowseStartFile;
		startFileTextBox.Location = new Point(10, 32);
		startFileTextBox.Name = StringLookup.GetString(-126213025);
		startFileTextBox.Size = new Size(391, 20);
		startFileTextBox.TabIndex = 12;
		startFileTextBox.TextChanged += OnStartFileChanged;
		openFileDialog.FileName = StringLookup.GetString(-126133289);
		skipDiagnosticScriptCheckBox.Location = new Point(34, 37);
		skipDiagnosticScriptCheckBox.Name = StringLookup.GetString(-126122608);
		skipDiagnosticScriptCheckBox.Size = new Size(248, 17);
		skipDiagnosticScriptCheckBox.TabIndex = 22;
		skipDiagnosticScriptCheckBox.Text = StringLookup.GetString(-126122613);
		skipDiagnosticScriptCheckBox.UseVisualStyleBackColor = true;
		optionsGroupBox.Controls.Add(skipDiagnosticScriptCheckBox);
		optionsGroupBox.Controls.Add(keepPointersCheckBox);
		optionsGroupBox.Location = new Point(424, 6);
		optionsGroupBox.Name = StringLookup.GetString(-126121361);
		optionsGroupBox.Size = new Size(297, 58);
		optionsGroupBox.TabIndex = 18;
		optionsGroupBox.TabStop = false;
		optionsGroupBox.Text = StringLookup.GetString(-126134031);
		AutoScaleDimensions = new SizeF(6f, 13f);
		AutoScaleMode = AutoScaleMode.Font;
		AutoScroll = true;
		CancelButton = closeButton;
		ClientSize = new Size(731, 728);
		ControlBox = false;
		Controls.Add(optionsGroupBox);
		Controls.Add(recoveryGroupBox);
		Controls.Add(connectionDataGroupBox);
		Controls.Add(toggleLogButton);
		Controls.Add(closeButton);
		Controls.Add(downloadGroupBox);
		Controls.Add(loggerGroupBox);
		Controls.Add(connectionGroupBox);
		Controls.Add(statusStrip);
		Controls.Add(logTextBox);
		Icon = (Icon)resources.GetObject(StringLookup.GetString(-126135705));
		MaximizeBox = false;
		MinimizeBox = false;
		Name = StringLookup.GetString(-126213062);
		Text = StringLookup.GetString(-126213101);
		FormClosing += OnFormClosing;
		Load += OnFormLoad;
		statusStrip.ResumeLayout(false);
		statusStrip.PerformLayout();
		((ISupportInitialize)errorProvider).EndInit();
		downloadGroupBox.ResumeLayout(false);
		downloadGroupBox.PerformLayout();
		countersLayout.ResumeLayout(false);
		blocksLayout.ResumeLayout(false);
		blocksLayout.PerformLayout();
		reconnectionsLayout.ResumeLayout(false);
		reconnectionsLayout.PerformLayout();
		elapsedLayout.ResumeLayout(false);
		elapsedLayout.PerformLayout();
		loggerGroupBox.ResumeLayout(false);
		loggerGroupBox.PerformLayout();
		((ISupportInitialize)loggersBindingSource).EndInit();
		((ISupportInitialize)loggersDataSet).EndInit();
		connectionGroupBox.ResumeLayout(false);
		connectionGroupBox.PerformLayout();
		connectionTypeLayout.ResumeLayout(false);
		connectionTypeLayout.PerformLayout();
		connectionDataGroupBox.ResumeLayout(false);
		connectionDataGroupBox.PerformLayout();
		recoveryGroupBox.ResumeLayout(false);
		recoveryGroupBox.PerformLayout();
		optionsGroupBox.ResumeLayout(false);
		optionsGroupBox.PerformLayout();
		ResumeLayout(false);
		PerformLayout();
	}
}
