using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;

namespace EOLManagerLibrary
{
    /// <summary>
    /// Módems instalados en el equipo (GlobalsGestores.Modems): la lista que edita el gestor de
    /// módems, guardada en Path_FicheroModems, y la detección de módems en los puertos serie con
    /// órdenes AT.
    /// </summary>
    public partial class GestorModems
    {
        /// <summary>Recibe el texto de lo que se está haciendo mientras dura Actualize.</summary>
        public delegate void ActualizarInfoCallback(string info);

        /// <summary>Espera máxima de la respuesta a cada orden AT, en milisegundos.</summary>
        public const int TIMEOUT_ORDEN_AT_MS = 2000;

        public static string Path_FicheroModems => Path.Combine(FicherosAsociados.Path_DirectorioAplicacion, "Modems.xml");

        public List<Modem> ModemCollection { get; private set; } = new List<Modem>();

        public GestorModems()
        {
            if (File.Exists(Path_FicheroModems))
                ModemCollection = ModuloUtilesGeneral.DeserializeFromFileXML<List<Modem>>(Path_FicheroModems);
        }

        public Modem GetModemAtPort(string portName) => ModemCollection.FirstOrDefault(m => m.PortName == portName);

        /// <summary>Añade el módem; el que hubiera en su puerto se sustituye.</summary>
        public void Add(Modem modem)
        {
            RemoveFromPort(modem.PortName);
            ModemCollection.Add(modem);
        }

        public void RemoveFromPort(string portName) => ModemCollection.RemoveAll(m => m.PortName == portName);

        public void Save()
        {
            ModuloUtilesGeneral.SerializeToFileXML(Path_FicheroModems, ModemCollection);
        }

        /// <summary>
        /// Prueba cada puerto serie del equipo con los parámetros de su módem conocido (o los de
        /// DefaultModemSettings): el que contesta queda en la lista y el que no, sale de ella.
        /// </summary>
        public void Actualize(ActualizarInfoCallback callback)
        {
            foreach (string puerto in SerialPort.GetPortNames())
            {
                callback("Probando módem en '" + puerto + "'...");
                Modem conocido = GetModemAtPort(puerto) ?? new Modem { PortName = puerto };
                Modem modem = TryPort(puerto, conocido.BaudRate, conocido.DataBits, conocido.StopBits, conocido.Parity, conocido.Handshake);
                if (modem != null)
                    Add(modem);
                else
                    RemoveFromPort(puerto);
            }
            callback(ModemCollection.Count + " módem(s) encontrado(s)");
        }

        /// <summary>
        /// Abre el puerto con esos parámetros y le envía AT: si contesta OK, devuelve el módem con lo
        /// que contesta a ATI, ATI0 y ATI3 (y las órdenes del módem que ya hubiera en ese puerto);
        /// si no contesta o el puerto no se puede abrir, null.
        /// </summary>
        public Modem TryPort(string portName, int baudRate, int dataBits, StopBits stopBits, Parity parity, Handshake handshake)
        {
            Modem modem = (Modem)(GetModemAtPort(portName)?.Clone() ?? new Modem { PortName = portName });
            modem.BaudRate = baudRate;
            modem.DataBits = dataBits;
            modem.StopBits = stopBits;
            modem.Parity = parity;
            modem.Handshake = handshake;
            try
            {
                using (Stream puerto = modem.Abrir(TIMEOUT_ORDEN_AT_MS))
                {
                    if (EnviarOrdenAT(puerto, "AT") == null)
                        return null;
                    modem.InfoATI = EnviarOrdenAT(puerto, "ATI") ?? string.Empty;
                    modem.InfoATI0 = EnviarOrdenAT(puerto, "ATI0") ?? string.Empty;
                    modem.InfoATI3 = EnviarOrdenAT(puerto, "ATI3") ?? string.Empty;
                    return modem;
                }
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is InvalidOperationException || e is ArgumentException)
            {
                return null;
            }
        }

        /// <summary>
        /// Envía una orden AT y lee las líneas de la respuesta hasta OK: devuelve esas líneas (sin el
        /// eco de la orden), o null si el módem contesta ERROR o no contesta a tiempo.
        /// </summary>
        private static string EnviarOrdenAT(Stream puerto, string orden)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(orden + "\r");
            puerto.Write(bytes, 0, bytes.Length);
            puerto.Flush();
            StringBuilder respuesta = new StringBuilder(), linea = new StringBuilder();
            try
            {
                for (int b; (b = puerto.ReadByte()) >= 0;)
                {
                    if (b != '\r' && b != '\n')
                    {
                        linea.Append((char)b);
                        continue;
                    }
                    string texto = linea.ToString().Trim();
                    linea.Clear();
                    if (texto == "OK")
                        return respuesta.ToString();
                    if (texto == "ERROR")
                        return null;
                    if (texto.Length > 0 && texto != orden)
                        respuesta.Append(respuesta.Length > 0 ? " " : string.Empty).Append(texto);
                }
                return null;
            }
            catch (TimeoutException)
            {
                return null;
            }
        }
    }
}
