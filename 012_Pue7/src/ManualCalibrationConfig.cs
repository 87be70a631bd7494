/*
 * Holds manual calibration settings: a count, one entry per index in each of the czuloscMostka and
 * balansZera arrays, and several scalar settings, and saves or loads them in a fixed binary
 * layout. Read and Write must keep the same field order: the count, maxUdzwig, the two values
 * interleaved per index, unit as a byte, obciazenieWstepneCzujnikow, then BalansZeraWProcentach as
 * a byte. The nested item classes expose each value through IDoubleArrayItem with a name and a
 * unit text.
 */
namespace Pue7
{
    public struct ManualCalibrationConfig
    {
        public int liczbaBelek;
        public double maxUdzwig;
        public double obciazenieWstepneCzujnikow;
        public CzuloscMostka[] czuloscMostka;
        public MultiDeviceCommunication.Unit unit;
        public ENoYes BalansZeraWProcentach;
        public BalansZera[] balansZera;

        /// <summary>
        /// Default configuration: a single entry in each array, zero values, kg and No.
        /// </summary>
        public ManualCalibrationConfig(int olej)
        {
            this.liczbaBelek = 1;
            this.maxUdzwig = 0.0;
            this.czuloscMostka = new CzuloscMostka[this.liczbaBelek];
            this.czuloscMostka[0] = new CzuloscMostka();
            this.unit = MultiDeviceCommunication.Unit.kg;
            this.obciazenieWstepneCzujnikow = 0.0;
            this.BalansZeraWProcentach = ENoYes.No;
            this.balansZera = new BalansZera[this.liczbaBelek];
            this.balansZera[0] = new BalansZera();
        }

        public void Read(System.IO.BinaryReader r, int version)
        {
            this.liczbaBelek = r.ReadInt32();
            this.maxUdzwig = r.ReadDouble();

            // Both arrays are rebuilt to the count just read, so their lengths match liczbaBelek
            // after Read; a negative count makes the array allocation throw.
            this.czuloscMostka = new CzuloscMostka[this.liczbaBelek];
            this.balansZera = new BalansZera[this.liczbaBelek];
            for (int i = 0; i < this.liczbaBelek; i++)
            {
                this.czuloscMostka[i] = new CzuloscMostka();
                this.czuloscMostka[i].Value = r.ReadDouble();

                this.balansZera[i] = new BalansZera();
                this.balansZera[i].Value = r.ReadDouble();
            }

            // The byte casts are not range-checked, so a byte outside the defined members becomes
            // an undefined enum value.
            this.unit = (MultiDeviceCommunication.Unit)r.ReadByte();
            this.obciazenieWstepneCzujnikow = r.ReadDouble();
            this.BalansZeraWProcentach = (ENoYes)r.ReadByte();
        }

        public void Write(System.IO.BinaryWriter w)
        {
            w.Write(this.liczbaBelek);
            w.Write(this.maxUdzwig);

            // Both arrays must hold at least liczbaBelek items or the indexing throws; items
            // beyond that count are not written.
            for (int i = 0; i < this.liczbaBelek; i++)
            {
                w.Write(this.czuloscMostka[i].Value);
                w.Write(this.balansZera[i].Value);
            }
            w.Write((byte)this.unit);
            w.Write(this.obciazenieWstepneCzujnikow);
            w.Write((byte)this.BalansZeraWProcentach);
        }

        public class CzuloscMostka : IDoubleArrayItem
        {
            public double Value;

            public Etxt getName()
            {
                return Etxt.paramCzuloscMostka;
            }

            public double getValue()
            {
                return this.Value;
            }

            public void setValue(double value)
            {
                this.Value = value;
            }

            public string AdditionalText()
            {
                return "mV";
            }
        }

        public class BalansZera : IDoubleArrayItem
        {
            public double Value;

            public Etxt getName()
            {
                return Etxt.paramBalansZeraMostka;
            }

            public double getValue()
            {
                return this.Value;
            }

            public void setValue(double value)
            {
                this.Value = value;
            }

            public string AdditionalText()
            {
                // Reads the shared Config.ManualCalibration flag, not the struct that holds this
                // item, so the unit follows the global setting; only Yes gives %, and any other
                // value gives mV.
                if (Config.ManualCalibration.BalansZeraWProcentach != ENoYes.Yes)
                    return "mV";
                else
                    return "%";
            }
        }
    }
}
