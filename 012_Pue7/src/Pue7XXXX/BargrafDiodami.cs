/*
 * Declares how a bar graph is shown and a parallel int state enum from 0 to 3.
 */
using System.Windows.Forms;
using Pue7.MultiDeviceCommunication;
using Pue7;

namespace Pue7XXXX {
    public enum EBargrafType : byte {
        None = 0, FastWeight = 1, Diodes = 2, ProgressBar = 3
    };
    /// <summary>
    /// Same order and values as ELandrynki, with Brak in place of None.
    /// </summary>
    enum ELandrynkiState : int {
        Brak = 0, Min = 1, Ok = 2, Max = 3
    };
}
