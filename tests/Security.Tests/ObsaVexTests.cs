/*
 * Tests the client-side managers against a simulation service hosted in the same process. The
 * Server fixture is built once per test class: it picks a loopback port, opens the host, connects
 * the process-wide NetClientManager, and hands that connection to the session and user managers.
 * xUnit creates a new test-class instance for each test, so each test gets its own temporary
 * folder and redirected environment variables, and these are restored and deleted in Dispose.
 * OtherClient is a second client of the same host that changes server parameters and records
 * events. Mirror updates arrive on worker threads, so the tests poll for them with Wait.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.ServiceModel;
using System.Text;
using System.Threading;
using Microsoft.Win32;
using NetClientLib;
using NetRpcLib;
using ObsaVex;
using SimulationServer;
using Xunit;

namespace Security.Tests
{
    /// <summary>
    /// 012 ObsaVex. The user-data root is the local application data folder, which Mono takes from
    /// XDG_DATA_HOME: each test points it at a temporary folder of its own. The managers reach the
    /// stand-in simulation server on a free loopback port through the one NetClientManager.
    /// </summary>
    [Collection("NetClientManager")]
    public class ObsaVexTests : IDisposable, IClassFixture<ObsaVexTests.Server>
    {
        /// <summary>
        /// Unique per test instance: a Guid in "N" format gives 32 hex digits with no dashes.
        /// Dispose deletes the folder recursively, along with everything a test wrote under it.
        /// </summary>
        readonly string temp = Path.Combine(Path.GetTempPath(), "obsavex-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Holds the value each variable had before this test first changed it. A null entry means
        /// the variable was unset, and restoring null removes it again.
        /// </summary>
        readonly Dictionary<string, string> savedEnvironment = new Dictionary<string, string>();
        readonly Server server;

        /// <summary>
        /// xUnit injects the shared fixture and runs this constructor before every test, so the
        /// data root is redirected before any manager resolves a folder.
        /// </summary>
        public ObsaVexTests(Server server)
        {
            this.server = server;
            Directory.CreateDirectory(temp);
            // The "data" subfolder is not created here. The Write helper creates each missing
            // directory when a test writes its first file.
            SetEnvironment("XDG_DATA_HOME", Path.Combine(temp, "data"));
        }

        /// <summary>The server, and the managers connected to it as a client program connects them.</summary>
        public class Server : IDisposable
        {
            /// <summary>
            /// The service stores uploaded files here. Uploaded resolves the expected paths under
            /// it, and Dispose removes it.
            /// </summary>
            public readonly string uploads = Path.Combine(Path.GetTempPath(), "obsavex-server-" + Guid.NewGuid().ToString("N"));
            public readonly SimulationService service;
            public readonly string address;
            readonly ServiceHost host;

            /// <summary>
            /// The order matters: the host must be listening before connect, and connect must
            /// succeed before the managers are given the connection. Otherwise their subscriptions
            /// would find no server.
            /// </summary>
            public Server()
            {
                // The port was free only at the moment FreePort probed it, so another process
                // could take it before the host opens it.
                int port = FreePort();
                address = "net.tcp://127.0.0.1:" + port + "/SimulationServer";
                service = new SimulationService(uploads);
                host = SimulationServer.Program.open(service, port);
                // NetClientManager is a process-wide singleton and connect first drops any earlier
                // connection. The shared collection attribute keeps test classes that use it from
                // running in parallel.
                Assert.True(NetClientManager.sGet().connect(address));
                // MasterManager mirrors its parameters once per process: make it anew on this connection.
                typeof(MasterManager).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
                // The session and user managers subscribe their mirrors through this connection.
                // init then sets the local user id that the user-manager test checks.
                SessionManager.get().ConnectionObtained(NetClientManager.sGet());
                UserManager.get().ConnectionObtained(NetClientManager.sGet());
                UserManager.get().init("anna");
            }

            public void Dispose()
            {
                // Drops the connection and clears every mirror, so a later fixture does not start
                // with mirrors from this host.
                NetClientManager.sGet().terminateClient();
                // Abort ends the host at once without waiting for open sessions to close
                // gracefully.
                host.Abort();
                if (Directory.Exists(uploads))
                {
                    Directory.Delete(uploads, true);
                }
            }

            /// <summary>
            /// The parts are joined under the uploads folder. For example, ("profiles", "x.ricfg")
            /// gives uploads/profiles/x.ricfg.
            /// </summary>
            public string Uploaded(params string[] relativePath)
            {
                return Path.Combine(uploads, Path.Combine(relativePath));
            }
        }

        /// <summary>Another client of the server, written against the contract alone.</summary>
        class OtherClient : INetRpcCallback, IDisposable
        {
            /// <summary>
            /// Names of the events received through callbacks. Callbacks arrive on channel threads
            /// while tests read the list, so every access takes the lock.
            /// </summary>
            public readonly List<string> heard = new List<string>();
            public readonly INetRpcService server;

            public OtherClient(string address)
            {
                // The channel is not opened here; the first call opens it. No client-id header is
                // stamped on its requests, unlike the shared client's.
                server = new DuplexChannelFactory<INetRpcService>(new InstanceContext(this), NetRpcBinding.create(), address).CreateChannel();
            }

            /// <summary>
            /// Parameter changes are ignored; the tests look only at events on this client.
            /// </summary>
            public void parameterChanged(string listName, string paramName, string value)
            {
            }

            public void eventTriggered(string listName, string paramName)
            {
                lock (heard)
                {
                    heard.Add(paramName);
                }
            }

            public void Dispose()
            {
                ((ICommunicationObject)server).Abort();
            }
        }

        /// <summary>
        /// Polls up to 100 times at 50 ms intervals, about five seconds in all. It then checks once
        /// more, so a timeout fails with the text that names what was awaited.
        /// </summary>
        static void Wait(Func<bool> condition, string what)
        {
            for (int i = 0; i < 100 && !condition(); i++)
            {
                Thread.Sleep(50);
            }
            Assert.True(condition(), what);
        }

        /// <summary>
        /// Restores the environment first and then deletes the folder the variables pointed into.
        /// </summary>
        public void Dispose()
        {
            foreach (KeyValuePair<string, string> saved in savedEnvironment)
            {
                Environment.SetEnvironmentVariable(saved.Key, saved.Value);
            }
            Directory.Delete(temp, true);
        }

        /// <summary>
        /// Only the first original value is saved, so setting the same variable twice still
        /// restores the value from before the test.
        /// </summary>
        void SetEnvironment(string name, string value)
        {
            if (!savedEnvironment.ContainsKey(name))
            {
                savedEnvironment[name] = Environment.GetEnvironmentVariable(name);
            }
            Environment.SetEnvironmentVariable(name, value);
        }

        /// <summary>
        /// Returns the path so callers can keep it for later checks or arguments.
        /// </summary>
        static string Write(string path, string text)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>
        /// Port 0 lets the operating system choose a free port. Stopping the probe releases it for
        /// the caller.
        /// </summary>
        static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        [Fact]
        public void StartScenarioUploadsScenarioHandlersAndProfileThenStartsIt()
        {
            FolderManager folders = FolderManager.get();
            Write(Path.Combine(folders.getLocalScenarioDirectory(), "a.scx"), "<a/>");
            Write(folders.getDefaultPerfusionStopHandlerClassicPath(), "classic");
            Write(folders.getDefaultPerfusionStopHandler3GPath(), "3g");
            Write(Path.Combine(folders.getLocalProfileDirectory(), "default.ricfg"), "profile");
            Write(Path.Combine(folders.getLocalProfileDirectory(), "monitor.monlt"), "layout");
            // Read before the start because the start is expected to raise the simulation id by
            // exactly one. For example, 4 becomes 5, both in the recorded start command and in the
            // session's id.
            int before = SessionManager.get().getCurrentSimulationID();

            // Every file written above must reach its server location before the scenario starts.
            // The assertions below check both the uploaded contents and the recorded start
            // command.
            Assert.True(SessionManager.get().startScenario("a.scx"));

            Assert.Equal("<a/>", File.ReadAllText(server.Uploaded("userdata", "scenarios", "a.scx")));
            Assert.Equal("classic", File.ReadAllText(server.Uploaded("defaults", "handlers", "PerfusionStopClassic.handler")));
            Assert.Equal("3g", File.ReadAllText(server.Uploaded("defaults", "handlers", "PerfusionStop3G.handler")));
            Assert.Equal("profile", File.ReadAllText(server.Uploaded("profiles", "default.ricfg")));
            Assert.Equal("layout", File.ReadAllText(server.Uploaded("profiles", "monitor.monlt")));
            Assert.Equal("startScenario a.scx anna default.ricfg " + MasterManager.getOwnMasterId() + " " + (before + 1), server.service.started);
            Assert.Equal(before + 1, SessionManager.get().getCurrentSimulationID());
            // These values come through parameter callbacks that run on a worker, so they may lag
            // behind the call and are polled rather than asserted at once.
            Wait(() => SessionManager.get().getLastStartedSimulationID() == before + 1, "simulation id mirror");
            Wait(() => SessionManager.get().isMasterClient(), "master id mirror");
            Assert.True(SessionManager.get().ongoingSessionExist());
        }

        [Fact]
        public void StartPatientUploadsUserActionsAndMergeProfilesThenStartsIt()
        {
            FolderManager folders = FolderManager.get();
            Write(Path.Combine(folders.getUserPatientsDirectory(), "p.useraction"), "actions");
            Write(Path.Combine(folders.getLocalProfileDirectory(), "extra.ricfg"), "extra");

            // Two profiles are named, separated by a semicolon. One does not exist, and that must
            // not make the start fail; only the existing one is expected under the server's
            // profile folder.
            Assert.True(SessionManager.get().startPatient("patient-7", "p.useraction", "extra.ricfg;missing.ricfg"));

            Assert.Equal("actions", File.ReadAllText(server.Uploaded("userdata", "patients", "p.useraction")));
            // The profile is stored on the server under a changed extension, not under its local
            // name.
            Assert.Equal("extra", File.ReadAllText(server.Uploaded("profiles", "extra.profile_ricfg")));
            // Only the start of the command is compared, so whatever follows the master id is not
            // checked.
            Assert.StartsWith("startPatient patient-7 default.ricfg " + MasterManager.getOwnMasterId() + " ", server.service.started);
        }

        [Fact]
        public void RestartDebriefUploadsTheSessionAndRunsFromItsTime()
        {
            // The session file lies outside the user-data folders. Only its file name is kept,
            // under the server's restarted folder.
            string saved = Write(Path.Combine(temp, "run.debrief"), "debrief");

            Assert.True(SessionManager.get().restartDebrief(saved, 120));

            Assert.Equal("debrief", File.ReadAllText(server.Uploaded("userdata", "restarted", "run.debrief")));
            Assert.StartsWith("restartDebrief run.debrief anna default.ricfg " + MasterManager.getOwnMasterId() + " ", server.service.started);
            // The simulation-time mirror must reach the restart time of 120 seconds passed above.
            Wait(() => SessionManager.get().getSimulationTime() >= 120, "seconds mirror");
            // savingSession records the saved time. Since the time has reached 120 before this
            // call, the saved time is at least 120.
            SessionManager.get().savingSession();
            Assert.True(SessionManager.get().SessionSavedTime >= 120);
        }

        [Fact]
        public void MasterPublishesItsClockAndFollowsAnotherMastersClock()
        {
            MasterManager master = MasterManager.get();
            // Clearing first makes the later checks independent of what earlier tests left in the
            // master parameters.
            master.clearMasterId();
            master.setMeAsDebriefClient();
            master.masterClientDoc.paramValue = MasterManager.getOwnMasterId();
            // Setting the master parameter locally is sent to the server through the mirror, so
            // the server's values are read directly from the service.
            Assert.Equal(MasterManager.getOwnMasterId(), server.service.getParameter("UT", "SAPS_debriefClientId"));
            Assert.Equal(MasterManager.getOwnMasterId(), server.service.getParameter("UT", "SAPS_masterId"));
            Assert.Equal(System.Globalization.DateTimeFormatInfo.CurrentInfo.LongTimePattern, server.service.getParameter("UT", "SAPS_masterTimeFormat"));
            // Local time, not UTC, as seconds since the Unix epoch. The ±2 range allows for second
            // boundaries and call time between the two readings.
            long localNow = (long)(DateTime.Now - new DateTime(1970, 1, 1)).TotalSeconds;
            Assert.InRange(master.getMastersNow(), localNow - 2, localNow + 2);

            // Another client becomes master an hour ahead of UTC.
            using (OtherClient other = new OtherClient(server.address))
            {
                // The other master publishes UTC plus 3600 seconds. For example, 1000 is published
                // as 4600, and this client's view of the master's clock must come within 2 seconds
                // of that.
                long utcNow = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds;
                other.server.setParameter("UT", "SAPS_masterId", "other 1");
                other.server.setParameter("UT", "SAPS_masterLocalTime", (utcNow + 3600).ToString());
                Wait(() => Math.Abs(master.getMastersNow() - (utcNow + 3600)) <= 2, "master clock");
                Assert.Equal("other 1", master.masterClientDoc.paramValue);
                Assert.False(SessionManager.get().isMasterClient());
            }
            // Removing itself as master leaves the other client's id on the server. Only
            // clearMasterId empties it.
            master.removeMeAsMasterManager();
            Assert.Equal("other 1", server.service.getParameter("UT", "SAPS_masterId"));
            master.clearMasterId();
            Assert.Equal("", server.service.getParameter("UT", "SAPS_masterId"));
        }

        [Fact]
        public void UserManagerHasTheLocalUserAndFollowsTheServerUser()
        {
            Assert.Equal("anna", UserManager.get().localUserId);
            using (OtherClient other = new OtherClient(server.address))
            {
                other.server.setParameter("UT", "SAPS_serverUserId", "bert");
                // The change comes from another client, so it reaches this client only through the
                // callback, and is polled for.
                Wait(() => UserManager.get().serverUserId == "bert", "server user mirror");
            }
        }

        [Fact]
        public void ArchivesFollowTheirServerParametersAndAskForReloads()
        {
            UnifiedLogArchive log = new UnifiedLogArchive();
            ActiveDocArchive events = new ActiveDocArchive();
            List<string> heard = new List<string>();
            log.OnChanged += (archive, action) => { lock (heard) heard.Add("log " + action); };
            events.OnChanged += (archive, action) => { lock (heard) heard.Add("events " + action); };
            // The log texts carry 20 leading and 19 trailing characters. The expected records show
            // that neither is kept.
            string head = new string('h', 20), tail = new string('t', 19);
            // Event records are split by the record separator, with five fields each in the reload
            // and change texts below.
            char r = ActiveDocArchive.RecordSeparator, f = ActiveDocArchive.FieldSeparator;
            using (OtherClient other = new OtherClient(server.address))
            {
                // The other client subscribes to both reload-request events, so each RequestReload
                // call must reach it as one event, two in all.
                other.server.subscribe("UT", "logArchiveRequestReload");
                other.server.subscribe("UT", "eventArchiveRequestReload");
                log.RequestReload();
                events.RequestReload();
                Wait(() => { lock (other.heard) return other.heard.Count == 2; }, "reload requests");

                other.server.setParameter("UT", "logArchiveReload", head + "line 1\n\tmore" + tail);
                Wait(() => log.Records == "line 1\nmore", "log reload");
                other.server.setParameter("UT", "logArchiveChanges", head + "\tline 2" + tail);
                // The change is expected to extend the existing text rather than replace it.
                Wait(() => log.Records == "line 1\nmore   line 2", "log change");

                // A reload with two records, whose first fields are "1" and "2".
                other.server.setParameter("UT", "eventArchiveReload", "1" + f + "a" + f + "x" + f + "y" + f + "z" + r + "2" + f + "b" + f + "x" + f + "y" + f + "z");
                Wait(() => events.Records.Count == 2, "event reload");
                // A change whose first field matches stored record "2" replaces that record in
                // place. The count stays at 2 and its second field becomes "B".
                other.server.setParameter("UT", "eventArchiveChanges", "2" + f + "B" + f + "x" + f + "y" + f + "z");
                Wait(() => events.Records[1][1] == "B", "event change");
                // A first field not yet stored, "3", adds a record, giving 3.
                other.server.setParameter("UT", "eventArchiveChanges", "3" + f + "c" + f + "x" + f + "y" + f + "z");
                Wait(() => events.Records.Count == 3, "event added");
                // A longer record replaces the stored record it matches, not another with the same field 0.
                other.server.setParameter("UT", "eventArchiveChanges", "2" + f + "d" + f + "p" + f + "q" + f + "z" + r + "2" + f + "D" + f + "p" + f + "q" + f + "z" + f + "w");
                // OnChanged is raised after the records are updated: wait for the handler too.
                Wait(() => { lock (heard) return heard.Count == 6; }, "event added and replaced");
                // Record "2" at index 1 is untouched by the last batch. Index 3 holds the
                // six-field record, which replaced the five-field one the same batch had just
                // added there.
                Assert.Equal("B", events.Records[1][1]);
                Assert.Equal(new[] { "2", "D", "p", "q", "z", "w" }, events.Records[3]);
            }
            lock (heard)
            {
                // The log change also reports Reloaded. The last two-record batch adds one more
                // Added, which brings the total to six.
                Assert.Equal(new[] { "log Reloaded", "log Reloaded", "events Reloaded", "events Changed", "events Added", "events Added" }, heard);
            }
        }

        [Fact]
        public void UserCheckCleansUpOnceThenCreatesTheUserFoldersAndCopiesTheDefaults()
        {
            FolderManager folders = FolderManager.get();
            // Old per-user folders that act as the defaults: scenario files in two subfolders,
            // profile files of three types, and patient files of three types.
            string defaultUser = Path.Combine(folders.getLocalOldUserdataDirectory(), "default");
            Write(Path.Combine(defaultUser, "scenarios", "a.scx"), "<a/>");
            Write(Path.Combine(defaultUser, "other", "b.scx"), "<b/>");
            Write(Path.Combine(folders.getLocalOldProfileDirectory(), "default", "default.ricfg"), "profile");
            Write(Path.Combine(folders.getLocalOldProfileDirectory(), "default", "monitor.monlt"), "layout");
            Write(Path.Combine(folders.getLocalOldProfileDirectory(), "default", "notes.txt"), "notes");
            Write(Path.Combine(folders.getDefaultPatientsDirectory(), "p.useraction"), "p");
            Write(Path.Combine(folders.getDefaultPatientsDirectory(), "q.customaction"), "q");
            Write(Path.Combine(folders.getDefaultPatientsDirectory(), "r.txt"), "r");
            // A user folder from before: one file as shipped, one of the user's own.
            string userScenario = Write(Path.Combine(folders.getLocalScenarioDirectory(), "a.scx"), "<a/>");
            string ownScenario = Write(Path.Combine(folders.getLocalScenarioDirectory(), "own.scx"), "<own/>");

            // The key and value under the current user that record that the one-time clean-up has
            // run.
            const string keyName = "Software\\Zalrevel Medical\\SimMan 3G", flag = "UserDataCleanUpDone";
            // The existing value is saved so the finally block can restore it. Null means it was
            // absent and is deleted again there.
            object savedFlag = Registry.CurrentUser.CreateSubKey(keyName).GetValue(flag);
            // Passing false means no exception is thrown when the value is already absent.
            Registry.CurrentUser.CreateSubKey(keyName).DeleteValue(flag, false);
            try
            {
                // The first check runs the clean-up: the copy that matches a shipped default is
                // removed, the user's own file stays, and the value is set to "true".
                UserManager.get().userCheck("anna");
                Assert.False(File.Exists(userScenario));
                Assert.True(File.Exists(ownScenario));
                Assert.Equal("true", Registry.CurrentUser.OpenSubKey(keyName).GetValue(flag));

                // The clean-up is done once; a missing user folder is copied from the defaults.
                Directory.Delete(folders.getLocalUserdataDirectory(), true);
                // With the user folder gone, only the default scenarios folder is copied, and only
                // profile and patient files of the listed types. The other files and the "other"
                // folder are left behind.
                UserManager.get().userCheck("anna");
                Assert.True(File.Exists(userScenario));
                Assert.False(Directory.Exists(Path.Combine(folders.getLocalUserdataDirectory(), "other")));
                Assert.True(File.Exists(Path.Combine(folders.getLocalProfileDirectory(), "default.ricfg")));
                Assert.True(File.Exists(Path.Combine(folders.getLocalProfileDirectory(), "monitor.monlt")));
                Assert.False(File.Exists(Path.Combine(folders.getLocalProfileDirectory(), "notes.txt")));
                Assert.True(File.Exists(Path.Combine(folders.getUserPatientsDirectory(), "p.useraction")));
                Assert.True(File.Exists(Path.Combine(folders.getUserPatientsDirectory(), "q.customaction")));
                Assert.False(File.Exists(Path.Combine(folders.getUserPatientsDirectory(), "r.txt")));
                foreach (string created in new[] { folders.getUserVocalSoundDirectory(), folders.getUserXRayDirectory(),
                    folders.getUserMediaDirectory(), folders.getUserLabsDirectory(), folders.getUserWindowLayoutsDirectory(),
                    folders.getLocalSavedSessionFolder(), folders.GetTempFolder() })
                {
                    Assert.True(Directory.Exists(created), created);
                }
            }
            finally
            {
                // Restores the value as it was before the test, even when an assertion failed.
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(keyName))
                {
                    if (savedFlag == null)
                    {
                        key.DeleteValue(flag, false);
                    }
                    else
                    {
                        key.SetValue(flag, savedFlag);
                    }
                }
            }
        }

        [Fact]
        public void LicenceChecksRefuseLicensedContentAndAllowPlainContent()
        {
            // A new manager with no licences installed must report none and refuse nothing that is
            // plain.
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

            // A patient with an empty licence description is allowed. One that names a licence is
            // refused when no licence is held.
            Assert.True(ObsaVex.LicenseManager.HasLicenseForPatient(new PatientDescription { id = "free", licenseDescription = "" }));
            Assert.False(ObsaVex.LicenseManager.HasLicenseForPatient(new PatientDescription { id = "case", licenseDescription = "263" }));
        }

        [Fact]
        public void OpenLicenseManagerApplicationMergeOnlyRunsTheLicenceToolToItsEnd()
        {
            using (LicenceRegistry registry = new LicenceRegistry())
            {
                using (RegistryKey key = registry.Open())
                {
                    // Pending packages are written for the licence tool to pick up.
                    key.SetValue("NEW_PACKAGES", "ABCD-EFGH-IJKL,1234-5678,User,REPLY");
                    // Mono writes its registry to disk a few seconds later: now, for the tool to read.
                    key.Flush();
                }

                // The call returns only after the tool has finished: afterwards the pending value
                // is gone and the stored licences are an empty string.
                new ObsaVex.LicenseManager(false).OpenLicenseManagerApplication(true, true);

                Assert.Null(registry.Stored("NEW_PACKAGES"));
                Assert.Equal("", registry.Stored("LICENSES"));
            }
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
            // A port just freed may be handed out again: the two routers need two ports.
            int routerService = FreePort();
            while (routerService == routerMain)
                routerService = FreePort();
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
            // A snapshot of the trace listeners. Any listener added during the test, such as the
            // router's log, is disposed and removed in the finally block so it does not outlive
            // the test.
            TraceListener[] listeners = new TraceListener[Trace.Listeners.Count];
            Trace.Listeners.CopyTo(listeners, 0);
            try
            {
                BaseboardRouter.StartRouter(settings);
                Relay(routerMain, mainBoard);
                Relay(routerService, serviceBoard);
                Assert.True(File.Exists(Path.Combine(temp, "baseboard.log")));

                // With no baseboard to reach, the router closes the client's connection and goes on.
                mainBoard.Stop();
                using (TcpClient client = new TcpClient())
                {
                    client.Connect(IPAddress.Loopback, routerMain);
                    client.ReceiveTimeout = 5000;
                    // Read returns 0 at end of stream, meaning the router closed the connection.
                    // The receive timeout turns a hang into an exception instead.
                    Assert.Equal(0, client.GetStream().Read(new byte[1], 0, 1));
                }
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

        /// <summary>
        /// Sends "ping" through the router to the board and "pong" back. The board side is accepted
        /// only after the client writes, once the router has connected onward.
        /// </summary>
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
                        // Gives up after about 100 retries at 50 ms, roughly five seconds.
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

        /// <summary>
        /// TCP reads may return fewer bytes than asked for, so reading loops. At end of stream it
        /// returns what it has, and a short answer then fails the equality check.
        /// </summary>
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
            // Points the user profile at the temp folder, so the Links folder and the written link
            // file both lie under it.
            SetEnvironment("USERPROFILE", temp);
            Directory.CreateDirectory(Path.Combine(temp, "Links"));
            string target = Directory.CreateDirectory(Path.Combine(temp, "Scenarios")).FullName;
            FavoriteLinks link = new FavoriteLinks("SimMan Scenarios", target, SystemIcons.Application);
            // The private icon path is read by reflection so the test can check that the icon file
            // is created and removed.
            string iconPath = (string)typeof(FavoriteLinks).GetField("iconPath", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(link);
            string linkFile = Path.Combine(temp, "Links", "SimMan Scenarios.lnk");
            try
            {
                // Mono reports the kernel's version: before 6 the code takes its XP branch, a
                // PlacesBar value in the registry.
                if (Environment.OSVersion.Version.Major <= 5)
                {
                    const string places = "Software\\Microsoft\\Windows\\CurrentVersion\\Policies\\ComDlg32\\PlacesBar";
                    Assert.True(link.Show());
                    Assert.Contains(target, Array.ConvertAll(Registry.CurrentUser.OpenSubKey(places).GetValueNames(), n => (string)Registry.CurrentUser.OpenSubKey(places).GetValue(n)));
                    Assert.True(link.Hide());
                    Assert.Null(Registry.CurrentUser.OpenSubKey(places));
                    return;
                }
                Assert.True(link.Show());
                byte[] written = File.ReadAllBytes(linkFile);
                // The first four bytes, read as a little-endian integer, must equal the fixed
                // header value.
                Assert.Equal(0x4C, BitConverter.ToInt32(written, 0));
                // The target path must appear in the link's bytes when they are decoded with the
                // default encoding.
                Assert.Contains(target, Encoding.Default.GetString(written));
                Assert.True(File.Exists(iconPath));

                Assert.True(link.Hide());
                Assert.False(File.Exists(linkFile));
                Assert.False(File.Exists(iconPath));
            }
            finally
            {
                // The empty temp file the icon's name was made from, and the icon if Hide did not run.
                File.Delete(iconPath.Substring(0, iconPath.Length - ".ico".Length));
                // File.Delete does not throw for a missing file, so this also runs after Hide has
                // removed the icon.
                File.Delete(iconPath);
            }
        }

        [Fact]
        public void ApplicationExecuterSaysSoWhenAnEditorIsMissing()
        {
            // The test relies on no editor executable being present, and startTrendEditor must
            // then report failure.
            Assert.False(File.Exists(Path.Combine(FolderManager.get().getTrendEditorFolder(), "TrendEditor.exe")));
            Assert.False(ApplicationExecuter.get().startTrendEditor());
        }
    }
}
