using System.Drawing;
using System.Windows.Forms;
using Pue7.MultiDeviceCommunication;

namespace Pue7.DataBase
{
    /// <summary>
    /// Recipe step where the operator enters the mass of the product added (in the platform's
    /// unit); it is recorded as the component's weighing. Cancelling aborts the run.
    /// </summary>
    class SkladnikPodajMase : SkladnikPodajAbstract
    {
        public SkladnikPodajMase(DozownikPlatformy platforma) : base(SkladnikTyp.PodajMase, platforma) { }

        public override bool Equals(Skladnik skl)
        {
            return skl is SkladnikPodajMase && base.Equals(skl);
        }

        public override Image GetImage(int index)
        {
            return Pue7Util.GetImage(Etxt.enumPodajMase);
        }

        public override string ShortName { get { return "PM"; } }

        protected override void ExecuteInMainThread(DozownikPlatformyState state)
        {
            double masa = 0;
            if (FormEdit.EditDouble(Etxt.enumPodajMase, ref masa) != DialogResult.OK)
            {
                state.Abort = true;
                return;
            }
            Net netto = new Net(masa, state.module.CalibrUnit, state.module.GetMeas().Mass.NetCal.Precision);
            Gross brutto = new Gross(0, netto, netto);
            state.DozownikState.AddSkladnik(new MasaSkladnika(ref brutto, masa, IdTowaru, (byte)state.Index));
        }
    }
}
