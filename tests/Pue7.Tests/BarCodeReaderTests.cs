using System;
using System.Text;
using Pue7;
using Xunit;

namespace Pue7.Tests
{
    /// <summary>
    /// Codes from a serial bar code reader, framed by Config.BarCode's start and end bytes, reach the
    /// screen that pushed the last listener.
    /// </summary>
    public class BarCodeReaderTests
    {
        /// <summary>A port that hands out the bytes it was given.</summary>
        internal class FeedPort : BasePort
        {
            byte[] data = new byte[0];
            int pos;

            public void Feed(string text)
            {
                Feed(Encoding.ASCII.GetBytes(text));
            }

            public void Feed(byte[] bytes)
            {
                data = bytes;
                pos = 0;
            }

            public override int Available { get { return data.Length - pos; } }

            public override int Read(byte[] buffer, int offset, int count)
            {
                count = Math.Min(count, Available);
                Array.Copy(data, pos, buffer, offset, count);
                pos += count;
                return count;
            }
        }

        [Fact]
        public void A_framed_code_reaches_the_top_listener()
        {
            Config.BarCode.Prefiks = "01";
            Config.BarCode.Sufiks = "0d";
            string got = null, under = null;
            BaseDevice.BarCode.Push(code => under = code);
            BaseDevice.BarCode.Push(code => got = code);
            try
            {
                FeedPort port = new FeedPort();
                // Bytes before the start byte are dropped; a code may come in two pieces.
                port.Feed("zz\u000159012");
                BaseDevice.BarCode.DataReceived(port);
                Assert.Null(got);
                port.Feed("34\r");
                BaseDevice.BarCode.DataReceived(port);
                Assert.Equal("5901234", got);
                Assert.Null(under);
                Assert.Equal("\u00015901234\r", BaseDevice.BarCode.FullBarcode);
            }
            finally
            {
                BaseDevice.BarCode.Pop();
                BaseDevice.BarCode.Pop();
            }
        }

        /// <summary>
        /// A code scanned while the products list is open is looked up in that list (an unknown
        /// one: its not-found message), and the list stays open.
        /// </summary>
        [Fact]
        public void A_code_scanned_on_the_open_products_list_is_looked_up_there()
        {
            using (Terminal t = new Terminal("mass 0 stable"))
            {
                t.Ask("open Pue7.G.dbTowary");
                Assert.Equal("ok", t.Ask("scan 123"));
                Assert.Contains("FormParMenu", t.Ask("forms"));
            }
        }
    }
}
