/*
 * Pairs a synchronizer request frame with its parsed SynchResponse and signals the inherited wait
 * handle when a reply frame arrives.
 */
using System;

using Rendatro.Streaming;

namespace Rendatro.Devices.PUE7.Synchronizer
{
   public class SynchContext : Context<SynchResponse>
   {
      public SynchContext(RendatroFrame request)
         : base(request) { }

      /// <summary>
      /// If parsing fails, response stays null and state is unchanged. The finally block signals
      /// wait in every case, so a waiter always wakes and then sees EX_NULL.
      /// </summary>
      internal sealed override bool SetResponse(RendatroFrame baseFrame)
      {
         try
         {
            response = null;
            SynchResponse tmp = new SynchResponse(baseFrame);
            response = tmp;

            state = ContextState.RespondExist;
            ResponseTime = DateTime.Now;

            return true;
         }
         catch (Exception)
         {
            return false;
         }
         finally
         {
            wait.Set();
         }
      }

      public SynchResponseState ResponseState
      {
         get
         {
            if ( this.response == null)
               return SynchResponseState.EX_NULL;

            return this.Response.State;
         }
      }
   }
}
