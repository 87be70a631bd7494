using System.Text;

namespace Pue7.DataBase
{
    /// <summary>
    /// Builds the text form of a record: the values in order, separated by ';', as the records'
    /// InitializeFromString splits them.
    /// </summary>
    public class StringBuilderDB
    {
        private readonly StringBuilder sb = new StringBuilder();

        public void Append(object value)
        {
            if (sb.Length > 0)
                sb.Append(';');
            sb.Append(value);
        }

        public override string ToString()
        {
            return sb.ToString();
        }
    }
}
