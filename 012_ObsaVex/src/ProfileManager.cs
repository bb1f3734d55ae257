using System;
using System.IO;

namespace ObsaVex
{
    /// <summary>
    /// The profile (*.ricfg) the simulator runs with. It lives in the user's profile folder.
    /// </summary>
    public class ProfileManager
    {
        private const string runningProfile = "default.ricfg";
        private static ProfileManager pInstance = null;

        /// <summary>
        /// Creates the single instance on the first call and returns it on later calls.
        /// </summary>
        public static ProfileManager get()
        { //Singleton
            if (pInstance == null)
            {
                pInstance = new ProfileManager();
            }
            return pInstance;
        } //get

        public string RunningProfile
        {
            get { return runningProfile; }
        }

        public string RunningProfileWithPath
        {
            get { return Path.Combine(FolderManager.get().getLocalProfileDirectory(), RunningProfile); }
        }

        /// <summary>
        /// True when a profile of that name is in the user's profile folder.
        /// </summary>
        public bool FileExists(string profileName)
        {
            return File.Exists(Path.Combine(FolderManager.get().getLocalProfileDirectory(), profileName));
        }
    }
}
