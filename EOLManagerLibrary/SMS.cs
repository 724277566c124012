using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;

namespace EOLManagerLibrary.SMS
{
    /// <summary>
    /// Envío de SMS a los loggers por la pasarela web de SMS (Configuration.OtherSettings.SMS_GATEWAY_URL),
    /// con la clave de la cuenta (UIConfSettings.SMSAuthKey).
    /// </summary>
    public static class UtilidadesSMS
    {
        /// <summary>
        /// Envía al teléfono del logger (destino), desde el número origen, la orden de responder al
        /// número del cliente: el texto "SN:&lt;número de serie&gt; TEL:&lt;número del cliente&gt;". La
        /// pasarela recibe por POST en &lt;dirección&gt;send los campos key, from, to y text, y responde
        /// "OK\t&lt;id&gt;" o, con un código de error, "ERROR\t&lt;motivo&gt;". Devuelve el id del SMS; una
        /// negativa de la pasarela lanza una excepción con su motivo, y una pasarela que no responde,
        /// la WebException.
        /// </summary>
        public static string EnviarSMS(string numeroSerie, string origen, string numeroCliente, string destino)
        {
            return Enviar(origen, destino, "SN:" + numeroSerie + " TEL:" + numeroCliente);
        }

        /// <summary>
        /// Pide al logger, desde el número de la configuración (UIConfSettings.SMSSender), que
        /// reenvíe un fichero de datos que llegó dañado: el texto "SN:&lt;número de serie&gt; RESEND:&lt;fichero&gt;".
        /// </summary>
        public static string PedirReenvio(string numeroSerie, string telefonoLogger, string fichero)
        {
            return Enviar(GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMSSender, telefonoLogger, "SN:" + numeroSerie + " RESEND:" + fichero);
        }

        private static string Enviar(string origen, string destino, string texto)
        {
            NameValueCollection campos = new NameValueCollection
            {
                { "key", GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMSAuthKey },
                { "from", origen },
                { "to", destino },
                { "text", texto },
            };
            string respuesta;
            try
            {
                using (WebClient cliente = new WebClient())
                    respuesta = Encoding.UTF8.GetString(cliente.UploadValues(GlobalsGeneral.Configuration.OtherSettings.SMS_GATEWAY_URL + "send", campos));
            }
            catch (WebException exc) when (exc.Response != null)
            {
                using (StreamReader lector = new StreamReader(exc.Response.GetResponseStream()))
                    respuesta = lector.ReadToEnd();
            }
            string[] partes = respuesta.Trim().Split(new[] { '\t' }, 2);
            ModuloUtilesGeneral.PublicarEnLogFile("SMS to " + destino + ": " + respuesta.Trim());
            if (partes[0] != "OK" || partes.Length < 2)
                throw new Exception(partes[partes.Length - 1]);
            return partes[1];
        }
    }
}
