using System.Collections.Generic;
using System.IO;
using DocumentationViewer;
using Xunit;

namespace Security.Tests
{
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
    }
}
