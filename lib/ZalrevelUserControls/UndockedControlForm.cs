using System;
using System.Windows.Forms;

namespace ZalrevelUserControls
{
	/// <summary>
	/// The window that an undocked control lives in while it is out of the main form.
	/// </summary>
	public class UndockedControlForm : Form
	{
		private IGenericUserControl genericUserControl;

		public UndockedControlForm(IGenericUserControl genericUserControl)
		{
			this.genericUserControl = genericUserControl;
			this.Text = genericUserControl.DisplayName;
		}

		public IGenericUserControl GetGenericUserControl()
		{
			return this.genericUserControl;
		}

		/// <summary>
		/// Brings the window back in front; fits a menu item's Click.
		/// </summary>
		public void BringToFront(object sender, EventArgs e)
		{
			this.Show();
			this.WindowState = FormWindowState.Normal;
			this.BringToFront();
		}
	}
}
