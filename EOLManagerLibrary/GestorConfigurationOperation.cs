/*
 * Runs one configuration operation against a logger and reports each step to its form. Ejecutar
 * greets the logger and checks that its serial number matches the configuration. Depending on
 * TipoOperacion, it then saves the page-zero configuration as text, rewrites only the GPRS
 * profile, or writes the full database configuration. For writes, EscribirConfiguracion sends the
 * page and reads it back to verify it, and the automatic operation then sets the clock. Informar
 * funnels every report through EnFormulario, tagged with the time elapsed since construction.
 * Fallo and Terminar report failure or cancellation and finally release the form.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace EOLManagerLibrary
{
    /// <summary>
    /// Operación de configuración de un logger, en un hilo propio: conecta y saluda al logger, lee
    /// su página cero y, según la operación, escribe en ella la configuración de la base de datos
    /// (y pone el reloj en hora, en la operación automática), solo el perfil GPRS, o guarda su
    /// configuración como texto. Lo escrito se vuelve a leer para comprobarlo.
    /// Órdenes que añade al protocolo de UtilesComunicaciones:
    /// <code>
    /// CONFIGURAR crc32 base64    OK     escribe la configuración (PaginaCeroZenith.RangosConfiguracion) de la
    ///                                   página cero enviada (en claro, en Base64, con el CRC-32 de sus bytes)
    /// </code>
    /// </summary>
    public class GestorConfigurationOperation : GestorOperacionLogger
    {
        /// <summary>
        /// Read by the overridden Ejecutar, Fallo and Terminar, so it is assigned before Iniciar.
        /// </summary>
        private readonly ConfigurationOperationParams parametros;
        private readonly IFormConfigurationOperation formulario;
        /// <summary>Operación de LoggerConfigurationForm4, que espera los informes de su propio tipo.</summary>
        private readonly bool esDownload;
        /// <summary>
        /// Starts at construction, so every report's TiempoParcial counts from when the operation
        /// was created.
        /// </summary>
        private readonly Stopwatch reloj = Stopwatch.StartNew();

        /// <summary>
        /// The global download timeout applies only when aplicarTimeoutGlobal is set; otherwise the
        /// base receives null.
        /// </summary>
        public GestorConfigurationOperation(ConfigurationOperationParams parametros, IFormConfigurationOperation formulario, bool aplicarTimeoutGlobal)
            : base(formulario, aplicarTimeoutGlobal ? GlobalsGeneral.Configuration.DownloadSettings.DWLD_GLOBAL_TIMEOUT : (int?)null)
        {
            this.parametros = parametros;
            this.formulario = formulario;
            // Decides which family of report types Informar sends, because the download form
            // expects its own types.
            esDownload = parametros.TipoOperacion == ConfigurationOperationParams.TipoOperacionConfiguracion.Download;
            // Called last, after every field the overrides read has been assigned.
            Iniciar("Configuración " + parametros.InformacionLogger.Logger.ID);
        }

        /// <summary>
        /// The optional completar callback fills extra report fields (percentage, greeting data)
        /// before the report is handed to the form through EnFormulario.
        /// </summary>
        private void Informar(InformeConfiguracion.TipoInforme tipo, string mensaje, Action<InformeConfiguracion> completar = null)
        {
            InformeConfiguracion informe = new InformeConfiguracion { Tipo = tipo, Mensaje = mensaje, TiempoParcial = reloj.Elapsed };
            completar?.Invoke(informe);
            EnFormulario(() => formulario.MostrarInformacion(informe));
        }

        /// <summary>
        /// The same text goes out as Mensaje for the download form and as EstadoActual otherwise.
        /// </summary>
        private void Mensaje(string mensaje) =>
            Informar(esDownload ? InformeConfiguracion.TipoInforme.Mensaje : InformeConfiguracion.TipoInforme.EstadoActual, mensaje);

        /// <summary>
        /// Progress reports carry no text; the fixed steps are 10 after the greeting, 60 after
        /// sending, 90 after verifying and 100 at the end.
        /// </summary>
        private void Progreso(int porcentaje) =>
            Informar(esDownload ? InformeConfiguracion.TipoInforme.ProgresoEscritura : InformeConfiguracion.TipoInforme.Progreso, string.Empty, i => i.Porcentaje = porcentaje);

        protected override void Ejecutar()
        {
            LoggersDataSet.InformacionLogger info = parametros.InformacionLogger;
            GlobalsGeneral.FormPrincipal?.ActualizeLoggerStateCommunicating(info.Logger.ID, true);
            Mensaje("Conectando con el logger " + info.LoggerConfiguration.SiteName);
            DatosPrologoZenith prologo = Saludar(parametros);
            PaginaCeroZenith pagina = prologo.Data;
            Informar(esDownload ? InformeConfiguracion.TipoInforme.PrologoRecibido : InformeConfiguracion.TipoInforme.SaludoInicial,
                "Logger " + pagina.SerialNumber + ", firmware " + pagina.FirmwareVersion, i => i.DatosSaludoInicial = prologo);
            Progreso(10);
            // A configuration with no stored serial number accepts any logger; a mismatch aborts
            // before anything is written.
            if (!info.LoggerConfiguration.IsSerialNumberNull() && info.LoggerConfiguration.SerialNumber != pagina.SerialNumber)
                throw new ErrorProtocoloException("El número de serie del logger (" + pagina.SerialNumber + ") no es el de la configuración (" + info.LoggerConfiguration.SerialNumber + ")");
            Comprobar();

            switch (parametros.TipoOperacion)
            {
                // Writes only a local text file and returns, so no configuration is sent to the
                // logger and its clock is left untouched.
                case ConfigurationOperationParams.TipoOperacionConfiguracion.OperacionGeneracionFicheroTextoRegistro:
                    string fichero = LoggersDataSet.BuildAbsolutePathFromRelativePath(info, "Configuracion_" + pagina.SerialNumber + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".txt");
                    Directory.CreateDirectory(Path.GetDirectoryName(fichero));
                    File.WriteAllText(fichero, pagina.TextoConfiguracion());
                    Progreso(100);
                    Mensaje("Configuración del logger guardada en " + fichero);
                    return;
                case ConfigurationOperationParams.TipoOperacionConfiguracion.Renovar_Perfil_GPRS:
                    // Each GPRS value from the parameters overrides the stored configuration only
                    // when it is not null.
                    pagina.EscribirPerfilGPRS(parametros.GPRS_APN ?? info.LoggerConfiguration.GPRS_APN, parametros.GPRS_UserName ?? info.LoggerConfiguration.GPRS_UserName,
                        parametros.GPRS_Password ?? info.LoggerConfiguration.GPRS_Password);
                    break;
                default:
                    pagina.EscribirConfiguracion(info);
                    break;
            }
            EscribirConfiguracion(pagina);

            // Only the automatic operation sets the clock: current UTC is converted to the chosen
            // time zone and sent as yyyyMMddHHmmss.
            if (parametros.TipoOperacion == ConfigurationOperationParams.TipoOperacionConfiguracion.Automatica)
            {
                DateTime hora = TimeZoneInfo.ConvertTime(DateTime.UtcNow, TimeZoneInfo.Utc, parametros.TipoFechaYHora);
                conexion.Pedir("HORA", hora.ToString("yyyyMMddHHmmss"));
                Mensaje("Reloj del logger en hora: " + hora + " (" + parametros.TipoFechaYHora.Id + ")");
            }
            Progreso(100);
        }

        /// <summary>Envía la configuración de la página y la vuelve a leer para comprobar que el logger la guardó.</summary>
        private void EscribirConfiguracion(PaginaCeroZenith pagina)
        {
            Mensaje("Escribiendo la configuración");
            // The CRC-32 goes as eight uppercase hex digits, followed by the page bytes in Base64.
            conexion.Pedir("CONFIGURAR", UtilesComunicaciones.Crc32(pagina.Datos).ToString("X8"), Convert.ToBase64String(pagina.Datos));
            Progreso(60);
            Comprobar();
            // The page is read back with a fresh PROLOGO request; if its configuration differs
            // from what was sent, the operation fails.
            PaginaCeroZenith leida = new PaginaCeroZenith(conexion.PedirDatos("PROLOGO"), false);
            if (!leida.MismaConfiguracion(pagina))
                throw new ErrorProtocoloException("La configuración leída del logger no es la escrita");
            Progreso(90);
            Informar(esDownload ? InformeConfiguracion.TipoInforme.ConfiguracionEscrita : InformeConfiguracion.TipoInforme.EstadoActual,
                "Configuración escrita en el logger " + leida.SerialNumber + " (" + leida.SiteNumber + " " + leida.SiteName + ")");
        }

        /// <summary>
        /// After cancellation, a fixed message replaces whatever exception the cancellation raised.
        /// </summary>
        protected override void Fallo(Exception excepcion) =>
            Informar(InformeConfiguracion.TipoInforme.Error, Cancelado ? "Operación cancelada" : excepcion.Message);

        /// <summary>
        /// Clears the logger's communicating state in the main form and lets the form close.
        /// </summary>
        protected override void Terminar()
        {
            Informar(esDownload ? InformeConfiguracion.TipoInforme.Finalizada : InformeConfiguracion.TipoInforme.Final, "Operación terminada");
            GlobalsGeneral.FormPrincipal?.ActualizeLoggerStateCommunicating(parametros.InformacionLogger.Logger.ID, false);
            EnFormulario(formulario.PermitirCerrarForm);
        }
    }
}
