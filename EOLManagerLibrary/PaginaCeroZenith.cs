using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace EOLManagerLibrary
{
    /// <summary>
    /// La página cero de la memoria de un logger Zenith: los primeros 0x400 bytes, con su
    /// identificación, los punteros de la memoria y la clave con que va cifrada. Números en big
    /// endian; textos ASCII rellenos con ceros:
    /// <code>
    /// 0x000      modelo (ModelsDataSet.ModelosLogger: Zenith o ZenithPlus)
    /// 0x001-002  versión de firmware (mayor, menor: "mayor.menor")
    /// 0x003-004  número de serie
    /// 0x005-008  dirección lineal del primer byte de datos tras la página cero (Address_MemoriaLineal)
    /// 0x009      tamaño de un registro, en bytes
    /// 0x00A      periodo de grabación, en minutos
    /// 0x010-01F  número de emplazamiento;  0x020-05F  nombre del emplazamiento
    /// 0x060-065  fecha y hora del logger (año-2000, mes, día, hora, minuto, segundo)
    /// 0x146      clave de cifrado / 2 (IndiceVectorSeguridad), sin cifrar
    /// 0x157-15A  dirección lineal desde la que empieza la próxima descarga
    /// 0x15B-15E  dirección lineal siguiente al último byte grabado
    /// </code>
    /// En un fichero de log, 0x005 y 0x157 son la dirección del primer byte descargado y el final es
    /// el del fichero. El resto de la página queda para la configuración del logger.
    /// </summary>
    public partial class PaginaCeroZenith
    {
        public const int Longitud = 0x400;
        private const int PosModelo = 0, PosFirmware = 1, PosSerie = 3, PosDireccion = 5, PosTamañoRegistro = 9, PosPeriodo = 0xA;
        private const int PosNumeroSitio = 0x10, LongNumeroSitio = 16, PosNombreSitio = 0x20, LongNombreSitio = 64, PosFechaHora = 0x60;
        private const int PosPunteroUltimaDescarga = 0x157, PosPunteroEscritura = 0x15B;

        /// <summary>La página en claro.</summary>
        public byte[] Datos { get; }

        public PaginaCeroZenith() : this(new byte[Longitud], false) { }

        /// <summary>Copia de la página (0x400 bytes), descifrándola si viene cifrada.</summary>
        public PaginaCeroZenith(byte[] pagina, bool cifrada)
        {
            byte[] copia = pagina.Take(Longitud).ToArray();
            if (cifrada)
                DataProtection.CifrarDescifrarPaginaCeroMemoria(copia, out copia);
            Datos = copia;
        }

        /// <summary>La página cifrada con su propia clave, como se guarda en la memoria.</summary>
        public byte[] Cifrada()
        {
            byte[] cifrada;
            DataProtection.CifrarDescifrarPaginaCeroMemoria(Datos, out cifrada);
            return cifrada;
        }

        /// <summary>Cierto si la página es de un modelo cuyo formato conoce este programa.</summary>
        public bool EsValida => Modelo == ModelsDataSet.ModelosLogger.Zenith || Modelo == ModelsDataSet.ModelosLogger.ZenithPlus;

        public ModelsDataSet.ModelosLogger Modelo
        {
            get => (ModelsDataSet.ModelosLogger)Datos[PosModelo];
            set => Datos[PosModelo] = (byte)value;
        }

        public string FirmwareVersion
        {
            get => Datos[PosFirmware] + "." + Datos[PosFirmware + 1].ToString("D2");
            set
            {
                string[] partes = value.Split('.');
                Datos[PosFirmware] = byte.Parse(partes[0]);
                Datos[PosFirmware + 1] = byte.Parse(partes[1]);
            }
        }

        public int NumeroSerie
        {
            get => LeerEntero(Datos, PosSerie, 2);
            set => EscribirEntero(Datos, PosSerie, 2, value);
        }

        public string SerialNumber
        {
            get => NumeroSerie.ToString();
            set => NumeroSerie = int.Parse(value);
        }

        public int Address_MemoriaLineal
        {
            get => LeerEntero(Datos, PosDireccion, 4);
            set => EscribirEntero(Datos, PosDireccion, 4, value);
        }

        public int PunteroUltimaDescarga
        {
            get => LeerEntero(Datos, PosPunteroUltimaDescarga, 4);
            set => EscribirEntero(Datos, PosPunteroUltimaDescarga, 4, value);
        }

        public int PunteroEscritura
        {
            get => LeerEntero(Datos, PosPunteroEscritura, 4);
            set => EscribirEntero(Datos, PosPunteroEscritura, 4, value);
        }

        public int TamañoRegistro
        {
            get => Datos[PosTamañoRegistro];
            set => Datos[PosTamañoRegistro] = (byte)value;
        }

        public int PeriodoGrabacion
        {
            get => Datos[PosPeriodo];
            set => Datos[PosPeriodo] = (byte)value;
        }

        public string SiteNumber
        {
            get => LeerTexto(Datos, PosNumeroSitio, LongNumeroSitio);
            set => EscribirTexto(Datos, PosNumeroSitio, LongNumeroSitio, value);
        }

        public string SiteName
        {
            get => LeerTexto(Datos, PosNombreSitio, LongNombreSitio);
            set => EscribirTexto(Datos, PosNombreSitio, LongNombreSitio, value);
        }

        /// <summary>Fecha y hora del reloj del logger cuando dio la página.</summary>
        public DateTime FechaHora
        {
            get => LeerFecha(Datos, PosFechaHora);
            set => EscribirFecha(Datos, PosFechaHora, value);
        }

        /// <summary>Clave (posición en el vector de seguridad) con que va cifrada la memoria.</summary>
        public int IndiceVectorSeguridad
        {
            get => Datos[DataProtection.PosicionClavePaginaCero] * 2;
            set => Datos[DataProtection.PosicionClavePaginaCero] = (byte)(value / 2);
        }

        /// <summary>Marcador de las páginas de contexto: 1 con los números de serie desde 8000, 0 antes.</summary>
        public static byte Marcador(int numeroSerie) => (byte)(numeroSerie >= CasosParticulares.PrimerSerieSiLabs ? 1 : 0);

        internal static int LeerEntero(byte[] datos, int posicion, int bytes)
        {
            int valor = 0;
            for (int i = 0; i < bytes; i++)
                valor = (valor << 8) | datos[posicion + i];
            return valor;
        }

        internal static void EscribirEntero(byte[] datos, int posicion, int bytes, int valor)
        {
            for (int i = bytes - 1; i >= 0; i--, valor >>= 8)
                datos[posicion + i] = (byte)valor;
        }

        private static string LeerTexto(byte[] datos, int posicion, int longitud) =>
            Encoding.ASCII.GetString(datos, posicion, longitud).TrimEnd('\0');

        private static void EscribirTexto(byte[] datos, int posicion, int longitud, string texto)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(texto ?? string.Empty);
            for (int i = 0; i < longitud; i++)
                datos[posicion + i] = i < bytes.Length ? bytes[i] : (byte)0;
        }

        /// <summary>Fecha de 6 bytes (año-2000, mes, día, hora, minuto, segundo); una que no es fecha es MinValue.</summary>
        internal static DateTime LeerFecha(byte[] datos, int posicion)
        {
            try
            {
                return new DateTime(2000 + datos[posicion], datos[posicion + 1], datos[posicion + 2], datos[posicion + 3], datos[posicion + 4], datos[posicion + 5]);
            }
            catch (ArgumentOutOfRangeException)
            {
                return DateTime.MinValue;
            }
        }

        internal static void EscribirFecha(byte[] datos, int posicion, DateTime fecha)
        {
            byte[] campos = { (byte)(fecha.Year - 2000), (byte)fecha.Month, (byte)fecha.Day, (byte)fecha.Hour, (byte)fecha.Minute, (byte)fecha.Second };
            campos.CopyTo(datos, posicion);
        }
    }

    /// <summary>
    /// Una página de contexto de la memoria (80 bytes, ocupando registros enteros): marca el
    /// comienzo de una serie de registros y dice qué guarda cada uno y desde cuándo.
    /// <code>
    /// 0       0xEE                        1     marcador (PaginaCeroZenith.Marcador)
    /// 2       número de valores N         3-4   número de serie
    /// 5-10    fecha del primer registro   11    periodo de grabación (minutos)
    /// 12      tamaño del registro         14-   N pares (canal, estadística)
    /// </code>
    /// Canales: 0-9 de frecuencia, 10-239 analógicos (10 + su número), 0xF0 batería y 0xF1
    /// temperatura interna. Cada registro de datos que sigue es un byte de estado
    /// (EstadoRegistro) y N valores de 16 bits con signo en centésimas de la señal del sensor;
    /// 0x7FFF es un valor que falta.
    /// </summary>
    public class PaginaContextoZenith
    {
        public const int Longitud = 80;
        public const byte Cabecera = 0xEE;
        public const int CanalBateria = 0xF0, CanalTemperaturaInterna = 0xF1;
        public const short ValorAusente = 0x7FFF;

        public enum Estadistica : byte { Media = 0, Maximo = 1, Minimo = 2, Desviacion = 3, Percentil = 4 }

        /// <summary>Un valor de cada registro: de qué canal y qué estadística.</summary>
        public struct ValorRegistrado
        {
            public int Canal;
            public Estadistica Estadistica;
        }

        public int NumeroSerie { get; set; }
        public DateTime Fecha { get; set; }
        public int PeriodoGrabacion { get; set; }
        public int TamañoRegistro { get; set; }
        public List<ValorRegistrado> Valores { get; set; } = new List<ValorRegistrado>();
        /// <summary>Dirección lineal de la página en la memoria del logger.</summary>
        public int Direccion { get; set; }

        /// <summary>Bytes que ocupa en la memoria: los registros enteros que cubren sus 80 bytes.</summary>
        public int LongitudEnMemoria => (Longitud + TamañoRegistro - 1) / TamañoRegistro * TamañoRegistro;

        public static bool EsPaginaContexto(byte[] datos, int posicion, int numeroSerie) =>
            posicion + 5 <= datos.Length && datos[posicion] == Cabecera && datos[posicion + 1] == PaginaCeroZenith.Marcador(numeroSerie)
            && PaginaCeroZenith.LeerEntero(datos, posicion + 3, 2) == numeroSerie;

        public static PaginaContextoZenith Leer(byte[] datos, int posicion)
        {
            PaginaContextoZenith pagina = new PaginaContextoZenith
            {
                NumeroSerie = PaginaCeroZenith.LeerEntero(datos, posicion + 3, 2),
                Fecha = PaginaCeroZenith.LeerFecha(datos, posicion + 5),
                PeriodoGrabacion = datos[posicion + 11],
                TamañoRegistro = datos[posicion + 12],
            };
            for (int i = 0; i < datos[posicion + 2]; i++)
                pagina.Valores.Add(new ValorRegistrado { Canal = datos[posicion + 14 + 2 * i], Estadistica = (Estadistica)datos[posicion + 15 + 2 * i] });
            return pagina;
        }

        /// <summary>Los bytes de la página en la memoria, rellenos con 0xFF hasta el final de su último registro.</summary>
        public byte[] ToBytes()
        {
            byte[] datos = Enumerable.Repeat((byte)0xFF, LongitudEnMemoria).ToArray();
            Array.Clear(datos, 0, Longitud);
            datos[0] = Cabecera;
            datos[1] = PaginaCeroZenith.Marcador(NumeroSerie);
            datos[2] = (byte)Valores.Count;
            PaginaCeroZenith.EscribirEntero(datos, 3, 2, NumeroSerie);
            PaginaCeroZenith.EscribirFecha(datos, 5, Fecha);
            datos[11] = (byte)PeriodoGrabacion;
            datos[12] = (byte)TamañoRegistro;
            for (int i = 0; i < Valores.Count; i++)
            {
                datos[14 + 2 * i] = (byte)Valores[i].Canal;
                datos[15 + 2 * i] = (byte)Valores[i].Estadistica;
            }
            return datos;
        }

        /// <summary>
        /// Tamaño de un registro con esos valores: el byte de estado y dos bytes por cada media de
        /// sensor activo, máximo, mínimo y desviación de los sensores de frecuencia y analógicos, y
        /// media, máximo, mínimo, desviación y percentil de los canales internos.
        /// </summary>
        public static int GetRegisterSize(int numActiveSensors, int numMaxSensors, int numMinSensors, int numMaxAnalog, int numMinAnalog,
            int numStadisticAnalog, int numAverageCHINT, int numMaxCHINT, int numMinCHINT, int numStadisticCHINT, int numPercentilCHINT)
        {
            return 1 + 2 * (numActiveSensors + numMaxSensors + numMinSensors + numMaxAnalog + numMinAnalog + numStadisticAnalog
                + numAverageCHINT + numMaxCHINT + numMinCHINT + numStadisticCHINT + numPercentilCHINT);
        }
    }

    /// <summary>Bits del byte de estado de cada registro de datos.</summary>
    [Flags]
    public enum EstadoRegistro : byte
    {
        Normal = 0,
        BateriaBaja = 1,
        HardwareSinRespuesta = 2,
        Alarma = 4,
        Riego = 8,
    }

    /// <summary>Lo que el logger da al saludarle: la cobertura de su módem (-1 sin dato).</summary>
    public class DatosPrologo
    {
        public int Cobertura = -1;
    }

    /// <summary>El saludo de un Zenith: la cobertura y su página cero.</summary>
    public class DatosPrologoZenith : DatosPrologo
    {
        public PaginaCeroZenith Data;
        public string SiteNumber => Data?.SiteNumber;
    }
}
