/*
 * Stand-in for ftd2xx.dll, the USB-serial driver through which the DMX window writes raw packets
 * to the interface. Built with gcc into libftd2xx.so beside the program. It takes the interface's
 * packets (0x7E, label, length LSB and MSB, data, 0xE7); for label 6 (output-only DMX) it keeps the
 * 512 levels, prints each channel whose level changed and, where DMX_LEVELS names a file, writes
 * the levels there as 512 bytes.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define FT_OK 0
#define FT_INVALID_HANDLE 1
#define FT_DEVICE_NOT_FOUND 2
#define SET_DMX_TX_MODE 6

static uint8_t levels[512];
static int opened;

int FT_Open(int deviceNumber, void **handle)
{
    if (deviceNumber != 0)
        return FT_DEVICE_NOT_FOUND;
    opened = 1;
    *handle = levels;
    fprintf(stderr, "ftd2xx: interface %d opened for DMX\n", deviceNumber);
    return FT_OK;
}

static void keepLevels(const uint8_t *data, int length)
{
    int changed = 0;
    /* data[0] is the start code; the levels follow. */
    for (int channel = 1; channel < length && channel <= 512; channel++)
        if (levels[channel - 1] != data[channel]) {
            fprintf(stderr, "ftd2xx: channel %d level %d -> %d\n", channel, levels[channel - 1], data[channel]);
            levels[channel - 1] = data[channel];
            changed = 1;
        }
    const char *path = getenv("DMX_LEVELS");
    FILE *file;
    if (changed && path && (file = fopen(path, "wb"))) {
        fwrite(levels, 1, sizeof levels, file);
        fclose(file);
    }
}

int FT_Write(void *handle, const uint8_t *buffer, uint32_t count, uint32_t *written)
{
    if (!opened || handle != levels)
        return FT_INVALID_HANDLE;
    for (uint32_t i = 0; i + 4 < count;) {
        int length = buffer[i + 2] | (buffer[i + 3] << 8);
        if (buffer[i] != 0x7E || i + 4 + length >= count || buffer[i + 4 + length] != 0xE7) {
            i++;
            continue;
        }
        if (buffer[i + 1] == SET_DMX_TX_MODE)
            keepLevels(buffer + i + 4, length);
        i += 5 + length;
    }
    *written = count;
    return FT_OK;
}

int FT_Close(void *handle)
{
    if (!opened || handle != levels)
        return FT_INVALID_HANDLE;
    opened = 0;
    fprintf(stderr, "ftd2xx: interface closed\n");
    return FT_OK;
}
