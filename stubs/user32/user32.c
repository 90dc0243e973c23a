/*
 * Stand-in for the parts of Windows' user32.dll that Obritia calls, built to libuser32.so beside
 * Obritia.exe. It keeps the program's table of key states (high bit: held, low bit: toggled),
 * which the keyboard-hook stand-in updates as keys arrive, and types keys into the X display
 * through XTest.
 */
#include <string.h>
#include <X11/Xlib.h>
#include <X11/keysym.h>
#include <X11/extensions/XTest.h>

#define VK_SCROLL 145
#define KEYEVENTF_KEYUP 2

static unsigned char key_states[256];

short GetKeyState(int vk)
{
	unsigned char state = key_states[vk & 0xFF];
	return (short)(((state & 0x80) ? 0x8000 : 0) | (state & 0x01));
}

int GetKeyboardState(unsigned char *states)
{
	memcpy(states, key_states, sizeof key_states);
	return 1;
}

int SetKeyboardState(const unsigned char *states)
{
	memcpy(key_states, states, sizeof key_states);
	return 1;
}

/* The key reaches the program later, as a real key press; only then does its state change. */
void keybd_event(unsigned char vk, unsigned char scan, int flags, int extra_info)
{
	static Display *display;
	KeyCode keycode;

	(void)scan;
	(void)extra_info;
	if (vk != VK_SCROLL)
		return;
	if (display == NULL)
		display = XOpenDisplay(NULL);
	if (display == NULL)
		return;
	keycode = XKeysymToKeycode(display, XK_Scroll_Lock);
	XTestFakeKeyEvent(display, keycode, (flags & KEYEVENTF_KEYUP) ? False : True, CurrentTime);
	XFlush(display);
}
