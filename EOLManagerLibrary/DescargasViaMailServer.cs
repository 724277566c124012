using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MailKit;
using MailKit.Net.Imap;
using MailKit.Net.Pop3;
using MailKit.Search;
using MailKit.Security;
using MimeKit;

namespace EOLManagerLibrary
{
    /// <summary>
    /// Descarga de los datos que un logger envía por correo: los ficheros adjuntos de los mensajes
    /// de su buzón (POP3 o IMAP). Los mensajes se quedan en el servidor; los ya descargados se
    /// apuntan en la carpeta de destino (FicheroMensajesDescargados) para no volver a bajarlos.
    /// </summary>
    public class DescargasViaMailServer
    {
        /// <summary>Buzón del que se descarga.</summary>
        public class DatosServer
        {
            public string POPServer;
            public int POPPort;
            public string POPLogin;
            public string POPPassword;
            /// <summary>Conexión cifrada desde el principio (SSL/TLS).</summary>
            public bool POPUseSSL;
            public bool POPIsIMAP;

            /// <summary>El buzón de recepción de datos de la configuración de un logger.</summary>
            public static DatosServer DeConfiguracion(LoggersDataSet.LoggerConfigurationsRow configuracion) => new DatosServer
            {
                POPServer = configuracion.POP3Server,
                POPPort = configuracion.IsNull("POP3Port") ? 110 : configuracion.POP3Port,
                POPLogin = configuracion.IsNull("POP3UserName") ? string.Empty : configuracion.POP3UserName,
                POPPassword = configuracion.IsNull("POP3Password") ? string.Empty : configuracion.POP3Password,
                POPUseSSL = !configuracion.IsNull("POP3UseSSL") && configuracion.POP3UseSSL,
                POPIsIMAP = !configuracion.IsNull("POP3IsIMAP") && configuracion.POP3IsIMAP,
            };
        }

        public const string FicheroMensajesDescargados = "MensajesDescargadosViaEmail.txt";
        private const int TIMEOUT_MS = 20000;

        /// <summary>
        /// Entra en el buzón y devuelve cuántos mensajes tiene. Un servidor que no responde o que
        /// rechaza el usuario lanza la excepción (SocketException, AuthenticationException...).
        /// </summary>
        public static int ContarMensajes(DatosServer servidor)
        {
            int mensajes = 0;
            Recorrer(servidor, (id, leer) => mensajes++, false);
            return mensajes;
        }

        /// <summary>
        /// Guarda en la carpeta los adjuntos de los mensajes del buzón que no se hayan descargado ya
        /// (o de todos con incluirDescargados) y devuelve los ficheros escritos. En IMAP,
        /// soloNoLeidos se limita a los mensajes no leídos, y los descargados se marcan como leídos.
        /// </summary>
        public static List<string> DescargarFicheros(DatosServer servidor, string carpeta, bool soloNoLeidos, bool incluirDescargados)
        {
            Directory.CreateDirectory(carpeta);
            string registro = Path.Combine(carpeta, FicheroMensajesDescargados);
            string prefijo = servidor.POPServer + "|" + servidor.POPLogin + "|";
            HashSet<string> descargados = new HashSet<string>(File.Exists(registro) ? File.ReadAllLines(registro) : new string[0]);
            List<string> ficheros = new List<string>();
            Recorrer(servidor, (id, leer) =>
            {
                if (!incluirDescargados && descargados.Contains(prefijo + id))
                    return;
                MimeMessage mensaje = leer();
                foreach (MimePart adjunto in mensaje.Attachments.OfType<MimePart>().Where(a => !string.IsNullOrEmpty(a.FileName)))
                {
                    string fichero = Path.Combine(carpeta, Path.GetFileName(adjunto.FileName));
                    using (FileStream salida = File.Create(fichero))
                        adjunto.Content.DecodeTo(salida);
                    ficheros.Add(fichero);
                }
                if (descargados.Add(prefijo + id))
                    File.AppendAllLines(registro, new[] { prefijo + id });
            }, soloNoLeidos);
            return ficheros;
        }

        /// <summary>
        /// Entra en el buzón y llama a visitar con el identificador único de cada mensaje y con la
        /// forma de leerlo.
        /// </summary>
        private static void Recorrer(DatosServer servidor, Action<string, Func<MimeMessage>> visitar, bool soloNoLeidos)
        {
            SecureSocketOptions seguridad = servidor.POPUseSSL ? SecureSocketOptions.SslOnConnect : SecureSocketOptions.None;
            if (servidor.POPIsIMAP)
                using (ImapClient imap = new ImapClient { Timeout = TIMEOUT_MS })
                {
                    imap.Connect(servidor.POPServer, servidor.POPPort, seguridad);
                    imap.Authenticate(servidor.POPLogin, servidor.POPPassword);
                    IMailFolder entrada = imap.Inbox;
                    entrada.Open(FolderAccess.ReadWrite);
                    foreach (UniqueId uid in entrada.Search(soloNoLeidos ? SearchQuery.NotSeen : SearchQuery.All))
                        visitar(entrada.UidValidity + "." + uid.Id, () =>
                        {
                            MimeMessage mensaje = entrada.GetMessage(uid);
                            entrada.AddFlags(uid, MessageFlags.Seen, true);
                            return mensaje;
                        });
                    imap.Disconnect(true);
                }
            else
                using (Pop3Client pop = new Pop3Client { Timeout = TIMEOUT_MS })
                {
                    pop.Connect(servidor.POPServer, servidor.POPPort, seguridad);
                    pop.Authenticate(servidor.POPLogin, servidor.POPPassword);
                    for (int i = 0; i < pop.Count; i++)
                    {
                        int indice = i;
                        visitar(pop.GetMessageUid(indice), () => pop.GetMessage(indice));
                    }
                    pop.Disconnect(true);
                }
        }
    }
}
