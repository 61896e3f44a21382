/* Stand-in for pac8024.dll: its output table, which pac8017H.dll (same device) reads back. */
#ifndef PAC8024_H
#define PAC8024_H
#include <stdint.h>

enum { AO_NONE, AO_V, AO_MA };

/* Per slot and channel: the voltage code, the current code and which was written last. */
typedef struct { int16_t vcode, icode; int last; } ao8024_t;

extern ao8024_t ao8024[16][16] __attribute__((visibility("hidden")));

#endif
