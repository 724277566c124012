/*
 * Keeps the user interface options in one UIConfSettingsValues object that is read from and
 * written to an XML file at a fixed path, and can be reset to its field defaults. LoadFromFile
 * swaps in the deserialized object and SaveToFile writes the current one. The column-layout method
 * fills the grid list from the main form's columns only while that list is empty, so it must run
 * after LoadFromFile for a saved layout to win. Enumerations and colors appear twice: an ignored
 * field used by code, and an integer property that the serializer writes under the field's name.
 * DataGridViewColumnSettings holds one column's name, width, visibility and position.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace EOLManagerLibrary
{
    /// <summary>
    /// Opciones de la interfaz de usuario (GlobalsGeneral.UIConfigurableSettings), guardadas en
    /// FicherosAsociados.Path_FicheroUIConfigurableSettings.
    /// </summary>
    public class UIConfigurableSettings
    {
        /// <summary>
        /// Idioma de la interfaz. El formulario de opciones guarda unos nombres y lee otros del mismo
        /// valor, y los textos se cargan por el código de idioma (DE es el que se toma por defecto).
        /// </summary>
        public enum IdiomaUI
        {
            /// <summary>
            /// Several names below share each value, so turning a value back into a name gives
            /// whichever name the runtime picks. Compare by value, never by name.
            /// </summary>
            Default = 0,
            Español = 1,
            Inglés = 2,
            Portugués = 3,
            Francés = 4,
            ChinoSimplificado = 5,
            DE = Default,
            ES = Español,
            EN = Inglés,
            PT = Portugués,
            CN = ChinoSimplificado,
            Castellano = Default,
            Catalan = Español,
            Euskara = Inglés,
            Ingles = Portugués,
            Francais = Francés,
        }

        /// <summary>
        /// LoadFromFile and SetUIConfigurableSettingsADefault replace this whole object, so code
        /// that keeps a reference to the old one won't see later values.
        /// </summary>
        public UIConfSettingsValues UIConfSettings = new UIConfSettingsValues();

        /// <summary>Lee las opciones guardadas; si no hay fichero quedan las de por defecto.</summary>
        public void LoadFromFile()
        {
            // With no file, the current values stay untouched; right after construction those are
            // the field initializers of UIConfSettingsValues. Elements missing from an existing
            // file also keep their initializer values, because the serializer builds the object
            // with its parameterless constructor before setting the elements it finds.
            if (File.Exists(FicherosAsociados.Path_FicheroUIConfigurableSettings))
                UIConfSettings = ModuloUtilesGeneral.DeserializeFromFileXML<UIConfSettingsValues>(FicherosAsociados.Path_FicheroUIConfigurableSettings);
        }

        /// <summary>
        /// Writes the whole current object and overwrites the file at that path.
        /// </summary>
        public void SaveToFile()
        {
            ModuloUtilesGeneral.SerializeToFileXML(FicherosAsociados.Path_FicheroUIConfigurableSettings, UIConfSettings);
        }

        public void SetUIConfigurableSettingsADefault()
        {
            UIConfSettings = new UIConfSettingsValues();
        }

        /// <summary>
        /// Si no hay guardada ninguna disposición de columnas de la rejilla principal, toma la que
        /// tiene ahora el formulario principal.
        /// </summary>
        public void PonerConfiguracionDataGridDelFormPrincipalActualSiNoHayOtro()
        {
            // A non-empty list, such as one loaded from file, wins outright. Nothing is merged, so
            // columns added to the form later get no entry here.
            if (UIConfSettings.ListDataGridViewColumnSettings.Count > 0)
                return;
            // Each column gives its name, width, visibility and display index, in the order the
            // form returns them.
            foreach (DataGridViewColumn columna in GlobalsGeneral.FormPrincipal.GetDataGridViewColumnList())
                UIConfSettings.ListDataGridViewColumnSettings.Add(
                    new DataGridViewColumnSettings(columna.Name, columna.Width, columna.Visible, columna.DisplayIndex));
        }
    }

    /// <summary>
    /// Valores de las opciones de la interfaz. Las contraseñas se guardan protegidas
    /// (DataProtection.Protect); los colores y los enumerados con alias, por su valor.
    /// </summary>
    public class UIConfSettingsValues
    {
        [XmlIgnore] public UIConfigurableSettings.IdiomaUI UILanguage = UIConfigurableSettings.IdiomaUI.Default;
        /// <summary>
        /// The cast also accepts a stored number that matches no member and keeps it unchanged.
        /// </summary>
        [XmlElement("UILanguage")] public int UILanguageValor { get => (int)UILanguage; set => UILanguage = (UIConfigurableSettings.IdiomaUI)value; }
        [XmlIgnore] public ModelsDataSet.IdiomaLogger IdiomaLoggerByDefault = ModelsDataSet.IdiomaLogger.English;
        [XmlElement("IdiomaLoggerByDefault")] public int IdiomaLoggerByDefaultValor { get => (int)IdiomaLoggerByDefault; set => IdiomaLoggerByDefault = (ModelsDataSet.IdiomaLogger)value; }
        [XmlIgnore] public UtilesGPS.TiposInformacionGeografica GPSInfoType = UtilesGPS.TiposInformacionGeografica.Full;
        [XmlElement("GPSInfoType")] public int GPSInfoTypeValor { get => (int)GPSInfoType; set => GPSInfoType = (UtilesGPS.TiposInformacionGeografica)value; }

        public string TextEditor = string.Empty;
        public string StartupApplication = string.Empty;
        public bool ShowWhatIsNew = true;
        public bool PasswordInPlainText;
        public bool APNInfoInPlainText;
        public string AfterDownloadApplication = string.Empty;
        public bool AfterDownloadApplicationInsertRawDataFile;
        public bool AfterDownloadApplicationInsertDecodedDataFile;
        public bool AfterDownloadApplicationInsertReportFile;
        public bool AutoExportDataToExcel;
        public int MaxNumFiles = 100;

        // Rejilla y ventana principal
        public Size ClientSize = new Size(1024, 600);
        public int RowHeight = 22;
        /// <summary>
        /// The serializer writes each entry through the public fields of
        /// DataGridViewColumnSettings.
        /// </summary>
        public List<DataGridViewColumnSettings> ListDataGridViewColumnSettings = new List<DataGridViewColumnSettings>();
        [XmlIgnore] public Color FlagOKColor = Color.LimeGreen;
        [XmlIgnore] public Color FlagErrorColor = Color.Red;
        [XmlIgnore] public Color FlagUnknownColor = Color.LightGray;
        [XmlIgnore] public Color FlagWarning2Color = Color.Orange;
        /// <summary>
        /// ToArgb packs alpha, red, green and blue into one int, so Color.Red becomes 0xFFFF0000,
        /// which is -65536. After loading, FromArgb gives an unnamed color, so an equality test
        /// against Color.Red is false; compare ToArgb values instead.
        /// </summary>
        [XmlElement("FlagOKColor")] public int FlagOKColorArgb { get => FlagOKColor.ToArgb(); set => FlagOKColor = Color.FromArgb(value); }
        [XmlElement("FlagErrorColor")] public int FlagErrorColorArgb { get => FlagErrorColor.ToArgb(); set => FlagErrorColor = Color.FromArgb(value); }
        [XmlElement("FlagUnknownColor")] public int FlagUnknownColorArgb { get => FlagUnknownColor.ToArgb(); set => FlagUnknownColor = Color.FromArgb(value); }
        [XmlElement("FlagWarning2Color")] public int FlagWarning2ColorArgb { get => FlagWarning2Color.ToArgb(); set => FlagWarning2Color = Color.FromArgb(value); }

        // Valores por defecto de un logger nuevo
        public string GPRS_APN = string.Empty;
        public string GPRS_UserName = string.Empty;
        public string GPRS_Password = string.Empty;
        public bool ConfigurePasswordByDefault;
        /// <summary>
        /// This stays null until set, and a null array produces no element in the XML.
        /// </summary>
        public byte[] UserPassword;
        public bool ConfigurePasswordMoniByDefault;
        public byte[] UserPasswordMoni;

        // Correo de los informes de descarga
        public string SMTP_Server = string.Empty;
        /// <summary>
        /// 25 is the standard SMTP port.
        /// </summary>
        public int SMTP_Port = 25;
        public string SMTP_DestAddress = string.Empty;
        public string SMTP_SenderAddress = string.Empty;
        public string SMTP_UserName = string.Empty;
        public byte[] SMTP_Password;
        public bool SMTP_UseTLS;

        // Correo hacia los loggers
        public string SMTP_Server_Logger = string.Empty;
        public int SMTP_Port_Logger = 25;
        public string SMTP_DestAddress_Logger = string.Empty;
        public string SMTP_SenderAddress_Logger = string.Empty;
        public string SMTP_UserName_Logger = string.Empty;
        public byte[] SMTP_Password_Logger;
        public bool SMTP_UseSSL_Logger;

        // Recepción de datos por correo
        public string POP_Server = string.Empty;
        /// <summary>
        /// 110 is the standard POP3 port.
        /// </summary>
        public int POP_Port = 110;
        public string POP_UserName = string.Empty;
        public byte[] POP_Password;
        public bool POP_UseSSL;
        public bool POP_UseIMAP;

        public string FTP_Server = string.Empty;
        /// <summary>
        /// 21 is the standard FTP control port.
        /// </summary>
        public int FTP_Port = 21;
        public string FTP_UserName = string.Empty;
        public byte[] FTP_Password;
        public string FTP_InitialDirectory = string.Empty;
        public bool FTP_UseTLS;

        public bool Proxy_UseProxy;
        public string Proxy_HTTPProxy_Server = string.Empty;
        /// <summary>
        /// 80 is the standard HTTP port.
        /// </summary>
        public int Proxy_HTTPProxy_Port = 80;
        public bool Proxy_UseProxyAuthentication;
        public string Proxy_UserName = string.Empty;
        public byte[] Proxy_Password;

        public bool Report_Include_TelephoneNumber;
        public bool Report_Partial_TelephoneNumber;
        public bool Report_Include_SerialNumber;
        public bool Report_Partial_SerialNumber;
        public bool Report_Include_GPSInfo;

        public bool Deco_UseCustomSensorDiagnosticsPythonScript;
        public string Deco_SensorDiagnosticsPythonScript = string.Empty;

        public string SMSAuthKey = string.Empty;
        public string SMSSender = string.Empty;
        public bool SMSSendOnEmailErrorImmediately;

        public string VirtualSeriesUsername = string.Empty;
        public byte[] VirtualSeriesPassword;
    }

    /// <summary>Disposición guardada de una columna de la rejilla principal.</summary>
    public class DataGridViewColumnSettings
    {
        public string Name;
        public int Width;
        public bool Visible;
        public int DisplayIndex;

        /// <summary>
        /// The XML serializer needs this parameterless constructor to create each entry when it
        /// reads the list back.
        /// </summary>
        public DataGridViewColumnSettings() { }

        public DataGridViewColumnSettings(string name, int width, bool visible, int displayIndex)
        {
            Name = name;
            Width = width;
            Visible = visible;
            DisplayIndex = displayIndex;
        }
    }
}
