/*
 * Stands in for a serial printer on the terminal's COM1, where printer 1 of 012_Pue7 prints with
 * the default settings (Printer.Print over PortCom).
 *
 * It opens a pty, links its slave end as COM1 in the terminal's working folder and appends each
 * byte the terminal sends, as the printer puts it on paper, to the output file (default COM1.txt
 * in that folder), where the user reads the printouts (cat, tail -f). It answers nothing.
 *
 * Usage: serial-printer [-d workdir] [-o outputfile]
 */
#define _GNU_SOURCE
#include <errno.h>
#include <fcntl.h>
#include <poll.h>
#include <signal.h>
#include <stdio.h>
#include <stdlib.h>
#include <termios.h>
#include <unistd.h>
#include "../WeighingModule/com-pty.h"

static volatile sig_atomic_t stop;

static void on_signal(int sig) { (void)sig; stop = 1; }

int main(int argc, char **argv)
{
    const char *dir = ".", *output = NULL;
    char link[4096], out[4096];
    int opt;
    while ((opt = getopt(argc, argv, "d:o:")) != -1) {
        switch (opt) {
        case 'd': dir = optarg; break;
        case 'o': output = optarg; break;
        default:
            fprintf(stderr, "usage: %s [-d workdir] [-o outputfile]\n", argv[0]);
            return 2;
        }
    }
    if (!output) {
        snprintf(out, sizeof out, "%s/COM1.txt", dir);
        output = out;
    }
    int f = open(output, O_WRONLY | O_CREAT | O_APPEND, 0644);
    if (f < 0) {
        perror(output);
        return 1;
    }

    const char *slave;
    int m = open_com_pty("serial-printer", dir, "COM1", 0, link, sizeof link, &slave);
    if (m < 0)
        return 1;
    fprintf(stderr, "serial-printer: %s -> %s, printing to %s\n", link, slave, output);

    signal(SIGTERM, on_signal);
    signal(SIGINT, on_signal);
    signal(SIGHUP, on_signal);

    unsigned char buf[4096];
    while (!stop) {
        struct pollfd p = { m, POLLIN, 0 };
        int r = poll(&p, 1, 200);
        if (r < 0 && errno != EINTR)
            break;
        if (r > 0 && (p.revents & POLLIN)) {
            int k = read(m, buf, sizeof buf);
            if (k > 0 && write(f, buf, k) != k) {
                perror(output);
                break;
            }
        }
    }
    unlink(link);
    return 0;
}
