/*
 * Holds one weighing record of sixteen fields: eight uint ids, three enum statuses stored as
 * bytes, three doubles and two DateTime values. It serializes to a binary stream and to an ordered
 * string list through the SequentialSerializer overrides, and Create fills a new record from a
 * byte array through the base class's Serializer. Both formats place idTowaru and idKontrah after
 * statusTransakcji, not at the positions their Sequential indices 2 and 3 suggest, so each
 * format's writer and reader must be changed together. The six fields from idOperWjazdowy onward
 * are read inside a try block, so a payload that stops after idKontrah still loads.
 */
using System;
using System.ComponentModel;
using Rendatro.Communication.Localization;

namespace Rendatro.Devices.Database
{
    using Streaming;

    /// <summary>
    /// Describes single operation of truck weighing
    /// </summary>
    [ReadOnly(true)]
    [DefaultProperty("masa")]
    public class CarReportRecord : SequentialSerializer
    {
        private uint _id;
        private uint _idSamochodu;
        private uint _idTowaru;
        private uint _idKontrah;
        private uint _idWazeniaWjazdowego;
        private uint _idWazeniaWyjazdowego;
        /// <summary>
        /// The three enum fields are stored as single bytes in both formats, so their underlying
        /// values must fit in 0 to 255. A byte with no matching member is cast without any error.
        /// </summary>
        private EDirection _kierunek;
        private ELoad _statusMasy;
        private double _masa;
        private EStatusTransakcjiSam _statusTransakcji;

        private uint _idOperWjazdowy;
        private uint _idOperWyjazdowy;
        private double _masaWjazdowego;
        private double _masaWyjazdowego;
        private DateTime _dataWjazdowego;
        private DateTime _dataWyjazdowego;

        /// <summary>
        /// Nothing here checks whether Serializer.Deserialize succeeded; the record is returned as
        /// that call leaves it.
        /// </summary>
        public static CarReportRecord Create(byte[] input)
        {
            var record = new CarReportRecord();
            record.Serializer.Deserialize(input);
            return record;
        }

        #region CarReportRecord Properties

        [DisplayNameEx("id")]
        [Sequential(0)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        [Sequential(1)]
        [DisplayNameEx("idSamochodu")]
        public uint idSamochodu
        {
            get { return _idSamochodu; }
            set { _idSamochodu = value; }
        }

        [DisplayNameEx("idTowaru")]
        [Sequential(2)]
        public uint idTowaru
        {
            get { return _idTowaru; }
            set { _idTowaru = value; }
        }

        [DisplayNameEx("idKontrah")]
        [Sequential(3)]
        public uint idKontrah
        {
            get { return _idKontrah; }
            set { _idKontrah = value; }
        }

        [Sequential(4)]
        [DisplayNameEx("idWazeniaWjazdowego")]
        public uint idWazeniaWjazdowego
        {
            get { return _idWazeniaWjazdowego; }
            set { _idWazeniaWjazdowego = value; }
        }

        [Sequential(5)]
        [DisplayNameEx("idWazeniaWyjazdowego")]
        public uint idWazeniaWyjazdowego
        {
            get { return _idWazeniaWyjazdowego; }
            set { _idWazeniaWyjazdowego = value; }
        }

        [Sequential(6)]
        [DisplayNameEx("kierunek")]
        public EDirection kierunek
        {
            get { return _kierunek; }
            set { _kierunek = value; }
        }

        /// <summary>
        /// Last load status <see cref="ELoad"/>
        /// </summary>
        [Sequential(7)]
        [DisplayNameEx("statusMasy")]
        public ELoad statusMasy
        {
            get { return _statusMasy; }
            set { _statusMasy = value; }
        }

        [DisplayNameEx("masa")]
        [Sequential(8)]
        public double masa
        {
            get { return _masa; }
            set { _masa = value; }
        }

        /// <summary>
        /// Status of a truck weighing transaction
        /// </summary>
        [DisplayNameEx("statusTransakcji")]
        [Sequential(9)]
        public EStatusTransakcjiSam statusTransakcji
        {
            get { return _statusTransakcji; }
            set { _statusTransakcji = value; }
        }

        /// <summary>
        /// Operator wjazdowy
        /// </summary>
        [DisplayNameEx("idOperWjazdowy")]
        [Sequential(10)]
        public uint idOperWjazdowy
        {
            get { return _idOperWjazdowy; }
            set { _idOperWjazdowy = value; }
        }

        /// <summary>
        /// Operator wyjazdowy
        /// </summary>
        [DisplayNameEx("idOperWyjazdowy")]
        [Sequential(11)]
        public uint idOperWyjazdowy
        {
            get { return _idOperWyjazdowy; }
            set { _idOperWyjazdowy = value; }
        }

        [DisplayNameEx("masaWjazdowego")]
        [Sequential(12)]
        public double masaWjazdowego
        {
            get { return _masaWjazdowego; }
            set { _masaWjazdowego = value; }
        }

        [DisplayNameEx("masaWyjazdowego")]
        [Sequential(13)]
        public double masaWyjazdowego
        {
            get { return _masaWyjazdowego; }
            set { _masaWyjazdowego = value; }
        }

        [Sequential(14)]
        [DisplayNameEx("dataWjazdowego")]
        public DateTime dataWjazdowego
        {
            get { return _dataWjazdowego; }
            set { _dataWjazdowego = value; }
        }

        [Sequential(15)]
        [DisplayNameEx("dataWyjazdowego")]
        public DateTime dataWyjazdowego
        {
            get { return _dataWyjazdowego; }
            set { _dataWyjazdowego = value; }
        }

        #endregion

        /// <summary>
        /// DoDeserialize reads fields in exactly this order. Moving one write without moving the
        /// matching read shifts every later field, for example reading masa's bytes as
        /// statusTransakcji and idTowaru.
        /// </summary>
        protected override void DoSerialize(System.IO.BinaryWriter writer)
        {
            writer.Write(id);
            writer.Write(idSamochodu);
            writer.Write(idWazeniaWjazdowego);
            writer.Write(idWazeniaWyjazdowego);
            writer.Write((byte)kierunek);
            writer.Write((byte)statusMasy);
            writer.Write(masa);
            writer.Write((byte)statusTransakcji);

            writer.Write(idTowaru);
            writer.Write(idKontrah);
            writer.Write(idOperWjazdowy);
            writer.Write(idOperWyjazdowy);
            writer.Write(masaWjazdowego);
            writer.Write(masaWyjazdowego);
            // Only Ticks is written, so the DateTime Kind is not stored. DateTime.FromBinary in
            // DoDeserialize turns a tick count with no kind bits back into the same ticks with
            // Kind Unspecified.
            writer.Write(dataWjazdowego.Ticks);
            writer.Write(dataWyjazdowego.Ticks);
        }

        protected override bool DoDeserialize(System.IO.BinaryReader reader)
        {
            id = reader.ReadUInt32();
            idSamochodu = reader.ReadUInt32();
            idWazeniaWjazdowego = reader.ReadUInt32();
            idWazeniaWyjazdowego = reader.ReadUInt32();
            kierunek = (EDirection)reader.ReadByte();
            statusMasy = (ELoad)reader.ReadByte();
            masa = reader.ReadDouble();
            statusTransakcji = (EStatusTransakcjiSam)reader.ReadByte();
            idTowaru = reader.ReadUInt32();
            idKontrah = reader.ReadUInt32();
            // If the stream ends or fails within these six reads, the exception is swallowed.
            // Fields already read keep their new values, later ones keep what they held before
            // (zero or DateTime.MinValue on a fresh record), and true is still returned.
            try
            {
                idOperWjazdowy = reader.ReadUInt32();
                idOperWyjazdowy = reader.ReadUInt32();
                masaWjazdowego = reader.ReadDouble();
                masaWyjazdowego = reader.ReadDouble();
                dataWjazdowego = DateTime.FromBinary(reader.ReadInt64());
                dataWyjazdowego = DateTime.FromBinary(reader.ReadInt64());
            }
            catch { }
            return true;
        }

        /// <summary>
        /// Entries follow the binary order, not the Sequential indices. Enums go out as their byte
        /// numbers, not names, and doubles use invariant.NumberFormat, matching the parses in
        /// DoSetValues.
        /// </summary>
        protected override void DoGetValues(SequentialStringList writer)
        {
            writer.Add(id.ToString());
            writer.Add(idSamochodu.ToString());
            writer.Add(idWazeniaWjazdowego.ToString());
            writer.Add(idWazeniaWyjazdowego.ToString());
            writer.Add(((byte)kierunek).ToString());
            writer.Add(((byte)statusMasy).ToString());
            writer.Add(masa.ToString(invariant.NumberFormat));
            writer.Add(((byte)statusTransakcji).ToString());
            writer.Add(idTowaru.ToString());
            writer.Add(idKontrah.ToString());
            writer.Add(idOperWjazdowy.ToString());
            writer.Add(idOperWyjazdowy.ToString());
            writer.Add(masaWjazdowego.ToString(invariant.NumberFormat));
            writer.Add(masaWyjazdowego.ToString(invariant.NumberFormat));
            // DateTime.ToString with only a format provider uses the general pattern, which has
            // whole-second precision. Fractions of a second survive the binary form but are lost
            // in this text form.
            writer.Add(dataWjazdowego.ToString(invariant));
            writer.Add(dataWyjazdowego.ToString(invariant));
        }

        /// <summary>
        /// The first ten entries are parsed outside any try block and throw on missing or malformed
        /// text. A failure among the last six stops at that entry, leaving it and every following
        /// field unchanged.
        /// </summary>
        protected override void DoSetValues(SequentialStringList reader)
        {
            id = uint.Parse(reader.GetNext());
            idSamochodu = uint.Parse(reader.GetNext());
            idWazeniaWjazdowego = uint.Parse(reader.GetNext());
            idWazeniaWyjazdowego = uint.Parse(reader.GetNext());
            // An entry "2" becomes (EDirection)2. No check is made that the number is a defined
            // member, and text above 255 makes byte.Parse throw.
            kierunek = (EDirection)byte.Parse(reader.GetNext());
            statusMasy = (ELoad)byte.Parse(reader.GetNext());
            masa = double.Parse(reader.GetNext(), invariant.NumberFormat);
            statusTransakcji = (EStatusTransakcjiSam)byte.Parse(reader.GetNext());
            idTowaru = uint.Parse(reader.GetNext());
            idKontrah = uint.Parse(reader.GetNext());
            try
            {
                idOperWjazdowy = uint.Parse(reader.GetNext());
                idOperWyjazdowy = uint.Parse(reader.GetNext());
                masaWjazdowego = double.Parse(reader.GetNext(), invariant.NumberFormat);
                masaWyjazdowego = double.Parse(reader.GetNext(), invariant.NumberFormat);
                dataWjazdowego = DateTime.Parse(reader.GetNext(), invariant);
                dataWyjazdowego = DateTime.Parse(reader.GetNext(), invariant);
            }
            catch { }
        }
    }
}
