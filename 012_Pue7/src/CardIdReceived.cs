namespace Pue7
{
    /// <summary>
    /// Receives the id of a card read by the card reader (CardReader.Push), as text.
    /// </summary>
    public delegate void CardIdReceived(string cardId);
}
