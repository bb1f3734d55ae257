/*
 * Runs a two-phase self-update. On load, the form reads its settings through Updater and may show
 * a splash screen. It then either finishes an install that an earlier run started (via the
 * install= and installPath= arguments) or checks for updates on a pool thread. That check launches
 * the application and then either reveals the update controls or closes the form. A download saves
 * the setup file to a shared folder and restarts a temporary copy of this executable, elevated if
 * needed, to run it. Callbacks from background threads reach the controls only through Invoke.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Diagnostics;
using System.Security.Principal;

namespace Updater
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
            // Clearing the process-wide default proxy makes every later WebRequest, including the
            // WebClient downloads, connect directly.
            if (!Properties.Settings.Default.DetectWebProxy)
            WebRequest.DefaultWebProxy = null;

            // Downloads go under the machine-wide common application data folder.
            path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Zalrevel Medical", "Download");
            // A fresh GUID per form instance gives each download its own file name, so a leftover
            // file from an earlier run is never reused.
            file = Path.Combine(path, Guid.NewGuid().ToString() + "_setup.exe");

            // The loading panel is stretched over the whole client area and anchored on all sides.
            // It hides the update labels and buttons until ShowUpdate makes it invisible.
            loadingPanel.Top = 0;
            loadingPanel.Width = this.Width;
            loadingPanel.Left = 0;
            loadingPanel.Height = this.Height;
            loadingPanel.Anchor = AnchorStyles.Bottom | AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Left;
        }

        public string path;
        public string file;
        public string URL;
        /// <summary>
        /// Fills the labels and stores the download address that downloadButton_Click later passes
        /// to DownloadFileAsync.
        /// </summary>
        public void Set(string title, string curVer, string newVer, string url)
        {
            titleLabel.Text = title;
            currLabel.Text = curVer;
            newVersionLabel.Text = newVer;
            URL = url;
        }

        private void downloadButton_Click(object sender, EventArgs e)
        {
            // Disabling the button stops repeated clicks from starting a second download into the
            // same file.
            downloadButton.Enabled = false;


            // The full installer wins when both its version string and its address were configured
            // and its version is newer. For example, newBigVer 2.0 against curVer 1.5 gives
            // CompareTo 1, so the browser path is taken and nothing is downloaded.
            if (updater.sNewBigVer != "" && updater.bigUrl != "" && updater.newBigVer.CompareTo(updater.curVer) > 0)
            {
                MessageBox.Show(Properties.Resources.NewBigInstallerAvailable, Properties.Resources.NewBigInstallerAvailableTitle,MessageBoxButtons.OK);

                Process.Start(updater.bigUrl);
                Close();

                return;
            }



            // Asking for the identity encoding keeps the server from compressing the body, so the
            // saved bytes are the installer itself.
            WebClient client = new WebClient();
            client.Headers.Add("Accept-Encoding", "identity");

            // DownloadFileAsync does not create missing folders, so the target folder is created
            // first.
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);
            // Both handlers are attached before the transfer starts so that no progress or
            // completion event is missed.
            client.DownloadFileCompleted += client_DownloadFileCompleted;
            client.DownloadProgressChanged += client_DownloadProgressChanged;

            client.DownloadFileAsync(new Uri(URL), file);

        }

        private delegate void progressDelegate(int aValue);

        private void progress(int amount)
        {
            progressBar1.Value = amount;
        }

        void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // ProgressPercentage runs from 0 to 100, matching the progress bar's default range.
            // Invoke puts the update on the control's thread, whichever thread raised the event.
            this.Invoke(new progressDelegate(progress), e.ProgressPercentage);

        }

        void client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // The form and splash are hidden before any message box or installer appears; the form
            // is TopMost and would otherwise cover them.
            this.Invoke(new Action(() => { this.Hide(); }));
            if (splashForm != null)
            {
                splashForm.Invoke(new Action(() => { splashForm.Hide(); }));
            }
            try
            {
                if (e.Error != null)
                {
                    MessageBox.Show(e.Error.ToString());
                    // Error occured during connection. Do nothing.
                }
                else if (!e.Cancelled)
                {
                    // Install the installer, not app if it can not be done seemless

                    // 1) Copy installation and required files to other directory
                    var installFolder = Path.GetTempPath();
                    // A copy of this executable in the temp folder becomes the second-phase
                    // runner. It takes the install= and installPath= arguments and runs the
                    // installer from outside the install folder.
                    var installerFileName = installFolder + "installUpdate.exe";
                    File.Copy(Application.ExecutablePath, installerFileName, true);
                    // Updater reads Updater.txt from beside the executable, so the temp copy needs
                    // it too. If the file is missing, File.Copy throws and the outer catch shows
                    // the error.
                    File.Copy(Path.GetDirectoryName(Application.ExecutablePath) + "\\Updater.txt", installFolder + "Updater.txt", true);

                    if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + @"\launch.txt"))
                        File.Copy(Path.GetDirectoryName(Application.ExecutablePath) + @"\launch.txt", installFolder + "launch.txt", true);

                    // 2) Start installer

                    var info = new ProcessStartInfo(installerFileName);
                    // Each value is quoted so paths with spaces stay single arguments. For
                    // example, "install=C:\Data\x_setup.exe" "installPath=C:\Program Files\App",
                    // which MainForm_Load splits by prefix.
                    info.Arguments = @"""install=" + file + @""" ""installPath=" + Path.GetDirectoryName(Application.ExecutablePath) +
                                     @"""";
                    WindowsIdentity identity = WindowsIdentity.GetCurrent();
                    WindowsPrincipal principal = new WindowsPrincipal(identity);
                    // The runas verb makes the shell show the elevation prompt; it is only
                    // requested when the current user is not already an administrator.
                    if (!principal.IsInRole(WindowsBuiltInRole.Administrator))
                        // If we already have admin rights, don't request that again
                        try
                        { // Set credentials
                            info.Verb = "runas";
                        }
                        catch
                        {
                            // Prompt for UAC already done. 
                        }
                    Process.Start(info);
                    Hide();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                MessageBox.Show(ex.ToString());
            }
            // Closing runs through Invoke because this handler may run off the control's thread;
            // error paths reach it too.
            this.Invoke(new Action(() => { this.Close(); }));
        }

        SplashForm splashForm;
        Updater updater;

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Constructing Updater parses Updater.txt and the command-line arguments before
            // anything else reads its fields.
            updater = new Updater();
            if (updater.splash != "")
            {
                splashForm = new SplashForm(updater);
                splashForm.Show();
                splashForm.StartSplash();
            }

            try
            {
                // A bad or missing icon file is ignored and the default icon stays.
                if (updater.icon != "")
                    this.Icon = new Icon(updater.icon);
            }
            catch
            {
            }
            string installPath = "";
            // The first element is the executable path, which matches neither prefix. Install= is
            // handled inside the loop, so argument order does not matter for the check after it.
            foreach (string arg in Environment.GetCommandLineArgs())
            {
                if (arg.StartsWith("install="))
                {

                    // This local shadows the form's file field; it holds the installer path passed
                    // by the first phase.
                    string file = arg.Substring("install=".Length);

                    try
                    {
                        // The setup is started and the UI thread blocks until it exits, so cleanup
                        // happens only after the install.
                        Process proc = Process.Start(file);
                        proc.WaitForExit();
                    }
                    catch
                    {
                        // Installer failed, but we do not mind
                    }
                    try
                    {
                        File.Delete(file);
                    }
                    catch
                    {
                        // File deletion failed, do nothing, it will cleanup automatically
                    }
                    // Delete updater.txt
                    try
                    {
                        // In the second phase this executable is the temp copy, so these deletions
                        // remove the temp copies of Updater.txt and launch.txt.
                        File.Delete(Path.GetDirectoryName(Application.ExecutablePath) + "\\Updater.txt");
                    }
                    catch
                    {
                        // File deletion failed, do nothing, it will cleanup automatically
                    }

                    // Delete launch.txt
                    try
                    {
                        if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + @"\launch.txt"))
                        {
                            File.Delete(Path.GetDirectoryName(Application.ExecutablePath) + @"\launch.txt");
                        }
                    }
                    catch
                    {
                        // File deletion failed, do nothing, it will cleanup automatically
                    }
                }
                else if (arg.StartsWith("installPath="))
                {
                    installPath = arg.Substring("installPath=".Length);
                }
            }

          
            // If updater.exe is not found at installPath, execution falls through to a normal
            // update check from this copy.
            if (installPath != "")
            {
                // We were sent here from running an installer. Start the updater again
                installPath = installPath + @"\updater.exe";
                if (File.Exists(installPath))
                {
                    Process.Start(installPath);
                    Close();
                    return;
                }
            }


            // The check runs on a pool thread because it waits up to RequestTimeout and may sleep
            // for the splash, which would freeze the loading panel.
            ThreadPool.QueueUserWorkItem(CheckForUpdates);


        }

        private void CheckForUpdates(object o)
        {
            // The application is started before the version check and the form is left open. It
            // therefore runs whether or not an update is offered.
            LaunchApp(false);
            if (updater.CheckForUpdate())
            {

                // There is an update available
                // Show dialog
                this.Invoke(new Action(() =>
                {
                    ShowUpdate();
                }));

            }
            else
            {
                // There was no downloaded update and we have successfully launched the software
                this.Invoke(new Action(() =>
                {
                    Close();
                }));
            }
        }

        private void ShowUpdate()
        {
            loadingPanel.Visible = false;
            // Shows the raw version strings rather than the parsed Version values, so suffixes
            // such as _Beta stay visible.
            Set(updater.title, updater.sCurVer.ToString(), updater.sNewVer.ToString(), updater.url);
            this.WindowState = FormWindowState.Normal;
            this.Show();
            this.BringToFront();
            // The height is set after Show so the form opens at the size that fits the update
            // controls.
            this.Height = 130;
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {

        }

        private void ignoreButton_Click(object sender, EventArgs e)
        {
            LaunchApp();
        }

        /// <summary>
        /// Called from the pool thread by CheckForUpdates and from the UI thread by
        /// ignoreButton_Click; Close is marshalled through Invoke in either case.
        /// </summary>
        private void LaunchApp(bool closeWin = true)
        {
            updater.Launch();
            if (splashForm != null)
            {
                // Keeps the splash visible at least three seconds, polling every 200 ms. Called
                // one second after it appeared, this sleeps about ten times. If SplashShown was
                // never set it holds DateTime.MinValue, so no waiting happens.
                while (DateTime.Now - splashForm.SplashShown < new TimeSpan(0, 0, 3))
                {
                    Thread.Sleep(200);
                }

            }
            if (closeWin)
            {
                this.Invoke(new Action(() =>
                {
                    Close();
                }));
            }

        }

    }
}
