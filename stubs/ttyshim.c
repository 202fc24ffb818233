/*
 * Stand-in for a serial driver: an LD_PRELOAD library that lets Mono's SerialPort open a pty.
 * A pty has no modem lines and no serial driver settings, so the kernel refuses TIOCMGET,
 * TIOCMSET, TIOCMBIS, TIOCMBIC, TIOCGSERIAL and TIOCSSERIAL on it. When the real ioctl refuses one
 * of these requests, this library answers it as a serial port with no lines raised would:
 * TIOCMGET reads 0, TIOCGSERIAL reads a baud base of 115200, the others succeed and change nothing.
 * Every other request, and every request the real ioctl accepts, is passed on unchanged.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <string.h>
#include <sys/ioctl.h>
#include <linux/serial.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...) = 0;
    va_list ap;
    void *arg;
    int result;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result == 0 || (errno != ENOTTY && errno != EINVAL))
        return result;
    switch (request) {
    case TIOCMGET:
        *(int *)arg = 0;
        return 0;
    case TIOCGSERIAL:
        memset(arg, 0, sizeof(struct serial_struct));
        ((struct serial_struct *)arg)->baud_base = 115200;
        return 0;
    case TIOCMSET:
    case TIOCMBIS:
    case TIOCMBIC:
    case TIOCSSERIAL:
        return 0;
    }
    return result;
}
