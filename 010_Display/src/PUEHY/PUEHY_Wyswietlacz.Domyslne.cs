using System.Drawing;

namespace Display.PUEHY
{
    public partial class PUEHY_Wyswietlacz
    {
        /// <summary>Temperature and energy fonts of the EE and IT collectors (restored by DomyslneCzcionka_Click).</summary>
        private Font EE_TemperatureInFont;
        private Font EE_EnergyInFont;
        private Font IT_TemperatureInFont;
        private Font IT_EnergyInFont;

        /// <summary>A colour the defaults store keeps as a name ("Red") or in HTML form ("#FF0000").</summary>
        private static Color ParseColor(string value)
        {
            return ColorTranslator.FromHtml(value);
        }
    }
}
