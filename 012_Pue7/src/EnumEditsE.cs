// EnumEdit singletons (list texts of an enum for the menus), as the other ...E classes.
namespace Pue7
{
    public class IndexZmUniwE : EnumEdit<IndexZmUniw>
    {
        private IndexZmUniwE()
            : base(new Etxt[] { Etxt.enumNone, Etxt.enumjeden, Etxt.enumdwa, Etxt.enumtrzy, Etxt.enumcztery, Etxt.enumpiec })
        {
        }

        public override IndexZmUniw Convert(uint value)
        {
            return (IndexZmUniw)(byte)value;
        }

        public override uint Convert(IndexZmUniw value)
        {
            return (uint)(byte)value;
        }

        public static IndexZmUniwE I = new IndexZmUniwE();
    }

    public class ELiczbaPlatformE : EnumEdit<ELiczbaPlatform>
    {
        private ELiczbaPlatformE()
            : base(new Etxt[] { Etxt.enumD_1, Etxt.enumD_2, Etxt.enumD_3, Etxt.enumD_4 })
        {
        }

        public override ELiczbaPlatform Convert(uint value)
        {
            return (ELiczbaPlatform)(byte)value;
        }

        public override uint Convert(ELiczbaPlatform value)
        {
            return (uint)(byte)value;
        }

        public static ELiczbaPlatformE I = new ELiczbaPlatformE();
    }

    public class EPcPortsE : EnumEdit<EPcPorts>
    {
        private EPcPortsE()
            : base(new Etxt[] { Etxt.enumNone, Etxt.enumCom1, Etxt.enumCom2, Etxt.enumTcp, Etxt.enumRS485 })
        {
        }

        public override EPcPorts Convert(uint value)
        {
            return (EPcPorts)(byte)value;
        }

        public override uint Convert(EPcPorts value)
        {
            return (uint)(byte)value;
        }

        public static EPcPortsE I = new EPcPortsE();
    }

    public class EModbusPortsE : EnumEdit<EModbusPorts>
    {
        private EModbusPortsE()
            : base(new Etxt[] { Etxt.enumNone, Etxt.enumCom1, Etxt.enumCom2, Etxt.enumTcp, Etxt.enumRS485 })
        {
        }

        public override EModbusPorts Convert(uint value)
        {
            return (EModbusPorts)(byte)value;
        }

        public override uint Convert(EModbusPorts value)
        {
            return (uint)(byte)value;
        }

        public static EModbusPortsE I = new EModbusPortsE();
    }

    public class EExtDisplayPortsE : EnumEdit<EExtDisplayPorts>
    {
        private EExtDisplayPortsE()
            : base(new Etxt[] { Etxt.enumNone, Etxt.enumCom1, Etxt.enumCom2, Etxt.enumTcp, Etxt.enumRS485 })
        {
        }

        public override EExtDisplayPorts Convert(uint value)
        {
            return (EExtDisplayPorts)(byte)value;
        }

        public override uint Convert(EExtDisplayPorts value)
        {
            return (uint)(byte)value;
        }

        public static EExtDisplayPortsE I = new EExtDisplayPortsE();
    }

    public class ECardReaderPortsE : EnumEdit<ECardReaderPorts>
    {
        private ECardReaderPortsE()
            : base(new Etxt[] { Etxt.enumNone, Etxt.enumCom1, Etxt.enumCom2, Etxt.enumRS485 })
        {
        }

        public override ECardReaderPorts Convert(uint value)
        {
            return (ECardReaderPorts)(byte)value;
        }

        public override uint Convert(ECardReaderPorts value)
        {
            return (uint)(byte)value;
        }

        public static ECardReaderPortsE I = new ECardReaderPortsE();
    }

    public class EBarCodeReaderWyborE : EnumEdit<EBarCodeReaderWybor>
    {
        private EBarCodeReaderWyborE()
            : base(new Etxt[] { Etxt.enumNone, Etxt.enumNazwa, Etxt.enumKod, Etxt.enumKodEAN })
        {
        }

        public override EBarCodeReaderWybor Convert(uint value)
        {
            return (EBarCodeReaderWybor)(byte)value;
        }

        public override uint Convert(EBarCodeReaderWybor value)
        {
            return (uint)(byte)value;
        }

        public static EBarCodeReaderWyborE I = new EBarCodeReaderWyborE();
    }

    public class EBarCodeReaderPortsE : EnumEdit<EBarCodeReaderPorts>
    {
        private EBarCodeReaderPortsE()
            : base(new Etxt[] { Etxt.enumNone, Etxt.enumCom1, Etxt.enumCom2, Etxt.enumRS485, Etxt.enumUSB })
        {
        }

        public override EBarCodeReaderPorts Convert(uint value)
        {
            return (EBarCodeReaderPorts)(byte)value;
        }

        public override uint Convert(EBarCodeReaderPorts value)
        {
            return (uint)(byte)value;
        }

        public static EBarCodeReaderPortsE I = new EBarCodeReaderPortsE();
    }

    public class EActionTransactionE : EnumEdit<EActionTransaction>
    {
        private EActionTransactionE()
            : base(new Etxt[] { Etxt.enumTransNone, Etxt.enumTransNew, Etxt.enumTransLoad, Etxt.enumTransEdit })
        {
        }

        public override EActionTransaction Convert(uint value)
        {
            return (EActionTransaction)(byte)value;
        }

        public override uint Convert(EActionTransaction value)
        {
            return (uint)(byte)value;
        }

        public static EActionTransactionE I = new EActionTransactionE();
    }

    public class EFiltrMedianyE : EnumEdit<EFiltrMediany>
    {
        private EFiltrMedianyE()
            : base(new Etxt[] { Etxt.enumNone, Etxt.enumD_0_5, Etxt.enumD_1, Etxt.enumD_1_5, Etxt.enumD_2, Etxt.enumD_2_5 })
        {
        }

        public override EFiltrMediany Convert(uint value)
        {
            return (EFiltrMediany)(byte)value;
        }

        public override uint Convert(EFiltrMediany value)
        {
            return (uint)(byte)value;
        }

        public static EFiltrMedianyE I = new EFiltrMedianyE();
    }

    public class EFiltrKroczacyE : EnumEdit<EFiltrKroczacy>
    {
        private EFiltrKroczacyE()
            : base(new Etxt[] { Etxt.enumNone, Etxt.enumBardzoSzybki, Etxt.enumSzybki, Etxt.enumSredni, Etxt.enumWolny })
        {
        }

        public override EFiltrKroczacy Convert(uint value)
        {
            return (EFiltrKroczacy)(byte)value;
        }

        public override uint Convert(EFiltrKroczacy value)
        {
            return (uint)(byte)value;
        }

        public static EFiltrKroczacyE I = new EFiltrKroczacyE();
    }

    public class ETimeFromatE : EnumEdit<ETimeFromat>
    {
        private ETimeFromatE()
            : base(new Etxt[] { Etxt.enumGmmss_Kropka, Etxt.enumGmmss_2Kropek, Etxt.enumGmmss_Kreska, Etxt.enumGGmmss_Kropka, Etxt.enumGGmmss_2Kropek, Etxt.enumGGmmss_Kreska, Etxt.enumGmmsstt_Kropka, Etxt.enumGmmsstt_2Kropek, Etxt.enumGmmsstt_Kreska, Etxt.enumGGmmsstt_Kropka, Etxt.enumGGmmsstt_2Kropek, Etxt.enumGGmmsstt_Kreska, Etxt.enummgmmsstt_Kropka, Etxt.enummgmmsstt_2Kropek, Etxt.enummgmmsstt_Kreska, Etxt.enummggmmsstt_Kropka, Etxt.enummggmmsstt_2Kropek, Etxt.enummggmmsstt_Kreska })
        {
        }

        public override ETimeFromat Convert(uint value)
        {
            return (ETimeFromat)(byte)value;
        }

        public override uint Convert(ETimeFromat value)
        {
            return (uint)(byte)value;
        }

        public static ETimeFromatE I = new ETimeFromatE();
    }

    public class EDateFromatE : EnumEdit<EDateFromat>
    {
        private EDateFromatE()
            : base(new Etxt[] { Etxt.enumdMrr_Kropka, Etxt.enumdMrrrr_Kropka, Etxt.enumdMrr_Slash, Etxt.enumddMMrr_Kropka, Etxt.enumddMMrrrr_Kropka, Etxt.enumddMMMrrrr_Kropka, Etxt.enumddMMrr_Slash, Etxt.enumddMMrrrr_Slash, Etxt.enumddMMMrr_Kreska, Etxt.enumddMMrr_Kreska, Etxt.enumMdrrSlash, Etxt.enumMdrrrr_Slash, Etxt.enumMMddrr_Slash, Etxt.enumMMddrrrr_Slash, Etxt.enumrrMMdd_Slash, Etxt.enumrrMdd_Kreska, Etxt.enumrrMMdd_Kreska, Etxt.enumrrrrMMdd_Kropka, Etxt.enumrrrrMdd_Kreska, Etxt.enumrrrrMMdd_Kreska })
        {
        }

        public override EDateFromat Convert(uint value)
        {
            return (EDateFromat)(byte)value;
        }

        public override uint Convert(EDateFromat value)
        {
            return (uint)(byte)value;
        }

        public static EDateFromatE I = new EDateFromatE();
    }

    public class ERodzTransE : EnumEdit<ERodzTrans>
    {
        private ERodzTransE()
            : base(new Etxt[] { Etxt.enumNieokreslona, Etxt.enumPrzyjecie, Etxt.enumPrzesuniecie, Etxt.enumWydanie })
        {
        }

        public override ERodzTrans Convert(uint value)
        {
            return (ERodzTrans)(byte)value;
        }

        public override uint Convert(ERodzTrans value)
        {
            return (uint)(byte)value;
        }

        public static ERodzTransE I = new ERodzTransE();
    }

    public class EKomparatorMetodaE : EnumEdit<EKomparatorMetoda>
    {
        private EKomparatorMetodaE()
            : base(new Etxt[] { Etxt.enumABBA, Etxt.enumABA })
        {
        }

        public override EKomparatorMetoda Convert(uint value)
        {
            return (EKomparatorMetoda)(byte)value;
        }

        public override uint Convert(EKomparatorMetoda value)
        {
            return (uint)(byte)value;
        }

        public static EKomparatorMetodaE I = new EKomparatorMetodaE();
    }

    public class ECalibrUnitE : EnumEdit<ECalibrUnit>
    {
        private ECalibrUnitE()
            : base(new Etxt[] { Etxt.enumg, Etxt.enumkg, Etxt.enumlb })
        {
        }

        public override ECalibrUnit Convert(uint value)
        {
            return (ECalibrUnit)(byte)value;
        }

        public override uint Convert(ECalibrUnit value)
        {
            return (uint)(byte)value;
        }

        public static ECalibrUnitE I = new ECalibrUnitE();
    }

    public class EDivE : EnumEdit<MultiDeviceCommunication.EDiv>
    {
        private EDivE()
            : base(new Etxt[] { Etxt.enumD_0_001, Etxt.enumD_0_002, Etxt.enumD_0_005, Etxt.enumD_0_01, Etxt.enumD_0_02, Etxt.enumD_0_05, Etxt.enumD_0_1, Etxt.enumD_0_2, Etxt.enumD_0_5, Etxt.enumD_1, Etxt.enumD_2, Etxt.enumD_5, Etxt.enumD_10, Etxt.enumD_20, Etxt.enumD_50 })
        {
        }

        public override MultiDeviceCommunication.EDiv Convert(uint value)
        {
            return (MultiDeviceCommunication.EDiv)(byte)value;
        }

        public override uint Convert(MultiDeviceCommunication.EDiv value)
        {
            return (uint)(byte)value;
        }

        public static EDivE I = new EDivE();
    }

    public class ESelectTypeE : EnumEdit<DataBase.ESelectType>
    {
        private ESelectTypeE()
            : base(new Etxt[] { Etxt.enumStandard, Etxt.enumByName, Etxt.enumByCode })
        {
        }

        public override DataBase.ESelectType Convert(uint value)
        {
            return (DataBase.ESelectType)(byte)value;
        }

        public override uint Convert(DataBase.ESelectType value)
        {
            return (uint)(byte)value;
        }

        public static ESelectTypeE I = new ESelectTypeE();
    }
}
