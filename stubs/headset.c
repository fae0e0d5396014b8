/*
 * Stand-in for the NeuroSky headset, which can't be had here. It opens a pseudo-terminal, links
 * it at the port name given (such as /dev/ttyUSB0, which the launcher's port list shows) and
 * writes one ThinkGear packet a second with poor signal, attention and meditation: first the
 * values on its command line, then those of each line on its standard input
 * ("poor attention meditation"). It removes its link when it ends (SIGINT or SIGTERM).
 *
 * Usage: headset PORT POOR ATTENTION MEDITATION
 */
#define _GNU_SOURCE
#include <fcntl.h>
#include <signal.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/select.h>
#include <termios.h>
#include <unistd.h>

static volatile sig_atomic_t stop;

static void on_signal(int number) {
    stop = 1;
}

int main(int argc, char **argv) {
    if (argc != 5) {
        fprintf(stderr, "usage: %s PORT POOR ATTENTION MEDITATION\n", argv[0]);
        return 2;
    }
    int values[3] = { atoi(argv[2]), atoi(argv[3]), atoi(argv[4]) };
    int master = posix_openpt(O_RDWR | O_NOCTTY);
    if (master < 0 || grantpt(master) || unlockpt(master)) {
        perror("pseudo-terminal");
        return 1;
    }
    /* The terminal side stays open here and raw, so the bytes reach the reader as written. */
    int terminal = open(ptsname(master), O_RDWR | O_NOCTTY);
    struct termios t;
    tcgetattr(terminal, &t);
    cfmakeraw(&t);
    tcsetattr(terminal, TCSANOW, &t);
    fcntl(master, F_SETFL, O_NONBLOCK); /* with nobody reading, packets are dropped, not queued */
    unlink(argv[1]); /* a stale link of an earlier run */
    if (symlink(ptsname(master), argv[1])) {
        perror(argv[1]);
        return 1;
    }
    signal(SIGINT, on_signal);
    signal(SIGTERM, on_signal);
    printf("headset on %s\n", argv[1]);
    fflush(stdout);

    char line[256];
    size_t length = 0;
    int input = 1;
    while (!stop) {
        unsigned char packet[] = { 0xAA, 0xAA, 6, 0x02, values[0], 0x04, values[1], 0x05, values[2], 0 };
        int sum = 0;
        for (int i = 3; i < 9; i++) sum += packet[i];
        packet[9] = ~sum & 0xFF;
        write(master, packet, sizeof packet);
        /* Linux's select leaves the time not yet waited in the timeout. */
        struct timeval timeout = { 1, 0 };
        while (!stop && (timeout.tv_sec || timeout.tv_usec)) {
            fd_set readable;
            FD_ZERO(&readable);
            if (input) FD_SET(0, &readable);
            if (select(input, &readable, 0, 0, &timeout) <= 0 || !FD_ISSET(0, &readable)) continue;
            ssize_t n = read(0, line + length, sizeof line - 1 - length);
            if (n <= 0) {
                input = 0;
                continue;
            }
            length += n;
            line[length] = 0;
            char *end;
            while ((end = strchr(line, '\n'))) {
                *end = 0;
                sscanf(line, "%d %d %d", &values[0], &values[1], &values[2]);
                length -= end + 1 - line;
                memmove(line, end + 1, length + 1);
            }
            if (length == sizeof line - 1) length = 0; /* an overlong line is dropped */
        }
    }
    unlink(argv[1]);
    return 0;
}
