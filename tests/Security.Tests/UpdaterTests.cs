/*
 * Tests an updater both in process and as separate mono processes, using a loopback HTTP server
 * that answers every request with one version string (or 404) and logs each requested path. The
 * in-process theory sets an installed version in a registry key and checks the result of
 * CheckForUpdate against the served one. The process tests copy updater.exe with its own
 * Updater.txt and a config with a longer timeout into temp folders. They then check exit codes and
 * which paths the server saw.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Microsoft.Win32;
using Xunit;

namespace Security.Tests
{
    public class UpdaterTests
    {
        // Serves `version` (404 when null) on a free loopback port and records the requested paths.
        sealed class VersionServer : IDisposable
        {
            /// <summary>
            /// Dispose closes this listener, which makes the blocked GetContext throw, so the
            /// serving thread leaves its loop through the empty catch.
            /// </summary>
            readonly HttpListener listener = new HttpListener();
            /// <summary>
            /// The serving thread adds under a lock on this list, so readers that may run
            /// concurrently lock it too.
            /// </summary>
            public readonly List<string> Paths = new List<string>();
            public readonly string Url;

            public VersionServer(string version)
            {
                Url = "http://127.0.0.1:" + FreePort() + "/";
                listener.Prefixes.Add(Url);
                listener.Start();
                // A background thread, so a server that is never disposed does not keep the test
                // process alive.
                new Thread(() =>
                {
                    try
                    {
                        while (true)
                        {
                            var context = listener.GetContext();
                            lock (Paths) Paths.Add(context.Request.Url.PathAndQuery);
                            // With no version the reply is a 404 with an empty body.
                            context.Response.StatusCode = version == null ? 404 : 200;
                            byte[] body = Encoding.ASCII.GetBytes(version ?? "");
                            context.Response.OutputStream.Write(body, 0, body.Length);
                            context.Response.Close();
                        }
                    }
                    catch (Exception) { }
                }) { IsBackground = true }.Start();
            }

            public void Dispose() { listener.Close(); }
        }

        /// <summary>
        /// Binding port 0 makes the OS choose an unused port, which is released again so
        /// HttpListener can bind it.
        /// </summary>
        static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        [Theory]
        [InlineData("2.1.0.5", true)]
        [InlineData("2.1.0.4", false)]
        [InlineData(null, false)] // server down
        public void CheckForUpdateComparesTheServedVersionWithTheInstalledOne(string served, bool expected)
        {
            // A Mono process's first request takes longer than the shipped 500 ms.
            var settings = (SettingsBase)typeof(Updater.Updater).Assembly.GetType("Updater.Properties.Settings").GetProperty("Default").GetValue(null);
            // Raises the timeout on the shared Default settings instance, which is reached by
            // reflection.
            settings["RequestTimeout"] = 10000;
            // A fresh GUID-named key keeps runs apart and is deleted in the finally block.
            string regVersion = @"Software\Security.Tests-" + Guid.NewGuid();
            Registry.LocalMachine.CreateSubKey(regVersion).SetValue("Version", "2.1.0.4");
            var server = new VersionServer(served);
            try
            {
                // Closing the server before the check makes the request fail, which stands for an
                // unreachable server.
                if (served == null)
                    server.Dispose();
                var updater = new Updater.Updater { vurl = server.Url + "version.txt", regVersion = regVersion };
                Assert.Equal(expected, updater.CheckForUpdate());
            }
            finally
            {
                server.Dispose();
                Registry.LocalMachine.DeleteSubKeyTree(regVersion);
            }
        }

        // A copy of updater.exe in a new temp folder holding the given Updater.txt; returns that folder.
        static string CopyUpdater(string updaterTxt)
        {
            string dir = Path.Combine(Path.GetTempPath(), "UpdaterTests-" + Guid.NewGuid());
            Directory.CreateDirectory(dir);
            // CodeBase is a file URI, and LocalPath turns it into a usable file path.
            string exe = new Uri(typeof(Updater.Updater).Assembly.CodeBase).LocalPath;
            File.Copy(exe, Path.Combine(dir, "updater.exe"));
            // On a busy machine a Mono process's first request can take longer than the shipped 3 s.
            File.WriteAllText(Path.Combine(dir, "updater.exe.config"), File.ReadAllText(exe + ".config").Replace("<value>3000</value>", "<value>10000</value>"));
            File.WriteAllText(Path.Combine(dir, "Updater.txt"), updaterTxt);
            return dir;
        }

        // Runs a copy of updater.exe from a temp folder holding the given Updater.txt; returns its exit code.
        static int RunUpdater(string updaterTxt, string args)
        {
            string dir = CopyUpdater(updaterTxt);
            try
            {
                // The exe path is quoted so a temp path with spaces stays one argument to mono.
                using (var process = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(dir, "updater.exe") + "\" " + args) { UseShellExecute = false }))
                {
                    Assert.True(process.WaitForExit(30000), "updater.exe did not close");
                    return process.ExitCode;
                }
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void UpdaterTxtIsReadAndArgumentsOverrideIt()
        {
            using (var server = new VersionServer(null))
            {
                // The argument URL should win over Updater.txt, and a 404 still gives exit code 0.
                Assert.Equal(0, RunUpdater("title=Test\nversionUrl=" + server.Url + "file.txt\n", "versionUrl=" + server.Url + "arg.txt"));
                string path = Assert.Single(server.Paths);
                // The updater appends an rnd query to the path.
                Assert.StartsWith("/arg.txt?rnd=", path);
            }
        }

        [Fact]
        public void TheCopiedInstallerRunsTheSetupAndStartsTheUpdaterAgain()
        {
            using (var server = new VersionServer(null))
            {
                // The "setup" and the installed updater are updater copies that ask the server for setup.txt and restart.txt.
                string setupDir = CopyUpdater("versionUrl=" + server.Url + "setup.txt\n");
                string installDir = CopyUpdater("versionUrl=" + server.Url + "restart.txt\n");
                try
                {
                    string setup = Path.Combine(setupDir, "updater.exe");
                    // Each key=value is quoted so paths stay single arguments.
                    Assert.Equal(0, RunUpdater("title=Test\n", "\"install=" + setup + "\" \"installPath=" + installDir + "\""));
                    // Polls up to 150 × 200 ms = 30 s, since the setup and the restarted updater
                    // make their requests after RunUpdater has returned.
                    for (int i = 0; i < 150 && server.Paths.Count < 2; i++)
                        Thread.Sleep(200);
                    lock (server.Paths)
                        Assert.Equal(new[] { "/setup.txt", "/restart.txt" }, server.Paths.ConvertAll(p => p.Substring(0, p.IndexOf('?'))));
                    // The setup executable is expected to be gone from its folder after the
                    // install.
                    Assert.False(File.Exists(setup));
                }
                finally
                {
                    Directory.Delete(setupDir, true);
                    Directory.Delete(installDir, true);
                }
            }
        }

        [Fact]
        public void WithoutVersionUrlTheUpdaterClosesWithoutACrash()
        {
            // With no versionUrl at all, a clean exit with code 0 is expected.
            Assert.Equal(0, RunUpdater("title=Test\n", ""));
        }
    }
}
