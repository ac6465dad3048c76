/* Stand-in for kernel32's INI profile functions, which the program calls through DllImport.
 * Built into libkernel32.so beside the .exe, where Mono looks for "kernel32".
 * Sections and keys match without regard to case; lines are "key=value" under "[section]". */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

static char *trim(char *s)
{
    char *end;
    while (isspace((unsigned char)*s)) s++;
    end = s + strlen(s);
    while (end > s && isspace((unsigned char)end[-1])) *--end = 0;
    return s;
}

/* Reads the whole file into a new buffer ("" when missing); NULL on allocation failure. */
static char *read_all(const char *path)
{
    FILE *f = fopen(path, "rb");
    long n = 0;
    char *text;
    if (f) { fseek(f, 0, SEEK_END); n = ftell(f); fseek(f, 0, SEEK_SET); }
    text = malloc(n + 1);
    if (!text) { if (f) fclose(f); return NULL; }
    if (f) { n = (long)fread(text, 1, n, f); fclose(f); }
    text[n] = 0;
    return text;
}

/* Finds key in section; sets *line_start/*line_end to the key's line, or *section_end to the
 * end of the section's last line when the key is missing (NULL when the section is missing). */
static int find_key(char *text, const char *section, const char *key,
                    char **line_start, char **line_end, char **section_end)
{
    int in_section = 0;
    char *p = text;
    *section_end = NULL;
    while (*p) {
        char *eol = strchr(p, '\n');
        char *next = eol ? eol + 1 : p + strlen(p);
        size_t len = (size_t)(next - p);
        char *copy = malloc(len + 1), *line;
        memcpy(copy, p, len);
        copy[len] = 0;
        line = trim(copy);
        if (*line == '[') {
            char *close = strchr(line, ']');
            if (close) *close = 0;
            in_section = strcasecmp(trim(line + 1), section) == 0;
            if (in_section) *section_end = next;
        } else if (in_section && *line && *line != ';') {
            char *eq = strchr(line, '=');
            *section_end = next;
            if (eq) {
                *eq = 0;
                if (strcasecmp(trim(line), key) == 0) {
                    free(copy);
                    *line_start = p;
                    *line_end = next;
                    return 1;
                }
            }
        }
        free(copy);
        p = next;
    }
    return 0;
}

long GetPrivateProfileString(const char *section, const char *key, const char *def,
                             char *ret, int size, const char *path)
{
    char *text = read_all(path), *start, *end, *section_end;
    const char *value = def ? def : "";
    size_t n;
    if (size <= 0) { free(text); return 0; }
    if (text && section && key && find_key(text, section, key, &start, &end, &section_end)) {
        *end = 0;
        value = trim(strchr(start, '=') + 1);
    }
    n = strlen(value);
    if (n > (size_t)size - 1) n = (size_t)size - 1;
    memmove(ret, value, n);
    ret[n] = 0;
    free(text);
    return (long)n;
}

int WritePrivateProfileString(const char *section, const char *key, const char *value,
                              const char *path)
{
    char *text = read_all(path), *start, *end, *section_end;
    FILE *f;
    if (!value) value = "";
    if (!text || !section || !key) { free(text); return 0; }
    f = fopen(path, "wb");
    if (!f) { free(text); return 0; }
    if (find_key(text, section, key, &start, &end, &section_end)) {
        fwrite(text, 1, (size_t)(start - text), f);
        fprintf(f, "%s=%s\n", key, value);
        fputs(end, f);
    } else if (section_end) {
        fwrite(text, 1, (size_t)(section_end - text), f);
        if (section_end > text && section_end[-1] != '\n') fputc('\n', f);
        fprintf(f, "%s=%s\n", key, value);
        fputs(section_end, f);
    } else {
        fputs(text, f);
        if (*text && text[strlen(text) - 1] != '\n') fputc('\n', f);
        fprintf(f, "[%s]\n%s=%s\n", section, key, value);
    }
    free(text);
    return fclose(f) == 0;
}
