/* Stand-in for pac8017H.dll (the I-8017H analog input module): gain, mode and LEDs kept per slot
   and channel; the raw read samples the channel chosen by the last SetChannelGainMode and reads
   back the pac8024 output wired to the same slot and channel, as a count of the chosen range. */
#include <math.h>
#include "device.h"
#include "pac8024.h"

static int gain8017[16][16], mode8017[16][16], sel_slot, sel_ch;
static uint32_t led8017[16];
static const double fs8017[5] = { 10, 5, 2.5, 1.25, 20 };

EXPORT int32_t pac8017H_Init(int32_t slot) { sel_slot = slot & 15; return 0; }
EXPORT void pac8017H_SetLED(int32_t slot, uint32_t led) { led8017[slot & 15] = led; }

EXPORT void pac8017H_SetChannelGainMode(int32_t slot, int32_t ch, int32_t gain, int32_t mode)
{
    sel_slot = slot & 15;
    sel_ch = ch & 15;
    gain8017[sel_slot][sel_ch] = gain;
    mode8017[sel_slot][sel_ch] = mode;
}

EXPORT int16_t pac8017H_GetValue_Hex(void)
{
    ao8024_t *ao = &ao8024[sel_slot][sel_ch];
    double x;
    if (ao->last == AO_V) x = ao->vcode * 20.0 / 16383 - 10;
    else if (ao->last == AO_MA) x = ao->icode * 20.0 / 16383;
    else return 0;
    double raw = round(x / fs8017[(unsigned)gain8017[sel_slot][sel_ch] % 5] * 32768);
    return raw > 32767 ? 32767 : raw < -32768 ? -32768 : (int16_t)raw;
}
