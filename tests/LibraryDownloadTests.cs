/*
 * Runs the library's download and decode managers against a LoggerStub server that serves an
 * encrypted memory image built in this class. Each test gets its own temporary folder, logger stub
 * and logger row in a local dataset. The constructor must finish before any download, because the
 * row carries the stub's port. Formulario captures the reports each manager sends and signals when
 * the form may close, and the tests wait on that signal. The services tests also use Memoria and
 * Formulario.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using EOLManagerLibrary;
using LoggerStub;
using Xunit;

namespace Tests
{
    // Downloads from the logger stand-in (stubs/LoggerStub) and decoding, through the library's managers.
    public class LibraryDownloadTests : IDisposable
    {
        /// <summary>
        /// Stands in for the download and decoding forms. It keeps every report in arrival order
        /// and sets Fin when the manager calls PermitirCerrarForm, so a test can block until the
        /// work has ended.
        /// </summary>
        internal class Formulario : IFormDescarga, IFormDecodificacion
        {
            public readonly List<InformeDescarga> Informes = new List<InformeDescarga>();
            public readonly List<InformeDecodificacion> InformesDecodificacion = new List<InformeDecodificacion>();
            /// <summary>
            /// Manual reset: once set it stays set, so a wait that begins after the manager has
            /// finished still returns at once.
            /// </summary>
            public readonly ManualResetEvent Fin = new ManualResetEvent(false);
            public void MostrarInformacion(InformeDescarga informe) => Informes.Add(informe);
            public void MostrarInformacion(InformeDecodificacion informe) => InformesDecodificacion.Add(informe);
            public void PermitirCerrarForm() => Fin.Set();
            /// <summary>
            /// True when at least one captured download report has the given type, whatever its
            /// position.
            /// </summary>
            public bool Hubo(InformeDescarga.TipoInforme tipo) => Informes.Any(i => i.Tipo == tipo);
        }

        /// <summary>
        /// A new GUID per instance gives each test its own folder, since xUnit creates a new class
        /// instance for every test.
        /// </summary>
        readonly string carpeta = Path.Combine(Path.GetTempPath(), "dltest" + Guid.NewGuid().ToString("N"));
        readonly ServidorLogger logger;
        readonly LoggersDataSet ds = new LoggersDataSet();
        /// <summary>
        /// Logger row, configuration row and sensor list handed to every manager; filled in the
        /// constructor.
        /// </summary>
        readonly LoggersDataSet.InformacionLogger info;

        public LibraryDownloadTests()
        {
            Directory.CreateDirectory(carpeta);
            // The 100-record memory image is written into the folder that the stub is given next.
            ModuloUtilesGeneral.EscribirFicheroLog(Path.Combine(carpeta, "memoria.xlog"), Memoria(100));
            logger = new ServidorLogger(carpeta);
            // Started with port 0; the configuration below takes its port from Puerto.
            logger.Iniciar(0);
            info = new LoggersDataSet.InformacionLogger { Logger = ds.Loggers.NewLoggersRow(), LoggerConfiguration = ds.LoggerConfigurations.NewLoggerConfigurationsRow() };
            // Zenith defaults for both rows, matching the model written in the memory's page zero.
            LoggersDataSet.SetDefaultValuesLoggerRow(info.Logger, ModelsDataSet.ModelosLogger.Zenith);
            LoggersDataSet.SetDefaultValuesLoggerConfigurationsRow(info.LoggerConfiguration, ModelsDataSet.ModelosLogger.Zenith);
            info.Logger.DefaultLogFilesPath = carpeta;
            info.Logger.IPAddress = "127.0.0.1";
            info.Logger.Download_Type = 3; // the number the logger editor stores for a logger reached over IP
            info.LoggerConfiguration.IP_Port = logger.Puerto;
            // Same serial as page zero and the context page in Memoria; the log is later read back
            // with this serial.
            info.LoggerConfiguration.SerialNumber = "8123";
            // One frequency sensor on channel 0, scaled by slope 2 and offset 1; decoding checks
            // its "Anemo Avg" column against this scale.
            var sensor = ds.FrecuencySensors.NewFrecuencySensorsRow();
            LoggersDataSet.SetDefaultValuesFrecuencySensorRow(sensor, 0, ModelsDataSet.ModelosLogger.Zenith);
            sensor.User_Name = "Anemo";
            sensor.Slope = 2;
            sensor.Offset = 1;
            info.FrecuencySensors.Add(sensor);
            // Stores the rows in ds; the DownloadInfo rows the tests check are read from this same
            // dataset.
            ds.CrearLoggerEnBaseDeDatos(info);
        }

        public void Dispose()
        {
            // The stub is stopped before its folder is deleted; an IOException on delete is
            // swallowed so cleanup cannot fail a test.
            logger.Detener();
            // The automatic download test points this global at ds; clearing it keeps later tests
            // from seeing this instance's dataset.
            GlobalsDataBaseLoggers.LoggersDataSet = null;
            try { Directory.Delete(carpeta, true); } catch (IOException) { }
        }

        // Memory of a Zenith, serial 8123: a context page (channel 0 mean and maximum, analog 0 mean, battery) and n records.
        internal static byte[] Memoria(int registros)
        {
            // Record size 9 matches the record layout below: one status byte plus four 16-bit
            // values. The last-download pointer starts at the linear memory address.
            var paginaCero = new PaginaCeroZenith { Modelo = ModelsDataSet.ModelosLogger.Zenith, FirmwareVersion = "1.45", NumeroSerie = 8123, TamañoRegistro = 9,
                PeriodoGrabacion = 10, Address_MemoriaLineal = 0x400, PunteroUltimaDescarga = 0x400, IndiceVectorSeguridad = 0x66 };
            var contexto = new PaginaContextoZenith { NumeroSerie = 8123, Fecha = new DateTime(2024, 1, 1), PeriodoGrabacion = 10, TamañoRegistro = 9 };
            foreach (var valor in new[] { (0, PaginaContextoZenith.Estadistica.Media), (0, PaginaContextoZenith.Estadistica.Maximo), (10, PaginaContextoZenith.Estadistica.Media), (0xF0, PaginaContextoZenith.Estadistica.Media) })
                contexto.Valores.Add(new PaginaContextoZenith.ValorRegistrado { Canal = valor.Item1, Estadistica = valor.Item2 });
            var cuerpo = new List<byte>(contexto.ToBytes());
            for (int i = 0; i < registros; i++)
            {
                // Only record 5 is marked low battery, which decoding reports as one battery
                // alarm.
                cuerpo.Add((byte)(i == 5 ? EstadoRegistro.BateriaBaja : EstadoRegistro.Normal));
                // Each value is written high byte first; for record 3 the values are 503, 903,
                // 1800 and 1250.
                foreach (int v in new[] { 500 + i, 900 + i, 1800, 1250 })
                    cuerpo.AddRange(new[] { (byte)(v >> 8), (byte)v });
            }
            byte[] cifrado;
            // Only the body, the context page plus records, is encrypted with page zero's security
            // vector index; page zero's own Cifrada bytes are put in front.
            DataProtection.CifrarDescifrarBloqueMemoria(cuerpo.ToArray(), out cifrado, paginaCero.IndiceVectorSeguridad);
            return paginaCero.Cifrada().Concat(cifrado).ToArray();
        }

        /// <summary>
        /// Runs a manual download with the shared info and blocks until the manager allows the form
        /// to close. ajustar may change the parameters before the manager is created.
        /// </summary>
        Formulario Descargar(Action<DescargaParams> ajustar = null)
        {
            var formulario = new Formulario();
            var parametros = new DescargaParams { InformacionLogger = info, Type = DescargaParams.TipoDescarga.DOWNLOAD, ConnectionType = ModelsDataSet.ConnectionType.Ip, UpdateMemoryPointers = true };
            ajustar?.Invoke(parametros);
            new GestorDescarga(parametros, formulario, true);
            // Fails the test if the manager has not finished within 30 seconds.
            Assert.True(formulario.Fin.WaitOne(30000));
            return formulario;
        }

        [Fact]
        public void DownloadWritesTheLogAndItsRecordThenDecodingGivesTheDataFile()
        {
            var descarga = Descargar();
            Assert.True(descarga.Hubo(InformeDescarga.TipoInforme.DOWNLOAD_FINISHED_SUCCESS));
            // The 100-record image is expected to arrive as exactly two blocks.
            Assert.Equal(2, descarga.Informes.Count(i => i.Tipo == InformeDescarga.TipoInforme.NEW_BLOCK_DOWNLOADING));
            var fila = ds.DownloadInfo.Single();
            // A successful manual download: Manual set, no error flag, SinReset false.
            Assert.True(fila.Manual && !fila.Download_Error && !fila.SinReset);
            // With UpdateMemoryPointers set, the stub's last-download pointer has caught up with
            // its write pointer.
            Assert.Equal(logger.PaginaCero.PunteroEscritura, logger.PaginaCero.PunteroUltimaDescarga);
            string log = Directory.GetFiles(carpeta, "*.BIN").Single();
            byte[] leido;
            Assert.Equal(ResultadoLecturaLog.Correcto, ModuloUtilesGeneral.LeerFicheroLog(log, null, "8123", out leido));
            // Only bytes after page zero are compared. Page zero of the log may differ from the
            // generated image, but the encrypted body must match exactly.
            Assert.Equal(Memoria(100).Skip(PaginaCeroZenith.Longitud), leido.Skip(PaginaCeroZenith.Longitud));

            var decodificacion = new Formulario();
            var parametros = new DecodificacionParams { InformacionLogger = info, datosFileName = log, resultadoFileName = Path.Combine(carpeta, "d.wnd"), reportFileName = Path.Combine(carpeta, "d.report.txt"), GenerarReport = true };
            new GestorDecodificacion(new List<DecodificacionParams> { parametros }, decodificacion, true);
            Assert.True(decodificacion.Fin.WaitOne(30000));
            // Record 5's low-battery status gives an alarm whose message begins with the count 1.
            Assert.Contains(decodificacion.InformesDecodificacion, i => i.Tipo == InformeDecodificacion.TipoInforme.AlarmaBateria && i.Mensaje.StartsWith("1 "));
            string zona = null, serie = null, sitio = null, numero = null;
            var datos = ProcesamientoFicherosDeDatos.ProcesarFicheros(new List<string> { parametros.resultadoFileName }, ref zona, ref serie, ref sitio, ref numero).Tables[ProcesamientoFicherosDeDatos.TablaDatos];
            Assert.Equal(100, datos.Rows.Count);
            Assert.Equal("8123", serie);
            // Record 3 at a 10 minute period is 3 x 10 = 30 minutes after the context date.
            Assert.Equal(new DateTime(2024, 1, 1, 0, 30, 0), datos.Rows[3][ProcesamientoFicherosDeDatos.ColumnaFecha]);
            // Raw 503 read as 5.03, times slope 2 plus offset 1, gives 11.06.
            Assert.Equal(5.03 * 2 + 1, (double)datos.Rows[3]["Anemo Avg"], 6);
            // Battery value 1250 read the same way gives 12.5, with no sensor scaling.
            Assert.Equal(12.5, (double)datos.Rows[3]["BAT Avg"], 6);
        }

        [Fact]
        public void ALoggerThatDoesNotAnswerEndsInAnErrorRecord()
        {
            // Port 0 lets the system pick a free port; the listener is stopped at once, so nothing
            // answers on that port during the download.
            var libre = new TcpListener(IPAddress.Loopback, 0);
            libre.Start();
            int puerto = ((IPEndPoint)libre.LocalEndpoint).Port;
            libre.Stop();
            var descarga = Descargar(p => p.IPPort = puerto);
            // Both the final error and an ErrorData report are required, and the DownloadInfo row
            // is still written, with its error flag set.
            Assert.True(descarga.Hubo(InformeDescarga.TipoInforme.DOWNLOAD_FINISHED_ERROR) && descarga.Hubo(InformeDescarga.TipoInforme.ErrorData));
            Assert.True(ds.DownloadInfo.Single().Download_Error);
        }

        [Fact]
        public void ABlockThatKeepsArrivingBrokenIsRetriedThenFailsTheDownload()
        {
            // The stub is told to damage data at this address, which is 600 bytes past the start
            // of linear memory and inside the 100-record image.
            logger.DireccionDanada = 0x400 + 600;
            var descarga = Descargar();
            // ReintentosBloque - 1 verification errors are expected before the final failure ends
            // the download with a message naming the CRC.
            Assert.Equal(GestorDescarga.ReintentosBloque - 1, descarga.Informes.Count(i => i.Tipo == InformeDescarga.TipoInforme.LOG_VERIFICATION_NEW_ERROR));
            Assert.Contains("CRC", descarga.Informes.Last(i => i.Tipo == InformeDescarga.TipoInforme.DOWNLOAD_FINISHED_ERROR).Mensaje);
            // The failed download leaves the stub's last-download pointer where it started.
            Assert.Equal(0x400, logger.PaginaCero.PunteroUltimaDescarga);
        }

        [Fact]
        public void AutomaticDownloadRunsWhenDueAndNotAgainUntilItsFrequency()
        {
            // Due once every 24 hours; the automatic manager is given ds through the global
            // dataset.
            info.Logger.Auto_Download = true;
            info.Logger.Download_Frecuency = 24;
            GlobalsDataBaseLoggers.LoggersDataSet = ds;
            var gestor = new GestorDescargasAutomaticas();
            // At 10:30, with no download recorded yet, exactly one download is launched.
            Assert.Equal(1, gestor.LanzarDescargasPendientes(new DateTime(2024, 3, 4, 10, 30, 0)));
            // Polls up to 300 x 100 ms, 30 seconds, for the background download to write its row,
            // then waits half a second more before reading it.
            for (int i = 0; i < 300 && ds.DownloadInfo.Count == 0; i++)
                Thread.Sleep(100);
            Thread.Sleep(500);
            var fila = ds.DownloadInfo.Single();
            Assert.False(fila.Manual || fila.Download_Error);
            // An automatic download is recorded as Remota and not as manual.
            Assert.Equal((int)DescargaParams.TipoDescarga.Remota, fila.TipoDescarga);
            // 23 hours on is still within the 24-hour frequency, so nothing is due.
            Assert.Equal(0, gestor.LanzarDescargasPendientes(DateTime.Now.AddHours(23)));
            DateTime pasadoUnDia = DateTime.Now.AddHours(25);
            // 25 hours on, moved to minute 30 of that hour (for example 11:47 becomes 11:30), one
            // download is due again.
            Assert.Equal(1, gestor.LanzarDescargasPendientes(pasadoUnDia.AddMinutes(30 - pasadoUnDia.Minute)));
        }

        [Fact]
        public void FileDialogPassesTheFiveArgumentsAndReadsOnePathPerLine()
        {
            string script = Path.Combine(carpeta, "dialogo.sh");
            // The script prints two paths, one per line, only when it gets five arguments and the
            // first is True; otherwise it prints nothing.
            File.WriteAllText(script, "#!/bin/sh\n[ \"$#\" = 5 ] && [ \"$1\" = True ] && printf '%s\\n' \"$4/a.txt\" \"$4/$3\"\n");
            System.Diagnostics.Process.Start("chmod", "+x " + script).WaitForExit();
            // AppName is static, so it is reset in finally to keep other tests off this script.
            EOLFileDialog.AppName = script;
            try
            {
                // Arguments 3 and 4 are the file name and the folder, giving carpeta/a.txt and
                // carpeta/b.txt in output order.
                Assert.Equal(new[] { carpeta + "/a.txt", carpeta + "/b.txt" }, EOLFileDialog.GetFiles(true, false, "b.txt", carpeta, ""));
                // With a first argument of False the script writes no lines, so no paths come
                // back.
                Assert.Empty(EOLFileDialog.GetFiles(false, false, "b.txt", carpeta, ""));
            }
            finally { EOLFileDialog.AppName = null; }
        }
    }
}
