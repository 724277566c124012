using System;
using System.Windows.Forms;

using EOLManagerLibrary;
using EOLManagerLibrary.SMS;

  /// <summary>
  /// Clase que gestiona el interfaz de envío de SMS a Logger
  /// </summary>
  public sealed partial class SmsSenderForm : Form
  {
    #region Constructor

    /// <summary>
    /// Constructor de la clase
    /// </summary>
    public SmsSenderForm(bool setLogger, int IDLogger)
    {
      // Inicializa los componentes del formulario
      InitializeComponent();

      // loggerInfo is filled only when setLogger is true and otherwise stays null. Load and
      // OnSendClick both check for null before using it.
      if (setLogger)
        EOLManagerLibrary.GlobalsDataBaseLoggers.LoggersDataSet.GetLoggerWithCurrentConfiguration(IDLogger , ref loggerInfo);
    }

    #endregion
    #region Privados
    /// <summary>
    /// Asigna las cadenas multi-idioma al objeto
    /// </summary>
    private void TranslatePage()
    {
      // Establecemos el título del formulario
      this.Text = ConstantLoader.strSMSFormTitle;

      // Etiquetas del formulario
      lblSMSSenderNumber.Text = ConstantLoader.strSMSSender;
      lblSMSReceiverNumber.Text = ConstantLoader.strSMSReceiver;
      lblSMSCommand.Text = ConstantLoader.strSMSCommand;

      // Establecemos los textos de los botones
      btnSend.Text = ConstantLoader.strGlobalsAccept;
      btnCancel.Text = ConstantLoader.strGlobalsCancel;

      lblSITESIM.Text = ConstantLoader.strStationUICUSTOMERIP;
      lblPOP3SIM.Text = ConstantLoader.strStationUIPOP3PhoneNumber;
    }

    #region Handlers

    private void excDWLDSendSMSForm_Load(object sender, EventArgs e)
    {
      // Traducimos los textos del formulario
      TranslatePage();

      // Número de origen configurado en la aplicación
      txtSourceLoggerTelephone.Text = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMSSender;

      // With no logger, only the source number is prefilled. Otherwise txtSMSCommand takes
      // POP3Telephone first, falls back to the logger's Telephone_Number, and stays empty if both
      // are null or empty.
      if (loggerInfo != null)
      {
        // Preferimos el teléfono POP3 y, si no existe, el teléfono del logger
        if (!loggerInfo.LoggerConfiguration.IsPOP3TelephoneNull() && !string.IsNullOrEmpty(loggerInfo.LoggerConfiguration.POP3Telephone))
          txtSMSCommand.Text = loggerInfo.LoggerConfiguration.POP3Telephone;
        else if (!loggerInfo.Logger.IsTelephone_NumberNull() && !string.IsNullOrEmpty(loggerInfo.Logger.Telephone_Number))
          txtSMSCommand.Text = loggerInfo.Logger.Telephone_Number;

        // Título con los datos de la estación
        this.Text = ConstantLoader.strSMSFormTitle + " - " + loggerInfo.LoggerConfiguration.SiteName + " (" + loggerInfo.LoggerConfiguration.SiteNumber + ") - " + loggerInfo.Logger.Firmware_Version;
      }
    }

    public void OnSendClick(object sender, EventArgs e)
    {
      // creamos un string con el numero del logger al que enviar el SMS
      string strDestinationAdress = txtDestinationLoggerTelephone.Text.Trim();
      // Guardamos el origen de la SMS
      string strSourceAdress= txtSourceLoggerTelephone.Text.Trim();
      // Guardamos la dirección 1 (interna) a la que responderá el SMS
      string customerIPAdress = txtSMSCommand.Text.Trim();

      // Without a logger, an empty serial number is sent.
      string strLoggerSerialNumber = string.Empty;
      if (loggerInfo != null)
      {
        strLoggerSerialNumber = loggerInfo.LoggerConfiguration.SerialNumber;
      }
      

      // Comprobamos que los datos son correctos
      if (IsCorrectInformationEntered(strDestinationAdress, strSourceAdress, customerIPAdress))
      {
        // The prefixes are stripped only after validation, and "+" is removed before "00". So
        // "+0034600000001" becomes "0034600000001" and then "34600000001". "00+34..." keeps its
        // "+".
        if (strSourceAdress.StartsWith(@"+"))
          strSourceAdress = strSourceAdress.Substring(1);
        
        if (strSourceAdress.StartsWith(@"00"))
          strSourceAdress = strSourceAdress.Substring(2);

        // Same order as the source number: "+" first, then "00".
        if (customerIPAdress.StartsWith(@"+"))
          customerIPAdress = customerIPAdress.Substring(1);     

        if (customerIPAdress.StartsWith(@"00"))
          customerIPAdress = customerIPAdress.Substring(2);
       
        // The destination is only checked for emptiness and is passed as typed, without prefix
        // stripping.
        UtilidadesSMS.EnviarSMS(strLoggerSerialNumber, strSourceAdress, customerIPAdress, strDestinationAdress);

        // Mostramos un mensaje de información
        MessageBox.Show(ConstantLoader.strSMSSendedCorrectly);
      }
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
      // Cierra el diálogo         
      this.Close();
    }

    #endregion
    
    /// <summary>
    /// Comprueba que los datos son correctos para crear el SMS
    /// </summary>
    /// <returns>True si los datos son correctos</returns>
    private bool IsCorrectInformationEntered(string DestinationAdress, string SourceNumber, string CustomerNumber)
    {
      // Ponemos el errorProvider a null
      erpAllParameters.Clear();

      // Verificamos el número de teléfono del Destinatario
      if (String.IsNullOrEmpty(DestinationAdress))
      {
        // Fields are checked in the order destination, source, customer. Only the first failing
        // field gets focus and an error mark.
        txtDestinationLoggerTelephone.Focus();
        erpAllParameters.SetError(txtDestinationLoggerTelephone, ConstantLoader.strSMSEmpty);
        return false;
      }

      // Verificamos el número de teléfono del Origen
      if (String.IsNullOrEmpty(SourceNumber))
      {
        txtSourceLoggerTelephone.Focus();
        erpAllParameters.SetError(txtSourceLoggerTelephone, ConstantLoader.strSMSEmpty);
        return false;
      }
      else
      {
        long sourceNumberLong;

        // long.TryParse accepts a leading sign and surrounding spaces, so "+34600000001" passes
        // here. More than 19 digits overflows a long and fails, and the 20-character MaxLength
        // still allows that.
        if (!long.TryParse(SourceNumber, out sourceNumberLong))
        {
          txtSourceLoggerTelephone.Focus();
          erpAllParameters.SetError(txtSourceLoggerTelephone, ConstantLoader.strSMSIncorrectNumber);
          return false;
        }
      }

      // Verificamos el número de teléfono del Cliente
      if (String.IsNullOrEmpty(CustomerNumber))
      {
        txtSMSCommand.Focus();
        erpAllParameters.SetError(txtSMSCommand, ConstantLoader.strSMSEmpty);
        return false;
      }
      else
      {
        long customerNumberLong;

        // Same numeric rule as the source number, including the 19-digit limit.
        if (!long.TryParse(CustomerNumber, out customerNumberLong))
        {
          txtSMSCommand.Focus();
          erpAllParameters.SetError(txtSMSCommand, ConstantLoader.strSMSIncorrectNumber);
          return false;
        }
      }

      // Al llegar aquí, todos los campos pasan el filtro de errores
      return true;
    }
    #endregion

    private void cmbModelos_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Each case index follows the order of cmbModelos.Items. Reordering or adding items changes
      // which number fills the destination, and any unlisted index clears it.
      switch (cmbModelos.SelectedIndex)
      {
        case 0:
          txtDestinationLoggerTelephone.Text = @"34600000001";
          break;
        case 1:
          txtDestinationLoggerTelephone.Text = @"34600000002";
          break;
        case 2:
          txtDestinationLoggerTelephone.Text = @"34600000003";
          break;
        case 3:
          txtDestinationLoggerTelephone.Text = @"34600000004";
          break;
        case 4:
          txtDestinationLoggerTelephone.Text = @"34600000005";
          break;
        case 5:
          txtDestinationLoggerTelephone.Text = @"390000000006";
          break;
        default:
          txtDestinationLoggerTelephone.Text = string.Empty;
          break;
      }
    }
  }
