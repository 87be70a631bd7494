using System.IO.Pipes;
using System.Text;
using System.Threading.Tasks;

namespace PoloczenieLibrary.Pipes
{
    /// <summary>
    /// Tells other programs on this computer that the editor connected to or disconnected from a
    /// terminal: each notice is one line "state;connection" written to the named pipe PipeName.
    /// Notices are written in order on a worker task, so Send never waits; when no program listens
    /// the notice is dropped.
    /// </summary>
    public static class Pipe
    {
        public const string PipeName = "PoloczenieLibrary";
        private const int ConnectTimeout = 200;
        private static readonly object sync = new object();
        private static Task last = Task.FromResult(0);
        private static volatile bool stopped;

        public static void Send(string state, string connection)
        {
            if (stopped)
                return;
            string line = state + ";" + connection + "\r\n";
            lock (sync)
                last = last.ContinueWith(t => Write(line));
        }

        private static void Write(string line)
        {
            try
            {
                using (var client = new NamedPipeClientStream(".", PipeName, PipeDirection.Out))
                {
                    client.Connect(ConnectTimeout);
                    byte[] data = Encoding.UTF8.GetBytes(line);
                    client.Write(data, 0, data.Length);
                    client.Flush();
                }
            }
            catch { }
        }

        /// <summary>Sends no more notices; waits a moment for the ones already queued.</summary>
        public static void Stop()
        {
            stopped = true;
            Task pending;
            lock (sync)
                pending = last;
            pending.Wait(ConnectTimeout * 2);
        }
    }
}
