/*
 * Declares dialog button sets, generic data delegates, sensor and signal kinds, a repeat count and
 * the EnvAlerts bit set.
 */
using System;

namespace Pue7 {

	public enum FormDialogButtons : int {
		OK = 0,
		Cancel = 1,
		OKCancel = 2
	};

	public delegate string FormViewDelegate();
	public delegate void SetData<T>(T data);
	public delegate T GetSetData<T>(T data, bool write);

	public enum SensorState : byte { None, SaveOnly, AlertsSource };
	public enum SignalType : int { ActiveLow = 0, ActiveHigh = 1 };

}

namespace Pue7.MultiDeviceCommunication {

    /// <summary>
    /// Each value is the count itself (1, 2, 3 or 10); once, One, thrice, Three and ten are only
    /// aliases.
    /// </summary>
    public enum RepeatCount : byte { repeat1 = 1, repeat2 = 2, repeat3=3,repeat10 = 10, once = repeat1, One = repeat1, thrice = repeat3, Three = repeat3, ten = repeat10 }; //semantyka jest taka - dla repeat2 - 2 razy (sumarycznie 3 badania)

    [Flags]
    /// <summary>
    /// podsumowanie wykrytych alarmowań z wszystkich wystąpień.
    /// </summary>
    public enum EnvAlerts : uint {
        ENV_OK = 0,
        ENV_S1_TEMP_UNDER_MIN = 1,
        ENV_S1_TEMP_ABOVE_MAX = 2,
        ENV_S1_TEMP_DRIFT = 4,

        ENV_S2_TEMP_UNDER_MIN = 8,
        ENV_S2_TEMP_ABOVE_MAX = 16,
        ENV_S2_TEMP_DRIFT = 32,
        ENV_S2_HUM_UNDER_MIN = 64,
        ENV_S2_HUM_ABOVE_MAX = 128,
        ENV_S2_HUM_DRIFT = 256,

        ENV_S3_TEMP_UNDER_MIN = 512,
        ENV_S3_TEMP_ABOVE_MAX = 1024,
        ENV_S3_TEMP_DRIFT = 2048,
        ENV_S3_HUM_UNDER_MIN = 4096,
        ENV_S3_HUM_ABOVE_MAX = 8192,
        ENV_S3_HUM_DRIFT = 16384,

        ENV_S1_ERROR = 1 << 28,
        ENV_S2_ERROR = 1 << 29,
        ENV_S3_ERROR = 1 << 30,
        /// <summary>
        /// Needs the 1u literal: as an int, 1 &lt;&lt; 31 is negative and cannot be a uint
        /// constant.
        /// </summary>
        ENV_S3_SET_BY_USER = 1u << 31

    }

}
