/*
 * Declares the guide's pages as empty subclasses of GuidePage that differ only in the heading they
 * pass to the base constructor. Each has its own type, so the form and the tests can tell pages
 * apart by type alone. The program pages come in sets of four, numbered 1 / 4 to 4 / 4 in their
 * headings. These match the four positions that the form's arrows move between, which GuideTests
 * checks.
 */
namespace ColorProWheel
{
	// The guide's pages. Discover's pages 1..4 make up the Feature tab.
	public class DiscoverPage : GuidePage
	{
		public DiscoverPage() : base("Feature 1 / 4") { }
	}

	public class DiscoverPage2 : GuidePage
	{
		public DiscoverPage2() : base("Feature 2 / 4") { }
	}

	public class DiscoverPage3 : GuidePage
	{
		public DiscoverPage3() : base("Feature 3 / 4") { }
	}

	public class DiscoverPage4 : GuidePage
	{
		public DiscoverPage4() : base("Feature 4 / 4") { }
	}

	/// <summary>
	/// Information is a single page, so its heading has no number, and GuideTests expects no arrows
	/// on it.
	/// </summary>
	public class Information : GuidePage
	{
		public Information() : base("Information") { }
	}

	public class PhotoShopPage1 : GuidePage
	{
		public PhotoShopPage1() : base("Photoshop 1 / 4") { }
	}

	public class PhotoShopPage2 : GuidePage
	{
		public PhotoShopPage2() : base("Photoshop 2 / 4") { }
	}

	public class PhotoShopPage3 : GuidePage
	{
		public PhotoShopPage3() : base("Photoshop 3 / 4") { }
	}

	public class PhotoShopPage4 : GuidePage
	{
		public PhotoShopPage4() : base("Photoshop 4 / 4") { }
	}

	public class PremierePage1 : GuidePage
	{
		public PremierePage1() : base("Premiere 1 / 4") { }
	}

	public class PremierePage2 : GuidePage
	{
		public PremierePage2() : base("Premiere 2 / 4") { }
	}

	public class PremierePage3 : GuidePage
	{
		public PremierePage3() : base("Premiere 3 / 4") { }
	}

	public class PremierePage4 : GuidePage
	{
		public PremierePage4() : base("Premiere 4 / 4") { }
	}

	public class CaptureOnePage1 : GuidePage
	{
		public CaptureOnePage1() : base("Capture One 1 / 4") { }
	}

	public class CaptureOnePage2 : GuidePage
	{
		public CaptureOnePage2() : base("Capture One 2 / 4") { }
	}

	public class CaptureOnePage3 : GuidePage
	{
		public CaptureOnePage3() : base("Capture One 3 / 4") { }
	}

	public class CaptureOnePage4 : GuidePage
	{
		public CaptureOnePage4() : base("Capture One 4 / 4") { }
	}
}
