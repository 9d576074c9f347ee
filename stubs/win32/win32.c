/*
 * Windows stand-in for Mono on Linux: libwin32.so, built by gcc from this file when src/mokuai.csproj
 * builds. The dllmaps in src/App.config (mokuai.dll.config) send the library's DllImports of
 * User32.dll, user32, kernel32.dll, advapi32.dll, shell32.dll, imm32.dll, wininet.dll and without.dll here; .NET on
 * Windows ignores them and calls Windows itself. Only the entry points src/ calls are exported.
 * Mono hands strings over as UTF-8 char *, whatever the CharSet, so every string here is UTF-8.
 * - Done for real: thread id, the program's path, processes (ended with SIGKILL), code pages through
 *   iconv, WinINet through libcurl, the network state and the CPU's hypervisor flag.
 * - Window and input-method calls answer "no window" for every handle, this program's own forms
 *   included; no icon is extracted, and getvolumn answers as when there is no sound device.
 *   The shutdown privilege is never held, and ExitWindowsEx and SetLocalTime only answer failure:
 *   they never shut down, log off or change the clock.
 */
#define _GNU_SOURCE
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <stdio.h>
#include <unistd.h>
#include <signal.h>
#include <errno.h>
#include <iconv.h>
#include <ifaddrs.h>
#include <net/if.h>
#include <curl/curl.h>
#if defined(__x86_64__) || defined(__i386__)
#include <cpuid.h>
#endif

typedef unsigned int DWORD;
typedef int BOOL;
typedef void *HANDLE, *HWND;
typedef struct { int x, y; } POINT;

static __thread DWORD last_error;
static intptr_t fail(DWORD error) { last_error = error; return 0; }
static intptr_t no_window(void) { return fail(1400); } /* ERROR_INVALID_WINDOW_HANDLE */

/* kernel32 */
DWORD GetLastError(void) { return last_error; }
DWORD GetCurrentThreadId(void) { return gettid(); }
BOOL SetLocalTime(const void *time) { return fail(1314); } /* ERROR_PRIVILEGE_NOT_HELD */

DWORD GetModuleFileName(HANDLE module, char *name, DWORD size)
{
	char path[4096];
	ssize_t n = module ? -1 : readlink("/proc/self/exe", path, sizeof path);
	if (n < 0) return fail(126); /* ERROR_MOD_NOT_FOUND */
	if ((DWORD)n >= size) { memcpy(name, path, size - 1); name[size - 1] = 0; last_error = 122; return size; }
	memcpy(name, path, n); name[n] = 0;
	return n;
}

/* A process handle holds the id; pid 0 and negative ids (process groups on Linux) are refused, as Windows refuses ids of no process. */
HANDLE OpenProcess(DWORD access, BOOL inherit, DWORD pid)
{
	pid_t *p;
	if ((int)pid <= 0 || kill(pid, 0)) return (HANDLE)fail((int)pid > 0 && errno == EPERM ? 5 : 87);
	p = malloc(sizeof *p); *p = pid;
	return p;
}
/* A null handle (OpenProcess failed) fails with ERROR_INVALID_HANDLE, as on Windows. */
BOOL TerminateProcess(pid_t *process, DWORD code) { return !process ? fail(6) : kill(*process, SIGKILL) ? fail(5) : 1; }
BOOL CloseHandle(pid_t *process) { if (!process) return fail(6); free(process); return 1; }

/* Code page 65001 is UTF-8, and so are 0 (CP_ACP) and 3 (CP_THREAD_ACP): Windows hands the text over in the ANSI code page,
   Mono as UTF-8. Others go to iconv as CPnnn. */
int MultiByteToWideChar(DWORD page, DWORD flags, const char *text, int length, uint16_t *wide, int widelength)
{
	char name[16], *in = (char *)text, *out, *buffer;
	size_t inleft, outleft, r;
	iconv_t cd;
	int n;
	if (length < 0) length = strlen(text) + 1;
	if (page == 65001 || page == 0 || page == 3) strcpy(name, "UTF-8"); else snprintf(name, sizeof name, "CP%u", page);
	if ((cd = iconv_open("UTF-16LE", name)) == (iconv_t)-1) return fail(87);
	inleft = length; outleft = length * 2; out = buffer = malloc(outleft + 1);
	r = iconv(cd, &in, &inleft, &out, &outleft);
	iconv_close(cd);
	n = (out - buffer) / 2;
	if (r == (size_t)-1) n = fail(1113); /* ERROR_NO_UNICODE_TRANSLATION */
	else if (widelength && n > widelength) n = fail(122); /* ERROR_INSUFFICIENT_BUFFER */
	else if (widelength) memcpy(wide, buffer, n * 2);
	free(buffer);
	return n;
}

/* advapi32: the token is the process handle itself; SeShutdownPrivilege (LUID 19) is not held, so enabling it assigns nothing */
BOOL OpenProcessToken(HANDLE process, DWORD access, HANDLE *token) { *token = process; return 1; }
BOOL LookupPrivilegeValue(const char *system, const char *name, int64_t *luid) { if (strcmp(name, "SeShutdownPrivilege")) return fail(1313); *luid = 19; return 1; } /* ERROR_NO_SUCH_PRIVILEGE */
BOOL AdjustTokenPrivileges(HANDLE token, BOOL disable, const void *state, DWORD length, void *previous, DWORD *returned) { last_error = 1300; return 1; } /* ERROR_NOT_ALL_ASSIGNED */

/* wininet: one struct serves the session, the connection (up: its session) and the request (up: its connection). */
typedef struct inet {
	struct inet *up;
	DWORD access, port, flags;
	char *agent, *proxy, *host, *user, *password, *verb, *path, *version, *referer, **headers, *body;
	int count;
	size_t length, read;
} inet;

static char *copy(const char *text) { return text ? strdup(text) : NULL; }

HANDLE InternetOpen(const char *agent, DWORD access, const char *proxy, const char *bypass, DWORD flags)
{
	inet *h = calloc(1, sizeof *h);
	h->agent = copy(agent); h->access = access; h->proxy = copy(proxy);
	return h;
}

HANDLE InternetConnect(inet *session, const char *server, DWORD port, const char *user, const char *password, DWORD service, DWORD flags, DWORD context)
{
	inet *h = calloc(1, sizeof *h);
	h->up = session; h->host = copy(server); h->port = port; h->user = copy(user); h->password = copy(password);
	return h;
}

/* The accept types are not sent: src/ passes them as a StringBuilder, not as the array of strings WinINet reads. */
HANDLE HttpOpenRequest(inet *connection, const char *verb, const char *path, const char *version, const char *referer, const void *accept, DWORD flags, DWORD context)
{
	inet *h = calloc(1, sizeof *h);
	h->up = connection; h->verb = strdup(verb ? verb : "GET"); h->path = strdup(path ? path : "/");
	h->version = copy(version); h->referer = copy(referer); h->flags = flags;
	return h;
}

/* The length counts UTF-16 characters on Windows, so the whole UTF-8 string Mono hands over is read instead. */
BOOL HttpAddRequestHeaders(inet *request, const char *headers, DWORD length, DWORD modifiers)
{
	char *all = strdup(headers), *line, *rest;
	BOOL ok = 1;
	for (line = strtok_r(all, "\r\n", &rest); line && ok; line = strtok_r(NULL, "\r\n", &rest)) {
		size_t name = strcspn(line, ":") + 1;
		int i = 0;
		while (i < request->count && strncasecmp(request->headers[i], line, name)) i++;
		if (i < request->count && (modifiers & 0x10000000)) ok = fail(12155); /* ADD_IF_NEW: ERROR_HTTP_HEADER_ALREADY_EXISTS */
		else if (i == request->count && (modifiers & 0xA0000000) == 0x80000000) ok = fail(12150); /* REPLACE alone: ERROR_HTTP_HEADER_NOT_FOUND */
		else if (i < request->count && (modifiers & 0x80000000)) { free(request->headers[i]); request->headers[i] = strdup(line); }
		else { request->headers = realloc(request->headers, (request->count + 1) * sizeof *request->headers); request->headers[request->count++] = strdup(line); }
	}
	free(all);
	return ok;
}

static size_t keep(char *data, size_t size, size_t n, void *to)
{
	inet *request = to;
	request->body = realloc(request->body, request->length + size * n);
	memcpy(request->body + request->length, data, size * n);
	request->length += size * n;
	return size * n;
}

/* Any HTTP answer, 404 included, is a success, as in WinINet; the body waits for InternetReadFile. */
BOOL HttpSendRequest(inet *request, const char *headers, DWORD headerslength, const void *optional, DWORD optionallength)
{
	inet *connection = request->up, *session = connection->up;
	int secure = request->flags & 0x00800000, i; /* INTERNET_FLAG_SECURE */
	struct curl_slist *list = NULL;
	char url[4096];
	CURL *curl;
	CURLcode e;
	if (headers && headerslength && !HttpAddRequestHeaders(request, headers, headerslength, 0x20000000)) return 0;
	free(request->body); request->body = NULL; request->length = request->read = 0;
	snprintf(url, sizeof url, "%s://%s:%u%s", secure ? "https" : "http", connection->host, connection->port ? connection->port : secure ? 443 : 80, request->path);
	for (i = 0; i < request->count; i++) list = curl_slist_append(list, request->headers[i]);
	curl = curl_easy_init();
	curl_easy_setopt(curl, CURLOPT_URL, url);
	curl_easy_setopt(curl, CURLOPT_CUSTOMREQUEST, request->verb);
	curl_easy_setopt(curl, CURLOPT_NOBODY, (long)!strcasecmp(request->verb, "HEAD"));
	curl_easy_setopt(curl, CURLOPT_HTTP_VERSION, (long)(request->version && !strcmp(request->version, "HTTP/1.0") ? CURL_HTTP_VERSION_1_0 : CURL_HTTP_VERSION_1_1));
	curl_easy_setopt(curl, CURLOPT_HTTPHEADER, list);
	curl_easy_setopt(curl, CURLOPT_USERAGENT, session->agent);
	curl_easy_setopt(curl, CURLOPT_REFERER, request->referer);
	curl_easy_setopt(curl, CURLOPT_USERNAME, connection->user);
	curl_easy_setopt(curl, CURLOPT_PASSWORD, connection->password);
	/* INTERNET_OPEN_TYPE_DIRECT uses no proxy, _PROXY the one named; _PRECONFIG takes the system's (http_proxy and the like) */
	if (session->access == 1 || session->access == 3) curl_easy_setopt(curl, CURLOPT_PROXY, session->access == 3 ? session->proxy : "");
	curl_easy_setopt(curl, CURLOPT_FOLLOWLOCATION, (long)!(request->flags & 0x00200000)); /* INTERNET_FLAG_NO_AUTO_REDIRECT */
	if (optionallength) { curl_easy_setopt(curl, CURLOPT_POSTFIELDS, optional); curl_easy_setopt(curl, CURLOPT_POSTFIELDSIZE, (long)optionallength); }
	curl_easy_setopt(curl, CURLOPT_WRITEFUNCTION, keep);
	curl_easy_setopt(curl, CURLOPT_WRITEDATA, request);
	e = curl_easy_perform(curl);
	curl_easy_cleanup(curl);
	curl_slist_free_all(list);
	/* ERROR_INTERNET_NAME_NOT_RESOLVED, _CANNOT_CONNECT, _TIMEOUT, _CONNECTION_ABORTED */
	return e == CURLE_OK ? 1 : fail(e == CURLE_COULDNT_RESOLVE_HOST ? 12007 : e == CURLE_COULDNT_CONNECT ? 12029 : e == CURLE_OPERATION_TIMEDOUT ? 12002 : 12030);
}

BOOL InternetReadFile(inet *request, void *buffer, DWORD size, DWORD *read)
{
	*read = request->length - request->read < size ? request->length - request->read : size;
	if (*read) memcpy(buffer, request->body + request->read, *read);
	request->read += *read;
	return 1;
}

BOOL InternetCloseHandle(inet *h)
{
	while (h->count) free(h->headers[--h->count]);
	free(h->headers); free(h->body); free(h->agent); free(h->proxy); free(h->host); free(h->user);
	free(h->password); free(h->verb); free(h->path); free(h->version); free(h->referer); free(h);
	return 1;
}

/* Connected when a network interface other than loopback is up: INTERNET_CONNECTION_LAN. */
BOOL InternetGetConnectedState(DWORD *flags, DWORD reserved)
{
	struct ifaddrs *all, *a;
	BOOL up = 0;
	if (getifaddrs(&all)) all = NULL;
	for (a = all; a; a = a->ifa_next) up |= (a->ifa_flags & IFF_UP) && !(a->ifa_flags & IFF_LOOPBACK);
	freeifaddrs(all);
	*flags = up ? 0x02 : 0;
	return up;
}

/* without.dll */
int getvolumn(void) { return 0; } /* no sound device, so no volume */

BOOL isxuniji(void)
{
#if defined(__x86_64__) || defined(__i386__)
	unsigned a, b, c, d;
	return __get_cpuid(1, &a, &b, &c, &d) && (c >> 31); /* CPUID leaf 1, ECX bit 31: running under a hypervisor */
#else
	return 0; /* only x86 CPUs carry a hypervisor flag */
#endif
}

/* user32: no window is found and every handle, this program's own forms included, is unknown */
BOOL ReleaseCapture(void) { return 1; } /* no capture to release succeeds, as on Windows */
intptr_t SendMessage(HWND w, DWORD message, uintptr_t wparam, intptr_t lparam) { return no_window(); }
intptr_t SendMessageA(HWND w, DWORD message, uintptr_t wparam, intptr_t lparam) { return no_window(); }
BOOL PostMessage(HWND w, DWORD message, uintptr_t wparam, intptr_t lparam) { return no_window(); }
HWND FindWindow(const char *classname, const char *title) { return (HWND)no_window(); }
HWND FindWindowA(const char *classname, const char *title) { return (HWND)no_window(); }
HWND FindWindowEx(HWND parent, HWND after, const char *classname, const char *title) { return (HWND)no_window(); }
HWND FindWindowExA(HWND parent, HWND after, const char *classname, const char *title) { return (HWND)no_window(); }
HWND WindowFromPoint(POINT point) { return (HWND)no_window(); }
HWND GetAncestor(HWND w, DWORD flags) { return (HWND)no_window(); }
HWND GetParent(HWND w) { return (HWND)no_window(); }
HWND GetTopWindow(HWND w) { return (HWND)no_window(); }
HWND GetFocus(void) { return (HWND)no_window(); }
HWND GetActiveWindow(void) { return (HWND)no_window(); }
HWND GetForegroundWindow(void) { return (HWND)no_window(); }
HWND GetDesktopWindow(void) { return (HWND)no_window(); }
HWND GetShellWindow(void) { return (HWND)no_window(); }
HWND SetParent(HWND w, HWND parent) { return (HWND)no_window(); }
DWORD GetWindowThreadProcessId(HWND w, DWORD *pid) { return no_window(); }
BOOL GetGUIThreadInfo(DWORD thread, void *info) { return fail(87); } /* ERROR_INVALID_PARAMETER: no thread has a window */
BOOL AttachThreadInput(DWORD from, DWORD to, BOOL attach) { return fail(87); }
int GetClassName(HWND w, char *name, int size) { if (size > 0) *name = 0; return no_window(); }
int GetWindowText(HWND w, char *text, int size) { if (size > 0) *text = 0; return no_window(); }
BOOL SetWindowText(HWND w, const char *text) { return no_window(); }
long GetWindowLongA(HWND w, int index) { return no_window(); }
BOOL GetWindowRect(HWND w, void *rect) { return no_window(); }
BOOL GetScrollInfo(HWND w, int bar, void *info) { return no_window(); }
BOOL SetWindowPos(HWND w, HWND after, int x, int y, int cx, int cy, DWORD flags) { return no_window(); }
BOOL SetForegroundWindow(HWND w) { return no_window(); }
BOOL IsWindowVisible(HWND w) { return no_window(); }
BOOL ShowWindow(HWND w, int show) { return no_window(); }
BOOL ShowWindowAsync(HWND w, int show) { return no_window(); }
BOOL OpenIcon(HWND w) { return no_window(); }
BOOL CloseWindow(HWND w) { return no_window(); }
BOOL ExitWindowsEx(DWORD flags, DWORD reason) { return fail(1314); } /* ERROR_PRIVILEGE_NOT_HELD: nothing shuts down */

/* No input has come since the machine started: dwTime, the tick count of the last input, is 0. */
BOOL GetLastInputInfo(DWORD *info) { if (info[0] != 8) return fail(87); info[1] = 0; return 1; }

/* imm32: no window, so no input context */
HANDLE ImmGetContext(HWND w) { return (HANDLE)no_window(); }
BOOL ImmGetOpenStatus(HANDLE context) { return 0; }
BOOL ImmSetOpenStatus(HANDLE context, BOOL open) { return 0; }
BOOL ImmGetConversionStatus(HANDLE context, DWORD *conversion, DWORD *sentence) { return 0; }
BOOL ImmSimulateHotKey(HWND w, DWORD hotkey) { return no_window(); }

/* shell32: reads no icon resources, so no icon is extracted */
DWORD ExtractIconEx(const char *file, int index, HANDLE *large, HANDLE *small, DWORD count) { return 0; }
