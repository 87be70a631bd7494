/*
 * Wraps one EnvCircs value so it can be passed as event arguments.
 */
namespace Pue7.MultiDeviceCommunication {
	public class EnvCircsEventArgs : System.EventArgs {
		public EnvCircs envCircs;

		public EnvCircsEventArgs(EnvCircs envCircs) {
			this.envCircs = envCircs;
		}
	}
}
