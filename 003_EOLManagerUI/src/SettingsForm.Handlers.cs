/*
 * Loads the settings form from GlobalsGeneral.UIConfigurableSettings.UIConfSettings and handles
 * its editing events. OnFormLoad first sets every caption through ApplyLabelText. It then fills
 * the combos, copies the stored values into the controls and unprotects each stored password that
 * is not null. Along the way it calls the Update*TestButton and UpdatePostDownloadCommand helpers,
 * so enabled states and the command preview match what was loaded. The export column editor keeps
 * two lists per logger model: an available list bound through columnsBindingSource and a selected
 * list bound through selectedBindingSource. OnModelChanged chooses which pair is bound, the add,
 * remove and move handlers shift items between the pair, and RebuildColumnLists refills all eight
 * lists from the standard header.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using EOLManagerLibrary;
using System.IO;


public sealed partial class SettingsForm : Form
{
    /// <summary>
    /// Sets the form title and every caption from ConstantLoader, so no caption keeps its designer
    /// text; several controls share one text, such as the three browse buttons with gbe and every
    /// port label with fzg.
    /// </summary>
    private void ApplyLabelText()
    {
      // The form's own title bar text.
      Text = ConstantLoader.gef;

      /*labels*/
      acceptButton.Text = ConstantLoader.fyl;
      closeButton.Text = ConstantLoader.fym;
      generalTab.Text = ConstantLoader.gww;
      languageGroup.Text = ConstantLoader.gxf;
      textEditorGroup.Text = ConstantLoader.gwx;
      startupAppGroup.Text = ConstantLoader.gwy;
      afterDownloadGroup.Text = ConstantLoader.gwz;
      textEditorBrowseButton.Text = ConstantLoader.gbe;
      startupAppBrowseButton.Text = ConstantLoader.gbe;
      afterDownloadBrowseButton.Text = ConstantLoader.gbe;
      afterDownloadFilesGroup.Text = ConstantLoader.gqc;
      insertRawDataCheck.Text = ConstantLoader.gxa;
      insertDecodedDataCheck.Text = ConstantLoader.gxb;
      insertReportCheck.Text = ConstantLoader.gxc;
      afterDownloadCommandGroup.Text = ConstantLoader.gxe;
      gpsGroup.Text = ConstantLoader.gxd;
      nmeaGpsRadio.Text = ConstantLoader.giq;
      dmmGpsRadio.Text = ConstantLoader.gir;
      dmsGpsRadio.Text = ConstantLoader.gis;
      plainTextGroup.Text = ConstantLoader.han;
      showPasswordsCheck.Text = ConstantLoader.hao;
      showApnCheck.Text = ConstantLoader.hap;
      loggersTab.Text = ConstantLoader.gxg;
      passwordsGroup.Text = ConstantLoader.gxh;
      userPasswordCheck.Text = ConstantLoader.gxi;
      userPasswordLabel.Text = ConstantLoader.gxj;
      userPasswordConfirmLabel.Text = ConstantLoader.glt;
      monitoringPasswordCheck.Text = ConstantLoader.gxk;
      monitoringPasswordLabel.Text = ConstantLoader.gxl;
      monitoringPasswordConfirmLabel.Text = ConstantLoader.glt;
      loggerLanguageGroup.Text = ConstantLoader.gxm;
      apnGroup.Text = ConstantLoader.gxn;
      apnLabel.Text = ConstantLoader.glo;
      userLabel.Text = ConstantLoader.glp;
      passwordLabel.Text = ConstantLoader.glq;
      loggerMailGroup.Text = ConstantLoader.gxo;
      loggerMailSenderLabel.Text = ConstantLoader.gxp;
      loggerMailAddressLabel.Text = ConstantLoader.gxq;
      loggerMailAddress2Label.Text = ConstantLoader.gxr;
      loggerMailServerLabel.Text = ConstantLoader.gxs;
      loggerMailPortLabel.Text = ConstantLoader.fzg;
      loggerMailUserLabel.Text = ConstantLoader.fyq;
      loggerMailPasswordLabel.Text = ConstantLoader.fys;
      loggerMailSslCheck.Text = ConstantLoader.gxt;
      loggerMailTestButton.Text = ConstantLoader.gxu;
      mailReceiveGroup.Text = ConstantLoader.gxv;
      mailReceiveServerLabel.Text = ConstantLoader.gxs;
      mailReceivePortLabel.Text = ConstantLoader.fzg;
      mailReceiveUserLabel.Text = ConstantLoader.fyq;
      mailReceivePasswordLabel.Text = ConstantLoader.fys;
      mailReceiveSslCheck.Text = ConstantLoader.gxx;
      pop3Radio.Text = ConstantLoader.gxy;
      imapRadio.Text = ConstantLoader.gxz;
      mailReceiveTestButton.Text = ConstantLoader.gbh;
      ftpGroup.Text = ConstantLoader.gxw;
      ftpDirectoryLabel.Text = ConstantLoader.gks;
      ftpPasswordLabel.Text = ConstantLoader.fys;
      ftpPortLabel.Text = ConstantLoader.fzg;
      ftpServerLabel.Text = ConstantLoader.fzf;
      ftpUserLabel.Text = ConstantLoader.fyq;
      ftpTlsCheck.Text = ConstantLoader.gxx;
      ftpTestButton.Text = ConstantLoader.gbh;
      connectionsTab.Text = ConstantLoader.gya;
      programMailGroup.Text = ConstantLoader.gyb;
      programMailSenderLabel.Text = ConstantLoader.gxp;
      programMailAddressLabel.Text = ConstantLoader.gyc;
      programMailServerLabel.Text = ConstantLoader.gxs;
      programMailPortLabel.Text = ConstantLoader.fzg;
      programMailUserLabel.Text = ConstantLoader.fyq;
      programMailPasswordLabel.Text = ConstantLoader.fys;
      programMailTlsCheck.Text = ConstantLoader.gxt;
      programMailTestButton.Text = ConstantLoader.gxu;
      proxyGroup.Text = ConstantLoader.gyd;
      proxyCheck.Text = ConstantLoader.gye;
      proxyServerLabel.Text = ConstantLoader.gyf;
      proxyPortLabel.Text = ConstantLoader.fzg;
      proxyAuthCheck.Text = ConstantLoader.gyi;
      proxyUserLabel.Text = ConstantLoader.fyq;
      proxyPasswordLabel.Text = ConstantLoader.fys;
      columnsTab.Text = ConstantLoader.gyj;
      visibleColumnsGroup.Text = ConstantLoader.gyk;
      flagColorsGroup.Text = ConstantLoader.gyl;
      criticalFlagColorLabel.Text = ConstantLoader.gym;
      highFlagColorLabel.Text = ConstantLoader.gyn;
      mediumFlagColorLabel.Text = ConstantLoader.fyl;
      lowFlagColorLabel.Text = ConstantLoader.gyo;
      criticalFlagColorButton.Text = ConstantLoader.gyp;
      highFlagColorButton.Text = ConstantLoader.gyp;
      mediumFlagColorButton.Text = ConstantLoader.gyp;
      lowFlagColorButton.Text = ConstantLoader.gyp;
      scriptTab.Text = ConstantLoader.haq;
      scriptGroup.Text = ConstantLoader.har;
      defaultScriptRadio.Text = ConstantLoader.has;
      listedScriptRadio.Text = ConstantLoader.hat;
      customScriptRadio.Text = ConstantLoader.hau;
      scriptBrowseButton.Text = ConstantLoader.gbe;
      formatTab.Text = ConstantLoader.gyq;
      modelLabel.Text = ConstantLoader.fzh;
      resetButton.Text = ConstantLoader.gyr;
      dateFormatLabel.Text = ConstantLoader.gys;
      alignColumnsCheck.Text = ConstantLoader.gyt;
      separatorCharLabel.Text = ConstantLoader.gyu;
      groupSeparatorLabel.Text = ConstantLoader.gyv;
      includeAllSensorsCheck.Text = ConstantLoader.gyw;
      decimalSeparatorLabel.Text = ConstantLoader.gyx;
      columnsListLabel.Text = ConstantLoader.gyy;
      selectedListLabel.Text = ConstantLoader.gyz;
      selectedNameLabel.Text = ConstantLoader.gza;
      selectedValueLabel.Text = ConstantLoader.gzb;
      autoExportCheck.Text = ConstantLoader.gdn;
      reportTab.Text = ConstantLoader.gzc;
      includePhoneCheck.Text = ConstantLoader.gzd;
      partialPhoneCheck.Text = ConstantLoader.gze;
      includeSerialCheck.Text = ConstantLoader.gzf;
      partialSerialCheck.Text = ConstantLoader.gzg;
      includeGpsCheck.Text = ConstantLoader.gzh;
      buildLabel.Text = ConstantLoader.hdx;
      copyrightLabel.Text = ConstantLoader.hdy;
      cloudUserLabel.Text = ConstantLoader.hdz;
      versionLabel.Text = ConstantLoader.hea;
      licenseLabel.Text = ConstantLoader.heb;
      cloudLoginButton.Text = ConstantLoader.hec;
      statusLabel.Text = ConstantLoader.heb;
      cloudPasswordLabel.Text = ConstantLoader.hed;
      updatesCheck.Text = ConstantLoader.hef;
      licenseLink.Text = ConstantLoader.heg;
      supportLink.Text = ConstantLoader.heh;
      // The link areas are emptied first so the two added next are the only ones; each Add marks a
      // span of the label text by start and length, here characters 17 to 32 and 38 to 51, with
      // the StringLookup string that span carries.
      websiteLink.Links.Clear();
      websiteLink.Links.Add(17, 16, StringLookup.GetString(-126138000));
      websiteLink.Links.Add(38, 14, StringLookup.GetString(-126138045));
      smsGroup.Text = ConstantLoader.haw;
      smsAuthKeyLabel.Text = ConstantLoader.hax;
      // The sender caption is the ConstantLoader text followed by a fixed StringLookup string,
      // while the disclaimer below puts its StringLookup part in front.
      smsSenderLabel.Text = ConstantLoader.hay + StringLookup.GetString(-126138092);
      smsOnMailErrorCheck.Text = ConstantLoader.haz;
      disclaimerLabel.Text = StringLookup.GetString(-126138081) + ConstantLoader.hba;
      smsTestButton.Text = ConstantLoader.hbb;

     }
    /// <summary>
    /// Fills every tab from the stored settings; the order matters in places, since later steps
    /// read controls that earlier steps set.
    /// </summary>
    private void OnFormLoad(object sender, EventArgs e)
    {
        // Captions come first; the language combos below are filled with those same ConstantLoader
        // texts, and SelectedItem later picks an entry by matching that text.
        ApplyLabelText();
   
        // The six interface languages go in this fixed order, and the switch below picks an entry
        // by its text, not its index. Example: Ingles selects fyh, the fifth entry, and Francais
        // selects fyg, the fourth.
        languageCombo.Items.Add(ConstantLoader.fyd);
        languageCombo.Items.Add(ConstantLoader.fye);
        languageCombo.Items.Add(ConstantLoader.fyf);
        languageCombo.Items.Add(ConstantLoader.fyg);
        languageCombo.Items.Add(ConstantLoader.fyh);
        languageCombo.Items.Add(ConstantLoader.fyi);

        // Four logger languages, matched later by text in the same way as the interface languages.
        loggerLanguageCombo.Items.Add(ConstantLoader.fzq);
        loggerLanguageCombo.Items.Add(ConstantLoader.fzt);
        loggerLanguageCombo.Items.Add(ConstantLoader.fzs);
        loggerLanguageCombo.Items.Add(ConstantLoader.fzu);

        textEditorTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.TextEditor;

        // Maps the stored interface language to its combo text; a value not listed falls back to
        // fyd, the same entry Castellano uses.
        switch (GlobalsGeneral.UIConfigurableSettings.UIConfSettings.UILanguage)
        {
            case UIConfigurableSettings.IdiomaUI.Castellano:
                languageCombo.SelectedItem = ConstantLoader.fyd;
                break;

            case UIConfigurableSettings.IdiomaUI.Catalan:
                languageCombo.SelectedItem = ConstantLoader.fye;
                break;

            case UIConfigurableSettings.IdiomaUI.Euskara:
                languageCombo.SelectedItem = ConstantLoader.fyf;
                break;

            case UIConfigurableSettings.IdiomaUI.Ingles:
                languageCombo.SelectedItem = ConstantLoader.fyh;
                break;

            case UIConfigurableSettings.IdiomaUI.Francais:
                languageCombo.SelectedItem = ConstantLoader.fyg;
                break;

            case UIConfigurableSettings.IdiomaUI.ChinoSimplificado:
                languageCombo.SelectedItem = ConstantLoader.fyi;
                break;

            default:
                languageCombo.SelectedItem = ConstantLoader.fyd;
                break;
        }

        // The masks are set only when plain text is off; when it is on, the boxes keep the
        // PasswordChar the designer gave them. Each confirm box follows its password box.
        if (!GlobalsGeneral.UIConfigurableSettings.UIConfSettings.PasswordInPlainText)
        {
            userPasswordTextBox.PasswordChar = '*';
            monitoringPasswordTextBox.PasswordChar = '*';

            userPasswordConfirmTextBox.PasswordChar = '*';
            monitoringPasswordConfirmTextBox.PasswordChar = '*';
        }

        // The same rule applies to the three APN connection boxes, driven by their own setting and
        // not by the password one.
        if (!GlobalsGeneral.UIConfigurableSettings.UIConfSettings.APNInfoInPlainText)
        {
            apnTextBox.PasswordChar = '*';
            userTextBox.PasswordChar = '*';
            passwordTextBox.PasswordChar = '*';
        }

        // The two plain-text checks are set to the same settings that just decided the masks.
        showPasswordsCheck.Checked = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.PasswordInPlainText;
        showApnCheck.Checked = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.APNInfoInPlainText;


        /*UI*/
        startupAppTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.StartupApplication;
        // The application and the three file checks must be loaded before
        // UpdatePostDownloadCommand, which reads them to build the preview.
        afterDownloadAppTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.AfterDownloadApplication;
        insertRawDataCheck.Checked = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.AfterDownloadApplicationInsertRawDataFile;
        insertDecodedDataCheck.Checked = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.AfterDownloadApplicationInsertDecodedDataFile;
        insertReportCheck.Checked = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.AfterDownloadApplicationInsertReportFile;

        // Example: application app with raw data and report checked gives app, a space, the raw
        // data check's caption, a space and the report check's caption.
        UpdatePostDownloadCommand();

        // None selects the NMEA radio, Simple the DMM radio and Full the DMS radio; any other
        // stored value also selects DMS.
        switch (GlobalsGeneral.UIConfigurableSettings.UIConfSettings.GPSInfoType)
        {
            case UtilesGPS.TiposInformacionGeografica.None:
                nmeaGpsRadio.Checked = true;
                break;
            case UtilesGPS.TiposInformacionGeografica.Simple:
                dmmGpsRadio.Checked = true;
                break;
            case UtilesGPS.TiposInformacionGeografica.Full:
                dmsGpsRadio.Checked = true;
                break;
            default:
                dmsGpsRadio.Checked = true;
                break;
        }

        /*Default log values*/
        apnTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.GPRS_APN;
        // These boxes were masked above according to the APN plain-text setting; only their values
        // are filled in here.
        userTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.GPRS_UserName;
        passwordTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.GPRS_Password;

        // An unknown default logger language selects fzq, the same text as English.
        switch (GlobalsGeneral.UIConfigurableSettings.UIConfSettings.IdiomaLoggerByDefault)
        {
            case ModelsDataSet.IdiomaLogger.English:
                loggerLanguageCombo.SelectedItem = ConstantLoader.fzq;
                break;
            case ModelsDataSet.IdiomaLogger.Espanol:
                loggerLanguageCombo.SelectedItem = ConstantLoader.fzt;
                break;
            case ModelsDataSet.IdiomaLogger.French:
                loggerLanguageCombo.SelectedItem = ConstantLoader.fzs;
                break;
            case ModelsDataSet.IdiomaLogger.Portugues:
                loggerLanguageCombo.SelectedItem = ConstantLoader.fzu;
                break;
            default:
                loggerLanguageCombo.SelectedItem = ConstantLoader.fzq;
                break;
        }

        // The user password is loaded only when configuring it by default is on and a protected
        // value is stored. The monitoring password is handled inside that branch, so it can only
        // be loaded when the user password is.
        userPasswordCheck.Checked = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.ConfigurePasswordByDefault;
        if((userPasswordCheck.Checked == true) && (GlobalsGeneral.UIConfigurableSettings.UIConfSettings.UserPassword != null))
        {
            // UnprotectToString turns the stored protected value back into text; the confirm box
            // gets the same text, so the pair starts out matching.
            userPasswordTextBox.Text = DataProtection.UnprotectToString(GlobalsGeneral.UIConfigurableSettings.UIConfSettings.UserPassword);
            userPasswordConfirmTextBox.Text = userPasswordTextBox.Text;

            // The monitoring check follows its own default only once the user password has loaded.
            monitoringPasswordCheck.Checked = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.ConfigurePasswordMoniByDefault;

            if ((monitoringPasswordCheck.Checked == true) && (GlobalsGeneral.UIConfigurableSettings.UIConfSettings.UserPasswordMoni != null))
            {
                monitoringPasswordTextBox.Text = DataProtection.UnprotectToString(GlobalsGeneral.UIConfigurableSettings.UIConfSettings.UserPasswordMoni);
                monitoringPasswordConfirmTextBox.Text = monitoringPasswordTextBox.Text;
            }
            else
            {
                // With no monitoring default or no stored value, the monitoring box is emptied and
                // both monitoring boxes are disabled, while the check itself stays usable.
                monitoringPasswordTextBox.Text = string.Empty;
                monitoringPasswordTextBox.Enabled = false;
                monitoringPasswordConfirmTextBox.Enabled = false;
            }

        }
        else
        {   
            // With no user password, all four boxes are emptied and the monitoring check and boxes
            // are disabled, so a monitoring password cannot be entered without one.
            userPasswordTextBox.Text = string.Empty;
            userPasswordConfirmTextBox.Text = string.Empty;
            monitoringPasswordTextBox.Text = string.Empty;
            monitoringPasswordConfirmTextBox.Text = string.Empty;
            monitoringPasswordCheck.Enabled = false;
            monitoringPasswordTextBox.Enabled = false;
            monitoringPasswordConfirmTextBox.Enabled = false;
        }


        /*SMTP LOGGER*/
        loggerMailServerTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_Server_Logger;
        // Ports are stored as numbers and shown through ToString; the test button only checks for
        // text, so any stored number counts as filled.
        loggerMailPortTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_Port_Logger.ToString();

        // The destination setting holds addresses separated by commas, and only the first two
        // entries are shown. Example: first,second,third puts first and second in the two boxes,
        // and third is not shown anywhere.
        if (GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_DestAddress_Logger != null)
        {
            string[] listdestmail = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_DestAddress_Logger.Split(new char[] { ',' });

            // Split always returns at least one element, so this holds whenever the setting is not
            // null; an empty setting gives one empty entry and an empty first box.
            if (listdestmail.Length > 0)
                loggerMailAddressTextBox.Text = listdestmail[0];

            if (listdestmail.Length > 1)
                loggerMailAddress2TextBox.Text = listdestmail[1];
        }
        else
        {
            loggerMailAddressTextBox.Text = string.Empty;
            loggerMailAddress2TextBox.Text = string.Empty;
        }

        // Sender and user are stored as plain text; only the password below needs unprotecting.
        loggerMailSenderTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_SenderAddress_Logger;
        loggerMailUserTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_UserName_Logger;
        loggerMailSslCheck.Checked = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_UseSSL_Logger;

        // A stored password is unprotected only when present, and null shows an empty box; the
        // same pattern repeats for every connection below.
        if (GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_Password_Logger != null)
            loggerMailPasswordTextBox.Text = DataProtection.UnprotectToString(GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_Password_Logger);
        else
            loggerMailPasswordTextBox.Text = string.Empty;

        // Enables the logger mail test only if server, port, sender and first address all hold
        // text after loading.
        UpdateLoggerMailTestButton();

        /*POP LOGGER*/
        mailReceiveServerTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.POP_Server;
        mailReceivePortTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.POP_Port.ToString();
        mailReceiveUserTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.POP_UserName;
        mailReceiveSslCheck.Checked = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.POP_UseSSL;
        // Both radios come from one flag, so exactly one protocol is selected.
        pop3Radio.Checked = !GlobalsGeneral.UIConfigurableSettings.UIConfSettings.POP_UseIMAP;
        imapRadio.Checked = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.POP_UseIMAP;

        if (GlobalsGeneral.UIConfigurableSettings.UIConfSettings.POP_Password != null)
            mailReceivePasswordTextBox.Text = DataProtection.UnprotectToString(GlobalsGeneral.UIConfigurableSettings.UIConfSettings.POP_Password);
        else
            mailReceivePasswordTextBox.Text = string.Empty;

        // Brings the receive test button in line with the loaded server, port, user and password.
        UpdateMailReceiveTestButton();

        /*SMTP CLIENTE*/
        programMailServerTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_Server;
        programMailPortTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_Port.ToString();
        programMailAddressTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_DestAddress;
        programMailSenderTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_SenderAddress;
        programMailUserTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_UserName;
        programMailTlsCheck.Checked = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_UseTLS;

        if (GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_Password != null)
            programMailPasswordTextBox.Text = DataProtection.UnprotectToString(GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_Password);
        else
            programMailPasswordTextBox.Text = string.Empty;

        // Same for the program mail test button, now that its fields are loaded.
        UpdateProgramMailTestButton();

        /*FTP*/
        ftpServerTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.FTP_Server;
        ftpPortTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.FTP_Port.ToString();
        ftpDirectoryTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.FTP_InitialDirectory;
        ftpUserTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.FTP_UserName;
        ftpTlsCheck.Checked = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.FTP_UseTLS;

        if (GlobalsGeneral.UIConfigurableSettings.UIConfSettings.FTP_Password != null)
            ftpPasswordTextBox.Text = DataProtection.UnprotectToString(GlobalsGeneral.UIConfigurableSettings.UIConfSettings.FTP_Password);
        else
            ftpPasswordTextBox.Text = string.Empty;

        // Same for the FTP test button, which needs server, port and user.
        UpdateFtpTestButton();

        /*PROXY*/

        proxyCheck.Checked = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Proxy_UseProxy;
        // The address, authentication and user are loaded even when the proxy is off, so turning
        // it on later shows the stored values.
        proxyServerTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Proxy_HTTPProxy_Server;
        proxyPortTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Proxy_HTTPProxy_Port.ToString();
        proxyAuthCheck.Checked = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Proxy_UseProxyAuthentication;
        proxyUserTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Proxy_UserName;


        if (GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Proxy_Password != null)
            proxyPasswordTextBox.Text = DataProtection.UnprotectToString(GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Proxy_Password);
        else
            proxyPasswordTextBox.Text = string.Empty;

        // Applies the rule that OnProxyChanged keeps. With the proxy off, the address, the
        // authentication check and the credentials are all disabled. With the proxy on but no
        // authentication, only the credentials are disabled. With both on, all three keep their
        // designer state.
        if (!proxyCheck.Checked)
        {
            proxyServerLayout.Enabled = false;
            proxyAuthCheck.Enabled = false;
            proxyAuthLayout.Enabled = false;
        }
        if (proxyCheck.Checked && !proxyAuthCheck.Checked)
        {
            proxyAuthLayout.Enabled = false;
        }


        /*Report Conf*/
        includePhoneCheck.Checked = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Report_Include_TelephoneNumber;
        partialPhoneCheck.Checked = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Report_Partial_TelephoneNumber;
        // The partial phone option is offered only while the phone number is included; the serial
        // number pair below follows the same rule.
        partialPhoneCheck.Enabled = includePhoneCheck.Checked;

        includeSerialCheck.Checked = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Report_Include_SerialNumber;
        partialSerialCheck.Checked = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Report_Partial_SerialNumber;
        partialSerialCheck.Enabled = includeSerialCheck.Checked;

        // GPS inclusion has no partial option.
        includeGpsCheck.Checked = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Report_Include_GPSInfo;

        PopulateColumnList();

        /*Data Conf*/
        LoadFormatSettings();

        // The default script is chosen when custom scripts are off or no script path is stored;
        // the loop and the test below may switch to the listed or custom radio instead.
        defaultScriptRadio.Checked = (!GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Deco_UseCustomSensorDiagnosticsPythonScript) || 
                        (GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Deco_SensorDiagnosticsPythonScript == String.Empty);

        // Each file in the scripts directory is listed by name without extension, and it counts as
        // the stored script only when its full path equals the stored path exactly. Example: a
        // stored path to a file in this directory selects that entry, while a path elsewhere is
        // treated as a custom script below.
        foreach (string file in Directory.GetFiles(FicherosAsociados.Path_DirectorioPythonScripts))
        {
            this.scriptCombo.Items.Add(Path.GetFileNameWithoutExtension(file));

            if (file == GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Deco_SensorDiagnosticsPythonScript)
            {
                // The listed radio and the combo's enabled state both follow the custom-script
                // flag, so a match is shown as selected without being active when that flag is
                // off.
                listedScriptRadio.Checked = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Deco_UseCustomSensorDiagnosticsPythonScript;
                scriptCombo.Enabled = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Deco_UseCustomSensorDiagnosticsPythonScript;
                scriptCombo.SelectedItem = Path.GetFileNameWithoutExtension(file);
            }
        }
        
        // A custom path that is not empty and matched no listed file goes into the free path box,
        // with the custom radio.
        if (GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Deco_UseCustomSensorDiagnosticsPythonScript && (!listedScriptRadio.Checked)
            && (GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Deco_SensorDiagnosticsPythonScript != String.Empty) )
        {
            customScriptRadio.Checked = true;
            scriptPathTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Deco_SensorDiagnosticsPythonScript;
        }

        // With no listed match, the combo shows its first entry and is disabled.
        if (this.scriptCombo.SelectedItem == null)
        {
            this.scriptCombo.SelectedIndex = 0;
            this.scriptCombo.Enabled = false;
        }

        // The path box and its browse button are usable only while the custom radio is checked.
        scriptPathTextBox.Enabled = customScriptRadio.Checked;
        scriptBrowseButton.Enabled = customScriptRadio.Checked;
        
        // General Profile Settings
        autoExportCheck.Checked = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.AutoExportDataToExcel;

        // Virtual Series Settings
        cloudUserTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.VirtualSeriesUsername;
        
        // Unprotected like the other stored passwords; null leaves the box empty.
        if (GlobalsGeneral.UIConfigurableSettings.UIConfSettings.VirtualSeriesPassword != null)
            cloudPasswordTextBox.Text = DataProtection.UnprotectToString(GlobalsGeneral.UIConfigurableSettings.UIConfSettings.VirtualSeriesPassword);
        else
            cloudPasswordTextBox.Text = string.Empty;

        // Global SMS Settings
        smsAuthKeyTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMSAuthKey;
        smsSenderTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMSSender;
        smsOnMailErrorCheck.Checked = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMSSendOnEmailErrorImmediately;

        // Check developer license
        if (GlobalsGeneral.Licencia.Desarrollador)
        {
            // The SMS key fields are visible only under a developer licence; otherwise both are
            // hidden, though the key was still loaded into the box.
            smsAuthKeyLabel.Visible = true;
            smsAuthKeyTextBox.Visible = true;
        }
        else
        {
            smsAuthKeyLabel.Visible = false;
            smsAuthKeyTextBox.Visible = false;
        }
    }

    /// <summary>
    /// Closes without copying any field back to the settings; a color picked or a virtual series
    /// login done from this form has already taken effect by then.
    /// </summary>
    private void OnCancelClicked(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// With the external-application option set, the first file returned by EOLFileDialog.GetFiles
    /// becomes the text editor path, and a null or empty result leaves the box unchanged. Otherwise
    /// the form's own open dialog is used, and only an OK result writes the chosen file name.
    /// </summary>
    private void OnBrowseFileClicked(object sender, EventArgs e)
    {
        if (GlobalsGeneral.Configuration.OtherSettings.USAR_APLICACION_EXTERNA_PARA_ABRIR_ARCHIVOS == true)
        {
            List<string> files = EOLFileDialog.GetFiles(true, true, string.Empty, string.Empty, string.Empty);
            if (files != null && files.Count > 0)
                textEditorTextBox.Text = ListHelper.GetFirstItem<string>(files);
            return;
        }
        else
        {
            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                textEditorTextBox.Text = openFileDialog.FileName;
        }
    }

    /// <summary>
    /// The chosen color is written straight to the main window's CriticalFlagColor and copied to
    /// the critical swatch's background. Refresh then repaints the main window at once, before the
    /// form is accepted or closed; a cancelled dialog changes nothing.
    /// </summary>
    private void OnPickColorClicked(object sender, EventArgs e)
    {
        if (colorDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
            ((MainForm)(object)EOLManagerLibrary.GlobalsGeneral.FormPrincipal).CriticalFlagColor = colorDialog.Color;
            criticalFlagColorTextBox.BackColor = ((MainForm)(object)EOLManagerLibrary.GlobalsGeneral.FormPrincipal).CriticalFlagColor;
            ((MainForm)(object)EOLManagerLibrary.GlobalsGeneral.FormPrincipal).Refresh();
        }
    }

    private void OnModelChanged(object sender, EventArgs e)
    {
        // The model decides which available and selected lists are bound; a model outside these
        // four cases keeps the current data sources, though they are still rebound below.
        switch ((ModelsDataSet.ModelosLogger)modelCombo.SelectedValue)
        {
            case ModelsDataSet.ModelosLogger.CU_TempHumLog:
                columnsBindingSource.DataSource = modelOneExtraColumns;
                // Each model pairs its available list with the selected list built from its
                // standard header, the same pairs that RebuildColumnLists fills.
                selectedBindingSource.DataSource = eol2020Columns;
                break;

            case ModelsDataSet.ModelosLogger.CU_EmbeddedLog_EV:
                columnsBindingSource.DataSource = modelTwoExtraColumns;
                selectedBindingSource.DataSource = eol2040Columns;
                break;

            case ModelsDataSet.ModelosLogger.CU_Light100:
                columnsBindingSource.DataSource = modelThreeExtraColumns;
                selectedBindingSource.DataSource = zenithColumns;
                break;

            case ModelsDataSet.ModelosLogger.CU_BaseX_Temp:
                columnsBindingSource.DataSource = modelFourExtraColumns;
                selectedBindingSource.DataSource = zenithGpColumns;
                break;
        }

        // Both list boxes show each column by its DescripcionFija.
        columnsListBox.DisplayMember = "DescripcionFija";
        selectedListBox.DisplayMember = "DescripcionFija";
        columnsListBox.DataSource = columnsBindingSource;
        selectedListBox.DataSource = selectedBindingSource;
    }

    /// <summary>
    /// Moves the current selected column back to the end of the available list; with nothing
    /// selected, Current is null and nothing moves.
    /// </summary>
    private void OnRemoveItemClicked(object sender, EventArgs e)
    {
        if (selectedBindingSource.Current != null)
        {
            columnsBindingSource.Add(selectedBindingSource.Current);
            selectedBindingSource.RemoveCurrent();
        }
    }

    /// <summary>
    /// Appends every available column to the selected list in its present order, then empties the
    /// available list.
    /// </summary>
    private void OnAddAllClicked(object sender, EventArgs e)
    {
        foreach (object item in columnsBindingSource)
        {
            // Items are only added here; the source list is left alone until the loop ends.
            selectedBindingSource.Add(item);
        }

        // Reset memory list
        while (columnsBindingSource.Count > 0)
        {
            // Emptying waits until after the copy loop so the list being enumerated is not changed
            // inside the foreach; each RemoveCurrent drops the item at the current position until
            // none remain.
            columnsBindingSource.RemoveCurrent();
        }
    }

    /// <summary>
    /// Moves the current selected column one place up; with fewer than two entries nothing happens.
    /// </summary>
    private void OnMoveUpClicked(object sender, EventArgs e)
    {
        if (selectedBindingSource.Count >= 2)
        {
            object move = selectedBindingSource.Current;
            int pos = selectedBindingSource.Position;
            selectedBindingSource.RemoveCurrent();
            // After removal, the position stays on the same index unless the removed item was
            // last, in which case it has already dropped by one. Example: in A, B, C with B
            // current, removing B leaves position 1 on C, so it steps back to 0 and B is inserted
            // there, giving B, A, C; a current first item is reinserted at index 0 and stays
            // first.
            if (selectedBindingSource.Position == pos)
                selectedBindingSource.MovePrevious();
            // Inserting at the adjusted position puts the moved item in front of its former
            // predecessor.
            selectedBindingSource.Insert(selectedBindingSource.Position, move);
            selectedBindingSource.MovePrevious();
        }
    }

    /// <summary>
    /// Restores the export defaults. Each selected list is refilled from its model's standard
    /// header, and each available list from that model's full column list minus what is selected.
    /// The format fields then get standard values.
    /// </summary>
    private void RebuildColumnLists(object sender, EventArgs e)
    {
        // The pairs are eol2020 with CU_TempHumLog and modelOne, eol2040 with CU_EmbeddedLog_EV
        // and modelTwo, zenith with CU_Light100 and modelThree, and zenithGp with CU_BaseX_Temp
        // and modelFour.
        eol2020Columns.Clear();
        eol2040Columns.Clear();
        zenithColumns.Clear();
        zenithGpColumns.Clear();

        foreach (DatosEnColumna item in GlobalsGeneral.OuputDataFormat.GetCabeceraEstandar(ModelsDataSet.ModelosLogger.CU_TempHumLog))
        {
            // Fecha, Hoja and BackupFlags columns are left out of every list here. The selected
            // lists get clones of the header items, while the available lists below take the model
            // column items themselves.
            if (item.TipoSensor != DatosEnColumna.SensorType.Fecha && item.TipoSensor != DatosEnColumna.SensorType.Hoja &&
                item.TipoSensor != DatosEnColumna.SensorType.BackupFlags)
                eol2020Columns.Add((DatosEnColumna)item.Clone());
        }

        foreach (DatosEnColumna item in GlobalsGeneral.OuputDataFormat.GetCabeceraEstandar(ModelsDataSet.ModelosLogger.CU_EmbeddedLog_EV))
        {
            if (item.TipoSensor != DatosEnColumna.SensorType.Fecha && item.TipoSensor != DatosEnColumna.SensorType.Hoja &&
                item.TipoSensor != DatosEnColumna.SensorType.BackupFlags)
                eol2040Columns.Add((DatosEnColumna)item.Clone());
        }

        foreach (DatosEnColumna item in GlobalsGeneral.OuputDataFormat.GetCabeceraEstandar(ModelsDataSet.ModelosLogger.CU_Light100))
        {
            if (item.TipoSensor != DatosEnColumna.SensorType.Fecha && item.TipoSensor != DatosEnColumna.SensorType.Hoja &&
                item.TipoSensor != DatosEnColumna.SensorType.BackupFlags)
                zenithColumns.Add((DatosEnColumna)item.Clone());
        }

        foreach (DatosEnColumna item in GlobalsGeneral.OuputDataFormat.GetCabeceraEstandar(ModelsDataSet.ModelosLogger.CU_BaseX_Temp))
        {
            if (item.TipoSensor != DatosEnColumna.SensorType.Fecha && item.TipoSensor != DatosEnColumna.SensorType.Hoja 
                && item.TipoSensor != DatosEnColumna.SensorType.BackupFlags)
                zenithGpColumns.Add((DatosEnColumna)item.Clone());
        }

        // The available lists are cleared and refilled only after the selected lists are rebuilt,
        // since each is filtered against its selected list.
        modelOneExtraColumns.Clear();
        modelTwoExtraColumns.Clear();
        modelThreeExtraColumns.Clear();
        modelFourExtraColumns.Clear();

        // Columnas Predeterminadas disponibles
        foreach (DatosEnColumna item in this.modelOneColumns)
        {
            if (item.TipoSensor != DatosEnColumna.SensorType.Fecha && item.TipoSensor != DatosEnColumna.SensorType.Hoja
                && item.TipoSensor != DatosEnColumna.SensorType.BackupFlags)
            {
                // An item becomes available only if no selected column has the same
                // DescripcionFija. Example: with model columns T1, T2 and H1 and a standard header
                // of T1 and H1, only T2 becomes available.
                bool existe_en_asociados = false;
                foreach (DatosEnColumna i in this.eol2020Columns)
                {
                    if (i.DescripcionFija == item.DescripcionFija)
                    {
                        existe_en_asociados = true;
                        break;
                    }
                }
                if (existe_en_asociados == false)
                    this.modelOneExtraColumns.Add(item);
            }
        }

        foreach (DatosEnColumna item in this.modelTwoColumns)
        {
            if (item.TipoSensor != DatosEnColumna.SensorType.Fecha && item.TipoSensor != DatosEnColumna.SensorType.Hoja
                && item.TipoSensor != DatosEnColumna.SensorType.BackupFlags)
            {
                bool existe_en_asociados = false;
                foreach (DatosEnColumna i in this.eol2040Columns)
                {
                    if (i.DescripcionFija == item.DescripcionFija)
                    {
                        existe_en_asociados = true;
                        break;
                    }
                }
                if (existe_en_asociados == false)
                    this.modelTwoExtraColumns.Add(item);
            }
        }

        foreach (DatosEnColumna item in this.modelThreeColumns)
        {
            if (item.TipoSensor != DatosEnColumna.SensorType.Fecha && item.TipoSensor != DatosEnColumna.SensorType.Hoja 
                && item.TipoSensor != DatosEnColumna.SensorType.BackupFlags)
            {
                bool existe_en_asociados = false;
                foreach (DatosEnColumna i in this.zenithColumns)
                {
                    if (i.DescripcionFija == item.DescripcionFija)
                    {
                        existe_en_asociados = true;
                        break;
                    }
                }
                if (existe_en_asociados == false)
                    this.modelThreeExtraColumns.Add(item);
            }
        }

        foreach (DatosEnColumna item in this.modelFourColumns)
        {
            if (item.TipoSensor != DatosEnColumna.SensorType.Fecha && item.TipoSensor != DatosEnColumna.SensorType.Hoja
                && item.TipoSensor != DatosEnColumna.SensorType.BackupFlags)
            {
                bool existe_en_asociados = false;
                foreach (DatosEnColumna i in this.zenithGpColumns)
                {
                    if (i.DescripcionFija == item.DescripcionFija)
                    {
                        existe_en_asociados = true;
                        break;
                    }
                }
                if (existe_en_asociados == false)
                    this.modelFourExtraColumns.Add(item);
            }
        }

        // Notify property changed and refresh views
        columnsBindingSource.ResetBindings(false);
        selectedBindingSource.ResetBindings(false);

        // The separators and the date pattern come from the standard formats; the alignment,
        // all-sensors, separator and auto-export values are fixed defaults.
        groupSeparatorTextBox.Text = GlobalsGeneral.OuputDataFormat.GetFormatoNumeroEstandar().NumberGroupSeparator;
        decimalSeparatorTextBox.Text = GlobalsGeneral.OuputDataFormat.GetFormatoNumeroEstandar().NumberDecimalSeparator;
        dateFormatCombo.Text = GlobalsGeneral.OuputDataFormat.GetFormatoFechaEstandar().ShortDatePattern;
        includeAllSensorsCheck.Checked = false; //No figura por defecto en los datos estandar.
        alignColumnsCheck.Checked = true;  //Figura por defecto en los datos estandar.
        // A space separator keeps the alignment default consistent, since OnSeparatorValidating
        // turns alignment off for any separator that starts with something other than a space.
        separatorTextBox.Text = ' '.ToString(); //Figura por defecto en los datos estandar.
        autoExportCheck.Checked = false;
    }

    /// <summary>
    /// A separator whose first character is not a space switches alignment off, while an empty box
    /// or a leading space leaves it as it is. Example: a semicolon clears the align check.
    /// </summary>
    private void OnSeparatorValidating(object sender, CancelEventArgs e)
    {
        if (separatorTextBox.Text.Length > 0 && separatorTextBox.Text[0] != ' ')
            alignColumnsCheck.Checked = false;
    }

    /// <summary>
    /// Flags selectedValueTextBox when its text does not parse as an int and clears the flag when
    /// it does. e.Cancel is never set, so focus still leaves the box. Example: 12 clears the error,
    /// while 12a or an empty box sets it.
    /// </summary>
    private void OnNumberValidating(object sender, CancelEventArgs e)
    {
        int len;
        if (!int.TryParse(selectedValueTextBox.Text, out len))
        {
            errorProvider.SetError(selectedValueTextBox, ConstantLoader.gzs);
        }
        else
        {
            errorProvider.SetError(selectedValueTextBox, null);
        }
    }

    
}
