using System.Linq;

namespace EOLManagerLibrary
{
    /// <summary>
    /// Números de serie de los loggers. El número extendido son solo cifras: un prefijo de
    /// LONGITUD_PREFIJO cifras seguido del número de serie corto.
    /// </summary>
    public static class SerialNumberSecurity
    {
        public const int LONGITUD_PREFIJO = 5;

        /// <summary>Si el texto tiene la forma de un número de serie extendido.</summary>
        public static bool CheckExtendedSerialNumber(string serialNumber) =>
            serialNumber != null && serialNumber.Length > LONGITUD_PREFIJO && serialNumber.All(char.IsDigit);

        /// <summary>El número de serie corto de un número extendido (lo que sigue al prefijo).</summary>
        public static string GetShortSerialNumber(string extendedSerialNumber) =>
            extendedSerialNumber.Substring(LONGITUD_PREFIJO);
    }
}
