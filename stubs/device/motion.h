/* Stand-in for the motion cards' DLLs (I8092.dll, I8094.dll): the one model both use, a table of
   cards with 2 (I-8092) or 4 (I-8094) axes each. The axis argument is a bit mask (X=1, Y=2, Z=4,
   U=8): a setter or move acts on every axis set, a getter reads the lowest one (none: zeros).
   Every move has arrived when the call returns; only a continuous move leaves the axis moving. */
#ifndef MOTION_H
#define MOTION_H
#include <string.h>
#include "device.h"

typedef struct {
    int32_t lp, ep, fl, rl, home_off, latch, preset, cmp, exd;
    uint32_t moving, cv, maxv, sv, v, acc, dec, k, l, hv, vring;
    uint16_t err, filter[2], speed_mode, home[4], home_limit, out0, compare[2];
    int16_t ao;
    uint8_t slmt_on, slmt_type, pulse_mode, servo, hlmt[2], limitstop, nhome, home_edge, encoder[3],
            en_dir, alarm[2], inpos[2], avtri, exd_mode, di, hold;
} mf_axis;

typedef struct {
    uint8_t slot, registered;
    uint16_t frnet[16], vmode, ip[3];  /* ip: the interpolation axes, X, Y, Z until assigned */
    uint32_t vsv, vv, va, vd, vk, vl;
    int16_t vao;
    int32_t ratio;                     /* millionths */
    mf_axis ax[4];
} mf_card;

/* Runs the next statement with a = each axis of card c (n axes) set in the mask. */
#define MF_FOR(c, n, mask) for (mf_axis *a = (c)->ax; a < (c)->ax + (n); a++) if ((mask) >> (a - (c)->ax) & 1)

static mf_axis mf_none;

static inline mf_axis *mf_one(mf_card *c, int n, uint16_t axis)
{
    for (int i = 0; i < n; i++)
        if (axis >> i & 1) return &c->ax[i];
    memset(&mf_none, 0, sizeof mf_none);
    return &mf_none;
}

static inline uint8_t mf_register(mf_card *c, uint8_t slot)
{
    c->slot = slot;
    c->registered = slot < 8;
    return c->registered;
}

/* Relative move: the encoder follows the command exactly; an active soft limit clamps it. */
static inline void mf_move(mf_card *c, int n, uint16_t axis, int32_t d)
{
    MF_FOR(c, n, axis) {
        int32_t to = a->lp + d;
        if (a->slmt_on && (to > a->fl || to < a->rl)) { to = to > a->fl ? a->fl : a->rl; a->err |= 1; }
        a->ep += to - a->lp;
        a->lp = to;
    }
}

static inline void mf_home(mf_card *c, int n, uint16_t axis, int32_t pos)
{
    MF_FOR(c, n, axis) a->lp = a->ep = pos;
}

static inline void mf_stop(mf_card *c, int n, uint16_t axis)
{
    MF_FOR(c, n, axis) a->moving = 0;
}

static inline uint16_t mf_ip(mf_card *c, int k) { return c->ip[k] ? c->ip[k] : 1 << k; }

/* Interpolated move: each interpolation axis moves by its end point. */
static inline void mf_line(mf_card *c, int n, int32_t fp1, int32_t fp2, int32_t fp3)
{
    mf_move(c, n, mf_ip(c, 0), fp1);
    mf_move(c, n, mf_ip(c, 1), fp2);
    mf_move(c, n, mf_ip(c, 2), fp3);
}

/* Master moves by data (negative when nDir is set), the slave by data * ratio. */
static inline void mf_ratio(mf_card *c, int n, int32_t data, uint16_t nDir)
{
    int32_t d = nDir ? -data : data;
    mf_move(c, n, mf_ip(c, 0), d);
    mf_move(c, n, mf_ip(c, 1), (int32_t)((int64_t)d * c->ratio / 1000000));
}

static inline void mf_speeds(mf_card *c, uint32_t vsv, uint32_t vv, uint32_t va)
{
    c->vsv = vsv; c->vv = vv; c->va = va;
}

static inline uint8_t mf_errors(mf_card *c, int n)
{
    uint8_t m = 0;
    for (int i = 0; i < n; i++)
        if (c->ax[i].err) m |= 1 << i;
    return m;
}

static inline void mf_clear_errors(mf_card *c)
{
    for (int i = 0; i < 4; i++) c->ax[i].err = 0;
}

#endif
