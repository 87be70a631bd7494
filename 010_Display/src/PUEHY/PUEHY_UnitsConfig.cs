using Display.Model;

namespace Display.PUEHY
{
    /// <summary>
    /// The two user-defined units of the terminal.
    /// </summary>
    public class PUEHY_UnitsConfig : ModuleParameters
    {
        public PUEHY_UnitsConfig(EModuleName name = EModuleName.PUE7, string version = "")
            : base(name, version)
        {
            ReportChanging = false;

            DefUnit1 = new PUEHY_DefinedUnitConfig(name, version);
            DefUnit2 = new PUEHY_DefinedUnitConfig(name, version);

            ReportChanging = true;

            Modyfied = false;
        }

        public PUEHY_DefinedUnitConfig DefUnit1
        {
            get { return (PUEHY_DefinedUnitConfig)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_UnitsConfig>(this, x => x.DefUnit1)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_UnitsConfig>(this, x => x.DefUnit1)].Value = value; }
        }

        public PUEHY_DefinedUnitConfig DefUnit2
        {
            get { return (PUEHY_DefinedUnitConfig)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_UnitsConfig>(this, x => x.DefUnit2)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_UnitsConfig>(this, x => x.DefUnit2)].Value = value; }
        }
    }

    /// <summary>
    /// A user-defined unit; its name is what the terminal shows for it.
    /// </summary>
    public class PUEHY_DefinedUnitConfig : ModuleParameters
    {
        public PUEHY_DefinedUnitConfig(EModuleName name = EModuleName.PUE7, string version = "")
            : base(name, version)
        {
            ReportChanging = false;

            Name = string.Empty;

            ReportChanging = true;

            Modyfied = false;
        }

        public string Name
        {
            get { return (string)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_DefinedUnitConfig>(this, x => x.Name)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_DefinedUnitConfig>(this, x => x.Name)].Value = value; }
        }
    }
}
