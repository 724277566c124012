using System;

namespace EOLManagerLibrary
{
    /// <summary>
    /// Descripción de una columna de un fichero de datos: qué sensor y qué magnitud guarda, su canal,
    /// la altura del sensor y sus textos. ProcesamientoFicherosDeDatos la escribe en la cabecera del
    /// fichero y la devuelve, una por columna, en la tabla de columnas del DataSet.
    /// </summary>
    [Serializable]
    public class DatosEnColumna : ICloneable
    {
        public enum DataType
        {
            DataType_NORMAL, Medicion, CY, Result, Y, Media, Numerico, ValFinal, Avg, RealData, Filter, Value,
            Instantaneo, medida, Speed, Real, Analogico, Desviacion, Float, Maximo, Minimo
        }

        public enum SensorType
        {
            NULL, Fecha, Hoja, BackupFlags, CHAMBER, HEATING, SERIE_VIRTUAL,
            Anemometro, Veleta, Temperatura, Voltaje, Corriente, Compression, PP, Lyedens, Inducitve, Angle,
            DataType_TURBINE, PitotTubeConThermocupla, Temperature, AnalogSensorWindSpeed, AnalogSensorWatt,
            AnalogSensorWindMaxDir, AnalogSensorCurrentAmperes, AnalogicSensor, Wind, InternalHumidity,
            FrontWindDirection, Windvane, VLT, VLS, WindSensor, Vignette, TriggerSensor
        }

        public SensorType TipoSensor { get; set; }
        public DataType TipoDato { get; set; }
        public int NumeroCanal { get; set; }
        public double AlturaSensor { get; set; }
        /// <summary>Texto fijo de la columna (el del formato de salida), con el que se comparan columnas.</summary>
        public string DescripcionFija { get; set; }
        /// <summary>Nombre que el usuario ve; es también el nombre de la columna en la tabla de datos.</summary>
        public string DescripcionUsuario { get; set; }
        /// <summary>La misma descripción del usuario, con el nombre con que la edita el formulario de opciones.</summary>
        [System.Xml.Serialization.XmlIgnore]
        public string Descripcion { get => DescripcionUsuario; set => DescripcionUsuario = value; }
        /// <summary>Valor de la columna elegida que el formulario de opciones edita como número entero; se guarda con el formato.</summary>
        public int Visible { get; set; }
        public string DescripcionCorta { get; set; }
        /// <summary>Cierto si la columna tiene algún valor en los ficheros procesados.</summary>
        public bool HayDatos { get; set; }

        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
