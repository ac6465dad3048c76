/* Part of the device stand-in: loaded with LD_PRELOAD into the program, it keeps the modem-line
 * bits (RTS, DTR, ...) that Mono's SerialPort sets and reads with ioctl, for the pseudo-terminal
 * that stands for the serial port and answers ENOTTY to those requests. Once the device stand-in
 * is gone, the pseudo-terminal reports an end of file; a read of it then fails with EIO, as a
 * read of an unplugged serial device does. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>
#include <unistd.h>

static int lines[1024];

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int result, *bits;
    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl) real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result == 0 || errno != ENOTTY || fd < 0 || fd >= 1024) return result;
    bits = (int *)arg;
    switch (request) {
    case TIOCMGET: *bits = lines[fd]; return 0;
    case TIOCMSET: lines[fd] = *bits; return 0;
    case TIOCMBIS: lines[fd] |= *bits; return 0;
    case TIOCMBIC: lines[fd] &= ~*bits; return 0;
    default: return result;
    }
}

ssize_t read(int fd, void *buf, size_t count)
{
    static ssize_t (*real_read)(int, void *, size_t);
    ssize_t n;
    struct stat st;
    if (!real_read) real_read = (ssize_t (*)(int, void *, size_t))dlsym(RTLD_NEXT, "read");
    n = real_read(fd, buf, count);
    /* Pseudo-terminal slaves are character devices 136 to 143. */
    if (n == 0 && count > 0 && fstat(fd, &st) == 0 && S_ISCHR(st.st_mode)
        && major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143) {
        errno = EIO;
        return -1;
    }
    return n;
}
