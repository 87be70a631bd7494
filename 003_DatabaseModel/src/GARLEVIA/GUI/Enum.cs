using System;

namespace DatabaseModel.GARLEVIA.GUI
{
    public enum Direction
    {
        Download,
        Upload,
        // Names the callers read the same directions by (010 GARLEVIA_Device).
        FromScale = Download, ToScale = Upload
    }

    /// <summary>
    /// Flags can be combined, so test members with HasFlag, not equality.
    /// </summary>
    [Flags]
    public enum ReadFromScale : byte
    {
        None = 0,
        Database = 1 << 0,
        CFR = 1 << 1,
        Reports = 1 << 2,
        All = Database | CFR | Reports,
        // Names the callers read the same flags by (SQLiteHelper, GetSetScaleDatabaseXtraForm).
        ReadUserData = Database, TablesOnly = Database,
        ReadCfrData = CFR, CFRT = CFR,
        ReadReportData = Reports,
        // Names 010 GARLEVIA_Device reads: dictionaries and user tables, CFR tables, report tables.
        ReadAllDictionaries = Database, ReadDatabase = CFR, ReadWariableTables = Reports
    }
}
