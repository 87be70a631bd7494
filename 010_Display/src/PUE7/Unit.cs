/*
 * Assigns each unit a fixed byte code; codes 0x00 to 0x11 leave the top bit clear, while 0x80 and
 * above set it.
 */
namespace Pue7
{
    public enum Unit : byte 
    {
        g = 0x00,
        kg = 0x01,
        lb = 0x02,
        mg = 0x03,
        ct = 0x04,
        oz = 0x05,
        ozt = 0x06,
        dwt = 0x07,
        tlh = 0x08,
        tls = 0x09,
        tlt = 0x0A,
        tlc = 0x0B,
        mom = 0x0C,
        gr = 0x0D,
        ti = 0x0E,
        N = 0x0F,
        def1 = 0x10,
        def2 = 0x11,

        //bity aby można było sprawdzać czy jest wybrana jednostka jednorodna czy nie
        nonStandard = 0x80,
        /// <summary>
        /// Top bit test: GNaL is 0x83, and 0x83 &amp; 0x80 = 0x80, the same result as for procFP
        /// through NoUnit.
        /// </summary>
        GNaCm3 = 0x81,
        KgNaM3 = 0x82,
        GNaL = 0x83,

        procFP = 0xF7,
        procFB = 0xF8,
        procM = 0xF9,
        procD = 0xFA,
        procR = 0xFB,

        ml = 0xFC,
        pcs = 0xFD,
        percent = 0xfe,

        NoUnit = 0xff
    }
}
