using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml;

namespace EOLManagerLibrary
{
    /// <summary>
    /// Utilidades de coordenadas GPS: el formato con que se muestran las coordenadas, que se
    /// guarda en las opciones de la interfaz (UIConfSettings.GPSInfoType), su lectura y escritura, y
    /// la presentación de los loggers en Google Earth mediante ficheros KML.
    /// </summary>
    public static partial class UtilesGPS
    {
        /// <summary>
        /// Formato de las coordenadas. El formulario de opciones lee unos nombres y guarda otros del
        /// mismo valor: ninguno/NMEA 0183, simple/grados y minutos con milésimas, completo/grados,
        /// minutos y segundos.
        /// </summary>
        public enum TiposInformacionGeografica
        {
            None = 0,
            Simple = 1,
            Full = 2,
            NMEA0183 = None,
            DMM = Simple,
            GradosMinutosMilesimas = Simple,
            DMSorDDD = Full,
            GradosMinutosSegundos = Full,
        }

        /// <summary>
        /// Una posición en grados decimales (latitud norte y longitud este positivas). Se escribe en
        /// grados decimales (None), grados y minutos con milésimas (Simple: 41° 07.407' N) o grados,
        /// minutos y segundos (Full: 41° 07' 24.44" N); se lee en cualquiera de esos formatos, con
        /// signo o con la letra del hemisferio (N, S, E, W u O) delante o detrás.
        /// </summary>
        public class CoordenadasGPS
        {
            public double Latitud;
            public double Longitud;

            private static readonly Regex Numeros = new Regex(@"\d+(?:[.,]\d+)?");
            private static readonly Regex Formato = new Regex(@"^([NSEWO])?\s*(-)?\s*\d+(?:[.,]\d+)?(?:\s*[°º:'""\s]\s*\d+(?:[.,]\d+)?){0,2}\s*[°º'""]?\s*([NSEWO])?$");

            /// <summary>Lee una latitud; devuelve 0, o -1 si el texto no es una latitud válida.</summary>
            public static int ParseLatitud(string texto, out double latitud) => Parse(texto, 90, "NS", out latitud);

            /// <summary>Lee una longitud; devuelve 0, o -1 si el texto no es una longitud válida.</summary>
            public static int ParseLongitud(string texto, out double longitud) => Parse(texto, 180, "EWO", out longitud);

            /// <summary>Lee las dos coordenadas; solo si ambas son válidas las guarda y devuelve 0, si no -1.</summary>
            public int NewCoordenadasGPS(string latitud, string longitud)
            {
                if (ParseLatitud(latitud, out double lat) < 0 || ParseLongitud(longitud, out double lon) < 0)
                    return -1;
                Latitud = lat;
                Longitud = lon;
                return 0;
            }

            public string GetLatitudConFormato(TiposInformacionGeografica tipo) => ConFormato(Latitud, tipo, 'N', 'S');

            public string GetLongitudConFormato(TiposInformacionGeografica tipo) => ConFormato(Longitud, tipo, 'E', 'W');

            private static int Parse(string texto, double maximo, string hemisferios, out double valor)
            {
                valor = 0;
                Match formato = Formato.Match((texto ?? string.Empty).Trim().ToUpperInvariant());
                if (!formato.Success || formato.Groups[1].Success && formato.Groups[3].Success)
                    return -1;
                string hemisferio = formato.Groups[1].Success ? formato.Groups[1].Value : formato.Groups[3].Value;
                if (hemisferio.Length > 0 && (formato.Groups[2].Success || hemisferios.IndexOf(hemisferio[0]) < 0))
                    return -1;
                MatchCollection partes = Numeros.Matches(formato.Value);
                double[] numeros = new double[3];
                for (int i = 0; i < partes.Count; i++)
                    numeros[i] = double.Parse(partes[i].Value.Replace(',', '.'), CultureInfo.InvariantCulture);
                if (numeros[1] >= 60 || numeros[2] >= 60 || partes.Count > 1 && numeros[0] % 1 != 0 || partes.Count > 2 && numeros[1] % 1 != 0)
                    return -1;
                double grados = numeros[0] + numeros[1] / 60 + numeros[2] / 3600;
                if (grados > maximo)
                    return -1;
                valor = formato.Groups[2].Success || hemisferio == "S" || hemisferio == "W" || hemisferio == "O" ? -grados : grados;
                return 0;
            }

            private static string ConFormato(double valor, TiposInformacionGeografica tipo, char positivo, char negativo)
            {
                CultureInfo inv = CultureInfo.InvariantCulture;
                char hemisferio = valor < 0 ? negativo : positivo;
                switch (tipo)
                {
                    case TiposInformacionGeografica.Simple:
                        long milesimas = (long)Math.Round(Math.Abs(valor) * 60000);
                        return string.Format(inv, "{0}° {1:00.000}' {2}", milesimas / 60000, milesimas % 60000 / 1000.0, hemisferio);
                    case TiposInformacionGeografica.Full:
                        long centesimas = (long)Math.Round(Math.Abs(valor) * 360000);
                        return string.Format(inv, "{0}° {1:00}' {2:00.00}\" {3}", centesimas / 360000, centesimas % 360000 / 6000, centesimas % 6000 / 100.0, hemisferio);
                    default:
                        return valor.ToString("0.000000", inv);
                }
            }
        }

        /// <summary>Carpeta de los ficheros KML que se dan a Google Earth.</summary>
        public static string Path_DirectorioGoogleEarth => Path.Combine(FicherosAsociados.Path_DirectorioAplicacion, "GoogleEarth");
        /// <summary>Las marcas de posición de todos los loggers con coordenadas.</summary>
        public static string Path_FicheroKMLLoggers => Path.Combine(Path_DirectorioGoogleEarth, "Loggers.kml");
        /// <summary>La vista de un punto que se pide a Google Earth (GoogleEarthFlyTo).</summary>
        public static string Path_FicheroKMLFlyTo => Path.Combine(Path_DirectorioGoogleEarth, "FlyTo.kml");

        /// <summary>Crea la carpeta de Google Earth y escribe las marcas de posición de los loggers.</summary>
        public static void InicializarTodoParaGoogleEarth()
        {
            Directory.CreateDirectory(Path_DirectorioGoogleEarth);
            EscribirKMLLoggers();
        }

        /// <summary>
        /// Escribe un KML con la marca del punto, una vista que lleva a él y un enlace a las marcas de
        /// los loggers (que antes se rehacen si así lo pide UpdatePlacemarksSettings.UPDATE_PLACEMARKS),
        /// y lo abre con el programa de Google Earth de la configuración o, sin él, con el programa que
        /// el sistema asocia a los KML.
        /// </summary>
        public static void GoogleEarthFlyTo(string nombre, string descripcion, CoordenadasGPS coordenadas)
        {
            Directory.CreateDirectory(Path_DirectorioGoogleEarth);
            if (GlobalsGeneral.Configuration.UpdatePlacemarksSettings.UPDATE_PLACEMARKS || !File.Exists(Path_FicheroKMLLoggers))
                EscribirKMLLoggers();
            EscribirKML(Path_FicheroKMLFlyTo, nombre, kml =>
            {
                kml.WriteStartElement("LookAt");
                kml.WriteElementString("longitude", Numero(coordenadas.Longitud));
                kml.WriteElementString("latitude", Numero(coordenadas.Latitud));
                kml.WriteElementString("altitude", "0");
                kml.WriteElementString("range", "2000");
                kml.WriteEndElement();
                kml.WriteStartElement("NetworkLink");
                kml.WriteStartElement("Link");
                kml.WriteElementString("href", Path.GetFileName(Path_FicheroKMLLoggers));
                kml.WriteEndElement();
                kml.WriteEndElement();
                EscribirMarca(kml, nombre, descripcion, coordenadas.Latitud, coordenadas.Longitud);
            });
            string programa = GlobalsGeneral.Configuration.UpdatePlacemarksSettings.GOOGLE_EARTH_EXE;
            if (string.IsNullOrEmpty(programa))
                Process.Start(Path_FicheroKMLFlyTo)?.Dispose();
            else
                Process.Start(new ProcessStartInfo(programa, "\"" + Path_FicheroKMLFlyTo + "\"") { UseShellExecute = false })?.Dispose();
        }

        private static void EscribirKMLLoggers()
        {
            LoggersDataSet loggers = GlobalsDataBaseLoggers.LoggersDataSet;
            EscribirKML(Path_FicheroKMLLoggers, "Loggers", kml =>
            {
                if (loggers == null)
                    return;
                foreach (LoggersDataSet.LoggersRow logger in loggers.Loggers)
                {
                    LoggersDataSet.InformacionLogger info = null;
                    double latitud = 0, longitud = 0;
                    if (loggers.GetLoggerCoordinates(logger.ID, ref latitud, ref longitud) >= 0 &&
                        loggers.GetLoggerWithCurrentConfiguration(logger.ID, ref info) >= 0)
                        EscribirMarca(kml, info.LoggerConfiguration.SiteName, info.LoggerConfiguration.SiteNumber, latitud, longitud);
                }
            });
        }

        private static void EscribirKML(string fichero, string nombre, Action<XmlWriter> contenido)
        {
            using (XmlWriter kml = XmlWriter.Create(fichero, new XmlWriterSettings { Indent = true }))
            {
                kml.WriteStartElement("kml", "http://www.opengis.net/kml/2.2");
                kml.WriteStartElement("Document");
                kml.WriteElementString("name", nombre);
                contenido(kml);
                kml.WriteEndElement();
                kml.WriteEndElement();
            }
        }

        private static void EscribirMarca(XmlWriter kml, string nombre, string descripcion, double latitud, double longitud)
        {
            kml.WriteStartElement("Placemark");
            kml.WriteElementString("name", nombre ?? string.Empty);
            kml.WriteElementString("description", descripcion ?? string.Empty);
            kml.WriteStartElement("Point");
            kml.WriteElementString("coordinates", Numero(longitud) + "," + Numero(latitud) + ",0");
            kml.WriteEndElement();
            kml.WriteEndElement();
        }

        private static string Numero(double valor) => valor.ToString("R", CultureInfo.InvariantCulture);
    }
}
