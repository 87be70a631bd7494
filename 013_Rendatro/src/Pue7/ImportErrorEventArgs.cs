/*
 * Carries one failed import line to event handlers: the exception, the Table being filled, the
 * line's number and its raw text, all fixed at construction.
 */
using System;

namespace Rendatro.Pue7
{
    public class ImportErrorEventArgs : EventArgs
    {
        public readonly Exception Exception;
        public readonly Table Table;
        public readonly int LineNumber;
        public readonly string LineValue;

        public ImportErrorEventArgs(Exception exception, Table table, int lineNumber, string lineValue)
        {
            Exception = exception;
            this.Table = table;
            LineNumber = lineNumber;
            LineValue = lineValue;
        }
    }
}
