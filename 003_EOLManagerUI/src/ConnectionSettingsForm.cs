/*
 * Lets the user pick an active logger and a way to reach it (serial COM port, GSM modem, BGAN
 * standard or BGAN HNS, plus a hidden GPRS option), then opens a monitoring window with those
 * choices. On load the form binds its logger list to the shared loggers dataset, fills the port
 * and modem lists, and calls LoadLoggerSettings, which copies the selected logger's stored record
 * into loggerInfo, loggerRow and loggerConfigRow and sets the radios and fields to match its
 * download type. The radio and checkbox handlers enable or disable the related fields, and most of
 * them end by calling UpdateConnectButtonState, which enables Connect only when the chosen
 * connection type has its required inputs. The Connect handler reads the shared logger state and
 * the field values, fills a MonitorizacionParams and passes it to a MonitoringForm. Modem list
 * items use the form "PortName:InfoATI", and code throughout takes the text before the first colon
 * as the port key.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using EOLManagerLibrary;
using System.Drawing;
using System.Net;
using ConnectionType = EOLManagerLibrary.ModelsDataSet.ConnectionType;
using ModelosLogger = EOLManagerLibrary.ModelsDataSet.ModelosLogger;

/// <summary>
/// After a successful Connect on a BGS2 or BGS2RU model the form opens a MonitoringForm and closes
/// itself. For BGS2BI and BGS2E the handler returns and leaves the form open. For any other model
/// code it closes without opening a monitoring window.
/// </summary>
public sealed class ConnectionSettingsForm : Form
{
	/// <summary>
	/// Holds the selected logger's record together with its current configuration. It is set by the
	/// constructor in edit mode and by each successful LoadLoggerSettings, and the Connect handler
	/// passes it on as-is.
	/// </summary>
	private LoggersDataSet.InformacionLogger loggerInfo;
	/// <summary>
	/// Taken from loggerInfo on each successful load. It stays null until then, and the BGAN
	/// handlers and UpdateConnectButtonState read it.
	/// </summary>
	private LoggersDataSet.LoggersRow loggerRow;
	private LoggersDataSet.LoggerConfigurationsRow loggerConfigRow;
	private System.ComponentModel.IContainer components;
	private TableLayoutPanel buttonsTableLayoutPanel;
	private Button connectButton;
	private Button cancelButton;
	private TextBox serialNumberTextBox;
	private Label loggerLabel;
	private CheckBox saveToFileCheckBox;
	/// <summary>
	/// Items are "PortName:InfoATI" strings built from the modem collection, so selecting an item
	/// programmatically needs exactly the same concatenation.
	/// </summary>
	private ComboBox modemPortsComboBox;
	private ComboBox loggerComboBox;
	private Label internalModemLabel;
	private ComboBox activePortComboBox;
	private Label localPortLabel;
	private TextBox phoneTextBox;
	private Label phoneLabel;
	private TableLayoutPanel connectionTypeTableLayoutPanel;
	private RadioButton bganStandardRadioButton;
	private RadioButton gprsRadioButton;
	private RadioButton gsmRadioButton;
	private RadioButton serialPortRadioButton;
	private Label udpPortLabel;
	private Label ipAddressLabel;
	private TextBox ipPortTextBox;
	private TextBox ipAddressTextBox;
	private GroupBox loggerGroupBox;
	private GroupBox communicationGroupBox;
	private GroupBox advancedGroupBox;
	private GroupBox datalogGroupBox;
	/// <summary>
	/// Feeds both loggerComboBox and the read-only serialNumberTextBox, so the serial number box
	/// follows the combo selection.
	/// </summary>
	private BindingSource loggersBindingSource;
	private CheckBox autoReconnectCheckBox;
	private CheckBox useSilCheckBox;
	/// <summary>
	/// This is the binding source's DataSource only until OnFormLoad replaces it with the global
	/// loggers dataset.
	/// </summary>
	private LoggersDataSet loggersDataSet;
	private CheckBox memoryDumpCheckBox;
	private RadioButton hoursRadioButton;
	private RadioButton minutesRadioButton;
	/// <summary>
	/// The unit used when neither minutes nor hours is checked. In that case the Connect handler
	/// multiplies the interval by 86400 to get seconds.
	/// </summary>
	private RadioButton daysRadioButton;
	private Label dumpIntervalLabel;
	private TextBox dumpIntervalTextBox;
	private RadioButton bganHnsRadioButton;

	/// <summary>
	/// When edit is true, loggerInfo is preloaded for loggerID so that OnFormLoad can reselect that
	/// logger after binding.
	/// </summary>
	public ConnectionSettingsForm(bool edit, int loggerID)
	{
		InitializeComponent();
		if (edit)
		{
			GlobalsDataBaseLoggers.LoggersDataSet.GetLoggerWithCurrentConfiguration(loggerID, ref this.loggerInfo);
		}
		// Limits the maximum size to the primary screen's working area in each dimension. For
		// example, a 722x358 form on an 800x300 working area gets a maximum size of 722x300.
		var num = Math.Min(System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Size.Width, base.Size.Width);
		var num2 = Math.Min(System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Size.Height, base.Size.Height);
		base.MaximumSize = new Size(num, num2);
	}

	/// <summary>
	/// Starts from disabled and enables Connect only when a logger is selected and the checked
	/// connection type is complete. GSM needs a phone number and a known modem at the port parsed
	/// from the modem list. Serial needs a selected COM port. GPRS needs a modem at the active
	/// port, a logger without a static IP, and either the stored SIL flag or both IP fields. BGAN
	/// needs both IP fields or the stored SIL flag. If no type is checked, the button stays
	/// disabled.
	/// </summary>
	private void UpdateConnectButtonState()
	{
		// Without a valid licence, Connect stays disabled whatever the inputs are.
		if (!GlobalsGeneral.Licencia.OK)
		{
			this.connectButton.Enabled = false;
			return;
		}
		var flag = false;
		var text = string.Empty;
		if (this.modemPortsComboBox.SelectedItem != null)
		{
			// For example, "COM3:XYZ" yields the port key "COM3".
			text = this.modemPortsComboBox.SelectedItem.ToString().Substring(0, this.modemPortsComboBox.SelectedItem.ToString().IndexOf(":"));
		}
		if (this.loggerComboBox.SelectedValue != null)
		{
			if (this.gsmRadioButton.Checked)
			{
				var modemAtPort = GlobalsGestores.Modems.GetModemAtPort(text);
				if (this.phoneTextBox.Text != string.Empty && modemAtPort != null)
				{
					flag = true;
				}
			}
			else if (this.serialPortRadioButton.Checked)
			{
				if (this.activePortComboBox.SelectedItem != null)
				{
					flag = true;
				}
			}
			else if (this.gprsRadioButton.Checked)
			{
				if (GlobalsGestores.Modems.GetModemAtPort(this.activePortComboBox.Text) != null && !this.loggerRow.Static_IP_Address && (this.loggerRow.Use_SIL_Server || (this.ipAddressTextBox.Text != string.Empty && this.ipPortTextBox.Text != string.Empty)))
				{
					flag = true;
				}
			}
			else if (this.bganStandardRadioButton.Checked || this.bganHnsRadioButton.Checked)
			{
				// For BGAN the relay server alone is enough, even for a static-IP logger.
				// Otherwise both IP fields must be filled.
				if ((this.ipAddressTextBox.Text != string.Empty && this.ipPortTextBox.Text != string.Empty) || this.loggerRow.Use_SIL_Server)
				{
					flag = true;
				}
			}
		}
		this.connectButton.Enabled = flag;
	}

	/// <summary>
	/// If the lookup returns a negative value, the method returns early and the previous logger
	/// state and fields stay unchanged. Setting a radio's Checked raises its CheckedChanged
	/// handler. The assignments after each radio line then run last, so they decide the final
	/// enabled state.
	/// </summary>
	public void LoadLoggerSettings()
	{
		var value = this.loggerComboBox.SelectedValue;
		if (value == null)
		{
			return;
		}
		LoggersDataSet.InformacionLogger informacionLogger = null;
		if (GlobalsDataBaseLoggers.LoggersDataSet.GetLoggerWithCurrentConfiguration((int)value, ref informacionLogger) >= 0)
		{
			this.loggerInfo = informacionLogger;
			this.loggerRow = this.loggerInfo.Logger;
			this.loggerConfigRow = this.loggerInfo.LoggerConfiguration;
		}
		else
		{
			return;
		}
		var download_Type = (ConnectionType)this.loggerRow.Download_Type;
		if (!this.loggerRow.IsPort_NameNull())
		{
			this.activePortComboBox.SelectedItem = this.loggerRow.Port_Name;
		}
		if (!this.loggerRow.IsTelephone_NumberNull())
		{
			this.phoneTextBox.Text = this.loggerRow.Telephone_Number;
		}
		else
		{
			this.phoneTextBox.Text = string.Empty;
		}
		if (!this.loggerRow.IsIPAddressNull())
		{
			this.ipAddressTextBox.Text = this.loggerRow.IPAddress;
		}
		else
		{
			this.ipAddressTextBox.Text = string.Empty;
		}
		// BGAN HNS takes its port from the logger's BGANPort, while every other type uses the
		// configuration's IP_Port.
		if (download_Type == ConnectionType.BGAN_HNS_GPRS_Direct)
		{
			this.ipPortTextBox.Text = (!this.loggerRow.IsBGANPortNull()) ? this.loggerRow.BGANPort.ToString() : string.Empty;
		}
		else
		{
			this.ipPortTextBox.Text = (!this.loggerConfigRow.IsIP_PortNull()) ? this.loggerConfigRow.IP_Port.ToString() : string.Empty;
		}
		// OnFormLoad keeps the connection-type panel disabled until a logger has loaded. This also
		// ensures the BGAN handlers never read a null loggerRow or loggerConfigRow.
		this.connectionTypeTableLayoutPanel.Enabled = true;
		try
		{
			if (!this.loggerRow.IsPort_NameNull())
			{
				var modemAtPort = GlobalsGestores.Modems.GetModemAtPort(this.loggerRow.Port_Name);
				if (modemAtPort != null)
				{
					// Rebuilds the item string in the same "PortName:InfoATI" form used in
					// OnFormLoad so the modem list can find and select the matching entry.
					this.modemPortsComboBox.SelectedItem = modemAtPort.PortName + ":" + modemAtPort.InfoATI;
				}
			}
			if (download_Type == ConnectionType.Modem_RTC || download_Type == ConnectionType.Modem_GPRS)
			{
				if (download_Type == ConnectionType.Modem_RTC)
				{
					this.activePortComboBox.Enabled = false;
					this.gsmRadioButton.Checked = true;
					this.phoneTextBox.Enabled = true;
					this.ipAddressTextBox.Enabled = false;
					this.ipPortTextBox.Enabled = false;
					this.autoReconnectCheckBox.Enabled = false;
					this.useSilCheckBox.Enabled = false;
					this.useSilCheckBox.Checked = false;
				}
				else
				{
					this.activePortComboBox.Enabled = false;
					this.gprsRadioButton.Checked = true;
					this.phoneTextBox.Enabled = true;
					this.ipAddressTextBox.Enabled = true;
					this.ipPortTextBox.Enabled = true;
					this.autoReconnectCheckBox.Enabled = false;
					this.useSilCheckBox.Enabled = false;
					this.useSilCheckBox.Checked = false;
				}
			}
			else if (download_Type == ConnectionType.BGAN_Standard_IP_Streaming || download_Type == ConnectionType.BGAN_Web_GPRS || download_Type == ConnectionType.BGAN_HNS_GPRS_Direct)
			{
				this.bganStandardRadioButton.Checked = (download_Type == ConnectionType.BGAN_Standard_IP_Streaming || download_Type == ConnectionType.BGAN_Web_GPRS);
				this.bganHnsRadioButton.Checked = (download_Type == ConnectionType.BGAN_HNS_GPRS_Direct);
				this.modemPortsComboBox.Enabled = false;
				this.activePortComboBox.Enabled = false;
				this.phoneTextBox.Enabled = false;
				this.ipAddressTextBox.Enabled = true;
				this.ipPortTextBox.Enabled = true;
				this.autoReconnectCheckBox.Enabled = true;
				// A logger with a static IP is reached directly, so SIL is forced off and the IP
				// fields stay editable. Otherwise SIL is turned on and the IP fields are locked.
				if (this.loggerRow.Static_IP_Address)
				{
					this.useSilCheckBox.Enabled = false;
					this.useSilCheckBox.Checked = false;
					this.ipAddressTextBox.Enabled = true;
					this.ipPortTextBox.Enabled = true;
				}
				else
				{
					this.useSilCheckBox.Enabled = true;
					this.useSilCheckBox.Checked = true;
					this.ipAddressTextBox.Enabled = false;
					this.ipPortTextBox.Enabled = false;
				}
			}
			else
			{
				// Any download type not handled above falls back to the serial-port layout.
				this.serialPortRadioButton.Checked = true;
				this.modemPortsComboBox.Enabled = false;
				this.phoneTextBox.Enabled = false;
				this.ipAddressTextBox.Enabled = false;
				this.ipPortTextBox.Enabled = false;
				this.autoReconnectCheckBox.Enabled = false;
				this.useSilCheckBox.Enabled = false;
				this.useSilCheckBox.Checked = false;
			}
		}
		catch (Exception)
		{
			// If any step above throws, the form falls back to the serial-port layout.
			this.serialPortRadioButton.Checked = true;
			this.modemPortsComboBox.Enabled = false;
			this.phoneTextBox.Enabled = false;
			this.ipAddressTextBox.Enabled = false;
			this.ipPortTextBox.Enabled = false;
			this.useSilCheckBox.Enabled = false;
			this.useSilCheckBox.Checked = false;
		}
		// Recomputes Connect at the end because the field values and radios have all changed.
		this.UpdateConnectButtonState();
	}

	private void OnLoggerSelectedIndexChanged(object sender, EventArgs e)
	{
		// A negative index means nothing is selected, for example when the filtered list is empty,
		// so there is no logger to load.
		if (this.loggerComboBox.SelectedIndex < 0)
		{
			return;
		}
		this.LoadLoggerSettings();
	}

	/// <summary>
	/// The GPRS radio, the memory-dump controls and the interval unit radios are not covered here
	/// and keep their designer texts.
	/// </summary>
	private void ApplyLocalizedTexts()
	{
		base.Text = ConstantLoader.gds;
		this.loggerGroupBox.Text = ConstantLoader.gpy;
		this.loggerLabel.Text = ConstantLoader.fyp;
		this.communicationGroupBox.Text = ConstantLoader.gpz;
		this.gsmRadioButton.Text = ConstantLoader.gpk;
		this.bganStandardRadioButton.Text = ConstantLoader.gpl;
		this.serialPortRadioButton.Text = ConstantLoader.gpm;
		this.internalModemLabel.Text = ConstantLoader.fzd;
		this.localPortLabel.Text = ConstantLoader.fzg;
		this.useSilCheckBox.Text = ConstantLoader.gpr;
		this.autoReconnectCheckBox.Text = ConstantLoader.grb;
		this.advancedGroupBox.Text = ConstantLoader.gqa;
		this.phoneLabel.Text = ConstantLoader.fyw;
		this.ipAddressLabel.Text = ConstantLoader.fyu;
		this.udpPortLabel.Text = ConstantLoader.fyv;
		this.datalogGroupBox.Text = ConstantLoader.gqb;
		this.saveToFileCheckBox.Text = ConstantLoader.grc;
		this.connectButton.Text = ConstantLoader.fyx;
		this.cancelButton.Text = ConstantLoader.fym;
		this.bganHnsRadioButton.Text = ConstantLoader.gpn;
	}

	public void OnFormLoad(object sender, EventArgs e)
	{
		this.ApplyLocalizedTexts();
		// Binding the list selects its first logger, and that loads it into loggerInfo.
		var selectedLogger = this.loggerInfo;
		this.loggersBindingSource.DataSource = GlobalsDataBaseLoggers.LoggersDataSet;
		// Only loggers with LoggersActivos equal to 1 appear, sorted by serial number.
		this.loggersBindingSource.Filter = "LoggersActivos=1";
		this.loggersBindingSource.Sort = "Serial_Number";
		this.minutesRadioButton.Checked = true;
		// These controls are hidden without a developer licence. The Connect handler also checks
		// that licence, so a memory dump cannot be requested through them.
		if (!GlobalsGeneral.Licencia.Desarrollador)
		{
			this.memoryDumpCheckBox.Visible = false;
			this.dumpIntervalLabel.Visible = false;
			this.dumpIntervalTextBox.Visible = false;
			this.daysRadioButton.Visible = false;
			this.hoursRadioButton.Visible = false;
			this.minutesRadioButton.Visible = false;
		}
		this.connectButton.Enabled = false;
		this.connectionTypeTableLayoutPanel.Enabled = false;
		this.activePortComboBox.Sorted = true;
		this.activePortComboBox.Items.Clear();
		foreach (string portName in SerialPort.GetPortNames())
		{
			this.activePortComboBox.Items.Add(portName);
		}
		this.modemPortsComboBox.Items.Clear();
		foreach (Modem modem in GlobalsGestores.Modems.ModemCollection)
		{
			this.modemPortsComboBox.Items.Add(modem.PortName + ":" + modem.InfoATI);
		}
		// Setting SelectedValue can raise SelectedIndexChanged, which already runs
		// LoadLoggerSettings for that logger.
		if (selectedLogger != null)
		{
			this.loggerComboBox.SelectedValue = selectedLogger.Logger.ID;
		}
		// Runs again so the fields match whatever logger ends up selected, including when the
		// selection did not change.
		this.LoadLoggerSettings();
	}

	/// <summary>
	/// Wired to the GSM radio. The phone field and the modem list are enabled only while GSM is
	/// checked.
	/// </summary>
	public void OnModemRadioChanged(object sender, EventArgs e)
	{
		if (this.gsmRadioButton.Checked)
		{
			this.phoneTextBox.Enabled = true;
			this.modemPortsComboBox.Enabled = true;
		}
		else
		{
			this.phoneTextBox.Enabled = false;
			this.modemPortsComboBox.Enabled = false;
		}
		this.UpdateConnectButtonState();
	}

	/// <summary>
	/// Reloads the configuration's IP port, which replaces any BGANPort value that the HNS option
	/// wrote. When the radio is unchecked, auto-reconnect and SIL are also cleared.
	/// </summary>
	private void OnBganStandardCheckedChanged(object sender, EventArgs e)
	{
		if (this.bganStandardRadioButton.Checked)
		{
			this.ipAddressTextBox.Enabled = true;
			this.ipPortTextBox.Enabled = true;
			if (!this.loggerConfigRow.IsIP_PortNull())
			{
				this.ipPortTextBox.Text = this.loggerConfigRow.IP_Port.ToString();
			}
			else
			{
				this.ipPortTextBox.Text = string.Empty;
			}
			this.activePortComboBox.Enabled = false;
			this.autoReconnectCheckBox.Enabled = true;
			if (this.loggerRow.Static_IP_Address)
			{
				this.useSilCheckBox.Enabled = false;
				this.useSilCheckBox.Checked = false;
				this.ipAddressTextBox.Enabled = true;
				this.ipPortTextBox.Enabled = true;
			}
			else
			{
				this.useSilCheckBox.Enabled = true;
				this.useSilCheckBox.Checked = true;
				this.ipAddressTextBox.Enabled = false;
				this.ipPortTextBox.Enabled = false;
			}
		}
		else
		{
			this.ipAddressTextBox.Enabled = false;
			this.ipPortTextBox.Enabled = false;
			this.autoReconnectCheckBox.Checked = false;
			this.autoReconnectCheckBox.Enabled = false;
			this.useSilCheckBox.Enabled = false;
			this.useSilCheckBox.Checked = false;
		}
		this.UpdateConnectButtonState();
	}

	/// <summary>
	/// The IP fields can be edited only while SIL is off. Connect is not recomputed here because
	/// UpdateConnectButtonState reads the stored Use_SIL_Server flag, not this checkbox.
	/// </summary>
	private void OnUseSilCheckedChanged(object sender, EventArgs e)
	{
		this.ipAddressTextBox.Enabled = !this.useSilCheckBox.Checked;
		this.ipPortTextBox.Enabled = !this.useSilCheckBox.Checked;
	}

	/// <summary>
	/// Mirrors the BGAN standard handler, except that the port comes from the logger's BGANPort and
	/// auto-reconnect is left untouched.
	/// </summary>
	private void OnBganHnsCheckedChanged(object sender, EventArgs e)
	{
		if (this.bganHnsRadioButton.Checked)
		{
			this.ipAddressTextBox.Enabled = true;
			this.ipPortTextBox.Enabled = true;
			this.ipPortTextBox.Text = ((!this.loggerRow.IsBGANPortNull()) ? this.loggerRow.BGANPort.ToString() : string.Empty);
			this.activePortComboBox.Enabled = false;
			if (this.loggerRow.Static_IP_Address)
			{
				this.useSilCheckBox.Enabled = false;
				this.useSilCheckBox.Checked = false;
				this.ipAddressTextBox.Enabled = true;
				this.ipPortTextBox.Enabled = true;
			}
			else
			{
				this.useSilCheckBox.Enabled = true;
				this.useSilCheckBox.Checked = true;
				this.ipAddressTextBox.Enabled = false;
				this.ipPortTextBox.Enabled = false;
			}
		}
		else
		{
			this.ipAddressTextBox.Enabled = false;
			this.ipPortTextBox.Enabled = false;
			this.useSilCheckBox.Enabled = false;
			this.useSilCheckBox.Checked = false;
		}
		this.UpdateConnectButtonState();
	}

	/// <summary>
	/// The components container owns loggersBindingSource, so disposing it releases the binding
	/// source.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds and lays out the controls and wires their events, including the inline Connect
	/// handler. That handler asks for confirmation when the port is already in use, or when a modem
	/// or BGAN logger is in its power-off window and not set to turn off only on low battery. It
	/// parses the IP fields only when they are non-empty, and a parse failure shows a message and
	/// keeps the form open. It sets UseSIL only for a non-static logger with the stored flag and
	/// the box checked. A memory-dump interval is converted to seconds, so 5 minutes becomes 300
	/// and 2 hours becomes 7200.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		var componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(ConnectionSettingsForm));
		this.buttonsTableLayoutPanel = new TableLayoutPanel();
		this.connectButton = new System.Windows.Forms.Button();
		this.cancelButton = new System.Windows.Forms.Button();
		this.serialNumberTextBox = new System.Windows.Forms.TextBox();
		this.loggerLabel = new System.Windows.Forms.Label();
		this.saveToFileCheckBox = new System.Windows.Forms.CheckBox();
		this.modemPortsComboBox = new ComboBox();
		this.loggerComboBox = new ComboBox();
		this.internalModemLabel = new Label();
		this.activePortComboBox = new ComboBox();
		this.localPortLabel = new Label();
		this.phoneTextBox = new System.Windows.Forms.TextBox();
		this.phoneLabel = new Label();
		this.connectionTypeTableLayoutPanel = new TableLayoutPanel();
		this.bganStandardRadioButton = new System.Windows.Forms.RadioButton();
		this.gprsRadioButton = new System.Windows.Forms.RadioButton();
		this.gsmRadioButton = new System.Windows.Forms.RadioButton();
		this.serialPortRadioButton = new System.Windows.Forms.RadioButton();
		this.bganHnsRadioButton = new System.Windows.Forms.RadioButton();
		this.udpPortLabel = new Label();
		this.ipAddressLabel = new Label();
		this.ipPortTextBox = new System.Windows.Forms.TextBox();
		this.ipAddressTextBox = new System.Windows.Forms.TextBox();
		this.loggerGroupBox = new System.Windows.Forms.GroupBox();
		this.daysRadioButton = new System.Windows.Forms.RadioButton();
		this.dumpIntervalLabel = new Label();
		this.hoursRadioButton = new System.Windows.Forms.RadioButton();
		this.minutesRadioButton = new System.Windows.Forms.RadioButton();
		this.dumpIntervalTextBox = new System.Windows.Forms.TextBox();
		this.memoryDumpCheckBox = new System.Windows.Forms.CheckBox();
		this.communicationGroupBox = new System.Windows.Forms.GroupBox();
		this.useSilCheckBox = new System.Windows.Forms.CheckBox();
		this.autoReconnectCheckBox = new System.Windows.Forms.CheckBox();
		this.advancedGroupBox = new System.Windows.Forms.GroupBox();
		this.datalogGroupBox = new System.Windows.Forms.GroupBox();
		this.loggersBindingSource = new BindingSource(this.components);
		this.loggersDataSet = new LoggersDataSet();
		this.buttonsTableLayoutPanel.SuspendLayout();
		this.connectionTypeTableLayoutPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.loggersBindingSource).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.loggersDataSet).BeginInit();
		this.loggerGroupBox.SuspendLayout();
		this.communicationGroupBox.SuspendLayout();
		this.advancedGroupBox.SuspendLayout();
		this.datalogGroupBox.SuspendLayout();
		this.SuspendLayout();
		this.buttonsTableLayoutPanel.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Right));
		this.buttonsTableLayoutPanel.ColumnCount = 2;
		this.buttonsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		this.buttonsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		this.buttonsTableLayoutPanel.Controls.Add(this.connectButton, 0, 0);
		this.buttonsTableLayoutPanel.Controls.Add(this.cancelButton, 1, 0);
		this.buttonsTableLayoutPanel.Location = new System.Drawing.Point(547, 280);
		this.buttonsTableLayoutPanel.Name = "tableLayoutPanel1";
		this.buttonsTableLayoutPanel.RowCount = 1;
		this.buttonsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
		this.buttonsTableLayoutPanel.Size = new System.Drawing.Size(146, 29);
		this.buttonsTableLayoutPanel.TabIndex = 9;
		this.connectButton.Dock = DockStyle.Fill;
		this.connectButton.Location = new System.Drawing.Point(3, 3);
		this.connectButton.Name = "BtnConnect";
		this.connectButton.Size = new System.Drawing.Size(67, 23);
		this.connectButton.TabIndex = 2;
		this.connectButton.Text = "OK";
		this.connectButton.UseVisualStyleBackColor = true;
		this.connectButton.Click += delegate(object sender, EventArgs e)
		{
			if (this.loggerComboBox.SelectedValue == null)
			{
				return;
			}
			var flag = false;
			if (this.gsmRadioButton.Checked)
			{
				var modemAtPort = GlobalsGestores.Modems.GetModemAtPort(this.modemPortsComboBox.Text.Substring(0, this.modemPortsComboBox.Text.IndexOf(":")));
				flag = GlobalsGestores.GestorDescargasAutomaticas.CheckPortInUse(modemAtPort.PortName);
			}
			else if (this.serialPortRadioButton.Checked)
			{
				flag = GlobalsGestores.GestorDescargasAutomaticas.CheckPortInUse(this.activePortComboBox.Text);
			}
			if (flag && MessageBox.Show(ConstantLoader.gqd, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
			{
				return;
			}
			if (this.gsmRadioButton.Checked || this.gprsRadioButton.Checked || this.bganStandardRadioButton.Checked || this.bganHnsRadioButton.Checked)
			{
				if (GlobalsDataBaseLoggers.LoggersDataSet.EnVentanaApagadoModem(this.loggerInfo.Logger.ID, DateTime.Now) && !this.loggerInfo.LoggerConfiguration.Turn_Off_only_if_Low_Battery && MessageBox.Show(ConstantLoader.gqs, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
				{
					return;
				}
			}
			var monitorizacionParams = new MonitorizacionParams();
			monitorizacionParams.InformacionLogger = this.loggerInfo;
			if (this.serialPortRadioButton.Checked)
			{
				monitorizacionParams.ConnectionType = ConnectionType.Serial_port;
				monitorizacionParams.Port = this.activePortComboBox.Text;
			}
			else if (this.gsmRadioButton.Checked)
			{
				monitorizacionParams.ConnectionType = ConnectionType.Modem_RTC;
				var modemAtPort2 = GlobalsGestores.Modems.GetModemAtPort(this.modemPortsComboBox.Text.Substring(0, this.modemPortsComboBox.Text.IndexOf(":")));
				monitorizacionParams.Modem = (Modem)modemAtPort2.Clone();
				monitorizacionParams.Phone = this.phoneTextBox.Text;
				monitorizacionParams.Port = modemAtPort2.PortName;
			}
			else if (this.gprsRadioButton.Checked)
			{
				monitorizacionParams.ConnectionType = ConnectionType.Modem_GPRS;
				var modemAtPort3 = GlobalsGestores.Modems.GetModemAtPort(this.modemPortsComboBox.Text.Substring(0, this.modemPortsComboBox.Text.IndexOf(":")));
				monitorizacionParams.Modem = (Modem)modemAtPort3.Clone();
				if (this.ipAddressTextBox.Text.Length > 0 && !IPAddress.TryParse(this.ipAddressTextBox.Text, out monitorizacionParams.IPAddress))
				{
					MessageBox.Show(ConstantLoader.gay, ConstantLoader.gds);
					return;
				}
				if (this.ipPortTextBox.Text.Length > 0 && !int.TryParse(this.ipPortTextBox.Text, out monitorizacionParams.IPPort))
				{
					MessageBox.Show(ConstantLoader.gaz, ConstantLoader.gds);
					return;
				}
				monitorizacionParams.Port = modemAtPort3.PortName;
				monitorizacionParams.GPRS_APN = this.loggerConfigRow.GPRS_APN;
				monitorizacionParams.GPRS_UserName = this.loggerConfigRow.GPRS_UserName;
				monitorizacionParams.GPRS_Password = this.loggerConfigRow.GPRS_Password;
			}
			else if (this.bganStandardRadioButton.Checked)
			{
				monitorizacionParams.ConnectionType = ConnectionType.BGAN_Standard_IP_Streaming;
				if (this.ipAddressTextBox.Text.Length > 0 && !IPAddress.TryParse(this.ipAddressTextBox.Text, out monitorizacionParams.IPAddress))
				{
					MessageBox.Show(ConstantLoader.gay, ConstantLoader.gds);
					return;
				}
				if (this.ipPortTextBox.Text.Length > 0 && !int.TryParse(this.ipPortTextBox.Text, out monitorizacionParams.IPPort))
				{
					MessageBox.Show(ConstantLoader.gaz, ConstantLoader.gds);
					return;
				}
			}
			else if (this.bganHnsRadioButton.Checked)
			{
				monitorizacionParams.ConnectionType = ConnectionType.BGAN_HNS_GPRS_Direct;
				if (this.ipAddressTextBox.Text.Length > 0 && !IPAddress.TryParse(this.ipAddressTextBox.Text, out monitorizacionParams.IPAddress))
				{
					MessageBox.Show(ConstantLoader.gay, ConstantLoader.gds);
					return;
				}
				if (this.ipPortTextBox.Text.Length > 0 && !int.TryParse(this.ipPortTextBox.Text, out monitorizacionParams.IPPort))
				{
					MessageBox.Show(ConstantLoader.gaz, ConstantLoader.gds);
					return;
				}
			}
			monitorizacionParams.AutoReconnect = this.autoReconnectCheckBox.Checked;
			monitorizacionParams.SaveToFile = this.saveToFileCheckBox.Checked;
			monitorizacionParams.UseSIL = (!this.loggerRow.Static_IP_Address && this.loggerRow.Use_SIL_Server && this.useSilCheckBox.Checked);
			if (GlobalsGeneral.Licencia.Desarrollador && this.memoryDumpCheckBox.Checked)
			{
				monitorizacionParams.AutoReconnect = false;
				monitorizacionParams.SaveToFile = false;
				monitorizacionParams.ModoVolcadoMemoria = this.memoryDumpCheckBox.Checked;
				int num;
				if (int.TryParse(this.dumpIntervalTextBox.Text, out num))
				{
					var num2 = num;
					if (this.minutesRadioButton.Checked)
					{
						num2 *= 60;
					}
					else if (this.hoursRadioButton.Checked)
					{
						num2 = num2 * 60 * 60;
					}
					else
					{
						num2 = num2 * 24 * 60 * 60;
					}
					monitorizacionParams.TiempoDeVolcadoMemoria = num2;
				}
				else
				{
					MessageBox.Show("Datos introducidos en campo Tiempo de reloj incorrectos", ConstantLoader.gds);
					return;
				}
			}
			else
			{
				monitorizacionParams.ModoVolcadoMemoria = false;
			}
			switch ((ModelosLogger)this.loggerRow.Model_Code)
			{
			case ModelosLogger.BGS2:
			{
				MonitoringForm monitoringForm2 = new MonitoringForm(monitorizacionParams);
				monitoringForm2.Show();
				break;
			}
			case ModelosLogger.BGS2BI:
				return;
			case ModelosLogger.BGS2RU:
			{
				MonitoringForm monitoringForm = new MonitoringForm(monitorizacionParams);
				monitoringForm.Show();
				break;
			}
			case ModelosLogger.BGS2E:
				return;
			}
			this.Close();
		};
		this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.cancelButton.Dock = DockStyle.Fill;
		this.cancelButton.Location = new System.Drawing.Point(76, 3);
		this.cancelButton.Name = "BtnCancel";
		this.cancelButton.Size = new System.Drawing.Size(67, 23);
		this.cancelButton.TabIndex = 4;
		this.cancelButton.Text = "Cancel";
		this.cancelButton.UseVisualStyleBackColor = true;
		this.cancelButton.Click += delegate(object sender, EventArgs e)
		{
			this.Close();
		};
		this.udpPortLabel.Location = new System.Drawing.Point(29, 95);
		this.udpPortLabel.Name = "label5";
		this.udpPortLabel.Size = new System.Drawing.Size(92, 13);
		this.udpPortLabel.TabIndex = 21;
		this.udpPortLabel.Text = "UDP Port";
		this.udpPortLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.ipAddressLabel.Location = new System.Drawing.Point(26, 62);
		this.ipAddressLabel.Name = "label4";
		this.ipAddressLabel.Size = new System.Drawing.Size(95, 13);
		this.ipAddressLabel.TabIndex = 20;
		this.ipAddressLabel.Text = "Satellite IP Address";
		this.ipAddressLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.ipPortTextBox.Location = new System.Drawing.Point(127, 90);
		this.ipPortTextBox.Name = "TextBox_IP_Port";
		this.ipPortTextBox.Size = new System.Drawing.Size(144, 20);
		this.ipPortTextBox.TabIndex = 19;
		this.ipPortTextBox.Validated += delegate(object sender, EventArgs e)
		{
			this.UpdateConnectButtonState();
		};
		this.ipAddressTextBox.Location = new System.Drawing.Point(127, 59);
		this.ipAddressTextBox.Name = "TextBox_IP_Address";
		this.ipAddressTextBox.Size = new System.Drawing.Size(144, 20);
		this.ipAddressTextBox.TabIndex = 18;
		this.ipAddressTextBox.Validated += delegate(object sender, EventArgs e)
		{
			this.UpdateConnectButtonState();
		};
		this.connectionTypeTableLayoutPanel.ColumnCount = 1;
		this.connectionTypeTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
		this.connectionTypeTableLayoutPanel.Controls.Add(this.bganHnsRadioButton, 0, 3);
		this.connectionTypeTableLayoutPanel.Controls.Add(this.bganStandardRadioButton, 0, 1);
		this.connectionTypeTableLayoutPanel.Controls.Add(this.gsmRadioButton, 0, 0);
		this.connectionTypeTableLayoutPanel.Controls.Add(this.serialPortRadioButton, 0, 2);
		this.connectionTypeTableLayoutPanel.Location = new System.Drawing.Point(20, 38);
		this.connectionTypeTableLayoutPanel.Name = "tableLayoutPanel3";
		this.connectionTypeTableLayoutPanel.RowCount = 4;
		this.connectionTypeTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 25.00063f));
		this.connectionTypeTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 25.00063f));
		this.connectionTypeTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 25.00063f));
		this.connectionTypeTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 24.99812f));
		this.connectionTypeTableLayoutPanel.Size = new System.Drawing.Size(172, 105);
		this.connectionTypeTableLayoutPanel.TabIndex = 17;
		this.bganHnsRadioButton.AutoSize = true;
		this.bganHnsRadioButton.Dock = DockStyle.Fill;
		this.bganHnsRadioButton.Location = new System.Drawing.Point(3, 81);
		this.bganHnsRadioButton.Name = "RadioButton_BGAN_HNS_GPRSDIrect";
		this.bganHnsRadioButton.Size = new System.Drawing.Size(166, 21);
		this.bganHnsRadioButton.TabIndex = 6;
		this.bganHnsRadioButton.TabStop = true;
		this.bganHnsRadioButton.Text = "BGAN HNS IP Direct ";
		this.bganHnsRadioButton.UseVisualStyleBackColor = true;
		this.bganHnsRadioButton.CheckedChanged += this.OnBganHnsCheckedChanged;
		this.bganStandardRadioButton.AutoSize = true;
		this.bganStandardRadioButton.Dock = DockStyle.Fill;
		this.bganStandardRadioButton.Location = new System.Drawing.Point(3, 29);
		this.bganStandardRadioButton.Name = "RadioButton_BGAN_StandardIPStreaming";
		this.bganStandardRadioButton.Size = new System.Drawing.Size(166, 20);
		this.bganStandardRadioButton.TabIndex = 5;
		this.bganStandardRadioButton.TabStop = true;
		this.bganStandardRadioButton.Text = "BGAN Standard IP Streaming";
		this.bganStandardRadioButton.UseVisualStyleBackColor = true;
		this.bganStandardRadioButton.CheckedChanged += this.OnBganStandardCheckedChanged;
		this.gsmRadioButton.AutoSize = true;
		this.gsmRadioButton.Dock = DockStyle.Fill;
		this.gsmRadioButton.Location = new System.Drawing.Point(3, 3);
		this.gsmRadioButton.Name = "RadioButton_Gsm";
		this.gsmRadioButton.Size = new System.Drawing.Size(166, 20);
		this.gsmRadioButton.TabIndex = 0;
		this.gsmRadioButton.TabStop = true;
		this.gsmRadioButton.Text = "Modem GSM RTC";
		this.gsmRadioButton.UseVisualStyleBackColor = true;
		this.gsmRadioButton.CheckedChanged += this.OnModemRadioChanged;
		this.serialPortRadioButton.AutoSize = true;
		this.serialPortRadioButton.Dock = DockStyle.Fill;
		this.serialPortRadioButton.Location = new System.Drawing.Point(3, 55);
		this.serialPortRadioButton.Name = "RadioButton_ActPuerto";
		this.serialPortRadioButton.Size = new System.Drawing.Size(166, 20);
		this.serialPortRadioButton.TabIndex = 1;
		this.serialPortRadioButton.TabStop = true;
		this.serialPortRadioButton.Text = "COM port";
		this.serialPortRadioButton.UseVisualStyleBackColor = true;
		this.serialPortRadioButton.CheckedChanged += delegate(object sender, EventArgs e)
		{
			if (this.serialPortRadioButton.Checked)
			{
				this.activePortComboBox.Enabled = true;
			}
			else
			{
				this.activePortComboBox.Enabled = false;
			}
			this.UpdateConnectButtonState();
		};
		this.gprsRadioButton.AutoSize = true;
		this.gprsRadioButton.Enabled = false;
		this.gprsRadioButton.Location = new System.Drawing.Point(184, 159);
		this.gprsRadioButton.Name = "RadioButton_GPRS";
		this.gprsRadioButton.Size = new System.Drawing.Size(93, 17);
		this.gprsRadioButton.TabIndex = 4;
		this.gprsRadioButton.TabStop = true;
		this.gprsRadioButton.Text = "Modem GPRS";
		this.gprsRadioButton.UseVisualStyleBackColor = true;
		this.gprsRadioButton.Visible = false;
		this.gprsRadioButton.CheckedChanged += delegate(object sender, EventArgs e)
		{
			if (this.gprsRadioButton.Checked)
			{
				this.ipAddressTextBox.Enabled = true;
				this.ipPortTextBox.Enabled = true;
				this.modemPortsComboBox.Enabled = true;
			}
			else
			{
				this.ipAddressTextBox.Enabled = false;
				this.ipPortTextBox.Enabled = false;
				this.modemPortsComboBox.Enabled = false;
			}
			this.UpdateConnectButtonState();
		};
		this.serialNumberTextBox.DataBindings.Add(new Binding("Text", this.loggersBindingSource, "Serial_Number", true));
		this.serialNumberTextBox.Location = new System.Drawing.Point(227, 31);
		this.serialNumberTextBox.Name = "TxtNumSerieLogger";
		this.serialNumberTextBox.ReadOnly = true;
		this.serialNumberTextBox.Size = new System.Drawing.Size(60, 20);
		this.serialNumberTextBox.TabIndex = 15;
		this.loggersBindingSource.DataMember = "Loggers";
		this.loggersBindingSource.DataSource = this.loggersDataSet;
		this.loggersDataSet.DataSetName = "LoggersDataSet";
		this.loggersDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
		this.loggerLabel.Location = new System.Drawing.Point(20, 34);
		this.loggerLabel.Name = "LabLogger";
		this.loggerLabel.Size = new System.Drawing.Size(54, 13);
		this.loggerLabel.TabIndex = 2;
		this.loggerLabel.Text = "Logger";
		this.loggerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.saveToFileCheckBox.AutoSize = true;
		this.saveToFileCheckBox.Location = new System.Drawing.Point(66, 23);
		this.saveToFileCheckBox.Name = "CheckBoxFich";
		this.saveToFileCheckBox.Size = new System.Drawing.Size(82, 17);
		this.saveToFileCheckBox.TabIndex = 5;
		this.saveToFileCheckBox.Text = "Save to file";
		this.saveToFileCheckBox.UseVisualStyleBackColor = true;
		this.modemPortsComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		this.modemPortsComboBox.FormattingEnabled = true;
		this.modemPortsComboBox.Location = new System.Drawing.Point(243, 38);
		this.modemPortsComboBox.Name = "ComboBox_PuertosModem";
		this.modemPortsComboBox.Size = new System.Drawing.Size(126, 21);
		this.modemPortsComboBox.TabIndex = 7;
		this.modemPortsComboBox.SelectionChangeCommitted += delegate(object sender, EventArgs e)
		{
			var text = this.modemPortsComboBox.SelectedItem.ToString().Substring(0, this.modemPortsComboBox.SelectedItem.ToString().IndexOf(":"));
			this.activePortComboBox.SelectedItem = text;
			if (this.activePortComboBox.SelectedItem == null || this.activePortComboBox.SelectedItem.ToString() != text)
			{
				this.activePortComboBox.SelectedIndex = -1;
				ModuloUtilesGeneral.NotificarWarning(ConstantLoader.gun);
				this.connectButton.Enabled = false;
				return;
			}
			this.UpdateConnectButtonState();
		};
		this.loggerComboBox.DataSource = this.loggersBindingSource;
		this.loggerComboBox.DisplayMember = "Serial_Number";
		this.loggerComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		this.loggerComboBox.FormattingEnabled = true;
		this.loggerComboBox.Location = new System.Drawing.Point(77, 30);
		this.loggerComboBox.Name = "CmbLogger";
		this.loggerComboBox.Size = new System.Drawing.Size(144, 21);
		this.loggerComboBox.TabIndex = 1;
		this.loggerComboBox.ValueMember = "ID";
		this.loggerComboBox.SelectedIndexChanged += this.OnLoggerSelectedIndexChanged;
		this.internalModemLabel.Location = new System.Drawing.Point(154, 41);
		this.internalModemLabel.Name = "label1";
		this.internalModemLabel.Size = new System.Drawing.Size(83, 13);
		this.internalModemLabel.TabIndex = 6;
		this.internalModemLabel.Text = "Internal Modem";
		this.internalModemLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.activePortComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		this.activePortComboBox.FormattingEnabled = true;
		this.activePortComboBox.Location = new System.Drawing.Point(243, 68);
		this.activePortComboBox.Name = "Cmb_PuertoActivo";
		this.activePortComboBox.Size = new System.Drawing.Size(126, 21);
		this.activePortComboBox.TabIndex = 5;
		this.activePortComboBox.SelectionChangeCommitted += delegate(object sender, EventArgs e)
		{
			var modemAtPort = GlobalsGestores.Modems.GetModemAtPort(this.activePortComboBox.Text);
			if (modemAtPort != null)
			{
				this.modemPortsComboBox.SelectedItem = modemAtPort.PortName + ":" + modemAtPort.InfoATI;
			}
			else
			{
				this.modemPortsComboBox.SelectedItem = null;
			}
			this.UpdateConnectButtonState();
		};
		this.localPortLabel.Location = new System.Drawing.Point(167, 71);
		this.localPortLabel.Name = "label3";
		this.localPortLabel.Size = new System.Drawing.Size(70, 13);
		this.localPortLabel.TabIndex = 4;
		this.localPortLabel.Text = "Local COM port";
		this.localPortLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.phoneLabel.Location = new System.Drawing.Point(23, 30);
		this.phoneLabel.Name = "LabPhone";
		this.phoneLabel.Size = new System.Drawing.Size(98, 13);
		this.phoneLabel.TabIndex = 3;
		this.phoneLabel.Text = "Satellite Phone Num";
		this.phoneLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.phoneTextBox.Location = new System.Drawing.Point(127, 27);
		this.phoneTextBox.Name = "TxtPhone";
		this.phoneTextBox.Size = new System.Drawing.Size(144, 20);
		this.phoneTextBox.TabIndex = 2;
		this.phoneTextBox.Validated += delegate(object sender, EventArgs e)
		{
			this.UpdateConnectButtonState();
		};
		this.loggerGroupBox.Controls.Add(this.daysRadioButton);
		this.loggerGroupBox.Controls.Add(this.loggerComboBox);
		this.loggerGroupBox.Controls.Add(this.dumpIntervalLabel);
		this.loggerGroupBox.Controls.Add(this.loggerLabel);
		this.loggerGroupBox.Controls.Add(this.hoursRadioButton);
		this.loggerGroupBox.Controls.Add(this.minutesRadioButton);
		this.loggerGroupBox.Controls.Add(this.serialNumberTextBox);
		this.loggerGroupBox.Controls.Add(this.dumpIntervalTextBox);
		this.loggerGroupBox.Controls.Add(this.memoryDumpCheckBox);
		this.loggerGroupBox.Location = new System.Drawing.Point(12, 12);
		this.loggerGroupBox.Name = "GroupBoxLogger";
		this.loggerGroupBox.Size = new System.Drawing.Size(681, 75);
		this.loggerGroupBox.TabIndex = 22;
		this.loggerGroupBox.TabStop = false;
		this.loggerGroupBox.Text = "Logger";
		this.daysRadioButton.AutoSize = true;
		this.daysRadioButton.Location = new System.Drawing.Point(592, 49);
		this.daysRadioButton.Name = "RadioButton_Segundos";
		this.daysRadioButton.Size = new System.Drawing.Size(46, 17);
		this.daysRadioButton.TabIndex = 19;
		this.daysRadioButton.TabStop = true;
		this.daysRadioButton.Text = "Min";
		this.daysRadioButton.UseVisualStyleBackColor = true;
		this.dumpIntervalLabel.AutoSize = true;
		this.dumpIntervalLabel.Location = new System.Drawing.Point(408, 35);
		this.dumpIntervalLabel.Name = "Label8";
		this.dumpIntervalLabel.Size = new System.Drawing.Size(133, 13);
		this.dumpIntervalLabel.TabIndex = 27;
		this.dumpIntervalLabel.Text = "Clock download interval";
		this.hoursRadioButton.AutoSize = true;
		this.hoursRadioButton.Location = new System.Drawing.Point(592, 31);
		this.hoursRadioButton.Name = "RadioButton_Horas";
		this.hoursRadioButton.Size = new System.Drawing.Size(53, 17);
		this.hoursRadioButton.TabIndex = 17;
		this.hoursRadioButton.TabStop = true;
		this.hoursRadioButton.Text = "Hours";
		this.hoursRadioButton.UseVisualStyleBackColor = true;
		this.minutesRadioButton.AutoSize = true;
		this.minutesRadioButton.Location = new System.Drawing.Point(592, 13);
		this.minutesRadioButton.Name = "RadioButton_Minutos";
		this.minutesRadioButton.Size = new System.Drawing.Size(62, 17);
		this.minutesRadioButton.TabIndex = 18;
		this.minutesRadioButton.TabStop = true;
		this.minutesRadioButton.Text = "Minutes";
		this.minutesRadioButton.UseVisualStyleBackColor = true;
		this.dumpIntervalTextBox.Location = new System.Drawing.Point(547, 32);
		this.dumpIntervalTextBox.Name = "Txt_TiempoReloj";
		this.dumpIntervalTextBox.Size = new System.Drawing.Size(36, 20);
		this.dumpIntervalTextBox.TabIndex = 17;
		this.memoryDumpCheckBox.AutoSize = true;
		this.memoryDumpCheckBox.Location = new System.Drawing.Point(391, 14);
		this.memoryDumpCheckBox.Name = "CBoxVolcadoMemoria";
		this.memoryDumpCheckBox.Size = new System.Drawing.Size(166, 17);
		this.memoryDumpCheckBox.TabIndex = 16;
		this.memoryDumpCheckBox.Text = "Memory Dump mod";
		this.memoryDumpCheckBox.UseVisualStyleBackColor = true;
		this.communicationGroupBox.Controls.Add(this.internalModemLabel);
		this.communicationGroupBox.Controls.Add(this.localPortLabel);
		this.communicationGroupBox.Controls.Add(this.useSilCheckBox);
		this.communicationGroupBox.Controls.Add(this.gprsRadioButton);
		this.communicationGroupBox.Controls.Add(this.autoReconnectCheckBox);
		this.communicationGroupBox.Controls.Add(this.connectionTypeTableLayoutPanel);
		this.communicationGroupBox.Controls.Add(this.modemPortsComboBox);
		this.communicationGroupBox.Controls.Add(this.activePortComboBox);
		this.communicationGroupBox.Location = new System.Drawing.Point(12, 88);
		this.communicationGroupBox.Name = "GroupBoxComunicaciones";
		this.communicationGroupBox.Size = new System.Drawing.Size(390, 185);
		this.communicationGroupBox.TabIndex = 23;
		this.communicationGroupBox.TabStop = false;
		this.communicationGroupBox.Text = "Communication";
		this.useSilCheckBox.AutoSize = true;
		this.useSilCheckBox.Location = new System.Drawing.Point(226, 108);
		this.useSilCheckBox.Name = "CheckBox_UseSIL";
		this.useSilCheckBox.Size = new System.Drawing.Size(69, 17);
		this.useSilCheckBox.TabIndex = 19;
		this.useSilCheckBox.Text = "Use SatImage Server";
		this.useSilCheckBox.UseVisualStyleBackColor = true;
		this.useSilCheckBox.CheckedChanged += this.OnUseSilCheckedChanged;
		this.autoReconnectCheckBox.AutoSize = true;
		this.autoReconnectCheckBox.Location = new System.Drawing.Point(226, 136);
		this.autoReconnectCheckBox.Name = "CheckBoxAutoreconectar";
		this.autoReconnectCheckBox.Size = new System.Drawing.Size(143, 17);
		this.autoReconnectCheckBox.TabIndex = 18;
		this.autoReconnectCheckBox.Text = "Auto-re-connection";
		this.autoReconnectCheckBox.UseVisualStyleBackColor = true;
		this.advancedGroupBox.Controls.Add(this.phoneTextBox);
		this.advancedGroupBox.Controls.Add(this.udpPortLabel);
		this.advancedGroupBox.Controls.Add(this.ipAddressLabel);
		this.advancedGroupBox.Controls.Add(this.phoneLabel);
		this.advancedGroupBox.Controls.Add(this.ipAddressTextBox);
		this.advancedGroupBox.Controls.Add(this.ipPortTextBox);
		this.advancedGroupBox.Location = new System.Drawing.Point(408, 88);
		this.advancedGroupBox.Name = "GroupBoxAdvanced";
		this.advancedGroupBox.Size = new System.Drawing.Size(285, 126);
		this.advancedGroupBox.TabIndex = 24;
		this.advancedGroupBox.TabStop = false;
		this.advancedGroupBox.Text = "Advanced";
		this.datalogGroupBox.Controls.Add(this.saveToFileCheckBox);
		this.datalogGroupBox.Location = new System.Drawing.Point(408, 216);
		this.datalogGroupBox.Name = "GroupBox1";
		this.datalogGroupBox.Size = new System.Drawing.Size(285, 57);
		this.datalogGroupBox.TabIndex = 25;
		this.datalogGroupBox.TabStop = false;
		this.datalogGroupBox.Text = "Datalog";
		base.AcceptButton = this.connectButton;
		this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		this.AutoScaleMode = AutoScaleMode.Font;
		base.CancelButton = this.cancelButton;
		base.ClientSize = new System.Drawing.Size(706, 319);
		this.ControlBox = false;
		base.Controls.Add(this.datalogGroupBox);
		base.Controls.Add(this.advancedGroupBox);
		base.Controls.Add(this.communicationGroupBox);
		base.Controls.Add(this.loggerGroupBox);
		base.Controls.Add(this.buttonsTableLayoutPanel);
		base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = "TransparentForm";
		this.Text = "Download parameters";
		base.Load += this.OnFormLoad;
		this.buttonsTableLayoutPanel.ResumeLayout(false);
		this.connectionTypeTableLayoutPanel.ResumeLayout(false);
		this.connectionTypeTableLayoutPanel.PerformLayout();
		((System.ComponentModel.ISupportInitialize)this.loggersBindingSource).EndInit();
		((System.ComponentModel.ISupportInitialize)this.loggersDataSet).EndInit();
		this.loggerGroupBox.ResumeLayout(false);
		this.loggerGroupBox.PerformLayout();
		this.communicationGroupBox.ResumeLayout(false);
		this.communicationGroupBox.PerformLayout();
		this.advancedGroupBox.ResumeLayout(false);
		this.advancedGroupBox.PerformLayout();
		this.datalogGroupBox.ResumeLayout(false);
		this.datalogGroupBox.PerformLayout();
		this.ResumeLayout(false);
	}
}
