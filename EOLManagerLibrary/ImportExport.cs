using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml;

namespace EOLManagerLibrary
{
    /// <summary>
    /// Exportación e importación de la configuración actual de un logger. El fichero es un
    /// LoggersDataSet en XML (con su esquema) con las filas del logger: el logger, su configuración
    /// actual, sus sensores, los extras del EOL2020 y los destinatarios de correo.
    /// </summary>
    public static class ImportExport
    {
        public enum ImportExportErrorCodes
        {
            Success, EmptyFile, IncorrectFormat, ConfSiteNumberOutOfRange, ConfExists, ConflictConfExportID, NotSuccessImport
        }

        /// <summary>Los números de emplazamiento son enteros de hasta seis cifras, los que pide CredentialEditForm.</summary>
        private const int MaximoNumeroSitio = 999999;

        /// <summary>Escribe la configuración actual del logger en el fichero; false si el logger no tiene configuración.</summary>
        public static bool ExportConfiguration(int loggerId, string fichero)
        {
            LoggersDataSet.InformacionLogger informacion = null;
            if (GlobalsDataBaseLoggers.LoggersDataSet.GetLoggerWithCurrentConfiguration(loggerId, ref informacion) < 0)
                return false;
            LoggersDataSet exportacion = new LoggersDataSet();
            exportacion.Loggers.ImportRow(informacion.Logger);
            exportacion.LoggerConfigurations.ImportRow(informacion.LoggerConfiguration);
            informacion.FrecuencySensors.ForEach(exportacion.FrecuencySensors.ImportRow);
            informacion.AnalogSensors.ForEach(exportacion.AnalogSensors.ImportRow);
            if (informacion.EOL2020Extra != null)
                exportacion.EOL2020Extras.ImportRow(informacion.EOL2020Extra);
            informacion.LoggersEmailsAfterDownload.ForEach(exportacion.LoggersEmailsAfterDownload.ImportRow);
            exportacion.WriteXml(fichero, XmlWriteMode.WriteSchema);
            return true;
        }

        /// <summary>Nombre de emplazamiento que se propone a un logger importado.</summary>
        public static string GetDefaultImportSiteName(string siteNumber)
        {
            return "Importado_" + siteNumber;
        }

        /// <summary>
        /// Añade a la base de datos el logger del fichero con su configuración. numeroSitio y nombreSitio
        /// devuelven los del fichero. Con cambiarSitio se importa con nuevoNumeroSitio y nuevoNombreSitio;
        /// si ya hay un logger con ese número y nombre, ConfExists. Si el número de serie del fichero es ya
        /// de otro logger, ConflictConfExportID con ese número en conflicto; con resolverConflicto se
        /// importa con el número de serie nuevoNumeroSerie.
        /// </summary>
        public static ImportExportErrorCodes ImportConfiguration(string fichero, out string numeroSitio, out string nombreSitio,
            bool cambiarSitio, string nuevoNumeroSitio, string nuevoNombreSitio, out string conflicto, bool resolverConflicto, string nuevoNumeroSerie)
        {
            numeroSitio = nombreSitio = conflicto = string.Empty;
            if (new FileInfo(fichero).Length == 0)
                return ImportExportErrorCodes.EmptyFile;
            LoggersDataSet importado = new LoggersDataSet();
            try
            {
                importado.ReadXml(fichero, XmlReadMode.IgnoreSchema);
            }
            catch (Exception exc) when (exc is XmlException || exc is ArgumentException || exc is FormatException || exc is ConstraintException)
            {
                return ImportExportErrorCodes.IncorrectFormat;
            }
            LoggersDataSet.LoggersRow logger = importado.Loggers.FirstOrDefault();
            LoggersDataSet.LoggerConfigurationsRow configuracion = importado.LoggerConfigurations.FirstOrDefault();
            if (logger == null || configuracion == null)
                return ImportExportErrorCodes.EmptyFile;
            if (configuracion.IsSiteNumberNull() || configuracion.IsSiteNameNull() || configuracion.IsSerialNumberNull())
                return ImportExportErrorCodes.IncorrectFormat;
            numeroSitio = configuracion.SiteNumber;
            nombreSitio = configuracion.SiteName;
            if (cambiarSitio)
            {
                configuracion.SiteNumber = nuevoNumeroSitio;
                configuracion.SiteName = nuevoNombreSitio;
                logger.DefaultLogFilesPath = LoggersDataSet.BuildDefaultLoggerDownloadDirectoryPathRelative(nuevoNumeroSitio, nuevoNombreSitio);
            }
            int numero;
            if (!int.TryParse(configuracion.SiteNumber, out numero) || numero < 0 || numero > MaximoNumeroSitio)
                return ImportExportErrorCodes.ConfSiteNumberOutOfRange;
            LoggersDataSet baseDeDatos = GlobalsDataBaseLoggers.LoggersDataSet;
            if (baseDeDatos.LoggerConfSiteNumberAndNameExists(configuracion.SiteNumber, configuracion.SiteName))
                return ImportExportErrorCodes.ConfExists;
            if (resolverConflicto)
                configuracion.SerialNumber = nuevoNumeroSerie;
            if (baseDeDatos.LoggerSerialNumberExists(configuracion.SerialNumber))
            {
                conflicto = configuracion.SerialNumber;
                return ImportExportErrorCodes.ConflictConfExportID;
            }
            try
            {
                LoggersDataSet.InformacionLogger informacion = new LoggersDataSet.InformacionLogger
                {
                    Logger = logger,
                    LoggerConfiguration = configuracion,
                    FrecuencySensors = importado.FrecuencySensors.ToList(),
                    AnalogSensors = importado.AnalogSensors.ToList(),
                    EOL2020Extra = importado.EOL2020Extras.FirstOrDefault(),
                    LoggersEmailsAfterDownload = importado.LoggersEmailsAfterDownload.ToList(),
                };
                baseDeDatos.CrearLoggerEnBaseDeDatos(informacion);
                GlobalsDataBaseLoggers.LoggerDownloadDataSet?.InsertLogger(informacion.Logger, informacion.LoggerConfiguration);
                return ImportExportErrorCodes.Success;
            }
            catch (Exception exc)
            {
                ModuloUtilesGeneral.TratarExcepcion(exc);
                return ImportExportErrorCodes.NotSuccessImport;
            }
        }
    }
}
