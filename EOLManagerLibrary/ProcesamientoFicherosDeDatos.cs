using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using MiniExcelLibs;

namespace EOLManagerLibrary
{
    /// <summary>
    /// Los ficheros de datos (.wnd) del programa. Son texto UTF-8, un campo tras otro separados por ';',
    /// números y fechas en formato invariante:
    /// <code>
    /// EOLWND;1
    /// ZONAHORARIA;UTC+01:00
    /// NUMEROSERIE;...
    /// NOMBRESITIO;...
    /// NUMEROSITIO;...
    /// COLUMNA;DescripcionUsuario;TipoSensor;TipoDato;NumeroCanal;AlturaSensor;DescripcionFija;DescripcionCorta
    /// ...una línea COLUMNA por columna de valores...
    /// FechaHora;nombre columna 1;nombre columna 2...
    /// 2024-01-01 00:10:00;5.2;;180
    /// ...
    /// HASH;HMAC-SHA256 (hexadecimal) de todos los bytes anteriores a esta línea
    /// </code>
    /// Un valor vacío es un dato que falta. ProcesarFicheros los lee y une en un DataSet con la tabla
    /// TablaDatos (ColumnaFecha y una columna double por columna de valores, ordenada por fecha) y la tabla
    /// TablaColumnas (Nombre y un DatosEnColumna por columna de valores).
    /// </summary>
    public static class ProcesamientoFicherosDeDatos
    {
        // Nombres de tablas y columnas: los del programa de gráficas, que los lee por estos mismos ids.
        public static readonly string TablaDatos = StringLookup.GetString(1528193854);
        public static readonly string ColumnaFecha = StringLookup.GetString(1528193874);
        public static readonly string TablaColumnas = StringLookup.GetString(1528193889);
        public static readonly string ColumnaNombre = StringLookup.GetString(1528193834);
        public static readonly string ColumnaDatosEnColumna = StringLookup.GetString(1528193911);

        private const string Cabecera = "EOLWND;1";
        private const string TituloFecha = "FechaHora";
        private const string FormatoFecha = "yyyy-MM-dd HH:mm:ss";
        private static readonly string[] Codigos = { "ZONAHORARIA", "NUMEROSERIE", "NOMBRESITIO", "NUMEROSITIO" };

        /// <summary>DataSet vacío con las dos tablas, una columna de valores por descripción.</summary>
        public static DataSet CrearDataSetDeDatos(IEnumerable<DatosEnColumna> columnas)
        {
            DataSet datos = new DataSet();
            DataTable tabla = datos.Tables.Add(TablaDatos);
            tabla.Columns.Add(ColumnaFecha, typeof(DateTime));
            DataTable descripciones = datos.Tables.Add(TablaColumnas);
            descripciones.Columns.Add(ColumnaNombre, typeof(string));
            descripciones.Columns.Add(ColumnaDatosEnColumna, typeof(DatosEnColumna));
            foreach (DatosEnColumna columna in columnas)
                AñadirColumna(datos, columna);
            return datos;
        }

        private static void AñadirColumna(DataSet datos, DatosEnColumna columna)
        {
            datos.Tables[TablaDatos].Columns.Add(columna.DescripcionUsuario, typeof(double));
            datos.Tables[TablaColumnas].Rows.Add(columna.DescripcionUsuario, columna);
        }

        /// <summary>
        /// Lee y une los ficheros: las columnas se juntan por nombre, las filas se ordenan por fecha (las
        /// fechas repetidas se quedan) y los códigos son los del primer fichero. Un fichero que no tiene
        /// el formato lanza InvalidDataException.
        /// </summary>
        public static DataSet ProcesarFicheros(List<string> ficheros, ref string zonaHoraria, ref string numeroSerie, ref string nombreSitio, ref string numeroSitio)
        {
            DataSet datos = CrearDataSetDeDatos(new DatosEnColumna[0]);
            DataTable tabla = datos.Tables[TablaDatos];
            var filas = new List<KeyValuePair<DateTime, Dictionary<string, double>>>();
            for (int f = 0; f < ficheros.Count; f++)
            {
                string[] codigos;
                List<DatosEnColumna> columnas;
                List<string[]> registros;
                LeerFichero(ficheros[f], out codigos, out columnas, out registros);
                if (f == 0)
                {
                    zonaHoraria = codigos[0];
                    numeroSerie = codigos[1];
                    nombreSitio = codigos[2];
                    numeroSitio = codigos[3];
                }
                foreach (DatosEnColumna columna in columnas.Where(c => !tabla.Columns.Contains(c.DescripcionUsuario)))
                    AñadirColumna(datos, columna);
                foreach (string[] campos in registros)
                {
                    var valores = new Dictionary<string, double>();
                    for (int i = 1; i < campos.Length && i <= columnas.Count; i++)
                        if (campos[i].Length > 0)
                            valores[columnas[i - 1].DescripcionUsuario] = double.Parse(campos[i], CultureInfo.InvariantCulture);
                    filas.Add(new KeyValuePair<DateTime, Dictionary<string, double>>(
                        DateTime.ParseExact(campos[0], FormatoFecha, CultureInfo.InvariantCulture), valores));
                }
            }
            tabla.BeginLoadData();
            foreach (var fila in filas.OrderBy(r => r.Key))
            {
                DataRow nueva = tabla.NewRow();
                nueva[ColumnaFecha] = fila.Key;
                foreach (var valor in fila.Value)
                    nueva[valor.Key] = valor.Value;
                tabla.Rows.Add(nueva);
            }
            tabla.EndLoadData();
            foreach (DataRow descripcion in datos.Tables[TablaColumnas].Rows)
            {
                DatosEnColumna columna = descripcion.Field<DatosEnColumna>(ColumnaDatosEnColumna);
                columna.HayDatos = filas.Any(r => r.Value.ContainsKey(columna.DescripcionUsuario));
            }
            return datos;
        }

        private static void LeerFichero(string fichero, out string[] codigos, out List<DatosEnColumna> columnas, out List<string[]> registros)
        {
            string[] lineas = File.ReadAllLines(fichero, Encoding.UTF8);
            if (lineas.Length < Codigos.Length + 2 || lineas[0] != Cabecera)
                throw new InvalidDataException(fichero);
            codigos = new string[Codigos.Length];
            for (int i = 0; i < Codigos.Length; i++)
            {
                string[] campos = lineas[i + 1].Split(';');
                if (campos[0] != Codigos[i])
                    throw new InvalidDataException(fichero);
                codigos[i] = campos[1];
            }
            columnas = new List<DatosEnColumna>();
            int linea = Codigos.Length + 1;
            for (; linea < lineas.Length && lineas[linea].StartsWith("COLUMNA;"); linea++)
            {
                string[] c = lineas[linea].Split(';');
                columnas.Add(new DatosEnColumna
                {
                    DescripcionUsuario = c[1],
                    TipoSensor = (DatosEnColumna.SensorType)Enum.Parse(typeof(DatosEnColumna.SensorType), c[2]),
                    TipoDato = (DatosEnColumna.DataType)Enum.Parse(typeof(DatosEnColumna.DataType), c[3]),
                    NumeroCanal = int.Parse(c[4], CultureInfo.InvariantCulture),
                    AlturaSensor = double.Parse(c[5], CultureInfo.InvariantCulture),
                    DescripcionFija = c[6],
                    DescripcionCorta = c[7]
                });
            }
            if (linea >= lineas.Length || !lineas[linea].StartsWith(TituloFecha + ";") && lineas[linea] != TituloFecha)
                throw new InvalidDataException(fichero);
            registros = lineas.Skip(linea + 1).Where(l => l.Length > 0 && !l.StartsWith("HASH;"))
                .Select(l => l.Split(';')).ToList();
        }

        /// <summary>Fechas del primer y del último registro de un fichero de datos (sin registros, MinValue).</summary>
        internal static void LeerPeriodo(string fichero, out DateTime desde, out DateTime hasta)
        {
            string[] codigos;
            List<DatosEnColumna> columnas;
            List<string[]> registros;
            LeerFichero(fichero, out codigos, out columnas, out registros);
            desde = hasta = DateTime.MinValue;
            if (registros.Count == 0)
                return;
            desde = DateTime.ParseExact(registros[0][0], FormatoFecha, CultureInfo.InvariantCulture);
            hasta = DateTime.ParseExact(registros[registros.Count - 1][0], FormatoFecha, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Escribe en el fichero las filas de la tabla de datos del periodo desde..hasta (ambos incluidos),
        /// con los códigos dados y su línea HASH. Con marcaDeTiempoAlCierre la fecha de cada fila es el
        /// cierre de su intervalo: la fila pertenece al periodo si (fecha - 1 s) cae en (desde, hasta], de
        /// modo que el registro de las 00:00 cierra el día anterior.
        /// </summary>
        public static bool GenerarFicheroDeDatos(DataSet datos, string fichero, string zonaHoraria, string numeroSerie, string nombreSitio, string numeroSitio, DateTime desde, DateTime hasta, bool marcaDeTiempoAlCierre)
        {
            StringBuilder texto = new StringBuilder();
            texto.Append(Cabecera).Append("\r\n");
            string[] valoresCodigos = { zonaHoraria, numeroSerie, nombreSitio, numeroSitio };
            for (int i = 0; i < Codigos.Length; i++)
                texto.Append(Codigos[i]).Append(';').Append(Campo(valoresCodigos[i])).Append("\r\n");
            List<DatosEnColumna> columnas = datos.Tables[TablaColumnas].AsEnumerable()
                .Select(r => r.Field<DatosEnColumna>(ColumnaDatosEnColumna)).ToList();
            foreach (DatosEnColumna c in columnas)
                texto.Append(string.Join(";", "COLUMNA", Campo(c.DescripcionUsuario), c.TipoSensor, c.TipoDato,
                    c.NumeroCanal.ToString(CultureInfo.InvariantCulture), c.AlturaSensor.ToString("R", CultureInfo.InvariantCulture),
                    Campo(c.DescripcionFija), Campo(c.DescripcionCorta))).Append("\r\n");
            texto.Append(string.Join(";", new[] { TituloFecha }.Concat(columnas.Select(c => Campo(c.DescripcionUsuario))))).Append("\r\n");
            foreach (DataRow fila in datos.Tables[TablaDatos].Rows)
            {
                DateTime fecha = (DateTime)fila[ColumnaFecha];
                DateTime clave = marcaDeTiempoAlCierre ? fecha.AddSeconds(-1) : fecha;
                if (marcaDeTiempoAlCierre ? (clave <= desde || clave > hasta) : (clave < desde || clave > hasta))
                    continue;
                texto.Append(fecha.ToString(FormatoFecha, CultureInfo.InvariantCulture));
                foreach (DatosEnColumna c in columnas)
                {
                    object valor = fila[c.DescripcionUsuario];
                    texto.Append(';').Append(valor is DBNull ? string.Empty : ((double)valor).ToString("R", CultureInfo.InvariantCulture));
                }
                texto.Append("\r\n");
            }
            byte[] contenido = Encoding.UTF8.GetBytes(texto.ToString());
            File.WriteAllBytes(fichero, contenido.Concat(LineaHash(contenido)).ToArray());
            return true;
        }

        /// <summary>Un texto dentro de un campo: sin separadores ni saltos de línea.</summary>
        private static string Campo(string texto)
        {
            return (texto ?? string.Empty).Replace(';', ',').Replace('\r', ' ').Replace('\n', ' ');
        }

        private static byte[] LineaHash(byte[] contenido)
        {
            using (HMACSHA256 hmac = new HMACSHA256(DataProtection.ClavePrograma("FicheroDatos")))
                return Encoding.ASCII.GetBytes("HASH;" + BitConverter.ToString(hmac.ComputeHash(contenido)).Replace("-", "") + "\r\n");
        }

        /// <summary>Separa el contenido de su línea HASH (la última); sin ella, la línea es null.</summary>
        internal static byte[] SepararLineaHash(byte[] fichero, out string lineaHash)
        {
            string texto = Encoding.UTF8.GetString(fichero);
            int inicio = texto.LastIndexOf("HASH;", StringComparison.Ordinal);
            if (inicio < 0 || (inicio > 0 && texto[inicio - 1] != '\n'))
            {
                lineaHash = null;
                return fichero;
            }
            int bytesAntes = Encoding.UTF8.GetByteCount(texto.Substring(0, inicio));
            lineaHash = texto.Substring(inicio);
            return fichero.Take(bytesAntes).ToArray();
        }

        /// <summary>Cierto si el fichero termina en su línea HASH y esta corresponde al resto del fichero.</summary>
        public static bool CodigoHashFicheroEsValido(string fichero)
        {
            string lineaHash;
            byte[] contenido = SepararLineaHash(File.ReadAllBytes(fichero), out lineaHash);
            return lineaHash != null && lineaHash == Encoding.ASCII.GetString(LineaHash(contenido));
        }

        /// <summary>Añade (o rehace) la línea HASH de un fichero de datos; el resultado va a destino.</summary>
        internal static void FirmarFicheroDeDatos(string origen, string destino)
        {
            string lineaHash;
            byte[] contenido = SepararLineaHash(File.ReadAllBytes(origen), out lineaHash);
            File.WriteAllBytes(destino, contenido.Concat(LineaHash(contenido)).ToArray());
        }

        /// <summary>
        /// Escribe los datos del fichero en una hoja de cálculo (xlsx): la fila de títulos (ColumnaFecha y
        /// los nombres de las columnas) y una fila por registro. Devuelve 0, o -1 si no se pudo.
        /// </summary>
        public static int ExportarAExcel(string ficheroDatos, string ficheroExcel)
        {
            try
            {
                string zona = null, serie = null, sitio = null, numero = null;
                DataSet datos = ProcesarFicheros(new List<string> { ficheroDatos }, ref zona, ref serie, ref sitio, ref numero);
                MiniExcel.SaveAs(ficheroExcel, datos.Tables[TablaDatos], excelType: ExcelType.XLSX, overwriteFile: true);
                return 0;
            }
            catch (Exception exc)
            {
                ModuloUtilesGeneral.TratarExcepcion(exc);
                return -1;
            }
        }
    }
}
