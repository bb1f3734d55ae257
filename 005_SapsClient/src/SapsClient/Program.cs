/*
 * Sets the culture from the start arguments, enables the shared resources bridge, then runs the
 * main monitor form; any exception that escapes is shown in a message box.
 */
using System;
using System.Windows.Forms;

namespace SapsClient
{
	static class Program
	{

		[STAThread]
		static void Main(string[] args)
		{
			try
			{
				SapsCommonResources.Translator.setCultureInfoFromStartArgs(args);
				SapsCommonResources.Translator.SapsCommonResourcesBridge_enableBridge();

				Application.EnableVisualStyles();
				Application.SetCompatibleTextRenderingDefault(false);
				Application.Run(new SapsMonitorClientMainForm());
			}
			catch (Exception e)
			{
				MessageBox.Show(e.ToString());
			}
		}
	}
}
