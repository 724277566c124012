using System.Net;

namespace EOLManagerLibrary
{
    /// <summary>
    /// Cómo llegar al logger en una operación (configuración, monitorización, reprogramación): el
    /// tipo de conexión, el puerto serie, el módem y su teléfono, o la dirección IP y su puerto.
    /// </summary>
    public abstract class ParametrosConexionLogger
    {
        public LoggersDataSet.InformacionLogger InformacionLogger;
        public ModelsDataSet.ConnectionType ConnectionType;
        public string Port;
        public Modem Modem;
        public string Phone;
        public IPAddress IPAddress;
        public int IPPort;
        public string GPRS_APN;
        public string GPRS_UserName;
        public string GPRS_Password;
        /// <summary>Tomar la dirección del logger del servidor de información de loggers (SIL).</summary>
        public bool UseSIL;

        /// <summary>
        /// Abre la conexión. Sin dirección o puerto IP se toman los del servidor SIL (con UseSIL) o,
        /// si no, los del logger en la base de datos.
        /// </summary>
        public ConexionLogger Conectar()
        {
            IPAddress direccion = IPAddress;
            int puerto = IPPort;
            if (UtilesComunicaciones.EsConexionIP(ConnectionType) && (direccion == null || puerto <= 0))
            {
                SILInfo info = UseSIL ? SIL.getLoggerInfo(InformacionLogger.LoggerConfiguration.SerialNumber) : null;
                if (info != null && info.DatosOK)
                {
                    direccion = direccion ?? info.IPAddress;
                    puerto = puerto > 0 ? puerto : info.Port;
                }
                else
                {
                    if (direccion == null && !InformacionLogger.Logger.IsIPAddressNull())
                        IPAddress.TryParse(InformacionLogger.Logger.IPAddress, out direccion);
                    if (puerto <= 0 && !InformacionLogger.LoggerConfiguration.IsIP_PortNull())
                        puerto = InformacionLogger.LoggerConfiguration.IP_Port;
                }
            }
            return UtilesComunicaciones.Conectar(ConnectionType, direccion, puerto, Port, Modem, Phone);
        }
    }

    /// <summary>Operación de configuración de un logger (GestorConfigurationOperation).</summary>
    public class ConfigurationOperationParams : ParametrosConexionLogger
    {
        public enum TipoOperacionConfiguracion
        {
            /// <summary>Escribe en el logger la configuración de la base de datos y lo pone en hora.</summary>
            Automatica,
            /// <summary>Escribe en el logger la configuración de la base de datos.</summary>
            Download,
            ConfigurarManualmentePorCliente,
            ConfigurarManualPorCadaTipoDePrueba,
            NoArgumentInParameters,
            /// <summary>Lee la configuración del logger y la guarda como texto.</summary>
            OperacionGeneracionFicheroTextoRegistro,
            /// <summary>Escribe en el logger solo el perfil GPRS (APN, usuario y contraseña).</summary>
            Renovar_Perfil_GPRS,
        }

        /// <summary>Directa (cable, módem, IP) o por puerto serie.</summary>
        public enum ComunicationType { Direct, Serial }

        public TipoOperacionConfiguracion TipoOperacion = TipoOperacionConfiguracion.Automatica;
        public ComunicationType TipoComunicacion;
        /// <summary>Zona horaria en la que se pone en hora el logger.</summary>
        public System.TimeZoneInfo TipoFechaYHora = System.TimeZoneInfo.Utc;
    }

    /// <summary>Monitorización de un logger (GestorMonitorizacion).</summary>
    public class MonitorizacionParams : ParametrosConexionLogger
    {
        /// <summary>Volver a conectar cuando la sesión termina sin que la cancele el usuario.</summary>
        public bool AutoReconnect;
        /// <summary>Guardar cada bloque de valores recibido en un fichero junto a las descargas del logger.</summary>
        public bool SaveToFile;
        /// <summary>En lugar de valores en vivo, volcar la memoria del logger a un fichero cada TiempoDeVolcadoMemoria segundos.</summary>
        public bool ModoVolcadoMemoria;
        public int TiempoDeVolcadoMemoria;
    }

    /// <summary>Reprogramación del firmware de un logger (GestorDOTA).</summary>
    public class DOTAParams : ParametrosConexionLogger
    {
        public ModelsDataSet.ModelosLogger LoggerModel;
        public string FirmwareFileName;
        /// <summary>Tras escribir los bloques, mandar al logger que se reprograme con ellos.</summary>
        public bool Reprogramar;
        /// <summary>Sin límite de tiempo en las respuestas del logger.</summary>
        public bool NoTimeouts;
        /// <summary>Escribir solo los bloques que en el logger difieren del fichero.</summary>
        public bool ProgramarSoloBloquesDiferentes;
        public int DireccionBloqueInicioReprogramacion;
        public int DireccionBloqueFinalReprogramacion;
        /// <summary>Continuar la pasada anterior desde su fase, con sus mapas de bloques.</summary>
        public bool Reintentar;
        public DOTA.FaseDOTA Fase = DOTA.FaseDOTA.Chequeo;
        public bool[] BloquesAActaulizar;
        public bool[] BloquesActualizados;
    }
}
