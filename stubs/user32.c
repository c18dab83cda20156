/*
 * Stand-in for the Windows user32 library: only the calls that MainForm and PcForm make, over the
 * windows that the viewer stand-in (Radmin.c) shows. A window is a file /tmp/user32-{pid}-{n}
 * holding its class on the first line, then its text; its handle is pid * 4 + n, where n 0 is the
 * dialog and 1 to 3 are its children in order. Pressing a button sends the viewer SIGUSR1.
 */
#include <dirent.h>
#include <fcntl.h>
#include <signal.h>
#include <stdio.h>
#include <string.h>
#include <unistd.h>

#define WM_CHAR 0x0102
#define BM_CLICK 0xF5

/* The file that holds the window. */
static void window_path(char path[64], long hwnd)
{
	snprintf(path, 64, "/tmp/user32-%ld-%ld", hwnd / 4, hwnd % 4);
}

/* Whether the window is shown and has the class and text given (NULL matches any). */
static int matches(long hwnd, const char *class_name, const char *text)
{
	char path[64], window[1024];
	window_path(path, hwnd);
	FILE *file = fopen(path, "r");
	if (!file)
		return 0;
	window[fread(window, 1, sizeof window - 1, file)] = 0;
	fclose(file);
	char *body = strchr(window, '\n');
	if (!body || kill(hwnd / 4, 0) != 0)
		return 0;
	*body++ = 0;
	return (!class_name || !strcmp(window, class_name)) && (!text || !strcmp(body, text));
}

void *FindWindow(const char *class_name, const char *window_name)
{
	DIR *dir = opendir("/tmp");
	struct dirent *entry;
	long pid, n, found = 0;
	while (!found && dir && (entry = readdir(dir)))
		if (sscanf(entry->d_name, "user32-%ld-%ld", &pid, &n) == 2 && n == 0 && matches(pid * 4, class_name, window_name))
			found = pid * 4;
	if (dir)
		closedir(dir);
	return (void *)found;
}

void *FindWindowEx(void *parent, void *child_after, const char *class_name, const char *window_name)
{
	for (long hwnd = (long)(child_after ? child_after : parent) + 1; hwnd % 4; hwnd++)
		if (matches(hwnd, class_name, window_name))
			return (void *)hwnd;
	return NULL;
}

long SendMessage(void *hwnd, int msg, void *wparam, void *lparam)
{
	if (msg == BM_CLICK && matches((long)hwnd, "Button", NULL))
		kill((long)hwnd / 4, SIGUSR1);
	return 0;
}

/* WM_CHAR appends the UTF-16 unit wparam, as UTF-8, to the window's text. */
void *PostMessage(void *hwnd, int msg, int wparam, int lparam)
{
	char path[64];
	window_path(path, (long)hwnd);
	int fd = hwnd && msg == WM_CHAR ? open(path, O_WRONLY | O_APPEND) : -1;
	if (fd < 0)
		return NULL;
	unsigned ch = wparam & 0xFFFF;
	char utf8[3];
	int len = 0;
	if (ch >= 0x800)
		utf8[len++] = ch >> 12 | 0xE0;
	if (ch >= 0x80)
		utf8[len++] = ch >= 0x800 ? (ch >> 6 & 0x3F) | 0x80 : ch >> 6 | 0xC0;
	utf8[len++] = ch < 0x80 ? ch : (ch & 0x3F) | 0x80;
	write(fd, utf8, len);
	close(fd);
	return (void *)1;
}
