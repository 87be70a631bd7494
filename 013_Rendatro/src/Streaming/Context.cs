/*
 * A generic request context that builds a typed response object from an incoming frame, marks the
 * context answered and signals the waiting caller.
 */
using System;

namespace Rendatro.Streaming
{
    public class Context<TResponse> : ContextBase
        where TResponse : ResponseBase
    {
        protected TResponse response;

        public Context(RendatroFrame request)
            : base(request)
        {
        }

        internal override bool SetResponse(RendatroFrame baseFrame)
        {
            try
            {
                response = null;
                // TResponse needs a public parameterless constructor; without one CreateInstance
                // throws, SetResponse returns false, and the waiter is still signalled.
                var resp = Activator.CreateInstance<TResponse>();
                resp.Frame =  baseFrame;
                this.response = (TResponse)resp;
                this.state = ContextState.RespondExist;
                this.ResponseTime = DateTime.Now;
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

        public bool IsResponseOK()
        {
            if (this.response == null) return false;
            // Returns false until a response is set, and after that the frame's own IsOK flag.
            return this.response.Frame.AsResponse.IsOK;
        }

        public TResponse Response
        {
            get { return this.response; }
        }

    }
}
