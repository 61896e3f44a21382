/* Stand-in for ViewPACSDK.dll (the ViewPAC panel): backlight, panel LEDs and buzzer settings are
   stored; the buzzer frequency and duty read back; the SDK version is the stand-in's own. */
#include <string.h>
#include "device.h"

static int32_t backlight, slope, freq, duty, beeps, buzzing;
static int64_t beep_ms;
static uint32_t leds;

EXPORT void pac_SetBackLight(int32_t level) { backlight = level; slope = 0; }
EXPORT void pac_SetBackLight_Slope(int32_t level) { backlight = level; slope = 1; }

EXPORT void pac_EnableVPLed(int32_t ln, int32_t flag)
{
    if (flag) leds |= 1u << (ln & 31); else leds &= ~(1u << (ln & 31));
}

EXPORT void pac_BuzzerBeep(int32_t count, int64_t ms) { beeps = count; beep_ms = ms; buzzing = 1; }
EXPORT void pac_StopBuzzer(void) { buzzing = 0; }
EXPORT void pac_SetBuzzerFreqDuty(int32_t f, int32_t d) { freq = f; duty = d; }
EXPORT void pac_GetBuzzerFreqDuty(int32_t *f, int32_t *d) { *f = freq; *d = duty; }

/* The caller's buffer is 32 bytes. */
EXPORT void pac_GetVIEWSDKVersion(uint8_t *version) { strcpy((char *)version, "1.0.0 (stand-in)"); }
