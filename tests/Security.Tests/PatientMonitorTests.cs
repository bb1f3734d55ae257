using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using NetClientLib;
using SapsClient;
using SimulationServer;
using Xunit;
using ZalrevelUserControls;
using ZalrevelUserControls.LoginManagers;

namespace Security.Tests
{
    /// <summary>
    /// Drives the Patient Monitor's main form in this process: its own code, from the constructor
    /// on, against the stand-in simulation server on a free loopback port. The form's FormClosing
    /// ends the process, so the tests take that handler off.
    /// </summary>
    static class PatientMonitor
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        const string LastConnectionKey = "Software\\Zalrevel Medical\\Patient Monitor\\LastConnection";

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Members).GetValue(owner);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, Members).Invoke(owner, args);
        }

        /// <summary>A new main form, its splash closed, without the handler that kills the process.</summary>
        public static SapsMonitorClientMainForm NewForm()
        {
            // Mono's WinForms keeps one mouse-hover timer for all threads, and the splash runs on a
            // thread of its own: with the pointer where the splash never is, the splash's thread and
            // this one do not handle pointer events at once.
            Cursor.Position = new Point(Screen.PrimaryScreen.Bounds.Right - 1, Screen.PrimaryScreen.Bounds.Bottom - 1);
            SapsMonitorClientMainForm form = new SapsMonitorClientMainForm();
            form.FormClosing -= (FormClosingEventHandler)Delegate.CreateDelegate(typeof(FormClosingEventHandler), form,
                typeof(SapsMonitorClientMainForm).GetMethod("SapsMonitorClientMainForm_FormClosing", Members));
            Splash splash = Field<Splash>(form, "splash");
            Wait(() => splash.IsHandleCreated, "splash shown");
            typeof(SapsMonitorClientMainForm).GetField("hideSplash", Members).SetValue(form, true);

            return form;
        }

        /// <summary>
        /// Sets (null: removes) a value of the appSettings that the program reads; Mono keeps them
        /// in the configuration of its client configuration system.
        /// </summary>
        public static string SetAppSetting(string key, string value)
        {
            string old = ConfigurationManager.AppSettings[key];
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            Configuration configuration = (Configuration)system.GetType().GetProperty("Configuration", Members).GetValue(system, null);
            KeyValueConfigurationCollection settings = ((AppSettingsSection)configuration.GetSection("appSettings")).Settings;
            settings.Remove(key);
            if (value != null)
                settings.Add(key, value);
            return old;
        }

        public static string LastConnection
        {
            get
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(LastConnectionKey))
                    return key == null ? null : key.GetValue("SimulatorName") as string;
            }
            set
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(LastConnectionKey))
                {
                    if (value == null)
                        key.DeleteValue("SimulatorName", false);
                    else
                        key.SetValue("SimulatorName", value);
                }
            }
        }

        /// <summary>Runs the message loop of this thread until condition holds.</summary>
        public static void Wait(Func<bool> condition, string what)
        {
            for (int i = 0; i < 400 && !condition(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(25);
            }
            Assert.True(condition(), what);
        }

        public static void Press(Control dialog, string text)
        {
            foreach (Control control in dialog.Controls)
            {
                if (control is Button && control.Text.Replace("&", "") == text)
                {
                    ((Button)control).PerformClick();
                    return;
                }
            }
            throw new InvalidOperationException("no button " + text + " on " + dialog.GetType().Name);
        }
    }

    /// <summary>
    /// Answers, in turn, the modal dialogs that open on this thread; Seen lists their type names.
    /// A dialog the answer does not fit (no such button) or that comes after the last answer is
    /// closed, so that the test fails instead of waiting for ever.
    /// </summary>
    sealed class DialogAnswers : IDisposable
    {
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        readonly Queue<Action<Form>> answers;
        readonly HashSet<Form> answered = new HashSet<Form>();
        public readonly List<string> Seen = new List<string>();

        public DialogAnswers(params Action<Form>[] answers)
        {
            this.answers = new Queue<Action<Form>>(answers);
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (dialog.Modal && dialog.Visible && answered.Add(dialog))
                    {
                        Seen.Add(dialog.GetType().Name);
                        // Later, not in the tick: an answer may open the next dialog.
                        Action<Form> answer = this.answers.Count > 0 ? this.answers.Dequeue() : d => d.Close();
                        dialog.BeginInvoke(new MethodInvoker(() =>
                        {
                            try { answer(dialog); }
                            catch (InvalidOperationException) { dialog.Close(); }
                        }));
                    }
                }
            };
            // A timer started on a thread that has not pumped yet would tick on the next thread
            // that runs a message loop (under Mono, the splash's).
            Application.DoEvents();
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }

    [Collection("NetClientManager")]
    public class PatientMonitorTests : IDisposable
    {
        readonly string folder = Path.Combine(Path.GetTempPath(), "PatientMonitorTests-" + Guid.NewGuid());
        readonly SimulationService service;
        readonly int port;
        /// <summary>The appSettings this test sets, with the values they had.</summary>
        readonly Dictionary<string, string> appSettings = new Dictionary<string, string>();
        readonly string lastConnection = PatientMonitor.LastConnection;
        /// <summary>Whether the registry key the program writes the last simulator to was there before.</summary>
        readonly bool hadPatientMonitorKey = Registry.CurrentUser.OpenSubKey(PatientMonitorKey) != null;
        const string PatientMonitorKey = "Software\\Zalrevel Medical\\Patient Monitor";
        readonly List<SapsMonitorClientMainForm> forms = new List<SapsMonitorClientMainForm>();
        ServiceHost host;

        public PatientMonitorTests()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            service = new SimulationService(folder);
            host = SimulationServer.Program.open(service, port);

            appSettings["connectAtStartup"] = PatientMonitor.SetAppSetting("connectAtStartup", "true");
            appSettings["enableFullScreenMenus"] = PatientMonitor.SetAppSetting("enableFullScreenMenus", "true");
            appSettings[NetClientManager.AddressSetting] = PatientMonitor.SetAppSetting(NetClientManager.AddressSetting, "net.tcp://127.0.0.1:" + port + "/SimulationServer");
            appSettings["simulators"] = PatientMonitor.SetAppSetting("simulators", null);
            PatientMonitor.LastConnection = SapsMonitorClient.Properties.Resources.Virtual_manikin;
        }

        public void Dispose()
        {
            foreach (SapsMonitorClientMainForm form in forms)
            {
                // A form that was never shown never closed its splash.
                Splash splash = PatientMonitor.Field<Splash>(form, "splash");
                if (!splash.IsDisposed)
                    splash.CloseSplash();
                PatientMonitor.Field<MonitorClientLoginManager>(form, "monitorClientLoginManager").Disconnect();
                form.Dispose();
            }
            NetClientManager.sGet().terminateClient();
            if (host != null)
                host.Abort();
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
            PatientMonitor.LastConnection = lastConnection;
            if (!hadPatientMonitorKey)
            {
                Registry.CurrentUser.DeleteSubKeyTree(PatientMonitorKey, false);
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\Zalrevel Medical"))
                    if (key.SubKeyCount == 0 && key.ValueCount == 0)
                        Registry.CurrentUser.DeleteSubKey("Software\\Zalrevel Medical");
            }
            foreach (KeyValuePair<string, string> setting in appSettings)
                PatientMonitor.SetAppSetting(setting.Key, setting.Value);
            SapsMonitorClient.Properties.Settings.Default.Reset();
        }

        SapsMonitorClientMainForm Start()
        {
            SapsMonitorClientMainForm form = PatientMonitor.NewForm();
            forms.Add(form);
            form.Show();
            return form;
        }

        [Fact]
        public void StartLogsInToTheRememberedSimulatorAndShowsTheMonitor()
        {
            service.startScenario("a.scn", "user", "default.ricfg", "host 1");

            SapsMonitorClientMainForm form = Start();

            Assert.True(form.Visible);
            Assert.True(NetClientManager.sGet().isServerConnectionOk());
            Assert.True(PatientMonitor.Field<System.Windows.Forms.Timer>(form, "connectionPollTimer").Enabled);
            Assert.IsType<MFCPatientMonitorControl>(PatientMonitor.Field<Panel>(form, "monitorPanel").Controls[0]);
            Assert.Same(form, ObsaVex.Util.MainForm);
            // The session manager got the connection: it follows the server's simulation.
            Assert.Equal(1, ObsaVex.SessionManager.get().getLastStartedSimulationID());
            service.startScenario("b.scn", "user", "default.ricfg", "host 1");
            PatientMonitor.Wait(() => ObsaVex.SessionManager.get().getLastStartedSimulationID() == 2, "simulation followed");
        }

        [Fact]
        public void LostServerAsksToReconnectThenResumesOrExits()
        {
            SapsMonitorClientMainForm form = Start();
            MFCPatientMonitorControl monitor = (MFCPatientMonitorControl)PatientMonitor.Field<Panel>(form, "monitorPanel").Controls[0];

            // Reconnect, once the server is back, resumes the same simulation with its callbacks.
            host.Abort();
            using (var answers = new DialogAnswers(dialog =>
            {
                host = SimulationServer.Program.open(service, port);
                PatientMonitor.Press(dialog, "Reconnect");
            }))
            {
                PatientMonitor.Wait(() => answers.Seen.Count == 1 && PatientMonitor.Field<ReconnectDialog>(form, "reconnectDialog") == null, "reconnected");
                Assert.Equal(new[] { "ReconnectDialog" }, answers.Seen);
            }
            Assert.True(form.Visible);
            Assert.True(NetClientManager.sGet().isServerConnectionOk());
            service.startScenario("a.scn", "user", "default.ricfg", "host 1");
            PatientMonitor.Wait(() => ObsaVex.SessionManager.get().getLastStartedSimulationID() == 1, "callbacks restored");

            // Exit closes the program.
            host.Abort();
            using (var answers = new DialogAnswers(dialog => PatientMonitor.Press(dialog, "Exit")))
            {
                PatientMonitor.Wait(() => form.IsDisposed, "closed");
                Assert.Equal(new[] { "ReconnectDialog" }, answers.Seen);
            }
            Assert.True(monitor.IsDisposed);
        }

        [Fact]
        public void LoginWithNoServerSaysSoAndLetsTheUserQuit()
        {
            host.Abort();
            host = null;
            SapsMonitorClientMainForm form = PatientMonitor.NewForm();
            forms.Add(form);

            using (var answers = new DialogAnswers(
                dialog => PatientMonitor.Press(dialog, "OK"),
                dialog => PatientMonitor.Press(dialog, SapsMonitorClient.Properties.Resources.Quit),
                dialog => PatientMonitor.Press(dialog, "Yes")))
            {
                form.Show();
                Assert.Equal(new[] { "MessageBoxForm", "SelectSimulatorDialog", "MessageBoxForm" }, answers.Seen);
            }
            Assert.True(form.IsDisposed);
            Assert.False(NetClientManager.sGet().isServerConnectionOk());
        }

        [Fact]
        public void FullScreenTogglesAndTheWindowStateIsRestoredAtTheNextStart()
        {
            SapsMonitorClientMainForm form = Start();
            form.Size = new Size(640, 480);
            form.Location = new Point(10, 20);
            ToolStripMenuItem fullScreen = PatientMonitor.Field<ToolStripMenuItem>(form, "fullScreenToolStripMenuItem");
            MenuStrip menu = PatientMonitor.Field<MenuStrip>(form, "menuStrip1");

            fullScreen.PerformClick();
            Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
            Assert.False(menu.Visible);
            Assert.Equal(Screen.FromControl(form).Bounds, form.Bounds);

            fullScreen.PerformClick();
            Assert.Equal(FormBorderStyle.Sizable, form.FormBorderStyle);
            Assert.Equal(new Size(640, 480), form.Size);
            Assert.Equal(new Point(10, 20), form.Location);

            // Closing saves the state; the next start restores it once connected.
            PatientMonitor.Call(form, "saveWindowState");
            SapsMonitorClientMainForm next = Start();
            Assert.Equal(new Size(640, 480), next.Size);
            Assert.Equal(new Point(10, 20), next.Location);
            Assert.True(PatientMonitor.Field<MenuStrip>(next, "menuStrip1").Visible);

            PatientMonitor.Field<ToolStripMenuItem>(next, "fullScreenToolStripMenuItem").PerformClick();
            PatientMonitor.Call(next, "saveWindowState");
            SapsMonitorClientMainForm third = Start();
            Assert.Equal(FormBorderStyle.None, third.FormBorderStyle);
            Assert.False(PatientMonitor.Field<MenuStrip>(third, "menuStrip1").Visible);
        }

        [Fact]
        public void AboutShowsVersionBuildDateMachineIdAndLicences()
        {
            SapsMonitorClientMainForm form = PatientMonitor.NewForm();
            forms.Add(form);
            string[] texts = null;
            using (new DialogAnswers(dialog =>
            {
                texts = dialog.Controls.Cast<Control>().Select(c => c.Text).ToArray();
                dialog.Close();
            }))
            {
                PatientMonitor.Call(form, "aboutToolStripMenuItem_Click", null, EventArgs.Empty);
            }

            // Build counts days and Revision two-second steps from 1 January 2000; without a
            // ver.txt beside the program the build text is N/A.
            Version version = typeof(SapsMonitorClientMainForm).Assembly.GetName().Version;
            DateTime built = new DateTime(2000, 1, 1).AddDays(version.Build).AddSeconds(version.Revision * 2);
            Assert.Equal("Patient Monitor", texts[0]);
            Assert.Equal("Version: 1.0 N/A", texts[1]);
            Assert.Equal("Build date: " + built.ToString("yyyy-MM-dd HH:mm"), texts[2]);
            Assert.InRange(built, DateTime.Now.AddDays(-30), DateTime.Now);
            Assert.Equal("Machine id: " + new ObsaVex.LicenseManager(false).GetMachineId(), texts[3]);
            // The licence engine stand-in grants nothing.
            Assert.Equal("No licenses found.", texts[4]);
        }

        [Fact]
        public void HelpStartsTheRegisteredViewerOnThePatientMonitorHelp()
        {
            SapsMonitorClientMainForm form = PatientMonitor.NewForm();
            forms.Add(form);
            using (RegisteredViewer viewer = new RegisteredViewer())
            {
                PatientMonitor.Field<ToolStripMenuItem>(form, "helpToolStripMenuItem").PerformClick();
                Assert.Equal("doc=patientMonitorHelp", viewer.Arguments());

                // Without the viewer's key Help opens nothing, and does not throw.
                Registry.LocalMachine.DeleteSubKeyTree("SOFTWARE\\Zalrevel Medical\\Zalrevel Documentation Viewer");
                PatientMonitor.Field<ToolStripMenuItem>(form, "helpToolStripMenuItem").PerformClick();
            }
        }
    }
}
