using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

/// <summary>
/// A data file listed in LoggerFileSelectorForm's grids (bound columns Check, Nombre, Ruta, Tamaño,
/// Fecha), with its tick and the period its records cover.
/// </summary>
public class ReportFile
{
    private readonly FileInfo fichero;
    private DateTime[] periodo;

    public ReportFile(FileInfo fichero)
    {
        this.fichero = fichero;
    }

    public bool Selected { get; set; }

    public bool Check
    {
        get { return Selected; }
        set { Selected = value; }
    }

    public string Nombre
    {
        get { return fichero.Name; }
    }

    public string Ruta
    {
        get { return fichero.DirectoryName; }
    }

    public long Tamaño
    {
        get { return fichero.Length; }
    }

    public DateTime Fecha
    {
        get { return fichero.LastWriteTime; }
    }

    public string FullName
    {
        get { return fichero.FullName; }
    }

    /// <summary>
    /// Time of the file's first record.
    /// </summary>
    public DateTime FromDate
    {
        get { return Periodo()[0]; }
    }

    /// <summary>
    /// Time of the file's last record.
    /// </summary>
    public DateTime ToDate
    {
        get { return Periodo()[1]; }
    }

    /// <summary>
    /// The file is decoded once, when its period is first asked for; its data table's first column holds
    /// the record times. A file without records gives DateTime.MinValue for both ends.
    /// </summary>
    private DateTime[] Periodo()
    {
        if (periodo == null)
        {
            string primary = null, station = null, tertiary = null, quaternary = null;
            DataSet datos = EOLManagerLibrary.ProcesamientoFicherosDeDatos.ProcesarFicheros(new List<string> { fichero.FullName }, ref primary, ref station, ref tertiary, ref quaternary);
            List<DateTime> tiempos = datos.Tables[StringLookup.GetString(1528193854)].AsEnumerable().Select(fila => fila.Field<DateTime>(0)).DefaultIfEmpty().ToList();
            periodo = new[] { tiempos.Min(), tiempos.Max() };
        }
        return periodo;
    }
}
