using System;

namespace Rendatro.Pue7
{
    /// <summary>
    /// Describes one progress report while a Table's rows move in either direction. A new instance
    /// starts at Begin with Value 0 of MaxValue, and every setter is internal, so only code in this
    /// assembly can advance Value and State toward Complete.
    /// </summary>
    public class ProgressEventArgs : EventArgs
    {
        /// <summary>
        /// Direction only labels the report; nothing here depends on it.
        /// </summary>
        public enum ProgressDirection
        {
            Download,
            Upload,
        }
        public enum ProgressState
        {
            Begin,
            Work,
            Complete,
        }

        private Table table;
        private ProgressState state;
        private int maxValue;
        private int value;
        private ProgressDirection direction;

        public ProgressEventArgs(Table table, ProgressDirection direction, int maxValue)
        {
            this.Table = table;
            Direction = direction;
            MaxValue = maxValue;
            State = ProgressState.Begin;
            Value = 0;
        }

        public Table Table
        {
            get { return this.table; }
            internal set { this.table = value; }
        }
        public ProgressState State
        {
            get { return this.state; }
            internal set { this.state = value; }
        }
        public int MaxValue
        {
            get { return this.maxValue; }
            internal set { this.maxValue = value; }
        }
        public int Value
        {
            get { return this.value; }
            internal set { this.value = value; }
        }
        public ProgressDirection Direction
        {
            get { return this.direction; }
            internal set { this.direction = value; }
        }

        public override string ToString()
        {
            // Example: table 'Items' uploading 40 of 100 rows in state Work gives 'Table:
            // Items.Upload.Work rows: 40/100'; Table.Name is read, so Table must be set.
            string msg = string.Format("Table: {0}.{1}.{2} rows: {3}/{4}", this.Table.Name, Direction, State, Value, MaxValue);
            return msg;
        }
    }
}
