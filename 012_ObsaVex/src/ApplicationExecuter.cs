/*
 * Launches the companion editor and monitor programs as separate processes, and reads a version
 * string from a text file next to the running program. Each public start method builds the
 * executable path from a folder that FolderManager supplies and assembles a space-separated
 * key=value argument string. It passes both to runApplication along with a working directory.
 * Every launcher adds the current locale from SapsCommonResources.Translator. Callers reach the
 * methods through the shared instance that get creates on first use.
 */
using System;
using System.Diagnostics;
using NetDataLib;
using System.IO;
using System.Windows.Forms;

namespace ObsaVex
{
    public class ApplicationExecuter
    {
        /// <summary>
        /// These are bare file names; each start method appends one to a folder path followed by a
        /// directory separator.
        /// </summary>
        private const string patCaseEditorApp = "ScenarioEditor.exe";
        private const string eventHandlerEditorApp = "EventHandlerEditor.exe";
        private const string trendEditorApp = "TrendEditor.exe";
        private const string patientMonitorApp = "PatientMonitorApplication.exe";
        private const string actionEditorApp = "CommonLearnerEventsEditor.exe";
        /// <summary>
        /// Created on the first call to get and returned unchanged on every later call.
        /// </summary>
        private static ApplicationExecuter aInstance = null;

        public static ApplicationExecuter get()
        { //Singleton
            if (aInstance == null)
            {
                aInstance = new ApplicationExecuter();
            }
            return aInstance;
        } //get


        public Boolean startPatientCaseEditor()
        { //launch patient case editor application
            // set working dir to editor folder

            String fullpath = FolderManager.get().getPatientCaseHandlerEditoFolder();
            // A separator is placed between folder and file name, and the same folder, separator
            // included, becomes the working directory so the editor starts in its own install
            // location.
            fullpath += System.IO.Path.DirectorySeparatorChar;
            String application = fullpath + patCaseEditorApp;

            // Arguments are joined with leading spaces, so the result looks like "
            // runningmode=SimMan lang=<locale>" with SpecificLocale as the locale.
            String arguments = " runningmode=SimMan";
            arguments += " lang=";
            arguments += SapsCommonResources.Translator.SpecificLocale;

            bool ok = runApplication(application, arguments, fullpath);
            
            return ok;
        }


        public Boolean startEventHandlerEditor()
        { //launch EventHandlerEditor application
            // set working dir to editor folder

            String fullpath = FolderManager.get().getPatientCaseHandlerEditoFolder();
            fullpath += System.IO.Path.DirectorySeparatorChar;
            String application = fullpath + eventHandlerEditorApp;

            String arguments = " runningmode=SimMan";
            arguments += " lang=";
            arguments += SapsCommonResources.Translator.SpecificLocale;

            bool ok = runApplication(application, arguments, fullpath);

            return ok;
        }


        public Boolean startTrendEditor()
        { //launch TrendEditor application
            // set working dir to trend editor folder
            String fullPath = FolderManager.get().getTrendEditorFolder();
            fullPath += System.IO.Path.DirectorySeparatorChar;
            String application = fullPath + trendEditorApp;

            String arguments = " runningmode=SimMan";
            // The trends folder is wrapped in double quotes so a path containing spaces stays one
            // argument.
            arguments += " trendsFolder=\"";
            arguments += FolderManager.get().getLocalUserTrendDirectory() + "\"";
            arguments += " lang=";
            arguments += SapsCommonResources.Translator.SpecificLocale;
            bool ok = runApplication(application, arguments, fullPath);

            return ok;
        }


        public Boolean startPatientMonitor()
        { //launch Patient Monitor application
            // set working dir to monitor folder
            String fullPath = FolderManager.get().getPatientMonitorAppFolder();
            fullPath += System.IO.Path.DirectorySeparatorChar;
            String application = fullPath + patientMonitorApp;

            // The monitor gets no running mode, only the locale, which still starts with a leading
            // space.
            String arguments = "";
            arguments += " lang=";
            arguments += SapsCommonResources.Translator.SpecificLocale;
            bool ok = runApplication(application, arguments, fullPath);

            return ok;
        }

        public Boolean startActionEditor()
        { //launch Action Editor application
 
            String application = FolderManager.get().getActionEditDirectory() + Path.DirectorySeparatorChar + actionEditorApp;
            // Unlike the other launchers, this one uses the default patients directory as the
            // working directory, not the executable's own folder.
            String defFolder = FolderManager.get().getDefaultPatientsDirectory();
 
            String arguments = "";
            arguments += " lang=";
            arguments += SapsCommonResources.Translator.SpecificLocale;           
    
            bool ok = runApplication(application, arguments, defFolder);

            return ok;
        }

        /// <summary>
        /// Starts the process without waiting for it and returns true as soon as Start returns. Any
        /// exception, such as a missing executable, is reported through ClientWarningManager with
        /// the path and becomes false.
        /// </summary>
        private Boolean runApplication(string application, string arguments, string defaultFolder)
        {
            try
            {
                Process pr = new Process();
                pr.StartInfo.FileName = application;
                pr.StartInfo.Arguments = arguments;
                pr.StartInfo.WorkingDirectory = defaultFolder;
                pr.Start();

                return true;
            }
            catch (Exception ex)
            {
                ClientWarningManager.get().reportException(ex, "Failed to execute: " + application);
                return false;
            }

        }

        /// <summary>
        /// Reads only the first line of ver.txt in the startup folder and splits it on single
        /// spaces. If there are at least two items and the first begins with "Build", only that
        /// item is returned. Otherwise, if the second begins with "Build", the first two are
        /// joined: "1.4 Build212 x" gives "1.4 Build212". A one-word line, no match or a missing
        /// file gives "N/A".
        /// </summary>
        public string GetVersionAndBuildInfoFromFile()
        {
            string filename = Application.StartupPath + "\\ver.txt";
            if (File.Exists(filename))
            {
                try
                {
                    string text;

                    using (var sr = new StreamReader(filename))
                    {
                        // For an empty file ReadLine returns null, so Split throws; the catch
                        // writes the exception to the console and the method falls through to
                        // "N/A".
                        text = sr.ReadLine();
                        string[] items = text.Split(new [] { ' ' });
                        if (items.Length > 1
                            && items[0].IndexOf("Build") == 0)
                        {
                            return items[0];
                        }
                        if (items.Length > 1
                            && items[1].IndexOf("Build") == 0)
                        {
                            return items[0] + " " + items[1];
                        }
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                }
            }

            return "N/A";
            
        }

    }
}
