/*
 * Drives a device over a serial port chosen in the configuration. PerformOrder sends a
 * tab-separated order frame and turns status polling back on. A form timer then polls every three
 * seconds and resends the last order until the device reports that order as idle. Polling stops
 * and WarningActive is raised on an error or emergency stop. PutWeight maps weight numbers to
 * suborders, and CheckStatus tells whether a poll has seen the last order finished.
 */
using System;
using System.IO.Ports;
using Pue7;
using System.Windows.Forms;

namespace Pue7.MultiDeviceCommunication
{
    public class Karuzela : Device
	{
        private const int UNIW_TIMEOUT = 100;
        private const int STATUS_INTERWAL = 3000;

        /// <summary>
        /// The last order sent; a poll resends it whenever the device reports a different one.
        /// </summary>
        private EOrder lastOrder;
        private ESuborder lastSuborder;

        private Timer timer;
        /// <summary>
        /// Set after each PerformOrder, and cleared once the order is seen done, on a warning, or
        /// by StopAskingAboutStatus.
        /// </summary>
        private bool askForStatus;
        private EOrder lastCheckedOrder;
        private int lastCheckedStatus;
        private ESuborder lastCheckedSuborder;

        #region Delegates
        public event EventHandler WarningActive;
        #endregion Delegates

        public Karuzela() : base(250, UNIW_TIMEOUT, (RepeatCount)3)
        {
            // Also called once here, so the port and address are set before the first order is
            // sent.
            Parameters.ParametersChanged += new Parameters.Action(ParametersChanged);
            ParametersChanged();

            timer = new Timer();
            timer.Interval = STATUS_INTERWAL;
            timer.Tick += new EventHandler(timer_Tick);
            timer.Enabled = true;
        }

        void timer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped for the poll and restarted at its end, so the three seconds
            // count from the end of each poll.
            timer.Enabled = false;

            if (askForStatus && Device.isNormalWorkMode())
            {
                if (GetStatus(out lastCheckedOrder, out lastCheckedStatus, out lastCheckedSuborder))
                {
                    // An error or emergency stop ends polling until the next order and raises
                    // WarningActive with flags showing which of the two occurred.
                    if (lastCheckedStatus == (int)EKarStatus.ERROR || lastCheckedStatus == (int)EKarStatus.EMERGENCY_STOP)
                    {
                        askForStatus = false;
                        OnWarningActive(new KaruzelaWarningEventArgs(lastCheckedStatus == (int)EKarStatus.ERROR, lastCheckedStatus == (int)EKarStatus.EMERGENCY_STOP));
                    }
                    else if (lastCheckedOrder != lastOrder)
                    {
                        // The device reports a different order from the one last sent, so the last
                        // order is sent again.
                        PerformOrder(lastOrder, lastSuborder);
                    }
                    else if (lastCheckedStatus == (int)EKarStatus.IDLE)
                    {
                        // idziemy na wazenie czy stojimy bez karety?    B_610
                        if (lastOrder == EOrder.PUT_WEIGHT && lastCheckedSuborder != lastSuborder)
                        {
                            PerformOrder(lastOrder, lastSuborder);
                        }
                        else
                        {
                            // The order is done, so CheckStatus can now return true.
                            askForStatus = false;
                        }
                    }
                    else if (lastCheckedStatus != (int)EKarStatus.WORKING)
                    {
                        // wykonac zlecenie
                        PerformOrder(lastOrder, lastSuborder);
                    }
                }
            }

            timer.Enabled = true;
        }

        private void ParametersChanged()
        {
            switch (Config.Komparator.Port)
            {
                case EPortAutomatKomparatora.Com1:
                    ConnectionObj = BaseDevice.Com1;
                    break;
                case EPortAutomatKomparatora.Com2:
                    ConnectionObj = BaseDevice.Com2;
                    break;
                case EPortAutomatKomparatora.ComInternal:
                    ConnectionObj = BaseDevice.ComInternal;
                    break;
                default:
                    ConnectionObj = BaseDevice.NullObject;
                    break;
            }

            Adress = Config.Komparator.Address;
        }

        public void StopAskingAboutStatus()
        {
            askForStatus = false;
        }
		
        /// <summary>
        /// Stores the order and resets the last-seen status, so CheckStatus stays false until the
        /// next poll. The frame is "3", the order byte and, if present, the suborder byte, each
        /// followed by a tab. Returns true only when the reply status is 0; an IOException gives
        /// false. Polling is turned back on in finally even when sending fails, so the timer will
        /// retry.
        /// </summary>
        public bool PerformOrder(EOrder order, ESuborder suborder)
        {
            lastOrder = order;
            lastSuborder = suborder;
            askForStatus = false;
            lastCheckedOrder = EOrder.NONE;
            lastCheckedStatus = -1;
            lastCheckedSuborder = ESuborder.NONE;
            
            try
            {
                RecvFrame inFrame = Send("3\t" + (byte)order + "\t" + (suborder != ESuborder.NONE ? "" + (byte)suborder + "\t" : string.Empty));
                return inFrame.Status == 0;
            }
            catch (System.IO.IOException)
            {
                return false;
            }
            finally
            {
                askForStatus = true;
            }
        }

        /// <summary>
        /// For ROUND_FOR_4, weight numbers 1 and 2 swap suborders (1 goes to PUT_2 and 2 to PUT_1);
        /// other types accept only 0 and 1. Any other number sends nothing.
        /// </summary>
        public void PutWeight(int weightNr)
        {
            switch (Config.Komparator.KaruzelaType)
            {
                case EKaruzelaType.ROUND_FOR_4:
                    switch (weightNr)
                    {
                        case 0: PerformOrder(EOrder.PUT_WEIGHT, ESuborder.PUT_0); break;
                        case 1: PerformOrder(EOrder.PUT_WEIGHT, ESuborder.PUT_2); break;
                        case 2: PerformOrder(EOrder.PUT_WEIGHT, ESuborder.PUT_1); break;
                        case 3: PerformOrder(EOrder.PUT_WEIGHT, ESuborder.PUT_3); break;
                    }
                    break;
                default:
                    switch (weightNr)
                    {
                        case 0: PerformOrder(EOrder.PUT_WEIGHT, ESuborder.PUT_0); break;
                        case 1: PerformOrder(EOrder.PUT_WEIGHT, ESuborder.PUT_1); break;
                    }
                    break;
            }
        }

        public bool Stop()
        {
            return PerformOrder(EOrder.STOP, ESuborder.NONE);
        }

        /// <summary>
        /// Reads order, status and suborder from fields 2, 3 and 4 of the reply. On an IOException
        /// it returns false, leaving the values at NONE and -1.
        /// </summary>
        private bool GetStatus(out EOrder order, out int status, out ESuborder suborder)
        {
            order = EOrder.NONE;
            suborder = ESuborder.NONE;
            status = -1;

            try
            {
                RecvFrame inFrame = Send("3\t" + (byte)EOrder.GET_STATUS + "\t");
                order = (EOrder)inFrame.AsInt(2);
                status = inFrame.AsInt(3);
                suborder = (ESuborder)inFrame.AsInt(4);

                return true;
            }
            catch (System.IO.IOException)
            {
                return false;
            }
        }

        /// <summary>
        /// status receives the reply's status code; the return value only says whether the exchange
        /// completed.
        /// </summary>
        public bool RemoveAlert(out int status)
        {
            status = -1;

            try
            {
                RecvFrame inFrame = Send("3\t" + (byte)EOrder.REMOVE_ALERTS + "\t");
                status = inFrame.Status;

                return true;
            }
            catch (System.IO.IOException)
            {
                return false;
            }
        }

        /// <summary>
        /// True only after a poll that follows the last PerformOrder has seen that order with IDLE
        /// status.
        /// </summary>
        public bool CheckStatus()
        {
            return lastCheckedOrder == lastOrder && lastCheckedStatus == (int)EKarStatus.IDLE;
        }

        private void OnWarningActive(KaruzelaWarningEventArgs e)
        {
            if (WarningActive != null) WarningActive(this, e);
        }
	}
}
