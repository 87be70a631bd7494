namespace Pue7
{
    /// <summary>
    /// The interactive mode: records as the weighing mode does and uses the weighing mode's
    /// buttons (FormBase.SoftButtonUpdate).
    /// </summary>
    public class WorkModeInteraktywny : WorkModeEwidencja
    {
        public WorkModeInteraktywny(FormBase form)
            : base(form, Etxt.modInteraktywny)
        {
        }
    }
}
