// Written from the callers in GARLEVIA (HY4_DataSet, GetSetScaleDatabaseXtraForm); only 003 uses them.
using System.Data;

namespace Rendatro.Messaging.Y2.DB
{
    /// <summary>Tables of the terminal database that can be downloaded; the value is the table number on the wire.</summary>
    public enum TableID
    {
        work_mode = 100,
        formula = 101,
        function = 102,
        manual_required = 103,
        status = 104,
        printer = 105,
        non_linearity_function = 106,
        ion_calibration_function = 107,
        ion_calibration_point = 108,
        calibration_point = 109,
        calibration_function = 110,
        printout = 111,
        print_settings = 112,
        cfr = 113,
    }

    /// <summary>The tables that can also be uploaded; each has the number of its TableID.</summary>
    public enum TableWritableID
    {
        work_mode = TableID.work_mode,
        formula = TableID.formula,
        function = TableID.function,
        ion_calibration_function = TableID.ion_calibration_function,
        ion_calibration_point = TableID.ion_calibration_point,
        calibration_point = TableID.calibration_point,
        calibration_function = TableID.calibration_function,
        print_settings = TableID.print_settings,
    }

    /// <summary>A DataSet that holds the terminal tables a transfer reads from or writes into.</summary>
    public interface IY2DatabaseAccess
    {
        DataTable GetTable(TableID table);
    }
}
