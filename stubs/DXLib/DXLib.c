/* Stand-in for DXLib.dll, the vendor's virtual-camera driver library (a device driver that is not
 * rebuilt here), built as libDXLib.so next to ScreenCamera.exe, where Mono looks for
 * [DllImport("DXLib.dll")]. Every call succeeds and writes one line with its arguments to standard
 * error, so a run shows what the program asked of the driver. The only video device is the virtual
 * camera itself, the only audio device one stand-in input; no webcam is there. Frames handed to
 * DrawBitmapToDriver are libgdiplus images under Mono: their size is logged, and each is painted,
 * stretched, into the preview window last given to Render_Video (under Mono a handle is the X
 * window), as the driver's renderer shows the camera there. */
#include <dlfcn.h>
#include <stdint.h>
#include <stdio.h>
#include <string.h>

#define LOG(...) fprintf(stderr, "DXLib: " __VA_ARGS__)

static void copy_list(const char *list, char *s, int size)
{
    if (s && size > 0) {
        strncpy(s, list, size - 1);
        s[size - 1] = 0;
    }
}

int InitializeDriver(void) { LOG("InitializeDriver()\n"); return 1; }
void ReleaseDriver(void) { LOG("ReleaseDriver()\n"); }
void Inform_Main_UI_HWND(int64_t hwnd) { LOG("Inform_Main_UI_HWND(%lld)\n", (long long)hwnd); }

static unsigned long preview_window;
static int preview_w, preview_h;

int DrawBitmapToDriver(void *image, int flag)
{
    static int (*width)(void *, unsigned *), (*height)(void *, unsigned *);
    static int (*from_drawable)(unsigned long, void *, void **), (*draw)(void *, void *, int, int, int, int);
    static int (*delete_graphics)(void *), (*flush)(void *);
    static void *display;
    unsigned w = 0, h = 0;
    void *graphics = NULL;
    if (!width) {
        void *gdiplus = dlopen("libgdiplus.so.0", RTLD_LAZY), *x11 = dlopen("libX11.so.6", RTLD_LAZY);
        width = gdiplus ? dlsym(gdiplus, "GdipGetImageWidth") : NULL;
        height = gdiplus ? dlsym(gdiplus, "GdipGetImageHeight") : NULL;
        from_drawable = gdiplus ? dlsym(gdiplus, "GdipCreateFromXDrawable_linux") : NULL;
        draw = gdiplus ? dlsym(gdiplus, "GdipDrawImageRectI") : NULL;
        delete_graphics = gdiplus ? dlsym(gdiplus, "GdipDeleteGraphics") : NULL;
        flush = x11 ? dlsym(x11, "XFlush") : NULL;
        void *(*open_display)(const char *) = x11 ? dlsym(x11, "XOpenDisplay") : NULL;
        display = open_display ? open_display(NULL) : NULL;
    }
    if (width && height && image) {
        width(image, &w);
        height(image, &h);
    }
    LOG("DrawBitmapToDriver(%ux%u, %d)\n", w, h, flag);
    if (image && display && preview_window && from_drawable && from_drawable(preview_window, display, &graphics) == 0) {
        draw(graphics, image, 0, 0, preview_w, preview_h);
        delete_graphics(graphics);
        flush(display);
    }
    return 1;
}

int Render_Video(const char *device, int64_t hwnd, int w, int h, int h2, int pw, int ph, int ph2)
{
    LOG("Render_Video(\"%s\", %lld, %d, %d, %d, %d, %d, %d)\n", device, (long long)hwnd, w, h, h2, pw, ph, ph2);
    preview_window = (unsigned long)hwnd;
    preview_w = pw;
    preview_h = ph;
    return 1;
}

int Render_Webcam(const char *device, int64_t hwnd, int w, int w2, int h, int h2)
{
    LOG("Render_Webcam(\"%s\", %lld, %d, %d, %d, %d)\n", device, (long long)hwnd, w, w2, h, h2);
    return 1;
}

void StopWebCamCapture(void) { LOG("StopWebCamCapture()\n"); }
void Take_Picture_Webcam(void) { LOG("Take_Picture_Webcam()\n"); }

void Get_List_Of_Video_Devices(char *s, int size)
{
    LOG("Get_List_Of_Video_Devices(%d)\n", size);
    copy_list("ScreenCamera Video Camera;", s, size);
}

void Get_List_Of_Audio_Devices(char *s, int size)
{
    LOG("Get_List_Of_Audio_Devices(%d)\n", size);
    copy_list("Stand-in audio input;", s, size);
}

void Enumerate_Webcam_Resolutions(const char *device, char *s, int size)
{
    LOG("Enumerate_Webcam_Resolutions(\"%s\", %d)\n", device, size);
    copy_list("", s, size);
}

void ShowWebcamSettingsDialog(int64_t hwnd) { LOG("ShowWebcamSettingsDialog(%lld)\n", (long long)hwnd); }
void TakePicture(const char *folder, const char *stamp) { LOG("TakePicture(\"%s\", \"%s\")\n", folder, stamp); }

int RecordMP4(int audio, const char *audio_device, int w, int h, const char *folder, const char *stamp)
{
    LOG("RecordMP4(%d, \"%s\", %d, %d, \"%s\", \"%s\")\n", audio, audio_device, w, h, folder, stamp);
    return 1;
}

int PauseGraphMP4(void) { LOG("PauseGraphMP4()\n"); return 1; }
int ResumeGraphMP4(void) { LOG("ResumeGraphMP4()\n"); return 1; }
void ReleaseRecordGraphMP4(void) { LOG("ReleaseRecordGraphMP4()\n"); }
