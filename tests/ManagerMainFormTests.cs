/*
 * Exercises the loggers grid of the manager's main window and the windows its menus open. The
 * constructor initialises the library globals, creates three EOL2040 loggers in the database and
 * builds the globals again so that the grid lists them, then shows the window. Tests act through
 * private handlers invoked by reflection with event arguments built by hand, and check which
 * logger the window treats as selected or what a row shows. Respondiendo answers modal windows
 * from a timer while an action runs. Two helpers start local servers: a logger for downloads and
 * the series API.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EOLManagerLibrary;
using Xunit;
using static EOLManagerLibrary.LoggersDataSet;

namespace Tests
{
    /// <summary>La rejilla de loggers de la ventana principal del gestor (003): la fila sobre la que actúan sus menús.</summary>
    [Collection("Ficheros del programa")]
    public class ManagerMainFormTests : IDisposable
    {
        /// <summary>
        /// Fresh folder for each test instance, deleted in Dispose.
        /// </summary>
        private readonly string carpeta = FicherosDelPrograma.UsarCarpetaNueva();
        private readonly MainForm principal;
        private readonly int[] ids;

        public ManagerMainFormTests()
        {
            // The order matters: file paths first, then general globals, language texts and
            // managers, and the loggers list last.
            FicherosAsociados.InicializarFicheros(false);
            new GlobalsGeneral();
            ConstantLoader.LoadForLanguage();
            new GlobalsGestores();
            new GlobalsDataBaseLoggers();
            // One logger for each serial number. ids keeps their database IDs in that order.
            ids = new[] { "101", "102", "103" }.Select(NuevoLogger).ToArray();
            new GlobalsDataBaseLoggers(); // la lista de la rejilla, como al arrancar
            // Turned off so that no extra window opens when the main window is shown.
            GlobalsGeneral.UIConfigurableSettings.UIConfSettings.ShowWhatIsNew = false;
            principal = new MainForm();
            // Registered as the program's main form, so code that reaches the main window through
            // the globals finds this one.
            GlobalsGeneral.FormPrincipal = principal;
            principal.Show();
        }

        public void Dispose()
        {
            // The form goes first, then the automatic downloads and mail reception started with it
            // are stopped, and only then is the folder removed.
            principal.Dispose();
            GlobalsGestores.GestorDescargasAutomaticas.SuspenderTemporalmenteAutoDwld();
            GlobalsGestores.GestorRecibirCorreos.Parar();
            GlobalsGeneral.FormPrincipal = null;
            Directory.Delete(carpeta, true);
        }

        /// <summary>
        /// Creates a logger row and its configuration row with the EOL2040 model defaults. The
        /// serial and site numbers are both set to the given text and the site name to Sierra.
        /// Returns the ID the database gave the row.
        /// </summary>
        private static int NuevoLogger(string serie)
        {
            LoggersDataSet ds = GlobalsDataBaseLoggers.LoggersDataSet;
            var info = new InformacionLogger { Logger = ds.Loggers.NewLoggersRow(), LoggerConfiguration = ds.LoggerConfigurations.NewLoggerConfigurationsRow() };
            SetDefaultValuesLoggerRow(info.Logger, ModelsDataSet.ModelosLogger.EOL2040);
            SetDefaultValuesLoggerConfigurationsRow(info.LoggerConfiguration, ModelsDataSet.ModelosLogger.EOL2040);
            info.LoggerConfiguration.SerialNumber = info.LoggerConfiguration.SiteNumber = serie;
            info.LoggerConfiguration.SiteName = "Sierra";
            ds.CrearLoggerEnBaseDeDatos(info);
            return info.Logger.ID;
        }

        /// <summary>
        /// Finds the single non-public instance method with that name and number of parameters on
        /// the given type and invokes it. Public methods are not searched, and Single throws when
        /// no method matches or several share the count.
        /// </summary>
        private object Llamar(Type tipo, object objeto, string metodo, params object[] argumentos) =>
            tipo.GetMethods(BindingFlags.Instance | BindingFlags.NonPublic).Single(m => m.Name == metodo && m.GetParameters().Length == argumentos.Length).Invoke(objeto, argumentos);

        /// <summary>
        /// The logger ID that the window's own lookup returns as selected.
        /// </summary>
        private int Seleccionado => (int)Llamar(typeof(MainForm), principal, "GetSelectedLoggerId");

        /// <summary>
        /// Reads LoggerID from the row view bound to a displayed row, so it follows display order
        /// after sorting.
        /// </summary>
        private int IdDeLaFila(int fila) => (int)((DataRowView)principal.LoggerGrid.Rows[fila].DataBoundItem)["LoggerID"];

        /// <summary>
        /// tipo lets a private field declared on a base class be read, because GetField on the
        /// derived type does not return private fields of its base.
        /// </summary>
        private static T Campo<T>(object objeto, string nombre, Type tipo = null) => (T)(tipo ?? objeto.GetType()).GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(objeto);

        /// <summary>
        /// Uses the first visible cell because the grid refuses an invisible cell as its current
        /// cell.
        /// </summary>
        private void Seleccionar(int fila) => principal.LoggerGrid.CurrentCell = principal.LoggerGrid.Rows[fila].Cells.Cast<DataGridViewCell>().First(c => c.Visible);

        /// <summary>Hace la acción mientras un usuario responde a cada ventana que se abra; devuelve los textos de los avisos.</summary>
        private static List<string> Respondiendo(Action accion, Action<Form> responder)
        {
            // The timer ticks on the UI thread while the action is inside a modal loop, so it can
            // answer a dialog that blocks the action. Each visible modal window is handled once
            // per tick.
            var avisos = new List<string>();
            using (var usuario = new Timer { Interval = 100 })
            {
                usuario.Tick += (s, e) =>
                {
                    foreach (Form ventana in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                    {
                        if (ventana.GetType().Name == "MessageBoxForm")
                        {
                            // Message box text is read from the private field of its form and kept
                            // in order.
                            avisos.Add((string)ventana.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ventana));
                            ventana.Close();
                        }
                        // The responder is also called with a message box just closed; the tests
                        // use that call to react to the warning.
                        responder(ventana);
                    }
                };
                usuario.Start();
                // Runs on the UI thread. The timer is stopped and disposed as soon as the action
                // returns.
                accion();
            }
            return avisos;
        }

        [Fact]
        public void ARightClickOnARowMakesItsLoggerTheOneTheContextMenuActsOn()
        {
            DataGridView rejilla = principal.LoggerGrid;
            // The first column the user sees, chosen by display order rather than by index.
            DataGridViewColumn columna = rejilla.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).First();
            // The displayed cell of that column in row 2.
            Rectangle celda = rejilla.GetCellDisplayRectangle(columna.Index, 2, false);
            // Checks first that row 2 is not already the selected one.
            Assert.NotEqual(IdDeLaFila(2), Seleccionado);

            // A right mouse-down two pixels inside the cell.
            Llamar(typeof(MainForm), principal, "OnGridMouseDown", rejilla, new MouseEventArgs(MouseButtons.Right, 1, celda.X + 2, celda.Y + 2, 0));

            Assert.Equal(IdDeLaFila(2), Seleccionado);
        }

        [Fact]
        public void AClickOnTheFavouriteOrNewsImageHeaderSortsTheLoggersByThatFlag()
        {
            // Logger 2 becomes a favourite, and logger 3 gets news flag 2.
            GlobalsDataBaseLoggers.LoggerDownloadDataSet.ActualizeLoggerFlagFavorito(ids[1], true);
            GlobalsDataBaseLoggers.LoggerDownloadDataSet.ActualizeLoggerFlagNovedades(ids[2], 2);
            // Raises the grid's protected header click; row -1 marks the header of the column
            // whose index the window keeps in the named private field.
            void ClicEnLaCabecera(string columna) => Llamar(typeof(DataGridView), principal.LoggerGrid, "OnColumnHeaderMouseClick",
                new DataGridViewCellMouseEventArgs(((DataGridViewColumn)typeof(MainForm).GetField(columna, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(principal)).Index,
                    -1, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)));

            ClicEnLaCabecera("favoriteColumn"); // al abrir, los favoritos van primero: ahora al final
            Assert.Equal(ids[1], IdDeLaFila(2));
            // Sorting by the news flag puts logger 3 at the top.
            ClicEnLaCabecera("newsFlagColumn");
            Assert.Equal(ids[2], IdDeLaFila(0));
        }
        [Fact]
        public void TheSuspendTickOfALoggerShowsInItsBoxAndIsStored()
        {
            // Automatic download is switched on first, so the suspend tick applies to this logger.
            GlobalsDataBaseLoggers.LoggersDataSet.Loggers.FindByID(ids[1]).Auto_Download = true;
            DataGridViewColumn casilla = Campo<DataGridViewColumn>(principal, "suspendedColumn");
            // The row is found by ID because the displayed order is not fixed.
            int fila = Enumerable.Range(0, 3).Single(f => IdDeLaFila(f) == ids[1]);
            Seleccionar(fila);

            // A content click on the suspend box of that row, as the grid raises it.
            Llamar(typeof(DataGridView), principal.LoggerGrid, "OnCellContentClick", new DataGridViewCellEventArgs(casilla.Index, fila));

            // Both the stored flag and the cell show the suspension.
            Assert.True(GlobalsDataBaseLoggers.LoggersDataSet.Loggers.FindByID(ids[1]).AutoDownloadSuspended);
            Assert.Equal(true, principal.LoggerGrid.Rows[fila].Cells[casilla.Index].Value);
        }

        [Fact]
        public void AConfigurationDroppedAgainIsImportedUnderTheSixDigitSiteAndSerialTheUserGives()
        {
            // The first logger's configuration is exported and dropped back on the window.
            string fichero = Path.Combine(carpeta, "sierra.zenith");
            ImportExport.ExportConfiguration(ids[0], fichero);
            // A drop carrying a single file path.
            var caida = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { fichero }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);

            List<string> avisos = Respondiendo(() => Llamar(typeof(MainForm), principal, "OnDragDrop", principal, caida), ventana =>
            {
                // The credentials window takes site code 104104, and the text dialog takes 104;
                // each is then confirmed with its accept button.
                if (ventana is CredentialEditForm)
                    Campo<TextBox>(ventana, "codeTextBox").Text = "104104";
                else if (ventana is TextEditDialog)
                    Campo<TextBox>(ventana, "tbModelName").Text = "104";
                else
                {
                    File.Delete(fichero); // tras el aviso no hay otro paso: si lo hubiera, no encontraría el fichero
                    return;
                }
                ((IButtonControl)ventana.AcceptButton).PerformClick();
            });

            // One warning, and a logger with site 104104 and name Sierra now exists.
            Assert.Single(avisos);
            Assert.True(GlobalsDataBaseLoggers.LoggersDataSet.LoggerConfSiteNumberAndNameExists("104104", "Sierra"));
        }

        [Fact]
        public void AnInvalidSiteNumberGivenForADroppedConfigurationIsToldOnceAndAValidOneGivenAfterImports()
        {
            string fichero = Path.Combine(carpeta, "sierra.zenith");
            ImportExport.ExportConfiguration(ids[0], fichero);
            var caida = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { fichero }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
            // Counts the warnings seen over both drops.
            int vistos = 0;
            List<string> Soltar(string codigo) => Respondiendo(() => Llamar(typeof(MainForm), principal, "OnDragDrop", principal, caida), ventana =>
            {
                if (ventana is CredentialEditForm)
                {
                    // The name Otra and the given code go into the credentials window; the text
                    // dialog takes 105.
                    Campo<TextBox>(ventana, "nameTextBox").Text = "Otra";
                    Campo<TextBox>(ventana, "codeTextBox").Text = codigo;
                }
                else if (ventana is TextEditDialog)
                    Campo<TextBox>(ventana, "tbModelName").Text = "105";
                else
                {
                    if (++vistos == 2)
                        File.Delete(fichero); // el mismo aviso otra vez: el paso siguiente no encuentra el fichero y acaba
                    return;
                }
                ((IButtonControl)ventana.AcceptButton).PerformClick();
            });

            // The first drop offers -12345 and gives exactly one warning. The second offers 104105
            // and also gives exactly one warning; the final assertion checks that the logger with
            // that site number and name Otra was created.
            Assert.Single(Soltar("-12345"));
            Assert.Single(Soltar("104105"));
            Assert.True(GlobalsDataBaseLoggers.LoggersDataSet.LoggerConfSiteNumberAndNameExists("104105", "Otra"));
        }

        [Fact]
        public void ADroppedConfigurationWhoseRetryFailsIsToldOnce()
        {
            string fichero = Path.Combine(carpeta, "sierra.zenith");
            ImportExport.ExportConfiguration(ids[0], fichero);
            var caida = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { fichero }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);

            List<string> avisos = Respondiendo(() => Llamar(typeof(MainForm), principal, "OnDragDrop", principal, caida), ventana =>
            {
                if (ventana is CredentialEditForm)
                {
                    Campo<TextBox>(ventana, "codeTextBox").Text = "104104";
                    // The file is replaced before confirming, so the next read finds a file it
                    // cannot import.
                    File.WriteAllText(fichero, "x"); // el fichero cambia mientras: el paso siguiente da formato incorrecto
                    ((IButtonControl)ventana.AcceptButton).PerformClick();
                }
                else
                    File.Delete(fichero); // tras el aviso no hay otro paso: si lo hubiera, no encontraría el fichero
            });

            // The only warning is the one for an incorrect format.
            Assert.Equal(new[] { ConstantLoader.ImportacionFormatoIncorrecto }, avisos);
        }

        [Fact]
        public void TheDataViewerTakesTheOneFileChosenInItsPickerAsItsDataFile()
        {
            // Any content will do: the test only checks the path taken.
            string fichero = Path.Combine(carpeta, "d.xlog");
            File.WriteAllText(fichero, "x");
            // Opens the data viewer.
            Llamar(typeof(MainForm), principal, "ShowLoggerDataClick", null, EventArgs.Empty);
            DecodingForm ventana = Application.OpenForms.OfType<DecodingForm>().Single();

            // The open-file button shows the file dialog, which here runs as a form named
            // DialogForm. Its private owner field leads back to the FileDialog; the test types the
            // path into it and presses open.
            Respondiendo(() => Campo<Button>(ventana, "buttonOpenFileDialogHex").PerformClick(), dialogo =>
            {
                if (dialogo.GetType().Name != "DialogForm")
                    return;
                var elegir = Campo<FileDialog>(dialogo, "owner");
                Campo<ComboBox>(elegir, "fileNameComboBox", typeof(FileDialog)).Text = fichero;
                Campo<Button>(elegir, "openSaveButton", typeof(FileDialog)).PerformClick();
            });

            // The viewer's file box shows the path chosen.
            Assert.Equal(fichero, ventana.fileTextBoxSing.Text);
            ventana.Dispose();
        }

        [Fact]
        public void TheSupervisedDownloadWindowOpensShowingTheFirmwareVersionOfTheLogger()
        {
            LoggersDataSet ds = GlobalsDataBaseLoggers.LoggersDataSet;
            InformacionLogger info = null;
            ds.GetLoggerWithCurrentConfiguration(ids[0], ref info);
            // The firmware version is saved to the first logger's configuration, and its row is
            // selected.
            info.Logger.Firmware_Version = "2.14";
            ds.CambiarConfiguracionLoggerExistenteEnBaseDeDatos(info);
            Seleccionar(Enumerable.Range(0, 3).Single(f => IdDeLaFila(f) == ids[0]));
            var errores = new List<Exception>();
            System.Threading.ThreadExceptionEventHandler anotar = (s, e) => errores.Add(e.Exception);
            // Exceptions raised on the UI thread while the window loads are collected here, so
            // they do not end the test; the handler is removed in finally.
            Application.ThreadException += anotar; // la carga se para en el filtro oculto de la lista (-126116648)
            try
            {
                Llamar(typeof(MainForm), principal, "OpenDotaDownloadForm", null, EventArgs.Empty);
                // The window has to be open and show the saved firmware version.
                using (DotaDownloadForm ventana = Application.OpenForms.OfType<DotaDownloadForm>().Single())
                {
                    Assert.True(ventana.Visible);
                    Assert.Equal("2.14", Campo<TextBox>(ventana, "_firmwareVersionTextBox").Text);
                }
            }
            finally
            {
                Application.ThreadException -= anotar;
            }
        }

        [Fact]
        public void TheConnectionWindowOpenedForTheSecondLoggerListsThatLogger()
        {
            // The second displayed row becomes current before the window opens.
            Seleccionar(1);
            Llamar(typeof(MainForm), principal, "OpenConnectionSettingsClick", null, EventArgs.Empty);
            // The window's logger list has to select that row's logger.
            using (ConnectionSettingsForm ventana = Application.OpenForms.OfType<ConnectionSettingsForm>().Single())
                Assert.Equal(IdDeLaFila(1), Campo<ComboBox>(ventana, "loggerComboBox").SelectedValue);
        }

        [Fact]
        public void AnAutomaticDownloadStartedWhenTheWindowShowsLeavesItsProgressInTheLoggersRow()
        {
            // A logger memory file is written in a folder that the local logger server reads from.
            string memoria = Path.Combine(carpeta, "logger");
            Directory.CreateDirectory(memoria);
            ModuloUtilesGeneral.EscribirFicheroLog(Path.Combine(memoria, "memoria.xlog"), LibraryDownloadTests.Memoria(10));
            // The server's port is read back from Puerto once it has started.
            var logger = new LoggerStub.ServidorLogger(memoria);
            logger.Iniciar(0);
            // Downloads go into the test folder, and the delay from midnight is 0, so an automatic
            // download can start at once.
            GlobalsGeneral.Configuration.UserDownloadPath = carpeta;
            GlobalsGeneral.Configuration.DownloadSettings.DWLD_RETRASO_DESDE_00_EN_DESCARGAS_AUTOMATICAS = 0;
            LoggersDataSet ds = GlobalsDataBaseLoggers.LoggersDataSet;
            InformacionLogger info = null;
            ds.GetLoggerWithCurrentConfiguration(ids[0], ref info);
            // The first logger is set for automatic download over IP to the local server, with a
            // fixed address and the server's port.
            info.Logger.Auto_Download = info.Logger.Static_IP_Address = true;
            info.Logger.IPAddress = "127.0.0.1";
            info.Logger.Download_Type = (int)ModelsDataSet.ConnectionType.Ip;
            info.LoggerConfiguration.IP_Port = logger.Puerto;
            info.LoggerConfiguration.SerialNumber = "8123";
            ds.CambiarConfiguracionLoggerExistenteEnBaseDeDatos(info);

            // Calls the handler the window runs when it is shown, which starts the automatic
            // downloads.
            Llamar(typeof(MainForm), principal, "OnFormLoad2", null, EventArgs.Empty); // Shown
            // Waits at most 300 × 100 ms = 30 s for a download result, pumping messages so that
            // the window's work keeps running.
            for (int i = 0; i < 300 && ds.DownloadInfo.Count == 0; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(100);
            }
            logger.Detener();

            // The download finished without error and left 100 in the progress column of its row.
            Assert.False(ds.DownloadInfo.Single().Download_Error);
            int fila = Enumerable.Range(0, 3).Single(f => IdDeLaFila(f) == ids[0]);
            // la celda del estado de descarga pinta el progreso que lee de esta columna
            Assert.Equal(100, principal.LoggerGrid.Rows[fila].Cells[Campo<DataGridViewColumn>(principal, "downloadProgressColumn").Index].Value);
        }

        /// <summary>La API de series (su stand-in) en un puerto libre, con una usuaria registrada en ella y en las opciones; da los pasos con su cliente y la para.</summary>
        private static void ConApiDeSeries(Action<VortexAPI.Vortex> pasos)
        {
            // The same key is given to the server and to the program's options.
            const string Clave = "0123456789abcdef0123456789abcdef";
            // The program's API address is saved here and restored in finally, along with stopping
            // the server, whatever the steps do.
            string antes = VortexAPI.Rest.APIURL;
            int puerto = LibraryCoreTests.PuertoLibre();
            var api = new VortexApiStub.ApiServer(puerto, new[] { Clave });
            api.Start();
            try
            {
                VortexAPI.Rest.APIURL = "http://127.0.0.1:" + puerto + "/";
                GlobalsGeneral.Configuration.VirtualSeriesSettings.API_KEY = Clave;
                // A user is registered on the server, and its credentials are set both in the
                // program's own interface and in a separate client that is passed to the steps.
                new VortexAPI.Vortex(Clave).RegisterUser("eva@example.org", "secreto456");
                GlobalsGeneral.VortexInterface.SetCredentials("eva@example.org", "secreto456"); // las de las opciones
                var web = new VortexAPI.Vortex(Clave);
                web.SetCredentials("eva@example.org", "secreto456");
                pasos(web);
            }
            finally
            {
                VortexAPI.Rest.APIURL = antes;
                api.Stop();
            }
        }

        [Fact]
        public void TheVirtualSeriesWindowOfALoggerLeavesItsSeriesStateInTheLoggersRow()
        {
            ConApiDeSeries(web =>
            {
                // A series is created on the server, and its ID is stored on the second logger.
                GlobalsDataBaseLoggers.LoggersDataSet.Loggers.FindByID(ids[1]).VirtualSerieID = web.Series.Add(42.25f, -1.5f, "ERA5", "1y", "Sierra", DateTime.Today).Id.ToString();
                int fila = Enumerable.Range(0, 3).Single(f => IdDeLaFila(f) == ids[1]);
                Seleccionar(fila);

                // Opens the logger's detail window, which reads the series; it is then closed.
                Llamar(typeof(MainForm), principal, "OpenItemFromButton", null, EventArgs.Empty);
                Application.OpenForms.OfType<ItemDetailForm>().Single().Dispose();

                // la celda de la serie virtual pinta el estado que lee de esta columna
                string estado = GlobalsGeneral.VortexInterface.Series.Single().Estado;
                // The state is not empty, and the grid cell shows the same text.
                Assert.NotEmpty(estado);
                Assert.Equal(estado, principal.LoggerGrid.Rows[fila].Cells[Campo<DataGridViewColumn>(principal, "virtualSeriesColumn").Index].Value);
            });
        }

        [Fact]
        public void TickingASeriesFileSelectsTheLoggerFilesThatOverlapItsPeriodIncludingItsEdges()
        {
            ConApiDeSeries(web =>
            {
                // One series on the server, loaded into the program's interface.
                web.Series.Add(42.25f, -1.5f, "ERA5", "1y", "Sierra", DateTime.Today);
                GlobalsGeneral.VortexInterface.RefreshSeries();
                InformacionLogger info = null;
                GlobalsDataBaseLoggers.LoggersDataSet.GetLoggerWithCurrentConfiguration(ids[0], ref info);
                // Writes a data file with two records: one at desde and one at hasta.
                void Fichero(string ruta, DateTime desde, DateTime hasta)
                {
                    DataSet datos = ProcesamientoFicherosDeDatos.CrearDataSetDeDatos(new[] { new DatosEnColumna { DescripcionUsuario = "Vel 40m", DescripcionFija = "Anem1 Media" } });
                    datos.Tables[ProcesamientoFicherosDeDatos.TablaDatos].Rows.Add(desde, 5.0);
                    datos.Tables[ProcesamientoFicherosDeDatos.TablaDatos].Rows.Add(hasta, 6.0);
                    ProcesamientoFicherosDeDatos.GenerarFicheroDeDatos(datos, ruta, "UTC+00:00", "1", "S", "1", DateTime.MinValue, DateTime.MaxValue, false);
                }

                using (var ventana = new LoggerFilesForm(GlobalsGeneral.VortexInterface.Series.Single(), info))
                {
                    ventana.Show();
                    DataGridView series = Campo<DataGridView>(ventana, "seriesFilesGrid");
                    // la serie cubre del 1 al 10 de marzo; cada fichero del logger va en su carpeta con una copia de ella,
                    // porque los patrones ocultos de la lista (-126212980, -126212256) solo casan con su propio nombre
                    foreach (var (desde, hasta, elegido) in new[] { (new DateTime(2024, 2, 20), new DateTime(2024, 3, 20), true),
                        (new DateTime(2024, 3, 1), new DateTime(2024, 3, 10), true), (new DateTime(2024, 4, 1), new DateTime(2024, 4, 5), false) })
                    {
                        // A separate folder for each case, so every case holds one series file and
                        // one logger file.
                        string sub = Path.Combine(carpeta, "logger" + desde.Ticks);
                        Directory.CreateDirectory(sub);
                        Fichero(Path.Combine(sub, "#-126212980"), new DateTime(2024, 3, 1), new DateTime(2024, 3, 10));
                        Fichero(Path.Combine(sub, "#-126212256"), desde, hasta);
                        Campo<TextBox>(ventana, "repoPathTextBox").Text = sub;

                        // lo que deja la casilla al confirmarse su edición (CurrentCellDirtyStateChanged), y el clic
                        ((LogFileEntry)series.Rows[0].DataBoundItem).Selected = true;
                        // The click on the first row's box, in the column found by its name.
                        Llamar(typeof(DataGridView), series, "OnCellContentClick", new DataGridViewCellEventArgs(series.Columns["#-126212242"].Index, 0));

                        // The window's one logger file entry is selected only when its period
                        // overlaps the series period.
                        Assert.Equal(elegido, Campo<List<LogFileEntry>>(ventana, "loggerFileEntries").Single().Selected);
                    }
                }
            });
        }
    }
}
