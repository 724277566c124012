using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace EOLManagerLibrary
{
    /// <summary>
    /// Reprogramación del firmware de un logger (DOTA), en un hilo propio, por fases (DOTA.FaseDOTA):
    /// chequeo de los bloques del logger contra los del fichero, programación de los que difieren,
    /// y certificación: supervisión de la imagen entera y orden de reprogramarse con ella. Un
    /// reintento (DOTAParams.Reintentar) empieza en la fase en que se quedó el anterior.
    /// Órdenes que añade al protocolo de UtilesComunicaciones:
    /// <code>
    /// CRCBLOQUE n                 OK crc32      CRC-32 del bloque n de la zona de descarga del firmware
    /// BLOQUE n crc32 base64       OK n          escribe el bloque n (DOTA.TAMAÑO_BLOQUE bytes en Base64, con su CRC-32)
    /// REPROGRAMAR bloques crc32   OK version    se reprograma con los primeros bloques si su CRC-32 es ese
    /// </code>
    /// </summary>
    public class GestorDOTA : GestorOperacionLogger
    {
        public const int REINTENTOS_BLOQUE = 3;

        private readonly DOTAParams parametros;
        private readonly IFormDOTA formulario;

        public GestorDOTA(DOTAParams parametros, IFormDOTA formulario, bool aplicarTimeoutGlobal)
            : base(formulario, aplicarTimeoutGlobal && !parametros.NoTimeouts ? GlobalsGeneral.Configuration.DownloadSettings.DWLD_GLOBAL_TIMEOUT : (int?)null)
        {
            this.parametros = parametros;
            this.formulario = formulario;
            Iniciar("DOTA " + parametros.InformacionLogger.Logger.ID);
        }

        /// <summary>
        /// Si el fichero es una imagen de firmware que cabe en el logger y va destinada a su número de
        /// serie: con un número de serie extendido, la imagen debe empezar por su prefijo.
        /// </summary>
        public static bool CheckBinaryFile(string fichero, string numeroSerie)
        {
            if (!File.Exists(fichero) || new FileInfo(fichero).Length == 0 || new FileInfo(fichero).Length > DOTA.MAX_BLOQUES * DOTA.TAMAÑO_BLOQUE)
                return false;
            return !SerialNumberSecurity.CheckExtendedSerialNumber(numeroSerie)
                || DOTA.PrefijoDestino(DOTA.LeerBloques(fichero)[0]) == numeroSerie.Substring(0, SerialNumberSecurity.LONGITUD_PREFIJO);
        }

        private void Informar(InformeDOTA.TipoInforme tipo, string mensaje, Action<InformeDOTA> completar = null)
        {
            InformeDOTA informe = new InformeDOTA { Tipo = tipo, Mensaje = mensaje };
            completar?.Invoke(informe);
            EnFormulario(() => formulario.MostrarInformacion(informe));
        }

        private static string Crc(byte[] datos) => UtilesComunicaciones.Crc32(datos).ToString("X8");

        /// <summary>Repite la orden de un bloque hasta REINTENTOS_BLOQUE veces si falla la comunicación (no si el logger la rechaza).</summary>
        private T ConReintentos<T>(int bloque, InformeDOTA.TipoInforme tipoReintento, Func<T> orden)
        {
            for (int intento = 1; ; intento++)
            {
                Comprobar();
                try
                {
                    return orden();
                }
                catch (IOException exc) when (!(exc is ErrorProtocoloException) || exc is BloqueDanadoException)
                {
                    if (intento >= REINTENTOS_BLOQUE || Cancelado)
                        throw;
                    Informar(tipoReintento, "Bloque " + bloque + ", reintento " + intento + ": " + exc.Message);
                    if (exc is BloqueDanadoException)
                        continue;
                    conexion.Dispose();
                    Saludar(parametros);
                }
            }
        }

        protected override void Ejecutar()
        {
            byte[][] bloques = DOTA.LeerBloques(parametros.FirmwareFileName);
            int total = Math.Min(bloques.Length, parametros.DireccionBloqueFinalReprogramacion + 1);
            DatosPrologoZenith prologo = Saludar(parametros);
            Informar(InformeDOTA.TipoInforme.Saludo, "Logger " + prologo.Data.SerialNumber + ", firmware " + prologo.Data.FirmwareVersion, i => i.DatosSaludoInicial = prologo);

            bool[] aActualizar = parametros.BloquesAActaulizar, actualizados = parametros.BloquesActualizados?.ToArray();
            if (!parametros.Reintentar || parametros.Fase == DOTA.FaseDOTA.Chequeo || aActualizar == null || actualizados == null)
            {
                Informar(InformeDOTA.TipoInforme.Chequeo, "Comprobando " + total + " bloques", i => i.TotalBloques = total);
                aActualizar = new bool[DOTA.MAX_BLOQUES];
                for (int n = parametros.DireccionBloqueInicioReprogramacion; n < total; n++)
                {
                    Stopwatch reloj = Stopwatch.StartNew();
                    aActualizar[n] = !parametros.ProgramarSoloBloquesDiferentes
                        || ConReintentos(n, InformeDOTA.TipoInforme.ReintentoChequeo, () => conexion.Pedir("CRCBLOQUE", n)[0]) != Crc(bloques[n]);
                    Informar(InformeDOTA.TipoInforme.ChequeoBloqueOK, string.Empty, i => { i.TotalBloques = total; i.InfoBloque = new InformeDOTA.Bloque { NumeroBloque = n, Tiempo = reloj.Elapsed }; });
                }
                actualizados = new bool[DOTA.MAX_BLOQUES];
                int cuenta = aActualizar.Count(a => a);
                Informar(InformeDOTA.TipoInforme.BloquesAActualizar, cuenta + " bloques a programar", i => { i.TotalBloques = cuenta; i.BloquesAActualizar = aActualizar; });
            }

            if (parametros.Fase != DOTA.FaseDOTA.Certificacion || !parametros.Reintentar)
                Programar(bloques, aActualizar, actualizados);
            Certificar(bloques, total);
        }

        private void Programar(byte[][] bloques, bool[] aActualizar, bool[] actualizados)
        {
            int cuenta = aActualizar.Count(a => a);
            for (int n = 0; n < aActualizar.Length; n++)
            {
                if (!aActualizar[n] || actualizados[n])
                    continue;
                Stopwatch reloj = Stopwatch.StartNew();
                string confirmado;
                try
                {
                    confirmado = ConReintentos(n, InformeDOTA.TipoInforme.ReintentoProgramacion,
                        () => conexion.Pedir("BLOQUE", n, Crc(bloques[n]), Convert.ToBase64String(bloques[n]))[0]);
                }
                catch (IOException exc) when (!Cancelado)
                {
                    Informar(InformeDOTA.TipoInforme.SubidaFallida, "No se pudo programar el bloque " + n + ": " + exc.Message);
                    throw;
                }
                if (confirmado != n.ToString())
                {
                    Informar(InformeDOTA.TipoInforme.OrdenBloqueIncorrecto, "El logger confirmó el bloque " + confirmado + " en lugar del " + n);
                    throw new ErrorProtocoloException("Orden de bloques incorrecto");
                }
                actualizados[n] = true;
                Informar(InformeDOTA.TipoInforme.ReprogramacionOk, "Bloque " + n + " programado",
                    i => { i.TotalBloques = cuenta; i.InfoBloque = new InformeDOTA.Bloque { NumeroBloque = n, Tiempo = reloj.Elapsed }; });
            }
        }

        /// <summary>Comprueba la imagen entera en el logger y, si es la del fichero, le manda reprogramarse con ella.</summary>
        private void Certificar(byte[][] bloques, int total)
        {
            Informar(InformeDOTA.TipoInforme.SupervisionPrePintaPasada, "Supervisando " + total + " bloques", i => i.TotalBloques = total);
            int distintos = 0;
            for (int n = 0; n < total; n++)
            {
                Stopwatch reloj = Stopwatch.StartNew();
                if (ConReintentos(n, InformeDOTA.TipoInforme.ReintentoChequeo, () => conexion.Pedir("CRCBLOQUE", n)[0]) != Crc(bloques[n]))
                    distintos++;
                Informar(InformeDOTA.TipoInforme.SupervisionPostPintaBloque, string.Empty,
                    i => { i.TotalBloques = total; i.InfoBloque = new InformeDOTA.Bloque { NumeroBloque = n, Tiempo = reloj.Elapsed }; });
            }
            if (distintos > 0)
            {
                Informar(InformeDOTA.TipoInforme.DescargaFallida, distintos + " bloques del logger no son los del fichero", i => i.ProcesoOK = true);
                return;
            }
            Informar(InformeDOTA.TipoInforme.PasadaCorrecta, "La imagen del logger es la del fichero");
            if (!parametros.Reprogramar)
                return;
            try
            {
                string version = conexion.Pedir("REPROGRAMAR", total, Crc(bloques.Take(total).SelectMany(b => b).ToArray()))[0];
                Informar(InformeDOTA.TipoInforme.DescargaCorrecta, "Logger reprogramado, firmware " + version);
            }
            catch (ErrorProtocoloException exc)
            {
                Informar(InformeDOTA.TipoInforme.IndiceNoCorrespondeNumeroBloques, exc.Message);
            }
        }

        protected override void Fallo(Exception excepcion) =>
            Informar(InformeDOTA.TipoInforme.DescargaFallida, Cancelado ? "Reprogramación cancelada" : excepcion.Message);

        protected override void Terminar() => EnFormulario(formulario.PermitirCerrarForm);
    }
}
