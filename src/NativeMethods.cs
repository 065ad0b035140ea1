using System.Runtime.InteropServices;

namespace LicenseManagerMain
{
	/// <summary>
	/// The Windows API functions that WindowsUtility calls.
	/// </summary>
	public static unsafe class NativeMethods
	{
		[DllImport("user32.dll")]
		public static extern int GetSystemMetrics(int nIndex);

		[DllImport("wininet.dll")]
		public static extern int InternetGetConnectedState(long lpdwFlags, int dwReserved);

		[DllImport("user32.dll")]
		public static extern int SetForegroundWindow(HWND__* hWnd);
	}

	/// <summary>
	/// The opaque window handle that SetForegroundWindow takes.
	/// </summary>
	public struct HWND__
	{
		public int unused;
	}
}
