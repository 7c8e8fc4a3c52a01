/*
 * Tests start the wheel command with the emulator in scope (initialize, open, start, then
 * AddThreadPool) and collect its event messages. Input typed into the emulator is then checked
 * against the messages, using Until to poll rather than guess a delay. The form tests click the
 * integration menu item through Answering, which answers each dialog with OK and returns its text,
 * then check the item's tick and the program menu.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ColorWheel;
using Xunit;
using static ColorProWheel.Tests.Driver;

namespace ColorProWheel.Tests
{
	/// <summary>
	/// The wheel, reached through the hidapi stand-in and the wheel emulator: turning integration
	/// on and off, input to SendKeys strings, and a wheel that goes away.
	/// </summary>
	public class WheelTests
	{
		/// <summary>
		/// Subscribe before typing any input. Adds are locked because the event may be raised off
		/// the test thread while the test reads the list.
		/// </summary>
		static List<string> Messages(ColorWheelComand wheel)
		{
			List<string> messages = new List<string>();
			wheel.ColorWheelEventHandler += (sender, e) => { lock (messages) messages.Add((e as ColorWheelEventArgs).Message); };
			return messages;
		}

		/// <summary>
		/// Initialize, open and start must run in this order; the asserts fail the test at once if
		/// no emulator is in scope.
		/// </summary>
		static ColorWheelComand Started()
		{
			ColorWheelComand wheel = new ColorWheelComand();
			Assert.True(wheel.InitializeColorWheel());
			wheel.OpenColorWheel();
			Assert.True(wheel.StartColorWheel());
			return wheel;
		}

		[Fact]
		public void WithoutTheWheelOrWithABusyHubItDoesNotStart()
		{
			ColorWheelComand wheel = new ColorWheelComand();
			// With no emulator, initialization fails. A busy emulator lets it succeed, but start
			// then fails, and the wheel is still closed.
			Assert.False(wheel.InitializeColorWheel());
			using (new WheelEmulator(busy: true))
			{
				Assert.True(wheel.InitializeColorWheel());
				wheel.OpenColorWheel();
				Assert.False(wheel.StartColorWheel());
				wheel.CloseColorWheel();
			}
		}

		[Fact]
		public void EachModeTurnsRightLeftAndPressIntoItsKeys()
		{
			using (WheelEmulator emulator = new WheelEmulator())
			{
				ColorWheelComand wheel = Started();
				List<string> messages = Messages(wheel);
				wheel.AddThreadPool();
				foreach (string mode in new[] { "Photoshop", "Premiere", "CaptureOne", "none" })
				{
					wheel.SetColorWheelSupportMode(mode);
					int before = messages.Count;
					emulator.Type("right");
					emulator.Type("left");
					emulator.Type("press");
					// Mode "none" produces no keys, so there is nothing to poll for, and a fixed
					// wait gives stray messages time to show.
					if ("none" == mode)
					{
						Thread.Sleep(500);
					}
					else
					{
						Until(() => messages.Count >= before + 3);
					}
				}
				// Three keys per mode, in right, left, press order; for example, Photoshop gives
				// "]", "[", "^z", and "none" adds nothing.
				Assert.Equal(new[] { "]", "[", "^z", "{RIGHT}", "{LEFT}", " ", "^{+}", "^-", "^z" }, messages);
				wheel.StopColorWheel();
				wheel.CloseColorWheel();
			}
		}

		[Fact]
		public void UnplugRaisesWheelcloseOnceButNotForAStoppedWheel()
		{
			using (WheelEmulator emulator = new WheelEmulator())
			{
				// A wheel that has been stopped must stay silent when the device is unplugged.
				ColorWheelComand stopped = Started();
				List<string> quiet = Messages(stopped);
				stopped.AddThreadPool();
				stopped.StopColorWheel();

				ColorWheelComand wheel = Started();
				List<string> messages = Messages(wheel);
				wheel.AddThreadPool();
				emulator.Type("unplug");
				Assert.True(Until(() => messages.Any()));
				// The wait after the first message lets a second wheelclose arrive if one were
				// sent.
				Thread.Sleep(500);
				Assert.Equal(new[] { "wheelclose" }, messages);
				Assert.Empty(quiet);
			}
		}

		[Fact]
		public void IntegrationTicksOnlyAfterAGoodStartAndOffClearsTheProgramTicks()
		{
			using (Form1 form = ShowForm1())
			{
				ToolStripMenuItem integration = Get<ToolStripMenuItem>(form, "colorProIntegrateToolStripMenuItem");
				// Without an emulator, the click shows the not-connected notice and the item stays
				// unticked.
				Assert.Equal(new[] { "USB Cable not connected!: ColorProWheel not connected!" }, Answering(DialogResult.OK, integration.PerformClick));
				Assert.False(integration.Checked);
				using (new WheelEmulator(busy: true))
				{
					Assert.Equal(new[] { "Hub is busy!: Please close vDisplayManager" }, Answering(DialogResult.OK, integration.PerformClick));
					Assert.False(integration.Checked);
				}
				using (new WheelEmulator())
				{
					Assert.Empty(Answering(DialogResult.OK, integration.PerformClick));
					Assert.True(integration.Checked);
					// With a program selected, turning integration off clears its tick and resets
					// the mode to "none".
					SoftwareTests.Programs(form)[1].PerformClick();
					integration.PerformClick();
					Assert.False(integration.Checked);
					Assert.Equal("", SoftwareTests.Ticked(form));
					Assert.Equal("none", SoftwareTests.Mode(form));
				}
			}
		}

		[Fact]
		public void UnplugShowsTheNoticeAndTurnsIntegrationOff()
		{
			using (WheelEmulator emulator = new WheelEmulator())
			using (Form1 form = ShowForm1())
			{
				ToolStripMenuItem integration = Get<ToolStripMenuItem>(form, "colorProIntegrateToolStripMenuItem");
				integration.PerformClick();
				SoftwareTests.Programs(form)[1].PerformClick();
				// The wait runs inside Answering so the unplug notice gets answered while
				// integration turns itself off.
				Assert.Equal(new[] { "USB Cable not connected!: ColorProWheel not connected!" }, Answering(DialogResult.OK, () =>
				{
					emulator.Type("unplug");
					Until(() => !integration.Checked);
				}));
				Assert.False(integration.Checked);
				Assert.Equal("", SoftwareTests.Ticked(form));
			}
		}
	}
}
