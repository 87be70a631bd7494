/*
 * Runs a D-type control in the reverse order: each batch is weighed full first, then empty, and
 * net masses come from the difference. Full readings are only parked in their records. ZwazPuste
 * then rebuilds each record's mass from the stored full reading and the new empty one, and only
 * then calls DodajWazenie. UstawJednostkeDlaPelne and UstawTareDlaPelne switch the platform to
 * grams and a zero tare for the full pass. CzyMasaPustePoprawna refuses an empty reading that is
 * not lighter than its full package.
 */
using Pue7.DataBase;
using Pue7.MultiDeviceCommunication;

namespace Pue7
{
    internal class KontrolaDFENet : KontrolaDNet
    {
        public KontrolaDFENet (WorkModeKTPNet mode, int idx)
            : base (mode, idx)
        {
        }

        public override void UstawJednostkeDlaPelne ()
        {
            MassDisplay.ActivePlatformGlobal.UnitManager.ChangeUnit (Unit.g);
        }
        protected override void UstawTareDlaPelne ()
        {
            // Clears the virtual tare. The platform tare is cleared too unless ForceBrutto is set
            // to Yes.
            WorkModeKTPNet.Instance.SetVirtualTare (0);
            if (Config.KtpNet[0].ForceBrutto == ENoYes.No)
                MassDisplay.ActivePlatformGlobal.SetTare (0d);
            Tara = 0;
        }
        protected override void InicjalizujKontrole ()
        {
            base.InicjalizujKontrole ();
            state.HandleEvent (EEventKTP.RozpocznijWazycSzarzePelne);
            Parameters.forceParametersChanged ();
        }
        protected override bool CzyMasaPustePoprawna ()
        {
            if (base.CzyMasaPustePoprawna ())
            {
                // Example: with a stored full reading of 105.0, an empty reading of 5.0 passes. An
                // empty reading of 106.0 shows the too-heavy message and is rejected.
                if (meas.Mass.NetCal.Value < wazenia [kontrolaRecord.liczbaPomiarow].Mass.NetCal.Value)
                    return true;
                else
                {
                    Pue7MessageBox.Show (Etxt.msgMasaZbytDuza, 3000);
                    return false;
                }
            }
            else
                return false;
        }
        protected override void ZwazPelne ()
        {
            // Full readings of a batch go to offset slots. DodajWazenie is not called here, so
            // liczbaPomiarow stays unchanged during the full pass.
            wazenia [kontrolaRecord.liczbaPomiarow + aktPomiarSzarzy].Meas = meas;
            wazenia [kontrolaRecord.liczbaPomiarow + aktPomiarSzarzy].Precision = (byte) GetPrecision (meas.Mass.Tare);
            aktPomiarSzarzy++;

            if (aktPomiarSzarzy < licznoscSzarzy)
                PokazPoleceniePostawPelne (" (" + NrSzarzy + "/" + IloscSzarz + ")");
            else
                state.HandleEvent (EEventKTP.RozpocznijWazycSzarzePuste);
        }
        protected override void ZwazPuste ()
        {
            // waz is the record holding this package's full reading, so changes to its Mass stay
            // on the stored record.
            WazenieRecord waz = wazenia [kontrolaRecord.liczbaPomiarow];
            // Net in the report unit equals (full − empty) × mnoznikJednostki. For example, 105
            // and 5 with a multiplier of 1 give 100.
            Net brutto = new Net ((waz.Mass.NetAct.Value - meas.Mass.NetAct.Value) * mnoznikJednostki, kontrolaRecord.unit, meas.Mass.NetAct.Precision);
            // The first argument is the empty calibrated value, the second is the full minus empty
            // calibrated difference, and the third is the net computed above.
            waz.Mass = new Gross ((double) meas.Mass.NetCal, waz.Mass.NetCal - meas.Mass.NetCal, brutto);
            taryG [kontrolaRecord.liczbaPomiarow] = waz.Mass.BruttoGram;
            DodajWazenie ();
            aktPomiarSzarzy++;

            if (aktPomiarSzarzy < licznoscSzarzy)
                if (WyznaczanaSredniaTara)
                    PokazPoleceniePostawOpakowanie ("");
                else
                    PokazPoleceniePostawPuste ("");
            else
            {
                // The batch number advances after every completed empty pass. The control then
                // either starts the next full batch or ends.
                NrSzarzy++;
                if (kontrolaRecord.liczbaPomiarow < licznoscProbki)
                    state.HandleEvent (EEventKTP.RozpocznijWazycSzarzePelne);
                else
                    state.HandleEvent (EEventKTP.ZakonczKontrole);
            }
        }
    }
}
