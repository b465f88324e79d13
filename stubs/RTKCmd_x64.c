/* Stand-in for the vendor's RTKCmd_x64.dll, which drives a monitor's scaler over USB HID and DDC/CI.
 * Neither the library nor a monitor can be had here: this file simulates the monitors that
 * RTKCMD_STUB_MONITORS lists (see monitors.h) in memory, each with a table of settings, so that
 * RTK_HUB's calls can run on Mono. The README says what it simulates. */
#include <math.h>
#include <stdint.h>
#include <stdio.h>
#include "monitors.h"

typedef struct { int index; void *VIA; void *MTK; int Realtek; int Genesys; } Monitor_Handle;

/* Setting ids: 0-68 are UI_Value's fields in declaration order, then the settings it lacks. */
enum {
    REFRESH_ON, COUNTER_ON_OFF, GAME_TIMER_ON, SELTEVIA_LOCATION, AUDIO_INPUT, BLACK_EQ, BRIGHTNESS,
    AIM_STABILIZER, COLOR_VIBRANCE, COLOR_TEMPERATURE, CONTRAST, COUNTER_UP_DOWN, COUNTER_VALUE,
    CROSSHAIR, DASH_LOCATION, DYAC_ON, FREESYNC, FIRMWARE_VER, GAMMA, GAME_TIMER, INPUT,
    LED_INDICATOR, LOW_BLUE_LIGHT, SUPER_RESOLUTION, OVERDRIVE, OSD_DISPLAY_TIME, PIP_PBP_ON_OFF,
    PBP_SOURCE, PBP_DISPLAY_SW, PBP_AUDIO_SW, PIP_SIZE, PIP_LOCATION, QUICK_SW_UP, QUICK_SW_DOWN,
    QUICK_SW_RIGHT, QUICK_SW_LEFT, SHARPNESS, TRANS, DASH_ON, NC_LEVEL, ENC_MODE, DSP_MODE,
    MOUSE_DPI, CPU_TEMP, CPU_FREQ, CPU_FAN, CPU_USAGE, GPU_TEMP, GPU_FREQ, GPU_FAN, GPU_USAGE, FPS,
    LOCAL_DIMMING, OVERCLOCK, LIGHT_ENHANCE, COLOR_ENHANCE, DARK_ENHANCE, R_SATURATION, R_HUE,
    G_SATURATION, G_HUE, B_SATURATION, B_HUE, C_SATURATION, C_HUE, M_SATURATION, M_HUE,
    Y_SATURATION, Y_HUE,
    RED, GREEN, BLUE, VOLUME, HDR, PICTURE_MODE, KVM_BC, KVM_BC_ENABLE, KVM_B_INPUT, KVM_C_INPUT,
    MOUSE_DPI_TITLE, CPU_TEMP_TITLE, CPU_FREQ_TITLE, CPU_FAN_TITLE, CPU_USAGE_TITLE, GPU_TEMP_TITLE,
    GPU_FREQ_TITLE, GPU_FAN_TITLE, GPU_USAGE_TITLE, NUMBER, CROSSHAIR_PREVIEW,
    SETTINGS
};

static const uint16_t defaults[SETTINGS] = {
    [BRIGHTNESS] = 50, [CONTRAST] = 50, [RED] = 50, [GREEN] = 50, [BLUE] = 50, [VOLUME] = 50,
    [FIRMWARE_VER] = 0x0105,
};

static struct monitor {
    uint16_t v[SETTINGS];
    int stopped;
    uint8_t report50[1 + 57 * 2], report51[1 + 12 * 2]; /* the last status report of each kind */
    uint8_t i2c[256][256];                               /* register memory of each slave address */
} mon[MAX_MONITORS];
static struct attached attached[MAX_MONITORS];
static int monitors;
static int hid[MAX_MONITORS], hid_count, hid_open = -1;

int DLL_init(void)
{
    memset(mon, 0, sizeof mon);
    for (int i = 0; i < MAX_MONITORS; i++)
        memcpy(mon[i].v, defaults, sizeof defaults);
    hid_count = 0;
    hid_open = -1;
    monitors = read_monitors(attached);
    if (monitors >= 0)
        return 1;
    monitors = 0;
    return 0;
}

/* The monitor at that position of the list, or NULL when none is there or its session ended. */
static struct monitor *at(int index)
{
    return index >= 0 && index < monitors && !mon[index].stopped ? &mon[index] : NULL;
}

static uint16_t get(Monitor_Handle h, int id)
{
    struct monitor *m = at(h.index);
    return m ? m->v[id] : 0xFFFF;
}

static void set(Monitor_Handle h, int id, unsigned value)
{
    struct monitor *m = at(h.index);
    if (m)
        m->v[id] = (uint16_t)value;
}

#define GET(name, id) uint16_t Get##name(Monitor_Handle h) { return get(h, id); }
#define GETSET_AS(type, name, id) type Get##name(Monitor_Handle h) { return get(h, id); } \
    void Set##name(Monitor_Handle h, uint8_t x) { set(h, id, x); }
#define GETSET(name, id) GETSET_AS(uint16_t, name, id)
#define SET_TO(setter, id, value) void setter(Monitor_Handle h) { set(h, id, value); }

/* Connecting and identifying */
int RTK_Get_MultiHID(uint16_t vendor_id, uint16_t product_id)
{
    hid_count = 0;
    for (int i = 0; i < monitors; i++)
        if (attached[i].vid == vendor_id && attached[i].pid == product_id)
            hid[hid_count++] = i;
    return hid_count;
}

int RTK_Open_mutiHID(int index)
{
    if (index < 0 || index >= hid_count)
        return 0;
    hid_open = hid[index];
    return 1;
}

void RTK_HID_Close(void) { hid_open = -1; }
void RTK_HND_Release(void) { hid_count = 0; }

static uint16_t count_vid(unsigned vid)
{
    uint16_t n = 0;
    for (int i = 0; i < monitors; i++)
        n += attached[i].vid == vid;
    return n;
}

uint16_t GetSocNum_RTK(int dev_realtek) { return count_vid(0x0BDA); }
uint16_t GetSocNum_GenSys(int dev_genesys) { return count_vid(0x05E3); }

void GetSocModel_Realtek(Monitor_Handle h, uint8_t *str)
{
    if (at(h.index))
        snprintf((char *)str, 32, "%s", attached[h.index].model[0] ? attached[h.index].model : "RTK-MONITOR");
}

void GetSocProductID_Realtek(Monitor_Handle h, uint8_t *str)
{
    if (at(h.index))
        snprintf((char *)str, 32, "%04X", attached[h.index].pid);
}

GET(FirmwareVer, FIRMWARE_VER)
GETSET(Number, NUMBER)

void StopDDC(Monitor_Handle h)
{
    struct monitor *m = at(h.index);
    if (m)
        m->stopped = 1;
}

void StopISP(Monitor_Handle h) { StopDDC(h); }

/* Picture adjustments */
GETSET(Brightness, BRIGHTNESS)

/* Raw OSD command: ary[0] a setting id, then its value's low and (with count 3) high byte */
uint16_t GetOSD(Monitor_Handle h, int count, uint8_t *ary)
{
    return ary[0] < SETTINGS ? get(h, ary[0]) : 0xFFFF;
}

void SetOSD(Monitor_Handle h, int count, uint8_t *ary)
{
    if (count >= 2 && ary[0] < SETTINGS)
        set(h, ary[0], ary[1] | (count > 2 ? ary[2] << 8 : 0));
}

/* Raw I2C on the monitor opened by RTK_Open_mutiHID: pBuffer[0] is the register written from */
int RTK_HID_i2cwrite(uint8_t *pBuffer, uint8_t byBufferLen, uint8_t bySlaveAddr, uint8_t bySpeed)
{
    struct monitor *m = at(hid_open);
    if (!m)
        return 0;
    for (int i = 1; i < byBufferLen; i++)
        m->i2c[bySlaveAddr][(uint8_t)(pBuffer[0] + i - 1)] = pBuffer[i];
    return byBufferLen;
}

int RTK_HID_i2cread(uint16_t dwRegAddr, uint8_t byRegAddrLen, uint8_t *pBuffer, uint8_t byBufferLen,
                    uint8_t bySlaveAddr, uint8_t bySpeed, int32_t dwTimeout)
{
    struct monitor *m = at(hid_open);
    if (!m)
        return 0;
    for (int i = 0; i < byBufferLen; i++)
        pBuffer[i] = m->i2c[bySlaveAddr][(uint8_t)(dwRegAddr + i)];
    return byBufferLen;
}

/* Status reports: the report's id, then settings first.. as little-endian uint16 */
static int report(Monitor_Handle h, uint8_t *ary, uint8_t id, int first, int count)
{
    struct monitor *m = at(h.index);
    if (!m)
        return 0;
    ary[0] = id;
    for (int i = 0; i < count; i++) {
        ary[1 + 2 * i] = m->v[first + i] & 0xFF;
        ary[2 + 2 * i] = m->v[first + i] >> 8;
    }
    memcpy(id == 0x50 ? m->report50 : m->report51, ary, 1 + 2 * count);
    return 1;
}

int GetCurrent_Status_50(Monitor_Handle h, uint8_t *ary) { return report(h, ary, 0x50, 0, 57); }
int GetCurrent_Status_51(Monitor_Handle h, uint8_t *ary) { return report(h, ary, 0x51, 57, 12); }

typedef struct { uint16_t field[69]; } UI_Value;

static void decode(const uint8_t *report, uint16_t *field, int count)
{
    for (int i = 0; i < count; i++)
        field[i] = report[1 + 2 * i] | report[2 + 2 * i] << 8;
}

UI_Value AssignValues(Monitor_Handle h)
{
    UI_Value ui = { { 0 } };
    struct monitor *m = at(h.index);
    if (m)
        decode(m->report50, ui.field, 57);
    return ui;
}

UI_Value AssignValues5051(Monitor_Handle h)
{
    UI_Value ui = AssignValues(h);
    struct monitor *m = at(h.index);
    if (m)
        decode(m->report51, ui.field + 57, 12);
    return ui;
}
