using System;
using System.Collections.Concurrent;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Threading;

namespace EOLManagerLibrary.Correos
{
    /// <summary>
    /// Correo saliente del programa. Los correos tras una descarga se dejan en una cola que un hilo
    /// envía, desde que se activa el envío (ActivarEnvioDeCorreos, al arrancar), por el servidor
    /// SMTP de las opciones: el de los informes (UIConfSettings.SMTP_*) o, para los datos que se
    /// reenvían como si los mandara el logger, el de los loggers (UIConfSettings.SMTP_*_Logger).
    /// </summary>
    public static class UtilidadesCorreos
    {
        private class CorreoPendiente
        {
            public MailMessage Correo;
            public bool ComoLogger;
        }

        private static readonly BlockingCollection<CorreoPendiente> pendientes = new BlockingCollection<CorreoPendiente>();
        private static Thread hiloEnvio;

        /// <summary>Arranca (una vez) el hilo que envía los correos pendientes.</summary>
        public static void ActivarEnvioDeCorreos()
        {
            lock (pendientes)
            {
                if (hiloEnvio != null)
                    return;
                hiloEnvio = new Thread(EnviarPendientes) { IsBackground = true, Name = "EnvioDeCorreos" };
                hiloEnvio.Start();
            }
        }

        private static void EnviarPendientes()
        {
            foreach (CorreoPendiente pendiente in pendientes.GetConsumingEnumerable())
                using (pendiente.Correo)
                    try
                    {
                        UIConfSettingsValues o = GlobalsGeneral.UIConfigurableSettings.UIConfSettings;
                        if (pendiente.ComoLogger)
                            Enviar(o.SMTP_Server_Logger, o.SMTP_Port_Logger, o.SMTP_UserName_Logger, DataProtection.UnprotectToString(o.SMTP_Password_Logger), o.SMTP_UseSSL_Logger, pendiente.Correo);
                        else
                            Enviar(o.SMTP_Server, o.SMTP_Port, o.SMTP_UserName, DataProtection.UnprotectToString(o.SMTP_Password), o.SMTP_UseTLS, pendiente.Correo);
                        ModuloUtilesGeneral.PublicarEnLogFile("E-mail sent to " + pendiente.Correo.To + ": " + pendiente.Correo.Subject);
                    }
                    catch (Exception exc)
                    {
                        ModuloUtilesGeneral.PublicarEnLogFile("E-mail to " + pendiente.Correo.To + " not sent: " + exc.Message);
                    }
        }

        /// <summary>Envía el correo por el servidor dado; un fallo lanza la excepción (SmtpException...).</summary>
        public static void EnviarCorreoTest(string servidor, int puerto, string usuario, string password, bool ssl, MailMessage correo)
        {
            Enviar(servidor, puerto, usuario, password, ssl, correo);
        }

        /// <summary>Entra en el buzón (POP3, o IMAP) y cuenta sus mensajes; un fallo lanza la excepción.</summary>
        public static void RecibirCorreoTest(bool imap, string servidor, int puerto, string usuario, string password, bool ssl)
        {
            DescargasViaMailServer.ContarMensajes(new DescargasViaMailServer.DatosServer
            {
                POPServer = servidor, POPPort = puerto, POPLogin = usuario, POPPassword = password, POPUseSSL = ssl, POPIsIMAP = imap,
            });
        }

        private static void Enviar(string servidor, int puerto, string usuario, string password, bool ssl, MailMessage correo)
        {
            using (SmtpClient smtp = new SmtpClient(servidor, puerto) { EnableSsl = ssl, Timeout = 30000 })
            {
                if (!string.IsNullOrEmpty(usuario))
                    smtp.Credentials = new NetworkCredential(usuario, password);
                smtp.Send(correo);
            }
        }

        /// <summary>
        /// Pone en cola los correos que pide la configuración del logger tras una descarga: con
        /// Email_after_Download, uno a cada destinatario activo que los quiere en ese caso (con errores
        /// o sin ellos), con los ficheros que pide adjuntar (el de datos, comprimido si así lo pide);
        /// y con ForwardEmailAsALogger, el fichero descargado a los destinatarios de los correos de
        /// los loggers, como lo enviaría el propio logger. Un fichero que falta no se adjunta.
        /// </summary>
        public static void EnviarCorreosDespuesDeDescarga(LoggersDataSet.InformacionLogger info, bool conErrores, string mensaje, string ficheroLog, string ficheroReport, string ficheroWnd)
        {
            UIConfSettingsValues o = GlobalsGeneral.UIConfigurableSettings.UIConfSettings;
            LoggersDataSet.LoggersRow logger = info.Logger;
            LoggersDataSet.LoggerConfigurationsRow conf = info.LoggerConfiguration;
            string sitio = conf.SiteName + " (" + conf.SiteNumber + ") " + conf.SerialNumber;
            if (!logger.IsNull("Email_after_Download") && logger.Email_after_Download)
                foreach (LoggersDataSet.LoggersEmailsAfterDownloadRow d in info.LoggersEmailsAfterDownload.Where(d => d.Active && (conErrores ? d.EmailOnErrors : d.EmailOnSuccess)))
                {
                    MailMessage correo = new MailMessage(o.SMTP_SenderAddress, d.EmailAddress, sitio + (conErrores ? ": download with errors" : ": download OK"), mensaje);
                    Adjuntar(correo, ficheroLog, conErrores ? d.AttachLogFileOnErrors : d.AttachLogFileOnSuccess, false);
                    Adjuntar(correo, ficheroReport, conErrores ? d.AttachReportOnErrors : d.AttachReportOnSuccess, false);
                    Adjuntar(correo, ficheroWnd, conErrores ? d.AttachWndFileOnErrors : d.AttachWndFileOnSuccess, !conErrores && d.CompressedWndFileOnSuccess);
                    pendientes.Add(new CorreoPendiente { Correo = correo });
                }
            if (!logger.IsNull("ForwardEmailAsALogger") && logger.ForwardEmailAsALogger && File.Exists(ficheroLog))
            {
                MailMessage correo = new MailMessage { From = new MailAddress(o.SMTP_SenderAddress_Logger), Subject = conf.SerialNumber, Body = sitio };
                foreach (string destino in o.SMTP_DestAddress_Logger.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                    correo.To.Add(destino);
                Adjuntar(correo, ficheroLog, true, false);
                pendientes.Add(new CorreoPendiente { Correo = correo, ComoLogger = true });
            }
        }

        private static void Adjuntar(MailMessage correo, string fichero, bool adjuntar, bool comprimido)
        {
            if (!adjuntar || !File.Exists(fichero))
                return;
            if (!comprimido)
            {
                correo.Attachments.Add(new Attachment(new MemoryStream(File.ReadAllBytes(fichero)), Path.GetFileName(fichero)));
                return;
            }
            MemoryStream gz = new MemoryStream();
            using (GZipStream compresor = new GZipStream(gz, CompressionMode.Compress, true))
            using (FileStream origen = File.OpenRead(fichero))
                origen.CopyTo(compresor);
            gz.Position = 0;
            correo.Attachments.Add(new Attachment(gz, Path.GetFileName(fichero) + ".gz"));
        }
    }
}
