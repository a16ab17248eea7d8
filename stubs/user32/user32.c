/*
 * Stand-in for Windows' user32.dll, which does not exist under Mono on Linux. The program's calls
 * (RegisterHotKey, UnregisterHotKey, ReleaseCapture, SendMessage) reach it through the dllmap in
 * ShopSystem.exe.config, and do their work over X11, where a control's Handle is its X window id:
 * - RegisterHotKey grabs the key on the root window from a thread with its own X connection, and
 *   on each press posts WM_HOTKEY to hWnd as the ClientMessage that Mono's X11 driver turns into a
 *   posted message; a later registration of the same key takes its grab over;
 * - SendMessage with WM_SYSCOMMAND and SC_MOVE|HTCAPTION moves hWnd's top-level window with the
 *   pointer while button 1 is held; any other message does nothing;
 * - UnregisterHotKey and ReleaseCapture answer success.
 * Built with gcc (-lX11 -lpthread) into libuser32.so beside ShopSystem.exe by the ShopSystem
 * project.
 */
#include <X11/Xlib.h>
#include <pthread.h>
#include <stdlib.h>
#include <unistd.h>

struct hot_key { Window hWnd; int id; unsigned int fsModifiers, vk; struct hot_key *next; };

/* the keys grabbed so far; a second grab of one would fail with BadAccess */
static struct hot_key *keys;
static pthread_mutex_t keys_lock = PTHREAD_MUTEX_INITIALIZER;

static int ignore_error(Display *dpy, XErrorEvent *error) { return 0; }

static void *hot_key_loop(void *arg)
{
    struct hot_key *key = arg;
    Display *dpy = XOpenDisplay(NULL);
    if (dpy == NULL) return NULL;
    Window root = DefaultRootWindow(dpy);
    /* Windows virtual-key codes of letters are 'A'..'Z'; their X keysyms are 'a'..'z' */
    KeySym sym = key->vk >= 'A' && key->vk <= 'Z' ? key->vk + ('a' - 'A') : key->vk;
    KeyCode code = XKeysymToKeycode(dpy, sym);
    unsigned int mods = (key->fsModifiers & 1 ? Mod1Mask : 0) | (key->fsModifiers & 2 ? ControlMask : 0)
        | (key->fsModifiers & 4 ? ShiftMask : 0) | (key->fsModifiers & 8 ? Mod4Mask : 0);
    /* also with Caps Lock and Num Lock on. A key that another program holds fails with BadAccess:
       that error is kept from Mono's handler, which would run on this thread and then make the
       program wait for it at exit. */
    unsigned int locks[] = { 0, LockMask, Mod2Mask, LockMask | Mod2Mask };
    XErrorHandler handler = XSetErrorHandler(ignore_error);
    for (int i = 0; i < 4; i++)
        XGrabKey(dpy, code, mods | locks[i], root, False, GrabModeAsync, GrabModeAsync);
    XSync(dpy, False);
    XSetErrorHandler(handler);
    Atom post = XInternAtom(dpy, "_SWF_PostMessageAtom", False);
    for (;;)
    {
        XEvent event;
        XNextEvent(dpy, &event);
        if (event.type != KeyPress) continue;
        /* the key grab would keep the Alt release from the program's window */
        XUngrabKeyboard(dpy, CurrentTime);
        pthread_mutex_lock(&keys_lock);
        XEvent message = { 0 };
        message.xclient.type = ClientMessage;
        message.xclient.window = key->hWnd;
        message.xclient.message_type = post;
        message.xclient.format = 32;
        message.xclient.data.l[0] = key->hWnd;
        message.xclient.data.l[1] = 0x0312; /* WM_HOTKEY */
        message.xclient.data.l[2] = key->id;
        message.xclient.data.l[3] = (key->vk << 16) | key->fsModifiers;
        pthread_mutex_unlock(&keys_lock);
        XSendEvent(dpy, message.xclient.window, False, NoEventMask, &message);
        XFlush(dpy);
    }
}

int RegisterHotKey(void *hWnd, int id, unsigned int fsModifiers, unsigned int vk)
{
    pthread_mutex_lock(&keys_lock);
    struct hot_key *key = keys;
    while (key != NULL && (key->fsModifiers != fsModifiers || key->vk != vk)) key = key->next;
    int started = key != NULL;
    if (!started)
    {
        key = malloc(sizeof *key);
        key->fsModifiers = fsModifiers;
        key->vk = vk;
        key->next = keys;
        keys = key;
    }
    key->hWnd = (Window)hWnd;
    key->id = id;
    pthread_mutex_unlock(&keys_lock);
    if (started) return 1;
    pthread_t thread;
    if (pthread_create(&thread, NULL, hot_key_loop, key) != 0) return 0;
    pthread_detach(thread);
    return 1;
}

int UnregisterHotKey(void *hWnd, int id) { return 1; }
int ReleaseCapture(void) { return 1; }

int SendMessage(void *hWnd, int wMsg, int wParam, int lParam)
{
    if (wMsg != 0x112 || wParam != 0xF012) return 1; /* only WM_SYSCOMMAND, SC_MOVE|HTCAPTION */
    Display *dpy = XOpenDisplay(NULL);
    if (dpy == NULL) return 0;
    /* the top-level window is the one whose parent is the root */
    Window top = (Window)hWnd, root = DefaultRootWindow(dpy), parent = None, *children, child;
    unsigned int count;
    while (XQueryTree(dpy, top, &root, &parent, &children, &count))
    {
        if (children) XFree(children);
        if (parent == root) break;
        top = parent;
    }
    XWindowAttributes start;
    XGetWindowAttributes(dpy, top, &start);
    int x0, y0, x, y, wx, wy;
    unsigned int mask;
    XQueryPointer(dpy, root, &root, &child, &x0, &y0, &wx, &wy, &mask);
    while (mask & Button1Mask)
    {
        XQueryPointer(dpy, root, &root, &child, &x, &y, &wx, &wy, &mask);
        XMoveWindow(dpy, top, start.x + x - x0, start.y + y - y0);
        XFlush(dpy);
        usleep(10000);
    }
    XCloseDisplay(dpy);
    return 1;
}
