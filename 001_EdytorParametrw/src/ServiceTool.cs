using System;
using System.ServiceProcess;

namespace Edytor_Parametrów
{
    /// <summary>
    /// Stops and starts a Windows service (the remote desktop stops the local terminal service
    /// while it works with the scale). Where there is no service manager nothing happens.
    /// </summary>
    public static class ServiceTool
    {
        /// <summary>Stops the service and waits up to timeout ms; false when it is not there or did not stop.</summary>
        public static bool StopService(string name, int timeout)
        {
            return Change(name, timeout, ServiceControllerStatus.Stopped, s => s.Stop());
        }

        /// <summary>Starts the service and waits up to timeout ms; false when it is not there or did not start.</summary>
        public static bool StartService(string name, int timeout)
        {
            return Change(name, timeout, ServiceControllerStatus.Running, s => s.Start());
        }

        private static bool Change(string name, int timeout, ServiceControllerStatus wanted, Action<ServiceController> action)
        {
            try
            {
                using (var service = new ServiceController(name))
                {
                    if (service.Status == wanted) return true;
                    action(service);
                    service.WaitForStatus(wanted, TimeSpan.FromMilliseconds(timeout));
                    return service.Status == wanted;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
