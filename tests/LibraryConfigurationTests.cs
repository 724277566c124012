/*
 * Runs the library's configuration, monitoring and firmware reprogramming managers against a local
 * logger server that serves a prepared memory image, and checks that a saved modem is listed
 * again. The constructor writes that image, starts the server, and builds a logger record that
 * points at the server's address and port. Most tests pass that record and a Formulario to a
 * manager, block on the form's Fin event, and then inspect the reports it collected and the state
 * the server kept. Dispose stops the server and deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using EOLManagerLibrary;
using LoggerStub;
using Xunit;

namespace Tests
{
    // Configuring, monitoring and reprogramming the logger stand-in (stubs/LoggerStub) through the library's managers; the modem list.
    [Collection("Ficheros del programa")]
    public class LibraryConfigurationTests : IDisposable
    {
        /// <summary>
        /// Stands in for the form the managers report to. Reports of all three kinds go into one
        /// list, and PermitirCerrarForm signals that the operation has ended.
        /// </summary>
        class Formulario : IFormConfigurationOperation, IFormMonitorizacion, IFormDOTA
        {
            /// <summary>
            /// Reports can arrive from a thread other than the test's, so every read and write of
            /// this list takes a lock on it.
            /// </summary>
            readonly List<object> informes = new List<object>();
            /// <summary>
            /// The manager sets this when it calls PermitirCerrarForm, and Esperar waits on it. It
            /// starts unset, so each operation needs its own Formulario.
            /// </summary>
            public readonly ManualResetEvent Fin = new ManualResetEvent(false);
            public Action<object> AlInformar;
            /// <summary>
            /// The lock covers only the Add. The callback runs after the lock is released, so it
            /// can call De or cancel the manager without holding the list.
            /// </summary>
            void Añadir(object informe) { lock (informes) informes.Add(informe); AlInformar?.Invoke(informe); }
            public void MostrarInformacion(InformeConfiguracion informe) => Añadir(informe);
            public void MostrarInformacion(InformeMonitorizacion informe) => Añadir(informe);
            public void MostrarInformacion(InformeDOTA informe) => Añadir(informe);
            public void PermitirCerrarForm() => Fin.Set();
            /// <summary>
            /// Returns a snapshot copy filtered by report type, so callers can enumerate it while
            /// more reports arrive.
            /// </summary>
            public List<T> De<T>() { lock (informes) return informes.OfType<T>().ToList(); }
        }

        /// <summary>
        /// Field initializers run before the constructor body, so the folder and XDG_CONFIG_HOME
        /// are set before the memory image is written there.
        /// </summary>
        readonly string carpeta = FicherosDelPrograma.UsarCarpetaNueva();
        readonly ServidorLogger logger;
        readonly LoggersDataSet.InformacionLogger info;

        // A Zenith, serial 8123, with two records of channel 0, vane 1, analog 3 and battery means.
        public LibraryConfigurationTests()
        {
            // A record of 9 bytes is one leading byte plus four 16-bit values: 1 + 4 × 2 = 9. This
            // matches the four channels set up below.
            var pagina = new PaginaCeroZenith { Modelo = ModelsDataSet.ModelosLogger.Zenith, FirmwareVersion = "1.45", NumeroSerie = 8123, TamañoRegistro = 9, Address_MemoriaLineal = 0x400 };
            var contexto = new PaginaContextoZenith { NumeroSerie = 8123, Fecha = new DateTime(2024, 1, 1), PeriodoGrabacion = 10, TamañoRegistro = 9 };
            foreach (int canal in new[] { 0, 10, 13, PaginaContextoZenith.CanalBateria })
                contexto.Valores.Add(new PaginaContextoZenith.ValorRegistrado { Canal = canal, Estadistica = PaginaContextoZenith.Estadistica.Media });
            // The image is page zero followed by the context page, and the records come after
            // them.
            var memoria = new List<byte>(pagina.Datos.Concat(contexto.ToBytes()));
            // Each inner array is one record with a value for channels 0, 10 and 13 and for the
            // battery, in that order. The monitoring test expects each of these divided by 100.
            foreach (int[] registro in new[] { new[] { 500, 9000, 250, 1250 }, new[] { 700, 18000, 350, 1210 } })
            {
                // The leading byte of the record is zero. Each value is then stored big-endian, so
                // 500 becomes 0x01, 0xF4.
                memoria.Add(0);
                foreach (int v in registro)
                    memoria.AddRange(new[] { (byte)(v >> 8), (byte)v });
            }
            File.WriteAllBytes(Path.Combine(carpeta, "memoria.bin"), memoria.ToArray());
            // The server is given the folder that holds memoria.bin. Iniciar(0) is followed by
            // reading Puerto, and that port is the one the configuration uses.
            logger = new ServidorLogger(carpeta);
            logger.Iniciar(0);

            var ds = new LoggersDataSet();
            info = new LoggersDataSet.InformacionLogger { Logger = ds.Loggers.NewLoggersRow(), LoggerConfiguration = ds.LoggerConfigurations.NewLoggerConfigurationsRow() };
            LoggersDataSet.SetDefaultValuesLoggerRow(info.Logger, ModelsDataSet.ModelosLogger.Zenith);
            LoggersDataSet.SetDefaultValuesLoggerConfigurationsRow(info.LoggerConfiguration, ModelsDataSet.ModelosLogger.Zenith);
            info.Logger.IPAddress = "127.0.0.1";
            info.Logger.DefaultLogFilesPath = carpeta;
            // Without this the managers would not reach the server that was just started.
            info.LoggerConfiguration.IP_Port = logger.Puerto;
            info.LoggerConfiguration.SerialNumber = "8123";
            info.LoggerConfiguration.SiteNumber = "0042";
            info.LoggerConfiguration.SiteName = "Alto";
            info.LoggerConfiguration.GPRS_APN = "apn.test";
            var sensor = ds.FrecuencySensors.NewFrecuencySensorsRow();
            // Frequency channel 0 gets height 40.5 and slope 0.5. The download test expects these
            // back from page zero.
            LoggersDataSet.SetDefaultValuesFrecuencySensorRow(sensor, 0, ModelsDataSet.ModelosLogger.Zenith);
            sensor.Active = true;
            sensor.Height = 40.5;
            sensor.Slope = 0.5;
            info.FrecuencySensors.Add(sensor);
        }

        public void Dispose()
        {
            // This also runs after a test that has already stopped the server.
            logger.Detener();
            Directory.Delete(carpeta, true);
        }

        static Formulario Esperar(Formulario formulario)
        {
            // Waits up to 30 seconds, so an operation that never calls PermitirCerrarForm fails
            // the test instead of hanging it.
            Assert.True(formulario.Fin.WaitOne(30000));
            return formulario;
        }

        Formulario Configurar(ConfigurationOperationParams.TipoOperacionConfiguracion tipo)
        {
            var formulario = new Formulario();
            // The manager is not kept. Its result is seen only through the reports and the Fin
            // event of the form.
            new GestorConfigurationOperation(new ConfigurationOperationParams { InformacionLogger = info, TipoOperacion = tipo, ConnectionType = ModelsDataSet.ConnectionType.LAN }, formulario, true);
            return Esperar(formulario);
        }

        [Fact]
        public void ConfigurationWrittenToTheLoggerIsReadBackFromIt()
        {
            var formulario = Configurar(ConfigurationOperationParams.TipoOperacionConfiguracion.Download);
            // Download must report exactly one configuration-written event and no error.
            Assert.Single(formulario.De<InformeConfiguracion>(), i => i.Tipo == InformeConfiguracion.TipoInforme.ConfiguracionEscrita);
            Assert.DoesNotContain(formulario.De<InformeConfiguracion>(), i => i.Tipo == InformeConfiguracion.TipoInforme.Error);
            // The prologue data from the handshake must carry the serial number that the server's
            // page zero holds.
            Assert.Equal(8123, ((DatosPrologoZenith)formulario.De<InformeConfiguracion>().Single(i => i.Tipo == InformeConfiguracion.TipoInforme.PrologoRecibido).DatosSaludoInicial).Data.NumeroSerie);
            // Reads the page zero the server now holds, to check what was actually written rather
            // than what was reported.
            PaginaCeroZenith leida = logger.PaginaCero;
            Assert.Equal(new[] { "0042", "Alto", "apn.test" }, new[] { leida.SiteNumber, leida.SiteName, leida.InfoGPRS.APNname });
            Assert.True(leida.FrecuencyInfo[0].HayValor);
            Assert.Equal(40.5, leida.FrecuencyInfo[0].Altura);
            // The slope is stored in a logger encoding, so it is converted back before it is
            // compared with 0.5.
            Assert.Equal(0.5, PaginaCeroZenith.GetSlopeFromSlopeEnLogger(leida.FrecuencyInfo[0].SlopeEnLogger, -1));
        }

        [Fact]
        public void AConfigurationForAnotherSerialNumberIsNotWritten()
        {
            // The record now names a serial different from the server's 8123, so the automatic
            // operation must refuse to write.
            info.LoggerConfiguration.SerialNumber = "9999";
            var formulario = Configurar(ConfigurationOperationParams.TipoOperacionConfiguracion.Automatica);
            Assert.Contains(formulario.De<InformeConfiguracion>(), i => i.Tipo == InformeConfiguracion.TipoInforme.Error && i.Mensaje.Contains("9999"));
            // The site name stays empty, which shows that nothing reached page zero.
            Assert.Equal(string.Empty, logger.PaginaCero.SiteName);
        }

        [Fact]
        public void MonitoringShowsTheLoggersLiveValuesAndTheirStatistics()
        {
            var formulario = new Formulario();
            GestorMonitorizacion gestor = null;
            // Every report re-counts the data blocks received. When the count reaches 2, the
            // monitoring is cancelled, which leads to Fin being set.
            formulario.AlInformar = i => { if (formulario.De<InformeMonitorizacion>().Count(b => b.Tipo == InformeMonitorizacion.TipoInforme.NuevoBloqueEnviado) == 2) gestor.Cancelar(); };
            // The lambda above captures gestor, so this assignment is the reference it uses to
            // cancel.
            gestor = new GestorMonitorizacion(new MonitorizacionParams { InformacionLogger = info, ConnectionType = ModelsDataSet.ConnectionType.Ethernet }, formulario, true);
            Esperar(formulario);
            var bloques = formulario.De<InformeMonitorizacion>().Where(i => i.Tipo == InformeMonitorizacion.TipoInforme.NuevoBloqueEnviado)
                .Select(i => (DatosMonitorizacionZenith)i.InfoNuevoBloqueEnviado.DatosMonitorizacion).ToList();
            // These are the raw channel-0 values 500 and 700 from the two records, divided by 100.
            Assert.Equal(new[] { 5.0, 7.0 }, bloques.Select(d => d.VelocidadInstantanea[0]));
            // After the second block the statistics cover 5 and 7: mean 6, maximum 7, minimum 5.
            Assert.Equal(new[] { 6.0, 7.0, 5.0 }, new[] { bloques[1].VelocidadMedia[0], bloques[1].VelocidadMaxima[0], bloques[1].VelocidadMinima[0] });
            // The vane values are 9000 and 18000, which divided by 100 give 90 and 180. Their
            // standard deviation over two samples is 45, compared here to 6 decimal places.
            Assert.Equal(45.0, bloques[1].VeletaStdDev[0], 6);
            Assert.Equal(new[] { 3.5, 12.1 }, new[] { bloques[1].AnalogicaInstantanea[0], bloques[1].BatteryMinimaHoy });
            // A cancellation made by the caller is not marked as automatic.
            Assert.False(gestor.CancelAutomatico);
            Assert.Contains(formulario.De<InformeMonitorizacion>(), i => i.Tipo == InformeMonitorizacion.TipoInforme.PaginaCero && i.PaginaCero.NumeroSerie == 8123);
        }

        [Fact]
        public void MonitoringPastItsMaximumTimeEndsWithoutAutomaticReconnection()
        {
            // This is a static setting shared across tests, so it is restored in finally. A
            // timeout of 0 makes the global timeout end the session as soon as it is checked.
            GlobalsGeneral.Configuration.MonitorizationSettings.MONI_GLOBAL_TIMEOUT = 0;
            try
            {
                var formulario = new Formulario();
                var gestor = new GestorMonitorizacion(new MonitorizacionParams { InformacionLogger = info, ConnectionType = ModelsDataSet.ConnectionType.Ethernet }, formulario, true);
                Esperar(formulario);
                Assert.Equal(InformeMonitorizacion.TipoInforme.TimeoutGlobal, formulario.De<InformeMonitorizacion>().Last().Tipo);
                // Ending through the global timeout sets CancelAutomatico, which the manual cancel
                // above does not.
                Assert.True(gestor.CancelAutomatico);
            }
            finally
            {
                // The value is restored from a freshly constructed settings object, which holds
                // the default.
                GlobalsGeneral.Configuration.MonitorizationSettings.MONI_GLOBAL_TIMEOUT = new AppMonitorizationSettings().MONI_GLOBAL_TIMEOUT;
            }
        }

        [Fact]
        public void MonitoringALoggerThatDoesNotAnswerReportsAnError()
        {
            // The server is stopped before connecting, so the manager finds nothing answering at
            // the port.
            logger.Detener();
            var formulario = new Formulario();
            var gestor = new GestorMonitorizacion(new MonitorizacionParams { InformacionLogger = info, ConnectionType = ModelsDataSet.ConnectionType.Ethernet }, formulario, true);
            Esperar(formulario);
            Assert.Equal(InformeMonitorizacion.TipoInforme.Error, formulario.De<InformeMonitorizacion>().Last().Tipo);
            // A connection failure ends with an Error report and no automatic cancel.
            Assert.False(gestor.CancelAutomatico);
        }

        Formulario Reprogramar(string firmware)
        {
            var formulario = new Formulario();
            // Only the blocks that differ from the logger are to be sent, up to block address 510.
            new GestorDOTA(new DOTAParams { InformacionLogger = info, ConnectionType = ModelsDataSet.ConnectionType.Wifi, FirmwareFileName = firmware, Reprogramar = true,
                ProgramarSoloBloquesDiferentes = true, DireccionBloqueFinalReprogramacion = 510 }, formulario, true);
            return Esperar(formulario);
        }

        [Fact]
        public void FirmwareIsSentOnlyWhereTheLoggerDiffersThenInstalled()
        {
            string firmware = Path.Combine(carpeta, "firmware.bin");
            // 600 bytes made of five '0' characters, then 2 and 7, then the low byte of each
            // index.
            byte[] imagen = Enumerable.Range(0, 600).Select(i => (byte)(i < 5 ? '0' : i == 5 ? 2 : i == 6 ? 7 : i)).ToArray();
            File.WriteAllBytes(firmware, imagen);
            // The image must pass the file check against serial 8123 before it is sent.
            Assert.True(GestorDOTA.CheckBinaryFile(firmware, "8123"));
            var primera = Reprogramar(firmware);
            // The first run sends the whole image, and the test expects exactly 3 blocks reported
            // as reprogrammed.
            Assert.Equal(3, primera.De<InformeDOTA>().Count(i => i.Tipo == InformeDOTA.TipoInforme.ReprogramacionOk));
            Assert.Contains(primera.De<InformeDOTA>(), i => i.Tipo == InformeDOTA.TipoInforme.DescargaCorrecta);
            // The server may hold more than 600 bytes, so only the first 600 are compared.
            Assert.Equal(imagen, logger.FirmwareInstalado.Take(600));
            // After installation page zero must report version "2.07".
            Assert.Equal("2.07", logger.PaginaCero.FirmwareVersion);

            // Flips one byte, so that only the block holding byte 300 differs from what the logger
            // already has.
            imagen[300] ^= 0xFF;
            File.WriteAllBytes(firmware, imagen);
            var segunda = Reprogramar(firmware);
            // The second run is expected to resend just block 1, the block that holds byte 300.
            Assert.Equal(new[] { 1 }, segunda.De<InformeDOTA>().Where(i => i.Tipo == InformeDOTA.TipoInforme.ReprogramacionOk).Select(i => i.InfoBloque.NumeroBloque));
        }

        [Fact]
        public void FirmwareForAnotherSerialPrefixIsRefused()
        {
            string firmware = Path.Combine(carpeta, "firmware.bin");
            // A seven-byte file that starts with the characters 1 to 5.
            File.WriteAllBytes(firmware, new byte[] { (byte)'1', (byte)'2', (byte)'3', (byte)'4', (byte)'5', 1, 0 });
            // The same file is accepted for serial "123458123" and refused for "543218123". This
            // shows the check depends on the serial and not on the file alone.
            Assert.True(GestorDOTA.CheckBinaryFile(firmware, "123458123"));
            Assert.False(GestorDOTA.CheckBinaryFile(firmware, "543218123"));
        }

        [Fact]
        public void AModemSavedIsListedAtTheNextStart()
        {
            var modems = new GestorModems();
            modems.Add(new Modem { PortName = "/dev/ttyLOGGER", BaudRate = 19200, InfoATI = "Modem de prueba" });
            // Save writes the list to a file. A second GestorModems reads it back, which stands
            // for the next start of the program.
            modems.Save();
            Modem leido = new GestorModems().GetModemAtPort("/dev/ttyLOGGER");
            // DialCommand was never set, so it must come back as the default dial command.
            Assert.Equal(new object[] { 19200, "Modem de prueba", DefaultModemSettings.Comm_Modem_Default_DialCommand }, new object[] { leido.BaudRate, leido.InfoATI, leido.DialCommand });
        }
    }
}
