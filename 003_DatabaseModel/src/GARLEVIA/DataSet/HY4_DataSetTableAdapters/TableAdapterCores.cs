// Written in place of the missing designer cores (Adapter, Connection, CommandCollection, ClearBeforeFill,
// Fill/GetData/Update) of the table adapters whose Insert/Update/Delete stand in the other files; the
// commands are built from the typed DataTable (Common/SQLiteAdapterBuilder), in the order those bind.
using System.Data;
using System.Data.SQLite;
using DatabaseModel.Common;
using DatabaseModel.Properties;

namespace DatabaseModel.GARLEVIA.DataSet.HY4_DataSetTableAdapters
{
    public partial class AssortmentTableAdapter : IManagedTableAdapter
    {
        /// <summary>
        /// Every member of this adapter forwards to this one core, so the data adapter, connection,
        /// command array and ClearBeforeFill flag it exposes all belong to the core. The connection
        /// string is passed as a delegate rather than a value, so the setting is read whenever the
        /// core calls it, not when the adapter is built.
        /// </summary>
        private readonly AdapterCore<HY4_DataSet.AssortmentDataTable> core = new AdapterCore<HY4_DataSet.AssortmentDataTable>(() => Settings.Default.HY4ConnectionString);

        protected internal SQLiteDataAdapter Adapter => core.Adapter;

        /// <summary>
        /// The setter writes the core's connection, and the explicit
        /// IManagedTableAdapter.Connection below reads and writes that same connection, so a value
        /// set through either one is seen by the other.
        /// </summary>
        internal SQLiteConnection Connection { get => core.Connection; set => core.Connection = value; }

        /// <summary>
        /// These explicit interface members give TableAdapterManager's Slots the connection and
        /// data adapter. The class's own members keep these as internal and protected internal.
        /// </summary>
        SQLiteConnection IManagedTableAdapter.Connection { get => core.Connection; set => core.Connection = value; }

        SQLiteDataAdapter IManagedTableAdapter.Adapter => core.Adapter;

        protected SQLiteCommand[] CommandCollection => core.Commands;

        /// <summary>
        /// The flag is stored on the core, so Fill and GetData, which also run in the core, see
        /// whatever was set here.
        /// </summary>
        public bool ClearBeforeFill { get => core.ClearBeforeFill; set => core.ClearBeforeFill = value; }

        public virtual int Fill(HY4_DataSet.AssortmentDataTable dataTable) => core.Fill(dataTable);

        public virtual HY4_DataSet.AssortmentDataTable GetData() => core.GetData();

        public virtual int Update(HY4_DataSet.AssortmentDataTable dataTable) => core.Update(dataTable);

        /// <summary>
        /// Both Update overloads go to the same core and return the count it reports.
        /// </summary>
        public virtual int Update(DataRow[] dataRows) => core.Update(dataRows);
    }

    public partial class WeighingTableAdapter : IManagedTableAdapter
    {
        /// <summary>
        /// This adapter has the same forwarding layout as AssortmentTableAdapter, and only the
        /// typed table differs. A change to how one of these adapters forwards belongs in all
        /// three.
        /// </summary>
        private readonly AdapterCore<HY4_DataSet.WeighingDataTable> core = new AdapterCore<HY4_DataSet.WeighingDataTable>(() => Settings.Default.HY4ConnectionString);

        protected internal SQLiteDataAdapter Adapter => core.Adapter;

        internal SQLiteConnection Connection { get => core.Connection; set => core.Connection = value; }

        SQLiteConnection IManagedTableAdapter.Connection { get => core.Connection; set => core.Connection = value; }

        SQLiteDataAdapter IManagedTableAdapter.Adapter => core.Adapter;

        protected SQLiteCommand[] CommandCollection => core.Commands;

        public bool ClearBeforeFill { get => core.ClearBeforeFill; set => core.ClearBeforeFill = value; }

        public virtual int Fill(HY4_DataSet.WeighingDataTable dataTable) => core.Fill(dataTable);

        public virtual HY4_DataSet.WeighingDataTable GetData() => core.GetData();

        public virtual int Update(HY4_DataSet.WeighingDataTable dataTable) => core.Update(dataTable);

        public virtual int Update(DataRow[] dataRows) => core.Update(dataRows);
    }

    public partial class KontroleKTPTableAdapter : IManagedTableAdapter
    {
        /// <summary>
        /// This is the third adapter of this shape, with a KontroleKTPDataTable core on the same
        /// HY4ConnectionString setting.
        /// </summary>
        private readonly AdapterCore<HY4_DataSet.KontroleKTPDataTable> core = new AdapterCore<HY4_DataSet.KontroleKTPDataTable>(() => Settings.Default.HY4ConnectionString);

        protected internal SQLiteDataAdapter Adapter => core.Adapter;

        internal SQLiteConnection Connection { get => core.Connection; set => core.Connection = value; }

        SQLiteConnection IManagedTableAdapter.Connection { get => core.Connection; set => core.Connection = value; }

        SQLiteDataAdapter IManagedTableAdapter.Adapter => core.Adapter;

        protected SQLiteCommand[] CommandCollection => core.Commands;

        public bool ClearBeforeFill { get => core.ClearBeforeFill; set => core.ClearBeforeFill = value; }

        public virtual int Fill(HY4_DataSet.KontroleKTPDataTable dataTable) => core.Fill(dataTable);

        public virtual HY4_DataSet.KontroleKTPDataTable GetData() => core.GetData();

        public virtual int Update(HY4_DataSet.KontroleKTPDataTable dataTable) => core.Update(dataTable);

        public virtual int Update(DataRow[] dataRows) => core.Update(dataRows);
    }
}
