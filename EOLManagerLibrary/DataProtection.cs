using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace EOLManagerLibrary
{
    /// <summary>
    /// Protección de datos del programa:
    /// - Protect/UnprotectToString: textos guardados (contraseñas de la configuración), cifrados con
    ///   AES-CBC y una clave propia del programa (no depende del usuario ni del equipo, de modo que un
    ///   texto protegido en un equipo se lee en otro). Formato: IV (16 bytes) + texto cifrado.
    /// - CifrarDescifrarBloqueMemoria/PaginaCeroMemoria: el cifrado de la memoria del logger. Es un
    ///   XOR con el vector de seguridad (512 bytes); la clave es la posición del vector en la que
    ///   empieza el bloque, así que cifrar y descifrar son la misma operación y un byte en la
    ///   posición p de un bloque cifrado con la clave k se descifra con la clave (k + p) % 512.
    /// </summary>
    public static class DataProtection
    {
        public const int LongitudVectorSeguridad = 0x200;
        /// <summary>Byte de la página cero que guarda la mitad de la clave de la memoria; va sin cifrar.</summary>
        public const int PosicionClavePaginaCero = 0x146;

        private const string SecretoPrograma = "EOLManagerLibrary.DataProtection.2";
        private static readonly byte[] vectorSeguridad = CrearVectorSeguridad();

        /// <summary>Clave de 32 bytes del programa para el uso indicado (SHA-256 del secreto y el uso).</summary>
        internal static byte[] ClavePrograma(string uso)
        {
            using (SHA256 sha = SHA256.Create())
                return sha.ComputeHash(Encoding.UTF8.GetBytes(SecretoPrograma + ":" + uso));
        }

        private static byte[] CrearVectorSeguridad()
        {
            return Enumerable.Range(0, LongitudVectorSeguridad / 32)
                .SelectMany(i => ClavePrograma("VectorSeguridad" + i)).ToArray();
        }

        public static byte[] Protect(string texto)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = ClavePrograma("Protect");
                aes.GenerateIV();
                byte[] plano = Encoding.UTF8.GetBytes(texto ?? string.Empty);
                using (ICryptoTransform cifrador = aes.CreateEncryptor())
                    return aes.IV.Concat(cifrador.TransformFinalBlock(plano, 0, plano.Length)).ToArray();
            }
        }

        /// <summary>Lo contrario de Protect. Sin datos devuelve la cadena vacía.</summary>
        public static string UnprotectToString(byte[] datos)
        {
            if (datos == null || datos.Length == 0)
                return string.Empty;
            using (Aes aes = Aes.Create())
            {
                aes.Key = ClavePrograma("Protect");
                aes.IV = datos.Take(16).ToArray();
                using (ICryptoTransform descifrador = aes.CreateDecryptor())
                    return Encoding.UTF8.GetString(descifrador.TransformFinalBlock(datos, 16, datos.Length - 16));
            }
        }

        /// <summary>
        /// Cierto si el texto cabe en un campo de la página cero (prólogo) del logger de longitudMaxima
        /// bytes: solo caracteres ASCII imprimibles, uno por byte.
        /// </summary>
        public static bool CheckSiCadenaParaControlPrologo(string texto, int longitudMaxima)
        {
            return texto != null && texto.Length <= longitudMaxima && texto.All(c => c >= ' ' && c <= '~');
        }

        /// <summary>Cifra o descifra (la misma operación) un bloque de la memoria empezando en la clave indicada.</summary>
        public static void CifrarDescifrarBloqueMemoria(byte[] datos, out byte[] resultado, int clave)
        {
            resultado = new byte[datos.Length];
            for (int i = 0; i < datos.Length; i++)
                resultado[i] = (byte)(datos[i] ^ vectorSeguridad[(((clave + i) % LongitudVectorSeguridad) + LongitudVectorSeguridad) % LongitudVectorSeguridad]);
        }

        /// <summary>
        /// Cifra o descifra la página cero con la clave que ella misma guarda (byte 0x146 por dos); ese
        /// byte queda como está, para que quien lee el fichero sepa con qué clave descifrar.
        /// </summary>
        public static void CifrarDescifrarPaginaCeroMemoria(byte[] pagina, out byte[] resultado)
        {
            CifrarDescifrarBloqueMemoria(pagina, out resultado, pagina[PosicionClavePaginaCero] * 2);
            resultado[PosicionClavePaginaCero] = pagina[PosicionClavePaginaCero];
        }
    }

    /// <summary>Base 32 (RFC 4648, sin relleno); las subclases cambian el alfabeto.</summary>
    public class Base32Encoder
    {
        private readonly string alfabeto;

        public Base32Encoder() : this("ABCDEFGHIJKLMNOPQRSTUVWXYZ234567") { }

        protected Base32Encoder(string alfabeto)
        {
            this.alfabeto = alfabeto;
        }

        public string Encode(byte[] datos)
        {
            StringBuilder texto = new StringBuilder();
            int acumulado = 0, bits = 0;
            foreach (byte b in datos)
            {
                acumulado = (acumulado << 8) | b;
                for (bits += 8; bits >= 5; bits -= 5)
                    texto.Append(alfabeto[(acumulado >> (bits - 5)) & 31]);
            }
            if (bits > 0)
                texto.Append(alfabeto[(acumulado << (5 - bits)) & 31]);
            return texto.ToString();
        }

        /// <summary>Lo contrario de Encode; un carácter fuera del alfabeto lanza FormatException.</summary>
        public byte[] Decode(string texto)
        {
            var datos = new System.Collections.Generic.List<byte>();
            int acumulado = 0, bits = 0;
            foreach (char c in texto.Trim())
            {
                int valor = alfabeto.IndexOf(c);
                if (valor < 0)
                    throw new FormatException("Base32: '" + c + "'");
                acumulado = (acumulado << 5) | valor;
                bits += 5;
                if (bits >= 8)
                {
                    bits -= 8;
                    datos.Add((byte)(acumulado >> bits));
                }
            }
            return datos.ToArray();
        }
    }

    /// <summary>z-base-32: el alfabeto de Base32 pensado para que lo lean y copien personas.</summary>
    public class ZBase32Encoder : Base32Encoder
    {
        public ZBase32Encoder() : base("ybndrfg8ejkmcpqxot1uwisza345h769") { }
    }
}
