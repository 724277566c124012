namespace EOLCharting.Properties
{
    /// <summary>
    /// The program's resource texts. Their text is hidden, so each member returns the marker "#" + its name
    /// (see the project guide on hidden strings).
    /// </summary>
    internal static class Resources
    {
        internal static string SerieVirtualUserControlErrorFTP => "#SerieVirtualUserControlErrorFTP";

        internal static string SerieVirtualUserControlLogger0000Latitude00Longitude01 => "#SerieVirtualUserControlLogger0000Latitude00Longitude01";

        internal static string SerieVirtualUserControlLogger0SinDatosDeLocalizacion => "#SerieVirtualUserControlLogger0SinDatosDeLocalizacion";
    }
}
