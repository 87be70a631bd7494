/*
 * Runs a D-type control in which each batch of packages is weighed empty first and then full.
 * InicjalizujKontrole starts the state machine on the empty-batch event. ZwazPuste fills one
 * record per package and fires the full-batch event once licznoscSzarzy readings are in. ZwazPelne
 * stores each full reading through DodajWazenie, then loops back to empty weighing or ends the
 * control when kontrolaRecord.liczbaPomiarow reaches licznoscProbki.
 */
using Pue7.DataBase;
using Pue7.MultiDeviceCommunication;

namespace Pue7
{
    internal class KontrolaDEFNet : KontrolaDNet
    {
        public KontrolaDEFNet (WorkModeKTPNet mode, int idx)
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
            // Empty readings go to slot liczbaPomiarow + aktPomiarSzarzy, an offset within the
            // current batch. For example, with 4 measurements counted and aktPomiarSzarzy at 1,
            // the reading goes to slot 5. ZwazPelne writes at liczbaPomiarow alone.
            wazenia [kontrolaRecord.liczbaPomiarow + aktPomiarSzarzy].Meas = meas;
            // Keeps the empty package's gross mass in grams for the same slot.
            taryG [kontrolaRecord.liczbaPomiarow + aktPomiarSzarzy] = wazenia [kontrolaRecord.liczbaPomiarow + aktPomiarSzarzy].Mass.BruttoGram;
            aktPomiarSzarzy++;

            if (aktPomiarSzarzy < licznoscSzarzy)
                if (WyznaczanaSredniaTara)
                    PokazPoleceniePostawOpakowanie (" (" + NrSzarzy + "/" + IloscSzarz + ")");
                else
                    PokazPoleceniePostawPuste (" (" + NrSzarzy + "/" + IloscSzarz + ")");
            else
            {
                // For this control type the batch number advances after the empty pass. For the
                // two PustePelne types it advances in ZwazPelne instead.
                if (kontrolaRecord.typKontroli == ETypKontroliKTP.NiszczPelnePuste)
                {
                    NrSzarzy++;
                }
                state.HandleEvent (EEventKTP.RozpocznijWazycSzarzePelne);
            }
        }
        protected override void ZwazPelne ()
        {
            wazenia [kontrolaRecord.liczbaPomiarow].Meas = meas;
            // Precision is derived from the reading's tare and stored as a byte.
            wazenia [kontrolaRecord.liczbaPomiarow].Precision = (byte) GetPrecision (meas.Mass.Tare);
            DodajWazenie ();
            aktPomiarSzarzy++;

            if (aktPomiarSzarzy < licznoscSzarzy)
            {
                // The tare is re-set before each further full package of the batch.
                UstawTareDlaPelne ();
                PokazPoleceniePostawPelne (" (" + NrSzarzy + "/" + IloscSzarz + ")");
            }
            else
            {
                // While fewer than licznoscProbki measurements are stored, another empty batch
                // follows.
                if (kontrolaRecord.liczbaPomiarow < licznoscProbki)
                {
                    if (kontrolaRecord.typKontroli == ETypKontroliKTP.NiszczPustePelne || kontrolaRecord.typKontroli == ETypKontroliKTP.NieniszczPustePelne)
                    {
                        NrSzarzy++;
                    }
                    state.HandleEvent (EEventKTP.RozpocznijWazycSzarzePuste);
                }
                else
                    state.HandleEvent (EEventKTP.ZakonczKontrole);
            }
        }
    }
}
