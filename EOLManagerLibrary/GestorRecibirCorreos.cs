using System;
using System.Collections.Generic;
using System.Threading;

namespace EOLManagerLibrary
{
    public partial class GestorRecibirCorreos
    {
        /// <summary>Minutos entre dos rondas de recepción.</summary>
        public const int MINUTOS_ENTRE_RONDAS = 15;
        /// <summary>Tipo de descarga (Loggers.Download_Type) de los loggers que envían sus datos por correo.</summary>
        public const int DOWNLOAD_TYPE_EMAIL = 4;

        private Timer temporizador;
        private readonly object enRonda = new object(), bloqueo = new object();

        /// <summary>
        /// Arranca, o vuelve a arrancar tras un cambio de los loggers, la recepción periódica; con
        /// ahora, la primera ronda es inmediata, si no, al cabo de un periodo.
        /// </summary>
        public void Go(bool ahora)
        {
            int periodo = MINUTOS_ENTRE_RONDAS * 60000;
            lock (bloqueo)
            {
                temporizador?.Dispose();
                temporizador = new Timer(_ => RecibirCorreos(), null, ahora ? 0 : periodo, periodo);
            }
        }

        /// <summary>Detiene la recepción periódica (una ronda en curso termina).</summary>
        public void Parar()
        {
            lock (bloqueo)
            {
                temporizador?.Dispose();
                temporizador = null;
            }
        }

        /// <summary>
        /// Una ronda, si ServiciosTemporizados.DescargarMails lo permite: de cada logger que envía sus
        /// datos por correo con descarga automática no suspendida, baja del buzón de su configuración
        /// los ficheros nuevos a su carpeta y los procesa como datos descargados por correo. El fallo
        /// de un buzón queda en el fichero de eventos y la ronda sigue con el siguiente logger.
        /// </summary>
        public void RecibirCorreos()
        {
            LoggersDataSet loggers = GlobalsDataBaseLoggers.LoggersDataSet;
            if (loggers == null || GlobalsGestores.ServiciosTemporizados?.DescargarMails == false || !Monitor.TryEnter(enRonda))
                return;
            try
            {
                foreach (LoggersDataSet.LoggersRow logger in loggers.Loggers.Select())
                {
                    LoggersDataSet.InformacionLogger info = null;
                    if (logger.IsNull("Download_Type") || logger.Download_Type != DOWNLOAD_TYPE_EMAIL || logger.IsNull("Auto_Download") || !logger.Auto_Download ||
                        !logger.IsNull("AutoDownloadSuspended") && logger.AutoDownloadSuspended ||
                        loggers.GetLoggerWithCurrentConfiguration(logger.ID, ref info) < 0 || string.IsNullOrEmpty(info.LoggerConfiguration.IsNull("POP3Server") ? null : info.LoggerConfiguration.POP3Server))
                        continue;
                    try
                    {
                        DescargasViaMailServer.DatosServer buzon = DescargasViaMailServer.DatosServer.DeConfiguracion(info.LoggerConfiguration);
                        List<string> ficheros = DescargasViaMailServer.DescargarFicheros(buzon, LoggersDataSet.BuildAbsolutePathFromRelativePath(info, string.Empty), buzon.POPIsIMAP, false);
                        if (ficheros.Count > 0)
                            new GestorDatosDescargadosViaEmail(new DatosDescargadosViaEmailParams
                            {
                                InformacionLogger = info,
                                ListaDeFicheros = ficheros.ToArray(),
                                EsAutomatica = true,
                                GenerarReport = true,
                                AfterDownloadOptionsActive = true,
                                ApplySensorDiagnosticScript = !info.LoggerConfiguration.IsNull("ApplySensorDiagnosticScript") && info.LoggerConfiguration.ApplySensorDiagnosticScript,
                                POP3ResendDataOnCorruptEmail = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMSSendOnEmailErrorImmediately,
                            }, null, false);
                    }
                    catch (Exception exc)
                    {
                        ModuloUtilesGeneral.PublicarEnLogFile("E-mail data of logger " + logger.ID + " not received: " + exc.Message);
                    }
                }
            }
            finally
            {
                Monitor.Exit(enRonda);
            }
        }
    }

    /// <summary>
    /// Tareas periódicas del programa: la recepción de datos por correo se puede suspender
    /// (DescargarMails), y cada hora se actualizan las IP de los loggers desde el servidor de
    /// información y el estado de las series virtuales.
    /// </summary>
    public partial class ServiciosTemporizados
    {
        public const int MINUTOS_ENTRE_ACTUALIZACIONES = 60;

        /// <summary>Si GestorRecibirCorreos puede recibir datos por correo (falso mientras las descargas automáticas están en pausa).</summary>
        public bool DescargarMails = true;

        private readonly Timer temporizador;

        public ServiciosTemporizados()
        {
            int periodo = MINUTOS_ENTRE_ACTUALIZACIONES * 60000;
            temporizador = new Timer(_ => Actualizar(), null, periodo, periodo);
        }

        private static void Actualizar()
        {
            try
            {
                GestorActualizacionSOLTATROInfo.ActualizarInfoIPs();
                if (GlobalsGeneral.VortexInterface?.HasCredentials() == true)
                    GlobalsGeneral.VortexInterface.RefreshSeries();
            }
            catch (Exception exc)
            {
                ModuloUtilesGeneral.TratarExcepcion(exc);
            }
        }
    }
}
