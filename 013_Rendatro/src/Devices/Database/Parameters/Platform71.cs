/*
 * Holds one platform's settings as public fields and moves them to and from a binary stream as a
 * fixed record; BottomPlate71 reads and writes four of these back to back on one stream. Read and
 * Write list the fields in the same order. With a three-byte dzialka_wagi and a 43-byte reserved,
 * the record is 96 bytes long. Both methods swallow any exception, so a failure leaves the stream
 * part way through a record and the caller sees no error.
 */
using System.IO;

namespace Rendatro.Devices.Database.Parameters
{
    public class Platform71
    {
        /// <summary>
        /// Length of dzialka_wagi; Read and Write loop to a literal 3, so the two must agree.
        /// </summary>
        private const int DIV_RANGE_END = 3;

        #region Public Members
        public float wsp_kalibracji;
        public byte[] dzialka_wagi;
        public float zakres_wagi;
        public float prog_zakresu2;
        public float prog_zakresu3;
        public byte zakres_autozera;
        public byte autozerowanie;
        public byte zakres_stabilnosci;
        public byte czas_stabilnosci;
        public byte run;
        public int masa_startowa;
        public float masa_odwaznika_kal;
        public byte jednostka_kalibracyjna;
        public byte jednostka_bierzaca;
        public byte filtr_medianowy;
        public byte zakres_filtru_sredniej_kroczacej;
        public byte znacznik_cyfry;
        public float strefa_zera;

        public float prog_lo;
        public float prog_1;
        public float prog_2;
        public byte[] reserved;

        #endregion
        #region konstruktory
        /// <summary>
        /// These defaults are what a record holds before Read, and what stays in any field after a
        /// Read that stops early.
        /// </summary>
        public Platform71()
        {
            wsp_kalibracji = 100.0f;
            dzialka_wagi = new byte[DIV_RANGE_END];
            dzialka_wagi[0] = 0; dzialka_wagi[1] = 0; dzialka_wagi[2] = 0;
            zakres_wagi = 3.009f;
            prog_zakresu2 = 0.0f;
            prog_zakresu3 = 0.0f;
            zakres_autozera = 2;
            autozerowanie = 1;
            zakres_stabilnosci = 4;
            czas_stabilnosci = 4;
            run = 1;
            masa_startowa = 100;
            masa_odwaznika_kal = 3.0f;
            jednostka_kalibracyjna = 1;
            jednostka_bierzaca = 1;
            filtr_medianowy = 1;
            zakres_filtru_sredniej_kroczacej = 1;
            prog_lo = 0.0f;prog_1 = 0.0f;prog_2 = 0.0f;
            strefa_zera = 0;
            znacznik_cyfry = 0;
            // With 43 bytes the written record is 96 bytes; another length changes the record size
            // and shifts every field after it in BottomPlate71's block.
            reserved = new byte[43];

        }
        #endregion
        #region Metody publiczne
        public void Read(BinaryReader reader)
        {
            // A stream that ends early throws EndOfStreamException on the first read past its end;
            // the catch keeps earlier fields as read and later ones unchanged.
            try
            {
                wsp_kalibracji = reader.ReadSingle();
                for (int i = 0; i < 3; i++)
                    dzialka_wagi[i] = reader.ReadByte();
                zakres_wagi = reader.ReadSingle();
                prog_zakresu2 = reader.ReadSingle();
                prog_zakresu3 = reader.ReadSingle();
                zakres_autozera = reader.ReadByte();
                autozerowanie = reader.ReadByte();
                zakres_stabilnosci = reader.ReadByte();
                czas_stabilnosci = reader.ReadByte();
                run = reader.ReadByte();
                masa_startowa = reader.ReadInt32();
                masa_odwaznika_kal = reader.ReadSingle();
                jednostka_kalibracyjna = reader.ReadByte();
                jednostka_bierzaca = reader.ReadByte();
                filtr_medianowy = reader.ReadByte();
                zakres_filtru_sredniej_kroczacej = reader.ReadByte();
                znacznik_cyfry = reader.ReadByte();
                strefa_zera = reader.ReadSingle();

                prog_lo = reader.ReadSingle();
                prog_1 = reader.ReadSingle();
                prog_2 = reader.ReadSingle();
                // ReadBytes returns fewer than 43 bytes, rather than throwing, when the stream
                // ends early, and the shorter array replaces the old one.
                reserved = reader.ReadBytes(43);
            }
            catch { }
        }

        public void Write(BinaryWriter writer)
        {
            // Exceptions are swallowed, so a failure such as dzialka_wagi holding fewer than three
            // bytes leaves a partial record in the stream with no signal to the caller.
            try
            {
                writer.Write(wsp_kalibracji);
            
                for (int i = 0; i < 3; i++)
                    writer.Write(dzialka_wagi[i]);
                writer.Write(zakres_wagi);
                writer.Write(prog_zakresu2);
                writer.Write(prog_zakresu3);
                writer.Write(zakres_autozera);
                writer.Write(autozerowanie);
                writer.Write(zakres_stabilnosci);
                writer.Write(czas_stabilnosci);
                writer.Write(run);
                writer.Write(masa_startowa);
                writer.Write(masa_odwaznika_kal);
                writer.Write(jednostka_kalibracyjna);
                writer.Write(jednostka_bierzaca);
                writer.Write(filtr_medianowy);
                writer.Write(zakres_filtru_sredniej_kroczacej);
                writer.Write(znacznik_cyfry);
                writer.Write(strefa_zera);

                writer.Write(prog_lo);
                writer.Write(prog_1);
                writer.Write(prog_2);
                writer.Write(reserved);
            }
            catch { }
        }
        #endregion

    }
}
