namespace Pue7
{
    /// <summary>
    /// The work a FormDialogOperation runs; it reports through the form (Message, DialogOK).
    /// </summary>
    public delegate void DialogOperationDelegate(FormDialogOperation form);
}
