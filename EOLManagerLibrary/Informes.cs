using System;

namespace EOLManagerLibrary
{
    /// <summary>Lo que GestorConfigurationOperation cuenta al formulario (IFormConfigurationOperation).</summary>
    public class InformeConfiguracion
    {
        public enum TipoInforme
        {
            // Operaciones de LoggerConfigurationForm2 (automática y demás).
            SaludoInicial, EstadoActual, Progreso, Warning, Final,
            // Operación Download (LoggerConfigurationForm4).
            PrologoRecibido, Mensaje, ProgresoEscritura, ConfiguracionEscrita, Finalizada,
            Error,
        }

        public TipoInforme Tipo;
        public string Mensaje = string.Empty;
        public DatosPrologo DatosSaludoInicial;
        public int Porcentaje;
        public TimeSpan TiempoParcial;
    }

    /// <summary>Lo que GestorMonitorizacion cuenta al formulario (IFormMonitorizacion).</summary>
    public class InformeMonitorizacion
    {
        public enum TipoInforme
        {
            Conectado, SaludoInicial, PaginaCero, NuevoBloqueEnviado, Informacion, Aviso,
            Advertencia, Alarma, Error, ErrorGrave, TimeoutGlobal,
        }

        /// <summary>Un bloque de valores en vivo y lo que tardó en llegar.</summary>
        public class NuevoBloqueEnviado
        {
            public TimeSpan Tiempo;
            public object DatosMonitorizacion;
        }

        public TipoInforme Tipo;
        public string Mensaje = string.Empty;
        public DatosPrologo DatosSaludoInicial;
        public PaginaCeroZenith PaginaCero;
        public NuevoBloqueEnviado InfoNuevoBloqueEnviado;
    }

    /// <summary>Lo que GestorDOTA cuenta al formulario (IFormDOTA).</summary>
    public class InformeDOTA
    {
        public enum TipoInforme
        {
            Saludo,
            // Chequeo: se comparan los bloques del logger con los del fichero.
            Chequeo, ChequeoBloqueOK, ReintentoChequeo, BloquesAActualizar,
            // Programación de los bloques que difieren.
            ReprogramacionOk, ReintentoProgramacion, OrdenBloqueIncorrecto, SubidaFallida,
            // Supervisión (certificación) de la imagen entera.
            SupervisionPrePintaPasada, SupervisionPostPintaBloque, PasadaCorrecta, IndiceNoCorrespondeNumeroBloques,
            // Final: la reprogramación se hizo o no.
            DescargaCorrecta, DescargaFallida,
        }

        /// <summary>El bloque del que se informa y lo que tardó.</summary>
        public class Bloque
        {
            public int NumeroBloque;
            public TimeSpan Tiempo;
        }

        public TipoInforme Tipo;
        public string Mensaje = string.Empty;
        public DatosPrologo DatosSaludoInicial;
        public int TotalBloques;
        public Bloque InfoBloque;
        public bool[] BloquesAActualizar;
        /// <summary>En DescargaFallida: la comunicación fue bien y falló el firmware (no la conexión).</summary>
        public bool ProcesoOK;
    }
}
