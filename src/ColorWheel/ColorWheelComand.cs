using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;

namespace ColorWheel
{
	/// <summary>
	/// Talks to the ColorPro Wheel over HID. Every report starts with the report id 0: the wheel
	/// takes {0, 1} to start and {0, 2} to stop, answers a start with {0, 0x10} (ready) or
	/// {0, 0x11} (the hub is busy), and sends {0, 1}, {0, 2} and {0, 3} for a right turn, a left
	/// turn and a press.
	/// </summary>
	public class ColorWheelComand
	{
		#region hidapi
		[DllImport("hidapi")]
		private static extern IntPtr hid_enumerate(ushort vendor_id, ushort product_id);

		[DllImport("hidapi")]
		private static extern void hid_free_enumeration(IntPtr devs);

		[DllImport("hidapi")]
		private static extern IntPtr hid_open(ushort vendor_id, ushort product_id, IntPtr serial_number);

		[DllImport("hidapi")]
		private static extern int hid_write(IntPtr device, byte[] data, UIntPtr length);

		[DllImport("hidapi")]
		private static extern int hid_read_timeout(IntPtr device, byte[] data, UIntPtr length, int milliseconds);

		[DllImport("hidapi")]
		private static extern void hid_close(IntPtr device);
		#endregion

		private const ushort VendorId = 0x1209;
		private const ushort ProductId = 0xC01E;

		private const byte Ready = 0x10;
		private const int StartAnswerTimeout = 1000;
		// The worker wakes this often to see whether it was cancelled.
		private const int ReadTimeout = 100;

		private static readonly byte[] StartReport = { 0, 1 };
		private static readonly byte[] StopReport = { 0, 2 };

		/// <summary>
		/// The SendKeys strings of each mode for a right turn, a left turn and a press (input
		/// codes 1, 2 and 3). Mode "none" has no entry, so nothing is sent.
		/// </summary>
		private static readonly Dictionary<string, string[]> ModeKeys = new Dictionary<string, string[]>
		{
			{ "Photoshop", new string[] { "]", "[", "^z" } },
			{ "Premiere", new string[] { "{RIGHT}", "{LEFT}", " " } },
			{ "CaptureOne", new string[] { "^{+}", "^-", "^z" } },
		};

		public event EventHandler ColorWheelEventHandler;

		public CancellationTokenSource cancelWorkToken = new CancellationTokenSource();

		private readonly object deviceLock = new object();
		private IntPtr device = IntPtr.Zero;
		private string supportMode = "none";

		public bool InitializeColorWheel()
		{
			IntPtr devices = hid_enumerate(VendorId, ProductId);
			hid_free_enumeration(devices);
			return IntPtr.Zero != devices;
		}

		public void OpenColorWheel()
		{
			device = hid_open(VendorId, ProductId, IntPtr.Zero);
		}

		/// <summary>
		/// True when the wheel answers the start report with ready; false when it is not open, the
		/// write fails, or the hub answers busy.
		/// </summary>
		public bool StartColorWheel()
		{
			if (IntPtr.Zero == device || hid_write(device, StartReport, (UIntPtr)StartReport.Length) < 0)
			{
				return false;
			}
			byte[] answer = new byte[2];
			int read = hid_read_timeout(device, answer, (UIntPtr)answer.Length, StartAnswerTimeout);
			return 1 < read && Ready == answer[1];
		}

		/// <summary>
		/// Starts a worker that reads the wheel until cancelWorkToken is cancelled. A read that
		/// fails while not cancelled means the wheel went away: "wheelclose" is raised once and the
		/// worker ends.
		/// </summary>
		public void AddThreadPool()
		{
			cancelWorkToken = new CancellationTokenSource();
			CancellationToken token = cancelWorkToken.Token;
			ThreadPool.QueueUserWorkItem(delegate { ReadColorWheel(token); });
		}

		private void ReadColorWheel(CancellationToken token)
		{
			byte[] report = new byte[2];
			while (!token.IsCancellationRequested)
			{
				int read;
				// The lock keeps CloseColorWheel from closing the device during a read.
				lock (deviceLock)
				{
					read = IntPtr.Zero == device ? -1 : hid_read_timeout(device, report, (UIntPtr)report.Length, ReadTimeout);
				}
				if (0 > read)
				{
					if (!token.IsCancellationRequested)
					{
						RaiseColorWheelEvent("wheelclose");
					}
					return;
				}
				string[] keys;
				if (1 < read && 1 <= report[1] && 3 >= report[1] && ModeKeys.TryGetValue(supportMode, out keys))
				{
					RaiseColorWheelEvent(keys[report[1] - 1]);
				}
			}
		}

		private void RaiseColorWheelEvent(string message)
		{
			EventHandler handler = ColorWheelEventHandler;
			if (null != handler)
			{
				handler(this, new ColorWheelEventArgs(message));
			}
		}

		/// <summary>
		/// "Photoshop", "Premiere", "CaptureOne" or "none".
		/// </summary>
		public void SetColorWheelSupportMode(string mode)
		{
			supportMode = mode;
		}

		public void StopColorWheel()
		{
			cancelWorkToken.Cancel();
			if (IntPtr.Zero != device)
			{
				hid_write(device, StopReport, (UIntPtr)StopReport.Length);
			}
		}

		public void CloseColorWheel()
		{
			lock (deviceLock)
			{
				if (IntPtr.Zero != device)
				{
					hid_close(device);
					device = IntPtr.Zero;
				}
			}
		}
	}
}
