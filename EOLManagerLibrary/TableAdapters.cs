/*
 * Gives each table of the two typed DataSets its own XML-backed adapter, and gives LoggersDataSet
 * a manager that saves several of its tables together. Each adapter passes its table name and a
 * function that returns its default file to XmlTableAdapter, so every adapter of one DataSet reads
 * and writes the same file. UpdateAll gathers the adapters that are set, groups them by file,
 * counts the pending changes of their tables, and then hands each group to
 * XmlTableAdapter.Escribir. Escribir reloads the stored DataSet, replaces those tables, accepts
 * their changes, and rewrites the file once for each group.
 */
using System.ComponentModel;
using System.Linq;

// Table adapters of the typed DataSets: each one fills its table from, and updates it into, the
// XML file of its database (FicherosAsociados.Path_FicheroLoggersDB / Path_FicheroModelsDB).

namespace EOLManagerLibrary.LoggersDataSetTableAdapters
{
    public class LoggersTableAdapter : XmlTableAdapter<LoggersDataSet>
    {
        /// <summary>
        /// The lambda runs every time Fichero is read and no explicit path has been set, so a later
        /// change to FicherosAsociados.Path_FicheroLoggersDB takes effect without building a new
        /// adapter.
        /// </summary>
        public LoggersTableAdapter() : base("Loggers", () => FicherosAsociados.Path_FicheroLoggersDB) { }
    }

    public class LoggerConfigurationsTableAdapter : XmlTableAdapter<LoggersDataSet>
    {
        public LoggerConfigurationsTableAdapter() : base("LoggerConfigurations", () => FicherosAsociados.Path_FicheroLoggersDB) { }
    }

    public class FrecuencySensorsTableAdapter : XmlTableAdapter<LoggersDataSet>
    {
        public FrecuencySensorsTableAdapter() : base("FrecuencySensors", () => FicherosAsociados.Path_FicheroLoggersDB) { }
    }

    public class AnalogSensorsTableAdapter : XmlTableAdapter<LoggersDataSet>
    {
        public AnalogSensorsTableAdapter() : base("AnalogSensors", () => FicherosAsociados.Path_FicheroLoggersDB) { }
    }

    public class EOL2020ExtrasTableAdapter : XmlTableAdapter<LoggersDataSet>
    {
        public EOL2020ExtrasTableAdapter() : base("EOL2020Extras", () => FicherosAsociados.Path_FicheroLoggersDB) { }
    }

    public class LoggersEmailsAfterDownloadTableAdapter : XmlTableAdapter<LoggersDataSet>
    {
        public LoggersEmailsAfterDownloadTableAdapter() : base("LoggersEmailsAfterDownload", () => FicherosAsociados.Path_FicheroLoggersDB) { }
    }

    public class DownloadInfoTableAdapter : XmlTableAdapter<LoggersDataSet>
    {
        public DownloadInfoTableAdapter() : base("DownloadInfo", () => FicherosAsociados.Path_FicheroLoggersDB) { }
    }

    public class TablaVersionTableAdapter : XmlTableAdapter<LoggersDataSet>
    {
        public TablaVersionTableAdapter() : base("TablaVersion", () => FicherosAsociados.Path_FicheroLoggersDB) { }
    }

    /// <summary>Updates the tables of a LoggersDataSet through their adapters, in one write of the file.</summary>
    public class TableAdapterManager : Component
    {
        public enum UpdateOrderOption
        {
            InsertUpdateDelete = 0,
            UpdateInsertDelete = 1,
        }

        public UpdateOrderOption UpdateOrder { get; set; }

        public bool BackupDataSetBeforeUpdate { get; set; }

        public LoggersTableAdapter LoggersTableAdapter { get; set; }
        public LoggerConfigurationsTableAdapter LoggerConfigurationsTableAdapter { get; set; }
        public FrecuencySensorsTableAdapter FrecuencySensorsTableAdapter { get; set; }
        public AnalogSensorsTableAdapter AnalogSensorsTableAdapter { get; set; }
        public EOL2020ExtrasTableAdapter EOL2020ExtrasTableAdapter { get; set; }
        public LoggersEmailsAfterDownloadTableAdapter LoggersEmailsAfterDownloadTableAdapter { get; set; }
        public DownloadInfoTableAdapter DownloadInfoTableAdapter { get; set; }
        public TablaVersionTableAdapter TablaVersionTableAdapter { get; set; }

        public TableAdapterManager() { }

        /// <summary>A manager with an adapter for every table, all on the given file.</summary>
        public TableAdapterManager(string fichero)
        {
            // Every adapter gets the same path string here, so UpdateAll's grouping puts all eight
            // in one group and the file is read and written once; a null path leaves each adapter
            // on its default file.
            LoggersTableAdapter = new LoggersTableAdapter { Fichero = fichero };
            LoggerConfigurationsTableAdapter = new LoggerConfigurationsTableAdapter { Fichero = fichero };
            FrecuencySensorsTableAdapter = new FrecuencySensorsTableAdapter { Fichero = fichero };
            AnalogSensorsTableAdapter = new AnalogSensorsTableAdapter { Fichero = fichero };
            EOL2020ExtrasTableAdapter = new EOL2020ExtrasTableAdapter { Fichero = fichero };
            LoggersEmailsAfterDownloadTableAdapter = new LoggersEmailsAfterDownloadTableAdapter { Fichero = fichero };
            DownloadInfoTableAdapter = new DownloadInfoTableAdapter { Fichero = fichero };
            TablaVersionTableAdapter = new TablaVersionTableAdapter { Fichero = fichero };
        }

        /// <summary>The adapters that are set.</summary>
        internal XmlTableAdapter<LoggersDataSet>[] Adaptadores() => new XmlTableAdapter<LoggersDataSet>[] {
                LoggersTableAdapter,
                LoggerConfigurationsTableAdapter,
                FrecuencySensorsTableAdapter,
                AnalogSensorsTableAdapter,
                EOL2020ExtrasTableAdapter,
                LoggersEmailsAfterDownloadTableAdapter,
                DownloadInfoTableAdapter,
                TablaVersionTableAdapter
            }.Where(a => a != null).ToArray();

        /// <summary>Writes every table that has an adapter; returns the number of changed rows.</summary>
        public int UpdateAll(LoggersDataSet dataSet)
        {
            int cambios = 0;
            // The grouping uses plain string equality on Fichero, so two adapters whose paths are
            // spelt differently fall into separate groups and each group is written on its own,
            // even when both paths name one file.
            foreach (var porFichero in Adaptadores().GroupBy(a => a.Fichero))
            {
                // The tables are looked up by the adapters' table names in the dataSet passed in,
                // not taken from the adapters, so the caller's in-memory rows are what get
                // written.
                var tablas = porFichero.Select(a => dataSet.Tables[a.TableName]).ToList();
                // The count has to be taken before Escribir, because Escribir calls AcceptChanges
                // on each table, after which GetChanges returns null. Example: two added Loggers
                // rows and one deleted DownloadInfo row add 2 + 1 = 3; a table with no pending
                // changes gives null, which counts as 0.
                cambios += tablas.Sum(t => t.GetChanges()?.Rows.Count ?? 0);
                // Escribir clears and refills only the tables in this group, so other tables
                // stored in the same file keep their saved contents; deleted rows are left out of
                // the import.
                XmlTableAdapter<LoggersDataSet>.Escribir(porFichero.Key, tablas);
            }
            // The total counts added, modified and deleted rows across all groups, which matches
            // the sum of GetChanges row counts taken before the writes.
            return cambios;
        }
    }
}

namespace EOLManagerLibrary.ModelsDataSetTableAdapters
{
    public class TablaModelosLoggerTableAdapter : XmlTableAdapter<ModelsDataSet>
    {
        /// <summary>
        /// The ModelsDataSet adapters follow the same pattern on Path_FicheroModelsDB, which is
        /// also read on each access; Fill replaces the target table's rows with the stored ones
        /// because ClearBeforeFill starts as true.
        /// </summary>
        public TablaModelosLoggerTableAdapter() : base("TablaModelosLogger", () => FicherosAsociados.Path_FicheroModelsDB) { }
    }

    public class TablaModelosSensoresAnalogicosTableAdapter : XmlTableAdapter<ModelsDataSet>
    {
        public TablaModelosSensoresAnalogicosTableAdapter() : base("TablaModelosSensoresAnalogicos", () => FicherosAsociados.Path_FicheroModelsDB) { }
    }

    public class TablaModelosSensoresFrecuenciaTableAdapter : XmlTableAdapter<ModelsDataSet>
    {
        public TablaModelosSensoresFrecuenciaTableAdapter() : base("TablaModelosSensoresFrecuencia", () => FicherosAsociados.Path_FicheroModelsDB) { }
    }

    public class TablaTiposSensoresAnalogicosTableAdapter : XmlTableAdapter<ModelsDataSet>
    {
        public TablaTiposSensoresAnalogicosTableAdapter() : base("TablaTiposSensoresAnalogicos", () => FicherosAsociados.Path_FicheroModelsDB) { }
    }

    public class TablaTiposSensoresFrecuenciaTableAdapter : XmlTableAdapter<ModelsDataSet>
    {
        public TablaTiposSensoresFrecuenciaTableAdapter() : base("TablaTiposSensoresFrecuencia", () => FicherosAsociados.Path_FicheroModelsDB) { }
    }

    public class TablaTiposModemTableAdapter : XmlTableAdapter<ModelsDataSet>
    {
        /// <summary>
        /// Like the other models adapters, Update on this one writes back only this table: it
        /// returns 0 and leaves the file untouched when the table has no pending changes.
        /// </summary>
        public TablaTiposModemTableAdapter() : base("TablaTiposModem", () => FicherosAsociados.Path_FicheroModelsDB) { }
    }

    public class TablaTiposMaquinaTableAdapter : XmlTableAdapter<ModelsDataSet>
    {
        public TablaTiposMaquinaTableAdapter() : base("TablaTiposMaquina", () => FicherosAsociados.Path_FicheroModelsDB) { }
    }

    public class TablaDensidadDelAireTableAdapter : XmlTableAdapter<ModelsDataSet>
    {
        public TablaDensidadDelAireTableAdapter() : base("TablaDensidadDelAire", () => FicherosAsociados.Path_FicheroModelsDB) { }
    }

    public class TablaTiempoDeIntegracionTableAdapter : XmlTableAdapter<ModelsDataSet>
    {
        public TablaTiempoDeIntegracionTableAdapter() : base("TablaTiempoDeIntegracion", () => FicherosAsociados.Path_FicheroModelsDB) { }
    }

    public class TablaPorcentajeIncrVelocidadTableAdapter : XmlTableAdapter<ModelsDataSet>
    {
        public TablaPorcentajeIncrVelocidadTableAdapter() : base("TablaPorcentajeIncrVelocidad", () => FicherosAsociados.Path_FicheroModelsDB) { }
    }

    public class TablaOffsetCalculoPotenciaTableAdapter : XmlTableAdapter<ModelsDataSet>
    {
        public TablaOffsetCalculoPotenciaTableAdapter() : base("TablaOffsetCalculoPotencia", () => FicherosAsociados.Path_FicheroModelsDB) { }
    }

    public class TablaIdiomaTableAdapter : XmlTableAdapter<ModelsDataSet>
    {
        public TablaIdiomaTableAdapter() : base("TablaIdioma", () => FicherosAsociados.Path_FicheroModelsDB) { }
    }
}
