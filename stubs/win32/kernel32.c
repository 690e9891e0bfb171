/* Stand-in for the kernel32 entry points the code calls and Mono lacks (Mono binds kernel32.dll
   to itself, so the assemblies' .config dllmaps point these entries here). */
#include <stdint.h>

/* Detaching from a console: a process here has none to detach from. */
int32_t FreeConsole(void)
{
    return 1;
}

/* File system redirection exists for 32-bit processes on 64-bit Windows only: nothing to switch. */
int32_t Wow64EnableWow64FsRedirection(int32_t enable)
{
    (void)enable;
    return 1;
}
