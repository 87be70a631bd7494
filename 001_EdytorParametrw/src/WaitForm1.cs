namespace Edytor_Parametrów
{
    /// <summary>The wait window the remote desktop shows while it connects.</summary>
    public class WaitForm1 : DevExpress.XtraWaitForm.WaitForm
    {
    }
}
