/*
 * Defines an in-memory DataSet of typed tables for data loggers: the loggers, their
 * configurations, the frequency and analog sensors and EOL2020 extras that hang off each
 * configuration, the recipients emailed after a download, the download history and a version
 * table. Each table is a TypedDataTable over a row class whose properties read and write the
 * column of the same name through TypedDataRow's Get and Set. The constructor registers the eight
 * typed tables first, then two untyped listing tables, InformacionLogger and LoggerSpecifications,
 * and last four unconstrained relations that link loggers to configurations and configurations to
 * their child rows. The relations depend on that order, since they reach columns through the table
 * properties. The nested InformacionLogger class groups, in memory, the rows that belong to one
 * logger and one chosen configuration.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

namespace EOLManagerLibrary
{
    /// <summary>
    /// Base de datos de loggers: los loggers, sus configuraciones (la actual y el histórico), sus
    /// sensores, los destinatarios de correo tras la descarga y el historial de descargas. Se
    /// guarda como fichero XML mediante los TableAdapters de LoggersDataSetTableAdapters.
    /// </summary>
    public partial class LoggersDataSet : DataSet
    {
        #region Constantes

        /// <summary>Bits de LoggersRow.WeeklySchedule: días de la semana con descarga.</summary>
        public const int MASCARA_LUNES = 1;
        /// <summary>
        /// Each mask is a single bit, doubling from 1, so days combine with |: Monday, Wednesday
        /// and Friday give 1 | 4 | 16 = 21, and all seven days together give 127.
        /// </summary>
        public const int MASCARA_MARTES = 2;
        public const int MASCARA_MIERCOLES = 4;
        public const int MASCARA_JUEVES = 8;
        public const int MASCARA_VIERNES = 16;
        public const int MASCARA_SABADO = 32;
        public const int MASCARA_DOMINGO = 64;

        /// <summary>Rótulo de cada indicador de estado de un logger Zenith (hasta 10), en el orden en que se dibujan: su número.</summary>
        public readonly string[] NombreFlagsStatusZenith = Enumerable.Range(1, 10).Select(n => n.ToString()).ToArray();

        #endregion

        #region Filas

        /// <summary>
        /// Typed view of one Loggers row: identity, hardware, location, scheduling, communications
        /// and post-download options of a logger. Every property uses its own name as the column
        /// name when it calls Get&lt;T&gt; or Set.
        /// </summary>
        public class LoggersRow : TypedDataRow
        {
            /// <summary>
            /// The constructor is internal and takes a DataRowBuilder, so rows come from the
            /// table's NewLoggersRow through NewTypedRow rather than from new in outside code.
            /// </summary>
            internal LoggersRow(DataRowBuilder rb) : base(rb) { }
            public int ID { get => Get<int>("ID"); set => Set("ID", value); }
            public int Model_Code { get => Get<int>("Model_Code"); set => Set("Model_Code", value); }
            /// <summary>Número de serie de la configuración actual.</summary>
            public string Serial_Number { get => Get<string>("Serial_Number"); set => Set("Serial_Number", value); }
            public string Firmware_Version { get => Get<string>("Firmware_Version"); set => Set("Firmware_Version", value); }
            public string Hardware_Version { get => Get<string>("Hardware_Version"); set => Set("Hardware_Version", value); }
            /// <summary>
            /// The three HW_Features flags are plain booleans with no null check, unlike many of
            /// the optional columns further down.
            /// </summary>
            public bool HW_Features_GPSTracking { get => Get<bool>("HW_Features_GPSTracking"); set => Set("HW_Features_GPSTracking", value); }
            public bool HW_Features_Modbus { get => Get<bool>("HW_Features_Modbus"); set => Set("HW_Features_Modbus", value); }
            public bool HW_Features_Sonic { get => Get<bool>("HW_Features_Sonic"); set => Set("HW_Features_Sonic", value); }
            public DateTime Registration_Date { get => Get<DateTime>("Registration_Date"); set => Set("Registration_Date", value); }
            public string Notes { get => Get<string>("Notes"); set => Set("Notes", value); }
            public bool Favorite { get => Get<bool>("Favorite"); set => Set("Favorite", value); }
            /// <summary>
            /// Latitude, Longitude and Altitude each have a null check of their own below, so each
            /// coordinate is tested separately.
            /// </summary>
            public double Latitude { get => Get<double>("Latitude"); set => Set("Latitude", value); }
            public double Longitude { get => Get<double>("Longitude"); set => Set("Longitude", value); }
            public double Altitude { get => Get<double>("Altitude"); set => Set("Altitude", value); }
            public int UTC_Offset { get => Get<int>("UTC_Offset"); set => Set("UTC_Offset", value); }
            public string DefaultLogFilesPath { get => Get<string>("DefaultLogFilesPath"); set => Set("DefaultLogFilesPath", value); }
            public string CustomPythonScript { get => Get<string>("CustomPythonScript"); set => Set("CustomPythonScript", value); }
            public int Download_Type { get => Get<int>("Download_Type"); set => Set("Download_Type", value); }
            public int Download_Frecuency { get => Get<int>("Download_Frecuency"); set => Set("Download_Frecuency", value); }
            public bool Auto_Download { get => Get<bool>("Auto_Download"); set => Set("Auto_Download", value); }
            public bool AutoDownloadSuspended { get => Get<bool>("AutoDownloadSuspended"); set => Set("AutoDownloadSuspended", value); }
            public bool IsDownloadTimeUTC { get => Get<bool>("IsDownloadTimeUTC"); set => Set("IsDownloadTimeUTC", value); }
            public bool UseWeeklySchedule { get => Get<bool>("UseWeeklySchedule"); set => Set("UseWeeklySchedule", value); }
            /// <summary>
            /// Holds a sum of the MASCARA_ day bits. With the value 21 from the example above,
            /// (WeeklySchedule &amp; MASCARA_MIERCOLES) != 0 is true and (WeeklySchedule &amp;
            /// MASCARA_MARTES) != 0 is false.
            /// </summary>
            public int WeeklySchedule { get => Get<int>("WeeklySchedule"); set => Set("WeeklySchedule", value); }
            public int MemoryOverwriteFrecuency { get => Get<int>("MemoryOverwriteFrecuency"); set => Set("MemoryOverwriteFrecuency", value); }
            /// <summary>
            /// Port name, telephone number, IP address and BGAN port all sit on the logger itself,
            /// not on its configuration, and all four have null checks.
            /// </summary>
            public string Port_Name { get => Get<string>("Port_Name"); set => Set("Port_Name", value); }
            public string Telephone_Number { get => Get<string>("Telephone_Number"); set => Set("Telephone_Number", value); }
            public string IPAddress { get => Get<string>("IPAddress"); set => Set("IPAddress", value); }
            public string PublicIPAddress { get => Get<string>("PublicIPAddress"); set => Set("PublicIPAddress", value); }
            public DateTime LastIPInfoDate { get => Get<DateTime>("LastIPInfoDate"); set => Set("LastIPInfoDate", value); }
            public bool Static_IP_Address { get => Get<bool>("Static_IP_Address"); set => Set("Static_IP_Address", value); }
            public bool Use_SIL_Server { get => Get<bool>("Use_SIL_Server"); set => Set("Use_SIL_Server", value); }
            public int BGANPort { get => Get<int>("BGANPort"); set => Set("BGANPort", value); }
            public string FTPServerPassword { get => Get<string>("FTPServerPassword"); set => Set("FTPServerPassword", value); }
            public string UserPassword { get => Get<string>("UserPassword"); set => Set("UserPassword", value); }
            public string UserPasswordMoni { get => Get<string>("UserPasswordMoni"); set => Set("UserPasswordMoni", value); }
            /// <summary>
            /// The recipients themselves are LoggersEmailsAfterDownload rows that carry this
            /// logger's ID in LoggerID.
            /// </summary>
            public bool Email_after_Download { get => Get<bool>("Email_after_Download"); set => Set("Email_after_Download", value); }
            public bool ForwardEmailAsALogger { get => Get<bool>("ForwardEmailAsALogger"); set => Set("ForwardEmailAsALogger", value); }
            public bool SendDataToFTPServerAfterDownload { get => Get<bool>("SendDataToFTPServerAfterDownload"); set => Set("SendDataToFTPServerAfterDownload", value); }
            /// <summary>Serie virtual asociada al logger.</summary>
            public string VirtualSerieID { get => Get<string>("VirtualSerieID"); set => Set("VirtualSerieID", value); }

            /// <summary>
            /// Only the columns listed here have an IsXNull check. The rest, such as
            /// Registration_Date, Notes, Favorite or the HW_Features flags, can only be read
            /// through their property.
            /// </summary>
            public bool IsFirmware_VersionNull() => IsNull("Firmware_Version");
            public bool IsLatitudeNull() => IsNull("Latitude");
            public bool IsLongitudeNull() => IsNull("Longitude");
            public bool IsAltitudeNull() => IsNull("Altitude");
            public bool IsCustomPythonScriptNull() => IsNull("CustomPythonScript");
            public bool IsDownload_FrecuencyNull() => IsNull("Download_Frecuency");
            public bool IsMemoryOverwriteFrecuencyNull() => IsNull("MemoryOverwriteFrecuency");
            public bool IsPort_NameNull() => IsNull("Port_Name");
            public bool IsTelephone_NumberNull() => IsNull("Telephone_Number");
            public bool IsIPAddressNull() => IsNull("IPAddress");
            public bool IsBGANPortNull() => IsNull("BGANPort");
            public bool IsFTPServerPasswordNull() => IsNull("FTPServerPassword");
            public bool IsUserPasswordNull() => IsNull("UserPassword");
            public bool IsUserPasswordMoniNull() => IsNull("UserPasswordMoni");
            public bool IsVirtualSerieIDNull() => IsNull("VirtualSerieID");
        }

        /// <summary>
        /// One configuration of a logger, current or historical. LoggerID points at LoggersRow.ID
        /// through the first relation added in the constructor, and sensors and EOL2020 extras
        /// point back at this row's ID.
        /// </summary>
        public class LoggerConfigurationsRow : TypedDataRow
        {
            internal LoggerConfigurationsRow(DataRowBuilder rb) : base(rb) { }
            public int ID { get => Get<int>("ID"); set => Set("ID", value); }
            public int LoggerID { get => Get<int>("LoggerID"); set => Set("LoggerID", value); }
            /// <summary>
            /// Active is what separates the current configuration from the history. The table
            /// exposes it again as the computed ConfigurationStatus, 1 or 0.
            /// </summary>
            public bool Active { get => Get<bool>("Active"); set => Set("Active", value); }
            /// <summary>
            /// Activation_Date and Deactivation_Date have no null checks, unlike nearly every other
            /// setting of the configuration.
            /// </summary>
            public DateTime Activation_Date { get => Get<DateTime>("Activation_Date"); set => Set("Activation_Date", value); }
            public DateTime Deactivation_Date { get => Get<DateTime>("Deactivation_Date"); set => Set("Deactivation_Date", value); }
            /// <summary>
            /// SerialNumber is stored per configuration, so each historical configuration keeps its
            /// own value. It is a separate column from LoggersRow.Serial_Number.
            /// </summary>
            public string SerialNumber { get => Get<string>("SerialNumber"); set => Set("SerialNumber", value); }
            public string SiteNumber { get => Get<string>("SiteNumber"); set => Set("SiteNumber", value); }
            public string SiteName { get => Get<string>("SiteName"); set => Set("SiteName", value); }
            public int Idioma { get => Get<int>("Idioma"); set => Set("Idioma", value); }
            public int Recording_Time { get => Get<int>("Recording_Time"); set => Set("Recording_Time", value); }
            public int IntegrationTime { get => Get<int>("IntegrationTime"); set => Set("IntegrationTime", value); }
            public bool AutoUpdateDateTime { get => Get<bool>("AutoUpdateDateTime"); set => Set("AutoUpdateDateTime", value); }
            public int Numero_Alarmas_Diarias { get => Get<int>("Numero_Alarmas_Diarias"); set => Set("Numero_Alarmas_Diarias", value); }
            public bool Wind_Farm_Mode { get => Get<bool>("Wind_Farm_Mode"); set => Set("Wind_Farm_Mode", value); }
            public bool UltrasonicMode { get => Get<bool>("UltrasonicMode"); set => Set("UltrasonicMode", value); }
            public bool ApplySensorDiagnosticScript { get => Get<bool>("ApplySensorDiagnosticScript"); set => Set("ApplySensorDiagnosticScript", value); }
            /// <summary>
            /// Modem settings come in pairs for UART0 and UART1: one type code and one PIN per
            /// port, each with its own null check.
            /// </summary>
            public int Modem_UART0_Type_Code { get => Get<int>("Modem_UART0_Type_Code"); set => Set("Modem_UART0_Type_Code", value); }
            public int Modem_UART1_Type_Code { get => Get<int>("Modem_UART1_Type_Code"); set => Set("Modem_UART1_Type_Code", value); }
            public string PIN_UART0 { get => Get<string>("PIN_UART0"); set => Set("PIN_UART0", value); }
            public string PIN_UART1 { get => Get<string>("PIN_UART1"); set => Set("PIN_UART1", value); }
            public bool Modem_Power_Saving { get => Get<bool>("Modem_Power_Saving"); set => Set("Modem_Power_Saving", value); }
            public int Modem_Switch_On_Time { get => Get<int>("Modem_Switch_On_Time"); set => Set("Modem_Switch_On_Time", value); }
            public int Modem_Switch_Off_Time { get => Get<int>("Modem_Switch_Off_Time"); set => Set("Modem_Switch_Off_Time", value); }
            public bool Turn_Off_only_if_Low_Battery { get => Get<bool>("Turn_Off_only_if_Low_Battery"); set => Set("Turn_Off_only_if_Low_Battery", value); }
            public bool GPRS_Mode_Enabled { get => Get<bool>("GPRS_Mode_Enabled"); set => Set("GPRS_Mode_Enabled", value); }
            public string GPRS_APN { get => Get<string>("GPRS_APN"); set => Set("GPRS_APN", value); }
            public string GPRS_UserName { get => Get<string>("GPRS_UserName"); set => Set("GPRS_UserName", value); }
            public string GPRS_Password { get => Get<string>("GPRS_Password"); set => Set("GPRS_Password", value); }
            public int IP_Port { get => Get<int>("IP_Port"); set => Set("IP_Port", value); }
            public bool GPSTrackingEnabled { get => Get<bool>("GPSTrackingEnabled"); set => Set("GPSTrackingEnabled", value); }
            public int GPS_FixRate { get => Get<int>("GPS_FixRate"); set => Set("GPS_FixRate", value); }
            public int Minutos_Refresco_Hora_GPS { get => Get<int>("Minutos_Refresco_Hora_GPS"); set => Set("Minutos_Refresco_Hora_GPS", value); }
            public bool Modbus_Mode { get => Get<bool>("Modbus_Mode"); set => Set("Modbus_Mode", value); }
            public bool Modbus_Use_Calibration { get => Get<bool>("Modbus_Use_Calibration"); set => Set("Modbus_Use_Calibration", value); }
            public string POP3Server { get => Get<string>("POP3Server"); set => Set("POP3Server", value); }
            public int POP3Port { get => Get<int>("POP3Port"); set => Set("POP3Port", value); }
            public string POP3UserName { get => Get<string>("POP3UserName"); set => Set("POP3UserName", value); }
            public string POP3Password { get => Get<string>("POP3Password"); set => Set("POP3Password", value); }
            public bool POP3UseSSL { get => Get<bool>("POP3UseSSL"); set => Set("POP3UseSSL", value); }
            public bool POP3IsIMAP { get => Get<bool>("POP3IsIMAP"); set => Set("POP3IsIMAP", value); }
            public string POP3Telephone { get => Get<string>("POP3Telephone"); set => Set("POP3Telephone", value); }
            public bool AutoEmailActive { get => Get<bool>("AutoEmailActive"); set => Set("AutoEmailActive", value); }
            public string AutoEmailFrom { get => Get<string>("AutoEmailFrom"); set => Set("AutoEmailFrom", value); }
            public string AutoEmailTo { get => Get<string>("AutoEmailTo"); set => Set("AutoEmailTo", value); }
            public int AutoEmailHour { get => Get<int>("AutoEmailHour"); set => Set("AutoEmailHour", value); }
            public int AutoEmailInterval { get => Get<int>("AutoEmailInterval"); set => Set("AutoEmailInterval", value); }
            public string AutoEmailSMTPIP { get => Get<string>("AutoEmailSMTPIP"); set => Set("AutoEmailSMTPIP", value); }
            /// <summary>
            /// AutoEmailSMTPPort is typed as string, unlike POP3Port and IP_Port, which are ints.
            /// </summary>
            public string AutoEmailSMTPPort { get => Get<string>("AutoEmailSMTPPort"); set => Set("AutoEmailSMTPPort", value); }
            public int AutoEmailSMTPType { get => Get<int>("AutoEmailSMTPType"); set => Set("AutoEmailSMTPType", value); }
            public string AutoEmailSMTPUserName { get => Get<string>("AutoEmailSMTPUserName"); set => Set("AutoEmailSMTPUserName", value); }
            public string AutoEmailSMTPPassword { get => Get<string>("AutoEmailSMTPPassword"); set => Set("AutoEmailSMTPPassword", value); }

            /// <summary>
            /// Null checks cover every setting column except AutoUpdateDateTime, POP3UseSSL and
            /// POP3IsIMAP. ID, LoggerID, Active and the two dates have none either.
            /// </summary>
            public bool IsSerialNumberNull() => IsNull("SerialNumber");
            public bool IsSiteNumberNull() => IsNull("SiteNumber");
            public bool IsSiteNameNull() => IsNull("SiteName");
            public bool IsIdiomaNull() => IsNull("Idioma");
            public bool IsRecording_TimeNull() => IsNull("Recording_Time");
            public bool IsIntegrationTimeNull() => IsNull("IntegrationTime");
            public bool IsNumero_Alarmas_DiariasNull() => IsNull("Numero_Alarmas_Diarias");
            public bool IsWind_Farm_ModeNull() => IsNull("Wind_Farm_Mode");
            public bool IsUltrasonicModeNull() => IsNull("UltrasonicMode");
            public bool IsApplySensorDiagnosticScriptNull() => IsNull("ApplySensorDiagnosticScript");
            public bool IsModem_UART0_Type_CodeNull() => IsNull("Modem_UART0_Type_Code");
            public bool IsModem_UART1_Type_CodeNull() => IsNull("Modem_UART1_Type_Code");
            public bool IsPIN_UART0Null() => IsNull("PIN_UART0");
            public bool IsPIN_UART1Null() => IsNull("PIN_UART1");
            public bool IsModem_Power_SavingNull() => IsNull("Modem_Power_Saving");
            public bool IsModem_Switch_On_TimeNull() => IsNull("Modem_Switch_On_Time");
            public bool IsModem_Switch_Off_TimeNull() => IsNull("Modem_Switch_Off_Time");
            public bool IsTurn_Off_only_if_Low_BatteryNull() => IsNull("Turn_Off_only_if_Low_Battery");
            public bool IsGPRS_Mode_EnabledNull() => IsNull("GPRS_Mode_Enabled");
            public bool IsGPRS_APNNull() => IsNull("GPRS_APN");
            public bool IsGPRS_UserNameNull() => IsNull("GPRS_UserName");
            public bool IsGPRS_PasswordNull() => IsNull("GPRS_Password");
            public bool IsIP_PortNull() => IsNull("IP_Port");
            public bool IsGPSTrackingEnabledNull() => IsNull("GPSTrackingEnabled");
            public bool IsGPS_FixRateNull() => IsNull("GPS_FixRate");
            public bool IsMinutos_Refresco_Hora_GPSNull() => IsNull("Minutos_Refresco_Hora_GPS");
            public bool IsModbus_ModeNull() => IsNull("Modbus_Mode");
            public bool IsModbus_Use_CalibrationNull() => IsNull("Modbus_Use_Calibration");
            public bool IsPOP3ServerNull() => IsNull("POP3Server");
            public bool IsPOP3PortNull() => IsNull("POP3Port");
            public bool IsPOP3UserNameNull() => IsNull("POP3UserName");
            public bool IsPOP3PasswordNull() => IsNull("POP3Password");
            public bool IsPOP3TelephoneNull() => IsNull("POP3Telephone");
            public bool IsAutoEmailActiveNull() => IsNull("AutoEmailActive");
            public bool IsAutoEmailFromNull() => IsNull("AutoEmailFrom");
            public bool IsAutoEmailToNull() => IsNull("AutoEmailTo");
            public bool IsAutoEmailHourNull() => IsNull("AutoEmailHour");
            public bool IsAutoEmailIntervalNull() => IsNull("AutoEmailInterval");
            public bool IsAutoEmailSMTPIPNull() => IsNull("AutoEmailSMTPIP");
            public bool IsAutoEmailSMTPPortNull() => IsNull("AutoEmailSMTPPort");
            public bool IsAutoEmailSMTPTypeNull() => IsNull("AutoEmailSMTPType");
            public bool IsAutoEmailSMTPUserNameNull() => IsNull("AutoEmailSMTPUserName");
            public bool IsAutoEmailSMTPPasswordNull() => IsNull("AutoEmailSMTPPassword");
        }

        /// <summary>Columnas comunes de los sensores de frecuencia y analógicos.</summary>
        public abstract class SensorRow : TypedDataRow
        {
            /// <summary>
            /// Abstract so that only the frequency and analog subclasses are instantiated. Each of
            /// them gets its rows from its own table.
            /// </summary>
            internal SensorRow(DataRowBuilder rb) : base(rb) { }
            public int ID { get => Get<int>("ID"); set => Set("ID", value); }
            /// <summary>
            /// ConfigurationID ties a sensor to a LoggerConfigurationsRow rather than to a logger
            /// directly. A logger's sensors therefore change with the configuration chosen.
            /// </summary>
            public int ConfigurationID { get => Get<int>("ConfigurationID"); set => Set("ConfigurationID", value); }
            public int Channel_Number { get => Get<int>("Channel_Number"); set => Set("Channel_Number", value); }
            /// <summary>
            /// Active and Damaged are independent flags: a sensor can be marked damaged whether or
            /// not it is active.
            /// </summary>
            public bool Active { get => Get<bool>("Active"); set => Set("Active", value); }
            public bool Damaged { get => Get<bool>("Damaged"); set => Set("Damaged", value); }
            public int Type_Code { get => Get<int>("Type_Code"); set => Set("Type_Code", value); }
            public int Model_Code { get => Get<int>("Model_Code"); set => Set("Model_Code", value); }
            public string Serial_Number { get => Get<string>("Serial_Number"); set => Set("Serial_Number", value); }
            public string User_Name { get => Get<string>("User_Name"); set => Set("User_Name", value); }
            public string Units { get => Get<string>("Units"); set => Set("Units", value); }
            public double Slope { get => Get<double>("Slope"); set => Set("Slope", value); }
            public double Offset { get => Get<double>("Offset"); set => Set("Offset", value); }
            public double Height { get => Get<double>("Height"); set => Set("Height", value); }
            public int Boom { get => Get<int>("Boom"); set => Set("Boom", value); }
            /// <summary>
            /// Register_Maximum, Register_Minimum and Standard_Deviation form one set of
            /// per-statistic flags. The Modbus_ flags form a second, separate set with one flag per
            /// value or statistic.
            /// </summary>
            public bool Register_Maximum { get => Get<bool>("Register_Maximum"); set => Set("Register_Maximum", value); }
            public bool Register_Minimum { get => Get<bool>("Register_Minimum"); set => Set("Register_Minimum", value); }
            public bool Standard_Deviation { get => Get<bool>("Standard_Deviation"); set => Set("Standard_Deviation", value); }
            public bool Modbus_Value { get => Get<bool>("Modbus_Value"); set => Set("Modbus_Value", value); }
            public bool Modbus_MeanValue { get => Get<bool>("Modbus_MeanValue"); set => Set("Modbus_MeanValue", value); }
            public bool Modbus_Maximum { get => Get<bool>("Modbus_Maximum"); set => Set("Modbus_Maximum", value); }
            public bool Modbus_Minimum { get => Get<bool>("Modbus_Minimum"); set => Set("Modbus_Minimum", value); }
            public bool Modbus_StdDev { get => Get<bool>("Modbus_StdDev"); set => Set("Modbus_StdDev", value); }

            /// <summary>
            /// Every SensorRow column has a null check except ID, ConfigurationID, Channel_Number,
            /// Damaged, Serial_Number and Units.
            /// </summary>
            public bool IsActiveNull() => IsNull("Active");
            public bool IsType_CodeNull() => IsNull("Type_Code");
            public bool IsModel_CodeNull() => IsNull("Model_Code");
            public bool IsUser_NameNull() => IsNull("User_Name");
            public bool IsSlopeNull() => IsNull("Slope");
            public bool IsOffsetNull() => IsNull("Offset");
            public bool IsHeightNull() => IsNull("Height");
            public bool IsBoomNull() => IsNull("Boom");
            public bool IsRegister_MaximumNull() => IsNull("Register_Maximum");
            public bool IsRegister_MinimumNull() => IsNull("Register_Minimum");
            public bool IsStandard_DeviationNull() => IsNull("Standard_Deviation");
            public bool IsModbus_ValueNull() => IsNull("Modbus_Value");
            public bool IsModbus_MeanValueNull() => IsNull("Modbus_MeanValue");
            public bool IsModbus_MaximumNull() => IsNull("Modbus_Maximum");
            public bool IsModbus_MinimumNull() => IsNull("Modbus_Minimum");
            public bool IsModbus_StdDevNull() => IsNull("Modbus_StdDev");
        }

        /// <summary>
        /// Adds two flags, IT30s and Modbus_IT30, to the shared sensor columns, and both can be
        /// tested for null.
        /// </summary>
        public class FrecuencySensorsRow : SensorRow
        {
            internal FrecuencySensorsRow(DataRowBuilder rb) : base(rb) { }
            public bool IT30s { get => Get<bool>("IT30s"); set => Set("IT30s", value); }
            public bool Modbus_IT30 { get => Get<bool>("Modbus_IT30"); set => Set("Modbus_IT30", value); }

            public bool IsIT30sNull() => IsNull("IT30s");
            public bool IsModbus_IT30Null() => IsNull("Modbus_IT30");
        }

        /// <summary>
        /// Has no columns of its own: analog sensors use exactly the SensorRow columns but live in
        /// their own AnalogSensors table.
        /// </summary>
        public class AnalogSensorsRow : SensorRow
        {
            internal AnalogSensorsRow(DataRowBuilder rb) : base(rb) { }
        }

        /// <summary>
        /// A single Offset_Code tied to a configuration by ConfigurationID through the fourth
        /// relation. InformacionLogger keeps one of these as EOL2020Extra.
        /// </summary>
        public class EOL2020ExtrasRow : TypedDataRow
        {
            internal EOL2020ExtrasRow(DataRowBuilder rb) : base(rb) { }
            public int ID { get => Get<int>("ID"); set => Set("ID", value); }
            public int ConfigurationID { get => Get<int>("ConfigurationID"); set => Set("ConfigurationID", value); }
            public int Offset_Code { get => Get<int>("Offset_Code"); set => Set("Offset_Code", value); }
        }

        /// <summary>
        /// One recipient of one logger, joined by LoggerID. None of the relations built in the
        /// constructor cover this table. Each kind of attachment has separate OnSuccess and
        /// OnErrors flags: AttachLogFileOnErrors true with AttachLogFileOnSuccess false sends the
        /// log file only after a failed download.
        /// </summary>
        public class LoggersEmailsAfterDownloadRow : TypedDataRow
        {
            internal LoggersEmailsAfterDownloadRow(DataRowBuilder rb) : base(rb) { }
            public int ID { get => Get<int>("ID"); set => Set("ID", value); }
            public int LoggerID { get => Get<int>("LoggerID"); set => Set("LoggerID", value); }
            public string EmailAddress { get => Get<string>("EmailAddress"); set => Set("EmailAddress", value); }
            public bool Active { get => Get<bool>("Active"); set => Set("Active", value); }
            public bool EmailOnSuccess { get => Get<bool>("EmailOnSuccess"); set => Set("EmailOnSuccess", value); }
            public bool EmailOnErrors { get => Get<bool>("EmailOnErrors"); set => Set("EmailOnErrors", value); }
            public bool AttachLogFileOnSuccess { get => Get<bool>("AttachLogFileOnSuccess"); set => Set("AttachLogFileOnSuccess", value); }
            public bool AttachLogFileOnErrors { get => Get<bool>("AttachLogFileOnErrors"); set => Set("AttachLogFileOnErrors", value); }
            public bool AttachReportOnSuccess { get => Get<bool>("AttachReportOnSuccess"); set => Set("AttachReportOnSuccess", value); }
            public bool AttachReportOnErrors { get => Get<bool>("AttachReportOnErrors"); set => Set("AttachReportOnErrors", value); }
            public bool AttachWndFileOnSuccess { get => Get<bool>("AttachWndFileOnSuccess"); set => Set("AttachWndFileOnSuccess", value); }
            public bool AttachWndFileOnErrors { get => Get<bool>("AttachWndFileOnErrors"); set => Set("AttachWndFileOnErrors", value); }
            public bool CompressedWndFileOnSuccess { get => Get<bool>("CompressedWndFileOnSuccess"); set => Set("CompressedWndFileOnSuccess", value); }
            public bool CompressedWndFileOnErrors { get => Get<bool>("CompressedWndFileOnErrors"); set => Set("CompressedWndFileOnErrors", value); }
            public bool AttachPythonScriptOutpuFileOnSuccess { get => Get<bool>("AttachPythonScriptOutpuFileOnSuccess"); set => Set("AttachPythonScriptOutpuFileOnSuccess", value); }
            public bool AttachPythonScriptOutpuFileOnErrors { get => Get<bool>("AttachPythonScriptOutpuFileOnErrors"); set => Set("AttachPythonScriptOutpuFileOnErrors", value); }
        }

        /// <summary>
        /// One download attempt of a logger, joined by LoggerID, with its date, attempt number,
        /// error and manual flags, and the count and date span of the registers it brought. No
        /// relation covers this table.
        /// </summary>
        public class DownloadInfoRow : TypedDataRow
        {
            internal DownloadInfoRow(DataRowBuilder rb) : base(rb) { }
            public int ID { get => Get<int>("ID"); set => Set("ID", value); }
            public int LoggerID { get => Get<int>("LoggerID"); set => Set("LoggerID", value); }
            public DateTime Download_Date { get => Get<DateTime>("Download_Date"); set => Set("Download_Date", value); }
            public int Attempt_Number { get => Get<int>("Attempt_Number"); set => Set("Attempt_Number", value); }
            public bool Download_Error { get => Get<bool>("Download_Error"); set => Set("Download_Error", value); }
            public bool Manual { get => Get<bool>("Manual"); set => Set("Manual", value); }
            public int TipoDescarga { get => Get<int>("TipoDescarga"); set => Set("TipoDescarga", value); }
            public bool SinReset { get => Get<bool>("SinReset"); set => Set("SinReset", value); }
            public int NumberOfRegisters { get => Get<int>("NumberOfRegisters"); set => Set("NumberOfRegisters", value); }
            public DateTime FirstDataRegisterDate { get => Get<DateTime>("FirstDataRegisterDate"); set => Set("FirstDataRegisterDate", value); }
            public DateTime LastDataRegisterDate { get => Get<DateTime>("LastDataRegisterDate"); set => Set("LastDataRegisterDate", value); }
            public string DecodedDataFileName { get => Get<string>("DecodedDataFileName"); set => Set("DecodedDataFileName", value); }
            public string DecodeReportFileName { get => Get<string>("DecodeReportFileName"); set => Set("DecodeReportFileName", value); }
            /// <summary>Indicador de novedades de la descarga: 2 hay novedades, 1 vistas.</summary>
            public int HayNovedades { get => Get<int>("HayNovedades"); set => Set("HayNovedades", value); }

            /// <summary>
            /// Only NumberOfRegisters and the two file names can be tested for null. The register
            /// dates and the flags have no such check.
            /// </summary>
            public bool IsNumberOfRegistersNull() => IsNull("NumberOfRegisters");
            public bool IsDecodedDataFileNameNull() => IsNull("DecodedDataFileName");
            public bool IsDecodeReportFileNameNull() => IsNull("DecodeReportFileName");
        }

        /// <summary>
        /// A row with only an ID and a Version text.
        /// </summary>
        public class TablaVersionRow : TypedDataRow
        {
            internal TablaVersionRow(DataRowBuilder rb) : base(rb) { }
            public int ID { get => Get<int>("ID"); set => Set("ID", value); }
            public string Version { get => Get<string>("Version"); set => Set("Version", value); }
        }

        #endregion

        #region Tablas

        public class LoggersDataTable : TypedDataTable<LoggersRow>
        {
            /// <summary>
            /// The name passed to the base is the one the Loggers property looks up in Tables. A
            /// different name here would make that property return null.
            /// </summary>
            public LoggersDataTable() : base("Loggers")
            {
                // La ventana de monitorización lista los loggers activos: lo son todos los guardados (quitar uno lo borra).
                Columns.Add("LoggersActivos", typeof(int), "1");
            }
            /// <summary>
            /// NewLoggersRow returns a detached row. It only appears in Rows, relations and
            /// FindByID once AddLoggersRow runs. Rows.Add throws if the row already belongs to a
            /// table.
            /// </summary>
            public LoggersRow NewLoggersRow() => NewTypedRow();
            public void AddLoggersRow(LoggersRow row) => Rows.Add(row);
            public LoggersRow FindByID(int id) => FindTypedByKey(id);
        }

        public class LoggerConfigurationsDataTable : TypedDataTable<LoggerConfigurationsRow>
        {
            /// <summary>
            /// The expression columns added below are computed by the DataTable from the stored
            /// columns and cannot be assigned. They recompute whenever the columns they read
            /// change.
            /// </summary>
            public LoggerConfigurationsDataTable() : base("LoggerConfigurations")
            {
                // Los nombres con que la ventana de decodificación lista y filtra las configuraciones.
                Columns.Add("Logger_ID", typeof(int), "LoggerID");
                // The column's name itself contains a semicolon. Its expression is LoggerID, the
                // same value as Logger_ID.
                Columns.Add("Logger_ID;LoggerConfiguration_ID", typeof(int), "LoggerID");
                // IIF turns the Active flag into a number: an active configuration shows 1 and an
                // inactive one 0.
                Columns.Add("ConfigurationStatus", typeof(int), "IIF(Active, 1, 0)");
                // Joins the two site columns with a hyphen: SiteName "Norte" and SiteNumber "07"
                // give "Norte-07".
                Columns.Add("ProductName", typeof(string), "SiteName + '-' + SiteNumber");
                // HasEvents has no expression, so unlike the columns above it is an ordinary
                // writable column. It holds DBNull until something sets it.
                Columns.Add("HasEvents", typeof(int));
            }
            public LoggerConfigurationsRow NewLoggerConfigurationsRow() => NewTypedRow();
            public void AddLoggerConfigurationsRow(LoggerConfigurationsRow row) => Rows.Add(row);
            public LoggerConfigurationsRow FindByID(int id) => FindTypedByKey(id);
        }

        /// <summary>
        /// Frequency and analog sensors share SensorRow but have separate tables and separate
        /// relations from LoggerConfigurations. A configuration's sensors therefore come from two
        /// child lookups.
        /// </summary>
        public class FrecuencySensorsDataTable : TypedDataTable<FrecuencySensorsRow>
        {
            public FrecuencySensorsDataTable() : base("FrecuencySensors") { }
            public FrecuencySensorsRow NewFrecuencySensorsRow() => NewTypedRow();
            public void AddFrecuencySensorsRow(FrecuencySensorsRow row) => Rows.Add(row);
            public FrecuencySensorsRow FindByID(int id) => FindTypedByKey(id);
        }

        public class AnalogSensorsDataTable : TypedDataTable<AnalogSensorsRow>
        {
            public AnalogSensorsDataTable() : base("AnalogSensors") { }
            public AnalogSensorsRow NewAnalogSensorsRow() => NewTypedRow();
            public void AddAnalogSensorsRow(AnalogSensorsRow row) => Rows.Add(row);
            public AnalogSensorsRow FindByID(int id) => FindTypedByKey(id);
        }

        /// <summary>
        /// Same pattern as the sensor tables: NewTypedRow for a detached row, Rows.Add to insert
        /// it, and FindTypedByKey for lookup by ID.
        /// </summary>
        public class EOL2020ExtrasDataTable : TypedDataTable<EOL2020ExtrasRow>
        {
            public EOL2020ExtrasDataTable() : base("EOL2020Extras") { }
            public EOL2020ExtrasRow NewEOL2020ExtrasRow() => NewTypedRow();
            public void AddEOL2020ExtrasRow(EOL2020ExtrasRow row) => Rows.Add(row);
            public EOL2020ExtrasRow FindByID(int id) => FindTypedByKey(id);
        }

        public class LoggersEmailsAfterDownloadDataTable : TypedDataTable<LoggersEmailsAfterDownloadRow>
        {
            public LoggersEmailsAfterDownloadDataTable() : base("LoggersEmailsAfterDownload") { }
            public LoggersEmailsAfterDownloadRow NewLoggersEmailsAfterDownloadRow() => NewTypedRow();
            public void AddLoggersEmailsAfterDownloadRow(LoggersEmailsAfterDownloadRow row) => Rows.Add(row);
            public LoggersEmailsAfterDownloadRow FindByID(int id) => FindTypedByKey(id);
        }

        public class DownloadInfoDataTable : TypedDataTable<DownloadInfoRow>
        {
            public DownloadInfoDataTable() : base("DownloadInfo") { }
            public DownloadInfoRow NewDownloadInfoRow() => NewTypedRow();
            public void AddDownloadInfoRow(DownloadInfoRow row) => Rows.Add(row);
            public DownloadInfoRow FindByID(int id) => FindTypedByKey(id);
        }

        /// <summary>
        /// Unlike the other typed tables, TablaVersion has no Add or FindByID helper. A new row
        /// goes in through Rows.Add directly.
        /// </summary>
        public class TablaVersionDataTable : TypedDataTable<TablaVersionRow>
        {
            public TablaVersionDataTable() : base("TablaVersion") { }
            public TablaVersionRow NewTablaVersionRow() => NewTypedRow();
        }

        /// <summary>
        /// Each property looks its table up by name on every call and casts it. A missing name
        /// yields null, while a table of another class under the same name would throw
        /// InvalidCastException.
        /// </summary>
        public LoggersDataTable Loggers => (LoggersDataTable)Tables["Loggers"];
        public LoggerConfigurationsDataTable LoggerConfigurations => (LoggerConfigurationsDataTable)Tables["LoggerConfigurations"];
        public FrecuencySensorsDataTable FrecuencySensors => (FrecuencySensorsDataTable)Tables["FrecuencySensors"];
        public AnalogSensorsDataTable AnalogSensors => (AnalogSensorsDataTable)Tables["AnalogSensors"];
        public EOL2020ExtrasDataTable EOL2020Extras => (EOL2020ExtrasDataTable)Tables["EOL2020Extras"];
        public LoggersEmailsAfterDownloadDataTable LoggersEmailsAfterDownload => (LoggersEmailsAfterDownloadDataTable)Tables["LoggersEmailsAfterDownload"];
        public DownloadInfoDataTable DownloadInfo => (DownloadInfoDataTable)Tables["DownloadInfo"];
        public TablaVersionDataTable TablaVersion => (TablaVersionDataTable)Tables["TablaVersion"];

        #endregion

        /// <summary>
        /// Un logger con la configuración elegida, sus sensores (ordenados por canal), los datos
        /// extra del EOL2020 y los destinatarios de correo tras la descarga.
        /// </summary>
        public class InformacionLogger
        {
            /// <summary>
            /// Logger, LoggerConfiguration and EOL2020Extra start null and must be set by whoever
            /// builds the object. The three lists start empty rather than null.
            /// </summary>
            public LoggersRow Logger { get; set; }
            public LoggerConfigurationsRow LoggerConfiguration { get; set; }
            public List<FrecuencySensorsRow> FrecuencySensors { get; set; } = new List<FrecuencySensorsRow>();
            public List<AnalogSensorsRow> AnalogSensors { get; set; } = new List<AnalogSensorsRow>();
            public EOL2020ExtrasRow EOL2020Extra { get; set; }
            public List<LoggersEmailsAfterDownloadRow> LoggersEmailsAfterDownload { get; set; } = new List<LoggersEmailsAfterDownloadRow>();
        }

        /// <summary>Mientras un formulario edita un logger nuevo o una configuración no activa.</summary>
        public bool EditandoLogger { get; set; }

        public LoggersDataSet()
        {
            // DataSetName is used as the root element name when this DataSet writes XML.
            DataSetName = "LoggersDataSet";
            // The typed tables are added before the listing tables and the relations. The
            // relations reach their columns through the typed properties, which would return null
            // if the tables were not in Tables yet.
            Tables.Add(new LoggersDataTable());
            Tables.Add(new LoggerConfigurationsDataTable());
            Tables.Add(new FrecuencySensorsDataTable());
            Tables.Add(new AnalogSensorsDataTable());
            Tables.Add(new EOL2020ExtrasDataTable());
            Tables.Add(new LoggersEmailsAfterDownloadDataTable());
            Tables.Add(new DownloadInfoDataTable());
            Tables.Add(new TablaVersionDataTable());
            // Los loggers con su configuración actual como los lista LogFileForm (DataMember
            // "InformacionLogger"): una fila por logger, que rehace ActualizarInformacionLogger.
            DataTable informacion = Tables.Add("InformacionLogger");
            // These listing columns are plain columns with no expressions, so a row holds only
            // what is written into it. ID is the key, and LoggerID and LoggerConfigurationID carry
            // the IDs of the summarized rows.
            foreach (string columna in new[] { "ID", "LoggerID", "LoggerConfigurationID" })
                informacion.Columns.Add(columna, typeof(int));
            foreach (string columna in new[] { "SerialNumber", "EstadoConfiguracion", "UserPassword" })
                informacion.Columns.Add(columna, typeof(string));
            // With ID as primary key, Rows.Find works on ID, and adding a second row with an ID
            // already present throws a ConstraintException.
            informacion.PrimaryKey = new[] { informacion.Columns["ID"] };
            // Los loggers como los lista DotaDownloadForm (DataMember "LoggerSpecifications"): el ID del
            // logger y la versión de firmware que se sabe de él; también los rehace ActualizarInformacionLogger.
            DataTable especificaciones = Tables.Add("LoggerSpecifications");
            // Id_LoggerSpecifications holds a logger ID and EOL_Specs_Version holds its firmware
            // version as text.
            especificaciones.Columns.Add("Id_LoggerSpecifications", typeof(int));
            especificaciones.Columns.Add("EOL_Specs_Version", typeof(string));
            // The key makes a second row for the same logger ID fail with a ConstraintException,
            // so each logger has at most one specifications row.
            especificaciones.PrimaryKey = new[] { especificaciones.Columns["Id_LoggerSpecifications"] };
            // Las relaciones por las que navegan los formularios de configuración (sin restricciones: cada
            // formulario guarda por su cuenta); se nombran por el mismo identificador con que las leen.
            Relations.Add(StringLookup.GetString(-126143580), Loggers.Columns["ID"], LoggerConfigurations.Columns["LoggerID"], false);
            // Passing false as the last argument builds the relations with no UniqueConstraint on
            // the parent and no ForeignKeyConstraint on the child. A child whose parent ID is
            // missing is still accepted, and deleting a parent leaves its children in place. The
            // relations only let GetChildRows and GetParentRow follow the IDs. Their names come
            // from StringLookup.GetString with fixed integer keys.
            Relations.Add(StringLookup.GetString(-126143891), LoggerConfigurations.Columns["ID"], FrecuencySensors.Columns["ConfigurationID"], false);
            // The sensor and extras relations all take LoggerConfigurations.ID as parent, so one
            // configuration fans out to three child tables.
            Relations.Add(StringLookup.GetString(-126143539), LoggerConfigurations.Columns["ID"], AnalogSensors.Columns["ConfigurationID"], false);
            Relations.Add(StringLookup.GetString(-126143886), LoggerConfigurations.Columns["ID"], EOL2020Extras.Columns["ConfigurationID"], false);
        }
    }
}
