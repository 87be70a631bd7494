/*
 * A work mode derived from WorkModeEwidencja that passes Etxt.modWazenie to its base and takes its
 * local parameter catalog from Parameters.PrepareWazenieParameters.
 */
namespace Pue7
{
    public class WorkModeWazenie : WorkModeEwidencja
    {
        public WorkModeWazenie(FormBase form)
            : base(form, Etxt.modWazenie)
        {

        }

        public override StdCatalog PrepareLocalParameters()
        {
            return Parameters.PrepareWazenieParameters();
        }
    }
}
