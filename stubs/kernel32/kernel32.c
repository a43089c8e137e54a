/* Stand-in for the Windows kernel32 functions this program calls, built as libkernel32.so next to
 * ScreenCamera.exe, where Mono looks for [DllImport("kernel32")].
 * - GetPrivateProfileString / WritePrivateProfileString: INI files as Windows reads and writes them
 *   (sections and keys case-insensitive, the default when missing, values cut to the buffer size,
 *   '\' in the path read as '/').
 * - OpenFileMapping / CloseHandle: a named mapping another process holds, served by POSIX shm_open
 *   of the same name (Mono's own named shared memory is process-local). */
#include <ctype.h>
#include <fcntl.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/mman.h>
#include <unistd.h>

static char *unix_path(const char *path)
{
    char *p = strdup(path), *c;
    for (c = p; *c; c++)
        if (*c == '\\')
            *c = '/';
    return p;
}

static char *read_all(const char *path)
{
    char *p = unix_path(path), *buf = NULL;
    FILE *f = fopen(p, "rb");
    free(p);
    if (!f)
        return NULL;
    fseek(f, 0, SEEK_END);
    long n = ftell(f);
    fseek(f, 0, SEEK_SET);
    buf = malloc(n + 1);
    n = (long)fread(buf, 1, n, f);
    buf[n] = 0;
    fclose(f);
    return buf;
}

/* Trims [*s, *e) of blanks. */
static void trim(const char **s, const char **e)
{
    while (*s < *e && isspace((unsigned char)**s))
        (*s)++;
    while (*e > *s && isspace((unsigned char)(*e)[-1]))
        (*e)--;
}

static int same(const char *s, const char *e, const char *name)
{
    size_t n = strlen(name);
    return (size_t)(e - s) == n && strncasecmp(s, name, n) == 0;
}

/* Where a section and one of its keys stand in the text. */
struct spot {
    const char *header;           /* the section's header line, NULL when the section is missing */
    const char *end;              /* just after the section's last line */
    const char *line, *line_end;  /* the key's whole line, NULL when the key is missing */
    const char *value, *value_end;
};

static struct spot find(const char *text, const char *section, const char *key)
{
    struct spot r = {0};
    int in = 0;
    const char *line = text;
    while (*line) {
        const char *end = strchr(line, '\n'), *next;
        if (!end)
            end = line + strlen(line);
        next = *end ? end + 1 : end;
        const char *s = line, *e = end;
        trim(&s, &e);
        const char *c = s < e && *s == '[' ? memchr(s, ']', e - s) : NULL;
        if (c) {
            const char *ns = s + 1, *ne = c;
            trim(&ns, &ne);
            in = !r.header && same(ns, ne, section);
            if (in)
                r.header = line;
        } else if (in && key && !r.line && s < e && *s != ';') {
            const char *eq = memchr(s, '=', e - s);
            const char *ks = s, *ke = eq;
            if (eq) {
                trim(&ks, &ke);
                if (same(ks, ke, key)) {
                    r.line = line;
                    r.line_end = next;
                    r.value = eq + 1;
                    r.value_end = e;
                    trim(&r.value, &r.value_end);
                }
            }
        }
        if (in)
            r.end = next;
        line = next;
    }
    return r;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def, char *ret, int size,
                            const char *path)
{
    char *text = path ? read_all(path) : NULL;
    const char *v = def ? def : "";
    size_t n = strlen(v);
    if (size <= 0)
        return 0;
    if (text && section && key) {
        struct spot r = find(text, section, key);
        if (r.line) {
            v = r.value;
            n = r.value_end - r.value;
            if (n >= 2 && (*v == '"' || *v == '\'') && v[n - 1] == *v) {
                v++;
                n -= 2;
            }
        }
    }
    if (n > (size_t)size - 1)
        n = size - 1;
    memcpy(ret, v, n);
    ret[n] = 0;
    free(text);
    return (int)n;
}

/* A null value deletes the key, a null key the whole section. */
long WritePrivateProfileString(const char *section, const char *key, const char *val, const char *path)
{
    if (!section || !path)
        return 0;
    char *text = read_all(path);
    if (!text)
        text = strdup("");
    struct spot r = find(text, section, key);
    char *p = unix_path(path);
    FILE *f = fopen(p, "wb");
    free(p);
    if (!f) {
        free(text);
        return 0;
    }
    if (!key && r.header) {
        fwrite(text, 1, r.header - text, f);
        fputs(r.end, f);
    } else if (r.line) {
        fwrite(text, 1, r.line - text, f);
        if (val)
            fprintf(f, "%s=%s\r\n", key, val);
        fputs(r.line_end, f);
    } else if (key && val && r.header) {
        fwrite(text, 1, r.end - text, f);
        if (r.end[-1] != '\n')
            fputs("\r\n", f);
        fprintf(f, "%s=%s\r\n", key, val);
        fputs(r.end, f);
    } else if (key && val) {
        size_t n = strlen(text);
        fputs(text, f);
        if (n && text[n - 1] != '\n')
            fputs("\r\n", f);
        fprintf(f, "[%s]\r\n%s=%s\r\n", section, key, val);
    } else
        fputs(text, f);
    fclose(f);
    free(text);
    return 1;
}

/* Handles are the shm file descriptor plus one, so that 0 stays the failure value. */
void *OpenFileMapping(uint32_t access, int inherit, const char *name)
{
    char shm[256];
    (void)access;
    (void)inherit;
    if (!name)
        return NULL;
    snprintf(shm, sizeof shm, "/%s", name);
    int fd = shm_open(shm, O_RDONLY, 0);
    return fd < 0 ? NULL : (void *)(intptr_t)(fd + 1);
}

int CloseHandle(void *handle)
{
    return handle && close((int)(intptr_t)handle - 1) == 0;
}
