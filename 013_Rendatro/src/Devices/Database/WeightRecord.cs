/*
 * Holds one weighing result as 57 flat fields and converts it to and from two positional formats:
 * a binary stream through DoSerialize and DoDeserialize, and a list of strings through DoGetValues
 * and DoSetValues. All four methods walk the fields in the order of the Sequential numbers on the
 * properties, so a value is known only by its position. Both reading paths require a fixed leading
 * block and then accept input that stops early, leaving later fields as they were. The properties
 * are plain pass-throughs with no checks.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using Rendatro.Communication.Localization;
using Rendatro.Streaming;
using Rendatro.Utils;

namespace Rendatro.Devices.Database {
    /// <summary>
    /// Marks the type read-only for component-model editors such as a property grid, with
    /// NettoAct_Value as the default entry; the public setters still work from code.
    /// </summary>
    [DefaultProperty("NettoAct_Value")]
    [ReadOnly(true)]
    public class WeightRecord : SequentialSerializer {
        /// <summary>
        /// Builds an empty record and passes the bytes to the inherited Serializer, so any field
        /// that input does not reach keeps its default (0, null, false or DateTime.MinValue).
        /// </summary>
        public static WeightRecord Create(byte[] input) {
            var result = new WeightRecord();
            result.Serializer.Deserialize(input);
            return result;
        }

        /// <summary>
        /// Backing fields, declared in the same order as the positional formats below; each
        /// property only reads or writes its field.
        /// </summary>
        private uint id;
        private DateTime dateTime;
        private double nettoAct_value;
        private Unit nettoAct_unit;
        private byte nettoAct_precision;
        private double nettoCal_value;
        private Unit nettoCal_unit;
        private byte nettoCal_precision;
        private double tare;
        private byte platformNo;
        private ELandrynki landrynkiValue;
        private uint idoper;
        private uint idtowar;
        private uint idkontrola;
        private uint idkontrah;
        private uint idopak;
        private uint idmagazsource;
        private uint idmagazdest;
        private uint idsredniatara;
        private string nrserii;
        private uint idzlecenia;

        private DateTime timestart;
        private uint idsamochod;
        private ELoad loadingValue;
        private EDirection directionValue;
        private double masaZadana;
        /// <summary>
        /// The explicit 0 equals the uint default, so this id behaves like the others when a read
        /// stops before reaching it.
        /// </summary>
        private uint idraportureceptury = 0;
        private uint idkontrolakomp;
        private uint idkontrolatabl;
        private EnvAlerts environmentalert;
        private ETypWazeniaSkladnika typWazeniaSkladnika;
        private string partia;
        private int iStat;
        private int iWaz;
        private int numerskladnika;
        private string kodskladnika;
        private double masanawazki;
        private uint idprostejstrecept;
        private uint idkontrolanet;
        private bool firstprobe;
        private EStatusWazenieKTP statusWazeniaKTP;
        private uint idRaportSQC;
        private uint idtransakcji;
        private uint idzestawopak;
        private byte precision;
        private uint idtraceability;
        private uint idzmuniw1;
        private uint idzmuniw2;
        private uint idzmuniw3;
        private uint idzmuniw4;
        private uint idzmuniw5;
        private double masaNominalna;
        private double cena;
        private EWaluta waluta;
        private byte wazeniebledne;
        private double min;
        private double max;

        /// <summary>
        /// Sequential numbers run from 0 to 56 without gaps and follow the order used by
        /// DoSerialize, DoDeserialize, GetValues and DoSetValues; a new property takes the next
        /// number and goes at the end of all four methods, after every existing field.
        /// </summary>
        [Sequential(0), DisplayNameEx("ID")]
        public UInt32 ID { get { return id; } set { id = value; } }

        [Sequential(1), DisplayNameEx("DateTime")]
        public DateTime DateTime { get { return dateTime; } set { dateTime = value; } }

        [Sequential(2), DisplayNameEx("NettoAct_Value")]
        public double NettoAct_Value { get { return nettoAct_value; } set { nettoAct_value = value; } }

        [Sequential(3), DisplayNameEx("NettoAct_Unit")]
        public Unit NettoAct_Unit { get { return nettoAct_unit; } set { nettoAct_unit = value; } }

        [Sequential(4), DisplayNameEx("NettoAct_Precision")]
        public Byte NettoAct_Precision { get { return nettoAct_precision; } set { nettoAct_precision = value; } }

        [Sequential(5), DisplayNameEx("NettoCal_Value")]
        public double NettoCal_Value { get { return nettoCal_value; } set { nettoCal_value = value; } }

        [Sequential(6), DisplayNameEx("NettoCal_Unit")]
        public Unit NettoCal_Unit { get { return nettoCal_unit; } set { nettoCal_unit = value; } }

        [Sequential(7), DisplayNameEx("NettoCal_Precision")]
        public byte NettoCal_Precision { get { return nettoCal_precision; } set { nettoCal_precision = value; } }

        [Sequential(8), DisplayNameEx("Tare")]
        public double Tare { get { return tare; } set { tare = value; } }

        [Sequential(9), DisplayNameEx("PlatformNo")]
        public byte PlatformNo { get { return platformNo; } set { platformNo = value; } }

        [Sequential(10), DisplayNameEx("landrynki")]
        public ELandrynki landrynki { get { return landrynkiValue; } set { landrynkiValue = value; } }

        [Sequential(11), DisplayNameEx("idOper")]
        public uint idOper { get { return idoper; } set { idoper = value; } }

        [Sequential(12), DisplayNameEx("idTowar")]
        public uint idTowar { get { return idtowar; } set { idtowar = value; } }

        [Sequential(13), DisplayNameEx("idKontrola")]
        public uint idKontrola { get { return idkontrola; } set { idkontrola = value; } }

        [Sequential(14), DisplayNameEx("idKontrah")]
        public uint idKontrah { get { return idkontrah; } set { idkontrah = value; } }

        [Sequential(15), DisplayNameEx("idOpak")]
        public uint idOpak { get { return idopak; } set { idopak = value; } }

        [Sequential(16), DisplayNameEx("idMagazSource")]
        public uint idMagazSource { get { return idmagazsource; } set { idmagazsource = value; } }

        [Sequential(17), DisplayNameEx("idMagazDest")]
        public uint idMagazDest { get { return idmagazdest; } set { idmagazdest = value; } }

        [Sequential(18), DisplayNameEx("idSredniaTara")]
        public uint idSredniaTara { get { return idsredniatara; } set { idsredniatara = value; } }

        [Sequential(19), DisplayNameEx("NrSerii")]
        public string NrSerii { get { return nrserii; } set { nrserii = value; } }

        [Sequential(20), DisplayNameEx("idZlecenia")]
        public uint idZlecenia { get { return idzlecenia; } set { idzlecenia = value; } }

        [Sequential(21), DisplayNameEx("timeStart.sam")]
        public DateTime timeStart { get { return timestart; } set { timestart = value; } }

        [Sequential(22), DisplayNameEx("idSamochod")]
        public uint idSamochod { get { return idsamochod; } set { idsamochod = value; } }

        [Sequential(23), DisplayNameEx("loading")]
        public ELoad loading { get { return loadingValue; } set { loadingValue = value; } }

        [Sequential(24), DisplayNameEx("direction")]
        public EDirection direction { get { return directionValue; } set { directionValue = value; } }

        [Sequential(25), DisplayNameEx("MasaZadana")]
        public double MasaZadana { get { return masaZadana; } set { masaZadana = value; } }

        [Sequential(26), DisplayNameEx("idRaportuRecept")]
        public uint idRaportuRecept { get { return idraportureceptury; } set { idraportureceptury = value; } }

        [Sequential(27), DisplayNameEx("idKontrolaKomp")]
        public uint idKontrolaKomp { get { return idkontrolakomp; } set { idkontrolakomp = value; } }

        [Sequential(28), DisplayNameEx("idKontrolaTabl")]
        public uint idKontrolaTabl { get { return idkontrolatabl; } set { idkontrolatabl = value; } }

        [Sequential(29), DisplayNameEx("environmentAlerts")]
        public EnvAlerts environmentAlerts { get { return environmentalert; } set { environmentalert = value; } }

        [Sequential(30), DisplayNameEx("TypWazeniaSkladnika")]
        public ETypWazeniaSkladnika TypWazeniaSkladnika { get { return typWazeniaSkladnika; } set { typWazeniaSkladnika = value; } }

        [Sequential(31), DisplayNameEx("NrPartii")]
        public string NrPartii { get { return partia; } set { partia = value; } }

        [Sequential(32), DisplayNameEx("licznik_statystyka")]
        public int licznik_statystyka { get { return iStat; } set { iStat = value; } }

        [Sequential(33), DisplayNameEx("licznik_wazen")]
        public int licznik_wazen { get { return iWaz; } set { iWaz = value; } }

        [Sequential(34), DisplayNameEx("numerSkladnika")]
        public int numerSkladnika { get { return numerskladnika; } set { numerskladnika = value; } }

        [Sequential(35), DisplayNameEx("kodSkladnika")]
        public string kodSkladnika { get { return kodskladnika; } set { kodskladnika = value; } }

        [Sequential(36), DisplayNameEx("masaNawazki")]
        public double masaNawazki { get { return masanawazki; } set { masanawazki = value; } }

        [Sequential(37), DisplayNameEx("idRaportuReceptProstej")]
        public uint idRaportuReceptProstej { get { return idprostejstrecept; } set { idprostejstrecept = value; } }

        [Sequential(38), DisplayNameEx("idKontrolaNet")]
        public uint idKontrolaNet { get { return idkontrolanet; } set { idkontrolanet = value; } }

        [Sequential(39), DisplayNameEx("KTPNetPierwszaProba"), TypeConverter(typeof(LocalizedBooleanConverter))]
        public bool KTPNetPierwszaProba { get { return firstprobe; } set { firstprobe = value; } }

        [Sequential(40), DisplayNameEx("KTPNetStatusWazenia")]
        public EStatusWazenieKTP KTPNetStatusWazenia { get { return statusWazeniaKTP; } set { statusWazeniaKTP = value; } }

        [Sequential(41), DisplayNameEx("idRaportSqc")]
        public uint idRaportSqc { get { return idRaportSQC; } set { idRaportSQC = value; } }

        [Sequential(42), DisplayNameEx("idTransakcji")]
        public uint idTransakcji { get { return idtransakcji; } set { idtransakcji = value; } }
        
        [Sequential(43), DisplayNameEx("idZestawOpak")]
        public uint idZestawOpak { get { return idzestawopak; } set { idzestawopak = value; } }
        
        [Sequential(44), DisplayNameEx("Precision")]
        public byte Precision { get { return precision; } set { precision = value; } }

        [Sequential(45), DisplayNameEx("idTraceability")]
        public uint idTraceability { get { return idtraceability; } set { idtraceability = value; } }
        [Sequential(46), DisplayNameEx("idZmUniw1")]
        public uint idZmUniw1 { get { return idzmuniw1; } set { idzmuniw1 = value; } }
        [Sequential(47), DisplayNameEx("idZmUniw2")]
        public uint idZmUniw2 { get { return idzmuniw2; } set { idzmuniw2 = value; } }
        [Sequential(48), DisplayNameEx("idZmUniw3")]
        public uint idZmUniw3 { get { return idzmuniw3; } set { idzmuniw3 = value; } }
        [Sequential(49), DisplayNameEx("idZmUniw4")]
        public uint idZmUniw4 { get { return idzmuniw4; } set { idzmuniw4 = value; } }
        [Sequential(50), DisplayNameEx("idZmUniw5")]
        public uint idZmUniw5 { get { return idzmuniw5; } set { idzmuniw5 = value; } }
        [Sequential(51), DisplayNameEx("MasaNominalna")]
        public double MasaNominalna { get { return masaNominalna; } set { masaNominalna = value; } }
        [Sequential(52), DisplayNameEx("Cena")]
        public double Cena { get { return cena; } set { cena = value; } }
        [Sequential(53), DisplayNameEx("Waluta")]
        public EWaluta Waluta { get { return waluta; } set { waluta = value; } }

        [Sequential(54), DisplayNameEx("wazenieBledne")]
        public byte wazenieBledne { get { return wazeniebledne; } set { wazeniebledne = value; } }

        [Sequential(55), DisplayNameEx("Min")]
        public double Min { get { return min; } set { min = value; } }
        [Sequential(56), DisplayNameEx("Max")]
        public double Max { get { return max; } set { max = value; } }

        /// <summary>
        /// Writes every field in Sequential order with BinaryWriter's fixed sizes: 4 bytes for uint
        /// and int, 8 for double, 1 for byte and bool, and strings with a length prefix. Enums are
        /// narrowed to one byte, except environmental alerts, which take four.
        /// </summary>
        protected override void DoSerialize(System.IO.BinaryWriter writer) {
            writer.Write(id);
            // DoDeserialize reads this slot back as an Int64 and passes it to DateTime.FromBinary;
            // timestart is handled the same way further on.
            writer.Write(SerializedDateTime(dateTime));
            writer.Write(nettoAct_value);
            // The byte cast keeps only the low eight bits of the enum; DoDeserialize casts that
            // byte straight back, so a Unit value of 3 is stored as 3 and returns as 3.
            writer.Write((byte)nettoAct_unit);
            writer.Write(nettoAct_precision);
            writer.Write(nettoCal_value);
            writer.Write((byte)nettoCal_unit);
            writer.Write(nettoCal_precision);
            writer.Write(tare);
            // With the default unchecked arithmetic, platform 2 is stored as 1, and platform 0
            // wraps to 255; the read side adds one and wraps 256 back to 0, so every byte value
            // survives a write followed by a read.
            writer.Write((byte)(platformNo - 1));
            writer.Write((byte)landrynkiValue);
            writer.Write(idoper);
            writer.Write(idtowar);
            writer.Write(idkontrola);
            writer.Write(idkontrah);
            writer.Write(idopak);
            writer.Write(idmagazsource);
            writer.Write(idmagazdest);
            writer.Write(idsredniatara);
            // Of the three strings, only nrserii goes through SerializedString, while partia and
            // kodskladnika are written directly with a null replaced by an empty string;
            // DoDeserialize reads all three with ReadString.
            writer.Write(SerializedString(nrserii));
            writer.Write(idzlecenia);
            writer.Write(SerializedDateTime(timestart));
            writer.Write(idsamochod);
            writer.Write((byte)loadingValue);
            writer.Write((byte)directionValue);
            writer.Write(masaZadana);
            writer.Write(idraportureceptury);
            writer.Write(idkontrolakomp);
            writer.Write(idkontrolatabl);
            // Written as a full uint, so DoDeserialize must read four bytes here, unlike the
            // one-byte enums around it.
            writer.Write((uint)environmentalert);
            // TypWazeniaSkladnika is written as one byte in this slot and read back into it.
            writer.Write((byte)typWazeniaSkladnika);
            // A null partia is written as an empty string, so after a write and a read it comes
            // back as an empty string rather than null.
            writer.Write(partia ?? string.Empty);
            writer.Write(iStat);
            writer.Write(iWaz);
            writer.Write(numerskladnika);
            writer.Write(kodskladnika ?? string.Empty);
            writer.Write(masanawazki);
            writer.Write(idprostejstrecept);
            writer.Write(idkontrolanet);
            // BinaryWriter stores a bool as one byte, which ReadBoolean in DoDeserialize consumes.
            writer.Write(firstprobe);
            writer.Write((byte)statusWazeniaKTP);
            writer.Write(idRaportSQC);
            writer.Write(idtransakcji);
            writer.Write(idzestawopak);
            writer.Write(precision);
            writer.Write(idtraceability);
            writer.Write(idzmuniw1);
            writer.Write(idzmuniw2);
            writer.Write(idzmuniw3);
            writer.Write(idzmuniw4);
            writer.Write(idzmuniw5);
            writer.Write(masaNominalna);
            writer.Write(cena);
            writer.Write((byte)waluta);
            writer.Write(wazeniebledne);
            writer.Write(min);
            writer.Write(max);
        }

        /// <summary>
        /// Reads the fields back in the order DoSerialize wrote them. The leading block, from id
        /// through idzlecenia, is read with no handler, so input that ends there makes the
        /// exception reach the caller. Every return after that yields true.
        /// </summary>
        protected override bool DoDeserialize(System.IO.BinaryReader reader) {
            id = reader.ReadUInt32();
            // FromBinary also restores the DateTime Kind stored in the 64-bit value.
            dateTime = DateTime.FromBinary(reader.ReadInt64());
            nettoAct_value = reader.ReadDouble();
            nettoAct_unit = (Unit)reader.ReadByte();
            nettoAct_precision = reader.ReadByte();
            nettoCal_value = reader.ReadDouble();
            nettoCal_unit = (Unit)reader.ReadByte();
            nettoCal_precision = reader.ReadByte();
            tare = reader.ReadDouble();
            // The stored byte is one less than the platform number: a stored 0 becomes 1 here.
            // DoSerialize writes platformNo less one, so a binary write followed by a read keeps it.
            platformNo = (byte)(reader.ReadByte() + 1);
            landrynkiValue = (ELandrynki)reader.ReadByte();
            idoper = reader.ReadUInt32();
            idtowar = reader.ReadUInt32();
            idkontrola = reader.ReadUInt32();
            idkontrah = reader.ReadUInt32();
            idopak = reader.ReadUInt32();
            idmagazsource = reader.ReadUInt32();
            idmagazdest = reader.ReadUInt32();
            idsredniatara = reader.ReadUInt32();
            nrserii = reader.ReadString();
            idzlecenia = reader.ReadUInt32();
            // From timestart onward any exception, such as the end of the stream, ends the read
            // with true, and each field not yet reached keeps its previous value. For example,
            // input that ends right after idZestawOpak loads everything up to that field and
            // leaves Precision, the five idZmUniw values, Min and Max at 0 on a record made by
            // Create.
            try {
                timestart = DateTime.FromBinary(reader.ReadInt64());
                idsamochod = reader.ReadUInt32();
                loadingValue = (ELoad)reader.ReadByte();
                directionValue = (EDirection)reader.ReadByte();
                masaZadana = reader.ReadDouble();
                idraportureceptury = reader.ReadUInt32();
                idkontrolakomp = reader.ReadUInt32();
                idkontrolatabl = reader.ReadUInt32();
                environmentalert = (EnvAlerts)reader.ReadUInt32();
                // This reads back the byte written for it in DoSerialize.
                TypWazeniaSkladnika = (ETypWazeniaSkladnika)reader.ReadByte();
                NrPartii = reader.ReadString();
                licznik_statystyka = reader.ReadInt32();
                licznik_wazen = reader.ReadInt32();
                numerSkladnika = reader.ReadInt32();
                kodSkladnika = reader.ReadString();
                masaNawazki = reader.ReadDouble();
                idRaportuReceptProstej = reader.ReadUInt32();
                idKontrolaNet = reader.ReadUInt32();
                KTPNetPierwszaProba = reader.ReadBoolean();
                KTPNetStatusWazenia = (EStatusWazenieKTP)reader.ReadByte();
                idRaportSqc = reader.ReadUInt32();
                idTransakcji = reader.ReadUInt32();
                idZestawOpak = reader.ReadUInt32();
                // Each of these guards stops at the first read that fails and returns true, the
                // same result the outer catch gives.
                try { Precision = reader.ReadByte(); }        catch { return true; }
                try { idTraceability = reader.ReadUInt32();   } catch { return true; }
                try { idZmUniw1 = reader.ReadUInt32();        } catch { return true; }
                try { idZmUniw2 = reader.ReadUInt32();        } catch { return true; }
                try { idZmUniw3 = reader.ReadUInt32();        } catch { return true; }
                try { idZmUniw4 = reader.ReadUInt32();        } catch { return true; }
                try { idZmUniw5 = reader.ReadUInt32();        } catch { return true; }
                try { MasaNominalna = reader.ReadDouble();    } catch { return true; }
                try { Cena = reader.ReadDouble();             } catch { return true; }
                try { Waluta = (EWaluta)reader.ReadByte();    } catch { return true; }
                try { wazenieBledne = reader.ReadByte();    } catch { return true; }
                try { Min = reader.ReadDouble(); }    catch { return true; }
                try { Max = reader.ReadDouble(); }    catch { return true; }
            }
            catch
            {
                return true;
            }

            // Reached after all 57 slots are read; because the early exits return the same value,
            // a caller cannot tell a complete record from a short one by the result.
            return true;
        }

        /// <summary>
        /// Appends the 57 strings from GetValues to the list in Sequential order; DoSetValues
        /// expects them in that same order.
        /// </summary>
        protected override void DoGetValues(SequentialStringList writer) {
            writer.AddRange(GetValues());
        }

        /// <summary>
        /// Produces one string per field. Enums appear as their numeric value, for example "2"
        /// rather than a name, and doubles use the invariant number format, so 1.5 is always "1.5"
        /// whatever the current culture. platformNo is written as it is, not less one as in the
        /// binary form. Both DateTime values use the invariant general pattern, which carries no
        /// fraction of a second, so reading the text back keeps only whole seconds.
        /// </summary>
        string[] GetValues() {
            return new string[] {
                id.ToString(invariant.NumberFormat),
                dateTime.ToString(invariant),
                nettoAct_value.ToString(invariant.NumberFormat),
                ((byte)nettoAct_unit).ToString(invariant.NumberFormat),
                nettoAct_precision.ToString(invariant.NumberFormat),
                nettoCal_value.ToString(invariant.NumberFormat),
                ((byte)nettoCal_unit).ToString(invariant.NumberFormat),
                nettoCal_precision.ToString(invariant.NumberFormat),
                tare.ToString(invariant.NumberFormat),
                platformNo.ToString(invariant.NumberFormat),
                ((byte)landrynkiValue).ToString(invariant.NumberFormat),
                idoper.ToString(invariant.NumberFormat),
                idtowar.ToString(invariant.NumberFormat),
                idkontrola.ToString(invariant.NumberFormat),
                idkontrah.ToString(invariant.NumberFormat),
                idopak.ToString(invariant.NumberFormat),
                idmagazsource.ToString(invariant.NumberFormat),
                idmagazdest.ToString(invariant.NumberFormat),
                idsredniatara.ToString(invariant.NumberFormat),
                SerializedString(nrserii),
                idzlecenia.ToString(invariant.NumberFormat),
                timestart.ToString(invariant),
                idsamochod.ToString(),
                ((byte)loadingValue).ToString(),
                ((byte)directionValue).ToString(invariant),
                masaZadana.ToString(invariant.NumberFormat),
                idraportureceptury.ToString(),
                idkontrolakomp.ToString(),
                idkontrolatabl.ToString(),
                ((uint)environmentalert).ToString(),
                ((byte)TypWazeniaSkladnika).ToString(),
                partia ?? string.Empty,
                iStat.ToString(),
                iWaz.ToString(),
                numerskladnika.ToString(),
                kodskladnika ?? string.Empty,
                masanawazki.ToString(invariant.NumberFormat),
                idprostejstrecept.ToString(),
                idkontrolanet.ToString(),
                BoolToString(firstprobe),
                ((byte)statusWazeniaKTP).ToString(),
                idRaportSQC.ToString(),
                idtransakcji.ToString(),
                idzestawopak.ToString(),
                precision.ToString(),
                idtraceability.ToString(),
                idzmuniw1.ToString(),
                idzmuniw2.ToString(),
                idzmuniw3.ToString(),
                idzmuniw4.ToString(),
                idzmuniw5.ToString(),
                MasaNominalna.ToString(invariant.NumberFormat),
                Cena.ToString(invariant.NumberFormat),
                ((byte)Waluta).ToString(),
                wazenieBledne.ToString(),
                Min.ToString(invariant.NumberFormat),
                Max.ToString(invariant.NumberFormat)
            };
        }

        /// <summary>
        /// Consumes strings in the order GetValues produces them. The first 21 entries, id through
        /// idzlecenia, are parsed outside any handler, so a missing or malformed entry there throws
        /// to the caller.
        /// </summary>
        protected override void DoSetValues(SequentialStringList reader) {
            this.id = uint.Parse(reader.GetNext());
            // Parses the text GetValues wrote with the invariant culture, so a value stored as
            // 10:15:30.750 returns as 10:15:30.
            this.dateTime = DateTime.Parse(reader.GetNext(), invariant);
            this.nettoAct_value = double.Parse(reader.GetNext(), invariant.NumberFormat);
            // Enum.Parse accepts the numeric strings GetValues writes, so "2" yields Unit value 2;
            // with ignoreCase set, member names in any letter case also parse.
            this.nettoAct_unit = (Unit)Enum.Parse(typeof(Unit), reader.GetNext(), true);
            // NumberStyles.Any with the current culture also accepts signs, group separators and
            // currency symbols; a result outside 0 to 255 throws OverflowException.
            this.nettoAct_precision = byte.Parse(reader.GetNext(), NumberStyles.Any);
            this.nettoCal_value = double.Parse(reader.GetNext(), invariant.NumberFormat);
            this.nettoCal_unit = (Unit)Enum.Parse(typeof(Unit), reader.GetNext(), true);
            this.nettoCal_precision = byte.Parse(reader.GetNext(), NumberStyles.Any);
            this.tare = double.Parse(reader.GetNext(), invariant.NumberFormat);
            // Taken as written, with no adjustment by one, because GetValues stores the platform
            // number unchanged.
            this.platformNo = byte.Parse(reader.GetNext(), NumberStyles.Any);
            this.landrynkiValue = (ELandrynki)Enum.Parse(typeof(ELandrynki), reader.GetNext(), true);
            this.idoper = uint.Parse(reader.GetNext(), invariant);
            this.idtowar = uint.Parse(reader.GetNext(), invariant);
            this.idkontrola = uint.Parse(reader.GetNext(), invariant);
            this.idkontrah = uint.Parse(reader.GetNext(), invariant);
            this.idopak = uint.Parse(reader.GetNext());
            this.idmagazsource = uint.Parse(reader.GetNext());
            this.idmagazdest = uint.Parse(reader.GetNext());
            this.idsredniatara = uint.Parse(reader.GetNext());
            // Stored as received; GetValues wrote this entry through SerializedString.
            this.nrserii = reader.GetNext();
            this.idzlecenia = uint.Parse(reader.GetNext());
            // Parse and read failures from here on are swallowed by the empty catch, with no
            // signal to the caller, and fields not yet reached keep their previous values.
            try
            {
                this.timestart = DateTime.Parse(reader.GetNext(), invariant);
                this.idsamochod = uint.Parse(reader.GetNext());
                this.loadingValue = (ELoad)Enum.Parse(typeof(ELoad), reader.GetNext(), true);
                this.directionValue = (EDirection)Enum.Parse(typeof(EDirection), reader.GetNext(), true);
                this.masaZadana = double.Parse(reader.GetNext(), invariant.NumberFormat);
                this.idraportureceptury = uint.Parse(reader.GetNext());
                this.idkontrolakomp = uint.Parse(reader.GetNext());
                this.idkontrolatabl = uint.Parse(reader.GetNext());
                this.environmentalert = (EnvAlerts)Enum.Parse(typeof(EnvAlerts), reader.GetNext(), true);
                // For this entry and the seven after it, an exhausted list gives a default instead
                // of an error: 0, an empty string, -1, -1, 0, an empty string, 0.0 and 0. Both
                // counters thus become -1 here, while a short binary input leaves them unchanged.
                this.TypWazeniaSkladnika = (ETypWazeniaSkladnika)(reader.HasNext == true ? byte.Parse(reader.GetNext()) : 0);
                this.NrPartii = reader.HasNext == true ? reader.GetNext() : string.Empty;
                this.licznik_statystyka = reader.HasNext == true ? int.Parse(reader.GetNext()) : -1;
                this.licznik_wazen = reader.HasNext == true ? int.Parse(reader.GetNext()) : -1;
                this.numerSkladnika = reader.HasNext == true ? int.Parse(reader.GetNext()) : 0;
                this.kodSkladnika = reader.HasNext == true ? reader.GetNext() : string.Empty;
                this.masaNawazki = reader.HasNext == true ? double.Parse(reader.GetNext(), invariant.NumberFormat) : 0.0;
                this.idRaportuReceptProstej = reader.HasNext == true ? uint.Parse(reader.GetNext()) : 0;
                // From this entry on there is no HasNext check, so running out of entries makes
                // GetNext or the parse fail, and the catch ends the method.
                this.idKontrolaNet = uint.Parse(reader.GetNext());
                // Reads back the entry that GetValues wrote with BoolToString.
                this.KTPNetPierwszaProba = BoolFromString(reader.GetNext());
                this.KTPNetStatusWazenia = (EStatusWazenieKTP)byte.Parse(reader.GetNext());
                this.idRaportSqc = uint.Parse(reader.GetNext());
                this.idTransakcji = uint.Parse(reader.GetNext());
                this.idZestawOpak = uint.Parse(reader.GetNext());
                this.precision = byte.Parse(reader.GetNext());
                this.idTraceability = uint.Parse(reader.GetNext());
                this.idZmUniw1 = uint.Parse(reader.GetNext());
                this.idZmUniw2 = uint.Parse(reader.GetNext());
                this.idZmUniw3 = uint.Parse(reader.GetNext());
                this.idZmUniw4 = uint.Parse(reader.GetNext());
                this.idZmUniw5 = uint.Parse(reader.GetNext());
                this.MasaNominalna = double.Parse(reader.GetNext(), invariant.NumberFormat);
                this.Cena = double.Parse(reader.GetNext(), invariant.NumberFormat);
                // Waluta was written as a byte number; Enum.Parse accepts that digit string, just
                // as byte.Parse followed by a cast handles the KTPNetStatusWazenia entry above.
                this.Waluta = (EWaluta)Enum.Parse(typeof(EWaluta), reader.GetNext(), true);
                this.wazenieBledne = byte.Parse(reader.GetNext());
                this.Min = double.Parse(reader.GetNext(), invariant.NumberFormat);
                this.Max = double.Parse(reader.GetNext(), invariant.NumberFormat);
            }
            catch { }
        }
    }
}
