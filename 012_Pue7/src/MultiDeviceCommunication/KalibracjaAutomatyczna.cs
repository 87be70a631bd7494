/*
 * State machine that offers an internal calibration of one weighing module while Update reports
 * calibration flags. From idle it opens a countdown dialog, but only when FormBase.Instance is the
 * active form, and unless cancelled the dialog starts calibration by itself after 30 s. After the
 * dialog and any calibration it waits three minutes, then prompts again if flags are still set, or
 * returns to idle once they clear. While the dialog or calibration runs, Update changes nothing.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace Pue7.MultiDeviceCommunication
{
    public class KalibracjaAutomatyczna
    {
        /// <summary>
        /// Milliseconds the countdown runs before calibration starts on its own.
        /// </summary>
        private const int CZAS_WYSWIETLANIA_POWIADOMIENIA = 30000;
        /// <summary>
        /// Milliseconds between repeated prompts while flags stay set: 180 000, three minutes.
        /// </summary>
        private const int CZAS_ODSTEPU_MIEDZY_POWIADOMIENIAMI = 3 * 60000;

        private enum EKalibracjaAutomatycznaState
        {
            Postoj,
            Powiadomienie,
            Kalibracja,
            PrzerwaCzasowa
        }

        /// <summary>
        /// Starts as Postoj, the enum's default. Powiadomienie and Kalibracja have no case in
        /// Update, so calls made during the dialog or calibration do nothing.
        /// </summary>
        private EKalibracjaAutomatycznaState state;
        private ICalibrationInternalWeighingModule device;
        private int scaleIndex;
        private int czasStartuPrerwyCzasowej;

        public KalibracjaAutomatyczna(ICalibrationInternalWeighingModule device, int scaleIndex)
        {
            this.device = device;
            this.scaleIndex = scaleIndex;
        }
        public void Update(EKalibracjaAutomatycznaFlagi flagi)
        {
            switch (state)
            {
                case EKalibracjaAutomatycznaState.Postoj:
                    if (flagi != EKalibracjaAutomatycznaFlagi.None)
                    {
                        this.Powiadom(flagi);
                    }
                    break;

                case EKalibracjaAutomatycznaState.PrzerwaCzasowa:
                    if (flagi == EKalibracjaAutomatycznaFlagi.None)
                    {
                        this.state = EKalibracjaAutomatycznaState.Postoj;
                    }
                    else
                    {
                        // The TickCount difference stays correct across the counter's wrap,
                        // because int subtraction wraps too in the default unchecked context.
                        if (System.Environment.TickCount - czasStartuPrerwyCzasowej >= CZAS_ODSTEPU_MIEDZY_POWIADOMIENIAMI)
                        {
                            this.Powiadom(flagi);
                        }
                    }
                    break;
            }
        }
        private void Powiadom(EKalibracjaAutomatycznaFlagi flagi)
        {
            FormBase form = FormBase.Instance;
            // If this form is not active, state is left unchanged and the next Update with flags
            // tries again.
            if (form != null && form == FormPue7.ActiveForm)
            {
                state = EKalibracjaAutomatycznaState.Powiadomienie;
                string caption;
                if (Pue7Device.Instance.WeighingModuleCount > 1)
                {
                    // scaleIndex counts from 0, so index 1 shows "P2 - ".
                    caption = "P" + (this.scaleIndex + 1) + " - ";
                }
                else
                {
                    caption = "";
                }
                caption += Txt.Get(Etxt.uniwKalibracjaAutomatyczna);
                FormDialogOperation.CreateDialogOperationAsync(caption, new DialogOperationDelegate(this.Operation));
            }
        }
        private void Operation(FormDialogOperation form)
        {
            form.DialogAsync(FormDialogButtons.OKCancel);
            DialogResult res = DialogResult.None;
            // In the countdown, i is whole seconds left, so 29 400 ms shows 29. The text is
            // rebuilt only when i changes, and czasS starts at Int32.MaxValue so the first pass
            // always writes. Once less than a second remains, i is 0 and the result counts as OK,
            // so no answer starts calibration.
            int czas = System.Environment.TickCount + CZAS_WYSWIETLANIA_POWIADOMIENIA;
            int czasS = Int32.MaxValue;
            do
            {
               int i = (czas - System.Environment.TickCount)/1000;
               if (i <= 0)
               {
                   res = DialogResult.OK;
                   break;
               }
               else
               {
                   if (i != czasS)
                   {
                       czasS = i;
                       StringBuilder sbMsg = new StringBuilder(128);
                       sbMsg.Append(Txt.Get(Etxt.uniwKalibracjaAutomatyczna));
                       sbMsg.Append("\r\n\r\n");
                       sbMsg.Append(Txt.Get(Etxt.uniwStartZa)); sbMsg.Append(' '); sbMsg.Append(czasS); sbMsg.Append(" s\r\n\r\n");
                       sbMsg.Append(Txt.Get(Etxt.msgZdejmijObciazenieZPlatformy));
                       form.Message(sbMsg.ToString());
                   }
               }
               // Sleep and DoEvents keep the dialog responsive while DialogResultAsync is polled;
               // any result other than None ends the loop.
               System.Threading.Thread.Sleep(5);
               Application.DoEvents();
               res = form.DialogResultAsync;
            }while (res == DialogResult.None);
            form.DialogAsyncAbort();
            // Cancel, or any result other than OK, skips calibration but still starts the pause
            // below.
            if (res == DialogResult.OK)
            {
                state = EKalibracjaAutomatycznaState.Kalibracja;
                // The callback calls device.OperationAbort, so pressing OK on this dialog stops
                // the running calibration.
                form.DialogAsync(Txt.Get(Etxt.paramKalibracja), FormDialogButtons.OK, delegate(DialogResult result)
                {
                    device.OperationAbort();
                });
                // The returned status chooses between a calibration report plus success message
                // and an error dialog.
                ECalibrStatus calibrationStatus = device.CalibrateInternal(ECalibrationInternalType.User);
                form.DialogAsyncAbort();
                if (calibrationStatus == ECalibrStatus.OK)
                {
                    G.DodajRaportKalibracji(device);
                    form.DialogAsync(Txt.Get(Etxt.msgOperacjaZakonczonaPoprawnie), FormDialogButtons.OK);
                    int czas2 = System.Environment.TickCount;
                    // The success message stays up for at most 5 s, or until a button is pressed.
                    while (System.Environment.TickCount - czas2 < 5 * 1000)
                    {
                        System.Threading.Thread.Sleep(5);
                        Application.DoEvents();
                        if (form.DialogResultAsync != DialogResult.None)
                        {
                            break;
                        }
                    }
                    form.DialogAsyncAbort();
                }
                else
                {
                    form.DialogOK(Etxt.msgBladOperacji);
                }
            }
            // Whatever the outcome, the pause starts here. Update then waits three minutes before
            // prompting again, or goes idle once the flags clear.
            state = EKalibracjaAutomatycznaState.PrzerwaCzasowa;
            czasStartuPrerwyCzasowej = System.Environment.TickCount;
        }
    }
}
