/* Shared helpers of the Win32 stand-ins: where the stand-in host lies (the STANDIN_HOST setting)
   and how a file of it is read. */
#ifndef STANDIN_H
#define STANDIN_H
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

/* Path of a file of the stand-in host; NULL where STANDIN_HOST is not set. */
static inline char *standin_path(const char *relative)
{
    const char *root = getenv("STANDIN_HOST");
    if (!root)
        return NULL;
    char *path = malloc(strlen(root) + strlen(relative) + 2);
    sprintf(path, "%s/%s", root, relative);
    return path;
}

/* Whole text of a file of the stand-in host, or NULL; the caller frees it. */
static inline char *standin_read(const char *relative)
{
    char *path = standin_path(relative);
    FILE *file = path ? fopen(path, "rb") : NULL;
    free(path);
    if (!file)
        return NULL;
    fseek(file, 0, SEEK_END);
    long size = ftell(file);
    rewind(file);
    char *text = malloc(size + 1);
    text[fread(text, 1, size, file)] = 0;
    fclose(file);
    return text;
}
#endif
