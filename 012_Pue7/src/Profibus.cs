namespace Pue7
{
    /// <summary>
    /// The Profibus module in the external socket at the given address: ProfibusThreaded reads the
    /// controller's block (Read) and writes the terminal's block (Write) every cycle; both report
    /// whether the exchange took place. The module's driver is not present on this terminal, so
    /// no exchange takes place.
    /// </summary>
    public class Profibus
    {
        private readonly int address;

        public Profibus(int address)
        {
            this.address = address;
        }

        public bool Read(ref ProfibusInData inData)
        {
            return false;
        }

        public bool Write(ref ProfibusOutData outData)
        {
            return false;
        }
    }
}
