/*
 * Keeps eight EColors values and six bool flags as ModuleParameters entries keyed by property
 * name. The constructor sets defaults with ReportChanging off and clears Modyfied at the end.
 * Serialize writes all fourteen values as single bytes in a fixed order, and Deserialize reads
 * them back in that same order.
 */
using Display.Model;
using MiroVex.Static;
using System.IO;
using System.Linq.Expressions;
using System.Xml.Serialization;

namespace Display.PUEHY
{
    public class PUEHY_WykresConfig : ModuleParameters
    {
        /// <summary>
        /// Each brush gets a distinct default color. Size0, Size1 and Size3 start on, while Size2,
        /// Size4 and WykresAktywny start off. Modyfied is cleared after ReportChanging is restored,
        /// so the new object starts with Modyfied false.
        /// </summary>
        public PUEHY_WykresConfig(EModuleName name = EModuleName.PUE7, string version = "") : base(name, version)
        {
            ReportChanging = false;
            BrushMin = EColors.Żółty;
            BrushMax = EColors.Czerwony;
            BrushMin2 = EColors.Pomarańczowy;
            BrushMax2 = EColors.Fiolet;
            BrushPomiar = EColors.Intensywny_zielony;
            BrushBackGround = EColors.Beżowy;
            BrushSrednia = EColors.Niebieski;
            BrushRamka = EColors.Ciemny_szary;
            Size0 = true;
            Size1 = true;
            Size2 = false;
            Size3 = true;
            Size4 = false;
            WykresAktywny = false;
            ReportChanging = true;
            Modyfied = false;
        }

        [XmlIgnore]
        public EColors BrushMin
        {
            // The getter unboxes the stored Value to EColors, so the entry must hold an EColors.
            // The typed setter and the constructor default ensure that.
            get { return (EColors)(this[MemberName.GetMemberName<PUEHY_WykresConfig>(this, x => x.BrushMin)].Value); }
            set { this[MemberName.GetMemberName<PUEHY_WykresConfig>(this, x => x.BrushMin)].Value = (EColors)value; }
        }
        [XmlIgnore]
        public EColors BrushMax
        {
            get { return (EColors)(this[MemberName.GetMemberName<PUEHY_WykresConfig>(this, x => x.BrushMax)].Value); }
            set { this[MemberName.GetMemberName<PUEHY_WykresConfig>(this, x => x.BrushMax)].Value = (EColors)value; }
        }
        [XmlIgnore]
        public EColors BrushMin2
        {
            get { return (EColors)(this[MemberName.GetMemberName<PUEHY_WykresConfig>(this, x => x.BrushMin2)].Value); }
            set { this[MemberName.GetMemberName<PUEHY_WykresConfig>(this, x => x.BrushMin2)].Value = (EColors)value; }
        }
        [XmlIgnore]
        public EColors BrushMax2
        {
            get { return (EColors)(this[MemberName.GetMemberName<PUEHY_WykresConfig>(this, x => x.BrushMax2)].Value); }
            set { this[MemberName.GetMemberName<PUEHY_WykresConfig>(this, x => x.BrushMax2)].Value = (EColors)value; }
        }
        [XmlIgnore]
        public EColors BrushBackGround
        {
            get { return (EColors)(this[MemberName.GetMemberName<PUEHY_WykresConfig>(this, x => x.BrushBackGround)].Value); }
            set { this[MemberName.GetMemberName<PUEHY_WykresConfig>(this, x => x.BrushBackGround)].Value = (EColors)value; }
        }
        [XmlIgnore]
        public EColors BrushRamka
        {
            get { return (EColors)(this[MemberName.GetMemberName<PUEHY_WykresConfig>(this, x => x.BrushRamka)].Value); }
            set { this[MemberName.GetMemberName<PUEHY_WykresConfig>(this, x => x.BrushRamka)].Value = (EColors)value; }
        }
        [XmlIgnore]
        public EColors BrushPomiar
        {
            get { return (EColors)(this[MemberName.GetMemberName<PUEHY_WykresConfig>(this, x => x.BrushPomiar)].Value); }
            set { this[MemberName.GetMemberName<PUEHY_WykresConfig>(this, x => x.BrushPomiar)].Value = (EColors)value; }
        }
        [XmlIgnore]
        public EColors BrushSrednia
        {
            get { return (EColors)(this[MemberName.GetMemberName<PUEHY_WykresConfig>(this, x => x.BrushSrednia)].Value); }
            set { this[MemberName.GetMemberName<PUEHY_WykresConfig>(this, x => x.BrushSrednia)].Value = (EColors)value; }
        }
        [XmlIgnore]
        public bool Size0
        {
            get { return (bool)(this[MemberName.GetMemberName<PUEHY_WykresConfig>(this, x => x.Size0)].Value); }
            set { this[MemberName.GetMemberName<PUEHY_WykresConfig>(this, x => x.Size0)].Value = (bool)value; }
        }
        [XmlIgnore]
        public bool Size1
        {
            get { return (bool)(this[MemberName.GetMemberName<PUEHY_WykresConfig>(this, x => x.Size1)].Value); }
            set { this[MemberName.GetMemberName<PUEHY_WykresConfig>(this, x => x.Size1)].Value = (bool)value; }
        }
        [XmlIgnore]
        public bool Size2
        {
            get { return (bool)(this[MemberName.GetMemberName<PUEHY_WykresConfig>(this, x => x.Size2)].Value); }
            set { this[MemberName.GetMemberName<PUEHY_WykresConfig>(this, x => x.Size2)].Value = (bool)value; }
        }
        [XmlIgnore]
        public bool Size3
        {
            get { return (bool)(this[MemberName.GetMemberName<PUEHY_WykresConfig>(this, x => x.Size3)].Value); }
            set { this[MemberName.GetMemberName<PUEHY_WykresConfig>(this, x => x.Size3)].Value = (bool)value; }
        }
        [XmlIgnore]
        public bool Size4
        {
            get { return (bool)(this[MemberName.GetMemberName<PUEHY_WykresConfig>(this, x => x.Size4)].Value); }
            set { this[MemberName.GetMemberName<PUEHY_WykresConfig>(this, x => x.Size4)].Value = (bool)value; }
        }
        [XmlIgnore]
        public bool WykresAktywny
        {
            get { return (bool)(this[MemberName.GetMemberName<PUEHY_WykresConfig>(this, x => x.WykresAktywny)].Value); }
            set { this[MemberName.GetMemberName<PUEHY_WykresConfig>(this, x => x.WykresAktywny)].Value = value; }
        }

        /// <summary>
        /// The record is 14 bytes: eight color bytes followed by six bool bytes. BrushPomiar comes
        /// first and BrushSrednia sits between BrushMax2 and BrushBackGround, which differs from
        /// the order the properties are declared in. The stream order is the one that counts, and
        /// Deserialize must follow it.
        /// </summary>
        public void Serialize(BinaryWriter w)
        {
            // Each EColors is narrowed to one byte, so a color value must fit in a byte to come
            // back unchanged through ReadByte.
            w.Write((byte)BrushPomiar);
            w.Write((byte)BrushMin);
            w.Write((byte)BrushMax);
            w.Write((byte)BrushMin2);
            w.Write((byte)BrushMax2);
            w.Write((byte)BrushSrednia);
            w.Write((byte)BrushBackGround);
            w.Write((byte)BrushRamka);
            w.Write(Size0);
            w.Write(Size1);
            w.Write(Size2);
            w.Write(Size3);
            w.Write(Size4);
            w.Write(WykresAktywny);
        }

        /// <summary>
        /// Reads in the order Serialize writes and returns true once all fourteen reads succeed.
        /// The bool reads are not guarded, so a short stream throws from them to the caller. Any
        /// colors read before that point have already been applied.
        /// </summary>
        public bool Deserialize(BinaryReader r)
        {
            // A byte cast to EColors is never range-checked, so each try only catches a failed
            // read, such as reaching the end of the stream. That color keeps its previous value,
            // and the remaining color reads are still attempted.
            try { BrushPomiar = (EColors)r.ReadByte(); } catch { }
            try { BrushMin = (EColors)r.ReadByte(); } catch { }
            try { BrushMax = (EColors)r.ReadByte(); } catch { }
            try { BrushMin2 = (EColors)r.ReadByte(); } catch { }
            try { BrushMax2 = (EColors)r.ReadByte(); } catch { }
            try { BrushSrednia = (EColors)r.ReadByte(); } catch { }
            try { BrushBackGround = (EColors)r.ReadByte(); } catch { }
            try { BrushRamka = (EColors)r.ReadByte(); } catch { }
            // For example, a stream holding only the eight color bytes sets all eight colors.
            // Size0's ReadBoolean then throws EndOfStreamException, and no Size flag changes.
            Size0 = r.ReadBoolean();
            Size1 = r.ReadBoolean();
            Size2 = r.ReadBoolean();
            Size3 = r.ReadBoolean();
            Size4 = r.ReadBoolean();
            WykresAktywny = r.ReadBoolean();
            return true;
        }
    }
}
