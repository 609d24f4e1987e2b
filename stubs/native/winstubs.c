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

#include <stdlib.h>
#include <unistd.h>

/* GlobalAlloc: a movable block is its own handle here; GMEM_ZEROINIT (0x40) zero-fills it. */
void *GlobalAlloc(unsigned int flags, size_t n)
{
    return (flags & 0x40) ? calloc(1, n ? n : 1) : malloc(n ? n : 1);
}

/* GlobalLock: the block's address is its handle. */
void *GlobalLock(void *h) { return h; }

/* GlobalUnlock: nothing stays locked; FALSE means the lock count reached zero. */
int GlobalUnlock(void *h) { (void)h; return 0; }

/* GlobalFree: frees the block; NULL means success. */
void *GlobalFree(void *h) { free(h); return NULL; }

/* _llseek: lseek on the file descriptor; -1 (HFILE_ERROR) on failure. */
int _llseek(int fd, int off, int origin) { return (int)lseek(fd, off, origin); }

/* _lread: read from the file descriptor; (UINT)-1 on failure. */
unsigned int _lread(int fd, void *buf, unsigned int n) { return (unsigned int)read(fd, buf, n); }
