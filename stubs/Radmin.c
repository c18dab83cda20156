/*
 * Stand-in for the remote-control viewer program (Radmin.dll in the program's folder): prints the
 * arguments it was started with on one line, then shows its login dialog as the user32 stand-in
 * (user32.c) keeps windows: a #32770 dialog titled "Radmin 安全性: {ip}" holding two Edit boxes
 * (user, then password) and a 确定 button. When 确定 is pressed it prints what the two boxes hold
 * on one line, takes the dialog away and waits until it is killed. It connects to nothing.
 */
#include <signal.h>
#include <stdio.h>
#include <string.h>
#include <unistd.h>

static const char *windows[] = { "#32770\nRadmin 安全性: %s", "Edit\n", "Edit\n", "Button\n确定" };

int main(int argc, char **argv)
{
	char ip[256] = "", path[4][64], login[2][512] = { "", "" };
	for (int i = 1; i < argc; i++)
	{
		printf(i > 1 ? " %s" : "%s", argv[i]);
		if (!strncmp(argv[i], "/connect:", 9))
			snprintf(ip, sizeof ip, "%s", argv[i] + 9);
	}
	printf("\n");
	fflush(stdout);
	char *port = strrchr(ip, ':');
	if (port)
		*port = 0;

	sigset_t pressed;
	sigemptyset(&pressed);
	sigaddset(&pressed, SIGUSR1);
	sigprocmask(SIG_BLOCK, &pressed, NULL);
	/* The children first, so that the dialog is whole once it can be found. */
	for (int n = 3; n >= 0; n--)
	{
		snprintf(path[n], sizeof path[n], "/tmp/user32-%d-%d", getpid(), n);
		FILE *window = fopen(path[n], "w");
		fprintf(window, windows[n], ip);
		fclose(window);
	}
	int sig;
	sigwait(&pressed, &sig);
	for (int n = 0; n < 4; n++)
	{
		FILE *window = fopen(path[n], "r");
		if (n == 1 || n == 2)
			fscanf(window, "Edit%*c%511[^\n]", login[n - 1]);
		fclose(window);
		unlink(path[n]);
	}
	printf("%s %s\n", login[0], login[1]);
	fflush(stdout);
	for (;;)
		pause();
}
