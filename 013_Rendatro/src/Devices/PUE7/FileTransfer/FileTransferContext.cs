/*
 * Tracks one file transfer request and turns the reply frame into a FileTransferResponse, then
 * releases anyone waiting on the context.
 */
using System;

using Rendatro.Streaming;


namespace Rendatro.Devices.PUE7.FileTransfer
{
    public class FileTransferContext : Context<FileTransferResponse>
    {
        public FileTransferContext(RendatroFrame request) : base(request) { }

        internal sealed override bool SetResponse(RendatroFrame baseFrame)
        {
            try
            {
                // Clearing first means a frame that fails to parse leaves no earlier reply behind.
                response = null;

                FileTransferResponse temp = new FileTransferResponse(baseFrame);
                response = temp;
                state = ContextState.RespondExist;
                ResponseTime = DateTime.Now;
                return true;
            }
            catch (Exception) { return false; }
            finally { wait.Set(); }
        }

        public FileTransferResponseState ResponseState
        {
            get
            {
                // EX_NULL reports that no reply has been parsed.
                if (response == null)
                    return FileTransferResponseState.EX_NULL;
                return Response.State;
            }

        }
    }
}
