/*
 * Runs a repeating test on an ME01 device inside a dialog operation. The constructor opens the
 * dialog with Operation as its body, and Operation loops until the dialog gets a result. Each pass
 * takes a stable reading with the internal mass in the Up state and reads the temperature
 * division. It then moves the mass Down, takes a second stable reading, prints the three values,
 * returns the mass Up and waits. The helpers poll the device every few milliseconds and pump UI
 * messages so the OK button stays responsive, and czasStart, shared with CzekajMinute, times the
 * pause between passes.
 */
using System;
using Pue7.MultiDeviceCommunication;
using System.Windows.Forms;

namespace Pue7
{
	public struct AutotestDialogOperation
	{
		ME01 device;
		int czasStart;

		public AutotestDialogOperation(ME01 device)
		{
			this.device = device;
			// Starting the clock here means the first wait in CzekajMinute counts from the moment
			// the dialog opened.
			czasStart = Environment.TickCount;
			FormDialogOperation.CreateDialogOperation(Txt.Get(Etxt.paramAutotest), Operation);
		}

		void Operation(FormDialogOperation form)
		{
			// The dialog is non-blocking; every loop below polls DialogResultAsync and stops once
			// it leaves None.
			form.DialogAsync(FormDialogButtons.OK);

			int iteracja = 0;
			ZdejmijOdwaznik(form, true);
			string stabMeasure;
			do
			{
				stabMeasure = PobierzStabilnyPomiar(form);
				string dewicja = device.GetTemperatureDivision();
				PostawOdwaznik(form);
				string bestdewicja = PobierzStabilnyPomiar(form);
				// A result here means OK was pressed during the readings, and
				// PobierzStabilnyPomiar then returns "", so the pass ends before an incomplete
				// line is printed.
				if (form.DialogResultAsync != DialogResult.None)
					break;

                Printer.Print(String.Format("{0} ; {1} ; {2}\r\n", stabMeasure, bestdewicja, dewicja), 0);

				ZdejmijOdwaznik(form, true);
				form.Message(String.Format("{0} {1}", Txt.Get(Etxt.paramAutotest), ++iteracja));
				CzekajMinute(form);
			} while (form.DialogResultAsync == DialogResult.None);
			// Passing false makes this final move ignore the dialog result, so the mass is still
			// brought Up after the user stops the test.
			ZdejmijOdwaznik(form, false);
		}

		void PostawOdwaznik(FormDialogOperation form)
		{
			// Devices whose internal calibration mass is zero or less skip the move entirely.
			if (device.CalibrMassInternal <= 0.0)
				return;

			form.Message("Stawianie odważnika");
			while (form.DialogResultAsync == DialogResult.None)
			{
				ECalibrationMassInternalState state = device.GetCalibrationMassInternalState();
				switch (state)
				{
					// Error is handled like Up: another location change is requested and the state
					// is read again after 20 ms.
					case ECalibrationMassInternalState.Error:
					case ECalibrationMassInternalState.Up:
						device.ChangeCalibrationMassInternalLocation();
						break;
					case ECalibrationMassInternalState.Down:
						return;
				}
				System.Threading.Thread.Sleep(20);
				Application.DoEvents();
			}
		}

		void ZdejmijOdwaznik(FormDialogOperation form, bool przerywana)
		{
			if (device.CalibrMassInternal <= 0.0)
				return;

			form.Message("Zdejmowanie odważnika");
			for (; ; )
			{
				if (przerywana && form.DialogResultAsync != DialogResult.None)
					return;
				ECalibrationMassInternalState state = device.GetCalibrationMassInternalState();
				switch (state)
				{
					case ECalibrationMassInternalState.Error:
						// With przerywana false, Error keeps being retried whatever the dialog
						// result; with true it is retried only while the dialog is still open.
						if (!przerywana || form.DialogResultAsync == DialogResult.None)
						{
							device.ChangeCalibrationMassInternalLocation();
							break;
						}

						return;
					case ECalibrationMassInternalState.Down:
						device.ChangeCalibrationMassInternalLocation();
						break;
					case ECalibrationMassInternalState.Up:
						return;
				}
				System.Threading.Thread.Sleep(20);
				Application.DoEvents();
			}

		}

		string PobierzStabilnyPomiar(FormDialogOperation form)
		{
			form.Message(Etxt.uniwOczekiwanieNaStabilny);
			while (form.DialogResultAsync == DialogResult.None)
			{
				var meas = device.GetMeas();
				if (meas.IsStab)
					return meas.Mass.NetCal.ToString().Replace('.', ',');
				System.Threading.Thread.Sleep(5);
				Application.DoEvents();
			}
			return "";
		}

		void CzekajMinute(FormDialogOperation form)
		{
			int czas = System.Environment.TickCount;
			int licznik = 0;
			do
			{
				System.Threading.Thread.Sleep(5);
				Application.DoEvents();
				// The comparison is against czasStart, not czas, so the 60 s is counted from the
				// end of the previous wait and time spent measuring counts toward it.
				if (Environment.TickCount - czasStart > 60000)
				{
					break;
				}
				// About once a second the status shows a counter and the current internal mass
				// state.
				if (Environment.TickCount - czas > 1000)
				{
					czas = Environment.TickCount;
					var internalState = device.GetCalibrationMassInternalState();
					form.Message(String.Format("Test {0}: stan odważnika: {1}", ++licznik, internalState));
				}
			} while (form.DialogResultAsync == DialogResult.None);
			// Resets the reference point for the next pass's wait.
			czasStart = Environment.TickCount;
		}

	}
}
