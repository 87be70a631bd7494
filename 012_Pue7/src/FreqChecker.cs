namespace Pue7
{
    /// <summary>
    /// Checks the spacing of weighings per operator before one is saved (G.SprOdstWazen). A nonzero
    /// result blocks the save. The terminal has no setting that limits the spacing, so every
    /// weighing passes.
    /// </summary>
    public class FreqChecker
    {
        public int doCheck(uint operatorId)
        {
            return 0;
        }
    }
}
