/* Stand-in for Modbus_ARM.dll (Modbus RTU, TCP and ASCII masters): no protocol, only the slaves'
   memory. Per kind and link (serial port, or socket number for TCP) an open flag; per slave a
   coil table (one byte per coil) and a register table, allocated on first use. Reads with
   function 1/2 (coils) or 3/4 (registers) return what was written; a link not open fails (-1). */
#include <stdlib.h>
#include "device.h"

enum { RTU, TCP, ASC };

typedef struct { uint8_t coil[65536]; int16_t reg[65536]; } mb_slave_t;

static mb_slave_t *mb_slaves[3][16][256];
static int mb_open[3][16];

static mb_slave_t *mb_slave(int kind, int link, int slave)
{
    mb_slave_t **s = &mb_slaves[kind][link & 15][slave & 255];
    if (!mb_open[kind][link & 15]) return NULL;
    if (!*s) *s = calloc(1, sizeof(mb_slave_t));
    return *s;
}

static int mb_init(int kind, int link) { mb_open[kind][link & 15] = 1; return 0; }

static int mb_r_coils(int kind, int link, int slave, int start, int n, uint8_t *recv)
{
    mb_slave_t *s = mb_slave(kind, link, slave);
    if (!s) return -1;
    for (int i = 0; i < n; i++) recv[i] = s->coil[(start + i) & 0xFFFF];
    return 0;
}

static int mb_w_coils(int kind, int link, int slave, int addr, int n, const uint8_t *status)
{
    mb_slave_t *s = mb_slave(kind, link, slave);
    if (!s) return -1;
    for (int i = 0; i < n; i++) s->coil[(addr + i) & 0xFFFF] = status[i] != 0;
    return 0;
}

static int mb_r_regs(int kind, int link, int slave, int start, int n, int16_t *recv)
{
    mb_slave_t *s = mb_slave(kind, link, slave);
    if (!s) return -1;
    for (int i = 0; i < n; i++) recv[i] = s->reg[(start + i) & 0xFFFF];
    return 0;
}

static int mb_w_regs(int kind, int link, int slave, int addr, int n, const int16_t *regs)
{
    mb_slave_t *s = mb_slave(kind, link, slave);
    if (!s) return -1;
    for (int i = 0; i < n; i++) s->reg[(addr + i) & 0xFFFF] = regs[i];
    return 0;
}

/* The seven calls every kind has; the function number only picks the table, which the call
   name already does. */
#define MB_CALLS(P, K) \
EXPORT int32_t MB##P##_R_Coils(int32_t link, int32_t slave, int32_t start, int32_t n, uint8_t *recv, int32_t fn) \
{ return mb_r_coils(K, link, slave, start, n, recv); } \
EXPORT int32_t MB##P##_W_Coil(int32_t link, int32_t slave, int32_t addr, int32_t status) \
{ uint8_t b = status != 0; return mb_w_coils(K, link, slave, addr, 1, &b); } \
EXPORT int32_t MB##P##_W_Multi_Coils(int32_t link, int32_t slave, int32_t addr, int32_t n, uint8_t *status) \
{ return mb_w_coils(K, link, slave, addr, n, status); } \
EXPORT int32_t MB##P##_R_Registers(int32_t link, int32_t slave, int32_t start, int32_t n, int16_t *recv, int32_t fn) \
{ return mb_r_regs(K, link, slave, start, n, recv); } \
EXPORT int32_t MB##P##_W_Register(int32_t link, int32_t slave, int32_t addr, int16_t value) \
{ return mb_w_regs(K, link, slave, addr, 1, &value); } \
EXPORT int32_t MB##P##_W_Multi_Registers(int32_t link, int32_t slave, int32_t addr, int32_t n, int16_t *regs) \
{ return mb_w_regs(K, link, slave, addr, n, regs); } \
EXPORT void MB##P##Close(int32_t link) { mb_open[K][link & 15] = 0; }

MB_CALLS(RTU, RTU)
MB_CALLS(TCP, TCP)
MB_CALLS(ASC, ASC)

EXPORT int32_t MBRTUInit(int32_t port, int32_t baud, int32_t parity, int32_t dataBits, int32_t stopBits, int32_t timeout)
{ return mb_init(RTU, port); }
EXPORT int32_t MBASCInit(int32_t port, int32_t baud, int32_t parity, int32_t dataBits, int32_t stopBits, int32_t timeout)
{ return mb_init(ASC, port); }
EXPORT int32_t MBTCPInit(int32_t socket, uint8_t *ip, int32_t port, int32_t timeout)
{ return mb_init(TCP, socket); }
