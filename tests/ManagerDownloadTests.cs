/*
 * Drives the manager's decoding and download-history windows against a loggers database created
 * fresh in a per-test folder. The constructor sets up the global settings, the language constants
 * and then the loggers database. Each test registers loggers through NuevoLogger, opens a window
 * for one logger ID and reaches its controls by name. Windows run on the test thread, so
 * asynchronous work is waited for by pumping messages with Application.DoEvents. Dispose deletes
 * the folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EOLManagerLibrary;
using Xunit;
using static EOLManagerLibrary.LoggersDataSet;

namespace Tests
{
    /// <summary>Las ventanas de descarga del gestor (003) que se abren sin licencia: decodificación e histórico de descargas.</summary>
    [Collection("Ficheros del programa")]
    public class ManagerDownloadTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own folder, so the loggers database written there never
        /// carries over to another test; Dispose removes it with everything in it.
        /// </summary>
        private readonly string carpeta = FicherosDelPrograma.UsarCarpetaNueva();

        public ManagerDownloadTests()
        {
            new GlobalsGeneral();
            ConstantLoader.LoadForLanguage();
            // The database file sits inside the per-test folder, so the rows NuevoLogger stores
            // are seen through GlobalsDataBaseLoggers.LoggersDataSet for this test only.
            new GlobalsDataBaseLoggers(Path.Combine(carpeta, "LoggersDB.xml"));
        }

        public void Dispose() => Directory.Delete(carpeta, true);

        /// <summary>
        /// Builds a logger row and a configuration row with the model defaults and sets the given
        /// site number, a fixed site name and serial number. It adds one frequency sensor named by
        /// sensor and stores everything with CrearLoggerEnBaseDeDatos; the returned info carries
        /// the ID that windows are opened with.
        /// </summary>
        private static InformacionLogger NuevoLogger(string sitio, string sensor)
        {
            LoggersDataSet ds = GlobalsDataBaseLoggers.LoggersDataSet;
            var info = new InformacionLogger { Logger = ds.Loggers.NewLoggersRow(), LoggerConfiguration = ds.LoggerConfigurations.NewLoggerConfigurationsRow() };
            SetDefaultValuesLoggerRow(info.Logger, ModelsDataSet.ModelosLogger.Zenith);
            SetDefaultValuesLoggerConfigurationsRow(info.LoggerConfiguration, ModelsDataSet.ModelosLogger.Zenith);
            info.LoggerConfiguration.SiteNumber = sitio;
            info.LoggerConfiguration.SiteName = "Sierra";
            info.LoggerConfiguration.SerialNumber = "8123";
            FrecuencySensorsRow s = ds.FrecuencySensors.NewFrecuencySensorsRow();
            SetDefaultValuesFrecuencySensorRow(s, 0, ModelsDataSet.ModelosLogger.Zenith);
            // This user name is what the decoding test later looks for in the result file, as
            // "<name> Avg".
            s.User_Name = sensor;
            info.FrecuencySensors.Add(s);
            ds.CrearLoggerEnBaseDeDatos(info);
            return info;
        }

        /// <summary>
        /// Searches the whole control tree; Single throws when the name is missing or repeated, so
        /// a renamed control fails the test at once.
        /// </summary>
        private static Control Control(Form f, string nombre) => f.Controls.Find(nombre, true).Single();

        [Fact]
        public void DecodingUsesTheConfigurationOfTheLoggerTheWindowWasOpenedFor()
        {
            // Two loggers exist so the test can tell whose configuration the decoder used: the
            // first one's sensor, "Uno", must not appear in the result.
            NuevoLogger("001", "Uno");
            InformacionLogger info = NuevoLogger("002", "Dos");
            string log = Path.Combine(carpeta, "d.xlog"), resultado = Path.Combine(carpeta, "d.result.txt");
            ModuloUtilesGeneral.EscribirFicheroLog(log, LibraryDownloadTests.Memoria(10));
            // The window is opened for the second logger's ID, not the first.
            using (var ventana = new DecodingForm(true, info.Logger.ID))
            {
                ventana.Show();
                Control(ventana, "fileTextBoxSing").Text = log;
                Control(ventana, "fileTextBoxDat").Text = resultado;
                Control(ventana, "fileTextBoxReport").Text = Path.Combine(carpeta, "d.report.txt");
                // Called directly with a null sender, as the button's handler would be.
                ventana.StartDecoding(null, EventArgs.Empty);
                // Waits up to 300 rounds of 50 ms, about 15 seconds, for buttonCancel to become
                // enabled, pumping messages so the window's updates can run on this thread; the
                // test takes that as the end of decoding.
                for (int i = 0; i < 300 && !Control(ventana, "buttonCancel").Enabled; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }
                // The title must end with the chosen logger's site name and number, followed by a
                // closing quote.
                Assert.EndsWith("Sierra-002\"", ventana.Text);
            }
            string datos = File.ReadAllText(resultado);
            // The result's sensor column takes the chosen logger's sensor name with an Avg suffix.
            Assert.Contains("Dos Avg", datos);
            Assert.DoesNotContain("Uno", datos);
        }

        [Fact]
        public void ConnectionWindowWithNoLoggerListedTakesAClickOnASatelliteLink()
        {
            GlobalsGestores.Modems = new GestorModems();
            // Opened with -1 as the logger ID.
            using (var ventana = new ConnectionSettingsForm(false, -1))
            {
                ventana.Show();
                // The radio button is a private field, so it is read by reflection; an unknown
                // field name would make GetValue throw.
                var satelite = (RadioButton)typeof(ConnectionSettingsForm).GetField("bganStandardRadioButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ventana);
                if (satelite.CanSelect) // como PerformClick en .NET; el de Mono no mira si se puede pulsar
                    satelite.PerformClick();
                // Whether or not the click happened, the satellite option must end up unchecked.
                Assert.False(satelite.Checked);
            }
        }

        [Fact]
        public void HistoryListsDownloadsWithRecordsAndFailedOnesOnlyAtTheLastAttempt()
        {
            InformacionLogger info = NuevoLogger("001", "Uno");
            LoggersDataSet ds = GlobalsDataBaseLoggers.LoggersDataSet;
            // The fifth row below uses the configured maximum number of attempts, so it stands for
            // a download that failed on its last attempt.
            int ultimo = GlobalsGeneral.Configuration.DownloadSettings.DWLD_MAXDOWNLOADATTEMPTS;
            // Rows are (records, error, attempt, manual): manual with 5 records, remote with 5,
            // manual with 0, remote failed at attempt 1, remote failed at the last attempt. The
            // expected list holds only three of them: one manual and two remote.
            foreach (var (registros, error, intento, manual) in new[] { (5, false, 1, true), (5, false, 1, false), (0, false, 1, true), (5, true, 1, false), (5, true, ultimo, false) })
            {
                DownloadInfoRow d = ds.DownloadInfo.NewDownloadInfoRow();
                d.LoggerID = info.Logger.ID;
                // One timestamp serves for the download date and both register dates.
                d.Download_Date = d.FirstDataRegisterDate = d.LastDataRegisterDate = DateTime.Now;
                d.NumberOfRegisters = registros;
                d.Download_Error = error;
                d.Attempt_Number = intento;
                d.Manual = manual;
                d.TipoDescarga = (int)DescargaParams.TipoDescarga.Remota;
                d.SinReset = false;
                ds.DownloadInfo.AddDownloadInfoRow(d);
            }
            using (var ventana = new DownloadHistoryForm(info.Logger.ID))
            {
                ventana.Show();
                var lista = (ListView)Control(ventana, "lvwDownloads");
                // Column 4 of every item is sorted before comparing, so the order in which the
                // window lists downloads does not matter.
                Assert.Equal(new[] { ConstantLoader.strDownloadHistoryManual, ConstantLoader.strDownloadHistoryRemote, ConstantLoader.strDownloadHistoryRemote },
                    lista.Items.Cast<ListViewItem>().Select(i => i.SubItems[4].Text).OrderBy(t => t));
            }
        }
    }
}
