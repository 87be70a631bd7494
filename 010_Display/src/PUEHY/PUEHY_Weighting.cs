namespace Display.PUEHY
{
    /// <summary>The weight readout of a PUE 7.1 / HY 10 terminal (mass, unit, range, stability, zero, tare, platform).</summary>
    public class PUEHY_Weighting : Display.Model.Weighting
    {
    }
}
