/*
 * Wraps Win32 calls and file checks used by license management: remote-session and
 * Internet-connection tests, bringing a process window to the front, and checking whether the
 * protection driver files are installed at a minimum version.
 */
using System.Diagnostics;
using System.IO;
using static LicenseManagerMain.NativeMethods;

namespace LicenseManagerMain
{
	public static class WindowsUtility
	{
		public static bool IsRemoteSession()
		{
			// 4096 is the SM_REMOTESESSION metric, which is nonzero when running inside a Remote
			// Desktop session.
			return GetSystemMetrics(4096) != 0;
		}

		public static bool IsInternetConnected()
		{
			// Zero is passed for both arguments, and the result counts as connected only when it
			// equals 1.
			return InternetGetConnectedState(0L, 0) == 1;
		}

		public static unsafe void ActiveProcess(Process process)
		{
			var mainWindowHandle = process.MainWindowHandle;
			// A zero handle means the process has no main window, so nothing is activated.
			if (mainWindowHandle.ToPointer() != null)
			{
				SetForegroundWindow((HWND__*)mainWindowHandle.ToPointer());
			}
		}

		public static bool IsInstalledDriver()
		{
			var commonApplicationDataPath = @"\Aladdin Shared\HASP";
			string commonPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonProgramFilesX86) + commonApplicationDataPath;
			
			// Both files must exist under the 32-bit Common Files folder. Each must then report
			// version 7.10 or later.
			if (File.Exists(commonPath + "\\hasplms.exe") && File.Exists(commonPath + "\\haspvlib_104980.dll"))
			{
				var versionInfo = FileVersionInfo.GetVersionInfo(commonPath + "\\hasplms.exe");
				// Passes when the major part is above 7, or is 7 with a minor part of at least 10.
				// For example, 7.9 fails, while 7.10 and 8.0 pass.
				if (versionInfo.ProductMajorPart >= 7 && (versionInfo.ProductMajorPart != 7 || versionInfo.ProductMinorPart >= 10))
				{
					var versionInfo2 = FileVersionInfo.GetVersionInfo(commonPath + "\\haspvlib_104980.dll");
					if (versionInfo2.ProductMajorPart >= 7 && (versionInfo2.ProductMajorPart != 7 || versionInfo2.ProductMinorPart >= 10))
					{
						return true;
					}
					return false;
				}
				return false;
			}
			return false;
		}
	}
}
