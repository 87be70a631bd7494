using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Pue7.DataBase;
using Pue7.DozowWibr;
using Pue7.MultiDeviceCommunication;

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

        /// <summary>
        /// One state control per platform's dosing channel, on the right of the labels panel below
        /// its top marks; the channels update them through FormBase.DozWibrUpdateState/UpdateTextInfo.
        /// </summary>
        public override List<Control> GetExtraControls(EventHandler OnClickDelegate)
        {
            List<Control> controls = new List<Control>(4);
            for (int i = 0; i < Math.Min(4, Pue7Device.Instance.WeighingModuleCount); i++)
            {
                DozWibrStateControl control = new DozWibrStateControl();
                control.Location = new Point(320, 12 + i * control.Height);
                control.Click += OnClickDelegate;
                controls.Add(control);
            }
            return controls;
        }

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
            // the mass dosed and discharged (the platform is empty by now)
            Net netto = new Net(masa, G.Pomiar.Mass.NetCal.Unit, G.Pomiar.Mass.NetCal.Precision);
            G.Wazenie.Mass = new Gross(0, netto, netto);
            PrepareNewWeight(G.Wazenie);
            int mask = 0;
            for (int i = 0; i < 20; i++)
                if (Config.Outputs[i] == EOutFunc.PotwZakonczCyklu)
                    mask |= 1 << i;
            WriteOutputs(mask, 500);
        }
    }
}
