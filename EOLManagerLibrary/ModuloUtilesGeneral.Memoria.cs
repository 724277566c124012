using System;
using System.IO;
using System.Linq;

namespace EOLManagerLibrary
{
    /// <summary>La memoria de un logger Zenith dentro de un fichero de log: su página cero y su cuerpo.</summary>
    public static partial class ModuloUtilesGeneral
    {
        /// <summary>La memoria guardada en un fichero de log, sin comprobar firma ni contraseña.</summary>
        public static byte[] LeerMemoriaDeLog(string fichero)
        {
            FicheroLog log = LeerLog(fichero);
            if (log == null)
                throw new InvalidDataException("Fichero de log no válido: " + fichero);
            return log.Datos;
        }

        /// <summary>
        /// Separa la memoria en su página cero y su cuerpo, en claro. La memoria va cifrada con la
        /// clave de su página cero; una memoria ya en claro (copia sin cifrar) se reconoce y se toma
        /// tal cual. Null si la página cero no es de un modelo conocido.
        /// </summary>
        public static PaginaCeroZenith DescifrarMemoria(byte[] memoria, out byte[] cuerpo)
        {
            cuerpo = memoria.Skip(PaginaCeroZenith.Longitud).ToArray();
            PaginaCeroZenith pagina = new PaginaCeroZenith(memoria, true);
            if (pagina.EsValida)
            {
                DataProtection.CifrarDescifrarBloqueMemoria(cuerpo, out cuerpo, pagina.IndiceVectorSeguridad);
                return pagina;
            }
            pagina = new PaginaCeroZenith(memoria, false);
            return pagina.EsValida ? pagina : null;
        }

        /// <summary>
        /// Lee un fichero de log: la página cero en claro (y como PaginaCeroZenith), los registros
        /// enteros del cuerpo en claro y los bytes sobrantes tras el último registro entero. False si
        /// no es un fichero de log de un modelo conocido.
        /// </summary>
        public static bool GetAllDataFromFile(string fichero, out PaginaCeroZenith paginaCero, out byte[] datosPaginaCero, out byte[] registros, out byte[] restos)
        {
            paginaCero = null;
            datosPaginaCero = registros = restos = null;
            byte[] memoria;
            try
            {
                memoria = LeerMemoriaDeLog(fichero);
            }
            catch (IOException exc)
            {
                TratarExcepcion(exc);
                return false;
            }
            byte[] cuerpo;
            if (memoria.Length < PaginaCeroZenith.Longitud || (paginaCero = DescifrarMemoria(memoria, out cuerpo)) == null || paginaCero.TamañoRegistro == 0)
                return false;
            datosPaginaCero = paginaCero.Datos;
            int enteros = cuerpo.Length / paginaCero.TamañoRegistro * paginaCero.TamañoRegistro;
            registros = cuerpo.Take(enteros).ToArray();
            restos = cuerpo.Skip(enteros).ToArray();
            return true;
        }
    }
}
