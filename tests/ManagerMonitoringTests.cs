using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using EOLManagerLibrary;
using LoggerStub;
using Xunit;
using static EOLManagerLibrary.LoggersDataSet;

namespace Tests
{
    /// <summary>La monitorización del gestor (003): la ventana de conexión y la de valores en vivo, contra el logger de pruebas.</summary>
    [Collection("Ficheros del programa")]
    public class ManagerMonitoringTests : IDisposable
    {
        private readonly string carpeta = FicherosDelPrograma.UsarCarpetaNueva();
        private readonly ServidorLogger logger;
        private readonly InformacionLogger info;

        // A Zenith, serial 8123, with an anemometer on channel 0 and battery means in its records.
        public ManagerMonitoringTests()
        {
            new GlobalsGeneral();
            ConstantLoader.LoadForLanguage();
            new GlobalsDataBaseModels(FicherosAsociados.Path_FicheroModelsDBTemplate);
            new GlobalsDataBaseLoggers(Path.Combine(carpeta, "LoggersDB.xml"));
            GlobalsGestores.Modems = new GestorModems();
            // Serial number 8123 and record size 5 here must agree with the context page below,
            // with the records appended after it and with the configuration's serial number.
            var pagina = new PaginaCeroZenith { Modelo = ModelsDataSet.ModelosLogger.Zenith, FirmwareVersion = "1.45", NumeroSerie = 8123, TamañoRegistro = 5, Address_MemoriaLineal = 0x400 };
            // Every frequency and analog channel gets sensor model ID -1 first, then only
            // frequency channel 0 gets ID 1.
            foreach (var canal in pagina.FrecuencyInfo.Concat(pagina.AnalogInfo))
                canal.idModeloSensorEnBD = -1;
            pagina.FrecuencyInfo[0].idModeloSensorEnBD = 1;
            var contexto = new PaginaContextoZenith { NumeroSerie = 8123, Fecha = new DateTime(2024, 1, 1), PeriodoGrabacion = 10, TamañoRegistro = 5 };
            // The context records a mean for two channels, channel 0 and then the battery channel.
            foreach (int canal in new[] { 0, PaginaContextoZenith.CanalBateria })
                contexto.Valores.Add(new PaginaContextoZenith.ValorRegistrado { Canal = canal, Estadistica = PaginaContextoZenith.Estadistica.Media });
            // The image is page zero's bytes, then the context page bytes, then the records.
            var memoria = pagina.Datos.Concat(contexto.ToBytes()).ToList();
            // Ten records of five bytes each, matching TamañoRegistro; only the third byte
            // changes, taking the record index 0 to 9.
            for (int r = 0; r < 10; r++)
                memoria.AddRange(new byte[] { 0, 2, (byte)r, 4, 0xE2 });
            File.WriteAllBytes(Path.Combine(carpeta, "memoria.bin"), memoria.ToArray());
            // The server gets the folder holding memoria.bin; Puerto is read only after Iniciar,
            // because the logger configuration below uses it.
            logger = new ServidorLogger(carpeta);
            logger.Iniciar(0);

            LoggersDataSet ds = GlobalsDataBaseLoggers.LoggersDataSet;
            info = new InformacionLogger { Logger = ds.Loggers.NewLoggersRow(), LoggerConfiguration = ds.LoggerConfigurations.NewLoggerConfigurationsRow() };
            SetDefaultValuesLoggerRow(info.Logger, ModelsDataSet.ModelosLogger.Zenith);
            SetDefaultValuesLoggerConfigurationsRow(info.LoggerConfiguration, ModelsDataSet.ModelosLogger.Zenith);
            // A static loopback address with the satellite IP streaming link; the
            // connection-window test expects exactly these to be shown.
            info.Logger.IPAddress = "127.0.0.1";
            info.Logger.Static_IP_Address = true;
            info.Logger.Download_Type = (int)ModelsDataSet.ConnectionType.BGAN_Standard_IP_Streaming;
            info.LoggerConfiguration.IP_Port = logger.Puerto;
            info.LoggerConfiguration.SerialNumber = "8123";
            info.LoggerConfiguration.SiteNumber = "0042";
            info.LoggerConfiguration.SiteName = "Alto";
            ds.CrearLoggerEnBaseDeDatos(info);
        }

        public void Dispose()
        {
            logger.Detener();
            Directory.Delete(carpeta, true);
        }

        /// <summary>
        /// Reads a private instance field by name and casts it to T; an unknown name makes GetField
        /// return null and the call throw.
        /// </summary>
        private static T Campo<T>(Form f, string nombre) => (T)f.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);

        [Fact]
        public void ConnectionWindowOpenedForALoggerShowsItsLinkAndKeepsConnectDisabledWithoutLicence()
        {
            using (var ventana = new ConnectionSettingsForm(true, info.Logger.ID))
            {
                ventana.Show();
                // The logger the window was opened for must be the one selected.
                Assert.Equal(info.Logger.ID, Campo<ComboBox>(ventana, "loggerComboBox").SelectedValue);
                Assert.Equal("8123", Campo<TextBox>(ventana, "serialNumberTextBox").Text);
                Assert.True(Campo<RadioButton>(ventana, "bganStandardRadioButton").Checked);
                Assert.Equal(new[] { "127.0.0.1", logger.Puerto.ToString() }, new[] { Campo<TextBox>(ventana, "ipAddressTextBox").Text, Campo<TextBox>(ventana, "ipPortTextBox").Text });
                // Connect must stay disabled even though a logger and its link are filled in.
                Assert.False(Campo<Button>(ventana, "connectButton").Enabled);
            }
        }

        [Fact]
        public void MonitoringShowsTheLoggerLiveValuesUntilItsWindowCloses()
        {
            // The parameters the connection window builds for a satellite IP link with a static address.
            var parametros = new MonitorizacionParams { InformacionLogger = info, ConnectionType = ModelsDataSet.ConnectionType.BGAN_Standard_IP_Streaming,
                IPAddress = IPAddress.Loopback, IPPort = logger.Puerto };
            // The window is built straight from parameters, without the connection window.
            var ventana = new MonitoringForm(parametros);
            int bloques = 0, pasos = 0;
            string bateria = null;
            bool parar = false;
            // A Windows Forms timer ticks on the thread that Application.Run pumps, so the handler
            // can read the window's fields and close it without cross-thread calls.
            var reloj = new Timer { Interval = 100 };
            reloj.Tick += (s, e) =>
            {
                // Polled every 100 ms until at least two blocks have arrived; after 300 ticks
                // (about 30 seconds) it stops waiting, and the assertion on bloques reports the
                // failure.
                bloques = Campo<int>(ventana, "blockCount");
                if (bloques < 2 && ++pasos < 300)
                    return;
                // Battery text and the stop button's state are captured while the session still
                // runs, before Close.
                bateria = Campo<TextBox>(ventana, "tb_BateriaInstantanea").Text;
                parar = Campo<Button>(ventana, "stopButton").Enabled;
                reloj.Stop();
                // Closing while the session runs ends it: nothing more reaches the closed window.
                ventana.Close();
            };
            // The timer starts only once the window is shown, so no tick sees a form that is not
            // up yet.
            ventana.Shown += (s, e) => reloj.Start();
            // Returns when the window closes; closing a form run this way also disposes it, which
            // the last assertion checks.
            Application.Run(ventana);
            // A report reaching the closed window would end the test run here.
            System.Threading.Thread.Sleep(3000);
            Assert.True(bloques >= 2);
            // The battery value the window shows from the served records must read exactly "12.5".
            Assert.Equal("12.5", bateria);
            // Stop was enabled at capture time, so the session was still active.
            Assert.True(parar);
            Assert.True(ventana.IsDisposed);
        }
    }
}
