namespace EOLManagerLibrary
{
    /// <summary>
    /// Configuración de la aplicación (GlobalsGeneral.Configuration), guardada en
    /// FicherosAsociados.Path_FicheroAppConfiguration con ModuloUtilesGeneral.SerializeToFileXML.
    /// </summary>
    public class AppConfiguration
    {
        /// <summary>Carpeta de descargas del usuario; null hasta que se elige en el primer arranque.</summary>
        public string UserDownloadPath;
        public bool ENVIAR_SMSS;
        public bool USAR_NOMBRE_DEL_CANAL;
        public AppDownloadSettings DownloadSettings = new AppDownloadSettings();
        public AppMonitorizationSettings MonitorizationSettings = new AppMonitorizationSettings();
        public AppOtherSettings OtherSettings = new AppOtherSettings();
        public AppUpdatePlacemarksSettings UpdatePlacemarksSettings = new AppUpdatePlacemarksSettings();
        public AppVirtualSeriesSettings VirtualSeriesSettings = new AppVirtualSeriesSettings();
        public AppSILSettings SILSettings = new AppSILSettings();
    }

    public class AppDownloadSettings
    {
        public bool DWLD_APPLY_GLOBAL_TIMEOUT = true;
        /// <summary>Tiempo máximo de una descarga, en minutos.</summary>
        public int DWLD_GLOBAL_TIMEOUT = 30;
        /// <summary>Intentos de una descarga automática: el primero más uno por cada retraso.</summary>
        public int DWLD_MAXDOWNLOADATTEMPTS = 4;
        /// <summary>Minutos entre cada reintento de una descarga automática y el anterior.</summary>
        public int[] DWLD_ATTEMPT_DELAY_ARRAY = { 10, 20, 30 };
        /// <summary>Minuto de cada hora antes del que no empieza una descarga automática.</summary>
        public int DWLD_RETRASO_DESDE_00_EN_DESCARGAS_AUTOMATICAS = 5;
    }

    public class AppMonitorizationSettings
    {
        public bool MONI_APPLY_GLOBAL_TIMEOUT = true;
        /// <summary>Tiempo máximo de una monitorización, en minutos.</summary>
        public int MONI_GLOBAL_TIMEOUT = 30;
    }

    public class AppOtherSettings
    {
        public bool USAR_APLICACION_EXTERNA_PARA_ABRIR_ARCHIVOS;
        public bool INCLUDE_EOLULTRASONIC;
        public bool PERMITIR_CAMBIAR_LA_CONTRASENA_EN_LOG;
        /// <summary>Marca que deben llevar los ficheros de licencia que se cargan (Licencias.CheckMagicCookie).</summary>
        public string MagicCookie = string.Empty;
        /// <summary>Dirección de la pasarela web de SMS (UtilidadesSMS.EnviarSMS).</summary>
        public string SMS_GATEWAY_URL = "http://127.0.0.1:47802/";
    }

    public class AppUpdatePlacemarksSettings
    {
        public bool UPDATE_PLACEMARKS;
        /// <summary>Programa que abre los KML (Google Earth); vacío, el que el sistema asocia a los KML.</summary>
        public string GOOGLE_EARTH_EXE = string.Empty;
    }

    public class AppVirtualSeriesSettings
    {
        public bool SoloVisibleParaDeveloper = true;
        /// <summary>Clave (32 caracteres) del programa en la API de Vortex.</summary>
        public string API_KEY = string.Empty;
    }

    /// <summary>Direcciones de los servidores a los que pregunta SIL: el de licencias (LNS) y el de información de loggers.</summary>
    public class AppSILSettings
    {
        public string LNS_SERVER = "127.0.0.1";
        public int LNS_PORT = 47800;
        /// <summary>Servidor de información de loggers (SIL.getLoggerInfo).</summary>
        public string SIL_SERVER = "127.0.0.1";
        public int SIL_PORT = 47801;
    }
}
