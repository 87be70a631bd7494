/*
 * Wraps a reply frame from the database device and reads its text fields by position: field 0 is
 * the command group, 1 the table, 2 the operation and 3 an optional parameter. State comes from
 * the frame's response value instead of its fields. The numeric fields are parsed and cast to
 * their enums again on every read.
 */
using System;
using Rendatro.Streaming;
using Rendatro.Pue7;
using Rendatro.Devices.PUE7;

namespace Rendatro.Devices.Database
{
    public class DatabaseResponse : ResponseBase
    {
        public DatabaseResponse()
            : base()
        { }

        public DatabaseResponse(RendatroFrame response)
            : base()
        {
            // A null frame is rejected at once with ArgumentNullException.
            if (response == null)
                throw new ArgumentNullException("response");

            if (response.AsResponse == null)
                new FrameException(FrameError.Direction
                    , "require response frame");
            
            this.Frame = response;
        }

        public CommandGroup GroupCommand
        {
            // int.Parse throws FormatException on non-numeric text, so a malformed field surfaces
            // when the property is read, not in the constructor.
            get { return (CommandGroup)int.Parse(Frame.Fields[0]); }
        }

        public TablesForRead Table
        {
            get { return (TablesForRead)int.Parse(Frame.Fields[1]);  }
        }

        public OperationDB Operation { 
            get { return (OperationDB)int.Parse(Frame.Fields[2]); }
        }

        public object Param {
            get {
                if (Frame.Fields.Length == 4)
                    return null;
                // Text that parses as a long comes back boxed as a long, so "42" gives 42L while
                // "A1" gives the string "A1".
                var longValue = ToInt64(Frame.Fields[3]);
                if(longValue !=null)
                    return longValue;
                return Frame.Fields[3];
            }
        }

        public DatabaseResponseState State
        {
            get { return (DatabaseResponseState)Frame.AsResponse.Value; }
        }

        public override string ToString()
        {
            return string.Format("DatabaseResponse {0}; {1}; {2}"
                , Table, Operation, State);
        }

        public static bool IsNumeric(string value)
        {
            if (string.IsNullOrEmpty(value)) return false;
            var number = 0L;
            return long.TryParse(value,out number);
        }

        public static long? ToInt64(string value)
        {
            // Null, empty or unparseable text gives null, e.g. "12x" yields null while "-5" yields
            // -5.
            long? retVal = null;
            if (string.IsNullOrEmpty(value)) return retVal;
            var number = 0L;
            if(long.TryParse(value,out number))
                retVal = number;
            return retVal;
        }
    }
}
