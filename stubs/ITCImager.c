/*
 * Stand-in for ITCImager.DLL, the terminal's imager driver, which this machine does not have.
 * It is no imager: it keeps the driver's state in memory so that DocumentCapture runs here.
 * It exports only the entry points that the library calls, plus StubQueueEvent.
 *
 * - Attributes 1..17 are strings; 17 (the capability list) starts as
 *   "ImageCapture,SignatureCapture,EMDI", the others empty.
 * - One register file keyed by a command's first two bytes: the Set and Control calls store the
 *   bytes after the key, the Get, Status and ImageConditioningStatus calls answer the key followed
 *   by the stored bytes. It starts with the focus (6C D0), flash (6C D1) and torch (6C D2)
 *   configuration and the image conditioning version 1.1 (20 80).
 * - ImageSnapShot writes a blank 1x1 BMP. Its path is the snapshot template (attribute 3) with the
 *   next snapshot number (attribute 13, 1 when empty or 0) put before the template's extension,
 *   or after its name when it has none ("snap.bmp" and 4 give "snap4.bmp"). An empty template
 *   counts as "snapshot.bmp". A template that starts with a slash or backslash is a full path;
 *   any other is placed in the prefix location (attribute 1) when that is set. Backslashes become
 *   slashes. The number then advances and event 3 is queued with the path in UTF-16LE and a NUL.
 * - StubQueueEvent(eventId, payload, size) queues an event, playing the operator or the device.
 * - ITCIMAGER_Close wakes the reader waiting in GetPDCImageEvent, which then fails; a reader
 *   thread only ever takes events of the open it started under.
 */
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define RESPONSE_TOO_BIG 0xC104001Bu
#define E_FAIL 0x80004005u
#define ATTRIBUTES 17
#define REGISTERS 256
#define REGISTER_BYTES 1024
#define EVENTS 256

typedef struct { int used; unsigned char key[2]; int size; unsigned char data[REGISTER_BYTES]; } Register;
typedef struct { int id; int size; unsigned char *payload; } Event;

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static pthread_cond_t arrived = PTHREAD_COND_INITIALIZER;
static char *attributes[ATTRIBUTES + 1];
static Register registers[REGISTERS];
static int buttons[5];
static Event queue[EVENTS];
static int head, count, opened, generation;
static __thread int readerGeneration = -1;

static const unsigned char initialRegisters[][16] = {
    /* key, size, then the bytes after the key: 2 reserved, default, 1 reserved, flags,
       increment, minimum, maximum; 16-bit values most significant byte first */
    { 0x6C, 0xD0, 12, 0, 10, 0x00, 0x64, 0, 0x1F, 0x00, 0x0A, 0x00, 0x00, 0x03, 0xE8 },
    { 0x6C, 0xD1, 12, 0, 10, 0x00, 0x32, 0, 0x0F, 0x00, 0x05, 0x00, 0x00, 0x00, 0x64 },
    { 0x6C, 0xD2, 12, 0, 10, 0x00, 0x32, 0, 0x0F, 0x00, 0x0A, 0x00, 0x00, 0x00, 0x64 },
    { 0x20, 0x80, 2, 1, 1 },
};

static void initialize(void)
{
    static int done;
    size_t i;
    if (done)
        return;
    done = 1;
    for (i = 1; i <= ATTRIBUTES; i++)
        attributes[i] = strdup("");
    free(attributes[17]);
    attributes[17] = strdup("ImageCapture,SignatureCapture,EMDI");
    for (i = 0; i < sizeof initialRegisters / sizeof initialRegisters[0]; i++)
    {
        registers[i].used = 1;
        memcpy(registers[i].key, initialRegisters[i], 2);
        registers[i].size = initialRegisters[i][2];
        memcpy(registers[i].data, initialRegisters[i] + 3, registers[i].size);
    }
}

static Register *findRegister(const unsigned char *key, int create)
{
    int i;
    initialize();
    for (i = 0; i < REGISTERS; i++)
        if (registers[i].used && registers[i].key[0] == key[0] && registers[i].key[1] == key[1])
            return &registers[i];
    for (i = 0; create && i < REGISTERS; i++)
        if (!registers[i].used)
        {
            registers[i].used = 1;
            memcpy(registers[i].key, key, 2);
            registers[i].size = 0;
            return &registers[i];
        }
    return NULL;
}

static int storeRegister(const unsigned char *command, int size)
{
    Register *r;
    if (command == NULL || size < 2 || size - 2 > REGISTER_BYTES)
        return 0;
    pthread_mutex_lock(&lock);
    r = findRegister(command, 1);
    if (r != NULL)
    {
        r->size = size - 2;
        memcpy(r->data, command + 2, size - 2);
    }
    pthread_mutex_unlock(&lock);
    return r != NULL;
}

static int readRegister(const unsigned char *command, int size, unsigned char *reply, int *replySize)
{
    Register *r;
    if (command == NULL || size < 2 || reply == NULL || replySize == NULL)
        return 0;
    pthread_mutex_lock(&lock);
    r = findRegister(command, 0);
    reply[0] = command[0];
    reply[1] = command[1];
    *replySize = 2;
    if (r != NULL)
    {
        memcpy(reply + 2, r->data, r->size);
        *replySize += r->size;
    }
    pthread_mutex_unlock(&lock);
    return 1;
}

static void queueEvent(int id, const unsigned char *payload, int size)
{
    Event *e;
    if (count == EVENTS)
        return;
    e = &queue[(head + count) % EVENTS];
    e->id = id;
    e->size = size > 0 ? size : 0;
    e->payload = malloc(e->size + 1);
    if (e->size > 0)
        memcpy(e->payload, payload, e->size);
    count++;
    pthread_cond_broadcast(&arrived);
}

static void dropFirst(void)
{
    free(queue[head].payload);
    head = (head + 1) % EVENTS;
    count--;
}

static void clearQueue(void)
{
    while (count > 0)
        dropFirst();
}

int ITCIMAGER_Open(void)
{
    pthread_mutex_lock(&lock);
    initialize();
    clearQueue();
    opened = 1;
    generation++;
    pthread_mutex_unlock(&lock);
    return 0;
}

int ITCIMAGER_OpenSource(const char *source)
{
    (void)source;
    return ITCIMAGER_Open();
}

int ITCIMAGER_Close(void)
{
    pthread_mutex_lock(&lock);
    opened = 0;
    generation++;
    clearQueue();
    pthread_cond_broadcast(&arrived);
    pthread_mutex_unlock(&lock);
    return 0;
}

int SetPDCAttribute(int id, const char *value)
{
    if (id < 1 || id > ATTRIBUTES || value == NULL)
        return 1;
    pthread_mutex_lock(&lock);
    initialize();
    free(attributes[id]);
    attributes[id] = strdup(value);
    pthread_mutex_unlock(&lock);
    return 0;
}

int GetPDCAttribute(int id, char *value, int maxBytes, int *bytes)
{
    int size, result = 0;
    if (id < 1 || id > ATTRIBUTES || bytes == NULL)
        return 1;
    pthread_mutex_lock(&lock);
    initialize();
    size = (int)strlen(attributes[id]) + 1;
    *bytes = size;
    if (size > maxBytes || value == NULL)
        result = (int)RESPONSE_TOO_BIG;
    else
        memcpy(value, attributes[id], size);
    pthread_mutex_unlock(&lock);
    return result;
}

int GetPDCImageEvent(int handle, int *eventId, unsigned char *message, int maxBytes, int *bytes)
{
    int result = 0;
    (void)handle;
    pthread_mutex_lock(&lock);
    if (readerGeneration < 0 && opened)
        readerGeneration = generation;
    while (opened && readerGeneration == generation && count == 0)
        pthread_cond_wait(&arrived, &lock);
    if (!opened || readerGeneration != generation)
        result = (int)E_FAIL;
    else
    {
        Event *e = &queue[head];
        *eventId = e->id;
        *bytes = e->size;
        if (e->size > maxBytes)
            result = (int)RESPONSE_TOO_BIG;
        else
        {
            memcpy(message, e->payload, e->size);
            dropFirst();
        }
    }
    pthread_mutex_unlock(&lock);
    return result;
}

/* The stand-in's own export: queues an event as the imager would raise it. */
int StubQueueEvent(int eventId, const unsigned char *payload, int size)
{
    pthread_mutex_lock(&lock);
    queueEvent(eventId, payload, size);
    pthread_mutex_unlock(&lock);
    return 0;
}

/* UTF-8 to UTF-16LE, with the terminating NUL character; returns the byte count. */
static int toUtf16(const char *text, unsigned char *out)
{
    const unsigned char *s = (const unsigned char *)text;
    int n = 0;
    while (*s)
    {
        unsigned int c = *s++;
        int more = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
        if (more)
            c &= 0x3F >> more;
        while (more-- > 0 && (*s & 0xC0) == 0x80)
            c = (c << 6) | (*s++ & 0x3F);
        if (c >= 0x10000)
        {
            c -= 0x10000;
            out[n++] = (0xD800 | (c >> 10)) & 0xFF;
            out[n++] = (0xD800 | (c >> 10)) >> 8;
            c = 0xDC00 | (c & 0x3FF);
        }
        out[n++] = c & 0xFF;
        out[n++] = (c >> 8) & 0xFF;
    }
    out[n++] = 0;
    out[n++] = 0;
    return n;
}

int ImageSnapShot(void)
{
    static const unsigned char blankBmp[58] = {
        'B', 'M', 58, 0, 0, 0, 0, 0, 0, 0, 54, 0, 0, 0, 40, 0, 0, 0, 1, 0, 0, 0, 1, 0, 0, 0, 1, 0,
        24, 0, 0, 0, 0, 0, 4, 0, 0, 0, 0x13, 0x0B, 0, 0, 0x13, 0x0B, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0,
        0xFF, 0xFF, 0xFF, 0 };
    const char *template, *location, *name, *dot;
    char path[4096], number[16];
    unsigned char *payload;
    int next, size, written = 0;
    char *p;
    FILE *file;

    pthread_mutex_lock(&lock);
    initialize();
    template = attributes[3][0] ? attributes[3] : "snapshot.bmp";
    location = attributes[1];
    next = atoi(attributes[13]);
    if (next < 1)
        next = 1;
    name = template + strlen(template);
    while (name > template && name[-1] != '/' && name[-1] != '\\')
        name--;
    dot = strrchr(name, '.');
    if (dot == NULL)
        dot = name + strlen(name);
    if (template[0] != '/' && template[0] != '\\' && location[0])
        snprintf(path, sizeof path, "%s/%.*s%d%s", location, (int)(dot - template), template, next, dot);
    else
        snprintf(path, sizeof path, "%.*s%d%s", (int)(dot - template), template, next, dot);
    for (p = path; *p; p++)
        if (*p == '\\')
            *p = '/';
    file = fopen(path, "wb");
    if (file != NULL)
    {
        written = fwrite(blankBmp, 1, sizeof blankBmp, file) == sizeof blankBmp;
        written = fclose(file) == 0 && written;
    }
    if (written)
    {
        snprintf(number, sizeof number, "%d", next + 1);
        free(attributes[13]);
        attributes[13] = strdup(number);
        payload = malloc(strlen(path) * 2 + 2);
        size = toUtf16(path, payload);
        queueEvent(3, payload, size);
        free(payload);
    }
    pthread_mutex_unlock(&lock);
    return written;
}

int SetDeviceButtonAction(int button, int action)
{
    if (button < 0 || button > 4)
        return 0;
    buttons[button] = action;
    return 1;
}

int GetDeviceButtonAction(int button, int *action)
{
    if (button < 0 || button > 4 || action == NULL)
        return 0;
    *action = buttons[button];
    return 1;
}

int GetConfigInfo(const unsigned char *command, int size, unsigned char *reply, int *replySize)
{
    return readRegister(command, size, reply, replySize);
}

int StatusReadCommand(const unsigned char *command, int size, unsigned char *reply, int *replySize)
{
    return readRegister(command, size, reply, replySize);
}

int GetImageConditioningStatus(const unsigned char *command, int size, unsigned char *reply, int *replySize)
{
    return readRegister(command, size, reply, replySize);
}

int SetConfigInfo(const unsigned char *command, int size)
{
    return storeRegister(command, size);
}

int SetConfigInfo2(const unsigned char *command, int size)
{
    return storeRegister(command, size) ? 0 : 1;
}

int ControlCommandSettings(const unsigned char *command, int size)
{
    return storeRegister(command, size);
}

int CancelGetSignatureCapture(void)
{
    return 0;
}
