/*
 * These tests check the results of the WindowsUtility queries against the live environment: the
 * session variable, the kernel route table, and version-stamped files built on the fly for the
 * driver check.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using LicenseManagerMain;
using Xunit;

public class WindowsUtilityTests
{
	[Fact]
	public void IsRemoteSessionFollowsTheSession()
	{
		// The old value is restored in the finally block so that the other tests see the
		// environment unchanged.
		string before = Environment.GetEnvironmentVariable("SSH_CONNECTION");
		try
		{
			Environment.SetEnvironmentVariable("SSH_CONNECTION", null);
			Assert.False(WindowsUtility.IsRemoteSession());
			Environment.SetEnvironmentVariable("SSH_CONNECTION", "10.0.0.2 50000 10.0.0.1 22");
			Assert.True(WindowsUtility.IsRemoteSession());
		}
		finally
		{
			Environment.SetEnvironmentVariable("SSH_CONNECTION", before);
		}
	}

	[Fact]
	public void IsInternetConnectedAgreesWithTheDefaultRoute()
	{
		// The header row is skipped, and a row counts as a default route when its second
		// tab-separated column reads 00000000.
		bool defaultRoute = File.ReadLines("/proc/net/route").Skip(1).Any(line => line.Split('\t')[1] == "00000000");
		Assert.Equal(defaultRoute, WindowsUtility.IsInternetConnected());
	}

	// Writes a small assembly of the given product version under the name that IsInstalledDriver
	// builds; null leaves the file out.
	static void Place(string fileName, string productVersion)
	{
		string path = Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFilesX86) + @"\Aladdin Shared\HASP\" + fileName;
		// The file is deleted first so that nothing left by an earlier case changes the result.
		File.Delete(path);
		if (productVersion == null)
			return;
		// A new name each time keeps repeated builds in one process distinct.
		var assembly = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("v" + Guid.NewGuid().ToString("N")), AssemblyBuilderAccess.Save, Directory.GetCurrentDirectory());
		assembly.SetCustomAttribute(new CustomAttributeBuilder(typeof(AssemblyInformationalVersionAttribute).GetConstructor(new[] { typeof(string) }), new object[] { productVersion }));
		// The version resource is built from the attributes, so the file reports the given product
		// version.
		assembly.DefineVersionInfoResource();
		assembly.DefineDynamicModule("v", "built.dll");
		assembly.Save("built.dll");
		File.Move("built.dll", path);
	}

	/// <summary>
	/// The 7.9 and 7.10 cases show that versions compare by number part, not as text, and both
	/// files must be present.
	/// </summary>
	[Theory]
	[InlineData(null, "8.0", false)]
	[InlineData("7.10", null, false)]
	[InlineData("7.9", "8.0", false)]
	[InlineData("7.10", "8.0", true)]
	[InlineData("8.0", "7.10", true)]
	[InlineData("8.0", "7.9", false)]
	public void IsInstalledDriverNeedsBothFilesAtVersion7_10(string exeVersion, string dllVersion, bool installed)
	{
		Place("hasplms.exe", exeVersion);
		Place("haspvlib_104980.dll", dllVersion);
		Assert.Equal(installed, WindowsUtility.IsInstalledDriver());
	}
}
