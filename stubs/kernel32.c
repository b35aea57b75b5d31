/*
 * Stand-in for kernel32.dll's SetProcessWorkingSetSize, which MainForm.CompressMemory calls after
 * file loads, Clear and Apply. glibc's malloc_trim(0), handing freed heap back to the system, is
 * the plain Linux counterpart of trimming the working set. The program's App.config maps
 * kernel32.dll to this libkernel32.so for Mono.
 */
#include <malloc.h>

int SetProcessWorkingSetSize(void *process, int minimum, int maximum)
{
    (void)process;
    (void)minimum;
    (void)maximum;
    malloc_trim(0);
    return 1;
}
