/*
 * Byte values run from g at 0 to def2 at 17. nonStandard is 128, and ml, pcs, percent and NoUnit
 * take 252 to 255, the byte maximum.
 */
namespace Display.PUEHY
{
    public enum EUnit : byte
    {
        g,
        kg,
        lb,
        mg,
        ct,
        oz,
        ozt,
        dwt,
        tlh,
        tls,
        tlt,
        tlc,
        mom,
        gr,
        ti,
        N,
        def1,
        def2,
        nonStandard = 128,
        ml = 252,
        pcs = 253,
        percent = 254,
        NoUnit = 255
    }
}
