using System;
using System.Diagnostics;
using System.IO;

namespace EOLManagerLibrary
{
    /// <summary>
    /// Monitorización de un logger, en un hilo propio: conecta y saluda al logger, da su página cero
    /// y pide sus valores en vivo (orden VIVO, ver DatosMonitorizacionZenith) cada
    /// INTERVALO_BLOQUES, guardándolos en un fichero si se pide; en el modo de volcado de memoria, en
    /// lugar de eso copia su memoria a un fichero cada TiempoDeVolcadoMemoria segundos. Sigue hasta
    /// que se cancela, falla la comunicación o pasa el tiempo máximo de la monitorización
    /// (MONI_GLOBAL_TIMEOUT), que la termina sin reconexión automática (CancelAutomatico).
    /// <code>
    /// VIVO n     OK campos...     valores en vivo; n es el número del bloque en la sesión (1 la empieza)
    /// </code>
    /// </summary>
    public class GestorMonitorizacion : GestorOperacionLogger
    {
        public static readonly TimeSpan INTERVALO_BLOQUES = TimeSpan.FromSeconds(2);
        /// <summary>Bytes de memoria que se piden en cada LEER de un volcado.</summary>
        public const int LONGITUD_LECTURA = 0x200;

        private readonly MonitorizacionParams parametros;
        private readonly IFormMonitorizacion formulario;

        /// <summary>La monitorización la terminó el propio gestor (tiempo máximo), no el usuario ni un fallo.</summary>
        public bool CancelAutomatico { get; private set; }

        public GestorMonitorizacion(MonitorizacionParams parametros, IFormMonitorizacion formulario, bool aplicarTimeoutGlobal)
            : base(formulario, aplicarTimeoutGlobal ? GlobalsGeneral.Configuration.MonitorizationSettings.MONI_GLOBAL_TIMEOUT : (int?)null)
        {
            this.parametros = parametros;
            this.formulario = formulario;
            Iniciar("Monitorización " + parametros.InformacionLogger.Logger.ID);
        }

        private void Informar(InformeMonitorizacion.TipoInforme tipo, string mensaje, Action<InformeMonitorizacion> completar = null)
        {
            InformeMonitorizacion informe = new InformeMonitorizacion { Tipo = tipo, Mensaje = mensaje };
            completar?.Invoke(informe);
            EnFormulario(() => formulario.MostrarInformacion(informe));
        }

        protected override void Ejecutar()
        {
            LoggersDataSet.InformacionLogger info = parametros.InformacionLogger;
            GlobalsGeneral.FormPrincipal?.ActualizeLoggerStateCommunicating(info.Logger.ID, true);
            Informar(InformeMonitorizacion.TipoInforme.Informacion, "Conectando con el logger " + info.LoggerConfiguration.SiteName);
            DatosPrologoZenith prologo = Saludar(parametros);
            PaginaCeroZenith pagina = prologo.Data;
            Informar(InformeMonitorizacion.TipoInforme.Conectado, "Conectado con el logger " + pagina.SerialNumber);
            Informar(InformeMonitorizacion.TipoInforme.SaludoInicial, "Logger " + pagina.SerialNumber + ", firmware " + pagina.FirmwareVersion, i => i.DatosSaludoInicial = prologo);
            Informar(InformeMonitorizacion.TipoInforme.PaginaCero, string.Empty, i => i.PaginaCero = pagina);
            if (!info.LoggerConfiguration.IsSerialNumberNull() && info.LoggerConfiguration.SerialNumber != pagina.SerialNumber)
                Informar(InformeMonitorizacion.TipoInforme.Advertencia, "El número de serie del logger (" + pagina.SerialNumber + ") no es el de la configuración (" + info.LoggerConfiguration.SerialNumber + ")");
            if (pagina.Estado.LowBattery)
                Informar(InformeMonitorizacion.TipoInforme.Alarma, "Batería baja en el logger " + pagina.SerialNumber);

            if (parametros.ModoVolcadoMemoria)
                VolcarMemoria(pagina);
            else
                PedirValores();
        }

        private void PedirValores()
        {
            string fichero = parametros.SaveToFile ? LoggersDataSet.BuildAbsolutePathFromRelativePath(parametros.InformacionLogger, "Moni_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".txt") : null;
            for (int bloque = 1; ; bloque++)
            {
                Comprobar();
                Stopwatch reloj = Stopwatch.StartNew();
                DatosMonitorizacionZenith datos = DatosMonitorizacionZenith.Leer(conexion.Pedir("VIVO", bloque));
                if (fichero != null)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(fichero));
                    File.AppendAllText(fichero, string.Join("\t", datos.Campos()) + Environment.NewLine);
                }
                Informar(InformeMonitorizacion.TipoInforme.NuevoBloqueEnviado, "Bloque " + bloque + ": " + datos.FechaYHora,
                    i => i.InfoNuevoBloqueEnviado = new InformeMonitorizacion.NuevoBloqueEnviado { Tiempo = reloj.Elapsed, DatosMonitorizacion = datos });
                if (Esperar(INTERVALO_BLOQUES))
                    Comprobar();
            }
        }

        /// <summary>Copia la memoria del logger (desde su primer dato hasta el último grabado) a un fichero, una vez cada TiempoDeVolcadoMemoria segundos.</summary>
        private void VolcarMemoria(PaginaCeroZenith pagina)
        {
            for (int volcado = 1; ; volcado++)
            {
                Comprobar();
                string fichero = LoggersDataSet.BuildAbsolutePathFromRelativePath(parametros.InformacionLogger, "Volcado_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".bin");
                Directory.CreateDirectory(Path.GetDirectoryName(fichero));
                PaginaCeroZenith actual = new PaginaCeroZenith(conexion.PedirDatos("PROLOGO"), false);
                using (FileStream salida = File.Create(fichero))
                {
                    salida.Write(actual.Datos, 0, actual.Datos.Length);
                    for (int direccion = actual.Address_MemoriaLineal; direccion < actual.PunteroEscritura; direccion += LONGITUD_LECTURA)
                    {
                        Comprobar();
                        byte[] datos = conexion.PedirDatos("LEER", direccion, Math.Min(LONGITUD_LECTURA, actual.PunteroEscritura - direccion));
                        salida.Write(datos, 0, datos.Length);
                    }
                }
                Informar(InformeMonitorizacion.TipoInforme.Informacion, "Volcado " + volcado + " de la memoria en " + fichero);
                if (Esperar(TimeSpan.FromSeconds(parametros.TiempoDeVolcadoMemoria)))
                    Comprobar();
            }
        }

        protected override void Fallo(Exception excepcion)
        {
            if (Cancelado)
                Informar(InformeMonitorizacion.TipoInforme.Informacion, "Monitorización detenida");
            else if (excepcion is TimeoutException && excepcion.Message == TimeoutGlobal)
            {
                CancelAutomatico = true;
                Informar(InformeMonitorizacion.TipoInforme.TimeoutGlobal, excepcion.Message);
            }
            else
                Informar(excepcion is ErrorProtocoloException || excepcion is FormatException ? InformeMonitorizacion.TipoInforme.ErrorGrave : InformeMonitorizacion.TipoInforme.Error, excepcion.Message);
        }

        protected override void Terminar()
        {
            GlobalsGeneral.FormPrincipal?.ActualizeLoggerStateCommunicating(parametros.InformacionLogger.Logger.ID, false);
            EnFormulario(formulario.PermitirCerrarForm);
        }
    }
}
