/*
 * Tests tray behaviour and the web links. Closing the form hides it without disposing it, and a
 * double click on the tray icon restores the same window. A shutdown close is not cancelled. Each
 * menu item or link opens its expected address, read from the browser log that
 * Driver.OpenedAddress follows.
 */
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using static ColorProWheel.Tests.Driver;

namespace ColorProWheel.Tests
{
	public class TrayTests
	{
		[Fact]
		public void ClosingHidesToTheTrayAndADoubleClickRestores()
		{
			using (Form1 form = ShowForm1())
			{
				// A new window would stack the guide's controls in reverse under Mono.
				System.IntPtr window = form.Handle;
				form.Close();
				Application.DoEvents();
				Assert.False(form.Visible);
				Assert.False(form.IsDisposed);

				Raise(Get<NotifyIcon>(form, "notifyIcon1"), "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
				Assert.True(form.Visible);
				Assert.Equal(FormWindowState.Normal, form.WindowState);
				Assert.Equal(window, form.Handle);

				// A shutdown must let the close go through, unlike the user close above, which
				// only hid the form.
				FormClosingEventArgs shutdown = new FormClosingEventArgs(CloseReason.WindowsShutDown, false);
				Raise(form, "OnFormClosing", shutdown);
				Assert.False(shutdown.Cancel);
			}
		}

		[Theory]
		// The default browser's command: quoted, unquoted, and quoted with no .exe.
		[InlineData("\"{0}.exe\" \"%1\"")]
		[InlineData("{0}.exe %1")]
		[InlineData("\"{0}\" \"%1\"")]
		public void ContactSupportOpensTheSupportPage(string command)
		{
			// Each run gets a fresh folder holding the browser program under two names, with and
			// without .exe, so every command form in InlineData points at an existing file.
			string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(folder);
			File.Copy(Stub("browser.exe"), Path.Combine(folder, "browser.exe"));
			File.Copy(Stub("browser.exe"), Path.Combine(folder, "browser"));
			// Mono keeps one key a path as written, so this is the path that NetWork opens.
			RegistryKey key = Registry.ClassesRoot.OpenSubKey(@"http\shell\open\command\", true);
			// The registered command is saved first and written back in finally, so later tests
			// see the machine's own setting.
			object registered = key.GetValue("");
			try
			{
				// Fills {0} with the folder path plus browser; the first case gives the quoted
				// path ending in browser.exe, followed by a quoted %1.
				key.SetValue("", string.Format(command, Path.Combine(folder, "browser")));
				using (Form1 form = ShowForm1())
				{
					Assert.Equal("https://www.vendor.example/global/colorpro/sw-support",
						OpenedAddress(() => Get<ToolStripMenuItem>(form, "contactSupportToolStripMenuItem").PerformClick()));
				}
			}
			finally
			{
				key.SetValue("", registered);
				key.Close();
				Directory.Delete(folder, true);
			}
		}

		[Theory]
		[InlineData("colorProAYOCLink", "https://www.vendor.example/tw/colorpro/")]
		[InlineData("colorProProductsLink", "https://www.vendor.example/colorpro/products/VP2756-4K")]
		[InlineData("colorProGDLink", "https://www.vendor.example/global/newsroom/content/colorpro-monitors-vp2776-and-vp2786-4k-scoop-up-coveted-good-design-and-wallpaper-awards-2021_4244")]
		public void DiscoverLinksOpenTheirPages(string link, string address)
		{
			using (Form1 form = ShowForm1())
			{
				// The links live on the form's newPage1 field, so each one is found there by its
				// field name.
				LinkLabel label = Get<LinkLabel>(Get<DiscoverNewPage1>(form, "newPage1"), link);
				// Raising OnLinkClicked with the label's first link runs the same handler a user's
				// click would.
				Assert.Equal(address, OpenedAddress(() => Raise(label, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(label.Links[0]))));
			}
		}
	}
}
