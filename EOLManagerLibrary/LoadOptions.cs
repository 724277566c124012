namespace EOLManagerLibrary
{
    /// <summary>Cómo abre un formulario de configuración el logger que se le da (nuevo, edición, solo lectura...).</summary>
    public enum LoadOptions
    {
        ByDefault, New, NewDefault, nuevoLogger, AddNew, AddNewFromEOLUltrasonic, Open, Edit, Read, OnlyRead, LoadReadOnly,
        LoadAll, LoadConfigTab, LoadNone, Download, ConfigNoActive, StandAlone, DELETE_LOGGER, LOAD_EXISTING_LOGGER,
        LOAD_EXISTING_LOGGER_SILENT, modificarConfConScumBoot, modificarLoggerConControlNumeros, modificarLoggerLimitadoSinControlNumeros,
    }
}
