/*
 * Holds a fluid choice, a temperature, several masses, densities and volumes, a template string, a
 * boolean and a unit as named parameters in the ModuleParameters base. Serialize writes all of
 * them in one fixed order, and Deserialize reads that same order back, assigning each value
 * through its property. Several setters reject out-of-range values: they call
 * NotifyPropertyChanged for the property and keep the old value. Because Deserialize goes through
 * those setters, a rejected value read from the stream is dropped rather than stored, and no error
 * reaches the caller.
 */
using Display.Model;
using System.IO;
using MiroVex.Static;

namespace Display.PUEHY
{
    public class PUEHY_GestoscConfig : ModuleParameters
    {
        public PUEHY_GestoscConfig(ModuleParameters.EModuleName name = ModuleParameters.EModuleName.PUE7, string version = "")
            : base(name, version)
        {
            // Defaults go through the setters while ReportChanging is off. Each default lies
            // inside its setter's accepted range (temperature 22 is within 10 to 30.9), so none is
            // rejected.
            ReportChanging = false;
            fluid = EFluid.Woda;
            temperature = 22;
            gestoscCieczy = 1.0f;
            objetoscNurnika = 2.0f; //domyślna objętość 2cm3
            MasaWzorcaSt = 5.0d;
            MasaWzorcaAlu = 5.0d;
            GestoscWzorcaSt = 8.0f;
            GestoscWzorcaAlu = 2.7f;
            WzorzecWydrukuGestosci = "\\default";
            PytajONrProbki = false;
            MasaPiknometru = 0.0;
            ObjetoscPiknometru = 50f;
            unit = EDensityUnit.gNacm3;

            ReportChanging = true;
            Modyfied = false;
        }

        public void Serialize(BinaryWriter w)
        {
            // The layout is the fluid byte, three 4-byte floats, two 8-byte doubles, two floats, a
            // length-prefixed string, a one-byte bool, a double, a float and the unit byte. That
            // is 51 bytes plus the string, and Deserialize must mirror this order exactly.
            w.Write((byte)fluid); // 1
            w.Write(temperature);
            w.Write(gestoscCieczy);
            w.Write(objetoscNurnika);
            w.Write(MasaWzorcaSt);
            w.Write(MasaWzorcaAlu);
            w.Write(GestoscWzorcaSt);
            w.Write(GestoscWzorcaAlu);

            // BinaryWriter puts the string's length in front of it in 7-bit encoded form, so this
            // field's size varies with the text. Write(string) does not accept null.
            w.Write(WzorzecWydrukuGestosci); // 1+
            w.Write(PytajONrProbki);  // 1

            w.Write(MasaPiknometru);
            w.Write(ObjetoscPiknometru);

            // The last field. Deserialize tolerates its absence.
            w.Write((byte)unit); // 1
        }

        public bool Deserialize(BinaryReader r)
        {
            try
            {
                // An exception from the first read is swallowed, and fluid keeps its prior value.
                // The cast does not check that the enum value is defined.
                fluid = (EFluid)r.ReadByte();
            }
            catch
            {

            }
            // Each value passes through its property setter. An out-of-range value such as a
            // temperature of 35 is dropped, and the previous temperature stays.
            temperature = r.ReadSingle();
            gestoscCieczy = r.ReadSingle();
            objetoscNurnika = r.ReadSingle();
            MasaWzorcaSt = r.ReadDouble();
            MasaWzorcaAlu = r.ReadDouble();
            GestoscWzorcaSt = r.ReadSingle();
            GestoscWzorcaAlu = r.ReadSingle();

            // ReadString consumes the length prefix and then that many bytes, which keeps the
            // following reads aligned.
            WzorzecWydrukuGestosci = r.ReadString();

            PytajONrProbki = r.ReadBoolean();

            MasaPiknometru = r.ReadDouble();
            ObjetoscPiknometru = r.ReadSingle();
            // The unit byte is guarded. A stream that ends right after ObjetoscPiknometru still
            // loads, and unit keeps its current value.
            try
            {
                unit = (EDensityUnit)r.ReadByte();
            }
            catch
            {
            }

            // Returns true unless one of the unguarded reads throws.
            return true;
        }

        #region Parameters
        public EFluid fluid
        {
            get
            {
                return (EFluid)this[MemberName.GetMemberName<PUEHY_GestoscConfig>(this, x => x.fluid)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<PUEHY_GestoscConfig>(this, x => x.fluid)].Value = value;
            }
        }

        public float temperature
        {
            get
            {
                return (float)this[MemberName.GetMemberName<PUEHY_GestoscConfig>(this, x => x.temperature)].Value;
            }
            set
            {
                // Accepts 10 up to about 30.9, with the upper bound set a little above 30.9 so
                // that a float 30.9 passes. For 9.5 or 31, the stored value is left unchanged and
                // only the notification for temperature is raised.
                if (value < 10f || value > 30.90001f)
                {
                    NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_GestoscConfig>(this, x => x.temperature));
                    return;
                }
                this[MemberName.GetMemberName<PUEHY_GestoscConfig>(this, x => x.temperature)].Value = (float)value;
            }
        }

        public float gestoscCieczy
        {
            get
            {
                return (float)this[MemberName.GetMemberName<PUEHY_GestoscConfig>(this, x => x.gestoscCieczy)].Value;
            }
            set
            {
                // Zero is accepted, and only negative values are rejected and left unstored.
                if (value < 0f)
                {
                    NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_GestoscConfig>(this, x => x.gestoscCieczy));
                    return;
                }
                this[MemberName.GetMemberName<PUEHY_GestoscConfig>(this, x => x.gestoscCieczy)].Value = (float)value;
            }
        }

        public float objetoscNurnika
        {
            get
            {
                return (float)this[MemberName.GetMemberName<PUEHY_GestoscConfig>(this, x => x.objetoscNurnika)].Value;
            }
            set
            {
                // Rejects zero and negatives (anything below 1e-8), so this value stays strictly
                // positive. For example, 0 or -1 leaves the previous value, such as the default
                // 2.0, in place.
                if (value < 0.00000001f)
                {
                    NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_GestoscConfig>(this, x => x.objetoscNurnika));
                    return;
                }
                this[MemberName.GetMemberName<PUEHY_GestoscConfig>(this, x => x.objetoscNurnika)].Value = (float)value;
            }
        }

        public double MasaWzorcaSt
        {
            get
            {
                return (double)this[MemberName.GetMemberName<PUEHY_GestoscConfig>(this, x => x.MasaWzorcaSt)].Value;
            }
            set
            {
                // No range check here, so any double, including a negative one, is stored.
                this[MemberName.GetMemberName<PUEHY_GestoscConfig>(this, x => x.MasaWzorcaSt)].Value = (double)value;
            }
        }
        public double MasaWzorcaAlu
        {
            get
            {
                return (double)this[MemberName.GetMemberName<PUEHY_GestoscConfig>(this, x => x.MasaWzorcaAlu)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<PUEHY_GestoscConfig>(this, x => x.MasaWzorcaAlu)].Value = (double)value;
            }
        }
        public float GestoscWzorcaSt
        {
            get
            {
                return (float)this[MemberName.GetMemberName<PUEHY_GestoscConfig>(this, x => x.GestoscWzorcaSt)].Value;
            }
            set
            {
                // Stored without a range check, unlike gestoscCieczy.
                this[MemberName.GetMemberName<PUEHY_GestoscConfig>(this, x => x.GestoscWzorcaSt)].Value = (float)value;
            }
        }
        public float GestoscWzorcaAlu
        {
            get
            {
                return (float)this[MemberName.GetMemberName<PUEHY_GestoscConfig>(this, x => x.GestoscWzorcaAlu)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<PUEHY_GestoscConfig>(this, x => x.GestoscWzorcaAlu)].Value = (float)value;
            }
        }
        public string WzorzecWydrukuGestosci
        {
            get
            {
                // Unboxed as a string. Serialize passes it to BinaryWriter.Write(string), so it
                // must not be null when the object is saved.
                return (string)this[MemberName.GetMemberName<PUEHY_GestoscConfig>(this, x => x.WzorzecWydrukuGestosci)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<PUEHY_GestoscConfig>(this, x => x.WzorzecWydrukuGestosci)].Value = value;
            }
        }

        public bool PytajONrProbki
        {
            get
            {
                return (bool)this[MemberName.GetMemberName<PUEHY_GestoscConfig>(this, x => x.PytajONrProbki)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<PUEHY_GestoscConfig>(this, x => x.PytajONrProbki)].Value = (bool)value;
            }
        }

        public double MasaPiknometru
        {
            get
            {
                return (double)this[MemberName.GetMemberName<PUEHY_GestoscConfig>(this, x => x.MasaPiknometru)].Value;
            }
            set
            {
                // The default of zero is allowed, and negative values are rejected.
                if (value < 0d)
                {
                    NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_GestoscConfig>(this, x => x.MasaPiknometru));
                    return;
                }
                this[MemberName.GetMemberName<PUEHY_GestoscConfig>(this, x => x.MasaPiknometru)].Value = (double)value;
            }
        }

        public float ObjetoscPiknometru
        {
            get
            {
                return (float)this[MemberName.GetMemberName<PUEHY_GestoscConfig>(this, x => x.ObjetoscPiknometru)].Value;
            }
            set
            {
                // Only negatives are rejected, so 0 can be stored here, unlike objetoscNurnika,
                // which requires a positive value.
                if (value < 0f)
                {
                    NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_GestoscConfig>(this, x => x.ObjetoscPiknometru));
                    return;
                }
                this[MemberName.GetMemberName<PUEHY_GestoscConfig>(this, x => x.ObjetoscPiknometru)].Value = (float)value;
            }
        }

        public EDensityUnit unit
        {
            get
            {
                // Unboxes the stored object as EDensityUnit, so only that enum type may be
                // assigned under this name.
                return (EDensityUnit)this[MemberName.GetMemberName<PUEHY_GestoscConfig>(this, x => x.unit)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<PUEHY_GestoscConfig>(this, x => x.unit)].Value = value;
            }
        }
        #endregion
    }
}
