/*
 * Appends entries, each framed by timestamped start and end markers, to Logs\log.txt under the
 * current directory. The file is written through one writer that is opened on first use and kept
 * in a static field.
 */
using System;
using System.Text;
using taldaNia;
using System.IO;

namespace Display.Static
{
    /// <summary>
    /// klasa do obsługi logów z programu display
    /// </summary>
    public static class Logi
    {
        /// <summary>
        /// plik
        /// </summary>
        private static TextWriter plik;

        /// <summary>
        /// stream writer obsługujący log
        /// </summary>
        public static TextWriter Plik
        {
            get 
            {
                // The writer is created on first access; if the folder or file cannot be opened,
                // the getter returns null and tries again on the next access.
                if (plik == null)
                {
                    try
                    {
                        if (!Directory.Exists("Logs"))
                            Directory.CreateDirectory("Logs");
                        // Passing true opens the file in append mode, so entries from earlier runs
                        // are kept.
                        plik = new StreamWriter("Logs\\log.txt", true, Encoding.Default);
                    }
                    catch
                    {
                        return null;
                    }
                }

                return plik;
            }
        }

        /// <summary>
        /// metoda zapisuje log do pliku
        /// </summary>
        /// <param name="log">log</param>
        /// <returns>prawda/fałsz</returns>
        public static bool Write(String log)
        {
            // Returns false without throwing when the log cannot be opened or any write fails.
            if (Plik == null)
                return false;
            try
            {
                Plik.WriteLine("\n---Start---" + DateTime.Now.ToString("dd:MM:yyyy_HH:mm:ss") + "---" );
                Plik.WriteLine(log);
                Plik.WriteLine("\n---End---" + DateTime.Now.ToString("dd:MM:yyyy_HH:mm:ss") + "---");
                // Flushing puts each entry in the file at once, since the writer stays open
                // between calls.
                Plik.Flush();
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
