/*
 * Holds the program's model tables in memory as one DataSet and answers lookups against them. The
 * constructor adds twelve typed tables, each a TypedDataTable of its own row class, and the table
 * properties fetch each one back by name and cast it. Each row class maps its properties onto
 * named columns through Get and Set. The query methods filter those tables with LINQ or the
 * tables' Find methods. The enums and constants give names to the numeric codes stored in those
 * tables and in logger records. The two static sensor checks do not use the instance they are
 * called on. They read the shared instance in GlobalsDataBaseModels.ModelsDataSet.
 */
using System;
using System.Data;
using System.Linq;

namespace EOLManagerLibrary
{
    /// <summary>
    /// Base de datos de modelos: modelos de logger, modelos y tipos de sensores, tipos de módem y
    /// las demás tablas de modelos que listan los formularios. Se guarda como fichero XML
    /// (FicherosAsociados.Path_FicheroModelsDB) y se parte de la plantilla que acompaña al programa.
    /// </summary>
    public class ModelsDataSet : DataSet
    {
        #region Enumerados

        /// <summary>Códigos de modelo de logger (Loggers.Model_Code, TablaModelosLogger.Modelo).</summary>
        public enum ModelosLogger
        {
            /// <summary>
            /// Logger model codes. Code that stores or compares these codes relies on the numbers,
            /// so changing a number changes what already-stored codes mean.
            /// </summary>
            Standard = 0,
            EOL2020 = 1,
            EOL2040 = 2,
            EO_1 = 3,
            MSR144 = 4,
            Zenith = 5,
            ZenithPlus = 6,
            ULOG_FREQUENCY = 7,
            LoggerSOLISiHSenda4 = 8,
            // Nombres con que los formatos de salida y el formulario de opciones se refieren a los
            // mismos equipos
            EOLDefaultEthernet = EOL2020,
            /// <summary>
            /// The alias names below share the value of a name above, so each is the same number
            /// and compares equal to it. Enum.ToString on such a value may print any one of its
            /// names. Two case labels for names that share a value will not compile in one switch.
            /// </summary>
            EOLDefaultEthernetEnv = EOL2040,
            EOLZenith = Zenith,
            EOLZenithGP = ZenithPlus,
            /// <summary>
            /// Aliases can chain. CU_TempHumLog = EOLDefaultEthernet = EOL2020, so it is 1. BGS2 is
            /// 2, the same value as EOL2040 and CU_EmbeddedLog_EV.
            /// </summary>
            CU_TempHumLog = EOLDefaultEthernet,
            CU_EmbeddedLog_EV = EOLDefaultEthernetEnv,
            CU_Light100 = EOLZenith,
            CU_BaseX_Temp = EOLZenithGP,
            // Equipos con que se abre la monitorización (ConnectionSettingsForm)
            BGS2 = EOL2040,
            BGS2RU = Zenith,
            BGS2BI = EOL2020,
            BGS2E = EO_1,
        }

        /// <summary>Tipos de conexión con el logger.</summary>
        public enum ConnectionType
        {
            // Número guardado en Loggers.Download_Type (el editor de loggers guarda 0, 2, 3, 4 o 5); cada ventana da a un tipo su propio nombre.
            CSD = 0, Cellular = CSD, Uart = CSD, Modem_RTC = CSD, DialUp = CSD, Telephone = CSD, Modem = CSD,
            /// <summary>
            /// Each row is one stored number with many names. (ConnectionType)3 is Ethernet, USB,
            /// LAN and the rest of that row all at once. A check such as type == Wifi is therefore
            /// true for every connection stored as 3.
            /// </summary>
            Serial = 1, None = Serial, Serie = Serial, Serial_port = Serial, DirectConnect = Serial, Cable = Serial,
            GPRS = 2, Gprs = GPRS, PSTN = GPRS, Ip = GPRS, Modem_GPRS = GPRS, GSM_CSD = GPRS, RdConnection = GPRS,
            Ethernet = 3, USB = Ethernet, LAN = Ethernet, Wifi = Ethernet, IridiumWithSIL = Ethernet, IridiumGlobalStar = Ethernet, BGAN_Standard_IP_Streaming = Ethernet,
            POP3 = 4, Bluetooth = POP3,
            Satellite = 5, USBSerial = Satellite, LTE = Satellite, GSM_Iridium = Satellite, SatComRS232 = Satellite, BGAN = Satellite, BGAN_HNS_GPRS_Direct = Satellite,
            /// <summary>
            /// The last code is 6, while the stored range noted above reaches only 5. A cast from
            /// an int outside 0–6 still succeeds and gives a value that matches no name.
            /// </summary>
            BGAN_Web_GPRS = 6, Inmarsat = BGAN_Web_GPRS, GSM_GPRS = BGAN_Web_GPRS, EthernetCable = BGAN_Web_GPRS,
        }

        /// <summary>Idioma del logger (LoggerConfigurations.Idioma, TablaIdioma.idIdioma).</summary>
        public enum IdiomaLogger
        {
            English = 0,
            Espanol = 1,
            French = 2,
            Portugues = 3,
            /// <summary>
            /// The accented names are the same values as the unaccented ones, so Enum.Parse accepts
            /// either spelling and both give the same code.
            /// </summary>
            Inglés = English,
            Español = Espanol,
            Francés = French,
            Portugués = Portugues,
        }

        /// <summary>Códigos de tipo de módem en los UART (TablaTiposModem.idTipoModem).</summary>
        public enum UartTypes
        {
            /// <summary>
            /// Modem type code kept in TablaTiposModem.idTipoModem. GetTipoModemByModelCode looks a
            /// row up by this code.
            /// </summary>
            None = 0,
            GSM = 1,
        }

        /// <summary>Módems adicionales que se pueden conectar al UART0.</summary>
        public static class UART0ExtraModel
        {
            /// <summary>
            /// The underlying type is byte, so the codes fit in 0–255 and need an explicit cast to
            /// compare with int values.
            /// </summary>
            public enum UART0ExtraModelCode : byte
            {
                TDMA_Marine_Intellian_Aero = 10,
            }
        }

        /// <summary>Tipo de sensor de frecuencia que es un anemómetro y tipo analógico que es una veleta.</summary>
        public const int TIPO_SENSOR_ANEMOMETRO = 1;
        /// <summary>
        /// Both sensor constants equal 1, yet they do not clash. EsSensorAnemometro compares 1
        /// against a frequency sensor type, and EsSensorVeleta compares 1 against an analog sensor
        /// type. The channel number decides which of the two checks can be true.
        /// </summary>
        public const int TIPO_SENSOR_VELETA = 1;
        /// <summary>Los canales analógicos se numeran a partir de este valor; los anteriores son de frecuencia.</summary>
        public const int PRIMER_CANAL_ANALOGICO = 10;

        #endregion

        #region Tablas y filas

        /// <summary>
        /// Logger model row. Modelo is the code that the ModelosLogger enum names, and Nombre is
        /// its display name. Each property reads and writes the column whose name is the string it
        /// passes, so that string must match the stored column name. The internal DataRowBuilder
        /// constructor follows the ADO.NET pattern: the table builds its rows, and code outside the
        /// assembly does not create them with new.
        /// </summary>
        public class TablaModelosLoggerRow : TypedDataRow
        {
            internal TablaModelosLoggerRow(DataRowBuilder rb) : base(rb) { }
            public int Modelo { get => Get<int>("Modelo"); set => Set("Modelo", value); }
            public string Nombre { get => Get<string>("Nombre"); set => Set("Nombre", value); }
            public int Familia { get => Get<int>("Familia"); set => Set("Familia", value); }
        }

        /// <summary>Columnas comunes de los modelos de sensores analógicos y de frecuencia.</summary>
        public abstract class ModeloSensorRow : TypedDataRow
        {
            /// <summary>
            /// Shared by both sensor-model row classes. The analog and frequency tables therefore
            /// need these same column names, and code can read idTipoSensor or the firmware minima
            /// from either kind of row through this base type.
            /// </summary>
            internal ModeloSensorRow(DataRowBuilder rb) : base(rb) { }
            public int idModeloSensor { get => Get<int>("idModeloSensor"); set => Set("idModeloSensor", value); }
            public string modeloSensor { get => Get<string>("modeloSensor"); set => Set("modeloSensor", value); }
            public int idTipoSensor { get => Get<int>("idTipoSensor"); set => Set("idTipoSensor", value); }
            public double defaultSlope { get => Get<double>("defaultSlope"); set => Set("defaultSlope", value); }
            public double defaultOffset { get => Get<double>("defaultOffset"); set => Set("defaultOffset", value); }
            public string unidadBasica { get => Get<string>("unidadBasica"); set => Set("unidadBasica", value); }
            public int codigoEnLoggerZenith { get => Get<int>("codigoEnLoggerZenith"); set => Set("codigoEnLoggerZenith", value); }
            /// <summary>Firmware mínimo del logger para usar el modelo, según su CPU; 0 sin mínimo.</summary>
            public int firmwareMinimoAtmel { get => Get<int>("firmwareMinimoAtmel"); set => Set("firmwareMinimoAtmel", value); }
            /// <summary>
            /// Same rule as firmwareMinimoAtmel, for the other CPU family. A caller must pick the
            /// column that matches the logger's CPU.
            /// </summary>
            public int firmwareMinimoSiLabs { get => Get<int>("firmwareMinimoSiLabs"); set => Set("firmwareMinimoSiLabs", value); }
        }

        public class TablaModelosSensoresAnalogicosRow : ModeloSensorRow
        {
            internal TablaModelosSensoresAnalogicosRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// Column that only analog sensor models have; frequency models lack it.
            /// </summary>
            public int numeroDecimales { get => Get<int>("numeroDecimales"); set => Set("numeroDecimales", value); }
        }

        public class TablaModelosSensoresFrecuenciaRow : ModeloSensorRow
        {
            internal TablaModelosSensoresFrecuenciaRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// The next three columns belong to frequency sensor models only. Each property reads
            /// and writes its column by name, as in the base class.
            /// </summary>
            public int loggerExp { get => Get<int>("loggerExp"); set => Set("loggerExp", value); }
            public int preescaladoZenith { get => Get<int>("preescaladoZenith"); set => Set("preescaladoZenith", value); }
            public bool permitidaCalibracionEnLogger { get => Get<bool>("permitidaCalibracionEnLogger"); set => Set("permitidaCalibracionEnLogger", value); }
        }

        public class TablaTiposSensoresAnalogicosRow : TypedDataRow
        {
            internal TablaTiposSensoresAnalogicosRow(DataRowBuilder rb) : base(rb) { }
            public int idTipoSensor { get => Get<int>("idTipoSensor"); set => Set("idTipoSensor", value); }
            public string tipoSensor { get => Get<string>("tipoSensor"); set => Set("tipoSensor", value); }
        }

        public class TablaTiposSensoresFrecuenciaRow : TypedDataRow
        {
            internal TablaTiposSensoresFrecuenciaRow(DataRowBuilder rb) : base(rb) { }
            public int idTipoSensor { get => Get<int>("idTipoSensor"); set => Set("idTipoSensor", value); }
            public string tipoSensor { get => Get<string>("tipoSensor"); set => Set("tipoSensor", value); }
        }

        public class TablaTiposModemRow : TypedDataRow
        {
            internal TablaTiposModemRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// Modem type row. Apart from its name, it records whether the modem allows GPRS and
            /// the minimum firmware per CPU, in the same way as the sensor models.
            /// </summary>
            public int idTipoModem { get => Get<int>("idTipoModem"); set => Set("idTipoModem", value); }
            public string nombre { get => Get<string>("nombre"); set => Set("nombre", value); }
            public bool permiteGPRS { get => Get<bool>("permiteGPRS"); set => Set("permiteGPRS", value); }
            public int firmwareMinimoAtmel { get => Get<int>("firmwareMinimoAtmel"); set => Set("firmwareMinimoAtmel", value); }
            public int firmwareMinimoSiLabs { get => Get<int>("firmwareMinimoSiLabs"); set => Set("firmwareMinimoSiLabs", value); }
        }

        public class TablaTiposMaquinaRow : TypedDataRow
        {
            internal TablaTiposMaquinaRow(DataRowBuilder rb) : base(rb) { }
            public int idTipoMaquina { get => Get<int>("idTipoMaquina"); set => Set("idTipoMaquina", value); }
            public string nombre { get => Get<string>("nombre"); set => Set("nombre", value); }
        }

        public class TablaDensidadDelAireRow : TypedDataRow
        {
            internal TablaDensidadDelAireRow(DataRowBuilder rb) : base(rb) { }
            public int idDensidadDelAire { get => Get<int>("idDensidadDelAire"); set => Set("idDensidadDelAire", value); }
            public double densidad { get => Get<double>("densidad"); set => Set("densidad", value); }
        }

        public class TablaTiempoDeIntegracionRow : TypedDataRow
        {
            internal TablaTiempoDeIntegracionRow(DataRowBuilder rb) : base(rb) { }
            public int idTiempoDeIntegracion { get => Get<int>("idTiempoDeIntegracion"); set => Set("idTiempoDeIntegracion", value); }
            public int minutos { get => Get<int>("minutos"); set => Set("minutos", value); }
        }

        public class TablaPorcentajeIncrVelocidadRow : TypedDataRow
        {
            internal TablaPorcentajeIncrVelocidadRow(DataRowBuilder rb) : base(rb) { }
            public int idPorcentajeIncrVelocidad { get => Get<int>("idPorcentajeIncrVelocidad"); set => Set("idPorcentajeIncrVelocidad", value); }
            public double porcentaje { get => Get<double>("porcentaje"); set => Set("porcentaje", value); }
        }

        public class TablaOffsetCalculoPotenciaRow : TypedDataRow
        {
            internal TablaOffsetCalculoPotenciaRow(DataRowBuilder rb) : base(rb) { }
            public int idOffsetCalculoPotencia { get => Get<int>("idOffsetCalculoPotencia"); set => Set("idOffsetCalculoPotencia", value); }
            /// <summary>Modelo de anemómetro (TablaModelosSensoresFrecuencia.idModeloSensor) al que corresponde por defecto.</summary>
            public int idModeloAnemometro { get => Get<int>("idModeloAnemometro"); set => Set("idModeloAnemometro", value); }
            public double offset { get => Get<double>("offset"); set => Set("offset", value); }
        }

        public class TablaIdiomaRow : TypedDataRow
        {
            internal TablaIdiomaRow(DataRowBuilder rb) : base(rb) { }
            public int idIdioma { get => Get<int>("idIdioma"); set => Set("idIdioma", value); }
            public string idioma { get => Get<string>("idioma"); set => Set("idioma", value); }
        }

        public class TablaModelosLoggerDataTable : TypedDataTable<TablaModelosLoggerRow>
        {
            /// <summary>
            /// The first base argument, "TablaModelosLogger", is the name that the
            /// TablaModelosLogger property looks up. Changing one without the other makes that
            /// lookup fail.
            /// </summary>
            public TablaModelosLoggerDataTable() : base("TablaModelosLogger", "Modelo")
            {
                // Nombres con que el formulario de opciones lista los modelos (código y nombre).
                Columns.Add("Id", typeof(int), "Modelo");
                Columns.Add("TIPO_DATALOGGER_MODELO", typeof(int), "Modelo");
                Columns.Add("Description", typeof(string), "Nombre");
            }
        }

        public class TablaModelosSensoresAnalogicosDataTable : TypedDataTable<TablaModelosSensoresAnalogicosRow>
        {
            public TablaModelosSensoresAnalogicosDataTable() : base("TablaModelosSensoresAnalogicos", "idModeloSensor") { }
            /// <summary>
            /// Looks up a row by its idModeloSensor code. GetAnalogSensorByModelCode and the veleta
            /// check reach this table through it.
            /// </summary>
            public TablaModelosSensoresAnalogicosRow FindByidModeloSensor(int idModeloSensor) => FindTypedByKey(idModeloSensor);
        }

        public class TablaModelosSensoresFrecuenciaDataTable : TypedDataTable<TablaModelosSensoresFrecuenciaRow>
        {
            public TablaModelosSensoresFrecuenciaDataTable() : base("TablaModelosSensoresFrecuencia", "idModeloSensor") { }
            /// <summary>
            /// Same lookup for frequency models. GetFrecuencySensorByModelCode and the anemometer
            /// check reach this table through it.
            /// </summary>
            public TablaModelosSensoresFrecuenciaRow FindByidModeloSensor(int idModeloSensor) => FindTypedByKey(idModeloSensor);
        }

        public class TablaTiposSensoresAnalogicosDataTable : TypedDataTable<TablaTiposSensoresAnalogicosRow>
        {
            public TablaTiposSensoresAnalogicosDataTable() : base("TablaTiposSensoresAnalogicos", "idTipoSensor") { }
        }

        public class TablaTiposSensoresFrecuenciaDataTable : TypedDataTable<TablaTiposSensoresFrecuenciaRow>
        {
            public TablaTiposSensoresFrecuenciaDataTable() : base("TablaTiposSensoresFrecuencia", "idTipoSensor") { }
        }

        public class TablaTiposModemDataTable : TypedDataTable<TablaTiposModemRow>
        {
            public TablaTiposModemDataTable() : base("TablaTiposModem", "idTipoModem") { }
            /// <summary>
            /// Looks up a modem type by code for GetTipoModemByModelCode.
            /// </summary>
            public TablaTiposModemRow FindByidTipoModem(int idTipoModem) => FindTypedByKey(idTipoModem);
        }

        public class TablaTiposMaquinaDataTable : TypedDataTable<TablaTiposMaquinaRow>
        {
            public TablaTiposMaquinaDataTable() : base("TablaTiposMaquina", "idTipoMaquina") { }
        }

        public class TablaDensidadDelAireDataTable : TypedDataTable<TablaDensidadDelAireRow>
        {
            public TablaDensidadDelAireDataTable() : base("TablaDensidadDelAire", "idDensidadDelAire") { }
        }

        public class TablaTiempoDeIntegracionDataTable : TypedDataTable<TablaTiempoDeIntegracionRow>
        {
            public TablaTiempoDeIntegracionDataTable() : base("TablaTiempoDeIntegracion", "idTiempoDeIntegracion") { }
        }

        public class TablaPorcentajeIncrVelocidadDataTable : TypedDataTable<TablaPorcentajeIncrVelocidadRow>
        {
            public TablaPorcentajeIncrVelocidadDataTable() : base("TablaPorcentajeIncrVelocidad", "idPorcentajeIncrVelocidad") { }
        }

        public class TablaOffsetCalculoPotenciaDataTable : TypedDataTable<TablaOffsetCalculoPotenciaRow>
        {
            public TablaOffsetCalculoPotenciaDataTable() : base("TablaOffsetCalculoPotencia", "idOffsetCalculoPotencia") { }
        }

        public class TablaIdiomaDataTable : TypedDataTable<TablaIdiomaRow>
        {
            public TablaIdiomaDataTable() : base("TablaIdioma", "idIdioma") { }
        }

        /// <summary>
        /// Each property looks its table up by name and casts it. If no table has that name, the
        /// result is null. If a table with that name exists but is a plain DataTable, for example
        /// one loaded into a DataSet that lacked the typed tables, the cast throws
        /// InvalidCastException.
        /// </summary>
        public TablaModelosLoggerDataTable TablaModelosLogger => (TablaModelosLoggerDataTable)Tables["TablaModelosLogger"];
        public TablaModelosSensoresAnalogicosDataTable TablaModelosSensoresAnalogicos => (TablaModelosSensoresAnalogicosDataTable)Tables["TablaModelosSensoresAnalogicos"];
        public TablaModelosSensoresFrecuenciaDataTable TablaModelosSensoresFrecuencia => (TablaModelosSensoresFrecuenciaDataTable)Tables["TablaModelosSensoresFrecuencia"];
        public TablaTiposSensoresAnalogicosDataTable TablaTiposSensoresAnalogicos => (TablaTiposSensoresAnalogicosDataTable)Tables["TablaTiposSensoresAnalogicos"];
        public TablaTiposSensoresFrecuenciaDataTable TablaTiposSensoresFrecuencia => (TablaTiposSensoresFrecuenciaDataTable)Tables["TablaTiposSensoresFrecuencia"];
        public TablaTiposModemDataTable TablaTiposModem => (TablaTiposModemDataTable)Tables["TablaTiposModem"];
        public TablaTiposMaquinaDataTable TablaTiposMaquina => (TablaTiposMaquinaDataTable)Tables["TablaTiposMaquina"];
        public TablaDensidadDelAireDataTable TablaDensidadDelAire => (TablaDensidadDelAireDataTable)Tables["TablaDensidadDelAire"];
        public TablaTiempoDeIntegracionDataTable TablaTiempoDeIntegracion => (TablaTiempoDeIntegracionDataTable)Tables["TablaTiempoDeIntegracion"];
        public TablaPorcentajeIncrVelocidadDataTable TablaPorcentajeIncrVelocidad => (TablaPorcentajeIncrVelocidadDataTable)Tables["TablaPorcentajeIncrVelocidad"];
        public TablaOffsetCalculoPotenciaDataTable TablaOffsetCalculoPotencia => (TablaOffsetCalculoPotenciaDataTable)Tables["TablaOffsetCalculoPotencia"];
        public TablaIdiomaDataTable TablaIdioma => (TablaIdiomaDataTable)Tables["TablaIdioma"];

        #endregion

        /// <summary>
        /// Creates the typed tables before any data is loaded. Loading XML into this instance can
        /// then fill these tables, and the property casts keep working. DataSetName is the root
        /// element name that DataSet XML writing uses.
        /// </summary>
        public ModelsDataSet()
        {
            DataSetName = "ModelsDataSet";
            Tables.Add(new TablaModelosLoggerDataTable());
            Tables.Add(new TablaModelosSensoresAnalogicosDataTable());
            Tables.Add(new TablaModelosSensoresFrecuenciaDataTable());
            Tables.Add(new TablaTiposSensoresAnalogicosDataTable());
            Tables.Add(new TablaTiposSensoresFrecuenciaDataTable());
            Tables.Add(new TablaTiposModemDataTable());
            Tables.Add(new TablaTiposMaquinaDataTable());
            Tables.Add(new TablaDensidadDelAireDataTable());
            Tables.Add(new TablaTiempoDeIntegracionDataTable());
            Tables.Add(new TablaPorcentajeIncrVelocidadDataTable());
            Tables.Add(new TablaOffsetCalculoPotenciaDataTable());
            Tables.Add(new TablaIdiomaDataTable());
        }

        #region Consultas

        public TablaModelosSensoresAnalogicosRow GetAnalogSensorByModelCode(int modelCode) =>
            TablaModelosSensoresAnalogicos.FindByidModeloSensor(modelCode);

        public TablaModelosSensoresFrecuenciaRow GetFrecuencySensorByModelCode(int modelCode) =>
            TablaModelosSensoresFrecuencia.FindByidModeloSensor(modelCode);

        /// <summary>Nombre del tipo de sensor analógico; cadena vacía si el tipo no existe.</summary>
        public string GetAnalogSensorTypeName(int typeCode) =>
            TablaTiposSensoresAnalogicos.Where(t => t.idTipoSensor == typeCode).Select(t => t.tipoSensor).FirstOrDefault() ?? string.Empty;

        /// <summary>
        /// Scans the frequency sensor types one by one and returns the tipoSensor of the first
        /// matching row. If no row matches, the ?? turns the null from FirstOrDefault into an empty
        /// string, so the caller never gets null for a missing code.
        /// </summary>
        public string GetFrecuencySensorTypeName(int typeCode) =>
            TablaTiposSensoresFrecuencia.Where(t => t.idTipoSensor == typeCode).Select(t => t.tipoSensor).FirstOrDefault() ?? string.Empty;

        /// <summary>Nombre del idioma del logger; cadena vacía si el código no existe.</summary>
        public string GetIdiomaString(int idioma) =>
            TablaIdioma.Where(t => t.idIdioma == idioma).Select(t => t.idioma).FirstOrDefault() ?? string.Empty;

        /// <summary>
        /// Returns whatever FindByidTipoModem gives for the code, and adds no fallback of its own.
        /// </summary>
        public TablaTiposModemRow GetTipoModemByModelCode(int modemCode) => TablaTiposModem.FindByidTipoModem(modemCode);

        /// <summary>Offset de cálculo de potencia por defecto para un modelo de anemómetro; null si no tiene.</summary>
        public TablaOffsetCalculoPotenciaRow GetOffsetCPDefaultByAnemoCode(int anemoModelCode) =>
            TablaOffsetCalculoPotencia.FirstOrDefault(t => t.idModeloAnemometro == anemoModelCode);

        /// <summary>Primer modelo (menor código) de un tipo de sensor analógico; -1 si el tipo no tiene modelos.</summary>
        public int GetPrimerModeloDeUnSensorAnalogico(int typeCode, ModelosLogger modeloLogger) =>
            TablaModelosSensoresAnalogicos.Where(m => m.idTipoSensor == typeCode).Select(m => m.idModeloSensor).DefaultIfEmpty(-1).Min();

        /// <summary>
        /// Returns the smallest idModeloSensor among the frequency models of the given type.
        /// DefaultIfEmpty(-1) keeps Min from throwing on an empty sequence. For example, models 7,
        /// 3 and 12 of type 1 give 3, and a type with no models gives -1. The modeloLogger argument
        /// does not affect the result.
        /// </summary>
        public int GetPrimerModeloDeUnSensorFrecuencia(int typeCode, ModelosLogger modeloLogger) =>
            TablaModelosSensoresFrecuencia.Where(m => m.idTipoSensor == typeCode).Select(m => m.idModeloSensor).DefaultIfEmpty(-1).Min();

        /// <summary>
        /// Un canal de frecuencia (canal menor que PRIMER_CANAL_ANALOGICO) es anemómetro si su tipo
        /// lo es o, con tipo sin definir (-1), si lo es el tipo de su modelo.
        /// </summary>
        public static bool EsSensorAnemometro(int canal, int typeCode, int modelCode) =>
            canal < PRIMER_CANAL_ANALOGICO && TipoEfectivo(typeCode, GlobalsDataBaseModels.ModelsDataSet?.GetFrecuencySensorByModelCode(modelCode)?.idTipoSensor) == TIPO_SENSOR_ANEMOMETRO;

        /// <summary>Un canal analógico (desde PRIMER_CANAL_ANALOGICO) es veleta si su tipo, o el de su modelo, lo es.</summary>
        public static bool EsSensorVeleta(int canal, int typeCode, int modelCode) =>
            canal >= PRIMER_CANAL_ANALOGICO && TipoEfectivo(typeCode, GlobalsDataBaseModels.ModelsDataSet?.GetAnalogSensorByModelCode(modelCode)?.idTipoSensor) == TIPO_SENSOR_VELETA;

        /// <summary>
        /// Picks the sensor type the checks above compare. If typeCode is -1 and the model was
        /// found, it uses the model's type; otherwise it keeps typeCode as given. Example: channel
        /// 2, typeCode -1, frequency model of type 1 gives 1, so EsSensorAnemometro is true. If the
        /// model is missing or the shared ModelsDataSet is null, the ?. chain gives null, the
        /// result stays -1, and neither check is true. A typeCode other than -1 wins over the
        /// model's type.
        /// </summary>
        private static int TipoEfectivo(int typeCode, int? tipoDelModelo) => typeCode == -1 && tipoDelModelo.HasValue ? tipoDelModelo.Value : typeCode;

        #endregion
    }
}
