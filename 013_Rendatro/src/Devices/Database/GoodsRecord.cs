/*
 * Holds one goods entry and converts it between two forms. The binary form is written by
 * DoSerialize and read by DoDeserialize. The text form is a list of strings produced by GetValues
 * and read back by DoSetValues. Neither form stores field names, so each writer and its reader
 * must visit the same fields in exactly the same order. The two orders differ: the binary form
 * starts with name and carries the two 12-element threshold arrays, while the text form starts
 * with id and leaves the arrays out. Both readers put the later fields inside a try block with an
 * empty catch, so short input leaves the fields not reached at their previous values.
 */
using Rendatro.Communication.Localization;
using Rendatro.Streaming;
using Rendatro.Utils;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;

namespace Rendatro.Devices.Database
{
    /// <summary>
    /// Gets its serialization plumbing from SequentialSerializer. This class supplies the four
    /// Do... overrides that fix the field order, plus the storage for the fields.
    /// </summary>
    public class GoodsRecord : SequentialSerializer
    {
        /// <summary>
        /// Creates a fresh instance, so every field starts at its initializer value, then passes
        /// the bytes to the base class's Serializer. Any field that deserialization does not assign
        /// keeps that default.
        /// </summary>
        public static GoodsRecord Create(byte[] input)
        {
            GoodsRecord towar = new GoodsRecord();
            towar.Serializer.Deserialize(input);

            return towar;
        }

        /// <summary>
        /// Wrapper created once in the constructor and never replaced by the shown code. It reaches
        /// maskaWyjscDozowania through the getter and setter delegates it was built with, not
        /// through a copy of the mask.
        /// </summary>
        ScaleOutputs _WyjscDozowania;
        [DisplayNameEx("WyjscDozowania")]
        public ScaleOutputs WyjscDozowania
        {
            get { return _WyjscDozowania; }
            set
            {
                // A null assignment is ignored and leaves the mask unchanged.
                if (value == null) return;
                // The setter does not store the object. It reads the object's text as a base-2
                // number and writes the result into the mask, where the existing wrapper sees it
                // through its getter delegate. For example, text "1010" sets the mask to 10. Any
                // character other than 0 or 1 makes Convert.ToInt32 throw FormatException, and a
                // 32-digit string starting with 1 gives a negative mask.
                maskaWyjscDozowania = System.Convert.ToInt32(value.ToString(), 2);
            }
        }
        ScaleOutputs _WyjscDozowaniaFast;
        [DisplayNameEx("WyjscDozowaniaFast")]
        public ScaleOutputs WyjscDozowaniaFast
        {
            get { return _WyjscDozowaniaFast; }
            set
            {
                // Same null rule as WyjscDozowania: a null assignment changes nothing.
                if (value == null) return;
                // Parses the object's text in base 2 into the fast mask; for example, "11" stores
                // 3.
                maskaWyjscDozowaniaSzybkiego = System.Convert.ToInt32(value.ToString(), 2);
            }
        }

        /// <summary>
        /// Builds both wrappers before any deserialization runs, so Create and the readers fill
        /// masks that the wrappers already point at.
        /// </summary>
        public GoodsRecord()
            : base()
        {
            // The lambdas capture this instance, so each wrapper reads and writes the current
            // property value rather than the value at construction time.
            _WyjscDozowania = new ScaleOutputs(() => maskaWyjscDozowania, (i) => maskaWyjscDozowania = i);
            _WyjscDozowaniaFast = new ScaleOutputs(() => maskaWyjscDozowaniaSzybkiego, (i) => maskaWyjscDozowaniaSzybkiego = i);
        }

        /// <summary>
        /// Writes the binary form using BinaryWriter's fixed-width encodings. DoDeserialize must
        /// read the same types in the same order. Only fields placed after poprawkaKanal4, inside
        /// DoDeserialize's try block, can be absent from shorter data without making reading throw.
        /// </summary>
        protected override void DoSerialize(BinaryWriter writer)
        {
            // The trailing numbers count positions in this binary sequence. They differ from the
            // Sequential attribute numbers and from the indexes in GetValues, both of which start
            // with id. DoDeserialize reads the string slots with ReadString.
            writer.Write(SerializedString(name));//0
            writer.Write(SerializedString(code));//1
            writer.Write(codeEan13);//2
            writer.Write(id);//3
            writer.Write(this.masa);//4
            writer.Write(massFast);//5
            writer.Write(power);//6
            writer.Write(powerFast);//7
            writer.Write(chuteTime);//8
            writer.Write(tara);//9
            // Enumerations are stored as one byte, so the cast keeps only the low 8 bits of a
            // larger underlying value.
            writer.Write((byte)trybKtp);//10
            writer.Write(szarza);//11
            writer.Write(cena);//12
            writer.Write(Progi_Min);//13
            writer.Write(Progi_Max);//14
            writer.Write(idEtyk);//15
            writer.Write(idEtykZ);//16
            writer.Write(idEtykZZ);//17
            writer.Write(gestosc);//18
            writer.Write((byte)unitKtp);//19
            writer.Write(liczbaDniWaznosci);//20
            writer.Write(vat);//21
            // DoDeserialize reads this slot as an Int64 and passes it to DateTime.FromBinary.
            writer.Write(SerializedDateTime(dateTime));//22
            writer.Write(SerializedString(description));//23
            writer.Write(SerializedString(ingredients));//24
            writer.Write(liczbaPorcji);//25
            writer.Write(poprawkaKanal1);//26
            writer.Write(poprawkaKanal2);//27
            writer.Write(poprawkaKanal3);//28
            writer.Write(poprawkaKanal4);//29
            // Everything from the masks onward is read inside DoDeserialize's try block. This tail
            // has a fixed length of 334 bytes: 8 for the two masks, 192 for the two arrays and 134
            // for the other values.
            writer.Write(maskaWyjscDozowania);//30
            writer.Write(maskaWyjscDozowaniaSzybkiego);//31
            writer.Write(poprawkaMax);//32
            writer.Write((byte)typOdchylki);//33
            writer.Write(odchylkaDolna);//34
            writer.Write(odchylkaGorna);//35
            // The two threshold arrays follow as 24 consecutive doubles, lower bounds first. The
            // count of 12 matches the arrays' declared length. The //36 and //48 comments mark the
            // position of each array's first element.
            int i = 0;
            for (; i < 12; i++) writer.Write(progKontroliDolny[i]);//36
            i = 0;
            for (; i < 12; i++) writer.Write(progKontroliGorny[i]);//48
            // Later values carry no position comments. Counting on from the arrays, kontrolaProgow
            // is at position 60 and Waluta at position 83.
            writer.Write((byte)kontrolaProgow);
            writer.Write(T1Min);
            writer.Write(T1Max);
            writer.Write(DisqualifyingCount2TMin);
            writer.Write(DisqualifyingCount2TMax);
            writer.Write(DisqualifyingCountTMin);
            writer.Write(DisqualifyingCountTMax);
            writer.Write(AverageMin);
            writer.Write(AverageMax);
            writer.Write(PackageCount);
            writer.Write(WkMin);
            writer.Write(WkMax);
            writer.Write(LicznoscProbki);
            writer.Write(KontrolaWewnetrzna);
            writer.Write(LicznoscPartii);
            writer.Write((byte)WyliczanieSredniej);
            writer.Write(idCategory);
            writer.Write(CzasowaSredniaTaraAktywna);
            writer.Write(CzasowaSredniaTaraGodziny);
            // Unlike dateTime, this timestamp is stored as raw Ticks and rebuilt with new
            // DateTime(ticks). That keeps the tick count but yields DateTimeKind.Unspecified. The
            // default DateTime.MinValue is written as 0.
            writer.Write(CzasowaSredniaTaraOstatnieWyznaczenie.Ticks);
            writer.Write(idCustomImage);
            writer.Write(idTraceability);
            writer.Write(dodatkowaLiczbaDniWaznosci);
            // Last value of the binary layout. A reader of older, shorter data reaches its catch
            // before this slot.
            writer.Write((byte)Waluta);
        }
        /// <summary>
        /// Reads fields in exactly DoSerialize's order. The first 30 values, name through
        /// poprawkaKanal4, are read without a guard, so data ending earlier throws out of this
        /// method with those fields partly overwritten.
        /// </summary>
        protected override bool DoDeserialize(BinaryReader reader)
        {
            name = reader.ReadString();
            code = reader.ReadString();
            codeEan13 = reader.ReadUInt64();
            id = reader.ReadUInt32();
            this.masa = reader.ReadDouble();
            massFast = reader.ReadDouble();
            power = reader.ReadInt32();
            powerFast = reader.ReadInt32();
            chuteTime = reader.ReadInt32();
            tara = reader.ReadDouble();
            // The byte is cast to the enum without a range check. An unknown byte becomes an enum
            // value with no named member rather than an error.
            trybKtp = (ETypKontroliKTP)reader.ReadByte();
            szarza = reader.ReadInt32();
            cena = reader.ReadDouble();
            Progi_Min = reader.ReadDouble();
            Progi_Max = reader.ReadDouble();
            idEtyk = reader.ReadUInt32();
            idEtykZ = reader.ReadUInt32();
            idEtykZZ = reader.ReadUInt32();
            gestosc = reader.ReadDouble();
            unitKtp = (EUnitKTP)reader.ReadByte();
            liczbaDniWaznosci = reader.ReadUInt16();
            vat = reader.ReadDouble();
            // FromBinary also decodes the Kind held in the 64-bit value, unlike the ticks-only
            // timestamp read later.
            dateTime = System.DateTime.FromBinary(reader.ReadInt64());
            description = reader.ReadString();
            ingredients = reader.ReadString();
            liczbaPorcji = reader.ReadByte();
            poprawkaKanal1 = reader.ReadDouble();
            poprawkaKanal2 = reader.ReadDouble();
            poprawkaKanal3 = reader.ReadDouble();
            poprawkaKanal4 = reader.ReadDouble();
            // When the data ends early, BinaryReader throws EndOfStreamException and the empty
            // catch swallows it. Example: data ending right after poprawkaMax leaves typOdchylki,
            // both deviations, both arrays and everything after them unchanged. For an instance
            // from Create, those keep their initializer values.
            try
            {
                maskaWyjscDozowania = reader.ReadInt32();
                maskaWyjscDozowaniaSzybkiego = reader.ReadInt32();
                poprawkaMax = reader.ReadDouble();
                typOdchylki = (ETypOdchylki)reader.ReadByte();
                odchylkaDolna = reader.ReadDouble();
                odchylkaGorna = reader.ReadDouble();
                int i = 0;
                // If the data ends inside an array, the elements read so far are overwritten and
                // the remaining ones keep their old values.
                for (; i < 12; i++) progKontroliDolny[i] = reader.ReadDouble();
                i = 0;
                for (; i < 12; i++) progKontroliGorny[i] = reader.ReadDouble();
                kontrolaProgow = (ENoYes)reader.ReadByte();
                T1Min = reader.ReadDouble();
                T1Max = reader.ReadDouble();
                DisqualifyingCount2TMin = reader.ReadInt32();
                DisqualifyingCount2TMax = reader.ReadInt32();
                DisqualifyingCountTMin = reader.ReadInt32();
                DisqualifyingCountTMax = reader.ReadInt32();
                AverageMin = reader.ReadDouble();
                AverageMax = reader.ReadDouble();
                PackageCount = reader.ReadInt32();
                WkMin = reader.ReadDouble();
                WkMax = reader.ReadDouble();
                LicznoscProbki = reader.ReadInt32();
                KontrolaWewnetrzna = reader.ReadBoolean();
                LicznoscPartii = reader.ReadInt32();
                WyliczanieSredniej = (ESrednia)reader.ReadByte();
                idCategory = reader.ReadUInt32();
                CzasowaSredniaTaraAktywna = reader.ReadBoolean();
                CzasowaSredniaTaraGodziny = reader.ReadInt32();
                // new DateTime throws ArgumentOutOfRangeException for tick counts outside
                // DateTime's range. The catch swallows that too, which leaves the last four fields
                // unchanged.
                CzasowaSredniaTaraOstatnieWyznaczenie = new System.DateTime(reader.ReadInt64());
                idCustomImage = reader.ReadUInt32();
                idTraceability = reader.ReadUInt32();
                dodatkowaLiczbaDniWaznosci = reader.ReadInt32();
                Waluta = (EWaluta)reader.ReadByte();
            }
            catch { };
            // Returns true whenever control gets here, even when the trailing block was cut short.
            // A failure in the unguarded part leaves by exception instead.
            return true;
        }

        /// <summary>
        /// Appends the text form to the base class's list in GetValues order. DoSetValues consumes
        /// values in this same order.
        /// </summary>
        protected override void DoGetValues(SequentialStringList writer)
        {
            writer.AddRange(GetValues());
        }
        /// <summary>
        /// Builds 60 strings, one per property, in the order of the Sequential numbers: id at 0
        /// through Waluta at 59. The threshold arrays are not part of this form. Doubles are
        /// formatted with invariant.NumberFormat and parsed back with the same provider, so writing
        /// and reading agree on the decimal separator.
        /// </summary>
        string[] GetValues()
        {
            // Enums are written as their numeric byte value, so a member with value 2 becomes "2".
            // The masks are written as plain decimal integers, not in the base-2 text the
            // ScaleOutputs setters accept: mask 10 is written "10".
            return new List<string>
            {
                id.ToString(invariant),//0
                SerializedString(name),//1
                SerializedString(code),//2
                codeEan13.ToString(invariant),//3
                this.masa.ToString(invariant.NumberFormat),//4
                massFast.ToString(invariant.NumberFormat),//5
                power.ToString(invariant),//6
                powerFast.ToString(invariant),//7
                chuteTime.ToString(invariant),//8
                tara.ToString(invariant.NumberFormat),//9
                ((byte)trybKtp).ToString(invariant),//10
                szarza.ToString(invariant),//11
                cena.ToString(invariant.NumberFormat),//12
                Progi_Min.ToString(invariant.NumberFormat),//13
                Progi_Max.ToString(invariant.NumberFormat),//14
                idEtyk.ToString(invariant),//15
                idEtykZ.ToString(invariant),//16
                idEtykZZ.ToString(invariant),//17
                gestosc.ToString(invariant.NumberFormat),//18
                ((byte)unitKtp).ToString(invariant),//19
                liczbaDniWaznosci.ToString(invariant),//20
                vat.ToString(invariant.NumberFormat),//21
                dateTime.ToString(invariant),//22
                SerializedString(description),//23
                SerializedString(ingredients),//24
                liczbaPorcji.ToString(invariant),//25
                poprawkaKanal1.ToString(invariant.NumberFormat),//26
                poprawkaKanal2.ToString(invariant.NumberFormat),//27
                poprawkaKanal3.ToString(invariant.NumberFormat),//28
                poprawkaKanal4.ToString(invariant.NumberFormat),//29
                maskaWyjscDozowania.ToString(),//30
                maskaWyjscDozowaniaSzybkiego.ToString(),//31
                poprawkaMax.ToString(invariant),//32
                ((byte)typOdchylki).ToString(invariant),//33
                odchylkaDolna.ToString(invariant.NumberFormat),//34
                odchylkaGorna.ToString(invariant.NumberFormat),//35
                ((byte)kontrolaProgow).ToString(invariant),
                        T1Min.ToString(invariant.NumberFormat),
                T1Max.ToString(invariant.NumberFormat),
                DisqualifyingCount2TMin.ToString(),
                DisqualifyingCount2TMax.ToString(),
                DisqualifyingCountTMin.ToString(),
                DisqualifyingCountTMax.ToString(),
                AverageMin.ToString(invariant.NumberFormat),
                AverageMax.ToString(invariant.NumberFormat),
                PackageCount.ToString(),
                WkMin.ToString(invariant.NumberFormat),
                WkMax.ToString(invariant.NumberFormat),
                LicznoscProbki.ToString(),
                BoolToString(KontrolaWewnetrzna),
                LicznoscPartii.ToString(),
                ((byte)WyliczanieSredniej).ToString(), 
                idCategory.ToString(), 
                BoolToString(CzasowaSredniaTaraAktywna), 
                CzasowaSredniaTaraGodziny.ToString(), 
                CzasowaSredniaTaraOstatnieWyznaczenie.ToString(invariant), 
                idCustomImage.ToString(), 
                idTraceability.ToString(), 
                dodatkowaLiczbaDniWaznosci.ToString(), 
                ((byte)Waluta).ToString()
            }.ToArray();
        }

        /// <summary>
        /// Consumes one GetNext value per field, in GetValues order. The first 30 fields, id
        /// through poprawkaKanal4, are parsed outside any guard. A malformed value there escapes as
        /// an exception, and the fields before it have already been overwritten.
        /// </summary>
        protected override void DoSetValues(SequentialStringList reader)
        {
            
            id = uint.Parse(reader.GetNext());
            name = SerializedString(reader.GetNext());
            code = SerializedString(reader.GetNext());
            codeEan13 = ulong.Parse(reader.GetNext());
            this.masa = double.Parse(reader.GetNext(), invariant.NumberFormat);
            massFast = double.Parse(reader.GetNext(), invariant.NumberFormat);
            power = int.Parse(reader.GetNext());
            powerFast = int.Parse(reader.GetNext());
            chuteTime = int.Parse(reader.GetNext());
            tara = double.Parse(reader.GetNext(), invariant.NumberFormat);
            // Enum.Parse with ignoreCase accepts the numeric text GetValues writes, such as "2",
            // or a member name in any letter case. A number with no named member is accepted as
            // is.
            trybKtp = (ETypKontroliKTP)System.Enum.Parse(typeof(ETypKontroliKTP), reader.GetNext(), true);
            szarza = int.Parse(reader.GetNext());
            cena = double.Parse(reader.GetNext(), invariant.NumberFormat);
            Progi_Min = double.Parse(reader.GetNext(), invariant.NumberFormat);
            Progi_Max = double.Parse(reader.GetNext(), invariant.NumberFormat);
            idEtyk = uint.Parse(reader.GetNext());
            idEtykZ = uint.Parse(reader.GetNext());
            idEtykZZ = uint.Parse(reader.GetNext());
            gestosc = double.Parse(reader.GetNext(), invariant.NumberFormat);
            unitKtp = (EUnitKTP)System.Enum.Parse(typeof(EUnitKTP), reader.GetNext(), true);
            liczbaDniWaznosci = ushort.Parse(reader.GetNext());
            vat = double.Parse(reader.GetNext(), invariant.NumberFormat);
            // Reads the text that GetValues wrote with the same provider. The default ToString
            // pattern omits fractions of a second, so those do not survive the text form.
            dateTime = System.DateTime.Parse(reader.GetNext(), invariant);
            description = reader.GetNext();
            ingredients = reader.GetNext();
            liczbaPorcji = byte.Parse(reader.GetNext());
            poprawkaKanal1 = double.Parse(reader.GetNext(), invariant.NumberFormat);
            poprawkaKanal2 = double.Parse(reader.GetNext(), invariant.NumberFormat);
            poprawkaKanal3 = double.Parse(reader.GetNext(), invariant.NumberFormat);
            poprawkaKanal4 = double.Parse(reader.GetNext(), invariant.NumberFormat);
            // From the masks onward, any exception raised while reading or parsing stops the
            // remaining assignments silently. Fields not reached keep their earlier values, and
            // the method returns normally.
            try
            {
                maskaWyjscDozowania = int.Parse(reader.GetNext());
                maskaWyjscDozowaniaSzybkiego = int.Parse(reader.GetNext());
                poprawkaMax = double.Parse(reader.GetNext(), invariant.NumberFormat);
                // These four fields check HasNext and fall back to 0 when the list has run out. So
                // a list ending after poprawkaMax sets them to 0 instead of leaving their old
                // values.
                typOdchylki = (ETypOdchylki)(reader.HasNext ? byte.Parse(reader.GetNext()) : 0);
                odchylkaDolna = (reader.HasNext ? double.Parse(reader.GetNext(), invariant.NumberFormat) : 0);
                odchylkaGorna = reader.HasNext ? double.Parse(reader.GetNext(), invariant.NumberFormat) : 0;
                kontrolaProgow = (ENoYes)(reader.HasNext ? byte.Parse(reader.GetNext()) : 0);
                // From T1Min on there is no HasNext check. A short list ends inside the try block,
                // leaving this field and all later ones unchanged.
                T1Min = double.Parse(reader.GetNext(), invariant.NumberFormat);
                T1Max = double.Parse(reader.GetNext(), invariant.NumberFormat);
                DisqualifyingCount2TMin = int.Parse(reader.GetNext());
                DisqualifyingCount2TMax = int.Parse(reader.GetNext());
                DisqualifyingCountTMin = int.Parse(reader.GetNext());
                DisqualifyingCountTMax = int.Parse(reader.GetNext());
                AverageMin = double.Parse(reader.GetNext(), invariant.NumberFormat);
                AverageMax = double.Parse(reader.GetNext(), invariant.NumberFormat);
                PackageCount = int.Parse(reader.GetNext());
                WkMin = double.Parse(reader.GetNext(), invariant.NumberFormat);
                WkMax = double.Parse(reader.GetNext(), invariant.NumberFormat);
                LicznoscProbki = int.Parse(reader.GetNext());
                KontrolaWewnetrzna = BoolFromString(reader.GetNext());
                LicznoscPartii = int.Parse(reader.GetNext());
                WyliczanieSredniej = (ESrednia)byte.Parse(reader.GetNext());
                idCategory = uint.Parse(reader.GetNext());
                CzasowaSredniaTaraAktywna = BoolFromString(reader.GetNext());
                CzasowaSredniaTaraGodziny = int.Parse(reader.GetNext());
                CzasowaSredniaTaraOstatnieWyznaczenie = System.DateTime.Parse(reader.GetNext(), invariant);
                idCustomImage = uint.Parse(reader.GetNext());
                idTraceability = uint.Parse(reader.GetNext());
                dodatkowaLiczbaDniWaznosci = int.Parse(reader.GetNext());
                // Last text value. When a shorter list from older data stops earlier, this field
                // keeps its previous value.
                Waluta = (EWaluta)byte.Parse(reader.GetNext());
            }
            catch { }
        }

        #region Fields

        /// <summary>
        /// Backing storage for the properties below. Numeric fields start at 0 and strings at null,
        /// and a record from Create keeps these values for anything its data does not supply.
        /// </summary>
        private string _name;
        private string _code;
        private ulong _codeEan13 = 0;
        private uint _id = 0;
        private double _masa = 0;
        private double _massFast = 0;
        private int _power = 0;
        private int _powerFast = 0;
        private int _chuteTime = 0;
        private double _tara = 0;
        private ETypKontroliKTP _trybKtp;
        private int _szarza = 0;
        private double _cena = 0;
        private double _progiMin = 0;
        private double _progiMax = 0;
        private uint _idEtyk = 0;
        private uint _idEtykZ = 0;
        private uint _idEtykZZ = 0;
        private double _gestosc = 0;
        private EUnitKTP _unitKtp;
        private ushort _liczbaDniWaznosci = 0;
        private double _vat = 0;
        private System.DateTime _dateTime;
        private string _description;
        private string _ingredients;
        private byte _liczbaPorcji = 0;
        private double _poprawkaKanal1 = 0;
        private double _poprawkaKanal2 = 0;
        private double _poprawkaKanal3 = 0;
        private double _poprawkaKanal4 = 0;
        private int _maskaWyjscDozowania = 0;
        private int _maskaWyjscDozowaniaSzybkiego = 0;
        private double _poprawkaMax = 0;
        private ETypOdchylki _typOdchylki;
        private double _odchylkaDolna = 0;
        private double _odchylkaGorna = 0;
        private ENoYes _kontrolaProgow;
        private double _t1Min = 0;
        private double _t1Max = 0;
        private int _disqualifyingCount2TMin = 0;
        private int _disqualifyingCount2TMax = 0;
        private int _disqualifyingCountTMin = 0;
        private int _disqualifyingCountTMax = 0;
        private double _averageMin = 0;
        private double _averageMax = 0;
        private int _packageCount = 0;
        private double _wkMin = 0;
        private double _wkMax = 0;
        private int _licznoscProbki = 0;
        private bool _kontrolaWewnetrzna = false;
        private int _licznoscPartii = 0;
        private ESrednia _wyliczanieSredniej;
        private uint _idCategory;
        private bool _czasowaSredniaTaraAktywna = false;
        private int _czasowaSredniaTaraGodziny = 0;
        /// <summary>
        /// Defaults to DateTime.MinValue, which the binary form writes as 0 ticks.
        /// </summary>
        private System.DateTime _czasowaSredniaTaraOstatnieWyznaczenie = System.DateTime.MinValue;
        private uint _idCustomImage = 0;
        private uint _idTraceability = 0;
        private int _dodatkowaLiczbaDniWaznosci = 0;
        /// <summary>
        /// Default is the enum value 0, which is also what a missing byte leaves in place.
        /// </summary>
        private EWaluta _waluta = 0;
        /// <summary>
        /// Fixed at 12 elements each, and the shown code never reassigns them. Both binary methods
        /// loop exactly 12 times, so this length is part of the binary layout. The arrays have no
        /// property, no Sequential number and no text form.
        /// </summary>
        private double[] progKontroliDolny = new double[12];
        private double[] progKontroliGorny = new double[12];

        /// <summary>
        /// The Sequential numbers on these properties follow the text order of GetValues and
        /// DoSetValues (id 0, name 1), not the binary order of DoSerialize, which starts with name.
        /// </summary>
        [DisplayNameEx("name")]
        [Sequential(1)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        [DisplayNameEx("code")]
        [Sequential(2)]
        public string code
        {
            get { return _code; }
            set { _code = value; }
        }

        [DisplayNameEx("codeEan13")]
        [Sequential(3)]
        public ulong codeEan13
        {
            get { return _codeEan13; }
            set { _codeEan13 = value; }
        }

        /// <summary>
        /// ReadOnly(true) only marks the property read-only for ComponentModel-based editors. The
        /// setter stays public, and both readers assign it.
        /// </summary>
        [DisplayNameEx("id")]
        [Sequential(0)]
        [ReadOnly(true)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        [DisplayNameEx("masa")]
        [Sequential(4)]
        public double masa
        {
            get { return this._masa; }
            set { this._masa = value; }
        }

        [DisplayNameEx("massFast")]
        [Sequential(5)]
        public double massFast
        {
            get { return _massFast; }
            set { _massFast = value; }
        }

        [DisplayNameEx("power")]
        [Sequential(6)]
        public int power
        {
            get { return _power; }
            set { _power = value; }
        }

        [DisplayNameEx("powerFast")]
        [Sequential(7)]
        public int powerFast
        {
            get { return _powerFast; }
            set { _powerFast = value; }
        }

        [DisplayNameEx("chuteTime")]
        [Sequential(8)]
        public int chuteTime
        {
            get { return _chuteTime; }
            set { _chuteTime = value; }
        }

        [DisplayNameEx("tara")]
        [Sequential(9)]
        public double tara
        {
            get { return _tara; }
            set { _tara = value; }
        }

        [DisplayNameEx("trybKtp")]
        [Sequential(10)]
        public ETypKontroliKTP trybKtp
        {
            get { return _trybKtp; }
            set { _trybKtp = value; }
        }

        [DisplayNameEx("szarza")]
        [Sequential(11)]
        public int szarza
        {
            get { return _szarza; }
            set { _szarza = value; }
        }

        [DisplayNameEx("cena")]
        [Sequential(12)]
        public double cena
        {
            get { return _cena; }
            set { _cena = value; }
        }

        [DisplayNameEx("Progi_Min")]
        [Sequential(13)]
        public double Progi_Min
        {
            get { return _progiMin; }
            set { _progiMin = value; }
        }

        [DisplayNameEx("Progi_Max")]
        [Sequential(14)]
        public double Progi_Max
        {
            get { return _progiMax; }
            set { _progiMax = value; }
        }

        [DisplayNameEx("idEtyk")]
        [Sequential(15)]
        public uint idEtyk
        {
            get { return _idEtyk; }
            set { _idEtyk = value; }
        }

        [DisplayNameEx("idEtykZ")]
        [Sequential(16)]
        public uint idEtykZ
        {
            get { return _idEtykZ; }
            set { _idEtykZ = value; }
        }

        [DisplayNameEx("idEtykZZ")]
        [Sequential(17)]
        public uint idEtykZZ
        {
            get { return _idEtykZZ; }
            set { _idEtykZZ = value; }
        }

        [DisplayNameEx("gestosc")]
        [Sequential(18)]
        public double gestosc
        {
            get { return _gestosc; }
            set { _gestosc = value; }
        }

        [DisplayNameEx("unitKtp")]
        [Sequential(19)]
        public EUnitKTP unitKtp
        {
            get { return _unitKtp; }
            set { _unitKtp = value; }
        }

        [DisplayNameEx("liczbaDniWaznosci")]
        [Sequential(20)]
        public ushort liczbaDniWaznosci
        {
            get { return _liczbaDniWaznosci; }
            set { _liczbaDniWaznosci = value; }
        }

        [DisplayNameEx("vat")]
        [Sequential(21)]
        public double vat
        {
            get { return _vat; }
            set { _vat = value; }
        }

        [DisplayNameEx("dateTime")]
        [Sequential(22)]
        public System.DateTime dateTime
        {
            get { return _dateTime; }
            set { _dateTime = value; }
        }

        [DisplayNameEx("description")]
        [Sequential(23)]
        public string description
        {
            get { return _description; }
            set { _description = value; }
        }

        [DisplayNameEx("ingredients")]
        [Sequential(24)]
        public string ingredients
        {
            get { return _ingredients; }
            set { _ingredients = value; }
        }

        [DisplayNameEx("liczbaPorcji")]
        [Sequential(25)]
        public byte liczbaPorcji
        {
            get { return _liczbaPorcji; }
            set { _liczbaPorcji = value; }
        }

        [DisplayNameEx("poprawkaKanal1")]
        [Sequential(26)]
        public double poprawkaKanal1
        {
            get { return _poprawkaKanal1; }
            set { _poprawkaKanal1 = value; }
        }

        [DisplayNameEx("poprawkaKanal2")]
        [Sequential(27)]
        public double poprawkaKanal2
        {
            get { return _poprawkaKanal2; }
            set { _poprawkaKanal2 = value; }
        }

        [DisplayNameEx("poprawkaKanal3")]
        [Sequential(28)]
        public double poprawkaKanal3
        {
            get { return _poprawkaKanal3; }
            set { _poprawkaKanal3 = value; }
        }

        [DisplayNameEx("poprawkaKanal4")]
        [Sequential(29)]
        public double poprawkaKanal4
        {
            get { return _poprawkaKanal4; }
            set { _poprawkaKanal4 = value; }
        }


        /// <summary>
        /// Browsable(false) hides the raw mask from ComponentModel property lists. The
        /// WyjscDozowania wrapper reaches the same value through its delegates.
        /// </summary>
        [DisplayNameEx("maskaWyjscDozowania")]
        [Sequential(30)]
        [Browsable(false)]
        public int maskaWyjscDozowania
        {
            get { return _maskaWyjscDozowania; }
            set { _maskaWyjscDozowania = value; }
        }

        /// <summary>
        /// Hidden the same way; WyjscDozowaniaFast reaches this value through its delegates.
        /// </summary>
        [DisplayNameEx("maskaWyjscDozowaniaSzybkiego")]
        [Sequential(31)]
        [Browsable(false)]
        public int maskaWyjscDozowaniaSzybkiego
        {
            get { return _maskaWyjscDozowaniaSzybkiego; }
            set { _maskaWyjscDozowaniaSzybkiego = value; }
        }

        [DisplayNameEx("poprawkaMax")]
        [Sequential(32)]
        public double poprawkaMax
        {
            get { return _poprawkaMax; }
            set { _poprawkaMax = value; }
        }

        [DisplayNameEx("typOdchylki")]
        [Sequential(33)]
        public ETypOdchylki typOdchylki
        {
            get { return _typOdchylki; }
            set { _typOdchylki = value; }
        }

        [DisplayNameEx("odchylkaDolna")]
        [Sequential(34)]
        public double odchylkaDolna
        {
            get { return _odchylkaDolna; }
            set { _odchylkaDolna = value; }
        }

        [DisplayNameEx("odchylkaGorna")]
        [Sequential(35)]
        public double odchylkaGorna
        {
            get { return _odchylkaGorna; }
            set { _odchylkaGorna = value; }
        }

        /// <summary>
        /// Sequential number 36 matches this field's text position. In the binary layout it comes
        /// after the 24 threshold values, at position 60.
        /// </summary>
        [DisplayNameEx("kontrolaProgow")]
        [Sequential(36)]
        public ENoYes kontrolaProgow
        {
            get { return _kontrolaProgow; }
            set { _kontrolaProgow = value; }
        }

        [DisplayNameEx("T1Min")]
        [Sequential(37)]
        public double T1Min
        {
            get { return _t1Min; }
            set { _t1Min = value; }
        }

        [DisplayNameEx("T1Max")]
        [Sequential(38)]
        public double T1Max
        {
            get { return _t1Max; }
            set { _t1Max = value; }
        }

        [DisplayNameEx("DisqualifyingCount2TMin")]
        [Sequential(39)]
        public int DisqualifyingCount2TMin
        {
            get { return _disqualifyingCount2TMin; }
            set { _disqualifyingCount2TMin = value; }
        }

        [DisplayNameEx("DisqualifyingCount2TMax")]
        [Sequential(40)]
        public int DisqualifyingCount2TMax
        {
            get { return _disqualifyingCount2TMax; }
            set { _disqualifyingCount2TMax = value; }
        }

        [DisplayNameEx("DisqualifyingCountTMin")]
        [Sequential(41)]
        public int DisqualifyingCountTMin
        {
            get { return _disqualifyingCountTMin; }
            set { _disqualifyingCountTMin = value; }
        }

        [DisplayNameEx("DisqualifyingCountTMax")]
        [Sequential(42)]
        public int DisqualifyingCountTMax
        {
            get { return _disqualifyingCountTMax; }
            set { _disqualifyingCountTMax = value; }
        }

        [DisplayNameEx("AverageMin")]
        [Sequential(43)]
        public double AverageMin
        {
            get { return _averageMin; }
            set { _averageMin = value; }
        }

        [DisplayNameEx("AverageMax")]
        [Sequential(44)]
        public double AverageMax
        {
            get { return _averageMax; }
            set { _averageMax = value; }
        }

        [DisplayNameEx("PackageCount")]
        [Sequential(45)]
        public int PackageCount
        {
            get { return _packageCount; }
            set { _packageCount = value; }
        }

        [DisplayNameEx("WkMin")]
        [Sequential(46)]
        public double WkMin
        {
            get { return _wkMin; }
            set { _wkMin = value; }
        }

        [DisplayNameEx("WkMax")]
        [Sequential(47)]
        public double WkMax
        {
            get { return _wkMax; }
            set { _wkMax = value; }
        }

        [DisplayNameEx("LicznoscProbki")]
        [Sequential(48)]
        public int LicznoscProbki
        {
            get { return _licznoscProbki; }
            set { _licznoscProbki = value; }
        }


        /// <summary>
        /// Stored as one byte in the binary form and through BoolToString and BoolFromString in the
        /// text form. The TypeConverter attribute names the converter that ComponentModel uses for
        /// this property.
        /// </summary>
        [DisplayNameEx("KontrolaWewnetrzna")]
        [Sequential(49)]
        [TypeConverter(typeof(LocalizedBooleanConverter))]
        public bool KontrolaWewnetrzna
        {
            get { return _kontrolaWewnetrzna; }
            set { _kontrolaWewnetrzna = value; }
        }

        [DisplayNameEx("LicznoscPartii")]
        [Sequential(50)]
        public int LicznoscPartii
        {
            get { return _licznoscPartii; }
            set { _licznoscPartii = value; }
        }

        [DisplayNameEx("WyliczanieSredniej")]
        [Sequential(51)]
        public ESrednia WyliczanieSredniej
        {
            get { return _wyliczanieSredniej; }
            set { _wyliczanieSredniej = value; }
        }

        [DisplayNameEx("idCategory")]
        [Sequential(52)]
        public uint idCategory
        {
            get { return _idCategory; }
            set { _idCategory = value; }
        }

        [DisplayNameEx("CzasowaSredniaTaraAktywna")]
        [Sequential(53)]
        [TypeConverter(typeof(LocalizedBooleanConverter))]
        public bool CzasowaSredniaTaraAktywna
        {
            get { return _czasowaSredniaTaraAktywna; }
            set { _czasowaSredniaTaraAktywna = value; }
        }

        [DisplayNameEx("CzasowaSredniaTaraGodziny")]
        [Sequential(54)]
        public int CzasowaSredniaTaraGodziny
        {
            get { return _czasowaSredniaTaraGodziny; }
            set { _czasowaSredniaTaraGodziny = value; }
        }

        /// <summary>
        /// Marked read-only for editors, but both readers assign it through the public setter. The
        /// binary form stores raw ticks, and the text form uses ToString with invariant.
        /// </summary>
        [DisplayNameEx("CzasowaSredniaTaraOstatnieWyznaczenie")]
        [Sequential(55)]
        [ReadOnly(true)]
        public System.DateTime CzasowaSredniaTaraOstatnieWyznaczenie
        {
            get { return _czasowaSredniaTaraOstatnieWyznaczenie; }
            set { _czasowaSredniaTaraOstatnieWyznaczenie = value; }
        }

        [DisplayNameEx("idCustomImage")]
        [Sequential(56)]
        public uint idCustomImage
        {
            get { return _idCustomImage; }
            set { _idCustomImage = value; }
        }

        [DisplayNameEx("idTraceability")]
        [Sequential(57)]
        public uint idTraceability
        {
            get { return _idTraceability; }
            set { _idTraceability = value; }
        }

        [DisplayNameEx("dodatkowaLiczbaDniWaznosci")]
        [Sequential(58)]
        public int dodatkowaLiczbaDniWaznosci
        {
            get { return _dodatkowaLiczbaDniWaznosci; }
            set { _dodatkowaLiczbaDniWaznosci = value; }
        }

        
        /// <summary>
        /// Written last in both forms. So it is the first field left unchanged when shorter data
        /// from an earlier layout is read.
        /// </summary>
        [DisplayNameEx("Waluta")]
        [Sequential(59)]
        public EWaluta Waluta
        {
            get { return _waluta; }
            set { _waluta = value; }
        }
        
        #endregion
    }
}
