/*
 * Tags each sync record type with its text name through Description attributes; Unknown, the
 * default zero, has no tag.
 */
using System.ComponentModel;

namespace Display.Helpers.TextProtocolForSync
{
    public enum RecordType
    {
        Unknown,
        [Description("DBINFO")]
        DbInfo,
        [Description("DBREADRANGE")]
        DbReadRange,
        [Description("DBADD")]
        DbAdd,
        [Description("DBEDITID")]
        DbEditId,
        [Description("DBDELID")]
        DbDelId,
        [Description("DBCLEAR")]
        DbClear
    }
}
