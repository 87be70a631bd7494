using System.Drawing;
using System.Windows.Forms;
using Pue7.MultiDeviceCommunication;

namespace Pue7.DataBase
{
    /// <summary>
    /// Recipe step where the operator enters how many portions of the product were added; the
    /// component's mass is that count times the product's mass. Cancelling aborts the run.
    /// </summary>
    class SkladnikPodajLiczbePorcji : SkladnikPodajAbstract
    {
        public SkladnikPodajLiczbePorcji(DozownikPlatformy platforma) : base(SkladnikTyp.PodajLiczbePorcji, platforma) { }

        public override bool Equals(Skladnik skl)
        {
            return skl is SkladnikPodajLiczbePorcji && base.Equals(skl);
        }

        public override Image GetImage(int index)
        {
            return Pue7Util.GetImage(Etxt.enumPodajLiczbePorcji);
        }

        public override string ShortName { get { return "PP"; } }

        protected override void ExecuteInMainThread(DozownikPlatformyState state)
        {
            int porcje = 0;
            if (FormEdit.EditInt(Etxt.enumPodajLiczbePorcji, ref porcje, true, 0, null) != DialogResult.OK)
            {
                state.Abort = true;
                return;
            }
            TowarRecord towar = G.dbTowary.FindRecordByID(IdTowaru);
            double masa = porcje * (towar != null ? towar.masa : 0);
            Net netto = new Net(masa, state.module.CalibrUnit, state.module.GetMeas().Mass.NetCal.Precision);
            Gross brutto = new Gross(0, netto, netto);
            state.DozownikState.AddSkladnik(new MasaSkladnika(ref brutto, masa, IdTowaru, (byte)state.Index));
        }
    }
}
