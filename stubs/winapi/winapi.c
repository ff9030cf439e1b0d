/* Stand-in for the Windows API calls the program makes through DllImport (kernel32's
   GetPrivateProfileString and WritePrivateProfileString, Winspool.drv's SetDefaultPrinter,
   user32's SendMessage and SetForegroundWindow), which Mono does not have. The exe's config maps
   those libraries here (dllmap). The ini functions read and write the file for real; the printer
   and window calls do nothing and report success. Section "" is the part of the file before the
   first [section] header. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

static char *trim(char *s)
{
    char *e;
    while (*s && isspace((unsigned char)*s)) s++;
    e = s + strlen(s);
    while (e > s && isspace((unsigned char)e[-1])) *--e = 0;
    return s;
}

/* Reads the whole file into lines; returns the count, or -1 when it can't be read. */
static int read_lines(const char *path, char ***out)
{
    FILE *f = fopen(path, "rb");
    char buf[4096];
    int n = 0, cap = 16;
    char **lines;
    if (!f) return -1;
    lines = malloc(cap * sizeof *lines);
    while (fgets(buf, sizeof buf, f)) {
        buf[strcspn(buf, "\r\n")] = 0;
        if (n == cap) lines = realloc(lines, (cap *= 2) * sizeof *lines);
        lines[n++] = strdup(buf);
    }
    fclose(f);
    *out = lines;
    return n;
}

static void free_lines(char **lines, int n)
{
    int i;
    for (i = 0; i < n; i++) free(lines[i]);
    free(lines);
}

/* The section a header line opens, copied into name; 0 when the line is no header. */
static int header(const char *line, char *name, size_t size)
{
    char tmp[4096], *t, *close;
    strncpy(tmp, line, sizeof tmp - 1);
    tmp[sizeof tmp - 1] = 0;
    t = trim(tmp);
    if (*t != '[' || !(close = strchr(t, ']'))) return 0;
    *close = 0;
    strncpy(name, trim(t + 1), size - 1);
    name[size - 1] = 0;
    return 1;
}

/* Index of the line holding key in section, or -1; *end gets the line after the section's last. */
static int find_key(char **lines, int n, const char *section, const char *key, int *start, int *end)
{
    char name[4096], tmp[4096], *eq;
    int i, in = section[0] == 0, found = -1;
    *start = in ? 0 : -1;
    *end = -1;
    for (i = 0; i < n; i++) {
        if (header(lines[i], name, sizeof name)) {
            if (in && *end < 0) *end = i;
            in = strcasecmp(name, section) == 0;
            if (in) { *start = i + 1; *end = -1; }
            continue;
        }
        if (!in || found >= 0 || !key) continue;
        strncpy(tmp, lines[i], sizeof tmp - 1);
        tmp[sizeof tmp - 1] = 0;
        if (!(eq = strchr(tmp, '='))) continue;
        *eq = 0;
        if (strcasecmp(trim(tmp), key) == 0) found = i;
    }
    if (*start >= 0 && *end < 0) *end = n;
    return found;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *ret, int size, const char *path)
{
    char **lines;
    const char *value = def ? def : "";
    char tmp[4096];
    int n, i, start, end;
    if (size <= 0) return 0;
    n = path ? read_lines(path, &lines) : -1;
    if (n >= 0) {
        i = find_key(lines, n, section ? section : "", key, &start, &end);
        if (i >= 0) {
            strncpy(tmp, strchr(lines[i], '=') + 1, sizeof tmp - 1);
            tmp[sizeof tmp - 1] = 0;
            value = trim(tmp);
        }
    }
    strncpy(ret, value, size - 1);
    ret[size - 1] = 0;
    if (n >= 0) free_lines(lines, n);
    return (int)strlen(ret);
}

long long WritePrivateProfileString(const char *section, const char *key, const char *val,
                                    const char *path)
{
    char **lines = NULL;
    int n, i, k, start, end, skip_from = -1, skip_to = -1, put = -1;
    FILE *f;
    const char *sec = section ? section : "";
    if (!path) return 0;
    n = read_lines(path, &lines);
    if (n < 0) { n = 0; lines = malloc(sizeof *lines); }
    k = find_key(lines, n, sec, key, &start, &end);
    if (!key) { if (start >= 0) { skip_from = sec[0] ? start - 1 : 0; skip_to = end; } }
    else if (k >= 0) { skip_from = k; skip_to = k + 1; if (val) put = k; }
    else if (val) put = start >= 0 ? end : (sec[0] ? n : 0);
    if (!(f = fopen(path, "wb"))) { free_lines(lines, n); return 0; }
    for (i = 0; i <= n; i++) {
        if (i == put) {
            if (start < 0 && sec[0]) fprintf(f, "[%s]\n", sec);
            fprintf(f, "%s=%s\n", key, val);
        }
        if (i < n && (i < skip_from || i >= skip_to)) fprintf(f, "%s\n", lines[i]);
    }
    fclose(f);
    free_lines(lines, n);
    return 1;
}

int SetDefaultPrinter(const char *name) { (void)name; return 1; }
int SendMessage(int hwnd, unsigned int msg, int wparam, int lparam) { return 0; }
int SetForegroundWindow(void *hwnd) { (void)hwnd; return 1; }
