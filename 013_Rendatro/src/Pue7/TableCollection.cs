/*
 * Builds, for one scale, the 21 table objects of its record kinds, each given the scale's folder
 * path and a back-reference to the scale, and keeps them in one list in the order they are built.
 * Typed properties, lookups by TablesForRead id or by name, Count and enumeration all read that
 * same list, so they see the same instances. The static members map record types to table ids and
 * ids to names without needing an instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Rendatro.Devices.Database;

namespace Rendatro.Pue7
{
    /// <summary>
    /// The tables of one scale, each kept in the scale's folder as "&lt;TableID name&gt;.csv".
    /// A table's name is the name of its TablesForRead member.
    /// </summary>
    public class TableCollection : IEnumerable<Table>
    {
        /// <summary>
        /// Record type to table id, read only by GetTableID. The id's member name, not the
        /// record's, becomes the table name, so UniversalVariableRecord belongs to the table named
        /// "ZmUniw". A record type missing here makes GetTableID throw.
        /// </summary>
        private static readonly Dictionary<Type, TablesForRead> ids = new Dictionary<Type, TablesForRead>
        {
            { typeof(WeightRecord), TablesForRead.Weights },
            { typeof(KTPControlRecord), TablesForRead.KTP_Controls },
            { typeof(KTPAverageTaresRecord), TablesForRead.KTP_Average_Tares },
            { typeof(RecipeReportRecord), TablesForRead.RecipeReports },
            { typeof(RaportRecepturytRecord), TablesForRead.RecepturowanieReports },
            { typeof(CarReportRecord), TablesForRead.CarReports },
            { typeof(GoodsRecord), TablesForRead.Goods },
            { typeof(OperatorRecord), TablesForRead.Operators },
            { typeof(LabelRecord), TablesForRead.Labels },
            { typeof(PackageRecord), TablesForRead.Packages },
            { typeof(ContractorRecord), TablesForRead.Contractors },
            { typeof(StockroomRecord), TablesForRead.StockRooms },
            { typeof(AdditionalVariableRecord), TablesForRead.AdditionalVariables },
            { typeof(RecipeRecord), TablesForRead.Recipes },
            { typeof(RecepturaProstaRecord), TablesForRead.Receptury },
            { typeof(CarRecord), TablesForRead.Cars },
            { typeof(CategoryRecord), TablesForRead.Category },
            { typeof(CustomImageRecord), TablesForRead.CustomImages },
            { typeof(IdentProcRecord), TablesForRead.IdentProc },
            { typeof(UniversalVariableRecord), TablesForRead.ZmUniw },
            { typeof(Rendatro.Devices.Database.Parameters.Parameters), TablesForRead.Parameters },
        };

        /// <summary>
        /// Filled only by Add during construction; its order is the order of enumeration and
        /// decides which table each indexer finds first.
        /// </summary>
        private readonly List<Table> tables = new List<Table>();

        /// <summary>
        /// Reads the scale's path once and hands it to every table; the order of the Add calls
        /// below fixes the list order.
        /// </summary>
        internal TableCollection(Scale scale)
        {
            string path = scale.Path;
            TableWeights = Add(scale, new TableWeights(path));
            TableKTPControls = Add(scale, new TableKTPControls(path));
            TableKTPAverageTares = Add(scale, new TableKTPAverageTares(path));
            TableRecipeReports = Add(scale, new TableRecipeReports(path));
            TableRecepturyReports = Add(scale, new TableRecepturyReports(path));
            TableCarReports = Add(scale, new TableCarReports(path));
            TableGoods = Add(scale, new TableGoods(path));
            TableOperators = Add(scale, new TableOperators(path));
            TableLabels = Add(scale, new TableLabels(path));
            TablePackages = Add(scale, new TablePackages(path));
            TableContractors = Add(scale, new TableContractors(path));
            TableStockrooms = Add(scale, new TableStockrooms(path));
            TableAdditionalVariables = Add(scale, new TableAdditionalVariables(path));
            TableRecipes = Add(scale, new TableRecipes(path));
            TableReceptury = Add(scale, new TableReceptury(path));
            TableCars = Add(scale, new TableCars(path));
            TableCategory = Add(scale, new TableCategory(path));
            TableCustomImages = Add(scale, new TableCustomImages(path));
            TableIdentProc = Add(scale, new TableIdentProc(path));
            TableUniversalVariables = Add(scale, new TableUniversalVariables(path));
            TableParameter = Add(scale, new TableParameter(path));
        }

        /// <summary>
        /// Sets the table's scale before listing it and returns the same object with its own type,
        /// so one statement both registers a table and fills its typed property.
        /// </summary>
        private T Add<T>(Scale scale, T table) where T : Table
        {
            table.scale = scale;
            tables.Add(table);
            return table;
        }

        /// <summary>
        /// Set only in the constructor; each holds the same instance that the list and the indexers
        /// give.
        /// </summary>
        public TableWeights TableWeights { get; private set; }
        public TableKTPControls TableKTPControls { get; private set; }
        public TableKTPAverageTares TableKTPAverageTares { get; private set; }
        public TableRecipeReports TableRecipeReports { get; private set; }
        public TableRecepturyReports TableRecepturyReports { get; private set; }
        public TableCarReports TableCarReports { get; private set; }
        public TableGoods TableGoods { get; private set; }
        public TableOperators TableOperators { get; private set; }
        public TableLabels TableLabels { get; private set; }
        public TablePackages TablePackages { get; private set; }
        public TableContractors TableContractors { get; private set; }
        public TableStockrooms TableStockrooms { get; private set; }
        public TableAdditionalVariables TableAdditionalVariables { get; private set; }
        public TableRecipes TableRecipes { get; private set; }
        public TableReceptury TableReceptury { get; private set; }
        public TableCars TableCars { get; private set; }
        public TableCategory TableCategory { get; private set; }
        public TableCustomImages TableCustomImages { get; private set; }
        public TableIdentProc TableIdentProc { get; private set; }
        public TableUniversalVariables TableUniversalVariables { get; private set; }
        public TableParameter TableParameter { get; private set; }

        /// <summary>
        /// 21 after construction, one per Add call.
        /// </summary>
        public int Count
        {
            get { return tables.Count; }
        }

        /// <summary>
        /// Linear search; null when no table has that id.
        /// </summary>
        public Table this[TablesForRead tableID]
        {
            get { return tables.Find(t => t.TableID == tableID); }
        }

        /// <summary>The table whose name (TablesForRead member name) is given; null when none.</summary>
        public Table this[string name]
        {
            // Compares with ==, which is ordinal and case-sensitive, so "goods" does not find the
            // Goods table.
            get { return tables.Find(t => t.Name == name); }
        }

        /// <summary>
        /// The dictionary indexer throws KeyNotFoundException for a type not in ids;
        /// GetTableID&lt;CarRecord&gt;() gives TablesForRead.Cars.
        /// </summary>
        public static TablesForRead GetTableID<recordType>()
        {
            return ids[typeof(recordType)];
        }

        /// <summary>
        /// The enum member's name, e.g. "Goods" for TablesForRead.Goods; an undefined numeric value
        /// comes back as its digits.
        /// </summary>
        public static string GetName(TablesForRead tableID)
        {
            return tableID.ToString();
        }

        /// <summary>
        /// Same text as GetName, without any extension.
        /// </summary>
        public static string GetFileName(TablesForRead tableID)
        {
            return tableID.ToString();
        }

        /// <summary>Names of the tables the PC may write to the terminal (TablesReadWrite).</summary>
        public static string[] GetWritableNames()
        {
            // Names come in the order of the enum's values and are not checked against the tables
            // in this collection.
            return Enum.GetNames(typeof(TablesReadWrite));
        }

        /// <summary>
        /// Yields the tables in construction order.
        /// </summary>
        public IEnumerator<Table> GetEnumerator()
        {
            return tables.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return tables.GetEnumerator();
        }
    }
}
