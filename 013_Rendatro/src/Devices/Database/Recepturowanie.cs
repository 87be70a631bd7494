/*
 * Defines two records that serialize to a binary stream and to an ordered string list through the
 * SequentialSerializer overrides. RecepturaProstaRecord holds a name, code, ID, Szarza, TypSzarzy
 * and four Recepturowanie.RecepturaProsta objects, one per platform number 1 to 4. It creates
 * those four objects once, then has each one write and read its own data in place inside the
 * record's stream or list. RaportRecepturytRecord holds start and stop times, ids, a status and
 * two counts. It resolves its ids to names on demand by scanning tables reached through TABLES,
 * where IdReceptury is matched against RecepturaProstaRecord.ID. In both classes, each format's
 * write and read methods must keep the same field order.
 */
using System;
using System.ComponentModel;
using System.IO;
using Rendatro.Communication.Localization;
using Rendatro.Streaming;
using BelreRo;

namespace Rendatro.Devices.Database
{
    public class RecepturaProstaRecord : SequentialSerializer
    {
        private uint _ID;
        private string _Name;
        private string _Code;
        /// <summary>
        /// The four platform recipes are replaced only through private setters, and only by the
        /// constructor. Serialization fills the existing objects rather than swapping them.
        /// </summary>
        private Recepturowanie.RecepturaProsta _Platform1Recipe;
        private Recepturowanie.RecepturaProsta _Platform2Recipe;
        private Recepturowanie.RecepturaProsta _Platform3Recipe;
        private Recepturowanie.RecepturaProsta _Platform4Recipe;

        private int _Szarza;
        private ESzarzaType _TypSzarzy;

        public static RecepturaProstaRecord Create(byte[] input)
        {
            var record = new RecepturaProstaRecord();
            record.Serializer.Deserialize(input);
            return record;
        }

        /// <summary>
        /// The instances must exist before Create or DoSetValues runs, because DoDeserialize and
        /// DoSetValues call into the existing objects instead of making new ones. Each receives its
        /// platform number 1 to 4 as its constructor argument.
        /// </summary>
        public RecepturaProstaRecord()
        {
            Platform1Recipe = new Recepturowanie.RecepturaProsta(1);
            Platform2Recipe = new Recepturowanie.RecepturaProsta(2);
            Platform3Recipe = new Recepturowanie.RecepturaProsta(3);
            Platform4Recipe = new Recepturowanie.RecepturaProsta(4);
        }

        /// <summary>
        /// Maps a 1-based platform number to its recipe, so this[2] gives Platform2Recipe. Index 0,
        /// negative numbers and anything above 4 return null, so callers must check the result.
        /// </summary>
        public Recepturowanie.RecepturaProsta this[int id]
        {
            get
            {
                switch (id)
                {
                    case 1:
                        return Platform1Recipe;
                    case 2:
                        return Platform2Recipe;
                    case 3:
                        return Platform3Recipe;
                    case 4:
                        return Platform4Recipe;
                    default:
                        return null;
                }
            }
        }

        #region RecepturaProstaRecord properties

        [DisplayNameEx("ID")]
        [Sequential(0)]
        [ReadOnly(true)]
        public uint ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        [Sequential(1)]
        [DisplayNameEx("Name")]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        [Sequential(2)]
        [DisplayNameEx("Code")]
        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        [DisplayNameEx("Platform1Recipe")]
        [Sequential(3)]
        public Recepturowanie.RecepturaProsta Platform1Recipe
        {
            get { return _Platform1Recipe; }
            private set { _Platform1Recipe = value; }
        }

        [DisplayNameEx("Platform2Recipe")]
        [Sequential(4)]
        public Recepturowanie.RecepturaProsta Platform2Recipe
        {
            get { return _Platform2Recipe; }
            private set { _Platform2Recipe = value; }
        }

        [Sequential(5)]
        [DisplayNameEx("Platform3Recipe")]
        public Recepturowanie.RecepturaProsta Platform3Recipe
        {
            get { return _Platform3Recipe; }
            private set { _Platform3Recipe = value; }
        }

        [Sequential(6)]
        [DisplayNameEx("Platform4Recipe")]
        public Recepturowanie.RecepturaProsta Platform4Recipe
        {
            get { return _Platform4Recipe; }
            private set { _Platform4Recipe = value; }
        }

        [Sequential(7)]
        [DisplayNameEx("Szarza")]
        public int Szarza
        {
            get { return _Szarza; }
            set { _Szarza = value; }
        }

        [Sequential(8)]
        [DisplayNameEx("TypSzarzy")]
        public ESzarzaType TypSzarzy
        {
            get { return _TypSzarzy; }
            set { _TypSzarzy = value; }
        }

        /// <summary>
        /// Builds a message key from the enum's name, so a member named X gives the key
        /// "SzarzaType.X". A value with no defined member puts its number into the key instead.
        /// </summary>
        public string TypSzarzyName
        {
            get
            {
                return BelreRo.MESSAGES.Message.get_("SzarzaType." + TypSzarzy);
            }
        }

        #endregion

        /// <summary>
        /// Name and Code are written before ID here, although ID has Sequential index 0. Each
        /// platform recipe writes straight into the same writer, so the four must be read back in
        /// this order, followed by Szarza as an Int32 and TypSzarzy as one byte.
        /// </summary>
        protected override void DoSerialize(BinaryWriter writer)
        {
            writer.Write(SerializedString(Name));
            writer.Write(SerializedString(Code));
            writer.Write(ID);

            Platform1Recipe.Serialize(writer);
            Platform2Recipe.Serialize(writer);
            Platform3Recipe.Serialize(writer);
            Platform4Recipe.Serialize(writer);

            writer.Write(Szarza);
            writer.Write((byte)TypSzarzy);
        }

        /// <summary>
        /// There is no try block, so a stream that ends early throws out of this method instead of
        /// returning false. The fields set before the failure keep their new values.
        /// </summary>
        protected override bool DoDeserialize(BinaryReader reader)
        {
            Name = reader.ReadString();
            Code = reader.ReadString();
            ID = reader.ReadUInt32();

            Platform1Recipe.Deserialize(reader);
            Platform2Recipe.Deserialize(reader);
            Platform3Recipe.Deserialize(reader);
            Platform4Recipe.Deserialize(reader);

            Szarza = reader.ReadInt32();
            TypSzarzy = (ESzarzaType)reader.ReadByte();
            return true;
        }

        /// <summary>
        /// Entry order mirrors DoSerialize: name, code, ID, then whatever entries each platform
        /// recipe adds, then Szarza and TypSzarzy as a byte number. DoSetValues relies on each
        /// recipe consuming exactly as many entries as it added here.
        /// </summary>
        protected override void DoGetValues(SequentialStringList writer)
        {
            writer.Add(SerializedString(Name));
            writer.Add(SerializedString(Code));
            writer.Add(ID.ToString());

            Platform1Recipe.GetValues(writer);
            Platform2Recipe.GetValues(writer);
            Platform3Recipe.GetValues(writer);
            Platform4Recipe.GetValues(writer);

            writer.Add(Szarza.ToString());
            writer.Add(((byte)TypSzarzy).ToString());
        }

        /// <summary>
        /// Every numeric entry goes through Parse with no try block. A missing or malformed entry
        /// throws, and any fields set before it stay changed.
        /// </summary>
        protected override void DoSetValues(SequentialStringList reader)
        {
            Name = reader.GetNext();
            Code = reader.GetNext();
            ID = uint.Parse(reader.GetNext());

            Platform1Recipe.SetValues(reader);
            Platform2Recipe.SetValues(reader);
            Platform3Recipe.SetValues(reader);
            Platform4Recipe.SetValues(reader);

            Szarza = int.Parse(reader.GetNext());
            TypSzarzy = (ESzarzaType)byte.Parse(reader.GetNext());
        }
    }

    /// <summary>
    /// The whole class is marked ReadOnly(true). Its three name lookups return an empty string
    /// rather than throwing when TABLES is null.
    /// </summary>
    [ReadOnly(true)]
    public class RaportRecepturytRecord : SequentialSerializer
    {
        private uint _ID;
        private DateTime _TimeStart;
        private DateTime _TimeStop;
        private uint _IdReceptury;
        private uint _IdOper;
        private uint _IdKontrah;
        private EStatusRecepturyProstej _Status;
        private int _LiczbaWazen;
        private int _LiczbaSkladnikow;

        public static RaportRecepturytRecord Create(byte[] input)
        {
            var record = new RaportRecepturytRecord();
            record.Serializer.Deserialize(input);
            return record;
        }

        #region RaportRecepturytRecord Properties

        [Sequential(0)]
        [DisplayNameEx("ID")]
        public uint ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        [Sequential(1)]
        [DisplayNameEx("TimeStart.Rec")]
        public DateTime TimeStart
        {
            get { return _TimeStart; }
            set { _TimeStart = value; }
        }

        [DisplayNameEx("TimeStop")]
        [Sequential(2)]
        public DateTime TimeStop
        {
            get { return _TimeStop; }
            set { _TimeStop = value; }
        }

        [DisplayNameEx("IdReceptury")]
        [Sequential(3)]
        public uint IdReceptury
        {
            get { return _IdReceptury; }
            set { _IdReceptury = value; }
        }

        [DisplayNameEx("IdOper")]
        [Sequential(4)]
        public uint IdOper
        {
            get { return _IdOper; }
            set { _IdOper = value; }
        }

        [DisplayNameEx("IdKontrah")]
        [Sequential(5)]
        public uint IdKontrah
        {
            get { return _IdKontrah; }
            set { _IdKontrah = value; }
        }

        /// <summary>
        /// Scans TableOperators.Rows linearly on every get and returns the name of the first row
        /// whose id equals IdOper. It returns an empty string when TABLES is null or no row
        /// matches. Each row must be an OperatorRecord, because the foreach casts every row to that
        /// type.
        /// </summary>
        public string OperName
        {
            get
            {
                if (TABLES == null) return string.Empty;
                foreach (OperatorRecord op in TABLES.TableOperators.Rows)
                {
                    if (op.id == IdOper) return op.name;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Works the same way over TableContractors, matching rows on IdKontrah; each row must be a
        /// ContractorRecord.
        /// </summary>
        public string KontrahName
        {
            get
            {
                if (TABLES == null) return string.Empty;
                foreach (ContractorRecord op in TABLES.TableContractors.Rows)
                {
                    if (op.id == IdKontrah) return op.name;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Works the same way over TableReceptury, matching IdReceptury against each
        /// RecepturaProstaRecord.ID and returning that record's Name.
        /// </summary>
        public string RecName
        {
            get
            {
                if (TABLES == null) return string.Empty;
                foreach (RecepturaProstaRecord op in TABLES.TableReceptury.Rows)
                {
                    if (op.ID == IdReceptury) return op.Name;
                }
                return string.Empty;
            }
        }

        [DisplayNameEx("Status")]
        [Sequential(6)]
        public EStatusRecepturyProstej Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        /// <summary>
        /// Builds the message key from the enum name prefixed with "RecState.". An undefined status
        /// value puts its number into the key instead.
        /// </summary>
        public string StatusName
        {
            get { return BelreRo.MESSAGES.Message.get_("RecState." + Status); }
        }

        [DisplayNameEx("LiczbaWazen")]
        [Sequential(7)]
        public int LiczbaWazen
        {
            get { return _LiczbaWazen; }
            set { _LiczbaWazen = value; }
        }

        [Sequential(8)]
        [DisplayNameEx("LiczbaSkladnikow")]
        public int LiczbaSkladnikow
        {
            get { return _LiczbaSkladnikow; }
            set { _LiczbaSkladnikow = value; }
        }
        #endregion
        /// <summary>
        /// The two times go through SerializedDateTime here, and DoDeserialize reads each back as
        /// an Int64 passed to DateTime.FromBinary. That helper's output and this read must
        /// therefore stay matched in size and meaning.
        /// </summary>
        protected override void DoSerialize(BinaryWriter writer)
        {
            writer.Write(ID);
            writer.Write(SerializedDateTime(TimeStart));
            writer.Write(SerializedDateTime(TimeStop));
            writer.Write(IdReceptury);
            writer.Write(IdOper);
            writer.Write(IdKontrah);
            writer.Write((byte)Status);
            writer.Write(LiczbaWazen);
            writer.Write(LiczbaSkladnikow);
        }

        /// <summary>
        /// There is no try block, so every field is required. A stream that ends before
        /// LiczbaSkladnikow throws, leaving the earlier fields already assigned.
        /// </summary>
        protected override bool DoDeserialize(BinaryReader reader)
        {
            ID = reader.ReadUInt32();
            TimeStart = DateTime.FromBinary(reader.ReadInt64());
            TimeStop = DateTime.FromBinary(reader.ReadInt64());
            IdReceptury = reader.ReadUInt32();
            IdOper = reader.ReadUInt32();
            IdKontrah = reader.ReadUInt32();
            Status = (EStatusRecepturyProstej)reader.ReadByte();
            LiczbaWazen = reader.ReadInt32();
            LiczbaSkladnikow = reader.ReadInt32();
            return true;
        }

        /// <summary>
        /// Times are written with ToString(invariant) and parsed with the same provider. The
        /// general pattern keeps whole seconds only, so fractions of a second are dropped in this
        /// form.
        /// </summary>
        protected override void DoGetValues(SequentialStringList writer)
        {
            writer.Add(ID.ToString());
            writer.Add(TimeStart.ToString(invariant));
            writer.Add(TimeStop.ToString(invariant));
            writer.Add(IdReceptury.ToString());
            writer.Add(IdOper.ToString());
            writer.Add(IdKontrah.ToString());
            writer.Add(((byte)Status).ToString());
            writer.Add(LiczbaWazen.ToString());
            writer.Add(LiczbaSkladnikow.ToString());
        }

        /// <summary>
        /// Only ID is read through GetNextOrNull and ConvertTo with a 0u argument. Every later
        /// entry goes through Parse and throws if it is missing or malformed.
        /// </summary>
        protected override void DoSetValues(SequentialStringList reader)
        {
            ID = reader.GetNextOrNull().ConvertTo(0u);
            TimeStart = DateTime.Parse(reader.GetNext(), invariant);
            TimeStop = DateTime.Parse(reader.GetNext(), invariant);
            IdReceptury = uint.Parse(reader.GetNext());
            IdOper = uint.Parse(reader.GetNext());
            IdKontrah = uint.Parse(reader.GetNext());
            Status = (EStatusRecepturyProstej)byte.Parse(reader.GetNext());
            LiczbaWazen = int.Parse(reader.GetNext());
            LiczbaSkladnikow = int.Parse(reader.GetNext());
        }
    }
}
