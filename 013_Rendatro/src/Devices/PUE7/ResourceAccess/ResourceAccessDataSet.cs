/*
 * Builds an in-memory DataSet of three access-rights tables: tables keyed by TableID, fields keyed
 * by TableID and FieldID, and modes with no key. Each table class creates its own columns and
 * typed rows. The DataSet links field rows to table rows through a named relation on TableID. Rows
 * are filled and looked up through the typed Add and Find helpers, whose argument order follows
 * the column order.
 */
using System;
using System.Data;

namespace Rendatro.Devices.PUE7.ResourceAccess
{
    /// <summary>
    /// Access rights of a terminal: per table, per table field, and per working mode, each with the
    /// master switch and the user visibility. Typed DataSet written by hand with the members callers use.
    /// </summary>
    public class ResourceAccessDataSet : DataSet
    {
        public ResourceAccessDataSet()
        {
            DataSetName = "ResourceAccessDataSet";
            AccessibleTables = new AccessibleTablesDataTable();
            AccessibleFields = new AccessibleFieldsDataTable();
            AccessibleModes = new AccessibleModesDataTable();
            // The tables are added to Tables before the relation is created, because a relation
            // can only join columns of tables already in this DataSet.
            Tables.Add(AccessibleTables);
            Tables.Add(AccessibleFields);
            Tables.Add(AccessibleModes);
            // With createConstraints false no foreign key is made. A field row may therefore hold
            // a TableID with no table row, and deleting a table row leaves its fields in place.
            Relations.Add("AccessibleTables_AccessibleFields", AccessibleTables.Columns["TableID"], AccessibleFields.Columns["TableID"], false);
        }

        public AccessibleTablesDataTable AccessibleTables { get; private set; }
        public AccessibleFieldsDataTable AccessibleFields { get; private set; }
        public AccessibleModesDataTable AccessibleModes { get; private set; }

        /// <summary>
        /// These columns are appended after each table's own columns, so in every Rows.Add call the
        /// two flags come last, master before user.
        /// </summary>
        private static void AddAccessColumns(DataTable t)
        {
            t.Columns.Add("MasterEnabled", typeof(bool));
            t.Columns.Add("UserVisible", typeof(bool));
        }

        public class AccessibleTablesDataTable : TypedTableBase<AccessibleTablesRow>
        {
            public AccessibleTablesDataTable() : base()
            {
                TableName = "AccessibleTables";
                Columns.Add("TableID", typeof(int));
                Columns.Add("TableKeyName", typeof(string));
                Columns.Add("TableDisplayName", typeof(string));
                AddAccessColumns(this);
                // The key lets Rows.Find work, and it rejects a second row with the same TableID
                // with a ConstraintException.
                PrimaryKey = new[] { Columns["TableID"] };
            }

            public AccessibleTablesRow AddAccessibleTablesRow(int tableID, string tableKeyName, string tableDisplayName, bool masterEnabled, bool userVisible)
            {
                // Rows.Add fills values by column position: TableID, key name, display name,
                // master switch, user visibility.
                return (AccessibleTablesRow)Rows.Add(tableID, tableKeyName, tableDisplayName, masterEnabled, userVisible);
            }

            public AccessibleTablesRow FindByTableID(int tableID)
            {
                // Returns null when no row has this TableID.
                return (AccessibleTablesRow)Rows.Find(tableID);
            }

            /// <summary>
            /// These overrides make the DataTable create AccessibleTablesRow objects, so the casts
            /// in the Add and Find helpers succeed, and they let Clone or Copy produce a table of
            /// the same type.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new AccessibleTablesRow(builder); }
            protected override Type GetRowType() { return typeof(AccessibleTablesRow); }
            protected override DataTable CreateInstance() { return new AccessibleTablesDataTable(); }
        }

        public class AccessibleTablesRow : DataRow
        {
            internal AccessibleTablesRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Reading a column that still holds DBNull throws InvalidCastException, so every
            /// column must be set before its property is read.
            /// </summary>
            public int TableID { get { return (int)this["TableID"]; } set { this["TableID"] = value; } }
            public bool MasterEnabled { get { return (bool)this["MasterEnabled"]; } set { this["MasterEnabled"] = value; } }
            public bool UserVisible { get { return (bool)this["UserVisible"]; } set { this["UserVisible"] = value; } }
        }

        public class AccessibleFieldsDataTable : TypedTableBase<AccessibleFieldsRow>
        {
            public AccessibleFieldsDataTable() : base()
            {
                TableName = "AccessibleFields";
                Columns.Add("TableID", typeof(int));
                Columns.Add("FieldID", typeof(int));
                Columns.Add("FieldKeyName", typeof(string));
                Columns.Add("FieldDisplayName", typeof(string));
                AddAccessColumns(this);
                // A field is identified by the pair, so the same FieldID may appear under
                // different tables.
                PrimaryKey = new[] { Columns["TableID"], Columns["FieldID"] };
            }

            public AccessibleFieldsRow NewAccessibleFieldsRow()
            {
                // The new row is detached, and its columns hold DBNull until they are set and the
                // row is passed to AddAccessibleFieldsRow; adding a pair already present throws
                // ConstraintException.
                return (AccessibleFieldsRow)NewRow();
            }

            public void AddAccessibleFieldsRow(AccessibleFieldsRow row)
            {
                Rows.Add(row);
            }

            public AccessibleFieldsRow FindByTableIDFieldID(int tableID, int fieldID)
            {
                // Key values follow the PrimaryKey order, table first and then field; the result
                // is null when the pair is absent.
                return (AccessibleFieldsRow)Rows.Find(new object[] { tableID, fieldID });
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new AccessibleFieldsRow(builder); }
            protected override Type GetRowType() { return typeof(AccessibleFieldsRow); }
            protected override DataTable CreateInstance() { return new AccessibleFieldsDataTable(); }
        }

        public class AccessibleFieldsRow : DataRow
        {
            internal AccessibleFieldsRow(DataRowBuilder builder) : base(builder) { }
            public int TableID { get { return (int)this["TableID"]; } set { this["TableID"] = value; } }
            public int FieldID { get { return (int)this["FieldID"]; } set { this["FieldID"] = value; } }
            public string FieldKeyName { get { return (string)this["FieldKeyName"]; } set { this["FieldKeyName"] = value; } }
            public string FieldDisplayName { get { return (string)this["FieldDisplayName"]; } set { this["FieldDisplayName"] = value; } }
            public bool MasterEnabled { get { return (bool)this["MasterEnabled"]; } set { this["MasterEnabled"] = value; } }
            public bool UserVisible { get { return (bool)this["UserVisible"]; } set { this["UserVisible"] = value; } }

            /// <summary>The table row this field belongs to (relation on TableID).</summary>
            public AccessibleTablesRow AccessibleTablesRow
            {
                // Null when AccessibleTables has no row with this TableID.
                get { return (AccessibleTablesRow)GetParentRow("AccessibleTables_AccessibleFields"); }
                // SetParentRow copies the parent's TableID into this row; the relation is looked
                // up through the row's DataSet, so this table must belong to one.
                set { SetParentRow(value, Table.DataSet.Relations["AccessibleTables_AccessibleFields"]); }
            }
        }

        public class AccessibleModesDataTable : TypedTableBase<AccessibleModesRow>
        {
            public AccessibleModesDataTable() : base()
            {
                TableName = "AccessibleModes";
                // ModeID is a byte column, matching AddAccessibleModesRow's byte parameter. This
                // table has no primary key, so duplicate ModeIDs are accepted and Rows.Find can't
                // be used on it.
                Columns.Add("ModeID", typeof(byte));
                Columns.Add("ModeKeyName", typeof(string));
                Columns.Add("ModeDisplayName", typeof(string));
                AddAccessColumns(this);
            }

            public AccessibleModesRow AddAccessibleModesRow(byte modeID, string modeKeyName, string modeDisplayName, bool masterEnabled, bool userVisible)
            {
                return (AccessibleModesRow)Rows.Add(modeID, modeKeyName, modeDisplayName, masterEnabled, userVisible);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new AccessibleModesRow(builder); }
            protected override Type GetRowType() { return typeof(AccessibleModesRow); }
            protected override DataTable CreateInstance() { return new AccessibleModesDataTable(); }
        }

        public class AccessibleModesRow : DataRow
        {
            internal AccessibleModesRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Only the flags are typed; ModeID and the names are read through the indexer, e.g.
            /// row["ModeID"].
            /// </summary>
            public bool MasterEnabled { get { return (bool)this["MasterEnabled"]; } set { this["MasterEnabled"] = value; } }
            public bool UserVisible { get { return (bool)this["UserVisible"]; } set { this["UserVisible"] = value; } }
        }
    }
}
