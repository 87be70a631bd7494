/*
 * Numeric codes for a command protocol to a module. COMMAND holds the top-level command codes.
 * Each *_SUBCOMMAND enum, and each enum named after a COMMAND member, holds the second-level codes
 * for that command. EDosingStatusGALNOTIA decodes a status read back rather than a code sent.
 */
namespace Display.GALNOTIA
{
    public enum BOOT_REQ : int
    {
        GO_TO_BOOTLOADER = 0x00
    }

    public enum COMMAND : int
    {
        SPEC = 0x00,
        RESERVED1 = 0x01,
        RESERVED2 = 0x02,
        PARAMETERS = 0x03,
        WEIGHT = 0x04,
        FRAM = 0x05,
        IO = 0x06,
        DOSE = 0x07,
        /// <summary>
        /// Codes jump from 0x07 to 0x32 (50) and then to 0x64 (100), so new commands can't be
        /// numbered by counting up from the last one.
        /// </summary>
        DYNAMIC_WEIGHING = 0x32,
        DYNAMIC_CALIBRATION = 0x33,
        GET_SAMPLES = 0x34,
        BOOT_REQ = 0x64
    }

    public enum DOSE_SUBCOMMAND : int
    {
        SET = 0,
        GET_DATA = 1,
        START = 2,
        STOP = 3,
        STATUS = 4,
        DOSE_END = 5
    }

    /// <summary>
    /// The module's dosing state, as the reply to DOSE STATUS gives it in its next-to-last field
    /// (the same values as 012's driver of the module reads).
    /// </summary>
    public enum EDosingStatusGALNOTIA : int
    {
        stop = 0,
        dosage = 1,
        tarring = 2,
        paused = 3,
        interrupted = 4,
        finished = 5,
        notAllowed = 6,
        damage = -2,
        /// <summary>
        /// readError sits at int.MinValue, far outside 0–6 and -2, so it can't be mistaken for any
        /// other member here.
        /// </summary>
        readError = int.MinValue
    }

    public enum DYNAMIC_CALIBRATION : int
    {
        START = 0,
        STORE_STATIC_MASS = 1,
        SWITCH_TO_DYNAMIC_MODE = 2,
        ASK_FOR_STATUS = 3,
        ABORT = 4,
    }

    public enum DYNAMIC_WEIGHING : int
    {
        STOP = 0,
        START_REQUESTS = 1,
        START_AUTO_RESPONSE = 2,
        GET_MASS = 3,
        RESET_MODULU = 4,
        GET_MASS_IN_STD_FRAME = 5,
        GET_STATIC_MASS = 6
    }

    public enum GET_SAMPLES : int
    {
        START = 0,
        START_DURING_DYN_CAL = 1,
        /// <summary>
        /// The FIFO and trigger codes restart at 15 rather than following on from 1.
        /// </summary>
        FIFO_START = 15,
        FIFO_DATA = 16,
        SENSOR_TRIG = 17
    }

    public enum IO_SUBCOMMAND : int
    {
        INOUT_READ = 0,
        OUTPUT_WRITE = 1
    }

    public enum PARAMETERS_SUBCOMMAND : int
    {
        COPY_FRAM_TO_RAM = 0,
        COPY_RAM_TO_FRAM = 1,
        READ_FROM_RAM = 2,
        WRITE_TO_RAM = 3,
        TEST_PAR_RAM = 4,
        DEFAULTS = 5,
        UNLOCK_FACTORY_PARAMETERS = 6,
        LOCK_FACTORY_PARAMETERS = 7,
        /// <summary>
        /// The dynamic variants start at 0x32, the same value as COMMAND.DYNAMIC_WEIGHING.
        /// </summary>
        DYN_WRITE_TO_RAM = 0x32,
        DYN_READ_FROM_RAM = 0x33,
        DYN_TEST_PAR_RAM = 0x34,
        DYN_DEFAULTS = 0x35,
    }

    public enum SPEC_SUBCOMMAND : int
    {
        WAGA = 0x00,
        WERSJA_SOFTU = 0x01,
    }

    public enum WEIGHT_SUBCOMMAND : int
    {
        PYTANIE_O_MASE = 0x00,
        ZEROWANIE = 0x01,
        STAT_ZEROWANIA = 0x02,
        TAROWANIE = 0x03,
        STAT_TAROWANIA = 0x04,
        WPISANIE_TARY = 0x05,
        WZN_MASY_STRT = 0x06,
        WZN_WSP_KAL = 0x07,
        STAT_WZN_WSP = 0x08,
        PYTANIE_MASA_KAL = 0x09,
        PYTANIE_DZIALKI = 0x0a,
        ZMIANA_JEDNOSTKI = 0x0b,
        LINIOWANIE = 0x0c,
        WZN_T_PUNKTU = 0x0d,
        PYTANIE_DZIALKI_TEMP = 0x0e,
        WZN_X_PUNKTU = 0x0f,
        ROZSZERZ_DZIALKE = 0x10,
        PYTANIE_O_MASE_2 = 0x11,
        KALIBRACJA = 0x12,
        STATUS_KALIBRACJI = 0x13,
        ZADANIE_KALIBRACJI_TMEP_CZAS = 0x14,
        PODAJ_TEMP_ST_C = 0x15,
        PRZERWIJ_KALIBRACJE = 0x16,
        WYLACZ_ZNACZNIK_KALIBRACJI_START = 0x17,
        WLACZ_ZNACZNIK_KALIBRACJI_CZAS = 0x18,
        /// <summary>
        /// Values jump from 0x18 to 0x1E, so this list isn't contiguous.
        /// </summary>
        RUSZ_ODWAZNIKIEM = 0x1E,
        STATUS_ODWAZNIKA = 0x1F,
        WZN_T_PUNKTU_WEWNETRZNIE = 0x20,
        ZWAZ_ODWAZNIK_WEW = 0x21
    }
}
