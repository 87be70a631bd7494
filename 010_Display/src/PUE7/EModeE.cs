namespace Pue7
{
    public class EModeE : EnumEdit< EMode>
    {
        EModeE()
            : base(new Etxt[]{ Etxt.modWazenie, Etxt.modLiczenieSztuk, 
                               Etxt.modOdchylki,Etxt.enumKTP,
                               Etxt.enumKomparator,Etxt.enumReceptury,
                               Etxt.modWazenieZwierzat, Etxt.modTabletkarka,
                               Etxt.modGestosc, Etxt.uniwStatystyka, Etxt.uniwDowazanie,
                               Etxt.enumDozowanie, Etxt.modKalibracjaPipet,Etxt.modWazenieRoznicowe,
                               Etxt.modSuszenie, Etxt.uniwSQC,Etxt.modZatrzask}) { }

        /// <summary>
        /// The cast keeps the number as it is and checks nothing against the defined members, so an
        /// input such as 99 gives an EMode holding 99 rather than throwing.
        /// </summary>
        override public EMode Convert(uint value)
        {
            return (EMode)value;
        }

        /// <summary>
        /// The reverse cast returns the enum's underlying number unchanged.
        /// </summary>
        override public uint Convert(EMode value)
        {
            return (uint)value;
        }

        /// <summary>
        /// Created once, when the class is first initialised.
        /// </summary>
        public static EModeE I = new EModeE();
    }

    public class EStatusWypoziomowaniaE : EnumEdit<EStatusWypoziomowania>
    {
        /// <summary>
        /// Private like the other constructors; three text entries are passed to the base.
        /// </summary>
        EStatusWypoziomowaniaE()
            : base(new Etxt[] {  Etxt.enumNone,Etxt.enumNo,Etxt.enumYes}) { }

        override public EStatusWypoziomowania Convert(uint value)
        {
            return (EStatusWypoziomowania)value;
        }

        override public uint Convert(EStatusWypoziomowania value)
        {
            return (uint)value;
        }

        public static EStatusWypoziomowaniaE I = new EStatusWypoziomowaniaE();
    }

    public class MetodaKTPE : EnumEdit<MetodaKTP>
    {
        MetodaKTPE()
            : base(new Etxt[] { Etxt.enumUstawowaKTP, Etxt.enumWewnetrznaKTP,Etxt.uniwSQC }) { }

        override public MetodaKTP Convert(uint value)
        {
            return (MetodaKTP)value;
        }

        override public uint Convert(MetodaKTP value)
        {
            return (uint)value;
        }

        public static MetodaKTPE I = new MetodaKTPE();
    }

    public class EVolumeTypeE : EnumEdit<EVolumeType>
    {
        EVolumeTypeE()
            : base(new Etxt[] { Etxt.enumEStala, Etxt.enumEZmienna }) { }

        override public EVolumeType Convert(uint value)
        {
            return (EVolumeType)value;
        }

        override public uint Convert(EVolumeType value)
        {
            return (uint)value;
        }

        public static EVolumeTypeE I = new EVolumeTypeE();
    }

    /// <summary>
    /// Same cast pattern as the classes above, here with four text entries for pipette types.
    /// </summary>
    public class EPipetteTypE : EnumEdit<EPipetteTyp>
    {
        EPipetteTypE()
            : base(new Etxt[] { Etxt.enumNone, Etxt.enumA,Etxt.enumD1,Etxt.enumD2 }) { }

        override public EPipetteTyp Convert(uint value)
        {
            return (EPipetteTyp)value;
        }

        override public uint Convert(EPipetteTyp value)
        {
            return (uint)value;
        }

        public static EPipetteTypE I = new EPipetteTypE();
    }
}
