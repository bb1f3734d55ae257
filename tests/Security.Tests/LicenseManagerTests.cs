/*
 * Tests for the licence manager's form, its enter-key dialog and Program.Main, all reached through
 * reflection on private fields, event handlers and the non-public Main. The tests belong to the
 * "Licences registry" xUnit collection, so they do not run in parallel with other tests in that
 * collection. Tests that write licence values work inside a LicenceRegistry scope, and modal
 * message boxes are answered through DialogAnswers. On the test machine the engine licenses no
 * product, so every product row shows as not active.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LicenseManager;
using NetLicenses;
using Xunit;

namespace Security.Tests
{
    [Collection("Licences registry")]
    public class LicenseManagerTests
    {
        /// <summary>
        /// Private instance members only; Field and Call look names up with these flags.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Reads a private instance field by name and casts it to T; a name that does not exist
        /// makes GetField return null, and the call then throws.
        /// </summary>
        static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Private).GetValue(owner);
        }

        /// <summary>
        /// Invokes a private event handler with a null sender and EventArgs.Empty, the (object,
        /// EventArgs) shape of WinForms handlers.
        /// </summary>
        static object Call(object owner, string name)
        {
            return owner.GetType().GetMethod(name, Private).Invoke(owner, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// The args array is wrapped in an object array so that Invoke passes it as Main's single
        /// string[] parameter rather than spreading it out as separate arguments.
        /// </summary>
        static void RunMain(params string[] args)
        {
            typeof(LicenseManagerForm).Assembly.GetType("LicenseManager.Program")
                .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { args });
        }

        /// <summary>
        /// Copies the first four cells of each row as strings: product name, state, a third column
        /// (for example "Unlimited") and the licence key.
        /// </summary>
        static List<string[]> Rows(DataGridView grid)
        {
            List<string[]> rows = new List<string[]>();
            foreach (DataGridViewRow row in grid.Rows)
            {
                rows.Add(new[] { (string)row.Cells[0].Value, (string)row.Cells[1].Value, (string)row.Cells[2].Value, (string)row.Cells[3].Value });
            }
            return rows;
        }

        [Fact]
        public void LoadListsEveryProductUnlicensedWithTheMachineId()
        {
            using (LicenseManagerForm form = new LicenseManagerForm(Licenses.get()))
            {
                // Showing the form fills the grid.
                form.Show();
                List<string[]> rows = Rows(Field<DataGridView>(form, "licenseDataGridView"));

                // Each named product once; no "Unknown package", no HMU Camera.
                string[] products = { "ACLS Scenarios", "ACLS SimMan 3G Patient Cases", "All-in-One Scenario and Patient Case Products",
                    "Development", "Emergency Preparedness Scenarios", "Emergency: Respiratory & Cardiac SimMan 3G Patient Cases",
                    "Resusci Anne Wireless SkillReporter", "SimMan 3G", "SimMan Essential", "SimMan Essential Bleeding",
                    "Simulation Center", "Simulation In Nursing Education II Scenarios", "Simulation In Nursing Education II SimMan 3G Patient Cases",
                    "Simulation In Nursing Education Scenarios", "Simulation In Nursing Education SimMan 3G Patient Cases", "Student Monitor",
                    "Support", "Trauma: Head Injury & Bleeding SimMan 3G Patient Cases", "Wireless", "Zalrevel Patient Monitor" };
                // The names are sorted ordinally before the comparison, so only the set of
                // products and the count of each is checked, not the order in the grid.
                Assert.Equal(products, rows.ConvertAll(row => row[0]).OrderBy(name => name, StringComparer.Ordinal));
                // Every row reads "Not active", with the third and fourth columns empty.
                Assert.All(rows, row => Assert.Equal(new[] { row[0], "Not active", "", "" }, row));
                Assert.Equal(Licenses.get().getMachineId().ToString(), Field<Label>(form, "machineIdLabel").Text);
                Assert.Equal("This computer is not licensed to run a SimMan manikin.", Field<Label>(form, "licenseLabel").Text);
            }
        }

        [Fact]
        public void ShowOnlyActivatedHidesTheUnlicensedProducts()
        {
            using (LicenseManagerForm form = new LicenseManagerForm(Licenses.get()))
            {
                form.Show();
                DataGridView grid = Field<DataGridView>(form, "licenseDataGridView");
                // The row count with the filter off; checking the filter hides every row, since
                // nothing is activated, and unchecking it brings back the same count.
                int all = grid.Rows.Count;
                CheckBox filter = Field<CheckBox>(form, "showOnlyActivatedLicenses");

                filter.Checked = true;
                Assert.Equal(0, grid.Rows.Count);
                filter.Checked = false;
                Assert.Equal(all, grid.Rows.Count);
            }
        }

        [Fact]
        public void DeactivateStoresTheSelectedKeyAsDeletedOnlyWhenConfirmed()
        {
            // One stored licence whose last comma-separated field is 0; deactivation turns that
            // field into 1.
            using (LicenceRegistry registry = new LicenceRegistry())
            {
                using (Microsoft.Win32.RegistryKey key = registry.Open())
                {
                    key.SetValue("LICENSES", "AAAA-BBBB-CCCC,User,1234,REPLY,0");
                }
                using (LicenseManagerForm form = new LicenseManagerForm(Licenses.get()))
                {
                    form.Show();
                    // The engine grants no key, so no row shows one: the row a licensed key would have.
                    DataGridView grid = Field<DataGridView>(form, "licenseDataGridView");
                    // Selection is cleared first so that the added row, the one a licensed key
                    // would have, is the only selected row.
                    grid.ClearSelection();
                    grid.Rows[grid.Rows.Add("SimMan 3G", "Activated", "Unlimited", "AAAA-BBBB-CCCC")].Selected = true;
                    Button deactivate = Field<Button>(form, "deleteButton");

                    // Cancel on the confirmation leaves the registry value as it was; Seen shows
                    // that exactly one MessageBoxForm was raised.
                    using (DialogAnswers answers = new DialogAnswers(dialog => PatientMonitor.Press(dialog, "Cancel")))
                    {
                        deactivate.PerformClick();
                        Assert.Equal(new[] { "MessageBoxForm" }, answers.Seen);
                    }
                    Assert.Equal("AAAA-BBBB-CCCC,User,1234,REPLY,0", registry.Get("LICENSES"));

                    // OK on the confirmation sets the last field to 1 and removes the key's row
                    // from the grid.
                    using (new DialogAnswers(dialog => PatientMonitor.Press(dialog, "OK")))
                    {
                        deactivate.PerformClick();
                    }
                    Assert.Equal("AAAA-BBBB-CCCC,User,1234,REPLY,1", registry.Get("LICENSES"));
                    Assert.DoesNotContain(Rows(grid), row => row[3] == "AAAA-BBBB-CCCC");
                }
            }
        }

        [Fact]
        public void HelpStartsTheRegisteredViewerOnTheLicenseManagerHelp()
        {
            // The registered program records its arguments; Arguments waits up to 200 × 50 ms = 10
            // s for them to appear.
            using (RegisteredViewer viewer = new RegisteredViewer())
            using (LicenseManagerForm form = new LicenseManagerForm(Licenses.get()))
            {
                Call(form, "HelpPictureBox_Click");
                Assert.Equal("doc=licenseManagerHelp", viewer.Arguments());
            }
        }

        [Fact]
        public void EnterLicenseKeyShowsTheRefusalAndAsksForAMissingKey()
        {
            using (EnterLicenseKey dialog = new EnterLicenseKey(""))
            {
                Label message = Field<Label>(dialog, "messageLabel");

                // OK with an empty key only asks for a key.
                Call(dialog, "okButton_Click");
                Assert.Equal("Please enter a license key.", message.Text);

                Field<TextBox>(dialog, "keyTextBox").Text = "ABCD-EFGH-IJKL";
                // A key that fails its signature check shows the text for SignatureBad, leaves the
                // reply box disabled and keeps DialogResult at None, so the dialog stays open.
                Call(dialog, "okButton_Click");
                Assert.Equal(Licenses.returnCodeToString(ReturnCode.SignatureBad), message.Text);
                Assert.False(Field<TextBox>(dialog, "replyTextBox").Enabled);
                Assert.Equal(DialogResult.None, dialog.DialogResult);
            }
            // Neither attempt added a package.
            Assert.Empty(Licenses.get().allPackages());
        }

        [Fact]
        public void MergeOnlyHandlesThePendingPackagesAndClearsThem()
        {
            using (LicenceRegistry registry = new LicenceRegistry())
            {
                using (Microsoft.Win32.RegistryKey key = registry.Open())
                {
                    // One pending new package and one pending removal for -mergeonly to process.
                    key.SetValue("NEW_PACKAGES", "ABCD-EFGH-IJKL,1234-5678,User,REPLY");
                    key.SetValue("REMOVE_PACKAGES", "263;x");
                }

                RunMain("-mergeonly");

                // Both pending values are deleted, LICENSES is left as an empty string and no
                // package is added, so the pending key was not accepted.
                Assert.Null(registry.Get("NEW_PACKAGES"));
                Assert.Null(registry.Get("REMOVE_PACKAGES"));
                Assert.Equal("", registry.Get("LICENSES"));
                Assert.Empty(Licenses.get().allPackages());
            }
        }

        [Fact]
        public void LangSetsTheUiCulture()
        {
            // Main sets the thread's UI culture from lang=, so the culture is saved here and
            // restored in finally.
            CultureInfo before = Thread.CurrentThread.CurrentUICulture;
            try
            {
                RunMain("lang=fr-FR", "-mergeonly");
                Assert.Equal("fr-FR", Thread.CurrentThread.CurrentUICulture.Name);
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = before;
            }
        }
    }
}
