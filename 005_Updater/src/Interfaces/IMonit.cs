/*
 * Contract for a translatable progress window: Done and Total counts, two text lines and a
 * caption, with the Form members to show, close and invoke it.
 */
using System;
using System.Windows.Forms;

using taldaNia;

namespace Updater.Interfaces
{
    public interface IMonit : ITranslatable
    {
        /// <summary>
        /// Done counts against Total.
        /// </summary>
        int Done { get; set; }

        int Total { get; set; }

        string MainText { get; set; }

        string SecondText { get; set; }

        string CaptionText { get; set; }

        void Show();

        void Show(IWin32Window owner);

        DialogResult ShowDialog();

        DialogResult ShowDialog(IWin32Window owner);

        event FormClosedEventHandler FormClosed;

        void Close();

        object Invoke(Delegate method, params object[] args);

        bool IsDisposed { get; }

        DialogResult DialogResult { get; set; }
    }
}
