using System.Windows.Forms;
using Pue7.DataBase;
using Pue7.MultiDeviceCommunication;

namespace Pue7
{
    /// <summary>
    /// Weighing against deviations: records as the weighing mode does, with its own display
    /// pattern, buttons and local parameters. The load, and so each weighing, is shown in % of
    /// the reference mass (ZENDELIO.Odchylki.MasaWzorca, in the calibration unit of platform 1),
    /// as the counting mode shows pieces of its piece mass.
    /// </summary>
    public class WorkModeOdchylki : WorkModeEwidencja
    {
        public WorkModeOdchylki(FormBase form)
            : base(form, Etxt.modOdchylki)
        {
            SetUserUnitForAllPlatforms((Unit)Unit.percent, 100 / ZENDELIO.Odchylki.MasaWzorca, 0);
            MassDisplay.AllowGlobalUnitChanging = false;
            AddAction(EAction.ActionOdchylkiPodajWzorzec, PodajWzorzec);
            AddAction(EAction.ActionOdchylkiWyznaczWzorzec, WyznaczWzorzec);
        }

        public override StdCatalog PrepareLocalParameters()
        {
            return Parameters.PrepareOdchylkiParameters();
        }

        /// <summary>The reference mass entered by the operator, at least one division.</summary>
        private void PodajWzorzec()
        {
            if (!G.CheckPermission(EPermission.Oper))
            {
                Pue7MessageBox.ShowSingle(Etxt.msgBrakUprawnien, 3000);
                return;
            }
            Pue7Device platform = Pue7Device.Instance;
            if (FormEdit.EditDouble(Txt.Get(Etxt.uniwMasaWzorca) + " [" + platform[0].CalibrUnit + ']', ref ZENDELIO.Odchylki.MasaWzorca, EViewFormat.Default, platform[0].Div1Double, platform[0].Range) == DialogResult.OK)
            {
                SetUserUnitForAllPlatforms((Unit)Unit.percent, 100 / ZENDELIO.Odchylki.MasaWzorca, 0);
            }
        }

        /// <summary>
        /// The reference mass taken from the load: the stable net mass of the active platform, at
        /// least one division; asked again until it is one or the operator cancels.
        /// </summary>
        private void WyznaczWzorzec()
        {
            if (!G.CheckPermission(EPermission.Oper))
            {
                Pue7MessageBox.ShowSingle(Etxt.msgBrakUprawnien, 3000);
                return;
            }
            // no weighing is saved while the reference is on the platform
            nieZapisujWazen = true;
            Pue7Device platform = Pue7Device.Instance;
            while (Pue7MessageBox.Show(Etxt.msgPostawWzorzec, MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                IWeighingModule active = MassDisplay.ActivePlatformGlobal;
                Meas meas = active.GetMeas();
                if (!meas.IsStab)
                {
                    Pue7MessageBox.Show(Etxt.msgPomiaryNiestabilne, 3000);
                    continue;
                }
                double masa = meas.Mass.NetCal.Value;
                if (masa < active.Div1Double)
                {
                    Pue7MessageBox.Show(Etxt.msgZaMalaMasaProbki, 3000);
                    continue;
                }
                // taken on the active platform, kept in the calibration unit of platform 1
                if (active != platform[0])
                    masa *= UnitManager.GetMultiply(active.CalibrUnit, platform[0].CalibrUnit);
                ZENDELIO.Odchylki.MasaWzorca = masa;
                SetUserUnitForAllPlatforms((Unit)Unit.percent, 100 / masa, 0);
                break;
            }
            nieZapisujWazen = false;
        }
    }
}
