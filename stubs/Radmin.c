/*
 * Stand-in for the remote-control viewer program (Radmin.dll in the program's folder): prints the
 * arguments it was started with on one line, then waits until it is killed. It connects to nothing
 * and shows no login dialog.
 */
#include <stdio.h>
#include <unistd.h>

int main(int argc, char **argv)
{
	for (int i = 1; i < argc; i++)
		printf(i > 1 ? " %s" : "%s", argv[i]);
	printf("\n");
	fflush(stdout);
	for (;;)
		pause();
}
