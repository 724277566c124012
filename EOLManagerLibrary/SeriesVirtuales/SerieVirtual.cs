using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using VortexAPI;

namespace EOLManagerLibrary.SeriesVirtuales
{
    /// <summary>
    /// Una serie virtual del servicio Vortex: la serie de viento calculada para un punto
    /// (Latitud, Longitud), con sus informes, uno por altura.
    /// </summary>
    public class SerieVirtual
    {
        /// <summary>Estado de una serie o de un informe ya terminado.</summary>
        public const string ESTADO_TERMINADO = "done";
        public const string ESTADO_ERROR = "error";

        private readonly VortexSerie serie;

        public int Id => serie.Id;
        public string Descripcion => serie.Description;
        public string Estado => serie.Status;
        public double Latitud => serie.Lat;
        public double Longitud => serie.Lng;
        public List<InformeVirtual> ListaInformes { get; }

        internal SerieVirtual(VortexSerie serie)
        {
            this.serie = serie;
            ListaInformes = serie.Select(i => new InformeVirtual(this, i)).ToList();
        }

        /// <summary>Pide al servicio el informe de la serie a esa altura (m) y huso horario (horas).</summary>
        public void AñadirInforme(int altura, double husoHorario)
        {
            ListaInformes.AddRange(VortexLibrary.HttpsClient.Llamar(() => serie.Add(altura, husoHorario)).Select(i => new InformeVirtual(this, i)));
        }

        /// <summary>Color del estado de la serie de un logger: el de los indicadores de la rejilla.</summary>
        public static Color GetStateColorFromState(string estado)
        {
            UIConfSettingsValues o = GlobalsGeneral.UIConfigurableSettings.UIConfSettings;
            return string.IsNullOrEmpty(estado) ? o.FlagUnknownColor : estado == ESTADO_TERMINADO ? o.FlagOKColor : estado == ESTADO_ERROR ? o.FlagErrorColor : o.FlagWarning2Color;
        }

        public static string GetStateStringFromState(string estado)
        {
            return string.IsNullOrEmpty(estado) ? "No virtual series" : estado == ESTADO_TERMINADO ? "Virtual series ready"
                : estado == ESTADO_ERROR ? "Virtual series failed" : "Virtual series in progress: " + estado;
        }
    }

    /// <summary>Un informe de una serie virtual, a una altura.</summary>
    public class InformeVirtual
    {
        internal readonly VortexReport Informe;
        private readonly SerieVirtual serie;

        public int Id => Informe.Id;
        public int Altura => Informe.Height;
        public string Estado => Informe.Status;
        /// <summary>Nombre del fichero del informe en la carpeta del logger.</summary>
        public string NombreFichero => "VortexSerie" + serie.Id + "_" + Altura + "m_" + Id + ".txt";

        internal InformeVirtual(SerieVirtual serie, VortexReport informe)
        {
            this.serie = serie;
            Informe = informe;
        }
    }
}
