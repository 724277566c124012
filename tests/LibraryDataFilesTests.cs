/*
 * Writes and reads back the program's data files, checks their hashes and signatures, exports them
 * to a spreadsheet, and round-trips protected text, the memory cipher and logger configuration
 * files. DatosDePrueba builds a small dataset that GenerarFicheroDeDatos writes to a file, and
 * Procesar reads a file back together with its four header codes. Each test works in its own
 * temporary folder from the shared collection, which Dispose deletes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using EOLManagerLibrary;
using Xunit;

namespace Tests
{
    [Collection("Ficheros del programa")]
    public class LibraryDataFilesTests : IDisposable
    {
        private readonly string carpeta = FicherosDelPrograma.UsarCarpetaNueva();

        public void Dispose()
        {
            Directory.Delete(carpeta, true);
        }

        private static DataSet DatosDePrueba()
        {
            // Two columns are described: wind speed on channel 0 at 40.5 m and direction on
            // channel 1.
            DataSet datos = ProcesamientoFicherosDeDatos.CrearDataSetDeDatos(new[]
            {
                new DatosEnColumna { DescripcionUsuario = "Vel 40m", DescripcionFija = "Anem1 Media", TipoSensor = DatosEnColumna.SensorType.Anemometro, TipoDato = DatosEnColumna.DataType.Media, NumeroCanal = 0, AlturaSensor = 40.5 },
                new DatosEnColumna { DescripcionUsuario = "Dir", DescripcionFija = "Veleta1 Media", TipoSensor = DatosEnColumna.SensorType.Veleta, TipoDato = DatosEnColumna.DataType.Media, NumeroCanal = 1 },
            });
            DataTable tabla = datos.Tables[ProcesamientoFicherosDeDatos.TablaDatos];
            // The rows are added out of time order, so reading them back can show that they are
            // sorted.
            tabla.Rows.Add(new DateTime(2024, 3, 1, 0, 10, 0), 5.25, 180.0);
            // The direction of this row is DBNull, which stands for a missing value that must be
            // read back as missing.
            tabla.Rows.Add(new DateTime(2024, 3, 1, 0, 0, 0), 4.5, DBNull.Value);
            tabla.Rows.Add(new DateTime(2024, 3, 2, 0, 0, 0), 7.0, 90.0);
            return datos;
        }

        private DataSet Procesar(string fichero, out string[] codigos)
        {
            // Each code starts as null. ProcesarFicheros fills them through ref from the file
            // header.
            string zona = null, serie = null, sitio = null, numero = null;
            // Only one file is passed here, so the codes come from that file alone.
            DataSet leido = ProcesamientoFicherosDeDatos.ProcesarFicheros(new List<string> { fichero }, ref zona, ref serie, ref sitio, ref numero);
            codigos = new[] { zona, serie, sitio, numero };
            return leido;
        }

        [Fact]
        public void DataFileWrittenIsReadBackWithItsValuesDescriptionsAndCodes()
        {
            string fichero = Path.Combine(carpeta, "a.wnd");
            // MinValue and MaxValue as the period keep every row.
            ProcesamientoFicherosDeDatos.GenerarFicheroDeDatos(DatosDePrueba(), fichero, "UTC+01:00", "EOLZ12345", "Monte", "0042", DateTime.MinValue, DateTime.MaxValue, false);

            string[] codigos;
            DataSet leido = Procesar(fichero, out codigos);
            // The codes come back in the order zone, serial, site name, site number.
            Assert.Equal(new[] { "UTC+01:00", "EOLZ12345", "Monte", "0042" }, codigos);
            DataTable tabla = leido.Tables[ProcesamientoFicherosDeDatos.TablaDatos];
            // The columns are named after the user descriptions, after the date column.
            Assert.Equal(new[] { ProcesamientoFicherosDeDatos.ColumnaFecha, "Vel 40m", "Dir" }, tabla.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(new DateTime(2024, 3, 1, 0, 0, 0), tabla.Rows[0][0]); // ordenado por fecha
            Assert.Equal(4.5, tabla.Rows[0][1]);
            // The missing direction of the 00:00 row stays DBNull.
            Assert.Equal(DBNull.Value, tabla.Rows[0][2]);
            // Row 1 is the 00:10 record, which is 5.25 km/h and 180 degrees as written.
            Assert.Equal(180.0, tabla.Rows[1][2]);
            DatosEnColumna vel = (DatosEnColumna)leido.Tables[ProcesamientoFicherosDeDatos.TablaColumnas].Rows[0][ProcesamientoFicherosDeDatos.ColumnaDatosEnColumna];
            Assert.Equal(DatosEnColumna.SensorType.Anemometro, vel.TipoSensor);
            Assert.Equal("Anem1 Media", vel.DescripcionFija);
            Assert.Equal(40.5, vel.AlturaSensor);
            Assert.True(vel.HayDatos);
            // An unchanged file passes its hash check.
            Assert.True(ProcesamientoFicherosDeDatos.CodigoHashFicheroEsValido(fichero));
        }

        [Fact]
        public void PeriodWithClosingTimestampsTakesTheMidnightRecordIntoThePreviousDay()
        {
            string fichero = Path.Combine(carpeta, "dia.wnd");
            // The period is one day, and the final true argument selects timestamps that close
            // each period.
            ProcesamientoFicherosDeDatos.GenerarFicheroDeDatos(DatosDePrueba(), fichero, "UTC+00:00", "1", "S", "1",
                new DateTime(2024, 3, 1), new DateTime(2024, 3, 1, 23, 59, 59), true);

            string[] codigos;
            DataTable tabla = Procesar(fichero, out codigos).Tables[ProcesamientoFicherosDeDatos.TablaDatos];
            // With closing timestamps the 00:00 record of March 1 belongs to the day before and is
            // dropped. The 00:00 record of March 2 closes March 1 and is kept, along with 00:10.
            Assert.Equal(new[] { new DateTime(2024, 3, 1, 0, 10, 0), new DateTime(2024, 3, 2) }, tabla.Rows.Cast<DataRow>().Select(r => (DateTime)r[0]));
        }

        [Fact]
        public void ChangedDataFileFailsItsHashUntilResigned()
        {
            string fichero = Path.Combine(carpeta, "b.wnd");
            ProcesamientoFicherosDeDatos.GenerarFicheroDeDatos(DatosDePrueba(), fichero, "UTC+00:00", "1", "S", "1", DateTime.MinValue, DateTime.MaxValue, false);
            // Changes one value as text, without updating the hash.
            File.WriteAllText(fichero, File.ReadAllText(fichero).Replace("5.25", "9.25"));

            Assert.False(ProcesamientoFicherosDeDatos.CodigoHashFicheroEsValido(fichero));
            // Writes a re-signed copy to a new file, and the copy passes the check.
            ModuloUtilesGeneral.RepararFirmaDigitalEnFicheroWnd(fichero, fichero + "2");
            Assert.True(ProcesamientoFicherosDeDatos.CodigoHashFicheroEsValido(fichero + "2"));
        }

        [Fact]
        public void DataFileExportsToASpreadsheetAndAnotherFileFails()
        {
            string fichero = Path.Combine(carpeta, "c.wnd"), hoja = Path.Combine(carpeta, "c.xlsx");
            ProcesamientoFicherosDeDatos.GenerarFicheroDeDatos(DatosDePrueba(), fichero, "UTC+00:00", "1", "S", "1", DateTime.MinValue, DateTime.MaxValue, false);

            // A return of 0 means the export succeeded.
            Assert.Equal(0, ProcesamientoFicherosDeDatos.ExportarAExcel(fichero, hoja));
            // The header row gives the keys, so the columns are looked up by their descriptions.
            var filas = MiniExcelLibs.MiniExcel.Query(hoja, useHeaderRow: true).Cast<IDictionary<string, object>>().ToList();
            Assert.Equal(3, filas.Count);
            // Row 1 is the 00:10 record, the one holding 5.25, because the rows are sorted by
            // time.
            Assert.Equal(5.25, Convert.ToDouble(filas[1]["Vel 40m"]));
            // The input is a spreadsheet, not a data file, so the export returns -1.
            Assert.Equal(-1, ProcesamientoFicherosDeDatos.ExportarAExcel(hoja, hoja + "2"));
        }

        [Fact]
        public void ProtectedTextSurvivesZBase32AndUnprotect()
        {
            // Protects, then encodes as Z-Base-32 and decodes again. "Ñ" checks that non-ASCII
            // text survives.
            string texto = new ZBase32Encoder().Encode(DataProtection.Protect("clave Ñ 123"));
            Assert.Equal("clave Ñ 123", DataProtection.UnprotectToString(new ZBase32Encoder().Decode(texto)));
        }

        [Fact]
        public void MemoryCipherKeyShiftsWithThePositionInTheBlock()
        {
            byte[] plano = Enumerable.Range(0, 0x600).Select(i => (byte)i).ToArray();
            byte[] cifrado, parte;
            // Encrypts 0x600 bytes as if they started at offset 0x20 in a block.
            DataProtection.CifrarDescifrarBloqueMemoria(plano, out cifrado, 0x20);
            // Applying the same call to 5 of those bytes, at offset (0x20 + 0x450) % 0x200 = 0x70,
            // gives the plain bytes back. This shows the key depends only on the position modulo
            // 0x200.
            DataProtection.CifrarDescifrarBloqueMemoria(cifrado.Skip(0x450).Take(5).ToArray(), out parte, (0x20 + 0x450) % 0x200);
            Assert.Equal(plano.Skip(0x450).Take(5), parte);
        }

        [Fact]
        public void SignedLogIsCheckedForSignatureAndPassword()
        {
            string fichero = Path.Combine(carpeta, "m.xlog");
            byte[] memoria = Enumerable.Range(0, 0x500).Select(i => (byte)(i * 7)).ToArray();
            // Writes the memory protected by a password and a serial.
            ModuloUtilesGeneral.EscribirFicheroLogProtegido(fichero, memoria, "secreta", "EOLZ12345");
            byte[] leido;

            // A wrong password is reported as such and not as a bad signature.
            Assert.Equal(ResultadoLecturaLog.PasswordIncorrecta, ModuloUtilesGeneral.LeerFicheroLog(fichero, "otra", "EOLZ12345", out leido));
            Assert.Equal(ResultadoLecturaLog.Correcto, ModuloUtilesGeneral.LeerFicheroLog(fichero, "secreta", "EOLZ12345", out leido));
            Assert.Equal(memoria, leido);

            byte[] bytes = File.ReadAllBytes(fichero);
            // Flips one bit in the file, so the signature no longer matches.
            bytes[0x100] ^= 1;
            File.WriteAllBytes(fichero, bytes);
            // Even with the correct password the changed file fails its signature.
            Assert.Equal(ResultadoLecturaLog.FirmaIncorrecta, ModuloUtilesGeneral.LeerFicheroLog(fichero, "secreta", "EOLZ12345", out leido));

            // The repair re-signs into a new file, and the password still applies to it.
            ModuloUtilesGeneral.RepararFirmaDigitalEnFicheroLogXlog(fichero, fichero + "2");
            Assert.Equal(ResultadoLecturaLog.Correcto, ModuloUtilesGeneral.LeerFicheroLog(fichero + "2", "secreta", "EOLZ12345", out leido));
            ModuloUtilesGeneral.RemovePasswordFromLogXlog(fichero + "2", fichero + "3");
            // Once the password is removed, the file reads correctly with null password and
            // serial.
            Assert.Equal(ResultadoLecturaLog.Correcto, ModuloUtilesGeneral.LeerFicheroLog(fichero + "3", null, null, out leido));
        }

        [Fact]
        public void ConfigurationExportedIsImportedOnlyUnderANewSiteAndSerial()
        {
            // Constructing this sets the static LoggersDataSet, which is stored in the file given.
            new GlobalsDataBaseLoggers(Path.Combine(carpeta, "LoggersDB.xml"));
            LoggersDataSet ds = GlobalsDataBaseLoggers.LoggersDataSet;
            var info = new LoggersDataSet.InformacionLogger { Logger = ds.Loggers.NewLoggersRow(), LoggerConfiguration = ds.LoggerConfigurations.NewLoggerConfigurationsRow() };
            LoggersDataSet.SetDefaultValuesLoggerRow(info.Logger, ModelsDataSet.ModelosLogger.EOL2040);
            LoggersDataSet.SetDefaultValuesLoggerConfigurationsRow(info.LoggerConfiguration, ModelsDataSet.ModelosLogger.EOL2040);
            info.LoggerConfiguration.SiteNumber = "0042";
            info.LoggerConfiguration.SiteName = "Monte";
            info.LoggerConfiguration.SerialNumber = "EOLZ12345";
            ds.CrearLoggerEnBaseDeDatos(info);
            string fichero = Path.Combine(carpeta, "conf.xml");
            Assert.True(ImportExport.ExportConfiguration(info.Logger.ID, fichero));

            string numero, nombre, conflicto;
            // Without a new site the import is refused because the configuration exists, and it
            // returns its site number and name.
            Assert.Equal(ImportExport.ImportExportErrorCodes.ConfExists, ImportExport.ImportConfiguration(fichero, out numero, out nombre, false, "", "", out conflicto, false, ""));
            Assert.Equal(new[] { "0042", "Monte" }, new[] { numero, nombre });
            // "X1" is rejected as a site number out of range.
            Assert.Equal(ImportExport.ImportExportErrorCodes.ConfSiteNumberOutOfRange, ImportExport.ImportConfiguration(fichero, out numero, out nombre, true, "X1", "Valle", out conflicto, false, ""));
            // A valid new site still collides on the exported serial, which is returned in
            // conflicto.
            Assert.Equal(ImportExport.ImportExportErrorCodes.ConflictConfExportID, ImportExport.ImportConfiguration(fichero, out numero, out nombre, true, "0043", "Valle", out conflicto, false, ""));
            Assert.Equal("EOLZ12345", conflicto);
            // Importing under a new site with a new serial succeeds and adds both to the database.
            Assert.Equal(ImportExport.ImportExportErrorCodes.Success, ImportExport.ImportConfiguration(fichero, out numero, out nombre, true, "0043", "Valle", out conflicto, true, "EOLZ12346"));
            Assert.True(ds.LoggerConfSiteNumberAndNameExists("0043", "Valle"));
            Assert.True(ds.LoggerSerialNumberExists("EOLZ12346"));
            File.WriteAllText(fichero, "<no");
            // A file that does not parse as XML is reported as an incorrect format.
            Assert.Equal(ImportExport.ImportExportErrorCodes.IncorrectFormat, ImportExport.ImportConfiguration(fichero, out numero, out nombre, false, "", "", out conflicto, false, ""));
        }
    }
}
