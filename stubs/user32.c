/*
 * Stand-in for the Windows user32 library on X11 (Xlib), with only the functions that
 * ColorPro Integrate calls. Windows is a host these machines lack; stubs/env.sh builds this file
 * into stubs/lib/libuser32.so, linked as User32.dll, USER32.DLL and user32.dll for Mono.
 * A window handle is an X window id. The foreground window is the top-level window that holds
 * the X input focus; a window's process is its _NET_WM_PID.
 * Each call opens its own X connection, so calls from any thread stay apart.
 */
#include <X11/Xlib.h>
#include <X11/Xutil.h>
#include <X11/Xatom.h>
#include <pthread.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

typedef struct { int x, y; } POINT;
typedef void (*WINEVENTPROC)(void *hook, int event, void *hwnd, int idObject, int idChild, int thread, int time);

static Window parent_of(Display *d, Window w)
{
	Window root, parent, *children;
	unsigned int n;
	if (!XQueryTree(d, w, &root, &parent, &children, &n))
		return None;
	if (children)
		XFree(children);
	return parent == root ? None : parent;
}

static int has_property(Display *d, Window w, const char *name)
{
	int n = 0;
	Atom *atoms = XListProperties(d, w, &n), wanted = XInternAtom(d, name, False);
	int found = 0;
	for (int i = 0; i < n; i++)
		found |= atoms[i] == wanted;
	if (atoms)
		XFree(atoms);
	return found;
}

/* The focused window's top-level: the first ancestor that a window manager marked with WM_STATE,
 * else the one whose parent is the root. */
static Window foreground(Display *d)
{
	Window w, up;
	int revert;
	XGetInputFocus(d, &w, &revert);
	if (w == None || w == PointerRoot)
		return None;
	while (!has_property(d, w, "WM_STATE") && (up = parent_of(d, w)) != None)
		w = up;
	return w;
}

void *GetForegroundWindow(void)
{
	Display *d = XOpenDisplay(NULL);
	if (!d)
		return NULL;
	Window w = foreground(d);
	XCloseDisplay(d);
	return (void *)w;
}

/* Returns the process id as the thread id, or -1 with *pid -1 when neither the window nor an
 * ancestor carries _NET_WM_PID. */
int GetWindowThreadProcessId(void *hwnd, int *pid)
{
	Display *d = XOpenDisplay(NULL);
	*pid = -1;
	if (!d)
		return -1;
	Atom wm_pid = XInternAtom(d, "_NET_WM_PID", False);
	for (Window w = (Window)hwnd; w != None && *pid == -1; w = parent_of(d, w)) {
		Atom type;
		int format;
		unsigned long count, after;
		unsigned char *value = NULL;
		if (Success == XGetWindowProperty(d, w, wm_pid, 0, 1, False, XA_CARDINAL, &type, &format, &count, &after, &value) && count == 1)
			*pid = (int)*(unsigned long *)value;
		if (value)
			XFree(value);
	}
	XCloseDisplay(d);
	return *pid;
}

typedef struct {
	pthread_t thread;
	volatile int stop;
	Display *display;
	WINEVENTPROC proc;
} HOOK;

/* Polls the focus and calls the hook's procedure with EVENT_SYSTEM_FOREGROUND (3) each time the
 * foreground window changes. */
static void *watch_focus(void *arg)
{
	HOOK *hook = arg;
	Window last = foreground(hook->display);
	while (!hook->stop) {
		Window now = foreground(hook->display);
		if (now != last && now != None)
			hook->proc(hook, 3, (void *)now, 0, 0, 0, 0);
		last = now;
		usleep(50000);
	}
	XCloseDisplay(hook->display);
	return NULL;
}

/* Only the foreground event is watched, whatever range is asked for. */
void *SetWinEventHook(int eventMin, int eventMax, void *hmod, WINEVENTPROC proc, int idProcess, int idThread, int flags)
{
	Display *d = XOpenDisplay(NULL);
	if (!d)
		return NULL;
	HOOK *hook = calloc(1, sizeof(HOOK));
	hook->display = d;
	hook->proc = proc;
	pthread_create(&hook->thread, NULL, watch_focus, hook);
	return hook;
}

int UnhookWinEvent(void *handle)
{
	HOOK *hook = handle;
	if (!hook)
		return 0;
	hook->stop = 1;
	pthread_join(hook->thread, NULL);
	free(hook);
	return 1;
}

int GetCursorPos(POINT *point)
{
	Display *d = XOpenDisplay(NULL);
	if (!d)
		return 0;
	Window root, child;
	int wx, wy;
	unsigned int mask;
	XQueryPointer(d, DefaultRootWindow(d), &root, &child, &point->x, &point->y, &wx, &wy, &mask);
	XCloseDisplay(d);
	return 1;
}

static Window find(Display *d, Window w, const char *classname, const char *name)
{
	char *title = NULL;
	XClassHint hint = { NULL, NULL };
	int match = XFetchName(d, w, &title) && (!name || !strcmp(title, name));
	if (match && classname)
		match = XGetClassHint(d, w, &hint) && !strcmp(hint.res_class, classname);
	if (title)
		XFree(title);
	if (hint.res_name)
		XFree(hint.res_name);
	if (hint.res_class)
		XFree(hint.res_class);
	if (match)
		return w;
	Window root, parent, *children, found = None;
	unsigned int n;
	if (XQueryTree(d, w, &root, &parent, &children, &n)) {
		for (unsigned int i = 0; i < n && found == None; i++)
			found = find(d, children[i], classname, name);
		if (children)
			XFree(children);
	}
	return found;
}

/* Searches the window tree for a window with this title (and class, when one is given). */
void *FindWindow(const char *classname, const char *name)
{
	Display *d = XOpenDisplay(NULL);
	if (!d)
		return NULL;
	Window w = find(d, DefaultRootWindow(d), classname, name);
	XCloseDisplay(d);
	return (void *)w;
}

/* Maps and raises the window (SW_HIDE, 0, unmaps it); with focus, also gives it the focus. */
static int show(void *hwnd, int cmdShow, int focus)
{
	Display *d = hwnd ? XOpenDisplay(NULL) : NULL;
	if (!d)
		return 0;
	if (cmdShow == 0)
		XUnmapWindow(d, (Window)hwnd);
	else
		XMapRaised(d, (Window)hwnd);
	if (focus)
		XSetInputFocus(d, (Window)hwnd, RevertToParent, CurrentTime);
	XCloseDisplay(d);
	return 1;
}

int ShowWindowAsync(void *hwnd, int cmdShow)
{
	return show(hwnd, cmdShow, 0);
}

int SetForegroundWindow(void *hwnd)
{
	return show(hwnd, 1, 1);
}
