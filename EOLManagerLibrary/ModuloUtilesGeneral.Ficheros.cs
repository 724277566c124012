using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace EOLManagerLibrary
{
    /// <summary>Extensiones de los ficheros de logs (.xlog, .log) y de datos (.wnd), sin punto.</summary>
    public static class FicherosLogsExtensions
    {
        public const string XLOG = "xlog";
        public const string LOG = "log";
        public const string WND = "wnd";
    }

    /// <summary>Resultado de leer un fichero de log con LeerFicheroLog.</summary>
    public enum ResultadoLecturaLog { Correcto, FormatoIncorrecto, FirmaIncorrecta, PasswordIncorrecta }

    /// <summary>
    /// Los ficheros de log (.xlog): la memoria leída del logger (página cero de 0x400 bytes y bloques de
    /// registros, con el cifrado de memoria del logger, DataProtection.CifrarDescifrarBloqueMemoria)
    /// tras una cabecera de 0x40 bytes y, si está firmado, seguida de la firma:
    /// <code>
    /// 0..3   "EOLX"            4   versión (1)
    /// 5      indicadores: 1 firmado, 2 cifrado, 4 con contraseña de usuario, 8 con número de serie
    /// 6..9   longitud de los datos (int32, little endian)
    /// 10..25 IV del cifrado (AES-CBC con clave del programa) si va cifrado
    /// 26..57 verificador de la contraseña: HMAC-SHA256 de "contraseña|número de serie"
    /// datos (cifrados con AES si el indicador 2 está puesto)
    /// firma: HMAC-SHA256 (32 bytes) de la cabecera y los datos, si el indicador 1 está puesto
    /// </code>
    /// Un fichero .log es solo la memoria, sin cabecera ni firma.
    /// </summary>
    public static partial class ModuloUtilesGeneral
    {
        private const int LongitudCabeceraLog = 0x40;
        private const int LongitudFirmaLog = 32;
        private const byte LogFirmado = 1, LogCifrado = 2, LogConPassword = 4, LogConNumeroSerie = 8;
        private static readonly byte[] MagicoLog = Encoding.ASCII.GetBytes("EOLX");

        /// <summary>Contenido de un fichero de log ya leído: sus indicadores, verificador y datos en claro.</summary>
        private sealed class FicheroLog
        {
            public byte Indicadores;
            public byte[] Verificador = new byte[32];
            public byte[] Datos;
            public bool FirmaValida;
        }

        /// <summary>Lee un fichero .xlog (o .log sin cabecera); null si no tiene el formato.</summary>
        private static FicheroLog LeerLog(string fichero)
        {
            byte[] bytes = File.ReadAllBytes(fichero);
            if (bytes.Length < LongitudCabeceraLog || !bytes.Take(4).SequenceEqual(MagicoLog))
                return new FicheroLog { Datos = bytes };
            FicheroLog log = new FicheroLog { Indicadores = bytes[5] };
            int longitud = BitConverter.ToInt32(bytes, 6);
            int final = bytes.Length - ((log.Indicadores & LogFirmado) != 0 ? LongitudFirmaLog : 0);
            if (longitud < 0 || final < LongitudCabeceraLog)
                return null;
            Array.Copy(bytes, 26, log.Verificador, 0, 32);
            byte[] cuerpo = bytes.Skip(LongitudCabeceraLog).Take(final - LongitudCabeceraLog).ToArray();
            if ((log.Indicadores & LogFirmado) != 0)
                log.FirmaValida = FirmaLog(bytes, final).SequenceEqual(bytes.Skip(final));
            try
            {
                if ((log.Indicadores & LogCifrado) != 0)
                    using (Aes aes = Aes.Create())
                    using (ICryptoTransform descifrador = aes.CreateDecryptor(DataProtection.ClavePrograma("Xlog"), bytes.Skip(10).Take(16).ToArray()))
                        cuerpo = descifrador.TransformFinalBlock(cuerpo, 0, cuerpo.Length);
            }
            catch (CryptographicException)
            {
                return null;
            }
            if (cuerpo.Length != longitud)
                return null;
            log.Datos = cuerpo;
            return log;
        }

        private static void EscribirLog(string fichero, FicheroLog log)
        {
            byte[] cabecera = new byte[LongitudCabeceraLog];
            MagicoLog.CopyTo(cabecera, 0);
            cabecera[4] = 1;
            cabecera[5] = log.Indicadores;
            BitConverter.GetBytes(log.Datos.Length).CopyTo(cabecera, 6);
            log.Verificador.CopyTo(cabecera, 26);
            byte[] cuerpo = log.Datos;
            if ((log.Indicadores & LogCifrado) != 0)
                using (Aes aes = Aes.Create())
                {
                    aes.GenerateIV();
                    aes.IV.CopyTo(cabecera, 10);
                    using (ICryptoTransform cifrador = aes.CreateEncryptor(DataProtection.ClavePrograma("Xlog"), aes.IV))
                        cuerpo = cifrador.TransformFinalBlock(cuerpo, 0, cuerpo.Length);
                }
            byte[] bytes = cabecera.Concat(cuerpo).ToArray();
            if ((log.Indicadores & LogFirmado) != 0)
                bytes = bytes.Concat(FirmaLog(bytes, bytes.Length)).ToArray();
            File.WriteAllBytes(fichero, bytes);
        }

        private static byte[] FirmaLog(byte[] bytes, int longitud)
        {
            using (HMACSHA256 hmac = new HMACSHA256(DataProtection.ClavePrograma("FirmaLog")))
                return hmac.ComputeHash(bytes, 0, longitud);
        }

        private static byte[] VerificadorPassword(string password, string numeroSerie)
        {
            using (HMACSHA256 hmac = new HMACSHA256(DataProtection.ClavePrograma("Password")))
                return hmac.ComputeHash(Encoding.UTF8.GetBytes((password ?? string.Empty) + "|" + (numeroSerie ?? string.Empty)));
        }

        /// <summary>
        /// Pone la contraseña del fichero: cuenta la contraseña de usuario si no está vacía y el número
        /// de serie si no está vacío; sin ninguno de los dos el fichero queda sin contraseña.
        /// </summary>
        private static void PonerPassword(FicheroLog log, string password, string numeroSerie)
        {
            bool conPassword = !string.IsNullOrEmpty(password), conNumeroSerie = !string.IsNullOrEmpty(numeroSerie);
            log.Indicadores = (byte)((log.Indicadores & (LogFirmado | LogCifrado)) | (conPassword ? LogConPassword : 0) | (conNumeroSerie ? LogConNumeroSerie : 0));
            log.Verificador = conPassword || conNumeroSerie
                ? VerificadorPassword(conPassword ? password : null, conNumeroSerie ? numeroSerie : null) : new byte[32];
        }

        /// <summary>Copia el log origen en destino cambiando sus indicadores de firma y cifrado; false si origen no es un log.</summary>
        private static bool ReescribirLog(string origen, string destino, bool firmado, bool? cifrado)
        {
            FicheroLog log = LeerLog(origen);
            if (log == null)
                return false;
            bool cifrar = cifrado ?? (log.Indicadores & LogCifrado) != 0;
            log.Indicadores = (byte)((log.Indicadores & (LogConPassword | LogConNumeroSerie)) | (firmado ? LogFirmado : 0) | (cifrar ? LogCifrado : 0));
            EscribirLog(destino, log);
            return true;
        }

        /// <summary>Escribe la memoria leída del logger como fichero de log firmado.</summary>
        public static void EscribirFicheroLog(string fichero, byte[] datos)
        {
            EscribirLog(fichero, new FicheroLog { Indicadores = LogFirmado, Datos = datos });
        }

        public static void EscribirFicheroLogSinFirma(string fichero, byte[] datos)
        {
            EscribirLog(fichero, new FicheroLog { Datos = datos });
        }

        /// <summary>
        /// Escribe la memoria descargada de un logger con la protección que piden los indicadores de
        /// GlobalsGeneral: firmado siempre, cifrado con ENCRIPTAR_DATOS, con contraseña de usuario con
        /// USAR_SEGURIDAD_CON_USERPASSWORD y con número de serie con USAR_SEGURIDAD_CON_SERIALNUMBER.
        /// </summary>
        public static void EscribirFicheroLogProtegido(string fichero, byte[] datos, string password, string numeroSerie)
        {
            FicheroLog log = new FicheroLog { Indicadores = (byte)(LogFirmado | (GlobalsGeneral.ENCRIPTAR_DATOS ? LogCifrado : 0)), Datos = datos };
            PonerPassword(log, GlobalsGeneral.USAR_SEGURIDAD_CON_USERPASSWORD ? password : null, GlobalsGeneral.USAR_SEGURIDAD_CON_SERIALNUMBER ? numeroSerie : null);
            EscribirLog(fichero, log);
        }

        /// <summary>
        /// Lee la memoria de un fichero de log: comprueba la firma (con GlobalsGeneral.VERIFICAR_HASHCODE_LOG
        /// un fichero sin firma o con la firma mal no se lee) y la contraseña que el fichero lleve.
        /// </summary>
        public static ResultadoLecturaLog LeerFicheroLog(string fichero, string password, string numeroSerie, out byte[] datos)
        {
            datos = null;
            FicheroLog log = LeerLog(fichero);
            if (log == null)
                return ResultadoLecturaLog.FormatoIncorrecto;
            if (GlobalsGeneral.VERIFICAR_HASHCODE_LOG && !log.FirmaValida)
                return ResultadoLecturaLog.FirmaIncorrecta;
            if ((log.Indicadores & (LogConPassword | LogConNumeroSerie)) != 0 && !log.Verificador.SequenceEqual(VerificadorPassword(
                    (log.Indicadores & LogConPassword) != 0 ? password : null, (log.Indicadores & LogConNumeroSerie) != 0 ? numeroSerie : null)))
                return ResultadoLecturaLog.PasswordIncorrecta;
            datos = log.Datos;
            return ResultadoLecturaLog.Correcto;
        }

        public static bool EliminarFirmaYDescrifrarFicheroLogXlog(string origen, string destino)
        {
            return ReescribirLog(origen, destino, false, false);
        }

        public static bool CifrarYFirmarFicheroLogXlog(string origen, string destino)
        {
            return ReescribirLog(origen, destino, true, true);
        }

        /// <summary>Vuelve a calcular la firma (p. ej. tras editar el fichero); el resto queda igual.</summary>
        public static bool RepararFirmaDigitalEnFicheroLogXlog(string origen, string destino)
        {
            return ReescribirLog(origen, destino, true, null);
        }

        public static bool AñadirFirmaDigitalAFicheroLogXlog(string origen, string destino)
        {
            return ReescribirLog(origen, destino, true, null);
        }

        public static void RepararFirmaDigitalEnFicheroWnd(string origen, string destino)
        {
            ProcesamientoFicherosDeDatos.FirmarFicheroDeDatos(origen, destino);
        }

        public static void AñadirFirmaDigitalAFicheroWnd(string origen, string destino)
        {
            ProcesamientoFicherosDeDatos.FirmarFicheroDeDatos(origen, destino);
        }

        /// <summary>Copia el log sin contraseña; la firma, si la tenía, se rehace.</summary>
        public static bool RemovePasswordFromLogXlog(string origen, string destino)
        {
            return ChangePasswordToLogFile(origen, destino, null, null);
        }

        /// <summary>Copia el log con la contraseña de usuario y el número de serie dados; false si no se puede leer.</summary>
        public static bool ChangePasswordToLogFile(string origen, string destino, string password, string numeroSerie)
        {
            FicheroLog log;
            try
            {
                log = LeerLog(origen);
            }
            catch (IOException)
            {
                return false;
            }
            if (log == null)
                return false;
            PonerPassword(log, password, numeroSerie);
            EscribirLog(destino, log);
            return true;
        }

        /// <summary>Escribe la memoria del log, en claro y sin cabecera ni firma, como fichero .log.</summary>
        public static bool XlogToLogConverter(string origen, string destino)
        {
            FicheroLog log = LeerLog(origen);
            if (log == null)
                return false;
            File.WriteAllBytes(destino, log.Datos);
            return true;
        }

        /// <summary>Texto con lo que dice la cabecera del log y la página cero de su memoria.</summary>
        public static string GetKTInfoFormXlog(string fichero)
        {
            FicheroLog log = LeerLog(fichero);
            if (log == null)
                return fichero + Environment.NewLine + "Formato: incorrecto" + Environment.NewLine;
            StringBuilder texto = new StringBuilder();
            texto.AppendLine(fichero);
            texto.AppendLine("Firmado: " + ((log.Indicadores & LogFirmado) == 0 ? "no" : log.FirmaValida ? "sí, firma correcta" : "sí, firma incorrecta"));
            texto.AppendLine("Cifrado: " + ((log.Indicadores & LogCifrado) != 0 ? "sí" : "no"));
            texto.AppendLine("Contraseña de usuario: " + ((log.Indicadores & LogConPassword) != 0 ? "sí" : "no"));
            texto.AppendLine("Contraseña con número de serie: " + ((log.Indicadores & LogConNumeroSerie) != 0 ? "sí" : "no"));
            texto.AppendLine("Bytes de memoria: " + log.Datos.Length);
            if (log.Datos.Length >= 0x400)
            {
                byte[] paginaCero;
                DataProtection.CifrarDescifrarPaginaCeroMemoria(log.Datos.Take(0x400).ToArray(), out paginaCero);
                texto.AppendLine("Número de serie (página cero): " + (paginaCero[3] * 0x100 + paginaCero[4]));
                texto.AppendLine("Clave de la memoria: " + paginaCero[DataProtection.PosicionClavePaginaCero] * 2);
            }
            return texto.ToString();
        }
    }
}
