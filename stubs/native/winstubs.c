/*
 * Stand-in for the few C runtime and Win32 routines that Windows provides and Linux's libc lacks
 * (Microsoft's "secure" CRT functions, kernel32's plain memory and file calls). Built by
 * Directory.Build.targets as libwinstubs.so; each part's .dll.config maps the calls here.
 */
#include <errno.h>
#include <string.h>

/* strcpy_s: copies src with its terminator into dst of size n; ERANGE (dst emptied) when it does not fit. */
int strcpy_s(char *dst, size_t n, const char *src)
{
    size_t len;
    if (!dst || !n) return EINVAL;
    if (!src) { dst[0] = 0; return EINVAL; }
    len = strlen(src);
    if (len >= n) { dst[0] = 0; return ERANGE; }
    memcpy(dst, src, len + 1);
    return 0;
}
