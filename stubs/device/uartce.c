/* Stand-in for UARTCE.dll (the serial ports): settings kept per port, and a loopback byte queue
   per port, so what is sent on a port is received on it. The callers' declarations pass no command
   text or data buffer, so a command is empty (its checksum "00" when asked, then CR) and binary
   data are zero bytes. Status: 0 = done, 1 = port not open, 2 = timeout (fewer bytes queued than
   asked), 3 = negative length; the elapsed time reported is 0 (or the timeout). */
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

EXPORT uint16_t Send_Cmd(uint8_t p, uint16_t chksum)
{
    if (!com[p].open) return NOT_OPEN;
    push(p, chksum ? "00\r" : "\r", chksum ? 3 : 1);
    return DONE;
}
EXPORT uint16_t Receive_Cmd(uint8_t p, uint16_t timeout, uint16_t chksum, uint16_t *t)
{
    if (!com[p].open) return NOT_OPEN;
    uint8_t *cr = memchr(com[p].q, '\r', com[p].len);
    *t = cr ? 0 : timeout;
    if (!cr) return TIMEOUT;
    pop(p, cr - com[p].q + 1);
    return DONE;
}
EXPORT uint16_t Send_Receive_Cmd(uint8_t p, uint16_t timeout, uint16_t chksum, uint16_t *t)
{
    uint16_t r = Send_Cmd(p, chksum);
    return r ? r : Receive_Cmd(p, timeout, chksum, t);
}
EXPORT uint16_t Send_Binary(uint8_t p, int16_t n)
{
    static const uint8_t zeros[512];
    if (!com[p].open) return NOT_OPEN;
    if (n < 0) return BAD_LENGTH;
    push(p, zeros, n > 512 ? 512 : n);
    return DONE;
}
EXPORT uint16_t Receive_Binary(uint8_t p, uint16_t timeout, uint16_t n, uint16_t *t)
{
    if (!com[p].open) return NOT_OPEN;
    *t = com[p].len < n ? timeout : 0;
    if (com[p].len < n) return TIMEOUT;
    pop(p, n);
    return DONE;
}
