/*
 * Part of the serial stand-ins of the terminal program 012 (the weighing module on COM2 and the
 * serial printer on COM1): opens a pty in raw mode and links its slave end as <dir>/<com>, the
 * port name that Mono opens as a file. The slave end is kept open, so the master stays usable
 * while the terminal closes and reopens the port.
 * Returns the master (-1 after saying why); link gets the link's path, *slave the slave's name.
 */
#include <fcntl.h>
#include <stdio.h>
#include <stdlib.h>
#include <termios.h>
#include <unistd.h>

static int open_com_pty(const char *who, const char *dir, const char *com, speed_t speed,
                        char *link, size_t size, const char **slave)
{
    int m = posix_openpt(O_RDWR | O_NOCTTY);
    if (m < 0 || grantpt(m) || unlockpt(m)) {
        fprintf(stderr, "%s: pty: ", who);
        perror(NULL);
        return -1;
    }
    *slave = ptsname(m);
    int s = open(*slave, O_RDWR | O_NOCTTY);
    struct termios tio;
    if (s < 0 || tcgetattr(s, &tio)) {
        perror(*slave);
        return -1;
    }
    cfmakeraw(&tio);
    if (speed)
        cfsetspeed(&tio, speed);
    tcsetattr(s, TCSANOW, &tio);

    snprintf(link, size, "%s/%s", dir, com);
    unlink(link);
    if (symlink(*slave, link)) {
        perror(link);
        return -1;
    }
    return m;
}
