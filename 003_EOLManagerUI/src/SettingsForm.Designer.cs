using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EOLManagerLibrary;

public sealed partial class SettingsForm : Form {

  private void InitializeComponent() {
    this.components = new Container();
    var resources = new ComponentResourceManager(typeof(SettingsForm));
    this.mainLayout = new TableLayoutPanel();
    this.acceptButton = new Button();
    this.closeButton = new Button();
    this.passwordGroup = new GroupBox();
    this.passwordLayout = new TableLayoutPanel();
    this.userLabel = new Label();
    this.passwordLabel = new Label();
    this.confirmLabel = new Label();
    this.userTextBox = new TextBox();
    this.passwordTextBox = new TextBox();
    this.confirmTextBox = new TextBox();
    this.lengthGroup = new GroupBox();
    this.expiryLabel = new Label();
    this.expiryConfirmTextBox = new TextBox();
    this.expiryInputLabel = new Label();
    this.expiryInputTextBox = new TextBox();
    this.expiryCheck = new CheckBox();
    this.minimumLabel = new Label();
    this.confirmLengthTextBox = new TextBox();
    this.lengthLabel = new Label();
    this.lengthTextBox = new TextBox();
    this.requiredCheck = new CheckBox();
    this.errorProvider = new ErrorProvider(this.components);
    this.expiryGroup = new GroupBox();
    this.baudRateCombo = new ComboBox();
    this.mainTabs = new TabControl();
    this.generalTab = new TabPage();
    this.protocolGroup = new GroupBox();
    this.tokenEnabledCheck = new CheckBox();
    this.protocolEnabledCheck = new CheckBox();
    this.transportGroup = new GroupBox();
    this.protocolCombo = new ComboBox();
    this.serialGroup = new GroupBox();
    this.tcpModeRadio = new RadioButton();
    this.udpModeRadio = new RadioButton();
    this.serialModeRadio = new RadioButton();
    this.webGroup = new GroupBox();
    this.tcpGroup = new GroupBox();
    this.webSecureCheck = new CheckBox();
    this.webRetryCheck = new CheckBox();
    this.webSendCheck = new CheckBox();
    this.modbusGroup = new GroupBox();
    this.modbusTextBox = new TextBox();
    this.webTestButton = new Button();
    this.webUrlTextBox = new TextBox();
    this.httpGroup = new GroupBox();
    this.httpTestButton = new Button();
    this.httpUrlTextBox = new TextBox();
    this.sensorGroup = new GroupBox();
    this.sensorButton = new Button();
    this.sensorCodeTextBox = new TextBox();
    this.pagesTab = new TabPage();
    this.mqttGroup = new GroupBox();
    this.mqttTestButton = new Button();
    this.mqttCheck = new CheckBox();
    this.mqttLayout = new TableLayoutPanel();
    this.mqttHostLabel = new Label();
    this.mqttPortLabel = new Label();
    this.mqttUserLabel = new Label();
    this.mqttPasswordLabel = new Label();
    this.mqttHostTextBox = new TextBox();
    this.mqttPasswordTextBox = new TextBox();
    this.mqttPasswordConfirmTextBox = new TextBox();
    this.mqttPortTextBox = new TextBox();
    this.mqttTopicLabel = new Label();
    this.mqttTopicTextBox = new TextBox();
    this.mqttClientLabel = new Label();
    this.mqttClientTextBox = new TextBox();
    this.mqttQosLabel = new Label();
    this.mqttQosTextBox = new TextBox();
    this.ftpGroup = new GroupBox();
    this.loginCertRadio = new RadioButton();
    this.loginPlainRadio = new RadioButton();
    this.ftpTestButton = new Button();
    this.ftpCheck = new CheckBox();
    this.ftpLayout = new TableLayoutPanel();
    this.ftpHostLabel = new Label();
    this.ftpPortLabel = new Label();
    this.ftpUserLabel = new Label();
    this.ftpPasswordLabel = new Label();
    this.ftpHostTextBox = new TextBox();
    this.ftpPassTextBox = new TextBox();
    this.ftpPassConfirmTextBox = new TextBox();
    this.ftpPortTextBox = new TextBox();
    this.developerTab = new TabPage();
    this.loginGroup = new GroupBox();
    this.loginTestButton = new Button();
    this.loginEnabledCheck = new CheckBox();
    this.loginLayout = new TableLayoutPanel();
    this.loginUserLabel = new Label();
    this.loginPasswordLabel = new Label();
    this.loginHostLabel = new Label();
    this.loginUserTextBox = new TextBox();
    this.loginPasswordTextBox = new TextBox();
    this.loginHostTextBox = new TextBox();
    this.loginPortLabel = new Label();
    this.loginPortTextBox = new TextBox();
    this.loginTimeoutLabel = new Label();
    this.loginTimeoutTextBox = new TextBox();
    this.columnsGroup = new GroupBox();
    this.smsLayout = new TableLayoutPanel();
    this.smsUserLabel = new Label();
    this.smsPasswordLabel = new Label();
    this.smsUserTextBox = new TextBox();
    this.smsPasswordTextBox = new TextBox();
    this.smsAuthCheck = new CheckBox();
    this.virtualSeriesLayout = new TableLayoutPanel();
    this.smsPortTextBox = new TextBox();
    this.smsNumberLabel = new Label();
    this.virtualSeriesLabel = new Label();
    this.smsNumberTextBox = new TextBox();
    this.smsCheck = new CheckBox();
    this.vortexGroup = new GroupBox();
    this.exportButton = new Button();
    this.virtualSeriesCheck = new CheckBox();
    this.vortexLayout = new TableLayoutPanel();
    this.vortexUserLabel = new Label();
    this.vortexPasswordLabel = new Label();
    this.vortexUrlLabel = new Label();
    this.vortexKeyLabel = new Label();
    this.vortexUserTextBox = new TextBox();
    this.sensorNameTextBox = new TextBox();
    this.sensorNameConfirmTextBox = new TextBox();
    this.vortexKeyTextBox = new TextBox();
    this.exportNameLabel = new Label();
    this.exportNameTextBox = new TextBox();
    this.exportPathLabel = new Label();
    this.exportPathTextBox = new TextBox();
    this.columnsTab = new TabPage();
    this.headersGroup = new GroupBox();
    this.headersLayout = new TableLayoutPanel();
    this.headerLabel = new Label();
    this.headerNameLabel = new Label();
    this.addHeaderButton = new Button();
    this.headerValueLabel = new Label();
    this.removeHeaderButton = new Button();
    this.headerTextBox = new TextBox();
    this.moveUpButton = new Button();
    this.separatorLabel = new Label();
    this.moveDownButton = new Button();
    this.fixedTextBox = new TextBox();
    this.fixedValueTextBox = new TextBox();
    this.fixedDescriptionTextBox = new TextBox();
    this.visibleColumnsGroup = new GroupBox();
    this.columnsCheckList = new CheckedListBox();
    this.protocolTab = new TabPage();
    this.tokenGroup = new GroupBox();
    this.loginModeCombo = new ComboBox();
    this.loginDirectRadio = new RadioButton();
    this.tokenTestButton = new Button();
    this.tokenTextBox = new TextBox();
    this.tokenPlainRadio = new RadioButton();
    this.tokenSecureRadio = new RadioButton();
    this.formatTab = new TabPage();
    this.loginCertGroup = new GroupBox();
    this.loginCertCheck = new CheckBox();
    this.resetButton = new Button();
    this.headersListGroup = new GroupBox();
    this.protocolLayout = new TableLayoutPanel();
    this.selectedNameTextBox = new TextBox();
    this.selectedValueTextBox = new TextBox();
    this.selectedNameLabel = new Label();
    this.selectedValueLabel = new Label();
    this.headerListLabel = new Label();
    this.sensorsListBox = new ListBox();
    this.addSensorButton = new Button();
    this.removeSensorButton = new Button();
    this.sensorListLabel = new Label();
    this.sensorUpButton = new Button();
    this.sensorDownButton = new Button();
    this.sensorLeftButton = new Button();
    this.sensorRightButton = new Button();
    this.selectedListBox = new ListBox();
    this.separatorGroup = new GroupBox();
    this.alignColumnsCheck = new CheckBox();
    this.separatorCharLabel = new Label();
    this.separatorTextBox = new TextBox();
    this.includeAllSensorsCheck = new CheckBox();
    this.dateFormatCombo = new ComboBox();
    this.groupSeparatorLabel = new Label();
    this.decimalSeparatorLabel = new Label();
    this.columnSeparatorLabel = new Label();
    this.decimalSeparatorTextBox = new TextBox();
    this.groupSeparatorTextBox = new TextBox();
    this.numberFormatGroup = new GroupBox();
    this.dateFormatLabel = new Label();
    this.numberFormatCombo = new ComboBox();
    this.modelsBindingSource = new BindingSource(this.components);
    this.modelsDataSet = new EOLManagerLibrary.ModelsDataSet();
    this.smsTab = new TabPage();
    this.timestampCheck = new CheckBox();
    this.statusPrintCheck = new CheckBox();
    this.dataPrintCheck = new CheckBox();
    this.headerPrintCheck = new CheckBox();
    this.unitsPrintCheck = new CheckBox();
    this.mqttTab = new TabPage();
    this.cloudGroup = new GroupBox();
    this.disclaimerLabel = new Label();
    this.cloudEnabledCheck = new CheckBox();
    this.cloudTestButton = new Button();
    this.cloudLayout = new TableLayoutPanel();
    this.cloudUrlLabel = new Label();
    this.cloudUrlTextBox = new TextBox();
    this.cloudKeyLabel = new Label();
    this.cloudKeyTextBox = new TextBox();
    this.aboutTab = new TabPage();
    this.websiteLink = new LinkLabel();
    this.logoPictureBox = new PictureBox();
    this.supportLink = new LinkLabel();
    this.licenseLink = new LinkLabel();
    this.updatesCheck = new CheckBox();
    this.versionLabel = new Label();
    this.buildLabel = new Label();
    this.cloudUserTextBox = new TextBox();
    this.cloudUserLabel = new Label();
    this.cloudPasswordLabel = new Label();
    this.cloudLoginButton = new Button();
    this.statusLabel = new Label();
    this.cloudPasswordTextBox = new TextBox();
    this.statusTextBox = new TextBox();
    this.licenseLabel = new Label();
    this.copyrightLabel = new Label();
    this.colorDialog = new ColorDialog();
    this.openFileDialog = new OpenFileDialog();
    this.fileGroup = new GroupBox();
    this.fileLayout = new TableLayoutPanel();
    this.modelsLoggerAdapter = new EOLManagerLibrary.ModelsDataSetTableAdapters.TablaModelosLoggerTableAdapter();
    this.mainLayout.SuspendLayout();
    this.passwordGroup.SuspendLayout();
    this.passwordLayout.SuspendLayout();
    this.lengthGroup.SuspendLayout();
    ((ISupportInitialize)this.errorProvider).BeginInit();
    this.expiryGroup.SuspendLayout();
    this.mainTabs.SuspendLayout();
    this.generalTab.SuspendLayout();
    this.protocolGroup.SuspendLayout();
    this.transportGroup.SuspendLayout();
    this.serialGroup.SuspendLayout();
    this.webGroup.SuspendLayout();
    this.tcpGroup.SuspendLayout();
    this.modbusGroup.SuspendLayout();
    this.httpGroup.SuspendLayout();
    this.sensorGroup.SuspendLayout();
    this.pagesTab.SuspendLayout();
    this.mqttGroup.SuspendLayout();
    this.mqttLayout.SuspendLayout();
    this.ftpGroup.SuspendLayout();
    this.ftpLayout.SuspendLayout();
    this.developerTab.SuspendLayout();
    this.loginGroup.SuspendLayout();
    this.loginLayout.SuspendLayout();
    this.columnsGroup.SuspendLayout();
    this.smsLayout.SuspendLayout();
    this.virtualSeriesLayout.SuspendLayout();
    this.vortexGroup.SuspendLayout();
    this.vortexLayout.SuspendLayout();
    this.columnsTab.SuspendLayout();
    this.headersGroup.SuspendLayout();
    this.headersLayout.SuspendLayout();
    this.visibleColumnsGroup.SuspendLayout();
    this.protocolTab.SuspendLayout();
    this.tokenGroup.SuspendLayout();
    this.formatTab.SuspendLayout();
    this.loginCertGroup.SuspendLayout();
    this.headersListGroup.SuspendLayout();
    this.protocolLayout.SuspendLayout();
    this.separatorGroup.SuspendLayout();
    this.numberFormatGroup.SuspendLayout();
    ((ISupportInitialize)this.modelsBindingSource).BeginInit();
    this.modelsDataSet.BeginInit();
    this.smsTab.SuspendLayout();
    this.mqttTab.SuspendLayout();
    this.cloudGroup.SuspendLayout();
    this.cloudLayout.SuspendLayout();
    this.aboutTab.SuspendLayout();
    ((ISupportInitialize)this.logoPictureBox).BeginInit();
    this.SuspendLayout();
    // 
    // tableLayoutPanel1
    // 
    this.mainLayout.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
    this.mainLayout.ColumnCount = 2;
    this.mainLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
    this.mainLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
    this.mainLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
    this.mainLayout.Controls.Add(this.acceptButton, 0, 0);
    this.mainLayout.Controls.Add(this.closeButton, 1, 0);
    this.mainLayout.Location = new Point(568, 496);
    this.mainLayout.Name = "tableLayoutPanel1";
    this.mainLayout.RowCount = 1;
    this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
    this.mainLayout.Size = new Size(162, 29);
    this.mainLayout.TabIndex = 21;
    // 
    // btn_Aceptar
    // 
    this.acceptButton.Dock = DockStyle.Fill;
    this.acceptButton.Location = new Point(3, 3);
    this.acceptButton.Name = "btn_Aceptar";
    this.acceptButton.Size = new Size(75, 23);
    this.acceptButton.TabIndex = 0;
    this.acceptButton.Text = "btn_Aceptar";
    this.acceptButton.Click += new EventHandler((object a, EventArgs @as) => {
      if (!this.ValidateAll()) {
        EOLManagerLibrary.ModuloUtilesGeneral.NotificarError(ConstantLoader.gaa);
        return;
      }
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.TextEditor = this.sensorCodeTextBox.Text;
      if ((string)this.protocolCombo.SelectedItem == ConstantLoader.fye) {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.UILanguage = EOLManagerLibrary.UIConfigurableSettings.IdiomaUI.Español;
      } else if ((string)this.protocolCombo.SelectedItem == ConstantLoader.fyf) {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.UILanguage = EOLManagerLibrary.UIConfigurableSettings.IdiomaUI.Inglés;
      } else if ((string)this.protocolCombo.SelectedItem == ConstantLoader.fyh) {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.UILanguage = EOLManagerLibrary.UIConfigurableSettings.IdiomaUI.Portugués;
      } else if ((string)this.protocolCombo.SelectedItem == ConstantLoader.fyg) {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.UILanguage = EOLManagerLibrary.UIConfigurableSettings.IdiomaUI.Francés;
      } else if ((string)this.protocolCombo.SelectedItem == ConstantLoader.fyi) {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.UILanguage = EOLManagerLibrary.UIConfigurableSettings.IdiomaUI.ChinoSimplificado;
      } else {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.UILanguage = EOLManagerLibrary.UIConfigurableSettings.IdiomaUI.Default;
      }
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.PasswordInPlainText = this.protocolEnabledCheck.Checked;
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.APNInfoInPlainText = this.tokenEnabledCheck.Checked;
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.StartupApplication = this.httpUrlTextBox.Text;
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.AfterDownloadApplication = this.webUrlTextBox.Text;
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.AfterDownloadApplicationInsertRawDataFile = this.webSecureCheck.Checked;
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.AfterDownloadApplicationInsertDecodedDataFile = this.webRetryCheck.Checked;
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.AfterDownloadApplicationInsertReportFile = this.webSendCheck.Checked;
      if (this.tcpModeRadio.Checked) {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.GPSInfoType = EOLManagerLibrary.UtilesGPS.TiposInformacionGeografica.DMSorDDD;
      } else if (this.udpModeRadio.Checked) {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.GPSInfoType = EOLManagerLibrary.UtilesGPS.TiposInformacionGeografica.DMM;
      } else if (this.serialModeRadio.Checked) {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.GPSInfoType = EOLManagerLibrary.UtilesGPS.TiposInformacionGeografica.NMEA0183;
      }
      this.baudRateCombo.Items.Add(ConstantLoader.fzq);
      this.baudRateCombo.Items.Add(ConstantLoader.fzt);
      this.baudRateCombo.Items.Add(ConstantLoader.fzs);
      this.baudRateCombo.Items.Add(ConstantLoader.fzu);
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.GPRS_APN = this.confirmTextBox.Text;
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.GPRS_UserName = this.userTextBox.Text;
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.GPRS_Password = this.passwordTextBox.Text;
      if ((string)this.baudRateCombo.SelectedItem == ConstantLoader.fzt) {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.IdiomaLoggerByDefault = EOLManagerLibrary.ModelsDataSet.IdiomaLogger.Inglés;
      } else if ((string)this.baudRateCombo.SelectedItem == ConstantLoader.fzs) {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.IdiomaLoggerByDefault = EOLManagerLibrary.ModelsDataSet.IdiomaLogger.Francés;
      } else if ((string)this.baudRateCombo.SelectedItem == ConstantLoader.fzu) {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.IdiomaLoggerByDefault = EOLManagerLibrary.ModelsDataSet.IdiomaLogger.Portugués;
      } else {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.IdiomaLoggerByDefault = EOLManagerLibrary.ModelsDataSet.IdiomaLogger.Español;
      }
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.ConfigurePasswordByDefault = this.requiredCheck.Checked;
      if (this.lengthTextBox.Text == string.Empty) {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.UserPassword = null;
      } else {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.UserPassword = EOLManagerLibrary.DataProtection.Protect(this.lengthTextBox.Text);
      }
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.ConfigurePasswordMoniByDefault = this.expiryCheck.Checked;
      if (this.expiryInputTextBox.Text == string.Empty) {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.UserPasswordMoni = null;
      } else {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.UserPasswordMoni = EOLManagerLibrary.DataProtection.Protect(this.expiryInputTextBox.Text);
      }
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_Server_Logger = this.mqttPortTextBox.Text;
      int smtpPortLogger;
      if (int.TryParse(this.mqttHostTextBox.Text, out smtpPortLogger)) {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_Port_Logger = smtpPortLogger;
      } else {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_Port_Logger = 25;
      }
      if (this.mqttQosTextBox.Text.Length == 0) {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_DestAddress_Logger = this.mqttTopicTextBox.Text;
      } else {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_DestAddress_Logger = this.mqttTopicTextBox.Text + ";" + this.mqttQosTextBox.Text;
      }
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_SenderAddress_Logger = this.mqttClientTextBox.Text;
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_UserName_Logger = this.mqttPasswordTextBox.Text;
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_UseSSL_Logger = this.mqttCheck.Checked;
      if (this.mqttPasswordConfirmTextBox.Text == string.Empty) {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_Password_Logger = null;
      } else {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_Password_Logger = EOLManagerLibrary.DataProtection.Protect(this.mqttPasswordConfirmTextBox.Text);
      }
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.POP_Server = this.ftpPortTextBox.Text;
      int popPort;
      if (int.TryParse(this.ftpHostTextBox.Text, out popPort)) {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.POP_Port = popPort;
      } else {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.POP_Port = 110;
      }
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.POP_UserName = this.ftpPassTextBox.Text;
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.POP_UseSSL = this.ftpCheck.Checked;
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.POP_UseIMAP = this.loginCertRadio.Checked;
      if (this.ftpPassConfirmTextBox.Text == string.Empty) {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.POP_Password = null;
      } else {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.POP_Password = EOLManagerLibrary.DataProtection.Protect(this.ftpPassConfirmTextBox.Text);
      }
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_Server = this.vortexKeyTextBox.Text;
      int smtpPort;
      if (int.TryParse(this.vortexUserTextBox.Text, out smtpPort)) {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_Port = smtpPort;
      } else {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_Port = 25;
      }
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_DestAddress = this.exportNameTextBox.Text;
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_SenderAddress = this.exportPathTextBox.Text;
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_UserName = this.sensorNameTextBox.Text;
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_UseTLS = this.virtualSeriesCheck.Checked;
      if (this.sensorNameConfirmTextBox.Text == string.Empty) {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_Password = null;
      } else {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_Password = EOLManagerLibrary.DataProtection.Protect(this.sensorNameConfirmTextBox.Text);
      }
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.FTP_InitialDirectory = this.loginPasswordTextBox.Text;
      int ftpPort;
      if (int.TryParse(this.loginPortTextBox.Text, out ftpPort)) {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.FTP_Port = ftpPort;
      } else {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.FTP_Port = 21;
      }
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.FTP_Server = this.loginTimeoutTextBox.Text;
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.FTP_UserName = this.loginHostTextBox.Text;
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.FTP_UseTLS = this.loginEnabledCheck.Checked;
      if (this.loginUserTextBox.Text == string.Empty) {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.FTP_Password = null;
      } else {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.FTP_Password = EOLManagerLibrary.DataProtection.Protect(this.loginUserTextBox.Text);
      }
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Proxy_UseProxy = this.smsCheck.Checked;
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Proxy_HTTPProxy_Server = this.smsNumberTextBox.Text;
      int httpProxyPort;
      if (int.TryParse(this.smsPortTextBox.Text, out httpProxyPort)) {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Proxy_HTTPProxy_Port = httpProxyPort;
      } else {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Proxy_HTTPProxy_Port = 80;
      }
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Proxy_UseProxyAuthentication = this.smsAuthCheck.Checked;
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Proxy_UserName = this.smsUserTextBox.Text;
      if (this.smsPasswordTextBox.Text == string.Empty) {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Proxy_Password = null;
      } else {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Proxy_Password = EOLManagerLibrary.DataProtection.Protect(this.smsPasswordTextBox.Text);
      }
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Report_Include_TelephoneNumber = this.unitsPrintCheck.Checked;
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Report_Partial_TelephoneNumber = this.dataPrintCheck.Checked;
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Report_Include_SerialNumber = this.statusPrintCheck.Checked;
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Report_Partial_SerialNumber = this.timestampCheck.Checked;
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Report_Include_GPSInfo = this.headerPrintCheck.Checked;
      if (this.loginDirectRadio.Checked && this.loginModeCombo.SelectedIndex >= 0) {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Deco_SensorDiagnosticsPythonScript = System.IO.Directory.GetFiles(EOLManagerLibrary.FicherosAsociados.Path_DirectorioPythonScripts)[this.loginModeCombo.SelectedIndex];
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Deco_UseCustomSensorDiagnosticsPythonScript = true;
      } else if (this.tokenPlainRadio.Checked && this.tokenTextBox.Text != string.Empty) {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Deco_SensorDiagnosticsPythonScript = this.tokenTextBox.Text;
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Deco_UseCustomSensorDiagnosticsPythonScript = true;
      } else {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Deco_SensorDiagnosticsPythonScript = string.Empty;
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Deco_UseCustomSensorDiagnosticsPythonScript = false;
      }
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.AutoExportDataToExcel = this.loginCertCheck.Checked;
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.VirtualSeriesUsername = this.cloudUserTextBox.Text;
      if (this.cloudPasswordTextBox.Text == string.Empty) {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.VirtualSeriesPassword = null;
      } else {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.VirtualSeriesPassword = EOLManagerLibrary.DataProtection.Protect(this.cloudPasswordTextBox.Text);
      }
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMSAuthKey = this.cloudUrlTextBox.Text;
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMSSender = this.cloudKeyTextBox.Text;
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMSSendOnEmailErrorImmediately = this.cloudEnabledCheck.Checked;
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.SaveToFile();
      this.ApplyColumnVisibility();
      this.SaveFormatSettings();
      try {
        if (string.IsNullOrEmpty(this.cloudUserTextBox.Text) && string.IsNullOrEmpty(this.cloudPasswordTextBox.Text)) {
          // If both username and password are empty, do not use the API
          EOLManagerLibrary.GlobalsGeneral.VortexInterface = null;
        } else {
          if (EOLManagerLibrary.GlobalsGeneral.VortexInterface == null) {
            EOLManagerLibrary.GlobalsGeneral.VortexInterface = new EOLManagerLibrary.SeriesVirtuales.VortexInterface();
          }
          EOLManagerLibrary.GlobalsGeneral.VortexInterface?.SetCredentials(this.cloudUserTextBox.Text, this.cloudPasswordTextBox.Text);
          EOLManagerLibrary.GlobalsGeneral.VortexInterface?.RefreshSeries();
        }
      } catch {
        EOLManagerLibrary.GlobalsGeneral.VortexInterface = null;
      }
      this.Close();
      return;
    });
    // 
    // btn_Cancelar
    // 
    this.closeButton.DialogResult = DialogResult.Cancel;
    this.closeButton.Dock = DockStyle.Fill;
    this.closeButton.Location = new Point(84, 3);
    this.closeButton.Name = "btn_Cancelar";
    this.closeButton.Size = new Size(75, 23);
    this.closeButton.TabIndex = 1;
    this.closeButton.Text = "btn_Cancelar";
    this.closeButton.Click += new EventHandler(this.OnCancelClicked);
    // 
    // GB_DatosRed_Sistema
    // 
    this.passwordGroup.Controls.Add(this.passwordLayout);
    this.passwordGroup.Location = new Point(412, 66);
    this.passwordGroup.Name = "GB_DatosRed_Sistema";
    this.passwordGroup.Size = new Size(291, 139);
    this.passwordGroup.TabIndex = 2;
    this.passwordGroup.TabStop = false;
    this.passwordGroup.Text = "GB_DatosRed_Sistema";
    // 
    // tableLayoutPanel3
    // 
    this.passwordLayout.ColumnCount = 2;
    this.passwordLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 95F));
    this.passwordLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
    this.passwordLayout.Controls.Add(this.userLabel, 0, 0);
    this.passwordLayout.Controls.Add(this.passwordLabel, 0, 1);
    this.passwordLayout.Controls.Add(this.confirmLabel, 0, 2);
    this.passwordLayout.Controls.Add(this.userTextBox, 1, 1);
    this.passwordLayout.Controls.Add(this.passwordTextBox, 1, 2);
    this.passwordLayout.Controls.Add(this.confirmTextBox, 1, 0);
    this.passwordLayout.Location = new Point(12, 21);
    this.passwordLayout.Name = "tableLayoutPanel3";
    this.passwordLayout.RowCount = 3;
    this.passwordLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
    this.passwordLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
    this.passwordLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
    this.passwordLayout.Size = new Size(267, 96);
    this.passwordLayout.TabIndex = 1;
    // 
    // lbl_GPRS_APN
    // 
    this.userLabel.AutoSize = true;
    this.userLabel.Dock = DockStyle.Fill;
    this.userLabel.Location = new Point(3, 0);
    this.userLabel.Name = "lbl_GPRS_APN";
    this.userLabel.Size = new Size(89, 32);
    this.userLabel.TabIndex = 0;
    this.userLabel.Text = "";
    this.userLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // lbl_GPRS_UserName
    // 
    this.passwordLabel.AutoSize = true;
    this.passwordLabel.Dock = DockStyle.Fill;
    this.passwordLabel.Location = new Point(3, 32);
    this.passwordLabel.Name = "lbl_GPRS_UserName";
    this.passwordLabel.Size = new Size(89, 32);
    this.passwordLabel.TabIndex = 1;
    this.passwordLabel.Text = "";
    this.passwordLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // lbl_GPRS_Password
    // 
    this.confirmLabel.AutoSize = true;
    this.confirmLabel.Dock = DockStyle.Fill;
    this.confirmLabel.Location = new Point(3, 64);
    this.confirmLabel.Name = "lbl_GPRS_Password";
    this.confirmLabel.Size = new Size(89, 32);
    this.confirmLabel.TabIndex = 2;
    this.confirmLabel.Text = "";
    this.confirmLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // txt_GPRS_UserName
    // 
    this.userTextBox.Dock = DockStyle.Fill;
    this.userTextBox.Location = new Point(98, 35);
    this.userTextBox.Name = "txt_GPRS_UserName";
    this.userTextBox.Size = new Size(166, 20);
    this.userTextBox.TabIndex = 5;
    // 
    // txt_GPRS_Password
    // 
    this.passwordTextBox.Dock = DockStyle.Fill;
    this.passwordTextBox.Location = new Point(98, 67);
    this.passwordTextBox.Name = "txt_GPRS_Password";
    this.passwordTextBox.PasswordChar = '*';
    this.passwordTextBox.Size = new Size(166, 20);
    this.passwordTextBox.TabIndex = 6;
    // 
    // txt_GPRS_APN
    // 
    this.confirmTextBox.Dock = DockStyle.Fill;
    this.confirmTextBox.Location = new Point(98, 3);
    this.confirmTextBox.Name = "txt_GPRS_APN";
    this.confirmTextBox.Size = new Size(166, 20);
    this.confirmTextBox.TabIndex = 4;
    // 
    // GB_EnvioInformes_RelCompTab
    // 
    this.lengthGroup.Controls.Add(this.expiryLabel);
    this.lengthGroup.Controls.Add(this.expiryConfirmTextBox);
    this.lengthGroup.Controls.Add(this.expiryInputLabel);
    this.lengthGroup.Controls.Add(this.expiryInputTextBox);
    this.lengthGroup.Controls.Add(this.expiryCheck);
    this.lengthGroup.Controls.Add(this.minimumLabel);
    this.lengthGroup.Controls.Add(this.confirmLengthTextBox);
    this.lengthGroup.Controls.Add(this.lengthLabel);
    this.lengthGroup.Controls.Add(this.lengthTextBox);
    this.lengthGroup.Controls.Add(this.requiredCheck);
    this.lengthGroup.Location = new Point(6, 6);
    this.lengthGroup.Name = "GB_EnvioInformes_RelCompTab";
    this.lengthGroup.Size = new Size(400, 199);
    this.lengthGroup.TabIndex = 22;
    this.lengthGroup.TabStop = false;
    this.lengthGroup.Text = "GB_EnvioInformes_RelCompTab";
    // 
    // Label7
    // 
    this.expiryLabel.Location = new Point(49, 160);
    this.expiryLabel.Name = "Label7";
    this.expiryLabel.Size = new Size(231, 13);
    this.expiryLabel.TabIndex = 9;
    this.expiryLabel.Text = "Label7";
    this.expiryLabel.TextAlign = ContentAlignment.MiddleRight;
    // 
    // txt_AtomizacionUsername
    // 
    this.expiryConfirmTextBox.Location = new Point(286, 157);
    this.expiryConfirmTextBox.Name = "txt_AtomizacionUsername";
    this.expiryConfirmTextBox.Size = new Size(101, 20);
    this.expiryConfirmTextBox.TabIndex = 8;
    // 
    // Label5
    // 
    this.expiryInputLabel.Location = new Point(6, 135);
    this.expiryInputLabel.Name = "Label5";
    this.expiryInputLabel.Size = new Size(274, 13);
    this.expiryInputLabel.TabIndex = 7;
    this.expiryInputLabel.Text = "Label5";
    this.expiryInputLabel.TextAlign = ContentAlignment.MiddleRight;
    // 
    // txt_AtomizacionPassword
    // 
    this.expiryInputTextBox.Location = new Point(286, 131);
    this.expiryInputTextBox.Name = "txt_AtomizacionPassword";
    this.expiryInputTextBox.Size = new Size(101, 20);
    this.expiryInputTextBox.TabIndex = 6;
    // 
    // ChkBx_Atomizacion_Password
    // 
    this.expiryCheck.AutoSize = true;
    this.expiryCheck.Location = new Point(23, 104);
    this.expiryCheck.Name = "ChkBx_Atomizacion_Password";
    this.expiryCheck.Size = new Size(222, 17);
    this.expiryCheck.TabIndex = 5;
    this.expiryCheck.Text = "ChkBx_Atomizacion_Password";
    this.expiryCheck.UseVisualStyleBackColor = true;
    this.expiryCheck.CheckedChanged += new EventHandler((object a, EventArgs @as) => {
      if (this.expiryCheck.Checked) {
        this.expiryInputTextBox.Enabled = true;
        this.expiryConfirmTextBox.Enabled = true;
        return;
      }

      this.expiryInputTextBox.Enabled = false;
      this.expiryConfirmTextBox.Enabled = false;
      return;
    });
    // 
    // Label3
    // 
    this.minimumLabel.Location = new Point(55, 81);
    this.minimumLabel.Name = "Label3";
    this.minimumLabel.Size = new Size(225, 13);
    this.minimumLabel.TabIndex = 4;
    this.minimumLabel.Text = "Label7";
    this.minimumLabel.TextAlign = ContentAlignment.MiddleRight;
    // 
    // txt_AtomizacionDireccion
    // 
    this.confirmLengthTextBox.Location = new Point(286, 78);
    this.confirmLengthTextBox.Name = "txt_AtomizacionDireccion";
    this.confirmLengthTextBox.Size = new Size(101, 20);
    this.confirmLengthTextBox.TabIndex = 3;
    // 
    // Label1
    // 
    this.lengthLabel.Location = new Point(9, 55);
    this.lengthLabel.Name = "Label1";
    this.lengthLabel.Size = new Size(271, 13);
    this.lengthLabel.TabIndex = 2;
    this.lengthLabel.Text = "Label1";
    this.lengthLabel.TextAlign = ContentAlignment.MiddleRight;
    // 
    // txt_AtomizacionServicio
    // 
    this.lengthTextBox.Location = new Point(286, 52);
    this.lengthTextBox.Name = "txt_AtomizacionServicio";
    this.lengthTextBox.Size = new Size(101, 20);
    this.lengthTextBox.TabIndex = 1;
    // 
    // ChkBx_Atomizacion_Password
    // 
    this.requiredCheck.AutoSize = true;
    this.requiredCheck.Location = new Point(23, 28);
    this.requiredCheck.Name = "ChkBx_Atomizacion_Password";
    this.requiredCheck.Size = new Size(196, 17);
    this.requiredCheck.TabIndex = 0;
    this.requiredCheck.Text = "ChkBx_Atomizacion_Password";
    this.requiredCheck.UseVisualStyleBackColor = true;
    this.requiredCheck.CheckedChanged += new EventHandler((object a, EventArgs @as) => {
      if (this.requiredCheck.Checked) {
        this.lengthTextBox.Enabled = true;
        this.confirmLengthTextBox.Enabled = true;
        this.expiryCheck.Enabled = true;
        return;
      }

      this.lengthTextBox.Enabled = false;
      this.confirmLengthTextBox.Enabled = false;
      this.expiryCheck.Enabled = false;
      this.expiryCheck.Checked = false;
      this.expiryInputTextBox.Enabled = false;
      this.expiryConfirmTextBox.Enabled = false;
      return;
    });
    // 
    // errorProvider1
    // 
    this.errorProvider.ContainerControl = this;
    // 
    // GB_Idioma
    // 
    this.expiryGroup.Controls.Add(this.baudRateCombo);
    this.expiryGroup.Location = new Point(412, 6);
    this.expiryGroup.Name = "GB_Idioma";
    this.expiryGroup.Size = new Size(291, 54);
    this.expiryGroup.TabIndex = 24;
    this.expiryGroup.TabStop = false;
    this.expiryGroup.Text = "GB_Idioma";
    // 
    // cbx_Idioma
    // 
    this.baudRateCombo.DropDownStyle = ComboBoxStyle.DropDownList;
    this.baudRateCombo.FormattingEnabled = true;
    this.baudRateCombo.Location = new Point(78, 22);
    this.baudRateCombo.Name = "cbx_Idioma";
    this.baudRateCombo.Size = new Size(121, 21);
    this.baudRateCombo.TabIndex = 0;
    // 
    // TabControl1
    // 
    this.mainTabs.Controls.Add(this.generalTab);
    this.mainTabs.Controls.Add(this.pagesTab);
    this.mainTabs.Controls.Add(this.developerTab);
    this.mainTabs.Controls.Add(this.columnsTab);
    this.mainTabs.Controls.Add(this.protocolTab);
    this.mainTabs.Controls.Add(this.formatTab);
    this.mainTabs.Controls.Add(this.smsTab);
    this.mainTabs.Controls.Add(this.mqttTab);
    this.mainTabs.Controls.Add(this.aboutTab);
    this.mainTabs.Location = new Point(12, 12);
    this.mainTabs.Name = "TabControl1";
    this.mainTabs.SelectedIndex = 0;
    this.mainTabs.Size = new Size(718, 476);
    this.mainTabs.TabIndex = 0;
    // 
    // tbp_Configurables
    // 
    this.generalTab.Controls.Add(this.protocolGroup);
    this.generalTab.Controls.Add(this.transportGroup);
    this.generalTab.Controls.Add(this.serialGroup);
    this.generalTab.Controls.Add(this.webGroup);
    this.generalTab.Controls.Add(this.httpGroup);
    this.generalTab.Controls.Add(this.sensorGroup);
    this.generalTab.Location = new Point(4, 22);
    this.generalTab.Name = "tbp_Configurables";
    this.generalTab.Padding = new Padding(3);
    this.generalTab.Size = new Size(710, 450);
    this.generalTab.TabIndex = 0;
    this.generalTab.Text = "tbp_Configurables";
    this.generalTab.UseVisualStyleBackColor = true;
    // 
    // GB_SeguridadPassword
    // 
    this.protocolGroup.Controls.Add(this.tokenEnabledCheck);
    this.protocolGroup.Controls.Add(this.protocolEnabledCheck);
    this.protocolGroup.Location = new Point(285, 8);
    this.protocolGroup.Name = "GB_SeguridadPassword";
    this.protocolGroup.Size = new Size(410, 73);
    this.protocolGroup.TabIndex = 30;
    this.protocolGroup.TabStop = false;
    this.protocolGroup.Text = "GB_SeguridadPassword";
    // 
    // chkbx_APNInfoPlainText
    // 
    this.tokenEnabledCheck.AutoSize = true;
    this.tokenEnabledCheck.Location = new Point(89, 43);
    this.tokenEnabledCheck.Name = "chkbx_APNInfoPlainText";
    this.tokenEnabledCheck.Size = new Size(194, 17);
    this.tokenEnabledCheck.TabIndex = 32;
    this.tokenEnabledCheck.Text = "chkbx_APNInfoPlainText";
    this.tokenEnabledCheck.UseVisualStyleBackColor = true;
    this.tokenEnabledCheck.CheckedChanged += new EventHandler((object a, EventArgs @as) => {
      if (this.tokenEnabledCheck.Checked) {
        this.confirmTextBox.PasswordChar = '\0';
        this.userTextBox.PasswordChar = '\0';
        this.passwordTextBox.PasswordChar = '\0';
        return;
      }

      this.confirmTextBox.PasswordChar = '*';
      this.userTextBox.PasswordChar = '*';
      this.passwordTextBox.PasswordChar = '*';
      return;
    });
    // 
    // chkbx_PasswdPlainText
    // 
    this.protocolEnabledCheck.AutoSize = true;
    this.protocolEnabledCheck.Location = new Point(89, 20);
    this.protocolEnabledCheck.Name = "chkbx_PasswdPlainText";
    this.protocolEnabledCheck.Size = new Size(204, 17);
    this.protocolEnabledCheck.TabIndex = 31;
    this.protocolEnabledCheck.Text = "chkbx_PasswdPlainText";
    this.protocolEnabledCheck.UseVisualStyleBackColor = true;
    this.protocolEnabledCheck.CheckedChanged += new EventHandler(this.OnShowPasswordsChanged);
    // 
    // GB_Idioma
    // 
    this.transportGroup.Controls.Add(this.protocolCombo);
    this.transportGroup.Location = new Point(6, 8);
    this.transportGroup.Name = "GB_Idioma";
    this.transportGroup.Size = new Size(273, 73);
    this.transportGroup.TabIndex = 29;
    this.transportGroup.TabStop = false;
    this.transportGroup.Text = "GB_Idioma";
    // 
    // cbx_Idioma
    // 
    this.protocolCombo.DropDownStyle = ComboBoxStyle.DropDownList;
    this.protocolCombo.FormattingEnabled = true;
    this.protocolCombo.Location = new Point(72, 29);
    this.protocolCombo.Name = "cbx_Idioma";
    this.protocolCombo.Size = new Size(121, 21);
    this.protocolCombo.TabIndex = 0;
    // 
    // GB_Unidades_Medida
    // 
    this.serialGroup.Controls.Add(this.tcpModeRadio);
    this.serialGroup.Controls.Add(this.udpModeRadio);
    this.serialGroup.Controls.Add(this.serialModeRadio);
    this.serialGroup.Location = new Point(6, 370);
    this.serialGroup.Name = "GB_Unidades_Medida";
    this.serialGroup.Size = new Size(689, 69);
    this.serialGroup.TabIndex = 28;
    this.serialGroup.TabStop = false;
    this.serialGroup.Text = "GB_Unidades_Medida";
    // 
    // rbtn_DMMyDMS
    // 
    this.tcpModeRadio.AutoSize = true;
    this.tcpModeRadio.Location = new Point(482, 26);
    this.tcpModeRadio.Name = "rbtn_DMMyDMS";
    this.tcpModeRadio.Size = new Size(156, 17);
    this.tcpModeRadio.TabIndex = 2;
    this.tcpModeRadio.TabStop = true;
    this.tcpModeRadio.Text = "rbtn_DMMyDMS";
    this.tcpModeRadio.UseVisualStyleBackColor = true;
    // 
    // rbtn_NMEA0183
    // 
    this.udpModeRadio.AutoSize = true;
    this.udpModeRadio.Location = new Point(245, 26);
    this.udpModeRadio.Name = "rbtn_NMEA0183";
    this.udpModeRadio.Size = new Size(149, 17);
    this.udpModeRadio.TabIndex = 1;
    this.udpModeRadio.TabStop = true;
    this.udpModeRadio.Text = "rbtn_NMEA0183";
    this.udpModeRadio.UseVisualStyleBackColor = true;
    // 
    // rbtn_GraciaMinuto
    // 
    this.serialModeRadio.AutoSize = true;
    this.serialModeRadio.Location = new Point(51, 26);
    this.serialModeRadio.Name = "rbtn_GraciaMinuto";
    this.serialModeRadio.Size = new Size(106, 17);
    this.serialModeRadio.TabIndex = 0;
    this.serialModeRadio.TabStop = true;
    this.serialModeRadio.Text = "rbtn_GraciaMinuto";
    this.serialModeRadio.UseVisualStyleBackColor = true;
    // 
    // GB_Graficas
    // 
    this.webGroup.Controls.Add(this.tcpGroup);
    this.webGroup.Controls.Add(this.modbusGroup);
    this.webGroup.Controls.Add(this.webTestButton);
    this.webGroup.Controls.Add(this.webUrlTextBox);
    this.webGroup.Location = new Point(6, 213);
    this.webGroup.Name = "GB_Graficas";
    this.webGroup.Size = new Size(689, 152);
    this.webGroup.TabIndex = 27;
    this.webGroup.TabStop = false;
    this.webGroup.Text = "GB_Graficas";
    // 
    // GB_Graficas_Tipos
    // 
    this.tcpGroup.Controls.Add(this.webSecureCheck);
    this.tcpGroup.Controls.Add(this.webRetryCheck);
    this.tcpGroup.Controls.Add(this.webSendCheck);
    this.tcpGroup.Location = new Point(9, 48);
    this.tcpGroup.Name = "GB_Graficas_Tipos";
    this.tcpGroup.Size = new Size(669, 41);
    this.tcpGroup.TabIndex = 28;
    this.tcpGroup.TabStop = false;
    this.tcpGroup.Text = "GB_Graficas_Tipos";
    // 
    // ChkBx_ExportData
    // 
    this.webSecureCheck.AutoSize = true;
    this.webSecureCheck.Location = new Point(17, 16);
    this.webSecureCheck.Name = "ChkBx_ExportData";
    this.webSecureCheck.Size = new Size(152, 17);
    this.webSecureCheck.TabIndex = 26;
    this.webSecureCheck.Text = "ChkBx_ExportData";
    this.webSecureCheck.UseVisualStyleBackColor = true;
    this.webSecureCheck.CheckedChanged += new EventHandler((object a, EventArgs @as) => {
      this.UpdatePostDownloadCommand();
    });
    // 
    // chkbx_ExportDecodedData
    // 
    this.webRetryCheck.AutoSize = true;
    this.webRetryCheck.Location = new Point(235, 16);
    this.webRetryCheck.Name = "chkbx_ExportDecodedData";
    this.webRetryCheck.Size = new Size(180, 17);
    this.webRetryCheck.TabIndex = 27;
    this.webRetryCheck.Text = "chkbx_ExportDecodedData";
    this.webRetryCheck.UseVisualStyleBackColor = true;
    this.webRetryCheck.CheckedChanged += new EventHandler((object a, EventArgs @as) => {
      this.UpdatePostDownloadCommand();
    });
    // 
    // chkbx_ExportReport
    // 
    this.webSendCheck.AutoSize = true;
    this.webSendCheck.Location = new Point(497, 16);
    this.webSendCheck.Name = "chkbx_ExportReport";
    this.webSendCheck.Size = new Size(133, 17);
    this.webSendCheck.TabIndex = 28;
    this.webSendCheck.Text = "chkbx_ExportReport";
    this.webSendCheck.UseVisualStyleBackColor = true;
    this.webSendCheck.CheckedChanged += new EventHandler((object a, EventArgs @as) => {
      this.UpdatePostDownloadCommand();
    });
    // 
    // GB_Seleccion_Editor_Texto
    // 
    this.modbusGroup.Controls.Add(this.modbusTextBox);
    this.modbusGroup.Location = new Point(9, 95);
    this.modbusGroup.Name = "GB_Seleccion_Editor_Texto";
    this.modbusGroup.Size = new Size(669, 44);
    this.modbusGroup.TabIndex = 31;
    this.modbusGroup.TabStop = false;
    this.modbusGroup.Text = "GB_Seleccion_Editor_Texto";
    // 
    // txt_EditorTexto
    // 
    this.modbusTextBox.Location = new Point(6, 17);
    this.modbusTextBox.Multiline = true;
    this.modbusTextBox.Name = "txt_EditorTexto";
    this.modbusTextBox.ReadOnly = true;
    this.modbusTextBox.Size = new Size(657, 20);
    this.modbusTextBox.TabIndex = 30;
    // 
    // btnExploradorFich3
    // 
    this.webTestButton.Location = new Point(608, 20);
    this.webTestButton.Name = "btnExploradorFich3";
    this.webTestButton.Size = new Size(75, 23);
    this.webTestButton.TabIndex = 25;
    this.webTestButton.Text = "btn_ExplorarTxt";
    this.webTestButton.UseVisualStyleBackColor = true;
    this.webTestButton.Click += new EventHandler((object a, EventArgs @as) => {
      if (EOLManagerLibrary.GlobalsGeneral.Configuration.OtherSettings.USAR_APLICACION_EXTERNA_PARA_ABRIR_ARCHIVOS) {
        var list = EOLManagerLibrary.EOLFileDialog.GetFiles(true, true, string.Empty, string.Empty, string.Empty);
        if (list != null && list.Count > 0) {
          this.webUrlTextBox.Text = ListHelper.GetFirstItem<string>(list);
        }

        return;
      } else {
        if (this.openFileDialog.ShowDialog() == DialogResult.OK) {
          this.webUrlTextBox.Text = this.openFileDialog.FileName;
        }

        return;
      }
    });
    // 
    // txt_PostDwlFileOpenPath
    // 
    this.webUrlTextBox.Location = new Point(9, 22);
    this.webUrlTextBox.Name = "txt_PostDwlFileOpenPath";
    this.webUrlTextBox.Size = new Size(593, 20);
    this.webUrlTextBox.TabIndex = 1;
    this.webUrlTextBox.TextChanged += new EventHandler(this.OnPostDownloadApplicationChanged);
    // 
    // GB_Graficas_BuscarAplicar
    // 
    this.httpGroup.Controls.Add(this.httpTestButton);
    this.httpGroup.Controls.Add(this.httpUrlTextBox);
    this.httpGroup.Location = new Point(6, 150);
    this.httpGroup.Name = "GB_Graficas_BuscarAplicar";
    this.httpGroup.Size = new Size(689, 57);
    this.httpGroup.TabIndex = 26;
    this.httpGroup.TabStop = false;
    this.httpGroup.Text = "GB_Graficas_BuscarAplicar";
    // 
    // btn_Exec_App_StartUp
    // 
    this.httpTestButton.Location = new Point(608, 20);
    this.httpTestButton.Name = "btn_Exec_App_StartUp";
    this.httpTestButton.Size = new Size(75, 23);
    this.httpTestButton.TabIndex = 25;
    this.httpTestButton.Text = "btn_ExplorarTxt";
    this.httpTestButton.UseVisualStyleBackColor = true;
    this.httpTestButton.Click += new EventHandler((object a, EventArgs @as) => {
      if (EOLManagerLibrary.GlobalsGeneral.Configuration.OtherSettings.USAR_APLICACION_EXTERNA_PARA_ABRIR_ARCHIVOS) {
        var list = EOLManagerLibrary.EOLFileDialog.GetFiles(true, true, string.Empty, string.Empty, string.Empty);
        if (list != null && list.Count > 0) {
          this.httpUrlTextBox.Text = ListHelper.GetFirstItem<string>(list);
        }

        return;
      } else {
        if (this.openFileDialog.ShowDialog() == DialogResult.OK) {
          this.httpUrlTextBox.Text = this.openFileDialog.FileName;
        }

        return;
      }
    });
    // 
    // txt_Exec_App_Startup
    // 
    this.httpUrlTextBox.Location = new Point(9, 22);
    this.httpUrlTextBox.Name = "txt_Exec_App_Startup";
    this.httpUrlTextBox.Size = new Size(593, 20);
    this.httpUrlTextBox.TabIndex = 1;
    // 
    // GB_EditorTexto
    // 
    this.sensorGroup.Controls.Add(this.sensorButton);
    this.sensorGroup.Controls.Add(this.sensorCodeTextBox);
    this.sensorGroup.Location = new Point(6, 87);
    this.sensorGroup.Name = "GB_EditorTexto";
    this.sensorGroup.Size = new Size(689, 57);
    this.sensorGroup.TabIndex = 25;
    this.sensorGroup.TabStop = false;
    this.sensorGroup.Text = "GB_EditorTexto";
    // 
    // btn_ExplorarTxt
    // 
    this.sensorButton.Location = new Point(608, 19);
    this.sensorButton.Name = "btn_ExplorarTxt";
    this.sensorButton.Size = new Size(75, 23);
    this.sensorButton.TabIndex = 24;
    this.sensorButton.Text = "btn_ExplorarTxt";
    this.sensorButton.UseVisualStyleBackColor = true;
    this.sensorButton.Click += new EventHandler(this.OnBrowseFileClicked);
    // 
    // txt_EditorTexto
    // 
    this.sensorCodeTextBox.Location = new Point(9, 22);
    this.sensorCodeTextBox.Name = "txt_EditorTexto";
    this.sensorCodeTextBox.Size = new Size(593, 20);
    this.sensorCodeTextBox.TabIndex = 0;
    // 
    // tbp_RelCompTAB
    // 
    this.pagesTab.Controls.Add(this.mqttGroup);
    this.pagesTab.Controls.Add(this.ftpGroup);
    this.pagesTab.Controls.Add(this.lengthGroup);
    this.pagesTab.Controls.Add(this.passwordGroup);
    this.pagesTab.Controls.Add(this.expiryGroup);
    this.pagesTab.Location = new Point(4, 22);
    this.pagesTab.Name = "tbp_RelCompTAB";
    this.pagesTab.Padding = new Padding(3);
    this.pagesTab.Size = new Size(710, 450);
    this.pagesTab.TabIndex = 1;
    this.pagesTab.Text = "tbp_RelCompTAB";
    this.pagesTab.UseVisualStyleBackColor = true;
    // 
    // GB_EMAIL_SEND
    // 
    this.mqttGroup.Controls.Add(this.mqttTestButton);
    this.mqttGroup.Controls.Add(this.mqttCheck);
    this.mqttGroup.Controls.Add(this.mqttLayout);
    this.mqttGroup.Location = new Point(6, 210);
    this.mqttGroup.Name = "GB_EMAIL_SEND";
    this.mqttGroup.Size = new Size(345, 235);
    this.mqttGroup.TabIndex = 26;
    this.mqttGroup.TabStop = false;
    this.mqttGroup.Text = "GB_EMAIL_SEND";
    // 
    // BUT_Correo_Prueba
    // 
    this.mqttTestButton.Location = new Point(225, 203);
    this.mqttTestButton.Name = "BUT_Correo_Prueba";
    this.mqttTestButton.Size = new Size(95, 23);
    this.mqttTestButton.TabIndex = 2;
    this.mqttTestButton.Text = "BUT_Correo_Prueba";
    this.mqttTestButton.UseVisualStyleBackColor = true;
    this.mqttTestButton.Click += new EventHandler((object a, EventArgs @as) => {
      this.Cursor = Cursors.WaitCursor;
      System.Net.Mail.MailMessage mail = new System.Net.Mail.MailMessage();
      try {
        mail.From = new System.Net.Mail.MailAddress(this.mqttClientTextBox.Text);
      } catch {
        this.Cursor = Cursors.Default;
        EOLManagerLibrary.ModuloUtilesGeneral.NotificarError(ConstantLoader.gzt);
        return;
      }

      try {
        mail.To.Add(new System.Net.Mail.MailAddress(this.mqttTopicTextBox.Text));
        if (this.mqttQosTextBox.Text != string.Empty) {
          mail.To.Add(new System.Net.Mail.MailAddress(this.mqttQosTextBox.Text));
        }
      } catch {
        this.Cursor = Cursors.Default;
        EOLManagerLibrary.ModuloUtilesGeneral.NotificarError(ConstantLoader.gzu);
        return;
      }

      mail.Subject = ConstantLoader.gzv;
      mail.Body = ConstantLoader.gzw;
      try {
        int smtpPort;
        if (!int.TryParse(this.mqttHostTextBox.Text, out smtpPort)) {
          this.Cursor = Cursors.Default;
          EOLManagerLibrary.ModuloUtilesGeneral.NotificarError(ConstantLoader.gzx);
          return;
        }

        EOLManagerLibrary.Correos.UtilidadesCorreos.EnviarCorreoTest(this.mqttPortTextBox.Text, smtpPort, this.mqttPasswordTextBox.Text, this.mqttPasswordConfirmTextBox.Text, this.mqttCheck.Checked, mail);
      } catch (Exception ex) {
        EOLManagerLibrary.ModuloUtilesGeneral.TratarExcepcion(ex);
        this.Cursor = Cursors.Default;
        EOLManagerLibrary.ModuloUtilesGeneral.NotificarError(ConstantLoader.gzy);
        return;
      }

      this.Cursor = Cursors.Default;
      EOLManagerLibrary.ModuloUtilesGeneral.NotificarInfo(ConstantLoader.gzz);
    });
    // 
    // ChkBx_SMPT_UseSSL
    // 
    this.mqttCheck.AutoSize = true;
    this.mqttCheck.Enabled = false;
    this.mqttCheck.Location = new Point(23, 207);
    this.mqttCheck.Name = "ChkBx_SMPT_UseSSL";
    this.mqttCheck.Size = new Size(93, 17);
    this.mqttCheck.TabIndex = 1;
    this.mqttCheck.Text = "ChkBx_SMPT_UseSSL";
    this.mqttCheck.UseVisualStyleBackColor = true;
    // 
    // TableLayoutPanel5
    // 
    this.mqttLayout.ColumnCount = 2;
    this.mqttLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 102F));
    this.mqttLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
    this.mqttLayout.Controls.Add(this.mqttHostLabel, 0, 3);
    this.mqttLayout.Controls.Add(this.mqttPortLabel, 0, 4);
    this.mqttLayout.Controls.Add(this.mqttUserLabel, 0, 5);
    this.mqttLayout.Controls.Add(this.mqttPasswordLabel, 0, 6);
    this.mqttLayout.Controls.Add(this.mqttHostTextBox, 1, 4);
    this.mqttLayout.Controls.Add(this.mqttPasswordTextBox, 1, 5);
    this.mqttLayout.Controls.Add(this.mqttPasswordConfirmTextBox, 1, 6);
    this.mqttLayout.Controls.Add(this.mqttPortTextBox, 1, 3);
    this.mqttLayout.Controls.Add(this.mqttTopicLabel, 0, 1);
    this.mqttLayout.Controls.Add(this.mqttTopicTextBox, 1, 1);
    this.mqttLayout.Controls.Add(this.mqttClientLabel, 0, 0);
    this.mqttLayout.Controls.Add(this.mqttClientTextBox, 1, 0);
    this.mqttLayout.Controls.Add(this.mqttQosLabel, 0, 2);
    this.mqttLayout.Controls.Add(this.mqttQosTextBox, 1, 2);
    this.mqttLayout.Location = new Point(13, 22);
    this.mqttLayout.Name = "TableLayoutPanel5";
    this.mqttLayout.RowCount = 7;
    this.mqttLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
    this.mqttLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
    this.mqttLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
    this.mqttLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
    this.mqttLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
    this.mqttLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
    this.mqttLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
    this.mqttLayout.Size = new Size(311, 175);
    this.mqttLayout.TabIndex = 0;
    // 
    // Label3
    // 
    this.mqttHostLabel.AutoSize = true;
    this.mqttHostLabel.Dock = DockStyle.Fill;
    this.mqttHostLabel.Location = new Point(3, 72);
    this.mqttHostLabel.Name = "Label3";
    this.mqttHostLabel.Size = new Size(96, 24);
    this.mqttHostLabel.TabIndex = 0;
    this.mqttHostLabel.Text = "";
    this.mqttHostLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // Label4
    // 
    this.mqttPortLabel.AutoSize = true;
    this.mqttPortLabel.Dock = DockStyle.Fill;
    this.mqttPortLabel.Location = new Point(3, 96);
    this.mqttPortLabel.Name = "Label4";
    this.mqttPortLabel.Size = new Size(96, 24);
    this.mqttPortLabel.TabIndex = 1;
    this.mqttPortLabel.Text = "";
    this.mqttPortLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // Label5
    // 
    this.mqttUserLabel.AutoSize = true;
    this.mqttUserLabel.Dock = DockStyle.Fill;
    this.mqttUserLabel.Location = new Point(3, 120);
    this.mqttUserLabel.Name = "Label5";
    this.mqttUserLabel.Size = new Size(96, 24);
    this.mqttUserLabel.TabIndex = 2;
    this.mqttUserLabel.Text = "";
    this.mqttUserLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // Label6
    // 
    this.mqttPasswordLabel.AutoSize = true;
    this.mqttPasswordLabel.Dock = DockStyle.Fill;
    this.mqttPasswordLabel.Location = new Point(3, 144);
    this.mqttPasswordLabel.Name = "Label6";
    this.mqttPasswordLabel.Size = new Size(96, 31);
    this.mqttPasswordLabel.TabIndex = 3;
    this.mqttPasswordLabel.Text = "";
    this.mqttPasswordLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // txt_SMTP_Port
    // 
    this.mqttHostTextBox.Dock = DockStyle.Left;
    this.mqttHostTextBox.Location = new Point(105, 99);
    this.mqttHostTextBox.Name = "txt_SMTP_Port";
    this.mqttHostTextBox.Size = new Size(35, 20);
    this.mqttHostTextBox.TabIndex = 5;
    this.mqttHostTextBox.TextChanged += new EventHandler((object a, EventArgs @as) => {
      this.UpdateLoggerMailTestButton();
    });
    // 
    // txt_SMTP_UserName
    // 
    this.mqttPasswordTextBox.Dock = DockStyle.Fill;
    this.mqttPasswordTextBox.Location = new Point(105, 123);
    this.mqttPasswordTextBox.Name = "txt_SMTP_UserName";
    this.mqttPasswordTextBox.Size = new Size(203, 20);
    this.mqttPasswordTextBox.TabIndex = 6;
    this.mqttPasswordTextBox.TextChanged += new EventHandler(this.OnLoggerMailFieldChanged);
    // 
    // txt_SMTP_Password
    // 
    this.mqttPasswordConfirmTextBox.Dock = DockStyle.Fill;
    this.mqttPasswordConfirmTextBox.Location = new Point(105, 147);
    this.mqttPasswordConfirmTextBox.Name = "txt_SMTP_Password";
    this.mqttPasswordConfirmTextBox.PasswordChar = '*';
    this.mqttPasswordConfirmTextBox.Size = new Size(203, 20);
    this.mqttPasswordConfirmTextBox.TabIndex = 7;
    this.mqttPasswordConfirmTextBox.TextChanged += new EventHandler(this.OnLoggerMailFieldChanged);
    // 
    // txt_SMTP_Server
    // 
    this.mqttPortTextBox.Dock = DockStyle.Fill;
    this.mqttPortTextBox.Location = new Point(105, 75);
    this.mqttPortTextBox.Name = "txt_SMTP_Server";
    this.mqttPortTextBox.Size = new Size(203, 20);
    this.mqttPortTextBox.TabIndex = 4;
    this.mqttPortTextBox.TextChanged += new EventHandler(this.OnLoggerMailFieldChanged);
    // 
    // Label7
    // 
    this.mqttTopicLabel.AutoSize = true;
    this.mqttTopicLabel.Dock = DockStyle.Fill;
    this.mqttTopicLabel.Location = new Point(3, 24);
    this.mqttTopicLabel.Name = "Label7";
    this.mqttTopicLabel.Size = new Size(96, 24);
    this.mqttTopicLabel.TabIndex = 10;
    this.mqttTopicLabel.Text = "";
    this.mqttTopicLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // txt_SendAddress_Logger
    // 
    this.mqttTopicTextBox.Dock = DockStyle.Fill;
    this.mqttTopicTextBox.Location = new Point(105, 27);
    this.mqttTopicTextBox.Name = "txt_SendAddress_Logger";
    this.mqttTopicTextBox.Size = new Size(203, 20);
    this.mqttTopicTextBox.TabIndex = 11;
    this.mqttTopicTextBox.TextChanged += new EventHandler(this.OnLoggerMailFieldChanged);
    // 
    // Label9
    // 
    this.mqttClientLabel.AutoSize = true;
    this.mqttClientLabel.Dock = DockStyle.Fill;
    this.mqttClientLabel.Location = new Point(3, 0);
    this.mqttClientLabel.Name = "Label9";
    this.mqttClientLabel.Size = new Size(96, 24);
    this.mqttClientLabel.TabIndex = 8;
    this.mqttClientLabel.Text = "";
    this.mqttClientLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // txt_SenderAddress_Logger
    // 
    this.mqttClientTextBox.Dock = DockStyle.Fill;
    this.mqttClientTextBox.Location = new Point(105, 3);
    this.mqttClientTextBox.Name = "txt_SenderAddress_Logger";
    this.mqttClientTextBox.Size = new Size(203, 20);
    this.mqttClientTextBox.TabIndex = 9;
    this.mqttClientTextBox.TextChanged += new EventHandler((object a, EventArgs @as) => {
      this.UpdateLoggerMailTestButton();
    });
    // 
    // Label11
    // 
    this.mqttQosLabel.AutoSize = true;
    this.mqttQosLabel.Dock = DockStyle.Fill;
    this.mqttQosLabel.Location = new Point(3, 48);
    this.mqttQosLabel.Name = "Label11";
    this.mqttQosLabel.Size = new Size(96, 24);
    this.mqttQosLabel.TabIndex = 12;
    this.mqttQosLabel.Text = "";
    this.mqttQosLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // txt_SendAddress2_Logger
    // 
    this.mqttQosTextBox.Dock = DockStyle.Fill;
    this.mqttQosTextBox.Location = new Point(105, 51);
    this.mqttQosTextBox.Name = "txt_SendAddress2_Logger";
    this.mqttQosTextBox.Size = new Size(203, 20);
    this.mqttQosTextBox.TabIndex = 13;
    this.mqttQosTextBox.TextChanged += new EventHandler(this.OnLoggerMailFieldChanged);
    // 
    // GB_EMAIL_RECEIVE
    // 
    this.ftpGroup.Controls.Add(this.loginCertRadio);
    this.ftpGroup.Controls.Add(this.loginPlainRadio);
    this.ftpGroup.Controls.Add(this.ftpTestButton);
    this.ftpGroup.Controls.Add(this.ftpCheck);
    this.ftpGroup.Controls.Add(this.ftpLayout);
    this.ftpGroup.Location = new Point(357, 210);
    this.ftpGroup.Name = "GB_EMAIL_RECEIVE";
    this.ftpGroup.Size = new Size(346, 235);
    this.ftpGroup.TabIndex = 25;
    this.ftpGroup.TabStop = false;
    this.ftpGroup.Text = "GB_EMAIL_RECEIVE";
    // 
    // RadioButton1
    // 
    this.loginCertRadio.AutoSize = true;
    this.loginCertRadio.Location = new Point(196, 28);
    this.loginCertRadio.Name = "RadioButton1";
    this.loginCertRadio.Size = new Size(51, 17);
    this.loginCertRadio.TabIndex = 6;
    this.loginCertRadio.Text = "IMAP";
    this.loginCertRadio.UseVisualStyleBackColor = true;
    // 
    // rbn_POP3
    // 
    this.loginPlainRadio.AutoSize = true;
    this.loginPlainRadio.Checked = true;
    this.loginPlainRadio.Location = new Point(99, 28);
    this.loginPlainRadio.Name = "rbn_POP3";
    this.loginPlainRadio.Size = new Size(53, 17);
    this.loginPlainRadio.TabIndex = 5;
    this.loginPlainRadio.TabStop = true;
    this.loginPlainRadio.Text = "POP3";
    this.loginPlainRadio.UseVisualStyleBackColor = true;
    // 
    // BUT_Correo_Prueba2
    // 
    this.ftpTestButton.Location = new Point(220, 182);
    this.ftpTestButton.Name = "BUT_Correo_Prueba2";
    this.ftpTestButton.Size = new Size(95, 23);
    this.ftpTestButton.TabIndex = 3;
    this.ftpTestButton.Text = "BUT_Correo_Prueba2";
    this.ftpTestButton.UseVisualStyleBackColor = true;
    this.ftpTestButton.Click += new EventHandler((object a, EventArgs @as) => {
      this.Cursor = Cursors.WaitCursor;
      int popPort;
      if (!int.TryParse(this.ftpHostTextBox.Text, out popPort)) {
        this.Cursor = Cursors.Default;
        EOLManagerLibrary.ModuloUtilesGeneral.NotificarError(ConstantLoader.gzx);
        return;
      }

      try {
        EOLManagerLibrary.Correos.UtilidadesCorreos.RecibirCorreoTest(this.loginCertRadio.Checked, this.ftpPortTextBox.Text, popPort, this.ftpPassTextBox.Text, this.ftpPassConfirmTextBox.Text, this.ftpCheck.Checked);
      } catch (Exception ex) {
        EOLManagerLibrary.ModuloUtilesGeneral.TratarExcepcion(ex);
        this.Cursor = Cursors.Default;
        EOLManagerLibrary.ModuloUtilesGeneral.NotificarError(ConstantLoader.gzy);
        return;
      }

      this.Cursor = Cursors.Default;
      EOLManagerLibrary.ModuloUtilesGeneral.NotificarInfo(ConstantLoader.gzz);
    });
    // 
    // ChkBx_POP3_UseSSL
    // 
    this.ftpCheck.AutoSize = true;
    this.ftpCheck.Location = new Point(30, 185);
    this.ftpCheck.Name = "ChkBx_POP3_UseSSL";
    this.ftpCheck.Size = new Size(68, 17);
    this.ftpCheck.TabIndex = 2;
    this.ftpCheck.Text = "useSSL";
    this.ftpCheck.UseVisualStyleBackColor = true;
    // 
    // TableLayoutPanel6
    // 
    this.ftpLayout.ColumnCount = 2;
    this.ftpLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
    this.ftpLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
    this.ftpLayout.Controls.Add(this.ftpHostLabel, 0, 0);
    this.ftpLayout.Controls.Add(this.ftpPortLabel, 0, 1);
    this.ftpLayout.Controls.Add(this.ftpUserLabel, 0, 2);
    this.ftpLayout.Controls.Add(this.ftpPasswordLabel, 0, 3);
    this.ftpLayout.Controls.Add(this.ftpHostTextBox, 1, 1);
    this.ftpLayout.Controls.Add(this.ftpPassTextBox, 1, 2);
    this.ftpLayout.Controls.Add(this.ftpPassConfirmTextBox, 1, 3);
    this.ftpLayout.Controls.Add(this.ftpPortTextBox, 1, 0);
    this.ftpLayout.Location = new Point(24, 56);
    this.ftpLayout.Name = "TableLayoutPanel6";
    this.ftpLayout.RowCount = 4;
    this.ftpLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
    this.ftpLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
    this.ftpLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
    this.ftpLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
    this.ftpLayout.Size = new Size(310, 104);
    this.ftpLayout.TabIndex = 1;
    // 
    // Label4
    // 
    this.ftpHostLabel.AutoSize = true;
    this.ftpHostLabel.Dock = DockStyle.Fill;
    this.ftpHostLabel.Location = new Point(3, 0);
    this.ftpHostLabel.Name = "Label4";
    this.ftpHostLabel.Size = new Size(94, 26);
    this.ftpHostLabel.TabIndex = 0;
    this.ftpHostLabel.Text = "";
    this.ftpHostLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // Label5
    // 
    this.ftpPortLabel.AutoSize = true;
    this.ftpPortLabel.Dock = DockStyle.Fill;
    this.ftpPortLabel.Location = new Point(3, 26);
    this.ftpPortLabel.Name = "Label5";
    this.ftpPortLabel.Size = new Size(94, 26);
    this.ftpPortLabel.TabIndex = 1;
    this.ftpPortLabel.Text = "";
    this.ftpPortLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // Label6
    // 
    this.ftpUserLabel.AutoSize = true;
    this.ftpUserLabel.Dock = DockStyle.Fill;
    this.ftpUserLabel.Location = new Point(3, 52);
    this.ftpUserLabel.Name = "Label6";
    this.ftpUserLabel.Size = new Size(94, 26);
    this.ftpUserLabel.TabIndex = 2;
    this.ftpUserLabel.Text = "";
    this.ftpUserLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // Label7
    // 
    this.ftpPasswordLabel.AutoSize = true;
    this.ftpPasswordLabel.Dock = DockStyle.Fill;
    this.ftpPasswordLabel.Location = new Point(3, 78);
    this.ftpPasswordLabel.Name = "Label7";
    this.ftpPasswordLabel.Size = new Size(94, 26);
    this.ftpPasswordLabel.TabIndex = 3;
    this.ftpPasswordLabel.Text = "";
    this.ftpPasswordLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // txt_POP_Port
    // 
    this.ftpHostTextBox.Dock = DockStyle.Left;
    this.ftpHostTextBox.Location = new Point(103, 29);
    this.ftpHostTextBox.Name = "txt_POP_Port";
    this.ftpHostTextBox.Size = new Size(35, 20);
    this.ftpHostTextBox.TabIndex = 5;
    this.ftpHostTextBox.TextChanged += new EventHandler(this.OnMailReceiveFieldChanged);
    // 
    // txt_POP_UserName
    // 
    this.ftpPassTextBox.Dock = DockStyle.Fill;
    this.ftpPassTextBox.Location = new Point(103, 55);
    this.ftpPassTextBox.Name = "txt_POP_UserName";
    this.ftpPassTextBox.Size = new Size(204, 20);
    this.ftpPassTextBox.TabIndex = 6;
    this.ftpPassTextBox.TextChanged += new EventHandler((object a, EventArgs @as) => {
      this.UpdateMailReceiveTestButton();
    });
    // 
    // txt_POP_Password
    // 
    this.ftpPassConfirmTextBox.Dock = DockStyle.Fill;
    this.ftpPassConfirmTextBox.Location = new Point(103, 81);
    this.ftpPassConfirmTextBox.Name = "txt_POP_Password";
    this.ftpPassConfirmTextBox.PasswordChar = '*';
    this.ftpPassConfirmTextBox.Size = new Size(204, 20);
    this.ftpPassConfirmTextBox.TabIndex = 7;
    this.ftpPassConfirmTextBox.TextChanged += new EventHandler((object a, EventArgs @as) => {
      this.UpdateMailReceiveTestButton();
    });
    // 
    // txt_POP_Server
    // 
    this.ftpPortTextBox.Dock = DockStyle.Fill;
    this.ftpPortTextBox.Location = new Point(103, 3);
    this.ftpPortTextBox.Name = "txt_POP_Server";
    this.ftpPortTextBox.Size = new Size(204, 20);
    this.ftpPortTextBox.TabIndex = 4;
    this.ftpPortTextBox.TextChanged += new EventHandler((object a, EventArgs @as) => {
      this.UpdateMailReceiveTestButton();
    });
    // 
    // tbp_InformesRemotos
    // 
    this.developerTab.Controls.Add(this.loginGroup);
    this.developerTab.Controls.Add(this.columnsGroup);
    this.developerTab.Controls.Add(this.vortexGroup);
    this.developerTab.Location = new Point(4, 22);
    this.developerTab.Name = "tbp_InformesRemotos";
    this.developerTab.Padding = new Padding(3);
    this.developerTab.Size = new Size(710, 450);
    this.developerTab.TabIndex = 2;
    this.developerTab.Text = "tbp_InformesRemotos";
    this.developerTab.UseVisualStyleBackColor = true;
    // 
    // GB_FPTs
    // 
    this.loginGroup.Controls.Add(this.loginTestButton);
    this.loginGroup.Controls.Add(this.loginEnabledCheck);
    this.loginGroup.Controls.Add(this.loginLayout);
    this.loginGroup.Location = new Point(358, 17);
    this.loginGroup.Name = "GB_FPTs";
    this.loginGroup.Size = new Size(325, 246);
    this.loginGroup.TabIndex = 5;
    this.loginGroup.TabStop = false;
    this.loginGroup.Text = "GB_FPTs";
    // 
    // BUT_FTP_Prueba
    // 
    this.loginTestButton.Location = new Point(210, 199);
    this.loginTestButton.Name = "BUT_FTP_Prueba";
    this.loginTestButton.Size = new Size(95, 23);
    this.loginTestButton.TabIndex = 5;
    this.loginTestButton.Text = "BUT_FTP_Prueba";
    this.loginTestButton.UseVisualStyleBackColor = true;
    this.loginTestButton.Click += new EventHandler(this.OnTestFtpClicked);
    // 
    // ChkBx_FTP_UseSSL
    // 
    this.loginEnabledCheck.AutoSize = true;
    this.loginEnabledCheck.Location = new Point(23, 201);
    this.loginEnabledCheck.Name = "ChkBx_FTP_UseSSL";
    this.loginEnabledCheck.Size = new Size(68, 17);
    this.loginEnabledCheck.TabIndex = 4;
    this.loginEnabledCheck.Text = "useSSL";
    this.loginEnabledCheck.UseVisualStyleBackColor = true;
    // 
    // TableLayoutPanel1
    // 
    this.loginLayout.ColumnCount = 2;
    this.loginLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 94F));
    this.loginLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
    this.loginLayout.Controls.Add(this.loginUserLabel, 0, 2);
    this.loginLayout.Controls.Add(this.loginPasswordLabel, 0, 3);
    this.loginLayout.Controls.Add(this.loginHostLabel, 0, 4);
    this.loginLayout.Controls.Add(this.loginUserTextBox, 1, 3);
    this.loginLayout.Controls.Add(this.loginPasswordTextBox, 1, 4);
    this.loginLayout.Controls.Add(this.loginHostTextBox, 1, 2);
    this.loginLayout.Controls.Add(this.loginPortLabel, 0, 1);
    this.loginLayout.Controls.Add(this.loginPortTextBox, 1, 1);
    this.loginLayout.Controls.Add(this.loginTimeoutLabel, 0, 0);
    this.loginLayout.Controls.Add(this.loginTimeoutTextBox, 1, 0);
    this.loginLayout.Location = new Point(17, 25);
    this.loginLayout.Name = "TableLayoutPanel1";
    this.loginLayout.RowCount = 5;
    this.loginLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
    this.loginLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
    this.loginLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
    this.loginLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
    this.loginLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
    this.loginLayout.Size = new Size(291, 132);
    this.loginLayout.TabIndex = 3;
    // 
    // lbl_FTP_UserName
    // 
    this.loginUserLabel.AutoSize = true;
    this.loginUserLabel.Dock = DockStyle.Fill;
    this.loginUserLabel.Location = new Point(3, 52);
    this.loginUserLabel.Name = "lbl_FTP_UserName";
    this.loginUserLabel.Size = new Size(88, 26);
    this.loginUserLabel.TabIndex = 0;
    this.loginUserLabel.Text = "";
    this.loginUserLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // lbl_FTP_Password
    // 
    this.loginPasswordLabel.AutoSize = true;
    this.loginPasswordLabel.Dock = DockStyle.Fill;
    this.loginPasswordLabel.Location = new Point(3, 78);
    this.loginPasswordLabel.Name = "lbl_FTP_Password";
    this.loginPasswordLabel.Size = new Size(88, 26);
    this.loginPasswordLabel.TabIndex = 1;
    this.loginPasswordLabel.Text = "";
    this.loginPasswordLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // Label3
    // 
    this.loginHostLabel.AutoSize = true;
    this.loginHostLabel.Dock = DockStyle.Fill;
    this.loginHostLabel.Location = new Point(3, 104);
    this.loginHostLabel.Name = "Label3";
    this.loginHostLabel.Size = new Size(88, 28);
    this.loginHostLabel.TabIndex = 2;
    this.loginHostLabel.Text = "";
    this.loginHostLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // txt_FTP_Password
    // 
    this.loginUserTextBox.Dock = DockStyle.Fill;
    this.loginUserTextBox.Location = new Point(97, 81);
    this.loginUserTextBox.Name = "txt_FTP_Password";
    this.loginUserTextBox.PasswordChar = '*';
    this.loginUserTextBox.Size = new Size(191, 20);
    this.loginUserTextBox.TabIndex = 5;
    this.loginUserTextBox.TextChanged += new EventHandler((object a, EventArgs @as) => {
      this.UpdateFtpTestButton();
    });
    // 
    // txt_FTP_InitialDirectory
    // 
    this.loginPasswordTextBox.Dock = DockStyle.Fill;
    this.loginPasswordTextBox.Location = new Point(97, 107);
    this.loginPasswordTextBox.Name = "txt_FTP_InitialDirectory";
    this.loginPasswordTextBox.Size = new Size(191, 20);
    this.loginPasswordTextBox.TabIndex = 6;
    this.loginPasswordTextBox.TextChanged += new EventHandler((object a, EventArgs @as) => {
      this.UpdateFtpTestButton();
    });
    // 
    // txt_FTP_UserName
    // 
    this.loginHostTextBox.Dock = DockStyle.Fill;
    this.loginHostTextBox.Location = new Point(97, 55);
    this.loginHostTextBox.Name = "txt_FTP_UserName";
    this.loginHostTextBox.Size = new Size(191, 20);
    this.loginHostTextBox.TabIndex = 4;
    this.loginHostTextBox.TextChanged += new EventHandler((object a, EventArgs @as) => {
      this.UpdateFtpTestButton();
    });
    // 
    // lbl_FTP_Server
    // 
    this.loginPortLabel.AutoSize = true;
    this.loginPortLabel.Dock = DockStyle.Fill;
    this.loginPortLabel.Location = new Point(3, 26);
    this.loginPortLabel.Name = "lbl_FTP_Server";
    this.loginPortLabel.Size = new Size(88, 26);
    this.loginPortLabel.TabIndex = 10;
    this.loginPortLabel.Text = "";
    this.loginPortLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // txt_FTP_Port
    // 
    this.loginPortTextBox.Dock = DockStyle.Left;
    this.loginPortTextBox.Location = new Point(97, 29);
    this.loginPortTextBox.Name = "txt_FTP_Port";
    this.loginPortTextBox.Size = new Size(50, 20);
    this.loginPortTextBox.TabIndex = 11;
    this.loginPortTextBox.TextChanged += new EventHandler(this.OnFtpFieldChanged);
    // 
    // Label7
    // 
    this.loginTimeoutLabel.AutoSize = true;
    this.loginTimeoutLabel.Dock = DockStyle.Fill;
    this.loginTimeoutLabel.Location = new Point(3, 0);
    this.loginTimeoutLabel.Name = "Label7";
    this.loginTimeoutLabel.Size = new Size(88, 26);
    this.loginTimeoutLabel.TabIndex = 8;
    this.loginTimeoutLabel.Text = "";
    this.loginTimeoutLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // txt_FTP_Server
    // 
    this.loginTimeoutTextBox.Dock = DockStyle.Fill;
    this.loginTimeoutTextBox.Location = new Point(97, 3);
    this.loginTimeoutTextBox.Name = "txt_FTP_Server";
    this.loginTimeoutTextBox.Size = new Size(191, 20);
    this.loginTimeoutTextBox.TabIndex = 9;
    this.loginTimeoutTextBox.TextChanged += new EventHandler((object a, EventArgs @as) => {
      this.UpdateFtpTestButton();
    });
    // 
    // GB_ProxyHTTP
    // 
    this.columnsGroup.Controls.Add(this.smsLayout);
    this.columnsGroup.Controls.Add(this.smsAuthCheck);
    this.columnsGroup.Controls.Add(this.virtualSeriesLayout);
    this.columnsGroup.Controls.Add(this.smsCheck);
    this.columnsGroup.Location = new Point(17, 258);
    this.columnsGroup.Name = "GB_ProxyHTTP";
    this.columnsGroup.Size = new Size(666, 169);
    this.columnsGroup.TabIndex = 4;
    this.columnsGroup.TabStop = false;
    this.columnsGroup.Text = "GB_ProxyHTTP";
    // 
    // TableLayoutPanel2
    // 
    this.smsLayout.ColumnCount = 3;
    this.smsLayout.ColumnStyles.Add(new ColumnStyle());
    this.smsLayout.ColumnStyles.Add(new ColumnStyle());
    this.smsLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 27F));
    this.smsLayout.Controls.Add(this.smsUserLabel, 0, 0);
    this.smsLayout.Controls.Add(this.smsPasswordLabel, 0, 1);
    this.smsLayout.Controls.Add(this.smsUserTextBox, 1, 0);
    this.smsLayout.Controls.Add(this.smsPasswordTextBox, 1, 1);
    this.smsLayout.Location = new Point(439, 47);
    this.smsLayout.Name = "TableLayoutPanel2";
    this.smsLayout.RowCount = 3;
    this.smsLayout.RowStyles.Add(new RowStyle());
    this.smsLayout.RowStyles.Add(new RowStyle());
    this.smsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
    this.smsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
    this.smsLayout.Size = new Size(215, 105);
    this.smsLayout.TabIndex = 4;
    // 
    // Label1
    // 
    this.smsUserLabel.AutoSize = true;
    this.smsUserLabel.Dock = DockStyle.Fill;
    this.smsUserLabel.Location = new Point(3, 0);
    this.smsUserLabel.Name = "Label1";
    this.smsUserLabel.Size = new Size(63, 26);
    this.smsUserLabel.TabIndex = 0;
    this.smsUserLabel.Text = "";
    this.smsUserLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // Label2
    // 
    this.smsPasswordLabel.AutoSize = true;
    this.smsPasswordLabel.Dock = DockStyle.Fill;
    this.smsPasswordLabel.Location = new Point(3, 26);
    this.smsPasswordLabel.Name = "Label2";
    this.smsPasswordLabel.Size = new Size(63, 26);
    this.smsPasswordLabel.TabIndex = 1;
    this.smsPasswordLabel.Text = "";
    this.smsPasswordLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // txt_Proxy_UserName
    // 
    this.smsUserTextBox.Dock = DockStyle.Fill;
    this.smsUserTextBox.Location = new Point(72, 3);
    this.smsUserTextBox.Name = "txt_Proxy_UserName";
    this.smsUserTextBox.Size = new Size(113, 20);
    this.smsUserTextBox.TabIndex = 3;
    // 
    // txt_Proxy_Password
    // 
    this.smsPasswordTextBox.Dock = DockStyle.Fill;
    this.smsPasswordTextBox.Location = new Point(72, 29);
    this.smsPasswordTextBox.Name = "txt_Proxy_Password";
    this.smsPasswordTextBox.PasswordChar = '*';
    this.smsPasswordTextBox.Size = new Size(113, 20);
    this.smsPasswordTextBox.TabIndex = 4;
    // 
    // chkbx_ProxyAuth
    // 
    this.smsAuthCheck.AutoSize = true;
    this.smsAuthCheck.Location = new Point(425, 24);
    this.smsAuthCheck.Name = "chkbx_ProxyAuth";
    this.smsAuthCheck.Size = new Size(116, 17);
    this.smsAuthCheck.TabIndex = 3;
    this.smsAuthCheck.Text = "chkbx_ProxyAuth";
    this.smsAuthCheck.UseVisualStyleBackColor = true;
    this.smsAuthCheck.CheckedChanged += new EventHandler(this.OnProxyAuthChanged);
    // 
    // TableLayoutPanel3
    // 
    this.virtualSeriesLayout.ColumnCount = 5;
    this.virtualSeriesLayout.ColumnStyles.Add(new ColumnStyle());
    this.virtualSeriesLayout.ColumnStyles.Add(new ColumnStyle());
    this.virtualSeriesLayout.ColumnStyles.Add(new ColumnStyle());
    this.virtualSeriesLayout.ColumnStyles.Add(new ColumnStyle());
    this.virtualSeriesLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 58F));
    this.virtualSeriesLayout.Controls.Add(this.smsPortTextBox, 3, 0);
    this.virtualSeriesLayout.Controls.Add(this.smsNumberLabel, 2, 0);
    this.virtualSeriesLayout.Controls.Add(this.virtualSeriesLabel, 0, 0);
    this.virtualSeriesLayout.Controls.Add(this.smsNumberTextBox, 1, 0);
    this.virtualSeriesLayout.Location = new Point(39, 47);
    this.virtualSeriesLayout.Name = "TableLayoutPanel3";
    this.virtualSeriesLayout.RowCount = 2;
    this.virtualSeriesLayout.RowStyles.Add(new RowStyle());
    this.virtualSeriesLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
    this.virtualSeriesLayout.Size = new Size(362, 105);
    this.virtualSeriesLayout.TabIndex = 2;
    // 
    // txt_Puerto
    // 
    this.smsPortTextBox.Dock = DockStyle.Fill;
    this.smsPortTextBox.Location = new Point(270, 3);
    this.smsPortTextBox.Name = "txt_Puerto";
    this.smsPortTextBox.Size = new Size(64, 20);
    this.smsPortTextBox.TabIndex = 9;
    // 
    // Label4
    // 
    this.smsNumberLabel.AutoSize = true;
    this.smsNumberLabel.Dock = DockStyle.Fill;
    this.smsNumberLabel.Location = new Point(235, 0);
    this.smsNumberLabel.Name = "Label4";
    this.smsNumberLabel.Size = new Size(29, 26);
    this.smsNumberLabel.TabIndex = 5;
    this.smsNumberLabel.Text = "";
    this.smsNumberLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // Label2
    // 
    this.virtualSeriesLabel.AutoSize = true;
    this.virtualSeriesLabel.Dock = DockStyle.Fill;
    this.virtualSeriesLabel.Location = new Point(3, 0);
    this.virtualSeriesLabel.Name = "Label2";
    this.virtualSeriesLabel.Size = new Size(68, 26);
    this.virtualSeriesLabel.TabIndex = 0;
    this.virtualSeriesLabel.Text = "";
    this.virtualSeriesLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // txt_Host
    // 
    this.smsNumberTextBox.Dock = DockStyle.Fill;
    this.smsNumberTextBox.Location = new Point(77, 3);
    this.smsNumberTextBox.Name = "txt_Host";
    this.smsNumberTextBox.Size = new Size(152, 20);
    this.smsNumberTextBox.TabIndex = 7;
    // 
    // chkbx_Enable
    // 
    this.smsCheck.AutoSize = true;
    this.smsCheck.Location = new Point(21, 24);
    this.smsCheck.Name = "chkbx_Enable";
    this.smsCheck.Size = new Size(108, 17);
    this.smsCheck.TabIndex = 1;
    this.smsCheck.Text = "chkbx_Enable";
    this.smsCheck.UseVisualStyleBackColor = true;
    this.smsCheck.CheckedChanged += new EventHandler(this.OnProxyChanged);
    // 
    // GB_EMAIL_SEND
    // 
    this.vortexGroup.Controls.Add(this.exportButton);
    this.vortexGroup.Controls.Add(this.virtualSeriesCheck);
    this.vortexGroup.Controls.Add(this.vortexLayout);
    this.vortexGroup.Location = new Point(17, 17);
    this.vortexGroup.Name = "GB_EMAIL_SEND";
    this.vortexGroup.Size = new Size(328, 235);
    this.vortexGroup.TabIndex = 3;
    this.vortexGroup.TabStop = false;
    this.vortexGroup.Text = "GB_EMAIL_SEND";
    // 
    // BUT_Correo_Prueba
    // 
    this.exportButton.Location = new Point(211, 201);
    this.exportButton.Name = "BUT_Correo_Prueba";
    this.exportButton.Size = new Size(95, 23);
    this.exportButton.TabIndex = 2;
    this.exportButton.Text = "BUT_Correo_Prueba";
    this.exportButton.UseVisualStyleBackColor = true;
    this.exportButton.Click += new EventHandler((object a, EventArgs @as) => {
      this.Cursor = Cursors.WaitCursor;
      var mail = new System.Net.Mail.MailMessage();
      try {
        mail.From = new System.Net.Mail.MailAddress(this.exportPathTextBox.Text);
      } catch {
        this.Cursor = Cursors.Default;
        EOLManagerLibrary.ModuloUtilesGeneral.NotificarError(ConstantLoader.gzt);
        return;
      }

      try {
        mail.To.Add(new System.Net.Mail.MailAddress(this.exportNameTextBox.Text));
      } catch {
        this.Cursor = Cursors.Default;
        EOLManagerLibrary.ModuloUtilesGeneral.NotificarError(ConstantLoader.gzu);
        return;
      }

      mail.Subject = ConstantLoader.gzv;
      mail.Body = ConstantLoader.gzw;
      try {
        int smtpPort;
        if (!int.TryParse(this.vortexUserTextBox.Text, out smtpPort)) {
          this.Cursor = Cursors.Default;
          EOLManagerLibrary.ModuloUtilesGeneral.NotificarError(ConstantLoader.gzx);
          return;
        }

        EOLManagerLibrary.Correos.UtilidadesCorreos.EnviarCorreoTest(this.vortexKeyTextBox.Text, smtpPort, this.sensorNameTextBox.Text, this.sensorNameConfirmTextBox.Text, this.virtualSeriesCheck.Checked, mail);
      } catch (Exception ex) {
        EOLManagerLibrary.ModuloUtilesGeneral.TratarExcepcion(ex);
        this.Cursor = Cursors.Default;
        EOLManagerLibrary.ModuloUtilesGeneral.NotificarError(ConstantLoader.gzy);
        return;
      }

      this.Cursor = Cursors.Default;
      EOLManagerLibrary.ModuloUtilesGeneral.NotificarInfo(ConstantLoader.gzz);
    });
    // 
    // ChkBx_SMPT_UseTLS
    // 
    this.virtualSeriesCheck.AutoSize = true;
    this.virtualSeriesCheck.Location = new Point(24, 201);
    this.virtualSeriesCheck.Name = "ChkBx_SMPT_UseTLS";
    this.virtualSeriesCheck.Size = new Size(93, 17);
    this.virtualSeriesCheck.TabIndex = 1;
    this.virtualSeriesCheck.Text = "ChkBx_SMPT_UseSSL";
    this.virtualSeriesCheck.UseVisualStyleBackColor = true;
    // 
    // TableLayoutPanel3
    // 
    this.vortexLayout.ColumnCount = 2;
    this.vortexLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 94F));
    this.vortexLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
    this.vortexLayout.Controls.Add(this.vortexUserLabel, 0, 2);
    this.vortexLayout.Controls.Add(this.vortexPasswordLabel, 0, 3);
    this.vortexLayout.Controls.Add(this.vortexUrlLabel, 0, 4);
    this.vortexLayout.Controls.Add(this.vortexKeyLabel, 0, 5);
    this.vortexLayout.Controls.Add(this.vortexUserTextBox, 1, 3);
    this.vortexLayout.Controls.Add(this.sensorNameTextBox, 1, 4);
    this.vortexLayout.Controls.Add(this.sensorNameConfirmTextBox, 1, 5);
    this.vortexLayout.Controls.Add(this.vortexKeyTextBox, 1, 2);
    this.vortexLayout.Controls.Add(this.exportNameLabel, 0, 1);
    this.vortexLayout.Controls.Add(this.exportNameTextBox, 1, 1);
    this.vortexLayout.Controls.Add(this.exportPathLabel, 0, 0);
    this.vortexLayout.Controls.Add(this.exportPathTextBox, 1, 0);
    this.vortexLayout.Location = new Point(18, 27);
    this.vortexLayout.Name = "TableLayoutPanel3";
    this.vortexLayout.RowCount = 6;
    this.vortexLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
    this.vortexLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
    this.vortexLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
    this.vortexLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
    this.vortexLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
    this.vortexLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
    this.vortexLayout.Size = new Size(291, 159);
    this.vortexLayout.TabIndex = 0;
    // 
    // lbl_SMTP_UserName
    // 
    this.vortexUserLabel.AutoSize = true;
    this.vortexUserLabel.Dock = DockStyle.Fill;
    this.vortexUserLabel.Location = new Point(3, 52);
    this.vortexUserLabel.Name = "lbl_SMTP_UserName";
    this.vortexUserLabel.Size = new Size(88, 26);
    this.vortexUserLabel.TabIndex = 0;
    this.vortexUserLabel.Text = "";
    this.vortexUserLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // lbl_SMTP_Password
    // 
    this.vortexPasswordLabel.AutoSize = true;
    this.vortexPasswordLabel.Dock = DockStyle.Fill;
    this.vortexPasswordLabel.Location = new Point(3, 78);
    this.vortexPasswordLabel.Name = "lbl_SMTP_Password";
    this.vortexPasswordLabel.Size = new Size(88, 26);
    this.vortexPasswordLabel.TabIndex = 1;
    this.vortexPasswordLabel.Text = "";
    this.vortexPasswordLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // lbl_SenderAddress
    // 
    this.vortexUrlLabel.AutoSize = true;
    this.vortexUrlLabel.Dock = DockStyle.Fill;
    this.vortexUrlLabel.Location = new Point(3, 104);
    this.vortexUrlLabel.Name = "lbl_SenderAddress";
    this.vortexUrlLabel.Size = new Size(88, 26);
    this.vortexUrlLabel.TabIndex = 2;
    this.vortexUrlLabel.Text = "";
    this.vortexUrlLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // lbl_SenderAddress2
    // 
    this.vortexKeyLabel.AutoSize = true;
    this.vortexKeyLabel.Dock = DockStyle.Fill;
    this.vortexKeyLabel.Location = new Point(3, 130);
    this.vortexKeyLabel.Name = "lbl_SenderAddress2";
    this.vortexKeyLabel.Size = new Size(88, 29);
    this.vortexKeyLabel.TabIndex = 3;
    this.vortexKeyLabel.Text = "";
    this.vortexKeyLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // txt_SMTP_Port
    // 
    this.vortexUserTextBox.Dock = DockStyle.Left;
    this.vortexUserTextBox.Location = new Point(97, 81);
    this.vortexUserTextBox.Name = "txt_SMTP_Port";
    this.vortexUserTextBox.Size = new Size(52, 20);
    this.vortexUserTextBox.TabIndex = 5;
    this.vortexUserTextBox.TextChanged += new EventHandler((object a, EventArgs @as) => {
      this.UpdateProgramMailTestButton();
    });
    // 
    // txt_SMTP_UserName
    // 
    this.sensorNameTextBox.Dock = DockStyle.Fill;
    this.sensorNameTextBox.Location = new Point(97, 107);
    this.sensorNameTextBox.Name = "txt_SMTP_UserName";
    this.sensorNameTextBox.Size = new Size(191, 20);
    this.sensorNameTextBox.TabIndex = 6;
    this.sensorNameTextBox.TextChanged += new EventHandler((object a, EventArgs @as) => {
      this.UpdateProgramMailTestButton();
    });
    // 
    // txt_SMTP_Password
    // 
    this.sensorNameConfirmTextBox.Dock = DockStyle.Fill;
    this.sensorNameConfirmTextBox.Location = new Point(97, 133);
    this.sensorNameConfirmTextBox.Name = "txt_SMTP_Password";
    this.sensorNameConfirmTextBox.PasswordChar = '*';
    this.sensorNameConfirmTextBox.Size = new Size(191, 20);
    this.sensorNameConfirmTextBox.TabIndex = 7;
    this.sensorNameConfirmTextBox.TextChanged += new EventHandler(this.OnProgramMailFieldChanged);
    // 
    // txt_SMTP_Server
    // 
    this.vortexKeyTextBox.Dock = DockStyle.Fill;
    this.vortexKeyTextBox.Location = new Point(97, 55);
    this.vortexKeyTextBox.Name = "txt_SMTP_Server";
    this.vortexKeyTextBox.Size = new Size(191, 20);
    this.vortexKeyTextBox.TabIndex = 4;
    this.vortexKeyTextBox.TextChanged += new EventHandler((object a, EventArgs @as) => {
      this.UpdateProgramMailTestButton();
    });
    // 
    // Label2
    // 
    this.exportNameLabel.AutoSize = true;
    this.exportNameLabel.Dock = DockStyle.Fill;
    this.exportNameLabel.Location = new Point(3, 26);
    this.exportNameLabel.Name = "Label2";
    this.exportNameLabel.Size = new Size(88, 26);
    this.exportNameLabel.TabIndex = 10;
    this.exportNameLabel.Text = "";
    this.exportNameLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // txt_SMTP_SendAddress
    // 
    this.exportNameTextBox.Dock = DockStyle.Fill;
    this.exportNameTextBox.Location = new Point(97, 29);
    this.exportNameTextBox.Name = "txt_SMTP_SendAddress";
    this.exportNameTextBox.Size = new Size(191, 20);
    this.exportNameTextBox.TabIndex = 11;
    this.exportNameTextBox.TextChanged += new EventHandler((object a, EventArgs @as) => {
      this.UpdateProgramMailTestButton();
    });
    // 
    // Label1
    // 
    this.exportPathLabel.AutoSize = true;
    this.exportPathLabel.Dock = DockStyle.Fill;
    this.exportPathLabel.Location = new Point(3, 0);
    this.exportPathLabel.Name = "Label1";
    this.exportPathLabel.Size = new Size(88, 26);
    this.exportPathLabel.TabIndex = 8;
    this.exportPathLabel.Text = "";
    this.exportPathLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // txt_SMTP_Server
    // 
    this.exportPathTextBox.Dock = DockStyle.Fill;
    this.exportPathTextBox.Location = new Point(97, 3);
    this.exportPathTextBox.Name = "txt_SMTP_Server";
    this.exportPathTextBox.Size = new Size(191, 20);
    this.exportPathTextBox.TabIndex = 9;
    this.exportPathTextBox.TextChanged += new EventHandler(this.OnProgramMailFieldChanged);
    // 
    // tbp_DataLookUp
    // 
    this.columnsTab.Controls.Add(this.headersGroup);
    this.columnsTab.Controls.Add(this.visibleColumnsGroup);
    this.columnsTab.Location = new Point(4, 22);
    this.columnsTab.Name = "tbp_DataLookUp";
    this.columnsTab.Padding = new Padding(3);
    this.columnsTab.Size = new Size(710, 450);
    this.columnsTab.TabIndex = 3;
    this.columnsTab.Text = "tbp_DataLookUp";
    this.columnsTab.UseVisualStyleBackColor = true;
    // 
    // GroupBox1
    // 
    this.headersGroup.Controls.Add(this.headersLayout);
    this.headersGroup.Location = new Point(301, 15);
    this.headersGroup.Name = "GroupBox1";
    this.headersGroup.Size = new Size(258, 170);
    this.headersGroup.TabIndex = 36;
    this.headersGroup.TabStop = false;
    this.headersGroup.Text = "GroupBox1";
    this.headersGroup.Visible = false;
    // 
    // TableLayoutPanel6
    // 
    this.headersLayout.ColumnCount = 4;
    this.headersLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
    this.headersLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
    this.headersLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
    this.headersLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 75F));
    this.headersLayout.Controls.Add(this.headerLabel, 0, 0);
    this.headersLayout.Controls.Add(this.headerNameLabel, 0, 1);
    this.headersLayout.Controls.Add(this.addHeaderButton, 3, 3);
    this.headersLayout.Controls.Add(this.headerValueLabel, 0, 2);
    this.headersLayout.Controls.Add(this.removeHeaderButton, 3, 2);
    this.headersLayout.Controls.Add(this.headerTextBox, 1, 3);
    this.headersLayout.Controls.Add(this.moveUpButton, 3, 1);
    this.headersLayout.Controls.Add(this.separatorLabel, 0, 3);
    this.headersLayout.Controls.Add(this.moveDownButton, 3, 0);
    this.headersLayout.Controls.Add(this.fixedTextBox, 1, 0);
    this.headersLayout.Controls.Add(this.fixedValueTextBox, 1, 2);
    this.headersLayout.Controls.Add(this.fixedDescriptionTextBox, 1, 1);
    this.headersLayout.Location = new Point(18, 33);
    this.headersLayout.Name = "TableLayoutPanel6";
    this.headersLayout.RowCount = 4;
    this.headersLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
    this.headersLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
    this.headersLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
    this.headersLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
    this.headersLayout.Size = new Size(212, 111);
    this.headersLayout.TabIndex = 31;
    // 
    // Label7
    // 
    this.headerLabel.AutoSize = true;
    this.headerLabel.Dock = DockStyle.Fill;
    this.headerLabel.Location = new Point(3, 0);
    this.headerLabel.Name = "Label7";
    this.headerLabel.Size = new Size(61, 27);
    this.headerLabel.TabIndex = 18;
    this.headerLabel.Text = "";
    this.headerLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // Label9
    // 
    this.headerNameLabel.AutoSize = true;
    this.headerNameLabel.Dock = DockStyle.Fill;
    this.headerNameLabel.Location = new Point(3, 27);
    this.headerNameLabel.Name = "Label9";
    this.headerNameLabel.Size = new Size(61, 27);
    this.headerNameLabel.TabIndex = 21;
    this.headerNameLabel.Text = "";
    this.headerNameLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // btn_SHP_Color
    // 
    this.addHeaderButton.Dock = DockStyle.Fill;
    this.addHeaderButton.Location = new Point(140, 84);
    this.addHeaderButton.Name = "btn_SHP_Color";
    this.addHeaderButton.Size = new Size(69, 24);
    this.addHeaderButton.TabIndex = 29;
    this.addHeaderButton.Text = "btn_SHP_Color";
    this.addHeaderButton.UseVisualStyleBackColor = true;
    this.addHeaderButton.Click += new EventHandler((object a, EventArgs @as) => {
      if (this.colorDialog.ShowDialog() == DialogResult.OK) {
        ((MainForm)EOLManagerLibrary.GlobalsGeneral.FormPrincipal).LowFlagColor = this.colorDialog.Color;
        this.headerTextBox.BackColor = ((MainForm)EOLManagerLibrary.GlobalsGeneral.FormPrincipal).LowFlagColor;
        ((MainForm)EOLManagerLibrary.GlobalsGeneral.FormPrincipal).Refresh();
      }
    });
    // 
    // Label6
    // 
    this.headerValueLabel.AutoSize = true;
    this.headerValueLabel.Dock = DockStyle.Fill;
    this.headerValueLabel.Location = new Point(3, 54);
    this.headerValueLabel.Name = "Label6";
    this.headerValueLabel.Size = new Size(61, 27);
    this.headerValueLabel.TabIndex = 24;
    this.headerValueLabel.Text = "btn_Aceptar";
    this.headerValueLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // btn_OverSell_Color
    // 
    this.removeHeaderButton.Dock = DockStyle.Fill;
    this.removeHeaderButton.Location = new Point(140, 57);
    this.removeHeaderButton.Name = "btn_OverSell_Color";
    this.removeHeaderButton.Size = new Size(69, 21);
    this.removeHeaderButton.TabIndex = 26;
    this.removeHeaderButton.Text = "btn_SHP_Color";
    this.removeHeaderButton.UseVisualStyleBackColor = true;
    this.removeHeaderButton.Click += new EventHandler((object a, EventArgs @as) => {
      if (this.colorDialog.ShowDialog() == DialogResult.OK) {
        ((MainForm)EOLManagerLibrary.GlobalsGeneral.FormPrincipal).MediumFlagColor = this.colorDialog.Color;
        this.fixedValueTextBox.BackColor = ((MainForm)EOLManagerLibrary.GlobalsGeneral.FormPrincipal).MediumFlagColor;
        ((MainForm)EOLManagerLibrary.GlobalsGeneral.FormPrincipal).Refresh();
      }
    });
    // 
    // txt_SHP_Color
    // 
    this.headerTextBox.BorderStyle = BorderStyle.FixedSingle;
    this.headerTextBox.Dock = DockStyle.Fill;
    this.headerTextBox.Location = new Point(70, 84);
    this.headerTextBox.Name = "txt_SHP_Color";
    this.headerTextBox.ReadOnly = true;
    this.headerTextBox.Size = new Size(44, 20);
    this.headerTextBox.TabIndex = 28;
    // 
    // btn_Sell_Color
    // 
    this.moveUpButton.Dock = DockStyle.Fill;
    this.moveUpButton.Location = new Point(140, 30);
    this.moveUpButton.Name = "btn_Sell_Color";
    this.moveUpButton.Size = new Size(69, 21);
    this.moveUpButton.TabIndex = 23;
    this.moveUpButton.Text = "btn_SHP_Color";
    this.moveUpButton.UseVisualStyleBackColor = true;
    this.moveUpButton.Click += new EventHandler((object a, EventArgs @as) => {
      if (this.colorDialog.ShowDialog() == DialogResult.OK) {
        ((MainForm)EOLManagerLibrary.GlobalsGeneral.FormPrincipal).HighFlagColor = this.colorDialog.Color;
        this.fixedDescriptionTextBox.BackColor = ((MainForm)EOLManagerLibrary.GlobalsGeneral.FormPrincipal).HighFlagColor;
        ((MainForm)EOLManagerLibrary.GlobalsGeneral.FormPrincipal).Refresh();
      }
    });
    // 
    // Label5
    // 
    this.separatorLabel.AutoSize = true;
    this.separatorLabel.Dock = DockStyle.Fill;
    this.separatorLabel.Location = new Point(3, 81);
    this.separatorLabel.Name = "Label5";
    this.separatorLabel.Size = new Size(61, 30);
    this.separatorLabel.TabIndex = 27;
    this.separatorLabel.Text = "";
    this.separatorLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // btn_Service_Color
    // 
    this.moveDownButton.Dock = DockStyle.Fill;
    this.moveDownButton.Location = new Point(140, 3);
    this.moveDownButton.Name = "btn_Service_Color";
    this.moveDownButton.Size = new Size(69, 21);
    this.moveDownButton.TabIndex = 20;
    this.moveDownButton.Text = "btn_SHP_Color";
    this.moveDownButton.UseVisualStyleBackColor = true;
    this.moveDownButton.Click += new EventHandler(this.OnPickColorClicked);
    // 
    // txt_Service_Color
    // 
    this.fixedTextBox.BorderStyle = BorderStyle.FixedSingle;
    this.fixedTextBox.Dock = DockStyle.Fill;
    this.fixedTextBox.Location = new Point(70, 3);
    this.fixedTextBox.Name = "txt_Service_Color";
    this.fixedTextBox.ReadOnly = true;
    this.fixedTextBox.Size = new Size(44, 20);
    this.fixedTextBox.TabIndex = 19;
    // 
    // txt_OverSell_Color
    // 
    this.fixedValueTextBox.BorderStyle = BorderStyle.FixedSingle;
    this.fixedValueTextBox.Dock = DockStyle.Fill;
    this.fixedValueTextBox.Location = new Point(70, 57);
    this.fixedValueTextBox.Name = "txt_OverSell_Color";
    this.fixedValueTextBox.ReadOnly = true;
    this.fixedValueTextBox.Size = new Size(44, 20);
    this.fixedValueTextBox.TabIndex = 25;
    // 
    // txt_Sell_Color
    // 
    this.fixedDescriptionTextBox.BorderStyle = BorderStyle.FixedSingle;
    this.fixedDescriptionTextBox.Dock = DockStyle.Fill;
    this.fixedDescriptionTextBox.Location = new Point(70, 30);
    this.fixedDescriptionTextBox.Name = "txt_Sell_Color";
    this.fixedDescriptionTextBox.ReadOnly = true;
    this.fixedDescriptionTextBox.Size = new Size(44, 20);
    this.fixedDescriptionTextBox.TabIndex = 22;
    // 
    // GB_Estadisticas
    // 
    this.visibleColumnsGroup.Controls.Add(this.columnsCheckList);
    this.visibleColumnsGroup.Location = new Point(17, 15);
    this.visibleColumnsGroup.Name = "GB_Estadisticas";
    this.visibleColumnsGroup.Size = new Size(264, 412);
    this.visibleColumnsGroup.TabIndex = 35;
    this.visibleColumnsGroup.TabStop = false;
    this.visibleColumnsGroup.Text = "GB_Estadisticas";
    // 
    // clb_ColumnasMuestra
    // 
    this.columnsCheckList.CheckOnClick = true;
    this.columnsCheckList.Dock = DockStyle.Fill;
    this.columnsCheckList.FormattingEnabled = true;
    this.columnsCheckList.Location = new Point(3, 16);
    this.columnsCheckList.Name = "clb_ColumnasMuestra";
    this.columnsCheckList.Size = new Size(258, 393);
    this.columnsCheckList.TabIndex = 17;
    // 
    // tbp_Customizacion
    // 
    this.protocolTab.Controls.Add(this.tokenGroup);
    this.protocolTab.Location = new Point(4, 22);
    this.protocolTab.Name = "tbp_Customizacion";
    this.protocolTab.Padding = new Padding(3);
    this.protocolTab.Size = new Size(710, 450);
    this.protocolTab.TabIndex = 6;
    this.protocolTab.Text = "tbp_Customizacion";
    this.protocolTab.UseVisualStyleBackColor = true;
    // 
    // GB_Logger
    // 
    this.tokenGroup.Controls.Add(this.loginModeCombo);
    this.tokenGroup.Controls.Add(this.loginDirectRadio);
    this.tokenGroup.Controls.Add(this.tokenTestButton);
    this.tokenGroup.Controls.Add(this.tokenTextBox);
    this.tokenGroup.Controls.Add(this.tokenPlainRadio);
    this.tokenGroup.Controls.Add(this.tokenSecureRadio);
    this.tokenGroup.Location = new Point(7, 6);
    this.tokenGroup.Name = "GB_Logger";
    this.tokenGroup.Size = new Size(697, 128);
    this.tokenGroup.TabIndex = 0;
    this.tokenGroup.TabStop = false;
    this.tokenGroup.Text = "GB_Logger";
    // 
    // cbx_LoggerLang
    // 
    this.loginModeCombo.FormattingEnabled = true;
    this.loginModeCombo.Location = new Point(158, 56);
    this.loginModeCombo.Name = "cbx_LoggerLang";
    this.loginModeCombo.Size = new Size(218, 21);
    this.loginModeCombo.TabIndex = 5;
    // 
    // rbtn_LoggerLang_Select
    // 
    this.loginDirectRadio.Location = new Point(19, 56);
    this.loginDirectRadio.Name = "rbtn_LoggerLang_Select";
    this.loginDirectRadio.Size = new Size(134, 17);
    this.loginDirectRadio.TabIndex = 4;
    this.loginDirectRadio.TabStop = true;
    this.loginDirectRadio.Text = "rbtn_LoggerLang_Select";
    this.loginDirectRadio.UseVisualStyleBackColor = true;
    this.loginDirectRadio.CheckedChanged += new EventHandler((object a, EventArgs @as) => {
      this.loginModeCombo.Enabled = this.loginDirectRadio.Checked;
    });
    // 
    // BUT_Script_Logger
    // 
    this.tokenTestButton.Location = new Point(524, 84);
    this.tokenTestButton.Name = "BUT_Script_Logger";
    this.tokenTestButton.Size = new Size(75, 23);
    this.tokenTestButton.TabIndex = 3;
    this.tokenTestButton.Text = "btn_ExplorarTxt";
    this.tokenTestButton.UseVisualStyleBackColor = true;
    this.tokenTestButton.Click += new EventHandler((object a, EventArgs @as) => {
      var loggerHeader = "" + ConstantLoader.fzz + "";
      if (EOLManagerLibrary.GlobalsGeneral.Configuration.OtherSettings.USAR_APLICACION_EXTERNA_PARA_ABRIR_ARCHIVOS) {
        var list = EOLManagerLibrary.EOLFileDialog.GetFiles(false, false, loggerHeader, string.Empty, string.Empty);
        if (list != null && list.Count > 0) {
          this.tokenTextBox.Text = ListHelper.GetFirstItem<string>(list);
        }

        return;
      } else {
        this.openFileDialog.Filter = loggerHeader;
        this.openFileDialog.FileName = string.Empty;
        if (this.openFileDialog.ShowDialog() == DialogResult.OK) {
          this.tokenTextBox.Text = this.openFileDialog.FileName;
        }

        this.openFileDialog.Filter = string.Empty;
        this.openFileDialog.FileName = string.Empty;

        return;
      }
    });
    // 
    // txt_Script_Logger
    // 
    this.tokenTextBox.Location = new Point(158, 86);
    this.tokenTextBox.Name = "txt_Script_Logger";
    this.tokenTextBox.Size = new Size(360, 20);
    this.tokenTextBox.TabIndex = 2;
    // 
    // rbtn_Script_Logger_Select
    // 
    this.tokenPlainRadio.Location = new Point(19, 87);
    this.tokenPlainRadio.Name = "rbtn_Script_Logger_Select";
    this.tokenPlainRadio.Size = new Size(133, 17);
    this.tokenPlainRadio.TabIndex = 1;
    this.tokenPlainRadio.TabStop = true;
    this.tokenPlainRadio.Text = "rbtn_Script_Logger_Select";
    this.tokenPlainRadio.UseVisualStyleBackColor = true;
    this.tokenPlainRadio.CheckedChanged += new EventHandler((object a, EventArgs @as) => {
      this.tokenTextBox.Enabled = this.tokenPlainRadio.Checked;
      this.tokenTestButton.Enabled = this.tokenPlainRadio.Checked;
    });
    // 
    // rbtn_LoggerScript_optimal
    // 
    this.tokenSecureRadio.Location = new Point(19, 25);
    this.tokenSecureRadio.Name = "rbtn_LoggerScript_optimal";
    this.tokenSecureRadio.Size = new Size(134, 17);
    this.tokenSecureRadio.TabIndex = 0;
    this.tokenSecureRadio.TabStop = true;
    this.tokenSecureRadio.Text = "rbtn_LoggerScript_optimal";
    this.tokenSecureRadio.UseVisualStyleBackColor = true;
    // 
    // tbp_Otras_Configuraciones
    // 
    this.formatTab.Controls.Add(this.loginCertGroup);
    this.formatTab.Controls.Add(this.resetButton);
    this.formatTab.Controls.Add(this.headersListGroup);
    this.formatTab.Controls.Add(this.separatorGroup);
    this.formatTab.Controls.Add(this.numberFormatGroup);
    this.formatTab.Location = new Point(4, 22);
    this.formatTab.Name = "tbp_Otras_Configuraciones";
    this.formatTab.Padding = new Padding(3);
    this.formatTab.Size = new Size(710, 450);
    this.formatTab.TabIndex = 4;
    this.formatTab.Text = "tbp_Otras_Configuraciones";
    this.formatTab.UseVisualStyleBackColor = true;
    // 
    // gb_Miscellaneous_Advanced_Config
    // 
    this.loginCertGroup.Controls.Add(this.loginCertCheck);
    this.loginCertGroup.Location = new Point(6, 400);
    this.loginCertGroup.Name = "gb_Miscellaneous_Advanced_Config";
    this.loginCertGroup.Size = new Size(687, 44);
    this.loginCertGroup.TabIndex = 42;
    this.loginCertGroup.TabStop = false;
    // 
    // chkbx_Autoexport_On_Close
    // 
    this.loginCertCheck.AutoSize = true;
    this.loginCertCheck.Location = new Point(24, 16);
    this.loginCertCheck.Name = "chkbx_Autoexport_On_Close";
    this.loginCertCheck.Size = new Size(161, 17);
    this.loginCertCheck.TabIndex = 41;
    this.loginCertCheck.Text = "chkbx_Autoexport_On_Close";
    this.loginCertCheck.UseVisualStyleBackColor = true;
    // 
    // btn_DefaultValues
    // 
    this.resetButton.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
    this.resetButton.AutoSize = true;
    this.resetButton.Location = new Point(626, 29);
    this.resetButton.Name = "btn_DefaultValues";
    this.resetButton.Size = new Size(67, 23);
    this.resetButton.TabIndex = 40;
    this.resetButton.Text = "btn_DefaultValues";
    this.resetButton.Click += new EventHandler(this.RebuildColumnLists);
    // 
    // GroupBox3
    // 
    this.headersListGroup.Controls.Add(this.protocolLayout);
    this.headersListGroup.Controls.Add(this.headerListLabel);
    this.headersListGroup.Controls.Add(this.sensorsListBox);
    this.headersListGroup.Controls.Add(this.addSensorButton);
    this.headersListGroup.Controls.Add(this.removeSensorButton);
    this.headersListGroup.Controls.Add(this.sensorListLabel);
    this.headersListGroup.Controls.Add(this.sensorUpButton);
    this.headersListGroup.Controls.Add(this.sensorDownButton);
    this.headersListGroup.Controls.Add(this.sensorLeftButton);
    this.headersListGroup.Controls.Add(this.sensorRightButton);
    this.headersListGroup.Controls.Add(this.selectedListBox);
    this.headersListGroup.Location = new Point(6, 134);
    this.headersListGroup.Name = "GroupBox3";
    this.headersListGroup.Size = new Size(687, 265);
    this.headersListGroup.TabIndex = 39;
    this.headersListGroup.TabStop = false;
    // 
    // tableLayoutPanel4
    // 
    this.protocolLayout.ColumnCount = 2;
    this.protocolLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
    this.protocolLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
    this.protocolLayout.Controls.Add(this.selectedNameTextBox, 1, 0);
    this.protocolLayout.Controls.Add(this.selectedValueTextBox, 1, 1);
    this.protocolLayout.Controls.Add(this.selectedNameLabel, 0, 0);
    this.protocolLayout.Controls.Add(this.selectedValueLabel, 0, 1);
    this.protocolLayout.Location = new Point(462, 109);
    this.protocolLayout.Name = "tableLayoutPanel4";
    this.protocolLayout.RowCount = 2;
    this.protocolLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
    this.protocolLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
    this.protocolLayout.Size = new Size(219, 56);
    this.protocolLayout.TabIndex = 32;
    // 
    // txt_ExecCustomApp_Title
    // 
    this.selectedNameTextBox.Dock = DockStyle.Fill;
    this.selectedNameTextBox.Location = new Point(112, 3);
    this.selectedNameTextBox.Name = "txt_ExecCustomApp_Title";
    this.selectedNameTextBox.ReadOnly = true;
    this.selectedNameTextBox.Size = new Size(104, 20);
    this.selectedNameTextBox.TabIndex = 2;
    // 
    // txt_ExecCustomApp_MinX
    // 
    this.selectedValueTextBox.Dock = DockStyle.Left;
    this.selectedValueTextBox.Location = new Point(112, 31);
    this.selectedValueTextBox.Name = "txt_ExecCustomApp_MinX";
    this.selectedValueTextBox.Size = new Size(26, 20);
    this.selectedValueTextBox.TabIndex = 4;
    this.selectedValueTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.OnNumberValidating);
    // 
    // lbl_ExecCustomApp_Title
    // 
    this.selectedNameLabel.Dock = DockStyle.Fill;
    this.selectedNameLabel.Location = new Point(3, 0);
    this.selectedNameLabel.Name = "lbl_ExecCustomApp_Title";
    this.selectedNameLabel.Size = new Size(103, 28);
    this.selectedNameLabel.TabIndex = 8;
    this.selectedNameLabel.Text = "";
    this.selectedNameLabel.TextAlign = ContentAlignment.MiddleRight;
    // 
    // lbl_ExecCustomApp_MinX
    // 
    this.selectedValueLabel.Dock = DockStyle.Fill;
    this.selectedValueLabel.Location = new Point(3, 28);
    this.selectedValueLabel.Name = "lbl_ExecCustomApp_MinX";
    this.selectedValueLabel.Size = new Size(103, 28);
    this.selectedValueLabel.TabIndex = 10;
    this.selectedValueLabel.Text = "";
    this.selectedValueLabel.TextAlign = ContentAlignment.MiddleRight;
    // 
    // lbl_ExecCustomApp_Description
    // 
    this.headerListLabel.Location = new Point(21, 16);
    this.headerListLabel.Name = "lbl_ExecCustomApp_Description";
    this.headerListLabel.Size = new Size(157, 13);
    this.headerListLabel.TabIndex = 14;
    this.headerListLabel.Text = "";
    this.headerListLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // lbx_ExecCustomApp_List
    // 
    this.sensorsListBox.FormattingEnabled = true;
    this.sensorsListBox.Location = new Point(24, 43);
    this.sensorsListBox.Name = "lbx_ExecCustomApp_List";
    this.sensorsListBox.Size = new Size(154, 199);
    this.sensorsListBox.TabIndex = 0;
    // 
    // BUT_VolverIgualLee
    // 
    this.addSensorButton.BackColor = SystemColors.Control;
    this.addSensorButton.BackgroundImage = (System.Drawing.Image)resources.GetObject("");
    this.addSensorButton.BackgroundImageLayout = ImageLayout.Stretch;
    this.addSensorButton.FlatAppearance.BorderSize = 0;
    this.addSensorButton.Location = new Point(197, 199);
    this.addSensorButton.Name = "BUT_VolverIgualLee";
    this.addSensorButton.Size = new Size(28, 28);
    this.addSensorButton.TabIndex = 31;
    this.addSensorButton.UseVisualStyleBackColor = false;
    this.addSensorButton.Click += new EventHandler((object a, EventArgs @as) => {
      foreach (Object item in this.selectedBindingSource) {
        this.columnsBindingSource.Add(item);
      }

      while (this.selectedBindingSource.Count > 0) {
        this.selectedBindingSource.RemoveCurrent();
      }
    });
    // 
    // but_LeerArriba
    // 
    this.removeSensorButton.BackColor = SystemColors.Control;
    this.removeSensorButton.BackgroundImage = (System.Drawing.Image)resources.GetObject("");
    this.removeSensorButton.BackgroundImageLayout = ImageLayout.Stretch;
    this.removeSensorButton.FlatAppearance.BorderSize = 0;
    this.removeSensorButton.Location = new Point(197, 109);
    this.removeSensorButton.Name = "but_LeerArriba";
    this.removeSensorButton.Size = new Size(28, 28);
    this.removeSensorButton.TabIndex = 30;
    this.removeSensorButton.UseVisualStyleBackColor = false;
    this.removeSensorButton.Click += new EventHandler(this.OnAddItemClicked);
    // 
    // lbl_Leer
    // 
    this.sensorListLabel.Location = new Point(240, 16);
    this.sensorListLabel.Name = "lbl_Leer";
    this.sensorListLabel.Size = new Size(157, 13);
    this.sensorListLabel.TabIndex = 15;
    this.sensorListLabel.Text = "";
    this.sensorListLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // btn_Abajo
    // 
    this.sensorUpButton.BackColor = SystemColors.Control;
    this.sensorUpButton.BackgroundImage = (System.Drawing.Image)resources.GetObject("");
    this.sensorUpButton.BackgroundImageLayout = ImageLayout.Stretch;
    this.sensorUpButton.FlatAppearance.BorderSize = 0;
    this.sensorUpButton.Location = new Point(413, 151);
    this.sensorUpButton.Name = "btn_Abajo";
    this.sensorUpButton.Size = new Size(28, 28);
    this.sensorUpButton.TabIndex = 27;
    this.sensorUpButton.UseVisualStyleBackColor = false;
    this.sensorUpButton.Click += new EventHandler((object a, EventArgs @as) => {
      if (this.selectedBindingSource.Count >= 2) {
        object current = this.selectedBindingSource.Current;
        this.selectedBindingSource.RemoveCurrent();
        this.selectedBindingSource.Insert(this.selectedBindingSource.Position + 1, current);
        this.selectedBindingSource.MoveNext();
      }
    });
    // 
    // btn_IgualLee
    // 
    this.sensorDownButton.BackColor = SystemColors.Control;
    this.sensorDownButton.BackgroundImage = (System.Drawing.Image)resources.GetObject("");
    this.sensorDownButton.BackgroundImageLayout = ImageLayout.Stretch;
    this.sensorDownButton.FlatAppearance.BorderSize = 0;
    this.sensorDownButton.Location = new Point(197, 156);
    this.sensorDownButton.Name = "btn_IgualLee";
    this.sensorDownButton.Size = new Size(28, 28);
    this.sensorDownButton.TabIndex = 28;
    this.sensorDownButton.UseVisualStyleBackColor = false;
    this.sensorDownButton.Click += new EventHandler(this.OnAddAllClicked);
    // 
    // btn_Arriba
    // 
    this.sensorLeftButton.BackColor = SystemColors.Control;
    this.sensorLeftButton.BackgroundImage = (System.Drawing.Image)resources.GetObject("");
    this.sensorLeftButton.BackgroundImageLayout = ImageLayout.Stretch;
    this.sensorLeftButton.FlatAppearance.BorderSize = 0;
    this.sensorLeftButton.Location = new Point(413, 99);
    this.sensorLeftButton.Name = "btn_Arriba";
    this.sensorLeftButton.Size = new Size(28, 28);
    this.sensorLeftButton.TabIndex = 25;
    this.sensorLeftButton.UseVisualStyleBackColor = false;
    this.sensorLeftButton.Click += new EventHandler(this.OnMoveUpClicked);
    // 
    // BUT_LeerIgual
    // 
    this.sensorRightButton.BackColor = SystemColors.Control;
    this.sensorRightButton.BackgroundImage = (System.Drawing.Image)resources.GetObject("");
    this.sensorRightButton.BackgroundImageLayout = ImageLayout.Stretch;
    this.sensorRightButton.FlatAppearance.BorderSize = 0;
    this.sensorRightButton.Location = new Point(197, 64);
    this.sensorRightButton.Name = "BUT_LeerIgual";
    this.sensorRightButton.Size = new Size(28, 28);
    this.sensorRightButton.TabIndex = 29;
    this.sensorRightButton.UseVisualStyleBackColor = false;
    this.sensorRightButton.Click += new EventHandler((object a, EventArgs @as) => {
      if (this.columnsBindingSource.Current != null) {
        this.selectedBindingSource.Add(this.columnsBindingSource.Current);
        this.columnsBindingSource.RemoveCurrent();
      }
    });
    // 
    // lbx_ExecCustomApp_List_Selected
    // 
    this.selectedListBox.FormattingEnabled = true;
    this.selectedListBox.Location = new Point(243, 43);
    this.selectedListBox.Name = "lbx_ExecCustomApp_List_Selected";
    this.selectedListBox.Size = new Size(154, 199);
    this.selectedListBox.TabIndex = 1;
    // 
    // GB_ALARMAS
    // 
    this.separatorGroup.Controls.Add(this.alignColumnsCheck);
    this.separatorGroup.Controls.Add(this.separatorCharLabel);
    this.separatorGroup.Controls.Add(this.separatorTextBox);
    this.separatorGroup.Controls.Add(this.includeAllSensorsCheck);
    this.separatorGroup.Controls.Add(this.dateFormatCombo);
    this.separatorGroup.Controls.Add(this.groupSeparatorLabel);
    this.separatorGroup.Controls.Add(this.decimalSeparatorLabel);
    this.separatorGroup.Controls.Add(this.columnSeparatorLabel);
    this.separatorGroup.Controls.Add(this.decimalSeparatorTextBox);
    this.separatorGroup.Controls.Add(this.groupSeparatorTextBox);
    this.separatorGroup.Location = new Point(6, 52);
    this.separatorGroup.Name = "GB_ALARMAS";
    this.separatorGroup.Size = new Size(687, 82);
    this.separatorGroup.TabIndex = 38;
    this.separatorGroup.TabStop = false;
    // 
    // chkbx_Modo_Alarmas_Sensores_Personalizado_Activar
    // 
    this.alignColumnsCheck.AutoSize = true;
    this.alignColumnsCheck.Location = new Point(205, 20);
    this.alignColumnsCheck.Name = "chkbx_Modo_Alarmas_Sensores_Personalizado_Activar";
    this.alignColumnsCheck.Size = new Size(92, 17);
    this.alignColumnsCheck.TabIndex = 35;
    this.alignColumnsCheck.Text = "Activar sensibilidad";
    this.alignColumnsCheck.UseVisualStyleBackColor = true;
    // 
    // lbl_Atenuacion_Poco_Sensible
    // 
    this.separatorCharLabel.Location = new Point(318, 21);
    this.separatorCharLabel.Name = "lbl_Atenuacion_Poco_Sensible";
    this.separatorCharLabel.Size = new Size(123, 13);
    this.separatorCharLabel.TabIndex = 34;
    this.separatorCharLabel.Text = "Atenuación tropical";
    this.separatorCharLabel.TextAlign = ContentAlignment.MiddleRight;
    // 
    // txt_Modo_Alarmas_Sensores_Personalizado_Poco_Sensible
    // 
    this.separatorTextBox.Location = new Point(447, 18);
    this.separatorTextBox.Name = "txt_Modo_Alarmas_Sensores_Personalizado_Poco_Sensible";
    this.separatorTextBox.Size = new Size(20, 20);
    this.separatorTextBox.TabIndex = 33;
    this.separatorTextBox.TextAlign = HorizontalAlignment.Center;
    this.separatorTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.OnSeparatorValidating);
    // 
    // chkbx_Rango_Sensores_Aleatorio
    // 
    this.includeAllSensorsCheck.AutoSize = true;
    this.includeAllSensorsCheck.Location = new Point(205, 56);
    this.includeAllSensorsCheck.Name = "chkbx_Rango_Sensores_Aleatorio";
    this.includeAllSensorsCheck.Size = new Size(206, 17);
    this.includeAllSensorsCheck.TabIndex = 32;
    this.includeAllSensorsCheck.Text = "Generador de fallos";
    this.includeAllSensorsCheck.UseVisualStyleBackColor = true;
    // 
    // cbx_Solucion_Alarma_Sensores
    // 
    this.dateFormatCombo.DropDownStyle = ComboBoxStyle.DropDownList;
    this.dateFormatCombo.FormattingEnabled = true;
    this.dateFormatCombo.Items.AddRange(new object[] { "", "", "", " (CPU)" });
    this.dateFormatCombo.Location = new Point(80, 17);
    this.dateFormatCombo.Name = "cbx_Solucion_Alarma_Sensores";
    this.dateFormatCombo.Size = new Size(98, 21);
    this.dateFormatCombo.TabIndex = 16;
    // 
    // Label11
    // 
    this.groupSeparatorLabel.Location = new Point(501, 57);
    this.groupSeparatorLabel.Name = "Label11";
    this.groupSeparatorLabel.Size = new Size(116, 13);
    this.groupSeparatorLabel.TabIndex = 13;
    this.groupSeparatorLabel.Text = "El SNR más alto";
    this.groupSeparatorLabel.TextAlign = ContentAlignment.MiddleRight;
    // 
    // Label9
    // 
    this.decimalSeparatorLabel.Location = new Point(504, 21);
    this.decimalSeparatorLabel.Name = "Label9";
    this.decimalSeparatorLabel.Size = new Size(113, 13);
    this.decimalSeparatorLabel.TabIndex = 12;
    this.decimalSeparatorLabel.Text = "El SNR más bajo";
    this.decimalSeparatorLabel.TextAlign = ContentAlignment.MiddleRight;
    // 
    // Label8
    // 
    this.columnSeparatorLabel.Location = new Point(6, 20);
    this.columnSeparatorLabel.Name = "Label8";
    this.columnSeparatorLabel.Size = new Size(68, 13);
    this.columnSeparatorLabel.TabIndex = 11;
    this.columnSeparatorLabel.Text = "Solución";
    this.columnSeparatorLabel.TextAlign = ContentAlignment.MiddleRight;
    // 
    // txt_SNRMax
    // 
    this.decimalSeparatorTextBox.Location = new Point(623, 54);
    this.decimalSeparatorTextBox.Name = "txt_SNRMax";
    this.decimalSeparatorTextBox.Size = new Size(20, 20);
    this.decimalSeparatorTextBox.TabIndex = 7;
    this.decimalSeparatorTextBox.TextAlign = HorizontalAlignment.Center;
    // 
    // txt_SNRMin
    // 
    this.groupSeparatorTextBox.Location = new Point(623, 17);
    this.groupSeparatorTextBox.Name = "txt_SNRMin";
    this.groupSeparatorTextBox.Size = new Size(20, 20);
    this.groupSeparatorTextBox.TabIndex = 6;
    this.groupSeparatorTextBox.TextAlign = HorizontalAlignment.Center;
    // 
    // GB_SELECT_MODEL
    // 
    this.numberFormatGroup.Controls.Add(this.dateFormatLabel);
    this.numberFormatGroup.Controls.Add(this.numberFormatCombo);
    this.numberFormatGroup.Location = new Point(6, 2);
    this.numberFormatGroup.Name = "GB_SELECT_MODEL";
    this.numberFormatGroup.Size = new Size(215, 51);
    this.numberFormatGroup.TabIndex = 37;
    this.numberFormatGroup.TabStop = false;
    // 
    // lbl_Model_Select
    // 
    this.dateFormatLabel.Location = new Point(9, 20);
    this.dateFormatLabel.Name = "lbl_Model_Select";
    this.dateFormatLabel.Size = new Size(48, 13);
    this.dateFormatLabel.TabIndex = 35;
    this.dateFormatLabel.Text = "Modelo";
    this.dateFormatLabel.TextAlign = ContentAlignment.MiddleRight;
    // 
    // cbx_Model_Select
    // 
    this.numberFormatCombo.DataSource = this.modelsBindingSource;
    this.numberFormatCombo.DisplayMember = "Description";
    this.numberFormatCombo.DropDownStyle = ComboBoxStyle.DropDownList;
    this.numberFormatCombo.FormattingEnabled = true;
    this.numberFormatCombo.Location = new Point(61, 17);
    this.numberFormatCombo.Name = "cbx_Model_Select";
    this.numberFormatCombo.Size = new Size(121, 21);
    this.numberFormatCombo.TabIndex = 33;
    this.numberFormatCombo.ValueMember = "Id";
    this.numberFormatCombo.SelectedIndexChanged += new EventHandler(this.OnModelChanged);
    // 
    // TablaModelosLoggerBindingSource
    // 
    this.modelsBindingSource.DataMember = "TablaModelosLogger";
    this.modelsBindingSource.DataSource = this.modelsDataSet;
    // 
    // ModelsDataSet
    // 
    this.modelsDataSet.DataSetName = "ModelsDataSet";
    this.modelsDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
    // 
    // tbp_Miscellaneous
    // 
    this.smsTab.Controls.Add(this.timestampCheck);
    this.smsTab.Controls.Add(this.statusPrintCheck);
    this.smsTab.Controls.Add(this.dataPrintCheck);
    this.smsTab.Controls.Add(this.headerPrintCheck);
    this.smsTab.Controls.Add(this.unitsPrintCheck);
    this.smsTab.Location = new Point(4, 22);
    this.smsTab.Name = "tbp_Miscellaneous";
    this.smsTab.Padding = new Padding(3);
    this.smsTab.Size = new Size(710, 450);
    this.smsTab.TabIndex = 5;
    this.smsTab.Text = "tbp_Miscellaneous";
    this.smsTab.UseVisualStyleBackColor = true;
    // 
    // chkbx_MoniPopUpAlarmsOn
    // 
    this.timestampCheck.AutoSize = true;
    this.timestampCheck.Location = new Point(63, 158);
    this.timestampCheck.Name = "chkbx_MoniPopUpAlarmsOn";
    this.timestampCheck.Size = new Size(212, 17);
    this.timestampCheck.TabIndex = 5;
    this.timestampCheck.Text = "Mostrar alarmas como ventana emergente";
    this.timestampCheck.UseVisualStyleBackColor = true;
    // 
    // chkbx_Moni_Email_On
    // 
    this.statusPrintCheck.AutoSize = true;
    this.statusPrintCheck.Location = new Point(44, 121);
    this.statusPrintCheck.Name = "chkbx_Moni_Email_On";
    this.statusPrintCheck.Size = new Size(166, 17);
    this.statusPrintCheck.TabIndex = 4;
    this.statusPrintCheck.Text = "Observador de alarmas ON";
    this.statusPrintCheck.UseVisualStyleBackColor = true;
    this.statusPrintCheck.CheckedChanged += new EventHandler((object a, EventArgs @as) => {
      this.timestampCheck.Enabled = this.statusPrintCheck.Checked;
    });
    // 
    // chkbx_POP3_Detailed_Results
    // 
    this.dataPrintCheck.AutoSize = true;
    this.dataPrintCheck.Location = new Point(63, 86);
    this.dataPrintCheck.Name = "chkbx_POP3_Detailed_Results";
    this.dataPrintCheck.Size = new Size(206, 17);
    this.dataPrintCheck.TabIndex = 3;
    this.dataPrintCheck.Text = "Incluir número de teléfono parcial";
    this.dataPrintCheck.UseVisualStyleBackColor = true;
    // 
    // chkbx_POP3_Import_Results
    // 
    this.headerPrintCheck.AutoSize = true;
    this.headerPrintCheck.Location = new Point(44, 194);
    this.headerPrintCheck.Name = "chkbx_POP3_Import_Results";
    this.headerPrintCheck.Size = new Size(177, 17);
    this.headerPrintCheck.TabIndex = 2;
    this.headerPrintCheck.Text = "Importar datos de los mensajes";
    this.headerPrintCheck.UseVisualStyleBackColor = true;
    // 
    // chkbx_POP3_Include_ContactNo
    // 
    this.unitsPrintCheck.AutoSize = true;
    this.unitsPrintCheck.Location = new Point(44, 49);
    this.unitsPrintCheck.Name = "chkbx_POP3_Include_ContactNo";
    this.unitsPrintCheck.Size = new Size(191, 17);
    this.unitsPrintCheck.TabIndex = 0;
    this.unitsPrintCheck.Text = "Incluir número de teléfono en SMS";
    this.unitsPrintCheck.UseVisualStyleBackColor = true;
    this.unitsPrintCheck.CheckedChanged += new EventHandler((object a, EventArgs @as) => {
      this.dataPrintCheck.Enabled = this.unitsPrintCheck.Checked;
    });
    // 
    // tbp_Extended
    // 
    this.mqttTab.Controls.Add(this.cloudGroup);
    this.mqttTab.Location = new Point(4, 22);
    this.mqttTab.Name = "tbp_Extended";
    this.mqttTab.Padding = new Padding(3);
    this.mqttTab.Size = new Size(710, 450);
    this.mqttTab.TabIndex = 7;
    this.mqttTab.Text = "tbp_Extended";
    this.mqttTab.UseVisualStyleBackColor = true;
    // 
    // GB_Extended_VortexModem
    // 
    this.cloudGroup.Controls.Add(this.disclaimerLabel);
    this.cloudGroup.Controls.Add(this.cloudEnabledCheck);
    this.cloudGroup.Controls.Add(this.cloudTestButton);
    this.cloudGroup.Controls.Add(this.cloudLayout);
    this.cloudGroup.Location = new Point(6, 6);
    this.cloudGroup.Name = "GB_Extended_VortexModem";
    this.cloudGroup.Size = new Size(698, 160);
    this.cloudGroup.TabIndex = 4;
    this.cloudGroup.TabStop = false;
    this.cloudGroup.Text = "GB_Extended_VortexModem";
    // 
    // Label8
    // 
    this.disclaimerLabel.Location = new Point(464, 16);
    this.disclaimerLabel.Name = "Label8";
    this.disclaimerLabel.Size = new Size(228, 113);
    this.disclaimerLabel.TabIndex = 4;
    this.disclaimerLabel.Text = "";
    // 
    // chkbx_SMSSendOnEmailErrorImmediately
    // 
    this.cloudEnabledCheck.CheckAlign = ContentAlignment.TopLeft;
    this.cloudEnabledCheck.Location = new Point(18, 83);
    this.cloudEnabledCheck.Name = "chkbx_SMSSendOnEmailErrorImmediately";
    this.cloudEnabledCheck.Size = new Size(440, 33);
    this.cloudEnabledCheck.TabIndex = 3;
    this.cloudEnabledCheck.Text = "";
    this.cloudEnabledCheck.UseVisualStyleBackColor = true;
    // 
    // BUT_VortexModem_Series_Email_Prueba
    // 
    this.cloudTestButton.Location = new Point(363, 131);
    this.cloudTestButton.Name = "BUT_VortexModem_Series_Email_Prueba";
    this.cloudTestButton.Size = new Size(95, 23);
    this.cloudTestButton.TabIndex = 2;
    this.cloudTestButton.Text = "";
    this.cloudTestButton.UseVisualStyleBackColor = true;
    this.cloudTestButton.Click += new EventHandler(this.OnTestSmsClicked);
    // 
    // tableLayoutPanel7
    // 
    this.cloudLayout.ColumnCount = 2;
    this.cloudLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 163F));
    this.cloudLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
    this.cloudLayout.Controls.Add(this.cloudUrlLabel, 0, 0);
    this.cloudLayout.Controls.Add(this.cloudUrlTextBox, 1, 0);
    this.cloudLayout.Controls.Add(this.cloudKeyLabel, 0, 1);
    this.cloudLayout.Controls.Add(this.cloudKeyTextBox, 1, 1);
    this.cloudLayout.Location = new Point(18, 27);
    this.cloudLayout.Name = "tableLayoutPanel7";
    this.cloudLayout.RowCount = 2;
    this.cloudLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
    this.cloudLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
    this.cloudLayout.Size = new Size(440, 50);
    this.cloudLayout.TabIndex = 0;
    // 
    // Label3
    // 
    this.cloudUrlLabel.AutoSize = true;
    this.cloudUrlLabel.Dock = DockStyle.Fill;
    this.cloudUrlLabel.Location = new Point(3, 0);
    this.cloudUrlLabel.Name = "Label3";
    this.cloudUrlLabel.Size = new Size(157, 25);
    this.cloudUrlLabel.TabIndex = 10;
    this.cloudUrlLabel.Text = "";
    this.cloudUrlLabel.TextAlign = ContentAlignment.MiddleLeft;
    this.cloudUrlLabel.Visible = false;
    // 
    // txt_SMS_WELSALOR_AuthKey
    // 
    this.cloudUrlTextBox.Dock = DockStyle.Left;
    this.cloudUrlTextBox.Location = new Point(166, 3);
    this.cloudUrlTextBox.Name = "txt_SMS_WELSALOR_AuthKey";
    this.cloudUrlTextBox.Size = new Size(240, 20);
    this.cloudUrlTextBox.TabIndex = 11;
    this.cloudUrlTextBox.UseSystemPasswordChar = true;
    this.cloudUrlTextBox.Visible = false;
    // 
    // Label4
    // 
    this.cloudKeyLabel.AutoSize = true;
    this.cloudKeyLabel.Dock = DockStyle.Fill;
    this.cloudKeyLabel.Location = new Point(3, 25);
    this.cloudKeyLabel.Name = "Label4";
    this.cloudKeyLabel.Size = new Size(157, 25);
    this.cloudKeyLabel.TabIndex = 8;
    this.cloudKeyLabel.Text = "";
    this.cloudKeyLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // txt_SMS_WELSALOR_Sender
    // 
    this.cloudKeyTextBox.Dock = DockStyle.Left;
    this.cloudKeyTextBox.Location = new Point(166, 28);
    this.cloudKeyTextBox.Name = "txt_SMS_WELSALOR_Sender";
    this.cloudKeyTextBox.Size = new Size(240, 20);
    this.cloudKeyTextBox.TabIndex = 9;
    // 
    // TabPage1
    // 
    this.aboutTab.Controls.Add(this.websiteLink);
    this.aboutTab.Controls.Add(this.logoPictureBox);
    this.aboutTab.Controls.Add(this.supportLink);
    this.aboutTab.Controls.Add(this.licenseLink);
    this.aboutTab.Controls.Add(this.updatesCheck);
    this.aboutTab.Controls.Add(this.versionLabel);
    this.aboutTab.Controls.Add(this.buildLabel);
    this.aboutTab.Controls.Add(this.cloudUserTextBox);
    this.aboutTab.Controls.Add(this.cloudUserLabel);
    this.aboutTab.Controls.Add(this.cloudPasswordLabel);
    this.aboutTab.Controls.Add(this.cloudLoginButton);
    this.aboutTab.Controls.Add(this.statusLabel);
    this.aboutTab.Controls.Add(this.cloudPasswordTextBox);
    this.aboutTab.Controls.Add(this.statusTextBox);
    this.aboutTab.Controls.Add(this.licenseLabel);
    this.aboutTab.Controls.Add(this.copyrightLabel);
    this.aboutTab.Location = new Point(4, 22);
    this.aboutTab.Name = "TabPage1";
    this.aboutTab.Padding = new Padding(3);
    this.aboutTab.Size = new Size(710, 450);
    this.aboutTab.TabIndex = 7;
    this.aboutTab.Text = "TabPage1";
    this.aboutTab.UseVisualStyleBackColor = true;
    // 
    // lin_WELSALOR_Link
    // 
    this.websiteLink.AutoSize = true;
    this.websiteLink.CausesValidation = false;
    this.websiteLink.LinkArea = new LinkArea(0, 0);
    this.websiteLink.Location = new Point(39, 263);
    this.websiteLink.Name = "lin_WELSALOR_Link";
    this.websiteLink.Size = new Size(289, 13);
    this.websiteLink.TabIndex = 6;
    this.websiteLink.Text = "";
    this.websiteLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler((object a, System.Windows.Forms.LinkLabelLinkClickedEventArgs @as) => {
      System.Diagnostics.Process.Start(@as.Link.LinkData.ToString());
    });
    // 
    // img_ExternalLink
    // 
    this.logoPictureBox.Image = (System.Drawing.Image)ImageResources.GetBitmapResource06();
    this.logoPictureBox.Location = new Point(263, 10);
    this.logoPictureBox.Name = "img_ExternalLink";
    this.logoPictureBox.Size = new Size(210, 68);
    this.logoPictureBox.TabIndex = 49;
    this.logoPictureBox.TabStop = false;
    // 
    // LinkLabel1
    // 
    this.supportLink.AutoSize = true;
    this.supportLink.CausesValidation = false;
    this.supportLink.Location = new Point(523, 263);
    this.supportLink.Name = "LinkLabel1";
    this.supportLink.Size = new Size(73, 13);
    this.supportLink.TabIndex = 7;
    this.supportLink.TabStop = true;
    this.supportLink.Text = "";
    this.supportLink.Visible = false;
    // 
    // LinkLabel2
    // 
    this.licenseLink.AutoSize = true;
    this.licenseLink.CausesValidation = false;
    this.licenseLink.Location = new Point(602, 263);
    this.licenseLink.Name = "LinkLabel2";
    this.licenseLink.Size = new Size(87, 13);
    this.licenseLink.TabIndex = 8;
    this.licenseLink.TabStop = true;
    this.licenseLink.Text = "";
    this.licenseLink.Visible = false;
    // 
    // chk_VortexModem_Sms_WebServices
    // 
    this.updatesCheck.AutoSize = true;
    this.updatesCheck.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
    this.updatesCheck.Location = new Point(21, 262);
    this.updatesCheck.Name = "chk_VortexModem_Sms_WebServices";
    this.updatesCheck.Size = new Size(15, 14);
    this.updatesCheck.TabIndex = 5;
    this.updatesCheck.UseVisualStyleBackColor = true;
    // 
    // Label11
    // 
    this.versionLabel.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
    this.versionLabel.Location = new Point(18, 359);
    this.versionLabel.Name = "Label11";
    this.versionLabel.Size = new Size(447, 64);
    this.versionLabel.TabIndex = 10;
    this.versionLabel.Text = "";
    // 
    // Label12
    // 
    this.buildLabel.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
    this.buildLabel.Location = new Point(18, 91);
    this.buildLabel.Name = "Label12";
    this.buildLabel.Size = new Size(671, 72);
    this.buildLabel.TabIndex = 0;
    this.buildLabel.Text = resources.GetString("Label12.Text");
    // 
    // txt_VortexModem_Series_UserName
    // 
    this.cloudUserTextBox.Location = new Point(474, 352);
    this.cloudUserTextBox.Name = "txt_VortexModem_Series_UserName";
    this.cloudUserTextBox.Size = new Size(215, 20);
    this.cloudUserTextBox.TabIndex = 12;
    // 
    // Label13
    // 
    this.cloudUserLabel.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
    this.cloudUserLabel.Location = new Point(18, 336);
    this.cloudUserLabel.Name = "Label13";
    this.cloudUserLabel.Size = new Size(447, 17);
    this.cloudUserLabel.TabIndex = 9;
    this.cloudUserLabel.Text = "";
    // 
    // Label18
    // 
    this.cloudPasswordLabel.Location = new Point(471, 378);
    this.cloudPasswordLabel.Name = "Label18";
    this.cloudPasswordLabel.Size = new Size(127, 13);
    this.cloudPasswordLabel.TabIndex = 13;
    this.cloudPasswordLabel.Text = "";
    this.cloudPasswordLabel.TextAlign = ContentAlignment.BottomLeft;
    // 
    // btn_VortexModem_Refresh
    // 
    this.cloudLoginButton.Location = new Point(590, 234);
    this.cloudLoginButton.Name = "btn_VortexModem_Refresh";
    this.cloudLoginButton.Size = new Size(99, 23);
    this.cloudLoginButton.TabIndex = 4;
    this.cloudLoginButton.Text = "";
    this.cloudLoginButton.UseVisualStyleBackColor = true;
    this.cloudLoginButton.Click += new EventHandler(this.OnVirtualSeriesLoginClicked);
    // 
    // Label15
    // 
    this.statusLabel.Location = new Point(471, 337);
    this.statusLabel.Name = "Label15";
    this.statusLabel.Size = new Size(127, 13);
    this.statusLabel.TabIndex = 11;
    this.statusLabel.Text = "";
    this.statusLabel.TextAlign = ContentAlignment.BottomLeft;
    // 
    // txt_VortexModem_Series_Password
    // 
    this.cloudPasswordTextBox.Location = new Point(474, 393);
    this.cloudPasswordTextBox.Name = "txt_VortexModem_Series_Password";
    this.cloudPasswordTextBox.PasswordChar = '*';
    this.cloudPasswordTextBox.Size = new Size(215, 20);
    this.cloudPasswordTextBox.TabIndex = 14;
    // 
    // txt_VortexModem_Credits
    // 
    this.statusTextBox.Location = new Point(474, 204);
    this.statusTextBox.Name = "txt_VortexModem_Credits";
    this.statusTextBox.Size = new Size(215, 20);
    this.statusTextBox.TabIndex = 3;
    // 
    // Label1
    // 
    this.licenseLabel.Location = new Point(471, 189);
    this.licenseLabel.Name = "Label1";
    this.licenseLabel.Size = new Size(127, 13);
    this.licenseLabel.TabIndex = 2;
    this.licenseLabel.Text = "";
    this.licenseLabel.TextAlign = ContentAlignment.BottomLeft;
    // 
    // Label14
    // 
    this.copyrightLabel.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
    this.copyrightLabel.Location = new Point(18, 191);
    this.copyrightLabel.Name = "Label14";
    this.copyrightLabel.Size = new Size(447, 66);
    this.copyrightLabel.TabIndex = 1;
    this.copyrightLabel.Text = "";
    // 
    // GroupBox2
    // 
    this.fileGroup.Location = new Point(0, 0);
    this.fileGroup.Name = "GroupBox2";
    this.fileGroup.Size = new Size(200, 100);
    this.fileGroup.TabIndex = 0;
    this.fileGroup.TabStop = false;
    // 
    // TableLayoutPanel7
    // 
    this.fileLayout.ColumnCount = 2;
    this.fileLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 94F));
    this.fileLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
    this.fileLayout.Location = new Point(0, 0);
    this.fileLayout.Name = "TableLayoutPanel7";
    this.fileLayout.RowCount = 1;
    this.fileLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
    this.fileLayout.Size = new Size(200, 100);
    this.fileLayout.TabIndex = 0;
    // 
    // TablaModelosLoggerTableAdapter
    // 
    this.modelsLoggerAdapter.ClearBeforeFill = true;
    // 
    // SettingsForm
    // 
    this.AcceptButton = this.acceptButton;
    this.AutoScaleDimensions = new SizeF(6F, 13F);
    this.AutoScaleMode = AutoScaleMode.Font;
    this.CancelButton = this.closeButton;
    this.ClientSize = new Size(748, 534);
    this.Controls.Add(this.mainTabs);
    this.Controls.Add(this.mainLayout);
    this.FormBorderStyle = FormBorderStyle.FixedSingle;
    this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
    this.MaximizeBox = false;
    this.MinimizeBox = false;
    this.Name = "ParametrizacionForm";
    this.Text = "ParametrizacionForm";
    this.Load += new EventHandler(this.OnFormLoad);
    this.mainLayout.ResumeLayout(false);
    this.passwordGroup.ResumeLayout(false);
    this.passwordLayout.ResumeLayout(false);
    this.passwordLayout.PerformLayout();
    this.lengthGroup.ResumeLayout(false);
    this.lengthGroup.PerformLayout();
    ((ISupportInitialize)this.errorProvider).EndInit();
    this.expiryGroup.ResumeLayout(false);
    this.mainTabs.ResumeLayout(false);
    this.generalTab.ResumeLayout(false);
    this.protocolGroup.ResumeLayout(false);
    this.protocolGroup.PerformLayout();
    this.transportGroup.ResumeLayout(false);
    this.serialGroup.ResumeLayout(false);
    this.serialGroup.PerformLayout();
    this.webGroup.ResumeLayout(false);
    this.webGroup.PerformLayout();
    this.tcpGroup.ResumeLayout(false);
    this.tcpGroup.PerformLayout();
    this.modbusGroup.ResumeLayout(false);
    this.modbusGroup.PerformLayout();
    this.httpGroup.ResumeLayout(false);
    this.httpGroup.PerformLayout();
    this.sensorGroup.ResumeLayout(false);
    this.sensorGroup.PerformLayout();
    this.pagesTab.ResumeLayout(false);
    this.mqttGroup.ResumeLayout(false);
    this.mqttGroup.PerformLayout();
    this.mqttLayout.ResumeLayout(false);
    this.mqttLayout.PerformLayout();
    this.ftpGroup.ResumeLayout(false);
    this.ftpGroup.PerformLayout();
    this.ftpLayout.ResumeLayout(false);
    this.ftpLayout.PerformLayout();
    this.developerTab.ResumeLayout(false);
    this.loginGroup.ResumeLayout(false);
    this.loginGroup.PerformLayout();
    this.loginLayout.ResumeLayout(false);
    this.loginLayout.PerformLayout();
    this.columnsGroup.ResumeLayout(false);
    this.columnsGroup.PerformLayout();
    this.smsLayout.ResumeLayout(false);
    this.smsLayout.PerformLayout();
    this.virtualSeriesLayout.ResumeLayout(false);
    this.virtualSeriesLayout.PerformLayout();
    this.vortexGroup.ResumeLayout(false);
    this.vortexGroup.PerformLayout();
    this.vortexLayout.ResumeLayout(false);
    this.vortexLayout.PerformLayout();
    this.columnsTab.ResumeLayout(false);
    this.headersGroup.ResumeLayout(false);
    this.headersLayout.ResumeLayout(false);
    this.headersLayout.PerformLayout();
    this.visibleColumnsGroup.ResumeLayout(false);
    this.protocolTab.ResumeLayout(false);
    this.tokenGroup.ResumeLayout(false);
    this.tokenGroup.PerformLayout();
    this.formatTab.ResumeLayout(false);
    this.formatTab.PerformLayout();
    this.loginCertGroup.ResumeLayout(false);
    this.loginCertGroup.PerformLayout();
    this.headersListGroup.ResumeLayout(false);
    this.protocolLayout.ResumeLayout(false);
    this.protocolLayout.PerformLayout();
    this.separatorGroup.ResumeLayout(false);
    this.separatorGroup.PerformLayout();
    this.numberFormatGroup.ResumeLayout(false);
    ((ISupportInitialize)this.modelsBindingSource).EndInit();
    this.modelsDataSet.EndInit();
    this.smsTab.ResumeLayout(false);
    this.smsTab.PerformLayout();
    this.mqttTab.ResumeLayout(false);
    this.cloudGroup.ResumeLayout(false);
    this.cloudLayout.ResumeLayout(false);
    this.cloudLayout.PerformLayout();
    this.aboutTab.ResumeLayout(false);
    this.aboutTab.PerformLayout();
    ((ISupportInitialize)this.logoPictureBox).EndInit();
    this.ResumeLayout(false);

  }

}
