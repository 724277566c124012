using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;

namespace EOLManagerLibrary
{
    /// <summary>
    /// Common part of the typed rows: the typed column properties read and write through these
    /// helpers, and a null value read as a typed value throws StrongTypingException, as in the
    /// designer-generated typed DataSets.
    /// </summary>
    public abstract class TypedDataRow : DataRow
    {
        protected TypedDataRow(DataRowBuilder rb) : base(rb) { }

        protected T Get<T>(string column)
        {
            object valor = this[column];
            if (valor is DBNull)
                throw new StrongTypingException("The value for column '" + column + "' in table '" + Table.TableName + "' is DBNull.", null);
            return (T)valor;
        }

        protected void Set(string column, object value)
        {
            this[column] = value ?? DBNull.Value;
        }
    }

    /// <summary>
    /// Common part of the typed tables. The columns are the public read/write properties declared
    /// by the row class and its bases (name and type); the key column is the primary key,
    /// auto-increment when it is an "ID" column.
    /// </summary>
    public abstract class TypedDataTable<TRow> : DataTable, IEnumerable<TRow> where TRow : TypedDataRow
    {
        protected TypedDataTable(string tableName, string keyColumn = "ID") : base(tableName)
        {
            var tipos = new List<Type>();
            for (Type t = typeof(TRow); t != typeof(TypedDataRow); t = t.BaseType)
                tipos.Insert(0, t);
            foreach (PropertyInfo p in tipos.SelectMany(t => t.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)))
            {
                if (!p.CanWrite || p.GetIndexParameters().Length > 0)
                    continue;
                DataColumn columna = Columns.Add(p.Name, p.PropertyType);
                if (p.Name == keyColumn)
                {
                    columna.AutoIncrement = keyColumn == "ID";
                    columna.AutoIncrementSeed = 1;
                    PrimaryKey = new[] { columna };
                }
            }
        }

        public int Count => Rows.Count;

        public TRow this[int index] => (TRow)Rows[index];

        protected TRow NewTypedRow() => (TRow)NewRow();

        protected TRow FindTypedByKey(object key) => (TRow)Rows.Find(key);

        protected override Type GetRowType() => typeof(TRow);

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) =>
            (TRow)Activator.CreateInstance(typeof(TRow), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { builder }, null);

        protected override DataTable CreateInstance() => (DataTable)Activator.CreateInstance(GetType(), true);

        /// <summary>The rows not deleted, so that queries over the table can read them all.</summary>
        public IEnumerator<TRow> GetEnumerator() => Rows.Cast<TRow>().Where(r => r.RowState != DataRowState.Deleted).GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>
    /// Table adapters of the typed DataSets. The whole DataSet is kept in one XML file (data and
    /// schema); Fill reads this adapter's table from the file and Update writes it back.
    /// </summary>
    public abstract class XmlTableAdapter<TDataSet> : Component where TDataSet : DataSet, new()
    {
        private readonly Func<string> ficheroPorDefecto;
        private string fichero;

        protected XmlTableAdapter(string tableName, Func<string> ficheroPorDefecto)
        {
            TableName = tableName;
            this.ficheroPorDefecto = ficheroPorDefecto;
            ClearBeforeFill = true;
        }

        public string TableName { get; }

        public bool ClearBeforeFill { get; set; }

        /// <summary>Fichero de la base de datos; por defecto el que indica FicherosAsociados.</summary>
        public string Fichero
        {
            get => fichero ?? ficheroPorDefecto();
            set => fichero = value;
        }

        /// <summary>Reads the DataSet stored in the file; an absent file is an empty DataSet.</summary>
        internal static TDataSet Leer(string ruta)
        {
            TDataSet ds = new TDataSet();
            if (File.Exists(ruta))
                ds.ReadXml(ruta, XmlReadMode.ReadSchema);
            ds.AcceptChanges();
            return ds;
        }

        /// <summary>Writes the given tables into the file, in place of the ones stored there.</summary>
        internal static void Escribir(string ruta, IEnumerable<DataTable> tablas)
        {
            TDataSet ds = Leer(ruta);
            foreach (DataTable tabla in tablas)
            {
                DataTable destino = ds.Tables[tabla.TableName];
                destino.Clear();
                foreach (DataRow fila in tabla.Rows)
                {
                    if (fila.RowState != DataRowState.Deleted)
                        destino.ImportRow(fila);
                }
                tabla.AcceptChanges();
            }
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(ruta)));
            ds.WriteXml(ruta, XmlWriteMode.WriteSchema);
        }

        public virtual int Fill(DataTable dataTable)
        {
            if (ClearBeforeFill)
                dataTable.Clear();
            DataTable origen = Leer(Fichero).Tables[TableName];
            dataTable.Merge(origen, false, MissingSchemaAction.Ignore);
            dataTable.AcceptChanges();
            return origen.Rows.Count;
        }

        public virtual int Update(DataTable dataTable)
        {
            DataTable cambios = dataTable.GetChanges();
            if (cambios == null)
                return 0;
            Escribir(Fichero, new[] { dataTable });
            return cambios.Rows.Count;
        }

        public virtual int Update(DataSet dataSet) => Update(dataSet.Tables[TableName]);
    }
}
