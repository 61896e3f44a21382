/* Stand-in for I7000CE.dll (DCON I-7000 serial, I-8000 slot and I-87000 modules).
   Every call takes the callers' buffers: the I-7000 calls a 16-bit word buffer s, the 8K and 87K
   calls a 32-bit word buffer w, plus a float buffer f and two byte buffers nothing reads.
   [0]=port, [1]=address, [2]=module id; the 8K calls also carry the slot in w[7].
   Modules are kept per port/address (and slot for the 8K calls), created on first use with all
   fields 0, the configured address = its address and its type code = the module id of that call.
   Inputs read back the outputs of the same module (loopback): digital inputs read the outputs,
   counters count rising output edges, latches record edges, analog inputs read the analog output
   of the same channel. Engineering, %FSR and hex values share one stored value (hex = the value
   as a 16-bit integer). Results go only to the slots the callers read; every call returns 0. */
#include <math.h>
#include "device.h"

#define NONE 0xFF
#define MAXMOD 256

typedef struct {
    uint8_t port, addr, slot;
    uint32_t do_val, latch_rise, latch_fall, counter[32];
    uint8_t stopped[32];
    uint32_t preset[32], maxval[32], c_alarm_lim[32];
    uint32_t do_safe, do_poweron;
    float ao[32], ao_safe[32], ao_poweron[32], ao_startup[32];
    float alarm_lim[32][2];
    uint32_t alarm_mode[32][2];
    uint8_t alarm_en, alarm_latchmode;
    float lm[4]; uint8_t lm_en;
    uint16_t led;
    uint32_t cfg_addr, cfg_type, cfg_baud, cfg_fmt, cfg_freq;
    uint16_t in_mode, mod_mode, gate_mode, c_alarm_mask;
    float level_volt[2], led7080; int32_t min_width[2];
    uint16_t wdt_en, wdt_interval; uint8_t reset_flag;
} Module;

static Module mods[MAXMOD];
static int nmod;

static Module *mod(uint32_t port, uint32_t addr, uint32_t slot, uint32_t id)
{
    port &= 0xFF; addr &= 0xFF;
    for (int i = 0; i < nmod; i++)
        if (mods[i].port == port && mods[i].addr == addr && mods[i].slot == slot) return &mods[i];
    if (nmod < MAXMOD) nmod++;
    Module *m = &mods[nmod - 1];
    *m = (Module){ .port = port, .addr = addr, .slot = slot, .cfg_addr = addr, .cfg_type = id, .reset_flag = 1 };
    return m;
}

/* Every change of the outputs: edges into the latches, rising edges into the counters. */
static void setdo(Module *m, uint32_t v)
{
    uint32_t rise = ~m->do_val & v, fall = m->do_val & ~v;
    m->latch_rise |= rise; m->latch_fall |= fall;
    for (int b = 0; b < 32; b++)
        if ((rise >> b & 1) && !m->stopped[b]) m->counter[b]++;
    m->do_val = v;
}
static void setbit(Module *m, uint32_t b, uint32_t on)
{
    b &= 31;
    setdo(m, on ? m->do_val | 1u << b : m->do_val & ~(1u << b));
}
static float ai(Module *m, uint32_t ch)
{
    float v = m->ao[ch & 31];
    if (m->lm_en && m->lm[1] != m->lm[0])
        v = m->lm[2] + (v - m->lm[0]) * (m->lm[3] - m->lm[2]) / (m->lm[1] - m->lm[0]);
    return v;
}
static uint16_t hex(float v) { return (uint16_t)(int16_t)lrintf(v); }
static float fromhex(uint32_t h) { return (float)(int16_t)h; }
static void put32(uint16_t *s, uint32_t v) { s[7] = v >> 16; s[8] = v & 0xFFFF; }
/* The single-channel 7016 and 7021 leave the channel slot stale: they use channel 0. */
static uint32_t ach(uint16_t *s, int i) { return (s[2] == 0x7016 || s[2] == 0x7021) ? 0 : s[i] & 31; }

#define S7(name) EXPORT uint16_t name(uint16_t *s, float *f, uint8_t *tx, uint8_t *rx)
#define W8(name) EXPORT uint16_t name(uint32_t *w, float *f, uint8_t *tx, uint8_t *rx)
#define M7 Module *m = mod(s[0], s[1], NONE, s[2])
#define MK Module *m = mod(w[0], w[1], NONE, w[2])
#define M8 Module *m = mod(w[0], w[1], w[7] & 15, w[2])
#define CH(x) ((x) & 31)
#define LH(x) ((x) != 0)

/* I-7000 */
EXPORT uint16_t Get_Dll_Version(void) { return 0x0100; }
S7(HostIsOK) { return 0; }
S7(ReadModuleResetStatus) { M7; s[5] = m->reset_flag; m->reset_flag = 0; return 0; }
S7(ToSetupHostWatchdog) { M7; m->wdt_en = s[5]; m->wdt_interval = s[7]; return 0; }
S7(ToReadHostWatchdog) { M7; s[5] = m->wdt_en; s[7] = m->wdt_interval; return 0; }
S7(ReadModuleHostWatchdogStatus) { s[5] = 0; return 0; } /* no time base: never timed out */
S7(ResetModuleHostWatchdogStatus) { return 0; }
S7(SetSafeValueForDo) { M7; m->do_safe = s[5]; return 0; }
S7(SetPowerOnValueForDo) { M7; m->do_poweron = s[5]; return 0; }
S7(SetSafeValueForAo) { M7; m->ao_safe[ach(s, 5)] = f[0]; return 0; }
S7(ReadSafeValueForAo) { M7; f[0] = m->ao_safe[ach(s, 5)]; return 0; }
S7(SetPowerOnValueForAo) { M7; m->ao_poweron[ach(s, 5)] = f[0]; return 0; }
S7(ReadPowerOnValueForAo) { M7; f[0] = m->ao_poweron[ach(s, 5)]; return 0; }
S7(SetPowerOnSafeValue) { M7; m->do_poweron = s[5]; m->do_safe = s[7]; return 0; }
S7(ReadPowerOnValueForDo) { M7; s[5] = m->do_poweron; return 0; }
S7(ReadSafeValueForDo) { M7; s[5] = m->do_safe; return 0; }
S7(ReadConfigStatus) { M7; s[7] = m->cfg_addr; s[8] = m->cfg_type; s[9] = m->cfg_baud; s[10] = m->cfg_fmt; return 0; }
S7(AnalogIn) { M7; f[0] = ai(m, ach(s, 5)); return 0; }
S7(AnalogInFsr) { M7; f[0] = ai(m, ach(s, 5)); return 0; }
S7(AnalogInHex) { M7; s[7] = hex(ai(m, ach(s, 5))); return 0; }
S7(AnalogIn8) { M7; for (int i = 0; i < 8; i++) f[i] = ai(m, i); return 0; }
S7(In8_7017) { M7; for (int i = 0; i < 8; i++) f[i] = ai(m, i); return 0; }
S7(AnalogInAll)
{
    M7;
    for (int i = 0; i < 8; i++) {
        f[i] = ai(m, i);
        if (s[7] == 2) s[8 + i] = hex(f[i]);
    }
    return 0;
}
S7(AnalogOut) { M7; m->ao[ach(s, 5)] = f[0]; return 0; }
S7(AnalogOutHex) { M7; m->ao[ach(s, 5)] = fromhex(s[7]); return 0; }
S7(AnalogOutFsr) { M7; m->ao[ach(s, 5)] = f[0]; return 0; }
S7(AnalogOutReadBack) { M7; f[0] = m->ao[ach(s, 7)]; return 0; }
S7(AnalogOutReadBackHex) { M7; s[9] = hex(m->ao[ach(s, 7)]); return 0; }
S7(AnalogOutReadBackFsr) { M7; f[0] = m->ao[ach(s, 7)]; return 0; }
S7(DigitalOut) { M7; setdo(m, s[5]); return 0; }
S7(DigitalBitOut) { M7; setbit(m, s[7], s[8]); return 0; }
S7(DigitalOut_7016)
{
    M7;
    int sh = (s[7] & 1) * 2;
    setdo(m, (m->do_val & ~(3u << sh)) | (s[5] & 3u) << sh);
    return 0;
}
S7(DigitalOutReadBack) { M7; s[5] = m->do_val; return 0; }
S7(DigitalIn) { M7; s[5] = m->do_val; return 0; }
S7(DigitalInCounterRead) { M7; s[7] = m->counter[CH(s[5])]; return 0; }
S7(ClearDigitalInCounter) { M7; m->counter[CH(s[5])] = 0; return 0; }
S7(DigitalInLatch) { M7; s[7] = s[5] ? m->latch_rise : m->latch_fall; return 0; }
S7(ClearDigitalInLatch) { M7; m->latch_rise = m->latch_fall = 0; return 0; }
S7(ThermocoupleOpen_7011) { s[5] = 0; return 0; } /* no thermocouple: always closed */
S7(EnableAlarm) { M7; m->alarm_en = 1; m->alarm_latchmode = s[5]; return 0; }
S7(DisableAlarm) { M7; m->alarm_en = 0; return 0; }
S7(ClearLatchAlarm) { return 0; }
S7(SetAlarmLimitValue) { M7; m->alarm_lim[0][LH(s[5])] = f[0]; return 0; }
S7(ReadAlarmLimitValue) { M7; f[0] = m->alarm_lim[0][LH(s[5])]; return 0; }
S7(ReadOutputAlarmState) { M7; s[7] = m->alarm_en ? (m->alarm_latchmode ? 2 : 1) : 0; s[8] = m->do_val; return 0; }
S7(ReadEventCounter) { M7; s[7] = m->counter[0]; return 0; }
S7(ClearEventCounter) { M7; m->counter[0] = 0; return 0; }
S7(SetLedDisplay_7033) { M7; m->led = s[5]; return 0; }
S7(GetLedDisplay_7033) { M7; s[5] = m->led; return 0; }
S7(SetLedDisplay) { M7; m->led = s[5]; return 0; }
S7(GetLedDisplay) { M7; s[5] = m->led; return 0; }
S7(SetupLinearMapping) { M7; for (int i = 0; i < 4; i++) m->lm[i] = f[i]; return 0; }
S7(EnableLinearMapping) { M7; m->lm_en = 1; return 0; }
S7(DisableLinearMapping) { M7; m->lm_en = 0; return 0; }
S7(ReadLinearMappingStatus) { M7; s[5] = m->lm_en; return 0; }
S7(ReadSourceValueOfLM) { M7; f[0] = m->lm[0]; f[1] = m->lm[1]; return 0; }
S7(ReadTargetValueOfLM) { M7; f[0] = m->lm[2]; f[1] = m->lm[3]; return 0; }

/* I-7080 counter/frequency module: counters are s[5]; 32-bit results in s[7]=high, s[8]=low. */
S7(CounterIn_7080) { M7; put32(s, m->counter[CH(s[5])]); return 0; }
S7(ReadCounterMaxValue_7080) { M7; put32(s, m->maxval[CH(s[5])]); return 0; }
EXPORT uint16_t SetCounterMaxValue_7080(uint16_t *s, float *f, uint8_t *tx, uint8_t *rx, uint32_t v) { M7; m->maxval[CH(s[5])] = v; return 0; }
S7(ReadAlarmLimitValue_7080) { M7; put32(s, m->c_alarm_lim[CH(s[5])]); return 0; }
EXPORT uint16_t SetAlarmLimitValue_7080(uint16_t *s, float *f, uint8_t *tx, uint8_t *rx, uint32_t v) { M7; m->c_alarm_lim[CH(s[5])] = v; return 0; }
S7(EnableCounterAlarm_7080) { M7; m->c_alarm_mask |= 1u << (s[5] & 15); return 0; }
S7(DisableCounterAlarm_7080) { M7; m->c_alarm_mask &= ~(1u << (s[5] & 15)); return 0; }
S7(EnableCounterAlarm_7080D) { M7; m->c_alarm_mask = s[5]; return 0; }
S7(DisableCounterAlarm_7080D) { M7; m->c_alarm_mask = 0; return 0; }
S7(ReadCounterStatus_7080) { M7; s[7] = !m->stopped[CH(s[5])]; return 0; }
S7(ClearCounter_7080) { M7; m->counter[CH(s[5])] = m->preset[CH(s[5])]; return 0; }
S7(ReadOutputAlarmState_7080) { M7; s[7] = m->c_alarm_mask; s[8] = m->do_val; return 0; }
S7(SetInputSignalMode_7080) { M7; m->in_mode = s[5]; return 0; }
S7(ReadInputSignalMode_7080) { M7; s[7] = m->in_mode; return 0; }
EXPORT uint16_t PresetCounterValue_7080(uint16_t *s, float *f, uint8_t *tx, uint8_t *rx, uint32_t v) { M7; m->preset[CH(s[5])] = v; return 0; }
S7(ReadPresetCounterValue_7080) { M7; put32(s, m->preset[CH(s[5])]); return 0; }
S7(StartCounting_7080) { M7; m->stopped[CH(s[5])] = !s[7]; return 0; }
S7(SetModuleMode_7080) { M7; m->mod_mode = s[5]; return 0; }
S7(ReadModuleMode_7080) { M7; s[5] = m->mod_mode; return 0; }
S7(SetLevelVolt_7080) { M7; m->level_volt[LH(s[5])] = f[0]; return 0; }
S7(ReadLevelVolt_7080) { M7; f[0] = m->level_volt[LH(s[5])]; return 0; }
EXPORT uint16_t SetMinSignalWidth_7080(uint16_t *s, float *f, uint8_t *tx, uint8_t *rx, int32_t v) { M7; m->min_width[LH(s[5])] = v; return 0; }
S7(ReadMinSignalWidth_7080) { M7; s[7] = m->min_width[LH(s[5])]; return 0; }
S7(SetGateMode_7080) { M7; m->gate_mode = s[5]; return 0; }
S7(ReadGateMode_7080) { M7; s[5] = m->gate_mode; return 0; }
S7(DataToLED_7080) { M7; m->led7080 = f[0]; return 0; }
S7(SetConfiguration_7080)
{
    M7;
    m->cfg_freq = s[5]; m->cfg_addr = s[7]; m->cfg_type = s[8]; m->cfg_baud = s[9]; m->cfg_fmt = s[10];
    return 0;
}

/* I-8000 modules in a slot (w[7], read before any result is written); channel w[5]. */
W8(AnalogIn_8K) { M8; f[0] = ai(m, w[5]); return 0; }
W8(AnalogInFsr_8K) { M8; f[0] = ai(m, w[5]); return 0; }
W8(AnalogInHex_8K) { M8; w[7] = hex(ai(m, w[5])); return 0; }
W8(AnalogInAll_8K) { M8; for (int i = 0; i < 8; i++) f[i] = ai(m, i); return 0; }
W8(AnalogOutReadBack_8K) { M8; f[0] = m->ao[CH(w[5])]; return 0; }
W8(AnalogOut_8K) { M8; m->ao[CH(w[5])] = f[0]; return 0; }
W8(SetAlarmConnect_8K) { return 0; }
W8(SetAlarmLimitValue_8K) { M8; m->alarm_lim[CH(w[5])][LH(w[8])] = f[0]; return 0; }
W8(ReadAlarmLimitValue_8K) { M8; f[0] = m->alarm_lim[CH(w[5])][LH(w[8])]; return 0; }
W8(ClearLatchAlarm_8K) { return 0; }
W8(SetAlarmMode_8K) { M8; m->alarm_mode[CH(w[5])][LH(w[8])] = w[9]; return 0; }
W8(ReadAlarmMode_8K) { M8; w[9] = m->alarm_mode[CH(w[5])][LH(w[8])]; return 0; }
W8(ReadAlarmStatus_8K)
{
    M8;
    uint32_t ch = CH(w[5]);
    w[8] = m->alarm_mode[ch][1] && ai(m, ch) > m->alarm_lim[ch][1];
    w[9] = m->alarm_mode[ch][0] && ai(m, ch) < m->alarm_lim[ch][0];
    return 0;
}
W8(ReadConfigurationStatus_8K) { M8; w[8] = m->cfg_type; w[9] = m->cfg_fmt; return 0; }
W8(SetStartUpValue_8K) { M8; m->ao_startup[CH(w[5])] = m->ao[CH(w[5])]; return 0; }
W8(ReadStartUpValue_8K) { M8; f[0] = m->ao_startup[CH(w[5])]; return 0; }
W8(DigitalOut_8K) { M8; setdo(m, w[5]); return 0; }
W8(DigitalBitOut_8K) { M8; setbit(m, w[8], w[5]); return 0; }
W8(DigitalIn_8K) { M8; w[5] = m->do_val; return 0; }
W8(DigitalOutReadBack_8K) { M8; w[5] = m->do_val; return 0; }

/* I-87000 modules: no slot; channel w[5], except the analog output read-backs (w[7]). */
W8(DigitalOut_87K) { MK; setdo(m, w[5]); return 0; }
W8(DigitalBitOut_87K) { MK; setbit(m, w[7], w[8]); return 0; }
W8(DigitalIn_87K) { MK; w[5] = m->do_val; return 0; }
W8(DigitalOutReadBack_87K) { MK; w[5] = m->do_val; return 0; }
W8(DigitalInCounterRead_87K) { MK; w[7] = m->counter[CH(w[5])]; return 0; }
W8(ClearDigitalInCounter_87K) { MK; m->counter[CH(w[5])] = 0; return 0; }
W8(DigitalInLatch_87K) { MK; w[7] = w[5] ? m->latch_rise : m->latch_fall; return 0; }
W8(ClearDigitalInLatch_87K) { MK; m->latch_rise = m->latch_fall = 0; return 0; }
W8(AnalogIn_87K) { MK; f[0] = ai(m, w[5]); return 0; }
W8(AnalogInFsr_87K) { MK; f[0] = ai(m, w[5]); return 0; }
W8(AnalogInHex_87K) { MK; w[7] = hex(ai(m, w[5])); return 0; }
W8(AnalogInAll_87K) { MK; for (int i = 0; i < 8; i++) f[i] = ai(m, i); return 0; }
W8(AnalogOut_87K) { MK; m->ao[CH(w[5])] = f[0]; return 0; }
W8(AnalogOutFsr_87K) { MK; m->ao[CH(w[5])] = f[0]; return 0; }
W8(AnalogOutHex_87K) { MK; m->ao[CH(w[5])] = fromhex(w[7]); return 0; }
W8(AnalogOutReadBack_87K) { MK; f[0] = m->ao[CH(w[7])]; return 0; }
W8(AnalogOutReadBackFsr_87K) { MK; f[0] = m->ao[CH(w[7])]; return 0; }
W8(AnalogOutReadBackHex_87K) { MK; w[9] = hex(m->ao[CH(w[7])]); return 0; }
W8(ReadConfigurationStatus_87K) { MK; w[8] = m->cfg_type; w[9] = m->cfg_fmt; return 0; }
W8(SetStartUpValue_87K) { MK; m->ao_startup[CH(w[5])] = m->ao[CH(w[5])]; return 0; }
W8(ReadStartUpValue_87K) { MK; f[0] = m->ao_startup[CH(w[5])]; return 0; }
W8(ReadCounter) { MK; w[9] = m->counter[CH(w[5])]; if (w[8] == 2) w[10] = 0; return 0; }
W8(ClearCounter) { MK; m->counter[CH(w[5])] = 0; return 0; }
W8(ReadFreq) { w[9] = 0; return 0; } /* outputs change only by calls: no frequency */
W8(SetCounterStatus) { MK; m->stopped[CH(w[5])] = !w[8]; return 0; }
W8(ReadCounterStatus) { MK; w[8] = !m->stopped[CH(w[5])]; return 0; }
