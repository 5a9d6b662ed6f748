/*
 * Stand-in for Windows' user32.dll on Linux, for Funkcijos.ControlHelper only.
 *
 * ControlHelper.SuspendDrawing/ResumeDrawing send WM_SETREDRAW (11) to a control's window
 * through user32 SendMessage. Under Mono on Linux there is no Win32 window behind a control
 * handle and no window system message to deliver, so this SendMessage only returns 0, the
 * result WM_SETREDRAW gives on Windows. The program's App.config maps user32.dll to this
 * library (libuser32.so) with a Mono dllmap; the project build compiles it with gcc.
 */
#include <stdint.h>

int SendMessage(intptr_t hwnd, int wMsg, int wParam, int lParam)
{
    (void)hwnd;
    (void)wMsg;
    (void)wParam;
    (void)lParam;
    return 0;
}
