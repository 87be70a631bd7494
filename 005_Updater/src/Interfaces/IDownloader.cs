/*
 * Contract for a file downloader: callers set WebPath, LocalPath, MD5 and options, then call
 * Download and read Result and Error.
 */
using System;
using System.Windows.Forms;
using Ionic.Zlib;

using Updater.Monits;

using taldaNia;

namespace Updater.Interfaces
{
    public enum DownloadResult { OK, Proccessing, DownloadError, ChecksumError, Canceled }

    public interface IDownloader : ITranslatable
    {
        void Download();

        string LocalPath { get; set; }

        string MD5 { get; set; }

        /// <summary>
        /// Factory that creates a fresh progress window.
        /// </summary>
        Func<IMonit> NewDownloadMonit { get; set; }

        DownloadResult Result { get; }

        bool Silent { get; set; }

        bool VerifyAfterDownload { get; set; }

        string WebPath { get; set; }

        Control SyncObject { get; set; }

        Exception Error { get; }
    }
}
