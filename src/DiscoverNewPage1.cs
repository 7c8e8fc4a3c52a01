/*
 * Builds the Discover page on the shared GuidePage base. Each link click hands its whichurl value
 * to a NetWork instance that the page holds, and that instance opens the matching web page.
 */
using System.Windows.Forms;

namespace ColorProWheel
{
	/// <summary>
	/// The Discover tab's page, with the ColorPro links that NetWork.ConnectNetUrl opens.
	/// </summary>
	public partial class DiscoverNewPage1 : GuidePage
	{
		/// <summary>
		/// One NetWork is created with the page, and all three link handlers reuse it.
		/// </summary>
		NetWork softnetwork = new NetWork();

		public DiscoverNewPage1() : base("Discover")
		{
			InitializeComponent();
		}

		private void colorProAYOCLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			softnetwork.ConnectNetUrl(whichurl.ColorProAYOC);
		}

		private void colorProProductsLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			softnetwork.ConnectNetUrl(whichurl.ColorProProducts);
		}

		private void colorProGDLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			softnetwork.ConnectNetUrl(whichurl.ColorProGD);
		}
	}
}
