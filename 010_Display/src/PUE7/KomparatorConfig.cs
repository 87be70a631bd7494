/*
 * Holds the settings for the comparator carousel link and the tablet device link. Each struct has
 * a defaults constructor and a Read/Write pair that streams its fields in a fixed order.
 */
using System;
using System.IO;
using Display.Helpers.BinaryReaderExtensions;
using Display.Helpers.BinaryWriterExtensions;

namespace Pue7
{
    /// <summary>
    /// Struktura zawiera informację związaną z komparatorem.
    /// </summary>
    [Serializable]
    public struct KomparatorConfig
    {
        public EKaruzelaType KaruzelaType;
        public EPortAutomatKomparatora Port;
        public byte Address;
        public int CykleRozbiegu;

        /// <summary>
        /// Fills defaults: address 250 and CykleRozbiegu 10; the int argument is not read.
        /// </summary>
        public KomparatorConfig(int olej)
        {
            KaruzelaType = EKaruzelaType.NONE;
            Port = EPortAutomatKomparatora.None;
            Address = 250;
            CykleRozbiegu = 10;
        }

        public void Read(BinaryReader r)
        {
            KaruzelaType = (EKaruzelaType)r.ReadByte();
            Port = (EPortAutomatKomparatora)r.ReadByte();
            // Address is one byte and CykleRozbiegu a four-byte Int32, so the record is 1+1+1+4 =
            // 7 bytes.
            Address = r.ReadByte();
            CykleRozbiegu = r.ReadInt32();
        }

        public void Write(BinaryWriter w)
        {
            w.Write((byte)KaruzelaType);
            w.Write((byte)Port);
            w.Write(Address);
            w.Write(CykleRozbiegu);
        }
    }

    /// <summary>
    /// Struktura zawiera informację związaną z tabletkarką.
    /// </summary>
    [Serializable]
    public struct TabletkarkaConfig
    {
        public EPortTabletkarka port;
        public byte address;
        public ENoYes virtualMode;

        public TabletkarkaConfig(int olej)
        {
            port = EPortTabletkarka.None;
            address = 252;
            virtualMode = ENoYes.No;
        }

        /// <summary>
        /// Reads only port and address, two bytes, matching Write; virtualMode is not in the stream
        /// and keeps whatever value the struct already had.
        /// </summary>
        public void Read(BinaryReader r)
        {
            port = (EPortTabletkarka)r.ReadByte();
            address = r.ReadByte();
        }

        public void Write(BinaryWriter w)
        {
            w.Write((byte)port);
            w.Write(address);
        }
    }
}
