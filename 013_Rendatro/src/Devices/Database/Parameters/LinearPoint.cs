/*
 * Holds two public double values, Masa and Poprawka, with no behavior.
 */
namespace Rendatro.Devices.Database.Parameters
{
    public class LinearPoint
    {
        #region Public fields

		public double Masa;
		public double Poprawka;

        #endregion
    }
}
