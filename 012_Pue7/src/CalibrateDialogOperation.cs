/*
 * Drives a calibration with an external mass through a dialog. The constructor can first ask for a
 * user mass, then opens the dialog with Operation. Operation offers a start-mass adjustment with
 * an empty platform. Unless only the start mass was requested, it then prompts for the mass and
 * calls Calibrate once per point until the device returns a final status. During each device call
 * a cancel dialog is shown, and its button calls OperationAbort.
 */
using Pue7.MultiDeviceCommunication;
using System.Windows.Forms;

namespace Pue7
{
	public struct CalibrateDialogOperation
	{
		ICalibrationWeighingModule device;
		bool onlyStartMass;
		bool userCalibration;
		double? userMass;

		public CalibrateDialogOperation(ICalibrationWeighingModule device, bool onlyStartMass, bool userCalibration)
			: this(device, onlyStartMass, userCalibration, false)
		{
		}

		public CalibrateDialogOperation(ICalibrationWeighingModule device, bool onlyStartMass, bool userCalibration, bool userMass)
		{
			this.device = device;
			this.onlyStartMass = onlyStartMass;
			this.userCalibration = userCalibration;
			this.userMass = null;
			// The entry is limited to 0..device.Range; if it is not confirmed with OK, the
			// constructor returns before opening the dialog, so no operation runs.
			if (userMass)
			{
				double mass = 0.0;
				if (FormEdit.EditDouble(Etxt.paramMasaOdwazKalibr, ref mass, EViewFormat.None, 0.0, device.Range) != DialogResult.OK)
					return;

				this.userMass = mass;
			}

			FormDialogOperation.CreateDialogOperation(Txt.Get(onlyStartMass ? Etxt.paramWyznMasyStartowej : Etxt.paramKalibracja), Operation);
		}

		void Operation(FormDialogOperation form)
		{
			int punktKalibracji = 0;
			string msg;
			// Anonymous methods inside a struct cannot capture this, so the device is copied to a
			// local for the cancel delegates.
			ICalibrationWeighingModule localDevice = this.device;
			// Cancelling this prompt skips the start-mass step; with onlyStartMass the operation
			// then ends, otherwise calibration goes on.
			if (form.Dialog(Etxt.msgZdejmijObciazenieZPlatformy, FormDialogButtons.OKCancel) == DialogResult.OK)
			{
				form.DialogAsync(Txt.Get(Etxt.paramWyznMasyStartowej), FormDialogButtons.Cancel, delegate { localDevice.OperationAbort(); });
				bool res = this.device.StartMassAdjust(this.userCalibration);
				// Closes the cancel dialog once the blocking device call has returned.
				form.DialogAsyncAbort();
				if (!res)
				{
					form.DialogOK(Etxt.msgBladOperacji);
					return;
				}

				if (onlyStartMass)
				{
					form.DialogOK(Etxt.msgOperacjaZakonczonaPoprawnie);
					return;
				}
			}

			if (onlyStartMass)
				return;

			ECalibrStatus calibrStatus;
			do
			{
				msg = Txt.Get(Etxt.msgPostawOdwaznik) + ' ';
				// With a user mass the prompt shows that value and the calibration unit, otherwise
				// the device supplies the text; from the second point on, e.g. punktKalibracji 1,
				// " #2" is appended.
				msg += this.userMass.HasValue ? this.userMass.Value.ToString() + ' ' + this.device.CalibrUnit : this.device.GetCalibrationMassString();
				if (punktKalibracji > 0)
					msg += " #" + (punktKalibracji + 1);

				if (form.Dialog(msg, FormDialogButtons.OKCancel) != DialogResult.OK)
					return;
				form.DialogAsync(Txt.Get(Etxt.paramKalibracja), FormDialogButtons.Cancel, delegate { localDevice.OperationAbort(); });
				calibrStatus = this.device.Calibrate(this.userCalibration, punktKalibracji, this.userMass);
				form.DialogAsyncAbort();
				++punktKalibracji;
				// Only PostawOdwaznikWKolejnymPunkcie loops to another point; Ok calls
				// G.DodajRaportKalibracji and ends, and every other status shows an error and
				// ends.
				switch (calibrStatus)
				{
					case ECalibrStatus.Ok:
						G.DodajRaportKalibracji(device);
						form.DialogOK(Etxt.msgOperacjaZakonczonaPoprawnie);
						return;
					default:
						form.DialogOK(Etxt.msgBladOperacji);
						return;
					case ECalibrStatus.PostawOdwaznikWKolejnymPunkcie:
                        break;
				}
			} while (calibrStatus == ECalibrStatus.PostawOdwaznikWKolejnymPunkcie);
		}
	}
}
