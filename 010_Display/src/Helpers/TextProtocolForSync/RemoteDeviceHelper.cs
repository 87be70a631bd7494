using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using Display.PUE7_HY.Model.Databases.BOObjects;

namespace Display.Helpers.TextProtocolForSync
{
    /// <summary>
    /// Reads and writes the records of a terminal's database over TCP with the text protocol
    /// (DBREADRANGE, DBADD, DBEDITID, DBCLEAR). Each call opens its own connection.
    /// </summary>
    public class RemoteDeviceHelper
    {
        private readonly string _host;
        private readonly int _port;

        public RemoteDeviceHelper(string host, int port)
        {
            _host = host;
            _port = port;
        }

        /// <summary>Milliseconds a reply may take.</summary>
        public int Timeout { get; set; } = 5000;

        /// <summary>All records of T's table; null when the terminal cannot be read.</summary>
        public List<T> GetRecords<T>() where T : BaseDatabaseItem, new()
        {
            return Read<T>(TextProtocol.Command(RecordType.DbReadRange) + TextProtocol.Separator + new T().GetTableName());
        }

        /// <summary>The records whose column lies between from and to (texts as the terminal compares them).</summary>
        public List<T> GetRecords<T>(string column, string from, string to) where T : BaseDatabaseItem, new()
        {
            return Read<T>(string.Join(TextProtocol.Separator, TextProtocol.Command(RecordType.DbReadRange), new T().GetTableName(), column, from, to));
        }

        /// <summary>The record with the given terminal id, or null.</summary>
        public T GetRecord<T>(long id) where T : BaseDatabaseItem, new()
        {
            string key = id.ToString(System.Globalization.CultureInfo.InvariantCulture);
            List<T> list = GetRecords<T>("id", key, key);
            return list == null ? null : list.FirstOrDefault();
        }

        /// <summary>
        /// Sends the changed records, batch by batch on one connection each; the ones the terminal
        /// did not take come back in notSended. False when the terminal could not be reached.
        /// </summary>
        public bool Send<T>(IEnumerable<T> items, out IEnumerable<T> notSended, int batch = 100) where T : BaseDatabaseItem
        {
            var failed = new List<T>();
            notSended = failed;
            List<T> changed = items.Where(x => x.IsChanged).ToList();
            try
            {
                for (int start = 0; start < changed.Count; start += Math.Max(1, batch))
                {
                    using (var client = Connect())
                    using (var stream = client.GetStream())
                    using (var reader = new StreamReader(stream, Encoding.UTF8))
                    {
                        foreach (T item in changed.Skip(start).Take(Math.Max(1, batch)))
                        {
                            byte[] request = item.BuildEditRequest();
                            stream.Write(request, 0, request.Length);
                            string reply = reader.ReadLine();
                            if (reply == null || !reply.StartsWith("OK", StringComparison.OrdinalIgnoreCase)) failed.Add(item);
                        }
                    }
                }
            }
            catch (Exception)
            {
                failed.AddRange(changed.Except(failed));
                return false;
            }
            return true;
        }

        /// <summary>Empties the terminal's database; true when it answers OK.</summary>
        public bool ClearDatabase()
        {
            List<string> reply = Exchange(TextProtocol.Command(RecordType.DbClear));
            return reply != null && reply.Count > 0 && reply[reply.Count - 1].StartsWith("OK", StringComparison.OrdinalIgnoreCase);
        }

        private List<T> Read<T>(string request) where T : BaseDatabaseItem, new()
        {
            List<string> reply = Exchange(request);
            if (reply == null || reply.Count == 0 || !reply[reply.Count - 1].StartsWith("OK", StringComparison.OrdinalIgnoreCase)) return null;
            var list = new List<T>();
            foreach (string line in reply.Take(reply.Count - 1))
            {
                var item = new T();
                item.Parse(line);
                list.Add(item);
            }
            return list;
        }

        /// <summary>Sends one request line and collects the reply lines up to the closing OK or ERROR; null when not reachable.</summary>
        private List<string> Exchange(string request)
        {
            try
            {
                using (var client = Connect())
                using (var stream = client.GetStream())
                using (var reader = new StreamReader(stream, Encoding.UTF8))
                {
                    byte[] data = Encoding.UTF8.GetBytes(request + "\r\n");
                    stream.Write(data, 0, data.Length);
                    var lines = new List<string>();
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        lines.Add(line);
                        if (line.StartsWith("OK", StringComparison.OrdinalIgnoreCase) || line.StartsWith("ERROR", StringComparison.OrdinalIgnoreCase)) break;
                    }
                    return lines;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        private TcpClient Connect()
        {
            var client = new TcpClient { ReceiveTimeout = Timeout, SendTimeout = Timeout };
            IAsyncResult r = client.BeginConnect(_host, _port, null, null);
            if (!r.AsyncWaitHandle.WaitOne(Timeout))
            {
                client.Close();
                throw new TimeoutException(_host + ":" + _port);
            }
            client.EndConnect(r);
            return client;
        }
    }
}
