/*
 * Downloads a file by HTTP GET to a local path and returns true only when the whole response body
 * has been written. Watchdog.Instance.Stop() is called before the transfer and is not restarted in
 * this method. Any exception is caught, the streams are closed in finally, and on failure a partly
 * written destination file is deleted.
 */
using System;
using Microsoft.WindowsCE.Forms;
using System.Net;
using System.IO;

namespace Pue7
{
	public static class DownloadVersion
	{
		delegate void InvokeDelegate();

		public static bool DownloadVersionFile(string url, string destination)
		{
            bool res = false;
            Watchdog.Instance.Stop();
            HttpWebRequest webRequest = null;
            WebResponse webResponse = null;
            Stream stream = null;
            FileStream fs = null;
            try
            {
                webRequest = (HttpWebRequest)WebRequest.Create(url);
                webRequest.Method = "GET";
                // Timeout limits the wait for the response and ReadWriteTimeout limits each read,
                // both 30 s.
                webRequest.Timeout = 30000;
                webRequest.ReadWriteTimeout = 30000;
                webResponse = webRequest.GetResponse();
                stream = webResponse.GetResponseStream();

                // FileMode.Create truncates an existing file at destination.
                fs = File.Open(destination, FileMode.Create, FileAccess.Write, FileShare.None);

                int bytesSize = 10 * 1024;
                var downBuffer = new byte[bytesSize];
                int currentDataSize;
                int totalDataSize = 0;
                // Copies in 10 KB chunks until Read returns 0 at the end of the stream.
                while ((currentDataSize = stream.Read(downBuffer, 0, bytesSize)) > 0)
                {
                    totalDataSize += currentDataSize;
                    fs.Write(downBuffer, 0, currentDataSize);
                }

                res = true;
            }
            catch (Exception e)
            {
                e.ToString();
                res = false;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
                if (webResponse != null)
                    webResponse.Close();

                if (fs != null)
                    fs.Close();
            }

            // Removes the partial file after a failure; a failed delete is ignored, so the method
            // still returns false.
            if (!res)
                if (File.Exists(destination))
                    try
                    {
                        File.Delete(destination);
                    }
                    catch { }

            return res;
        }


	}
}
