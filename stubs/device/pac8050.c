/* Stand-in for pac8050.dll (the I-8050 DIO module): configuration and outputs kept per slot,
   inputs read back the outputs of the same slot (loopback). */
#include "device.h"

static uint16_t cfg8050[16], do8050[16];

EXPORT void pac8050_SetConfig(int slot, uint16_t config) { cfg8050[slot & 15] = config; }
EXPORT uint16_t pac8050_GetConfig(int slot) { return cfg8050[slot & 15]; }
EXPORT void pac8050_WriteDO(int slot, uint16_t data) { do8050[slot & 15] = data; }
EXPORT uint16_t pac8050_ReadDI(int slot) { return do8050[slot & 15]; }
