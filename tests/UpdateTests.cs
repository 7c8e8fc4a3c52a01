/*
 * Tests the software update check against JSON that the local update server from WithUpdateJson
 * serves through the default proxy. An up-to-date version reports that it is latest, and a newer
 * version asks before opening its download. A different app name, an older test version or a
 * version that does not parse means no update. A non-http release address is not opened.
 */
using System.Windows.Forms;
using Xunit;
using static ColorProWheel.Tests.Driver;

namespace ColorProWheel.Tests
{
	public class UpdateTests
	{
		const string Release = "http://downloads.example/ColorProWheel.zip";
		const string Test = "http://downloads.example/ColorProWheel_Test.zip";

		/// <summary>
		/// Builds the update JSON with testFileAddress fixed to Test, so only the release address
		/// varies from case to case.
		/// </summary>
		static string Json(string appName, string releaseVersions, string latestTestVersion, string releaseFileAddress)
		{
			return "{ \"appName\": \"" + appName + "\", \"releaseVersions\": [" + releaseVersions + "], \"latestTestVersion\": \"" + latestTestVersion +
				"\", \"testFileAddress\": \"" + Test + "\", \"releaseFileAddress\": \"" + releaseFileAddress + "\" }";
		}

		static void Update(Form1 form)
		{
			Get<ToolStripMenuItem>(form, "updateToolStripMenuItem").PerformClick();
		}

		[Fact]
		public void TheLatestReleaseSaysSo()
		{
			using (Form1 form = ShowForm1())
			{
				Assert.Equal(new[] { "Software update: Current version is latest" }, Answering(DialogResult.OK, () => Update(form)));
			}
		}

		[Theory]
		// An older release offers the release download.
		[InlineData("\"1.0.0.0\", \"1.1.0.0\"", "0.0.0.1", Release, Release)]
		// A version only in the test channel compares with the latest test version.
		[InlineData("\"0.9.0.0\"", "1.0.0.10", Release, Test)]
		public void ANewerVersionAsksAndYesOpensItsDownload(string releaseVersions, string latestTestVersion, string releaseFileAddress, string opened)
		{
			using (Form1 form = ShowForm1())
			{
				// Nested calls: Answering says Yes to the single question, then OpenedAddress
				// reads which download was requested, all while the server answers this case's
				// JSON.
				WithUpdateJson(Json("ColorProWheel", releaseVersions, latestTestVersion, releaseFileAddress), () =>
					Assert.Equal(opened, OpenedAddress(() =>
						Assert.Equal(new[] { "Software update: Do you want to download latest version ?" }, Answering(DialogResult.Yes, () => Update(form))))));
			}
		}

		[Fact]
		public void AnAddressThatIsNotHttpLeavesTheDefaultDownloadPage()
		{
			// NetWork is used on its own here, with no form, so only its check and its open are
			// exercised.
			NetWork network = new NetWork();
			// IsNeedUpdate still reports true for a newer release; only the address it would open
			// is refused.
			WithUpdateJson(Json("ColorProWheel", "\"1.0.0.0\", \"1.1.0.0\"", "0.0.0.1", "file:///etc/passwd"), () =>
				Assert.True(network.IsNeedUpdate()));
			// OpenUrl then opens the default download page instead of the served file address.
			Assert.Equal("http://downloads.example/public/products_download/software/display/Display_Manager_Win.zip?utm_source=software&utm_medium=app&utm_campaign=update",
				OpenedAddress(() => network.OpenUrl()));
		}

		[Theory]
		// Another program's data and an older test version are no update.
		[InlineData("OtherApp", "\"1.0.0.0\", \"1.1.0.0\"", "0.0.0.1")]
		[InlineData("ColorProWheel", "\"0.9.0.0\"", "0.9.5.0")]
		// Versions that do not parse compare as text.
		[InlineData("ColorProWheel", "\"0.9.0.0\"", "0.x")]
		public void NoUpdate(string appName, string releaseVersions, string latestTestVersion)
		{
			// Each case must give false: another appName, a test version older than the current
			// one, or one like 0.x.
			WithUpdateJson(Json(appName, releaseVersions, latestTestVersion, Release), () =>
				Assert.False(new NetWork().IsNeedUpdate()));
		}
	}
}
