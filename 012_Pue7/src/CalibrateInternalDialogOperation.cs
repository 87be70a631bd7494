/*
 * Runs an internal calibration of the given type in a cancellable dialog and reports the outcome.
 * On success the Test type shows the difference from a freshly filled calibration record. The
 * other types instead call G.DodajRaportKalibracji and show the success message.
 */
using System;
using Pue7.DataBase;
using Pue7.MultiDeviceCommunication;

namespace Pue7
{
	public struct CalibrateInternalDialogOperation
	{
		ICalibrationInternalWeighingModule device;
		ECalibrationInternalType calibrationType;

		public CalibrateInternalDialogOperation(ICalibrationInternalWeighingModule device, ECalibrationInternalType calibrationType)
		{
			this.device = device;
			this.calibrationType = calibrationType;
			FormDialogOperation.CreateDialogOperation(Txt.Get(Etxt.paramKalibracja), Operation);
		}

		void Operation(FormDialogOperation form)
		{
			// Copied to a local because the cancel delegate cannot capture this inside a struct.
			ICalibrationInternalWeighingModule localDevice = this.device;
			form.DialogAsync(Txt.Get(Etxt.paramKalibracja), FormDialogButtons.Cancel, delegate { localDevice.OperationAbort(); });
			var calibrStatus = device.CalibrateInternal(this.calibrationType);
			form.DialogAsyncAbort();
			switch (calibrStatus)
			{
				case ECalibrStatus.Ok:
					if (this.calibrationType == ECalibrationInternalType.Test)
					{
						KalibracjaRekord rekord = new KalibracjaRekord();
						device.UpdateCalibrationRecord(rekord);
						// The format "0.############" prints up to twelve decimals without
						// trailing zeros, e.g. 0.00150 shows as "0.0015".
						form.DialogOK(String.Format("{0} = {1} {2}", Txt.Get(Etxt.uniwRoznica), rekord.Roznica.ToString("0.############"), device.CalibrUnit));
						return;
					}
					G.DodajRaportKalibracji(device);
					form.DialogOK(Etxt.msgOperacjaZakonczonaPoprawnie);
					return;
				default:
					form.DialogOK(Etxt.msgBladOperacji);
					return;
			}

		}
	}
}
