/*
 * Sends a formatted text line to an external display over a configured port. One lazily created
 * instance is shared through GetInstance. ParametersChanged picks Com1, Com2, RS485 or Tcp from
 * Config.ExtDisplay.Port, and falls back to the null port object for any other value. Send formats
 * the configured pattern with Var.Format, encodes it with the first printer's code page into a
 * reused buffer, and writes only the encoded bytes.
 */
using System;
using System.Text;

namespace Pue7
{
    public class ExtDisplay : BaseDevice
    {
        private BasePort port = BasePort.NullObject;
        /// <summary>
        /// Reused by every Send. If a text's encoding needs more than 256 bytes, GetBytes throws,
        /// the catch in Send swallows the exception, and nothing is written.
        /// </summary>
        private byte[] tab = new byte[256];

        private ExtDisplay() { }

        private static ExtDisplay instance;

        public static ExtDisplay GetInstance()
        {
            if (instance == null) instance = new ExtDisplay();
            return instance;
        }

        public override BasePort Port
        {
            get { return port; }
        }

        protected override void ParametersChanged()
        {
            switch (Config.ExtDisplay.Port)
            {
                case EExtDisplayPorts.Com1: port = BasePort.Com1; break;
                case EExtDisplayPorts.Com2: port = BasePort.Com2; break;
                case EExtDisplayPorts.RS485: port = BasePort.RS485; break;
                case EExtDisplayPorts.Tcp: port = BasePort.Tcp; break;
                default: port = BasePort.NullObject; break;
            }
        }

        public void Send()
        {
            try
            {
                string text = Var.Format(Config.ExtDisplay.Wzorzec);
                // GetBytes returns the number of bytes it produced. Only that many bytes are
                // written, so stale bytes from a longer earlier text in the buffer are never sent.
                int count = Printers[0].ActualCodePage.GetBytes(text, 0, text.Length, tab, 0);
                port.Write(tab, 0, count);
            }
            catch (Exception) { }
        }
    }
}
