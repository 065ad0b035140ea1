/*
 * These tests drive the settings dialog through its named controls and check four behaviours: OK
 * stores the entered values so the next dialog shows them, and Cancel stores nothing; the proxy
 * box and the type options enable fields; a saved type selects its option; and dialogs share one
 * font and scale to it. Each test opens fresh dialogs bound to new settings objects, so anything
 * carried between dialogs can only pass through the saved file.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LicenseManagerMain;
using Xunit;

public class InternetDialogTests
{
	/// <summary>
	/// The order matters: the first nine names are the fields option 1 enables, and the last two
	/// are the ones option 2 enables.
	/// </summary>
	static readonly string[] Fields = { "labelAddress", "textBoxAddress", "labelPort", "textBoxPort", "labelMsg", "labelUser", "textBoxUser", "labelPswd", "textBoxPswd", "labelUrl", "textBoxUrl" };
	static readonly string[] Options = { "radioButtonType0", "radioButtonType1", "radioButtonType2" };

	public InternetDialogTests()
	{
		// The settings file lies under the application data folder, here a folder of the tests' own.
		string config = Path.Combine(Path.GetTempPath(), "LicenseManagerMainTests");
		// Removing the folder means each test starts with no saved file, so settings keep their
		// defaults until something is saved.
		if (Directory.Exists(config))
			Directory.Delete(config, true);
		Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", config);
	}

	static InternetDialog Open()
	{
		var dialog = new InternetDialog { InternetInfos = new InternetInfos() };
		// The dialog is shown so that its load step runs before the test reads its controls.
		dialog.Show();
		return dialog;
	}

	static T Get<T>(Form dialog, string name) where T : Control
	{
		// This only finds controls placed directly on the form; a missing name gives null.
		return (T)dialog.Controls[name];
	}

	[Fact]
	public void OkSavesWhatWasEnteredAndOpeningShowsItAgainWhileCancelSavesNothing()
	{
		using (var dialog = Open())
		{
			Get<CheckBox>(dialog, "checkBoxProxy").Checked = true;
			Get<RadioButton>(dialog, "radioButtonType1").Checked = true;
			Get<TextBox>(dialog, "textBoxAddress").Text = "proxy.example";
			Get<TextBox>(dialog, "textBoxPort").Text = "8080";
			Get<TextBox>(dialog, "textBoxUser").Text = "user";
			Get<TextBox>(dialog, "textBoxPswd").Text = "secret";
			Get<TextBox>(dialog, "textBoxUrl").Text = "http://proxy.example/proxy.pac";
			// Pressing OK is expected to save all seven values, which the second dialog must read
			// back.
			Get<Button>(dialog, "buttonOK").PerformClick();
		}
		using (var dialog = Open())
		{
			Assert.True(Get<CheckBox>(dialog, "checkBoxProxy").Checked);
			Assert.False(Get<RadioButton>(dialog, "radioButtonType0").Checked);
			Assert.True(Get<RadioButton>(dialog, "radioButtonType1").Checked);
			Assert.Equal(new[] { "proxy.example", "8080", "user", "secret", "http://proxy.example/proxy.pac" },
				new[] { "textBoxAddress", "textBoxPort", "textBoxUser", "textBoxPswd", "textBoxUrl" }.Select(name => Get<TextBox>(dialog, name).Text));
			Get<CheckBox>(dialog, "checkBoxProxy").Checked = false;
			Get<TextBox>(dialog, "textBoxAddress").Text = "other";
			// The changes above are dropped, so the third dialog still shows the values saved
			// through OK.
			Get<Button>(dialog, "buttonCancel").PerformClick();
		}
		using (var dialog = Open())
		{
			Assert.True(Get<CheckBox>(dialog, "checkBoxProxy").Checked);
			Assert.Equal("proxy.example", Get<TextBox>(dialog, "textBoxAddress").Text);
		}
	}

	[Fact]
	public void ProxyBoxAndOptionEnableTheirFields()
	{
		using (var dialog = Open())
		{
			// With nothing saved, proxy is off and every field and option starts disabled.
			Assert.All(Fields.Concat(Options), name => Assert.False(Get<Control>(dialog, name).Enabled));
			Get<CheckBox>(dialog, "checkBoxProxy").Checked = true;
			// Turning proxy on with no type chosen leaves option 0 selected, and option 0 enables
			// none of the fields.
			Assert.True(Get<RadioButton>(dialog, "radioButtonType0").Checked);
			Assert.All(Options, name => Assert.True(Get<Control>(dialog, name).Enabled));
			Assert.DoesNotContain(Fields, name => Get<Control>(dialog, name).Enabled);
			Get<RadioButton>(dialog, "radioButtonType1").Checked = true;
			Assert.Equal(Fields.Take(9), Fields.Where(name => Get<Control>(dialog, name).Enabled));
			Get<RadioButton>(dialog, "radioButtonType2").Checked = true;
			Assert.Equal(Fields.Skip(9), Fields.Where(name => Get<Control>(dialog, name).Enabled));
		}
	}

	[Fact]
	public void SavedProxyTypeChoosesTheOptionAndAnyOtherOpensOnOptionZero()
	{
		new InternetInfos { ProxyType = "2" }.Save();
		using (var dialog = Open())
			Assert.True(Get<RadioButton>(dialog, "radioButtonType2").Checked);
		// Type 3 has no option, so the dialog is expected to fall back to option 0.
		new InternetInfos { ProxyType = "3" }.Save();
		using (var dialog = Open())
			Assert.True(Get<RadioButton>(dialog, "radioButtonType0").Checked);
	}

	[Fact]
	public void DialogsShareOneFontAreScaledFromItsBaseAndKeepTheirScaleMode()
	{
		using (var first = Open())
		using (var second = Open())
		{
			Assert.Same(first.Font, second.Font);
			Assert.Equal(AutoScaleMode.Font, first.AutoScaleMode);
			// The designed client size, 344 by 293, is laid out for a font of 6 by 12.
			var font = first.CurrentAutoScaleDimensions;
			// For example, a 7 by 14 font gives 344*7/6 = 401.33, rounded to 401, and 293*14/12 =
			// 341.83, rounded to 342.
			Assert.Equal(new System.Drawing.Size((int)Math.Round(344 * font.Width / 6), (int)Math.Round(293 * font.Height / 12)), first.ClientSize);
		}
	}
}
