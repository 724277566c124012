// Part of the logger stand-in (not the real device): the orders of the configuration, monitoring and
// firmware windows, answered from the stand-in's page zero and memory image:
//   CONFIGURAR crc32 base64     OK      takes the configuration of the page zero sent (same model and serial)
//   VIVO n                      OK ...  live values (DatosMonitorizacionZenith.Campos): the logger's recorded
//                                       readings replayed one per order, with the session's statistics (n=1 starts a session)
//   CRCBLOQUE n                 OK crc  CRC-32 of block n of the firmware download area (erased flash: 0xFF)
//   BLOQUE n crc32 base64       OK n    writes block n (DOTA.TAMAÑO_BLOQUE bytes) in the download area
//   REPROGRAMAR bloques crc32   OK version  installs the first blocks of the download area if their CRC-32 is that one
// What it takes is printed on the console.
using System;
using System.Collections.Generic;
using System.Linq;
using EOLManagerLibrary;

namespace LoggerStub
{
    public partial class ServidorLogger
    {
        /// <summary>Zona de descarga del firmware (DOTA.MAX_BLOQUES bloques) y el firmware instalado.</summary>
        private readonly byte[] zonaFirmware = Enumerable.Repeat((byte)0xFF, DOTA.MAX_BLOQUES * DOTA.TAMAÑO_BLOQUE).ToArray();
        public byte[] FirmwareInstalado { get; private set; }

        private List<Dictionary<int, double>> lecturas;
        private int lecturaSiguiente;
        private Estadistico[] estadisticos;
        private readonly Dictionary<DateTime, double> bateriaMinimaDelDia = new Dictionary<DateTime, double>();

        private static byte[] Decodificar(string crc, string base64, int longitud)
        {
            byte[] datos = Convert.FromBase64String(base64);
            if (datos.Length != longitud || UtilesComunicaciones.Crc32(datos) != Convert.ToUInt32(crc, 16))
                throw new FormatException();
            return datos;
        }

        [Orden("CONFIGURAR")]
        private Respuesta Configurar(string[] argumentos)
        {
            PaginaCeroZenith recibida = new PaginaCeroZenith(Decodificar(argumentos[0], argumentos[1], PaginaCeroZenith.Longitud), false);
            if (recibida.Modelo != PaginaCero.Modelo || recibida.NumeroSerie != PaginaCero.NumeroSerie)
                return Respuesta.Error("la configuracion es de otro logger: " + recibida.SerialNumber);
            PaginaCero.CopiarConfiguracion(recibida);
            Console.WriteLine("CONFIGURAR: " + PaginaCero.SiteNumber + " " + PaginaCero.SiteName + ", periodo " + PaginaCero.PeriodoGrabacion + ", APN " + PaginaCero.InfoGPRS.APNname);
            return Respuesta.Ok();
        }

        [Orden("CRCBLOQUE")]
        private Respuesta CrcBloque(string[] argumentos) =>
            Respuesta.Ok(UtilesComunicaciones.Crc32(zonaFirmware.Skip(int.Parse(argumentos[0]) * DOTA.TAMAÑO_BLOQUE).Take(DOTA.TAMAÑO_BLOQUE).ToArray()).ToString("X8"));

        [Orden("BLOQUE")]
        private Respuesta Bloque(string[] argumentos)
        {
            int n = int.Parse(argumentos[0]);
            byte[] bloque = Decodificar(argumentos[1], argumentos[2], DOTA.TAMAÑO_BLOQUE);
            bloque.CopyTo(zonaFirmware, n * DOTA.TAMAÑO_BLOQUE);
            return Respuesta.Ok(n);
        }

        [Orden("REPROGRAMAR")]
        private Respuesta Reprogramar(string[] argumentos)
        {
            byte[] imagen = zonaFirmware.Take(int.Parse(argumentos[0]) * DOTA.TAMAÑO_BLOQUE).ToArray();
            if (UtilesComunicaciones.Crc32(imagen) != Convert.ToUInt32(argumentos[1], 16))
                return Respuesta.Error("el indice no corresponde al numero de bloques: " + argumentos[0]);
            FirmwareInstalado = imagen;
            PaginaCero.FirmwareVersion = imagen[SerialNumberSecurity.LONGITUD_PREFIJO] + "." + imagen[SerialNumberSecurity.LONGITUD_PREFIJO + 1];
            Console.WriteLine("REPROGRAMAR: firmware " + PaginaCero.FirmwareVersion + " de " + argumentos[0] + " bloques instalado");
            return Respuesta.Ok(PaginaCero.FirmwareVersion);
        }

        [Orden("VIVO")]
        private Respuesta Vivo(string[] argumentos)
        {
            if (int.Parse(argumentos[0]) == 1 || estadisticos == null)
                estadisticos = Enumerable.Range(0, 1 + DatosMonitorizacionZenith.CANALES_VELOCIDAD + DatosMonitorizacionZenith.CANALES_VELETA
                    + DatosMonitorizacionZenith.CANALES_ANALOGICOS).Select(i => new Estadistico()).ToArray();
            List<Dictionary<int, double>> registros = Lecturas();
            Dictionary<int, double> lectura = registros.Count > 0 ? registros[lecturaSiguiente++ % registros.Count] : new Dictionary<int, double>();
            foreach (KeyValuePair<int, double> valor in lectura)
            {
                int indice = Indice(valor.Key);
                if (indice >= 0)
                    estadisticos[indice].Añadir(valor.Value);
            }
            DateTime ahora = DateTime.Now + desfaseReloj;
            Estadistico bateria = estadisticos[0];
            double minimaHoy;
            bateriaMinimaDelDia[ahora.Date] = minimaHoy = bateriaMinimaDelDia.TryGetValue(ahora.Date, out double anterior) ? Math.Min(anterior, bateria.Ultimo) : bateria.Ultimo;
            double minimaAyer;
            bateriaMinimaDelDia.TryGetValue(ahora.Date.AddDays(-1), out minimaAyer);
            var datos = new DatosMonitorizacionZenith
            {
                FechaYHora = ahora,
                BatteryInstantanea = bateria.Ultimo, BatteryMedia = bateria.Media, BatteryMaxima = bateria.Maximo, BatteryMinimaHoy = minimaHoy, BatteryMinimaAyer = minimaAyer,
            };
            for (int c = 0; c < DatosMonitorizacionZenith.CANALES_VELOCIDAD; c++)
            {
                Estadistico e = estadisticos[Indice(c)];
                datos.VelocidadInstantanea[c] = e.Ultimo; datos.VelocidadMedia[c] = e.Media; datos.VelocidadMaxima[c] = e.Maximo; datos.VelocidadMinima[c] = e.Minimo;
            }
            for (int c = 0; c < DatosMonitorizacionZenith.CANALES_VELETA; c++)
            {
                Estadistico e = estadisticos[Indice(10 + c)];
                datos.VeletaInstantanea[c] = e.Ultimo; datos.VeletaMedia[c] = e.Media; datos.VeletaStdDev[c] = e.Desviacion;
            }
            for (int c = 0; c < DatosMonitorizacionZenith.CANALES_ANALOGICOS; c++)
            {
                Estadistico e = estadisticos[Indice(13 + c)];
                datos.AnalogicaInstantanea[c] = e.Ultimo; datos.AnalogicaMedia[c] = e.Media; datos.AnalogicaMaxima[c] = e.Maximo; datos.AnalogicaMinima[c] = e.Minimo;
            }
            return Respuesta.Ok(datos.Campos());
        }

        /// <summary>
        /// Posición del estadístico de un canal de los registros: 0 la batería, 1-10 los de frecuencia
        /// (canales 0-9), 11-12 las veletas (analógicos 0-1, canales 10-11) y 13-25 los analógicos
        /// 3-15 (canales 13-25); -1 los demás.
        /// </summary>
        private static int Indice(int canal) =>
            canal == PaginaContextoZenith.CanalBateria ? 0 : canal < 12 ? canal + 1 : canal >= 13 && canal <= 25 ? canal : -1;

        /// <summary>Las medias de cada registro de la memoria, por canal, en el orden en que se grabaron.</summary>
        private List<Dictionary<int, double>> Lecturas()
        {
            if (lecturas != null)
                return lecturas;
            lecturas = new List<Dictionary<int, double>>();
            PaginaContextoZenith contexto = null;
            for (int pos = 0; pos < Memoria.Length;)
            {
                if (PaginaContextoZenith.EsPaginaContexto(Memoria, pos, PaginaCero.NumeroSerie))
                {
                    contexto = PaginaContextoZenith.Leer(Memoria, pos);
                    pos += contexto.LongitudEnMemoria;
                }
                else if (contexto != null && contexto.TamañoRegistro > 0 && pos + contexto.TamañoRegistro <= Memoria.Length)
                {
                    var lectura = new Dictionary<int, double>();
                    for (int i = 0; i < contexto.Valores.Count; i++)
                    {
                        short valor = (short)((Memoria[pos + 1 + 2 * i] << 8) | Memoria[pos + 2 + 2 * i]);
                        if (contexto.Valores[i].Estadistica == PaginaContextoZenith.Estadistica.Media && valor != PaginaContextoZenith.ValorAusente)
                            lectura[contexto.Valores[i].Canal] = valor / 100.0;
                    }
                    lecturas.Add(lectura);
                    pos += contexto.TamañoRegistro;
                }
                else
                    break;
            }
            return lecturas;
        }

        /// <summary>El último valor de una magnitud y su media, máximo, mínimo y desviación en la sesión.</summary>
        private class Estadistico
        {
            private int n;
            private double suma, suma2;
            public double Ultimo, Maximo, Minimo;
            public double Media => n == 0 ? 0 : suma / n;
            public double Desviacion => n == 0 ? 0 : Math.Sqrt(Math.Max(0, suma2 / n - Media * Media));

            public void Añadir(double valor)
            {
                Maximo = n == 0 ? valor : Math.Max(Maximo, valor);
                Minimo = n == 0 ? valor : Math.Min(Minimo, valor);
                n++;
                suma += valor;
                suma2 += valor * valor;
                Ultimo = valor;
            }
        }
    }
}
