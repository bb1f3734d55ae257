using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using ICSharpCode.SharpZipLib.Zip;
using Lannoro;
using Lannoro.Client;
using Xunit;

namespace Security.Tests
{
    /// <summary>
    /// Lannoro.Client (009): packages made with Scenario.Create read back through LannoroManager,
    /// the whitelist entry and its expiry, and the refusals while no whitelist licenses anything.
    /// No .sid/.dis hardware-id files exist, so the device id stays unset.
    /// </summary>
    public class LannoroClientTests : IDisposable
    {
        // The whitelist folder the code creates under CommonApplicationData ("Zalrevel Medical").
        static readonly string vendorFolder = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Zalrevel Medical");
        readonly bool vendorFolderExisted = Directory.Exists(vendorFolder);
        readonly string[] vendorEntries;
        readonly string dir = Path.Combine(Path.GetTempPath(), "lannoroclient-" + Guid.NewGuid().ToString("N"));

        public LannoroClientTests()
        {
            Directory.CreateDirectory(dir);
            vendorEntries = vendorFolderExisted ? Directory.GetFileSystemEntries(vendorFolder) : new string[0];
            LannoroManager.RegisterLogWriteCallback(Ignore);
        }

        static void Ignore(string s) { }

        public void Dispose()
        {
            Directory.Delete(dir, true);
            if (!Directory.Exists(vendorFolder))
                return;
            // only the "SimStore" folders that the whitelist lookups (no product set) created here
            foreach (string e in Directory.GetFileSystemEntries(vendorFolder, "SimStore*").Except(vendorEntries))
            {
                if (Directory.Exists(e)) Directory.Delete(e, true); else File.Delete(e);
            }
            if (!vendorFolderExisted && Directory.GetFileSystemEntries(vendorFolder).Length == 0)
                Directory.Delete(vendorFolder);
        }

        static Scenario.ScenarioHeader Header()
        {
            Scenario.ScenarioHeader h = new Scenario.ScenarioHeader();
            h.guid = Guid.NewGuid();
            h.revision = 3;
            h.tweakable = true;
            h.comment = "made by the test";
            return h;
        }

        static byte[] Encrypt(byte[] plain)
        {
            MemoryStream sink = new MemoryStream();
            Crypt crypt = new Crypt(sink, Crypt.Direction.Encrypt);
            crypt.Write(plain, 0, plain.Length);
            crypt.FlushFinal();
            return sink.ToArray();
        }

        [Fact]
        public void PackageMadeByCreateIsReadBackAndRefusedWithoutWhitelist()
        {
            string file = Path.Combine(dir, "demo.scenario");
            Scenario.ScenarioHeader header = Header();
            Scenario.Create(file, "puts \"caf\u00e9\"\n", header).Close();

            Assert.True(LannoroManager.IsSimStoreScenario(file));
            ScenarioInfo info;
            Assert.Equal(Result.Ok, LannoroManager.LoadHeaderDirect(file, out info));
            Assert.Equal(header.guid.ToString(), info.guid);
            Assert.False(info.practice);
            Scenario.ScenarioHeader back = Scenario.LoadHeaderDirect(file);
            Assert.Equal(new object[] { 3, true, false }, new object[] { back.revision, back.tweakable, back.tweaked });
            string comment;
            Assert.Equal(Result.Ok, LannoroManager.LoadCommentDirect(file, out comment));
            Assert.Equal("made by the test", comment);

            // no whitelist on this machine: the licence check refuses and nothing is unzipped
            Assert.Equal(Result.FileNotFound, LannoroManager.CheckLicense(file));
            string folder = "";
            Assert.Equal(Result.FileNotFound, LannoroManager.UnzipScenario(file, ref folder));
            Assert.Equal("", folder);
            object cookie; string script; ZipFile zip;
            Assert.Equal(Result.FileNotFound, LannoroManager.LoadScenarioDirect(file, false, out cookie, out script, out zip));
            Assert.Null(zip);

            // the script of an unzipped package, bound to the header's guid
            string unzipped = Path.Combine(dir, "unzipped");
            FastZip fz = new FastZip();
            fz.Password = Lannoro.Util.GetZipPassword();
            fz.ExtractZip(file, unzipped, "");
            byte[] tcl;
            Assert.Equal(Result.Ok, LannoroManager.LoadScenario(unzipped, out tcl));
            Assert.Equal(Encoding.GetEncoding(1252).GetBytes("puts \"caf\u00e9\"\n"), tcl);

            // a script taken from another package does not belong to this header
            string other = Path.Combine(dir, "other.scenario");
            Scenario.Create(other, "puts x", Header()).Close();
            fz.ExtractZip(other, Path.Combine(dir, "other"), "");
            File.Copy(Path.Combine(dir, "other", "scenario.tcl.cy8"), Path.Combine(unzipped, "scenario.tcl.cy8"), true);
            Assert.Equal(Result.CorruptedData, LannoroManager.LoadScenario(unzipped, out tcl));
        }

        [Fact]
        public void PatientCaseIsReadButNotLicensed()
        {
            string file = Path.Combine(dir, "case.patientcase");
            Scenario.ScenarioHeader header = Header();
            using (ZipOutputStream zip = Scenario.Create(file, "", header))
            {
                byte[] xml = Encoding.UTF8.GetBytes("<patientcase id=\"case-7\"/>");
                zip.PutNextEntry(new ZipEntry("patientcase.xml.cy8"));
                byte[] data = Encrypt(header.guid.ToByteArray().Concat(xml).ToArray());
                zip.Write(data, 0, data.Length);
            }

            PatientCaseInfo info;
            Assert.True(LannoroManager.LoadPatientCaseInfoFromFile(file, out info));
            Assert.Equal("case-7", info.id);
            Assert.Equal(header.guid.ToString(), info.guid);
            Assert.Equal(Result.NotSimStore, LannoroManager.CheckLicense(file));

            LannoroManager.InvalidatePatientCaseCache();
            Assert.False(LannoroManager.CheckPatientCaseLicense("case-7"));
            Assert.False(LannoroManager.CheckPatientCaseLicense("unknown"));
            Assert.Null(LannoroManager.GetPatientCase("case-7"));
        }

        static Scenario Entry(string expires)
        {
            Scenario s = new Scenario();
            XmlTextReader reader = new XmlTextReader(new StringReader(
                "<scenario guid=\"" + Guid.NewGuid() + "\" license_id=\"L1\" revision=\"2\" scenario_filename=\"a.patientcase\"" + expires + "/>"));
            reader.Read();
            s.LoadDataFromWhitelist(reader);
            return s;
        }

        [Fact]
        public void WhitelistEntryExpiresAtItsDate()
        {
            long now = Lannoro.Util.DateTimeToUnixTime(DateTime.UtcNow);
            Scenario future = Entry(" expires=\"" + (now + 3600) + "\"");
            Assert.False(future.HasExpired());
            Assert.True(future.isPatientCase);
            Assert.True(Entry(" expires=\"" + (now - 60) + "\"").HasExpired());
            Assert.True(Entry("").HasExpired());

            // what SaveDataToWhitelist writes, LoadDataFromWhitelist reads
            StringWriter text = new StringWriter();
            using (XmlWriter w = XmlWriter.Create(text))
                future.SaveDataToWhitelist(w);
            XmlTextReader r = new XmlTextReader(new StringReader(text.ToString()));
            r.MoveToContent();
            Scenario back = new Scenario();
            back.LoadDataFromWhitelist(r);
            Assert.Equal(new object[] { future.guid, "L1", 2, future.expires, "" },
                new object[] { back.guid, back.licenseId, back.revision, back.expires, back.materialFilename });
            Assert.False(back.GetPatientCaseInfo().expired);
        }

        // Runs in its own AppDomain, whose config file points the server URLs at 127.0.0.1.
        static void SyncWithoutDeviceId()
        {
            LannoroManager.RegisterLogWriteCallback(Ignore);
            AppDomain.CurrentDomain.SetData("url", LannoroManager.RegisterUrl);
            try
            {
                LannoroManager.SyncStart(delegate { return SyncAnswer.Yes; });
            }
            catch (Exception e)
            {
                AppDomain.CurrentDomain.SetData("thrown", e.GetType().FullName);
            }
        }

        [Fact]
        public void SyncStopsWhereTheDeviceIdIsMissing()
        {
            string config = Path.Combine(dir, "loopback.config");
            File.WriteAllText(config, "<configuration><appSettings>"
                + "<add key=\"RegisterUrl\" value=\"http://127.0.0.1:1/register?devicekey=\"/>"
                + "<add key=\"WhitelistUrl\" value=\"http://127.0.0.1:1/whitelist?devicekey=\"/>"
                + "<add key=\"AckUrl\" value=\"http://127.0.0.1:1/ack\"/>"
                + "</appSettings></configuration>");
            AppDomainSetup setup = new AppDomainSetup();
            setup.ApplicationBase = Path.GetDirectoryName(typeof(LannoroClientTests).Assembly.Location);
            setup.ConfigurationFile = config;
            AppDomain domain = AppDomain.CreateDomain("lannoro-sync", null, setup);
            try
            {
                domain.DoCallBack(SyncWithoutDeviceId);
                Assert.Equal("http://127.0.0.1:1/register?devicekey=", domain.GetData("url"));
                Assert.Equal("Lannoro.Client.Return.SyncRequired", domain.GetData("thrown"));
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }
    }
}
