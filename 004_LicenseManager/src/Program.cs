/*
 * Starts the licence manager. Command-line arguments may set the UI culture or ask for a
 * merge-only run; the shared Licenses object then either merges new packages and exits, or is
 * handed to the main window.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace LicenseManager
{
    static class Program
    {
        /// <summary>
        /// "lang=&lt;culture&gt;" sets the UI culture (an empty one keeps the system's);
        /// "-mergeonly" runs the pending merge of new packages and exits without a window.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            bool mergeOnly = false;
            // Arguments other than lang= and -mergeonly are ignored.
            foreach (string arg in args)
            {
                if (arg.StartsWith("lang="))
                {
                    string culture = arg.Substring("lang=".Length).Trim();
                    if (culture.Length > 0)
                    {
                        // Each later lang= argument replaces an earlier one. CultureInfo throws on
                        // a culture name it does not know.
                        Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
                    }
                }
                else if (arg == "-mergeonly")
                {
                    mergeOnly = true;
                }
            }

            NetLicenses.Licenses licenses = NetLicenses.Licenses.get();
            if (mergeOnly)
            {
                // Reads the stored keys from the registry again before the merge check.
                licenses.load();
                if (licenses.needNewPackagesMerge())
                {
                    licenses.newPackagesMerge();
                }
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new LicenseManagerForm(licenses));
        }
    }
}
