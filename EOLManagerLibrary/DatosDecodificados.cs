using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace EOLManagerLibrary
{
    /// <summary>Un registro de datos decodificado: su fecha, su estado y el valor de cada columna (por nombre).</summary>
    public class RegistroDecodificado
    {
        public DateTime Fecha;
        public EstadoRegistro Estado;
        public Dictionary<string, double> Valores = new Dictionary<string, double>();
    }

    /// <summary>Cómo fue la decodificación de un fichero de log (y, tras una descarga, la descarga).</summary>
    public class DiagnosticoDecodificacion
    {
        public bool ErrorDecodificacion;
        public bool ErrorPassword;
        /// <summary>Cierto si la descarga leyó todos los bloques que tenía que leer.</summary>
        public bool FicheroDescargadoCompleto;
        public string NombreFicheroWnd;
        public string NombreFicheroReport;
        public int NumeroRegistros;
        public int RegistrosSinContexto;
        public int AlarmasBateria, AlarmasHWMuerto, Alarmas, Riegos;
        public string Mensaje;
    }

    /// <summary>El decodificador de los ficheros de log de cada modelo de logger.</summary>
    public static class DatosDecodificadosFactory
    {
        /// <summary>Los modelos Zenith y ZenithPlus (y los demás, que no tienen decodificador propio) usan DatosDecodificadosZenith.</summary>
        public static object GetDatosDecodificados(ModelsDataSet.ModelosLogger modelo) => new DatosDecodificadosZenith();
    }

    /// <summary>
    /// Decodifica un fichero de log de un Zenith: lee su página cero, recorre la memoria (páginas de
    /// contexto y registros, ver PaginaContextoZenith), convierte cada valor con la pendiente y el
    /// offset del sensor de su canal en la configuración dada y, si se pide, escribe el fichero de
    /// datos (ProcesamientoFicherosDeDatos.GenerarFicheroDeDatos), el informe y la lista de registros.
    /// </summary>
    public class DatosDecodificadosZenith
    {
        public PaginaCeroZenith PaginaCero;
        public List<PaginaContextoZenith> ListaPaginasContexto = new List<PaginaContextoZenith>();
        public List<RegistroDecodificado> RegistrosDecodificados = new List<RegistroDecodificado>();
        public List<DatosEnColumna> Columnas = new List<DatosEnColumna>();
        /// <summary>Dirección lineal del último byte de memoria decodificado.</summary>
        public int PunteroUltimoByteDecodificado;
        public DiagnosticoDecodificacion DiagnosticoDecodificacion;

        /// <summary>
        /// Decodifica el fichero con la configuración del logger. Con generarFicheros escribe junto a
        /// él el fichero de datos (.wnd) y el informe (.report.txt); punteroInicial es el byte de la
        /// memoria (tras la página cero) desde el que se decodifica; con comprobarPassword el fichero
        /// se lee con la contraseña y el número de serie de la configuración. Devuelve el resumen.
        /// </summary>
        public string Decode(string fichero, LoggersDataSet.InformacionLogger informacion, bool generarFicheros, int punteroInicial, bool applySensorDiagnosticScript, bool comprobarPassword)
        {
            string sinExtension = Path.Combine(Path.GetDirectoryName(fichero), Path.GetFileNameWithoutExtension(fichero));
            return Decodificar(fichero, informacion, generarFicheros ? sinExtension + "." + FicherosLogsExtensions.WND : null,
                generarFicheros ? sinExtension + ".report.txt" : null, null, punteroInicial, applySensorDiagnosticScript, comprobarPassword);
        }

        /// <summary>Decodifica el fichero y escribe los ficheros de salida que no sean null.</summary>
        public string Decodificar(string fichero, LoggersDataSet.InformacionLogger informacion, string ficheroDatos, string ficheroReport, string ficheroRegistros,
            int punteroInicial, bool applySensorDiagnosticScript, bool comprobarPassword)
        {
            DiagnosticoDecodificacion = new DiagnosticoDecodificacion();
            PaginaCero = null;
            ListaPaginasContexto = new List<PaginaContextoZenith>();
            RegistrosDecodificados = new List<RegistroDecodificado>();
            Columnas = new List<DatosEnColumna>();
            byte[] memoria;
            string error = LeerMemoria(fichero, informacion, comprobarPassword, out memoria);
            if (error == null)
            {
                byte[] cuerpo;
                PaginaCero = ModuloUtilesGeneral.DescifrarMemoria(memoria, out cuerpo);
                if (PaginaCero == null)
                    return Terminar("La página cero no es de un modelo conocido: " + fichero);
                RecorrerMemoria(cuerpo, Math.Max(0, punteroInicial), informacion);
                if (ficheroDatos != null)
                    EscribirFicheroDeDatos(ficheroDatos, informacion, applySensorDiagnosticScript);
                if (ficheroRegistros != null)
                    File.WriteAllLines(ficheroRegistros, RegistrosDecodificados.Select(r => r.Fecha.ToString("yyyy-MM-dd HH:mm:ss") + ";" + (int)r.Estado + ";"
                        + string.Join(";", r.Valores.Select(v => v.Key + "=" + v.Value.ToString(CultureInfo.InvariantCulture)))));
            }
            else
                DiagnosticoDecodificacion.ErrorDecodificacion = true;
            string resumen = Terminar(error ?? (RegistrosDecodificados.Count == 0 ? "Sin registros: " + fichero
                : RegistrosDecodificados.Count + " registros del " + RegistrosDecodificados[0].Fecha + " al " + RegistrosDecodificados.Last().Fecha + ": " + fichero));
            if (ficheroReport != null)
            {
                File.WriteAllText(ficheroReport, Informe(fichero, resumen));
                DiagnosticoDecodificacion.NombreFicheroReport = ficheroReport;
            }
            return resumen;
        }

        private string Terminar(string mensaje)
        {
            DiagnosticoDecodificacion.NumeroRegistros = RegistrosDecodificados.Count;
            DiagnosticoDecodificacion.Mensaje = mensaje;
            return mensaje;
        }

        private string LeerMemoria(string fichero, LoggersDataSet.InformacionLogger informacion, bool comprobarPassword, out byte[] memoria)
        {
            memoria = null;
            try
            {
                if (!comprobarPassword)
                    memoria = ModuloUtilesGeneral.LeerMemoriaDeLog(fichero);
                else
                {
                    string password = informacion == null || informacion.Logger.IsUserPasswordNull() ? null : informacion.Logger.UserPassword;
                    string serie = informacion == null || informacion.LoggerConfiguration.IsSerialNumberNull() ? null : informacion.LoggerConfiguration.SerialNumber;
                    ResultadoLecturaLog resultado = ModuloUtilesGeneral.LeerFicheroLog(fichero, password, serie, out memoria);
                    DiagnosticoDecodificacion.ErrorPassword = resultado == ResultadoLecturaLog.PasswordIncorrecta;
                    if (resultado != ResultadoLecturaLog.Correcto)
                        return "Fichero de log no leído (" + resultado + "): " + fichero;
                }
            }
            catch (IOException exc)
            {
                return exc.Message;
            }
            return memoria == null || memoria.Length < PaginaCeroZenith.Longitud ? "Fichero de log sin página cero: " + fichero : null;
        }

        /// <summary>Recorre el cuerpo de la memoria desde inicio: páginas de contexto y registros de datos.</summary>
        private void RecorrerMemoria(byte[] cuerpo, int inicio, LoggersDataSet.InformacionLogger informacion)
        {
            int serie = PaginaCero.NumeroSerie;
            int direccion = PaginaCero.Address_MemoriaLineal;
            PunteroUltimoByteDecodificado = direccion + inicio - 1;
            PaginaContextoZenith contexto = null;
            List<string> nombres = null;
            int numeroEnContexto = 0;
            for (int posicion = inicio; posicion < cuerpo.Length;)
            {
                if (PaginaContextoZenith.EsPaginaContexto(cuerpo, posicion, serie) && posicion + PaginaContextoZenith.Longitud <= cuerpo.Length)
                {
                    contexto = PaginaContextoZenith.Leer(cuerpo, posicion);
                    contexto.Direccion = direccion + posicion;
                    ListaPaginasContexto.Add(contexto);
                    nombres = contexto.Valores.Select(v => Columna(v, informacion)).ToList();
                    numeroEnContexto = 0;
                    posicion += Math.Max(1, contexto.LongitudEnMemoria);
                    PunteroUltimoByteDecodificado = direccion + Math.Min(posicion, cuerpo.Length) - 1;
                    continue;
                }
                int tamaño = contexto?.TamañoRegistro ?? PaginaCero.TamañoRegistro;
                if (tamaño <= 0 || posicion + tamaño > cuerpo.Length)
                    break;
                if (contexto == null)
                    DiagnosticoDecodificacion.RegistrosSinContexto++;
                else if (cuerpo.Skip(posicion).Take(tamaño).Any(b => b != 0xFF))
                {
                    RegistroDecodificado registro = new RegistroDecodificado
                    {
                        Fecha = contexto.Fecha.AddMinutes(contexto.PeriodoGrabacion * numeroEnContexto++),
                        Estado = (EstadoRegistro)cuerpo[posicion],
                    };
                    for (int i = 0; i < contexto.Valores.Count && 2 + 2 * i < tamaño; i++)
                    {
                        short bruto = (short)PaginaCeroZenith.LeerEntero(cuerpo, posicion + 1 + 2 * i, 2);
                        if (bruto != PaginaContextoZenith.ValorAusente)
                            registro.Valores[nombres[i]] = Convertir(contexto.Valores[i], bruto / 100.0, informacion);
                    }
                    ContarAlarmas(registro.Estado);
                    RegistrosDecodificados.Add(registro);
                }
                posicion += tamaño;
                PunteroUltimoByteDecodificado = direccion + posicion - 1;
            }
        }

        private void ContarAlarmas(EstadoRegistro estado)
        {
            DiagnosticoDecodificacion d = DiagnosticoDecodificacion;
            d.AlarmasBateria += (estado & EstadoRegistro.BateriaBaja) != 0 ? 1 : 0;
            d.AlarmasHWMuerto += (estado & EstadoRegistro.HardwareSinRespuesta) != 0 ? 1 : 0;
            d.Alarmas += (estado & EstadoRegistro.Alarma) != 0 ? 1 : 0;
            d.Riegos += (estado & EstadoRegistro.Riego) != 0 ? 1 : 0;
        }

        /// <summary>El sensor de la configuración en un canal de la memoria; null en los internos o sin sensor.</summary>
        private static LoggersDataSet.SensorRow Sensor(int canal, LoggersDataSet.InformacionLogger informacion)
        {
            if (informacion == null || canal >= PaginaContextoZenith.CanalBateria)
                return null;
            return canal < ModelsDataSet.PRIMER_CANAL_ANALOGICO
                ? (LoggersDataSet.SensorRow)LoggersDataSet.GetFrecuencySensor(informacion.FrecuencySensors, canal)
                : LoggersDataSet.GetAnalogSensor(informacion.AnalogSensors, canal - ModelsDataSet.PRIMER_CANAL_ANALOGICO);
        }

        /// <summary>El valor físico: la señal por la pendiente y más el offset (la desviación, solo por la pendiente).</summary>
        private static double Convertir(PaginaContextoZenith.ValorRegistrado valor, double señal, LoggersDataSet.InformacionLogger informacion)
        {
            LoggersDataSet.SensorRow sensor = Sensor(valor.Canal, informacion);
            double pendiente = sensor == null || sensor.IsSlopeNull() ? 1 : sensor.Slope;
            double offset = sensor == null || sensor.IsOffsetNull() ? 0 : sensor.Offset;
            return Math.Round(valor.Estadistica == PaginaContextoZenith.Estadistica.Desviacion ? señal * Math.Abs(pendiente) : señal * pendiente + offset, 4);
        }

        private static readonly string[] SufijosEstadistica = { "Avg", "Max", "Min", "SD", "Pct" };

        /// <summary>Nombre de la columna de un valor (creándola la primera vez): el del sensor, o su canal, y la estadística.</summary>
        private string Columna(PaginaContextoZenith.ValorRegistrado valor, LoggersDataSet.InformacionLogger informacion)
        {
            int canal = valor.Canal;
            string fija = (canal == PaginaContextoZenith.CanalBateria ? "BAT" : canal == PaginaContextoZenith.CanalTemperaturaInterna ? "TINT"
                : canal < ModelsDataSet.PRIMER_CANAL_ANALOGICO ? "F" + (canal + 1) : "A" + (canal - ModelsDataSet.PRIMER_CANAL_ANALOGICO + 1))
                + "_" + SufijosEstadistica[Math.Min((int)valor.Estadistica, SufijosEstadistica.Length - 1)];
            DatosEnColumna existente = Columnas.FirstOrDefault(c => c.DescripcionFija == fija);
            if (existente != null)
                return existente.DescripcionUsuario;
            LoggersDataSet.SensorRow sensor = Sensor(canal, informacion);
            string nombre = sensor == null || sensor.IsUser_NameNull() || sensor.User_Name.Length == 0 ? fija.Split('_')[0] : sensor.User_Name;
            DatosEnColumna columna = new DatosEnColumna
            {
                DescripcionFija = fija,
                DescripcionCorta = fija.Replace("_", string.Empty),
                DescripcionUsuario = nombre + " " + fija.Split('_')[1],
                NumeroCanal = canal,
                AlturaSensor = sensor == null || sensor.IsHeightNull() ? 0 : sensor.Height,
                TipoSensor = TipoSensor(canal, sensor, informacion),
                TipoDato = new[] { DatosEnColumna.DataType.Media, DatosEnColumna.DataType.Maximo, DatosEnColumna.DataType.Minimo, DatosEnColumna.DataType.Desviacion }
                    [Math.Min((int)valor.Estadistica, 3)],
            };
            while (Columnas.Any(c => c.DescripcionUsuario == columna.DescripcionUsuario))
                columna.DescripcionUsuario += "'";
            Columnas.Add(columna);
            return columna.DescripcionUsuario;
        }

        private static DatosEnColumna.SensorType TipoSensor(int canal, LoggersDataSet.SensorRow sensor, LoggersDataSet.InformacionLogger informacion)
        {
            if (canal == PaginaContextoZenith.CanalBateria)
                return DatosEnColumna.SensorType.Voltaje;
            if (canal == PaginaContextoZenith.CanalTemperaturaInterna)
                return DatosEnColumna.SensorType.Temperatura;
            if (canal < ModelsDataSet.PRIMER_CANAL_ANALOGICO)
                return sensor != null && !sensor.IsType_CodeNull() && sensor.Type_Code == ModelsDataSet.TIPO_SENSOR_ANEMOMETRO
                    ? DatosEnColumna.SensorType.Anemometro : DatosEnColumna.SensorType.Wind;
            return informacion != null && ((LoggersDataSet)informacion.Logger.Table.DataSet)?.EsSensorTipoVeleta(canal, sensor as LoggersDataSet.AnalogSensorsRow) == true
                ? DatosEnColumna.SensorType.Veleta : DatosEnColumna.SensorType.AnalogicSensor;
        }

        /// <summary>Escribe los registros como fichero de datos y, si se pide y hay script, le pasa el script de diagnóstico.</summary>
        private void EscribirFicheroDeDatos(string ficheroDatos, LoggersDataSet.InformacionLogger informacion, bool applySensorDiagnosticScript)
        {
            DataSet datos = ProcesamientoFicherosDeDatos.CrearDataSetDeDatos(Columnas);
            DataTable tabla = datos.Tables[ProcesamientoFicherosDeDatos.TablaDatos];
            foreach (RegistroDecodificado registro in RegistrosDecodificados)
            {
                DataRow fila = tabla.NewRow();
                fila[ProcesamientoFicherosDeDatos.ColumnaFecha] = registro.Fecha;
                foreach (var valor in registro.Valores)
                    fila[valor.Key] = valor.Value;
                tabla.Rows.Add(fila);
            }
            int minutos = informacion == null || informacion.Logger.IsNull("UTC_Offset") ? 0 : informacion.Logger.UTC_Offset;
            string zona = "UTC" + (minutos < 0 ? "-" : "+") + TimeSpan.FromMinutes(Math.Abs(minutos)).ToString(@"hh\:mm");
            LoggersDataSet.LoggerConfigurationsRow configuracion = informacion?.LoggerConfiguration;
            ProcesamientoFicherosDeDatos.GenerarFicheroDeDatos(datos, ficheroDatos, zona, PaginaCero.SerialNumber,
                configuracion == null || configuracion.IsSiteNameNull() ? PaginaCero.SiteName : configuracion.SiteName,
                configuracion == null || configuracion.IsSiteNumberNull() ? PaginaCero.SiteNumber : configuracion.SiteNumber,
                DateTime.MinValue, DateTime.MaxValue, false);
            DiagnosticoDecodificacion.NombreFicheroWnd = ficheroDatos;
            if (applySensorDiagnosticScript)
                AplicarScriptDiagnostico(ficheroDatos, informacion);
        }

        /// <summary>
        /// Pasa el fichero de datos al script de diagnóstico de sensores (el del logger o, si no tiene,
        /// el de las opciones) con python; su salida queda en &lt;fichero&gt;.python.txt.
        /// </summary>
        private void AplicarScriptDiagnostico(string ficheroDatos, LoggersDataSet.InformacionLogger informacion)
        {
            var opciones = GlobalsGeneral.UIConfigurableSettings?.UIConfSettings;
            string script = informacion != null && !informacion.Logger.IsCustomPythonScriptNull() && informacion.Logger.CustomPythonScript.Length > 0
                ? Path.Combine(FicherosAsociados.Path_DirectorioPythonScripts, informacion.Logger.CustomPythonScript)
                : opciones != null && opciones.Deco_UseCustomSensorDiagnosticsPythonScript ? opciones.Deco_SensorDiagnosticsPythonScript : null;
            if (string.IsNullOrEmpty(script) || !File.Exists(script))
                return;
            try
            {
                ProcessStartInfo inicio = new ProcessStartInfo(Environment.OSVersion.Platform == PlatformID.Unix ? "python3" : "python", "\"" + script + "\" \"" + ficheroDatos + "\"")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                };
                using (Process proceso = Process.Start(inicio))
                {
                    File.WriteAllText(Path.ChangeExtension(ficheroDatos, null) + ".python.txt", proceso.StandardOutput.ReadToEnd());
                    proceso.WaitForExit();
                }
            }
            catch (Exception exc) when (exc is System.ComponentModel.Win32Exception || exc is IOException)
            {
                ModuloUtilesGeneral.TratarExcepcion(exc);
            }
        }

        private string Informe(string fichero, string resumen)
        {
            StringBuilder texto = new StringBuilder();
            texto.AppendLine("Fichero: " + fichero);
            texto.AppendLine(resumen);
            if (PaginaCero != null)
            {
                texto.AppendLine("Número de serie: " + PaginaCero.SerialNumber + "   Firmware: " + PaginaCero.FirmwareVersion);
                texto.AppendLine("Emplazamiento: " + PaginaCero.SiteNumber + " " + PaginaCero.SiteName);
                texto.AppendLine("Memoria: " + PaginaCero.Address_MemoriaLineal + " a " + PunteroUltimoByteDecodificado);
            }
            foreach (PaginaContextoZenith contexto in ListaPaginasContexto)
                texto.AppendLine("Contexto en " + contexto.Direccion + ": desde " + contexto.Fecha + ", cada " + contexto.PeriodoGrabacion + " min, "
                    + contexto.Valores.Count + " valores");
            DiagnosticoDecodificacion d = DiagnosticoDecodificacion;
            texto.AppendLine("Registros: " + d.NumeroRegistros + "   sin contexto: " + d.RegistrosSinContexto);
            texto.AppendLine("Batería baja: " + d.AlarmasBateria + "   hardware sin respuesta: " + d.AlarmasHWMuerto + "   alarmas: " + d.Alarmas + "   riego: " + d.Riegos);
            return texto.ToString();
        }
    }

    /// <summary>
    /// Un bloque de datos hallado en un fichero de log (LogRecoveryForm): dónde empieza y acaba en
    /// los datos, en qué página (clave / 2) está cifrado y si es el primero de su página. Los bytes
    /// se comparten con quien los buscó. El primero de una página empieza por su cabecera de
    /// página de contexto (5 bytes: 0xEE, marcador, número de valores, serie), que se da aparte.
    /// </summary>
    public class DataBlock
    {
        private const int LongitudCabecera = 5;
        private int inicio, fin = -1;
        private byte pagina;
        private byte[] datos;
        private bool primeroDePagina;

        /// <summary>Posición de comienzo del bloque en los datos.</summary>
        public int ou() => inicio;
        public void ov(int posicion) => inicio = posicion;
        /// <summary>Si es el primero de su página.</summary>
        public bool ow() => primeroDePagina;
        public void ox(bool primero) => primeroDePagina = primero;
        /// <summary>Posición donde empieza lo que sigue a la cabecera.</summary>
        public int oy() => Math.Min(inicio + LongitudCabecera, FinReal);
        /// <summary>Fija la posición siguiente al final del bloque (-1: sin fijar).</summary>
        public void pd(int posicion) => fin = posicion;
        /// <summary>Página (clave / 2) con que está cifrado.</summary>
        public byte pe() => pagina;
        public void pf(byte numero) => pagina = numero;
        /// <summary>Los datos en que está el bloque.</summary>
        public byte[] pg() => datos;
        public void ph(byte[] bytes) => datos = bytes;
        public byte[] pi() => datos;
        /// <summary>La cabecera del bloque (copia).</summary>
        public byte[] pj() => datos.Skip(inicio).Take(pn()).ToArray();
        /// <summary>Longitud del bloque.</summary>
        public int pk() => FinReal - inicio;
        /// <summary>Longitud de lo que sigue a la cabecera.</summary>
        public int pl() => FinReal - oy();
        /// <summary>Longitud de la cabecera.</summary>
        public int pn() => oy() - inicio;

        private int FinReal => fin < 0 ? datos.Length : fin;
    }
}
