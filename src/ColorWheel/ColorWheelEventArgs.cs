using System;

namespace ColorWheel
{
	/// <summary>
	/// Message is the SendKeys string for a turn or press, or "wheelclose" when the wheel went away.
	/// </summary>
	public class ColorWheelEventArgs : EventArgs
	{
		public ColorWheelEventArgs(string message)
		{
			Message = message;
		}

		public string Message { get; private set; }
	}
}
