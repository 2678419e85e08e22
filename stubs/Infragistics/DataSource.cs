// Stand-in for the Infragistics WinForms UltraDataSource (kept in a DataTable), written from the callers in src/.
using System;
using System.ComponentModel;
using System.Data;

namespace Infragistics.Win.UltraWinDataSource
{
    public class UltraDataColumn
    {
        public UltraDataColumn(string key) { Key = key; }
        public string Key { get; }
        public Type DataType { get; set; } = typeof(string);
    }

    public class UltraDataColumnsCollection
    {
        internal DataTable Table;
        /// <summary>
        /// Add returns nothing here, whereas the Infragistics collection hands back the new
        /// UltraDataColumn.
        /// </summary>
        public void Add(string key) { Table.Columns.Add(key); }
        public void AddRange(object[] columns) { foreach (UltraDataColumn c in columns) Table.Columns.Add(c.Key, c.DataType); }
        public void Clear() { Table.Clear(); Table.Columns.Clear(); }
    }

    public class UltraDataBand
    {
        internal DataTable Table;
        public string Key { get { return Table.TableName; } set { Table.TableName = value; } }
        public UltraDataColumnsCollection Columns { get { return new UltraDataColumnsCollection { Table = Table }; } }
    }

    public class UltraDataRow
    {
        internal object[] Values;
        internal DataRow Row;
        public UltraDataRow(object[] values) { Values = values; }
        public object this[int i] { get { return Row[i]; } set { Row[i] = value; } }
        public object this[string key] { get { return Row[key]; } set { Row[key] = value; } }
    }

    public class UltraDataRowsCollection
    {
        internal DataTable Table;
        public int Count { get { return Table.Rows.Count; } }
        public UltraDataRow this[int i] { get { return new UltraDataRow(null) { Row = Table.Rows[i] }; } }
        /// <summary>
        /// Returns nothing here, whereas the Infragistics Add returns the new UltraDataRow.
        /// </summary>
        public void Add(object[] values) { Table.Rows.Add(values); }
        // Designer rows list column keys and values in pairs.
        public void AddRange(object[] rows)
        {
            foreach (UltraDataRow r in rows)
            {
                r.Row = Table.NewRow();
                for (int i = 0; i + 1 < r.Values.Length; i += 2) if (r.Values[i] != null) r.Row[(string)r.Values[i]] = r.Values[i + 1];
                Table.Rows.Add(r.Row);
            }
        }
        public void Clear() { Table.Rows.Clear(); }
    }

    public class UltraDataSource : Component, ISupportInitialize
    {
        internal readonly DataTable Table = new DataTable();
        public UltraDataBand Band { get { return new UltraDataBand { Table = Table }; } }
        public UltraDataRowsCollection Rows { get { return new UltraDataRowsCollection { Table = Table }; } }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
