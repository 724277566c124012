using EOLManagerLibrary.LoggersDataSetTableAdapters;

namespace EOLManagerLibrary
{
    /// <summary>
    /// La base de datos de loggers del programa y la lista de la ventana principal. Crear una
    /// instancia las carga del fichero (FicherosAsociados.Path_FicheroLoggersDB; sin fichero, vacías);
    /// un fichero que no se puede leer lanza la excepción.
    /// </summary>
    public class GlobalsDataBaseLoggers
    {
        public static LoggersDataSet LoggersDataSet;
        public static LoggerDownloadDataSet LoggerDownloadDataSet;

        public GlobalsDataBaseLoggers() : this(FicherosAsociados.Path_FicheroLoggersDB) { }

        public GlobalsDataBaseLoggers(string fichero)
        {
            LoggersDataSet datos = new LoggersDataSet();
            foreach (var adaptador in new TableAdapterManager(fichero).Adaptadores())
                adaptador.Fill(datos.Tables[adaptador.TableName]);
            datos.FicheroBaseDeDatos = fichero;
            datos.ActualizarInformacionLogger();

            LoggerDownloadDataSet lista = new LoggerDownloadDataSet();
            foreach (LoggersDataSet.LoggersRow logger in datos.Loggers)
            {
                LoggersDataSet.InformacionLogger informacion = null;
                if (datos.GetLoggerWithCurrentConfiguration(logger.ID, ref informacion) < 0)
                    continue;
                lista.InsertLogger(informacion.Logger, informacion.LoggerConfiguration);
                LoggersDataSet.DownloadInfoRow ultima = datos.GetLastDownloadInfoOfLogger(logger.ID);
                if (ultima != null && !ultima.IsNull("HayNovedades"))
                    lista.ActualizeLoggerFlagNovedades(logger.ID, ultima.HayNovedades);
            }

            LoggersDataSet = datos;
            LoggerDownloadDataSet = lista;
        }
    }
}
