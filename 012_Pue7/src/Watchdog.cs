/*
 * Wraps the kernel watchdog timer API, reached through KernelLibIoControl in coredll.dll, and
 * exposes one shared timer plus a forced-restart helper. Every operation fills a WDAPIStruct and
 * issues the same IOCTL, passing the operation code (create, start, stop or refresh) in the
 * output-buffer-size argument. The shared instance creates its timer when the type is initialized
 * but starts it only on the first Start or Refresh call. The started and blocked flags gate these
 * calls: Kill stops the timer and blocks Start and Refresh until Resurrect clears the block.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace Pue7
{
    public class Watchdog
    {
        // Keyboard

		[DllImport("RWKeybdu.dll")]
		private static extern void RWK_SetWDWorking(int OnOff);

		[DllImport("RWKeybdu.dll")]
		private static extern void RWK_TickWD();

		[DllImport("RWKeybdN.dll")]
		public static extern void RWK_Shutdown();

		// Watchdog control

		public readonly static Watchdog Instance = new Watchdog("WDG", 30000, 5000, EWdgAction.WDOG_RESET_DEVICE);

        /// <summary>
        /// The layout is fixed at 24 bytes, six 4-byte slots in declaration order. Marshal.SizeOf
        /// of this struct is the input size given to every call.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 4 * 6)]
		private struct WDAPIStruct
		{
            /// <summary>
            /// On create this holds the pinned name pointer. On start, stop and refresh it holds
            /// the handle that create returned.
            /// </summary>
            public IntPtr watchdog;
            public uint dwPeriod;		// Period in ms
            public uint dwWait;			// Wait in ms
            public uint dwDfltAction;	// One of WDOG_NO_DFLT_ACTION, WDOG_KILL_PROCESS or WDOG_RESET_DEVICE
            public uint dwParam;		// pvaddress or dwProcId
            public uint dwFlags;
		}

		[DllImport("coredll.dll", SetLastError = true)]
		private static extern IntPtr KernelLibIoControl( IntPtr hLib,
                                     uint dwIoControlCode, ref WDAPIStruct lpInBuf, uint nInBufSize,
		                             IntPtr lpOutBuf, uint nOutBufSize, IntPtr lpBytesReturned);

		/// <summary>
		/// These operation codes go to KernelLibIoControl in the nOutBufSize position.
		/// IOCTL_KLIB_WDOGAPI and KMOD_CORE select the target of every call.
		/// </summary>
		const uint WDAPI_CREATE   = 0;
		const uint WDAPI_OPEN     = 1;
		const uint WDAPI_START    = 2;
		const uint WDAPI_STOP     = 3;
		const uint WDAPI_REFRESH  = 4;
		const uint IOCTL_KLIB_WDOGAPI = 19;
		const int  KMOD_CORE       =1;


        public enum EWdgAction : uint
        {
            WDOG_NO_DFLT_ACTION = 0,
            WDOG_KILL_PROCESS,
            WDOG_RESET_DEVICE,
        }
        public const uint WDOG_NO_DFLT_ACTION = (uint)EWdgAction.WDOG_NO_DFLT_ACTION;
        public const uint WDOG_KILL_PROCESS = (uint)EWdgAction.WDOG_KILL_PROCESS;
        public const uint WDOG_RESET_DEVICE = (uint)EWdgAction.WDOG_RESET_DEVICE;

        private IntPtr wdg;
        private bool started = false;
        /// <summary>
        /// Set by Kill and cleared by Resurrect. While it is set, Start and Refresh return without
        /// calling the kernel.
        /// </summary>
        private bool blocked = false;
        private Watchdog(string Name, uint dwPeriod, uint dwWait, EWdgAction dfltAction)
        {
            wdg = CreateWatchDogTimer(Name, dwPeriod, dwWait, (uint)dfltAction, 0, 0);
        }

        public void Start()
        {
            if (blocked)
                return;
            StartWatchDogTimer(wdg, 0);
            started = true;
        }

        /// <summary>
        /// Starts the timer lazily on first use, so callers only need to refresh periodically.
        /// After Stop, the next Refresh starts it again.
        /// </summary>
        public void Refresh()
        {
            if (blocked)
                return;
            if (!started)
                Start();
            RefreshWatchDogTimer(wdg, 0);
        }

        /// <summary>
        /// Not gated by blocked and leaves blocked unchanged, so a later Refresh restarts the
        /// timer.
        /// </summary>
        public void Stop()
        {
            StopWatchDogTimer(wdg, 0);
            started = false;
        }

        public void Kill()
        {
            StopWatchDogTimer(wdg, 0);
            started = false;
            blocked = true;
        }

        /// <summary>
        /// Clears the block, starts the timer if it is not running, then refreshes it at once so a
        /// full period counts from now.
        /// </summary>
        public void Resurrect()
        {
            blocked = false;
            if (!started)
                Start();
            RefreshWatchDogTimer(wdg, 0);
        }

        /// <summary>
        /// Creates a second timer with a 500 ms period and 500 ms wait and starts it without ever
        /// refreshing it. The thread then sleeps forever, so this method never returns and the
        /// reset default action is left to fire.
        /// </summary>
        public static void RestartSystem()
        {
            Watchdog wdog = new Watchdog("Restart", 500, 500, EWdgAction.WDOG_RESET_DEVICE);
            wdog.Start();

            while (true)
            {
                Thread.Sleep(5000);
            }
        }

        private static IntPtr CreateWatchDogTimer(string pszWatchDogName, uint dwPeriod, uint dwWait, uint dwDfltAction, uint dwParam, uint dwFlags)
        {
            WDAPIStruct wdAPIStruct = new WDAPIStruct();

            // Appends a terminating null character and pins the char array so its address stays
            // fixed for the kernel call.
            wdAPIStruct.watchdog = GCHandle.Alloc((pszWatchDogName + "\0").ToCharArray(), GCHandleType.Pinned).AddrOfPinnedObject();
            wdAPIStruct.dwPeriod = dwPeriod;
            wdAPIStruct.dwWait = dwWait;
            wdAPIStruct.dwDfltAction = dwDfltAction;
            wdAPIStruct.dwParam = dwParam;
            wdAPIStruct.dwFlags = dwFlags;

            return KernelLibIoControl((IntPtr)KMOD_CORE, IOCTL_KLIB_WDOGAPI, ref wdAPIStruct, (uint)Marshal.SizeOf(wdAPIStruct), IntPtr.Zero, WDAPI_CREATE, IntPtr.Zero);
        }

        private static IntPtr StartWatchDogTimer(IntPtr hWatchDog, uint dwFlags)
        {
            WDAPIStruct wdAPIStruct = new WDAPIStruct();

            wdAPIStruct.watchdog = hWatchDog;
            wdAPIStruct.dwPeriod = 0;
            wdAPIStruct.dwWait = 0;
            wdAPIStruct.dwDfltAction = 0;
            wdAPIStruct.dwParam = 0;
            wdAPIStruct.dwFlags = dwFlags;

            return KernelLibIoControl((IntPtr)KMOD_CORE, IOCTL_KLIB_WDOGAPI, ref wdAPIStruct, (uint)Marshal.SizeOf(wdAPIStruct), IntPtr.Zero, WDAPI_START, IntPtr.Zero);
        }

        private static IntPtr StopWatchDogTimer(IntPtr hWatchDog, uint dwFlags)
        {
            WDAPIStruct wdAPIStruct = new WDAPIStruct();

            wdAPIStruct.watchdog = hWatchDog;
            wdAPIStruct.dwPeriod = 0;
            wdAPIStruct.dwWait = 0;
            wdAPIStruct.dwDfltAction = 0;
            wdAPIStruct.dwParam = 0;
            wdAPIStruct.dwFlags = dwFlags;

            return KernelLibIoControl((IntPtr)KMOD_CORE, IOCTL_KLIB_WDOGAPI, ref wdAPIStruct, (uint)Marshal.SizeOf(wdAPIStruct), IntPtr.Zero, WDAPI_STOP, IntPtr.Zero);
        }

        public static IntPtr RefreshWatchDogTimer(IntPtr hWatchDog, uint dwFlags)
        {
            WDAPIStruct wdAPIStruct = new WDAPIStruct();

            wdAPIStruct.watchdog = hWatchDog;
            wdAPIStruct.dwPeriod = 0;
            wdAPIStruct.dwWait = 0;
            wdAPIStruct.dwDfltAction = 0;
            wdAPIStruct.dwParam = 0;
            wdAPIStruct.dwFlags = dwFlags;

            return KernelLibIoControl((IntPtr)KMOD_CORE, IOCTL_KLIB_WDOGAPI, ref wdAPIStruct, (uint)Marshal.SizeOf(wdAPIStruct), IntPtr.Zero, WDAPI_REFRESH, IntPtr.Zero);
        }
    }
}
