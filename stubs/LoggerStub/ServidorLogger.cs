// Stand-in of a wind-measurement data logger, not the real device. It listens on 127.0.0.1:<puerto>
// and answers the request/response protocol of EOLManagerLibrary.UtilesComunicaciones (HOLA,
// PROLOGO, LEER, PUNTEROS, HORA, ADIOS, and the AT orders of a modem in front of it) from the
// logger's memory image: a log file (.xlog as the program writes it, or .log/.bin with the bare
// memory) given directly or found in the folder given (memoria.xlog, memoria.log or memoria.bin).
// An optional logger.txt in that folder holds "Cobertura=<0..31>" (the modem's coverage; -1 without).
// Pointer and clock changes are kept in memory only. Serial and modem links reach it through a
// pseudo-terminal: socat pty,link=/tmp/ttyLOGGER,raw,echo=0 tcp:127.0.0.1:<puerto>.
// More orders go in other parts of this partial class: a method "Respuesta X(string[] argumentos)"
// marked [Orden("NOMBRE")] answers the order NOMBRE.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using EOLManagerLibrary;

namespace LoggerStub
{
    /// <summary>Marca el método que contesta una orden del protocolo.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class OrdenAttribute : Attribute
    {
        public string Nombre { get; }
        public OrdenAttribute(string nombre) { Nombre = nombre; }
    }

    /// <summary>Una respuesta: su línea y, si es DATOS, sus bytes (la línea DATOS se forma al enviarla).</summary>
    public class Respuesta
    {
        public string Linea;
        public byte[] Datos;
        public bool Cerrar;
        /// <summary>Se envía con el CRC cambiado.</summary>
        public bool Danada;

        public static Respuesta Ok(params object[] campos) => new Respuesta { Linea = string.Join(" ", new object[] { "OK" }.Concat(campos)) };
        public static Respuesta Error(string texto) => new Respuesta { Linea = "ERR " + texto };
        public static Respuesta ConDatos(byte[] datos) => new Respuesta { Datos = datos };
    }

    public partial class ServidorLogger
    {
        private readonly Dictionary<string, Func<string[], Respuesta>> ordenes = new Dictionary<string, Func<string[], Respuesta>>(StringComparer.OrdinalIgnoreCase);
        private readonly object bloqueo = new object();
        private TcpListener escucha;
        private TimeSpan desfaseReloj;

        /// <summary>La página cero en claro y la memoria (en claro) desde PaginaCero.Address_MemoriaLineal.</summary>
        public PaginaCeroZenith PaginaCero { get; }
        public byte[] Memoria { get; }
        public int Cobertura { get; set; } = -1;
        /// <summary>Un bloque que contenga esta dirección se envía siempre con el CRC mal (memoria o línea dañada).</summary>
        public int? DireccionDanada { get; set; }
        public int Puerto => ((IPEndPoint)escucha.LocalEndpoint).Port;

        public ServidorLogger(string carpetaOFichero)
        {
            string fichero = Directory.Exists(carpetaOFichero)
                ? new[] { "memoria.xlog", "memoria.log", "memoria.bin" }.Select(f => Path.Combine(carpetaOFichero, f)).FirstOrDefault(File.Exists)
                : carpetaOFichero;
            if (fichero == null)
                throw new FileNotFoundException("Sin memoria del logger en " + carpetaOFichero);
            byte[] memoria;
            PaginaCero = ModuloUtilesGeneral.DescifrarMemoria(ModuloUtilesGeneral.LeerMemoriaDeLog(fichero), out memoria);
            if (PaginaCero == null)
                throw new InvalidDataException("La página cero no es de un Zenith: " + fichero);
            Memoria = memoria;
            PaginaCero.PunteroEscritura = PaginaCero.Address_MemoriaLineal + memoria.Length;
            PaginaCero.PunteroUltimaDescarga = Math.Min(Math.Max(PaginaCero.PunteroUltimaDescarga, PaginaCero.Address_MemoriaLineal), PaginaCero.PunteroEscritura);
            string ajustes = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(fichero)), "logger.txt");
            if (File.Exists(ajustes))
                foreach (string[] campo in File.ReadAllLines(ajustes).Select(l => l.Split('=')).Where(c => c.Length == 2 && c[0].Trim() == "Cobertura"))
                    Cobertura = int.Parse(campo[1].Trim());
            foreach (MethodInfo metodo in GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                foreach (OrdenAttribute orden in metodo.GetCustomAttributes<OrdenAttribute>())
                {
                    MethodInfo m = metodo;
                    ordenes[orden.Nombre] = argumentos => (Respuesta)m.Invoke(this, new object[] { argumentos });
                }
        }

        public void Iniciar(int puerto)
        {
            escucha = new TcpListener(IPAddress.Loopback, puerto);
            escucha.Start();
            new Thread(Aceptar) { IsBackground = true }.Start();
        }

        public void Detener() => escucha.Stop();

        private void Aceptar()
        {
            try
            {
                while (true)
                {
                    TcpClient cliente = escucha.AcceptTcpClient();
                    new Thread(() => Atender(cliente)) { IsBackground = true }.Start();
                }
            }
            catch (Exception exc) when (exc is SocketException || exc is ObjectDisposedException || exc is InvalidOperationException)
            {
                // Detenido.
            }
        }

        /// <summary>Lee órdenes (líneas acabadas en \n o \r) y contesta cada una hasta ADIOS o el cierre.</summary>
        private void Atender(TcpClient cliente)
        {
            using (cliente)
            using (NetworkStream flujo = cliente.GetStream())
            {
                try
                {
                    StringBuilder linea = new StringBuilder();
                    for (int b; (b = flujo.ReadByte()) >= 0;)
                    {
                        if (b != '\n' && b != '\r')
                        {
                            linea.Append((char)b);
                            continue;
                        }
                        string texto = linea.ToString().Trim();
                        linea.Clear();
                        if (texto.Length == 0 || texto.Trim('+').Length == 0)
                            continue;
                        Respuesta respuesta = Contestar(texto);
                        byte[] bytes = Encoding.ASCII.GetBytes((respuesta.Datos == null ? respuesta.Linea
                            : "DATOS " + respuesta.Datos.Length + " " + (UtilesComunicaciones.Crc32(respuesta.Datos) ^ (respuesta.Danada ? 1u : 0u)).ToString("X8")) + (texto.StartsWith("AT", StringComparison.OrdinalIgnoreCase) ? "\r\n" : "\n"));
                        flujo.Write(bytes, 0, bytes.Length);
                        if (respuesta.Datos != null)
                            flujo.Write(respuesta.Datos, 0, respuesta.Datos.Length);
                        if (respuesta.Cerrar)
                            break;
                    }
                }
                catch (IOException)
                {
                    // El programa cortó la conexión.
                }
            }
        }

        private Respuesta Contestar(string texto)
        {
            if (texto.StartsWith("AT", StringComparison.OrdinalIgnoreCase))
                return new Respuesta { Linea = texto.StartsWith("ATD", StringComparison.OrdinalIgnoreCase) ? "CONNECT 9600" : "OK" };
            string[] campos = texto.Split(' ');
            Func<string[], Respuesta> orden;
            if (!ordenes.TryGetValue(campos[0], out orden))
                return Respuesta.Error("orden desconocida: " + campos[0]);
            try
            {
                lock (bloqueo)
                    return orden(campos.Skip(1).ToArray());
            }
            catch (TargetInvocationException exc) when (exc.InnerException is FormatException || exc.InnerException is IndexOutOfRangeException)
            {
                return Respuesta.Error("argumentos incorrectos: " + texto);
            }
        }

        [Orden("HOLA")]
        private Respuesta Hola(string[] argumentos) => Respuesta.Ok((int)PaginaCero.Modelo, PaginaCero.SerialNumber, PaginaCero.FirmwareVersion, Cobertura);

        [Orden("PROLOGO")]
        private Respuesta Prologo(string[] argumentos)
        {
            PaginaCero.FechaHora = DateTime.Now + desfaseReloj;
            return Respuesta.ConDatos(PaginaCero.Datos.ToArray());
        }

        [Orden("LEER")]
        private Respuesta Leer(string[] argumentos)
        {
            int direccion = int.Parse(argumentos[0]), longitud = int.Parse(argumentos[1]);
            int desde = direccion - PaginaCero.Address_MemoriaLineal;
            if (desde < 0 || longitud <= 0 || longitud > 0x1000 || desde + longitud > Memoria.Length)
                return Respuesta.Error("fuera de la memoria: " + direccion + " " + longitud);
            Respuesta respuesta = Respuesta.ConDatos(Memoria.Skip(desde).Take(longitud).ToArray());
            respuesta.Danada = DireccionDanada >= direccion && DireccionDanada < direccion + longitud;
            return respuesta;
        }

        [Orden("PUNTEROS")]
        private Respuesta Punteros(string[] argumentos)
        {
            int direccion = int.Parse(argumentos[0]);
            if (direccion < PaginaCero.Address_MemoriaLineal || direccion > PaginaCero.PunteroEscritura)
                return Respuesta.Error("fuera de la memoria: " + direccion);
            PaginaCero.PunteroUltimaDescarga = direccion;
            return Respuesta.Ok();
        }

        [Orden("HORA")]
        private Respuesta Hora(string[] argumentos)
        {
            desfaseReloj = DateTime.ParseExact(argumentos[0], "yyyyMMddHHmmss", CultureInfo.InvariantCulture) - DateTime.Now;
            return Respuesta.Ok();
        }

        [Orden("ADIOS")]
        private Respuesta Adios(string[] argumentos) => new Respuesta { Linea = "OK", Cerrar = true };
    }
}
