using System.Text;

namespace Pue7
{
    /// <summary>
    /// Zawiera listę pól ramki, używana do wysłania danych do platformy
    /// </summary>
    public class SendFrame
    {   
        /// <summary>
        /// Write position in buf; every Add and Send works from here, so fields land in call order
        /// with no gaps.
        /// </summary>
        private byte[] buf;
        private int index;

        /// <summary>
        /// Inicjalizuje klasę z określonym buforem docelowym
        /// </summary>
        /// <param name="buf">Bufor docelowy</param>
        public SendFrame(byte[] buf)
        {
            this.buf = buf;
            // Each frame starts with byte 7 and then the device address as two uppercase hex
            // characters, so the first field always begins at offset 3.
            buf[index++] = (byte)7;
            // "X2" gives at least two digits, and only the first two characters are sent, so an
            // address above 0xFF would lose its lower digit.
            string txt=Config.Pc.Address.ToString("X2");
            buf[index++] = (byte)txt[0];
            buf[index++] = (byte)txt[1];
        }

        /// <summary>
        /// Inicjalizuje klasę. utworzy się bufor o domyślnej pojemności
        /// </summary>
        public SendFrame()
            :this(new byte[163840])
        {
            // Muszę tak zrobić, ponieważ nie wiadomo, które pojęcia w trakcie dozowania będą chciały zmieniać się lub dodawać.
            // Nie ma sensu za każdym razem sprawdzac rozmairu bufa i w razie potrzeby go zwiększać, a potem wysyłać...
        }

        /// <summary>
        /// Dodaje pole tekstowe. Dołącza znak końca pola.
        /// </summary>
        /// <param name="data">Zawartość pola.</param>
        /// <returns></returns>
        public SendFrame Add(string data)
        {
            // Nothing checks the length of buf; a frame larger than the buffer throws
            // IndexOutOfRangeException here or at the separator byte.
            index += Encoding.UTF8.GetBytes(data, 0, data.Length, buf, index);
            // Byte 9 closes every field, including the last one before the CRC.
            buf[index++] = (byte)9;
            return this;
        }

        /// <summary>
        /// Dodaje pole tekstowe na podstawie wartości CommStatus.
        /// Dołącza znak konca pola.
        /// </summary>
        /// <param name="status">Zawartość pola.</param>
        /// <returns></returns>
        public SendFrame Add(CommStatus status)
        {
            // The status goes out as its numeric value, while SendString writes the enum name.
            return Add((int)status);
        }

        /// <summary>
        /// Dodaje pole tekstowe na podstawie wartości int.
        /// Dołącza znak konca pola.
        /// </summary>
        /// <param name="data">Zawartość pola.</param>
        /// <returns></returns>
        public SendFrame Add(int data)
        {
            return Add(data.ToString());
        }

        /// <summary>
        /// Dodaje pole tekstowe na podstawie wartości uint.
        /// Dołącza znak konca pola.
        /// </summary>
        /// <param name="data">Zawartość pola.</param>
        /// <returns></returns>
        public SendFrame Add(uint data)
        {
            return Add(data.ToString());
        }

        /// <summary>
        /// Dodaje pole tekstowe na podstawie wartości float.
        /// Dołącza znak konca pola.
        /// </summary>
        /// <param name="data">Zawartość pola.</param>
        /// <returns></returns>
        public SendFrame Add(float data)
        {
            return Add(data.ToString());
        }

        /// <summary>
        /// Dodaje pole tekstowe na podstawie wartości double.
        /// Dołącza znak konca pola.
        /// </summary>
        /// <param name="data">Zawartość pola.</param>
        /// <returns></returns>
        public SendFrame Add(double data)
        {
            return Add(data.ToString());
        }

        /// <summary>
        /// Kopiuje bufor do bufora urządzenia i wysyła.
        /// Dodaje znaki CRC i stop.
        /// </summary>
        /// <param name="device">Urzadzenie docelowe.</param>
        public void Send(BaseDevice device) 
        {
            // The CRC is computed over bytes 0..index-1, so it covers the header and every field
            // separator.
            Pue7.MultiDeviceCommunication.MultiDeviceConnection.calculateCRC(buf, 0, index);
            // The two bytes at index and index+1 are left for the CRC, so CR LF goes after them
            // and the frame length is index + 4.
            buf[index + 2] = (byte)13;
            buf[index + 3] = (byte)10;

            // Send does not reset index; calling it again resends the same frame, and a later Add
            // extends it.
            device.Port.Write(buf, 0, index + 4);
        }
    }
}
