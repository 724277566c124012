using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;

namespace EOLManagerLibrary
{
    /// <summary>
    /// Comunicación con el logger. El protocolo es de petición y respuesta, en líneas ASCII:
    /// <code>
    /// petición:  COMANDO [argumento ...]\n          (números en decimal)
    /// respuesta: OK [campo ...]\n                   orden hecha, con sus datos
    ///            ERR texto\n                        orden rechazada
    ///            DATOS longitud crc32\n + bytes     datos binarios: longitud bytes con su CRC-32 (hexadecimal)
    /// </code>
    /// Órdenes:
    /// <code>
    /// HOLA                       OK modelo serie firmware cobertura    saludo e identificación (cobertura -1: sin módem)
    /// PROLOGO                    DATOS 1024 crc + página cero           página cero en claro (PaginaCeroZenith)
    /// LEER direccion longitud    DATOS n crc + memoria                  memoria en claro desde una dirección lineal
    /// PUNTEROS direccion         OK                                     fija el puntero de la última descarga
    /// HORA yyyyMMddHHmmss        OK                                     pone en hora el reloj del logger
    /// ADIOS                      OK                                     fin de la sesión
    /// </code>
    /// Por un módem (puerto serie), antes del protocolo van las órdenes AT del módem: la de
    /// inicialización (OK) y la de marcar con el teléfono (CONNECT); al terminar, "+++" y la de colgar.
    /// Las conexiones IP van por TCP a la dirección y puerto del logger en la base de datos; las de
    /// cable y módem por el puerto serie que se indique (aquí, un pseudo-terminal unido al logger).
    /// </summary>
    public static class UtilesComunicaciones
    {
        /// <summary>Espera máxima de cada respuesta del logger, en milisegundos.</summary>
        public static int TimeoutRespuestaMs = 10000;
        /// <summary>Espera máxima de la llamada de un módem (CONNECT), en milisegundos.</summary>
        public static int TimeoutLlamadaMs = 60000;

        /// <summary>Tipos de conexión que llegan al logger por TCP/IP.</summary>
        private static readonly ModelsDataSet.ConnectionType[] ConexionesIP =
        {
            ModelsDataSet.ConnectionType.GPRS, ModelsDataSet.ConnectionType.Gprs, ModelsDataSet.ConnectionType.LTE,
            ModelsDataSet.ConnectionType.Ip, ModelsDataSet.ConnectionType.Ethernet, ModelsDataSet.ConnectionType.LAN,
            ModelsDataSet.ConnectionType.Wifi, ModelsDataSet.ConnectionType.RdConnection, ModelsDataSet.ConnectionType.Modem_GPRS,
            ModelsDataSet.ConnectionType.GSM_GPRS, ModelsDataSet.ConnectionType.Satellite, ModelsDataSet.ConnectionType.Inmarsat,
            ModelsDataSet.ConnectionType.BGAN, ModelsDataSet.ConnectionType.BGAN_Standard_IP_Streaming,
            ModelsDataSet.ConnectionType.BGAN_HNS_GPRS_Direct, ModelsDataSet.ConnectionType.BGAN_Web_GPRS,
            ModelsDataSet.ConnectionType.SatComRS232, ModelsDataSet.ConnectionType.IridiumGlobalStar, ModelsDataSet.ConnectionType.IridiumWithSIL,
        };

        /// <summary>Tipos de conexión que marcan un teléfono con un módem.</summary>
        private static readonly ModelsDataSet.ConnectionType[] ConexionesModem =
        {
            ModelsDataSet.ConnectionType.Modem, ModelsDataSet.ConnectionType.Modem_RTC, ModelsDataSet.ConnectionType.DialUp,
            ModelsDataSet.ConnectionType.Telephone, ModelsDataSet.ConnectionType.CSD, ModelsDataSet.ConnectionType.Cellular,
            ModelsDataSet.ConnectionType.Uart,
        };

        public static bool EsConexionIP(ModelsDataSet.ConnectionType tipo) => ConexionesIP.Contains(tipo);

        public static bool EsConexionModem(ModelsDataSet.ConnectionType tipo) => ConexionesModem.Contains(tipo);

        /// <summary>
        /// Abre la conexión con el logger: TCP con las de IP, el puerto serie con el módem (que marca
        /// el teléfono) con las de módem y el puerto serie directamente con las demás.
        /// </summary>
        public static ConexionLogger Conectar(ModelsDataSet.ConnectionType tipo, IPAddress direccion, int puerto, string puertoSerie, Modem modem, string telefono)
        {
            if (EsConexionIP(tipo))
            {
                if (direccion == null || puerto <= 0)
                    throw new IOException("Sin dirección IP o puerto del logger");
                TcpClient cliente = new TcpClient(direccion.AddressFamily);
                try
                {
                    if (!cliente.ConnectAsync(direccion, puerto).Wait(TimeoutRespuestaMs))
                        throw new TimeoutException();
                }
                catch (Exception exc) when (exc is AggregateException || exc is TimeoutException)
                {
                    cliente.Close();
                    throw new IOException("El logger no contesta en " + direccion + ":" + puerto, exc.InnerException ?? exc);
                }
                NetworkStream flujo = cliente.GetStream();
                flujo.ReadTimeout = flujo.WriteTimeout = TimeoutRespuestaMs;
                return new ConexionLogger(flujo, cliente);
            }
            if (string.IsNullOrEmpty(puertoSerie))
                throw new IOException("Sin puerto serie");
            SerialPort serie = modem != null && EsConexionModem(tipo) ? modem.CrearPuerto(TimeoutRespuestaMs) : new SerialPort(puertoSerie, 9600);
            serie.PortName = puertoSerie;
            serie.ReadTimeout = serie.WriteTimeout = TimeoutRespuestaMs;
            ConexionLogger conexion;
            try
            {
                serie.Open();
                conexion = new ConexionLogger(serie.BaseStream, serie);
            }
            catch (IOException) when (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                // Un pseudo-terminal no tiene las señales de módem que Mono fija al abrir un puerto serie.
                serie.Dispose();
                FlujoTerminal terminal = new FlujoTerminal(puertoSerie) { ReadTimeout = TimeoutRespuestaMs };
                conexion = new ConexionLogger(terminal, terminal);
            }
            if (EsConexionModem(tipo))
                conexion.Marcar(modem ?? new Modem { PortName = puertoSerie }, telefono);
            return conexion;
        }

        /// <summary>
        /// Ejecuta la acción en el hilo del formulario si este es un control de otro hilo (sin esperar
        /// a que acabe, en orden); si no, aquí mismo. Los gestores informan así desde su hilo; a un
        /// formulario ya cerrado no se le informa.
        /// </summary>
        public static void EnHiloDe(object formulario, Action accion)
        {
            if (formulario is System.Windows.Forms.Control control && control.IsDisposed)
                return;
            if (formulario is System.ComponentModel.ISynchronizeInvoke sincronizado && sincronizado.InvokeRequired)
                sincronizado.BeginInvoke(accion, null);
            else
                accion();
        }

        /// <summary>Resultado de un ping a la dirección, como texto para el usuario.</summary>
        public static string myPing(IPAddress direccion)
        {
            try
            {
                using (Ping ping = new Ping())
                {
                    PingReply respuesta = ping.Send(direccion, 5000);
                    return respuesta.Status == IPStatus.Success
                        ? direccion + ": " + respuesta.RoundtripTime + " ms"
                        : direccion + ": " + respuesta.Status;
                }
            }
            catch (Exception exc) when (exc is PingException || exc is InvalidOperationException || exc is NotSupportedException)
            {
                return direccion + ": " + (exc.InnerException ?? exc).Message;
            }
        }

        private static readonly uint[] tablaCrc = Enumerable.Range(0, 256).Select(n =>
        {
            uint c = (uint)n;
            for (int k = 0; k < 8; k++)
                c = (c & 1) != 0 ? 0xEDB88320 ^ (c >> 1) : c >> 1;
            return c;
        }).ToArray();

        /// <summary>CRC-32 (el de zip y Ethernet) de los datos.</summary>
        public static uint Crc32(byte[] datos)
        {
            uint crc = 0xFFFFFFFF;
            foreach (byte b in datos)
                crc = tablaCrc[(crc ^ b) & 0xFF] ^ (crc >> 8);
            return ~crc;
        }
    }

    /// <summary>Un terminal (pseudo-terminal) abierto como fichero, con espera máxima en las lecturas.</summary>
    internal class FlujoTerminal : Stream
    {
        // Uno para leer y otro para escribir: un FileStream mezcla en su búfer lo leído y lo escrito.
        private readonly FileStream lectura, escritura;

        public FlujoTerminal(string ruta)
        {
            lectura = new FileStream(ruta, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            escritura = new FileStream(ruta, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
        }

        public override int ReadTimeout { get; set; } = System.Threading.Timeout.Infinite;
        public override bool CanTimeout => true;
        public override bool CanRead => true;
        public override bool CanWrite => true;
        public override bool CanSeek => false;
        public override long Length => throw new NotSupportedException();
        public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
        public override void SetLength(long value) => throw new NotSupportedException();
        public override void Flush() => escritura.Flush();
        public override void Write(byte[] buffer, int offset, int count) => escritura.Write(buffer, offset, count);

        public override int Read(byte[] buffer, int offset, int count)
        {
            System.Threading.Tasks.Task<int> leido = lectura.ReadAsync(buffer, offset, count);
            if (!leido.Wait(ReadTimeout))
                throw new TimeoutException("El logger no contesta");
            return leido.Result;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                lectura.Dispose();
                escritura.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>El logger contestó con ERR o con algo que no es del protocolo.</summary>
    public class ErrorProtocoloException : IOException
    {
        public ErrorProtocoloException(string mensaje) : base(mensaje) { }
    }

    /// <summary>Un bloque de datos llegó con un CRC que no corresponde a sus bytes.</summary>
    public class BloqueDanadoException : ErrorProtocoloException
    {
        public BloqueDanadoException(string mensaje) : base(mensaje) { }
    }

    /// <summary>
    /// Una sesión con el logger sobre un flujo (TCP o puerto serie): envía órdenes del protocolo de
    /// UtilesComunicaciones y lee sus respuestas.
    /// </summary>
    public class ConexionLogger : IDisposable
    {
        private readonly Stream flujo;
        private readonly IDisposable propietario;
        private Modem modem;

        public ConexionLogger(Stream flujo, IDisposable propietario)
        {
            this.flujo = flujo;
            this.propietario = propietario;
        }

        private void Escribir(string linea)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(linea);
            flujo.Write(bytes, 0, bytes.Length);
            flujo.Flush();
        }

        /// <summary>Lee una línea (sin su final); las líneas vacías se saltan.</summary>
        private string LeerLinea()
        {
            StringBuilder linea = new StringBuilder();
            while (true)
            {
                int b = flujo.ReadByte();
                if (b < 0)
                    throw new IOException("El logger cerró la conexión");
                if (b == '\n' || b == '\r')
                {
                    if (linea.Length > 0)
                        return linea.ToString();
                }
                else
                    linea.Append((char)b);
            }
        }

        private byte[] LeerBytes(int longitud)
        {
            byte[] datos = new byte[longitud];
            for (int leidos = 0; leidos < longitud;)
            {
                int n = flujo.Read(datos, leidos, longitud - leidos);
                if (n <= 0)
                    throw new IOException("El logger cerró la conexión");
                leidos += n;
            }
            return datos;
        }

        /// <summary>Envía una orden y devuelve los campos de su respuesta OK (sin el OK).</summary>
        public string[] Pedir(string orden, params object[] argumentos)
        {
            string[] campos = Enviar(orden, argumentos);
            if (campos[0] != "OK")
                throw new ErrorProtocoloException(orden + ": " + string.Join(" ", campos));
            return campos.Skip(1).ToArray();
        }

        /// <summary>Envía una orden cuya respuesta es DATOS y devuelve los bytes, comprobado su CRC.</summary>
        public byte[] PedirDatos(string orden, params object[] argumentos)
        {
            string[] campos = Enviar(orden, argumentos);
            if (campos[0] != "DATOS" || campos.Length < 3)
                throw new ErrorProtocoloException(orden + ": " + string.Join(" ", campos));
            byte[] datos = LeerBytes(int.Parse(campos[1]));
            if (UtilesComunicaciones.Crc32(datos) != Convert.ToUInt32(campos[2], 16))
                throw new BloqueDanadoException(orden + " " + string.Join(" ", argumentos) + ": CRC incorrecto");
            return datos;
        }

        private string[] Enviar(string orden, object[] argumentos)
        {
            Escribir(string.Join(" ", new object[] { orden }.Concat(argumentos)) + "\n");
            string respuesta = LeerLinea();
            return respuesta.Split(new[] { ' ' }, respuesta.StartsWith("ERR") ? 2 : int.MaxValue);
        }

        /// <summary>Inicializa el módem y marca el teléfono; sin CONNECT lanza IOException con lo que contestó.</summary>
        internal void Marcar(Modem modem, string telefono)
        {
            OrdenAT(modem.InitCommand, "OK");
            this.modem = modem;
            OrdenAT(modem.DialCommand + telefono, "CONNECT");
        }

        private void OrdenAT(string orden, string esperado)
        {
            Escribir(orden + "\r");
            int timeout = flujo.ReadTimeout;
            flujo.ReadTimeout = esperado == "CONNECT" ? UtilesComunicaciones.TimeoutLlamadaMs : timeout;
            try
            {
                string linea;
                while ((linea = LeerLinea()) == orden)
                {
                    // Eco de la orden.
                }
                if (!linea.StartsWith(esperado))
                    throw new IOException(orden + ": " + linea);
            }
            finally
            {
                flujo.ReadTimeout = timeout;
            }
        }

        public void Dispose()
        {
            try
            {
                Escribir("ADIOS\n");
                if (modem != null)
                {
                    System.Threading.Thread.Sleep(1000);
                    Escribir("+++");
                    System.Threading.Thread.Sleep(1000);
                    Escribir(modem.HangupCommand + "\r");
                }
            }
            catch (Exception exc) when (exc is IOException || exc is ObjectDisposedException || exc is InvalidOperationException || exc is TimeoutException)
            {
                // La conexión ya estaba cortada.
            }
            try
            {
                propietario.Dispose();
            }
            catch (IOException)
            {
                // El terminal ya no existe.
            }
        }
    }
}
