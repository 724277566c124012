using System;
using System.Data;
using System.Linq;

namespace EOLManagerLibrary
{
    /// <summary>
    /// Lista de loggers de la ventana principal con el estado de trabajo de cada uno (descargando,
    /// comunicando, decodificando, progreso...). Se rellena desde LoggersDataSet al arrancar y vive
    /// solo en memoria.
    /// </summary>
    public class LoggerDownloadDataSet : DataSet
    {
        /// <summary>Nivel de un indicador de la rejilla; cada nivel tiene el color de su nombre.</summary>
        public enum FlagLevel
        {
            Grey = 0,
            Green = 1,
            Yellow = 2,
            Red = 3,
            Blue = 4,
            Ok = Grey,
            Low = Green,
            Warning = Yellow,
            High = Red,
            Critical = Blue,
        }

        /// <summary>Acceso a un logger registrado con otra licencia.</summary>
        public enum AccessWithOtherLicense
        {
            None,
            Restricted,
            Expired,
            Denied,
        }

        /// <summary>El nivel de un indicador guardado como número; uno desconocido es Grey.</summary>
        public static FlagLevel IntToFlagLevel(int valor) =>
            Enum.IsDefined(typeof(FlagLevel), valor) ? (FlagLevel)valor : FlagLevel.Grey;

        public class LoggerListRow : TypedDataRow
        {
            internal LoggerListRow(DataRowBuilder rb) : base(rb) { }
            public int LoggerID { get => Get<int>("LoggerID"); set => Set("LoggerID", value); }
            public int Model_Code { get => Get<int>("Model_Code"); set => Set("Model_Code", value); }
            public string SerialNumber { get => Get<string>("SerialNumber"); set => Set("SerialNumber", value); }
            public string SiteNumber { get => Get<string>("SiteNumber"); set => Set("SiteNumber", value); }
            public string SiteName { get => Get<string>("SiteName"); set => Set("SiteName", value); }
            public bool Favorite { get => Get<bool>(LoggerListDataTable.ColumnaFavorite); set => Set(LoggerListDataTable.ColumnaFavorite, value); }
            public int HayNovedades { get => Get<int>(LoggerListDataTable.ColumnaHayNovedades); set => Set(LoggerListDataTable.ColumnaHayNovedades, value); }
            public bool Suspended { get => Get<bool>(LoggerListDataTable.ColumnaSuspended); set => Set(LoggerListDataTable.ColumnaSuspended, value); }
            public bool Downloading { get => Get<bool>("Downloading"); set => Set("Downloading", value); }
            public bool Communicating { get => Get<bool>("Communicating"); set => Set("Communicating", value); }
            public bool Decoding { get => Get<bool>("Decoding"); set => Set("Decoding", value); }
            /// <summary>Sin descarga en curso.</summary>
            public bool StopDwnld { get => Get<bool>("StopDwnld"); set => Set("StopDwnld", value); }
            /// <summary>Progreso de la descarga, 0 a 100; los negativos son estados (-1, -2, -3).</summary>
            public int Progress { get => Get<int>(LoggerListDataTable.ColumnaProgress); set => Set(LoggerListDataTable.ColumnaProgress, value); }
            public string VirtualSeriesName { get => Get<string>("VirtualSeriesName"); set => Set("VirtualSeriesName", value); }
            public string VirtualSeriesStatus { get => Get<string>(LoggerListDataTable.ColumnaVirtualSeriesStatus); set => Set(LoggerListDataTable.ColumnaVirtualSeriesStatus, value); }
            public string IPAddress { get => Get<string>("IPAddress"); set => Set("IPAddress", value); }
            public string PublicIPAddress { get => Get<string>("PublicIPAddress"); set => Set("PublicIPAddress", value); }
            public DateTime LastIPInfoDate { get => Get<DateTime>("LastIPInfoDate"); set => Set("LastIPInfoDate", value); }
        }

        public class LoggerListDataTable : TypedDataTable<LoggerListRow>
        {
            // La rejilla de la ventana principal nombra esta tabla por la cadena oculta -126219135 y pone
            // primero los favoritos ordenando por su columna -126221280: la de Favorite. La cabecera
            // del indicador de novedades ordena por la columna -126124901: la de HayNovedades. La casilla
            // de descarga suspendida se enlaza a la columna -126221304: la de Suspended. La celda del estado
            // de descarga pinta el progreso que lee de la columna -126219148: la de Progress. La de la serie
            // virtual pinta el estado que lee de la columna -126219217: la de VirtualSeriesStatus.
            internal static readonly string ColumnaFavorite = StringLookup.GetString(-126221280);
            internal static readonly string ColumnaHayNovedades = StringLookup.GetString(-126124901);
            internal static readonly string ColumnaSuspended = StringLookup.GetString(-126221304);
            internal static readonly string ColumnaProgress = StringLookup.GetString(-126219148);
            internal static readonly string ColumnaVirtualSeriesStatus = StringLookup.GetString(-126219217);

            public LoggerListDataTable() : base(StringLookup.GetString(-126219135), "LoggerID")
            {
                Columns["Favorite"].ColumnName = ColumnaFavorite;
                Columns["HayNovedades"].ColumnName = ColumnaHayNovedades;
                Columns["Suspended"].ColumnName = ColumnaSuspended;
                Columns["Progress"].ColumnName = ColumnaProgress;
                Columns["VirtualSeriesStatus"].ColumnName = ColumnaVirtualSeriesStatus;
            }
            public LoggerListRow NewLoggerListRow() => NewTypedRow();
            public LoggerListRow FindByLoggerID(int loggerId) => FindTypedByKey(loggerId);
        }

        public LoggerListDataTable LoggerList => (LoggerListDataTable)Tables[StringLookup.GetString(-126219135)];

        public LoggerDownloadDataSet()
        {
            DataSetName = "LoggerDownloadDataSet";
            Tables.Add(new LoggerListDataTable());
        }

        public LoggerListRow GetLoggerListRow(int loggerId) => LoggerList.FindByLoggerID(loggerId);

        /// <summary>Añade un logger a la lista, sin trabajos en curso.</summary>
        public void InsertLogger(LoggersDataSet.LoggersRow logger, LoggersDataSet.LoggerConfigurationsRow configuracion)
        {
            LoggerListRow fila = LoggerList.NewLoggerListRow();
            fila.LoggerID = logger.ID;
            fila.HayNovedades = 0;
            fila.Downloading = fila.Communicating = fila.Decoding = false;
            fila.StopDwnld = true;
            fila.Progress = -1;
            Copiar(logger, configuracion, fila);
            LoggerList.Rows.Add(fila);
        }

        /// <summary>Copia en la lista los datos del logger y de su configuración actual.</summary>
        public void ActualizeLogger(LoggersDataSet.InformacionLogger informacion)
        {
            LoggerListRow fila = GetLoggerListRow(informacion.Logger.ID);
            if (fila == null)
                InsertLogger(informacion.Logger, informacion.LoggerConfiguration);
            else
                Copiar(informacion.Logger, informacion.LoggerConfiguration, fila);
        }

        private static void Copiar(LoggersDataSet.LoggersRow logger, LoggersDataSet.LoggerConfigurationsRow configuracion, LoggerListRow fila)
        {
            foreach (string columna in LoggersDataSet.ColumnasInfoIP.Concat(new[] { "Model_Code" }))
                fila[columna] = logger[columna];
            fila[LoggerListDataTable.ColumnaFavorite] = logger["Favorite"];
            fila.Suspended = !logger.IsNull("AutoDownloadSuspended") && logger.AutoDownloadSuspended;
            fila["SerialNumber"] = configuracion["SerialNumber"];
            fila["SiteNumber"] = configuracion["SiteNumber"];
            fila["SiteName"] = configuracion["SiteName"];
        }

        public void RemoveLogger(int loggerId) => GetLoggerListRow(loggerId)?.Delete();

        private void Cambiar(int loggerId, Action<LoggerListRow> cambio)
        {
            LoggerListRow fila = GetLoggerListRow(loggerId);
            if (fila != null)
                cambio(fila);
        }

        public void ActualizeLoggerDownloading(int loggerId, bool downloading) =>
            Cambiar(loggerId, f => { f.Downloading = downloading; f.StopDwnld = !downloading; });

        public void ActualizeLoggerCommunicating(int loggerId, bool communicating) => Cambiar(loggerId, f => f.Communicating = communicating);

        public void ActualizeLoggerDecoding(int loggerId, bool decoding) => Cambiar(loggerId, f => f.Decoding = decoding);

        public void ActualizeLoggerProgress(int loggerId, int progress) => Cambiar(loggerId, f => f.Progress = progress);

        public void ActualizeLoggerVirtualSeriesStatus(int loggerId, string virtualSeriesName, string status) =>
            Cambiar(loggerId, f => { f.VirtualSeriesName = virtualSeriesName; f.VirtualSeriesStatus = status; });

        public void ActualizeLoggerFlagNovedades(int loggerId, int novedades) => Cambiar(loggerId, f => f.HayNovedades = novedades);

        public void ActualizeLoggerFlagFavorito(int loggerId, bool favorito) => Cambiar(loggerId, f => f.Favorite = favorito);

        public void ActualizeLastIPsInfo(LoggersDataSet.InformacionLogger informacion) =>
            Cambiar(informacion.Logger.ID, f => Array.ForEach(LoggersDataSet.ColumnasInfoIP, c => f[c] = informacion.Logger[c]));
    }
}
