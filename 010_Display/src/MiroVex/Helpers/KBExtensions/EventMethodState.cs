using MiroVex.Helpers;
using System.Windows.Forms;

namespace MiroVex.Helpers.KBExtensions
{
    /// <summary>
    /// Wyliczenie, okreslajace czy metoda ma zostac dodana czy usunieta
    /// </summary>
    public enum EventMethodState
    {
        /// <summary>
        /// Metoda zostanie dodana
        /// </summary>
        Add,
        /// <summary>
        /// Metoda zostanie usunieta
        /// </summary>
        Remove,
        /// <summary>Names the GARLEVIA pages read these by.</summary>
        AddEvent = Add,
        RemoveEvent = Remove,
        remove = Remove
    }
}
