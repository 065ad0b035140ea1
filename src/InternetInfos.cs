using System;
using System.IO;

namespace LicenseManagerMain
{
	/// <summary>
	/// The communication settings, kept one value a line in a file of the user's application data.
	/// </summary>
	public class InternetInfos
	{
		public bool IsProxy = false;
		public string ProxyType = "0";
		public string ProxyAddress = "";
		public string ProxyPort = "";
		public string ProxyUserName = "";
		public string ProxyUserPswd = "";
		public string ProxyScript = "";

		static string FilePath
		{
			get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "LicenseManagerMain", "InternetInfos.txt"); }
		}

		/// <summary>
		/// Where nothing was saved yet, the values stay as they are.
		/// </summary>
		public void Load()
		{
			if (!File.Exists(FilePath))
				return;
			string[] lines = File.ReadAllLines(FilePath);
			IsProxy = bool.Parse(lines[0]);
			ProxyType = lines[1];
			ProxyAddress = lines[2];
			ProxyPort = lines[3];
			ProxyUserName = lines[4];
			ProxyUserPswd = lines[5];
			ProxyScript = lines[6];
		}

		public void Save()
		{
			Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
			File.WriteAllLines(FilePath, new[] { IsProxy.ToString(), ProxyType, ProxyAddress, ProxyPort, ProxyUserName, ProxyUserPswd, ProxyScript });
		}
	}
}
