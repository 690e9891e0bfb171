/* Stand-in for Advapi32.dll: the registry reads and event log exports the code calls, answered from
   the stand-in host (STANDIN_HOST):
   - registry.txt: one value a line, "KEY<TAB>NAME<TAB>DATA", KEY starting with HKLM, HKCU or HKCR;
     every value is a string (REG_SZ). Both registry views (32- and 64-bit) see the same data.
   - eventlogs/<log>.evt: the records of each event log; a backup is a copy of them. */
#include <errno.h>
#include <stdint.h>
#include <strings.h>
#include "standin.h"

#define ERROR_SUCCESS 0
#define ERROR_FILE_NOT_FOUND 2
#define ERROR_INVALID_HANDLE 6
#define ERROR_ALREADY_EXISTS 183
#define ERROR_MORE_DATA 234
#define REG_SZ 1
#define MAX_KEYS 64

static char *open_keys[MAX_KEYS + 1];

static const char *hive_name(uintptr_t hive)
{
    switch ((uint32_t)hive) {
    case 0x80000000u: return "HKCR";
    case 0x80000001u: return "HKCU";
    case 0x80000002u: return "HKLM";
    default: return NULL;
    }
}

/* Finds NAME under KEY in registry.txt; with name NULL, whether KEY or a key below it exists.
   Returns the data (to free) or NULL. */
static char *registry_find(const char *key, const char *name)
{
    char *text = standin_read("registry.txt"), *found = NULL;
    size_t key_length = strlen(key);
    for (char *line = text ? strtok(text, "\r\n") : NULL; line && !found; line = strtok(NULL, "\r\n")) {
        char *line_name = strchr(line, '\t'), *data;
        if (!line_name || !(data = strchr(line_name + 1, '\t')))
            continue;
        *line_name++ = 0;
        *data++ = 0;
        if (!name) {
            if (strncasecmp(line, key, key_length) == 0 && (line[key_length] == 0 || line[key_length] == '\\'))
                found = strdup("");
        } else if (strcasecmp(line, key) == 0 && strcasecmp(line_name, name) == 0) {
            found = strdup(data);
        }
    }
    free(text);
    return found;
}

uint32_t RegOpenKeyEx(uintptr_t hive, const char *sub_key, uint32_t options, uint32_t access, intptr_t *result)
{
    (void)options; (void)access;
    const char *hive_text = hive_name(hive);
    if (!hive_text)
        return ERROR_INVALID_HANDLE;
    char *key = malloc(strlen(hive_text) + strlen(sub_key) + 2);
    sprintf(key, "%s\\%s", hive_text, sub_key);
    char *exists = registry_find(key, NULL);
    if (!exists) {
        free(key);
        return ERROR_FILE_NOT_FOUND;
    }
    free(exists);
    for (int handle = 1; handle <= MAX_KEYS; handle++) {
        if (!open_keys[handle]) {
            open_keys[handle] = key;
            *result = handle;
            return ERROR_SUCCESS;
        }
    }
    free(key);
    return ERROR_INVALID_HANDLE;
}

int32_t RegQueryValueEx(intptr_t handle, const char *name, int32_t reserved, uint32_t *type, char *buffer, uint32_t *size)
{
    (void)reserved;
    if (handle < 1 || handle > MAX_KEYS || !open_keys[handle])
        return ERROR_INVALID_HANDLE;
    char *data = registry_find(open_keys[handle], name ? name : "");
    if (!data)
        return ERROR_FILE_NOT_FOUND;
    uint32_t needed = strlen(data) + 1;
    int32_t error = ERROR_SUCCESS;
    if (buffer && *size >= needed)
        memcpy(buffer, data, needed);
    else if (buffer)
        error = ERROR_MORE_DATA;
    *size = needed;
    *type = REG_SZ;
    free(data);
    return error;
}

uint32_t RegCloseKey(intptr_t handle)
{
    if (handle < 1 || handle > MAX_KEYS || !open_keys[handle])
        return ERROR_INVALID_HANDLE;
    free(open_keys[handle]);
    open_keys[handle] = NULL;
    return ERROR_SUCCESS;
}

/* An event log handle is the path of the log's records. */
void *OpenEventLog(const char *server, const char *source)
{
    (void)server;
    char relative[512];
    snprintf(relative, sizeof relative, "eventlogs/%s.evt", source);
    char *path = standin_path(relative);
    FILE *file = path ? fopen(path, "rb") : NULL;
    if (!file) {
        free(path);
        errno = ERROR_FILE_NOT_FOUND;
        return NULL;
    }
    fclose(file);
    return path;
}

int32_t BackupEventLog(void *event_log, const char *backup_file)
{
    FILE *target = fopen(backup_file, "rb");
    if (target) {
        fclose(target);
        errno = ERROR_ALREADY_EXISTS;
        return 0;
    }
    FILE *source = fopen((const char *)event_log, "rb");
    target = fopen(backup_file, "wb");
    if (!source || !target) {
        if (source) fclose(source);
        if (target) fclose(target);
        errno = ERROR_FILE_NOT_FOUND;
        return 0;
    }
    char block[8192];
    size_t count;
    while ((count = fread(block, 1, sizeof block, source)) > 0)
        fwrite(block, 1, count, target);
    fclose(source);
    fclose(target);
    return 1;
}

int32_t CloseEventLog(void *event_log)
{
    free(event_log);
    return 1;
}
