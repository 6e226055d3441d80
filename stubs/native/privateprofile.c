/*
 * Stand-in for kernel32.dll's private-profile (INI file) functions, as
 * Obrabex.Library.IO.IniHandle declares them: GetPrivateProfileInt, GetPrivateProfileString,
 * GetPrivateProfileSection, GetPrivateProfileSectionNames, GetPrivateProfileStruct,
 * WritePrivateProfileSection, WritePrivateProfileString, WritePrivateProfileStruct.
 * They read and write real INI files the way Windows does: sections and keys match without
 * regard to case, values are trimmed and lose one pair of enclosing quotes, a missing key
 * gives the default, NULL section/key names list the section names/keys as a double-NUL
 * list, a NULL value deletes the key and a NULL key the section, the file is created when
 * it is missing and written back with CRLF line ends. The declarations use the default Ansi
 * charset, which Mono marshals as UTF-8 on Linux: texts are UTF-8, and buffer sizes and the
 * counts returned are in bytes (the managed StringBuilder buffer holds its capacity in bytes).
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

typedef struct { char **v; int n, cap; } lines_t;

static void add_line(lines_t *L, int at, const char *s)
{
    if (L->n == L->cap) {
        L->cap = L->cap ? L->cap * 2 : 32;
        L->v = realloc(L->v, L->cap * sizeof(char *));
    }
    memmove(L->v + at + 1, L->v + at, (L->n - at) * sizeof(char *));
    L->v[at] = strdup(s);
    L->n++;
}

static void del_line(lines_t *L, int at)
{
    free(L->v[at]);
    memmove(L->v + at, L->v + at + 1, (L->n - at - 1) * sizeof(char *));
    L->n--;
}

static void free_lines(lines_t *L)
{
    while (L->n > 0) del_line(L, L->n - 1);
    free(L->v);
}

/* Reads the file into lines without their line ends; a missing file gives no lines. */
static void load(const char *file, lines_t *L)
{
    char buf[8192];
    FILE *f;

    memset(L, 0, sizeof(*L));
    if (!file || !(f = fopen(file, "rb"))) return;
    while (fgets(buf, sizeof(buf), f)) {
        size_t n = strlen(buf);
        while (n > 0 && (buf[n - 1] == '\n' || buf[n - 1] == '\r')) buf[--n] = 0;
        add_line(L, L->n, buf);
    }
    fclose(f);
}

static int save(const char *file, lines_t *L)
{
    FILE *f = fopen(file, "wb");
    int i, ok;

    if (!f) return 0;
    for (i = 0; i < L->n; i++) fprintf(f, "%s\r\n", L->v[i]);
    ok = !ferror(f);
    return fclose(f) == 0 && ok;
}

/* Copies s[0..n) trimmed of blanks into out (of size outsz). */
static void trimmed(const char *s, size_t n, char *out, size_t outsz)
{
    while (n > 0 && isspace((unsigned char)*s)) { s++; n--; }
    while (n > 0 && isspace((unsigned char)s[n - 1])) n--;
    if (n >= outsz) n = outsz - 1;
    memcpy(out, s, n);
    out[n] = 0;
}

/* The section name of a "[name]" line, else 0. */
static int section_of(const char *line, char *name, size_t sz)
{
    const char *end;

    while (isspace((unsigned char)*line)) line++;
    if (*line != '[' || !(end = strchr(line, ']'))) return 0;
    trimmed(line + 1, end - line - 1, name, sz);
    return 1;
}

/* The key (and value, if val) of a "key=value" line; 0 for blank and comment lines. */
static int entry_of(const char *line, char *key, size_t ksz, char *val, size_t vsz)
{
    const char *eq = strchr(line, '=');
    char t[2];

    trimmed(line, strlen(line), t, sizeof(t));
    if (t[0] == 0 || t[0] == ';') return 0;
    trimmed(line, eq ? (size_t)(eq - line) : strlen(line), key, ksz);
    if (val) {
        size_t n;
        trimmed(eq ? eq + 1 : "", eq ? strlen(eq + 1) : 0, val, vsz);
        n = strlen(val);
        if (n >= 2 && (val[0] == '"' || val[0] == '\'') && val[n - 1] == val[0]) {
            memmove(val, val + 1, n - 2);
            val[n - 2] = 0;
        }
    }
    return 1;
}

static int find_section(lines_t *L, const char *app)
{
    char name[1024];
    int i;

    for (i = 0; i < L->n; i++)
        if (section_of(L->v[i], name, sizeof(name)) && strcasecmp(name, app) == 0) return i;
    return -1;
}

static int section_end(lines_t *L, int sec)
{
    char name[1024];
    int i;

    for (i = sec + 1; i < L->n; i++)
        if (section_of(L->v[i], name, sizeof(name))) break;
    return i;
}

static int find_key(lines_t *L, int sec, const char *key, char *val, size_t vsz)
{
    char k[1024];
    int i, end = section_end(L, sec);

    for (i = sec + 1; i < end; i++)
        if (entry_of(L->v[i], k, sizeof(k), val, vsz) && strcasecmp(k, key) == 0) return i;
    return -1;
}

/* Copies one string, cut at size - 1 bytes (not inside a UTF-8 sequence); returns its length. */
static int put_string(char *buf, int size, const char *s)
{
    int n = (int)strlen(s);

    if (!buf || size <= 0) return 0;
    if (n > size - 1) {
        n = size - 1;
        while (n > 0 && ((unsigned char)s[n] & 0xC0) == 0x80) n--;
    }
    memcpy(buf, s, n);
    buf[n] = 0;
    return n;
}

/* Appends s and its NUL to a double-NUL list; *full is set once it no longer fits. */
static void put_item(char *buf, int size, int *pos, int *full, const char *s)
{
    int n = (int)strlen(s);

    if (*full) return;
    if (*pos + n + 2 > size) {
        *full = 1;
        n = size - 2 - *pos;
        if (n < 0) n = 0;
        while (n > 0 && ((unsigned char)s[n] & 0xC0) == 0x80) n--;
    }
    memcpy(buf + *pos, s, n);
    *pos += n;
    buf[(*pos)++] = 0;
}

/* Closes a double-NUL list; a cut list returns size - 2, as Windows does. */
static int end_list(char *buf, int size, int pos, int full)
{
    if (size < 2) { if (size == 1) buf[0] = 0; return 0; }
    if (full) { buf[size - 2] = 0; buf[size - 1] = 0; return size - 2; }
    if (pos == 0) { buf[0] = 0; buf[1] = 0; return 0; }
    buf[pos] = 0;
    return pos;
}

static int list_sections(lines_t *L, char *buf, int size)
{
    char name[1024];
    int i, pos = 0, full = 0;

    for (i = 0; i < L->n && size >= 2; i++)
        if (section_of(L->v[i], name, sizeof(name))) put_item(buf, size, &pos, &full, name);
    return end_list(buf, size, pos, full);
}

/* Lists the section's keys, or its "key=value" entries when with_values. */
static int list_entries(lines_t *L, int sec, char *buf, int size, int with_values)
{
    char key[1024], val[8192], item[9300];
    int i, pos = 0, full = 0, end = sec < 0 ? sec : section_end(L, sec);

    for (i = sec + 1; sec >= 0 && i < end && size >= 2; i++) {
        if (!entry_of(L->v[i], key, sizeof(key), val, sizeof(val))) continue;
        if (with_values && strchr(L->v[i], '=')) snprintf(item, sizeof(item), "%s=%s", key, val);
        else snprintf(item, sizeof(item), "%s", key);
        put_item(buf, size, &pos, &full, item);
    }
    return end_list(buf, size, pos, full);
}

int GetPrivateProfileString(const char *lpAppName, const char *lpKeyName, const char *lpDefault,
                            char *lpReturnedString, int nSize, const char *lpFileName)
{
    lines_t L;
    char val[8192], def[8192];
    int sec, rc;

    load(lpFileName, &L);
    if (!lpAppName) rc = list_sections(&L, lpReturnedString, nSize);
    else if (!lpKeyName) rc = list_entries(&L, find_section(&L, lpAppName), lpReturnedString, nSize, 0);
    else if ((sec = find_section(&L, lpAppName)) >= 0 && find_key(&L, sec, lpKeyName, val, sizeof(val)) >= 0)
        rc = put_string(lpReturnedString, nSize, val);
    else {
        size_t n = strlen(lpDefault ? lpDefault : "");
        if (n >= sizeof(def)) n = sizeof(def) - 1;
        memcpy(def, lpDefault ? lpDefault : "", n);
        while (n > 0 && def[n - 1] == ' ') n--;
        def[n] = 0;
        rc = put_string(lpReturnedString, nSize, def);
    }
    free_lines(&L);
    return rc;
}

int GetPrivateProfileInt(const char *lpAppName, const char *lpKeyName, int nDefault, const char *lpFileName)
{
    lines_t L;
    char val[8192];
    int sec, rc = nDefault;

    load(lpFileName, &L);
    if (lpAppName && lpKeyName && (sec = find_section(&L, lpAppName)) >= 0
        && find_key(&L, sec, lpKeyName, val, sizeof(val)) >= 0)
        rc = (int)strtol(val, NULL, 10);
    free_lines(&L);
    return rc;
}

int GetPrivateProfileSection(const char *lpAppName, char *lpReturnedString, int nSize, const char *lpFileName)
{
    lines_t L;
    int rc;

    load(lpFileName, &L);
    rc = list_entries(&L, lpAppName ? find_section(&L, lpAppName) : -1, lpReturnedString, nSize, 1);
    free_lines(&L);
    return rc;
}

int GetPrivateProfileSectionNames(char *lpszReturnBuffer, int nSize, const char *lpFileName)
{
    lines_t L;
    int rc;

    load(lpFileName, &L);
    rc = list_sections(&L, lpszReturnBuffer, nSize);
    free_lines(&L);
    return rc;
}

/* Sets (value non-NULL) or deletes (value NULL) one key; deletes the section when key is NULL. */
static int write_key(lines_t *L, const char *app, const char *key, const char *value)
{
    char line[9300], k[1024];
    int sec = find_section(L, app), at, end;

    if (!key) {
        if (sec >= 0) for (end = section_end(L, sec); end > sec; end--) del_line(L, sec);
        return 1;
    }
    if (sec < 0) {
        if (!value) return 1;
        snprintf(line, sizeof(line), "[%s]", app);
        add_line(L, L->n, line);
        sec = L->n - 1;
    }
    at = find_key(L, sec, key, NULL, 0);
    if (at >= 0 && !value) del_line(L, at);
    else if (at >= 0) {
        entry_of(L->v[at], k, sizeof(k), NULL, 0);
        snprintf(line, sizeof(line), "%s=%s", k, value);
        free(L->v[at]);
        L->v[at] = strdup(line);
    } else if (value) {
        /* after the section's last entry, before the blank lines that end it */
        for (at = section_end(L, sec); at > sec + 1 && L->v[at - 1][strspn(L->v[at - 1], " \t")] == 0; at--) ;
        snprintf(line, sizeof(line), "%s=%s", key, value);
        add_line(L, at, line);
    }
    return 1;
}

int WritePrivateProfileString(const char *lpAppName, const char *lpKeyName, const char *lpString, const char *lpFileName)
{
    lines_t L;
    int rc;

    if (!lpAppName || !lpFileName) return 0;
    load(lpFileName, &L);
    rc = write_key(&L, lpAppName, lpKeyName, lpString) && save(lpFileName, &L);
    free_lines(&L);
    return rc;
}

int WritePrivateProfileSection(const char *lpAppName, const char *lpString, const char *lpFileName)
{
    lines_t L;
    const char *p;
    int rc;

    if (!lpAppName || !lpFileName) return 0;
    load(lpFileName, &L);
    write_key(&L, lpAppName, NULL, NULL);
    if (lpString) {
        char line[1024];
        snprintf(line, sizeof(line), "[%s]", lpAppName);
        add_line(&L, L.n, line);
        /* lpString is a double-NUL list of "key=value" lines that replaces the section */
        for (p = lpString; *p; p += strlen(p) + 1) add_line(&L, L.n, p);
    }
    rc = save(lpFileName, &L);
    free_lines(&L);
    return rc;
}

/* Structs are stored as upper-case hex of their bytes followed by a checksum byte (their sum). */
int WritePrivateProfileStruct(const char *lpszSection, const char *lpszKey, const unsigned char *lpStruct,
                              unsigned uSizeStruct, const char *szFile)
{
    static const char HEX[] = "0123456789ABCDEF";
    lines_t L;
    char *hex = NULL;
    unsigned i, sum = 0;
    int rc;

    if (!lpszSection || !szFile) return 0;
    if (lpStruct) {
        hex = malloc(uSizeStruct * 2 + 3);
        for (i = 0; i <= uSizeStruct; i++) {
            unsigned char c = i < uSizeStruct ? lpStruct[i] : (unsigned char)sum;
            sum += c;
            hex[i * 2] = HEX[c >> 4];
            hex[i * 2 + 1] = HEX[c & 15];
        }
        hex[uSizeStruct * 2 + 2] = 0;
    }
    load(szFile, &L);
    rc = write_key(&L, lpszSection, lpszKey, hex) && save(szFile, &L);
    free_lines(&L);
    free(hex);
    return rc;
}

int GetPrivateProfileStruct(const char *lpszSection, const char *lpszKey, unsigned char *lpStruct,
                            unsigned uSizeStruct, const char *szFile)
{
    lines_t L;
    char val[8192];
    unsigned i, sum = 0, c;
    int sec, rc = 0;

    load(szFile, &L);
    if (lpszSection && lpszKey && lpStruct && (sec = find_section(&L, lpszSection)) >= 0
        && find_key(&L, sec, lpszKey, val, sizeof(val)) >= 0 && strlen(val) == uSizeStruct * 2 + 2) {
        rc = 1;
        for (i = 0; i <= uSizeStruct && rc; i++) {
            rc = sscanf(val + i * 2, "%2x", &c) == 1;
            if (i < uSizeStruct) { lpStruct[i] = (unsigned char)c; sum += c; }
            else rc = rc && (sum & 0xFF) == c;
        }
    }
    free_lines(&L);
    return rc;
}
