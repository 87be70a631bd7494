/*
 * Stores four Platform71 records plus module-wide settings, a version string and four extra byte
 * buffers keyed 0 to 3. Write puts the version first, then an Int32 length and a block with the
 * four platform records followed by the module fields, then four length-prefixed buffers. Read
 * walks the same layout. With the default array sizes the block holds 500 bytes: four 96-byte
 * platform records and 116 bytes of module fields.
 */
using System.IO;
using System.Collections.Generic;
using System;

namespace Rendatro.Devices.Database.Parameters
{
    public class BottomPlate71
    {
        #region Public fields
        
		/// <summary>
		/// Created with four entries in the constructor; Read and Write address indices 0 to 3
		/// directly.
		/// </summary>
		public Platform71[] Platform;
		public float gcor;
		public int nr_fabryczny;
		public byte legalizowana;
		public byte licznik_zapisow_par;
		public byte adres_modulu;
		public byte predkosc_przetwornika;
        public Int32 irGestureTimeout;
        public byte[] recovered;
        public int liczba_platform;
        public Byte irSensitivity;
        public Byte[] reserved;

        public string Version
        {
            get { return version; }
        }
        
        /// <summary>
        /// Słownik zawierający tabele dodatkowych danych.
        /// </summary>
        public Dictionary<int, byte[]> ByteBuffers
        {
            get { return byteBuffers; }
        }
        #endregion
        /// <summary>
        /// Lengths of the four extra buffers as last read; Write emits the current buffer lengths.
        /// </summary>
        int[] tabLenght = new int[4];
        Dictionary<int, byte[]> byteBuffers = new Dictionary<int, byte[]>();
		string version = string.Empty;

        /// <summary>
        /// These defaults are what Write emits for an instance that was never read, and they remain
        /// in any field that a failed Read does not reach.
        /// </summary>
        public BottomPlate71()
        {
			Platform  = new Platform71[4];
            
            for(int i = 0; i < Platform.Length; i++)
                Platform[i] = new Platform71();

            gcor = 1.0f;
            legalizowana = 0;
            licznik_zapisow_par = 0;
            adres_modulu = 0;
            predkosc_przetwornika = 0;
            irGestureTimeout = 500;
            recovered = new byte[11];
            for (int i = 0; i < 11; i++)
                recovered[i] = 0;
            liczba_platform = 1;
            irSensitivity = 2;

            reserved = new byte[84];
            // Empty buffers under keys 0 to 3 let Write run before any Read, since it looks up
            // each key directly.
            byteBuffers[0] = new byte[0];
            byteBuffers[1] = new byte[0];
            byteBuffers[2] = new byte[0];
            byteBuffers[3] = new byte[0];
        }
        
        #region Public methods
        
        public void Read(BinaryReader reader)
        {
            version = reader.ReadString();
            int tempLenght = reader.ReadInt32();

            // The block is read whole, so errors while parsing it cannot move the outer reader
            // away from the buffer section.
            byte[] tempTab = reader.ReadBytes(tempLenght);

            using (MemoryStream m = new MemoryStream(tempTab))
            using (BinaryReader r = new BinaryReader(m))
            {
                try
                {
                    // Platform71.Read swallows its own exceptions, so a short block stops filling
                    // a platform without ending this sequence. The first module field that cannot
                    // be read throws here, and the catch below keeps the values already set.
                    Platform[0].Read(r);
                    Platform[1].Read(r);
                    Platform[2].Read(r);
                    Platform[3].Read(r);
                    gcor = r.ReadSingle();
                    nr_fabryczny = r.ReadInt32();
                    legalizowana = r.ReadByte();
                    licznik_zapisow_par = r.ReadByte();
                    adres_modulu = r.ReadByte();
                    predkosc_przetwornika = r.ReadByte();
                    irGestureTimeout = r.ReadInt32();
                    recovered = r.ReadBytes(11);
                    // Pads a short result with zeros up to 11 bytes, because Write indexes
                    // recovered from 0 to 10. For example, 5 bytes read become those 5 followed by
                    // 6 zeros.
                    Array.Resize(ref recovered, 11);
                    liczba_platform = r.ReadInt32();
                    irSensitivity = r.ReadByte();
                    reserved = r.ReadBytes(84);
                }
                catch { }
            }

            byteBuffers.Clear();
            for (int i = 0; i < 4; i++)
            {
                tabLenght[i] = reader.ReadInt32();                
                byteBuffers[i] = reader.ReadBytes(tabLenght[i]);
            }            
        }

        public void Write(BinaryWriter writer)
        {
            writer.Write(version);

            using (MemoryStream mS = new MemoryStream())
            using (BinaryWriter bW = new BinaryWriter(mS))
            {
                Platform[0].Write(bW);
                Platform[1].Write(bW);
                Platform[2].Write(bW);
                Platform[3].Write(bW);
                bW.Write(gcor);
                bW.Write(nr_fabryczny);
                bW.Write(legalizowana);
                bW.Write(licznik_zapisow_par);
                bW.Write(adres_modulu);
                bW.Write(predkosc_przetwornika);
                bW.Write(irGestureTimeout);
                // Exactly 11 bytes are emitted whatever the array's length.
                for (int i = 0; i < 11; i++)
                    bW.Write(recovered[i]);
                bW.Write(liczba_platform);
                bW.Write(irSensitivity);
                bW.Write(reserved);

                // GetBuffer returns the internal array at its capacity, which can be longer than
                // what was written; Read parses from the start and leaves any trailing bytes
                // alone.
                byte[] tempTab = mS.GetBuffer();

                writer.Write(tempTab.Length);
                writer.Write(tempTab);                    
            }
            for (int i = 0; i < 4; i++)
            {                
                writer.Write(byteBuffers[i].Length);
                writer.Write(byteBuffers[i]);
            }                
        }
        #endregion
    }

   
}
