/*
 * Stand-in for the few C runtime and Win32 routines that Windows provides and Linux's libc lacks
 * (Microsoft's "secure" CRT functions, kernel32's plain memory and file calls). Built by
 * Directory.Build.targets as libwinstubs.so; each part's .dll.config maps the calls here.
 */
#include <errno.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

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

/* kernel32 global memory, fixed blocks: the handle is the block itself (GMEM_ZEROINIT 0x40 zeroes it). */
void *GlobalAlloc(unsigned flags, size_t n) { return (flags & 0x40) ? calloc(1, n ? n : 1) : malloc(n ? n : 1); }
/* GlobalLock: the block's address. */
void *GlobalLock(void *h) { return h; }
/* GlobalUnlock: nothing to unlock; 0 means no longer locked. */
int GlobalUnlock(void *h) { (void)h; return 0; }
/* GlobalFree: frees the block; NULL means success. */
void *GlobalFree(void *h) { free(h); return NULL; }

/* _llseek: moves an open file's position (origin 0 begin, 1 current, 2 end); the new position or -1. */
int _llseek(int f, int off, int origin) { return (int)lseek(f, (off_t)off, origin); }
/* _lread: reads up to n bytes; the count read, or (UINT)-1 on error. */
unsigned _lread(int f, void *buf, unsigned n) { ssize_t r = read(f, buf, n); return r < 0 ? (unsigned)-1 : (unsigned)r; }
