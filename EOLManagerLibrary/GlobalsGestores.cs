namespace EOLManagerLibrary
{
    /// <summary>
    /// Gestores que trabajan durante toda la sesión. Crear una instancia (al arrancar) los crea.
    /// </summary>
    public class GlobalsGestores
    {
        public static GestorModems Modems;
        public static GestorDescargasAutomaticas GestorDescargasAutomaticas;
        public static GestorRecibirCorreos GestorRecibirCorreos;
        public static ServiciosTemporizados ServiciosTemporizados;

        public GlobalsGestores()
        {
            Modems = new GestorModems();
            GestorDescargasAutomaticas = new GestorDescargasAutomaticas();
            GestorRecibirCorreos = new GestorRecibirCorreos();
            ServiciosTemporizados = new ServiciosTemporizados();
        }
    }

    // Los gestores en sí llegan con su propio trabajo (módems; descargas automáticas; correo y
    // servicios temporizados); aquí solo se declaran para que el arranque los cree.

    /// <summary>Módems instalados en el equipo (GlobalsGestores.Modems).</summary>
    public partial class GestorModems { }

    /// <summary>Descargas automáticas programadas de los loggers.</summary>
    public partial class GestorDescargasAutomaticas { }

    /// <summary>Recepción de los datos que los loggers envían por correo.</summary>
    public partial class GestorRecibirCorreos { }

    /// <summary>Tareas periódicas del programa.</summary>
    public partial class ServiciosTemporizados { }
}
