/*
 * Stand-in for enttec.dll, the USB RDM interface, together with the fixtures on its DMX512 line.
 * Built with gcc into libenttec.so beside the program. The fixtures come from a rig file, read
 * when the library loads: the file named by RDM_RIG, else stubs/rig.txt (RIG_FILE). GET and SET
 * are answered at once from the fixtures' state, which a SET changes, and each command prints one
 * line on standard error.
 */
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

#define MAX_FIXTURES 32
#define MAX_ITEMS 8
#define TEXT 33
#define ACK -1
#define NR_UNKNOWN_PID 0
#define NR_UNSUPPORTED_COMMAND_CLASS 5
#define NR_DATA_OUT_OF_RANGE 6

struct personality { char text[TEXT]; int footprint; };
struct parameter { int pid, pdl, commandClass, min, max, defaultValue, value; char text[TEXT]; };
struct sensor { int type, unit, prefix, min, max, normalMin, normalMax, present, lowest, highest, step; char text[TEXT]; };

struct fixture {
    uint8_t uid[6];
    int model, address, personality, personalityCount, parameterCount, sensorCount;
    char description[TEXT], label[TEXT];
    int labelLength;
    struct personality personalities[MAX_ITEMS];
    struct parameter parameters[MAX_ITEMS];
    struct sensor sensors[MAX_ITEMS];
    int softwareMajor, softwareMinor, bootMajor, bootMinor, lampMode;
    uint32_t deviceHours, lampHours, lampStrikes, lampState, powerCycles;
    int identify, bootMode, pages, bytes;
    uint8_t lastPage[7];
};

static struct fixture fixtures[MAX_FIXTURES];
static int fixtureCount, found;
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

static char *trim(char *s)
{
    while (*s == ' ' || *s == '\t')
        s++;
    char *end = s + strlen(s);
    while (end > s && (end[-1] == ' ' || end[-1] == '\t' || end[-1] == '\n' || end[-1] == '\r'))
        *--end = 0;
    return s;
}

/* Splits s at sep into at most max trimmed fields; returns how many. */
static int split(char *s, char sep, char **fields, int max)
{
    int n = 0;
    while (s && n < max) {
        char *next = strchr(s, sep);
        if (next)
            *next++ = 0;
        fields[n++] = trim(s);
        s = next;
    }
    return n;
}

static void parse(char *line)
{
    char *f[13], *items[MAX_ITEMS], *v[8];
    if (fixtureCount == MAX_FIXTURES || split(line, '|', f, 13) < 13)
        return;
    struct fixture *x = &fixtures[fixtureCount++];
    for (int i = 0; i < 6; i++)
        sscanf(f[0] + 2 * i, "%2hhx", &x->uid[i]);
    x->model = (int)strtol(f[1], NULL, 16);
    snprintf(x->description, TEXT, "%s", f[2]);
    x->labelLength = snprintf(x->label, TEXT, "%s", f[3]);
    x->address = atoi(f[4]);
    x->personality = atoi(f[5]);
    x->personalityCount = split(f[6], ';', items, MAX_ITEMS);
    for (int i = 0; i < x->personalityCount; i++) {
        split(items[i], '/', v, 2);
        snprintf(x->personalities[i].text, TEXT, "%s", v[0]);
        x->personalities[i].footprint = atoi(v[1]);
    }
    x->parameterCount = split(f[7], ';', items, MAX_ITEMS);
    for (int i = 0; i < x->parameterCount; i++) {
        struct parameter *p = &x->parameters[i];
        split(items[i], '/', v, 7);
        p->pid = (int)strtol(v[0], NULL, 16);
        p->pdl = atoi(v[1]);
        p->commandClass = atoi(v[2]);
        p->min = atoi(v[3]);
        p->max = atoi(v[4]);
        p->defaultValue = p->value = atoi(v[5]);
        snprintf(p->text, TEXT, "%s", v[6]);
    }
    x->sensorCount = split(f[8], ';', items, MAX_ITEMS);
    for (int i = 0; i < x->sensorCount; i++) {
        struct sensor *s = &x->sensors[i];
        split(items[i], '/', v, 8);
        s->type = atoi(v[0]);
        s->unit = atoi(v[1]);
        s->prefix = atoi(v[2]);
        s->min = atoi(v[3]);
        s->max = atoi(v[4]);
        s->normalMin = atoi(v[5]);
        s->normalMax = atoi(v[6]);
        snprintf(s->text, TEXT, "%s", v[7]);
        s->present = s->lowest = s->highest = (s->normalMin + s->normalMax) / 2;
        s->step = (s->normalMax - s->normalMin) / 10 + 1;
    }
    sscanf(f[9], "%d.%d", &x->softwareMajor, &x->softwareMinor);
    sscanf(f[10], "%d.%d", &x->bootMajor, &x->bootMinor);
    x->lampMode = atoi(f[11]);
    sscanf(f[12], "%u,%u,%u,%u,%u", &x->deviceHours, &x->lampHours, &x->lampStrikes, &x->lampState,
           &x->powerCycles);
}

__attribute__((constructor)) static void load_rig(void)
{
    const char *path = getenv("RDM_RIG") ? getenv("RDM_RIG") : RIG_FILE;
    FILE *file = fopen(path, "r");
    char line[1024];
    if (!file) {
        fprintf(stderr, "enttec: cannot read the rig file %s\n", path);
        return;
    }
    while (fgets(line, sizeof line, file))
        if (line[0] != '#' && strchr(line, '|'))
            parse(line);
    fclose(file);
    fprintf(stderr, "enttec: %d fixtures on the line from %s\n", fixtureCount, path);
}

static void put16(uint8_t *r, int i, int value)
{
    r[i] = (uint8_t)(value >> 8);
    r[i + 1] = (uint8_t)value;
}

static void put32(uint8_t *r, int i, uint32_t value)
{
    put16(r, i, (int)(value >> 16));
    put16(r, i + 2, (int)value);
}

static int text(uint8_t *r, int i, const char *s)
{
    int n = (int)strlen(s);
    memcpy(r + i, s, n);
    return i + n;
}

static const char *uidText(const uint8_t *uid)
{
    static __thread char s[13];
    snprintf(s, sizeof s, "%02X%02X%02X%02X%02X%02X", uid[0], uid[1], uid[2], uid[3], uid[4], uid[5]);
    return s;
}

static struct parameter *findParameter(struct fixture *x, int pid)
{
    for (int i = 0; i < x->parameterCount; i++)
        if (x->parameters[i].pid == pid)
            return &x->parameters[i];
    return NULL;
}

/* Fills r with the answer to a GET; returns its length, or -1 - reason for a NACK. */
static int get(struct fixture *x, int pid, const uint8_t *data, uint8_t *r)
{
    struct parameter *p = findParameter(x, pid);
    int n;
    switch (pid) {
    case 0x0060:
        put16(r, 0, 0x0100);
        put16(r, 2, x->model);
        put16(r, 4, 0x0101);
        put16(r, 6, x->softwareMajor);
        put16(r, 8, x->softwareMinor);
        put16(r, 10, x->personalities[x->personality - 1].footprint);
        r[12] = (uint8_t)x->personality;
        r[13] = (uint8_t)x->personalityCount;
        put16(r, 14, x->address);
        put16(r, 16, 0);
        r[18] = (uint8_t)x->sensorCount;
        return 19;
    case 0x0080:
        return text(r, 0, x->description);
    case 0x0081:
        return text(r, 0, "Lighting Vendor");
    case 0x0082:
        memcpy(r, x->label, x->labelLength);
        return x->labelLength;
    case 0x00C0:
        return sprintf((char *)r, "Firmware %d.%d", x->softwareMajor, x->softwareMinor);
    case 0x00C1:
        put16(r, 0, x->bootMajor);
        put16(r, 2, x->bootMinor);
        return 4;
    case 0x00C2:
        return sprintf((char *)r, "Boot loader %d.%d", x->bootMajor, x->bootMinor);
    case 0x00E0:
        r[0] = (uint8_t)x->personality;
        r[1] = (uint8_t)x->personalityCount;
        return 2;
    case 0x00E1:
        if (data[0] < 1 || data[0] > x->personalityCount)
            return -1 - NR_DATA_OUT_OF_RANGE;
        r[0] = data[0];
        put16(r, 1, x->personalities[data[0] - 1].footprint);
        return text(r, 3, x->personalities[data[0] - 1].text);
    case 0x00F0:
        put16(r, 0, x->address);
        return 2;
    case 0x0050: {
        /* The manufacturer parameters first, then the standard ones that are optional. */
        static const int standard[] = { 0x0200, 0x0201, 0x0400, 0x0401, 0x0402, 0x0403, 0x0404, 0x0405, 0x0603 };
        n = 0;
        for (int i = 0; i < x->parameterCount; i++, n += 2)
            put16(r, n, x->parameters[i].pid);
        for (int i = 0; i < (int)(sizeof standard / sizeof standard[0]); i++, n += 2)
            put16(r, n, standard[i]);
        return n;
    }
    case 0x0051:
        p = findParameter(x, (data[0] << 8) | data[1]);
        if (!p)
            return -1 - NR_DATA_OUT_OF_RANGE;
        memset(r, 0, 20);
        put16(r, 0, p->pid);
        r[2] = (uint8_t)p->pdl;
        r[3] = p->pdl == 1 ? 3 : p->pdl == 2 ? 5 : 7;
        r[4] = (uint8_t)p->commandClass;
        put32(r, 8, (uint32_t)p->min);
        put32(r, 12, (uint32_t)p->max);
        put32(r, 16, (uint32_t)p->defaultValue);
        return text(r, 20, p->text);
    case 0x1000:
        r[0] = (uint8_t)x->identify;
        return 1;
    case 0x0400:
        put32(r, 0, x->deviceHours);
        return 4;
    case 0x0401:
        put32(r, 0, x->lampHours);
        return 4;
    case 0x0402:
        put32(r, 0, x->lampStrikes);
        return 4;
    case 0x0403:
        put32(r, 0, x->lampState);
        return 4;
    case 0x0404:
        r[0] = (uint8_t)x->lampMode;
        return 1;
    case 0x0405:
        put32(r, 0, x->powerCycles);
        return 4;
    case 0x0603: {
        time_t now = time(NULL);
        struct tm t;
        localtime_r(&now, &t);
        put16(r, 0, t.tm_year + 1900);
        r[2] = (uint8_t)(t.tm_mon + 1);
        r[3] = (uint8_t)t.tm_mday;
        r[4] = (uint8_t)t.tm_hour;
        r[5] = (uint8_t)t.tm_min;
        r[6] = (uint8_t)t.tm_sec;
        return 7;
    }
    case 0x0200: {
        if (data[0] >= x->sensorCount)
            return -1 - NR_DATA_OUT_OF_RANGE;
        struct sensor *s = &x->sensors[data[0]];
        r[0] = data[0];
        r[1] = (uint8_t)s->type;
        r[2] = (uint8_t)s->unit;
        r[3] = (uint8_t)s->prefix;
        put16(r, 4, s->min);
        put16(r, 6, s->max);
        put16(r, 8, s->normalMin);
        put16(r, 10, s->normalMax);
        r[12] = 3;
        return text(r, 13, s->text);
    }
    case 0x0201: {
        if (data[0] >= x->sensorCount)
            return -1 - NR_DATA_OUT_OF_RANGE;
        struct sensor *s = &x->sensors[data[0]];
        /* The reading wanders up and down within the normal range. */
        if (s->present + s->step > s->normalMax || s->present + s->step < s->normalMin)
            s->step = -s->step;
        s->present += s->step;
        if (s->present < s->lowest)
            s->lowest = s->present;
        if (s->present > s->highest)
            s->highest = s->present;
        r[0] = data[0];
        put16(r, 1, s->present);
        put16(r, 3, s->lowest);
        put16(r, 5, s->highest);
        put16(r, 7, s->present);
        return 9;
    }
    case 0x0020:
        memcpy(r, x->lastPage, 7);
        return 7;
    case 0xFFDF:
        if (!p)
            return -1 - NR_UNKNOWN_PID;
        r[0] = (uint8_t)x->bootMode;
        return 1;
    }
    if (!p)
        return -1 - NR_UNKNOWN_PID;
    if (!(p->commandClass & 1))
        return -1 - NR_UNSUPPORTED_COMMAND_CLASS;
    for (int i = 0; i < p->pdl; i++)
        r[i] = (uint8_t)((uint32_t)p->value >> (8 * (p->pdl - 1 - i)));
    return p->pdl;
}

/* Applies a SET; returns ACK or the NACK reason, and writes in change what it changed. */
static int set(struct fixture *x, int pid, int length, const uint8_t *data, char *change)
{
    struct parameter *p = findParameter(x, pid);
    int value;
    switch (pid) {
    case 0x0082:
        if (length > TEXT - 1)
            length = TEXT - 1;
        sprintf(change, "device label '%.*s' -> '%.*s'", x->labelLength, x->label, length, (const char *)data);
        memcpy(x->label, data, length);
        x->labelLength = length;
        return ACK;
    case 0x00E0:
        if (data[0] < 1 || data[0] > x->personalityCount)
            return NR_DATA_OUT_OF_RANGE;
        sprintf(change, "personality %d -> %d", x->personality, data[0]);
        x->personality = data[0];
        return ACK;
    case 0x00F0:
        value = (data[0] << 8) | data[1];
        if (value < 1 || value > 512)
            return NR_DATA_OUT_OF_RANGE;
        sprintf(change, "start address %d -> %d", x->address, value);
        x->address = value;
        return ACK;
    case 0x1000:
        sprintf(change, "identify %s", data[0] ? "on" : "off");
        x->identify = data[0] != 0;
        return ACK;
    case 0x1001:
        x->identify = 0;
        x->bootMode = 0;
        x->powerCycles++;
        sprintf(change, "reset: identify off, power cycles %u", x->powerCycles);
        return ACK;
    case 0xFFDF:
        if (!p)
            return NR_UNKNOWN_PID;
        if (data[0]) {
            x->bootMode = 1;
            x->pages = x->bytes = 0;
            sprintf(change, "boot loader entered");
        } else if (x->bootMode) {
            x->bootMode = 0;
            x->powerCycles++;
            sprintf(change, "boot loader left after %d pages, %d bytes received", x->pages, x->bytes);
        } else
            sprintf(change, "not in the boot loader");
        return ACK;
    case 0xF0CB:
    case 0xF0CF: {
        if (!x->bootMode)
            return findParameter(x, 0xFFDF) ? NR_UNSUPPORTED_COMMAND_CLASS : NR_UNKNOWN_PID;
        int sum = 0;
        for (int i = 5; i < 5 + data[4] && i < length; i++)
            sum += data[i];
        memcpy(x->lastPage, data, 5);
        put16(x->lastPage, 5, sum);
        x->pages++;
        x->bytes += data[4];
        sprintf(change, "%s page at 0x%02X%02X%02X%02X, %d bytes, sum %d", pid == 0xF0CB ? "flash" : "settings",
                data[0], data[1], data[2], data[3], data[4], sum);
        return ACK;
    }
    }
    if (!p)
        return NR_UNKNOWN_PID;
    if (!(p->commandClass & 2))
        return NR_UNSUPPORTED_COMMAND_CLASS;
    value = 0;
    for (int i = 0; i < length && i < 4; i++)
        value = (value << 8) | data[i];
    sprintf(change, "%s %d -> %d", p->text, p->value, value);
    p->value = value;
    return ACK;
}

static int addressed(const struct fixture *x, const uint8_t *uid)
{
    static const uint8_t all[4] = { 0xFF, 0xFF, 0xFF, 0xFF };
    if (memcmp(uid + 2, all, 4) == 0 && (memcmp(uid, all, 2) == 0 || memcmp(uid, x->uid, 2) == 0))
        return 1;
    return memcmp(uid, x->uid, 6) == 0;
}

static int broadcast(const uint8_t *uid)
{
    return uid[2] == 0xFF && uid[3] == 0xFF && uid[4] == 0xFF && uid[5] == 0xFF;
}

static void nack(uint8_t *reply, uint32_t *size, uint16_t *responseType, int reason)
{
    reply[0] = 0;
    reply[1] = (uint8_t)reason;
    *size = 2;
    *responseType = 2;
}

void RDMGet(const uint8_t *uid, int pid, uint8_t dataLength, const uint8_t *data, uint8_t *reply, uint32_t *size,
            uint32_t timeout, uint16_t subDevice, uint16_t *responseType)
{
    static const uint8_t none[2];
    uint8_t r[256] = { 0 };
    pthread_mutex_lock(&lock);
    for (int i = 0; i < fixtureCount; i++) {
        if (broadcast(uid) || !addressed(&fixtures[i], uid))
            continue;
        int n = get(&fixtures[i], pid, data && dataLength ? data : none, r);
        if (n < 0) {
            nack(reply, size, responseType, -1 - n);
            fprintf(stderr, "enttec: %s GET 0x%04X NACK reason %d\n", uidText(uid), pid, -1 - n);
        } else {
            memcpy(reply, r, n);
            *size = (uint32_t)n;
            *responseType = 0;
            fprintf(stderr, "enttec: %s GET 0x%04X %d bytes\n", uidText(uid), pid, n);
        }
    }
    pthread_mutex_unlock(&lock);
}

void RDMSet(const uint8_t *uid, int pid, uint8_t dataLength, const uint8_t *data, uint8_t *reply, uint32_t *size,
            uint32_t timeout, uint16_t subDevice, uint16_t *responseType)
{
    char change[160];
    pthread_mutex_lock(&lock);
    for (int i = 0; i < fixtureCount; i++) {
        if (!addressed(&fixtures[i], uid))
            continue;
        change[0] = 0;
        int reason = set(&fixtures[i], pid, dataLength, data, change);
        fprintf(stderr, "enttec: %s SET 0x%04X %s%s", uidText(fixtures[i].uid), pid, broadcast(uid) ? "(broadcast) " : "", change);
        if (reason != ACK)
            fprintf(stderr, "NACK reason %d", reason);
        fprintf(stderr, "\n");
        if (broadcast(uid))
            continue;
        if (reason == ACK) {
            *size = 0;
            *responseType = 0;
        } else
            nack(reply, size, responseType, reason);
    }
    pthread_mutex_unlock(&lock);
}

uint16_t RDMDiscovery(uint8_t continous, uint8_t *ready, uint8_t *message)
{
    if (continous)
        return 0;
    found = fixtureCount;
    fprintf(stderr, "enttec: discovery found %d fixtures\n", found);
    return (uint16_t)found;
}

uint16_t GetDeviceCount(void)
{
    return (uint16_t)found;
}

void GetDeviceID(int position, uint8_t *deviceArray)
{
    if (position >= 0 && position < found)
        memcpy(deviceArray, fixtures[position].uid, 6);
}

uint16_t RDMInit(uint32_t value, uint32_t *msb, uint32_t *lsb, int timeout)
{
    fprintf(stderr, "enttec: port opened for RDM\n");
    return 1;
}

void ClosePort(void)
{
    fprintf(stderr, "enttec: port closed\n");
}

void RDMTick(void)
{
}

void RDMComms(void)
{
}
