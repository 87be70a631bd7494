/*
 * Reads the fields of a resource access reply frame and exposes them as typed values.
 */
using System;

using Rendatro.Streaming;

namespace Rendatro.Devices.PUE7.ResourceAccess
{
    public class ResourceAccessResponse : ResponseBase<ResourceAccessResponseState>
    {
        public ResourceAccessResponse() : base() { }

        public ResourceAccessResponse(RendatroFrame response)
        {
            // A null frame, or one that is not a response, is rejected before it is stored.
            if (response == null) throw new ArgumentNullException("response");
            if (response.AsResponse == null) throw new FrameException(FrameError.Direction, "require response frame");
            Frame = response;
        }

        /// <summary>
        /// Fields[0] holds the group and Fields[1] the command, both as decimal text. int.Parse
        /// throws if either is malformed.
        /// </summary>
        public CommandGroup GroupCommand { get { return (CommandGroup)int.Parse(Frame.Fields[0]); } }
        public ResourceAccessCommand Command { get { return (ResourceAccessCommand)int.Parse(Frame.Fields[1]); } }
        /// <summary>
        /// Null when the frame has fewer than three fields.
        /// </summary>
        public string Param { get { if (Frame.Fields.Length < 3) return null; else return Frame.Fields[2]; } }
        /// <summary>
        /// The status is taken from the frame's response value.
        /// </summary>
        public override ResourceAccessResponseState State { get { return (ResourceAccessResponseState)Frame.AsResponse.Value; } }

        public override string ToString()
        {
            return string.Format("ResourceAccessResponse {0}; {1}", this.Command, this.State);
        }
    }
}
