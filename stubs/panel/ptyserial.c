/*
 * Stand-in for the modem-control lines (DTR, RTS, CTS, DSR, CD) of a serial port, for a serial
 * line that is a pty (the panel stand-in's socat pair). Mono's SerialPort sets DTR and RTS when it
 * opens a port and whenever the program sets DtrEnable or RtsEnable; a pty has no such lines and
 * refuses those ioctls. Preloaded (LD_PRELOAD=libptyserial.so), this makes them succeed on a
 * terminal that refuses them, with every line reported up; all other calls go on unchanged.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*next_ioctl)(int, unsigned long, ...);
    va_list args;
    void *argument;
    int result;

    va_start(args, request);
    argument = va_arg(args, void *);
    va_end(args);
    if (!next_ioctl)
        next_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    result = next_ioctl(fd, request, argument);
    if (result == -1 && (errno == ENOTTY || errno == EINVAL) && isatty(fd))
    {
        if (request == TIOCMGET)
        {
            *(int *)argument = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
            return 0;
        }
        if (request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)
            return 0;
    }
    return result;
}
