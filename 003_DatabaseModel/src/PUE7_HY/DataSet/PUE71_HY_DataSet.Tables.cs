// Written in place of the missing designer half of PUE71_HY_DataSet, from the CREATE script in
// Helper/SQLiteHelper.cs (CreatePue7Hy10Script) and the members its callers use.
using System;
using System.Data;
using DatabaseModel.Common;

namespace DatabaseModel.PUE7_HY.DataSet
{
    public partial class PUE71_HY_DataSet
    {
        /// <summary>
        /// There is one backing field per table, assigned once in InitClass and never reassigned,
        /// so each public property below always returns the table object that sits in Tables.
        /// </summary>
        private EUnitKTPDataTable tableEUnitKTP;
        private PACKAGEDataTable tablePACKAGE;
        private EWalutaDataTable tableEWaluta;
        private UNIV_VARDataTable tableUNIV_VAR;
        private OPERATORDataTable tableOPERATOR;
        private RECIPE_DETAILSDataTable tableRECIPE_DETAILS;
        private RECIPE_HEADERDataTable tableRECIPE_HEADER;
        private WEIGHTINGDataTable tableWEIGHTING;
        private RECIPE_REPORTDataTable tableRECIPE_REPORT;
        private WAREHOUSEDataTable tableWAREHOUSE;
        private LABELDataTable tableLABEL;
        private ConfigDataTable tableConfig;
        private ETypOdchylkiDataTable tableETypOdchylki;
        private ACT_OPERDataTable tableACT_OPER;
        private ARTICLEDataTable tableARTICLE;
        private CFR_LOGSDataTable tableCFR_LOGS;
        private CUSTOMERDataTable tableCUSTOMER;
        private ETypKontroliKTPDataTable tableETypKontroliKTP;
        private ESredniaDataTable tableESrednia;
        private ENoYesDataTable tableENoYes;
        private EPermissionDataTable tableEPermission;
        private EModeDataTable tableEMode;
        private LogsDataTable tableLogs;

        /// <summary>
        /// BeginInit and EndInit bracket InitClass as one initialization block of the DataSet, so
        /// all tables are set up together before the set is used.
        /// </summary>
        public PUE71_HY_DataSet()
        {
            BeginInit();
            InitClass();
            EndInit();
        }

        /// <summary>
        /// These are read-only accessors: ARTICLE and Tables["ARTICLE"] are the same object, so
        /// rows added through either are visible through the other.
        /// </summary>
        public EUnitKTPDataTable EUnitKTP => tableEUnitKTP;
        public PACKAGEDataTable PACKAGE => tablePACKAGE;
        public EWalutaDataTable EWaluta => tableEWaluta;
        public UNIV_VARDataTable UNIV_VAR => tableUNIV_VAR;
        public OPERATORDataTable OPERATOR => tableOPERATOR;
        public RECIPE_DETAILSDataTable RECIPE_DETAILS => tableRECIPE_DETAILS;
        public RECIPE_HEADERDataTable RECIPE_HEADER => tableRECIPE_HEADER;
        public WEIGHTINGDataTable WEIGHTING => tableWEIGHTING;
        public RECIPE_REPORTDataTable RECIPE_REPORT => tableRECIPE_REPORT;
        public WAREHOUSEDataTable WAREHOUSE => tableWAREHOUSE;
        public LABELDataTable LABEL => tableLABEL;
        public ConfigDataTable Config => tableConfig;
        public ETypOdchylkiDataTable ETypOdchylki => tableETypOdchylki;
        public ACT_OPERDataTable ACT_OPER => tableACT_OPER;
        public ARTICLEDataTable ARTICLE => tableARTICLE;
        public CFR_LOGSDataTable CFR_LOGS => tableCFR_LOGS;
        public CUSTOMERDataTable CUSTOMER => tableCUSTOMER;
        public ETypKontroliKTPDataTable ETypKontroliKTP => tableETypKontroliKTP;
        public ESredniaDataTable ESrednia => tableESrednia;
        public ENoYesDataTable ENoYes => tableENoYes;
        public EPermissionDataTable EPermission => tableEPermission;
        public EModeDataTable EMode => tableEMode;
        public LogsDataTable Logs => tableLogs;

        /// <summary>
        /// Names the set, sets the XML namespace used when its schema or data is written as XML,
        /// and adds the 23 tables in a fixed order, which becomes the order of Tables.
        /// </summary>
        private void InitClass()
        {
            DataSetName = "PUE71_HY_DataSet";
            Namespace = "http://tempuri.org/PUE71_HY_DataSet.xsd";
            // With EnforceConstraints on, any unique or foreign-key constraint the tables define
            // is checked as rows change; a violating change throws ConstraintException and is not
            // kept.
            EnforceConstraints = true;
            // Each table is created, stored in its field and added in one expression, so the field
            // and the Tables entry cannot diverge.
            Tables.Add(tableEUnitKTP = new EUnitKTPDataTable());
            Tables.Add(tablePACKAGE = new PACKAGEDataTable());
            Tables.Add(tableEWaluta = new EWalutaDataTable());
            Tables.Add(tableUNIV_VAR = new UNIV_VARDataTable());
            Tables.Add(tableOPERATOR = new OPERATORDataTable());
            Tables.Add(tableRECIPE_DETAILS = new RECIPE_DETAILSDataTable());
            Tables.Add(tableRECIPE_HEADER = new RECIPE_HEADERDataTable());
            Tables.Add(tableWEIGHTING = new WEIGHTINGDataTable());
            Tables.Add(tableRECIPE_REPORT = new RECIPE_REPORTDataTable());
            Tables.Add(tableWAREHOUSE = new WAREHOUSEDataTable());
            Tables.Add(tableLABEL = new LABELDataTable());
            Tables.Add(tableConfig = new ConfigDataTable());
            Tables.Add(tableETypOdchylki = new ETypOdchylkiDataTable());
            Tables.Add(tableACT_OPER = new ACT_OPERDataTable());
            Tables.Add(tableARTICLE = new ARTICLEDataTable());
            Tables.Add(tableCFR_LOGS = new CFR_LOGSDataTable());
            Tables.Add(tableCUSTOMER = new CUSTOMERDataTable());
            Tables.Add(tableETypKontroliKTP = new ETypKontroliKTPDataTable());
            Tables.Add(tableESrednia = new ESredniaDataTable());
            Tables.Add(tableENoYes = new ENoYesDataTable());
            Tables.Add(tableEPermission = new EPermissionDataTable());
            Tables.Add(tableEMode = new EModeDataTable());
            Tables.Add(tableLogs = new LogsDataTable());
        }

        /// <summary>
        /// Produces the set's schema as an XmlSchema by writing it with WriteXmlSchema into memory
        /// and parsing it back. DataSet serialization calls this override when it needs the schema
        /// object.
        /// </summary>
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable()
        {
            var stream = new global::System.IO.MemoryStream();
            // With a null encoding, XmlTextWriter writes UTF-8 and omits the encoding attribute,
            // which the reader then reads as UTF-8 by default.
            WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // The stream is rewound after writing; without this the reader would start at the end
            // and find no schema to read.
            stream.Position = 0;
            // A null validation handler means any schema error is thrown as XmlSchemaException
            // instead of being reported and skipped.
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        public partial class ARTICLEDataTable
        {
            /// <summary>
            /// Holds one DataColumn per ARTICLE column, listed in the same order as the typed
            /// properties of ARTICLERow, with id first.
            /// </summary>
            private DataColumn columnid, columnarticle_name, columnarticle_code, columnquantity_in_unit, columnunit, columntare_in_unit,
                columnmin_in_unit, columnmax_in_unit, columnprice, columnean, columnarticle_description,
                columndosing_fast_quantity_in_unit, columndose_mask, columndose_mask_fast, columnmin_max_type,
                columnmin_recipe, columnmax_recipe, columndose_threshold_fast_percent, columndose_correction1,
                columndose_correction2, columndose_correction3, columndose_correction4, columningredients, columncurrency,
                columnlabel_id, columnlabel_id_z, columnlabel_id_zz, columnvalidity_days, columnvalidity_days_add, columnvat,
                columndata, columnpgc_control_type, columnpgc_charge, columnpgc_density, columndose_correction_max,
                columnpgc_sample_count, columnpgc_t1_min, columnpgc_t1_max, columnpgc_disql_count_2t_Min,
                columnpgc_disql_count_2t_Max, columnpgc_disql_count_t_Min, columnpgc_disql_count_t_Max, columnpgc_average_min,
                columnpgc_average_max, columnpgc_package_count, columnpgc_wk_min, columnpgc_wk_max,
                columnpgc_internal_control, columnpgc_batch_count, columnpgc_average_type, columnpgc_time_average_tare_active,
                columnpgc_time_average_tare_hours, columnpgc_time_average_tare_last_time, columnpgc_weighing_remember,
                columncategory_id, columntraceability_id, columnsqc_t_min, columnsqc_t2_min, columnsqc_t_max,
                columnsqc_t2_max, columnpgc_unit, columnpgc_blockade_t2_Max, columnpgc_blockade_t2_Min,
                columnpgc_blockade_t1_Min, columnpgc_blockade_t1_Max, columnNF_Calo, columnNF_Ener, columnNF_Fat,
                columnNF_FatS, columnNF_FatM, columnNF_FatP, columnNF_Carb, columnNF_Suga, columnNF_Prot, columnNF_Salt,
                columnNF_Alco, columnNF_Star, columnNF_Roug, columnNF_Sodi, columnNF_Vita, columnNF_Mine;

            /// <summary>
            /// TableName is set before InitClass, so the table already carries the name ARTICLE
            /// while its columns are built inside the BeginInit/EndInit block.
            /// </summary>
            public ARTICLEDataTable()
            {
                TableName = "ARTICLE";
                BeginInit();
                InitClass();
                EndInit();
            }

            /// <summary>
            /// These are typed counterparts of RowChanging, RowChanged, RowDeleting and RowDeleted,
            /// whose handlers receive an ARTICLERowChangeEvent holding the row and its action.
            /// </summary>
            public event ARTICLERowChangeEventHandler ARTICLERowChanging, ARTICLERowChanged, ARTICLERowDeleting, ARTICLERowDeleted;

            /// <summary>
            /// Count and the indexer read Rows directly. The indexer casts, so it expects every row
            /// to be an ARTICLERow; an index out of range throws IndexOutOfRangeException.
            /// </summary>
            public int Count => Rows.Count;

            public ARTICLERow this[int index] => (ARTICLERow)Rows[index];

            public void AddARTICLERow(ARTICLERow row) => Rows.Add(row);

            /// <summary>
            /// DataTable.Clone and Copy call CreateInstance, so this override makes a clone an
            /// ARTICLEDataTable rather than a plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance() => new ARTICLEDataTable();
        }

        public delegate void ARTICLERowChangeEventHandler(object sender, ARTICLERowChangeEvent e);

        public partial class ARTICLERow : DataRow
        {
            internal ARTICLERow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// Unlike the properties built on Get&lt;T&gt;, id casts directly, so reading it while
            /// the column is DBNull throws InvalidCastException.
            /// </summary>
            public long id { get => (long)this["id"]; set => this["id"] = value; }
        }

        /// <summary>
        /// Event argument that pairs a typed row with the DataRowAction (Add, Change, Delete,
        /// Commit and so on) that caused the event.
        /// </summary>
        public class ARTICLERowChangeEvent : EventArgs
        {
            public ARTICLERowChangeEvent(ARTICLERow row, DataRowAction action) { Row = row; Action = action; }
            public ARTICLERow Row { get; }
            public DataRowAction Action { get; }
        }

        public partial class ESredniaDataTable
        {
            /// <summary>
            /// Caches the columns by name. Columns[name] yields null for a name the table lacks, so
            /// this must run after the columns exist, which InitClass ensures by calling it last.
            /// </summary>
            internal void InitVars()
            {
                columnid = Columns["id"];
                columnname = Columns["name"];
                columnnameDisplay = Columns["nameDisplay"];
            }

            private void InitClass()
            {
                // The spec lists each column as name:type. Here id is b and ESredniaRow reads id
                // as byte, while name and nameDisplay are s and are read as string, so these
                // letters must produce those column types for the row casts to hold.
                SpecTable<ESredniaRow>.AddColumns(this, "id:b* name:s nameDisplay:s");
                InitVars();
            }

            public int Count => Rows.Count;

            /// <summary>
            /// The indexer casts each row to ESredniaRow, which holds because NewRowFromBuilder
            /// below builds every row of this table.
            /// </summary>
            public ESredniaRow this[int index] => (ESredniaRow)Rows[index];

            /// <summary>
            /// NewESredniaRow returns a detached row; it becomes part of the table only through
            /// AddESredniaRow.
            /// </summary>
            public ESredniaRow NewESredniaRow() => (ESredniaRow)NewRow();

            public void AddESredniaRow(ESredniaRow row) => Rows.Add(row);

            /// <summary>
            /// NewRow goes through NewRowFromBuilder, so every row this table creates is an
            /// ESredniaRow. That is what lets NewESredniaRow, the indexer and the event overrides
            /// cast without failing.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ESredniaRow(builder);

            /// <summary>
            /// Reports ESredniaRow to DataTable as the row type, which matches what
            /// NewRowFromBuilder builds.
            /// </summary>
            protected override Type GetRowType() => typeof(ESredniaRow);

            /// <summary>
            /// Clone and Copy go through CreateInstance, so copies of this table are
            /// ESredniaDataTable instances with the same typed rows.
            /// </summary>
            protected override DataTable CreateInstance() => new ESredniaDataTable();

            /// <summary>
            /// Each of these overrides calls the base method first, which raises the untyped event,
            /// then raises the typed one with the same row and action. With no typed handlers
            /// attached, the ?. skips the call and only the untyped event fires.
            /// </summary>
            protected override void OnRowChanged(DataRowChangeEventArgs e) { base.OnRowChanged(e); ESredniaRowChanged?.Invoke(this, new ESredniaRowChangeEvent((ESredniaRow)e.Row, e.Action)); }

            protected override void OnRowChanging(DataRowChangeEventArgs e) { base.OnRowChanging(e); ESredniaRowChanging?.Invoke(this, new ESredniaRowChangeEvent((ESredniaRow)e.Row, e.Action)); }

            protected override void OnRowDeleted(DataRowChangeEventArgs e) { base.OnRowDeleted(e); ESredniaRowDeleted?.Invoke(this, new ESredniaRowChangeEvent((ESredniaRow)e.Row, e.Action)); }

            protected override void OnRowDeleting(DataRowChangeEventArgs e) { base.OnRowDeleting(e); ESredniaRowDeleting?.Invoke(this, new ESredniaRowChangeEvent((ESredniaRow)e.Row, e.Action)); }
        }

        /// <summary>
        /// Handler type for the four typed ESrednia events; sender is the table that raised them.
        /// </summary>
        public delegate void ESredniaRowChangeEventHandler(object sender, ESredniaRowChangeEvent e);

        public partial class ESredniaRow : DataRow
        {
            internal ESredniaRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// Typed accessors cast without a DBNull check, so reading an empty column throws
            /// InvalidCastException; id unboxes to byte and so needs a Byte column.
            /// </summary>
            public byte id { get => (byte)this["id"]; set => this["id"] = value; }
            public string name { get => (string)this["name"]; set => this["name"] = value; }
            public string nameDisplay { get => (string)this["nameDisplay"]; set => this["nameDisplay"] = value; }
        }

        public class ESredniaRowChangeEvent : EventArgs
        {
            public ESredniaRowChangeEvent(ESredniaRow row, DataRowAction action) { Row = row; Action = action; }
            public ESredniaRow Row { get; }
            public DataRowAction Action { get; }
        }

        public partial class EUnitKTPDataTable : SpecTable<EUnitKTPRow>
        {
            /// <summary>
            /// This table is built from a spec string by SpecTable. The internal second constructor
            /// hands an existing DataTable to SpecTable instead of a spec.
            /// </summary>
            public EUnitKTPDataTable() : base("EUnitKTP",
                "id:b* name:s displayName:s") { }
            internal EUnitKTPDataTable(DataTable table) : base(table) { }
            /// <summary>
            /// NewEUnitKTPRow casts NewRow to EUnitKTPRow, so SpecTable&lt;EUnitKTPRow&gt; must
            /// create rows of that type; the row stays detached until AddEUnitKTPRow.
            /// </summary>
            public EUnitKTPRow NewEUnitKTPRow() => (EUnitKTPRow)NewRow();
            public void AddEUnitKTPRow(EUnitKTPRow row) => Rows.Add(row);
        }
        public partial class EUnitKTPRow : DataRow
        {
            internal EUnitKTPRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// id is b in the spec and is read here as byte, the same pairing as ESrednia.
            /// </summary>
            public byte id { get => (byte)this["id"]; set => this["id"] = value; }
            public string name { get => (string)this["name"]; set => this["name"] = value; }
            public string displayName { get => (string)this["displayName"]; set => this["displayName"] = value; }
        }

        public partial class PACKAGEDataTable : SpecTable<PACKAGERow>
        {
            /// <summary>
            /// PACKAGE's spec gives id the l type, and PACKAGERow reads id as long. The other
            /// columns have no typed accessor and are read by name, for example row["mass"].
            /// </summary>
            public PACKAGEDataTable() : base("PACKAGE",
                "id:l* name:s code:s mass:m") { }
            internal PACKAGEDataTable(DataTable table) : base(table) { }
            public PACKAGERow NewPACKAGERow() => (PACKAGERow)NewRow();
            public void AddPACKAGERow(PACKAGERow row) => Rows.Add(row);
        }
        public partial class PACKAGERow : DataRow
        {
            internal PACKAGERow(DataRowBuilder rb) : base(rb) { }
            public long id { get => (long)this["id"]; set => this["id"] = value; }
        }

        public partial class EWalutaDataTable : SpecTable<EWalutaRow>
        {
            /// <summary>
            /// EWaluta has the same column shape as ESrednia (a byte id, name and nameDisplay) but
            /// gets its columns through the SpecTable constructor rather than AddColumns.
            /// </summary>
            public EWalutaDataTable() : base("EWaluta",
                "id:b* name:s nameDisplay:s") { }
            internal EWalutaDataTable(DataTable table) : base(table) { }
            public EWalutaRow NewEWalutaRow() => (EWalutaRow)NewRow();
            public void AddEWalutaRow(EWalutaRow row) => Rows.Add(row);
        }
        public partial class EWalutaRow : DataRow
        {
            internal EWalutaRow(DataRowBuilder rb) : base(rb) { }
            public byte id { get => (byte)this["id"]; set => this["id"] = value; }
            public string name { get => (string)this["name"]; set => this["name"] = value; }
            public string nameDisplay { get => (string)this["nameDisplay"]; set => this["nameDisplay"] = value; }
        }

        public partial class UNIV_VARDataTable : SpecTable<UNIV_VARRow>
        {
            /// <summary>
            /// UNIV_VAR stores its value as an l column next to name and code; only id has a typed
            /// accessor, so value is read by name.
            /// </summary>
            public UNIV_VARDataTable() : base("UNIV_VAR",
                "id:l* name:s value:l code:s") { }
            internal UNIV_VARDataTable(DataTable table) : base(table) { }
            public UNIV_VARRow NewUNIV_VARRow() => (UNIV_VARRow)NewRow();
            public void AddUNIV_VARRow(UNIV_VARRow row) => Rows.Add(row);
        }
        public partial class UNIV_VARRow : DataRow
        {
            internal UNIV_VARRow(DataRowBuilder rb) : base(rb) { }
            public long id { get => (long)this["id"]; set => this["id"] = value; }
        }

        public partial class OPERATORDataTable : SpecTable<OPERATORRow>
        {
            /// <summary>
            /// Only id has a typed accessor on OPERATORRow; permission, mode and traceability_id
            /// are l columns and auto_mode uses the B letter, all read by name.
            /// </summary>
            public OPERATORDataTable() : base("OPERATOR",
                "id:l* name:s code:s password:s permission:l card_number:s traceability_id:l mode:l auto_mode:B") { }
            internal OPERATORDataTable(DataTable table) : base(table) { }
            public OPERATORRow NewOPERATORRow() => (OPERATORRow)NewRow();
            public void AddOPERATORRow(OPERATORRow row) => Rows.Add(row);
        }
        public partial class OPERATORRow : DataRow
        {
            internal OPERATORRow(DataRowBuilder rb) : base(rb) { }
            public long id { get => (long)this["id"]; set => this["id"] = value; }
        }

        public partial class RECIPE_DETAILSDataTable : SpecTable<RECIPE_DETAILSRow>
        {
            /// <summary>
            /// Long specs are joined with +, and every piece except the last ends in a space;
            /// without it two entries would fuse, for example "article_ean:s" +
            /// "article_in_recipe_code:s" would become the single token
            /// "article_ean:sarticle_in_recipe_code:s".
            /// </summary>
            public RECIPE_DETAILSDataTable() : base("RECIPE_DETAILS",
                "recipe_detail_id:l* recipe_id:l article_id:l article_name:s article_code:s article_ean:s "
                + "article_in_recipe_code:s quantity_in_unit:m quantity_in_g:l unit:s min:m max:m min_max_type:s "
                + "nrplatforma:l odwazanie:B towarnadrzedny:B dose_auto:l dose_mask:l dose_mask_fast:l "
                + "dose_threshold_fast_percent:l dose_correction:m manual_weighting:l test_check:l weighing_order:l "
                + "phase:s archival:l!") { }
            internal RECIPE_DETAILSDataTable(DataTable table) : base(table) { }
        }
        public partial class RECIPE_DETAILSRow : DataRow { internal RECIPE_DETAILSRow(DataRowBuilder rb) : base(rb) { } }

        public partial class RECIPE_HEADERDataTable : SpecTable<RECIPE_HEADERRow>
        {
            /// <summary>
            /// RECIPE_HEADER follows the same spacing rule across its two pieces; like
            /// RECIPE_DETAILS, it ends with an archival column marked with !.
            /// </summary>
            public RECIPE_HEADERDataTable() : base("RECIPE_HEADER",
                "recipe_id:l* recipe_name:s recipe_code:s recipe_total_mass_g:m recipe_details_count:l "
                + "recipe_charge_type:l recipe_charge_count:l archival:l!") { }
            internal RECIPE_HEADERDataTable(DataTable table) : base(table) { }
        }
        public partial class RECIPE_HEADERRow : DataRow { internal RECIPE_HEADERRow(DataRowBuilder rb) : base(rb) { } }

        public partial class WEIGHTINGDataTable : SpecTable<WEIGHTINGRow>
        {
            /// <summary>
            /// This is the widest spec here. Every joined piece but the last again ends in a space,
            /// and any column added in the middle needs a trailing space as well.
            /// </summary>
            public WEIGHTINGDataTable() : base("WEIGHTING",
                "id:l* posted:B! order_id:l recipe_id:l recipe_detail_id:l date:t operator_id:l "
                + "scale_platform_number:l article_id:l mass_in_g:m mass_in_unit:m unit:s tare_in_g:m batch_number:l "
                + "lot_number:s series_number:s weighting_source:l order_detail_id:l precision:l precision_Cal:l "
                + "unitCal:s oper_id:l client_id:l package_id:l source_wh_id:l dest_wh_id:l recipe_report_id:l "
                + "ingredient_number:l expected_mass_g:m expected_mass_unit:m min_in_unit:m max_in_unit:m min_in_g:m "
                + "max_in_g:m unit_cal:s article_name:s expected_mass_all_batches_g:m expected_mass_all_batches_unit:m "
                + "min_all_batches_in_unit:m max_all_batches_in_unit:m min_max_type:s zmDod1_id:l zmDod2_id:l "
                + "zmDod3_id:l zmDod4_id:l zmDod5_id:l z_counter:l global_counter:l weight_min_max_status:l archival:l!") { }
            internal WEIGHTINGDataTable(DataTable table) : base(table) { }
        }
        public partial class WEIGHTINGRow : DataRow { internal WEIGHTINGRow(DataRowBuilder rb) : base(rb) { } }

        public partial class RECIPE_REPORTDataTable : SpecTable<RECIPE_REPORTRow>
        {
            /// <summary>
            /// RECIPE_REPORT starts with posted:B! and ends with archival:l!, the same ! marker
            /// that WEIGHTING uses on those two columns.
            /// </summary>
            public RECIPE_REPORTDataTable() : base("RECIPE_REPORT",
                "id:l* posted:B! recipe_id:l oper_id:l client_id:l weighting_count:l total:m status:l time_start:t "
                + "time_stop:t ingredient_count:l total_expected:m multiplier:m multiplier_last_charge:m charge_count:l "
                + "recipe_name:s archival:l!") { }
            internal RECIPE_REPORTDataTable(DataTable table) : base(table) { }
        }
        public partial class RECIPE_REPORTRow : DataRow { internal RECIPE_REPORTRow(DataRowBuilder rb) : base(rb) { } }

        public partial class WAREHOUSEDataTable : SpecTable<WAREHOUSERow>
        {
            /// <summary>
            /// WAREHOUSE has the PACKAGE shape: an l id read as long, with name, code and
            /// description read by name.
            /// </summary>
            public WAREHOUSEDataTable() : base("WAREHOUSE",
                "id:l* name:s code:s description:s") { }
            internal WAREHOUSEDataTable(DataTable table) : base(table) { }
            public WAREHOUSERow NewWAREHOUSERow() => (WAREHOUSERow)NewRow();
            public void AddWAREHOUSERow(WAREHOUSERow row) => Rows.Add(row);
        }
        public partial class WAREHOUSERow : DataRow
        {
            internal WAREHOUSERow(DataRowBuilder rb) : base(rb) { }
            public long id { get => (long)this["id"]; set => this["id"] = value; }
        }

        public partial class LABELDataTable : SpecTable<LABELRow>
        {
            /// <summary>
            /// LABEL is the only table whose spec uses the y letter (image); the three printer
            /// flags use B.
            /// </summary>
            public LABELDataTable() : base("LABEL",
                "id:l* name:s code:s template:s printer1:B printer2:B printer3:B image:y") { }
            internal LABELDataTable(DataTable table) : base(table) { }
            public LABELRow NewLABELRow() => (LABELRow)NewRow();
            public void AddLABELRow(LABELRow row) => Rows.Add(row);
        }
        public partial class LABELRow : DataRow
        {
            internal LABELRow(DataRowBuilder rb) : base(rb) { }
            public long id { get => (long)this["id"]; set => this["id"] = value; }
        }

        public partial class ConfigDataTable : SpecTable<ConfigRow>
        {
            /// <summary>
            /// Config has no typed row members, so its type, integerField, textField and date
            /// columns are read by name.
            /// </summary>
            public ConfigDataTable() : base("Config",
                "id:l* type:l integerField:l textField:s date:t") { }
            internal ConfigDataTable(DataTable table) : base(table) { }
        }
        public partial class ConfigRow : DataRow { internal ConfigRow(DataRowBuilder rb) : base(rb) { } }

        public partial class ETypOdchylkiDataTable : SpecTable<ETypOdchylkiRow>
        {
            public ETypOdchylkiDataTable() : base("ETypOdchylki",
                "id:b* name:s nameDisplay:s") { }
            internal ETypOdchylkiDataTable(DataTable table) : base(table) { }
            public ETypOdchylkiRow NewETypOdchylkiRow() => (ETypOdchylkiRow)NewRow();
            public void AddETypOdchylkiRow(ETypOdchylkiRow row) => Rows.Add(row);
        }
        public partial class ETypOdchylkiRow : DataRow
        {
            internal ETypOdchylkiRow(DataRowBuilder rb) : base(rb) { }
            public byte id { get => (byte)this["id"]; set => this["id"] = value; }
            public string name { get => (string)this["name"]; set => this["name"] = value; }
            public string nameDisplay { get => (string)this["nameDisplay"]; set => this["nameDisplay"] = value; }
        }

        public partial class ACT_OPERDataTable : SpecTable<ACT_OPERRow>
        {
            /// <summary>
            /// ACT_OPER has no typed row members either; oper_name, oper_id and date are read by
            /// name.
            /// </summary>
            public ACT_OPERDataTable() : base("ACT_OPER",
                "id:l* oper_name:s oper_id:l date:t") { }
            internal ACT_OPERDataTable(DataTable table) : base(table) { }
        }
        public partial class ACT_OPERRow : DataRow { internal ACT_OPERRow(DataRowBuilder rb) : base(rb) { } }

        public partial class CFR_LOGSDataTable : SpecTable<CFR_LOGSRow>
        {
            /// <summary>
            /// CFR_LOGS uses id:l+ where most tables here use id:l*, the same marker as the local
            /// User table. What the marker changes is decided inside SpecTable.
            /// </summary>
            public CFR_LOGSDataTable() : base("CFR_LOGS",
                "id:l+ type:s type_etxt:s time:t oper_name:s oper_id:l rec_id:l rec_name:s table_name:s table_etxt:s "
                + "column_name:s column_etxt:s old_value:s new_value:s old_id:l new_id:l EXTERNAL_SOURCE:B!") { }
            internal CFR_LOGSDataTable(DataTable table) : base(table) { }
            public CFR_LOGSRow NewCFR_LOGSRow() => (CFR_LOGSRow)NewRow();
            public void AddCFR_LOGSRow(CFR_LOGSRow row) => Rows.Add(row);
        }
        public partial class CFR_LOGSRow : DataRow
        {
            internal CFR_LOGSRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// CFR_LOGSRow reads id as long, so the l in the spec must yield an Int64 column, as
            /// with the other long ids.
            /// </summary>
            public long id { get => (long)this["id"]; set => this["id"] = value; }
        }

        public partial class CUSTOMERDataTable : SpecTable<CUSTOMERRow>
        {
            /// <summary>
            /// CUSTOMER keeps label_id as an l column read by name; only id has a typed accessor.
            /// </summary>
            public CUSTOMERDataTable() : base("CUSTOMER",
                "id:l* name:s code:s nip:s address:s postal_code:s discount:l city:s label_id:l") { }
            internal CUSTOMERDataTable(DataTable table) : base(table) { }
            public CUSTOMERRow NewCUSTOMERRow() => (CUSTOMERRow)NewRow();
            public void AddCUSTOMERRow(CUSTOMERRow row) => Rows.Add(row);
        }
        public partial class CUSTOMERRow : DataRow
        {
            internal CUSTOMERRow(DataRowBuilder rb) : base(rb) { }
            public long id { get => (long)this["id"]; set => this["id"] = value; }
        }

        public partial class ETypKontroliKTPDataTable : SpecTable<ETypKontroliKTPRow>
        {
            /// <summary>
            /// ETypKontroliKTP names its text column displayText, while the other lookup tables use
            /// nameDisplay or displayName, so bindings must use the spelling of each table.
            /// </summary>
            public ETypKontroliKTPDataTable() : base("ETypKontroliKTP",
                "id:b* name:s displayText:s") { }
            internal ETypKontroliKTPDataTable(DataTable table) : base(table) { }
            public ETypKontroliKTPRow NewETypKontroliKTPRow() => (ETypKontroliKTPRow)NewRow();
            public void AddETypKontroliKTPRow(ETypKontroliKTPRow row) => Rows.Add(row);
        }
        public partial class ETypKontroliKTPRow : DataRow
        {
            internal ETypKontroliKTPRow(DataRowBuilder rb) : base(rb) { }
            public byte id { get => (byte)this["id"]; set => this["id"] = value; }
            public string name { get => (string)this["name"]; set => this["name"] = value; }
            public string displayText { get => (string)this["displayText"]; set => this["displayText"] = value; }
        }

        public partial class ENoYesDataTable : SpecTable<ENoYesRow>
        {
            /// <summary>
            /// ENoYes pairs a byte id with name and displayName, the same shape as EUnitKTP.
            /// </summary>
            public ENoYesDataTable() : base("ENoYes",
                "id:b* name:s displayName:s") { }
            internal ENoYesDataTable(DataTable table) : base(table) { }
            public ENoYesRow NewENoYesRow() => (ENoYesRow)NewRow();
            public void AddENoYesRow(ENoYesRow row) => Rows.Add(row);
        }
        public partial class ENoYesRow : DataRow
        {
            internal ENoYesRow(DataRowBuilder rb) : base(rb) { }
            public byte id { get => (byte)this["id"]; set => this["id"] = value; }
            public string name { get => (string)this["name"]; set => this["name"] = value; }
            public string displayName { get => (string)this["displayName"]; set => this["displayName"] = value; }
        }

        public partial class EPermissionDataTable : SpecTable<EPermissionRow>
        {
            /// <summary>
            /// EPermission and EMode use an l id read as long, where the other E-prefixed lookup
            /// tables use b read as byte, so code moving between them must not assume one id type.
            /// </summary>
            public EPermissionDataTable() : base("EPermission",
                "id:l* name:s displayName:s") { }
            internal EPermissionDataTable(DataTable table) : base(table) { }
            public EPermissionRow NewEPermissionRow() => (EPermissionRow)NewRow();
            public void AddEPermissionRow(EPermissionRow row) => Rows.Add(row);
        }
        public partial class EPermissionRow : DataRow
        {
            internal EPermissionRow(DataRowBuilder rb) : base(rb) { }
            public long id { get => (long)this["id"]; set => this["id"] = value; }
            public string name { get => (string)this["name"]; set => this["name"] = value; }
            public string displayName { get => (string)this["displayName"]; set => this["displayName"] = value; }
        }

        public partial class EModeDataTable : SpecTable<EModeRow>
        {
            public EModeDataTable() : base("EMode",
                "id:l* name:s displayName:s") { }
            internal EModeDataTable(DataTable table) : base(table) { }
            public EModeRow NewEModeRow() => (EModeRow)NewRow();
            public void AddEModeRow(EModeRow row) => Rows.Add(row);
        }
        public partial class EModeRow : DataRow
        {
            internal EModeRow(DataRowBuilder rb) : base(rb) { }
            public long id { get => (long)this["id"]; set => this["id"] = value; }
            public string name { get => (string)this["name"]; set => this["name"] = value; }
            public string displayName { get => (string)this["displayName"]; set => this["displayName"] = value; }
        }

        public partial class LogsDataTable : SpecTable<LogsRow>
        {
            /// <summary>
            /// Logs uses the column names as written (ID, Nazwa, Log, DataAndTime); it has no typed
            /// row members, so every read goes by these names.
            /// </summary>
            public LogsDataTable() : base("Logs",
                "ID:l* Nazwa:s Log:s DataAndTime:t") { }
            internal LogsDataTable(DataTable table) : base(table) { }
        }
        public partial class LogsRow : DataRow { internal LogsRow(DataRowBuilder rb) : base(rb) { } }
    }
}
