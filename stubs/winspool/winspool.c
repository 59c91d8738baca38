/*
 * Stand-in for Windows' print spooler client library winspool.drv
 * (printers, ports, printer drivers, driver packages, the Standard TCP/IP port monitor's XcvData "AddPort").
 *
 * Built as libwinspool.drv.so:  gcc -shared -fPIC -O2 -o libwinspool.drv.so winspool.c
 * Mono resolves [DllImport("winspool.drv")] to libwinspool.drv.so beside the exe (or on LD_LIBRARY_PATH).
 * It exports exactly the functions Module1 imports, with the Windows x64 layouts on 64-bit Linux
 * (DWORD = uint32_t, pointers 8 bytes, strings UTF-16LE, natural alignment), and only what the program
 * calls: level 2 of EnumPrintersW, AddPrinterW, GetPrinterW, SetPrinterW and EnumPortsW, level 6 of
 * EnumPrinterDriversW, the "Windows x64" environment, OpenPrinterW on a printer name or on
 * ",XcvMonitor Standard TCP/IP Port", and XcvDataW "AddPort". Other levels, environments and names fail
 * with the Windows error code (ERROR_INVALID_LEVEL, ERROR_INVALID_ENVIRONMENT, ERROR_INVALID_PRINTER_NAME).
 *
 * Errors: a failing BOOL/HANDLE function sets errno to the Windows error code just before it returns
 * (Mono's SetLastError=true reads errno on Linux, so Marshal.GetLastWin32Error() sees it); a successful
 * call sets errno to 0. The HRESULT functions return HRESULT_FROM_WIN32(code) and also set errno.
 *
 * STATE: a folder named by the environment variable WINSPOOL_STATE_DIR (read on every call; if unset or
 * empty: $HOME/.winspool-state), created when missing. Plain UTF-8 text files, one record a line,
 * fields separated by one TAB, no TAB or newline inside a field; empty lines and lines starting with '#'
 * are ignored; missing files mean no records. Names compare case-insensitively (ASCII).
 *   printers.txt   printer name <TAB> driver name <TAB> port name
 *   ports.txt      port name <TAB> monitor name <TAB> host address
 *                  (monitor "Standard TCP/IP Port" for TCP/IP ports, "USB Monitor" for USB ports, whose host is empty)
 *   drivers.txt    driver name <TAB> environment <TAB> INF path <TAB> DriverVer date mm/dd/yyyy <TAB> version w.x.y.z
 *   DriverStore/<n>/   copies of uploaded driver package folders (n = 1, 2, ...)
 *   .lock          every call (and stubs/bin/usb-plug) holds an exclusive flock(2) on this file while it works
 * Files are rewritten whole (temporary file, then rename).
 */
#define _GNU_SOURCE
#include <ctype.h>
#include <dirent.h>
#include <errno.h>
#include <fcntl.h>
#include <pthread.h>
#include <pwd.h>
#include <stddef.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/file.h>
#include <sys/stat.h>
#include <sys/types.h>
#include <unistd.h>

#define EXPORT __attribute__((visibility("default")))

typedef uint16_t WCHAR;
typedef int32_t BOOL;
typedef uint32_t DWORD;
typedef int32_t HRESULT;
typedef void *HANDLE;
#define TRUE 1
#define FALSE 0

/* Windows error codes */
#define ERROR_FILE_NOT_FOUND 2
#define ERROR_ACCESS_DENIED 5
#define ERROR_INVALID_HANDLE 6
#define ERROR_NOT_ENOUGH_MEMORY 8
#define ERROR_INVALID_DATA 13
#define ERROR_NOT_SUPPORTED 50
#define ERROR_INVALID_PARAMETER 87
#define ERROR_INSUFFICIENT_BUFFER 122
#define ERROR_INVALID_LEVEL 124
#define ERROR_ALREADY_EXISTS 183
#define RPC_S_SERVER_UNAVAILABLE 1722
#define ERROR_UNKNOWN_PORT 1796
#define ERROR_UNKNOWN_PRINTER_DRIVER 1797
#define ERROR_INVALID_PRINTER_NAME 1801
#define ERROR_PRINTER_ALREADY_EXISTS 1802
#define ERROR_INVALID_ENVIRONMENT 1805
#define ERROR_PRINTER_DRIVER_IN_USE 3001
#define HRESULT_FROM_WIN32(x) ((HRESULT)((x) == 0 ? 0 : (0x80070000u | ((uint32_t)(x) & 0xFFFFu))))

#define TCP_MONITOR "Standard TCP/IP Port"
#define XCV_TCP_NAME ",XcvMonitor Standard TCP/IP Port"
#define NATIVE_ENV "Windows x64"

/* ---- Windows structures (x64 layout) ---- */
typedef struct { DWORD dwLowDateTime, dwHighDateTime; } FILETIME;

typedef struct {
    DWORD cVersion;
    WCHAR *pName, *pEnvironment, *pDriverPath, *pDataFile, *pConfigFile, *pHelpFile, *pDependentFiles,
        *pMonitorName, *pDefaultDataType, *pszzPreviousNames;
    FILETIME ftDriverDate;
    uint64_t dwlDriverVersion;
    WCHAR *pszMfgName, *pszOEMUrl, *pszHardwareID, *pszProvider;
} DRIVER_INFO_6W;

typedef struct {
    WCHAR *pServerName, *pPrinterName, *pShareName, *pPortName, *pDriverName, *pComment, *pLocation;
    void *pDevMode;
    WCHAR *pSepFile, *pPrintProcessor, *pDatatype, *pParameters;
    void *pSecurityDescriptor;
    DWORD Attributes, Priority, DefaultPriority, StartTime, UntilTime, Status, cJobs, AveragePPM;
} PRINTER_INFO_2W;

typedef struct {
    WCHAR *pPortName, *pMonitorName, *pDescription;
    DWORD fPortType, Reserved;
} PORT_INFO_2W;

typedef struct {
    WCHAR *pDatatype;
    void *pDevMode;
    DWORD DesiredAccess;
} PRINTER_DEFAULTSW;

typedef struct {
    WCHAR sztPortName[64];
    DWORD dwVersion, dwProtocol, cbSize, dwReserved;
    WCHAR sztHostAddress[49];
    WCHAR sztSNMPCommunity[33];
    DWORD dwDoubleSpool;
    WCHAR sztQueue[33];
    WCHAR sztIPAddress[16];
    uint8_t Reserved[540];
    DWORD dwPortNumber, dwSNMPEnabled, dwSNMPDevIndex;
} PORT_DATA_1;

_Static_assert(sizeof(DRIVER_INFO_6W) == 136, "DRIVER_INFO_6W");
_Static_assert(offsetof(DRIVER_INFO_6W, ftDriverDate) == 88, "ftDriverDate");
_Static_assert(offsetof(DRIVER_INFO_6W, dwlDriverVersion) == 96, "dwlDriverVersion");
_Static_assert(sizeof(PRINTER_INFO_2W) == 136, "PRINTER_INFO_2W");
_Static_assert(offsetof(PRINTER_INFO_2W, Attributes) == 104, "Attributes");
_Static_assert(sizeof(PORT_INFO_2W) == 32, "PORT_INFO_2W");
_Static_assert(sizeof(PORT_DATA_1) == 964, "PORT_DATA_1");
_Static_assert(offsetof(PORT_DATA_1, sztHostAddress) == 144, "sztHostAddress");
_Static_assert(offsetof(PORT_DATA_1, dwPortNumber) == 952, "dwPortNumber");

/* ======================================================================
 * UTF-16 <-> UTF-8
 * ====================================================================== */

/* malloc'd UTF-8 copy of at most max units of s (stops at NUL); NULL in -> NULL out */
static char *w2u_n(const WCHAR *s, size_t max)
{
    if (!s) return NULL;
    size_t n = 0;
    while (n < max && s[n]) n++;
    char *out = malloc(n * 3 + 1), *p = out;
    if (!out) return NULL;
    for (size_t i = 0; i < n; i++) {
        uint32_t c = s[i];
        if (c >= 0xD800 && c <= 0xDBFF && i + 1 < n && s[i + 1] >= 0xDC00 && s[i + 1] <= 0xDFFF) {
            c = 0x10000 + ((c - 0xD800) << 10) + (s[i + 1] - 0xDC00);
            i++;
        } else if (c >= 0xD800 && c <= 0xDFFF) {
            c = 0xFFFD;
        }
        if (c < 0x80) *p++ = (char)c;
        else if (c < 0x800) { *p++ = (char)(0xC0 | (c >> 6)); *p++ = (char)(0x80 | (c & 0x3F)); }
        else if (c < 0x10000) { *p++ = (char)(0xE0 | (c >> 12)); *p++ = (char)(0x80 | ((c >> 6) & 0x3F)); *p++ = (char)(0x80 | (c & 0x3F)); }
        else { *p++ = (char)(0xF0 | (c >> 18)); *p++ = (char)(0x80 | ((c >> 12) & 0x3F)); *p++ = (char)(0x80 | ((c >> 6) & 0x3F)); *p++ = (char)(0x80 | (c & 0x3F)); }
    }
    *p = 0;
    return out;
}
static char *w2u(const WCHAR *s) { return w2u_n(s, (size_t)-1); }

/* UTF-8 -> UTF-16 into out (may be NULL to count); returns units written without the NUL */
static size_t u2w(const char *s, WCHAR *out)
{
    const unsigned char *p = (const unsigned char *)s;
    size_t n = 0;
    while (*p) {
        uint32_t c;
        if (*p < 0x80) c = *p++;
        else if ((*p & 0xE0) == 0xC0 && (p[1] & 0xC0) == 0x80) { c = ((p[0] & 0x1F) << 6) | (p[1] & 0x3F); p += 2; }
        else if ((*p & 0xF0) == 0xE0 && (p[1] & 0xC0) == 0x80 && (p[2] & 0xC0) == 0x80) { c = ((p[0] & 0x0F) << 12) | ((p[1] & 0x3F) << 6) | (p[2] & 0x3F); p += 3; }
        else if ((*p & 0xF8) == 0xF0 && (p[1] & 0xC0) == 0x80 && (p[2] & 0xC0) == 0x80 && (p[3] & 0xC0) == 0x80) {
            c = ((p[0] & 0x07) << 18) | ((p[1] & 0x3F) << 12) | ((p[2] & 0x3F) << 6) | (p[3] & 0x3F); p += 4;
        } else { c = 0xFFFD; p++; }
        if (c >= 0x10000) {
            if (out) { out[n] = (WCHAR)(0xD800 + ((c - 0x10000) >> 10)); out[n + 1] = (WCHAR)(0xDC00 + ((c - 0x10000) & 0x3FF)); }
            n += 2;
        } else {
            if (out) out[n] = (WCHAR)c;
            n++;
        }
    }
    if (out) out[n] = 0;
    return n;
}
/* bytes a UTF-16 copy of s (with NUL) takes; 0 for NULL */
static size_t wbytes(const char *s) { return s ? (u2w(s, NULL) + 1) * sizeof(WCHAR) : 0; }

/* field text must not break the line format */
static int field_ok(const char *s)
{
    return s && !strpbrk(s, "\t\r\n");
}
static int empty(const char *s) { return !s || !*s; }

/* ======================================================================
 * State folder, lock, tables
 * ====================================================================== */
typedef struct {
    int n, cap, nf;
    char ***rows; /* rows[i][0..nf-1], never NULL fields */
} table;

typedef struct {
    char dir[4096];
    int lockfd;
} state;

static int mkdir_p(const char *path)
{
    char tmp[4096];
    snprintf(tmp, sizeof tmp, "%s", path);
    for (char *p = tmp + 1; *p; p++) {
        if (*p == '/') {
            *p = 0;
            if (mkdir(tmp, 0755) != 0 && errno != EEXIST) return -1;
            *p = '/';
        }
    }
    if (mkdir(tmp, 0755) != 0 && errno != EEXIST) return -1;
    return 0;
}

/* opens (creating) the state folder and takes its lock; returns a Windows error code */
static int state_open(state *st)
{
    const char *d = getenv("WINSPOOL_STATE_DIR");
    if (d && *d) {
        snprintf(st->dir, sizeof st->dir, "%s", d);
    } else {
        const char *home = getenv("HOME");
        if (!home || !*home) {
            struct passwd *pw = getpwuid(getuid());
            home = pw ? pw->pw_dir : "/tmp";
        }
        snprintf(st->dir, sizeof st->dir, "%s/.winspool-state", home);
    }
    size_t l = strlen(st->dir);
    while (l > 1 && st->dir[l - 1] == '/') st->dir[--l] = 0;
    if (mkdir_p(st->dir) != 0) return ERROR_ACCESS_DENIED;
    char lp[4200];
    snprintf(lp, sizeof lp, "%s/.lock", st->dir);
    st->lockfd = open(lp, O_RDWR | O_CREAT | O_CLOEXEC, 0644);
    if (st->lockfd < 0) return ERROR_ACCESS_DENIED;
    while (flock(st->lockfd, LOCK_EX) != 0) {
        if (errno != EINTR) { close(st->lockfd); return ERROR_ACCESS_DENIED; }
    }
    return 0;
}
static void state_close(state *st)
{
    if (st->lockfd >= 0) { flock(st->lockfd, LOCK_UN); close(st->lockfd); st->lockfd = -1; }
}

static void table_free(table *t)
{
    for (int i = 0; i < t->n; i++) {
        for (int f = 0; f < t->nf; f++) free(t->rows[i][f]);
        free(t->rows[i]);
    }
    free(t->rows);
    t->rows = NULL;
    t->n = t->cap = 0;
}

static int table_add(table *t, const char *const *fields)
{
    if (t->n == t->cap) {
        int nc = t->cap ? t->cap * 2 : 8;
        char ***r = realloc(t->rows, nc * sizeof *r);
        if (!r) return -1;
        t->rows = r;
        t->cap = nc;
    }
    char **row = calloc(t->nf, sizeof *row);
    if (!row) return -1;
    for (int f = 0; f < t->nf; f++) row[f] = strdup(fields[f] ? fields[f] : "");
    t->rows[t->n++] = row;
    return 0;
}

static void table_del(table *t, int i)
{
    for (int f = 0; f < t->nf; f++) free(t->rows[i][f]);
    free(t->rows[i]);
    memmove(&t->rows[i], &t->rows[i + 1], (t->n - i - 1) * sizeof *t->rows);
    t->n--;
}

static void table_set(table *t, int i, int f, const char *v)
{
    char *c = strdup(v ? v : "");
    if (!c) return;
    free(t->rows[i][f]);
    t->rows[i][f] = c;
}

static int table_find(const table *t, int f, const char *v)
{
    for (int i = 0; i < t->n; i++)
        if (strcasecmp(t->rows[i][f], v) == 0) return i;
    return -1;
}

static void table_load(const state *st, const char *file, int nf, table *t)
{
    memset(t, 0, sizeof *t);
    t->nf = nf;
    char path[4200];
    snprintf(path, sizeof path, "%s/%s", st->dir, file);
    FILE *fp = fopen(path, "r");
    if (!fp) return;
    char *line = NULL;
    size_t cap = 0;
    ssize_t len;
    while ((len = getline(&line, &cap, fp)) >= 0) {
        while (len > 0 && (line[len - 1] == '\n' || line[len - 1] == '\r')) line[--len] = 0;
        if (len == 0 || line[0] == '#') continue;
        const char *fields[16] = {0};
        char *p = line;
        for (int f = 0; f < nf && p; f++) {
            fields[f] = p;
            char *tab = strchr(p, '\t');
            if (tab) { *tab = 0; p = tab + 1; } else p = NULL;
        }
        table_add(t, fields);
    }
    free(line);
    fclose(fp);
}

static int table_save(const state *st, const char *file, const table *t)
{
    char path[4200], tmp[4300];
    snprintf(path, sizeof path, "%s/%s", st->dir, file);
    snprintf(tmp, sizeof tmp, "%s.tmp.%d", path, (int)getpid());
    FILE *fp = fopen(tmp, "w");
    if (!fp) return ERROR_ACCESS_DENIED;
    for (int i = 0; i < t->n; i++) {
        for (int f = 0; f < t->nf; f++) fprintf(fp, "%s%s", f ? "\t" : "", t->rows[i][f]);
        fputc('\n', fp);
    }
    if (fclose(fp) != 0 || rename(tmp, path) != 0) { unlink(tmp); return ERROR_ACCESS_DENIED; }
    return 0;
}

enum { P_NAME, P_DRIVER, P_PORT, P_NF };
enum { O_NAME, O_MONITOR, O_HOST, O_NF };
enum { D_NAME, D_ENV, D_INF, D_DATE, D_VERSION, D_NF };
#define PRINTERS_FILE "printers.txt"
#define PORTS_FILE "ports.txt"
#define DRIVERS_FILE "drivers.txt"

/* ======================================================================
 * Small helpers
 * ====================================================================== */
static int server_ok(const WCHAR *pName) { return !pName || !pName[0]; }

/* the program names the environment "Windows x64", this machine's */
static int env_ok(const WCHAR *pEnvironment)
{
    char *e = w2u(pEnvironment);
    int ok = e && strcasecmp(e, NATIVE_ENV) == 0;
    free(e);
    return ok;
}

/* driver of that name installed for the native environment */
static int find_driver(const table *drv, const char *name)
{
    for (int i = 0; i < drv->n; i++)
        if (strcasecmp(drv->rows[i][D_NAME], name) == 0 && strcasecmp(drv->rows[i][D_ENV], NATIVE_ENV) == 0) return i;
    return -1;
}

static int64_t days_from_civil(int64_t y, unsigned m, unsigned d)
{
    y -= m <= 2;
    int64_t era = (y >= 0 ? y : y - 399) / 400;
    unsigned yoe = (unsigned)(y - era * 400);
    unsigned doy = (153 * (m + (m > 2 ? -3 : 9)) + 2) / 5 + d - 1;
    unsigned doe = yoe * 365 + yoe / 4 - yoe / 100 + doy;
    return era * 146097 + (int64_t)doe - 719468;
}

static int parse_date(const char *s, unsigned *m, unsigned *d, unsigned *y)
{
    char tail;
    if (!s || sscanf(s, " %u/%u/%u %c", m, d, y, &tail) != 3) return 0;
    return *m >= 1 && *m <= 12 && *d >= 1 && *d <= 31 && *y >= 1601 && *y <= 9999;
}

static FILETIME date_to_filetime(const char *s)
{
    FILETIME ft = {0, 0};
    unsigned m, d, y;
    if (parse_date(s, &m, &d, &y)) {
        uint64_t t = (uint64_t)(days_from_civil(y, m, d) - days_from_civil(1601, 1, 1)) * 864000000000ULL;
        ft.dwLowDateTime = (DWORD)t;
        ft.dwHighDateTime = (DWORD)(t >> 32);
    }
    return ft;
}

static int parse_version(const char *s, unsigned v[4])
{
    v[0] = v[1] = v[2] = v[3] = 0;
    if (!s) return 0;
    int n = sscanf(s, " %u.%u.%u.%u", &v[0], &v[1], &v[2], &v[3]);
    if (n < 1) return 0;
    for (int i = 0; i < 4; i++) if (v[i] > 0xFFFF) return 0;
    return 1;
}

static uint64_t version_to_u64(const char *s)
{
    unsigned v[4];
    if (!parse_version(s, v)) return 0;
    return ((uint64_t)v[0] << 48) | ((uint64_t)v[1] << 32) | ((uint64_t)v[2] << 16) | v[3];
}

/* string packing into a caller's buffer: strings go after the structure array */
typedef struct { char *base; size_t off; } packer;
static WCHAR *pack(packer *pk, const char *s)
{
    if (!s) return NULL;
    WCHAR *w = (WCHAR *)(pk->base + pk->off);
    size_t n = u2w(s, w);
    pk->off += (n + 1) * sizeof(WCHAR);
    return w;
}

/* ======================================================================
 * Handles: heap objects kept in a list so that stale or foreign handles are recognised
 * ====================================================================== */
enum { H_PRINTER = 1, H_XCV_TCP = 2 };
typedef struct handle {
    uint32_t magic;
    int kind;
    char *name;       /* printer name (UTF-8), updated on rename */
    struct handle *next;
} handle;
#define HANDLE_MAGIC 0x57535048u

static pthread_mutex_t g_handles_lock = PTHREAD_MUTEX_INITIALIZER;
static handle *g_handles;

static handle *handle_new(int kind, const char *name)
{
    handle *h = calloc(1, sizeof *h);
    if (!h) return NULL;
    h->magic = HANDLE_MAGIC;
    h->kind = kind;
    h->name = strdup(name ? name : "");
    pthread_mutex_lock(&g_handles_lock);
    h->next = g_handles;
    g_handles = h;
    pthread_mutex_unlock(&g_handles_lock);
    return h;
}

/* the live handle p points at, or NULL */
static handle *handle_get(HANDLE p)
{
    handle *found = NULL;
    pthread_mutex_lock(&g_handles_lock);
    for (handle *h = g_handles; h; h = h->next)
        if (h == p && h->magic == HANDLE_MAGIC) { found = h; break; }
    pthread_mutex_unlock(&g_handles_lock);
    return found;
}

static int handle_free(HANDLE p)
{
    int ok = 0;
    pthread_mutex_lock(&g_handles_lock);
    for (handle **pp = &g_handles; *pp; pp = &(*pp)->next) {
        if (*pp == p) {
            handle *h = *pp;
            *pp = h->next;
            h->magic = 0;
            free(h->name);
            free(h);
            ok = 1;
            break;
        }
    }
    pthread_mutex_unlock(&g_handles_lock);
    return ok;
}

/* printer handles opened on old name follow the rename */
static void handles_rename(const char *oldname, const char *newname)
{
    pthread_mutex_lock(&g_handles_lock);
    for (handle *h = g_handles; h; h = h->next) {
        if (h->kind == H_PRINTER && strcasecmp(h->name, oldname) == 0) {
            char *c = strdup(newname);
            if (c) { free(h->name); h->name = c; }
        }
    }
    pthread_mutex_unlock(&g_handles_lock);
}

/* copy of the handle's printer name (the handle list lock is not held afterwards) */
static char *handle_name(handle *h)
{
    pthread_mutex_lock(&g_handles_lock);
    char *c = strdup(h->name);
    pthread_mutex_unlock(&g_handles_lock);
    return c;
}

/* ======================================================================
 * Return helpers: errno is set last, after every other library call
 * ====================================================================== */
static BOOL ret_bool(int err)
{
    errno = err;
    return err ? FALSE : TRUE;
}
static HRESULT ret_hr(int err)
{
    errno = err;
    return HRESULT_FROM_WIN32(err);
}

/* ======================================================================
 * INF reading
 * ====================================================================== */
typedef struct { char *section, *key, *value; } inf_entry;
typedef struct {
    inf_entry *e;
    int n, cap;
} inf_file;

static void inf_free(inf_file *f)
{
    for (int i = 0; i < f->n; i++) { free(f->e[i].section); free(f->e[i].key); free(f->e[i].value); }
    free(f->e);
    memset(f, 0, sizeof *f);
}

static char *trim(char *s)
{
    while (*s && isspace((unsigned char)*s)) s++;
    size_t l = strlen(s);
    while (l > 0 && isspace((unsigned char)s[l - 1])) s[--l] = 0;
    return s;
}

/* reads an INF (UTF-16LE with BOM, UTF-8 with or without BOM, or ASCII) into section/key/value entries;
   returns a Windows error code */
static int inf_read(const char *path, inf_file *inf)
{
    memset(inf, 0, sizeof *inf);
    struct stat sb;
    if (stat(path, &sb) != 0 || !S_ISREG(sb.st_mode)) return ERROR_FILE_NOT_FOUND;
    FILE *fp = fopen(path, "rb");
    if (!fp) return ERROR_FILE_NOT_FOUND;
    size_t size = (size_t)sb.st_size;
    char *raw = malloc(size + 2);
    if (!raw) { fclose(fp); return ERROR_NOT_ENOUGH_MEMORY; }
    size_t got = fread(raw, 1, size, fp);
    fclose(fp);
    raw[got] = 0;
    raw[got + 1] = 0;
    char *text;
    if (got >= 2 && (unsigned char)raw[0] == 0xFF && (unsigned char)raw[1] == 0xFE) {
        size_t n = (got - 2) / 2;
        WCHAR *w = malloc((n + 1) * sizeof(WCHAR));
        if (!w) { free(raw); return ERROR_NOT_ENOUGH_MEMORY; }
        for (size_t i = 0; i < n; i++) w[i] = (WCHAR)((unsigned char)raw[2 + 2 * i] | ((unsigned char)raw[3 + 2 * i] << 8));
        w[n] = 0;
        text = w2u_n(w, n);
        free(w);
    } else if (got >= 3 && (unsigned char)raw[0] == 0xEF && (unsigned char)raw[1] == 0xBB && (unsigned char)raw[2] == 0xBF) {
        text = strdup(raw + 3);
    } else {
        text = strdup(raw);
    }
    free(raw);
    if (!text) return ERROR_NOT_ENOUGH_MEMORY;

    char section[512] = "";
    char *save = NULL;
    for (char *line = strtok_r(text, "\n", &save); line; line = strtok_r(NULL, "\n", &save)) {
        /* drop the comment (';' outside quotes) */
        int inq = 0;
        for (char *p = line; *p; p++) {
            if (*p == '"') inq = !inq;
            else if (*p == ';' && !inq) { *p = 0; break; }
        }
        char *l = trim(line);
        if (!*l) continue;
        if (*l == '[') {
            char *end = strchr(l, ']');
            if (end) *end = 0;
            snprintf(section, sizeof section, "%s", trim(l + 1));
            continue;
        }
        char *eq = NULL;
        inq = 0;
        for (char *p = l; *p; p++) {
            if (*p == '"') inq = !inq;
            else if (*p == '=' && !inq) { eq = p; break; }
        }
        char *key, *value;
        if (eq) { *eq = 0; key = trim(l); value = trim(eq + 1); }
        else { key = ""; value = l; }
        if (inf->n == inf->cap) {
            int nc = inf->cap ? inf->cap * 2 : 64;
            inf_entry *ne = realloc(inf->e, nc * sizeof *ne);
            if (!ne) { free(text); inf_free(inf); return ERROR_NOT_ENOUGH_MEMORY; }
            inf->e = ne;
            inf->cap = nc;
        }
        inf->e[inf->n].section = strdup(section);
        inf->e[inf->n].key = strdup(key);
        inf->e[inf->n].value = strdup(value);
        inf->n++;
    }
    free(text);
    return 0;
}

/* first value of key in section (case-insensitive), or NULL */
static const char *inf_value(const inf_file *inf, const char *section, const char *key)
{
    for (int i = 0; i < inf->n; i++)
        if (strcasecmp(inf->e[i].section, section) == 0 && strcasecmp(inf->e[i].key, key) == 0) return inf->e[i].value;
    return NULL;
}

/* token with quotes removed; malloc'd */
static char *unquote(const char *s)
{
    char *out = malloc(strlen(s) + 1), *o = out;
    if (!out) return NULL;
    for (; *s; s++) if (*s != '"') *o++ = *s;
    *o = 0;
    return out;
}

/* the model sections the [Manufacturer] section names: "Models" and "Models.<decoration>" for each decoration */
static int is_models_section(const inf_file *inf, const char *section)
{
    for (int i = 0; i < inf->n; i++) {
        if (strcasecmp(inf->e[i].section, "Manufacturer") != 0) continue;
        char *v = strdup(inf->e[i].value);
        if (!v) return 0;
        char *save = NULL, *base = NULL;
        int match = 0;
        for (char *tok = strtok_r(v, ",", &save); tok && !match; tok = strtok_r(NULL, ",", &save)) {
            tok = trim(tok);
            if (!base) {
                base = tok;
                if (strcasecmp(section, base) == 0) match = 1;
            } else {
                char full[1024];
                snprintf(full, sizeof full, "%s.%s", base, tok);
                if (strcasecmp(section, full) == 0) match = 1;
            }
        }
        free(v);
        if (match) return 1;
    }
    return 0;
}

/* is model a model of the INF's manufacturer sections? */
static int inf_has_model(const inf_file *inf, const char *model)
{
    for (int i = 0; i < inf->n; i++) {
        if (!inf->e[i].key[0] || !is_models_section(inf, inf->e[i].section)) continue;
        char *name = unquote(inf->e[i].key);
        int hit = name && strcasecmp(name, model) == 0;
        free(name);
        if (hit) return 1;
    }
    return 0;
}

/* ======================================================================
 * EnumPrinterDriversW
 * ====================================================================== */
/* The common start of the Enum* calls: outputs zeroed, arguments and level checked, the state's table loaded */
static int enum_load(const WCHAR *pName, DWORD Level, DWORD level_served, DWORD *pcbNeeded, DWORD *pcReturned,
                     const char *file, int nf, table *t)
{
    if (pcbNeeded) *pcbNeeded = 0;
    if (pcReturned) *pcReturned = 0;
    if (!pcbNeeded || !pcReturned) return ERROR_INVALID_PARAMETER;
    if (!server_ok(pName)) return RPC_S_SERVER_UNAVAILABLE;
    if (Level != level_served) return ERROR_INVALID_LEVEL;
    state st;
    int err = state_open(&st);
    if (err) return err;
    table_load(&st, file, nf, t);
    state_close(&st);
    return 0;
}

/* The caller's buffer must hold need bytes (*pcbNeeded tells how many); it is cleared for the packing */
static int buffer_fit(table *t, size_t need, uint8_t *buf, DWORD cbBuf, DWORD *pcbNeeded)
{
    *pcbNeeded = (DWORD)need;
    if (!buf || cbBuf < need) { table_free(t); return ERROR_INSUFFICIENT_BUFFER; }
    memset(buf, 0, need);
    return 0;
}

EXPORT BOOL EnumPrinterDriversW(WCHAR *pName, WCHAR *pEnvironment, DWORD Level, uint8_t *pDriverInfo, DWORD cbBuf,
                                DWORD *pcbNeeded, DWORD *pcReturned)
{
    table drv;
    int err = enum_load(pName, Level, 6, pcbNeeded, pcReturned, DRIVERS_FILE, D_NF, &drv);
    if (err) return ret_bool(err);
    if (!env_ok(pEnvironment)) { table_free(&drv); return ret_bool(ERROR_INVALID_ENVIRONMENT); }

    size_t count = 0, need = 0;
    for (int i = 0; i < drv.n; i++) {
        char **r = drv.rows[i];
        if (strcasecmp(r[D_ENV], NATIVE_ENV) != 0) continue;
        count++;
        need += sizeof(DRIVER_INFO_6W) + wbytes(r[D_NAME]) + wbytes(r[D_ENV]) + wbytes(r[D_INF]);
    }
    if (count == 0) { table_free(&drv); return ret_bool(0); }
    if (need > 0x7FFFFFFF) { table_free(&drv); return ret_bool(ERROR_NOT_ENOUGH_MEMORY); }
    if ((err = buffer_fit(&drv, need, pDriverInfo, cbBuf, pcbNeeded)) != 0) return ret_bool(err);
    packer pk = { (char *)pDriverInfo, count * sizeof(DRIVER_INFO_6W) };
    DRIVER_INFO_6W *out = (DRIVER_INFO_6W *)pDriverInfo;
    size_t k = 0;
    for (int i = 0; i < drv.n; i++) {
        char **r = drv.rows[i];
        if (strcasecmp(r[D_ENV], NATIVE_ENV) != 0) continue;
        DRIVER_INFO_6W *d = &out[k++];
        d->pName = pack(&pk, r[D_NAME]);
        d->pEnvironment = pack(&pk, r[D_ENV]);
        d->pDriverPath = pack(&pk, r[D_INF]);
        d->ftDriverDate = date_to_filetime(r[D_DATE]);
        d->dwlDriverVersion = version_to_u64(r[D_VERSION]);
    }
    *pcReturned = (DWORD)count;
    table_free(&drv);
    return ret_bool(0);
}

/* ======================================================================
 * Driver packages
 * ====================================================================== */
static int copy_file(const char *src, const char *dst)
{
    int in = open(src, O_RDONLY | O_CLOEXEC);
    if (in < 0) return -1;
    int out = open(dst, O_WRONLY | O_CREAT | O_TRUNC | O_CLOEXEC, 0644);
    if (out < 0) { close(in); return -1; }
    char buf[65536];
    ssize_t n;
    int rc = 0;
    while ((n = read(in, buf, sizeof buf)) > 0) {
        char *p = buf;
        while (n > 0) {
            ssize_t w = write(out, p, (size_t)n);
            if (w <= 0) { rc = -1; break; }
            p += w;
            n -= w;
        }
        if (rc) break;
    }
    if (n < 0) rc = -1;
    close(in);
    if (close(out) != 0) rc = -1;
    return rc;
}

static int copy_tree(const char *src, const char *dst)
{
    if (mkdir(dst, 0755) != 0 && errno != EEXIST) return -1;
    DIR *d = opendir(src);
    if (!d) return -1;
    struct dirent *e;
    int rc = 0;
    while (rc == 0 && (e = readdir(d))) {
        if (!strcmp(e->d_name, ".") || !strcmp(e->d_name, "..")) continue;
        char s[4096], t[4096];
        snprintf(s, sizeof s, "%s/%s", src, e->d_name);
        snprintf(t, sizeof t, "%s/%s", dst, e->d_name);
        struct stat sb;
        if (stat(s, &sb) != 0) continue;
        if (S_ISDIR(sb.st_mode)) rc = copy_tree(s, t);
        else if (S_ISREG(sb.st_mode)) rc = copy_file(s, t);
    }
    closedir(d);
    return rc;
}

/* next free DriverStore/<n> */
static int next_store_index(const char *store)
{
    int max = 0;
    DIR *d = opendir(store);
    if (!d) return 1;
    struct dirent *e;
    while ((e = readdir(d))) {
        char *end;
        long v = strtol(e->d_name, &end, 10);
        if (*e->d_name && !*end && v > max && v < 1000000) max = (int)v;
    }
    closedir(d);
    return max + 1;
}

EXPORT HRESULT UploadPrinterDriverPackageW(WCHAR *pszServer, WCHAR *pszInfPath, WCHAR *pszEnvironment, DWORD dwFlags,
                                           void *hwnd, WCHAR *pszDestInfPath, DWORD *pcchDestInfPath)
{
    (void)dwFlags; (void)hwnd;
    if (!server_ok(pszServer)) return ret_hr(RPC_S_SERVER_UNAVAILABLE);
    if (!pszInfPath || !pcchDestInfPath) return ret_hr(ERROR_INVALID_PARAMETER);
    if (!env_ok(pszEnvironment)) return ret_hr(ERROR_INVALID_ENVIRONMENT);

    char *inf = w2u(pszInfPath);
    char *real = inf ? realpath(inf, NULL) : NULL;
    free(inf);
    struct stat sb;
    if (!real || stat(real, &sb) != 0 || !S_ISREG(sb.st_mode)) { free(real); return ret_hr(ERROR_FILE_NOT_FOUND); }

    /* the catalog the INF names must be in the package (Windows checks the package signature) */
    inf_file f;
    int err = inf_read(real, &f);
    if (err) { free(real); return ret_hr(err); }
    char *slash = strrchr(real, '/');
    *slash = 0;
    const char *srcdir = real[0] ? real : "/";
    const char *base = slash + 1;
    const char *cat = inf_value(&f, "Version", "CatalogFile");
    if (cat && *cat) {
        char cp[4096];
        snprintf(cp, sizeof cp, "%s/%s", srcdir, cat);
        if (stat(cp, &sb) != 0 || !S_ISREG(sb.st_mode)) { inf_free(&f); free(real); return ret_hr(ERROR_FILE_NOT_FOUND); }
    }
    inf_free(&f);

    state st;
    err = state_open(&st);
    if (err) { free(real); return ret_hr(err); }
    char store[4200], dest[4400], destinf[4700];
    snprintf(store, sizeof store, "%s/DriverStore", st.dir);
    mkdir(store, 0755);
    int n = next_store_index(store);
    snprintf(dest, sizeof dest, "%s/%d", store, n);
    snprintf(destinf, sizeof destinf, "%s/%s", dest, base);
    size_t need = u2w(destinf, NULL) + 1;
    if (!pszDestInfPath || *pcchDestInfPath < need) {
        state_close(&st);
        free(real);
        *pcchDestInfPath = (DWORD)need;
        return ret_hr(ERROR_INSUFFICIENT_BUFFER);
    }
    if (copy_tree(srcdir, dest) != 0) {
        state_close(&st);
        free(real);
        return ret_hr(ERROR_ACCESS_DENIED);
    }
    state_close(&st);
    free(real);
    u2w(destinf, pszDestInfPath);
    *pcchDestInfPath = (DWORD)need;
    return ret_hr(0);
}

EXPORT HRESULT InstallPrinterDriverFromPackageW(WCHAR *pszServer, WCHAR *pszInfPath, WCHAR *pszDriverName,
                                                WCHAR *pszEnvironment, DWORD dwFlags)
{
    (void)dwFlags;
    if (!server_ok(pszServer)) return ret_hr(RPC_S_SERVER_UNAVAILABLE);
    if (!pszInfPath || !pszDriverName || !pszDriverName[0]) return ret_hr(ERROR_INVALID_PARAMETER);
    if (!env_ok(pszEnvironment)) return ret_hr(ERROR_INVALID_ENVIRONMENT);

    char *infu = w2u(pszInfPath);
    char *real = infu ? realpath(infu, NULL) : NULL;
    free(infu);
    if (!real) return ret_hr(ERROR_FILE_NOT_FOUND);
    inf_file f;
    int err = inf_read(real, &f);
    if (err) { free(real); return ret_hr(err); }

    char *model = w2u(pszDriverName);
    if (!field_ok(model) || !inf_has_model(&f, model)) {
        free(model); inf_free(&f); free(real);
        return ret_hr(ERROR_UNKNOWN_PRINTER_DRIVER);
    }
    /* DriverVer = mm/dd/yyyy[,w.x.y.z] */
    const char *dv = inf_value(&f, "Version", "DriverVer");
    char date[64] = "", version[64] = "0.0.0.0";
    unsigned m, d, y, v[4];
    int ok = 0;
    if (dv) {
        char *c = unquote(dv);
        if (c) {
            char *comma = strchr(c, ',');
            if (comma) *comma = 0;
            if (parse_date(c, &m, &d, &y)) {
                snprintf(date, sizeof date, "%02u/%02u/%04u", m, d, y);
                ok = 1;
                if (comma) {
                    if (parse_version(comma + 1, v)) snprintf(version, sizeof version, "%u.%u.%u.%u", v[0], v[1], v[2], v[3]);
                    else ok = 0;
                }
            }
            free(c);
        }
    }
    inf_free(&f);
    if (!ok || !field_ok(real)) {
        free(model); free(real);
        return ret_hr(ERROR_INVALID_DATA);
    }

    state st;
    err = state_open(&st);
    if (!err) {
        table drv;
        table_load(&st, DRIVERS_FILE, D_NF, &drv);
        const char *rec[D_NF] = { model, NATIVE_ENV, real, date, version };
        int i = find_driver(&drv, model);
        if (i >= 0) {
            for (int k = 0; k < D_NF; k++) table_set(&drv, i, k, rec[k]);
        } else {
            table_add(&drv, rec);
        }
        err = table_save(&st, DRIVERS_FILE, &drv);
        table_free(&drv);
        state_close(&st);
    }
    free(model); free(real);
    return ret_hr(err);
}

EXPORT BOOL DeletePrinterDriverExW(WCHAR *pName, WCHAR *pEnvironment, WCHAR *pDriverName, DWORD dwDeleteFlag,
                                   DWORD dwVersionFlag)
{
    (void)dwDeleteFlag; (void)dwVersionFlag;
    if (!server_ok(pName)) return ret_bool(RPC_S_SERVER_UNAVAILABLE);
    if (!pDriverName || !pDriverName[0]) return ret_bool(ERROR_INVALID_PARAMETER);
    if (!env_ok(pEnvironment)) return ret_bool(ERROR_INVALID_ENVIRONMENT);
    char *name = w2u(pDriverName);
    if (!name) return ret_bool(ERROR_NOT_ENOUGH_MEMORY);

    state st;
    int err = state_open(&st);
    if (err) { free(name); return ret_bool(err); }
    table drv, prn;
    table_load(&st, DRIVERS_FILE, D_NF, &drv);
    table_load(&st, PRINTERS_FILE, P_NF, &prn);
    int i = find_driver(&drv, name);
    if (i < 0) {
        err = ERROR_UNKNOWN_PRINTER_DRIVER;
    } else if (table_find(&prn, P_DRIVER, name) >= 0) {
        err = ERROR_PRINTER_DRIVER_IN_USE;
    } else {
        table_del(&drv, i);
        err = table_save(&st, DRIVERS_FILE, &drv);
    }
    table_free(&drv);
    table_free(&prn);
    state_close(&st);
    free(name);
    return ret_bool(err);
}

/* ======================================================================
 * Printers
 * ====================================================================== */
static size_t printer_info2_bytes(char **r)
{
    return sizeof(PRINTER_INFO_2W) + wbytes(r[P_NAME]) + wbytes(r[P_PORT]) + wbytes(r[P_DRIVER]);
}
static void printer_info2_fill(PRINTER_INFO_2W *p, packer *pk, char **r)
{
    memset(p, 0, sizeof *p);
    p->pPrinterName = pack(pk, r[P_NAME]);
    p->pPortName = pack(pk, r[P_PORT]);
    p->pDriverName = pack(pk, r[P_DRIVER]);
}

EXPORT BOOL EnumPrintersW(DWORD Flags, WCHAR *Name, DWORD Level, uint8_t *pPrinterEnum, DWORD cbBuf, DWORD *pcbNeeded,
                          DWORD *pcReturned)
{
    (void)Flags; /* PRINTER_ENUM_LOCAL: the local printers are all there are */
    table prn;
    int err = enum_load(Name, Level, 2, pcbNeeded, pcReturned, PRINTERS_FILE, P_NF, &prn);
    if (err) return ret_bool(err);

    size_t need = 0;
    for (int i = 0; i < prn.n; i++) need += printer_info2_bytes(prn.rows[i]);
    if (prn.n == 0) { table_free(&prn); return ret_bool(0); }
    if ((err = buffer_fit(&prn, need, pPrinterEnum, cbBuf, pcbNeeded)) != 0) return ret_bool(err);
    packer pk = { (char *)pPrinterEnum, prn.n * sizeof(PRINTER_INFO_2W) };
    for (int i = 0; i < prn.n; i++) printer_info2_fill(&((PRINTER_INFO_2W *)pPrinterEnum)[i], &pk, prn.rows[i]);
    *pcReturned = (DWORD)prn.n;
    table_free(&prn);
    return ret_bool(0);
}

static int printer_name_ok(const char *s)
{
    return !empty(s) && field_ok(s) && !strpbrk(s, ",\\") && strlen(s) < 221 * 3;
}

EXPORT HANDLE AddPrinterW(WCHAR *pName, DWORD Level, PRINTER_INFO_2W *pPrinter)
{
    if (!server_ok(pName)) { errno = RPC_S_SERVER_UNAVAILABLE; return NULL; }
    if (Level != 2) { errno = ERROR_INVALID_LEVEL; return NULL; }
    if (!pPrinter) { errno = ERROR_INVALID_PARAMETER; return NULL; }
    char *name = w2u(pPrinter->pPrinterName);
    char *driver = w2u(pPrinter->pDriverName);
    char *port = w2u(pPrinter->pPortName);
    int err = 0;
    handle *h = NULL;
    if (!printer_name_ok(name)) err = ERROR_INVALID_PRINTER_NAME;
    else if (empty(driver) || !field_ok(driver)) err = ERROR_UNKNOWN_PRINTER_DRIVER;
    else if (empty(port) || !field_ok(port)) err = ERROR_UNKNOWN_PORT;
    else {
        state st;
        err = state_open(&st);
        if (!err) {
            table prn, drv, ports;
            table_load(&st, PRINTERS_FILE, P_NF, &prn);
            table_load(&st, DRIVERS_FILE, D_NF, &drv);
            table_load(&st, PORTS_FILE, O_NF, &ports);
            int di = find_driver(&drv, driver), oi = table_find(&ports, O_NAME, port);
            if (di < 0) err = ERROR_UNKNOWN_PRINTER_DRIVER;
            else if (oi < 0) err = ERROR_UNKNOWN_PORT;
            else if (table_find(&prn, P_NAME, name) >= 0) err = ERROR_PRINTER_ALREADY_EXISTS;
            else {
                /* stored with the spooler's spelling of driver and port */
                const char *rec[P_NF] = { name, drv.rows[di][D_NAME], ports.rows[oi][O_NAME] };
                table_add(&prn, rec);
                err = table_save(&st, PRINTERS_FILE, &prn);
                if (!err) {
                    h = handle_new(H_PRINTER, name);
                    if (!h) err = ERROR_NOT_ENOUGH_MEMORY;
                }
            }
            table_free(&prn);
            table_free(&drv);
            table_free(&ports);
            state_close(&st);
        }
    }
    free(name); free(driver); free(port);
    errno = err;
    return h;
}

EXPORT BOOL OpenPrinterW(WCHAR *pPrinterName, HANDLE *phPrinter, PRINTER_DEFAULTSW *pDefault)
{
    (void)pDefault;
    if (!phPrinter || !pPrinterName) return ret_bool(ERROR_INVALID_PARAMETER);
    *phPrinter = NULL;
    char *name = w2u(pPrinterName);
    if (!name) return ret_bool(ERROR_NOT_ENOUGH_MEMORY);
    handle *h = NULL;
    int err = 0;
    if (strcmp(name, XCV_TCP_NAME) == 0) {
        h = handle_new(H_XCV_TCP, name);
        if (!h) err = ERROR_NOT_ENOUGH_MEMORY;
    } else {
        state st;
        err = state_open(&st);
        if (!err) {
            table prn;
            table_load(&st, PRINTERS_FILE, P_NF, &prn);
            state_close(&st);
            int i = table_find(&prn, P_NAME, name);
            if (i < 0) err = ERROR_INVALID_PRINTER_NAME;
            else {
                h = handle_new(H_PRINTER, prn.rows[i][P_NAME]);
                if (!h) err = ERROR_NOT_ENOUGH_MEMORY;
            }
            table_free(&prn);
        }
    }
    free(name);
    if (err) return ret_bool(err);
    *phPrinter = h;
    return ret_bool(0);
}

EXPORT BOOL ClosePrinter(HANDLE hPrinter)
{
    if (!hPrinter || !handle_free(hPrinter)) return ret_bool(ERROR_INVALID_HANDLE);
    return ret_bool(0);
}

/* printer handle hPrinter → the row index of its printer in prn (loaded here); returns a Windows error code */
static int printer_of_handle(HANDLE hPrinter, state *st, table *prn, int *index, char **name)
{
    handle *h = handle_get(hPrinter);
    if (!h || h->kind != H_PRINTER) return ERROR_INVALID_HANDLE;
    *name = handle_name(h);
    if (!*name) return ERROR_NOT_ENOUGH_MEMORY;
    int err = state_open(st);
    if (err) { free(*name); *name = NULL; return err; }
    table_load(st, PRINTERS_FILE, P_NF, prn);
    *index = table_find(prn, P_NAME, *name);
    if (*index < 0) {
        table_free(prn);
        state_close(st);
        free(*name);
        *name = NULL;
        return ERROR_INVALID_PRINTER_NAME;
    }
    return 0;
}

EXPORT BOOL DeletePrinter(HANDLE hPrinter)
{
    state st;
    table prn;
    int i;
    char *name;
    int err = printer_of_handle(hPrinter, &st, &prn, &i, &name);
    if (err) return ret_bool(err);
    table_del(&prn, i);
    err = table_save(&st, PRINTERS_FILE, &prn);
    table_free(&prn);
    state_close(&st);
    free(name);
    return ret_bool(err);
}

EXPORT BOOL GetPrinterW(HANDLE hPrinter, DWORD Level, uint8_t *pPrinter, DWORD cbBuf, DWORD *pcbNeeded)
{
    if (pcbNeeded) *pcbNeeded = 0;
    if (!pcbNeeded) return ret_bool(ERROR_INVALID_PARAMETER);
    if (Level != 2) return ret_bool(ERROR_INVALID_LEVEL);
    state st;
    table prn;
    int i;
    char *name;
    int err = printer_of_handle(hPrinter, &st, &prn, &i, &name);
    if (err) return ret_bool(err);
    state_close(&st);
    free(name);
    size_t need = printer_info2_bytes(prn.rows[i]);
    if ((err = buffer_fit(&prn, need, pPrinter, cbBuf, pcbNeeded)) != 0) return ret_bool(err);
    packer pk = { (char *)pPrinter, sizeof(PRINTER_INFO_2W) };
    printer_info2_fill((PRINTER_INFO_2W *)pPrinter, &pk, prn.rows[i]);
    table_free(&prn);
    return ret_bool(0);
}

EXPORT BOOL SetPrinterW(HANDLE hPrinter, DWORD Level, PRINTER_INFO_2W *pPrinter, DWORD Command)
{
    (void)Command; /* 0 with level 2: the structure's settings are applied */
    if (Level != 2) return ret_bool(ERROR_INVALID_LEVEL);
    if (!pPrinter) return ret_bool(ERROR_INVALID_PARAMETER);
    char *newname = w2u(pPrinter->pPrinterName);
    char *driver = w2u(pPrinter->pDriverName);
    char *port = w2u(pPrinter->pPortName);
    state st;
    table prn, drv, ports;
    int i;
    char *name = NULL;
    int err = 0;
    if (newname && !printer_name_ok(newname)) err = ERROR_INVALID_PRINTER_NAME;
    if (!err) err = printer_of_handle(hPrinter, &st, &prn, &i, &name);
    if (!err) {
        table_load(&st, DRIVERS_FILE, D_NF, &drv);
        table_load(&st, PORTS_FILE, O_NF, &ports);
        int di = -1, oi = -1;
        if (!empty(driver) && (!field_ok(driver) || (di = find_driver(&drv, driver)) < 0)) err = ERROR_UNKNOWN_PRINTER_DRIVER;
        else if (!empty(port) && (!field_ok(port) || (oi = table_find(&ports, O_NAME, port)) < 0)) err = ERROR_UNKNOWN_PORT;
        else if (newname) {
            int j = table_find(&prn, P_NAME, newname);
            if (j >= 0 && j != i) err = ERROR_PRINTER_ALREADY_EXISTS;
        }
        if (!err) {
            if (newname) table_set(&prn, i, P_NAME, newname);
            if (di >= 0) table_set(&prn, i, P_DRIVER, drv.rows[di][D_NAME]);
            if (oi >= 0) table_set(&prn, i, P_PORT, ports.rows[oi][O_NAME]);
            err = table_save(&st, PRINTERS_FILE, &prn);
            if (!err && newname) handles_rename(name, newname);
        }
        table_free(&drv);
        table_free(&ports);
        table_free(&prn);
        state_close(&st);
    }
    free(name); free(newname); free(driver); free(port);
    return ret_bool(err);
}

EXPORT BOOL PrinterProperties(void *hWnd, HANDLE hPrinter)
{
    (void)hWnd;
    state st;
    table prn;
    int i;
    char *name;
    /* the properties dialog would show here; the stand-in closes it at once */
    int err = printer_of_handle(hPrinter, &st, &prn, &i, &name);
    if (err) return ret_bool(err);
    table_free(&prn);
    state_close(&st);
    free(name);
    return ret_bool(0);
}

/* ======================================================================
 * Ports
 * ====================================================================== */
EXPORT BOOL EnumPortsW(WCHAR *pName, DWORD Level, uint8_t *pPortInfo, DWORD cbBuf, DWORD *pcbNeeded, DWORD *pcReturned)
{
    table ports;
    int err = enum_load(pName, Level, 2, pcbNeeded, pcReturned, PORTS_FILE, O_NF, &ports);
    if (err) return ret_bool(err);
    if (ports.n == 0) { table_free(&ports); return ret_bool(0); }
    size_t need = 0;
    for (int i = 0; i < ports.n; i++)
        need += sizeof(PORT_INFO_2W) + wbytes(ports.rows[i][O_NAME]) + wbytes(ports.rows[i][O_MONITOR]);
    if ((err = buffer_fit(&ports, need, pPortInfo, cbBuf, pcbNeeded)) != 0) return ret_bool(err);
    packer pk = { (char *)pPortInfo, ports.n * sizeof(PORT_INFO_2W) };
    for (int i = 0; i < ports.n; i++) {
        PORT_INFO_2W *p = &((PORT_INFO_2W *)pPortInfo)[i];
        p->pPortName = pack(&pk, ports.rows[i][O_NAME]);
        p->pMonitorName = pack(&pk, ports.rows[i][O_MONITOR]);
    }
    *pcReturned = (DWORD)ports.n;
    table_free(&ports);
    return ret_bool(0);
}

/* Standard TCP/IP port monitor: "AddPort" (PORT_DATA_1);
   the result of the operation goes to *pdwStatus, the return value tells whether the call was made */
EXPORT BOOL XcvDataW(HANDLE hXcv, WCHAR *pszDataName, uint8_t *pInputData, DWORD cbInputData, uint8_t *pOutputData,
                     DWORD cbOutputData, DWORD *pcbOutputNeeded, DWORD *pdwStatus)
{
    (void)pOutputData; (void)cbOutputData;
    handle *h = handle_get(hXcv);
    if (!h || h->kind != H_XCV_TCP) return ret_bool(ERROR_INVALID_HANDLE);
    if (!pszDataName || !pdwStatus) return ret_bool(ERROR_INVALID_PARAMETER);
    if (pcbOutputNeeded) *pcbOutputNeeded = 0;
    char *op = w2u(pszDataName);
    int status = 0;
    if (op && strcmp(op, "AddPort") == 0) {
        if (!pInputData || cbInputData < sizeof(PORT_DATA_1)) status = ERROR_INVALID_PARAMETER;
        else {
            const PORT_DATA_1 *pd = (const PORT_DATA_1 *)pInputData;
            char *name = w2u_n(pd->sztPortName, 64);
            char *host = w2u_n(pd->sztHostAddress, 49);
            if (empty(name) || empty(host) || !field_ok(name) || !field_ok(host)) status = ERROR_INVALID_PARAMETER;
            else {
                state st;
                status = state_open(&st);
                if (!status) {
                    table ports;
                    table_load(&st, PORTS_FILE, O_NF, &ports);
                    if (table_find(&ports, O_NAME, name) >= 0) status = ERROR_ALREADY_EXISTS;
                    else {
                        const char *rec[O_NF] = { name, TCP_MONITOR, host };
                        table_add(&ports, rec);
                        status = table_save(&st, PORTS_FILE, &ports);
                    }
                    table_free(&ports);
                    state_close(&st);
                }
            }
            free(name);
            free(host);
        }
    } else {
        status = ERROR_NOT_SUPPORTED;
    }
    free(op);
    *pdwStatus = (DWORD)status;
    return ret_bool(0);
}
