namespace Pue7
{
    /// <summary>
    /// Statistical quality control: records as the weighing mode does, with the SQC display
    /// pattern, buttons and local parameters.
    /// </summary>
    public class WorkModeSQC : WorkModeEwidencja
    {
        public WorkModeSQC(FormBase form)
            : base(form, Etxt.modSQC)
        {
        }

        public override StdCatalog PrepareLocalParameters()
        {
            return Parameters.CreateParametersSQC();
        }
    }
}
