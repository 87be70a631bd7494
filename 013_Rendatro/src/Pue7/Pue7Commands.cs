using Rendatro.Devices.PUE7;

namespace Rendatro.Pue7
{
    /// <summary>
    /// Command groups of the terminal model PUE7, as the first field of a request frame.
    /// </summary>
    public enum Pue7Commands : byte
    {
        FileTransfer = CommandGroup.CmdFileTransfer
    }
}
