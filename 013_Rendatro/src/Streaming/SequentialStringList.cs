using System.Collections.Generic;

namespace Rendatro.Streaming
{
    /// <summary>
    /// Extended List&lt;string&gt; with a read cursor
    /// </summary>
    public class SequentialStringList : List<string>
    {
        /// <summary>
        /// cursor position
        /// </summary>
        private int _Position = 0;
        public SequentialStringList() : base() { }
        public SequentialStringList(IEnumerable<string> strings) : base(strings) { }
        /// <summary>
        /// Current cursor position
        /// </summary>
        public int Position { get { return _Position; } set { _Position = value; } }
        /// <summary>
        /// string[] Length
        /// </summary>
        public new int Count { get { return base.Count; } }
        /// <summary>
        /// return string[Position] and Position++
        /// </summary>
        /// <returns></returns>
        public string GetNext()
        {
            // No bounds check: reading past the end throws from the list indexer, but Position has
            // already moved on.
            var pos = _Position++;
            return base[pos];
        }

        public string GetNextOrNull()
        {
            if (HasNext)
                return GetNext();
            return null;
        }

        public string GetNextOrDefault(string Default = "")
        {
            if (HasNext)
                return GetNext();
            return Default;
        }
        /// <summary>
        /// return true if exist current position
        /// </summary>
        public bool HasNext { get { return base.Count > 0 && base.Count > _Position; } }

        public void AddRange(byte[] bytes)
        {
            // Adds the whole byte array as one string in the system default code page, not one
            // entry per byte.
            base.Add(System.Text.Encoding.Default.GetString(bytes));
        }
    }
}
