/* Stand-in for coredll.dll (also Coredll.Dll), the device's OS kernel: the calls the programs make. */
#include "device.h"

#define IOCTL_HAL_REBOOT 0x0101003C

/* A reboot request is recorded and answered as accepted; other control codes are not handled. */
EXPORT int32_t KernelIoControl(int32_t code, void *in, int32_t inSize, void *out, int32_t outSize, int32_t *returned)
{
    if (code != IOCTL_HAL_REBOOT) return 0;
    dev_log("KernelIoControl IOCTL_HAL_REBOOT 0x%08X", (unsigned)code);
    return 1;
}
