using System.IO;

namespace Rendatro.Devices.Database.Parameters
{
    /// <summary>
    /// Manual calibration settings of the parameter block, in the terminal's layout (012 Pue7
    /// ManualCalibrationConfig): beam count, maximum load, per beam bridge sensitivity and zero balance,
    /// unit, sensor preload, zero balance in percent. Both arrays hold liczbaBelek entries.
    /// </summary>
    public class ManualCalibrationConfig
    {
        public int liczbaBelek;
        public double maxUdzwig;
        public double obciazenieWstepneCzujnikow;
        public CzuloscMostka[] czuloscMostka;
        public Unit unit;
        public ENoYes BalansZeraWProcentach;
        public BalansZera[] balansZera;

        /// <summary>The argument only selects this constructor; the defaults are for a single beam.</summary>
        public ManualCalibrationConfig(int olej)
        {
            liczbaBelek = 1;
            czuloscMostka = new[] { new CzuloscMostka() };
            balansZera = new[] { new BalansZera() };
            unit = Unit.kg;
            BalansZeraWProcentach = ENoYes.No;
        }

        public void Read(BinaryReader r, int version)
        {
            liczbaBelek = r.ReadInt32();
            maxUdzwig = r.ReadDouble();
            czuloscMostka = new CzuloscMostka[liczbaBelek];
            balansZera = new BalansZera[liczbaBelek];
            for (int i = 0; i < liczbaBelek; i++)
            {
                czuloscMostka[i] = new CzuloscMostka { Value = r.ReadDouble() };
                balansZera[i] = new BalansZera { Value = r.ReadDouble() };
            }
            unit = (Unit)r.ReadByte();
            obciazenieWstepneCzujnikow = r.ReadDouble();
            BalansZeraWProcentach = (ENoYes)r.ReadByte();
        }

        public void Write(BinaryWriter w)
        {
            w.Write(liczbaBelek);
            w.Write(maxUdzwig);
            for (int i = 0; i < liczbaBelek; i++)
            {
                w.Write(czuloscMostka[i].Value);
                w.Write(balansZera[i].Value);
            }
            w.Write((byte)unit);
            w.Write(obciazenieWstepneCzujnikow);
            w.Write((byte)BalansZeraWProcentach);
        }

        public class CzuloscMostka
        {
            public double Value;
        }

        public class BalansZera
        {
            public double Value;
        }
    }
}
