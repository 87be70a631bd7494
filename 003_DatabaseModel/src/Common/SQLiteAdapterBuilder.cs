/*
 * Turns a typed DataTable's columns and primary key into the SQL text and parameters of a
 * SQLiteDataAdapter, so the adapters need no hand-written commands. Build makes the table mapping
 * and the INSERT, plus UPDATE and DELETE when the table has a single-column key. Select gives the
 * adapters their query 0, and Command gives them any further queries. Each parameter is tied to
 * its column through SourceColumn and SourceVersion, so the adapter fills it from the row being
 * written. SetConnection later moves all these commands onto another connection together.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace DatabaseModel.Common
{
    /// <summary>
    /// Builds the commands of a table adapter from its typed DataTable, in the parameter order the
    /// adapters' Insert/Update/Delete methods bind by position: INSERT takes every column but an
    /// autoincrement key; UPDATE sets the same columns, then matches Original_key and, per other
    /// column, an IsNull_ flag with its Original_ value (a NOT NULL column has no flag); DELETE
    /// matches like UPDATE's WHERE.
    /// </summary>
    internal static class SQLiteAdapterBuilder
    {
        /// <summary>
        /// Works from the table's schema only; any rows already in the table are not read.
        /// </summary>
        public static SQLiteDataAdapter Build(DataTable table, SQLiteConnection connection)
        {
            var adapter = new SQLiteDataAdapter();
            // "Table" is the source name that Fill gives its first result, so this mapping sends
            // that result and each of its columns, name for name, into the typed table.
            var mapping = adapter.TableMappings.Add("Table", table.TableName);
            foreach (DataColumn c in table.Columns)
                mapping.ColumnMappings.Add(c.ColumnName, c.ColumnName);

            // Autoincrement columns stay out of both INSERT and SET, so the local keys SpecTable
            // counts down from -1 are not written by these commands.
            var written = table.Columns.Cast<DataColumn>().Where(c => !c.AutoIncrement).ToList();
            adapter.InsertCommand = Command(connection, "INSERT INTO [" + table.TableName + "] (" +
                string.Join(", ", written.Select(c => "[" + c.ColumnName + "]")) + ") VALUES (" +
                string.Join(", ", written.Select(c => "@" + c.ColumnName)) + ")");
            foreach (var c in written)
                adapter.InsertCommand.Parameters.Add(Parameter("@" + c.ColumnName, c, DataRowVersion.Current));

            // With no key, or with a compound key, only the INSERT is built, and Update then has
            // no command for modified or deleted rows.
            if (table.PrimaryKey.Length == 1)
            {
                DataColumn key = table.PrimaryKey[0];
                var where = new List<string> { "([" + key.ColumnName + "] = @Original_" + key.ColumnName + ")" };
                var whereParameters = new List<SQLiteParameter> { Parameter("@Original_" + key.ColumnName, key, DataRowVersion.Original) };
                foreach (DataColumn c in table.Columns)
                {
                    // Blob columns take no part in the match.
                    if (c == key || c.DataType == typeof(byte[])) continue;
                    if (c.AllowDBNull)
                    {
                        where.Add("((@IsNull_" + c.ColumnName + " = 1 AND [" + c.ColumnName + "] IS NULL) OR ([" + c.ColumnName + "] = @Original_" + c.ColumnName + "))");
                        // For a nullable column Name the clause reads ((@IsNull_Name = 1 AND
                        // [Name] IS NULL) OR ([Name] = @Original_Name)). Because of
                        // SourceColumnNullMapping, the flag is 1 when the original value is null
                        // and 0 otherwise.
                        var flag = Parameter("@IsNull_" + c.ColumnName, c, DataRowVersion.Original);
                        flag.DbType = DbType.Int32;
                        flag.SourceColumnNullMapping = true;
                        whereParameters.Add(flag);
                    }
                    else
                        where.Add("([" + c.ColumnName + "] = @Original_" + c.ColumnName + ")");
                    whereParameters.Add(Parameter("@Original_" + c.ColumnName, c, DataRowVersion.Original));
                }
                string whereText = " WHERE (" + string.Join(" AND ", where) + ")";

                adapter.DeleteCommand = Command(connection, "DELETE FROM [" + table.TableName + "]" + whereText);
                foreach (var p in whereParameters)
                    adapter.DeleteCommand.Parameters.Add((SQLiteParameter)((ICloneable)p).Clone());

                adapter.UpdateCommand = Command(connection, "UPDATE [" + table.TableName + "] SET " +
                    string.Join(", ", written.Select(c => "[" + c.ColumnName + "] = @" + c.ColumnName)) + whereText);
                foreach (var c in written)
                    adapter.UpdateCommand.Parameters.Add(Parameter("@" + c.ColumnName, c, DataRowVersion.Current));
                // UPDATE binds its SET values first and then the WHERE parameters, which is the
                // order they appear in the SQL text.
                foreach (var p in whereParameters)
                    adapter.UpdateCommand.Parameters.Add(p);
            }
            return adapter;
        }

        /// <summary>SELECT of the table's columns, the adapters' CommandCollection[0].</summary>
        public static SQLiteCommand Select(DataTable table, SQLiteConnection connection) =>
            Command(connection, "SELECT " + string.Join(", ", table.Columns.Cast<DataColumn>().Select(c => "[" + c.ColumnName + "]")) +
                " FROM [" + table.TableName + "]");

        public static SQLiteCommand Command(SQLiteConnection connection, string text) =>
            new SQLiteCommand(text, connection) { CommandType = CommandType.Text };

        /// <summary>Points the adapter's commands at another connection (the adapters' Connection setter).</summary>
        public static void SetConnection(SQLiteDataAdapter adapter, SQLiteCommand[] commands, SQLiteConnection connection)
        {
            // UpdateCommand and DeleteCommand are null for tables without a single key, and the
            // null check skips them.
            foreach (var command in new[] { adapter.InsertCommand, adapter.UpdateCommand, adapter.DeleteCommand }.Concat(commands))
                if (command != null) command.Connection = connection;
        }

        static SQLiteParameter Parameter(string name, DataColumn column, DataRowVersion version) =>
            new SQLiteParameter(name, DbTypeOf(column.DataType)) { SourceColumn = column.ColumnName, SourceVersion = version };

        /// <summary>
        /// Follows SpecTable's type letters; every other type, string included, maps to
        /// DbType.String.
        /// </summary>
        static DbType DbTypeOf(Type t)
        {
            if (t == typeof(long)) return DbType.Int64;
            if (t == typeof(int)) return DbType.Int32;
            if (t == typeof(byte)) return DbType.Byte;
            if (t == typeof(float)) return DbType.Single;
            if (t == typeof(double)) return DbType.Double;
            if (t == typeof(decimal)) return DbType.Decimal;
            if (t == typeof(bool)) return DbType.Boolean;
            if (t == typeof(DateTime)) return DbType.DateTime;
            if (t == typeof(byte[])) return DbType.Binary;
            return DbType.String;
        }
    }
}
