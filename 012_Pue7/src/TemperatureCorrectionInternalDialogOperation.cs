/*
 * Runs an internal temperature correction for two points, K0 then K1, in a dialog. For each point
 * it shows live division and temperature readings until OK, then calls
 * TemperatureCorrectionInternal in a cancellable dialog. An error returns to the readings and
 * retries the same point. Cancelling at the readings stops the operation without a success
 * message.
 */
using System;
using Pue7.MultiDeviceCommunication;
using System.Windows.Forms;

namespace Pue7
{
	public struct TemperatureCorrectionInternalDialogOperation
	{
		ITemperatureCorrectionInternalWeighingModule device;

		public TemperatureCorrectionInternalDialogOperation(ITemperatureCorrectionInternalWeighingModule device)
		{
			this.device = device;
			FormDialogOperation.CreateDialogOperation(Txt.Get(Etxt.paramKorekcjaTemperaturyWewnetrzna), Operation);
		}

		void Operation(FormDialogOperation form)
		{
			if (!CyklWJednejTemperaturze(form, false))
				return;
			if (!CyklWJednejTemperaturze(form, true))
				return;
			form.DialogOK(Etxt.msgOperacjaZakonczonaPoprawnie);
		}

		bool CyklWJednejTemperaturze(FormDialogOperation form, bool drugiPunktKorekcji)
		{
			ECalibrStatus calibrStatus;
			for (; ; )
			{
				// Because this call is inside the loop, a failed measurement goes back to the live
				// readings, and the user confirms again before the retry.
				if (!PokazujStan(form, drugiPunktKorekcji))
					return false;

				ITemperatureCorrectionInternalWeighingModule localDevice = this.device;
				// The local copy exists because the cancel delegate cannot capture this inside a
				// struct.
				form.DialogAsync(Txt.Get(Etxt.msgWyznaczanieMasy) + "\r\nK" + (drugiPunktKorekcji ? '1' : '0'), FormDialogButtons.Cancel, delegate { localDevice.OperationAbort(); });
				calibrStatus = device.TemperatureCorrectionInternal(drugiPunktKorekcji);
				form.DialogAsyncAbort();

				if (calibrStatus == ECalibrStatus.Ok)
					break;

				form.DialogOK(Etxt.msgBladOperacji);
			}

			return true;
		}

		bool PokazujStan(FormDialogOperation form, bool drugiPunktKorekcji)
		{
			int czas = Environment.TickCount;
			form.DialogAsync(FormDialogButtons.OKCancel);
			do
			{
				// czas holds the next refresh time, so the readings are rebuilt about every 100 ms
				// while the loop polls every 5 ms.
				if (Environment.TickCount > czas)
				{
					System.Text.StringBuilder sb = new System.Text.StringBuilder();
					sb.Append("M ");
					sb.Append(device.GetDivision());
					sb.Append("\r\nT ");
					sb.Append(device.GetTemperatureDivision());
					sb.Append("\r\nK");
					sb.Append(drugiPunktKorekcji ? '1' : '0');
					form.Message(sb.ToString());
					czas = Environment.TickCount + 100;
				}

				System.Threading.Thread.Sleep(5);
				Application.DoEvents();
			} while (form.DialogResultAsync == DialogResult.None);

			// OK lets the point be measured; Cancel or any other result stops the operation.
			return (form.DialogResultAsync == DialogResult.OK);
		}


	}
}
