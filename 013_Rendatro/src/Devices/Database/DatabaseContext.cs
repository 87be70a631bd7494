/*
 * Parses a reply frame into a DatabaseResponse, stores it, marks the context as answered and wakes
 * the waiting caller, while ResponseState reports the reply's status.
 */
using Rendatro.Streaming;
using System;
namespace Rendatro.Devices.Database
{
    public class DatabaseContext : Context<DatabaseResponse>
    {
        public DatabaseContext(RendatroFrame request) : base(request) { }

        internal sealed override bool SetResponse(RendatroFrame baseFrame)
        {
            try
            {
                response = null;

                var resp = new DatabaseResponse(baseFrame);
                this.response = resp;
                this.state = ContextState.RespondExist;
                ResponseTime = DateTime.Now;
                return true;
            }
            catch (Exception)
            {
                return false;	  
            }
            finally
            {
                // This runs in finally, so the waiter is released even when the DatabaseResponse
                // constructor throws and false is returned.
                wait.Set();
            }
        }

        public DatabaseResponseState ResponseState
        {
            get {
                // Before any reply is stored, EX_NULL is reported instead of touching Response.
                if (response == null)
                    return DatabaseResponseState.EX_NULL;
                return Response.State;
            }
        }
    }
}
