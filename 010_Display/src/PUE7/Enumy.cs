/*
 * Holds the uint-indexed base enum-edit interface and a serializable Masa/Poprawka double pair.
 */
namespace Pue7
{

    public interface IEnumEdit
    {
        string ToString(uint index);
        string[] GetStrings();
    }

    [System.Serializable]
    public struct LinearPoint
    {
        public double Masa;
        public double Poprawka;
    }

}
