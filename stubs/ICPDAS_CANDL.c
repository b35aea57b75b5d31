/*
 * Stand-in for the native CAN-Logger driver ICPDAS_CANDL.dll and the devices behind it, which are
 * not on this machine. It holds the calls that CAN_DL_Net/CAN_DL.cs imports and no others:
 *   - two loggers on USB: PID 0x0205 with one CAN port, PID 0x0206 with two ports on one bus;
 *   - per port: enable and silent mode, baud switch, user-defined rate and sample point, ID filter,
 *     a receive FIFO and the CAN error counters;
 *   - the real-time clock: the host clock plus an offset that SetRTCTime sets.
 * stubs.targets builds it into libICPDAS_CANDL.so, which Mono loads for [DllImport("ICPDAS_CANDL.dll")].
 */
#include <stdint.h>
#include <string.h>
#include <time.h>
#include <sys/time.h>
#include <pthread.h>

#define DEV_COUNT   2
#define PORT_COUNT  2
#define QUEUE_SIZE  8192

/* Return codes: 0 is success, as every caller expects. */
#define RET_OK          0
#define RET_NO_DEVICE   1   /* unknown PID/BID pair, unknown or closed handle */
#define RET_NO_PORT     2   /* a port the device lacks */
#define RET_PORT_OFF    3   /* transmit on a disabled or silent port */
#define RET_EMPTY       4   /* nothing queued */

#define MSG_RECEIVE     0
#define MSG_TRANSMIT    1
#define LEC_ACK_ERROR   3

typedef struct {
    uint8_t type, mode, rtr, dlc;
    uint32_t id;
    uint8_t data[8];
    uint64_t usec;
} Msg;

typedef struct {
    uint16_t enable, silent;
    uint8_t baud_sw;
    uint32_t udef_baud, udef_sp;
    uint8_t filter_mode;
    uint32_t filter_mask, filter_arb;
    uint8_t lec;
    int tec, rec;
    Msg queue[QUEUE_SIZE];
    unsigned head, count;
} Port;

typedef struct {
    uint16_t pid;
    uint32_t bid;
    int ports;
    int open;
    time_t rtc_offset;
    uint8_t led, qc_led;
    uint32_t sn;
    Port port[PORT_COUNT];
} Device;

static Device devices[DEV_COUNT] = {
    { 0x0205, 0x00010205, 1 },
    { 0x0206, 0x00010206, 2 },
};
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static const uint32_t table_baud[9] = { 10000, 20000, 50000, 100000, 125000, 250000, 500000, 800000, 1000000 };

/* Port 1 sits at a user-defined switch position, port 2 at 500 kbps from the table. */
static void reset_device(Device *d)
{
    for (int i = 0; i < PORT_COUNT; i++) {
        Port *p = &d->port[i];
        memset(p, 0, sizeof(*p));
        p->enable = 1;
        p->baud_sw = (i == 0) ? 0x0F : 6;
        p->udef_baud = 250000;
        p->udef_sp = 8750;
    }
}

__attribute__((constructor)) static void init_devices(void)
{
    for (int i = 0; i < DEV_COUNT; i++)
        reset_device(&devices[i]);
}

/* The handle is the list index plus one; only an open device answers. */
static Device *device_of(uint16_t handle)
{
    if (handle < 1 || handle > DEV_COUNT || !devices[handle - 1].open)
        return NULL;
    return &devices[handle - 1];
}

static int port_of(uint16_t handle, uint8_t port, Device **d, Port **p)
{
    *d = device_of(handle);
    if (*d == NULL)
        return RET_NO_DEVICE;
    if (port < 1 || port > (*d)->ports)
        return RET_NO_PORT;
    *p = &(*d)->port[port - 1];
    return RET_OK;
}

static uint64_t device_usec(const Device *d)
{
    struct timeval tv;
    gettimeofday(&tv, NULL);
    return (uint64_t)(tv.tv_sec + d->rtc_offset) * 1000000u + (uint64_t)tv.tv_usec;
}

/* A full queue drops the newest frame, as a full device buffer would. */
static void enqueue(Port *p, uint8_t type, uint8_t mode, uint32_t id, uint8_t rtr, uint8_t dlc,
                    const uint8_t *data, uint64_t usec)
{
    if (p->count == QUEUE_SIZE)
        return;
    Msg *m = &p->queue[(p->head + p->count) % QUEUE_SIZE];
    m->type = type; m->mode = mode; m->id = id; m->rtr = rtr; m->dlc = dlc; m->usec = usec;
    memset(m->data, 0, sizeof(m->data));
    if (data != NULL)
        memcpy(m->data, data, dlc > 8 ? 8 : dlc);
    p->count++;
}

/* Local date and time of t in the driver's field widths. */
static void local_fields(time_t t, uint16_t *year, uint8_t *month, uint8_t *day,
                         uint8_t *hour, uint8_t *minute, uint8_t *sec)
{
    struct tm tm;
    localtime_r(&t, &tm);
    *year = (uint16_t)(tm.tm_year + 1900);
    *month = (uint8_t)(tm.tm_mon + 1);
    *day = (uint8_t)tm.tm_mday;
    *hour = (uint8_t)tm.tm_hour;
    *minute = (uint8_t)tm.tm_min;
    *sec = (uint8_t)tm.tm_sec;
}

uint32_t CANDL_GetDllVersion(void)
{
    return 101;
}

int CANDL_CANTimeToDateTime(uint32_t high, uint32_t low, uint16_t *year, uint8_t *month, uint8_t *day,
                            uint8_t *hour, uint8_t *minute, uint8_t *sec, uint32_t *usec)
{
    uint64_t stamp = ((uint64_t)high << 32) | low;
    local_fields((time_t)(stamp / 1000000u), year, month, day, hour, minute, sec);
    *usec = (uint32_t)(stamp % 1000000u);
    return RET_OK;
}

int CANDL_ScanDevice(void)
{
    return RET_OK;
}

uint8_t CANDL_ListDevice(uint16_t *pid, uint32_t *bid)
{
    for (int i = 0; i < DEV_COUNT; i++) {
        pid[i] = devices[i].pid;
        bid[i] = devices[i].bid;
    }
    return DEV_COUNT;
}

int CANDL_OpenDevice(uint16_t *handle, uint16_t pid, uint32_t bid)
{
    for (int i = 0; i < DEV_COUNT; i++) {
        if (devices[i].pid == pid && devices[i].bid == bid) {
            pthread_mutex_lock(&lock);
            devices[i].open = 1;
            pthread_mutex_unlock(&lock);
            *handle = (uint16_t)(i + 1);
            return RET_OK;
        }
    }
    return RET_NO_DEVICE;
}

int CANDL_CloseDevice(uint16_t handle)
{
    pthread_mutex_lock(&lock);
    Device *d = device_of(handle);
    if (d != NULL)
        d->open = 0;
    pthread_mutex_unlock(&lock);
    return d != NULL ? RET_OK : RET_NO_DEVICE;
}

int CANDL_GetFwVer(uint16_t handle, uint16_t *version)
{
    if (device_of(handle) == NULL)
        return RET_NO_DEVICE;
    *version = 105;
    return RET_OK;
}

int CANDL_GetRTCTime(uint16_t handle, uint16_t *year, uint8_t *month, uint8_t *day,
                     uint8_t *hour, uint8_t *minute, uint8_t *sec)
{
    Device *d = device_of(handle);
    if (d == NULL)
        return RET_NO_DEVICE;
    local_fields(time(NULL) + d->rtc_offset, year, month, day, hour, minute, sec);
    return RET_OK;
}

int CANDL_SetRTCTime(uint16_t handle, uint16_t year, uint8_t month, uint8_t day,
                     uint8_t hour, uint8_t minute, uint8_t sec)
{
    Device *d = device_of(handle);
    if (d == NULL)
        return RET_NO_DEVICE;
    struct tm tm = { 0 };
    tm.tm_year = year - 1900;
    tm.tm_mon = month - 1;
    tm.tm_mday = day;
    tm.tm_hour = hour;
    tm.tm_min = minute;
    tm.tm_sec = sec;
    tm.tm_isdst = -1;
    d->rtc_offset = mktime(&tm) - time(NULL);
    return RET_OK;
}

int CANDL_GetRTCBattery(uint16_t handle, float *volt)
{
    if (device_of(handle) == NULL)
        return RET_NO_DEVICE;
    *volt = 3.0f;
    return RET_OK;
}

int CANDL_GetModuleStatus(uint16_t handle, uint32_t *status)
{
    if (device_of(handle) == NULL)
        return RET_NO_DEVICE;
    *status = 0;
    return RET_OK;
}

int CANDL_GetCANBaudSW(uint16_t handle, uint8_t port, uint8_t *sw)
{
    Device *d; Port *p;
    int ret = port_of(handle, port, &d, &p);
    if (ret == RET_OK)
        *sw = p->baud_sw;
    return ret;
}

int CANDL_GetCANOPMode(uint16_t handle, uint8_t port, uint16_t *enable, uint16_t *mode)
{
    Device *d; Port *p;
    int ret = port_of(handle, port, &d, &p);
    if (ret == RET_OK) {
        *enable = p->enable;
        *mode = p->silent;
    }
    return ret;
}

/* Status bits 0-2: last error code, bit 5 error passive, bit 6 error warning, bit 7 bus off.
   Error counts: Rx in bits 8-14, Tx in bits 0-7. */
int CANDL_GetCANStatus(uint16_t handle, uint8_t port, uint32_t *status, uint32_t *errcnt)
{
    Device *d; Port *p;
    pthread_mutex_lock(&lock);
    int ret = port_of(handle, port, &d, &p);
    if (ret == RET_OK) {
        *status = (p->lec & 0x7u)
                | (p->tec >= 128 ? 0x20u : 0)
                | (p->tec >= 96 ? 0x40u : 0)
                | (p->tec >= 256 ? 0x80u : 0);
        *errcnt = ((uint32_t)(p->rec & 0x7F) << 8) | (uint32_t)(p->tec > 255 ? 255 : p->tec);
    }
    pthread_mutex_unlock(&lock);
    return ret;
}

int CANDL_GetCANUDefBaudSP(uint16_t handle, uint8_t port, uint32_t *baud, uint32_t *sp)
{
    Device *d; Port *p;
    int ret = port_of(handle, port, &d, &p);
    if (ret == RET_OK) {
        *baud = p->udef_baud;
        *sp = p->udef_sp;
    }
    return ret;
}

/* The rate in force: the table rate for switch positions 0-8, else the user-defined one. */
int CANDL_GetCANBaudSP(uint16_t handle, uint8_t port, uint32_t *baud, uint32_t *sp)
{
    Device *d; Port *p;
    int ret = port_of(handle, port, &d, &p);
    if (ret == RET_OK) {
        *baud = p->baud_sw <= 8 ? table_baud[p->baud_sw] : p->udef_baud;
        *sp = p->baud_sw <= 8 ? 8750 : p->udef_sp;
    }
    return ret;
}

int CANDL_GetCANFilter(uint16_t handle, uint8_t port, uint8_t *mode, uint32_t *mask, uint32_t *arb)
{
    Device *d; Port *p;
    int ret = port_of(handle, port, &d, &p);
    if (ret == RET_OK) {
        *mode = p->filter_mode;
        *mask = p->filter_mask;
        *arb = p->filter_arb;
    }
    return ret;
}

int CANDL_GetCANRxMsgCount(uint16_t handle, uint8_t port, uint32_t *count)
{
    Device *d; Port *p;
    pthread_mutex_lock(&lock);
    int ret = port_of(handle, port, &d, &p);
    if (ret == RET_OK)
        *count = p->count;
    pthread_mutex_unlock(&lock);
    return ret;
}

int CANDL_GetCANRxMsg(uint16_t handle, uint8_t port, uint8_t *type, uint8_t *mode, uint32_t *id,
                      uint8_t *rtr, uint8_t *dlc, uint8_t *data, uint32_t *high, uint32_t *low)
{
    Device *d; Port *p;
    pthread_mutex_lock(&lock);
    int ret = port_of(handle, port, &d, &p);
    if (ret == RET_OK && p->count == 0)
        ret = RET_EMPTY;
    if (ret == RET_OK) {
        Msg *m = &p->queue[p->head];
        p->head = (p->head + 1) % QUEUE_SIZE;
        p->count--;
        *type = m->type;
        *mode = m->mode;
        *id = m->id;
        *rtr = m->rtr;
        *dlc = m->dlc;
        memcpy(data, m->data, 8);
        *high = (uint32_t)(m->usec >> 32);
        *low = (uint32_t)m->usec;
    }
    pthread_mutex_unlock(&lock);
    return ret;
}

int CANDL_SetLED(uint16_t handle, uint8_t led)
{
    Device *d = device_of(handle);
    if (d == NULL)
        return RET_NO_DEVICE;
    d->led = led;
    return RET_OK;
}

int CANDL_SetSN(uint16_t handle, uint32_t sn)
{
    Device *d = device_of(handle);
    if (d == NULL)
        return RET_NO_DEVICE;
    d->sn = sn;
    return RET_OK;
}

int CANDL_SetQCLedFlag(uint16_t handle, uint8_t flag)
{
    Device *d = device_of(handle);
    if (d == NULL)
        return RET_NO_DEVICE;
    d->qc_led = flag;
    return RET_OK;
}

int CANDL_SetCANOPMode(uint16_t handle, uint8_t port, uint16_t enable, uint16_t mode)
{
    Device *d; Port *p;
    pthread_mutex_lock(&lock);
    int ret = port_of(handle, port, &d, &p);
    if (ret == RET_OK) {
        p->enable = enable;
        p->silent = mode;
    }
    pthread_mutex_unlock(&lock);
    return ret;
}

int CANDL_SetCANBaudSP(uint16_t handle, uint8_t port, uint32_t baud, uint32_t sp)
{
    Device *d; Port *p;
    int ret = port_of(handle, port, &d, &p);
    if (ret == RET_OK) {
        p->udef_baud = baud;
        p->udef_sp = sp;
    }
    return ret;
}

int CANDL_SetCANFilter(uint16_t handle, uint8_t port, uint8_t mode, uint32_t mask, uint32_t arb)
{
    Device *d; Port *p;
    pthread_mutex_lock(&lock);
    int ret = port_of(handle, port, &d, &p);
    if (ret == RET_OK) {
        p->filter_mode = mode;
        p->filter_mask = mask;
        p->filter_arb = arb;
    }
    pthread_mutex_unlock(&lock);
    return ret;
}

/* The frame is logged on the sending port as TRANSMIT and received by every other enabled port of
   the device whose filter takes it. With no taker it is not acknowledged: Ack error, Tx count + 8. */
int CANDL_SetCANTxMsg(uint16_t handle, uint8_t port, uint8_t mode, uint32_t id, uint8_t rtr,
                      uint8_t dlc, const uint8_t *data)
{
    Device *d; Port *p;
    pthread_mutex_lock(&lock);
    int ret = port_of(handle, port, &d, &p);
    if (ret == RET_OK && (!p->enable || p->silent))
        ret = RET_PORT_OFF;
    if (ret == RET_OK) {
        uint64_t usec = device_usec(d);
        int taken = 0;
        enqueue(p, MSG_TRANSMIT, mode, id, rtr, dlc, data, usec);
        for (int i = 0; i < d->ports; i++) {
            Port *q = &d->port[i];
            if (q != p && q->enable && (id & q->filter_mask) == (q->filter_arb & q->filter_mask)) {
                enqueue(q, MSG_RECEIVE, mode, id, rtr, dlc, data, usec);
                taken = 1;
            }
        }
        if (taken) {
            p->lec = 0;
            if (p->tec > 0)
                p->tec--;
        } else {
            p->lec = LEC_ACK_ERROR;
            p->tec = p->tec + 8 > 256 ? 256 : p->tec + 8;
        }
    }
    pthread_mutex_unlock(&lock);
    return ret;
}

int CANDL_ResetModule(uint16_t handle)
{
    pthread_mutex_lock(&lock);
    Device *d = device_of(handle);
    if (d != NULL)
        reset_device(d);
    pthread_mutex_unlock(&lock);
    return d != NULL ? RET_OK : RET_NO_DEVICE;
}

static int clear_queue(uint16_t handle, uint8_t port)
{
    Device *d; Port *p;
    pthread_mutex_lock(&lock);
    int ret = port_of(handle, port, &d, &p);
    if (ret == RET_OK)
        p->head = p->count = 0;
    pthread_mutex_unlock(&lock);
    return ret;
}

int CANDL_ClearCANRxBuf(uint16_t handle, uint8_t port)
{
    return clear_queue(handle, port);
}

int CANDL_ClearCANTxBuf(uint16_t handle, uint8_t port)
{
    return clear_queue(handle, port);
}
