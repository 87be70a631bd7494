using System;

#if WM
using System.Windows.Forms;
#endif

namespace Pue7 {
    public struct ModbusInData {

        public EModbusCommandBasic CommandBasic;
        public EModbusCommandParam CommandParam;
        public short Platform;
        public float Tare;
        public float LO;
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

    }


    [Flags]
    public enum ModbusWeightStatus : ushort {
        OK = 0x0001, Stable = 0x002, IsZero = 0x0004, IsTare = 0x0008, Range2 = 0x0010, Range3 = 0x0020, Null = 0x0040, LH = 0x0080, Full = 0x0100
    }
    public enum ModbusUnit : short {
        g = 1,
        kg = 2,
        ct = 4,
        lb = 8,
        oz = 16,
        N = 32,
    }

    public enum ModbusProcesStatus : short {
        Nieaktywny = 0, Start = 1, Zatrzymanie = 2, Koniec = 4
    }

    public struct ModbusOutData {
        public float mass1;
        public float tare1;
        public ModbusUnit unit1;
        public ModbusWeightStatus status1;
        public float progLO1;

        public float mass2;
        public float tare2;
        public ModbusUnit unit2;
        public ModbusWeightStatus status2;
        public float progLO2;

        public float mass3;
        public float tare3;
        public ModbusUnit unit3;
        public ModbusWeightStatus status3;
        public float progLO3;

        public float mass4;
        public float tare4;
        public ModbusUnit unit4;
        public ModbusWeightStatus status4;
        public float progLO4;
        public ModbusProcesStatus proceStatus;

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

}
