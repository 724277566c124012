using System;
using System.IO;

namespace EOLManagerLibrary
{
    /// <summary>
    /// Estado global del programa: configuración, opciones de la interfaz, idioma, licencia,
    /// versiones, formulario principal y los indicadores de seguridad. Crear una instancia carga
    /// la configuración, las opciones y la licencia guardadas.
    /// </summary>
    public class GlobalsGeneral
    {
        public const string APPLICATION_NAME = "End of Line Manager";

        public static AppConfiguration Configuration = new AppConfiguration();
        public static UIConfigurableSettings UIConfigurableSettings = new UIConfigurableSettings();
        public static UIConfigurableSettings.IdiomaUI Idioma = UIConfigurableSettings.IdiomaUI.Default;
        public static Licencias Licencia = new Licencias();
        public static IFormPrincipal FormPrincipal;
        public static SeriesVirtuales.VortexInterface VortexInterface;
        public static FormatoDatosSalida OuputDataFormat = new FormatoDatosSalida();
        public static readonly Version VersionLibrary = typeof(GlobalsGeneral).Assembly.GetName().Version;
        public static Version VersionUserInterface;

        // Indicadores de seguridad y de depuración (opciones de desarrollador, no se guardan).
        public static bool ENCRIPTAR_DATOS = true;
        public static bool USAR_SEGURIDAD_CON_USERPASSWORD = true;
        public static bool USAR_SEGURIDAD_CON_SERIALNUMBER = true;
        public static bool VERIFICAR_HASHCODE_LOG = true;
        public static bool VERIFICAR_HASHCODE_WND = true;
        public static bool INCLUIR_TODO_EN_MONI;
        public static bool GHOST_MODE;

        public GlobalsGeneral()
        {
            Configuration = File.Exists(FicherosAsociados.Path_FicheroAppConfiguration)
                ? ModuloUtilesGeneral.DeserializeFromFileXML<AppConfiguration>(FicherosAsociados.Path_FicheroAppConfiguration)
                : new AppConfiguration();
            UIConfigurableSettings = new UIConfigurableSettings();
            UIConfigurableSettings.LoadFromFile();
            Idioma = UIConfigurableSettings.UIConfSettings.UILanguage;
            Licencia = new Licencias();
            VortexInterface = new SeriesVirtuales.VortexInterface();
            OuputDataFormat = new FormatoDatosSalida();
        }
    }
}
