/* STAND-IN serial line, part 2 of 2: not part of the product.
 * LD_PRELOAD library that lets Mono's SerialPort open a pty: Mono sets RTS/DTR with the
 * modem-control ioctls, which a pty refuses. Those calls are passed to the real ioctl()
 * and, when they fail with ENOTTY or EINVAL, reported as done (TIOCMGET: CTS, DSR, CD up). */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list args;
    void *argument;
    int result;

    va_start(args, request);
    argument = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, argument);
    if (result == -1 && (errno == ENOTTY || errno == EINVAL) &&
        (request == TIOCMBIS || request == TIOCMBIC || request == TIOCMSET || request == TIOCMGET)) {
        if (request == TIOCMGET && argument)
            *(int *)argument = TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
        return 0;
    }
    return result;
}
