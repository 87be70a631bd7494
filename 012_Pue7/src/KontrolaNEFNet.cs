/*
 * Runs an N-type control with per-package empty weighing: each batch is weighed empty, then full.
 * ZwazPuste fills offset slots and fires the full-batch event when the batch is complete. The
 * inherited ZwazPelne advances the batch number and loops back to empty weighing. For the second
 * stage, empty weighing is restarted before the base method's message.
 */
using System.Windows.Forms;

using Pue7.DataBase;
using Pue7.MultiDeviceCommunication;

namespace Pue7
{
    internal class KontrolaNEFNet : KontrolaNNet
    {
        public KontrolaNEFNet (WorkModeKTPNet mode, int idx)
            : base (mode, idx)
        {
        }

        protected override void InicjalizujKontrole ()
        {
            base.InicjalizujKontrole ();
            state.HandleEvent (EEventKTP.RozpocznijWazycSzarzePuste);
            Parameters.forceParametersChanged ();
        }

        protected override void ZwazPuste ()
        {
            // The slot is offset by aktPomiarSzarzy within the current batch. The full reading for
            // the batch is later written at liczbaPomiarow.
            WazenieRecord wazenieRecord = wazenia [kontrolaRecord.liczbaPomiarow + aktPomiarSzarzy];
            wazenieRecord.Meas = meas;
            taryG [kontrolaRecord.liczbaPomiarow + aktPomiarSzarzy] = wazenieRecord.Mass.BruttoGram;
            aktPomiarSzarzy++;

            if (aktPomiarSzarzy < licznoscSzarzy)
                if (WyznaczanaSredniaTara)
                    PokazPoleceniePostawOpakowanie (" (" + NrSzarzy + "/" + IloscSzarz + ")");
                else
                    PokazPoleceniePostawPuste (" (" + NrSzarzy + "/" + IloscSzarz + ")");
            else
            {
                // The batch number is not advanced here. The inherited ZwazPelne does that after
                // the full pass.
                state.HandleEvent (EEventKTP.RozpocznijWazycSzarzePelne);
            }
        }

        protected override void RozpocznijDrugiEtapKontroli ()
        {
            state.HandleEvent (EEventKTP.RozpocznijWazycSzarzePuste);
            base.RozpocznijDrugiEtapKontroli ();
        }
    }
}
