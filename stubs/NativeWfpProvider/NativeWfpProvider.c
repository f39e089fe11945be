/*
 * Stand-in for NativeWfpProvider.dll, the kill switch's Windows Filtering Platform provider,
 * which can't be had off Windows. It filters nothing: each call is written as one line (the call's
 * name, then its strings, tab-separated, in UTF-8) to the file that the environment variable
 * NATIVE_WFP_PROVIDER_LOG names, if it is set. Strings come as UTF-16, as NetWfpProvider's
 * P/Invokes send them.
 * Built off Windows only, as NativeWfpProvider.dll beside the test assembly (tests/Tests.csproj).
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>

static void put_utf16(FILE *file, const uint16_t *text)
{
    for (; *text; text++) {
        uint32_t c = *text;
        if (c >= 0xD800 && c < 0xDC00 && text[1] >= 0xDC00 && text[1] < 0xE000) {
            c = 0x10000 + ((c - 0xD800) << 10) + (*++text - 0xDC00);
        }
        if (c < 0x80) {
            fputc((int)c, file);
        } else if (c < 0x800) {
            fputc((int)(0xC0 | c >> 6), file);
            fputc((int)(0x80 | (c & 0x3F)), file);
        } else if (c < 0x10000) {
            fputc((int)(0xE0 | c >> 12), file);
            fputc((int)(0x80 | (c >> 6 & 0x3F)), file);
            fputc((int)(0x80 | (c & 0x3F)), file);
        } else {
            fputc((int)(0xF0 | c >> 18), file);
            fputc((int)(0x80 | (c >> 12 & 0x3F)), file);
            fputc((int)(0x80 | (c >> 6 & 0x3F)), file);
            fputc((int)(0x80 | (c & 0x3F)), file);
        }
    }
}

static void record(const char *call, const uint16_t *const *strings, int count)
{
    const char *path = getenv("NATIVE_WFP_PROVIDER_LOG");
    FILE *file = path ? fopen(path, "a") : NULL;
    if (!file) {
        return;
    }
    fputs(call, file);
    for (int i = 0; i < count; i++) {
        fputc('\t', file);
        if (strings[i]) {
            put_utf16(file, strings[i]);
        }
    }
    fputc('\n', file);
    fclose(file);
}

void InitProvider(const uint16_t *appName)
{
    record("InitProvider", &appName, 1);
}

void EnableInternet(void)
{
    record("EnableInternet", NULL, 0);
}

void DisableInternet(const uint16_t *const *apps, int appCount)
{
    record("DisableInternet", apps, appCount);
}

void UninitProvider(void)
{
    record("UninitProvider", NULL, 0);
}
