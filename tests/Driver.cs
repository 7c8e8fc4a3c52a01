using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ColorProWheel;
using Xunit;

// The forms share one X connection and the tests read one browser log: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ColorProWheel.Tests
{
	/// <summary>
	/// Drives Form1 as a user would: clicks its controls, answers its notice boxes and reads what
	/// the browser stand-in was asked to open.
	/// </summary>
	static class Driver
	{
		const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;

		public static Form1 ShowForm1()
		{
			Form1 form = new Form1();
			form.Show();
			Application.DoEvents();
			return form;
		}

		public static T Get<T>(object owner, string field)
		{
			return (T)owner.GetType().GetField(field, Hidden).GetValue(owner);
		}

		/// <summary>
		/// Raises a protected or private event method, as the control does on a user's action.
		/// </summary>
		public static void Raise(object target, string method, EventArgs e)
		{
			target.GetType().GetMethod(method, Hidden, null, new Type[] { e.GetType() }, null).Invoke(target, new object[] { e });
		}

		public static void Click(Control control)
		{
			Raise(control, "OnClick", EventArgs.Empty);
		}

		/// <summary>
		/// Runs action, giving each notice box that it opens the answer; returns "caption: text"
		/// of each box.
		/// </summary>
		public static List<string> Answering(DialogResult answer, Action action)
		{
			List<string> boxes = new List<string>();
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
			timer.Tick += delegate
			{
				foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
				{
					boxes.Add(box.Text + ": " + Get<string>(box, "msgbox_text"));
					box.DialogResult = answer;
				}
			};
			timer.Start();
			try
			{
				action();
			}
			finally
			{
				timer.Dispose();
			}
			return boxes;
		}

		/// <summary>
		/// Runs action and returns the address that the browser stand-in was then asked to open.
		/// </summary>
		public static string OpenedAddress(Action action)
		{
			string log = Environment.GetEnvironmentVariable("BROWSER_LOG");
			long before = File.Exists(log) ? new FileInfo(log).Length : 0;
			action();
			if (!Until(() => File.Exists(log) && new FileInfo(log).Length > before))
			{
				return null;
			}
			using (FileStream file = File.OpenRead(log))
			{
				file.Seek(before, SeekOrigin.Begin);
				return new StreamReader(file).ReadToEnd().Trim();
			}
		}

		/// <summary>
		/// Runs action with the update server answering json, through its own update stand-in.
		/// </summary>
		public static void WithUpdateJson(string json, Action action)
		{
			string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			string file = Path.Combine(folder, "dept-pmsd/ColorProWheel/SoftwareUpdateEnvironment_Win.json");
			Directory.CreateDirectory(Path.GetDirectoryName(file));
			File.WriteAllText(file, json);
			TcpListener free = new TcpListener(IPAddress.Loopback, 0);
			free.Start();
			int port = ((IPEndPoint)free.LocalEndpoint).Port;
			free.Stop();
			Process server = Process.Start(new ProcessStartInfo("python3", "\"" + Stub("update_server.py") + "\" " + port + " \"" + folder + "\"") { UseShellExecute = false });
			IWebProxy proxy = WebRequest.DefaultWebProxy;
			try
			{
				Until(() => Listening(port));
				WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
				action();
			}
			finally
			{
				WebRequest.DefaultWebProxy = proxy;
				server.Kill();
				Directory.Delete(folder, true);
			}
		}

		public static string Stub(string name)
		{
			return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs", name);
		}

		/// <summary>
		/// Runs a command (xdotool, xprop) and returns what it printed.
		/// </summary>
		public static string Run(string file, string arguments)
		{
			using (Process process = Process.Start(new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardOutput = true }))
			{
				string output = process.StandardOutput.ReadToEnd().Trim();
				process.WaitForExit();
				return output;
			}
		}

		/// <summary>
		/// Waits up to five seconds, while the form's messages run, for done to become true.
		/// </summary>
		public static bool Until(Func<bool> done)
		{
			Stopwatch waited = Stopwatch.StartNew();
			while (!done() && waited.ElapsedMilliseconds < 5000)
			{
				Application.DoEvents();
				Thread.Sleep(50);
			}
			return done();
		}

		static bool Listening(int port)
		{
			try
			{
				new TcpClient("127.0.0.1", port).Close();
				return true;
			}
			catch (SocketException)
			{
				return false;
			}
		}
	}

	/// <summary>
	/// An X client whose process has a program's name: a copy of xlogo.
	/// Like Mono's own windows, its window has no _NET_WM_PID until SetPid.
	/// </summary>
	sealed class XClient : IDisposable
	{
		readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		readonly Process process;
		readonly string window;

		public XClient(string name)
		{
			Directory.CreateDirectory(folder);
			File.Copy("/usr/bin/xlogo", Path.Combine(folder, name));
			// Mono's windows take their controls' texts as names, so the title is made unique.
			string title = name + "-" + Path.GetFileName(folder);
			process = Process.Start(new ProcessStartInfo(Path.Combine(folder, name), "-title " + title) { UseShellExecute = false });
			window = Driver.Run("xdotool", "search --sync --name ^" + title + "$");
		}

		public void SetPid()
		{
			Driver.Run("xprop", "-id " + window + " -f _NET_WM_PID 32c -set _NET_WM_PID " + process.Id);
		}

		public void Focus()
		{
			Driver.Run("xdotool", "windowfocus --sync " + window);
		}

		public void Dispose()
		{
			process.Kill();
			process.WaitForExit();
			Directory.Delete(folder, true);
		}
	}

	/// <summary>
	/// The wheel emulator (stubs/wheel_emulator.py), listening until it is unplugged or disposed.
	/// </summary>
	sealed class WheelEmulator : IDisposable
	{
		readonly Process process;

		public WheelEmulator(bool busy = false)
		{
			process = Process.Start(new ProcessStartInfo("python3", "\"" + Driver.Stub("wheel_emulator.py") + "\"" + (busy ? " --busy" : ""))
				{ UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true });
			// Its first line says that it listens.
			process.StandardOutput.ReadLine();
		}

		public void Type(string command)
		{
			process.StandardInput.WriteLine(command);
			process.StandardInput.Flush();
		}

		public void Dispose()
		{
			if (!process.HasExited)
			{
				process.Kill();
			}
			process.WaitForExit();
		}
	}
}
