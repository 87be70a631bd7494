/*
 * Declares packed fieldbus output layouts, Profibus status, unit and process codes, list selectors
 * and small settings structs. The two packed structs fix the field order and byte offsets for
 * marshalling, so their fields must not be reordered or resized.
 */
using System;
using System.Runtime.InteropServices;
using Pue7.MultiDeviceCommunication;
using Pue7.DataBase;

namespace Pue7 {
    /// <summary>
    /// Packed with no padding when marshalled: Tara sits at byte 6, Lot at 32 and DestenyMag at 46,
    /// for 48 bytes in all.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Pue7OutData {
        public short CommandBasic;
        public short CommandParam;
        public short Platform;
        public float Tara;
        public float Lo;

        public short OutPutState;
        public float MIN;
        public float MAX;
        public float DosingFastTreshold;
        public float DosingSlowTreshold;
        public int Lot;

        public short Operator;
        public short Article;
        public short Contractor;
        public short Package;
        public short SourceMag;

        public short DestenyMag;
    }

    /// <summary>
    /// Each platform block is 16 bytes (mass 4, tare 4, unit 2, status 2, LO 4), so the four blocks
    /// fill bytes 0–63. proceStatus is at 64, numerSerii at 84 and Receptura at 100, for 102 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ProfibusOutData {
        public float mass1;
        public float tare1;
        public ProfibusUnit unit1;
        public ProfibusWeightStatus status1;
        public float progLO1;

        public float mass2;
        public float tare2;
        public ProfibusUnit unit2;
        public ProfibusWeightStatus status2;
        public float progLO2;

        public float mass3;
        public float tare3;
        public ProfibusUnit unit3;
        public ProfibusWeightStatus status3;
        public float progLO3;

        public float mass4;
        public float tare4;
        public ProfibusUnit unit4;
        public ProfibusWeightStatus status4;
        public float progLO4;
        public ProfibusProcesStatus proceStatus;

        public short wejscia;
        public float min;
        public float max;
        
        public float n0;
        public float n1;
        public int numerSerii;

        public short Operator;
        public short Towar;
        public short Kontrahent;
        public short Opakowanie;
        public short MagazynSource;
        public short MagazynDest;
        public short Receptura;
    }

    public enum ProfibusProcesStatus : short {
        Nieaktywny = 0, Start = 1, Zatrzymanie = 2, Koniec = 4
    }
    /// <summary>
    /// Status is an OR of bits, so a stable zero reading holds OK | Stable | IsZero = 0x0007;
    /// IsMass, Stab, Zero and Tare only rename bits.
    /// </summary>
    [Flags]
    public enum ProfibusWeightStatus : ushort {
        OK = 0x0001, 
        Stable = 0x002, 
        IsZero = 0x0004, 
        IsTare = 0x0008, 
        Range2 = 0x0010, 
        Range3 = 0x0020, 
        Null = 0x0040, 
        LH = 0x0080, 
        Full = 0x0100,
        /// <summary>Names under which Pue7Profibus reads these bits.</summary>
        IsMass = OK, Stab = Stable, Zero = IsZero, Tare = IsTare

    }
    /// <summary>
    /// Each unit is a distinct power of two, from 1 to 32.
    /// </summary>
    public enum ProfibusUnit : short {
        g = 1,
        kg = 2,
        ct = 4,
        lb = 8,
        oz = 16,
        N = 32
    }


    /// <summary>
    /// any row from komparator
    /// </summary>
    struct RecvSen {
        public BaseDevice Receiver;
        public BaseDevice Sender;
    }


    /// <summary>
    /// Implicit values 0 to 8, from Towar to ZmDod.
    /// </summary>
    public enum SelectableTraceabilityTypes : byte {
        Towar = 0, Kontrahent, Opakowanie, MagazynZrodlowy, MagazynDocelowy,
        NrSerii, NrPartii, ZmUniw, ZmDod
    }
    /// <summary>
    /// Operator sits at 1 here, so Kontrahent is 2 here but 1 in SelectableTraceabilityTypes; the
    /// two enums are not interchangeable by cast.
    /// </summary>
    public enum ListDataBaseTypes : byte {
        Towar, Operator, Kontrahent, Opakowanie, MagazynZrodlowy, MagazynDocelowy,
        ZmiennaDodatkowa
    }

    public enum NozkiRegulacyjneRodzaj : byte {
        None = 0, Przednie = 1, Tylne = 2, Wszystkie = 3
    }
    public enum MinRefMass : byte {
        Div1 = 0, Div2 = 1, Div5 = 2, Div10 = 3
    }

    /// <summary>
    /// Implicit 0 to 5, so None is 0 and each named index equals its number.
    /// </summary>
    public enum IndexZmUniw : byte { None, jeden, dwa, trzy, cztery, piec };

    public struct WyzwalanieEtykiet {
        public ETrybWyzwalaniaEtykiet Tryb;
        public float Prog;
    }

}
