/* Stand-in for XWBoardSDK.dll (the XW expansion board): GPIO levels and settings per pin, an I2C
   EEPROM of 8 blocks of 256 bytes (writes refused while write-protected), LEDs, and the XW I/O
   board: inputs read back the outputs (loopback), rising edges count and latch, falling edges
   latch, analog inputs read back the analog outputs. */
#include <math.h>
#include <string.h>
#include "device.h"

#define XW_AI 8

static int32_t gpio_val[128], gpio_dir[128], gpio_af[128], gpio_afmode[128], clk11;
static struct { uint32_t freq; int32_t duty, en; } gpio_pwm[128];
static uint8_t eep[8][256];
static int eep_protected = 1, eep_cursor;
static uint32_t leds, dout, latch[2], cnt[32];
static int32_t xwid, ovf[32];
static float ao[XW_AI];

EXPORT void pac_GetXWBOARDSDKVersion(uint8_t *version) { strcpy((char *)version, "1.0.0 (stand-in)"); }

EXPORT int32_t Get_GPIO_Pin_Status(int32_t pin) { return gpio_val[pin & 127]; }
EXPORT void Set_GPIO_Pin_Status(int32_t pin, int32_t value) { gpio_val[pin & 127] = value; }
EXPORT void setGPIOInput(int32_t pin) { gpio_dir[pin & 127] = 0; }
EXPORT void setGPIOOutput(int32_t pin, int32_t value) { gpio_dir[pin & 127] = 1; gpio_val[pin & 127] = value; }
EXPORT void setGPIOAltFunc(int32_t pin, int32_t af, int32_t mode) { gpio_af[pin & 127] = af; gpio_afmode[pin & 127] = mode; }
EXPORT void setGPIO11_ClockOut(int32_t enable) { clk11 = enable; }

EXPORT void setGPIO_PWM(int32_t pin, uint32_t freq, int32_t duty, int32_t enable)
{
    gpio_pwm[pin & 127].freq = freq;
    gpio_pwm[pin & 127].duty = duty;
    gpio_pwm[pin & 127].en = enable;
}

EXPORT int32_t XEE_Init(int32_t clk, int32_t sda, int32_t wp, int32_t pullhigh) { return 0; }
EXPORT int32_t XEE_InitByName(int32_t board) { return 0; }
EXPORT void XEE_WriteEnable(void) { eep_protected = 0; }
EXPORT void XEE_WriteProtect(void) { eep_protected = 1; }

/* The EEPROM as one run of 2048 bytes: block b, address a is byte b*256+a. */
static uint8_t *eep_at(int b, int a) { return &eep[0][(b * 256 + a) & 2047]; }

EXPORT int32_t XEE_RandomRead(int32_t b, int32_t a) { eep_cursor = a + 1; return *eep_at(b, a); }
EXPORT int32_t XEE_ReadNext(int32_t b) { return *eep_at(b, eep_cursor++); }

EXPORT int32_t XEE_RandomWrite(int32_t b, int32_t a, int32_t d)
{
    if (eep_protected) return -1;
    *eep_at(b, a) = (uint8_t)d;
    return 0;
}

/* The block calls copy `no` bytes between the caller's byte buffer and the EEPROM. */
EXPORT int32_t XEE_MultiRead(int32_t b, int32_t a, int32_t no, uint8_t *buf)
{
    if (!buf) return -1;
    for (int i = 0; i < no; i++) buf[i] = *eep_at(b, a + i);
    return 0;
}

EXPORT int32_t XEE_MultiWrite(int32_t b, int32_t a, int32_t no, const uint8_t *data)
{
    if (eep_protected || !data) return -1;
    for (int i = 0; i < no; i++) *eep_at(b, a + i) = data[i];
    return 0;
}

EXPORT void pac_EnableLed(int32_t ln, int32_t flag)
{
    if (flag) leds |= 1u << (ln & 31); else leds &= ~(1u << (ln & 31));
}
EXPORT void pac_ToggleLED(int32_t ln) { leds ^= 1u << (ln & 31); }

EXPORT int32_t XWB_Init(int32_t id) { xwid = id; return 0; }

static uint32_t xw_mask(int n) { return n >= 32 ? 0xFFFFFFFFu : n <= 0 ? 0 : (1u << n) - 1; }

/* New output levels on the channels of the mask: rising edges count and latch in latch[1],
   falling edges latch in latch[0]. */
static void xw_out(uint32_t mask, uint32_t v)
{
    uint32_t next = (dout & ~mask) | (v & mask), up = next & ~dout, down = dout & ~next;
    for (int ch = 0; ch < 32; ch++)
        if ((up >> ch & 1) && ++cnt[ch] == 0) ovf[ch] = 1;
    latch[1] |= up;
    latch[0] |= down;
    dout = next;
}

EXPORT int32_t XWB_WriteDO(int32_t n, uint32_t v) { xw_out(xw_mask(n), v); return 1; }

EXPORT int32_t XWB_WriteDOBit(int32_t n, int32_t ch, int32_t bit)
{
    if (ch < 0 || ch >= n || ch >= 32) return 0;
    xw_out(1u << ch, bit ? 1u << ch : 0);
    return 1;
}

EXPORT int32_t XWB_ReadDO(int32_t n, uint32_t *v) { if (!v) return 0; *v = dout & xw_mask(n); return 1; }
EXPORT int32_t XWB_ReadDI(int32_t n, uint32_t *v) { if (!v) return 0; *v = dout & xw_mask(n); return 1; }

EXPORT int32_t XWB_ReadDILatch(int32_t n, int32_t type, uint32_t *v)
{
    if (!v) return 0;
    *v = latch[type != 0] & xw_mask(n);
    return 1;
}

EXPORT int32_t XWB_ClearDILatch(void) { latch[0] = latch[1] = 0; return 1; }

EXPORT int32_t XWB_ReadDICNT(int32_t n, int32_t ch, uint32_t *v)
{
    if (ch < 0 || ch >= n || ch >= 32 || !v) return 0;
    *v = cnt[ch];
    return 1;
}

EXPORT int32_t XWB_ClearDICNT(int32_t n, int32_t ch)
{
    if (ch < 0 || ch >= n || ch >= 32) return 0;
    cnt[ch] = 0;
    ovf[ch] = 0;
    return 1;
}

EXPORT int32_t XWB_ReadDICNTOverflow(int32_t n, int32_t ch, int32_t *v)
{
    if (ch < 0 || ch >= n || ch >= 32 || !v) return 0;
    *v = ovf[ch];
    return 1;
}

EXPORT int32_t XWB_WriteAO(int32_t n, int32_t ch, float f)
{
    if (ch < 0 || ch >= n || ch >= XW_AI) return 0;
    ao[ch] = f;
    return 1;
}

EXPORT int32_t XWB_ReadAO(int32_t n, int32_t ch, float *f)
{
    if (ch < 0 || ch >= n || ch >= XW_AI || !f) return 0;
    *f = ao[ch];
    return 1;
}

EXPORT int32_t XWB_ReadAI(int32_t n, int32_t ch, float *f) { return XWB_ReadAO(n, ch, f); }

/* The raw count is the stand-in's own scale: 10 V reads 32767. */
EXPORT int32_t XWB_ReadAIHex(int32_t n, int32_t ch, int32_t *v)
{
    if (ch < 0 || ch >= n || ch >= XW_AI || !v) return 0;
    *v = (int32_t)lround(ao[ch] / 10.0 * 32767);
    return 1;
}

/* Callers pass room for XW_AI values. */
EXPORT int32_t XWB_ReadAIAll(float *f)
{
    if (!f) return 0;
    for (int ch = 0; ch < XW_AI; ch++) f[ch] = ao[ch];
    return 1;
}

EXPORT int32_t XWB_ReadAIAllHex(int32_t *v)
{
    if (!v) return 0;
    for (int ch = 0; ch < XW_AI; ch++) v[ch] = (int32_t)lround(ao[ch] / 10.0 * 32767);
    return 1;
}
