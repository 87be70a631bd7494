using System.Drawing;
using Pue7;
using Pue7.MultiDeviceCommunication;

namespace Pue7XXXX
{
    /// <summary>
    /// What the newer bar graph adds: the configuration (colours, signalling) handed to its view,
    /// and the thresholds and KTP targets that arrive in BargrafData.
    /// </summary>
    public partial class Bargraf
    {
        public Bargraf(BargrafConfig cfg)
            : this()
        {
            view.SetConfig(cfg);
            base.Size = view.ViewSize;
        }

        /// <summary>Chooses the look and takes the configuration of the bar graph.</summary>
        public void SetBargraf(BargrafConfig cfg, EBargrafType type)
        {
            Type = type;
            view.SetConfig(cfg);
            base.Size = view.ViewSize;
            Invalidate();
        }

        /// <summary>
        /// A measurement of the platform this bar graph shows: the net mass against the platform's
        /// range and its own min/max thresholds, as WorkMode.PrepareBargrafData does for the
        /// active platform.
        /// </summary>
        public void NewData(Meas meas)
        {
            IWeighingModule platform = Pue7Device.Instance[meas.PlatformIndex];
            Net net = meas.Mass.NetCal;
            BargrafData d = new BargrafData();
            d.zero = 0;
            d.belowLO = net.IsMass && (net.Value < platform.ThresholdLO);
            d.range = platform.Range;
            d.stab = meas.IsStab;
            d.min = ZENDELIO.ProgiPlatform[meas.PlatformIndex].Min;
            d.max = ZENDELIO.ProgiPlatform[meas.PlatformIndex].Max;
            d.value = net.Value;
            NewData(ref d);
        }

        /// <summary>The size the current view is drawn in at the normal height.</summary>
        public new Size DefaultSize { get { return view.DefaultSize; } }

        public double prog2Min { get { return data.Prog2Min; } }
        public double progMin { get { return data.ProgMin; } }
        public double progOk { get { return data.ProgOk; } }
        public double progMax { get { return data.ProgMax; } }
        public double prog2Max { get { return data.Prog2Max; } }
        public bool onlyMin { get { return data.OnlyMin; } }
        public double T2Minus { get { return data.T2Minus; } }
        public double T2Plus { get { return data.T2Plus; } }
        public double Target { get { return data.target; } }
    }
}
