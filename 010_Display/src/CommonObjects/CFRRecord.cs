/*
 * Holds data only: a timestamp and twelve strings with no logic of their own. DateAndTime is
 * DateTime.MinValue and the strings are null until they are set.
 */
using System;

namespace Display.CommonObjects
{
    /// <summary>
    /// One line of an audit trail (CFR) file, shown in CFRUserControl's grid.
    /// </summary>
    public class CFRRecord
    {
        public DateTime DateAndTime { get; set; }
        public string FirstTableName { get; set; }
        public string SecondTableName { get; set; }
        public string FirstOperationType { get; set; }
        public string SecondOperationType { get; set; }
        public string RecordId { get; set; }
        public string RecordName { get; set; }
        public string FirstColumnName { get; set; }
        public string SecondColumnName { get; set; }
        public string PreviousValue { get; set; }
        public string NewValue { get; set; }
        public string OperatorId { get; set; }
        public string User { get; set; }
    }
}
