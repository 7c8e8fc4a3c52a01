using System.Windows.Forms;

namespace ColorProWheel
{
	/// <summary>
	/// A page of the guide: the form's dark colours and a heading that names the page.
	/// </summary>
	public partial class GuidePage : UserControl
	{
		public GuidePage(string heading)
		{
			InitializeComponent();
			this.headingLbl.Text = heading;
		}
	}
}
