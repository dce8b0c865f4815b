/* Stand-in for the Windows host (user32.dll and kernel32.dll): the two calls the program makes.
 * SystemParametersInfo writes the wallpaper path it is given to stderr and reports success;
 * SetProcessWorkingSetSize reports success. Built by winhost.targets into each output folder. */
#include <stdio.h>

int SystemParametersInfo(int action, int param, const char *value, int winIni)
{
    fprintf(stderr, "SystemParametersInfo(%d, %d, %s, %d)\n", action, param, value ? value : "", winIni);
    return 1;
}

int SetProcessWorkingSetSize(void *process, int minimumSize, int maximumSize)
{
    return 1;
}
