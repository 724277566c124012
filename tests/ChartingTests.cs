/*
 * Drives the charting program's main window and its helper forms end to end, and also calls a few
 * of its calculations directly. Each window test goes through Arrancar. It sets up the library
 * globals, builds the window from command-line style arguments and runs the test's steps from the
 * window's Shown event inside Application.Run. Meanwhile a 100 ms timer accepts confirmation
 * dialogs and collects the text of any message box, and an exception from the steps is rethrown
 * once the loop ends. Input files are written by the library's own data-file writer into a folder
 * made for each test instance and deleted in Dispose. Private controls and handlers are reached by
 * name through reflection.
 */
extern alias charting;

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using charting::EOLCharting;
using EOLManagerLibrary;
using Xunit;
using ChartCalculator = charting::ChartCalculator;
using ChartForm = charting::ChartForm;
using ColumnSettingsForm = charting::ColumnSettingsForm;
using ConfirmationDialog = charting::ConfirmationDialog;
using Fnv1aHash = charting::Fnv1aHash;
using SensorChartForm = charting::SensorChartForm;
using SeriesCopy = charting::SeriesCopy;
using StringConstants = charting::StringConstants;
using TurbineForm = charting::TurbineForm;
using UiText = charting::UiText;
using WindTurbineStorage = charting::WindTurbineStorage;

namespace Tests
{
    /// <summary>
    /// El programa de gráficas (002): su ventana abierta como la abre Program.Main, con ficheros de
    /// datos escritos por la librería, y las reglas en que se apoya.
    /// </summary>
    [Collection("Ficheros del programa")]
    public class ChartingTests : IDisposable
    {
        /// <summary>
        /// Covers public and non-public instance members, so the private fields and handlers of the
        /// forms can be read or invoked by name.
        /// </summary>
        private const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own folder and Dispose
        /// removes it. The shared collection on the class keeps these tests from running in
        /// parallel with the others that use the program's files.
        /// </summary>
        private readonly string carpeta = FicherosDelPrograma.UsarCarpetaNueva();

        /// <summary>
        /// Runs after every test, passed or failed. It closes any window a test left open before
        /// deleting the folder and all of its contents.
        /// </summary>
        public void Dispose()
        {
            // The open forms are copied to a list first because closing a form removes it from
            // Application.OpenForms, which would change the collection while it is being
            // enumerated.
            foreach (Form resto in Application.OpenForms.Cast<Form>().ToList())
                resto.Close();
            Directory.Delete(carpeta, true);
        }

        /// <summary>
        /// Reads a field by name through reflection, private fields included. A misspelled name
        /// makes GetField return null, so the call fails with NullReferenceException; a field of
        /// another type fails the cast.
        /// </summary>
        private static T Campo<T>(object objeto, string nombre) => (T)objeto.GetType().GetField(nombre, Any).GetValue(objeto);

        /// <summary>
        /// La ventana como la abre Program.Main (la librería iniciada, la ventana con los argumentos);
        /// mostrada, da los pasos y se cierra. Las preguntas que abren los pasos las acepta un
        /// temporizador; una ventana que nadie cierra acaba la prueba.
        /// </summary>
        private static List<string> Arrancar(string[] args, Action<SensorChartForm> pasos)
        {
            // Collects the text of every message box the timer closes, in the order it finds them,
            // so the tests can assert on the warnings shown.
            var avisos = new List<string>();
            // The global objects are constructed only for their side effects on static state, in
            // this order, before the window is built, because the window reads that state while it
            // loads.
            FicherosAsociados.InicializarFicheros(false);
            new GlobalsGeneral();
            new GlobalsDataBaseModels();
            new GlobalsDataBaseLoggers();
            // This is a static property, so it has to be set before the constructor runs.
            SensorChartForm.ChartBackgroundImage = FicherosAsociados.Path_CyrinexLogo_gif; // fijado una vez por proceso
            // The arguments are handled as the program's command line. They can name data files, a
            // session file or the -LOGUI marker that the two-tower tests put between files.
            var ventana = new SensorChartForm(args);
            Exception fallo = null;
            int esperas = 0;
            // The steps run only once the window is visible and loaded. Any exception is kept
            // instead of escaping into the message loop, and the window is closed either way so
            // that Application.Run returns.
            ventana.Shown += (s, e) =>
            {
                try { pasos(ventana); }
                catch (Exception x) { fallo = x; }
                ventana.Close();
            };
            // A Windows Forms timer ticks on the UI thread, including inside the modal loop of a
            // dialog opened by the steps. That is what lets it answer a question while the steps
            // are blocked waiting for it.
            using (var confirmar = new Timer { Interval = 100 })
            {
                confirmar.Tick += (s, e) =>
                {
                    // Only a visible confirmation dialog is answered. Setting DialogResult on a
                    // modal form closes it and returns OK to the code that opened it.
                    ConfirmationDialog pregunta = Application.OpenForms.OfType<ConfirmationDialog>().FirstOrDefault(f => f.Visible);
                    if (pregunta != null)
                        pregunta.DialogResult = DialogResult.OK;
                    // Message boxes are found by the name of their internal form type, and their
                    // text is read from a private field of that form. The list is copied before
                    // the forms are closed.
                    foreach (Form aviso in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        avisos.Add((string)aviso.GetType().GetField("msgbox_text", Any).GetValue(aviso));
                        aviso.Close();
                    }
                    // 600 ticks of 100 ms is about one minute. Application.Exit then ends the
                    // loop, so a window nobody closes fails the assertion below instead of hanging
                    // the run.
                    if (++esperas == 600)
                        Application.Exit();
                };
                confirmar.Start();
                Application.Run(ventana);
            }
            // ExceptionDispatchInfo rethrows the exception from the steps with its original stack
            // trace, so an assertion failure points at the step that failed.
            if (fallo != null)
                ExceptionDispatchInfo.Capture(fallo).Throw();
            // Fails the test when the timer had to end the loop.
            Assert.True(esperas < 600);
            return avisos;
        }

        /// <summary>
        /// A saved session whose values differ from a fresh window: the first vane offset is 15,
        /// and Y zoom and daily means are switched on. ComprobarSesion checks exactly these three.
        /// </summary>
        private static GuardarVariables Sesion() =>
            new GuardarVariables
            {
                VERSIONSERIALIZACION = "2", UTCString = "UTC+01:00", UTCString_Modificado = "UTC+01:00",
                WindVaneOffset = new[] { 15, 0, 0, 0, 0, 0, 0, 0 }, WindVaneOffset_Tower2 = new int[8],
                espejoVeletasBoolean = new bool[8], espejoVeletasBoolean_Tower2 = new bool[8],
                dateTimeFrom = new DateTime(2024, 1, 1), dateTimeTo = new DateTime(2024, 1, 2),
                LineChartIsLoadData = true, checkBoxYZoomEnabled = true, radioButtonDailyMeans = true
            };

        /// <summary>
        /// Checks the three session values in the controls they reach: offset 15 shows as "15" in
        /// the angle box, and the zoom box and the daily-means option are ticked.
        /// </summary>
        private static void ComprobarSesion(SensorChartForm ventana)
        {
            Assert.Equal("15", Campo<TextBox>(ventana, "PrimaryAngleDisplay").Text);
            Assert.True(Campo<CheckBox>(ventana, "YZoomCheck").Checked);
            Assert.True(Campo<RadioButton>(ventana, "DailyMeansRadio").Checked);
        }

        /// <summary>
        /// Opens the drop-downs of the window's only menu strip and clicks the single item whose
        /// text is UiText.PrintPreviewText. The session tests use this item to reopen the last
        /// saved session. Single throws if no item, or more than one, has that text.
        /// </summary>
        private static void CargarUltimaSesion(SensorChartForm ventana) =>
            ventana.Controls.OfType<MenuStrip>().Single().Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripItem>())
                .Single(i => i.Text == UiText.PrintPreviewText).PerformClick();

        /// <summary>
        /// Writes a data file with an anemometer column at 40 m and a vane column on channel 1. It
        /// has six records ten minutes apart from inicio; the speed runs 5 to 10 and the direction
        /// 0 to 150 in steps of 30. For example, the record at inicio plus 30 minutes has speed 8
        /// and direction 90.
        /// </summary>
        private string FicheroDeDatos(string nombre, DateTime inicio)
        {
            DataSet datos = ProcesamientoFicherosDeDatos.CrearDataSetDeDatos(new[]
            {
                new DatosEnColumna { DescripcionUsuario = "Vel 40m", DescripcionFija = "Anem1 Media", TipoSensor = DatosEnColumna.SensorType.Anemometro, AlturaSensor = 40 },
                new DatosEnColumna { DescripcionUsuario = "Dir", DescripcionFija = "Veleta1 Media", TipoSensor = DatosEnColumna.SensorType.Veleta, NumeroCanal = 1 },
            });
            // Each row is the timestamp followed by one value per column, in the order the columns
            // were given.
            for (int i = 0; i < 6; i++)
                datos.Tables[ProcesamientoFicherosDeDatos.TablaDatos].Rows.Add(inicio.AddMinutes(10 * i), 5.0 + i, 30.0 * i);
            string fichero = Path.Combine(carpeta, nombre);
            ProcesamientoFicherosDeDatos.GenerarFicheroDeDatos(datos, fichero, "UTC+01:00", "EOLZ12345", "Monte", "0042", DateTime.MinValue, DateTime.MaxValue, false);
            return fichero;
        }

        /// <summary>
        /// Two consecutive days of data and a path that does not exist are given on the command
        /// line. Both files are charted as one run of records, and the missing file gives one
        /// warning.
        /// </summary>
        [Fact]
        public void DataFilesNamedOnTheCommandLineAreChartedAndAMissingOneIsRefused()
        {
            // This path is never created, so the window has to refuse it.
            string falta = Path.Combine(carpeta, "falta.wnd");
            List<string> avisos = Arrancar(new[] { FicheroDeDatos("a.wnd", new DateTime(2024, 1, 1)), FicheroDeDatos("b.wnd", new DateTime(2024, 1, 2)), falta }, ventana =>
            {
                SeriesCollection series = Campo<Chart>(ventana, "mainChart").Series;
                // One series per column with its user name, plus the availability series that the
                // last assertions look at.
                Assert.Equal(new[] { "Vel 40m", "Dir", "Rosa de los vientos" }, series.Select(s => s.Name));
                // The speeds of the first file, 5 to 10, followed by those of the second file, in
                // command-line order.
                Assert.Equal(new double[] { 5, 6, 7, 8, 9, 10, 5, 6, 7, 8, 9, 10 }, series[0].Points.Select(p => p.YValues[0]));
                // The second file's six records start at midnight of its day, so its last
                // direction record is at 00:50.
                Assert.Equal(new DateTime(2024, 1, 2, 0, 50, 0), DateTime.FromOADate(series[1].Points.Last().XValue));
                // la franja de disponibilidad: los 12 registros presentes y el hueco entre los ficheros, que falta
                Assert.Equal(12, series[2].Points.Count(p => p.Color.Name == "LimeGreen"));
                // Index 6 falls just after the first file's six points, in the gap before the
                // second file starts, and it is coloured red.
                Assert.Equal("Red", series[2].Points[6].Color.Name);
            });
            // The warning text is built as the warning prefix, a space, the file-does-not-exist
            // text, a colon, the path and an exclamation mark.
            Assert.Equal(new[] { UiText.WarningMessage + " " + StringConstants.FileDoesNotExist + ": " + falta + "!" }, avisos);
        }

        [Fact]
        public void SessionKeptBetweenRunsIsReopenedFromTheMenu()
        {
            // No arguments, so the window opens empty.
            Arrancar(new string[0], ventana =>
            {
                CargarUltimaSesion(ventana); // nada guardado: nada cambia
                // The angle box still shows the default 0.
                Assert.Equal("0", Campo<TextBox>(ventana, "PrimaryAngleDisplay").Text);

                // Saves the session where the menu item reads it, so the second click below
                // restores its values.
                WindTurbineStorage.SaveSession(Sesion());
                CargarUltimaSesion(ventana);
                ComprobarSesion(ventana);
            });
        }

        /// <summary>
        /// A session file given on the command line is restored at start-up.
        /// </summary>
        [Fact]
        public void SessionFileNamedOnTheCommandLineIsRestored()
        {
            // The file takes the extension from FileFormatConstants.CERTIFICATEExtension; the
            // window handles an argument with this extension as a session.
            string fichero = Path.Combine(carpeta, "sesion" + charting::FileFormatConstants.CERTIFICATEExtension);
            WindTurbineStorage.SaveSessionToFile(Sesion(), fichero);
            // The path is wrapped in double quotes as a shell can pass it, and the test expects
            // the window to accept that form.
            Arrancar(new[] { "\"" + fichero + "\"" }, ComprobarSesion);
        }

        [Fact]
        public void TurbineAddedInTheTurbineWindowIsStoredOfferedInThePowerTabAndEditedAfterTheSave()
        {
            Arrancar(new string[0], ventana =>
            {
                Campo<TabControl>(ventana, "ChartTabs").SelectedTab = Campo<TabPage>(ventana, "colorsTab"); // la pestaña de potencia
                // In this tab the button opens the turbine window, which the next line expects to
                // find open exactly once.
                Campo<Button>(ventana, "reportHelpButton").PerformClick();
                TurbineForm turbinas = Application.OpenForms.OfType<TurbineForm>().Single();
                Assert.Equal(1, Campo<ComboBox>(turbinas, "cbxWindTurbine").Items.Count); // nada guardado: una en blanco

                // Starts a new turbine, so the curve grid and text boxes take the new values.
                Campo<Button>(turbinas, "btnAdd").PerformClick();
                DataGridView curva = Campo<DataGridView>(turbinas, "dgvTurbinePower");
                // The rows are speed then power, and they are entered out of order: 10 m/s before
                // 3 m/s.
                curva.Rows.Add(10, 2000);
                curva.Rows.Add(3, 100);
                Campo<TextBox>(turbinas, "tbWindTurbineName").Text = "T1";
                Campo<TextBox>(turbinas, "tbRatedPower").Text = "2000";
                Campo<TextBox>(turbinas, "tbDensity").Text = "1";
                // Saving stores the curve sorted by speed, as the assertions show: speeds 3 and
                // 10, powers 100 and 2000.
                Campo<Button>(turbinas, "btnSave").PerformClick();

                // The new turbine is the last one stored.
                WindTurbine guardada = WindTurbineStorage.LoadWindTurbines().Last();
                Assert.Equal("T1", guardada.WindTurbineName);
                Assert.Equal(new double[] { 3, 10 }, guardada.Velocidades);
                Assert.Equal(new double[] { 100, 2000 }, guardada.Potencia);
                // In the main window's selector, index 0 holds the blank entry seen before saving
                // and index 1 the new turbine.
                ComboBox selector = Campo<ComboBox>(ventana, "TurbineSelector");
                selector.SelectedIndex = 1;
                Assert.Equal("T1", selector.Text);

                // Edit, change and save again: the stored rated power becomes 2600.
                Campo<Button>(turbinas, "btnEdit").PerformClick(); // tras guardar, la editada es la guardada
                Campo<TextBox>(turbinas, "tbRatedPower").Text = "2600";
                Campo<Button>(turbinas, "btnSave").PerformClick();
                Assert.Equal(2600, WindTurbineStorage.LoadWindTurbines().Last().RatedPower);
                // A second edit that is cancelled with Back leaves the text box on the stored
                // 2600.
                Campo<Button>(turbinas, "btnEdit").PerformClick();
                Campo<Button>(turbinas, "btnBack").PerformClick(); // cancelar vuelve a la guardada
                Assert.Equal("2600", Campo<TextBox>(turbinas, "tbRatedPower").Text);

                // "x" cannot be read as a density, so that save stores nothing; after Back the box
                // shows 2600 again.
                Campo<Button>(turbinas, "btnEdit").PerformClick(); // una densidad no válida no cambia la guardada
                Campo<TextBox>(turbinas, "tbRatedPower").Text = "3000";
                Campo<TextBox>(turbinas, "tbDensity").Text = "x";
                Campo<Button>(turbinas, "btnSave").PerformClick();
                Campo<Button>(turbinas, "btnBack").PerformClick();
                Assert.Equal("2600", Campo<TextBox>(turbinas, "tbRatedPower").Text);
                // Add followed by Back has to leave the button reading Back.
                Campo<Button>(turbinas, "btnAdd").PerformClick(); // el alta deja el selector sin elegida
                Campo<Button>(turbinas, "btnBack").PerformClick();
                Assert.Equal(UiText.Back, Campo<Button>(turbinas, "btnBack").Text);
                // Closed here so that the main window's own close ends Application.Run.
                turbinas.Close();
            });
        }

        /// <summary>
        /// The sector mean only counts values whose direction is in the sector, whose time is in
        /// the range and which are above the minimum.
        /// </summary>
        [Fact]
        public void SectorMeanTakesOnlyValuesInTheSectorTheRangeAndAboveTheMinimum()
        {
            DateTime inicio = new DateTime(2024, 1, 1);
            // Builds a SeriesCopy with one point every ten minutes from inicio and marks its
            // column as having data.
            SeriesCopy Columna(params double[] valores)
            {
                var serie = new Series();
                for (int i = 0; i < valores.Length; i++)
                    serie.Points.AddXY(inicio.AddMinutes(10 * i).ToOADate(), valores[i]);
                var copia = new SeriesCopy(serie);
                copia.CopiedSeries.Tag = new DatosEnColumna { HayDatos = true };
                return copia;
            }

            int cuenta;
            // Speeds 1, 2, 4, 8, 16 and directions 10, 20, 100, 30, 40 at minutes 0 to 40. The
            // range ends at minute 30 and the minimum is 1.5. Only 2 and 8 remain, so the mean is
            // (2 + 8) / 2 = 5 over 2 values. The 8 at minute 30 being counted shows that the end
            // of the range is included.
            double media = ChartCalculator.GetCaudalInstantaneoPointEsto(Columna(1, 2, 4, 8, 16), Columna(10, 20, 100, 30, 40),
                1, 8, inicio, inicio.AddMinutes(30), 1.5, out cuenta);
            Assert.Equal((5.0, 2), (media, cuenta)); // 2 y 8: 1 bajo el mínimo, 4 en otro sector, 16 fuera del periodo
        }

        /// <summary>Elige la pestaña que lleva la gráfica y la devuelve.</summary>
        private static Chart MostrarGrafica(SensorChartForm ventana, string grafica)
        {
            // Climbs from the chart through its parents to the tab page that holds it. If the
            // chart is in no tab page, Parent becomes null and the loop throws
            // NullReferenceException.
            Chart chart = Campo<Chart>(ventana, grafica);
            Control pagina = chart;
            while (!(pagina is TabPage))
                pagina = pagina.Parent;
            // Selecting the tab is what makes the window draw that chart.
            Campo<TabControl>(ventana, "ChartTabs").SelectedTab = (TabPage)pagina;
            return chart;
        }

        /// <summary>
        /// Six records with speeds 5 to 10.
        /// </summary>
        [Fact]
        public void HistogramCountsEachRecordOnceWhenTheMaximumIsOnABinEdge()
        {
            Arrancar(new[] { FicheroDeDatos("a.wnd", new DateTime(2024, 1, 1)) }, ventana =>
            {
                // The bar heights add up to the number of records, so no record is counted twice.
                Assert.Equal(6, MostrarGrafica(ventana, "BarChart").Series[0].Points.Sum(p => p.YValues[0])); // 5 a 10: el 10, en el borde de dos barras, una vez
            });
        }

        /// <summary>
        /// Speeds between curve points take a value on the straight line between those points.
        /// </summary>
        [Fact]
        public void PowerTabTakesTheCurveValueAtASpeedOnTheCurve()
        {
            // A single stored turbine with curve points (3, 100), (5, 500) and (10, 2000).
            WindTurbineStorage.SaveWindTurbines(new List<WindTurbine> { new WindTurbine { WindTurbineName = "T1", RatedPower = 2000, Density = 1, VelocidadMAX = 10, Velocidades = new double[] { 3, 5, 10 }, Potencia = new double[] { 100, 500, 2000 } } });
            // One wind-speed average column with speeds 5 to 10, every ten minutes.
            DataSet datos = ProcesamientoFicherosDeDatos.CrearDataSetDeDatos(new[] { Col("AW", DatosEnColumna.SensorType.AnalogSensorWindSpeed, DatosEnColumna.DataType.Avg) });
            for (int i = 0; i < 6; i++)
                datos.Tables[ProcesamientoFicherosDeDatos.TablaDatos].Rows.Add(new DateTime(2024, 1, 1).AddMinutes(10 * i), 5.0 + i);
            string fichero = Path.Combine(carpeta, "aw.wnd");
            ProcesamientoFicherosDeDatos.GenerarFicheroDeDatos(datos, fichero, "UTC+01:00", "EOLZ12345", "Monte", "0042", DateTime.MinValue, DateTime.MaxValue, false);
            Arrancar(new[] { fichero }, ventana =>
            {
                // Speed 5 is a curve point and gives 500. Between 5 and 10 the power rises by
                // (2000 - 500) / 5 = 300 for each m/s, so speed 7 gives 500 + 2 × 300 = 1100.
                Assert.Equal(new double[] { 500, 800, 1100, 1400, 1700, 2000 }, MostrarGrafica(ventana, "PowerChart").Series[0].Points.Select(p => p.YValues[0]));
            });
        }

        /// <summary>
        /// 0xE40C292C is the 32-bit FNV-1a value of the single character "a".
        /// </summary>
        [Fact]
        public void VaneTypeSwitchHashIsFnv1a() => Assert.Equal(0xE40C292Cu, Fnv1aHash.ComputeHash("a"));

        /// <summary>
        /// Uses one text as user, fixed and short description, so the tabs can match the column by
        /// any of them. The height is always 40 m.
        /// </summary>
        private static DatosEnColumna Col(string nombre, DatosEnColumna.SensorType tipo, DatosEnColumna.DataType dato) =>
            new DatosEnColumna { DescripcionUsuario = nombre, DescripcionFija = nombre, DescripcionCorta = nombre, TipoSensor = tipo, TipoDato = dato, AlturaSensor = 40 };

        /// <summary>Un día de registros de 10 minutos con los sensores que piden las pestañas; las veletas de 0 a 359.</summary>
        private string FicheroDeTorre()
        {
            // One column for each sensor type the analysis tabs ask for.
            DatosEnColumna[] columnas =
            {
                Col("V40", DatosEnColumna.SensorType.Anemometro, DatosEnColumna.DataType.Media),
                Col("D38", DatosEnColumna.SensorType.Veleta, DatosEnColumna.DataType.Media),
                Col("Ind", DatosEnColumna.SensorType.Inducitve, DatosEnColumna.DataType.Float),
                Col("Ang", DatosEnColumna.SensorType.Angle, DatosEnColumna.DataType.Float),
                Col("T", DatosEnColumna.SensorType.Temperatura, DatosEnColumna.DataType.Numerico),
                Col("Dir", DatosEnColumna.SensorType.Voltaje, DatosEnColumna.DataType.Numerico),
                Col("AW", DatosEnColumna.SensorType.AnalogSensorWindSpeed, DatosEnColumna.DataType.Avg),
                Col("Hum", DatosEnColumna.SensorType.InternalHumidity, DatosEnColumna.DataType.Value),
            };
            DataSet datos = ProcesamientoFicherosDeDatos.CrearDataSetDeDatos(columnas);
            DataTable tabla = datos.Tables[ProcesamientoFicherosDeDatos.TablaDatos];
            // The fixed seed gives the same values on every run.
            var azar = new Random(1);
            // 144 records of ten minutes make one day.
            for (int i = 0; i < 144; i++)
            {
                DataRow fila = tabla.Rows.Add(new DateTime(2024, 1, 1).AddMinutes(10 * i));
                // Column 0 holds the timestamp, so sensor c goes in column c. Vanes get whole
                // degrees from 0 to 359 and every other sensor a value from 5 up to, but not
                // including, 10.
                for (int c = 1; c <= columnas.Length; c++)
                    fila[c] = columnas[c - 1].TipoSensor == DatosEnColumna.SensorType.Veleta ? azar.Next(360) : 5 + azar.NextDouble() * 5;
            }
            string ruta = Path.Combine(carpeta, "torre.wnd");
            ProcesamientoFicherosDeDatos.GenerarFicheroDeDatos(datos, ruta, "UTC+01:00", "EOLZ12345", "Monte", "0042", DateTime.MinValue, DateTime.MaxValue, false);
            return ruta;
        }

        /// <summary>
        /// Cada pestaña de análisis, al elegirla, dibuja su primera serie con los datos del fichero; la de potencia
        /// también sin turbinas guardadas (la turbina en blanco que da el almacén). Las de turbulencia y
        /// cizalladura no se comprueban: sus series se eligen por textos ocultos (DescripcionFija).
        /// </summary>
        [Fact]
        public void EachAnalysisTabDrawsTheLoadedDataWhenSelected()
        {
            // The tower file is given as the only argument.
            Arrancar(new[] { FicheroDeTorre() }, ventana =>
            {
                TabControl pestañas = Campo<TabControl>(ventana, "ChartTabs");
                // Each chart's tab is selected in turn, and that tab's first series must have
                // points once it is chosen.
                foreach (string grafica in new[] { "mainChart", "RoseChart", "ScatterChart", "PolarChart", "BarChart", "ShadingChart", "PowerChart", "SummaryChart" })
                {
                    Chart chart = Campo<Chart>(ventana, grafica);
                    Control pagina = chart;
                    while (!(pagina is TabPage))
                        pagina = pagina.Parent;
                    pestañas.SelectedTab = (TabPage)pagina;
                    Assert.NotEmpty(chart.Series[0].Points);
                }
                // The speed column in the time chart has all 144 records of the day.
                Assert.Equal(144, Campo<Chart>(ventana, "mainChart").Series["V40"].Points.Count);
            });
        }

        /// <summary>Una serie de registros de 10 minutos desde el 1-1-2024, en los minutos pedidos (x) con valores y.</summary>
        private static SeriesCopy Serie(DatosEnColumna tag, double[] minutos, params double[] valores)
        {
            // Missing values default to 100, so a point only needs its minute to be given.
            var serie = new Series();
            for (int i = 0; i < minutos.Length; i++)
                serie.Points.AddXY(new DateTime(2024, 1, 1).AddMinutes(minutos[i]).ToOADate(), valores.Length > i ? valores[i] : 100);
            var copia = new SeriesCopy(serie);
            // The tag carries the column description that ChartForm reads with the series.
            copia.CopiedSeries.Tag = tag;
            return copia;
        }

        /// <summary>
        /// Four series where the second stops at minute 10 and the fourth starts at minute 20,
        /// drawn with 2, 4, 6 and 8 panels.
        /// </summary>
        [Theory, InlineData(2), InlineData(4), InlineData(6), InlineData(8)]
        public void PlotChartsAlignSeriesWhenTheSecondOneEndsEarly(int paneles)
        {
            DatosEnColumna dato = Col("x", DatosEnColumna.SensorType.Anemometro, DatosEnColumna.DataType.Media);
            double[] todos = { 0, 10, 20, 30, 40 };
            Arrancar(new string[0], ventana =>
            {
                // la segunda serie acaba en el minuto 10 y la cuarta empieza en el 20
                new ChartForm(Serie(dato, todos), Serie(dato, new double[] { 0, 10 }), Serie(dato, todos), Serie(dato, new double[] { 20, 30, 40 }),
                    0, "u", "m", "p", paneles, new DateTime(2024, 1, 1), new DateTime(2024, 1, 2));
                // The constructor shows the form. The test expects exactly one chart form open and
                // no exception while aligning the series.
                Assert.Single(Application.OpenForms.OfType<ChartForm>());
            });
        }

        [Fact]
        public void PitotSecondChartPairsEachRecordWithItsOwnLimit()
        {
            // Two Pitot series have data, plus a direction series of another type.
            DatosEnColumna pitot = Col("P", DatosEnColumna.SensorType.PitotTubeConThermocupla, DatosEnColumna.DataType.Medicion);
            pitot.HayDatos = true;
            double[] minutos = { 0, 10 };
            // The values are 10 and 20, 30 and 40, and 90 and 270, each at minutes 0 and 10.
            var registros = new List<SeriesCopy> { Serie(pitot, minutos, 10, 20), Serie(pitot, minutos, 30, 40),
                Serie(Col("D", DatosEnColumna.SensorType.PP, DatosEnColumna.DataType.Y), minutos, 90, 270) };
            Arrancar(new string[0], ventana =>
            {
                // límites en orden ascendente: el primer registro tiene 1 y el segundo 2
                var ajustes = new ColumnSettingsForm(registros, false, "a", "b", "c", new DateTime(2024, 1, 1), new DateTime(2024, 1, 2),
                    new[] { true, true, false, false, false, false, false, false, false, false }, new double[] { 1, 2, 0, 0, 0, 0, 0, 0, 0, 0 });
                // Two divisions are chosen before OK.
                Campo<ComboBox>(ajustes, "maxDivisionsComboBox").Text = "2";
                Campo<Button>(ajustes, "okButton").PerformClick();
                // The chart form opened by OK; series 2 is the second chart.
                Series segunda = Campo<Chart>(Application.OpenForms.OfType<ChartForm>().Single(), "chart").Series[2];
                // Each point takes its own limit from the ascending list: 20 goes with 1, and 40
                // with 2.
                Assert.Equal(new[] { (20.0, 1.0), (40.0, 2.0) }, segunda.Points.Select(p => (p.XValue, p.YValues[0])));
            });
        }

        [Fact]
        public void ColumnSettingsShowTheSecondGroupsOwnLimits()
        {
            // No series in either group: only the limit controls are checked.
            var vacia = new List<SeriesCopy>();
            Arrancar(new string[0], ventana =>
            {
                // This overload takes a second group; all of its limits are ticked and set to 5.
                var ajustes = new ColumnSettingsForm(vacia, true, "a", "b", "c", new DateTime(2024, 1, 1), new DateTime(2024, 1, 2), new bool[10], new double[10],
                    vacia, "d", "e", "f", Enumerable.Repeat(true, 10).ToArray(), Enumerable.Repeat(5.0, 10).ToArray());
                Assert.True(Campo<CheckBox>(ajustes, "rightLimitCheckBox0").Checked);
                // 5.0 is shown without decimals, as "5".
                Assert.Equal("5", Campo<TextBox>(ajustes, "rightLimitTextBox0").Text);
            });
        }

        /// <summary>
        /// Con dos torres, un periodo en que una no tiene datos, elegido en la primera pestaña o en otra antes de
        /// volver a la primera, deja dibujada la otra torre.
        /// </summary>
        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        public void RangeWithoutDataOfOneTowerStillChartsTheOther(int dia)
        {
            // The second tower's records are on the day after the first tower's, and the file
            // comes after -LOGUI in the arguments. With dia 1 the chosen range is the first
            // tower's day, and with dia 2 the second's; either way the other tower has no data in
            // it.
            string torre2 = FicheroDeDatos("b.wnd", new DateTime(2024, 1, 2));
            Arrancar(new[] { FicheroDeDatos("a.wnd", new DateTime(2024, 1, 1)), "-LOGUI", torre2 }, ventana =>
            {
                TabControl pestañas = Campo<TabControl>(ventana, "ChartTabs");
                TabPage primera = pestañas.SelectedTab;
                // Sets the first tab's pickers to a window inside the chosen day and applies it
                // with that tab's button.
                Campo<DateTimePicker>(ventana, "dateEndPicker").Value = new DateTime(2024, 1, dia);
                Campo<DateTimePicker>(ventana, "dateStartPicker").Value = new DateTime(2024, 1, dia, 23, 0, 0);
                Campo<Button>(ventana, "dateRangeButtonB").PerformClick();
                // The rose chart's grandparent is its tab page; the period is chosen again there
                // before going back to the first tab.
                pestañas.SelectedTab = (TabPage)Campo<Chart>(ventana, "RoseChart").Parent.Parent;
                Campo<DateTimePicker>(ventana, "StartDatePicker").Value = new DateTime(2024, 1, dia);
                Campo<DateTimePicker>(ventana, "EndDatePicker").Value = new DateTime(2024, 1, dia, 22, 0, 0);
                Campo<Button>(ventana, "dateRangeApplyButton").PerformClick();
                pestañas.SelectedTab = primera;
                // 18 points must remain.
                Assert.Equal(18, Campo<Chart>(ventana, "mainChart").Series.Sum(x => x.Points.Count)); // 3 series de 6 registros
            });
        }

        /// <summary>Torre para la pestaña de cizalladura: dirección, velocidad y la columna del anemómetro 1 (por su texto fijo oculto), a 40 m.</summary>
        private string FicheroDeCizalladura(string nombre, DateTime inicio)
        {
            // Each of the three columns uses the same DataType_NORMAL data type, under different
            // sensor types.
            DatosEnColumna altura = Col("A1", DatosEnColumna.SensorType.BackupFlags, DatosEnColumna.DataType.DataType_NORMAL);
            // The shear tab finds this column by its fixed description, so the text has to match
            // exactly.
            altura.DescripcionFija = "#1528233277";
            DataSet datos = ProcesamientoFicherosDeDatos.CrearDataSetDeDatos(new[] { Col("Dir", DatosEnColumna.SensorType.CHAMBER, DatosEnColumna.DataType.DataType_NORMAL),
                Col("V", DatosEnColumna.SensorType.DataType_TURBINE, DatosEnColumna.DataType.DataType_NORMAL), altura });
            // Direction 0 to 150 in steps of 30, speed 5 to 10, and the third column 1.0 in every
            // record.
            for (int i = 0; i < 6; i++)
                datos.Tables[ProcesamientoFicherosDeDatos.TablaDatos].Rows.Add(inicio.AddMinutes(10 * i), 30.0 * i, 5.0 + i, 1.0);
            string fichero = Path.Combine(carpeta, nombre);
            ProcesamientoFicherosDeDatos.GenerarFicheroDeDatos(datos, fichero, "UTC+01:00", "EOLZ12345", "Monte", "0042", DateTime.MinValue, DateTime.MaxValue, false);
            return fichero;
        }

        /// <summary>Una altura con decimales escrita en la caja del anemómetro 1 se acepta y la cizalladura se dibuja con ella.</summary>
        [Fact]
        public void ShearChartIsRedrawnWithADecimalAnemometerHeight()
        {
            Arrancar(new[] { FicheroDeCizalladura("a.wnd", new DateTime(2024, 1, 1)) }, ventana =>
            {
                Chart cizalla = MostrarGrafica(ventana, "ShearChart");
                // Formatted with the current culture, so the decimal separator is the one the box
                // expects.
                Campo<TextBox>(ventana, "anemometer1HeightTextBox").Text = 40.5.ToString();
                // The private handler is invoked directly with a null sender, as when focus leaves
                // the box; it applies the height and redraws the shear chart.
                typeof(SensorChartForm).GetMethod("CommitSeries1Value", Any).Invoke(ventana, new object[] { null, EventArgs.Empty }); // al salir de la caja
                // The chart has one point, and its Y value is the height just entered.
                Assert.Equal(40.5, cizalla.Series[0].Points.Single().YValues[0]);
            });
        }

        /// <summary>Con las dos torres a la vista, si la segunda se queda sin puntos (su anemómetro desmarcado) la gráfica sigue mostrando la primera.</summary>
        [Fact]
        public void ShearChartStaysVisibleWhenOnlyTheFirstTowerHasPoints()
        {
            // Both towers cover the same day, with the second given after -LOGUI.
            string torre2 = FicheroDeCizalladura("b.wnd", new DateTime(2024, 1, 1));
            Arrancar(new[] { FicheroDeCizalladura("a.wnd", new DateTime(2024, 1, 1)), "-LOGUI", torre2 }, ventana =>
            {
                Chart cizalla = MostrarGrafica(ventana, "ShearChart");
                // The summary and average options put both towers on the chart.
                Campo<CheckBox>(ventana, "ShowSummaryCheck").Checked = Campo<CheckBox>(ventana, "ShowAverageCheck").Checked = true;
                // Unticking the second tower's anemometer leaves it with no points.
                Campo<CheckBox>(ventana, "anemometer1Tower2Check").Checked = false;
                Assert.True(cizalla.Visible);
            });
        }

        /// <summary>Un clic en la cabecera (fila -1) de una columna de casillas no cambia nada.</summary>
        [Fact]
        public void ClickOnTheHeaderOfACheckColumnIsIgnored()
        {
            // Each grid handler gets a click at row -1, the header, with a null sender. Column 2
            // is used for the channel grid and column 0 for the other two. The test passes if no
            // handler throws: an exception would come back through Invoke and be rethrown by
            // Arrancar.
            Arrancar(new[] { FicheroDeTorre() }, ventana =>
            {
                foreach (var (manejador, columna) in new[] { ("HandlePrimaryCellClick", 0), ("HandleSecondaryCellClick", 0), ("HandleChannelCellContentClick", 2) })
                    typeof(SensorChartForm).GetMethod(manejador, Any).Invoke(ventana, new object[] { null, new DataGridViewCellEventArgs(columna, -1) });
            });
        }
    }
}
