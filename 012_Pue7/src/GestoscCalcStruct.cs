using Pue7.MultiDeviceCommunication;

namespace Pue7
{
    /// <summary>
    /// One density determination: the masses of its weighings (W1..W3, as the method needs them)
    /// and the density and volume computed from them.
    /// </summary>
    internal struct GestoscCalcStruct
    {
        public Gross W1;
        public Gross W2;
        public Gross W3;
        public double gestosc;
        public float objetosc;
    }
}
