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

            CzasUsredniania = 5;
            PracaAutomatyczna = false;

            ReportChanging = true;

            Modyfied = false;
        }

        #region SERIALIZATION
        /// <summary>
        /// The terminal's block: the averaging time as a 4-byte int, then the automatic mode flag
        /// as one byte.
        /// </summary>
        public void Serialize(System.IO.BinaryWriter w)
        {
            w.Write(CzasUsredniania);
            w.Write(PracaAutomatyczna);
        }

        public bool Deserialize(System.IO.BinaryReader r)
        {
            CzasUsredniania = r.ReadInt32();
            PracaAutomatyczna = r.ReadBoolean();
            return true;
        }
        #endregion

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
