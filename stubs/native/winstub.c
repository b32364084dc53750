/*
 * Stand-in for the Windows DLLs that the libraries P/Invoke (kernel32, bstrc20 trace monitor, psapi,
 * wtsapi32, advapi32, ocInstEv, user32, comctl32). Built with gcc into libwinstub.so and mapped by
 * Mono's dllmap (dllmap.config, copied beside each assembly as <assembly>.dll.config). Only the entry
 * points the code calls. Where a job needs a result it does the real work on Linux: INI files,
 * processes from /proc, drive types from /proc/mounts, libraries and the running program (the
 * assembly mono runs), the local address towards a destination, trace text to the file named by
 * TRACE_FILE (else stderr). Window hooks and
 * subclassing are plain: they answer "no hook". Strings arrive as UTF-8 (CharSet.Ansi/Auto under
 * Mono), except where a declaration says CharSet.Unicode.
 */
#define _GNU_SOURCE
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>
#include <dirent.h>
#include <unistd.h>
#include <signal.h>
#include <stdint.h>
#include <limits.h>
#include <pwd.h>
#include <dlfcn.h>
#include <link.h>
#include <ifaddrs.h>
#include <iconv.h>
#include <mntent.h>
#include <sys/socket.h>
#include <netinet/in.h>
#include <arpa/inet.h>
#include <arpa/nameser.h>
#include <resolv.h>
#include <sys/mman.h>
#include <sys/stat.h>

typedef int BOOL;

/* ---- trace output (kernel32 OutputDebugString, bstrc20.dll) ---- */

static void trace_out(const char *text)
{
	const char *name = getenv("TRACE_FILE");
	FILE *f = name && *name ? fopen(name, "a") : stderr;
	if (!f) f = stderr;
	fputs(text, f);
	if (f != stderr) fclose(f);
	else fflush(f);
}

void OutputDebugString(const char *msg) { if (msg) trace_out(msg); }

BOOL Beep(int freq, int ms) { (void)freq; (void)ms; return 1; }

typedef int (*trace_callback)(int message, int status);

/* The monitor starts at once; CallbackInit reports it attached (message 1, status 1). */
short TraceInit(const char *appId, const char *appText, const char *regPath)
{
	(void)appId; (void)appText; (void)regPath;
	return 0;
}

int TraceFree(const char *appId) { (void)appId; return 0; }

BOOL IsTraceMonitor(void) { return 1; }

BOOL CallbackInit(const char *appId, trace_callback cb)
{
	(void)appId;
	if (cb) cb(1, 1);
	return 1;
}

int TraceMsgDotNet(const char *category, int thread, const char *msg, BOOL onlyWin, int direction, int length)
{
	char head[64];
	(void)onlyWin; (void)direction; (void)length;
	snprintf(head, sizeof head, "%-10s[%d] ", category ? category : "", thread);
	trace_out(head);
	trace_out(msg ? msg : "");
	trace_out("\n");
	return 0;
}

/* ---- drives ---- */

#define DRIVE_NO_ROOT_DIR 1
#define DRIVE_FIXED 3
#define DRIVE_REMOTE 4

/* Remote when the folder's file system (the last mount over the longest matching mount point of
 * /proc/mounts) is a network one, else fixed; no root given means the current folder. */
int GetDriveType(const char *root)
{
	static const char *network[] = { "nfs", "nfs4", "cifs", "smb3", "smbfs", "ncpfs", "afs", "ceph", "glusterfs", "fuse.sshfs", NULL };
	char path[PATH_MAX];
	struct stat st;
	struct mntent *m;
	size_t best = 0;
	int type = DRIVE_FIXED, i;
	FILE *f;
	if (!root || !*root) root = ".";
	if (!realpath(root, path) || stat(path, &st) != 0 || !S_ISDIR(st.st_mode)) return DRIVE_NO_ROOT_DIR;
	if (!(f = setmntent("/proc/mounts", "r"))) return DRIVE_FIXED;
	while ((m = getmntent(f))) {
		size_t n = strlen(m->mnt_dir);
		if (n < best || strncmp(path, m->mnt_dir, n) != 0 || (n > 1 && path[n] && path[n] != '/')) continue;
		best = n;
		type = DRIVE_FIXED;
		for (i = 0; network[i]; i++)
			if (strcmp(m->mnt_type, network[i]) == 0) type = DRIVE_REMOTE;
	}
	endmntent(f);
	return type;
}

/* Text converted between two iconv encodings into a new buffer ended by two NUL bytes; *size
 * gives the bytes in and receives the bytes out (without the NULs). Stops at an invalid sequence. */
static char *convert(const char *to, const char *from, const char *text, size_t *size)
{
	iconv_t cd = iconv_open(to, from);
	size_t in = *size, left = *size * 2;
	char *out = malloc(left + 2), *p = out;
	if (cd != (iconv_t)-1) {
		iconv(cd, (char **)&text, &in, &p, &left);
		iconv_close(cd);
	}
	p[0] = p[1] = 0;
	*size = (size_t)(p - out);
	return out;
}

/* ---- INI files (Get/WritePrivateProfile*); lines are kept in UTF-8, a file that starts with the
 * UTF-16 byte-order mark is read and written in UTF-16 ---- */

typedef struct { char **lines; int count; int utf16; } ini_file;

static void ini_load(const char *path, ini_file *ini)
{
	FILE *f = fopen(path, "r");
	char buf[4096], *text = NULL;
	size_t size = 0, n;
	ini->lines = NULL; ini->count = 0; ini->utf16 = 0;
	if (!f) return;
	while ((n = fread(buf, 1, sizeof buf, f)) > 0) {
		text = realloc(text, size + n + 1);
		memcpy(text + size, buf, n);
		size += n;
	}
	fclose(f);
	if (text) text[size] = 0;
	if (size >= 2 && (unsigned char)text[0] == 0xFF && (unsigned char)text[1] == 0xFE) {
		char *wide = text;
		size -= 2;
		text = convert("UTF-8", "UTF-16LE", wide + 2, &size);
		free(wide);
		ini->utf16 = 1;
	}
	for (n = 0; n < size; n++) {
		size_t len = strcspn(text + n, "\n");
		char *line = text + n;
		line[len] = 0;
		n += len;
		while (len && line[len - 1] == '\r') line[--len] = 0;
		ini->lines = realloc(ini->lines, sizeof(char *) * (ini->count + 1));
		ini->lines[ini->count++] = strdup(line);
	}
	free(text);
}

static int ini_save(const char *path, ini_file *ini)
{
	FILE *f = fopen(path, "w"), *m;
	char *text = NULL;
	size_t size = 0;
	int i, ok;
	if (!f) return 0;
	m = open_memstream(&text, &size);
	for (i = 0; i < ini->count; i++) fprintf(m, "%s\n", ini->lines[i]);
	fclose(m);
	if (ini->utf16) {
		char *wide = convert("UTF-16LE", "UTF-8", text, &size);
		free(text);
		text = wide;
		fputs("\xFF\xFE", f);
	}
	ok = fwrite(text, 1, size, f) == size;
	fclose(f);
	free(text);
	return ok;
}

static void ini_free(ini_file *ini)
{
	int i;
	for (i = 0; i < ini->count; i++) free(ini->lines[i]);
	free(ini->lines);
}

static const char *skip_space(const char *s) { while (*s == ' ' || *s == '\t') s++; return s; }

/* Section name of a "[name]" line copied to out, or 0 when the line is no section header. */
static int ini_section(const char *line, char *out, size_t size)
{
	const char *s = skip_space(line), *e;
	size_t n;
	if (*s != '[' || !(e = strchr(s, ']'))) return 0;
	n = (size_t)(e - s - 1) < size - 1 ? (size_t)(e - s - 1) : size - 1;
	memcpy(out, s + 1, n); out[n] = 0;
	return 1;
}

/* Key of a "key=value" line; returns the value's start or NULL. */
static const char *ini_key(const char *line, char *key, size_t size)
{
	const char *s = skip_space(line), *eq = strchr(s, '=');
	size_t n;
	if (!eq || *s == ';' || *s == '[') return NULL;
	n = (size_t)(eq - s);
	while (n && (s[n - 1] == ' ' || s[n - 1] == '\t')) n--;
	if (n > size - 1) n = size - 1;
	memcpy(key, s, n); key[n] = 0;
	return skip_space(eq + 1);
}

/* Index of the section's header line, or -1; *end receives the index after its last line. */
static int ini_find_section(ini_file *ini, const char *section, int *end)
{
	char name[1024];
	int i, start = -1;
	for (i = 0; i < ini->count; i++) {
		if (ini_section(ini->lines[i], name, sizeof name)) {
			if (start >= 0) break;
			if (strcasecmp(name, section) == 0) start = i;
		}
	}
	*end = i;
	return start;
}

static int ini_find_key(ini_file *ini, int start, int end, const char *key, const char **value)
{
	char name[1024];
	int i;
	for (i = start + 1; i < end; i++) {
		const char *v = ini_key(ini->lines[i], name, sizeof name);
		if (v && strcasecmp(name, key) == 0) { if (value) *value = v; return i; }
	}
	return -1;
}

static void ini_remove(ini_file *ini, int from, int to)
{
	int i;
	for (i = from; i < to; i++) free(ini->lines[i]);
	memmove(ini->lines + from, ini->lines + to, sizeof(char *) * (ini->count - to));
	ini->count -= to - from;
}

static void ini_insert(ini_file *ini, int at, char *line)
{
	ini->lines = realloc(ini->lines, sizeof(char *) * (ini->count + 1));
	memmove(ini->lines + at + 1, ini->lines + at, sizeof(char *) * (ini->count - at));
	ini->lines[at] = line;
	ini->count++;
}

static char *join3(const char *a, const char *b, const char *c)
{
	char *s = malloc(strlen(a) + strlen(b) + strlen(c) + 1);
	strcpy(s, a); strcat(s, b); strcat(s, c);
	return s;
}

int GetPrivateProfileStringW(const char *section, const char *key, const char *def, char *ret, int size, const char *file)
{
	ini_file ini;
	int start, end, k;
	const char *value = def ? def : "";
	char *copy;
	ini_load(file, &ini);
	start = section ? ini_find_section(&ini, section, &end) : -1;
	if (start >= 0 && key && (k = ini_find_key(&ini, start, end, key, &value)) < 0) value = def ? def : "";
	copy = strdup(value);
	ini_free(&ini);
	if (size > 0) {
		strncpy(ret, copy, size - 1);
		ret[size - 1] = 0;
	}
	k = (int)strlen(ret);
	free(copy);
	return k;
}

int GetPrivateProfileIntW(const char *section, const char *key, int def, const char *file)
{
	char buf[64];
	GetPrivateProfileStringW(section, key, "", buf, sizeof buf, file);
	return *buf ? atoi(buf) : def;
}

/* A NULL value removes the key; a NULL key removes the section. */
int WritePrivateProfileStringW(const char *section, const char *key, const char *value, const char *file)
{
	ini_file ini;
	int start, end, k, ok;
	if (!section || !file) return 0;
	ini_load(file, &ini);
	start = ini_find_section(&ini, section, &end);
	if (!key) {
		if (start >= 0) ini_remove(&ini, start, end);
	} else if (start < 0) {
		if (value) {
			ini_insert(&ini, ini.count, join3("[", section, "]"));
			ini_insert(&ini, ini.count, join3(key, "=", value));
		}
	} else if ((k = ini_find_key(&ini, start, end, key, NULL)) >= 0) {
		if (value) { free(ini.lines[k]); ini.lines[k] = join3(key, "=", value); }
		else ini_remove(&ini, k, k + 1);
	} else if (value) {
		while (end > start + 1 && *skip_space(ini.lines[end - 1]) == 0) end--;
		ini_insert(&ini, end, join3(key, "=", value));
	}
	ok = ini_save(file, &ini);
	ini_free(&ini);
	return ok;
}

/* Replaces the section's lines by data (NUL-separated "key=value" pairs); NULL data removes it. */
int WritePrivateProfileSectionW(const char *section, const char *data, const char *file)
{
	ini_file ini;
	int start, end, ok;
	if (!section || !file) return 0;
	ini_load(file, &ini);
	start = ini_find_section(&ini, section, &end);
	if (start >= 0) ini_remove(&ini, start, end);
	if (data) {
		ini_insert(&ini, ini.count, join3("[", section, "]"));
		for (; *data; data += strlen(data) + 1) ini_insert(&ini, ini.count, strdup(data));
	}
	ok = ini_save(file, &ini);
	ini_free(&ini);
	return ok;
}

/* Section names into a UTF-16 buffer, each ended by NUL, with a final NUL; returns the characters
 * written without the last NUL. The file name comes as UTF-16 too (CharSet.Unicode). */
int GetPrivateProfileSectionNames(uint16_t *ret, int size, const uint16_t *wfile)
{
	ini_file ini;
	char name[1024], *file;
	size_t len = 0;
	int i, n = 0;
	while (wfile && wfile[len]) len++;
	len *= 2;
	file = convert("UTF-8", "UTF-16LE", (const char *)wfile, &len);
	ini_load(file, &ini);
	free(file);
	for (i = 0; i < ini.count; i++) {
		char *wide;
		if (!ini_section(ini.lines[i], name, sizeof name)) continue;
		len = strlen(name);
		wide = convert("UTF-16LE", "UTF-8", name, &len);
		len /= 2;
		if (n + (int)len + 2 > size) { free(wide); break; }
		memcpy(ret + n, wide, len * 2);
		free(wide);
		n += (int)len;
		ret[n++] = 0;
	}
	if (size > 0) ret[n < size ? n : size - 1] = 0;
	ini_free(&ini);
	return n;
}

/* ---- processes (kernel32, psapi); a process handle is its pid ---- */

static int proc_exists(unsigned pid)
{
	char path[64];
	snprintf(path, sizeof path, "/proc/%u", pid);
	return access(path, F_OK) == 0;
}

intptr_t OpenProcess(unsigned access_, int inherit, unsigned pid)
{
	(void)access_; (void)inherit;
	return pid && proc_exists(pid) ? (intptr_t)pid : 0;
}

intptr_t TerminateProcess(intptr_t process, unsigned code)
{
	(void)code;
	return kill((pid_t)process, SIGKILL) == 0;
}

BOOL CloseHandle(intptr_t handle) { (void)handle; return 1; }

BOOL EnumProcesses(int *ids, int cb, int *needed)
{
	DIR *d = opendir("/proc");
	struct dirent *e;
	int n = 0, max = cb / (int)sizeof(int);
	if (!d) return 0;
	while ((e = readdir(d)) && n < max)
		if (isdigit((unsigned char)e->d_name[0])) ids[n++] = atoi(e->d_name);
	closedir(d);
	*needed = n * (int)sizeof(int);
	return 1;
}

BOOL EnumProcessModules(intptr_t process, intptr_t *modules, int cb, int *needed)
{
	if (cb < (int)sizeof(intptr_t) || !proc_exists((unsigned)process)) return 0;
	modules[0] = process;
	*needed = sizeof(intptr_t);
	return 1;
}

/* Path of the process's program: /proc/<pid>/exe, else its name from /proc/<pid>/comm. */
int GetModuleFileNameEx(intptr_t process, intptr_t module, char *name, int size)
{
	char path[64];
	ssize_t n;
	(void)module;
	if (size <= 0) return 0;
	snprintf(path, sizeof path, "/proc/%d/exe", (int)process);
	n = readlink(path, name, size - 1);
	if (n < 0) {
		FILE *f;
		snprintf(path, sizeof path, "/proc/%d/comm", (int)process);
		n = 0;
		if ((f = fopen(path, "r"))) {
			if (fgets(name, size, f)) n = (ssize_t)strcspn(name, "\n");
			fclose(f);
		}
	}
	name[n] = 0;
	return (int)n;
}

/* ---- wtsapi32, advapi32: the process table with each owner's uid as its "SID" ---- */

typedef struct { uint32_t session; uint32_t pid; char *name; void *sid; } wts_process_info;

intptr_t WTSOpenServer(const char *server) { (void)server; return 1; }

void WTSCloseServer(intptr_t server) { (void)server; }

BOOL WTSEnumerateProcesses(intptr_t server, int reserved, uint32_t version, void **info, uint32_t *count)
{
	int ids[4096], needed, n, i;
	size_t size;
	char *block, *strings;
	wts_process_info *table;
	(void)server; (void)reserved;
	if (version != 1 || !EnumProcesses(ids, sizeof ids, &needed)) return 0;
	n = needed / (int)sizeof(int);
	size = 16 + n * (sizeof(wts_process_info) + sizeof(uid_t) + 256);
	block = mmap(NULL, size, PROT_READ | PROT_WRITE, MAP_PRIVATE | MAP_ANONYMOUS, -1, 0);
	if (block == MAP_FAILED) return 0;
	*(size_t *)block = size;
	table = (wts_process_info *)(block + 16);
	strings = (char *)(table + n);
	for (i = 0; i < n; i++) {
		char path[64], exe[256];
		struct stat st;
		uid_t *uid = (uid_t *)strings;
		char *base;
		strings += sizeof(uid_t);
		snprintf(path, sizeof path, "/proc/%d", ids[i]);
		*uid = stat(path, &st) == 0 ? st.st_uid : (uid_t)-1;
		GetModuleFileNameEx(ids[i], 0, exe, sizeof exe);
		base = strrchr(exe, '/') ? strrchr(exe, '/') + 1 : exe;
		table[i].session = 0;
		table[i].pid = (uint32_t)ids[i];
		table[i].name = strcpy(strings, base);
		table[i].sid = uid;
		strings += strlen(base) + 1;
	}
	*info = table;
	*count = (uint32_t)n;
	return 1;
}

void WTSFreeMemory(void *memory)
{
	char *block;
	if (!memory) return;
	block = (char *)memory - 16;
	munmap(block, *(size_t *)block);
}

/* Account = the uid's user name, domain = the host name. Without buffers (or too small ones) the
 * sizes needed are given back and the call fails, as on Windows. */
BOOL LookupAccountSid(const char *system, void *sid, char *account, int *accountSize, char *domain, int *domainSize, int *use)
{
	struct passwd *pw = sid ? getpwuid(*(uid_t *)sid) : NULL;
	char host[256];
	(void)system;
	if (!pw) return 0;
	gethostname(host, sizeof host);
	host[sizeof host - 1] = 0;
	if (!account || !domain || *accountSize <= (int)strlen(pw->pw_name) || *domainSize <= (int)strlen(host)) {
		*accountSize = (int)strlen(pw->pw_name) + 1;
		*domainSize = (int)strlen(host) + 1;
		return 0;
	}
	strcpy(account, pw->pw_name);
	strcpy(domain, host);
	*use = 1;
	return 1;
}

/* ---- libraries (kernel32) ---- */

/* Files that are no shared object (a .NET assembly, say) are "loaded" by name: their handle is a
 * small index into this table, as dlopen's handles are pointers. */
#define MAX_FILES 64
static char *loaded_files[MAX_FILES];

/* The running program's file: the main assembly of the mono that loaded this library (as
 * Assembly.GetEntryAssembly), else the executable. */
static void program_file(char *name, int size)
{
	void *(*get_main)(void) = (void *(*)(void))dlsym(RTLD_DEFAULT, "mono_assembly_get_main");
	void *(*get_image)(void *) = (void *(*)(void *))dlsym(RTLD_DEFAULT, "mono_assembly_get_image");
	const char *(*get_file)(void *) = (const char *(*)(void *))dlsym(RTLD_DEFAULT, "mono_image_get_filename");
	void *assembly = get_main && get_image && get_file ? get_main() : NULL;
	ssize_t r;
	if (assembly && realpath(get_file(get_image(assembly)), name)) return;
	r = readlink("/proc/self/exe", name, size - 1);
	name[r > 0 ? r : 0] = 0;
}

/* A bare name is looked for in the program's folder first, then as dlopen and the working folder
 * find it. */
intptr_t LoadLibrary(const char *name)
{
	char path[PATH_MAX], own[PATH_MAX], *slash;
	void *lib;
	int i;
	if (!name) return 0;
	program_file(own, sizeof own);
	if (!strchr(name, '/') && (slash = strrchr(own, '/'))) {
		snprintf(slash + 1, (size_t)(own + sizeof own - slash - 1), "%s", name);
		if (access(own, F_OK) == 0) name = own;
	}
	if ((lib = dlopen(name, RTLD_LAZY))) return (intptr_t)lib;
	if (!realpath(name, path)) return 0;
	for (i = 0; i < MAX_FILES; i++) {
		if (!loaded_files[i]) loaded_files[i] = strdup(path);
		if (strcmp(loaded_files[i], path) == 0) return i + 1;
	}
	return 0;
}

int FreeLibrary(intptr_t module)
{
	if (module > 0 && module <= MAX_FILES) return 1;
	return module && dlclose((void *)module) == 0;
}

/* The file of a loaded library; handle 0 gives the running program. */
int GetModuleFileName(intptr_t module, char *name, int size)
{
	struct link_map *map = NULL;
	const char *file = NULL;
	char own[PATH_MAX];
	if (size <= 0) return 0;
	*name = 0;
	if (!module) {
		program_file(own, sizeof own);
		file = own;
	} else if (module <= MAX_FILES) file = loaded_files[module - 1];
	else if (dlinfo((void *)module, RTLD_DI_LINKMAP, &map) == 0 && map) file = map->l_name;
	if (file) {
		strncpy(name, file, size - 1);
		name[size - 1] = 0;
	}
	return (int)strlen(name);
}

/* ---- ocInstEv.dll ---- */

/* The IPv4 addresses of the interfaces that are up, separated by "|" and ended by "||"; the
 * default is the local address this machine uses to reach destIp (the route a UDP socket connected
 * there takes), empty when destIp is no IPv4 address or unreachable. Returns their count. */
int GetIPsFromInterfaces(const char *destIp, char *ips, int ipsSize, char *defIp, int defSize)
{
	struct ifaddrs *list, *a;
	struct sockaddr_in dest = { 0 }, local;
	socklen_t len = sizeof local;
	int count = 0, s;
	if (ipsSize < 3 || defSize < INET_ADDRSTRLEN || getifaddrs(&list) != 0) return 0;
	*ips = 0;
	*defIp = 0;
	dest.sin_family = AF_INET;
	dest.sin_port = htons(9);
	if (destIp && inet_pton(AF_INET, destIp, &dest.sin_addr) == 1 && (s = socket(AF_INET, SOCK_DGRAM, 0)) >= 0) {
		if (connect(s, (struct sockaddr *)&dest, sizeof dest) == 0 && getsockname(s, (struct sockaddr *)&local, &len) == 0)
			inet_ntop(AF_INET, &local.sin_addr, defIp, defSize);
		close(s);
	}
	for (a = list; a; a = a->ifa_next) {
		char addr[INET_ADDRSTRLEN];
		if (!a->ifa_addr || a->ifa_addr->sa_family != AF_INET) continue;
		inet_ntop(AF_INET, &((struct sockaddr_in *)a->ifa_addr)->sin_addr, addr, sizeof addr);
		if ((int)(strlen(ips) + strlen(addr) + 3) > ipsSize) break;
		if (count) strcat(ips, "|");
		strcat(ips, addr);
		count++;
	}
	freeifaddrs(list);
	strcat(ips, "||");
	return count;
}

/* The SIP server of a domain from its DNS SRV record _sip._udp.<domain>, as "host:port".
 * 0 found, 1 malformed domain, 2 no server in the answer, 3 buffer too small or query failed. */
int QueryDNSForSIPEntries(const char *domain, char *entry, int size)
{
	unsigned char answer[4096];
	char name[1100], target[1025];
	const char *s;
	ns_msg msg;
	ns_rr rr;
	int len, i;
	if (size > 0) *entry = 0;
	if (!domain || !*domain || strlen(domain) > 1000 || !strchr(domain, '.')) return 1;
	for (s = domain; *s; s++)
		if (!isalnum((unsigned char)*s) && *s != '.' && *s != '-') return 1;
	snprintf(name, sizeof name, "_sip._udp.%s", domain);
	len = res_query(name, ns_c_in, ns_t_srv, answer, sizeof answer);
	if (len < 0 || ns_initparse(answer, len, &msg) < 0) return 3;
	for (i = 0; i < ns_msg_count(msg, ns_s_an); i++) {
		if (ns_parserr(&msg, ns_s_an, i, &rr) < 0 || ns_rr_type(rr) != ns_t_srv) continue;
		if (dn_expand(ns_msg_base(msg), ns_msg_end(msg), ns_rr_rdata(rr) + 6, target, sizeof target) < 0) continue;
		if (snprintf(entry, size, "%s:%u", target, ns_get16(ns_rr_rdata(rr) + 4)) >= size) { *entry = 0; return 3; }
		return 0;
	}
	return 2;
}

/* ---- user32, comctl32: X11 has no native menus or window procedures, so hooks and subclassing
 * answer "no hook" / "nothing done" and the callers leave the windows as they are ---- */

intptr_t SetWindowsHookExW(int id, void *proc, intptr_t module, int thread)
{
	(void)id; (void)proc; (void)module; (void)thread;
	return 0;
}

BOOL UnhookWindowsHookEx(intptr_t hook) { (void)hook; return 1; }

int CallNextHookEx(intptr_t hook, int code, intptr_t wParam, void *lParam)
{
	(void)hook; (void)code; (void)wParam; (void)lParam;
	return 0;
}

int GetWindowThreadProcessId(intptr_t window, int processId)
{
	(void)window; (void)processId;
	return (int)gettid();
}

int GetClassNameW(intptr_t window, uint16_t *name, int size)
{
	(void)window;
	if (name && size > 0) name[0] = 0;
	return 0;
}

intptr_t SetWindowLongW(intptr_t window, int index, void *value)
{
	(void)window; (void)index; (void)value;
	return 0;
}

int CallWindowProcW(void *proc, intptr_t window, int msg, intptr_t wParam, intptr_t lParam)
{
	(void)proc; (void)window; (void)msg; (void)wParam; (void)lParam;
	return 0;
}

intptr_t GetWindowDC(intptr_t window) { (void)window; return 0; }

int ReleaseDC(intptr_t window, intptr_t dc) { (void)window; (void)dc; return 1; }

BOOL InitCommonControlsEx(void *init) { (void)init; return 1; }
