// Written from its callers in GARLEVIA/GUI/GetSetScaleDatabaseXtraForm (through Y2DbManager's events); only 003 uses it.
namespace Rendatro.Streams
{
    /// <summary>The record stream of one table transfer: which table, how many records it has and how many went.</summary>
    public class ManagedStream
    {
        public ManagedStream(int table, long length)
        {
            Table = table;
            Length = length;
        }

        /// <summary>Table number on the wire.</summary>
        public int Table { get; }

        public long Length { get; internal set; }

        public long Position { get; internal set; }
    }
}
