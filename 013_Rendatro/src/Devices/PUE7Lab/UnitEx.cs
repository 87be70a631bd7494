/*
 * Turns Unit and EWsUnit values into display text. Plain units return their enum name. Composite
 * and percentage units get symbolic text such as "g/cm3" or "%M", and NoUnit shows as "---".
 * Values with no case get a question-mark fallback instead of throwing.
 */
namespace Rendatro.Devices.PUE7Lab
{
    using Rendatro.Devices.PUE7Lab;

    public static class UnitEx
    {
        public static string DisplayUnit(this Unit unit)
        {
            switch (unit)
            {
                case Unit.NoUnit:
                    return "---";
                case Unit.g:
                    // These cases return the same text that ToString gives, e.g. Unit.kg gives
                    // "kg"; they differ from the fallback only in having no question marks.
                    return Unit.g.ToString();
                case Unit.kg:
                    return Unit.kg.ToString();
                case Unit.lb:
                    return Unit.lb.ToString();
                case Unit.mg:
                    return Unit.mg.ToString();
                case Unit.ct:
                    return Unit.ct.ToString();
                case Unit.oz:
                    return Unit.oz.ToString();
                case Unit.ozt:
                    return Unit.ozt.ToString();
                case Unit.dwt:
                    return Unit.dwt.ToString();
                case Unit.tlh:
                    return Unit.tlh.ToString();
                case Unit.tls:
                    return Unit.tls.ToString();
                case Unit.tlt:
                    return Unit.tlt.ToString();
                case Unit.tlc:
                    return Unit.tlc.ToString();
                case Unit.mom:
                    return Unit.mom.ToString();
                case Unit.gr:
                    return Unit.gr.ToString();
                case Unit.ti:
                    return Unit.ti.ToString();
                case Unit.N:
                    return Unit.N.ToString();
                case Unit.def1:
                    return Unit.def1.ToString();
                case Unit.def2:
                    return Unit.def2.ToString();
                case Unit.nonStandard:
                    return Unit.nonStandard.ToString();
                // From here on the enum names differ from the shown text, so each case returns a
                // literal, e.g. GNaCm3 gives "g/cm3".
                case Unit.GNaCm3:
                    return "g/cm3";
                case Unit.KgNaM3:
                    return "kg/m3";
                case Unit.GNaL:
                    return "g/l";
                case Unit.procM:
                    return "%M";
                case Unit.procD:
                    return "%D";
                case Unit.procR:
                    return "%R";
                case Unit.ml:
                    return "ml";
                case Unit.pcs:
                    return "pcs";
                case Unit.percent:
                    return "%";
				case Unit.procFP:
                    return "%FP";
                case Unit.procFB:
                    return "%FB";
            }
            // A value without a case is wrapped in question marks around its ToString text, and an
            // integer with no named member shows as its digits, e.g. "?200?" if 200 is unnamed.
            return '?' + unit.ToString()+ '?';
        }

        /// <summary>
        /// The same mapping for EWsUnit covers six values: g by its name and five percentage
        /// symbols.
        /// </summary>
        public static string DisplayUnit(this EWsUnit unit)
        {
            switch (unit)
            {
                case EWsUnit.g:
                    return EWsUnit.g.ToString();
                case EWsUnit.procM:
                    return "%M";
                case EWsUnit.procD:
                    return "%D";
                case EWsUnit.procR:
                    return "%R";
                case EWsUnit.procFP:
                    return "%FP";
                case EWsUnit.procFB:
                    return "%FB";
            }
            // Unlike the Unit overload, this fallback drops the value and returns a bare "?".
            return "?";
        }
    }
}
