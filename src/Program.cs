/*
 * Runs the settings dialog as the main window, with a new settings object.
 */
using System;
using System.Windows.Forms;

namespace LicenseManagerMain
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new InternetDialog { InternetInfos = new InternetInfos() });
		}
	}
}
