using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DocumentationViewer;
using Microsoft.Win32;
using Xunit;

namespace Security.Tests
{
    /// <summary>
    /// Registers, as the viewer's installer would (HKLM LaunchPath), a program that records the
    /// arguments it is started with in place of the viewer; Dispose puts the registration back
    /// as it was.
    /// </summary>
    sealed class RegisteredViewer : IDisposable
    {
        readonly SavedRegistryKey registration = new SavedRegistryKey("Zalrevel Documentation Viewer");
        readonly string folder = Path.Combine(Path.GetTempPath(), "RegisteredViewer-" + Guid.NewGuid().ToString("N"));
        readonly string recorded;

        public RegisteredViewer()
        {
            Directory.CreateDirectory(folder);
            recorded = Path.Combine(folder, "arguments");
            string program = Path.Combine(folder, "viewer");
            File.WriteAllText(program, "#!/bin/sh\necho \"$@\" > '" + recorded + ".part' && mv '" + recorded + ".part' '" + recorded + "'\n");
            Process.Start("chmod", "+x '" + program + "'").WaitForExit();
            using (RegistryKey key = registration.Open())
                key.SetValue("LaunchPath", program);
        }

        /// <summary>The arguments the recording program was started with.</summary>
        public string Arguments()
        {
            for (int i = 0; i < 200 && !File.Exists(recorded); i++)
                Thread.Sleep(50);
            return File.ReadAllText(recorded).TrimEnd('\n');
        }

        public void Dispose()
        {
            registration.Dispose();
            Directory.Delete(folder, true);
        }
    }

    /// <summary>
    /// The viewer reads its document list beside the program it runs in (Application.ExecutablePath,
    /// which Mono takes from the command line, not from the test host's folder), so its test starts
    /// it in a process of this assembly, built beside it: "Security.Tests.exe &lt;viewer arguments&gt;"
    /// runs the viewer's Main, prints the title and text of the first window it shows, and closes it.
    /// </summary>
    static class ViewerProcess
    {
        static void Main(string[] args)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form shown = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Visible);
                if (shown != null)
                {
                    timer.Stop();
                    Console.WriteLine(shown.Text);
                    Console.Write(shown is ViewerForm ? shown.Controls["documentTextBox"].Text : "");
                    shown.Close();
                }
            };
            timer.Start();
            typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args });
        }
    }

    public class DocumentationViewerTests
    {
        [Theory]
        [InlineData("de", "EN", "help_en.txt", "Help")]   // a match, in any case
        [InlineData("de", "fr", "hilfe_de.txt", "Hilfe")] // else the default language
        [InlineData("sv", "fr", null, null)]              // else none
        public void GetFileAndGetTitlePickTheLanguage(string defaultLanguage, string language, string file, string title)
        {
            var document = new DocumentInfo
            {
                defaultLanguage = defaultLanguage,
                languages = new List<LanguageInfo>
                {
                    new LanguageInfo { langId = "en", file = "help_en.txt", title = "Help" },
                    new LanguageInfo { langId = "de", file = "hilfe_de.txt", title = "Hilfe" },
                },
            };
            Assert.Equal(file, document.GetFile(language));
            Assert.Equal(title, document.GetTitle(language));
        }

        [Fact]
        public void TheShippedListHoldsTheKeysTheProgramsStartItWith()
        {
            // CodeBase, not Location: the test host runs shadow copies.
            string folder = Path.GetDirectoryName(new System.Uri(typeof(DocumentInfo).Assembly.CodeBase).LocalPath);
            string list = Path.Combine(folder, "DocumentList.xml");
            foreach (string key in new[] { "patientMonitorHelp", "licenseManagerHelp" })
            {
                DocumentInfo document = Program.FindDocument(list, key);
                Assert.True(File.Exists(Path.Combine(folder, document.GetFile("en"))), key);
            }
            Assert.Null(Program.FindDocument(list, "noSuchHelp"));
        }

        [Fact]
        public void StartedWithADocumentKeyItShowsTheDocumentsTitleAndText()
        {
            string folder = Path.GetDirectoryName(typeof(DocumentInfo).Assembly.Location);
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + typeof(ViewerProcess).Assembly.Location + "\" doc=licenseManagerHelp");
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            using (Process viewer = Process.Start(start))
            {
                string shown = viewer.StandardOutput.ReadToEnd();
                Assert.True(viewer.WaitForExit(30000));
                Assert.Equal("License Manager Help\n" + File.ReadAllText(Path.Combine(folder, "Documentation", "licenseManagerHelp_en.txt")), shown);
            }
        }
    }
}
