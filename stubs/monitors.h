/* Stand-in helper, shared by the stand-ins RTKCmd_x64.c and RFlash.c: the simulated monitors that
 * RTKCMD_STUB_MONITORS lists, comma-separated "vid:pid[:model]" with hex ids; unset, one 0bda:1100. */
#include <stdlib.h>
#include <string.h>

#define MAX_MONITORS 16

struct attached { unsigned vid, pid; char model[32]; };

/* Fills list and returns how many monitors it holds, or -1 when the list can't be read. */
static int read_monitors(struct attached *list)
{
    const char *s = getenv("RTKCMD_STUB_MONITORS");
    int n = 0;
    if (!s)
        s = "0bda:1100";
    while (*s) {
        struct attached *a = &list[n];
        char *end;
        size_t len = 0;
        if (n++ == MAX_MONITORS)
            return -1;
        a->vid = strtoul(s, &end, 16);
        if (end == s || *end != ':' || a->vid > 0xFFFF)
            return -1;
        s = end + 1;
        a->pid = strtoul(s, &end, 16);
        if (end == s || a->pid > 0xFFFF)
            return -1;
        s = end;
        if (*s == ':') {
            len = strcspn(++s, ",");
            if (len >= sizeof a->model)
                return -1;
            memcpy(a->model, s, len);
            s += len;
        }
        a->model[len] = 0;
        if (*s == ',')
            s++;
        else if (*s)
            return -1;
    }
    return n;
}
