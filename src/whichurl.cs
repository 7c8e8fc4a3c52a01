namespace ColorProWheel
{
	/// <summary>
	/// The addresses that NetWork.ConnectNetUrl opens in the default browser.
	/// </summary>
	public enum whichurl
	{
		ContactSupport,
		ColorProAYOC,
		ColorProProducts,
		ColorProGD
	}
}
