/* Stand-in for the device's native libraries: the record of what the device was asked to do. */
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include "device.h"

void dev_log(const char *fmt, ...)
{
    char line[512], path[1024];
    va_list ap;
    va_start(ap, fmt);
    vsnprintf(line, sizeof line, fmt, ap);
    va_end(ap);
    printf("%s\n", line);
    fflush(stdout);
    const char *dir = getenv("DEVICE_STATE");
    if (!dir) return;
    snprintf(path, sizeof path, "%s/device.log", dir);
    FILE *f = fopen(path, "a");
    if (f) { fprintf(f, "%s\n", line); fclose(f); }
}
