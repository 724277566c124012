using System;
using System.Globalization;
using System.Linq;

namespace EOLManagerLibrary
{
    /// <summary>
    /// Valores en vivo de un logger Zenith (respuesta a la orden VIVO): fecha y hora de la lectura,
    /// batería, y por canal el valor instantáneo y la media, máxima, mínima o desviación de la
    /// sesión de monitorización. Los campos de la respuesta, en decimal con punto, van en el orden de
    /// Campos(): la fecha (yyyyMMddHHmmss), los 5 de batería, 4 por cada uno de los CANALES_VELOCIDAD
    /// canales de velocidad, 3 por cada una de las CANALES_VELETA veletas y 4 por cada uno de los
    /// CANALES_ANALOGICOS canales analógicos (los 3 a 15 del logger).
    /// </summary>
    public class DatosMonitorizacionZenith
    {
        public const int CANALES_VELOCIDAD = 10;
        public const int CANALES_VELETA = 2;
        public const int CANALES_ANALOGICOS = 13;
        public const string FORMATO_FECHA = "yyyyMMddHHmmss";

        public DateTime FechaYHora;
        public double BatteryInstantanea, BatteryMedia, BatteryMaxima, BatteryMinimaHoy, BatteryMinimaAyer;
        public double[] VelocidadInstantanea = new double[CANALES_VELOCIDAD];
        public double[] VelocidadMedia = new double[CANALES_VELOCIDAD];
        public double[] VelocidadMaxima = new double[CANALES_VELOCIDAD];
        public double[] VelocidadMinima = new double[CANALES_VELOCIDAD];
        public double[] VeletaInstantanea = new double[CANALES_VELETA];
        public double[] VeletaMedia = new double[CANALES_VELETA];
        public double[] VeletaStdDev = new double[CANALES_VELETA];
        public double[] AnalogicaInstantanea = new double[CANALES_ANALOGICOS];
        public double[] AnalogicaMedia = new double[CANALES_ANALOGICOS];
        public double[] AnalogicaMaxima = new double[CANALES_ANALOGICOS];
        public double[] AnalogicaMinima = new double[CANALES_ANALOGICOS];

        /// <summary>Los valores numéricos en el orden en que viajan (todos salvo la fecha).</summary>
        private double[][] Grupos() =>
            new[] { new[] { BatteryInstantanea, BatteryMedia, BatteryMaxima, BatteryMinimaHoy, BatteryMinimaAyer } }
            .Concat(Enumerable.Range(0, CANALES_VELOCIDAD).Select(c => new[] { VelocidadInstantanea[c], VelocidadMedia[c], VelocidadMaxima[c], VelocidadMinima[c] }))
            .Concat(Enumerable.Range(0, CANALES_VELETA).Select(c => new[] { VeletaInstantanea[c], VeletaMedia[c], VeletaStdDev[c] }))
            .Concat(Enumerable.Range(0, CANALES_ANALOGICOS).Select(c => new[] { AnalogicaInstantanea[c], AnalogicaMedia[c], AnalogicaMaxima[c], AnalogicaMinima[c] }))
            .ToArray();

        /// <summary>Número de campos de la respuesta a VIVO.</summary>
        public static int NumeroCampos => 1 + new DatosMonitorizacionZenith().Grupos().Sum(g => g.Length);

        /// <summary>Los campos de la respuesta, como los envía el logger.</summary>
        public string[] Campos() =>
            new[] { FechaYHora.ToString(FORMATO_FECHA, CultureInfo.InvariantCulture) }
            .Concat(Grupos().SelectMany(g => g).Select(v => v.ToString("0.###", CultureInfo.InvariantCulture)))
            .ToArray();

        /// <summary>Lee los campos de una respuesta a VIVO; FormatException si no son los que deben.</summary>
        public static DatosMonitorizacionZenith Leer(string[] campos)
        {
            if (campos.Length != NumeroCampos)
                throw new FormatException("VIVO: " + campos.Length + " campos en lugar de " + NumeroCampos);
            double[] v = campos.Skip(1).Select(c => double.Parse(c, CultureInfo.InvariantCulture)).ToArray();
            DatosMonitorizacionZenith datos = new DatosMonitorizacionZenith
            {
                FechaYHora = DateTime.ParseExact(campos[0], FORMATO_FECHA, CultureInfo.InvariantCulture),
                BatteryInstantanea = v[0], BatteryMedia = v[1], BatteryMaxima = v[2], BatteryMinimaHoy = v[3], BatteryMinimaAyer = v[4],
            };
            int i = 5;
            for (int c = 0; c < CANALES_VELOCIDAD; c++, i += 4)
            {
                datos.VelocidadInstantanea[c] = v[i];
                datos.VelocidadMedia[c] = v[i + 1];
                datos.VelocidadMaxima[c] = v[i + 2];
                datos.VelocidadMinima[c] = v[i + 3];
            }
            for (int c = 0; c < CANALES_VELETA; c++, i += 3)
            {
                datos.VeletaInstantanea[c] = v[i];
                datos.VeletaMedia[c] = v[i + 1];
                datos.VeletaStdDev[c] = v[i + 2];
            }
            for (int c = 0; c < CANALES_ANALOGICOS; c++, i += 4)
            {
                datos.AnalogicaInstantanea[c] = v[i];
                datos.AnalogicaMedia[c] = v[i + 1];
                datos.AnalogicaMaxima[c] = v[i + 2];
                datos.AnalogicaMinima[c] = v[i + 3];
            }
            return datos;
        }
    }
}
