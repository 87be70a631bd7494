namespace Pue7
{
    /// <summary>
    /// Run-time state of the SQC mode, held in G.SqcRuntime. No code reads a member of it yet.
    /// </summary>
    public class SQCRuntimeData
    {
    }
}
