/*
 * Shows the configured splash image centred near the top of the primary screen and records when it
 * appeared, so the launch can wait for it.
 */
using System;
using System.Windows.Forms;
using System.Linq.Expressions;
using System.Net;
using System.Threading;
using System.Security.AccessControl;
using System.Security.Principal;

namespace Updater
{
    public partial class SplashForm : Form
    {
        /// <summary>
        /// Read by MainForm.LaunchApp to hold the splash for three seconds.
        /// </summary>
        public DateTime SplashShown;
        private Updater updater;
        public SplashForm(Updater updater)
        {
            InitializeComponent();
            if (!Properties.Settings.Default.DetectWebProxy)
                WebRequest.DefaultWebProxy = null;

            this.updater = updater;
        }

        private void pictureBox1_Load(object sender, EventArgs e)
        {
            // The path comes from the splash= setting; PictureBox.Load accepts a file path or a
            // URL.
            pictureBox1.Load(updater.splash);
        }

        public void StartSplash()
        {
            Thread.Sleep(100);
            this.Top = 10 + Screen.PrimaryScreen.WorkingArea.Top;
            // For a working area at left 0 and 1920 wide, a 400-wide form gets Left 760 and Top
            // 10.
            this.Left = Screen.PrimaryScreen.WorkingArea.Left + (Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2;

            this.Invoke(new Action(() =>
            {
                Activate();
                BringToFront();
                Show();
                TopMost = true;
                // Setting TopMost on and then off raises the window above others without keeping
                // it pinned there.
                TopMost = false;
                BringToFront();
                Activate();
                SplashShown = DateTime.Now;
            }));
            
        }

        private void SplashForm_Shown(object sender, EventArgs e)
        {
            this.Top = 10 + Screen.PrimaryScreen.WorkingArea.Top;
            this.Left = Screen.PrimaryScreen.WorkingArea.Left + (Screen.PrimaryScreen.WorkingArea.Width-this.Width) / 2;
            
        }
    }
}
