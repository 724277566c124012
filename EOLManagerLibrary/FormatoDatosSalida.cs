using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml.Serialization;

namespace EOLManagerLibrary
{
    /// <summary>
    /// Formato de salida de los datos (GlobalsGeneral.OuputDataFormat): las columnas de los ficheros
    /// de cada familia de loggers y los formatos de número, fecha y separación que el usuario elige
    /// en el formulario de opciones. Se guarda en su propio fichero y se lee al crearse.
    /// </summary>
    public class FormatoDatosSalida
    {
        private static string Path_FicheroFormatoSalida => Path.Combine(FicherosAsociados.Path_DirectorioAplicacion, "OutputDataFormat.xml");

        /// <summary>Estadísticas de cada canal, con el sufijo con que el decodificador nombra sus columnas.</summary>
        private static readonly string[] SufijosEstadistica = { "Avg", "Max", "Min", "SD", "Pct" };
        private static readonly DatosEnColumna.DataType[] TiposEstadistica =
            { DatosEnColumna.DataType.Media, DatosEnColumna.DataType.Maximo, DatosEnColumna.DataType.Minimo, DatosEnColumna.DataType.Desviacion };
        private const int CANALES_FRECUENCIA = ModelsDataSet.PRIMER_CANAL_ANALOGICO;
        private const int CANALES_ANALOGICOS = 16;

        public FormatoSalidaDatos FormatoSalida;

        public FormatoDatosSalida()
        {
            FormatoSalida = File.Exists(Path_FicheroFormatoSalida)
                ? ModuloUtilesGeneral.DeserializeFromFileXML<FormatoSalidaDatos>(Path_FicheroFormatoSalida)
                : new FormatoSalidaDatos(this);
        }

        public void SaveFormatToFile() => ModuloUtilesGeneral.SerializeToFileXML(Path_FicheroFormatoSalida, FormatoSalida);

        /// <summary>
        /// Columnas que trae por defecto el fichero de datos del modelo: media, máximo, mínimo y
        /// desviación de cada canal de frecuencia y analógico, y la media de batería y temperatura
        /// interna. Todos los modelos comparten la disposición de canales de la memoria que lee el
        /// decodificador, y las columnas se nombran como él las nombra (F1_Avg, A3_SD, BAT_Avg...).
        /// </summary>
        public List<DatosEnColumna> GetCabeceraEstandar(ModelsDataSet.ModelosLogger modelo) => Cabecera(4, 1);

        /// <summary>Todas las columnas posibles del modelo: las estándar más el percentil de cada canal y el resto de estadísticas de batería y temperatura.</summary>
        public List<DatosEnColumna> GetCabeceraTodas(ModelsDataSet.ModelosLogger modelo) => Cabecera(5, 4);

        public NumberFormatInfo GetFormatoNumeroEstandar() => (NumberFormatInfo)CultureInfo.InvariantCulture.NumberFormat.Clone();

        public DateTimeFormatInfo GetFormatoFechaEstandar()
        {
            DateTimeFormatInfo formato = (DateTimeFormatInfo)CultureInfo.InvariantCulture.DateTimeFormat.Clone();
            formato.ShortDatePattern = "yyyy-MM-dd";
            return formato;
        }

        public void SetCabeceraEOL2020(List<DatosEnColumna> columnas) => FormatoSalida.ColumnasEnFicheroEOL2020 = new List<DatosEnColumna>(columnas);
        public void SetCabeceraEOL2040(List<DatosEnColumna> columnas) => FormatoSalida.ColumnasEnFicheroEOL2040 = new List<DatosEnColumna>(columnas);
        public void SetCabeceraEOLZENITH(List<DatosEnColumna> columnas) => FormatoSalida.ColumnasEnFicheroEOLZenith = new List<DatosEnColumna>(columnas);
        public void SetCabeceraEOLZENITHGP(List<DatosEnColumna> columnas) => FormatoSalida.ColumnasEnFicheroEOLZenithGP = new List<DatosEnColumna>(columnas);

        /// <summary>Las columnas de los canales con sus primeras estadisticasCanal estadísticas, y las de batería y temperatura con sus primeras estadisticasInternas.</summary>
        private static List<DatosEnColumna> Cabecera(int estadisticasCanal, int estadisticasInternas)
        {
            List<DatosEnColumna> columnas = new List<DatosEnColumna>();
            for (int canal = 0; canal < CANALES_FRECUENCIA; canal++)
                for (int e = 0; e < estadisticasCanal; e++)
                    columnas.Add(Columna("F" + (canal + 1), e, canal, DatosEnColumna.SensorType.Anemometro));
            for (int canal = 0; canal < CANALES_ANALOGICOS; canal++)
                for (int e = 0; e < estadisticasCanal; e++)
                    columnas.Add(Columna("A" + (canal + 1), e, ModelsDataSet.PRIMER_CANAL_ANALOGICO + canal, DatosEnColumna.SensorType.AnalogicSensor));
            for (int e = 0; e < estadisticasInternas; e++)
                columnas.Add(Columna("BAT", e, PaginaContextoZenith.CanalBateria, DatosEnColumna.SensorType.Voltaje));
            for (int e = 0; e < estadisticasInternas; e++)
                columnas.Add(Columna("TINT", e, PaginaContextoZenith.CanalTemperaturaInterna, DatosEnColumna.SensorType.Temperatura));
            return columnas;
        }

        private static DatosEnColumna Columna(string canal, int estadistica, int numeroCanal, DatosEnColumna.SensorType tipo)
        {
            return new DatosEnColumna
            {
                DescripcionFija = canal + "_" + SufijosEstadistica[estadistica],
                DescripcionCorta = canal + SufijosEstadistica[estadistica],
                DescripcionUsuario = canal + " " + SufijosEstadistica[estadistica],
                NumeroCanal = numeroCanal,
                TipoSensor = tipo,
                TipoDato = TiposEstadistica[System.Math.Min(estadistica, TiposEstadistica.Length - 1)],
            };
        }
    }

    /// <summary>Lo que se guarda del formato de salida: columnas por familia, números, fecha y separación.</summary>
    public class FormatoSalidaDatos
    {
        public List<DatosEnColumna> ColumnasEnFicheroEOL2020 = new List<DatosEnColumna>();
        public List<DatosEnColumna> ColumnasEnFicheroEOL2040 = new List<DatosEnColumna>();
        public List<DatosEnColumna> ColumnasEnFicheroEOLZenith = new List<DatosEnColumna>();
        public List<DatosEnColumna> ColumnasEnFicheroEOLZenithGP = new List<DatosEnColumna>();
        [XmlIgnore] public NumberFormatInfo FormatoNumero = (NumberFormatInfo)CultureInfo.InvariantCulture.NumberFormat.Clone();
        [XmlIgnore] public DateTimeFormatInfo FormatoFecha = (DateTimeFormatInfo)CultureInfo.InvariantCulture.DateTimeFormat.Clone();
        public char SeparadorEntreColumnas = ' ';
        public bool AlinearColumnas = true;
        public bool IncluirTodosSensores = true;

        public string SeparadorMiles { get => FormatoNumero.NumberGroupSeparator; set => FormatoNumero.NumberGroupSeparator = value; }
        public string SeparadorDecimal { get => FormatoNumero.NumberDecimalSeparator; set => FormatoNumero.NumberDecimalSeparator = value; }
        public string PatronFecha { get => FormatoFecha.ShortDatePattern; set => FormatoFecha.ShortDatePattern = value; }

        public FormatoSalidaDatos()
        {
        }

        /// <summary>El formato estándar: las columnas estándar de cada familia y los formatos estándar.</summary>
        internal FormatoSalidaDatos(FormatoDatosSalida formato)
        {
            ColumnasEnFicheroEOL2020 = formato.GetCabeceraEstandar(ModelsDataSet.ModelosLogger.EOLDefaultEthernet);
            ColumnasEnFicheroEOL2040 = formato.GetCabeceraEstandar(ModelsDataSet.ModelosLogger.EOLDefaultEthernetEnv);
            ColumnasEnFicheroEOLZenith = formato.GetCabeceraEstandar(ModelsDataSet.ModelosLogger.EOLZenith);
            ColumnasEnFicheroEOLZenithGP = formato.GetCabeceraEstandar(ModelsDataSet.ModelosLogger.EOLZenithGP);
            FormatoNumero = formato.GetFormatoNumeroEstandar();
            FormatoFecha = formato.GetFormatoFechaEstandar();
        }
    }
}
