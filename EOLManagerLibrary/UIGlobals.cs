namespace EOLManagerLibrary
{
    /// <summary>
    /// Textos comunes de la interfaz (ocultos: devuelven "#" + su nombre).
    /// </summary>
    public static class UIGlobals
    {
        public static string TextoMensajeNoHayArchivoAyudaConfigurado = "#TextoMensajeNoHayArchivoAyudaConfigurado";
    }
}
