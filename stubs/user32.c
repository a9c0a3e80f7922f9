/* Stand-in for Windows' user32.dll: prints each call it gets. */
#include <stdio.h>

int ShowWindowAsync(void *hWnd, int nCmdShow)
{
    printf("ShowWindowAsync %d\n", nCmdShow);
    return 1;
}

int SetForegroundWindow(void *hWnd)
{
    puts("SetForegroundWindow");
    return 1;
}
