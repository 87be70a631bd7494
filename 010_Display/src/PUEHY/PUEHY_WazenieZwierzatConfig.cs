using Display.Model;

namespace Display.PUEHY
{
    /// <summary>
    /// Settings of the animal weighing work mode.
    /// </summary>
    public class PUEHY_WazenieZwierzatConfig : ModuleParameters
    {
        public PUEHY_WazenieZwierzatConfig(EModuleName name = EModuleName.PUE7, string version = "")
            : base(name, version)
        {
            ReportChanging = false;

            CzasUsredniania = 0;
            PracaAutomatyczna = false;

            ReportChanging = true;

            Modyfied = false;
        }

        /// <summary>The averaging time of a reading.</summary>
        public int CzasUsredniania
        {
            get { return (int)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_WazenieZwierzatConfig>(this, x => x.CzasUsredniania)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_WazenieZwierzatConfig>(this, x => x.CzasUsredniania)].Value = value; }
        }

        /// <summary>Start the reading by itself when an animal stands on the platform.</summary>
        public bool PracaAutomatyczna
        {
            get { return (bool)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_WazenieZwierzatConfig>(this, x => x.PracaAutomatyczna)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_WazenieZwierzatConfig>(this, x => x.PracaAutomatyczna)].Value = value; }
        }
    }
}
