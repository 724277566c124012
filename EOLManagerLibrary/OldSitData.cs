using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;

namespace EOLManagerLibrary
{
    /// <summary>
    /// Ficheros de datos de emplazamiento de los programas anteriores (EOL2040 y EOL2020): texto con
    /// una línea "Clave=Valor" por dato. Las claves con el nombre de una columna de Loggers o de
    /// LoggerConfigurations dan ese valor al logger que se crea (SiteNumber, SerialNumber, Latitude...);
    /// "FrecuencySensors" y "AnalogSensors" dan cuántos canales de cada tipo tiene. Las demás líneas
    /// (los datos que el fichero lleve detrás) no se usan.
    /// </summary>
    public abstract class OldSitData
    {
        private readonly Dictionary<string, string> valores = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly ModelsDataSet.ModelosLogger modelo;

        public string SiteNumber { get; private set; }

        /// <summary>Lee el fichero; ok es cierto si se pudo leer y trae número de emplazamiento.</summary>
        protected OldSitData(ModelsDataSet.ModelosLogger modelo, string fichero, out bool ok)
        {
            this.modelo = modelo;
            try
            {
                foreach (string linea in File.ReadLines(fichero))
                {
                    int igual = linea.IndexOf('=');
                    if (igual > 0 && !valores.ContainsKey(linea.Substring(0, igual).Trim()))
                        valores[linea.Substring(0, igual).Trim()] = linea.Substring(igual + 1).Trim();
                }
            }
            catch (IOException exc)
            {
                ModuloUtilesGeneral.TratarExcepcion(exc);
            }
            string numero;
            ok = valores.TryGetValue("SiteNumber", out numero) && numero.Length > 0;
            SiteNumber = numero;
        }

        /// <summary>
        /// Crea en la base de datos el logger del fichero, con el número y nombre de emplazamiento dados;
        /// con actualizarLista lo añade también a la lista de la ventana principal.
        /// </summary>
        protected void CrearLogger(bool actualizarLista, string siteNumber, string siteName)
        {
            LoggersDataSet baseDeDatos = GlobalsDataBaseLoggers.LoggersDataSet;
            LoggersDataSet.LoggersRow logger = baseDeDatos.Loggers.NewLoggersRow();
            LoggersDataSet.SetDefaultValuesLoggerRow(logger, modelo);
            LoggersDataSet.LoggerConfigurationsRow configuracion = baseDeDatos.LoggerConfigurations.NewLoggerConfigurationsRow();
            LoggersDataSet.SetDefaultValuesLoggerConfigurationsRow(configuracion, modelo);
            PonerValores(logger);
            PonerValores(configuracion);
            configuracion.SiteNumber = siteNumber;
            configuracion.SiteName = siteName;
            logger.DefaultLogFilesPath = LoggersDataSet.BuildDefaultLoggerDownloadDirectoryPathRelative(siteNumber, siteName);
            LoggersDataSet.InformacionLogger informacion = new LoggersDataSet.InformacionLogger { Logger = logger, LoggerConfiguration = configuracion };
            for (int canal = 0; canal < Canales("FrecuencySensors"); canal++)
            {
                LoggersDataSet.FrecuencySensorsRow sensor = baseDeDatos.FrecuencySensors.NewFrecuencySensorsRow();
                LoggersDataSet.SetDefaultValuesFrecuencySensorRow(sensor, canal, modelo);
                informacion.FrecuencySensors.Add(sensor);
            }
            for (int canal = 0; canal < Canales("AnalogSensors"); canal++)
            {
                LoggersDataSet.AnalogSensorsRow sensor = baseDeDatos.AnalogSensors.NewAnalogSensorsRow();
                LoggersDataSet.SetDefaultValuesAnalogSensorRow(sensor, canal, modelo);
                informacion.AnalogSensors.Add(sensor);
            }
            baseDeDatos.CrearLoggerEnBaseDeDatos(informacion);
            if (actualizarLista)
                GlobalsDataBaseLoggers.LoggerDownloadDataSet?.InsertLogger(informacion.Logger, informacion.LoggerConfiguration);
        }

        private int Canales(string clave)
        {
            string texto;
            int canales;
            return valores.TryGetValue(clave, out texto) && int.TryParse(texto, out canales) ? canales : 0;
        }

        private void PonerValores(DataRow fila)
        {
            foreach (DataColumn columna in fila.Table.Columns.Cast<DataColumn>().Where(c => !c.ColumnName.EndsWith("ID", StringComparison.Ordinal)))
            {
                string texto;
                if (valores.TryGetValue(columna.ColumnName, out texto))
                    fila[columna] = Convert.ChangeType(texto, columna.DataType, CultureInfo.InvariantCulture);
            }
        }
    }

    public class OldSitDataEOL2040 : OldSitData
    {
        public OldSitDataEOL2040(string fichero, out bool ok) : base(ModelsDataSet.ModelosLogger.EOL2040, fichero, out ok) { }

        public void ToLoggersDBDataSet(bool actualizarLista, string siteNumber, string siteName)
        {
            CrearLogger(actualizarLista, siteNumber, siteName);
        }
    }

    public class OldSitDataEOL2020 : OldSitData
    {
        public OldSitDataEOL2020(string fichero, out bool ok) : base(ModelsDataSet.ModelosLogger.EOL2020, fichero, out ok) { }

        public void ToLoggerBDataSet(bool actualizarLista, string siteNumber, string siteName)
        {
            CrearLogger(actualizarLista, siteNumber, siteName);
        }
    }
}
