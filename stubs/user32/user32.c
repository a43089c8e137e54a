/* Stand-in for the Windows user32 functions this program calls, built as libuser32.so next to
 * ScreenCamera.exe, where Mono looks for [DllImport("user32.dll")] before its own user32 fallback
 * (which only prints the call).
 * - SendMessage / PostMessage: deliver the message to a window of this program through Mono's own
 *   WinForms message code (System.Windows.Forms.XplatUI.SendMessage / PostMessage), so the target
 *   form's WndProc runs. The embedding functions below are exported by the mono executable. */
#include <stdint.h>
#include <stddef.h>

typedef struct _MonoImage MonoImage;
typedef struct _MonoClass MonoClass;
typedef struct _MonoMethod MonoMethod;
typedef struct _MonoObject MonoObject;

MonoImage *mono_image_loaded(const char *name);
MonoClass *mono_class_from_name(MonoImage *image, const char *name_space, const char *name);
MonoMethod *mono_class_get_method_from_name(MonoClass *klass, const char *name, int param_count);
MonoObject *mono_runtime_invoke(MonoMethod *method, void *obj, void **params, MonoObject **exc);
void *mono_object_unbox(MonoObject *obj);

/* Calls XplatUI.<name>(IntPtr hWnd, Msg msg, IntPtr wParam, IntPtr lParam); NULL on failure. */
static MonoObject *xplatui(const char *name, void *hwnd, int msg, int wparam, int lparam)
{
    MonoImage *image = mono_image_loaded("System.Windows.Forms");
    MonoClass *klass = image ? mono_class_from_name(image, "System.Windows.Forms", "XplatUI") : NULL;
    MonoMethod *method = klass ? mono_class_get_method_from_name(klass, name, 4) : NULL;
    intptr_t w = wparam, l = lparam;
    void *args[] = {&hwnd, &msg, &w, &l};
    MonoObject *exc = NULL, *ret;
    if (!method)
        return NULL;
    ret = mono_runtime_invoke(method, NULL, args, &exc);
    return exc ? NULL : ret;
}

int SendMessage(void *hwnd, int msg, int wparam, int lparam)
{
    MonoObject *ret = xplatui("SendMessage", hwnd, msg, wparam, lparam);
    return ret ? (int)*(intptr_t *)mono_object_unbox(ret) : 0;
}

int PostMessage(void *hwnd, unsigned int msg, int wparam, int lparam)
{
    MonoObject *ret = xplatui("PostMessage", hwnd, (int)msg, wparam, lparam);
    return ret ? *(uint8_t *)mono_object_unbox(ret) : 0;
}
