/* Stand-in for I8092.dll (the I-8092 2-axis motion card): the model of motion.h with 2 axes.
   Interpolation always uses X and Y. DoEvents is exported here once for both card DLLs. */
#include "motion.h"

static mf_card cards[16];
#define C(card) (&cards[(card) & 15])
#define FOR_AX(card, axis) MF_FOR(C(card), 2, axis)
#define ONE(card, axis) mf_one(C(card), 2, axis)

EXPORT uint16_t i8092MF_GET_VERSION(uint8_t card) { return 0x0100; }
EXPORT uint8_t i8092MF_REGISTRATION(uint8_t card, uint8_t slot) { return mf_register(C(card), slot); }
EXPORT void i8092MF_RESET_CARD(uint8_t card) { memset(C(card)->ax, 0, sizeof C(card)->ax); }

EXPORT void i8092MF_SET_PULSE_MODE(uint8_t card, uint16_t axis, uint8_t nMode) { FOR_AX(card, axis) a->pulse_mode = nMode; }
EXPORT void i8092MF_SET_MAX_V(uint8_t card, uint16_t axis, uint32_t data) { FOR_AX(card, axis) a->maxv = data; }
EXPORT void i8092MF_SERVO_ON(uint8_t card, uint16_t axis) { FOR_AX(card, axis) a->servo = 1; }
EXPORT void i8092MF_SERVO_OFF(uint8_t card, uint16_t axis) { FOR_AX(card, axis) a->servo = 0; }
EXPORT void i8092MF_SET_HLMT(uint8_t card, uint16_t axis, uint8_t nFLEdge, uint8_t nRLEdge) { FOR_AX(card, axis) { a->hlmt[0] = nFLEdge; a->hlmt[1] = nRLEdge; } }
EXPORT void i8092MF_LIMITSTOP_MODE(uint8_t card, uint16_t axis, uint8_t nMode) { FOR_AX(card, axis) a->limitstop = nMode; }
EXPORT void i8092MF_SET_NHOME(uint8_t card, uint16_t axis, uint8_t nNHEdge) { FOR_AX(card, axis) a->nhome = nNHEdge; }
EXPORT void i8092MF_SET_HOME_EDGE(uint8_t card, uint16_t axis, uint8_t nHEdge) { FOR_AX(card, axis) a->home_edge = nHEdge; }
EXPORT void i8092MF_SET_SLMT(uint8_t card, uint16_t axis, int32_t dwFL, int32_t dwRL, uint8_t nType) { FOR_AX(card, axis) { a->slmt_on = 1; a->fl = dwFL; a->rl = dwRL; a->slmt_type = nType; } }
EXPORT void i8092MF_CLEAR_SLMT(uint8_t card, uint16_t axis) { FOR_AX(card, axis) a->slmt_on = 0; }
EXPORT void i8092MF_SET_ENCODER(uint8_t card, uint16_t axis, uint8_t nMode, uint8_t nDevision, uint8_t nZEdge) { FOR_AX(card, axis) { a->encoder[0] = nMode; a->encoder[1] = nDevision; a->encoder[2] = nZEdge; } }
EXPORT void i8092MF_SET_EN_DIR(uint8_t card, uint16_t axis, uint8_t nDir) { FOR_AX(card, axis) a->en_dir = nDir; }
EXPORT void i8092MF_SET_ALARM(uint8_t card, uint16_t axis, uint8_t nMode, uint8_t nAEdge) { FOR_AX(card, axis) { a->alarm[0] = nMode; a->alarm[1] = nAEdge; } }
EXPORT void i8092MF_SET_INPOS(uint8_t card, uint16_t axis, uint8_t nMode, uint8_t nIEdge) { FOR_AX(card, axis) { a->inpos[0] = nMode; a->inpos[1] = nIEdge; } }
EXPORT void i8092MF_SET_FILTER(uint8_t card, uint16_t axis, uint16_t FEn, uint16_t FLn) { FOR_AX(card, axis) { a->filter[0] = FEn; a->filter[1] = FLn; } }
EXPORT void i8092MF_VRING_ENABLE(uint8_t card, uint16_t axis, uint32_t nVRing) { FOR_AX(card, axis) a->vring = nVRing; }
EXPORT void i8092MF_VRING_DISABLE(uint8_t card, uint16_t axis) { FOR_AX(card, axis) a->vring = 0; }
EXPORT void i8092MF_AVTRI_ENABLE(uint8_t card, uint16_t axis) { FOR_AX(card, axis) a->avtri = 1; }
EXPORT void i8092MF_AVTRI_DISABLE(uint8_t card, uint16_t axis) { FOR_AX(card, axis) a->avtri = 0; }

EXPORT void i8092MF_SET_LP(uint8_t card, uint16_t axis, int32_t wdata) { FOR_AX(card, axis) a->lp = wdata; }
EXPORT int32_t i8092MF_GET_LP(uint8_t card, uint16_t axis) { return ONE(card, axis)->lp; }
EXPORT void i8092MF_SET_EP(uint8_t card, uint16_t axis, int32_t wdata) { FOR_AX(card, axis) a->ep = wdata; }
EXPORT int32_t i8092MF_GET_EP(uint8_t card, uint16_t axis) { return ONE(card, axis)->ep; }
EXPORT uint32_t i8092MF_GET_CV(uint8_t card, uint16_t axis) { mf_axis *a = ONE(card, axis); return a->moving ? a->cv : 0; }
EXPORT uint32_t i8092MF_GET_CA(uint8_t card, uint16_t axis) { return 0; }
EXPORT uint8_t i8092MF_GET_DI(uint8_t card, uint16_t axis, uint16_t nType) { return ONE(card, axis)->di >> nType & 1; }
EXPORT uint8_t i8092MF_GET_DI_ALL(uint8_t card, uint16_t axis) { return ONE(card, axis)->di; }
EXPORT uint8_t i8092MF_GET_ERROR(uint8_t card) { return mf_errors(C(card), 2) != 0; }
EXPORT uint8_t i8092MF_GET_ERRORS(uint8_t card) { return mf_errors(C(card), 2); }
EXPORT uint16_t i8092MF_GET_ERROR_CODE(uint8_t card, uint16_t axis) { return ONE(card, axis)->err; }
EXPORT void i8092MF_CLEAR_ERROR(uint8_t card) { mf_clear_errors(C(card)); }
EXPORT uint16_t i8092MF_SET_OUT0(uint8_t card, uint16_t axis, uint16_t nLevel) { FOR_AX(card, axis) a->out0 = nLevel; return 0; }
EXPORT uint16_t i8092MF_FRNET_RA(uint8_t card, uint16_t wRA) { return C(card)->frnet[wRA & 15]; }
EXPORT void i8092MF_FRNET_SA(uint8_t card, uint16_t wSA, uint16_t data) { C(card)->frnet[wSA & 15] = data; }

EXPORT void i8092MF_NORMAL_SPEED(uint8_t card, uint16_t axis, uint16_t nMode) { FOR_AX(card, axis) a->speed_mode = nMode; }
EXPORT void i8092MF_SET_SV(uint8_t card, uint16_t axis, uint32_t data) { FOR_AX(card, axis) a->sv = data; }
EXPORT void i8092MF_SET_V(uint8_t card, uint16_t axis, uint32_t data) { FOR_AX(card, axis) a->v = data; }
EXPORT void i8092MF_SET_A(uint8_t card, uint16_t axis, uint32_t data) { FOR_AX(card, axis) a->acc = data; }
EXPORT void i8092MF_SET_D(uint8_t card, uint16_t axis, uint32_t data) { FOR_AX(card, axis) a->dec = data; }
EXPORT void i8092MF_SET_K(uint8_t card, uint16_t axis, uint32_t data) { FOR_AX(card, axis) a->k = data; }
EXPORT void i8092MF_SET_AO(uint8_t card, uint16_t axis, int16_t data) { FOR_AX(card, axis) a->ao = data; }

EXPORT void i8092MF_STOP_SLOWLY(uint8_t card, uint16_t axis) { mf_stop(C(card), 2, axis); }
EXPORT void i8092MF_STOP_SUDDENLY(uint8_t card, uint16_t axis) { mf_stop(C(card), 2, axis); }
EXPORT uint8_t i8092MF_STOP_WAIT(uint8_t card, uint16_t axis) { mf_stop(C(card), 2, axis); return 0; }

/* Homing ends with the position at the offset (0 for the searches). */
EXPORT uint8_t i8092MF_AUTO_HOME(uint8_t card, uint16_t axis, uint16_t nStep1, uint16_t nStep2, uint16_t nStep3, uint16_t nStep4, int32_t lOffset, uint32_t dwV, uint32_t dwHV, int32_t lBack)
{
    FOR_AX(card, axis) { a->home[0] = nStep1; a->home[1] = nStep2; a->home[2] = nStep3; a->home[3] = nStep4; a->home_off = lOffset; a->hv = dwHV; }
    mf_home(C(card), 2, axis, lOffset);
    return 0;
}
EXPORT uint8_t i8092MF_SEARCH_NHOME(uint8_t card, uint16_t axis, uint16_t nDir, uint32_t v, int32_t lBack) { mf_home(C(card), 2, axis, 0); return 0; }
EXPORT uint8_t i8092MF_SEARCH_HOME(uint8_t card, uint16_t axis, uint16_t nDir, uint32_t v, int32_t lBack) { mf_home(C(card), 2, axis, 0); return 0; }
EXPORT uint8_t i8092MF_SEARCH_ZPHASE(uint8_t card, uint16_t axis, uint16_t nDir, uint32_t v) { mf_home(C(card), 2, axis, 0); return 0; }

EXPORT uint8_t i8092MF_FIXED_MOVE(uint8_t card, uint16_t axis, int32_t data) { mf_move(C(card), 2, axis, data); return 0; }
EXPORT uint8_t i8092MF_CONTINUE_MOVE(uint8_t card, uint16_t axis, int32_t data)
{
    FOR_AX(card, axis) { a->moving = 1; a->cv = data < 0 ? -(uint32_t)data : (uint32_t)data; }
    return 0;
}

EXPORT void i8092MF_VECTOR_SPEED(uint8_t card, uint16_t nMode) { C(card)->vmode = nMode; }
EXPORT void i8092MF_SET_VSV(uint8_t card, uint32_t data) { C(card)->vsv = data; }
EXPORT void i8092MF_SET_VV(uint8_t card, uint32_t data) { C(card)->vv = data; }
EXPORT void i8092MF_SET_VA(uint8_t card, uint32_t data) { C(card)->va = data; }
EXPORT void i8092MF_SET_VD(uint8_t card, uint32_t data) { C(card)->vd = data; }
EXPORT void i8092MF_SET_VK(uint8_t card, uint32_t data) { C(card)->vk = data; }
EXPORT void i8092MF_SET_VAO(uint8_t card, int16_t data) { C(card)->vao = data; }
EXPORT void i8092MF_VSTOP_SLOWLY(uint8_t card) { mf_stop(C(card), 2, 3); }
EXPORT void i8092MF_VSTOP_SUDDENLY(uint8_t card) { mf_stop(C(card), 2, 3); }
EXPORT void i8092MF_INTP_END(uint8_t card) { }

EXPORT uint8_t i8092MF_LINE_2D(uint8_t card, int32_t fp1, int32_t fp2) { mf_line(C(card), 2, fp1, fp2, 0); return 0; }
EXPORT uint8_t i8092MF_ARC_CW(uint8_t card, int32_t cp1, int32_t cp2, int32_t fp1, int32_t fp2) { mf_line(C(card), 2, fp1, fp2, 0); return 0; }
EXPORT uint8_t i8092MF_ARC_CCW(uint8_t card, int32_t cp1, int32_t cp2, int32_t fp1, int32_t fp2) { mf_line(C(card), 2, fp1, fp2, 0); return 0; }
EXPORT uint8_t i8092MF_CIRCLE_CW(uint8_t card, int32_t cp1, int32_t cp2) { return 0; }
EXPORT uint8_t i8092MF_CIRCLE_CCW(uint8_t card, int32_t cp1, int32_t cp2) { return 0; }

EXPORT void i8092MF_EXD_MP(uint8_t card, uint16_t axis, int32_t data) { FOR_AX(card, axis) { a->exd_mode = 1; a->exd = data; } }
EXPORT void i8092MF_EXD_FP(uint8_t card, uint16_t axis, int32_t data) { FOR_AX(card, axis) { a->exd_mode = 2; a->exd = data; } }
EXPORT void i8092MF_EXD_CP(uint8_t card, uint16_t axis, int32_t data) { FOR_AX(card, axis) { a->exd_mode = 3; a->exd = data; } }
EXPORT void i8092MF_EXD_DISABLE(uint8_t card, uint16_t axis) { FOR_AX(card, axis) a->exd_mode = 0; }

/* A rectangle is a closed path: no net change. */
EXPORT uint8_t i8092MF_RECTANGLE(uint8_t card, uint16_t nAcc, uint16_t Sp, uint16_t nDir, int32_t Lp, int32_t Wp, int32_t Rp, uint32_t RSV, uint32_t RV, uint32_t RA, uint32_t RD)
{
    mf_speeds(C(card), RSV, RV, RA);
    C(card)->vd = RD;
    return 0;
}
EXPORT void i8092MF_LINE_2D_INITIAL(uint8_t card, uint32_t VSV, uint32_t VV, uint32_t VA) { mf_speeds(C(card), VSV, VV, VA); }
/* No segment count comes with the arrays, so only the speeds are kept. */
EXPORT uint8_t i8092MF_CONTINUE_INTP(uint8_t card, uint16_t nAcc, uint32_t VSV, uint32_t VV, uint32_t VA, uint32_t VD, uint8_t *nType, int32_t *cp1, int32_t *cp2, int32_t *fp1, int32_t *fp2)
{
    mf_speeds(C(card), VSV, VV, VA);
    C(card)->vd = VD;
    return 0;
}
EXPORT void i8092MF_RATIO_INITIAL_VS(uint8_t card, uint32_t SV, uint32_t V, uint32_t A, int32_t ratio) { mf_speeds(C(card), SV, V, A); C(card)->ratio = ratio; }
EXPORT uint8_t i8092MF_RATIO_2D(uint8_t card, uint16_t nType, int32_t data, uint16_t nDir) { mf_ratio(C(card), 2, data, nDir); return 0; }
EXPORT void i8092MF_MIX_2D_INITIAL(uint8_t card, uint16_t nAcc, uint32_t VSV, uint32_t VV, uint32_t VA) { mf_speeds(C(card), VSV, VV, VA); }
EXPORT uint8_t i8092MF_MIX_2D_CONTINUE(uint8_t card, uint16_t nAcc, uint16_t nType, int32_t cp1, int32_t cp2, int32_t fp1, int32_t fp2) { mf_line(C(card), 2, fp1, fp2, 0); return 0; }

EXPORT void DoEvents(void) { }
