/*
 * Keeps the program's files inside a new temporary folder for each test, and checks settings
 * persistence, the licence server exchange and first-run file creation. FicherosDelPrograma
 * defines a collection with parallelization disabled, because UsarCarpetaNueva changes
 * XDG_CONFIG_HOME for the whole process and GlobalsGeneral holds static state. Each test
 * constructs GlobalsGeneral, sometimes twice, to simulate a program start and reload what the
 * first start saved. PuertoLibre supplies a loopback port for the licence server and is also used
 * by the other test classes.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using EOLManagerLibrary;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Los ficheros del programa van a la carpeta de datos de aplicación; bajo Mono, a XDG_CONFIG_HOME.
    /// Cada prueba de esta colección trabaja en una carpeta nueva y no toca la del usuario.
    /// </summary>
    [CollectionDefinition("Ficheros del programa", DisableParallelization = true)]
    public class FicherosDelPrograma
    {
        public static string UsarCarpetaNueva()
        {
            // A GUID in the name gives each test its own folder.
            string carpeta = Path.Combine(Path.GetTempPath(), "eol-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(carpeta);
            // This is an environment variable of the process, so it affects every test running at
            // the same time. That is why the collection runs them one at a time.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", carpeta);
            return carpeta;
        }
    }

    [Collection("Ficheros del programa")]
    public class LibraryCoreTests : IDisposable
    {
        private readonly string carpeta = FicherosDelPrograma.UsarCarpetaNueva();

        public void Dispose()
        {
            Directory.Delete(carpeta, true);
        }

        [Fact]
        public void SettingsWrittenAreReadBackAtTheNextStart()
        {
            // Constructing GlobalsGeneral loads the settings from the current folder into its
            // static members.
            new GlobalsGeneral();
            Assert.Null(GlobalsGeneral.Configuration.UserDownloadPath); // primer arranque

            GlobalsGeneral.Configuration.UserDownloadPath = "/datos/descargas";
            GlobalsGeneral.Configuration.DownloadSettings.DWLD_ATTEMPT_DELAY_ARRAY = new[] { 5, 15 };
            // The application configuration is saved explicitly here, while the UI settings below
            // use their own SaveToFile.
            ModuloUtilesGeneral.SerializeToFileXML(FicherosAsociados.Path_FicheroAppConfiguration, GlobalsGeneral.Configuration);
            UIConfSettingsValues ui = GlobalsGeneral.UIConfigurableSettings.UIConfSettings;
            ui.UILanguage = UIConfigurableSettings.IdiomaUI.Portugués;
            ui.FlagOKColor = System.Drawing.Color.Blue;
            ui.UserPassword = new byte[] { 1, 2, 3 };
            ui.ListDataGridViewColumnSettings.Add(new DataGridViewColumnSettings("Name", 120, false, 3));
            GlobalsGeneral.UIConfigurableSettings.SaveToFile();

            // The second construction reloads both files, as a restart would.
            new GlobalsGeneral();

            Assert.Equal("/datos/descargas", GlobalsGeneral.Configuration.UserDownloadPath);
            Assert.Equal(new[] { 5, 15 }, GlobalsGeneral.Configuration.DownloadSettings.DWLD_ATTEMPT_DELAY_ARRAY);
            // Saving Portugués must reload as the language code PT.
            Assert.Equal(UIConfigurableSettings.IdiomaUI.PT, GlobalsGeneral.Idioma);
            ui = GlobalsGeneral.UIConfigurableSettings.UIConfSettings;
            // Compared through ToArgb because Color equality also compares names, and a color read
            // back from a file may lose the name Blue.
            Assert.Equal(System.Drawing.Color.Blue.ToArgb(), ui.FlagOKColor.ToArgb());
            Assert.Equal(new byte[] { 1, 2, 3 }, ui.UserPassword);
            DataGridViewColumnSettings columna = Assert.Single(ui.ListDataGridViewColumnSettings);
            Assert.Equal(("Name", 120, false, 3), (columna.Name, columna.Width, columna.Visible, columna.DisplayIndex));
        }

        [Fact]
        public void LicenceServerRefusesTheLicenceAndItsDataIsKept()
        {
            int puerto = PuertoLibre();
            // The server executable is found four levels above the test output folder, in its own
            // Debug build.
            string stub = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..",
                "stubs", "LicenseServerStub", "bin", "Debug", "net48", "LicenseServerStub.exe");
            // Runs the server under mono with the port as its only argument. Standard output is
            // redirected so the test can read from it.
            using (Process servidor = Process.Start(new ProcessStartInfo("mono", "\"" + stub + "\" " + puerto)
                { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                try
                {
                    servidor.StandardOutput.ReadLine(); // escuchando
                    new GlobalsGeneral();
                    // Set after GlobalsGeneral loads, because loading replaces the configuration.
                    GlobalsGeneral.Configuration.SILSettings.LNS_PORT = puerto;

                    // The server refuses this licence. The checks below require it to be refused
                    // while the company, user and key are still saved.
                    GlobalsGeneral.Licencia.ChangeLicense("Empresa", "usuario", "AAAA-BBBB-CCCC");

                    Assert.False(GlobalsGeneral.Licencia.OK);
                    Assert.False(GlobalsGeneral.Licencia.Desarrollador);
                    Assert.Contains("REFUSED", File.ReadAllText(FicherosAsociados.Path_FicheroEvents));
                    // After a reload the refused licence data must still be present.
                    new GlobalsGeneral();
                    Assert.Equal(("Empresa", "usuario", "AAAA-BBBB-CCCC"),
                        (GlobalsGeneral.Licencia.CompanyID, GlobalsGeneral.Licencia.UserID, GlobalsGeneral.Licencia.LicenseKeyString));
                    Assert.False(SIL.CheckLicenseInLNS());
                }
                finally
                {
                    // Killed in finally, so the server does not outlive a failed assertion.
                    servidor.Kill();
                }
            }
        }

        [Fact]
        public void NoAnswerFromTheLicenceServerIsARefusal()
        {
            new GlobalsGeneral();
            // Nothing listens on this port, so the check gets no reply.
            GlobalsGeneral.Configuration.SILSettings.LNS_PORT = PuertoLibre();

            // Getting no reply counts as a refusal, and the event log records "no answer".
            Assert.False(SIL.CheckLicenseInLNS());
            Assert.Contains("no answer", File.ReadAllText(FicherosAsociados.Path_FicheroEvents));
        }

        [Fact]
        public void InicializarFicherosCreatesOnlyWhatIsMissing()
        {
            Directory.CreateDirectory(FicherosAsociados.Path_DirectorioAplicacion);
            // Writes an events file beforehand, to show that initialization leaves an existing
            // file untouched.
            File.WriteAllText(FicherosAsociados.Path_FicheroEvents, "evento anterior\n");

            FicherosAsociados.InicializarFicheros(false);

            Assert.Equal("evento anterior\n", File.ReadAllText(FicherosAsociados.Path_FicheroEvents));
            Assert.True(Directory.Exists(FicherosAsociados.Path_DirectorioPythonScripts));
            Assert.True(Directory.Exists(FicherosAsociados.Path_DirectorioEOLChartingTmp));
            Assert.True(File.Exists(FicherosAsociados.Path_FicheroWhatIsNew));
            // Loading the logo as an image fails if the file written is not a readable image.
            System.Drawing.Image.FromFile(FicherosAsociados.Path_CyrinexLogo_gif).Dispose();
            // The models database is created as a copy of its template.
            Assert.Equal(File.ReadAllText(FicherosAsociados.Path_FicheroModelsDBTemplate), File.ReadAllText(FicherosAsociados.Path_FicheroModelsDB));
        }

        internal static int PuertoLibre()
        {
            // Port 0 makes the operating system choose a free port. Reading it back and stopping
            // releases that port for the caller.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int puerto = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return puerto;
        }
    }
}
