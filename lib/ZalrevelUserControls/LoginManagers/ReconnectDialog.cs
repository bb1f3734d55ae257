using System;
using System.Windows.Forms;

namespace ZalrevelUserControls.LoginManagers
{
	/// <summary>
	/// Asked when the connection to the simulator is lost: reconnect to the same simulator, select
	/// another manikin or exit. The caller reads the choice from mExitApp and mReselectManikin;
	/// both false means reconnect.
	/// </summary>
	public partial class ReconnectDialog : Form
	{
		public string mApplicationType = "";
		public bool mExitApp = false;
		public bool mReselectManikin = false;

		public ReconnectDialog()
		{
			InitializeComponent();
		}

		private void ReconnectDialog_Load(object sender, EventArgs e)
		{
			this.Text = this.mApplicationType;
		}

		private void reconnectButton_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void selectManikinButton_Click(object sender, EventArgs e)
		{
			this.mReselectManikin = true;
			this.Close();
		}

		private void exitButton_Click(object sender, EventArgs e)
		{
			this.mExitApp = true;
			this.Close();
		}
	}
}
