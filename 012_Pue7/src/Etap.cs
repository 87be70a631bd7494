namespace Pue7
{
    /// <summary>
    /// The step of the comparison carousel as shown: the previous, the current and the next
    /// position and a description.
    /// </summary>
    public class Etap
    {
        public readonly string prev;
        public readonly string act;
        public readonly string next;
        public readonly string desc;

        public Etap()
            : this("", "", "", "")
        {
        }

        public Etap(string prev, string act, string next, string desc)
        {
            this.prev = prev;
            this.act = act;
            this.next = next;
            this.desc = desc;
        }

        public override bool Equals(object obj)
        {
            Etap other = obj as Etap;
            return other != null && prev == other.prev && act == other.act && next == other.next && desc == other.desc;
        }

        public override int GetHashCode()
        {
            return (prev + act + next + desc).GetHashCode();
        }
    }
}
