/*
 * Stand-in for the modem-control lines of a real serial port, for the ET07 stand-in's pty pair.
 *
 * Mono's SerialPort.Open sets DTR/RTS through libMonoPosixHelper's set_signal, which reads and
 * writes the lines with ioctl(TIOCMGET/TIOCMSET). A pty has no modem lines and answers ENOTTY, so
 * Open fails on /tmp/ttyET07. Preloaded (LD_PRELOAD=libptyline.so), this ioctl keeps the line
 * bits of such a terminal itself: TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC that the C library refuses
 * with ENOTTY on a terminal read or change that state and succeed; every other call goes to the
 * C library unchanged.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int r;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (real_ioctl == NULL)
    {
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    }
    r = real_ioctl(fd, request, arg);
    if (r == -1 && errno == ENOTTY && arg != NULL && isatty(fd))
    {
        static int lines;
        switch (request)
        {
        case TIOCMGET:
            *(int *)arg = lines;
            return 0;
        case TIOCMSET:
            lines = *(int *)arg;
            return 0;
        case TIOCMBIS:
            lines |= *(int *)arg;
            return 0;
        case TIOCMBIC:
            lines &= ~*(int *)arg;
            return 0;
        }
    }
    return r;
}
