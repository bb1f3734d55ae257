// Stand-in for the native patient monitor display, a C++/CLI control around an MFC view whose
// code is not in the code base. It is a plain black control with the members the Patient
// Monitor calls; it draws no curves.
using System.Drawing;
using System.Windows.Forms;

public class MFCPatientMonitorControl : UserControl
{
	public MFCPatientMonitorControl()
	{
		this.BackColor = Color.Black;
	}

	/// <summary>
	/// Redraws the curves after a reconnect.
	/// </summary>
	public void synchronizeCurves()
	{
		this.Invalidate();
	}

	public void prepareToClose()
	{
		this.Hide();
	}

	public void PMShowLabsDialog()
	{
		MessageBox.Show(this, "No lab results.", "Labs");
	}
}
