/*
 * Turns the licensing library's package list into the application's feature flags and answers
 * questions about license state. The constructor takes the shared Licenses object and calls
 * UpdateLicenseState, which reloads the store and ORs one SimManLicense flag for each recognised
 * acquirable package. The same refresh runs before the license text is built and when the external
 * license manager program exits. The static helpers check whether a scenario file or patient case
 * may be used by passing the formatted license string to CryptoAdapter.
 */
using NetLicenses;
using NetRpcLib;
using SapsCommonResources;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Lannoro.Client;
using CryptoAdapterNS;
using System.Management;
using System.Diagnostics;
using System.IO;

namespace ObsaVex
{
    public class LicenseManager
    {
        /// <summary>
        /// Combined flags set by UpdateLicenseState; the constructor sets None before the first
        /// refresh.
        /// </summary>
        public SimManLicense SimManLicense { get; private set; }
        public bool HasZalrevelPatientMonitorLicense { get; private set; }
        private Licenses licenses;
        /// <summary>
        /// When true, membership in one hard-coded computer domain overrides the package checks and
        /// grants every feature.
        /// </summary>
        private bool enableZalrevelDomain;

        public string GetMachineId()
        {
            return licenses.getMachineId().ToString();
        }

        /// <summary>
        /// Reloads state first, then lists each acquirable package that is not hidden, one per
        /// line, as "&lt;package&gt; - Registered key(s): &lt;keys&gt;". An empty array gives "No
        /// licenses found.", but an array holding only hidden packages gives an empty string.
        /// </summary>
        public string GetLicenseInformation()
        {
            UpdateLicenseState();

            Package[] licensedPackages = licenses.acquirablePackages();
            List<Package> printedPackages = new List<Package>();

            if (licensedPackages.Length == 0)
            {
                return "No licenses found.";
            }

            string merged = "";
            foreach (Package aPackage in licensedPackages)
            {
                // IndexOf compares with Equals, so a package that appears again later in the array
                // is printed only once.
                if (printedPackages.IndexOf(aPackage) == -1
                    && !licenses.isPackageHidden(aPackage))
                {
                    if (merged.Length > 0)
                    {
                        merged += "\n";
                    }

                    merged += licenses.packageToString(aPackage) + " - Registered key(s): " + licenses.getLicenseKeys(aPackage);
                    printedPackages.Add(aPackage);
                }
            }

            return merged;
        }

        //Controls which package licenses are bought
        public LicenseManager(bool enableZalrevelDomain)
        {
            // Any failure while loading, including reading the machine id, shows a message and
            // ends the process with exit code 0.
            try
            {
                this.SimManLicense = SimManLicense.None;
                this.enableZalrevelDomain = enableZalrevelDomain;
                licenses = Licenses.get();

                UpdateLicenseState();
            }
            catch (Exception)
            {
                MessageBox.Show("Error reading device id.\r\nThis may be because hardware has changed too much.\r\nPlease reinstall application and register new licenses. \r\nApplication will now quit.");
                Environment.Exit(0);
            }
        }

        public bool NeedNewPackagesMerge()
        {
            return licenses.needNewPackagesMerge();
        }

        public void OpenLicenseManagerApplication(bool waitForExit, bool mergeOnly)
        {
            string licenseManagerFolder = FolderManager.get().getLicenseManagerDirectory();
            String licenseManagerExe = Path.Combine(licenseManagerFolder, "LicenseManager.exe");
            // Looks for the executable in the license manager folder first, then in its
            // bin\Release subfolder; if neither exists the user is told and nothing starts.
            if (!File.Exists(licenseManagerExe))
            {
                // Try in the sub-directory bin\Release (for debug purposes)
                licenseManagerExe = Path.Combine(licenseManagerFolder, "bin\\Release\\LicenseManager.exe");
                if (!File.Exists(licenseManagerExe))
                {
                    MessageBox.Show("Unable to start program '" + licenseManagerExe + "'");
                    return;
                }
            }

            try
            {
                Process pr = new Process();
                pr.StartInfo.FileName = licenseManagerExe;
                // Overwritten with "-mergeonly" when mergeOnly is set, so the two arguments are
                // never sent together.
                pr.StartInfo.Arguments = "lang= ";
                // Exited fires only when EnableRaisingEvents is set. The handler refreshes license
                // state when the program closes, whether or not this call waits.
                pr.EnableRaisingEvents = true;
                pr.Exited += new EventHandler(LicenseManagerApplication_Exited);

                if (mergeOnly)
                {
                    pr.StartInfo.Arguments = "-mergeonly";
                }

                pr.Start();

                if (waitForExit)
                {
                    // Blocks the calling thread until the license manager program exits.
                    pr.WaitForExit();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void LicenseManagerApplication_Exited(object sender, EventArgs e)
        {
            UpdateLicenseState();
        }

        /// <summary>
        /// Collects "&lt;package&gt; - &lt;key&gt;" for entries that are neither activated nor
        /// deleted, and leaves out any package that has an active entry elsewhere in the list.
        /// </summary>
        public List<String> GetNotActivatedLicenses()
        {
            List<String> notActiveLicenses = new List<string>();

            List<LicenseInfo> license = licenses.allPackages();

            foreach (LicenseInfo info in license)
            {
                if (!info.activated
                    && !info.deleted
                    && !IsPackageActive(info.packageId))
                {
                    notActiveLicenses.Add(licenses.packageToString(info.packageId) + " - " + info.key);
                }
            }

            return notActiveLicenses;
        }

        /// <summary>
        /// A package counts as active only when some entry for it has a valid machine, more than
        /// zero days remaining, is activated and is not deleted, so an entry with 0 days left
        /// fails.
        /// </summary>
        public bool IsPackageActive(Package aPackage)
        {
            foreach (LicenseInfo info in licenses.allPackages())
            {
                if (info.packageId.Equals(aPackage)
                    && info.validMachine
                    && info.daysRemaining > 0
                    && info.activated
                    && !info.deleted)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Queries WMI Win32_NTDomain and returns the DomainGuid of the first row whose DomainName
        /// equals the argument, or Guid.Empty when no row matches.
        /// </summary>
        private Guid GetNTDomainGuid(string domainName)
        {
            string domain = Environment.UserDomainName;

            ManagementObjectSearcher search = new ManagementObjectSearcher("SELECT * FROM Win32_NTDomain");

            foreach (ManagementObject info in search.Get())
            {
                if (Convert.ToString(info.Properties["DomainName"].Value) == domainName)
                {
                    return new Guid(Convert.ToString(info.Properties["DomainGuid"].Value));
                }
            }

            return Guid.Empty;
        }

        /// <summary>
        /// Returns the Domain property of the first Win32_ComputerSystem row, or null when the
        /// query returns no rows.
        /// </summary>
        private String GetComputerDomain()
        {
            ManagementObjectSearcher search = new ManagementObjectSearcher("SELECT Domain FROM Win32_ComputerSystem");

            foreach (ManagementObject info in search.Get())
            {
                var domain = info.Properties["Domain"];
                return domain == null ? null : Convert.ToString(domain.Value);
            }

            return null;
        }

        private void UpdateLicenseState()
        {
            // Reloading every time picks up changes made by the external license manager program.
            licenses.load();

            SimManLicense license = SimManLicense.None;

            List<LicenseInfo> licenseInfos = licenses.allPackages();
            string id = licenses.getMachineId().ToString();
            Package[] acquirablePackages = licenses.acquirablePackages();
            this.HasZalrevelPatientMonitorLicense = false;

            // Only acquirable packages count. The four recognised packages map to Wireless,
            // Student, SimulationCenter and the patient monitor boolean, and any other package is
            // ignored; wireless plus student gives Wireless | Student.
            foreach (Package aPackage in acquirablePackages)
            {
                if (aPackage.Equals(Package.PACKAGE_PACKAGE_WIRELESS))
                {
                    license |= SimManLicense.Wireless;
                }
                else if (aPackage.Equals(Package.PACKAGE_PACKAGE_STUDENT_MONITOR))
                {
                    license |= SimManLicense.Student;
                }
                else if (aPackage.Equals(Package.PACKAGE_PACKAGE_SIMULATION_CENTER))
                {
                    license |= SimManLicense.SimulationCenter;
                }
                else if (aPackage.Equals(Package.PACKAGE_PACKAGE_PATIENT_MONITOR))
                {
                    this.HasZalrevelPatientMonitorLicense = true;
                }

            }

            // A domain match replaces the package flags with All rather than adding to them, and
            // it also grants the patient monitor license.
            if (enableZalrevelDomain)
            {
                var domain = GetComputerDomain();
                if (domain == "zalrevel.global")
                {
                    license = SimManLicense.All;
                    this.HasZalrevelPatientMonitorLicense = true;
                }
            }

            // The property is written once, after all flags are combined.
            SimManLicense = license;
        }

        public static bool HasLicenseForScenario(string file)
        {
            CryptoAdapter aAdapter = new CryptoAdapter();
            string license = Licenses.get().getFormattedLicenseString();
            return aAdapter.IsAllowedToExecute(file, license);
        }

        /// <summary>
        /// An empty licenseDescription marks a patient case that needs no license, so no crypto or
        /// remote check is made.
        /// </summary>
        public static bool HasLicenseForPatient(PatientDescription patient)
        {
            if (patient.licenseDescription == "")
            {
                return true;
            }

            CryptoAdapter aAdapter = new CryptoAdapter();
            string license = Licenses.get().getFormattedLicenseString();

            // A local match is checked first. The LannoroManager check is used only when it fails.
            if (aAdapter.TryMatchLicenses(license, patient.licenseDescription))
            {
                return true;
            }
            return LannoroManager.CheckPatientCaseLicense(patient.id);
        }

        public static bool IsEncrypted(string filename)
        {
            // Has moved to adapter class, in order to check afterwards if the file is decryptable with waterlily.
            // But This method is maintained in order to not break compability.
            CryptoAdapter aAdapter = new CryptoAdapter();
            return aAdapter.IsEncrypted(filename);
        }

        public static string GetPackageNameFromFileName(string fileName)
        {
            return Licenses.get().getPackageNameFromFileName(fileName);
        }

    }
}
