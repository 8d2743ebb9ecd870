/* Stand-in for a serial port's line settings on a pseudo-terminal. Preloaded (LD_PRELOAD) into
   Mono, it lets SerialPort.Open work on the pty that stubs/ecu.sh links, however often the port
   is opened: Mono sets DTR/RTS with TIOCMGET/TIOCMSET, which a pty refuses with ENOTTY, and a pty
   drops the parity flag, which tcsetattr may then report as EINVAL. On a pty those calls
   succeed, TIOCMGET giving no lines set. Every other call, and any real serial port, goes on
   unchanged. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>
#include <termios.h>

/* Unix98 pty slaves have the device majors 136 to 143. */
static int is_pty(int fd)
{
    struct stat st;
    return fstat(fd, &st) == 0 && S_ISCHR(st.st_mode) && major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143;
}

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
    if (result == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET) && is_pty(fd)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}

int tcsetattr(int fd, int actions, const struct termios *settings)
{
    static int (*real_tcsetattr)(int, int, const struct termios *);
    int result;

    if (!real_tcsetattr)
        real_tcsetattr = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    result = real_tcsetattr(fd, actions, settings);
    if (result == -1 && errno == EINVAL && is_pty(fd))
        return 0;
    return result;
}
