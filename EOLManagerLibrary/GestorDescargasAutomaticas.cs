using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;

namespace EOLManagerLibrary
{
    /// <summary>
    /// Las descargas automáticas: cada minuto (desde Init) mira qué loggers con descarga automática
    /// toca descargar y lanza su descarga, que la rejilla de la ventana principal sigue. Toca cuando:
    /// el logger tiene Auto_Download y no está suspendido (ni lo están todas temporalmente), no se
    /// está descargando ni su puerto está ocupado, hoy es uno de sus días (WeeklySchedule, si lo usa),
    /// han pasado los minutos DWLD_RETRASO_DESDE_00 de la hora y: no tiene descargas, o han pasado
    /// Download_Frecuency horas desde la última, o la última automática falló y ha pasado el retraso
    /// de su intento (DWLD_ATTEMPT_DELAY_ARRAY) sin llegar a DWLD_MAXDOWNLOADATTEMPTS intentos.
    /// </summary>
    public partial class GestorDescargasAutomaticas
    {
        private readonly Dictionary<int, DescargaAutomatica> enCurso = new Dictionary<int, DescargaAutomatica>();
        private Timer temporizador;
        private volatile bool suspendidas;

        public void Init()
        {
            temporizador = temporizador ?? new Timer(_ => UtilesComunicaciones.EnHiloDe(GlobalsGeneral.FormPrincipal,
                () => LanzarDescargasPendientes(DateTime.Now)), null, TimeSpan.Zero, TimeSpan.FromMinutes(1));
        }

        public void SuspenderTemporalmenteAutoDwld() => suspendidas = true;

        public void ReanudarAutoDwldSuspendidasTemporalmente() => suspendidas = false;

        /// <summary>Cierto si una descarga automática usa ahora ese puerto serie.</summary>
        public bool CheckPortInUse(string puerto)
        {
            lock (enCurso)
                return !string.IsNullOrEmpty(puerto) && enCurso.Values.Any(d => d.Puerto == puerto);
        }

        public void CancelDownload(int loggerId)
        {
            DescargaAutomatica descarga;
            lock (enCurso)
                enCurso.TryGetValue(loggerId, out descarga);
            descarga?.Gestor.Cancelar();
        }

        /// <summary>Lanza la descarga de cada logger al que le toca a esa hora; devuelve cuántas lanzó.</summary>
        public int LanzarDescargasPendientes(DateTime ahora)
        {
            LoggersDataSet loggers = GlobalsDataBaseLoggers.LoggersDataSet;
            if (suspendidas || loggers == null || ahora.Minute < GlobalsGeneral.Configuration.DownloadSettings.DWLD_RETRASO_DESDE_00_EN_DESCARGAS_AUTOMATICAS)
                return 0;
            int lanzadas = 0;
            foreach (LoggersDataSet.LoggersRow logger in loggers.Loggers.ToList())
            {
                LoggersDataSet.InformacionLogger info = null;
                int intento;
                if (!logger.IsNull("Auto_Download") && logger.Auto_Download && !(!logger.IsNull("AutoDownloadSuspended") && logger.AutoDownloadSuspended)
                    && loggers.GetLoggerWithCurrentConfiguration(logger.ID, ref info) == 0 && Toca(loggers, logger, ahora, out intento))
                    lanzadas += Lanzar(info, intento) ? 1 : 0;
            }
            return lanzadas;
        }

        private bool Toca(LoggersDataSet loggers, LoggersDataSet.LoggersRow logger, DateTime ahora, out int intento)
        {
            AppDownloadSettings opciones = GlobalsGeneral.Configuration.DownloadSettings;
            intento = 1;
            lock (enCurso)
                if (enCurso.ContainsKey(logger.ID))
                    return false;
            if (!logger.IsNull("UseWeeklySchedule") && logger.UseWeeklySchedule && (logger.WeeklySchedule & (1 << (((int)ahora.DayOfWeek + 6) % 7))) == 0)
                return false;
            LoggersDataSet.DownloadInfoRow ultima = loggers.GetLastDownloadInfoOfLogger(logger.ID);
            if (ultima == null)
                return true;
            if (ultima.Download_Error && !ultima.Manual && ultima.Attempt_Number < opciones.DWLD_MAXDOWNLOADATTEMPTS)
            {
                int retraso = opciones.DWLD_ATTEMPT_DELAY_ARRAY.Length == 0 ? 0
                    : opciones.DWLD_ATTEMPT_DELAY_ARRAY[Math.Min(ultima.Attempt_Number, opciones.DWLD_ATTEMPT_DELAY_ARRAY.Length) - 1];
                intento = ultima.Attempt_Number + 1;
                return ahora >= ultima.Download_Date.AddMinutes(retraso);
            }
            int horas = logger.IsDownload_FrecuencyNull() ? 24 : Math.Max(1, logger.Download_Frecuency);
            return ahora >= ultima.Download_Date.AddHours(horas);
        }

        private bool Lanzar(LoggersDataSet.InformacionLogger info, int intento)
        {
            LoggersDataSet.LoggersRow logger = info.Logger;
            ModelsDataSet.ConnectionType tipo = (ModelsDataSet.ConnectionType)logger.Download_Type;
            bool ip = UtilesComunicaciones.EsConexionIP(tipo);
            string puerto = logger.IsPort_NameNull() ? null : logger.Port_Name;
            if (tipo == ModelsDataSet.ConnectionType.POP3 || (ip ? logger.IsIPAddressNull() : string.IsNullOrEmpty(puerto) || CheckPortInUse(puerto)))
                return false;
            DescargaParams parametros = new DescargaParams
            {
                InformacionLogger = info,
                Type = ip || UtilesComunicaciones.EsConexionModem(tipo) ? DescargaParams.TipoDescarga.Remota : DescargaParams.TipoDescarga.DOWNLOAD,
                ConnectionType = tipo,
                Port = puerto,
                Phone = logger.IsTelephone_NumberNull() ? null : logger.Telephone_Number,
                Modem = (Modem)GlobalsGestores.Modems?.GetModemAtPort(puerto)?.Clone(),
                FileName = LoggersDataSet.BuildLoggerLogFileNameRelative(info),
                Decode = true,
                EsAutomatica = true,
                UpdateMemoryPointers = true,
                GestionarReenganches = true,
                ActualizarHora = !info.LoggerConfiguration.IsNull("AutoUpdateDateTime") && info.LoggerConfiguration.AutoUpdateDateTime,
                ApplySensorDiagnosticScript = !info.LoggerConfiguration.IsApplySensorDiagnosticScriptNull() && info.LoggerConfiguration.ApplySensorDiagnosticScript,
                NumeroIntento = intento,
            };
            DescargaAutomatica descarga = new DescargaAutomatica(this, logger.ID, ip ? null : puerto);
            lock (enCurso)
                enCurso[logger.ID] = descarga;
            descarga.Gestor = new GestorDescarga(parametros, descarga, GlobalsGeneral.Configuration.DownloadSettings.DWLD_APPLY_GLOBAL_TIMEOUT);
            return true;
        }

        /// <summary>
        /// El formulario de una descarga automática: pasa los informes a la ventana principal (en su
        /// hilo) y, al terminar, deja libre el logger y su puerto.
        /// </summary>
        private sealed class DescargaAutomatica : IFormDescarga, ISynchronizeInvoke
        {
            private readonly GestorDescargasAutomaticas gestor;
            private readonly int loggerId;
            public readonly string Puerto;
            public GestorDescarga Gestor;

            public DescargaAutomatica(GestorDescargasAutomaticas gestor, int loggerId, string puerto)
            {
                this.gestor = gestor;
                this.loggerId = loggerId;
                Puerto = puerto;
            }

            private static ISynchronizeInvoke Principal => GlobalsGeneral.FormPrincipal as ISynchronizeInvoke;

            public void MostrarInformacion(InformeDescarga informe) => (GlobalsGeneral.FormPrincipal as IFormDescarga)?.MostrarInformacion(informe);

            public void PermitirCerrarForm()
            {
                lock (gestor.enCurso)
                    gestor.enCurso.Remove(loggerId);
            }

            public bool InvokeRequired => Principal?.InvokeRequired ?? false;
            public IAsyncResult BeginInvoke(Delegate metodo, object[] argumentos) => Principal.BeginInvoke(metodo, argumentos);
            public object EndInvoke(IAsyncResult resultado) => Principal.EndInvoke(resultado);
            public object Invoke(Delegate metodo, object[] argumentos) => Principal.Invoke(metodo, argumentos);
        }
    }
}
