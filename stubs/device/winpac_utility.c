/* Stand-in for WINPAC_Utility.dll, the utility's native library: the slot inventory, the memory
   split, flash/CPU identity and build dates, the FTP user manager and the registry file tools.
   The memory split persists in sram.txt in the device state folder; requests are recorded. */
#include <stdio.h>
#include <stdlib.h>
#include "device.h"

#define PAGE_KB     4
#define TOTAL_PAGES 8192   /* 32 MB of 4 KB pages, split between storage and programs */

/* The stand-in's slots: a 4-port serial module, an Ethernet module, a DIO module and an I-87K
   module (type 255: no built-in name, it answers $00M on the slot bus); slots 4-7 are empty. */
static const struct { int32_t type; const char *name; } slots[8] = {
    {114, "I-8114"}, {135, "I-8135"}, {50, "I-8050"}, {255, ""}
};

/* Strings go to the caller as UTF-16. */
static void put_wide(uint16_t *dst, const char *s)
{
    while (*s) *dst++ = (uint16_t)(unsigned char)*s++;
    *dst = 0;
}

static const char *state_file(const char *name)
{
    static char path[1024];
    const char *dir = getenv("DEVICE_STATE");
    snprintf(path, sizeof path, "%s/%s", dir ? dir : ".", name);
    return path;
}

EXPORT int32_t _pac_get_module_name(uint8_t slot, uint16_t *name)
{
    if (slot >= 8) return 0;
    if (slots[slot].type > 0 && slots[slot].type != 255) put_wide(name, slots[slot].name);
    return slots[slot].type;
}

static uint32_t storage_pages(void)
{
    unsigned n = TOTAL_PAGES / 4;
    FILE *f = fopen(state_file("sram.txt"), "r");
    if (f) { if (fscanf(f, "%u", &n) != 1) n = TOTAL_PAGES / 4; fclose(f); }
    return n;
}

EXPORT void _pac_alter_mermory_storage(int32_t pages)
{
    FILE *f = fopen(state_file("sram.txt"), "w");
    if (f) { fprintf(f, "%d\n", pages); fclose(f); }
    dev_log("_pac_alter_mermory_storage %d", pages);
}

/* Used figures are fixed values of the stand-in. */
EXPORT int32_t _pac_get_memory_info(uint32_t *pageSize, uint32_t *totPages, uint32_t *storeUsed, uint32_t *ramUsed, uint32_t *storePages)
{
    *pageSize = PAGE_KB;
    *totPages = TOTAL_PAGES;
    *storeUsed = 600;
    *ramUsed = 1500;
    *storePages = storage_pages();
    return 1;
}

EXPORT int32_t _pac_get_program_info(uint32_t pageSize, uint32_t *ramUsed)
{
    *ramUsed = 1500;
    return 1;
}

/* Identity: Intel J3 flash (105 ns), CPU id 1 (96 MB). */
EXPORT int32_t FlashDevice_type(void) { return 1; }
EXPORT int32_t ShowFlashtype(void) { return 3; }
EXPORT int32_t CheckMX29Flash_Boot(void) { return 0; }
EXPORT int32_t CheckMX29Flash_Data(int32_t pair) { return 0; }
EXPORT int32_t _pac_GetCPUID(void) { return 1; }

EXPORT void _pac_GetOSBuild_DATE_TIME(uint8_t *version, uint16_t *date)
{
    put_wide(date, "2026/01/15 10:00 (stand-in)");
}

EXPORT void _pac_GetEbootBuild_DATE_TIME(uint8_t *version, uint16_t *date)
{
    put_wide(date, "2025/06/30 09:00 (stand-in)");
}

EXPORT void pac_GetUtilitySDKVersion(uint8_t *version)
{
    snprintf((char *)version, 32, "1.0.0.4");
}

EXPORT int32_t USRMGR_AddUser(const char *user, const char *password)
{
    dev_log("USRMGR_AddUser %s", user);
    return 1;
}

EXPORT int32_t USRMGR_DelUser(const char *user)
{
    dev_log("USRMGR_DelUser %s", user);
    return 1;
}

EXPORT int32_t _import_reg(const char *file)
{
    dev_log("_import_reg %s", file ? file : "(null)");
    return 1;
}

EXPORT int32_t _export_reg(int32_t root, const char *subkey)
{
    dev_log("_export_reg 0x%08X %s", (unsigned)root, subkey ? subkey : "");
    return 1;
}

EXPORT int32_t _dump_reg_to_file(int32_t pairedFlash)
{
    dev_log("_dump_reg_to_file %d", pairedFlash);
    return 1;
}

EXPORT int32_t _store_reg_to_flash(const char *file, int32_t pairedFlash)
{
    dev_log("_store_reg_to_flash %s %d", file ? file : "(null)", pairedFlash);
    return 1;
}
