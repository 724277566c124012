using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using EOLManagerLibrary;
using System.IO;


public sealed partial class SettingsForm : Form
{
    private void ApplyLabelText()
    {
      // Every caption comes from ConstantLoader, so the form shows the current interface language.
      // Captions set in the designer are overwritten here.
      Text = ConstantLoader.gef;

      /*labels*/
      acceptButton.Text = ConstantLoader.fyl;
      closeButton.Text = ConstantLoader.fym;
      generalTab.Text = ConstantLoader.gww;
      transportGroup.Text = ConstantLoader.gxf;
      sensorGroup.Text = ConstantLoader.gwx;
      httpGroup.Text = ConstantLoader.gwy;
      webGroup.Text = ConstantLoader.gwz;
      sensorButton.Text = ConstantLoader.gbe;
      httpTestButton.Text = ConstantLoader.gbe;
      webTestButton.Text = ConstantLoader.gbe;
      tcpGroup.Text = ConstantLoader.gqc;
      webSecureCheck.Text = ConstantLoader.gxa;
      webRetryCheck.Text = ConstantLoader.gxb;
      webSendCheck.Text = ConstantLoader.gxc;
      modbusGroup.Text = ConstantLoader.gxe;
      serialGroup.Text = ConstantLoader.gxd;
      serialModeRadio.Text = ConstantLoader.giq;
      udpModeRadio.Text = ConstantLoader.gir;
      tcpModeRadio.Text = ConstantLoader.gis;
      protocolGroup.Text = ConstantLoader.han;
      protocolEnabledCheck.Text = ConstantLoader.hao;
      tokenEnabledCheck.Text = ConstantLoader.hap;
      pagesTab.Text = ConstantLoader.gxg;
      lengthGroup.Text = ConstantLoader.gxh;
      requiredCheck.Text = ConstantLoader.gxi;
      lengthLabel.Text = ConstantLoader.gxj;
      minimumLabel.Text = ConstantLoader.glt;
      expiryCheck.Text = ConstantLoader.gxk;
      expiryInputLabel.Text = ConstantLoader.gxl;
      expiryLabel.Text = ConstantLoader.glt;
      expiryGroup.Text = ConstantLoader.gxm;
      passwordGroup.Text = ConstantLoader.gxn;
      userLabel.Text = ConstantLoader.glo;
      passwordLabel.Text = ConstantLoader.glp;
      confirmLabel.Text = ConstantLoader.glq;
      mqttGroup.Text = ConstantLoader.gxo;
      mqttClientLabel.Text = ConstantLoader.gxp;
      mqttTopicLabel.Text = ConstantLoader.gxq;
      mqttQosLabel.Text = ConstantLoader.gxr;
      mqttHostLabel.Text = ConstantLoader.gxs;
      mqttPortLabel.Text = ConstantLoader.fzg;
      mqttUserLabel.Text = ConstantLoader.fyq;
      mqttPasswordLabel.Text = ConstantLoader.fys;
      mqttCheck.Text = ConstantLoader.gxt;
      mqttTestButton.Text = ConstantLoader.gxu;
      ftpGroup.Text = ConstantLoader.gxv;
      ftpHostLabel.Text = ConstantLoader.gxs;
      ftpPortLabel.Text = ConstantLoader.fzg;
      ftpUserLabel.Text = ConstantLoader.fyq;
      ftpPasswordLabel.Text = ConstantLoader.fys;
      ftpCheck.Text = ConstantLoader.gxx;
      loginPlainRadio.Text = ConstantLoader.gxy;
      loginCertRadio.Text = ConstantLoader.gxz;
      ftpTestButton.Text = ConstantLoader.gbh;
      loginGroup.Text = ConstantLoader.gxw;
      loginHostLabel.Text = ConstantLoader.gks;
      loginPasswordLabel.Text = ConstantLoader.fys;
      loginPortLabel.Text = ConstantLoader.fzg;
      loginTimeoutLabel.Text = ConstantLoader.fzf;
      loginUserLabel.Text = ConstantLoader.fyq;
      loginEnabledCheck.Text = ConstantLoader.gxx;
      loginTestButton.Text = ConstantLoader.gbh;
      developerTab.Text = ConstantLoader.gya;
      vortexGroup.Text = ConstantLoader.gyb;
      exportPathLabel.Text = ConstantLoader.gxp;
      exportNameLabel.Text = ConstantLoader.gyc;
      vortexUserLabel.Text = ConstantLoader.gxs;
      vortexPasswordLabel.Text = ConstantLoader.fzg;
      vortexUrlLabel.Text = ConstantLoader.fyq;
      vortexKeyLabel.Text = ConstantLoader.fys;
      virtualSeriesCheck.Text = ConstantLoader.gxt;
      exportButton.Text = ConstantLoader.gxu;
      columnsGroup.Text = ConstantLoader.gyd;
      smsCheck.Text = ConstantLoader.gye;
      virtualSeriesLabel.Text = ConstantLoader.gyf;
      smsNumberLabel.Text = ConstantLoader.fzg;
      smsAuthCheck.Text = ConstantLoader.gyi;
      smsUserLabel.Text = ConstantLoader.fyq;
      smsPasswordLabel.Text = ConstantLoader.fys;
      columnsTab.Text = ConstantLoader.gyj;
      visibleColumnsGroup.Text = ConstantLoader.gyk;
      headersGroup.Text = ConstantLoader.gyl;
      headerLabel.Text = ConstantLoader.gym;
      headerNameLabel.Text = ConstantLoader.gyn;
      headerValueLabel.Text = ConstantLoader.fyl;
      separatorLabel.Text = ConstantLoader.gyo;
      moveDownButton.Text = ConstantLoader.gyp;
      moveUpButton.Text = ConstantLoader.gyp;
      removeHeaderButton.Text = ConstantLoader.gyp;
      addHeaderButton.Text = ConstantLoader.gyp;
      protocolTab.Text = ConstantLoader.haq;
      tokenGroup.Text = ConstantLoader.har;
      tokenSecureRadio.Text = ConstantLoader.has;
      loginDirectRadio.Text = ConstantLoader.hat;
      tokenPlainRadio.Text = ConstantLoader.hau;
      tokenTestButton.Text = ConstantLoader.gbe;
      formatTab.Text = ConstantLoader.gyq;
      dateFormatLabel.Text = ConstantLoader.fzh;
      resetButton.Text = ConstantLoader.gyr;
      columnSeparatorLabel.Text = ConstantLoader.gys;
      alignColumnsCheck.Text = ConstantLoader.gyt;
      separatorCharLabel.Text = ConstantLoader.gyu;
      decimalSeparatorLabel.Text = ConstantLoader.gyv;
      includeAllSensorsCheck.Text = ConstantLoader.gyw;
      groupSeparatorLabel.Text = ConstantLoader.gyx;
      headerListLabel.Text = ConstantLoader.gyy;
      sensorListLabel.Text = ConstantLoader.gyz;
      selectedNameLabel.Text = ConstantLoader.gza;
      selectedValueLabel.Text = ConstantLoader.gzb;
      loginCertCheck.Text = ConstantLoader.gdn;
      smsTab.Text = ConstantLoader.gzc;
      unitsPrintCheck.Text = ConstantLoader.gzd;
      dataPrintCheck.Text = ConstantLoader.gze;
      statusPrintCheck.Text = ConstantLoader.gzf;
      timestampCheck.Text = ConstantLoader.gzg;
      headerPrintCheck.Text = ConstantLoader.gzh;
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
      // Old link areas are cleared first, so only the two ranges below stay clickable.
      websiteLink.Links.Clear();
      // The numbers are a character start and a length inside the label's text. Here the first
      // link spans 16 characters from position 17, and the second spans 14 characters from
      // position 38. If the wording of the text changes, these ranges must be moved to match.
      websiteLink.Links.Add(17, 16, StringLookup.GetString(-126138000));
      websiteLink.Links.Add(38, 14, StringLookup.GetString(-126138045));
      cloudGroup.Text = ConstantLoader.haw;
      cloudUrlLabel.Text = ConstantLoader.hax;
      cloudKeyLabel.Text = ConstantLoader.hay + StringLookup.GetString(-126138092);
      cloudEnabledCheck.Text = ConstantLoader.haz;
      disclaimerLabel.Text = StringLookup.GetString(-126138081) + ConstantLoader.hba;
      cloudTestButton.Text = ConstantLoader.hbb;

     }
    private void OnFormLoad(object sender, EventArgs e)
    {
        // Captions are applied before the combo boxes are filled and before any stored values are
        // loaded.
        ApplyLabelText();
   
        // Each item is a ConstantLoader string, and the switch below selects an item by comparing
        // against these same strings. The item list and the cases must stay in step.
        protocolCombo.Items.Add(ConstantLoader.fyd);
        protocolCombo.Items.Add(ConstantLoader.fye);
        protocolCombo.Items.Add(ConstantLoader.fyf);
        protocolCombo.Items.Add(ConstantLoader.fyg);
        protocolCombo.Items.Add(ConstantLoader.fyh);
        protocolCombo.Items.Add(ConstantLoader.fyi);

        baudRateCombo.Items.Add(ConstantLoader.fzq);
        baudRateCombo.Items.Add(ConstantLoader.fzt);
        baudRateCombo.Items.Add(ConstantLoader.fzs);
        baudRateCombo.Items.Add(ConstantLoader.fzu);

        sensorCodeTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.TextEditor;

        // An interface language without its own case falls back to the first item.
        switch (GlobalsGeneral.UIConfigurableSettings.UIConfSettings.UILanguage)
        {
            case UIConfigurableSettings.IdiomaUI.Castellano:
                protocolCombo.SelectedItem = ConstantLoader.fyd;
                break;

            case UIConfigurableSettings.IdiomaUI.Catalan:
                protocolCombo.SelectedItem = ConstantLoader.fye;
                break;

            case UIConfigurableSettings.IdiomaUI.Euskara:
                protocolCombo.SelectedItem = ConstantLoader.fyf;
                break;

            case UIConfigurableSettings.IdiomaUI.Ingles:
                protocolCombo.SelectedItem = ConstantLoader.fyh;
                break;

            case UIConfigurableSettings.IdiomaUI.Francais:
                protocolCombo.SelectedItem = ConstantLoader.fyg;
                break;

            case UIConfigurableSettings.IdiomaUI.ChinoSimplificado:
                protocolCombo.SelectedItem = ConstantLoader.fyi;
                break;

            default:
                protocolCombo.SelectedItem = ConstantLoader.fyd;
                break;
        }

        // Masking depends only on the stored plain-text flags. The two check boxes below show the
        // same flags, so the masks match them when the form opens.
        if (!GlobalsGeneral.UIConfigurableSettings.UIConfSettings.PasswordInPlainText)
        {
            lengthTextBox.PasswordChar = '*';
            expiryInputTextBox.PasswordChar = '*';

            confirmLengthTextBox.PasswordChar = '*';
            expiryConfirmTextBox.PasswordChar = '*';
        }

        if (!GlobalsGeneral.UIConfigurableSettings.UIConfSettings.APNInfoInPlainText)
        {
            confirmTextBox.PasswordChar = '*';
            userTextBox.PasswordChar = '*';
            passwordTextBox.PasswordChar = '*';
        }

        protocolEnabledCheck.Checked = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.PasswordInPlainText;
        tokenEnabledCheck.Checked = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.APNInfoInPlainText;


        /*UI*/
        httpUrlTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.StartupApplication;
        webUrlTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.AfterDownloadApplication;
        webSecureCheck.Checked = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.AfterDownloadApplicationInsertRawDataFile;
        webRetryCheck.Checked = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.AfterDownloadApplicationInsertDecodedDataFile;
        webSendCheck.Checked = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.AfterDownloadApplicationInsertReportFile;

        UpdatePostDownloadCommand();

        switch (GlobalsGeneral.UIConfigurableSettings.UIConfSettings.GPSInfoType)
        {
            case UtilesGPS.TiposInformacionGeografica.None:
                serialModeRadio.Checked = true;
                break;
            case UtilesGPS.TiposInformacionGeografica.Simple:
                udpModeRadio.Checked = true;
                break;
            case UtilesGPS.TiposInformacionGeografica.Full:
                tcpModeRadio.Checked = true;
                break;
            default:
                tcpModeRadio.Checked = true;
                break;
        }

        /*Default log values*/
        confirmTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.GPRS_APN;
        userTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.GPRS_UserName;
        passwordTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.GPRS_Password;

        // A logger language without its own case falls back to the first item.
        switch (GlobalsGeneral.UIConfigurableSettings.UIConfSettings.IdiomaLoggerByDefault)
        {
            case ModelsDataSet.IdiomaLogger.English:
                baudRateCombo.SelectedItem = ConstantLoader.fzq;
                break;
            case ModelsDataSet.IdiomaLogger.Espanol:
                baudRateCombo.SelectedItem = ConstantLoader.fzt;
                break;
            case ModelsDataSet.IdiomaLogger.French:
                baudRateCombo.SelectedItem = ConstantLoader.fzs;
                break;
            case ModelsDataSet.IdiomaLogger.Portugues:
                baudRateCombo.SelectedItem = ConstantLoader.fzu;
                break;
            default:
                baudRateCombo.SelectedItem = ConstantLoader.fzq;
                break;
        }

        requiredCheck.Checked = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.ConfigurePasswordByDefault;
        // Stored passwords are decrypted only when the option is on and a value exists. Otherwise
        // the fields are emptied and disabled, so no stale text is shown.
        if((requiredCheck.Checked == true) && (GlobalsGeneral.UIConfigurableSettings.UIConfSettings.UserPassword != null))
        {
            lengthTextBox.Text = DataProtection.UnprotectToString(GlobalsGeneral.UIConfigurableSettings.UIConfSettings.UserPassword);
            confirmLengthTextBox.Text = lengthTextBox.Text;

            expiryCheck.Checked = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.ConfigurePasswordMoniByDefault;

            // The second password depends on the first, so it is only loaded inside this branch.
            // If the first option is off, the outer else disables its controls.
            if ((expiryCheck.Checked == true) && (GlobalsGeneral.UIConfigurableSettings.UIConfSettings.UserPasswordMoni != null))
            {
                expiryInputTextBox.Text = DataProtection.UnprotectToString(GlobalsGeneral.UIConfigurableSettings.UIConfSettings.UserPasswordMoni);
                expiryConfirmTextBox.Text = expiryInputTextBox.Text;
            }
            else
            {
                expiryInputTextBox.Text = string.Empty;
                expiryInputTextBox.Enabled = false;
                expiryConfirmTextBox.Enabled = false;
            }

        }
        else
        {   
            lengthTextBox.Text = string.Empty;
            confirmLengthTextBox.Text = string.Empty;
            expiryInputTextBox.Text = string.Empty;
            expiryConfirmTextBox.Text = string.Empty;
            expiryCheck.Enabled = false;
            expiryInputTextBox.Enabled = false;
            expiryConfirmTextBox.Enabled = false;
        }


        /*SMTP LOGGER*/
        mqttPortTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_Server_Logger;
        mqttHostTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_Port_Logger.ToString();

        if (GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_DestAddress_Logger != null)
        {
            // The stored addresses are one comma-separated string, and only the first two fit the
            // form. Example: "a@x,b@y,c@z" fills the two boxes with "a@x" and "b@y", and "c@z" is
            // not shown. An empty string gives one empty element, so the first box is cleared.
            string[] listdestmail = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_DestAddress_Logger.Split(new char[] { ',' });

            if (listdestmail.Length > 0)
                mqttTopicTextBox.Text = listdestmail[0];

            if (listdestmail.Length > 1)
                mqttQosTextBox.Text = listdestmail[1];
        }
        else
        {
            mqttTopicTextBox.Text = string.Empty;
            mqttQosTextBox.Text = string.Empty;
        }

        mqttClientTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_SenderAddress_Logger;
        mqttPasswordTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_UserName_Logger;
        mqttCheck.Checked = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_UseSSL_Logger;

        // Every stored password below is kept protected and is only decrypted when it is present.
        // A null value shows as an empty box instead of being passed to DataProtection.
        if (GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_Password_Logger != null)
            mqttPasswordConfirmTextBox.Text = DataProtection.UnprotectToString(GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_Password_Logger);
        else
            mqttPasswordConfirmTextBox.Text = string.Empty;

        UpdateLoggerMailTestButton();

        /*POP LOGGER*/
        ftpPortTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.POP_Server;
        ftpHostTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.POP_Port.ToString();
        ftpPassTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.POP_UserName;
        ftpCheck.Checked = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.POP_UseSSL;
        // The two radio buttons take opposite values from one flag, so exactly one of them is
        // checked.
        loginPlainRadio.Checked = !GlobalsGeneral.UIConfigurableSettings.UIConfSettings.POP_UseIMAP;
        loginCertRadio.Checked = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.POP_UseIMAP;

        if (GlobalsGeneral.UIConfigurableSettings.UIConfSettings.POP_Password != null)
            ftpPassConfirmTextBox.Text = DataProtection.UnprotectToString(GlobalsGeneral.UIConfigurableSettings.UIConfSettings.POP_Password);
        else
            ftpPassConfirmTextBox.Text = string.Empty;

        UpdateMailReceiveTestButton();

        /*SMTP CLIENTE*/
        vortexKeyTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_Server;
        vortexUserTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_Port.ToString();
        exportNameTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_DestAddress;
        exportPathTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_SenderAddress;
        sensorNameTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_UserName;
        virtualSeriesCheck.Checked = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_UseTLS;

        if (GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_Password != null)
            sensorNameConfirmTextBox.Text = DataProtection.UnprotectToString(GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMTP_Password);
        else
            sensorNameConfirmTextBox.Text = string.Empty;

        UpdateProgramMailTestButton();

        /*FTP*/
        loginTimeoutTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.FTP_Server;
        loginPortTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.FTP_Port.ToString();
        loginPasswordTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.FTP_InitialDirectory;
        loginHostTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.FTP_UserName;
        loginEnabledCheck.Checked = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.FTP_UseTLS;

        if (GlobalsGeneral.UIConfigurableSettings.UIConfSettings.FTP_Password != null)
            loginUserTextBox.Text = DataProtection.UnprotectToString(GlobalsGeneral.UIConfigurableSettings.UIConfSettings.FTP_Password);
        else
            loginUserTextBox.Text = string.Empty;

        UpdateFtpTestButton();

        /*PROXY*/

        smsCheck.Checked = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Proxy_UseProxy;
        smsNumberTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Proxy_HTTPProxy_Server;
        smsPortTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Proxy_HTTPProxy_Port.ToString();
        smsAuthCheck.Checked = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Proxy_UseProxyAuthentication;
        smsUserTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Proxy_UserName;


        if (GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Proxy_Password != null)
            smsPasswordTextBox.Text = DataProtection.UnprotectToString(GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Proxy_Password);
        else
            smsPasswordTextBox.Text = string.Empty;

        // With no proxy, both the authentication option and every proxy field are disabled.
        if (!smsCheck.Checked)
        {
            virtualSeriesLayout.Enabled = false;
            smsAuthCheck.Enabled = false;
            smsLayout.Enabled = false;
        }
        // With a proxy but no authentication, only the credential fields stay disabled.
        if (smsCheck.Checked && !smsAuthCheck.Checked)
        {
            smsLayout.Enabled = false;
        }


        /*Report Conf*/
        unitsPrintCheck.Checked = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Report_Include_TelephoneNumber;
        dataPrintCheck.Checked = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Report_Partial_TelephoneNumber;
        // The partial option only applies when the full option is on, so it is disabled otherwise.
        // The same rule applies to the serial number pair below.
        dataPrintCheck.Enabled = unitsPrintCheck.Checked;

        statusPrintCheck.Checked = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Report_Include_SerialNumber;
        timestampCheck.Checked = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Report_Partial_SerialNumber;
        timestampCheck.Enabled = statusPrintCheck.Checked;

        headerPrintCheck.Checked = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Report_Include_GPSInfo;

        PopulateColumnList();

        /*Data Conf*/
        LoadFormatSettings();

        // The built-in script is chosen when the custom option is off or no script path is stored.
        // The loop and the check below can override this choice.
        tokenSecureRadio.Checked = (!GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Deco_UseCustomSensorDiagnosticsPythonScript) || 
                        (GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Deco_SensorDiagnosticsPythonScript == String.Empty);

        // This folder must exist when the form loads, or GetFiles throws. The full path of each
        // file is compared with the stored path, but only the name without its extension is
        // listed.
        foreach (string file in Directory.GetFiles(FicherosAsociados.Path_DirectorioPythonScripts))
        {
            this.loginModeCombo.Items.Add(Path.GetFileNameWithoutExtension(file));

            if (file == GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Deco_SensorDiagnosticsPythonScript)
            {
                // The radio and the combo box are enabled only when the stored path matches a file
                // in the scripts folder.
                loginDirectRadio.Checked = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Deco_UseCustomSensorDiagnosticsPythonScript;
                loginModeCombo.Enabled = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Deco_UseCustomSensorDiagnosticsPythonScript;
                loginModeCombo.SelectedItem = Path.GetFileNameWithoutExtension(file);
            }
        }
        
        // A custom script stored outside the scripts folder never matches in the loop. It is then
        // shown as a free path in the text box.
        if (GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Deco_UseCustomSensorDiagnosticsPythonScript && (!loginDirectRadio.Checked)
            && (GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Deco_SensorDiagnosticsPythonScript != String.Empty) )
        {
            tokenPlainRadio.Checked = true;
            tokenTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.Deco_SensorDiagnosticsPythonScript;
        }

        // When no listed file matched, the combo box falls back to its first item and is locked.
        // This needs at least one file in the folder, because SelectedIndex 0 on an empty list
        // throws.
        if (this.loginModeCombo.SelectedItem == null)
        {
            this.loginModeCombo.SelectedIndex = 0;
            this.loginModeCombo.Enabled = false;
        }

        // The free-path controls are usable only while their radio button is checked.
        tokenTextBox.Enabled = tokenPlainRadio.Checked;
        tokenTestButton.Enabled = tokenPlainRadio.Checked;
        
        // General Profile Settings
        loginCertCheck.Checked = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.AutoExportDataToExcel;

        // Virtual Series Settings
        cloudUserTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.VirtualSeriesUsername;
        
        if (GlobalsGeneral.UIConfigurableSettings.UIConfSettings.VirtualSeriesPassword != null)
            cloudPasswordTextBox.Text = DataProtection.UnprotectToString(GlobalsGeneral.UIConfigurableSettings.UIConfSettings.VirtualSeriesPassword);
        else
            cloudPasswordTextBox.Text = string.Empty;

        // Global SMS Settings
        cloudUrlTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMSAuthKey;
        cloudKeyTextBox.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMSSender;
        cloudEnabledCheck.Checked = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMSSendOnEmailErrorImmediately;

        // Check developer license
        if (GlobalsGeneral.Licencia.Desarrollador)
        {
            cloudUrlLabel.Visible = true;
            cloudUrlTextBox.Visible = true;
        }
        else
        {
            cloudUrlLabel.Visible = false;
            cloudUrlTextBox.Visible = false;
        }
    }

    private void OnCancelClicked(object sender, EventArgs e)
    {
        Close();
    }

    private void OnBrowseFileClicked(object sender, EventArgs e)
    {
        // The external file picker can return several files, but only the first one is used. Null
        // or an empty list leaves the box unchanged.
        if (GlobalsGeneral.Configuration.OtherSettings.USAR_APLICACION_EXTERNA_PARA_ABRIR_ARCHIVOS == true)
        {
            List<string> files = EOLFileDialog.GetFiles(true, true, string.Empty, string.Empty, string.Empty);
            if (files != null && files.Count > 0)
                sensorCodeTextBox.Text = ListHelper.GetFirstItem<string>(files);
            return;
        }
        else
        {
            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                sensorCodeTextBox.Text = openFileDialog.FileName;
        }
    }

    private void OnPickColorClicked(object sender, EventArgs e)
    {
        // The colour is written to the main form first and then read back, so the preview shows
        // the value the main form actually holds. Refresh redraws the main form with the new
        // colour.
        if (colorDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
            ((MainForm)(object)EOLManagerLibrary.GlobalsGeneral.FormPrincipal).CriticalFlagColor = colorDialog.Color;
            fixedTextBox.BackColor = ((MainForm)(object)EOLManagerLibrary.GlobalsGeneral.FormPrincipal).CriticalFlagColor;
            ((MainForm)(object)EOLManagerLibrary.GlobalsGeneral.FormPrincipal).Refresh();
        }
    }

    private void OnModelChanged(object sender, EventArgs e)
    {
        // SelectedValue must be a ModelosLogger. A model without a case keeps the lists of the
        // previously selected model.
        switch ((ModelsDataSet.ModelosLogger)numberFormatCombo.SelectedValue)
        {
            case ModelsDataSet.ModelosLogger.CU_TempHumLog:
                columnsBindingSource.DataSource = modelOneExtraColumns;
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

        // DisplayMember is set before DataSource, so the lists bind once with the right text
        // instead of first showing the type name.
        sensorsListBox.DisplayMember = "DescripcionFija";
        selectedListBox.DisplayMember = "DescripcionFija";
        sensorsListBox.DataSource = columnsBindingSource;
        selectedListBox.DataSource = selectedBindingSource;
    }

    /// <summary>
    /// The current item moves from the selected list back into the list of available columns.
    /// Nothing happens when the selected list is empty.
    /// </summary>
    private void OnAddItemClicked(object sender, EventArgs e)
    {
        if (selectedBindingSource.Current != null)
        {
            columnsBindingSource.Add(selectedBindingSource.Current);
            selectedBindingSource.RemoveCurrent();
        }
    }

    private void OnAddAllClicked(object sender, EventArgs e)
    {
        // Items are copied first and removed afterwards, because removing them inside the foreach
        // would change the collection while it is being enumerated.
        foreach (object item in columnsBindingSource)
        {
            selectedBindingSource.Add(item);
        }

        // Reset memory list
        while (columnsBindingSource.Count > 0)
        {
            columnsBindingSource.RemoveCurrent();
        }
    }

    private void OnMoveUpClicked(object sender, EventArgs e)
    {
        // A single item has nowhere to go, so at least two items are needed. Example: with B
        // current in A, B, C, B is removed, the position moves back to A, and B is inserted there,
        // which gives B, A, C.
        if (selectedBindingSource.Count >= 2)
        {
            object move = selectedBindingSource.Current;
            int pos = selectedBindingSource.Position;
            selectedBindingSource.RemoveCurrent();
            if (selectedBindingSource.Position == pos)
                selectedBindingSource.MovePrevious();
            selectedBindingSource.Insert(selectedBindingSource.Position, move);
            selectedBindingSource.MovePrevious();
        }
    }

    /// <summary>
    /// This rebuilds both sets of lists from the standard layout of each model, and then resets the
    /// number and date format. Any arrangement the user made before is discarded.
    /// </summary>
    private void RebuildColumnLists(object sender, EventArgs e)
    {
        eol2020Columns.Clear();
        eol2040Columns.Clear();
        zenithColumns.Clear();
        zenithGpColumns.Clear();

        foreach (DatosEnColumna item in GlobalsGeneral.OuputDataFormat.GetCabeceraEstandar(ModelsDataSet.ModelosLogger.CU_TempHumLog))
        {
            // Date, sheet and backup-flag columns are left out of every list, so the user can
            // never move or remove them.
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

        // Each extra list holds the columns a model offers that are not already in its standard
        // list. Columns are matched by DescripcionFija, so two columns with the same description
        // count as one.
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

        // The separators and date pattern come from the standard number and date formats, so a
        // reset matches the default export.
        groupSeparatorTextBox.Text = GlobalsGeneral.OuputDataFormat.GetFormatoNumeroEstandar().NumberGroupSeparator;
        decimalSeparatorTextBox.Text = GlobalsGeneral.OuputDataFormat.GetFormatoNumeroEstandar().NumberDecimalSeparator;
        dateFormatCombo.Text = GlobalsGeneral.OuputDataFormat.GetFormatoFechaEstandar().ShortDatePattern;
        // The three values below are the defaults of the standard data, as the trailing notes say.
        includeAllSensorsCheck.Checked = false; //No figura por defecto en los datos estandar.
        alignColumnsCheck.Checked = true;  //Figura por defecto en los datos estandar.
        separatorTextBox.Text = ' '.ToString(); //Figura por defecto en los datos estandar.
        loginCertCheck.Checked = false;
    }

    private void OnSeparatorValidating(object sender, CancelEventArgs e)
    {
        // A separator that does not start with a space turns off column alignment. An empty box or
        // a leading space leaves the check box as it is.
        if (separatorTextBox.Text.Length > 0 && separatorTextBox.Text[0] != ' ')
            alignColumnsCheck.Checked = false;
    }

    private void OnNumberValidating(object sender, CancelEventArgs e)
    {
        int len;
        // Text that is not a whole number only shows the error icon. The event is never cancelled,
        // so focus can still leave the box.
        if (!int.TryParse(selectedValueTextBox.Text, out len))
        {
            errorProvider.SetError(selectedValueTextBox, ConstantLoader.gzs);
        }
        else
        {
            // Passing null removes the error icon again once the text parses.
            errorProvider.SetError(selectedValueTextBox, null);
        }
    }

    
}
