/* Stand-in for coredll.dll (also Coredll.Dll), the device's OS kernel: the calls the programs make. */
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <stdio.h>
#include "device.h"

#define IOCTL_HAL_REBOOT 0x0101003C

/* A reboot request is recorded and answered as accepted; other control codes are not handled. */
EXPORT int32_t KernelIoControl(int32_t code, void *in, int32_t inSize, void *out, int32_t outSize, int32_t *returned)
{
    if (code != IOCTL_HAL_REBOOT) return 0;
    dev_log("KernelIoControl IOCTL_HAL_REBOOT 0x%08X", (unsigned)code);
    return 1;
}

/* A driver handle is deactivated: recorded. */
EXPORT int32_t DeactivateDevice(void *device)
{
    dev_log("DeactivateDevice 0x%lX", (unsigned long)device);
    return 1;
}

/* The running program's own path (module NULL): under Mono the process image is mono, so it is the
   first .exe on the command line, or, for a program hosted by another one (a test run), the .exe
   named in DEVICE_PROGRAM. Returns the length, 0 on failure. */
EXPORT uint32_t GetModuleFileName(void *module, char *name, int32_t size)
{
    char cmd[4096], path[4096];
    if (module != NULL || size <= 0) return 0;
    if (getenv("DEVICE_PROGRAM")) {
        snprintf(name, size, "%s", getenv("DEVICE_PROGRAM"));
        return strlen(name);
    }
    FILE *f = fopen("/proc/self/cmdline", "r");
    if (!f) return 0;
    size_t n = fread(cmd, 1, sizeof cmd - 1, f);
    fclose(f);
    cmd[n] = 0;
    for (char *a = cmd; a < cmd + n; a += strlen(a) + 1) {
        size_t len = strlen(a);
        if (len > 4 && strcasecmp(a + len - 4, ".exe") == 0 && realpath(a, path)) {
            snprintf(name, size, "%s", path);
            return strlen(name);
        }
    }
    return 0;
}
