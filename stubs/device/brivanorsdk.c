/* Stand-in for BrivanorSDK.dll (the Win-Con system library used by Wcon): system information as
   fixed stand-in values, EEPROM bytes, one DIO register per slot (inputs read back the outputs),
   I-8024 analog outputs read back by the I-8017H input, I-8090 encoder counts and the I-8091
   motion card (every move has finished when the call returns, except the continuous ones). */
#include <math.h>
#include <string.h>
#include <time.h>
#include "device.h"

/* ---- system information ---- */
static uint8_t bv_slot87k;

static void bv_text16(uint16_t *buf, const char *s)
{
    int i;
    for (i = 0; s[i]; i++) buf[i] = (uint8_t)s[i];
    buf[i] = 0;
}

EXPORT void GetOSversion(uint16_t *buf) { bv_text16(buf, "OS 1.0 (stand-in)"); }
EXPORT void GetSDKversion(uint16_t *buf) { bv_text16(buf, "SDK 1.0 (stand-in)"); }

/* 10 bytes, NUL-padded: "stand-in" and the slot digit. */
EXPORT int16_t GetNameOfModule(int32_t slot, uint8_t *buf)
{
    memset(buf, 0, 10);
    memcpy(buf, "stand-in", 8);
    buf[8] = (uint8_t)('0' + (slot & 7));
    return 0;
}

/* 8 bytes, most significant first: 00 00 00 00 00 00 01 02 (258). */
EXPORT int16_t GetSystemSerialNumber(uint8_t *buf)
{
    memset(buf, 0, 8);
    buf[6] = 1;
    buf[7] = 2;
    return 0;
}

EXPORT int16_t GetModuleType(int32_t slot) { return 0; }
EXPORT uint32_t GetSlotAddr(int32_t slot) { return 0x10000000u + (uint32_t)(slot & 15) * 0x10000u; }
EXPORT void ChangeSlotTo87K(uint8_t slotNo) { bv_slot87k = slotNo; }
EXPORT uint8_t IoReadByte(uint32_t address) { return 0; }

EXPORT uint32_t GetTimeTicks(void)
{
    struct timespec t;
    clock_gettime(CLOCK_MONOTONIC, &t);
    return (uint32_t)(t.tv_sec * 1000 + t.tv_nsec / 1000000);
}

/* ---- EEPROM ---- */
static uint8_t bv_eep[256][256];

EXPORT void WriteEEP(int32_t block, int32_t offset, uint8_t ucData) { bv_eep[block & 255][offset & 255] = ucData; }
EXPORT uint8_t ReadEEP(int32_t block, int32_t offset) { return bv_eep[block & 255][offset & 255]; }

/* ---- slot DIO register: every write replaces it, the reads cut it to their width ---- */
static uint32_t bv_dio[16];

EXPORT void WriteDIOData32(int32_t slot, uint32_t dw) { bv_dio[slot & 15] = dw; }
EXPORT void DO_32(int32_t slot, uint32_t cdata) { bv_dio[slot & 15] = cdata; }
EXPORT void DO_16(int32_t slot, uint16_t cdata) { bv_dio[slot & 15] = cdata; }
EXPORT void DO_8(int32_t slot, uint8_t cdata) { bv_dio[slot & 15] = cdata; }
EXPORT void DIO_DO_16(int32_t slot, uint16_t data) { bv_dio[slot & 15] = data; }
EXPORT void DIO_DO_8(int32_t slot, uint8_t data) { bv_dio[slot & 15] = data; }
EXPORT uint32_t GetDIOData32(int32_t slot) { return bv_dio[slot & 15]; }
EXPORT uint32_t DI_32(int32_t slot) { return bv_dio[slot & 15]; }
EXPORT uint16_t DI_16(int32_t slot) { return (uint16_t)bv_dio[slot & 15]; }
EXPORT uint8_t DI_8(int32_t slot) { return (uint8_t)bv_dio[slot & 15]; }

/* ---- I-8024 analog output: codes per slot/channel, and which one was written last ---- */
enum { BV_NONE, BV_V, BV_MA };
static struct { int16_t vcode, icode; int last; } bv_ao[16][16];

EXPORT void I8024_Initial(int32_t Slot) { memset(bv_ao[Slot & 15], 0, sizeof bv_ao[0]); }
EXPORT void I8024_VoltageHexOut(int32_t slot, int32_t ch, int16_t data)
{
    bv_ao[slot & 15][ch & 15].vcode = data;
    bv_ao[slot & 15][ch & 15].last = BV_V;
}
EXPORT void I8024_CurrentHexOut(int32_t slot, int32_t ch, int16_t data)
{
    bv_ao[slot & 15][ch & 15].icode = data;
    bv_ao[slot & 15][ch & 15].last = BV_MA;
}
EXPORT int16_t I8024_VoltageHexOutReadBack(int32_t slot, int32_t ch) { return bv_ao[slot & 15][ch & 15].vcode; }
EXPORT int16_t I8024_CurrentHexOutReadBack(int32_t slot, int32_t ch) { return bv_ao[slot & 15][ch & 15].icode; }

/* ---- I-8017H analog input: reads the I-8024 output of the selected slot/channel ---- */
static int bv_ai_slot, bv_ai_ch, bv_ai_gain[16][16], bv_ai_mode[16][16];
static uint16_t bv_ai_led[16];
static const double bv_fs[5] = { 10, 5, 2.5, 1.25, 20 };

EXPORT void Init_8017H(int32_t slot) { bv_ai_slot = slot & 15; }
EXPORT void Set_8017H_Channel_Gain_Mode(int32_t slot, int32_t ch, int16_t gain, int16_t mode)
{
    bv_ai_slot = slot & 15;
    bv_ai_ch = ch & 15;
    bv_ai_gain[bv_ai_slot][bv_ai_ch] = (uint16_t)gain % 5;
    bv_ai_mode[bv_ai_slot][bv_ai_ch] = mode;
}
EXPORT void Set_8017H_LED(int32_t slot, uint16_t led) { bv_ai_led[slot & 15] = led; }

EXPORT int16_t Get_AD_HValue(void)
{
    double x, raw;
    if (bv_ao[bv_ai_slot][bv_ai_ch].last == BV_NONE) return 0;
    if (bv_ao[bv_ai_slot][bv_ai_ch].last == BV_V) x = bv_ao[bv_ai_slot][bv_ai_ch].vcode * 20.0 / 16383 - 10;
    else x = bv_ao[bv_ai_slot][bv_ai_ch].icode * 20.0 / 16383;
    raw = round(x / bv_fs[bv_ai_gain[bv_ai_slot][bv_ai_ch]] * 32768);
    return (int16_t)(raw > 32767 ? 32767 : raw < -32768 ? -32768 : raw);
}

/* ---- I-8090 encoder card: counts per card/axis (nothing in the API moves them) ---- */
static int32_t bv_enc[16][3];
static uint8_t bv_enc_slot[16], bv_enc_mode[16][3];

EXPORT uint8_t i8090_REGISTRATION(uint8_t cardNo, int32_t slot)
{
    bv_enc_slot[cardNo & 15] = (uint8_t)slot;
    return slot >= 0 && slot < 8;
}
EXPORT void i8090_INIT_CARD(uint8_t cardNo, uint8_t x_mode, uint8_t y_mode, uint8_t z_mode)
{
    bv_enc_mode[cardNo & 15][0] = x_mode;
    bv_enc_mode[cardNo & 15][1] = y_mode;
    bv_enc_mode[cardNo & 15][2] = z_mode;
}
EXPORT uint16_t i8090_GET_ENCODER(uint8_t cardNo, uint8_t axis) { return (uint16_t)bv_enc[cardNo & 15][axis % 3]; }
EXPORT int32_t i8090_GET_ENCODER32(uint8_t cardNo, uint8_t axis) { return bv_enc[cardNo & 15][axis % 3]; }
EXPORT void i8090_RESET_ENCODER(uint8_t cardNo, uint8_t axis) { bv_enc[cardNo & 15][axis % 3] = 0; }
EXPORT void i8090_RESET_ENCODER32(uint8_t cardNo, uint8_t axis) { bv_enc[cardNo & 15][axis % 3] = 0; }
EXPORT uint8_t i8090_GET_INDEX(uint8_t cardNo) { return 0; }
EXPORT void i8090_ENCODER32_ISR(uint8_t cardNo) { }

/* Stand-in only: sets a count, as turning the encoder would. */
EXPORT void stub_i8090_set_count(uint8_t cardNo, uint8_t axis, int32_t count) { bv_enc[cardNo & 15][axis % 3] = count; }

/* ---- I-8091 motion card: axis byte 1 = X, 2 = Y (0 is taken as X) ---- */
static struct {
    uint8_t slot, limit[2], moving[2], defdir[2], mode[2], son[2], nc, dda, accdec;
    uint16_t low, high, speed[2];
    int32_t pos[2];
} bv_mc[16];

#define BV_MC(c) bv_mc[(c) & 15]
#define BV_AX(a) ((a) == 2)

EXPORT uint8_t i8091_REGISTRATION(uint8_t cardNo, int32_t slot)
{
    BV_MC(cardNo).slot = (uint8_t)slot;
    return slot >= 0 && slot < 8;
}
EXPORT uint8_t i8091_LIMIT_X(uint8_t cardNo) { return BV_MC(cardNo).limit[0]; }
EXPORT uint8_t i8091_LIMIT_Y(uint8_t cardNo) { return BV_MC(cardNo).limit[1]; }
EXPORT void i8091_WAIT_X(uint8_t cardNo) { BV_MC(cardNo).moving[0] = 0; }
EXPORT void i8091_WAIT_Y(uint8_t cardNo) { BV_MC(cardNo).moving[1] = 0; }
EXPORT uint8_t i8091_IS_X_STOP(uint8_t cardNo) { return !BV_MC(cardNo).moving[0]; }
EXPORT uint8_t i8091_IS_Y_STOP(uint8_t cardNo) { return !BV_MC(cardNo).moving[1]; }

EXPORT void i8091_SET_VAR(uint8_t cardNo, uint8_t set_DDA_cycle, uint8_t set_Acc_Dec, uint16_t set_Low_Speed, uint16_t set_High_Speed)
{
    BV_MC(cardNo).dda = set_DDA_cycle;
    BV_MC(cardNo).accdec = set_Acc_Dec;
    BV_MC(cardNo).low = set_Low_Speed;
    BV_MC(cardNo).high = set_High_Speed;
}
EXPORT void i8091_SET_DEFDIR(uint8_t cardNo, uint8_t defdirX, uint8_t defdirY) { BV_MC(cardNo).defdir[0] = defdirX; BV_MC(cardNo).defdir[1] = defdirY; }
EXPORT void i8091_SET_MODE(uint8_t cardNo, uint8_t modeX, uint8_t modeY) { BV_MC(cardNo).mode[0] = modeX; BV_MC(cardNo).mode[1] = modeY; }
EXPORT void i8091_SET_SERVO_ON(uint8_t cardNo, uint8_t sonX, uint8_t sonY) { BV_MC(cardNo).son[0] = sonX; BV_MC(cardNo).son[1] = sonY; }
EXPORT void i8091_SET_NC(uint8_t cardNo, uint8_t sw) { BV_MC(cardNo).nc = sw; }
EXPORT void i8091_RESET_SYSTEM(uint8_t cardNo)
{
    uint8_t slot = BV_MC(cardNo).slot;
    memset(&BV_MC(cardNo), 0, sizeof bv_mc[0]);
    BV_MC(cardNo).slot = slot;
}

EXPORT void i8091_STOP_X(uint8_t cardNo) { BV_MC(cardNo).moving[0] = 0; }
EXPORT void i8091_STOP_Y(uint8_t cardNo) { BV_MC(cardNo).moving[1] = 0; }
EXPORT void i8091_STOP_ALL(uint8_t cardNo) { BV_MC(cardNo).moving[0] = BV_MC(cardNo).moving[1] = 0; }
EXPORT void i8091_EMG_STOP(uint8_t cardNo) { BV_MC(cardNo).moving[0] = BV_MC(cardNo).moving[1] = 0; }
EXPORT void i8091_SLOW_STOP(uint8_t cardNo, uint8_t AXIS) { BV_MC(cardNo).moving[BV_AX(AXIS)] = 0; }
EXPORT void i8091_SLOW_DOWN(uint8_t cardNo, uint8_t AXIS) { }

EXPORT void i8091_LSP_ORG(uint8_t cardNo, uint8_t DIR, uint8_t AXIS) { BV_MC(cardNo).pos[BV_AX(AXIS)] = 0; }
EXPORT void i8091_HSP_ORG(uint8_t cardNo, uint8_t DIR, uint8_t AXIS) { BV_MC(cardNo).pos[BV_AX(AXIS)] = 0; }
EXPORT void i8091_LSP_PULSE_MOVE(uint8_t cardNo, uint8_t AXIS, int32_t pulseN) { BV_MC(cardNo).pos[BV_AX(AXIS)] += pulseN; }
EXPORT void i8091_HSP_PULSE_MOVE(uint8_t cardNo, uint8_t AXIS, int32_t pulseN) { BV_MC(cardNo).pos[BV_AX(AXIS)] += pulseN; }
EXPORT void i8091_LSP_MOVE(uint8_t cardNo, uint8_t DIR, uint8_t AXIS) { BV_MC(cardNo).moving[BV_AX(AXIS)] = 1; }
EXPORT void i8091_HSP_MOVE(uint8_t cardNo, uint8_t DIR, uint8_t AXIS) { BV_MC(cardNo).moving[BV_AX(AXIS)] = 1; }
EXPORT void i8091_CSP_MOVE(uint8_t cardNo, uint8_t DIR, uint8_t AXIS, uint16_t move_speed)
{
    BV_MC(cardNo).moving[BV_AX(AXIS)] = 1;
    BV_MC(cardNo).speed[BV_AX(AXIS)] = move_speed;
}

/* Interpolation: relative moves of X and Y to the end point; a circle ends where it started. */
static void bv_move2(uint8_t cardNo, int32_t x, int32_t y) { BV_MC(cardNo).pos[0] += x; BV_MC(cardNo).pos[1] += y; }

EXPORT void i8091_INTP_PULSE(uint8_t cardNo, int16_t Xpulse, int16_t Ypulse) { bv_move2(cardNo, Xpulse, Ypulse); }
EXPORT void i8091_INTP_LINE(uint8_t cardNo, int32_t Xpulse, int32_t Ypulse) { bv_move2(cardNo, Xpulse, Ypulse); }
EXPORT void i8091_INTP_LINE02(uint8_t cardNo, int32_t x, int32_t y, uint16_t speed, uint8_t acc_mode) { bv_move2(cardNo, x, y); }
EXPORT void i8091_INTP_CIRCLE02(uint8_t cardNo, int32_t x, int32_t y, uint8_t dir, uint16_t speed, uint8_t acc_mode) { }
EXPORT void i8091_INTP_ARC02(uint8_t cardNo, int32_t x, int32_t y, int32_t R, uint8_t dir, uint16_t speed, uint8_t acc_mode) { bv_move2(cardNo, x, y); }
EXPORT char i8091_INTP_STOP(void) { return 0; }
