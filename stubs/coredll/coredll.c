/*
 * Stands in for Windows CE's coredll.dll (built as libcoredll.so, which Mono loads for
 * [DllImport("coredll.dll")]). Only the functions that 012_Pue7 calls on its paths are here,
 * with the signatures of its DllImport declarations:
 *   GetKeyState, SendInput         a key-state table of this process: SendInput updates it and
 *                                  GetKeyState reads it (down bit 0x8000, toggle bit 1); the keys
 *                                  go as WM_KEYDOWN/WM_KEYUP into the queue of the focused window
 *   GetFocus, SendMessage          the window with the keyboard focus; the message handed to the
 *                                  window's procedure, its result returned
 *                                  (the window system here is Mono's System.Windows.Forms.XplatUI,
 *                                  called through Mono's embedding API in this process)
 *   mouse_event                    does nothing
 *   SetLocalTime                   answers success and leaves the machine's clock as it is
 *   GlobalMemoryStatus             the machine's memory, from sysinfo()
 *   KernelIoControl                the board driver's two timing bytes (device type 0x101:
 *                                  function 111 reads them, 112 and 113 set them), kept in memory
 *   KernelLibIoControl             the kernel watchdog API: create gives a handle, start, stop and
 *                                  refresh succeed; it never resets anything
 *   waveOutGetVolume/SetVolume     a volume kept in memory
 *   TouchCalibrate                 there is no touch screen to calibrate: FALSE
 */
#include <dlfcn.h>
#include <stdint.h>
#include <string.h>
#include <sys/sysinfo.h>

#define KEYEVENTF_KEYUP 2
#define INPUT_KEYBOARD 1
#define WM_KEYDOWN 0x0100
#define WM_KEYUP 0x0101

typedef struct {            /* KEYBOARDINPUT in Utilities.cs, 28 bytes */
    uint32_t type;
    uint16_t wVk;
    uint16_t wScan;
    uint32_t dwFlags;
    uint32_t time;
    uint32_t dwExtraInfo;
    uint32_t unused1, unused2;
} KEYBOARDINPUT;

typedef struct {            /* MEMORYSTATUS in Pue7Util.cs */
    uint32_t dwLength, dwMemoryLoad, dwTotalPhys, dwAvailPhys;
    uint32_t dwTotalPageFile, dwAvailPageFile, dwTotalVirtual, dwAvailVirtual;
} MEMORYSTATUS;

typedef struct {            /* SYSTEMTIME in NativeStructsAndUnitManager.cs */
    int16_t Year, Month, DayOfWeek, Day, Hour, Minute, Second, Milliseconds;
} SYSTEMTIME;

static unsigned char key_down[256], key_toggled[256];

int16_t GetKeyState(int32_t keyCode)
{
    keyCode &= 0xFF;
    return (int16_t)((key_down[keyCode] ? 0x8000 : 0) | key_toggled[keyCode]);
}

/* A static method of Mono's XplatUI with argc arguments, called with args: its boxed result, or NULL. */
static void *xplatui(const char *name, int argc, void **args)
{
    void *(*image_loaded)(const char *) = dlsym(RTLD_DEFAULT, "mono_image_loaded");
    void *(*class_from_name)(void *, const char *, const char *) = dlsym(RTLD_DEFAULT, "mono_class_from_name");
    void *(*method)(void *, const char *, int) = dlsym(RTLD_DEFAULT, "mono_class_get_method_from_name");
    void *(*invoke)(void *, void *, void **, void **) = dlsym(RTLD_DEFAULT, "mono_runtime_invoke");
    void *image, *klass, *m, *exc = NULL, *result;
    if (!image_loaded || !class_from_name || !method || !invoke
        || !(image = image_loaded("System.Windows.Forms"))
        || !(klass = class_from_name(image, "System.Windows.Forms", "XplatUI"))
        || !(m = method(klass, name, argc)))
        return NULL;
    result = invoke(m, NULL, args, &exc);
    return exc ? NULL : result;
}

/* The IntPtr result of an XplatUI method, 0 when it gave none. */
static intptr_t xplatui_handle(const char *name, int argc, void **args)
{
    void *(*unbox)(void *) = dlsym(RTLD_DEFAULT, "mono_object_unbox");
    void *result = xplatui(name, argc, args);
    return result && unbox ? *(intptr_t *)unbox(result) : 0;
}

int32_t GetFocus(void)
{
    return (int32_t)xplatui_handle("GetFocus", 0, NULL);
}

int32_t SendMessage(int32_t hWnd, uint32_t Msg, int32_t wParam, int32_t lParam)
{
    intptr_t window = (uint32_t)hWnd, w = wParam, l = lParam;
    void *args[] = { &window, &Msg, &w, &l };
    return (int32_t)xplatui_handle("SendMessage", 4, args);
}

uint32_t SendInput(uint32_t cInputs, const KEYBOARDINPUT *inputs, int32_t cbSize)
{
    uint32_t i;
    if (cbSize != (int32_t)sizeof(KEYBOARDINPUT) || !inputs)
        return 0;
    for (i = 0; i < cInputs; i++) {
        int vk = inputs[i].wVk & 0xFF;
        int up = (inputs[i].dwFlags & KEYEVENTF_KEYUP) != 0;
        intptr_t window = (uint32_t)GetFocus(), w = vk, l = up ? (intptr_t)0xC0000001u : 1;
        uint32_t msg = up ? WM_KEYUP : WM_KEYDOWN;
        void *args[] = { &window, &msg, &w, &l };
        if (inputs[i].type != INPUT_KEYBOARD)
            continue;
        if (up)
            key_down[vk] = 0;
        else {
            if (!key_down[vk])
                key_toggled[vk] ^= 1;
            key_down[vk] = 1;
        }
        if (window)
            xplatui("PostMessage", 4, args);
    }
    return cInputs;
}

void mouse_event(int32_t flags, int32_t dx, int32_t dy, int32_t data, int32_t extraInfo)
{
    (void)flags; (void)dx; (void)dy; (void)data; (void)extraInfo;
}

int32_t SetLocalTime(const SYSTEMTIME *time)
{
    (void)time;
    return 1;
}

static uint32_t cap(unsigned long long v)
{
    return v > 0xFFFFFFFFull ? 0xFFFFFFFFu : (uint32_t)v;
}

void GlobalMemoryStatus(MEMORYSTATUS *status)
{
    struct sysinfo si;
    memset(status, 0, sizeof *status);
    status->dwLength = sizeof *status;
    if (sysinfo(&si) != 0 || si.totalram == 0)
        return;
    unsigned long long unit = si.mem_unit ? si.mem_unit : 1;
    status->dwMemoryLoad = (uint32_t)(100 - (unsigned long long)si.freeram * 100 / si.totalram);
    status->dwTotalPhys = cap(si.totalram * unit);
    status->dwAvailPhys = cap(si.freeram * unit);
    status->dwTotalPageFile = cap(si.totalswap * unit);
    status->dwAvailPageFile = cap(si.freeswap * unit);
    status->dwTotalVirtual = cap((si.totalram + si.totalswap) * unit);
    status->dwAvailVirtual = cap((si.freeram + si.freeswap) * unit);
}

#define CTL_CODE(type, function) (((type) << 16) | ((function) << 2))
static unsigned char timing_analog, timing_digital;

intptr_t KernelIoControl(uint32_t dwIoControlCode, uint8_t *lpInBuf, uint32_t nInBufSize,
                         uint8_t *lpOutBuf, uint32_t nOutBufSize, uint32_t *lpBytesReturned)
{
    switch (dwIoControlCode) {
    case CTL_CODE(0x101, 111): {
        uint8_t reply[5] = { 0, 0, 0, timing_analog, timing_digital };
        uint32_t n = nOutBufSize < 5 ? nOutBufSize : 5;
        if (lpOutBuf)
            memcpy(lpOutBuf, reply, n);
        if (lpBytesReturned)
            *lpBytesReturned = n;
        return 1;
    }
    case CTL_CODE(0x101, 112):
    case CTL_CODE(0x101, 113):
        if (!lpInBuf || nInBufSize < 1)
            return 0;
        if (dwIoControlCode == CTL_CODE(0x101, 112))
            timing_analog = lpInBuf[0];
        else
            timing_digital = lpInBuf[0];
        return 1;
    }
    return 0;
}

#define IOCTL_KLIB_WDOGAPI 19
#define WDAPI_CREATE 0
#define WDAPI_REFRESH 4
static intptr_t watchdogs;

/* The WDAPI operation travels in nOutBufSize (Watchdog.cs). */
intptr_t KernelLibIoControl(intptr_t hLib, uint32_t dwIoControlCode, void *lpInBuf, uint32_t nInBufSize,
                            void *lpOutBuf, uint32_t nOutBufSize, void *lpBytesReturned)
{
    (void)hLib; (void)lpInBuf; (void)nInBufSize; (void)lpOutBuf; (void)lpBytesReturned;
    if (dwIoControlCode != IOCTL_KLIB_WDOGAPI || nOutBufSize > WDAPI_REFRESH)
        return 0;
    if (nOutBufSize == WDAPI_CREATE)
        return ++watchdogs;
    return 1;
}

static uint32_t volume = 0xFFFFFFFFu;

int32_t waveOutGetVolume(void *hwo, uint32_t *dwVolume)
{
    (void)hwo;
    if (!dwVolume)
        return 11;  /* MMSYSERR_INVALPARAM */
    *dwVolume = volume;
    return 0;       /* MMSYSERR_NOERROR */
}

int32_t waveOutSetVolume(void *device, uint32_t dwVolume)
{
    (void)device;
    volume = dwVolume;
    return 0;
}

int32_t TouchCalibrate(void)
{
    return 0;
}
