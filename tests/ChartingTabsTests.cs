extern alias charting;

using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using EOLManagerLibrary;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Las pestañas de análisis del programa de gráficas (002) con un fichero de datos cargado desde el
    /// arranque. Las pestañas de turbulencia y de cizalladura no se comprueban: sus series de datos se
    /// eligen por textos ocultos (DescripcionFija comparada con cadenas de StringLookup).
    /// </summary>
    [Collection("Ficheros del programa")]
    public class ChartingTabsTests : IDisposable
    {
        private const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        private readonly string carpeta = FicherosDelPrograma.UsarCarpetaNueva();

        public void Dispose()
        {
            foreach (Form resto in Application.OpenForms.Cast<Form>().ToList())
                resto.Close();
            Directory.Delete(carpeta, true);
        }

        private static T Campo<T>(object objeto, string nombre) => (T)objeto.GetType().GetField(nombre, Any).GetValue(objeto);

        private static DatosEnColumna Col(string nombre, DatosEnColumna.SensorType tipo, DatosEnColumna.DataType dato) =>
            new DatosEnColumna { DescripcionUsuario = nombre, DescripcionFija = nombre, DescripcionCorta = nombre, TipoSensor = tipo, TipoDato = dato, AlturaSensor = 40 };

        /// <summary>Un día de registros de 10 minutos con los sensores que piden las pestañas; las veletas de 0 a 359.</summary>
        private string Fichero()
        {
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
            var azar = new Random(1);
            for (int i = 0; i < 144; i++)
            {
                DataRow fila = tabla.Rows.Add(new DateTime(2024, 1, 1).AddMinutes(10 * i));
                for (int c = 1; c <= columnas.Length; c++)
                    fila[c] = columnas[c - 1].TipoSensor == DatosEnColumna.SensorType.Veleta ? azar.Next(360) : 5 + azar.NextDouble() * 5;
            }
            string ruta = Path.Combine(carpeta, "torre.wnd");
            ProcesamientoFicherosDeDatos.GenerarFicheroDeDatos(datos, ruta, "UTC+01:00", "EOLZ12345", "Monte", "0042", DateTime.MinValue, DateTime.MaxValue, false);
            return ruta;
        }

        /// <summary>
        /// Cada pestaña, al elegirla, dibuja su primera serie con los datos del fichero; la de potencia
        /// también sin turbinas guardadas (la turbina en blanco que da el almacén).
        /// </summary>
        [Fact]
        public void EachAnalysisTabDrawsTheLoadedDataWhenSelected()
        {
            ChartingTests.Arrancar(new[] { Fichero() }, ventana =>
            {
                TabControl pestañas = Campo<TabControl>(ventana, "ChartTabs");
                foreach (string grafica in new[] { "mainChart", "CurrentChart", "chart", "ReactivePowerChart", "FrequencyChart", "VoltageChart", "PowerChart", "SummaryChart" })
                {
                    Chart chart = Campo<Chart>(ventana, grafica);
                    Control pagina = chart;
                    while (!(pagina is TabPage))
                        pagina = pagina.Parent;
                    pestañas.SelectedTab = (TabPage)pagina;
                    Assert.NotEmpty(chart.Series[0].Points);
                }
                Assert.Equal(144, Campo<Chart>(ventana, "mainChart").Series["V40"].Points.Count);
            });
        }
    }
}
