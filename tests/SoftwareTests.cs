/*
 * Tests the tray menu's Software submenu on a shown Form1. Picking a program item ticks only that
 * item and sets the wheel's mode. While AutoColorProIntegrate is on, a window coming to the front
 * switches the pick, and after it is turned off the pick stays. The submenu must open beside the
 * menu at the cursor's height. The mode is read from the supportMode field of the form's
 * ColorWheelComand.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ColorWheel;
using Xunit;
using static ColorProWheel.Tests.Driver;

namespace ColorProWheel.Tests
{
	/// <summary>
	/// The tray menu's Software submenu and the automatic switch when a program comes to the front.
	/// </summary>
	public class SoftwareTests
	{
		/// <summary>
		/// The order matters: indexes 0, 1 and 2 are the three program items, which the tests click
		/// by position.
		/// </summary>
		internal static ToolStripMenuItem[] Programs(Form1 form)
		{
			return new[] { "photoshopToolStripMenuItem", "premiereToolStripMenuItem", "captureOneToolStripMenuItem" }
				.Select(item => Get<ToolStripMenuItem>(form, item)).ToArray();
		}

		/// <summary>
		/// Joins the texts of the checked items with spaces, so "" means none are ticked and a tick
		/// left on would show as two names.
		/// </summary>
		internal static string Ticked(Form1 form)
		{
			return string.Join(" ", Programs(form).Where(item => item.Checked).Select(item => item.Text));
		}

		internal static string Mode(Form1 form)
		{
			// This is the string that ColorWheelComand.ReadColorWheel looks up in ModeKeys to
			// choose the keys it sends.
			return Get<string>(Get<ColorWheelComand>(form, "wheel"), "supportMode");
		}

		static void Hook(Form1 form, bool on)
		{
			typeof(Form1).GetMethod("AutoColorProIntegrate", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { on });
		}

		[Fact]
		public void EachPickTicksItsProgramAloneAndSetsTheMode()
		{
			using (Form1 form = ShowForm1())
			{
				ToolStripMenuItem[] programs = Programs(form);
				programs[0].PerformClick();
				Assert.Equal("Adobe Photoshop", Ticked(form));
				Assert.Equal("Photoshop", Mode(form));
				programs[1].PerformClick();
				Assert.Equal("Premiere", Ticked(form));
				Assert.Equal("Premiere", Mode(form));
				programs[2].PerformClick();
				Assert.Equal("Capture One", Ticked(form));
				Assert.Equal("CaptureOne", Mode(form));
				// Picking the ticked item again keeps it ticked and leaves the mode unchanged,
				// rather than unticking it.
				programs[2].PerformClick();
				Assert.Equal("Capture One", Ticked(form));
				Assert.Equal("CaptureOne", Mode(form));
			}
		}

		[Fact]
		public void WhileHookedTheProgramInFrontIsTicked()
		{
			using (Form1 form = ShowForm1())
			using (XClient photoshop = new XClient("Photoshop"))
			using (XClient premiere = new XClient("Premiere"))
			{
				Hook(form, true);
				// Without _NET_WM_PID the process lookup fails, and nothing changes.
				premiere.Focus();
				// A fixed sleep, not Until, because the check here is that nothing changes.
				Thread.Sleep(500);
				Assert.Equal("", Ticked(form));

				// Both windows get their process id, so the form can tell which process owns the
				// focused window.
				photoshop.SetPid();
				premiere.SetPid();
				photoshop.Focus();
				Assert.True(Until(() => "Adobe Photoshop" == Ticked(form)));
				Assert.Equal("Photoshop", Mode(form));
				premiere.Focus();
				Assert.True(Until(() => "Premiere" == Ticked(form)));
				Assert.Equal("Premiere", Mode(form));

				// After the hook is off, focusing the other window must leave the last tick in
				// place.
				Hook(form, false);
				photoshop.Focus();
				Thread.Sleep(500);
				Assert.Equal("Premiere", Ticked(form));
			}
		}

		[Fact]
		public void TheSoftwareSubmenuOpensAtTheCursor()
		{
			using (Form1 form = ShowForm1())
			{
				Run("xdotool", "mousemove 400 300");
				Raise(Get<NotifyIcon>(form, "notifyIcon1"), "OnMouseUp", new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
				ContextMenuStrip menu = Get<ContextMenuStrip>(form, "contextMenuStrip1");
				ToolStripMenuItem software = Get<ToolStripMenuItem>(form, "toolStripMenuItem1");
				Raise(software, "OnDropDownShow", EventArgs.Empty);
				// The expected spot has x at the menu's right edge and y at the cursor's 300 minus
				// the item's height; with a 22-pixel item, y is 278.
				Assert.Equal(new Point(menu.Right, 300 - software.Height), software.DropDown.Location);
				menu.Close();
			}
		}
	}
}
