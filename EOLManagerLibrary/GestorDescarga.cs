/*
 * Runs one download on a background thread that the constructor starts. Ejecutar chooses the
 * source: a POP3 mailbox can give several files, while any other connection gives one log file,
 * read either from the logger through a ConexionLogger (LeerLogger) or from a memory card image
 * (LeerTarjeta). In both memory paths ConRecuperacion rewrites page zero to describe exactly the
 * bytes read, and EscribirFicheroLog saves them. Each file is then optionally decoded, recorded in
 * DownloadInfo on the form's thread, mailed and passed to the after-download actions. The form can
 * change cancelado and actualizarPunteros while the download runs. Cancelar also disposes the
 * current connection. The finally block always sends the grid's final report and then lets the
 * form close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;

namespace EOLManagerLibrary
{
    /// <summary>Qué descarga hacer, de qué logger, por qué conexión y con qué opciones.</summary>
    public class DescargaParams : ParametrosConexionLogger
    {
        /// <summary>
        /// DOWNLOAD: la memoria nueva del logger; COPY: una copia de su tarjeta de memoria; Binaria y
        /// Plastica: las mismas en la ventana de recuperación; Remota: la automática por un enlace
        /// remoto (IP o módem). Se guarda como número en DownloadInfo.TipoDescarga.
        /// </summary>
        public enum TipoDescarga { DOWNLOAD = 0, COPY = 1, Binaria = 2, Plastica = 3, Remota = 4 }

        /// <summary>
        /// Decides the two derived flags: binaria for Binaria and Plastica, and EsCopia for COPY
        /// and Plastica.
        /// </summary>
        public TipoDescarga Type;
        /// <summary>Buzón del que se descargan los datos que el logger envía por correo (ConnectionType POP3).</summary>
        public DescargasViaMailServer.DatosServer POP3Server;
        /// <summary>Dispositivo de la tarjeta de memoria (COPY, Plastica) y su nombre.</summary>
        public string Volume, PhysicalDrive;
        /// <summary>Fichero de log: relativo a la carpeta del logger, o absoluto.</summary>
        public string FileName;
        public bool Decode, EsAutomatica, ApplySensorDiagnosticScript, ActualizarHora;
        /// <summary>
        /// UpdateMemoryPointers sets the initial pointer update only for downloads that are not
        /// data recoveries.
        /// </summary>
        public bool UpdateMemoryPointers, OverwriteMemory, FullMemoryCardDownload, EmergencyEEPROM, DescargarTodasLasMemorias;
        public bool DownloadOnlyNotSeenMessages, IncludeDownloadedMessages;
        /// <summary>Reconectar (hasta MaximoReenganches veces) si la conexión se corta; con Forzar... se vuelve a empezar.</summary>
        public bool GestionarReenganches, ForzarDescargaCompletaEnReenganche;
        /// <summary>
        /// In a recovery, ActualizarPunterosDescargandoConPunterosEspecificos takes the place of
        /// UpdateMemoryPointers when deciding whether to move the logger's pointer.
        /// </summary>
        public bool DescargaDeRecuperacionDeDatos, ActualizarPunterosDescargandoConPunterosEspecificos;
        /// <summary>
        /// When these flags are false, LeerLogger takes the range from page zero: from
        /// PunteroUltimaDescarga up to PunteroEscritura.
        /// </summary>
        public bool HayPunteroInicialEspecifico, HayPunteroFinalEspecifico;
        /// <summary>Direcciones lineales: la primera y la última (incluida) a descargar.</summary>
        public int PunteroInicialEspecifico, PunteroFinalEspecifico;
        /// <summary>La página de contexto en vigor al empezar una descarga de recuperación.</summary>
        public PaginaContextoZenith UltimaPaginaCambioContextoDescargaAnterior;
        /// <summary>Número de intento de una descarga automática.</summary>
        public int NumeroIntento = 1;
    }

    /// <summary>Lo que el gestor de descarga cuenta a su formulario.</summary>
    public class InformeDescarga
    {
        public enum TipoInforme
        {
            // Ventana de descarga
            CONTACTING_LOGGER, CONTACTED_LOGGER, NEW_BLOCK_DOWNLOADING, PROGRESS_BAR_UPDATE, PROGRESS_BAR_AND_INFO_UPDATE,
            LOG_VERIFICATION_NEW_ERROR, DIAGNOSTIC_END, DOWNLOAD_FINISHED_SUCCESS, DOWNLOAD_FINISHED_ERROR,
            AUTODETECTION_SUCCESS, AUTODETECTION_ERROR, HIDDEN_GSM_INFO_OR_ERROR, NOT_RECEIVING_CONNECTION,
            AUTO_PATCHING_TELEFONICA, AUTO_PATCHING_DIGI, AUTO_PATCHING_ONLINE,
            // Ventana de recuperación
            Saludo, Prologo, InicioDescarga, BloqueDescargado, ActualizacionProgreso, DescargaBinariaFinalizada, DescargaPlastica,
            ReenganchandoExtrayendoInfo, RecargarEstadoFormulario, Informacion, Advertencia, Error, ErrorComunicacion,
            // Rejilla de la ventana principal
            InitLoggerSuccess, InfoProgress, Progress, EndSuccess, ErrorData, CuttingFileError,
        }

        public TipoInforme Tipo;
        public string Mensaje = string.Empty;
        public int LoggerID;
        /// <summary>
        /// Filled only in the CONTACTED_LOGGER / Prologo report.
        /// </summary>
        public DatosPrologo DatosSaludoInicial;
        public InfoNuevoBloque InfoNuevoBloque;
        public int NumeroBloquesADescargar;
        /// <summary>
        /// Filled only in the grid's InfoProgress report. NumeroBloquesADescargar comes with both
        /// block reports.
        /// </summary>
        public int NumeroBloquesDescargados;
        /// <summary>
        /// Set to 100 when the memory has been read or the mailbox files have arrived.
        /// </summary>
        public int Porcentaje;
        /// <summary>
        /// Set with DIAGNOSTIC_END and in the final report; it is null when nothing was decoded.
        /// </summary>
        public DiagnosticoDecodificacion Diagnostico;
        /// <summary>
        /// Set only with DIAGNOSTIC_END: a list holding the decoded data file, or an empty list
        /// when there is no file name.
        /// </summary>
        public List<string> WndFileNames;
    }

    /// <summary>Un bloque recibido: su dirección, longitud y lo que tardó.</summary>
    public class InfoNuevoBloque
    {
        public int Direccion;
        public int Longitud;
        /// <summary>
        /// Measured from the start of the attempt that succeeded; earlier damaged attempts are not
        /// counted.
        /// </summary>
        public TimeSpan Tiempo;
    }

    /// <summary>
    /// Descarga la memoria de un logger en un hilo propio: saluda al logger, lee su página cero y
    /// los bloques de memoria nuevos (o los del intervalo pedido), escribe el fichero de log, lo
    /// decodifica si se pide, guarda la descarga en DownloadInfo y cuenta cada paso al formulario.
    /// </summary>
    public class GestorDescarga
    {
        /// <summary>
        /// Blocks are 512 bytes; the last one in a range may be shorter.
        /// </summary>
        public const int LongitudBloque = 0x200;
        /// <summary>
        /// Attempts per block. With 3, the third BloqueDanadoException in a row is not caught in
        /// LeerBloque and leaves it.
        /// </summary>
        public const int ReintentosBloque = 3;
        /// <summary>
        /// The reconnection counter lives in the loop of LeerLogger, so it limits reconnections for
        /// the whole read, not for each block.
        /// </summary>
        public const int MaximoReenganches = 3;

        private readonly DescargaParams parametros;
        private readonly IFormDescarga formulario;
        private readonly bool aplicarTimeoutGlobal;
        private readonly int loggerId;
        private readonly bool binaria;
        private readonly DateTime inicio = DateTime.Now;
        private volatile bool cancelado;
        /// <summary>
        /// Volatile because ChangeResetMemoryOnTheFly writes it from the form's thread. It is read
        /// after the last block and again in Registrar.
        /// </summary>
        private volatile bool actualizarPunteros;
        /// <summary>
        /// Volatile so that Cancelar, on another thread, disposes whichever connection is current;
        /// each reconnection replaces it.
        /// </summary>
        private volatile ConexionLogger conexion;
        /// <summary>
        /// Counts successful blocks over the whole download. It is not reset when a reconnection
        /// clears the data.
        /// </summary>
        private int bloquesDescargados;

        public GestorDescarga(DescargaParams parametros, IFormDescarga formulario, bool aplicarTimeoutGlobal)
        {
            this.parametros = parametros;
            this.formulario = formulario;
            this.aplicarTimeoutGlobal = aplicarTimeoutGlobal;
            loggerId = parametros.InformacionLogger.Logger.ID;
            binaria = parametros.Type == DescargaParams.TipoDescarga.Binaria || parametros.Type == DescargaParams.TipoDescarga.Plastica;
            // A recovery download uses its own specific-pointer flag instead of
            // UpdateMemoryPointers.
            actualizarPunteros = parametros.DescargaDeRecuperacionDeDatos ? parametros.ActualizarPunterosDescargandoConPunterosEspecificos : parametros.UpdateMemoryPointers;
            new Thread(Ejecutar) { IsBackground = true, Name = "Descarga " + loggerId }.Start();
        }

        /// <summary>Para la descarga en curso; el formulario recibe el final como siempre.</summary>
        public void Cancelar()
        {
            // cancelado is set before the connection is disposed, so any exception that then
            // reaches Ejecutar is reported as "Descarga cancelada" instead of with its own
            // message.
            cancelado = true;
            conexion?.Dispose();
        }

        /// <summary>Cambia, durante la descarga, si al final se mueve el puntero de la última descarga.</summary>
        public void ChangeResetMemoryOnTheFly(bool actualizar) => actualizarPunteros = actualizar;

        /// <summary>
        /// Plastica is both a copy and binaria: it reads a card and reports to the recovery window.
        /// </summary>
        private bool EsCopia => parametros.Type == DescargaParams.TipoDescarga.COPY || parametros.Type == DescargaParams.TipoDescarga.Plastica;

        private void EnFormulario(Action accion) => UtilesComunicaciones.EnHiloDe(formulario, accion);

        /// <summary>Informa con el tipo de la ventana de descarga o con el de la de recuperación, según la descarga.</summary>
        private void Informar(InformeDescarga.TipoInforme tipo, InformeDescarga.TipoInforme tipoBinaria, string mensaje, Action<InformeDescarga> completar = null)
        {
            InformeDescarga informe = new InformeDescarga { Tipo = binaria ? tipoBinaria : tipo, Mensaje = mensaje, LoggerID = loggerId };
            // completar fills the extra fields before the report is queued, because the form reads
            // the object later on its own thread.
            completar?.Invoke(informe);
            EnFormulario(() => formulario.MostrarInformacion(informe));
        }

        /// <summary>
        /// For reports that use the same type in both windows.
        /// </summary>
        private void Informar(InformeDescarga.TipoInforme tipo, string mensaje, Action<InformeDescarga> completar = null) => Informar(tipo, tipo, mensaje, completar);

        private void Ejecutar()
        {
            // Cleared in the finally block, whatever happens.
            GlobalsGeneral.FormPrincipal?.ActualizeLoggerStateDownloading(loggerId, true);
            bool error = false;
            DatosDecodificadosZenith decodificados = null;
            try
            {
                List<string> ficheros = parametros.ConnectionType == ModelsDataSet.ConnectionType.POP3 ? DescargarCorreo() : new List<string> { DescargarMemoria() };
                foreach (string fichero in ficheros)
                {
                    // Overwritten for each file, so the final report and its Diagnostico come from
                    // the last file.
                    decodificados = parametros.Decode ? Decodificar(fichero) : null;
                    bool errorDecodificacion = decodificados != null && decodificados.DiagnosticoDecodificacion.ErrorDecodificacion;
                    // Accumulates over the files: one failed decoding marks the whole download as
                    // an error.
                    error |= errorDecodificacion;
                    Registrar(fichero, errorDecodificacion, decodificados);
                    EnviarCorreos(errorDecodificacion, decodificados?.DiagnosticoDecodificacion.Mensaje ?? "OK", fichero, decodificados);
                    // Skipped after a decoding error. With Decode off, errorDecodificacion is
                    // false and the actions run with only the raw file.
                    if (!errorDecodificacion)
                        TrasLaDescarga(fichero, decodificados);
                }
                // Without decoding, the message is the file count, for example "2 ficheros
                // descargados".
                Informar(error ? InformeDescarga.TipoInforme.DOWNLOAD_FINISHED_ERROR : InformeDescarga.TipoInforme.DOWNLOAD_FINISHED_SUCCESS,
                    error ? InformeDescarga.TipoInforme.Error : InformeDescarga.TipoInforme.Informacion,
                    decodificados?.DiagnosticoDecodificacion.Mensaje ?? ficheros.Count + " ficheros descargados", i => i.Diagnostico = decodificados?.DiagnosticoDecodificacion);
            }
            catch (Exception exc)
            {
                error = true;
                ModuloUtilesGeneral.TratarExcepcion(exc);
                string mensaje = cancelado ? "Descarga cancelada" : exc.Message;
                // Only the global time limit also produces AUTODETECTION_ERROR, and it comes
                // before DOWNLOAD_FINISHED_ERROR. It is recognised by its message text.
                if (exc is TimeoutException && exc.Message == TimeoutGlobal)
                    Informar(InformeDescarga.TipoInforme.AUTODETECTION_ERROR, InformeDescarga.TipoInforme.Error, mensaje);
                // Protocol errors and cancellations reach the recovery window as Error; every
                // other failure reaches it as ErrorComunicacion.
                Informar(InformeDescarga.TipoInforme.DOWNLOAD_FINISHED_ERROR, exc is ErrorProtocoloException || cancelado
                    ? InformeDescarga.TipoInforme.Error : InformeDescarga.TipoInforme.ErrorComunicacion, mensaje);
                // A failed attempt is still recorded, with no file and no records.
                Registrar(null, true, null);
                EnviarCorreos(true, mensaje, null, null);
            }
            finally
            {
                // Releases the connection on every path, including after Cancelar.
                conexion?.Dispose();
                // The grid's report is sent after all the window reports: ErrorData if anything
                // failed, EndSuccess otherwise.
                Informar(error ? InformeDescarga.TipoInforme.ErrorData : InformeDescarga.TipoInforme.EndSuccess, string.Empty);
                GlobalsGeneral.FormPrincipal?.ActualizeLoggerStateDownloading(loggerId, false);
                EnFormulario(formulario.PermitirCerrarForm);
            }
        }

        /// <summary>Lee la memoria (del logger o de su tarjeta) y la escribe como fichero de log.</summary>
        private string DescargarMemoria()
        {
            byte[] cuerpo;
            // A copy reads the card image; every other memory download talks to the logger.
            PaginaCeroZenith paginaCero = EsCopia ? LeerTarjeta(out cuerpo) : LeerLogger(out cuerpo);
            string fichero = EscribirFicheroLog(paginaCero, cuerpo);
            Informar(InformeDescarga.TipoInforme.PROGRESS_BAR_AND_INFO_UPDATE, InformeDescarga.TipoInforme.DescargaBinariaFinalizada,
                "Descarga terminada: " + fichero, i => i.Porcentaje = 100);
            return fichero;
        }

        /// <summary>Los ficheros de log que el logger envió por correo, guardados en su carpeta.</summary>
        private List<string> DescargarCorreo()
        {
            Informar(InformeDescarga.TipoInforme.CONTACTING_LOGGER, "Conectando con el buzón " + parametros.POP3Server.POPServer);
            // The empty relative path makes the files go into the logger's own folder.
            List<string> ficheros = DescargasViaMailServer.DescargarFicheros(parametros.POP3Server, LoggersDataSet.BuildAbsolutePathFromRelativePath(parametros.InformacionLogger, string.Empty),
                parametros.DownloadOnlyNotSeenMessages, parametros.IncludeDownloadedMessages);
            Informar(InformeDescarga.TipoInforme.PROGRESS_BAR_AND_INFO_UPDATE, ficheros.Count + " ficheros recibidos por correo", i => i.Porcentaje = 100);
            return ficheros;
        }

        /// <summary>
        /// The same text is thrown by Comprobar and tested in Ejecutar; that is how a global
        /// timeout is recognised.
        /// </summary>
        private const string TimeoutGlobal = "Tiempo máximo de la descarga superado";

        /// <summary>
        /// Called before every block attempt, so cancellation and the time limit take effect
        /// between blocks. For example, with a limit of 20 and a start at 10:00, an attempt after
        /// 10:20 throws.
        /// </summary>
        private void Comprobar()
        {
            if (cancelado)
                throw new IOException("Descarga cancelada");
            if (aplicarTimeoutGlobal && DateTime.Now - inicio > TimeSpan.FromMinutes(GlobalsGeneral.Configuration.DownloadSettings.DWLD_GLOBAL_TIMEOUT))
                throw new TimeoutException(TimeoutGlobal);
        }

        private ConexionLogger Conectar()
        {
            LoggersDataSet.LoggersRow logger = parametros.InformacionLogger.Logger;
            // BGAN and SatComRS232 connections with no port take the logger's BGANPort. It is
            // written into parametros, so later reconnections reuse it.
            if (parametros.IPPort <= 0 && !logger.IsBGANPortNull()
                && (parametros.ConnectionType == ModelsDataSet.ConnectionType.BGAN || parametros.ConnectionType == ModelsDataSet.ConnectionType.SatComRS232))
                parametros.IPPort = logger.BGANPort;
            Informar(InformeDescarga.TipoInforme.CONTACTING_LOGGER, InformeDescarga.TipoInforme.Saludo, "Conectando con el logger "
                + (UtilesComunicaciones.EsConexionIP(parametros.ConnectionType) ? parametros.IPAddress?.ToString() ?? logger["IPAddress"] : parametros.Port));
            try
            {
                // The assignment keeps the connection for Cancelar, LeerLogger and the finally
                // block.
                return conexion = parametros.Conectar();
            }
            catch (IOException exc) when (UtilesComunicaciones.EsConexionModem(parametros.ConnectionType))
            {
                // On modem links a failed connection is also reported as NOT_RECEIVING_CONNECTION,
                // then rethrown to Ejecutar.
                Informar(InformeDescarga.TipoInforme.NOT_RECEIVING_CONNECTION, InformeDescarga.TipoInforme.ErrorComunicacion, exc.Message);
                throw;
            }
        }

        /// <summary>Saluda al logger, lee su página cero y los bloques del intervalo; devuelve la página y los bloques seguidos.</summary>
        private PaginaCeroZenith LeerLogger(out byte[] cuerpo)
        {
            Conectar();
            string[] saludo = conexion.Pedir("HOLA");
            PaginaCeroZenith paginaCero = new PaginaCeroZenith(conexion.PedirDatos("PROLOGO"), false);
            // The fourth field of the greeting is parsed as coverage. A value that is not a number
            // throws FormatException, which ends the download.
            DatosPrologoZenith prologo = new DatosPrologoZenith { Data = paginaCero, Cobertura = int.Parse(saludo[3]) };
            Informar(InformeDescarga.TipoInforme.CONTACTED_LOGGER, InformeDescarga.TipoInforme.Prologo,
                "Logger " + paginaCero.SerialNumber + ", firmware " + paginaCero.FirmwareVersion, i => i.DatosSaludoInicial = prologo);
            Informar(InformeDescarga.TipoInforme.InitLoggerSuccess, string.Empty);
            // A serial number that does not match only produces a warning; the download goes on.
            ComprobarNumeroSerie(paginaCero);
            int desde = parametros.HayPunteroInicialEspecifico ? parametros.PunteroInicialEspecifico : paginaCero.PunteroUltimaDescarga;
            // hasta is exclusive, so a specific end, which is inclusive, gets +1. For example,
            // desde 0x1000 and end 0x14FF give hasta 0x1500 and 1280 bytes; (1280+511)/512 = 3
            // blocks of 512, 512 and 256 bytes.
            int hasta = parametros.HayPunteroFinalEspecifico ? parametros.PunteroFinalEspecifico + 1 : paginaCero.PunteroEscritura;
            // Math.Max gives 0 blocks when hasta ≤ desde; the loop then reads nothing.
            int bloques = Math.Max(0, (hasta - desde + LongitudBloque - 1) / LongitudBloque);
            Informar(InformeDescarga.TipoInforme.PROGRESS_BAR_AND_INFO_UPDATE, InformeDescarga.TipoInforme.InicioDescarga,
                bloques + " bloques a descargar desde " + desde);
            List<byte> datos = new List<byte>();
            // The loop runs on bytes, and each request starts at desde + datos.Count. After a
            // reconnection that keeps the data, reading resumes where it stopped.
            for (int reenganches = 0; datos.Count < hasta - desde;)
            {
                try
                {
                    LeerBloque(desde + datos.Count, Math.Min(LongitudBloque, hasta - desde - datos.Count), bloques, datos);
                }
                catch (IOException exc) when (!(exc is ErrorProtocoloException) && !cancelado && parametros.GestionarReenganches && reenganches < MaximoReenganches)
                {
                    reenganches++;
                    Informar(InformeDescarga.TipoInforme.LOG_VERIFICATION_NEW_ERROR, InformeDescarga.TipoInforme.ReenganchandoExtrayendoInfo,
                        "Reenganche " + reenganches + ": " + exc.Message);
                    conexion.Dispose();
                    // A new connection replaces conexion and the logger is greeted again; page
                    // zero is not read again.
                    Conectar().Pedir("HOLA");
                    if (parametros.ForzarDescargaCompletaEnReenganche)
                        datos.Clear();
                }
            }
            if (parametros.ActualizarHora)
                conexion.Pedir("HORA", DateTime.Now.ToString("yyyyMMddHHmmss"));
            // The pointer moves to hasta only after every block has arrived, only if there was
            // something to read, and according to the flag as it stands at this moment.
            if (actualizarPunteros && hasta > desde)
                conexion.Pedir("PUNTEROS", hasta);
            cuerpo = datos.ToArray();
            return ConRecuperacion(paginaCero, desde, ref cuerpo);
        }

        /// <summary>Lee un bloque, reintentándolo si llega dañado, y lo añade a los datos.</summary>
        private void LeerBloque(int direccion, int longitud, int bloques, List<byte> datos)
        {
            for (int intento = 1; ; intento++)
            {
                Comprobar();
                Stopwatch reloj = Stopwatch.StartNew();
                try
                {
                    // The data is appended only after PedirDatos returns, so a failed attempt adds
                    // nothing.
                    datos.AddRange(conexion.PedirDatos("LEER", direccion, longitud));
                }
                catch (BloqueDanadoException exc) when (intento < ReintentosBloque)
                {
                    Informar(InformeDescarga.TipoInforme.LOG_VERIFICATION_NEW_ERROR, InformeDescarga.TipoInforme.Informacion, exc.Message);
                    continue;
                }
                // Copied into a local variable so the queued lambda shows this count, not a later
                // one.
                int hechos = ++bloquesDescargados;
                Informar(InformeDescarga.TipoInforme.NEW_BLOCK_DOWNLOADING, InformeDescarga.TipoInforme.BloqueDescargado, "Bloque " + direccion,
                    i => { i.NumeroBloquesADescargar = bloques; i.InfoNuevoBloque = new InfoNuevoBloque { Direccion = direccion, Longitud = longitud, Tiempo = reloj.Elapsed }; });
                Informar(InformeDescarga.TipoInforme.InfoProgress, string.Empty, i => { i.NumeroBloquesADescargar = bloques; i.NumeroBloquesDescargados = hechos; });
                return;
            }
        }

        private void ComprobarNumeroSerie(PaginaCeroZenith paginaCero)
        {
            LoggersDataSet.LoggerConfigurationsRow configuracion = parametros.InformacionLogger.LoggerConfiguration;
            // When the configuration has no serial number, nothing is checked.
            if (!configuracion.IsSerialNumberNull() && configuracion.SerialNumber != paginaCero.SerialNumber)
                Informar(InformeDescarga.TipoInforme.LOG_VERIFICATION_NEW_ERROR, InformeDescarga.TipoInforme.Advertencia,
                    "El número de serie del logger (" + paginaCero.SerialNumber + ") no es el de la configuración (" + configuracion.SerialNumber + ")");
        }

        /// <summary>
        /// Copia de la tarjeta de memoria: su imagen (página cero y memoria, como la del logger) se
        /// lee del dispositivo; entera o, sin FullMemoryCardDownload, desde la última descarga.
        /// </summary>
        private PaginaCeroZenith LeerTarjeta(out byte[] cuerpo)
        {
            string dispositivo = parametros.Volume ?? string.Empty;
            // Removes the device-namespace prefixes \\.\ and \\?\ before the path is passed to
            // File.ReadAllBytes.
            foreach (string prefijo in new[] { @"\\.\", @"\\?\" })
                if (dispositivo.StartsWith(prefijo))
                    dispositivo = dispositivo.Substring(prefijo.Length);
            Informar(InformeDescarga.TipoInforme.PROGRESS_BAR_AND_INFO_UPDATE, InformeDescarga.TipoInforme.DescargaPlastica, "Copiando la tarjeta " + parametros.PhysicalDrive);
            // The whole device image is read into memory. A null page zero means it is not a
            // logger memory.
            PaginaCeroZenith paginaCero = ModuloUtilesGeneral.DescifrarMemoria(File.ReadAllBytes(dispositivo), out cuerpo);
            if (paginaCero == null)
                throw new InvalidDataException("La tarjeta no tiene una memoria de logger: " + dispositivo);
            ComprobarNumeroSerie(paginaCero);
            // Starts at PunteroUltimaDescarga, but never before the start of linear memory.
            // FullMemoryCardDownload takes everything.
            int desde = parametros.FullMemoryCardDownload ? paginaCero.Address_MemoriaLineal : Math.Max(paginaCero.Address_MemoriaLineal, paginaCero.PunteroUltimaDescarga);
            // The body starts at Address_MemoriaLineal. For example, with Address_MemoriaLineal
            // 0x400 and desde 0x1000, the first 0xC00 bytes are skipped.
            cuerpo = cuerpo.Skip(desde - paginaCero.Address_MemoriaLineal).ToArray();
            return ConRecuperacion(paginaCero, desde, ref cuerpo);
        }

        /// <summary>
        /// Deja la página cero describiendo lo descargado (su dirección desde); en una recuperación
        /// que no empieza en una página de contexto, antepone la que estaba en vigor, con la fecha
        /// del primer registro descargado.
        /// </summary>
        private PaginaCeroZenith ConRecuperacion(PaginaCeroZenith paginaCero, int desde, ref byte[] cuerpo)
        {
            PaginaContextoZenith contexto = parametros.UltimaPaginaCambioContextoDescargaAnterior;
            if (parametros.DescargaDeRecuperacionDeDatos && contexto != null && contexto.TamañoRegistro > 0
                && !PaginaContextoZenith.EsPaginaContexto(cuerpo, 0, paginaCero.NumeroSerie))
            {
                // Counts the records between the end of the context page and desde, with the
                // division truncating. For example, with Direccion 0x1000, LongitudEnMemoria 0x20,
                // TamañoRegistro 0x10 and desde 0x1120, this gives 0x100 / 0x10 = 16; with a
                // period of 10, the date moves forward 160 minutes.
                int registrosAntes = (desde - contexto.Direccion - contexto.LongitudEnMemoria) / contexto.TamañoRegistro;
                // Making the copy through its bytes leaves the stored context page unchanged.
                PaginaContextoZenith copia = PaginaContextoZenith.Leer(contexto.ToBytes(), 0);
                copia.Fecha = contexto.Fecha.AddMinutes(contexto.PeriodoGrabacion * registrosAntes);
                byte[] cabecera = copia.ToBytes();
                cuerpo = cabecera.Concat(cuerpo).ToArray();
                // The body now begins with the header, so desde moves back by the header's length
                // to keep the addresses matching.
                desde -= cabecera.Length;
            }
            paginaCero.Address_MemoriaLineal = paginaCero.PunteroUltimaDescarga = desde;
            // The write pointer becomes desde + length, so page zero describes exactly the bytes
            // in the file.
            paginaCero.PunteroEscritura = desde + cuerpo.Length;
            return paginaCero;
        }

        /// <summary>Escribe la memoria descargada, cifrada con la clave de su página cero, como fichero de log protegido.</summary>
        private string EscribirFicheroLog(PaginaCeroZenith paginaCero, byte[] cuerpo)
        {
            LoggersDataSet.InformacionLogger info = parametros.InformacionLogger;
            string fichero = LoggersDataSet.BuildAbsolutePathFromRelativePath(info, parametros.FileName ?? LoggersDataSet.BuildLoggerLogFileNameRelative(info));
            byte[] cifrado;
            // The body is encrypted with the security index from page zero; page zero itself goes
            // in front, through Cifrada.
            DataProtection.CifrarDescifrarBloqueMemoria(cuerpo, out cifrado, paginaCero.IndiceVectorSeguridad);
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(fichero));
                // The password and serial number are passed as null when their columns are null.
                ModuloUtilesGeneral.EscribirFicheroLogProtegido(fichero, paginaCero.Cifrada().Concat(cifrado).ToArray(),
                    info.Logger.IsUserPasswordNull() ? null : info.Logger.UserPassword,
                    info.LoggerConfiguration.IsSerialNumberNull() ? null : info.LoggerConfiguration.SerialNumber);
            }
            catch (Exception exc) when (exc is IOException || exc is UnauthorizedAccessException)
            {
                // Write errors also reach the grid as CuttingFileError before they are rethrown to
                // Ejecutar.
                Informar(InformeDescarga.TipoInforme.CuttingFileError, exc.Message);
                throw;
            }
            return fichero;
        }

        private DatosDecodificadosZenith Decodificar(string fichero)
        {
            GlobalsGeneral.FormPrincipal?.ActualizeLoggerStateDecoding(loggerId, true);
            try
            {
                DatosDecodificadosZenith datos = new DatosDecodificadosZenith();
                datos.Decode(fichero, parametros.InformacionLogger, true, 0, parametros.ApplySensorDiagnosticScript, true);
                // Marks the diagnosis as coming from a complete downloaded file.
                datos.DiagnosticoDecodificacion.FicheroDescargadoCompleto = true;
                Informar(InformeDescarga.TipoInforme.DIAGNOSTIC_END, InformeDescarga.TipoInforme.Informacion, datos.DiagnosticoDecodificacion.Mensaje,
                    i => { i.Diagnostico = datos.DiagnosticoDecodificacion; i.WndFileNames = new[] { datos.DiagnosticoDecodificacion.NombreFicheroWnd }.Where(f => f != null).ToList(); });
                return datos;
            }
            finally
            {
                // Cleared even when decoding throws; the exception goes on to Ejecutar.
                GlobalsGeneral.FormPrincipal?.ActualizeLoggerStateDecoding(loggerId, false);
            }
        }

        /// <summary>Guarda la descarga en el historial (DownloadInfo) y, si trajo registros, marca las novedades del logger.</summary>
        private void Registrar(string fichero, bool error, DatosDecodificadosZenith decodificados)
        {
            LoggersDataSet.InformacionLogger info = parametros.InformacionLogger;
            // A logger row that does not belong to a LoggersDataSet leaves no history.
            LoggersDataSet datos = (LoggersDataSet)info.Logger.Table?.DataSet;
            if (datos == null)
                return;
            // The row is built, added and saved on the form's thread.
            EnFormulario(() =>
            {
                LoggersDataSet.DownloadInfoRow fila = datos.DownloadInfo.NewDownloadInfoRow();
                fila.LoggerID = loggerId;
                fila.Download_Date = DateTime.Now;
                fila.Attempt_Number = parametros.NumeroIntento;
                fila.Download_Error = error;
                fila.Manual = !parametros.EsAutomatica;
                fila.TipoDescarga = (int)parametros.Type;
                // Records the pointer flag as it stands when the lambda runs on the form's thread.
                fila.SinReset = !actualizarPunteros;
                List<RegistroDecodificado> registros = decodificados?.RegistrosDecodificados ?? new List<RegistroDecodificado>();
                fila.NumberOfRegisters = registros.Count;
                // 2 when the download brought records, 1 when it did not.
                fila.HayNovedades = registros.Count > 0 ? 2 : 1;
                if (registros.Count > 0)
                {
                    fila.FirstDataRegisterDate = registros[0].Fecha;
                    fila.LastDataRegisterDate = registros.Last().Fecha;
                }
                string carpeta = LoggersDataSet.BuildAbsolutePathFromRelativePath(info, string.Empty);
                // Paths inside the logger's folder are stored relative to it. For example, with
                // the folder C:\L\7, the path C:\L\7\a.wnd is stored as a.wnd. Other paths, and
                // null, are stored unchanged.
                Func<string, string> relativo = f => f != null && f.StartsWith(carpeta) ? f.Substring(carpeta.Length).TrimStart(Path.DirectorySeparatorChar) : f;
                fila.DecodedDataFileName = relativo(decodificados?.DiagnosticoDecodificacion.NombreFicheroWnd);
                fila.DecodeReportFileName = relativo(decodificados?.DiagnosticoDecodificacion.NombreFicheroReport);
                datos.DownloadInfo.AddDownloadInfoRow(fila);
                datos.Guardar();
                if (registros.Count > 0)
                    GlobalsDataBaseLoggers.LoggerDownloadDataSet?.ActualizeLoggerFlagNovedades(loggerId, 2);
            });
        }

        /// <summary>Los correos que la configuración del logger pide tras la descarga; uno que no se puede preparar no cambia la descarga.</summary>
        private void EnviarCorreos(bool error, string mensaje, string fichero, DatosDecodificadosZenith decodificados)
        {
            try
            {
                Correos.UtilidadesCorreos.EnviarCorreosDespuesDeDescarga(parametros.InformacionLogger, error, mensaje, fichero,
                    decodificados?.DiagnosticoDecodificacion.NombreFicheroReport, decodificados?.DiagnosticoDecodificacion.NombreFicheroWnd);
            }
            catch (Exception exc)
            {
                // A failure is only passed to TratarExcepcion; the download's result stays as it
                // was.
                ModuloUtilesGeneral.TratarExcepcion(exc);
            }
        }

        /// <summary>Lo que las opciones piden tras una descarga: exportar los datos a Excel y abrir la aplicación indicada con los ficheros.</summary>
        private void TrasLaDescarga(string fichero, DatosDecodificadosZenith decodificados)
        {
            var opciones = GlobalsGeneral.UIConfigurableSettings?.UIConfSettings;
            string wnd = decodificados?.DiagnosticoDecodificacion.NombreFicheroWnd;
            // With no UI settings, neither the export nor the application runs.
            if (opciones == null)
                return;
            if (opciones.AutoExportDataToExcel && wnd != null)
                ProcesamientoFicherosDeDatos.ExportarAExcel(wnd, Path.ChangeExtension(wnd, ".xlsx"));
            if (string.IsNullOrEmpty(opciones.AfterDownloadApplication))
                return;
            // An entry is null when its option is off or the file does not exist; null entries are
            // filtered out below.
            var ficheros = new[]
            {
                opciones.AfterDownloadApplicationInsertRawDataFile ? fichero : null,
                opciones.AfterDownloadApplicationInsertDecodedDataFile ? wnd : null,
                opciones.AfterDownloadApplicationInsertReportFile ? decodificados?.DiagnosticoDecodificacion.NombreFicheroReport : null,
            };
            try
            {
                // Each path is quoted and the paths are joined with spaces. Process.Start may
                // return null, hence ?.Dispose, which does not wait for the process.
                Process.Start(opciones.AfterDownloadApplication, string.Join(" ", ficheros.Where(f => f != null).Select(f => "\"" + f + "\"")))?.Dispose();
            }
            catch (Exception exc) when (exc is Win32Exception || exc is InvalidOperationException)
            {
                // An application that cannot start only produces a log entry through
                // TratarExcepcion.
                ModuloUtilesGeneral.TratarExcepcion(exc);
            }
        }
    }
}
