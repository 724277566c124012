/*
 * Decodes a list of log files one at a time on a background thread that the constructor starts,
 * and passes every report to the form through UtilesComunicaciones.EnHiloDe. For each entry it
 * first checks for cancellation and the global time limit, then marks the logger as decoding in
 * the main form. It decodes with DatosDecodificadosZenith.Decodificar and reports either the error
 * or the context pages, the record warnings and the alarm counts. It clears the decoding mark in a
 * finally block. The list is enumerated on the worker thread, so it must not change while decoding
 * runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace EOLManagerLibrary
{
    /// <summary>Un fichero de log a decodificar, con qué configuración del logger y a qué ficheros.</summary>
    public class DecodificacionParams
    {
        public LoggersDataSet.InformacionLogger InformacionLogger;
        /// <summary>El fichero de log.</summary>
        public string datosFileName;
        /// <summary>El fichero de datos que resulta.</summary>
        public string resultadoFileName;
        /// <summary>
        /// Decodificar receives this name only when GenerarReport is set, and null otherwise;
        /// registrosFileName is likewise passed only with GenerarFicheroDeRegistros.
        /// </summary>
        public string reportFileName;
        public string registrosFileName;
        public bool GenerarReport;
        public bool GenerarFicheroDeRegistros;
        public bool ApplySensorDiagnosticScript;
    }

    /// <summary>Lo que el gestor de decodificación cuenta a su formulario.</summary>
    public class InformeDecodificacion
    {
        /// <summary>
        /// Finalizacion is sent exactly once, after the last file or after a cancellation or
        /// timeout stops the loop.
        /// </summary>
        public enum TipoInforme { Informacion, Aviso, Error, Alarma, AlarmaBateria, AlarmaHWMuerto, Riego, Finalizacion }

        public TipoInforme Tipo;
        public string Mensaje = string.Empty;
    }

    /// <summary>
    /// Decodifica en un hilo propio, uno tras otro, los ficheros de log pedidos: escribe de cada
    /// uno su fichero de datos, su informe y (si se pide) su lista de registros, y cuenta al
    /// formulario cada fichero, las alarmas que traen sus registros y el final.
    /// </summary>
    public class GestorDecodificacion
    {
        private readonly List<DecodificacionParams> lista;
        private readonly IFormDecodificacion formulario;
        private readonly bool aplicarTimeoutGlobal;
        /// <summary>
        /// Set when the object is built, so the global time limit covers all the files together
        /// rather than each file.
        /// </summary>
        private readonly DateTime inicio = DateTime.Now;
        /// <summary>
        /// Volatile because Cancelar runs on the form's thread while Ejecutar reads the flag on the
        /// worker thread.
        /// </summary>
        private volatile bool cancelado;

        public GestorDecodificacion(List<DecodificacionParams> lista, IFormDecodificacion formulario, bool aplicarTimeoutGlobal)
        {
            this.lista = lista;
            this.formulario = formulario;
            this.aplicarTimeoutGlobal = aplicarTimeoutGlobal;
            // The thread starts as the last step, after every field is set; IsBackground means it
            // does not keep the process alive.
            new Thread(Ejecutar) { IsBackground = true, Name = "Decodificación" }.Start();
        }

        /// <summary>No empieza el siguiente fichero.</summary>
        public void Cancelar() => cancelado = true;

        private void Informar(InformeDecodificacion.TipoInforme tipo, string mensaje)
        {
            InformeDecodificacion informe = new InformeDecodificacion { Tipo = tipo, Mensaje = mensaje };
            // A new report is built on every call, so each queued lambda shows its own type and
            // message.
            UtilesComunicaciones.EnHiloDe(formulario, () => formulario.MostrarInformacion(informe));
        }

        private void Ejecutar()
        {
            int hechos = 0;
            foreach (DecodificacionParams parametros in lista)
            {
                // Because && binds tighter than ||, this is cancelado || (aplicarTimeoutGlobal &&
                // elapsed > limit). The check only happens between files, so a file whose decoding
                // has begun always finishes; with a limit of 30, any file not started 30 minutes
                // after construction is skipped.
                if (cancelado || aplicarTimeoutGlobal && DateTime.Now - inicio > TimeSpan.FromMinutes(GlobalsGeneral.Configuration.DownloadSettings.DWLD_GLOBAL_TIMEOUT))
                    break;
                // Read before the try block so the finally block clears the decoding mark for the
                // same logger.
                int loggerId = parametros.InformacionLogger.Logger.ID;
                GlobalsGeneral.FormPrincipal?.ActualizeLoggerStateDecoding(loggerId, true);
                try
                {
                    Informar(InformeDecodificacion.TipoInforme.Informacion, "Decodificando " + parametros.datosFileName);
                    DatosDecodificadosZenith datos = new DatosDecodificadosZenith();
                    string resumen = datos.Decodificar(parametros.datosFileName, parametros.InformacionLogger, parametros.resultadoFileName,
                        parametros.GenerarReport ? parametros.reportFileName : null, parametros.GenerarFicheroDeRegistros ? parametros.registrosFileName : null,
                        0, parametros.ApplySensorDiagnosticScript, true);
                    DiagnosticoDecodificacion d = datos.DiagnosticoDecodificacion;
                    // A missing page zero counts as a failure. The continue still runs the finally
                    // block but skips hechos++.
                    if (d.ErrorDecodificacion || datos.PaginaCero == null)
                    {
                        Informar(InformeDecodificacion.TipoInforme.Error, resumen);
                        continue;
                    }
                    // Each context page found in the file produces its own Aviso report.
                    foreach (PaginaContextoZenith contexto in datos.ListaPaginasContexto)
                        Informar(InformeDecodificacion.TipoInforme.Aviso, "Página de contexto: " + contexto.Fecha);
                    if (d.RegistrosSinContexto > 0)
                        Informar(InformeDecodificacion.TipoInforme.Error, d.RegistrosSinContexto + " registros sin página de contexto");
                    InformarAlarma(InformeDecodificacion.TipoInforme.AlarmaBateria, d.AlarmasBateria, "registros con la batería baja");
                    InformarAlarma(InformeDecodificacion.TipoInforme.AlarmaHWMuerto, d.AlarmasHWMuerto, "registros con hardware sin respuesta");
                    InformarAlarma(InformeDecodificacion.TipoInforme.Alarma, d.Alarmas, "registros con alarma");
                    InformarAlarma(InformeDecodificacion.TipoInforme.Riego, d.Riegos, "registros con riego");
                    Informar(InformeDecodificacion.TipoInforme.Informacion, resumen);
                    // Counts only files that reached this point, so with three files and one
                    // failure the end report says "2 de 3".
                    hechos++;
                }
                catch (Exception exc)
                {
                    // An exception stops only the current file; the loop goes on to the next one.
                    ModuloUtilesGeneral.TratarExcepcion(exc);
                    Informar(InformeDecodificacion.TipoInforme.Error, exc.Message);
                }
                finally
                {
                    GlobalsGeneral.FormPrincipal?.ActualizeLoggerStateDecoding(loggerId, false);
                }
            }
            // lista.Count is the total that was asked for, so a cancelled run reports how many of
            // all the files were done.
            Informar(InformeDecodificacion.TipoInforme.Finalizacion, hechos + " de " + lista.Count + " ficheros decodificados");
            UtilesComunicaciones.EnHiloDe(formulario, formulario.PermitirCerrarForm);
        }

        /// <summary>
        /// A zero count produces no report.
        /// </summary>
        private void InformarAlarma(InformeDecodificacion.TipoInforme tipo, int cuantos, string texto)
        {
            if (cuantos > 0)
                Informar(tipo, cuantos + " " + texto);
        }
    }
}
