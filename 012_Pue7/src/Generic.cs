/*
 * Holds a self-drawn percentage bar and a TCP client port that polls on a WinForms timer.
 * ProgressBar clamps its value to 0..1, repaints only on change, and draws a border, a filled
 * part, an empty part and a centred percent label. PortTcpClient keeps at most one adopted socket
 * and one pending connect. Every 20 ms its timer either starts an asynchronous connect or, once
 * connected, calls DataReceived while bytes wait. Any socket error closes the socket, and the next
 * tick reconnects to the current EndPoint.
 */
namespace Pue7
{
	using System;

    public class ProgressBar : System.Windows.Forms.UserControl
    {

        private double percent = 0;
        private System.Drawing.Pen borderPen = new System.Drawing.Pen(System.Drawing.Color.Black,2.0f);
        private System.Drawing.Brush brushBlack = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
        private System.Drawing.Brush brushFull = new System.Drawing.SolidBrush(System.Drawing.Color.Lime);
        private System.Drawing.Brush brushEmpty = new System.Drawing.SolidBrush(System.Drawing.Color.White);
        private System.Drawing.Font font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 24, System.Drawing.FontStyle.Bold);

        public double Value
        {
            get { return this.percent; }
            set
            {
                double newValue;
                // Out-of-range input is clamped, so 1.7 becomes 1.0 and -0.2 becomes 0.0.
                if (value > 1.0)
                    newValue = 1.0;
                else
                    if (value < 0.0)
                        newValue = 0.0;
                    else
                        newValue = value;
                // Invalidate is called only when the clamped value actually changes, which avoids
                // repaints on repeated equal updates.
                if (percent != newValue)
                {
                    this.percent = newValue;
                    Invalidate();
                }
            }
        }
        /// <summary>
        /// Left empty so the control is not erased before OnPaint draws the border, filled and
        /// empty areas over it.
        /// </summary>
        protected override void OnPaintBackground(System.Windows.Forms.PaintEventArgs e)
        {
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            
            base.OnPaint(e);
            e.Graphics.Clip = new System.Drawing.Region(e.ClipRectangle);
            System.Drawing.Graphics graphics = e.Graphics;
            System.Drawing.Rectangle borderRectangle = new System.Drawing.Rectangle(0, 0, 
                    this.Width - 2, this.Height - 2);
            graphics.DrawRectangle(borderPen, borderRectangle);
            // With Width 460 and percent 0.5, greenWidth = (int)(457 * 0.5) = 228, and the empty
            // part then starts at x=228 with width 229.
            int greenWidth = (int)((Width - 3) * percent);
            System.Drawing.Rectangle greenRectangle = new System.Drawing.Rectangle(1, 1, greenWidth, Height - 3);
            graphics.FillRectangle(brushFull, greenRectangle);
            System.Drawing.Rectangle whiteRectangle = new System.Drawing.Rectangle(Math.Max(1, greenWidth), 1, Width - 3 - greenWidth, Height - 3);
            graphics.FillRectangle(brushEmpty, whiteRectangle);
            font.Dispose();
            // A fresh font goes through CreateFont on every paint, and the field keeps the result
            // so Dispose can release it.
            font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 24, System.Drawing.FontStyle.Bold);
            // Truncates rather than rounds, so 0.999 shows "99%" until the value is exactly 1.0.
            string percentString = (int)(100 * percent) + "%";
            
            System.Drawing.Font baseFont = font;
            font= FormPue7Background.CreateFont(font, 1.0f, 1.0f, 0.5f);
            // CreateFont may hand back the same object, so the base font is disposed only when a
            // different one came back.
            if (!ReferenceEquals(baseFont, font))
                baseFont.Dispose();

            System.Drawing.SizeF stringSize = graphics.MeasureString(percentString, font);
            graphics.DrawString(percentString, font, brushBlack, 
                Width / 2 - stringSize.Width / 2.0F, Height / 2 - stringSize.Height / 2.0F);

        }
        protected override void Dispose(bool disposing)
        {

            base.Dispose(disposing);
            borderPen.Dispose();
            brushBlack.Dispose();
            brushFull.Dispose();
            brushEmpty.Dispose();
            font.Dispose();
        }

    }


    /// <summary>
    /// Socket access is wrapped so that any exception closes the socket and callers get 0 or
    /// nothing instead of an error.
    /// </summary>
    class PortTcpClient : BasePort, IDisposable
    {
        const int TIME_INTERVAL = 20;//время через которое выполняется попытка приема информации
        //класс не является полноценным портом, прием и передача будут выполняться с интервалом
        private System.Net.Sockets.Socket socket;
        private System.Windows.Forms.Timer timer; 
        private System.Net.IPEndPoint endpoint;

        /// <summary>
        /// The socket of the connect in progress; null means none is pending, so the tick may start
        /// a new one.
        /// </summary>
        private System.Net.Sockets.Socket connecting;
     
        public PortTcpClient(System.Net.IPEndPoint ip)
        {
            EndPoint = ip;
            timer = new System.Windows.Forms.Timer();
            timer.Interval = TIME_INTERVAL;
            // A WinForms timer ticks on the UI thread, so the connect is begun and the data checks
            // are done there.
            timer.Tick += (sender, e) =>
            {
                try
                {//таймер проверяет есть ли пришедшие данные, если есть хотя бы один байт то
                    //запускается событие DataReceived() данные в буфере НЕ очищаются!
                    if (socket == null)
                    {
                        if (connecting == null)
                        {
                            connecting = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
                            // The socket is passed as state so the callback can tell whether it is
                            // still the wanted connection.
                            connecting.BeginConnect(endpoint, ConnectCallback, connecting);
                        }
                    }
                    else
                        if (socket.Connected && socket.Available > 0)
                        {
                            // The bytes stay in the socket, so this fires on every tick until they
                            // are read or discarded.
                            DataReceived();
                        }
                }
                catch (Exception)
                {
                    CloseSocket();
                }
            };
            timer.Enabled = true;
        }
        public System.Net.IPEndPoint EndPoint
        {
            get { return endpoint; }
            set
            {
                if (value == null || !value.Equals(endpoint))
                {
                    endpoint = value;
                    // Forgetting the pending socket makes ConnectCallback close it when it
                    // finishes, so a connect to an old endpoint is never adopted.
                    connecting = null;
                    CloseSocket();
                }
            }

        }
        /// <summary>
        /// May run on another thread once the asynchronous connect finishes or fails.
        /// </summary>
        void ConnectCallback(IAsyncResult ar)
        {
            try
            {
                System.Net.Sockets.Socket newsocket = (System.Net.Sockets.Socket)ar.AsyncState;
                newsocket.EndConnect(ar);
                // Adopted only if no EndPoint change has replaced or cleared the pending attempt
                // since it began.
                if (ReferenceEquals(newsocket,connecting))
                    socket = newsocket;
                else
                    newsocket.Close();
            }
            catch (Exception)
            {
                ((System.Net.Sockets.Socket)ar.AsyncState).Close();
            }
            finally
            {
                // Clears the pending slot only if it still holds this socket, so a newer attempt
                // is not wiped and the next tick can try again.
                System.Threading.Interlocked.CompareExchange(ref connecting, null, (System.Net.Sockets.Socket)ar.AsyncState);
            }
        }

        public override int Available
        {
            get
            {
                try
                {
                    return socket == null ? 0 : socket.Available;
                }
                catch (Exception)
                {
                    CloseSocket();
                    return 0;
                }
            }
        }
        public override void DiscardData()
        {
            if (socket == null)
                return;
            try
            {
                // Reads exactly the bytes available now and drops them, and data arriving later
                // stays unread.
                int CountBytes = socket.Available;
                if (CountBytes == 0)
                    return;
                byte[] ByteBuffer = new byte[CountBytes];
                socket.Receive(ByteBuffer);
            }
            catch (Exception)
            {
                CloseSocket();
            }
        }
        public override int Read(byte[] buffer, int offset, int count)
        {
            if (socket == null)
                return 0;
            try
            {
                // Returns 0 with no connection or after an error, and a caller cannot tell this
                // from an empty read.
                return socket.Receive(buffer, offset, count, System.Net.Sockets.SocketFlags.None);
            }
            catch (Exception)
            {
                CloseSocket();
                return 0;
            }
        }
        public override void Write(byte[] buffer, int offset, int count)
        {
            // Without a connection the bytes are dropped silently.
            if (socket == null)
                return;
            try
            {
                socket.Send(buffer, offset, count, System.Net.Sockets.SocketFlags.None);
            }
            catch (Exception)
            {
                CloseSocket();
            }
        }
        void CloseSocket()
        {
            if (socket != null)
            {
                try
                {
                    // Shutdown may throw on a broken connection; the socket is closed regardless.
                    socket.Shutdown(System.Net.Sockets.SocketShutdown.Both);
                }
                catch (Exception)
                {
                }
                socket.Close();
                // Clearing the field makes the next timer tick start a new connect.
                socket = null;
            }
        }

        public void Dispose()
        {
            // The timer is stopped before the socket is closed so that no tick starts a reconnect
            // during disposal.
            timer.Enabled = false;
            timer.Dispose();
            CloseSocket();
        }
    }
}
