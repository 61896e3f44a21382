/* Stand-in for UARTCE.dll (the serial ports): settings kept per port, and a loopback byte queue
   per port, so what is sent on a port is received on it: a command is its text, its checksum (two
   hex digits) when asked, then CR; a received command is the text up to CR. Status: 0 = done,
   1 = port not open, 2 = timeout (fewer bytes queued than asked), 3 = negative length; the elapsed time reported is 0 (or the timeout). */
#include <stdio.h>
#include <string.h>
#include "device.h"

enum { DONE, NOT_OPEN, TIMEOUT, BAD_LENGTH };

static struct {
    uint8_t open, data, parity, stop;
    uint32_t baud;
    int len;
    uint8_t q[512];
} com[256];

static void push(uint8_t p, const void *b, int n)
{
    if (n > (int)sizeof com[p].q - com[p].len) n = sizeof com[p].q - com[p].len;
    memcpy(com[p].q + com[p].len, b, n);
    com[p].len += n;
}
static void pop(uint8_t p, int n)
{
    com[p].len -= n;
    memmove(com[p].q, com[p].q + n, com[p].len);
}

EXPORT uint16_t Get_Uart_Version(void) { return 0x0100; }

EXPORT uint16_t Change_Config(uint8_t p, uint32_t baud, uint8_t data, uint8_t parity, uint8_t stop)
{
    com[p].baud = baud; com[p].data = data; com[p].parity = parity; com[p].stop = stop;
    return DONE;
}
EXPORT uint16_t Open_Com(uint8_t p, uint32_t baud, uint8_t data, uint8_t parity, uint8_t stop)
{
    com[p].open = 1; com[p].len = 0;
    return Change_Config(p, baud, data, parity, stop);
}
EXPORT uint16_t Change_Baudrate(uint8_t p, uint32_t baud) { com[p].baud = baud; return DONE; }
EXPORT uint16_t Get_Com_Status(uint8_t p) { return com[p].open ? DONE : NOT_OPEN; }
EXPORT int32_t Close_Com(uint8_t p)
{
    int32_t was = com[p].open;
    com[p].open = 0; com[p].len = 0;
    return was;
}

EXPORT uint16_t Send_Cmd(uint8_t p, const uint8_t *cmd, uint16_t chksum)
{
    char sum[3];
    int n = strlen((const char *)cmd), s = 0;
    if (!com[p].open) return NOT_OPEN;
    push(p, cmd, n);
    for (int i = 0; i < n; i++) s += cmd[i];
    snprintf(sum, sizeof sum, "%02X", s & 0xFF);
    if (chksum) push(p, sum, 2);
    push(p, "\r", 1);
    return DONE;
}
EXPORT uint16_t Receive_Cmd(uint8_t p, uint8_t *result, uint16_t timeout, uint16_t chksum, uint16_t *t)
{
    if (!com[p].open) return NOT_OPEN;
    uint8_t *cr = memchr(com[p].q, '\r', com[p].len);
    *t = cr ? 0 : timeout;
    if (!cr) return TIMEOUT;
    memcpy(result, com[p].q, cr - com[p].q);
    result[cr - com[p].q] = 0;
    pop(p, cr - com[p].q + 1);
    return DONE;
}
EXPORT uint16_t Send_Receive_Cmd(uint8_t p, const uint8_t *cmd, uint8_t *result, uint16_t timeout, uint16_t chksum, uint16_t *t)
{
    uint16_t r = Send_Cmd(p, cmd, chksum);
    return r ? r : Receive_Cmd(p, result, timeout, chksum, t);
}
EXPORT uint16_t Send_Binary(uint8_t p, const uint8_t *data, int16_t n)
{
    if (!com[p].open) return NOT_OPEN;
    if (n < 0) return BAD_LENGTH;
    push(p, data, n);
    return DONE;
}
EXPORT uint16_t Receive_Binary(uint8_t p, uint8_t *result, uint16_t timeout, uint16_t n, uint16_t *t)
{
    if (!com[p].open) return NOT_OPEN;
    *t = com[p].len < n ? timeout : 0;
    if (com[p].len < n) return TIMEOUT;
    memcpy(result, com[p].q, n);
    pop(p, n);
    return DONE;
}
