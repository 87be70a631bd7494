/*
 * Holds a set of parameters, most of them in arrays of four entries, plus a version string and
 * four extra byte buffers keyed 0 to 3. Write emits the version, then an Int32 length and a block
 * holding every field in a fixed order, then four length-prefixed buffers. Read walks the same
 * layout, so the field order in the two methods must stay identical. Because the block carries its
 * own length, Read takes it whole before parsing it, and a short or padded block never shifts
 * where the buffers start.
 */
using System;
using System.Collections.Generic;
using System.IO;
namespace Rendatro.Devices.Database.Parameters
{
    /// <summary>
    /// Struktura parametrów modułu wagowego.
    /// </summary>
    public class BottomPlate
    {
        #region Const
        /// <summary>
        /// stała określająca liczbę przewidzianych przetworników.
        /// </summary>
        private const int ADC_MAX_COUNT = 4;
        #endregion

        #region Public fields
        public float gcor;
        public float[] wsp_kalibracji;
        /// <summary>
        /// Four rows of three bytes, streamed row by row: all three bytes of row 0, then all three
        /// of row 1, and so on.
        /// </summary>
        public byte[,] dzialka_wagi;
        public float[] zakres_wagi;
        public float[] prog_zakresu2;
        public float[] prog_zakresu3;
        public byte[] zakres_autozera;
        public byte[] autozerowanie;
        public byte[] zakres_stabilnosci;
        public byte[] czas_stabilnosci;
        public byte[] ran;
        public int[] masa_startowa;
        public float[] masa_odwaznika_kal;
        public byte[] jednostka_kalibracyjna;
        public byte[] jednostka_bierzaca;
        public int nr_fabryczny;
        public byte[] filtr_medianowy;
        public byte[] zakres_filtru_sredniej_kroczacej;
        public byte beep;
        public byte liczba_platform;
        public byte legalizowana;
        public byte predkosc_przetwornika;
        public float[] czas_korekcji;
        public float[] zakres_korekcji;
        /// <summary>
        /// Eight bytes rather than four, read and written as one raw block of that size.
        /// </summary>
        public byte[] vibro_max_power;

        public byte[] znacznik_cyfry;
        public byte[] filtr_wykladniczy;
        public byte auto_on;

        /// <summary>
        /// Only Read sets this, taking it from the stream, and Write sends it back unchanged; a new
        /// instance has an empty version.
        /// </summary>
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
		/// All zero at construction, so the constructor creates four empty buffers; Read stores the
		/// lengths it finds here.
		/// </summary>
		int[] tabLenght = new int[4];
        Dictionary<int, byte[]> byteBuffers = new Dictionary<int, byte[]>();
		string version = string.Empty;

		#region Public methods

        /// <summary>
        /// Allocates every array at the size Read and Write expect, so Write can run on a fresh
        /// instance. Keys 0 to 3 of byteBuffers must exist because Write looks each one up
        /// directly.
        /// </summary>
        public BottomPlate()
		{
            wsp_kalibracji = new float[4];
            dzialka_wagi = new byte[4,3];
            zakres_wagi = new float[4];
            prog_zakresu2 = new float[4];
            prog_zakresu3 = new float[4];
            zakres_autozera = new byte[4];
            autozerowanie = new byte[4];
            zakres_stabilnosci = new byte[4];
            czas_stabilnosci = new byte[4];
            ran = new byte[4];
            masa_startowa = new int[4];
            masa_odwaznika_kal = new float[4];
            jednostka_kalibracyjna = new byte[4];
            jednostka_bierzaca = new byte[4];
            filtr_medianowy = new byte[4];
            zakres_filtru_sredniej_kroczacej = new byte[4];
            czas_korekcji = new float[4];
            zakres_korekcji = new float[4];
            vibro_max_power = new byte[8];

            znacznik_cyfry = new byte[4];
            filtr_wykladniczy = new byte[4];

            for (int i = 0; i < tabLenght.Length; i++)
                byteBuffers[i] = new byte[tabLenght[i]];
		}

        public void Read(BinaryReader reader)
        {
            // ReadString expects the length-prefixed form that BinaryWriter.Write(string) produces
            // in Write.
            version = reader.ReadString();
            int tempLenght = reader.ReadInt32();

            // Taking the whole block first leaves the outer reader at the buffer section whatever
            // happens while the block is parsed.
            byte[] tempTab = reader.ReadBytes(tempLenght);
            using (MemoryStream m = new MemoryStream(tempTab))
            using (BinaryReader r = new BinaryReader(m))
            {
                // Any exception is swallowed, such as EndOfStreamException from ReadSingle on a
                // block shorter than the 205 bytes the default array sizes give. Fields parsed
                // before it keep their new values, and the rest keep what they held.
                try
                {

                    gcor = r.ReadSingle();

                    for (int i = 0; i < 4; i++) wsp_kalibracji[i] = r.ReadSingle();
                    for (int i = 0; i < 4; i++)
                        for (int j = 0; j < 3; j++)
                            dzialka_wagi[i, j] = r.ReadByte();
                    for (int i = 0; i < 4; i++) zakres_wagi[i] = r.ReadSingle();
                    for (int i = 0; i < 4; i++) prog_zakresu2[i] = r.ReadSingle();
                    for (int i = 0; i < 4; i++) prog_zakresu3[i] = r.ReadSingle();
                    // ReadBytes returns a new array that replaces the constructor's; at the end of
                    // the block it returns fewer bytes instead of throwing.
                    zakres_autozera = r.ReadBytes(4);
                    autozerowanie = r.ReadBytes(4);
                    zakres_stabilnosci = r.ReadBytes(4);
                    czas_stabilnosci = r.ReadBytes(4);
                    ran = r.ReadBytes(4);
                    for (int i = 0; i < 4; i++) masa_startowa[i] = r.ReadInt32();
                    for (int i = 0; i < 4; i++) masa_odwaznika_kal[i] = r.ReadSingle();
                    jednostka_kalibracyjna = r.ReadBytes(4);
                    jednostka_bierzaca = r.ReadBytes(4);
                    nr_fabryczny = r.ReadInt32();
                    filtr_medianowy = r.ReadBytes(4);
                    zakres_filtru_sredniej_kroczacej = r.ReadBytes(4);
                    beep = r.ReadByte();
                    liczba_platform = r.ReadByte();
                    legalizowana = r.ReadByte();
                    predkosc_przetwornika = r.ReadByte();
                    for (int i = 0; i < 4; i++) czas_korekcji[i] = r.ReadSingle();
                    for (int i = 0; i < 4; i++) zakres_korekcji[i] = r.ReadSingle();
                    vibro_max_power = r.ReadBytes(8);

                    znacznik_cyfry = r.ReadBytes(4);
                    filtr_wykladniczy = r.ReadBytes(4);
                    auto_on = r.ReadByte();
                }
                catch { }
            }

            // Clearing first lets the Add calls below run again on a second Read without a
            // duplicate-key exception.
            byteBuffers.Clear();
            for (int i = 0; i < 4; i++)
            {
                // Each buffer is an Int32 length followed by that many bytes, in key order 0 to 3.
                tabLenght[i] = reader.ReadInt32();
                byteBuffers.Add(i, reader.ReadBytes(tabLenght[i]));
            }
		}

        public void Write(BinaryWriter writer)
		{
			writer.Write(version);

            // Fields go into a separate stream first, so their total size can be written ahead of
            // them as the block length.
            using (MemoryStream mS = new MemoryStream())
            using (BinaryWriter bW = new BinaryWriter(mS))
            {
                // Every field below must keep the order used in Read; with the default array sizes
                // the block holds 205 bytes.
                bW.Write(gcor);

                for (int i = 0; i < 4; i++) bW.Write(wsp_kalibracji[i]);
                for (int i = 0; i < 4; i++)
                    for (int j = 0; j < 3; j++)
                        bW.Write(dzialka_wagi[i, j]);
                for (int i = 0; i < 4; i++) bW.Write(zakres_wagi[i]);
                for (int i = 0; i < 4; i++) bW.Write(prog_zakresu2[i]);
                for (int i = 0; i < 4; i++) bW.Write(prog_zakresu3[i]);
                bW.Write(zakres_autozera);
                bW.Write(autozerowanie);
                bW.Write(zakres_stabilnosci);
                bW.Write(czas_stabilnosci);
                bW.Write(ran);
                for (int i = 0; i < 4; i++) bW.Write(masa_startowa[i]);
                for (int i = 0; i < 4; i++) bW.Write(masa_odwaznika_kal[i]);
                bW.Write(jednostka_kalibracyjna);
                bW.Write(jednostka_bierzaca);
                bW.Write(nr_fabryczny);
                bW.Write(filtr_medianowy);
                bW.Write(zakres_filtru_sredniej_kroczacej);
                bW.Write(beep);
                bW.Write(liczba_platform);
                bW.Write(legalizowana);
                bW.Write(predkosc_przetwornika);
                for (int i = 0; i < 4; i++) bW.Write(czas_korekcji[i]);
                for (int i = 0; i < 4; i++) bW.Write(zakres_korekcji[i]);
                bW.Write(vibro_max_power);

                bW.Write(znacznik_cyfry);
                bW.Write(filtr_wykladniczy);
                bW.Write(auto_on);
                
                // GetBuffer returns the stream's internal array, whose length is its capacity and
                // can exceed the bytes written, so the block may end in zero bytes. Read parses
                // from the block's start and ignores anything after the last field.
                byte[] tempTab = mS.GetBuffer();

                writer.Write(tempTab.Length);
                writer.Write(tempTab);                
            }
            for (int i = 0; i < 4; i++)
            {
                // Lengths come from the current buffers, not from tabLenght, so a buffer replaced
                // through ByteBuffers is written at its own size.
                writer.Write(byteBuffers[i].Length);
                writer.Write(byteBuffers[i]);
            }
		}
		#endregion
    }
}
