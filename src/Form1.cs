/*
 * Runs the main window and tray menu of a USB color-wheel device tool. Sidebar labels pick a
 * section; every section's pages are docked in one panel, and the visible page is whichever was
 * last brought to the front, with the arrow buttons stepping through that section's list. The tray
 * menu turns device integration on and off and picks one of three program modes. While integration
 * is on, a system foreground-window hook switches the mode to match the program in front, and
 * device events are either typed into the active window as keystrokes or, on disconnect, turn
 * integration off. The shared state is whitchlabl plus one page index per section, and the
 * integration item's Checked flag, which records whether the wheel was fully started and the hook
 * installed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using ColorWheel;
using System.Diagnostics;
using Microsoft.Win32;
namespace ColorProWheel
{
    public partial class Form1 : Form
    {
		#region global var


		/// <summary>
		/// Brings a window to the front and gives it keyboard focus; SetProgramToForeground uses it
		/// after showing the window.
		/// </summary>
		[DllImport("USER32.DLL")]
		private static extern bool SetForegroundWindow(IntPtr hWnd);
		//该函数设置由不同线程产生的窗口的显示状态
		[DllImport("USER32.DLL")]
		private static extern bool ShowWindowAsync(IntPtr hWnd,int cmdShow);

		/// <summary>
		/// Installs a system event hook; the returned handle is kept in m_hhook and is needed later
		/// to remove the hook.
		/// </summary>
		[DllImport("USER32.DLL")]
		private static extern IntPtr SetWinEventHook(int eventMin, int eventMax, IntPtr hmodWinEventProc, WinEventDelegate lpfnWinEventProc, int idProcess, int idThread, int dwFlags);

		[DllImport("USER32.DLL")]
		private static extern bool UnhookWinEvent(IntPtr hWinEventHook);

		[DllImport("USER32.DLL")]
		private static extern IntPtr GetForegroundWindow();

		/// <summary>
		/// Returns the id of the thread that created the window and writes the owning process id
		/// into ID.
		/// </summary>
		[DllImport("USER32.DLL", CharSet = CharSet.Auto)]
		public static extern int GetWindowThreadProcessId(IntPtr hwnd, out int ID);


		private const int WINEVENT_OUTOFCONTEXT = 0; // Events are ASYNC 

		//窗口激活事件
		private const int EVENT_SYSTEM_FOREGROUND = 3;


		/// <summary>
		/// Handle of the foreground-event hook, IntPtr.Zero until AutoColorProIntegrate(true) has
		/// run.
		/// </summary>
		public static IntPtr m_hhook = IntPtr.Zero;

		/// <summary>
		/// Key of the selected sidebar section; the arrow handlers dispatch on it and treat any
		/// value they do not match as the Photoshop list.
		/// </summary>
		string whitchlabl = "Discover";

		DiscoverNewPage1 newPage1 = new DiscoverNewPage1();
		/// <summary>
		/// Holds only newPage1, so the Discover section has a single page and its arrows stay
		/// hidden.
		/// </summary>
		List<UserControl> discoverlist = new List<UserControl>();
		/// <summary>
		/// Page index for each section; in the four-page lists it stays in the range 0 to 3 and is
		/// kept while other sections are shown, so returning to a section reopens the same page.
		/// </summary>
		int Discover_current_page = 0;
		DiscoverPage page1 = new DiscoverPage();
		DiscoverPage2 page2 = new DiscoverPage2();
		DiscoverPage3 page3 = new DiscoverPage3();
		DiscoverPage4 page4 = new DiscoverPage4 ();

		List<UserControl> featurepagelist = new List<UserControl>();
		Information informationpage1 = new Information();
		int currentIndex = 0;

		PhotoShopPage1 photoshoppage1 = new PhotoShopPage1();
		PhotoShopPage2 photoshoppage2 = new PhotoShopPage2();
		PhotoShopPage3 photoshoppage3 = new PhotoShopPage3();
		PhotoShopPage4 photoshoppage4 = new PhotoShopPage4();
		List<UserControl> photoshoppagelist = new List<UserControl>();
		int photoshoppageIndex = 0;


		PremierePage1 premierepage1 = new PremierePage1();
		PremierePage2 premierepage2 = new PremierePage2();
		PremierePage3 premierepage3 = new PremierePage3();
		PremierePage4 premierepage4 = new PremierePage4();
		List<UserControl> premierepagelist = new List<UserControl>();
		int premierepageIndex = 0;

		CaptureOnePage1 captureonepage1 = new CaptureOnePage1();
		CaptureOnePage2 captureonepage2 = new CaptureOnePage2();
		CaptureOnePage3 captureonepage3 = new CaptureOnePage3();
		CaptureOnePage4 captureonepage4 = new CaptureOnePage4();
		List<UserControl> captureonepagelist = new List<UserControl>();
		int captureoneIndex = 0;

		/// <summary>
		/// Device wrapper; its event feeds SendKeyToDevice and its start and stop calls are driven
		/// from the tray menu.
		/// </summary>
		ColorWheel.ColorWheelComand wheel = new ColorWheel.ColorWheelComand();
		NetWork softnetwork = new NetWork();
		#endregion
		public Form1()
        {
            InitializeComponent();
			// Must follow InitializeComponent, because it attaches the program items' click
			// handlers to menu items created there.
			ButtonInitialize();
			// The update check runs before the window is shown, with the context menu as owner of
			// the prompt.
			if (softnetwork.IsNeedUpdate())
			{
				DialogResult result = MessageBox.Show(contextMenuStrip1, "Do you want to download latest version ?","Software update", MessageBoxButtons.YesNo);
				if (DialogResult.Yes == result)
				{
					softnetwork.OpenUrl();
				}
			}
			this.notifyIcon1.MouseDoubleClick += new MouseEventHandler(NotifyIcon1MouseDoubleClick);
			this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
			// Every device event arrives in SendKeyToDevice, possibly on a thread other than the
			// UI thread.
			wheel.ColorWheelEventHandler += SendKeyToDevice;
			// Turns the window's close button into hide-to-tray; only the Quit item ends the
			// process.
			this.FormClosing += new FormClosingEventHandler(OnCancelNotClose);
			// Keeps both arrows as children of the panel, so BringToFront ranks them among the
			// pages rather than over the whole form.
			this.previousPageBtn.Parent = this.ColorProlPanel;
			this.nextpageBtn.Parent = this.ColorProlPanel;

		}
        private void Form1_Load(object sender, EventArgs e)
        {
			
			// The maximize and minimize boxes are removed, so hiding to the tray and restoring
			// from it are the only size changes besides the fixed form size.
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			// Discover starts as the selected section, so its label gets the highlight colour
			// after the reset.
			resetColor();
			this.discoverLbl.BackColor = Color.FromArgb(76, 92, 118);
			// Each page is docked to fill the panel, so all pages overlap and only the front one
			// is seen.
			ColorProlPanel.Controls.Add(newPage1);
			newPage1.Dock = DockStyle.Fill;
			discoverlist.Add(newPage1);

			ColorProlPanel.Controls.Add(page1);
			page1.Dock = DockStyle.Fill;

			ColorProlPanel.Controls.Add(page2);
			page2.Dock = DockStyle.Fill;

			ColorProlPanel.Controls.Add(page3);
			page3.Dock = DockStyle.Fill;

			ColorProlPanel.Controls.Add(page4);
			page4.Dock = DockStyle.Fill;

			featurepagelist.Add(page1);
			featurepagelist.Add(page2);
			featurepagelist.Add(page3);
			featurepagelist.Add(page4);

			// Both arrows start hidden because the starting section, Discover, has a single page.
			previousPageBtn.Visible = false;
			nextpageBtn.Visible = false;

			ColorProlPanel.Controls.Add(informationpage1);
			informationpage1.Dock = DockStyle.Fill;


			AddPhotoSopPage();
			AddPremierePage();
			AddCaptureOnePage();
			// Makes the Discover page the visible one at startup whatever order the pages were
			// added in; the arrows are then raised above it.
			newPage1.BringToFront();
			BtnBeFront();
		}
		/// <summary>
		/// Adds the four pages of one section to the panel and to its list in page order, so list
		/// position matches the index the arrows step through; the two methods below do the same
		/// for the other sections.
		/// </summary>
		private void AddPhotoSopPage()
		{
			ColorProlPanel.Controls.Add(photoshoppage1);
			photoshoppage1.Dock = DockStyle.Fill;

			ColorProlPanel.Controls.Add(photoshoppage2);
			photoshoppage2.Dock = DockStyle.Fill;

			ColorProlPanel.Controls.Add(photoshoppage3);
			photoshoppage3.Dock = DockStyle.Fill;

			ColorProlPanel.Controls.Add(photoshoppage4);
			photoshoppage4.Dock = DockStyle.Fill;

			photoshoppagelist.Add(photoshoppage1);
			photoshoppagelist.Add(photoshoppage2);
			photoshoppagelist.Add(photoshoppage3);
			photoshoppagelist.Add(photoshoppage4);
		}
		private void AddPremierePage()
		{
			ColorProlPanel.Controls.Add(premierepage1);
			premierepage1.Dock = DockStyle.Fill;

			ColorProlPanel.Controls.Add(premierepage2);
			premierepage2.Dock = DockStyle.Fill;

			ColorProlPanel.Controls.Add(premierepage3);
			premierepage3.Dock = DockStyle.Fill;

			ColorProlPanel.Controls.Add(premierepage4);
			premierepage4.Dock = DockStyle.Fill;

			premierepagelist.Add(premierepage1);
			premierepagelist.Add(premierepage2);
			premierepagelist.Add(premierepage3);
			premierepagelist.Add(premierepage4);
		}
		private void AddCaptureOnePage()
		{
			ColorProlPanel.Controls.Add(captureonepage1);
			captureonepage1.Dock = DockStyle.Fill;

			ColorProlPanel.Controls.Add(captureonepage2);
			captureonepage2.Dock = DockStyle.Fill;

			ColorProlPanel.Controls.Add(captureonepage3);
			captureonepage3.Dock = DockStyle.Fill;

			ColorProlPanel.Controls.Add(captureonepage4);
			captureonepage4.Dock = DockStyle.Fill;

			captureonepagelist.Add(captureonepage1);
			captureonepagelist.Add(captureonepage2);
			captureonepagelist.Add(captureonepage3);
			captureonepagelist.Add(captureonepage4);
		}


		private void CloseToolStripMenuItemClick(object sender, EventArgs e)
		{
			// The wheel is only stopped and the hook only removed when integration was turned on,
			// since Checked is set only after a full start.
			if (colorProIntegrateToolStripMenuItem.Checked)
			{
				wheel.StopColorWheel();
				wheel.CloseColorWheel();
				this.AutoColorProIntegrate(false);
			}
			this.WindowState = FormWindowState.Minimized;
			// Takes the icon off the tray before the process ends.
			this.notifyIcon1.Visible = false;
			// Ends the whole process with code 0 rather than hiding the window to the tray as a
			// user close does.
			Environment.Exit(0);
		}
		/// <summary>
		/// Under Mono a change of ShowInTaskbar recreates the window, and the new window stacks its
		/// controls in reverse, so the last page and the sidebar's grid cover the rest. A hidden X
		/// window has no taskbar entry anyway, so there it is left as it is.
		/// </summary>
		static readonly bool RunsOnMono = null != Type.GetType("Mono.Runtime");
		/// <summary>
		/// Only user closes are cancelled, and shutdown and other close reasons proceed normally.
		/// The form is left minimized and hidden, the states that the tray double-click restores from.
		/// </summary>
		private void OnCancelNotClose(object sender, FormClosingEventArgs e)
		{
			if (CloseReason.UserClosing == e.CloseReason)
			{
				e.Cancel = true;
				WindowState = FormWindowState.Minimized;
				this.Hide();
				if (!RunsOnMono)
				{
					this.ShowInTaskbar = false;
				}
				this.notifyIcon1.Visible = true;
			}
		}


		/// <summary>
		/// This restores from the minimized state that hiding to the tray leaves, and from the tray
		/// itself, since Mono reads a hidden window's state back as Normal.
		/// </summary>
		private void NotifyIcon1MouseDoubleClick(object sender, EventArgs e)
		{
			if (FormWindowState.Minimized == this.WindowState || !this.Visible)
			{
				this.Show();
				this.WindowState = FormWindowState.Normal;
				this.Activate();
				if (!RunsOnMono)
				{
					this.ShowInTaskbar = true;
				}
			}
		}
		/// <summary>
		/// Returns all six sidebar labels to the base colour, so each click handler can then
		/// highlight just its own label with (76, 92, 118).
		/// </summary>
		private void resetColor()
        {
			this.discoverLbl.BackColor = Color.FromArgb(35, 44, 58);
            this.featurelbl.BackColor = Color.FromArgb(35, 44, 58);
            this.infoLbl.BackColor = Color.FromArgb(35, 44, 58);
			this.photoshoplbl.BackColor = Color.FromArgb(35, 44, 58);
			this.premierelb1.BackColor = Color.FromArgb(35, 44, 58);
			this.captureonelbl.BackColor = Color.FromArgb(35, 44, 58);
		}
		/// <summary>
		/// Raises both arrows above the page just brought to the front; without it the newly raised
		/// page would cover them.
		/// </summary>
		private void BtnBeFront()
        {
			this.nextpageBtn.BringToFront();
			this.previousPageBtn.BringToFront();
        }



		private void discoverLbl_Click(object sender, EventArgs e)
        {
			this.resetColor();
			this.discoverLbl.BackColor = Color.FromArgb(76, 92, 118);
			
			discoverlist[Discover_current_page].BringToFront();
			// The Discover arrows are hidden, since its list has only the one page.
			whitchlabl = "Discover";

			this.nextpageBtn.Visible = false;
			this.previousPageBtn.Visible = false;
			BtnBeFront();
		}
		/// <summary>
		/// Shows the section's current page and sets the arrows from its index: at 0 only next, at
		/// 3 only previous, in between both; the three program handlers below follow the same rule
		/// for their own lists.
		/// </summary>
		private void featurelbl_Click(object sender, EventArgs e)
        {
			this.resetColor();
			this.featurelbl.BackColor = Color.FromArgb(76, 92, 118);
			featurepagelist[currentIndex].BringToFront();
			whitchlabl = "Feature";
			if (0 == currentIndex)
			{
				nextpageBtn.Visible = true;
				previousPageBtn.Visible = false;
			}
			else if (3 == currentIndex)
			{
				nextpageBtn.Visible = false;
				previousPageBtn.Visible = true;
			}
			else
			{
				nextpageBtn.Visible = true;
				previousPageBtn.Visible = true;
			}
			BtnBeFront();
		}

		/// <summary>
		/// Information is a single page and sets no section key, so only the arrows are hidden.
		/// </summary>
		private void infoLbl_Click(object sender, EventArgs e)
        {
			this.resetColor();
			this.infoLbl.BackColor = Color.FromArgb(76, 92, 118);

			this.informationpage1.BringToFront();
			BtnBeFront();
			nextpageBtn.Visible = false;
			previousPageBtn.Visible = false;
		}

		

		private void photoshoplbl_Click(object sender, EventArgs e)
		{
			this.resetColor();
			this.photoshoplbl.BackColor = Color.FromArgb(76, 92, 118);
			photoshoppagelist[photoshoppageIndex].BringToFront();
			whitchlabl = "Photoshop";
			if (0 == photoshoppageIndex)
            {
				nextpageBtn.Visible = true;
				previousPageBtn.Visible = false;
			}
			else if (3 == photoshoppageIndex)
            {
				nextpageBtn.Visible = false;
				previousPageBtn.Visible = true;
			}
			else
            {
				nextpageBtn.Visible = true;
				previousPageBtn.Visible = true;
			}
			BtnBeFront();
		}

		private void premierelb1_Click(object sender, EventArgs e)
		{
			this.resetColor();
			this.premierelb1.BackColor = Color.FromArgb(76, 92, 118);
			premierepagelist[premierepageIndex].BringToFront();
			whitchlabl = "Premiere";
			if (0 == premierepageIndex)
			{
				nextpageBtn.Visible = true;
				previousPageBtn.Visible = false;
			}
			else if (3 == premierepageIndex)
			{
				nextpageBtn.Visible = false;
				previousPageBtn.Visible = true;
			}
			else
			{
				nextpageBtn.Visible = true;
				previousPageBtn.Visible = true;
			}
			BtnBeFront();
		}

		private void captureonelbl_Click(object sender, EventArgs e)
		{
			this.resetColor();
			this.captureonelbl.BackColor = Color.FromArgb(76, 92, 118);
			captureonepagelist[captureoneIndex].BringToFront();
			whitchlabl = "CaptureOne";
			if (0 == captureoneIndex)
			{
				nextpageBtn.Visible = true;
				previousPageBtn.Visible = false;
			}
			else if (3 == captureoneIndex)
			{
				nextpageBtn.Visible = false;
				previousPageBtn.Visible = true;
			}
			else
			{
				nextpageBtn.Visible = true;
				previousPageBtn.Visible = true;
			}
			BtnBeFront();
		}
		/// <summary>
		/// Moves the index forward by one up to 3 and sets the arrows; for example 2 becomes 3,
		/// which hides next, while 0 becomes 1 and shows both arrows.
		/// </summary>
		private void NextPageBtnAction(ref int whitchpage)
		{
			// At 3 the index stays put, so a click at the last page cannot run past the four-page
			// list.
			if (3 > whitchpage)
			{
				whitchpage++;
			}
			if (3 == whitchpage)
			{
				nextpageBtn.Visible = false;
			}
			else
			{
				nextpageBtn.Visible = true;
				previousPageBtn.Visible = true;
			}
		}
		/// <summary>
		/// Steps the selected section's index through NextPageBtnAction and shows the page at the
		/// new index.
		/// </summary>
		private void nextpageBtn_Click(object sender, EventArgs e)
		{
			if ("Discover" == whitchlabl)
			{
				NextPageBtnAction(ref Discover_current_page);
				discoverlist[Discover_current_page].BringToFront();
			}
			else if ("Feature" == whitchlabl)
			{
				NextPageBtnAction(ref currentIndex);
				featurepagelist[currentIndex].BringToFront();
			}
			else if("Premiere" == whitchlabl)
			{
				NextPageBtnAction(ref premierepageIndex);
				premierepagelist[premierepageIndex].BringToFront();
			}
			else if ("CaptureOne" == whitchlabl)
			{
				NextPageBtnAction(ref captureoneIndex);
				captureonepagelist[captureoneIndex].BringToFront();
			}
			else
			{
				NextPageBtnAction(ref photoshoppageIndex);
				photoshoppagelist[photoshoppageIndex].BringToFront();
			}
			BtnBeFront();
		}
		/// <summary>
		/// Mirror of NextPageBtnAction: moves the index back by one down to 0, and reaching 0 hides
		/// previous; for example 1 becomes 0 and previous disappears.
		/// </summary>
		private void PreviousPageBtnAction(ref int whitchpage)
		{
			if (0 < whitchpage)
			{
				whitchpage--;
			}
			if (0 == whitchpage)
			{
				previousPageBtn.Visible = false;
			}
			else
			{
				previousPageBtn.Visible = true;
				nextpageBtn.Visible = true;
			}
		}
		/// <summary>
		/// Steps the selected section's index back through PreviousPageBtnAction and shows the page
		/// at the new index.
		/// </summary>
		private void previousPageBtn_Click(object sender, EventArgs e)
		{
			if ("Discover" == whitchlabl)
			{
				PreviousPageBtnAction(ref Discover_current_page);
				discoverlist[Discover_current_page].BringToFront();
			}
			else if ("Feature" == whitchlabl)
			{
				PreviousPageBtnAction(ref currentIndex);
				featurepagelist[currentIndex].BringToFront();
			}
			else if ("Premiere" == whitchlabl)
			{
				PreviousPageBtnAction(ref premierepageIndex);
				premierepagelist[premierepageIndex].BringToFront();
			}
			else if ("CaptureOne" == whitchlabl)
			{
				PreviousPageBtnAction(ref captureoneIndex);
				captureonepagelist[captureoneIndex].BringToFront();
			}
			else
			{
				PreviousPageBtnAction(ref photoshoppageIndex);
				photoshoppagelist[photoshoppageIndex].BringToFront();
			}
			BtnBeFront();
		}

		/// <summary>
		/// Toggles integration, using the item's Checked flag as the current state.
		/// </summary>
		private void colorProIntegrateToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (!colorProIntegrateToolStripMenuItem.Checked)
			{
				// If the device cannot be initialized, the method returns before any state changes
				// and the item stays unticked.
				if (!wheel.InitializeColorWheel())
                {
					MessageBox.Show(contextMenuStrip1, "ColorProWheel not connected!", "USB Cable not connected!", MessageBoxButtons.OK);
					return;
				}
				this.Cursor = Cursors.WaitCursor;
				wheel.OpenColorWheel();
				if (false == wheel.StartColorWheel())
				{
					// An OK-only box returns OK, so a failed start always returns here, with the wheel
					// closed again and the item still unticked.
					var result = MessageBox.Show(contextMenuStrip1, "Please close vDisplayManager", "Hub is busy!", MessageBoxButtons.OK);
					if (DialogResult.OK == result)
                    {
						wheel.CloseColorWheel();
						this.Cursor = Cursors.Default;
						return;
                    }
				}
				// Reached only after a successful start; the item is ticked last, once the hook is
				// installed.
				wheel.AddThreadPool();
				this.Cursor = Cursors.Default;
				this.AutoColorProIntegrate(true);
				colorProIntegrateToolStripMenuItem.Checked = true;
			}
			else
			{
				// Turning off stops and closes the wheel, removes the hook, sets the mode to
				// "none" and unticks and uncolours all three program items.
				this.Cursor = Cursors.WaitCursor;
				wheel.StopColorWheel();
				wheel.CloseColorWheel();
				this.Cursor = Cursors.Default;
				this.AutoColorProIntegrate(false);
				wheel.SetColorWheelSupportMode("none");
				colorProIntegrateToolStripMenuItem.Checked = false;
				photoshopToolStripMenuItem.Checked = false;
				photoshopToolStripMenuItem.ForeColor = Color.Black;
				photoshopToolStripMenuItem.BackColor = Color.White;
				premiereToolStripMenuItem.Checked = false;
				premiereToolStripMenuItem.ForeColor = Color.Black;
				premiereToolStripMenuItem.BackColor = Color.White;
				captureOneToolStripMenuItem.Checked = false;
				captureOneToolStripMenuItem.ForeColor = Color.Black;
				captureOneToolStripMenuItem.BackColor = Color.White;
			}

		}

        /// <summary>
        /// Works like a radio choice: it acts only when the item is unticked, sets the device mode,
        /// ticks and colours this item and clears the other two; clicking a ticked item does
        /// nothing. The two handlers below follow the same pattern.
        /// </summary>
        private void photoshopToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if(!photoshopToolStripMenuItem.Checked)
            {
				wheel.SetColorWheelSupportMode("Photoshop");
				photoshopToolStripMenuItem.Checked = true;
				photoshopToolStripMenuItem.ForeColor = Color.ForestGreen;
				photoshopToolStripMenuItem.BackColor = Color.LightSkyBlue;

				premiereToolStripMenuItem.Checked = false;
				premiereToolStripMenuItem.ForeColor = Color.Black;
				premiereToolStripMenuItem.BackColor = Color.White;

				captureOneToolStripMenuItem.Checked = false;
				captureOneToolStripMenuItem.ForeColor = Color.Black;
				captureOneToolStripMenuItem.BackColor = Color.White;
			}
		}

		private void premiereToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (!premiereToolStripMenuItem.Checked)
			{
				wheel.SetColorWheelSupportMode("Premiere");
				premiereToolStripMenuItem.Checked = true;
				premiereToolStripMenuItem.ForeColor = Color.ForestGreen;
				premiereToolStripMenuItem.BackColor = Color.LightSkyBlue;

				photoshopToolStripMenuItem.Checked = false;
				photoshopToolStripMenuItem.ForeColor = Color.Black;
				photoshopToolStripMenuItem.BackColor = Color.White;

				captureOneToolStripMenuItem.Checked = false;
				captureOneToolStripMenuItem.ForeColor = Color.Black;
				captureOneToolStripMenuItem.BackColor = Color.White;
			}
		}

		private void captureOneToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (!captureOneToolStripMenuItem.Checked)
			{
				wheel.SetColorWheelSupportMode("CaptureOne");
				captureOneToolStripMenuItem.Checked = true;
				captureOneToolStripMenuItem.ForeColor = Color.ForestGreen;
				captureOneToolStripMenuItem.BackColor = Color.LightSkyBlue;

				photoshopToolStripMenuItem.Checked = false;
				photoshopToolStripMenuItem.ForeColor = Color.Black;
				photoshopToolStripMenuItem.BackColor = Color.White;

				premiereToolStripMenuItem.Checked = false;
				premiereToolStripMenuItem.ForeColor = Color.Black;
				premiereToolStripMenuItem.BackColor = Color.White;
			}
		}

		/// <summary>
		/// Matches SendKeyToDevice's signature, so the handler can be marshalled to the UI thread
		/// with Invoke.
		/// </summary>
		private delegate void ColorProWheelUIControl(object sender, EventArgs e);

		/// <summary>
		/// Handles device events: "wheelclose" means the device went away; any other message is
		/// passed to SendKeys as a key string.
		/// </summary>
		void SendKeyToDevice(object sender, EventArgs e)
		{
			if ("wheelclose" == (e as ColorWheelEventArgs).Message)
            {
				// Invoke runs the handler again on the UI thread and blocks the calling thread
				// until it finishes, including the message box.
				if (InvokeRequired)
				{
					this.Invoke(new ColorProWheelUIControl(SendKeyToDevice), new object[] { sender, e });
					return;
				}
				// Cancels the device work token, looping until its flag reads as cancelled.
				while (!wheel.cancelWorkToken.IsCancellationRequested)
				{
					wheel.cancelWorkToken.Cancel();
				}
				DialogResult resutl = MessageBox.Show(contextMenuStrip1, "ColorProWheel not connected!", "USB Cable not connected!", MessageBoxButtons.OK);
				// With integration ticked, PerformClick runs the turn-off branch of
				// colorProIntegrateToolStripMenuItem_Click. That branch stops and closes the wheel, removes
				// the hook and clears the program ticks.
				if (DialogResult.OK == resutl)
                {
					this.colorProIntegrateToolStripMenuItem.PerformClick();
				}
			}
			else
            {
				// Runs on the thread that raised the event and types into whatever window has
				// focus, so it reaches the program in front.
				System.Windows.Forms.SendKeys.SendWait((e as ColorWheelEventArgs).Message);
			}
				
		}

		
		private void contactSupportToolStripMenuItem_Click(object sender, EventArgs e)
		{
			softnetwork.ConnectNetUrl(whichurl.ContactSupport);
		}

		/// <summary>
		/// Same check and prompt as at startup, but here a notice is also shown when no update is
		/// found.
		/// </summary>
		private void updateToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (softnetwork.IsNeedUpdate())
			{
				DialogResult result = MessageBox.Show(contextMenuStrip1, "Do you want to download latest version ?", "Software update", MessageBoxButtons.YesNo);
				if (DialogResult.Yes == result)
				{
					softnetwork.OpenUrl();
				}
			}
			else
			{
				MessageBox.Show(contextMenuStrip1, "Current version is latest", "Software update", MessageBoxButtons.OK);
			}
		}
		/// <summary>
		/// Returns the culture name of the current keyboard input language, for example "en-US".
		/// </summary>
		private string GetCultureType()
		{
			return InputLanguage.CurrentInputLanguage.Culture.Name;
		}
		public void SetProgramToForeground(string programname)
		{
			// GetProcessesByName takes the process name without the ".exe" extension; when nothing
			// matches, the array is empty and the method does nothing.
			Process [] processes = 
			System.Diagnostics.Process.GetProcessesByName(programname);
			if (processes.FirstOrDefault() != null)   //判断即将打开的进程实例是否已存在  
			{
				//如果可以获取,说明已经有实例在运行了  
				IntPtr p = processes.FirstOrDefault().MainWindowHandle;

				ShowWindowAsync(p, 3);//SW_SHOWMAXIMIZED   

				SetForegroundWindow(p); //调用该函数,把已运行的窗口显示在最前方 (将指定的窗口设置到前台，并且激活该窗口。键盘输入转向该窗口，并为用户改各种可视的记号。系统给创建前台窗口的线程分配的权限稍高于其他线程。) 
			}
		}
		/// <summary>
		/// This returns the front window's program key, taken from its process name. It returns ""
		/// when the lookup fails and null for any other program. The tests are
		/// case-sensitive substrings checked in order, so a name holding both "Photoshop" and
		/// "Premiere" maps to Photoshop.
		/// </summary>
		string GetActiveProgram()
		{
			IntPtr hwnd = GetForegroundWindow(); //get_foreground_window

			// No foreground window, for example while focus is changing, yields "", which
			// WinEventProc treats as no match.
			if (IntPtr.Zero == hwnd)
			{
				return "";
			}
			int pid = -1;
			int thread_id = GetWindowThreadProcessId(hwnd, out pid);
			if (-1 == thread_id || -1 == pid)
			{
				return "";
			}
			// ProcessName is the executable name without its extension, and the tests below match
			// parts of it.
			Process p = Process.GetProcessById(pid);
			if (null == p ||
				null == p.ProcessName)
			{
				return "";
			}
			if (p.ProcessName.Contains("Photoshop"))
            {
				return "Photoshop";
			}
			else if (p.ProcessName.Contains("Premiere"))
            {
				return "Premiere";
			}
			else if (p.ProcessName.Contains("CaptureOne"))
			{
				return "CaptureOne";
			}
			else
            {
				return null;
            }
		}
		/// <summary>
		/// Installs the foreground hook when is_turn_on is true and removes the handle in m_hhook
		/// otherwise.
		/// </summary>
		void AutoColorProIntegrate(bool is_turn_on)
		{
			if(is_turn_on)
            {
				// The delegate is kept in a field so it is not garbage-collected while native code
				// still holds a pointer to it.
				dele = WinEventProc;
				// Watches only foreground changes in every process and thread (both ids 0); with
				// the out-of-context flag the callback is delivered through the message loop of
				// this thread, the UI thread here.
				m_hhook = SetWinEventHook(EVENT_SYSTEM_FOREGROUND, EVENT_SYSTEM_FOREGROUND, IntPtr.Zero, dele, 0, 0, WINEVENT_OUTOFCONTEXT);
			}
            else
            {
				UnhookWinEvent(m_hhook);
			}
		}
		WinEventDelegate dele = null;
		internal delegate void WinEventDelegate(IntPtr hWinEventHook, int eventType,
		   IntPtr hwnd, int idObject, int idChild, int dwEventThread, int dwmsEventTime);
		/// <summary>
		/// Called on each foreground change; it sets the mode of the program that came to the front
		/// and leaves the mode alone for any other program.
		/// </summary>
		void WinEventProc(IntPtr hWinEventHook, int eventType, IntPtr hwnd, int idObject, int idChild, int dwEventThread, int dwmsEventTime)
		{
			if(EVENT_SYSTEM_FOREGROUND != eventType)
            {
				return;
            }
			string activeProgram = GetActiveProgram();
			if(null != activeProgram)
            {
				if (activeProgram.Contains("Photoshop"))
				{
					photoshopToolStripMenuItem_Click(this, EventArgs.Empty);
					// The mode is set again even when the item was already ticked, because the
					// click handler does nothing in that case.
					wheel.SetColorWheelSupportMode("Photoshop");
				}
				else if (activeProgram.Contains("Premiere"))
				{
					premiereToolStripMenuItem_Click(this, EventArgs.Empty);
					wheel.SetColorWheelSupportMode("Premiere");
				}
				else if (activeProgram.Contains("CaptureOne"))
				{
					captureOneToolStripMenuItem_Click(this, EventArgs.Empty);
					wheel.SetColorWheelSupportMode("CaptureOne");
				}
			}
		}

		[DllImport("user32.dll")]
		public static extern bool GetCursorPos(ref Point lpPoint);

		/// <summary>
		/// On a right-button release the tray's context menu is shown and raised above other
		/// windows.
		/// </summary>
		void OnNotifyIconClicked(object sender, MouseEventArgs e)
		{
			if (MouseButtons.Right == e.Button)
			{
				this.notifyIcon1.ContextMenuStrip.Show();
				this.notifyIcon1.ContextMenuStrip.BringToFront();
			}
		}
		/// <summary>
		/// Opens the Software submenu beside the tray menu, at the cursor height less one item
		/// height; for example, cursor Y 900 and item height 22 place it at 878.
		/// </summary>
		void OnToolStripMenuItemDropDownOpening(object sender, EventArgs e)
        {
			// AutoClose is turned off while the submenu is shown and turned back on afterwards.
			this.toolStripMenuItem1.DropDown.AutoClose = false;
			Point ptMenu = new Point(0, 0);
			GetCursorPos(ref ptMenu);
			this.toolStripMenuItem1.Dock = DockStyle.Top;
			this.toolStripMenuItem1.DropDown.Show(this.notifyIcon1.ContextMenuStrip.Right, ptMenu.Y - this.toolStripMenuItem1.Height);
			this.toolStripMenuItem1.DropDown.AutoClose = true;
			this.toolStripMenuItem1.DropDown.BringToFront();
        }
    }
}
