// EnumEdit singletons (list texts of an enum for the menus), as the other ...E classes.
namespace Pue7
{
    /// <summary>
    /// EnumEdit of an enum stored as a byte: the value goes through a byte both ways.
    /// </summary>
    public abstract class ByteEnumEdit<T> : EnumEdit<T> where T : struct, global::System.Enum
    {
        /// <summary>
        /// Passes the texts straight to EnumEdit; each derived class below supplies its own fixed
        /// list from a private constructor.
        /// </summary>
        protected ByteEnumEdit(params Etxt[] tab)
            : base(tab)
        {
        }

        /// <summary>
        /// Keeps only the low byte of the stored number before turning it into T, so 257 becomes 1
        /// and 256 becomes 0. Enum.ToObject does not check that the result is a defined member, so
        /// a byte outside the enum gives a T with no name rather than an error.
        /// </summary>
        public override T Convert(uint value)
        {
            return (T)global::System.Enum.ToObject(typeof(T), (byte)value);
        }

        /// <summary>
        /// The global:: qualifier is needed because inside this class the bare name Convert means
        /// these methods. Convert.ToByte goes through the enum's underlying number and throws
        /// OverflowException when that number is negative or above 255, so only values in 0..255
        /// make it through both Convert methods.
        /// </summary>
        public override uint Convert(T value)
        {
            return global::System.Convert.ToByte(value);
        }
    }

    public class IndexZmUniwE : ByteEnumEdit<IndexZmUniw>
    {
        private IndexZmUniwE()
            : base(new Etxt[] { Etxt.enumNone, Etxt.enumjeden, Etxt.enumdwa, Etxt.enumtrzy, Etxt.enumcztery, Etxt.enumpiec })
        {
        }

        public static IndexZmUniwE I = new IndexZmUniwE();
    }

    public class ELiczbaPlatformE : ByteEnumEdit<ELiczbaPlatform>
    {
        private ELiczbaPlatformE()
            : base(new Etxt[] { Etxt.enumD_1, Etxt.enumD_2, Etxt.enumD_3, Etxt.enumD_4 })
        {
        }

        public static ELiczbaPlatformE I = new ELiczbaPlatformE();
    }

    /// <summary>
    /// EPcPortsE, EModbusPortsE and EExtDisplayPortsE use the same five port texts.
    /// </summary>
    public class EPcPortsE : ByteEnumEdit<EPcPorts>
    {
        private EPcPortsE()
            : base(new Etxt[] { Etxt.enumNone, Etxt.enumCom1, Etxt.enumCom2, Etxt.enumTcp, Etxt.enumRS485 })
        {
        }

        public static EPcPortsE I = new EPcPortsE();
    }

    public class EModbusPortsE : ByteEnumEdit<EModbusPorts>
    {
        private EModbusPortsE()
            : base(new Etxt[] { Etxt.enumNone, Etxt.enumCom1, Etxt.enumCom2, Etxt.enumTcp, Etxt.enumRS485 })
        {
        }

        public static EModbusPortsE I = new EModbusPortsE();
    }

    public class EExtDisplayPortsE : ByteEnumEdit<EExtDisplayPorts>
    {
        private EExtDisplayPortsE()
            : base(new Etxt[] { Etxt.enumNone, Etxt.enumCom1, Etxt.enumCom2, Etxt.enumTcp, Etxt.enumRS485 })
        {
        }

        public static EExtDisplayPortsE I = new EExtDisplayPortsE();
    }

    /// <summary>
    /// Unlike the port lists above, this one has no TCP text, four texts in all.
    /// </summary>
    public class ECardReaderPortsE : ByteEnumEdit<ECardReaderPorts>
    {
        private ECardReaderPortsE()
            : base(new Etxt[] { Etxt.enumNone, Etxt.enumCom1, Etxt.enumCom2, Etxt.enumRS485 })
        {
        }

        public static ECardReaderPortsE I = new ECardReaderPortsE();
    }

    public class EBarCodeReaderWyborE : ByteEnumEdit<EBarCodeReaderWybor>
    {
        private EBarCodeReaderWyborE()
            : base(new Etxt[] { Etxt.enumNone, Etxt.enumNazwa, Etxt.enumKod, Etxt.enumKodEAN })
        {
        }

        public static EBarCodeReaderWyborE I = new EBarCodeReaderWyborE();
    }

    /// <summary>
    /// This port list has a USB text in place of TCP.
    /// </summary>
    public class EBarCodeReaderPortsE : ByteEnumEdit<EBarCodeReaderPorts>
    {
        private EBarCodeReaderPortsE()
            : base(new Etxt[] { Etxt.enumNone, Etxt.enumCom1, Etxt.enumCom2, Etxt.enumRS485, Etxt.enumUSB })
        {
        }

        public static EBarCodeReaderPortsE I = new EBarCodeReaderPortsE();
    }

    /// <summary>
    /// The transaction action list uses its own none text, enumTransNone, rather than enumNone.
    /// </summary>
    public class EActionTransactionE : ByteEnumEdit<EActionTransaction>
    {
        private EActionTransactionE()
            : base(new Etxt[] { Etxt.enumTransNone, Etxt.enumTransNew, Etxt.enumTransLoad, Etxt.enumTransEdit })
        {
        }

        public static EActionTransactionE I = new EActionTransactionE();
    }

    /// <summary>
    /// Six texts, the first being none, as in IndexZmUniwE.
    /// </summary>
    public class EFiltrMedianyE : ByteEnumEdit<EFiltrMediany>
    {
        private EFiltrMedianyE()
            : base(new Etxt[] { Etxt.enumNone, Etxt.enumD_0_5, Etxt.enumD_1, Etxt.enumD_1_5, Etxt.enumD_2, Etxt.enumD_2_5 })
        {
        }

        public static EFiltrMedianyE I = new EFiltrMedianyE();
    }

    public class EFiltrKroczacyE : ByteEnumEdit<EFiltrKroczacy>
    {
        private EFiltrKroczacyE()
            : base(new Etxt[] { Etxt.enumNone, Etxt.enumBardzoSzybki, Etxt.enumSzybki, Etxt.enumSredni, Etxt.enumWolny })
        {
        }

        public static EFiltrKroczacyE I = new EFiltrKroczacyE();
    }

    /// <summary>
    /// Eighteen texts, in six groups of three that share a stem and end in _Kropka, _2Kropek and
    /// _Kreska.
    /// </summary>
    public class ETimeFromatE : ByteEnumEdit<ETimeFromat>
    {
        private ETimeFromatE()
            : base(new Etxt[] { Etxt.enumGmmss_Kropka, Etxt.enumGmmss_2Kropek, Etxt.enumGmmss_Kreska, Etxt.enumGGmmss_Kropka, Etxt.enumGGmmss_2Kropek, Etxt.enumGGmmss_Kreska, Etxt.enumGmmsstt_Kropka, Etxt.enumGmmsstt_2Kropek, Etxt.enumGmmsstt_Kreska, Etxt.enumGGmmsstt_Kropka, Etxt.enumGGmmsstt_2Kropek, Etxt.enumGGmmsstt_Kreska, Etxt.enummgmmsstt_Kropka, Etxt.enummgmmsstt_2Kropek, Etxt.enummgmmsstt_Kreska, Etxt.enummggmmsstt_Kropka, Etxt.enummggmmsstt_2Kropek, Etxt.enummggmmsstt_Kreska })
        {
        }

        public static ETimeFromatE I = new ETimeFromatE();
    }

    /// <summary>
    /// Twenty texts, not grouped evenly by ending as the time formats are.
    /// </summary>
    public class EDateFromatE : ByteEnumEdit<EDateFromat>
    {
        private EDateFromatE()
            : base(new Etxt[] { Etxt.enumdMrr_Kropka, Etxt.enumdMrrrr_Kropka, Etxt.enumdMrr_Slash, Etxt.enumddMMrr_Kropka, Etxt.enumddMMrrrr_Kropka, Etxt.enumddMMMrrrr_Kropka, Etxt.enumddMMrr_Slash, Etxt.enumddMMrrrr_Slash, Etxt.enumddMMMrr_Kreska, Etxt.enumddMMrr_Kreska, Etxt.enumMdrrSlash, Etxt.enumMdrrrr_Slash, Etxt.enumMMddrr_Slash, Etxt.enumMMddrrrr_Slash, Etxt.enumrrMMdd_Slash, Etxt.enumrrMdd_Kreska, Etxt.enumrrMMdd_Kreska, Etxt.enumrrrrMMdd_Kropka, Etxt.enumrrrrMdd_Kreska, Etxt.enumrrrrMMdd_Kreska })
        {
        }

        public static EDateFromatE I = new EDateFromatE();
    }

    public class ERodzTransE : ByteEnumEdit<ERodzTrans>
    {
        private ERodzTransE()
            : base(new Etxt[] { Etxt.enumNieokreslona, Etxt.enumPrzyjecie, Etxt.enumPrzesuniecie, Etxt.enumWydanie })
        {
        }

        public static ERodzTransE I = new ERodzTransE();
    }

    public class EKomparatorMetodaE : ByteEnumEdit<EKomparatorMetoda>
    {
        private EKomparatorMetodaE()
            : base(new Etxt[] { Etxt.enumABBA, Etxt.enumABA })
        {
        }

        public static EKomparatorMetodaE I = new EKomparatorMetodaE();
    }

    /// <summary>
    /// Three calibration unit texts: g, kg and lb.
    /// </summary>
    public class ECalibrUnitE : ByteEnumEdit<ECalibrUnit>
    {
        private ECalibrUnitE()
            : base(new Etxt[] { Etxt.enumg, Etxt.enumkg, Etxt.enumlb })
        {
        }

        public static ECalibrUnitE I = new ECalibrUnitE();
    }

    /// <summary>
    /// EDiv is in MultiDeviceCommunication, so its name is qualified here; the fifteen texts run
    /// from enumD_0_001 up to enumD_50.
    /// </summary>
    public class EDivE : ByteEnumEdit<MultiDeviceCommunication.EDiv>
    {
        private EDivE()
            : base(new Etxt[] { Etxt.enumD_0_001, Etxt.enumD_0_002, Etxt.enumD_0_005, Etxt.enumD_0_01, Etxt.enumD_0_02, Etxt.enumD_0_05, Etxt.enumD_0_1, Etxt.enumD_0_2, Etxt.enumD_0_5, Etxt.enumD_1, Etxt.enumD_2, Etxt.enumD_5, Etxt.enumD_10, Etxt.enumD_20, Etxt.enumD_50 })
        {
        }

        public static EDivE I = new EDivE();
    }

    /// <summary>
    /// ESelectType is reached through the DataBase namespace, which ENoYesE imports with a using
    /// directive.
    /// </summary>
    public class ESelectTypeE : ByteEnumEdit<DataBase.ESelectType>
    {
        private ESelectTypeE()
            : base(new Etxt[] { Etxt.enumStandard, Etxt.enumByName, Etxt.enumByCode })
        {
        }

        public static ESelectTypeE I = new ESelectTypeE();
    }
}
