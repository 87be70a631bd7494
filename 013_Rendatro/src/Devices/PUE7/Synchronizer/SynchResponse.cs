/*
 * Wraps a response frame and reads the command group, command, optional parameter and state from
 * its fields and response value.
 */
using System;

using Rendatro.Streaming;

namespace Rendatro.Devices.PUE7.Synchronizer
{
   public class SynchResponse : ResponseBase<SynchResponseState>
   {
      #region Constructor

      public SynchResponse()
      { }
      /// <summary>
      /// Rejects null frames and frames that are not responses before storing them, so State can
      /// read Frame.AsResponse.
      /// </summary>
      public SynchResponse(RendatroFrame response)
      {
         if (response == null)
            throw new ArgumentNullException("response");

         if (response.AsResponse == null)
            throw new FrameException(FrameError.Direction, "require response frame");

         Frame = response;
      }

      #endregion

      /// <summary>
      /// int.Parse throws if the field is not numeric.
      /// </summary>
      public CommandGroup GroupCommand { get { return (CommandGroup)int.Parse(Frame.Fields[0]); } }
      public SynchCommand Command { get { return (SynchCommand)int.Parse(Frame.Fields[1]); } }
      /// <summary>
      /// Fields[2] is returned only when there are four or more fields, so with three fields Param
      /// is null.
      /// </summary>
      public String Param { get { return Frame.Fields.Length <= 3 ? null : Frame.Fields[2]; } }
      public override SynchResponseState State { get { return (SynchResponseState)Frame.AsResponse.Value; } }

      public override string ToString()
      {
         return string.Format("SynchResponse {0}; {1}", this.Command, this.State);
      }
   }
}
