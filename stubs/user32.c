/*
 * Stand-in for Windows' user32.dll over X11, for running MnSUtility under Mono on Linux; it is
 * not used on Windows. Mono loads it as libuser32.so for [DllImport("user32.dll")] when
 * LD_LIBRARY_PATH holds this folder. It has only the functions that src/WinApi.cs imports:
 * - RegisterHotKey / UnregisterHotKey grab the key on the root window, on a display connection of
 *   this library's own that one thread reads; a grabbed key press is posted to the registered
 *   window as WM_HOTKEY, the way Mono's WinForms posts messages (a ClientMessage of type
 *   "_SWF_PostMessageAtom"). Print Screen (VK_SNAPSHOT), the key Main registers, is the one key
 *   mapped; another fails to register.
 * - GetForegroundWindow / GetActiveWindow: the top-level window that has the input focus;
 *   GetWindowRect: its bounds in screen coordinates.
 * - mouse_event: button presses and releases through XTest.
 * Build: gcc -shared -fPIC -o libuser32.so user32.c -lX11 -lXtst -lpthread
 */
#include <X11/Xlib.h>
#include <X11/keysym.h>
#include <X11/extensions/XTest.h>
#include <poll.h>
#include <pthread.h>

#define WM_HOTKEY 0x0312
#define VK_SNAPSHOT 0x2C
#define MOD_ALT 1
#define MOD_CONTROL 2
#define MOD_SHIFT 4
#define MOD_WIN 8
#define MOUSEEVENTF_LEFTDOWN 0x02
#define MOUSEEVENTF_LEFTUP 0x04
#define MOUSEEVENTF_RIGHTDOWN 0x08
#define MOUSEEVENTF_RIGHTUP 0x10
#define MAX_HOTKEYS 64

typedef struct { int left, top, right, bottom; } RECT;

typedef struct
{
    Window hwnd;
    int id;
    unsigned int modifiers, vk;
    KeyCode code;
    unsigned int state;
} hotkey;

static Display *dpy;
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static hotkey hotkeys[MAX_HOTKEYS];
static int count;

/* Posts WM_HOTKEY, with the registration's id, to every window that registered this key. */
static void post_hotkey(KeyCode code, unsigned int state)
{
    for (int i = 0; i < count; i++)
    {
        hotkey *k = &hotkeys[i];
        if (k->code != code || k->state != state)
            continue;
        XEvent ev = { 0 };
        ev.xclient.type = ClientMessage;
        ev.xclient.window = k->hwnd;
        ev.xclient.message_type = XInternAtom(dpy, "_SWF_PostMessageAtom", False);
        ev.xclient.format = 32;
        ev.xclient.data.l[0] = (long)k->hwnd;
        ev.xclient.data.l[1] = WM_HOTKEY;
        ev.xclient.data.l[2] = k->id;
        ev.xclient.data.l[3] = (long)(k->modifiers | (k->vk << 16));
        XSendEvent(dpy, k->hwnd, False, NoEventMask, &ev);
    }
    XFlush(dpy);
}

/* Reads the library's own connection: grabbed key presses and keyboard mapping changes. */
static void *read_events(void *arg)
{
    struct pollfd fd = { ConnectionNumber(dpy), POLLIN, 0 };
    (void)arg;
    for (;;)
    {
        poll(&fd, 1, 100);
        pthread_mutex_lock(&lock);
        while (XPending(dpy))
        {
            XEvent ev;
            XNextEvent(dpy, &ev);
            if (ev.type == MappingNotify)
                XRefreshKeyboardMapping(&ev.xmapping);
            else if (ev.type == KeyPress)
                post_hotkey(ev.xkey.keycode, ev.xkey.state & (ShiftMask | ControlMask | Mod1Mask | Mod4Mask));
        }
        pthread_mutex_unlock(&lock);
    }
    return NULL;
}

/* The library's display connection, opened on first use with its reading thread. Call with lock held. */
static Display *display(void)
{
    if (!dpy && (dpy = XOpenDisplay(NULL)))
    {
        pthread_t thread;
        pthread_create(&thread, NULL, read_events, NULL);
        pthread_detach(thread);
    }
    return dpy;
}

static int find(Window hwnd, int id)
{
    for (int i = 0; i < count; i++)
        if (hotkeys[i].hwnd == hwnd && hotkeys[i].id == id)
            return i;
    return -1;
}

int RegisterHotKey(void *hWnd, int id, unsigned int fsModifiers, unsigned int vk)
{
    int ok = 0;
    pthread_mutex_lock(&lock);
    if (vk == VK_SNAPSHOT && display() && count < MAX_HOTKEYS && find((Window)hWnd, id) < 0)
    {
        hotkey k = { (Window)hWnd, id, fsModifiers, vk, XKeysymToKeycode(dpy, XK_Print), 0 };
        if (fsModifiers & MOD_ALT)
            k.state |= Mod1Mask;
        if (fsModifiers & MOD_CONTROL)
            k.state |= ControlMask;
        if (fsModifiers & MOD_SHIFT)
            k.state |= ShiftMask;
        if (fsModifiers & MOD_WIN)
            k.state |= Mod4Mask;
        XGrabKey(dpy, k.code, k.state, DefaultRootWindow(dpy), False, GrabModeAsync, GrabModeAsync);
        XFlush(dpy);
        hotkeys[count++] = k;
        ok = 1;
    }
    pthread_mutex_unlock(&lock);
    return ok;
}

int UnregisterHotKey(void *hWnd, int id)
{
    pthread_mutex_lock(&lock);
    int i = find((Window)hWnd, id), found = i >= 0;
    if (found)
    {
        hotkey k = hotkeys[i];
        hotkeys[i] = hotkeys[--count];
        /* The grab stays while another registration still uses the same key. */
        for (i = 0; i < count && !(hotkeys[i].code == k.code && hotkeys[i].state == k.state); i++)
            ;
        if (i == count)
        {
            XUngrabKey(dpy, k.code, k.state, DefaultRootWindow(dpy));
            XFlush(dpy);
        }
    }
    pthread_mutex_unlock(&lock);
    return found;
}

/* The child of the root window that holds w, or 0. */
static Window top_level(Window w)
{
    Window root, parent, *children;
    unsigned int n;
    while (w && XQueryTree(dpy, w, &root, &parent, &children, &n))
    {
        if (children)
            XFree(children);
        if (parent == root)
            return w;
        w = parent;
    }
    return 0;
}

void *GetForegroundWindow(void)
{
    Window w = 0;
    int revert;
    pthread_mutex_lock(&lock);
    if (display())
    {
        XGetInputFocus(dpy, &w, &revert);
        if (w == PointerRoot)
        {
            /* The focus follows the pointer: the top-level window under it. */
            Window root, child;
            int rx, ry, x, y;
            unsigned int mask;
            XQueryPointer(dpy, DefaultRootWindow(dpy), &root, &child, &rx, &ry, &x, &y, &mask);
            w = child;
        }
        w = top_level(w);
    }
    pthread_mutex_unlock(&lock);
    return (void *)w;
}

void *GetActiveWindow(void)
{
    return GetForegroundWindow();
}

int GetWindowRect(void *hWnd, RECT *rect)
{
    XWindowAttributes wa;
    Window child;
    int x, y, ok = 0;
    pthread_mutex_lock(&lock);
    if (display() && hWnd && XGetWindowAttributes(dpy, (Window)hWnd, &wa)
        && XTranslateCoordinates(dpy, (Window)hWnd, wa.root, 0, 0, &x, &y, &child))
    {
        rect->left = x;
        rect->top = y;
        rect->right = x + wa.width;
        rect->bottom = y + wa.height;
        ok = 1;
    }
    pthread_mutex_unlock(&lock);
    return ok;
}

void mouse_event(unsigned int dwFlags, int dx, int dy, unsigned int dwData, unsigned long dwExtraInfo)
{
    (void)dx, (void)dy, (void)dwData, (void)dwExtraInfo;
    pthread_mutex_lock(&lock);
    if (display())
    {
        if (dwFlags & MOUSEEVENTF_LEFTDOWN)
            XTestFakeButtonEvent(dpy, 1, True, CurrentTime);
        if (dwFlags & MOUSEEVENTF_LEFTUP)
            XTestFakeButtonEvent(dpy, 1, False, CurrentTime);
        if (dwFlags & MOUSEEVENTF_RIGHTDOWN)
            XTestFakeButtonEvent(dpy, 3, True, CurrentTime);
        if (dwFlags & MOUSEEVENTF_RIGHTUP)
            XTestFakeButtonEvent(dpy, 3, False, CurrentTime);
        XFlush(dpy);
    }
    pthread_mutex_unlock(&lock);
}
