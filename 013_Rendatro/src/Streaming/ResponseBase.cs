/*
 * Base for typed replies, holding the frame they came from.
 */
namespace Rendatro.Streaming
{
    public abstract class ResponseBase
    {
        public RendatroFrame Frame { get; protected internal set; }
        protected ResponseBase() { }
    }
}
