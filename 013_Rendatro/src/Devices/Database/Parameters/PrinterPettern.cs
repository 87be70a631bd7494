
/*
 * Plain data holder: label, visibility flag, value and chosen print pattern.
 */
namespace Rendatro.Devices.Database.Parameters
{
    public class PrinterPettern
    {
        public string Label;
        public bool Visible;
        public string Value;

        public EWzorceWydrukow WzorzecWydruku;
    }
}
