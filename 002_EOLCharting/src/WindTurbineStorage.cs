using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using EOLCharting;

/// <summary>
/// Keeps the wind turbines (with their power curves) and the charting sessions as XML files. The
/// turbines and the session saved on closing live in the user's application-data folder; a session
/// can also be saved to and opened from a file the user names.
/// </summary>
internal static class WindTurbineStorage
{
    private static string Carpeta
    {
        get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "EOLCharting"); }
    }

    private static string FicheroTurbinas
    {
        get { return Path.Combine(Carpeta, "WindTurbines.xml"); }
    }

    private static string FicheroSesion
    {
        get { return Path.Combine(Carpeta, "Session.xml"); }
    }

    /// <summary>
    /// The stored turbines. TurbineForm needs one to show and to copy its table size from, so with none
    /// stored the list holds one blank turbine, its curve one point of no power: the power tab selects
    /// it and interpolates in its curve.
    /// </summary>
    public static List<WindTurbine> LoadWindTurbines()
    {
        List<WindTurbine> turbinas = File.Exists(FicheroTurbinas) ? Leer<List<WindTurbine>>(FicheroTurbinas) : new List<WindTurbine>();
        if (turbinas.Count == 0)
        {
            turbinas.Add(new WindTurbine { Velocidades = new double[1], Potencia = new double[1] });
        }
        return turbinas;
    }

    public static void SaveWindTurbines(List<WindTurbine> turbinas)
    {
        Escribir(turbinas, FicheroTurbinas);
    }

    /// <summary>
    /// Saves the session kept between runs (written when the window closes).
    /// </summary>
    public static void SaveSession(GuardarVariables sesion)
    {
        Escribir(sesion, FicheroSesion);
    }

    /// <summary>
    /// The session kept between runs, or null when none was saved.
    /// </summary>
    public static GuardarVariables LoadSession()
    {
        return File.Exists(FicheroSesion) ? Leer<GuardarVariables>(FicheroSesion) : null;
    }

    public static void SaveSessionToFile(GuardarVariables sesion, string fichero)
    {
        Escribir(sesion, fichero);
    }

    public static GuardarVariables LoadSessionFromFile(string fichero)
    {
        return Leer<GuardarVariables>(fichero);
    }

    private static void Escribir<T>(T valor, string fichero)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(fichero)));
        using (StreamWriter writer = new StreamWriter(fichero))
        {
            new XmlSerializer(typeof(T)).Serialize(writer, valor);
        }
    }

    private static T Leer<T>(string fichero)
    {
        using (StreamReader reader = new StreamReader(fichero))
        {
            return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
        }
    }
}
