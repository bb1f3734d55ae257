using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace LicenseManager
{
    /// <summary>
    /// Online help: the Documentation Viewer, found through its registry key as the Patient
    /// Monitor finds it, opened on a document key.
    /// </summary>
    public static class Help
    {
        /// <summary>
        /// F1 anywhere on the form opens the help for docKey.
        /// </summary>
        public static void EnableHelp(Form form, string docKey)
        {
            form.KeyPreview = true;
            form.KeyDown += delegate(object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.F1)
                {
                    e.Handled = true;
                    ShowHelp(docKey);
                }
            };
        }

        /// <summary>
        /// LaunchPath is tried first, then DocumentationViewer.exe in Path; without either the user
        /// is told that the viewer is not installed.
        /// </summary>
        public static void ShowHelp(string docKey)
        {
            string docExecPath = null;
            RegistryKey key = Registry.LocalMachine.OpenSubKey("Software\\Zalrevel Medical\\Zalrevel Documentation Viewer", false);
            if (key != null)
            {
                object launchPath = key.GetValue("LaunchPath");
                object path = key.GetValue("Path");
                if (launchPath != null)
                {
                    docExecPath = launchPath.ToString();
                }
                else if (path != null)
                {
                    docExecPath = Path.Combine(path.ToString(), "DocumentationViewer.exe");
                }
            }

            if (docExecPath == null || !File.Exists(docExecPath))
            {
                MessageBox.Show(Properties.Resources.DocumentationViewerIsNotInstalled, Properties.Resources.ProgramName);
                return;
            }

            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.FileName = docExecPath;
            startInfo.Arguments = "doc=" + docKey;
            Process.Start(startInfo);
        }
    }
}
