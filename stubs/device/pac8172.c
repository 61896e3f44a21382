/* Stand-in for pac8172.dll (the I-8172 FRnet module): outputs kept per slot and port, inputs read
   back the outputs of the same slot and port (loopback); every node reports NORMAL (0). */
#include "device.h"

static uint16_t do8172[16][16];

/* The third argument (0x18 dry, 0x08 wet) does not change what is read or written. */
EXPORT uint16_t pac8172_ReadDI(uint8_t slot, uint8_t port, uint8_t wSA) { return do8172[slot & 15][port & 15]; }
EXPORT void pac8172_WriteDO(uint8_t slot, uint8_t port, uint8_t wRA, uint16_t data) { do8172[slot & 15][port & 15] = data; }
EXPORT uint8_t pac8172_ReadNodeStatus(int32_t slot, uint8_t port) { return 0; }
EXPORT void pac8172_ResetDO(int32_t slot, uint8_t port) { do8172[slot & 15][port & 15] = 0; }
