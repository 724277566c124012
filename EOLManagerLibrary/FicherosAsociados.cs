using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace EOLManagerLibrary
{
    /// <summary>
    /// Rutas de los ficheros y carpetas asociados al programa. Los datos del usuario viven en su
    /// carpeta de datos de aplicación (Environment.SpecialFolder.ApplicationData), de modo que una
    /// ejecución con su propio HOME queda aislada; la plantilla de la base de datos de modelos se
    /// distribuye junto al programa.
    /// </summary>
    public static class FicherosAsociados
    {
        public const string NOMBRE_DIRECTORIO_APLICACION = "EOLManager";

        /// <summary>Carpeta de datos del programa dentro de la del usuario.</summary>
        public static string Path_DirectorioAplicacion =>
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), NOMBRE_DIRECTORIO_APLICACION);

        /// <summary>Carpeta del programa en ejecución.</summary>
        public static string Path_DirectorioPrograma => AppDomain.CurrentDomain.BaseDirectory;

        public static string Path_FicheroModelsDB => Path.Combine(Path_DirectorioAplicacion, "ModelsDB.xml");
        public static string Path_FicheroModelsDBTemplate => Path.Combine(Path_DirectorioPrograma, "ModelsDBTemplate.xml");
        public static string Path_FicheroLoggersDB => Path.Combine(Path_DirectorioAplicacion, "LoggersDB.xml");
        public static string Path_FicheroAppConfiguration => Path.Combine(Path_DirectorioAplicacion, "AppConfiguration.xml");
        public static string Path_FicheroUIConfigurableSettings => Path.Combine(Path_DirectorioAplicacion, "UIConfigurableSettings.xml");
        public static string Path_FicheroLicencia => Path.Combine(Path_DirectorioAplicacion, "License.xml");
        public static string Path_FicheroEvents => Path.Combine(Path_DirectorioAplicacion, "Events.log");
        public static string Path_FicheroMainWindowHandle => Path.Combine(Path_DirectorioAplicacion, "MainWindowHandle.txt");
        public static string Path_FicheroWhatIsNew => Path.Combine(Path_DirectorioAplicacion, "WhatIsNew.rtf");
        public static string Path_DirectorioPythonScripts => Path.Combine(Path_DirectorioAplicacion, "PythonScripts");
        public static string Path_DirectorioEOLChartingTmp => Path.Combine(Path_DirectorioAplicacion, "EOLChartingTmp");
        public static string Path_CyrinexLogo_gif => Path.Combine(Path_DirectorioAplicacion, "Logo.gif");

        /// <summary>
        /// Ejecutable del programa de gráficas: junto a este programa si se instalaron juntos; si no,
        /// en la carpeta de compilación hermana (002_EOLCharting/bin/&lt;configuración&gt;/&lt;framework&gt;),
        /// cuando este programa se ejecuta desde la suya (003_EOLManagerUI/bin/&lt;configuración&gt;/&lt;framework&gt;).
        /// </summary>
        public static string EOLChartingAppName => ProgramaHermano("002_EOLCharting", "EOLCharting.exe");

        /// <summary>Ejecutable del diálogo de abrir ficheros (001), buscado igual que el de gráficas.</summary>
        public static string EOLFileDialogAppName => ProgramaHermano("001_EOLAppOpenFileDialog", "EOLAppOpenFileDialog.exe");

        private static string ProgramaHermano(string carpeta, string exe)
        {
            string junto = Path.Combine(Path_DirectorioPrograma, exe);
            DirectoryInfo framework = new DirectoryInfo(Path_DirectorioPrograma);
            DirectoryInfo configuracion = framework.Parent;
            DirectoryInfo raiz = configuracion?.Parent?.Parent?.Parent;
            if (File.Exists(junto) || raiz == null)
                return junto;
            return Path.Combine(raiz.FullName, carpeta, "bin", configuracion.Name, framework.Name, exe);
        }

        /// <summary>
        /// Crea las carpetas y ficheros que falten: la base de datos de modelos a partir de su
        /// plantilla, el fichero de eventos, el de novedades (vacío) y el logotipo (en blanco).
        /// Con sobrescribir, la base de datos de modelos se vuelve a copiar de la plantilla.
        /// </summary>
        public static void InicializarFicheros(bool sobrescribir)
        {
            Directory.CreateDirectory(Path_DirectorioAplicacion);
            Directory.CreateDirectory(Path_DirectorioPythonScripts);
            Directory.CreateDirectory(Path_DirectorioEOLChartingTmp);

            if ((sobrescribir || !File.Exists(Path_FicheroModelsDB)) && File.Exists(Path_FicheroModelsDBTemplate))
                File.Copy(Path_FicheroModelsDBTemplate, Path_FicheroModelsDB, true);
            if (!File.Exists(Path_FicheroEvents))
                File.WriteAllText(Path_FicheroEvents, string.Empty);
            if (!File.Exists(Path_FicheroWhatIsNew))
                File.WriteAllText(Path_FicheroWhatIsNew, @"{\rtf1 }");
            if (!File.Exists(Path_CyrinexLogo_gif))
                using (Bitmap logo = new Bitmap(1, 1))
                {
                    logo.SetPixel(0, 0, Color.White);
                    logo.Save(Path_CyrinexLogo_gif, ImageFormat.Gif);
                }
        }
    }
}
