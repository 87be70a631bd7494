namespace Pue7
{
    /// <summary>
    /// Weighing against deviations: records as the weighing mode does, with its own display
    /// pattern, buttons and local parameters.
    /// </summary>
    public class WorkModeOdchylki : WorkModeEwidencja
    {
        public WorkModeOdchylki(FormBase form)
            : base(form, Etxt.modOdchylki)
        {
        }

        public override StdCatalog PrepareLocalParameters()
        {
            return Parameters.PrepareOdchylkiParameters();
        }
    }
}
