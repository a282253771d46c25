/*
 * Stand-in for the Windows User32.dll, for the updater (001_Update/src/frmUpdate.cs: SendMessage).
 * Mono's WinForms has no Win32 message queue here: SendMessage hands the message to the window by an X11
 * ClientMessage of atom _SWF_PostMessageAtom with data.l = {hwnd, msg, wParam, lParam}; Mono's X11 driver
 * then dispatches it to that window's WndProc on its UI thread. The message is queued, not awaited.
 */
#include <X11/Xlib.h>
#include <pthread.h>
#include <stdint.h>

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static Display *display;
static Atom postAtom;

int SendMessage(intptr_t hWnd, uint32_t msg, intptr_t wParam, intptr_t lParam)
{
    XEvent ev = {0};
    int sent = 0;

    pthread_mutex_lock(&lock);
    if (display == NULL && (display = XOpenDisplay(NULL)) != NULL)
        postAtom = XInternAtom(display, "_SWF_PostMessageAtom", False);
    if (display != NULL) {
        ev.xclient.type = ClientMessage;
        ev.xclient.window = (Window)hWnd;
        ev.xclient.message_type = postAtom;
        ev.xclient.format = 32;
        ev.xclient.data.l[0] = (long)hWnd;
        ev.xclient.data.l[1] = (long)msg;
        ev.xclient.data.l[2] = (long)wParam;
        ev.xclient.data.l[3] = (long)lParam;
        sent = XSendEvent(display, (Window)hWnd, False, NoEventMask, &ev) != 0;
        XFlush(display);
    }
    pthread_mutex_unlock(&lock);
    return sent;
}
