using System;
using System.Windows.Forms;

namespace ZalrevelUserControls
{
	/// <summary>
	/// The about box of a client: program name, version, build date, machine id and the licences
	/// found on this machine.
	/// </summary>
	public partial class AboutDialog : Form
	{
		public AboutDialog(string appName, string versionText, string machineId, string licenseInfo, DateTime buildTime)
		{
			InitializeComponent();

			this.Text = "About " + appName;
			this.appNameLabel.Text = appName;
			this.versionLabel.Text = versionText;
			this.buildTimeLabel.Text = "Build date: " + buildTime.ToString("yyyy-MM-dd HH:mm");
			this.machineIdLabel.Text = "Machine id: " + machineId;
			// The licence text separates its lines with "\n" only.
			this.licenseTextBox.Text = licenseInfo.Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
		}
	}
}
