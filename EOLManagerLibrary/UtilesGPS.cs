namespace EOLManagerLibrary
{
    /// <summary>
    /// Utilidades de coordenadas GPS. Aquí, el formato con que se muestran las coordenadas, que se
    /// guarda en las opciones de la interfaz (UIConfSettings.GPSInfoType).
    /// </summary>
    public static partial class UtilesGPS
    {
        /// <summary>
        /// Formato de las coordenadas. El formulario de opciones lee unos nombres y guarda otros del
        /// mismo valor: ninguno/NMEA 0183, simple/grados y minutos con milésimas, completo/grados,
        /// minutos y segundos.
        /// </summary>
        public enum TiposInformacionGeografica
        {
            None = 0,
            Simple = 1,
            Full = 2,
            NMEA0183 = None,
            DMM = Simple,
            GradosMinutosMilesimas = Simple,
            DMSorDDD = Full,
            GradosMinutosSegundos = Full,
        }
    }
}
