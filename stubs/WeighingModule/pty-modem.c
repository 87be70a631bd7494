/*
 * Stands in for the modem-control lines of a serial port on a pty (LD_PRELOAD library).
 * Mono's SerialPort.Open reads and sets DTR/RTS with ioctl(TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC),
 * which a pty refuses; on a pty these calls are answered here from a per-fd copy of the lines,
 * with CTS, DSR and CD on (the weighing module stand-in is always there). Every other ioctl,
 * and these on any other file, go to the real ioctl.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>
#include <termios.h>

#define MAX_FD 1024
#define PTS_MAJOR_FIRST 136 /* UNIX98 pty slaves: majors 136..143 */
#define PTS_MAJOR_LAST 143

static int lines[MAX_FD];
static unsigned char known[MAX_FD];

static int is_pty(int fd)
{
    struct stat st;
    if (fd < 0 || fd >= MAX_FD || fstat(fd, &st) != 0 || !S_ISCHR(st.st_mode))
        return 0;
    return major(st.st_rdev) >= PTS_MAJOR_FIRST && major(st.st_rdev) <= PTS_MAJOR_LAST;
}

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);

    if ((request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC) && is_pty(fd)) {
        int *v = arg;
        if (!known[fd]) {
            lines[fd] = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CAR;
            known[fd] = 1;
        }
        switch (request) {
        case TIOCMGET: *v = lines[fd]; break;
        case TIOCMSET: lines[fd] = (*v & (TIOCM_DTR | TIOCM_RTS)) | TIOCM_CTS | TIOCM_DSR | TIOCM_CAR; break;
        case TIOCMBIS: lines[fd] |= *v & (TIOCM_DTR | TIOCM_RTS); break;
        case TIOCMBIC: lines[fd] &= ~(*v & (TIOCM_DTR | TIOCM_RTS)); break;
        }
        return 0;
    }
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    return real_ioctl(fd, request, arg);
}
