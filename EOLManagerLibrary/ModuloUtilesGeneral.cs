using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace EOLManagerLibrary
{
    /// <summary>
    /// Utilidades generales: avisos al usuario, registro de eventos, ficheros y carpetas.
    /// </summary>
    public static partial class ModuloUtilesGeneral
    {
        private static readonly object bloqueoEventos = new object();

        public static void NotificarError(string mensaje)
        {
            MessageBox.Show(mensaje, GlobalsGeneral.APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void NotificarWarning(string mensaje)
        {
            MessageBox.Show(mensaje, GlobalsGeneral.APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void NotificarInfo(string mensaje)
        {
            MessageBox.Show(mensaje, GlobalsGeneral.APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>Advertencia que el usuario acepta (OK) o con la que cancela (Cancel).</summary>
        public static DialogResult PreguntarWarning(string mensaje)
        {
            return MessageBox.Show(mensaje, GlobalsGeneral.APPLICATION_NAME, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
        }

        /// <summary>Deja constancia de la excepción, con su traza, en el fichero de eventos.</summary>
        public static void TratarExcepcion(Exception excepcion)
        {
            PublicarEnLogFile(excepcion.GetType().FullName + ": " + excepcion.Message + Environment.NewLine + excepcion.StackTrace);
        }

        /// <summary>Añade una línea con fecha y hora al fichero de eventos del programa.</summary>
        public static void PublicarEnLogFile(string mensaje)
        {
            try
            {
                lock (bloqueoEventos)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(FicherosAsociados.Path_FicheroEvents));
                    File.AppendAllText(FicherosAsociados.Path_FicheroEvents,
                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + mensaje + Environment.NewLine);
                }
            }
            catch (IOException)
            {
                // Un fichero de eventos inaccesible no detiene al programa.
            }
        }

        /// <summary>
        /// Abre el fichero con el editor de textos configurado o, si no hay ninguno, con la aplicación
        /// que el sistema asocia a su tipo.
        /// </summary>
        public static void MostrarFichero(string fichero)
        {
            try
            {
                string editor = GlobalsGeneral.UIConfigurableSettings.UIConfSettings.TextEditor;
                if (string.IsNullOrEmpty(editor))
                    Process.Start(fichero);
                else
                    Process.Start(editor, "\"" + fichero + "\"");
            }
            catch (Exception exc)
            {
                TratarExcepcion(exc);
                NotificarError(exc.Message);
            }
        }

        public static void SerializeToFileXML(string fichero, object objeto)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(fichero)));
            using (StreamWriter sw = new StreamWriter(fichero))
                new XmlSerializer(objeto.GetType()).Serialize(sw, objeto);
        }

        public static T DeserializeFromFileXML<T>(string fichero)
        {
            using (StreamReader sr = new StreamReader(fichero))
                return (T)new XmlSerializer(typeof(T)).Deserialize(sr);
        }

        /// <summary>Copia la carpeta origen, con sus ficheros y subcarpetas, en destino.</summary>
        public static void CopyDirectory(DirectoryInfo origen, DirectoryInfo destino)
        {
            Directory.CreateDirectory(destino.FullName);
            foreach (FileInfo fichero in origen.GetFiles())
                fichero.CopyTo(Path.Combine(destino.FullName, fichero.Name), true);
            foreach (DirectoryInfo carpeta in origen.GetDirectories())
                CopyDirectory(carpeta, new DirectoryInfo(Path.Combine(destino.FullName, carpeta.Name)));
        }

        /// <summary>
        /// Mueve el contenido de la carpeta origen a destino (que puede existir ya) y borra origen.
        /// </summary>
        public static void MoveDirectory(DirectoryInfo origen, DirectoryInfo destino)
        {
            Directory.CreateDirectory(destino.FullName);
            foreach (FileInfo fichero in origen.GetFiles())
            {
                string nuevo = Path.Combine(destino.FullName, fichero.Name);
                if (File.Exists(nuevo))
                    File.Delete(nuevo);
                fichero.MoveTo(nuevo);
            }
            foreach (DirectoryInfo carpeta in origen.GetDirectories())
                MoveDirectory(carpeta, new DirectoryInfo(Path.Combine(destino.FullName, carpeta.Name)));
            origen.Delete(false);
        }
    }
}
