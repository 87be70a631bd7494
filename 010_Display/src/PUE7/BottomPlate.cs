using System;
using System.IO;
using Display.Helpers.BinaryReaderExtensions;


namespace Pue7
{
    /// <summary>
    /// The stream layout is a string, a length-prefixed byte block, then exactly four
    /// length-prefixed linearisation blocks.
    /// </summary>
    [Serializable]
    /// <summary>
    /// Struktura zawierająca informacje związane z płytą denną trafiającą do Komparatora. 
    /// </summary>
    public struct BottomPlate
    {
        /// <summary>
        /// Wersja pluginu (xy.6; xy od wersji urzadzenia)
        /// </summary>
        public string Version;
        /// <summary>
        /// Płyta denna odczytana z wagi
        /// </summary>
        public byte[] Array;
        public byte[][] LinearArray;
        public int IDWagi;

        /// <summary>
        /// Odczyt stanu płyty dennej
        /// </summary>
        /// <param name="r">BinaryReader otwarty w sprzężeniu z odpowiednim plikiem odczytany z urządzenia.</param>
        public void Read(BinaryReader r)
        {
            Version = r.ReadString();
            // The length comes from the stream itself, and ReadBytes returns fewer bytes if the
            // stream ends before that many are available.
            int l = r.ReadInt32();
            Array = r.ReadBytes((int)l);

            MemoryStream bytes = new MemoryStream(Array);
            System.IO.BinaryReader reader = new BinaryReader(bytes);
            // The balance ID is read from inside the block that was just read, at offset 388, so
            // the block must hold at least 392 bytes or ReadInt32 throws.
            reader.BaseStream.Position = 388;
            IDWagi = reader.ReadInt32();
            LinearArray = new byte[4][];

            // The count of four is fixed in both Read and Write, so the stream always carries four
            // blocks.
            for (int index = 0; index < 4; index++)
            {
                l = r.ReadInt32();
                LinearArray[index] = r.ReadBytes(l);
            }
        }

        /// <summary>
        /// Array and every LinearArray entry must be non-null here, and LinearArray must hold four
        /// entries.
        /// </summary>
        public void Write(BinaryWriter w)
        {
			w.Write(Version);
            w.Write(Array.Length);
            w.Write(Array);

            for (int index = 0; index < 4; index++)
            {
                w.Write(LinearArray[index].Length);
                w.Write(LinearArray[index]);
            }
        }
    }

}
