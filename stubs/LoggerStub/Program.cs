// Stand-in of a data logger (see ServidorLogger.cs): mono LoggerStub.exe <puerto> <carpeta o fichero de memoria> [--bloque-danado <direccion>]
using System;
using System.Threading;

namespace LoggerStub
{
    static class Program
    {
        static int Main(string[] args)
        {
            int puerto;
            if (args.Length < 2 || !int.TryParse(args[0], out puerto))
            {
                Console.Error.WriteLine("uso: mono LoggerStub.exe <puerto> <carpeta o fichero de memoria> [--bloque-danado <direccion>]");
                return 2;
            }
            ServidorLogger servidor = new ServidorLogger(args[1]);
            if (args.Length >= 4 && args[2] == "--bloque-danado")
                servidor.DireccionDanada = int.Parse(args[3]);
            servidor.Iniciar(puerto);
            Console.WriteLine("Logger " + servidor.PaginaCero.SerialNumber + " en 127.0.0.1:" + servidor.Puerto + ", memoria "
                + servidor.PaginaCero.Address_MemoriaLineal + " a " + servidor.PaginaCero.PunteroEscritura + " (Ctrl+C para parar)");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
