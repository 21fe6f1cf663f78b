/*
 * Stand-in for serial hardware (stubs/): an LD_PRELOAD shim for Mono's SerialPort on a pseudo-terminal.
 * Mono's SerialPort.Open sets DTR and RTS with ioctl(TIOCMBIS/TIOCMBIC), and reads or sets the modem
 * lines with ioctl(TIOCMGET/TIOCMSET); a pseudo-terminal has no modem lines and answers ENOTTY.
 * This shim makes just those four calls succeed; every other call goes to the real ioctl.
 * Built and loaded by stubs/serial-pair.sh.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <stddef.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int result;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (real_ioctl == NULL) {
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    }
    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY &&
        (request == TIOCMBIS || request == TIOCMBIC || request == TIOCMGET || request == TIOCMSET)) {
        if (request == TIOCMGET) {
            *(int *)arg = 0;
        }
        errno = 0;
        return 0;
    }
    return result;
}
