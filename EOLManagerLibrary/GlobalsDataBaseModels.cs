using System.IO;
using EOLManagerLibrary.ModelsDataSetTableAdapters;

namespace EOLManagerLibrary
{
    /// <summary>
    /// La base de datos de modelos del programa. Crear una instancia la carga del fichero
    /// (FicherosAsociados.Path_FicheroModelsDB); si falta o no se puede leer, lanza la excepción y
    /// el programa la repone desde la plantilla (Launcher).
    /// </summary>
    public class GlobalsDataBaseModels
    {
        public static ModelsDataSet ModelsDataSet;

        public GlobalsDataBaseModels() : this(FicherosAsociados.Path_FicheroModelsDB) { }

        public GlobalsDataBaseModels(string fichero)
        {
            if (!File.Exists(fichero))
                throw new FileNotFoundException("Models database not found", fichero);
            ModelsDataSet datos = new ModelsDataSet();
            var adaptadores = new XmlTableAdapter<ModelsDataSet>[] {
                new TablaModelosLoggerTableAdapter(), new TablaModelosSensoresAnalogicosTableAdapter(), new TablaModelosSensoresFrecuenciaTableAdapter(),
                new TablaTiposSensoresAnalogicosTableAdapter(), new TablaTiposSensoresFrecuenciaTableAdapter(), new TablaTiposModemTableAdapter(),
                new TablaTiposMaquinaTableAdapter(), new TablaDensidadDelAireTableAdapter(), new TablaTiempoDeIntegracionTableAdapter(),
                new TablaPorcentajeIncrVelocidadTableAdapter(), new TablaOffsetCalculoPotenciaTableAdapter(), new TablaIdiomaTableAdapter() };
            foreach (var adaptador in adaptadores)
            {
                adaptador.Fichero = fichero;
                adaptador.Fill(datos.Tables[adaptador.TableName]);
            }
            ModelsDataSet = datos;
        }
    }
}
