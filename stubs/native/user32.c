/* Stand-in for the Windows user32.dll functions the program reaches through P/Invoke: ShowScrollBar,
 * ShowWindowAsync, SetForegroundWindow, keybd_event. Under Mono the windows are X11 windows drawn by
 * Mono's own Windows Forms, not Win32 windows, so there is nothing to change: each call succeeds.
 * Built as libuser32.so (DllImport "user32", "user32.dll") and copied to libUser32.so ("User32.dll"). */
#include <stdint.h>

/* The caller declares the result as a C# long (64 bits), the Win32 BOOL widened. */
int64_t ShowScrollBar(void *hWnd, int wBar, int bShow)
{
    return 1;
}

int ShowWindowAsync(int hWnd, int nCmdShow)
{
    return 1;
}

int SetForegroundWindow(void *hWnd)
{
    return 1;
}

void keybd_event(uint8_t bVk, uint8_t bScan, uint32_t dwFlags, intptr_t dwExtraInfo)
{
}
