using System;
using System.Globalization;
using System.Net;

namespace EOLManagerLibrary
{
    public static partial class SIL
    {
        private const string FormatoFechaInfo = "yyyy-MM-ddTHH:mm:ss";

        /// <summary>
        /// Pregunta al servidor de información de loggers (Configuration.SILSettings.SIL_SERVER y
        /// SIL_PORT) por el logger del número de serie: una línea "INFO\t&lt;número de serie&gt;" y una de
        /// respuesta, "OK\t&lt;IP&gt;\t&lt;IP pública&gt;\t&lt;puerto&gt;\t&lt;fecha&gt;\t&lt;1 si está en la lista negra&gt;" o
        /// "UNKNOWN". ConexionOK dice si respondió; DatosOK, si tenía los datos del logger.
        /// </summary>
        public static SILInfo getLoggerInfo(string numeroSerie)
        {
            AppSILSettings ajustes = GlobalsGeneral.Configuration.SILSettings;
            string respuesta = Preguntar(ajustes.SIL_SERVER, ajustes.SIL_PORT, "INFO\t" + numeroSerie);
            SILInfo info = new SILInfo { ConexionOK = respuesta != null };
            string[] campos = (respuesta ?? string.Empty).Split('\t');
            IPAddress ip, ipPublica;
            DateTime fecha;
            int puerto;
            if (campos.Length == 6 && campos[0] == "OK" && IPAddress.TryParse(campos[1], out ip) && IPAddress.TryParse(campos[2], out ipPublica) &&
                int.TryParse(campos[3], out puerto) && DateTime.TryParseExact(campos[4], FormatoFechaInfo, CultureInfo.InvariantCulture, DateTimeStyles.None, out fecha))
            {
                info.DatosOK = true;
                info.IPAddress = ip;
                info.PublicIPAddress = ipPublica;
                info.Port = puerto;
                info.Date = fecha;
                info.LoggerEnListaNegra = campos[5] == "1";
            }
            return info;
        }
    }

    /// <summary>
    /// Actualiza en segundo plano las direcciones IP de los loggers que las toman del servidor de
    /// información de loggers (SIL).
    /// </summary>
    public static class GestorActualizacionSOLTATROInfo
    {
        /// <summary>Separador de la IP y el puerto en la dirección pública guardada del logger.</summary>
        public const string SEPARADOR_IP_PUERTO = ":";

        /// <summary>
        /// Pregunta por cada logger con Use_SIL_Server y sin IP fija, y guarda la información que sea
        /// más nueva que la que tiene, salvo la de un logger de la lista negra (que solo se toma para
        /// un desarrollador). Un servidor que no responde detiene la ronda.
        /// </summary>
        public static void ActualizarInfoIPs()
        {
            LoggersDataSet loggers = GlobalsDataBaseLoggers.LoggersDataSet;
            if (loggers == null)
                return;
            foreach (LoggersDataSet.LoggersRow logger in loggers.Loggers.Select())
            {
                LoggersDataSet.InformacionLogger info = null;
                if (logger.IsNull("Use_SIL_Server") || !logger.Use_SIL_Server || !logger.IsNull("Static_IP_Address") && logger.Static_IP_Address ||
                    loggers.GetLoggerWithCurrentConfiguration(logger.ID, ref info) < 0 || info.LoggerConfiguration.IsSerialNumberNull())
                    continue;
                SILInfo silInfo = SIL.getLoggerInfo(info.LoggerConfiguration.SerialNumber);
                if (!silInfo.ConexionOK)
                {
                    ModuloUtilesGeneral.PublicarEnLogFile("SIL " + GlobalsGeneral.Configuration.SILSettings.SIL_SERVER + ": no answer");
                    break;
                }
                if (!silInfo.DatosOK || silInfo.LoggerEnListaNegra && !GlobalsGeneral.Licencia.Desarrollador ||
                    !logger.IsNull("LastIPInfoDate") && logger.LastIPInfoDate >= silInfo.Date)
                    continue;
                // Con el módem de tipo 23 la IP privada es también la pública.
                IPAddress publica = !info.LoggerConfiguration.IsNull("Modem_UART0_Type_Code") &&
                    info.LoggerConfiguration.Modem_UART0_Type_Code == 23 ? silInfo.IPAddress : silInfo.PublicIPAddress;
                info.Logger.IPAddress = silInfo.IPAddress.ToString();
                info.Logger.PublicIPAddress = publica + SEPARADOR_IP_PUERTO + silInfo.Port;
                info.Logger.LastIPInfoDate = silInfo.Date;
                loggers.CambiarIPInfoEnLogger(info);
                GlobalsDataBaseLoggers.LoggerDownloadDataSet?.ActualizeLastIPsInfo(info);
            }
        }
    }
}
