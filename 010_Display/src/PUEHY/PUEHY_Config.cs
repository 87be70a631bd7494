/*
 * Holds three groups of module settings (per-beam manual calibration, a Modbus link and a PC
 * link), each keeping its values in the inherited parameter store keyed by property name rather
 * than in fields. Every class follows one pattern: the constructor turns ReportChanging off while
 * it assigns defaults, turns it back on, then clears Modyfied. Each Serialize method writes values
 * to a BinaryWriter in a fixed order, and its Deserialize counterpart must read them back in
 * exactly that order, since the stream carries no field tags. The PC settings are split into three
 * parts, each with its own write and read methods.
 */
using System;
using System.ComponentModel;
using Display.Model;
using System.Linq.Expressions;
using MiroVex.Static;
using System.IO;
using Etxt = Pue7.Etxt;
using MiroVex;

namespace Display.PUEHY
{
    /// <summary>
    /// Manual calibration for a set of beams: liczbaBelek gives how many entries czuloscMostka and
    /// balansZera are expected to hold, one per beam, paired by index.
    /// </summary>
    public class PUEHY_ManualConfig : ModuleParameters
    {
        /// <summary>
        /// The defaults give one beam, with one entry in each list, so both lists match the count
        /// from the start.
        /// </summary>
        public PUEHY_ManualConfig(ModuleParameters.EModuleName name = EModuleName.PUE7, String version = "")
            : base(name, version)
        {
            this.ReportChanging = false;
            this.liczbaBelek = 1;
            this.maxUdzwig = 0f;
            // The list object itself is stored as the parameter value, so later Add and Clear
            // calls change its contents without going through the czuloscMostka setter.
            this.czuloscMostka = new System.ComponentModel.BindingList<CzuloscMostka>();
            this.czuloscMostka.Add(new CzuloscMostka());
            this.unit = Unit.kg;
            this.obciazenieWstepneCzujnikow = 0f;
            this.BalansZeraWProcentach = false;
            this.balansZera = new System.ComponentModel.BindingList<BalansZera>();
            this.balansZera.Add(new BalansZera());
            // Modyfied is cleared last, after reporting is back on, leaving the freshly assigned
            // defaults marked as unmodified.
            this.ReportChanging = true;
            this.Modyfied = false;
        }

        /// <summary>
        /// Per-beam value wrapped in a KBClass so it can sit in a BindingList and keep its number
        /// in the same per-name store as the outer settings; getName and AdditionalText return its
        /// text key and the unit suffix "mV".
        /// </summary>
        public class CzuloscMostka : KBClass
        {
            public CzuloscMostka()
            {
                Value = 0.0;
            }
            /// <summary>
            /// The getter unboxes straight to double, so the stored object must be a boxed double;
            /// the constructor's 0.0 literal keeps that true.
            /// </summary>
            public double Value
            {
                get { return (double)this[MemberName.GetMemberName<CzuloscMostka>(this, x => x.Value)].Value; }
                set { this[MemberName.GetMemberName<CzuloscMostka>(this, x => x.Value)].Value = value; }
            }
            public Etxt getName()
            {
                return Etxt.paramCzuloscMostka;
            }
            public string AdditionalText()
            {
                return "mV";
            }
        }

        /// <summary>
        /// Example layout for liczbaBelek = 2: 4 bytes count, 8 bytes maxUdzwig, 2 × (8 + 8) for
        /// the pairs, 1 byte unit, 8 bytes preload value, 1 byte flag, 54 bytes in total.
        /// </summary>
        public void Serialize(BinaryWriter w)
        {
            w.Write(liczbaBelek);
            w.Write(maxUdzwig);
            
            // Both lists must hold at least liczbaBelek entries, otherwise indexing throws
            // ArgumentOutOfRangeException part-way through the write. The two values for each beam
            // are interleaved rather than written list by list.
            for (int i = 0; i < liczbaBelek; i++)
            {
                w.Write(czuloscMostka[i].Value);
                w.Write(balansZera[i].Value);
            }

            // The unit is narrowed to one byte, so its underlying values must fit in a byte for
            // the round trip to give back the same member.
            w.Write((byte)unit);
            w.Write(obciazenieWstepneCzujnikow);
            w.Write(BalansZeraWProcentach);
        }

        /// <summary>
        /// Reads the layout written by Serialize in the same order. Returns false if any read
        /// throws, for example at end of stream; values read before the failure keep their new
        /// values, and the lists may then hold fewer entries than liczbaBelek.
        /// </summary>
        public bool Deserialize(BinaryReader r)
        {
            Boolean goodData = true;

            // Change reporting is suspended while values are overwritten one by one and is
            // restored in finally, so it is back on whether or not the read succeeded.
            this.ReportChanging = false;
            try
            {
                liczbaBelek = r.ReadInt32();
                maxUdzwig = r.ReadDouble();
                // The lists are cleared and rebuilt rather than updated in place, so their length
                // follows the count just read from the stream.
                czuloscMostka.Clear();
                balansZera.Clear();
                for (int i = 0; i < liczbaBelek; i++)
                {
                    this.czuloscMostka.Add(new CzuloscMostka());
                    this.czuloscMostka[i].Value = r.ReadDouble();
                    this.balansZera.Add(new BalansZera());
                    this.balansZera[i].Value = r.ReadDouble();
                }

                // The cast accepts any byte value, including ones that match no Unit member.
                unit = (Unit)r.ReadByte();
                obciazenieWstepneCzujnikow = r.ReadDouble();
                BalansZeraWProcentach = r.ReadBoolean();
            }
            catch
            {
                goodData = false;
            }
            finally
            {
                this.ReportChanging = true;
                // Because reporting was off during the reads, listeners are told about every
                // setting afterwards, also after a failed read.
                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_ManualConfig>(this, x => x.liczbaBelek));
                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_ManualConfig>(this, x => x.maxUdzwig));
                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_ManualConfig>(this, x => x.czuloscMostka));
                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_ManualConfig>(this, x => x.balansZera));
                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_ManualConfig>(this, x => x.czuloscMostka));
                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_ManualConfig>(this, x => x.balansZera));
                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_ManualConfig>(this, x => x.unit));
                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_ManualConfig>(this, x => x.obciazenieWstepneCzujnikow));
                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_ManualConfig>(this, x => x.BalansZeraWProcentach));
            }

            return (goodData);
        }


        #region zmienne
        // #param01 Part1 - Belki
        public int liczbaBelek
        {
            // Unboxing needs the exact stored type, so the value in the store must be a boxed int
            // here; the same holds for each typed getter below.
            get { return (int)(this[MemberName.GetMemberName<PUEHY_ManualConfig>(this, x => x.liczbaBelek)].Value); }
            set { this[MemberName.GetMemberName<PUEHY_ManualConfig>(this, x => x.liczbaBelek)].Value = (object)value; }
        }
        public double maxUdzwig
        {
            get { return (double)(this[MemberName.GetMemberName<PUEHY_ManualConfig>(this, x => x.maxUdzwig)].Value); }
            set { this[MemberName.GetMemberName<PUEHY_ManualConfig>(this, x => x.maxUdzwig)].Value = (object)value; }
        }
        #endregion

        #region Ustawienia systemu
        // Ustawienia systemu Part2
        public double obciazenieWstepneCzujnikow
        {
            get { return (double)(this[MemberName.GetMemberName<PUEHY_ManualConfig>(this, x => x.obciazenieWstepneCzujnikow)].Value); }
            set { this[MemberName.GetMemberName<PUEHY_ManualConfig>(this, x => x.obciazenieWstepneCzujnikow)].Value = (object)value; }
        }
        /// <summary>
        /// Replacing the whole list goes through this setter; adding or removing entries does not.
        /// </summary>
        public BindingList<CzuloscMostka> czuloscMostka
        {
            get { return (BindingList<CzuloscMostka>)(this[MemberName.GetMemberName<PUEHY_ManualConfig>(this, x => x.czuloscMostka)].Value); }
            set { this[MemberName.GetMemberName<PUEHY_ManualConfig>(this, x => x.czuloscMostka)].Value = value; }
        }
        public Unit unit
        {
            get { return (Unit)(this[MemberName.GetMemberName<PUEHY_ManualConfig>(this, x => x.unit)].Value); }
            set { this[MemberName.GetMemberName<PUEHY_ManualConfig>(this, x => x.unit)].Value = (object)value; }
        }
        public bool BalansZeraWProcentach
        {
            get { return (Boolean)(this[MemberName.GetMemberName<PUEHY_ManualConfig>(this, x => x.BalansZeraWProcentach)].Value); }
            set { this[MemberName.GetMemberName<PUEHY_ManualConfig>(this, x => x.BalansZeraWProcentach)].Value = (object)value; }
        }
        public BindingList<BalansZera> balansZera
        {
            get { return (BindingList<BalansZera>)(this[MemberName.GetMemberName<PUEHY_ManualConfig>(this, x => x.balansZera)].Value); }
            set { this[MemberName.GetMemberName<PUEHY_ManualConfig>(this, x => x.balansZera)].Value = value; }
        }
        /// <summary>
        /// Per-beam value kept alongside CzuloscMostka at the same index, built the same way with
        /// its own text key.
        /// </summary>
        public class BalansZera : KBClass
        {
            public BalansZera()
            {
                Value = 0.0;
            }
            public double Value
            {
                get { return (double)this[MemberName.GetMemberName<BalansZera>(this, x => x.Value)].Value; }
                set { this[MemberName.GetMemberName<BalansZera>(this, x => x.Value)].Value = value; }
            }
            public Etxt getName()
            {
                return Etxt.paramBalansZeraMostka;
            }
        }
        #endregion
    }

    /// <summary>
    /// Modbus link settings: a port selection and a device address, each written as one byte.
    /// </summary>
    public class PUEHY_ModbusConfig : ModuleParameters
    {
        public PUEHY_ModbusConfig(ModuleParameters.EModuleName name = EModuleName.PUE7, String version = "")
            : base(name, version)
        {
            this.ReportChanging = false;
            this.Port = EModbusPorts.Brak;
            this.Address = 1;
            this.ReportChanging = true;
            this.Modyfied = false;
        }

        /// <summary>
        /// Port is narrowed to one byte and written before the address byte; Deserialize reads them
        /// in this order.
        /// </summary>
        public void Serialize(BinaryWriter w)
        {
            w.Write((Byte)Port);
            w.Write(Address);
        }

        /// <summary>
        /// Reporting stays on here and no failure is collected: a failed port read is swallowed and
        /// leaves Port unchanged, while a failed Address read throws to the caller, so the method
        /// only ever returns true.
        /// </summary>
        public Boolean Deserialize(BinaryReader r)
        {
            try
            {
                Port = (EModbusPorts)r.ReadByte();
            }
            catch { }
            // Goes through the Address setter, so a stored 0 or 255 is not applied and the
            // previous address is kept.
            this.Address = r.ReadByte();

            return (true);
        }

        public EModbusPorts Port
        {
            get { return (EModbusPorts)(this[MemberName.GetMemberName<PUEHY_ModbusConfig>(this, x => x.Port)].Value); }
            set { this[MemberName.GetMemberName<PUEHY_ModbusConfig>(this, x => x.Port)].Value = (object)value; }
        }

        public Byte Address
        {
            get { return (Byte)(this[MemberName.GetMemberName<PUEHY_ModbusConfig>(this, x => x.Address)].Value); }
            set
            {
                // Only 1 to 254 is stored. For 0 or 255 the stored address stays as it was and a
                // change notification is raised anyway, letting bound listeners pick up the
                // unchanged value.
                if ((value < 1) || (value > 254))
                {
                    NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_ModbusConfig>(this, x => x.Address));
                }
                else this[MemberName.GetMemberName<PUEHY_ModbusConfig>(this, x => x.Address)].Value = (object)value;
            }
        }
    }

    /// <summary>
    /// PC link settings written in three separate parts; each part has its own Serialize and
    /// Deserialize pair, so the groups can be written and read apart.
    /// </summary>
    public class PUEHY_PcConfig : ModuleParameters
    {
        public PUEHY_PcConfig(ModuleParameters.EModuleName name = EModuleName.PUE7, String version = "")
            : base(name, version)
        {
            this.ReportChanging = false;
            this.Port = EPcPorts.Brak;
            this.Address = 1;
            this.WzorzecWydrukuWazenia = "";
            this.E2rEnabled = false;
            this.E2rBlokujTowar = false;
            this.TransmisjaCiagla = false;
            this.PulpitZdalnyEnabled = false;
            this.ZdalneSterowanieEnabled = false;
            this.Password = String.Empty;
            this.ReportChanging = true;
            this.Modyfied = false;
            this.E2rBlokujSynchrProcIdent = false;
        }

        /// <summary>
        /// Part 1 holds six settings, and Deserialize_Part1 reads them back in this same order. The
        /// string is written with BinaryWriter's length prefix, which ReadString expects.
        /// </summary>
        public void Serialize_Part1(BinaryWriter w)
        {
            w.Write((Byte)Port);
            w.Write(Address);
            w.Write(WzorzecWydrukuWazenia);
            w.Write(E2rEnabled);
            w.Write(E2rBlokujTowar);
            w.Write(TransmisjaCiagla);
        }

        /// <summary>
        /// Part 2 carries only the password string, length-prefixed like the template string.
        /// </summary>
        public void Serialize_Part2(BinaryWriter w)
        {
            w.Write(Password);
        }

        /// <summary>
        /// Part 3 carries only E2rBlokujSynchrProcIdent.
        /// </summary>
        public void Serialize_Part3(BinaryWriter w)
        {
            w.Write(E2rBlokujSynchrProcIdent);
        }

        /// <summary>
        /// As in the Modbus version, only the port read is guarded; a failure on any later value
        /// throws, and values read before it keep their new settings.
        /// </summary>
        public Boolean Deserialize_Part1(BinaryReader r)
        {
            try
            {
                Port = (EPcPorts)r.ReadByte();
            }
            catch { }
            // The value passes through the setter's range check, so a stored 255 is dropped and
            // the previous address kept.
            this.Address = r.ReadByte();
            this.WzorzecWydrukuWazenia = r.ReadString();
            this.E2rEnabled = r.ReadBoolean();
            this.E2rBlokujTowar = r.ReadBoolean();
            this.TransmisjaCiagla = r.ReadBoolean();

            return (true);
        }

        public Boolean Deserialize_Part2(BinaryReader r)
        {
            this.Password = r.ReadString();

            return (true);
        }

        public Boolean Deserialize_Part3(BinaryReader r)
        {
            this.E2rBlokujSynchrProcIdent = r.ReadBoolean();

            return (true);
        }

        /// <summary>
        /// True when ParamModyfied flags any of the six part-1 parameters; this set must match the
        /// values written by Serialize_Part1.
        /// </summary>
        public Boolean Modyfied_Part1()
        {
            return ((ParamModyfied(MemberName.GetMemberName<PUEHY_PcConfig>(this, x => x.Port)))
                || (ParamModyfied(MemberName.GetMemberName<PUEHY_PcConfig>(this, x => x.Address)))
                || (ParamModyfied(MemberName.GetMemberName<PUEHY_PcConfig>(this, x => x.WzorzecWydrukuWazenia)))
                || (ParamModyfied(MemberName.GetMemberName<PUEHY_PcConfig>(this, x => x.E2rEnabled)))
                || (ParamModyfied(MemberName.GetMemberName<PUEHY_PcConfig>(this, x => x.E2rBlokujTowar)))
                || (ParamModyfied(MemberName.GetMemberName<PUEHY_PcConfig>(this, x => x.TransmisjaCiagla))));
        }

        public Boolean Modyfied_Part2()
        {
            return ((ParamModyfied(MemberName.GetMemberName<PUEHY_PcConfig>(this, x => x.Password))));
        }

        public Boolean Modyfied_Part3()
        {
            return ((ParamModyfied(MemberName.GetMemberName<PUEHY_PcConfig>(this, x => x.E2rBlokujSynchrProcIdent))));
        }

        /// <summary>
        /// Clears the per-parameter modification flags for the same six part-1 values checked by
        /// Modyfied_Part1.
        /// </summary>
        public void ResetParamModyfication_Part1()
        {
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_PcConfig>(this, x => x.Port));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_PcConfig>(this, x => x.Address));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_PcConfig>(this, x => x.WzorzecWydrukuWazenia));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_PcConfig>(this, x => x.E2rEnabled));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_PcConfig>(this, x => x.E2rBlokujTowar));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_PcConfig>(this, x => x.TransmisjaCiagla));
        }

        public void ResetParamModyfication_Part2()
        {
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_PcConfig>(this, x => x.Password));
        }

        public EPcPorts Port
        {
            get { return (EPcPorts)(this[MemberName.GetMemberName<PUEHY_PcConfig>(this, x => x.Port)].Value); }
            set { this[MemberName.GetMemberName<PUEHY_PcConfig>(this, x => x.Port)].Value = (object)value; }
        }

        public Byte Address
        {
            get { return (Byte)(this[MemberName.GetMemberName<PUEHY_PcConfig>(this, x => x.Address)].Value); }
            set
            {
                // A Byte is never below 0, so only 255 is rejected; unlike the Modbus address, 0
                // is accepted.
                if ((value < 0) || (value > 254))
                {
                    NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_PcConfig>(this, x => x.Address));
                }
                else this[MemberName.GetMemberName<PUEHY_PcConfig>(this, x => x.Address)].Value = (object)value;
            }
        }

        public String WzorzecWydrukuWazenia
        {
            get { return (String)(this[MemberName.GetMemberName<PUEHY_PcConfig>(this, x => x.WzorzecWydrukuWazenia)].Value); }
            set { this[MemberName.GetMemberName<PUEHY_PcConfig>(this, x => x.WzorzecWydrukuWazenia)].Value = (object)value; }
        }

        public Boolean E2rEnabled
        {
            get { return (bool)(this[MemberName.GetMemberName<PUEHY_PcConfig>(this, x => x.E2rEnabled)].Value); }
            set { this[MemberName.GetMemberName<PUEHY_PcConfig>(this, x => x.E2rEnabled)].Value = (object)value; }
        }

        public Boolean E2rBlokujTowar
        {
            get { return (bool)(this[MemberName.GetMemberName<PUEHY_PcConfig>(this, x => x.E2rBlokujTowar)].Value); }
            set { this[MemberName.GetMemberName<PUEHY_PcConfig>(this, x => x.E2rBlokujTowar)].Value = (object)value; }
        }

        public Boolean TransmisjaCiagla
        {
            get { return (bool)(this[MemberName.GetMemberName<PUEHY_PcConfig>(this, x => x.TransmisjaCiagla)].Value); }
            set { this[MemberName.GetMemberName<PUEHY_PcConfig>(this, x => x.TransmisjaCiagla)].Value = (object)value; }
        }

        /// <summary>
        /// Kept as a plain string in the store and written as it stands by Serialize_Part2.
        /// </summary>
        public String Password
        {
            get { return (String)(this[MemberName.GetMemberName<PUEHY_PcConfig>(this, x => x.Password)].Value); }
            set { this[MemberName.GetMemberName<PUEHY_PcConfig>(this, x => x.Password)].Value = (object)value; }
        }

        public Boolean PulpitZdalnyEnabled
        {
            get { return (bool)(this[MemberName.GetMemberName<PUEHY_PcConfig>(this, x => x.PulpitZdalnyEnabled)].Value); }
            set { this[MemberName.GetMemberName<PUEHY_PcConfig>(this, x => x.PulpitZdalnyEnabled)].Value = (object)value; }
        }

        public Boolean ZdalneSterowanieEnabled
        {
            get { return (bool)(this[MemberName.GetMemberName<PUEHY_PcConfig>(this, x => x.ZdalneSterowanieEnabled)].Value); }
            set { this[MemberName.GetMemberName<PUEHY_PcConfig>(this, x => x.ZdalneSterowanieEnabled)].Value = (object)value; }
        }

        public Boolean E2rBlokujSynchrProcIdent
        {
            get { return (bool)(this[MemberName.GetMemberName<PUEHY_PcConfig>(this, x => x.E2rBlokujSynchrProcIdent)].Value); }
            set { this[MemberName.GetMemberName<PUEHY_PcConfig>(this, x => x.E2rBlokujSynchrProcIdent)].Value = (object)value; }
        }
    }
}
