/*
 * ttyshim.c - a stand-in helper for TP_L's tests and trial runs, not part of the program.
 *
 * Mono's SerialPort.Open() fails on a pseudo-terminal (the sensor stand-in's /dev/ttyUSB<n>,
 * linked by socat): the pty refuses the modem-line ioctls (TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC)
 * and may refuse the parity bit. Preloaded into the program's process, this shim makes those
 * ioctls succeed on a tty (all modem lines reported on), and retries tcsetattr without the
 * parity bit when it fails. Every other call goes through unchanged.
 *
 *   gcc -shared -fPIC -O2 -o ttyshim.so ttyshim.c -ldl
 *   LD_PRELOAD=$PWD/ttyshim.so mono TP_L.exe
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>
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
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    r = real_ioctl(fd, request, arg);
    if (r == -1 && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)
        && isatty(fd)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
        errno = 0;
        r = 0;
    }
    return r;
}

int tcsetattr(int fd, int action, const struct termios *t)
{
    static int (*real_tcsetattr)(int, int, const struct termios *);
    struct termios noParity;
    int r;

    if (!real_tcsetattr)
        real_tcsetattr = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    r = real_tcsetattr(fd, action, t);
    if (r == -1 && (t->c_cflag & PARENB)) {
        noParity = *t;
        noParity.c_cflag &= ~(PARENB | PARODD);
        r = real_tcsetattr(fd, action, &noParity);
    }
    return r;
}
