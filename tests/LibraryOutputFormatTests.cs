/*
 * Checks that the data file output format survives a save and a new start. With no saved file, the
 * EOL Zenith columns are the standard header. After the columns, the number and date formats and
 * the separator are changed and saved, a new FormatoDatosSalida reads them back. A missing manual
 * is reported as -1.
 */
using System;
using System.IO;
using System.Linq;
using EOLManagerLibrary;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Shares a collection with the services tests, so tests that use the program's files do not
    /// run in parallel.
    /// </summary>
    [Collection("Ficheros del programa")]
    public class LibraryOutputFormatTests : IDisposable
    {
        private readonly string carpeta = FicherosDelPrograma.UsarCarpetaNueva();

        public void Dispose()
        {
            Directory.Delete(carpeta, true);
        }

        [Fact]
        public void OutputFormatSavedIsReadBackAtTheNextStart()
        {
            FormatoDatosSalida formato = new FormatoDatosSalida();
            Assert.Equal(formato.GetCabeceraEstandar(ModelsDataSet.ModelosLogger.EOLZenith).Select(c => c.DescripcionFija),
                formato.FormatoSalida.ColumnasEnFicheroEOLZenith.Select(c => c.DescripcionFija)); // sin fichero, el estándar
            formato.SetCabeceraEOLZENITH(formato.GetCabeceraEstandar(ModelsDataSet.ModelosLogger.EOLZenith).Take(2).ToList());
            formato.FormatoSalida.FormatoNumero.NumberDecimalSeparator = ",";
            formato.FormatoSalida.FormatoFecha.ShortDatePattern = "dd/MM/yyyy";
            formato.FormatoSalida.SeparadorEntreColumnas = ';';
            formato.SaveFormatToFile();

            FormatoSalidaDatos leido = new FormatoDatosSalida().FormatoSalida;
            Assert.Equal(new[] { "F1_Avg", "F1_Max" }, leido.ColumnasEnFicheroEOLZenith.Select(c => c.DescripcionFija));
            Assert.Equal(",", leido.FormatoNumero.NumberDecimalSeparator);
            Assert.Equal("dd/MM/yyyy", leido.FormatoFecha.ShortDatePattern);
            Assert.Equal(';', leido.SeparadorEntreColumnas);
        }

        [Fact]
        public void MissingManualIsReportedToTheCaller()
        {
            Assert.Equal(-1, UserDocumentation.MostrarManualZenith());
        }
    }
}
