/*
 * Stand-in for ITCScan.DLL, the terminal's scanner driver, which this machine does not have.
 * It is no scanner: it keeps, per device handle, the enable, trigger and read LED states that
 * Device sets. ITCSCAN_SetActionOnNextDevice picks the device that the next call acts on; a call
 * with no device picked fails. StubGetScannerState, its own export, reads the states back.
 */
#include <pthread.h>
#include <stddef.h>

#define DEVICES 16
#define E_FAIL 0x80004005u

typedef struct { int used, handle, enable, trigger, led; } Scanner;

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static Scanner scanners[DEVICES];
static Scanner *next;

static Scanner *find(int handle, int create)
{
    int i;
    for (i = 0; i < DEVICES; i++)
        if (scanners[i].used && scanners[i].handle == handle)
            return &scanners[i];
    for (i = 0; create && i < DEVICES; i++)
        if (!scanners[i].used)
        {
            scanners[i].used = 1;
            scanners[i].handle = handle;
            return &scanners[i];
        }
    return 0;
}

/* Takes the picked device for this call; NULL when none was picked. */
static Scanner *take(void)
{
    Scanner *s = next;
    next = 0;
    return s;
}

int ITCSCAN_SetActionOnNextDevice(int comHandle, int deviceHandle)
{
    (void)comHandle;
    pthread_mutex_lock(&lock);
    next = find(deviceHandle, 1);
    pthread_mutex_unlock(&lock);
    return next ? 0 : (int)E_FAIL;
}

int ITCSCAN_GetScannerEnable(int comHandle, int *enable)
{
    Scanner *s;
    (void)comHandle;
    pthread_mutex_lock(&lock);
    s = take();
    if (s)
        *enable = s->enable;
    pthread_mutex_unlock(&lock);
    return s ? 0 : (int)E_FAIL;
}

/* Sets one state of the picked device. */
static int setState(size_t field, int value)
{
    Scanner *s;
    pthread_mutex_lock(&lock);
    s = take();
    if (s)
        *(int *)((char *)s + field) = value;
    pthread_mutex_unlock(&lock);
    return s ? 0 : (int)E_FAIL;
}

int ITCSCAN_SetScannerEnable(int comHandle, int enable)
{
    (void)comHandle;
    return setState(offsetof(Scanner, enable), enable);
}

int ITCSCAN_SetTriggerScanner(int comHandle, int trigger)
{
    (void)comHandle;
    return setState(offsetof(Scanner, trigger), trigger != 0);
}

int ITCSCAN_SetReadLED(int comHandle, int led)
{
    (void)comHandle;
    return setState(offsetof(Scanner, led), led != 0);
}

/* The stand-in's own export: reads back a device's trigger and LED states. */
int StubGetScannerState(int deviceHandle, int *trigger, int *led)
{
    Scanner *s;
    pthread_mutex_lock(&lock);
    s = find(deviceHandle, 0);
    if (s)
    {
        *trigger = s->trigger;
        *led = s->led;
    }
    pthread_mutex_unlock(&lock);
    return s ? 0 : (int)E_FAIL;
}
