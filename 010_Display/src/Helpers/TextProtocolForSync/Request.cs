/*
 * Byte-coded edit kinds, and the contract a record meets to name its table and serialize its
 * change.
 */
namespace Display.Helpers.TextProtocolForSync
{
    public enum EditStatus : byte
    { 
        None = 0x00,
        Add = 0x01,
        Delete = 0x02,
        Edit = 0x03
    }
    public interface IEditable
    {
        EditStatus Status { get; }
        bool IsChanged { get; }
        string GetTableName();
        string GetColumnsSupported();
        byte[] BuildEditRequest();
    }
}
