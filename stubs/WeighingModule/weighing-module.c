/*
 * Stands in for the weighing module: the terminal's internal controller that 012_Pue7's
 * Pue7Device talks to on COM2 (address FF, 115200 8N1).
 *
 * It opens a pty, links its slave end as COM2 in the terminal's working folder and answers the
 * frames Pue7Device sends (MultiDeviceConnection: request 0x06, address "FF", tab-ended fields,
 * XOR check as two hex digits, CR LF; the reply starts with 0x07, echoes the command fields,
 * adds its data fields and ends with the status field, 0 = OK).
 *
 * The load on each platform comes from lines on standard input or in a watched file (-i):
 *   mass <value> [stable|unstable] [platform]    value in the calibration unit (kg by default)
 *   inputs <n>                                   state of the digital inputs
 *   name <text>                                  the module's name (PUE7; HY on an HY terminal)
 *   platforms <n>                                how many platforms the module has (1 to 4; 1 by default)
 * Zero (4 idx 1) and tare (4 idx 3, set tare 4 idx 5) change the module's state, so the mass
 * in the measurement poll (8 2) follows; unstable loads wait up to 3 s for stability.
 * Dosing (10 idx 0 options threshold mask fast-threshold fast-mask; vibratory 9 idx 0 threshold
 * power fast-threshold power) moves the load towards the threshold (a gross mass) while the
 * load is unstable: a fifth of the way a second, half below the fast threshold (both times the
 * power in %), the masks' outputs on meanwhile; status (10|9 idx 2, EDosingStatus) dosage, then
 * finished; stop (10|9 idx 1) gives interrupted. A discharge (9 idx 4 0 ms) empties the platform
 * over its time, status (9 idx 4 2, EZsypStatus) start, then end.
 * The parameter block, the FRAM and the linearity tables are kept in a file (-f) when given.
 *
 * Usage: weighing-module [-d workdir] [-i inputfile] [-f framfile]
 */
#define _GNU_SOURCE
#include <errno.h>
#include <fcntl.h>
#include <math.h>
#include <poll.h>
#include <signal.h>
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <termios.h>
#include <time.h>
#include <unistd.h>
#include "com-pty.h"

#define PARAMS_SIZE 256
#define FRAM_SIZE 8192
#define LIN_SIZE 256
#define PLATFORMS 4
#define STATUS_UNKNOWN 255 /* answer to commands the stand-in does not know */

/* Offsets in the parameter block, as Pue7Device and Pue7WeighingModule read them. */
#define P_DIV1 20           /* byte, + 3 * platform */
#define P_RANGE 32          /* float, + 4 * platform */
#define P_CAL_MASS 116      /* float, + 4 * platform */
#define P_CAL_UNIT 132      /* byte, + platform */
#define P_FACTORY_NUMBER 140 /* int */
#define P_PLATFORMS 153     /* byte, highest platform index */

/* EDosingStatus, EZsypStatus */
#define DOSE_DOSAGE 1
#define DOSE_INTERRUPTED 2
#define DOSE_FINISHED 3
#define ZSYP_END 0
#define ZSYP_START 1

/* EZerTarStatus */
#define ZT_OK 0
#define ZT_IN_PROCESS 1
#define ZT_EXCEEDED_TIME 3

struct nv { /* what the module keeps over a restart */
    unsigned char params[PARAMS_SIZE]; /* last saved parameter block (3 1) */
    unsigned char fram[FRAM_SIZE];
    unsigned short linlen[PLATFORMS];
    unsigned char lin[PLATFORMS][LIN_SIZE];
};

struct platform {
    double load, zero, tare;
    int stable;
    int zstat, tstat;          /* EZerTarStatus of the last zero / tare */
    double zdeadline, tdeadline;
    int dstat, dmask, dfmask, dpower, dfpower, zsyp; /* dosing and discharge */
    double dfrom, dto, dfast, dtime, zfrom, zstart, zend;
};

static struct nv nv;
static unsigned char params[PARAMS_SIZE]; /* working copy (3 2 / 3 3) */
static struct platform plat[PLATFORMS];
static int inputs, outputs, unlocked;
static char name[16] = "PUE7";
static double pulse_end;
static const char *fram_file;
static volatile sig_atomic_t stop;

static const double divisions[] = { 0.001, 0.002, 0.005, 0.01, 0.02, 0.05, 0.1, 0.2, 0.5,
                                    1, 2, 5, 10, 20, 50 };

static double now(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return ts.tv_sec + ts.tv_nsec / 1e9;
}

static void put_float(unsigned char *p, int off, float v) { memcpy(p + off, &v, 4); }
static float get_float(const unsigned char *p, int off) { float v; memcpy(&v, p + off, 4); return v; }

static void set_defaults(unsigned char *p)
{
    int factory = 1;
    memset(p, 0, PARAMS_SIZE);
    for (int i = 0; i < PLATFORMS; i++) {
        p[P_DIV1 + 3 * i] = 0;                  /* d = 0.001 */
        put_float(p, P_RANGE + 4 * i, 15.0f);
        put_float(p, P_CAL_MASS + 4 * i, 10.0f);
        p[P_CAL_UNIT + i] = 1;                  /* kg */
    }
    memcpy(p + P_FACTORY_NUMBER, &factory, 4);
}

static void save_nv(void)
{
    if (!fram_file)
        return;
    FILE *f = fopen(fram_file, "wb");
    if (!f) {
        perror(fram_file);
        return;
    }
    fwrite(&nv, sizeof nv, 1, f);
    fclose(f);
}

static void load_nv(void)
{
    FILE *f = fram_file ? fopen(fram_file, "rb") : NULL;
    if (!f || fread(&nv, sizeof nv, 1, f) != 1) {
        memset(&nv, 0, sizeof nv);
        set_defaults(nv.params);
    }
    if (f)
        fclose(f);
    memcpy(params, nv.params, PARAMS_SIZE);
}

static int platform_count(void)
{
    int n = params[P_PLATFORMS] + 1;
    return n > PLATFORMS ? PLATFORMS : n;
}

static double division(int i)
{
    int d = params[P_DIV1 + 3 * i];
    return divisions[d < (int)(sizeof divisions / sizeof *divisions) ? d : 0];
}

static int decimals(double d)
{
    int n = 0;
    while (n < 6 && fabs(d * pow(10, n) - floor(d * pow(10, n) + 0.5)) > 1e-9)
        n++;
    return n;
}

/* Zero and tare wait for a stable load, at most 3 s. */
static void settle(int i)
{
    struct platform *p = &plat[i];
    double t = now();
    if (p->dstat == DOSE_DOSAGE) {
        double gross = p->load - p->zero, dir = p->dto < p->dfrom ? -1 : 1;
        int fast = (p->dfast - gross) * dir > 0;
        gross += dir * fabs(p->dto - p->dfrom) * (fast ? 0.5 : 0.2) * (fast ? p->dfpower : p->dpower) / 100 * (t - p->dtime);
        p->dtime = t;
        if ((gross - p->dto) * dir >= 0) {
            gross = p->dto;
            p->dstat = DOSE_FINISHED;
        }
        p->load = p->zero + gross;
        p->stable = p->dstat != DOSE_DOSAGE;
        outputs &= ~(p->dmask | p->dfmask);
        if (!p->stable)
            outputs |= p->dmask | (fast ? p->dfmask : 0);
    }
    if (p->zsyp == ZSYP_START) {
        p->load = t >= p->zend ? 0 : p->zfrom * (p->zend - t) / (p->zend - p->zstart);
        p->stable = t >= p->zend;
        if (p->stable)
            p->zsyp = ZSYP_END;
    }
    if (p->zstat == ZT_IN_PROCESS) {
        if (p->stable) {
            p->zero = p->load;
            p->tare = 0;
            p->zstat = ZT_OK;
        } else if (t > p->zdeadline)
            p->zstat = ZT_EXCEEDED_TIME;
    }
    if (p->tstat == ZT_IN_PROCESS) {
        if (p->stable) {
            double d = division(i);
            p->tare = floor((p->load - p->zero) / d + 0.5) * d;
            p->tstat = ZT_OK;
        } else if (t > p->tdeadline)
            p->tstat = ZT_EXCEEDED_TIME;
    }
}

/* ---- input lines ---- */

static void apply_line(char *line)
{
    char word[16], st[16] = "stable";
    double v;
    int n, idx = 0;
    if (sscanf(line, "%15s", word) != 1)
        return;
    if (!strcmp(word, "mass") && (n = sscanf(line, "%*s %lf %15s %d", &v, st, &idx)) >= 1) {
        if (idx < 0 || idx >= PLATFORMS)
            return;
        plat[idx].load = v;
        plat[idx].stable = strcmp(st, "unstable") != 0;
        settle(idx);
    } else if (!strcmp(word, "inputs") && sscanf(line, "%*s %i", &n) == 1)
        inputs = n;
    else if (!strcmp(word, "name") && sscanf(line, "%*s %15s", name) == 1)
        ;
    else if (!strcmp(word, "platforms") && sscanf(line, "%*s %d", &n) == 1 && n >= 1 && n <= PLATFORMS)
        params[P_PLATFORMS] = nv.params[P_PLATFORMS] = n - 1;
    else
        fprintf(stderr, "weighing-module: unknown input line: %s\n", line);
}

static void apply_text(char *buf)
{
    char *save, *line;
    for (line = strtok_r(buf, "\n", &save); line; line = strtok_r(NULL, "\n", &save))
        apply_line(line);
}

static void watch_file(const char *path)
{
    static struct timespec mtime;
    static off_t size = -1;
    struct stat st;
    char buf[4096];
    if (!path || stat(path, &st) != 0)
        return;
    if (st.st_mtim.tv_sec == mtime.tv_sec && st.st_mtim.tv_nsec == mtime.tv_nsec && st.st_size == size)
        return;
    mtime = st.st_mtim;
    size = st.st_size;
    FILE *f = fopen(path, "r");
    if (!f)
        return;
    size_t n = fread(buf, 1, sizeof buf - 1, f);
    fclose(f);
    buf[n] = 0;
    apply_text(buf);
}

/* ---- frames ---- */

static char reply[2 * FRAM_SIZE + 64];
static int rlen;

static void r_begin(void) { rlen = sprintf(reply, "\x07" "FF"); }

static void r_field(const char *fmt, ...) __attribute__((format(printf, 1, 2)));
static void r_field(const char *fmt, ...)
{
    va_list ap;
    va_start(ap, fmt);
    rlen += vsnprintf(reply + rlen, sizeof reply - rlen - 8, fmt, ap);
    va_end(ap);
    reply[rlen++] = '\t';
}

static void r_hex(const unsigned char *b, int n)
{
    for (int i = 0; i < n && rlen < (int)sizeof reply - 16; i++)
        rlen += sprintf(reply + rlen, "%02X", b[i]);
    reply[rlen++] = '\t';
}

static void r_send(int fd, int status)
{
    unsigned char x = 0;
    r_field("%d", status);
    for (int i = 0; i < rlen; i++)
        x ^= (unsigned char)reply[i];
    rlen += sprintf(reply + rlen, "%02X\r\n", x);
    if (write(fd, reply, rlen) != rlen)
        perror("weighing-module: write");
}

static int from_hex(const char *s, unsigned char *b, int max)
{
    int n = 0;
    unsigned v;
    while (n < max && s[0] && s[1] && sscanf(s, "%2x", &v) == 1) {
        b[n++] = (unsigned char)v;
        s += 2;
    }
    return n;
}

static void poll_reply(int fd)
{
    r_field("8");
    r_field("2");
    r_field("%d", inputs);
    r_field("%d", inputs);  /* OR */
    r_field("%d", inputs);  /* AND */
    r_field("%d", outputs);
    for (int i = 0; i < platform_count(); i++) {
        struct platform *p = &plat[i];
        settle(i);
        double d = division(i);
        int dec = decimals(d);
        double gross = p->load - p->zero;
        double net = gross - p->tare;
        int status = 0;                       /* EWeighingStatus.OK */
        if (p->stable)
            status |= 0x0400;
        if (p->tare != 0)
            status |= 0x0800;
        if (fabs(gross) < d / 4)
            status |= 0x1000;
        r_field("%.*f", dec, floor(net / d + 0.5) * d + 0.0); /* + 0.0: no "-0.000" */
        r_field("%.*f", dec + 2, net);
        r_field("%.*f", dec, p->tare);
        r_field("%d", params[P_CAL_UNIT + i]);
        r_field("%d", status);
    }
    r_send(fd, 0);
}

/* A mass as the terminal writes it (its culture's decimal separator). */
static double mass_field(char *s)
{
    char *c = strchr(s, ',');
    if (c)
        *c = '.';
    return atof(s);
}

/* Dosing: 10 idx 0 options threshold mask fast-threshold fast-mask, or 9 idx 0 threshold power
 * fast-threshold power (vibratory). */
static void dose(int i, char **f, int vibratory)
{
    struct platform *p = &plat[i];
    p->dfrom = p->load - p->zero;
    p->dto = mass_field(f[vibratory ? 3 : 4]);
    p->dfast = mass_field(f[vibratory ? 5 : 6]);
    p->dpower = vibratory ? atoi(f[4]) : 100;
    p->dfpower = vibratory ? atoi(f[6]) : 100;
    p->dmask = vibratory ? 0 : atoi(f[5]);
    p->dfmask = vibratory ? 0 : atoi(f[7]);
    p->dtime = now();
    p->dstat = DOSE_DOSAGE;
}

static void handle(int fd, char **f, int n)
{
    int g = n > 0 ? atoi(f[0]) : -1, s = n > 1 ? atoi(f[1]) : -1;

    r_begin();
    if (g == 8 && s == 2) {
        poll_reply(fd);
        return;
    }
    fprintf(stderr, "weighing-module:");
    for (int i = 0; i < n; i++)
        fprintf(stderr, " %.40s", f[i]);
    fprintf(stderr, "\n");

    if (g == 4 && n >= 3) {   /* platform commands: 4 idx sub */
        int i = s, sub = atoi(f[2]);
        struct platform *p = &plat[i >= 0 && i < PLATFORMS ? i : 0];
        r_field("4");
        r_field("%s", f[1]);
        r_field("%s", f[2]);
        if (i < 0 || i >= PLATFORMS) {
            r_send(fd, STATUS_UNKNOWN);
            return;
        }
        switch (sub) {
        case 1: /* zero */
            p->zstat = ZT_IN_PROCESS;
            p->zdeadline = now() + 3;
            settle(i);
            r_send(fd, 0);
            return;
        case 2:
            settle(i);
            r_send(fd, p->zstat);
            return;
        case 3: /* tare */
            p->tstat = ZT_IN_PROCESS;
            p->tdeadline = now() + 3;
            settle(i);
            r_send(fd, 0);
            return;
        case 4:
            settle(i);
            r_send(fd, p->tstat);
            return;
        case 5: /* set tare */
            if (n < 4) break;
            p->tare = atof(f[3]);
            r_send(fd, 0);
            return;
        case 9:
            r_field("%g", get_float(params, P_CAL_MASS + 4 * i));
            r_send(fd, 0);
            return;
        case 10:
            r_field("%g", division(i));
            r_send(fd, 0);
            return;
        case 12: /* linearity: 0 read, 1 write */
            if (n >= 4 && atoi(f[3]) == 0) {
                r_hex(nv.lin[i], nv.linlen[i]);
                r_send(fd, 0);
                return;
            }
            if (n >= 5 && atoi(f[3]) == 1) {
                nv.linlen[i] = from_hex(f[4], nv.lin[i], LIN_SIZE);
                r_send(fd, 0);
                return;
            }
            break;
        }
        r_send(fd, STATUS_UNKNOWN);
        return;
    }

    if ((g == 9 || g == 10) && n >= 3 && s >= 0 && s < PLATFORMS) { /* dosing: 9|10 idx sub */
        struct platform *p = &plat[s];
        int sub = atoi(f[2]);
        r_field("%s", f[0]);
        r_field("%s", f[1]);
        r_field("%s", f[2]);
        settle(s);
        if (sub == 0 && n >= (g == 9 ? 7 : 8)) {
            dose(s, f, g == 9);
            r_send(fd, 0);
            return;
        }
        if (sub == 1) {
            if (p->dstat == DOSE_DOSAGE) {
                p->dstat = DOSE_INTERRUPTED;
                p->stable = 1;
                outputs &= ~(p->dmask | p->dfmask);
            }
            r_send(fd, 0);
            return;
        }
        if (sub == 2) {
            r_field("%d", p->dstat);
            r_send(fd, 0);
            return;
        }
        if (g == 9 && sub == 4 && n >= 5 && atoi(f[3]) == 0) { /* discharge for ms */
            p->zsyp = ZSYP_START;
            p->zfrom = p->load;
            p->zstart = now();
            p->zend = p->zstart + atoi(f[4]) / 1000.0;
            settle(s);
            r_send(fd, 0);
            return;
        }
        if (g == 9 && sub == 4 && n >= 4 && atoi(f[3]) == 2) {
            r_field("%d", p->zsyp);
            r_send(fd, 0);
            return;
        }
        r_send(fd, STATUS_UNKNOWN);
        return;
    }

    r_field("%s", n > 0 ? f[0] : "");
    r_field("%s", n > 1 ? f[1] : "");
    switch (g * 100 + s) {
    case 0: /* name */
        r_field("%s", name);
        r_send(fd, 0);
        return;
    case 1: /* version: no 'M' or 'W', so the terminal runs its standard software */
        r_field("1.00");
        r_send(fd, 0);
        return;
    case 300: /* discard changes */
        memcpy(params, nv.params, PARAMS_SIZE);
        r_send(fd, 0);
        return;
    case 301: /* save to FRAM */
        memcpy(nv.params, params, PARAMS_SIZE);
        save_nv();
        r_send(fd, 0);
        return;
    case 302: /* read the block */
        r_hex(params, PARAMS_SIZE);
        r_send(fd, 0);
        return;
    case 303: { /* write the block */
        unsigned char b[PARAMS_SIZE];
        if (n >= 3 && strlen(f[2]) == 2 * PARAMS_SIZE && from_hex(f[2], b, PARAMS_SIZE) == PARAMS_SIZE) {
            memcpy(params, b, PARAMS_SIZE);
            r_send(fd, 0);
        } else {
            r_field("0");
            r_send(fd, 1);
        }
        return;
    }
    case 304: /* check */
        r_send(fd, 0);
        return;
    case 305: /* defaults */
        set_defaults(params);
        r_send(fd, 0);
        return;
    case 306: /* unlock the factory parameters, or ask whether they are */
        if (n < 3) {
            r_field("%d", unlocked);
            r_send(fd, 0);
            return;
        }
        if (!strcmp(f[2], "286341")) {
            unlocked = 1;
            r_send(fd, 0);
            return;
        }
        break;
    case 307: /* lock */
        if (n >= 3 && !strcmp(f[2], "876486")) {
            unlocked = 0;
            r_send(fd, 0);
            return;
        }
        break;
    case 500: { /* FRAM read: address, length */
        int a = n > 3 ? atoi(f[2]) : -1, l = n > 3 ? atoi(f[3]) : -1;
        if (a < 0 || l < 0 || a + l > FRAM_SIZE)
            break;
        r_hex(nv.fram + a, l);
        r_send(fd, 0);
        return;
    }
    case 501: { /* FRAM write: address, length, data */
        int a = n > 4 ? atoi(f[2]) : -1, l = n > 4 ? atoi(f[3]) : -1;
        if (a < 0 || l < 0 || a + l > FRAM_SIZE)
            break;
        from_hex(f[4], nv.fram + a, l);
        save_nv();
        r_send(fd, 0);
        return;
    }
    case 601: /* brightness */
    case 602: /* LED beacon */
    case 1100: /* beep */
    case 1101:
        r_send(fd, 0);
        return;
    case 700: /* inputs */
        r_field("%d", inputs);
        r_field("%d", inputs);
        r_field("%d", inputs);
        r_field("%d", outputs);
        r_send(fd, 0);
        return;
    case 701: /* outputs: mask, state; with a fifth field the analog module's level 0..1 (logged) */
        if (n < 4) break;
        outputs = (outputs & ~atoi(f[2])) | (atoi(f[3]) & atoi(f[2]));
        r_send(fd, 0);
        return;
    case 702: /* pulse: mask, t1 (ms), t2, 1 */
        if (n < 4) break;
        outputs |= atoi(f[2]);
        pulse_end = now() + atoi(f[3]) / 1000.0;
        r_send(fd, 0);
        return;
    case 704: /* stop outputs */
        outputs = 0;
        r_send(fd, 0);
        return;
    }
    r_send(fd, STATUS_UNKNOWN);
}

/* One request: 0x06, "FF", message, two check digits, CR LF. Other addresses get no answer. */
static void frame(int fd, unsigned char *b, int len)
{
    unsigned char x = 0;
    char *fields[16], *msg;
    int n = 0;
    if (len < 7 || b[0] != 0x06)
        return;
    for (int i = 0; i < len - 4; i++)
        x ^= b[i];
    char want[3];
    sprintf(want, "%02X", x);
    if (b[len - 4] != want[0] || b[len - 3] != want[1]) {
        fprintf(stderr, "weighing-module: check digits wrong, frame dropped\n");
        return;
    }
    if (b[1] != 'F' || b[2] != 'F')
        return;
    b[len - 4] = 0;
    msg = (char *)b + 3;
    /* each field ends with a tab */
    while (*msg && n < 16) {
        char *t = strchr(msg, '\t');
        fields[n++] = msg;
        if (!t)
            break;
        *t = 0;
        msg = t + 1;
    }
    handle(fd, fields, n);
}

static void on_signal(int sig) { (void)sig; stop = 1; }

int main(int argc, char **argv)
{
    const char *dir = ".", *input = NULL;
    char link[4096];
    int opt;
    while ((opt = getopt(argc, argv, "d:i:f:")) != -1) {
        switch (opt) {
        case 'd': dir = optarg; break;
        case 'i': input = optarg; break;
        case 'f': fram_file = optarg; break;
        default:
            fprintf(stderr, "usage: %s [-d workdir] [-i inputfile] [-f framfile]\n", argv[0]);
            return 2;
        }
    }
    load_nv();
    for (int i = 0; i < PLATFORMS; i++)
        plat[i].stable = 1;

    const char *slave;
    int m = open_com_pty("weighing-module", dir, "COM2", B115200, link, sizeof link, &slave);
    if (m < 0)
        return 1;
    fprintf(stderr, "weighing-module: %s -> %s\n", link, slave);

    signal(SIGTERM, on_signal);
    signal(SIGINT, on_signal);
    signal(SIGHUP, on_signal);

    static unsigned char in[4 * FRAM_SIZE];
    static char line[4096];
    int inlen = 0, use_stdin = 1, linelen = 0;
    while (!stop) {
        struct pollfd p[2] = { { m, POLLIN, 0 }, { 0, POLLIN, 0 } };
        int r = poll(p, use_stdin ? 2 : 1, 50);
        if (r < 0) {
            if (errno == EINTR)
                continue;
            break;
        }
        watch_file(input);
        if (pulse_end && now() > pulse_end) {
            outputs = 0;
            pulse_end = 0;
        }
        if (use_stdin && (p[1].revents & (POLLIN | POLLHUP))) {
            int k = read(0, line + linelen, sizeof line - 1 - linelen);
            if (k <= 0)
                use_stdin = 0;
            else {
                linelen += k;
                line[linelen] = 0;
                char *nl = strrchr(line, '\n');
                if (nl) {
                    char rest[4096];
                    strcpy(rest, nl + 1);
                    nl[1] = 0;
                    apply_text(line);
                    strcpy(line, rest);
                    linelen = strlen(line);
                } else if (linelen >= (int)sizeof line - 1)
                    linelen = 0;
            }
        }
        if (p[0].revents & POLLIN) {
            int k = read(m, in + inlen, sizeof in - inlen);
            if (k <= 0)
                continue;
            inlen += k;
            for (int i = 1; i < inlen; i++) {
                if (in[i] == '\n' && in[i - 1] == '\r') {
                    int start = i;
                    while (start > 0 && in[start] != 0x06)
                        start--;
                    frame(m, in + start, i + 1 - start);
                    memmove(in, in + i + 1, inlen - i - 1);
                    inlen -= i + 1;
                    i = 0;
                }
            }
            if (inlen == (int)sizeof in)
                inlen = 0;
        }
    }
    unlink(link);
    return 0;
}
