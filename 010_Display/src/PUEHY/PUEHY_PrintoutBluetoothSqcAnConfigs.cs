/*
 * Holds four groups of module settings: a printout template, a Bluetooth pin, an SQC profile and
 * an AN module mode and platform. Each group keeps its values in the base class's entries, looked
 * up by the property name, behind typed properties. Constructors set defaults with ReportChanging
 * off where they toggle it, and then clear Modyfied so a new object does not start out modified.
 * The printout, Bluetooth and AN groups each have a binary Serialize and Deserialize pair, and
 * Deserialize must read the fields in the same order and widths that Serialize wrote them.
 */
using Display.Model;
using MiroVex.Static;
using System;
using System.ComponentModel;
using System.IO;

namespace Display.PUEHY
{
    public class PUEHY_StandardPrintoutsConfig : ModuleParameters
    {
        /// <summary>
        /// Template is given a new list before SetDefaultStandardPrintoutsConfig runs, because that
        /// method clears and refills the list through the Template getter.
        /// </summary>
        public PUEHY_StandardPrintoutsConfig(EModuleName name = ModuleParameters.EModuleName.PUE7, string version = "", EPrintoutMode mode = EPrintoutMode.Ważenie)
            :base(name, version)
        {
            ReportChanging = false;
            Template = new BindingList<bool>();
            SetDefaultStandardPrintoutsConfig(mode);
            ReportChanging = true;
            // Modyfied is cleared last, so the default values set above do not count as an edit.
            Modyfied = false;
        }

        public BindingList<bool> Template
        {
            get { return (BindingList<bool>)this[MemberName.GetMemberName<PUEHY_StandardPrintoutsConfig>(this, x => x.Template)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_StandardPrintoutsConfig>(this, x => x.Template)].Value = (object)value; }
        }

        public bool Active
        {
            get { return (bool)this[MemberName.GetMemberName<PUEHY_StandardPrintoutsConfig>(this, x => x.Active)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_StandardPrintoutsConfig>(this, x => x.Active)].Value = (object)value; }
        }

        /// <summary>
        /// The layout is one bool for Active, an Int32 count, and then one bool per template entry.
        /// For the weighing default that is 1 + 4 + 17 = 22 bytes.
        /// </summary>
        public void Serialize(BinaryWriter w)
        {
            w.Write(Active);
            w.Write(Template.Count);
            for (int i = 0; i < Template.Count; i++)
                w.Write(Template[i]);
        }

        public Boolean Deserialize(BinaryReader r)
        {
            // Active is assigned while reporting is still on. The list is then refilled with
            // reporting off, and the single notification on Template comes at the end.
            Active = r.ReadBoolean();
            ReportChanging = false;
            Template.Clear();
            // A count of zero leaves Template empty. A negative count skips the loop in the same
            // way.
            int count = r.ReadInt32();
            for (int i = 0; i < count; i++)
                Template.Add(r.ReadBoolean());

            ReportChanging = true;

            // One notification for the whole list replaces the per-item changes that were held
            // back while ReportChanging was off.
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_StandardPrintoutsConfig>(this, x => x.Template));
            // The method always returns true. A stream that ends too early makes the reader throw
            // rather than return false.
            return true;
        }

        /// <summary>
        /// Defaults per mode: counting and deviation get 19 false entries, footer gets 25 true,
        /// header gets 18 false, and any other mode (weighing) gets 17 false. Active is set while
        /// reporting may still be on, before the list is rebuilt.
        /// </summary>
        public void SetDefaultStandardPrintoutsConfig(EPrintoutMode mode)
        {
            // Active is set before ReportChanging is turned off, so only the list rebuild happens
            // with reporting off.
            Active = true;
            ReportChanging = false;
            Template.Clear();
            switch (mode)
            {
                case EPrintoutMode.Liczenie_Sztuk:
                case EPrintoutMode.Odchyłki:
                    for (int i = 0; i < 19; i++)
                        Template.Add(false);
                    break;
                case EPrintoutMode.Stopka:
                    for (int i = 0; i < 25; i++)
                        Template.Add(true);
                    break;
                case EPrintoutMode.Nagłówek:
                    for (int i = 0; i < 18; i++)
                        Template.Add(false);
                    break;
                default:
                    for (int i = 0; i < 17; i++)
                        Template.Add(false);
                    break;
            }
            ReportChanging = true;
        }
    }

    public class PUEHY_BluetoothConfig : ModuleParameters
    {
        public PUEHY_BluetoothConfig(EModuleName name = ModuleParameters.EModuleName.PUE7, string version = "")
            : base(name, version)
        {
            ReportChanging = false;
            // The pin is the only setting and defaults to 0.
            pin = 0;
            ReportChanging = true;
            Modyfied = false;
        }

        public int pin
        {
            get { return (int)this[MemberName.GetMemberName<PUEHY_BluetoothConfig>(this, x => x.pin)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_BluetoothConfig>(this, x => x.pin)].Value = (object)value; }
        }

        public void Serialize(BinaryWriter w)
        {
            // The pin is written as a four-byte Int32, and Deserialize reads it back with
            // ReadInt32.
            w.Write(pin);
        }

        public Boolean Deserialize(BinaryReader r)
        {
            pin = r.ReadInt32();
            return true;
        }
    }

    public class PUEHY_ProfilSQCConfig : ModuleParameters
    {
        public PUEHY_ProfilSQCConfig(EModuleName name = ModuleParameters.EModuleName.PUE7, string version = "")
            : base(name, version)
        {
            // Unlike the other constructors, this one sets its defaults without turning
            // ReportChanging off. The batch size starts at 10.
            PytajONrPartii = true;
            LicznoscPartii = 10;
            AutomatyczneTarowanie = false;
            Modyfied = false;
        }

        public Boolean PytajONrPartii
        {
            get { return (Boolean)this[MemberName.GetMemberName<PUEHY_ProfilSQCConfig>(this, x => x.PytajONrPartii)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_ProfilSQCConfig>(this, x => x.PytajONrPartii)].Value = (object)value; }
        }

        public Boolean AutomatyczneTarowanie
        {
            get { return (Boolean)this[MemberName.GetMemberName<PUEHY_ProfilSQCConfig>(this, x => x.AutomatyczneTarowanie)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_ProfilSQCConfig>(this, x => x.AutomatyczneTarowanie)].Value = (object)value; }
        }

        public int LicznoscPartii
        {
            get { return (int)this[MemberName.GetMemberName<PUEHY_ProfilSQCConfig>(this, x => x.LicznoscPartii)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_ProfilSQCConfig>(this, x => x.LicznoscPartii)].Value = (object)value; }
        }
    }

    public class PUEHY_AnModuleModeConfig : ModuleParameters
    {
        public PUEHY_AnModuleModeConfig(EModuleName name = ModuleParameters.EModuleName.PUE7, string version = "")
            : base(name, version)
        {
            ReportChanging = false;
            Mode = EANModuleMode.Netto;
            Platform = EANModulePlatform.Platrofma_1;
            ReportChanging = true;
            Modyfied = false;
        }
        public EANModuleMode Mode
        {
            get { return (EANModuleMode)this[MemberName.GetMemberName<PUEHY_AnModuleModeConfig>(this, x => x.Mode)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_AnModuleModeConfig>(this, x => x.Mode)].Value = (object)value; }
        }

        public EANModulePlatform Platform
        {
            get { return (EANModulePlatform)this[MemberName.GetMemberName<PUEHY_AnModuleModeConfig>(this, x => x.Platform)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_AnModuleModeConfig>(this, x => x.Platform)].Value = (object)value; }
        }

        public void Serialize(BinaryWriter w)
        {
            // Each enum is narrowed to one byte, so the record is two bytes, with Mode first and
            // Platform second.
            w.Write((byte)Mode);
            w.Write((byte)Platform);
        }

        public Boolean Deserialize(BinaryReader r)
        {
            // Each read has its own guard. If the stream ends after the mode byte, Platform keeps
            // its previous value and the method still returns true.
            try { Mode = (EANModuleMode)r.ReadByte(); }
            catch { }
            try { Platform = (EANModulePlatform)r.ReadByte(); }
            catch { }
            return true;
        }
    }
}
