/* Stand-in for ClusApi.dll: the failover cluster entry points the code calls, answered from the
   stand-in host's file cluster.txt (STANDIN_HOST). Without that file the machine has no cluster
   service. Its lines, fields separated by tabs:
     state<TAB>NotInstalled | NotConfigured | NotRunning | Running
     resource<TAB>name<TAB>type<TAB>network name<TAB>owner node<TAB>state (a CLUSTER_RESOURCE_STATE number)
   Strings cross as UTF-16 (the imports use CharSet.Unicode). */
#include <errno.h>
#include <stdint.h>
#include "standin.h"

#define ERROR_SUCCESS 0
#define ERROR_FILE_NOT_FOUND 2
#define ERROR_INVALID_HANDLE 6
#define ERROR_NO_MORE_ITEMS 259
#define ERROR_MORE_DATA 234
#define ERROR_CLUSTER_NODE_NOT_READY 5072
#define CLUSTER_RESOURCE_STATE_UNKNOWN (-1)
#define CLUSCTL_RESOURCE_GET_RESOURCE_TYPE 0x0100002D
#define CLUSTER_ENUM_RESOURCE 4
#define MAX_RESOURCES 32

typedef struct { char *fields[5]; } resource;
typedef struct { int count; resource items[MAX_RESOURCES]; int state; } cluster;

static const char *state_names[] = { "NotInstalled", "NotConfigured", "", "NotRunning" };

static int read_cluster(cluster *c)
{
    char *text = standin_read("cluster.txt");
    c->count = 0;
    c->state = 0;
    for (char *line = text ? strtok(text, "\r\n") : NULL; line; line = strtok(NULL, "\r\n")) {
        char *fields[6] = { 0 };
        int n = 0;
        for (char *field = line; field && n < 6; n++) {
            fields[n] = field;
            if ((field = strchr(field, '\t')))
                *field++ = 0;
        }
        if (n == 2 && !strcmp(fields[0], "state")) {
            c->state = !strcmp(fields[1], "Running") ? 19 : 0;
            for (int s = 0; s < 4; s++)
                if (!strcmp(fields[1], state_names[s]))
                    c->state = s;
        } else if (n == 6 && !strcmp(fields[0], "resource") && c->count < MAX_RESOURCES) {
            for (int f = 0; f < 5; f++)
                c->items[c->count].fields[f] = strdup(fields[f + 1]);
            c->count++;
        }
    }
    free(text);
    return c->state;
}

/* UTF-16 <-> narrow text; the stand-in's names are ASCII. */
static void narrow(const uint16_t *wide, char *text, size_t size)
{
    size_t i = 0;
    for (; wide && wide[i] && i + 1 < size; i++)
        text[i] = (char)wide[i];
    text[i] = 0;
}

/* Copies text into a UTF-16 buffer of *size characters; ERROR_MORE_DATA with the size needed. */
static int32_t widen(const char *text, uint16_t *buffer, uint32_t *size)
{
    uint32_t needed = strlen(text) + 1;
    if (!buffer || *size < needed) {
        *size = needed;
        return ERROR_MORE_DATA;
    }
    for (uint32_t i = 0; i < needed; i++)
        buffer[i] = (uint8_t)text[i];
    *size = needed - 1;
    return ERROR_SUCCESS;
}

int32_t GetNodeClusterState(const uint16_t *node_name, int32_t *state)
{
    (void)node_name;
    cluster c;
    *state = read_cluster(&c);
    return ERROR_SUCCESS;
}

void *OpenCluster(const uint16_t *cluster_name)
{
    (void)cluster_name;
    cluster *c = malloc(sizeof *c);
    if (read_cluster(c) != 19) {
        free(c);
        errno = ERROR_CLUSTER_NODE_NOT_READY;
        return NULL;
    }
    return c;
}

int32_t CloseCluster(cluster *c)
{
    free(c);
    return 1;
}

typedef struct { cluster *owner; } cluster_enum;

cluster_enum *ClusterOpenEnum(cluster *c, uint32_t type)
{
    cluster_enum *e = malloc(sizeof *e);
    e->owner = (type & CLUSTER_ENUM_RESOURCE) ? c : NULL;
    return e;
}

uint32_t ClusterGetEnumCount(cluster_enum *e)
{
    return e->owner ? e->owner->count : 0;
}

int32_t ClusterEnum(cluster_enum *e, uint32_t index, uint32_t *type, uint16_t *name, uint32_t *size)
{
    if (!e->owner || index >= (uint32_t)e->owner->count)
        return ERROR_NO_MORE_ITEMS;
    *type = CLUSTER_ENUM_RESOURCE;
    return widen(e->owner->items[index].fields[0], name, size);
}

int32_t ClusterCloseEnum(cluster_enum *e)
{
    free(e);
    return ERROR_SUCCESS;
}

resource *OpenClusterResource(cluster *c, const uint16_t *name)
{
    char text[256];
    narrow(name, text, sizeof text);
    for (int i = 0; i < c->count; i++)
        if (!strcmp(c->items[i].fields[0], text))
            return &c->items[i];
    errno = ERROR_FILE_NOT_FOUND;
    return NULL;
}

int32_t CloseClusterResource(resource *r)
{
    (void)r;
    return 1;
}

int32_t ClusterResourceControl(resource *r, void *node, uint32_t code, void *in, uint32_t in_size,
                               uint16_t *out, uint32_t out_bytes, uint32_t *returned_bytes)
{
    (void)node; (void)in; (void)in_size;
    if (code != CLUSCTL_RESOURCE_GET_RESOURCE_TYPE)
        return ERROR_INVALID_HANDLE;
    uint32_t characters = out_bytes / 2;
    int32_t error = widen(r->fields[1], out, &characters);
    *returned_bytes = (error == ERROR_SUCCESS ? characters + 1 : characters) * 2;
    return error;
}

int32_t GetClusterResourceState(resource *r, uint16_t *node, uint32_t *node_size, uint16_t *group, uint32_t *group_size)
{
    uint32_t node_needed = *node_size, group_needed = *group_size;
    if (widen(r->fields[3], node, &node_needed) || widen("", group, &group_needed)) {
        *node_size = node_needed;
        *group_size = group_needed;
        errno = ERROR_MORE_DATA;
        return CLUSTER_RESOURCE_STATE_UNKNOWN;
    }
    *node_size = node_needed;
    *group_size = group_needed;
    return atoi(r->fields[4]);
}

int32_t GetClusterResourceNetworkName(resource *r, uint16_t *name, uint32_t *size)
{
    int32_t error = widen(r->fields[2], name, size);
    errno = error;
    return error == ERROR_SUCCESS;
}
