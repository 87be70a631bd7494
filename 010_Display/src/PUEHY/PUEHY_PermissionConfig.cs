/*
 * Keeps 31 permission settings, each an EPermission level, in the parameter store of the
 * ModuleParameters base, and moves them to and from a binary stream as one byte apiece. The
 * settings form two fixed lists, fifteen in the first and sixteen in the second. Every operation
 * comes in a Part1 and a Part2 form, and each form walks its list in the same order: write, read,
 * ask whether anything changed, and clear change marks. Properties find their slot in the base
 * indexer by their own member name, so the read, write, change-check and reset paths all reach the
 * same storage. A reader must consume each half in exactly the order the writer produced it.
 */
using Display.Model;
using MiroVex.Static;
using System.IO;

namespace Display.PUEHY
{
    /// <summary>
    /// Each property below is a thin view over a base-class entry keyed by its name. The class
    /// declares no fields of its own, so all state, change tracking included, lives in
    /// ModuleParameters.
    /// </summary>
    public class PUEHY_PermissionConfig : ModuleParameters
    {
        /// <summary>
        /// Both arguments go straight to the base. With no arguments, the instance is created for
        /// EModuleName.PUE7 with an empty version string.
        /// </summary>
        public PUEHY_PermissionConfig(EModuleName name = EModuleName.PUE7, string version = "")
            : base(name, version)
        {
            // Change reporting is off while the defaults are filled in, and it is switched back on
            // only after the last assignment.
            ReportChanging = false;

            // In the first list, Operatoranonimowy starts at Operator and Bazatowarow at
            // Operator_zaawansowany; the other thirteen start at Administrator. In the second
            // list, fourteen settings start at Operator and two at Operator_zaawansowany. On a
            // freshly built instance, these are also the values a setting keeps if its byte is
            // missing when a short stream is deserialized.
            Operatoranonimowy = EPermission.Operator;
            Bazatowarow = EPermission.Operator_zaawansowany;
            Usunstarszedane = EPermission.Administrator;
            Ustawdateczas = EPermission.Administrator;
            Bazaetykiet = EPermission.Administrator;
            Bazaopakowan = EPermission.Administrator;
            Bazakontrahentow = EPermission.Administrator;
            Bazamagazynow = EPermission.Administrator;
            Bazasamochodow = EPermission.Administrator;
            Bazareceptur = EPermission.Administrator;
            Licznikglobalny = EPermission.Administrator;
            Bazadozownika = EPermission.Administrator;
            Wzorcewydrukow = EPermission.Administrator;
            Bazagrafik = EPermission.Administrator;
            Bazatraceability = EPermission.Administrator;
            Selectbazatowarow = EPermission.Operator;
            Selectbazaopakowan = EPermission.Operator;
            Selectbazakontrahentow = EPermission.Operator;
            Selectbazamagazynow = EPermission.Operator;
            Selectbazasamochodow = EPermission.Operator;
            Selectbazareceptur = EPermission.Operator;
            Selectbazadozownika = EPermission.Operator;
            Selectbazatraceability = EPermission.Operator;
            Nrserii = EPermission.Operator;
            Nrpartii = EPermission.Operator;
            Ktpnumerpartii = EPermission.Operator;
            Ktplicznoscpartii = EPermission.Operator;
            // Ktplicznoscprobki and Ktpgestosc are the only second-list settings that default to
            // Operator_zaawansowany rather than Operator.
            Ktplicznoscprobki = EPermission.Operator_zaawansowany;
            Ktpwyznaczanietary = EPermission.Operator;
            Ktptara = EPermission.Operator;
            Ktpgestosc = EPermission.Operator_zaawansowany;


            // Reporting resumes only once all 31 defaults are in place.
            ReportChanging = true;
            // Cleared after every default has been assigned, so the constructor leaves the
            // instance flagged as unmodified no matter what the assignments above did to the flag.
            Modyfied = false;
        }

        /// <summary>
        /// Writes the fifteen first-list settings as one byte each, 15 bytes in total, in the order
        /// Deserialize_Part1 reads them back. In the default unchecked context, the cast keeps only
        /// the low eight bits of the enum value, so each EPermission level in use must fit in
        /// 0..255 to survive a round trip.
        /// </summary>
        public void Serialize_Part1(BinaryWriter writer)
        {

            // Position in the stream is the only thing that identifies a setting. Inserting a
            // write here, rather than appending one at the end, shifts every later byte, and the
            // same change must be made in Deserialize_Part1.
            writer.Write((byte)Operatoranonimowy);
            writer.Write((byte)Bazatowarow);
            writer.Write((byte)Usunstarszedane);
            writer.Write((byte)Ustawdateczas);
            writer.Write((byte)Bazaetykiet);
            writer.Write((byte)Bazaopakowan);
            writer.Write((byte)Bazakontrahentow);
            writer.Write((byte)Bazamagazynow);
            writer.Write((byte)Bazasamochodow);
            writer.Write((byte)Bazareceptur);
            writer.Write((byte)Licznikglobalny);
            writer.Write((byte)Bazadozownika);
            writer.Write((byte)Wzorcewydrukow);
            writer.Write((byte)Bazagrafik);
            writer.Write((byte)Bazatraceability);
        }

        /// <summary>
        /// Writes the sixteen second-list settings, 16 bytes, mirroring Deserialize_Part2. If both
        /// halves go to one stream with Part1 written first, this block starts 15 bytes after Part1
        /// began, and the reader must call the halves in that same order.
        /// </summary>
        public void Serialize_Part2(BinaryWriter writer)
        {
            writer.Write((byte)Selectbazatowarow);
            writer.Write((byte)Selectbazaopakowan);
            writer.Write((byte)Selectbazakontrahentow);
            writer.Write((byte)Selectbazamagazynow);
            writer.Write((byte)Selectbazasamochodow);
            writer.Write((byte)Selectbazareceptur);
            writer.Write((byte)Selectbazadozownika);
            writer.Write((byte)Selectbazatraceability);
            // The Select entries end here. The remaining eight bytes are the Nr and Ktp settings,
            // in the order the reader expects.
            writer.Write((byte)Nrserii);
            writer.Write((byte)Nrpartii);
            writer.Write((byte)Ktpnumerpartii);
            writer.Write((byte)Ktplicznoscpartii);
            writer.Write((byte)Ktplicznoscprobki);
            writer.Write((byte)Ktpwyznaczanietary);
            writer.Write((byte)Ktptara);
            writer.Write((byte)Ktpgestosc);
        }

        /// <summary>
        /// Reads back the fifteen bytes written by Serialize_Part1, in the same order. Each byte is
        /// cast straight to EPermission with no check that it is a defined member, so an unknown
        /// byte value is stored as is. Each read sits in its own try block.
        /// </summary>
        public bool Deserialize_Part1(BinaryReader reader)
        {
            // An exception from the read or from the setter is swallowed, and the property keeps
            // its previous value. At the end of the stream, BinaryReader throws
            // EndOfStreamException, and every later read fails the same way. So a stream holding
            // only the first 10 bytes sets the first ten settings and leaves the last five
            // untouched.
            try
            {
                Operatoranonimowy = (EPermission)reader.ReadByte();
            }
            catch
            {

            }
            try
            {
                Bazatowarow = (EPermission)reader.ReadByte();
            }
            catch
            {

            }
            try
            {
                Usunstarszedane = (EPermission)reader.ReadByte();
            }
            catch
            {

            }
            try
            {
                Ustawdateczas = (EPermission)reader.ReadByte();
            }
            catch
            {

            }
            try
            {
                Bazaetykiet = (EPermission)reader.ReadByte();
            }
            catch
            {

            }
            try
            {
                Bazaopakowan = (EPermission)reader.ReadByte();
            }
            catch
            {

            }
            try
            {
                Bazakontrahentow = (EPermission)reader.ReadByte();
            }
            catch
            {

            }
            try
            {
                Bazamagazynow = (EPermission)reader.ReadByte();
            }
            catch
            {

            }
            try
            {
                Bazasamochodow = (EPermission)reader.ReadByte();
            }
            catch
            {

            }
            try
            {
                Bazareceptur = (EPermission)reader.ReadByte();
            }
            catch
            {

            }
            try
            {
                Licznikglobalny = (EPermission)reader.ReadByte();
            }
            catch
            {

            }
            try
            {
                Bazadozownika = (EPermission)reader.ReadByte();
            }
            catch
            {

            }
            try
            {
                Wzorcewydrukow = (EPermission)reader.ReadByte();
            }
            catch
            {

            }
            try
            {
                Bazagrafik = (EPermission)reader.ReadByte();
            }
            catch
            {

            }
            try
            {
                // This is the last first-list byte. After this call, the reader sits 15 bytes
                // further on, or at the end of the stream if fewer bytes were available.
                Bazatraceability = (EPermission)reader.ReadByte();
            }
            catch
            {

            }


            // The result is true in every case, including when some or all reads failed. A partial
            // read shows only in which properties kept their old values.
            return true;
        }

        /// <summary>
        /// Reads the sixteen bytes of Serialize_Part2 in the same order, with the same per-byte
        /// fallback as Deserialize_Part1. When both halves come from one stream, Part1 must be read
        /// first; reading Part2 first would load the first-list bytes into the Select settings.
        /// </summary>
        public bool Deserialize_Part2(BinaryReader reader)
        {
            // For example, if only 8 bytes remain, the eight Select settings are loaded, and
            // Nrserii through Ktpgestosc keep their current values.
            try
            {
                Selectbazatowarow = (EPermission)reader.ReadByte();
            }
            catch
            {

            }
            try
            {
                Selectbazaopakowan = (EPermission)reader.ReadByte();
            }
            catch
            {

            }
            try
            {
                Selectbazakontrahentow = (EPermission)reader.ReadByte();
            }
            catch
            {

            }
            try
            {
                Selectbazamagazynow = (EPermission)reader.ReadByte();
            }
            catch
            {

            }
            try
            {
                Selectbazasamochodow = (EPermission)reader.ReadByte();
            }
            catch
            {

            }
            try
            {
                Selectbazareceptur = (EPermission)reader.ReadByte();
            }
            catch
            {

            }
            try
            {
                Selectbazadozownika = (EPermission)reader.ReadByte();
            }
            catch
            {

            }
            try
            {
                Selectbazatraceability = (EPermission)reader.ReadByte();
            }
            catch
            {

            }
            try
            {
                Nrserii = (EPermission)reader.ReadByte();
            }
            catch
            {

            }
            try
            {
                Nrpartii = (EPermission)reader.ReadByte();
            }
            catch
            {

            }
            try
            {
                Ktpnumerpartii = (EPermission)reader.ReadByte();
            }
            catch
            {

            }
            try
            {
                Ktplicznoscpartii = (EPermission)reader.ReadByte();
            }
            catch
            {

            }
            try
            {
                Ktplicznoscprobki = (EPermission)reader.ReadByte();
            }
            catch
            {

            }
            try
            {
                Ktpwyznaczanietary = (EPermission)reader.ReadByte();
            }
            catch
            {

            }
            try
            {
                Ktptara = (EPermission)reader.ReadByte();
            }
            catch
            {

            }
            try
            {
                Ktpgestosc = (EPermission)reader.ReadByte();
            }
            catch
            {

            }

            return true;
        }

        /// <summary>
        /// Reports whether any first-list setting is marked as modified in the base store. The ||
        /// chain stops at the first true, so once one setting reports a change, the later
        /// ParamModyfied calls are not made. The method returns false only when all fifteen report
        /// unmodified.
        /// </summary>
        public bool Modyfied_Part1()
        {
            // The names passed here match the names the getters and setters use, because each is
            // taken from a lambda on the same property rather than typed as a string.
            return
                ParamModyfied(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Operatoranonimowy)) ||
                ParamModyfied(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Bazatowarow)) ||
                ParamModyfied(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Usunstarszedane)) ||
                ParamModyfied(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Ustawdateczas)) ||
                ParamModyfied(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Bazaetykiet)) ||
                ParamModyfied(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Bazaopakowan)) ||
                ParamModyfied(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Bazakontrahentow)) ||
                ParamModyfied(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Bazamagazynow)) ||
                ParamModyfied(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Bazasamochodow)) ||
                ParamModyfied(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Bazareceptur)) ||
                ParamModyfied(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Licznikglobalny)) ||
                ParamModyfied(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Bazadozownika)) ||
                ParamModyfied(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Wzorcewydrukow)) ||
                ParamModyfied(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Bazagrafik)) ||
                ParamModyfied(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Bazatraceability));
        }

        /// <summary>
        /// The same check over the sixteen second-list settings. It is independent of
        /// Modyfied_Part1, so a caller that wants to know about the whole set has to combine both
        /// results.
        /// </summary>
        public bool Modyfied_Part2()
        {
            return
                ParamModyfied(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Selectbazatowarow)) ||
                ParamModyfied(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Selectbazaopakowan)) ||
                ParamModyfied(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Selectbazakontrahentow)) ||
                ParamModyfied(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Selectbazamagazynow)) ||
                ParamModyfied(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Selectbazasamochodow)) ||
                ParamModyfied(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Selectbazareceptur)) ||
                ParamModyfied(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Selectbazadozownika)) ||
                ParamModyfied(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Selectbazatraceability)) ||
                ParamModyfied(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Nrserii)) ||
                ParamModyfied(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Nrpartii)) ||
                ParamModyfied(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Ktpnumerpartii)) ||
                ParamModyfied(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Ktplicznoscpartii)) ||
                ParamModyfied(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Ktplicznoscprobki)) ||
                ParamModyfied(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Ktpwyznaczanietary)) ||
                ParamModyfied(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Ktptara)) ||
                ParamModyfied(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Ktpgestosc));
        }

        /// <summary>
        /// Clears the change mark of each of the fifteen first-list settings through the base
        /// class. Unlike the || chain in Modyfied_Part1, every call here runs.
        /// </summary>
        public void ResetParamModyfication_Part1()
        {
            // This list must stay in step with Modyfied_Part1: a setting checked there but left
            // out here would not have its mark cleared by this method.
            this.ResetParamModyfication(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Operatoranonimowy));
            this.ResetParamModyfication(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Bazatowarow));
            this.ResetParamModyfication(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Usunstarszedane));
            this.ResetParamModyfication(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Ustawdateczas));
            this.ResetParamModyfication(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Bazaetykiet));
            this.ResetParamModyfication(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Bazaopakowan));
            this.ResetParamModyfication(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Bazakontrahentow));
            this.ResetParamModyfication(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Bazamagazynow));
            this.ResetParamModyfication(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Bazasamochodow));
            this.ResetParamModyfication(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Bazareceptur));
            this.ResetParamModyfication(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Licznikglobalny));
            this.ResetParamModyfication(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Bazadozownika));
            this.ResetParamModyfication(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Wzorcewydrukow));
            this.ResetParamModyfication(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Bazagrafik));
            this.ResetParamModyfication(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Bazatraceability));

        }

        /// <summary>
        /// Clears the marks of the sixteen second-list settings. It does not touch the first list,
        /// so a full reset needs both halves.
        /// </summary>
        public void ResetParamModyfication_Part2()
        {
            this.ResetParamModyfication(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Selectbazatowarow));
            this.ResetParamModyfication(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Selectbazaopakowan));
            this.ResetParamModyfication(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Selectbazakontrahentow));
            this.ResetParamModyfication(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Selectbazamagazynow));
            this.ResetParamModyfication(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Selectbazasamochodow));
            this.ResetParamModyfication(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Selectbazareceptur));
            this.ResetParamModyfication(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Selectbazadozownika));
            this.ResetParamModyfication(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Selectbazatraceability));
            this.ResetParamModyfication(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Nrserii));
            this.ResetParamModyfication(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Nrpartii));
            this.ResetParamModyfication(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Ktpnumerpartii));
            this.ResetParamModyfication(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Ktplicznoscpartii));
            this.ResetParamModyfication(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Ktplicznoscprobki));
            this.ResetParamModyfication(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Ktpwyznaczanietary));
            this.ResetParamModyfication(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Ktptara));
            this.ResetParamModyfication(MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Ktpgestosc));
        }

        #region
        /// <summary>
        /// Every property follows this pattern. The base indexer is looked up by the property's own
        /// name, which MemberName.GetMemberName obtains from a lambda selecting that property, and
        /// the entry's Value holds the setting.
        /// </summary>
        public EPermission Operatoranonimowy
        {
            // Value is cast back to EPermission on every read, so the entry for this name must
            // hold a value that unboxes to EPermission.
            get { return (EPermission)this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Operatoranonimowy)].Value; }
            // Writes go through the base indexer rather than a field, so any change tracking the
            // base performs on Value applies to every setter here.
            set { this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Operatoranonimowy)].Value = value; }
        }
        public EPermission Bazatowarow
        {
            get { return (EPermission)this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Bazatowarow)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Bazatowarow)].Value = value; }
        }
        public EPermission Usunstarszedane
        {
            get { return (EPermission)this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Usunstarszedane)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Usunstarszedane)].Value = value; }
        }
        public EPermission Ustawdateczas
        {
            get { return (EPermission)this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Ustawdateczas)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Ustawdateczas)].Value = value; }
        }
        public EPermission Bazaetykiet
        {
            get { return (EPermission)this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Bazaetykiet)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Bazaetykiet)].Value = value; }
        }
        public EPermission Bazaopakowan
        {
            get { return (EPermission)this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Bazaopakowan)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Bazaopakowan)].Value = value; }
        }
        public EPermission Bazakontrahentow
        {
            get { return (EPermission)this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Bazakontrahentow)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Bazakontrahentow)].Value = value; }
        }
        public EPermission Bazamagazynow
        {
            get { return (EPermission)this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Bazamagazynow)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Bazamagazynow)].Value = value; }
        }
        public EPermission Bazasamochodow
        {
            get { return (EPermission)this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Bazasamochodow)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Bazasamochodow)].Value = value; }
        }
        public EPermission Bazareceptur
        {
            get { return (EPermission)this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Bazareceptur)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Bazareceptur)].Value = value; }
        }
        public EPermission Licznikglobalny
        {
            get { return (EPermission)this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Licznikglobalny)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Licznikglobalny)].Value = value; }
        }
        public EPermission Bazadozownika
        {
            get { return (EPermission)this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Bazadozownika)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Bazadozownika)].Value = value; }
        }
        public EPermission Wzorcewydrukow
        {
            get { return (EPermission)this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Wzorcewydrukow)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Wzorcewydrukow)].Value = value; }
        }
        public EPermission Bazagrafik
        {
            get { return (EPermission)this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Bazagrafik)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Bazagrafik)].Value = value; }
        }
        public EPermission Bazatraceability
        {
            get { return (EPermission)this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Bazatraceability)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Bazatraceability)].Value = value; }
        }
        /// <summary>
        /// The Select properties start the second list. Their order among the declarations does not
        /// matter; only their order inside the Part2 methods does.
        /// </summary>
        public EPermission Selectbazatowarow
        {
            get { return (EPermission)this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Selectbazatowarow)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Selectbazatowarow)].Value = value; }
        }
        public EPermission Selectbazaopakowan
        {
            get { return (EPermission)this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Selectbazaopakowan)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Selectbazaopakowan)].Value = value; }
        }
        public EPermission Selectbazakontrahentow
        {
            get { return (EPermission)this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Selectbazakontrahentow)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Selectbazakontrahentow)].Value = value; }
        }
        public EPermission Selectbazamagazynow
        {
            get { return (EPermission)this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Selectbazamagazynow)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Selectbazamagazynow)].Value = value; }
        }
        public EPermission Selectbazasamochodow
        {
            get { return (EPermission)this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Selectbazasamochodow)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Selectbazasamochodow)].Value = value; }
        }
        public EPermission Selectbazareceptur
        {
            get { return (EPermission)this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Selectbazareceptur)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Selectbazareceptur)].Value = value; }
        }
        public EPermission Selectbazadozownika
        {
            get { return (EPermission)this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Selectbazadozownika)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Selectbazadozownika)].Value = value; }
        }
        public EPermission Selectbazatraceability
        {
            get { return (EPermission)this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Selectbazatraceability)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Selectbazatraceability)].Value = value; }
        }
        public EPermission Nrserii
        {
            get { return (EPermission)this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Nrserii)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Nrserii)].Value = value; }
        }
        public EPermission Nrpartii
        {
            get { return (EPermission)this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Nrpartii)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Nrpartii)].Value = value; }
        }
        public EPermission Ktpnumerpartii
        {
            get { return (EPermission)this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Ktpnumerpartii)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Ktpnumerpartii)].Value = value; }
        }
        public EPermission Ktplicznoscpartii
        {
            get { return (EPermission)this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Ktplicznoscpartii)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Ktplicznoscpartii)].Value = value; }
        }
        public EPermission Ktplicznoscprobki
        {
            get { return (EPermission)this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Ktplicznoscprobki)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Ktplicznoscprobki)].Value = value; }
        }
        public EPermission Ktpwyznaczanietary
        {
            get { return (EPermission)this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Ktpwyznaczanietary)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Ktpwyznaczanietary)].Value = value; }
        }
        public EPermission Ktptara
        {
            get { return (EPermission)this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Ktptara)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Ktptara)].Value = value; }
        }
        /// <summary>
        /// This is the last setting of the second list and the last byte Serialize_Part2 writes. A
        /// new setting added after it must also be appended to Serialize_Part2, Deserialize_Part2,
        /// Modyfied_Part2 and ResetParamModyfication_Part2.
        /// </summary>
        public EPermission Ktpgestosc
        {
            get { return (EPermission)this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Ktpgestosc)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_PermissionConfig>(this, x => x.Ktpgestosc)].Value = value; }
        }

        #endregion
    }
}
