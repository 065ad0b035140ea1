/* Stand-in for Windows' user32.dll, built as libuser32.so for Mono: only the functions that
   LicenseManagerMain.NativeMethods declares, answering from this machine's state. */
#include <stdlib.h>

#define SM_REMOTESESSION 0x1000

/* SM_REMOTESESSION is nonzero while the session comes in over SSH. */
int GetSystemMetrics(int nIndex)
{
	return nIndex == SM_REMOTESESSION && getenv("SSH_CONNECTION") != NULL;
}

/* There is no window manager to ask, so the window is taken as brought forward. */
int SetForegroundWindow(void *hWnd)
{
	return 1;
}
