/*
 * Drives a tablet dosing device over the link provided by the Device base class. Three text
 * commands start dosing at a given power, stop it, and read its state. Each returns true only when
 * the reply status is zero, and an IOException becomes false. A Windows Forms timer polls the
 * state while AskForStatus is set and the device is in normal work mode, then raises NewDTStatus
 * with the result. Two event-argument classes carry a transaction or a dosing status to handlers.
 */
using System;
using System.Threading;
using Pue7.MultiDeviceCommunication;
using System.Windows.Forms;
using Pue7;

namespace Pue7.MultiDeviceCommunication
{
    #region AsyncResponseEventArgs
    /// <summary>
    /// Defines a class which can be used to obtain information which is triggered at
    /// asynchronous requests.
    /// </summary>
    public class AsyncResponseEventArgs : EventArgs
    {
        /// <summary>
        /// Creates the new AsyncResponseEventArgs object.
        /// </summary>
        /// <param name="transaction">The transaction which is related to these arguments.</param>
        public AsyncResponseEventArgs(Transaction transaction)
        {
            // A null transaction is rejected at construction, so handlers can read transaction
            // without checking for null.
            if (transaction == null)
                throw new ArgumentNullException();

            trans = transaction;
        }

        private Transaction trans;
        /// <summary>
        /// Gets the transaction which triggers this event.
        /// </summary>
        public Transaction transaction
        {
            get
            {
                return trans;
            }
        }
    }
    #endregion

    #region DTStatus
    public class DTStatusEventArgs : EventArgs
    {
        public DosageStatus Status;

        public DTStatusEventArgs(DosageStatus status) { this.Status = status; }
    }
    #endregion

    /// <summary>
    /// Dozownik Tabletek
    /// </summary>
    public class DozownikTabletek : Device, IDisposable
    {
        #region Constants
        #region Uniwersalne polecenia
        private const int UNIW_TIMEOUT = 100;
        #endregion Uniwersalne polecenia
        #endregion Constants

        #region Events
        #region NewWaga
        /// <summary>
        /// Delegate for OnDTStatus (DTStatusEventHandler)
        /// </summary>
        public delegate void DTStatusEventHandler(object sender, DTStatusEventArgs e);

        /// <summary>
        /// The event to handle
        /// </summary>
        public event DTStatusEventHandler NewDTStatus
        {
            // Synchronized locks the instance during add and remove, so handlers subscribed from
            // several threads at once are not lost.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { DTStatusEvent += value; }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { DTStatusEvent -= value; }
        }
        private DTStatusEventHandler DTStatusEvent;
        #endregion NewWaga
        #endregion Events

        #region Fields
        private bool askForStatus = false;
        #endregion Fields

        #region Structs
        #endregion Structs

        #region Constructors
        /// <summary>
        /// Standard constructor.
        /// </summary>
        public DozownikTabletek()
            : base(1, UNIW_TIMEOUT, RepeatCount.repeat3)
        {
            // Called once directly so the port and address are set before the first command, and
            // again on each later parameter change. It always sets Com1 and address 0xFF, whatever
            // the parameters hold.
            Parameters.ParametersChanged += new Pue7.Parameters.Action(ParametersChanged);
            ParametersChanged();

            // The timer runs from construction on, but its ticks do nothing until AskForStatus is
            // set to true.
            statusTimer.Interval = 700;
            statusTimer.Tick += new EventHandler(statusTimer_Tick);
            statusTimer.Enabled = true;
        }
        #endregion Constructors

        #region Destructor
        public void Dispose()
        {
            // This only stops the polling: the timer keeps ticking, and each tick then skips the
            // status request.
            this.askForStatus = false;
        }
        #endregion Destructor

        #region Properties
        /// <summary>
        /// If set, Dozownik Tabletek tries get status every 700 ms
        /// </summary>
        public bool AskForStatus { get { return askForStatus; } set { this.askForStatus = value; } }
        #endregion Properties

        #region Methods
        #region Events
        System.Windows.Forms.Timer statusTimer = new System.Windows.Forms.Timer();
        void statusTimer_Tick(object sender, EventArgs e)
        {
            // Stopping the timer for the request and restarting it at the end makes the next poll
            // come 700 ms after this one finishes, not on a fixed beat, so slow replies do not
            // pile up polls.
            statusTimer.Enabled = false;
            if (this.AskForStatus && Device.isNormalWorkMode())
            {
                DosageStatus status;
                // The return value is ignored. On a failed read the event is still raised,
                // carrying the READ_ERROR status that GetStatus sets first.
                this.GetStatus(out status);

                // Raise new event
                this.OnNewDTStatus(new DTStatusEventArgs(status));
            }
            statusTimer.Enabled = true;
        }

        /// <summary>
        /// When parameters changes we have to set right adresses and communication ports
        /// </summary>
        private void ParametersChanged()
        {
            ConnectionObj = BaseDevice.Com1;
            Adress = 0xFF;
        }
        #endregion Events

        #region Communication


        /// <summary>
        /// Start dosowania
        /// </summary>
        /// <param name="power">Moc czyli pozycja na lapce</param>
        public bool StartDosing(int power)
        {
            try
            {
                // Command fields are tab-separated and tab-terminated; power 5 yields the text
                // "2\t0\t5\t".
                RecvFrame resp = Send("2\t0\t" + power + "\t");
                return resp.Status == 0;
            }
            catch (System.IO.IOException)
            {
                return false;
            }
        }

        /// <summary>
        /// Stop dosowania
        /// </summary>
        public bool StopDosing()
        {
            try
            {
                RecvFrame resp = Send("2\t1\t");
                return resp.Status == 0;
            }
            catch (System.IO.IOException)
            {
                return false;
            }
        }

        public bool GetStatus(out DosageStatus status)
        {
            // Preset so the out value is defined on every failure path, both for a nonzero reply
            // status and for an IOException.
            status = DosageStatus.READ_ERROR;
            try
            {
                RecvFrame resp = Send("2\t2\t");
                if (resp.Status == 0)
                {
                    // The dosing state is the integer in field 2 of the reply, cast directly to
                    // DosageStatus.
                    status = (DosageStatus)resp.AsInt(2);
                    return true;
                }
                else { return false; }
            }
            catch (System.IO.IOException)
            {
                return false;
            }
        }
        #endregion Communication

        #region Events
        private void OnNewDTStatus(DTStatusEventArgs e)
        {
            // Handlers run on the calling thread, which for timer polls is the UI thread.
            if (DTStatusEvent != null)
                DTStatusEvent(this, e);
        }
        #endregion Events
        #endregion Methods
    }
}
