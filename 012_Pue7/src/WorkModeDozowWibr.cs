using Pue7.DataBase;
using Pue7.DozowWibr;

namespace Pue7
{
    /// <summary>
    /// Vibratory dosing: the channels of DozowWibrZsyp dose on every platform; each completed
    /// discharge is recorded as a weighing and confirmed on the PotwZakonczCyklu outputs.
    /// </summary>
    public class WorkModeDozowWibr : WorkModeEwidencja
    {
        private readonly DozowWibrZsyp zsyp;

        public WorkModeDozowWibr(FormBase form)
            : base(form, Etxt.enumDozowWibr)
        {
            zsyp = new DozowWibrZsyp(ZapiszWazenieIDajSygnalZakonczeniaCyklu);
            zsyp.NewTowarSelected(G.Towar);
            AddAction(EAction.ActionStart, () => zsyp.Start());
            AddAction(EAction.ActionStop, zsyp.Stop);
            AddAction(EAction.ActionZezwolenieZsypu, zsyp.ZezwolNaZsyp);
        }

        public override bool InProcess => zsyp.IsWorking();

        public override void TowarSelected(TowarRecord asort, int index)
        {
            base.TowarSelected(asort, index);
            zsyp.NewTowarSelected(G.Towar);
        }

        public override void Dispose()
        {
            zsyp.Stop();
            zsyp.Dispose();
            base.Dispose();
        }

        private void ZapiszWazenieIDajSygnalZakonczeniaCyklu(double masa, byte nrPlatformy)
        {
            G.Wazenie.NrPlatformy = nrPlatformy;
            OnNewWeight(true);
            int mask = 0;
            for (int i = 0; i < 20; i++)
                if (Config.Outputs[i] == EOutFunc.PotwZakonczCyklu)
                    mask |= 1 << i;
            WriteOutputs(mask, 500);
        }
    }
}
