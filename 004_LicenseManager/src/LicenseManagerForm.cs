/*
 * Shows a window that lists license packages. On load it builds the list of named products, loads
 * and merges the stored license data, and then fills the grid and the machine and manikin labels.
 * Activating a key, deleting a key and toggling the filter all end in UpdateAll, which rebuilds
 * the grid from licenses.allPackages() and the product list. It also recomputes the labels from
 * licenses.acquirablePackages(). The licenses object given to the constructor is the state that
 * every handler reads or writes back with store(). The products list is set only in the load
 * handler, so UpdateTable relies on Load having run.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;

namespace LicenseManager
{
    public partial class LicenseManagerForm : Form
    {
        /// <summary>
        /// This is the license store that every handler reads from and that activation and deletion
        /// write back to.
        /// </summary>
        private NetLicenses.Licenses licenses;

        /// <summary>
        /// Filled once in the load handler; UpdateTable uses it to add placeholder rows for
        /// products that have no license entry.
        /// </summary>
        private List<Product> products;

        public LicenseManagerForm(NetLicenses.Licenses _licenses)
        {
            this.licenses = _licenses;

            InitializeComponent();

            Text = Properties.Resources.ProgramName;
            // Overrides the designer's setting of AllowUserToResizeColumns = false, so the user
            // can resize columns.
            licenseDataGridView.AllowUserToResizeColumns = true;
            BackColor = CommonStyles.LANVIVIABlack;

            licenseLabel.Text = Properties.Resources.NotLicensedToRunASimManManikin;

            // Registers help under the same key that HelpPictureBox_Click opens.
            Help.EnableHelp(this, "licenseManagerHelp");
        }

        private static IEnumerable<Product> GetAllProducts(NetLicenses.Licenses licenses)
        {
            // -1 is passed as a Package value that no member is expected to hold, and its text
            // marks a package without a name. Any member that maps to this same text is dropped
            // below.
            var unknownName = licenses.packageToString((NetLicenses.Package)(-1));

            // The query is lazy, so packageToString and isPackageHidden run only when the caller
            // enumerates it. The load handler does this once by copying the results into a list.
            return
                // Go through each enum member.
                from package in (NetLicenses.Package[])Enum.GetValues(typeof(NetLicenses.Package))

                // Get both the package and string representation.
                select new { package, name = licenses.packageToString(package) }

                into item

                // Only add products with a non-empty string representation, 
                // that haven't been hidden and isn't the None enum.
                where item.name != unknownName
                    && item.package != NetLicenses.Package.Package_None
                    && item.package != NetLicenses.Package.Package_HMU_Camera
                    && !licenses.isPackageHidden(item.package)
                    
                select new Product { Name = item.name, Package = item.package };
        }

        private void LicensesOverviewForm_Load(object sender, EventArgs e)
        {
            // Products are listed before load() runs, so isPackageHidden is asked before the
            // stored license data is loaded.
            products = new List<Product>(GetAllProducts(licenses));

            licenses.load();

            // Perform any merge of the new package selection user interface 
            // setting with the license info data 
            if (licenses.needNewPackagesMerge())
            {
                licenses.newPackagesMerge();
            }

            // The grid is built only after loading and merging, so it shows the merged data.
            UpdateAll();
        }

        /// <summary>
        /// Column 1 is Status and column 3 is Key, matching the order of Row.toArray. At least one
        /// row must be selected; with MultiSelect off and full-row selection, index 0 is the only
        /// selected row.
        /// </summary>
        private string GetSelectedStatus()
        {
            return licenseDataGridView.SelectedRows[0].Cells[1].Value.ToString();
        }

        private string GetSelectedKey()
        {
            return licenseDataGridView.SelectedRows[0].Cells[3].Value.ToString();
        }

        private void activateButton_Click(object sender, EventArgs e)
        {
            // The key dialog opens with an empty key, and the confirmation form is shown only when
            // that dialog returns OK.
            EnterLicenseKey enterLicenseKeyForm = new EnterLicenseKey("");
            if (enterLicenseKeyForm.ShowDialog() == DialogResult.OK)
            {
                LicenseActivatedForm licenseActivatedForm = new LicenseActivatedForm();
                licenseActivatedForm.ShowDialog();
            }

            // store() runs whether or not a key was entered. A false result is reported as missing
            // admin rights, and the grid is refreshed in either case.
            if (!licenses.store())
            {
                MessageBox.Show(
                    Properties.Resources.UnableToStoreLicenseDueToMissingAdminRights, 
                    Application.ProductName);
            }

            UpdateAll();
        }

        private void UpdateAll()
        {
            UpdateTable();
            UpdateLabels();
        }

        /// <summary>
        /// Holds one grid line before it is written to the grid. packageId is used for
        /// de-duplication in UpdateTable, and machineId is kept but not shown.
        /// </summary>
        public class Row
        {
            public Row(NetLicenses.Package _packageId, string _name, string _key, string _status, string _machineId, string _daysRemaining)
            {
                packageId = _packageId;
                name = _name;
                key = _key;
                status = _status;
                machineId = _machineId;
                daysRemaining = _daysRemaining;
            }


            public NetLicenses.Package packageId;
            public string name;
            public string key;
            public string status;
            public string machineId;
            public string daysRemaining;

            public String[] toArray()
            {
                // The order must match the grid columns Available_licenses, Status, Days_remaining
                // and Key, and the indices that GetSelectedStatus and GetSelectedKey read.
                return new String[] { name, status, daysRemaining, key };
            }

        }

        /// <summary>
        /// Ranked from worst to best by declaration order (0 to 4); UpdateTable compares these
        /// values to keep the best entry for each package.
        /// </summary>
        private enum LicenseState
        {
            NoLicense,
            Invalid,
            Expired,
            TimeLimited,
            Unlimited
        }

        /// <summary>
        /// Turns each non-deleted license entry into at most one row per package. When all licenses
        /// are shown, it then adds placeholder rows for products that have no entry, and finally
        /// replaces the grid contents.
        /// </summary>
        private void UpdateTable()
        {
            List<Row> rows = new List<Row>();
            Dictionary<NetLicenses.Package, LicenseState> licensedPackages = new Dictionary<NetLicenses.Package, LicenseState>();

            LicenseState state;
            string duration;
            string status;
            foreach (NetLicenses.LicenseInfo info in licenses.allPackages())
            {
                if (info.deleted)
                {
                    continue;
                }

                state = LicenseState.NoLicense;
                status = Properties.Resources.NotActivated;
                // Days remaining
                if (info.daysRemaining < int.MaxValue)
                {
                    // A daysRemaining of int.MaxValue marks a key with no end date, which the else
                    // branch handles. Otherwise the end date is built from year, month and day,
                    // and an invalid combination makes the DateTime constructor throw
                    // ArgumentOutOfRangeException.
                    DateTime expireDate = new DateTime(info.year, info.month, info.day);

                    // A negative count means the end date has passed. For example, -3 shows
                    // "Expired" followed by the short date in the duration column.
                    if (info.daysRemaining < 0)
                    {
                        status = Properties.Resources.Expired;
                        duration = Properties.Resources.Expired + " " + expireDate.ToShortDateString();
                        state = LicenseState.Expired;
                    }
                    else
                    {
                        status = info.activated ? Properties.Resources.Activated : Properties.Resources.NotActivated;
                        duration = info.daysRemaining.ToString();
                        state = LicenseState.TimeLimited;
                    }
                }
                else
                {
                    if (info.activated)
                    {
                        status = Properties.Resources.Activated;
                        duration = Properties.Resources.Unlimited;
                    }
                    else
                    {
                        status = Properties.Resources.NotActivated;
                        duration = "";
                    }
                    // A key without an end date is ranked Unlimited whether or not it is
                    // activated; only the status and duration text differ.
                    state = LicenseState.Unlimited;
                }

                // An activated key bound to another computer replaces the status with the computer
                // ID error and is ranked Invalid, which is below Expired.
                if (info.activated && !info.validMachine)
                {
                    status = string.Format(Properties.Resources.ComputerIDError1, (int)info.machineId);
                    state = LicenseState.Invalid;
                }

                //Add Machine id and Validity
                string validMachine = "-";
                // A machine id of 0 or less shows as "-". Otherwise the id is followed by its
                // validity, e.g. "1234 (Valid)", and this text goes into Row.machineId, which the
                // grid does not show.
                if (info.machineId > 0)
                {
                    validMachine = info.machineId.ToString() + " (" + (info.validMachine ? Properties.Resources.Valid : Properties.Resources.Invalid) + ")";
                }


                // With the filter off, every entry passes. With it on, only activated entries
                // ranked TimeLimited or Unlimited pass.
                if (!ShowOnlyActivatedLicenses || 
                    ((state == LicenseState.TimeLimited || state == LicenseState.Unlimited) && info.activated))
                {
                    LicenseState existingState;
                    // If a package already has a row, a strictly better stored state keeps the old
                    // row, and an equal or better new state replaces it. For example, stored
                    // Expired (2) followed by TimeLimited (3) is replaced, while stored Unlimited
                    // (4) followed by Expired (2) is skipped.
                    if (licensedPackages.TryGetValue(info.packageId, out existingState))
                    {
                        // We mustn't lower the state we alreay have.
                        if (existingState > state)
                        {
                            continue;
                        }

                        licensedPackages.Remove(info.packageId);
                        rows.RemoveAll(row => row.packageId == info.packageId);
                    }

                    licensedPackages.Add(info.packageId, state);

                    rows.Add(new Row(info.packageId, licenses.packageToString(info.packageId), info.key, status, validMachine, duration));
                }
            }
            
            // Placeholder rows are added only when all licenses are shown.
            if (!ShowOnlyActivatedLicenses)
            {
                foreach (Product product in products)
                {
                    bool found = false;
                    foreach (Row row in rows)
                    {
                        // Products are matched to rows by display name, not by package id.
                        if (row.name == product.Name)
                        {
                            found = true;
                            break;
                        }
                    }

                    if (!found)
                    {
                        // A placeholder row has no key, machine id or duration.
                        rows.Add(new Row(product.Package, product.Name, "", Properties.Resources.NotActive, "", ""));
                    }
                }
            }

            // Clearing and refilling the grid drops the current selection.
            licenseDataGridView.Rows.Clear();
            foreach (Row row in rows)
            {
                licenseDataGridView.Rows.Add(row.toArray());
            }
        }

        class Product
        {
            public String Name { get; set; }

            public NetLicenses.Package Package { get; set; }
        }

        void UpdateLabels()
        {
            // Show this computer ID.
            machineIdLabel.Text = licenses.getMachineId().ToString();
            // List Manikins this computer is licensed to run.
            NetLicenses.Package[] ackTable = licenses.acquirablePackages();
            List<string> supportedManikins = new List<string>();
            // Only Package_iManS250P, Package_iManS251P and Package_iManS254P are listed. Other
            // acquirable packages are ignored, and names keep the order that acquirablePackages()
            // returns.
            foreach (NetLicenses.Package package in ackTable)
            {
                if (package == NetLicenses.Package.Package_iManS250P)
                {
                    supportedManikins.Add(licenses.packageToString(package));
                }
                else if (package == NetLicenses.Package.Package_iManS251P)
                {
                    supportedManikins.Add(licenses.packageToString(package));
                }
                else if (package == NetLicenses.Package.Package_iManS254P)
                {
                    supportedManikins.Add(licenses.packageToString(package));
                }
            }
            // If none of those packages is acquirable, the label falls back to the same text the
            // constructor sets.
            if (supportedManikins.Count > 0)
            {
                licenseLabel.Text = Properties.Resources.LicensedToRunTheFollowingManikins + " " + string.Join(", ", supportedManikins.ToArray());
            }
            else
            {
                licenseLabel.Text = Properties.Resources.NotLicensedToRunASimManManikin;
            }
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            // Nothing happens when no row is selected.
            if (licenseDataGridView.SelectedRows.Count > 0)
            {
                // The key is read from column 3, so a placeholder row gives an empty string here.
                string key = GetSelectedKey();
                if (MessageBox.Show(string.Format(Properties.Resources.AreYouSureYouWantToDeactivateLicenseKey1, key), Properties.Resources.DeactivateLicenseKey, MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    // The grid is rebuilt only after the deletion has been stored.
                    licenses.deleteKey(key);
                    licenses.store();
                    UpdateAll();
                }
            }
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            // The designer also makes this button the form's CancelButton with DialogResult OK, so
            // pressing Escape closes the form as well.
            Close();
        }


        /// <summary>
        /// Read from the checkbox each time it is used, so UpdateTable always sees the current
        /// state.
        /// </summary>
        private bool ShowOnlyActivatedLicenses { get { return showOnlyActivatedLicenses.Checked; } }

        private void showOnlyActivatedLicenses_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the filter rebuilds both the grid and the labels.
            UpdateAll();
        }

        #region Online Help

        public static void ShowHelp()
        {
        }

        private void HelpPictureBox_Click(object sender, EventArgs e)
        {
            // Opens help under the same key that the constructor registers.
            Help.ShowHelp("licenseManagerHelp");
        }


        #endregion
    }
}
