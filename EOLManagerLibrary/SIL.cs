using System;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace EOLManagerLibrary
{
    /// <summary>
    /// Cliente de los servicios de red del programa. CheckLicenseInLNS pregunta por la licencia al
    /// servidor de licencias (LNS) de Configuration.SILSettings: una línea
    /// "CHECK\t&lt;empresa&gt;\t&lt;usuario&gt;\t&lt;clave&gt;" y una línea de respuesta.
    /// </summary>
    public static partial class SIL
    {
        private const int TIMEOUT_MS = 3000;

        /// <summary>
        /// Somete la licencia guardada al servidor de licencias. Una negativa ("REFUSED\t&lt;motivo&gt;"),
        /// la falta de respuesta o cualquier otra respuesta dejan la licencia fuera de vigor: este
        /// programa no tiene con qué comprobar una concesión del servidor. Devuelve si está en vigor.
        /// </summary>
        public static bool CheckLicenseInLNS()
        {
            Licencias licencia = GlobalsGeneral.Licencia;
            AppSILSettings ajustes = GlobalsGeneral.Configuration.SILSettings;
            string respuesta = Preguntar(ajustes.LNS_SERVER, ajustes.LNS_PORT,
                string.Join("\t", "CHECK", licencia.CompanyID, licencia.UserID, licencia.LicenseKeyString));
            ModuloUtilesGeneral.PublicarEnLogFile("LNS " + ajustes.LNS_SERVER + ":" + ajustes.LNS_PORT + ": " +
                (respuesta ?? "no answer") + "; licence refused");
            licencia.Rechazar();
            return licencia.OK;
        }

        /// <summary>Envía una línea al servidor y devuelve la línea de respuesta, o null si no responde.</summary>
        internal static string Preguntar(string servidor, int puerto, string peticion)
        {
            try
            {
                using (TcpClient cliente = new TcpClient())
                {
                    if (!cliente.ConnectAsync(servidor, puerto).Wait(TIMEOUT_MS))
                        return null;
                    cliente.ReceiveTimeout = cliente.SendTimeout = TIMEOUT_MS;
                    NetworkStream flujo = cliente.GetStream();
                    StreamWriter escritor = new StreamWriter(flujo) { NewLine = "\n" };
                    escritor.WriteLine(peticion);
                    escritor.Flush();
                    return new StreamReader(flujo).ReadLine();
                }
            }
            catch (Exception exc) when (exc is SocketException || exc is IOException || exc is AggregateException)
            {
                return null;
            }
        }
    }

    /// <summary>Información de un logger que da el servidor de información de loggers (SIL.getLoggerInfo).</summary>
    public class SILInfo
    {
        /// <summary>Se pudo hablar con el servidor.</summary>
        public bool ConexionOK;
        /// <summary>El servidor tenía datos del logger.</summary>
        public bool DatosOK;
        public bool LoggerEnListaNegra;
        public IPAddress IPAddress = IPAddress.None;
        public IPAddress PublicIPAddress = IPAddress.None;
        public int Port;
        /// <summary>Fecha de la información.</summary>
        public DateTime Date = DateTime.MinValue;
    }
}
