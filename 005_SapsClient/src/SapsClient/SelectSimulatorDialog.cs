/*
 * Shows the given simulator names in a list box and lets the user confirm one, or quit after a
 * Yes/No question. Connect, the Enter key (Connect is the accept button) and a double-click on the
 * list all run the same handler. Setting DialogResult closes the modal dialog, and the caller then
 * reads SimulatorName.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SapsClient
{
	using Properties = SapsMonitorClient.Properties;

	/// <summary>
	/// Lets the user pick the simulator to connect to, or quit.
	/// </summary>
	public partial class SelectSimulatorDialog : Form
	{
		/// <summary>
		/// Names are added in the order given, and the first is selected so Connect works at once;
		/// an empty sequence leaves nothing selected.
		/// </summary>
		public SelectSimulatorDialog(IEnumerable<string> simulatorNames)
		{
			InitializeComponent();
			this.Icon = Properties.Resources.PM;
			this.quitButton.Text = Properties.Resources.Quit;
			foreach (string simulatorName in simulatorNames)
			{
				this.simulatorListBox.Items.Add(simulatorName);
			}
			if (this.simulatorListBox.Items.Count > 0)
			{
				this.simulatorListBox.SelectedIndex = 0;
			}
		}

		public string SimulatorName
		{
			get { return (string)this.simulatorListBox.SelectedItem; }
		}

		/// <summary>
		/// With nothing selected the click does nothing and the dialog stays open, so a caller
		/// seeing OK gets a non-null SimulatorName.
		/// </summary>
		private void connectButton_Click(object sender, EventArgs e)
		{
			if (this.simulatorListBox.SelectedItem != null)
			{
				this.DialogResult = DialogResult.OK;
			}
		}

		/// <summary>
		/// Answering No keeps the dialog open; Cancel is set only once the user confirms quitting.
		/// </summary>
		private void quitButton_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show(this, Properties.Resources.ThisWillQuitAppAreYouSure, this.Text, MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				this.DialogResult = DialogResult.Cancel;
			}
		}
	}
}
