namespace Pue7.MultiDeviceCommunication
{
	/// <summary>
	/// Reprezentuje strukture danych zawierajaca informacje o
	/// warunkach srodowiskowych.
	/// </summary>
	public struct EnvCircs
	{
		/// <summary>
		/// Temperatura zewnetrzna.
		/// </summary>
		public float THBSTemperature1;
		public float THBSTemperature2;
		public float THBSHumidity;
		public float THBSPressure;
		public float TSTemperature;
		public float THSTemperature;
		public float THSHumidity;

		/// <summary>
		/// The argument is ignored; it exists only because a struct cannot declare a parameterless
		/// constructor, and it marks every field NaN meaning "no reading".
		/// </summary>
		public EnvCircs(int olej) {
			THBSTemperature1 = THBSTemperature2 = THBSHumidity = THBSPressure = TSTemperature = THSTemperature = THSHumidity = float.NaN;
		}
	}
}
