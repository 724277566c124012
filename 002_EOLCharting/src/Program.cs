using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Useful list methods
/// </summary>
internal static class ListHelpers
{
    /// <summary>
    /// Metodo que devuelve el primer elemento de una lista o default si la lista esta vacia
    /// </summary>
    /// <typeparam name="T">Tipo del elemento de la lista</typeparam>
    /// <param name="lst">Lista de elementos</param>
    /// <returns>Un objeto del tipo seleccionado</returns>
    internal static T FirstItemOrDefault<T>(List<T> lst)
    {
        // A null list throws instead of returning default.
        if (lst == null)
        {
            throw new ArgumentNullException();
        }

        if (lst.Count > 0)
        {
            return lst.ElementAt(0);
        }

        // Returns null for reference types and zero or false for value types when the list is
        // empty.
        return default(T);
    }
}

/// <summary>
/// Punto de entrada del programa de gráficas: carga los ficheros, la configuración y las bases de
/// datos de modelos y de loggers de la librería, y abre la ventana con los argumentos recibidos
/// (-DEVID id, -DLGUI, -LOGUI [fichero] o ficheros de datos), tal como lo lanza el gestor.
/// </summary>
internal static class Program
{
    [STAThread]
    private static void Main(string[] args)
    {
        System.Windows.Forms.Application.EnableVisualStyles();
        System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
        // What the .NET Framework does by default with an exception left in a window's handler (Mono
        // would end the program instead): the unhandled-exception dialog, Abort ends, Ignore carries on.
        System.Windows.Forms.Application.ThreadException += (sender, e) =>
        {
            if (new System.Windows.Forms.ThreadExceptionDialog(e.Exception).ShowDialog() == System.Windows.Forms.DialogResult.Abort)
                System.Windows.Forms.Application.Exit();
        };
        EOLManagerLibrary.FicherosAsociados.InicializarFicheros(false);
        new EOLManagerLibrary.GlobalsGeneral();
        new EOLManagerLibrary.GlobalsDataBaseModels();
        new EOLManagerLibrary.GlobalsDataBaseLoggers();
        System.Windows.Forms.Application.Run(new SensorChartForm(args));
    }
}
