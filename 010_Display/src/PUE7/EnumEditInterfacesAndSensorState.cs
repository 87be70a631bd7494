/*
 * Builds the enum-edit contract in layers: the generic interface adds conversions between typed
 * values, raw uint values and list indexes, and the graphic variants add images per EImageType.
 */
namespace Pue7
{


    public interface IEnumEditGraphic : IEnumEdit
    {
        System.Drawing.Image[] GetImages(EImageType type);
    }
    public interface IEnumEditGraphic<T> : IEnumEdit<T>, IEnumEditGraphic
    {
        System.Drawing.Image GetImage(EImageType type, T value);
        uint ConvertToListIndex(T value);
    }

    public interface IEnumEdit<T> : IEnumEdit
    {
        uint Convert(T value);
        T Convert(uint value);
        T ConvertFromListIndex(uint value);
        Etxt GetEtxt(T value);
        Etxt GetEtxt(uint value);
        string ToString(T value);
    }

    [System.Serializable]
    public struct StdPrintVar
    {
        public ENoYes Value;
    }

    /// <summary>
    /// Values run 0, 1, 2, so SaveOnly | AlertsSource gives 3, which names no member.
    /// </summary>
    public enum SensorState : byte //nie może być Flags
    {
        None,
        SaveOnly,
        AlertsSource
    }
}
