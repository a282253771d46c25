/*
 * Stand-in for phonic_ubox.dll, the driver library of the USB telephone recording box
 * (002_BRALELIXMiniClient/src/Utility/UBox.cs, Phone.cs). Only the entry points the client
 * calls are here: ubox_open, ubox_close, ubox_send_dtmf.
 *
 * It behaves like a box on a line:
 *  - ubox_open keeps the callback and reports the device plugged in (event 1) from its own thread;
 *  - ubox_send_dtmf sends the digits (300 ms each) and then reports call-out finished (CALLOUTFINISH);
 *    like the box, it raises no DTMF_DOWN for its own digits: that event is for keys pressed on the handset;
 *  - UBOX_RING="<number>[,<seconds>]": 2 s after plug-in the line rings with that caller number
 *    (LINE_RINGING, CALLER_ID with param1/param2 = ANSI strings: number, "MMddHHmm"), the call is
 *    picked up (LINE_HOOK_OFF) and hung up after <seconds> (default 5) (LINE_HOOK_UP);
 *  - UBOX_HOOKOFF="<seconds>": after plug-in the handset is lifted (LINE_HOOK_OFF), so the client
 *    may dial; a call dialled out is hung up <seconds> after call-out finished.
 * Event codes match ENUM_UBOX_EVENT in 002_BRALELIXMiniClient/src/Utility/UBoxTypes.cs.
 * The strings passed in the 32-bit params lie in a buffer mapped below 4 GiB (MAP_32BIT).
 */
#define _GNU_SOURCE
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/mman.h>
#include <time.h>
#include <unistd.h>

typedef void (*UBoxEventNotifyProc)(int uboxHnd, int eventID, unsigned int param1, unsigned int param2,
                                    unsigned int param3, unsigned int param4);

enum {
    UBOX_EVENT_DEVICE_PLUG_IN = 1,
    UBOX_EVENT_LINE_HOOK_OFF = 5,
    UBOX_EVENT_CALLER_ID = 6,
    UBOX_EVENT_CALLOUTFINISH = 9,
    UBOX_EVENT_LINE_HOOK_UP = 10,
    UBOX_EVENT_LINE_RINGING = 18
};

#define BOX_HANDLE 0
#define STR_SIZE 64

static UBoxEventNotifyProc volatile g_proc = NULL;
static char *g_strings = NULL; /* two strings of STR_SIZE, below 4 GiB */
static pthread_mutex_t g_dial_lock = PTHREAD_MUTEX_INITIALIZER;
static char g_dial[32];

static void sleep_ms(int ms)
{
    struct timespec ts = { ms / 1000, (long)(ms % 1000) * 1000000L };
    nanosleep(&ts, NULL);
}

static void raise_event(int eventID, unsigned int p1, unsigned int p2)
{
    UBoxEventNotifyProc proc = g_proc;
    if (proc != NULL)
        proc(BOX_HANDLE, eventID, p1, p2, 0, 0);
}

static int env_seconds(const char *text, int fallback)
{
    int v = text != NULL ? atoi(text) : 0;
    return v > 0 ? v : fallback;
}

static void *open_thread(void *arg)
{
    (void)arg;
    sleep_ms(200);
    raise_event(UBOX_EVENT_DEVICE_PLUG_IN, 0, 0);

    if (getenv("UBOX_HOOKOFF") != NULL) {
        sleep_ms(200);
        raise_event(UBOX_EVENT_LINE_HOOK_OFF, 0, 0);
    }

    const char *ring = getenv("UBOX_RING");
    if (ring != NULL && *ring != '\0' && g_strings != NULL) {
        char number[STR_SIZE];
        snprintf(number, sizeof number, "%s", ring);
        char *comma = strchr(number, ',');
        int seconds = env_seconds(comma != NULL ? comma + 1 : NULL, 5);
        if (comma != NULL)
            *comma = '\0';

        sleep_ms(2000);
        time_t now = time(NULL);
        struct tm tmNow;
        localtime_r(&now, &tmNow);
        snprintf(g_strings, STR_SIZE, "%s", number);
        strftime(g_strings + STR_SIZE, STR_SIZE, "%m%d%H%M", &tmNow);
        raise_event(UBOX_EVENT_LINE_RINGING, 0, 0);
        raise_event(UBOX_EVENT_CALLER_ID, (unsigned int)(unsigned long)g_strings,
                    (unsigned int)(unsigned long)(g_strings + STR_SIZE));
        sleep_ms(1000);
        raise_event(UBOX_EVENT_LINE_HOOK_OFF, 0, 0);
        sleep_ms(seconds * 1000);
        raise_event(UBOX_EVENT_LINE_HOOK_UP, 0, 0);
    }
    return NULL;
}

static void *dial_thread(void *arg)
{
    (void)arg;
    char digits[sizeof g_dial];
    pthread_mutex_lock(&g_dial_lock);
    memcpy(digits, g_dial, sizeof digits);
    pthread_mutex_unlock(&g_dial_lock);

    for (const char *c = digits; *c != '\0'; c++)
        sleep_ms(300);
    raise_event(UBOX_EVENT_CALLOUTFINISH, 0, 0);

    const char *hookoff = getenv("UBOX_HOOKOFF");
    if (hookoff != NULL) {
        sleep_ms(env_seconds(hookoff, 5) * 1000);
        raise_event(UBOX_EVENT_LINE_HOOK_UP, 0, 0);
    }
    return NULL;
}

static int start_thread(void *(*fn)(void *))
{
    pthread_t t;
    if (pthread_create(&t, NULL, fn, NULL) != 0)
        return -1;
    pthread_detach(t);
    return 0;
}

/* 打开UBOX设备。返回设备句柄，失败则返回 -1 */
int ubox_open(UBoxEventNotifyProc proc, int mode)
{
    (void)mode;
    if (proc == NULL)
        return -1;
    if (g_strings == NULL) {
        void *p = mmap(NULL, 2 * STR_SIZE, PROT_READ | PROT_WRITE, MAP_PRIVATE | MAP_ANONYMOUS | MAP_32BIT, -1, 0);
        if (p == MAP_FAILED)
            return -1;
        g_strings = p;
    }
    g_proc = proc;
    if (start_thread(open_thread) != 0)
        return -1;
    return BOX_HANDLE;
}

/* 关闭UBOX设备：此后不再回调 */
int ubox_close(void)
{
    g_proc = NULL;
    return 0;
}

/* 发送DTMF，成功返回0；最多20个字符 */
int ubox_send_dtmf(void *uboxHnd, const char *dtmf)
{
    (void)uboxHnd;
    if (g_proc == NULL || dtmf == NULL || strlen(dtmf) > 20)
        return -2;
    pthread_mutex_lock(&g_dial_lock);
    snprintf(g_dial, sizeof g_dial, "%s", dtmf);
    pthread_mutex_unlock(&g_dial_lock);
    return start_thread(dial_thread) == 0 ? 0 : -2;
}
