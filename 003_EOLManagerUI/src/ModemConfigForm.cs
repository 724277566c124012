/*
 * Lets the user pick a serial port, see whether a known modem sits on it and edit that modem's
 * settings, all through the shared collection in GlobalsGestores.Modems. Selecting a list entry
 * fills the fields from the stored modem or from DefaultModemSettings; Test probes the shown port
 * with the chosen settings and then adds or removes the modem; Apply copies the fields into the
 * stored modem; Accept saves the collection and closes. HandleLoad must run before Test, since it
 * fills the combos whose selected items Test casts to int and enum values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using EOLManagerLibrary;

public sealed class ModemConfigForm : Form {
	private IContainer components;
	private ImageList imageList;
	private StatusStrip stsStrip;
	private ToolStripStatusLabel lblUltimaAccion;
	private Button btnAceptar;
	private GroupBox grpAvailablePorts;
	private ListView listView_Puertos;
	private ColumnHeader columnPuerto;
	private ColumnHeader columnDescripcion;
	private Button btnListUpdate;
	private GroupBox grpModemConfigurationEmployed;
	private TextBox txtInitCmd;
	private Label lblInitCmd;
	private Label lblDialCmd;
	private TextBox txtDialCmd;
	private TextBox txtRestoreSettingsCmd;
	private TextBox txtHangupCmd;
	private Label lblRestoreSettingsCmd;
	private Label lblHangupCmd;
	private GroupBox grpModem;
	private TextBox txtInfoATI;
	private Label lblInfoATI;
	private Label lblInfoATI0;
	private Label lblInfoATI3;
	private TextBox txtInfoATI0;
	private TextBox txtInfoATI3;
	private GroupBox grpConfigurationPort;
	private ComboBox cmbHandshake;
	private TextBox txtPort;
	private Label lblBaudRate;
	private Label lblPort;
	private Label lblStopBits;
	private Label lblHandshake;
	private Label lblParity;
	private Label lblDataBits;
	private ComboBox cmbBaudRate;
	private ComboBox cmbDataBits;
	private ComboBox cmbStopBits;
	private ComboBox cmbParity;
	private Button btnTest;
	private Button btnRestoreSettings;

	/// <summary>
	/// Caps the maximum size at the primary screen's working area. For example, a 1024x400 working
	/// area and a larger form give a 1024x400 limit; AutoScroll then lets the content scroll inside
	/// it.
	/// </summary>
	public ModemConfigForm() {
		this.InitializeComponent();
		
		//
		// Los formularios no se deben salir por encima de la pantalla
		//
		int anchoMaximo = Math.Min(Screen.PrimaryScreen.WorkingArea.Size.Width, this.Size.Width);
		int largoMaximo = Math.Min(Screen.PrimaryScreen.WorkingArea.Size.Height, this.Size.Height);
		this.MaximumSize = new System.Drawing.Size(anchoMaximo, largoMaximo);
	}
		
	// ###################################################################################################
	//
	// Auxiliares de UI
	//
	// ###################################################################################################
	private void Auxiliar_Actualizar_Info(string info) {
		this.lblUltimaAccion.Text = info;
		this.stsStrip.Refresh();
	}
	
	/// <summary>
	/// Runs on every selection change, including when the selection is cleared; with no selected
	/// item it leaves all fields as they are. A port with a stored modem shows that modem's values.
	/// Any other port gets the default settings, blank ATI boxes and the port name, so Test can
	/// probe it straight away.
	/// </summary>
	private void Auxiliar_Actualizar_PuertoSeleccionado() {
		if (this.listView_Puertos.SelectedItems.Count != 0) {
			string PortChoosen = this.listView_Puertos.SelectedItems[0].Text;

			EOLManagerLibrary.Modem modem = EOLManagerLibrary.GlobalsGestores.Modems.GetModemAtPort(PortChoosen);
			if (modem != null) {
				this.cmbBaudRate.Text = modem.BaudRate.ToString();
				this.cmbDataBits.Text = modem.DataBits.ToString();
				this.cmbHandshake.Text = modem.Handshake.ToString();
				this.cmbParity.Text = modem.Parity.ToString();
				this.cmbStopBits.Text = modem.StopBits.ToString();
				this.txtInfoATI.Text = modem.InfoATI;
				this.txtInfoATI0.Text = modem.InfoATI0;
				this.txtInfoATI3.Text = modem.InfoATI3;
				this.txtDialCmd.Text = modem.DialCommand;
				this.txtHangupCmd.Text = modem.HangupCommand;
				this.txtInitCmd.Text = modem.InitCommand;
				this.txtPort.Text= modem.PortName;
				this.txtRestoreSettingsCmd.Text = modem.RestoreSettingsCommand;
			} else {
				// Writing Text on the drop-down-list combos selects the item whose text matches,
				// which is how the default enums end up in SelectedItem.
				this.cmbBaudRate.Text = DefaultModemSettings.Comm_Modem_Default_BaudRate.ToString();
				this.cmbDataBits.Text = DefaultModemSettings.Comm_Modem_Default_DataBits.ToString();
				this.cmbHandshake.Text = DefaultModemSettings.Comm_Modem_Default_Handshake.ToString();
				this.cmbParity.Text = DefaultModemSettings.Comm_Modem_Default_Parity.ToString();
				this.cmbStopBits.Text = DefaultModemSettings.Comm_Modem_Default_StopBits.ToString();
				this.txtInfoATI.Text = string.Empty;
				this.txtInfoATI0.Text = string.Empty;
				this.txtInfoATI3.Text = string.Empty;
				this.txtDialCmd.Text = DefaultModemSettings.Comm_Modem_Default_DialCommand;
				this.txtHangupCmd.Text = DefaultModemSettings.Comm_Modem_Default_HangupCommand;
				this.txtInitCmd.Text = DefaultModemSettings.Comm_Modem_Default_InitCommand;
				this.txtPort.Text = PortChoosen;
				this.txtRestoreSettingsCmd.Text = DefaultModemSettings.Comm_Modem_Default_RestoreSettingsCommand;
			}
		}
	}
	
	/// <summary>
	/// Rebuilds the list in two passes over the system port names. The first adds ports that have a
	/// stored modem, with image 0 and the modem's InfoATI as the second column. The second adds the
	/// rest with image 1 and no description. For ports COM1 and COM3 with a modem on COM3, the
	/// order is COM3 then COM1. Stored modems whose port is absent are not listed, and ports match
	/// only by exact, case-sensitive name.
	/// </summary>
	private void Auxiliar_Actualizar_PuertosYModems() {
		bool modem;
		int index;
		string description;

		this.listView_Puertos.Items.Clear();
		
		foreach (string port in SerialPort.GetPortNames()) {
			modem = false;
			description = string.Empty;
			foreach (EOLManagerLibrary.Modem m in GlobalsGestores.Modems.ModemCollection) {
				if (m.PortName.Equals(port)){
					modem = true;
					description = m.InfoATI;
					break;
				}
			}
			
			if (modem) {
				// Add returns the new item; its index is looked up so the description subitem can
				// be attached to it.
				index = this.listView_Puertos.Items.IndexOf(this.listView_Puertos.Items.Add(port, 0));
				this.listView_Puertos.Items[index].SubItems.Add(description);
			}
		}

		foreach (string port in SerialPort.GetPortNames()) {
			modem = false;
			foreach (EOLManagerLibrary.Modem m in GlobalsGestores.Modems.ModemCollection) {
				if (m.PortName.Equals(port)) {
					modem = true;
					break;
				}
			}
			
			if (!modem) {
				index = this.listView_Puertos.Items.IndexOf(this.listView_Puertos.Items.Add(port, 1));
			}
		}
	}
	
	/// <summary>
	/// Overwrites the designer texts with ConstantLoader strings. The port label and the port
	/// column reuse the same text as the group title, and the Apply button gets the apply text.
	/// </summary>
	private void Informaciones_Traductor() {
	    this.Text = ConstantLoader.GestorTxt_Titulo;

		// grpAvailablePorts
		this.grpAvailablePorts.Text = ConstantLoader.GestorTxt_Puertos;
		this.columnPuerto.Text = ConstantLoader.GestorTxt_Puertos;
		this.btnListUpdate.Text = ConstantLoader.GestorTxt_Actualizar;
		
		// grpConfigurationPort
		this.grpConfigurationPort.Text = ConstantLoader.GestorTxt_ConfiguraciónPuerto;

		this.lblPort.Text = ConstantLoader.GestorTxt_Puertos;
		this.lblBaudRate.Text = ConstantLoader.GestorTxt_Velocidad;
		this.lblDataBits.Text = ConstantLoader.GestorTxt_BitsDeDato;
		this.lblStopBits.Text = ConstantLoader.GestorTxt_BitsDeParada;
		this.lblParity.Text = ConstantLoader.GestorTxt_Paridad;
		this.lblHandshake.Text = ConstantLoader.GestorTxt_Protocolo;
		this.btnTest.Text = ConstantLoader.GestorTxt_Probar;
		
		// grpModem
		this.grpModem.Text = ConstantLoader.GestorTxt_InformaciónDelMódem;

		this.lblInfoATI.Text = ConstantLoader.ModiSTxt_InfoATI;
		this.lblInfoATI0.Text = ConstantLoader.GestorTxt_ConfiguraciónActual;
		this.lblInfoATI3.Text = ConstantLoader.GestorTxt_ConfiguraciónPredefinida;
		
		// grpModemConfigurationEmployed
		this.grpModemConfigurationEmployed.Text = ConstantLoader.GestorTxt_ConfiguraciónModemsEmpleada;
		
		this.lblInitCmd.Text = ConstantLoader.GestorTxt_ComandoInicial;
		this.lblHangupCmd.Text = ConstantLoader.GestorTxt_ComandoDeDesconexión;
		this.lblDialCmd.Text = ConstantLoader.GestorTxt_ComandoDeLlamada;
		this.lblRestoreSettingsCmd.Text = ConstantLoader.GestorTxt_ComandoDeRestauración;
		
		//
		// Resto elementos funcionales
		//
		this.btnRestoreSettings.Text = ConstantLoader.GestorTxt_Aplicar;
		this.btnAceptar.Text = ConstantLoader.GestorTxt_Aceptar;
	}
	
	
	// ###################################################################################################
	//
	// Eventos de la UI
	//
	// ###################################################################################################
	public void HandleLoad(object sender, EventArgs e) {
		this.Informaciones_Traductor();
		
		Auxiliar_Actualizar_PuertosYModems();
		
		this.lblUltimaAccion.Text = string.Empty;
		
		this.cmbDataBits.Items.Add(7);
		this.cmbDataBits.Items.Add(8);
		
		this.cmbStopBits.Items.Add(StopBits.None);
		this.cmbStopBits.Items.Add(StopBits.One);
		this.cmbStopBits.Items.Add(StopBits.OnePointFive);
		this.cmbStopBits.Items.Add(StopBits.Two);
		
		this.cmbBaudRate.Items.Add(1200);
		this.cmbBaudRate.Items.Add(2400);
		this.cmbBaudRate.Items.Add(4800);
		this.cmbBaudRate.Items.Add(9600);
		this.cmbBaudRate.Items.Add(19200);
		this.cmbBaudRate.Items.Add(38400);
		this.cmbBaudRate.Items.Add(57600);
		this.cmbBaudRate.Items.Add(115200);
		
		this.cmbParity.Items.Add(Parity.None);
		this.cmbParity.Items.Add(Parity.Even);
		this.cmbParity.Items.Add(Parity.Odd);
		this.cmbParity.Items.Add(Parity.Mark);
		this.cmbParity.Items.Add(Parity.Space);
		
		this.cmbHandshake.Items.Add(Handshake.None);
		this.cmbHandshake.Items.Add(Handshake.RequestToSend);
		this.cmbHandshake.Items.Add(Handshake.XOnXOff);
		this.cmbHandshake.Items.Add(Handshake.RequestToSendXOnXOff);
		
	}
		
	/// <summary>
	/// Disables the four buttons while the collection refreshes itself, passing
	/// Auxiliar_Actualizar_Info as the progress callback so status messages show up during the
	/// blocking call. The list is then rebuilt from the refreshed collection.
	/// </summary>
	public void ReloadModems(object sender, EventArgs e) {
		this.btnAceptar.Enabled = false;
		this.btnRestoreSettings.Enabled = false;
		this.btnListUpdate.Enabled = false;
		this.btnTest.Enabled = false;
		
		EOLManagerLibrary.GlobalsGestores.Modems.Actualize(Auxiliar_Actualizar_Info);
		Auxiliar_Actualizar_PuertosYModems();

		this.btnAceptar.Enabled = true;
		this.btnRestoreSettings.Enabled = true;
		this.btnListUpdate.Enabled = true;
		this.btnTest.Enabled = true;
			
	}
	
	/// <summary>
	/// Probes the port shown in txtPort with the current settings. A modem found is added to the
	/// collection and its ATI texts shown. A null result removes any stored modem on that port and
	/// clears the boxes. The status text and buttons are reset after the try block, whether the
	/// probe succeeded or threw.
	/// </summary>
	public void AddPort(object sender, EventArgs e) {
		try {
			this.Auxiliar_Actualizar_Info(ConstantLoader.GestorTxt_PróbandoModemEn + "'" + this.txtPort.Text + "'...");
			this.btnAceptar.Enabled = false;
			this.btnListUpdate.Enabled = false;
			this.btnTest.Enabled = false;
			
			// SelectedItem is cast straight to the enum types, so an empty combo throws and the
			// empty catch below swallows it with no message. The baud rate combo can be edited, so
			// its text is read, which holds either the chosen item or the typed value.
			Modem modem = EOLManagerLibrary.GlobalsGestores.Modems.TryPort(this.txtPort.Text, Convert.ToInt32(this.cmbBaudRate.Text), Convert.ToInt32(this.cmbDataBits.SelectedItem), (StopBits)this.cmbStopBits.SelectedItem, (Parity)this.cmbParity.SelectedItem, (Handshake)this.cmbHandshake.SelectedItem);
			if (modem != null) {
				EOLManagerLibrary.GlobalsGestores.Modems.Add(modem);
			   
			   this.txtInfoATI.Text = modem.InfoATI;
			   this.txtInfoATI0.Text = modem.InfoATI0;
			   this.txtInfoATI3.Text = modem.InfoATI3;
			} else {
			   EOLManagerLibrary.GlobalsGestores.Modems.RemoveFromPort(this.txtPort.Text);

			   this.txtInfoATI.Text = string.Empty;
			   this.txtInfoATI0.Text = string.Empty;
			   this.txtInfoATI3.Text = string.Empty;
			}

			this.Auxiliar_Actualizar_PuertosYModems();
		}
		catch {
		}
		
		this.Auxiliar_Actualizar_Info(string.Empty);
		this.btnAceptar.Enabled = true;
		this.btnListUpdate.Enabled = true;
		this.btnTest.Enabled = true;
	}
	
	
	/// <summary>
	/// The control box is turned off, so this is the only way out of the form. Edits made through
	/// Apply or Test stay in memory until Save here.
	/// </summary>
	private void BtnAceptar_Click(object sender, System.EventArgs e) {
		EOLManagerLibrary.GlobalsGestores.Modems.Save();
		this.Close();
	}
	
	/// <summary>
	/// Edits the stored modem for txtPort in place; with no modem on that port nothing happens.
	/// Combo values are taken only when something is selected, and the baud rate only when its text
	/// parses, so "9600" sets 9600 and "abc" keeps the old rate. The command texts are copied as
	/// they are, even when empty.
	/// </summary>
	private void BtnAplicarModemSettings_Click(object sender, EventArgs e) {
		string PortChoosen = this.txtPort.Text;

		EOLManagerLibrary.Modem modem = EOLManagerLibrary.GlobalsGestores.Modems.GetModemAtPort(PortChoosen);
		if (modem != null) {
			int baudRate;
			if (int.TryParse(this.cmbBaudRate.Text, out baudRate))
				modem.BaudRate = baudRate;
			if (this.cmbDataBits.SelectedItem != null)
				modem.DataBits = Convert.ToInt32(this.cmbDataBits.SelectedItem);
			if (this.cmbStopBits.SelectedItem != null)
				modem.StopBits = (StopBits)this.cmbStopBits.SelectedItem;
			if (this.cmbParity.SelectedItem != null)
				modem.Parity = (Parity)this.cmbParity.SelectedItem;
			if (this.cmbHandshake.SelectedItem != null)
				modem.Handshake = (Handshake)this.cmbHandshake.SelectedItem;
			
			modem.DialCommand = this.txtDialCmd.Text;
			modem.HangupCommand = this.txtHangupCmd.Text;
			modem.InitCommand = this.txtInitCmd.Text;
			modem.PortName = this.txtPort.Text;
			modem.RestoreSettingsCommand = this.txtRestoreSettingsCmd.Text;
		}
	}

	/// <summary>
	/// Releases the components container, which owns the image list, before the base form disposes
	/// its controls.
	/// </summary>
	protected override void Dispose(bool disposing) {
		if (disposing && this.components != null) {
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds the layout and wires the handlers: list selection, Update, Test, Apply, Accept and
	/// Load. Image 0 marks ports with a modem and image 1 marks the others. Only the baud rate
	/// combo can be typed into; the port and ATI boxes are read-only, so the port can change only
	/// through the list.
	/// </summary>
	private void InitializeComponent() {
		this.components = new Container();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(ModemConfigForm));
		this.imageList = new ImageList(this.components);
		this.stsStrip = new StatusStrip();
		this.lblUltimaAccion = new ToolStripStatusLabel();
		this.btnAceptar = new Button();
		this.grpAvailablePorts = new GroupBox();
		this.listView_Puertos = new ListView();
		this.columnPuerto = new ColumnHeader();
		this.columnDescripcion = new ColumnHeader();
		this.btnListUpdate = new Button();
		this.grpModemConfigurationEmployed = new GroupBox();
		this.txtInitCmd = new TextBox();
		this.lblInitCmd = new Label();
		this.lblDialCmd = new Label();
		this.txtDialCmd = new TextBox();
		this.txtRestoreSettingsCmd = new TextBox();
		this.txtHangupCmd = new TextBox();
		this.lblRestoreSettingsCmd = new Label();
		this.lblHangupCmd = new Label();
		this.grpModem = new GroupBox();
		this.txtInfoATI = new TextBox();
		this.lblInfoATI = new Label();
		this.lblInfoATI0 = new Label();
		this.lblInfoATI3 = new Label();
		this.txtInfoATI0 = new TextBox();
		this.txtInfoATI3 = new TextBox();
		this.grpConfigurationPort = new GroupBox();
		this.cmbHandshake = new ComboBox();
		this.txtPort = new TextBox();
		this.lblBaudRate = new Label();
		this.lblPort = new Label();
		this.lblStopBits = new Label();
		this.lblHandshake = new Label();
		this.lblParity = new Label();
		this.lblDataBits = new Label();
		this.cmbBaudRate = new ComboBox();
		this.cmbDataBits = new ComboBox();
		this.cmbStopBits = new ComboBox();
		this.cmbParity = new ComboBox();
		this.btnTest = new Button();
		this.btnRestoreSettings = new Button();
		this.stsStrip.SuspendLayout();
		this.grpAvailablePorts.SuspendLayout();
		this.grpModemConfigurationEmployed.SuspendLayout();
		this.grpModem.SuspendLayout();
		this.grpConfigurationPort.SuspendLayout();
		this.SuspendLayout();
		// 
		// imageList
		// 
		this.imageList.ImageStream = (ImageListStreamer)resources.GetObject(StringLookup.GetString(-126120950));
		// The two images are not kept (ModemConfigForm.resx): blank placeholders stand in their place.
		this.imageList.Images.AddRange(new Image[] { new Bitmap(16, 16), new Bitmap(16, 16) });
		this.imageList.TransparentColor = Color.Transparent;
		this.imageList.Images.SetKeyName(0, StringLookup.GetString(-126120727));
		this.imageList.Images.SetKeyName(1, StringLookup.GetString(-126120756));
		// 
		// stsStrip
		// 
		this.stsStrip.Items.AddRange(new ToolStripItem[] { this.lblUltimaAccion });
		this.stsStrip.Location = new Point(0, 432);
		this.stsStrip.Name = StringLookup.GetString(-126156267);
		this.stsStrip.Size = new Size(855, 22);
		this.stsStrip.TabIndex = 3;
		this.stsStrip.Text = StringLookup.GetString(-126156267);
		// 
		// lblUltimaAccion
		// 
		this.lblUltimaAccion.Name = StringLookup.GetString(-126156282);
		this.lblUltimaAccion.Size = new Size(121, 17);
		this.lblUltimaAccion.Text = StringLookup.GetString(-126156282);
		// 
		// btnAceptar
		// 
		this.btnAceptar.Location = new Point(773, 394);
		this.btnAceptar.Name = StringLookup.GetString(-126135316);
		this.btnAceptar.Size = new Size(67, 23);
		this.btnAceptar.TabIndex = 42;
		this.btnAceptar.Text = StringLookup.GetString(-126135332);
		this.btnAceptar.Click += new EventHandler(this.BtnAceptar_Click);
		// 
		// grpAvailablePorts
		// 
		this.grpAvailablePorts.Controls.Add(this.listView_Puertos);
		this.grpAvailablePorts.Controls.Add(this.btnListUpdate);
		this.grpAvailablePorts.Location = new Point(12, 7);
		this.grpAvailablePorts.Name = StringLookup.GetString(-126120805);
		this.grpAvailablePorts.Size = new Size(211, 414);
		this.grpAvailablePorts.TabIndex = 46;
		this.grpAvailablePorts.TabStop = false;
		this.grpAvailablePorts.Text = StringLookup.GetString(-126120817);
		// 
		// listView_Puertos
		// 
		this.listView_Puertos.Columns.AddRange(new ColumnHeader[] { this.columnPuerto, this.columnDescripcion });
		this.listView_Puertos.HideSelection = false;
		this.listView_Puertos.Location = new Point(6, 19);
		this.listView_Puertos.MultiSelect = false;
		this.listView_Puertos.Name = StringLookup.GetString(-126120066);
		this.listView_Puertos.Size = new Size(197, 354);
		this.listView_Puertos.SmallImageList = this.imageList;
		this.listView_Puertos.TabIndex = 36;
		this.listView_Puertos.UseCompatibleStateImageBehavior = false;
		this.listView_Puertos.View = View.Details;
		this.listView_Puertos.SelectedIndexChanged += new EventHandler((sender, e) => this.Auxiliar_Actualizar_PuertoSeleccionado());
		// 
		// columnPuerto
		// 
		this.columnPuerto.Text = StringLookup.GetString(-126139694);
		this.columnPuerto.Width = 64;
		// 
		// columnDescripcion
		// 
		this.columnDescripcion.Text = string.Empty;
		this.columnDescripcion.Width = 128;
		// 
		// btnListUpdate
		// 
		this.btnListUpdate.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		this.btnListUpdate.AutoSize = true;
		this.btnListUpdate.Location = new Point(6, 382);
		this.btnListUpdate.Name = StringLookup.GetString(-126120105);
		this.btnListUpdate.Size = new Size(76, 23);
		this.btnListUpdate.TabIndex = 4;
		this.btnListUpdate.Text = StringLookup.GetString(-126120115);
		this.btnListUpdate.UseVisualStyleBackColor = true;
		this.btnListUpdate.Click += new EventHandler(this.ReloadModems);
		// 
		// grpModemConfigurationEmployed
		// 
		this.grpModemConfigurationEmployed.Controls.Add(this.txtInitCmd);
		this.grpModemConfigurationEmployed.Controls.Add(this.lblInitCmd);
		this.grpModemConfigurationEmployed.Controls.Add(this.lblDialCmd);
		this.grpModemConfigurationEmployed.Controls.Add(this.txtDialCmd);
		this.grpModemConfigurationEmployed.Controls.Add(this.txtRestoreSettingsCmd);
		this.grpModemConfigurationEmployed.Controls.Add(this.txtHangupCmd);
		this.grpModemConfigurationEmployed.Controls.Add(this.lblRestoreSettingsCmd);
		this.grpModemConfigurationEmployed.Controls.Add(this.lblHangupCmd);
		this.grpModemConfigurationEmployed.Location = new Point(241, 277);
		this.grpModemConfigurationEmployed.Name = StringLookup.GetString(-126120129);
		this.grpModemConfigurationEmployed.Size = new Size(599, 103);
		this.grpModemConfigurationEmployed.TabIndex = 45;
		this.grpModemConfigurationEmployed.TabStop = false;
		this.grpModemConfigurationEmployed.Text = StringLookup.GetString(-126120166);
		// 
		// txtInitCmd
		// 
		this.txtInitCmd.Location = new Point(86, 29);
		this.txtInitCmd.Name = StringLookup.GetString(-126119943);
		this.txtInitCmd.Size = new Size(172, 20);
		this.txtInitCmd.TabIndex = 29;
		// 
		// lblInitCmd
		// 
		this.lblInitCmd.Location = new Point(6, 24);
		this.lblInitCmd.Name = StringLookup.GetString(-126119984);
		this.lblInitCmd.Size = new Size(78, 29);
		this.lblInitCmd.TabIndex = 19;
		this.lblInitCmd.Text = StringLookup.GetString(-126119991);
		this.lblInitCmd.TextAlign = ContentAlignment.MiddleRight;
		// 
		// lblDialCmd
		// 
		this.lblDialCmd.Location = new Point(9, 55);
		this.lblDialCmd.Name = StringLookup.GetString(-126120006);
		this.lblDialCmd.Size = new Size(75, 31);
		this.lblDialCmd.TabIndex = 20;
		this.lblDialCmd.Text = StringLookup.GetString(-126120045);
		this.lblDialCmd.TextAlign = ContentAlignment.MiddleRight;
		// 
		// txtDialCmd
		// 
		this.txtDialCmd.Location = new Point(86, 58);
		this.txtDialCmd.Name = StringLookup.GetString(-126120060);
		this.txtDialCmd.Size = new Size(172, 20);
		this.txtDialCmd.TabIndex = 30;
		// 
		// txtRestoreSettingsCmd
		// 
		this.txtRestoreSettingsCmd.Location = new Point(413, 61);
		this.txtRestoreSettingsCmd.Name = StringLookup.GetString(-126120321);
		this.txtRestoreSettingsCmd.Size = new Size(172, 20);
		this.txtRestoreSettingsCmd.TabIndex = 33;
		// 
		// txtHangupCmd
		// 
		this.txtHangupCmd.Location = new Point(413, 29);
		this.txtHangupCmd.Name = StringLookup.GetString(-126120357);
		this.txtHangupCmd.Size = new Size(172, 20);
		this.txtHangupCmd.TabIndex = 32;
		// 
		// lblRestoreSettingsCmd
		// 
		this.lblRestoreSettingsCmd.Location = new Point(272, 58);
		this.lblRestoreSettingsCmd.Name = StringLookup.GetString(-126120396);
		this.lblRestoreSettingsCmd.Size = new Size(135, 28);
		this.lblRestoreSettingsCmd.TabIndex = 23;
		this.lblRestoreSettingsCmd.Text = StringLookup.GetString(-126120402);
		this.lblRestoreSettingsCmd.TextAlign = ContentAlignment.MiddleRight;
		// 
		// lblHangupCmd
		// 
		this.lblHangupCmd.Location = new Point(275, 22);
		this.lblHangupCmd.Name = StringLookup.GetString(-126120433);
		this.lblHangupCmd.Size = new Size(132, 32);
		this.lblHangupCmd.TabIndex = 22;
		this.lblHangupCmd.Text = StringLookup.GetString(-126120218);
		this.lblHangupCmd.TextAlign = ContentAlignment.MiddleRight;
		// 
		// grpModem
		// 
		this.grpModem.Controls.Add(this.txtInfoATI);
		this.grpModem.Controls.Add(this.lblInfoATI);
		this.grpModem.Controls.Add(this.lblInfoATI0);
		this.grpModem.Controls.Add(this.lblInfoATI3);
		this.grpModem.Controls.Add(this.txtInfoATI0);
		this.grpModem.Controls.Add(this.txtInfoATI3);
		this.grpModem.Location = new Point(241, 140);
		this.grpModem.Name = StringLookup.GetString(-126120227);
		this.grpModem.Size = new Size(599, 129);
		this.grpModem.TabIndex = 44;
		this.grpModem.TabStop = false;
		this.grpModem.Text = StringLookup.GetString(-126120266);
		// 
		// txtInfoATI
		// 
		this.txtInfoATI.Location = new Point(74, 30);
		this.txtInfoATI.Name = StringLookup.GetString(-126120278);
		this.txtInfoATI.ReadOnly = true;
		this.txtInfoATI.Size = new Size(511, 20);
		this.txtInfoATI.TabIndex = 11;
		// 
		// lblInfoATI
		// 
		this.lblInfoATI.Location = new Point(12, 33);
		this.lblInfoATI.Name = StringLookup.GetString(-126120291);
		this.lblInfoATI.Size = new Size(56, 13);
		this.lblInfoATI.TabIndex = 8;
		this.lblInfoATI.Text = StringLookup.GetString(-126120306);
		this.lblInfoATI.TextAlign = ContentAlignment.MiddleRight;
		// 
		// lblInfoATI0
		// 
		this.lblInfoATI0.Location = new Point(3, 63);
		this.lblInfoATI0.Name = StringLookup.GetString(-126111361);
		this.lblInfoATI0.Size = new Size(65, 13);
		this.lblInfoATI0.TabIndex = 9;
		this.lblInfoATI0.Text = StringLookup.GetString(-126111377);
		this.lblInfoATI0.TextAlign = ContentAlignment.MiddleRight;
		// 
		// lblInfoATI3
		// 
		this.lblInfoATI3.Location = new Point(6, 94);
		this.lblInfoATI3.Name = StringLookup.GetString(-126111393);
		this.lblInfoATI3.Size = new Size(62, 13);
		this.lblInfoATI3.TabIndex = 10;
		this.lblInfoATI3.Text = StringLookup.GetString(-126111409);
		this.lblInfoATI3.TextAlign = ContentAlignment.MiddleRight;
		// 
		// txtInfoATI0
		// 
		this.txtInfoATI0.Location = new Point(74, 60);
		this.txtInfoATI0.Name = StringLookup.GetString(-126111425);
		this.txtInfoATI0.ReadOnly = true;
		this.txtInfoATI0.Size = new Size(511, 20);
		this.txtInfoATI0.TabIndex = 12;
		// 
		// txtInfoATI3
		// 
		this.txtInfoATI3.Location = new Point(74, 91);
		this.txtInfoATI3.Name = StringLookup.GetString(-126111471);
		this.txtInfoATI3.ReadOnly = true;
		this.txtInfoATI3.Size = new Size(511, 20);
		this.txtInfoATI3.TabIndex = 13;
		// 
		// grpConfigurationPort
		// 
		this.grpConfigurationPort.Controls.Add(this.cmbHandshake);
		this.grpConfigurationPort.Controls.Add(this.txtPort);
		this.grpConfigurationPort.Controls.Add(this.lblBaudRate);
		this.grpConfigurationPort.Controls.Add(this.lblPort);
		this.grpConfigurationPort.Controls.Add(this.lblStopBits);
		this.grpConfigurationPort.Controls.Add(this.lblHandshake);
		this.grpConfigurationPort.Controls.Add(this.lblParity);
		this.grpConfigurationPort.Controls.Add(this.lblDataBits);
		this.grpConfigurationPort.Controls.Add(this.cmbBaudRate);
		this.grpConfigurationPort.Controls.Add(this.cmbDataBits);
		this.grpConfigurationPort.Controls.Add(this.cmbStopBits);
		this.grpConfigurationPort.Controls.Add(this.cmbParity);
		this.grpConfigurationPort.Controls.Add(this.btnTest);
		this.grpConfigurationPort.Location = new Point(241, 7);
		this.grpConfigurationPort.Name = StringLookup.GetString(-126111485);
		this.grpConfigurationPort.Size = new Size(599, 127);
		this.grpConfigurationPort.TabIndex = 43;
		this.grpConfigurationPort.TabStop = false;
		this.grpConfigurationPort.Text = StringLookup.GetString(-126111238);
		// 
		// cmbHandshake
		// 
		this.cmbHandshake.DropDownStyle = ComboBoxStyle.DropDownList;
		this.cmbHandshake.FormattingEnabled = true;
		this.cmbHandshake.Location = new Point(86, 92);
		this.cmbHandshake.Name = StringLookup.GetString(-126111275);
		this.cmbHandshake.Size = new Size(121, 21);
		this.cmbHandshake.TabIndex = 28;
		// 
		// txtPort
		// 
		this.txtPort.Location = new Point(86, 24);
		this.txtPort.Name = StringLookup.GetString(-126111283);
		this.txtPort.ReadOnly = true;
		this.txtPort.Size = new Size(53, 20);
		this.txtPort.TabIndex = 37;
		// 
		// lblBaudRate
		// 
		this.lblBaudRate.Location = new Point(12, 61);
		this.lblBaudRate.Name = StringLookup.GetString(-126111297);
		this.lblBaudRate.Size = new Size(72, 13);
		this.lblBaudRate.TabIndex = 14;
		this.lblBaudRate.Text = StringLookup.GetString(-126111344);
		this.lblBaudRate.TextAlign = ContentAlignment.MiddleRight;
		// 
		// lblPort
		// 
		this.lblPort.Location = new Point(12, 27);
		this.lblPort.Name = StringLookup.GetString(-126111360);
		this.lblPort.Size = new Size(68, 13);
		this.lblPort.TabIndex = 36;
		this.lblPort.Text = StringLookup.GetString(-126139694);
		this.lblPort.TextAlign = ContentAlignment.MiddleRight;
		// 
		// lblStopBits
		// 
		this.lblStopBits.Location = new Point(251, 27);
		this.lblStopBits.Name = StringLookup.GetString(-126111632);
		this.lblStopBits.Size = new Size(69, 13);
		this.lblStopBits.TabIndex = 15;
		this.lblStopBits.Text = StringLookup.GetString(-126111644);
		this.lblStopBits.TextAlign = ContentAlignment.MiddleRight;
		// 
		// lblHandshake
		// 
		this.lblHandshake.Location = new Point(254, 95);
		this.lblHandshake.Name = StringLookup.GetString(-126111660);
		this.lblHandshake.Size = new Size(67, 13);
		this.lblHandshake.TabIndex = 16;
		this.lblHandshake.Text = StringLookup.GetString(-126111672);
		this.lblHandshake.TextAlign = ContentAlignment.MiddleRight;
		// 
		// lblParity
		// 
		this.lblParity.Location = new Point(254, 61);
		this.lblParity.Name = StringLookup.GetString(-126111688);
		this.lblParity.Size = new Size(66, 13);
		this.lblParity.TabIndex = 17;
		this.lblParity.Text = StringLookup.GetString(-126111702);
		this.lblParity.TextAlign = ContentAlignment.MiddleRight;
		// 
		// lblDataBits
		// 
		this.lblDataBits.Location = new Point(12, 95);
		this.lblDataBits.Name = StringLookup.GetString(-126111719);
		this.lblDataBits.Size = new Size(72, 13);
		this.lblDataBits.TabIndex = 18;
		this.lblDataBits.Text = StringLookup.GetString(-126111731);
		this.lblDataBits.TextAlign = ContentAlignment.MiddleRight;
		// 
		// cmbBaudRate
		// 
		this.cmbBaudRate.FormattingEnabled = true;
		this.cmbBaudRate.Location = new Point(86, 58);
		this.cmbBaudRate.Name = StringLookup.GetString(-126111491);
		this.cmbBaudRate.Size = new Size(121, 21);
		this.cmbBaudRate.TabIndex = 24;
		// 
		// cmbDataBits
		// 
		this.cmbDataBits.DropDownStyle = ComboBoxStyle.DropDownList;
		this.cmbDataBits.FormattingEnabled = true;
		this.cmbDataBits.Location = new Point(326, 23);
		this.cmbDataBits.Name = StringLookup.GetString(-126111534);
		this.cmbDataBits.Size = new Size(121, 21);
		this.cmbDataBits.TabIndex = 25;
		// 
		// cmbStopBits
		// 
		this.cmbStopBits.DropDownStyle = ComboBoxStyle.DropDownList;
		this.cmbStopBits.FormattingEnabled = true;
		this.cmbStopBits.Location = new Point(326, 92);
		this.cmbStopBits.Name = StringLookup.GetString(-126111541);
		this.cmbStopBits.Size = new Size(121, 21);
		this.cmbStopBits.TabIndex = 26;
		// 
		// cmbParity
		// 
		this.cmbParity.DropDownStyle = ComboBoxStyle.DropDownList;
		this.cmbParity.FormattingEnabled = true;
		this.cmbParity.Location = new Point(326, 58);
		this.cmbParity.Name = StringLookup.GetString(-126111584);
		this.cmbParity.Size = new Size(121, 21);
		this.cmbParity.TabIndex = 27;
		// 
		// btnTest
		// 
		this.btnTest.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		this.btnTest.Location = new Point(495, 90);
		this.btnTest.Name = StringLookup.GetString(-126111593);
		this.btnTest.Size = new Size(90, 23);
		this.btnTest.TabIndex = 5;
		this.btnTest.Text = StringLookup.GetString(-126111603);
		this.btnTest.UseVisualStyleBackColor = true;
		this.btnTest.Click += new EventHandler(this.AddPort);
		// 
		// btnRestoreSettings
		// 
		this.btnRestoreSettings.Location = new Point(692, 394);
		this.btnRestoreSettings.Name = StringLookup.GetString(-126110852);
		this.btnRestoreSettings.Size = new Size(75, 23);
		this.btnRestoreSettings.TabIndex = 48;
		this.btnRestoreSettings.Text = StringLookup.GetString(-126110865);
		this.btnRestoreSettings.UseVisualStyleBackColor = true;
		this.btnRestoreSettings.Click += new EventHandler(this.BtnAplicarModemSettings_Click);
		// 
		// ModemConfigForm
		// 
		this.AcceptButton = this.btnAceptar;
		this.AutoScaleDimensions = new SizeF(6F, 13F);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.AutoScroll = true;
		this.ClientSize = new Size(855, 454);
		this.ControlBox = false;
		this.Controls.Add(this.btnRestoreSettings);
		this.Controls.Add(this.btnAceptar);
		this.Controls.Add(this.grpAvailablePorts);
		this.Controls.Add(this.grpModemConfigurationEmployed);
		this.Controls.Add(this.grpModem);
		this.Controls.Add(this.grpConfigurationPort);
		this.Controls.Add(this.stsStrip);
		this.Icon = (Icon)resources.GetObject(StringLookup.GetString(-126135705));
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = StringLookup.GetString(-126110888);
		this.Text = StringLookup.GetString(-126110901);
		this.Load += new EventHandler(this.HandleLoad);
		this.stsStrip.ResumeLayout(false);
		this.stsStrip.PerformLayout();
		this.grpAvailablePorts.ResumeLayout(false);
		this.grpAvailablePorts.PerformLayout();
		this.grpModemConfigurationEmployed.ResumeLayout(false);
		this.grpModemConfigurationEmployed.PerformLayout();
		this.grpModem.ResumeLayout(false);
		this.grpModem.PerformLayout();
		this.grpConfigurationPort.ResumeLayout(false);
		this.grpConfigurationPort.PerformLayout();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
