using System;
using System.ServiceProcess;

namespace DevicesControls.WinformsHelpers
{
    /// <summary>
    /// Stops and starts a system service by name, waiting at most the given time.
    /// </summary>
    public static class ServiceTool
    {
        /// <summary>
        /// Stops the service and waits up to <paramref name="timeoutMilliseconds"/> for it. A service
        /// that is not installed or cannot be controlled here is left alone.
        /// </summary>
        public static void StopService(string serviceName, int timeoutMilliseconds)
        {
            Change(serviceName, timeoutMilliseconds, false);
        }

        /// <summary>
        /// Starts the service and waits up to <paramref name="timeoutMilliseconds"/> for it. A service
        /// that is not installed or cannot be controlled here is left alone.
        /// </summary>
        public static void StartService(string serviceName, int timeoutMilliseconds)
        {
            Change(serviceName, timeoutMilliseconds, true);
        }

        private static void Change(string serviceName, int timeoutMilliseconds, bool run)
        {
            try
            {
                using (var service = new ServiceController(serviceName))
                {
                    if (run && service.Status != ServiceControllerStatus.Running)
                    {
                        service.Start();
                        service.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromMilliseconds(timeoutMilliseconds));
                    }
                    else if (!run && service.Status != ServiceControllerStatus.Stopped)
                    {
                        service.Stop();
                        service.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromMilliseconds(timeoutMilliseconds));
                    }
                }
            }
            catch (Exception ex) when (ex is InvalidOperationException || ex is System.ServiceProcess.TimeoutException
                || ex is System.ComponentModel.Win32Exception || ex is PlatformNotSupportedException || ex is NotImplementedException)
            {
            }
        }
    }
}
