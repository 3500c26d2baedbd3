/*
 * Stand-in for the Windows desktop (user32.dll) on an X display.
 *
 * Not the real user32: this machine has no Windows. Mono loads this file, built as libuser32.so
 * beside the exes, for [DllImport("user32.dll")]. It holds only the functions that the project
 * declares and calls, and does their work on the X display in DISPLAY:
 *  - RegisterHotKey / UnregisterHotKey grab the key on the root window; a thread delivers each
 *    press as WM_HOTKEY through the ClientMessage that Mono's WinForms reads as a posted message,
 *    after releasing the keyboard grab that the press started. The library is linked with
 *    -z nodelete, as Mono unloads it at exit while that thread still runs.
 *  - The foreground window is the top-level window holding the input focus; GetWindowRect,
 *    MoveWindow, ShowWindow and IsZoomed act on top-level X windows. With no window manager,
 *    SW_MAXIMIZE fills the Xinerama head the window is on, SW_MINIMIZE unmaps it, SW_RESTORE
 *    puts it back.
 *  - keybd_event sends XTest key events.
 * Each call that changes something prints one line on stderr.
 */
#include <X11/Xlib.h>
#include <X11/keysym.h>
#include <X11/extensions/XTest.h>
#include <X11/extensions/Xinerama.h>
#include <poll.h>
#include <pthread.h>
#include <stdarg.h>
#include <stdint.h>
#include <stdio.h>

typedef struct { int left, top, right, bottom; } RECT;

#define WM_HOTKEY 0x0312
#define MOD_ALT 1
#define MOD_CONTROL 2
#define MOD_SHIFT 4
#define MOD_WIN 8
#define SW_MAXIMIZE 3
#define SW_MINIMIZE 6
#define SW_RESTORE 9
#define KEYEVENTF_KEYUP 2
#define MAX_ENTRIES 256

static Display *dpy;
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static pthread_t thread;
static int thread_started;

/* registered hotkeys */
static struct { Window hwnd; int id; KeyCode code; unsigned int mask; } keys[MAX_ENTRIES];
static int key_count;

/* windows maximized or minimized here, with the geometry to restore */
static struct { Window w; int zoomed, minimized, x, y, width, height; } states[MAX_ENTRIES];
static int state_count;

static int grab_failed;

static void log_line(const char *fmt, ...)
{
    va_list ap;
    va_start(ap, fmt);
    fprintf(stderr, "[user32] ");
    vfprintf(stderr, fmt, ap);
    fprintf(stderr, "\n");
    va_end(ap);
}

/* Opens this stand-in's own connection; callers hold lock. */
static int open_display(void)
{
    if (dpy == NULL) dpy = XOpenDisplay(NULL);
    return dpy != NULL;
}

static KeySym keysym_of(int vk)
{
    if (vk >= 'A' && vk <= 'Z') return XK_a + (vk - 'A');
    if (vk >= '0' && vk <= '9') return XK_0 + (vk - '0');
    if (vk >= 0x70 && vk <= 0x87) return XK_F1 + (vk - 0x70);
    switch (vk) {
    case 0x08: return XK_BackSpace;
    case 0x09: return XK_Tab;
    case 0x0D: return XK_Return;
    case 0x10: return XK_Shift_L;
    case 0x11: return XK_Control_L;
    case 0x12: return XK_Alt_L;
    case 0x19: return XK_Zenkaku_Hankaku;
    case 0x1B: return XK_Escape;
    case 0x20: return XK_space;
    case 0x21: return XK_Prior;
    case 0x22: return XK_Next;
    case 0x23: return XK_End;
    case 0x24: return XK_Home;
    case 0x25: return XK_Left;
    case 0x26: return XK_Up;
    case 0x27: return XK_Right;
    case 0x28: return XK_Down;
    case 0x2D: return XK_Insert;
    case 0x2E: return XK_Delete;
    case 0x5B: return XK_Super_L;
    case 0xBA: return XK_colon;
    case 0xBB: return XK_semicolon;
    case 0xBC: return XK_comma;
    case 0xBD: return XK_minus;
    case 0xBE: return XK_period;
    case 0xBF: return XK_slash;
    case 0xC0: return XK_at;
    case 0xDB: return XK_bracketleft;
    case 0xDC: return XK_backslash;
    case 0xDD: return XK_bracketright;
    case 0xDE: return XK_asciicircum;
    case 0xE2: return XK_underscore;
    }
    return NoSymbol;
}

/* The key that gives the keysym; a keysym that no key gives is put on a free keycode. */
static KeyCode keycode_of(int vk)
{
    KeySym sym = keysym_of(vk);
    int min, max, per, code, i, used;
    KeyCode found;
    KeySym *map;

    if (sym == NoSymbol) return 0;
    found = XKeysymToKeycode(dpy, sym);
    if (found) return found;

    XDisplayKeycodes(dpy, &min, &max);
    map = XGetKeyboardMapping(dpy, min, max - min + 1, &per);
    for (code = max; code >= min && !found; code--) {
        for (used = 0, i = 0; i < per; i++) used |= map[(code - min) * per + i] != NoSymbol;
        if (!used) {
            XChangeKeyboardMapping(dpy, code, 1, &sym, 1);
            XSync(dpy, False);
            found = code;
        }
    }
    XFree(map);
    return found;
}

static unsigned int mask_of(int mods)
{
    return ((mods & MOD_ALT) ? Mod1Mask : 0) | ((mods & MOD_CONTROL) ? ControlMask : 0)
         | ((mods & MOD_SHIFT) ? ShiftMask : 0) | ((mods & MOD_WIN) ? Mod4Mask : 0);
}

/* Caps Lock and Num Lock do not change which hotkey is pressed. */
static const unsigned int lock_masks[] = { 0, LockMask, Mod2Mask, LockMask | Mod2Mask };

static void post_hotkey(int index)
{
    XEvent ev = { 0 };
    ev.xclient.type = ClientMessage;
    ev.xclient.window = keys[index].hwnd;
    ev.xclient.message_type = XInternAtom(dpy, "_SWF_PostMessageAtom", False);
    ev.xclient.format = 32;
    ev.xclient.data.l[0] = (long)keys[index].hwnd;
    ev.xclient.data.l[1] = WM_HOTKEY;
    ev.xclient.data.l[2] = keys[index].id;
    ev.xclient.data.l[3] = 0;
    XSendEvent(dpy, keys[index].hwnd, False, NoEventMask, &ev);
    XFlush(dpy);
    log_line("WM_HOTKEY id=%d to 0x%lx", keys[index].id, keys[index].hwnd);
}

/* Reads this connection's events and turns grabbed key presses into WM_HOTKEY. */
static void *event_loop(void *unused)
{
    struct pollfd fd;
    XEvent ev;
    unsigned int state;
    int i;

    (void)unused;
    for (;;) {
        pthread_mutex_lock(&lock);
        while (XPending(dpy)) {
            XNextEvent(dpy, &ev);
            if (ev.type != KeyPress) continue;
            /* The passive grab became an active one: end it, so that the keys an action sends
               reach the focus window, as Windows' hotkeys grab nothing. */
            XUngrabKeyboard(dpy, CurrentTime);
            state = ev.xkey.state & (ShiftMask | ControlMask | Mod1Mask | Mod4Mask);
            for (i = 0; i < key_count; i++)
                if (keys[i].code == ev.xkey.keycode && keys[i].mask == state) post_hotkey(i);
        }
        fd.fd = ConnectionNumber(dpy);
        fd.events = POLLIN;
        pthread_mutex_unlock(&lock);
        poll(&fd, 1, 50);
    }
    return NULL;
}

static int on_grab_error(Display *d, XErrorEvent *e)
{
    (void)d;
    (void)e;
    grab_failed = 1;
    return 0;
}

int RegisterHotKey(void *hWnd, int id, int mods, int vk)
{
    KeyCode code;
    unsigned int mask = mask_of(mods);
    int (*old)(Display *, XErrorEvent *);
    int i, ok = 0;

    pthread_mutex_lock(&lock);
    if (!open_display() || key_count == MAX_ENTRIES) goto done;
    code = keycode_of(vk);
    if (code == 0) goto done;
    for (i = 0; i < key_count; i++)
        if (keys[i].code == code && keys[i].mask == mask) goto done;

    grab_failed = 0;
    old = XSetErrorHandler(on_grab_error);
    for (i = 0; i < 4; i++)
        XGrabKey(dpy, code, mask | lock_masks[i], DefaultRootWindow(dpy), False, GrabModeAsync, GrabModeAsync);
    XSync(dpy, False);
    XSetErrorHandler(old);
    if (grab_failed) goto done;

    keys[key_count].hwnd = (Window)(uintptr_t)hWnd;
    keys[key_count].id = id;
    keys[key_count].code = code;
    keys[key_count].mask = mask;
    key_count++;
    ok = 1;
    if (!thread_started) thread_started = pthread_create(&thread, NULL, event_loop, NULL) == 0;
done:
    log_line("RegisterHotKey hwnd=0x%lx id=%d mods=%d vk=0x%02x -> %d", (unsigned long)(uintptr_t)hWnd, id, mods, vk, ok);
    pthread_mutex_unlock(&lock);
    return ok;
}

int UnregisterHotKey(void *hWnd, int id)
{
    int i, j, ok = 0;

    pthread_mutex_lock(&lock);
    for (i = 0; i < key_count; i++) {
        if (keys[i].hwnd != (Window)(uintptr_t)hWnd || keys[i].id != id) continue;
        for (j = 0; j < 4; j++) XUngrabKey(dpy, keys[i].code, keys[i].mask | lock_masks[j], DefaultRootWindow(dpy));
        XFlush(dpy);
        keys[i] = keys[--key_count];
        ok = 1;
        break;
    }
    log_line("UnregisterHotKey hwnd=0x%lx id=%d -> %d", (unsigned long)(uintptr_t)hWnd, id, ok);
    pthread_mutex_unlock(&lock);
    return ok;
}

void *GetForegroundWindow(void)
{
    Window focus, root, parent, *children;
    unsigned int n;
    int revert;

    pthread_mutex_lock(&lock);
    if (!open_display()) {
        pthread_mutex_unlock(&lock);
        return NULL;
    }
    XGetInputFocus(dpy, &focus, &revert);
    /* with PointerRoot focus the keyboard goes to the window under the pointer */
    if (focus == PointerRoot && !XQueryPointer(dpy, DefaultRootWindow(dpy), &root, &focus, &revert, &revert, &revert, &revert, &n))
        focus = None;
    /* walk up to the child of the root window */
    while (focus != None && focus != PointerRoot && XQueryTree(dpy, focus, &root, &parent, &children, &n)) {
        if (children) XFree(children);
        if (parent == root || parent == None) break;
        focus = parent;
    }
    pthread_mutex_unlock(&lock);
    return (void *)(uintptr_t)focus;
}

/* Root coordinates of a window; callers hold lock. */
static int window_rect(Window w, RECT *rect)
{
    XWindowAttributes attr;
    Window child;
    int x, y;

    if (w == None || !XGetWindowAttributes(dpy, w, &attr)) return 0;
    /* the rectangle takes in the border, as a Windows window rectangle does */
    XTranslateCoordinates(dpy, w, attr.root, -attr.border_width, -attr.border_width, &x, &y, &child);
    rect->left = x;
    rect->top = y;
    rect->right = x + attr.width + 2 * attr.border_width;
    rect->bottom = y + attr.height + 2 * attr.border_width;
    return 1;
}

int GetWindowRect(void *hWnd, RECT *rect)
{
    int ok;

    pthread_mutex_lock(&lock);
    ok = open_display() && window_rect((Window)(uintptr_t)hWnd, rect);
    pthread_mutex_unlock(&lock);
    return ok;
}

/* The saved state of a window, made on first use; callers hold lock. */
static int state_of(Window w)
{
    int i;

    for (i = 0; i < state_count; i++)
        if (states[i].w == w) return i;
    if (state_count == MAX_ENTRIES) state_count--;
    states[state_count].w = w;
    states[state_count].zoomed = states[state_count].minimized = 0;
    return state_count++;
}

/* Places the outer rectangle of a window, border included; callers hold lock. */
static void place_window(Window w, int x, int y, int width, int height)
{
    XWindowAttributes attr;
    int border = XGetWindowAttributes(dpy, w, &attr) ? attr.border_width : 0;

    if (width > 2 * border && height > 2 * border)
        XMoveResizeWindow(dpy, w, x, y, width - 2 * border, height - 2 * border);
}

int MoveWindow(void *hWnd, int x, int y, int width, int height, int repaint)
{
    Window w = (Window)(uintptr_t)hWnd;

    (void)repaint;
    if (w == None) return 0;
    pthread_mutex_lock(&lock);
    if (!open_display()) {
        pthread_mutex_unlock(&lock);
        return 0;
    }
    states[state_of(w)].zoomed = 0;
    place_window(w, x, y, width, height);
    XSync(dpy, False);
    log_line("MoveWindow 0x%lx x=%d y=%d width=%d height=%d", w, x, y, width, height);
    pthread_mutex_unlock(&lock);
    return 1;
}

/* The Xinerama head that holds most of the rectangle, or the whole root window. */
static void head_of(const RECT *r, RECT *head)
{
    XineramaScreenInfo *heads;
    int n, i, best = -1, area, w, h;

    head->left = head->top = 0;
    head->right = DisplayWidth(dpy, DefaultScreen(dpy));
    head->bottom = DisplayHeight(dpy, DefaultScreen(dpy));
    heads = XineramaIsActive(dpy) ? XineramaQueryScreens(dpy, &n) : NULL;
    if (heads == NULL) return;
    for (i = 0; i < n; i++) {
        w = (r->right < heads[i].x_org + heads[i].width ? r->right : heads[i].x_org + heads[i].width)
          - (r->left > heads[i].x_org ? r->left : heads[i].x_org);
        h = (r->bottom < heads[i].y_org + heads[i].height ? r->bottom : heads[i].y_org + heads[i].height)
          - (r->top > heads[i].y_org ? r->top : heads[i].y_org);
        area = (w > 0 && h > 0) ? w * h : 0;
        if (area > best) {
            best = area;
            head->left = heads[i].x_org;
            head->top = heads[i].y_org;
            head->right = heads[i].x_org + heads[i].width;
            head->bottom = heads[i].y_org + heads[i].height;
        }
    }
    XFree(heads);
}

int ShowWindow(void *hWnd, int cmd)
{
    Window w = (Window)(uintptr_t)hWnd;
    RECT r, head;
    int s;

    pthread_mutex_lock(&lock);
    if (w == None || !open_display() || !window_rect(w, &r)) {
        pthread_mutex_unlock(&lock);
        return 0;
    }
    s = state_of(w);
    if (cmd == SW_MAXIMIZE) {
        if (!states[s].zoomed) {
            states[s].x = r.left;
            states[s].y = r.top;
            states[s].width = r.right - r.left;
            states[s].height = r.bottom - r.top;
        }
        head_of(&r, &head);
        XMapWindow(dpy, w);
        place_window(w, head.left, head.top, head.right - head.left, head.bottom - head.top);
        states[s].zoomed = 1;
        states[s].minimized = 0;
    } else if (cmd == SW_MINIMIZE) {
        XUnmapWindow(dpy, w);
        states[s].minimized = 1;
    } else if (cmd == SW_RESTORE) {
        if (states[s].minimized) XMapWindow(dpy, w);
        if (states[s].zoomed) place_window(w, states[s].x, states[s].y, states[s].width, states[s].height);
        states[s].zoomed = states[s].minimized = 0;
    }
    XSync(dpy, False);
    log_line("ShowWindow 0x%lx cmd=%d", w, cmd);
    pthread_mutex_unlock(&lock);
    return 1;
}

int IsZoomed(void *hWnd)
{
    Window w = (Window)(uintptr_t)hWnd;
    int i, zoomed = 0;

    pthread_mutex_lock(&lock);
    for (i = 0; i < state_count; i++)
        if (states[i].w == w) zoomed = states[i].zoomed;
    pthread_mutex_unlock(&lock);
    return zoomed;
}

void keybd_event(unsigned char vk, unsigned char scan, unsigned int flags, uintptr_t extra)
{
    KeyCode code;
    int down = !(flags & KEYEVENTF_KEYUP);

    (void)scan;
    (void)extra;
    pthread_mutex_lock(&lock);
    if (open_display() && (code = keycode_of(vk)) != 0) {
        XTestFakeKeyEvent(dpy, code, down, CurrentTime);
        XSync(dpy, False);
    }
    log_line("keybd_event vk=0x%02x %s", vk, down ? "down" : "up");
    pthread_mutex_unlock(&lock);
}
