using System.IO;

namespace EOLManagerLibrary
{
    /// <summary>
    /// Imagen de firmware de un logger, en bloques de TAMAÑO_BLOQUE bytes (el último se completa con
    /// 0xFF, como la flash borrada), hasta MAX_BLOQUES. Las cinco primeras cifras de la imagen son el
    /// prefijo de los números de serie (SerialNumberSecurity) de los loggers a los que va destinada.
    /// </summary>
    public static class DOTA
    {
        /// <summary>Fase en la que está (o se quedó) una reprogramación.</summary>
        public enum FaseDOTA
        {
            /// <summary>Se comparan los bloques del logger con los del fichero.</summary>
            Chequeo,
            /// <summary>Se escriben en el logger los bloques que difieren.</summary>
            Programacion,
            /// <summary>Se comprueba la imagen escrita entera antes de reprogramar.</summary>
            Certificacion,
        }

        public const int TAMAÑO_BLOQUE = 256;
        public const int MAX_BLOQUES = 512;

        /// <summary>Los bloques de la imagen de firmware del fichero.</summary>
        public static byte[][] LeerBloques(string fichero)
        {
            byte[] imagen = File.ReadAllBytes(fichero);
            byte[][] bloques = new byte[(imagen.Length + TAMAÑO_BLOQUE - 1) / TAMAÑO_BLOQUE][];
            for (int i = 0; i < bloques.Length; i++)
            {
                bloques[i] = new byte[TAMAÑO_BLOQUE];
                for (int k = 0; k < TAMAÑO_BLOQUE; k++)
                    bloques[i][k] = i * TAMAÑO_BLOQUE + k < imagen.Length ? imagen[i * TAMAÑO_BLOQUE + k] : (byte)0xFF;
            }
            return bloques;
        }

        /// <summary>El prefijo de número de serie al que va destinada la imagen (sus primeras cifras).</summary>
        public static string PrefijoDestino(byte[] primerBloque)
        {
            char[] prefijo = new char[SerialNumberSecurity.LONGITUD_PREFIJO];
            for (int k = 0; k < prefijo.Length; k++)
                prefijo[k] = (char)primerBloque[k];
            return new string(prefijo);
        }
    }
}
