/*
 * Stand-in for xingAPI.dll (LS Securities' brokerage API) on Mono/Linux — not the vendor's code.
 *
 * libxingAPI.so exports the ETK_* functions XingApiLib/NativeMethods.cs binds (same names and
 * arguments; stdcall means nothing on x86-64) plus the user32 functions the program imports, which Mono lacks.
 *  - PostMessage goes to System.Windows.Forms.XplatUI.PostMessage (Mono's window queue).
 *  - The other user32 functions answer as Windows would with no other program running (end of file).
 *  - Every ETK_* call goes to the managed stand-in XingStandIn.dll (next to this .so), static method
 *    XingStandIn.Entry.Call(int fn, long a0..a6) through Mono's embedding API. Strings travel as
 *    pointers; the managed side reads and writes them.
 *  - These functions run inside a P/Invoke, where Mono has put the thread in GC-safe ("blocking") mode;
 *    calling the runtime from there aborts ("Cannot transition thread ... from STATE_BLOCKING"). Each call
 *    is therefore wrapped in mono_threads_attach_coop / mono_threads_detach_coop, which switch the thread to
 *    GC-unsafe mode (attaching it first if it is a foreign thread) and back.
 * `_ETK_SetMainWnd@4` can't be named in C/ld ('@' means a symbol version), so the function is linked
 * as `_ETK_SetMainWnd_4` and build.sh renames it in the .dynsym (shim/rename_sym.py).
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <string.h>

typedef void *P;
typedef long long LL;

static P (*m_get_root_domain)(void);
static P (*m_domain_get)(void);
static P (*m_attach_coop)(P, void **);
static void (*m_detach_coop)(P, void **);
static P (*m_domain_assembly_open)(P, const char *);
static P (*m_assembly_get_image)(P);
static const char *(*m_domain_get_friendly_name)(P);
static P (*m_class_from_name)(P, const char *, const char *);
static P (*m_class_get_method_from_name)(P, const char *, int);
static P (*m_runtime_invoke)(P, P, void **, P *);
static P (*m_object_unbox)(P);
static P (*m_object_to_string)(P, P *);
static char *(*m_string_to_utf8)(P);

/* A method found in one AppDomain serves calls made in that domain only: once the domain unloads, what the method
   pointed at may be gone (the tests run each case in a domain of its own, and Mono reuses both the ids and the
   addresses of unloaded domains). Each cache notes the name of the domain it was filled in. */
typedef struct { const char *assembly, *ns, *cls, *name; int argc; char domain[256]; P method; } Cached;
static Cached post_method = {"System.Windows.Forms", "System.Windows.Forms", "XplatUI", "PostMessage", 4, "", 0};
static Cached call_method = {0, "XingStandIn", "Entry", "Call", 8, "", 0};
static pthread_mutex_t init_lock = PTHREAD_MUTEX_INITIALIZER;

static int load_syms(void)
{
    if (m_runtime_invoke) return 1;
    m_get_root_domain = dlsym(RTLD_DEFAULT, "mono_get_root_domain");
    m_domain_get = dlsym(RTLD_DEFAULT, "mono_domain_get");
    m_attach_coop = dlsym(RTLD_DEFAULT, "mono_threads_attach_coop");
    m_detach_coop = dlsym(RTLD_DEFAULT, "mono_threads_detach_coop");
    m_domain_assembly_open = dlsym(RTLD_DEFAULT, "mono_domain_assembly_open");
    m_assembly_get_image = dlsym(RTLD_DEFAULT, "mono_assembly_get_image");
    m_domain_get_friendly_name = dlsym(RTLD_DEFAULT, "mono_domain_get_friendly_name");
    m_class_from_name = dlsym(RTLD_DEFAULT, "mono_class_from_name");
    m_class_get_method_from_name = dlsym(RTLD_DEFAULT, "mono_class_get_method_from_name");
    m_object_unbox = dlsym(RTLD_DEFAULT, "mono_object_unbox");
    m_object_to_string = dlsym(RTLD_DEFAULT, "mono_object_to_string");
    m_string_to_utf8 = dlsym(RTLD_DEFAULT, "mono_string_to_utf8");
    P ri = dlsym(RTLD_DEFAULT, "mono_runtime_invoke");
    if (!m_get_root_domain || !m_attach_coop || !m_detach_coop || !m_domain_assembly_open || !m_assembly_get_image || !m_domain_get_friendly_name ||
        !m_class_from_name || !m_class_get_method_from_name || !m_object_unbox || !ri) {
        fprintf(stderr, "[xingAPI stand-in] Mono embedding API not found\n");
        return 0;
    }
    m_runtime_invoke = ri;
    return 1;
}

/* The caller's AppDomain (a P/Invoke from managed code), else the root domain: messages and calls stay in the domain that made them. */
static P cur_domain(void)
{
    P d = m_domain_get ? m_domain_get() : 0;
    return d ? d : m_get_root_domain();
}

static P find_method(const char *assembly, const char *ns, const char *cls, const char *name, int argc)
{
    P asm_ = m_domain_assembly_open(cur_domain(), assembly);
    if (!asm_) { fprintf(stderr, "[xingAPI stand-in] can't open %s\n", assembly); return 0; }
    P image = m_assembly_get_image(asm_);
    P klass = m_class_from_name(image, ns, cls);
    if (!klass) { fprintf(stderr, "[xingAPI stand-in] no class %s.%s\n", ns, cls); return 0; }
    P m = m_class_get_method_from_name(klass, name, argc);
    if (!m) fprintf(stderr, "[xingAPI stand-in] no method %s.%s.%s/%d\n", ns, cls, name, argc);
    return m;
}

/* XingStandIn.dll sits in the same folder as this library. */
static char path[4096] = "XingStandIn.dll";

/* The cached method for the caller's domain, looked up again when the domain differs from the one it was found in. */
static P lookup(Cached *c)
{
    const char *domain = m_domain_get_friendly_name(cur_domain());
    if (!domain) domain = "";
    pthread_mutex_lock(&init_lock);
    if (!c->assembly) {
        Dl_info info;
        if (dladdr((void *)&lookup, &info) && info.dli_fname) {
            const char *slash = strrchr(info.dli_fname, '/');
            if (slash && (size_t)(slash - info.dli_fname) < sizeof(path) - 20)
                snprintf(path, sizeof(path), "%.*s/XingStandIn.dll", (int)(slash - info.dli_fname), info.dli_fname);
        }
        c->assembly = path;
    }
    if (!c->method || strcmp(c->domain, domain) != 0) {
        c->method = find_method(c->assembly, c->ns, c->cls, c->name, c->argc);
        snprintf(c->domain, sizeof(c->domain), "%s", domain);
    }
    P m = c->method;
    pthread_mutex_unlock(&init_lock);
    return m;
}

static void report_exception(P exc)
{
    if (m_object_to_string && m_string_to_utf8) {
        P inner = 0;
        P s = m_object_to_string(exc, &inner);
        if (s && !inner) { fprintf(stderr, "[xingAPI stand-in] %s\n", m_string_to_utf8(s)); return; }
    }
    fprintf(stderr, "[xingAPI stand-in] managed exception\n");
}

static LL call(int fn, LL a0, LL a1, LL a2, LL a3, LL a4, LL a5, LL a6)
{
    if (!load_syms()) return 0;
    void *dummy;
    P cookie = m_attach_coop(cur_domain(), &dummy);
    LL result = 0;
    P method = lookup(&call_method);
    if (method) {
        void *args[8] = {&fn, &a0, &a1, &a2, &a3, &a4, &a5, &a6};
        P exc = 0;
        P r = m_runtime_invoke(method, 0, args, &exc);
        if (exc) report_exception(exc);
        else if (r) result = *(LL *)m_object_unbox(r);
    }
    m_detach_coop(cookie, &dummy);
    return result;
}

#define I(x) ((LL)(intptr_t)(x))

/* Function numbers: XingStandIn/Entry.cs has the same list. */
enum {
    F_CONNECT = 1, F_ISCONNECTED, F_DISCONNECT, F_LOGIN, F_REQUEST, F_RELEASE_REQUEST, F_RELEASE_MESSAGE,
    F_ADVISE, F_UNADVISE, F_UNADVISE_WINDOW, F_ACCOUNT_COUNT, F_ACCOUNT_LIST, F_LAST_ERROR, F_ERROR_MESSAGE,
    F_ACCOUNT_NAME, F_ACCT_DETAIL_NAME, F_ACCT_NICKNAME, F_MEDIA, F_SET_MAIN_WND, F_REQUEST_SERVICE,
    F_LINK_TO_HTS, F_DECOMPRESS, F_ADVISE_LINK, F_UNADVISE_LINK
};

int ETK_Connect(P hWnd, const char *ip, int port, int startMsg, int timeout, int maxPacket)
{ return (int)call(F_CONNECT, I(hWnd), I(ip), port, startMsg, timeout, maxPacket, 0); }
int ETK_IsConnected(void) { return (int)call(F_ISCONNECTED, 0, 0, 0, 0, 0, 0, 0); }
int ETK_Disconnect(void) { return (int)call(F_DISCONNECT, 0, 0, 0, 0, 0, 0, 0); }
int ETK_Login(P hWnd, const char *id, const char *pwd, const char *certPwd, int type, int showErrDlg)
{ return (int)call(F_LOGIN, I(hWnd), I(id), I(pwd), I(certPwd), type, showErrDlg, 0); }
int ETK_Request(P hWnd, const char *tr, P data, int size, int next, const char *contKey, int timeout)
{ return (int)call(F_REQUEST, I(hWnd), I(tr), I(data), size, next, I(contKey), timeout); }
void ETK_ReleaseRequestData(int id) { call(F_RELEASE_REQUEST, id, 0, 0, 0, 0, 0, 0); }
void ETK_ReleaseMessageData(P data) { call(F_RELEASE_MESSAGE, I(data), 0, 0, 0, 0, 0, 0); }
int ETK_AdviseRealData(P hWnd, const char *tr, const char *key, int keyLen)
{ return (int)call(F_ADVISE, I(hWnd), I(tr), I(key), keyLen, 0, 0, 0); }
int ETK_UnadviseRealData(P hWnd, const char *tr, const char *key, int keyLen)
{ return (int)call(F_UNADVISE, I(hWnd), I(tr), I(key), keyLen, 0, 0, 0); }
int ETK_UnadviseWindow(P hWnd) { return (int)call(F_UNADVISE_WINDOW, I(hWnd), 0, 0, 0, 0, 0, 0); }
int ETK_GetAccountListCount(void) { return (int)call(F_ACCOUNT_COUNT, 0, 0, 0, 0, 0, 0, 0); }
int ETK_GetAccountList(int index, char *buf, int size)
{ return (int)call(F_ACCOUNT_LIST, index, I(buf), size, 0, 0, 0, 0); }
int ETK_GetLastError(void) { return (int)call(F_LAST_ERROR, 0, 0, 0, 0, 0, 0, 0); }
int ETK_GetErrorMessage(int code, char *buf, int size)
{ return (int)call(F_ERROR_MESSAGE, code, I(buf), size, 0, 0, 0, 0); }
int ETK_GetAccountName(const char *acc, char *buf, int size)
{ return (int)call(F_ACCOUNT_NAME, I(acc), I(buf), size, 0, 0, 0, 0); }
int ETK_GetAcctDetailName(const char *acc, char *buf, int size)
{ return (int)call(F_ACCT_DETAIL_NAME, I(acc), I(buf), size, 0, 0, 0, 0); }
int ETK_GetAcctNickname(const char *acc, char *buf, int size)
{ return (int)call(F_ACCT_NICKNAME, I(acc), I(buf), size, 0, 0, 0, 0); }
/* The caller's buffer size is not passed; XingApiClient gives 32 characters. */
void ETK_GetETKMedia(char *buf) { call(F_MEDIA, I(buf), 32, 0, 0, 0, 0, 0); }
void _ETK_SetMainWnd_4(P hWnd) { call(F_SET_MAIN_WND, I(hWnd), 0, 0, 0, 0, 0, 0); }
/* Bound twice by NativeMethods: with szData as a string and as a raw pointer; both arrive as a pointer. */
int ETK_RequestService(P hWnd, const char *code, const char *data)
{ return (int)call(F_REQUEST_SERVICE, I(hWnd), I(code), I(data), 0, 0, 0, 0); }
int ETK_RequestLinkToHTS(P hWnd, const char *linkKey, const char *data, const char *filler)
{ return (int)call(F_LINK_TO_HTS, I(hWnd), I(linkKey), I(data), I(filler), 0, 0, 0); }
int ETK_Decompress(P src, P dst, int srcLen) { return (int)call(F_DECOMPRESS, I(src), I(dst), srcLen, 0, 0, 0, 0); }
void ETK_AdviseLinkFromHTS(P hWnd) { call(F_ADVISE_LINK, I(hWnd), 0, 0, 0, 0, 0, 0); }
void ETK_UnAdviseLinkFromHTS(P hWnd) { call(F_UNADVISE_LINK, I(hWnd), 0, 0, 0, 0, 0, 0); }

/* user32!PostMessage for Mono: queue the message on Mono's own window system. */
int PostMessage(intptr_t hWnd, int msg, intptr_t wParam, intptr_t lParam)
{
    if (!load_syms()) return 0;
    void *dummy;
    P cookie = m_attach_coop(cur_domain(), &dummy);
    int result = 0;
    P method = lookup(&post_method);
    if (method) {
        void *args[4] = {&hWnd, &msg, &wParam, &lParam};
        P exc = 0;
        P r = m_runtime_invoke(method, 0, args, &exc);
        result = exc ? 0 : r ? *(unsigned char *)m_object_unbox(r) : 1;
    }
    m_detach_coop(cookie, &dummy);
    return result;
}

/* Plain stand-ins for the rest of user32 the program imports (RankingValue, Ranking/OBVORO, FrmViwer, HealerLink).
   No other program runs here: no window to find, nothing to enumerate or to send to; bringing the program's own
   window forward and the message filter always succeed. */
int SetForegroundWindow(intptr_t hWnd) { (void)hWnd; return 1; }
int BringWindowToTop(intptr_t hWnd) { (void)hWnd; return 1; }
intptr_t FindWindow(const char *cls, const char *name) { (void)cls; (void)name; return 0; }
intptr_t SendMessage(intptr_t hWnd, unsigned msg, unsigned wParam, P lParam) { (void)hWnd; (void)msg; (void)wParam; (void)lParam; return 0; }
intptr_t SendMessageTimeout(intptr_t hWnd, int msg, intptr_t wParam, P lParam, unsigned flags, unsigned timeout, intptr_t *result)
{ (void)hWnd; (void)msg; (void)wParam; (void)lParam; (void)flags; (void)timeout; if (result) *result = 0; return 0; }
int EnumWindows(P callback, intptr_t lParam) { (void)callback; (void)lParam; return 1; }
unsigned GetWindowThreadProcessId(intptr_t hWnd, unsigned *pid) { (void)hWnd; if (pid) *pid = 0; return 0; }
int ChangeWindowMessageFilterEx(intptr_t hWnd, unsigned msg, unsigned action, P filter)
{ (void)hWnd; (void)msg; (void)action; (void)filter; return 1; }
