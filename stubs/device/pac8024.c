/* Stand-in for pac8024.dll (the I-8024 analog output module): the voltage and current codes
   kept per slot and channel and read back; pac8017H.dll reads them as inputs (pac8024.h). */
#include <string.h>
#include "device.h"
#include "pac8024.h"

ao8024_t ao8024[16][16];

EXPORT void pac8024_Initial(int32_t slot) { memset(ao8024[slot & 15], 0, sizeof ao8024[0]); }

EXPORT void pac8024_VoltageHexOut(int32_t slot, int32_t ch, int32_t data)
{
    ao8024[slot & 15][ch & 15].vcode = (int16_t)data;
    ao8024[slot & 15][ch & 15].last = AO_V;
}

EXPORT void pac8024_CurrentHexOut(int32_t slot, int32_t ch, int32_t data)
{
    ao8024[slot & 15][ch & 15].icode = (int16_t)data;
    ao8024[slot & 15][ch & 15].last = AO_MA;
}

EXPORT int16_t pac8024_VoltageHexOutReadBack(int32_t slot, int32_t ch) { return ao8024[slot & 15][ch & 15].vcode; }
EXPORT int16_t pac8024_CurrentHexOutReadBack(int32_t slot, int32_t ch) { return ao8024[slot & 15][ch & 15].icode; }
