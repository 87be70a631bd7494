/*
 * Gives each response type a State of its own typed status.
 */
namespace Rendatro.Streaming
{
    public abstract class ResponseBase<TResponseState> : ResponseBase
    {
        public abstract TResponseState State { get; }
        protected ResponseBase() { }
    }
}
