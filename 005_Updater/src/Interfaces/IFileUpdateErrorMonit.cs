/*
 * Contract for a translatable error window shown when a file fails to update, with four buttons,
 * three texts and the Form members callers need.
 */
using System;
using System.Windows.Forms;
using taldaNia;

namespace Updater.Interfaces
{
    public interface IFileUpdateErrorMonit : ITranslatable
    {
        Button Button1 { get; }

        Button Button2 { get; }

        Button Button3 { get; }
       
        Button Button4 { get; }

        string CaptionText { get; set; }

        string ErrorText { get; set; }

        string MainText { get; set; }

        void Show();

        void Show(IWin32Window owner);

        DialogResult ShowDialog();

        DialogResult ShowDialog(IWin32Window owner);

        event FormClosedEventHandler FormClosed;

        void Close();

        /// <summary>
        /// Same signature as Control.Invoke, so a Form subclass fulfils it without extra code.
        /// </summary>
        object Invoke(Delegate method, params object[] args);

        bool IsDisposed { get; }

        DialogResult DialogResult { get; set; }
    }
}
