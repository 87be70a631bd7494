#if WM
using System.Windows.Forms;
#endif

namespace Pue7 {
    public enum PredkoscPrzetwornikaToradex : byte { D_6_25 =0, D_12_5=1, D_25 = 2, D_50 = 3, D_100 = 4};



}
