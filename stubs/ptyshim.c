/* Stand-in for a serial port's modem lines on a pseudo-terminal. Preloaded (LD_PRELOAD) into
   Mono, it lets SerialPort.Open work on the pty that stubs/ecu.sh links: Mono sets DTR/RTS with
   TIOCMGET/TIOCMSET, which a pty refuses with ENOTTY. Those two calls then succeed, TIOCMGET
   giving no lines set. Every other call, and any real serial port, goes on unchanged. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET) && isatty(fd)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
