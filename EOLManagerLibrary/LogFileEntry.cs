using System;
using System.IO;

namespace EOLManagerLibrary
{
    /// <summary>
    /// Un fichero de datos de la carpeta de un logger en una lista para elegir: su nombre, ruta y el
    /// periodo que cubre (fechas del primer y del último registro; MinValue si no se puede leer).
    /// </summary>
    public class LogFileEntry
    {
        public bool Selected { get; set; }
        public string Name { get; private set; }
        public string FullName { get; private set; }
        public DateTime FromDate { get; private set; }
        public DateTime ToDate { get; private set; }

        public LogFileEntry(FileInfo fichero)
        {
            Name = fichero.Name;
            FullName = fichero.FullName;
            try
            {
                DateTime desde, hasta;
                ProcesamientoFicherosDeDatos.LeerPeriodo(fichero.FullName, out desde, out hasta);
                FromDate = desde;
                ToDate = hasta;
            }
            catch (Exception exc) when (exc is IOException || exc is InvalidDataException || exc is FormatException || exc is ArgumentException || exc is IndexOutOfRangeException)
            {
                ModuloUtilesGeneral.TratarExcepcion(exc);
            }
        }
    }
}
