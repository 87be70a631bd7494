namespace Rendatro.Communication
{
    /// <summary>
    /// Turns requests into frames and replies into typed results over the Connection it is registered with.
    /// </summary>
    public interface IStreamEncoder
    {
        /// <summary>The connection the encoder sends through; set by Connection.RegisterEncoder / StreamEncoder.</summary>
        Connection Connection { get; set; }
    }
}
