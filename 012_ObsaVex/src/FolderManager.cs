using System;
using System.IO;

namespace ObsaVex
{
    /// <summary>
    /// Knows where the SimMan programs and their data live. The programs sit together in the folder
    /// of this library. All data sits under one user-data root, the local application data folder of
    /// the current user: the defaults an installation brings under "defaults", the user's own copies
    /// beside them. Paths sent to the server are relative to that root.
    /// </summary>
    public class FolderManager
    {
        private static FolderManager fInstance = null;

        /// <summary>
        /// Creates the single instance on the first call and returns it on later calls.
        /// </summary>
        public static FolderManager get()
        { //Singleton
            if (fInstance == null)
            {
                fInstance = new FolderManager();
            }
            return fInstance;
        } //get

        // Read on every call, so the root follows the environment of the running process.
        private string getUserdataRoot()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Zalrevel Medical", "SimMan 3G");
        }

        private string getApplicationFolder()
        {
            return Path.GetDirectoryName(typeof(FolderManager).Assembly.Location);
        }

        private string underRoot(params string[] parts)
        {
            return Path.Combine(getUserdataRoot(), Path.Combine(parts));
        }

        // Programs
        public string getPatientCaseHandlerEditoFolder() { return getApplicationFolder(); }
        public string getTrendEditorFolder() { return getApplicationFolder(); }
        public string getPatientMonitorAppFolder() { return getApplicationFolder(); }
        public string getActionEditDirectory() { return getApplicationFolder(); }
        public string getLicenseManagerDirectory() { return getApplicationFolder(); }

        // Defaults of the installation
        public string getLocalOldUserdataDirectory() { return underRoot("defaults", "userdata"); }
        public string getLocalOldProfileDirectory() { return underRoot("defaults", "profiles"); }
        public string getDefaultPatientsDirectory() { return underRoot("defaults", "patients"); }
        public string getDefaultMediaBaseDirectory() { return underRoot("defaults", "media"); }
        public string getDefaultWindowLayoutsDirectory() { return underRoot("defaults", "windowlayouts"); }
        public string getDefaultPerfusionStopHandlerClassicPath() { return underRoot("defaults", "handlers", "PerfusionStopClassic.handler"); }
        public string getDefaultPerfusionStopHandler3GPath() { return underRoot("defaults", "handlers", "PerfusionStop3G.handler"); }

        // The user's own data
        public string getLocalUserdataDirectory() { return underRoot("userdata"); }
        public string getLocalScenarioDirectory() { return underRoot("userdata", "scenarios"); }
        public string getLocalUserHandlerDirectory() { return underRoot("userdata", "handlers"); }
        public string getLocalUserTrendDirectory() { return underRoot("userdata", "trends"); }
        public string getUserPatientsDirectory() { return underRoot("userdata", "patients"); }
        public string getLocalSavedSessionFolder() { return underRoot("userdata", "sessions"); }
        public string getLocalProfileDirectory() { return underRoot("profiles"); }
        public string getUserMediaBaseDirectory() { return underRoot("media"); }
        public string getUserMediaDirectory() { return underRoot("media", "media"); }
        public string getUserVocalSoundDirectory() { return underRoot("media", "vocalsounds"); }
        public string getUserXRayDirectory() { return underRoot("media", "xray"); }
        public string getUserLabsDirectory() { return underRoot("media", "labs"); }
        public string getUserWindowLayoutsDirectory() { return underRoot("windowlayouts"); }
        public string GetTempFolder() { return underRoot("temp"); }

        // On the server, relative to its own root
        public string getServerRelativeRestartedFolder() { return Path.Combine("userdata", "restarted"); }

        /// <summary>
        /// Gives a path under the user-data root relative to that root, so that the server puts the
        /// file at the same place under its own root. Any other path comes back as it was.
        /// </summary>
        public string makePathRelative(string path)
        {
            string root = getUserdataRoot() + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(path);
            if (fullPath.StartsWith(root))
            {
                return fullPath.Substring(root.Length);
            }
            return path;
        }
    }
}
