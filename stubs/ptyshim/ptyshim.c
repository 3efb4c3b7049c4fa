/* Build: cc -shared -fPIC -o libptyshim.so ptyshim.c -ldl  (use: LD_PRELOAD=/path/libptyshim.so mono program.exe) */
/* Stand-in for a real serial port's modem lines: a pseudo-terminal has no DTR/RTS, and Mono's SerialPort.Open fails on
   their ioctls; this shim answers TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC with success and passes every other ioctl on. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*next)(int, unsigned long, void *);
    va_list args;
    va_start(args, request);
    void *arg = va_arg(args, void *);
    va_end(args);
    if (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)
    {
        if (request == TIOCMGET)
            *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
        return 0;
    }
    if (!next)
        next = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    return next(fd, request, arg);
}
