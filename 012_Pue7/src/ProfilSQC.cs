/*
 * Holds two settings, which the constructor sets to 10 and ENoYes.Yes.
 */
namespace Pue7 {
    public class ProfilSQC {
        public int LicznoscPartii;
        public ENoYes PytajONrPartii = ENoYes.Yes;
        public ProfilSQC(int olej) {
            PytajONrPartii = ENoYes.Yes;
            LicznoscPartii = 10;
        }
    }
}
