/*
 * Stand-in for the Windows desktop's user32.dll, built as libUSER32.DLL.so and libuser32.dll.so
 * so that Mono finds it for [DllImport("USER32.DLL")] and [DllImport("user32.dll")].
 * Windows are the X display's top-level windows; the wallpaper is only reported on stdout.
 */
#include <stdio.h>
#include <string.h>
#include <X11/Xlib.h>

static Display *display;

static int ignore_error(Display *d, XErrorEvent *e)
{
	return 0;
}

static Display *open_display(void)
{
	if (!display) {
		XSetErrorHandler(ignore_error);
		display = XOpenDisplay(NULL);
	}
	return display;
}

/* The first window under parent, depth first, whose name is name: a top-level window, or one that a
 * window manager has put into its frame. */
static Window find_named(Display *d, Window parent, const char *window_name)
{
	Window root, up, *children = NULL, found = 0;
	unsigned int n, i;
	char *name;

	if (!XQueryTree(d, parent, &root, &up, &children, &n))
		return 0;
	for (i = 0; i < n && !found; i++) {
		if (XFetchName(d, children[i], &name) && name) {
			if (strcmp(name, window_name) == 0)
				found = children[i];
			XFree(name);
		}
		if (!found)
			found = find_named(d, children[i], window_name);
	}
	if (children)
		XFree(children);
	return found;
}

/* The class name has no counterpart in X and is not compared. */
void *FindWindow(const char *class_name, const char *window_name)
{
	Display *d = open_display();

	if (!d || !window_name)
		return NULL;
	return (void *)find_named(d, DefaultRootWindow(d), window_name);
}

int ShowWindowAsync(void *hwnd, int cmd)
{
	Display *d = open_display();

	if (!hwnd || !d)
		return 0;
	XMapRaised(d, (Window)hwnd);
	XSync(d, False);
	return 1;
}

int SetForegroundWindow(void *hwnd)
{
	Display *d = open_display();

	if (!hwnd || !d)
		return 0;
	XRaiseWindow(d, (Window)hwnd);
	XSetInputFocus(d, (Window)hwnd, RevertToParent, CurrentTime);
	XSync(d, False);
	return 1;
}

int SystemParametersInfo(int action, int param, const char *path, int winini)
{
	FILE *f;

	if (!path || !(f = fopen(path, "rb")))
		return 0;
	fclose(f);
	printf("wallpaper: %s\n", path);
	fflush(stdout);
	return 1;
}
