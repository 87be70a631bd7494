/*
 * Stands in for the device's shell (Windows CE's window manager) on an X display with no window
 * manager, for the terminal program 012_Pue7 under Mono: it keeps one window active, as the
 * shell does, through what Mono's X11 driver reads of a window manager (EWMH).
 *
 * A window is activated when a program asks for it (the _NET_ACTIVE_WINDOW client message that
 * Mono sends for Form.Activate) and when a top-level window is mapped; when the active window is
 * unmapped or destroyed, the topmost window still on screen is activated. Activating gives the
 * window the X input focus and sets the root window's _NET_ACTIVE_WINDOW, from which Mono sets
 * its active form (Form.ActiveForm) and sends it WM_ACTIVATE.
 *
 * Usage: shell            (on $DISPLAY; ends when the display closes)
 */
#include <stdio.h>
#include <X11/Xlib.h>
#include <X11/Xatom.h>

static Display *d;
static Window root, active;
static Atom net_active;

static int ignore_error(Display *dpy, XErrorEvent *e) { (void)dpy; (void)e; return 0; }

static void activate(Window w)
{
    active = w;
    if (w != None)
        XSetInputFocus(d, w, RevertToPointerRoot, CurrentTime);
    XChangeProperty(d, root, net_active, XA_WINDOW, 32, PropModeReplace, (unsigned char *)&w, 1);
    XFlush(d);
}

/* The topmost mapped top-level window (XQueryTree lists them bottom to top). */
static Window topmost(Window except)
{
    Window r, p, *kids = NULL, found = None;
    unsigned int n;
    if (!XQueryTree(d, root, &r, &p, &kids, &n))
        return None;
    for (unsigned int i = n; i-- > 0 && found == None;) {
        XWindowAttributes a;
        if (kids[i] != except && XGetWindowAttributes(d, kids[i], &a) && a.map_state == IsViewable
            && a.class == InputOutput)
            found = kids[i];
    }
    XFree(kids);
    return found;
}

int main(void)
{
    d = XOpenDisplay(NULL);
    if (!d) {
        fprintf(stderr, "shell: cannot open display\n");
        return 1;
    }
    XSetErrorHandler(ignore_error);
    root = DefaultRootWindow(d);
    net_active = XInternAtom(d, "_NET_ACTIVE_WINDOW", False);
    XSelectInput(d, root, SubstructureNotifyMask);
    activate(topmost(None));
    for (;;) {
        XEvent e;
        XNextEvent(d, &e);
        switch (e.type) {
        case ClientMessage:
            if (e.xclient.message_type == net_active)
                activate(e.xclient.window);
            break;
        case MapNotify:
            if (e.xmap.event == root && !e.xmap.override_redirect)
                activate(e.xmap.window);
            break;
        case UnmapNotify:
            if (e.xunmap.window == active)
                activate(topmost(e.xunmap.window));
            break;
        case DestroyNotify:
            if (e.xdestroywindow.window == active)
                activate(topmost(e.xdestroywindow.window));
            break;
        }
    }
}
