/*
 * Reads the fields of a file transfer reply frame and exposes them as typed values.
 */
using System;

using Rendatro.Streaming;

namespace Rendatro.Devices.PUE7.FileTransfer
{
    public class FileTransferResponse : ResponseBase<FileTransferResponseState>
    {
        public FileTransferResponse() : base() { }

        public FileTransferResponse(RendatroFrame response)
        {
            // The frame must be non-null and must be a response frame, otherwise the constructor
            // throws.
            if (response == null) throw new ArgumentNullException("response");
            if (response.AsResponse == null) throw new FrameException(FrameError.Direction, "require response frame");
            Frame = response;
        }

        /// <summary>
        /// Fields[0] is the group and Fields[1] is the command. Both are parsed as decimal ints, so
        /// malformed text throws.
        /// </summary>
        public CommandGroup GroupCommand { get { return (CommandGroup)int.Parse(Frame.Fields[0]); } }
        public FileTransferCommand Command { get { return (FileTransferCommand)int.Parse(Frame.Fields[1]); } }
        /// <summary>
        /// Null when the frame carries fewer than three fields.
        /// </summary>
        public string Param { get { if (Frame.Fields.Length < 3) return null; else return Frame.Fields[2]; } }
        /// <summary>
        /// The status comes from the frame's response value.
        /// </summary>
        public override FileTransferResponseState State { get { return (FileTransferResponseState)Frame.AsResponse.Value; } }

        public override string ToString()
        {
            return string.Format("FileTransferResponse {0}; {1}", this.Command, this.State);
        }
    }

}
