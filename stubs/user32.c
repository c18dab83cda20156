/*
 * Stand-in for the Windows user32 library: only the calls that MainForm and PcForm make. There are
 * no Win32 windows on this machine, so no window is ever found and every message returns 0.
 */
#include <stddef.h>

void *FindWindow(const void *class_name, const void *window_name)
{
	return NULL;
}

void *FindWindowEx(void *parent, void *child_after, const void *class_name, const void *window_name)
{
	return NULL;
}

long SendMessage(void *hwnd, int msg, void *wparam, void *lparam)
{
	return 0;
}

void *PostMessage(void *hwnd, int msg, int wparam, int lparam)
{
	return NULL;
}
