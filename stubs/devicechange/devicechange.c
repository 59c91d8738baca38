/*
 * Stand-in for Windows plug and play's device-arrival broadcast: when a device arrives, Windows sends
 * WM_DEVICECHANGE (537) with wParam DBT_DEVICEARRIVAL (7) and lParam 0 to the top-level windows.
 *
 * Built as devicechange:  gcc -O2 -o devicechange devicechange.c -lX11   (stubs/build.sh; called by stubs/bin/usb-plug)
 * Usage: devicechange   (the X display in $DISPLAY)
 *
 * It sends the message the way Mono's X11 driver receives a posted message: to each top-level window of the
 * display that has a child, an X ClientMessage event (format 32, message type the atom "_SWF_PostMessageAtom"),
 * sent with XSendEvent and no event mask, with data.l[0] = the child (the form's client window, the handle
 * Mono gives the form), l[1] = 537, l[2] = 7, l[3] = 0. Top-level windows without a child are skipped.
 * Exit 0 when at least one window was told, else 1 (no display, or no such window).
 */
#include <stdio.h>
#include <X11/Xlib.h>

#define WM_DEVICECHANGE 537
#define DBT_DEVICEARRIVAL 7

int main(void)
{
    Display *display = XOpenDisplay(NULL);
    if (display == NULL) {
        fprintf(stderr, "devicechange: cannot open display\n");
        return 1;
    }
    /* Only Mono's windows know the atom: when no Mono program made it, nobody is told */
    Atom post_message = XInternAtom(display, "_SWF_PostMessageAtom", True);
    Window root_return, parent_return, *windows = NULL;
    unsigned int count = 0, told = 0;
    if (post_message != None && XQueryTree(display, DefaultRootWindow(display), &root_return, &parent_return, &windows, &count)) {
        for (unsigned int i = 0; i < count; i++) {
            Window *children = NULL;
            unsigned int child_count = 0;
            if (!XQueryTree(display, windows[i], &root_return, &parent_return, &children, &child_count))
                continue;
            if (child_count > 0) {
                XEvent event = { 0 };
                event.xclient.type = ClientMessage;
                event.xclient.display = display;
                event.xclient.window = windows[i];
                event.xclient.message_type = post_message;
                event.xclient.format = 32;
                event.xclient.data.l[0] = (long)children[0];
                event.xclient.data.l[1] = WM_DEVICECHANGE;
                event.xclient.data.l[2] = DBT_DEVICEARRIVAL;
                event.xclient.data.l[3] = 0;
                if (XSendEvent(display, windows[i], False, NoEventMask, &event))
                    told++;
            }
            if (children != NULL)
                XFree(children);
        }
        if (windows != NULL)
            XFree(windows);
    }
    XSync(display, False);
    XCloseDisplay(display);
    if (told == 0) {
        fprintf(stderr, "devicechange: no window to tell\n");
        return 1;
    }
    return 0;
}
