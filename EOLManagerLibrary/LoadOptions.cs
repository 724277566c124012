namespace EOLManagerLibrary
{
    /// <summary>
    /// Cómo abre un formulario de configuración el logger que se le da. Cada modo tiene un nombre en
    /// la ventana principal y otros en las partes de los formularios: son el mismo valor. ByDefault
    /// (StandAlone) es el del formulario mientras se construye, antes de recibir el suyo.
    /// </summary>
    public enum LoadOptions
    {
        ByDefault, StandAlone = ByDefault,
        /// <summary>Logger nuevo.</summary>
        nuevoLogger, New = nuevoLogger, AddNew = nuevoLogger, LOAD_EXISTING_LOGGER = nuevoLogger, LoadNone = nuevoLogger,
        /// <summary>Logger nuevo a partir de la configuración de otro (ScumBoot).</summary>
        modificarConfConScumBoot, AddNewFromEOLUltrasonic = modificarConfConScumBoot, LOAD_EXISTING_LOGGER_SILENT = modificarConfConScumBoot,
        NewDefault = modificarConfConScumBoot, LoadConfigTab = modificarConfConScumBoot,
        /// <summary>Edición de la configuración actual.</summary>
        modificarLoggerLimitadoSinControlNumeros, Edit = modificarLoggerLimitadoSinControlNumeros, ConfigNoActive = modificarLoggerLimitadoSinControlNumeros,
        Open = modificarLoggerLimitadoSinControlNumeros, LoadAll = modificarLoggerLimitadoSinControlNumeros,
        /// <summary>Consulta de una configuración (del histórico), sin edición.</summary>
        modificarLoggerConControlNumeros, OnlyRead = modificarLoggerConControlNumeros, Download = modificarLoggerConControlNumeros,
        Read = modificarLoggerConControlNumeros, LoadReadOnly = modificarLoggerConControlNumeros,
        DELETE_LOGGER,
    }
}
