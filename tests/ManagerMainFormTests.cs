using System;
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
        private readonly string carpeta = FicherosDelPrograma.UsarCarpetaNueva();
        private readonly MainForm principal;
        private readonly int[] ids;

        public ManagerMainFormTests()
        {
            FicherosAsociados.InicializarFicheros(false);
            new GlobalsGeneral();
            ConstantLoader.LoadForLanguage();
            new GlobalsGestores();
            new GlobalsDataBaseLoggers();
            ids = new[] { "101", "102", "103" }.Select(NuevoLogger).ToArray();
            new GlobalsDataBaseLoggers(); // la lista de la rejilla, como al arrancar
            GlobalsGeneral.UIConfigurableSettings.UIConfSettings.ShowWhatIsNew = false;
            principal = new MainForm();
            GlobalsGeneral.FormPrincipal = principal;
            principal.Show();
        }

        public void Dispose()
        {
            principal.Dispose();
            GlobalsGestores.GestorDescargasAutomaticas.SuspenderTemporalmenteAutoDwld();
            GlobalsGestores.GestorRecibirCorreos.Parar();
            GlobalsGeneral.FormPrincipal = null;
            Directory.Delete(carpeta, true);
        }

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

        private object Llamar(Type tipo, object objeto, string metodo, params object[] argumentos) =>
            tipo.GetMethods(BindingFlags.Instance | BindingFlags.NonPublic).Single(m => m.Name == metodo && m.GetParameters().Length == argumentos.Length).Invoke(objeto, argumentos);

        private int Seleccionado => (int)Llamar(typeof(MainForm), principal, "GetSelectedLoggerId");

        private int IdDeLaFila(int fila) => (int)((DataRowView)principal.LoggerGrid.Rows[fila].DataBoundItem)["LoggerID"];

        [Fact]
        public void ARightClickOnARowMakesItsLoggerTheOneTheContextMenuActsOn()
        {
            DataGridView rejilla = principal.LoggerGrid;
            DataGridViewColumn columna = rejilla.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).First();
            Rectangle celda = rejilla.GetCellDisplayRectangle(columna.Index, 2, false);
            Assert.NotEqual(IdDeLaFila(2), Seleccionado);

            Llamar(typeof(MainForm), principal, "OnGridMouseDown", rejilla, new MouseEventArgs(MouseButtons.Right, 1, celda.X + 2, celda.Y + 2, 0));

            Assert.Equal(IdDeLaFila(2), Seleccionado);
        }

        [Fact]
        public void AClickOnTheFavouriteOrNewsImageHeaderSortsTheLoggersByThatFlag()
        {
            GlobalsDataBaseLoggers.LoggerDownloadDataSet.ActualizeLoggerFlagFavorito(ids[1], true);
            GlobalsDataBaseLoggers.LoggerDownloadDataSet.ActualizeLoggerFlagNovedades(ids[2], 2);
            void ClicEnLaCabecera(string columna) => Llamar(typeof(DataGridView), principal.LoggerGrid, "OnColumnHeaderMouseClick",
                new DataGridViewCellMouseEventArgs(((DataGridViewColumn)typeof(MainForm).GetField(columna, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(principal)).Index,
                    -1, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)));

            ClicEnLaCabecera("columnImageEightySeven"); // al abrir, los favoritos van primero: ahora al final
            Assert.Equal(ids[1], IdDeLaFila(2));
            ClicEnLaCabecera("noveltyImageColumn");
            Assert.Equal(ids[2], IdDeLaFila(0));
        }
    }
}
