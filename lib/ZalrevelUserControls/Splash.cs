using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace ZalrevelUserControls
{
	/// <summary>
	/// The splash window shown while a client starts. It runs its own message loop on its own
	/// thread, so it stays painted while the starting thread is busy.
	/// </summary>
	public partial class Splash : Form
	{
		public Splash(Image picture)
		{
			InitializeComponent();
			this.pictureBox.Image = picture;

			Thread splashThread = new Thread(() => Application.Run(this));
			splashThread.IsBackground = true;
			splashThread.SetApartmentState(ApartmentState.STA);
			splashThread.Start();
		}

		public void CloseSplash()
		{
			if (this.InvokeRequired)
			{
				this.Invoke(new MethodInvoker(this.Close));
			}
			else
			{
				this.Close();
			}
		}
	}
}
