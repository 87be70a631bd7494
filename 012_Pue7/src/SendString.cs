using System.Text;

using Pue7.MultiDeviceCommunication;

namespace Pue7
{
    /// <summary>
    /// Zawiera listę pól ramki, używana do wymiany danych z kontrolerem
    /// 1) Wykozystywana w dozowaniu, gdzie wysyłane sa dane w formie ramki
    /// 2) Używana do symulacji w braku Pue7Device
    /// 3) Używana do symulacji w braku platformy
    /// </summary>
    public class SendString
    {
        private StringBuilder str;

        /// <summary>
        /// Inicjalizuje klasę
        /// </summary>
        public SendString()
        {
            str = new StringBuilder();
        }

        /// <summary>
        /// Dodaje pole tekstowe. Dołącza znak końca pola.
        /// </summary>
        /// <param name="data">Zawartość pola.</param>
        /// <returns></returns>
        public SendString Add(string data)
        {
            // Fields are joined with '|'; a field that itself contains '|' cannot be told apart
            // from two fields on the receiving side.
            str.Append(data);

            // The "\r\n" line end takes no separator, so one Add("\r\n") ends a line without a
            // trailing '|'.
            if(data!="\r\n")
                str.Append('|');

            return this;
        }

        /// <summary>
        /// Dodaje pole tekstowe na podstawie wartości CommStatus.
        /// Dołącza znak konca pola.
        /// </summary>
        /// <param name="status">Zawartość pola.</param>
        /// <returns></returns>
        public SendString Add(CommStatus status)
        {
            // The status is written as its enum name, unlike SendFrame, which sends the number.
            return Add(status.ToString());
        }

        /// <summary>
        /// Dodaje pole tekstowe na podstawie wartości int.
        /// Dołącza znak konca pola.
        /// </summary>
        /// <param name="data">Zawartość pola.</param>
        /// <returns></returns>
        public SendString Add(int data)
        {
            return Add(data.ToString());
        }

        /// <summary>
        /// Dodaje pole tekstowe na podstawie wartości uint.
        /// Dołącza znak konca pola.
        /// </summary>
        /// <param name="data">Zawartość pola.</param>
        /// <returns></returns>
        public SendString Add(uint data)
        {
            return Add(data.ToString());
        }

        /// <summary>
        /// Dodaje pole tekstowe na podstawie wartości float.
        /// Dołącza znak konca pola.
        /// </summary>
        /// <param name="data">Zawartość pola.</param>
        /// <returns></returns>
        public SendString Add(float data)
        {
            return Add(data.ToString());
        }

        /// <summary>
        /// Dodaje pole tekstowe na podstawie wartości double.
        /// Dołącza znak konca pola.
        /// </summary>
        /// <param name="data">Zawartość pola.</param>
        /// <returns></returns>
        public SendString Add(double data)
        {
            return Add(data.ToString());
        }

        /// <summary>
        /// Wysyła.
        /// </summary>
        /// <param name="device">Urzadzenie docelowe.</param>
        public void Send(BaseDevice device) { }

        /// <summary>
        /// Zwraca zawartość w postaci znaków.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return str.ToString();
        }
    }
}
