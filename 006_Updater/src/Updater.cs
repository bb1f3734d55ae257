/*
 * Gathers updater settings and decides whether a newer version exists. Key=value lines from
 * Updater.txt are read first, then the command-line arguments, and each address gets a random
 * query so caches are bypassed. CheckForUpdate fetches the version string on a pool thread and
 * waits on an event for the result. It then reads the installed version from the local-machine
 * registry and compares the two, optionally fetching a full-installer version. Launch starts the
 * configured application and passes this process's arguments through.
 */
using System.Windows.Forms;
using System.Net;
using System.IO;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using Microsoft.Win32;


namespace Updater
{
    // Returns values from the updater.txt file
    // Used to avoid catching file exceptions inside MainForm
    public class Updater
    {
        /// <summary>
        /// Every request made through this client uses RequestTimeout and asks for an uncompressed
        /// response.
        /// </summary>
        private class MyWebClient : WebClient
        {
            // Setting the timeout of the request has a certain default value
            // .net 3.5 default value is 100.000 ms = 1,6 minute. We don't want the updater to stall for 1.6 minutes if there is no internet connection

            public MyWebClient() :base()
            {
                this.Headers.Add("Accept-Encoding", "identity");
            }

            protected override WebRequest GetWebRequest(Uri uri)
            {
                WebRequest w = base.GetWebRequest(uri);
                // WebRequest.Timeout is in milliseconds; the default setting of 500 allows half a
                // second.
                w.Timeout = Properties.Settings.Default.RequestTimeout;
                return w;
            }
        }

        public string url = "";
        public string vurl = "";
        public string bigUrl = "";
        public string bigVUrl = "";
        public string title = "";
        public string regVersion = "";
        public string splash = "";
        public string launch = "";
        /// <summary>
        /// Default-constructed Version values are 0.0, so any parsed version compares greater than
        /// them.
        /// </summary>
        public Version curVer = new Version();
        public Version newVer = new Version();
        public Version newBigVer = new Version();
        public string URL;
        public string sNewVer = "";
        public string sCurVer = "";
        public string sNewBigVer = "";
        public string icon = "";

        public Updater()
        {
            // If this file is missing, nothing is parsed, command-line arguments included, and
            // every setting stays empty.
            string configFile = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "./Updater.txt");
            if (File.Exists(configFile))
            {
                // Settings from the file first, command line arguments override them
                var lines = new List<string>();
                // File lines come before arguments and later matches overwrite earlier ones. A
                // file with title=A and an argument title=B leaves title as B.
                lines.AddRange(File.ReadAllLines(configFile));
                lines.AddRange(Environment.GetCommandLineArgs());

                foreach (string line in lines)
                {
                    // Prefix matching is case-sensitive, and lines matching no key are ignored.
                    if (line.StartsWith("versionUrl="))
                        vurl = line.Substring("versionUrl=".Length);
                    else if (line.StartsWith("downloadUrl="))
                        url = line.Substring("downloadUrl=".Length);
                    else if (line.StartsWith("bigVersionUrl="))
                        bigVUrl = line.Substring("bigVersionUrl=".Length);
                    else if (line.StartsWith("bigDownloadUrl="))
                        bigUrl = line.Substring("bigDownloadUrl=".Length);
                    else if (line.StartsWith("title="))
                        title = line.Substring("title=".Length);
                    else if (line.StartsWith("regVersion="))
                        regVersion = line.Substring("regVersion=".Length);
                    else if (line.StartsWith("launch="))
                        launch = line.Substring("launch=".Length);
                    else if (line.StartsWith("splash="))
                        splash = line.Substring("splash=".Length);
                    else if (line.StartsWith("icon="))
                        icon = line.Substring("icon=".Length);
                }

                // Avoid cached responses
                if (vurl != "" && !vurl.Contains("?"))
                    vurl += "?";
                if (vurl != "")
                    vurl = vurl + "rnd=" + Guid.NewGuid().ToString();
                if (url != "" && !url.Contains("?"))
                    url += "?";
                if (url != "")
                    url = url + "rnd=" + Guid.NewGuid().ToString();
                if (bigVUrl != "" && !bigVUrl.Contains("?"))
                    bigVUrl += "?";
                if (bigVUrl != "")
                    bigVUrl = bigVUrl + "rnd=" + Guid.NewGuid().ToString();
                if (bigUrl != "" && !bigUrl.Contains("?"))
                    bigUrl += "?";
                if (bigUrl != "")
                    bigUrl = bigUrl + "rnd=" + Guid.NewGuid().ToString();
            }
        }


private AutoResetEvent stringDownloadedEvent;
        string downloadedString = "";
        public bool CheckForUpdate()
        {
            // Returns false without any network access when no version address is set or the
            // CheckForUpdates setting is off.
            if (vurl != "" && Properties.Settings.Default.CheckForUpdates)
            {        
                try
                {
                    // The event and result are reset on every call. WaitOne returns after
                    // RequestTimeout milliseconds even without a reply, leaving the string empty.
                    stringDownloadedEvent = new AutoResetEvent(false);
                    downloadedString = "";
                    DownloadString(vurl);
                    stringDownloadedEvent.WaitOne(Properties.Settings.Default.RequestTimeout);

                    var data = downloadedString; 
                    if (data != null && data != "")
                    {
                        // Read in the version number from the computer
                        RegistryKey key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(regVersion, RegistryKeyPermissionCheck.ReadSubTree);
                        if (key != null)
                        {
                            curVer = new Version();
                            try
                            {
                                // GetValue returns null when Version is absent, so ToString throws
                                // and curVer stays 0.0.
                                string vs = key.GetValue("Version").ToString();
                                sCurVer = vs;
                                // A trailing dot gets a zero, so "1.2." becomes "1.2.0". Anything
                                // from the first underscore on is cut, so "2.1_Beta" becomes
                                // "2.1".
                                if (vs.Trim().EndsWith("."))
                                    vs = vs.Trim() + "0\r\n";
                                if (vs.Contains("_")) // Excludes _Beta and _RC1 suffixes which will not be in the else case
                                    vs = vs.Substring(0, vs.IndexOf("_"));
                                // Version needs two to four numeric parts; a parse failure leaves
                                // curVer at 0.0.
                                curVer = new Version(vs);

                            }
                            catch
                            {
                            }
                            try
                            {
                                sNewBigVer = "";
                                newBigVer = new Version();
                                string vs = data;
                                sNewVer = vs;
                                if (vs.Trim().EndsWith("."))
                                    vs = vs.Trim() + "0\r\n";
                                if (vs.Contains("_")) // Excludes _Beta and _RC1 suffixes which will not be in the else case
                                    vs = vs.Substring(0, vs.IndexOf("_"));
                                newVer = new Version(vs);


                                // Version compares part by part numerically, so 1.10 is greater
                                // than 1.9.
                                if (newVer > curVer)
                                {
                                    if (bigVUrl != "")
                                    {
                                        try
                                        {
                                            // The full-installer version is fetched synchronously
                                            // with the same timeout. Any failure leaves sNewBigVer
                                            // empty and still reports an update.
                                            WebClient bigClient = new MyWebClient();
                                            string bigVs = bigClient.DownloadString(new Uri(bigVUrl));
                                            if (bigVs != null && bigVs != "")
                                            {
                                                sNewBigVer = bigVs;
                                                if (bigVs.Trim().EndsWith("."))
                                                    bigVs = bigVs.Trim() + "0\r\n";
                                                if (bigVs.Contains("_"))
                                                    bigVs = bigVs.Substring(0, bigVs.IndexOf("_"));
                                                newBigVer = new Version(bigVs);
                                            }
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }
                                    return true;
                                }
                            }
                            catch (Exception ex)
                            {
                                Console.WriteLine(ex);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Writing exceptions to console shouldn't be a problem
                    // This should only be a problem if the node doesn't have an internet connection
                    Console.WriteLine(ex.ToString());
                }

            }
            // Reached when nothing is configured, the reply is empty or late, the registry key is
            // missing, the version fails to parse, or it is not newer.
            return false;
        }
 

protected void DownloadString(string url)
{
            // Runs the download start on a pool thread; the result arrives through
            // client_DownloadStringCompleted.
            ThreadPool.QueueUserWorkItem(DoDownloadString, url);
}
protected void DoDownloadString(object ourl)
{
var url = (string)ourl;
WebClient webClient = new MyWebClient();
    webClient.DownloadStringCompleted += client_DownloadStringCompleted;
    webClient.DownloadStringAsync(new Uri(vurl));
}

        void client_DownloadStringCompleted(object sender, DownloadStringCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                downloadedString = e.Result;
            }
            // Signalled on success and on error, so a failed download wakes CheckForUpdate at once
            // instead of after the full timeout.
            stringDownloadedEvent.Set();
        }

        public void Launch()
        {
            // Launch application
            if (launch != "")
            {
                // A launch value naming an existing .txt file is replaced by that file's text,
                // which is then treated as the command line.
                if (File.Exists(launch) && launch.ToLower().EndsWith(".txt"))
                {
                    launch = File.ReadAllText(launch);
                }

                try
                {
                    // Launch the file specified

                    string args = "";
                    bool first = true;
                    // Skips the first element, this executable's path, and forwards the rest.
                    foreach (string arg in Environment.GetCommandLineArgs())
                    {
                        if (first)
                        {
                            first = false;
                        }
                        else
                        {
                            // Arguments with spaces are re-quoted, so C:\My Docs is passed as
                            // "C:\My Docs".
                            if (arg.Contains(" ") && !arg.StartsWith(@""""))
                                args += " \"" + arg + "\"";
                            else
                                args += " " + arg + " ";
                        }
                    }


                    // For "C:\App\a.exe" -x, the closing quote is at 12 in Substring(1), so end is
                    // 14. Args becomes " -x", replacing the forwarded arguments, and launch
                    // becomes C:\App\a.exe.
                    if (launch.StartsWith(@""""))
                    {
                        // No whitepsace (and thus no space between command and parameters 
                        var end = launch.Substring(1).IndexOf(@"""") + 2;
                        args = launch.Substring(end);
                        launch = launch.Substring(1, end - 2);
                    }
                    // If there is a : assume this is an absolute path
                    if (launch.Contains(":"))
                        // Resolve linked files etc. to their absolute paths
                        // Process.start needs valid .net file paths
                        launch = System.IO.Path.GetFullPath(launch);
                    else
                        launch = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), launch);
                    // Failures to start are written to the console and otherwise ignored.
                    Process.Start(launch, args);
                }
                catch (Exception ex)
                {
                    // Writing exceptions to console shouldn't be a problem
                    // This is unlikely to happen
                    Console.WriteLine(ex);
                }
            }
        }
    }
}
