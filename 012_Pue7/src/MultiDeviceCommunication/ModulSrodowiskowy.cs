/*
 * Reads raw values from an environment module over the connection and address set in
 * Config.EnvironmentParams, and converts them into EnvCircs fields. The constructor subscribes to
 * parameter changes and applies them once. GetEnvironmentCircs sends the query, keeps the raw
 * integers in instance fields, and only on success calculates values from them.
 */
namespace Pue7.MultiDeviceCommunication
{
	//------------------------------------------------------------------------
	//==============  Modul srodowiskowy - stacja pogodowa  ==================
	internal class ModulSrodowiskowy : Device {
		public ModulSrodowiskowy() : base(3, 100, (RepeatCount)3) {
			
			Parameters.ParametersChanged += ParametersChanged;
			// Called once here so the connection and address are set before the first query.
			ParametersChanged();
		}

		const double TEMP_FACTOR = 1.5625e-3;
		int tempDiv_s1, tempDiv_s2, humidityDiv;
		readonly double[] HUMIDITY_LIN_COMPENS = { -2.0468, 3.67e-2, -1.5955e-6 };

		/// <summary>
		/// Returns false and leaves envCircs untouched when the exchange throws IOException; fields
		/// that CalculateValues does not set keep their previous values.
		/// </summary>
		public bool GetEnvironmentCircs( ref EnvCircs envCircs ) {
			if( GetEnvironmentModuleData() ) {
				CalculateValues(ref envCircs);
				return true;
			}
			return false;
		}

		private void ParametersChanged() {
			switch (Config.EnvironmentParams.port)
			{
				case EPortEnvModule.Com1:
					ConnectionObj = BaseDevice.Com1;
					break;
				case EPortEnvModule.Com2:
					ConnectionObj = BaseDevice.Com2;
					break;
				case EPortEnvModule.ComInternal:
					ConnectionObj = BaseDevice.ComInternal;
					break;
				default:
					ConnectionObj = BaseDevice.NullObject;
					break;
			}
			Adress = Config.EnvironmentParams.address;
		}

		private bool GetEnvironmentModuleData() {
			try {
				RecvFrame frame = Send("4\t0\t");
				tempDiv_s1 = frame.AsInt(2);
				tempDiv_s2 = frame.AsInt(3);
				humidityDiv = frame.AsInt(4);

				return true;
			} catch ( System.IO.IOException ) {
				return false;
			}
		}

		/// <summary>
		/// A raw temperature of 16000 gives 16000 × 1.5625e-3 = 25.0; a raw humidity of 1000 gives
		/// -2.0468 + 36.7 - 1.5955 ≈ 33.06 percent.
		/// </summary>
		private void CalculateValues( ref EnvCircs environmentCircs ) {
			// przepisujemy drugi czujnik do teplejszego czujnika obudowy
			environmentCircs.THBSTemperature2 = (float)TEMP_FACTOR * tempDiv_s2;
			// sztuczna wilgotnosc na podstawie formul wzorca
			environmentCircs.THBSHumidity = (float)(
				HUMIDITY_LIN_COMPENS[0] +
				HUMIDITY_LIN_COMPENS[1] * humidityDiv + 
				HUMIDITY_LIN_COMPENS[2] * humidityDiv * humidityDiv);

			// Clamps humidity to 0–100 percent, because the quadratic can fall outside that range
			// for extreme raw values.
			if( environmentCircs.THBSHumidity < 0 ) {
				environmentCircs.THBSHumidity = 0;
			} else if( environmentCircs.THBSHumidity > 100 ) {
				environmentCircs.THBSHumidity = 100;
			}
			// cisnienie ustalamy na 0
			environmentCircs.THBSPressure = 0;
		}
	}
}
