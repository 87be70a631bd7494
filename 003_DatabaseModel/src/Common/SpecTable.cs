using System;
using System.Data;
using System.Reflection;
using System.Runtime.Serialization;

namespace DatabaseModel.Common
{
    /// <summary>
    /// Base of the typed DataTables written here in place of the missing designer code. The columns
    /// come from a spec read from the CREATE scripts in SQLiteHelper: "name:type" items separated by
    /// spaces; type l=long i=int b=byte f=float d=double m=decimal B=bool t=DateTime s=string y=byte[],
    /// followed by + (autoincrement key), * (key) or ! (NOT NULL).
    /// </summary>
    [Serializable]
    public abstract class SpecTable<TRow> : TypedTableBase<TRow> where TRow : DataRow
    {
        protected SpecTable(string name, string spec)
        {
            TableName = name;
            BeginInit();
            AddColumns(this, spec);
            EndInit();
        }

        /// <summary>Shell made around a table read from XML or a serialized DataSet; Merge adds the columns.</summary>
        protected SpecTable(DataTable table)
        {
            TableName = table.TableName;
            if (table.CaseSensitive != table.DataSet.CaseSensitive) CaseSensitive = table.CaseSensitive;
            if (table.Locale.ToString() != table.DataSet.Locale.ToString()) Locale = table.Locale;
            if (table.Namespace != table.DataSet.Namespace) Namespace = table.Namespace;
            Prefix = table.Prefix;
            MinimumCapacity = table.MinimumCapacity;
        }

        protected SpecTable(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>Columns are looked up by name, so there is nothing to cache.</summary>
        internal void InitVars() { }

        public int Count => Rows.Count;

        public TRow this[int index] => (TRow)Rows[index];

        /// <summary>The designer's AddXRow(values...): a new row with the values in column order, added to the table.</summary>
        protected TRow AddRow(params object[] values)
        {
            var row = (TRow)NewRow();
            row.ItemArray = values;
            Rows.Add(row);
            return row;
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) =>
            (DataRow)Activator.CreateInstance(typeof(TRow), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { builder }, null);

        protected override Type GetRowType() => typeof(TRow);

        protected override DataTable CreateInstance() => (DataTable)Activator.CreateInstance(GetType());

        internal static void AddColumns(DataTable table, string spec)
        {
            foreach (string item in spec.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int colon = item.IndexOf(':');
                string code = item.Substring(colon + 1);
                var column = new DataColumn(item.Substring(0, colon), TypeOf(code[0]));
                table.Columns.Add(column);
                if (code.EndsWith("+") || code.EndsWith("*"))
                {
                    column.AllowDBNull = false;
                    column.Unique = true;
                    table.PrimaryKey = new[] { column };
                    if (code.EndsWith("+")) { column.AutoIncrement = true; column.AutoIncrementSeed = -1; column.AutoIncrementStep = -1; }
                }
                else if (code.EndsWith("!"))
                {
                    column.AllowDBNull = false;
                    // The CREATE scripts give these NOT NULL columns DEFAULT false / DEFAULT 0 (EXTERNAL_SOURCE, posted, archival).
                    if (column.DataType.IsValueType) column.DefaultValue = Activator.CreateInstance(column.DataType);
                }
            }
        }

        static Type TypeOf(char c)
        {
            switch (c)
            {
                case 'l': return typeof(long);
                case 'i': return typeof(int);
                case 'b': return typeof(byte);
                case 'f': return typeof(float);
                case 'd': return typeof(double);
                case 'm': return typeof(decimal);
                case 'B': return typeof(bool);
                case 't': return typeof(DateTime);
                case 'y': return typeof(byte[]);
                default: return typeof(string);
            }
        }
    }
}
