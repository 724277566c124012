using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using VortexAPI;

namespace EOLManagerLibrary.SeriesVirtuales
{
    /// <summary>
    /// Acceso a las series virtuales del servicio Vortex (GlobalsGeneral.VortexInterface) con el
    /// cliente VortexAPI, la clave del programa (Configuration.VirtualSeriesSettings.API_KEY) y las
    /// credenciales del usuario (al crearse, las de UIConfSettings.VirtualSeries*). La dirección de
    /// la API es el ajuste "VortexApiUrl" del App.config del programa. Los errores del servicio se
    /// lanzan como VortexLibrary.HttpsClient los marca.
    /// </summary>
    public partial class VortexInterface
    {
        private string usuario, clave;

        /// <summary>Las series del usuario tras el último RefreshSeries.</summary>
        public List<SerieVirtual> Series { get; private set; } = new List<SerieVirtual>();

        public VortexInterface()
        {
            UIConfSettingsValues o = GlobalsGeneral.UIConfigurableSettings.UIConfSettings;
            usuario = o.VirtualSeriesUsername;
            clave = DataProtection.UnprotectToString(o.VirtualSeriesPassword);
        }

        /// <summary>Toma las credenciales; unas que el cliente no admite lanzan ErrorUnauthorized.</summary>
        public void SetCredentials(string usuario, string clave)
        {
            this.usuario = usuario;
            this.clave = clave;
            Conectar();
        }

        /// <summary>
        /// Comprueba las credenciales contra el servicio: falso si no hay; cierto si las acepta; si
        /// las rechaza lanza ErrorUnauthorized, y si no responde, su error.
        /// </summary>
        public bool HasCredentials()
        {
            if (string.IsNullOrEmpty(usuario) && string.IsNullOrEmpty(clave))
                return false;
            APIResponse respuesta = Conectar().TestAPI();
            if (!respuesta.Success)
                throw VortexLibrary.HttpsClient.Error(respuesta.errors[0]);
            return true;
        }

        /// <summary>Alturas de los informes que ofrece el servicio (clave y texto).</summary>
        public ReadOnlyCollection<KeyValuePair<string, string>> GetHeights() => VortexLibrary.HttpsClient.Llamar(() => Conectar().Series.Heights());

        /// <summary>
        /// Vuelve a leer las series del usuario con sus informes, baja a la carpeta de cada logger
        /// con serie (Loggers.VirtualSerieID) los informes terminados que aún no tiene, y pasa a la
        /// ventana principal el nombre y el estado de su serie.
        /// </summary>
        public void RefreshSeries()
        {
            Series = VortexLibrary.HttpsClient.Llamar(() => Conectar().Series.Select(s => new SerieVirtual(s)).ToList());
            LoggersDataSet loggers = GlobalsDataBaseLoggers.LoggersDataSet;
            if (loggers == null)
                return;
            foreach (LoggersDataSet.LoggersRow logger in loggers.Loggers.Select())
            {
                LoggersDataSet.InformacionLogger info = null;
                if (logger.IsVirtualSerieIDNull() || logger.VirtualSerieID.Length == 0 || loggers.GetLoggerWithCurrentConfiguration(logger.ID, ref info) < 0)
                    continue;
                SerieVirtual serie = Series.FirstOrDefault(s => s.Id.ToString() == logger.VirtualSerieID);
                if (serie != null)
                    foreach (InformeVirtual informe in serie.ListaInformes.Where(i => i.Estado == SerieVirtual.ESTADO_TERMINADO))
                    {
                        string fichero = LoggersDataSet.BuildAbsolutePathFromRelativePath(info, informe.NombreFichero);
                        if (!File.Exists(fichero))
                        {
                            Directory.CreateDirectory(Path.GetDirectoryName(fichero));
                            VortexLibrary.HttpsClient.Llamar(() => { informe.Informe.Download(fichero); return fichero; });
                        }
                    }
                GlobalsGeneral.FormPrincipal?.ActualizeLoggerVirtualSeriesStatus(logger.ID, serie?.Descripcion ?? string.Empty, serie?.Estado ?? string.Empty);
            }
        }

        /// <summary>Un cliente nuevo con la clave y las credenciales actuales.</summary>
        private Vortex Conectar()
        {
            return VortexLibrary.HttpsClient.Llamar(() =>
            {
                Vortex vortex = new Vortex(GlobalsGeneral.Configuration.VirtualSeriesSettings.API_KEY);
                vortex.SetCredentials(usuario ?? string.Empty, clave ?? string.Empty);
                return vortex;
            });
        }
    }
}

namespace VortexLibrary
{
    /// <summary>
    /// Los errores del servicio Vortex: una excepción con el mensaje del cliente VortexAPI o del
    /// servicio, y Source "REST". ErrorUnauthorized es el mensaje de unas credenciales rechazadas
    /// (el que da VortexAPI.Rest.SetCredentials y el que responde el servicio).
    /// </summary>
    public static class HttpsClient
    {
        public const string ErrorUnauthorized = "Invalid credentials";
        public const string Origen = "REST";

        public static Exception Error(string mensaje, Exception interna = null) => new Exception(mensaje, interna) { Source = Origen };

        /// <summary>Hace la llamada al cliente VortexAPI; lo que lance sale como Error.</summary>
        public static T Llamar<T>(Func<T> llamada)
        {
            try
            {
                return llamada();
            }
            catch (Exception exc) when (exc.Source != Origen)
            {
                throw Error(exc.Message, exc);
            }
        }
    }
}
