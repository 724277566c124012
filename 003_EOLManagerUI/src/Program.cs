using System;

  /// <summary>
  /// Punto de entrada de la aplicación
  /// </summary>
  internal static class Program
  {
    /// <summary>
    /// Windows Forms needs a single-threaded apartment on the UI thread.
    /// </summary>
    [STAThread]
    private static void Main()
    {
      // Delegamos el arranque en el lanzador
      Launcher.Run();
    }
  }
