namespace EOLManagerLibrary
{
    /// <summary>
    /// Lo que cada logger admite según su firmware ("mayor.menor", PaginaCeroZenith.FirmwareVersion) y
    /// su número de serie. Una versión vacía o que no se entiende es desconocida (0).
    /// </summary>
    public static class CasosParticulares
    {
        /// <summary>Primeras versiones (byte menor) con tres puertos COM, con calibraciones en el logger y con el bit de datos pendientes en EEPROM.</summary>
        public const int FirmwareMinimo3COM = 40, FirmwareMinimoCalibraciones = 30, FirmwareMinimoBitEEPROM = 35;
        /// <summary>Desde este número de serie los loggers llevan CPU SiLabs; antes, Atmel.</summary>
        public const int PrimerSerieSiLabs = 8000;

        /// <summary>El byte menor de la versión de firmware; 0 si no se conoce.</summary>
        public static int GetLowerByteFirmwareVersion(string firmwareVersion)
        {
            string[] partes = (firmwareVersion ?? string.Empty).Split('.');
            byte menor;
            return partes.Length == 2 && byte.TryParse(partes[1], out menor) ? menor : 0;
        }

        public static bool IsAtmelCPU(string numeroSerie)
        {
            int serie;
            return int.TryParse(numeroSerie, out serie) && serie < PrimerSerieSiLabs;
        }

        public static bool Tiene3COM(string firmwareVersion) => GetLowerByteFirmwareVersion(firmwareVersion) >= FirmwareMinimo3COM;

        public static bool HayBitDeDatosPendientesEnEEPROM(string firmwareVersion) => GetLowerByteFirmwareVersion(firmwareVersion) >= FirmwareMinimoBitEEPROM;

        /// <summary>Con una versión desconocida no se niegan, como en las demás comprobaciones de firmware de los formularios.</summary>
        public static bool PermitidasCalibracionesEnLogger(string firmwareVersion)
        {
            int version = GetLowerByteFirmwareVersion(firmwareVersion);
            return version == 0 || version >= FirmwareMinimoCalibraciones;
        }
    }
}
