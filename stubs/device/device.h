/* Stand-in for the device's native libraries: shared helpers of the C sources in this folder. */
#ifndef DEVICE_H
#define DEVICE_H
#include <stdint.h>

#define EXPORT __attribute__((visibility("default")))

/* Prints a line and appends it to device.log in the device state folder ($DEVICE_STATE). */
void dev_log(const char *fmt, ...);

#endif
