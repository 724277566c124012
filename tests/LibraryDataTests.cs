/*
 * Checks the rules of the loggers database and the models database: saving and reloading a logger
 * with several configurations, ordering of download IDs, building folder paths, copying rows, and
 * loading the models template. NuevoLogger builds an unsaved logger with default EOL2040 values
 * and two frequency sensors. Each test works in a temporary folder of its own, which Dispose
 * deletes.
 */
using System;
using System.IO;
using System.Linq;
using EOLManagerLibrary;
using Xunit;
using static EOLManagerLibrary.LoggersDataSet;

namespace Tests
{
    /// <summary>Reglas de las bases de datos de loggers y de modelos en que descansan los trabajos.</summary>
    public class LibraryDataTests : IDisposable
    {
        /// <summary>
        /// This class sets no XDG_CONFIG_HOME and joins no collection. It only uses a temporary
        /// folder of its own.
        /// </summary>
        private readonly string carpeta = Path.Combine(Path.GetTempPath(), "LibraryDataTests_" + Guid.NewGuid().ToString("N"));

        public LibraryDataTests() => Directory.CreateDirectory(carpeta);

        public void Dispose() => Directory.Delete(carpeta, true);

        /// <summary>Un logger nuevo con su configuración y dos sensores de frecuencia (canales 1 y 0).</summary>
        private static InformacionLogger NuevoLogger(LoggersDataSet ds, string siteNumber)
        {
            var info = new InformacionLogger { Logger = ds.Loggers.NewLoggersRow(), LoggerConfiguration = ds.LoggerConfigurations.NewLoggerConfigurationsRow() };
            SetDefaultValuesLoggerRow(info.Logger, ModelsDataSet.ModelosLogger.EOL2040);
            SetDefaultValuesLoggerConfigurationsRow(info.LoggerConfiguration, ModelsDataSet.ModelosLogger.EOL2040);
            info.LoggerConfiguration.SiteNumber = siteNumber;
            info.LoggerConfiguration.SiteName = "Sierra";
            // The sensors are added with channel 1 first, so a reload can show that they come back
            // sorted.
            foreach (int canal in new[] { 1, 0 })
            {
                FrecuencySensorsRow sensor = ds.FrecuencySensors.NewFrecuencySensorsRow();
                SetDefaultValuesFrecuencySensorRow(sensor, canal, ModelsDataSet.ModelosLogger.EOL2040);
                info.FrecuencySensors.Add(sensor);
            }
            return info;
        }

        [Fact]
        public void LoggerSavedThroughTheAdaptersIsReadBackWithItsCurrentConfiguration()
        {
            string fichero = Path.Combine(carpeta, "LoggersDB.xml");
            // Loads or creates the database in this file and exposes it through static members.
            new GlobalsDataBaseLoggers(fichero);
            LoggersDataSet ds = GlobalsDataBaseLoggers.LoggersDataSet;
            InformacionLogger info = NuevoLogger(ds, "001");
            ds.CrearLoggerEnBaseDeDatos(info);
            int loggerId = info.Logger.ID, primera = info.LoggerConfiguration.ID;
            InformacionLogger nueva = NuevoLogger(ds, "002");
            // The second configuration is attached to the logger already saved, so that logger now
            // has two.
            nueva.Logger = info.Logger;
            ds.CrearConfiguracionLoggerExistenteEnBaseDeDatos(nueva);

            // A new instance reloads from the file, so the checks read what was saved, not the
            // objects in memory.
            new GlobalsDataBaseLoggers(fichero);
            ds = GlobalsDataBaseLoggers.LoggersDataSet;
            InformacionLogger leida = null;
            // A return of 0 means the logger was found, and its current configuration is the
            // newest one, "002".
            Assert.Equal(0, ds.GetLoggerWithCurrentConfiguration(loggerId, ref leida));
            Assert.Equal("002", leida.LoggerConfiguration.SiteNumber);
            // The sensors come back in channel order 0 and 1, whatever order they were added in.
            Assert.Equal(new[] { 0, 1 }, leida.FrecuencySensors.Select(s => s.Channel_Number));
            // Adding the newer configuration marks the first one as inactive, though it stays
            // readable by ID.
            Assert.False(ds.LoggerConfigurations.FindByID(primera).Active);
            Assert.Equal(0, ds.GetLoggerWithConfiguration(loggerId, primera, out InformacionLogger historica));
            Assert.Equal("001", historica.LoggerConfiguration.SiteNumber);
            // The download list shows the site number of the current configuration.
            Assert.Equal("002", GlobalsDataBaseLoggers.LoggerDownloadDataSet.GetLoggerListRow(loggerId).SiteNumber);

            // An unknown ID returns -1.
            Assert.Equal(-1, ds.GetLoggerWithCurrentConfiguration(loggerId + 1, ref leida));
            // leida is passed by ref, so after a failed lookup it keeps the logger found before.
            Assert.Equal(loggerId, leida.Logger.ID);
        }

        [Fact]
        public void DownloadIdsComeNewestFirstForThatLoggerOnly()
        {
            var ds = new LoggersDataSet();
            // Taking the row IDs as 1 to 4 in the order they are added, as the assertions do,
            // logger 1 has ID 1 from 3 days ago, ID 2 from 1 day ago and ID 4 from 2 days ago.
            foreach (var (logger, dias) in new[] { (1, 3), (1, 1), (2, 0), (1, 2) })
            {
                DownloadInfoRow d = ds.DownloadInfo.NewDownloadInfoRow();
                d.LoggerID = logger;
                d.Download_Date = DateTime.Today.AddDays(-dias);
                ds.DownloadInfo.AddDownloadInfoRow(d);
            }
            // Newest first gives 2, 4, 1, and ID 3 is left out because it belongs to logger 2.
            Assert.Equal(new[] { 2, 4, 1 }, ds.GetDownloadInfoIDList(1));
            Assert.Equal(2, ds.GetLastDownloadInfoOfLogger(1).ID);
        }

        [Fact]
        public void AbsolutePathJoinsDownloadFolderLoggerFolderAndFile()
        {
            string anterior = GlobalsGeneral.Configuration.UserDownloadPath;
            try
            {
                // Sets the static download path and restores it in finally.
                GlobalsGeneral.Configuration.UserDownloadPath = carpeta;
                var ds = new LoggersDataSet();
                InformacionLogger info = NuevoLogger(ds, "007");
                // With no folder of its own, the path is the download folder, then site number and
                // name joined by "_", then the file.
                Assert.Equal(Path.Combine(carpeta, "007_Sierra", "d.txt"), BuildAbsolutePathFromRelativePath(info, "d.txt"));
                info.Logger.DefaultLogFilesPath = "/otra/carpeta";
                // A logger folder of its own replaces the whole download folder part.
                Assert.Equal(Path.Combine("/otra/carpeta", "d.txt"), BuildAbsolutePathFromRelativePath(info, "d.txt"));
            }
            finally
            {
                GlobalsGeneral.Configuration.UserDownloadPath = anterior;
            }
        }

        [Fact]
        public void CopyKeepsTheTargetIdsAndMakesTheRowsEqual()
        {
            var ds = new LoggersDataSet();
            LoggerConfigurationsRow origen = NuevoLogger(ds, "010").LoggerConfiguration, destino = ds.LoggerConfigurations.NewLoggerConfigurationsRow();
            origen.LoggerID = 5;
            destino.LoggerID = 9;
            // The ID of the target row is kept here, to check that copying leaves it unchanged.
            int id = destino.ID;
            Assert.False(RowValuesExceptingIDsAreEqual(origen, destino));

            CopyRowValuesExceptingIDs(origen, destino);
            Assert.True(RowValuesExceptingIDsAreEqual(origen, destino));
            // The copy changes SiteNumber but leaves both ID and LoggerID as they were in the
            // target.
            Assert.Equal((id, 9, "010"), (destino.ID, destino.LoggerID, destino.SiteNumber));

            // DBNull in one column counts as a difference.
            destino["PIN_UART0"] = DBNull.Value;
            Assert.False(RowValuesExceptingIDsAreEqual(origen, destino));
        }

        [Fact]
        public void ModelsDatabaseLoadsTheTemplateAndThrowsWhenItCannotBeRead()
        {
            new GlobalsDataBaseModels(FicherosAsociados.Path_FicheroModelsDBTemplate);
            // The template must contain at least two models of family 0 or 2.
            Assert.True(GlobalsDataBaseModels.ModelsDataSet.TablaModelosLogger.Count(m => m.Familia == 0 || m.Familia == 2) >= 2);
            // Model code -1 is unknown, and the lookup returns a sensor whose type ID is -1.
            Assert.Equal(-1, GlobalsDataBaseModels.ModelsDataSet.GetFrecuencySensorByModelCode(-1).idTipoSensor);

            string roto = Path.Combine(carpeta, "ModelsDB.xml");
            File.WriteAllText(roto, "<ModelsDataSet><TablaModelosLogger>");
            // Truncated XML throws from the constructor, and a missing file throws
            // FileNotFoundException.
            Assert.ThrowsAny<Exception>(() => new GlobalsDataBaseModels(roto));
            Assert.Throws<FileNotFoundException>(() => new GlobalsDataBaseModels(Path.Combine(carpeta, "no.xml")));
        }
    }
}
