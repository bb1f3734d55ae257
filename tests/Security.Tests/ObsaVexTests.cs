using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using Microsoft.Win32;
using NetRpcLib;
using ObsaVex;
using Xunit;

namespace Security.Tests
{
    /// <summary>
    /// 012 ObsaVex. The user-data root is the local application data folder, which Mono takes from
    /// XDG_DATA_HOME: each test points it at a temporary folder of its own.
    /// </summary>
    public class ObsaVexTests : IDisposable
    {
        readonly string temp = Path.Combine(Path.GetTempPath(), "obsavex-" + Guid.NewGuid().ToString("N"));
        readonly Dictionary<string, string> savedEnvironment = new Dictionary<string, string>();

        public ObsaVexTests()
        {
            Directory.CreateDirectory(temp);
            SetEnvironment("XDG_DATA_HOME", Path.Combine(temp, "data"));
        }

        public void Dispose()
        {
            foreach (KeyValuePair<string, string> saved in savedEnvironment)
            {
                Environment.SetEnvironmentVariable(saved.Key, saved.Value);
            }
            Directory.Delete(temp, true);
        }

        void SetEnvironment(string name, string value)
        {
            if (!savedEnvironment.ContainsKey(name))
            {
                savedEnvironment[name] = Environment.GetEnvironmentVariable(name);
            }
            Environment.SetEnvironmentVariable(name, value);
        }

        string Root
        {
            get { return Path.Combine(temp, "data", "Zalrevel Medical", "SimMan 3G"); }
        }

        static string Write(string path, string text)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            return path;
        }

        static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        [Fact]
        public void FolderManagerKeepsAllDataUnderOneRootAndMakesPathsRelativeToIt()
        {
            FolderManager folders = FolderManager.get();
            string[] data =
            {
                folders.getLocalOldUserdataDirectory(), folders.getLocalOldProfileDirectory(), folders.getDefaultPatientsDirectory(),
                folders.getDefaultMediaBaseDirectory(), folders.getDefaultWindowLayoutsDirectory(),
                folders.getDefaultPerfusionStopHandlerClassicPath(), folders.getDefaultPerfusionStopHandler3GPath(),
                folders.getLocalUserdataDirectory(), folders.getLocalScenarioDirectory(), folders.getLocalUserHandlerDirectory(),
                folders.getLocalUserTrendDirectory(), folders.getUserPatientsDirectory(), folders.getLocalSavedSessionFolder(),
                folders.getLocalProfileDirectory(), folders.getUserMediaBaseDirectory(), folders.getUserMediaDirectory(),
                folders.getUserVocalSoundDirectory(), folders.getUserXRayDirectory(), folders.getUserLabsDirectory(),
                folders.getUserWindowLayoutsDirectory(), folders.GetTempFolder()
            };
            foreach (string folder in data)
            {
                Assert.StartsWith(Root + Path.DirectorySeparatorChar, folder);
            }
            Assert.Equal(data.Length, new HashSet<string>(data).Count);
            // The programs sit together with this library in build/.
            Assert.Equal(Path.GetDirectoryName(typeof(FolderManager).Assembly.Location), folders.getLicenseManagerDirectory());

            string scenario = Path.Combine(folders.getLocalScenarioDirectory(), "a.scx");
            Assert.Equal(Path.Combine("userdata", "scenarios", "a.scx"), folders.makePathRelative(scenario));
            string elsewhere = Path.Combine(temp, "elsewhere.scx");
            Assert.Equal(elsewhere, folders.makePathRelative(elsewhere));
        }

        [Fact]
        public void LicenceChecksRefuseLicensedContentAndAllowPlainContent()
        {
            ObsaVex.LicenseManager manager = new ObsaVex.LicenseManager(false);
            Assert.Equal(SimManLicense.None, manager.SimManLicense);
            Assert.False(manager.HasZalrevelPatientMonitorLicense);
            Assert.Equal("No licenses found.", manager.GetLicenseInformation());
            Assert.Empty(manager.GetNotActivatedLicenses());
            Assert.NotEmpty(manager.GetMachineId());

            string plain = Write(Path.Combine(temp, "plain.scx"), "<scenario/>");
            string encrypted = Write(Path.Combine(temp, "locked.ESCX"), "\u0001\u0002");
            Assert.False(ObsaVex.LicenseManager.IsEncrypted(plain));
            Assert.True(ObsaVex.LicenseManager.IsEncrypted(encrypted));
            Assert.True(ObsaVex.LicenseManager.HasLicenseForScenario(plain));
            Assert.False(ObsaVex.LicenseManager.HasLicenseForScenario(encrypted));

            Assert.True(ObsaVex.LicenseManager.HasLicenseForPatient(new PatientDescription { id = "free", licenseDescription = "" }));
            Assert.False(ObsaVex.LicenseManager.HasLicenseForPatient(new PatientDescription { id = "case", licenseDescription = "263" }));
        }

        [Fact]
        public void BaseboardRouterRelaysBothWaysBetweenLoopbackPorts()
        {
            SetEnvironment("TMP", temp);
            TcpListener mainBoard = new TcpListener(IPAddress.Loopback, 0);
            TcpListener serviceBoard = new TcpListener(IPAddress.Loopback, 0);
            mainBoard.Start();
            serviceBoard.Start();
            int routerMain = FreePort();
            int routerService = FreePort();
            NameValueCollection settings = new NameValueCollection
            {
                { "BaseboardAddress", "127.0.0.1" },
                { "BaseboardMainPort", ((IPEndPoint)mainBoard.LocalEndpoint).Port.ToString() },
                { "BaseboardServicePort", ((IPEndPoint)serviceBoard.LocalEndpoint).Port.ToString() },
                { "BaseboardRouterMainPort", routerMain.ToString() },
                { "BaseboardRouterServicePort", routerService.ToString() },
                { "BaseboardConnectionTimeout", "2000" },
                { "BaseboardTempLogFile", "baseboard.log" },
                { "BaseboardIterationSleepDuration", "5" },
            };
            TraceListener[] listeners = new TraceListener[Trace.Listeners.Count];
            Trace.Listeners.CopyTo(listeners, 0);
            try
            {
                BaseboardRouter.StartRouter(settings);
                Relay(routerMain, mainBoard);
                Relay(routerService, serviceBoard);
                Assert.True(File.Exists(Path.Combine(temp, "baseboard.log")));
            }
            finally
            {
                mainBoard.Stop();
                serviceBoard.Stop();
                for (int i = Trace.Listeners.Count - 1; i >= 0; i--)
                {
                    if (Array.IndexOf(listeners, Trace.Listeners[i]) < 0)
                    {
                        Trace.Listeners[i].Dispose();
                        Trace.Listeners.RemoveAt(i);
                    }
                }
            }
        }

        static void Relay(int routerPort, TcpListener board)
        {
            using (TcpClient client = new TcpClient())
            {
                // The router's listener thread may not have started yet.
                for (int attempt = 0; !client.Connected; attempt++)
                {
                    try
                    {
                        client.Connect(IPAddress.Loopback, routerPort);
                    }
                    catch (SocketException)
                    {
                        if (attempt > 100) throw;
                        System.Threading.Thread.Sleep(50);
                    }
                }
                client.ReceiveTimeout = 5000;
                client.GetStream().Write(Encoding.ASCII.GetBytes("ping"), 0, 4);
                using (TcpClient boardSide = board.AcceptTcpClient())
                {
                    boardSide.ReceiveTimeout = 5000;
                    Assert.Equal("ping", ReadText(boardSide.GetStream(), 4));
                    boardSide.GetStream().Write(Encoding.ASCII.GetBytes("pong"), 0, 4);
                    Assert.Equal("pong", ReadText(client.GetStream(), 4));
                }
            }
        }

        static string ReadText(Stream stream, int length)
        {
            byte[] buffer = new byte[length];
            int read = 0;
            while (read < length)
            {
                int n = stream.Read(buffer, read, length - read);
                if (n == 0) break;
                read += n;
            }
            return Encoding.ASCII.GetString(buffer, 0, read);
        }

        [Fact]
        public void FavoriteLinkIsWrittenAsShellLinkAndRemovedAgain()
        {
            SetEnvironment("USERPROFILE", temp);
            Directory.CreateDirectory(Path.Combine(temp, "Links"));
            string target = Directory.CreateDirectory(Path.Combine(temp, "Scenarios")).FullName;
            FavoriteLinks link = new FavoriteLinks("SimMan Scenarios", target, SystemIcons.Application);
            string iconPath = (string)typeof(FavoriteLinks).GetField("iconPath", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(link);
            string linkFile = Path.Combine(temp, "Links", "SimMan Scenarios.lnk");
            try
            {
                Assert.True(link.Show());
                byte[] written = File.ReadAllBytes(linkFile);
                Assert.Equal(0x4C, BitConverter.ToInt32(written, 0));
                Assert.Contains(target, Encoding.Default.GetString(written));
                Assert.True(File.Exists(iconPath));

                Assert.True(link.Hide());
                Assert.False(File.Exists(linkFile));
                Assert.False(File.Exists(iconPath));
            }
            finally
            {
                // The empty temp file the icon's name was made from.
                File.Delete(iconPath.Substring(0, iconPath.Length - ".ico".Length));
            }
        }

        [Fact]
        public void ApplicationExecuterSaysSoWhenAnEditorIsMissing()
        {
            Assert.False(File.Exists(Path.Combine(FolderManager.get().getTrendEditorFolder(), "TrendEditor.exe")));
            Assert.False(ApplicationExecuter.get().startTrendEditor());
        }
    }
}
