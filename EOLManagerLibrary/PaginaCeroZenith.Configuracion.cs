using System;
using System.Linq;

namespace EOLManagerLibrary
{
    /// <summary>
    /// Estado y configuración del logger en su página cero (la parte que PaginaCeroZenith deja para
    /// la configuración). Números en big endian, con signo los de 16 bits; textos ASCII rellenos
    /// con ceros:
    /// <code>
    /// 0x00B-00C  versión de hardware (mayor, menor)      0x00D  modo de funcionamiento
    /// 0x00E-00F  estado (EstadoLogger, un bit cada indicador)
    /// 0x066 idioma  0x067 tiempo de integración de rachas  0x068-069 tipo de módem UART0, UART1
    /// 0x06A-06B  hora de apagado y de encendido del módem
    /// 0x06C-06D  opciones (Opcion, un bit cada una)
    /// 0x06E-070  hora, intervalo y tipo de SMTP del correo automático
    /// 0x071-072  puerto IP propio                        0x073-07C  GPS: latitud y longitud (millonésimas de grado, 32 bits), altitud (m)
    /// 0x07D-080  desviación típica acumulada de las veletas 1 y 2 (décimas de grado)
    /// 0x090 PIN UART0 (8)  0x098 contraseña (16)  0x0A8 contraseña de monitorización (16)
    /// 0x0B8 APN (32)  0x0D8 usuario APN (24)  0x0F0 contraseña APN (24)  0x108 puerto SMTP (8)  0x110 servidor SMTP (52)
    /// 0x160 remitente (64)  0x1A0 destinatarios (96)  0x200 usuario SMTP (32)  0x220 contraseña SMTP (32)
    /// 0x240      10 canales de frecuencia y, desde 0x2A4, 16 analógicos, de LongCanal (10) bytes cada uno:
    ///            estadísticas que graba (bits de Registro), las que publica por Modbus (bits de Modbus),
    ///            modelo de sensor (-1 sin sensor), altura (décimas de m), y la calibración que aplica el logger:
    ///            en los de frecuencia, pendiente relativa a la del modelo (diezmilésimas) y offset sobre el del
    ///            modelo (centésimas); en las veletas (analógicos 0 y 1), offset en décimas de grado
    /// </code>
    /// </summary>
    public partial class PaginaCeroZenith
    {
        public const int CANALES_FRECUENCIA = 10, CANALES_ANALOGICOS = 16;
        private const int PosHardware = 0x0B, PosModo = 0x0D, PosEstado = 0x0E;
        private const int PosIdioma = 0x66, PosIntegracion = 0x67, PosModem0 = 0x68, PosModem1 = 0x69, PosApagado = 0x6A, PosEncendido = 0x6B;
        private const int PosOpciones = 0x6C, PosEmailHora = 0x6E, PosEmailIntervalo = 0x6F, PosEmailTipo = 0x70, PosPuertoPropio = 0x71;
        private const int PosLatitud = 0x73, PosLongitud = 0x77, PosAltitud = 0x7B, PosDesviacionVeletas = 0x7D;
        private const int PosCanalesFrecuencia = 0x240, PosCanalesAnalogicos = 0x2A4, LongCanal = 10;

        [Flags]
        private enum Opcion
        {
            GPRSModeEnabled_UART0 = 1, ModbusModeEnabled_UART1 = 2, UltrasonicModeModeEnabled_UART1 = 4, ModoAhorroEnergiaModem = 8,
            ApagarModemSoloSiBateriaBaja = 16, AutoEmail_Active = 32, UsarCalibracionesEnLogger = 64,
            HWFeatures_Sonic = 128, HWFeatures_Modbus = 256, HWFeatures_GPSTracking = 512,
        }

        /// <summary>Estadísticas de un canal (bits de su primer byte) y valores que publica por Modbus (del segundo).</summary>
        [Flags]
        private enum Registro { Valor = 1, TI30 = 2, Max = 4, Min = 8, StdDev = 16 }
        [Flags]
        private enum Modbus { Instantaneo = 1, Promedio = 2, Max = 4, Min = 8, StdDev = 16, TI30 = 32 }

        #region Accesos

        private int Entero16(int posicion) => (short)LeerEntero(Datos, posicion, 2);
        private void Entero16(int posicion, double valor) => EscribirEntero(Datos, posicion, 2, (short)Math.Round(Math.Max(short.MinValue, Math.Min(short.MaxValue, valor))));
        private bool Bits(int posicion, int bits) => (LeerEntero(Datos, posicion, 2) & bits) == bits;
        private void Bits(int posicion, int bits, bool valor) =>
            EscribirEntero(Datos, posicion, 2, valor ? LeerEntero(Datos, posicion, 2) | bits : LeerEntero(Datos, posicion, 2) & ~bits);
        private bool Opciones(Opcion opcion) => Bits(PosOpciones, (int)opcion);
        private void Opciones(Opcion opcion, bool valor) => Bits(PosOpciones, (int)opcion, valor);
        private string Texto(int posicion, int longitud) => LeerTexto(Datos, posicion, longitud);
        private void Texto(int posicion, int longitud, string valor) => EscribirTexto(Datos, posicion, longitud, valor);

        #endregion

        #region Estado

        public string HardwareVersion => Datos[PosHardware] + "." + Datos[PosHardware + 1].ToString("D2");
        public int Mode => Datos[PosModo];
        public EstadoLogger Estado => new EstadoLogger(LeerEntero(Datos, PosEstado, 2));
        public InformacionGPS InfoGPS => new InformacionGPS
        {
            Latitude = LeerEntero(Datos, PosLatitud, 4) / 1e6,
            Longitude = LeerEntero(Datos, PosLongitud, 4) / 1e6,
            Altitude = Entero16(PosAltitud),
        };
        public double AccumulatedStdDevVeleta1 => Entero16(PosDesviacionVeletas) / 10.0;
        public double AccumulatedStdDevVeleta2 => Entero16(PosDesviacionVeletas + 2) / 10.0;
        public bool HWFeatures_Sonic => Opciones(Opcion.HWFeatures_Sonic);
        public bool HWFeatures_Modbus => Opciones(Opcion.HWFeatures_Modbus);
        public bool HWFeatures_GPSTracking => Opciones(Opcion.HWFeatures_GPSTracking);

        #endregion

        #region Configuración

        public ModelsDataSet.IdiomaLogger Idioma { get => (ModelsDataSet.IdiomaLogger)Datos[PosIdioma]; set => Datos[PosIdioma] = (byte)value; }
        public int TiempoIntegracionRachas { get => Datos[PosIntegracion]; set => Datos[PosIntegracion] = (byte)value; }
        public int TipoModem_UART0 { get => Datos[PosModem0]; set => Datos[PosModem0] = (byte)value; }
        public int TipoModem_UART1 { get => Datos[PosModem1]; set => Datos[PosModem1] = (byte)value; }
        public int HoraApagadoModem { get => Datos[PosApagado]; set => Datos[PosApagado] = (byte)value; }
        public int HoraEncendidoModem { get => Datos[PosEncendido]; set => Datos[PosEncendido] = (byte)value; }
        public bool GPRSModeEnabled_UART0 { get => Opciones(Opcion.GPRSModeEnabled_UART0); set => Opciones(Opcion.GPRSModeEnabled_UART0, value); }
        public bool ModbusModeEnabled_UART1 { get => Opciones(Opcion.ModbusModeEnabled_UART1); set => Opciones(Opcion.ModbusModeEnabled_UART1, value); }
        public bool UltrasonicModeModeEnabled_UART1 { get => Opciones(Opcion.UltrasonicModeModeEnabled_UART1); set => Opciones(Opcion.UltrasonicModeModeEnabled_UART1, value); }
        public bool ModoAhorroEnergiaModem { get => Opciones(Opcion.ModoAhorroEnergiaModem); set => Opciones(Opcion.ModoAhorroEnergiaModem, value); }
        public bool ApagarModemSoloSiBateriaBaja { get => Opciones(Opcion.ApagarModemSoloSiBateriaBaja); set => Opciones(Opcion.ApagarModemSoloSiBateriaBaja, value); }
        public string PIN_UART0 { get => Texto(0x90, 8); set => Texto(0x90, 8, value); }
        public string UserPassword { get => Texto(0x98, 16); set => Texto(0x98, 16, value); }
        public string UserPasswordMoni { get => Texto(0xA8, 16); set => Texto(0xA8, 16, value); }

        public bool AutoEmail_Active { get => Opciones(Opcion.AutoEmail_Active); set => Opciones(Opcion.AutoEmail_Active, value); }
        public int AutoEmail_Hora { get => Datos[PosEmailHora]; set => Datos[PosEmailHora] = (byte)value; }
        public int AutoEmail_Intervalo { get => Datos[PosEmailIntervalo]; set => Datos[PosEmailIntervalo] = (byte)value; }
        public int AutoEmail_SMTPType { get => Datos[PosEmailTipo]; set => Datos[PosEmailTipo] = (byte)value; }
        public string AutoEmail_SMTPPort { get => Texto(0x108, 8); set => Texto(0x108, 8, value); }
        public string AutoEmail_SMTPIP { get => Texto(0x110, 52); set => Texto(0x110, 52, value); }
        public string AutoEmail_SMTPFrom { get => Texto(0x160, 64); set => Texto(0x160, 64, value); }
        /// <summary>Destinatarios separados por ';'.</summary>
        public string AutoEmail_SMTPTo { get => Texto(0x1A0, 96); set => Texto(0x1A0, 96, value); }
        public string AutoEmail_SMTPUserName { get => Texto(0x200, 32); set => Texto(0x200, 32, value); }
        public string AutoEmail_SMTPPassword { get => Texto(0x220, 32); set => Texto(0x220, 32, value); }

        public InformacionGPRS InfoGPRS => new InformacionGPRS(this);
        public ContextoPaginaCero PaginaContexto => new ContextoPaginaCero(this);

        public InfoCanal[] FrecuencyInfo => Enumerable.Range(0, CANALES_FRECUENCIA).Select(c => new InfoCanal(this, PosCanalesFrecuencia + c * LongCanal)).ToArray();
        public InfoCanal[] FrecuencyInfoPaginaCero => FrecuencyInfo;
        public InfoCanal[] AnalogInfo => Enumerable.Range(0, CANALES_ANALOGICOS).Select(c => new InfoCanal(this, PosCanalesAnalogicos + c * LongCanal)).ToArray();
        public InfoCanal[] AnalogInfoPaginaCero => AnalogInfo;

        private static ModelsDataSet.TablaModelosSensoresFrecuenciaRow ModeloFrecuencia(int idModeloSensor) =>
            GlobalsDataBaseModels.ModelsDataSet?.GetFrecuencySensorByModelCode(idModeloSensor);

        /// <summary>Pendiente real de un sensor de frecuencia a partir de la que guarda el logger (relativa a la de su modelo).</summary>
        public static double GetSlopeFromSlopeEnLogger(int slopeEnLogger, int idModeloSensor) =>
            slopeEnLogger / 10000.0 * (ModeloFrecuencia(idModeloSensor)?.defaultSlope ?? 1);

        public static int GetSlopeEnLoggerFromSlope(double slope, int idModeloSensor) =>
            (int)Math.Round(slope / (ModeloFrecuencia(idModeloSensor)?.defaultSlope ?? 1) * 10000);

        /// <summary>Offset real de un sensor de frecuencia a partir del que guarda el logger (sobre el de su modelo).</summary>
        public static double GetOffsetFromOffsetEnLogger(int offsetEnLogger, int idModeloSensor) =>
            offsetEnLogger / 100.0 + (ModeloFrecuencia(idModeloSensor)?.defaultOffset ?? 0);

        public static int GetOffsetEnLoggerFromOffset(double offset, int idModeloSensor) =>
            (int)Math.Round((offset - (ModeloFrecuencia(idModeloSensor)?.defaultOffset ?? 0)) * 100);

        /// <summary>Offset de una veleta, en grados.</summary>
        public static double GetOffsetFromOffsetEnLogger_Veleta(int offsetEnLogger) => offsetEnLogger / 10.0;

        public static int GetOffsetEnLoggerFromOffset_Veleta(double offset) => (int)Math.Round(offset * 10);

        #endregion

        #region Escritura de la configuración

        /// <summary>
        /// Bytes de la página que son configuración (posición, longitud): el periodo de grabación, el
        /// emplazamiento y las zonas de configuración. El resto (identificación, punteros, reloj,
        /// clave y estado) es del propio logger.
        /// </summary>
        public static readonly int[][] RangosConfiguracion = { new[] { PosPeriodo, 1 }, new[] { PosNumeroSitio, 0x50 }, new[] { PosIdioma, 0xE0 }, new[] { 0x15F, Longitud - 0x15F } };

        /// <summary>Copia en esta página la configuración de otra.</summary>
        public void CopiarConfiguracion(PaginaCeroZenith origen)
        {
            foreach (int[] rango in RangosConfiguracion)
                Array.Copy(origen.Datos, rango[0], Datos, rango[0], rango[1]);
        }

        /// <summary>Si la configuración de las dos páginas es la misma.</summary>
        public bool MismaConfiguracion(PaginaCeroZenith otra) =>
            RangosConfiguracion.All(r => Datos.Skip(r[0]).Take(r[1]).SequenceEqual(otra.Datos.Skip(r[0]).Take(r[1])));

        /// <summary>Pone en la página la configuración del logger de la base de datos (lo contrario de MonitoringForm.CopySettingsToLogger).</summary>
        public void EscribirConfiguracion(LoggersDataSet.InformacionLogger informacion)
        {
            LoggersDataSet.LoggerConfigurationsRow c = informacion.LoggerConfiguration;
            UserPassword = informacion.Logger.IsUserPasswordNull() ? string.Empty : informacion.Logger.UserPassword;
            UserPasswordMoni = informacion.Logger.IsUserPasswordMoniNull() ? string.Empty : informacion.Logger.UserPasswordMoni;
            SiteNumber = c.SiteNumber;
            SiteName = c.SiteName;
            Idioma = (ModelsDataSet.IdiomaLogger)c.Idioma;
            PeriodoGrabacion = c.Recording_Time;
            TiempoIntegracionRachas = c.IntegrationTime;
            TipoModem_UART0 = c.Modem_UART0_Type_Code;
            TipoModem_UART1 = c.Modem_UART1_Type_Code;
            PIN_UART0 = c.PIN_UART0;
            ModoAhorroEnergiaModem = c.Modem_Power_Saving;
            HoraApagadoModem = c.Modem_Switch_Off_Time;
            HoraEncendidoModem = c.Modem_Switch_On_Time;
            ApagarModemSoloSiBateriaBaja = c.Turn_Off_only_if_Low_Battery;
            GPRSModeEnabled_UART0 = c.GPRS_Mode_Enabled;
            ModbusModeEnabled_UART1 = c.Modbus_Mode;
            UltrasonicModeModeEnabled_UART1 = c.UltrasonicMode;
            PaginaContexto.UsarCalibracionesEnLogger = c.Modbus_Use_Calibration;
            EscribirPerfilGPRS(c.GPRS_APN, c.GPRS_UserName, c.GPRS_Password);
            InfoGPRS.PuertoPropio = c.IP_Port;
            AutoEmail_Active = c.AutoEmailActive;
            AutoEmail_SMTPFrom = c.AutoEmailFrom;
            AutoEmail_SMTPTo = c.AutoEmailTo;
            AutoEmail_Hora = c.AutoEmailHour;
            AutoEmail_Intervalo = c.AutoEmailInterval;
            AutoEmail_SMTPIP = c.AutoEmailSMTPIP;
            AutoEmail_SMTPPort = c.AutoEmailSMTPPort;
            AutoEmail_SMTPType = c.AutoEmailSMTPType;
            AutoEmail_SMTPUserName = c.AutoEmailSMTPUserName;
            AutoEmail_SMTPPassword = c.AutoEmailSMTPPassword;
            foreach (LoggersDataSet.FrecuencySensorsRow sensor in informacion.FrecuencySensors)
            {
                InfoCanal canal = FrecuencyInfo[sensor.Channel_Number];
                EscribirSensor(canal, sensor);
                canal.HayTI30 = sensor.IT30s;
                canal.ModbusHayTI30 = sensor.Modbus_IT30;
                canal.SlopeEnLogger = GetSlopeEnLoggerFromSlope(sensor.Slope, sensor.Model_Code);
                canal.OffsetEnLogger = GetOffsetEnLoggerFromOffset(sensor.Offset, sensor.Model_Code);
            }
            foreach (LoggersDataSet.AnalogSensorsRow sensor in informacion.AnalogSensors)
            {
                InfoCanal canal = AnalogInfo[sensor.Channel_Number];
                EscribirSensor(canal, sensor);
                if (sensor.Channel_Number < 2)
                    canal.OffsetEnLogger = GetOffsetEnLoggerFromOffset_Veleta(sensor.Offset);
            }
        }

        /// <summary>Un canal: sus estadísticas, modelo, altura y lo que publica por Modbus.</summary>
        private static void EscribirSensor(InfoCanal canal, LoggersDataSet.SensorRow sensor)
        {
            canal.HayValor = sensor.Active;
            canal.HayMax = sensor.Register_Maximum;
            canal.HayMin = sensor.Register_Minimum;
            canal.HayStdDev = sensor.Standard_Deviation;
            canal.idModeloSensorEnBD = sensor.Model_Code;
            canal.Altura = sensor.Height;
            canal.ModbusHayValorInstantaneo = sensor.Modbus_Value;
            canal.ModbusHayValorPromedio = sensor.Modbus_MeanValue;
            canal.ModbusHayMax = sensor.Modbus_Maximum;
            canal.ModbusHayMin = sensor.Modbus_Minimum;
            canal.ModbusHayStdDev = sensor.Modbus_StdDev;
        }

        public void EscribirPerfilGPRS(string apn, string usuario, string contraseña)
        {
            InfoGPRS.APNname = apn;
            InfoGPRS.APNuser = usuario;
            InfoGPRS.APNpassword = contraseña;
        }

        /// <summary>La identificación, el estado y la configuración de la página como texto, una línea "Nombre=valor" cada dato.</summary>
        public string TextoConfiguracion()
        {
            System.Text.StringBuilder texto = new System.Text.StringBuilder();
            AñadirPropiedades(texto, string.Empty, this);
            AñadirPropiedades(texto, "InfoGPRS.", InfoGPRS);
            AñadirPropiedades(texto, "InfoGPS.", InfoGPS);
            for (int i = 0; i < CANALES_FRECUENCIA; i++)
                AñadirPropiedades(texto, "FrecuencyInfo[" + i + "].", FrecuencyInfo[i]);
            for (int i = 0; i < CANALES_ANALOGICOS; i++)
                AñadirPropiedades(texto, "AnalogInfo[" + i + "].", AnalogInfo[i]);
            return texto.ToString();
        }

        private static void AñadirPropiedades(System.Text.StringBuilder texto, string prefijo, object objeto)
        {
            foreach (System.Reflection.PropertyInfo p in objeto.GetType().GetProperties().Where(p => p.GetIndexParameters().Length == 0 &&
                (p.PropertyType.IsPrimitive || p.PropertyType.IsEnum || p.PropertyType == typeof(string) || p.PropertyType == typeof(DateTime))))
                texto.AppendLine(prefijo + p.Name + "=" + p.GetValue(objeto));
        }

        #endregion

        #region Tipos

        /// <summary>Indicadores del estado del logger.</summary>
        public class EstadoLogger
        {
            private readonly int bits;
            public EstadoLogger(int bits) { this.bits = bits; }
            private bool Bit(int n) => (bits & (1 << n)) != 0;
            public bool ADConverterError => Bit(0);
            public bool LowBattery => Bit(1);
            public bool EEPROMError => Bit(2);
            public bool Reset => Bit(3);
            public bool ResetTypeOtherThanPowerOn => Bit(4);
            public bool FlashCardFormatError => Bit(5);
            public bool FlashCardStatusError => Bit(6);
            public bool GPSError => Bit(7);
            public bool NoFlashCard => Bit(8);
            public bool DataInEEPROM => Bit(9);
        }

        public class InformacionGPS
        {
            public double Latitude { get; set; }
            public double Longitude { get; set; }
            public int Altitude { get; set; }
        }

        /// <summary>Perfil GPRS del logger y su puerto IP propio.</summary>
        public class InformacionGPRS
        {
            private readonly PaginaCeroZenith p;
            public InformacionGPRS(PaginaCeroZenith pagina) { p = pagina; }
            public string APNname { get => p.Texto(0xB8, 32); set => p.Texto(0xB8, 32, value); }
            public string APNuser { get => p.Texto(0xD8, 24); set => p.Texto(0xD8, 24, value); }
            public string APNpassword { get => p.Texto(0xF0, 24); set => p.Texto(0xF0, 24, value); }
            public int PuertoPropio { get => LeerEntero(p.Datos, PosPuertoPropio, 2); set => EscribirEntero(p.Datos, PosPuertoPropio, 2, value); }
        }

        /// <summary>Si el logger aplica él mismo las calibraciones, y sus sensores de frecuencia.</summary>
        public class ContextoPaginaCero
        {
            private readonly PaginaCeroZenith p;
            public ContextoPaginaCero(PaginaCeroZenith pagina) { p = pagina; }
            public bool UsarCalibracionesEnLogger { get => p.Opciones(Opcion.UsarCalibracionesEnLogger); set => p.Opciones(Opcion.UsarCalibracionesEnLogger, value); }
            public InfoCanal[] FrecuencyInfo => p.FrecuencyInfo;
        }

        /// <summary>Un canal de sensor en la página cero.</summary>
        public class InfoCanal
        {
            private readonly PaginaCeroZenith p;
            private readonly int pos;
            public InfoCanal(PaginaCeroZenith pagina, int posicion) { p = pagina; pos = posicion; }
            private bool R(Registro r) => (p.Datos[pos] & (int)r) != 0;
            private void R(Registro r, bool v) => p.Datos[pos] = (byte)(v ? p.Datos[pos] | (int)r : p.Datos[pos] & ~(int)r);
            private bool M(Modbus m) => (p.Datos[pos + 1] & (int)m) != 0;
            private void M(Modbus m, bool v) => p.Datos[pos + 1] = (byte)(v ? p.Datos[pos + 1] | (int)m : p.Datos[pos + 1] & ~(int)m);

            public bool HayValor { get => R(Registro.Valor); set => R(Registro.Valor, value); }
            public bool HayTI30 { get => R(Registro.TI30); set => R(Registro.TI30, value); }
            public bool HayMax { get => R(Registro.Max); set => R(Registro.Max, value); }
            public bool HayMin { get => R(Registro.Min); set => R(Registro.Min, value); }
            public bool HayStdDev { get => R(Registro.StdDev); set => R(Registro.StdDev, value); }
            public bool ModbusHayValorInstantaneo { get => M(Modbus.Instantaneo); set => M(Modbus.Instantaneo, value); }
            public bool ModbusHayValorPromedio { get => M(Modbus.Promedio); set => M(Modbus.Promedio, value); }
            public bool ModbusHayMax { get => M(Modbus.Max); set => M(Modbus.Max, value); }
            public bool ModbusHayMin { get => M(Modbus.Min); set => M(Modbus.Min, value); }
            public bool ModbusHayStdDev { get => M(Modbus.StdDev); set => M(Modbus.StdDev, value); }
            public bool ModbusHayTI30 { get => M(Modbus.TI30); set => M(Modbus.TI30, value); }
            public int idModeloSensorEnBD { get => p.Entero16(pos + 2); set => p.Entero16(pos + 2, value); }
            /// <summary>Altura del sensor, en metros.</summary>
            public double Altura { get => p.Entero16(pos + 4) / 10.0; set => p.Entero16(pos + 4, value * 10); }
            public int SlopeEnLogger { get => p.Entero16(pos + 6); set => p.Entero16(pos + 6, value); }
            public int OffsetEnLogger { get => p.Entero16(pos + 8); set => p.Entero16(pos + 8, value); }
        }

        #endregion
    }
}
