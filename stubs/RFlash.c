/* Stand-in for the vendor's RFlash.dll, which writes a firmware image into a monitor's flash. No
 * monitor is flashed: the flash of each monitor that RTKCMD_STUB_MONITORS lists (see monitors.h) is
 * the file <vid>-<pid>-<id>.bin (4 hex digits each) in the folder RTKCMD_STUB_FLASH_DIR names
 * (unset: the current one). */
#include <iconv.h>
#include <stdint.h>
#include <stdio.h>
#include "monitors.h"

#define BOOT_CODE_SIZE 4096

/* Returns 0 when written, 1 when no such monitor is attached, 2 when the image can't be read or is
 * empty, 3 when the flash can't be written. srcType is not used. */
uint32_t fnNewFlashBIOS(int srcType, int id, uint16_t vid, uint16_t pid, int BootCode, const uint16_t *FilePath)
{
    struct attached list[MAX_MONITORS];
    int monitors = read_monitors(list), found = 0;
    for (int i = 0, k = 0; i < monitors; i++)
        if (list[i].vid == vid && list[i].pid == pid && k++ == id)
            found = 1;
    if (!found)
        return 1;

    char path[4096], *in = (char *)FilePath, *out = path;
    size_t inleft = 0, outleft = sizeof path - 1;
    while (FilePath[inleft / 2])
        inleft += 2;
    iconv_t utf16 = iconv_open("UTF-8", "UTF-16LE");
    size_t converted = iconv(utf16, &in, &inleft, &out, &outleft);
    iconv_close(utf16);
    if (converted == (size_t)-1)
        return 2;
    *out = 0;

    FILE *f = fopen(path, "rb");
    if (!f)
        return 2;
    fseek(f, 0, SEEK_END);
    long size = ftell(f);
    uint8_t *image = size > 0 ? malloc(size) : NULL;
    rewind(f);
    int loaded = image && fread(image, 1, size, f) == (size_t)size;
    fclose(f);
    if (!loaded) {
        free(image);
        return 2;
    }

    const char *dir = getenv("RTKCMD_STUB_FLASH_DIR");
    snprintf(path, sizeof path, "%s/%04x-%04x-%04x.bin", dir ? dir : ".", vid, pid, id);
    FILE *flash = fopen(path, "r+b");
    if (!flash)
        flash = fopen(path, "w+b");
    long from = BootCode ? 0 : BOOT_CODE_SIZE;
    int written = flash && (size <= from || (fseek(flash, from, SEEK_SET) == 0
                            && fwrite(image + from, 1, size - from, flash) == (size_t)(size - from)));
    if (flash && fclose(flash) != 0)
        written = 0;
    free(image);
    return written ? 0 : 3;
}
