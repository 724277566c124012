using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace EOLManagerLibrary
{
    /// <summary>Qué ficheros recibidos por correo procesar, de qué logger, y cómo.</summary>
    public class DatosDescargadosViaEmailParams
    {
        public LoggersDataSet.InformacionLogger InformacionLogger;
        /// <summary>Los ficheros de datos en bruto recibidos (adjuntos de los correos del logger).</summary>
        public string[] ListaDeFicheros = new string[0];
        /// <summary>Unir además los datos de todos los ficheros en un solo fichero de datos.</summary>
        public bool AgruparResultados;
        public bool GenerarReport = true;
        public bool IgnorarWarnings;
        /// <summary>Tomar la configuración de cada fichero de los correos en lugar de la del logger (no se usa: siempre la del logger).</summary>
        public bool ObtenerLoggerConfigurationIDsFromEmails;
        /// <summary>Avisar al servidor de licencias de la recepción (no se usa: el servidor no tiene tal aviso).</summary>
        public bool NotificarLNS;
        public bool ApplySensorDiagnosticScript;
        /// <summary>La pide la recepción automática (GestorRecibirCorreos), no el usuario.</summary>
        public bool EsAutomatica;
        /// <summary>Hacer lo que se pide tras una descarga: los correos (UtilidadesCorreos.EnviarCorreosDespuesDeDescarga).</summary>
        public bool AfterDownloadOptionsActive;
        /// <summary>Pedir por SMS al logger (a su POP3Telephone) que reenvíe un fichero que llegó dañado.</summary>
        public bool POP3ResendDataOnCorruptEmail;
    }

    /// <summary>Lo que GestorDatosDescargadosViaEmail cuenta a su formulario.</summary>
    public class InformeDatosDescargadosViaEmail
    {
        public enum TipoInforme
        {
            LOG,
            RESULTS,
            ERROR,
        }

        public TipoInforme Tipo;
        public string Mensaje;
        /// <summary>Con RESULTS, los informes de decodificación escritos.</summary>
        public List<string> ReportFileNames = new List<string>();
        /// <summary>Con RESULTS, los ficheros de datos escritos.</summary>
        public List<string> WndFileNames = new List<string>();
    }

    /// <summary>
    /// Procesa los ficheros de datos que un logger envió por correo: los copia a la carpeta del
    /// logger, los decodifica (un fichero de datos y, si se pide, un informe por fichero), los une
    /// si se pide, y hace lo que se pide tras una descarga. Informa a su formulario (si tiene) de
    /// cada paso y, al terminar, de los ficheros escritos, y le permite cerrarse; sin formulario
    /// (la recepción automática), lo deja en el fichero de eventos.
    /// </summary>
    public class GestorDatosDescargadosViaEmail
    {
        private readonly DatosDescargadosViaEmailParams parametros;
        private readonly IFormDatosDescargadosViaEmail formulario;
        private volatile bool cancelado;

        /// <summary>Empieza a procesar, en un hilo propio si enHilo; si no, vuelve al terminar.</summary>
        public GestorDatosDescargadosViaEmail(DatosDescargadosViaEmailParams parametros, IFormDatosDescargadosViaEmail formulario, bool enHilo)
        {
            this.parametros = parametros;
            this.formulario = formulario;
            if (enHilo)
                new Thread(Procesar) { IsBackground = true, Name = "DatosDescargadosViaEmail" }.Start();
            else
                Procesar();
        }

        /// <summary>Detiene el proceso antes del siguiente fichero.</summary>
        public void Cancelar()
        {
            cancelado = true;
        }

        private void Informar(InformeDatosDescargadosViaEmail.TipoInforme tipo, string mensaje, InformeDatosDescargadosViaEmail informe = null)
        {
            informe = informe ?? new InformeDatosDescargadosViaEmail();
            informe.Tipo = tipo;
            informe.Mensaje = mensaje;
            if (formulario == null)
                ModuloUtilesGeneral.PublicarEnLogFile(tipo + ": " + mensaje);
            else
                UtilesComunicaciones.EnHiloDe(formulario, () => formulario.MostrarInformacion(informe));
        }

        private void Procesar()
        {
            LoggersDataSet.InformacionLogger info = parametros.InformacionLogger;
            InformeDatosDescargadosViaEmail resultados = new InformeDatosDescargadosViaEmail();
            List<string> errores = new List<string>();
            string carpeta = LoggersDataSet.BuildAbsolutePathFromRelativePath(info, string.Empty);
            GlobalsGeneral.FormPrincipal?.ActualizeLoggerStateDecoding(info.Logger.ID, true);
            try
            {
                Directory.CreateDirectory(carpeta);
                foreach (string origen in parametros.ListaDeFicheros)
                {
                    if (cancelado)
                        break;
                    Informar(InformeDatosDescargadosViaEmail.TipoInforme.LOG, "Processing " + Path.GetFileName(origen));
                    string fichero = Path.Combine(carpeta, Path.GetFileName(origen));
                    if (!string.Equals(Path.GetFullPath(origen), Path.GetFullPath(fichero), StringComparison.Ordinal))
                        File.Copy(origen, fichero, true);
                    string error;
                    try
                    {
                        error = Decodificar(info, fichero, resultados);
                    }
                    catch (Exception exc)
                    {
                        ModuloUtilesGeneral.TratarExcepcion(exc);
                        error = Path.GetFileName(fichero) + ": " + exc.Message;
                    }
                    if (error == null)
                        continue;
                    errores.Add(error);
                    Informar(InformeDatosDescargadosViaEmail.TipoInforme.ERROR, error);
                    if (parametros.POP3ResendDataOnCorruptEmail)
                        PedirReenvio(info, fichero);
                }
                if (parametros.AgruparResultados && resultados.WndFileNames.Count > 1 && !cancelado)
                    resultados.WndFileNames.Add(Agrupar(carpeta, resultados.WndFileNames));
                if (parametros.AfterDownloadOptionsActive)
                    Correos.UtilidadesCorreos.EnviarCorreosDespuesDeDescarga(info, errores.Count > 0, string.Join(Environment.NewLine, errores.DefaultIfEmpty("OK")),
                        parametros.ListaDeFicheros.Select(f => Path.Combine(carpeta, Path.GetFileName(f))).LastOrDefault(),
                        resultados.ReportFileNames.LastOrDefault(), resultados.WndFileNames.LastOrDefault());
                Informar(InformeDatosDescargadosViaEmail.TipoInforme.RESULTS,
                    (cancelado ? "Cancelled: " : string.Empty) + resultados.WndFileNames.Count + " data files, " + errores.Count + " errors", resultados);
            }
            catch (Exception exc)
            {
                ModuloUtilesGeneral.TratarExcepcion(exc);
                Informar(InformeDatosDescargadosViaEmail.TipoInforme.ERROR, exc.Message, resultados);
            }
            GlobalsGeneral.FormPrincipal?.ActualizeLoggerStateDecoding(info.Logger.ID, false);
            if (formulario != null)
                UtilesComunicaciones.EnHiloDe(formulario, formulario.PermitirCerrarForm);
        }

        /// <summary>
        /// Decodifica el fichero con la configuración del logger: escribe junto a él su fichero de
        /// datos y, si se pide, su informe, y los añade a los resultados. Devuelve el error, o null.
        /// </summary>
        private string Decodificar(LoggersDataSet.InformacionLogger info, string fichero, InformeDatosDescargadosViaEmail resultados)
        {
            string sinExtension = Path.Combine(Path.GetDirectoryName(fichero), Path.GetFileNameWithoutExtension(fichero));
            string wnd = sinExtension + "." + FicherosLogsExtensions.WND, report = sinExtension + ".report.txt";
            DatosDecodificadosZenith datos = new DatosDecodificadosZenith();
            string resumen = datos.Decodificar(fichero, info, wnd, parametros.GenerarReport ? report : null, null, 0, parametros.ApplySensorDiagnosticScript, true);
            if (datos.DiagnosticoDecodificacion.ErrorDecodificacion || datos.PaginaCero == null)
                return Path.GetFileName(fichero) + ": " + resumen;
            if (!parametros.IgnorarWarnings && datos.DiagnosticoDecodificacion.RegistrosSinContexto > 0)
                Informar(InformeDatosDescargadosViaEmail.TipoInforme.LOG, datos.DiagnosticoDecodificacion.RegistrosSinContexto + " records without context page");
            resultados.WndFileNames.Add(wnd);
            if (parametros.GenerarReport)
                resultados.ReportFileNames.Add(report);
            Informar(InformeDatosDescargadosViaEmail.TipoInforme.LOG, resumen);
            return null;
        }

        /// <summary>Une los ficheros de datos en uno, con todo su periodo, y devuelve su nombre.</summary>
        private static string Agrupar(string carpeta, List<string> ficheros)
        {
            string zona = null, serie = null, sitio = null, numero = null;
            var datos = ProcesamientoFicherosDeDatos.ProcesarFicheros(ficheros, ref zona, ref serie, ref sitio, ref numero);
            string agrupado = Path.Combine(carpeta, Path.GetFileNameWithoutExtension(ficheros[0]) + "_" + ficheros.Count + "files" + Path.GetExtension(ficheros[0]));
            ProcesamientoFicherosDeDatos.GenerarFicheroDeDatos(datos, agrupado, zona, serie, sitio, numero, DateTime.MinValue, DateTime.MaxValue, false);
            return agrupado;
        }

        private static void PedirReenvio(LoggersDataSet.InformacionLogger info, string fichero)
        {
            LoggersDataSet.LoggerConfigurationsRow conf = info.LoggerConfiguration;
            if (conf.IsPOP3TelephoneNull() || conf.POP3Telephone.Length == 0)
                return;
            try
            {
                SMS.UtilidadesSMS.PedirReenvio(conf.SerialNumber, conf.POP3Telephone, Path.GetFileName(fichero));
            }
            catch (Exception exc)
            {
                ModuloUtilesGeneral.PublicarEnLogFile("Resend request for " + fichero + " not sent: " + exc.Message);
            }
        }
    }
}
