/*
 * Checks the guide's tab labels and page arrows on a shown Form1, reading private fields by name
 * through Driver. The test walks several tabs to confirm that each tab remembers the page it was
 * left on and that the arrows hide at the first and last of four pages.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static ColorProWheel.Tests.Driver;

namespace ColorProWheel.Tests
{
	public class GuideTests
	{
		/// <summary>
		/// The arrow PictureBoxes sit in the same Controls list as the page, which is why OfType
		/// filters down to the UserControl in front.
		/// </summary>
		static UserControl FrontPage(Form1 form)
		{
			return Get<Panel>(form, "ColorProlPanel").Controls.OfType<UserControl>().First();
		}

		/// <summary>
		/// Encodes the visible arrows as "&lt;", "&gt;", both or empty, so one assertion covers
		/// both buttons; on page 2 of 4 it gives "&lt;&gt;".
		/// </summary>
		static string Arrows(Form1 form)
		{
			return (Get<PictureBox>(form, "previousPageBtn").Visible ? "<" : "") + (Get<PictureBox>(form, "nextpageBtn").Visible ? ">" : "");
		}

		[Fact]
		public void EachTabShowsItsSavedPageAndTheArrowsClampAtZeroAndThree()
		{
			using (Form1 form = ShowForm1())
			{
				PictureBox next = Get<PictureBox>(form, "nextpageBtn");
				PictureBox previous = Get<PictureBox>(form, "previousPageBtn");
				Assert.IsType<DiscoverNewPage1>(FrontPage(form));
				Assert.Equal("", Arrows(form));

				Click(Get<Label>(form, "premierelb1"));
				Assert.IsType<PremierePage1>(FrontPage(form));
				Assert.Equal(">", Arrows(form));
				Click(next);
				Assert.IsType<PremierePage2>(FrontPage(form));
				Assert.Equal("<>", Arrows(form));
				// Three more clicks from page 2 would go past page 4, yet PremierePage4 stays in
				// front with only "<", so next stops at the last page.
				Click(next);
				Click(next);
				Click(next);
				Assert.IsType<PremierePage4>(FrontPage(form));
				Assert.Equal("<", Arrows(form));
				// The arrows stay above the page in front.
				Assert.Same(previous, Get<Panel>(form, "ColorProlPanel").Controls[0]);

				Click(Get<Label>(form, "featurelbl"));
				Assert.IsType<DiscoverPage>(FrontPage(form));
				Assert.Equal(">", Arrows(form));
				// Clicking previous on the first page leaves DiscoverPage in front, so the index
				// never drops below zero.
				Click(previous);
				Assert.IsType<DiscoverPage>(FrontPage(form));
				Click(next);
				Assert.IsType<DiscoverPage2>(FrontPage(form));

				Click(Get<Label>(form, "photoshoplbl"));
				Click(next);
				Assert.IsType<PhotoShopPage2>(FrontPage(form));
				Click(Get<Label>(form, "captureonelbl"));
				Assert.IsType<CaptureOnePage1>(FrontPage(form));
				Click(next);
				Assert.IsType<CaptureOnePage2>(FrontPage(form));

				// Returning to the premierelb1 tab brings back PremierePage4, the page it was left
				// on, while the other tabs kept their own pages.
				Click(Get<Label>(form, "premierelb1"));
				Assert.IsType<PremierePage4>(FrontPage(form));
				Assert.Equal("<", Arrows(form));
				Click(Get<Label>(form, "infoLbl"));
				Assert.IsType<Information>(FrontPage(form));
				Assert.Equal("", Arrows(form));
				Click(Get<Label>(form, "discoverLbl"));
				Assert.IsType<DiscoverNewPage1>(FrontPage(form));
				Assert.Equal("", Arrows(form));
			}
		}
	}
}
