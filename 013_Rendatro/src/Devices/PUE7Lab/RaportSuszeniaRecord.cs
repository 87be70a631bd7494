/*
 * Defines binary records for drying reports, operators, goods, contractors, labels, stockrooms,
 * packages and universal values, each deriving from SequentialSerializer. Each class pairs a
 * static Create, which builds an empty instance and hands a byte array to its Serializer, with
 * DoSerialize and DoDeserialize overrides that write and read the fields one after another through
 * a BinaryWriter and BinaryReader. No tags or lengths are stored for the fields themselves, so the
 * write order and the read order are the whole format and must match exactly. Several readers wrap
 * their trailing fields in try/catch, so shorter payloads that end before those fields can still
 * be loaded.
 */
using System;
using System.ComponentModel;
using System.IO;
using Rendatro.Streaming;

namespace Rendatro.Devices.PUE7Lab
{
    public partial class RaportSuszeniaRecord : SequentialSerializer
    {
        #region Fields

        /// <summary>
        /// Backing fields for the properties below; the setters store values as given with no range
        /// or null checks, so anything assigned here is what DoSerialize writes.
        /// </summary>
        private uint _id;
        private DateTime _timeStart;
        private DateTime _timeStop;
        private double _massStartActValue;
        /// <summary>
        /// Unit values travel as a single byte on the wire, so only the low byte of the enum value
        /// survives a round trip.
        /// </summary>
        private Unit _massStartActUnit;
        private byte _massStartActPrecision;
        private double _massStartCalValue;
        private Unit _massStartCalUnit;
        private byte _massStartCalPrecision;
        private double _massStartTare;
        private double _massStopActValue;
        private Unit _massStopActUnit;
        private byte _massStopActPrecision;
        private double _massStopCalValue;
        private Unit _massStopCalUnit;
        private byte _massStopCalPrecision;
        private double _massStopTare;
        private uint _idOper;
        private uint _idTowar;
        private uint _idProgram;
        private uint _idPierwszeMikroWazenie;
        private string _zmUniwWart1;
        private string _zmUniwWart2;
        private string _zmUniwWart3;
        private string _zmUniwWart4;
        private string _zmUniwWart5;
        /// <summary>
        /// Nested settings object written and read in the middle of this record's layout; it must
        /// never be null when DoSerialize or DoDeserialize runs, because both call methods on it
        /// directly.
        /// </summary>
        private UstawieniaSuszenia _ustawienia;
        private EWSStatus _status;
        private float _temperStart;
        private float _temperStop;
        private uint _idMagazyn;
        private uint _idKontrahent;

        #endregion

        #region Static methods

        /// <summary>
        /// Builds a fresh record, so the constructor's defaults, including the UstawieniaSuszenia
        /// instance, exist before the bytes are read into it through the inherited Serializer.
        /// </summary>
        public static RaportSuszeniaRecord Create(byte[] input)
        {
            RaportSuszeniaRecord output = new RaportSuszeniaRecord();
            output.Serializer.Deserialize(input);
            return output;
        }

        #endregion

        #region Public attributes

        /// <summary>
        /// ReadOnly(true) from System.ComponentModel only marks the property as non-editable for
        /// designer and property-grid style editors; code can still call every setter, as
        /// DoDeserialize does.
        /// </summary>
        [ReadOnly(true)]
        public uint id { get => this._id; set => this._id = value; }

        [ReadOnly(true)]
        public DateTime timeStart { get => this._timeStart; set => this._timeStart = value; }

        [ReadOnly(true)]
        public DateTime timeStop { get => this._timeStop; set => this._timeStop = value; }

        [ReadOnly(true)]
        public double massStartAct_Value { get => this._massStartActValue; set => this._massStartActValue = value; }

        [ReadOnly(true)]
        public Unit massStartAct_Unit { get => this._massStartActUnit; set => this._massStartActUnit = value; }

        [ReadOnly(true)]
        public byte massStartAct_Precision { get => this._massStartActPrecision; set => this._massStartActPrecision = value; }

        [ReadOnly(true)]
        public double massStartCal_Value { get => this._massStartCalValue; set => this._massStartCalValue = value; }

        [ReadOnly(true)]
        public Unit massStartCal_Unit { get => this._massStartCalUnit; set => this._massStartCalUnit = value; }

        [ReadOnly(true)]
        public byte massStartCal_Precision { get => this._massStartCalPrecision; set => this._massStartCalPrecision = value; }

        [ReadOnly(true)]
        public double massStartTare { get => this._massStartTare; set => this._massStartTare = value; }

        [ReadOnly(true)]
        public double massStopAct_Value { get => this._massStopActValue; set => this._massStopActValue = value; }

        [ReadOnly(true)]
        public Unit massStopAct_Unit { get => this._massStopActUnit; set => this._massStopActUnit = value; }

        [ReadOnly(true)]
        public byte massStopAct_Precision { get => this._massStopActPrecision; set => this._massStopActPrecision = value; }

        [ReadOnly(true)]
        public double massStopCal_Value { get => this._massStopCalValue; set => this._massStopCalValue = value; }

        [ReadOnly(true)]
        public Unit massStopCal_Unit { get => this._massStopCalUnit; set => this._massStopCalUnit = value; }

        [ReadOnly(true)]
        public byte massStopCal_Precision { get => this._massStopCalPrecision; set => this._massStopCalPrecision = value; }

        [ReadOnly(true)]
        public double massStopTare { get => this._massStopTare; set => this._massStopTare = value; }

        [ReadOnly(true)]
        public uint idOper { get => this._idOper; set => this._idOper = value; }

        [ReadOnly(true)]
        public uint idTowar { get => this._idTowar; set => this._idTowar = value; }

        [ReadOnly(true)]
        public uint idProgram { get => this._idProgram; set => this._idProgram = value; }

        [ReadOnly(true)]
        public uint idPierwszeMikroWazenie { get => this._idPierwszeMikroWazenie; set => this._idPierwszeMikroWazenie = value; }

        [ReadOnly(true)]
        public string ZmUniwWart1 { get => this._zmUniwWart1; set => this._zmUniwWart1 = value; }

        [ReadOnly(true)]
        public string ZmUniwWart2 { get => this._zmUniwWart2; set => this._zmUniwWart2 = value; }

        [ReadOnly(true)]
        public string ZmUniwWart3 { get => this._zmUniwWart3; set => this._zmUniwWart3 = value; }

        [ReadOnly(true)]
        public string ZmUniwWart4 { get => this._zmUniwWart4; set => this._zmUniwWart4 = value; }

        [ReadOnly(true)]
        public string ZmUniwWart5 { get => this._zmUniwWart5; set => this._zmUniwWart5 = value; }

        [ReadOnly(true)]
        public UstawieniaSuszenia ustawienia { get => this._ustawienia; set => this._ustawienia = value; }

        [ReadOnly(true)]
        public EWSStatus status { get => this._status; set => this._status = value; }

        [ReadOnly(true)]
        public float temperStart { get => this._temperStart; set => this._temperStart = value; }

        [ReadOnly(true)]
        public float temperStop { get => this._temperStop; set => this._temperStop = value; }

        [ReadOnly(true)]
        public uint idMagazyn { get => this._idMagazyn; set => this._idMagazyn = value; }

        [ReadOnly(true)]
        public uint idKontrahent { get => this._idKontrahent; set => this._idKontrahent = value; }

        /// <summary>
        /// Creates ustawienia up front because both DoSerialize and DoDeserialize call into it
        /// without a null check; assigning null to the ustawienia property later would make either
        /// call throw a NullReferenceException.
        /// </summary>
        public RaportSuszeniaRecord()
        {
            this.ustawienia = new UstawieniaSuszenia();
            // DateTime.MinValue has Ticks equal to 0, so a record whose times were never set
            // writes zeros for both time fields.
            this.timeStart = DateTime.MinValue;
            this.timeStop = DateTime.MinValue;
        }

        #endregion

        /// <summary>
        /// Maps the status enum to a display label; EWSStatus.None and any value outside the three
        /// listed cases both fall through to "---", so a corrupted status byte read from a payload
        /// still yields a label rather than throwing.
        /// </summary>
        public string StatustTEXT
        {
            get
            {
                switch (this.status)
                {
                    case EWSStatus.None:
                        return "---";
                    case EWSStatus.InProcess:
                        return "W Przygotowaniu";
                    case EWSStatus.Finished:
                        return "Zakonczone";
                    case EWSStatus.Interrupted:
                        return "Przerwane";
                    default:
                        return "---";
                }
            }
        }

        #region Inherited methods

        /// <summary>
        /// Layout of the fixed head: id 4 bytes, two tick counts 8 each, then per mass (start and
        /// stop) an 8-byte actual value, 1-byte unit, 1-byte precision, an 8-byte calibrated value,
        /// unit, precision and an 8-byte tare, then four 4-byte ids. Traced: 4 + 16 + 28 + 28 + 16
        /// = 92 bytes before the five strings. After the strings come one status byte, the nested
        /// settings, two 4-byte floats, and two optional 4-byte ids.
        /// </summary>
        protected override void DoSerialize(BinaryWriter writer)
        {
            writer.Write(this.id);
            // Written as the raw tick count; the reader turns this back with DateTime.FromBinary,
            // which keeps the ticks but yields Kind Unspecified, since tick counts never set the
            // two top bits that FromBinary uses for Kind.
            writer.Write(this.timeStart.Ticks);
            writer.Write(this.timeStop.Ticks);
            writer.Write(this.massStartAct_Value);
            writer.Write((byte)this.massStartAct_Unit);
            writer.Write(this.massStartAct_Precision);
            writer.Write(this.massStartCal_Value);
            writer.Write((byte)this.massStartCal_Unit);
            writer.Write(this.massStartCal_Precision);
            writer.Write(this.massStartTare);
            writer.Write(this.massStopAct_Value);
            writer.Write((byte)this.massStopAct_Unit);
            writer.Write(this.massStopAct_Precision);
            writer.Write(this.massStopCal_Value);
            writer.Write((byte)this.massStopCal_Unit);
            writer.Write(this.massStopCal_Precision);
            writer.Write(this.massStopTare);
            writer.Write(this.idOper);
            writer.Write(this.idTowar);
            writer.Write(this.idProgram);
            writer.Write(this.idPierwszeMikroWazenie);
            // BinaryWriter.Write(string) throws on null, hence the coalescing; an empty string
            // costs one byte (a zero length prefix), and a null property comes back as an empty
            // string after a round trip.
            writer.Write(this.ZmUniwWart1 ?? string.Empty);
            writer.Write(this.ZmUniwWart2 ?? string.Empty);
            writer.Write(this.ZmUniwWart3 ?? string.Empty);
            writer.Write(this.ZmUniwWart4 ?? string.Empty);
            writer.Write(this.ZmUniwWart5 ?? string.Empty);
            // The status byte precedes the settings block here and in DoDeserialize; moving either
            // one would shift every later field on read.
            writer.Write((byte)this.status);
            // The settings object writes into the same writer, so its own byte count is not stored
            // and the reader relies on its Deserialize consuming exactly what Serialize produced.
            this.ustawienia.Serialize(writer);
            writer.Write(this.temperStart);
            writer.Write(this.temperStop);
            // idMagazyn and idKontrahent form the trailing part of the layout; any exception
            // raised by these two writes is swallowed, so the method returns normally even if they
            // were not written.
            try
            {
                writer.Write(this.idMagazyn);
                writer.Write(this.idKontrahent);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Reads fields in exactly the order DoSerialize wrote them; a short or misaligned payload
        /// throws from any read before the final try block, and that exception leaves this method.
        /// </summary>
        protected override bool DoDeserialize(BinaryReader reader)
        {
            this.id = reader.ReadUInt32();
            this.timeStart = DateTime.FromBinary(reader.ReadInt64());
            this.timeStop = DateTime.FromBinary(reader.ReadInt64());
            this.massStartAct_Value = reader.ReadDouble();
            // Unchecked cast: any byte value is accepted, even one that matches no Unit member.
            this.massStartAct_Unit = (Unit)reader.ReadByte();
            this.massStartAct_Precision = reader.ReadByte();
            this.massStartCal_Value = reader.ReadDouble();
            this.massStartCal_Unit = (Unit)reader.ReadByte();
            this.massStartCal_Precision = reader.ReadByte();
            this.massStartTare = reader.ReadDouble();
            this.massStopAct_Value = reader.ReadDouble();
            this.massStopAct_Unit = (Unit)reader.ReadByte();
            this.massStopAct_Precision = reader.ReadByte();
            this.massStopCal_Value = reader.ReadDouble();
            this.massStopCal_Unit = (Unit)reader.ReadByte();
            this.massStopCal_Precision = reader.ReadByte();
            this.massStopTare = reader.ReadDouble();
            this.idOper = reader.ReadUInt32();
            this.idTowar = reader.ReadUInt32();
            this.idProgram = reader.ReadUInt32();
            this.idPierwszeMikroWazenie = reader.ReadUInt32();
            this.ZmUniwWart1 = reader.ReadString();
            this.ZmUniwWart2 = reader.ReadString();
            this.ZmUniwWart3 = reader.ReadString();
            this.ZmUniwWart4 = reader.ReadString();
            this.ZmUniwWart5 = reader.ReadString();
            this.status = (EWSStatus)reader.ReadByte();
            // Fills the settings instance created in the constructor rather than replacing it,
            // continuing from the reader's current position.
            this.ustawienia.Deserialize(reader);
            this.temperStart = reader.ReadSingle();
            this.temperStop = reader.ReadSingle();
            // Payloads that end right after the two temperatures make ReadUInt32 throw
            // EndOfStreamException, which is swallowed here; idMagazyn and idKontrahent then keep
            // their previous values, which are 0 on a fresh instance from Create. If only the
            // first id is present, it is kept and the second stays unchanged.
            try
            {
                this.idMagazyn = reader.ReadUInt32();
                this.idKontrahent = reader.ReadUInt32();
            }
            catch
            {

            }

            // Reports success in every case that reaches this line, including when the optional
            // tail was missing.
            return true;
        }

        #endregion
    }

    public partial class OperatorRecord : SequentialSerializer
    {
        #region Static methods

        /// <summary>
        /// Same pattern as the other records: a fresh instance, so field initializers such as
        /// language and cardIdStr hold their defaults until overwritten by the read.
        /// </summary>
        public static OperatorRecord Create(byte[] input)
        {
            OperatorRecord output = new OperatorRecord();
            output.Serializer.Deserialize(input);
            return output;
        }

        #endregion

        #region Public attributes

        /// <summary>
        /// Plain public fields; DoSerialize reads them directly, so null strings are passed to
        /// SerializedString as they are.
        /// </summary>
        public string name;
        public string code;
        public string password;
        public uint id;
        public EPermission permission;
        public ulong cardId;
        public uint idProfilDomyslny;
        /// <summary>
        /// Polski stays in place when this object is built with new; a successful deserialize
        /// overwrites it with the stored byte.
        /// </summary>
        public ELanguage language = ELanguage.Polski;
        public string cardIdStr = "";

        #endregion

        #region Inherited methods

        /// <summary>
        /// Layout: three strings, id 4 bytes, permission 1 byte, cardId 8 bytes, idProfilDomyslny 4
        /// bytes, language 1 byte, then cardIdStr as the trailing field. The reader takes every
        /// string back with ReadString, so whatever SerializedString returns must be written as a
        /// length-prefixed string for the layout to line up.
        /// </summary>
        protected override void DoSerialize(BinaryWriter writer)
        {
            writer.Write(SerializedString(this.name));
            writer.Write(SerializedString(this.code));
            writer.Write(SerializedString(this.password));
            writer.Write(this.id);
            // Enum narrowed to one byte; values above 255 would lose their high bits.
            writer.Write((byte)this.permission);
            writer.Write(this.cardId);
            writer.Write(this.idProfilDomyslny);
            writer.Write((byte)this.language);
            writer.Write(SerializedString(this.cardIdStr));
        }

        protected override bool DoDeserialize(BinaryReader reader)
        {
            this.name = reader.ReadString();
            this.code = reader.ReadString();
            this.password = reader.ReadString();
            this.id = reader.ReadUInt32();
            this.permission = (EPermission)reader.ReadByte();
            this.cardId = reader.ReadUInt64();
            this.idProfilDomyslny = reader.ReadUInt32();
            this.language = (ELanguage)reader.ReadByte();
            // cardIdStr is the last field; if the payload ends after language, the read throws and
            // is swallowed, leaving cardIdStr at its current value, which is "" on a new instance.
            try
            {
                this.cardIdStr = reader.ReadString();
            }
            catch
            {

            }

            return true;
        }

        #endregion
    }

    public partial class GoodsRecord : SequentialSerializer
    {
        #region Static methods

        /// <summary>
        /// Builds a record whose field initializers, such as powerFast 70, chuteTime 800, szarza 10
        /// and tolerancja 5.0, remain in place for any field the read does not reach.
        /// </summary>
        public static GoodsRecord Create(byte[] input)
        {
            GoodsRecord output = new GoodsRecord();
            output.Serializer.Deserialize(input);
            return output;
        }

        #endregion

        #region Public attributes

        /// <summary>
        /// Declaration order here differs from the byte layout; only the order inside DoSerialize
        /// and DoDeserialize defines the format.
        /// </summary>
        public string name;
        public string code;
        public ulong codeEan13;
        public uint id;
        public double masa;
        public double massFast;
        public int power; // % nastawa grzałki dla programu mącenia
        public int powerFast = 70; // % nastawa grzałki dla programu szybkiego
        public int chuteTime = 800; // dla programu szybkieg, czas w ms przerwy po uzyskaniu osiązniecia masy
        public double tara;
        public ETypKontroliKTP trybKtp;

        public double cena;
        public double Progi_Min;
        public double Progi_Max;
        public uint idEtyk;
        public uint idEtykZ;
        public uint idEtykZZ;
        public double gestosc;
        public EUnitKTP unitKtp;
        public ushort liczbaDniWaznosci;
        public double vat;
        public DateTime dateTime;
        public string description;
        public string ingredients;
        public int szarza = 10;

        
        public double tolerancja = 5.0;                       // tolerancja wykorzystywana w programie procentowej zawartości wody i suchej masy
        public uint idProgramSuszenia;                        // identowyfikator programu suszenia, aktualnie pomoniety w programie suszenia
        public EWsUnit unitWS = EWsUnit.procM;                // sposób przedstawiania wyników w programie procentowej zawartości wody i suchej masy
        
        public bool kontrolaWewnetrzna;                       // kontrola wewnętrzna (dostępność trybu pracy kontroli wewnetrzna)
        public ETrybSredniejKTP trybSredniej = ETrybSredniejKTP.automatyczna; //tryb pracy średniej w programie kontroli wewnętrznej
        public int licznoscProbki = 30;     
        public int licznoscPartii = 100;
        public int LiczbaOpakowan = 10;
        public DateTime OstatnieWyznaczenieST = DateTime.MinValue;

        public double wartoscTMin;                            // wartość graniczna tłuszczu minimalna
        public double wartoscTMax;                            // wartość graniczna tłuszczu maksymalna
        public double granicaSredniejMin;                     // wartość graniczna dla średniej z całej partii minimalna
        public double granicaSredniejMax;                     // wartość graniczna dla średniej z całej partii maksymalna
        public float wspWKMin;                                // wspolczynnik warunkow krajowych minimalny
        public float wspWKMax;                                // wspolczynnik warunkow krajowych maksymalny
        public byte lDyskwalifikujacaTMin;                    // wartość graniczna dla liczby dyskwalifikującej o randomowej tłuszczu razem minimalnej
        public byte lDyskwalifikujaca2TMin;                   // wartość graniczna dla liczby dyskwalifikującej I rzędu minimalna
        public byte lDyskawalifikujacaTMax;                   // wartość graniczna dla liczby dyskwalifikującej o randomowej tłuszczu razem maksymalna
        public byte lDyskwalifikujaca2TMax;                   // wartość graniczna dla liczby dyskwalifikującej I rzędu maksymalna

        public int interwalWyznaczaniaST;                     // interwał wyznaczania obciążenia tary - w ilości kontroli wartości tłuszczu
        public double wartoscT2Min;                           // wartość graniczna wilgoci minimalna
        public double wartoscT2Max;                           // wartość graniczna wilgoci maksymalna
        public double wartoscT3Min;                           // wartość graniczna białka minimalna
        public double wartoscT3Max;                           // wartość graniczna białka maksymalna
        public double wartoscT4Min;                           // wartość graniczna mleka w proszku minimalna
        public double wartoscT4Max;                           // wartość graniczna mleka w proszku maksymalna
        public ETrybProgowT trybProgow = ETrybProgowT.Absolute; // Tryby progow tłuszczu min/max. Możliwe opcje: "bezwzględne" i "wzlgędne"
        public byte lDyskwalifikujacaT3Min;                   // wartość graniczna dla liczby dyskwalifikującej o randomowej białka razem minimalnej
        public byte lDyskwalifikujacaT4Min;                   // wartość graniczna dla liczby dyskwalifikującej o randomowej mleka w proszku razem minimalnej
        public byte lDyskwalifikujacaT3Max;                   // wartość graniczna dla liczby dyskwalifikującej o randomowej białka razem maksymalna
        public byte lDyskwalifikujacaT4Max;                   // wartość graniczna dla liczby dyskwalifikującej o randomowej mleka w proszku razem maksymalna
        
        #endregion

        #region Inherited methods

        /// <summary>
        /// First block, from name to ingredients, is the part every payload must carry; everything
        /// from tolerancja on is read inside a try in DoDeserialize. Within the first block szarza
        /// sits right after trybKtp even though it is declared much later, so insertions must
        /// follow the method order rather than the field list.
        /// </summary>
        protected override void DoSerialize(BinaryWriter writer)
        {
            writer.Write(SerializedString(this.name));
            writer.Write(SerializedString(this.code));
            writer.Write(this.codeEan13);
            writer.Write(this.id);
            writer.Write(this.masa);
            writer.Write(this.massFast);
            writer.Write(this.power);
            writer.Write(this.powerFast);
            writer.Write(this.chuteTime);
            writer.Write(this.tara);
            // One byte each for trybKtp and, further down, unitKtp, unitWS, trybSredniej and
            // trybProgow; all are narrowed with unchecked casts.
            writer.Write((byte)this.trybKtp);
            writer.Write(this.szarza);
            writer.Write(this.cena);
            writer.Write(this.Progi_Min);
            writer.Write(this.Progi_Max);
            writer.Write(this.idEtyk);
            writer.Write(this.idEtykZ);
            writer.Write(this.idEtykZZ);
            writer.Write(this.gestosc);
            writer.Write((byte)this.unitKtp);
            // liczbaDniWaznosci is a ushort, so it occupies 2 bytes, matching ReadUInt16.
            writer.Write(this.liczbaDniWaznosci);
            writer.Write(this.vat);
            // The reader takes this back with ReadInt64 and DateTime.FromBinary, so the value
            // SerializedDateTime returns must be written as 8 bytes to keep the following strings
            // aligned.
            writer.Write(SerializedDateTime(this.dateTime));
            writer.Write(SerializedString(this.description));
            writer.Write(SerializedString(this.ingredients));

            // Start of the second block; its order must mirror the try block in DoDeserialize
            // field for field.
            writer.Write(this.tolerancja);
            writer.Write(this.idProgramSuszenia);
            writer.Write((byte)this.unitWS);
            // A bool takes one byte through BinaryWriter, read back by ReadBoolean.
            writer.Write(this.kontrolaWewnetrzna);
            writer.Write((byte)this.trybSredniej);
            writer.Write(this.licznoscProbki);
            writer.Write(this.wartoscTMin);
            writer.Write(this.wartoscTMax);
            writer.Write(this.granicaSredniejMin);
            writer.Write(this.granicaSredniejMax);
            writer.Write(this.wspWKMin);
            writer.Write(this.wspWKMax);
            writer.Write(this.lDyskwalifikujacaTMin);
            writer.Write(this.lDyskwalifikujaca2TMin);
            writer.Write(this.lDyskawalifikujacaTMax);
            writer.Write(this.lDyskwalifikujaca2TMax);
            writer.Write(this.licznoscPartii);
            writer.Write(this.LiczbaOpakowan);
            // Stored as raw ticks and rebuilt with new DateTime(ticks); the DateTimeKind is not
            // kept, so the value comes back as Unspecified.
            writer.Write(this.OstatnieWyznaczenieST.Ticks);
            writer.Write(this.interwalWyznaczaniaST);
            writer.Write(this.wartoscT2Min);
            writer.Write(this.wartoscT2Max);
            writer.Write(this.wartoscT3Min);
            writer.Write(this.wartoscT3Max);
            writer.Write(this.wartoscT4Min);
            writer.Write(this.wartoscT4Max);
            writer.Write((byte)this.trybProgow);
            writer.Write(this.lDyskwalifikujacaT3Min);
            writer.Write(this.lDyskwalifikujacaT4Min);
            writer.Write(this.lDyskwalifikujacaT3Max);
            writer.Write(this.lDyskwalifikujacaT4Max);
        }

        /// <summary>
        /// Any failure in the first block, from name through ingredients, throws out of this
        /// method; only the second block is guarded.
        /// </summary>
        protected override bool DoDeserialize(BinaryReader reader)
        {
            this.name = reader.ReadString();
            this.code = reader.ReadString();
            this.codeEan13 = reader.ReadUInt64();
            this.id = reader.ReadUInt32();
            this.masa = reader.ReadDouble();
            this.massFast = reader.ReadDouble();
            this.power = reader.ReadInt32();
            this.powerFast = reader.ReadInt32();
            this.chuteTime = reader.ReadInt32();
            this.tara = reader.ReadDouble();
            this.trybKtp = (ETypKontroliKTP)reader.ReadByte();
            this.szarza = reader.ReadInt32();
            this.cena = reader.ReadDouble();
            this.Progi_Min = reader.ReadDouble();
            this.Progi_Max = reader.ReadDouble();
            this.idEtyk = reader.ReadUInt32();
            this.idEtykZ = reader.ReadUInt32();
            this.idEtykZZ = reader.ReadUInt32();
            this.gestosc = reader.ReadDouble();
            this.unitKtp = (EUnitKTP)reader.ReadByte();
            this.liczbaDniWaznosci = reader.ReadUInt16();
            this.vat = reader.ReadDouble();
            // FromBinary decodes the Kind from the top two bits of the 64-bit value and the ticks
            // from the rest.
            this.dateTime = DateTime.FromBinary(reader.ReadInt64());
            this.description = reader.ReadString();
            this.ingredients = reader.ReadString();

            // When the payload ends partway through this block, every field read before the
            // failing one keeps its new value, and the rest keep their initializers; for example,
            // stopping after licznoscProbki leaves licznoscPartii at 100 and LiczbaOpakowan at 10.
            try
            {
                this.tolerancja = reader.ReadDouble();
                this.idProgramSuszenia = reader.ReadUInt32();
                this.unitWS = (EWsUnit)reader.ReadByte();
                this.kontrolaWewnetrzna = reader.ReadBoolean();
                this.trybSredniej = (ETrybSredniejKTP)reader.ReadByte();
                this.licznoscProbki = reader.ReadInt32();
                this.wartoscTMin = reader.ReadDouble();
                this.wartoscTMax = reader.ReadDouble();
                this.granicaSredniejMin = reader.ReadDouble();
                this.granicaSredniejMax = reader.ReadDouble();
                this.wspWKMin = reader.ReadSingle();
                this.wspWKMax = reader.ReadSingle();
                this.lDyskwalifikujacaTMin = reader.ReadByte();
                this.lDyskwalifikujaca2TMin = reader.ReadByte();
                this.lDyskawalifikujacaTMax = reader.ReadByte();
                this.lDyskwalifikujaca2TMax = reader.ReadByte();
                this.licznoscPartii = reader.ReadInt32();
                this.LiczbaOpakowan = reader.ReadInt32();
                // new DateTime(long) throws ArgumentOutOfRangeException for tick counts outside
                // DateTime's range; inside this try that also leads to the false result below.
                this.OstatnieWyznaczenieST = new DateTime(reader.ReadInt64());
                this.interwalWyznaczaniaST = reader.ReadInt32();
                this.wartoscT2Min = reader.ReadDouble();
                this.wartoscT2Max = reader.ReadDouble();
                this.wartoscT3Min = reader.ReadDouble();
                this.wartoscT3Max = reader.ReadDouble();
                this.wartoscT4Min = reader.ReadDouble();
                this.wartoscT4Max = reader.ReadDouble();
                this.trybProgow = (ETrybProgowT)reader.ReadByte();
                this.lDyskwalifikujacaT3Min = reader.ReadByte();
                this.lDyskwalifikujacaT4Min = reader.ReadByte();
                this.lDyskwalifikujacaT3Max = reader.ReadByte();
                this.lDyskwalifikujacaT4Max = reader.ReadByte();
            }
            catch(Exception ex)
            {
                // Unlike the other readers in this file, a missing or bad second block is reported
                // as false instead of being ignored; the exception itself is not used.
                return false;
            }
            return true;
        }

        #endregion
    }

    public partial class ContractorRecord : SequentialSerializer
    {
        #region Static methods

        /// <summary>
        /// Builds an empty contractor record and passes the bytes to its inherited Serializer; no
        /// field has an initializer, so unread strings stay null.
        /// </summary>
        public static ContractorRecord Create(byte[] input)
        {
            ContractorRecord output = new ContractorRecord();
            output.Serializer.Deserialize(input);
            return output;
        }

        #endregion

        #region Public attributes

        public string name;
        public string code;
        public uint id;
        public string nip;
        public string adres;
        public string kodPocztowy;
        public string miejsowosc;
        public double rabat;
        public uint idEtyk;

        #endregion

        #region Inherited methods

        /// <summary>
        /// Layout: name and code strings, a 4-byte id, four address-related strings, an 8-byte
        /// rabat and a 4-byte idEtyk; no field is optional, so the reader expects all of them.
        /// </summary>
        protected override void DoSerialize(BinaryWriter writer)
        {
            writer.Write(SerializedString(this.name));
            writer.Write(SerializedString(this.code));
            writer.Write(this.id);
            writer.Write(SerializedString(this.nip));
            writer.Write(SerializedString(this.adres));
            writer.Write(SerializedString(this.kodPocztowy));
            writer.Write(SerializedString(this.miejsowosc));
            writer.Write(this.rabat);
            writer.Write(this.idEtyk);
        }

        /// <summary>
        /// Every read is unguarded, so a payload shorter than the full layout throws from here.
        /// </summary>
        protected override bool DoDeserialize(BinaryReader reader)
        {
            this.name = reader.ReadString();
            this.code = reader.ReadString();
            this.id = reader.ReadUInt32();
            this.nip = reader.ReadString();
            this.adres = reader.ReadString();
            this.kodPocztowy = reader.ReadString();
            this.miejsowosc = reader.ReadString();
            this.rabat = reader.ReadDouble();
            this.idEtyk = reader.ReadUInt32();

            return true;
        }

        #endregion
    }

    public partial class LabelRecord : SequentialSerializer
    {
        #region Static methods

        /// <summary>
        /// Builds an empty label record and fills it from the byte array through the inherited
        /// Serializer.
        /// </summary>
        public static LabelRecord Create(byte[] input)
        {
            LabelRecord output = new LabelRecord();
            output.Serializer.Deserialize(input);
            return output;
        }

        #endregion

        #region Public attributes

        public string name;
        public string code;
        public uint id;
        public string wzorzec;

        #endregion

        #region Inherited methods

        protected override void DoSerialize(BinaryWriter writer)
        {
            writer.Write(SerializedString(this.name));
            writer.Write(SerializedString(this.code));
            writer.Write(this.id);
            // wzorzec is written directly with a null-to-empty fallback instead of going through
            // SerializedString; the reader treats both the same, with ReadString.
            writer.Write(this.wzorzec ?? string.Empty);
        }

        protected override bool DoDeserialize(BinaryReader reader)
        {
            this.name = reader.ReadString();
            this.code = reader.ReadString();
            this.id = reader.ReadUInt32();
            this.wzorzec = reader.ReadString();

            return true;
        }

        #endregion
    }

    public partial class StockroomRecord : SequentialSerializer
    {
        #region Static methods

        /// <summary>
        /// Builds an empty stockroom record and fills it from the byte array through the inherited
        /// Serializer.
        /// </summary>
        public static StockroomRecord Create(byte[] input)
        {
            StockroomRecord output = new StockroomRecord();
            output.Serializer.Deserialize(input);
            return output;
        }

        #endregion

        #region Public attributes

        public string name;
        public string code;
        public uint id;
        public string opis;

        #endregion

        #region Inherited methods

        /// <summary>
        /// Layout: name, code, a 4-byte id and opis, all read back in the same order.
        /// </summary>
        protected override void DoSerialize(BinaryWriter writer)
        {
            writer.Write(SerializedString(this.name));
            writer.Write(SerializedString(this.code));
            writer.Write(this.id);
            writer.Write(SerializedString(this.opis));
        }

        protected override bool DoDeserialize(BinaryReader reader)
        {
            this.name = reader.ReadString();
            this.code = reader.ReadString();
            this.id = reader.ReadUInt32();
            this.opis = reader.ReadString();

            return true;
        }

        #endregion
    }

    public partial class PackageRecord : SequentialSerializer
    {
        #region Static methods

        /// <summary>
        /// Builds an empty package record and fills it from the byte array through the inherited
        /// Serializer.
        /// </summary>
        public static PackageRecord Create(byte[] input)
        {
            PackageRecord output = new PackageRecord();
            output.Serializer.Deserialize(input);
            return output;
        }

        #endregion

        #region Public attributes

        public string name;
        public string code;
        public uint id;
        public double masa;

        #endregion

        #region Inherited methods

        /// <summary>
        /// Layout: name, code, a 4-byte id and an 8-byte masa, with no optional part.
        /// </summary>
        protected override void DoSerialize(BinaryWriter writer)
        {
            writer.Write(SerializedString(this.name));
            writer.Write(SerializedString(this.code));
            writer.Write(this.id);
            writer.Write(this.masa);
        }

        protected override bool DoDeserialize(BinaryReader reader)
        {
            this.name = reader.ReadString();
            this.code = reader.ReadString();
            this.id = reader.ReadUInt32();
            this.masa = reader.ReadDouble();

            return true;
        }

        #endregion
    }

    public partial class UniversalValuesRecord : SequentialSerializer
    {
        #region Fields

        /// <summary>
        /// Strings start as "" so that a record built with new and never filled still serializes
        /// without null handling; numer and id default to 0.
        /// </summary>
        public string name = "";
        public string wartosc = "";
        public int numer;
        public uint id;

        #endregion

        #region Static methods

        /// <summary>
        /// Builds a record with the empty-string defaults above, then reads the bytes over them
        /// through the inherited Serializer.
        /// </summary>
        public static UniversalValuesRecord Create(byte[] input)
        {
            UniversalValuesRecord output = new UniversalValuesRecord();
            output.Serializer.Deserialize(input);
            return output;
        }

        #endregion

        #region Inherited methods

        /// <summary>
        /// Layout: name, wartosc, a 4-byte signed numer, then a 4-byte unsigned id; the coalescing
        /// keeps BinaryWriter from throwing if a caller sets either string to null.
        /// </summary>
        protected override void DoSerialize(BinaryWriter writer)
        {
            writer.Write(this.name ?? string.Empty);
            writer.Write(this.wartosc ?? string.Empty);
            writer.Write(this.numer);
            writer.Write(this.id);
        }

        /// <summary>
        /// Reads the four fields back in write order; nothing is optional, so a truncated payload
        /// throws from here.
        /// </summary>
        protected override bool DoDeserialize(BinaryReader reader)
        {
            this.name = reader.ReadString();
            this.wartosc = reader.ReadString();
            this.numer = reader.ReadInt32();
            this.id = reader.ReadUInt32();

            return true;
        }

        #endregion
    }
}
