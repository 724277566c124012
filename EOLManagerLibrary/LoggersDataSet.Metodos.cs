using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using EOLManagerLibrary.LoggersDataSetTableAdapters;

namespace EOLManagerLibrary
{
    public partial class LoggersDataSet
    {
        /// <summary>Columnas de un sensor que no forman parte de la configuración grabada en el logger.</summary>
        private static readonly string[] ColumnasSensorFueraDeConfiguracion = { "User_Name", "Serial_Number", "Damaged", "Boom", "Units" };

        /// <summary>Fichero donde se guarda esta base de datos; sin él los cambios solo quedan en memoria.</summary>
        public string FicheroBaseDeDatos { get; set; }

        #region Rutas y nombres de ficheros

        /// <summary>
        /// Ruta absoluta de un fichero de la carpeta de un logger: la carpeta de descargas del
        /// usuario, la carpeta relativa del logger y el fichero (vacío para la propia carpeta). Una
        /// carpeta del logger absoluta se usa tal cual.
        /// </summary>
        public static string BuildAbsolutePathFromRelativePath(string relativePath, string fileName)
        {
            return Path.Combine(GlobalsGeneral.Configuration?.UserDownloadPath ?? string.Empty, relativePath ?? string.Empty, fileName ?? string.Empty);
        }

        public static string BuildAbsolutePathFromRelativePath(InformacionLogger informacion, string fileName)
        {
            return BuildAbsolutePathFromRelativePath(CarpetaRelativa(informacion), fileName);
        }

        /// <summary>Carpeta relativa por defecto de un logger: su número y su nombre de emplazamiento.</summary>
        public static string BuildDefaultLoggerDownloadDirectoryPathRelative(string siteNumber, string siteName)
        {
            return NombreValido(siteNumber + "_" + siteName);
        }

        /// <summary>Nombre, relativo a la carpeta del logger, del fichero de una descarga.</summary>
        public static string BuildLoggerLogFileNameRelative(InformacionLogger informacion)
        {
            return BaseNombreFichero(informacion, DateTime.Now) + ".BIN";
        }

        /// <summary>Nombre, relativo a la carpeta del logger, del fichero de una copia de la tarjeta SD.</summary>
        public static string BuildLoggerSDLogFileNameRelative(InformacionLogger informacion)
        {
            return BaseNombreFichero(informacion, DateTime.Now) + "_SD.BIN";
        }

        /// <summary>Fichero donde se exporta automáticamente la configuración al guardarla, en la carpeta del logger.</summary>
        public static string BuildAutoExportFileName(InformacionLogger informacion, DateTime fecha)
        {
            return BuildAbsolutePathFromRelativePath(informacion, BaseNombreFichero(informacion, fecha) + ".xml");
        }

        /// <summary>El mismo fichero en la carpeta temporal, cuando no se puede usar la del logger.</summary>
        public static string BuildEmergencyAutoExportFileName(InformacionLogger informacion, DateTime fecha)
        {
            return Path.Combine(Path.GetTempPath(), FicherosAsociados.NOMBRE_DIRECTORIO_APLICACION, BaseNombreFichero(informacion, fecha) + ".xml");
        }

        /// <summary>Imagen de la ventana de monitorización, en la carpeta del logger.</summary>
        public static string BuildMoniSnapshotFileName(InformacionLogger informacion, DateTime fecha)
        {
            return BuildAbsolutePathFromRelativePath(informacion, BaseNombreFichero(informacion, fecha) + ".jpg");
        }

        public static string BuildEmergencyMoniSnapshotFileName(InformacionLogger informacion, DateTime fecha)
        {
            return Path.Combine(Path.GetTempPath(), FicherosAsociados.NOMBRE_DIRECTORIO_APLICACION, BaseNombreFichero(informacion, fecha) + ".jpg");
        }

        private static string CarpetaRelativa(InformacionLogger informacion)
        {
            if (!informacion.Logger.IsNull("DefaultLogFilesPath") && informacion.Logger.DefaultLogFilesPath != string.Empty)
                return informacion.Logger.DefaultLogFilesPath;
            return BuildDefaultLoggerDownloadDirectoryPathRelative(informacion.LoggerConfiguration.SiteNumber, informacion.LoggerConfiguration.SiteName);
        }

        private static string BaseNombreFichero(InformacionLogger informacion, DateTime fecha)
        {
            return NombreValido(informacion.LoggerConfiguration.SiteNumber + "_" + informacion.LoggerConfiguration.SiteName + "_" + fecha.ToString("yyyyMMdd_HHmmss"));
        }

        private static string NombreValido(string nombre)
        {
            return string.Concat(nombre.Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c));
        }

        #endregion

        #region Operaciones sobre filas

        /// <summary>El ID de la fila y los de sus filas padre (logger y configuración); las columnas calculadas se saltan con ellos.</summary>
        private static readonly string[] ColumnasID = { "ID", "LoggerID", "ConfigurationID" };

        private static bool EsColumnaID(DataColumn columna) => ColumnasID.Contains(columna.ColumnName) || columna.Expression.Length > 0;

        /// <summary>Copia los valores de una fila en otra de la misma tabla, salvo su ID y los ID de sus filas padre.</summary>
        public static void CopyRowValuesExceptingIDs(DataRow origen, DataRow destino)
        {
            foreach (DataColumn columna in origen.Table.Columns)
            {
                if (!EsColumnaID(columna) && destino.Table.Columns.Contains(columna.ColumnName))
                    destino[columna.ColumnName] = origen[columna];
            }
        }

        /// <summary>Compara los valores de dos filas de la misma tabla salvo los ID; dos nulos son iguales.</summary>
        public static bool RowValuesExceptingIDsAreEqual(DataRow fila1, DataRow fila2)
        {
            return ValoresIguales(fila1, fila2, EsColumnaID);
        }

        /// <summary>Compara dos sensores solo en los valores que se graban en la configuración del logger.</summary>
        public static bool SensorRowValuesInLoggerConfigurationAreEqual(DataRow sensor1, DataRow sensor2)
        {
            return ValoresIguales(sensor1, sensor2, c => EsColumnaID(c) || ColumnasSensorFueraDeConfiguracion.Contains(c.ColumnName));
        }

        private static bool ValoresIguales(DataRow fila1, DataRow fila2, Func<DataColumn, bool> excluida)
        {
            if (fila1 == null || fila2 == null)
                return fila1 == fila2;
            return fila1.Table.Columns.Cast<DataColumn>().Where(c => !excluida(c)).All(c => Equals(fila1[c], fila2[c.ColumnName]));
        }

        /// <summary>El sensor de un canal (Channel_Number, desde 0); null si no hay.</summary>
        public static AnalogSensorsRow GetAnalogSensor(IEnumerable<AnalogSensorsRow> sensores, int canal) =>
            sensores?.FirstOrDefault(s => s.Channel_Number == canal);

        public static FrecuencySensorsRow GetFrecuencySensor(IEnumerable<FrecuencySensorsRow> sensores, int canal) =>
            sensores?.FirstOrDefault(s => s.Channel_Number == canal);

        /// <summary>Si el sensor analógico de un canal (numerado desde ModelsDataSet.PRIMER_CANAL_ANALOGICO) es una veleta.</summary>
        public bool EsSensorTipoVeleta(int canal, AnalogSensorsRow sensor) =>
            sensor != null && ModelsDataSet.EsSensorVeleta(canal, sensor.Type_Code, sensor.Model_Code);

        /// <summary>Da un valor a cada columna salvo los ID: vacío, falso, cero o la fecha actual.</summary>
        private static void ValoresVacios(DataRow fila)
        {
            foreach (DataColumn columna in fila.Table.Columns)
            {
                if (EsColumnaID(columna))
                    continue;
                Type tipo = columna.DataType;
                fila[columna] = tipo == typeof(string) ? string.Empty : tipo == typeof(DateTime) ? (object)DateTime.Now : Activator.CreateInstance(tipo);
            }
        }

        public static void SetDefaultValuesLoggerRow(LoggersRow logger, ModelsDataSet.ModelosLogger modelo)
        {
            ValoresVacios(logger);
            logger.Model_Code = (int)modelo;
            logger.LastIPInfoDate = DateTime.MinValue;
            logger.MemoryOverwriteFrecuency = 1;
            logger.WeeklySchedule = MASCARA_LUNES | MASCARA_MARTES | MASCARA_MIERCOLES | MASCARA_JUEVES | MASCARA_VIERNES | MASCARA_SABADO | MASCARA_DOMINGO;
        }

        public static void SetDefaultValuesLoggerConfigurationsRow(LoggerConfigurationsRow configuracion, ModelsDataSet.ModelosLogger modelo)
        {
            ValoresVacios(configuracion);
            configuracion.Active = true;
            configuracion.Deactivation_Date = DateTime.MaxValue;
            configuracion.Idioma = (int)(GlobalsGeneral.UIConfigurableSettings?.UIConfSettings?.IdiomaLoggerByDefault ?? ModelsDataSet.IdiomaLogger.English);
            configuracion.Recording_Time = 10;
            configuracion.IntegrationTime = 10;
            configuracion.AutoUpdateDateTime = true;
        }

        /// <summary>Un sensor de frecuencia sin modelo (-1), inactivo, con pendiente 1 y offset 0.</summary>
        public static void SetDefaultValuesFrecuencySensorRow(FrecuencySensorsRow sensor, int canal, ModelsDataSet.ModelosLogger modelo)
        {
            ValoresSensor(sensor, canal);
        }

        public static void SetDefaultValuesAnalogSensorRow(AnalogSensorsRow sensor, int canal, ModelsDataSet.ModelosLogger modelo)
        {
            ValoresSensor(sensor, canal);
        }

        private static void ValoresSensor(SensorRow sensor, int canal)
        {
            ValoresVacios(sensor);
            sensor.Channel_Number = canal;
            sensor.Type_Code = -1;
            sensor.Model_Code = -1;
            sensor.Slope = 1.0;
        }

        public static void SetDefaultValuesExtrasRowEOL2020(EOL2020ExtrasRow extras)
        {
            ValoresVacios(extras);
        }

        #endregion

        #region Consultas

        /// <summary>Configuración actual de un logger: la activa más reciente; null si no tiene.</summary>
        private LoggerConfigurationsRow ConfiguracionActual(int loggerId)
        {
            return LoggerConfigurations
                .Where(c => c.LoggerID == loggerId && !c.IsNull("Active") && c.Active)
                .OrderByDescending(c => c.IsNull("Activation_Date") ? DateTime.MinValue : c.Activation_Date)
                .ThenByDescending(c => c.ID)
                .FirstOrDefault();
        }

        private InformacionLogger Montar(LoggerConfigurationsRow configuracion)
        {
            LoggersRow logger = configuracion == null ? null : Loggers.FindByID(configuracion.LoggerID);
            if (logger == null)
                return null;
            return new InformacionLogger
            {
                Logger = logger,
                LoggerConfiguration = configuracion,
                FrecuencySensors = FrecuencySensors.Where(s => s.ConfigurationID == configuracion.ID).OrderBy(s => s.Channel_Number).ToList(),
                AnalogSensors = AnalogSensors.Where(s => s.ConfigurationID == configuracion.ID).OrderBy(s => s.Channel_Number).ToList(),
                EOL2020Extra = EOL2020Extras.FirstOrDefault(e => e.ConfigurationID == configuracion.ID),
                LoggersEmailsAfterDownload = LoggersEmailsAfterDownload.Where(e => e.LoggerID == logger.ID).ToList(),
            };
        }

        /// <summary>El logger con su configuración actual; 0 si existe (informacion queda con él), -1 si no.</summary>
        public int GetLoggerWithCurrentConfiguration(int loggerId, ref InformacionLogger informacion)
        {
            InformacionLogger encontrada = Montar(ConfiguracionActual(loggerId));
            if (encontrada == null)
                return -1;
            informacion = encontrada;
            return 0;
        }

        /// <summary>El logger con una de sus configuraciones (actual o del histórico); -1 y null si no existe.</summary>
        public int GetLoggerWithConfiguration(int loggerId, int configurationId, out InformacionLogger informacion)
        {
            LoggerConfigurationsRow configuracion = LoggerConfigurations.FindByID(configurationId);
            informacion = configuracion != null && configuracion.LoggerID == loggerId ? Montar(configuracion) : null;
            return informacion == null ? -1 : 0;
        }

        /// <summary>
        /// El logger cuya configuración tiene ese número y nombre de emplazamiento (la de los
        /// ficheros de datos), con esa configuración; entre varias, la activa y más reciente.
        /// </summary>
        public int GetLoggerWithSiteNumberAndSiteName(string siteNumber, string siteName, ref InformacionLogger informacion)
        {
            LoggerConfigurationsRow configuracion = LoggerConfigurations
                .Where(c => !c.IsSiteNumberNull() && !c.IsSiteNameNull() && c.SiteNumber == siteNumber && c.SiteName == siteName)
                .OrderByDescending(c => !c.IsNull("Active") && c.Active)
                .ThenByDescending(c => c.IsNull("Activation_Date") ? DateTime.MinValue : c.Activation_Date)
                .FirstOrDefault();
            InformacionLogger encontrada = Montar(configuracion);
            if (encontrada == null)
                return -1;
            informacion = encontrada;
            return 0;
        }

        /// <summary>Modelo, número y nombre de emplazamiento de la configuración actual; vacíos si no hay.</summary>
        public void GetCurrentLoggerConfigurationData(int loggerId, out string model, out string siteNumber, out string siteName)
        {
            InformacionLogger informacion = Montar(ConfiguracionActual(loggerId));
            model = siteNumber = siteName = string.Empty;
            if (informacion == null)
                return;
            int codigo = informacion.Logger.Model_Code;
            model = GlobalsDataBaseModels.ModelsDataSet?.TablaModelosLogger.Where(m => m.Modelo == codigo).Select(m => m.Nombre).FirstOrDefault()
                ?? ((ModelsDataSet.ModelosLogger)codigo).ToString();
            siteNumber = informacion.LoggerConfiguration.SiteNumber;
            siteName = informacion.LoggerConfiguration.SiteName;
        }

        public LoggersRow GetLogger(int loggerId) => Loggers.FindByID(loggerId);

        /// <summary>Latitud y longitud del logger; 0 si las tiene, -1 si no.</summary>
        public int GetLoggerCoordinates(int loggerId, ref double latitud, ref double longitud)
        {
            LoggersRow logger = GetLogger(loggerId);
            if (logger == null || logger.IsLatitudeNull() || logger.IsLongitudeNull())
                return -1;
            latitud = logger.Latitude;
            longitud = logger.Longitude;
            return 0;
        }

        /// <summary>Carpeta del logger, relativa a la de descargas del usuario.</summary>
        public void GetLoggerDefaultPath(int loggerId, ref string relativePath)
        {
            InformacionLogger informacion = Montar(ConfiguracionActual(loggerId));
            if (informacion != null)
                relativePath = CarpetaRelativa(informacion);
        }

        public bool GetAutoDownload(int loggerId) => GetLogger(loggerId)?.Auto_Download ?? false;

        /// <summary>Identificadores de las descargas de un logger, de la más reciente a la más antigua.</summary>
        public List<int> GetDownloadInfoIDList(int loggerId)
        {
            return DownloadInfo.Where(d => d.LoggerID == loggerId)
                .OrderByDescending(d => d.IsNull("Download_Date") ? DateTime.MinValue : d.Download_Date)
                .ThenByDescending(d => d.ID)
                .Select(d => d.ID).ToList();
        }

        public DownloadInfoRow GetDownloadInfo(int downloadInfoId) => DownloadInfo.FindByID(downloadInfoId);

        public DownloadInfoRow GetLastDownloadInfoOfLogger(int loggerId)
        {
            List<int> ids = GetDownloadInfoIDList(loggerId);
            return ids.Count == 0 ? null : GetDownloadInfo(ids[0]);
        }

        /// <summary>
        /// Si la hora está dentro de la ventana en que la configuración actual tiene el módem
        /// apagado: desde la hora de apagado hasta la de encendido (horas del día); con las dos
        /// iguales no hay ventana.
        /// </summary>
        public bool EnVentanaApagadoModem(int loggerId, DateTime fecha)
        {
            LoggerConfigurationsRow c = ConfiguracionActual(loggerId);
            if (c == null || c.IsModem_Switch_Off_TimeNull() || c.IsModem_Switch_On_TimeNull())
                return false;
            int apagado = c.Modem_Switch_Off_Time, encendido = c.Modem_Switch_On_Time, hora = fecha.Hour;
            return apagado < encendido ? hora >= apagado && hora < encendido : apagado > encendido && (hora >= apagado || hora < encendido);
        }

        private IEnumerable<LoggerConfigurationsRow> ConfiguracionesActuales() =>
            Loggers.Select(l => ConfiguracionActual(l.ID)).Where(c => c != null);

        public bool LoggerConfSiteNumberAndNameExists(string siteNumber, string siteName) =>
            LoggerConfSiteNumberAndNameExistsWithOtherID(-1, siteNumber, siteName);

        /// <summary>Si otro logger tiene en su configuración actual ese número y nombre de emplazamiento.</summary>
        public bool LoggerConfSiteNumberAndNameExistsWithOtherID(int loggerId, string siteNumber, string siteName) =>
            ConfiguracionesActuales().Any(c => c.LoggerID != loggerId && !c.IsSiteNumberNull() && !c.IsSiteNameNull() && c.SiteNumber == siteNumber && c.SiteName == siteName);

        public bool LoggerSerialNumberExists(string serialNumber) => LoggerSerialNumberExistsWithOtherID(-1, serialNumber);

        /// <summary>Si otro logger tiene ese número de serie en su configuración actual.</summary>
        public bool LoggerSerialNumberExistsWithOtherID(int loggerId, string serialNumber) =>
            ConfiguracionesActuales().Any(c => c.LoggerID != loggerId && !c.IsSerialNumberNull() && c.SerialNumber == serialNumber);

        /// <summary>
        /// Compara la versión guardada en la base de datos con la de esta librería; si es otra (o no
        /// hay), guarda la nueva e indica que la versión es nueva.
        /// </summary>
        public void GetVersion(ref bool esNueva)
        {
            string actual = typeof(LoggersDataSet).Assembly.GetName().Version.ToString();
            TablaVersionRow fila = TablaVersion.FirstOrDefault();
            if (fila != null && !fila.IsNull("Version") && fila.Version == actual)
                return;
            esNueva = true;
            if (fila == null)
            {
                fila = TablaVersion.NewTablaVersionRow();
                TablaVersion.Rows.Add(fila);
            }
            fila.Version = actual;
            Guardar();
        }

        #endregion

        #region Cambios en la base de datos

        /// <summary>Escribe los cambios en el fichero de la base de datos.</summary>
        public void Guardar()
        {
            if (FicheroBaseDeDatos == null)
                return;
            new TableAdapterManager(FicheroBaseDeDatos).UpdateAll(this);
        }

        /// <summary>Rehace la tabla InformacionLogger con todos los loggers (al cargar la base de datos).</summary>
        public void ActualizarInformacionLogger()
        {
            foreach (LoggersRow logger in Loggers.ToList())
                ActualizarInformacionLogger(logger.ID);
        }

        /// <summary>
        /// La fila del logger en InformacionLogger: si tiene configuración actual, su ID (ID y
        /// LoggerID), el de esa configuración, su número de serie, estado "OK" y la contraseña de
        /// usuario del logger; si no (o ya no existe), ninguna. Solo cambia si sus valores difieren.
        /// Igual su fila en LoggerSpecifications: su ID y su versión de firmware.
        /// </summary>
        private void ActualizarInformacionLogger(int loggerId)
        {
            LoggerConfigurationsRow configuracion = ConfiguracionActual(loggerId);
            LoggersRow logger = configuracion == null ? null : Loggers.FindByID(loggerId);
            Actualizar(Tables["InformacionLogger"], loggerId, logger == null ? null : new[] { loggerId, loggerId, configuracion.ID, configuracion["SerialNumber"], "OK", logger["UserPassword"] });
            Actualizar(Tables["LoggerSpecifications"], loggerId, logger == null ? null : new[] { loggerId, logger["Firmware_Version"] });
        }

        private static void Actualizar(DataTable tabla, int loggerId, object[] valores)
        {
            DataRow fila = tabla.Rows.Find(loggerId);
            if (valores == null)
                fila?.Delete();
            else if (fila == null)
                tabla.Rows.Add(valores);
            else if (!fila.ItemArray.SequenceEqual(valores))
                fila.ItemArray = valores;
            tabla.AcceptChanges();
        }

        /// <summary>
        /// La fila de la tabla que corresponde a otra: la misma si ya está en ella; si no, la de su
        /// ID con sus valores o, si no hay o nueva, una fila añadida con ellos (y un ID nuevo).
        /// </summary>
        private static T Fijar<T>(TypedDataTable<T> tabla, T fila, bool nueva) where T : TypedDataRow
        {
            if (fila == null)
                return null;
            T destino = null;
            if (!nueva)
            {
                if (fila.Table == tabla && fila.RowState != DataRowState.Detached)
                    return fila;
                destino = fila.IsNull("ID") ? null : (T)tabla.Rows.Find(fila["ID"]);
            }
            if (destino == null)
            {
                destino = (T)tabla.NewRow();
                CopyRowValuesExceptingIDs(fila, destino);
                tabla.Rows.Add(destino);
            }
            else if (destino != fila)
                CopyRowValuesExceptingIDs(fila, destino);
            return destino;
        }

        /// <summary>Guarda la configuración de la información (con sus sensores y extras) y la deja con las filas guardadas.</summary>
        private void FijarConfiguracion(InformacionLogger informacion, bool nueva)
        {
            LoggerConfigurationsRow configuracion = Fijar(LoggerConfigurations, informacion.LoggerConfiguration, nueva);
            configuracion.LoggerID = informacion.Logger.ID;
            informacion.LoggerConfiguration = configuracion;
            if (!configuracion.IsNull("Active") && configuracion.Active)
                informacion.Logger["Serial_Number"] = configuracion["SerialNumber"];
            informacion.FrecuencySensors = informacion.FrecuencySensors.Select(s => Fijar(FrecuencySensors, s, nueva)).ToList();
            informacion.FrecuencySensors.ForEach(s => s.ConfigurationID = configuracion.ID);
            informacion.AnalogSensors = informacion.AnalogSensors.Select(s => Fijar(AnalogSensors, s, nueva)).ToList();
            informacion.AnalogSensors.ForEach(s => s.ConfigurationID = configuracion.ID);
            informacion.EOL2020Extra = Fijar(EOL2020Extras, informacion.EOL2020Extra, nueva);
            if (informacion.EOL2020Extra != null)
                informacion.EOL2020Extra.ConfigurationID = configuracion.ID;
        }

        /// <summary>Los destinatarios de correo del logger pasan a ser los de la información.</summary>
        private void FijarCorreos(InformacionLogger informacion, bool nuevos)
        {
            informacion.LoggersEmailsAfterDownload = informacion.LoggersEmailsAfterDownload.Select(e => Fijar(LoggersEmailsAfterDownload, e, nuevos)).ToList();
            informacion.LoggersEmailsAfterDownload.ForEach(e => e.LoggerID = informacion.Logger.ID);
            foreach (LoggersEmailsAfterDownloadRow sobrante in LoggersEmailsAfterDownload.Where(e => e.LoggerID == informacion.Logger.ID).Except(informacion.LoggersEmailsAfterDownload).ToList())
                sobrante.Delete();
        }

        /// <summary>Añade un logger nuevo con su configuración, activa; la información queda con las filas añadidas.</summary>
        public void CrearLoggerEnBaseDeDatos(InformacionLogger informacion)
        {
            informacion.Logger = Fijar(Loggers, informacion.Logger, true);
            informacion.LoggerConfiguration.Active = true;
            FijarConfiguracion(informacion, true);
            FijarCorreos(informacion, true);
            ActualizarInformacionLogger(informacion.Logger.ID);
            Guardar();
        }

        /// <summary>
        /// Añade una configuración nueva, activa, a un logger existente; las que tenía activas
        /// pasan al histórico con la fecha de desactivación.
        /// </summary>
        public void CrearConfiguracionLoggerExistenteEnBaseDeDatos(InformacionLogger informacion)
        {
            informacion.Logger = Fijar(Loggers, informacion.Logger, false);
            foreach (LoggerConfigurationsRow anterior in LoggerConfigurations.Where(c => c.LoggerID == informacion.Logger.ID && !c.IsNull("Active") && c.Active))
            {
                anterior.Active = false;
                anterior.Deactivation_Date = DateTime.Now;
            }
            informacion.LoggerConfiguration.Active = true;
            FijarConfiguracion(informacion, true);
            FijarCorreos(informacion, false);
            ActualizarInformacionLogger(informacion.Logger.ID);
            Guardar();
        }

        /// <summary>Guarda los valores de un logger existente y de su configuración; 0 si se guardan, -1 si el logger no existe.</summary>
        public int CambiarConfiguracionLoggerExistenteEnBaseDeDatos(InformacionLogger informacion)
        {
            if (informacion?.Logger == null || informacion.Logger.IsNull("ID") || Loggers.FindByID(informacion.Logger.ID) == null)
                return -1;
            informacion.Logger = Fijar(Loggers, informacion.Logger, false);
            FijarConfiguracion(informacion, false);
            FijarCorreos(informacion, false);
            ActualizarInformacionLogger(informacion.Logger.ID);
            Guardar();
            return 0;
        }

        /// <summary>Borra un logger con sus configuraciones, sensores, destinatarios y descargas.</summary>
        public void RemoveLogger(int loggerId)
        {
            foreach (LoggerConfigurationsRow configuracion in LoggerConfigurations.Where(c => c.LoggerID == loggerId).ToList())
            {
                FrecuencySensors.Where(s => s.ConfigurationID == configuracion.ID).ToList().ForEach(s => s.Delete());
                AnalogSensors.Where(s => s.ConfigurationID == configuracion.ID).ToList().ForEach(s => s.Delete());
                EOL2020Extras.Where(e => e.ConfigurationID == configuracion.ID).ToList().ForEach(e => e.Delete());
                configuracion.Delete();
            }
            LoggersEmailsAfterDownload.Where(e => e.LoggerID == loggerId).ToList().ForEach(e => e.Delete());
            DownloadInfo.Where(d => d.LoggerID == loggerId).ToList().ForEach(d => d.Delete());
            GetLogger(loggerId)?.Delete();
            ActualizarInformacionLogger(loggerId);
            Guardar();
        }

        /// <summary>Columnas de un logger con su dirección IP y la fecha en que se obtuvo.</summary>
        internal static readonly string[] ColumnasInfoIP = { "IPAddress", "PublicIPAddress", "LastIPInfoDate" };

        /// <summary>Cambia una fila, si existe, y guarda la base de datos.</summary>
        private void CambiarYGuardar<T>(T fila, Action<T> cambio) where T : DataRow
        {
            if (fila == null)
                return;
            cambio(fila);
            Guardar();
        }

        /// <summary>Suspende o reanuda las descargas automáticas de un logger.</summary>
        public void ActualizeSTOPPED(int loggerId, bool suspendido) => CambiarYGuardar(GetLogger(loggerId), l => l.AutoDownloadSuspended = suspendido);

        public void CambiarFlagDeFavorito(int loggerId, bool favorito) => CambiarYGuardar(GetLogger(loggerId), l => l.Favorite = favorito);

        public void CambiarFlagDeNovedades(int downloadInfoId, int novedades) => CambiarYGuardar(GetDownloadInfo(downloadInfoId), d => d.HayNovedades = novedades);

        /// <summary>Guarda la dirección IP (privada y pública) del logger y la fecha en que se obtuvo.</summary>
        public void CambiarIPInfoEnLogger(InformacionLogger informacion) =>
            CambiarYGuardar(GetLogger(informacion.Logger.ID), l => Array.ForEach(ColumnasInfoIP, c => l[c] = informacion.Logger[c]));

        #endregion
    }
}
