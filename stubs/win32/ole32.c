/* Stand-in for Ole32.dll's CoCreateInstance, serving the one COM class the code creates: MMC's
   MMCVersionInfo, whose GetMMCVersion answers the version in the stand-in host's file
   com/MMCVersionInfo ("major.minor"). Mono creates COM objects through this entry point. */
#include <stdint.h>
#include "standin.h"

#define S_OK 0
#define E_NOINTERFACE ((int32_t)0x80004002)
#define E_FAIL ((int32_t)0x80004005)
#define REGDB_E_CLASSNOTREG ((int32_t)0x80040154)

typedef struct { uint32_t data1; uint16_t data2, data3; uint8_t data4[8]; } guid;

static const guid clsid_mmc_version_info = { 0xD6FEDB1D, 0xCF21, 0x4bd9, { 0xAF, 0x3B, 0xC5, 0x46, 0x8E, 0x9C, 0x66, 0x84 } };
static const guid iid_immc_version_info = { 0xA8D2C5FE, 0xCDCB, 0x4b9d, { 0xBD, 0xE5, 0xA2, 0x73, 0x43, 0xFF, 0x54, 0xBC } };
static const guid iid_iunknown = { 0x00000000, 0x0000, 0x0000, { 0xC0, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x46 } };

typedef struct { const void **vtable; int32_t references; } com_object;

static int32_t query_interface(com_object *self, const guid *iid, void **result)
{
    if (memcmp(iid, &iid_iunknown, sizeof(guid)) && memcmp(iid, &iid_immc_version_info, sizeof(guid))) {
        *result = NULL;
        return E_NOINTERFACE;
    }
    *result = self;
    self->references++;
    return S_OK;
}

static uint32_t add_ref(com_object *self)
{
    return ++self->references;
}

static uint32_t release(com_object *self)
{
    uint32_t left = --self->references;
    if (!left)
        free(self);
    return left;
}

static int32_t get_mmc_version(com_object *self, int32_t *major, int32_t *minor)
{
    (void)self;
    char *text = standin_read("com/MMCVersionInfo");
    int parsed = text && sscanf(text, "%d.%d", major, minor) == 2;
    free(text);
    return parsed ? S_OK : E_FAIL;
}

static const void *mmc_version_info_vtable[] = { query_interface, add_ref, release, get_mmc_version };

int32_t CoCreateInstance(const guid *clsid, void *outer, uint32_t context, const guid *iid, void **result)
{
    (void)outer; (void)context;
    *result = NULL;
    if (memcmp(clsid, &clsid_mmc_version_info, sizeof(guid)))
        return REGDB_E_CLASSNOTREG;
    com_object *object = malloc(sizeof *object);
    object->vtable = mmc_version_info_vtable;
    object->references = 1;
    int32_t hr = query_interface(object, iid, result);
    release(object);
    return hr;
}
