/* Stand-in for Windows' wininet.dll: only InternetSetOption, which prints the option it was sent and succeeds. */
#include <stdio.h>

int InternetSetOption(void *hInternet, int dwOption, void *lpBuffer, int dwBufferLength)
{
    fprintf(stderr, "InternetSetOption %d\n", dwOption);
    return 1;
}
