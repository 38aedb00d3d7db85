/* Stand-in for the clipboard calls of Windows' User32.dll that Mono lacks, built into the
   program's folder as libUser32.dll.so. SetClipboardViewer watches the X CLIPBOARD selection
   (XFixes tells each time it is set) and posts WM_DRAWCLIPBOARD to the window through Mono's X11
   driver: a ClientMessage of the atom _SWF_PostMessageAtom. ChangeClipboardChain stops it.
   SendMessage hands a message on to another window in the same way. */
#include <X11/Xlib.h>
#include <X11/extensions/Xfixes.h>
#include <pthread.h>

static volatile long viewer;

static void post(Display *dpy, long hwnd, long message, long wparam, long lparam)
{
    XEvent msg = {0};
    msg.xclient.type = ClientMessage;
    msg.xclient.window = (Window)hwnd;
    msg.xclient.message_type = XInternAtom(dpy, "_SWF_PostMessageAtom", False);
    msg.xclient.format = 32;
    msg.xclient.data.l[0] = hwnd;
    msg.xclient.data.l[1] = message;
    msg.xclient.data.l[2] = wparam;
    msg.xclient.data.l[3] = lparam;
    XSendEvent(dpy, (Window)hwnd, False, 0, &msg);
    XFlush(dpy);
}

static void *watch(void *arg)
{
    long mine = (long)arg;
    int event_base, error_base;
    Display *dpy = XOpenDisplay(NULL);
    if (!dpy || !XFixesQueryExtension(dpy, &event_base, &error_base))
        return NULL;
    Atom clipboard = XInternAtom(dpy, "CLIPBOARD", False);
    XFixesSelectSelectionInput(dpy, DefaultRootWindow(dpy), clipboard, XFixesSetSelectionOwnerNotifyMask);
    for (;;) {
        XEvent ev;
        XNextEvent(dpy, &ev);
        if (viewer != mine)
            break;
        if (ev.type != event_base + XFixesSelectionNotify)
            continue;
        post(dpy, mine, 0x0308 /* WM_DRAWCLIPBOARD */, 0, 0);
    }
    XCloseDisplay(dpy);
    return NULL;
}

void *SetClipboardViewer(void *hwnd)
{
    pthread_t thread;
    viewer = (long)hwnd;
    if (pthread_create(&thread, NULL, watch, hwnd) == 0)
        pthread_detach(thread);
    return NULL;
}

int ChangeClipboardChain(void *hwnd, void *next)
{
    viewer = 0;
    return 1;
}

void *SendMessage(void *hwnd, int message, void *wparam, void *lparam)
{
    Display *dpy = hwnd ? XOpenDisplay(NULL) : NULL;
    if (dpy) {
        post(dpy, (long)hwnd, message, (long)wparam, (long)lparam);
        XCloseDisplay(dpy);
    }
    return NULL;
}
