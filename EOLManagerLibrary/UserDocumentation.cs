using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace EOLManagerLibrary
{
    /// <summary>
    /// Abre la documentación de usuario que se distribuye en la carpeta Documentacion del programa:
    /// el manual del logger Zenith y los diagramas de conexión de cada modelo de sensor
    /// (Frecuencia_&lt;código&gt;.pdf, Analogico_&lt;código&gt;.pdf). Cada método devuelve 0 si el
    /// documento se ha abierto y -1 si falta o no se puede abrir.
    /// </summary>
    public static class UserDocumentation
    {
        private static string Path_DirectorioDocumentacion => Path.Combine(FicherosAsociados.Path_DirectorioPrograma, "Documentacion");

        private static string FicheroManualZenith => Path.Combine(Path_DirectorioDocumentacion, "ManualZenith.pdf");

        private static string FicheroDiagramaFrecuencia(int codigoModelo) => Path.Combine(Path_DirectorioDocumentacion, "Frecuencia_" + codigoModelo + ".pdf");

        private static string FicheroDiagramaAnalogico(int codigoModelo) => Path.Combine(Path_DirectorioDocumentacion, "Analogico_" + codigoModelo + ".pdf");

        public static int MostrarManualZenith() => AbrirDocumento(FicheroManualZenith);

        public static int MostrarDiagramaConexionesFrecuencia(int codigoModelo) => AbrirDocumento(FicheroDiagramaFrecuencia(codigoModelo));

        public static int MostrarDiagramaConexionesAnalogica(int codigoModelo) => AbrirDocumento(FicheroDiagramaAnalogico(codigoModelo));

        /// <summary>
        /// Abre los diagramas de los modelos indicados; los que no se han podido abrir se notifican
        /// juntos al final.
        /// </summary>
        public static void MostrarDiagramasConexiones(List<int> codigosFrecuencia, List<int> codigosAnalogicos)
        {
            List<string> fallidos = new List<string>();
            foreach (int codigo in codigosFrecuencia)
                if (AbrirDocumento(FicheroDiagramaFrecuencia(codigo)) < 0)
                    fallidos.Add(FicheroDiagramaFrecuencia(codigo));
            foreach (int codigo in codigosAnalogicos)
                if (AbrirDocumento(FicheroDiagramaAnalogico(codigo)) < 0)
                    fallidos.Add(FicheroDiagramaAnalogico(codigo));
            if (fallidos.Count > 0)
                ModuloUtilesGeneral.NotificarWarning(string.Join(Environment.NewLine, fallidos));
        }

        private static int AbrirDocumento(string fichero)
        {
            if (!File.Exists(fichero))
                return -1;
            try
            {
                Process.Start(fichero);
                return 0;
            }
            catch (Exception exc)
            {
                ModuloUtilesGeneral.TratarExcepcion(exc);
                return -1;
            }
        }
    }
}
