namespace EOLManagerLibrary
{
    /// <summary>
    /// Textos y separadores con los que se construyen los filtros de los diálogos de ficheros y
    /// los avisos. Los textos ocultos devuelven "#" + su nombre; los separadores son lo que su
    /// nombre dice.
    /// </summary>
    public static class Strings
    {
        public const string STR_COMA = ",";
        public const string STR_ASTERISCO = "*";

        public static string APPLICATION_FILTER = "#APPLICATION_FILTER";
        public static string EOL_FILTER = "#EOL_FILTER";
        public static string ALL_FILTER = "#ALL_FILTER";
        public static string STR_PROCESO_FINALIZADO = "#STR_PROCESO_FINALIZADO";
    }
}
