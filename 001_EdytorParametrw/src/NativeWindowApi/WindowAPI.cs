using System;
using System.Runtime.InteropServices;
using System.Text;

namespace NativeWindowApi
{
    /// <summary>
    /// Finds a top-level window of another running editor by its title and brings it to the
    /// front, so a second start only activates the first window.
    /// </summary>
    public static class WindowAPI
    {
        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr FindWindow(string className, string windowName);

        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll")]
        private static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        private const int SW_RESTORE = 9;

        /// <summary>True when a window with this title exists (it is then activated).</summary>
        public static bool WindowActivateIfExists(string title)
        {
            try
            {
                IntPtr hWnd = FindWindow(null, title);
                if (hWnd == IntPtr.Zero) return false;
                ShowWindow(hWnd, SW_RESTORE);
                SetForegroundWindow(hWnd);
                return true;
            }
            catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
            {
                // No user32 (Mono on Linux): look for the X11 window of that title.
                return XActivateIfExists(title);
            }
        }

        private const string X11 = "libX11.so.6";
        [DllImport(X11)] private static extern IntPtr XOpenDisplay(string name);
        [DllImport(X11)] private static extern IntPtr XDefaultRootWindow(IntPtr display);
        [DllImport(X11)] private static extern IntPtr XInternAtom(IntPtr display, string name, bool onlyIfExists);
        [DllImport(X11)] private static extern int XQueryTree(IntPtr display, IntPtr w, out IntPtr root, out IntPtr parent, out IntPtr children, out int count);
        [DllImport(X11)] private static extern int XGetWindowProperty(IntPtr display, IntPtr w, IntPtr property, IntPtr offset, IntPtr length, bool delete,
            IntPtr reqType, out IntPtr type, out int format, out IntPtr count, out IntPtr bytesAfter, out IntPtr data);
        [DllImport(X11)] private static extern int XSendEvent(IntPtr display, IntPtr w, bool propagate, IntPtr mask, ref XClientMessageEvent e);
        [DllImport(X11)] private static extern int XMapRaised(IntPtr display, IntPtr w);
        [DllImport(X11)] private static extern int XSetInputFocus(IntPtr display, IntPtr w, int revertTo, IntPtr time);
        [DllImport(X11)] private static extern int XFree(IntPtr data);
        [DllImport(X11)] private static extern int XFlush(IntPtr display);
        [DllImport(X11)] private static extern int XCloseDisplay(IntPtr display);

        // Size: Xlib's XEvent union.
        [StructLayout(LayoutKind.Sequential, Size = 192)]
        private struct XClientMessageEvent
        {
            public int type; public IntPtr serial; public bool sendEvent; public IntPtr display, window, messageType; public int format;
            public IntPtr l0, l1, l2, l3, l4;
        }

        /// <summary>True when an X11 window with this title exists; it is then raised and given the focus.</summary>
        private static bool XActivateIfExists(string title)
        {
            IntPtr display = XOpenDisplay(null);
            if (display == IntPtr.Zero) return false;
            IntPtr root = XDefaultRootWindow(display);
            IntPtr w = XFind(display, root, title, XInternAtom(display, "_NET_WM_NAME", false), XInternAtom(display, "UTF8_STRING", false));
            if (w != IntPtr.Zero)
            {
                // A window manager activates on _NET_ACTIVE_WINDOW (source 2: a pager); without one, raise and focus it here.
                var e = new XClientMessageEvent { type = 33, sendEvent = true, display = display, window = w, format = 32, l0 = (IntPtr)2,
                    messageType = XInternAtom(display, "_NET_ACTIVE_WINDOW", false) };
                XSendEvent(display, root, false, (IntPtr)(1 << 19 | 1 << 20), ref e);
                XMapRaised(display, w);
                XSetInputFocus(display, w, 2, IntPtr.Zero);
                XFlush(display);
            }
            XCloseDisplay(display);
            return w != IntPtr.Zero;
        }

        /// <summary>The first window under w (w included) named title by _NET_WM_NAME (UTF-8) or WM_NAME (Latin-1).</summary>
        private static IntPtr XFind(IntPtr display, IntPtr w, string title, IntPtr netName, IntPtr utf8)
        {
            if ((XName(display, w, netName, utf8) ?? XName(display, w, (IntPtr)39, utf8)) == title) return w;
            if (XQueryTree(display, w, out _, out _, out IntPtr children, out int count) == 0) return IntPtr.Zero;
            IntPtr found = IntPtr.Zero;
            for (int i = 0; i < count && found == IntPtr.Zero; i++)
                found = XFind(display, Marshal.ReadIntPtr(children, i * IntPtr.Size), title, netName, utf8);
            if (children != IntPtr.Zero) XFree(children);
            return found;
        }

        private static string XName(IntPtr display, IntPtr w, IntPtr property, IntPtr utf8)
        {
            if (XGetWindowProperty(display, w, property, IntPtr.Zero, (IntPtr)1024, false, IntPtr.Zero,
                out IntPtr type, out int format, out IntPtr count, out _, out IntPtr data) != 0 || data == IntPtr.Zero) return null;
            var bytes = new byte[(long)count];
            Marshal.Copy(data, bytes, 0, bytes.Length);
            XFree(data);
            return (type == utf8 ? Encoding.UTF8 : Encoding.GetEncoding(28591)).GetString(bytes);
        }
    }
}
