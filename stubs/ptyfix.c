/* Stand-in helper for running Simulator against the drive stand-in (stubs/drive.py) on a
 * pseudo-terminal: an LD_PRELOAD library for Mono's SerialPort. SerialPort.Open sets DTR/RTS with
 * the modem-line ioctls (TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC), which a pty refuses with ENOTTY or
 * EINVAL, so Open fails with "Inappropriate ioctl for device". This wrapper lets just those
 * requests succeed when the real call fails that way; everything else goes to the real ioctl.
 * Build: gcc -shared -fPIC -o stubs/ptyfix.so stubs/ptyfix.c -ldl
 * Use:   LD_PRELOAD=$PWD/stubs/ptyfix.so mono Simulator.exe */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int r = real_ioctl(fd, request, arg);
    if (r == -1 && (errno == ENOTTY || errno == EINVAL) &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
        errno = 0;
        return 0;
    }
    return r;
}
