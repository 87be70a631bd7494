/*
 * Base for a request that waits on its reply. The sender calls WaitForResponse, which blocks for
 * up to Timeout milliseconds (500 by default). The receiving side calls SetResponse or SetReturn
 * to set the state and release it.
 */
using System.Threading;
using System;

namespace Rendatro.Streaming
{
    public abstract class ContextBase
    {
        public readonly RendatroFrame Request;
        public int Timeout { get { return this.timeout; } set { timeout = value; } }
        public DateTime RequestTime { get; set; }
        public DateTime ResponseTime { get; protected set; }
        public TimeSpan TimeoutResult
        {
            get 
            {
                 // Time from the start of WaitForResponse to the reply or timeout, e.g. 120 ms
                 // when the reply arrives 120 ms after the wait began.
                 return System.TimeSpan.FromTicks(this.ResponseTime.Ticks - this.RequestTime.Ticks); 
            }
        }
        protected ContextState state = ContextState.Unknown;
        protected int timeout = 500;
        /// <summary>
        /// Nothing here resets the event, so once it is set every later wait returns at once.
        /// </summary>
        protected ManualResetEvent wait = new ManualResetEvent(false);

        public ContextBase(RendatroFrame request)
        {
            this.Request = request;
        }
        internal abstract bool SetResponse(RendatroFrame baseFrame);

        internal void SetReturn(ContextState state)
        {
            this.state = state;
            wait.Set();
        }

        public bool WaitForResponse()
        {
            RequestTime = DateTime.Now;
            var result = wait.WaitOne(timeout, false);
            if (!result)
            {
                state = ContextState.RespondTimeout;
                ResponseTime = DateTime.Now;
            }
            return result;
        }
        public ContextState ContextState { get { return state; } }
    }
}
