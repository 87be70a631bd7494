/*
 * Runs a temperature correction with an external mass in two cycles, numbered 0 and 1. Each cycle
 * first shows live division and temperature readings until the user confirms. It then measures an
 * empty platform and then the calibration mass, repeating each step after an error until it
 * succeeds or the user cancels. The step number passed to TemperatureCorrection is derived from
 * the cycle number.
 */
using System;
using Pue7.MultiDeviceCommunication;
using System.Windows.Forms;

namespace Pue7
{
	public struct TemperatureCorrectionExternalDialogOperation
	{
		ITemperatureCorrectionWeighingModule device;

		public TemperatureCorrectionExternalDialogOperation(ITemperatureCorrectionWeighingModule device)
		{
			this.device = device;
			FormDialogOperation.CreateDialogOperation(Txt.Get(Etxt.paramKorekcjaTemperaturyZewnetrzna), Operation);
		}

		void Operation(FormDialogOperation form)
		{
			if (!CyklWJednejTemperaturze(form, 0))
				return;
			if (!CyklWJednejTemperaturze(form, 1))
				return;

			form.DialogOK(Etxt.msgOperacjaZakonczonaPoprawnie);
		}

		bool CyklWJednejTemperaturze(FormDialogOperation form, int nr)
		{
			if (!PokazujStan(form, nr))
				return false;

			ECalibrStatus calibrStatus;
			ITemperatureCorrectionWeighingModule localDevice = this.device;
			for (; ; )
			{
				if (form.Dialog(Etxt.msgZdejmijObciazenieZPlatformy, FormDialogButtons.OKCancel) != DialogResult.OK)
					return false;
				form.DialogAsync(Txt.Get(Etxt.msgWyznaczanieMasy) + "\r\nK" + nr, FormDialogButtons.Cancel, delegate { localDevice.OperationAbort(); });
				// The empty-platform step is nr*2: 0 in cycle 0 and 2 in cycle 1.
				calibrStatus = device.TemperatureCorrection(nr << 1);
				form.DialogAsyncAbort();

				if (calibrStatus == ECalibrStatus.Ok)
					break;

				// After an error the loop asks again to clear the platform; only a cancel leaves
				// it.
				form.DialogOK(Etxt.msgBladOperacji);
			}

			for (; ; )
			{
				if (form.Dialog(Txt.Get(Etxt.msgPostawOdwaznik) + ' ' + device.GetCalibrationMassString(), FormDialogButtons.OKCancel) != DialogResult.OK)
					return false;

				form.DialogAsync(Txt.Get(Etxt.msgWyznaczanieMasy) + "\r\nK" + nr, FormDialogButtons.Cancel, delegate { localDevice.OperationAbort(); });
				// The loaded step is nr*2+1: 1 in cycle 0 and 3 in cycle 1.
				calibrStatus = device.TemperatureCorrection((nr << 1) + 1);
				form.DialogAsyncAbort();

				if (calibrStatus == ECalibrStatus.Ok)
					break;

				form.DialogOK(Etxt.msgBladOperacji);
			}

			return true;
		}

		bool PokazujStan(FormDialogOperation form, int nrPunktu)
		{
			int czas = Environment.TickCount;
			form.DialogAsync(FormDialogButtons.OKCancel);
			do
			{
				// czas holds the next refresh time, so the text is rebuilt about every 100 ms
				// while the loop polls every 5 ms.
				if (Environment.TickCount > czas)
				{
					System.Text.StringBuilder sb = new System.Text.StringBuilder();
					sb.Append("M ");
					sb.Append(device.GetDivision());
					sb.Append("\r\nT ");
					sb.Append(device.GetTemperatureDivision());
					sb.Append("\r\nK");
					sb.Append(nrPunktu);
					form.Message(sb.ToString());
					czas = Environment.TickCount + 100;
				}

				System.Threading.Thread.Sleep(5);
				Application.DoEvents();
			} while (form.DialogResultAsync == DialogResult.None);

			// Any result other than OK, such as Cancel, makes the cycle fail and ends the
			// operation.
			return (form.DialogResultAsync == DialogResult.OK);
		}

	}
}
