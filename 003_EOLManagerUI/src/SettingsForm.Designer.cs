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
    this.apnGroup = new GroupBox();
    this.apnLayout = new TableLayoutPanel();
    this.apnLabel = new Label();
    this.userLabel = new Label();
    this.passwordLabel = new Label();
    this.userTextBox = new TextBox();
    this.passwordTextBox = new TextBox();
    this.apnTextBox = new TextBox();
    this.passwordsGroup = new GroupBox();
    this.monitoringPasswordConfirmLabel = new Label();
    this.monitoringPasswordConfirmTextBox = new TextBox();
    this.monitoringPasswordLabel = new Label();
    this.monitoringPasswordTextBox = new TextBox();
    this.monitoringPasswordCheck = new CheckBox();
    this.userPasswordConfirmLabel = new Label();
    this.userPasswordConfirmTextBox = new TextBox();
    this.userPasswordLabel = new Label();
    this.userPasswordTextBox = new TextBox();
    this.userPasswordCheck = new CheckBox();
    this.errorProvider = new ErrorProvider(this.components);
    this.loggerLanguageGroup = new GroupBox();
    this.loggerLanguageCombo = new ComboBox();
    this.mainTabs = new TabControl();
    this.generalTab = new TabPage();
    this.plainTextGroup = new GroupBox();
    this.showApnCheck = new CheckBox();
    this.showPasswordsCheck = new CheckBox();
    this.languageGroup = new GroupBox();
    this.languageCombo = new ComboBox();
    this.gpsGroup = new GroupBox();
    this.dmsGpsRadio = new RadioButton();
    this.dmmGpsRadio = new RadioButton();
    this.nmeaGpsRadio = new RadioButton();
    this.afterDownloadGroup = new GroupBox();
    this.afterDownloadFilesGroup = new GroupBox();
    this.insertRawDataCheck = new CheckBox();
    this.insertDecodedDataCheck = new CheckBox();
    this.insertReportCheck = new CheckBox();
    this.afterDownloadCommandGroup = new GroupBox();
    this.afterDownloadCommandTextBox = new TextBox();
    this.afterDownloadBrowseButton = new Button();
    this.afterDownloadAppTextBox = new TextBox();
    this.startupAppGroup = new GroupBox();
    this.startupAppBrowseButton = new Button();
    this.startupAppTextBox = new TextBox();
    this.textEditorGroup = new GroupBox();
    this.textEditorBrowseButton = new Button();
    this.textEditorTextBox = new TextBox();
    this.loggersTab = new TabPage();
    this.loggerMailGroup = new GroupBox();
    this.loggerMailTestButton = new Button();
    this.loggerMailSslCheck = new CheckBox();
    this.loggerMailLayout = new TableLayoutPanel();
    this.loggerMailServerLabel = new Label();
    this.loggerMailPortLabel = new Label();
    this.loggerMailUserLabel = new Label();
    this.loggerMailPasswordLabel = new Label();
    this.loggerMailPortTextBox = new TextBox();
    this.loggerMailUserTextBox = new TextBox();
    this.loggerMailPasswordTextBox = new TextBox();
    this.loggerMailServerTextBox = new TextBox();
    this.loggerMailAddressLabel = new Label();
    this.loggerMailAddressTextBox = new TextBox();
    this.loggerMailSenderLabel = new Label();
    this.loggerMailSenderTextBox = new TextBox();
    this.loggerMailAddress2Label = new Label();
    this.loggerMailAddress2TextBox = new TextBox();
    this.mailReceiveGroup = new GroupBox();
    this.imapRadio = new RadioButton();
    this.pop3Radio = new RadioButton();
    this.mailReceiveTestButton = new Button();
    this.mailReceiveSslCheck = new CheckBox();
    this.mailReceiveLayout = new TableLayoutPanel();
    this.mailReceiveServerLabel = new Label();
    this.mailReceivePortLabel = new Label();
    this.mailReceiveUserLabel = new Label();
    this.mailReceivePasswordLabel = new Label();
    this.mailReceivePortTextBox = new TextBox();
    this.mailReceiveUserTextBox = new TextBox();
    this.mailReceivePasswordTextBox = new TextBox();
    this.mailReceiveServerTextBox = new TextBox();
    this.connectionsTab = new TabPage();
    this.ftpGroup = new GroupBox();
    this.ftpTestButton = new Button();
    this.ftpTlsCheck = new CheckBox();
    this.ftpLayout = new TableLayoutPanel();
    this.ftpUserLabel = new Label();
    this.ftpPasswordLabel = new Label();
    this.ftpDirectoryLabel = new Label();
    this.ftpPasswordTextBox = new TextBox();
    this.ftpDirectoryTextBox = new TextBox();
    this.ftpUserTextBox = new TextBox();
    this.ftpPortLabel = new Label();
    this.ftpPortTextBox = new TextBox();
    this.ftpServerLabel = new Label();
    this.ftpServerTextBox = new TextBox();
    this.proxyGroup = new GroupBox();
    this.proxyAuthLayout = new TableLayoutPanel();
    this.proxyUserLabel = new Label();
    this.proxyPasswordLabel = new Label();
    this.proxyUserTextBox = new TextBox();
    this.proxyPasswordTextBox = new TextBox();
    this.proxyAuthCheck = new CheckBox();
    this.proxyServerLayout = new TableLayoutPanel();
    this.proxyPortTextBox = new TextBox();
    this.proxyPortLabel = new Label();
    this.proxyServerLabel = new Label();
    this.proxyServerTextBox = new TextBox();
    this.proxyCheck = new CheckBox();
    this.programMailGroup = new GroupBox();
    this.programMailTestButton = new Button();
    this.programMailTlsCheck = new CheckBox();
    this.programMailLayout = new TableLayoutPanel();
    this.programMailServerLabel = new Label();
    this.programMailPortLabel = new Label();
    this.programMailUserLabel = new Label();
    this.programMailPasswordLabel = new Label();
    this.programMailPortTextBox = new TextBox();
    this.programMailUserTextBox = new TextBox();
    this.programMailPasswordTextBox = new TextBox();
    this.programMailServerTextBox = new TextBox();
    this.programMailAddressLabel = new Label();
    this.programMailAddressTextBox = new TextBox();
    this.programMailSenderLabel = new Label();
    this.programMailSenderTextBox = new TextBox();
    this.columnsTab = new TabPage();
    this.flagColorsGroup = new GroupBox();
    this.flagColorsLayout = new TableLayoutPanel();
    this.criticalFlagColorLabel = new Label();
    this.highFlagColorLabel = new Label();
    this.lowFlagColorButton = new Button();
    this.mediumFlagColorLabel = new Label();
    this.mediumFlagColorButton = new Button();
    this.lowFlagColorTextBox = new TextBox();
    this.highFlagColorButton = new Button();
    this.lowFlagColorLabel = new Label();
    this.criticalFlagColorButton = new Button();
    this.criticalFlagColorTextBox = new TextBox();
    this.mediumFlagColorTextBox = new TextBox();
    this.highFlagColorTextBox = new TextBox();
    this.visibleColumnsGroup = new GroupBox();
    this.columnsCheckList = new CheckedListBox();
    this.scriptTab = new TabPage();
    this.scriptGroup = new GroupBox();
    this.scriptCombo = new ComboBox();
    this.listedScriptRadio = new RadioButton();
    this.scriptBrowseButton = new Button();
    this.scriptPathTextBox = new TextBox();
    this.customScriptRadio = new RadioButton();
    this.defaultScriptRadio = new RadioButton();
    this.formatTab = new TabPage();
    this.autoExportGroup = new GroupBox();
    this.autoExportCheck = new CheckBox();
    this.resetButton = new Button();
    this.headersListGroup = new GroupBox();
    this.selectedColumnLayout = new TableLayoutPanel();
    this.selectedNameTextBox = new TextBox();
    this.selectedValueTextBox = new TextBox();
    this.selectedNameLabel = new Label();
    this.selectedValueLabel = new Label();
    this.columnsListLabel = new Label();
    this.columnsListBox = new ListBox();
    this.removeAllColumnsButton = new Button();
    this.removeColumnButton = new Button();
    this.selectedListLabel = new Label();
    this.moveColumnDownButton = new Button();
    this.addAllColumnsButton = new Button();
    this.moveColumnUpButton = new Button();
    this.addColumnButton = new Button();
    this.selectedListBox = new ListBox();
    this.separatorGroup = new GroupBox();
    this.alignColumnsCheck = new CheckBox();
    this.separatorCharLabel = new Label();
    this.separatorTextBox = new TextBox();
    this.includeAllSensorsCheck = new CheckBox();
    this.dateFormatCombo = new ComboBox();
    this.decimalSeparatorLabel = new Label();
    this.groupSeparatorLabel = new Label();
    this.dateFormatLabel = new Label();
    this.decimalSeparatorTextBox = new TextBox();
    this.groupSeparatorTextBox = new TextBox();
    this.modelGroup = new GroupBox();
    this.modelLabel = new Label();
    this.modelCombo = new ComboBox();
    this.modelsBindingSource = new BindingSource(this.components);
    this.modelsDataSet = new EOLManagerLibrary.ModelsDataSet();
    this.reportTab = new TabPage();
    this.partialSerialCheck = new CheckBox();
    this.includeSerialCheck = new CheckBox();
    this.partialPhoneCheck = new CheckBox();
    this.includeGpsCheck = new CheckBox();
    this.includePhoneCheck = new CheckBox();
    this.mqttTab = new TabPage();
    this.smsGroup = new GroupBox();
    this.disclaimerLabel = new Label();
    this.smsOnMailErrorCheck = new CheckBox();
    this.smsTestButton = new Button();
    this.smsLayout = new TableLayoutPanel();
    this.smsAuthKeyLabel = new Label();
    this.smsAuthKeyTextBox = new TextBox();
    this.smsSenderLabel = new Label();
    this.smsSenderTextBox = new TextBox();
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
    this.apnGroup.SuspendLayout();
    this.apnLayout.SuspendLayout();
    this.passwordsGroup.SuspendLayout();
    ((ISupportInitialize)this.errorProvider).BeginInit();
    this.loggerLanguageGroup.SuspendLayout();
    this.mainTabs.SuspendLayout();
    this.generalTab.SuspendLayout();
    this.plainTextGroup.SuspendLayout();
    this.languageGroup.SuspendLayout();
    this.gpsGroup.SuspendLayout();
    this.afterDownloadGroup.SuspendLayout();
    this.afterDownloadFilesGroup.SuspendLayout();
    this.afterDownloadCommandGroup.SuspendLayout();
    this.startupAppGroup.SuspendLayout();
    this.textEditorGroup.SuspendLayout();
    this.loggersTab.SuspendLayout();
    this.loggerMailGroup.SuspendLayout();
    this.loggerMailLayout.SuspendLayout();
    this.mailReceiveGroup.SuspendLayout();
    this.mailReceiveLayout.SuspendLayout();
    this.connectionsTab.SuspendLayout();
    this.ftpGroup.SuspendLayout();
    this.ftpLayout.SuspendLayout();
    this.proxyGroup.SuspendLayout();
    this.proxyAuthLayout.SuspendLayout();
    this.proxyServerLayout.SuspendLayout();
    this.programMailGroup.SuspendLayout();
    this.programMailLayout.SuspendLayout();
    this.columnsTab.SuspendLayout();
    this.flagColorsGroup.SuspendLayout();
    this.flagColorsLayout.SuspendLayout();
    this.visibleColumnsGroup.SuspendLayout();
    this.scriptTab.SuspendLayout();
    this.scriptGroup.SuspendLayout();
    this.formatTab.SuspendLayout();
    this.autoExportGroup.SuspendLayout();
    this.headersListGroup.SuspendLayout();
    this.selectedColumnLayout.SuspendLayout();
    this.separatorGroup.SuspendLayout();
    this.modelGroup.SuspendLayout();
    ((ISupportInitialize)this.modelsBindingSource).BeginInit();
    this.modelsDataSet.BeginInit();
    this.reportTab.SuspendLayout();
    this.mqttTab.SuspendLayout();
    this.smsGroup.SuspendLayout();
    this.smsLayout.SuspendLayout();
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
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.TextEditor = this.textEditorTextBox.Text;
      if ((string)this.languageCombo.SelectedItem == ConstantLoader.fye) {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.UILanguage = EOLManagerLibrary.UIConfigurableSettings.IdiomaUI.Español;
      } else if ((string)this.languageCombo.SelectedItem == ConstantLoader.fyf) {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.UILanguage = EOLManagerLibrary.UIConfigurableSettings.IdiomaUI.Inglés;
      } else if ((string)this.languageCombo.SelectedItem == ConstantLoader.fyh) {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.UILanguage = EOLManagerLibrary.UIConfigurableSettings.IdiomaUI.Portugués;
      } else if ((string)this.languageCombo.SelectedItem == ConstantLoader.fyg) {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.UILanguage = EOLManagerLibrary.UIConfigurableSettings.IdiomaUI.Francés;
      } else if ((string)this.languageCombo.SelectedItem == ConstantLoader.fyi) {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.UILanguage = EOLManagerLibrary.UIConfigurableSettings.IdiomaUI.ChinoSimplificado;
      } else {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.UILanguage = EOLManagerLibrary.UIConfigurableSettings.IdiomaUI.Default;
      }
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.PasswordInPlainText = this.showPasswordsCheck.Checked;
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.APNInfoInPlainText = this.showApnCheck.Checked;
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.StartupApplication = this.startupAppTextBox.Text;
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.AfterDownloadApplication = this.afterDownloadAppTextBox.Text;
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.AfterDownloadApplicationInsertRawDataFile = this.insertRawDataCheck.Checked;
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.AfterDownloadApplicationInsertDecodedDataFile = this.insertDecodedDataCheck.Checked;
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.AfterDownloadApplicationInsertReportFile = this.insertReportCheck.Checked;
      if (this.dmsGpsRadio.Checked) {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.GPSInfoType = EOLManagerLibrary.UtilesGPS.TiposInformacionGeografica.DMSorDDD;
      } else if (this.dmmGpsRadio.Checked) {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.GPSInfoType = EOLManagerLibrary.UtilesGPS.TiposInformacionGeografica.DMM;
      } else if (this.nmeaGpsRadio.Checked) {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.GPSInfoType = EOLManagerLibrary.UtilesGPS.TiposInformacionGeografica.NMEA0183;
      }
      this.loggerLanguageCombo.Items.Add(ConstantLoader.fzq);
      this.loggerLanguageCombo.Items.Add(ConstantLoader.fzt);
      this.loggerLanguageCombo.Items.Add(ConstantLoader.fzs);
      this.loggerLanguageCombo.Items.Add(ConstantLoader.fzu);
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.GPRS_APN = this.apnTextBox.Text;
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.GPRS_UserName = this.userTextBox.Text;
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.GPRS_Password = this.passwordTextBox.Text;
      if ((string)this.loggerLanguageCombo.SelectedItem == ConstantLoader.fzt) {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.IdiomaLoggerByDefault = EOLManagerLibrary.ModelsDataSet.IdiomaLogger.Inglés;
      } else if ((string)this.loggerLanguageCombo.SelectedItem == ConstantLoader.fzs) {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.IdiomaLoggerByDefault = EOLManagerLibrary.ModelsDataSet.IdiomaLogger.Francés;
      } else if ((string)this.loggerLanguageCombo.SelectedItem == ConstantLoader.fzu) {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.IdiomaLoggerByDefault = EOLManagerLibrary.ModelsDataSet.IdiomaLogger.Portugués;
      } else {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.IdiomaLoggerByDefault = EOLManagerLibrary.ModelsDataSet.IdiomaLogger.Español;
      }
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.ConfigurePasswordByDefault = this.userPasswordCheck.Checked;
      if (this.userPasswordTextBox.Text == string.Empty) {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.UserPassword = null;
      } else {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.UserPassword = EOLManagerLibrary.DataProtection.Protect(this.userPasswordTextBox.Text);
      }
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.ConfigurePasswordMoniByDefault = this.monitoringPasswordCheck.Checked;
      if (this.monitoringPasswordTextBox.Text == string.Empty) {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.UserPasswordMoni = null;
      } else {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.UserPasswordMoni = EOLManagerLibrary.DataProtection.Protect(this.monitoringPasswordTextBox.Text);
      }
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_Server_Logger = this.loggerMailServerTextBox.Text;
      int smtpPortLogger;
      if (int.TryParse(this.loggerMailPortTextBox.Text, out smtpPortLogger)) {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_Port_Logger = smtpPortLogger;
      } else {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_Port_Logger = 25;
      }
      if (this.loggerMailAddress2TextBox.Text.Length == 0) {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_DestAddress_Logger = this.loggerMailAddressTextBox.Text;
      } else {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_DestAddress_Logger = this.loggerMailAddressTextBox.Text + ";" + this.loggerMailAddress2TextBox.Text;
      }
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_SenderAddress_Logger = this.loggerMailSenderTextBox.Text;
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_UserName_Logger = this.loggerMailUserTextBox.Text;
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_UseSSL_Logger = this.loggerMailSslCheck.Checked;
      if (this.loggerMailPasswordTextBox.Text == string.Empty) {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_Password_Logger = null;
      } else {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_Password_Logger = EOLManagerLibrary.DataProtection.Protect(this.loggerMailPasswordTextBox.Text);
      }
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.POP_Server = this.mailReceiveServerTextBox.Text;
      int popPort;
      if (int.TryParse(this.mailReceivePortTextBox.Text, out popPort)) {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.POP_Port = popPort;
      } else {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.POP_Port = 110;
      }
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.POP_UserName = this.mailReceiveUserTextBox.Text;
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.POP_UseSSL = this.mailReceiveSslCheck.Checked;
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.POP_UseIMAP = this.imapRadio.Checked;
      if (this.mailReceivePasswordTextBox.Text == string.Empty) {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.POP_Password = null;
      } else {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.POP_Password = EOLManagerLibrary.DataProtection.Protect(this.mailReceivePasswordTextBox.Text);
      }
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_Server = this.programMailServerTextBox.Text;
      int smtpPort;
      if (int.TryParse(this.programMailPortTextBox.Text, out smtpPort)) {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_Port = smtpPort;
      } else {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_Port = 25;
      }
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_DestAddress = this.programMailAddressTextBox.Text;
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_SenderAddress = this.programMailSenderTextBox.Text;
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_UserName = this.programMailUserTextBox.Text;
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_UseTLS = this.programMailTlsCheck.Checked;
      if (this.programMailPasswordTextBox.Text == string.Empty) {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_Password = null;
      } else {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_Password = EOLManagerLibrary.DataProtection.Protect(this.programMailPasswordTextBox.Text);
      }
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.FTP_InitialDirectory = this.ftpDirectoryTextBox.Text;
      int ftpPort;
      if (int.TryParse(this.ftpPortTextBox.Text, out ftpPort)) {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.FTP_Port = ftpPort;
      } else {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.FTP_Port = 21;
      }
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.FTP_Server = this.ftpServerTextBox.Text;
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.FTP_UserName = this.ftpUserTextBox.Text;
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.FTP_UseTLS = this.ftpTlsCheck.Checked;
      if (this.ftpPasswordTextBox.Text == string.Empty) {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.FTP_Password = null;
      } else {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.FTP_Password = EOLManagerLibrary.DataProtection.Protect(this.ftpPasswordTextBox.Text);
      }
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Proxy_UseProxy = this.proxyCheck.Checked;
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Proxy_HTTPProxy_Server = this.proxyServerTextBox.Text;
      int httpProxyPort;
      if (int.TryParse(this.proxyPortTextBox.Text, out httpProxyPort)) {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Proxy_HTTPProxy_Port = httpProxyPort;
      } else {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Proxy_HTTPProxy_Port = 80;
      }
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Proxy_UseProxyAuthentication = this.proxyAuthCheck.Checked;
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Proxy_UserName = this.proxyUserTextBox.Text;
      if (this.proxyPasswordTextBox.Text == string.Empty) {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Proxy_Password = null;
      } else {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Proxy_Password = EOLManagerLibrary.DataProtection.Protect(this.proxyPasswordTextBox.Text);
      }
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Report_Include_TelephoneNumber = this.includePhoneCheck.Checked;
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Report_Partial_TelephoneNumber = this.partialPhoneCheck.Checked;
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Report_Include_SerialNumber = this.includeSerialCheck.Checked;
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Report_Partial_SerialNumber = this.partialSerialCheck.Checked;
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Report_Include_GPSInfo = this.includeGpsCheck.Checked;
      if (this.listedScriptRadio.Checked && this.scriptCombo.SelectedIndex >= 0) {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Deco_SensorDiagnosticsPythonScript = System.IO.Directory.GetFiles(EOLManagerLibrary.FicherosAsociados.Path_DirectorioPythonScripts)[this.scriptCombo.SelectedIndex];
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Deco_UseCustomSensorDiagnosticsPythonScript = true;
      } else if (this.customScriptRadio.Checked && this.scriptPathTextBox.Text != string.Empty) {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Deco_SensorDiagnosticsPythonScript = this.scriptPathTextBox.Text;
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Deco_UseCustomSensorDiagnosticsPythonScript = true;
      } else {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Deco_SensorDiagnosticsPythonScript = string.Empty;
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Deco_UseCustomSensorDiagnosticsPythonScript = false;
      }
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.AutoExportDataToExcel = this.autoExportCheck.Checked;
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.VirtualSeriesUsername = this.cloudUserTextBox.Text;
      if (this.cloudPasswordTextBox.Text == string.Empty) {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.VirtualSeriesPassword = null;
      } else {
        EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.VirtualSeriesPassword = EOLManagerLibrary.DataProtection.Protect(this.cloudPasswordTextBox.Text);
      }
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMSAuthKey = this.smsAuthKeyTextBox.Text;
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMSSender = this.smsSenderTextBox.Text;
      EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMSSendOnEmailErrorImmediately = this.smsOnMailErrorCheck.Checked;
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
    this.apnGroup.Controls.Add(this.apnLayout);
    this.apnGroup.Location = new Point(412, 66);
    this.apnGroup.Name = "GB_DatosRed_Sistema";
    this.apnGroup.Size = new Size(291, 139);
    this.apnGroup.TabIndex = 2;
    this.apnGroup.TabStop = false;
    this.apnGroup.Text = "GB_DatosRed_Sistema";
    // 
    // tableLayoutPanel3
    // 
    this.apnLayout.ColumnCount = 2;
    this.apnLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 95F));
    this.apnLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
    this.apnLayout.Controls.Add(this.apnLabel, 0, 0);
    this.apnLayout.Controls.Add(this.userLabel, 0, 1);
    this.apnLayout.Controls.Add(this.passwordLabel, 0, 2);
    this.apnLayout.Controls.Add(this.userTextBox, 1, 1);
    this.apnLayout.Controls.Add(this.passwordTextBox, 1, 2);
    this.apnLayout.Controls.Add(this.apnTextBox, 1, 0);
    this.apnLayout.Location = new Point(12, 21);
    this.apnLayout.Name = "tableLayoutPanel3";
    this.apnLayout.RowCount = 3;
    this.apnLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
    this.apnLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
    this.apnLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
    this.apnLayout.Size = new Size(267, 96);
    this.apnLayout.TabIndex = 1;
    // 
    // lbl_GPRS_APN
    // 
    this.apnLabel.AutoSize = true;
    this.apnLabel.Dock = DockStyle.Fill;
    this.apnLabel.Location = new Point(3, 0);
    this.apnLabel.Name = "lbl_GPRS_APN";
    this.apnLabel.Size = new Size(89, 32);
    this.apnLabel.TabIndex = 0;
    this.apnLabel.Text = "";
    this.apnLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // lbl_GPRS_UserName
    // 
    this.userLabel.AutoSize = true;
    this.userLabel.Dock = DockStyle.Fill;
    this.userLabel.Location = new Point(3, 32);
    this.userLabel.Name = "lbl_GPRS_UserName";
    this.userLabel.Size = new Size(89, 32);
    this.userLabel.TabIndex = 1;
    this.userLabel.Text = "";
    this.userLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // lbl_GPRS_Password
    // 
    this.passwordLabel.AutoSize = true;
    this.passwordLabel.Dock = DockStyle.Fill;
    this.passwordLabel.Location = new Point(3, 64);
    this.passwordLabel.Name = "lbl_GPRS_Password";
    this.passwordLabel.Size = new Size(89, 32);
    this.passwordLabel.TabIndex = 2;
    this.passwordLabel.Text = "";
    this.passwordLabel.TextAlign = ContentAlignment.MiddleLeft;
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
    this.apnTextBox.Dock = DockStyle.Fill;
    this.apnTextBox.Location = new Point(98, 3);
    this.apnTextBox.Name = "txt_GPRS_APN";
    this.apnTextBox.Size = new Size(166, 20);
    this.apnTextBox.TabIndex = 4;
    // 
    // GB_EnvioInformes_RelCompTab
    // 
    this.passwordsGroup.Controls.Add(this.monitoringPasswordConfirmLabel);
    this.passwordsGroup.Controls.Add(this.monitoringPasswordConfirmTextBox);
    this.passwordsGroup.Controls.Add(this.monitoringPasswordLabel);
    this.passwordsGroup.Controls.Add(this.monitoringPasswordTextBox);
    this.passwordsGroup.Controls.Add(this.monitoringPasswordCheck);
    this.passwordsGroup.Controls.Add(this.userPasswordConfirmLabel);
    this.passwordsGroup.Controls.Add(this.userPasswordConfirmTextBox);
    this.passwordsGroup.Controls.Add(this.userPasswordLabel);
    this.passwordsGroup.Controls.Add(this.userPasswordTextBox);
    this.passwordsGroup.Controls.Add(this.userPasswordCheck);
    this.passwordsGroup.Location = new Point(6, 6);
    this.passwordsGroup.Name = "GB_EnvioInformes_RelCompTab";
    this.passwordsGroup.Size = new Size(400, 199);
    this.passwordsGroup.TabIndex = 22;
    this.passwordsGroup.TabStop = false;
    this.passwordsGroup.Text = "GB_EnvioInformes_RelCompTab";
    // 
    // Label7
    // 
    this.monitoringPasswordConfirmLabel.Location = new Point(49, 160);
    this.monitoringPasswordConfirmLabel.Name = "Label7";
    this.monitoringPasswordConfirmLabel.Size = new Size(231, 13);
    this.monitoringPasswordConfirmLabel.TabIndex = 9;
    this.monitoringPasswordConfirmLabel.Text = "Label7";
    this.monitoringPasswordConfirmLabel.TextAlign = ContentAlignment.MiddleRight;
    // 
    // txt_AtomizacionUsername
    // 
    this.monitoringPasswordConfirmTextBox.Location = new Point(286, 157);
    this.monitoringPasswordConfirmTextBox.Name = "txt_AtomizacionUsername";
    this.monitoringPasswordConfirmTextBox.Size = new Size(101, 20);
    this.monitoringPasswordConfirmTextBox.TabIndex = 8;
    // 
    // Label5
    // 
    this.monitoringPasswordLabel.Location = new Point(6, 135);
    this.monitoringPasswordLabel.Name = "Label5";
    this.monitoringPasswordLabel.Size = new Size(274, 13);
    this.monitoringPasswordLabel.TabIndex = 7;
    this.monitoringPasswordLabel.Text = "Label5";
    this.monitoringPasswordLabel.TextAlign = ContentAlignment.MiddleRight;
    // 
    // txt_AtomizacionPassword
    // 
    this.monitoringPasswordTextBox.Location = new Point(286, 131);
    this.monitoringPasswordTextBox.Name = "txt_AtomizacionPassword";
    this.monitoringPasswordTextBox.Size = new Size(101, 20);
    this.monitoringPasswordTextBox.TabIndex = 6;
    // 
    // ChkBx_Atomizacion_Password
    // 
    this.monitoringPasswordCheck.AutoSize = true;
    this.monitoringPasswordCheck.Location = new Point(23, 104);
    this.monitoringPasswordCheck.Name = "ChkBx_Atomizacion_Password";
    this.monitoringPasswordCheck.Size = new Size(222, 17);
    this.monitoringPasswordCheck.TabIndex = 5;
    this.monitoringPasswordCheck.Text = "ChkBx_Atomizacion_Password";
    this.monitoringPasswordCheck.UseVisualStyleBackColor = true;
    this.monitoringPasswordCheck.CheckedChanged += new EventHandler((object a, EventArgs @as) => {
      if (this.monitoringPasswordCheck.Checked) {
        this.monitoringPasswordTextBox.Enabled = true;
        this.monitoringPasswordConfirmTextBox.Enabled = true;
        return;
      }

      this.monitoringPasswordTextBox.Enabled = false;
      this.monitoringPasswordConfirmTextBox.Enabled = false;
      return;
    });
    // 
    // Label3
    // 
    this.userPasswordConfirmLabel.Location = new Point(55, 81);
    this.userPasswordConfirmLabel.Name = "Label3";
    this.userPasswordConfirmLabel.Size = new Size(225, 13);
    this.userPasswordConfirmLabel.TabIndex = 4;
    this.userPasswordConfirmLabel.Text = "Label7";
    this.userPasswordConfirmLabel.TextAlign = ContentAlignment.MiddleRight;
    // 
    // txt_AtomizacionDireccion
    // 
    this.userPasswordConfirmTextBox.Location = new Point(286, 78);
    this.userPasswordConfirmTextBox.Name = "txt_AtomizacionDireccion";
    this.userPasswordConfirmTextBox.Size = new Size(101, 20);
    this.userPasswordConfirmTextBox.TabIndex = 3;
    // 
    // Label1
    // 
    this.userPasswordLabel.Location = new Point(9, 55);
    this.userPasswordLabel.Name = "Label1";
    this.userPasswordLabel.Size = new Size(271, 13);
    this.userPasswordLabel.TabIndex = 2;
    this.userPasswordLabel.Text = "Label1";
    this.userPasswordLabel.TextAlign = ContentAlignment.MiddleRight;
    // 
    // txt_AtomizacionServicio
    // 
    this.userPasswordTextBox.Location = new Point(286, 52);
    this.userPasswordTextBox.Name = "txt_AtomizacionServicio";
    this.userPasswordTextBox.Size = new Size(101, 20);
    this.userPasswordTextBox.TabIndex = 1;
    // 
    // ChkBx_Atomizacion_Password
    // 
    this.userPasswordCheck.AutoSize = true;
    this.userPasswordCheck.Location = new Point(23, 28);
    this.userPasswordCheck.Name = "ChkBx_Atomizacion_Password";
    this.userPasswordCheck.Size = new Size(196, 17);
    this.userPasswordCheck.TabIndex = 0;
    this.userPasswordCheck.Text = "ChkBx_Atomizacion_Password";
    this.userPasswordCheck.UseVisualStyleBackColor = true;
    this.userPasswordCheck.CheckedChanged += new EventHandler((object a, EventArgs @as) => {
      if (this.userPasswordCheck.Checked) {
        this.userPasswordTextBox.Enabled = true;
        this.userPasswordConfirmTextBox.Enabled = true;
        this.monitoringPasswordCheck.Enabled = true;
        return;
      }

      this.userPasswordTextBox.Enabled = false;
      this.userPasswordConfirmTextBox.Enabled = false;
      this.monitoringPasswordCheck.Enabled = false;
      this.monitoringPasswordCheck.Checked = false;
      this.monitoringPasswordTextBox.Enabled = false;
      this.monitoringPasswordConfirmTextBox.Enabled = false;
      return;
    });
    // 
    // errorProvider1
    // 
    this.errorProvider.ContainerControl = this;
    // 
    // GB_Idioma
    // 
    this.loggerLanguageGroup.Controls.Add(this.loggerLanguageCombo);
    this.loggerLanguageGroup.Location = new Point(412, 6);
    this.loggerLanguageGroup.Name = "GB_Idioma";
    this.loggerLanguageGroup.Size = new Size(291, 54);
    this.loggerLanguageGroup.TabIndex = 24;
    this.loggerLanguageGroup.TabStop = false;
    this.loggerLanguageGroup.Text = "GB_Idioma";
    // 
    // cbx_Idioma
    // 
    this.loggerLanguageCombo.DropDownStyle = ComboBoxStyle.DropDownList;
    this.loggerLanguageCombo.FormattingEnabled = true;
    this.loggerLanguageCombo.Location = new Point(78, 22);
    this.loggerLanguageCombo.Name = "cbx_Idioma";
    this.loggerLanguageCombo.Size = new Size(121, 21);
    this.loggerLanguageCombo.TabIndex = 0;
    // 
    // TabControl1
    // 
    this.mainTabs.Controls.Add(this.generalTab);
    this.mainTabs.Controls.Add(this.loggersTab);
    this.mainTabs.Controls.Add(this.connectionsTab);
    this.mainTabs.Controls.Add(this.columnsTab);
    this.mainTabs.Controls.Add(this.scriptTab);
    this.mainTabs.Controls.Add(this.formatTab);
    this.mainTabs.Controls.Add(this.reportTab);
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
    this.generalTab.Controls.Add(this.plainTextGroup);
    this.generalTab.Controls.Add(this.languageGroup);
    this.generalTab.Controls.Add(this.gpsGroup);
    this.generalTab.Controls.Add(this.afterDownloadGroup);
    this.generalTab.Controls.Add(this.startupAppGroup);
    this.generalTab.Controls.Add(this.textEditorGroup);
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
    this.plainTextGroup.Controls.Add(this.showApnCheck);
    this.plainTextGroup.Controls.Add(this.showPasswordsCheck);
    this.plainTextGroup.Location = new Point(285, 8);
    this.plainTextGroup.Name = "GB_SeguridadPassword";
    this.plainTextGroup.Size = new Size(410, 73);
    this.plainTextGroup.TabIndex = 30;
    this.plainTextGroup.TabStop = false;
    this.plainTextGroup.Text = "GB_SeguridadPassword";
    // 
    // chkbx_APNInfoPlainText
    // 
    this.showApnCheck.AutoSize = true;
    this.showApnCheck.Location = new Point(89, 43);
    this.showApnCheck.Name = "chkbx_APNInfoPlainText";
    this.showApnCheck.Size = new Size(194, 17);
    this.showApnCheck.TabIndex = 32;
    this.showApnCheck.Text = "chkbx_APNInfoPlainText";
    this.showApnCheck.UseVisualStyleBackColor = true;
    this.showApnCheck.CheckedChanged += new EventHandler((object a, EventArgs @as) => {
      if (this.showApnCheck.Checked) {
        this.apnTextBox.PasswordChar = '\0';
        this.userTextBox.PasswordChar = '\0';
        this.passwordTextBox.PasswordChar = '\0';
        return;
      }

      this.apnTextBox.PasswordChar = '*';
      this.userTextBox.PasswordChar = '*';
      this.passwordTextBox.PasswordChar = '*';
      return;
    });
    // 
    // chkbx_PasswdPlainText
    // 
    this.showPasswordsCheck.AutoSize = true;
    this.showPasswordsCheck.Location = new Point(89, 20);
    this.showPasswordsCheck.Name = "chkbx_PasswdPlainText";
    this.showPasswordsCheck.Size = new Size(204, 17);
    this.showPasswordsCheck.TabIndex = 31;
    this.showPasswordsCheck.Text = "chkbx_PasswdPlainText";
    this.showPasswordsCheck.UseVisualStyleBackColor = true;
    this.showPasswordsCheck.CheckedChanged += new EventHandler(this.OnShowPasswordsChanged);
    // 
    // GB_Idioma
    // 
    this.languageGroup.Controls.Add(this.languageCombo);
    this.languageGroup.Location = new Point(6, 8);
    this.languageGroup.Name = "GB_Idioma";
    this.languageGroup.Size = new Size(273, 73);
    this.languageGroup.TabIndex = 29;
    this.languageGroup.TabStop = false;
    this.languageGroup.Text = "GB_Idioma";
    // 
    // cbx_Idioma
    // 
    this.languageCombo.DropDownStyle = ComboBoxStyle.DropDownList;
    this.languageCombo.FormattingEnabled = true;
    this.languageCombo.Location = new Point(72, 29);
    this.languageCombo.Name = "cbx_Idioma";
    this.languageCombo.Size = new Size(121, 21);
    this.languageCombo.TabIndex = 0;
    // 
    // GB_Unidades_Medida
    // 
    this.gpsGroup.Controls.Add(this.dmsGpsRadio);
    this.gpsGroup.Controls.Add(this.dmmGpsRadio);
    this.gpsGroup.Controls.Add(this.nmeaGpsRadio);
    this.gpsGroup.Location = new Point(6, 370);
    this.gpsGroup.Name = "GB_Unidades_Medida";
    this.gpsGroup.Size = new Size(689, 69);
    this.gpsGroup.TabIndex = 28;
    this.gpsGroup.TabStop = false;
    this.gpsGroup.Text = "GB_Unidades_Medida";
    // 
    // rbtn_DMMyDMS
    // 
    this.dmsGpsRadio.AutoSize = true;
    this.dmsGpsRadio.Location = new Point(482, 26);
    this.dmsGpsRadio.Name = "rbtn_DMMyDMS";
    this.dmsGpsRadio.Size = new Size(156, 17);
    this.dmsGpsRadio.TabIndex = 2;
    this.dmsGpsRadio.TabStop = true;
    this.dmsGpsRadio.Text = "rbtn_DMMyDMS";
    this.dmsGpsRadio.UseVisualStyleBackColor = true;
    // 
    // rbtn_NMEA0183
    // 
    this.dmmGpsRadio.AutoSize = true;
    this.dmmGpsRadio.Location = new Point(245, 26);
    this.dmmGpsRadio.Name = "rbtn_NMEA0183";
    this.dmmGpsRadio.Size = new Size(149, 17);
    this.dmmGpsRadio.TabIndex = 1;
    this.dmmGpsRadio.TabStop = true;
    this.dmmGpsRadio.Text = "rbtn_NMEA0183";
    this.dmmGpsRadio.UseVisualStyleBackColor = true;
    // 
    // rbtn_GraciaMinuto
    // 
    this.nmeaGpsRadio.AutoSize = true;
    this.nmeaGpsRadio.Location = new Point(51, 26);
    this.nmeaGpsRadio.Name = "rbtn_GraciaMinuto";
    this.nmeaGpsRadio.Size = new Size(106, 17);
    this.nmeaGpsRadio.TabIndex = 0;
    this.nmeaGpsRadio.TabStop = true;
    this.nmeaGpsRadio.Text = "rbtn_GraciaMinuto";
    this.nmeaGpsRadio.UseVisualStyleBackColor = true;
    // 
    // GB_Graficas
    // 
    this.afterDownloadGroup.Controls.Add(this.afterDownloadFilesGroup);
    this.afterDownloadGroup.Controls.Add(this.afterDownloadCommandGroup);
    this.afterDownloadGroup.Controls.Add(this.afterDownloadBrowseButton);
    this.afterDownloadGroup.Controls.Add(this.afterDownloadAppTextBox);
    this.afterDownloadGroup.Location = new Point(6, 213);
    this.afterDownloadGroup.Name = "GB_Graficas";
    this.afterDownloadGroup.Size = new Size(689, 152);
    this.afterDownloadGroup.TabIndex = 27;
    this.afterDownloadGroup.TabStop = false;
    this.afterDownloadGroup.Text = "GB_Graficas";
    // 
    // GB_Graficas_Tipos
    // 
    this.afterDownloadFilesGroup.Controls.Add(this.insertRawDataCheck);
    this.afterDownloadFilesGroup.Controls.Add(this.insertDecodedDataCheck);
    this.afterDownloadFilesGroup.Controls.Add(this.insertReportCheck);
    this.afterDownloadFilesGroup.Location = new Point(9, 48);
    this.afterDownloadFilesGroup.Name = "GB_Graficas_Tipos";
    this.afterDownloadFilesGroup.Size = new Size(669, 41);
    this.afterDownloadFilesGroup.TabIndex = 28;
    this.afterDownloadFilesGroup.TabStop = false;
    this.afterDownloadFilesGroup.Text = "GB_Graficas_Tipos";
    // 
    // ChkBx_ExportData
    // 
    this.insertRawDataCheck.AutoSize = true;
    this.insertRawDataCheck.Location = new Point(17, 16);
    this.insertRawDataCheck.Name = "ChkBx_ExportData";
    this.insertRawDataCheck.Size = new Size(152, 17);
    this.insertRawDataCheck.TabIndex = 26;
    this.insertRawDataCheck.Text = "ChkBx_ExportData";
    this.insertRawDataCheck.UseVisualStyleBackColor = true;
    this.insertRawDataCheck.CheckedChanged += new EventHandler((object a, EventArgs @as) => {
      this.UpdatePostDownloadCommand();
    });
    // 
    // chkbx_ExportDecodedData
    // 
    this.insertDecodedDataCheck.AutoSize = true;
    this.insertDecodedDataCheck.Location = new Point(235, 16);
    this.insertDecodedDataCheck.Name = "chkbx_ExportDecodedData";
    this.insertDecodedDataCheck.Size = new Size(180, 17);
    this.insertDecodedDataCheck.TabIndex = 27;
    this.insertDecodedDataCheck.Text = "chkbx_ExportDecodedData";
    this.insertDecodedDataCheck.UseVisualStyleBackColor = true;
    this.insertDecodedDataCheck.CheckedChanged += new EventHandler((object a, EventArgs @as) => {
      this.UpdatePostDownloadCommand();
    });
    // 
    // chkbx_ExportReport
    // 
    this.insertReportCheck.AutoSize = true;
    this.insertReportCheck.Location = new Point(497, 16);
    this.insertReportCheck.Name = "chkbx_ExportReport";
    this.insertReportCheck.Size = new Size(133, 17);
    this.insertReportCheck.TabIndex = 28;
    this.insertReportCheck.Text = "chkbx_ExportReport";
    this.insertReportCheck.UseVisualStyleBackColor = true;
    this.insertReportCheck.CheckedChanged += new EventHandler((object a, EventArgs @as) => {
      this.UpdatePostDownloadCommand();
    });
    // 
    // GB_Seleccion_Editor_Texto
    // 
    this.afterDownloadCommandGroup.Controls.Add(this.afterDownloadCommandTextBox);
    this.afterDownloadCommandGroup.Location = new Point(9, 95);
    this.afterDownloadCommandGroup.Name = "GB_Seleccion_Editor_Texto";
    this.afterDownloadCommandGroup.Size = new Size(669, 44);
    this.afterDownloadCommandGroup.TabIndex = 31;
    this.afterDownloadCommandGroup.TabStop = false;
    this.afterDownloadCommandGroup.Text = "GB_Seleccion_Editor_Texto";
    // 
    // txt_EditorTexto
    // 
    this.afterDownloadCommandTextBox.Location = new Point(6, 17);
    this.afterDownloadCommandTextBox.Multiline = true;
    this.afterDownloadCommandTextBox.Name = "txt_EditorTexto";
    this.afterDownloadCommandTextBox.ReadOnly = true;
    this.afterDownloadCommandTextBox.Size = new Size(657, 20);
    this.afterDownloadCommandTextBox.TabIndex = 30;
    // 
    // btnExploradorFich3
    // 
    this.afterDownloadBrowseButton.Location = new Point(608, 20);
    this.afterDownloadBrowseButton.Name = "btnExploradorFich3";
    this.afterDownloadBrowseButton.Size = new Size(75, 23);
    this.afterDownloadBrowseButton.TabIndex = 25;
    this.afterDownloadBrowseButton.Text = "btn_ExplorarTxt";
    this.afterDownloadBrowseButton.UseVisualStyleBackColor = true;
    this.afterDownloadBrowseButton.Click += new EventHandler((object a, EventArgs @as) => {
      if (EOLManagerLibrary.GlobalsGeneral.Configuration.OtherSettings.USAR_APLICACION_EXTERNA_PARA_ABRIR_ARCHIVOS) {
        var list = EOLManagerLibrary.EOLFileDialog.GetFiles(true, true, string.Empty, string.Empty, string.Empty);
        if (list != null && list.Count > 0) {
          this.afterDownloadAppTextBox.Text = ListHelper.GetFirstItem<string>(list);
        }

        return;
      } else {
        if (this.openFileDialog.ShowDialog() == DialogResult.OK) {
          this.afterDownloadAppTextBox.Text = this.openFileDialog.FileName;
        }

        return;
      }
    });
    // 
    // txt_PostDwlFileOpenPath
    // 
    this.afterDownloadAppTextBox.Location = new Point(9, 22);
    this.afterDownloadAppTextBox.Name = "txt_PostDwlFileOpenPath";
    this.afterDownloadAppTextBox.Size = new Size(593, 20);
    this.afterDownloadAppTextBox.TabIndex = 1;
    this.afterDownloadAppTextBox.TextChanged += new EventHandler(this.OnPostDownloadApplicationChanged);
    // 
    // GB_Graficas_BuscarAplicar
    // 
    this.startupAppGroup.Controls.Add(this.startupAppBrowseButton);
    this.startupAppGroup.Controls.Add(this.startupAppTextBox);
    this.startupAppGroup.Location = new Point(6, 150);
    this.startupAppGroup.Name = "GB_Graficas_BuscarAplicar";
    this.startupAppGroup.Size = new Size(689, 57);
    this.startupAppGroup.TabIndex = 26;
    this.startupAppGroup.TabStop = false;
    this.startupAppGroup.Text = "GB_Graficas_BuscarAplicar";
    // 
    // btn_Exec_App_StartUp
    // 
    this.startupAppBrowseButton.Location = new Point(608, 20);
    this.startupAppBrowseButton.Name = "btn_Exec_App_StartUp";
    this.startupAppBrowseButton.Size = new Size(75, 23);
    this.startupAppBrowseButton.TabIndex = 25;
    this.startupAppBrowseButton.Text = "btn_ExplorarTxt";
    this.startupAppBrowseButton.UseVisualStyleBackColor = true;
    this.startupAppBrowseButton.Click += new EventHandler((object a, EventArgs @as) => {
      if (EOLManagerLibrary.GlobalsGeneral.Configuration.OtherSettings.USAR_APLICACION_EXTERNA_PARA_ABRIR_ARCHIVOS) {
        var list = EOLManagerLibrary.EOLFileDialog.GetFiles(true, true, string.Empty, string.Empty, string.Empty);
        if (list != null && list.Count > 0) {
          this.startupAppTextBox.Text = ListHelper.GetFirstItem<string>(list);
        }

        return;
      } else {
        if (this.openFileDialog.ShowDialog() == DialogResult.OK) {
          this.startupAppTextBox.Text = this.openFileDialog.FileName;
        }

        return;
      }
    });
    // 
    // txt_Exec_App_Startup
    // 
    this.startupAppTextBox.Location = new Point(9, 22);
    this.startupAppTextBox.Name = "txt_Exec_App_Startup";
    this.startupAppTextBox.Size = new Size(593, 20);
    this.startupAppTextBox.TabIndex = 1;
    // 
    // GB_EditorTexto
    // 
    this.textEditorGroup.Controls.Add(this.textEditorBrowseButton);
    this.textEditorGroup.Controls.Add(this.textEditorTextBox);
    this.textEditorGroup.Location = new Point(6, 87);
    this.textEditorGroup.Name = "GB_EditorTexto";
    this.textEditorGroup.Size = new Size(689, 57);
    this.textEditorGroup.TabIndex = 25;
    this.textEditorGroup.TabStop = false;
    this.textEditorGroup.Text = "GB_EditorTexto";
    // 
    // btn_ExplorarTxt
    // 
    this.textEditorBrowseButton.Location = new Point(608, 19);
    this.textEditorBrowseButton.Name = "btn_ExplorarTxt";
    this.textEditorBrowseButton.Size = new Size(75, 23);
    this.textEditorBrowseButton.TabIndex = 24;
    this.textEditorBrowseButton.Text = "btn_ExplorarTxt";
    this.textEditorBrowseButton.UseVisualStyleBackColor = true;
    this.textEditorBrowseButton.Click += new EventHandler(this.OnBrowseFileClicked);
    // 
    // txt_EditorTexto
    // 
    this.textEditorTextBox.Location = new Point(9, 22);
    this.textEditorTextBox.Name = "txt_EditorTexto";
    this.textEditorTextBox.Size = new Size(593, 20);
    this.textEditorTextBox.TabIndex = 0;
    // 
    // tbp_RelCompTAB
    // 
    this.loggersTab.Controls.Add(this.loggerMailGroup);
    this.loggersTab.Controls.Add(this.mailReceiveGroup);
    this.loggersTab.Controls.Add(this.passwordsGroup);
    this.loggersTab.Controls.Add(this.apnGroup);
    this.loggersTab.Controls.Add(this.loggerLanguageGroup);
    this.loggersTab.Location = new Point(4, 22);
    this.loggersTab.Name = "tbp_RelCompTAB";
    this.loggersTab.Padding = new Padding(3);
    this.loggersTab.Size = new Size(710, 450);
    this.loggersTab.TabIndex = 1;
    this.loggersTab.Text = "tbp_RelCompTAB";
    this.loggersTab.UseVisualStyleBackColor = true;
    // 
    // GB_EMAIL_SEND
    // 
    this.loggerMailGroup.Controls.Add(this.loggerMailTestButton);
    this.loggerMailGroup.Controls.Add(this.loggerMailSslCheck);
    this.loggerMailGroup.Controls.Add(this.loggerMailLayout);
    this.loggerMailGroup.Location = new Point(6, 210);
    this.loggerMailGroup.Name = "GB_EMAIL_SEND";
    this.loggerMailGroup.Size = new Size(345, 235);
    this.loggerMailGroup.TabIndex = 26;
    this.loggerMailGroup.TabStop = false;
    this.loggerMailGroup.Text = "GB_EMAIL_SEND";
    // 
    // BUT_Correo_Prueba
    // 
    this.loggerMailTestButton.Location = new Point(225, 203);
    this.loggerMailTestButton.Name = "BUT_Correo_Prueba";
    this.loggerMailTestButton.Size = new Size(95, 23);
    this.loggerMailTestButton.TabIndex = 2;
    this.loggerMailTestButton.Text = "BUT_Correo_Prueba";
    this.loggerMailTestButton.UseVisualStyleBackColor = true;
    this.loggerMailTestButton.Click += new EventHandler((object a, EventArgs @as) => {
      this.Cursor = Cursors.WaitCursor;
      System.Net.Mail.MailMessage mail = new System.Net.Mail.MailMessage();
      try {
        mail.From = new System.Net.Mail.MailAddress(this.loggerMailSenderTextBox.Text);
      } catch {
        this.Cursor = Cursors.Default;
        EOLManagerLibrary.ModuloUtilesGeneral.NotificarError(ConstantLoader.gzt);
        return;
      }

      try {
        mail.To.Add(new System.Net.Mail.MailAddress(this.loggerMailAddressTextBox.Text));
        if (this.loggerMailAddress2TextBox.Text != string.Empty) {
          mail.To.Add(new System.Net.Mail.MailAddress(this.loggerMailAddress2TextBox.Text));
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
        if (!int.TryParse(this.loggerMailPortTextBox.Text, out smtpPort)) {
          this.Cursor = Cursors.Default;
          EOLManagerLibrary.ModuloUtilesGeneral.NotificarError(ConstantLoader.gzx);
          return;
        }

        EOLManagerLibrary.Correos.UtilidadesCorreos.EnviarCorreoTest(this.loggerMailServerTextBox.Text, smtpPort, this.loggerMailUserTextBox.Text, this.loggerMailPasswordTextBox.Text, this.loggerMailSslCheck.Checked, mail);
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
    this.loggerMailSslCheck.AutoSize = true;
    this.loggerMailSslCheck.Enabled = false;
    this.loggerMailSslCheck.Location = new Point(23, 207);
    this.loggerMailSslCheck.Name = "ChkBx_SMPT_UseSSL";
    this.loggerMailSslCheck.Size = new Size(93, 17);
    this.loggerMailSslCheck.TabIndex = 1;
    this.loggerMailSslCheck.Text = "ChkBx_SMPT_UseSSL";
    this.loggerMailSslCheck.UseVisualStyleBackColor = true;
    // 
    // TableLayoutPanel5
    // 
    this.loggerMailLayout.ColumnCount = 2;
    this.loggerMailLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 102F));
    this.loggerMailLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
    this.loggerMailLayout.Controls.Add(this.loggerMailServerLabel, 0, 3);
    this.loggerMailLayout.Controls.Add(this.loggerMailPortLabel, 0, 4);
    this.loggerMailLayout.Controls.Add(this.loggerMailUserLabel, 0, 5);
    this.loggerMailLayout.Controls.Add(this.loggerMailPasswordLabel, 0, 6);
    this.loggerMailLayout.Controls.Add(this.loggerMailPortTextBox, 1, 4);
    this.loggerMailLayout.Controls.Add(this.loggerMailUserTextBox, 1, 5);
    this.loggerMailLayout.Controls.Add(this.loggerMailPasswordTextBox, 1, 6);
    this.loggerMailLayout.Controls.Add(this.loggerMailServerTextBox, 1, 3);
    this.loggerMailLayout.Controls.Add(this.loggerMailAddressLabel, 0, 1);
    this.loggerMailLayout.Controls.Add(this.loggerMailAddressTextBox, 1, 1);
    this.loggerMailLayout.Controls.Add(this.loggerMailSenderLabel, 0, 0);
    this.loggerMailLayout.Controls.Add(this.loggerMailSenderTextBox, 1, 0);
    this.loggerMailLayout.Controls.Add(this.loggerMailAddress2Label, 0, 2);
    this.loggerMailLayout.Controls.Add(this.loggerMailAddress2TextBox, 1, 2);
    this.loggerMailLayout.Location = new Point(13, 22);
    this.loggerMailLayout.Name = "TableLayoutPanel5";
    this.loggerMailLayout.RowCount = 7;
    this.loggerMailLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
    this.loggerMailLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
    this.loggerMailLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
    this.loggerMailLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
    this.loggerMailLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
    this.loggerMailLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
    this.loggerMailLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
    this.loggerMailLayout.Size = new Size(311, 175);
    this.loggerMailLayout.TabIndex = 0;
    // 
    // Label3
    // 
    this.loggerMailServerLabel.AutoSize = true;
    this.loggerMailServerLabel.Dock = DockStyle.Fill;
    this.loggerMailServerLabel.Location = new Point(3, 72);
    this.loggerMailServerLabel.Name = "Label3";
    this.loggerMailServerLabel.Size = new Size(96, 24);
    this.loggerMailServerLabel.TabIndex = 0;
    this.loggerMailServerLabel.Text = "";
    this.loggerMailServerLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // Label4
    // 
    this.loggerMailPortLabel.AutoSize = true;
    this.loggerMailPortLabel.Dock = DockStyle.Fill;
    this.loggerMailPortLabel.Location = new Point(3, 96);
    this.loggerMailPortLabel.Name = "Label4";
    this.loggerMailPortLabel.Size = new Size(96, 24);
    this.loggerMailPortLabel.TabIndex = 1;
    this.loggerMailPortLabel.Text = "";
    this.loggerMailPortLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // Label5
    // 
    this.loggerMailUserLabel.AutoSize = true;
    this.loggerMailUserLabel.Dock = DockStyle.Fill;
    this.loggerMailUserLabel.Location = new Point(3, 120);
    this.loggerMailUserLabel.Name = "Label5";
    this.loggerMailUserLabel.Size = new Size(96, 24);
    this.loggerMailUserLabel.TabIndex = 2;
    this.loggerMailUserLabel.Text = "";
    this.loggerMailUserLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // Label6
    // 
    this.loggerMailPasswordLabel.AutoSize = true;
    this.loggerMailPasswordLabel.Dock = DockStyle.Fill;
    this.loggerMailPasswordLabel.Location = new Point(3, 144);
    this.loggerMailPasswordLabel.Name = "Label6";
    this.loggerMailPasswordLabel.Size = new Size(96, 31);
    this.loggerMailPasswordLabel.TabIndex = 3;
    this.loggerMailPasswordLabel.Text = "";
    this.loggerMailPasswordLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // txt_SMTP_Port
    // 
    this.loggerMailPortTextBox.Dock = DockStyle.Left;
    this.loggerMailPortTextBox.Location = new Point(105, 99);
    this.loggerMailPortTextBox.Name = "txt_SMTP_Port";
    this.loggerMailPortTextBox.Size = new Size(35, 20);
    this.loggerMailPortTextBox.TabIndex = 5;
    this.loggerMailPortTextBox.TextChanged += new EventHandler((object a, EventArgs @as) => {
      this.UpdateLoggerMailTestButton();
    });
    // 
    // txt_SMTP_UserName
    // 
    this.loggerMailUserTextBox.Dock = DockStyle.Fill;
    this.loggerMailUserTextBox.Location = new Point(105, 123);
    this.loggerMailUserTextBox.Name = "txt_SMTP_UserName";
    this.loggerMailUserTextBox.Size = new Size(203, 20);
    this.loggerMailUserTextBox.TabIndex = 6;
    this.loggerMailUserTextBox.TextChanged += new EventHandler(this.OnLoggerMailFieldChanged);
    // 
    // txt_SMTP_Password
    // 
    this.loggerMailPasswordTextBox.Dock = DockStyle.Fill;
    this.loggerMailPasswordTextBox.Location = new Point(105, 147);
    this.loggerMailPasswordTextBox.Name = "txt_SMTP_Password";
    this.loggerMailPasswordTextBox.PasswordChar = '*';
    this.loggerMailPasswordTextBox.Size = new Size(203, 20);
    this.loggerMailPasswordTextBox.TabIndex = 7;
    this.loggerMailPasswordTextBox.TextChanged += new EventHandler(this.OnLoggerMailFieldChanged);
    // 
    // txt_SMTP_Server
    // 
    this.loggerMailServerTextBox.Dock = DockStyle.Fill;
    this.loggerMailServerTextBox.Location = new Point(105, 75);
    this.loggerMailServerTextBox.Name = "txt_SMTP_Server";
    this.loggerMailServerTextBox.Size = new Size(203, 20);
    this.loggerMailServerTextBox.TabIndex = 4;
    this.loggerMailServerTextBox.TextChanged += new EventHandler(this.OnLoggerMailFieldChanged);
    // 
    // Label7
    // 
    this.loggerMailAddressLabel.AutoSize = true;
    this.loggerMailAddressLabel.Dock = DockStyle.Fill;
    this.loggerMailAddressLabel.Location = new Point(3, 24);
    this.loggerMailAddressLabel.Name = "Label7";
    this.loggerMailAddressLabel.Size = new Size(96, 24);
    this.loggerMailAddressLabel.TabIndex = 10;
    this.loggerMailAddressLabel.Text = "";
    this.loggerMailAddressLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // txt_SendAddress_Logger
    // 
    this.loggerMailAddressTextBox.Dock = DockStyle.Fill;
    this.loggerMailAddressTextBox.Location = new Point(105, 27);
    this.loggerMailAddressTextBox.Name = "txt_SendAddress_Logger";
    this.loggerMailAddressTextBox.Size = new Size(203, 20);
    this.loggerMailAddressTextBox.TabIndex = 11;
    this.loggerMailAddressTextBox.TextChanged += new EventHandler(this.OnLoggerMailFieldChanged);
    // 
    // Label9
    // 
    this.loggerMailSenderLabel.AutoSize = true;
    this.loggerMailSenderLabel.Dock = DockStyle.Fill;
    this.loggerMailSenderLabel.Location = new Point(3, 0);
    this.loggerMailSenderLabel.Name = "Label9";
    this.loggerMailSenderLabel.Size = new Size(96, 24);
    this.loggerMailSenderLabel.TabIndex = 8;
    this.loggerMailSenderLabel.Text = "";
    this.loggerMailSenderLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // txt_SenderAddress_Logger
    // 
    this.loggerMailSenderTextBox.Dock = DockStyle.Fill;
    this.loggerMailSenderTextBox.Location = new Point(105, 3);
    this.loggerMailSenderTextBox.Name = "txt_SenderAddress_Logger";
    this.loggerMailSenderTextBox.Size = new Size(203, 20);
    this.loggerMailSenderTextBox.TabIndex = 9;
    this.loggerMailSenderTextBox.TextChanged += new EventHandler((object a, EventArgs @as) => {
      this.UpdateLoggerMailTestButton();
    });
    // 
    // Label11
    // 
    this.loggerMailAddress2Label.AutoSize = true;
    this.loggerMailAddress2Label.Dock = DockStyle.Fill;
    this.loggerMailAddress2Label.Location = new Point(3, 48);
    this.loggerMailAddress2Label.Name = "Label11";
    this.loggerMailAddress2Label.Size = new Size(96, 24);
    this.loggerMailAddress2Label.TabIndex = 12;
    this.loggerMailAddress2Label.Text = "";
    this.loggerMailAddress2Label.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // txt_SendAddress2_Logger
    // 
    this.loggerMailAddress2TextBox.Dock = DockStyle.Fill;
    this.loggerMailAddress2TextBox.Location = new Point(105, 51);
    this.loggerMailAddress2TextBox.Name = "txt_SendAddress2_Logger";
    this.loggerMailAddress2TextBox.Size = new Size(203, 20);
    this.loggerMailAddress2TextBox.TabIndex = 13;
    this.loggerMailAddress2TextBox.TextChanged += new EventHandler(this.OnLoggerMailFieldChanged);
    // 
    // GB_EMAIL_RECEIVE
    // 
    this.mailReceiveGroup.Controls.Add(this.imapRadio);
    this.mailReceiveGroup.Controls.Add(this.pop3Radio);
    this.mailReceiveGroup.Controls.Add(this.mailReceiveTestButton);
    this.mailReceiveGroup.Controls.Add(this.mailReceiveSslCheck);
    this.mailReceiveGroup.Controls.Add(this.mailReceiveLayout);
    this.mailReceiveGroup.Location = new Point(357, 210);
    this.mailReceiveGroup.Name = "GB_EMAIL_RECEIVE";
    this.mailReceiveGroup.Size = new Size(346, 235);
    this.mailReceiveGroup.TabIndex = 25;
    this.mailReceiveGroup.TabStop = false;
    this.mailReceiveGroup.Text = "GB_EMAIL_RECEIVE";
    // 
    // RadioButton1
    // 
    this.imapRadio.AutoSize = true;
    this.imapRadio.Location = new Point(196, 28);
    this.imapRadio.Name = "RadioButton1";
    this.imapRadio.Size = new Size(51, 17);
    this.imapRadio.TabIndex = 6;
    this.imapRadio.Text = "IMAP";
    this.imapRadio.UseVisualStyleBackColor = true;
    // 
    // rbn_POP3
    // 
    this.pop3Radio.AutoSize = true;
    this.pop3Radio.Checked = true;
    this.pop3Radio.Location = new Point(99, 28);
    this.pop3Radio.Name = "rbn_POP3";
    this.pop3Radio.Size = new Size(53, 17);
    this.pop3Radio.TabIndex = 5;
    this.pop3Radio.TabStop = true;
    this.pop3Radio.Text = "POP3";
    this.pop3Radio.UseVisualStyleBackColor = true;
    // 
    // BUT_Correo_Prueba2
    // 
    this.mailReceiveTestButton.Location = new Point(220, 182);
    this.mailReceiveTestButton.Name = "BUT_Correo_Prueba2";
    this.mailReceiveTestButton.Size = new Size(95, 23);
    this.mailReceiveTestButton.TabIndex = 3;
    this.mailReceiveTestButton.Text = "BUT_Correo_Prueba2";
    this.mailReceiveTestButton.UseVisualStyleBackColor = true;
    this.mailReceiveTestButton.Click += new EventHandler((object a, EventArgs @as) => {
      this.Cursor = Cursors.WaitCursor;
      int popPort;
      if (!int.TryParse(this.mailReceivePortTextBox.Text, out popPort)) {
        this.Cursor = Cursors.Default;
        EOLManagerLibrary.ModuloUtilesGeneral.NotificarError(ConstantLoader.gzx);
        return;
      }

      try {
        EOLManagerLibrary.Correos.UtilidadesCorreos.RecibirCorreoTest(this.imapRadio.Checked, this.mailReceiveServerTextBox.Text, popPort, this.mailReceiveUserTextBox.Text, this.mailReceivePasswordTextBox.Text, this.mailReceiveSslCheck.Checked);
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
    this.mailReceiveSslCheck.AutoSize = true;
    this.mailReceiveSslCheck.Location = new Point(30, 185);
    this.mailReceiveSslCheck.Name = "ChkBx_POP3_UseSSL";
    this.mailReceiveSslCheck.Size = new Size(68, 17);
    this.mailReceiveSslCheck.TabIndex = 2;
    this.mailReceiveSslCheck.Text = "useSSL";
    this.mailReceiveSslCheck.UseVisualStyleBackColor = true;
    // 
    // TableLayoutPanel6
    // 
    this.mailReceiveLayout.ColumnCount = 2;
    this.mailReceiveLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
    this.mailReceiveLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
    this.mailReceiveLayout.Controls.Add(this.mailReceiveServerLabel, 0, 0);
    this.mailReceiveLayout.Controls.Add(this.mailReceivePortLabel, 0, 1);
    this.mailReceiveLayout.Controls.Add(this.mailReceiveUserLabel, 0, 2);
    this.mailReceiveLayout.Controls.Add(this.mailReceivePasswordLabel, 0, 3);
    this.mailReceiveLayout.Controls.Add(this.mailReceivePortTextBox, 1, 1);
    this.mailReceiveLayout.Controls.Add(this.mailReceiveUserTextBox, 1, 2);
    this.mailReceiveLayout.Controls.Add(this.mailReceivePasswordTextBox, 1, 3);
    this.mailReceiveLayout.Controls.Add(this.mailReceiveServerTextBox, 1, 0);
    this.mailReceiveLayout.Location = new Point(24, 56);
    this.mailReceiveLayout.Name = "TableLayoutPanel6";
    this.mailReceiveLayout.RowCount = 4;
    this.mailReceiveLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
    this.mailReceiveLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
    this.mailReceiveLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
    this.mailReceiveLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
    this.mailReceiveLayout.Size = new Size(310, 104);
    this.mailReceiveLayout.TabIndex = 1;
    // 
    // Label4
    // 
    this.mailReceiveServerLabel.AutoSize = true;
    this.mailReceiveServerLabel.Dock = DockStyle.Fill;
    this.mailReceiveServerLabel.Location = new Point(3, 0);
    this.mailReceiveServerLabel.Name = "Label4";
    this.mailReceiveServerLabel.Size = new Size(94, 26);
    this.mailReceiveServerLabel.TabIndex = 0;
    this.mailReceiveServerLabel.Text = "";
    this.mailReceiveServerLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // Label5
    // 
    this.mailReceivePortLabel.AutoSize = true;
    this.mailReceivePortLabel.Dock = DockStyle.Fill;
    this.mailReceivePortLabel.Location = new Point(3, 26);
    this.mailReceivePortLabel.Name = "Label5";
    this.mailReceivePortLabel.Size = new Size(94, 26);
    this.mailReceivePortLabel.TabIndex = 1;
    this.mailReceivePortLabel.Text = "";
    this.mailReceivePortLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // Label6
    // 
    this.mailReceiveUserLabel.AutoSize = true;
    this.mailReceiveUserLabel.Dock = DockStyle.Fill;
    this.mailReceiveUserLabel.Location = new Point(3, 52);
    this.mailReceiveUserLabel.Name = "Label6";
    this.mailReceiveUserLabel.Size = new Size(94, 26);
    this.mailReceiveUserLabel.TabIndex = 2;
    this.mailReceiveUserLabel.Text = "";
    this.mailReceiveUserLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // Label7
    // 
    this.mailReceivePasswordLabel.AutoSize = true;
    this.mailReceivePasswordLabel.Dock = DockStyle.Fill;
    this.mailReceivePasswordLabel.Location = new Point(3, 78);
    this.mailReceivePasswordLabel.Name = "Label7";
    this.mailReceivePasswordLabel.Size = new Size(94, 26);
    this.mailReceivePasswordLabel.TabIndex = 3;
    this.mailReceivePasswordLabel.Text = "";
    this.mailReceivePasswordLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // txt_POP_Port
    // 
    this.mailReceivePortTextBox.Dock = DockStyle.Left;
    this.mailReceivePortTextBox.Location = new Point(103, 29);
    this.mailReceivePortTextBox.Name = "txt_POP_Port";
    this.mailReceivePortTextBox.Size = new Size(35, 20);
    this.mailReceivePortTextBox.TabIndex = 5;
    this.mailReceivePortTextBox.TextChanged += new EventHandler(this.OnMailReceiveFieldChanged);
    // 
    // txt_POP_UserName
    // 
    this.mailReceiveUserTextBox.Dock = DockStyle.Fill;
    this.mailReceiveUserTextBox.Location = new Point(103, 55);
    this.mailReceiveUserTextBox.Name = "txt_POP_UserName";
    this.mailReceiveUserTextBox.Size = new Size(204, 20);
    this.mailReceiveUserTextBox.TabIndex = 6;
    this.mailReceiveUserTextBox.TextChanged += new EventHandler((object a, EventArgs @as) => {
      this.UpdateMailReceiveTestButton();
    });
    // 
    // txt_POP_Password
    // 
    this.mailReceivePasswordTextBox.Dock = DockStyle.Fill;
    this.mailReceivePasswordTextBox.Location = new Point(103, 81);
    this.mailReceivePasswordTextBox.Name = "txt_POP_Password";
    this.mailReceivePasswordTextBox.PasswordChar = '*';
    this.mailReceivePasswordTextBox.Size = new Size(204, 20);
    this.mailReceivePasswordTextBox.TabIndex = 7;
    this.mailReceivePasswordTextBox.TextChanged += new EventHandler((object a, EventArgs @as) => {
      this.UpdateMailReceiveTestButton();
    });
    // 
    // txt_POP_Server
    // 
    this.mailReceiveServerTextBox.Dock = DockStyle.Fill;
    this.mailReceiveServerTextBox.Location = new Point(103, 3);
    this.mailReceiveServerTextBox.Name = "txt_POP_Server";
    this.mailReceiveServerTextBox.Size = new Size(204, 20);
    this.mailReceiveServerTextBox.TabIndex = 4;
    this.mailReceiveServerTextBox.TextChanged += new EventHandler((object a, EventArgs @as) => {
      this.UpdateMailReceiveTestButton();
    });
    // 
    // tbp_InformesRemotos
    // 
    this.connectionsTab.Controls.Add(this.ftpGroup);
    this.connectionsTab.Controls.Add(this.proxyGroup);
    this.connectionsTab.Controls.Add(this.programMailGroup);
    this.connectionsTab.Location = new Point(4, 22);
    this.connectionsTab.Name = "tbp_InformesRemotos";
    this.connectionsTab.Padding = new Padding(3);
    this.connectionsTab.Size = new Size(710, 450);
    this.connectionsTab.TabIndex = 2;
    this.connectionsTab.Text = "tbp_InformesRemotos";
    this.connectionsTab.UseVisualStyleBackColor = true;
    // 
    // GB_FPTs
    // 
    this.ftpGroup.Controls.Add(this.ftpTestButton);
    this.ftpGroup.Controls.Add(this.ftpTlsCheck);
    this.ftpGroup.Controls.Add(this.ftpLayout);
    this.ftpGroup.Location = new Point(358, 17);
    this.ftpGroup.Name = "GB_FPTs";
    this.ftpGroup.Size = new Size(325, 246);
    this.ftpGroup.TabIndex = 5;
    this.ftpGroup.TabStop = false;
    this.ftpGroup.Text = "GB_FPTs";
    // 
    // BUT_FTP_Prueba
    // 
    this.ftpTestButton.Location = new Point(210, 199);
    this.ftpTestButton.Name = "BUT_FTP_Prueba";
    this.ftpTestButton.Size = new Size(95, 23);
    this.ftpTestButton.TabIndex = 5;
    this.ftpTestButton.Text = "BUT_FTP_Prueba";
    this.ftpTestButton.UseVisualStyleBackColor = true;
    this.ftpTestButton.Click += new EventHandler(this.OnTestFtpClicked);
    // 
    // ChkBx_FTP_UseSSL
    // 
    this.ftpTlsCheck.AutoSize = true;
    this.ftpTlsCheck.Location = new Point(23, 201);
    this.ftpTlsCheck.Name = "ChkBx_FTP_UseSSL";
    this.ftpTlsCheck.Size = new Size(68, 17);
    this.ftpTlsCheck.TabIndex = 4;
    this.ftpTlsCheck.Text = "useSSL";
    this.ftpTlsCheck.UseVisualStyleBackColor = true;
    // 
    // TableLayoutPanel1
    // 
    this.ftpLayout.ColumnCount = 2;
    this.ftpLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 94F));
    this.ftpLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
    this.ftpLayout.Controls.Add(this.ftpUserLabel, 0, 2);
    this.ftpLayout.Controls.Add(this.ftpPasswordLabel, 0, 3);
    this.ftpLayout.Controls.Add(this.ftpDirectoryLabel, 0, 4);
    this.ftpLayout.Controls.Add(this.ftpPasswordTextBox, 1, 3);
    this.ftpLayout.Controls.Add(this.ftpDirectoryTextBox, 1, 4);
    this.ftpLayout.Controls.Add(this.ftpUserTextBox, 1, 2);
    this.ftpLayout.Controls.Add(this.ftpPortLabel, 0, 1);
    this.ftpLayout.Controls.Add(this.ftpPortTextBox, 1, 1);
    this.ftpLayout.Controls.Add(this.ftpServerLabel, 0, 0);
    this.ftpLayout.Controls.Add(this.ftpServerTextBox, 1, 0);
    this.ftpLayout.Location = new Point(17, 25);
    this.ftpLayout.Name = "TableLayoutPanel1";
    this.ftpLayout.RowCount = 5;
    this.ftpLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
    this.ftpLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
    this.ftpLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
    this.ftpLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
    this.ftpLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
    this.ftpLayout.Size = new Size(291, 132);
    this.ftpLayout.TabIndex = 3;
    // 
    // lbl_FTP_UserName
    // 
    this.ftpUserLabel.AutoSize = true;
    this.ftpUserLabel.Dock = DockStyle.Fill;
    this.ftpUserLabel.Location = new Point(3, 52);
    this.ftpUserLabel.Name = "lbl_FTP_UserName";
    this.ftpUserLabel.Size = new Size(88, 26);
    this.ftpUserLabel.TabIndex = 0;
    this.ftpUserLabel.Text = "";
    this.ftpUserLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // lbl_FTP_Password
    // 
    this.ftpPasswordLabel.AutoSize = true;
    this.ftpPasswordLabel.Dock = DockStyle.Fill;
    this.ftpPasswordLabel.Location = new Point(3, 78);
    this.ftpPasswordLabel.Name = "lbl_FTP_Password";
    this.ftpPasswordLabel.Size = new Size(88, 26);
    this.ftpPasswordLabel.TabIndex = 1;
    this.ftpPasswordLabel.Text = "";
    this.ftpPasswordLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // Label3
    // 
    this.ftpDirectoryLabel.AutoSize = true;
    this.ftpDirectoryLabel.Dock = DockStyle.Fill;
    this.ftpDirectoryLabel.Location = new Point(3, 104);
    this.ftpDirectoryLabel.Name = "Label3";
    this.ftpDirectoryLabel.Size = new Size(88, 28);
    this.ftpDirectoryLabel.TabIndex = 2;
    this.ftpDirectoryLabel.Text = "";
    this.ftpDirectoryLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // txt_FTP_Password
    // 
    this.ftpPasswordTextBox.Dock = DockStyle.Fill;
    this.ftpPasswordTextBox.Location = new Point(97, 81);
    this.ftpPasswordTextBox.Name = "txt_FTP_Password";
    this.ftpPasswordTextBox.PasswordChar = '*';
    this.ftpPasswordTextBox.Size = new Size(191, 20);
    this.ftpPasswordTextBox.TabIndex = 5;
    this.ftpPasswordTextBox.TextChanged += new EventHandler((object a, EventArgs @as) => {
      this.UpdateFtpTestButton();
    });
    // 
    // txt_FTP_InitialDirectory
    // 
    this.ftpDirectoryTextBox.Dock = DockStyle.Fill;
    this.ftpDirectoryTextBox.Location = new Point(97, 107);
    this.ftpDirectoryTextBox.Name = "txt_FTP_InitialDirectory";
    this.ftpDirectoryTextBox.Size = new Size(191, 20);
    this.ftpDirectoryTextBox.TabIndex = 6;
    this.ftpDirectoryTextBox.TextChanged += new EventHandler((object a, EventArgs @as) => {
      this.UpdateFtpTestButton();
    });
    // 
    // txt_FTP_UserName
    // 
    this.ftpUserTextBox.Dock = DockStyle.Fill;
    this.ftpUserTextBox.Location = new Point(97, 55);
    this.ftpUserTextBox.Name = "txt_FTP_UserName";
    this.ftpUserTextBox.Size = new Size(191, 20);
    this.ftpUserTextBox.TabIndex = 4;
    this.ftpUserTextBox.TextChanged += new EventHandler((object a, EventArgs @as) => {
      this.UpdateFtpTestButton();
    });
    // 
    // lbl_FTP_Server
    // 
    this.ftpPortLabel.AutoSize = true;
    this.ftpPortLabel.Dock = DockStyle.Fill;
    this.ftpPortLabel.Location = new Point(3, 26);
    this.ftpPortLabel.Name = "lbl_FTP_Server";
    this.ftpPortLabel.Size = new Size(88, 26);
    this.ftpPortLabel.TabIndex = 10;
    this.ftpPortLabel.Text = "";
    this.ftpPortLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // txt_FTP_Port
    // 
    this.ftpPortTextBox.Dock = DockStyle.Left;
    this.ftpPortTextBox.Location = new Point(97, 29);
    this.ftpPortTextBox.Name = "txt_FTP_Port";
    this.ftpPortTextBox.Size = new Size(50, 20);
    this.ftpPortTextBox.TabIndex = 11;
    this.ftpPortTextBox.TextChanged += new EventHandler(this.OnFtpFieldChanged);
    // 
    // Label7
    // 
    this.ftpServerLabel.AutoSize = true;
    this.ftpServerLabel.Dock = DockStyle.Fill;
    this.ftpServerLabel.Location = new Point(3, 0);
    this.ftpServerLabel.Name = "Label7";
    this.ftpServerLabel.Size = new Size(88, 26);
    this.ftpServerLabel.TabIndex = 8;
    this.ftpServerLabel.Text = "";
    this.ftpServerLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // txt_FTP_Server
    // 
    this.ftpServerTextBox.Dock = DockStyle.Fill;
    this.ftpServerTextBox.Location = new Point(97, 3);
    this.ftpServerTextBox.Name = "txt_FTP_Server";
    this.ftpServerTextBox.Size = new Size(191, 20);
    this.ftpServerTextBox.TabIndex = 9;
    this.ftpServerTextBox.TextChanged += new EventHandler((object a, EventArgs @as) => {
      this.UpdateFtpTestButton();
    });
    // 
    // GB_ProxyHTTP
    // 
    this.proxyGroup.Controls.Add(this.proxyAuthLayout);
    this.proxyGroup.Controls.Add(this.proxyAuthCheck);
    this.proxyGroup.Controls.Add(this.proxyServerLayout);
    this.proxyGroup.Controls.Add(this.proxyCheck);
    this.proxyGroup.Location = new Point(17, 258);
    this.proxyGroup.Name = "GB_ProxyHTTP";
    this.proxyGroup.Size = new Size(666, 169);
    this.proxyGroup.TabIndex = 4;
    this.proxyGroup.TabStop = false;
    this.proxyGroup.Text = "GB_ProxyHTTP";
    // 
    // TableLayoutPanel2
    // 
    this.proxyAuthLayout.ColumnCount = 3;
    this.proxyAuthLayout.ColumnStyles.Add(new ColumnStyle());
    this.proxyAuthLayout.ColumnStyles.Add(new ColumnStyle());
    this.proxyAuthLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 27F));
    this.proxyAuthLayout.Controls.Add(this.proxyUserLabel, 0, 0);
    this.proxyAuthLayout.Controls.Add(this.proxyPasswordLabel, 0, 1);
    this.proxyAuthLayout.Controls.Add(this.proxyUserTextBox, 1, 0);
    this.proxyAuthLayout.Controls.Add(this.proxyPasswordTextBox, 1, 1);
    this.proxyAuthLayout.Location = new Point(439, 47);
    this.proxyAuthLayout.Name = "TableLayoutPanel2";
    this.proxyAuthLayout.RowCount = 3;
    this.proxyAuthLayout.RowStyles.Add(new RowStyle());
    this.proxyAuthLayout.RowStyles.Add(new RowStyle());
    this.proxyAuthLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
    this.proxyAuthLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
    this.proxyAuthLayout.Size = new Size(215, 105);
    this.proxyAuthLayout.TabIndex = 4;
    // 
    // Label1
    // 
    this.proxyUserLabel.AutoSize = true;
    this.proxyUserLabel.Dock = DockStyle.Fill;
    this.proxyUserLabel.Location = new Point(3, 0);
    this.proxyUserLabel.Name = "Label1";
    this.proxyUserLabel.Size = new Size(63, 26);
    this.proxyUserLabel.TabIndex = 0;
    this.proxyUserLabel.Text = "";
    this.proxyUserLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // Label2
    // 
    this.proxyPasswordLabel.AutoSize = true;
    this.proxyPasswordLabel.Dock = DockStyle.Fill;
    this.proxyPasswordLabel.Location = new Point(3, 26);
    this.proxyPasswordLabel.Name = "Label2";
    this.proxyPasswordLabel.Size = new Size(63, 26);
    this.proxyPasswordLabel.TabIndex = 1;
    this.proxyPasswordLabel.Text = "";
    this.proxyPasswordLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // txt_Proxy_UserName
    // 
    this.proxyUserTextBox.Dock = DockStyle.Fill;
    this.proxyUserTextBox.Location = new Point(72, 3);
    this.proxyUserTextBox.Name = "txt_Proxy_UserName";
    this.proxyUserTextBox.Size = new Size(113, 20);
    this.proxyUserTextBox.TabIndex = 3;
    // 
    // txt_Proxy_Password
    // 
    this.proxyPasswordTextBox.Dock = DockStyle.Fill;
    this.proxyPasswordTextBox.Location = new Point(72, 29);
    this.proxyPasswordTextBox.Name = "txt_Proxy_Password";
    this.proxyPasswordTextBox.PasswordChar = '*';
    this.proxyPasswordTextBox.Size = new Size(113, 20);
    this.proxyPasswordTextBox.TabIndex = 4;
    // 
    // chkbx_ProxyAuth
    // 
    this.proxyAuthCheck.AutoSize = true;
    this.proxyAuthCheck.Location = new Point(425, 24);
    this.proxyAuthCheck.Name = "chkbx_ProxyAuth";
    this.proxyAuthCheck.Size = new Size(116, 17);
    this.proxyAuthCheck.TabIndex = 3;
    this.proxyAuthCheck.Text = "chkbx_ProxyAuth";
    this.proxyAuthCheck.UseVisualStyleBackColor = true;
    this.proxyAuthCheck.CheckedChanged += new EventHandler(this.OnProxyAuthChanged);
    // 
    // TableLayoutPanel3
    // 
    this.proxyServerLayout.ColumnCount = 5;
    this.proxyServerLayout.ColumnStyles.Add(new ColumnStyle());
    this.proxyServerLayout.ColumnStyles.Add(new ColumnStyle());
    this.proxyServerLayout.ColumnStyles.Add(new ColumnStyle());
    this.proxyServerLayout.ColumnStyles.Add(new ColumnStyle());
    this.proxyServerLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 58F));
    this.proxyServerLayout.Controls.Add(this.proxyPortTextBox, 3, 0);
    this.proxyServerLayout.Controls.Add(this.proxyPortLabel, 2, 0);
    this.proxyServerLayout.Controls.Add(this.proxyServerLabel, 0, 0);
    this.proxyServerLayout.Controls.Add(this.proxyServerTextBox, 1, 0);
    this.proxyServerLayout.Location = new Point(39, 47);
    this.proxyServerLayout.Name = "TableLayoutPanel3";
    this.proxyServerLayout.RowCount = 2;
    this.proxyServerLayout.RowStyles.Add(new RowStyle());
    this.proxyServerLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
    this.proxyServerLayout.Size = new Size(362, 105);
    this.proxyServerLayout.TabIndex = 2;
    // 
    // txt_Puerto
    // 
    this.proxyPortTextBox.Dock = DockStyle.Fill;
    this.proxyPortTextBox.Location = new Point(270, 3);
    this.proxyPortTextBox.Name = "txt_Puerto";
    this.proxyPortTextBox.Size = new Size(64, 20);
    this.proxyPortTextBox.TabIndex = 9;
    // 
    // Label4
    // 
    this.proxyPortLabel.AutoSize = true;
    this.proxyPortLabel.Dock = DockStyle.Fill;
    this.proxyPortLabel.Location = new Point(235, 0);
    this.proxyPortLabel.Name = "Label4";
    this.proxyPortLabel.Size = new Size(29, 26);
    this.proxyPortLabel.TabIndex = 5;
    this.proxyPortLabel.Text = "";
    this.proxyPortLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // Label2
    // 
    this.proxyServerLabel.AutoSize = true;
    this.proxyServerLabel.Dock = DockStyle.Fill;
    this.proxyServerLabel.Location = new Point(3, 0);
    this.proxyServerLabel.Name = "Label2";
    this.proxyServerLabel.Size = new Size(68, 26);
    this.proxyServerLabel.TabIndex = 0;
    this.proxyServerLabel.Text = "";
    this.proxyServerLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // txt_Host
    // 
    this.proxyServerTextBox.Dock = DockStyle.Fill;
    this.proxyServerTextBox.Location = new Point(77, 3);
    this.proxyServerTextBox.Name = "txt_Host";
    this.proxyServerTextBox.Size = new Size(152, 20);
    this.proxyServerTextBox.TabIndex = 7;
    // 
    // chkbx_Enable
    // 
    this.proxyCheck.AutoSize = true;
    this.proxyCheck.Location = new Point(21, 24);
    this.proxyCheck.Name = "chkbx_Enable";
    this.proxyCheck.Size = new Size(108, 17);
    this.proxyCheck.TabIndex = 1;
    this.proxyCheck.Text = "chkbx_Enable";
    this.proxyCheck.UseVisualStyleBackColor = true;
    this.proxyCheck.CheckedChanged += new EventHandler(this.OnProxyChanged);
    // 
    // GB_EMAIL_SEND
    // 
    this.programMailGroup.Controls.Add(this.programMailTestButton);
    this.programMailGroup.Controls.Add(this.programMailTlsCheck);
    this.programMailGroup.Controls.Add(this.programMailLayout);
    this.programMailGroup.Location = new Point(17, 17);
    this.programMailGroup.Name = "GB_EMAIL_SEND";
    this.programMailGroup.Size = new Size(328, 235);
    this.programMailGroup.TabIndex = 3;
    this.programMailGroup.TabStop = false;
    this.programMailGroup.Text = "GB_EMAIL_SEND";
    // 
    // BUT_Correo_Prueba
    // 
    this.programMailTestButton.Location = new Point(211, 201);
    this.programMailTestButton.Name = "BUT_Correo_Prueba";
    this.programMailTestButton.Size = new Size(95, 23);
    this.programMailTestButton.TabIndex = 2;
    this.programMailTestButton.Text = "BUT_Correo_Prueba";
    this.programMailTestButton.UseVisualStyleBackColor = true;
    this.programMailTestButton.Click += new EventHandler((object a, EventArgs @as) => {
      this.Cursor = Cursors.WaitCursor;
      var mail = new System.Net.Mail.MailMessage();
      try {
        mail.From = new System.Net.Mail.MailAddress(this.programMailSenderTextBox.Text);
      } catch {
        this.Cursor = Cursors.Default;
        EOLManagerLibrary.ModuloUtilesGeneral.NotificarError(ConstantLoader.gzt);
        return;
      }

      try {
        mail.To.Add(new System.Net.Mail.MailAddress(this.programMailAddressTextBox.Text));
      } catch {
        this.Cursor = Cursors.Default;
        EOLManagerLibrary.ModuloUtilesGeneral.NotificarError(ConstantLoader.gzu);
        return;
      }

      mail.Subject = ConstantLoader.gzv;
      mail.Body = ConstantLoader.gzw;
      try {
        int smtpPort;
        if (!int.TryParse(this.programMailPortTextBox.Text, out smtpPort)) {
          this.Cursor = Cursors.Default;
          EOLManagerLibrary.ModuloUtilesGeneral.NotificarError(ConstantLoader.gzx);
          return;
        }

        EOLManagerLibrary.Correos.UtilidadesCorreos.EnviarCorreoTest(this.programMailServerTextBox.Text, smtpPort, this.programMailUserTextBox.Text, this.programMailPasswordTextBox.Text, this.programMailTlsCheck.Checked, mail);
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
    this.programMailTlsCheck.AutoSize = true;
    this.programMailTlsCheck.Location = new Point(24, 201);
    this.programMailTlsCheck.Name = "ChkBx_SMPT_UseTLS";
    this.programMailTlsCheck.Size = new Size(93, 17);
    this.programMailTlsCheck.TabIndex = 1;
    this.programMailTlsCheck.Text = "ChkBx_SMPT_UseSSL";
    this.programMailTlsCheck.UseVisualStyleBackColor = true;
    // 
    // TableLayoutPanel3
    // 
    this.programMailLayout.ColumnCount = 2;
    this.programMailLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 94F));
    this.programMailLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
    this.programMailLayout.Controls.Add(this.programMailServerLabel, 0, 2);
    this.programMailLayout.Controls.Add(this.programMailPortLabel, 0, 3);
    this.programMailLayout.Controls.Add(this.programMailUserLabel, 0, 4);
    this.programMailLayout.Controls.Add(this.programMailPasswordLabel, 0, 5);
    this.programMailLayout.Controls.Add(this.programMailPortTextBox, 1, 3);
    this.programMailLayout.Controls.Add(this.programMailUserTextBox, 1, 4);
    this.programMailLayout.Controls.Add(this.programMailPasswordTextBox, 1, 5);
    this.programMailLayout.Controls.Add(this.programMailServerTextBox, 1, 2);
    this.programMailLayout.Controls.Add(this.programMailAddressLabel, 0, 1);
    this.programMailLayout.Controls.Add(this.programMailAddressTextBox, 1, 1);
    this.programMailLayout.Controls.Add(this.programMailSenderLabel, 0, 0);
    this.programMailLayout.Controls.Add(this.programMailSenderTextBox, 1, 0);
    this.programMailLayout.Location = new Point(18, 27);
    this.programMailLayout.Name = "TableLayoutPanel3";
    this.programMailLayout.RowCount = 6;
    this.programMailLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
    this.programMailLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
    this.programMailLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
    this.programMailLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
    this.programMailLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
    this.programMailLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
    this.programMailLayout.Size = new Size(291, 159);
    this.programMailLayout.TabIndex = 0;
    // 
    // lbl_SMTP_UserName
    // 
    this.programMailServerLabel.AutoSize = true;
    this.programMailServerLabel.Dock = DockStyle.Fill;
    this.programMailServerLabel.Location = new Point(3, 52);
    this.programMailServerLabel.Name = "lbl_SMTP_UserName";
    this.programMailServerLabel.Size = new Size(88, 26);
    this.programMailServerLabel.TabIndex = 0;
    this.programMailServerLabel.Text = "";
    this.programMailServerLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // lbl_SMTP_Password
    // 
    this.programMailPortLabel.AutoSize = true;
    this.programMailPortLabel.Dock = DockStyle.Fill;
    this.programMailPortLabel.Location = new Point(3, 78);
    this.programMailPortLabel.Name = "lbl_SMTP_Password";
    this.programMailPortLabel.Size = new Size(88, 26);
    this.programMailPortLabel.TabIndex = 1;
    this.programMailPortLabel.Text = "";
    this.programMailPortLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // lbl_SenderAddress
    // 
    this.programMailUserLabel.AutoSize = true;
    this.programMailUserLabel.Dock = DockStyle.Fill;
    this.programMailUserLabel.Location = new Point(3, 104);
    this.programMailUserLabel.Name = "lbl_SenderAddress";
    this.programMailUserLabel.Size = new Size(88, 26);
    this.programMailUserLabel.TabIndex = 2;
    this.programMailUserLabel.Text = "";
    this.programMailUserLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // lbl_SenderAddress2
    // 
    this.programMailPasswordLabel.AutoSize = true;
    this.programMailPasswordLabel.Dock = DockStyle.Fill;
    this.programMailPasswordLabel.Location = new Point(3, 130);
    this.programMailPasswordLabel.Name = "lbl_SenderAddress2";
    this.programMailPasswordLabel.Size = new Size(88, 29);
    this.programMailPasswordLabel.TabIndex = 3;
    this.programMailPasswordLabel.Text = "";
    this.programMailPasswordLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // txt_SMTP_Port
    // 
    this.programMailPortTextBox.Dock = DockStyle.Left;
    this.programMailPortTextBox.Location = new Point(97, 81);
    this.programMailPortTextBox.Name = "txt_SMTP_Port";
    this.programMailPortTextBox.Size = new Size(52, 20);
    this.programMailPortTextBox.TabIndex = 5;
    this.programMailPortTextBox.TextChanged += new EventHandler((object a, EventArgs @as) => {
      this.UpdateProgramMailTestButton();
    });
    // 
    // txt_SMTP_UserName
    // 
    this.programMailUserTextBox.Dock = DockStyle.Fill;
    this.programMailUserTextBox.Location = new Point(97, 107);
    this.programMailUserTextBox.Name = "txt_SMTP_UserName";
    this.programMailUserTextBox.Size = new Size(191, 20);
    this.programMailUserTextBox.TabIndex = 6;
    this.programMailUserTextBox.TextChanged += new EventHandler((object a, EventArgs @as) => {
      this.UpdateProgramMailTestButton();
    });
    // 
    // txt_SMTP_Password
    // 
    this.programMailPasswordTextBox.Dock = DockStyle.Fill;
    this.programMailPasswordTextBox.Location = new Point(97, 133);
    this.programMailPasswordTextBox.Name = "txt_SMTP_Password";
    this.programMailPasswordTextBox.PasswordChar = '*';
    this.programMailPasswordTextBox.Size = new Size(191, 20);
    this.programMailPasswordTextBox.TabIndex = 7;
    this.programMailPasswordTextBox.TextChanged += new EventHandler(this.OnProgramMailFieldChanged);
    // 
    // txt_SMTP_Server
    // 
    this.programMailServerTextBox.Dock = DockStyle.Fill;
    this.programMailServerTextBox.Location = new Point(97, 55);
    this.programMailServerTextBox.Name = "txt_SMTP_Server";
    this.programMailServerTextBox.Size = new Size(191, 20);
    this.programMailServerTextBox.TabIndex = 4;
    this.programMailServerTextBox.TextChanged += new EventHandler((object a, EventArgs @as) => {
      this.UpdateProgramMailTestButton();
    });
    // 
    // Label2
    // 
    this.programMailAddressLabel.AutoSize = true;
    this.programMailAddressLabel.Dock = DockStyle.Fill;
    this.programMailAddressLabel.Location = new Point(3, 26);
    this.programMailAddressLabel.Name = "Label2";
    this.programMailAddressLabel.Size = new Size(88, 26);
    this.programMailAddressLabel.TabIndex = 10;
    this.programMailAddressLabel.Text = "";
    this.programMailAddressLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // txt_SMTP_SendAddress
    // 
    this.programMailAddressTextBox.Dock = DockStyle.Fill;
    this.programMailAddressTextBox.Location = new Point(97, 29);
    this.programMailAddressTextBox.Name = "txt_SMTP_SendAddress";
    this.programMailAddressTextBox.Size = new Size(191, 20);
    this.programMailAddressTextBox.TabIndex = 11;
    this.programMailAddressTextBox.TextChanged += new EventHandler((object a, EventArgs @as) => {
      this.UpdateProgramMailTestButton();
    });
    // 
    // Label1
    // 
    this.programMailSenderLabel.AutoSize = true;
    this.programMailSenderLabel.Dock = DockStyle.Fill;
    this.programMailSenderLabel.Location = new Point(3, 0);
    this.programMailSenderLabel.Name = "Label1";
    this.programMailSenderLabel.Size = new Size(88, 26);
    this.programMailSenderLabel.TabIndex = 8;
    this.programMailSenderLabel.Text = "";
    this.programMailSenderLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // txt_SMTP_Server
    // 
    this.programMailSenderTextBox.Dock = DockStyle.Fill;
    this.programMailSenderTextBox.Location = new Point(97, 3);
    this.programMailSenderTextBox.Name = "txt_SMTP_Server";
    this.programMailSenderTextBox.Size = new Size(191, 20);
    this.programMailSenderTextBox.TabIndex = 9;
    this.programMailSenderTextBox.TextChanged += new EventHandler(this.OnProgramMailFieldChanged);
    // 
    // tbp_DataLookUp
    // 
    this.columnsTab.Controls.Add(this.flagColorsGroup);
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
    this.flagColorsGroup.Controls.Add(this.flagColorsLayout);
    this.flagColorsGroup.Location = new Point(301, 15);
    this.flagColorsGroup.Name = "GroupBox1";
    this.flagColorsGroup.Size = new Size(258, 170);
    this.flagColorsGroup.TabIndex = 36;
    this.flagColorsGroup.TabStop = false;
    this.flagColorsGroup.Text = "GroupBox1";
    this.flagColorsGroup.Visible = false;
    // 
    // TableLayoutPanel6
    // 
    this.flagColorsLayout.ColumnCount = 4;
    this.flagColorsLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
    this.flagColorsLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
    this.flagColorsLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
    this.flagColorsLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 75F));
    this.flagColorsLayout.Controls.Add(this.criticalFlagColorLabel, 0, 0);
    this.flagColorsLayout.Controls.Add(this.highFlagColorLabel, 0, 1);
    this.flagColorsLayout.Controls.Add(this.lowFlagColorButton, 3, 3);
    this.flagColorsLayout.Controls.Add(this.mediumFlagColorLabel, 0, 2);
    this.flagColorsLayout.Controls.Add(this.mediumFlagColorButton, 3, 2);
    this.flagColorsLayout.Controls.Add(this.lowFlagColorTextBox, 1, 3);
    this.flagColorsLayout.Controls.Add(this.highFlagColorButton, 3, 1);
    this.flagColorsLayout.Controls.Add(this.lowFlagColorLabel, 0, 3);
    this.flagColorsLayout.Controls.Add(this.criticalFlagColorButton, 3, 0);
    this.flagColorsLayout.Controls.Add(this.criticalFlagColorTextBox, 1, 0);
    this.flagColorsLayout.Controls.Add(this.mediumFlagColorTextBox, 1, 2);
    this.flagColorsLayout.Controls.Add(this.highFlagColorTextBox, 1, 1);
    this.flagColorsLayout.Location = new Point(18, 33);
    this.flagColorsLayout.Name = "TableLayoutPanel6";
    this.flagColorsLayout.RowCount = 4;
    this.flagColorsLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
    this.flagColorsLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
    this.flagColorsLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
    this.flagColorsLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
    this.flagColorsLayout.Size = new Size(212, 111);
    this.flagColorsLayout.TabIndex = 31;
    // 
    // Label7
    // 
    this.criticalFlagColorLabel.AutoSize = true;
    this.criticalFlagColorLabel.Dock = DockStyle.Fill;
    this.criticalFlagColorLabel.Location = new Point(3, 0);
    this.criticalFlagColorLabel.Name = "Label7";
    this.criticalFlagColorLabel.Size = new Size(61, 27);
    this.criticalFlagColorLabel.TabIndex = 18;
    this.criticalFlagColorLabel.Text = "";
    this.criticalFlagColorLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // Label9
    // 
    this.highFlagColorLabel.AutoSize = true;
    this.highFlagColorLabel.Dock = DockStyle.Fill;
    this.highFlagColorLabel.Location = new Point(3, 27);
    this.highFlagColorLabel.Name = "Label9";
    this.highFlagColorLabel.Size = new Size(61, 27);
    this.highFlagColorLabel.TabIndex = 21;
    this.highFlagColorLabel.Text = "";
    this.highFlagColorLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // btn_SHP_Color
    // 
    this.lowFlagColorButton.Dock = DockStyle.Fill;
    this.lowFlagColorButton.Location = new Point(140, 84);
    this.lowFlagColorButton.Name = "btn_SHP_Color";
    this.lowFlagColorButton.Size = new Size(69, 24);
    this.lowFlagColorButton.TabIndex = 29;
    this.lowFlagColorButton.Text = "btn_SHP_Color";
    this.lowFlagColorButton.UseVisualStyleBackColor = true;
    this.lowFlagColorButton.Click += new EventHandler((object a, EventArgs @as) => {
      if (this.colorDialog.ShowDialog() == DialogResult.OK) {
        ((MainForm)EOLManagerLibrary.GlobalsGeneral.FormPrincipal).LowFlagColor = this.colorDialog.Color;
        this.lowFlagColorTextBox.BackColor = ((MainForm)EOLManagerLibrary.GlobalsGeneral.FormPrincipal).LowFlagColor;
        ((MainForm)EOLManagerLibrary.GlobalsGeneral.FormPrincipal).Refresh();
      }
    });
    // 
    // Label6
    // 
    this.mediumFlagColorLabel.AutoSize = true;
    this.mediumFlagColorLabel.Dock = DockStyle.Fill;
    this.mediumFlagColorLabel.Location = new Point(3, 54);
    this.mediumFlagColorLabel.Name = "Label6";
    this.mediumFlagColorLabel.Size = new Size(61, 27);
    this.mediumFlagColorLabel.TabIndex = 24;
    this.mediumFlagColorLabel.Text = "btn_Aceptar";
    this.mediumFlagColorLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // btn_OverSell_Color
    // 
    this.mediumFlagColorButton.Dock = DockStyle.Fill;
    this.mediumFlagColorButton.Location = new Point(140, 57);
    this.mediumFlagColorButton.Name = "btn_OverSell_Color";
    this.mediumFlagColorButton.Size = new Size(69, 21);
    this.mediumFlagColorButton.TabIndex = 26;
    this.mediumFlagColorButton.Text = "btn_SHP_Color";
    this.mediumFlagColorButton.UseVisualStyleBackColor = true;
    this.mediumFlagColorButton.Click += new EventHandler((object a, EventArgs @as) => {
      if (this.colorDialog.ShowDialog() == DialogResult.OK) {
        ((MainForm)EOLManagerLibrary.GlobalsGeneral.FormPrincipal).MediumFlagColor = this.colorDialog.Color;
        this.mediumFlagColorTextBox.BackColor = ((MainForm)EOLManagerLibrary.GlobalsGeneral.FormPrincipal).MediumFlagColor;
        ((MainForm)EOLManagerLibrary.GlobalsGeneral.FormPrincipal).Refresh();
      }
    });
    // 
    // txt_SHP_Color
    // 
    this.lowFlagColorTextBox.BorderStyle = BorderStyle.FixedSingle;
    this.lowFlagColorTextBox.Dock = DockStyle.Fill;
    this.lowFlagColorTextBox.Location = new Point(70, 84);
    this.lowFlagColorTextBox.Name = "txt_SHP_Color";
    this.lowFlagColorTextBox.ReadOnly = true;
    this.lowFlagColorTextBox.Size = new Size(44, 20);
    this.lowFlagColorTextBox.TabIndex = 28;
    // 
    // btn_Sell_Color
    // 
    this.highFlagColorButton.Dock = DockStyle.Fill;
    this.highFlagColorButton.Location = new Point(140, 30);
    this.highFlagColorButton.Name = "btn_Sell_Color";
    this.highFlagColorButton.Size = new Size(69, 21);
    this.highFlagColorButton.TabIndex = 23;
    this.highFlagColorButton.Text = "btn_SHP_Color";
    this.highFlagColorButton.UseVisualStyleBackColor = true;
    this.highFlagColorButton.Click += new EventHandler((object a, EventArgs @as) => {
      if (this.colorDialog.ShowDialog() == DialogResult.OK) {
        ((MainForm)EOLManagerLibrary.GlobalsGeneral.FormPrincipal).HighFlagColor = this.colorDialog.Color;
        this.highFlagColorTextBox.BackColor = ((MainForm)EOLManagerLibrary.GlobalsGeneral.FormPrincipal).HighFlagColor;
        ((MainForm)EOLManagerLibrary.GlobalsGeneral.FormPrincipal).Refresh();
      }
    });
    // 
    // Label5
    // 
    this.lowFlagColorLabel.AutoSize = true;
    this.lowFlagColorLabel.Dock = DockStyle.Fill;
    this.lowFlagColorLabel.Location = new Point(3, 81);
    this.lowFlagColorLabel.Name = "Label5";
    this.lowFlagColorLabel.Size = new Size(61, 30);
    this.lowFlagColorLabel.TabIndex = 27;
    this.lowFlagColorLabel.Text = "";
    this.lowFlagColorLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // btn_Service_Color
    // 
    this.criticalFlagColorButton.Dock = DockStyle.Fill;
    this.criticalFlagColorButton.Location = new Point(140, 3);
    this.criticalFlagColorButton.Name = "btn_Service_Color";
    this.criticalFlagColorButton.Size = new Size(69, 21);
    this.criticalFlagColorButton.TabIndex = 20;
    this.criticalFlagColorButton.Text = "btn_SHP_Color";
    this.criticalFlagColorButton.UseVisualStyleBackColor = true;
    this.criticalFlagColorButton.Click += new EventHandler(this.OnPickColorClicked);
    // 
    // txt_Service_Color
    // 
    this.criticalFlagColorTextBox.BorderStyle = BorderStyle.FixedSingle;
    this.criticalFlagColorTextBox.Dock = DockStyle.Fill;
    this.criticalFlagColorTextBox.Location = new Point(70, 3);
    this.criticalFlagColorTextBox.Name = "txt_Service_Color";
    this.criticalFlagColorTextBox.ReadOnly = true;
    this.criticalFlagColorTextBox.Size = new Size(44, 20);
    this.criticalFlagColorTextBox.TabIndex = 19;
    // 
    // txt_OverSell_Color
    // 
    this.mediumFlagColorTextBox.BorderStyle = BorderStyle.FixedSingle;
    this.mediumFlagColorTextBox.Dock = DockStyle.Fill;
    this.mediumFlagColorTextBox.Location = new Point(70, 57);
    this.mediumFlagColorTextBox.Name = "txt_OverSell_Color";
    this.mediumFlagColorTextBox.ReadOnly = true;
    this.mediumFlagColorTextBox.Size = new Size(44, 20);
    this.mediumFlagColorTextBox.TabIndex = 25;
    // 
    // txt_Sell_Color
    // 
    this.highFlagColorTextBox.BorderStyle = BorderStyle.FixedSingle;
    this.highFlagColorTextBox.Dock = DockStyle.Fill;
    this.highFlagColorTextBox.Location = new Point(70, 30);
    this.highFlagColorTextBox.Name = "txt_Sell_Color";
    this.highFlagColorTextBox.ReadOnly = true;
    this.highFlagColorTextBox.Size = new Size(44, 20);
    this.highFlagColorTextBox.TabIndex = 22;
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
    this.scriptTab.Controls.Add(this.scriptGroup);
    this.scriptTab.Location = new Point(4, 22);
    this.scriptTab.Name = "tbp_Customizacion";
    this.scriptTab.Padding = new Padding(3);
    this.scriptTab.Size = new Size(710, 450);
    this.scriptTab.TabIndex = 6;
    this.scriptTab.Text = "tbp_Customizacion";
    this.scriptTab.UseVisualStyleBackColor = true;
    // 
    // GB_Logger
    // 
    this.scriptGroup.Controls.Add(this.scriptCombo);
    this.scriptGroup.Controls.Add(this.listedScriptRadio);
    this.scriptGroup.Controls.Add(this.scriptBrowseButton);
    this.scriptGroup.Controls.Add(this.scriptPathTextBox);
    this.scriptGroup.Controls.Add(this.customScriptRadio);
    this.scriptGroup.Controls.Add(this.defaultScriptRadio);
    this.scriptGroup.Location = new Point(7, 6);
    this.scriptGroup.Name = "GB_Logger";
    this.scriptGroup.Size = new Size(697, 128);
    this.scriptGroup.TabIndex = 0;
    this.scriptGroup.TabStop = false;
    this.scriptGroup.Text = "GB_Logger";
    // 
    // cbx_LoggerLang
    // 
    this.scriptCombo.FormattingEnabled = true;
    this.scriptCombo.Location = new Point(158, 56);
    this.scriptCombo.Name = "cbx_LoggerLang";
    this.scriptCombo.Size = new Size(218, 21);
    this.scriptCombo.TabIndex = 5;
    // 
    // rbtn_LoggerLang_Select
    // 
    this.listedScriptRadio.Location = new Point(19, 56);
    this.listedScriptRadio.Name = "rbtn_LoggerLang_Select";
    this.listedScriptRadio.Size = new Size(134, 17);
    this.listedScriptRadio.TabIndex = 4;
    this.listedScriptRadio.TabStop = true;
    this.listedScriptRadio.Text = "rbtn_LoggerLang_Select";
    this.listedScriptRadio.UseVisualStyleBackColor = true;
    this.listedScriptRadio.CheckedChanged += new EventHandler((object a, EventArgs @as) => {
      this.scriptCombo.Enabled = this.listedScriptRadio.Checked;
    });
    // 
    // BUT_Script_Logger
    // 
    this.scriptBrowseButton.Location = new Point(524, 84);
    this.scriptBrowseButton.Name = "BUT_Script_Logger";
    this.scriptBrowseButton.Size = new Size(75, 23);
    this.scriptBrowseButton.TabIndex = 3;
    this.scriptBrowseButton.Text = "btn_ExplorarTxt";
    this.scriptBrowseButton.UseVisualStyleBackColor = true;
    this.scriptBrowseButton.Click += new EventHandler((object a, EventArgs @as) => {
      var loggerHeader = "" + ConstantLoader.fzz + "";
      if (EOLManagerLibrary.GlobalsGeneral.Configuration.OtherSettings.USAR_APLICACION_EXTERNA_PARA_ABRIR_ARCHIVOS) {
        var list = EOLManagerLibrary.EOLFileDialog.GetFiles(false, false, loggerHeader, string.Empty, string.Empty);
        if (list != null && list.Count > 0) {
          this.scriptPathTextBox.Text = ListHelper.GetFirstItem<string>(list);
        }

        return;
      } else {
        this.openFileDialog.Filter = loggerHeader;
        this.openFileDialog.FileName = string.Empty;
        if (this.openFileDialog.ShowDialog() == DialogResult.OK) {
          this.scriptPathTextBox.Text = this.openFileDialog.FileName;
        }

        this.openFileDialog.Filter = string.Empty;
        this.openFileDialog.FileName = string.Empty;

        return;
      }
    });
    // 
    // txt_Script_Logger
    // 
    this.scriptPathTextBox.Location = new Point(158, 86);
    this.scriptPathTextBox.Name = "txt_Script_Logger";
    this.scriptPathTextBox.Size = new Size(360, 20);
    this.scriptPathTextBox.TabIndex = 2;
    // 
    // rbtn_Script_Logger_Select
    // 
    this.customScriptRadio.Location = new Point(19, 87);
    this.customScriptRadio.Name = "rbtn_Script_Logger_Select";
    this.customScriptRadio.Size = new Size(133, 17);
    this.customScriptRadio.TabIndex = 1;
    this.customScriptRadio.TabStop = true;
    this.customScriptRadio.Text = "rbtn_Script_Logger_Select";
    this.customScriptRadio.UseVisualStyleBackColor = true;
    this.customScriptRadio.CheckedChanged += new EventHandler((object a, EventArgs @as) => {
      this.scriptPathTextBox.Enabled = this.customScriptRadio.Checked;
      this.scriptBrowseButton.Enabled = this.customScriptRadio.Checked;
    });
    // 
    // rbtn_LoggerScript_optimal
    // 
    this.defaultScriptRadio.Location = new Point(19, 25);
    this.defaultScriptRadio.Name = "rbtn_LoggerScript_optimal";
    this.defaultScriptRadio.Size = new Size(134, 17);
    this.defaultScriptRadio.TabIndex = 0;
    this.defaultScriptRadio.TabStop = true;
    this.defaultScriptRadio.Text = "rbtn_LoggerScript_optimal";
    this.defaultScriptRadio.UseVisualStyleBackColor = true;
    // 
    // tbp_Otras_Configuraciones
    // 
    this.formatTab.Controls.Add(this.autoExportGroup);
    this.formatTab.Controls.Add(this.resetButton);
    this.formatTab.Controls.Add(this.headersListGroup);
    this.formatTab.Controls.Add(this.separatorGroup);
    this.formatTab.Controls.Add(this.modelGroup);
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
    this.autoExportGroup.Controls.Add(this.autoExportCheck);
    this.autoExportGroup.Location = new Point(6, 400);
    this.autoExportGroup.Name = "gb_Miscellaneous_Advanced_Config";
    this.autoExportGroup.Size = new Size(687, 44);
    this.autoExportGroup.TabIndex = 42;
    this.autoExportGroup.TabStop = false;
    // 
    // chkbx_Autoexport_On_Close
    // 
    this.autoExportCheck.AutoSize = true;
    this.autoExportCheck.Location = new Point(24, 16);
    this.autoExportCheck.Name = "chkbx_Autoexport_On_Close";
    this.autoExportCheck.Size = new Size(161, 17);
    this.autoExportCheck.TabIndex = 41;
    this.autoExportCheck.Text = "chkbx_Autoexport_On_Close";
    this.autoExportCheck.UseVisualStyleBackColor = true;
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
    this.headersListGroup.Controls.Add(this.selectedColumnLayout);
    this.headersListGroup.Controls.Add(this.columnsListLabel);
    this.headersListGroup.Controls.Add(this.columnsListBox);
    this.headersListGroup.Controls.Add(this.removeAllColumnsButton);
    this.headersListGroup.Controls.Add(this.removeColumnButton);
    this.headersListGroup.Controls.Add(this.selectedListLabel);
    this.headersListGroup.Controls.Add(this.moveColumnDownButton);
    this.headersListGroup.Controls.Add(this.addAllColumnsButton);
    this.headersListGroup.Controls.Add(this.moveColumnUpButton);
    this.headersListGroup.Controls.Add(this.addColumnButton);
    this.headersListGroup.Controls.Add(this.selectedListBox);
    this.headersListGroup.Location = new Point(6, 134);
    this.headersListGroup.Name = "GroupBox3";
    this.headersListGroup.Size = new Size(687, 265);
    this.headersListGroup.TabIndex = 39;
    this.headersListGroup.TabStop = false;
    // 
    // tableLayoutPanel4
    // 
    this.selectedColumnLayout.ColumnCount = 2;
    this.selectedColumnLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
    this.selectedColumnLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
    this.selectedColumnLayout.Controls.Add(this.selectedNameTextBox, 1, 0);
    this.selectedColumnLayout.Controls.Add(this.selectedValueTextBox, 1, 1);
    this.selectedColumnLayout.Controls.Add(this.selectedNameLabel, 0, 0);
    this.selectedColumnLayout.Controls.Add(this.selectedValueLabel, 0, 1);
    this.selectedColumnLayout.Location = new Point(462, 109);
    this.selectedColumnLayout.Name = "tableLayoutPanel4";
    this.selectedColumnLayout.RowCount = 2;
    this.selectedColumnLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
    this.selectedColumnLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
    this.selectedColumnLayout.Size = new Size(219, 56);
    this.selectedColumnLayout.TabIndex = 32;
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
    this.columnsListLabel.Location = new Point(21, 16);
    this.columnsListLabel.Name = "lbl_ExecCustomApp_Description";
    this.columnsListLabel.Size = new Size(157, 13);
    this.columnsListLabel.TabIndex = 14;
    this.columnsListLabel.Text = "";
    this.columnsListLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // lbx_ExecCustomApp_List
    // 
    this.columnsListBox.FormattingEnabled = true;
    this.columnsListBox.Location = new Point(24, 43);
    this.columnsListBox.Name = "lbx_ExecCustomApp_List";
    this.columnsListBox.Size = new Size(154, 199);
    this.columnsListBox.TabIndex = 0;
    // 
    // BUT_VolverIgualLee
    // 
    this.removeAllColumnsButton.BackColor = SystemColors.Control;
    this.removeAllColumnsButton.BackgroundImage = (System.Drawing.Image)resources.GetObject("");
    this.removeAllColumnsButton.BackgroundImageLayout = ImageLayout.Stretch;
    this.removeAllColumnsButton.FlatAppearance.BorderSize = 0;
    this.removeAllColumnsButton.Location = new Point(197, 199);
    this.removeAllColumnsButton.Name = "BUT_VolverIgualLee";
    this.removeAllColumnsButton.Size = new Size(28, 28);
    this.removeAllColumnsButton.TabIndex = 31;
    this.removeAllColumnsButton.UseVisualStyleBackColor = false;
    this.removeAllColumnsButton.Click += new EventHandler((object a, EventArgs @as) => {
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
    this.removeColumnButton.BackColor = SystemColors.Control;
    this.removeColumnButton.BackgroundImage = (System.Drawing.Image)resources.GetObject("");
    this.removeColumnButton.BackgroundImageLayout = ImageLayout.Stretch;
    this.removeColumnButton.FlatAppearance.BorderSize = 0;
    this.removeColumnButton.Location = new Point(197, 109);
    this.removeColumnButton.Name = "but_LeerArriba";
    this.removeColumnButton.Size = new Size(28, 28);
    this.removeColumnButton.TabIndex = 30;
    this.removeColumnButton.UseVisualStyleBackColor = false;
    this.removeColumnButton.Click += new EventHandler(this.OnRemoveItemClicked);
    // 
    // lbl_Leer
    // 
    this.selectedListLabel.Location = new Point(240, 16);
    this.selectedListLabel.Name = "lbl_Leer";
    this.selectedListLabel.Size = new Size(157, 13);
    this.selectedListLabel.TabIndex = 15;
    this.selectedListLabel.Text = "";
    this.selectedListLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // btn_Abajo
    // 
    this.moveColumnDownButton.BackColor = SystemColors.Control;
    this.moveColumnDownButton.BackgroundImage = (System.Drawing.Image)resources.GetObject("");
    this.moveColumnDownButton.BackgroundImageLayout = ImageLayout.Stretch;
    this.moveColumnDownButton.FlatAppearance.BorderSize = 0;
    this.moveColumnDownButton.Location = new Point(413, 151);
    this.moveColumnDownButton.Name = "btn_Abajo";
    this.moveColumnDownButton.Size = new Size(28, 28);
    this.moveColumnDownButton.TabIndex = 27;
    this.moveColumnDownButton.UseVisualStyleBackColor = false;
    this.moveColumnDownButton.Click += new EventHandler((object a, EventArgs @as) => {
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
    this.addAllColumnsButton.BackColor = SystemColors.Control;
    this.addAllColumnsButton.BackgroundImage = (System.Drawing.Image)resources.GetObject("");
    this.addAllColumnsButton.BackgroundImageLayout = ImageLayout.Stretch;
    this.addAllColumnsButton.FlatAppearance.BorderSize = 0;
    this.addAllColumnsButton.Location = new Point(197, 156);
    this.addAllColumnsButton.Name = "btn_IgualLee";
    this.addAllColumnsButton.Size = new Size(28, 28);
    this.addAllColumnsButton.TabIndex = 28;
    this.addAllColumnsButton.UseVisualStyleBackColor = false;
    this.addAllColumnsButton.Click += new EventHandler(this.OnAddAllClicked);
    // 
    // btn_Arriba
    // 
    this.moveColumnUpButton.BackColor = SystemColors.Control;
    this.moveColumnUpButton.BackgroundImage = (System.Drawing.Image)resources.GetObject("");
    this.moveColumnUpButton.BackgroundImageLayout = ImageLayout.Stretch;
    this.moveColumnUpButton.FlatAppearance.BorderSize = 0;
    this.moveColumnUpButton.Location = new Point(413, 99);
    this.moveColumnUpButton.Name = "btn_Arriba";
    this.moveColumnUpButton.Size = new Size(28, 28);
    this.moveColumnUpButton.TabIndex = 25;
    this.moveColumnUpButton.UseVisualStyleBackColor = false;
    this.moveColumnUpButton.Click += new EventHandler(this.OnMoveUpClicked);
    // 
    // BUT_LeerIgual
    // 
    this.addColumnButton.BackColor = SystemColors.Control;
    this.addColumnButton.BackgroundImage = (System.Drawing.Image)resources.GetObject("");
    this.addColumnButton.BackgroundImageLayout = ImageLayout.Stretch;
    this.addColumnButton.FlatAppearance.BorderSize = 0;
    this.addColumnButton.Location = new Point(197, 64);
    this.addColumnButton.Name = "BUT_LeerIgual";
    this.addColumnButton.Size = new Size(28, 28);
    this.addColumnButton.TabIndex = 29;
    this.addColumnButton.UseVisualStyleBackColor = false;
    this.addColumnButton.Click += new EventHandler((object a, EventArgs @as) => {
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
    this.separatorGroup.Controls.Add(this.decimalSeparatorLabel);
    this.separatorGroup.Controls.Add(this.groupSeparatorLabel);
    this.separatorGroup.Controls.Add(this.dateFormatLabel);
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
    this.decimalSeparatorLabel.Location = new Point(501, 57);
    this.decimalSeparatorLabel.Name = "Label11";
    this.decimalSeparatorLabel.Size = new Size(116, 13);
    this.decimalSeparatorLabel.TabIndex = 13;
    this.decimalSeparatorLabel.Text = "El SNR más alto";
    this.decimalSeparatorLabel.TextAlign = ContentAlignment.MiddleRight;
    // 
    // Label9
    // 
    this.groupSeparatorLabel.Location = new Point(504, 21);
    this.groupSeparatorLabel.Name = "Label9";
    this.groupSeparatorLabel.Size = new Size(113, 13);
    this.groupSeparatorLabel.TabIndex = 12;
    this.groupSeparatorLabel.Text = "El SNR más bajo";
    this.groupSeparatorLabel.TextAlign = ContentAlignment.MiddleRight;
    // 
    // Label8
    // 
    this.dateFormatLabel.Location = new Point(6, 20);
    this.dateFormatLabel.Name = "Label8";
    this.dateFormatLabel.Size = new Size(68, 13);
    this.dateFormatLabel.TabIndex = 11;
    this.dateFormatLabel.Text = "Solución";
    this.dateFormatLabel.TextAlign = ContentAlignment.MiddleRight;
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
    this.modelGroup.Controls.Add(this.modelLabel);
    this.modelGroup.Controls.Add(this.modelCombo);
    this.modelGroup.Location = new Point(6, 2);
    this.modelGroup.Name = "GB_SELECT_MODEL";
    this.modelGroup.Size = new Size(215, 51);
    this.modelGroup.TabIndex = 37;
    this.modelGroup.TabStop = false;
    // 
    // lbl_Model_Select
    // 
    this.modelLabel.Location = new Point(9, 20);
    this.modelLabel.Name = "lbl_Model_Select";
    this.modelLabel.Size = new Size(48, 13);
    this.modelLabel.TabIndex = 35;
    this.modelLabel.Text = "Modelo";
    this.modelLabel.TextAlign = ContentAlignment.MiddleRight;
    // 
    // cbx_Model_Select
    // 
    this.modelCombo.DataSource = this.modelsBindingSource;
    this.modelCombo.DisplayMember = "Description";
    this.modelCombo.DropDownStyle = ComboBoxStyle.DropDownList;
    this.modelCombo.FormattingEnabled = true;
    this.modelCombo.Location = new Point(61, 17);
    this.modelCombo.Name = "cbx_Model_Select";
    this.modelCombo.Size = new Size(121, 21);
    this.modelCombo.TabIndex = 33;
    this.modelCombo.ValueMember = "Id";
    this.modelCombo.SelectedIndexChanged += new EventHandler(this.OnModelChanged);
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
    this.reportTab.Controls.Add(this.partialSerialCheck);
    this.reportTab.Controls.Add(this.includeSerialCheck);
    this.reportTab.Controls.Add(this.partialPhoneCheck);
    this.reportTab.Controls.Add(this.includeGpsCheck);
    this.reportTab.Controls.Add(this.includePhoneCheck);
    this.reportTab.Location = new Point(4, 22);
    this.reportTab.Name = "tbp_Miscellaneous";
    this.reportTab.Padding = new Padding(3);
    this.reportTab.Size = new Size(710, 450);
    this.reportTab.TabIndex = 5;
    this.reportTab.Text = "tbp_Miscellaneous";
    this.reportTab.UseVisualStyleBackColor = true;
    // 
    // chkbx_MoniPopUpAlarmsOn
    // 
    this.partialSerialCheck.AutoSize = true;
    this.partialSerialCheck.Location = new Point(63, 158);
    this.partialSerialCheck.Name = "chkbx_MoniPopUpAlarmsOn";
    this.partialSerialCheck.Size = new Size(212, 17);
    this.partialSerialCheck.TabIndex = 5;
    this.partialSerialCheck.Text = "Mostrar alarmas como ventana emergente";
    this.partialSerialCheck.UseVisualStyleBackColor = true;
    // 
    // chkbx_Moni_Email_On
    // 
    this.includeSerialCheck.AutoSize = true;
    this.includeSerialCheck.Location = new Point(44, 121);
    this.includeSerialCheck.Name = "chkbx_Moni_Email_On";
    this.includeSerialCheck.Size = new Size(166, 17);
    this.includeSerialCheck.TabIndex = 4;
    this.includeSerialCheck.Text = "Observador de alarmas ON";
    this.includeSerialCheck.UseVisualStyleBackColor = true;
    this.includeSerialCheck.CheckedChanged += new EventHandler((object a, EventArgs @as) => {
      this.partialSerialCheck.Enabled = this.includeSerialCheck.Checked;
    });
    // 
    // chkbx_POP3_Detailed_Results
    // 
    this.partialPhoneCheck.AutoSize = true;
    this.partialPhoneCheck.Location = new Point(63, 86);
    this.partialPhoneCheck.Name = "chkbx_POP3_Detailed_Results";
    this.partialPhoneCheck.Size = new Size(206, 17);
    this.partialPhoneCheck.TabIndex = 3;
    this.partialPhoneCheck.Text = "Incluir número de teléfono parcial";
    this.partialPhoneCheck.UseVisualStyleBackColor = true;
    // 
    // chkbx_POP3_Import_Results
    // 
    this.includeGpsCheck.AutoSize = true;
    this.includeGpsCheck.Location = new Point(44, 194);
    this.includeGpsCheck.Name = "chkbx_POP3_Import_Results";
    this.includeGpsCheck.Size = new Size(177, 17);
    this.includeGpsCheck.TabIndex = 2;
    this.includeGpsCheck.Text = "Importar datos de los mensajes";
    this.includeGpsCheck.UseVisualStyleBackColor = true;
    // 
    // chkbx_POP3_Include_ContactNo
    // 
    this.includePhoneCheck.AutoSize = true;
    this.includePhoneCheck.Location = new Point(44, 49);
    this.includePhoneCheck.Name = "chkbx_POP3_Include_ContactNo";
    this.includePhoneCheck.Size = new Size(191, 17);
    this.includePhoneCheck.TabIndex = 0;
    this.includePhoneCheck.Text = "Incluir número de teléfono en SMS";
    this.includePhoneCheck.UseVisualStyleBackColor = true;
    this.includePhoneCheck.CheckedChanged += new EventHandler((object a, EventArgs @as) => {
      this.partialPhoneCheck.Enabled = this.includePhoneCheck.Checked;
    });
    // 
    // tbp_Extended
    // 
    this.mqttTab.Controls.Add(this.smsGroup);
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
    this.smsGroup.Controls.Add(this.disclaimerLabel);
    this.smsGroup.Controls.Add(this.smsOnMailErrorCheck);
    this.smsGroup.Controls.Add(this.smsTestButton);
    this.smsGroup.Controls.Add(this.smsLayout);
    this.smsGroup.Location = new Point(6, 6);
    this.smsGroup.Name = "GB_Extended_VortexModem";
    this.smsGroup.Size = new Size(698, 160);
    this.smsGroup.TabIndex = 4;
    this.smsGroup.TabStop = false;
    this.smsGroup.Text = "GB_Extended_VortexModem";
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
    this.smsOnMailErrorCheck.CheckAlign = ContentAlignment.TopLeft;
    this.smsOnMailErrorCheck.Location = new Point(18, 83);
    this.smsOnMailErrorCheck.Name = "chkbx_SMSSendOnEmailErrorImmediately";
    this.smsOnMailErrorCheck.Size = new Size(440, 33);
    this.smsOnMailErrorCheck.TabIndex = 3;
    this.smsOnMailErrorCheck.Text = "";
    this.smsOnMailErrorCheck.UseVisualStyleBackColor = true;
    // 
    // BUT_VortexModem_Series_Email_Prueba
    // 
    this.smsTestButton.Location = new Point(363, 131);
    this.smsTestButton.Name = "BUT_VortexModem_Series_Email_Prueba";
    this.smsTestButton.Size = new Size(95, 23);
    this.smsTestButton.TabIndex = 2;
    this.smsTestButton.Text = "";
    this.smsTestButton.UseVisualStyleBackColor = true;
    this.smsTestButton.Click += new EventHandler(this.OnTestSmsClicked);
    // 
    // tableLayoutPanel7
    // 
    this.smsLayout.ColumnCount = 2;
    this.smsLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 163F));
    this.smsLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
    this.smsLayout.Controls.Add(this.smsAuthKeyLabel, 0, 0);
    this.smsLayout.Controls.Add(this.smsAuthKeyTextBox, 1, 0);
    this.smsLayout.Controls.Add(this.smsSenderLabel, 0, 1);
    this.smsLayout.Controls.Add(this.smsSenderTextBox, 1, 1);
    this.smsLayout.Location = new Point(18, 27);
    this.smsLayout.Name = "tableLayoutPanel7";
    this.smsLayout.RowCount = 2;
    this.smsLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
    this.smsLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
    this.smsLayout.Size = new Size(440, 50);
    this.smsLayout.TabIndex = 0;
    // 
    // Label3
    // 
    this.smsAuthKeyLabel.AutoSize = true;
    this.smsAuthKeyLabel.Dock = DockStyle.Fill;
    this.smsAuthKeyLabel.Location = new Point(3, 0);
    this.smsAuthKeyLabel.Name = "Label3";
    this.smsAuthKeyLabel.Size = new Size(157, 25);
    this.smsAuthKeyLabel.TabIndex = 10;
    this.smsAuthKeyLabel.Text = "";
    this.smsAuthKeyLabel.TextAlign = ContentAlignment.MiddleLeft;
    this.smsAuthKeyLabel.Visible = false;
    // 
    // txt_SMS_WELSALOR_AuthKey
    // 
    this.smsAuthKeyTextBox.Dock = DockStyle.Left;
    this.smsAuthKeyTextBox.Location = new Point(166, 3);
    this.smsAuthKeyTextBox.Name = "txt_SMS_WELSALOR_AuthKey";
    this.smsAuthKeyTextBox.Size = new Size(240, 20);
    this.smsAuthKeyTextBox.TabIndex = 11;
    this.smsAuthKeyTextBox.UseSystemPasswordChar = true;
    this.smsAuthKeyTextBox.Visible = false;
    // 
    // Label4
    // 
    this.smsSenderLabel.AutoSize = true;
    this.smsSenderLabel.Dock = DockStyle.Fill;
    this.smsSenderLabel.Location = new Point(3, 25);
    this.smsSenderLabel.Name = "Label4";
    this.smsSenderLabel.Size = new Size(157, 25);
    this.smsSenderLabel.TabIndex = 8;
    this.smsSenderLabel.Text = "";
    this.smsSenderLabel.TextAlign = ContentAlignment.MiddleLeft;
    // 
    // txt_SMS_WELSALOR_Sender
    // 
    this.smsSenderTextBox.Dock = DockStyle.Left;
    this.smsSenderTextBox.Location = new Point(166, 28);
    this.smsSenderTextBox.Name = "txt_SMS_WELSALOR_Sender";
    this.smsSenderTextBox.Size = new Size(240, 20);
    this.smsSenderTextBox.TabIndex = 9;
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
    this.apnGroup.ResumeLayout(false);
    this.apnLayout.ResumeLayout(false);
    this.apnLayout.PerformLayout();
    this.passwordsGroup.ResumeLayout(false);
    this.passwordsGroup.PerformLayout();
    ((ISupportInitialize)this.errorProvider).EndInit();
    this.loggerLanguageGroup.ResumeLayout(false);
    this.mainTabs.ResumeLayout(false);
    this.generalTab.ResumeLayout(false);
    this.plainTextGroup.ResumeLayout(false);
    this.plainTextGroup.PerformLayout();
    this.languageGroup.ResumeLayout(false);
    this.gpsGroup.ResumeLayout(false);
    this.gpsGroup.PerformLayout();
    this.afterDownloadGroup.ResumeLayout(false);
    this.afterDownloadGroup.PerformLayout();
    this.afterDownloadFilesGroup.ResumeLayout(false);
    this.afterDownloadFilesGroup.PerformLayout();
    this.afterDownloadCommandGroup.ResumeLayout(false);
    this.afterDownloadCommandGroup.PerformLayout();
    this.startupAppGroup.ResumeLayout(false);
    this.startupAppGroup.PerformLayout();
    this.textEditorGroup.ResumeLayout(false);
    this.textEditorGroup.PerformLayout();
    this.loggersTab.ResumeLayout(false);
    this.loggerMailGroup.ResumeLayout(false);
    this.loggerMailGroup.PerformLayout();
    this.loggerMailLayout.ResumeLayout(false);
    this.loggerMailLayout.PerformLayout();
    this.mailReceiveGroup.ResumeLayout(false);
    this.mailReceiveGroup.PerformLayout();
    this.mailReceiveLayout.ResumeLayout(false);
    this.mailReceiveLayout.PerformLayout();
    this.connectionsTab.ResumeLayout(false);
    this.ftpGroup.ResumeLayout(false);
    this.ftpGroup.PerformLayout();
    this.ftpLayout.ResumeLayout(false);
    this.ftpLayout.PerformLayout();
    this.proxyGroup.ResumeLayout(false);
    this.proxyGroup.PerformLayout();
    this.proxyAuthLayout.ResumeLayout(false);
    this.proxyAuthLayout.PerformLayout();
    this.proxyServerLayout.ResumeLayout(false);
    this.proxyServerLayout.PerformLayout();
    this.programMailGroup.ResumeLayout(false);
    this.programMailGroup.PerformLayout();
    this.programMailLayout.ResumeLayout(false);
    this.programMailLayout.PerformLayout();
    this.columnsTab.ResumeLayout(false);
    this.flagColorsGroup.ResumeLayout(false);
    this.flagColorsLayout.ResumeLayout(false);
    this.flagColorsLayout.PerformLayout();
    this.visibleColumnsGroup.ResumeLayout(false);
    this.scriptTab.ResumeLayout(false);
    this.scriptGroup.ResumeLayout(false);
    this.scriptGroup.PerformLayout();
    this.formatTab.ResumeLayout(false);
    this.formatTab.PerformLayout();
    this.autoExportGroup.ResumeLayout(false);
    this.autoExportGroup.PerformLayout();
    this.headersListGroup.ResumeLayout(false);
    this.selectedColumnLayout.ResumeLayout(false);
    this.selectedColumnLayout.PerformLayout();
    this.separatorGroup.ResumeLayout(false);
    this.separatorGroup.PerformLayout();
    this.modelGroup.ResumeLayout(false);
    ((ISupportInitialize)this.modelsBindingSource).EndInit();
    this.modelsDataSet.EndInit();
    this.reportTab.ResumeLayout(false);
    this.reportTab.PerformLayout();
    this.mqttTab.ResumeLayout(false);
    this.smsGroup.ResumeLayout(false);
    this.smsLayout.ResumeLayout(false);
    this.smsLayout.PerformLayout();
    this.aboutTab.ResumeLayout(false);
    this.aboutTab.PerformLayout();
    ((ISupportInitialize)this.logoPictureBox).EndInit();
    this.ResumeLayout(false);

  }

}
