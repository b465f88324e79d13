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
#define ONOFF(getter, setter, id) GET(getter, id) SET_TO(Set##setter##ON, id, 1) SET_TO(Set##setter##OFF, id, 0)
#define INPUTS(setter, id) SET_TO(setter##HDMI1, id, 0) SET_TO(setter##HDMI2, id, 1) \
    SET_TO(setter##DP, id, 2) SET_TO(setter##TYPEC, id, 3)
#define MODE(name, mode) SET_TO(Set##name##_IXTELIO, PICTURE_MODE, mode) SET_TO(Set##name##_PRISATRO, PICTURE_MODE, mode)
#define DASH(name, id) void Set##name(Monitor_Handle h, double x) { set(h, id, (unsigned)lround(x)); } \
    SET_TO(name##DetectNA, id, 0xFFFF)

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
GETSET(Contrast, CONTRAST)
GETSET(Sharpness, SHARPNESS)
GETSET(BlackEQ, BLACK_EQ)
GETSET(ColorTemperature, COLOR_TEMPERATURE)
GETSET_AS(uint8_t, R, RED)
GETSET_AS(uint8_t, G, GREEN)
GETSET_AS(uint8_t, B, BLUE)
GETSET_AS(uint8_t, Gamma, GAMMA)
GETSET(ColorVibrance, COLOR_VIBRANCE)
GETSET(OverDrive, OVERDRIVE)
GETSET(LowBlueLight, LOW_BLUE_LIGHT)
GETSET(SuperResolution, SUPER_RESOLUTION)
GETSET(LocalDimming, LOCAL_DIMMING)
GETSET(OverClock, OVERCLOCK)
GETSET(LightEnhance, LIGHT_ENHANCE)
GETSET(ColorEnhance, COLOR_ENHANCE)
GETSET(DarkEnhance, DARK_ENHANCE)
ONOFF(AIM, AIM, AIM_STABILIZER)
ONOFF(FreeSync, FreeSync, FREESYNC)
GET(HDR, HDR)

/* Six-axis colour */
GETSET(RSaturation, R_SATURATION)
GETSET(RHue, R_HUE)
GETSET(GSaturation, G_SATURATION)
GETSET(GHue, G_HUE)
GETSET(BSaturation, B_SATURATION)
GETSET(BHue, B_HUE)
GETSET(CSaturation, C_SATURATION)
GETSET(CHue, C_HUE)
GETSET(MSaturation, M_SATURATION)
GETSET(MHue, M_HUE)
GETSET(YSaturation, Y_SATURATION)
GETSET(YHue, Y_HUE)

/* Picture modes and resets */
GET(PictureMode, PICTURE_MODE)
MODE(Standard, 0)
MODE(FPS, 1)
MODE(RTS, 2)
MODE(Movie, 3)
MODE(Reader, 4)
MODE(sRGB, 5)
MODE(Custom1, 6)
MODE(Custom2, 7)
MODE(Custom3, 8)
SET_TO(SetSELTEVIA_PRISATRO, PICTURE_MODE, 9)

static const uint8_t picture_settings[] = {
    BRIGHTNESS, CONTRAST, SHARPNESS, BLACK_EQ, COLOR_TEMPERATURE, RED, GREEN, BLUE, GAMMA,
    COLOR_VIBRANCE, OVERDRIVE, AIM_STABILIZER, LOW_BLUE_LIGHT, FREESYNC, SUPER_RESOLUTION,
    LOCAL_DIMMING, OVERCLOCK, LIGHT_ENHANCE, COLOR_ENHANCE, DARK_ENHANCE, R_SATURATION, R_HUE,
    G_SATURATION, G_HUE, B_SATURATION, B_HUE, C_SATURATION, C_HUE, M_SATURATION, M_HUE,
    Y_SATURATION, Y_HUE, PICTURE_MODE,
};

void SetPictureSingleReset(Monitor_Handle h, uint8_t number)
{
    if (number < SETTINGS)
        set(h, number, defaults[number]);
}

void Picture_Reset(Monitor_Handle h)
{
    for (size_t i = 0; i < sizeof picture_settings; i++)
        SetPictureSingleReset(h, picture_settings[i]);
}

/* Input, audio input and volume */
GET(Input, INPUT)
INPUTS(SetInput_, INPUT)
GETSET(AudioInput, AUDIO_INPUT)
GETSET(Volume, VOLUME)

/* PIP/PBP */
GET(PIP_PBP_ON_OFF, PIP_PBP_ON_OFF)
SET_TO(SetPIP_PBPOFF, PIP_PBP_ON_OFF, 0)
SET_TO(SetPIP_PBP2PIP, PIP_PBP_ON_OFF, 1)
SET_TO(SetPIP_PBP2PBP, PIP_PBP_ON_OFF, 2)
GETSET(PBPSouce, PBP_SOURCE)
GETSET(PBPDisplaySW, PBP_DISPLAY_SW)
GET(PBPAudioSW, PBP_AUDIO_SW)
SET_TO(SetPBPAudioSWMain, PBP_AUDIO_SW, 0)
SET_TO(SetPBPAudioSWSub, PBP_AUDIO_SW, 1)
void SetPBPAudioSW(Monitor_Handle h) { set(h, PBP_AUDIO_SW, !get(h, PBP_AUDIO_SW)); }
GETSET(PIPSize, PIP_SIZE)
GETSET(PIPLocation, PIP_LOCATION)

/* KVM */
GET(KVM_BC, KVM_BC)
SET_TO(SetKVM_B, KVM_BC, 0)
SET_TO(SetKVM_C, KVM_BC, 1)
GET(KVMBC_Enable, KVM_BC_ENABLE)
GETSET(KVMB_Input, KVM_B_INPUT)
INPUTS(SetKVMB_Input_, KVM_B_INPUT)
GETSET(KVMC_Input, KVM_C_INPUT)
INPUTS(SetKVMC_Input_, KVM_C_INPUT)

/* OSD settings and quick-switch keys */
GETSET(Trans, TRANS)
GETSET(OSDDisplayTime, OSD_DISPLAY_TIME)
GETSET(LEDIndicator, LED_INDICATOR)
GETSET(QuickSWUp, QUICK_SW_UP)
GETSET(QuickSWDown, QUICK_SW_DOWN)
GETSET(QuickSWRight, QUICK_SW_RIGHT)
GETSET(QuickSWLeft, QUICK_SW_LEFT)

/* Crosshair */
GET(Crosshair, CROSSHAIR)
SET_TO(SetCrosshairOFF, CROSSHAIR, 0)
SET_TO(SetCrosshair1ON, CROSSHAIR, 1)
SET_TO(SetCrosshair2ON, CROSSHAIR, 2)
SET_TO(SetCrosshair3ON, CROSSHAIR, 3)
SET_TO(SetCrosshair4ON, CROSSHAIR, 4)

void preview_crosshair(Monitor_Handle h, uint8_t style_number, uint8_t y, void *little_pic, int color_index, int tm_i)
{
    set(h, CROSSHAIR_PREVIEW, style_number);
}

/* Gaming overlays */
GET(Timer_UP_DOWN, COUNTER_UP_DOWN)
SET_TO(SetGamingTimerOFF, COUNTER_UP_DOWN, 0)
SET_TO(SetGamingTimerUP, COUNTER_UP_DOWN, 1)
SET_TO(SetGamingTimerDOWN, COUNTER_UP_DOWN, 2)
GET(GameTimer, GAME_TIMER)
void SetGamingTimer(Monitor_Handle h, uint8_t min, uint8_t sec) { set(h, GAME_TIMER, min << 8 | sec); }
GET(GameTimerPauseContinue, GAME_TIMER_ON)
SET_TO(SetGamingTimerPause, GAME_TIMER_ON, 0)
SET_TO(SetGamingTimerContinue, GAME_TIMER_ON, 1)
ONOFF(Counter_OnOff, Counter, COUNTER_ON_OFF)
GETSET(Counter_value, COUNTER_VALUE)
ONOFF(RefreshOn, Refresh, REFRESH_ON)
GET(SelteviaLocation, SELTEVIA_LOCATION)
SET_TO(SetSelteviaLocationLeftTop, SELTEVIA_LOCATION, 0)
SET_TO(SetSelteviaLocationLeftCenter, SELTEVIA_LOCATION, 1)
SET_TO(SetSelteviaLocationLeftBottom, SELTEVIA_LOCATION, 2)
SET_TO(SetSelteviaLocationRightTop, SELTEVIA_LOCATION, 3)
SET_TO(SetSelteviaLocationRightCenter, SELTEVIA_LOCATION, 4)
SET_TO(SetSelteviaLocationRightBottom, SELTEVIA_LOCATION, 5)

/* Dashboard: values rounded to whole numbers, 0xFFFF when not available */
ONOFF(DASHOn, DASH, DASH_ON)
GET(DASHLocation, DASH_LOCATION)
SET_TO(SetDASHLocationUP, DASH_LOCATION, 0)
SET_TO(SetDASHLocationDOWN, DASH_LOCATION, 1)
DASH(CPU_Temp, CPU_TEMP)
DASH(CPU_Freq, CPU_FREQ)
DASH(CPU_Fan, CPU_FAN)
DASH(CPU_Usage, CPU_USAGE)
DASH(GPU_Temp, GPU_TEMP)
DASH(GPU_Freq, GPU_FREQ)
DASH(GPU_Fan, GPU_FAN)
DASH(GPU_Usage, GPU_USAGE)
void SetMouse_DPI(Monitor_Handle h, int x) { set(h, MOUSE_DPI, x); }
SET_TO(DPIDetectNA, MOUSE_DPI, 0xFFFF)
ONOFF(MouseDPITitle, MouseDPITitle, MOUSE_DPI_TITLE)
ONOFF(CPUTempTitle, CPUTempTitle, CPU_TEMP_TITLE)
ONOFF(CPUFreqTitle, CPUFreqTitle, CPU_FREQ_TITLE)
ONOFF(CPUFanTitle, CPUFanTitle, CPU_FAN_TITLE)
ONOFF(CPUUsageTitle, CPUUsageTitle, CPU_USAGE_TITLE)
ONOFF(GPUTempTitle, GPUTempTitle, GPU_TEMP_TITLE)
ONOFF(GPUFreqTitle, GPUFreqTitle, GPU_FREQ_TITLE)
ONOFF(GPUFanTitle, GPUFanTitle, GPU_FAN_TITLE)
ONOFF(GPUUsageTitle, GPUUsageTitle, GPU_USAGE_TITLE)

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
