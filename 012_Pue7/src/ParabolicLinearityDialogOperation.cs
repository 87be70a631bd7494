/*
 * Runs a three-point parabolic linearity measurement on an ME01 in a dialog: an empty platform, a
 * load equal to the rounded range, then half of that load. The user confirms each point before a
 * cancellable device call measures it. The first status other than Ok ends the operation with an
 * error message.
 */
using Pue7.MultiDeviceCommunication;
using System.Windows.Forms;

namespace Pue7
{
	public struct ParabolicLinearityDialogOperation
	{
		ME01 device;

		public ParabolicLinearityDialogOperation(ME01 device)
		{
			this.device = device;
			FormDialogOperation.CreateDialogOperation(Txt.Get(Etxt.menuLiniowoscParaboliczna), Operation);
		}

		void Operation(FormDialogOperation form)
		{
			// Copied to a local because the cancel delegates cannot capture this inside a struct.
			ME01 localDevice = this.device;
			if (form.Dialog(Etxt.msgZdejmijObciazenieZPlatformy, FormDialogButtons.OKCancel) != DialogResult.OK)
				return;
			form.DialogAsync(Txt.Get(Etxt.msgWyznaczanieMasy), FormDialogButtons.Cancel, delegate { localDevice.OperationAbort(); });
			var calibrStatus = device.ParabolicLinearity(EParabolicLinearityPoint.ZdejmijOdwaznik);
			form.DialogAsyncAbort();
			if( calibrStatus != ECalibrStatus.Ok )
			{
				form.DialogOK(Etxt.msgBladOperacji);
				return;
			}
			form.DialogAsyncAbort();
			// The prompt value is device.Range passed through RoundToSignificantDigits with 2. It
			// is formatted with "F" plus the precision of the current net reading, e.g. precision
			// 3 gives "F3".
			double range = UnitManager.RoundToSignificantDigits(device.Range, 2);
			int precision = device.GetMeas().Mass.NetCal.Precision;
			if (form.Dialog(Txt.Get(Etxt.msgPostawOdwaznik) + ' ' + range.ToString("F" + precision), FormDialogButtons.OKCancel) != DialogResult.OK)
				return;
			form.DialogAsync(Txt.Get(Etxt.msgWyznaczanieMasy), FormDialogButtons.Cancel, delegate { localDevice.OperationAbort(); });
			calibrStatus = device.ParabolicLinearity(EParabolicLinearityPoint.PostawPelnyOdwaznik);
			form.DialogAsyncAbort();
			if (calibrStatus != ECalibrStatus.Ok)
			{
				form.DialogOK(Etxt.msgBladOperacji);
				return;
			}
			// The third point asks for half of the rounded value, formatted the same way.
			range /= 2.0;
			if (form.Dialog(Txt.Get(Etxt.msgPostawOdwaznik) + ' ' + range.ToString("F" + precision), FormDialogButtons.OKCancel) != DialogResult.OK)
				return;
			form.DialogAsync(Txt.Get(Etxt.msgWyznaczanieMasy), FormDialogButtons.Cancel, delegate { localDevice.OperationAbort(); });
			calibrStatus = device.ParabolicLinearity(EParabolicLinearityPoint.PostawPolOdwaznika);
			form.DialogAsyncAbort();
			if (calibrStatus != ECalibrStatus.Ok)
			{
				form.DialogOK(Etxt.msgBladOperacji);
				return;
			}
			form.DialogOK(Etxt.msgOperacjaZakonczonaPoprawnie);
		}
	}
}
