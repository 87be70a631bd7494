/*
 * Keeps one static, process-wide list of parameter-storing devices and fans bulk operations out to
 * each in registration order. Callers register devices with AddDevice, then save, discard, check
 * for unsaved parameters, or lock and unlock across the whole list at once.
 */
using System.Collections.Generic;

namespace Pue7
{
    public class StoringParametersDeviceCollection
    {
	    /// <summary>
	    /// Shared by every static method; duplicates are not rejected, so a device added twice
	    /// receives each call twice.
	    /// </summary>
	    static List<IStoringParametersDevice> modules = new List<IStoringParametersDevice>();

        private StoringParametersDeviceCollection()
        {

        }

        public static void AddDevice(IStoringParametersDevice device)
        {
            modules.Add(device);
        }

        public static void SaveChangesAll()
        {
            int i;

            for (i = 0; i < modules.Count; i++)
            {
                IStoringParametersDevice device = modules[i];
                if (device.ParamsNotSavedInFRAM())
                {
                    device.SaveChanges();   
                }
            }

            // Runs only after the save loop has finished, and notifies every device, including
            // those that had nothing to save.
            for (i = 0; i < modules.Count; i++)
            {
                modules[i].ParametersChanged();
            }
        }

        public static void DiscardChangesAll()
        {
            int i;

            for (i = 0; i < modules.Count; i++)
            {
                modules[i].DiscardChanges();
            }
        }

        public static bool ParamsNotSavedInFramAnyone()
        {
            int i;

            // Returns at the first device reporting unsaved parameters; an empty list yields
            // false.
            for (i = 0; i < modules.Count; i++)
            {
                if (modules[i].ParamsNotSavedInFRAM())
                    return true;
            }

            return false;
        }

        public static void UnlockFabricAll()
        {
            int i;

            for (i = 0; i < modules.Count; i++)
			{
                modules[i].UnlockFabric();
			}
        }

        public static void LockFabricAll()
        {
            int i;

            for (i = 0; i < modules.Count; i++)
			{
                modules[i].LockFabric();
			}
        }
    }
}
