using System;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Display.GALNOTIA.Controler
{
    /// <summary>
    /// The module's dosing block (DOSE SET / GET_DATA), in the order and widths of 012's driver of
    /// the same module (DosingParams: 4-byte fields, little-endian, 40 bytes).
    /// </summary>
    public class GALNOTIA_DosingParams
    {
        public int dod_czas_otwarcia;
        public int procent;
        public float min_przeplyw;
        public float poprawka_progu;
        public float prog_proc_nieczulosci;
        /// <summary>The set point: the mass dosing stops at.</summary>
        public float wartosc_progu_1;
        /// <summary>The fast dosing threshold.</summary>
        public float wartosc_progu_2;
        public int nr_wyjscia_1;
        public int nr_wyjscia_2;
        /// <summary>Bit 0 on (012 sends 1); the dosing page's options tare, top-up and two-stage are bits 1 to 3
        /// (inferred: the module's code does not name them).</summary>
        public uint tryb = 1;
        public const uint Tarowanie = 2, Dowazanie = 4, Dwuetapowe = 8;

        public byte[] Serialize()
        {
            using (var ms = new MemoryStream())
            using (var w = new BinaryWriter(ms))
            {
                w.Write(dod_czas_otwarcia); w.Write(procent); w.Write(min_przeplyw); w.Write(poprawka_progu);
                w.Write(prog_proc_nieczulosci); w.Write(wartosc_progu_1); w.Write(wartosc_progu_2);
                w.Write(nr_wyjscia_1); w.Write(nr_wyjscia_2); w.Write(tryb);
                return ms.ToArray();
            }
        }

        public static GALNOTIA_DosingParams Deserialize(byte[] block)
        {
            using (var r = new BinaryReader(new MemoryStream(block)))
                return new GALNOTIA_DosingParams
                {
                    dod_czas_otwarcia = r.ReadInt32(), procent = r.ReadInt32(), min_przeplyw = r.ReadSingle(),
                    poprawka_progu = r.ReadSingle(), prog_proc_nieczulosci = r.ReadSingle(), wartosc_progu_1 = r.ReadSingle(),
                    wartosc_progu_2 = r.ReadSingle(), nr_wyjscia_1 = r.ReadInt32(), nr_wyjscia_2 = r.ReadInt32(), tryb = r.ReadUInt32()
                };
        }
    }

    /// <summary>Dosing on the module (COMMAND.DOSE with DOSE_SUBCOMMAND), as 012's driver of it sends it.</summary>
    public partial class GALNOTIA_Device
    {
        private bool _dosingPresent;

        /// <summary>The module answered the dosing read at the last Load: the menu shows its functions (dosing, top-up).</summary>
        public bool DosingPresent
        {
            get { return _dosingPresent; }
            set { _dosingPresent = value; OnPropertyChanged(nameof(DosingPresent)); }
        }

        /// <summary>The dosing block in the module (GET_DATA), or null when it does not answer.</summary>
        public GALNOTIA_DosingParams DosingRead()
        {
            byte[] block = ReadBlock(COMMAND.DOSE, DOSE_SUBCOMMAND.GET_DATA);
            return block == null || block.Length < 40 ? null : GALNOTIA_DosingParams.Deserialize(block);
        }

        /// <summary>Sets the dosing block (SET), then starts dosing (START) when it was taken.</summary>
        public bool DosingStart(GALNOTIA_DosingParams p)
        {
            return Request(COMMAND.DOSE, DOSE_SUBCOMMAND.SET, Hex(p.Serialize())) != null && Request(COMMAND.DOSE, DOSE_SUBCOMMAND.START) != null;
        }

        public bool DosingStop()
        {
            return Request(COMMAND.DOSE, DOSE_SUBCOMMAND.STOP) != null;
        }

        /// <summary>The state in the next-to-last field of the STATUS reply; readError when there is none.</summary>
        public EDosingStatusGALNOTIA DosingStatus()
        {
            string[] reply = Request(COMMAND.DOSE, DOSE_SUBCOMMAND.STATUS);
            int state;
            return reply != null && int.TryParse(reply[reply.Length - 2], out state) ? (EDosingStatusGALNOTIA)state : EDosingStatusGALNOTIA.readError;
        }

        /// <summary>What an input of the given function does on the module: zero, tare, start or stop dosing.</summary>
        public bool RunInputFunction(GALNOTIA_Parameters.EFunkcja_Wejscia function, GALNOTIA_DosingParams dosing)
        {
            switch (function)
            {
                case GALNOTIA_Parameters.EFunkcja_Wejscia.Zerowanie: return Request(COMMAND.WEIGHT, WEIGHT_SUBCOMMAND.ZEROWANIE) != null;
                case GALNOTIA_Parameters.EFunkcja_Wejscia.Tarowanie: return Request(COMMAND.WEIGHT, WEIGHT_SUBCOMMAND.TAROWANIE) != null;
                case GALNOTIA_Parameters.EFunkcja_Wejscia.StartDoz: return DosingStart(dosing);
                case GALNOTIA_Parameters.EFunkcja_Wejscia.StopDoz: return DosingStop();
            }
            return false;
        }

        /// <summary>The mass the module shows (GetWeight), or null when it does not answer.</summary>
        public double? DosingMass()
        {
            double mass;
            return GetWeight() && double.TryParse(Weight.Displaying, NumberStyles.Float, CultureInfo.InvariantCulture, out mass) ? mass : (double?)null;
        }
    }
}
