/*
 * Tracks one resource access request, parses the reply frame into a ResourceAccessResponse and
 * signals waiters once it arrives.
 */
using System;

using Rendatro.Streaming;


namespace Rendatro.Devices.PUE7.ResourceAccess
{
    public class ResourceAccessContext : Context<ResourceAccessResponse>
    {
        public ResourceAccessContext(RendatroFrame request) : base(request) { }

        internal sealed override bool SetResponse(RendatroFrame baseFrame)
        {
            try
            {
                // Cleared first so that a parse failure cannot leave an earlier reply in place.
                response = null;

                ResourceAccessResponse temp = new ResourceAccessResponse(baseFrame);
                response = temp;
                state = ContextState.RespondExist;
                ResponseTime = DateTime.Now;
                return true;
            }
            catch (Exception) { return false; }
            finally { wait.Set(); }
        }

        public ResourceAccessResponseState ResponseState
        {
            get
            {
                // EX_NULL means no reply was parsed.
                if (response == null)
                    return ResourceAccessResponseState.EX_NULL;
                return Response.State;
            }
        }
    }
}
