/*
 * Stand-in for NeuroSky's ThinkGear driver (thinkgear.dll), which can't be had here. Built as
 * libthinkgear.so beside the programs, where Mono finds it for DllImport("thinkgear.dll").
 * Only the six functions that EEGAplications.ThinkGear calls. It opens the serial port raw,
 * parses the ThinkGear packets that arrive and keeps the latest poor signal, attention and
 * meditation.
 */
#include <errno.h>
#include <fcntl.h>
#include <termios.h>
#include <unistd.h>

#define MAX_CONNECTIONS 64
#define MAX_PAYLOAD 169

enum { SYNC1, SYNC2, LENGTH, PAYLOAD, CHECKSUM };

struct connection {
    int used, fd;
    float values[4]; /* by data type: 1 poor signal, 2 attention, 3 meditation */
    int state, length, count, sum; /* the packet being parsed; it may span two reads */
    unsigned char payload[MAX_PAYLOAD];
};

static struct connection connections[MAX_CONNECTIONS];

static struct connection *find(int id) {
    if (id < 0 || id >= MAX_CONNECTIONS || !connections[id].used) return 0;
    return &connections[id];
}

int TG_GetNewConnectionId(void) {
    for (int id = 0; id < MAX_CONNECTIONS; id++) {
        if (!connections[id].used) {
            connections[id] = (struct connection){ .used = 1, .fd = -1 };
            return id;
        }
    }
    return -1;
}

int TG_Disconnect(int id) {
    struct connection *c = find(id);
    if (!c) return -1;
    if (c->fd >= 0) close(c->fd);
    c->fd = -1;
    return 0;
}

void TG_FreeConnection(int id) {
    if (TG_Disconnect(id) == 0) connections[id].used = 0;
}

/* dataFormat 0 (packets) is the only one the programs use. */
int TG_Connect(int id, const char *port, int baud, int dataFormat) {
    struct connection *c = find(id);
    if (!c) return -1;
    TG_Disconnect(id);
    int fd = open(port, O_RDWR | O_NOCTTY | O_NONBLOCK);
    if (fd < 0) return -2;
    struct termios t;
    if (tcgetattr(fd, &t) == 0) {
        cfmakeraw(&t);
        cfsetspeed(&t, baud == 9600 ? B9600 : baud == 115200 ? B115200 : B57600);
        tcsetattr(fd, TCSANOW, &t);
    }
    tcflush(fd, TCIFLUSH); /* what came before the connection is stale */
    c->fd = fd;
    c->state = SYNC1;
    c->values[1] = 200; /* no packet yet: no skin contact */
    c->values[2] = c->values[3] = 0;
    return 0;
}

/* Rows: any 0x55 bytes (the extended code level), a code, for codes 0x80 and up a length byte,
 * then the value. Keeps the one-byte values of poor signal (0x02), attention (0x04) and
 * meditation (0x05). */
static void parse_payload(struct connection *c) {
    int i = 0;
    while (i < c->length) {
        int level = 0;
        while (i < c->length && c->payload[i] == 0x55) {
            level++;
            i++;
        }
        if (i >= c->length) return;
        int code = c->payload[i++];
        int size = 1;
        if (code >= 0x80) {
            if (i >= c->length) return;
            size = c->payload[i++];
        }
        if (i + size > c->length) return;
        if (level == 0 && (code == 0x02 || code == 0x04 || code == 0x05))
            c->values[code == 0x02 ? 1 : code - 2] = c->payload[i];
        i += size;
    }
}

/* Feeds one byte to the parser; 1 when it completes a packet whose checksum is right. */
static int parse_byte(struct connection *c, unsigned char b) {
    switch (c->state) {
    case SYNC1:
        if (b == 0xAA) c->state = SYNC2;
        return 0;
    case SYNC2:
        c->state = b == 0xAA ? LENGTH : SYNC1;
        return 0;
    case LENGTH:
        if (b == 0xAA) return 0;
        if (b > MAX_PAYLOAD) {
            c->state = SYNC1;
            return 0;
        }
        c->length = b;
        c->count = c->sum = 0;
        c->state = b ? PAYLOAD : CHECKSUM;
        return 0;
    case PAYLOAD:
        c->payload[c->count++] = b;
        c->sum += b;
        if (c->count == c->length) c->state = CHECKSUM;
        return 0;
    default:
        c->state = SYNC1;
        if (((~c->sum) & 0xFF) != b) return 0;
        parse_payload(c);
        return 1;
    }
}

int TG_ReadPackets(int id, int numPackets) {
    struct connection *c = find(id);
    if (!c) return -1;
    if (c->fd < 0) return -3;
    int packets = 0, bytes = 0;
    unsigned char b;
    while (numPackets < 0 || packets < numPackets) {
        ssize_t n = read(c->fd, &b, 1);
        if (n < 0 && (errno == EAGAIN || errno == EWOULDBLOCK)) break;
        if (n <= 0) return -3;
        bytes++;
        packets += parse_byte(c, b);
    }
    return bytes ? packets : -2;
}

float TG_GetValue(int id, int dataType) {
    struct connection *c = find(id);
    return c && dataType >= 1 && dataType <= 3 ? c->values[dataType] : 0;
}
