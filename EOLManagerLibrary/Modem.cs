using System;
using System.IO;
using System.IO.Ports;

namespace EOLManagerLibrary
{
    /// <summary>
    /// Módem conectado a un puerto serie del equipo: los parámetros del puerto, las órdenes AT con
    /// las que se marca, cuelga, inicializa y restaura, y lo que contesta a ATI, ATI0 y ATI3.
    /// </summary>
    [Serializable]
    public class Modem : ICloneable
    {
        public string PortName = string.Empty;
        public int BaudRate = DefaultModemSettings.Comm_Modem_Default_BaudRate;
        public int DataBits = DefaultModemSettings.Comm_Modem_Default_DataBits;
        public StopBits StopBits = DefaultModemSettings.Comm_Modem_Default_StopBits;
        public Parity Parity = DefaultModemSettings.Comm_Modem_Default_Parity;
        public Handshake Handshake = DefaultModemSettings.Comm_Modem_Default_Handshake;
        public string DialCommand = DefaultModemSettings.Comm_Modem_Default_DialCommand;
        public string HangupCommand = DefaultModemSettings.Comm_Modem_Default_HangupCommand;
        public string InitCommand = DefaultModemSettings.Comm_Modem_Default_InitCommand;
        public string RestoreSettingsCommand = DefaultModemSettings.Comm_Modem_Default_RestoreSettingsCommand;
        public string InfoATI = string.Empty;
        public string InfoATI0 = string.Empty;
        public string InfoATI3 = string.Empty;

        public object Clone() => MemberwiseClone();

        /// <summary>El puerto serie del módem con sus parámetros, sin abrir.</summary>
        public SerialPort CrearPuerto(int timeoutMs) =>
            new SerialPort(PortName, BaudRate, Parity, DataBits, StopBits)
            {
                Handshake = Handshake,
                ReadTimeout = timeoutMs,
                WriteTimeout = timeoutMs,
            };

        /// <summary>
        /// Abre el puerto serie del módem. Un pseudo-terminal, que no tiene las señales de módem que
        /// Mono fija al abrir un puerto serie, se abre como fichero (FlujoTerminal).
        /// </summary>
        public Stream Abrir(int timeoutMs)
        {
            SerialPort puerto = CrearPuerto(timeoutMs);
            try
            {
                puerto.Open();
                return puerto.BaseStream;
            }
            catch (IOException) when (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                puerto.Dispose();
                return new FlujoTerminal(PortName) { ReadTimeout = timeoutMs };
            }
        }
    }

    /// <summary>Parámetros con los que se prueba un puerto en el que aún no hay módem conocido.</summary>
    public static class DefaultModemSettings
    {
        public const int Comm_Modem_Default_BaudRate = 9600;
        public const int Comm_Modem_Default_DataBits = 8;
        public const StopBits Comm_Modem_Default_StopBits = StopBits.One;
        public const Parity Comm_Modem_Default_Parity = Parity.None;
        public const Handshake Comm_Modem_Default_Handshake = Handshake.RequestToSend;
        public const string Comm_Modem_Default_DialCommand = "ATD";
        public const string Comm_Modem_Default_HangupCommand = "ATH";
        public const string Comm_Modem_Default_InitCommand = "ATE0V1";
        public const string Comm_Modem_Default_RestoreSettingsCommand = "AT&F";
    }
}
