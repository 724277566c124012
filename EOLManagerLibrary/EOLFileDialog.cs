using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace EOLManagerLibrary
{
    /// <summary>
    /// Diálogo de abrir ficheros del programa externo (001, EOLAppOpenFileDialog): se le pasan las
    /// cinco opciones como argumentos en su orden y escribe cada fichero elegido en una línea; sin
    /// nada escrito (Cancelar), la lista queda vacía. Bajo Mono un .exe se ejecuta con mono.
    /// </summary>
    public static class EOLFileDialog
    {
        /// <summary>El programa del diálogo; por defecto, FicherosAsociados.EOLFileDialogAppName.</summary>
        public static string AppName { get; set; }

        public static List<string> GetFiles(bool multiselect, bool restoreDirectory, string filter, string initialDirectory, string defaultExt)
        {
            string programa = AppName ?? FicherosAsociados.EOLFileDialogAppName;
            bool conMono = Type.GetType("Mono.Runtime") != null && programa.EndsWith(".exe", StringComparison.OrdinalIgnoreCase);
            IEnumerable<string> argumentos = new[] { multiselect.ToString(), restoreDirectory.ToString(), filter, initialDirectory, defaultExt };
            if (conMono)
                argumentos = new[] { programa }.Concat(argumentos);
            ProcessStartInfo inicio = new ProcessStartInfo(conMono ? "mono" : programa, string.Join(" ", argumentos.Select(a => "\"" + (a ?? string.Empty) + "\"")))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            using (Process proceso = Process.Start(inicio))
            {
                string salida = proceso.StandardOutput.ReadToEnd();
                proceso.WaitForExit();
                return salida.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            }
        }
    }
}
