/* Stand-in for user32.dll's GetForegroundWindow, for BrideMex under Mono on Linux: built into
   libuser32.so, which Mono's DllImport("user32.dll") finds beside BrideMex.exe. It answers the X11
   window that holds the input focus, as Mono's Windows Forms hands out X11 windows as handles. */
#include <X11/Xlib.h>

static Display *display;

Window GetForegroundWindow(void)
{
    Window focus = None;
    int revert;

    if (display == NULL)
        display = XOpenDisplay(NULL);
    if (display != NULL)
        XGetInputFocus(display, &focus, &revert);
    return focus;
}
