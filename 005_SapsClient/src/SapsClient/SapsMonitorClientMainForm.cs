/*
 * Hosts the patient monitor control in a window and ties it to a login manager's connection life
 * cycle. The constructor starts a splash timer, embeds the monitor control and hooks
 * ConnectionObtained; Load waits for the splash time to pass, logs in, then starts the connection
 * poll timer, whose designer interval is 2000 ms. When OnReconnect is called, a modal dialog lets
 * the user exit, reconnect or reselect, and a changed session or a reselection starts the program
 * again. Window size, position, state and full-screen mode are stored in user settings when
 * closing and when entering full screen, and applied again once a connection is obtained. The
 * close handler ends by killing the current process.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NetClientLib;
using System.Timers;
using System.Reflection;
using System.Collections.Specialized;
using System.Diagnostics;

namespace  SapsClient
{
	using ZalrevelUserControls;
	using Microsoft.Win32;
	using NetClientLib;
	using System.Globalization;
	using Properties = SapsMonitorClient.Properties;

	


	public partial class SapsMonitorClientMainForm : Form, IControlForm
	{
		/// <summary>
		/// Application settings read once in the constructor; Load reads the connectAtStartup key
		/// from them.
		/// </summary>
		NameValueCollection allAppSettings;
		/// <summary>
		/// Read only by UndockMe; while false, no split panel is collapsed there.
		/// </summary>
		bool autoExpand;
		private MonitorClientLoginManager monitorClientLoginManager;
		private MFCPatientMonitorControl mfcPatientMonitorControl;
		/// <summary>
		/// Non-null while OnReconnect is showing its dialog, so a second call returns at once.
		/// </summary>
		private ZalrevelUserControls.LoginManagers.ReconnectDialog reconnectDialog = null;
		private ZalrevelUserControls.Splash splash;
		/// <summary>
		/// A System.Timers.Timer, so its Elapsed handler runs on a thread-pool thread, not the UI
		/// thread.
		/// </summary>
		private System.Timers.Timer splashTimer;
		private bool hideSplash = false;
		private int splashDisplayTime = 5000;
		/// <summary>
		/// Session ID stored before reconnecting and compared after a successful reconnect to
		/// detect that the session changed.
		/// </summary>
		private int lastSessionID = 0;

		public SapsMonitorClientMainForm()
		{
			InitializeComponent();
			this.allAppSettings = System.Configuration.ConfigurationManager.AppSettings;

			this.splash = new ZalrevelUserControls.Splash(Properties.Resources.splash_pm);
			this.splashTimer = new System.Timers.Timer(this.splashDisplayTime);
			this.splashTimer.Elapsed += new ElapsedEventHandler(this.splashTimer_Elapsed);
			this.splashTimer.Enabled = true;

			this.mfcPatientMonitorControl = new MFCPatientMonitorControl();
			this.mfcPatientMonitorControl.Dock = DockStyle.Fill;
			this.monitorPanel.Controls.Add(this.mfcPatientMonitorControl);

			// The login manager gets this form as its IControlForm, and its ConnectionObtained
			// event applies the window layout.
			this.monitorClientLoginManager = new MonitorClientLoginManager(this);
			this.monitorClientLoginManager.ConnectionObtained += new MonitorClientLoginManager.ConnectionObtainedHandler(this.ConnectionObtained);
			ObsaVex.Util.MainForm = this;
		}

		#region Form methods

		private void splashTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			// Disabling the timer in its own handler makes it fire only once, about
			// splashDisplayTime (5000) ms after construction.
			splashTimer.Enabled = false;
			hideSplash = true;
		}
		private void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void SapsMonitorClientMainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				// Settings are saved first; a failure is ignored so the shutdown steps below still
				// run.
				saveWindowState();
			}
			catch (Exception)
			{
			}

			this.connectionPollTimer.Enabled = false;
			// The hidden form is moved to the primary screen's bottom-right corner while the
			// monitor control prepares to close, then its location is put back.
			this.Hide();
			Point savedLocation = this.Location;
			this.Location = new Point(Screen.PrimaryScreen.Bounds.Right, Screen.PrimaryScreen.Bounds.Bottom);
			this.mfcPatientMonitorControl.prepareToClose();
			this.Location = savedLocation;
			if (this.monitorClientLoginManager != null)
				this.monitorClientLoginManager.Disconnect();

			NetClientManager.sGet().terminateClient();
			// Killing the process ends the program as soon as this handler finishes its work,
			// which is why restart() starts the new process before Close is called.
			Process.GetCurrentProcess().Kill();
		}

		private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// If reading version data fails, the dialog still opens, with an empty version string
			// and the date left at DateTime(0).
			DateTime newTime = new DateTime(0);
			string subVersionStr = "";

			try
			{
				int build = Assembly.GetExecutingAssembly().GetName().Version.Build;
				int revision = Assembly.GetExecutingAssembly().GetName().Version.Revision;
				Assembly asm = System.Reflection.Assembly.GetExecutingAssembly();
				System.Diagnostics.FileVersionInfo viFI = System.Diagnostics.FileVersionInfo.GetVersionInfo(asm.Location);
				subVersionStr = viFI.ProductMajorPart + "." + viFI.ProductMinorPart + " " + this.GetVersionAndBuildInfoFromFile();

				IFormatProvider culture = new System.Globalization.CultureInfo("en-US", true);
				// The build date is the base plus Build days and Revision times two seconds; for
				// example build 100 and revision 21600 add 100 days and 43200 seconds (12 hours).
				newTime = DateTime.Parse("1/1/2000 00:00:00", culture);
				TimeSpan toAdd = new TimeSpan(build, 0, 0, revision * 2, 0);
				newTime += toAdd;
			}
			catch (Exception exc)
			{
				MessageBox.Show(
					NetParamLibCS.CultureConverter.translate("Error retrieving About dialog information") +
						Environment.NewLine + exc.Message);
			}

			ObsaVex.LicenseManager licenseManager = new ObsaVex.LicenseManager(false);
			string licenseInfo = licenseManager.GetLicenseInformation();
			string machineId = licenseManager.GetMachineId();

			ZalrevelUserControls.AboutDialog ad =
				new ZalrevelUserControls.AboutDialog("Patient Monitor", "Version: "+ subVersionStr, machineId, licenseInfo, newTime);
			ad.ShowDialog();
		}

		private void SapsMonitorClientMainForm_Load(object sender, EventArgs e)
		{
			// Blocks the UI thread in 100 ms steps until the splash timer sets hideSplash.
			while (!hideSplash)
			{
				System.Threading.Thread.Sleep(100);
			}

			this.splash.CloseSplash();
			bool loginSuccessful;
			// bool.Parse throws if the key is missing or is not "true" or "false" (case ignored);
			// the two branches differ only in the argument passed to login.
			if (bool.Parse(this.allAppSettings["connectAtStartup"]))
			{
				loginSuccessful = this.monitorClientLoginManager.login(true);
			}
			else
			{
				loginSuccessful = this.monitorClientLoginManager.login(false);
			}

			// Close runs FormClosing, which saves the window state and kills the process, so the
			// return is reached only if closing is cancelled.
			if (!loginSuccessful)
			{
				this.Close();
				return;
			}

			// Polling starts only after a successful login, and the login manager is then told the
			// connection from the shared client manager is established.
			connectionPollTimer.Enabled = true;
			this.monitorClientLoginManager.ConnectionEstablished(NetClientLib.NetClientManager.sGet());
		}

		#endregion

		#region Undocker
		public void UndockMe(UndockedControlForm undockedControlForm)
		{
			IGenericUserControl undockedChartDataGridUserControl = undockedControlForm.GetGenericUserControl();

			// When a control leaves a SplitContainer, the half left with no controls is collapsed
			// so the other half fills the space.
			if (this.autoExpand && undockedChartDataGridUserControl.OriginalControl.Parent.GetType().Equals(typeof(SplitContainer)))
			{
				SplitContainer splitContainer = (SplitContainer)undockedChartDataGridUserControl.OriginalControl.Parent;

				if (splitContainer.Panel1.Controls.Count == 0)
				{
					splitContainer.Panel1Collapsed = true;
				}
				else if (splitContainer.Panel2.Controls.Count == 0)
				{
					splitContainer.Panel2Collapsed = true;
				}
			}
			// Make a placeholder Menu Item for the Window Menu
			ToolStripMenuItem placeholderMenuItem = new ToolStripMenuItem();

			// Give it the same name as the GUC so it can be found later
			placeholderMenuItem.Name = undockedChartDataGridUserControl.Name;

			// Give the menu strip item the GUC's translated name
			placeholderMenuItem.Text = undockedChartDataGridUserControl.DisplayName;

			// Add a menu strip item that will "unhide" the location where the control went before
			placeholderMenuItem.Click += undockedControlForm.BringToFront;
		}

		#endregion

		#region HMDC stuff


		private void connectionPollTimer_Tick(object sender, EventArgs e)
		{
			// Checks are skipped while a login is in progress.
			if (monitorClientLoginManager.isLoggingIn())
				return;

			// The timer is stopped during the check and restarted after it, so the next 2000 ms
			// interval counts from the end of each check.
			this.connectionPollTimer.Enabled = false;
			if (!NetClientManager.sGet().isServerConnectionOk())
				NetDataLib.ClientWarningManager.get().reportTrace("The connection to the server was lost (periodical check)");

			this.connectionPollTimer.Enabled = true;
		}

		private void removeLastConnection()
		{
			RegistryKey reg = Registry.CurrentUser;
			using (RegistryKey key = reg.OpenSubKey("Software\\Zalrevel Medical\\Patient Monitor\\LastConnection", true))
			{
				if (key != null)
				{
					// Passing false makes a missing value a no-op instead of an error; a missing
					// key is skipped by the null check.
					key.DeleteValue("SimulatorName", false);
					key.Close();
				}
			}
			reg.Close();
		}

		public void OnReconnect()
		{
			if (this.reconnectDialog != null) // We can end up called more that once
				return;

			try
			{
				bool retry = true;
				// The session ID is taken before the client is stopped so it can be compared after
				// reconnecting.
				this.lastSessionID = ObsaVex.SessionManager.get().getLastStartedSimulationID();
				NetClientManager.sGet().stopClient();
				// The dialog is shown again only when the user chose to reconnect and reconnect()
				// returned false.
				do
				{
					this.reconnectDialog = new ZalrevelUserControls.LoginManagers.ReconnectDialog();
					this.reconnectDialog.mApplicationType = "Patient Monitor";
					Application.DoEvents();
					//Makes the reconnect dialog act as "modal" and blocks interaction with the client.
					this.reconnectDialog.ShowDialog(this);
					Application.DoEvents();
					// On this path reconnectDialog is left set, so any later call returns at once
					// while the form closes.
					if (reconnectDialog.mExitApp)
					{
						retry = false;
						this.Close();
						return;
					}
					else if (!reconnectDialog.mReselectManikin && monitorClientLoginManager.reconnect())
					{
						// A different session after reconnecting clears the stored connection and
						// starts the program again instead of resuming.
						if (ObsaVex.SessionManager.get().getCurrentSimulationID() != this.lastSessionID)
						{
							this.removeLastConnection();
							MessageBox.Show(SapsCommonResources.Translator.gettextTranslate("SessionHasChangedWillRestart"), SapsCommonResources.Translator.gettextTranslate("SessionHasChanged"), MessageBoxButtons.OK);
							this.restart();
							this.Close();
							Environment.Exit(0);
							return;
						}

						// Same session: the field is cleared so a later connection loss can show
						// the dialog again, old jobs are re-added and the curves resynchronized.
						retry = false;
						this.reconnectDialog = null;
						NetClientManager.sGet().addOldJobs();
						this.mfcPatientMonitorControl.synchronizeCurves();
						return;
					}
					else if (reconnectDialog.mReselectManikin)
					{
						this.removeLastConnection();
						retry = false;
						this.restart();
						Environment.Exit(0);
						return;
					}
				}
				while (retry);
			}
			catch (Exception e)
			{
				// Errors are reported, and the field is then cleared so a later call can retry.
				NetDataLib.ClientWarningManager.get().reportException(e);
			}

			this.reconnectDialog = null;
		}

		/// <summary>
		/// Starts the program again with the same start arguments. (Application.Restart closes the
		/// forms first, and this form's FormClosing ends the process before the new one starts.)
		/// </summary>
		private void restart()
		{
			string[] startArgs = Environment.GetCommandLineArgs();
			// Index 0 is the executable path and is skipped; for example "app.exe -a b" passes "-a
			// b" to the new process.
			Process.Start(Application.ExecutablePath, string.Join(" ", startArgs, 1, startArgs.Length - 1));
		}

		private void ShowHelp()
		{
			string documentKey = "patientMonitorHelp";

			string docExecPath = "";
			try
			{
				// LaunchPath is tried first; if it is missing, the exe name is joined to Path. An
				// absent key leaves the help viewer unopened.
				RegistryKey key = Registry.LocalMachine.OpenSubKey("Software\\Zalrevel Medical\\Zalrevel Documentation Viewer", false);
				docExecPath = key.GetValue("LaunchPath").ToString();
			}
			catch
			{
				RegistryKey key = Registry.LocalMachine.OpenSubKey("Software\\Zalrevel Medical\\Zalrevel Documentation Viewer", false);
				if (key == null)
					return;
				docExecPath = System.IO.Path.Combine(key.GetValue("Path").ToString(), "DocumentationViewer.exe");
			}

			// The viewer receives one argument, "doc=patientMonitorHelp".
			string arguments = "doc=" + documentKey;

			ProcessStartInfo startInfo = new ProcessStartInfo();
			startInfo.FileName = docExecPath;
			startInfo.Arguments = arguments;

			Process.Start(startInfo);
		}

		private void helpToolStripMenuItem_Click_1(object sender, EventArgs e)
		{
			this.ShowHelp();
		}

		public void OnSelectNewManikin()
		{
			this.monitorClientLoginManager.reselectManikin();
		}

		//Catch WM_MYHELP and then call ShowHelp()
		protected override void WndProc(ref Message m)
		{
			// The three private messages run help, the full-screen toggle and the labs dialog; the
			// right-click message opens the context menu only in borderless mode and otherwise
			// gets default handling.
			int message = m.Msg;
			switch (message)
			{
				case (WM_MYHELP):
					this.ShowHelp();
					break;
				case (WM_FULLSCREEN):
					this.fullScreenToolStripMenuItem_Click(null, null);
					break;
				case (WM_SHOWLABSDIALOG):
					this.mfcPatientMonitorControl.PMShowLabsDialog();
					break;
				case (WM_TaskbarRClick):
					if (this.FormBorderStyle == FormBorderStyle.None)
					{
						Point mousePoint = Cursor.Position;
						
						// Screen coordinates become form-relative and are moved up by one menu
						// item height; for example cursor (500, 300), form at (0, 0) and item
						// height 22 give (500, 278).
						int x = mousePoint.X - this.Location.X;
						int y = mousePoint.Y - this.Location.Y - this.exitToolStripMenuItem1.Height;

						Point resultPoint = new Point(x, y);

						this.contextMenuStrip1.Show(this, resultPoint);
					}
					else
						base.WndProc(ref m);
					break;
				default:
					base.WndProc(ref m);
					break;
			}

		}

		public const int WM_TaskbarRClick = 0x313;
		public const int WM_USER = 0x0400;
		/// <summary>
		/// WM_USER is the Windows base for application messages, so these three are 0x605, 0x606
		/// and 0x607.
		/// </summary>
		public const int WM_MYHELP = WM_USER + 0x205;
		public const int WM_FULLSCREEN = WM_USER + 0x206;
		public const int WM_SHOWLABSDIALOG = WM_USER + 0x207;

		private string GetVersionAndBuildInfoFromFile()
		{
			// Returns "N/A" if the file is absent, has fewer than two space-separated tokens on
			// its first line, or cannot be read; an empty file makes ReadLine return null, and the
			// exception is caught.
			string filePath = Application.StartupPath + @"\ver.txt";
			string verstr = "N/A";
			if (File.Exists(filePath))
			{
				try
				{
					using (StreamReader sr = new StreamReader(filePath))
					{
						string line = sr.ReadLine();
						string[] parts = line.Split(' ');

						// The result is the first token if it starts with "Build", otherwise the
						// first two tokens if the second does; for example "1.2 Build345 x" gives
						// "1.2 Build345".
						if (parts.Length > 1)
						{
							if (parts[0].IndexOf("Build") == 0)
							{
								verstr = parts[0];
							}
							else if (parts[1].IndexOf("Build") == 0)
							{
								verstr = parts[0] + " " + parts[1];
							}
						}
					}
				}
				catch (Exception e)
				{
					Console.WriteLine(e);
				}

			}
			return verstr;
		}


		#endregion HMDC Stuff
		private void fullScreenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Borderless means full screen: leaving restores the menu and saved size and location
			// but not the saved window state; entering saves the current layout first.
			if (this.FormBorderStyle == FormBorderStyle.None)
			{
				this.FormBorderStyle = FormBorderStyle.Sizable;
				this.menuStrip1.Visible = true;
				this.restoreWindowState(false);
			}
			else
			{
				this.saveWindowState();

				this.FormBorderStyle = FormBorderStyle.None;
				// The whole Bounds of the form's current screen is used, not WorkingArea, so the
				// window also covers the taskbar area.
				Screen s = Screen.FromControl(this);
				this.Left = s.Bounds.Left;
				this.Top = s.Bounds.Top;
				this.Width = s.Bounds.Width;
				this.Height = s.Bounds.Height;
				this.menuStrip1.Visible = false;
			}


		}

		private void saveWindowState()
		{
			Properties.Settings.Default.MyState = this.WindowState;

			// Maximized or minimized windows store RestoreBounds so the normal rectangle is kept;
			// in full screen the full-screen bounds are stored.
			if (this.WindowState == FormWindowState.Normal || this.FormBorderStyle == FormBorderStyle.None)
			{
				Properties.Settings.Default.MySize = this.Size;
				Properties.Settings.Default.MyLoc = this.Location;
			}
			else
			{
				Properties.Settings.Default.MySize = this.RestoreBounds.Size;
				Properties.Settings.Default.MyLoc = this.RestoreBounds.Location;
			}
			Properties.Settings.Default.MyFullScreen = this.FormBorderStyle == FormBorderStyle.None;
			Properties.Settings.Default.Save();
		}

		private void restoreWindowState(bool restoreFullFlag)
		{
            // Only with restoreFullFlag are the saved full-screen flag, border and window state
            // applied; full screen forces Normal state.
            if (restoreFullFlag)
            {
                if (Properties.Settings.Default.MyFullScreen)
                {
                    this.menuStrip1.Visible = false;
                    this.FormBorderStyle = FormBorderStyle.None;
                    this.WindowState = FormWindowState.Normal;
                }
                else
                {
                    this.menuStrip1.Visible = true;
                    this.FormBorderStyle = FormBorderStyle.Sizable;
                    this.WindowState = Properties.Settings.Default.MyState;
                }
            }

			this.Size = Properties.Settings.Default.MySize;

			// The saved location is used only if it lies in some screen's working area; otherwise
			// the form goes to (0, 0).
			Point p = new Point(0, 0);
			foreach(Screen any in Screen.AllScreens) {
				Rectangle area = any.WorkingArea;
				if (area.Contains(Properties.Settings.Default.MyLoc))
				{
					p = Properties.Settings.Default.MyLoc;
					break;
				}
			}
			this.Location = p;

			// Any X at or past the primary screen's right edge, or Y at or past its bottom, also
			// resets to (0, 0); with a 1920-wide primary, a saved X of 2000 is reset.
			if (this.Location.X >= Screen.PrimaryScreen.Bounds.Right || this.Location.Y >= Screen.PrimaryScreen.Bounds.Bottom)
			{
				this.Location = new Point(0, 0);
			}
		
		}

		private void ConnectionObtained(INetClient newConnection)
		{
			// A missing key or exactly "true" (case-sensitive) restores the saved layout; any
			// other value, such as "True", takes the borderless path below.
			string enableFullScreenMenus = System.Configuration.ConfigurationManager.AppSettings["enableFullScreenMenus"];
			if(enableFullScreenMenus == null || enableFullScreenMenus == "true") {
				this.restoreWindowState(true);
				return;
			}

			// Assume we are running on a secondary screen hence the standalone config
			this.FormBorderStyle = FormBorderStyle.None;
			// Picks the first screen that is not the primary; with one screen the loop ends with s
			// set to the primary.
			Screen s = null;
			foreach (Screen any in Screen.AllScreens)
			{
				s = any;
				if (any != Screen.PrimaryScreen)
				{
					break;
				}
			}
			this.Left = s.Bounds.Left;
			this.Top = s.Bounds.Top;
			this.Width = s.Bounds.Width;
			this.Height = s.Bounds.Height;
			this.menuStrip1.Visible = false;
		}

    }
}
